/*
 * Updates three signed 32-bit values in the structure that A0 points to: the words at +208, +204
 * and +212. The flags word at +196 decides how each one moves, using the step at +216 for the
 * first two values and the step at +220 for the third. When a bit is set, the value is pushed up
 * or down by its step and clamped to the upper bound at +224 or the lower bound at +228. For the
 * +204 value, bits 0x1 and 0x4 instead steer it toward the targets at +236 and +232, and bits 0x2
 * and 0x8 take priority over them. When none of an axis's bits are set, a nonzero value goes to
 * StepTowardZero, which shares the caller's CpuContext and expects V1 to already hold that value.
 * When Pgxp.CpuTracking is on, every load, store and arithmetic step is mirrored to PgxpCpu, using
 * MIPS register numbers: 2 for V0, 3 for V1, 5 for A1, 29 for SP and 0 for the zero register.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Runs the three axes in a fixed order (+208, then +204, then +212) inside a 16-byte stack
        /// frame. It leaves V0, V1 and A1 holding whatever the last step put in them, and SP is
        /// back at its entry value on return. All comparisons cast the uint registers to int, so
        /// the values, steps and bounds are treated as signed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801315E8(CpuContext c, IMemory m)
        {
            // The cast to PSMemory is needed because StepTowardZero takes PSMemory; a different
            // IMemory implementation would make this explicit cast throw. ExecutionTrace records
            // entry to this routine by its address.
            var mem = (PSMemory)m; ExecutionTrace.Enter(0x801315E8u); uint a = 0u;
            uint lhs, rhs;
            // The word at A0+196 is the control flags word, and every later branch tests bits of
            // it. It is re-read before each test rather than cached, so every decision uses the
            // value straight from memory.
            a = c.A0 + 196u;
            c.V0 = mem.ReadU32(a);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(2, a, c.V0);
            uint a0 = c.V0;
            // Bits 0x10 and 0x20 control the +208 value. If neither bit is set, V0 ends up 0, and
            // the else branch below relies on that zero.
            c.V0 = c.V0 & 48u;
            if (Pgxp.CpuTracking)
                PgxpCpu.Andi(2, 2, (ushort)0x30, c.V0, a0);
            {
                // Opens a 16-byte frame. [SP] receives a copy of each newly computed value, and
                // [SP+8] receives the doubled step on the 0x80 path. The frame is released at the
                // end of the method.
                uint aV0 = c.SP;
                c.SP = c.SP - 16u;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Addi(29, 29, -16, c.SP, aV0);
            }
            if (c.V0 != 0u)
            {
                a = c.A0 + 196u;
                c.V0 = mem.ReadU32(a);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Lw(2, a, c.V0);
                lhs = c.V0;
                c.V0 = c.V0 & 16u;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Andi(2, 2, (ushort)0x10, c.V0, lhs);
                // With bit 0x10 set, the +208 value is increased by the step at +216. This runs
                // before the 0x20 test, so when both bits are set, the value is first raised and
                // clamped, then lowered and clamped.
                if (c.V0 != 0u)
                {
                    a = c.A0 + 208u;
                    c.V0 = mem.ReadU32(a);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(2, a, c.V0);
                    a = c.A0 + 216u;
                    c.V1 = mem.ReadU32(a);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(3, a, c.V1);
                    lhs = c.V0;
                    rhs = c.V1;
                    // Example: value 100, step 30 gives 130.
                    c.V0 = lhs + rhs;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
                    // The sum goes both to the stack slot and back to +208; the clamp below then
                    // compares the stored word.
                    mem.WriteU32(c.SP, c.V0);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sw(2, c.SP, c.V0);
                    mem.WriteU32(c.A0 + 208u, c.V0);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sw(2, c.A0 + 208u, c.V0);
                    a = c.A0 + 208u;
                    c.V1 = mem.ReadU32(a);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(3, a, c.V1);
                    a = c.A0 + 224u;
                    c.V0 = mem.ReadU32(a);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(2, a, c.V0);
                    lhs = c.V0;
                    rhs = c.V1;
                    // Sets V0 to 1 when the upper bound at +224 is below the new value. Example:
                    // with a bound of 120, 130 is clamped to 120. A value equal to the bound is
                    // left alone.
                    c.V0 = (uint)((int)lhs < (int)rhs ? 1 : 0);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Slt(2, 2, 3, c.V0, lhs, rhs);
                    if (c.V0 != 0u)
                    {
                        a = c.A0 + 224u;
                        c.V0 = mem.ReadU32(a);
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Lw(2, a, c.V0);
                        mem.WriteU32(c.A0 + 208u, c.V0);
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Sw(2, c.A0 + 208u, c.V0);
                    }
                }
                // The flags are re-read so the 0x20 test is independent of the 0x10 result.
                // Example with both bits set, value 100, step 30 and upper bound 120: the add
                // gives 130, which is clamped to 120, and the subtract then gives 90.
                a = c.A0 + 196u;
                c.V0 = mem.ReadU32(a);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Lw(2, a, c.V0);
                lhs = c.V0;
                c.V0 = c.V0 & 32u;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Andi(2, 2, (ushort)0x20, c.V0, lhs);
                // With bit 0x20 set, the +208 value is decreased by the same step at +216.
                if (c.V0 != 0u)
                {
                    a = c.A0 + 208u;
                    c.V0 = mem.ReadU32(a);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(2, a, c.V0);
                    a = c.A0 + 216u;
                    c.V1 = mem.ReadU32(a);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(3, a, c.V1);
                    lhs = c.V0;
                    rhs = c.V1;
                    // Example: value 10, step 30 gives -20.
                    c.V0 = lhs - rhs;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sub(2, 2, 3, c.V0, lhs, rhs);
                    mem.WriteU32(c.SP, c.V0);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sw(2, c.SP, c.V0);
                    mem.WriteU32(c.A0 + 208u, c.V0);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sw(2, c.A0 + 208u, c.V0);
                    a = c.A0 + 208u;
                    c.V0 = mem.ReadU32(a);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(2, a, c.V0);
                    a = c.A0 + 228u;
                    c.V1 = mem.ReadU32(a);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(3, a, c.V1);
                    lhs = c.V0;
                    rhs = c.V1;
                    // Sets V0 to 1 when the new value is below the lower bound at +228. Example:
                    // with a bound of -15, -20 is raised to -15.
                    c.V0 = (uint)((int)lhs < (int)rhs ? 1 : 0);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Slt(2, 2, 3, c.V0, lhs, rhs);
                    if (c.V0 != 0u)
                    {
                        a = c.A0 + 228u;
                        c.V0 = mem.ReadU32(a);
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Lw(2, a, c.V0);
                        mem.WriteU32(c.A0 + 208u, c.V0);
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Sw(2, c.A0 + 208u, c.V0);
                    }
                }
            }
            else
            {
                // Neither 0x10 nor 0x20 is set, so V1 is loaded with the +208 value, as
                // StepTowardZero expects.
                a = c.A0 + 208u;
                c.V1 = mem.ReadU32(a);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Lw(3, a, c.V1);
                lhs = c.V0;
                rhs = c.V1;
                // V0 is still 0 from the masked flags, so this computes 0 < value. A positive
                // value takes the subtracting path, a negative one takes the adding path, and a
                // zero value is not written at all.
                c.V0 = (uint)((int)lhs < (int)rhs ? 1 : 0);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Slt(2, 2, 3, c.V0, lhs, rhs);
                if (c.V0 != 0u)
                    StepTowardZero(c, mem, c.A0 + 208u, c.A0 + 216u, true);
                else if ((int)c.V1 < 0)
                    StepTowardZero(c, mem, c.A0 + 208u, c.A0 + 216u, false);
            }

            // The +204 value is controlled by two pairs of bits: 0x2 and 0x8 first, then 0x1 and
            // 0x4.
            a = c.A0 + 196u;
            c.V1 = mem.ReadU32(a);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(3, a, c.V1);
            a = c.A0 + 196u;
            c.V0 = mem.ReadU32(a);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(2, a, c.V0);
            uint aV07 = c.V1;
            c.V1 = c.V1 & 2u;
            if (Pgxp.CpuTracking)
                PgxpCpu.Andi(3, 3, (ushort)0x2, c.V1, aV07);
            uint aV08 = c.V0;
            c.V0 = c.V0 & 8u;
            if (Pgxp.CpuTracking)
                PgxpCpu.Andi(2, 2, (ushort)0x8, c.V0, aV08);
            // The masked results are 0 or 2 and 0 or 8, so they are unequal whenever at least one
            // of bits 0x2 and 0x8 is set. They are equal only when both bits are clear.
            if (c.V1 != c.V0)
            {
                a = c.A0 + 196u;
                c.V0 = mem.ReadU32(a);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Lw(2, a, c.V0);
                lhs = c.V0;
                c.V0 = c.V0 & 8u;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Andi(2, 2, (ushort)0x8, c.V0, lhs);
                // Bit 0x8 wins over 0x2. The +204 value is raised by the step at +216, the same
                // step the +208 value uses.
                if (c.V0 != 0u)
                {
                    a = c.A0 + 204u;
                    c.V0 = mem.ReadU32(a);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(2, a, c.V0);
                    a = c.A0 + 216u;
                    c.V1 = mem.ReadU32(a);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(3, a, c.V1);
                    lhs = c.V0;
                    rhs = c.V1;
                    c.V0 = lhs + rhs;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
                    mem.WriteU32(c.SP, c.V0);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sw(2, c.SP, c.V0);
                    mem.WriteU32(c.A0 + 204u, c.V0);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sw(2, c.A0 + 204u, c.V0);
                    a = c.A0 + 204u;
                    c.V1 = mem.ReadU32(a);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(3, a, c.V1);
                    a = c.A0 + 224u;
                    c.V0 = mem.ReadU32(a);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(2, a, c.V0);
                    lhs = c.V0;
                    rhs = c.V1;
                    // Sets V0 to 1 when the upper bound at +224 is below the new value, and in
                    // that case the value is clamped to +224.
                    c.V0 = (uint)((int)lhs < (int)rhs ? 1 : 0);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Slt(2, 2, 3, c.V0, lhs, rhs);
                    if (c.V0 != 0u)
                    {
                        a = c.A0 + 224u;
                        c.V0 = mem.ReadU32(a);
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Lw(2, a, c.V0);
                        mem.WriteU32(c.A0 + 204u, c.V0);
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Sw(2, c.A0 + 204u, c.V0);
                    }
                }
                else
                {
                    // Here only bit 0x2 is set, so the +204 value is lowered by the step at +216.
                    a = c.A0 + 204u;
                    c.V0 = mem.ReadU32(a);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(2, a, c.V0);
                    a = c.A0 + 216u;
                    c.V1 = mem.ReadU32(a);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(3, a, c.V1);
                    lhs = c.V0;
                    rhs = c.V1;
                    c.V0 = lhs - rhs;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sub(2, 2, 3, c.V0, lhs, rhs);
                    mem.WriteU32(c.SP, c.V0);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sw(2, c.SP, c.V0);
                    mem.WriteU32(c.A0 + 204u, c.V0);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sw(2, c.A0 + 204u, c.V0);
                    a = c.A0 + 204u;
                    c.V0 = mem.ReadU32(a);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(2, a, c.V0);
                    a = c.A0 + 228u;
                    c.V1 = mem.ReadU32(a);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(3, a, c.V1);
                    lhs = c.V0;
                    rhs = c.V1;
                    // If the lowered value fell below the bound at +228, it is raised back to that
                    // bound.
                    c.V0 = (uint)((int)lhs < (int)rhs ? 1 : 0);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Slt(2, 2, 3, c.V0, lhs, rhs);
                    if (c.V0 != 0u)
                    {
                        a = c.A0 + 228u;
                        c.V0 = mem.ReadU32(a);
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Lw(2, a, c.V0);
                        mem.WriteU32(c.A0 + 204u, c.V0);
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Sw(2, c.A0 + 204u, c.V0);
                    }
                }
            }
            else
            {
                // Reached only when bits 0x2 and 0x8 are both clear. Bits 0x1 and 0x4 are compared
                // the same way: they differ unless both are clear.
                a = c.A0 + 196u;
                c.V1 = mem.ReadU32(a);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Lw(3, a, c.V1);
                a = c.A0 + 196u;
                c.V0 = mem.ReadU32(a);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Lw(2, a, c.V0);
                uint aV014 = c.V1;
                c.V1 = c.V1 & 1u;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Andi(3, 3, (ushort)0x1, c.V1, aV014);
                uint aV015 = c.V0;
                c.V0 = c.V0 & 4u;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Andi(2, 2, (ushort)0x4, c.V0, aV015);
                if (c.V1 != c.V0)
                {
                    a = c.A0 + 196u;
                    c.V0 = mem.ReadU32(a);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(2, a, c.V0);
                    lhs = c.V0;
                    c.V0 = c.V0 & 4u;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Andi(2, 2, (ushort)0x4, c.V0, lhs);
                    // With bit 0x4 set, the +204 value is moved one step toward the target at
                    // +232, from either side, without passing the target.
                    if (c.V0 != 0u)
                    {
                        a = c.A0 + 204u;
                        c.V1 = mem.ReadU32(a);
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Lw(3, a, c.V1);
                        a = c.A0 + 232u;
                        c.A1 = mem.ReadU32(a);
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Lw(5, a, c.A1);
                        lhs = c.V1;
                        rhs = c.A1;
                        c.V0 = (uint)((int)lhs < (int)rhs ? 1 : 0);
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Slt(2, 3, 5, c.V0, lhs, rhs);
                        // V0 is 0 when the value is at or above the target. Equal values give V0 =
                        // 0 at the next comparison, so the write at the end is skipped and the
                        // value stays put.
                        if (c.V0 == 0u)
                        {
                            lhs = c.A1;
                            rhs = c.V1;
                            c.V0 = (uint)((int)lhs < (int)rhs ? 1 : 0);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Slt(2, 5, 3, c.V0, lhs, rhs);
                            // The value is above the target, so the step is subtracted. Example:
                            // value 100, target 40, step 25 gives 75, which is still above 40 and
                            // is kept.
                            if (c.V0 != 0u)
                            {
                                a = c.A0 + 216u;
                                c.V0 = mem.ReadU32(a);
                                if (Pgxp.CpuTracking)
                                    PgxpCpu.Lw(2, a, c.V0);
                                lhs = c.V1;
                                rhs = c.V0;
                                c.V0 = lhs - rhs;
                                if (Pgxp.CpuTracking)
                                    PgxpCpu.Sub(2, 3, 2, c.V0, lhs, rhs);
                                mem.WriteU32(c.SP, c.V0);
                                if (Pgxp.CpuTracking)
                                    PgxpCpu.Sw(2, c.SP, c.V0);
                                mem.WriteU32(c.A0 + 204u, c.V0);
                                if (Pgxp.CpuTracking)
                                    PgxpCpu.Sw(2, c.A0 + 204u, c.V0);
                                a = c.A0 + 204u;
                                c.V0 = mem.ReadU32(a);
                                if (Pgxp.CpuTracking)
                                    PgxpCpu.Lw(2, a, c.V0);
                                a = c.A0 + 232u;
                                c.V1 = mem.ReadU32(a);
                                if (Pgxp.CpuTracking)
                                    PgxpCpu.Lw(3, a, c.V1);
                                lhs = c.V0;
                                rhs = c.V1;
                                // V0 is 1 when the new value dropped below the target. Example: 50
                                // - 25 = 25 < 40, so the value snaps to 40 below.
                                c.V0 = (uint)((int)lhs < (int)rhs ? 1 : 0);
                                if (Pgxp.CpuTracking)
                                    PgxpCpu.Slt(2, 2, 3, c.V0, lhs, rhs);
                            }
                        }
                        else
                        {
                            lhs = c.A1;
                            rhs = c.V1;
                            c.V0 = (uint)((int)lhs < (int)rhs ? 1 : 0);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Slt(2, 5, 3, c.V0, lhs, rhs);
                            a = c.A0 + 216u;
                            // The value is below the target, so the step is added. The V0
                            // overwrite here discards the earlier comparison result.
                            c.V0 = mem.ReadU32(a);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(2, a, c.V0);
                            lhs = c.V1;
                            rhs = c.V0;
                            c.V0 = lhs + rhs;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Add(2, 3, 2, c.V0, lhs, rhs);
                            mem.WriteU32(c.SP, c.V0);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sw(2, c.SP, c.V0);
                            mem.WriteU32(c.A0 + 204u, c.V0);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sw(2, c.A0 + 204u, c.V0);
                            a = c.A0 + 204u;
                            c.V1 = mem.ReadU32(a);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(3, a, c.V1);
                            a = c.A0 + 232u;
                            c.V0 = mem.ReadU32(a);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(2, a, c.V0);
                            lhs = c.V0;
                            rhs = c.V1;
                            // V0 is 1 when the target is below the raised value, meaning the step
                            // went past the target.
                            c.V0 = (uint)((int)lhs < (int)rhs ? 1 : 0);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Slt(2, 2, 3, c.V0, lhs, rhs);
                        }
                        // Shared by both directions: an overshoot in either direction replaces the
                        // +204 value with the target at +232.
                        if (c.V0 != 0u)
                        {
                            a = c.A0 + 232u;
                            c.V0 = mem.ReadU32(a);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(2, a, c.V0);
                            mem.WriteU32(c.A0 + 204u, c.V0);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sw(2, c.A0 + 204u, c.V0);
                        }
                    }
                    else
                    {
                        // Only bit 0x1 is set, so the +204 value is steered toward the target at
                        // +236 in the same way, with the comparisons mirrored.
                        a = c.A0 + 204u;
                        c.V1 = mem.ReadU32(a);
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Lw(3, a, c.V1);
                        a = c.A0 + 236u;
                        c.A1 = mem.ReadU32(a);
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Lw(5, a, c.A1);
                        lhs = c.A1;
                        rhs = c.V1;
                        c.V0 = (uint)((int)lhs < (int)rhs ? 1 : 0);
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Slt(2, 5, 3, c.V0, lhs, rhs);
                        // V0 is 0 when the value is at or below the target. An equal value gives
                        // V0 = 0 at the next comparison, so nothing is written.
                        if (c.V0 == 0u)
                        {
                            lhs = c.V1;
                            rhs = c.A1;
                            c.V0 = (uint)((int)lhs < (int)rhs ? 1 : 0);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Slt(2, 3, 5, c.V0, lhs, rhs);
                            // The value is below the target, so the step is added. Example: value
                            // 10, target 30, step 25 gives 35, which overshoots and is then
                            // clamped to 30.
                            if (c.V0 != 0u)
                            {
                                a = c.A0 + 216u;
                                c.V0 = mem.ReadU32(a);
                                if (Pgxp.CpuTracking)
                                    PgxpCpu.Lw(2, a, c.V0);
                                lhs = c.V1;
                                rhs = c.V0;
                                c.V0 = lhs + rhs;
                                if (Pgxp.CpuTracking)
                                    PgxpCpu.Add(2, 3, 2, c.V0, lhs, rhs);
                                mem.WriteU32(c.SP, c.V0);
                                if (Pgxp.CpuTracking)
                                    PgxpCpu.Sw(2, c.SP, c.V0);
                                mem.WriteU32(c.A0 + 204u, c.V0);
                                if (Pgxp.CpuTracking)
                                    PgxpCpu.Sw(2, c.A0 + 204u, c.V0);
                                a = c.A0 + 204u;
                                c.V1 = mem.ReadU32(a);
                                if (Pgxp.CpuTracking)
                                    PgxpCpu.Lw(3, a, c.V1);
                                a = c.A0 + 236u;
                                c.V0 = mem.ReadU32(a);
                                if (Pgxp.CpuTracking)
                                    PgxpCpu.Lw(2, a, c.V0);
                                lhs = c.V0;
                                rhs = c.V1;
                                // V0 is 1 when the target is below the raised value, meaning the
                                // step passed the target.
                                c.V0 = (uint)((int)lhs < (int)rhs ? 1 : 0);
                                if (Pgxp.CpuTracking)
                                    PgxpCpu.Slt(2, 2, 3, c.V0, lhs, rhs);
                            }
                        }
                        else
                        {
                            lhs = c.V1;
                            rhs = c.A1;
                            c.V0 = (uint)((int)lhs < (int)rhs ? 1 : 0);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Slt(2, 3, 5, c.V0, lhs, rhs);
                            a = c.A0 + 216u;
                            // The value is above the target, so the step is subtracted. The
                            // following comparison checks whether the result fell below +236.
                            c.V0 = mem.ReadU32(a);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(2, a, c.V0);
                            lhs = c.V1;
                            rhs = c.V0;
                            c.V0 = lhs - rhs;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sub(2, 3, 2, c.V0, lhs, rhs);
                            mem.WriteU32(c.SP, c.V0);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sw(2, c.SP, c.V0);
                            mem.WriteU32(c.A0 + 204u, c.V0);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sw(2, c.A0 + 204u, c.V0);
                            a = c.A0 + 204u;
                            c.V0 = mem.ReadU32(a);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(2, a, c.V0);
                            a = c.A0 + 236u;
                            c.V1 = mem.ReadU32(a);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(3, a, c.V1);
                            lhs = c.V0;
                            rhs = c.V1;
                            c.V0 = (uint)((int)lhs < (int)rhs ? 1 : 0);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Slt(2, 2, 3, c.V0, lhs, rhs);
                        }
                        // On an overshoot in either direction, the +204 value is set to the target
                        // at +236.
                        if (c.V0 != 0u)
                        {
                            a = c.A0 + 236u;
                            c.V0 = mem.ReadU32(a);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(2, a, c.V0);
                            mem.WriteU32(c.A0 + 204u, c.V0);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sw(2, c.A0 + 204u, c.V0);
                        }
                    }
                }
                else
                {
                    // None of bits 0x1, 0x2, 0x4 or 0x8 is set. V1 receives the +204 value, which
                    // StepTowardZero then adjusts with the step at +216. A zero value is left
                    // untouched.
                    a = c.A0 + 204u;
                    c.V1 = mem.ReadU32(a);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(3, a, c.V1);
                    if ((int)c.V1 > 0)
                        StepTowardZero(c, mem, c.A0 + 204u, c.A0 + 216u, true);
                    else if ((int)c.V1 < 0)
                        StepTowardZero(c, mem, c.A0 + 204u, c.A0 + 216u, false);
                }
            }

            // Bits 0x40 and 0x80 control the +212 value, which uses its own step at +220. When
            // both bits are clear, V0 is 0 for the else branch.
            a = c.A0 + 196u;
            c.V0 = mem.ReadU32(a);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(2, a, c.V0);
            uint aV033 = c.V0;
            c.V0 = c.V0 & 192u;
            if (Pgxp.CpuTracking)
                PgxpCpu.Andi(2, 2, (ushort)0xC0, c.V0, aV033);
            if (c.V0 != 0u)
            {
                a = c.A0 + 196u;
                c.V0 = mem.ReadU32(a);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Lw(2, a, c.V0);
                lhs = c.V0;
                c.V0 = c.V0 & 64u;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Andi(2, 2, (ushort)0x40, c.V0, lhs);
                // With bit 0x40 set, the +212 value is raised by the step at +220. This runs
                // before the 0x80 test, so with both bits set the raise and clamp happen first.
                if (c.V0 != 0u)
                {
                    a = c.A0 + 212u;
                    c.V0 = mem.ReadU32(a);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(2, a, c.V0);
                    a = c.A0 + 220u;
                    c.V1 = mem.ReadU32(a);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(3, a, c.V1);
                    lhs = c.V0;
                    rhs = c.V1;
                    c.V0 = lhs + rhs;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
                    mem.WriteU32(c.SP, c.V0);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sw(2, c.SP, c.V0);
                    mem.WriteU32(c.A0 + 212u, c.V0);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sw(2, c.A0 + 212u, c.V0);
                    a = c.A0 + 212u;
                    c.V1 = mem.ReadU32(a);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(3, a, c.V1);
                    a = c.A0 + 224u;
                    c.V0 = mem.ReadU32(a);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(2, a, c.V0);
                    lhs = c.V0;
                    rhs = c.V1;
                    // If the upper bound at +224 is below the new value, the value is clamped to
                    // +224.
                    c.V0 = (uint)((int)lhs < (int)rhs ? 1 : 0);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Slt(2, 2, 3, c.V0, lhs, rhs);
                    if (c.V0 != 0u)
                    {
                        a = c.A0 + 224u;
                        c.V0 = mem.ReadU32(a);
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Lw(2, a, c.V0);
                        mem.WriteU32(c.A0 + 212u, c.V0);
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Sw(2, c.A0 + 212u, c.V0);
                    }
                }
                a = c.A0 + 196u;
                c.V0 = mem.ReadU32(a);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Lw(2, a, c.V0);
                lhs = c.V0;
                c.V0 = c.V0 & 128u;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Andi(2, 2, (ushort)0x80, c.V0, lhs);
                // With bit 0x80 set, the +212 value is lowered by twice its step, while the raise
                // above uses a single step.
                if (c.V0 != 0u)
                {
                    a = c.A0 + 220u;
                    c.V1 = mem.ReadU32(a);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(3, a, c.V1);
                    uint aV038 = c.V1;
                    // Shifting left by one doubles the step. Example: a step of 20 becomes 40, so
                    // a value of 100 drops to 60.
                    c.V1 = c.V1 << 1;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sll(3, 3, 1, c.V1, aV038);
                    // The doubled step is kept in the second stack slot, [SP+8].
                    mem.WriteU32(c.SP + 8u, c.V1);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sw(3, c.SP + 8u, c.V1);
                    a = c.A0 + 212u;
                    c.V0 = mem.ReadU32(a);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(2, a, c.V0);
                    lhs = c.V0;
                    rhs = c.V1;
                    c.V0 = lhs - rhs;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sub(2, 2, 3, c.V0, lhs, rhs);
                    mem.WriteU32(c.SP, c.V0);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sw(2, c.SP, c.V0);
                    mem.WriteU32(c.A0 + 212u, c.V0);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sw(2, c.A0 + 212u, c.V0);
                    a = c.A0 + 212u;
                    c.V0 = mem.ReadU32(a);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(2, a, c.V0);
                    a = c.A0 + 228u;
                    c.V1 = mem.ReadU32(a);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(3, a, c.V1);
                    lhs = c.V0;
                    rhs = c.V1;
                    // If the lowered value is below the bound at +228, it is raised to that bound.
                    c.V0 = (uint)((int)lhs < (int)rhs ? 1 : 0);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Slt(2, 2, 3, c.V0, lhs, rhs);
                    if (c.V0 != 0u)
                    {
                        a = c.A0 + 228u;
                        c.V0 = mem.ReadU32(a);
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Lw(2, a, c.V0);
                        mem.WriteU32(c.A0 + 212u, c.V0);
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Sw(2, c.A0 + 212u, c.V0);
                    }
                }
            }
            else
            {
                a = c.A0 + 212u;
                c.V1 = mem.ReadU32(a);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Lw(3, a, c.V1);
                // V0 is 0 from the masked flags, so this tests 0 < value, as the +208 axis does.
                // V1 already holds the +212 value, as StepTowardZero requires.
                lhs = c.V0;
                rhs = c.V1;
                c.V0 = (uint)((int)lhs < (int)rhs ? 1 : 0);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Slt(2, 2, 3, c.V0, lhs, rhs);
                if (c.V0 != 0u)
                    StepTowardZero(c, mem, c.A0 + 212u, c.A0 + 220u, true);
                else if ((int)c.V1 < 0)
                    StepTowardZero(c, mem, c.A0 + 212u, c.A0 + 220u, false);
            }

            {
                // Releases the 16-byte frame opened at entry, which restores SP for the caller.
                uint aSP = c.SP;
                c.SP = c.SP + 16u;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Addi(29, 29, 16, c.SP, aSP);
            }
        }

        /// <summary>
        /// Moves the signed value in V1 by the step at stepAddress and writes the result to
        /// valueAddress. With positive set, the step is subtracted; otherwise it is added. If the
        /// comparison fails, 0 is written instead of the result. It overwrites A1 and V0, and on
        /// success also writes the result to [SP].
        /// </summary>
        private static void StepTowardZero(CpuContext c, PSMemory mem, uint valueAddress, uint stepAddress, bool positive)
        {
            // The step is loaded into A1, so the caller's A1 is clobbered.
            c.A1 = mem.ReadU32(stepAddress);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(5, stepAddress, c.A1);
            // The value is not read from valueAddress; it comes from V1, which every caller loads
            // from that address just before the call.
            uint value = c.V1;
            uint step = c.A1;
            bool stepFits;
            if (positive)
            {
                // Positive case: the subtraction is kept only when the step is strictly less than
                // the value. Example: value 50, step 20 gives 30. Value 15 or value 20 with step
                // 20 gives 0.
                c.V0 = (uint)((int)step < (int)value ? 1 : 0);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Slt(2, 5, 3, c.V0, step, value);
                stepFits = c.V0 != 0u;
                // The difference is computed whether or not it is kept, so V0 holds it even when 0
                // is written.
                c.V0 = value - step;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Sub(2, 3, 5, c.V0, value, step);
            }
            else
            {
                // Negative case: the sum is kept when the value is below the step, compared as
                // signed. Example: value -50, step 20 gives -30.
                c.V0 = (uint)((int)value < (int)step ? 1 : 0);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Slt(2, 3, 5, c.V0, value, step);
                stepFits = c.V0 != 0u;
                c.V0 = value + step;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Add(2, 3, 5, c.V0, value, step);
            }
            // The stack slot copy is made only on this path; the zero path writes only
            // valueAddress.
            if (stepFits)
            {
                mem.WriteU32(c.SP, c.V0);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Sw(2, c.SP, c.V0);
                mem.WriteU32(valueAddress, c.V0);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Sw(2, valueAddress, c.V0);
            }
            else
            {
                // The shadow store uses register 0, matching the constant zero being written.
                mem.WriteU32(valueAddress, 0u);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Sw(0, valueAddress, 0u);
            }
        }
    }
}
