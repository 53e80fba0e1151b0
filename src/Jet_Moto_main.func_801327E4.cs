/*
 * Finds which segment of a table of 32-bit breakpoints holds an input value, then turns the
 * position inside that segment into two 14-bit fixed-point weights that sum to 16384. The lookup
 * routine reads a count from offset 4 of the table, the breakpoints from offset 48 and a parallel
 * value array from offset 8. It writes the two values around the segment and the two weights
 * through four caller pointers. V0 ends as 1 on success or 0 when no segment matches. The small
 * routine stores the count at offset 4 that the lookup later reads, and each register step is
 * mirrored to the PGXP tracker when CPU tracking is on.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Takes the table in A0, the value in A1, two output pointers in A2 and A3, and two more
        /// output pointers from the caller's stack. Example: breakpoints 0, 100, 200, count 3,
        /// value 150. Segment 1 is chosen, and A2 and A3 receive the words at A0+12 and A0+16. The
        /// sixth-argument pointer gets 8191 and the fifth-argument pointer gets 8193.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801327E4(CpuContext c, IMemory m)
        {
            var _m = (PSMemory)m;
            ExecutionTrace.Enter(0x801327E4u);
            uint addr, prev, lhs, rhs;

            // Opens a 24-byte frame whose slots at SP, SP+8 and SP+16 hold intermediate results;
            // the frame is released before the final result is left in V0.
            prev = c.SP;
            c.SP = c.SP - 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)-24, c.SP, prev);

            // With the frame already opened, SP+40 and SP+44 are the caller's SP+16 and SP+20, the
            // fifth and sixth arguments under the MIPS calling convention.
            addr = c.SP + 40u;
            c.T5 = _m.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(13, addr, c.T5);

            addr = c.SP + 44u;
            c.T4 = _m.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(12, addr, c.T4);

            // T2 holds the found segment index, with -1 meaning none; T3 keeps -1 for comparison,
            // T1 is the loop index, and T0 walks the breakpoint array four bytes per step.
            c.T2 = uint.MaxValue;
            if (Pgxp.CpuTracking) PgxpCpu.Const(10, c.T2);
            c.T1 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(9, 0, c.T1);
            c.T3 = uint.MaxValue;
            if (Pgxp.CpuTracking) PgxpCpu.Const(11, c.T3);
            c.T0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(8, 4, c.T0);

            bool matched = false;
            while (true)
            {
                ExecutionTrace.Block(0x80132800u);
                Interrupts.Poll(c, m);

                // The count is reloaded on every pass. The loop stops once the index reaches count
                // - 1, so only count - 1 segments are examined, and a count of 0 or 1 finds
                // nothing.
                addr = c.A0 + 4u;
                c.V0 = _m.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);

                prev = c.V0;
                c.V0 = c.V0 - 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)-1, c.V0, prev);

                lhs = c.T1;
                rhs = c.V0;
                c.V0 = (int)lhs < (int)rhs ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 9, 2, c.V0, lhs, rhs);

                if (c.V0 == 0u) break;
                // The found check comes after the bound check, so a hit on the last segment leaves
                // through the bound test instead. Both exits still reach the computation, because
                // it depends only on T2.
                if (c.T2 != c.T3)
                {
                    matched = true;
                    break;
                }

                // Signed test that breakpoint[i] <= value; the xor with 1 flips the less-than
                // result.
                addr = c.T0 + 48u;
                c.V0 = _m.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);

                lhs = c.A1;
                rhs = c.V0;
                c.V0 = (int)lhs < (int)rhs ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 5, 2, c.V0, lhs, rhs);

                prev = c.V0;
                c.V0 = c.V0 ^ 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, (ushort)1, c.V0, prev);

                c.V1 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);

                // Only when the lower bound holds is breakpoint[i+1] tested, so the range is
                // half-open, [breakpoint[i], breakpoint[i+1]).
                if (c.V0 != 0u)
                {
                    addr = c.T0 + 52u;
                    c.V0 = _m.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);

                    lhs = c.A1;
                    rhs = c.V0;
                    c.V1 = (int)lhs < (int)rhs ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(3, 5, 2, c.V1, lhs, rhs);
                }

                // Records the matching index; the next pass exits before any further test can
                // overwrite it.
                if (c.V1 != 0u)
                {
                    c.T2 = c.T1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(10, 9, c.T2);
                }

                prev = c.T0;
                c.T0 = c.T0 + 4u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 8, (short)4, c.T0, prev);

                prev = c.T1;
                c.T1 = c.T1 + 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(9, 9, (short)1, c.T1, prev);
            }

            bool compute = true;
            if (!matched)
            {
                // Without an early exit, a T2 still equal to -1 means no segment matched. V0 = ~T2
                // is then 0, so the final test yields 0.
                c.V0 = uint.MaxValue;
                if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);

                bool noneFound = c.T2 == c.V0;

                lhs = 0u;
                rhs = c.T2;
                c.V0 = ~(lhs | rhs);
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 0, 10, c.V0, lhs, rhs);

                compute = !noneFound;
            }

            if (compute)
            {
                // V1 indexes both parallel arrays: offsets +8 and +12 give value[i] and
                // value[i+1], and +48 and +52 give breakpoint[i] and breakpoint[i+1].
                prev = c.T2;
                c.V1 = c.T2 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 10, 2, c.V1, prev);

                lhs = c.V1;
                rhs = c.A0;
                c.V1 = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 4, c.V1, lhs, rhs);

                addr = c.V1 + 8u;
                c.V0 = _m.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                _m.WriteU32(c.A2, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A2, c.V0);

                addr = c.V1 + 12u;
                c.V0 = _m.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                _m.WriteU32(c.A3, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A3, c.V0);

                addr = c.V1 + 48u;
                c.A0 = _m.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);

                // Offset of the value into the segment, for example 150 - 100 = 50.
                lhs = c.A1;
                rhs = c.A0;
                c.A0 = lhs - rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(4, 5, 4, c.A0, lhs, rhs);
                _m.WriteU32(c.SP + 8u, c.A0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 8u, c.A0);

                addr = c.V1 + 52u;
                c.V0 = _m.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);

                addr = c.V1 + 48u;
                c.V1 = _m.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);

                // Span of the segment, for example 200 - 100 = 100.
                lhs = c.V0;
                rhs = c.V1;
                c.V0 = lhs - rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, lhs, rhs);
                _m.WriteU32(c.SP + 16u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0);

                // Divides 2^30 by the span, giving 10737418 for a span of 100. When the span is
                // zero the division is skipped and LO keeps its earlier contents.
                c.T9 = 0x40000000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(25, c.T9);

                lhs = c.T9;
                rhs = c.V0;
                if (rhs != 0u)
                {
                    if (lhs == 0x80000000u && rhs == uint.MaxValue)
                    {
                        c.LO = 0x80000000u;
                        c.HI = 0u;
                    }
                    else
                    {
                        c.LO = (uint)((int)lhs / (int)rhs);
                        c.HI = (uint)((int)lhs % (int)rhs);
                    }
                }
                if (Pgxp.CpuTracking) PgxpCpu.Div(25, 2, c.HI, c.LO, lhs, rhs, true);

                c.T9 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(25, c.T9, c.LO);

                // Offset times that reciprocal is a 64-bit product. Joining HI<<16 with LO>>16
                // takes bits 16 to 47, which is offset * 2^14 / span; for example 50 * 10737418 =
                // 536870900, and shifting right by 16 gives 8191.
                lhs = c.A0;
                rhs = c.T9;
                long product = (long)(int)lhs * (long)(int)rhs;
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 25, c.HI, c.LO, lhs, rhs, true);

                c.T6 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(14, c.T6, c.LO);
                c.T9 = c.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);

                prev = c.T6;
                c.T6 = c.T6 >> 16;
                if (Pgxp.CpuTracking) PgxpCpu.Srl(14, 14, 16, c.T6, prev);

                prev = c.T9;
                c.T9 = c.T9 << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 16, c.T9, prev);

                lhs = c.T9;
                rhs = c.T6;
                c.T6 = lhs | rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(14, 25, 14, c.T6, lhs, rhs);

                c.V0 = c.T6;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 14, c.V0);

                _m.WriteU32(c.SP, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP, c.V0);
                // The fraction is stored through the sixth-argument pointer and read back from
                // there. Its complement, 16384 - fraction, then goes through the fifth-argument
                // pointer.
                _m.WriteU32(c.T4, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T4, c.V0);

                addr = c.T4;
                c.V1 = _m.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);

                prev = 0u;
                c.V0 = 16384u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)16384, c.V0, prev);

                lhs = c.V0;
                rhs = c.V1;
                c.V0 = lhs - rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, lhs, rhs);

                _m.WriteU32(c.SP + 8u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 8u, c.V0);
                _m.WriteU32(c.T5, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T5, c.V0);

                // T2 is not -1 on this path, so ~T2 is nonzero and the final unsigned test yields
                // 1.
                lhs = 0u;
                rhs = c.T2;
                c.V0 = ~(lhs | rhs);
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 0, 10, c.V0, lhs, rhs);
            }

            // Reduces V0 to 0 or 1: 1 when a segment was found, 0 otherwise.
            lhs = 0u;
            rhs = c.V0;
            c.V0 = lhs < rhs ? 1u : 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 0, 2, c.V0, lhs, rhs);

            prev = c.SP;
            c.SP = c.SP + 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)24, c.SP, prev);
        }

        /// <summary>
        /// Writes A1 to the count word at A0+4, 0 to the word at A0+824 and -1 to the word at
        /// A0+820, leaving -1 in V0. Given the same base pointer, the lookup above uses this count
        /// as its loop bound.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8013290C(CpuContext c, IMemory m)
        {
            var _m = (PSMemory)m;
            ExecutionTrace.Enter(0x8013290Cu);
            c.V0 = uint.MaxValue;
            if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
            _m.WriteU32(c.A0 + 4u, c.A1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.A0 + 4u, c.A1);
            _m.WriteU32(c.A0 + 824u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A0 + 824u, 0u);
            _m.WriteU32(c.A0 + 820u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0 + 820u, c.V0);
        }
    }
}
