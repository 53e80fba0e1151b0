using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main {
    /// <summary>
    /// Computes L × R, where L is the 3×3 fixed-point matrix at A0 and R is the one at A1, and
    /// writes the product over L at A0. Each matrix is nine 16-bit elements in row-major order:
    /// element [r][c] sits at offset 2*(3r+c), bytes 0–17. L goes into the GTE rotation registers.
    /// R is fed in one column at a time as vector V0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void /* 800FA0B8 */ MulMatrix(CpuContext c, IMemory m) {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x800FA0B8);
        {
            // 800FA0B8/0 lw $t0, 0x0($a0)
            var addr = c.A0;
            // These five words hold all nine elements of L for control registers 0–4. The upper
            // half of the last word is the two bytes after element [2][2].
            c.T0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(8, addr, c.T0);
        }
        {
            // 800FA0BC/4 lw $t1, 0x4($a0)
            var addr = (c.A0 + 4);
            c.T1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(9, addr, c.T1);
        }
        {
            // 800FA0C0/8 lw $t2, 0x8($a0)
            var addr = (c.A0 + 8);
            c.T2 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(10, addr, c.T2);
        }
        {
            // 800FA0C4/C lw $t3, 0xC($a0)
            var addr = (c.A0 + 12);
            c.T3 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(11, addr, c.T3);
        }
        {
            // 800FA0C8/10 lw $t4, 0x10($a0)
            var addr = (c.A0 + 16);
            c.T4 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(12, addr, c.T4);
        }
        // 800FA0CC/14 ctc2 $t0, $0
        Gte.WriteControl(0, c.T0);
        // 800FA0D0/18 ctc2 $t1, $1
        Gte.WriteControl(1, c.T1);
        // 800FA0D4/1C ctc2 $t2, $2
        Gte.WriteControl(2, c.T2);
        // 800FA0D8/20 ctc2 $t3, $3
        Gte.WriteControl(3, c.T3);
        // 800FA0DC/24 ctc2 $t4, $4
        Gte.WriteControl(4, c.T4);
        {
            // 800FA0E0/28 lhu $t0, 0x0($a1)
            var addr = c.A1;
            // Column 0 of R is at offsets 0, 6 and 12. lhu zero-extends, so the OR below sets the
            // upper half from [1][0] alone.
            c.T0 = mem.ReadU16(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(8, addr, c.T0);
        }
        {
            // 800FA0E4/2C lw $t1, 0x4($a1)
            var addr = (c.A1 + 4);
            c.T1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(9, addr, c.T1);
        }
        {
            // 800FA0E8/30 lw $t2, 0xC($a1)
            var addr = (c.A1 + 12);
            // The word at 12 holds [2][0] in its low half and [2][1] in its high half. Data
            // register 1 (VZ0) takes only the low half, so [2][1] has no effect here.
            c.T2 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(10, addr, c.T2);
        }
        // 800FA0EC/34 lui $at, 0xFFFF
        c.At = 4294901760u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        {
            // 800FA0F0/38 and $t1, $t1, $at
            var lhs = (c.T1);
            var rhs = (c.At);
            // The word at 4 holds [0][2] low and [1][0] high. The mask keeps only [1][0] in place.
            // For example, 0x08000123 becomes 0x08000000, and OR-ing with [0][0] = 0x1000 gives
            // VXY0 = 0x08001000.
            c.T1 = (uint)(lhs & rhs);
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(9, 9, 1, c.T1, lhs, rhs);
        }
        {
            // 800FA0F4/3C or $t0, $t0, $t1
            var lhs = (c.T0);
            var rhs = (c.T1);
            c.T0 = (uint)(lhs | rhs);
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(8, 8, 9, c.T0, lhs, rhs);
        }
        // 800FA0F8/40 mtc2 $t0, $0
        Gte.Write(0, c.T0);
        // With V0 set, the MVMVA below multiplies the rotation matrix by V0 and adds no
        // translation. The three sums go to IR1–IR3, which are data registers 9–11.
        if (Pgxp.CpuTracking) PgxpCpu.Mtc2(0, 8, c.T0);
        // 800FA0FC/44 mtc2 $t2, $1
        Gte.Write(1, c.T2);
        if (Pgxp.CpuTracking) PgxpCpu.Mtc2(1, 10, c.T2);
        // 800FA100/48 mvmva
        Gte.MvmvaOp(12, false, 0, 0, 3);
        {
            // 800FA104/4C lhu $t0, 0x2($a1)
            var addr = (c.A1 + 2);
            // Column 1 of R is at offsets 2, 10 and 14. These loads run while the previous MVMVA's
            // results wait in IR1–IR3.
            c.T0 = mem.ReadU16(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(8, addr, c.T0);
        }
        {
            // 800FA108/50 lw $t1, 0x8($a1)
            var addr = (c.A1 + 8);
            c.T1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(9, addr, c.T1);
        }
        {
            // 800FA10C/54 lh $t2, 0xE($a1)
            var addr = (c.A1 + 14);
            // lh sign-extends, unlike the other halfword loads. Nothing is OR-ed onto this value,
            // and VZ0 uses only the low half.
            c.T2 = (uint)unchecked((short)(mem.ReadU16(addr)));
            if (Pgxp.CpuTracking) PgxpCpu.Lh(10, addr, c.T2);
        }
        {
            // 800FA110/58 sll $t1, $t1, 16
            var src = (c.T1);
            // Shifting left by 16 moves [1][1] (offset 8) into the upper half and discards [1][2].
            c.T1 = (uint)(uint)(src << 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(9, 9, 16, c.T1, src);
        }
        {
            // 800FA114/5C or $t0, $t0, $t1
            var lhs = (c.T0);
            var rhs = (c.T1);
            c.T0 = (uint)(lhs | rhs);
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(8, 8, 9, c.T0, lhs, rhs);
        }
        // 800FA118/60 mfc2 $t3, $9
        c.T3 = Gte.Read(9);
        if (Pgxp.CpuTracking) PgxpCpu.Mfc2(11, 9, c.T3);
        // 800FA11C/64 mfc2 $t4, $10
        c.T4 = Gte.Read(10);
        if (Pgxp.CpuTracking) PgxpCpu.Mfc2(12, 10, c.T4);
        // 800FA120/68 mfc2 $t5, $11
        c.T5 = Gte.Read(11);
        if (Pgxp.CpuTracking) PgxpCpu.Mfc2(13, 11, c.T5);
        // 800FA124/6C mtc2 $t0, $0
        Gte.Write(0, c.T0);
        if (Pgxp.CpuTracking) PgxpCpu.Mtc2(0, 8, c.T0);
        // 800FA128/70 mtc2 $t2, $1
        Gte.Write(1, c.T2);
        if (Pgxp.CpuTracking) PgxpCpu.Mtc2(1, 10, c.T2);
        // 800FA12C/74 mvmva
        Gte.MvmvaOp(12, false, 0, 0, 3);
        {
            // 800FA130/78 lhu $t0, 0x4($a1)
            var addr = (c.A1 + 4);
            // Column 2 of R is at offsets 4, 10 and 16. [1][2] is the upper half of the word at 8.
            c.T0 = mem.ReadU16(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(8, addr, c.T0);
        }
        {
            // 800FA134/7C lw $t1, 0x8($a1)
            var addr = (c.A1 + 8);
            c.T1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(9, addr, c.T1);
        }
        {
            // 800FA138/80 lw $t2, 0x10($a1)
            var addr = (c.A1 + 16);
            // The upper half of this word is the padding after [2][2], and VZ0 ignores it.
            c.T2 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(10, addr, c.T2);
        }
        // 800FA13C/84 lui $at, 0xFFFF
        c.At = 4294901760u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        {
            // 800FA140/88 and $t1, $t1, $at
            var lhs = (c.T1);
            var rhs = (c.At);
            c.T1 = (uint)(lhs & rhs);
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(9, 9, 1, c.T1, lhs, rhs);
        }
        {
            // 800FA144/8C or $t0, $t0, $t1
            var lhs = (c.T0);
            var rhs = (c.T1);
            c.T0 = (uint)(lhs | rhs);
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(8, 8, 9, c.T0, lhs, rhs);
        }
        // 800FA148/90 mfc2 $t6, $9
        c.T6 = Gte.Read(9);
        if (Pgxp.CpuTracking) PgxpCpu.Mfc2(14, 9, c.T6);
        // 800FA14C/94 mfc2 $t7, $10
        c.T7 = Gte.Read(10);
        if (Pgxp.CpuTracking) PgxpCpu.Mfc2(15, 10, c.T7);
        // 800FA150/98 mfc2 $t8, $11
        c.T8 = Gte.Read(11);
        if (Pgxp.CpuTracking) PgxpCpu.Mfc2(24, 11, c.T8);
        // 800FA154/9C mtc2 $t0, $0
        Gte.Write(0, c.T0);
        if (Pgxp.CpuTracking) PgxpCpu.Mtc2(0, 8, c.T0);
        // 800FA158/A0 mtc2 $t2, $1
        Gte.Write(1, c.T2);
        if (Pgxp.CpuTracking) PgxpCpu.Mtc2(1, 10, c.T2);
        // 800FA15C/A4 mvmva
        Gte.MvmvaOp(12, false, 0, 0, 3);
        {
            // 800FA160/A8 andi $t3, $t3, 65535
            var src = (c.T3);
            // The mask drops any bits above bit 15 so the OR below cannot disturb the upper
            // element. For example, -2 read as 0xFFFFFFFE becomes 0xFFFE. With [0][1] = 3 shifted
            // to 0x00030000, the stored word is 0x0003FFFE.
            c.T3 = (uint)((uint)src & 65535u);
            if (Pgxp.CpuTracking) PgxpCpu.Andi(11, 11, 65535, c.T3, src);
        }
        {
            // 800FA164/AC sll $t6, $t6, 16
            var src = (c.T6);
            c.T6 = (uint)(uint)(src << 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(14, 14, 16, c.T6, src);
        }
        {
            // 800FA168/B0 or $t6, $t6, $t3
            var lhs = (c.T6);
            var rhs = (c.T3);
            c.T6 = (uint)(lhs | rhs);
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(14, 14, 11, c.T6, lhs, rhs);
        }
        // 800FA16C/B4 sw $t6, 0x0($a0)
        mem.WriteU32(c.A0, c.T6);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(14, c.A0, c.T6);
        {
            // 800FA170/B8 andi $t5, $t5, 65535
            var src = (c.T5);
            c.T5 = (uint)((uint)src & 65535u);
            if (Pgxp.CpuTracking) PgxpCpu.Andi(13, 13, 65535, c.T5, src);
        }
        {
            // 800FA174/BC sll $t8, $t8, 16
            var src = (c.T8);
            c.T8 = (uint)(uint)(src << 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(24, 24, 16, c.T8, src);
        }
        {
            // 800FA178/C0 or $t8, $t8, $t5
            var lhs = (c.T8);
            var rhs = (c.T5);
            c.T8 = (uint)(lhs | rhs);
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(24, 24, 13, c.T8, lhs, rhs);
        }
        // 800FA17C/C4 sw $t8, 0xC($a0)
        mem.WriteU32((c.A0 + 12), c.T8);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(24, (c.A0 + 12), c.T8);
        // 800FA180/C8 mfc2 $t0, $9
        c.T0 = Gte.Read(9);
        if (Pgxp.CpuTracking) PgxpCpu.Mfc2(8, 9, c.T0);
        // 800FA184/CC mfc2 $t1, $10
        c.T1 = Gte.Read(10);
        if (Pgxp.CpuTracking) PgxpCpu.Mfc2(9, 10, c.T1);
        {
            // 800FA188/D0 andi $t0, $t0, 65535
            var src = (c.T0);
            c.T0 = (uint)((uint)src & 65535u);
            if (Pgxp.CpuTracking) PgxpCpu.Andi(8, 8, 65535, c.T0, src);
        }
        {
            // 800FA18C/D4 sll $t4, $t4, 16
            var src = (c.T4);
            c.T4 = (uint)(uint)(src << 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(12, 12, 16, c.T4, src);
        }
        {
            // 800FA190/D8 or $t0, $t0, $t4
            var lhs = (c.T0);
            var rhs = (c.T4);
            c.T0 = (uint)(lhs | rhs);
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(8, 8, 12, c.T0, lhs, rhs);
        }
        // 800FA194/DC sw $t0, 0x4($a0)
        mem.WriteU32((c.A0 + 4), c.T0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(8, (c.A0 + 4), c.T0);
        {
            // 800FA198/E0 andi $t7, $t7, 65535
            var src = (c.T7);
            c.T7 = (uint)((uint)src & 65535u);
            if (Pgxp.CpuTracking) PgxpCpu.Andi(15, 15, 65535, c.T7, src);
        }
        {
            // 800FA19C/E4 sll $t1, $t1, 16
            var src = (c.T1);
            c.T1 = (uint)(uint)(src << 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(9, 9, 16, c.T1, src);
        }
        {
            // 800FA1A0/E8 or $t1, $t1, $t7
            var lhs = (c.T1);
            var rhs = (c.T7);
            c.T1 = (uint)(lhs | rhs);
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(9, 9, 15, c.T1, lhs, rhs);
        }
        // 800FA1A4/EC sw $t1, 0x8($a0)
        mem.WriteU32((c.A0 + 8), c.T1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(9, (c.A0 + 8), c.T1);
        {
            // 800FA1A8/F0 swc2 $11, 0x10($a0)
            var value = Gte.Read(11);
            mem.WriteU32((c.A0 + 16), value);
            PgxpCpu.Swc2(11, (c.A0 + 16), value);
        }
        // 800FA1AC/F4 jr $ra
        // 800FA1B0/F8 addiu $v0, $a0, 0x0
        c.V0 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);
    }

    /// <summary>
    /// This is the same multiplication L × R with L at A0 and R at A1, except the product
    /// overwrites R at A1 instead of L. Loads, GTE sequence and packing match MulMatrix exactly.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void /* 800FA1C4 */ MulMatrix2(CpuContext c, IMemory m) {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x800FA1C4);
        {
            // 800FA1C4/0 lw $t0, 0x0($a0)
            var addr = c.A0;
            c.T0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(8, addr, c.T0);
        }
        {
            // 800FA1C8/4 lw $t1, 0x4($a0)
            var addr = (c.A0 + 4);
            c.T1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(9, addr, c.T1);
        }
        {
            // 800FA1CC/8 lw $t2, 0x8($a0)
            var addr = (c.A0 + 8);
            c.T2 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(10, addr, c.T2);
        }
        {
            // 800FA1D0/C lw $t3, 0xC($a0)
            var addr = (c.A0 + 12);
            c.T3 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(11, addr, c.T3);
        }
        {
            // 800FA1D4/10 lw $t4, 0x10($a0)
            var addr = (c.A0 + 16);
            c.T4 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(12, addr, c.T4);
        }
        // 800FA1D8/14 ctc2 $t0, $0
        Gte.WriteControl(0, c.T0);
        // 800FA1DC/18 ctc2 $t1, $1
        Gte.WriteControl(1, c.T1);
        // 800FA1E0/1C ctc2 $t2, $2
        Gte.WriteControl(2, c.T2);
        // 800FA1E4/20 ctc2 $t3, $3
        Gte.WriteControl(3, c.T3);
        // 800FA1E8/24 ctc2 $t4, $4
        Gte.WriteControl(4, c.T4);
        {
            // 800FA1EC/28 lhu $t0, 0x0($a1)
            var addr = c.A1;
            c.T0 = mem.ReadU16(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(8, addr, c.T0);
        }
        {
            // 800FA1F0/2C lw $t1, 0x4($a1)
            var addr = (c.A1 + 4);
            c.T1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(9, addr, c.T1);
        }
        {
            // 800FA1F4/30 lw $t2, 0xC($a1)
            var addr = (c.A1 + 12);
            c.T2 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(10, addr, c.T2);
        }
        // 800FA1F8/34 lui $at, 0xFFFF
        c.At = 4294901760u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        {
            // 800FA1FC/38 and $t1, $t1, $at
            var lhs = (c.T1);
            var rhs = (c.At);
            c.T1 = (uint)(lhs & rhs);
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(9, 9, 1, c.T1, lhs, rhs);
        }
        {
            // 800FA200/3C or $t0, $t0, $t1
            var lhs = (c.T0);
            var rhs = (c.T1);
            c.T0 = (uint)(lhs | rhs);
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(8, 8, 9, c.T0, lhs, rhs);
        }
        // 800FA204/40 mtc2 $t0, $0
        Gte.Write(0, c.T0);
        if (Pgxp.CpuTracking) PgxpCpu.Mtc2(0, 8, c.T0);
        // 800FA208/44 mtc2 $t2, $1
        Gte.Write(1, c.T2);
        if (Pgxp.CpuTracking) PgxpCpu.Mtc2(1, 10, c.T2);
        // 800FA20C/48 mvmva
        Gte.MvmvaOp(12, false, 0, 0, 3);
        {
            // 800FA210/4C lhu $t0, 0x2($a1)
            var addr = (c.A1 + 2);
            c.T0 = mem.ReadU16(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(8, addr, c.T0);
        }
        {
            // 800FA214/50 lw $t1, 0x8($a1)
            var addr = (c.A1 + 8);
            c.T1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(9, addr, c.T1);
        }
        {
            // 800FA218/54 lh $t2, 0xE($a1)
            var addr = (c.A1 + 14);
            c.T2 = (uint)unchecked((short)(mem.ReadU16(addr)));
            if (Pgxp.CpuTracking) PgxpCpu.Lh(10, addr, c.T2);
        }
        {
            // 800FA21C/58 sll $t1, $t1, 16
            var src = (c.T1);
            c.T1 = (uint)(uint)(src << 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(9, 9, 16, c.T1, src);
        }
        {
            // 800FA220/5C or $t0, $t0, $t1
            var lhs = (c.T0);
            var rhs = (c.T1);
            c.T0 = (uint)(lhs | rhs);
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(8, 8, 9, c.T0, lhs, rhs);
        }
        // 800FA224/60 mfc2 $t3, $9
        c.T3 = Gte.Read(9);
        if (Pgxp.CpuTracking) PgxpCpu.Mfc2(11, 9, c.T3);
        // 800FA228/64 mfc2 $t4, $10
        c.T4 = Gte.Read(10);
        if (Pgxp.CpuTracking) PgxpCpu.Mfc2(12, 10, c.T4);
        // 800FA22C/68 mfc2 $t5, $11
        c.T5 = Gte.Read(11);
        if (Pgxp.CpuTracking) PgxpCpu.Mfc2(13, 11, c.T5);
        // 800FA230/6C mtc2 $t0, $0
        Gte.Write(0, c.T0);
        if (Pgxp.CpuTracking) PgxpCpu.Mtc2(0, 8, c.T0);
        // 800FA234/70 mtc2 $t2, $1
        Gte.Write(1, c.T2);
        if (Pgxp.CpuTracking) PgxpCpu.Mtc2(1, 10, c.T2);
        // 800FA238/74 mvmva
        Gte.MvmvaOp(12, false, 0, 0, 3);
        {
            // 800FA23C/78 lhu $t0, 0x4($a1)
            var addr = (c.A1 + 4);
            c.T0 = mem.ReadU16(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(8, addr, c.T0);
        }
        {
            // 800FA240/7C lw $t1, 0x8($a1)
            var addr = (c.A1 + 8);
            c.T1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(9, addr, c.T1);
        }
        {
            // 800FA244/80 lw $t2, 0x10($a1)
            var addr = (c.A1 + 16);
            c.T2 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(10, addr, c.T2);
        }
        // 800FA248/84 lui $at, 0xFFFF
        c.At = 4294901760u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        {
            // 800FA24C/88 and $t1, $t1, $at
            var lhs = (c.T1);
            var rhs = (c.At);
            c.T1 = (uint)(lhs & rhs);
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(9, 9, 1, c.T1, lhs, rhs);
        }
        {
            // 800FA250/8C or $t0, $t0, $t1
            var lhs = (c.T0);
            var rhs = (c.T1);
            c.T0 = (uint)(lhs | rhs);
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(8, 8, 9, c.T0, lhs, rhs);
        }
        // 800FA254/90 mfc2 $t6, $9
        c.T6 = Gte.Read(9);
        if (Pgxp.CpuTracking) PgxpCpu.Mfc2(14, 9, c.T6);
        // 800FA258/94 mfc2 $t7, $10
        c.T7 = Gte.Read(10);
        if (Pgxp.CpuTracking) PgxpCpu.Mfc2(15, 10, c.T7);
        // 800FA25C/98 mfc2 $t8, $11
        c.T8 = Gte.Read(11);
        if (Pgxp.CpuTracking) PgxpCpu.Mfc2(24, 11, c.T8);
        // 800FA260/9C mtc2 $t0, $0
        Gte.Write(0, c.T0);
        if (Pgxp.CpuTracking) PgxpCpu.Mtc2(0, 8, c.T0);
        // 800FA264/A0 mtc2 $t2, $1
        Gte.Write(1, c.T2);
        if (Pgxp.CpuTracking) PgxpCpu.Mtc2(1, 10, c.T2);
        // 800FA268/A4 mvmva
        Gte.MvmvaOp(12, false, 0, 0, 3);
        {
            // 800FA26C/A8 andi $t3, $t3, 65535
            var src = (c.T3);
            c.T3 = (uint)((uint)src & 65535u);
            if (Pgxp.CpuTracking) PgxpCpu.Andi(11, 11, 65535, c.T3, src);
        }
        {
            // 800FA270/AC sll $t6, $t6, 16
            var src = (c.T6);
            c.T6 = (uint)(uint)(src << 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(14, 14, 16, c.T6, src);
        }
        {
            // 800FA274/B0 or $t6, $t6, $t3
            var lhs = (c.T6);
            var rhs = (c.T3);
            c.T6 = (uint)(lhs | rhs);
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(14, 14, 11, c.T6, lhs, rhs);
        }
        // 800FA278/B4 sw $t6, 0x0($a1)
        mem.WriteU32(c.A1, c.T6);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(14, c.A1, c.T6);
        {
            // 800FA27C/B8 andi $t5, $t5, 65535
            var src = (c.T5);
            c.T5 = (uint)((uint)src & 65535u);
            if (Pgxp.CpuTracking) PgxpCpu.Andi(13, 13, 65535, c.T5, src);
        }
        {
            // 800FA280/BC sll $t8, $t8, 16
            var src = (c.T8);
            c.T8 = (uint)(uint)(src << 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(24, 24, 16, c.T8, src);
        }
        {
            // 800FA284/C0 or $t8, $t8, $t5
            var lhs = (c.T8);
            var rhs = (c.T5);
            c.T8 = (uint)(lhs | rhs);
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(24, 24, 13, c.T8, lhs, rhs);
        }
        // 800FA288/C4 sw $t8, 0xC($a1)
        mem.WriteU32((c.A1 + 12), c.T8);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(24, (c.A1 + 12), c.T8);
        // 800FA28C/C8 mfc2 $t0, $9
        c.T0 = Gte.Read(9);
        if (Pgxp.CpuTracking) PgxpCpu.Mfc2(8, 9, c.T0);
        // 800FA290/CC mfc2 $t1, $10
        c.T1 = Gte.Read(10);
        if (Pgxp.CpuTracking) PgxpCpu.Mfc2(9, 10, c.T1);
        {
            // 800FA294/D0 andi $t0, $t0, 65535
            var src = (c.T0);
            c.T0 = (uint)((uint)src & 65535u);
            if (Pgxp.CpuTracking) PgxpCpu.Andi(8, 8, 65535, c.T0, src);
        }
        {
            // 800FA298/D4 sll $t4, $t4, 16
            var src = (c.T4);
            c.T4 = (uint)(uint)(src << 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(12, 12, 16, c.T4, src);
        }
        {
            // 800FA29C/D8 or $t0, $t0, $t4
            var lhs = (c.T0);
            var rhs = (c.T4);
            c.T0 = (uint)(lhs | rhs);
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(8, 8, 12, c.T0, lhs, rhs);
        }
        // 800FA2A0/DC sw $t0, 0x4($a1)
        mem.WriteU32((c.A1 + 4), c.T0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(8, (c.A1 + 4), c.T0);
        {
            // 800FA2A4/E0 andi $t7, $t7, 65535
            var src = (c.T7);
            c.T7 = (uint)((uint)src & 65535u);
            if (Pgxp.CpuTracking) PgxpCpu.Andi(15, 15, 65535, c.T7, src);
        }
        {
            // 800FA2A8/E4 sll $t1, $t1, 16
            var src = (c.T1);
            c.T1 = (uint)(uint)(src << 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(9, 9, 16, c.T1, src);
        }
        {
            // 800FA2AC/E8 or $t1, $t1, $t7
            var lhs = (c.T1);
            var rhs = (c.T7);
            c.T1 = (uint)(lhs | rhs);
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(9, 9, 15, c.T1, lhs, rhs);
        }
        // 800FA2B0/EC sw $t1, 0x8($a1)
        mem.WriteU32((c.A1 + 8), c.T1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(9, (c.A1 + 8), c.T1);
        {
            // 800FA2B4/F0 swc2 $11, 0x10($a1)
            var value = Gte.Read(11);
            mem.WriteU32((c.A1 + 16), value);
            PgxpCpu.Swc2(11, (c.A1 + 16), value);
        }
        // 800FA2B8/F4 jr $ra
        // 800FA2BC/F8 addiu $v0, $a1, 0x0
        c.V0 = c.A1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 5, c.V0);
    }
}
