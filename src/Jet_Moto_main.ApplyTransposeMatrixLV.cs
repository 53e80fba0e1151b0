using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using static RecompOne.Runtime.Gte;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Reads a 3×3 matrix of 16-bit values at A0 and a 3-word vector at A1, writes the vector times
    /// the transpose of that matrix to A2, and returns A2 in V0. It leaves the coprocessor's
    /// rotation matrix set to that transpose and overwrites T0–T5.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ApplyTransposeMatrixLV(CpuContext c, IMemory m) {
        // Throws InvalidCastException if the memory passed in is not PSMemory.
        var psm = (PSMemory)m;
        ExecutionTrace.Enter(0x800FACD0U); // ApplyTransposeMatrixLV
        // The nine elements are packed two per control word in transposed order: offsets (0,6),
        // (C,2), (8,E), (4,A), then 0x10. The element at the larger offset of each pair goes in
        // the upper half.
        c.V0 = unchecked((uint)(short)psm.ReadU16(c.A0 + 0x6)); // lh $v0, 0x6($a0)
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.A0 + 0x6, c.V0); // lh $v0
        c.T0 = unchecked((uint)(short)psm.ReadU16(c.A0)); // lh $t0, 0x0($a0)
        if (Pgxp.CpuTracking) PgxpCpu.Lh(8, c.A0, c.T0); // lh $t0
        // Each tracking call needs the register's value from before the operation, so the old
        // value is saved before every assignment. Keep each save, operation and tracking call
        // together.
        uint _t60 = c.V0;
        c.V0 = unchecked(c.V0 << 16); // sll $v0, $v0, 16
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, _t60); // sll $v0
        uint _t61 = c.T0;
        // lh sign-extends, so a negative element would fill the upper half with ones and corrupt
        // its partner unless masked here.
        c.T0 = unchecked(c.T0 & 0xFFFF); // andi $t0, $t0, 65535
        if (Pgxp.CpuTracking) PgxpCpu.Andi(8, 8, 65535, c.T0, _t61); // andi $t0
        uint _t62 = c.T0;
        uint _t63 = c.V0;
        c.T0 = unchecked(_t62 | _t63); // or $t0, $t0, $v0
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(8, 8, 2, c.T0, _t62, _t63); // or $t0
        c.V0 = unchecked((uint)(short)psm.ReadU16(c.A0 + 0x2)); // lh $v0, 0x2($a0)
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.A0 + 0x2, c.V0); // lh $v0
        c.T1 = unchecked((uint)(short)psm.ReadU16(c.A0 + 0xC)); // lh $t1, 0xc($a0)
        if (Pgxp.CpuTracking) PgxpCpu.Lh(9, c.A0 + 0xC, c.T1); // lh $t1
        uint _t64 = c.V0;
        c.V0 = unchecked(c.V0 << 16); // sll $v0, $v0, 16
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, _t64); // sll $v0
        uint _t65 = c.T1;
        c.T1 = unchecked(c.T1 & 0xFFFF); // andi $t1, $t1, 65535
        if (Pgxp.CpuTracking) PgxpCpu.Andi(9, 9, 65535, c.T1, _t65); // andi $t1
        uint _t66 = c.T1;
        uint _t67 = c.V0;
        c.T1 = unchecked(_t66 | _t67); // or $t1, $t1, $v0
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(9, 9, 2, c.T1, _t66, _t67); // or $t1
        c.V0 = unchecked((uint)(short)psm.ReadU16(c.A0 + 0xE)); // lh $v0, 0xe($a0)
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.A0 + 0xE, c.V0); // lh $v0
        c.T2 = unchecked((uint)(short)psm.ReadU16(c.A0 + 0x8)); // lh $t2, 0x8($a0)
        if (Pgxp.CpuTracking) PgxpCpu.Lh(10, c.A0 + 0x8, c.T2); // lh $t2
        uint _t68 = c.V0;
        c.V0 = unchecked(c.V0 << 16); // sll $v0, $v0, 16
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, _t68); // sll $v0
        uint _t69 = c.T2;
        c.T2 = unchecked(c.T2 & 0xFFFF); // andi $t2, $t2, 65535
        if (Pgxp.CpuTracking) PgxpCpu.Andi(10, 10, 65535, c.T2, _t69); // andi $t2
        uint _t70 = c.T2;
        uint _t71 = c.V0;
        c.T2 = unchecked(_t70 | _t71); // or $t2, $t2, $v0
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(10, 10, 2, c.T2, _t70, _t71); // or $t2
        c.V0 = unchecked((uint)(short)psm.ReadU16(c.A0 + 0xA)); // lh $v0, 0xa($a0)
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.A0 + 0xA, c.V0); // lh $v0
        c.T3 = unchecked((uint)(short)psm.ReadU16(c.A0 + 0x4)); // lh $t3, 0x4($a0)
        if (Pgxp.CpuTracking) PgxpCpu.Lh(11, c.A0 + 0x4, c.T3); // lh $t3
        uint _t72 = c.V0;
        c.V0 = unchecked(c.V0 << 16); // sll $v0, $v0, 16
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, _t72); // sll $v0
        uint _t73 = c.T3;
        c.T3 = unchecked(c.T3 & 0xFFFF); // andi $t3, $t3, 65535
        if (Pgxp.CpuTracking) PgxpCpu.Andi(11, 11, 65535, c.T3, _t73); // andi $t3
        uint _t74 = c.T3;
        uint _t75 = c.V0;
        c.T3 = unchecked(_t74 | _t75); // or $t3, $t3, $v0
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(11, 11, 2, c.T3, _t74, _t75); // or $t3
        // Only the low half of this word is the ninth element; the upper half is whatever sits at
        // 0x12.
        c.T4 = psm.ReadU32(c.A0 + 0x10); // lw $t4, 0x10($a0)
        if (Pgxp.CpuTracking) PgxpCpu.Lw(12, c.A0 + 0x10, c.T4); // lw $t4
        WriteControl(0, c.T0); // ctc2 $t0, $0
        WriteControl(1, c.T1); // ctc2 $t1, $1
        WriteControl(2, c.T2); // ctc2 $t2, $2
        WriteControl(3, c.T3); // ctc2 $t3, $3
        WriteControl(4, c.T4); // ctc2 $t4, $4
        // All three input words are read before anything is written, so the output at A2 may
        // overlap the input at A1.
        c.T0 = psm.ReadU32(c.A1); // lw $t0, 0x0($a1)
        if (Pgxp.CpuTracking) PgxpCpu.Lw(8, c.A1, c.T0); // lw $t0
        c.T1 = psm.ReadU32(c.A1 + 0x4); // lw $t1, 0x4($a1)
        if (Pgxp.CpuTracking) PgxpCpu.Lw(9, c.A1 + 0x4, c.T1); // lw $t1
        c.T2 = psm.ReadU32(c.A1 + 0x8); // lw $t2, 0x8($a1)
        if (Pgxp.CpuTracking) PgxpCpu.Lw(10, c.A1 + 0x8, c.T2); // lw $t2
        // Splits each component x into hi = x >> 15 and lo, with x = hi*32768 + lo and lo carrying
        // x's sign. For example, 40000 gives hi 1, lo 7232, and -40000 gives hi -1, lo -7232. The
        // negative path works on the magnitude and then negates both parts.
        if (unchecked((int)c.T0) >= 0) {
            uint _t1 = c.T0;
            c.T3 = unchecked((uint)(((int)c.T0) >> 15)); // sra $t3, $t0, 15
            if (Pgxp.CpuTracking) PgxpCpu.Sra(11, 8, 15, c.T3, _t1); // sra $t3
            uint _t50 = c.T0;
            c.T0 = unchecked(c.T0 & 0x7FFF); // andi $t0, $t0, 32767
            if (Pgxp.CpuTracking) PgxpCpu.Andi(8, 8, 32767, c.T0, _t50); // andi $t0
        }
else {
            uint _t51 = c.T0;
            c.T3 = unchecked((uint)(((int)c.T0) >> 15)); // sra $t3, $t0, 15
            if (Pgxp.CpuTracking) PgxpCpu.Sra(11, 8, 15, c.T3, _t51); // sra $t3
            uint _t2 = c.T0;
            c.T0 = unchecked(0 - _t2); // subu $t0, $0, $t0
            if (Pgxp.CpuTracking) PgxpCpu.Sub(8, 0, 8, c.T0, 0, _t2); // subu $t0
            uint _t3 = c.T0;
            c.T3 = unchecked((uint)(((int)c.T0) >> 15)); // sra $t3, $t0, 15
            if (Pgxp.CpuTracking) PgxpCpu.Sra(11, 8, 15, c.T3, _t3); // sra $t3
            uint _t4 = c.T0;
            c.T0 = unchecked(c.T0 & 0x7FFF); // andi $t0, $t0, 32767
            if (Pgxp.CpuTracking) PgxpCpu.Andi(8, 8, 32767, c.T0, _t4); // andi $t0
            uint _t5 = c.T3;
            c.T3 = unchecked(0 - _t5); // subu $t3, $0, $t3
            if (Pgxp.CpuTracking) PgxpCpu.Sub(11, 0, 11, c.T3, 0, _t5); // subu $t3
            uint _t6 = c.T0;
            c.T0 = unchecked(0 - _t6); // subu $t0, $0, $t0
            if (Pgxp.CpuTracking) PgxpCpu.Sub(8, 0, 8, c.T0, 0, _t6); // subu $t0
        }
        if (unchecked((int)c.T1) >= 0) {
            uint _t7 = c.T1;
            c.T4 = unchecked((uint)(((int)c.T1) >> 15)); // sra $t4, $t1, 15
            if (Pgxp.CpuTracking) PgxpCpu.Sra(12, 9, 15, c.T4, _t7); // sra $t4
            uint _t52 = c.T1;
            c.T1 = unchecked(c.T1 & 0x7FFF); // andi $t1, $t1, 32767
            if (Pgxp.CpuTracking) PgxpCpu.Andi(9, 9, 32767, c.T1, _t52); // andi $t1
        }
else {
            uint _t53 = c.T1;
            c.T4 = unchecked((uint)(((int)c.T1) >> 15)); // sra $t4, $t1, 15
            if (Pgxp.CpuTracking) PgxpCpu.Sra(12, 9, 15, c.T4, _t53); // sra $t4
            uint _t8 = c.T1;
            c.T1 = unchecked(0 - _t8); // subu $t1, $0, $t1
            if (Pgxp.CpuTracking) PgxpCpu.Sub(9, 0, 9, c.T1, 0, _t8); // subu $t1
            uint _t9 = c.T1;
            c.T4 = unchecked((uint)(((int)c.T1) >> 15)); // sra $t4, $t1, 15
            if (Pgxp.CpuTracking) PgxpCpu.Sra(12, 9, 15, c.T4, _t9); // sra $t4
            uint _t10 = c.T1;
            c.T1 = unchecked(c.T1 & 0x7FFF); // andi $t1, $t1, 32767
            if (Pgxp.CpuTracking) PgxpCpu.Andi(9, 9, 32767, c.T1, _t10); // andi $t1
            uint _t11 = c.T4;
            c.T4 = unchecked(0 - _t11); // subu $t4, $0, $t4
            if (Pgxp.CpuTracking) PgxpCpu.Sub(12, 0, 12, c.T4, 0, _t11); // subu $t4
            uint _t12 = c.T1;
            c.T1 = unchecked(0 - _t12); // subu $t1, $0, $t1
            if (Pgxp.CpuTracking) PgxpCpu.Sub(9, 0, 9, c.T1, 0, _t12); // subu $t1
        }
        if (unchecked((int)c.T2) >= 0) {
            uint _t13 = c.T2;
            c.T5 = unchecked((uint)(((int)c.T2) >> 15)); // sra $t5, $t2, 15
            if (Pgxp.CpuTracking) PgxpCpu.Sra(13, 10, 15, c.T5, _t13); // sra $t5
            uint _t54 = c.T2;
            c.T2 = unchecked(c.T2 & 0x7FFF); // andi $t2, $t2, 32767
            if (Pgxp.CpuTracking) PgxpCpu.Andi(10, 10, 32767, c.T2, _t54); // andi $t2
        }
else {
            uint _t55 = c.T2;
            c.T5 = unchecked((uint)(((int)c.T2) >> 15)); // sra $t5, $t2, 15
            if (Pgxp.CpuTracking) PgxpCpu.Sra(13, 10, 15, c.T5, _t55); // sra $t5
            uint _t14 = c.T2;
            c.T2 = unchecked(0 - _t14); // subu $t2, $0, $t2
            if (Pgxp.CpuTracking) PgxpCpu.Sub(10, 0, 10, c.T2, 0, _t14); // subu $t2
            uint _t15 = c.T2;
            c.T5 = unchecked((uint)(((int)c.T2) >> 15)); // sra $t5, $t2, 15
            if (Pgxp.CpuTracking) PgxpCpu.Sra(13, 10, 15, c.T5, _t15); // sra $t5
            uint _t16 = c.T2;
            c.T2 = unchecked(c.T2 & 0x7FFF); // andi $t2, $t2, 32767
            if (Pgxp.CpuTracking) PgxpCpu.Andi(10, 10, 32767, c.T2, _t16); // andi $t2
            uint _t17 = c.T5;
            c.T5 = unchecked(0 - _t17); // subu $t5, $0, $t5
            if (Pgxp.CpuTracking) PgxpCpu.Sub(13, 0, 13, c.T5, 0, _t17); // subu $t5
            uint _t18 = c.T2;
            c.T2 = unchecked(0 - _t18); // subu $t2, $0, $t2
            if (Pgxp.CpuTracking) PgxpCpu.Sub(10, 0, 10, c.T2, 0, _t18); // subu $t2
        }
        // Packs hi(x) into the low half and hi(y) into the high half of one input word. Only 16
        // bits of each high part survive, so components must stay within about ±2^30.
        uint _t19 = c.T3;
        c.T3 = unchecked(c.T3 & 0xFFFF); // andi $t3, $t3, 65535
        if (Pgxp.CpuTracking) PgxpCpu.Andi(11, 11, 65535, c.T3, _t19); // andi $t3
        uint _t20 = c.T4;
        c.T4 = unchecked(c.T4 << 16); // sll $t4, $t4, 16
        if (Pgxp.CpuTracking) PgxpCpu.Sll(12, 12, 16, c.T4, _t20); // sll $t4
        uint _t21 = c.T3;
        uint _t22 = c.T4;
        c.T3 = unchecked(_t21 | _t22); // or $t3, $t3, $t4
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(11, 11, 12, c.T3, _t21, _t22); // or $t3
        Write(0, c.T3); // mtc2 $t3, $0
        if (Pgxp.CpuTracking) PgxpCpu.Mtc2(0, 11, c.T3); // mtc2 $t3
        Write(1, c.T5); // mtc2 $t5, $1
        if (Pgxp.CpuTracking) PgxpCpu.Mtc2(1, 13, c.T5); // mtc2 $t5
        // Multiplies the high parts first, with results unshifted.
        MvmvaOp(0, false, 0, 0, 3);
        // Take these results now; the next multiply overwrites registers 25–27.
        c.T3 = Read(25); // mfc2 $t3, $25
        if (Pgxp.CpuTracking) PgxpCpu.Mfc2(11, 25, c.T3); // mfc2 $t3
        c.T4 = Read(26); // mfc2 $t4, $26
        if (Pgxp.CpuTracking) PgxpCpu.Mfc2(12, 26, c.T4); // mfc2 $t4
        c.T5 = Read(27); // mfc2 $t5, $27
        if (Pgxp.CpuTracking) PgxpCpu.Mfc2(13, 27, c.T5); // mfc2 $t5
        // Without this mask, a negative lo(x) would be sign-extended over lo(y).
        uint _t23 = c.T0;
        c.T0 = unchecked(c.T0 & 0xFFFF); // andi $t0, $t0, 65535
        if (Pgxp.CpuTracking) PgxpCpu.Andi(8, 8, 65535, c.T0, _t23); // andi $t0
        uint _t24 = c.T1;
        c.T1 = unchecked(c.T1 << 16); // sll $t1, $t1, 16
        if (Pgxp.CpuTracking) PgxpCpu.Sll(9, 9, 16, c.T1, _t24); // sll $t1
        uint _t25 = c.T0;
        uint _t26 = c.T1;
        c.T0 = unchecked(_t25 | _t26); // or $t0, $t0, $t1
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(8, 8, 9, c.T0, _t25, _t26); // or $t0
        Write(0, c.T0); // mtc2 $t0, $0
        if (Pgxp.CpuTracking) PgxpCpu.Mtc2(0, 8, c.T0); // mtc2 $t0
        Write(1, c.T2); // mtc2 $t2, $1
        if (Pgxp.CpuTracking) PgxpCpu.Mtc2(1, 10, c.T2); // mtc2 $t2
        // The low parts are multiplied with the fixed-point fraction dropped (shift 12). The high
        // parts were worth 32768 each, and hi*32768*M/4096 = hi*M*8, which is why their results
        // are multiplied by 8 below.
        MvmvaOp(12, false, 0, 0, 3);
        // Both branches give value*8 (e.g. -5 becomes -40).
        if (unchecked((int)c.T3) < 0) {
            uint _t36 = c.T3;
            c.T3 = unchecked(0 - _t36); // subu $t3, $0, $t3
            if (Pgxp.CpuTracking) PgxpCpu.Sub(11, 0, 11, c.T3, 0, _t36); // subu $t3
            uint _t37 = c.T3;
            c.T3 = unchecked(c.T3 << 3); // sll $t3, $t3, 3
            if (Pgxp.CpuTracking) PgxpCpu.Sll(11, 11, 3, c.T3, _t37); // sll $t3
            uint _t38 = c.T3;
            c.T3 = unchecked(0 - _t38); // subu $t3, $0, $t3
            if (Pgxp.CpuTracking) PgxpCpu.Sub(11, 0, 11, c.T3, 0, _t38); // subu $t3
        }
else {
            uint _t39 = c.T3;
            c.T3 = unchecked(c.T3 << 3); // sll $t3, $t3, 3
            if (Pgxp.CpuTracking) PgxpCpu.Sll(11, 11, 3, c.T3, _t39); // sll $t3
        }
        if (unchecked((int)c.T4) < 0) {
            uint _t33 = c.T4;
            c.T4 = unchecked(0 - _t33); // subu $t4, $0, $t4
            if (Pgxp.CpuTracking) PgxpCpu.Sub(12, 0, 12, c.T4, 0, _t33); // subu $t4
            uint _t34 = c.T4;
            c.T4 = unchecked(c.T4 << 3); // sll $t4, $t4, 3
            if (Pgxp.CpuTracking) PgxpCpu.Sll(12, 12, 3, c.T4, _t34); // sll $t4
            uint _t35 = c.T4;
            c.T4 = unchecked(0 - _t35); // subu $t4, $0, $t4
            if (Pgxp.CpuTracking) PgxpCpu.Sub(12, 0, 12, c.T4, 0, _t35); // subu $t4
        }
else {
            uint _t40 = c.T4;
            c.T4 = unchecked(c.T4 << 3); // sll $t4, $t4, 3
            if (Pgxp.CpuTracking) PgxpCpu.Sll(12, 12, 3, c.T4, _t40); // sll $t4
        }
        if (unchecked((int)c.T5) < 0) {
            uint _t30 = c.T5;
            c.T5 = unchecked(0 - _t30); // subu $t5, $0, $t5
            if (Pgxp.CpuTracking) PgxpCpu.Sub(13, 0, 13, c.T5, 0, _t30); // subu $t5
            uint _t31 = c.T5;
            c.T5 = unchecked(c.T5 << 3); // sll $t5, $t5, 3
            if (Pgxp.CpuTracking) PgxpCpu.Sll(13, 13, 3, c.T5, _t31); // sll $t5
            uint _t32 = c.T5;
            c.T5 = unchecked(0 - _t32); // subu $t5, $0, $t5
            if (Pgxp.CpuTracking) PgxpCpu.Sub(13, 0, 13, c.T5, 0, _t32); // subu $t5
        }
else {
            uint _t41 = c.T5;
            c.T5 = unchecked(c.T5 << 3); // sll $t5, $t5, 3
            if (Pgxp.CpuTracking) PgxpCpu.Sll(13, 13, 3, c.T5, _t41); // sll $t5
        }
        // Results of the low-part multiply.
        c.T0 = Read(25); // mfc2 $t0, $25
        if (Pgxp.CpuTracking) PgxpCpu.Mfc2(8, 25, c.T0); // mfc2 $t0
        c.T1 = Read(26); // mfc2 $t1, $26
        if (Pgxp.CpuTracking) PgxpCpu.Mfc2(9, 26, c.T1); // mfc2 $t1
        c.T2 = Read(27); // mfc2 $t2, $27
        if (Pgxp.CpuTracking) PgxpCpu.Mfc2(10, 27, c.T2); // mfc2 $t2
        // Sums the two passes into x*M/4096. For x = 40000 and an element of 4096: the high pass
        // gives 4096*8 = 32768, the low pass gives 7232, and the total is 40000. A sum past 32
        // bits wraps silently.
        uint _t44 = c.T0;
        uint _t45 = c.T3;
        c.T0 = unchecked(_t44 + _t45); // addu $t0, $t0, $t3
        if (Pgxp.CpuTracking) PgxpCpu.Add(8, 8, 11, c.T0, _t44, _t45); // addu $t0
        uint _t46 = c.T1;
        uint _t47 = c.T4;
        c.T1 = unchecked(_t46 + _t47); // addu $t1, $t1, $t4
        if (Pgxp.CpuTracking) PgxpCpu.Add(9, 9, 12, c.T1, _t46, _t47); // addu $t1
        uint _t48 = c.T2;
        uint _t49 = c.T5;
        c.T2 = unchecked(_t48 + _t49); // addu $t2, $t2, $t5
        if (Pgxp.CpuTracking) PgxpCpu.Add(10, 10, 13, c.T2, _t48, _t49); // addu $t2
        psm.WriteU32(c.A2, c.T0); // sw $t0, 0x0($a2)
        if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.A2, c.T0); // sw $t0
        psm.WriteU32(c.A2 + 0x4, c.T1); // sw $t1, 0x4($a2)
        if (Pgxp.CpuTracking) PgxpCpu.Sw(9, c.A2 + 0x4, c.T1); // sw $t1
        psm.WriteU32(c.A2 + 0x8, c.T2); // sw $t2, 0x8($a2)
        if (Pgxp.CpuTracking) PgxpCpu.Sw(10, c.A2 + 0x8, c.T2); // sw $t2
        // The caller gets the output address back.
        c.V0 = c.A2; // move $v0, $a2
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 6, c.V0); // move $v0
    }
}
