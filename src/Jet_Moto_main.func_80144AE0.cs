/*
 * Adds a fixed-point matrix-vector product into a vector in emulated memory: A1[i] += sum over j
 * of (A0[3*i+j] * A2[j]) >> 14, for rows i = 0, 1, 2. A0 points at nine signed 32-bit words stored
 * row by row, 12 bytes per row. A2 points at three signed words that are multiplied in, and A1
 * points at three words that are updated in place. Each step runs on CpuContext registers through
 * PSMemory, and each step is followed by a matching PgxpCpu call when CPU tracking is on.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Inputs are the pointers in A0, A1 and A2. It returns nothing in registers. On exit A3,
    /// T0–T7, T9, V0, V1, HI and LO hold leftover intermediates, and A2 no longer holds its
    /// pointer. SP is the same as on entry.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80144AE0(CpuContext c, IMemory m)
    {
        // The cast throws InvalidCastException if the memory passed in is not a PSMemory, before
        // any register or memory is touched.
        PSMemory ps = (PSMemory)m;
        // Records entry under this routine's emulated address so the trace shows where it was
        // called.
        ExecutionTrace.Enter(0x80144ae0u);
        // Row 0, term 0 loads A2[0] into V1 and M[0][0] into V0. Each Pgxp call after a step
        // passes register numbers (2 = V0, 3 = V1, 7 = A3, 29 = SP, and so on) plus the values
        // involved, so the tracker can follow them. None of these calls changes the results.
        c.V1 = ps.ReadU32(c.A2);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.A2, c.V1);
        c.V0 = ps.ReadU32(c.A0);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A0, c.V0);
        uint _v_29_before_3 = c.SP;
        // Opens an 88-byte frame. The partial values below are written to slots between SP+0x0 and
        // SP+0x50, and the frame is released at the end.
        c.SP -= 88u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-88), c.SP, _v_29_before_3);
        {
            // The signed 32×32 product always fits in a long, so HI:LO holds the exact 64-bit
            // result, as the MIPS mult instruction does.
            long result = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)result;
            c.HI = (uint)(result >> 32);
        }
        if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, c.V1, c.V0, true);
        c.A3 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(7, c.A3, c.LO);
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
        // This step and the ORed left shift below build bits 14..45 of the 64-bit product. That is
        // floor(product / 16384) truncated to 32 bits. Example: 16384 * 300 = 0x4B0000, LO >> 14 =
        // 300. For -16384 * 300, LO = 0xFFB50000 and HI = 0xFFFFFFFF, so 0x3FED4 | 0xFFFC0000 =
        // 0xFFFFFED4 = -300.
        uint _v_7_before_37 = c.A3;
        c.A3 >>= 14;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(7, 7, 14, c.A3, _v_7_before_37);
        uint _v_25_before_38 = c.T9;
        // Shifting HI left by 18 puts HI's low 14 bits into the top 14 bits of the result. Any
        // higher bits of the product are dropped.
        c.T9 = (uint)((int)c.T9 << 18);
        if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, _v_25_before_38);
        uint _t_9_7_25 = c.T9;
        uint _t_8_7_7 = c.A3;
        c.A3 = _t_9_7_25 | _t_8_7_7;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(7, 25, 7, c.A3, _t_9_7_25, _t_8_7_7);
        c.V1 = c.A3;
        if (Pgxp.CpuTracking) PgxpCpu.Move(3, 7, c.V1);
        // Keeps the first scaled term of row 0 in the frame at SP+0x18. This slot is later
        // overwritten by the third term.
        ps.WriteU32(c.SP + 0x18u, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 24u, c.V1);
        // Term 1 of row 0 multiplies A2[1] by M[0][1], at A0+4.
        c.A3 = ps.ReadU32(c.A2 + 0x4u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(7, c.A2 + 4u, c.A3);
        c.V0 = ps.ReadU32(c.A0 + 0x4u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A0 + 4u, c.V0);
        {
            long result = (long)(int)c.A3 * (long)(int)c.V0;
            c.LO = (uint)result;
            c.HI = (uint)(result >> 32);
        }
        if (Pgxp.CpuTracking) PgxpCpu.Mult(7, 2, c.HI, c.LO, c.A3, c.V0, true);
        c.T0 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(8, c.T0, c.LO);
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
        uint _v_8_before_45 = c.T0;
        c.T0 >>= 14;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(8, 8, 14, c.T0, _v_8_before_45);
        uint _v_25_before_46 = c.T9;
        c.T9 = (uint)((int)c.T9 << 18);
        if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, _v_25_before_46);
        uint _t_9_8_25 = c.T9;
        uint _t_8_8_8 = c.T0;
        c.T0 = _t_9_8_25 | _t_8_8_8;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(8, 25, 8, c.T0, _t_9_8_25, _t_8_8_8);
        c.V0 = c.T0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 8, c.V0);
        // Starts the row's running sum in V1. The uint addition wraps silently on overflow. Each
        // term was shifted on its own, so any rounding happens per term, not on the total.
        uint _s_3_49 = c.V1;
        uint _s_2_49 = c.V0;
        c.V1 = _s_3_49 + _s_2_49;
        if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, _s_3_49, _s_2_49);
        // Stores the second term at SP+0x20 and the partial sum at SP+0x10.
        ps.WriteU32(c.SP + 0x20u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 32u, c.V0);
        ps.WriteU32(c.SP + 0x10u, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 16u, c.V1);
        // Term 2 of row 0 multiplies A2[2] by M[0][2], at A0+8.
        c.A3 = ps.ReadU32(c.A2 + 0x8u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(7, c.A2 + 8u, c.A3);
        c.V0 = ps.ReadU32(c.A0 + 0x8u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A0 + 8u, c.V0);
        {
            long result = (long)(int)c.A3 * (long)(int)c.V0;
            c.LO = (uint)result;
            c.HI = (uint)(result >> 32);
        }
        if (Pgxp.CpuTracking) PgxpCpu.Mult(7, 2, c.HI, c.LO, c.A3, c.V0, true);
        c.T1 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(9, c.T1, c.LO);
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
        uint _v_9_before_53 = c.T1;
        c.T1 >>= 14;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(9, 9, 14, c.T1, _v_9_before_53);
        uint _v_25_before_54 = c.T9;
        c.T9 = (uint)((int)c.T9 << 18);
        if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, _v_25_before_54);
        uint _t_9_9_25 = c.T9;
        uint _t_8_9_9 = c.T1;
        c.T1 = _t_9_9_25 | _t_8_9_9;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(9, 25, 9, c.T1, _t_9_9_25, _t_8_9_9);
        c.V0 = c.T1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 9, c.V0);
        uint _s_3_57 = c.V1;
        uint _s_2_57 = c.V0;
        c.V1 = _s_3_57 + _s_2_57;
        if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, _s_3_57, _s_2_57);
        // After this step V1 holds the full row-0 dot product, also stored at SP+0x8.
        ps.WriteU32(c.SP + 0x18u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 24u, c.V0);
        ps.WriteU32(c.SP + 0x8u, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 8u, c.V1);
        // Adds the dot product to A1[0] with a wrapping addition. The new value is stored both in
        // the frame and back through A1.
        c.V0 = ps.ReadU32(c.A1);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A1, c.V0);
        uint _s_2_61 = c.V0;
        uint _s_3_61 = c.V1;
        c.V0 = _s_2_61 + _s_3_61;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, _s_2_61, _s_3_61);
        ps.WriteU32(c.SP + 0x0u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP, c.V0);
        // A1[0] is written before row 1 starts, and row 1 reloads A2[0] from memory. So if A1 and
        // A2 point at the same vector, rows 1 and 2 use the updated element.
        ps.WriteU32(c.A1, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A1, c.V0);
        // Row 1 repeats the same three-term pattern. It reads the vector again from A2 and uses
        // M[1][*] at A0+0xC, A0+0x10 and A0+0x14.
        c.V1 = ps.ReadU32(c.A2);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.A2, c.V1);
        c.V0 = ps.ReadU32(c.A0 + 0xcu);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A0 + 12u, c.V0);
        {
            long result = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)result;
            c.HI = (uint)(result >> 32);
        }
        if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, c.V1, c.V0, true);
        c.T2 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(10, c.T2, c.LO);
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
        uint _v_10_before_65 = c.T2;
        c.T2 >>= 14;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(10, 10, 14, c.T2, _v_10_before_65);
        uint _v_25_before_66 = c.T9;
        c.T9 = (uint)((int)c.T9 << 18);
        if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, _v_25_before_66);
        uint _t_9_10_25 = c.T9;
        uint _t_8_10_10 = c.T2;
        c.T2 = _t_9_10_25 | _t_8_10_10;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(10, 25, 10, c.T2, _t_9_10_25, _t_8_10_10);
        c.V1 = c.T2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(3, 10, c.V1);
        // Row 1's first term goes to SP+0x30. Its later stores use slots 0x38, 0x28, 0x30, 0x10
        // and 0x8.
        ps.WriteU32(c.SP + 0x30u, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 48u, c.V1);
        c.A3 = ps.ReadU32(c.A2 + 0x4u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(7, c.A2 + 4u, c.A3);
        // Term 1 of row 1 multiplies A2[1] by M[1][1].
        c.V0 = ps.ReadU32(c.A0 + 0x10u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A0 + 16u, c.V0);
        {
            long result = (long)(int)c.A3 * (long)(int)c.V0;
            c.LO = (uint)result;
            c.HI = (uint)(result >> 32);
        }
        if (Pgxp.CpuTracking) PgxpCpu.Mult(7, 2, c.HI, c.LO, c.A3, c.V0, true);
        c.T3 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(11, c.T3, c.LO);
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
        uint _v_11_before_73 = c.T3;
        c.T3 >>= 14;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(11, 11, 14, c.T3, _v_11_before_73);
        uint _v_25_before_74 = c.T9;
        c.T9 = (uint)((int)c.T9 << 18);
        if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, _v_25_before_74);
        uint _t_9_11_25 = c.T9;
        uint _t_8_11_11 = c.T3;
        c.T3 = _t_9_11_25 | _t_8_11_11;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(11, 25, 11, c.T3, _t_9_11_25, _t_8_11_11);
        c.V0 = c.T3;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 11, c.V0);
        uint _s_3_77 = c.V1;
        uint _s_2_77 = c.V0;
        c.V1 = _s_3_77 + _s_2_77;
        if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, _s_3_77, _s_2_77);
        ps.WriteU32(c.SP + 0x38u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 56u, c.V0);
        ps.WriteU32(c.SP + 0x28u, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 40u, c.V1);
        c.A3 = ps.ReadU32(c.A2 + 0x8u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(7, c.A2 + 8u, c.A3);
        // Term 2 of row 1 multiplies A2[2] by M[1][2].
        c.V0 = ps.ReadU32(c.A0 + 0x14u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A0 + 20u, c.V0);
        {
            long result = (long)(int)c.A3 * (long)(int)c.V0;
            c.LO = (uint)result;
            c.HI = (uint)(result >> 32);
        }
        if (Pgxp.CpuTracking) PgxpCpu.Mult(7, 2, c.HI, c.LO, c.A3, c.V0, true);
        c.T4 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(12, c.T4, c.LO);
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
        uint _v_12_before_81 = c.T4;
        c.T4 >>= 14;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(12, 12, 14, c.T4, _v_12_before_81);
        uint _v_25_before_82 = c.T9;
        c.T9 = (uint)((int)c.T9 << 18);
        if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, _v_25_before_82);
        uint _t_9_12_25 = c.T9;
        uint _t_8_12_12 = c.T4;
        c.T4 = _t_9_12_25 | _t_8_12_12;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(12, 25, 12, c.T4, _t_9_12_25, _t_8_12_12);
        c.V0 = c.T4;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 12, c.V0);
        uint _s_3_85 = c.V1;
        uint _s_2_85 = c.V0;
        c.V1 = _s_3_85 + _s_2_85;
        if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, _s_3_85, _s_2_85);
        ps.WriteU32(c.SP + 0x30u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 48u, c.V0);
        ps.WriteU32(c.SP + 0x10u, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 16u, c.V1);
        // Adds row 1's dot product to A1[1], wrapping on overflow, then writes it back through
        // A1+4.
        c.V0 = ps.ReadU32(c.A1 + 0x4u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A1 + 4u, c.V0);
        uint _s_2_89 = c.V0;
        uint _s_3_89 = c.V1;
        c.V0 = _s_2_89 + _s_3_89;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, _s_2_89, _s_3_89);
        ps.WriteU32(c.SP + 0x8u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 8u, c.V0);
        ps.WriteU32(c.A1 + 0x4u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A1 + 4u, c.V0);
        // Row 2 uses M[2][*] at A0+0x18, A0+0x1C and A0+0x20 against the same three vector words.
        c.V1 = ps.ReadU32(c.A2);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.A2, c.V1);
        c.V0 = ps.ReadU32(c.A0 + 0x18u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A0 + 24u, c.V0);
        {
            long result = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)result;
            c.HI = (uint)(result >> 32);
        }
        if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, c.V1, c.V0, true);
        c.T5 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(13, c.T5, c.LO);
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
        uint _v_13_before_93 = c.T5;
        c.T5 >>= 14;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(13, 13, 14, c.T5, _v_13_before_93);
        uint _v_25_before_94 = c.T9;
        c.T9 = (uint)((int)c.T9 << 18);
        if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, _v_25_before_94);
        uint _t_9_13_25 = c.T9;
        uint _t_8_13_13 = c.T5;
        c.T5 = _t_9_13_25 | _t_8_13_13;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(13, 25, 13, c.T5, _t_9_13_25, _t_8_13_13);
        c.V1 = c.T5;
        if (Pgxp.CpuTracking) PgxpCpu.Move(3, 13, c.V1);
        // Row 2's first term goes to SP+0x48. Its later stores use slots 0x50, 0x40, 0x48, 0x18
        // and 0x10.
        ps.WriteU32(c.SP + 0x48u, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 72u, c.V1);
        // Term 1 of row 2 multiplies A2[1] by M[2][1].
        c.A3 = ps.ReadU32(c.A2 + 0x4u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(7, c.A2 + 4u, c.A3);
        c.V0 = ps.ReadU32(c.A0 + 0x1cu);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A0 + 28u, c.V0);
        {
            long result = (long)(int)c.A3 * (long)(int)c.V0;
            c.LO = (uint)result;
            c.HI = (uint)(result >> 32);
        }
        if (Pgxp.CpuTracking) PgxpCpu.Mult(7, 2, c.HI, c.LO, c.A3, c.V0, true);
        c.T6 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(14, c.T6, c.LO);
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
        uint _v_14_before_101 = c.T6;
        c.T6 >>= 14;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(14, 14, 14, c.T6, _v_14_before_101);
        uint _v_25_before_102 = c.T9;
        c.T9 = (uint)((int)c.T9 << 18);
        if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, _v_25_before_102);
        uint _t_9_14_25 = c.T9;
        uint _t_8_14_14 = c.T6;
        c.T6 = _t_9_14_25 | _t_8_14_14;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(14, 25, 14, c.T6, _t_9_14_25, _t_8_14_14);
        c.V0 = c.T6;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 14, c.V0);
        uint _s_3_105 = c.V1;
        uint _s_2_105 = c.V0;
        c.V1 = _s_3_105 + _s_2_105;
        if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, _s_3_105, _s_2_105);
        ps.WriteU32(c.SP + 0x50u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 80u, c.V0);
        ps.WriteU32(c.SP + 0x40u, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 64u, c.V1);
        // The address A2+8 is computed before the load because the load replaces A2's pointer with
        // the value A2[2]. This is the last use of the pointer, so the order matters if more reads
        // from A2 are added after this point.
        uint _addr_6_107 = c.A2 + 0x8u;
        c.A2 = ps.ReadU32(_addr_6_107);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(6, _addr_6_107, c.A2);
        c.V0 = ps.ReadU32(c.A0 + 0x20u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A0 + 32u, c.V0);
        {
            // Term 2 of row 2 multiplies the loaded A2[2] value by M[2][2].
            long result = (long)(int)c.A2 * (long)(int)c.V0;
            c.LO = (uint)result;
            c.HI = (uint)(result >> 32);
        }
        if (Pgxp.CpuTracking) PgxpCpu.Mult(6, 2, c.HI, c.LO, c.A2, c.V0, true);
        c.T7 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(15, c.T7, c.LO);
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
        uint _v_15_before_109 = c.T7;
        c.T7 >>= 14;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(15, 15, 14, c.T7, _v_15_before_109);
        uint _v_25_before_110 = c.T9;
        c.T9 = (uint)((int)c.T9 << 18);
        if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, _v_25_before_110);
        uint _t_9_15_25 = c.T9;
        uint _t_8_15_15 = c.T7;
        c.T7 = _t_9_15_25 | _t_8_15_15;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(15, 25, 15, c.T7, _t_9_15_25, _t_8_15_15);
        c.V0 = c.T7;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 15, c.V0);
        uint _s_3_113 = c.V1;
        uint _s_2_113 = c.V0;
        c.V1 = _s_3_113 + _s_2_113;
        if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, _s_3_113, _s_2_113);
        ps.WriteU32(c.SP + 0x48u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 72u, c.V0);
        ps.WriteU32(c.SP + 0x18u, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 24u, c.V1);
        // Adds row 2's dot product to A1[2], wrapping on overflow, and writes it back through
        // A1+8.
        c.V0 = ps.ReadU32(c.A1 + 0x8u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A1 + 8u, c.V0);
        uint _s_2_117 = c.V0;
        uint _s_3_117 = c.V1;
        c.V0 = _s_2_117 + _s_3_117;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, _s_2_117, _s_3_117);
        ps.WriteU32(c.SP + 0x10u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0);
        ps.WriteU32(c.A1 + 0x8u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A1 + 8u, c.V0);
        uint _v_29_before_121 = c.SP;
        // Releases the 88-byte frame, so SP matches its entry value for the caller.
        c.SP += 88u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)88, c.SP, _v_29_before_121);
    }
}
