/*
 * Takes a structure address in A0 and keeps it in S1 for the whole call. The first phase walks
 * element pointers stored from S1+4 onward while an index stays below the count at [S1+0xB8]. For
 * each element it calls handlers found through the element's table at +0x38, passing the element
 * address plus a signed 16-bit offset from that table, and based on a flag at +0xC and the handler
 * results it also calls func_800FE740 or func_800FE5D4 with S1 and the element. After
 * func_800FF880 it follows a linked chain starting at [S1+0xBC], using GP+0x738 as the shared
 * cursor and GP+0x73C as the current node. Nodes whose handler returns nonzero go to
 * func_800FE740, and at the end -1 is written into [S1+0xB8].
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
public static partial class Jet_Moto_main {
    /// <summary>
    /// Callee-saved S0, S1, S2 and RA are spilled to a 32-byte stack frame on entry and reloaded
    /// before return, so the caller sees them unchanged; V0 holds -1 on return, left by the chain
    /// walk's exit.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800FE984(CpuContext c, IMemory m) {
        // The typed PSMemory view serves every load and store in this body, while the untyped m is
        // what gets passed on to callees and the dispatcher.
        PSMemory memory = (PSMemory)m;
        // Records entry at the function's guest address for execution tracing; the loop heads
        // below report their block addresses the same way.
        ExecutionTrace.Enter(0x800FE984u);
        // 0x800FE984 addiu sp,sp,-0x20
        uint _seq14_pre = c.SP;
        // Opens a 32-byte frame; slots +16, +20, +24 and +28 hold S0, S1, S2 and RA, and the
        // epilogue reads back the same offsets.
        c.SP = c.SP - 32u;
        // Each PGXP call mirrors the operation just performed into the precision-tracking state,
        // using the MIPS register numbers (29 is SP), and runs only when CPU tracking is enabled.
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -32, c.SP, _seq14_pre);
        // 0x800FE988 sw s1,0x14(sp)
        memory.WriteU32(c.SP + 20u, c.S1);
        // S1 has to be stored before the next step overwrites it with the argument.
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20u, c.S1);
        // 0x800FE98C addu s1,a0,$zero
        c.S1 = c.A0;
        // S1 keeps the structure pointer for the rest of the function; being callee-saved, it
        // survives the handler and helper calls below.
        if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, c.S1);
        // 0x800FE990 sw RA,0x1C(sp)
        memory.WriteU32(c.SP + 28u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 28u, c.RA);
        // 0x800FE994 sw s2,0x18(sp)
        memory.WriteU32(c.SP + 24u, c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 24u, c.S2);
        // 0x800FE998 sw s0,0x10(sp)
        memory.WriteU32(c.SP + 16u, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
        // 0x800FE99C lw v1,0xB8(s1)
        uint _seq15_ea = c.S1 + 184u;
        // The count at +0xB8 is read here only to test for the -1 marker; the loop re-reads it on
        // every pass.
        c.V1 = memory.ReadU32(_seq15_ea);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _seq15_ea, c.V1);
        // 0x800FE9A0 addiu v0,$zero,-0x1
        c.V0 = 4294967295u;
        // -1 is held as 0xFFFFFFFF because the register type is unsigned.
        if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
        // 0x800FE9A4 beq v1,v0
        if (c.V1 == c.V0) {
            // 0x800FE9A8 addu s2,$zero,$zero
            c.S2 = 0u;
            // The branch delay slot runs on both paths, so S2 is zeroed whether or not the array
            // phase is skipped.
            if (Pgxp.CpuTracking) PgxpCpu.Move(18, 0, c.S2);
        } else {
            // 0x800FE9A8 addu s2,$zero,$zero
            c.S2 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(18, 0, c.S2);
            // 0x800FE9AC addu s0,s1,$zero
            c.S0 = c.S1;
            // S0 starts at the structure base and advances by 4 per element, so [S0+4] is slot i
            // at S1+4+4*i; on the third pass (i=2) S0 is S1+8 and the element pointer comes from
            // S1+12.
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 17, c.S0);
            while (true) {
                // Each loop head reports its block and polls interrupts, so pending interrupts are
                // serviced between iterations of the walk.
                ExecutionTrace.Block(0x800FE9B0u);
                Interrupts.Poll(c, m);
                // 0x800FE9B0 lw v0,0xB8(s1)
                uint _seq16_ea = c.S1 + 184u;
                // The bound is reloaded every iteration, so a callee that changes [S1+0xB8]
                // changes how many elements are visited.
                c.V0 = memory.ReadU32(_seq16_ea);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _seq16_ea, c.V0);
                // 0x800FE9B4 slt v0,s2,v0
                {
                    uint _seq17_a = c.S2;
                    uint _seq17_b = c.V0;
                    // Signed compare: a count of 0 or any negative value ends the loop at once,
                    // e.g. 0xFFFFFFFE is -2 and 0 < -2 is false.
                    c.V0 = ((int)_seq17_a < (int)_seq17_b) ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 18, 2, c.V0, _seq17_a, _seq17_b);
                }
                // 0x800FE9B8 beq v0,$zero
                if (c.V0 == 0) {
                    break;
                }
                // lw v0,0x4(s0)
                uint _seq18_ea = c.S0 + 4u;
                // The element pointer for this index is reread from the array after each call
                // rather than kept in a register.
                c.V0 = memory.ReadU32(_seq18_ea);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _seq18_ea, c.V0);
                // lw v1,0xC(v0)
                uint _seq19_ea = c.V0 + 12u;
                // The flag at element +0xC picks the path: when it is 1 the first handler decides
                // whether func_800FE740 runs; otherwise the flag is tested for zero further down.
                c.V1 = memory.ReadU32(_seq19_ea);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _seq19_ea, c.V1);
                // addiu v0,$zero,0x1
                c.V0 = 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, 0);
                // bne v1,v0
                if (c.V1 != c.V0) {
                    // addu a0,$zero,$zero
                    c.A0 = 0u;
                    // The delay slot clears A0 on both paths; on this one A0 stays 0, which sends
                    // control to the else branch below.
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                } else {
                    // addu a0,$zero,$zero
                    c.A0 = 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                    // lw v0,0x4(s0)
                    uint _seq22_ea = c.S0 + 4u;
                    c.V0 = memory.ReadU32(_seq22_ea);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _seq22_ea, c.V0);
                    // lw v0,0x38(v0)
                    uint _seq23_ea = c.V0 + 56u;
                    // The element's table pointer at +0x38; entries come as a 16-bit offset
                    // followed by a handler address, here at +0x30 and +0x34.
                    c.V0 = memory.ReadU32(_seq23_ea);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _seq23_ea, c.V0);
                    // lhu a0,0x30(v0)
                    uint _seq24_ea = c.V0 + 48u;
                    // Loaded zero-extended; the shift pair below turns it into a signed 16-bit
                    // value.
                    c.A0 = memory.ReadU16(_seq24_ea);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(4, _seq24_ea, c.A0);
                    // lw v1,0x4(s0)
                    uint _seq25_ea = c.S0 + 4u;
                    c.V1 = memory.ReadU32(_seq25_ea);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _seq25_ea, c.V1);
                    // lw v0,0x34(v0)
                    uint _seq26_ea = c.V0 + 52u;
                    c.V0 = memory.ReadU32(_seq26_ea);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _seq26_ea, c.V0);
                    // sll a0,a0,0x10
                    {
                        uint _seq27_old = c.A0;
                        c.A0 = c.A0<<16;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, _seq27_old);
                    }
                    // sra a0,a0,0x10
                    {
                        uint _seq28_old = c.A0;
                        // The arithmetic right shift after the left shift sign-extends the
                        // halfword: 0xFFF8 becomes 0xFFFFFFF8 (-8), so adding it moves the element
                        // pointer back 8 bytes, while 0x0010 stays 16.
                        c.A0 = uint.CreateTruncating((int)(c.A0)>>16);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, _seq28_old);
                    }
                    // addu a0,v1,a0
                    {
                        uint _seq29_a = c.V1;
                        uint _seq29_b = c.A0;
                        // The handler's argument is the element address adjusted by that offset,
                        // wrapping modulo 2^32 as MIPS addu does.
                        c.A0 = _seq29_a+_seq29_b;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(4, 3, 4, c.A0, _seq29_a, _seq29_b);
                    }
                    // 0x800FEA00 jalr $ra, v0
                    c.RA = 2148526600u;
                    // RA is set to the guest return address, the jalr at 0x800FEA00 plus 8 for its
                    // delay slot (0x800FEA08 = 2148526600); Dispatcher.Call then runs the guest
                    // code at the address in V0.
                    Dispatcher.Call(c, m, c.V0);
                    // 0x800FEA08 sltu a0,$zero,v0
                    {
                        uint _seq30_a = 0u;
                        uint _seq30_b = c.V0;
                        // Turns the handler's return value into a 0/1 flag: any nonzero V0 gives
                        // A0 = 1.
                        c.A0 = (_seq30_a < _seq30_b) ? 1u : 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Sltu(4, 0, 2, c.A0, _seq30_a, _seq30_b);
                    }
                }
                // beq a0,$zero
                if (c.A0 != 0) {
                    // lw a1,0x4(s0)
                    uint _seq31_ea = c.S0 + 4u;
                    // Reached only when the flag at +0xC was 1 and the first handler returned
                    // nonzero; func_800FE740 receives the structure in A0 and the element in A1.
                    c.A1 = memory.ReadU32(_seq31_ea);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(5, _seq31_ea, c.A1);
                    // addu a0,s1,$zero
                    c.A0 = c.S1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
                    // 0x800FEA18 jal 0x800FE740
                    c.RA = 2148526624u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_800FE740(c, m);
                    // lw v0,0x4(s0)
                    uint _seq32_ea = c.S0 + 4u;
                    // The element pointer is reloaded after func_800FE740 returns, and its table's
                    // +0x10/+0x14 pair supplies the second handler.
                    c.V0 = memory.ReadU32(_seq32_ea);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _seq32_ea, c.V0);
                    // lw v0,0x38(v0)
                    uint _seq33_ea = c.V0 + 56u;
                    c.V0 = memory.ReadU32(_seq33_ea);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _seq33_ea, c.V0);
                    // lhu a0,0x10(v0)
                    uint _seq34_ea = c.V0 + 16u;
                    c.A0 = memory.ReadU16(_seq34_ea);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(4, _seq34_ea, c.A0);
                    // lw v1,0x4(s0)
                    uint _seq35_ea = c.S0 + 4u;
                    c.V1 = memory.ReadU32(_seq35_ea);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _seq35_ea, c.V1);
                    // lw v0,0x14(v0)
                    uint _seq36_ea = c.V0 + 20u;
                    c.V0 = memory.ReadU32(_seq36_ea);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _seq36_ea, c.V0);
                    // sll a0,a0,0x10
                    {
                        uint _seq37_old = c.A0;
                        c.A0 = c.A0<<16;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, _seq37_old);
                    }
                    // sra a0,a0,0x10
                    {
                        uint _seq38_old = c.A0;
                        c.A0 = uint.CreateTruncating((int)(c.A0)>>16);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, _seq38_old);
                    }
                    // addu a0,v1,a0
                    {
                        uint _seq39_a = c.V1;
                        uint _seq39_b = c.A0;
                        c.A0 = _seq39_a+_seq39_b;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(4, 3, 4, c.A0, _seq39_a, _seq39_b);
                    }
                    // 0x800FEA44 jalr $ra, v0
                    c.RA = 2148526668u;
                    // The second handler's return value is not examined.
                    Dispatcher.Call(c, m, c.V0);
                    // addiu s0,s0,0x4
                    uint _seq40_old = c.S0;
                    // Advances the array cursor; paired with the S2 increment at the bottom of the
                    // loop.
                    c.S0 = c.S0 + 4u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 4, c.S0, _seq40_old);
                } else {
                    // lw v0,0x4(s0)
                    uint _seq41_ea = c.S0 + 4u;
                    // Reached when the flag was not 1, or was 1 and the first handler returned 0;
                    // the flag is read again for the zero test.
                    c.V0 = memory.ReadU32(_seq41_ea);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _seq41_ea, c.V0);
                    // lw v0,0xC(v0)
                    uint _seq42_ea = c.V0 + 12u;
                    c.V0 = memory.ReadU32(_seq42_ea);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _seq42_ea, c.V0);
                    // bne v0,$zero
                    if (c.V0 == 0) {
                        // lw v0,0x4(s0)
                        uint _seq43_ea = c.S0 + 4u;
                        // Only a zero flag gets here: the handler at table +0x1C is called with
                        // the offset from +0x18, then func_800FE5D4 with the structure and the
                        // element; any other flag value skips both calls and only advances.
                        c.V0 = memory.ReadU32(_seq43_ea);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _seq43_ea, c.V0);
                        // lw v0,0x38(v0)
                        uint _seq44_ea = c.V0 + 56u;
                        c.V0 = memory.ReadU32(_seq44_ea);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _seq44_ea, c.V0);
                        // lhu a0,0x18(v0)
                        uint _seq45_ea = c.V0 + 24u;
                        c.A0 = memory.ReadU16(_seq45_ea);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(4, _seq45_ea, c.A0);
                        // lw v1,0x4(s0)
                        uint _seq46_ea = c.S0 + 4u;
                        c.V1 = memory.ReadU32(_seq46_ea);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _seq46_ea, c.V1);
                        // lw v0,0x1C(v0)
                        uint _seq47_ea = c.V0 + 28u;
                        c.V0 = memory.ReadU32(_seq47_ea);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _seq47_ea, c.V0);
                        // sll a0,a0,0x10
                        {
                            uint _seq48_old = c.A0;
                            c.A0 = c.A0<<16;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, _seq48_old);
                        }
                        // sra a0,a0,0x10
                        {
                            uint _seq49_old = c.A0;
                            c.A0 = uint.CreateTruncating((int)(c.A0)>>16);
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, _seq49_old);
                        }
                        // addu a0,v1,a0
                        {
                            uint _seq50_a = c.V1;
                            uint _seq50_b = c.A0;
                            c.A0 = _seq50_a+_seq50_b;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(4, 3, 4, c.A0, _seq50_a, _seq50_b);
                        }
                        // 0x800FEA90 jalr $ra, v0
                        c.RA = 2148526744u;
                        Dispatcher.Call(c, m, c.V0);
                        // lw a1,0x4(s0)
                        uint _seq51_ea = c.S0 + 4u;
                        // The element pointer is reloaded after the handler call to serve as
                        // func_800FE5D4's second argument.
                        c.A1 = memory.ReadU32(_seq51_ea);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, _seq51_ea, c.A1);
                        // addu a0,s1,$zero
                        c.A0 = c.S1;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
                        // 0x800FEA9C jal 0x800FE5D4
                        c.RA = 2148526756u;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_800FE5D4(c, m);
                    }
                    // addiu s0,s0,0x4
                    uint _seq52_old = c.S0;
                    c.S0 = c.S0 + 4u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 4, c.S0, _seq52_old);
                }
                // addiu s2,s2,0x1
                uint _seq53_old = c.S2;
                // The index compared against [S1+0xB8] at the loop head.
                c.S2 = c.S2 + 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, 1, c.S2, _seq53_old);
            }
        }
        // 0x800FEAB0 jal 0x800FF880
        c.RA = 2148526776u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // Called once after the array phase, whether it ran or was skipped, with whatever A0 and
        // A1 hold at this point.
        func_800FF880(c, m);
        // lw v0,0xBC(s1)
        uint _seq54_ea = c.S1 + 188u;
        // The chain head at +0xBC seeds the global cursor at GP+0x738.
        c.V0 = memory.ReadU32(_seq54_ea);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _seq54_ea, c.V0);
        // sw v0,0x738(gp)
        uint _seq55_ea = c.GP + 1848u;
        memory.WriteU32(_seq55_ea, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, _seq55_ea, c.V0);
        while (true) {
            ExecutionTrace.Block(0x800FEAC4u);
            Interrupts.Poll(c, m);
            // 0x800FEAC4 lw a1,0x738(gp)
            uint _seq56_ea = c.GP + 1848u;
            // The cursor is reread from the global on every pass rather than kept in a register,
            // so code run from the handlers can redirect or clear it.
            c.A1 = memory.ReadU32(_seq56_ea);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, _seq56_ea, c.A1);
            // beq a1,$zero
            if (c.A1 == 0) {
                // addiu v0,$zero,-0x1
                c.V0 = 4294967295u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                // A null cursor ends the walk; V0 already holds -1, the value written to +0xB8
                // after the loop.
                break;
            }
            // addiu v0,$zero,-0x1
            c.V0 = 4294967295u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
            // lw v1,0x38(a1)
            uint _seq57_ea = c.A1 + 56u;
            // The node's table pointer at +0x38; this phase uses its +0x28 offset and +0x2C
            // handler.
            c.V1 = memory.ReadU32(_seq57_ea);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _seq57_ea, c.V1);
            // sw a1,0x73C(gp)
            uint _seq58_ea = c.GP + 1852u;
            // The current node is saved at GP+0x73C so it can be reloaded after the handler call,
            // which may overwrite A1.
            memory.WriteU32(_seq58_ea, c.A1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(5, _seq58_ea, c.A1);
            // lw v0,0x10(a1)
            uint _seq59_ea = c.A1 + 16u;
            // The next link sits at node +0x10.
            c.V0 = memory.ReadU32(_seq59_ea);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _seq59_ea, c.V0);
            // lhu a0,0x28(v1)
            uint _seq60_ea = c.V1 + 40u;
            c.A0 = memory.ReadU16(_seq60_ea);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(4, _seq60_ea, c.A0);
            // sw v0,0x738(gp)
            uint _seq61_ea = c.GP + 1848u;
            // The cursor moves to the next node before the handler runs, so the walk continues
            // from the link as it was before the call, unless the handler rewrites GP+0x738
            // itself.
            memory.WriteU32(_seq61_ea, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, _seq61_ea, c.V0);
            // lw v0,0x2C(v1)
            uint _seq62_ea = c.V1 + 44u;
            c.V0 = memory.ReadU32(_seq62_ea);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _seq62_ea, c.V0);
            // sll a0,a0,0x10
            {
                uint _seq63_old = c.A0;
                c.A0 = c.A0<<16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, _seq63_old);
            }
            // sra a0,a0,0x10
            {
                uint _seq64_old = c.A0;
                // The same sign extension as above: 0x0004 gives +4 and 0xFFFC gives -4.
                c.A0 = uint.CreateTruncating((int)(c.A0)>>16);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, _seq64_old);
            }
            // addu a0,a1,a0
            {
                uint _seq65_a = c.A1;
                uint _seq65_b = c.A0;
                c.A0 = _seq65_a+_seq65_b;
                if (Pgxp.CpuTracking) PgxpCpu.Add(4, 5, 4, c.A0, _seq65_a, _seq65_b);
            }
            // 0x800FEAF4 jalr $ra, v0
            c.RA = 2148526844u;
            // RA is 0x800FEAFC (2148526844), the address after the jalr at 0x800FEAF4 and its
            // delay slot.
            Dispatcher.Call(c, m, c.V0);
            // beq v0,$zero
            if (c.V0 != 0) {
                // lw a1,0x73C(gp)
                uint _seq66_ea = c.GP + 1852u;
                // On a nonzero result, func_800FE740 gets the structure and the node reloaded from
                // GP+0x73C.
                c.A1 = memory.ReadU32(_seq66_ea);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, _seq66_ea, c.A1);
                // addu a0,s1,$zero
                c.A0 = c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
                // 0x800FEB08 jal 0x800FE740
                c.RA = 2148526864u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800FE740(c, m);
            }
        }
        // sw v0,0xB8(s1)
        uint _seq67_ea = c.S1 + 184u;
        // Writes -1 to +0xB8, the same value the entry check uses to skip the array phase.
        memory.WriteU32(_seq67_ea, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, _seq67_ea, c.V0);
        // lw RA,0x1C(sp)
        uint _seq68_ea = c.SP + 28u;
        // The epilogue restores RA and S0 to S2 from the frame slots used on entry; returning from
        // the C# method performs the jump back to RA.
        c.RA = memory.ReadU32(_seq68_ea);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, _seq68_ea, c.RA);
        // lw s2,0x18(sp)
        uint _seq69_ea = c.SP + 24u;
        c.S2 = memory.ReadU32(_seq69_ea);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(18, _seq69_ea, c.S2);
        // lw s1,0x14(sp)
        uint _seq70_ea = c.SP + 20u;
        c.S1 = memory.ReadU32(_seq70_ea);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, _seq70_ea, c.S1);
        // lw s0,0x10(sp)
        uint _seq71_ea = c.SP + 16u;
        c.S0 = memory.ReadU32(_seq71_ea);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, _seq71_ea, c.S0);
        // jr $ra
        // addiu sp,sp,0x20
        uint _seq72_old = c.SP;
        // Frees the frame in the jr delay slot, leaving SP where it was on entry.
        c.SP = c.SP + 32u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 32, c.SP, _seq72_old);
    }
}
}
