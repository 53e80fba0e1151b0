/*
 * Advances one record in a table of records each time it is called. It finds a 172-byte record
 * through a pointer table at 0x801F1C64, indexed by the signed low half of A0 and offset by the
 * signed low half of A1. It then decrements the 32-bit counter at record offset 0x98 and uses the
 * signed step at 0x42 to decide whether, and by how much, to lower the halfword at 0x40 and two
 * halfwords read back after func_800F53A0. If the reduced pair is valid it goes to func_800F5220.
 * Otherwise func_800F5220 gets zeros and bit 0x20 of the word at 0x90 is cleared; that bit is also
 * cleared once the 0x98 counter or the 0x40 halfword is zero. Every path ends with func_800F53A0
 * given the addresses of record fields 0x78 and 0x7A, then restores the saved registers and frame.
 */
using System.Collections.Concurrent;
using System.Numerics;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
namespace Recompiled;
public static partial class Jet_Moto_main
{
    /// <summary>
    /// Prevents the JIT from inlining this routine into its callers.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800F1314(CpuContext c, IMemory m)
    {
        // The cast requires a PSMemory; any other IMemory throws InvalidCastException here, before
        // tracing or any register change.
        var mem = (PSMemory)m;
        // Records entry into this routine under its fixed address for diagnostic tracing.
        ExecutionTrace.Enter(0x800F1314u);
        // Register arithmetic relies on unchecked wraparound, so 32-bit sums, shifts and the
        // counter decrement wrap modulo 2^32 instead of throwing on overflow.
        unchecked
        {
            // Scratch copies of source operands, each taken just before a register is overwritten,
            // so the PGXP call after an operation can see both the result and the old input.
            uint t0, t1, t2, t3, t4, t5, t6, t7, t8, t9;
            t6 = c.SP ;
            // Reserves a 0x38-byte frame: offsets 0x20 to 0x34 hold the saved S0 to S4 and RA, and
            // offsets 0x10 and 0x12 serve as two halfword slots for the first func_800F53A0 call.
            c.SP = c.SP -  0x38u ;
            // Each Pgxp line mirrors the preceding operation for precision tracking, and only when
            // Pgxp.CpuTracking is on. Its leading numbers are MIPS register indices, e.g. 29 for
            // SP, 31 for RA and 16 to 20 for S0 to S4.
            if (Pgxp.CpuTracking) {PgxpCpu.Addi(29, 29, -0x38, c.SP, t6); }
            // RA and S0 to S4 are saved because this routine makes calls and keeps its own state
            // in the S registers across them; all are restored at the end.
            mem.WriteU32((c.SP +  0x34u), c.RA );
            if (Pgxp.CpuTracking) {PgxpCpu.Sw(31, c.SP +  0x34u, c.RA ); }
            mem.WriteU32((c.SP +  0x30u), c.S4 );
            if (Pgxp.CpuTracking) {PgxpCpu.Sw(20, c.SP +  0x30u, c.S4 ); }
            mem.WriteU32((c.SP +  0x2cu), c.S3 );
            if (Pgxp.CpuTracking) {PgxpCpu.Sw(19, c.SP +  0x2cu, c.S3 ); }
            mem.WriteU32((c.SP +  0x28u), c.S2 );
            if (Pgxp.CpuTracking) {PgxpCpu.Sw(18, c.SP +  0x28u, c.S2 ); }
            mem.WriteU32((c.SP +  0x24u), c.S1 );
            if (Pgxp.CpuTracking) {PgxpCpu.Sw(17, c.SP +  0x24u, c.S1 ); }
            mem.WriteU32((c.SP +  0x20u), c.S0 );
            if (Pgxp.CpuTracking) {PgxpCpu.Sw(16, c.SP +  0x20u, c.S0 ); }
            t5 = c.A1 ;
            // Shifting left then arithmetically right by 16 sign-extends the low halfword of A1
            // into A3, so 0xFFFF becomes -1. A3 is the record index.
            c.V0 = c.A1 <<  0x10;
            if (Pgxp.CpuTracking) {PgxpCpu.Sll(2, 5, 0x10, c.V0, t5); }
            t7 = c.V0 ;
            c.A3 = (uint)((int)c.V0 >> 0x10);
            if (Pgxp.CpuTracking) {PgxpCpu.Sra(7, 2, 0x10, c.A3, t7); }
            t4 = c.A3 ;
            // These steps build 44 times A3: 2*A3 + A3 = 3*A3, times 4 = 12*A3, minus A3 = 11*A3,
            // times 4 = 44*A3.
            c.V0 = c.A3 <<  0x1;
            if (Pgxp.CpuTracking) {PgxpCpu.Sll(2, 7, 0x1, c.V0, t4); }
            t0 = c.V0 ;
            t6 = c.A3 ;
            c.V0 = t0 + t6;
            if (Pgxp.CpuTracking) {PgxpCpu.Add(2, 2, 7, c.V0, t0, t6); }
            t7 = c.V0 ;
            c.V0 = c.V0 <<  0x2;
            if (Pgxp.CpuTracking) {PgxpCpu.Sll(2, 2, 0x2, c.V0, t7); }
            t3 = c.V0 ;
            t4 = c.A3 ;
            c.V0 = t3 - t4;
            if (Pgxp.CpuTracking) {PgxpCpu.Sub(2, 2, 7, c.V0, t3, t4); }
            t0 = c.V0 ;
            c.V0 = c.V0 <<  0x2;
            if (Pgxp.CpuTracking) {PgxpCpu.Sll(2, 2, 0x2, c.V0, t0); }
            t6 = c.A0 ;
            // Sign-extends the low halfword of A0 into T0, the slot index.
            c.V1 = c.A0 <<  0x10;
            if (Pgxp.CpuTracking) {PgxpCpu.Sll(3, 4, 0x10, c.V1, t6); }
            t7 = c.V1 ;
            c.T0 = (uint)((int)c.V1 >> 0x10);
            if (Pgxp.CpuTracking) {PgxpCpu.Sra(8, 3, 0x10, c.T0, t7); }
            // A2 becomes the table base 0x801F1C64 and S1 the address of slot T0, at four bytes
            // per slot; e.g. T0 = 3 gives 0x801F1C70.
            c.A2 = 0x801f0000u;
            if (Pgxp.CpuTracking) {PgxpCpu.Lui(6, c.A2); }
            t4 = c.A2 ;
            c.A2 = c.A2 +  0x1c64u;
            if (Pgxp.CpuTracking) {PgxpCpu.Addi(6, 6, 0x1c64, c.A2, t4); }
            t3 = c.T0 ;
            c.V1 = c.T0 <<  0x2;
            if (Pgxp.CpuTracking) {PgxpCpu.Sll(3, 8, 0x2, c.V1, t3); }
            t1 = c.V1 ;
            t8 = c.A2 ;
            c.S1 = t1 + t8;
            if (Pgxp.CpuTracking) {PgxpCpu.Add(17, 3, 6, c.S1, t1, t8); }
            t9 = c.V0 ;
            t4 = c.A3 ;
            // Completes the stride: 44*A3 - A3 = 43*A3, and the shift below makes S0 = 172*A3, the
            // record's byte offset; e.g. A3 = 2 gives 344 (0x158).
            c.V0 = t9 - t4;
            if (Pgxp.CpuTracking) {PgxpCpu.Sub(2, 2, 7, c.V0, t9, t4); }
            t7 = c.S1 ;
            // V1 loads the pointer held in the slot; adding S0 gives S2, the record address that
            // every later field offset is relative to.
            c.V1 = mem.ReadU32(t7 + 0x0u);
            if (Pgxp.CpuTracking) {PgxpCpu.Lw(3, t7 +  0x0u, c.V1); }
            t3 = c.V0 ;
            c.S0 = c.V0 <<  0x2;
            if (Pgxp.CpuTracking) {PgxpCpu.Sll(16, 2, 0x2, c.S0, t3); }
            // The original A0 and A1 are kept in S4 and S3 because the argument registers are
            // reused for calls; later paths rebuild the key and the record address from them.
            c.S4 = c.A0 ;
            if (Pgxp.CpuTracking) {PgxpCpu.Move(20, 4, c.S4); }
            t0 = c.S0 ;
            t6 = c.V1 ;
            c.S2 = t0 + t6;
            if (Pgxp.CpuTracking) {PgxpCpu.Add(18, 16, 3, c.S2, t0, t6); }
            t4 = c.S2 +  0x98u;
            // Loads the 32-bit counter at 0x98 and the signed step at 0x42. The counter is
            // decremented and stored before any branch, so every call consumes one tick.
            c.V0 = mem.ReadU32(t4 + 0x0u);
            if (Pgxp.CpuTracking) {PgxpCpu.Lw(2, t4 +  0x0u, c.V0); }
            t8 = c.S2 +  0x42u;
            c.A2 = (uint)(short)mem.ReadU16(t8 + 0x0u);
            if (Pgxp.CpuTracking) {PgxpCpu.Lh(6, t8 +  0x0u, c.A2); }
            c.S3 = c.A1 ;
            if (Pgxp.CpuTracking) {PgxpCpu.Move(19, 5, c.S3); }
            t4 = c.V0 ;
            c.V0 = c.V0 -  0x1u;
            if (Pgxp.CpuTracking) {PgxpCpu.Addi(2, 2, -0x1, c.V0, t4); }
            t7 = c.S2 +  0x98u;
            mem.WriteU32(t7 + 0x0u, c.V0);
            if (Pgxp.CpuTracking) {PgxpCpu.Sw(2, c.S2 +  0x98u, c.V0); }
            // A step of zero or less skips the divisibility test and goes to the code after this
            // block, which lowers values by the step's magnitude on every call. A positive step
            // acts only on calls where the decremented counter is a multiple of it.
            if ((int)c.A2 <= 0)
            {
                c.V1 = c.A2 ;
                if (Pgxp.CpuTracking) {PgxpCpu.Move(3, 6, c.V1); }
            }
            else
            {
                c.V1 = c.A2 ;
                if (Pgxp.CpuTracking) {PgxpCpu.Move(3, 6, c.V1); }
                t3 = c.V0 ;
                t2 = c.A2 ;
                // Unsigned division of the decremented counter by the positive step; e.g. with
                // step 3, counter 9 leaves remainder 0 and continues, while counter 8 leaves 2.
                if (t2 != 0)
                {
                    c.LO = t3 / t2;
                    c.HI = t3 % t2;
                }
                if (Pgxp.CpuTracking) {PgxpCpu.Div(2, 6, c.HI, c.LO, t3, t2, false); }
                if (c.A2 == 0) { Bios.Break(c, m); }
                c.V0 = c.HI ;
                if (Pgxp.CpuTracking) {PgxpCpu.Mfhi(2, c.V0, c.HI); }
                // Any remainder means this is not a stepping tick: all updates are skipped and
                // control jumps to the final refresh, with V0 already holding A1's low half
                // shifted up 16.
                if (c.V0 != 0)
                {
                    t0 = c.S3 ;
                    c.V0 = c.S3 <<  0x10;
                    if (Pgxp.CpuTracking) {PgxpCpu.Sll(2, 19, 0x10, c.V0, t0); }
                    goto L_Finish;
                }
                t0 = c.S3 ;
                c.V0 = c.S3 <<  0x10;
                if (Pgxp.CpuTracking) {PgxpCpu.Sll(2, 19, 0x10, c.V0, t0); }
                // A halfword at 0x3E of zero or less disables stepping; control goes straight to
                // the counter check, which may clear flag 0x20.
                t6 = c.S2 +  0x3eu;
                c.V0 = (uint)(short)mem.ReadU16(t6 + 0x0u);
                if (Pgxp.CpuTracking) {PgxpCpu.Lh(2, t6 +  0x0u, c.V0); }
                if ((int)c.V0 <= 0)
                {
                    goto L_CheckTimer;
                }
                t8 = c.S2 +  0x40u;
                // Decrements the 16-bit countdown at 0x40 and stores it. Shifting left 16 exposes
                // bit 15, so a result below zero as a signed halfword (e.g. 0 becoming 0xFFFF)
                // takes the ResetOwn path.
                c.V0 = mem.ReadU16(t8 + 0x0u);
                if (Pgxp.CpuTracking) {PgxpCpu.Lh(2, t8 +  0x0u, c.V0); }
                t4 = c.V0 ;
                c.V0 = c.V0 -  0x1u;
                if (Pgxp.CpuTracking) {PgxpCpu.Addi(2, 2, -0x1, c.V0, t4); }
                t3 = c.S2 +  0x40u;
                mem.WriteU16(t3 + 0x0u, (ushort)c.V0);
                if (Pgxp.CpuTracking) {PgxpCpu.Sh(2, c.S2 +  0x40u, c.V0); }
                t2 = c.V0 ;
                c.V0 = c.V0 <<  0x10;
                if (Pgxp.CpuTracking) {PgxpCpu.Sll(2, 2, 0x10, c.V0, t2); }
                if ((int)c.V0 < 0)
                {
                    t0 = c.A3 ;
                    c.V0 = c.A3 <<  0x8;
                    if (Pgxp.CpuTracking) {PgxpCpu.Sll(2, 7, 0x8, c.V0, t0); }
                    goto L_ResetOwn;
                }
                t0 = c.A3 ;
                c.V0 = c.A3 <<  0x8;
                if (Pgxp.CpuTracking) {PgxpCpu.Sll(2, 7, 0x8, c.V0, t0); }
                // S0 becomes the key (record index << 8) | slot index; e.g. record 2 in slot 3
                // gives 0x203. It is passed along with the stack addresses SP+0x10 and SP+0x12,
                // and the halfwords at those addresses are read back after func_800F53A0 returns.
                t1 = c.V0 ;
                t2 = c.T0 ;
                c.S0 = t1 | t2;
                if (Pgxp.CpuTracking) {PgxpCpu.Bitwise(16, 2, 8, c.S0, t1, t2); }
                c.A0 = c.S0 ;
                if (Pgxp.CpuTracking) {PgxpCpu.Move(4, 16, c.A0); }
                t3 = c.SP ;
                c.A1 = c.SP +  0x10u;
                if (Pgxp.CpuTracking) {PgxpCpu.Addi(5, 29, 0x10, c.A1, t3); }
                t4 = c.SP ;
                c.A2 = c.SP +  0x12u;
                if (Pgxp.CpuTracking) {PgxpCpu.Addi(6, 29, 0x12, c.A2, t4); }
                c.RA = 0x800f13f4u;
                if (Pgxp.CpuTracking) {PgxpCpu.Const(31, c.RA); }
                func_800F53A0(c, m);
                t5 = c.SP +  0x10u;
                c.A1 = mem.ReadU16(t5 + 0x0u);
                if (Pgxp.CpuTracking) {PgxpCpu.Lh(5, t5 +  0x0u, c.A1); }
                // If either halfword is zero, one more step would take it below zero, so the slot
                // is reset instead. Otherwise each is lowered by one and both are passed on to
                // func_800F5220.
                if (c.A1 == 0)
                {
                    goto L_ResetSlot;
                }
                t6 = c.SP +  0x12u;
                c.A2 = mem.ReadU16(t6 + 0x0u);
                if (Pgxp.CpuTracking) {PgxpCpu.Lh(6, t6 +  0x0u, c.A2); }
                if (c.A2 == 0)
                {
                    c.A0 = c.S0 ;
                    if (Pgxp.CpuTracking) {PgxpCpu.Move(4, 16, c.A0); }
                    goto L_ResetSlot;
                }
                c.A0 = c.S0 ;
                if (Pgxp.CpuTracking) {PgxpCpu.Move(4, 16, c.A0); }
                t7 = c.A1 ;
                c.A1 = c.A1 -  0x1u;
                if (Pgxp.CpuTracking) {PgxpCpu.Addi(5, 5, -0x1, c.A1, t7); }
                t8 = c.A2 ;
                c.A2 = c.A2 -  0x1u;
                if (Pgxp.CpuTracking) {PgxpCpu.Addi(6, 6, -0x1, c.A2, t8); }
                goto L_Call5220;
            }

            // Reached only with a step at 0x42 of zero or less, held in V1. As in the positive
            // path, a halfword at 0x3E of zero or less skips stepping.
            t0 = c.S2 +  0x3eu;
            c.V0 = (uint)(short)mem.ReadU16(t0 + 0x0u);
            if (Pgxp.CpuTracking) {PgxpCpu.Lh(2, t0 +  0x0u, c.V0); }
            if ((int)c.V0 <= 0)
            {
                goto L_CheckTimer;
            }
            // Adds the non-positive step to the 0x40 halfword; e.g. 5 with step -2 becomes 3. Bit
            // 15 set afterwards means it went below zero, which takes ResetOwn.
            t1 = c.S2 +  0x40u;
            c.V0 = mem.ReadU16(t1 + 0x0u);
            if (Pgxp.CpuTracking) {PgxpCpu.Lh(2, t1 +  0x0u, c.V0); }
            t2 = c.V0 ;
            t3 = c.V1 ;
            c.V0 = t2 + t3;
            if (Pgxp.CpuTracking) {PgxpCpu.Add(2, 2, 3, c.V0, t2, t3); }
            mem.WriteU16(c.S2 +  0x40u, (ushort)c.V0);
            if (Pgxp.CpuTracking) {PgxpCpu.Sh(2, c.S2 +  0x40u, c.V0); }
            t4 = c.V0 ;
            c.V0 = c.V0 <<  0x10;
            if (Pgxp.CpuTracking) {PgxpCpu.Sll(2, 2, 0x10, c.V0, t4); }
            if ((int)c.V0 < 0)
            {
                t5 = c.A3 ;
                c.V0 = c.A3 <<  0x8;
                if (Pgxp.CpuTracking) {PgxpCpu.Sll(2, 7, 0x8, c.V0, t5); }
                goto L_ResetOwn;
            }
            t5 = c.A3 ;
            c.V0 = c.A3 <<  0x8;
            if (Pgxp.CpuTracking) {PgxpCpu.Sll(2, 7, 0x8, c.V0, t5); }
            t6 = c.V0 ;
            t7 = c.T0 ;
            c.S0 = t6 | t7;
            if (Pgxp.CpuTracking) {PgxpCpu.Bitwise(16, 2, 8, c.S0, t6, t7); }
            c.A0 = c.S0 ;
            if (Pgxp.CpuTracking) {PgxpCpu.Move(4, 16, c.A0); }
            t8 = c.SP ;
            c.A1 = c.SP +  0x10u;
            if (Pgxp.CpuTracking) {PgxpCpu.Addi(5, 29, 0x10, c.A1, t8); }
            t9 = c.SP ;
            c.A2 = c.SP +  0x12u;
            if (Pgxp.CpuTracking) {PgxpCpu.Addi(6, 29, 0x12, c.A2, t9); }
            c.RA = 0x800f1460u;
            if (Pgxp.CpuTracking) {PgxpCpu.Const(31, c.RA); }
            func_800F53A0(c, m);
            // The step is reloaded from 0x42 after the call and negated into A0 to give its
            // magnitude. Each fetched halfword must be at least that large; e.g. with step -2, the
            // pair 5 and 1 resets the slot because 1 < 2.
            t0 = c.S2 +  0x42u;
            c.V1 = (uint)(short)mem.ReadU16(t0 + 0x0u);
            if (Pgxp.CpuTracking) {PgxpCpu.Lh(3, t0 +  0x0u, c.V1); }
            t1 = c.SP +  0x10u;
            c.A1 = mem.ReadU16(t1 + 0x0u);
            if (Pgxp.CpuTracking) {PgxpCpu.Lh(5, t1 +  0x0u, c.A1); }
            t2 = 0u;
            t3 = c.V1 ;
            c.A0 = t2 - t3;
            if (Pgxp.CpuTracking) {PgxpCpu.Sub(4, 0, 3, c.A0, t2, t3); }
            t4 = c.A1 ;
            t5 = c.A0 ;
            c.V0 = (uint)((int)t4 < (int)t5 ? 1 : 0);
            if (Pgxp.CpuTracking) {PgxpCpu.Slt(2, 5, 4, c.V0, t4, t5); }
            if (c.V0 != 0)
            {
                goto L_ResetSlot;
            }
            t6 = c.SP +  0x12u;
            c.A2 = mem.ReadU16(t6 + 0x0u);
            if (Pgxp.CpuTracking) {PgxpCpu.Lh(6, t6 +  0x0u, c.A2); }
            t7 = c.A2 ;
            t8 = c.A0 ;
            c.V0 = (uint)((int)t7 < (int)t8 ? 1 : 0);
            if (Pgxp.CpuTracking) {PgxpCpu.Slt(2, 6, 4, c.V0, t7, t8); }
            if (c.V0 != 0)
            {
                c.A0 = c.S0 ;
                if (Pgxp.CpuTracking) {PgxpCpu.Move(4, 16, c.A0); }
                goto L_ResetSlot;
            }
            // Both values are large enough, so each is lowered by the magnitude by adding the
            // negative step; e.g. 5 and 4 with step -2 become 3 and 2.
            c.A0 = c.S0 ;
            if (Pgxp.CpuTracking) {PgxpCpu.Move(4, 16, c.A0); }
            t9 = c.A1 ;
            t0 = c.V1 ;
            c.A1 = t9 + t0;
            if (Pgxp.CpuTracking) {PgxpCpu.Add(5, 5, 3, c.A1, t9, t0); }
            t1 = c.A2 ;
            t2 = c.V1 ;
            c.A2 = t1 + t2;
            if (Pgxp.CpuTracking) {PgxpCpu.Add(6, 6, 3, c.A2, t1, t2); }

        // Shared tail of both stepping paths: func_800F5220 receives the key in A0, the two
        // reduced values in A1 and A2, and zero in A3, then control goes to the counter check.
        L_Call5220:
            c.A3 = 0u;
            if (Pgxp.CpuTracking) {PgxpCpu.Move(7, 0, c.A3); }
            c.RA = 0x800f149cu;
            if (Pgxp.CpuTracking) {PgxpCpu.Const(31, c.RA); }
            func_800F5220(c, m);
            goto L_CheckTimer;

        // Rebuilds the key from the saved originals in S3 and S4 rather than from A3 and T0, since
        // the calls above may have overwritten those registers. func_800F5220 then gets the key
        // with zeros in A1 to A3.
        L_ResetSlot:
            t0 = c.S3 ;
            c.S0 = c.S3 <<  0x10;
            if (Pgxp.CpuTracking) {PgxpCpu.Sll(16, 19, 0x10, c.S0, t0); }
            t1 = c.S0 ;
            c.S0 = (uint)((int)c.S0 >> 0x10);
            if (Pgxp.CpuTracking) {PgxpCpu.Sra(16, 16, 0x10, c.S0, t1); }
            t2 = c.S0 ;
            c.A0 = c.S0 <<  0x8;
            if (Pgxp.CpuTracking) {PgxpCpu.Sll(4, 16, 0x8, c.A0, t2); }
            t3 = c.S4 ;
            c.S1 = c.S4 <<  0x10;
            if (Pgxp.CpuTracking) {PgxpCpu.Sll(17, 20, 0x10, c.S1, t3); }
            t4 = c.S1 ;
            c.S1 = (uint)((int)c.S1 >> 0x10);
            if (Pgxp.CpuTracking) {PgxpCpu.Sra(17, 17, 0x10, c.S1, t4); }
            t5 = c.A0 ;
            t6 = c.S1 ;
            c.A0 = t5 | t6;
            if (Pgxp.CpuTracking) {PgxpCpu.Bitwise(4, 4, 17, c.A0, t5, t6); }
            c.A1 = 0u;
            if (Pgxp.CpuTracking) {PgxpCpu.Move(5, 0, c.A1); }
            c.A2 = 0u;
            if (Pgxp.CpuTracking) {PgxpCpu.Move(6, 0, c.A2); }
            c.A3 = 0u;
            if (Pgxp.CpuTracking) {PgxpCpu.Move(7, 0, c.A3); }
            c.RA = 0x800f14ccu;
            if (Pgxp.CpuTracking) {PgxpCpu.Const(31, c.RA); }
            func_800F5220(c, m);
            // Rederives the same record address held in S2, from the saved arguments, the 172-byte
            // stride and the 0x801F1C64 slot table. It then clears bit 0x20 of the word at offset
            // 0x90 with mask 0xFFFFFFDF, keeping every other bit.
            t7 = c.S0 ;
            c.V0 = c.S0 <<  0x1;
            if (Pgxp.CpuTracking) {PgxpCpu.Sll(2, 16, 0x1, c.V0, t7); }
            t8 = c.V0 ;
            t9 = c.S0 ;
            c.V0 = t8 + t9;
            if (Pgxp.CpuTracking) {PgxpCpu.Add(2, 2, 16, c.V0, t8, t9); }
            t0 = c.V0 ;
            c.V0 = c.V0 <<  0x2;
            if (Pgxp.CpuTracking) {PgxpCpu.Sll(2, 2, 0x2, c.V0, t0); }
            t1 = c.V0 ;
            t2 = c.S0 ;
            c.V0 = t1 - t2;
            if (Pgxp.CpuTracking) {PgxpCpu.Sub(2, 2, 16, c.V0, t1, t2); }
            t3 = c.V0 ;
            c.V0 = c.V0 <<  0x2;
            if (Pgxp.CpuTracking) {PgxpCpu.Sll(2, 2, 0x2, c.V0, t3); }
            t4 = c.S1 ;
            c.S1 = c.S1 <<  0x2;
            if (Pgxp.CpuTracking) {PgxpCpu.Sll(17, 17, 0x2, c.S1, t4); }
            c.At = 0x801f0000u;
            if (Pgxp.CpuTracking) {PgxpCpu.Lui(1, c.At); }
            t5 = c.At ;
            c.At = c.At +  0x1c64u;
            if (Pgxp.CpuTracking) {PgxpCpu.Addi(1, 1, 0x1c64, c.At, t5); }
            t6 = c.At ;
            t7 = c.S1 ;
            c.At = t6 + t7;
            if (Pgxp.CpuTracking) {PgxpCpu.Add(1, 1, 17, c.At, t6, t7); }
            t8 = c.At ;
            c.V1 = mem.ReadU32(t8 + 0x0u);
            if (Pgxp.CpuTracking) {PgxpCpu.Lw(3, t8 +  0x0u, c.V1); }
            t9 = c.V0 ;
            t0 = c.S0 ;
            c.V0 = t9 - t0;
            if (Pgxp.CpuTracking) {PgxpCpu.Sub(2, 2, 16, c.V0, t9, t0); }
            t1 = c.V0 ;
            c.V0 = c.V0 <<  0x2;
            if (Pgxp.CpuTracking) {PgxpCpu.Sll(2, 2, 0x2, c.V0, t1); }
            t2 = c.V0 ;
            t3 = c.V1 ;
            c.V0 = t2 + t3;
            if (Pgxp.CpuTracking) {PgxpCpu.Add(2, 2, 3, c.V0, t2, t3); }
            t4 = c.V0 +  0x90u;
            c.V1 = mem.ReadU32(t4 + 0x0u);
            if (Pgxp.CpuTracking) {PgxpCpu.Lw(3, t4 +  0x0u, c.V1); }
            c.A0 = 0xffffffdfu;
            if (Pgxp.CpuTracking) {PgxpCpu.Const(4, c.A0); }
            t5 = c.V1 ;
            t6 = c.A0 ;
            c.V1 = t5 & t6;
            if (Pgxp.CpuTracking) {PgxpCpu.Bitwise(3, 3, 4, c.V1, t5, t6); }
            mem.WriteU32(c.V0 +  0x90u, c.V1);
            if (Pgxp.CpuTracking) {PgxpCpu.Sw(3, c.V0 +  0x90u, c.V1); }
            goto L_CheckTimer;

        // Reached before any call on its paths, so A3 and T0 still hold the sign-extended record
        // and slot indices from entry. The key and zero arguments go to func_800F5220.
        L_ResetOwn:
            t0 = c.A3 ;
            c.A0 = c.A3 <<  0x8;
            if (Pgxp.CpuTracking) {PgxpCpu.Sll(4, 7, 0x8, c.A0, t0); }
            t1 = c.A0 ;
            t2 = c.T0 ;
            c.A0 = t1 | t2;
            if (Pgxp.CpuTracking) {PgxpCpu.Bitwise(4, 4, 8, c.A0, t1, t2); }
            c.A1 = 0u;
            if (Pgxp.CpuTracking) {PgxpCpu.Move(5, 0, c.A1); }
            c.A2 = 0u;
            if (Pgxp.CpuTracking) {PgxpCpu.Move(6, 0, c.A2); }
            c.A3 = 0u;
            if (Pgxp.CpuTracking) {PgxpCpu.Move(7, 0, c.A3); }
            c.RA = 0x800f152cu;
            if (Pgxp.CpuTracking) {PgxpCpu.Const(31, c.RA); }
            func_800F5220(c, m);
            // After the call, S1 still addresses the table slot and S0 still holds 172 times the
            // record index, since S registers are preserved across calls, as this routine does for
            // its own callers. Their sum is the record, whose bit 0x20 at 0x90 is cleared.
            t3 = c.S1 ;
            c.V1 = mem.ReadU32(t3 + 0x0u);
            if (Pgxp.CpuTracking) {PgxpCpu.Lw(3, t3 +  0x0u, c.V1); }
            t4 = c.S0 ;
            t5 = c.V1 ;
            c.V1 = t4 + t5;
            if (Pgxp.CpuTracking) {PgxpCpu.Add(3, 16, 3, c.V1, t4, t5); }
            t6 = c.V1 +  0x90u;
            c.V0 = mem.ReadU32(t6 + 0x0u);
            if (Pgxp.CpuTracking) {PgxpCpu.Lw(2, t6 +  0x0u, c.V0); }
            c.A0 = 0xffffffdfu;
            if (Pgxp.CpuTracking) {PgxpCpu.Const(4, c.A0); }
            t7 = c.V0 ;
            t8 = c.A0 ;
            c.V0 = t7 & t8;
            if (Pgxp.CpuTracking) {PgxpCpu.Bitwise(2, 2, 4, c.V0, t7, t8); }
            mem.WriteU32(c.V1 +  0x90u, c.V0);
            if (Pgxp.CpuTracking) {PgxpCpu.Sw(2, c.V1 +  0x90u, c.V0); }

        // If the 0x98 counter has reached zero, or the 0x40 halfword is zero, bit 0x20 at offset
        // 0x90 is cleared; otherwise control jumps to the final refresh.
        L_CheckTimer:
            t0 = c.S2 +  0x98u;
            c.V0 = mem.ReadU32(t0 + 0x0u);
            if (Pgxp.CpuTracking) {PgxpCpu.Lw(2, t0 +  0x0u, c.V0); }
            if (c.V0 == 0)
            {
                t1 = c.S3 ;
                c.A0 = c.S3 <<  0x10;
                if (Pgxp.CpuTracking) {PgxpCpu.Sll(4, 19, 0x10, c.A0, t1); }
            }
            else
            {
                t1 = c.S3 ;
                c.A0 = c.S3 <<  0x10;
                if (Pgxp.CpuTracking) {PgxpCpu.Sll(4, 19, 0x10, c.A0, t1); }
                t2 = c.S2 +  0x40u;
                c.V0 = (uint)(short)mem.ReadU16(t2 + 0x0u);
                if (Pgxp.CpuTracking) {PgxpCpu.Lh(2, t2 +  0x0u, c.V0); }
                if (c.V0 != 0)
                {
                    t3 = c.S3 ;
                    c.V0 = c.S3 <<  0x10;
                    if (Pgxp.CpuTracking) {PgxpCpu.Sll(2, 19, 0x10, c.V0, t3); }
                    goto L_Finish;
                }
                t3 = c.S3 ;
                c.V0 = c.S3 <<  0x10;
                if (Pgxp.CpuTracking) {PgxpCpu.Sll(2, 19, 0x10, c.V0, t3); }
            }
            // Recomputes the record address as on entry. Shifting S4 left 16 and then
            // arithmetically right 14 yields the sign-extended slot index already multiplied by 4.
            t4 = c.A0 ;
            c.A0 = (uint)((int)c.A0 >> 0x10);
            if (Pgxp.CpuTracking) {PgxpCpu.Sra(4, 4, 0x10, c.A0, t4); }
            t5 = c.A0 ;
            c.V0 = c.A0 <<  0x1;
            if (Pgxp.CpuTracking) {PgxpCpu.Sll(2, 4, 0x1, c.V0, t5); }
            t6 = c.V0 ;
            t7 = c.A0 ;
            c.V0 = t6 + t7;
            if (Pgxp.CpuTracking) {PgxpCpu.Add(2, 2, 4, c.V0, t6, t7); }
            t8 = c.V0 ;
            c.V0 = c.V0 <<  0x2;
            if (Pgxp.CpuTracking) {PgxpCpu.Sll(2, 2, 0x2, c.V0, t8); }
            t9 = c.V0 ;
            t0 = c.A0 ;
            c.V0 = t9 - t0;
            if (Pgxp.CpuTracking) {PgxpCpu.Sub(2, 2, 4, c.V0, t9, t0); }
            t1 = c.V0 ;
            c.V0 = c.V0 <<  0x2;
            if (Pgxp.CpuTracking) {PgxpCpu.Sll(2, 2, 0x2, c.V0, t1); }
            t2 = c.S4 ;
            c.V1 = c.S4 <<  0x10;
            if (Pgxp.CpuTracking) {PgxpCpu.Sll(3, 20, 0x10, c.V1, t2); }
            t3 = c.V1 ;
            c.V1 = (uint)((int)c.V1 >> 0xe);
            if (Pgxp.CpuTracking) {PgxpCpu.Sra(3, 3, 0xe, c.V1, t3); }
            c.At = 0x801f0000u;
            if (Pgxp.CpuTracking) {PgxpCpu.Lui(1, c.At); }
            t4 = c.At ;
            c.At = c.At +  0x1c64u;
            if (Pgxp.CpuTracking) {PgxpCpu.Addi(1, 1, 0x1c64, c.At, t4); }
            t5 = c.At ;
            t6 = c.V1 ;
            c.At = t5 + t6;
            if (Pgxp.CpuTracking) {PgxpCpu.Add(1, 1, 3, c.At, t5, t6); }
            t7 = c.At ;
            c.V1 = mem.ReadU32(t7 + 0x0u);
            if (Pgxp.CpuTracking) {PgxpCpu.Lw(3, t7 +  0x0u, c.V1); }
            t8 = c.V0 ;
            t9 = c.A0 ;
            c.V0 = t8 - t9;
            if (Pgxp.CpuTracking) {PgxpCpu.Sub(2, 2, 4, c.V0, t8, t9); }
            t0 = c.V0 ;
            c.V0 = c.V0 <<  0x2;
            if (Pgxp.CpuTracking) {PgxpCpu.Sll(2, 2, 0x2, c.V0, t0); }
            t1 = c.V0 ;
            t2 = c.V1 ;
            c.V0 = t1 + t2;
            if (Pgxp.CpuTracking) {PgxpCpu.Add(2, 2, 3, c.V0, t1, t2); }
            t3 = c.V0 +  0x90u;
            c.V1 = mem.ReadU32(t3 + 0x0u);
            if (Pgxp.CpuTracking) {PgxpCpu.Lw(3, t3 +  0x0u, c.V1); }
            // Clears only bit 0x20 of the word at 0x90, then prepares V0 from S3 for the final
            // step.
            c.A0 = 0xffffffdfu;
            if (Pgxp.CpuTracking) {PgxpCpu.Const(4, c.A0); }
            t4 = c.V1 ;
            t5 = c.A0 ;
            c.V1 = t4 & t5;
            if (Pgxp.CpuTracking) {PgxpCpu.Bitwise(3, 3, 4, c.V1, t4, t5); }
            mem.WriteU32(c.V0 +  0x90u, c.V1);
            if (Pgxp.CpuTracking) {PgxpCpu.Sw(3, c.V0 +  0x90u, c.V1); }
            t6 = c.S3 ;
            c.V0 = c.S3 <<  0x10;
            if (Pgxp.CpuTracking) {PgxpCpu.Sll(2, 19, 0x10, c.V0, t6); }

        // Shifting S3's low half up 16 and arithmetically back 8 gives the sign-extended record
        // index times 256. ORed with the sign-extended slot index, this forms the same key used
        // above; e.g. record 2 in slot 3 gives 0x203.
        L_Finish:
            t0 = c.V0 ;
            c.V0 = (uint)((int)c.V0 >> 0x8);
            if (Pgxp.CpuTracking) {PgxpCpu.Sra(2, 2, 0x8, c.V0, t0); }
            t1 = c.S4 ;
            c.A0 = c.S4 <<  0x10;
            if (Pgxp.CpuTracking) {PgxpCpu.Sll(4, 20, 0x10, c.A0, t1); }
            t2 = c.A0 ;
            c.A0 = (uint)((int)c.A0 >> 0x10);
            if (Pgxp.CpuTracking) {PgxpCpu.Sra(4, 4, 0x10, c.A0, t2); }
            t3 = c.V0 ;
            t4 = c.A0 ;
            c.A0 = t3 | t4;
            if (Pgxp.CpuTracking) {PgxpCpu.Bitwise(4, 2, 4, c.A0, t3, t4); }
            // The final func_800F53A0 call receives the key and the addresses of record fields
            // 0x78 and 0x7A, in the same form the first call used for its stack slots. Every path
            // reaches it, including non-stepping ticks.
            t5 = c.S2 ;
            c.A1 = c.S2 +  0x78u;
            if (Pgxp.CpuTracking) {PgxpCpu.Addi(5, 18, 0x78, c.A1, t5); }
            t6 = c.S2 ;
            c.A2 = c.S2 +  0x7au;
            if (Pgxp.CpuTracking) {PgxpCpu.Addi(6, 18, 0x7a, c.A2, t6); }
            c.RA = 0x800f15d4u;
            if (Pgxp.CpuTracking) {PgxpCpu.Const(31, c.RA); }
            func_800F53A0(c, m);
            // Restores RA and S4 to S0 from the frame and releases the 0x38 bytes, so the caller
            // sees its S registers and SP unchanged; V0 stays as the last call left it.
            t7 = c.SP +  0x34u;
            c.RA = mem.ReadU32(t7 + 0x0u);
            if (Pgxp.CpuTracking) {PgxpCpu.Lw(31, t7 +  0x0u, c.RA); }
            t8 = c.SP +  0x30u;
            c.S4 = mem.ReadU32(t8 + 0x0u);
            if (Pgxp.CpuTracking) {PgxpCpu.Lw(20, t8 +  0x0u, c.S4); }
            t9 = c.SP +  0x2cu;
            c.S3 = mem.ReadU32(t9 + 0x0u);
            if (Pgxp.CpuTracking) {PgxpCpu.Lw(19, t9 +  0x0u, c.S3); }
            t0 = c.SP +  0x28u;
            c.S2 = mem.ReadU32(t0 + 0x0u);
            if (Pgxp.CpuTracking) {PgxpCpu.Lw(18, t0 +  0x0u, c.S2); }
            t1 = c.SP +  0x24u;
            c.S1 = mem.ReadU32(t1 + 0x0u);
            if (Pgxp.CpuTracking) {PgxpCpu.Lw(17, t1 +  0x0u, c.S1); }
            t2 = c.SP +  0x20u;
            c.S0 = mem.ReadU32(t2 + 0x0u);
            if (Pgxp.CpuTracking) {PgxpCpu.Lw(16, t2 +  0x0u, c.S0); }
            t3 = c.SP ;
            c.SP = c.SP +  0x38u;
            if (Pgxp.CpuTracking) {PgxpCpu.Addi(29, 29, 0x38, c.SP, t3); }
        }
    }
}
