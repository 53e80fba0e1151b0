/*
 * Three routines on the emulated CPU context and memory. ratan2 turns two signed integers into a
 * fixed-point value read from a halfword lookup table. func_8010DAAC writes a 24-byte record at
 * the index held in the word at GP+1928. func_8010DB30 hands back a pointer to a record and lowers
 * that same count. The record routines share that count and two base pointers, at GP+620 and
 * GP+1924, and pick between them by whether the index is below 41. After each step, when
 * Pgxp.CpuTracking is on, the same operation is reported to PgxpCpu with MIPS register numbers (2
 * = V0, 3 = V1, 4 = A0, 5 = A1, 6 = A2, 7 = A3).
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static unsafe partial class Jet_Moto_main
    {
        /// <summary>
        /// Reduces both inputs to non-negative magnitudes, noting the signs in A2 (for A1) and A3
        /// (for A0). It then divides the smaller magnitude by the larger, scaled by 1024, to get a
        /// table index from 0 to 1024. The signed halfword at that index is kept when A0 is the
        /// smaller and becomes 0x400 minus itself when A0 is the larger. The A2 flag then turns it
        /// into 0x800 minus the value, and the A3 flag negates it. The result is returned in V0,
        /// and is 0 when both inputs are zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ratan2(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8010_D924u);
            // A2 stays 0 unless A1 is negative; it selects the 0x800 step near the end.
            c.A2 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
            // A3 is cleared on both paths before A0's sign is checked, so it ends up set only for
            // a negative A0.
            if ((int)(c.A1) >= 0)
            {
                c.A3 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
            }
            else
            {
                c.A3 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
                {
                    var _pgxp_a = (uint)(0U);
                    c.A2 = 1U;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)(1U), c.A2, _pgxp_a);
                }
                {
                    // Negation as 0 - A1 gives the magnitude; A1 = -3 becomes 3 with A2 = 1.
                    var _pgxp_b = (uint)((0U));
                    var _pgxp_a = (uint)(c.A1);
                    c.A1 = (uint)(_pgxp_b - _pgxp_a);
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(5, 0, 5, c.A1, _pgxp_b, _pgxp_a);
                }
            }
            // A0's sign is handled separately from A1's: A0 = -5 becomes 5 with A3 = 1.
            if ((int)(c.A0) < 0)
            {
                {
                    var _pgxp_a = (uint)(0U);
                    c.A3 = 1U;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, (ushort)(1U), c.A3, _pgxp_a);
                }
                {
                    var _pgxp_b = (uint)((0U));
                    var _pgxp_a = (uint)(c.A0);
                    c.A0 = (uint)(_pgxp_b - _pgxp_a);
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(4, 0, 4, c.A0, _pgxp_b, _pgxp_a);
                }
            }
            // V0 records whether A0 < A1, which picks the division branch below. The A1 test
            // exists to catch both inputs being 0, which returns 0 before any division.
            if (c.A1 != 0)
            {
                c.V0 = (uint)((int)c.A0 < (int)c.A1 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 4, 5, c.V0, (uint)(c.A0), (uint)(c.A1));
            }
            else
            {
                c.V0 = (uint)((int)c.A0 < (int)c.A1 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 4, 5, c.V0, (uint)(c.A0), (uint)(c.A1));
                if (c.A0 == 0)
                {
                    c.V0 = (0x0U);
                    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
                    return;
                }
            }
            // Here A0 >= A1, so A1 is the numerator and A0 the divisor. For A0 = 4, A1 = 3 the
            // index is (3 << 10) / 4 = 768.
            if (c.V0 == 0)
            {
                // The mask tests bits 21 to 30 of A1. When none is set, A1 is below 2^21 and A1 <<
                // 10 still fits in a positive int. Otherwise the divisor is shifted right by 10
                // instead, keeping the same 1024 scale.
                c.V0 = (0x7FE00000U);
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                {
                    var _pgxp_a = (uint)(c.A1);
                    var _pgxp_b = (uint)(c.V0);
                    c.V0 = (uint)(_pgxp_a & _pgxp_b);
                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 5, 2, c.V0, _pgxp_a, _pgxp_b);
                }
                if (c.V0 == 0)
                {
                    c.V0 = (uint)((int)c.A0 >> 10);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 4, 10, c.V0, (uint)(c.A0));
                    c.V0 = (c.A1 << 10);
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 5, 10, c.V0, (uint)(c.A1));
                    {
                        var _pgxp_a = (uint)(c.V0);
                        var _pgxp_b = (uint)(c.A0);
                        // Emulated signed divide. A zero divisor leaves LO and HI unchanged.
                        // 0x80000000 / -1 yields LO = 0x80000000 and HI = 0 instead of letting C#
                        // throw on the overflow.
                        if (_pgxp_b != 0)
                        {
                            if (_pgxp_a == 0x80000000U && _pgxp_b == 0xFFFFFFFFU)
                            {
                                c.LO = 0x80000000U;
                                c.HI = 0U;
                            }
                            else
                            {
                                c.LO = (uint)((int)_pgxp_a / (int)_pgxp_b);
                                c.HI = (uint)((int)_pgxp_a % (int)_pgxp_b);
                            }
                        }
                        if (Pgxp.CpuTracking) PgxpCpu.Div(2, 4, c.HI, c.LO, _pgxp_a, _pgxp_b, true);
                    }
                    // Bios.Break is raised for the same two cases the divide special-cases: a zero
                    // divisor, or 0x80000000 divided by -1.
                    if (c.A0 == 0) Bios.Break(c, m);
                    c.At = 0xFFFFFFFFU; if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                    if (c.A0 != c.At)
                    {
                        c.At = 0x80000000U; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    }
                    else
                    {
                        c.At = 0x80000000U; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        if (c.V0 == c.At) Bios.Break(c, m);
                    }
                    // The quotient in LO is doubled into a byte offset for the halfword table;
                    // index 768 reads at offset 1536.
                    c.A0 = c.LO;
                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(4, c.A0, c.LO);
                    {
                        var _pgxp_a = (uint)(c.A0);
                        c.V0 = (uint)(c.A0 << 1);
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 4, 1, c.V0, _pgxp_a);
                    }
                }
                else
                {
                    // Here A1 is at least 2^21 and A0 >= A1, so A0 >> 10 is at least 2^11. The
                    // quotient A1 / (A0 >> 10) therefore rounds down to at most 1024.
                    c.V0 = (uint)((int)c.A0 >> 10);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 4, 10, c.V0, (uint)(c.A0));
                    {
                        var _pgxp_a = (uint)(c.A1);
                        var _pgxp_b = (uint)(c.V0);
                        if (_pgxp_b != 0)
                        {
                            if (_pgxp_a == 0x80000000U && _pgxp_b == 0xFFFFFFFFU)
                            {
                                c.LO = 0x80000000U;
                                c.HI = 0U;
                            }
                            else
                            {
                                c.LO = (uint)((int)_pgxp_a / (int)_pgxp_b);
                                c.HI = (uint)((int)_pgxp_a % (int)_pgxp_b);
                            }
                        }
                        if (Pgxp.CpuTracking) PgxpCpu.Div(5, 2, c.HI, c.LO, _pgxp_a, _pgxp_b, true);
                    }
                    // Same break checks as the pre-shift path, now against the shifted divisor in
                    // V0.
                    if (c.V0 == 0) Bios.Break(c, m);
                    c.At = 0xFFFFFFFFU; if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                    if (c.V0 != c.At)
                    {
                        c.At = 0x80000000U; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    }
                    else
                    {
                        c.At = 0x80000000U; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        if (c.A1 == c.At) Bios.Break(c, m);
                    }
                    c.A0 = c.LO;
                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(4, c.A0, c.LO);
                    {
                        var _pgxp_a = (uint)(c.A0);
                        c.V0 = (uint)(c.A0 << 1);
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 4, 1, c.V0, _pgxp_a);
                    }
                }
                // Table base is 0x80160000 + 22664. The doubled index in V0 is added to it, and
                // the signed halfword there is loaded into V1.
                c.At = 0x80160000U; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                {
                    var _pgxp_a = (uint)(c.At);
                    c.At = (uint)(c.At + 22664);
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, (short)(22664), c.At, _pgxp_a);
                }
                {
                    var _pgxp_a = (uint)(c.At);
                    var _pgxp_b = (uint)(c.V0);
                    c.At = (uint)(_pgxp_a + _pgxp_b);
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, _pgxp_a, _pgxp_b);
                }
                c.V1 = (uint)((short)mem.ReadU16((c.At)));
                if (Pgxp.CpuTracking) PgxpCpu.Lh(3, (uint)(c.At), c.V1);
                // Because A0 was the larger input, the table value r is replaced by 0x400 - r.
                c.V0 = (0x400U);
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)(1024U), c.V0, 0U);
                {
                    var _pgxp_a = (uint)(c.V0);
                    var _pgxp_b = (uint)(c.V1);
                    c.V1 = (uint)(c.V0 - c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 2, 3, c.V1, _pgxp_a, _pgxp_b);
                }
            }
            else
            {
                // Mirror of the branch above with roles swapped. A0 < A1, so A0 is the numerator
                // and A1 the divisor. The same 2^21 mask, now on A0, chooses between A0 << 10 and
                // A1 >> 10.
                c.V0 = 0x7FE00000U; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                {
                    var _pgxp_a = (uint)(c.A0);
                    var _pgxp_b = (uint)(c.V0);
                    c.V0 = (uint)(_pgxp_a & _pgxp_b);
                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 4, 2, c.V0, _pgxp_a, _pgxp_b);
                }
                if (c.V0 == 0)
                {
                    c.V0 = (uint)((int)c.A1 >> 10);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 5, 10, c.V0, (uint)(c.A1));
                    c.V0 = (c.A0 << 10);
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 4, 10, c.V0, (uint)(c.A0));
                    {
                        var _pgxp_a = (uint)(c.V0);
                        var _pgxp_b = (uint)(c.A1);
                        if (_pgxp_b != 0)
                        {
                            if (_pgxp_a == 0x80000000U && _pgxp_b == 0xFFFFFFFFU)
                            {
                                c.LO = 0x80000000U;
                                c.HI = 0U;
                            }
                            else
                            {
                                c.LO = (uint)((int)_pgxp_a / (int)_pgxp_b);
                                c.HI = (uint)((int)_pgxp_a % (int)_pgxp_b);
                            }
                        }
                        if (Pgxp.CpuTracking) PgxpCpu.Div(2, 5, c.HI, c.LO, _pgxp_a, _pgxp_b, true);
                    }
                    // Break checks against the divisor A1, as in the first branch.
                    if (c.A1 == 0) Bios.Break(c, m);
                    c.At = 0xFFFFFFFFU; if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                    if (c.A1 != c.At)
                    {
                        c.At = 0x80000000U; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    }
                    else
                    {
                        c.At = 0x80000000U; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        if (c.V0 == c.At) Bios.Break(c, m);
                    }
                    c.A0 = c.LO;
                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(4, c.A0, c.LO);
                    {
                        var _pgxp_a = (uint)(c.A0);
                        c.V0 = (uint)(c.A0 << 1);
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 4, 1, c.V0, _pgxp_a);
                    }
                }
                else
                {
                    c.V0 = (uint)((int)c.A1 >> 10);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 5, 10, c.V0, (uint)(c.A1));
                    {
                        var _pgxp_a = (uint)(c.A0);
                        var _pgxp_b = (uint)(c.V0);
                        if (_pgxp_b != 0)
                        {
                            if (_pgxp_a == 0x80000000U && _pgxp_b == 0xFFFFFFFFU)
                            {
                                c.LO = 0x80000000U;
                                c.HI = 0U;
                            }
                            else
                            {
                                c.LO = (uint)((int)_pgxp_a / (int)_pgxp_b);
                                c.HI = (uint)((int)_pgxp_a % (int)_pgxp_b);
                            }
                        }
                        if (Pgxp.CpuTracking) PgxpCpu.Div(4, 2, c.HI, c.LO, _pgxp_a, _pgxp_b, true);
                    }
                    if (c.V0 == 0) Bios.Break(c, m);
                    c.At = 0xFFFFFFFFU; if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                    if (c.V0 != c.At)
                    {
                        c.At = 0x80000000U; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    }
                    else
                    {
                        c.At = 0x80000000U; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        if (c.A0 == c.At) Bios.Break(c, m);
                    }
                    c.A0 = c.LO;
                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(4, c.A0, c.LO);
                    {
                        var _pgxp_a = (uint)(c.A0);
                        c.V0 = (uint)(c.A0 << 1);
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 4, 1, c.V0, _pgxp_a);
                    }
                }
                c.At = 0x80160000U; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                {
                    var _pgxp_a = (uint)(c.At);
                    c.At = (uint)(c.At + 22664);
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, (short)(22664), c.At, _pgxp_a);
                }
                {
                    var _pgxp_a = (uint)(c.At);
                    var _pgxp_b = (uint)(c.V0);
                    c.At = (uint)(_pgxp_a + _pgxp_b);
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, _pgxp_a, _pgxp_b);
                }
                // In this branch the table value is kept as read, with no 0x400 step. For A0 = 3,
                // A1 = 4 the result is the entry at index 768.
                c.V1 = (uint)((short)mem.ReadU16((c.At)));
                if (Pgxp.CpuTracking) PgxpCpu.Lh(3, (uint)(c.At), c.V1);
            }
            // V0 gets 0x800 on both paths but is overwritten below. Only a negative A1 replaces
            // the value with 0x800 - V1.
            if (c.A2 == 0)
            {
                c.V0 = (0x800U);
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)(2048U), c.V0, 0U);
            }
            else
            {
                c.V0 = (0x800U);
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)(2048U), c.V0, 0U);
                {
                    var _pgxp_a = (uint)(c.V0);
                    var _pgxp_b = (uint)(c.V1);
                    c.V1 = (uint)(c.V0 - c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 2, 3, c.V1, _pgxp_a, _pgxp_b);
                }
            }
            // A negative A0 negates last, after the 0x800 step, so both flags set give -(0x800 -
            // r). V0 returns the result, and V1 holds the same value.
            if (c.A3 == 0)
            {
                c.V0 = (uint)(c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 3, c.V0);
            }
            else
            {
                c.V0 = (uint)(c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 3, c.V0);
                {
                    var _pgxp_a = (uint)(0U);
                    var _pgxp_b = (uint)(c.V1);
                    c.V1 = (uint)(0U - c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 0, 3, c.V1, _pgxp_a, _pgxp_b);
                }
                c.V0 = (uint)(c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 3, c.V0);
            }
        }
        /// <summary>
        /// Writes one 24-byte entry at index count, where count is the word at GP+1928. The base is
        /// the pointer at GP+620 while count &lt; 41 (unsigned) and the pointer at GP+1924
        /// otherwise, and the entry sits at base + count * 24. The entry holds A0, three words
        /// copied from where A1 points, the low halves of A2 and A3, and a fifth argument taken
        /// from the stack. The count then rises by one only while it is below 200.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010DAAC(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8010_DAACu);
            {
                var _pgxp_a = (uint)(c.GP + 1928);
                c.T0 = mem.ReadU32(_pgxp_a);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(8, _pgxp_a, c.T0);
            }
            {
                // Under the MIPS calling convention the first four arguments travel in A0 to A3
                // and the fifth sits at SP+16.
                var _pgxp_a = (uint)(c.SP + 16);
                c.T1 = mem.ReadU32(_pgxp_a);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(9, _pgxp_a, c.T1);
            }
            // The unsigned compare also treats a negative count as a huge value, so it selects the
            // GP+1924 base.
            c.V0 = (uint)(c.T0 < 41 ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 8, (ushort)(41U), c.V0, (uint)(c.T0));
            if (c.V0 == 0)
            {
                c.V0 = (c.T0 << 1);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 8, 1, c.V0, (uint)(c.T0));
                {
                    var _pgxp_a = (uint)(c.GP + 1924);
                    c.V1 = mem.ReadU32(_pgxp_a);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _pgxp_a, c.V1);
                }
            }
            else
            {
                c.V0 = (c.T0 << 1);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 8, 1, c.V0, (uint)(c.T0));
                {
                    var _pgxp_a = (uint)(c.GP + 620);
                    c.V1 = mem.ReadU32(_pgxp_a);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _pgxp_a, c.V1);
                }
            }
            {
                // count * 2 + count, shifted left by 3, is count * 24: count 2 gives (4 + 2) << 3
                // = 48 bytes past the base.
                var _pgxp_a = (uint)(c.V0);
                var _pgxp_b = (uint)(c.T0);
                c.V0 = (uint)(c.V0 + c.T0);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 8, c.V0, _pgxp_a, _pgxp_b);
            }
            {
                var _pgxp_b = (uint)(c.V0);
                c.V0 = (uint)(c.V0 << 3);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, _pgxp_b);
            }
            {
                var _pgxp_a = (uint)(c.V0);
                var _pgxp_b = (uint)(c.V1);
                c.V0 = (uint)(c.V0 + c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, _pgxp_a, _pgxp_b);
            }
            // Entry layout: +0 A0, +4 to +12 the three words at A1, +16 and +18 the low halves of
            // A2 and A3, +20 the stack argument.
            mem.WriteU32((c.V0), (c.A0));
            if (Pgxp.CpuTracking) PgxpCpu.Sw(4, (uint)(c.V0), c.A0);
            {
                var _pgxp_a = (uint)(c.A1);
                c.V1 = mem.ReadU32(_pgxp_a);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _pgxp_a, c.V1);
            }
            mem.WriteU32((c.V0 + 4), (c.V1));
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, (uint)(c.V0 + 4), c.V1);
            {
                var _pgxp_a = (uint)(c.A1 + 4);
                c.V1 = mem.ReadU32(_pgxp_a);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _pgxp_a, c.V1);
            }
            mem.WriteU32((c.V0 + 8), (c.V1));
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, (uint)(c.V0 + 8), c.V1);
            {
                var _pgxp_a = (uint)(c.A1 + 8);
                c.V1 = mem.ReadU32(_pgxp_a);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _pgxp_a, c.V1);
            }
            mem.WriteU32((c.V0 + 12), (c.V1));
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, (uint)(c.V0 + 12), c.V1);
            mem.WriteU16((c.V0 + 16), (ushort)(c.A2));
            if (Pgxp.CpuTracking) PgxpCpu.Sh(6, (uint)(c.V0 + 16), c.A2);
            mem.WriteU16((c.V0 + 18), (ushort)(c.A3));
            if (Pgxp.CpuTracking) PgxpCpu.Sh(7, (uint)(c.V0 + 18), c.A3);
            mem.WriteU32((c.V0 + 20), (c.T1));
            if (Pgxp.CpuTracking) PgxpCpu.Sw(9, (uint)(c.V0 + 20), c.T1);
            {
                // The entry is written before the count check. Count 199 becomes 200, and from 200
                // on the count stays put, so each later call rewrites the entry at index 200.
                var _pgxp_a = (uint)(c.GP + 1928);
                c.V1 = mem.ReadU32(_pgxp_a);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _pgxp_a, c.V1);
            }
            // Signed compare against 200, so any count below 200, negative ones included, is
            // incremented.
            c.V0 = (uint)((int)c.V1 < 200 ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, (short)(200), c.V0, (uint)(c.V1));
            if (c.V0 == 0)
            {
                c.V0 = (uint)(c.V1 + 1);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, (short)(1), c.V0, (uint)(c.V1));
            }
            else
            {
                c.V0 = (uint)(c.V1 + 1);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, (short)(1), c.V0, (uint)(c.V1));
                mem.WriteU32((c.GP + 1928), (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.GP + 1928), c.V0);
            }
        }
        /// <summary>
        /// Decrements the shared count at GP+1928 and stores it back first. When the new count is
        /// not negative, it writes base + count * 24 (same base choice as func_8010DAAC, by count
        /// &lt; 41) into the word at A0. V0 returns the new count. Starting from 0 the count
        /// becomes -1 and stays stored, nothing is written through A0, and V0 is -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010DB30(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8010_DB30u);
            {
                var _pgxp_a = (uint)(c.GP + 1928);
                c.V0 = mem.ReadU32(_pgxp_a);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _pgxp_a, c.V0);
            }
            {
                var _pgxp_a = (uint)(c.V0);
                c.A1 = (uint)(c.V0 - 1);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 2, (short)(-1), c.A1, _pgxp_a);
            }
            mem.WriteU32((c.GP + 1928), (c.A1));
            if (Pgxp.CpuTracking) PgxpCpu.Sw(5, (uint)(c.GP + 1928), c.A1);
            // A negative new count, as when starting from 0, skips the address write entirely.
            if ((int)(c.A1) < 0)
            {
                c.V0 = (uint)(c.A1 < 41 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 5, (ushort)(41U), c.V0, (uint)(c.A1));
            }
            else
            {
                c.V0 = (uint)(c.A1 < 41 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 5, (ushort)(41U), c.V0, (uint)(c.A1));
                if (c.V0 == 0)
                {
                    c.V0 = (c.A1 << 1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 5, 1, c.V0, (uint)(c.A1));
                    {
                        var _pgxp_a = (uint)(c.GP + 1924);
                        c.V1 = mem.ReadU32(_pgxp_a);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _pgxp_a, c.V1);
                    }
                }
                else
                {
                    c.V0 = (c.A1 << 1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 5, 1, c.V0, (uint)(c.A1));
                    {
                        var _pgxp_a = (uint)(c.GP + 620);
                        c.V1 = mem.ReadU32(_pgxp_a);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _pgxp_a, c.V1);
                    }
                }
                {
                    // Same offset as func_8010DAAC: new count 3 gives (6 + 3) << 3 = 72 bytes past
                    // the base. That is the entry func_8010DAAC wrote while the count was 3.
                    var _pgxp_a = (uint)(c.V0);
                    var _pgxp_b = (uint)(c.A1);
                    c.V0 = (uint)(c.V0 + c.A1);
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 5, c.V0, _pgxp_a, _pgxp_b);
                }
                {
                    var _pgxp_b = (uint)(c.V0);
                    c.V0 = (uint)(c.V0 << 3);
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, _pgxp_b);
                }
                {
                    var _pgxp_a = (uint)(c.V1);
                    var _pgxp_b = (uint)(c.V0);
                    c.V1 = (uint)(c.V1 + c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, _pgxp_a, _pgxp_b);
                }
                // Only the entry's address is handed back through A0; the entry itself is not read
                // or cleared.
                mem.WriteU32((c.A0), (c.V1));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, (uint)(c.A0), c.V1);
            }
            {
                // Reloading the count returns the decremented value, for example 2 after starting
                // from 3.
                var _pgxp_a = (uint)(c.GP + 1928);
                c.V0 = mem.ReadU32(_pgxp_a);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _pgxp_a, c.V0);
            }
        }
    }
}
