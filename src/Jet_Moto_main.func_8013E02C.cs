using RecompOne.Runtime;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// This routine follows the MIPS o32 convention: arguments come in A0–A3, and the fifth, sixth
    /// and seventh go at SP+0x10, +0x14 and +0x18. The result leaves in V0. Only the incoming A1 is
    /// used; it is kept in S1 and passed to func_8014DC84. On return, V0 holds either the value
    /// from func_8014E4AC or 0x8013E02C, and S0–S7, FP, RA and SP hold their entry values.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8013E02C(CpuContext c, IMemory m)
    {
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x8013E02Cu);
        // addiu        $sp, $sp, -0x298
        {
            // The 664-byte frame is laid out as follows: a buffer passed as SP+0x20, objects at
            // SP+0x188, 0x1C0, 0x1C8, 0x1E0, 0x1F8, 0x210 and 0x228, spilled words at 0x260 and
            // 0x268, and saved registers at 0x270–0x297. The restore at the end reads the same
            // offsets.
            uint uOld = c.SP;
            c.SP = c.SP - 664u;
            // Each Pgxp call mirrors the register write just above it. Its integers are MIPS
            // register numbers (0 zero, 2–3 V0–V1, 4–7 A0–A3, 16–23 S0–S7, 29 SP, 30 FP, 31 RA),
            // so a changed write needs its call changed to match.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)-664, c.SP, uOld);
        }
        // sw           $s1, 0x274($sp)
        mem.WriteU32(c.SP + 628u, c.S1);
        // The old S1 is stored before the next instruction overwrites it with the incoming A1,
        // which has to survive the calls until func_8014DC84 reads it.
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 628u, c.S1);
        // or           $s1, $a1, $zero
        c.S1 = c.A1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(17, 5, c.S1);
        // sw           $s0, 0x270($sp)
        mem.WriteU32(c.SP + 624u, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 624u, c.S0);
        // lui          $s0, 0x8017
        c.S0 = 0x80170000u;
        // S0 = 0x80170000 + 0x626C = 0x8017626C is the A0 for LoadByteAt1057, func_8011BDA8 and
        // func_801404B0. S0 is reused for 0x801C2F04 later, so the later calls on 0x8017626C
        // rebuild the address.
        if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
        // addiu        $s0, $s0, 0x626C
        {
            uint uOld = c.S0;
            c.S0 = c.S0 + 0x626Cu;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)0x626C, c.S0, uOld);
        }
        // or           $a0, $s0, $zero
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        // sw           $ra, 0x294($sp)
        mem.WriteU32(c.SP + 660u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 660u, c.RA);
        // sw           $fp, 0x290($sp)
        mem.WriteU32(c.SP + 656u, c.FP);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(30, c.SP + 656u, c.FP);
        // sw           $s7, 0x28C($sp)
        mem.WriteU32(c.SP + 652u, c.S7);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(23, c.SP + 652u, c.S7);
        // sw           $s6, 0x288($sp)
        mem.WriteU32(c.SP + 648u, c.S6);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP + 648u, c.S6);
        // sw           $s5, 0x284($sp)
        mem.WriteU32(c.SP + 644u, c.S5);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 644u, c.S5);
        // sw           $s4, 0x280($sp)
        mem.WriteU32(c.SP + 640u, c.S4);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 640u, c.S4);
        // sw           $s3, 0x27C($sp)
        mem.WriteU32(c.SP + 636u, c.S3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 636u, c.S3);
        // sw           $s2, 0x278($sp)
        mem.WriteU32(c.SP + 632u, c.S2);
        // This store is the delay slot of the jal below and runs before the call. The same holds
        // for every instruction written between a jal's arguments and its call.
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 632u, c.S2);
        // jal          LoadByteAt1057
        c.RA = 0x8013E06Cu;
        // RA gets the call site's return address, the jal's address plus 8, so callees that save
        // or read $ra see the expected value.
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        LoadByteAt1057(c, m);
        // sw           $v0, 0x260($sp)
        mem.WriteU32(c.SP + 608u, c.V0);
        // The LoadByteAt1057 result is spilled to SP+0x260 because V0 and the A registers are not
        // kept across calls. It is read back several times to pick callbacks, the S1 flag, the
        // func_8014DA0C mode and the return value.
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 608u, c.V0);
        // lw           $a1, 0x260($sp)
        c.A1 = mem.ReadU32(c.SP + 608u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, c.SP + 608u, c.A1);
        // or           $a0, $s0, $zero
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        // jal          func_8011BDA8
        c.RA = 0x8013E07Cu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8011BDA8(c, m);
        // or           $a0, $s0, $zero
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        // sw           $v0, 0x268($sp)
        mem.WriteU32(c.SP + 616u, c.V0);
        // The func_8011BDA8 result at SP+0x268 is read only once, as A1 to func_8013D5FC.
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 616u, c.V0);
        // jal          func_801404B0
        c.RA = 0x8013E088u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        LoadByteAt36(c, m);
        // lui          $a2, 0x8013
        c.A2 = 0x80130000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
        // addiu        $a2, $a2, 0x70B4
        {
            uint uOld = c.A2;
            c.A2 = c.A2 + 0x70B4u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, (short)0x70B4, c.A2, uOld);
        }
        // slti         $v0, $v0, 2
        {
            // A2 stays 0x801370B4 unless func_801404B0 returned 2 or more (a signed compare) and
            // the spilled value equals exactly 1. In that case A2 becomes 0x8013E02C.
            uint uOld = c.V0;
            c.V0 = ((int)c.V0 < 2) ? 1u : 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, (short)2, c.V0, uOld);
        }
        if (c.V0 != 0)
        {
            // addiu        $v0, $zero, 0x1
            c.V0 = 1u;
            // V0 = 1 appears in both arms because it is the branch's delay slot and runs on either
            // path. The else arm needs it as the value compared with the spilled word.
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, 0u);
        }
        else
        {
            // addiu        $v0, $zero, 0x1
            c.V0 = 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, 0u);
            // lw           $v1, 0x260($sp)
            c.V1 = mem.ReadU32(c.SP + 608u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.SP + 608u, c.V1);
            if (c.V1 == c.V0)
            {
                // lui          $a2, 0x8014
                c.A2 = 0x80140000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
                // addiu        $a2, $a2, -0x1FD4
                {
                    uint uOld = c.A2;
                    // 0x80140000 − 0x1FD4 = 0x8013E02C, this routine's own entry address.
                    c.A2 = c.A2 - 0x1FD4u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, (short)-0x1FD4, c.A2, uOld);
                }
            }
        }
        // lui          $s0, 0x801C
        c.S0 = 0x801C0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
        // addiu        $s0, $s0, 0x2F04
        {
            uint uOld = c.S0;
            c.S0 = c.S0 + 0x2F04u;
            // S0 = 0x801C2F04 is the A0 for most calls until the loop, which reuses S0 as a
            // cursor.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)0x2F04, c.S0, uOld);
        }
        // or           $a0, $s0, $zero
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        // or           $a1, $s1, $zero
        c.A1 = c.S1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
        // lui          $a3, 0x8013
        c.A3 = 0x80130000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(7, c.A3);
        // addiu        $a3, $a3, 0x70B4
        {
            uint uOld = c.A3;
            c.A3 = c.A3 + 0x70B4u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, (short)0x70B4, c.A3, uOld);
        }
        // addiu        $v1, $zero, 0x1
        c.V1 = 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (ushort)1, c.V1, 0u);
        // sw           $v1, 0x10($sp)
        mem.WriteU32(c.SP + 16u, c.V1);
        // The fifth argument, 1, goes in the outgoing slot at SP+0x10. A2 carries the address
        // chosen above, and A3 is always 0x801370B4.
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 16u, c.V1);
        // jal          func_8014DC84
        c.RA = 0x8013E0D8u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DC84(c, m);
        // or           $a0, $s0, $zero
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        // or           $a1, $zero, $zero
        c.A1 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        // jal          func_801409BC
        c.RA = 0x8013E0E4u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_801409BC(c, m);
        // or           $a0, $zero, $zero
        c.A0 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
        // addiu        $a1, $zero, 0x32
        c.A1 = 50u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)50, c.A1, 0u);
        // addiu        $a2, $zero, 0x32
        c.A2 = 50u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)50, c.A2, 0u);
        // addiu        $a3, $zero, 0x32
        c.A3 = 50u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, (ushort)50, c.A3, 0u);
        // jal          func_800FB7F8
        c.RA = 0x8013E0F8u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800FB7F8(c, m);
        // or           $a0, $zero, $zero
        c.A0 = 0u;
        // Entries 0, 1 and 2 (in A1) are each set by a func_800FB73C call with three values in A2,
        // A3 and the fifth slot, and a func_800FB588 call with two values. The fifth slot is
        // rewritten before every func_800FB73C call.
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
        // or           $a1, $zero, $zero
        c.A1 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        // addiu        $a2, $zero, 0xFF
        c.A2 = 255u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)255, c.A2, 0u);
        // addiu        $a3, $zero, 0xF6
        c.A3 = 246u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, (ushort)246, c.A3, 0u);
        // addiu        $v0, $zero, 0xF2
        c.V0 = 242u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)242, c.V0, 0u);
        // sw           $v0, 0x10($sp)
        mem.WriteU32(c.SP + 16u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0);
        // jal          func_800FB73C
        c.RA = 0x8013E114u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800FB73C(c, m);
        // or           $a0, $zero, $zero
        c.A0 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
        // or           $a1, $zero, $zero
        c.A1 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        // addiu        $a2, $zero, 0xAF
        c.A2 = 175u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)175, c.A2, 0u);
        // addiu        $a3, $zero, 0x41
        c.A3 = 65u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, (ushort)65, c.A3, 0u);
        // jal          func_800FB588
        c.RA = 0x8013E128u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800FB588(c, m);
        // or           $a0, $zero, $zero
        c.A0 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
        // addiu        $a1, $zero, 0x1
        c.A1 = 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)1, c.A1, 0u);
        // addiu        $a2, $zero, 0xEA
        c.A2 = 234u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)234, c.A2, 0u);
        // addiu        $a3, $zero, 0x8D
        c.A3 = 141u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, (ushort)141, c.A3, 0u);
        // addiu        $v0, $zero, 0x29
        c.V0 = 41u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)41, c.V0, 0u);
        // sw           $v0, 0x10($sp)
        mem.WriteU32(c.SP + 16u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0);
        // jal          func_800FB73C
        c.RA = 0x8013E144u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800FB73C(c, m);
        // or           $a0, $zero, $zero
        c.A0 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
        // addiu        $a1, $zero, 0x1
        c.A1 = 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)1, c.A1, 0u);
        // addiu        $a2, $zero, 0x50
        c.A2 = 80u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)80, c.A2, 0u);
        // addiu        $a3, $zero, 0x0A
        c.A3 = 10u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, (ushort)10, c.A3, 0u);
        // jal          func_800FB588
        c.RA = 0x8013E158u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800FB588(c, m);
        // or           $a0, $zero, $zero
        c.A0 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
        // addiu        $a1, $zero, 0x2
        c.A1 = 2u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)2, c.A1, 0u);
        // addiu        $a2, $zero, 0x4D
        c.A2 = 77u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)77, c.A2, 0u);
        // addiu        $a3, $zero, 0x58
        c.A3 = 88u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, (ushort)88, c.A3, 0u);
        // addiu        $v0, $zero, 0xD3
        c.V0 = 211u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)211, c.V0, 0u);
        // sw           $v0, 0x10($sp)
        mem.WriteU32(c.SP + 16u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0);
        // jal          func_800FB73C
        c.RA = 0x8013E174u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800FB73C(c, m);
        // or           $a0, $zero, $zero
        c.A0 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
        // addiu        $a1, $zero, 0x2
        c.A1 = 2u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)2, c.A1, 0u);
        // addiu        $a2, $zero, -0x64
        c.A2 = 0xFFFFFF9Cu;
        // addiu sign-extends, so −0x64 and −0xA become 0xFFFFFF9C (−100) and 0xFFFFFFF6 (−10).
        if (Pgxp.CpuTracking) PgxpCpu.Const(6, c.A2);
        // addiu        $a3, $zero, -0xA
        c.A3 = 0xFFFFFFF6u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(7, c.A3);
        // jal          func_800FB588
        c.RA = 0x8013E188u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800FB588(c, m);
        // addiu        $a0, $sp, 0x20
        {
            // The buffer at SP+0x20 is filled by func_8013CCA8(buf, 100, 0, 704, 0, 0x8013C95C),
            // since 0x80140000 − 0x36A4 = 0x8013C95C. It is then passed to SetRange,
            // func_8013D554, func_8014DEC8 and four func_8014DF08 calls.
            uint a = c.SP;
            c.A0 = c.SP + 0x20u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 32, c.A0, a);
        }
        // addiu        $a1, $zero, 0x64
        c.A1 = 100u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)100, c.A1, 0u);
        // or           $a2, $zero, $zero
        c.A2 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
        // addiu        $a3, $zero, 0x2C0
        c.A3 = 704u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, (ushort)704, c.A3, 0u);
        // lui          $v0, 0x8014
        c.V0 = 0x80140000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        // addiu        $v0, $v0, -0x36A4
        {
            uint uOld = c.V0;
            c.V0 = c.V0 - 0x36A4u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)-0x36A4, c.V0, uOld);
        }
        // sw           $zero, 0x10($sp)
        mem.WriteU32(c.SP + 16u, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 16u, 0u);
        // sw           $v0, 0x14($sp)
        mem.WriteU32(c.SP + 20u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 20u, c.V0);
        // jal          func_8013CCA8
        c.RA = 0x8013E1ACu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8013CCA8(c, m);
        // or           $a0, $s0, $zero
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        // or           $a1, $zero, $zero
        c.A1 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        // or           $a2, $zero, $zero
        c.A2 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
        // addiu        $a3, $zero, 0x20
        c.A3 = 32u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, (ushort)32, c.A3, 0u);
        // addiu        $v0, $zero, -0x38
        c.V0 = 0xFFFFFFC8u;
        // CopyHeaderRecord gets (S0, 0, 0, 32) in registers and 0, −56 (0xFFFFFFC8) and 0 in the
        // fifth to seventh slots.
        if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
        // sw           $zero, 0x10($sp)
        mem.WriteU32(c.SP + 16u, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 16u, 0u);
        // sw           $v0, 0x14($sp)
        mem.WriteU32(c.SP + 20u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 20u, c.V0);
        // sw           $zero, 0x18($sp)
        mem.WriteU32(c.SP + 24u, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 24u, 0u);
        // jal          CopyHeaderRecord
        c.RA = 0x8013E1D0u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        CopyHeaderRecord(c, m);
        // or           $a0, $s0, $zero
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        // lui          $a2, 0x8014
        c.A2 = 0x80140000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
        // addiu        $a2, $a2, -0x81C
        {
            uint uOld = c.A2;
            c.A2 = c.A2 - 0x81Cu;
            // 0x80140000 − 0x81C = 0x8013F7E4 goes as A2 to SetRange, with the buffer as A1.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, (short)-0x81C, c.A2, uOld);
        }
        // addiu        $a1, $sp, 0x20
        {
            uint a = c.SP;
            c.A1 = c.SP + 0x20u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, 32, c.A1, a);
        }
        // jal          SetRange
        c.RA = 0x8013E1E4u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        SetRange(c, m);
        // or           $a0, $s0, $zero
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        // jal          func_801409E4
        c.RA = 0x8013E1ECu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_801409E4(c, m);
        // or           $a0, $v0, $zero
        c.A0 = c.V0;
        // The pointer returned by func_801409E4 is passed straight on as A0 to func_800F90D4(ptr,
        // 8, 1).
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
        // addiu        $a1, $zero, 0x8
        c.A1 = 8u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)8, c.A1, 0u);
        // addiu        $a2, $zero, 0x1
        c.A2 = 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)1, c.A2, 0u);
        // jal          func_800F90D4
        c.RA = 0x8013E1FCu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800F90D4(c, m);
        // or           $a0, $s0, $zero
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        // jal          func_801409C8
        c.RA = 0x8013E204u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_801409C8(c, m);
        // or           $a0, $s0, $zero
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        // jal          func_801409E4
        c.RA = 0x8013E20Cu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_801409E4(c, m);
        // or           $a0, $s0, $zero
        c.A0 = c.S0;
        // The byte clear at V0+0x28 below uses the pointer returned by the func_801409E4 call just
        // above. It is the delay slot of the next jal, so it must stay ahead of that call, which
        // replaces V0.
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        // sb           $zero, 0x28($v0)
        mem.WriteU8(c.V0 + 40u, 0);
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V0 + 40u, 0u);
        // jal          func_801409E4
        c.RA = 0x8013E21Cu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_801409E4(c, m);
        // addiu        $s2, $sp, 0x188
        {
            uint a = c.SP;
            c.S2 = c.SP + 0x188u;
            // The object at SP+0x188 (kept in S2) is set up by func_8014F294(obj, 5, 1) and
            // func_8014F270(obj, 0) before func_8014DE88 receives it.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 29, 392, c.S2, a);
        }
        // or           $a0, $s2, $zero
        c.A0 = c.S2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
        // addiu        $a1, $zero, 0x5
        c.A1 = 5u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)5, c.A1, 0u);
        // addiu        $a2, $zero, 0x1
        c.A2 = 1u;
        // Likewise, the byte clear at V0+0xA8 below uses the pointer from the second func_801409E4
        // call. It must run before func_8014F294 overwrites V0.
        if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)1, c.A2, 0u);
        // sb           $zero, 0xA8($v0)
        mem.WriteU8(c.V0 + 168u, 0);
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V0 + 168u, 0u);
        // jal          func_8014F294
        c.RA = 0x8013E238u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014F294(c, m);
        // or           $a0, $s2, $zero
        c.A0 = c.S2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
        // or           $a1, $zero, $zero
        c.A1 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        // jal          func_8014F270
        c.RA = 0x8013E244u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014F270(c, m);
        // addiu        $fp, $sp, 0x1C0
        {
            uint a = c.SP;
            c.FP = c.SP + 0x1c0u;
            // FP = SP+0x1C0 is the object set up by func_80140A64(obj, 101). It is later passed to
            // func_8014DE48 and func_8014DA0C.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(30, 29, 448, c.FP, a);
        }
        // or           $a0, $fp, $zero
        c.A0 = c.FP;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 30, c.A0);
        // addiu        $a1, $zero, 0x65
        c.A1 = 101u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)101, c.A1, 0u);
        // jal          func_80140A64
        c.RA = 0x8013E254u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_80140A64(c, m);
        // addiu        $s3, $sp, 0x1C8
        {
            uint a = c.SP;
            c.S3 = c.SP + 0x1c8u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 29, 456, c.S3, a);
        }
        // lw           $v1, 0x260($sp)
        c.V1 = mem.ReadU32(c.SP + 608u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.SP + 608u, c.V1);
        // or           $a0, $s3, $zero
        c.A0 = c.S3;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
        // or           $a1, $s0, $zero
        c.A1 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
        // addiu        $a3, $zero, 0x4650
        c.A3 = 18000u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, (ushort)18000, c.A3, 0u);
        // xori         $s1, $v1, 0x1
        {
            // S1 = (spilled value == 1) through xori and sltiu. A value of 1 gives 1 ^ 1 = 0, and
            // 0 < 1 gives 1. A value of 0 gives 1 and then 0, and 2 gives 3 and then 0.
            uint uOld = c.V1;
            c.S1 = c.V1 ^ 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(17, 3, (ushort)1, c.S1, uOld);
        }
        // sltiu        $s1, $s1, 0x1
        {
            uint uOld = c.S1;
            c.S1 = (c.S1 < 1u) ? 1u : 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Sltiu(17, 17, (ushort)1, c.S1, uOld);
        }
        // or           $a2, $s1, $zero
        c.A2 = c.S1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 17, c.A2);
        // jal          func_8014ECA8
        c.RA = 0x8013E278u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014ECA8(c, m);
        // addiu        $s5, $sp, 0x1E0
        {
            // The objects at SP+0x1E0, 0x1F8 and 0x210 lie 24 bytes apart. Each is set by
            // func_8014ED18 with S0 and 0, 2 and 3 in turn.
            uint a = c.SP;
            c.S5 = c.SP + 0x1e0u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(21, 29, 480, c.S5, a);
        }
        // or           $a0, $s5, $zero
        c.A0 = c.S5;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 21, c.A0);
        // or           $a1, $s0, $zero
        c.A1 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
        // or           $a2, $zero, $zero
        c.A2 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
        // jal          func_8014ED18
        c.RA = 0x8013E28Cu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014ED18(c, m);
        // addiu        $s6, $sp, 0x1F8
        {
            uint a = c.SP;
            c.S6 = c.SP + 0x1f8u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(22, 29, 504, c.S6, a);
        }
        // or           $a0, $s6, $zero
        c.A0 = c.S6;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 22, c.A0);
        // or           $a1, $s0, $zero
        c.A1 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
        // addiu        $a2, $zero, 0x2
        c.A2 = 2u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)2, c.A2, 0u);
        // jal          func_8014ED18
        c.RA = 0x8013E2A0u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014ED18(c, m);
        // addiu        $s7, $sp, 0x210
        {
            uint a = c.SP;
            c.S7 = c.SP + 0x210u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(23, 29, 528, c.S7, a);
        }
        // or           $a0, $s7, $zero
        c.A0 = c.S7;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 23, c.A0);
        // or           $a1, $s0, $zero
        c.A1 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
        // addiu        $a2, $zero, 0x3
        c.A2 = 3u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)3, c.A2, 0u);
        // jal          func_8014ED18
        c.RA = 0x8013E2B4u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014ED18(c, m);
        // addiu        $s4, $sp, 0x228
        {
            uint a = c.SP;
            c.S4 = c.SP + 0x228u;
            // The object at SP+0x228 is set by func_8013D554 with the buffer and the S1 flag. The
            // tail rebuilds SP+0x228 directly because S4 is reused by the loop.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 29, 552, c.S4, a);
        }
        // or           $a0, $s4, $zero
        c.A0 = c.S4;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 20, c.A0);
        // addiu        $a1, $sp, 0x20
        {
            uint a = c.SP;
            c.A1 = c.SP + 0x20u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, 32, c.A1, a);
        }
        // or           $a2, $s1, $zero
        c.A2 = c.S1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 17, c.A2);
        // jal          func_8013D554
        c.RA = 0x8013E2C8u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8013D554(c, m);
        // or           $a0, $s0, $zero
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        // addiu        $a1, $sp, 0x20
        {
            uint a = c.SP;
            c.A1 = c.SP + 0x20u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, 32, c.A1, a);
        }
        // jal          func_8014DEC8
        c.RA = 0x8013E2D4u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DEC8(c, m);
        // or           $a0, $s0, $zero
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        // or           $a1, $fp, $zero
        c.A1 = c.FP;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 30, c.A1);
        // jal          func_8014DE48
        c.RA = 0x8013E2E0u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DE48(c, m);
        // or           $a0, $s0, $zero
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        // or           $a1, $s2, $zero
        c.A1 = c.S2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
        // jal          func_8014DE88
        c.RA = 0x8013E2ECu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DE88(c, m);
        // or           $a0, $s0, $zero
        c.A0 = c.S0;
        // Seven func_8014DF08 calls on S0 follow, each taking (A1, A2, A3, fifth): (0,0,0,S3),
        // (0,0,0,S4), (2,buf,1,S3), (2,buf,0,S5), (13,buf,1,S3), (13,buf,0,S6) and (2,S3,2,S7).
        // The fifth slot is written again before each call.
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        // or           $a1, $zero, $zero
        c.A1 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        // or           $a2, $zero, $zero
        c.A2 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
        // or           $a3, $zero, $zero
        c.A3 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
        // sw           $s3, 0x10($sp)
        mem.WriteU32(c.SP + 16u, c.S3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 16u, c.S3);
        // jal          func_8014DF08
        c.RA = 0x8013E304u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DF08(c, m);
        // or           $a0, $s0, $zero
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        // or           $a1, $zero, $zero
        c.A1 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        // or           $a2, $zero, $zero
        c.A2 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
        // or           $a3, $zero, $zero
        c.A3 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
        // sw           $s4, 0x10($sp)
        mem.WriteU32(c.SP + 16u, c.S4);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 16u, c.S4);
        // jal          func_8014DF08
        c.RA = 0x8013E31Cu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DF08(c, m);
        // or           $a0, $s0, $zero
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        // addiu        $a1, $zero, 0x2
        c.A1 = 2u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)2, c.A1, 0u);
        // addiu        $a2, $sp, 0x20
        {
            uint a = c.SP;
            c.A2 = c.SP + 0x20u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, 32, c.A2, a);
        }
        // addiu        $a3, $zero, 0x1
        c.A3 = 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, (ushort)1, c.A3, 0u);
        // sw           $s3, 0x10($sp)
        mem.WriteU32(c.SP + 16u, c.S3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 16u, c.S3);
        // jal          func_8014DF08
        c.RA = 0x8013E334u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DF08(c, m);
        // or           $a0, $s0, $zero
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        // addiu        $a1, $zero, 0x2
        c.A1 = 2u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)2, c.A1, 0u);
        // addiu        $a2, $sp, 0x20
        {
            uint a = c.SP;
            c.A2 = c.SP + 0x20u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, 32, c.A2, a);
        }
        // or           $a3, $zero, $zero
        c.A3 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
        // sw           $s5, 0x10($sp)
        mem.WriteU32(c.SP + 16u, c.S5);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 16u, c.S5);
        // jal          func_8014DF08
        c.RA = 0x8013E34Cu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DF08(c, m);
        // or           $a0, $s0, $zero
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        // addiu        $a1, $zero, 0xD
        c.A1 = 13u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)13, c.A1, 0u);
        // addiu        $a2, $sp, 0x20
        {
            uint a = c.SP;
            c.A2 = c.SP + 0x20u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, 32, c.A2, a);
        }
        // addiu        $a3, $zero, 0x1
        c.A3 = 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, (ushort)1, c.A3, 0u);
        // sw           $s3, 0x10($sp)
        mem.WriteU32(c.SP + 16u, c.S3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 16u, c.S3);
        // jal          func_8014DF08
        c.RA = 0x8013E364u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DF08(c, m);
        // or           $a0, $s0, $zero
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        // addiu        $a1, $zero, 0xD
        c.A1 = 13u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)13, c.A1, 0u);
        // addiu        $a2, $sp, 0x20
        {
            uint a = c.SP;
            c.A2 = c.SP + 0x20u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, 32, c.A2, a);
        }
        // or           $a3, $zero, $zero
        c.A3 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
        // sw           $s6, 0x10($sp)
        mem.WriteU32(c.SP + 16u, c.S6);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP + 16u, c.S6);
        // jal          func_8014DF08
        c.RA = 0x8013E37Cu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DF08(c, m);
        // or           $a0, $s0, $zero
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        // addiu        $a1, $zero, 0x2
        c.A1 = 2u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)2, c.A1, 0u);
        // or           $a2, $s3, $zero
        c.A2 = c.S3;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 19, c.A2);
        // addiu        $a3, $zero, 0x2
        c.A3 = 2u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, (ushort)2, c.A3, 0u);
        // sw           $s7, 0x10($sp)
        mem.WriteU32(c.SP + 16u, c.S7);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(23, c.SP + 16u, c.S7);
        // jal          func_8014DF08
        c.RA = 0x8013E394u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DF08(c, m);
        // lui          $a0, 0x800E
        c.A0 = 0x800E0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        // addiu        $a0, $a0, -0xAAC
        {
            // 0x800E0000 − 0xAAC = 0x800DF554 goes to func_80134DA4 with −1. The next call passes
            // 0x800DF56C, which is 0x18 bytes further on.
            uint uOld = c.A0;
            c.A0 = c.A0 - 0xAACu;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)-0xAAC, c.A0, uOld);
        }
        // addiu        $a1, $zero, -0x1
        c.A1 = 0xffffffffu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(5, c.A1);
        // jal          func_80134DA4
        c.RA = 0x8013E3A4u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_80134DA4(c, m);
        // lui          $a1, 0x800E
        c.A1 = 0x800E0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
        // addiu        $a1, $a1, -0xA94
        {
            uint uOld = c.A1;
            c.A1 = c.A1 - 0xA94u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)-0xA94, c.A1, uOld);
        }
        // or           $a0, $s0, $zero
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        // jal          func_8014E0E4
        c.RA = 0x8013E3B4u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014E0E4(c, m);
        // lw           $a1, 0x268($sp)
        c.A1 = mem.ReadU32(c.SP + 616u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, c.SP + 616u, c.A1);
        // or           $a0, $s4, $zero
        c.A0 = c.S4;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 20, c.A0);
        // jal          func_8013D5FC
        c.RA = 0x8013E3C0u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8013D5FC(c, m);
        // lui          $a0, 0x8017
        c.A0 = 0x80170000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        // addiu        $a0, $a0, 0x626C
        {
            uint uOld = c.A0;
            c.A0 = c.A0 + 0x626Cu;
            // The address 0x8017626C is rebuilt here because S0 still holds 0x801C2F04.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)0x626C, c.A0, uOld);
        }
        // jal          func_801404B0
        c.RA = 0x8013E3D0u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        LoadByteAt36(c, m);
        // addiu        $v1, $zero, 0x1
        c.V1 = 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (ushort)1, c.V1, 0u);
        // The A1 for func_8014DA0C is 0 when func_801404B0 returns exactly 1. Otherwise it is 2 if
        // the spilled value is nonzero and 1 if it is zero.
        if (c.V0 == c.V1)
        {
            // or           $a0, $fp, $zero
            c.A0 = c.FP;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 30, c.A0);
            // or           $a1, $zero, $zero
            c.A1 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        }
        else
        {
            // or           $a0, $fp, $zero
            c.A0 = c.FP;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 30, c.A0);
            // lw           $v1, 0x260($sp)
            c.V1 = mem.ReadU32(c.SP + 608u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.SP + 608u, c.V1);
            if (c.V1 != 0)
            {
                // ori          $a1, $zero, 0x2
                c.A1 = 2u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)2, c.A1, 0u);
            }
            else
            {
                // ori          $a1, $zero, 0x2
                c.A1 = 2u;
                // A1 = 2 is the branch's delay slot and runs on this path too, where it is then
                // replaced by 1.
                if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)2, c.A1, 0u);
                // or           $a0, $fp, $zero
                c.A0 = c.FP;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 30, c.A0);
                // addiu        $a1, $zero, 0x1
                c.A1 = 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)1, c.A1, 0u);
            }
        }
        // or           $s3, $zero, $zero
        c.S3 = 0u;
        // S3 = 0 is the delay slot of the jal, so the loop counter is set before func_8014DA0C and
        // relies on S3 being callee-saved.
        if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
        // jal          func_8014DA0C
        c.RA = 0x8013E404u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DA0C(c, m);
        // lui          $v0, 0x801E
        c.V0 = 0x801E0000u;
        // Table bases: S5 = 0x801E36F4 is a cursor over rows of 28 bytes (7 words). S6 =
        // 0x801E36F4 + 0xA8 = 0x801E379C is row 6 (6 × 28 = 168). S4 = 0x801E36A4 is a cursor over
        // a word table, and the fixed address 0x801E36BC read in the loop is 0x801E36A4 + 6 × 4,
        // entry 6 of that table.
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        // addiu        $v0, $v0, 0x36F4
        {
            uint uOld = c.V0;
            c.V0 = c.V0 + 0x36F4u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)0x36F4, c.V0, uOld);
        }
        // addiu        $s6, $v0, 0xA8
        {
            uint uOld = c.V0;
            c.S6 = c.V0 + 0xA8u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(22, 2, (short)0xA8, c.S6, uOld);
        }
        // or           $s5, $v0, $zero
        c.S5 = c.V0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(21, 2, c.S5);
        // lui          $s4, 0x801E
        c.S4 = 0x801E0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(20, c.S4);
        // addiu        $s4, $s4, 0x36A4
        {
            uint uOld = c.S4;
            c.S4 = c.S4 + 0x36A4u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 20, (short)0x36A4, c.S4, uOld);
        }
        // S3 runs over 0..19, and index 6 is skipped. Every other index is paired with entry 6 and
        // row 6, so at S3 = 6 both arguments would come from the same place. If the count or the
        // skipped index changes, the constants above must follow.
        while (true)
        {
            ExecutionTrace.Block(0x8013E41Cu);
            Interrupts.Poll(c, m);
            // slti         $v0, $s3, 0x14
            {
                uint uOld = c.S3;
                // The compare is signed, and S3 only takes values 0..20.
                c.V0 = ((int)c.S3 < 20) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 19, (short)20, c.V0, uOld);
            }
            if (c.V0 == 0)
            {
                // addiu        $v0, $zero, 0x6
                c.V0 = 6u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)6, c.V0, 0u);
                break;
            }
            // addiu        $v0, $zero, 0x6
            c.V0 = 6u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)6, c.V0, 0u);
            if (c.S3 == c.V0)
            {
                // addiu        $a2, $zero, 0xC
                c.A2 = 12u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)12, c.A2, 0u);
            }
            else
            {
                // addiu        $a2, $zero, 0xC
                c.A2 = 12u;
                // A2 = 12 is a delay-slot instruction present on both paths. Only this path uses
                // it, as the size for the first call.
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)12, c.A2, 0u);
                // or           $s2, $zero, $zero
                c.S2 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(18, 0, c.S2);
                // lw           $a0, 0x0($s4)
                {
                    // For each index i other than 6, the first call is func_800EA0B0(word[i] + 4,
                    // word[6] + 4, 12). The 4 is added to the loaded word, not to the table
                    // address: an entry holding P gives A0 = P + 4.
                    uint ea = c.S4;
                    c.A0 = mem.ReadU32(ea);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, ea, c.A0);
                }
                // lui          $a1, 0x801E
                c.A1 = 0x801E0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
                // lw           $a1, 0x36BC($a1)
                {
                    uint ea = c.A1 + 0x36BCu;
                    c.A1 = mem.ReadU32(ea);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(5, ea, c.A1);
                }
                // or           $s1, $s6, $zero
                c.S1 = c.S6;
                // S1 and S0 restart at row 6 and at row i on every outer pass.
                if (Pgxp.CpuTracking) PgxpCpu.Move(17, 22, c.S1);
                // or           $s0, $s5, $zero
                c.S0 = c.S5;
                if (Pgxp.CpuTracking) PgxpCpu.Move(16, 21, c.S0);
                // addiu        $a0, $a0, 0x4
                {
                    uint uOld = c.A0;
                    c.A0 = c.A0 + 4u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)4, c.A0, uOld);
                }
                // addiu        $a1, $a1, 0x4
                {
                    uint uOld = c.A1;
                    c.A1 = c.A1 + 4u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)4, c.A1, uOld);
                }
                // jal          func_800EA0B0
                c.RA = 0x8013E454u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800EA0B0(c, m);
                // addiu        $a2, $zero, 0x20
                c.A2 = 32u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)32, c.A2, 0u);
                // Seven more calls follow for k = 0..6: func_800EA0B0(row_i[k] + 4, row_6[k] + 4,
                // 32). S2 counts 1..7 and the loop exits after the seventh call, so each index
                // gets eight calls in all.
                while (true)
                {
                    ExecutionTrace.Block(0x8013E458u);
                    Interrupts.Poll(c, m);
                    // lw           $a0, 0x0($s0)
                    {
                        uint ea = c.S0;
                        c.A0 = mem.ReadU32(ea);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, ea, c.A0);
                    }
                    // lw           $a1, 0x0($s1)
                    {
                        uint ea = c.S1;
                        c.A1 = mem.ReadU32(ea);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, ea, c.A1);
                    }
                    // addiu        $s1, $s1, 0x4
                    {
                        uint uOld = c.S1;
                        c.S1 = c.S1 + 4u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)4, c.S1, uOld);
                    }
                    // addiu        $s0, $s0, 0x4
                    {
                        uint uOld = c.S0;
                        c.S0 = c.S0 + 4u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)4, c.S0, uOld);
                    }
                    // addiu        $s2, $s2, 0x1
                    {
                        uint uOld = c.S2;
                        c.S2 = c.S2 + 1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, (short)1, c.S2, uOld);
                    }
                    // addiu        $a0, $a0, 0x4
                    {
                        uint uOld = c.A0;
                        c.A0 = c.A0 + 4u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)4, c.A0, uOld);
                    }
                    // addiu        $a1, $a1, 0x4
                    {
                        uint uOld = c.A1;
                        c.A1 = c.A1 + 4u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)4, c.A1, uOld);
                    }
                    // jal          func_800EA0B0
                    c.RA = 0x8013E478u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_800EA0B0(c, m);
                    // slti         $v0, $s2, 0x7
                    {
                        uint uOld = c.S2;
                        c.V0 = ((int)c.S2 < 7) ? 1u : 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 18, (short)7, c.V0, uOld);
                    }
                    if (c.V0 == 0)
                    {
                        break;
                    }
                    // addiu        $a2, $zero, 0x20
                    c.A2 = 32u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)32, c.A2, 0u);
                }
                // addiu        $a2, $zero, 0x20
                c.A2 = 32u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)32, c.A2, 0u);
            }
            // addiu        $s5, $s5, 0x1C
            {
                // The cursors advance even for index 6, so S5 and S4 keep pointing at row and
                // entry S3. Example: at S3 = 7, S5 = 0x801E36F4 + 7 × 28 = 0x801E37C0.
                uint uOld = c.S5;
                c.S5 = c.S5 + 28u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(21, 21, (short)28, c.S5, uOld);
            }
            // addiu        $s4, $s4, 0x4
            {
                uint uOld = c.S4;
                c.S4 = c.S4 + 4u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 20, (short)4, c.S4, uOld);
            }
            // addiu        $s3, $s3, 0x1
            {
                uint uOld = c.S3;
                c.S3 = c.S3 + 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, (short)1, c.S3, uOld);
            }
        }
        // lui          $s0, 0x801C
        c.S0 = 0x801C0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
        // addiu        $s0, $s0, 0x2F04
        {
            uint uOld = c.S0;
            c.S0 = c.S0 + 0x2F04u;
            // S0 is rebuilt as 0x801C2F04 because the loop used it as a row cursor.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)0x2F04, c.S0, uOld);
        }
        // or           $a0, $s0, $zero
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        // jal          func_8014E4AC
        c.RA = 0x8013E4A4u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014E4AC(c, m);
        // or           $s1, $v0, $zero
        c.S1 = c.V0;
        // The func_8014E4AC result is kept in S1 across GetFlags and is the return value on every
        // path but one.
        if (Pgxp.CpuTracking) PgxpCpu.Move(17, 2, c.S1);
        // or           $a0, $s0, $zero
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        // jal          GetFlags
        c.RA = 0x8013E4B0u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        GetFlags(c, m);
        // When GetFlags is nonzero, only func_801404A4(0x8017626C, 0) runs before the
        // func_8014E4AC value is returned.
        if (c.V0 != 0)
        {
            // or           $a1, $zero, $zero
            c.A1 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            // lui          $a0, 0x8017
            c.A0 = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            // addiu        $a0, $a0, 0x626C
            {
                uint uOld = c.A0;
                c.A0 = c.A0 + 0x626Cu;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)0x626C, c.A0, uOld);
            }
            // jal          func_801404A4
            c.RA = 0x8013E520u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            StoreByteAt1057(c, m);
            // or           $v0, $s1, $zero
            c.V0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 17, c.V0);
        }
        else
        {
            // or           $a1, $zero, $zero
            c.A1 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            // addiu        $a0, $sp, 0x228
            {
                uint a = c.SP;
                c.A0 = c.SP + 0x228u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 552, c.A0, a);
            }
            // jal          func_8013D5E4
            c.RA = 0x8013E4C0u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8013D5E4(c, m);
            // lw           $a2, 0x260($sp)
            c.A2 = mem.ReadU32(c.SP + 608u);
            // The V0 from func_8013D5E4 becomes A1 of func_801403F8(0x8017626C, result, spilled
            // value).
            if (Pgxp.CpuTracking) PgxpCpu.Lw(6, c.SP + 608u, c.A2);
            // lui          $s0, 0x8017
            c.S0 = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
            // addiu        $s0, $s0, 0x626C
            {
                uint uOld = c.S0;
                c.S0 = c.S0 + 0x626Cu;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)0x626C, c.S0, uOld);
            }
            // or           $a0, $s0, $zero
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            // or           $a1, $v0, $zero
            c.A1 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 2, c.A1);
            // jal          func_801403F8
            c.RA = 0x8013E4D8u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            StoreByteAtOffset(c, m);
            // or           $a0, $s0, $zero
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            // jal          func_801404B0
            c.RA = 0x8013E4E0u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            LoadByteAt36(c, m);
            // slti         $v0, $v0, 0x2
            {
                // S1, the func_8014E4AC value, is returned when func_801404B0 gives less than 2 or
                // the spilled value is nonzero. Otherwise func_801404A4(0x8017626C, 1) runs and
                // the routine returns 0x8013E02C, its own entry address.
                uint uOld = c.V0;
                c.V0 = ((int)c.V0 < 2) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, (short)2, c.V0, uOld);
            }
            if (c.V0 != 0)
            {
                // or           $v0, $s1, $zero
                c.V0 = c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 17, c.V0);
            }
            else
            {
                // lw           $v1, 0x260($sp)
                c.V1 = mem.ReadU32(c.SP + 608u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.SP + 608u, c.V1);
                if (c.V1 != 0)
                {
                    // or           $v0, $s1, $zero
                    c.V0 = c.S1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 17, c.V0);
                }
                else
                {
                    // or           $v0, $s1, $zero
                    c.V0 = c.S1;
                    // This copy sits in the branch's delay slot and is replaced below, so on this
                    // path V0 ends as 0x8013E02C.
                    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 17, c.V0);
                    // lui          $s1, 0x8014
                    c.S1 = 0x80140000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(17, c.S1);
                    // addiu        $s1, $s1, -0x1FD4
                    {
                        uint uOld = c.S1;
                        // 0x80140000 − 0x1FD4 = 0x8013E02C, the entry address of this routine; it
                        // becomes the value returned in V0.
                        c.S1 = c.S1 - 0x1FD4u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)-0x1FD4, c.S1, uOld);
                    }
                    // or           $a0, $s0, $zero
                    c.A0 = c.S0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                    // addiu        $a1, $zero, 0x1
                    c.A1 = 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)1, c.A1, 0u);
                    // jal          func_801404A4
                    c.RA = 0x8013E520u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    StoreByteAt1057(c, m);
                    // or           $v0, $s1, $zero
                    c.V0 = c.S1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 17, c.V0);
                }
            }
        }
        // lw           $ra, 0x294($sp)
        c.RA = mem.ReadU32(c.SP + 660u);
        // The registers are restored from the offsets they were saved to at entry.
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 660u, c.RA);
        // lw           $fp, 0x290($sp)
        c.FP = mem.ReadU32(c.SP + 656u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(30, c.SP + 656u, c.FP);
        // lw           $s7, 0x28C($sp)
        c.S7 = mem.ReadU32(c.SP + 652u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(23, c.SP + 652u, c.S7);
        // lw           $s6, 0x288($sp)
        c.S6 = mem.ReadU32(c.SP + 648u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(22, c.SP + 648u, c.S6);
        // lw           $s5, 0x284($sp)
        c.S5 = mem.ReadU32(c.SP + 644u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(21, c.SP + 644u, c.S5);
        // lw           $s4, 0x280($sp)
        c.S4 = mem.ReadU32(c.SP + 640u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(20, c.SP + 640u, c.S4);
        // lw           $s3, 0x27C($sp)
        c.S3 = mem.ReadU32(c.SP + 636u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(19, c.SP + 636u, c.S3);
        // lw           $s2, 0x278($sp)
        c.S2 = mem.ReadU32(c.SP + 632u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(18, c.SP + 632u, c.S2);
        // lw           $s1, 0x274($sp)
        c.S1 = mem.ReadU32(c.SP + 628u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 628u, c.S1);
        // lw           $s0, 0x270($sp)
        c.S0 = mem.ReadU32(c.SP + 624u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 624u, c.S0);
        // addiu        $sp, $sp, 0x298
        {
            uint uOld = c.SP;
            // The frame is released only after every SP-relative read.
            c.SP = c.SP + 664u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)664, c.SP, uOld);
        }
        // jr           $ra
        return;
    }
}
