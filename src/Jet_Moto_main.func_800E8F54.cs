/*
 * Clamps the two signed 16-bit values at offsets 4 and 6 of the record addressed by A0, then
 * streams data to memory-mapped ports reached through pointers stored at fixed globals. First the
 * record's first two words go out, then the words read from A1. The word count is (value4 × value6
 * + 1) / 2. The remainder after whole groups of 16 is written word by word, and the 16-word groups
 * are handed off by programming four registers with the group count and the A1 address that
 * follows. Before writing, it busy-waits for bit 0x04000000 of a status word, calling
 * func_800E9E38 each pass; a nonzero result or an empty count returns -1 in V0, and success
 * returns 0.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace Recompiled;

using RecompOne.Runtime;
using RecompOne.Runtime.Diagnostics;
using Pgxp = RecompOne.Runtime.Pgxp;

public static partial class Jet_Moto_main {

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800E8F54(CpuContext ctx, IMemory mem) {
        // The runtime memory passed in is treated as PSMemory for all reads and writes below.
        var m = (PSMemory)mem;
        ExecutionTrace.Enter(0x800E8F54u);
        // Reserves a 64-byte frame. Each PgxpCpu call after an operation mirrors that register or
        // memory effect into the tracking shadow, only while CpuTracking is on.
        var sp = ctx.SP; ctx.SP -= 64u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(29, 29, -64, ctx.SP, sp);
        m.WriteU32((ctx.SP + 36u), ctx.S1); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sw(17, ((ctx.SP + 36u)), ctx.S1);
        // S1 keeps the record pointer and S2 the source-data pointer across the calls below,
        // because A0 and A1 can be overwritten by callees.
        ctx.S1 = ctx.A0; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Move(17, 4, ctx.S1);
        m.WriteU32((ctx.SP + 40u), ctx.S2); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sw(18, ((ctx.SP + 40u)), ctx.S2);
        ctx.S2 = ctx.A1; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Move(18, 5, ctx.S2);
        // RA and S0–S5 are saved at offsets 32–56 of the frame and restored in the same slots at
        // exit.
        m.WriteU32((ctx.SP + 56u), ctx.RA); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sw(31, ((ctx.SP + 56u)), ctx.RA);
        m.WriteU32((ctx.SP + 52u), ctx.S5); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sw(21, ((ctx.SP + 52u)), ctx.S5);
        m.WriteU32((ctx.SP + 48u), ctx.S4); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sw(20, ((ctx.SP + 48u)), ctx.S4);
        m.WriteU32((ctx.SP + 44u), ctx.S3); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sw(19, ((ctx.SP + 44u)), ctx.S3);
        m.WriteU32((ctx.SP + 32u), ctx.S0); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sw(16, ((ctx.SP + 32u)), ctx.S0);
        // RA is set to the address after the call site before func_800E9E04 runs.
        ctx.RA = 0x800E8F80u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Const(31, ctx.RA);
        /* JAL 0x800E9E04 */
        func_800E9E04(ctx, m);
        var t0 = ctx.S1 + 4u;
        // Loads the value at offset 4 sign-extended; a negative value takes the branch that clamps
        // it to 0.
        ctx.A0 = (uint)(short)m.ReadU16((t0)); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lh(4, ((t0)), ctx.A0);
        // S5 is cleared here and selects which command word is sent at the later S5 test.
        ctx.S5 = 0u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Move(21, 0, ctx.S5);
        ctx.V1 = ctx.A0; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Move(3, 4, ctx.V1);
        if ((int)ctx.A0 < 0) {
            ctx.V1 = 0u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Move(3, 0, ctx.V1);
        } else {
            // 0x80170000 − 17500 is the address of the upper limit for the offset-4 value.
            ctx.A1 = 0x80170000u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(5, ctx.A1);
            var t1 = ctx.A1;
            ctx.A1 = ctx.A1 - 17500u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(5, 5, -17500, ctx.A1, t1);
            var t2 = ctx.A1;
            ctx.V0 = m.ReadU16((t2)); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lh(2, ((t2)), ctx.V0);
            var t3 = ctx.V0;
            // Shifting left 16 and arithmetic right 16 sign-extends the limit before the signed
            // compare.
            ctx.V0 = ctx.V0 << 16; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sll(2, 2, 16, ctx.V0, t3);
            var t4 = ctx.V0;
            ctx.V0 = (uint)((int)ctx.V0 >> 16); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sra(2, 2, 16, ctx.V0, t4);
            var t5 = ctx.V0;
            var t6 = ctx.A0;
            ctx.V0 = (uint)((int)t5 < (int)t6 ? 1 : 0); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Slt(2, 2, 4, ctx.V0, t5, t6);
            // Only when limit < value is the limit loaded as the result; otherwise V1 keeps the
            // original value. Example: value 400, limit 320 gives 320.
            if (ctx.V0 != 0u) {
                var t7 = ctx.A1;
                ctx.V1 = m.ReadU16((t7)); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lh(3, ((t7)), ctx.V1);
            }
        }
        var t8 = ctx.S1 + 6u;
        ctx.A1 = (uint)(short)m.ReadU16((t8)); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lh(5, ((t8)), ctx.A1);
        // The clamped offset-4 value is written back before offset 6 is processed, so the multiply
        // below reads the clamped number.
        m.WriteU16((ctx.S1 + 4u), (ushort)((ushort)ctx.V1)); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sh(3, ((ctx.S1 + 4u)), ctx.V1);
        ctx.V1 = ctx.A1; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Move(3, 5, ctx.V1);
        // Same clamp for offset 6, against the limit at 0x80170000 − 17498, with the result in A0.
        if ((int)ctx.A1 < 0) {
            ctx.A0 = 0u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Move(4, 0, ctx.A0);
        } else {
            ctx.A2 = 0x80170000u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(6, ctx.A2);
            var t9 = ctx.A2;
            ctx.A2 = ctx.A2 - 17498u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(6, 6, -17498, ctx.A2, t9);
            var t10 = ctx.A2;
            ctx.V0 = m.ReadU16((t10)); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lh(2, ((t10)), ctx.V0);
            var t11 = ctx.V0;
            ctx.V0 = ctx.V0 << 16; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sll(2, 2, 16, ctx.V0, t11);
            var t12 = ctx.V0;
            ctx.V0 = (uint)((int)ctx.V0 >> 16); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sra(2, 2, 16, ctx.V0, t12);
            var t13 = ctx.V0;
            var t14 = ctx.A1;
            ctx.V0 = (uint)((int)t13 < (int)t14 ? 1 : 0); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Slt(2, 2, 5, ctx.V0, t13, t14);
            // Defaults the result to the unclamped value before the compare decides whether to
            // replace it with the limit.
            ctx.A0 = ctx.V1; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Move(4, 3, ctx.A0);
            if (ctx.V0 != 0u) {
                var t15 = ctx.A2;
                ctx.A0 = m.ReadU16((t15)); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lh(4, ((t15)), ctx.A0);
            }
        }
        var t17 = ctx.A0;
        // Sign-extends the clamped offset-6 value for the signed multiply.
        ctx.V0 = ctx.A0 << 16; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sll(2, 4, 16, ctx.V0, t17);
        var t18 = ctx.S1 + 4u;
        // Re-reads the clamped offset-4 value from memory as a signed halfword.
        ctx.V1 = (uint)(short)m.ReadU16((t18)); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lh(3, ((t18)), ctx.V1);
        var t19 = ctx.V0;
        ctx.V0 = (uint)((int)ctx.V0 >> 16); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sra(2, 2, 16, ctx.V0, t19);
        var t20 = ctx.V1;
        var t21 = ctx.V0;
        // A 64-bit signed product split into LO and HI; only LO is used afterwards.
        long t22 = (long)(int)t20 * (int)t21;
        ctx.LO = (uint)t22; ctx.HI = (uint)(t22 >> 32); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Mult(3, 2, ctx.HI, ctx.LO, t20, t21, true);
        // Stores the clamped offset-6 value back into the record.
        m.WriteU16((ctx.S1 + 6u), (ushort)((ushort)ctx.A0)); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sh(4, ((ctx.S1 + 6u)), ctx.A0);
        ctx.V0 = ctx.LO; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Mflo(2, ctx.V0, ctx.LO);
        var t23 = ctx.V0;
        // Adds 1 so that halving rounds an odd product up.
        ctx.V0 = ctx.V0 + 1u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(2, 2, 1, ctx.V0, t23);
        var t24 = ctx.V0;
        // Adding the sign bit before the arithmetic shift makes the halving round toward zero for
        // negative values. Example: 10 × 7 = 70, plus 1 gives 71, and 71 >> 1 gives 35 words.
        ctx.V1 = ctx.V0 >> 31; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Srl(3, 2, 31, ctx.V1, t24);
        var t25 = ctx.V0;
        var t26 = ctx.V1;
        ctx.V0 = t25 + t26; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Add(2, 2, 3, ctx.V0, t25, t26);
        var t27 = ctx.V0;
        ctx.A0 = (uint)((int)ctx.V0 >> 1); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sra(4, 2, 1, ctx.A0, t27);
        // A count of zero or less skips all output and returns -1. Example: a value clamped to 0
        // gives (0 + 1) / 2 = 0.
        if ((int)ctx.A0 > 0) {
            var t28 = ctx.V0;
            // V0 still holds the doubled count, so V0 >> 5 equals count / 16. Example: 71 >> 5
            // gives 2 groups, kept in S4.
            ctx.S0 = (uint)((int)ctx.V0 >> 5); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sra(16, 2, 5, ctx.S0, t28);
            ctx.V1 = ctx.S0; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Move(3, 16, ctx.V1);
            var t30 = ctx.V1;
            ctx.V0 = ctx.V1 << 4; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sll(2, 3, 4, ctx.V0, t30);
            var t31 = ctx.A0;
            var t32 = ctx.V0;
            // S0 becomes the leftover words after the whole groups of 16. Example: 35 − 2 × 16
            // gives 3.
            ctx.S0 = t31 - t32; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sub(16, 4, 2, ctx.S0, t31, t32);
            ctx.V0 = 0x80170000u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(2, ctx.V0);
            var t33 = ctx.V0 - 17292u;
            // The global at 0x80170000 − 17292 holds a port address; reading through it gives a
            // status word whose bit 0x04000000 is tested.
            ctx.V0 = m.ReadU32((t33)); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lw(2, ((t33)), ctx.V0);
            ctx.S4 = ctx.V1; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Move(20, 3, ctx.S4);
            var t34 = ctx.V0;
            ctx.V0 = m.ReadU32((t34)); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lw(2, ((t34)), ctx.V0);
            ctx.V1 = 0x04000000u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(3, ctx.V1);
            var t35 = ctx.V0;
            var t36 = ctx.V1;
            ctx.V0 = t35 & t36; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Bitwise(2, 2, 3, ctx.V0, t35, t36);
            var aborted = false;
            ctx.A0 = 0xA0000000u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(4, ctx.A0);
            // Only when the bit is clear does the code enter the polling loop.
            if (ctx.V0 == 0u) {
                ctx.S3 = 0x04000000u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(19, ctx.S3);
                while (true) {
                    ExecutionTrace.Block(0x800E9070u);
                    // Polls pending interrupts on each pass so the busy-wait can make progress
                    // under emulation.
                    Interrupts.Poll(ctx, m);
                    // A nonzero V0 from func_800E9E38 ends the wait early, and the function
                    // returns -1.
                    ctx.RA = 0x800E9078u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Const(31, ctx.RA);
                    /* JAL 0x800E9E38 */
                    func_800E9E38(ctx, m);
                    if (ctx.V0 != 0u) {
                        ctx.V0 = 0xFFFFFFFFu; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Const(2, ctx.V0);
                        aborted = true;
                        break;
                    }
                    ctx.V0 = 0xFFFFFFFFu; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Const(2, ctx.V0);
                    ctx.V0 = 0x80170000u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(2, ctx.V0);
                    var t37 = ctx.V0 - 17292u;
                    ctx.V0 = m.ReadU32((t37)); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lw(2, ((t37)), ctx.V0);
                    var t38 = ctx.V0;
                    ctx.V0 = m.ReadU32((t38)); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lw(2, ((t38)), ctx.V0);
                    var t39 = ctx.V0;
                    var t40 = ctx.S3;
                    ctx.V0 = t39 & t40; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Bitwise(2, 2, 19, ctx.V0, t39, t40);
                    // The loop exits normally once the status bit reads set.
                    if (ctx.V0 != 0u) break;
                    // Reloads A0 because the call at the loop head may overwrite it; the command
                    // word must still be 0xA0000000 when it is written.
                    ctx.A0 = 0xA0000000u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(4, ctx.A0);
                }
                if (!aborted) {
                    ctx.A0 = 0xA0000000u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(4, ctx.A0);
                }
            }
            // The output sequence runs only if the wait was not cut short.
            if (!aborted) {
                ctx.V1 = 0x80170000u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(3, ctx.V1);
                var t41 = ctx.V1 - 17292u;
                ctx.V1 = m.ReadU32((t41)); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lw(3, ((t41)), ctx.V1);
                ctx.V0 = 0x04000000u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(2, ctx.V0);
                // Writes 0x04000000 to the port at global −17292, then 0x01000000 to the port at
                // global −17296.
                m.WriteU32((ctx.V1 + 0), ctx.V0); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sw(2, ((ctx.V1 + 0)), ctx.V0);
                ctx.V1 = 0x80170000u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(3, ctx.V1);
                var t42 = ctx.V1 - 17296u;
                ctx.V1 = m.ReadU32((t42)); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lw(3, ((t42)), ctx.V1);
                ctx.V0 = 0x01000000u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(2, ctx.V0);
                m.WriteU32((ctx.V1 + 0), ctx.V0); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sw(2, ((ctx.V1 + 0)), ctx.V0);
                ctx.V0 = 0x80170000u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(2, ctx.V0);
                var t43 = ctx.V0 - 17296u;
                ctx.V0 = m.ReadU32((t43)); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lw(2, ((t43)), ctx.V0);
                if (ctx.S5 != 0u) {
                    ctx.A0 = 0xB0000000u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(4, ctx.A0);
                }
                // Sends the command word 0xA0000000 to the port at global −17296.
                m.WriteU32((ctx.V0 + 0), ctx.A0); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sw(4, ((ctx.V0 + 0)), ctx.A0);
                ctx.V1 = 0x80170000u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(3, ctx.V1);
                var t44 = ctx.V1 - 17296u;
                ctx.V1 = m.ReadU32((t44)); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lw(3, ((t44)), ctx.V1);
                var t45 = ctx.S1;
                // The record's first word (offsets 0–3) goes to the same port, followed by its
                // second word (offsets 4–7), which holds the two clamped values.
                ctx.V0 = m.ReadU32((t45)); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lw(2, ((t45)), ctx.V0);
                m.WriteU32((ctx.V1 + 0), ctx.V0); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sw(2, ((ctx.V1 + 0)), ctx.V0);
                ctx.V1 = 0x80170000u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(3, ctx.V1);
                var t46 = ctx.V1 - 17296u;
                ctx.V1 = m.ReadU32((t46)); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lw(3, ((t46)), ctx.V1);
                var t47 = ctx.S1 + 4u;
                ctx.V0 = m.ReadU32((t47)); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lw(2, ((t47)), ctx.V0);
                var t48 = ctx.S0;
                // Decrements the leftover count first so that −1 marks the case where nothing is
                // left over. Example: 3 leftovers become 2, and the loop writes exactly 3 words.
                ctx.S0 = ctx.S0 - 1u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(16, 16, -1, ctx.S0, t48);
                m.WriteU32((ctx.V1 + 0), ctx.V0); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sw(2, ((ctx.V1 + 0)), ctx.V0);
                ctx.V0 = 0xFFFFFFFFu; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Const(2, ctx.V0);
                // With 0 leftovers, S0 is already −1 and no word is written.
                if (ctx.S0 != ctx.V0) {
                    // A0 holds −1 as the loop's end marker.
                    ctx.A0 = 0xFFFFFFFFu; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Const(4, ctx.A0);
                    do {
                        ExecutionTrace.Block(0x800E9110u);
                        Interrupts.Poll(ctx, m);
                        // Each pass reads one word at S2, advances S2 by 4, and writes the word to
                        // the port. S2 therefore ends just after the leftovers, where the first
                        // 16-word group starts.
                        var t49 = ctx.S2;
                        ctx.V1 = m.ReadU32((t49)); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lw(3, ((t49)), ctx.V1);
                        var t50 = ctx.S2;
                        ctx.S2 = ctx.S2 + 4u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(18, 18, 4, ctx.S2, t50);
                        ctx.V0 = 0x80170000u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(2, ctx.V0);
                        var t51 = ctx.V0 - 17296u;
                        ctx.V0 = m.ReadU32((t51)); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lw(2, ((t51)), ctx.V0);
                        var t52 = ctx.S0;
                        ctx.S0 = ctx.S0 - 1u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(16, 16, -1, ctx.S0, t52);
                        m.WriteU32((ctx.V0 + 0), ctx.V1); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sw(3, ((ctx.V0 + 0)), ctx.V1);
                    } while (ctx.S0 != ctx.A0);
                }
                ctx.V1 = 0x04000000u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(3, ctx.V1);
                // S4 is the group count; with no whole groups, the four register writes below are
                // skipped.
                if (ctx.S4 != 0u) {
                    ctx.V0 = 0x80170000u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(2, ctx.V0);
                    var t53 = ctx.V0 - 17292u;
                    ctx.V0 = m.ReadU32((t53)); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lw(2, ((t53)), ctx.V0);
                    var t54 = ctx.V1;
                    // Writes 0x04000002 to the port at global −17292.
                    ctx.V1 = ctx.V1 | 2u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Ori(3, 3, 2, ctx.V1, t54);
                    m.WriteU32((ctx.V0 + 0), ctx.V1); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sw(3, ((ctx.V0 + 0)), ctx.V1);
                    ctx.V0 = 0x80170000u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(2, ctx.V0);
                    var t55 = ctx.V0 - 17288u;
                    ctx.V0 = m.ReadU32((t55)); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lw(2, ((t55)), ctx.V0);
                    ctx.A0 = 0x01000000u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(4, ctx.A0);
                    // The port at global −17288 receives S2, the address of the first group.
                    m.WriteU32((ctx.V0 + 0), ctx.S2); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sw(18, ((ctx.V0 + 0)), ctx.S2);
                    var t56 = ctx.S4;
                    // Packs the group count into the high halfword and 16 into the low halfword.
                    // Example: 2 groups give 0x00020010, written to the port at global −17284.
                    ctx.V0 = ctx.S4 << 16; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sll(2, 20, 16, ctx.V0, t56);
                    ctx.V1 = 0x80170000u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(3, ctx.V1);
                    var t57 = ctx.V1 - 17284u;
                    ctx.V1 = m.ReadU32((t57)); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lw(3, ((t57)), ctx.V1);
                    var t58 = ctx.V0;
                    ctx.V0 = ctx.V0 | 16u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Ori(2, 2, 16, ctx.V0, t58);
                    m.WriteU32((ctx.V1 + 0), ctx.V0); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sw(2, ((ctx.V1 + 0)), ctx.V0);
                    ctx.V0 = 0x80170000u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(2, ctx.V0);
                    var t59 = ctx.V0 - 17280u;
                    ctx.V0 = m.ReadU32((t59)); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lw(2, ((t59)), ctx.V0);
                    var t60 = ctx.A0;
                    // 0x01000000 | 513 = 0x01000201 is written last, to the port at global −17280,
                    // after the address and count are in place.
                    ctx.A0 = ctx.A0 | 513u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Ori(4, 4, 513, ctx.A0, t60);
                    m.WriteU32((ctx.V0 + 0), ctx.A0); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sw(4, ((ctx.V0 + 0)), ctx.A0);
                }
                // A 0 in V0 marks success.
                ctx.V0 = 0u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Move(2, 0, ctx.V0);
            }
        } else {
            // On the empty-count path, S0 is still computed but only V0 = −1 matters to the
            // caller.
            var t29 = ctx.V0;
            ctx.S0 = (uint)((int)ctx.V0 >> 5); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sra(16, 2, 5, ctx.S0, t29);
            ctx.V0 = 0xFFFFFFFFu; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Const(2, ctx.V0);
        }
        // Restores RA and S0–S5 from the frame, then releases the 64 bytes. This happens on every
        // path, so callers see their saved registers unchanged.
        var t61 = ctx.SP + 56u;
        ctx.RA = m.ReadU32((t61)); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lw(31, ((t61)), ctx.RA);
        var t62 = ctx.SP + 52u;
        ctx.S5 = m.ReadU32((t62)); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lw(21, ((t62)), ctx.S5);
        var t63 = ctx.SP + 48u;
        ctx.S4 = m.ReadU32((t63)); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lw(20, ((t63)), ctx.S4);
        var t64 = ctx.SP + 44u;
        ctx.S3 = m.ReadU32((t64)); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lw(19, ((t64)), ctx.S3);
        var t65 = ctx.SP + 40u;
        ctx.S2 = m.ReadU32((t65)); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lw(18, ((t65)), ctx.S2);
        var t66 = ctx.SP + 36u;
        ctx.S1 = m.ReadU32((t66)); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lw(17, ((t66)), ctx.S1);
        var t67 = ctx.SP + 32u;
        ctx.S0 = m.ReadU32((t67)); if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lw(16, ((t67)), ctx.S0);
        var t68 = ctx.SP;
        ctx.SP = ctx.SP + 64u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(29, 29, 64, ctx.SP, t68);
    }

}
