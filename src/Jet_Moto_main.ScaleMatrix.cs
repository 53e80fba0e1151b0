/*
 * Scales, and loads into the GTE, 3×3 fixed-point matrices, translations and vertices held in
 * emulated memory, using a CpuContext register set and a PSMemory view of that memory. ScaleMatrix
 * rewrites a matrix in place, multiplying each column by one element of a three-word scale vector.
 * The Set* methods copy words from the address in A0 into fixed GTE control or data registers.
 * Every method takes its pointers from A0 and A1 and logs its entry through ExecutionTrace.
 * CPU-side loads, stores and ALU steps are also mirrored to PgxpCpu whenever Pgxp.CpuTracking is
 * set. The shared matrix layout is five 32-bit words of packed signed 16-bit entries, row by row
 * with the low half first, followed by three translation words starting at byte 20.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
/// <summary>
/// Multiplies the nine entries of the matrix at A0 by the three 32-bit scale words at A1, column j
/// by word j, keeping 12 fractional bits. Each product is shifted right by 12 and packed back into
/// the same halfword, and V0 returns A0. For example, entry 4096 (1.0) times scale 2048 gives
/// 8388608, which becomes 2048 after the shift. Each input word is read before its result is
/// stored, so the matrix can be updated in place.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static void ScaleMatrix(CpuContext c, IMemory m)
{
    // The cast throws InvalidCastException if the memory passed in is not a PSMemory, because
    // every read and write below goes through that concrete type.
    var ps = (PSMemory)m;
    ExecutionTrace.Enter(0x800FA3A0u);
    // Matrix word 0 holds entry m00 in its low half and m01 in its high half.
    var a0 = c.A0;
    c.T0 = ps.ReadU32(a0);
    if (Pgxp.CpuTracking) PgxpCpu.Lw((int)CpuReg.T0, a0, c.T0);
    // T3 keeps the first scale word for the whole method; it multiplies m00, m10 and m20.
    var a1 = c.A1;
    c.T3 = ps.ReadU32(a1);
    if (Pgxp.CpuTracking) PgxpCpu.Lw((int)CpuReg.T3, a1, c.T3);
    // Mask, shift left 16 and arithmetic shift right 16 sign-extend the low halfword, so 0xF000
    // becomes 0xFFFFF000, or -4096.
    var value_before_operation = c.T0; c.T1 = c.T0 & 0xFFFFu;
    if (Pgxp.CpuTracking) PgxpCpu.Andi((int)CpuReg.T1, (int)CpuReg.T0, 0xFFFF, c.T1, value_before_operation);
    var value_before_operation_1 = c.T1; c.T1 = c.T1 << 0x10;
    if (Pgxp.CpuTracking) PgxpCpu.Sll((int)CpuReg.T1, (int)CpuReg.T1, 0x10, c.T1, value_before_operation_1);
    var value_before_operation_2 = c.T1; c.T1 = (uint)((int)c.T1 >> 0x10);
    if (Pgxp.CpuTracking) PgxpCpu.Sra((int)CpuReg.T1, (int)CpuReg.T1, 0x10, c.T1, value_before_operation_2);
    // The product is formed from zero-extended operands, but only LO is read afterwards, and its
    // low 32 bits are the same as a signed multiply would give.
    var operand_rs = c.T1;
    var operand_rt = c.T3;
    var product = (ulong)operand_rs * (ulong)operand_rt;
    c.LO = unchecked((uint)product);
    c.HI = unchecked((uint)(product >> 32));
    if (Pgxp.CpuTracking) PgxpCpu.Mult((int)CpuReg.T1, (int)CpuReg.T3, c.HI, c.LO, operand_rs, operand_rt, false);
    // T4 is the second scale word; it multiplies m01, m11 and m21.
    var a1_1 = c.A1 + 4u;
    c.T4 = ps.ReadU32(a1_1);
    if (Pgxp.CpuTracking) PgxpCpu.Lw((int)CpuReg.T4, a1_1, c.T4);
    // An arithmetic shift right by 16 takes the high halfword with its sign already extended, so
    // no mask is needed.
    var value_before_operation_3 = c.T0; c.T2 = (uint)((int)c.T0 >> 0x10);
    if (Pgxp.CpuTracking) PgxpCpu.Sra((int)CpuReg.T2, (int)CpuReg.T0, 0x10, c.T2, value_before_operation_3);
    // T5 is the third scale word; it multiplies m02, m12 and m22.
    var a1_2 = c.A1 + 8u;
    c.T5 = ps.ReadU32(a1_2);
    if (Pgxp.CpuTracking) PgxpCpu.Lw((int)CpuReg.T5, a1_2, c.T5);
    // Matrix word 1 is loaded into T0 ahead of time, so T0 is free to be reused once the high half
    // of word 0 has been taken into T2.
    var a0_1 = c.A0 + 4u;
    c.T0 = ps.ReadU32(a0_1);
    if (Pgxp.CpuTracking) PgxpCpu.Lw((int)CpuReg.T0, a0_1, c.T0);
    // V0 is set to the matrix address, so the caller receives the same pointer it passed in.
    c.V0 = c.A0;
    if (Pgxp.CpuTracking) PgxpCpu.Move((int)CpuReg.V0, (int)CpuReg.A0, c.V0);
    c.T1 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo((int)CpuReg.T1, c.T1, c.LO);
    // Shifting right by 12 drops the fractional bits of the fixed-point product. The mask keeps
    // only 16 bits for the low half, so -2048 (0xFFFFF800) becomes 0xF800.
    var value_before_operation_4 = c.T1; c.T1 = (uint)((int)c.T1 >> 0xC);
    if (Pgxp.CpuTracking) PgxpCpu.Sra((int)CpuReg.T1, (int)CpuReg.T1, 0xC, c.T1, value_before_operation_4);
    var value_before_operation_5 = c.T1; c.T1 = c.T1 & 0xFFFFu;
    if (Pgxp.CpuTracking) PgxpCpu.Andi((int)CpuReg.T1, (int)CpuReg.T1, 0xFFFF, c.T1, value_before_operation_5);
    var operand_rs_1 = c.T2;
    var operand_rt_1 = c.T4;
    var product_1 = (ulong)operand_rs_1 * (ulong)operand_rt_1;
    c.LO = unchecked((uint)product_1);
    c.HI = unchecked((uint)(product_1 >> 32));
    if (Pgxp.CpuTracking) PgxpCpu.Mult((int)CpuReg.T2, (int)CpuReg.T4, c.HI, c.LO, operand_rs_1, operand_rt_1, false);
    c.T2 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo((int)CpuReg.T2, c.T2, c.LO);
    // The high-half result is rescaled in the same way, then shifted left 16; any bits above the
    // halfword fall off the top.
    var value_before_operation_6 = c.T2; c.T2 = (uint)((int)c.T2 >> 0xC);
    if (Pgxp.CpuTracking) PgxpCpu.Sra((int)CpuReg.T2, (int)CpuReg.T2, 0xC, c.T2, value_before_operation_6);
    var value_before_operation_7 = c.T2; c.T2 = c.T2 << 0x10;
    if (Pgxp.CpuTracking) PgxpCpu.Sll((int)CpuReg.T2, (int)CpuReg.T2, 0x10, c.T2, value_before_operation_7);
    // ORing the two 16-bit results rebuilds a packed word with the same layout as the input word.
    var value_before_operation_8 = c.T1; var value_before_operation_9 = c.T2; c.T1 = value_before_operation_8 | value_before_operation_9;
    if (Pgxp.CpuTracking) PgxpCpu.Bitwise((int)CpuReg.T1, (int)CpuReg.T1, (int)CpuReg.T2, c.T1, value_before_operation_8, value_before_operation_9);
    // Word 0 is written back; by this point all three scale words and the next matrix word are
    // already in registers.
    ps.WriteU32(c.A0, c.T1);
    if (Pgxp.CpuTracking) PgxpCpu.Sw((int)CpuReg.T1, c.A0, c.T1);
    // Word 1 holds m02 in its low half, which is scaled by the third scale word in T5.
    var value_before_operation_10 = c.T0; c.T1 = c.T0 & 0xFFFFu;
    if (Pgxp.CpuTracking) PgxpCpu.Andi((int)CpuReg.T1, (int)CpuReg.T0, 0xFFFF, c.T1, value_before_operation_10);
    var value_before_operation_11 = c.T1; c.T1 = c.T1 << 0x10;
    if (Pgxp.CpuTracking) PgxpCpu.Sll((int)CpuReg.T1, (int)CpuReg.T1, 0x10, c.T1, value_before_operation_11);
    var value_before_operation_12 = c.T1; c.T1 = (uint)((int)c.T1 >> 0x10);
    if (Pgxp.CpuTracking) PgxpCpu.Sra((int)CpuReg.T1, (int)CpuReg.T1, 0x10, c.T1, value_before_operation_12);
    var operand_rs_2 = c.T1;
    var operand_rt_2 = c.T5;
    var product_2 = (ulong)operand_rs_2 * (ulong)operand_rt_2;
    c.LO = unchecked((uint)product_2);
    c.HI = unchecked((uint)(product_2 >> 32));
    if (Pgxp.CpuTracking) PgxpCpu.Mult((int)CpuReg.T1, (int)CpuReg.T5, c.HI, c.LO, operand_rs_2, operand_rt_2, false);
    // The high half of word 1 is m10; it starts the second row, so it is scaled by the first scale
    // word in T3.
    var value_before_operation_13 = c.T0; c.T2 = (uint)((int)c.T0 >> 0x10);
    if (Pgxp.CpuTracking) PgxpCpu.Sra((int)CpuReg.T2, (int)CpuReg.T0, 0x10, c.T2, value_before_operation_13);
    // Word 2 is fetched before word 1 is stored, continuing the read-ahead pattern.
    var a0_2 = c.A0 + 8u;
    c.T0 = ps.ReadU32(a0_2);
    if (Pgxp.CpuTracking) PgxpCpu.Lw((int)CpuReg.T0, a0_2, c.T0);
    c.T1 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo((int)CpuReg.T1, c.T1, c.LO);
    var value_before_operation_14 = c.T1; c.T1 = (uint)((int)c.T1 >> 0xC);
    if (Pgxp.CpuTracking) PgxpCpu.Sra((int)CpuReg.T1, (int)CpuReg.T1, 0xC, c.T1, value_before_operation_14);
    var value_before_operation_15 = c.T1; c.T1 = c.T1 & 0xFFFFu;
    if (Pgxp.CpuTracking) PgxpCpu.Andi((int)CpuReg.T1, (int)CpuReg.T1, 0xFFFF, c.T1, value_before_operation_15);
    var operand_rs_3 = c.T2;
    var operand_rt_3 = c.T3;
    var product_3 = (ulong)operand_rs_3 * (ulong)operand_rt_3;
    c.LO = unchecked((uint)product_3);
    c.HI = unchecked((uint)(product_3 >> 32));
    if (Pgxp.CpuTracking) PgxpCpu.Mult((int)CpuReg.T2, (int)CpuReg.T3, c.HI, c.LO, operand_rs_3, operand_rt_3, false);
    c.T2 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo((int)CpuReg.T2, c.T2, c.LO);
    var value_before_operation_16 = c.T2; c.T2 = (uint)((int)c.T2 >> 0xC);
    if (Pgxp.CpuTracking) PgxpCpu.Sra((int)CpuReg.T2, (int)CpuReg.T2, 0xC, c.T2, value_before_operation_16);
    var value_before_operation_17 = c.T2; c.T2 = c.T2 << 0x10;
    if (Pgxp.CpuTracking) PgxpCpu.Sll((int)CpuReg.T2, (int)CpuReg.T2, 0x10, c.T2, value_before_operation_17);
    var value_before_operation_18 = c.T1; var value_before_operation_19 = c.T2; c.T1 = value_before_operation_18 | value_before_operation_19;
    if (Pgxp.CpuTracking) PgxpCpu.Bitwise((int)CpuReg.T1, (int)CpuReg.T1, (int)CpuReg.T2, c.T1, value_before_operation_18, value_before_operation_19);
    // The packed result for m02 and m10 replaces word 1.
    var a0_3 = c.A0 + 4;
    ps.WriteU32(a0_3, c.T1);
    if (Pgxp.CpuTracking) PgxpCpu.Sw((int)CpuReg.T1, a0_3, c.T1);
    // Word 2 holds m11 in its low half, scaled by T4, and m12 in its high half, scaled by T5.
    var value_before_operation_20 = c.T0; c.T1 = c.T0 & 0xFFFFu;
    if (Pgxp.CpuTracking) PgxpCpu.Andi((int)CpuReg.T1, (int)CpuReg.T0, 0xFFFF, c.T1, value_before_operation_20);
    var value_before_operation_21 = c.T1; c.T1 = c.T1 << 0x10;
    if (Pgxp.CpuTracking) PgxpCpu.Sll((int)CpuReg.T1, (int)CpuReg.T1, 0x10, c.T1, value_before_operation_21);
    var value_before_operation_22 = c.T1; c.T1 = (uint)((int)c.T1 >> 0x10);
    if (Pgxp.CpuTracking) PgxpCpu.Sra((int)CpuReg.T1, (int)CpuReg.T1, 0x10, c.T1, value_before_operation_22);
    var operand_rs_4 = c.T1;
    var operand_rt_4 = c.T4;
    var product_4 = (ulong)operand_rs_4 * (ulong)operand_rt_4;
    c.LO = unchecked((uint)product_4);
    c.HI = unchecked((uint)(product_4 >> 32));
    if (Pgxp.CpuTracking) PgxpCpu.Mult((int)CpuReg.T1, (int)CpuReg.T4, c.HI, c.LO, operand_rs_4, operand_rt_4, false);
    var value_before_operation_23 = c.T0; c.T2 = (uint)((int)c.T0 >> 0x10);
    if (Pgxp.CpuTracking) PgxpCpu.Sra((int)CpuReg.T2, (int)CpuReg.T0, 0x10, c.T2, value_before_operation_23);
    // Word 3 is fetched ahead of storing word 2.
    var a0_4 = c.A0 + 12u;
    c.T0 = ps.ReadU32(a0_4);
    if (Pgxp.CpuTracking) PgxpCpu.Lw((int)CpuReg.T0, a0_4, c.T0);
    c.T1 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo((int)CpuReg.T1, c.T1, c.LO);
    var value_before_operation_24 = c.T1; c.T1 = (uint)((int)c.T1 >> 0xC);
    if (Pgxp.CpuTracking) PgxpCpu.Sra((int)CpuReg.T1, (int)CpuReg.T1, 0xC, c.T1, value_before_operation_24);
    var value_before_operation_25 = c.T1; c.T1 = c.T1 & 0xFFFFu;
    if (Pgxp.CpuTracking) PgxpCpu.Andi((int)CpuReg.T1, (int)CpuReg.T1, 0xFFFF, c.T1, value_before_operation_25);
    var operand_rs_5 = c.T2;
    var operand_rt_5 = c.T5;
    var product_5 = (ulong)operand_rs_5 * (ulong)operand_rt_5;
    c.LO = unchecked((uint)product_5);
    c.HI = unchecked((uint)(product_5 >> 32));
    if (Pgxp.CpuTracking) PgxpCpu.Mult((int)CpuReg.T2, (int)CpuReg.T5, c.HI, c.LO, operand_rs_5, operand_rt_5, false);
    c.T2 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo((int)CpuReg.T2, c.T2, c.LO);
    var value_before_operation_26 = c.T2; c.T2 = (uint)((int)c.T2 >> 0xC);
    if (Pgxp.CpuTracking) PgxpCpu.Sra((int)CpuReg.T2, (int)CpuReg.T2, 0xC, c.T2, value_before_operation_26);
    var value_before_operation_27 = c.T2; c.T2 = c.T2 << 0x10;
    if (Pgxp.CpuTracking) PgxpCpu.Sll((int)CpuReg.T2, (int)CpuReg.T2, 0x10, c.T2, value_before_operation_27);
    var value_before_operation_28 = c.T1; var value_before_operation_29 = c.T2; c.T1 = value_before_operation_28 | value_before_operation_29;
    if (Pgxp.CpuTracking) PgxpCpu.Bitwise((int)CpuReg.T1, (int)CpuReg.T1, (int)CpuReg.T2, c.T1, value_before_operation_28, value_before_operation_29);
    // The packed result for m11 and m12 replaces word 2.
    var a0_5 = c.A0 + 8;
    ps.WriteU32(a0_5, c.T1);
    if (Pgxp.CpuTracking) PgxpCpu.Sw((int)CpuReg.T1, a0_5, c.T1);
    // Word 3 holds m20 in its low half, scaled by T3, and m21 in its high half, scaled by T4.
    var value_before_operation_30 = c.T0; c.T1 = c.T0 & 0xFFFFu;
    if (Pgxp.CpuTracking) PgxpCpu.Andi((int)CpuReg.T1, (int)CpuReg.T0, 0xFFFF, c.T1, value_before_operation_30);
    var value_before_operation_31 = c.T1; c.T1 = c.T1 << 0x10;
    if (Pgxp.CpuTracking) PgxpCpu.Sll((int)CpuReg.T1, (int)CpuReg.T1, 0x10, c.T1, value_before_operation_31);
    var value_before_operation_32 = c.T1; c.T1 = (uint)((int)c.T1 >> 0x10);
    if (Pgxp.CpuTracking) PgxpCpu.Sra((int)CpuReg.T1, (int)CpuReg.T1, 0x10, c.T1, value_before_operation_32);
    var operand_rs_6 = c.T1;
    var operand_rt_6 = c.T3;
    var product_6 = (ulong)operand_rs_6 * (ulong)operand_rt_6;
    c.LO = unchecked((uint)product_6);
    c.HI = unchecked((uint)(product_6 >> 32));
    if (Pgxp.CpuTracking) PgxpCpu.Mult((int)CpuReg.T1, (int)CpuReg.T3, c.HI, c.LO, operand_rs_6, operand_rt_6, false);
    var value_before_operation_33 = c.T0; c.T2 = (uint)((int)c.T0 >> 0x10);
    if (Pgxp.CpuTracking) PgxpCpu.Sra((int)CpuReg.T2, (int)CpuReg.T0, 0x10, c.T2, value_before_operation_33);
    // Word 4 holds only m22 in its low half.
    var a0_6 = c.A0 + 16u;
    c.T0 = ps.ReadU32(a0_6);
    if (Pgxp.CpuTracking) PgxpCpu.Lw((int)CpuReg.T0, a0_6, c.T0);
    c.T1 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo((int)CpuReg.T1, c.T1, c.LO);
    var value_before_operation_34 = c.T1; c.T1 = (uint)((int)c.T1 >> 0xC);
    if (Pgxp.CpuTracking) PgxpCpu.Sra((int)CpuReg.T1, (int)CpuReg.T1, 0xC, c.T1, value_before_operation_34);
    var value_before_operation_35 = c.T1; c.T1 = c.T1 & 0xFFFFu;
    if (Pgxp.CpuTracking) PgxpCpu.Andi((int)CpuReg.T1, (int)CpuReg.T1, 0xFFFF, c.T1, value_before_operation_35);
    var operand_rs_7 = c.T2;
    var operand_rt_7 = c.T4;
    var product_7 = (ulong)operand_rs_7 * (ulong)operand_rt_7;
    c.LO = unchecked((uint)product_7);
    c.HI = unchecked((uint)(product_7 >> 32));
    if (Pgxp.CpuTracking) PgxpCpu.Mult((int)CpuReg.T2, (int)CpuReg.T4, c.HI, c.LO, operand_rs_7, operand_rt_7, false);
    c.T2 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo((int)CpuReg.T2, c.T2, c.LO);
    var value_before_operation_36 = c.T2; c.T2 = (uint)((int)c.T2 >> 0xC);
    if (Pgxp.CpuTracking) PgxpCpu.Sra((int)CpuReg.T2, (int)CpuReg.T2, 0xC, c.T2, value_before_operation_36);
    var value_before_operation_37 = c.T2; c.T2 = c.T2 << 0x10;
    if (Pgxp.CpuTracking) PgxpCpu.Sll((int)CpuReg.T2, (int)CpuReg.T2, 0x10, c.T2, value_before_operation_37);
    var value_before_operation_38 = c.T1; var value_before_operation_39 = c.T2; c.T1 = value_before_operation_38 | value_before_operation_39;
    if (Pgxp.CpuTracking) PgxpCpu.Bitwise((int)CpuReg.T1, (int)CpuReg.T1, (int)CpuReg.T2, c.T1, value_before_operation_38, value_before_operation_39);
    // The packed result for m20 and m21 replaces word 3.
    var a0_7 = c.A0 + 12;
    ps.WriteU32(a0_7, c.T1);
    if (Pgxp.CpuTracking) PgxpCpu.Sw((int)CpuReg.T1, a0_7, c.T1);
    // m22 is sign-extended and multiplied by the third scale word.
    var value_before_operation_40 = c.T0; c.T1 = c.T0 & 0xFFFFu;
    if (Pgxp.CpuTracking) PgxpCpu.Andi((int)CpuReg.T1, (int)CpuReg.T0, 0xFFFF, c.T1, value_before_operation_40);
    var value_before_operation_41 = c.T1; c.T1 = c.T1 << 0x10;
    if (Pgxp.CpuTracking) PgxpCpu.Sll((int)CpuReg.T1, (int)CpuReg.T1, 0x10, c.T1, value_before_operation_41);
    var value_before_operation_42 = c.T1; c.T1 = (uint)((int)c.T1 >> 0x10);
    if (Pgxp.CpuTracking) PgxpCpu.Sra((int)CpuReg.T1, (int)CpuReg.T1, 0x10, c.T1, value_before_operation_42);
    var operand_rs_8 = c.T1;
    var operand_rt_8 = c.T5;
    var product_8 = (ulong)operand_rs_8 * (ulong)operand_rt_8;
    c.LO = unchecked((uint)product_8);
    c.HI = unchecked((uint)(product_8 >> 32));
    if (Pgxp.CpuTracking) PgxpCpu.Mult((int)CpuReg.T1, (int)CpuReg.T5, c.HI, c.LO, operand_rs_8, operand_rt_8, false);
    c.T1 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo((int)CpuReg.T1, c.T1, c.LO);
    // This last result is neither masked nor repacked, so the full sign-extended 32-bit value is
    // stored, and its upper half fills the two bytes after the ninth entry. For example, -4096 ×
    // 4096 >> 12 = -4096, which is stored as 0xFFFFF000.
    var value_before_operation_43 = c.T1; c.T1 = (uint)((int)c.T1 >> 0xC);
    if (Pgxp.CpuTracking) PgxpCpu.Sra((int)CpuReg.T1, (int)CpuReg.T1, 0xC, c.T1, value_before_operation_43);
    var a0_8 = c.A0 + 16;
    ps.WriteU32(a0_8, c.T1);
    if (Pgxp.CpuTracking) PgxpCpu.Sw((int)CpuReg.T1, a0_8, c.T1);
}

/// <summary>
/// Copies the five packed words of the matrix at A0 into GTE control registers 0 through 4, the
/// rotation matrix. All five loads finish before any register is written, and T0 through T4 are
/// left holding the words.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static void SetRotMatrix(CpuContext c, IMemory m)
{
    // The cast to PSMemory fails with InvalidCastException for any other IMemory implementation.
    var ps = (PSMemory)m;
    ExecutionTrace.Enter(0x800FA4C4u);
    var a0 = c.A0;
    c.T0 = ps.ReadU32(a0);
    if (Pgxp.CpuTracking) PgxpCpu.Lw((int)CpuReg.T0, a0, c.T0);
    var a0_1 = c.A0 + 4u;
    c.T1 = ps.ReadU32(a0_1);
    if (Pgxp.CpuTracking) PgxpCpu.Lw((int)CpuReg.T1, a0_1, c.T1);
    var a0_2 = c.A0 + 8u;
    c.T2 = ps.ReadU32(a0_2);
    if (Pgxp.CpuTracking) PgxpCpu.Lw((int)CpuReg.T2, a0_2, c.T2);
    var a0_3 = c.A0 + 12u;
    c.T3 = ps.ReadU32(a0_3);
    if (Pgxp.CpuTracking) PgxpCpu.Lw((int)CpuReg.T3, a0_3, c.T3);
    var a0_4 = c.A0 + 16u;
    c.T4 = ps.ReadU32(a0_4);
    if (Pgxp.CpuTracking) PgxpCpu.Lw((int)CpuReg.T4, a0_4, c.T4);
    // The register order follows memory order, so each halfword pair lands in the control register
    // matching its word offset.
    Gte.WriteControl(0, c.T0);
    Gte.WriteControl(1, c.T1);
    Gte.WriteControl(2, c.T2);
    Gte.WriteControl(3, c.T3);
    Gte.WriteControl(4, c.T4);
}

/// <summary>
/// Loads the same five-word matrix layout into GTE control registers 8 through 12, the light
/// matrix. It uses the same read-then-write order as SetRotMatrix.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static void SetLightMatrix(CpuContext c, IMemory m)
{
    var ps = (PSMemory)m;
    ExecutionTrace.Enter(0x800FA4F4u);
    var a0 = c.A0;
    c.T0 = ps.ReadU32(a0);
    if (Pgxp.CpuTracking) PgxpCpu.Lw((int)CpuReg.T0, a0, c.T0);
    var a0_1 = c.A0 + 4u;
    c.T1 = ps.ReadU32(a0_1);
    if (Pgxp.CpuTracking) PgxpCpu.Lw((int)CpuReg.T1, a0_1, c.T1);
    var a0_2 = c.A0 + 8u;
    c.T2 = ps.ReadU32(a0_2);
    if (Pgxp.CpuTracking) PgxpCpu.Lw((int)CpuReg.T2, a0_2, c.T2);
    var a0_3 = c.A0 + 12u;
    c.T3 = ps.ReadU32(a0_3);
    if (Pgxp.CpuTracking) PgxpCpu.Lw((int)CpuReg.T3, a0_3, c.T3);
    var a0_4 = c.A0 + 16u;
    c.T4 = ps.ReadU32(a0_4);
    if (Pgxp.CpuTracking) PgxpCpu.Lw((int)CpuReg.T4, a0_4, c.T4);
    // Word k at byte offset 4k goes to control register 8 + k.
    Gte.WriteControl(8, c.T0);
    Gte.WriteControl(9, c.T1);
    Gte.WriteControl(10, c.T2);
    Gte.WriteControl(11, c.T3);
    Gte.WriteControl(12, c.T4);
}

/// <summary>
/// Loads the five-word matrix at A0 into GTE control registers 16 through 20, the light color
/// matrix. It leaves the loaded words in T0 through T4, as the other matrix setters do.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static void SetColorMatrix(CpuContext c, IMemory m)
{
    var ps = (PSMemory)m;
    ExecutionTrace.Enter(0x800FA524u);
    var a0 = c.A0;
    c.T0 = ps.ReadU32(a0);
    if (Pgxp.CpuTracking) PgxpCpu.Lw((int)CpuReg.T0, a0, c.T0);
    var a0_1 = c.A0 + 4u;
    c.T1 = ps.ReadU32(a0_1);
    if (Pgxp.CpuTracking) PgxpCpu.Lw((int)CpuReg.T1, a0_1, c.T1);
    var a0_2 = c.A0 + 8u;
    c.T2 = ps.ReadU32(a0_2);
    if (Pgxp.CpuTracking) PgxpCpu.Lw((int)CpuReg.T2, a0_2, c.T2);
    var a0_3 = c.A0 + 12u;
    c.T3 = ps.ReadU32(a0_3);
    if (Pgxp.CpuTracking) PgxpCpu.Lw((int)CpuReg.T3, a0_3, c.T3);
    var a0_4 = c.A0 + 16u;
    c.T4 = ps.ReadU32(a0_4);
    if (Pgxp.CpuTracking) PgxpCpu.Lw((int)CpuReg.T4, a0_4, c.T4);
    // Word k at byte offset 4k goes to control register 16 + k.
    Gte.WriteControl(16, c.T0);
    Gte.WriteControl(17, c.T1);
    Gte.WriteControl(18, c.T2);
    Gte.WriteControl(19, c.T3);
    Gte.WriteControl(20, c.T4);
}

/// <summary>
/// A0 points at the start of the matrix struct, not at the vector, and the three 32-bit translation
/// words are read from bytes 20, 24 and 28, past the five matrix words. They go to GTE control
/// registers 5 through 7.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static void SetTransMatrix(CpuContext c, IMemory m)
{
    var ps = (PSMemory)m;
    ExecutionTrace.Enter(0x800FA554u);
    // Offset 20 skips the nine 16-bit entries plus the two bytes that ScaleMatrix fills when it
    // writes word 4.
    var a0 = c.A0 + 20u;
    c.T0 = ps.ReadU32(a0);
    if (Pgxp.CpuTracking) PgxpCpu.Lw((int)CpuReg.T0, a0, c.T0);
    var a0_1 = c.A0 + 24u;
    c.T1 = ps.ReadU32(a0_1);
    if (Pgxp.CpuTracking) PgxpCpu.Lw((int)CpuReg.T1, a0_1, c.T1);
    var a0_2 = c.A0 + 28u;
    c.T2 = ps.ReadU32(a0_2);
    if (Pgxp.CpuTracking) PgxpCpu.Lw((int)CpuReg.T2, a0_2, c.T2);
    Gte.WriteControl(5, c.T0);
    Gte.WriteControl(6, c.T1);
    Gte.WriteControl(7, c.T2);
}

/// <summary>
/// Loads a vertex into GTE data registers 0 and 1: the first word packs x in its low half and y in
/// its high half, and the second holds z. No CPU registers are changed, because the values go
/// straight to the GTE.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static void SetVertex0(CpuContext c, IMemory m)
{
    var ps = (PSMemory)m;
    ExecutionTrace.Enter(0x800FA578u);
    var a0 = c.A0;
    var value0 = ps.ReadU32(a0);
    Gte.Write(0, value0);
    // The coprocessor load is reported to PgxpCpu with the GTE register number and source address,
    // so the tracker can tie the vertex to where it came from in memory.
    PgxpCpu.Lwc2(0, a0, value0);
    var a0_1 = c.A0 + 4u;
    var value1 = ps.ReadU32(a0_1);
    Gte.Write(1, value1);
    PgxpCpu.Lwc2(1, a0_1, value1);
}

/// <summary>
/// Same pattern as SetVertex0, but it fills GTE data registers 2 and 3, the second vertex slot.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static void SetVertex1(CpuContext c, IMemory m)
{
    var ps = (PSMemory)m;
    ExecutionTrace.Enter(0x800FA588u);
    var a0 = c.A0;
    var value2 = ps.ReadU32(a0);
    Gte.Write(2, value2);
    // The register index passed to Lwc2 matches the GTE register just written, so the tracker
    // records the data against register 2 and then register 3.
    PgxpCpu.Lwc2(2, a0, value2);
    var a0_1 = c.A0 + 4u;
    var value3 = ps.ReadU32(a0_1);
    Gte.Write(3, value3);
    PgxpCpu.Lwc2(3, a0_1, value3);
}


}
