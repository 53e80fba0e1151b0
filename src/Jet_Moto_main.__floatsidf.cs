/*
 * Converts a signed 32-bit integer in A0 into an IEEE 754 double, returned as a low word in V0 and
 * a high word in V1. The routine works like a MIPS routine: registers live in CpuContext and the
 * stack lives in PSMemory. Every register or memory step is mirrored to PgxpCpu when
 * Pgxp.CpuTracking is set. __floatsidf finds the sign and the magnitude, then shifts the magnitude
 * left until its leading one sits at bit 30, lowering the exponent with each shift. It then passes
 * the value as a 64-bit word pair to _dbl_shift_us, which shifts it right by 10 and writes both
 * words back into __floatsidf's own stack slots. __floatsidf then reads those slots and adds the
 * sign and exponent fields.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// The frame is 56 bytes. RA and S0 to S3 are saved at SP+32 to SP+48 and restored at the end,
    /// so the caller gets them back unchanged. S3 collects the sign bit, S2 the biased exponent,
    /// and S1 and S0 the high and low result words. SP+16 holds the fifth argument of the call, and
    /// SP+24 and SP+28 hold the 64-bit value that is passed and received.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void __floatsidf(CpuContext c, IMemory m)
    {
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x801524E0u);
        uint t0;
        t0 = c.SP;
        c.SP = c.SP - 56u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-56)), c.SP, t0);
        mem.WriteU32(c.SP + 44u, c.S3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 44u, c.S3);
        // S3 is 0 for zero and positive inputs, so OR-ing it into the high word later leaves the
        // sign bit clear.
        c.S3 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
        mem.WriteU32(c.SP + 40u, c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 40u, c.S2);
        uint t1 = 0u;
        // The biased exponent starts at 1053, which is 1023 + 30. The mantissa is normalized with
        // its leading one at bit 30, so each left shift below lowers this value by one.
        c.S2 = 1053u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(18, 0, unchecked((ushort) 1053u), c.S2, t1);
        mem.WriteU32(c.SP + 48u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 48u, c.RA);
        mem.WriteU32(c.SP + 36u, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 36u, c.S1);
        // A zero input skips normalization, because the shift loops would never end on it. S0 and
        // S1 are both set to 0, which returns +0.0. S0 is still saved in this branch because the
        // shared epilogue restores it.
        if (c.A0 == 0u)
        {
            mem.WriteU32(c.SP + 32u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 32u, c.S0);
            c.S0 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
            c.S1 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 0, c.S1);
        }
        else
        {
            mem.WriteU32(c.SP + 32u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 32u, c.S0);
            if ((int)c.A0 >= 0)
            {
                c.V0 = 16711680u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            }
            else
            {
                c.V0 = 16711680u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                // This sets only the IEEE sign bit, bit 31, which is OR-ed into the high word at
                // the end. A0 is negated next, so the rest of the routine works on the magnitude.
                c.S3 = 2147483648u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(19, c.S3);
                uint t2;
                uint t3;
                t2 = 0u;
                t3 = c.A0;
                c.A0 = unchecked(t2 - t3);
                if (Pgxp.CpuTracking) PgxpCpu.Sub(4, 0, 4, c.A0, t2, t3);
                // The magnitude 2^31 does not fit as a positive value, so it is held as 2^30 with
                // the exponent raised by one.
                if (c.A0 == 2147483648u)
                {
                    c.A0 = 1073741824u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                    uint t51 = 0u;
                    c.S2 = 1054u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(18, 0, unchecked((ushort) 1054u), c.S2, t51);
                }
            }
            uint t4;
            uint t5;
            uint t6;
            t4 = c.V0;
            // V0 becomes 0x00FFFFFF. If the magnitude is above this value, its leading one is
            // already at bit 24 or higher, and the 4-bit steps are skipped.
            c.V0 = unchecked(c.V0 | 65535u);
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, unchecked((ushort) 65535u), c.V0, t4);
            t5 = c.V0;
            t6 = c.A0;
            c.V0 = (int)t5 < (int)t6 ? 1u : 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 4, c.V0, t5, t6);
            if (c.V0 != 0u)
            {
                c.V0 = 1073676288u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            }
            else
            {
                c.V0 = 1073676288u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                c.V1 = 16711680u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                uint t7;
                t7 = c.V1;
                c.V1 = unchecked(c.V1 | 65535u);
                if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 3, unchecked((ushort) 65535u), c.V1, t7);
                // Coarse normalization shifts A0 left 4 bits at a time until it exceeds
                // 0x00FFFFFF. A value no larger than 0x00FFFFFF shifted by 4 stays below bit 28,
                // so the sign bit is never reached. S2 drops by 4 only on passes that do not
                // break, and the step after the loop covers the final shift.
                while (true)
                {
                    ExecutionTrace.Block(0x80152538u);
                    // Each pass of the loop polls interrupts, so emulated interrupts are served
                    // during the shifting.
                    Interrupts.Poll(c, m);
                    uint t8;
                    uint t9;
                    uint t10;
                    t8 = c.A0;
                    c.A0 = unchecked(c.A0 << 4);
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 4, c.A0, t8);
                    t9 = c.V1;
                    t10 = c.A0;
                    c.V0 = (int)t9 < (int)t10 ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 3, 4, c.V0, t9, t10);
                    if (c.V0 != 0u)
                    {
                        break;
                    }
                    uint t11;
                    t11 = c.S2;
                    c.S2 = unchecked(c.S2 - 4u);
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, unchecked((short)(-4)), c.S2, t11);
                }
                uint t12;
                t12 = c.S2;
                // This pays the exponent for the shift that ended the loop. Example: for A0 = 1,
                // six shifts give 0x01000000 and S2 = 1053 - 24 = 1029.
                c.S2 = unchecked(c.S2 - 4u);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, unchecked((short)(-4)), c.S2, t12);
                c.V0 = 1073676288u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            }
            uint t13;
            uint t14;
            uint t15;
            t13 = c.V0;
            // V0 becomes 0x3FFFFFFF. A positive magnitude above it has bit 30 set and is already
            // normalized.
            c.V0 = unchecked(c.V0 | 65535u);
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, unchecked((ushort) 65535u), c.V0, t13);
            t14 = c.V0;
            t15 = c.A0;
            c.V0 = (int)t14 < (int)t15 ? 1u : 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 4, c.V0, t14, t15);
            if (c.V0 != 0u)
            {
                uint t17;
                t17 = 0u;
                // The value 10 is the right-shift count passed later to _dbl_shift_us. It is set
                // on every path that reaches the call.
                c.V0 = 10u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)10u), c.V0, t17);
            }
            else
            {
                uint t16;
                t16 = 0u;
                c.V0 = 10u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)10u), c.V0, t16);
                c.V1 = 1073676288u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                uint t19;
                t19 = c.V1;
                c.V1 = unchecked(c.V1 | 65535u);
                if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 3, unchecked((ushort) 65535u), c.V1, t19);
                // Fine normalization shifts one bit at a time until the leading one reaches bit
                // 30, with the same count-then-adjust rule as the 4-bit loop. Continuing the
                // example for input 1: 0x01000000 needs six more shifts to reach 0x40000000, so S2
                // = 1029 - 6 = 1023, the exponent of 1.0.
                while (true)
                {
                    ExecutionTrace.Block(0x80152564u);
                    Interrupts.Poll(c, m);
                    uint t21;
                    uint t22;
                    uint t23;
                    t21 = c.A0;
                    c.A0 = unchecked(c.A0 << 1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 1, c.A0, t21);
                    t22 = c.V1;
                    t23 = c.A0;
                    c.V0 = (int)t22 < (int)t23 ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 3, 4, c.V0, t22, t23);
                    if (c.V0 != 0u)
                    {
                        break;
                    }
                    uint t24;
                    t24 = c.S2;
                    c.S2 = unchecked(c.S2 - 1u);
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, unchecked((short)(-1)), c.S2, t24);
                }
                uint t25;
                uint t30;
                t25 = c.S2;
                c.S2 = unchecked(c.S2 - 1u);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, unchecked((short)(-1)), c.S2, t25);
                t30 = 0u;
                c.V0 = 10u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)10u), c.V0, t30);
            }
            // This builds the 64-bit value with the normalized magnitude as the high word at SP+28
            // and 0 as the low word at SP+24. A0 points to SP+24, so the shifted result is written
            // back over these same two slots.
            mem.WriteU32(c.SP + 28u, c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 28u, c.A0);
            uint t26;
            t26 = c.SP;
            c.A0 = unchecked(c.SP + 24u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, unchecked((short) 24u), c.A0, t26);
            mem.WriteU32(c.SP + 24u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 24u, 0u);
            // The shift count 10 goes into the stack slot where _dbl_shift_us reads its fifth
            // argument.
            mem.WriteU32(c.SP + 16u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0);
            uint t27;
            uint t28;
            uint t29;
            uint t31;
            uint t32;
            uint t33;
            uint t39;
            t27 = unchecked(c.SP + 24u);
            c.A2 = mem.ReadU32(t27);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(6, t27, c.A2);
            t28 = unchecked(c.SP + 28u);
            c.A3 = mem.ReadU32(t28);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(7, t28, c.A3);
            t29 = 0u;
            // A1 = 1 selects a right shift. After shifting right by 10, bit 30 of the high word
            // moves to bit 20, where the implicit leading one of a double sits. The 10 bits that
            // fall off the high word land in bits 31 to 22 of the low word. A 31-bit magnitude
            // fits in the 53-bit significand, so no rounding happens.
            c.A1 = 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, unchecked((ushort)1u), c.A1, t29);
            // RA is loaded with the emulated return address of the call, matching what a MIPS call
            // would leave there.
            c.RA = 0x80152598u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            _dbl_shift_us(c, m);
            // The mask 0xFFEFFFFF clears bit 20, the implicit leading one. This has to happen
            // before the exponent is OR-ed in, because bit 20 is also the exponent's lowest bit,
            // which a stray one would corrupt.
            c.V0 = 4293853184u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            t31 = unchecked(c.SP + 28u);
            c.V1 = mem.ReadU32(t31);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, t31, c.V1);
            t32 = c.V0;
            c.V0 = unchecked(c.V0 | 65535u);
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, unchecked((ushort) 65535u), c.V0, t32);
            t33 = c.V1;
            t39 = c.V0;
            c.V1 = unchecked(t33 & t39);
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 3, 2, c.V1, t33, t39);
            uint t40;
            uint t41;
            t40 = c.S3;
            t41 = c.V1;
            c.S1 = unchecked(t40 | t41);
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(17, 19, 3, c.S1, t40, t41);
            uint t42;
            t42 = c.S2;
            // The exponent moves into bits 20 to 30. Example: for -5, the magnitude 5 normalizes
            // to 0x50000000 after 28 shifts, so S2 = 1025. The high word is then 0x80000000 |
            // 0x00040000 | 0x40100000 = 0xC0140000, and the low word is 0, which is -5.0.
            c.V0 = unchecked(c.S2 << 20);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 18, 20, c.V0, t42);
            uint t43;
            uint t44;
            t43 = c.S1;
            t44 = c.V0;
            c.S1 = unchecked(t43 | t44);
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(17, 17, 2, c.S1, t43, t44);
            uint t45;
            t45 = unchecked(c.SP + 24u);
            // The low word comes straight from the shifted value, since the sign and exponent live
            // only in the high word.
            c.S0 = mem.ReadU32(t45);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, t45, c.S0);
            mem.WriteU32(c.SP + 28u, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 28u, c.V1);
        }
        // The low word is returned in V0 and the high word in V1. The zero path reaches here with
        // both set to 0.
        c.V0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
        c.V1 = c.S1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(3, 17, c.V1);
        uint t46;
        uint t47;
        uint t48;
        uint t49;
        uint t50;
        // The saved registers are restored from the same offsets they were written to, and then
        // the 56-byte frame is released.
        t46 = unchecked(c.SP + 48u);
        c.RA = mem.ReadU32(t46);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, t46, c.RA);
        t47 = unchecked(c.SP + 44u);
        c.S3 = mem.ReadU32(t47);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(19, t47, c.S3);
        t48 = unchecked(c.SP + 40u);
        c.S2 = mem.ReadU32(t48);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(18, t48, c.S2);
        t49 = unchecked(c.SP + 36u);
        c.S1 = mem.ReadU32(t49);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, t49, c.S1);
        t50 = unchecked(c.SP + 32u);
        c.S0 = mem.ReadU32(t50);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, t50, c.S0);
        t0 = c.SP;
        c.SP = unchecked(c.SP + 56u);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short) 56u), c.SP, t0);
    }

    /// <summary>
    /// Shifts a 64-bit value given as a low word in A2 and a high word in A3. The count is the
    /// fifth argument, read from the caller's SP+16. A1 = 0 shifts left and any other value shifts
    /// right. The result is written as the low word at the address in A0 and the high word at the
    /// next word, and that address is returned in V0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void _dbl_shift_us(CpuContext c, IMemory m)
    {
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x801525E4u);
        uint t0;
        uint t2;
        t0 = c.SP;
        // After the 16-byte frame is taken, SP+24 and SP+28 are the caller's argument slots at its
        // SP+8 and SP+12, and SP+32 is the caller's SP+16. A2 is spilled there first and then
        // reloaded with the shift count.
        c.SP = c.SP - 16u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-16)), c.SP, t0);
        mem.WriteU32(c.SP + 24u, c.A2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(6, c.SP + 24u, c.A2);
        t2 = unchecked(c.SP + 32u);
        c.A2 = mem.ReadU32(t2);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(6, t2, c.A2);
        // T0 keeps the destination address, because A0 is then reused as the loop counter.
        c.T0 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(8, 4, c.T0);
        if (c.A1 == 0u)
        {
            mem.WriteU32(c.SP + 28u, c.A3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(7, c.SP + 28u, c.A3);
            // The count is compared as a signed value, so zero or a negative count does no
            // shifting, and the value is stored unchanged.
            if ((int)c.A2 <= 0)
            {
                c.A0 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
            }
            else
            {
                c.A0 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                c.A3 = 2147483648u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(7, c.A3);
                // A left shift by one per pass: the high word at SP+28 moves left and takes bit 31
                // of the low word into its bit 0. The low word is loaded before either slot is
                // written, so the carry uses the old value.
                do
                {
                    ExecutionTrace.Block(0x80152608u);
                    Interrupts.Poll(c, m);
                    uint t7;
                    uint t8;
                    uint t9;
                    uint t10;
                    uint t11;
                    t7 = unchecked(c.SP + 28u);
                    c.V0 = mem.ReadU32(t7);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t7, c.V0);
                    t8 = unchecked(c.SP + 24u);
                    c.A1 = mem.ReadU32(t8);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(5, t8, c.A1);
                    t9 = c.V0;
                    c.V1 = unchecked(c.V0 << 1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 2, 1, c.V1, t9);
                    t10 = c.A1;
                    t11 = c.A3;
                    c.V0 = unchecked(t10 & t11);
                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 5, 7, c.V0, t10, t11);
                    if (c.V0 == 0u)
                    {
                        mem.WriteU32(c.SP + 28u, c.V1);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 28u, c.V1);
                    }
                    else
                    {
                        mem.WriteU32(c.SP + 28u, c.V1);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 28u, c.V1);
                        uint t15;
                        t15 = c.V1;
                        c.V0 = unchecked(c.V1 | 1u);
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 3, unchecked((ushort) 1u), c.V0, t15);
                        mem.WriteU32(c.SP + 28u, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 28u, c.V0);
                    }
                    uint t17;
                    uint t22;
                    uint t23;
                    uint t24;
                    t17 = c.A1;
                    // The low word shifts left last, dropping the bit already carried into the
                    // high word.
                    c.V0 = unchecked(c.A1 << 1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 5, 1, c.V0, t17);
                    mem.WriteU32(c.SP + 24u, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 24u, c.V0);
                    t22 = c.A0;
                    c.A0 = unchecked(c.A0 + 1u);
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short) 1u), c.A0, t22);
                    t23 = c.A0;
                    t24 = c.A2;
                    // The loop runs while the counter is below the count, so it makes exactly
                    // count passes once the count is positive.
                    c.V0 = (int)t23 < (int)t24 ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 4, 6, c.V0, t23, t24);
                } while (c.V0 != 0u);
            }
        }
        else
        {
            mem.WriteU32(c.SP + 28u, c.A3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(7, c.SP + 28u, c.A3);
            if ((int)c.A2 <= 0)
            {
                c.A0 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
            }
            else
            {
                c.A0 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                c.A3 = 2147483648u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(7, c.A3);
                // A right shift by one per pass: the low word at SP+24 moves right and takes bit 0
                // of the high word into its bit 31. Both shifts are logical, so the high word
                // fills with zeros and no sign is carried.
                do
                {
                    ExecutionTrace.Block(0x80152654u);
                    Interrupts.Poll(c, m);
                    uint t18;
                    uint t19;
                    uint t20;
                    uint t21;
                    t18 = unchecked(c.SP + 24u);
                    c.V0 = mem.ReadU32(t18);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t18, c.V0);
                    t19 = unchecked(c.SP + 28u);
                    c.A1 = mem.ReadU32(t19);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(5, t19, c.A1);
                    t20 = c.V0;
                    c.V1 = unchecked(c.V0 >> 1);
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 2, 1, c.V1, t20);
                    t21 = c.A1;
                    c.V0 = unchecked(c.A1 & 1u);
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 5, unchecked((ushort) 1u), c.V0, t21);
                    if (c.V0 == 0u)
                    {
                        mem.WriteU32(c.SP + 24u, c.V1);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 24u, c.V1);
                    }
                    else
                    {
                        mem.WriteU32(c.SP + 24u, c.V1);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 24u, c.V1);
                        uint t25;
                        uint t26;
                        t25 = c.V1;
                        t26 = c.A3;
                        c.V0 = unchecked(t25 | t26);
                        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 3, 7, c.V0, t25, t26);
                        mem.WriteU32(c.SP + 24u, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 24u, c.V0);
                    }
                    uint t30;
                    uint t31;
                    uint t32;
                    uint t33;
                    t30 = c.A1;
                    // The high word shifts right after its bit 0 has been copied into the low
                    // word.
                    c.V0 = unchecked(c.A1 >> 1);
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 5, 1, c.V0, t30);
                    mem.WriteU32(c.SP + 28u, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 28u, c.V0);
                    t31 = c.A0;
                    c.A0 = unchecked(c.A0 + 1u);
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short) 1u), c.A0, t31);
                    t32 = c.A0;
                    t33 = c.A2;
                    c.V0 = (int)t32 < (int)t33 ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 4, 6, c.V0, t32, t33);
                } while (c.V0 != 0u);
            }
        }
        // The slots are read back and written to the destination in low-then-high order, the same
        // layout as the two input slots.
        uint t27;
        uint t28;
        t27 = unchecked(c.SP + 24u);
        c.V0 = mem.ReadU32(t27);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t27, c.V0);
        t28 = unchecked(c.SP + 28u);
        c.V1 = mem.ReadU32(t28);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, t28, c.V1);
        mem.WriteU32(c.T0, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T0, c.V0);
        mem.WriteU32(c.T0 + 4u, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.T0 + 4u, c.V1);
        // The destination pointer is returned in V0. __floatsidf reads the result from its own
        // stack slots instead.
        c.V0 = c.T0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 8, c.V0);
        uint t40;
        t40 = c.SP;
        // The frame is released, which makes SP equal to the caller's SP again.
        c.SP = unchecked(c.SP + 16u);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short) 16u), c.SP, t40);
    }
}
