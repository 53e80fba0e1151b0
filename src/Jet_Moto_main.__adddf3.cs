/*
 * Adds two IEEE-754 doubles in software, each passed and returned as a pair of 32-bit words, and
 * returns the sum in V0 (low word) and V1 (high word). When either operand has zero magnitude, or
 * their exponents differ by more than 54, one operand is returned as it stands. Otherwise each
 * mantissa is unpacked into a 64-bit pair on the stack and passed, as needed, through _mainasu,
 * _dbl_shift and _add_mant_d. The sum is then normalized, rounded and repacked, and an exponent
 * that reaches 2047 is reported through _err_math. Every emulated step is followed by a PgxpCpu
 * call that mirrors the same register or memory effect when Pgxp.CpuTracking is set.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Operand a arrives as A0 (low word) and A1 (high word), and b as A2 and A3. The callees take
    /// a pointer to a 64-bit pair in A0, further words in A1 to A3, and a fifth word at SP+16, so
    /// every call below is preceded by writes to those places.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void __adddf3(CpuContext c, IMemory m) {
        // The cast throws InvalidCastException unless the memory object is a PSMemory, because
        // every stack access below goes through ps.
        var ps = (PSMemory)m;
        ExecutionTrace.Enter(0x80151E8Cu);
        var sp = c.SP;
        // The 104-byte frame holds the fifth-argument slot at +16, a's working pair at +24/+28
        // (which later holds the sum), b's pair at +32/+36, a rounding constant at +40/+44, a zero
        // double at +48/+52, and the saved S0 to S7 and RA at +64 to +96.
        c.SP -= 104;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -104, c.SP, sp);
        ps.WriteU32(((uint)(c.SP + 48)), 0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ((uint)(c.SP + 48)), 0u);
        ps.WriteU32(((uint)(c.SP + 92)), c.S7);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(23, ((uint)(c.SP + 92)), c.S7);
        // S7 carries the sign bit of the result. It stays 0 unless the mantissa sum comes out
        // negative, so every other result is packed as positive.
        c.S7 = 0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(23, 0, c.S7);
        ps.WriteU32(((uint)(c.SP + 76)), c.S3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(19, ((uint)(c.SP + 76)), c.S3);
        ps.WriteU32(((uint)(c.SP + 72)), c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, ((uint)(c.SP + 72)), c.S2);
        // The operands are copied into S2:S3 (a) and S0:S1 (b) because the argument registers are
        // reused for every call below.
        c.S2 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(18, 4, c.S2);
        c.S3 = c.A1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(19, 5, c.S3);
        ps.WriteU32(((uint)(c.SP + 68)), c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, ((uint)(c.SP + 68)), c.S1);
        ps.WriteU32(((uint)(c.SP + 64)), c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, ((uint)(c.SP + 64)), c.S0);
        c.S0 = c.A2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 6, c.S0);
        c.S1 = c.A3;
        if (Pgxp.CpuTracking) PgxpCpu.Move(17, 7, c.S1);
        c.V0 = 0x7FFF0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        var _t24 = c.V0;
        c.V0 |= ((uint)(0xFFFF));
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, ((ushort)(0xFFFF)), c.V0, _t24);
        var _t25 = c.S3;
        var _t26 = c.V0;
        // Masking the high word with 0x7FFFFFFF drops the sign bit, so together with the low-word
        // test on the next branch this detects +0 and -0 alike.
        c.V0 = _t25 & _t26;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 19, 2, c.V0, _t25, _t26);
        ps.WriteU32(((uint)(c.SP + 96)), c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, ((uint)(c.SP + 96)), c.RA);
        ps.WriteU32(((uint)(c.SP + 88)), c.S6);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(22, ((uint)(c.SP + 88)), c.S6);
        ps.WriteU32(((uint)(c.SP + 84)), c.S5);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(21, ((uint)(c.SP + 84)), c.S5);
        ps.WriteU32(((uint)(c.SP + 80)), c.S4);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(20, ((uint)(c.SP + 80)), c.S4);
        ps.WriteU32(((uint)(c.SP + 52)), 0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ((uint)(c.SP + 52)), 0u);
        if (c.V0 != 0u) goto L_7CA4;
        if (c.S2 != 0u) goto L_7CA4;
        c.V0 = 0x7FFF0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        // a has zero magnitude, so b is returned unchanged, sign and all. This includes the case
        // where b is zero too.
        c.V0 = c.A2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 6, c.V0);
        c.V1 = c.A3;
        if (Pgxp.CpuTracking) PgxpCpu.Move(3, 7, c.V1);
        goto L_7BB0;
    L_7CA4:
        c.V0 = 0x7FFF0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        var _t27 = c.V0;
        c.V0 |= ((uint)(0xFFFF));
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, ((ushort)(0xFFFF)), c.V0, _t27);
        var _t28 = c.S1;
        var _t29 = c.V0;
        c.V0 = _t28 & _t29;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 17, 2, c.V0, _t28, _t29);
        // b has zero magnitude, so the jump to L_7C94 returns a unchanged from S2:S3.
        if (c.V0 == 0u && c.S0 == 0u) goto L_7C94;
        // An arithmetic shift right by 20 followed by & 0x7FF isolates the 11-bit biased exponent.
        // S4 holds a's exponent and S6 holds b's.
        c.V0 = (uint)((int)(((int)c.S3)) >> (int)((20) & 31));
        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 19, 20, c.V0, c.S3);
        c.S4 = c.V0 & ((uint)(0x7FF));
        if (Pgxp.CpuTracking) PgxpCpu.Andi(20, 2, ((ushort)(0x7FF)), c.S4, c.V0);
        c.V0 = (uint)((int)(((int)c.S1)) >> (int)((20) & 31));
        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 17, 20, c.V0, c.S1);
        c.S6 = c.V0 & ((uint)(0x7FF));
        if (Pgxp.CpuTracking) PgxpCpu.Andi(22, 2, ((ushort)(0x7FF)), c.S6, c.V0);
        c.V0 = (uint)(c.S6 + 54u);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 22, ((short)(54)), c.V0, c.S6);
        var _t30 = c.V0;
        var _t31 = c.S4;
        // When b's exponent plus 54 is still below a's, b cannot affect the result. For example,
        // exponents 1030 and 970 give 970+54=1024<1030, so a is returned from S2:S3.
        c.V0 = ((int)_t30 < (int)_t31) ? 1u : 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 20, c.V0, _t30, _t31);
        if (c.V0 == 0u) goto L_7DEC;
        c.V0 = c.S4 + 54u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 20, ((short)(54)), c.V0, c.S4);
        goto L_7C94;
    L_7DEC:
        c.V0 = c.S4 + 54u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 20, ((short)(54)), c.V0, c.S4);
        var _t32 = c.V0;
        var _t33 = c.S6;
        // This is the mirror test: when a's exponent plus 54 is below b's, b is returned as it
        // stands from S0:S1.
        c.V0 = ((int)_t32 < (int)_t33) ? 1u : 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 22, c.V0, _t32, _t33);
        if (c.V0 == 0u) goto L_7E28;
        c.V0 = 0x000F0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        c.V0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
        c.V1 = c.S1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(3, 17, c.V1);
        goto L_7BB0;
    L_7E28:
        c.V0 = 0x000F0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        var _t34 = c.V0;
        c.V0 |= ((uint)(0xFFFF));
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, ((ushort)(0xFFFF)), c.V0, _t34);
        var _t35 = c.S3;
        var _t36 = c.V0;
        // 0x000FFFFF keeps the 20 stored mantissa bits of the high word, and OR-ing in 0x00100000
        // restores the implicit leading 1 at bit 20.
        c.V1 = _t35 & _t36;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 19, 2, c.V1, _t35, _t36);
        c.A0 = 0x00100000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        var _t37 = c.V1;
        var _t38 = c.A0;
        c.A2 = _t37 | _t38;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(6, 3, 4, c.A2, _t37, _t38);
        var _t39 = c.S1;
        var _t40 = c.V0;
        c.V0 = _t39 & _t40;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 17, 2, c.V0, _t39, _t40);
        var _t41 = c.V0;
        var _t42 = c.A0;
        c.V0 = _t41 | _t42;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 4, c.V0, _t41, _t42);
        // S5 = 0x80000000 is the sign-bit mask applied to b's high word at L_80BC.
        c.S5 = 0x80000000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(21, c.S5);
        // a's pair is laid out as low word at +24 and high word at +28; b's pair as low at +32 and
        // high at +36.
        ps.WriteU32(((uint)(c.SP + 28)), c.A2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(6, ((uint)(c.SP + 28)), c.A2);
        ps.WriteU32(((uint)(c.SP + 24)), c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, ((uint)(c.SP + 24)), c.S2);
        ps.WriteU32(((uint)(c.SP + 36)), c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ((uint)(c.SP + 36)), c.V0);
        // When a's sign bit is set, its unpacked pair at SP+24 is passed to _mainasu, with a's low
        // word in A1, before the two mantissas are combined.
        if (((int)(c.S3)) < 0) goto L_7FCC;
        ps.WriteU32(((uint)(c.SP + 32)), c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, ((uint)(c.SP + 32)), c.S0);
        goto L_80BC;
    L_7FCC:
        ps.WriteU32(((uint)(c.SP + 32)), c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, ((uint)(c.SP + 32)), c.S0);
        var _t43 = c.SP;
        c.A0 = (uint)(c.SP + 24u);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, ((short)(24)), c.A0, _t43);
        c.A1 = c.S2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
        c.RA = 0x80151F88u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        _mainasu(c, m);
    L_80BC:
        var _t44 = c.S1;
        var _t45 = c.S5;
        c.V0 = _t44 & _t45;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 17, 21, c.V0, _t44, _t45);
        // The same step applies to b: when b's sign bit is set, its pair at SP+32 goes through
        // _mainasu, with the two words loaded from the stack in A1 and A2.
        if (c.V0 != 0u) goto L_812C;
        uint _tc0 = 0u;
        // S0 = 9 is stored at SP+16 as the fifth argument of both _dbl_shift calls that follow.
        // Each call passes 0 in A1, and those two calls are the only ones that use that value for
        // a 9-place shift.
        c.S0 = 9u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, ((ushort)(9)), c.S0, _tc0);
        goto L_81A4;
    L_812C:
        uint _tc1 = 0u;
        c.S0 = 9u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, ((ushort)(9)), c.S0, _tc1);
        var _t46 = (uint)(c.SP + 32);
        c.A1 = ps.ReadU32(_t46);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, _t46, c.A1);
        var _t47 = (uint)(c.SP + 36);
        c.A2 = ps.ReadU32(_t47);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(6, _t47, c.A2);
        var _t48 = c.SP;
        c.A0 = (uint)(c.SP + 32u);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, ((short)(32)), c.A0, _t48);
        c.RA = 0x80151FA4u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        _mainasu(c, m);
    L_81A4:
        var _t49 = c.SP;
        c.A0 = (uint)(c.SP + 24u);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, ((short)(24)), c.A0, _t49);
        // The fifth argument has to be rewritten before each call because the callee may use the
        // SP+16 slot.
        ps.WriteU32(((uint)(c.SP + 16)), c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, ((uint)(c.SP + 16)), c.S0);
        var _t4a = (uint)(c.SP + 24);
        c.A2 = ps.ReadU32(_t4a);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(6, _t4a, c.A2);
        var _t4b = (uint)(c.SP + 28);
        c.A3 = ps.ReadU32(_t4b);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(7, _t4b, c.A3);
        c.A1 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        c.RA = 0x80151FBCu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        _dbl_shift(c, m);
        var _t4c = c.SP;
        // S1 is reused from here on as the address of b's pair at SP+32, since b's high word is no
        // longer needed.
        c.S1 = (uint)(c.SP + 32u);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 29, ((short)(32)), c.S1, _t4c);
        c.A0 = c.S1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
        ps.WriteU32(((uint)(c.SP + 16)), c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, ((uint)(c.SP + 16)), c.S0);
        var _t4d = (uint)(c.SP + 32);
        c.A2 = ps.ReadU32(_t4d);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(6, _t4d, c.A2);
        var _t4e = (uint)(c.SP + 36);
        c.A3 = ps.ReadU32(_t4e);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(7, _t4e, c.A3);
        c.A1 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        c.RA = 0x80151FD8u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        _dbl_shift(c, m);
        var _t4f = c.S6;
        var _t50 = c.S4;
        // This aligns the operand with the smaller exponent. If b's exponent is lower, L_8294
        // shifts b's pair by S4-S6. Otherwise a's pair is shifted by S6-S4 (0 when the two are
        // equal) and S4 takes b's exponent. Either way, S4 ends up holding the larger exponent.
        c.V0 = ((int)_t4f < (int)_t50) ? 1u : 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 22, 20, c.V0, _t4f, _t50);
        if (c.V0 != 0u) goto L_8294;
        var _t51 = c.S4;
        var _t52 = c.S6;
        c.V0 = _t51 - _t52;
        if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 20, 22, c.V0, _t51, _t52);
        var _t52b = c.SP;
        c.A0 = (uint)(c.SP + 24u);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, ((short)(24)), c.A0, _t52b);
        uint _tc3 = 0u;
        c.A1 = 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, ((ushort)(1)), c.A1, _tc3);
        var _t52c = c.S6;
        var _t52d = c.S4;
        c.V0 = _t52c - _t52d;
        if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 22, 20, c.V0, _t52c, _t52d);
        // The shift count S6-S4 is the fifth argument, and A1=1 selects the shift mode that aligns
        // the operands.
        ps.WriteU32(((uint)(c.SP + 16)), c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ((uint)(c.SP + 16)), c.V0);
        var _t52e = (uint)(c.SP + 24);
        c.A2 = ps.ReadU32(_t52e);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(6, _t52e, c.A2);
        var _t52f = (uint)(c.SP + 28);
        c.A3 = ps.ReadU32(_t52f);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(7, _t52f, c.A3);
        c.S4 = c.S6;
        if (Pgxp.CpuTracking) PgxpCpu.Move(20, 22, c.S4);
        goto L_82C4;
    L_8294:
        var _t53 = c.S4;
        var _t54 = c.S6;
        c.V0 = _t53 - _t54;
        if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 20, 22, c.V0, _t53, _t54);
        c.A0 = c.S1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
        // For example, if S4=1030 and S6=1020, b's pair is shifted with count 10 while S4 stays
        // 1030.
        ps.WriteU32(((uint)(c.SP + 16)), c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ((uint)(c.SP + 16)), c.V0);
        var _t55 = (uint)(c.SP + 32);
        c.A2 = ps.ReadU32(_t55);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(6, _t55, c.A2);
        var _t56 = (uint)(c.SP + 36);
        c.A3 = ps.ReadU32(_t56);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(7, _t56, c.A3);
        uint _tc4 = 0u;
        c.A1 = 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, ((ushort)(1)), c.A1, _tc4);
    L_82C4:
        c.RA = 0x80152020u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // Both alignment paths end in this one call, with A0 pointing at whichever pair they set
        // up.
        _dbl_shift(c, m);
        var _t57 = (uint)(c.SP + 36);
        c.V0 = ps.ReadU32(_t57);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _t57, c.V0);
        ps.WriteU32(((uint)(c.SP + 16)), c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ((uint)(c.SP + 16)), c.V0);
        var _t58 = (uint)(c.SP + 32);
        c.A3 = ps.ReadU32(_t58);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(7, _t58, c.A3);
        var _t59 = (uint)(c.SP + 24);
        c.A1 = ps.ReadU32(_t59);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, _t59, c.A1);
        var _t5a = (uint)(c.SP + 28);
        c.A2 = ps.ReadU32(_t5a);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(6, _t5a, c.A2);
        var _t5b = c.SP;
        c.A0 = (uint)(c.SP + 24u);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, ((short)(24)), c.A0, _t5b);
        c.RA = 0x80152040u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // _add_mant_d gets the destination SP+24 in A0, a's pair in A1 and A2, b's low word in A3,
        // and b's high word at SP+16. The sum is then read back from SP+24/+28.
        _add_mant_d(c, m);
        var _t5c = (uint)(c.SP + 28);
        c.A2 = ps.ReadU32(_t5c);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(6, _t5c, c.A2);
        // A negative high word means the signed sum is negative. L_8388 passes the pair through
        // _mainasu and sets the sign bit in S7.
        if (((int)(c.A2)) < 0) goto L_8388;
        if (c.A2 != 0u) goto L_839C;
        var _t5d = (uint)(c.SP + 24);
        c.V0 = ps.ReadU32(_t5d);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _t5d, c.V0);
        if (c.V0 != 0u) goto L_839C;
        var _t5e = (uint)(c.SP + 48);
        // When both words of the sum are zero, the operands cancelled exactly, and the all-zero
        // double from SP+48/+52 is returned directly to the epilogue.
        c.V0 = ps.ReadU32(_t5e);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _t5e, c.V0);
        var _t5f = (uint)(c.SP + 52);
        c.V1 = ps.ReadU32(_t5f);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _t5f, c.V1);
        goto L_7BB0;
    L_8388:
        var _t60 = c.SP;
        c.A0 = (uint)(c.SP + 24u);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, ((short)(24)), c.A0, _t60);
        var _t61 = (uint)(c.SP + 24);
        c.A1 = ps.ReadU32(_t61);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, _t61, c.A1);
        c.S7 = 0x80000000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(23, c.S7);
        c.RA = 0x80152088u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        _mainasu(c, m);
    L_839C:
        var _t62 = (uint)(c.SP + 28);
        c.V0 = ps.ReadU32(_t62);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _t62, c.V0);
        // 0xE0000000 tests bits 29 to 31 of the high word. Bit 29 is where the masks below treat
        // the leading mantissa bit as sitting, so when any of these bits is already set the
        // normalization loop is skipped.
        c.V1 = 0xE0000000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        var _t63 = c.V0;
        var _t64 = c.V1;
        c.V0 = _t63 & _t64;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 3, c.V0, _t63, _t64);
        if (c.V0 == 0u) goto L_8468;
        c.S0 = 0xE0000000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
        goto L_8480;
    L_8468:
        c.S0 = 0xE0000000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
        uint _tc5 = 0u;
        c.S1 = 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(17, 0, ((ushort)(1)), c.S1, _tc5);
    // Each pass shifts the sum with A1=0 and a count of 1, then decrements S4 once, whether or not
    // the test passes. The loop ends on the first pass after which a bit in 0xE0000000 is set, so
    // S4 drops by exactly the number of passes. Interrupts.Poll runs on every pass.
    L_84A4:
        ExecutionTrace.Block(0x801520A0u);
        Interrupts.Poll(c, m);
        var _t65 = c.SP;
        c.A0 = (uint)(c.SP + 24u);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, ((short)(24)), c.A0, _t65);
        ps.WriteU32(((uint)(c.SP + 16)), c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, ((uint)(c.SP + 16)), c.S1);
        var _t66 = (uint)(c.SP + 24);
        c.A2 = ps.ReadU32(_t66);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(6, _t66, c.A2);
        var _t67 = (uint)(c.SP + 28);
        c.A3 = ps.ReadU32(_t67);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(7, _t67, c.A3);
        c.A1 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        c.RA = 0x801520B8u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        _dbl_shift(c, m);
        var _t68 = (uint)(c.SP + 28);
        c.V0 = ps.ReadU32(_t68);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _t68, c.V0);
        var _t69 = c.V0;
        var _t6a = c.S0;
        c.V0 = _t69 & _t6a;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 16, c.V0, _t69, _t6a);
        if (c.V0 != 0u) goto L_8478;
        var _t6b = c.S4;
        c.S4 = (uint)(c.S4 - 1u);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 20, (short)-1, c.S4, _t6b);
        goto L_84A4;
    L_8478:
        var _t6c = c.S4;
        c.S4 = (uint)(c.S4 - 1u);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 20, (short)-1, c.S4, _t6c);
    L_8480:
        var _t6d = (uint)(c.SP + 28);
        c.V0 = ps.ReadU32(_t6d);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _t6d, c.V0);
        // Bit 30 set means the sum carried one place past the leading-bit position. It is then
        // shifted once with A1=1 and S4 is raised by 1.
        c.S0 = 0x40000000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
        var _t6e = c.V0;
        var _t6f = c.S0;
        c.V0 = _t6e & _t6f;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 16, c.V0, _t6e, _t6f);
        if (c.V0 != 0u) goto L_8560;
        var _t70 = c.SP;
        c.A0 = (uint)(c.SP + 24u);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, ((short)(24)), c.A0, _t70);
        goto L_85F4;
    L_8560:
        var _t71 = c.SP;
        c.A0 = (uint)(c.SP + 24u);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, ((short)(24)), c.A0, _t71);
        uint _tc6 = 0u;
        c.A1 = 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, ((ushort)(1)), c.A1, _tc6);
        uint _tc7 = 0u;
        c.V0 = 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, ((ushort)(1)), c.V0, _tc7);
        ps.WriteU32(((uint)(c.SP + 16)), c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ((uint)(c.SP + 16)), c.V0);
        var _t73 = (uint)(c.SP + 24);
        c.A2 = ps.ReadU32(_t73);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(6, _t73, c.A2);
        var _t74 = (uint)(c.SP + 28);
        c.A3 = ps.ReadU32(_t74);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(7, _t74, c.A3);
        var _t72 = c.S4;
        c.S4 = (uint)(c.S4 + 1u);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 20, (short)1, c.S4, _t72);
        c.RA = 0x801520FCu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        _dbl_shift(c, m);
    L_85F4:
        var _t75 = (uint)(c.SP + 24);
        c.V0 = ps.ReadU32(_t75);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _t75, c.V0);
        uint _tc8 = 0u;
        // The rounding constant is 0xFF, or 0x100 when bit 9 of the low word is set. With low bits
        // exactly 0x100, adding 0xFF gives 0x1FF, so there is no carry into bit 10; adding 0x100
        // gives 0x200, which does carry. Only a set bit 9 therefore rounds a tie upward.
        c.V1 = 255u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, ((ushort)(255)), c.V1, _tc8);
        var _t76 = c.V0;
        c.V0 = c.V0 & 0x200u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, ((ushort)(512)), c.V0, _t76);
        if (c.V0 != 0u) goto L_8638;
        ps.WriteU32(((uint)(c.SP + 44)), 0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ((uint)(c.SP + 44)), 0u);
        goto L_8660;
    L_8638:
        ps.WriteU32(((uint)(c.SP + 44)), 0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ((uint)(c.SP + 44)), 0u);
        uint _tc9 = 0u;
        c.V1 = 256u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, ((ushort)(256)), c.V1, _tc9);
    L_8660:
        ps.WriteU32(((uint)(c.SP + 40)), c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, ((uint)(c.SP + 40)), c.V1);
        ps.WriteU32(((uint)(c.SP + 16)), 0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ((uint)(c.SP + 16)), 0u);
        var _t77 = (uint)(c.SP + 40);
        c.A3 = ps.ReadU32(_t77);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(7, _t77, c.A3);
        var _t78 = (uint)(c.SP + 24);
        c.A1 = ps.ReadU32(_t78);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, _t78, c.A1);
        var _t79 = (uint)(c.SP + 28);
        c.A2 = ps.ReadU32(_t79);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(6, _t79, c.A2);
        var _t7a = c.SP;
        c.A0 = (uint)(c.SP + 24u);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, ((short)(24)), c.A0, _t7a);
        c.RA = 0x80152130u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        _add_mant_d(c, m);
        var _t7b = (uint)(c.SP + 28);
        c.V0 = ps.ReadU32(_t7b);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _t7b, c.V0);
        var _t7c = c.V0;
        var _t7d = c.S0;
        c.V0 = _t7c & _t7d;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 16, c.V0, _t7c, _t7d);
        // Rounding can carry into bit 30 again. If it does, the sum gets the same one-place shift
        // with A1=1, and S4 is incremented.
        if (c.V0 != 0u) goto L_87F4;
        var _t7e = c.SP;
        c.A0 = (uint)(c.SP + 24u);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, ((short)(24)), c.A0, _t7e);
        goto L_8888;
    L_87F4:
        var _t7f = c.SP;
        c.A0 = (uint)(c.SP + 24u);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, ((short)(24)), c.A0, _t7f);
        uint _tca = 0u;
        c.A1 = 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, ((ushort)(1)), c.A1, _tca);
        uint _tcb = 0u;
        c.V0 = 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, ((ushort)(1)), c.V0, _tcb);
        ps.WriteU32(((uint)(c.SP + 16)), c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ((uint)(c.SP + 16)), c.V0);
        var _t81 = (uint)(c.SP + 24);
        c.A2 = ps.ReadU32(_t81);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(6, _t81, c.A2);
        var _t82 = (uint)(c.SP + 28);
        c.A3 = ps.ReadU32(_t82);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(7, _t82, c.A3);
        var _t80 = c.S4;
        c.S4 = (uint)(c.S4 + 1u);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 20, (short)1, c.S4, _t80);
        c.RA = 0x80152160u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        _dbl_shift(c, m);
    L_8888:
        var _t84 = c.SP;
        c.A0 = (uint)(c.SP + 24u);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, ((short)(24)), c.A0, _t84);
        uint _tcc = 0u;
        // This shift with A1=1 and count 9 matches the 9-place shift applied to the operands
        // before the addition.
        c.V0 = 9u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, ((ushort)(9)), c.V0, _tcc);
        ps.WriteU32(((uint)(c.SP + 16)), c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ((uint)(c.SP + 16)), c.V0);
        var _t85 = (uint)(c.SP + 24);
        c.A2 = ps.ReadU32(_t85);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(6, _t85, c.A2);
        var _t86 = (uint)(c.SP + 28);
        c.A3 = ps.ReadU32(_t86);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(7, _t86, c.A3);
        uint _tcd = 0u;
        c.A1 = 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, ((ushort)(1)), c.A1, _tcd);
        c.RA = 0x8015217Cu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        _dbl_shift(c, m);
        // 0xFFEFFFFF clears bit 20, which removes the implicit leading 1 before the high word is
        // packed.
        c.V1 = 0xFFEF0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        var _t87 = (uint)(c.SP + 28);
        c.V0 = ps.ReadU32(_t87);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _t87, c.V0);
        var _t88 = c.V1;
        c.V1 |= ((uint)(0xFFFF));
        if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 3, ((ushort)(0xFFFF)), c.V1, _t88);
        var _t89 = c.V0;
        var _t8a = c.V1;
        c.V1 = _t89 & _t8a;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 2, 3, c.V1, _t89, _t8a);
        var _t8b = c.S4;
        // A biased exponent of 2047 or more cannot be encoded as a finite double. That case goes
        // to L_8990, and every smaller value is packed normally at L_8A00.
        c.V0 = ((int)_t8b < 2047) ? 1u : 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 20, ((short)(2047)), c.V0, _t8b);
        if (c.V0 == 0u) goto L_8990;
        ps.WriteU32(((uint)(c.SP + 28)), c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, ((uint)(c.SP + 28)), c.V1);
        goto L_8A00;
    L_8990:
        ps.WriteU32(((uint)(c.SP + 28)), c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, ((uint)(c.SP + 28)), c.V1);
        uint _tce = 0u;
        // _err_math receives the fixed values 34 and 11 in A0 and A1. The result is then replaced
        // with a signed infinity, whatever the mantissa held.
        c.A0 = 34u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, ((ushort)(34)), c.A0, _tce);
        uint _tcf = 0u;
        c.A1 = 11u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, ((ushort)(11)), c.A1, _tcf);
        c.RA = 0x801521A4u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        _err_math(c, m);
        // V0 becomes 0xFFF00000 when S7 holds the sign bit and 0x7FF00000 otherwise. With a low
        // word of 0 these give -infinity and +infinity.
        if (c.S7 == 0u) goto L_89D0;
        c.V0 = 0x7FF00000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        c.V0 = 0xFFF00000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        goto L_89EC;
    L_89D0:
        c.V0 = 0x7FF00000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
    L_89EC:
        c.S3 = c.V0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(19, 2, c.S3);
        c.S2 = 0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(18, 0, c.S2);
        goto L_7C94;
    L_8A00:
        var _t90 = c.S4;
        // The high word is packed as sign (S7) | exponent<<20 | the remaining 20 mantissa bits in
        // V1. For example, S4=1023 with no sign and V1=0 gives 0x3FF00000, the high word of 1.0.
        // The low word comes from SP+24.
        c.V0 = c.S4 << 20;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 20, 20, c.V0, _t90);
        var _t91 = c.S7;
        var _t92 = c.V0;
        c.V0 = _t91 | _t92;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 23, 2, c.V0, _t91, _t92);
        var _t93 = c.V0;
        var _t94 = c.V1;
        c.S3 = _t93 | _t94;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(19, 2, 3, c.S3, _t93, _t94);
        var _t95 = (uint)(c.SP + 24);
        c.S2 = ps.ReadU32(_t95);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(18, _t95, c.S2);
    L_7C94:
        c.V0 = c.S2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 18, c.V0);
        c.V1 = c.S3;
        if (Pgxp.CpuTracking) PgxpCpu.Move(3, 19, c.V1);
    L_7BB0:
        var _t96 = (uint)(c.SP + 96);
        // Because V0 and V1 already hold the result, the epilogue restores only RA and S0 to S7
        // from the frame and then releases the 104 bytes.
        c.RA = ps.ReadU32(_t96);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, _t96, c.RA);
        var _t97 = (uint)(c.SP + 92);
        c.S7 = ps.ReadU32(_t97);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(23, _t97, c.S7);
        var _t98 = (uint)(c.SP + 88);
        c.S6 = ps.ReadU32(_t98);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(22, _t98, c.S6);
        var _t99 = (uint)(c.SP + 84);
        c.S5 = ps.ReadU32(_t99);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(21, _t99, c.S5);
        var _t9a = (uint)(c.SP + 80);
        c.S4 = ps.ReadU32(_t9a);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(20, _t9a, c.S4);
        var _t9b = (uint)(c.SP + 76);
        c.S3 = ps.ReadU32(_t9b);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(19, _t9b, c.S3);
        var _t9c = (uint)(c.SP + 72);
        c.S2 = ps.ReadU32(_t9c);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(18, _t9c, c.S2);
        var _t9d = (uint)(c.SP + 68);
        c.S1 = ps.ReadU32(_t9d);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, _t9d, c.S1);
        var _t9e = (uint)(c.SP + 64);
        c.S0 = ps.ReadU32(_t9e);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, _t9e, c.S0);
        var _t9f = c.SP;
        c.SP += 0x68;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, ((short)(104)), c.SP, _t9f);
    }
}
