/*
 * Fills one 52-byte record in a table based at 0x801D2AC0, picked by the sign-extended low half of
 * A0, from two 16-bit values in A1 and A2 and a 16-bit value in A3. If A1 and A2 are equal as
 * 16-bit values, it returns at once and writes nothing. Otherwise it stores 1 at offset 0 and the
 * low halves of A1 and A2 at offsets 8 and 10. It then compares the size of the difference A1 − A2
 * with A3, divides the larger by the smaller and stores the quotient with a 1 or a 0 in the
 * halfwords at offsets 2, 4 and 6. Register moves, arithmetic and stores are mirrored into PgxpCpu
 * when Pgxp.CpuTracking is on, using MIPS register numbers (4 is A0, 11 is T3), so the tracked
 * state follows CpuContext step by step.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main {
    /// <summary>
    /// Takes its arguments from A0–A3 and returns nothing in registers. Its effects are the memory
    /// stores, plus V0, V1, A0–A2, T0–T3, At, HI and LO left changed.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800F397C(CpuContext c, IMemory m) {
        // The cast throws InvalidCastException unless the memory passed in is a PSMemory, so this
        // method runs only against that implementation.
        PSMemory M = (PSMemory)m;
        ExecutionTrace.Enter(0x800F397Cu);
        // Raw copies of the arguments are kept in T3, T0, T1 and T2. A1 and A2 are sign-extended
        // in place below, and A0 is later reused as the dividend, so later steps read these
        // copies.
        c.T3 = c.A0;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Move(11, 4, c.T3);
        }
        c.T0 = c.A1;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Move(8, 5, c.T0);
        }
        c.T1 = c.A2;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Move(9, 6, c.T1);
        }
        // Shifting left 16 and then arithmetic right 16 sign-extends the low halfword, e.g.
        // 0x0001FFFA becomes 0xFFFFFFFA (−6).
        uint oldA1_0 = c.A1;
        c.A1 = c.A1 << 16;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sll(5, 5, 16, c.A1, oldA1_0);
        }
        uint oldA1_1 = c.A1;
        c.A1 = (uint)((int)c.A1 >> 16);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sra(5, 5, 16, c.A1, oldA1_1);
        }
        uint oldA2_0 = c.A2;
        c.A2 = c.A2 << 16;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sll(6, 6, 16, c.A2, oldA2_0);
        }
        uint oldA2_1 = c.A2;
        c.A2 = (uint)((int)c.A2 >> 16);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sra(6, 6, 16, c.A2, oldA2_1);
        }
        c.T2 = c.A3;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Move(10, 7, c.T2);
        }
        // The check uses the sign-extended values, so 0x00010005 and 0x00000005 count as equal and
        // the record is left untouched. Because of this early return, the difference computed
        // later is never zero.
        if (c.A1 == c.A2) {
            return;
        }
        // Turns the sign-extended index into a byte offset: V0 = 2x, then 3x, then 12x, then 13x,
        // then 52x. For index 2 that is 104, so the record starts at 0x801D2B28.
        uint oldA0_0 = c.A0;
        c.V1 = c.A0 << 16;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sll(3, 4, 16, c.V1, oldA0_0);
        }
        uint oldV1_0 = c.V1;
        c.V1 = (uint)((int)c.V1 >> 16);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sra(3, 3, 16, c.V1, oldV1_0);
        }
        uint oldV1_1 = c.V1;
        c.V0 = c.V1 << 1;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sll(2, 3, 1, c.V0, oldV1_1);
        }
        uint oldV0_0 = c.V0;
        uint oldV1_2 = c.V1;
        c.V0 = oldV0_0 + oldV1_2;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Add(2, 2, 3, c.V0, oldV0_0, oldV1_2);
        }
        uint oldV0_1 = c.V0;
        c.V0 = c.V0 << 2;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sll(2, 2, 2, c.V0, oldV0_1);
        }
        uint oldV0_2 = c.V0;
        uint oldV1_3 = c.V1;
        c.V0 = oldV0_2 + oldV1_3;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Add(2, 2, 3, c.V0, oldV0_2, oldV1_3);
        }
        uint oldV0_3 = c.V0;
        c.V0 = c.V0 << 2;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sll(2, 2, 2, c.V0, oldV0_3);
        }
        uint tmp_0 = 0u;
        c.V1 = 1u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Ori(3, 0, (ushort)1, c.V1, tmp_0);
        }
        // The base 0x801D0000 + 10944 is 0x801D2AC0, which is offset 0 of record 0. The index
        // offset is added with wrapping uint arithmetic, so a negative index addresses memory
        // below the base.
        c.At = 0x801D0000u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lui(1, c.At);
        }
        uint oldAt_0 = c.At;
        c.At = c.At + 10944u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(1, 1, 10944, c.At, oldAt_0);
        }
        uint oldAt_1 = c.At;
        uint oldV0_4 = c.V0;
        c.At = oldAt_1 + oldV0_4;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Add(1, 1, 2, c.At, oldAt_1, oldV0_4);
        }
        // Offset 0 of the record is set to 1 whenever the two values differ.
        M.WriteU16(c.At + 0u, (ushort)((c.V1) & 0xFFFFu));
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sh(3, c.At + 0, ((c.V1)));
        }
        c.At = 0x801D0000u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lui(1, c.At);
        }
        uint oldAt_2 = c.At;
        c.At = c.At + 10952u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(1, 1, 10952, c.At, oldAt_2);
        }
        uint oldAt_3 = c.At;
        uint oldV0_5 = c.V0;
        c.At = oldAt_3 + oldV0_5;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Add(1, 1, 2, c.At, oldAt_3, oldV0_5);
        }
        // Offset 8 gets the low half of the original A1 and offset 10, below, the low half of the
        // original A2. These match the sign-extended values in their low 16 bits.
        M.WriteU16(c.At + 0u, (ushort)((c.T0) & 0xFFFFu));
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sh(8, c.At + 0, ((c.T0)));
        }
        c.At = 0x801D0000u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lui(1, c.At);
        }
        uint oldAt_4 = c.At;
        c.At = c.At + 10954u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(1, 1, 10954, c.At, oldAt_4);
        }
        uint oldAt_5 = c.At;
        uint oldV0_6 = c.V0;
        c.At = oldAt_5 + oldV0_6;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Add(1, 1, 2, c.At, oldAt_5, oldV0_6);
        }
        M.WriteU16(c.At + 0u, (ushort)((c.T1) & 0xFFFFu));
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sh(9, c.At + 0, ((c.T1)));
        }
        // V1 becomes the sign-extended A3, the threshold the size of the difference is tested
        // against.
        uint oldA3_0 = c.A3;
        c.V0 = c.A3 << 16;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sll(2, 7, 16, c.V0, oldA3_0);
        }
        uint oldV0_7 = c.V0;
        c.V1 = (uint)((int)c.V0 >> 16);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sra(3, 2, 16, c.V1, oldV0_7);
        }
        uint oldA1_2 = c.A1;
        uint oldA2_2 = c.A2;
        // The difference of two sign-extended halfwords lies in −65535..65535 and, after the early
        // return, is never zero.
        c.V0 = oldA1_2 - oldA2_2;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sub(2, 5, 6, c.V0, oldA1_2, oldA2_2);
        }
        // Both paths leave V0 = 1 when the absolute difference is below A3, using a signed
        // compare. For example, A1 = 4, A2 = 10, A3 = 20 gives a difference of −6, so this path
        // tests 6 < 20 and V0 = 1.
        if ((int)c.V0 < 0) {
            uint oldV0_8 = c.V0;
            uint oldV1_4 = c.V1;
            c.V0 = (uint)(((int)oldV0_8 < (int)oldV1_4) ? 1 : 0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Slt(2, 2, 3, c.V0, oldV0_8, oldV1_4);
            }
            // Negating the difference turns the test into 'absolute difference < A3'. The value
            // set just above is replaced here.
            uint oldA2_3 = c.A2;
            uint oldA1_3 = c.A1;
            c.V0 = oldA2_3 - oldA1_3;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sub(2, 6, 5, c.V0, oldA2_3, oldA1_3);
            }
            uint oldV0_9 = c.V0;
            uint oldV1_5 = c.V1;
            c.V0 = (uint)(((int)oldV0_9 < (int)oldV1_5) ? 1 : 0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Slt(2, 2, 3, c.V0, oldV0_9, oldV1_5);
            }
        } else {
            // A zero or positive difference is compared with A3 directly, e.g. 10 − 4 = 6 against
            // A3 = 3 gives V0 = 0.
            uint oldV0_10 = c.V0;
            uint oldV1_6 = c.V1;
            c.V0 = (uint)(((int)oldV0_10 < (int)oldV1_6) ? 1 : 0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Slt(2, 2, 3, c.V0, oldV0_10, oldV1_6);
            }
        }
        uint oldT2_0 = c.T2;
        // Only the first half of the sign extension of A3 happens before the branch. The taken
        // path finishes it, and the other path rebuilds its values from T0, T1 and T2.
        c.A0 = c.T2 << 16;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sll(4, 10, 16, c.A0, oldT2_0);
        }
        // Absolute difference below A3: A3 is divided by the difference. With A1 = 4, A2 = 10, A3
        // = 20, the result is 20 / −6 = −3.
        if (c.V0 != 0u) {
            uint oldA0_1 = c.A0;
            c.A0 = (uint)((int)c.A0 >> 16);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sra(4, 4, 16, c.A0, oldA0_1);
            }
            // The difference is rebuilt from the T0 and T1 copies because V0 and V1 were reused
            // for the comparison.
            uint oldT0_0 = c.T0;
            c.V1 = c.T0 << 16;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sll(3, 8, 16, c.V1, oldT0_0);
            }
            uint oldV1_7 = c.V1;
            c.V1 = (uint)((int)c.V1 >> 16);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sra(3, 3, 16, c.V1, oldV1_7);
            }
            uint oldT1_0 = c.T1;
            c.V0 = c.T1 << 16;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sll(2, 9, 16, c.V0, oldT1_0);
            }
            uint oldV0_11 = c.V0;
            c.V0 = (uint)((int)c.V0 >> 16);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sra(2, 2, 16, c.V0, oldV0_11);
            }
            uint oldV1_8 = c.V1;
            uint oldV0_12 = c.V0;
            c.V1 = oldV1_8 - oldV0_12;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sub(3, 3, 2, c.V1, oldV1_8, oldV0_12);
            }
            uint oldA0_2 = c.A0;
            uint oldV1_9 = c.V1;
            // C# integer division truncates toward zero, as the MIPS divide does, and HI takes the
            // remainder. With a zero divisor, LO and HI keep their previous values.
            if (oldV1_9 != 0) {
                if (oldA0_2 == 0x80000000 && oldV1_9 == 0xFFFFFFFF) {
                    c.LO = 0x80000000;
                    c.HI = 0;
                } else {
                    c.LO = (uint)((int)oldA0_2 / (int)oldV1_9);
                    c.HI = (uint)((int)oldA0_2 % (int)oldV1_9);
                }
            }
            if (Pgxp.CpuTracking) {
                PgxpCpu.Div(4, 3, c.HI, c.LO, oldA0_2, oldV1_9, true);
            }
            // Bios.Break is called for a zero divisor and for 0x80000000 / −1. Here the divisor is
            // the nonzero difference and A0 is a sign-extended halfword, so neither case can occur
            // on this path.
            if (c.V1 == 0u) {
                Bios.Break(c, m);
            }
            c.At = 0xFFFFFFFFu;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Const(1, c.At);
            }
            bool divisorIsMinusOne_0 = c.V1 == c.At;
            c.At = 0x80000000u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lui(1, c.At);
            }
            if (divisorIsMinusOne_0 && c.A0 == c.At) {
                Bios.Break(c, m);
            }
            // The quotient replaces A0. Since A0 no longer holds the index, the record offset is
            // computed again, below, from the T3 copy in the same 52-byte way.
            c.A0 = c.LO;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Mflo(4, c.A0, c.LO);
            }
            uint oldT3_0 = c.T3;
            c.V1 = c.T3 << 16;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sll(3, 11, 16, c.V1, oldT3_0);
            }
            uint oldV1_10 = c.V1;
            c.V1 = (uint)((int)c.V1 >> 16);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sra(3, 3, 16, c.V1, oldV1_10);
            }
            uint oldV1_11 = c.V1;
            c.V0 = c.V1 << 1;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sll(2, 3, 1, c.V0, oldV1_11);
            }
            uint oldV0_13 = c.V0;
            uint oldV1_12 = c.V1;
            c.V0 = oldV0_13 + oldV1_12;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Add(2, 2, 3, c.V0, oldV0_13, oldV1_12);
            }
            uint oldV0_14 = c.V0;
            c.V0 = c.V0 << 2;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sll(2, 2, 2, c.V0, oldV0_14);
            }
            uint oldV0_15 = c.V0;
            uint oldV1_13 = c.V1;
            c.V0 = oldV0_15 + oldV1_13;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Add(2, 2, 3, c.V0, oldV0_15, oldV1_13);
            }
            uint oldV0_16 = c.V0;
            c.V0 = c.V0 << 2;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sll(2, 2, 2, c.V0, oldV0_16);
            }
            uint tmp_1 = 0u;
            // Offset 2 is set to 1 on this path.
            c.V1 = 1u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Ori(3, 0, (ushort)1, c.V1, tmp_1);
            }
            c.At = 0x801D0000u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lui(1, c.At);
            }
            uint oldAt_6 = c.At;
            c.At = c.At + 10946u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(1, 1, 10946, c.At, oldAt_6);
            }
            uint oldAt_7 = c.At;
            uint oldV0_17 = c.V0;
            c.At = oldAt_7 + oldV0_17;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Add(1, 1, 2, c.At, oldAt_7, oldV0_17);
            }
            M.WriteU16(c.At + 0u, (ushort)((c.V1) & 0xFFFFu));
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sh(3, c.At + 0, ((c.V1)));
            }
            c.At = 0x801D0000u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lui(1, c.At);
            }
            uint oldAt_8 = c.At;
            c.At = c.At + 10948u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(1, 1, 10948, c.At, oldAt_8);
            }
            uint oldAt_9 = c.At;
            uint oldV0_18 = c.V0;
            c.At = oldAt_9 + oldV0_18;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Add(1, 1, 2, c.At, oldAt_9, oldV0_18);
            }
            // Offsets 4 and 6 both get the low half of the quotient, e.g. −3 is stored as 0xFFFD
            // in each.
            M.WriteU16(c.At + 0u, (ushort)((c.A0) & 0xFFFFu));
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sh(4, c.At + 0, ((c.A0)));
            }
            c.At = 0x801D0000u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lui(1, c.At);
            }
            uint oldAt_10 = c.At;
            c.At = c.At + 10950u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(1, 1, 10950, c.At, oldAt_10);
            }
            uint oldAt_11 = c.At;
            uint oldV0_19 = c.V0;
            c.At = oldAt_11 + oldV0_19;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Add(1, 1, 2, c.At, oldAt_11, oldV0_19);
            }
            M.WriteU16(c.At + 0u, (ushort)((c.A0) & 0xFFFFu));
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sh(4, c.At + 0, ((c.A0)));
            }
        } else {
            // Absolute difference at or above A3, which includes every A3 ≤ 0: the difference is
            // divided by A3. With A1 = 10, A2 = 4, A3 = 3, the result is 6 / 3 = 2.
            uint oldT0_1 = c.T0;
            c.A0 = c.T0 << 16;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sll(4, 8, 16, c.A0, oldT0_1);
            }
            uint oldA0_3 = c.A0;
            c.A0 = (uint)((int)c.A0 >> 16);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sra(4, 4, 16, c.A0, oldA0_3);
            }
            uint oldT1_1 = c.T1;
            c.V0 = c.T1 << 16;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sll(2, 9, 16, c.V0, oldT1_1);
            }
            uint oldV0_20 = c.V0;
            c.V0 = (uint)((int)c.V0 >> 16);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sra(2, 2, 16, c.V0, oldV0_20);
            }
            uint oldA0_4 = c.A0;
            uint oldV0_21 = c.V0;
            c.A0 = oldA0_4 - oldV0_21;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sub(4, 4, 2, c.A0, oldA0_4, oldV0_21);
            }
            // The divisor is the sign-extended A3, rebuilt from the T2 copy.
            uint oldT2_1 = c.T2;
            c.V0 = c.T2 << 16;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sll(2, 10, 16, c.V0, oldT2_1);
            }
            uint oldV0_22 = c.V0;
            c.V0 = (uint)((int)c.V0 >> 16);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sra(2, 2, 16, c.V0, oldV0_22);
            }
            uint oldA0_5 = c.A0;
            uint oldV0_23 = c.V0;
            // When A3 is 0, LO and HI are not written, and Bios.Break is called below before LO is
            // read. The 0x80000000 / −1 case cannot arise, because the dividend lies within
            // −65535..65535.
            if (oldV0_23 != 0) {
                if (oldA0_5 == 0x80000000 && oldV0_23 == 0xFFFFFFFF) {
                    c.LO = 0x80000000;
                    c.HI = 0;
                } else {
                    c.LO = (uint)((int)oldA0_5 / (int)oldV0_23);
                    c.HI = (uint)((int)oldA0_5 % (int)oldV0_23);
                }
            }
            if (Pgxp.CpuTracking) {
                PgxpCpu.Div(4, 2, c.HI, c.LO, oldA0_5, oldV0_23, true);
            }
            if (c.V0 == 0u) {
                Bios.Break(c, m);
            }
            c.At = 0xFFFFFFFFu;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Const(1, c.At);
            }
            bool divisorIsMinusOne_1 = c.V0 == c.At;
            c.At = 0x80000000u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lui(1, c.At);
            }
            if (divisorIsMinusOne_1 && c.A0 == c.At) {
                Bios.Break(c, m);
            }
            // The record offset is again computed from T3, because A0 now holds the quotient.
            c.A0 = c.LO;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Mflo(4, c.A0, c.LO);
            }
            uint oldT3_1 = c.T3;
            c.V1 = c.T3 << 16;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sll(3, 11, 16, c.V1, oldT3_1);
            }
            uint oldV1_14 = c.V1;
            c.V1 = (uint)((int)c.V1 >> 16);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sra(3, 3, 16, c.V1, oldV1_14);
            }
            uint oldV1_15 = c.V1;
            c.V0 = c.V1 << 1;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sll(2, 3, 1, c.V0, oldV1_15);
            }
            uint oldV0_24 = c.V0;
            uint oldV1_16 = c.V1;
            c.V0 = oldV0_24 + oldV1_16;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Add(2, 2, 3, c.V0, oldV0_24, oldV1_16);
            }
            uint oldV0_25 = c.V0;
            c.V0 = c.V0 << 2;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sll(2, 2, 2, c.V0, oldV0_25);
            }
            uint oldV0_26 = c.V0;
            uint oldV1_17 = c.V1;
            c.V0 = oldV0_26 + oldV1_17;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Add(2, 2, 3, c.V0, oldV0_26, oldV1_17);
            }
            uint oldV0_27 = c.V0;
            c.V0 = c.V0 << 2;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sll(2, 2, 2, c.V0, oldV0_27);
            }
            c.At = 0x801D0000u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lui(1, c.At);
            }
            uint oldAt_12 = c.At;
            c.At = c.At + 10948u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(1, 1, 10948, c.At, oldAt_12);
            }
            uint oldAt_13 = c.At;
            uint oldV0_28 = c.V0;
            c.At = oldAt_13 + oldV0_28;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Add(1, 1, 2, c.At, oldAt_13, oldV0_28);
            }
            // Offset 4 is cleared on this path, while offset 6 keeps whatever it held before.
            M.WriteU16(c.At + 0u, (ushort)((0) & 0xFFFFu));
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sh(0, c.At + 0, ((0)));
            }
            c.At = 0x801D0000u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lui(1, c.At);
            }
            uint oldAt_14 = c.At;
            c.At = c.At + 10946u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(1, 1, 10946, c.At, oldAt_14);
            }
            uint oldAt_15 = c.At;
            uint oldV0_29 = c.V0;
            c.At = oldAt_15 + oldV0_29;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Add(1, 1, 2, c.At, oldAt_15, oldV0_29);
            }
            // Offset 2 gets the low half of the quotient, e.g. 2 for the 6 / 3 case.
            M.WriteU16(c.At + 0u, (ushort)((c.A0) & 0xFFFFu));
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sh(4, c.At + 0, ((c.A0)));
            }
        }
    }
}
