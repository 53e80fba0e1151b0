/*
 * Multiplies two 3×3 matrices of signed 32-bit fixed-point numbers with 14 fraction bits and
 * writes the product over the first matrix. Guest register A0 points to the left matrix and A1 to
 * the right matrix; each holds nine words row by row, so entry (r, k) sits at byte offset 12·r +
 * 4·k. For each of the nine output entries the routine forms three signed 64-bit products, shifts
 * each right by 14 and adds them into one register. All nine results stay in registers until every
 * input word has been read, and only then are they stored. FP and S0–S7 are saved in a 184-byte
 * stack frame on entry and restored before the frame is released, and when Pgxp.CpuTracking is on
 * each emulated step is also reported to PgxpCpu.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Takes the emulated CPU state and guest memory. On entry A0 must hold the address of the
    /// nine-word left matrix, which also receives the result, and A1 the address of the nine-word
    /// right matrix, which is only read. SP must leave 184 bytes of writable stack below it. Apart
    /// from the result and the frame, the call leaves new values in V0, V1, A2, A3, T0–T9, LO and
    /// HI, so callers cannot rely on those afterwards. FP and S0–S7 come back with their entry
    /// values.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80143FA4(CpuContext c, IMemory m)
    {
        // The cast throws InvalidCastException if m is any IMemory other than PSMemory. Every load
        // and store below goes through ms as a 32-bit word.
        PSMemory ms = (PSMemory)m;
        // Records entry into the routine under its guest address with the execution trace, before
        // any register or memory changes.
        ExecutionTrace.Enter(0x80143FA4u);
        // The old SP is kept only so the tracker can be given both the new and old stack pointer.
        // After the subtraction the frame spans SP+0 to SP+183: the register save area is
        // SP+144..SP+179 and the lower slots hold intermediate values.
        uint entrySp = c.SP;
        c.SP = c.SP - 184u;
        // With tracking on, each emulated step is also passed to PgxpCpu with the MIPS register
        // numbers it touches (29 is SP, 30 is FP, 16–23 are S0–S7, 2 and 3 are V0 and V1) and the
        // values involved.
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)-184, c.SP, entrySp); }
        // FP and S0–S7 are saved at the top of the frame, offsets 176 down to 144, because the
        // body uses FP, S1, S2, S4, S5 and S7 to hold products. Every save must come before the
        // first such use. The loads at the end must use the same offsets, or the caller gets back
        // wrong callee-saved values.
        ms.WriteU32(c.SP + 176u, c.FP);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(30, c.SP + 176u, c.FP); }
        ms.WriteU32(c.SP + 172u, c.S7);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(23, c.SP + 172u, c.S7); }
        ms.WriteU32(c.SP + 168u, c.S6);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(22, c.SP + 168u, c.S6); }
        ms.WriteU32(c.SP + 164u, c.S5);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(21, c.SP + 164u, c.S5); }
        ms.WriteU32(c.SP + 160u, c.S4);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(20, c.SP + 160u, c.S4); }
        ms.WriteU32(c.SP + 156u, c.S3);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(19, c.SP + 156u, c.S3); }
        ms.WriteU32(c.SP + 152u, c.S2);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(18, c.SP + 152u, c.S2); }
        ms.WriteU32(c.SP + 148u, c.S1);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(17, c.SP + 148u, c.S1); }
        ms.WriteU32(c.SP + 144u, c.S0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, c.SP + 144u, c.S0); }
        // Entry (0,0) begins. Each output entry (r,k) is the sum over j of L(r,j)·R(j,k), where L
        // is the matrix at A0 and R the one at A1. This first term is L(0,0) at A0+0 times R(0,0)
        // at A1+0.
        uint tin_a0 = c.A0;
        c.V1 = ms.ReadU32(tin_a0);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, tin_a0, c.V1); }
        uint tin_a1 = c.A1;
        c.V0 = ms.ReadU32(tin_a1);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, tin_a1, c.V0); }
        c.T6 = c.A2;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(14, 6, c.T6); }
        // The operands are copied into locals so the tracker call after the multiply can still be
        // given the inputs once LO and HI have been replaced.
        uint tmu_0 = c.V1;
        uint tmu_1 = c.V0;
        // Both words are sign-extended to 64 bits before multiplying, so the full product never
        // overflows. LO receives the low 32 bits and HI the high 32. For example, 0x4000 × 0x2000
        // = 0x8000000 gives HI = 0 and LO = 0x08000000. By contrast, 0x4000 × −0x2000 gives HI =
        // 0xFFFFFFFF and LO = 0xF8000000.
        long prod_2 = (long)(int)tmu_0 * (long)(int)tmu_1;
        c.LO = (uint)prod_2; c.HI = (uint)(prod_2 >> 32);
        if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 2, c.HI, c.LO, tmu_0, tmu_1, true); }
        c.T6 = c.LO;
        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(14, c.T6, c.LO); }
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
        // Bits 14..45 of the 64-bit product become the term. LO shifted right by 14 supplies the
        // low 18 bits and HI shifted left by 18 supplies the upper 14, which amounts to an
        // arithmetic right shift by 14 truncated to 32 bits. This removes the extra 14 fraction
        // bits that multiplying two such values produces, so 0x4000 acts as 1.0 throughout.
        uint tsll_0 = c.T6;
        c.T6 = c.T6 >> 14;
        if (Pgxp.CpuTracking) { PgxpCpu.Srl(14, 14, 14, c.T6, tsll_0); }
        uint sll_src_2 = c.T9;
        c.T9 = c.T9 << 18;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, sll_src_2); }
        // OR joins the two halves because they occupy separate bit ranges. With the earlier
        // numbers, 0x08000000>>14 = 0x2000 with HI 0 gives 0x2000 (1.0 × 0.5 = 0.5). Likewise
        // 0xF8000000>>14 = 0x3E000 ORed with 0xFFFC0000 gives 0xFFFFE000, which is −0x2000.
        // Negative results round toward minus infinity: −1 × 1 yields 0xFFFFFFFF, that is −1
        // rather than 0. HI bits above bit 13 are dropped, so a term that needs more than 32 bits
        // after the shift wraps.
        uint lhsOr_0 = c.T9;
        uint rhsOr_1 = c.T6;
        c.T6 = lhsOr_0 | rhsOr_1;
        if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(14, 25, 14, c.T6, lhsOr_0, rhsOr_1); }
        // The first term is also stored at SP+16. That slot, like SP+0, SP+8 and SP+24, is
        // rewritten many times below with later terms and sums, so each slot ends up holding only
        // the value written last.
        ms.WriteU32(c.SP + 16u, c.T6);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(14, c.SP + 16u, c.T6); }
        // Second term of (0,0): L(0,1) at A0+4 times R(1,0) at A1+12. Column k of the right matrix
        // is read at A1+4k, A1+4k+12 and A1+4k+24, stepping down one 12-byte row each time.
        uint tin_a0_p4 = c.A0 + 4u;
        c.V1 = ms.ReadU32(tin_a0_p4);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, tin_a0_p4, c.V1); }
        uint tin_a1_p12 = c.A1 + 12u;
        c.V0 = ms.ReadU32(tin_a1_p12);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, tin_a1_p12, c.V0); }
        uint tmu_4 = c.V1;
        uint tmu_5 = c.V0;
        long prod_6 = (long)(int)tmu_4 * (long)(int)tmu_5;
        c.LO = (uint)prod_6; c.HI = (uint)(prod_6 >> 32);
        if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 2, c.HI, c.LO, tmu_4, tmu_5, true); }
        c.A3 = c.LO;
        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(7, c.A3, c.LO); }
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
        uint tsll_6 = c.A3;
        c.A3 = c.A3 >> 14;
        if (Pgxp.CpuTracking) { PgxpCpu.Srl(7, 7, 14, c.A3, tsll_6); }
        uint sll_src_8 = c.T9;
        c.T9 = c.T9 << 18;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, sll_src_8); }
        uint lhsOr_13 = c.T9;
        uint rhsOr_14 = c.A3;
        c.A3 = lhsOr_13 | rhsOr_14;
        if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(7, 25, 7, c.A3, lhsOr_13, rhsOr_14); }
        // The finished term is copied to V0, which is then added into the running sum in T6 and
        // stored at SP+24.
        c.V0 = c.A3;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 7, c.V0); }
        // The sum is plain 32-bit unsigned addition, which wraps with no overflow check. Signed
        // values still add correctly as long as the true sum fits in 32 bits. Two terms of
        // 0x40000000 would give 0x80000000, which reads as a negative signed value.
        uint tadd_140 = c.T6;
        uint tadd_141 = c.V0;
        c.T6 = tadd_140 + tadd_141;
        if (Pgxp.CpuTracking) { PgxpCpu.Add(14, 14, 2, c.T6, tadd_140, tadd_141); }
        ms.WriteU32(c.SP + 24u, c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 24u, c.V0); }
        // The two-term sum goes to SP+8. Within each entry, SP+8 receives the two-term sum and
        // SP+0 the completed three-term sum.
        ms.WriteU32(c.SP + 8u, c.T6);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(14, c.SP + 8u, c.T6); }
        // Third term of (0,0): L(0,2) at A0+8 times R(2,0) at A1+24. As a worked example, a left
        // row 0 of (0x4000, 0, 0) and a right column 0 of (0x2000, 0x1000, 0) give terms 0x2000, 0
        // and 0, so entry (0,0) = 0x2000.
        uint tin_a0_p8 = c.A0 + 8u;
        c.V1 = ms.ReadU32(tin_a0_p8);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, tin_a0_p8, c.V1); }
        uint tin_a1_p24 = c.A1 + 24u;
        c.V0 = ms.ReadU32(tin_a1_p24);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, tin_a1_p24, c.V0); }
        uint tmu_10 = c.V1;
        uint tmu_11 = c.V0;
        long prod_12 = (long)(int)tmu_10 * (long)(int)tmu_11;
        c.LO = (uint)prod_12; c.HI = (uint)(prod_12 >> 32);
        if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 2, c.HI, c.LO, tmu_10, tmu_11, true); }
        c.T0 = c.LO;
        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(8, c.T0, c.LO); }
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
        uint tsll_16 = c.T0;
        c.T0 = c.T0 >> 14;
        if (Pgxp.CpuTracking) { PgxpCpu.Srl(8, 8, 14, c.T0, tsll_16); }
        uint sll_src_18 = c.T9;
        c.T9 = c.T9 << 18;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, sll_src_18); }
        uint lhsOr_19 = c.T9;
        uint rhsOr_20 = c.T0;
        c.T0 = lhsOr_19 | rhsOr_20;
        if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(8, 25, 8, c.T0, lhsOr_19, rhsOr_20); }
        c.V0 = c.T0;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 8, c.V0); }
        // After this add, T6 holds the finished entry (0,0). T6 is not touched again until it is
        // written to A0+0 near the end. That is what lets A0+0 be read again for the other two
        // columns of row 0.
        uint tadd_151 = c.T6;
        uint tadd_152 = c.V0;
        c.T6 = tadd_151 + tadd_152;
        if (Pgxp.CpuTracking) { PgxpCpu.Add(14, 14, 2, c.T6, tadd_151, tadd_152); }
        ms.WriteU32(c.SP + 16u, c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 16u, c.V0); }
        // SP+0 gets the completed (0,0) sum. Each later completed entry overwrites it in turn.
        ms.WriteU32(c.SP, c.T6);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(14, c.SP, c.T6); }
        // Entry (0,1) begins, accumulated in T5: L(0,0), read again from A0+0, times R(0,1) at
        // A1+4. Each left row is read three times, once per output column, and each right column
        // three times, once per output row.
        uint tin_a0_p0 = c.A0;
        c.V1 = ms.ReadU32(tin_a0_p0);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, tin_a0_p0, c.V1); }
        uint tin_a1_p4 = c.A1 + 4u;
        c.V0 = ms.ReadU32(tin_a1_p4);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, tin_a1_p4, c.V0); }
        c.T5 = c.T1;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(13, 9, c.T5); }
        uint tmu_20 = c.V1;
        uint tmu_21 = c.V0;
        long prod_22 = (long)(int)tmu_20 * (long)(int)tmu_21;
        c.LO = (uint)prod_22; c.HI = (uint)(prod_22 >> 32);
        if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 2, c.HI, c.LO, tmu_20, tmu_21, true); }
        c.T5 = c.LO;
        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(13, c.T5, c.LO); }
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
        uint tsll_26 = c.T5;
        c.T5 = c.T5 >> 14;
        if (Pgxp.CpuTracking) { PgxpCpu.Srl(13, 13, 14, c.T5, tsll_26); }
        uint sll_src_28 = c.T9;
        c.T9 = c.T9 << 18;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, sll_src_28); }
        uint lhsOr_29 = c.T9;
        uint rhsOr_30 = c.T5;
        c.T5 = lhsOr_29 | rhsOr_30;
        if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(13, 25, 13, c.T5, lhsOr_29, rhsOr_30); }
        ms.WriteU32(c.SP + 32u, c.T5);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(13, c.SP + 32u, c.T5); }
        // Second term of (0,1): L(0,1) at A0+4 times R(1,1) at A1+16. The product passes through
        // T2 while the running sum stays in T5.
        uint tin_a0_p4_2 = c.A0 + 4u;
        c.V1 = ms.ReadU32(tin_a0_p4_2);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, tin_a0_p4_2, c.V1); }
        uint tin_a1_p16 = c.A1 + 16u;
        c.V0 = ms.ReadU32(tin_a1_p16);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, tin_a1_p16, c.V0); }
        uint tmu_30 = c.V1;
        uint tmu_31 = c.V0;
        long prod_32 = (long)(int)tmu_30 * (long)(int)tmu_31;
        c.LO = (uint)prod_32; c.HI = (uint)(prod_32 >> 32);
        if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 2, c.HI, c.LO, tmu_30, tmu_31, true); }
        c.T2 = c.LO;
        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(10, c.T2, c.LO); }
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
        uint tsll_36 = c.T2;
        c.T2 = c.T2 >> 14;
        if (Pgxp.CpuTracking) { PgxpCpu.Srl(10, 10, 14, c.T2, tsll_36); }
        uint sll_src_38 = c.T9;
        c.T9 = c.T9 << 18;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, sll_src_38); }
        uint lhsOr_39 = c.T9;
        uint rhsOr_40 = c.T2;
        c.T2 = lhsOr_39 | rhsOr_40;
        if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(10, 25, 10, c.T2, lhsOr_39, rhsOr_40); }
        c.V0 = c.T2;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 10, c.V0); }
        uint tadd_161 = c.T5;
        uint tadd_162 = c.V0;
        c.T5 = tadd_161 + tadd_162;
        if (Pgxp.CpuTracking) { PgxpCpu.Add(13, 13, 2, c.T5, tadd_161, tadd_162); }
        ms.WriteU32(c.SP + 40u, c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 40u, c.V0); }
        ms.WriteU32(c.SP + 8u, c.T5);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(13, c.SP + 8u, c.T5); }
        // Third term of (0,1): L(0,2) at A0+8 times R(2,1) at A1+28. After this block's add, T5
        // holds the finished entry (0,1), which is later written to A0+4.
        uint tin_a0_p8_2 = c.A0 + 8u;
        c.V1 = ms.ReadU32(tin_a0_p8_2);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, tin_a0_p8_2, c.V1); }
        uint tin_a1_p28 = c.A1 + 28u;
        c.V0 = ms.ReadU32(tin_a1_p28);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, tin_a1_p28, c.V0); }
        uint tmu_40 = c.V1;
        uint tmu_41 = c.V0;
        long prod_42 = (long)(int)tmu_40 * (long)(int)tmu_41;
        c.LO = (uint)prod_42; c.HI = (uint)(prod_42 >> 32);
        if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 2, c.HI, c.LO, tmu_40, tmu_41, true); }
        c.T3 = c.LO;
        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(11, c.T3, c.LO); }
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
        uint tsll_46 = c.T3;
        c.T3 = c.T3 >> 14;
        if (Pgxp.CpuTracking) { PgxpCpu.Srl(11, 11, 14, c.T3, tsll_46); }
        uint sll_src_48 = c.T9;
        c.T9 = c.T9 << 18;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, sll_src_48); }
        uint lhsOr_49 = c.T9;
        uint rhsOr_50 = c.T3;
        c.T3 = lhsOr_49 | rhsOr_50;
        if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(11, 25, 11, c.T3, lhsOr_49, rhsOr_50); }
        c.V0 = c.T3;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 11, c.V0); }
        uint tadd_171 = c.T5;
        uint tadd_172 = c.V0;
        c.T5 = tadd_171 + tadd_172;
        if (Pgxp.CpuTracking) { PgxpCpu.Add(13, 13, 2, c.T5, tadd_171, tadd_172); }
        ms.WriteU32(c.SP + 32u, c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 32u, c.V0); }
        ms.WriteU32(c.SP, c.T5);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(13, c.SP, c.T5); }
        // Entry (0,2) begins, accumulated in T4: L(0,0) at A0+0 times R(0,2) at A1+8.
        uint tin_a0_p0_2 = c.A0;
        c.V1 = ms.ReadU32(tin_a0_p0_2);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, tin_a0_p0_2, c.V1); }
        uint tin_a1_p8_3 = c.A1 + 8u;
        c.V0 = ms.ReadU32(tin_a1_p8_3);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, tin_a1_p8_3, c.V0); }
        uint tmu_50 = c.V1;
        uint tmu_51 = c.V0;
        long prod_52 = (long)(int)tmu_50 * (long)(int)tmu_51;
        c.LO = (uint)prod_52; c.HI = (uint)(prod_52 >> 32);
        if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 2, c.HI, c.LO, tmu_50, tmu_51, true); }
        c.T4 = c.LO;
        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(12, c.T4, c.LO); }
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
        uint tsll_56 = c.T4;
        c.T4 = c.T4 >> 14;
        if (Pgxp.CpuTracking) { PgxpCpu.Srl(12, 12, 14, c.T4, tsll_56); }
        uint sll_src_58 = c.T9;
        c.T9 = c.T9 << 18;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, sll_src_58); }
        uint lhsOr_59 = c.T9;
        uint rhsOr_60 = c.T4;
        c.T4 = lhsOr_59 | rhsOr_60;
        if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(12, 25, 12, c.T4, lhsOr_59, rhsOr_60); }
        ms.WriteU32(c.SP + 16u, c.T4);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(12, c.SP + 16u, c.T4); }
        // Second term of (0,2): L(0,1) at A0+4 times R(1,2) at A1+20.
        uint tin_a0_p4_3 = c.A0 + 4u;
        c.V1 = ms.ReadU32(tin_a0_p4_3);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, tin_a0_p4_3, c.V1); }
        uint tin_a1_p20 = c.A1 + 20u;
        c.V0 = ms.ReadU32(tin_a1_p20);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, tin_a1_p20, c.V0); }
        uint tfrm_frame_136 = c.SP + 136u;
        c.T7 = ms.ReadU32(tfrm_frame_136);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(15, tfrm_frame_136, c.T7); }
        uint tmu_60 = c.V1;
        uint tmu_61 = c.V0;
        long prod_62 = (long)(int)tmu_60 * (long)(int)tmu_61;
        c.LO = (uint)prod_62; c.HI = (uint)(prod_62 >> 32);
        if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 2, c.HI, c.LO, tmu_60, tmu_61, true); }
        c.T7 = c.LO;
        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(15, c.T7, c.LO); }
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
        uint tsll_66 = c.T7;
        c.T7 = c.T7 >> 14;
        if (Pgxp.CpuTracking) { PgxpCpu.Srl(15, 15, 14, c.T7, tsll_66); }
        uint sll_src_68 = c.T9;
        c.T9 = c.T9 << 18;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, sll_src_68); }
        uint lhsOr_69 = c.T9;
        uint rhsOr_70 = c.T7;
        c.T7 = lhsOr_69 | rhsOr_70;
        if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(15, 25, 15, c.T7, lhsOr_69, rhsOr_70); }
        c.V0 = c.T7;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 15, c.V0); }
        uint tadd_180 = c.T4;
        uint tadd_181 = c.V0;
        c.T4 = tadd_180 + tadd_181;
        if (Pgxp.CpuTracking) { PgxpCpu.Add(12, 12, 2, c.T4, tadd_180, tadd_181); }
        ms.WriteU32(c.SP + 48u, c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 48u, c.V0); }
        ms.WriteU32(c.SP + 8u, c.T4);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(12, c.SP + 8u, c.T4); }
        // Third term of (0,2): L(0,2) at A0+8 times R(2,2) at A1+32. T4 then completes row 0 of
        // the product and is later written to A0+8.
        uint tin_a0_p8_3 = c.A0 + 8u;
        c.V1 = ms.ReadU32(tin_a0_p8_3);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, tin_a0_p8_3, c.V1); }
        uint tin_a1_p32 = c.A1 + 32u;
        c.V0 = ms.ReadU32(tin_a1_p32);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, tin_a1_p32, c.V0); }
        uint tmu_70 = c.V1;
        uint tmu_71 = c.V0;
        long prod_72 = (long)(int)tmu_70 * (long)(int)tmu_71;
        c.LO = (uint)prod_72; c.HI = (uint)(prod_72 >> 32);
        if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 2, c.HI, c.LO, tmu_70, tmu_71, true); }
        c.T8 = c.LO;
        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(24, c.T8, c.LO); }
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
        uint tsll_76 = c.T8;
        c.T8 = c.T8 >> 14;
        if (Pgxp.CpuTracking) { PgxpCpu.Srl(24, 24, 14, c.T8, tsll_76); }
        uint sll_src_78 = c.T9;
        c.T9 = c.T9 << 18;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, sll_src_78); }
        uint lhsOr_79 = c.T9;
        uint rhsOr_80 = c.T8;
        c.T8 = lhsOr_79 | rhsOr_80;
        if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(24, 25, 24, c.T8, lhsOr_79, rhsOr_80); }
        c.V0 = c.T8;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 24, c.V0); }
        uint tadd_189 = c.T4;
        uint tadd_190 = c.V0;
        c.T4 = tadd_189 + tadd_190;
        if (Pgxp.CpuTracking) { PgxpCpu.Add(12, 12, 2, c.T4, tadd_189, tadd_190); }
        ms.WriteU32(c.SP + 16u, c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 16u, c.V0); }
        ms.WriteU32(c.SP, c.T4);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(12, c.SP, c.T4); }
        // Row 1 of the product starts here. Entry (1,0), accumulated in T3, pairs left row 1 at
        // A0+12..A0+20 with right column 0, starting with L(1,0) at A0+12 times R(0,0) at A1+0.
        uint tin_a0_p12 = c.A0 + 12u;
        c.V1 = ms.ReadU32(tin_a0_p12);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, tin_a0_p12, c.V1); }
        uint tin_a1_p0_2 = c.A1;
        c.V0 = ms.ReadU32(tin_a1_p0_2);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, tin_a1_p0_2, c.V0); }
        c.T3 = c.S0;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(11, 16, c.T3); }
        uint tmu_80 = c.V1;
        uint tmu_81 = c.V0;
        long prod_82 = (long)(int)tmu_80 * (long)(int)tmu_81;
        c.LO = (uint)prod_82; c.HI = (uint)(prod_82 >> 32);
        if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 2, c.HI, c.LO, tmu_80, tmu_81, true); }
        c.T3 = c.LO;
        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(11, c.T3, c.LO); }
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
        uint tsll_86 = c.T3;
        c.T3 = c.T3 >> 14;
        if (Pgxp.CpuTracking) { PgxpCpu.Srl(11, 11, 14, c.T3, tsll_86); }
        uint sll_src_88 = c.T9;
        c.T9 = c.T9 << 18;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, sll_src_88); }
        uint lhsOr_89 = c.T9;
        uint rhsOr_90 = c.T3;
        c.T3 = lhsOr_89 | rhsOr_90;
        if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(11, 25, 11, c.T3, lhsOr_89, rhsOr_90); }
        ms.WriteU32(c.SP + 16u, c.T3);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(11, c.SP + 16u, c.T3); }
        // Second term of (1,0): L(1,1) at A0+16 times R(1,0) at A1+12. The product passes through
        // S1, one of the registers saved at entry, which is why S1 must be reloaded before
        // returning.
        uint tin_a0_p16 = c.A0 + 16u;
        c.V1 = ms.ReadU32(tin_a0_p16);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, tin_a0_p16, c.V1); }
        uint tin_a1_p12_2 = c.A1 + 12u;
        c.V0 = ms.ReadU32(tin_a1_p12_2);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, tin_a1_p12_2, c.V0); }
        uint tmu_90 = c.V1;
        uint tmu_91 = c.V0;
        long prod_92 = (long)(int)tmu_90 * (long)(int)tmu_91;
        c.LO = (uint)prod_92; c.HI = (uint)(prod_92 >> 32);
        if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 2, c.HI, c.LO, tmu_90, tmu_91, true); }
        c.S1 = c.LO;
        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(17, c.S1, c.LO); }
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
        uint tsll_96 = c.S1;
        c.S1 = c.S1 >> 14;
        if (Pgxp.CpuTracking) { PgxpCpu.Srl(17, 17, 14, c.S1, tsll_96); }
        uint sll_src_98 = c.T9;
        c.T9 = c.T9 << 18;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, sll_src_98); }
        uint lhsOr_99 = c.T9;
        uint rhsOr_100 = c.S1;
        c.S1 = lhsOr_99 | rhsOr_100;
        if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(17, 25, 17, c.S1, lhsOr_99, rhsOr_100); }
        c.V0 = c.S1;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 17, c.V0); }
        uint tadd_199 = c.T3;
        uint tadd_1100 = c.V0;
        c.T3 = tadd_199 + tadd_1100;
        if (Pgxp.CpuTracking) { PgxpCpu.Add(11, 11, 2, c.T3, tadd_199, tadd_1100); }
        ms.WriteU32(c.SP + 56u, c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 56u, c.V0); }
        ms.WriteU32(c.SP + 8u, c.T3);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(11, c.SP + 8u, c.T3); }
        // Third term of (1,0): L(1,2) at A0+20 times R(2,0) at A1+24, computed in S2. T3 then
        // holds entry (1,0), which goes to A0+12.
        uint tin_a0_p20_2 = c.A0 + 20u;
        c.V1 = ms.ReadU32(tin_a0_p20_2);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, tin_a0_p20_2, c.V1); }
        uint tin_a1_p24_2 = c.A1 + 24u;
        c.V0 = ms.ReadU32(tin_a1_p24_2);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, tin_a1_p24_2, c.V0); }
        uint tmu_100 = c.V1;
        uint tmu_101 = c.V0;
        long prod_102 = (long)(int)tmu_100 * (long)(int)tmu_101;
        c.LO = (uint)prod_102; c.HI = (uint)(prod_102 >> 32);
        if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 2, c.HI, c.LO, tmu_100, tmu_101, true); }
        c.S2 = c.LO;
        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(18, c.S2, c.LO); }
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
        uint tsll_106 = c.S2;
        c.S2 = c.S2 >> 14;
        if (Pgxp.CpuTracking) { PgxpCpu.Srl(18, 18, 14, c.S2, tsll_106); }
        uint sll_src_108 = c.T9;
        c.T9 = c.T9 << 18;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, sll_src_108); }
        uint lhsOr_109 = c.T9;
        uint rhsOr_110 = c.S2;
        c.S2 = lhsOr_109 | rhsOr_110;
        if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(18, 25, 18, c.S2, lhsOr_109, rhsOr_110); }
        c.V0 = c.S2;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 18, c.V0); }
        uint tadd_1101 = c.T3;
        uint tadd_1102 = c.V0;
        c.T3 = tadd_1101 + tadd_1102;
        if (Pgxp.CpuTracking) { PgxpCpu.Add(11, 11, 2, c.T3, tadd_1101, tadd_1102); }
        ms.WriteU32(c.SP + 16u, c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 16u, c.V0); }
        ms.WriteU32(c.SP, c.T3);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(11, c.SP, c.T3); }
        // Entry (1,1) begins, accumulated in T2: L(1,0) at A0+12 times R(0,1) at A1+4.
        uint tin_a0_p12_2 = c.A0 + 12u;
        c.V1 = ms.ReadU32(tin_a0_p12_2);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, tin_a0_p12_2, c.V1); }
        uint tin_a1_p4_2 = c.A1 + 4u;
        c.V0 = ms.ReadU32(tin_a1_p4_2);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, tin_a1_p4_2, c.V0); }
        c.T2 = c.S3;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(10, 19, c.T2); }
        uint tmu_110 = c.V1;
        uint tmu_111 = c.V0;
        long prod_112 = (long)(int)tmu_110 * (long)(int)tmu_111;
        c.LO = (uint)prod_112; c.HI = (uint)(prod_112 >> 32);
        if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 2, c.HI, c.LO, tmu_110, tmu_111, true); }
        c.T2 = c.LO;
        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(10, c.T2, c.LO); }
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
        uint tsll_116 = c.T2;
        c.T2 = c.T2 >> 14;
        if (Pgxp.CpuTracking) { PgxpCpu.Srl(10, 10, 14, c.T2, tsll_116); }
        uint sll_src_118 = c.T9;
        c.T9 = c.T9 << 18;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, sll_src_118); }
        uint lhsOr_119 = c.T9;
        uint rhsOr_120 = c.T2;
        c.T2 = lhsOr_119 | rhsOr_120;
        if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(10, 25, 10, c.T2, lhsOr_119, rhsOr_120); }
        ms.WriteU32(c.SP + 16u, c.T2);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(10, c.SP + 16u, c.T2); }
        // Second term of (1,1): L(1,1) at A0+16 times R(1,1) at A1+16, computed in S4.
        uint tin_a0_p16_2 = c.A0 + 16u;
        c.V1 = ms.ReadU32(tin_a0_p16_2);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, tin_a0_p16_2, c.V1); }
        uint tin_a1_p16_2 = c.A1 + 16u;
        c.V0 = ms.ReadU32(tin_a1_p16_2);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, tin_a1_p16_2, c.V0); }
        uint tmu_120 = c.V1;
        uint tmu_121 = c.V0;
        long prod_122 = (long)(int)tmu_120 * (long)(int)tmu_121;
        c.LO = (uint)prod_122; c.HI = (uint)(prod_122 >> 32);
        if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 2, c.HI, c.LO, tmu_120, tmu_121, true); }
        c.S4 = c.LO;
        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(20, c.S4, c.LO); }
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
        uint tsll_126 = c.S4;
        c.S4 = c.S4 >> 14;
        if (Pgxp.CpuTracking) { PgxpCpu.Srl(20, 20, 14, c.S4, tsll_126); }
        uint sll_src_128 = c.T9;
        c.T9 = c.T9 << 18;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, sll_src_128); }
        uint lhsOr_129 = c.T9;
        uint rhsOr_130 = c.S4;
        c.S4 = lhsOr_129 | rhsOr_130;
        if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(20, 25, 20, c.S4, lhsOr_129, rhsOr_130); }
        c.V0 = c.S4;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 20, c.V0); }
        uint tadd_1111 = c.T2;
        uint tadd_1112 = c.V0;
        c.T2 = tadd_1111 + tadd_1112;
        if (Pgxp.CpuTracking) { PgxpCpu.Add(10, 10, 2, c.T2, tadd_1111, tadd_1112); }
        ms.WriteU32(c.SP + 24u, c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 24u, c.V0); }
        ms.WriteU32(c.SP + 8u, c.T2);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(10, c.SP + 8u, c.T2); }
        // Third term of (1,1): L(1,2) at A0+20 times R(2,1) at A1+28, computed in S5. T2 then
        // holds entry (1,1), which goes to A0+16.
        uint tin_a0_p20_3 = c.A0 + 20u;
        c.V1 = ms.ReadU32(tin_a0_p20_3);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, tin_a0_p20_3, c.V1); }
        uint tin_a1_p28_2 = c.A1 + 28u;
        c.V0 = ms.ReadU32(tin_a1_p28_2);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, tin_a1_p28_2, c.V0); }
        uint tmu_130 = c.V1;
        uint tmu_131 = c.V0;
        long prod_132 = (long)(int)tmu_130 * (long)(int)tmu_131;
        c.LO = (uint)prod_132; c.HI = (uint)(prod_132 >> 32);
        if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 2, c.HI, c.LO, tmu_130, tmu_131, true); }
        c.S5 = c.LO;
        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(21, c.S5, c.LO); }
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
        uint tsll_136 = c.S5;
        c.S5 = c.S5 >> 14;
        if (Pgxp.CpuTracking) { PgxpCpu.Srl(21, 21, 14, c.S5, tsll_136); }
        uint sll_src_138 = c.T9;
        c.T9 = c.T9 << 18;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, sll_src_138); }
        uint lhsOr_139 = c.T9;
        uint rhsOr_140 = c.S5;
        c.S5 = lhsOr_139 | rhsOr_140;
        if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(21, 25, 21, c.S5, lhsOr_139, rhsOr_140); }
        c.V0 = c.S5;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 21, c.V0); }
        uint tadd_1121 = c.T2;
        uint tadd_1122 = c.V0;
        c.T2 = tadd_1121 + tadd_1122;
        if (Pgxp.CpuTracking) { PgxpCpu.Add(10, 10, 2, c.T2, tadd_1121, tadd_1122); }
        ms.WriteU32(c.SP + 16u, c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 16u, c.V0); }
        ms.WriteU32(c.SP, c.T2);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(10, c.SP, c.T2); }
        // Entry (1,2) begins, accumulated in T1: L(1,0) at A0+12 times R(0,2) at A1+8.
        uint tin_a0_p12_3 = c.A0 + 12u;
        c.V1 = ms.ReadU32(tin_a0_p12_3);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, tin_a0_p12_3, c.V1); }
        uint tin_a1_p8_4 = c.A1 + 8u;
        c.V0 = ms.ReadU32(tin_a1_p8_4);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, tin_a1_p8_4, c.V0); }
        c.T1 = c.S6;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(9, 22, c.T1); }
        uint tmu_140 = c.V1;
        uint tmu_141 = c.V0;
        long prod_142 = (long)(int)tmu_140 * (long)(int)tmu_141;
        c.LO = (uint)prod_142; c.HI = (uint)(prod_142 >> 32);
        if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 2, c.HI, c.LO, tmu_140, tmu_141, true); }
        c.T1 = c.LO;
        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(9, c.T1, c.LO); }
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
        uint tsll_146 = c.T1;
        c.T1 = c.T1 >> 14;
        if (Pgxp.CpuTracking) { PgxpCpu.Srl(9, 9, 14, c.T1, tsll_146); }
        uint sll_src_148 = c.T9;
        c.T9 = c.T9 << 18;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, sll_src_148); }
        uint lhsOr_149 = c.T9;
        uint rhsOr_150 = c.T1;
        c.T1 = lhsOr_149 | rhsOr_150;
        if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(9, 25, 9, c.T1, lhsOr_149, rhsOr_150); }
        ms.WriteU32(c.SP + 16u, c.T1);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(9, c.SP + 16u, c.T1); }
        // Second term of (1,2): L(1,1) at A0+16 times R(1,2) at A1+20, computed in S7.
        uint tin_a0_p16_3 = c.A0 + 16u;
        c.V1 = ms.ReadU32(tin_a0_p16_3);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, tin_a0_p16_3, c.V1); }
        uint tin_a1_p20_3 = c.A1 + 20u;
        c.V0 = ms.ReadU32(tin_a1_p20_3);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, tin_a1_p20_3, c.V0); }
        uint tmu_150 = c.V1;
        uint tmu_151 = c.V0;
        long prod_152 = (long)(int)tmu_150 * (long)(int)tmu_151;
        c.LO = (uint)prod_152; c.HI = (uint)(prod_152 >> 32);
        if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 2, c.HI, c.LO, tmu_150, tmu_151, true); }
        c.S7 = c.LO;
        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(23, c.S7, c.LO); }
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
        uint tsll_156 = c.S7;
        c.S7 = c.S7 >> 14;
        if (Pgxp.CpuTracking) { PgxpCpu.Srl(23, 23, 14, c.S7, tsll_156); }
        uint sll_src_158 = c.T9;
        c.T9 = c.T9 << 18;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, sll_src_158); }
        uint lhsOr_159 = c.T9;
        uint rhsOr_160 = c.S7;
        c.S7 = lhsOr_159 | rhsOr_160;
        if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(23, 25, 23, c.S7, lhsOr_159, rhsOr_160); }
        c.V0 = c.S7;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 23, c.V0); }
        uint tadd_1131 = c.T1;
        uint tadd_1132 = c.V0;
        c.T1 = tadd_1131 + tadd_1132;
        if (Pgxp.CpuTracking) { PgxpCpu.Add(9, 9, 2, c.T1, tadd_1131, tadd_1132); }
        ms.WriteU32(c.SP + 24u, c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 24u, c.V0); }
        ms.WriteU32(c.SP + 8u, c.T1);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(9, c.SP + 8u, c.T1); }
        // Third term of (1,2): L(1,2) at A0+20 times R(2,2) at A1+32, computed in FP. FP gets the
        // caller's value back only from SP+176 at the end. T1 then holds entry (1,2), which goes
        // to A0+20.
        uint tin_a0_p20_4 = c.A0 + 20u;
        c.V1 = ms.ReadU32(tin_a0_p20_4);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, tin_a0_p20_4, c.V1); }
        uint tin_a1_p32_2 = c.A1 + 32u;
        c.V0 = ms.ReadU32(tin_a1_p32_2);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, tin_a1_p32_2, c.V0); }
        uint tmu_160 = c.V1;
        uint tmu_161 = c.V0;
        long prod_162 = (long)(int)tmu_160 * (long)(int)tmu_161;
        c.LO = (uint)prod_162; c.HI = (uint)(prod_162 >> 32);
        if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 2, c.HI, c.LO, tmu_160, tmu_161, true); }
        c.FP = c.LO;
        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(30, c.FP, c.LO); }
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
        uint tsll_166 = c.FP;
        c.FP = c.FP >> 14;
        if (Pgxp.CpuTracking) { PgxpCpu.Srl(30, 30, 14, c.FP, tsll_166); }
        uint sll_src_168 = c.T9;
        c.T9 = c.T9 << 18;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, sll_src_168); }
        uint lhsOr_169 = c.T9;
        uint rhsOr_170 = c.FP;
        c.FP = lhsOr_169 | rhsOr_170;
        if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(30, 25, 30, c.FP, lhsOr_169, rhsOr_170); }
        c.V0 = c.FP;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 30, c.V0); }
        uint tadd_1141 = c.T1;
        uint tadd_1142 = c.V0;
        c.T1 = tadd_1141 + tadd_1142;
        if (Pgxp.CpuTracking) { PgxpCpu.Add(9, 9, 2, c.T1, tadd_1141, tadd_1142); }
        ms.WriteU32(c.SP + 16u, c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 16u, c.V0); }
        ms.WriteU32(c.SP, c.T1);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(9, c.SP, c.T1); }
        // Row 2 starts here. Entry (2,0), accumulated in T0, begins with L(2,0) at A0+24 times
        // R(0,0) at A1+0.
        uint tin_a0_p24 = c.A0 + 24u;
        c.V1 = ms.ReadU32(tin_a0_p24);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, tin_a0_p24, c.V1); }
        uint tin_a1_p0_3 = c.A1;
        c.V0 = ms.ReadU32(tin_a1_p0_3);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, tin_a1_p0_3, c.V0); }
        uint tfrm_frame_64 = c.SP + 64u;
        c.T0 = ms.ReadU32(tfrm_frame_64);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(8, tfrm_frame_64, c.T0); }
        uint tmu_170 = c.V1;
        uint tmu_171 = c.V0;
        long prod_172 = (long)(int)tmu_170 * (long)(int)tmu_171;
        c.LO = (uint)prod_172; c.HI = (uint)(prod_172 >> 32);
        if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 2, c.HI, c.LO, tmu_170, tmu_171, true); }
        c.T0 = c.LO;
        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(8, c.T0, c.LO); }
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
        uint tsll_176 = c.T0;
        c.T0 = c.T0 >> 14;
        if (Pgxp.CpuTracking) { PgxpCpu.Srl(8, 8, 14, c.T0, tsll_176); }
        uint sll_src_178 = c.T9;
        c.T9 = c.T9 << 18;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, sll_src_178); }
        uint lhsOr_179 = c.T9;
        uint rhsOr_180 = c.T0;
        c.T0 = lhsOr_179 | rhsOr_180;
        if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(8, 25, 8, c.T0, lhsOr_179, rhsOr_180); }
        ms.WriteU32(c.SP + 16u, c.T0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(8, c.SP + 16u, c.T0); }
        // Second term of (2,0): L(2,1) at A0+28 times R(1,0) at A1+12.
        uint tin_a0_p28 = c.A0 + 28u;
        c.V1 = ms.ReadU32(tin_a0_p28);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, tin_a0_p28, c.V1); }
        uint tin_a1_p12_3 = c.A1 + 12u;
        c.V0 = ms.ReadU32(tin_a1_p12_3);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, tin_a1_p12_3, c.V0); }
        uint tfrm_frame_72 = c.SP + 72u;
        c.T7 = ms.ReadU32(tfrm_frame_72);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(15, tfrm_frame_72, c.T7); }
        uint tmu_180 = c.V1;
        uint tmu_181 = c.V0;
        long prod_182 = (long)(int)tmu_180 * (long)(int)tmu_181;
        c.LO = (uint)prod_182; c.HI = (uint)(prod_182 >> 32);
        if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 2, c.HI, c.LO, tmu_180, tmu_181, true); }
        c.T7 = c.LO;
        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(15, c.T7, c.LO); }
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
        uint tsll_186 = c.T7;
        c.T7 = c.T7 >> 14;
        if (Pgxp.CpuTracking) { PgxpCpu.Srl(15, 15, 14, c.T7, tsll_186); }
        uint sll_src_188 = c.T9;
        c.T9 = c.T9 << 18;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, sll_src_188); }
        uint lhsOr_189 = c.T9;
        uint rhsOr_190 = c.T7;
        c.T7 = lhsOr_189 | rhsOr_190;
        if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(15, 25, 15, c.T7, lhsOr_189, rhsOr_190); }
        c.V0 = c.T7;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 15, c.V0); }
        uint tadd_191 = c.T0;
        uint tadd_192 = c.V0;
        c.T0 = tadd_191 + tadd_192;
        if (Pgxp.CpuTracking) { PgxpCpu.Add(8, 8, 2, c.T0, tadd_191, tadd_192); }
        ms.WriteU32(c.SP + 24u, c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 24u, c.V0); }
        ms.WriteU32(c.SP + 8u, c.T0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(8, c.SP + 8u, c.T0); }
        // Third term of (2,0): L(2,2) at A0+32 times R(2,0) at A1+24. T0 then holds entry (2,0),
        // which goes to A0+24.
        uint tin_a0_p32 = c.A0 + 32u;
        c.V1 = ms.ReadU32(tin_a0_p32);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, tin_a0_p32, c.V1); }
        uint tin_a1_p24_3 = c.A1 + 24u;
        c.V0 = ms.ReadU32(tin_a1_p24_3);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, tin_a1_p24_3, c.V0); }
        uint tfrm_frame_80 = c.SP + 80u;
        c.T7 = ms.ReadU32(tfrm_frame_80);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(15, tfrm_frame_80, c.T7); }
        uint tmu_190 = c.V1;
        uint tmu_191 = c.V0;
        long prod_192 = (long)(int)tmu_190 * (long)(int)tmu_191;
        c.LO = (uint)prod_192; c.HI = (uint)(prod_192 >> 32);
        if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 2, c.HI, c.LO, tmu_190, tmu_191, true); }
        c.T7 = c.LO;
        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(15, c.T7, c.LO); }
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
        uint tsll_196 = c.T7;
        c.T7 = c.T7 >> 14;
        if (Pgxp.CpuTracking) { PgxpCpu.Srl(15, 15, 14, c.T7, tsll_196); }
        uint sll_src_198 = c.T9;
        c.T9 = c.T9 << 18;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, sll_src_198); }
        uint lhsOr_199 = c.T9;
        uint rhsOr_200 = c.T7;
        c.T7 = lhsOr_199 | rhsOr_200;
        if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(15, 25, 15, c.T7, lhsOr_199, rhsOr_200); }
        c.V0 = c.T7;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 15, c.V0); }
        uint tadd_1151 = c.T0;
        uint tadd_1152 = c.V0;
        c.T0 = tadd_1151 + tadd_1152;
        if (Pgxp.CpuTracking) { PgxpCpu.Add(8, 8, 2, c.T0, tadd_1151, tadd_1152); }
        ms.WriteU32(c.SP + 16u, c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 16u, c.V0); }
        ms.WriteU32(c.SP, c.T0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(8, c.SP, c.T0); }
        // Entry (2,1) is accumulated in A3, so the caller's A3 does not survive the call. It
        // begins with L(2,0) at A0+24 times R(0,1) at A1+4.
        uint tin_a0_p24_2 = c.A0 + 24u;
        c.V1 = ms.ReadU32(tin_a0_p24_2);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, tin_a0_p24_2, c.V1); }
        uint tin_a1_p4_3 = c.A1 + 4u;
        c.V0 = ms.ReadU32(tin_a1_p4_3);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, tin_a1_p4_3, c.V0); }
        uint tfrm_frame_88 = c.SP + 88u;
        c.A3 = ms.ReadU32(tfrm_frame_88);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(7, tfrm_frame_88, c.A3); }
        uint tmu_200 = c.V1;
        uint tmu_201 = c.V0;
        long prod_202 = (long)(int)tmu_200 * (long)(int)tmu_201;
        c.LO = (uint)prod_202; c.HI = (uint)(prod_202 >> 32);
        if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 2, c.HI, c.LO, tmu_200, tmu_201, true); }
        c.A3 = c.LO;
        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(7, c.A3, c.LO); }
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
        uint tsll_206 = c.A3;
        c.A3 = c.A3 >> 14;
        if (Pgxp.CpuTracking) { PgxpCpu.Srl(7, 7, 14, c.A3, tsll_206); }
        uint sll_src_208 = c.T9;
        c.T9 = c.T9 << 18;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, sll_src_208); }
        uint lhsOr_209 = c.T9;
        uint rhsOr_210 = c.A3;
        c.A3 = lhsOr_209 | rhsOr_210;
        if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(7, 25, 7, c.A3, lhsOr_209, rhsOr_210); }
        ms.WriteU32(c.SP + 16u, c.A3);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(7, c.SP + 16u, c.A3); }
        // Second term of (2,1): L(2,1) at A0+28 times R(1,1) at A1+16.
        uint tin_a0_p28_2 = c.A0 + 28u;
        c.V1 = ms.ReadU32(tin_a0_p28_2);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, tin_a0_p28_2, c.V1); }
        uint tin_a1_p16_3 = c.A1 + 16u;
        c.V0 = ms.ReadU32(tin_a1_p16_3);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, tin_a1_p16_3, c.V0); }
        uint tfrm_frame_96 = c.SP + 96u;
        c.T7 = ms.ReadU32(tfrm_frame_96);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(15, tfrm_frame_96, c.T7); }
        uint tmu_210 = c.V1;
        uint tmu_211 = c.V0;
        long prod_212 = (long)(int)tmu_210 * (long)(int)tmu_211;
        c.LO = (uint)prod_212; c.HI = (uint)(prod_212 >> 32);
        if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 2, c.HI, c.LO, tmu_210, tmu_211, true); }
        c.T7 = c.LO;
        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(15, c.T7, c.LO); }
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
        uint tsll_216 = c.T7;
        c.T7 = c.T7 >> 14;
        if (Pgxp.CpuTracking) { PgxpCpu.Srl(15, 15, 14, c.T7, tsll_216); }
        uint sll_src_218 = c.T9;
        c.T9 = c.T9 << 18;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, sll_src_218); }
        uint lhsOr_219 = c.T9;
        uint rhsOr_220 = c.T7;
        c.T7 = lhsOr_219 | rhsOr_220;
        if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(15, 25, 15, c.T7, lhsOr_219, rhsOr_220); }
        c.V0 = c.T7;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 15, c.V0); }
        uint tadd_221 = c.A3;
        uint tadd_222 = c.V0;
        c.A3 = tadd_221 + tadd_222;
        if (Pgxp.CpuTracking) { PgxpCpu.Add(7, 7, 2, c.A3, tadd_221, tadd_222); }
        ms.WriteU32(c.SP + 24u, c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 24u, c.V0); }
        ms.WriteU32(c.SP + 8u, c.A3);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(7, c.SP + 8u, c.A3); }
        // Third term of (2,1): L(2,2) at A0+32 times R(2,1) at A1+28. A3 then holds entry (2,1),
        // which goes to A0+28.
        uint tin_a0_p32_2 = c.A0 + 32u;
        c.V1 = ms.ReadU32(tin_a0_p32_2);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, tin_a0_p32_2, c.V1); }
        uint tin_a1_p28_3 = c.A1 + 28u;
        c.V0 = ms.ReadU32(tin_a1_p28_3);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, tin_a1_p28_3, c.V0); }
        uint tfrm_frame_104 = c.SP + 104u;
        c.T7 = ms.ReadU32(tfrm_frame_104);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(15, tfrm_frame_104, c.T7); }
        uint tmu_220 = c.V1;
        uint tmu_221 = c.V0;
        long prod_222 = (long)(int)tmu_220 * (long)(int)tmu_221;
        c.LO = (uint)prod_222; c.HI = (uint)(prod_222 >> 32);
        if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 2, c.HI, c.LO, tmu_220, tmu_221, true); }
        c.T7 = c.LO;
        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(15, c.T7, c.LO); }
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
        uint tsll_226 = c.T7;
        c.T7 = c.T7 >> 14;
        if (Pgxp.CpuTracking) { PgxpCpu.Srl(15, 15, 14, c.T7, tsll_226); }
        uint sll_src_228 = c.T9;
        c.T9 = c.T9 << 18;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, sll_src_228); }
        uint lhsOr_229 = c.T9;
        uint rhsOr_230 = c.T7;
        c.T7 = lhsOr_229 | rhsOr_230;
        if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(15, 25, 15, c.T7, lhsOr_229, rhsOr_230); }
        c.V0 = c.T7;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 15, c.V0); }
        uint tadd_231 = c.A3;
        uint tadd_232 = c.V0;
        c.A3 = tadd_231 + tadd_232;
        if (Pgxp.CpuTracking) { PgxpCpu.Add(7, 7, 2, c.A3, tadd_231, tadd_232); }
        ms.WriteU32(c.SP + 16u, c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 16u, c.V0); }
        ms.WriteU32(c.SP, c.A3);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(7, c.SP, c.A3); }
        // Entry (2,2), the last one, begins: L(2,0) at A0+24 times R(0,2) at A1+8.
        uint tin_a0_p24_3 = c.A0 + 24u;
        c.V1 = ms.ReadU32(tin_a0_p24_3);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, tin_a0_p24_3, c.V1); }
        uint tin_a1_p8_5 = c.A1 + 8u;
        c.V0 = ms.ReadU32(tin_a1_p8_5);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, tin_a1_p8_5, c.V0); }
        uint tfrm_frame_112 = c.SP + 112u;
        c.T7 = ms.ReadU32(tfrm_frame_112);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(15, tfrm_frame_112, c.T7); }
        uint tmu_230 = c.V1;
        uint tmu_231 = c.V0;
        long prod_232 = (long)(int)tmu_230 * (long)(int)tmu_231;
        c.LO = (uint)prod_232; c.HI = (uint)(prod_232 >> 32);
        if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 2, c.HI, c.LO, tmu_230, tmu_231, true); }
        c.T7 = c.LO;
        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(15, c.T7, c.LO); }
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
        uint tsll_236 = c.T7;
        c.T7 = c.T7 >> 14;
        if (Pgxp.CpuTracking) { PgxpCpu.Srl(15, 15, 14, c.T7, tsll_236); }
        uint sll_src_238 = c.T9;
        c.T9 = c.T9 << 18;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, sll_src_238); }
        uint lhsOr_239 = c.T9;
        uint rhsOr_240 = c.T7;
        c.T7 = lhsOr_239 | rhsOr_240;
        if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(15, 25, 15, c.T7, lhsOr_239, rhsOr_240); }
        // This first term goes into V1, which serves as the running sum for entry (2,2).
        c.V1 = c.T7;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(3, 15, c.V1); }
        ms.WriteU32(c.SP + 16u, c.V1);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.SP + 16u, c.V1); }
        // V1 now carries the running sum, so the remaining left-matrix words are loaded into A2
        // instead, overwriting the caller's A2. This second term is L(2,1) at A0+28 times R(1,2)
        // at A1+20.
        uint tin_a0_p28_3 = c.A0 + 28u;
        c.A2 = ms.ReadU32(tin_a0_p28_3);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(6, tin_a0_p28_3, c.A2); }
        uint tin_a1_p20_4 = c.A1 + 20u;
        c.V0 = ms.ReadU32(tin_a1_p20_4);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, tin_a1_p20_4, c.V0); }
        uint tfrm_frame_120 = c.SP + 120u;
        c.T7 = ms.ReadU32(tfrm_frame_120);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(15, tfrm_frame_120, c.T7); }
        uint tmu_240 = c.A2;
        uint tmu_241 = c.V0;
        long prod_242 = (long)(int)tmu_240 * (long)(int)tmu_241;
        c.LO = (uint)prod_242; c.HI = (uint)(prod_242 >> 32);
        if (Pgxp.CpuTracking) { PgxpCpu.Mult(6, 2, c.HI, c.LO, tmu_240, tmu_241, true); }
        c.T7 = c.LO;
        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(15, c.T7, c.LO); }
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
        uint tsll_246 = c.T7;
        c.T7 = c.T7 >> 14;
        if (Pgxp.CpuTracking) { PgxpCpu.Srl(15, 15, 14, c.T7, tsll_246); }
        uint sll_src_248 = c.T9;
        c.T9 = c.T9 << 18;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, sll_src_248); }
        uint lhsOr_249 = c.T9;
        uint rhsOr_250 = c.T7;
        c.T7 = lhsOr_249 | rhsOr_250;
        if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(15, 25, 15, c.T7, lhsOr_249, rhsOr_250); }
        c.V0 = c.T7;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 15, c.V0); }
        uint tadd_251 = c.V1;
        uint tadd_252 = c.V0;
        c.V1 = tadd_251 + tadd_252;
        if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 3, 2, c.V1, tadd_251, tadd_252); }
        ms.WriteU32(c.SP + 24u, c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 24u, c.V0); }
        ms.WriteU32(c.SP + 8u, c.V1);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.SP + 8u, c.V1); }
        // Third term of (2,2): L(2,2) at A0+32 times R(2,2) at A1+32. After the add, V1 holds the
        // last entry.
        uint tin_a0_p32_3 = c.A0 + 32u;
        c.A2 = ms.ReadU32(tin_a0_p32_3);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(6, tin_a0_p32_3, c.A2); }
        uint tin_a1_p32_3 = c.A1 + 32u;
        c.V0 = ms.ReadU32(tin_a1_p32_3);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, tin_a1_p32_3, c.V0); }
        uint tfrm_frame_128 = c.SP + 128u;
        c.T7 = ms.ReadU32(tfrm_frame_128);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(15, tfrm_frame_128, c.T7); }
        uint tmu_250 = c.A2;
        uint tmu_251 = c.V0;
        long prod_252 = (long)(int)tmu_250 * (long)(int)tmu_251;
        c.LO = (uint)prod_252; c.HI = (uint)(prod_252 >> 32);
        if (Pgxp.CpuTracking) { PgxpCpu.Mult(6, 2, c.HI, c.LO, tmu_250, tmu_251, true); }
        c.T7 = c.LO;
        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(15, c.T7, c.LO); }
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
        uint tsll_256 = c.T7;
        c.T7 = c.T7 >> 14;
        if (Pgxp.CpuTracking) { PgxpCpu.Srl(15, 15, 14, c.T7, tsll_256); }
        uint sll_src_258 = c.T9;
        c.T9 = c.T9 << 18;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, sll_src_258); }
        uint lhsOr_259 = c.T9;
        uint rhsOr_260 = c.T7;
        c.T7 = lhsOr_259 | rhsOr_260;
        if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(15, 25, 15, c.T7, lhsOr_259, rhsOr_260); }
        c.V0 = c.T7;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 15, c.V0); }
        uint tadd_261 = c.V1;
        uint tadd_262 = c.V0;
        c.V1 = tadd_261 + tadd_262;
        if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 3, 2, c.V1, tadd_261, tadd_262); }
        ms.WriteU32(c.SP + 16u, c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 16u, c.V0); }
        ms.WriteU32(c.SP, c.V1);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.SP, c.V1); }
        // All nine entries are stored to the left matrix in row-major order only after every input
        // word has been read. The result can therefore overwrite its own input, and A1 may even
        // equal A0 without later terms seeing half-updated values. For example, with the identity
        // as the right matrix (0x4000 on the diagonal, 0 elsewhere), each entry reduces to
        // L(r,k)·0x4000>>14 = L(r,k), leaving A0 unchanged.
        ms.WriteU32(c.A0, c.T6);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(14, c.A0, c.T6); }
        ms.WriteU32(c.A0 + 4u, c.T5);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(13, c.A0 + 4u, c.T5); }
        ms.WriteU32(c.A0 + 8u, c.T4);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(12, c.A0 + 8u, c.T4); }
        ms.WriteU32(c.A0 + 12u, c.T3);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(11, c.A0 + 12u, c.T3); }
        ms.WriteU32(c.A0 + 16u, c.T2);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(10, c.A0 + 16u, c.T2); }
        ms.WriteU32(c.A0 + 20u, c.T1);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(9, c.A0 + 20u, c.T1); }
        ms.WriteU32(c.A0 + 24u, c.T0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(8, c.A0 + 24u, c.T0); }
        ms.WriteU32(c.A0 + 28u, c.A3);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(7, c.A0 + 28u, c.A3); }
        // V1, the last entry, goes to A0+32 and completes the 36-byte result. The right matrix at
        // A1 is left as it was.
        ms.WriteU32(c.A0 + 32u, c.V1);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.A0 + 32u, c.V1); }
        // FP and S0–S7 are reloaded from the same frame offsets used at entry. These loads must
        // run while SP still points at the frame, before it is raised.
        uint tin_a0_p32_4 = c.SP + 176u;
        c.FP = ms.ReadU32(tin_a0_p32_4);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(30, tin_a0_p32_4, c.FP); }
        uint tin_a0_p28_4 = c.SP + 172u;
        c.S7 = ms.ReadU32(tin_a0_p28_4);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(23, tin_a0_p28_4, c.S7); }
        uint tin_a0_p24_4 = c.SP + 168u;
        c.S6 = ms.ReadU32(tin_a0_p24_4);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(22, tin_a0_p24_4, c.S6); }
        uint tin_a0_p20_5 = c.SP + 164u;
        c.S5 = ms.ReadU32(tin_a0_p20_5);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(21, tin_a0_p20_5, c.S5); }
        uint tin_a0_p16_4 = c.SP + 160u;
        c.S4 = ms.ReadU32(tin_a0_p16_4);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(20, tin_a0_p16_4, c.S4); }
        uint tin_a0_p12_4 = c.SP + 156u;
        c.S3 = ms.ReadU32(tin_a0_p12_4);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(19, tin_a0_p12_4, c.S3); }
        uint tin_a0_p8_6 = c.SP + 152u;
        c.S2 = ms.ReadU32(tin_a0_p8_6);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(18, tin_a0_p8_6, c.S2); }
        uint tin_a0_p4_4 = c.SP + 148u;
        c.S1 = ms.ReadU32(tin_a0_p4_4);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(17, tin_a0_p4_4, c.S1); }
        uint tin_a0_p0_4 = c.SP + 144u;
        c.S0 = ms.ReadU32(tin_a0_p0_4);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, tin_a0_p0_4, c.S0); }
        // Raising SP by 184 returns it to its entry value, balancing the subtraction at the start.
        // The product is delivered only through memory at A0; V0 is left holding the last computed
        // term.
        uint entrySpReturn = c.SP;
        c.SP = c.SP + 184u;
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)184, c.SP, entrySpReturn); }
    }
}
