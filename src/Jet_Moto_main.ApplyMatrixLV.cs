/*
 * Two routines drive the geometry coprocessor (Gte) through the shared CpuContext registers and
 * PSMemory. ApplyMatrixLV loads five words from A0 into Gte control registers 0–4. It then
 * multiplies them by three 32-bit elements at A1: each element is split into a high part and a
 * 15-bit low part, the multiply runs once per part, and the two results are recombined and stored
 * as three words at A2. ApplyRotMatrix writes no control registers, so it multiplies a vector from
 * A0 by whatever an earlier call such as ApplyMatrixLV left there, storing three words at A1. When
 * Pgxp.CpuTracking is on, both mirror each register change into PgxpCpu.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;
namespace Recompiled {
    public static partial class Jet_Moto_main {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ApplyMatrixLV(CpuContext c, IMemory m) {
            // The cast throws InvalidCastException if m is any other IMemory implementation.
            var mem = (PSMemory)m;
            // Tags entry into this routine in the execution trace with a fixed constant, before
            // any register or memory is touched.
            ExecutionTrace.Enter(0x800f8934);
            uint addr_27ADBC = c.A0;
            // A0 must point to five consecutive readable words (offsets 0 to 16). Each load is
            // mirrored to PgxpCpu under register numbers 8 to 12, the numbers of T0 to T4.
            c.T0 = mem.ReadU32(addr_27ADBC);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(8, addr_27ADBC, c.T0);
            uint addr_27ADC0 = c.A0 + 4;
            c.T1 = mem.ReadU32(addr_27ADC0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(9, addr_27ADC0, c.T1);
            uint addr_27ADC4 = c.A0 + 8;
            c.T2 = mem.ReadU32(addr_27ADC4);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(10, addr_27ADC4, c.T2);
            uint addr_27ADC8 = c.A0 + 12;
            c.T3 = mem.ReadU32(addr_27ADC8);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(11, addr_27ADC8, c.T3);
            uint addr_27ADCC = c.A0 + 16;
            c.T4 = mem.ReadU32(addr_27ADCC);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(12, addr_27ADCC, c.T4);
            // Control registers 0–4 now hold the five words in order. Both multiplies below pass
            // matrix selector 0 and use them, and ApplyRotMatrix depends on them staying set.
            Gte.WriteControl(0, c.T0);
            Gte.WriteControl(1, c.T1);
            Gte.WriteControl(2, c.T2);
            Gte.WriteControl(3, c.T3);
            Gte.WriteControl(4, c.T4);
            uint addr_27ADD0 = c.A1;
            // A1 points to three signed 32-bit elements, held in T0–T2 until the split below
            // replaces them with their low parts.
            c.T0 = mem.ReadU32(addr_27ADD0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(8, addr_27ADD0, c.T0);
            uint addr_27ADD4 = c.A1 + 4;
            c.T1 = mem.ReadU32(addr_27ADD4);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(9, addr_27ADD4, c.T1);
            uint addr_27ADD8 = c.A1 + 8;
            c.T2 = mem.ReadU32(addr_27ADD8);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(10, addr_27ADD8, c.T2);
            // sra $t3, $t0, 0xf
            if ((int)c.T0 >= 0) {
                uint _pgxp_prev_11 = c.T0; c.T3 = (uint)((int)c.T0 >> (15 & 0x1F)); if (Pgxp.CpuTracking) PgxpCpu.Sra(11, 8, 15, c.T3, _pgxp_prev_11);
                uint _pgxp_prev_36 = c.T0; c.T0 = c.T0 & 32767u; if (Pgxp.CpuTracking) PgxpCpu.Andi(8, 8, (ushort)32767, c.T0, _pgxp_prev_36);
            } else {
                // For negative x the split works on the magnitude and then negates both parts, so
                // l keeps the sign of x: -100000 becomes 100000, splits into 3 and 1696, and ends
                // as h = -3, l = -1696.
                uint _pgxp_prev_11 = c.T0; c.T3 = (uint)((int)c.T0 >> (15 & 0x1F)); if (Pgxp.CpuTracking) PgxpCpu.Sra(11, 8, 15, c.T3, _pgxp_prev_11);
                uint _pgxp_s23 = 0u; uint _pgxp_t23 = c.T0; c.T0 = _pgxp_s23 - _pgxp_t23; if (Pgxp.CpuTracking) PgxpCpu.Sub(8, 0, 8, c.T0, _pgxp_s23, _pgxp_t23);
                uint _pgxp_prev_26 = c.T0; c.T3 = (uint)((int)c.T0 >> (15 & 0x1F)); if (Pgxp.CpuTracking) PgxpCpu.Sra(11, 8, 15, c.T3, _pgxp_prev_26);
                uint _pgxp_prev_27 = c.T0; c.T0 = c.T0 & 32767u; if (Pgxp.CpuTracking) PgxpCpu.Andi(8, 8, (ushort)32767, c.T0, _pgxp_prev_27);
                uint _pgxp_s29 = 0u; uint _pgxp_t29 = c.T3; c.T3 = _pgxp_s29 - _pgxp_t29; if (Pgxp.CpuTracking) PgxpCpu.Sub(11, 0, 11, c.T3, _pgxp_s29, _pgxp_t29);
                uint _pgxp_s30 = 0u; uint _pgxp_t30 = c.T0; c.T0 = _pgxp_s30 - _pgxp_t30; if (Pgxp.CpuTracking) PgxpCpu.Sub(8, 0, 8, c.T0, _pgxp_s30, _pgxp_t30);
            }
            // Same split for the second element: T4 gets the high part and T1 the low part.
            if ((int)c.T1 >= 0) {
                uint _pgxp_prev_12 = c.T1; c.T4 = (uint)((int)c.T1 >> (15 & 0x1F)); if (Pgxp.CpuTracking) PgxpCpu.Sra(12, 9, 15, c.T4, _pgxp_prev_12);
                uint _pgxp_prev_50 = c.T1; c.T1 = c.T1 & 32767u; if (Pgxp.CpuTracking) PgxpCpu.Andi(9, 9, (ushort)32767, c.T1, _pgxp_prev_50);
            } else {
                uint _pgxp_prev_12 = c.T1; c.T4 = (uint)((int)c.T1 >> (15 & 0x1F)); if (Pgxp.CpuTracking) PgxpCpu.Sra(12, 9, 15, c.T4, _pgxp_prev_12);
                uint _pgxp_s37 = 0u; uint _pgxp_t37 = c.T1; c.T1 = _pgxp_s37 - _pgxp_t37; if (Pgxp.CpuTracking) PgxpCpu.Sub(9, 0, 9, c.T1, _pgxp_s37, _pgxp_t37);
                uint _pgxp_prev_40 = c.T1; c.T4 = (uint)((int)c.T1 >> (15 & 0x1F)); if (Pgxp.CpuTracking) PgxpCpu.Sra(12, 9, 15, c.T4, _pgxp_prev_40);
                uint _pgxp_prev_41 = c.T1; c.T1 = c.T1 & 32767u; if (Pgxp.CpuTracking) PgxpCpu.Andi(9, 9, (ushort)32767, c.T1, _pgxp_prev_41);
                uint _pgxp_s43 = 0u; uint _pgxp_t43 = c.T4; c.T4 = _pgxp_s43 - _pgxp_t43; if (Pgxp.CpuTracking) PgxpCpu.Sub(12, 0, 12, c.T4, _pgxp_s43, _pgxp_t43);
                uint _pgxp_s44 = 0u; uint _pgxp_t44 = c.T1; c.T1 = _pgxp_s44 - _pgxp_t44; if (Pgxp.CpuTracking) PgxpCpu.Sub(9, 0, 9, c.T1, _pgxp_s44, _pgxp_t44);
            }
            // Third element: T5 gets the high part and T2 the low part.
            if ((int)c.T2 >= 0) {
                uint _pgxp_prev_13 = c.T2; c.T5 = (uint)((int)c.T2 >> (15 & 0x1F)); if (Pgxp.CpuTracking) PgxpCpu.Sra(13, 10, 15, c.T5, _pgxp_prev_13);
                uint _pgxp_prev_64 = c.T2; c.T2 = c.T2 & 32767u; if (Pgxp.CpuTracking) PgxpCpu.Andi(10, 10, (ushort)32767, c.T2, _pgxp_prev_64);
            } else {
                uint _pgxp_prev_13 = c.T2; c.T5 = (uint)((int)c.T2 >> (15 & 0x1F)); if (Pgxp.CpuTracking) PgxpCpu.Sra(13, 10, 15, c.T5, _pgxp_prev_13);
                uint _pgxp_s51 = 0u; uint _pgxp_t51 = c.T2; c.T2 = _pgxp_s51 - _pgxp_t51; if (Pgxp.CpuTracking) PgxpCpu.Sub(10, 0, 10, c.T2, _pgxp_s51, _pgxp_t51);
                uint _pgxp_prev_54 = c.T2; c.T5 = (uint)((int)c.T2 >> (15 & 0x1F)); if (Pgxp.CpuTracking) PgxpCpu.Sra(13, 10, 15, c.T5, _pgxp_prev_54);
                uint _pgxp_prev_55 = c.T2; c.T2 = c.T2 & 32767u; if (Pgxp.CpuTracking) PgxpCpu.Andi(10, 10, (ushort)32767, c.T2, _pgxp_prev_55);
                uint _pgxp_s57 = 0u; uint _pgxp_t57 = c.T5; c.T5 = _pgxp_s57 - _pgxp_t57; if (Pgxp.CpuTracking) PgxpCpu.Sub(13, 0, 13, c.T5, _pgxp_s57, _pgxp_t57);
                uint _pgxp_s58 = 0u; uint _pgxp_t58 = c.T2; c.T2 = _pgxp_s58 - _pgxp_t58; if (Pgxp.CpuTracking) PgxpCpu.Sub(10, 0, 10, c.T2, _pgxp_s58, _pgxp_t58);
            }
            // The high parts go into data registers 9–11, which the multiply takes as its input
            // vector when its fourth argument is 3.
            Gte.Write(9, c.T3); if (Pgxp.CpuTracking) PgxpCpu.Mtc2(9, 11, c.T3);
            Gte.Write(10, c.T4); if (Pgxp.CpuTracking) PgxpCpu.Mtc2(10, 12, c.T4);
            Gte.Write(11, c.T5); if (Pgxp.CpuTracking) PgxpCpu.Mtc2(11, 13, c.T5);
            // First multiply, with first argument 0, on the high parts; its three results land in
            // data registers 25–27.
            Gte.MvmvaOp(0, false,  0,  3,  3 );
            // These must be read out before the second multiply, which writes the same registers
            // 25–27.
            c.T3 = Gte.Read(25); if (Pgxp.CpuTracking) PgxpCpu.Mfc2(11, 25, c.T3);
            c.T4 = Gte.Read(26); if (Pgxp.CpuTracking) PgxpCpu.Mfc2(12, 26, c.T4);
            c.T5 = Gte.Read(27); if (Pgxp.CpuTracking) PgxpCpu.Mfc2(13, 27, c.T5);
            // The low parts now feed the same matrix.
            Gte.Write(9, c.T0); if (Pgxp.CpuTracking) PgxpCpu.Mtc2(9, 8, c.T0);
            Gte.Write(10, c.T1); if (Pgxp.CpuTracking) PgxpCpu.Mtc2(10, 9, c.T1);
            Gte.Write(11, c.T2); if (Pgxp.CpuTracking) PgxpCpu.Mtc2(11, 10, c.T2);
            // Second multiply, with first argument 12. Its results stay in registers 25–27 until
            // they are read after the scaling below, so no coprocessor call may come in between.
            Gte.MvmvaOp(12, false,  0,  3,  3 );
            // Each high-part product is multiplied by 8 with a left shift by 3. h counted units of
            // 32768 and the low pass used argument 12, and 32768 / 4096 = 8, so this puts both
            // products on one scale. Negative values are negated, shifted and negated back: -5
            // becomes 5, then 40, then -40.
            if ((int)c.T3 < 0) {
                uint _pgxp_s113 = 0u; uint _pgxp_t113 = c.T3; c.T3 = _pgxp_s113 - _pgxp_t113; if (Pgxp.CpuTracking) PgxpCpu.Sub(11, 0, 11, c.T3, _pgxp_s113, _pgxp_t113);
                uint _pgxp_prev_114 = c.T3; c.T3 = c.T3 << (3 & 0x1F); if (Pgxp.CpuTracking) PgxpCpu.Sll(11, 11, 3, c.T3, _pgxp_prev_114);
                uint _pgxp_s115 = 0u; uint _pgxp_t115 = c.T3; c.T3 = _pgxp_s115 - _pgxp_t115; if (Pgxp.CpuTracking) PgxpCpu.Sub(11, 0, 11, c.T3, _pgxp_s115, _pgxp_t115);
            } else {
                uint _pgxp_prev_135 = c.T3; c.T3 = c.T3 << (3 & 0x1F); if (Pgxp.CpuTracking) PgxpCpu.Sll(11, 11, 3, c.T3, _pgxp_prev_135);
            }
            if ((int)c.T4 < 0) {
                uint _pgxp_s116 = 0u; uint _pgxp_t116 = c.T4; c.T4 = _pgxp_s116 - _pgxp_t116; if (Pgxp.CpuTracking) PgxpCpu.Sub(12, 0, 12, c.T4, _pgxp_s116, _pgxp_t116);
                uint _pgxp_prev_117 = c.T4; c.T4 = c.T4 << (3 & 0x1F); if (Pgxp.CpuTracking) PgxpCpu.Sll(12, 12, 3, c.T4, _pgxp_prev_117);
                uint _pgxp_s118 = 0u; uint _pgxp_t118 = c.T4; c.T4 = _pgxp_s118 - _pgxp_t118; if (Pgxp.CpuTracking) PgxpCpu.Sub(12, 0, 12, c.T4, _pgxp_s118, _pgxp_t118);
            } else {
                uint _pgxp_prev_139 = c.T4; c.T4 = c.T4 << (3 & 0x1F); if (Pgxp.CpuTracking) PgxpCpu.Sll(12, 12, 3, c.T4, _pgxp_prev_139);
            }
            if ((int)c.T5 < 0) {
                uint _pgxp_s119 = 0u; uint _pgxp_t119 = c.T5; c.T5 = _pgxp_s119 - _pgxp_t119; if (Pgxp.CpuTracking) PgxpCpu.Sub(13, 0, 13, c.T5, _pgxp_s119, _pgxp_t119);
                uint _pgxp_prev_120 = c.T5; c.T5 = c.T5 << (3 & 0x1F); if (Pgxp.CpuTracking) PgxpCpu.Sll(13, 13, 3, c.T5, _pgxp_prev_120);
                uint _pgxp_s121 = 0u; uint _pgxp_t121 = c.T5; c.T5 = _pgxp_s121 - _pgxp_t121; if (Pgxp.CpuTracking) PgxpCpu.Sub(13, 0, 13, c.T5, _pgxp_s121, _pgxp_t121);
            } else {
                uint _pgxp_prev_123 = c.T5; c.T5 = c.T5 << (3 & 0x1F); if (Pgxp.CpuTracking) PgxpCpu.Sll(13, 13, 3, c.T5, _pgxp_prev_123);
            }
            // Low-part products from the second multiply.
            c.T0 = Gte.Read(25); if (Pgxp.CpuTracking) PgxpCpu.Mfc2(8, 25, c.T0);
            c.T1 = Gte.Read(26); if (Pgxp.CpuTracking) PgxpCpu.Mfc2(9, 26, c.T1);
            c.T2 = Gte.Read(27); if (Pgxp.CpuTracking) PgxpCpu.Mfc2(10, 27, c.T2);
            // Each output row is the scaled high product plus the low product. The uint addition
            // wraps on overflow without any check.
            uint _pgxp_s145 = c.T0; uint _pgxp_t145 = c.T3; c.T0 = _pgxp_s145 + _pgxp_t145; if (Pgxp.CpuTracking) PgxpCpu.Add(8, 8, 11, c.T0, _pgxp_s145, _pgxp_t145);
            uint _pgxp_s146 = c.T1; uint _pgxp_t146 = c.T4; c.T1 = _pgxp_s146 + _pgxp_t146; if (Pgxp.CpuTracking) PgxpCpu.Add(9, 9, 12, c.T1, _pgxp_s146, _pgxp_t146);
            uint _pgxp_s147 = c.T2; uint _pgxp_t147 = c.T5; c.T2 = _pgxp_s147 + _pgxp_t147; if (Pgxp.CpuTracking) PgxpCpu.Add(10, 10, 13, c.T2, _pgxp_s147, _pgxp_t147);
            uint addr_27AE14 = c.A2;
            // A2 must point to three writable words, written in row order at offsets 0, 4 and 8.
            // A2 may overlap A0 or A1, because every input was loaded before these stores.
            mem.WriteU32(addr_27AE14, c.T0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(8, addr_27AE14, c.T0);
            uint addr_27AE18 = c.A2 + 4;
            mem.WriteU32(addr_27AE18, c.T1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(9, addr_27AE18, c.T1);
            uint addr_27AE1C = c.A2 + 8;
            mem.WriteU32(addr_27AE1C, c.T2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(10, addr_27AE1C, c.T2);
            // move   $v0 $a2
            c.V0 = c.A2; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 6, c.V0);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ApplyRotMatrix(CpuContext c, IMemory m) {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x800f8a94);
            // A0 points to the input vector; its two words go into data registers 0 and 1.
            uint addr_27ADE0 = c.A0;
            c.T0 = mem.ReadU32(addr_27ADE0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(8, addr_27ADE0, c.T0);
            uint addr_27ADE4 = c.A0 + 4;
            c.T1 = mem.ReadU32(addr_27ADE4);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(9, addr_27ADE4, c.T1);
            Gte.Write(0, c.T0); if (Pgxp.CpuTracking) PgxpCpu.Mtc2(0, 8, c.T0);
            Gte.Write(1, c.T1); if (Pgxp.CpuTracking) PgxpCpu.Mtc2(1, 9, c.T1);
            // This multiply uses first argument 12, matrix selector 0 and fourth argument 0, so it
            // takes the vector from data registers 0–1 instead of 9–11. No control register is
            // written here, so the matrix is whatever an earlier call left in registers 0–4.
            Gte.MvmvaOp(12, false,  0,  0,  3 );
            // Results come from data registers 9–11 and are stored as three words at A1, offsets
            // 0, 4 and 8, which must be writable.
            uint gte_src_s0 = Gte.Read(9);
            mem.WriteU32(c.A1, gte_src_s0);
            PgxpCpu.Swc2(9, c.A1, gte_src_s0);
            uint gte_src_s1 = Gte.Read(10);
            mem.WriteU32(c.A1 + 4, gte_src_s1);
            PgxpCpu.Swc2(10, c.A1 + 4, gte_src_s1);
            uint gte_src_s2 = Gte.Read(11);
            mem.WriteU32(c.A1 + 8, gte_src_s2);
            PgxpCpu.Swc2(11, c.A1 + 8, gte_src_s2);
            // move   $v0 $a2
            c.V0 = c.A2; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 6, c.V0);
        }
    }
}
