/*
 * Two routines transform one vertex with the GTE and write their results to the addresses in A1,
 * A2 and, for the second routine, A3. Both first save the translation vector from GTE control
 * registers 5–7 into temporaries and zero those registers. They then add the translation to the
 * vertex with CPU arithmetic, and write the saved values back before returning, so the caller's
 * GTE state is unchanged. RotateTranslateVertices takes 32-bit coordinates, splits each one into
 * two parts and runs two matrix multiplies; TransRotPers takes 16-bit coordinates and runs one
 * perspective transform. Each stores the GTE flag register through a caller pointer and returns a
 * depth value shifted right by 2 in V0. Every PgxpCpu call repeats the register operation just
 * before it for precision tracking, using MIPS register numbers (8–13 for T0–T5, 2 and 3 for V0
 * and V1).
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
        /// Rotates one vertex given as three 32-bit words at A0, after adding the GTE translation,
        /// and writes three 32-bit results to A1, A1+4 and A1+8. The GTE multiplies only 16-bit
        /// components, so each coordinate is split into a high part (value &gt;&gt; 15) and a
        /// 15-bit low part. Each part goes through its own multiply, and the high product is scaled
        /// up by 8 before the two products are added.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RotateTranslateVertices(CpuContext c, IMemory m)
        {
            PSMemory psMem = (PSMemory)(object)m;
            ExecutionTrace.Enter(0x800FA9D8);
            // Save the translation in T7–T9. These values are restored at the end, so these
            // temporaries must not be reused in between.
            c.T7 = Gte.ReadControl(5);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(15);
            c.T8 = Gte.ReadControl(6);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(24);
            c.T9 = Gte.ReadControl(7);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(25);
            // Zero the translation while the GTE works, since it is added to the vertex by hand
            // below at full 32-bit width.
            Gte.WriteControl(5, 0U);
            Gte.WriteControl(6, 0U);
            Gte.WriteControl(7, 0U);
            // Input layout: x at A0, y at A0+4, z at A0+8.
            uint _ORG_A0__3433_line7546 = c.A0;
            c.T0 = psMem.ReadU32(_ORG_A0__3433_line7546);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(8, _ORG_A0__3433_line7546, c.T0);
            uint _ORG_A0__3433_line7548 = c.A0 + 4U;
            c.T1 = psMem.ReadU32(_ORG_A0__3433_line7548);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(9, _ORG_A0__3433_line7548, c.T1);
            uint _ORG_A0__3433_line7552 = c.A0 + 8U;
            c.T2 = psMem.ReadU32(_ORG_A0__3433_line7552);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(10, _ORG_A0__3433_line7552, c.T2);
            uint _ORG_T0_3562_line7568 = c.T0;
            uint _ORG_T7_3583_line7568 = c.T7;
            // Each sum wraps in 32 bits on overflow; it does not trap.
            c.T0 = _ORG_T0_3562_line7568 + _ORG_T7_3583_line7568;
            if (Pgxp.CpuTracking) PgxpCpu.Add(8, 8, 15, c.T0, _ORG_T0_3562_line7568, _ORG_T7_3583_line7568);
            uint _ORG_T1_3618_line7576 = c.T1;
            uint _ORG_T8_3638_line7567 = c.T8;
            c.T1 = _ORG_T1_3618_line7576 + _ORG_T8_3638_line7567;
            if (Pgxp.CpuTracking) PgxpCpu.Add(9, 9, 24, c.T1, _ORG_T1_3618_line7576, _ORG_T8_3638_line7567);
            uint _ORG_T2_3673_line7591 = c.T2;
            uint _ORG_T9_3693_line7586 = c.T9;
            c.T2 = _ORG_T2_3673_line7591 + _ORG_T9_3693_line7586;
            if (Pgxp.CpuTracking) PgxpCpu.Add(10, 10, 25, c.T2, _ORG_T2_3673_line7591, _ORG_T9_3693_line7586);
            // Split x so that x = hi*32768 + lo, with |lo| < 32768 and hi and lo sharing x's sign.
            // A negative value is negated, split, and both parts are negated back; a plain
            // arithmetic shift would leave lo positive. Example: -40000 becomes 40000, giving hi 1
            // and lo 7232, then hi -1 and lo -7232; -32768 - 7232 = -40000.
            if (((int)c.T0) < 0)
            {
                uint _veq_R0_line7596 = 0U;
                uint _veq_RT_line7596 = c.T0;
                c.T0 = _veq_R0_line7596 - _veq_RT_line7596;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(8, 0, 8, c.T0, _veq_R0_line7596, _veq_RT_line7596);
                uint _veq_rt_line7600 = c.T0;
                c.T3 = (uint)(((int)c.T0) >> (int)15);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(11, 8, 15, c.T3, _veq_rt_line7600);
                uint _veq_R0_line7603 = 0U;
                uint _veq_RT_line7603 = c.T3;
                c.T3 = _veq_R0_line7603 - _veq_RT_line7603;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(11, 0, 11, c.T3, _veq_R0_line7603, _veq_RT_line7603);
                uint _veq_RT_line7605 = c.T0;
                c.T0 = c.T0 & 0x7FFFU;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(8, 8, (ushort)32767, c.T0, _veq_RT_line7605);
                uint _veq_R0_line7608 = 0U;
                uint _veq_RT_line7608 = c.T0;
                c.T0 = _veq_R0_line7608 - _veq_RT_line7608;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(8, 0, 8, c.T0, _veq_R0_line7608, _veq_RT_line7608);
            }
            else
            {
                // Non-negative x: hi = x >> 15 and lo = the low 15 bits. For example, 40000 gives
                // hi 1 and lo 7232.
                uint _vsrl_rt_line7615 = c.T0;
                c.T3 = (uint)(((int)c.T0) >> (int)15);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(11, 8, 15, c.T3, _vsrl_rt_line7615);
                uint _vand_RT_line7619 = c.T0;
                c.T0 = c.T0 & 0x7FFFU;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(8, 8, (ushort)32767, c.T0, _vand_RT_line7619);
            }
            // Same sign-matched split for y, with the high part in T4 and the low part in T1.
            if (((int)c.T1) < 0)
            {
                uint _veq_R0_line7626 = 0U;
                uint _veq_RT_line7626 = c.T1;
                c.T1 = _veq_R0_line7626 - _veq_RT_line7626;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(9, 0, 9, c.T1, _veq_R0_line7626, _veq_RT_line7626);
                uint _veq_rt_line7630 = c.T1;
                c.T4 = (uint)(((int)c.T1) >> (int)15);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(12, 9, 15, c.T4, _veq_rt_line7630);
                uint _veq_R0_line7633 = 0U;
                uint _veq_RT_line7633 = c.T4;
                c.T4 = _veq_R0_line7633 - _veq_RT_line7633;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(12, 0, 12, c.T4, _veq_R0_line7633, _veq_RT_line7633);
                uint _veq_RT_line7635 = c.T1;
                c.T1 = c.T1 & 0x7FFFU;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(9, 9, (ushort)32767, c.T1, _veq_RT_line7635);
                uint _veq_R0_line7638 = 0U;
                uint _veq_RT_line7638 = c.T1;
                c.T1 = _veq_R0_line7638 - _veq_RT_line7638;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(9, 0, 9, c.T1, _veq_R0_line7638, _veq_RT_line7638);
            }
            else
            {
                uint _vsrl_rt_line7645 = c.T1;
                c.T4 = (uint)(((int)c.T1) >> (int)15);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(12, 9, 15, c.T4, _vsrl_rt_line7645);
                uint _vand_RT_line7649 = c.T1;
                c.T1 = c.T1 & 0x7FFFU;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(9, 9, (ushort)32767, c.T1, _vand_RT_line7649);
            }
            // Same split for z, with the high part in T5 and the low part in T2.
            if (((int)c.T2) < 0)
            {
                uint _veq_R0_line7656 = 0U;
                uint _veq_RT_line7656 = c.T2;
                c.T2 = _veq_R0_line7656 - _veq_RT_line7656;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(10, 0, 10, c.T2, _veq_R0_line7656, _veq_RT_line7656);
                uint _veq_rt_line7660 = c.T2;
                c.T5 = (uint)(((int)c.T2) >> (int)15);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(13, 10, 15, c.T5, _veq_rt_line7660);
                uint _veq_R0_line7663 = 0U;
                uint _veq_RT_line7663 = c.T5;
                c.T5 = _veq_R0_line7663 - _veq_RT_line7663;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(13, 0, 13, c.T5, _veq_R0_line7663, _veq_RT_line7663);
                uint _veq_RT_line7665 = c.T2;
                c.T2 = c.T2 & 0x7FFFU;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(10, 10, (ushort)32767, c.T2, _veq_RT_line7665);
                uint _veq_R0_line7668 = 0U;
                uint _veq_RT_line7668 = c.T2;
                c.T2 = _veq_R0_line7668 - _veq_RT_line7668;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(10, 0, 10, c.T2, _veq_R0_line7668, _veq_RT_line7668);
            }
            else
            {
                uint _vsrl_rt_line7675 = c.T2;
                c.T5 = (uint)(((int)c.T2) >> (int)15);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(13, 10, 15, c.T5, _vsrl_rt_line7675);
                uint _vand_RT_line7679 = c.T2;
                c.T2 = c.T2 & 0x7FFFU;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(10, 10, (ushort)32767, c.T2, _vand_RT_line7679);
            }
            // Pack high x into the lower half and high y into the upper half of data register 0;
            // high z goes alone to register 1. The high parts fit signed 16-bit fields only while
            // each sum stays within about ±2^30; beyond that, their upper bits are dropped here.
            uint _ORG_T3_3849_line7684 = c.T3;
            c.T3 = c.T3 & 0xFFFFU;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(11, 11, (ushort)65535, c.T3, _ORG_T3_3849_line7684);
            uint _ORG_T4_3898_line7688 = c.T4;
            c.T4 = c.T4 << (int)16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(12, 12, 16, c.T4, _ORG_T4_3898_line7688);
            uint _ORG_T3_3947_line7693 = c.T3;
            uint _ORG_T4_3948_line7693 = c.T4;
            c.T3 = _ORG_T3_3947_line7693 | _ORG_T4_3948_line7693;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(11, 11, 12, c.T3, _ORG_T3_3947_line7693, _ORG_T4_3948_line7693);
            Gte.Write(0, c.T3);
            if (Pgxp.CpuTracking) PgxpCpu.Mtc2(0, 11, c.T3);
            Gte.Write(1, c.T5);
            if (Pgxp.CpuTracking) PgxpCpu.Mtc2(1, 13, c.T5);
            // Multiply the high parts. This call passes 0 as its first argument, where the
            // low-part call passes 12. The later ×8 step restores the high part's weight, since
            // 2^15 / 2^12 = 8.
            Gte.MvmvaOp(0, false, 0, 0, 3);
            // Read the high-part results from data registers 25–27 now, before the second multiply
            // overwrites them.
            c.T3 = Gte.Read(25);
            if (Pgxp.CpuTracking) PgxpCpu.Mfc2(11, 25, c.T3);
            c.T4 = Gte.Read(26);
            if (Pgxp.CpuTracking) PgxpCpu.Mfc2(12, 26, c.T4);
            c.T5 = Gte.Read(27);
            if (Pgxp.CpuTracking) PgxpCpu.Mfc2(13, 27, c.T5);
            // Pack low x and low y the same way. The low parts are below 32768 in magnitude, so
            // they always fit signed 16-bit fields.
            uint _ORG_T0_3999_line7713 = c.T0;
            c.T0 = c.T0 & 0xFFFFU;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(8, 8, (ushort)65535, c.T0, _ORG_T0_3999_line7713);
            uint _ORG_T1_4036_line7715 = c.T1;
            c.T1 = c.T1 << (int)16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(9, 9, 16, c.T1, _ORG_T1_4036_line7715);
            uint _ORG_T0_4049_line7718 = c.T0;
            uint _ORG_T1_4050_line7718 = c.T1;
            c.T0 = _ORG_T0_4049_line7718 | _ORG_T1_4050_line7718;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(8, 8, 9, c.T0, _ORG_T0_4049_line7718, _ORG_T1_4050_line7718);
            Gte.Write(0, c.T0);
            if (Pgxp.CpuTracking) PgxpCpu.Mtc2(0, 8, c.T0);
            Gte.Write(1, c.T2);
            if (Pgxp.CpuTracking) PgxpCpu.Mtc2(1, 10, c.T2);
            // Multiply the low parts. Its results are read after the high results are scaled
            // below.
            Gte.MvmvaOp(12, false, 0, 0, 3);
            // Multiply the high x result by 8. A negative value is negated, shifted and negated
            // back, which gives the same two's-complement result as a direct shift: for example,
            // -5 becomes 5, then 40, then -40.
            if (((int)c.T3) < 0)
            {
                uint _veq_R0_line7730 = 0U;
                uint _veq_RT_line7730 = c.T3;
                c.T3 = _veq_R0_line7730 - _veq_RT_line7730;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(11, 0, 11, c.T3, _veq_R0_line7730, _veq_RT_line7730);
                uint _vhalf_RT_line7734 = c.T3;
                c.T3 = c.T3 << (int)3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(11, 11, 3, c.T3, _vhalf_RT_line7734);
                uint _veq_R0_line7738 = 0U;
                uint _veq_RT_line7738 = c.T3;
                c.T3 = _veq_R0_line7738 - _veq_RT_line7738;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(11, 0, 11, c.T3, _veq_R0_line7738, _veq_RT_line7738);
            }
            else
            {
                uint _vhalf_RT_line7746 = c.T3;
                c.T3 = c.T3 << (int)3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(11, 11, 3, c.T3, _vhalf_RT_line7746);
            }
            // Same ×8 scaling for the high y result.
            if (((int)c.T4) < 0)
            {
                uint _veq_R0_line7753 = 0U;
                uint _veq_RT_line7753 = c.T4;
                c.T4 = _veq_R0_line7753 - _veq_RT_line7753;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(12, 0, 12, c.T4, _veq_R0_line7753, _veq_RT_line7753);
                uint _vhalf_RT_line7757 = c.T4;
                c.T4 = c.T4 << (int)3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(12, 12, 3, c.T4, _vhalf_RT_line7757);
                uint _veq_R0_line7761 = 0U;
                uint _veq_RT_line7761 = c.T4;
                c.T4 = _veq_R0_line7761 - _veq_RT_line7761;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(12, 0, 12, c.T4, _veq_R0_line7761, _veq_RT_line7761);
            }
            else
            {
                uint _vhalf_RT_line7769 = c.T4;
                c.T4 = c.T4 << (int)3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(12, 12, 3, c.T4, _vhalf_RT_line7769);
            }
            // Same ×8 scaling for the high z result.
            if (((int)c.T5) < 0)
            {
                uint _veq_R0_line7776 = 0U;
                uint _veq_RT_line7776 = c.T5;
                c.T5 = _veq_R0_line7776 - _veq_RT_line7776;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(13, 0, 13, c.T5, _veq_R0_line7776, _veq_RT_line7776);
                uint _vhalf_RT_line7780 = c.T5;
                c.T5 = c.T5 << (int)3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(13, 13, 3, c.T5, _vhalf_RT_line7780);
                uint _veq_R0_line7784 = 0U;
                uint _veq_RT_line7784 = c.T5;
                c.T5 = _veq_R0_line7784 - _veq_RT_line7784;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(13, 0, 13, c.T5, _veq_R0_line7784, _veq_RT_line7784);
            }
            else
            {
                uint _vhalf_RT_line7792 = c.T5;
                c.T5 = c.T5 << (int)3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(13, 13, 3, c.T5, _vhalf_RT_line7792);
            }
            // Low-part results of the second multiply.
            c.T0 = Gte.Read(25);
            if (Pgxp.CpuTracking) PgxpCpu.Mfc2(8, 25, c.T0);
            c.T1 = Gte.Read(26);
            if (Pgxp.CpuTracking) PgxpCpu.Mfc2(9, 26, c.T1);
            c.T2 = Gte.Read(27);
            if (Pgxp.CpuTracking) PgxpCpu.Mfc2(10, 27, c.T2);
            // The flag register is read after the second multiply, not the first.
            c.V1 = Gte.ReadControl(31);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
            // Each axis result is the scaled high result plus the low result. For example, a high
            // result of 3 becomes 24, and adding a low result of 100 gives 124.
            uint _ORG_T0_4231_line7798 = c.T0;
            uint _ORG_T3_4239_line7798 = c.T3;
            c.T0 = _ORG_T0_4231_line7798 + _ORG_T3_4239_line7798;
            if (Pgxp.CpuTracking) PgxpCpu.Add(8, 8, 11, c.T0, _ORG_T0_4231_line7798, _ORG_T3_4239_line7798);
            uint _ORG_T1_4290_line7802 = c.T1;
            uint _ORG_T4_4298_line7803 = c.T4;
            c.T1 = _ORG_T1_4290_line7802 + _ORG_T4_4298_line7803;
            if (Pgxp.CpuTracking) PgxpCpu.Add(9, 9, 12, c.T1, _ORG_T1_4290_line7802, _ORG_T4_4298_line7803);
            uint _ORG_T2_4350_line7805 = c.T2;
            uint _ORG_T5_4358_line7806 = c.T5;
            c.T2 = _ORG_T2_4350_line7805 + _ORG_T5_4358_line7806;
            if (Pgxp.CpuTracking) PgxpCpu.Add(10, 10, 13, c.T2, _ORG_T2_4350_line7805, _ORG_T5_4358_line7806);
            // Store the transformed x, y and z as 32-bit words at A1, A1+4 and A1+8.
            psMem.WriteU32(c.A1, c.T0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.A1, c.T0);
            uint _vadd_RT_line7811 = c.A1 + 4U;
            psMem.WriteU32(_vadd_RT_line7811, c.T1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(9, _vadd_RT_line7811, c.T1);
            uint _vadd_RT_line7813 = c.A1 + 8U;
            psMem.WriteU32(_vadd_RT_line7813, c.T2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(10, _vadd_RT_line7813, c.T2);
            // Put back the translation saved at entry.
            Gte.WriteControl(5, c.T7);
            Gte.WriteControl(6, c.T8);
            Gte.WriteControl(7, c.T9);
            // Pass the flag word back through the pointer in A2.
            psMem.WriteU32(c.A2, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.A2, c.V1);
            // Return z divided by 4 by arithmetic shift, which rounds toward negative infinity.
            // For example, 4002 gives 1000 and -3 gives -1.
            c.V0 = c.T2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 10, c.V0);
            uint _ORG_V0_4433_line7824 = c.V0;
            c.V0 = (uint)(((int)c.V0) >> (int)2);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 2, c.V0, _ORG_V0_4433_line7824);
            return;
        }

        /// <summary>
        /// Adds the GTE translation to a vertex of signed halfwords (x, y, z at A0, A0+2 and A0+4)
        /// and runs one perspective transform. It writes data register 14 to A1, data register 8 to
        /// A2 and the flag register to A3, and returns data register 19 shifted right by 2 in V0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void TransRotPers(CpuContext c, IMemory m)
        {
            PSMemory psMem = (PSMemory)(object)m;
            ExecutionTrace.Enter(0x800FAB78);
            // Save the translation in T3–T5; it is restored before returning.
            c.T3 = Gte.ReadControl(5);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(11);
            c.T4 = Gte.ReadControl(6);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(12);
            c.T5 = Gte.ReadControl(7);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(13);
            // Zero the translation so Rtps does not add it a second time on top of the sum
            // computed by hand below.
            Gte.WriteControl(5, 0U);
            Gte.WriteControl(6, 0U);
            Gte.WriteControl(7, 0U);
            uint _ORG_A0__3433_line7591 = c.A0;
            // Each coordinate is sign-extended from 16 to 32 bits, so the translation is added at
            // full width.
            c.T0 = (uint)((short)psMem.ReadU16(_ORG_A0__3433_line7591));
            if (Pgxp.CpuTracking) PgxpCpu.Lh(8, _ORG_A0__3433_line7591, c.T0);
            uint _ORG_A0__3433_line7593 = c.A0 + 2U;
            c.T1 = (uint)((short)psMem.ReadU16(_ORG_A0__3433_line7593));
            if (Pgxp.CpuTracking) PgxpCpu.Lh(9, _ORG_A0__3433_line7593, c.T1);
            uint _ORG_A0__3433_line7597 = c.A0 + 4U;
            c.T2 = (uint)((short)psMem.ReadU16(_ORG_A0__3433_line7597));
            if (Pgxp.CpuTracking) PgxpCpu.Lh(10, _ORG_A0__3433_line7597, c.T2);
            uint _ORG_T0_3562_line7613 = c.T0;
            uint _ORG_T3_3569_line7613 = c.T3;
            c.T0 = _ORG_T0_3562_line7613 + _ORG_T3_3569_line7613;
            if (Pgxp.CpuTracking) PgxpCpu.Add(8, 8, 11, c.T0, _ORG_T0_3562_line7613, _ORG_T3_3569_line7613);
            uint _ORG_T1_3626_line7620 = c.T1;
            uint _ORG_T4_3633_line7620 = c.T4;
            c.T1 = _ORG_T1_3626_line7620 + _ORG_T4_3633_line7620;
            if (Pgxp.CpuTracking) PgxpCpu.Add(9, 9, 12, c.T1, _ORG_T1_3626_line7620, _ORG_T4_3633_line7620);
            uint _ORG_T2_3690_line7627 = c.T2;
            uint _ORG_T5_3697_line7627 = c.T5;
            c.T2 = _ORG_T2_3690_line7627 + _ORG_T5_3697_line7627;
            if (Pgxp.CpuTracking) PgxpCpu.Add(10, 10, 13, c.T2, _ORG_T2_3690_line7627, _ORG_T5_3697_line7627);
            // Only the low 16 bits of x and y are packed, so a translated x or y outside
            // -32768..32767 wraps. For example, a sum of 40000 enters the GTE as -25536.
            uint _ORG_T0_3754_line7637 = c.T0;
            c.T0 = c.T0 & 0xFFFFU;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(8, 8, (ushort)65535, c.T0, _ORG_T0_3754_line7637);
            uint _ORG_T1_3789_line7639 = c.T1;
            c.T1 = c.T1 << (int)16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(9, 9, 16, c.T1, _ORG_T1_3789_line7639);
            uint _ORG_T1_3800_line7642 = c.T1;
            uint _ORG_T0_3811_line7642 = c.T0;
            c.T1 = _ORG_T1_3800_line7642 | _ORG_T0_3811_line7642;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(9, 9, 8, c.T1, _ORG_T1_3800_line7642, _ORG_T0_3811_line7642);
            // Data register 0 holds y in its upper half and x in its lower half; data register 1
            // gets z.
            Gte.Write(0, c.T1);
            if (Pgxp.CpuTracking) PgxpCpu.Mtc2(0, 9, c.T1);
            Gte.Write(1, c.T2);
            if (Pgxp.CpuTracking) PgxpCpu.Mtc2(1, 10, c.T2);
            // Perspective transform with argument 12, the same value the low-part multiply above
            // passes.
            Gte.Rtps(12, false);
            // Store data register 14 to A1 and data register 8 to A2 as 32-bit words.
            uint _otmp_D2_swc2 = Gte.Read(14);
            psMem.WriteU32(c.A1, _otmp_D2_swc2);
            PgxpCpu.Swc2(14, c.A1, _otmp_D2_swc2);
            uint _otmp_D2_swc2_2 = Gte.Read(8);
            psMem.WriteU32(c.A2, _otmp_D2_swc2_2);
            PgxpCpu.Swc2(8, c.A2, _otmp_D2_swc2_2);
            // Read the flag register and data register 19 after the transform, before the
            // translation is put back.
            c.V1 = Gte.ReadControl(31);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
            c.V0 = Gte.Read(19);
            if (Pgxp.CpuTracking) PgxpCpu.Mfc2(2, 19, c.V0);
            // Restore the saved translation.
            Gte.WriteControl(5, c.T3);
            Gte.WriteControl(6, c.T4);
            Gte.WriteControl(7, c.T5);
            // Pass the flag word back through the pointer in A3.
            psMem.WriteU32(c.A3, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.A3, c.V1);
            // Return register 19's value divided by 4 by arithmetic shift, as
            // RotateTranslateVertices does with z.
            uint _ORG_V0_4034_line7657 = c.V0;
            c.V0 = (uint)(((int)c.V0) >> (int)2);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 2, c.V0, _ORG_V0_4034_line7657);
            return;
        }
    }
}
