using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Start-up routine at 0x80100B20. It passes fourteen consecutive 12-byte entry addresses with
    /// integer or float triples to two helpers, then writes whole-number settings to GP-relative
    /// words and one absolute word. It returns with SP, RA and S0 to S5 as it found them.
    /// NoInlining keeps it as its own .NET frame.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80100B20(CpuContext c, IMemory m)
    {
        // The cast throws InvalidCastException if m is any IMemory other than PSMemory. The
        // callees still receive m itself, not this cast reference.
        var memory = (PSMemory)m;

        ExecutionTrace.Enter(0x80100B20);

        // Each tracked update reports the register's value both before and after the change. The
        // old value must be captured before the write, so _pgxpOld is always assigned first.
        var _pgxpOld = c.SP;
        // This is a 48-byte frame. RA and S0 to S5 go at offsets 16 to 40, and offsets 0 to 15 are
        // the argument area the MIPS o32 convention reserves for callees.
        c.SP -= 48; // addiu $sp, $sp, -0x30
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(29, 29, unchecked((short)(-48)), c.SP, _pgxpOld);
        }
        c.A0 = 0x80170000; // lui $a0, 0x8017
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(4, c.A0);
        }
        _pgxpOld = c.A0;
        // addiu sign-extends its 16-bit immediate and wraps at 32 bits, and the int round trip
        // does both. Here 0x80170000 + 22620 = 0x8017585C, the highest of six entries that step
        // down 12 bytes to 0x80175820.
        c.A0 = unchecked((uint)((int)c.A0 + unchecked((short)22620))); // addiu $a0, $a0, 0x585c
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(4, 4, unchecked((short)22620), c.A0, _pgxpOld);
        }
        // The six func_8011348C calls pass the integer triples (0,1,0), (0,-1,0), (0,0,1),
        // (0,0,-1), (1,0,0) and (-1,0,0) in A1 to A3.
        c.A1 = 0; // addu $a1, $zero, $zero
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(5, 0, c.A1);
        }
        // _pgxpSrc1 holds the value of source register $zero, which is always 0.
        var _pgxpSrc1 = 0u;
        c.A2 = 1; // ori $a2, $zero, 0x1
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(6, 0, unchecked((ushort)1), c.A2, _pgxpSrc1);
        }
        c.A3 = 0; // addu $a3, $zero, $zero
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(7, 0, c.A3);
        }
        // RA must be saved before the first call overwrites it. The restores at the end read
        // exactly these slots, so adding a saved register means changing both places and the frame
        // size.
        memory.WriteU32(unchecked(c.SP + 40u), c.RA); // sw $ra, 0x28($sp)
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(31, unchecked(c.SP + 40u), c.RA);
        }
        memory.WriteU32(unchecked(c.SP + 36u), c.S5); // sw $s5, 0x24($sp)
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(21, unchecked(c.SP + 36u), c.S5);
        }
        memory.WriteU32(unchecked(c.SP + 32u), c.S4); // sw $s4, 0x20($sp)
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(20, unchecked(c.SP + 32u), c.S4);
        }
        memory.WriteU32(unchecked(c.SP + 28u), c.S3); // sw $s3, 0x1c($sp)
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(19, unchecked(c.SP + 28u), c.S3);
        }
        memory.WriteU32(unchecked(c.SP + 24u), c.S2); // sw $s2, 0x18($sp)
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(18, unchecked(c.SP + 24u), c.S2);
        }
        memory.WriteU32(unchecked(c.SP + 20u), c.S1); // sw $s1, 0x14($sp)
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(17, unchecked(c.SP + 20u), c.S1);
        }
        memory.WriteU32(unchecked(c.SP + 16u), c.S0); // sw $s0, 0x10($sp)
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(16, unchecked(c.SP + 16u), c.S0);
        }
        // RA is set to the address after the original call site before every call, so each callee
        // sees the return address it would have seen in the original code.
        c.RA = 0x80100B58;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        func_8011348C(c, m);
        c.A0 = 0x80170000; // lui $a0, 0x8017
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(4, c.A0);
        }
        _pgxpOld = c.A0;
        c.A0 = unchecked((uint)((int)c.A0 + unchecked((short)22608))); // addiu $a0, $a0, 0x5850
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(4, 4, unchecked((short)22608), c.A0, _pgxpOld);
        }
        c.A1 = 0; // addu $a1, $zero, $zero
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(5, 0, c.A1);
        }
        // addiu with -1 sign-extends to 0xFFFFFFFF, which is -1 as a 32-bit value.
        c.A2 = 4294967295; // addiu $a2, $zero, -0x1
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(6, c.A2);
        }
        c.A3 = 0; // addu $a3, $zero, $zero
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(7, 0, c.A3);
        }
        c.RA = 0x80100B70;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        func_8011348C(c, m);
        c.A0 = 0x80170000; // lui $a0, 0x8017
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(4, c.A0);
        }
        _pgxpOld = c.A0;
        c.A0 = unchecked((uint)((int)c.A0 + unchecked((short)22596))); // addiu $a0, $a0, 0x5844
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(4, 4, unchecked((short)22596), c.A0, _pgxpOld);
        }
        c.A1 = 0; // addu $a1, $zero, $zero
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(5, 0, c.A1);
        }
        c.A2 = 0; // addu $a2, $zero, $zero
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(6, 0, c.A2);
        }
        var _pgxpSrc2 = 0u;
        c.A3 = 1; // ori $a3, $zero, 0x1
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(7, 0, unchecked((ushort)1), c.A3, _pgxpSrc2);
        }
        c.RA = 0x80100B88;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        func_8011348C(c, m);
        c.A0 = 0x80170000; // lui $a0, 0x8017
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(4, c.A0);
        }
        _pgxpOld = c.A0;
        c.A0 = unchecked((uint)((int)c.A0 + unchecked((short)22584))); // addiu $a0, $a0, 0x5838
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(4, 4, unchecked((short)22584), c.A0, _pgxpOld);
        }
        c.A1 = 0; // addu $a1, $zero, $zero
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(5, 0, c.A1);
        }
        c.A2 = 0; // addu $a2, $zero, $zero
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(6, 0, c.A2);
        }
        c.A3 = 4294967295; // addiu $a3, $zero, -0x1
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(7, c.A3);
        }
        c.RA = 0x80100BA0;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        func_8011348C(c, m);
        c.A0 = 0x80170000; // lui $a0, 0x8017
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(4, c.A0);
        }
        _pgxpOld = c.A0;
        c.A0 = unchecked((uint)((int)c.A0 + unchecked((short)22572))); // addiu $a0, $a0, 0x582c
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(4, 4, unchecked((short)22572), c.A0, _pgxpOld);
        }
        var _pgxpSrc3 = 0u;
        c.A1 = 1; // ori $a1, $zero, 0x1
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(5, 0, unchecked((ushort)1), c.A1, _pgxpSrc3);
        }
        c.A2 = 0; // addu $a2, $zero, $zero
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(6, 0, c.A2);
        }
        c.A3 = 0; // addu $a3, $zero, $zero
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(7, 0, c.A3);
        }
        c.RA = 0x80100BB8;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        func_8011348C(c, m);
        c.A0 = 0x80170000; // lui $a0, 0x8017
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(4, c.A0);
        }
        _pgxpOld = c.A0;
        c.A0 = unchecked((uint)((int)c.A0 + unchecked((short)22560))); // addiu $a0, $a0, 0x5820
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(4, 4, unchecked((short)22560), c.A0, _pgxpOld);
        }
        c.A1 = 4294967295; // addiu $a1, $zero, -0x1
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(5, c.A1);
        }
        c.A2 = 0; // addu $a2, $zero, $zero
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(6, 0, c.A2);
        }
        c.A3 = 0; // addu $a3, $zero, $zero
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(7, 0, c.A3);
        }
        c.RA = 0x80100BD0;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        func_8011348C(c, m);
        // S3 holds 0x3F800000, the IEEE-754 single 1.0. Constants shared by several calls are held
        // in S registers, which the MIPS calling convention preserves across calls.
        c.S3 = 0x3F800000; // lui $s3, 0x3f80
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(19, c.S3);
        }
        c.A0 = 0x80170000; // lui $a0, 0x8017
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(4, c.A0);
        }
        _pgxpOld = c.A0;
        // The eight func_801133A0 entries start at 0x80175814 and step down 12 bytes to
        // 0x801757C0. The six integer entries sit directly above them, so all fourteen cover
        // 0x801757C0 to 0x80175867 with no gap. The triples passed are (1,0,1), (0.894,0,0.447),
        // (0.894,0,-0.447), (1,0,-1), (-1,0,-1), (-0.894,0,-0.447), (-0.894,0,0.447) and (-1,0,1).
        c.A0 = unchecked((uint)((int)c.A0 + unchecked((short)22548))); // addiu $a0, $a0, 0x5814
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(4, 4, unchecked((short)22548), c.A0, _pgxpOld);
        }
        // The zero bit pattern is also the single 0.0, so S0 serves as the float middle component
        // of every triple below. S0 stays 0 until its reuse as 64.0 after the last triple.
        c.S0 = 0; // addu $s0, $zero, $zero
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(16, 0, c.S0);
        }
        c.A2 = c.S0; // addu $a2, $zero, $s0
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(6, 16, c.A2);
        }
        // 0x3F64F92B is about 0.8944, and 0x3EE4F97F (S5) is about 0.4472. Since 0.8 + 0.2 = 1,
        // the triple (0.8944, 0, 0.4472) has length 1 within float rounding, while the (1.0, 0,
        // 1.0) triples have length about 1.414.
        c.S1 = 0x3F640000; // lui $s1, 0x3f64
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(17, c.S1);
        }
        _pgxpOld = c.S1;
        c.S1 |= 63787; // ori $s1, $s1, 0xf92b
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(17, 17, unchecked((ushort)63787), c.S1, _pgxpOld);
        }
        c.A1 = c.S3; // addu $a1, $zero, $s3
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(5, 19, c.A1);
        }
        c.A3 = c.S3; // addu $a3, $zero, $s3
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(7, 19, c.A3);
        }
        c.RA = 0x80100BF8;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        func_801133A0(c, m);
        c.S5 = 0x3EE40000; // lui $s5, 0x3ee4
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(21, c.S5);
        }
        _pgxpOld = c.S5;
        c.S5 |= 63871; // ori $s5, $s5, 0xf97f
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(21, 21, unchecked((ushort)63871), c.S5, _pgxpOld);
        }
        c.A0 = 0x80170000; // lui $a0, 0x8017
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(4, c.A0);
        }
        _pgxpOld = c.A0;
        c.A0 = unchecked((uint)((int)c.A0 + unchecked((short)22536))); // addiu $a0, $a0, 0x5808
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(4, 4, unchecked((short)22536), c.A0, _pgxpOld);
        }
        c.A1 = c.S1; // addu $a1, $zero, $s1
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(5, 17, c.A1);
        }
        c.A2 = c.S0; // addu $a2, $zero, $s0
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(6, 16, c.A2);
        }
        c.A3 = c.S5; // addu $a3, $zero, $s5
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(7, 21, c.A3);
        }
        c.RA = 0x80100C18;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        func_801133A0(c, m);
        c.S4 = 0xBEE40000; // lui $s4, 0xbee4
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(20, c.S4);
        }
        _pgxpOld = c.S4;
        c.S4 |= 63871; // ori $s4, $s4, 0xf97f
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(20, 20, unchecked((ushort)63871), c.S4, _pgxpOld);
        }
        c.A0 = 0x80170000; // lui $a0, 0x8017
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(4, c.A0);
        }
        _pgxpOld = c.A0;
        c.A0 = unchecked((uint)((int)c.A0 + unchecked((short)22524))); // addiu $a0, $a0, 0x57fc
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(4, 4, unchecked((short)22524), c.A0, _pgxpOld);
        }
        c.A1 = c.S1; // addu $a1, $zero, $s1
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(5, 17, c.A1);
        }
        c.A2 = c.S0; // addu $a2, $zero, $s0
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(6, 16, c.A2);
        }
        c.A3 = c.S4; // addu $a3, $zero, $s4
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(7, 20, c.A3);
        }
        c.RA = 0x80100C38;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        func_801133A0(c, m);
        // S1 switches from 0.8944 to -1.0 (0xBF800000) here, since 0.8944 is not passed again. The
        // later -0.8944 comes from S2.
        c.S1 = 0xBF800000; // lui $s1, 0xbf80
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(17, c.S1);
        }
        c.A0 = 0x80170000; // lui $a0, 0x8017
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(4, c.A0);
        }
        _pgxpOld = c.A0;
        c.A0 = unchecked((uint)((int)c.A0 + unchecked((short)22512))); // addiu $a0, $a0, 0x57f0
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(4, 4, unchecked((short)22512), c.A0, _pgxpOld);
        }
        c.A1 = c.S3; // addu $a1, $zero, $s3
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(5, 19, c.A1);
        }
        c.A2 = c.S0; // addu $a2, $zero, $s0
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(6, 16, c.A2);
        }
        c.A3 = c.S1; // addu $a3, $zero, $s1
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(7, 17, c.A3);
        }
        c.RA = 0x80100C54;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        func_801133A0(c, m);
        c.A0 = 0x80170000; // lui $a0, 0x8017
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(4, c.A0);
        }
        _pgxpOld = c.A0;
        c.A0 = unchecked((uint)((int)c.A0 + unchecked((short)22500))); // addiu $a0, $a0, 0x57e4
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(4, 4, unchecked((short)22500), c.A0, _pgxpOld);
        }
        c.A1 = c.S1; // addu $a1, $zero, $s1
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(5, 17, c.A1);
        }
        c.A2 = c.S0; // addu $a2, $zero, $s0
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(6, 16, c.A2);
        }
        // S2 is loaded between A2 and A3, which is harmless because only the register values at
        // the call matter. It then holds -0.8944 for this call and the two after it.
        c.S2 = 0xBF640000; // lui $s2, 0xbf64
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(18, c.S2);
        }
        _pgxpOld = c.S2;
        c.S2 |= 63787; // ori $s2, $s2, 0xf92b
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(18, 18, unchecked((ushort)63787), c.S2, _pgxpOld);
        }
        c.A3 = c.S1; // addu $a3, $zero, $s1
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(7, 17, c.A3);
        }
        c.RA = 0x80100C74;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        func_801133A0(c, m);
        c.A0 = 0x80170000; // lui $a0, 0x8017
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(4, c.A0);
        }
        _pgxpOld = c.A0;
        c.A0 = unchecked((uint)((int)c.A0 + unchecked((short)22488))); // addiu $a0, $a0, 0x57d8
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(4, 4, unchecked((short)22488), c.A0, _pgxpOld);
        }
        c.A2 = c.S0; // addu $a2, $zero, $s0
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(6, 16, c.A2);
        }
        c.A3 = c.S4; // addu $a3, $zero, $s4
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(7, 20, c.A3);
        }
        // A1 is set after A2 and A3; only the values present when func_801133A0 is entered count.
        c.A1 = c.S2; // addu $a1, $zero, $s2
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(5, 18, c.A1);
        }
        c.RA = 0x80100C8C;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        func_801133A0(c, m);
        c.A0 = 0x80170000; // lui $a0, 0x8017
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(4, c.A0);
        }
        _pgxpOld = c.A0;
        c.A0 = unchecked((uint)((int)c.A0 + unchecked((short)22476))); // addiu $a0, $a0, 0x57cc
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(4, 4, unchecked((short)22476), c.A0, _pgxpOld);
        }
        c.A1 = c.S2; // addu $a1, $zero, $s2
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(5, 18, c.A1);
        }
        c.A2 = c.S0; // addu $a2, $zero, $s0
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(6, 16, c.A2);
        }
        c.A3 = c.S5; // addu $a3, $zero, $s5
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(7, 21, c.A3);
        }
        c.RA = 0x80100CA4;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        func_801133A0(c, m);
        c.A0 = 0x80170000; // lui $a0, 0x8017
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(4, c.A0);
        }
        _pgxpOld = c.A0;
        c.A0 = unchecked((uint)((int)c.A0 + unchecked((short)22464))); // addiu $a0, $a0, 0x57c0
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(4, 4, unchecked((short)22464), c.A0, _pgxpOld);
        }
        c.A1 = c.S1; // addu $a1, $zero, $s1
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(5, 17, c.A1);
        }
        c.A2 = c.S0; // addu $a2, $zero, $s0
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(6, 16, c.A2);
        }
        c.A3 = c.S3; // addu $a3, $zero, $s3
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(7, 19, c.A3);
        }
        c.RA = 0x80100CBC;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        func_801133A0(c, m);
        // S1 is reused as 16384.0 (0x46800000). It is the multiplier for the 1.4667, 0.25 and 1.5
        // pairs.
        c.S1 = 0x46800000; // lui $s1, 0x4680
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(17, c.S1);
        }
        // 0x3FBBBBBC is about 1.4667.
        c.A0 = 0x3FBB0000; // lui $a0, 0x3fbb
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(4, c.A0);
        }
        _pgxpOld = c.A0;
        c.A0 |= 48060; // ori $a0, $a0, 0xbbbc
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(4, 4, unchecked((ushort)48060), c.A0, _pgxpOld);
        }
        c.A1 = c.S1; // addu $a1, $zero, $s1
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(5, 17, c.A1);
        }
        c.RA = 0x80100CD0;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        ComputeFloatProduct(c, m);
        // S0 becomes 64.0 (0x42800000) only after its last use as 0. It is the multiplier for the
        // 0.3, 0.07, 0.45, 0.8, -0.8 and 0.95 pairs.
        c.S0 = 0x42800000; // lui $s0, 0x4280
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(16, c.S0);
        }
        c.A0 = c.V0; // addu $a0, $zero, $v0
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(4, 2, c.A0);
        }
        c.RA = 0x80100CDC;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        FloatToIntConvert(c, m);
        // 0x3E99999A is about 0.3.
        c.A0 = 0x3E990000; // lui $a0, 0x3e99
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(4, c.A0);
        }
        _pgxpOld = c.A0;
        c.A0 |= 39322; // ori $a0, $a0, 0x999a
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(4, 4, unchecked((ushort)39322), c.A0, _pgxpOld);
        }
        // ori zero-extends, so V0 is 24029. That equals 1.4667 × 16384 ≈ 24029.9 with the fraction
        // dropped. The word stored is a literal, so editing the float constants does not change
        // what is written. Each later stored literal likewise matches the truncated A0 × A1 of the
        // call pair just before it.
        c.V0 = unchecked((ushort)24029); // ori $v0, $zero, 0x5ddd
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(2, 0, unchecked((ushort)24029), c.V0, 0u);
        }
        // GP is never set in this method, so every GP-relative address depends on the value the
        // caller left in it.
        memory.WriteU32(unchecked(c.GP + 440u), c.V0); // sw $v0, 0x1b8($gp)
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(2, unchecked(c.GP + 440u), c.V0);
        }
        c.V0 = unchecked((ushort)3200); // ori $v0, $zero, 0xc80
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(2, 0, unchecked((ushort)3200), c.V0, 0u);
        }
        // At is only a base for the single absolute store, which writes zero to 0x80174E4C.
        c.At = 0x80170000; // lui $at, 0x8017
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(1, c.At);
        }
        memory.WriteU32(unchecked(c.At + 20044u), 0u); // sw $zero, 0x4e4c($at)
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(0, unchecked(c.At + 20044u), 0u);
        }
        memory.WriteU32(unchecked(c.GP + 412u), c.V0); // sw $v0, 0x19c($gp)
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(2, unchecked(c.GP + 412u), c.V0);
        }
        c.A1 = c.S0; // addu $a1, $zero, $s0
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(5, 16, c.A1);
        }
        c.RA = 0x80100D04;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        ComputeFloatProduct(c, m);
        c.A0 = c.V0; // addu $a0, $zero, $v0
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(4, 2, c.A0);
        }
        c.RA = 0x80100D0C;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        FloatToIntConvert(c, m);
        // 0x3D8F5C29 is about 0.07.
        c.A0 = 0x3D8F0000; // lui $a0, 0x3d8f
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(4, c.A0);
        }
        _pgxpOld = c.A0;
        c.A0 |= 23593; // ori $a0, $a0, 0x5c29
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(4, 4, unchecked((ushort)23593), c.A0, _pgxpOld);
        }
        c.A1 = c.S0; // addu $a1, $zero, $s0
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(5, 16, c.A1);
        }
        // 19 comes from 0.3 × 64 = 19.2 with the fraction dropped.
        c.V0 = 19; // ori $v0, $zero, 0x13
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(2, 0, unchecked((ushort)19), c.V0, 0u);
        }
        memory.WriteU32(unchecked(c.GP + 408u), c.V0); // sw $v0, 0x198($gp)
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(2, unchecked(c.GP + 408u), c.V0);
        }
        c.RA = 0x80100D28;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        ComputeFloatProduct(c, m);
        c.A0 = c.V0; // addu $a0, $zero, $v0
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(4, 2, c.A0);
        }
        c.RA = 0x80100D30;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        FloatToIntConvert(c, m);
        // 0x3EE66666 is about 0.45.
        c.A0 = 0x3EE60000; // lui $a0, 0x3ee6
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(4, c.A0);
        }
        _pgxpOld = c.A0;
        c.A0 |= 26214; // ori $a0, $a0, 0x6666
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(4, 4, unchecked((ushort)26214), c.A0, _pgxpOld);
        }
        c.A1 = c.S0; // addu $a1, $zero, $s0
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(5, 16, c.A1);
        }
        // 4 comes from 0.07 × 64 = 4.48.
        c.V0 = 4; // ori $v0, $zero, 0x4
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(2, 0, unchecked((ushort)4), c.V0, 0u);
        }
        memory.WriteU32(unchecked(c.GP + 404u), c.V0); // sw $v0, 0x194($gp)
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(2, unchecked(c.GP + 404u), c.V0);
        }
        c.RA = 0x80100D4C;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        ComputeFloatProduct(c, m);
        c.A0 = c.V0; // addu $a0, $zero, $v0
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(4, 2, c.A0);
        }
        c.RA = 0x80100D54;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        FloatToIntConvert(c, m);
        // 0x3F4CCCCD is about 0.8.
        c.A0 = 0x3F4C0000; // lui $a0, 0x3f4c
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(4, c.A0);
        }
        _pgxpOld = c.A0;
        c.A0 |= 52429; // ori $a0, $a0, 0xcccd
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(4, 4, unchecked((ushort)52429), c.A0, _pgxpOld);
        }
        c.A1 = c.S0; // addu $a1, $zero, $s0
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(5, 16, c.A1);
        }
        // 28 comes from 0.45 × 64 = 28.8.
        c.V0 = 28; // ori $v0, $zero, 0x1c
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(2, 0, unchecked((ushort)28), c.V0, 0u);
        }
        memory.WriteU32(unchecked(c.GP + 400u), c.V0); // sw $v0, 0x190($gp)
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(2, unchecked(c.GP + 400u), c.V0);
        }
        c.RA = 0x80100D70;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        ComputeFloatProduct(c, m);
        c.A0 = c.V0; // addu $a0, $zero, $v0
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(4, 2, c.A0);
        }
        c.RA = 0x80100D78;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        FloatToIntConvert(c, m);
        // 0xBF4CCCCD is about -0.8; only the sign bit differs from 0.8.
        c.A0 = 0xBF4C0000; // lui $a0, 0xbf4c
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(4, c.A0);
        }
        _pgxpOld = c.A0;
        c.A0 |= 52429; // ori $a0, $a0, 0xcccd
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(4, 4, unchecked((ushort)52429), c.A0, _pgxpOld);
        }
        c.A1 = c.S0; // addu $a1, $zero, $s0
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(5, 16, c.A1);
        }
        // 51 comes from 0.8 × 64 = 51.2.
        c.V0 = 51; // ori $v0, $zero, 0x33
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(2, 0, unchecked((ushort)51), c.V0, 0u);
        }
        memory.WriteU32(unchecked(c.GP + 396u), c.V0); // sw $v0, 0x18c($gp)
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(2, unchecked(c.GP + 396u), c.V0);
        }
        c.RA = 0x80100D94;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        ComputeFloatProduct(c, m);
        c.A0 = c.V0; // addu $a0, $zero, $v0
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(4, 2, c.A0);
        }
        c.RA = 0x80100D9C;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        FloatToIntConvert(c, m);
        // 0x3E800000 is exactly 0.25, paired with S1 = 16384.0.
        c.A0 = 0x3E800000; // lui $a0, 0x3e80
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(4, c.A0);
        }
        c.A1 = c.S1; // addu $a1, $zero, $s1
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(5, 17, c.A1);
        }
        // -0.8 × 64 = -51.2 truncates toward zero to -51, not down to -52. As an unsigned word
        // that is 0xFFFFFFCD, from the sign-extending addiu.
        c.V0 = 4294967245; // addiu $v0, $zero, -0x33
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(2, c.V0);
        }
        memory.WriteU32(unchecked(c.GP + 392u), c.V0); // sw $v0, 0x188($gp)
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(2, unchecked(c.GP + 392u), c.V0);
        }
        c.RA = 0x80100DB4;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        ComputeFloatProduct(c, m);
        c.A0 = c.V0; // addu $a0, $zero, $v0
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(4, 2, c.A0);
        }
        c.RA = 0x80100DBC;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        FloatToIntConvert(c, m);
        c.A0 = 0x80170000; // lui $a0, 0x8017
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(4, c.A0);
        }
        _pgxpOld = c.A0;
        c.A0 = unchecked((uint)((int)c.A0 + unchecked((short)19872))); // addiu $a0, $a0, 0x4da0
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(4, 4, unchecked((short)19872), c.A0, _pgxpOld);
        }
        c.A1 = 0; // addu $a1, $zero, $zero
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(5, 0, c.A1);
        }
        c.A2 = 1; // ori $a2, $zero, 0x1
        if (Pgxp.CpuTracking)
        {
            // _pgxpSrc1 is reset to 0 inline, the value of source register $zero.
            PgxpCpu.Ori(6, 0, unchecked((ushort)1), c.A2, _pgxpSrc1 = 0);
        }
        c.A3 = 0; // addu $a3, $zero, $zero
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(7, 0, c.A3);
        }
        // 4096 is exactly 0.25 × 16384.
        c.V0 = 4096u; // ori $v0, $zero, 0x1000
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(2, 0, unchecked((ushort)4096), c.V0, 0u);
        }
        memory.WriteU32(unchecked(c.GP + 388u), c.V0); // sw $v0, 0x184($gp)
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(2, unchecked(c.GP + 388u), c.V0);
        }
        c.RA = 0x80100DE0;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        // func_801132F8 gets 0x80174DA0 and the triple (0, 1, 0), the same values as the first
        // func_8011348C call.
        func_801132F8(c, m);
        c.RA = 0x80100DE8;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        TraceOnlyStub(c, m);
        // 0x3F733333 is about 0.95, paired with S0 = 64.0.
        c.A0 = 0x3F730000; // lui $a0, 0x3f73
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(4, c.A0);
        }
        _pgxpOld = c.A0;
        c.A0 |= 13107; // ori $a0, $a0, 0x3333
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(4, 4, unchecked((ushort)13107), c.A0, _pgxpOld);
        }
        c.A1 = c.S0; // addu $a1, $zero, $s0
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(5, 16, c.A1);
        }
        // ori zero-extends, so 64000 (0xFA00) stays positive; an addiu with the same bits would
        // give a negative word. V1 keeps 64000 for two stores (GP+436 and GP+420), and V0 keeps
        // 320 for two (GP+432 and GP+428).
        c.V1 = 64000u; // ori $v1, $zero, 0xfa00
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(3, 0, unchecked((ushort)64000), c.V1, 0u);
        }
        c.V0 = 320u; // ori $v0, $zero, 0x140
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(2, 0, unchecked((ushort)320), c.V0, 0u);
        }
        memory.WriteU32(unchecked(c.GP + 436u), c.V1); // sw $v1, 0x1b4($gp)
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(3, unchecked(c.GP + 436u), c.V1);
        }
        memory.WriteU32(unchecked(c.GP + 432u), c.V0); // sw $v0, 0x1b0($gp)
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(2, unchecked(c.GP + 432u), c.V0);
        }
        memory.WriteU32(unchecked(c.GP + 428u), c.V0); // sw $v0, 0x1ac($gp)
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(2, unchecked(c.GP + 428u), c.V0);
        }
        c.V0 = 25600; // ori $v0, $zero, 0x6400
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(2, 0, unchecked((ushort)25600), c.V0, 0u);
        }
        memory.WriteU32(unchecked(c.GP + 424u), c.V0); // sw $v0, 0x1a8($gp)
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(2, unchecked(c.GP + 424u), c.V0);
        }
        memory.WriteU32(unchecked(c.GP + 420u), c.V1); // sw $v1, 0x1a4($gp)
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(3, unchecked(c.GP + 420u), c.V1);
        }
        c.RA = 0x80100E1C;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        ComputeFloatProduct(c, m);
        c.A0 = c.V0; // addu $a0, $zero, $v0
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(4, 2, c.A0);
        }
        c.RA = 0x80100E24;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        FloatToIntConvert(c, m);
        // 0x3FC00000 is exactly 1.5, paired with S1 = 16384.0.
        c.A0 = 0x3FC00000; // lui $a0, 0x3fc0
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(4, c.A0);
        }
        c.A1 = c.S1; // addu $a1, $zero, $s1
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(5, 17, c.A1);
        }
        // 60 comes from 0.95 × 64 = 60.8.
        c.V0 = 60u; // ori $v0, $zero, 0x3c
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(2, 0, unchecked((ushort)60), c.V0, 0u);
        }
        memory.WriteU32(unchecked(c.GP + 416u), c.V0); // sw $v0, 0x1a0($gp)
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(2, unchecked(c.GP + 416u), c.V0);
        }
        c.V0 = 640u; // ori $v0, $zero, 0x280
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(2, 0, unchecked((ushort)640), c.V0, 0u);
        }
        memory.WriteU32(unchecked(c.GP + 448u), c.V0); // sw $v0, 0x1c0($gp)
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(2, unchecked(c.GP + 448u), c.V0);
        }
        c.RA = 0x80100E44;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        ComputeFloatProduct(c, m);
        c.A0 = c.V0; // addu $a0, $zero, $v0
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(4, 2, c.A0);
        }
        c.RA = 0x80100E4C;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        FloatToIntConvert(c, m);
        // 24576 is exactly 1.5 × 16384.
        c.V0 = 24576u; // ori $v0, $zero, 0x6000
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(2, 0, unchecked((ushort)24576), c.V0, 0u);
        }
        memory.WriteU32(unchecked(c.GP + 1872u), c.V0); // sw $v0, 0x750($gp)
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(2, unchecked(c.GP + 1872u), c.V0);
        }
        // The restores read the offsets the prologue wrote, so SP must still hold the lowered
        // value here. RA is reloaded last-saved-first because every call above replaced it.
        var _pgxpAddr1 = c.SP + 40u;
        c.RA = memory.ReadU32(_pgxpAddr1); // lw $ra, 0x28($sp)
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(31, _pgxpAddr1, c.RA);
        }
        var _pgxpAddr2 = c.SP + 36u;
        c.S5 = memory.ReadU32(_pgxpAddr2); // lw $s5, 0x24($sp)
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(21, _pgxpAddr2, c.S5);
        }
        var _pgxpAddr3 = c.SP + 32u;
        c.S4 = memory.ReadU32(_pgxpAddr3); // lw $s4, 0x20($sp)
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(20, _pgxpAddr3, c.S4);
        }
        var _pgxpAddr4 = c.SP + 28u;
        c.S3 = memory.ReadU32(_pgxpAddr4); // lw $s3, 0x1c($sp)
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(19, _pgxpAddr4, c.S3);
        }
        var _pgxpAddr5 = c.SP + 24u;
        c.S2 = memory.ReadU32(_pgxpAddr5); // lw $s2, 0x18($sp)
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(18, _pgxpAddr5, c.S2);
        }
        var _pgxpAddr6 = c.SP + 20u;
        c.S1 = memory.ReadU32(_pgxpAddr6); // lw $s1, 0x14($sp)
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(17, _pgxpAddr6, c.S1);
        }
        var _pgxpAddr7 = c.SP + 16u;
        c.S0 = memory.ReadU32(_pgxpAddr7); // lw $s0, 0x10($sp)
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(16, _pgxpAddr7, c.S0);
        }
        // This releases the 48-byte frame, leaving SP as the caller had it.
        c.SP += 48; // addiu $sp, $sp, 0x30
        if (Pgxp.CpuTracking)
        {
            // _pgxpOld still holds an earlier A0 value at this point, so the SP value before the
            // addition is recomputed as SP - 48.
            PgxpCpu.Addi(29, 29, unchecked((short)48), c.SP, _pgxpOld = c.SP - 48u);
        }
    }
}
