/*
 * Sets up a 3656-byte stack frame, builds a set of local structures in it through a fixed sequence
 * of calls, and returns the result of func_8014E4AC in V0. Each statement mirrors one MIPS
 * instruction on the shared CpuContext registers and PSMemory, and when Pgxp.CpuTracking is on,
 * each register or memory change is repeated to PgxpCpu with register numbers so its shadow state
 * stays in step with the real values. Arguments go in A0–A3, a fifth and sixth are written to
 * [sp+0x10] and [sp+0x14], and RA is set to the resume address before each call. The incoming A0
 * and A1 are parked in S4 and S3 and consumed by func_8014DC84 before those registers are reused
 * for frame addresses, while the address 0x801C2F04 kept in S0 is handed to many of the later
 * calls.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    // func_8013BBF4
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8013BBF4(CpuContext cpu0, IMemory mem0)
    {
        // The cast throws InvalidCastException if the memory object is not a PSMemory; callees
        // still receive the original IMemory reference.
        var mem = (PSMemory)mem0;
        ExecutionTrace.Enter(0x8013BBF4u);

        // SP adjust: 0xE48 (3656)
        uint pc = cpu0.SP;
        // 0xE48 bytes are reserved: the saved registers sit at the top (0xE20 to 0xE44) and the
        // local structures fill the space below, down to the argument slots at 0x10 and 0x14.
        cpu0.SP -= 0xE48;
        // The value passed last is the stack pointer from before the subtraction, so the tracker
        // sees the source of the addi.
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-3656)), cpu0.SP, pc);

        // Save callee-saved registers; S4 = A0, S3 = A1, S1 = sp+0x18, S0 = 1, S2 = -1.
        mem.WriteU32(cpu0.SP + 3632u, cpu0.S4);   // sw s4, 0xE30(sp)
        if (Pgxp.CpuTracking) PgxpCpu.Sw(20, cpu0.SP + 3632u, cpu0.S4);
        // S4 is stored to the frame before it takes A0, so the caller's value can be restored in
        // the epilogue; the same save-then-overwrite order holds for S3, S1, S0 and S2.
        cpu0.S4 = cpu0.A0;                       // move s4, a0
        if (Pgxp.CpuTracking) PgxpCpu.Move(20, 4, cpu0.S4);
        mem.WriteU32(cpu0.SP + 3628u, cpu0.S3);   // sw s3, 0xE2C(sp)
        if (Pgxp.CpuTracking) PgxpCpu.Sw(19, cpu0.SP + 3628u, cpu0.S3);
        cpu0.S3 = cpu0.A1;                       // move s3, a1
        if (Pgxp.CpuTracking) PgxpCpu.Move(19, 5, cpu0.S3);
        mem.WriteU32(cpu0.SP + 3620u, cpu0.S1);   // sw s1, 0xE24(sp)
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, cpu0.SP + 3620u, cpu0.S1);
        // The pre-add SP is captured because the tracker needs the source operand value alongside
        // the result.
        var spBeforeAddiu = cpu0.SP;
        cpu0.S1 = cpu0.SP + 0x18;                // addiu s1, sp, 0x18
        if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 29, 0x18, cpu0.S1, spBeforeAddiu);
        mem.WriteU32(cpu0.SP + 3616u, cpu0.S0);   // sw s0, 0xE20(sp)
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, cpu0.SP + 3616u, cpu0.S0);
        // S0 is a countdown starting at 1 and S2 holds the -1 sentinel it is compared against, so
        // the loop body runs for exactly two entries.
        cpu0.S0 = 1;                             // li s0, 1
        if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, 0x0001, cpu0.S0, 0);
        mem.WriteU32(cpu0.SP + 3624u, cpu0.S2);   // sw s2, 0xE28(sp)
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, cpu0.SP + 3624u, cpu0.S2);
        cpu0.S2 = unchecked(0xFFFFFFFFu);        // li s2, -1
        if (Pgxp.CpuTracking) PgxpCpu.Const(18, cpu0.S2);
        // RA must be saved because every jal below overwrites it; it is reloaded from this slot
        // before returning.
        mem.WriteU32(cpu0.SP + 3652u, cpu0.RA);   // sw ra, 0xE44(sp)
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, cpu0.SP + 3652u, cpu0.RA);
        mem.WriteU32(cpu0.SP + 3648u, cpu0.FP);   // sw fp, 0xE40(sp)
        if (Pgxp.CpuTracking) PgxpCpu.Sw(30, cpu0.SP + 3648u, cpu0.FP);
        mem.WriteU32(cpu0.SP + 3644u, cpu0.S7);   // sw s7, 0xE3C(sp)
        if (Pgxp.CpuTracking) PgxpCpu.Sw(23, cpu0.SP + 3644u, cpu0.S7);
        mem.WriteU32(cpu0.SP + 3640u, cpu0.S6);   // sw s6, 0xE38(sp)
        if (Pgxp.CpuTracking) PgxpCpu.Sw(22, cpu0.SP + 3640u, cpu0.S6);
        mem.WriteU32(cpu0.SP + 3636u, cpu0.S5);   // sw s5, 0xE34(sp)
        if (Pgxp.CpuTracking) PgxpCpu.Sw(21, cpu0.SP + 3636u, cpu0.S5);

        // ---- Element loop: initialise 20-byte entries starting at sp+0x18 ----
        while (true)
        {
            // Interrupts are polled once per iteration, so pending interrupts are serviced between
            // the two entry initialisations.
            ExecutionTrace.Block(0x8013BC34u);
            Interrupts.Poll(cpu0, mem0);
            uint s1Before;

            // move a0, s1
            cpu0.A0 = cpu0.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, cpu0.A0);
            // jal func_801401F0
            cpu0.RA = 0x8013BC3Cu; if (Pgxp.CpuTracking) PgxpCpu.Const(31, cpu0.RA);
            // Receives the current entry address in A0; S1 is callee-saved, so it still points at
            // the entry after the call returns.
            func_801401F0(cpu0, mem0);

            // addiu s0, s0, -1
            uint s0Before = cpu0.S0;
            // Trace: first pass 1 becomes 0, which is not -1, so S1 advances to sp+0x2C; second
            // pass 0 becomes 0xFFFFFFFF, equal to S2, so the loop exits without advancing.
            cpu0.S0 = cpu0.S0 - 1; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, -1, cpu0.S0, s0Before);
            // beq s0, s2, exit
            if (cpu0.S0 == cpu0.S2) break;
            // addiu s1, s1, 0x14
            s1Before = cpu0.S1;
            // Entries are 0x14 (20) bytes apart, so the two entries occupy sp+0x18 to sp+0x3F.
            cpu0.S1 = cpu0.S1 + 0x14; if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, 0x14, cpu0.S1, s1Before);
        }

        // addiu s1, s1, 0x14 ; addiu a0, sp, 0x18
        {
            var s1AfterLoop = cpu0.S1;
            cpu0.S1 = cpu0.S1 + 0x14; if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, 0x14, cpu0.S1, s1AfterLoop);
            var spBeforeAdd = cpu0.SP;
            // A0 is rebuilt from SP rather than taken from S1 because the called function may have
            // changed A0.
            cpu0.A0 = cpu0.SP + 0x18; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 0x18, cpu0.A0, spBeforeAdd);
        }

        // func_8014F4EC(sp + 0x18, 0)
        cpu0.A1 = 0;              if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, cpu0.A1);
        cpu0.RA = 0x8013BC54u;    if (Pgxp.CpuTracking) PgxpCpu.Const(31, cpu0.RA);
        // Called on the first entry with 0 and, below, on the second entry (sp+0x2C) with 1, the
        // same two entries the loop just initialised.
        func_8014F4EC(cpu0, mem0);

        // func_8014F4EC(sp + 0x2C, 1)
        var spBefore2C = cpu0.SP;
        cpu0.A0 = cpu0.SP + 0x2C; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 0x2C, cpu0.A0, spBefore2C);
        cpu0.A1 = 1;              if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 0x0001, cpu0.A1, 0);
        cpu0.RA = 0x8013BC60u;    if (Pgxp.CpuTracking) PgxpCpu.Const(31, cpu0.RA);
        func_8014F4EC(cpu0, mem0);
        // jal func_8014F524
        cpu0.RA = 0x8013BC68u;    if (Pgxp.CpuTracking) PgxpCpu.Const(31, cpu0.RA);
        func_8014F524(cpu0, mem0);

        // s0 = 0x801C2F04
        cpu0.S0 = 0x801C_0000u;   if (Pgxp.CpuTracking) PgxpCpu.Lui(16, cpu0.S0);
        uint s0Hi = cpu0.S0;
        // 0x801C0000 plus 0x2F04 gives 0x801C2F04; S0 is callee-saved, so this address survives
        // all the calls until S0 is replaced by a return value.
        cpu0.S0 = cpu0.S0 + 0x2F04; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 0x2F04, cpu0.S0, s0Hi);

        // func_8014DC84(s0, s3, s4, s4) with [sp+0x10] = 1
        cpu0.A0 = cpu0.S0;        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, cpu0.A0);
        // This is the last read of the incoming A1 held in S3; S3 is reassigned to sp+0x40 a few
        // calls later.
        cpu0.A1 = cpu0.S3;        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 19, cpu0.A1);
        cpu0.A2 = cpu0.S4;        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 20, cpu0.A2);
        // A3 copies A2, so both the third and fourth arguments are the incoming A0 held in S4.
        cpu0.A3 = cpu0.A2;        if (Pgxp.CpuTracking) PgxpCpu.Move(7, 6, cpu0.A3);
        cpu0.V0 = 1;              if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x0001, cpu0.V0, 0);
        // The fifth argument goes in the stack slot at [sp+0x10], here the constant 1.
        mem.WriteU32(cpu0.SP + 16u, cpu0.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, cpu0.SP + 16u, cpu0.V0);
        cpu0.RA = 0x8013BC8Cu;    if (Pgxp.CpuTracking) PgxpCpu.Const(31, cpu0.RA);
        func_8014DC84(cpu0, mem0);

        // func_801409BC(s0, 0)
        cpu0.A0 = cpu0.S0;        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, cpu0.A0);
        cpu0.A1 = 0;              if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, cpu0.A1);
        cpu0.RA = 0x8013BC98u;    if (Pgxp.CpuTracking) PgxpCpu.Const(31, cpu0.RA);
        func_801409BC(cpu0, mem0);

        // func_80139BB0(sp + 0x40, 0)
        var spBefore40 = cpu0.SP;
        // From here S3 holds the address of the local structure at sp+0x40, which is passed to
        // SetRange and as the fourth argument to three later calls.
        cpu0.S3 = cpu0.SP + 0x40; if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 29, 0x40, cpu0.S3, spBefore40);
        cpu0.A0 = cpu0.S3;        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, cpu0.A0);
        cpu0.A1 = 0;              if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, cpu0.A1);
        cpu0.RA = 0x8013BCA8u;    if (Pgxp.CpuTracking) PgxpCpu.Const(31, cpu0.RA);
        func_80139BB0(cpu0, mem0);

        // SetRange(s0, s3, 0x8013FE08)
        cpu0.A0 = cpu0.S0;        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, cpu0.A0);
        cpu0.A2 = 0x8014_0000u;   if (Pgxp.CpuTracking) PgxpCpu.Lui(6, cpu0.A2);
        uint a2Hi = cpu0.A2;
        // 0x80140000 minus 504 gives 0x8013FE08, the third argument to SetRange.
        cpu0.A2 = cpu0.A2 - 504;  if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, -504, cpu0.A2, a2Hi);
        cpu0.A1 = cpu0.S3;        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 19, cpu0.A1);
        cpu0.RA = 0x8013BCBCu;    if (Pgxp.CpuTracking) PgxpCpu.Const(31, cpu0.RA);
        SetRange(cpu0, mem0);

        // func_8014F294(sp + 0xCE8, 5, 1)
        var spBeforeCE8 = cpu0.SP;
        // S4 is reused for the sp+0xCE8 structure; the incoming A0 it held was last read for
        // func_8014DC84.
        cpu0.S4 = cpu0.SP + 0xCE8; if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 29, 0xCE8, cpu0.S4, spBeforeCE8);
        cpu0.A0 = cpu0.S4;        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 20, cpu0.A0);
        cpu0.A1 = 5;              if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 0x0005, cpu0.A1, 0);
        cpu0.A2 = 1;              if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 0x0001, cpu0.A2, 0);
        cpu0.RA = 0x8013BCD0u;    if (Pgxp.CpuTracking) PgxpCpu.Const(31, cpu0.RA);
        func_8014F294(cpu0, mem0);

        // func_8014F270(s4, 0)
        cpu0.A0 = cpu0.S4;        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 20, cpu0.A0);
        cpu0.A1 = 0;              if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, cpu0.A1);
        cpu0.RA = 0x8013BCDCu;    if (Pgxp.CpuTracking) PgxpCpu.Const(31, cpu0.RA);
        func_8014F270(cpu0, mem0);

        // func_801409F0(sp + 0xD20, 0xC9, 0, 0x80135B8C)
        var spBeforeD20 = cpu0.SP;
        // S1 now holds sp+0xD20 and is passed as the second argument to func_8013FBE8,
        // func_8013FA50, func_8013F960 and func_8014DEC8, and as the third to three func_8014DF08
        // calls.
        cpu0.S1 = cpu0.SP + 0xD20; if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 29, 0xD20, cpu0.S1, spBeforeD20);
        cpu0.A0 = cpu0.S1;        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, cpu0.A0);
        cpu0.A1 = 0xC9;           if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 0x00C9, cpu0.A1, 0);
        cpu0.A3 = 0x8013_0000u;   if (Pgxp.CpuTracking) PgxpCpu.Lui(7, cpu0.A3);
        uint a3Hi = cpu0.A3;
        // 0x80130000 plus 0x5B8C gives 0x80135B8C, the fourth argument.
        cpu0.A3 = cpu0.A3 + 0x5B8C; if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, 0x5B8C, cpu0.A3, a3Hi);
        cpu0.A2 = 0;              if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, cpu0.A2);
        cpu0.RA = 0x8013BCF8u;    if (Pgxp.CpuTracking) PgxpCpu.Const(31, cpu0.RA);
        func_801409F0(cpu0, mem0);

        // [sp+0xE18] = sp + 0xD58; func_8014ED18([sp+0xE18], s0, 0)
        var spBeforeD58 = cpu0.SP;
        cpu0.V1 = cpu0.SP + 0xD58; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 29, 0xD58, cpu0.V1, spBeforeD58);
        // By this point S0 to S7 and FP all hold addresses needed later, so sp+0xD58 is kept in
        // the frame slot at 0xE18 instead of a register and reloaded when it is needed again.
        mem.WriteU32(cpu0.SP + 3608u, cpu0.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, cpu0.SP + 3608u, cpu0.V1);
        uint slotAddr = cpu0.SP + 3608u;
        // The value is read straight back from the slot just written, so A0 equals sp+0xD58 for
        // this call.
        cpu0.A0 = mem.ReadU32(slotAddr); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, slotAddr, cpu0.A0);
        cpu0.A1 = cpu0.S0;        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, cpu0.A1);
        cpu0.A2 = 0;              if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, cpu0.A2);
        cpu0.RA = 0x8013BD10u;    if (Pgxp.CpuTracking) PgxpCpu.Const(31, cpu0.RA);
        func_8014ED18(cpu0, mem0);

        // func_8014ED18(sp + 0xD70, s0, 2)
        var spBeforeD70 = cpu0.SP;
        // S7, FP, S2, S5 and S6 each take one structure address below, all read again by the
        // func_8014DF08 calls that follow.
        cpu0.S7 = cpu0.SP + 0xD70; if (Pgxp.CpuTracking) PgxpCpu.Addi(23, 29, 0xD70, cpu0.S7, spBeforeD70);
        cpu0.A0 = cpu0.S7;        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 23, cpu0.A0);
        cpu0.A1 = cpu0.S0;        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, cpu0.A1);
        cpu0.A2 = 2;              if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 0x0002, cpu0.A2, 0);
        cpu0.RA = 0x8013BD24u;    if (Pgxp.CpuTracking) PgxpCpu.Const(31, cpu0.RA);
        func_8014ED18(cpu0, mem0);

        // func_8014ED18(sp + 0xD88, s0, 3)
        var spBeforeD88 = cpu0.SP;
        cpu0.FP = cpu0.SP + 0xD88; if (Pgxp.CpuTracking) PgxpCpu.Addi(30, 29, 0xD88, cpu0.FP, spBeforeD88);
        cpu0.A0 = cpu0.FP;        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 30, cpu0.A0);
        cpu0.A1 = cpu0.S0;        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, cpu0.A1);
        cpu0.A2 = 3;              if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 0x0003, cpu0.A2, 0);
        cpu0.RA = 0x8013BD38u;    if (Pgxp.CpuTracking) PgxpCpu.Const(31, cpu0.RA);
        func_8014ED18(cpu0, mem0);

        // func_8013FBE8(sp + 0xDA0, s1, sp + 0x18, s3) with [sp+0x10] = 0
        var spBeforeDA0 = cpu0.SP;
        // S2 drops the -1 loop sentinel and now holds sp+0xDA0.
        cpu0.S2 = cpu0.SP + 0xDA0; if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 29, 0xDA0, cpu0.S2, spBeforeDA0);
        cpu0.A0 = cpu0.S2;        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, cpu0.A0);
        cpu0.A1 = cpu0.S1;        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, cpu0.A1);
        var spBeforeArg1 = cpu0.SP;
        cpu0.A2 = cpu0.SP + 0x18; if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, 0x18, cpu0.A2, spBeforeArg1);
        cpu0.A3 = cpu0.S3;        if (Pgxp.CpuTracking) PgxpCpu.Move(7, 19, cpu0.A3);
        // A zero fifth argument is written, replacing the 1 stored for func_8014DC84, since the
        // slot is shared by every call.
        mem.WriteU32(cpu0.SP + 16u, 0); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, cpu0.SP + 16u, 0);
        cpu0.RA = 0x8013BD54u;    if (Pgxp.CpuTracking) PgxpCpu.Const(31, cpu0.RA);
        func_8013FBE8(cpu0, mem0);

        // func_8013FA50(sp + 0xDD8, s1, sp + 0x18, s3) with [sp+0x10] = s2, [sp+0x14] = 0
        var spBeforeDD8 = cpu0.SP;
        cpu0.S5 = cpu0.SP + 0xDD8; if (Pgxp.CpuTracking) PgxpCpu.Addi(21, 29, 0xDD8, cpu0.S5, spBeforeDD8);
        cpu0.A0 = cpu0.S5;        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 21, cpu0.A0);
        cpu0.A1 = cpu0.S1;        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, cpu0.A1);
        var spBeforeArg2 = cpu0.SP;
        cpu0.A2 = cpu0.SP + 0x18; if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, 0x18, cpu0.A2, spBeforeArg2);
        cpu0.A3 = cpu0.S3;        if (Pgxp.CpuTracking) PgxpCpu.Move(7, 19, cpu0.A3);
        // This call takes six arguments: the sp+0xDA0 structure built just before goes in the
        // fifth slot and 0 in the sixth at [sp+0x14].
        mem.WriteU32(cpu0.SP + 16u, cpu0.S2); if (Pgxp.CpuTracking) PgxpCpu.Sw(18, cpu0.SP + 16u, cpu0.S2);
        mem.WriteU32(cpu0.SP + 20u, 0);       if (Pgxp.CpuTracking) PgxpCpu.Sw(0, cpu0.SP + 20u, 0);
        cpu0.RA = 0x8013BD74u;    if (Pgxp.CpuTracking) PgxpCpu.Const(31, cpu0.RA);
        func_8013FA50(cpu0, mem0);

        // func_8013F960(sp + 0xE00, s1, sp + 0x18, s3)
        var spBeforeE00 = cpu0.SP;
        cpu0.S6 = cpu0.SP + 0xE00; if (Pgxp.CpuTracking) PgxpCpu.Addi(22, 29, 0xE00, cpu0.S6, spBeforeE00);
        cpu0.A0 = cpu0.S6;        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 22, cpu0.A0);
        cpu0.A1 = cpu0.S1;        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, cpu0.A1);
        var spBeforeArg3 = cpu0.SP;
        cpu0.A2 = cpu0.SP + 0x18; if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, 0x18, cpu0.A2, spBeforeArg3);
        cpu0.A3 = cpu0.S3;        if (Pgxp.CpuTracking) PgxpCpu.Move(7, 19, cpu0.A3);
        cpu0.RA = 0x8013BD8Cu;    if (Pgxp.CpuTracking) PgxpCpu.Const(31, cpu0.RA);
        func_8013F960(cpu0, mem0);

        // func_8014DE88(s0, s4)
        cpu0.A0 = cpu0.S0;        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, cpu0.A0);
        cpu0.A1 = cpu0.S4;        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 20, cpu0.A1);
        cpu0.RA = 0x8013BD98u;    if (Pgxp.CpuTracking) PgxpCpu.Const(31, cpu0.RA);
        func_8014DE88(cpu0, mem0);

        // func_8014DEC8(s0, s1)
        cpu0.A0 = cpu0.S0;        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, cpu0.A0);
        cpu0.A1 = cpu0.S1;        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, cpu0.A1);
        cpu0.RA = 0x8013BDA4u;    if (Pgxp.CpuTracking) PgxpCpu.Const(31, cpu0.RA);
        func_8014DEC8(cpu0, mem0);

        // func_8014DF08(s0, 0, 0, 0) with [sp+0x10] = s2
        cpu0.A0 = cpu0.S0;        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, cpu0.A0);
        cpu0.A1 = 0;              if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, cpu0.A1);
        cpu0.A2 = 0;              if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, cpu0.A2);
        cpu0.A3 = 0;              if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, cpu0.A3);
        // Each func_8014DF08 call passes a different structure in the fifth slot: sp+0xDA0,
        // sp+0xDD8, sp+0xD70, sp+0xE00, sp+0xD58 and sp+0xD88 in that order, with the slot
        // rewritten before every call.
        mem.WriteU32(cpu0.SP + 16u, cpu0.S2); if (Pgxp.CpuTracking) PgxpCpu.Sw(18, cpu0.SP + 16u, cpu0.S2);
        cpu0.RA = 0x8013BDBCu;    if (Pgxp.CpuTracking) PgxpCpu.Const(31, cpu0.RA);
        func_8014DF08(cpu0, mem0);

        // func_8014DF08(s0, 0, 0, 0) with [sp+0x10] = s5
        cpu0.A0 = cpu0.S0;        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, cpu0.A0);
        cpu0.A1 = 0;              if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, cpu0.A1);
        cpu0.A2 = 0;              if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, cpu0.A2);
        cpu0.A3 = 0;              if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, cpu0.A3);
        // The fifth slot now carries sp+0xDD8, the structure func_8013FA50 filled; A1 to A3 are
        // the same zeros as in the call before.
        mem.WriteU32(cpu0.SP + 16u, cpu0.S5); if (Pgxp.CpuTracking) PgxpCpu.Sw(21, cpu0.SP + 16u, cpu0.S5);
        cpu0.RA = 0x8013BDD4u;    if (Pgxp.CpuTracking) PgxpCpu.Const(31, cpu0.RA);
        func_8014DF08(cpu0, mem0);

        // func_8014DF08(s0, 13, 0, 0) with [sp+0x10] = s7
        cpu0.A0 = cpu0.S0;        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, cpu0.A0);
        // A1 becomes 13 for this call, while the slot carries sp+0xD70.
        cpu0.A1 = 13;             if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 0x000D, cpu0.A1, 0);
        cpu0.A2 = 0;              if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, cpu0.A2);
        cpu0.A3 = 0;              if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, cpu0.A3);
        mem.WriteU32(cpu0.SP + 16u, cpu0.S7); if (Pgxp.CpuTracking) PgxpCpu.Sw(23, cpu0.SP + 16u, cpu0.S7);
        cpu0.RA = 0x8013BDECu;    if (Pgxp.CpuTracking) PgxpCpu.Const(31, cpu0.RA);
        func_8014DF08(cpu0, mem0);

        // func_8014DF08(s0, 2, s1, 2) with [sp+0x10] = s6
        cpu0.A0 = cpu0.S0;        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, cpu0.A0);
        // A1 and A3 are both 2 and A2 is the sp+0xD20 structure, with sp+0xE00 in the fifth slot.
        cpu0.A1 = 2;              if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 0x0002, cpu0.A1, 0);
        cpu0.A2 = cpu0.S1;        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 17, cpu0.A2);
        cpu0.A3 = 2;              if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 0x0002, cpu0.A3, 0);
        mem.WriteU32(cpu0.SP + 16u, cpu0.S6); if (Pgxp.CpuTracking) PgxpCpu.Sw(22, cpu0.SP + 16u, cpu0.S6);
        cpu0.RA = 0x8013BE04u;    if (Pgxp.CpuTracking) PgxpCpu.Const(31, cpu0.RA);
        func_8014DF08(cpu0, mem0);

        // func_8014DF08(s0, 2, s1, 0) with [sp+0x10] = [sp+0xE18]
        cpu0.A0 = cpu0.S0;        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, cpu0.A0);
        uint slotAddr2 = cpu0.SP + 3608u;
        // The sp+0xD58 address is reloaded from the frame slot at 0xE18, since no register kept
        // it.
        cpu0.V1 = mem.ReadU32(slotAddr2); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, slotAddr2, cpu0.V1);
        cpu0.A1 = 2;              if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 0x0002, cpu0.A1, 0);
        cpu0.A2 = cpu0.S1;        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 17, cpu0.A2);
        cpu0.A3 = 0;              if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, cpu0.A3);
        mem.WriteU32(cpu0.SP + 16u, cpu0.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, cpu0.SP + 16u, cpu0.V1);
        cpu0.RA = 0x8013BE20u;    if (Pgxp.CpuTracking) PgxpCpu.Const(31, cpu0.RA);
        func_8014DF08(cpu0, mem0);

        // func_8014DF08(s0, 1, s1, 2) with [sp+0x10] = fp
        cpu0.A0 = cpu0.S0;        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, cpu0.A0);
        // Last of the six calls: A1 is 1, A3 is 2, and FP (sp+0xD88) fills the fifth slot.
        cpu0.A1 = 1;              if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 0x0001, cpu0.A1, 0);
        cpu0.A2 = cpu0.S1;        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 17, cpu0.A2);
        cpu0.A3 = 2;              if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 0x0002, cpu0.A3, 0);
        mem.WriteU32(cpu0.SP + 16u, cpu0.FP); if (Pgxp.CpuTracking) PgxpCpu.Sw(30, cpu0.SP + 16u, cpu0.FP);
        cpu0.RA = 0x8013BE38u;    if (Pgxp.CpuTracking) PgxpCpu.Const(31, cpu0.RA);
        func_8014DF08(cpu0, mem0);

        // func_80134DA4(0x800DF4C4, -1)
        cpu0.A0 = 0x800E_0000u;   if (Pgxp.CpuTracking) PgxpCpu.Lui(4, cpu0.A0);
        uint a0Hi = cpu0.A0;
        // 0x800E0000 minus 2876 gives 0x800DF4C4 in A0, and A1 is set to 0xFFFFFFFF (-1).
        cpu0.A0 = cpu0.A0 - 2876; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, -2876, cpu0.A0, a0Hi);
        cpu0.A1 = unchecked(0xFFFFFFFFu); if (Pgxp.CpuTracking) PgxpCpu.Const(5, cpu0.A1);
        cpu0.RA = 0x8013BE48u;    if (Pgxp.CpuTracking) PgxpCpu.Const(31, cpu0.RA);
        func_80134DA4(cpu0, mem0);

        // func_8014E0E4(s0, 0x800DF4D8)
        cpu0.A1 = 0x800E_0000u;   if (Pgxp.CpuTracking) PgxpCpu.Lui(5, cpu0.A1);
        uint a1Hi = cpu0.A1;
        // 0x800E0000 minus 2856 gives 0x800DF4D8, which goes to A1 with the S0 address in A0.
        cpu0.A1 = cpu0.A1 - 2856; if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, -2856, cpu0.A1, a1Hi);
        cpu0.A0 = cpu0.S0;        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, cpu0.A0);
        cpu0.RA = 0x8013BE58u;    if (Pgxp.CpuTracking) PgxpCpu.Const(31, cpu0.RA);
        func_8014E0E4(cpu0, mem0);

        // s0 = func_8014E4AC(s0)
        cpu0.A0 = cpu0.S0;        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, cpu0.A0);
        cpu0.RA = 0x8013BE60u;    if (Pgxp.CpuTracking) PgxpCpu.Const(31, cpu0.RA);
        func_8014E4AC(cpu0, mem0);
        // The result moves into S0, a callee-saved register, so it survives the func_8014F724
        // call; the 0x801C2F04 address is not needed after this point.
        cpu0.S0 = cpu0.V0;        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 2, cpu0.S0);

        // jal func_8014F724
        cpu0.RA = 0x8013BE68u;    if (Pgxp.CpuTracking) PgxpCpu.Const(31, cpu0.RA);
        func_8014F724(cpu0, mem0);
        // return s0
        cpu0.V0 = cpu0.S0;        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, cpu0.V0);

        // ---- Epilogue: restore callee-saved registers ----
        uint raAddr = cpu0.SP + 3652u;
        // Each register is reloaded from the same offset it was saved to in the prologue, so the
        // caller sees its RA, FP and S0 to S7 unchanged.
        cpu0.RA = mem.ReadU32(raAddr); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, raAddr, cpu0.RA);
        uint fpAddr = cpu0.SP + 3648u;
        cpu0.FP = mem.ReadU32(fpAddr); if (Pgxp.CpuTracking) PgxpCpu.Lw(30, fpAddr, cpu0.FP);
        uint s7Addr = cpu0.SP + 3644u;
        cpu0.S7 = mem.ReadU32(s7Addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(23, s7Addr, cpu0.S7);
        uint s6Addr = cpu0.SP + 3640u;
        cpu0.S6 = mem.ReadU32(s6Addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(22, s6Addr, cpu0.S6);
        uint s5Addr = cpu0.SP + 3636u;
        cpu0.S5 = mem.ReadU32(s5Addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(21, s5Addr, cpu0.S5);
        uint s4Addr = cpu0.SP + 3632u;
        cpu0.S4 = mem.ReadU32(s4Addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(20, s4Addr, cpu0.S4);
        uint s3Addr = cpu0.SP + 3628u;
        cpu0.S3 = mem.ReadU32(s3Addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(19, s3Addr, cpu0.S3);
        uint s2Addr = cpu0.SP + 3624u;
        cpu0.S2 = mem.ReadU32(s2Addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(18, s2Addr, cpu0.S2);
        uint s1Addr = cpu0.SP + 3620u;
        cpu0.S1 = mem.ReadU32(s1Addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(17, s1Addr, cpu0.S1);
        uint s0Addr = cpu0.SP + 3616u;
        cpu0.S0 = mem.ReadU32(s0Addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, s0Addr, cpu0.S0);
        uint spBeforeRestore = cpu0.SP;
        // SP is restored last because every load above is addressed relative to the adjusted SP;
        // control then returns to the C# caller rather than through RA.
        cpu0.SP += 0xE48;         if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 3656, cpu0.SP, spBeforeRestore);
    }
}
