/*
 * Widens a single-precision float, passed as raw bits in A0, into the two 32-bit words of a
 * double, returned as low word in V0 and high word in V1. Zero keeps only its sign. A nonzero
 * exponent is rebiased, and the 23 fraction bits are shifted right by 3 through _dbl_shift so they
 * split across the double's high and low words. A zero exponent takes a normalising path that
 * shifts the fraction until bit 20 holds the leading one, adjusting the exponent per shift. Every
 * path builds its high and low words in a stack pair and then merges sign, exponent and fraction
 * at L4.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
#pragma warning disable CS1718
namespace Recompiled;
public static partial class Jet_Moto_main {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void __extendsfdf2(CpuContext c, IMemory m) {
        var h = (PSMemory)m;
        global::RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x80152380u);
        var t0 = c.SP;
        // Reserves a 72-byte frame: SP+16 is the fifth-argument slot read by _dbl_shift,
        // SP+24/SP+28 hold the 64-bit working value (low word, high word), and SP+40..SP+64 hold
        // the saved registers.
        c.SP = unchecked(c.SP + 0xFFFFFFB8u);
        // Each PgxpCpu call, made only while CpuTracking is on, is handed the same registers,
        // operands and result as the operation just before it; no value computed in this method is
        // read back from those calls.
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(GprIndex.SP, GprIndex.SP, -72, c.SP, t0);
        c.V0 = 0x7FFF0000u;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(GprIndex.V0, c.V0);
        var t4 = c.V0;
        c.V0 = unchecked(c.V0 | 0x0000FFFFu);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Ori(GprIndex.V0, GprIndex.V0, 0xFFFF, c.V0, t4);
        h.WriteU32(unchecked(c.SP + 52u), c.S3);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(GprIndex.S3, unchecked(c.SP + 52u), c.S3);
        // The input is kept in S3 because A0 is reused as the pointer argument to _dbl_shift, and
        // the sign bit is still needed at L4.
        c.S3 = c.A0;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Move(GprIndex.S3, GprIndex.A0, c.S3);
        var t9 = c.S3;
        var ta = c.V0;
        // Masking with 0x7FFFFFFF drops the sign, so both +0 (0x00000000) and -0 (0x80000000) give
        // zero here and take the fall-through path.
        c.V0 = unchecked(t9 & ta);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(GprIndex.V0, GprIndex.S3, GprIndex.V0, c.V0, t9, ta);
        h.WriteU32(unchecked(c.SP + 64u), c.RA);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(GprIndex.RA, unchecked(c.SP + 64u), c.RA);
        h.WriteU32(unchecked(c.SP + 60u), c.S5);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(GprIndex.S5, unchecked(c.SP + 60u), c.S5);
        h.WriteU32(unchecked(c.SP + 56u), c.S4);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(GprIndex.S4, unchecked(c.SP + 56u), c.S4);
        h.WriteU32(unchecked(c.SP + 48u), c.S2);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(GprIndex.S2, unchecked(c.SP + 48u), c.S2);
        h.WriteU32(unchecked(c.SP + 44u), c.S1);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(GprIndex.S1, unchecked(c.SP + 44u), c.S1);
        // S0 is saved on both branches before either one overwrites it.
        if (c.V0 != 0) goto L0;
        h.WriteU32(unchecked(c.SP + 40u), c.S0);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(GprIndex.S0, unchecked(c.SP + 40u), c.S0);
        c.V0 = 0x80000000u;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(GprIndex.V0, c.V0);
        var td = c.S3;
        var te = c.V0;
        // For zero input the result is the sign alone in the high word with a zero low word, e.g.
        // 0x80000000 returns V1=0x80000000, V0=0, which is double -0.0.
        c.S1 = unchecked(td & te);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(GprIndex.S1, GprIndex.S3, GprIndex.V0, c.S1, td, te);
        c.S0 = 0u;
        if (!global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) goto L1;
        global::RecompOne.Runtime.Pgxp.PgxpCpu.Move(GprIndex.S0, GprIndex.ZERO, c.S0);
        goto L1;
        L0:
        h.WriteU32(unchecked(c.SP + 40u), c.S0);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(GprIndex.S0, unchecked(c.SP + 40u), c.S0);
        c.V0 = 0x007F0000u;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(GprIndex.V0, c.V0);
        var ti = c.V0;
        c.V0 = unchecked(c.V0 | 0x0000FFFFu);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Ori(GprIndex.V0, GprIndex.V0, 0xFFFF, c.V0, ti);
        var tj = c.S3;
        var tk = c.V0;
        // The 23 fraction bits start out as the high word of the pair at SP+28, with the low word
        // at SP+24 set to 0 on both following branches.
        c.V1 = unchecked(tj & tk);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(GprIndex.V1, GprIndex.S3, GprIndex.V0, c.V1, tj, tk);
        var tl = c.S3;
        // The arithmetic shift copies the sign into the upper bits, and the 0xFF mask then leaves
        // just the 8-bit exponent field.
        c.V0 = unchecked((uint)((int)c.S3 >> 23));
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sra(GprIndex.V0, GprIndex.S3, 23, c.V0, tl);
        var tm = c.V0;
        c.V0 = unchecked(c.V0 & 0x000000FFu);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Andi(GprIndex.V0, GprIndex.V0, 0xFF, c.V0, tm);
        h.WriteU32(unchecked(c.SP + 28u), c.V1);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(GprIndex.V1, unchecked(c.SP + 28u), c.V1);
        // A zero exponent field with a nonzero magnitude is a subnormal, which goes to L3; any
        // other exponent goes to L2.
        if (c.V0 != 0) goto L2;
        h.WriteU32(unchecked(c.SP + 24u), 0u);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(GprIndex.ZERO, unchecked(c.SP + 24u), 0u);
        goto L3;
        L2:
        h.WriteU32(unchecked(c.SP + 24u), 0u);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(GprIndex.ZERO, unchecked(c.SP + 24u), 0u);
        var t13 = c.V0;
        // Adding 896 moves the float bias of 127 to the double bias of 1023; for 1.0f (0x3F800000)
        // the field 127 becomes 1023, and L4 then produces high word 0x3FF00000.
        c.S2 = unchecked(c.V0 + 0x00000380u);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(GprIndex.S2, GprIndex.V0, 896, c.S2, t13);
        var t14 = c.SP;
        c.A0 = unchecked(c.SP + 24u);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(GprIndex.A0, GprIndex.SP, 24, c.A0, t14);
        var t15 = 0u;
        c.V0 = 0x00000003u;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Ori(GprIndex.V0, GprIndex.ZERO, 3, c.V0, t15);
        // The count 3 goes in the stack argument slot: 23 float fraction bits against 20 in the
        // double's high word leaves three bits to move into the low word.
        h.WriteU32(unchecked(c.SP + 16u), c.V0);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(GprIndex.V0, unchecked(c.SP + 16u), c.V0);
        var t17 = unchecked(c.SP + 24u);
        c.A2 = h.ReadU32(t17);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(GprIndex.A2, t17, c.A2);
        var t19 = unchecked(c.SP + 28u);
        c.A3 = h.ReadU32(t19);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(GprIndex.A3, t19, c.A3);
        var t20 = 0u;
        c.A1 = 0x00000001u;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Ori(GprIndex.A1, GprIndex.ZERO, 1, c.A1, t20);
        c.RA = 0x80152404u;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Const(GprIndex.RA, c.RA);
        _dbl_shift(c, m);
        // 0x80000000 is the sign mask applied to S3 at L4, which this branch reaches directly
        // without the normalising code.
        c.V0 = 0x80000000u;
        if (!global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) goto L4;
        global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(GprIndex.V0, c.V0);
        goto L4;
        L3:
        c.V0 = 0xFFE00000u;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(GprIndex.V0, c.V0);
        var t1c = c.V1;
        var t1d = c.V0;
        c.V0 = unchecked(t1c & t1d);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(GprIndex.V0, GprIndex.V1, GprIndex.V0, c.V0, t1c, t1d);
        // The fraction is at most 23 bits, so this mask tests only bits 21–22; if either is set,
        // the leading one sits above bit 20 and the value must be shifted right.
        if (c.V0 != 0) goto L5;
        var t1f = 0u;
        // 894 is the double exponent that fits a subnormal whose leading one is already at bit 20:
        // float bit k is worth 2^(k-149), and a double's bit 20 is worth 2^(E-1023), so E =
        // 20-149+1023 = 894.
        c.S2 = 0x0000037Eu;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Ori(GprIndex.S2, GprIndex.ZERO, 894, c.S2, t1f);
        goto L6;
        L5:
        var t21 = 0u;
        c.S2 = 0x0000037Eu;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Ori(GprIndex.S2, GprIndex.ZERO, 894, c.S2, t21);
        var t23 = 0u;
        c.S5 = 0x00000001u;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Ori(GprIndex.S5, GprIndex.ZERO, 1, c.S5, t23);
        c.S4 = 0xFFE00000u;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(GprIndex.S4, c.S4);
        // Each pass shifts the pair right by one through _dbl_shift with a count of 1 in S5, so
        // bits that fall out of the high word move into the low word, and the pair is read back
        // from SP+24/SP+28 for the next pass.
        while (true) {
        global::RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x80152424u);
        global::RecompOne.Runtime.Interrupts.Poll(c, m);
        var t24 = c.SP;
        c.A0 = unchecked(c.SP + 24u);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(GprIndex.A0, GprIndex.SP, 24, c.A0, t24);
        h.WriteU32(unchecked(c.SP + 16u), c.S5);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(GprIndex.S5, unchecked(c.SP + 16u), c.S5);
        var t27 = unchecked(c.SP + 24u);
        c.A2 = h.ReadU32(t27);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(GprIndex.A2, t27, c.A2);
        var t29 = unchecked(c.SP + 28u);
        c.A3 = h.ReadU32(t29);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(GprIndex.A3, t29, c.A3);
        var t2a = 0u;
        c.A1 = 0x00000001u;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Ori(GprIndex.A1, GprIndex.ZERO, 1, c.A1, t2a);
        c.RA = 0x8015243Cu;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Const(GprIndex.RA, c.RA);
        _dbl_shift(c, m);
        var t2c = unchecked(c.SP + 28u);
        c.V0 = h.ReadU32(t2c);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(GprIndex.V0, t2c, c.V0);
        var t2e = c.V0;
        var t2f = c.S4;
        c.V0 = unchecked(t2e & t2f);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(GprIndex.V0, GprIndex.V0, GprIndex.S4, c.V0, t2e, t2f);
        // The loop stops once nothing is left above bit 20, and the increment after the loop
        // counts that final shift. For fraction 0x600000 the first shift gives 0x300000 and S2
        // becomes 895. The second gives 0x180000, so the loop breaks and S2 becomes 896.
        if (c.V0 == 0) break;
        var t31 = c.S2;
        c.S2 = unchecked(c.S2 + 0x00000001u);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(GprIndex.S2, GprIndex.S2, 1, c.S2, t31);
        }
        var t34 = c.S2;
        c.S2 = unchecked(c.S2 + 0x00000001u);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(GprIndex.S2, GprIndex.S2, 1, c.S2, t34);
        L6:
        var t36 = unchecked(c.SP + 28u);
        c.V1 = h.ReadU32(t36);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(GprIndex.V1, t36, c.V1);
        c.V0 = 0x00100000u;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(GprIndex.V0, c.V0);
        var t39 = c.V1;
        var t3a = c.V0;
        c.V0 = unchecked(t39 & t3a);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(GprIndex.V0, GprIndex.V1, GprIndex.V0, c.V0, t39, t3a);
        // After the right-shift loop, bit 20 is always set, because the last shift started from at
        // least 0x200000. Only a subnormal with no bits above 20 can reach the left-shift loop at
        // L7.
        if (c.V0 == 0) goto L7;
        c.A0 = 0x00100000u;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(GprIndex.A0, c.A0);
        goto L8;
        L7:
        c.A0 = 0x00100000u;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(GprIndex.A0, c.A0);
        // Only the high word is doubled here, which loses nothing because every path into this
        // loop still has a zero low word. For the smallest subnormal (fraction 1), twenty shifts
        // bring the high word to 0x100000, with nineteen decrements inside the loop and one after
        // it, giving S2 = 874, i.e. 2^(874-1023) = 2^-149.
        while (true) {
        global::RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x80152464u);
        global::RecompOne.Runtime.Interrupts.Poll(c, m);
        var t3c = c.V1;
        c.V0 = unchecked(c.V1 << 1);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sll(GprIndex.V0, GprIndex.V1, 1, c.V0, t3c);
        h.WriteU32(unchecked(c.SP + 28u), c.V0);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(GprIndex.V0, unchecked(c.SP + 28u), c.V0);
        c.V1 = c.V0;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Move(GprIndex.V1, GprIndex.V0, c.V1);
        var t3f = c.V1;
        var t40 = c.A0;
        c.V0 = unchecked(t3f & t40);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(GprIndex.V0, GprIndex.V1, GprIndex.A0, c.V0, t3f, t40);
        if (c.V0 != 0) break;
        var t42 = c.S2;
        c.S2 = unchecked(c.S2 + 0xFFFFFFFFu);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(GprIndex.S2, GprIndex.S2, -1, c.S2, t42);
        }
        var t45 = c.S2;
        c.S2 = unchecked(c.S2 + 0xFFFFFFFFu);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(GprIndex.S2, GprIndex.S2, -1, c.S2, t45);
        L8:
        c.V1 = 0xFFEF0000u;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(GprIndex.V1, c.V1);
        var t48 = unchecked(c.SP + 28u);
        c.V0 = h.ReadU32(t48);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(GprIndex.V0, t48, c.V0);
        var t49 = c.V1;
        c.V1 = unchecked(c.V1 | 0x0000FFFFu);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Ori(GprIndex.V1, GprIndex.V1, 0xFFFF, c.V1, t49);
        var t4b = c.V0;
        var t4c = c.V1;
        c.V0 = unchecked(t4b & t4c);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(GprIndex.V0, GprIndex.V0, GprIndex.V1, c.V0, t4b, t4c);
        h.WriteU32(unchecked(c.SP + 28u), c.V0);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(GprIndex.V0, unchecked(c.SP + 28u), c.V0);
        c.V0 = 0x80000000u;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(GprIndex.V0, c.V0);
        // The high word is assembled as sign | exponent<<20 | fraction bits. S2 must fit in 11
        // bits here, or the shift would spill into the sign position.
        L4:
        var t4e = c.S3;
        var t4f = c.V0;
        c.V0 = unchecked(t4e & t4f);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(GprIndex.V0, GprIndex.S3, GprIndex.V0, c.V0, t4e, t4f);
        var t50 = c.S2;
        c.V1 = unchecked(c.S2 << 20);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sll(GprIndex.V1, GprIndex.S2, 20, c.V1, t50);
        var t52 = unchecked(c.SP + 28u);
        c.A0 = h.ReadU32(t52);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(GprIndex.A0, t52, c.A0);
        var t53 = c.V0;
        var t54 = c.V1;
        c.V0 = unchecked(t53 | t54);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(GprIndex.V0, GprIndex.V0, GprIndex.V1, c.V0, t53, t54);
        var t56 = c.V0;
        var t57 = c.A0;
        c.S1 = unchecked(t56 | t57);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(GprIndex.S1, GprIndex.V0, GprIndex.A0, c.S1, t56, t57);
        var t58 = unchecked(c.SP + 24u);
        // The low word comes straight from the pair's low half, which is zero unless a _dbl_shift
        // call moved fraction bits into it.
        c.S0 = h.ReadU32(t58);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(GprIndex.S0, t58, c.S0);
        L1:
        c.V0 = c.S0;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Move(GprIndex.V0, GprIndex.S0, c.V0);
        c.V1 = c.S1;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Move(GprIndex.V1, GprIndex.S1, c.V1);
        var t5b = unchecked(c.SP + 64u);
        // The saved registers are reloaded from the same frame offsets that were written on entry,
        // before SP is released.
        c.RA = h.ReadU32(t5b);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(GprIndex.RA, t5b, c.RA);
        var t5d = unchecked(c.SP + 60u);
        c.S5 = h.ReadU32(t5d);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(GprIndex.S5, t5d, c.S5);
        var t5f = unchecked(c.SP + 56u);
        c.S4 = h.ReadU32(t5f);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(GprIndex.S4, t5f, c.S4);
        var t61 = unchecked(c.SP + 52u);
        c.S3 = h.ReadU32(t61);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(GprIndex.S3, t61, c.S3);
        var t63 = unchecked(c.SP + 48u);
        c.S2 = h.ReadU32(t63);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(GprIndex.S2, t63, c.S2);
        var t65 = unchecked(c.SP + 44u);
        c.S1 = h.ReadU32(t65);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(GprIndex.S1, t65, c.S1);
        var t67 = unchecked(c.SP + 40u);
        c.S0 = h.ReadU32(t67);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(GprIndex.S0, t67, c.S0);
        var t69 = c.SP;
        // Releasing the 72-byte frame returns SP to the value it had on entry.
        c.SP = unchecked(c.SP + 0x00000048u);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(GprIndex.SP, GprIndex.SP, 72, c.SP, t69);
    }
}
