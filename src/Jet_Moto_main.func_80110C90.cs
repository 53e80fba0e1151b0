/*
 * Adds a fixed-point three-word vector to the words at offsets 52, 56 and 60 of the structure
 * whose pointer sits at [A0 + A2*4 + 32], choosing between two formulas. The inputs are a 44-byte
 * record at A3 + 44*[A0+136], the words at [A0+144..160], a reciprocal of the word at [A1], and a
 * factor at [A0 + A2*4 + 80]. Intermediate values pass through the block at 0x1F800000. The first
 * formula scales the vector [A0+152..160]. The second projects the negated words at
 * [pointer+104..112] onto that vector, then recombines, scales and clamps the parts.
 */
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80110C90(CpuContext c, IMemory m)
        {
            // The memory object must be a PSMemory. The as-cast yields null for any other IMemory,
            // and the first WriteU32 below would then throw NullReferenceException after SP has
            // already been lowered.
            var pm = m as PSMemory;
            // Records entry under this routine's own address before any register or memory change,
            // so a trace shows the call even if a later access throws.
            ExecutionTrace.Enter(0x80110C90u);
            uint old_sp = (c.SP);
            // Reserves a 408-byte frame. Offsets 368 to 400 keep the saved callee registers, and
            // offsets 0 to 232 receive copies of intermediate values. There is no early return, so
            // every path reaches the epilogue that adds 408 back.
            c.SP = c.SP - 408;
            // Shadow tracking is optional. When Pgxp.CpuTracking is off these calls are skipped
            // and only the register and memory updates take effect. The register numbers are the
            // CPU's indices, as the Move calls below show: 29 is SP, 4 is A0, 5 is A1, 7 is A3, 11
            // is T3, 13 is T5 and 14 is T6.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-408), c.SP, old_sp);
            // A0, A1 and A3 are copied to T3, T5 and T6 because the original registers are reused
            // as scratch further down. All three argument values are still needed near the end,
            // for example T3 for [A0+136] and T6 for the record base.
            c.T3 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(11, 4, c.T3);
            c.T5 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(13, 5, c.T5);
            c.T6 = c.A3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(14, 7, c.T6);
            uint old_a2_1 = c.A2;
            // V0 = A0 + A2*4 selects word A2 in two tables inside the A0 structure. Offset +32
            // gives the pointer kept in T4, and +80 gives the scale factor copied to the block.
            // Example: A2 = 3 gives A0+12, so the pointer comes from A0+44 and the factor from
            // A0+92.
            c.V0 = (c.A2 << 2);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 6, 2, c.V0, old_a2_1);
            uint old_v0_1 = c.V0;
            uint old_t3_1 = c.T3;
            c.V0 = (uint)(old_v0_1 + old_t3_1);
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 11, c.V0, old_v0_1, old_t3_1);
            // Callee-saved S0–S7 and FP are stored at the top of the frame before any of them
            // change. FP, S0, S1, S2, S3 and S6 are overwritten as temporaries below, so the
            // reloads in the epilogue are what keep the caller's values intact.
            pm.WriteU32(c.SP + 400, (c.FP));
            if (Pgxp.CpuTracking) PgxpCpu.Sw(30, c.SP + 400, c.FP);
            pm.WriteU32(c.SP + 396, (c.S7));
            if (Pgxp.CpuTracking) PgxpCpu.Sw(23, c.SP + 396, c.S7);
            pm.WriteU32(c.SP + 392, (c.S6));
            if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP + 392, c.S6);
            pm.WriteU32(c.SP + 388, (c.S5));
            if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 388, c.S5);
            pm.WriteU32(c.SP + 384, (c.S4));
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 384, c.S4);
            pm.WriteU32(c.SP + 380, (c.S3));
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 380, c.S3);
            pm.WriteU32(c.SP + 376, (c.S2));
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 376, c.S2);
            pm.WriteU32(c.SP + 372, (c.S1));
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 372, c.S1);
            pm.WriteU32(c.SP + 368, (c.S0));
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 368, c.S0);
            // T4 is the structure pointer taken from the table. Its words at +52, +56 and +60 are
            // the accumulator that this routine adds to. The second formula also reads +104, +108
            // and +112. The first formula reloads T4 from the same slot before using it.
            c.T4 = (uint)pm.ReadU32(c.V0 + 32);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(12, c.V0 + 32, c.T4);
            // V1 takes the word at [A1], the divisor for the reciprocal computed next.
            c.V1 = (uint)pm.ReadU32(c.T5);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.T5, c.V1);
            // T2 holds the base 0x1F800000 for the rest of the routine. Offsets 192–200, 240–320
            // and 396 of that block carry values between steps. Each read from the block below
            // follows a write made earlier in this routine, so those slots act as temporaries that
            // this routine overwrites.
            c.T2 = 0x1F800000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(10, c.T2);
            c.A0 = c.T0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 8, c.A0);
            // S0 = 1 is the multiplier for the step after the divide. Multiplying the 32-bit
            // quotient by one puts it into HI:LO as a sign-extended 64-bit value.
            c.S0 = (uint)(0u) | 1;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, unchecked((ushort)1), c.S0, 0u);
            // 0x40000000 is 2^30. Dividing it by the word at [A1] and then shifting right by 2
            // gives 2^28 divided by that word. That is its reciprocal in fixed point with 14
            // fraction bits, where 16384 stands for one. Example: 16384 gives 65536 >> 2 = 16384
            // (one); 32768 gives 32768 >> 2 = 8192 (a half); 8192 gives 131072 >> 2 = 32768 (two).
            c.T9 = 0x40000000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(25, c.T9);
            uint old_t9_1 = c.T9;

            uint a_32 = old_t9_1;
            uint b_32 = c.V1;
            // This is a signed divide with the hardware convention: the quotient goes to LO and
            // the remainder to HI, both truncated toward zero. A zero divisor skips the
            // assignment, so LO and HI keep whatever an earlier multiply or divide left there. In
            // that case the reciprocal is taken from that earlier LO.
            if (b_32 != 0) {
                if (a_32 == 0x80000000 && b_32 == 0xFFFFFFFF) { c.LO = 0x80000000; c.HI = 0; }
                else {
                    // C# integer division truncates toward zero, matching the quotient convention.
                    // Example: 2^30 / -3 gives -357913941, with a remainder of 1 in HI.
                    c.LO = (uint)((int)a_32 / (int)b_32);
                    c.HI = (uint)((int)a_32 % (int)b_32);
                }
            }

            // The tracker receives the new HI and LO along with both operands. The final true
            // marks the operation as signed.
            if (Pgxp.CpuTracking) PgxpCpu.Div(25, 3, c.HI, c.LO, old_t9_1, c.V1, true);
            c.T9 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(25, c.T9, c.LO);
            uint old_s0_1 = c.S0;
            uint old_t9_2 = c.T9;
            // This is the product of S0 = 1 and the quotient. For a negative quotient HI becomes
            // 0xFFFFFFFF, otherwise 0, so HI:LO holds the quotient as a signed 64-bit value ready
            // for the two-register shift.
            long res_mult_1 = (long)(int)old_s0_1 * (long)(int)old_t9_2;
            c.LO = (uint)res_mult_1;
            c.HI = (uint)(res_mult_1 >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(16, 25, c.HI, c.LO, old_s0_1, old_t9_2, true);
            c.A0 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(4, c.A0, c.LO);
            c.T9 = c.HI;
            if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            uint old_a0_1 = c.A0;
            // (LO >> 2) | (HI << 30) extracts bits 2–33 of HI:LO, which is a 64-bit arithmetic
            // shift right by 2, truncated to 32 bits. It rounds toward minus infinity. Example: a
            // quotient of -65537 gives -16385, and 357913941 (2^30 / 3) gives 89478485.
            c.A0 = (c.A0 >> 2);
            if (Pgxp.CpuTracking) PgxpCpu.Srl(4, 4, 2, c.A0, old_a0_1);
            uint old_t9_3 = c.T9;
            c.T9 = (c.T9 << 30);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 30, c.T9, old_t9_3);
            uint old_t9_4 = c.T9;
            uint old_a0_2 = c.A0;
            c.A0 = (uint)(old_t9_4 | old_a0_2);
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(4, 25, 4, c.A0, old_t9_4, old_a0_2);
            // The reciprocal is also stored at frame offset 0. It stays live in A0 until it is
            // copied to T8 on either side of the comparison below.
            pm.WriteU32(c.SP + 0, (c.A0));
            if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 0, c.A0);
            // The word at [A0 + A2*4 + 80] is copied into block offset 396 through At. Both
            // formulas read it back from there as the last factor applied to each component before
            // clamping or adding.
            uint addr_1 = c.V0 + 80;
            c.V0 = (uint)pm.ReadU32(addr_1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_1, c.V0);
            c.At = 0x1F800000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            pm.WriteU32(c.At + 396, (c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At + 396, c.V0);
            // [A0+136] is the record index. Each record in the array at A3 is 44 bytes long. The
            // index also decides, through a fixed set of values, which formula runs and which
            // clamp limit applies.
            c.V1 = (uint)pm.ReadU32(c.T3 + 136);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.T3 + 136, c.V1);
            c.V0 = (uint)pm.ReadU32(c.T5);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T5, c.V0);
            // Computes index*44 without a multiply: 2i + i = 3i, times 4 is 12i, minus i is 11i,
            // times 4 is 44i, plus A3. Example: index 3 gives 6, 9, 36, 33, then 132 = 3*44. The
            // same six steps recur wherever a record field is loaded, always from a fresh read of
            // [A0+136].
            uint old_v1_1 = c.V1;
            c.V0 = (c.V1 << 1);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 1, c.V0, old_v1_1);
            uint old_v0_2 = c.V0;
            uint old_v1_2 = c.V1;
            c.V0 = (uint)(old_v0_2 + old_v1_2);
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, old_v0_2, old_v1_2);
            uint old_v0_3 = c.V0;
            c.V0 = (c.V0 << 2);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, old_v0_3);
            uint old_v0_4 = c.V0;
            uint old_v1_3 = c.V1;
            c.V0 = (uint)(old_v0_4 - old_v1_3);
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, old_v0_4, old_v1_3);
            uint old_v0_5 = c.V0;
            c.V0 = (c.V0 << 2);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, old_v0_5);
            uint old_v0_6 = c.V0;
            uint old_t6_1 = c.T6;
            c.V0 = (uint)(old_v0_6 + old_t6_1);
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 14, c.V0, old_v0_6, old_t6_1);
            // Record word +24 is compared with [A0+144]. It also goes to frame offsets 8 and 0.
            uint addr_2 = c.V0 + 24;
            c.V0 = (uint)pm.ReadU32(addr_2);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_2, c.V0);
            pm.WriteU32(c.SP + 8, (c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 8, c.V0);
            pm.WriteU32(c.SP + 0, (c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0, c.V0);
            c.V1 = (uint)pm.ReadU32(c.T3 + 144);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.T3 + 144, c.V1);
            // A1 starts at 0 and becomes 1 in two cases: when record word +24 is less than
            // [A0+144], or when the record index is in the special set tested below. A1 = 0
            // selects the first formula and A1 = 1 the second.
            c.A1 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            uint old_v0_7 = c.V0;
            uint old_v1_4 = c.V1;
            // This is a signed comparison, so values with the top bit set count as negative.
            // Example: a record word of 0xFFFFFFFF is less than a threshold of 0, which sends
            // control straight to the second formula.
            c.V0 = (uint)((int)old_v0_7 < (int)old_v1_4 ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, old_v0_7, old_v1_4);
            if (c.V0 != 0) {
                // The reciprocal is copied to T8 on both sides of the comparison. T8 is not
                // changed again, and every later multiply by the reciprocal reads it from there.
                c.T8 = c.A0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(24, 4, c.T8);
                c.A1 = (uint)(0u) | 1;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, unchecked((ushort)1), c.A1, 0u);
            }
            else {
                c.T8 = c.A0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(24, 4, c.T8);
                // Tests whether the record index is one of 8, 9, 10, 11, 12, 13, 16, 22, 23, 24,
                // 26 or 27. A0 stays 0 on any match and becomes 1 only when every test fails. Each
                // later test is reached only when all earlier ones failed, so the order of the
                // tests does not change the result.
                c.V1 = (uint)pm.ReadU32(c.T3 + 136);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.T3 + 136, c.V1);
                uint old_v1_5 = c.V1;
                c.V0 = (uint)(old_v1_5) + unchecked((uint)-8);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, unchecked((short)-8), c.V0, old_v1_5);
                uint old_v0_8 = c.V0;
                // index - 8 < 2 as an unsigned compare is true only for 8 and 9. An index below 8
                // wraps to a value near 2^32 and fails, so one compare checks a two-value range.
                // Example: index 5 gives 0xFFFFFFFD, which is not below 2.
                c.V0 = (uint)(old_v0_8 < (0u) + 2 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, unchecked((ushort)2), c.V0, old_v0_8);
                if (c.V0 != 0) {
                    c.A0 = 0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                }
                else {
                    c.A0 = 0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                    uint old_v1_6 = c.V1;
                    // The ranges 10–11 and then 12–13 are tested the same way, by subtracting the
                    // lower bound and comparing the unsigned difference against 2.
                    c.V0 = (uint)(old_v1_6) + unchecked((uint)-10);
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, unchecked((short)-10), c.V0, old_v1_6);
                    uint old_v0_9 = c.V0;
                    c.V0 = (uint)(old_v0_9 < (0u) + 2 ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, unchecked((ushort)2), c.V0, old_v0_9);
                    if (c.V0 != 0) {
                        uint old_v1_7 = c.V1;
                        c.V0 = (uint)(old_v1_7) + unchecked((uint)-12);
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, unchecked((short)-12), c.V0, old_v1_7);
                    }
                    else {
                        uint old_v1_8 = c.V1;
                        c.V0 = (uint)(old_v1_8) + unchecked((uint)-12);
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, unchecked((short)-12), c.V0, old_v1_8);
                        uint old_v0_10 = c.V0;
                        c.V0 = (uint)(old_v0_10 < (0u) + 2 ? 1 : 0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, unchecked((ushort)2), c.V0, old_v0_10);
                        if (c.V0 != 0) {
                            c.V0 = (uint)(0u) | 16;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)16), c.V0, 0u);
                        }
                        else {
                            c.V0 = (uint)(0u) | 16;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)16), c.V0, 0u);
                            // 16 and 24 are single values tested for equality with the constant
                            // just loaded into V0. 22–23 and 26–27 are ranges tested with the
                            // subtract-and-compare form.
                            if (c.V1 == c.V0) {
                                uint old_v1_9 = c.V1;
                                c.V0 = (uint)(old_v1_9) + unchecked((uint)-22);
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, unchecked((short)-22), c.V0, old_v1_9);
                            }
                            else {
                                uint old_v1_10 = c.V1;
                                c.V0 = (uint)(old_v1_10) + unchecked((uint)-22);
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, unchecked((short)-22), c.V0, old_v1_10);
                                uint old_v0_11 = c.V0;
                                c.V0 = (uint)(old_v0_11 < (0u) + 2 ? 1 : 0);
                                if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, unchecked((ushort)2), c.V0, old_v0_11);
                                if (c.V0 != 0) {
                                    c.V0 = (uint)(0u) | 24;
                                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)24), c.V0, 0u);
                                }
                                else {
                                    c.V0 = (uint)(0u) | 24;
                                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)24), c.V0, 0u);
                                    if (c.V1 == c.V0) {
                                        uint old_v1_11 = c.V1;
                                        c.V0 = (uint)(old_v1_11) + unchecked((uint)-26);
                                        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, unchecked((short)-26), c.V0, old_v1_11);
                                    }
                                    else {
                                        uint old_v1_12 = c.V1;
                                        c.V0 = (uint)(old_v1_12) + unchecked((uint)-26);
                                        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, unchecked((short)-26), c.V0, old_v1_12);
                                        uint old_v0_12 = c.V0;
                                        c.V0 = (uint)(old_v0_12 < (0u) + 2 ? 1 : 0);
                                        if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, unchecked((ushort)2), c.V0, old_v0_12);
                                        // Reached only when every earlier test failed. A0 = (index
                                        // - 26 < 2) ^ 1, so index 26 or 27 gives 0 and any other
                                        // index gives 1. Example: index 7 gives A0 = 1; index 27
                                        // gives A0 = 0.
                                        c.A0 = c.V0 ^ 1;
                                        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 2, unchecked((ushort)1), c.A0, c.V0);
                                    }
                                }
                            }
                        }
                    }
                }
                // A match (A0 = 0) forces the second formula even when record word +24 was not
                // below [A0+144].
                if (c.A0 == 0) {
                    c.A1 = (uint)(0u) | 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, unchecked((ushort)1), c.A1, 0u);
                }
            }
            // The first formula runs only when record word +24 is at least [A0+144] and the index
            // is outside the special set. It scales the vector [A0+152..160] by a computed scalar
            // and by the factor at block offset 396, then adds it to the accumulator at T4+52..60.
            if (c.A1 == 0) {
                uint old_a2_2 = c.A2;
                // Recomputes A0 + A2*4 from T3 and the still unchanged A2, and reloads the table
                // pointer into T4 before it is used for any writes.
                c.V0 = (c.A2 << 2);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 6, 2, c.V0, old_a2_2);
                c.V1 = (uint)pm.ReadU32(c.T3 + 136);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.T3 + 136, c.V1);
                uint old_v0_13 = c.V0;
                uint old_t3_2 = c.T3;
                c.V0 = (uint)(old_v0_13 + old_t3_2);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 11, c.V0, old_v0_13, old_t3_2);
                c.T4 = (uint)pm.ReadU32(c.V0 + 32);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(12, c.V0 + 32, c.T4);
                c.V0 = (uint)pm.ReadU32(c.T5);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T5, c.V0);
                uint old_v1_13 = c.V1;
                c.V0 = (c.V1 << 1);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 1, c.V0, old_v1_13);
                uint old_v0_14 = c.V0;
                uint old_v1_14 = c.V1;
                c.V0 = (uint)(old_v0_14 + old_v1_14);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, old_v0_14, old_v1_14);
                uint old_v0_15 = c.V0;
                c.V0 = (c.V0 << 2);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, old_v0_15);
                uint old_v0_16 = c.V0;
                uint old_v1_15 = c.V1;
                c.V0 = (uint)(old_v0_16 - old_v1_15);
                if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, old_v0_16, old_v1_15);
                uint old_v0_17 = c.V0;
                c.V0 = (c.V0 << 2);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, old_v0_17);
                uint old_v0_18 = c.V0;
                uint old_t6_2 = c.T6;
                c.V0 = (uint)(old_v0_18 + old_t6_2);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 14, c.V0, old_v0_18, old_t6_2);
                // Record word +12 is the first multiplicand of the scalar built below. It is also
                // copied to frame offsets 16 and 8.
                uint addr_3 = c.V0 + 12;
                c.V0 = (uint)pm.ReadU32(addr_3);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_3, c.V0);
                pm.WriteU32(c.SP + 16, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16, c.V0);
                pm.WriteU32(c.SP + 8, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 8, c.V0);
                c.V1 = (uint)pm.ReadU32(c.T3 + 144);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.T3 + 144, c.V1);
                uint old_v1_16 = c.V1;
                uint old_v0_19 = c.V0;
                // Signed 32 x 32 to 64-bit multiply of [A0+144] and record word +12 into HI:LO. No
                // part of the product is lost before the shift that follows.
                long res_mult_2 = (long)(int)old_v1_16 * (long)(int)old_v0_19;
                c.LO = (uint)res_mult_2;
                c.HI = (uint)(res_mult_2 >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, old_v1_16, old_v0_19, true);
                c.T7 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(15, c.T7, c.LO);
                c.T9 = c.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                uint old_t7_1 = c.T7;
                // (LO >> 14) | (HI << 18) keeps bits 14–45 of the 64-bit product. That is an
                // arithmetic shift by 14, truncated to 32 bits, which makes a fixed-point multiply
                // with 14 fraction bits. Example: 8192 (0.5) times 24576 (1.5) is 201326592, which
                // gives 12288 (0.75). Results round toward minus infinity, so -1 times 1 gives -1,
                // not 0, and bits above 45 are dropped. Every later multiply in both formulas uses
                // this pattern.
                c.T7 = (c.T7 >> 14);
                if (Pgxp.CpuTracking) PgxpCpu.Srl(15, 15, 14, c.T7, old_t7_1);
                uint old_t9_5 = c.T9;
                c.T9 = (c.T9 << 18);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, old_t9_5);
                uint old_t9_6 = c.T9;
                uint old_t7_2 = c.T7;
                c.T7 = (uint)(old_t9_6 | old_t7_2);
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(15, 25, 15, c.T7, old_t9_6, old_t7_2);
                c.V0 = (c.T7);
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 15, c.V0);
                pm.WriteU32(c.SP + 0, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0, c.V0);
                // The first term, [A0+144] times record word +12, is kept at block offset 304
                // until the second term is added to it.
                pm.WriteU32(c.T2 + 304, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T2 + 304, c.V0);
                c.A0 = (uint)pm.ReadU32(c.T3 + 144);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.T3 + 144, c.A0);
                c.V0 = (uint)pm.ReadU32(c.T3 + 148);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T3 + 148, c.V0);
                uint old_a0_3 = c.A0;
                uint old_v0_20 = c.V0;
                // [A0+144] - [A0+148], wrapping on overflow, is the multiplicand for record word
                // +16.
                c.A0 = (uint)(old_a0_3 - old_v0_20);
                if (Pgxp.CpuTracking) PgxpCpu.Sub(4, 4, 2, c.A0, old_a0_3, old_v0_20);
                pm.WriteU32(c.SP + 8, (c.A0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 8, c.A0);
                c.V1 = (uint)pm.ReadU32(c.T3 + 136);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.T3 + 136, c.V1);
                c.S0 = (uint)pm.ReadU32(c.SP + 296);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 296, c.S0);
                c.V0 = (uint)pm.ReadU32(c.T5);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T5, c.V0);
                uint old_v1_17 = c.V1;
                c.V0 = (c.V1 << 1);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 1, c.V0, old_v1_17);
                uint old_v0_21 = c.V0;
                uint old_v1_18 = c.V1;
                c.V0 = (uint)(old_v0_21 + old_v1_18);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, old_v0_21, old_v1_18);
                uint old_v0_22 = c.V0;
                c.V0 = (c.V0 << 2);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, old_v0_22);
                uint old_v0_23 = c.V0;
                uint old_v1_19 = c.V1;
                c.V0 = (uint)(old_v0_23 - old_v1_19);
                if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, old_v0_23, old_v1_19);
                uint old_v0_24 = c.V0;
                c.V0 = (c.V0 << 2);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, old_v0_24);
                uint old_v0_25 = c.V0;
                uint old_t6_3 = c.T6;
                c.V0 = (uint)(old_v0_25 + old_t6_3);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 14, c.V0, old_v0_25, old_t6_3);
                // Record word +16 scales the difference. That product is then multiplied by the
                // reciprocal in T8, so the second term is ([A0+144] - [A0+148]) * rec+16 / [A1] in
                // fixed point, with rounding after each multiply.
                uint addr_4 = c.V0 + 16;
                c.V0 = (uint)pm.ReadU32(addr_4);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_4, c.V0);
                pm.WriteU32(c.SP + 24, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 24, c.V0);
                pm.WriteU32(c.SP + 16, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16, c.V0);
                uint old_a0_4 = c.A0;
                uint old_v0_26 = c.V0;
                long res_mult_3 = (long)(int)old_a0_4 * (long)(int)old_v0_26;
                c.LO = (uint)res_mult_3;
                c.HI = (uint)(res_mult_3 >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 2, c.HI, c.LO, old_a0_4, old_v0_26, true);
                c.S0 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(16, c.S0, c.LO);
                c.T9 = c.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                uint old_s0_2 = c.S0;
                c.S0 = (c.S0 >> 14);
                if (Pgxp.CpuTracking) PgxpCpu.Srl(16, 16, 14, c.S0, old_s0_2);
                uint old_t9_7 = c.T9;
                c.T9 = (c.T9 << 18);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, old_t9_7);
                uint old_t9_8 = c.T9;
                uint old_s0_3 = c.S0;
                c.S0 = (uint)(old_t9_8 | old_s0_3);
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(16, 25, 16, c.S0, old_t9_8, old_s0_3);
                c.V0 = (c.S0);
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
                c.V1 = (uint)pm.ReadU32(c.SP + 304);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.SP + 304, c.V1);
                uint old_v0_27 = c.V0;
                uint old_t8_1 = c.T8;
                // Multiplies by the reciprocal held in T8, each step shifted by 14. Dividing by
                // [A1] this way avoids a second hardware divide.
                long res_mult_4 = (long)(int)old_v0_27 * (long)(int)old_t8_1;
                c.LO = (uint)res_mult_4;
                c.HI = (uint)(res_mult_4 >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 24, c.HI, c.LO, old_v0_27, old_t8_1, true);
                c.V1 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
                c.T9 = c.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                uint old_v1_20 = c.V1;
                c.V1 = (c.V1 >> 14);
                if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 3, 14, c.V1, old_v1_20);
                uint old_t9_9 = c.T9;
                c.T9 = (c.T9 << 18);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, old_t9_9);
                uint old_t9_10 = c.T9;
                uint old_v1_21 = c.V1;
                c.V1 = (uint)(old_t9_10 | old_v1_21);
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 25, 3, c.V1, old_t9_10, old_v1_21);
                c.V0 = (uint)pm.ReadU32(c.T2 + 304);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T2 + 304, c.V0);
                pm.WriteU32(c.SP + 8, (c.V1));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 8, c.V1);
                uint old_v0_28 = c.V0;
                uint old_v1_22 = c.V1;
                // The scalar s is [A0+144]*rec12 + ([A0+144]-[A0+148])*rec16*reciprocal. Example:
                // with [A0+144] 16384, rec12 8192, [A0+148] 8192, rec16 16384 and [A1] 16384, the
                // first term is 8192, the second is (8192*16384 >> 14)*16384 >> 14 = 8192, and s =
                // 16384.
                c.V0 = (uint)(old_v0_28 + old_v1_22);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, old_v0_28, old_v1_22);
                pm.WriteU32(c.SP + 8, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 8, c.V0);
                // s is stored at block offset 304 and read back from there for each of the three
                // component products that follow.
                pm.WriteU32(c.T2 + 304, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T2 + 304, c.V0);
                // The components [A0+152], [A0+156] and [A0+160] are multiplied by s into block
                // offsets 192, 196 and 200, in that order. Example: s = 16384 copies the
                // components unchanged.
                c.V1 = (uint)pm.ReadU32(c.T3 + 152);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.T3 + 152, c.V1);
                c.V0 = (uint)pm.ReadU32(c.T2 + 304);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T2 + 304, c.V0);
                c.S0 = (uint)pm.ReadU32(c.SP + 312);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 312, c.S0);
                uint old_v1_23 = c.V1;
                uint old_v0_29 = c.V0;
                long res_mult_5 = (long)(int)old_v1_23 * (long)(int)old_v0_29;
                c.LO = (uint)res_mult_5;
                c.HI = (uint)(res_mult_5 >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, old_v1_23, old_v0_29, true);
                c.S0 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(16, c.S0, c.LO);
                c.T9 = c.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                uint old_s0_4 = c.S0;
                c.S0 = (c.S0 >> 14);
                if (Pgxp.CpuTracking) PgxpCpu.Srl(16, 16, 14, c.S0, old_s0_4);
                uint old_t9_11 = c.T9;
                c.T9 = (c.T9 << 18);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, old_t9_11);
                uint old_t9_12 = c.T9;
                uint old_s0_5 = c.S0;
                c.S0 = (uint)(old_t9_12 | old_s0_5);
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(16, 25, 16, c.S0, old_t9_12, old_s0_5);
                c.V0 = (c.S0);
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
                pm.WriteU32(c.SP + 16, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16, c.V0);
                // The x product also goes to frame offset 16. Only the block copy is read back
                // later.
                pm.WriteU32(c.T2 + 192, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T2 + 192, c.V0);
                c.V1 = (uint)pm.ReadU32(c.T3 + 156);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.T3 + 156, c.V1);
                c.V0 = (uint)pm.ReadU32(c.T2 + 304);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T2 + 304, c.V0);
                c.S0 = (uint)pm.ReadU32(c.SP + 320);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 320, c.S0);
                uint old_v1_24 = c.V1;
                uint old_v0_30 = c.V0;
                long res_mult_6 = (long)(int)old_v1_24 * (long)(int)old_v0_30;
                c.LO = (uint)res_mult_6;
                c.HI = (uint)(res_mult_6 >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, old_v1_24, old_v0_30, true);
                c.S0 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(16, c.S0, c.LO);
                c.T9 = c.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                uint old_s0_6 = c.S0;
                c.S0 = (c.S0 >> 14);
                if (Pgxp.CpuTracking) PgxpCpu.Srl(16, 16, 14, c.S0, old_s0_6);
                uint old_t9_13 = c.T9;
                c.T9 = (c.T9 << 18);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, old_t9_13);
                uint old_t9_14 = c.T9;
                uint old_s0_7 = c.S0;
                c.S0 = (uint)(old_t9_14 | old_s0_7);
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(16, 25, 16, c.S0, old_t9_14, old_s0_7);
                c.V0 = (c.S0);
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
                pm.WriteU32(c.SP + 24, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 24, c.V0);
                // The y product goes to block offset 196, and the z product follows at offset 200.
                pm.WriteU32(c.T2 + 196, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T2 + 196, c.V0);
                c.V1 = (uint)pm.ReadU32(c.T3 + 160);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.T3 + 160, c.V1);
                c.V0 = (uint)pm.ReadU32(c.T2 + 304);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T2 + 304, c.V0);
                c.S0 = (uint)pm.ReadU32(c.SP + 328);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 328, c.S0);
                uint old_v1_25 = c.V1;
                uint old_v0_31 = c.V0;
                long res_mult_7 = (long)(int)old_v1_25 * (long)(int)old_v0_31;
                c.LO = (uint)res_mult_7;
                c.HI = (uint)(res_mult_7 >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, old_v1_25, old_v0_31, true);
                c.S0 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(16, c.S0, c.LO);
                c.T9 = c.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                uint old_s0_8 = c.S0;
                c.S0 = (c.S0 >> 14);
                if (Pgxp.CpuTracking) PgxpCpu.Srl(16, 16, 14, c.S0, old_s0_8);
                uint old_t9_15 = c.T9;
                c.T9 = (c.T9 << 18);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, old_t9_15);
                uint old_t9_16 = c.T9;
                uint old_s0_9 = c.S0;
                c.S0 = (uint)(old_t9_16 | old_s0_9);
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(16, 25, 16, c.S0, old_t9_16, old_s0_9);
                // Each of offsets 192, 196 and 200 is multiplied by the factor at block offset 396
                // and written back in place. Every component is loaded before its own slot is
                // rewritten. Example: 16384 times a factor of 8192 gives 8192.
                c.A0 = (uint)pm.ReadU32(c.T2 + 192);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.T2 + 192, c.A0);
                c.V1 = (uint)pm.ReadU32(c.T2 + 396);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.T2 + 396, c.V1);
                c.V0 = (c.S0);
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
                pm.WriteU32(c.SP + 32, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 32, c.V0);
                pm.WriteU32(c.T2 + 200, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T2 + 200, c.V0);
                c.V0 = (uint)pm.ReadU32(c.SP + 336);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.SP + 336, c.V0);
                uint old_a0_5 = c.A0;
                uint old_v1_26 = c.V1;
                long res_mult_8 = (long)(int)old_a0_5 * (long)(int)old_v1_26;
                c.LO = (uint)res_mult_8;
                c.HI = (uint)(res_mult_8 >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 3, c.HI, c.LO, old_a0_5, old_v1_26, true);
                c.V0 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
                c.T9 = c.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                uint old_v0_32 = c.V0;
                c.V0 = (c.V0 >> 14);
                if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 14, c.V0, old_v0_32);
                uint old_t9_17 = c.T9;
                c.T9 = (c.T9 << 18);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, old_t9_17);
                uint old_t9_18 = c.T9;
                uint old_v0_33 = c.V0;
                c.V0 = (uint)(old_t9_18 | old_v0_33);
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 25, 2, c.V0, old_t9_18, old_v0_33);
                pm.WriteU32(c.SP + 40, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 40, c.V0);
                c.V1 = (uint)pm.ReadU32(c.T2 + 196);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.T2 + 196, c.V1);
                // The x slot is replaced only after y has been loaded into V1 for its product.
                // Each slot is read before its own store.
                pm.WriteU32(c.T2 + 192, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T2 + 192, c.V0);
                c.V0 = (uint)pm.ReadU32(c.T2 + 396);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T2 + 396, c.V0);
                c.S0 = (uint)pm.ReadU32(c.SP + 344);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 344, c.S0);
                uint old_v1_27 = c.V1;
                uint old_v0_34 = c.V0;
                long res_mult_9 = (long)(int)old_v1_27 * (long)(int)old_v0_34;
                c.LO = (uint)res_mult_9;
                c.HI = (uint)(res_mult_9 >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, old_v1_27, old_v0_34, true);
                c.S0 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(16, c.S0, c.LO);
                c.T9 = c.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                uint old_s0_10 = c.S0;
                c.S0 = (c.S0 >> 14);
                if (Pgxp.CpuTracking) PgxpCpu.Srl(16, 16, 14, c.S0, old_s0_10);
                uint old_t9_19 = c.T9;
                c.T9 = (c.T9 << 18);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, old_t9_19);
                uint old_t9_20 = c.T9;
                uint old_s0_11 = c.S0;
                c.S0 = (uint)(old_t9_20 | old_s0_11);
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(16, 25, 16, c.S0, old_t9_20, old_s0_11);
                c.A0 = (uint)pm.ReadU32(c.T2 + 200);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.T2 + 200, c.A0);
                c.V1 = (uint)pm.ReadU32(c.T2 + 396);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.T2 + 396, c.V1);
                c.V0 = (c.S0);
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
                pm.WriteU32(c.SP + 48, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 48, c.V0);
                pm.WriteU32(c.T2 + 196, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T2 + 196, c.V0);
                c.V0 = (uint)pm.ReadU32(c.SP + 352);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.SP + 352, c.V0);
                uint old_a0_6 = c.A0;
                uint old_v1_28 = c.V1;
                long res_mult_10 = (long)(int)old_a0_6 * (long)(int)old_v1_28;
                c.LO = (uint)res_mult_10;
                c.HI = (uint)(res_mult_10 >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 3, c.HI, c.LO, old_a0_6, old_v1_28, true);
                c.V0 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
                c.T9 = c.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                uint old_v0_35 = c.V0;
                c.V0 = (c.V0 >> 14);
                if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 14, c.V0, old_v0_35);
                uint old_t9_21 = c.T9;
                c.T9 = (c.T9 << 18);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, old_t9_21);
                uint old_t9_22 = c.T9;
                uint old_v0_36 = c.V0;
                c.V0 = (uint)(old_t9_22 | old_v0_36);
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 25, 2, c.V0, old_t9_22, old_v0_36);
                pm.WriteU32(c.SP + 56, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 56, c.V0);
                pm.WriteU32(c.T2 + 200, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T2 + 200, c.V0);
                // Adds the scaled components to the words at T4+52 and T4+56 using wrapping 32-bit
                // addition. The third sum stays in V0 and is written to T4+60 by the store after
                // the if-else, which both formulas share.
                c.V0 = (uint)pm.ReadU32(c.T4 + 52);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T4 + 52, c.V0);
                c.V1 = (uint)pm.ReadU32(c.T2 + 192);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.T2 + 192, c.V1);
                uint old_v0_37 = c.V0;
                uint old_v1_29 = c.V1;
                c.V0 = (uint)(old_v0_37 + old_v1_29);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, old_v0_37, old_v1_29);
                pm.WriteU32(c.SP + 64, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 64, c.V0);
                pm.WriteU32(c.T4 + 52, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T4 + 52, c.V0);
                c.V0 = (uint)pm.ReadU32(c.T4 + 56);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T4 + 56, c.V0);
                c.V1 = (uint)pm.ReadU32(c.T2 + 196);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.T2 + 196, c.V1);
                uint old_v0_38 = c.V0;
                uint old_v1_30 = c.V1;
                c.V0 = (uint)(old_v0_38 + old_v1_30);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, old_v0_38, old_v1_30);
                pm.WriteU32(c.SP + 72, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 72, c.V0);
                pm.WriteU32(c.T4 + 56, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T4 + 56, c.V0);
                c.V0 = (uint)pm.ReadU32(c.T4 + 60);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T4 + 60, c.V0);
                c.V1 = (uint)pm.ReadU32(c.T2 + 200);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.T2 + 200, c.V1);
                uint old_v0_39 = c.V0;
                uint old_v1_31 = c.V1;
                c.V0 = (uint)(old_v0_39 + old_v1_31);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, old_v0_39, old_v1_31);
                // The z sum is also kept at frame offset 80. V0 carries it out of the branch to
                // the shared store.
                pm.WriteU32(c.SP + 80, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 80, c.V0);
            } else {
                // The second formula runs when record word +24 is below [A0+144] or the index is
                // in the special set. It projects the negated words at T4+104..112 onto
                // [A0+152..160], recombines the parts with record-based factors, scales the result
                // by the reciprocal and by the block factor, clamps it, and adds it to the
                // accumulator.
                uint old_a2_3 = c.A2;
                c.V0 = (c.A2 << 2);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 6, 2, c.V0, old_a2_3);
                c.V1 = (uint)pm.ReadU32(c.T3 + 136);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.T3 + 136, c.V1);
                c.V0 = (uint)pm.ReadU32(c.T5);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T5, c.V0);
                uint old_v1_32 = c.V1;
                c.V0 = (c.V1 << 1);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 1, c.V0, old_v1_32);
                uint old_v0_40 = c.V0;
                uint old_v1_33 = c.V1;
                c.V0 = (uint)(old_v0_40 + old_v1_33);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, old_v0_40, old_v1_33);
                uint old_v0_41 = c.V0;
                c.V0 = (c.V0 << 2);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, old_v0_41);
                uint old_v0_42 = c.V0;
                uint old_v1_34 = c.V1;
                c.V0 = (uint)(old_v0_42 - old_v1_34);
                if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, old_v0_42, old_v1_34);
                uint old_v0_43 = c.V0;
                c.V0 = (c.V0 << 2);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, old_v0_43);
                uint old_v0_44 = c.V0;
                uint old_t6_4 = c.T6;
                c.V0 = (uint)(old_v0_44 + old_t6_4);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 14, c.V0, old_v0_44, old_t6_4);
                // Record word +8 is kept in T7 and later multiplies the projected vector. It is
                // also copied to frame offsets 16 and 0.
                uint addr_5 = c.V0 + 8;
                c.V0 = (uint)pm.ReadU32(addr_5);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_5, c.V0);
                pm.WriteU32(c.SP + 16, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16, c.V0);
                pm.WriteU32(c.SP + 0, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0, c.V0);
                // The same index-set test as before, on a fresh read of [A0+136]. A0 is 0 on a
                // match and 1 otherwise, and that outcome decides the write to [A0+8].
                c.V1 = (uint)pm.ReadU32(c.T3 + 136);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.T3 + 136, c.V1);
                c.T7 = c.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(15, 2, c.T7);
                uint old_v1_35 = c.V1;
                c.V0 = (uint)(old_v1_35) + unchecked((uint)-8);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, unchecked((short)-8), c.V0, old_v1_35);
                uint old_v0_45 = c.V0;
                c.V0 = (uint)(old_v0_45 < (0u) + 2 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, unchecked((ushort)2), c.V0, old_v0_45);
                if (c.V0 != 0) {
                    c.A0 = 0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                }
                else {
                    c.A0 = 0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                    uint old_v1_36 = c.V1;
                    c.V0 = (uint)(old_v1_36) + unchecked((uint)-10);
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, unchecked((short)-10), c.V0, old_v1_36);
                    uint old_v0_46 = c.V0;
                    c.V0 = (uint)(old_v0_46 < (0u) + 2 ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, unchecked((ushort)2), c.V0, old_v0_46);
                    if (c.V0 != 0) {
                        uint old_v1_37 = c.V1;
                        c.V0 = (uint)(old_v1_37) + unchecked((uint)-12);
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, unchecked((short)-12), c.V0, old_v1_37);
                    }
                    else {
                        uint old_v1_38 = c.V1;
                        c.V0 = (uint)(old_v1_38) + unchecked((uint)-12);
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, unchecked((short)-12), c.V0, old_v1_38);
                        uint old_v0_47 = c.V0;
                        c.V0 = (uint)(old_v0_47 < (0u) + 2 ? 1 : 0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, unchecked((ushort)2), c.V0, old_v0_47);
                        if (c.V0 != 0) {
                            c.V0 = (uint)(0u) | 16;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)16), c.V0, 0u);
                        }
                        else {
                            c.V0 = (uint)(0u) | 16;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)16), c.V0, 0u);
                            if (c.V1 == c.V0) {
                                uint old_v1_39 = c.V1;
                                c.V0 = (uint)(old_v1_39) + unchecked((uint)-22);
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, unchecked((short)-22), c.V0, old_v1_39);
                            }
                            else {
                                uint old_v1_40 = c.V1;
                                c.V0 = (uint)(old_v1_40) + unchecked((uint)-22);
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, unchecked((short)-22), c.V0, old_v1_40);
                                uint old_v0_48 = c.V0;
                                c.V0 = (uint)(old_v0_48 < (0u) + 2 ? 1 : 0);
                                if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, unchecked((ushort)2), c.V0, old_v0_48);
                                if (c.V0 != 0) {
                                    c.V0 = (uint)(0u) | 24;
                                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)24), c.V0, 0u);
                                }
                                else {
                                    c.V0 = (uint)(0u) | 24;
                                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)24), c.V0, 0u);
                                    if (c.V1 == c.V0) {
                                        uint old_v1_41 = c.V1;
                                        c.V0 = (uint)(old_v1_41) + unchecked((uint)-26);
                                        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, unchecked((short)-26), c.V0, old_v1_41);
                                    }
                                    else {
                                        uint old_v1_42 = c.V1;
                                        c.V0 = (uint)(old_v1_42) + unchecked((uint)-26);
                                        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, unchecked((short)-26), c.V0, old_v1_42);
                                        uint old_v0_49 = c.V0;
                                        c.V0 = (uint)(old_v0_49 < (0u) + 2 ? 1 : 0);
                                        if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, unchecked((ushort)2), c.V0, old_v0_49);
                                        c.A0 = c.V0 ^ 1;
                                        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 2, unchecked((ushort)1), c.A0, c.V0);
                                    }
                                }
                            }
                        }
                    }
                }
                // V0 is 1 on both sides; only the store differs. A match writes 1 to [A0+8], and
                // any other index leaves that word unchanged.
                if (c.A0 != 0) {
                    c.V0 = (uint)(0u) | 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)1), c.V0, 0u);
                }
                else {
                    c.V0 = (uint)(0u) | 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)1), c.V0, 0u);
                    pm.WriteU32(c.T3 + 8, (c.V0));
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T3 + 8, c.V0);
                }
                // N = -(T4+104, T4+108, T4+112) is written to block offsets 276, 280 and 284, with
                // copies in the frame. Negation wraps, so 0x80000000 stays 0x80000000.
                c.V0 = (uint)pm.ReadU32(c.T4 + 104);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T4 + 104, c.V0);
                uint old_v0_50 = c.V0;
                c.V0 = (uint)0u - old_v0_50;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 2, c.V0, 0u, old_v0_50);
                pm.WriteU32(c.SP + 0, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0, c.V0);
                pm.WriteU32(c.T2 + 276, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T2 + 276, c.V0);
                c.V0 = (uint)pm.ReadU32(c.T4 + 108);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T4 + 108, c.V0);
                uint old_v0_51 = c.V0;
                c.V0 = (uint)0u - old_v0_51;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 2, c.V0, 0u, old_v0_51);
                pm.WriteU32(c.SP + 8, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 8, c.V0);
                pm.WriteU32(c.T2 + 280, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T2 + 280, c.V0);
                c.V0 = (uint)pm.ReadU32(c.T4 + 112);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T4 + 112, c.V0);
                uint old_v0_52 = c.V0;
                c.V0 = (uint)0u - old_v0_52;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 2, c.V0, 0u, old_v0_52);
                pm.WriteU32(c.SP + 24, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 24, c.V0);
                c.V1 = (uint)pm.ReadU32(c.T2 + 276);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.T2 + 276, c.V1);
                pm.WriteU32(c.T2 + 284, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T2 + 284, c.V0);
                // Dot product of N with D = ([A0+152], [A0+156], [A0+160]). Each product is
                // shifted by 14 before the three are added with wrapping addition, so rounding
                // happens per term. Example: N = (-4096, 2048, 0) and D = (16384, 0, 0) give
                // -4096.
                c.V0 = (uint)pm.ReadU32(c.T3 + 152);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T3 + 152, c.V0);
                uint old_v1_43 = c.V1;
                uint old_v0_53 = c.V0;
                long res_mult_11 = (long)(int)old_v1_43 * (long)(int)old_v0_53;
                c.LO = (uint)res_mult_11;
                c.HI = (uint)(res_mult_11 >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, old_v1_43, old_v0_53, true);
                c.T1 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(9, c.T1, c.LO);
                c.T9 = c.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                uint old_t1_1 = c.T1;
                c.T1 = (c.T1 >> 14);
                if (Pgxp.CpuTracking) PgxpCpu.Srl(9, 9, 14, c.T1, old_t1_1);
                uint old_t9_23 = c.T9;
                c.T9 = (c.T9 << 18);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, old_t9_23);
                uint old_t9_24 = c.T9;
                uint old_t1_2 = c.T1;
                c.T1 = (uint)(old_t9_24 | old_t1_2);
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(9, 25, 9, c.T1, old_t9_24, old_t1_2);
                c.V1 = (c.T1);
                if (Pgxp.CpuTracking) PgxpCpu.Move(3, 9, c.V1);
                pm.WriteU32(c.SP + 48, (c.V1));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 48, c.V1);
                c.A0 = (uint)pm.ReadU32(c.T2 + 280);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.T2 + 280, c.A0);
                c.V0 = (uint)pm.ReadU32(c.T3 + 156);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T3 + 156, c.V0);
                c.S0 = (uint)pm.ReadU32(c.SP + 360);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 360, c.S0);
                uint old_a0_7 = c.A0;
                uint old_v0_54 = c.V0;
                long res_mult_12 = (long)(int)old_a0_7 * (long)(int)old_v0_54;
                c.LO = (uint)res_mult_12;
                c.HI = (uint)(res_mult_12 >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 2, c.HI, c.LO, old_a0_7, old_v0_54, true);
                c.S0 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(16, c.S0, c.LO);
                c.T9 = c.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                uint old_s0_12 = c.S0;
                c.S0 = (c.S0 >> 14);
                if (Pgxp.CpuTracking) PgxpCpu.Srl(16, 16, 14, c.S0, old_s0_12);
                uint old_t9_25 = c.T9;
                c.T9 = (c.T9 << 18);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, old_t9_25);
                uint old_t9_26 = c.T9;
                uint old_s0_13 = c.S0;
                c.S0 = (uint)(old_t9_26 | old_s0_13);
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(16, 25, 16, c.S0, old_t9_26, old_s0_13);
                c.V0 = (c.S0);
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
                // The running sum N.x*D.x + N.y*D.y is accumulated in V1, and the y term is kept
                // separately at frame offset 56.
                uint old_v1_44 = c.V1;
                uint old_v0_55 = c.V0;
                c.V1 = (uint)(old_v1_44 + old_v0_55);
                if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, old_v1_44, old_v0_55);
                pm.WriteU32(c.SP + 56, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 56, c.V0);
                pm.WriteU32(c.SP + 40, (c.V1));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 40, c.V1);
                c.A0 = (uint)pm.ReadU32(c.T2 + 284);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.T2 + 284, c.A0);
                c.V0 = (uint)pm.ReadU32(c.T3 + 160);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T3 + 160, c.V0);
                uint old_a0_8 = c.A0;
                uint old_v0_56 = c.V0;
                long res_mult_13 = (long)(int)old_a0_8 * (long)(int)old_v0_56;
                c.LO = (uint)res_mult_13;
                c.HI = (uint)(res_mult_13 >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 2, c.HI, c.LO, old_a0_8, old_v0_56, true);
                c.S1 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(17, c.S1, c.LO);
                c.T9 = c.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                uint old_s1_1 = c.S1;
                c.S1 = (c.S1 >> 14);
                if (Pgxp.CpuTracking) PgxpCpu.Srl(17, 17, 14, c.S1, old_s1_1);
                uint old_t9_27 = c.T9;
                c.T9 = (c.T9 << 18);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, old_t9_27);
                uint old_t9_28 = c.T9;
                uint old_s1_2 = c.S1;
                c.S1 = (uint)(old_t9_28 | old_s1_2);
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(17, 25, 17, c.S1, old_t9_28, old_s1_2);
                c.V0 = (c.S1);
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 17, c.V0);
                uint old_v1_45 = c.V1;
                uint old_v0_57 = c.V0;
                c.V1 = (uint)(old_v1_45 + old_v0_57);
                if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, old_v1_45, old_v0_57);
                pm.WriteU32(c.SP + 48, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 48, c.V0);
                pm.WriteU32(c.SP + 32, (c.V1));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 32, c.V1);
                // The dot product is stored at block offset 320 and re-read for each of the three
                // products that build P = D * dot.
                pm.WriteU32(c.T2 + 320, (c.V1));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.T2 + 320, c.V1);
                // P.x = [A0+152]*dot >> 14 goes to offset 252, P.y to 256, and P.z (computed in
                // A1) to 260. With D = (16384, 0, 0) and dot = -4096, P = (-4096, 0, 0).
                c.V1 = (uint)pm.ReadU32(c.T3 + 152);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.T3 + 152, c.V1);
                c.V0 = (uint)pm.ReadU32(c.T2 + 320);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T2 + 320, c.V0);
                uint old_v1_46 = c.V1;
                uint old_v0_58 = c.V0;
                long res_mult_14 = (long)(int)old_v1_46 * (long)(int)old_v0_58;
                c.LO = (uint)res_mult_14;
                c.HI = (uint)(res_mult_14 >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, old_v1_46, old_v0_58, true);
                c.S2 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(18, c.S2, c.LO);
                c.T9 = c.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                uint old_s2_1 = c.S2;
                c.S2 = (c.S2 >> 14);
                if (Pgxp.CpuTracking) PgxpCpu.Srl(18, 18, 14, c.S2, old_s2_1);
                uint old_t9_29 = c.T9;
                c.T9 = (c.T9 << 18);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, old_t9_29);
                uint old_t9_30 = c.T9;
                uint old_s2_2 = c.S2;
                c.S2 = (uint)(old_t9_30 | old_s2_2);
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(18, 25, 18, c.S2, old_t9_30, old_s2_2);
                c.V0 = (c.S2);
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 18, c.V0);
                pm.WriteU32(c.SP + 40, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 40, c.V0);
                pm.WriteU32(c.T2 + 252, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T2 + 252, c.V0);
                c.V1 = (uint)pm.ReadU32(c.T3 + 156);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.T3 + 156, c.V1);
                c.V0 = (uint)pm.ReadU32(c.T2 + 320);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T2 + 320, c.V0);
                uint old_v1_47 = c.V1;
                uint old_v0_59 = c.V0;
                long res_mult_15 = (long)(int)old_v1_47 * (long)(int)old_v0_59;
                c.LO = (uint)res_mult_15;
                c.HI = (uint)(res_mult_15 >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, old_v1_47, old_v0_59, true);
                c.S3 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(19, c.S3, c.LO);
                c.T9 = c.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                uint old_s3_1 = c.S3;
                c.S3 = (c.S3 >> 14);
                if (Pgxp.CpuTracking) PgxpCpu.Srl(19, 19, 14, c.S3, old_s3_1);
                uint old_t9_31 = c.T9;
                c.T9 = (c.T9 << 18);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, old_t9_31);
                uint old_t9_32 = c.T9;
                uint old_s3_2 = c.S3;
                c.S3 = (uint)(old_t9_32 | old_s3_2);
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(19, 25, 19, c.S3, old_t9_32, old_s3_2);
                c.V0 = (c.S3);
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 19, c.V0);
                pm.WriteU32(c.SP + 64, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 64, c.V0);
                pm.WriteU32(c.T2 + 256, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T2 + 256, c.V0);
                c.V1 = (uint)pm.ReadU32(c.T3 + 160);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.T3 + 160, c.V1);
                c.V0 = (uint)pm.ReadU32(c.T2 + 320);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T2 + 320, c.V0);
                c.A1 = (c.S4);
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 20, c.A1);
                uint old_v1_48 = c.V1;
                uint old_v0_60 = c.V0;
                long res_mult_16 = (long)(int)old_v1_48 * (long)(int)old_v0_60;
                c.LO = (uint)res_mult_16;
                c.HI = (uint)(res_mult_16 >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, old_v1_48, old_v0_60, true);
                c.A1 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(5, c.A1, c.LO);
                c.T9 = c.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                uint old_a1_1 = c.A1;
                c.A1 = (c.A1 >> 14);
                if (Pgxp.CpuTracking) PgxpCpu.Srl(5, 5, 14, c.A1, old_a1_1);
                uint old_t9_33 = c.T9;
                c.T9 = (c.T9 << 18);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, old_t9_33);
                uint old_t9_34 = c.T9;
                uint old_a1_2 = c.A1;
                c.A1 = (uint)(old_t9_34 | old_a1_2);
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(5, 25, 5, c.A1, old_t9_34, old_a1_2);
                c.V0 = (uint)pm.ReadU32(c.T2 + 252);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T2 + 252, c.V0);
                c.A2 = (uint)pm.ReadU32(c.T2 + 276);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(6, c.T2 + 276, c.A2);
                c.V1 = (uint)pm.ReadU32(c.T2 + 256);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.T2 + 256, c.V1);
                c.A3 = (uint)pm.ReadU32(c.T2 + 280);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(7, c.T2 + 280, c.A3);
                // P.z is written to offset 260 before the loads below, so the gathered registers
                // see all three parts of P and N from the block.
                pm.WriteU32(c.T2 + 260, (c.A1));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.T2 + 260, c.A1);
                c.A0 = (uint)pm.ReadU32(c.T2 + 260);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.T2 + 260, c.A0);
                c.T0 = (uint)pm.ReadU32(c.T2 + 284);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(8, c.T2 + 284, c.T0);
                c.T1 = (uint)pm.ReadU32(c.T2 + 252);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(9, c.T2 + 252, c.T1);
                pm.WriteU32(c.SP + 72, (c.A1));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.SP + 72, c.A1);
                // R = P - N is computed per component into offsets 264, 268 and 272. In the
                // example, R = (-4096 + 4096, 0 - 2048, 0) = (0, -2048, 0). R + N equals P exactly
                // under wrapping arithmetic, so the later sum P' + R + N reduces to P' + P
                // whenever R is not rescaled.
                uint old_v0_61 = c.V0;
                uint old_a2_4 = c.A2;
                c.V0 = (uint)(old_v0_61 - old_a2_4);
                if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 6, c.V0, old_v0_61, old_a2_4);
                uint old_v1_49 = c.V1;
                uint old_a3_1 = c.A3;
                c.V1 = (uint)(old_v1_49 - old_a3_1);
                if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 7, c.V1, old_v1_49, old_a3_1);
                uint old_a0_9 = c.A0;
                uint old_t0_1 = c.T0;
                c.A0 = (uint)(old_a0_9 - old_t0_1);
                if (Pgxp.CpuTracking) PgxpCpu.Sub(4, 4, 8, c.A0, old_a0_9, old_t0_1);
                pm.WriteU32(c.SP + 80, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 80, c.V0);
                // R.x also goes to frame offset 80, R.y to 88 and R.z to 96. The block copies are
                // the ones read back.
                pm.WriteU32(c.T2 + 264, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T2 + 264, c.V0);
                c.V0 = (c.S5);
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 21, c.V0);
                pm.WriteU32(c.SP + 88, (c.V1));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 88, c.V1);
                pm.WriteU32(c.T2 + 268, (c.V1));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.T2 + 268, c.V1);
                pm.WriteU32(c.SP + 96, (c.A0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 96, c.A0);
                pm.WriteU32(c.T2 + 272, (c.A0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.T2 + 272, c.A0);
                // Multiplies P by record word +8 (T7) into offsets 252, 256 and 260, giving P'.
                // Example: record +8 of 16384 leaves P unchanged, and 8192 halves each part,
                // turning -4096 into -2048.
                uint old_t1_3 = c.T1;
                uint old_t7_3 = c.T7;
                long res_mult_17 = (long)(int)old_t1_3 * (long)(int)old_t7_3;
                c.LO = (uint)res_mult_17;
                c.HI = (uint)(res_mult_17 >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(9, 15, c.HI, c.LO, old_t1_3, old_t7_3, true);
                c.V0 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
                c.T9 = c.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                uint old_v0_62 = c.V0;
                c.V0 = (c.V0 >> 14);
                if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 14, c.V0, old_v0_62);
                uint old_t9_35 = c.T9;
                c.T9 = (c.T9 << 18);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, old_t9_35);
                uint old_t9_36 = c.T9;
                uint old_v0_63 = c.V0;
                c.V0 = (uint)(old_t9_36 | old_v0_63);
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 25, 2, c.V0, old_t9_36, old_v0_63);
                pm.WriteU32(c.SP + 104, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 104, c.V0);
                pm.WriteU32(c.T2 + 252, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T2 + 252, c.V0);
                c.V0 = (uint)pm.ReadU32(c.T2 + 256);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T2 + 256, c.V0);
                uint old_v0_64 = c.V0;
                uint old_t7_4 = c.T7;
                long res_mult_18 = (long)(int)old_v0_64 * (long)(int)old_t7_4;
                c.LO = (uint)res_mult_18;
                c.HI = (uint)(res_mult_18 >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 15, c.HI, c.LO, old_v0_64, old_t7_4, true);
                c.S6 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(22, c.S6, c.LO);
                c.T9 = c.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                uint old_s6_1 = c.S6;
                c.S6 = (c.S6 >> 14);
                if (Pgxp.CpuTracking) PgxpCpu.Srl(22, 22, 14, c.S6, old_s6_1);
                uint old_t9_37 = c.T9;
                c.T9 = (c.T9 << 18);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, old_t9_37);
                uint old_t9_38 = c.T9;
                uint old_s6_2 = c.S6;
                c.S6 = (uint)(old_t9_38 | old_s6_2);
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(22, 25, 22, c.S6, old_t9_38, old_s6_2);
                // Offset 260 still holds P.z here. It must be loaded before the store at the end
                // of this step replaces it with P'.z.
                c.V1 = (uint)pm.ReadU32(c.T2 + 260);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.T2 + 260, c.V1);
                c.V0 = (c.S6);
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 22, c.V0);
                pm.WriteU32(c.SP + 112, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 112, c.V0);
                pm.WriteU32(c.T2 + 256, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T2 + 256, c.V0);
                c.V0 = (c.S7);
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 23, c.V0);
                uint old_v1_50 = c.V1;
                uint old_t7_5 = c.T7;
                long res_mult_19 = (long)(int)old_v1_50 * (long)(int)old_t7_5;
                c.LO = (uint)res_mult_19;
                c.HI = (uint)(res_mult_19 >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 15, c.HI, c.LO, old_v1_50, old_t7_5, true);
                c.V0 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
                c.T9 = c.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                uint old_v0_65 = c.V0;
                c.V0 = (c.V0 >> 14);
                if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 14, c.V0, old_v0_65);
                uint old_t9_39 = c.T9;
                c.T9 = (c.T9 << 18);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, old_t9_39);
                uint old_t9_40 = c.T9;
                uint old_v0_66 = c.V0;
                c.V0 = (uint)(old_t9_40 | old_v0_66);
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 25, 2, c.V0, old_t9_40, old_v0_66);
                pm.WriteU32(c.SP + 120, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 120, c.V0);
                pm.WriteU32(c.T2 + 260, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T2 + 260, c.V0);
                c.V1 = (uint)pm.ReadU32(c.T3 + 136);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.T3 + 136, c.V1);
                c.V0 = (uint)pm.ReadU32(c.T5);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T5, c.V0);
                uint old_v1_51 = c.V1;
                c.V0 = (c.V1 << 1);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 1, c.V0, old_v1_51);
                uint old_v0_67 = c.V0;
                uint old_v1_52 = c.V1;
                c.V0 = (uint)(old_v0_67 + old_v1_52);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, old_v0_67, old_v1_52);
                uint old_v0_68 = c.V0;
                c.V0 = (c.V0 << 2);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, old_v0_68);
                uint old_v0_69 = c.V0;
                uint old_v1_53 = c.V1;
                c.V0 = (uint)(old_v0_69 - old_v1_53);
                if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, old_v0_69, old_v1_53);
                uint old_v0_70 = c.V0;
                c.V0 = (c.V0 << 2);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, old_v0_70);
                uint old_v0_71 = c.V0;
                uint old_t6_5 = c.T6;
                c.V0 = (uint)(old_v0_71 + old_t6_5);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 14, c.V0, old_v0_71, old_t6_5);
                // Record word +4 decides whether the x and y parts of R are rescaled. If it is
                // negative, nothing changes. If it is zero or positive, x is multiplied by (16384
                // - rec+0) and y by (16384 - rec+4).
                uint addr_6 = c.V0 + 4;
                c.V0 = (uint)pm.ReadU32(addr_6);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_6, c.V0);
                pm.WriteU32(c.SP + 136, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 136, c.V0);
                // Signed test on the top bit. On this side only the frame copy at offset 128 is
                // written, and R stays as computed.
                if ((int)(c.V0) < 0) {
                    pm.WriteU32(c.SP + 128, (c.V0));
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 128, c.V0);
                }
                else {
                    pm.WriteU32(c.SP + 128, (c.V0));
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 128, c.V0);
                    c.V1 = (uint)pm.ReadU32(c.T3 + 136);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.T3 + 136, c.V1);
                    c.V0 = (uint)pm.ReadU32(c.T5);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T5, c.V0);
                    uint old_v1_54 = c.V1;
                    c.V0 = (c.V1 << 1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 1, c.V0, old_v1_54);
                    uint old_v0_72 = c.V0;
                    uint old_v1_55 = c.V1;
                    c.V0 = (uint)(old_v0_72 + old_v1_55);
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, old_v0_72, old_v1_55);
                    uint old_v0_73 = c.V0;
                    c.V0 = (c.V0 << 2);
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, old_v0_73);
                    uint old_v0_74 = c.V0;
                    uint old_v1_56 = c.V1;
                    c.V0 = (uint)(old_v0_74 - old_v1_56);
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, old_v0_74, old_v1_56);
                    uint old_v0_75 = c.V0;
                    c.V0 = (c.V0 << 2);
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, old_v0_75);
                    uint old_v0_76 = c.V0;
                    uint old_t6_6 = c.T6;
                    c.V0 = (uint)(old_v0_76 + old_t6_6);
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 14, c.V0, old_v0_76, old_t6_6);
                    // Record word +0 gives the factor 16384 - rec+0 for R.x. Example: rec+0 = 4096
                    // gives 12288, so R.x = 8000 becomes 8000*12288 >> 14 = 6000. A record word
                    // above 16384 makes the factor negative and flips the sign of R.x, and rec+0 =
                    // 16384 zeroes R.x.
                    uint addr_7 = c.V0;
                    c.V0 = (uint)pm.ReadU32(addr_7);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_7, c.V0);
                    c.V1 = (uint)pm.ReadU32(c.T2 + 264);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.T2 + 264, c.V1);
                    c.A0 = (uint)(0u) | 16384;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, unchecked((ushort)16384), c.A0, 0u);
                    pm.WriteU32(c.SP + 160, (c.V0));
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 160, c.V0);
                    pm.WriteU32(c.SP + 152, (c.V0));
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 152, c.V0);
                    uint old_a0_10 = c.A0;
                    uint old_v0_77 = c.V0;
                    c.V0 = (uint)(old_a0_10 - old_v0_77);
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 4, 2, c.V0, old_a0_10, old_v0_77);
                    pm.WriteU32(c.SP + 144, (c.V0));
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 144, c.V0);
                    uint old_v1_57 = c.V1;
                    uint old_v0_78 = c.V0;
                    long res_mult_20 = (long)(int)old_v1_57 * (long)(int)old_v0_78;
                    c.LO = (uint)res_mult_20;
                    c.HI = (uint)(res_mult_20 >> 32);
                    if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, old_v1_57, old_v0_78, true);
                    // FP is used as a temporary for this product. The caller's value comes back
                    // from frame offset 400 in the epilogue.
                    c.FP = c.LO;
                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(30, c.FP, c.LO);
                    c.T9 = c.HI;
                    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                    uint old_fp_1 = c.FP;
                    c.FP = (c.FP >> 14);
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(30, 30, 14, c.FP, old_fp_1);
                    uint old_t9_41 = c.T9;
                    c.T9 = (c.T9 << 18);
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, old_t9_41);
                    uint old_t9_42 = c.T9;
                    uint old_fp_2 = c.FP;
                    c.FP = (uint)(old_t9_42 | old_fp_2);
                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(30, 25, 30, c.FP, old_t9_42, old_fp_2);
                    c.V0 = (c.FP);
                    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 30, c.V0);
                    pm.WriteU32(c.SP + 128, (c.V0));
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 128, c.V0);
                    // Scaled R.x replaces the old value at offset 264, which the final sum reads.
                    pm.WriteU32(c.T2 + 264, (c.V0));
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T2 + 264, c.V0);
                    c.V1 = (uint)pm.ReadU32(c.T3 + 136);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.T3 + 136, c.V1);
                    c.V0 = (uint)pm.ReadU32(c.T5);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T5, c.V0);
                    uint old_v1_58 = c.V1;
                    c.V0 = (c.V1 << 1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 1, c.V0, old_v1_58);
                    uint old_v0_79 = c.V0;
                    uint old_v1_59 = c.V1;
                    c.V0 = (uint)(old_v0_79 + old_v1_59);
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, old_v0_79, old_v1_59);
                    uint old_v0_80 = c.V0;
                    c.V0 = (c.V0 << 2);
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, old_v0_80);
                    uint old_v0_81 = c.V0;
                    uint old_v1_60 = c.V1;
                    c.V0 = (uint)(old_v0_81 - old_v1_60);
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, old_v0_81, old_v1_60);
                    uint old_v0_82 = c.V0;
                    c.V0 = (c.V0 << 2);
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, old_v0_82);
                    uint old_v0_83 = c.V0;
                    uint old_t6_7 = c.T6;
                    c.V0 = (uint)(old_v0_83 + old_t6_7);
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 14, c.V0, old_v0_83, old_t6_7);
                    // Record word +4, already known to be non-negative, gives the factor 16384 -
                    // rec+4 for R.y. Example: rec+4 = 0 keeps R.y, and rec+4 = 16384 clears it.
                    uint addr_8 = c.V0 + 4;
                    c.V0 = (uint)pm.ReadU32(addr_8);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_8, c.V0);
                    c.V1 = (uint)pm.ReadU32(c.T2 + 268);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.T2 + 268, c.V1);
                    uint old_a0_11 = c.A0;
                    uint old_v0_84 = c.V0;
                    // A0 still holds 16384 here, because the earlier subtraction wrote its result
                    // to V0 and left A0 alone.
                    c.A0 = (uint)(old_a0_11 - old_v0_84);
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(4, 4, 2, c.A0, old_a0_11, old_v0_84);
                    pm.WriteU32(c.SP + 176, (c.V0));
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 176, c.V0);
                    pm.WriteU32(c.SP + 168, (c.V0));
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 168, c.V0);
                    c.V0 = (uint)pm.ReadU32(c.SP + 240);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.SP + 240, c.V0);
                    pm.WriteU32(c.SP + 152, (c.A0));
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 152, c.A0);
                    uint old_v1_61 = c.V1;
                    uint old_a0_12 = c.A0;
                    long res_mult_21 = (long)(int)old_v1_61 * (long)(int)old_a0_12;
                    c.LO = (uint)res_mult_21;
                    c.HI = (uint)(res_mult_21 >> 32);
                    if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 4, c.HI, c.LO, old_v1_61, old_a0_12, true);
                    c.V0 = c.LO;
                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
                    c.T9 = c.HI;
                    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                    uint old_v0_85 = c.V0;
                    c.V0 = (c.V0 >> 14);
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 14, c.V0, old_v0_85);
                    uint old_t9_43 = c.T9;
                    c.T9 = (c.T9 << 18);
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, old_t9_43);
                    uint old_t9_44 = c.T9;
                    uint old_v0_86 = c.V0;
                    c.V0 = (uint)(old_t9_44 | old_v0_86);
                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 25, 2, c.V0, old_t9_44, old_v0_86);
                    pm.WriteU32(c.SP + 144, (c.V0));
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 144, c.V0);
                    pm.WriteU32(c.T2 + 268, (c.V0));
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T2 + 268, c.V0);
                }
                // Forms P' + R' into slots for x (offset 288), y (292) and z (296). R.z is taken
                // as computed, because only x and y are ever rescaled.
                c.V1 = (uint)pm.ReadU32(c.T2 + 252);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.T2 + 252, c.V1);
                c.V0 = (uint)pm.ReadU32(c.T2 + 264);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T2 + 264, c.V0);
                c.A2 = (uint)pm.ReadU32(c.T2 + 268);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(6, c.T2 + 268, c.A2);
                c.A0 = (uint)pm.ReadU32(c.T2 + 260);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.T2 + 260, c.A0);
                c.A3 = (uint)pm.ReadU32(c.T2 + 272);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(7, c.T2 + 272, c.A3);
                c.T0 = (uint)pm.ReadU32(c.T2 + 276);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(8, c.T2 + 276, c.T0);
                uint old_v1_62 = c.V1;
                uint old_v0_87 = c.V0;
                c.V1 = (uint)(old_v1_62 + old_v0_87);
                if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, old_v1_62, old_v0_87);
                c.V0 = (uint)pm.ReadU32(c.T2 + 256);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T2 + 256, c.V0);
                pm.WriteU32(c.T2 + 288, (c.V1));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.T2 + 288, c.V1);
                c.A1 = (uint)pm.ReadU32(c.T2 + 288);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, c.T2 + 288, c.A1);
                uint old_a0_13 = c.A0;
                uint old_a3_2 = c.A3;
                c.A0 = (uint)(old_a0_13 + old_a3_2);
                if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 7, c.A0, old_a0_13, old_a3_2);
                pm.WriteU32(c.SP + 128, (c.V1));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 128, c.V1);
                uint old_v0_88 = c.V0;
                uint old_a2_5 = c.A2;
                c.V0 = (uint)(old_v0_88 + old_a2_5);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 6, c.V0, old_v0_88, old_a2_5);
                pm.WriteU32(c.SP + 136, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 136, c.V0);
                pm.WriteU32(c.T2 + 292, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T2 + 292, c.V0);
                pm.WriteU32(c.SP + 144, (c.A0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 144, c.A0);
                pm.WriteU32(c.T2 + 296, (c.A0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.T2 + 296, c.A0);
                c.V1 = (uint)pm.ReadU32(c.SP + 248);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.SP + 248, c.V1);
                uint old_a1_3 = c.A1;
                uint old_t0_2 = c.T0;
                // N.x from T0 is added, then the total is multiplied by the reciprocal in T8. The
                // y and z totals follow with N.y from offset 280 and N.z from 284. The results go
                // to offsets 240, 244 and 248.
                c.A1 = (uint)(old_a1_3 + old_t0_2);
                if (Pgxp.CpuTracking) PgxpCpu.Add(5, 5, 8, c.A1, old_a1_3, old_t0_2);
                pm.WriteU32(c.SP + 160, (c.A1));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.SP + 160, c.A1);
                uint old_a1_4 = c.A1;
                uint old_t8_2 = c.T8;
                // Example: with rec+4 negative and rec+8 = 16384, the x total is P'.x + P.x =
                // -8192. A reciprocal of 16384 keeps it at -8192, and one of 8192 halves it to
                // -4096.
                long res_mult_22 = (long)(int)old_a1_4 * (long)(int)old_t8_2;
                c.LO = (uint)res_mult_22;
                c.HI = (uint)(res_mult_22 >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(5, 24, c.HI, c.LO, old_a1_4, old_t8_2, true);
                c.V1 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
                c.T9 = c.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                uint old_v1_63 = c.V1;
                c.V1 = (c.V1 >> 14);
                if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 3, 14, c.V1, old_v1_63);
                uint old_t9_45 = c.T9;
                c.T9 = (c.T9 << 18);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, old_t9_45);
                uint old_t9_46 = c.T9;
                uint old_v1_64 = c.V1;
                c.V1 = (uint)(old_t9_46 | old_v1_64);
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 25, 3, c.V1, old_t9_46, old_v1_64);
                c.V0 = (uint)pm.ReadU32(c.T2 + 292);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T2 + 292, c.V0);
                c.A0 = (uint)pm.ReadU32(c.T2 + 280);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.T2 + 280, c.A0);
                pm.WriteU32(c.SP + 152, (c.V1));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 152, c.V1);
                // Offset 240 holds the x result. y is built next from offsets 292 and 280, and z
                // from offsets 296 and 284.
                pm.WriteU32(c.T2 + 240, (c.V1));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.T2 + 240, c.V1);
                c.V1 = (uint)pm.ReadU32(c.SP + 256);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.SP + 256, c.V1);
                uint old_v0_89 = c.V0;
                uint old_a0_14 = c.A0;
                c.V0 = (uint)(old_v0_89 + old_a0_14);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, old_v0_89, old_a0_14);
                pm.WriteU32(c.SP + 184, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 184, c.V0);
                uint old_v0_90 = c.V0;
                uint old_t8_3 = c.T8;
                long res_mult_23 = (long)(int)old_v0_90 * (long)(int)old_t8_3;
                c.LO = (uint)res_mult_23;
                c.HI = (uint)(res_mult_23 >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 24, c.HI, c.LO, old_v0_90, old_t8_3, true);
                c.V1 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
                c.T9 = c.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                uint old_v1_65 = c.V1;
                c.V1 = (c.V1 >> 14);
                if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 3, 14, c.V1, old_v1_65);
                uint old_t9_47 = c.T9;
                c.T9 = (c.T9 << 18);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, old_t9_47);
                uint old_t9_48 = c.T9;
                uint old_v1_66 = c.V1;
                c.V1 = (uint)(old_t9_48 | old_v1_66);
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 25, 3, c.V1, old_t9_48, old_v1_66);
                c.V0 = (uint)pm.ReadU32(c.T2 + 296);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T2 + 296, c.V0);
                c.A0 = (uint)pm.ReadU32(c.T2 + 284);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.T2 + 284, c.A0);
                pm.WriteU32(c.SP + 160, (c.V1));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 160, c.V1);
                pm.WriteU32(c.T2 + 244, (c.V1));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.T2 + 244, c.V1);
                c.S0 = (uint)pm.ReadU32(c.SP + 264);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 264, c.S0);
                uint old_v0_91 = c.V0;
                uint old_a0_15 = c.A0;
                c.V0 = (uint)(old_v0_91 + old_a0_15);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, old_v0_91, old_a0_15);
                pm.WriteU32(c.SP + 192, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 192, c.V0);
                uint old_v0_92 = c.V0;
                uint old_t8_4 = c.T8;
                long res_mult_24 = (long)(int)old_v0_92 * (long)(int)old_t8_4;
                c.LO = (uint)res_mult_24;
                c.HI = (uint)(res_mult_24 >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 24, c.HI, c.LO, old_v0_92, old_t8_4, true);
                c.S0 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(16, c.S0, c.LO);
                c.T9 = c.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                uint old_s0_14 = c.S0;
                c.S0 = (c.S0 >> 14);
                if (Pgxp.CpuTracking) PgxpCpu.Srl(16, 16, 14, c.S0, old_s0_14);
                uint old_t9_49 = c.T9;
                c.T9 = (c.T9 << 18);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, old_t9_49);
                uint old_t9_50 = c.T9;
                uint old_s0_15 = c.S0;
                c.S0 = (uint)(old_t9_50 | old_s0_15);
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(16, 25, 16, c.S0, old_t9_50, old_s0_15);
                // Each of offsets 240, 244 and 248 is multiplied by the factor at block offset 396
                // and written back in place, as in the first formula, before the clamp.
                c.A0 = (uint)pm.ReadU32(c.T2 + 240);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.T2 + 240, c.A0);
                c.V1 = (uint)pm.ReadU32(c.T2 + 396);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.T2 + 396, c.V1);
                c.V0 = (c.S0);
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
                pm.WriteU32(c.SP + 184, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 184, c.V0);
                pm.WriteU32(c.T2 + 248, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T2 + 248, c.V0);
                c.V0 = (uint)pm.ReadU32(c.SP + 272);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.SP + 272, c.V0);
                uint old_a0_16 = c.A0;
                uint old_v1_67 = c.V1;
                long res_mult_25 = (long)(int)old_a0_16 * (long)(int)old_v1_67;
                c.LO = (uint)res_mult_25;
                c.HI = (uint)(res_mult_25 >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 3, c.HI, c.LO, old_a0_16, old_v1_67, true);
                c.V0 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
                c.T9 = c.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                uint old_v0_93 = c.V0;
                c.V0 = (c.V0 >> 14);
                if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 14, c.V0, old_v0_93);
                uint old_t9_51 = c.T9;
                c.T9 = (c.T9 << 18);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, old_t9_51);
                uint old_t9_52 = c.T9;
                uint old_v0_94 = c.V0;
                c.V0 = (uint)(old_t9_52 | old_v0_94);
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 25, 2, c.V0, old_t9_52, old_v0_94);
                pm.WriteU32(c.SP + 192, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 192, c.V0);
                c.V1 = (uint)pm.ReadU32(c.T2 + 244);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.T2 + 244, c.V1);
                pm.WriteU32(c.T2 + 240, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T2 + 240, c.V0);
                c.V0 = (uint)pm.ReadU32(c.T2 + 396);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T2 + 396, c.V0);
                c.S0 = (uint)pm.ReadU32(c.SP + 280);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 280, c.S0);
                uint old_v1_68 = c.V1;
                uint old_v0_95 = c.V0;
                long res_mult_26 = (long)(int)old_v1_68 * (long)(int)old_v0_95;
                c.LO = (uint)res_mult_26;
                c.HI = (uint)(res_mult_26 >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, old_v1_68, old_v0_95, true);
                c.S0 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(16, c.S0, c.LO);
                c.T9 = c.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                uint old_s0_16 = c.S0;
                c.S0 = (c.S0 >> 14);
                if (Pgxp.CpuTracking) PgxpCpu.Srl(16, 16, 14, c.S0, old_s0_16);
                uint old_t9_53 = c.T9;
                c.T9 = (c.T9 << 18);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, old_t9_53);
                uint old_t9_54 = c.T9;
                uint old_s0_17 = c.S0;
                c.S0 = (uint)(old_t9_54 | old_s0_17);
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(16, 25, 16, c.S0, old_t9_54, old_s0_17);
                c.A0 = (uint)pm.ReadU32(c.T2 + 248);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.T2 + 248, c.A0);
                c.V1 = (uint)pm.ReadU32(c.T2 + 396);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.T2 + 396, c.V1);
                c.V0 = (c.S0);
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
                pm.WriteU32(c.SP + 200, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 200, c.V0);
                pm.WriteU32(c.T2 + 244, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T2 + 244, c.V0);
                c.V0 = (uint)pm.ReadU32(c.SP + 288);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.SP + 288, c.V0);
                uint old_a0_17 = c.A0;
                uint old_v1_69 = c.V1;
                long res_mult_27 = (long)(int)old_a0_17 * (long)(int)old_v1_69;
                c.LO = (uint)res_mult_27;
                c.HI = (uint)(res_mult_27 >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 3, c.HI, c.LO, old_a0_17, old_v1_69, true);
                c.V0 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
                c.T9 = c.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                uint old_v0_96 = c.V0;
                c.V0 = (c.V0 >> 14);
                if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 14, c.V0, old_v0_96);
                uint old_t9_55 = c.T9;
                c.T9 = (c.T9 << 18);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, old_t9_55);
                uint old_t9_56 = c.T9;
                uint old_v0_97 = c.V0;
                c.V0 = (uint)(old_t9_56 | old_v0_97);
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 25, 2, c.V0, old_t9_56, old_v0_97);
                pm.WriteU32(c.SP + 208, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 208, c.V0);
                pm.WriteU32(c.T2 + 248, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T2 + 248, c.V0);
                // Third index-set test, on [A0+136] loaded into A0. V1 is 0 on a match and 1
                // otherwise. It picks the clamp limit L: the word at GP+684 for an index in the
                // set, and GP+688 for any other index.
                c.A0 = (uint)pm.ReadU32(c.T3 + 136);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.T3 + 136, c.A0);
                uint old_a0_18 = c.A0;
                c.V0 = (uint)(old_a0_18) + unchecked((uint)-8);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 4, unchecked((short)-8), c.V0, old_a0_18);
                uint old_v0_98 = c.V0;
                c.V0 = (uint)(old_v0_98 < (0u) + 2 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, unchecked((ushort)2), c.V0, old_v0_98);
                if (c.V0 != 0) {
                    c.V1 = 0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
                }
                else {
                    c.V1 = 0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
                    uint old_a0_19 = c.A0;
                    c.V0 = (uint)(old_a0_19) + unchecked((uint)-10);
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 4, unchecked((short)-10), c.V0, old_a0_19);
                    uint old_v0_99 = c.V0;
                    c.V0 = (uint)(old_v0_99 < (0u) + 2 ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, unchecked((ushort)2), c.V0, old_v0_99);
                    if (c.V0 != 0) {
                        uint old_a0_20 = c.A0;
                        c.V0 = (uint)(old_a0_20) + unchecked((uint)-12);
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 4, unchecked((short)-12), c.V0, old_a0_20);
                    }
                    else {
                        uint old_a0_21 = c.A0;
                        c.V0 = (uint)(old_a0_21) + unchecked((uint)-12);
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 4, unchecked((short)-12), c.V0, old_a0_21);
                        uint old_v0_100 = c.V0;
                        c.V0 = (uint)(old_v0_100 < (0u) + 2 ? 1 : 0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, unchecked((ushort)2), c.V0, old_v0_100);
                        if (c.V0 != 0) {
                            c.V0 = (uint)(0u) | 16;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)16), c.V0, 0u);
                        }
                        else {
                            c.V0 = (uint)(0u) | 16;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)16), c.V0, 0u);
                            if (c.A0 == c.V0) {
                                uint old_a0_22 = c.A0;
                                c.V0 = (uint)(old_a0_22) + unchecked((uint)-22);
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 4, unchecked((short)-22), c.V0, old_a0_22);
                            }
                            else {
                                uint old_a0_23 = c.A0;
                                c.V0 = (uint)(old_a0_23) + unchecked((uint)-22);
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 4, unchecked((short)-22), c.V0, old_a0_23);
                                uint old_v0_101 = c.V0;
                                c.V0 = (uint)(old_v0_101 < (0u) + 2 ? 1 : 0);
                                if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, unchecked((ushort)2), c.V0, old_v0_101);
                                if (c.V0 != 0) {
                                    c.V0 = (uint)(0u) | 24;
                                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)24), c.V0, 0u);
                                }
                                else {
                                    c.V0 = (uint)(0u) | 24;
                                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)24), c.V0, 0u);
                                    if (c.A0 == c.V0) {
                                        uint old_a0_24 = c.A0;
                                        c.V0 = (uint)(old_a0_24) + unchecked((uint)-26);
                                        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 4, unchecked((short)-26), c.V0, old_a0_24);
                                    }
                                    else {
                                        uint old_a0_25 = c.A0;
                                        c.V0 = (uint)(old_a0_25) + unchecked((uint)-26);
                                        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 4, unchecked((short)-26), c.V0, old_a0_25);
                                        uint old_v0_102 = c.V0;
                                        c.V0 = (uint)(old_v0_102 < (0u) + 2 ? 1 : 0);
                                        if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, unchecked((ushort)2), c.V0, old_v0_102);
                                        c.V1 = c.V0 ^ 1;
                                        if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 2, unchecked((ushort)1), c.V1, c.V0);
                                    }
                                }
                            }
                        }
                    }
                }
                if (c.V1 == 0) {
                    // Clamps each of offsets 240, 244 and 248 to [-L, L] using signed comparisons.
                    // First every part is replaced by min(part, L), then by max(part, -L).
                    // Example: with L = 4096, a part of -8192 becomes -4096 and a part of 9000
                    // becomes 4096.
                    c.V1 = (uint)pm.ReadU32(c.GP + 684);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.GP + 684, c.V1);
                    c.V0 = (uint)pm.ReadU32(c.T2 + 240);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T2 + 240, c.V0);
                    uint old_v0_103 = c.V0;
                    uint old_v1_70 = c.V1;
                    c.V0 = (uint)((int)old_v0_103 < (int)old_v1_70 ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, old_v0_103, old_v1_70);
                    // A0 keeps L unless the part is below it, which leaves min(part, L) in A0 for
                    // the store that follows.
                    if (c.V0 == 0) {
                        c.A0 = c.V1;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 3, c.A0);
                    }
                    else {
                        c.A0 = c.V1;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 3, c.A0);
                        c.A0 = (uint)pm.ReadU32(c.T2 + 240);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.T2 + 240, c.A0);
                    }
                    c.V0 = (uint)pm.ReadU32(c.T2 + 244);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T2 + 244, c.V0);
                    c.V1 = (uint)pm.ReadU32(c.GP + 684);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.GP + 684, c.V1);
                    pm.WriteU32(c.T2 + 240, (c.A0));
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.T2 + 240, c.A0);
                    c.A0 = c.V1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 3, c.A0);
                    uint old_v0_104 = c.V0;
                    uint old_a0_26 = c.A0;
                    c.V0 = (uint)((int)old_v0_104 < (int)old_a0_26 ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 4, c.V0, old_v0_104, old_a0_26);
                    if (c.V0 != 0) {
                        c.A0 = (uint)pm.ReadU32(c.T2 + 244);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.T2 + 244, c.A0);
                    }
                    c.V0 = (uint)pm.ReadU32(c.T2 + 248);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T2 + 248, c.V0);
                    c.V1 = (uint)pm.ReadU32(c.GP + 684);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.GP + 684, c.V1);
                    pm.WriteU32(c.T2 + 244, (c.A0));
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.T2 + 244, c.A0);
                    c.A0 = c.V1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 3, c.A0);
                    uint old_v0_105 = c.V0;
                    uint old_a0_27 = c.A0;
                    c.V0 = (uint)((int)old_v0_105 < (int)old_a0_27 ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 4, c.V0, old_v0_105, old_a0_27);
                    if (c.V0 != 0) {
                        c.A0 = (uint)pm.ReadU32(c.T2 + 248);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.T2 + 248, c.A0);
                    }
                    c.V1 = (uint)pm.ReadU32(c.GP + 684);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.GP + 684, c.V1);
                    c.V0 = (uint)pm.ReadU32(c.T2 + 240);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T2 + 240, c.V0);
                    pm.WriteU32(c.T2 + 248, (c.A0));
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.T2 + 248, c.A0);
                    // Lower-bound pass, with -L computed by wrapping negation. Because min runs
                    // first, a negative L makes every part end at -L, and L = 0 makes every part
                    // 0.
                    uint old_v1_71 = c.V1;
                    c.V1 = (uint)0u - old_v1_71;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 0, 3, c.V1, 0u, old_v1_71);
                    uint old_v0_106 = c.V0;
                    uint old_v1_72 = c.V1;
                    c.V0 = (uint)((int)old_v0_106 < (int)old_v1_72 ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, old_v0_106, old_v1_72);
                    // When the part is not below -L it is reloaded from its slot; otherwise A0
                    // takes -L. Frame offset 216 only receives copies.
                    if (c.V0 == 0) {
                        pm.WriteU32(c.SP + 216, (c.V1));
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 216, c.V1);
                        c.A0 = (uint)pm.ReadU32(c.T2 + 240);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.T2 + 240, c.A0);
                    }
                    else {
                        pm.WriteU32(c.SP + 216, (c.V1));
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 216, c.V1);
                        pm.WriteU32(c.SP + 216, (c.V1));
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 216, c.V1);
                        c.A0 = c.V1;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 3, c.A0);
                    }
                    c.V1 = (uint)pm.ReadU32(c.GP + 684);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.GP + 684, c.V1);
                    c.V0 = (uint)pm.ReadU32(c.T2 + 244);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T2 + 244, c.V0);
                    pm.WriteU32(c.T2 + 240, (c.A0));
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.T2 + 240, c.A0);
                    uint old_v1_73 = c.V1;
                    c.V1 = (uint)0u - old_v1_73;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 0, 3, c.V1, 0u, old_v1_73);
                    uint old_v0_107 = c.V0;
                    uint old_v1_74 = c.V1;
                    c.V0 = (uint)((int)old_v0_107 < (int)old_v1_74 ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, old_v0_107, old_v1_74);
                    if (c.V0 == 0) {
                        pm.WriteU32(c.SP + 216, (c.V1));
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 216, c.V1);
                        c.A0 = (uint)pm.ReadU32(c.T2 + 244);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.T2 + 244, c.A0);
                    }
                    else {
                        pm.WriteU32(c.SP + 216, (c.V1));
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 216, c.V1);
                        pm.WriteU32(c.SP + 216, (c.V1));
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 216, c.V1);
                        c.A0 = c.V1;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 3, c.A0);
                    }
                    c.V1 = (uint)pm.ReadU32(c.GP + 684);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.GP + 684, c.V1);
                    c.V0 = (uint)pm.ReadU32(c.T2 + 248);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T2 + 248, c.V0);
                    pm.WriteU32(c.T2 + 244, (c.A0));
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.T2 + 244, c.A0);
                    uint old_v1_75 = c.V1;
                    c.V1 = (uint)0u - old_v1_75;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 0, 3, c.V1, 0u, old_v1_75);
                    uint old_v0_108 = c.V0;
                    uint old_v1_76 = c.V1;
                    c.V0 = (uint)((int)old_v0_108 < (int)old_v1_76 ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, old_v0_108, old_v1_76);
                    // For z the clamped value is left in V1, either -L or the reloaded part. The
                    // shared store after the if-else writes it to offset 248.
                    if (c.V0 != 0) {
                        pm.WriteU32(c.SP + 216, (c.V1));
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 216, c.V1);
                        pm.WriteU32(c.SP + 216, (c.V1));
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 216, c.V1);
                    }
                    else {
                        pm.WriteU32(c.SP + 216, (c.V1));
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 216, c.V1);
                        c.V1 = (uint)pm.ReadU32(c.T2 + 248);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.T2 + 248, c.V1);
                    }
                } else {
                    // The same clamp sequence, with L read from GP+688. It is used for every index
                    // outside the special set.
                    c.V1 = (uint)pm.ReadU32(c.GP + 688);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.GP + 688, c.V1);
                    c.V0 = (uint)pm.ReadU32(c.T2 + 240);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T2 + 240, c.V0);
                    uint old_v0_109 = c.V0;
                    uint old_v1_77 = c.V1;
                    c.V0 = (uint)((int)old_v0_109 < (int)old_v1_77 ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, old_v0_109, old_v1_77);
                    if (c.V0 == 0) {
                        c.A0 = c.V1;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 3, c.A0);
                    }
                    else {
                        c.A0 = c.V1;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 3, c.A0);
                        c.A0 = (uint)pm.ReadU32(c.T2 + 240);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.T2 + 240, c.A0);
                    }
                    c.V0 = (uint)pm.ReadU32(c.T2 + 244);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T2 + 244, c.V0);
                    c.V1 = (uint)pm.ReadU32(c.GP + 688);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.GP + 688, c.V1);
                    pm.WriteU32(c.T2 + 240, (c.A0));
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.T2 + 240, c.A0);
                    c.A0 = c.V1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 3, c.A0);
                    uint old_v0_110 = c.V0;
                    uint old_a0_28 = c.A0;
                    c.V0 = (uint)((int)old_v0_110 < (int)old_a0_28 ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 4, c.V0, old_v0_110, old_a0_28);
                    if (c.V0 != 0) {
                        c.A0 = (uint)pm.ReadU32(c.T2 + 244);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.T2 + 244, c.A0);
                    }
                    c.V0 = (uint)pm.ReadU32(c.T2 + 248);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T2 + 248, c.V0);
                    c.V1 = (uint)pm.ReadU32(c.GP + 688);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.GP + 688, c.V1);
                    pm.WriteU32(c.T2 + 244, (c.A0));
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.T2 + 244, c.A0);
                    c.A0 = c.V1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 3, c.A0);
                    uint old_v0_111 = c.V0;
                    uint old_a0_29 = c.A0;
                    c.V0 = (uint)((int)old_v0_111 < (int)old_a0_29 ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 4, c.V0, old_v0_111, old_a0_29);
                    if (c.V0 != 0) {
                        c.A0 = (uint)pm.ReadU32(c.T2 + 248);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.T2 + 248, c.A0);
                    }
                    c.V1 = (uint)pm.ReadU32(c.GP + 688);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.GP + 688, c.V1);
                    c.V0 = (uint)pm.ReadU32(c.T2 + 240);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T2 + 240, c.V0);
                    pm.WriteU32(c.T2 + 248, (c.A0));
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.T2 + 248, c.A0);
                    uint old_v1_78 = c.V1;
                    c.V1 = (uint)0u - old_v1_78;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 0, 3, c.V1, 0u, old_v1_78);
                    uint old_v0_112 = c.V0;
                    uint old_v1_79 = c.V1;
                    c.V0 = (uint)((int)old_v0_112 < (int)old_v1_79 ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, old_v0_112, old_v1_79);
                    if (c.V0 == 0) {
                        pm.WriteU32(c.SP + 216, (c.V1));
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 216, c.V1);
                        c.A0 = (uint)pm.ReadU32(c.T2 + 240);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.T2 + 240, c.A0);
                    }
                    else {
                        pm.WriteU32(c.SP + 216, (c.V1));
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 216, c.V1);
                        pm.WriteU32(c.SP + 216, (c.V1));
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 216, c.V1);
                        c.A0 = c.V1;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 3, c.A0);
                    }
                    c.V1 = (uint)pm.ReadU32(c.GP + 688);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.GP + 688, c.V1);
                    c.V0 = (uint)pm.ReadU32(c.T2 + 244);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T2 + 244, c.V0);
                    pm.WriteU32(c.T2 + 240, (c.A0));
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.T2 + 240, c.A0);
                    uint old_v1_80 = c.V1;
                    c.V1 = (uint)0u - old_v1_80;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 0, 3, c.V1, 0u, old_v1_80);
                    uint old_v0_113 = c.V0;
                    uint old_v1_81 = c.V1;
                    c.V0 = (uint)((int)old_v0_113 < (int)old_v1_81 ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, old_v0_113, old_v1_81);
                    if (c.V0 == 0) {
                        pm.WriteU32(c.SP + 216, (c.V1));
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 216, c.V1);
                        c.A0 = (uint)pm.ReadU32(c.T2 + 244);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.T2 + 244, c.A0);
                    }
                    else {
                        pm.WriteU32(c.SP + 216, (c.V1));
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 216, c.V1);
                        pm.WriteU32(c.SP + 216, (c.V1));
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 216, c.V1);
                        c.A0 = c.V1;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 3, c.A0);
                    }
                    c.V1 = (uint)pm.ReadU32(c.GP + 688);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.GP + 688, c.V1);
                    c.V0 = (uint)pm.ReadU32(c.T2 + 248);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T2 + 248, c.V0);
                    pm.WriteU32(c.T2 + 244, (c.A0));
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.T2 + 244, c.A0);
                    uint old_v1_82 = c.V1;
                    c.V1 = (uint)0u - old_v1_82;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 0, 3, c.V1, 0u, old_v1_82);
                    uint old_v0_114 = c.V0;
                    uint old_v1_83 = c.V1;
                    c.V0 = (uint)((int)old_v0_114 < (int)old_v1_83 ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, old_v0_114, old_v1_83);
                    if (c.V0 == 0) {
                        pm.WriteU32(c.SP + 216, (c.V1));
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 216, c.V1);
                        c.V1 = (uint)pm.ReadU32(c.T2 + 248);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.T2 + 248, c.V1);
                    }
                    else {
                        pm.WriteU32(c.SP + 216, (c.V1));
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 216, c.V1);
                        pm.WriteU32(c.SP + 216, (c.V1));
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 216, c.V1);
                    }
                }
                // Writes the clamped z from V1 for both clamp paths.
                pm.WriteU32(c.T2 + 248, (c.V1));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.T2 + 248, c.V1);
                // Adds the clamped parts to T4+52 and T4+56 using wrapping addition. The z sum
                // stays in V0 for the shared store to T4+60.
                c.V0 = (uint)pm.ReadU32(c.T4 + 52);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T4 + 52, c.V0);
                c.V1 = (uint)pm.ReadU32(c.T2 + 240);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.T2 + 240, c.V1);
                uint old_v0_115 = c.V0;
                uint old_v1_84 = c.V1;
                c.V0 = (uint)(old_v0_115 + old_v1_84);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, old_v0_115, old_v1_84);
                pm.WriteU32(c.SP + 216, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 216, c.V0);
                pm.WriteU32(c.T4 + 52, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T4 + 52, c.V0);
                c.V0 = (uint)pm.ReadU32(c.T4 + 56);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T4 + 56, c.V0);
                c.V1 = (uint)pm.ReadU32(c.T2 + 244);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.T2 + 244, c.V1);
                uint old_v0_116 = c.V0;
                uint old_v1_85 = c.V1;
                c.V0 = (uint)(old_v0_116 + old_v1_85);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, old_v0_116, old_v1_85);
                pm.WriteU32(c.SP + 224, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 224, c.V0);
                pm.WriteU32(c.T4 + 56, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T4 + 56, c.V0);
                c.V0 = (uint)pm.ReadU32(c.T4 + 60);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T4 + 60, c.V0);
                c.V1 = (uint)pm.ReadU32(c.T2 + 248);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.T2 + 248, c.V1);
                uint old_v0_117 = c.V0;
                uint old_v1_86 = c.V1;
                c.V0 = (uint)(old_v0_117 + old_v1_86);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, old_v0_117, old_v1_86);
                pm.WriteU32(c.SP + 232, (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 232, c.V0);
            }
            // Shared by both formulas, this writes the third sum to T4+60. V0 keeps that value on
            // return.
            pm.WriteU32(c.T4 + 60, (c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T4 + 60, c.V0);
            // Restores FP and S7–S0 from the same frame offsets used on entry, undoing their use
            // as temporaries in either formula.
            c.FP = (uint)pm.ReadU32(c.SP + 400);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(30, c.SP + 400, c.FP);
            c.S7 = (uint)pm.ReadU32(c.SP + 396);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(23, c.SP + 396, c.S7);
            c.S6 = (uint)pm.ReadU32(c.SP + 392);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(22, c.SP + 392, c.S6);
            c.S5 = (uint)pm.ReadU32(c.SP + 388);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(21, c.SP + 388, c.S5);
            c.S4 = (uint)pm.ReadU32(c.SP + 384);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, c.SP + 384, c.S4);
            c.S3 = (uint)pm.ReadU32(c.SP + 380);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, c.SP + 380, c.S3);
            c.S2 = (uint)pm.ReadU32(c.SP + 376);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, c.SP + 376, c.S2);
            c.S1 = (uint)pm.ReadU32(c.SP + 372);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 372, c.S1);
            c.S0 = (uint)pm.ReadU32(c.SP + 368);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 368, c.S0);
            uint old_sp_1 = c.SP;
            // Releases the 408-byte frame. SP returns to its entry value because nothing else in
            // the routine changed SP.
            c.SP = c.SP + 408;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)408), c.SP, old_sp_1);
            // Results are left in memory: the accumulator at T4+52..60, possibly [A0+8], and the
            // block at 0x1F800000. Scratch registers keep their last values.
            return;
        }
    }
}
