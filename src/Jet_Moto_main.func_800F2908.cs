/*
 * Computes two 16-bit values for one entry, stores them in per-entry tables, and updates shared
 * bit-mask words for that entry. The entry index arrives in A0 and is saved in T0; its low byte n
 * later selects a 16-byte slot, a 52-byte slot, a flag byte and one bit of a mask split across two
 * halfwords. Both values come from a 172-byte record found through the halfword at addr0. Each
 * value is scaled twice by a byte over 127, then up to three times by a byte over 63, where the
 * byte's side of 64 decides which of the two values is reduced. Everything flows through the
 * register fields of c and through m, and the C# method returns nothing.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800F2908(CpuContext c, IMemory m)
    {
        // The IMemory is cast to PSMemory for its typed reads and writes; any other implementation
        // makes this explicit cast throw InvalidCastException.
        var mem = (PSMemory)m;

        // Logs entry at this routine's address; the loop further down logs its own block address
        // on each pass.
        ExecutionTrace.Enter(0x800F2908);

        c.V0 = 0x801F0000u;
        // Each line guarded by Pgxp.CpuTracking repeats the step above it for the precision
        // tracker, naming registers by number (1 = At, 2 = V0, 3 = V1, 4 = A0, 5 = A1, 6 = A2, 7 =
        // A3, 8 = T0, 29 = SP). Byte loads call Invalidate instead. Keep each call next to its
        // step when editing.
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        var addr0 = c.V0 - 24386u;
        // The halfword is zero-extended. Its high byte h selects a record, and its low byte l
        // selects a pointer from the word table at offset +7268.
        c.V0 = mem.ReadU16(addr0);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr0, c.V0);
        // A0 is used as scratch right away, so the argument is kept in T0 and read again, masked
        // to its low byte n, for all the slot indexing near the end.
        c.T0 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(8, 4, c.T0);
        var t0 = c.V0;
        c.A0 = c.V0 >> 8;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(4, 2, 8, c.A0, t0);
        var t1 = c.A0;
        // Shifts and adds build 44h: 2h + h = 3h, times 4 = 12h, minus h = 11h, times 4 = 44h. The
        // rest of the record offset is finished after the pointer load.
        c.V1 = c.A0 << 1;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 4, 1, c.V1, t1);
        var t2 = c.V1;
        var t3 = c.A0;
        c.V1 = t2 + t3;
        if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 4, c.V1, t2, t3);
        var t4 = c.V1;
        c.V1 = c.V1 << 2;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, t4);
        var t5 = c.V1;
        var t6 = c.A0;
        c.V1 = t5 - t6;
        if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 4, c.V1, t5, t6);
        var t7 = c.V1;
        c.V1 = c.V1 << 2;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, t7);
        var t8 = c.V0;
        // Low byte l times 4 is the byte offset into the word table. For example, l = 3 reads the
        // pointer 12 bytes past offset +7268.
        c.V0 = c.V0 & 0xFFu;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 255, c.V0, t8);
        var t9 = c.V0;
        c.V0 = c.V0 << 2;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, t9);
        c.At = 0x801F0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        var t10 = c.At;
        c.At = c.At + 7268u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, 7268, c.At, t10);
        var t11 = c.At;
        var t12 = c.V0;
        c.At = t11 + t12;
        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, t11, t12);
        var addr1 = c.At;
        c.V0 = mem.ReadU32(addr1);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr1, c.V0);
        var t13 = c.V1;
        var t14 = c.A0;
        // 44h - h = 43h, times 4 = 172h, so records are 172 bytes apart. For example, h = 2 puts
        // the record 344 bytes past the loaded pointer. V1 holds this record base until the second
        // field is read at addr4.
        c.V1 = t13 - t14;
        if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 4, c.V1, t13, t14);
        var t15 = c.V1;
        c.V1 = c.V1 << 2;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, t15);
        var t16 = c.V1;
        var t17 = c.V0;
        c.V1 = t16 + t17;
        if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, t16, t17);
        var addr2 = c.V1 + 116u;
        // The first field x is the zero-extended halfword at record +116.
        c.A0 = mem.ReadU16(addr2);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(4, addr2, c.A0);
        c.A1 = 0x801F0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
        var addr3 = c.A1 - 24398u;
        // Byte b at addr3 is the first scale, applied to both fields.
        c.A1 = mem.ReadU8(addr3);
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(5);
        var t18 = c.A0;
        // x << 7 plus x gives x * 129.
        c.V0 = c.A0 << 7;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 4, 7, c.V0, t18);
        var t19 = c.V0;
        var t20 = c.A0;
        c.V0 = t19 + t20;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, t19, t20);
        var t21 = c.V0;
        var t22 = c.A1;
        // Each multiply forms a signed 64-bit product and splits it into LO and HI, like the CPU's
        // multiply. The operands here are zero-extended, with x at most 65535 and b at most 255,
        // so x*129*b is at most 2,155,773,825 and LO holds it exactly. Later stages keep only the
        // low 32 bits.
        long result0 = (long)(int)t21 * (long)(int)t22;
        c.LO = (uint)(result0 & 0xFFFFFFFFu);
        c.HI = (uint)((result0 >> 32) & 0xFFFFFFFFu);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 5, c.HI, c.LO, t21, t22, true);
        c.A0 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(4, c.A0, c.LO);
        var t23 = 0u;
        // A2 is set to the constant 127 and serves as the divisor for the next four divisions. The
        // division is unsigned on uint values. Worked case: x = 100, b = 64 gives 12900 * 64 =
        // 825600, and 825600 / 127 leaves LO = 6500 and HI = 100.
        c.A2 = 127u | t23;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 127, c.A2, t23);
        var t24 = c.A0;
        var t25 = c.A2;
        if (t25 != 0) { c.LO = t24 / t25; c.HI = t24 % t25; }
        if (Pgxp.CpuTracking) PgxpCpu.Div(4, 6, c.HI, c.LO, t24, t25, false);
        // Break runs only when the divisor register is zero. A2 holds 127 here, so this guard, and
        // the matching guards on every later division by 127 or 63, is never taken.
        if (c.A2 == 0) { Bios.Break(c, m); }
        c.A0 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(4, c.A0, c.LO);
        var addr4 = c.V1 + 118u;
        // The second field y is read from record +118 while V1 still holds the record base. It
        // gets the same y*129*b/127 treatment using the unchanged b in A1.
        c.V1 = mem.ReadU16(addr4);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(3, addr4, c.V1);
        var t26 = c.V1;
        c.V0 = c.V1 << 7;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 7, c.V0, t26);
        var t27 = c.V0;
        var t28 = c.V1;
        c.V0 = t27 + t28;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, t27, t28);
        var t29 = c.V0;
        var t30 = c.A1;
        long result1 = (long)(int)t29 * (long)(int)t30;
        c.LO = (uint)(result1 & 0xFFFFFFFFu);
        c.HI = (uint)((result1 >> 32) & 0xFFFFFFFFu);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 5, c.HI, c.LO, t29, t30, true);
        c.V1 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
        var t31 = c.V1;
        var t32 = c.A2;
        if (t32 != 0) { c.LO = t31 / t32; c.HI = t31 % t32; }
        if (Pgxp.CpuTracking) PgxpCpu.Div(3, 6, c.HI, c.LO, t31, t32, false);
        if (c.A2 == 0) { Bios.Break(c, m); }
        c.V1 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
        c.A1 = 0x801F0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
        var addr5 = c.A1 - 24395u;
        // Byte g at addr5 is the second scale. The first field becomes A3 = A0*g/127, and the
        // second becomes A1 = V1*g/127. With g = 127 a value passes through unchanged, for example
        // 6500 stays 6500.
        c.A1 = mem.ReadU8(addr5);
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(5);
        var t33 = c.A0;
        var t34 = c.A1;
        long result2 = (long)(int)t33 * (long)(int)t34;
        c.LO = (uint)(result2 & 0xFFFFFFFFu);
        c.HI = (uint)((result2 >> 32) & 0xFFFFFFFFu);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 5, c.HI, c.LO, t33, t34, true);
        c.V0 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
        var t35 = c.V0;
        var t36 = c.A2;
        if (t36 != 0) { c.LO = t35 / t36; c.HI = t35 % t36; }
        if (Pgxp.CpuTracking) PgxpCpu.Div(2, 6, c.HI, c.LO, t35, t36, false);
        if (c.A2 == 0) { Bios.Break(c, m); }
        c.A3 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(7, c.A3, c.LO);
        var t37 = c.V1;
        var t38 = c.A1;
        long result3 = (long)(int)t37 * (long)(int)t38;
        c.LO = (uint)(result3 & 0xFFFFFFFFu);
        c.HI = (uint)((result3 >> 32) & 0xFFFFFFFFu);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 5, c.HI, c.LO, t37, t38, true);
        c.V0 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
        var t39 = c.V0;
        var t40 = c.A2;
        if (t40 != 0) { c.LO = t39 / t40; c.HI = t39 % t40; }
        if (Pgxp.CpuTracking) PgxpCpu.Div(2, 6, c.HI, c.LO, t39, t40, false);
        if (c.A2 == 0) { Bios.Break(c, m); }
        c.A1 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(5, c.A1, c.LO);
        c.V0 = 0x80170000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        var addr6 = c.V0 - 9220u;
        // The word at addr6 is a pointer q. The halfword at q+426 is held in A0 until it is partly
        // rewritten and stored back further down.
        c.V0 = mem.ReadU32(addr6);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr6, c.V0);
        c.V1 = 0x801F0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        var addr7 = c.V1 - 24394u;
        // Byte p at addr7 decides which side is reduced. A value of 64 or more scales the first
        // value, and a value below 64 scales the second.
        c.V1 = mem.ReadU8(addr7);
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
        var addr8 = c.V0 + 426u;
        c.A0 = mem.ReadU16(addr8);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(4, addr8, c.A0);
        var t41 = c.V1;
        c.V0 = (uint)(c.V1 < 64u ? 1 : 0);
        if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 3, 64, c.V0, t41);
        if (c.V0 == 0)
        {
            var t42 = c.SP;
            // Both arms lower SP by 8, and the same amount is added back at the end, so the caller
            // sees SP unchanged. Nothing is stored in that space here.
            c.SP = c.SP - 8u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -8, c.SP, t42);
            var t43 = c.A2;
            var t44 = c.V1;
            c.V0 = t43 - t44;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 6, 3, c.V0, t43, t44);
            var t45 = c.A3;
            var t46 = c.V0;
            // First value times (127 - p), divided by 63 at the next division. Example: p = 96
            // gives 31, and 6500 * 31 = 201500, which divided by 63 is 3198. At p = 64 the factor
            // is 63/63, so the value is kept, which matches p = 63 in the other arm.
            long result4 = (long)(int)t45 * (long)(int)t46;
            c.LO = (uint)(result4 & 0xFFFFFFFFu);
            c.HI = (uint)((result4 >> 32) & 0xFFFFFFFFu);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(7, 2, c.HI, c.LO, t45, t46, true);
            c.V1 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
            // The second value moves to A2 before A1 is overwritten with the scaled first value.
            // From here on, A1 always derives from record +116 and A2 from record +118.
            c.A2 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 5, c.A2);
            var t47 = 0u;
            c.V0 = 63u | t47;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 63, c.V0, t47);
            var t48 = c.V1;
            var t49 = c.V0;
            if (t49 != 0) { c.LO = t48 / t49; c.HI = t48 % t49; }
            if (Pgxp.CpuTracking) PgxpCpu.Div(3, 2, c.HI, c.LO, t48, t49, false);
            if (c.V0 == 0) { Bios.Break(c, m); }
            c.A1 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(5, c.A1, c.LO);
        }
        else
        {
            var t50 = c.SP;
            c.SP = c.SP - 8u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -8, c.SP, t50);
            var t51 = c.A1;
            var t52 = c.V1;
            // Second value times p over 63. For example, p = 32 turns 6500 into 208000 / 63 =
            // 3301, and p = 0 gives 0. The first value is moved unscaled from A3 into A1 below.
            long result5 = (long)(int)t51 * (long)(int)t52;
            c.LO = (uint)(result5 & 0xFFFFFFFFu);
            c.HI = (uint)((result5 >> 32) & 0xFFFFFFFFu);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(5, 3, c.HI, c.LO, t51, t52, true);
            c.V0 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
            var t53 = 0u;
            c.V1 = 63u | t53;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 63, c.V1, t53);
            var t54 = c.V0;
            var t55 = c.V1;
            if (t55 != 0) { c.LO = t54 / t55; c.HI = t54 % t55; }
            if (Pgxp.CpuTracking) PgxpCpu.Div(2, 3, c.HI, c.LO, t54, t55, false);
            if (c.V1 == 0) { Bios.Break(c, m); }
            c.A2 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(6, c.A2, c.LO);
            c.A1 = c.A3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 7, c.A1);
        }
        c.V1 = 0x801F0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        var addr9 = c.V1 - 24397u;
        // A second side byte r at addr9 follows the same rule. Only one of A1 or A2 changes,
        // depending on whether r is at least 64.
        c.V1 = mem.ReadU8(addr9);
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
        var t56 = c.V1;
        c.V0 = (uint)(c.V1 < 64u ? 1 : 0);
        if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 3, 64, c.V0, t56);
        if (c.V0 == 0)
        {
            var t57 = c.A2;
            var t58 = c.V1;
            long result6 = (long)(int)t57 * (long)(int)t58;
            c.LO = (uint)(result6 & 0xFFFFFFFFu);
            c.HI = (uint)((result6 >> 32) & 0xFFFFFFFFu);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(6, 3, c.HI, c.LO, t57, t58, true);
            var t59 = 0u;
            c.V0 = 127u | t59;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 127, c.V0, t59);
            var t60 = c.V0;
            var t61 = c.V1;
            // 127 - r is formed here, then A1 is multiplied by it and divided by 63 while A2 stays
            // as it is.
            c.V0 = t60 - t61;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, t60, t61);
            var t62 = c.A1;
            var t63 = c.V0;
            long result7 = (long)(int)t62 * (long)(int)t63;
            c.LO = (uint)(result7 & 0xFFFFFFFFu);
            c.HI = (uint)((result7 >> 32) & 0xFFFFFFFFu);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(5, 2, c.HI, c.LO, t62, t63, true);
            c.V1 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
            var t64 = 0u;
            c.V0 = 63u | t64;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 63, c.V0, t64);
            var t65 = c.V1;
            var t66 = c.V0;
            if (t66 != 0) { c.LO = t65 / t66; c.HI = t65 % t66; }
            if (Pgxp.CpuTracking) PgxpCpu.Div(3, 2, c.HI, c.LO, t65, t66, false);
            if (c.V0 == 0) { Bios.Break(c, m); }
            c.A1 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(5, c.A1, c.LO);
        }
        else
        {
            var t67 = c.A2;
            var t68 = c.V1;
            // r below 64 reduces A2 to A2*r/63 and leaves A1 as it is.
            long result8 = (long)(int)t67 * (long)(int)t68;
            c.LO = (uint)(result8 & 0xFFFFFFFFu);
            c.HI = (uint)((result8 >> 32) & 0xFFFFFFFFu);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(6, 3, c.HI, c.LO, t67, t68, true);
            c.V0 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
            var t69 = 0u;
            c.V1 = 63u | t69;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 63, c.V1, t69);
            var t70 = c.V0;
            var t71 = c.V1;
            if (t71 != 0) { c.LO = t70 / t71; c.HI = t70 % t71; }
            if (Pgxp.CpuTracking) PgxpCpu.Div(2, 3, c.HI, c.LO, t70, t71, false);
            if (c.V1 == 0) { Bios.Break(c, m); }
            c.A2 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(6, c.A2, c.LO);
        }
        c.V1 = 0x801F0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        var addr10 = c.V1 - 24403u;
        // A third side byte s at addr10 repeats the same two-way rule on the already reduced pair.
        c.V1 = mem.ReadU8(addr10);
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
        var t72 = c.V1;
        c.V0 = (uint)(c.V1 < 64u ? 1 : 0);
        if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 3, 64, c.V0, t72);
        if (c.V0 == 0)
        {
            var t73 = c.V1;
            var t74 = c.A2;
            long result9 = (long)(int)t73 * (long)(int)t74;
            c.LO = (uint)(result9 & 0xFFFFFFFFu);
            c.HI = (uint)((result9 >> 32) & 0xFFFFFFFFu);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 6, c.HI, c.LO, t73, t74, true);
            var t75 = 0u;
            c.V0 = 127u | t75;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 127, c.V0, t75);
            var t76 = c.V0;
            var t77 = c.V1;
            c.V0 = t76 - t77;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, t76, t77);
            var t78 = c.A1;
            var t79 = c.V0;
            long result10 = (long)(int)t78 * (long)(int)t79;
            c.LO = (uint)(result10 & 0xFFFFFFFFu);
            c.HI = (uint)((result10 >> 32) & 0xFFFFFFFFu);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(5, 2, c.HI, c.LO, t78, t79, true);
            c.V1 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
            var t80 = 0u;
            c.V0 = 63u | t80;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 63, c.V0, t80);
            var t81 = c.V1;
            var t82 = c.V0;
            if (t82 != 0) { c.LO = t81 / t82; c.HI = t81 % t82; }
            if (Pgxp.CpuTracking) PgxpCpu.Div(3, 2, c.HI, c.LO, t81, t82, false);
            if (c.V0 == 0) { Bios.Break(c, m); }
            c.A1 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(5, c.A1, c.LO);
        }
        else
        {
            var t83 = c.V1;
            var t84 = c.A2;
            long result11 = (long)(int)t83 * (long)(int)t84;
            c.LO = (uint)(result11 & 0xFFFFFFFFu);
            c.HI = (uint)((result11 >> 32) & 0xFFFFFFFFu);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 6, c.HI, c.LO, t83, t84, true);
            c.V0 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
            var t85 = 0u;
            c.V1 = 63u | t85;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 63, c.V1, t85);
            var t86 = c.V0;
            var t87 = c.V1;
            if (t87 != 0) { c.LO = t86 / t87; c.HI = t86 % t87; }
            if (Pgxp.CpuTracking) PgxpCpu.Div(2, 3, c.HI, c.LO, t86, t87, false);
            if (c.V1 == 0) { Bios.Break(c, m); }
            c.A2 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(6, c.A2, c.LO);
        }
        c.V1 = 0x801E0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        var addr11 = c.V1 + 21200u;
        // This halfword is read sign-extended and compared with exactly 1. Only when it equals 1
        // are the two values forced to be equal.
        c.V1 = (uint)(short)mem.ReadU16(addr11);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(3, addr11, c.V1);
        var t88 = 0u;
        c.V0 = 1u | t88;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, t88);
        if (c.V1 != c.V0)
        {
            var t89 = c.A1;
            var t90 = c.A2;
            c.V0 = (uint)(t89 < t90 ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 5, 6, c.V0, t89, t90);
        }
        else
        {
            var t91 = c.A1;
            var t92 = c.A2;
            // The comparison is unsigned. Both registers take the larger value, and on a tie A1 is
            // copied into A2 with no effect. Example: A1 = 3198 and A2 = 6500 both become 6500.
            c.V0 = (uint)(t91 < t92 ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 5, 6, c.V0, t91, t92);
            if (c.V0 != 0)
            {
                c.A1 = c.A2;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 6, c.A1);
            }
            else
            {
                c.A2 = c.A1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 5, c.A2);
            }
        }
        c.V0 = 0x801F0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        var addr12 = c.V0 - 24406u;
        // Two bytes are read at addr12 and addr13, and their difference is masked to 6 bits, so it
        // wraps modulo 64. Example: 10 - 12 = 0xFFFFFFFE, and & 0x3F gives 62, which becomes
        // 0x3E00 after the shift into bits 8-13.
        c.V0 = mem.ReadU8(addr12);
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        c.V1 = 0x801F0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        var addr13 = c.V1 - 24392u;
        c.V1 = mem.ReadU8(addr13);
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
        var t93 = c.A0;
        // 0xC0FF keeps bits 0-7 and 14-15 of the halfword read from q+426, so only bits 8-13 are
        // replaced.
        c.A0 = c.A0 & 0xC0FFu;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(4, 4, 49407, c.A0, t93);
        var t94 = c.V0;
        var t95 = c.V1;
        c.V0 = t94 - t95;
        if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, t94, t95);
        var t96 = c.V0;
        c.V0 = c.V0 & 0x3Fu;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 63, c.V0, t96);
        c.V1 = 0x80170000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        var addr14 = c.V1 - 9220u;
        // The pointer q is loaded again from the same word. Nothing in this routine writes that
        // word between the two loads, so the store lands on the same q+426.
        c.V1 = mem.ReadU32(addr14);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr14, c.V1);
        var t97 = c.V0;
        c.V0 = c.V0 << 8;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 8, c.V0, t97);
        var t98 = c.A0;
        var t99 = c.V0;
        c.A0 = t98 | t99;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(4, 4, 2, c.A0, t98, t99);
        mem.WriteU16(c.V1 + 426u, (ushort)c.A0);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(4, c.V1 + 426u, c.A0);
        var t100 = c.T0;
        c.A0 = c.T0 & 0xFFu;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(4, 8, 255, c.A0, t100);
        var t101 = c.A0;
        // The slot stride is 16 bytes. The second value goes to +10498 + 16n and the first to
        // +10496 + 16n; for example, n = 5 uses offsets 10576 and 10578.
        c.V1 = c.A0 << 4;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 4, 4, c.V1, t101);
        c.At = 0x801D0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        var t102 = c.At;
        c.At = c.At + 10498u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, 10498, c.At, t102);
        var t103 = c.At;
        var t104 = c.V1;
        c.At = t103 + t104;
        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 3, c.At, t103, t104);
        mem.WriteU16(c.At, (ushort)c.A2);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(6, c.At, c.A2);
        c.At = 0x801D0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        var t105 = c.At;
        c.At = c.At + 10880u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, 10880, c.At, t105);
        var t106 = c.At;
        var t107 = c.A0;
        c.At = t106 + t107;
        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, c.At, t106, t107);
        var addr15 = c.At;
        // The flag byte at +10880 + n gets bits 0 and 1 set on top of its current value. It is
        // written back after both halfwords are stored.
        c.V0 = mem.ReadU8(addr15);
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        c.At = 0x801D0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        var t108 = c.At;
        c.At = c.At + 10496u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, 10496, c.At, t108);
        var t109 = c.At;
        var t110 = c.V1;
        c.At = t109 + t110;
        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 3, c.At, t109, t110);
        mem.WriteU16(c.At, (ushort)c.A1);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(5, c.At, c.A1);
        var t111 = c.V0;
        c.V0 = c.V0 | 3u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, 3, c.V0, t111);
        c.At = 0x801D0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        var t112 = c.At;
        c.At = c.At + 10880u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, 10880, c.At, t112);
        var t113 = c.At;
        var t114 = c.A0;
        c.At = t113 + t114;
        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, c.At, t113, t114);
        mem.WriteU8(c.At, (byte)c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At, c.V0);
        var t115 = c.A0;
        // A one-bit mask for entry n is split into a low half in A3 and a high half in A2.
        // Examples: n = 5 gives A3 = 0x20 and A2 = 0, and n = 18 gives A3 = 0 and A2 = 4. This
        // overwrites A2, so the value stores above must stay before this step.
        c.V0 = (uint)(c.A0 < 16u ? 1 : 0);
        if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 4, 16, c.V0, t115);
        if (c.V0 == 0)
        {
            var t116 = 0u;
            c.V0 = 1u | t116;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, t116);
            c.A3 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
            var t117 = c.A0;
            c.V1 = c.A0 - 16u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 4, -16, c.V1, t117);
            var t118 = c.V1;
            var t119 = c.V0;
            // Only the low five bits of the shift count are used, and the mask is later stored as
            // a 16-bit halfword.
            c.A2 = t119 << ((int)t118 & 0x1F);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(6, 2, (int)t118 & 0x1F, c.A2, t119);
        }
        else
        {
            var t120 = 0u;
            c.V0 = 1u | t120;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, t120);
            var t121 = c.A0;
            var t122 = c.V0;
            c.A3 = t122 << ((int)t121 & 0x1F);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(7, 2, (int)t121 & 0x1F, c.A3, t122);
            c.A2 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
        }
        var t123 = c.T0;
        c.V1 = c.T0 & 0xFFu;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 8, 255, c.V1, t123);
        var t124 = c.V1;
        // 2n + n = 3n, times 4 = 12n, plus n = 13n, and the later shift by 2 makes 52n, the stride
        // of a second slot table. Example: n = 5 gives 260.
        c.V0 = c.V1 << 1;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 1, c.V0, t124);
        var t125 = c.V0;
        var t126 = c.V1;
        c.V0 = t125 + t126;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, t125, t126);
        var t127 = c.V0;
        c.V0 = c.V0 << 2;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, t127);
        var t128 = c.V0;
        var t129 = c.V1;
        c.V0 = t128 + t129;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, t128, t129);
        c.A0 = 0x801F0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        var addr16 = c.A0 - 24472u;
        // A count byte is read from addr16. When it is zero the loop is skipped and A1 is just
        // cleared.
        c.A0 = mem.ReadU8(addr16);
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(4);
        var t130 = c.V0;
        c.V0 = c.V0 << 2;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, t130);
        var t131 = 0u;
        c.V1 = 10u | t131;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 10, c.V1, t131);
        c.At = 0x801D0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        var t132 = c.At;
        c.At = c.At + 10908u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, 10908, c.At, t132);
        var t133 = c.At;
        var t134 = c.V0;
        c.At = t133 + t134;
        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, t133, t134);
        // The halfword 10 is written at +10908 + 52n, the start of entry n's 52-byte slot.
        mem.WriteU16(c.At, (ushort)c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.At, c.V1);
        if (c.A0 == 0)
        {
            c.A1 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        }
        else
        {
            c.A1 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            var t135 = c.A1;
            // The loop index lives in A1. Each pass rebuilds V1 as A1 << 16 and then shifts it
            // arithmetically right by 16, which makes the index a signed 16-bit value i.
            c.V1 = c.A1 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 5, 16, c.V1, t135);
            while (true)
            {
                ExecutionTrace.Block(0x800F2C68);
                // Interrupts are polled once per pass, so this loop gives pending interrupts a
                // chance to run before its next step.
                Interrupts.Poll(c, m);
                var t136 = c.V1;
                c.V1 = (uint)((int)c.V1 >> 16);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 16, c.V1, t136);
                var t137 = c.V1;
                c.V0 = c.V1 << 1;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 1, c.V0, t137);
                var t138 = c.V0;
                var t139 = c.V1;
                c.V0 = t138 + t139;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, t138, t139);
                var t140 = c.V0;
                // 13i times 4 = 52i. The byte at +10931 + 52i lies 23 bytes into slot i, because
                // 10931 - 10908 = 23.
                c.V0 = c.V0 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, t140);
                var t141 = c.V0;
                var t142 = c.V1;
                c.V0 = t141 + t142;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, t141, t142);
                var t143 = c.V0;
                c.V0 = c.V0 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, t143);
                c.At = 0x801D0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                var t144 = c.At;
                c.At = c.At + 10931u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, 10931, c.At, t144);
                var t145 = c.At;
                var t146 = c.V0;
                c.At = t145 + t146;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, t145, t146);
                var addr17 = c.At;
                c.A0 = mem.ReadU8(addr17);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(4);
                var t147 = c.A1;
                c.V1 = c.A1 + 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 5, 1, c.V1, t147);
                c.A1 = c.V1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 3, c.A1);
                var t148 = c.A0;
                // Only bit 0 of each slot's byte survives. For example, 0x07 becomes 0x01.
                c.A0 = c.A0 & 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(4, 4, 1, c.A0, t148);
                c.At = 0x801D0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                var t149 = c.At;
                c.At = c.At + 10931u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, 10931, c.At, t149);
                var t150 = c.At;
                var t151 = c.V0;
                c.At = t150 + t151;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, t150, t151);
                mem.WriteU8(c.At, (byte)c.A0);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At, c.A0);
                c.V0 = 0x801F0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                var addr18 = c.V0 - 24472u;
                // The count is read again on every pass rather than held in a register. The loop
                // continues while the signed i+1 is below it, so a count of 3 visits i = 0, 1, 2
                // and stops when A1 reaches 3.
                c.V0 = mem.ReadU8(addr18);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                var t152 = c.V1;
                c.V1 = c.V1 << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 16, c.V1, t152);
                var t153 = c.V1;
                c.V1 = (uint)((int)c.V1 >> 16);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 16, c.V1, t153);
                var t154 = c.V1;
                var t155 = c.V0;
                c.V1 = (uint)((int)t154 < (int)t155 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slt(3, 3, 2, c.V1, t154, t155);
                if (c.V1 == 0) { break; }
                var t156 = c.A1;
                c.V1 = c.A1 << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 5, 16, c.V1, t156);
            }
            var t157 = c.A1;
            c.V1 = c.A1 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 5, 16, c.V1, t157);
        }
        var t158 = c.T0;
        c.V1 = c.T0 & 0xFFu;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 8, 255, c.V1, t158);
        var t159 = c.V1;
        c.V0 = c.V1 << 1;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 1, c.V0, t159);
        var t160 = c.V0;
        var t161 = c.V1;
        c.V0 = t160 + t161;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, t160, t161);
        var t162 = c.V0;
        c.V0 = c.V0 << 2;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, t162);
        var t163 = c.V0;
        var t164 = c.V1;
        c.V0 = t163 + t164;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, t163, t164);
        var t165 = c.V0;
        c.V0 = c.V0 << 2;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, t165);
        var t166 = 0u;
        c.V1 = 2u | t166;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 2, c.V1, t166);
        c.At = 0x801D0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        var t167 = c.At;
        c.At = c.At + 10931u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, 10931, c.At, t167);
        var t168 = c.At;
        var t169 = c.V0;
        c.At = t168 + t169;
        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, t168, t169);
        // After the loop, entry n's byte at slot offset 23 is set to exactly 2, which overrides
        // whatever the loop left there for n.
        mem.WriteU8(c.At, (byte)c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At, c.V1);
        c.V0 = 0x801E0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        var addr19 = c.V0 + 20872u;
        c.V0 = mem.ReadU16(addr19);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr19, c.V0);
        c.A0 = 0x801E0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        var addr20 = c.A0 + 20880u;
        c.A0 = mem.ReadU16(addr20);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(4, addr20, c.A0);
        c.V1 = 0x801F0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        var addr21 = c.V1 + 9688u;
        c.V1 = mem.ReadU16(addr21);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(3, addr21, c.V1);
        var t170 = c.A3;
        var t171 = c.V0;
        // Entry n's bits are ORed into the halfword pair at +20872 (low half from A3) and +20880
        // (high half from A2).
        c.V0 = t170 | t171;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 7, 2, c.V0, t170, t171);
        c.At = 0x801E0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        mem.WriteU16(c.At + 20872u, (ushort)c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.At + 20872u, c.V0);
        var t172 = c.A2;
        var t173 = c.A0;
        c.A0 = t172 | t173;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(4, 6, 4, c.A0, t172, t173);
        c.At = 0x801E0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        mem.WriteU16(c.At + 20880u, (ushort)c.A0);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(4, c.At + 20880u, c.A0);
        var t174 = 0u;
        var t175 = c.V0;
        // NOR with zero is a bitwise NOT. The word at +9688 loses every bit now set in the updated
        // +20872 word, not only entry n's bit. Example: if +20872 held 0x0003 and A3 = 0x20, the
        // result is 0x0023, so bits 0, 1 and 5 are cleared at +9688.
        c.V0 = ~(t174 | t175);
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 0, 2, c.V0, t174, t175);
        var t176 = c.V1;
        var t177 = c.V0;
        c.V1 = t176 & t177;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 3, 2, c.V1, t176, t177);
        c.At = 0x801F0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        mem.WriteU16(c.At + 9688u, (ushort)c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.At + 9688u, c.V1);
        c.V0 = 0x801F0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        var addr22 = c.V0 + 9696u;
        c.V0 = mem.ReadU16(addr22);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr22, c.V0);
        c.V1 = 0x801F0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        var addr23 = c.V1 - 24388u;
        c.V1 = mem.ReadU8(addr23);
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
        var t178 = 0u;
        var t179 = c.A0;
        // The same clearing runs on the high half: +9696 loses every bit now set in +20880.
        c.A0 = ~(t178 | t179);
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(4, 0, 4, c.A0, t178, t179);
        var t180 = c.V0;
        var t181 = c.A0;
        c.V0 = t180 & t181;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 4, c.V0, t180, t181);
        c.At = 0x801F0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        mem.WriteU16(c.At + 9696u, (ushort)c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.At + 9696u, c.V0);
        var t182 = c.V1;
        // Bit 2 of the byte at addr23 decides whether the pair at +20888 and +20896 loses or gains
        // entry n's bits.
        c.V1 = c.V1 & 4u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 3, 4, c.V1, t182);
        if (c.V1 == 0)
        {
            var t183 = 0u;
            var t184 = c.A3;
            // With bit 2 clear, only entry n's bits are removed, by ANDing each word with the
            // complement of A3 or A2. Other entries' bits are kept.
            c.V1 = ~(t183 | t184);
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 0, 7, c.V1, t183, t184);
            c.V0 = 0x801E0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            var addr24 = c.V0 + 20888u;
            c.V0 = mem.ReadU16(addr24);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr24, c.V0);
            c.A0 = 0x801E0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            var addr25 = c.A0 + 20896u;
            c.A0 = mem.ReadU16(addr25);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(4, addr25, c.A0);
            var t185 = c.V0;
            var t186 = c.V1;
            c.V0 = t185 & t186;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 3, c.V0, t185, t186);
            c.At = 0x801E0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            mem.WriteU16(c.At + 20888u, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.At + 20888u, c.V0);
            var t187 = 0u;
            var t188 = c.A2;
            c.V0 = ~(t187 | t188);
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 0, 6, c.V0, t187, t188);
            var t189 = c.A0;
            var t190 = c.V0;
            c.A0 = t189 & t190;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(4, 4, 2, c.A0, t189, t190);
            c.At = 0x801E0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            mem.WriteU16(c.At + 20896u, (ushort)c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(4, c.At + 20896u, c.A0);
        }
        else
        {
            var t191 = 0u;
            var t192 = c.A3;
            c.V1 = ~(t191 | t192);
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 0, 7, c.V1, t191, t192);
            c.V0 = 0x801E0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            var addr26 = c.V0 + 20888u;
            c.V0 = mem.ReadU16(addr26);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr26, c.V0);
            c.V1 = 0x801E0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            var addr27 = c.V1 + 20896u;
            c.V1 = mem.ReadU16(addr27);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(3, addr27, c.V1);
            var t193 = c.A3;
            var t194 = c.V0;
            // With bit 2 set, entry n's bits are ORed into both words instead.
            c.V0 = t193 | t194;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 7, 2, c.V0, t193, t194);
            c.At = 0x801E0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            mem.WriteU16(c.At + 20888u, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.At + 20888u, c.V0);
            var t195 = c.A2;
            var t196 = c.V1;
            c.V1 = t195 | t196;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 6, 3, c.V1, t195, t196);
            c.At = 0x801E0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            mem.WriteU16(c.At + 20896u, (ushort)c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.At + 20896u, c.V1);
        }
        c.V0 = 0x80170000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        var addr28 = c.V0 - 9220u;
        // The pointer q is read a third time, and the low and high mask halves are stored at q+404
        // and q+406.
        c.V0 = mem.ReadU32(addr28);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr28, c.V0);
        mem.WriteU16(c.V0 + 404u, (ushort)c.A3);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(7, c.V0 + 404u, c.A3);
        mem.WriteU16(c.V0 + 406u, (ushort)c.A2);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(6, c.V0 + 406u, c.A2);
        var t197 = c.SP;
        // Gives back the 8 bytes taken in the p branch, so SP leaves equal to its value on entry.
        c.SP = c.SP + 8u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 8, c.SP, t197);
    }
}
