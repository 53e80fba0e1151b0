/*
 * Drains a 64-slot ring of pending calls kept in a shared global block addressed from 0x80170000,
 * running each slot's function pointer with the slot's two stored arguments. If bit 24 of the word
 * pointed to by the pointer at 0x80170000 - 17280 is set, nothing runs and V0 = 1 is returned.
 * Otherwise the interrupt mask is changed through SetIntrMask, and slots are taken from the
 * consumer index at -17240 until it meets the producer index at -17244. Each taken slot is copied
 * into a three-word block at -17260. The saved mask is then restored, an optional one-shot hook
 * may run, and the count of slots still pending is returned in V0.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Follows the MIPS calling convention held in ctx: results come back in V0, S0 and RA are
    /// saved in a 24-byte stack frame and restored before return, and callees receive arguments in
    /// A0 and A1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800E986C(CpuContext ctx, IMemory mem)
    {
        // The concrete PSMemory is needed for the typed ReadU32 and WriteU32 calls; a different
        // IMemory implementation would make this cast throw.
        var m = (PSMemory)mem;
        // Scratch values: addr is each load address, and prev, lhs and rhs keep pre-operation
        // values so the Pgxp tracker can be told the inputs as well as the result.
        uint addr, prev, lhs, rhs;
        ExecutionTrace.Enter(0x800E986Cu);
        ctx.V0 = 2148990976u;
        // Each Pgxp call repeats the operation just done, with register numbers (2 = V0, 3 = V1, 4
        // = A0, 5 = A1, 16 = S0, 29 = SP, 31 = RA), so precision tracking stays in step; none of
        // them alter ctx or memory.
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, ctx.V0);
        addr = ctx.V0 - 17280u;
        ctx.V0 = m.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, ctx.V0);
        // Opens a 24-byte frame; RA is stored at SP+20 and S0 at SP+16, because this method
        // overwrites both and the epilogue reloads them from these slots.
        prev = ctx.SP;
        ctx.SP = ctx.SP - 24u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-24), ctx.SP, prev);
        m.WriteU32(ctx.SP + 20u, ctx.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, ctx.SP + 20u, ctx.RA);
        m.WriteU32(ctx.SP + 16u, ctx.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, ctx.SP + 16u, ctx.S0);
        // Double indirection: the global at -17280 holds a pointer, and the status word it points
        // to is what gets tested.
        addr = ctx.V0;
        ctx.V0 = m.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, ctx.V0);
        // S0 first holds the mask 0x01000000 (bit 24) and is reused as that mask at the second
        // test; it only later becomes the output-block pointer.
        ctx.S0 = 16777216u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(16, ctx.S0);
        lhs = ctx.V0;
        rhs = ctx.S0;
        ctx.V0 = lhs & rhs;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 16, ctx.V0, lhs, rhs);
        // Bit 24 set means nothing is drained; the function returns 1 with no other change to
        // memory.
        if (ctx.V0 != 0u)
        {
            ctx.V0 = 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, ctx.V0, 0u);
        }
        else
        {
            // V0 = 1 is set before the call, and then whatever V0 holds once SetIntrMask returns
            // is stored at -17232, so the value saved is the callee's result, not this 1.
            ctx.V0 = 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, ctx.V0, 0u);
            ctx.A0 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, ctx.A0);
            ctx.RA = 2148440220u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
            // A0 = 0 is the argument; the second SetIntrMask call later passes back the value
            // saved at -17232, so both calls must stay paired on every path through this branch.
            SetIntrMask(ctx, mem);
            ctx.A0 = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, ctx.A0);
            // A0 takes the producer index (-17244) and V1 the consumer index (-17240); the two are
            // equal when the ring is empty.
            addr = ctx.A0 - 17244u;
            ctx.A0 = m.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, ctx.A0);
            ctx.V1 = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, ctx.V1);
            addr = ctx.V1 - 17240u;
            ctx.V1 = m.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, ctx.V1);
            ctx.At = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, ctx.At);
            m.WriteU32(ctx.At - 17232u, ctx.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ctx.At - 17232u, ctx.V0);
            // The ring is only entered when it is non-empty, and then only if bit 24 of the status
            // word is still clear on re-check.
            if (ctx.A0 != ctx.V1)
            {
                ctx.V0 = 2148990976u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, ctx.V0);
                addr = ctx.V0 - 17280u;
                ctx.V0 = m.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, ctx.V0);
                addr = ctx.V0;
                ctx.V0 = m.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, ctx.V0);
                lhs = ctx.V0;
                rhs = ctx.S0;
                ctx.V0 = lhs & rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 16, ctx.V0, lhs, rhs);
                if (ctx.V0 == 0u)
                {
                    // S0 now points at the three-word output block at 0x80170000 - 17260 (offsets
                    // 0, 4 and 8), which receives a copy of each drained slot.
                    ctx.S0 = 2148990976u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(16, ctx.S0);
                    prev = ctx.S0;
                    ctx.S0 = ctx.S0 - 17260u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)(-17260), ctx.S0, prev);
                    // One pass per slot; the loop ends by break when the consumer index catches up
                    // to the producer index, or by the while test if bit 24 of the status word
                    // becomes set between slots.
                    do
                    {
                        ExecutionTrace.Block(0x800E98E4u);
                        // Polling on each pass lets interrupt work run while the ring is drained,
                        // so the producer index and status words are re-read from memory rather
                        // than cached.
                        Interrupts.Poll(ctx, mem);
                        ctx.V0 = 2148990976u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, ctx.V0);
                        addr = ctx.V0 - 17240u;
                        ctx.V0 = m.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, ctx.V0);
                        ctx.V1 = 2148990976u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, ctx.V1);
                        addr = ctx.V1 - 17244u;
                        ctx.V1 = m.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, ctx.V1);
                        prev = ctx.V0;
                        // Tests whether this is the last pending slot: with consumer 63 and
                        // producer 0, (63 + 1) & 63 = 0 matches, so the branch below is taken.
                        ctx.V0 = ctx.V0 + 1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)1, ctx.V0, prev);
                        prev = ctx.V0;
                        ctx.V0 = ctx.V0 & 63u;
                        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)63, ctx.V0, prev);
                        if (ctx.V0 == ctx.V1)
                        {
                            ctx.V0 = 2148990976u;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, ctx.V0);
                            prev = ctx.V0;
                            ctx.V0 = ctx.V0 - 17492u;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)(-17492), ctx.V0, prev);
                            addr = ctx.V0;
                            ctx.V0 = m.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, ctx.V0);
                            // DMACallback(2, 0) runs only when the word at -17492 is zero; A0 = 2
                            // is loaded in both branches but is used only by the call.
                            if (ctx.V0 != 0u)
                            {
                                ctx.A0 = 2u;
                                if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)2, ctx.A0, 0u);
                            }
                            else
                            {
                                ctx.A0 = 2u;
                                if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)2, ctx.A0, 0u);
                                ctx.A1 = 0u;
                                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, ctx.A1);
                                ctx.RA = 2148440356u;
                                if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
                                DMACallback(ctx, mem);
                            }
                        }
                        // Busy-waits on bit 26 (0x04000000) of the word addressed by the pointer
                        // at -17292; the inner loop is skipped if the bit is already set and
                        // otherwise spins, polling interrupts, until it becomes set.
                        ctx.A0 = 2148990976u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, ctx.A0);
                        addr = ctx.A0 - 17292u;
                        ctx.A0 = m.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, ctx.A0);
                        addr = ctx.A0;
                        ctx.V0 = m.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, ctx.V0);
                        ctx.V1 = 67108864u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, ctx.V1);
                        lhs = ctx.V0;
                        rhs = ctx.V1;
                        ctx.V0 = lhs & rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 3, ctx.V0, lhs, rhs);
                        ctx.V1 = ctx.A0;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(3, 4, ctx.V1);
                        if (ctx.V0 == 0u)
                        {
                            ctx.A0 = 67108864u;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, ctx.A0);
                            do
                            {
                                ExecutionTrace.Block(0x800E9948u);
                                Interrupts.Poll(ctx, mem);
                                addr = ctx.V1;
                                ctx.V0 = m.ReadU32(addr);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, ctx.V0);
                                lhs = ctx.V0;
                                rhs = ctx.A0;
                                ctx.V0 = lhs & rhs;
                                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 4, ctx.V0, lhs, rhs);
                            } while (ctx.V0 == 0u);
                        }
                        // Slot address = 0x801F0000 - 5312 + index * 96, built as ((i << 1) + i)
                        // << 5. For index 5: (10 + 5) << 5 = 480, so fields come from base + 480 +
                        // 0, + 4 and + 8.
                        ctx.A1 = 2148990976u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(5, ctx.A1);
                        addr = ctx.A1 - 17240u;
                        ctx.A1 = m.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, ctx.A1);
                        ctx.V1 = 2148990976u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, ctx.V1);
                        addr = ctx.V1 - 17240u;
                        ctx.V1 = m.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, ctx.V1);
                        prev = ctx.V1;
                        ctx.V0 = ctx.V1 << 1;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 1, ctx.V0, prev);
                        lhs = ctx.V0;
                        rhs = ctx.V1;
                        ctx.V0 = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, ctx.V0, lhs, rhs);
                        prev = ctx.V0;
                        ctx.V0 = ctx.V0 << 5;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 5, ctx.V0, prev);
                        prev = ctx.A1;
                        ctx.V1 = ctx.A1 << 1;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 5, 1, ctx.V1, prev);
                        lhs = ctx.V1;
                        rhs = ctx.A1;
                        ctx.V1 = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 5, ctx.V1, lhs, rhs);
                        // A0 = slot word +4 (base - 5308), the first argument to the slot's
                        // function.
                        ctx.At = 2149515264u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, ctx.At);
                        prev = ctx.At;
                        ctx.At = ctx.At - 5308u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, (short)(-5308), ctx.At, prev);
                        lhs = ctx.At;
                        rhs = ctx.V0;
                        ctx.At = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, ctx.At, lhs, rhs);
                        addr = ctx.At;
                        // The index is reloaded from -17240 before each field address, so all
                        // three fields come from the same slot only while nothing else changes
                        // that index in between.
                        ctx.A0 = m.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, ctx.A0);
                        ctx.A1 = 2148990976u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(5, ctx.A1);
                        addr = ctx.A1 - 17240u;
                        ctx.A1 = m.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, ctx.A1);
                        prev = ctx.V1;
                        ctx.V1 = ctx.V1 << 5;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 5, ctx.V1, prev);
                        prev = ctx.A1;
                        ctx.V0 = ctx.A1 << 1;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 5, 1, ctx.V0, prev);
                        lhs = ctx.V0;
                        rhs = ctx.A1;
                        ctx.V0 = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 5, ctx.V0, lhs, rhs);
                        prev = ctx.V0;
                        ctx.V0 = ctx.V0 << 5;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 5, ctx.V0, prev);
                        // A1 = slot word +8 (base - 5304), the second argument.
                        ctx.At = 2149515264u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, ctx.At);
                        prev = ctx.At;
                        ctx.At = ctx.At - 5304u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, (short)(-5304), ctx.At, prev);
                        lhs = ctx.At;
                        rhs = ctx.V0;
                        ctx.At = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, ctx.At, lhs, rhs);
                        addr = ctx.At;
                        ctx.A1 = m.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, ctx.A1);
                        // V0 = slot word +0 (base - 5312), the function address to call; V1
                        // already holds index * 96 from the earlier shift.
                        ctx.At = 2149515264u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, ctx.At);
                        prev = ctx.At;
                        ctx.At = ctx.At - 5312u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, (short)(-5312), ctx.At, prev);
                        lhs = ctx.At;
                        rhs = ctx.V1;
                        ctx.At = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 3, ctx.At, lhs, rhs);
                        addr = ctx.At;
                        ctx.V0 = m.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, ctx.V0);
                        // RA is set to the address just past the call in this routine's own range
                        // before dispatching, so the callee sees a normal return address.
                        ctx.RA = 2148440536u;
                        // Calls the slot's function indirectly through the dispatcher; it can
                        // overwrite V0, V1, A0, A1 and AT, which is why every value needed
                        // afterwards is reloaded.
                        Dispatcher.Call(ctx, mem, ctx.V0);
                        // After the call the slot is reloaded and its three words are copied in
                        // order to S0+0, S0+4 and S0+8, so the output block mirrors the slot just
                        // run.
                        ctx.V1 = 2148990976u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, ctx.V1);
                        addr = ctx.V1 - 17240u;
                        ctx.V1 = m.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, ctx.V1);
                        prev = ctx.V1;
                        ctx.V0 = ctx.V1 << 1;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 1, ctx.V0, prev);
                        lhs = ctx.V0;
                        rhs = ctx.V1;
                        ctx.V0 = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, ctx.V0, lhs, rhs);
                        prev = ctx.V0;
                        ctx.V0 = ctx.V0 << 5;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 5, ctx.V0, prev);
                        ctx.At = 2149515264u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, ctx.At);
                        prev = ctx.At;
                        ctx.At = ctx.At - 5312u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, (short)(-5312), ctx.At, prev);
                        lhs = ctx.At;
                        rhs = ctx.V0;
                        ctx.At = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, ctx.At, lhs, rhs);
                        addr = ctx.At;
                        ctx.V0 = m.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, ctx.V0);
                        m.WriteU32(ctx.S0, ctx.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ctx.S0, ctx.V0);
                        ctx.V1 = 2148990976u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, ctx.V1);
                        addr = ctx.V1 - 17240u;
                        ctx.V1 = m.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, ctx.V1);
                        prev = ctx.V1;
                        ctx.V0 = ctx.V1 << 1;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 1, ctx.V0, prev);
                        lhs = ctx.V0;
                        rhs = ctx.V1;
                        ctx.V0 = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, ctx.V0, lhs, rhs);
                        prev = ctx.V0;
                        ctx.V0 = ctx.V0 << 5;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 5, ctx.V0, prev);
                        ctx.At = 2149515264u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, ctx.At);
                        prev = ctx.At;
                        ctx.At = ctx.At - 5308u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, (short)(-5308), ctx.At, prev);
                        lhs = ctx.At;
                        rhs = ctx.V0;
                        ctx.At = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, ctx.At, lhs, rhs);
                        addr = ctx.At;
                        ctx.V0 = m.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, ctx.V0);
                        m.WriteU32(ctx.S0 + 4u, ctx.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ctx.S0 + 4u, ctx.V0);
                        ctx.V1 = 2148990976u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, ctx.V1);
                        addr = ctx.V1 - 17240u;
                        ctx.V1 = m.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, ctx.V1);
                        prev = ctx.V1;
                        ctx.V0 = ctx.V1 << 1;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 1, ctx.V0, prev);
                        lhs = ctx.V0;
                        rhs = ctx.V1;
                        ctx.V0 = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, ctx.V0, lhs, rhs);
                        prev = ctx.V0;
                        ctx.V0 = ctx.V0 << 5;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 5, ctx.V0, prev);
                        ctx.At = 2149515264u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, ctx.At);
                        prev = ctx.At;
                        ctx.At = ctx.At - 5304u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, (short)(-5304), ctx.At, prev);
                        lhs = ctx.At;
                        rhs = ctx.V0;
                        ctx.At = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, ctx.At, lhs, rhs);
                        addr = ctx.At;
                        ctx.V0 = m.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, ctx.V0);
                        m.WriteU32(ctx.S0 + 8u, ctx.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ctx.S0 + 8u, ctx.V0);
                        ctx.V0 = 2148990976u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, ctx.V0);
                        addr = ctx.V0 - 17240u;
                        ctx.V0 = m.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, ctx.V0);
                        prev = ctx.V0;
                        // Advances the consumer index with wrap-around: 63 + 1 = 64, and 64 & 63 =
                        // 0. The slot is consumed only after its call and copy, so the index never
                        // passes a slot that has not run.
                        ctx.V0 = ctx.V0 + 1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)1, ctx.V0, prev);
                        prev = ctx.V0;
                        ctx.V0 = ctx.V0 & 63u;
                        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)63, ctx.V0, prev);
                        ctx.At = 2148990976u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, ctx.At);
                        m.WriteU32(ctx.At - 17240u, ctx.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ctx.At - 17240u, ctx.V0);
                        ctx.V1 = 2148990976u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, ctx.V1);
                        addr = ctx.V1 - 17244u;
                        ctx.V1 = m.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, ctx.V1);
                        ctx.V0 = 2148990976u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, ctx.V0);
                        addr = ctx.V0 - 17240u;
                        ctx.V0 = m.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, ctx.V0);
                        // Ring empty: stop draining. The bit-24 test after this is skipped on this
                        // path.
                        if (ctx.V1 == ctx.V0)
                        {
                            break;
                        }
                        // With slots still pending, bit 24 of the status word is tested again; if
                        // it is set, the remaining slots are left for a later call.
                        ctx.V0 = 2148990976u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, ctx.V0);
                        addr = ctx.V0 - 17280u;
                        ctx.V0 = m.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, ctx.V0);
                        addr = ctx.V0;
                        ctx.V0 = m.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, ctx.V0);
                        ctx.V1 = 16777216u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, ctx.V1);
                        lhs = ctx.V0;
                        rhs = ctx.V1;
                        ctx.V0 = lhs & rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 3, ctx.V0, lhs, rhs);
                    } while (ctx.V0 == 0u);
                }
            }
            // Restores the mask value saved at -17232 through the second SetIntrMask call; this
            // runs whether or not any slot was drained.
            ctx.A0 = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, ctx.A0);
            addr = ctx.A0 - 17232u;
            ctx.A0 = m.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, ctx.A0);
            ctx.RA = 2148440784u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
            SetIntrMask(ctx, mem);
            ctx.V1 = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, ctx.V1);
            addr = ctx.V1 - 17244u;
            ctx.V1 = m.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, ctx.V1);
            ctx.V0 = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, ctx.V0);
            addr = ctx.V0 - 17240u;
            ctx.V0 = m.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, ctx.V0);
            // The one-shot hook is considered only when the ring is now empty and bit 24 is still
            // clear.
            if (ctx.V1 == ctx.V0)
            {
                ctx.V0 = 2148990976u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, ctx.V0);
                addr = ctx.V0 - 17280u;
                ctx.V0 = m.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, ctx.V0);
                addr = ctx.V0;
                ctx.V0 = m.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, ctx.V0);
                ctx.V1 = 16777216u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, ctx.V1);
                lhs = ctx.V0;
                rhs = ctx.V1;
                ctx.V0 = lhs & rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 3, ctx.V0, lhs, rhs);
                if (ctx.V0 == 0u)
                {
                    ctx.V1 = 2148990976u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(3, ctx.V1);
                    prev = ctx.V1;
                    ctx.V1 = ctx.V1 - 17496u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)(-17496), ctx.V1, prev);
                    addr = ctx.V1;
                    ctx.V0 = m.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, ctx.V0);
                    // Requires both a nonzero flag at -17496 and a nonzero function pointer at
                    // -17492.
                    if (ctx.V0 != 0u)
                    {
                        ctx.V0 = 2148990976u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, ctx.V0);
                        addr = ctx.V0 - 17492u;
                        ctx.V0 = m.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, ctx.V0);
                        if (ctx.V0 != 0u)
                        {
                            // The flag is cleared before the hook is called, so the hook runs once
                            // per setting of the flag even if it leads back here.
                            m.WriteU32(ctx.V1, 0u);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.V1, 0u);
                            ctx.V0 = 2148990976u;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, ctx.V0);
                            addr = ctx.V0 - 17492u;
                            ctx.V0 = m.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, ctx.V0);
                            ctx.RA = 2148440912u;
                            // Calls the function pointer at -17492. DMACallback(2, 0) above is
                            // called only when this same word is zero.
                            Dispatcher.Call(ctx, mem, ctx.V0);
                        }
                    }
                }
            }
            // Return value is the pending count (producer - consumer) & 63. With producer 5 and
            // consumer 62, 5 - 62 wraps as unsigned, and & 63 gives 7. An empty ring returns 0.
            ctx.V0 = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, ctx.V0);
            addr = ctx.V0 - 17244u;
            ctx.V0 = m.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, ctx.V0);
            ctx.V1 = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, ctx.V1);
            addr = ctx.V1 - 17240u;
            ctx.V1 = m.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, ctx.V1);
            lhs = ctx.V0;
            rhs = ctx.V1;
            ctx.V0 = lhs - rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, ctx.V0, lhs, rhs);
            prev = ctx.V0;
            ctx.V0 = ctx.V0 & 63u;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)63, ctx.V0, prev);
        }
        // Epilogue shared by both branches: RA and S0 are reloaded from the frame and SP is raised
        // by 24, leaving V0 as the result (1 or the pending count).
        addr = ctx.SP + 20u;
        ctx.RA = m.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, ctx.RA);
        addr = ctx.SP + 16u;
        ctx.S0 = m.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, ctx.S0);
        prev = ctx.SP;
        ctx.SP = ctx.SP + 24u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)24, ctx.SP, prev);
    }
}
