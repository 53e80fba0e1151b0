using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    /// <summary>
    /// Each routine here works only through the CpuContext registers and the emulated memory passed
    /// in. Each statement must leave registers and memory exactly as the MIPS instruction in the
    /// comment above it defines.
    /// </summary>
    public static partial class Jet_Moto_main
    {
// Function: func_80143A14
// Entry: 80143A14
// Export: func_80143A14
// Symbol: func_80143A14
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_80143A14(CpuContext c, IMemory m)
{
    // Computes A1 × A0 for two 3×3 matrices of signed 32-bit words in emulated memory and writes
    // the product over the matrix at A0. Each matrix is stored row-major with a 12-byte row
    // stride, with elements at byte offsets 0 to 32. Each result element is the sum of three
    // products, each scaled down by 14 bits. With 14 fraction bits, 16384 stands for 1.0, so 16384
    // × 16384 = 268435456 scales back to 16384. The cast throws InvalidCastException if m is any
    // IMemory other than PSMemory.
    PSMemory mem = (PSMemory)m;
    ExecutionTrace.Enter(0x80143A14u);
    uint tmp;
    // 80143A14: addiu $sp, $sp, -0xb8
    tmp = c.SP;
    // A 184-byte frame keeps SP 8-byte aligned (184 = 23 × 8). Nine saved registers occupy offsets
    // 144 to 176, with scratch words below them. The uint subtraction wraps like addiu, and tmp
    // keeps the old SP for the tracker.
    c.SP = c.SP - 184u;
    // Tracker calls name registers by their MIPS number: 29 is $sp, 30 is $fp, 16 to 23 are $s0 to
    // $s7, 14 is $t6 and 25 is $t9. A wrong number updates the wrong shadow register, and the
    // precision data drifts from the real values.
    if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -184, c.SP, tmp);
    // 80143A18: sw $fp, 0xb0($sp)
    mem.WriteU32(c.SP + 176u, c.FP); if (Pgxp.CpuTracking) PgxpCpu.Sw(30, c.SP + 176u, c.FP);
    // 80143A1C: sw $s7, 0xac($sp)
    mem.WriteU32(c.SP + 172u, c.S7); if (Pgxp.CpuTracking) PgxpCpu.Sw(23, c.SP + 172u, c.S7);
    // 80143A20: sw $s6, 0xa8($sp)
    mem.WriteU32(c.SP + 168u, c.S6); if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP + 168u, c.S6);
    // 80143A24: sw $s5, 0xa4($sp)
    mem.WriteU32(c.SP + 164u, c.S5); if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 164u, c.S5);
    // 80143A28: sw $s4, 0xa0($sp)
    mem.WriteU32(c.SP + 160u, c.S4); if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 160u, c.S4);
    // 80143A2C: sw $s3, 0x9c($sp)
    mem.WriteU32(c.SP + 156u, c.S3); if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 156u, c.S3);
    // 80143A30: sw $s2, 0x98($sp)
    mem.WriteU32(c.SP + 152u, c.S2); if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 152u, c.S2);
    // 80143A34: sw $s1, 0x94($sp)
    mem.WriteU32(c.SP + 148u, c.S1); if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 148u, c.S1);
    // 80143A38: sw $s0, 0x90($sp)
    mem.WriteU32(c.SP + 144u, c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 144u, c.S0);
    // 80143A3C: lw $v1, 0($a1)
    c.V1 = mem.ReadU32((uint)(c.A1 + 0u));
    // Result row 0, column 0 is A1[0][0]·A0[0][0] + A1[0][1]·A0[1][0] + A1[0][2]·A0[2][0],
    // accumulated in T6 and stored to A0+0 at the end. A1 supplies the row and A0 the column, so
    // the product is A1 × A0, not A0 × A1.
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, (uint)(c.A1 + 0u), c.V1);
    // 80143A40: lw $v0, 0($a0)
    c.V0 = mem.ReadU32((uint)(c.A0 + 0u));
    // A0 is read by column. Column 0 is at offsets 0, 12 and 24, column 1 at 4, 16 and 28, and
    // column 2 at 8, 20 and 32.
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (uint)(c.A0 + 0u), c.V0);
    // 80143A44: or $t6, $a2, $zero
    c.T6 = c.A2;
    if (Pgxp.CpuTracking) PgxpCpu.Move(14, 6, c.T6);
    // 80143A48: mult $v1, $v0
    {
        long tmpS; uint rsv, rtv;
        rsv = c.V1; rtv = c.V0;
        // Both operands are sign-extended to 64 bits because mult is signed. The full product of
        // two int32 values always fits in a long, so HI and LO together hold it exactly. Example:
        // -2 × 3 gives LO = 0xFFFFFFFA and HI = 0xFFFFFFFF.
        tmpS = (long)(int)rsv * (long)(int)rtv;
        c.LO = (uint)tmpS;
        c.HI = (uint)(tmpS >> 32);
        // The mirror runs only after HI and LO are both set and receives the raw operands, so its
        // shadow HI/LO describe the same product. The next mult replaces both halves, so each
        // block reads them before that.
        if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, rsv, rtv, true);
    }
    // 80143A4C: mflo $t6
    c.T6 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(14, c.T6, c.LO);
    // 80143A50: mfhi $t9
    c.T9 = c.HI;
    // T9 only stages HI for one product at a time. Every product overwrites it, so its value
    // carries nothing from one group to the next.
    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
    // 80143A54: srl $t6, $t6, 0xe
    tmp = c.T6; c.T6 = c.T6 >> 14;
    // The srl/sll/or triple forms bits 14 to 45 of the 64-bit product. LO >> 14 supplies the low
    // 18 bits and HI << 18 supplies the top 14. The result equals the product shifted
    // arithmetically right by 14 and truncated to 32 bits. Example: 0x40000000 × 0x10 = 2^34, so
    // LO = 0 and HI = 4, and 0 | (4 << 18) = 0x100000 = 2^20. Products larger than 2^45 in
    // magnitude lose their top bits: 2^24 × 2^24 = 2^48 scales to 2^34, which truncates to 0.
    if (Pgxp.CpuTracking) PgxpCpu.Srl(14, 14, 14, c.T6, tmp);
    // 80143A58: sll $t9, $t9, 0x12
    tmp = c.T9; c.T9 = c.T9 << 18;
    // Shifting HI in keeps the sign. For -16384 × 16384, LO = 0xF0000000 and HI = 0xFFFFFFFF. Then
    // LO >> 14 = 0x3C000 and HI << 18 = 0xFFFC0000, which combine to 0xFFFFC000, or -16384.
    // Rounding is toward negative infinity, so -1 × 1 scales to -1 while 1 × 1 scales to 0.
    if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, tmp);
    // 80143A5C: or $t6, $t9, $t6
    { uint a = c.T9, b = c.T6; c.T6 = a | b; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(14, 25, 14, c.T6, a, b); }
    // 80143A60: sw $t6, 0x10($sp)
    mem.WriteU32(c.SP + 16u, c.T6); if (Pgxp.CpuTracking) PgxpCpu.Sw(14, c.SP + 16u, c.T6);
    // 80143A64: lw $v1, 4($a1)
    c.V1 = mem.ReadU32((uint)(c.A1 + 4u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, (uint)(c.A1 + 4u), c.V1);
    // 80143A68: lw $v0, 0xc($a0)
    c.V0 = mem.ReadU32((uint)(c.A0 + 12u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (uint)(c.A0 + 12u), c.V0);
    // 80143A6C: mult $v1, $v0
    {
        long tmpS; uint rsv, rtv;
        rsv = c.V1; rtv = c.V0;
        tmpS = (long)(int)rsv * (long)(int)rtv;
        c.LO = (uint)tmpS;
        c.HI = (uint)(tmpS >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, rsv, rtv, true);
    }
    // 80143A70: mflo $a3
    c.A3 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(7, c.A3, c.LO);
    // 80143A74: mfhi $t9
    c.T9 = c.HI;
    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
    // 80143A78: srl $a3, $a3, 0xe
    tmp = c.A3; c.A3 = c.A3 >> 14;
    if (Pgxp.CpuTracking) PgxpCpu.Srl(7, 7, 14, c.A3, tmp);
    // 80143A7C: sll $t9, $t9, 0x12
    tmp = c.T9; c.T9 = c.T9 << 18;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, tmp);
    // 80143A80: or $a3, $t9, $a3
    { uint a = c.T9, b = c.A3; c.A3 = a | b; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(7, 25, 7, c.A3, a, b); }
    // 80143A84: or $v0, $a3, $zero
    c.V0 = c.A3;
    // Each term is truncated before the sum, so the result can differ from scaling the whole dot
    // product once. Three terms of 1 × 8192 each scale to 0 and sum to 0, while 24576 >> 14 would
    // give 1.
    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 7, c.V0);
    // 80143A88: addu $t6, $t6, $v0
    { uint a = c.T6, b = c.V0; c.T6 = a + b; if (Pgxp.CpuTracking) PgxpCpu.Add(14, 14, 2, c.T6, a, b); }
    // 80143A8C: sw $v0, 0x18($sp)
    mem.WriteU32(c.SP + 24u, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 24u, c.V0);
    // 80143A90: sw $t6, 8($sp)
    mem.WriteU32(c.SP + 8u, c.T6); if (Pgxp.CpuTracking) PgxpCpu.Sw(14, c.SP + 8u, c.T6);
    // 80143A94: lw $v1, 8($a1)
    c.V1 = mem.ReadU32((uint)(c.A1 + 8u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, (uint)(c.A1 + 8u), c.V1);
    // 80143A98: lw $v0, 0x18($a0)
    c.V0 = mem.ReadU32((uint)(c.A0 + 24u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (uint)(c.A0 + 24u), c.V0);
    // 80143A9C: mult $v1, $v0
    {
        long tmpS; uint rsv, rtv;
        rsv = c.V1; rtv = c.V0;
        tmpS = (long)(int)rsv * (long)(int)rtv;
        c.LO = (uint)tmpS;
        c.HI = (uint)(tmpS >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, rsv, rtv, true);
    }
    // 80143AA0: mflo $t0
    c.T0 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(8, c.T0, c.LO);
    // 80143AA4: mfhi $t9
    c.T9 = c.HI;
    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
    // 80143AA8: srl $t0, $t0, 0xe
    tmp = c.T0; c.T0 = c.T0 >> 14;
    if (Pgxp.CpuTracking) PgxpCpu.Srl(8, 8, 14, c.T0, tmp);
    // 80143AAC: sll $t9, $t9, 0x12
    tmp = c.T9; c.T9 = c.T9 << 18;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, tmp);
    // 80143AB0: or $t0, $t9, $t0
    { uint a = c.T9, b = c.T0; c.T0 = a | b; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(8, 25, 8, c.T0, a, b); }
    // 80143AB4: or $v0, $t0, $zero
    c.V0 = c.T0;
    // Like addu, the uint add below wraps modulo 2^32 and does not saturate. A sum that passes
    // 0x7FFFFFFF turns negative.
    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 8, c.V0);
    // 80143AB8: addu $t6, $t6, $v0
    { uint a = c.T6, b = c.V0; c.T6 = a + b; if (Pgxp.CpuTracking) PgxpCpu.Add(14, 14, 2, c.T6, a, b); }
    // 80143ABC: sw $v0, 0x10($sp)
    mem.WriteU32(c.SP + 16u, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0);
    // 80143AC0: sw $t6, ($sp)
    mem.WriteU32(c.SP + 0u, c.T6); if (Pgxp.CpuTracking) PgxpCpu.Sw(14, c.SP + 0u, c.T6);
    // 80143AC4: lw $v1, 0($a1)
    c.V1 = mem.ReadU32((uint)(c.A1 + 0u));
    // Result row 0, column 1 is A1 row 0 times A0 column 1, accumulated in T5 and stored to A0+4.
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, (uint)(c.A1 + 0u), c.V1);
    // 80143AC8: lw $v0, 4($a0)
    c.V0 = mem.ReadU32((uint)(c.A0 + 4u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (uint)(c.A0 + 4u), c.V0);
    // 80143ACC: or $t5, $t1, $zero
    c.T5 = c.T1;
    if (Pgxp.CpuTracking) PgxpCpu.Move(13, 9, c.T5);
    // 80143AD0: mult $v1, $v0
    {
        long tmpS; uint rsv, rtv;
        rsv = c.V1; rtv = c.V0;
        tmpS = (long)(int)rsv * (long)(int)rtv;
        c.LO = (uint)tmpS;
        c.HI = (uint)(tmpS >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, rsv, rtv, true);
    }
    // 80143AD4: mflo $t5
    c.T5 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(13, c.T5, c.LO);
    // 80143AD8: mfhi $t9
    c.T9 = c.HI;
    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
    // 80143ADC: srl $t5, $t5, 0xe
    tmp = c.T5; c.T5 = c.T5 >> 14;
    if (Pgxp.CpuTracking) PgxpCpu.Srl(13, 13, 14, c.T5, tmp);
    // 80143AE0: sll $t9, $t9, 0x12
    tmp = c.T9; c.T9 = c.T9 << 18;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, tmp);
    // 80143AE4: or $t5, $t9, $t5
    { uint a = c.T9, b = c.T5; c.T5 = a | b; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(13, 25, 13, c.T5, a, b); }
    // 80143AE8: sw $t5, 0x20($sp)
    mem.WriteU32(c.SP + 32u, c.T5); if (Pgxp.CpuTracking) PgxpCpu.Sw(13, c.SP + 32u, c.T5);
    // 80143AEC: lw $v1, 4($a1)
    c.V1 = mem.ReadU32((uint)(c.A1 + 4u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, (uint)(c.A1 + 4u), c.V1);
    // 80143AF0: lw $v0, 0x10($a0)
    c.V0 = mem.ReadU32((uint)(c.A0 + 16u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (uint)(c.A0 + 16u), c.V0);
    // 80143AF4: mult $v1, $v0
    {
        long tmpS; uint rsv, rtv;
        rsv = c.V1; rtv = c.V0;
        tmpS = (long)(int)rsv * (long)(int)rtv;
        c.LO = (uint)tmpS;
        c.HI = (uint)(tmpS >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, rsv, rtv, true);
    }
    // 80143AF8: mflo $t2
    c.T2 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(10, c.T2, c.LO);
    // 80143AFC: mfhi $t9
    c.T9 = c.HI;
    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
    // 80143B00: srl $t2, $t2, 0xe
    tmp = c.T2; c.T2 = c.T2 >> 14;
    if (Pgxp.CpuTracking) PgxpCpu.Srl(10, 10, 14, c.T2, tmp);
    // 80143B04: sll $t9, $t9, 0x12
    tmp = c.T9; c.T9 = c.T9 << 18;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, tmp);
    // 80143B08: or $t2, $t9, $t2
    { uint a = c.T9, b = c.T2; c.T2 = a | b; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(10, 25, 10, c.T2, a, b); }
    // 80143B0C: or $v0, $t2, $zero
    c.V0 = c.T2;
    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 10, c.V0);
    // 80143B10: addu $t5, $t5, $v0
    { uint a = c.T5, b = c.V0; c.T5 = a + b; if (Pgxp.CpuTracking) PgxpCpu.Add(13, 13, 2, c.T5, a, b); }
    // 80143B14: sw $v0, 0x28($sp)
    mem.WriteU32(c.SP + 40u, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 40u, c.V0);
    // 80143B18: sw $t5, 8($sp)
    mem.WriteU32(c.SP + 8u, c.T5); if (Pgxp.CpuTracking) PgxpCpu.Sw(13, c.SP + 8u, c.T5);
    // 80143B1C: lw $v1, 8($a1)
    c.V1 = mem.ReadU32((uint)(c.A1 + 8u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, (uint)(c.A1 + 8u), c.V1);
    // 80143B20: lw $v0, 0x1c($a0)
    c.V0 = mem.ReadU32((uint)(c.A0 + 28u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (uint)(c.A0 + 28u), c.V0);
    // 80143B24: mult $v1, $v0
    {
        long tmpS; uint rsv, rtv;
        rsv = c.V1; rtv = c.V0;
        tmpS = (long)(int)rsv * (long)(int)rtv;
        c.LO = (uint)tmpS;
        c.HI = (uint)(tmpS >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, rsv, rtv, true);
    }
    // 80143B28: mflo $t3
    c.T3 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(11, c.T3, c.LO);
    // 80143B2C: mfhi $t9
    c.T9 = c.HI;
    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
    // 80143B30: srl $t3, $t3, 0xe
    tmp = c.T3; c.T3 = c.T3 >> 14;
    if (Pgxp.CpuTracking) PgxpCpu.Srl(11, 11, 14, c.T3, tmp);
    // 80143B34: sll $t9, $t9, 0x12
    tmp = c.T9; c.T9 = c.T9 << 18;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, tmp);
    // 80143B38: or $t3, $t9, $t3
    { uint a = c.T9, b = c.T3; c.T3 = a | b; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(11, 25, 11, c.T3, a, b); }
    // 80143B3C: or $v0, $t3, $zero
    c.V0 = c.T3;
    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 11, c.V0);
    // 80143B40: addu $t5, $t5, $v0
    { uint a = c.T5, b = c.V0; c.T5 = a + b; if (Pgxp.CpuTracking) PgxpCpu.Add(13, 13, 2, c.T5, a, b); }
    // 80143B44: sw $v0, 0x20($sp)
    mem.WriteU32(c.SP + 32u, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 32u, c.V0);
    // 80143B48: sw $t5, ($sp)
    mem.WriteU32(c.SP + 0u, c.T5); if (Pgxp.CpuTracking) PgxpCpu.Sw(13, c.SP + 0u, c.T5);
    // 80143B4C: lw $v1, 0($a1)
    c.V1 = mem.ReadU32((uint)(c.A1 + 0u));
    // Row 0, column 2 is accumulated in T4 and stored to A0+8.
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, (uint)(c.A1 + 0u), c.V1);
    // 80143B50: lw $v0, 8($a0)
    c.V0 = mem.ReadU32((uint)(c.A0 + 8u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (uint)(c.A0 + 8u), c.V0);
    // 80143B54: mult $v1, $v0
    {
        long tmpS; uint rsv, rtv;
        rsv = c.V1; rtv = c.V0;
        tmpS = (long)(int)rsv * (long)(int)rtv;
        c.LO = (uint)tmpS;
        c.HI = (uint)(tmpS >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, rsv, rtv, true);
    }
    // 80143B58: mflo $t4
    c.T4 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(12, c.T4, c.LO);
    // 80143B5C: mfhi $t9
    c.T9 = c.HI;
    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
    // 80143B60: srl $t4, $t4, 0xe
    tmp = c.T4; c.T4 = c.T4 >> 14;
    if (Pgxp.CpuTracking) PgxpCpu.Srl(12, 12, 14, c.T4, tmp);
    // 80143B64: sll $t9, $t9, 0x12
    tmp = c.T9; c.T9 = c.T9 << 18;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, tmp);
    // 80143B68: or $t4, $t9, $t4
    { uint a = c.T9, b = c.T4; c.T4 = a | b; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(12, 25, 12, c.T4, a, b); }
    // 80143B6C: sw $t4, 0x10($sp)
    mem.WriteU32(c.SP + 16u, c.T4); if (Pgxp.CpuTracking) PgxpCpu.Sw(12, c.SP + 16u, c.T4);
    // 80143B70: lw $v1, 4($a1)
    c.V1 = mem.ReadU32((uint)(c.A1 + 4u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, (uint)(c.A1 + 4u), c.V1);
    // 80143B74: lw $v0, 0x14($a0)
    c.V0 = mem.ReadU32((uint)(c.A0 + 20u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (uint)(c.A0 + 20u), c.V0);
    // 80143B78: lw $t7, 0x88($sp)
    c.T7 = mem.ReadU32((uint)(c.SP + 136u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(15, (uint)(c.SP + 136u), c.T7);
    // 80143B7C: mult $v1, $v0
    {
        long tmpS; uint rsv, rtv;
        rsv = c.V1; rtv = c.V0;
        tmpS = (long)(int)rsv * (long)(int)rtv;
        c.LO = (uint)tmpS;
        c.HI = (uint)(tmpS >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, rsv, rtv, true);
    }
    // 80143B80: mflo $t7
    c.T7 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(15, c.T7, c.LO);
    // 80143B84: mfhi $t9
    c.T9 = c.HI;
    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
    // 80143B88: srl $t7, $t7, 0xe
    tmp = c.T7; c.T7 = c.T7 >> 14;
    if (Pgxp.CpuTracking) PgxpCpu.Srl(15, 15, 14, c.T7, tmp);
    // 80143B8C: sll $t9, $t9, 0x12
    tmp = c.T9; c.T9 = c.T9 << 18;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, tmp);
    // 80143B90: or $t7, $t9, $t7
    { uint a = c.T9, b = c.T7; c.T7 = a | b; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(15, 25, 15, c.T7, a, b); }
    // 80143B94: or $v0, $t7, $zero
    c.V0 = c.T7;
    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 15, c.V0);
    // 80143B98: addu $t4, $t4, $v0
    { uint a = c.T4, b = c.V0; c.T4 = a + b; if (Pgxp.CpuTracking) PgxpCpu.Add(12, 12, 2, c.T4, a, b); }
    // 80143B9C: sw $v0, 0x30($sp)
    mem.WriteU32(c.SP + 48u, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 48u, c.V0);
    // 80143BA0: sw $t4, 8($sp)
    mem.WriteU32(c.SP + 8u, c.T4); if (Pgxp.CpuTracking) PgxpCpu.Sw(12, c.SP + 8u, c.T4);
    // 80143BA4: lw $v1, 8($a1)
    c.V1 = mem.ReadU32((uint)(c.A1 + 8u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, (uint)(c.A1 + 8u), c.V1);
    // 80143BA8: lw $v0, 0x20($a0)
    c.V0 = mem.ReadU32((uint)(c.A0 + 32u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (uint)(c.A0 + 32u), c.V0);
    // 80143BAC: mult $v1, $v0
    {
        long tmpS; uint rsv, rtv;
        rsv = c.V1; rtv = c.V0;
        tmpS = (long)(int)rsv * (long)(int)rtv;
        c.LO = (uint)tmpS;
        c.HI = (uint)(tmpS >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, rsv, rtv, true);
    }
    // 80143BB0: mflo $t8
    c.T8 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(24, c.T8, c.LO);
    // 80143BB4: mfhi $t9
    c.T9 = c.HI;
    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
    // 80143BB8: srl $t8, $t8, 0xe
    tmp = c.T8; c.T8 = c.T8 >> 14;
    if (Pgxp.CpuTracking) PgxpCpu.Srl(24, 24, 14, c.T8, tmp);
    // 80143BBC: sll $t9, $t9, 0x12
    tmp = c.T9; c.T9 = c.T9 << 18;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, tmp);
    // 80143BC0: or $t8, $t9, $t8
    { uint a = c.T9, b = c.T8; c.T8 = a | b; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(24, 25, 24, c.T8, a, b); }
    // 80143BC4: or $v0, $t8, $zero
    c.V0 = c.T8;
    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 24, c.V0);
    // 80143BC8: addu $t4, $t4, $v0
    { uint a = c.T4, b = c.V0; c.T4 = a + b; if (Pgxp.CpuTracking) PgxpCpu.Add(12, 12, 2, c.T4, a, b); }
    // 80143BCC: sw $v0, 0x10($sp)
    mem.WriteU32(c.SP + 16u, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0);
    // 80143BD0: sw $t4, ($sp)
    mem.WriteU32(c.SP + 0u, c.T4); if (Pgxp.CpuTracking) PgxpCpu.Sw(12, c.SP + 0u, c.T4);
    // 80143BD4: lw $v1, 0xc($a1)
    c.V1 = mem.ReadU32((uint)(c.A1 + 12u));
    // Row 1, column 0 uses A1 offsets 12, 16 and 20 against A0 column 0. It is accumulated in T3
    // and stored to A0+12.
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, (uint)(c.A1 + 12u), c.V1);
    // 80143BD8: lw $v0, 0($a0)
    c.V0 = mem.ReadU32((uint)(c.A0 + 0u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (uint)(c.A0 + 0u), c.V0);
    // 80143BDC: or $t3, $s0, $zero
    c.T3 = c.S0;
    if (Pgxp.CpuTracking) PgxpCpu.Move(11, 16, c.T3);
    // 80143BE0: mult $v1, $v0
    {
        long tmpS; uint rsv, rtv;
        rsv = c.V1; rtv = c.V0;
        tmpS = (long)(int)rsv * (long)(int)rtv;
        c.LO = (uint)tmpS;
        c.HI = (uint)(tmpS >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, rsv, rtv, true);
    }
    // 80143BE4: mflo $t3
    c.T3 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(11, c.T3, c.LO);
    // 80143BE8: mfhi $t9
    c.T9 = c.HI;
    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
    // 80143BEC: srl $t3, $t3, 0xe
    tmp = c.T3; c.T3 = c.T3 >> 14;
    if (Pgxp.CpuTracking) PgxpCpu.Srl(11, 11, 14, c.T3, tmp);
    // 80143BF0: sll $t9, $t9, 0x12
    tmp = c.T9; c.T9 = c.T9 << 18;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, tmp);
    // 80143BF4: or $t3, $t9, $t3
    { uint a = c.T9, b = c.T3; c.T3 = a | b; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(11, 25, 11, c.T3, a, b); }
    // 80143BF8: sw $t3, 0x10($sp)
    mem.WriteU32(c.SP + 16u, c.T3); if (Pgxp.CpuTracking) PgxpCpu.Sw(11, c.SP + 16u, c.T3);
    // 80143BFC: lw $v1, 0x10($a1)
    c.V1 = mem.ReadU32((uint)(c.A1 + 16u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, (uint)(c.A1 + 16u), c.V1);
    // 80143C00: lw $v0, 0xc($a0)
    c.V0 = mem.ReadU32((uint)(c.A0 + 12u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (uint)(c.A0 + 12u), c.V0);
    // 80143C04: mult $v1, $v0
    {
        long tmpS; uint rsv, rtv;
        rsv = c.V1; rtv = c.V0;
        tmpS = (long)(int)rsv * (long)(int)rtv;
        c.LO = (uint)tmpS;
        c.HI = (uint)(tmpS >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, rsv, rtv, true);
    }
    // 80143C08: mflo $s1
    c.S1 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(17, c.S1, c.LO);
    // 80143C0C: mfhi $t9
    c.T9 = c.HI;
    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
    // 80143C10: srl $s1, $s1, 0xe
    tmp = c.S1; c.S1 = c.S1 >> 14;
    if (Pgxp.CpuTracking) PgxpCpu.Srl(17, 17, 14, c.S1, tmp);
    // 80143C14: sll $t9, $t9, 0x12
    tmp = c.T9; c.T9 = c.T9 << 18;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, tmp);
    // 80143C18: or $s1, $t9, $s1
    { uint a = c.T9, b = c.S1; c.S1 = a | b; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(17, 25, 17, c.S1, a, b); }
    // 80143C1C: or $v0, $s1, $zero
    c.V0 = c.S1;
    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 17, c.V0);
    // 80143C20: addu $t3, $t3, $v0
    { uint a = c.T3, b = c.V0; c.T3 = a + b; if (Pgxp.CpuTracking) PgxpCpu.Add(11, 11, 2, c.T3, a, b); }
    // 80143C24: sw $v0, 0x38($sp)
    mem.WriteU32(c.SP + 56u, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 56u, c.V0);
    // 80143C28: sw $t3, 8($sp)
    mem.WriteU32(c.SP + 8u, c.T3); if (Pgxp.CpuTracking) PgxpCpu.Sw(11, c.SP + 8u, c.T3);
    // 80143C2C: lw $v1, 0x14($a1)
    c.V1 = mem.ReadU32((uint)(c.A1 + 20u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, (uint)(c.A1 + 20u), c.V1);
    // 80143C30: lw $v0, 0x18($a0)
    c.V0 = mem.ReadU32((uint)(c.A0 + 24u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (uint)(c.A0 + 24u), c.V0);
    // 80143C34: mult $v1, $v0
    {
        long tmpS; uint rsv, rtv;
        rsv = c.V1; rtv = c.V0;
        tmpS = (long)(int)rsv * (long)(int)rtv;
        c.LO = (uint)tmpS;
        c.HI = (uint)(tmpS >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, rsv, rtv, true);
    }
    // 80143C38: mflo $s2
    c.S2 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(18, c.S2, c.LO);
    // 80143C3C: mfhi $t9
    c.T9 = c.HI;
    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
    // 80143C40: srl $s2, $s2, 0xe
    tmp = c.S2; c.S2 = c.S2 >> 14;
    if (Pgxp.CpuTracking) PgxpCpu.Srl(18, 18, 14, c.S2, tmp);
    // 80143C44: sll $t9, $t9, 0x12
    tmp = c.T9; c.T9 = c.T9 << 18;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, tmp);
    // 80143C48: or $s2, $t9, $s2
    { uint a = c.T9, b = c.S2; c.S2 = a | b; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(18, 25, 18, c.S2, a, b); }
    // 80143C4C: or $v0, $s2, $zero
    c.V0 = c.S2;
    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 18, c.V0);
    // 80143C50: addu $t3, $t3, $v0
    { uint a = c.T3, b = c.V0; c.T3 = a + b; if (Pgxp.CpuTracking) PgxpCpu.Add(11, 11, 2, c.T3, a, b); }
    // 80143C54: sw $v0, 0x10($sp)
    mem.WriteU32(c.SP + 16u, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0);
    // 80143C58: sw $t3, ($sp)
    mem.WriteU32(c.SP + 0u, c.T3); if (Pgxp.CpuTracking) PgxpCpu.Sw(11, c.SP + 0u, c.T3);
    // 80143C5C: lw $v1, 0xc($a1)
    c.V1 = mem.ReadU32((uint)(c.A1 + 12u));
    // Row 1, column 1 is accumulated in T2 and stored to A0+16.
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, (uint)(c.A1 + 12u), c.V1);
    // 80143C60: lw $v0, 4($a0)
    c.V0 = mem.ReadU32((uint)(c.A0 + 4u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (uint)(c.A0 + 4u), c.V0);
    // 80143C64: or $t2, $s3, $zero
    c.T2 = c.S3;
    if (Pgxp.CpuTracking) PgxpCpu.Move(10, 19, c.T2);
    // 80143C68: mult $v1, $v0
    {
        long tmpS; uint rsv, rtv;
        rsv = c.V1; rtv = c.V0;
        tmpS = (long)(int)rsv * (long)(int)rtv;
        c.LO = (uint)tmpS;
        c.HI = (uint)(tmpS >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, rsv, rtv, true);
    }
    // 80143C6C: mflo $t2
    c.T2 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(10, c.T2, c.LO);
    // 80143C70: mfhi $t9
    c.T9 = c.HI;
    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
    // 80143C74: srl $t2, $t2, 0xe
    tmp = c.T2; c.T2 = c.T2 >> 14;
    if (Pgxp.CpuTracking) PgxpCpu.Srl(10, 10, 14, c.T2, tmp);
    // 80143C78: sll $t9, $t9, 0x12
    tmp = c.T9; c.T9 = c.T9 << 18;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, tmp);
    // 80143C7C: or $t2, $t9, $t2
    { uint a = c.T9, b = c.T2; c.T2 = a | b; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(10, 25, 10, c.T2, a, b); }
    // 80143C80: sw $t2, 0x10($sp)
    mem.WriteU32(c.SP + 16u, c.T2); if (Pgxp.CpuTracking) PgxpCpu.Sw(10, c.SP + 16u, c.T2);
    // 80143C84: lw $v1, 0x10($a1)
    c.V1 = mem.ReadU32((uint)(c.A1 + 16u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, (uint)(c.A1 + 16u), c.V1);
    // 80143C88: lw $v0, 0x10($a0)
    c.V0 = mem.ReadU32((uint)(c.A0 + 16u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (uint)(c.A0 + 16u), c.V0);
    // 80143C8C: mult $v1, $v0
    {
        long tmpS; uint rsv, rtv;
        rsv = c.V1; rtv = c.V0;
        tmpS = (long)(int)rsv * (long)(int)rtv;
        c.LO = (uint)tmpS;
        c.HI = (uint)(tmpS >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, rsv, rtv, true);
    }
    // 80143C90: mflo $s4
    c.S4 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(20, c.S4, c.LO);
    // 80143C94: mfhi $t9
    c.T9 = c.HI;
    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
    // 80143C98: srl $s4, $s4, 0xe
    tmp = c.S4; c.S4 = c.S4 >> 14;
    if (Pgxp.CpuTracking) PgxpCpu.Srl(20, 20, 14, c.S4, tmp);
    // 80143C9C: sll $t9, $t9, 0x12
    tmp = c.T9; c.T9 = c.T9 << 18;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, tmp);
    // 80143CA0: or $s4, $t9, $s4
    { uint a = c.T9, b = c.S4; c.S4 = a | b; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(20, 25, 20, c.S4, a, b); }
    // 80143CA4: or $v0, $s4, $zero
    c.V0 = c.S4;
    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 20, c.V0);
    // 80143CA8: addu $t2, $t2, $v0
    { uint a = c.T2, b = c.V0; c.T2 = a + b; if (Pgxp.CpuTracking) PgxpCpu.Add(10, 10, 2, c.T2, a, b); }
    // 80143CAC: sw $v0, 0x18($sp)
    mem.WriteU32(c.SP + 24u, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 24u, c.V0);
    // 80143CB0: sw $t2, 8($sp)
    mem.WriteU32(c.SP + 8u, c.T2); if (Pgxp.CpuTracking) PgxpCpu.Sw(10, c.SP + 8u, c.T2);
    // 80143CB4: lw $v1, 0x14($a1)
    c.V1 = mem.ReadU32((uint)(c.A1 + 20u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, (uint)(c.A1 + 20u), c.V1);
    // 80143CB8: lw $v0, 0x1c($a0)
    c.V0 = mem.ReadU32((uint)(c.A0 + 28u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (uint)(c.A0 + 28u), c.V0);
    // 80143CBC: mult $v1, $v0
    {
        long tmpS; uint rsv, rtv;
        rsv = c.V1; rtv = c.V0;
        tmpS = (long)(int)rsv * (long)(int)rtv;
        c.LO = (uint)tmpS;
        c.HI = (uint)(tmpS >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, rsv, rtv, true);
    }
    // 80143CC0: mflo $s5
    c.S5 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(21, c.S5, c.LO);
    // 80143CC4: mfhi $t9
    c.T9 = c.HI;
    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
    // 80143CC8: srl $s5, $s5, 0xe
    tmp = c.S5; c.S5 = c.S5 >> 14;
    if (Pgxp.CpuTracking) PgxpCpu.Srl(21, 21, 14, c.S5, tmp);
    // 80143CCC: sll $t9, $t9, 0x12
    tmp = c.T9; c.T9 = c.T9 << 18;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, tmp);
    // 80143CD0: or $s5, $t9, $s5
    { uint a = c.T9, b = c.S5; c.S5 = a | b; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(21, 25, 21, c.S5, a, b); }
    // 80143CD4: or $v0, $s5, $zero
    c.V0 = c.S5;
    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 21, c.V0);
    // 80143CD8: addu $t2, $t2, $v0
    { uint a = c.T2, b = c.V0; c.T2 = a + b; if (Pgxp.CpuTracking) PgxpCpu.Add(10, 10, 2, c.T2, a, b); }
    // 80143CDC: sw $v0, 0x10($sp)
    mem.WriteU32(c.SP + 16u, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0);
    // 80143CE0: sw $t2, ($sp)
    mem.WriteU32(c.SP + 0u, c.T2); if (Pgxp.CpuTracking) PgxpCpu.Sw(10, c.SP + 0u, c.T2);
    // 80143CE4: lw $v1, 0xc($a1)
    c.V1 = mem.ReadU32((uint)(c.A1 + 12u));
    // Row 1, column 2 is accumulated in T1 and stored to A0+20.
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, (uint)(c.A1 + 12u), c.V1);
    // 80143CE8: lw $v0, 8($a0)
    c.V0 = mem.ReadU32((uint)(c.A0 + 8u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (uint)(c.A0 + 8u), c.V0);
    // 80143CEC: or $t1, $s6, $zero
    c.T1 = c.S6;
    if (Pgxp.CpuTracking) PgxpCpu.Move(9, 22, c.T1);
    // 80143CF0: mult $v1, $v0
    {
        long tmpS; uint rsv, rtv;
        rsv = c.V1; rtv = c.V0;
        tmpS = (long)(int)rsv * (long)(int)rtv;
        c.LO = (uint)tmpS;
        c.HI = (uint)(tmpS >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, rsv, rtv, true);
    }
    // 80143CF4: mflo $t1
    c.T1 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(9, c.T1, c.LO);
    // 80143CF8: mfhi $t9
    c.T9 = c.HI;
    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
    // 80143CFC: srl $t1, $t1, 0xe
    tmp = c.T1; c.T1 = c.T1 >> 14;
    if (Pgxp.CpuTracking) PgxpCpu.Srl(9, 9, 14, c.T1, tmp);
    // 80143D00: sll $t9, $t9, 0x12
    tmp = c.T9; c.T9 = c.T9 << 18;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, tmp);
    // 80143D04: or $t1, $t9, $t1
    { uint a = c.T9, b = c.T1; c.T1 = a | b; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(9, 25, 9, c.T1, a, b); }
    // 80143D08: sw $t1, 0x10($sp)
    mem.WriteU32(c.SP + 16u, c.T1); if (Pgxp.CpuTracking) PgxpCpu.Sw(9, c.SP + 16u, c.T1);
    // 80143D0C: lw $v1, 0x10($a1)
    c.V1 = mem.ReadU32((uint)(c.A1 + 16u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, (uint)(c.A1 + 16u), c.V1);
    // 80143D10: lw $v0, 0x14($a0)
    c.V0 = mem.ReadU32((uint)(c.A0 + 20u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (uint)(c.A0 + 20u), c.V0);
    // 80143D14: mult $v1, $v0
    {
        long tmpS; uint rsv, rtv;
        rsv = c.V1; rtv = c.V0;
        tmpS = (long)(int)rsv * (long)(int)rtv;
        c.LO = (uint)tmpS;
        c.HI = (uint)(tmpS >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, rsv, rtv, true);
    }
    // 80143D18: mflo $s7
    c.S7 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(23, c.S7, c.LO);
    // 80143D1C: mfhi $t9
    c.T9 = c.HI;
    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
    // 80143D20: srl $s7, $s7, 0xe
    tmp = c.S7; c.S7 = c.S7 >> 14;
    if (Pgxp.CpuTracking) PgxpCpu.Srl(23, 23, 14, c.S7, tmp);
    // 80143D24: sll $t9, $t9, 0x12
    tmp = c.T9; c.T9 = c.T9 << 18;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, tmp);
    // 80143D28: or $s7, $t9, $s7
    { uint a = c.T9, b = c.S7; c.S7 = a | b; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(23, 25, 23, c.S7, a, b); }
    // 80143D2C: or $v0, $s7, $zero
    c.V0 = c.S7;
    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 23, c.V0);
    // 80143D30: addu $t1, $t1, $v0
    { uint a = c.T1, b = c.V0; c.T1 = a + b; if (Pgxp.CpuTracking) PgxpCpu.Add(9, 9, 2, c.T1, a, b); }
    // 80143D34: sw $v0, 0x18($sp)
    mem.WriteU32(c.SP + 24u, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 24u, c.V0);
    // 80143D38: sw $t1, 8($sp)
    mem.WriteU32(c.SP + 8u, c.T1); if (Pgxp.CpuTracking) PgxpCpu.Sw(9, c.SP + 8u, c.T1);
    // 80143D3C: lw $v1, 0x14($a1)
    c.V1 = mem.ReadU32((uint)(c.A1 + 20u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, (uint)(c.A1 + 20u), c.V1);
    // 80143D40: lw $v0, 0x20($a0)
    c.V0 = mem.ReadU32((uint)(c.A0 + 32u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (uint)(c.A0 + 32u), c.V0);
    // 80143D44: mult $v1, $v0
    {
        long tmpS; uint rsv, rtv;
        rsv = c.V1; rtv = c.V0;
        tmpS = (long)(int)rsv * (long)(int)rtv;
        c.LO = (uint)tmpS;
        c.HI = (uint)(tmpS >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, rsv, rtv, true);
    }
    // 80143D48: mflo $fp
    c.FP = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(30, c.FP, c.LO);
    // 80143D4C: mfhi $t9
    c.T9 = c.HI;
    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
    // 80143D50: srl $fp, $fp, 0xe
    tmp = c.FP; c.FP = c.FP >> 14;
    if (Pgxp.CpuTracking) PgxpCpu.Srl(30, 30, 14, c.FP, tmp);
    // 80143D54: sll $t9, $t9, 0x12
    tmp = c.T9; c.T9 = c.T9 << 18;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, tmp);
    // 80143D58: or $fp, $t9, $fp
    { uint a = c.T9, b = c.FP; c.FP = a | b; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(30, 25, 30, c.FP, a, b); }
    // 80143D5C: or $v0, $fp, $zero
    c.V0 = c.FP;
    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 30, c.V0);
    // 80143D60: addu $t1, $t1, $v0
    { uint a = c.T1, b = c.V0; c.T1 = a + b; if (Pgxp.CpuTracking) PgxpCpu.Add(9, 9, 2, c.T1, a, b); }
    // 80143D64: sw $v0, 0x10($sp)
    mem.WriteU32(c.SP + 16u, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0);
    // 80143D68: sw $t1, ($sp)
    mem.WriteU32(c.SP + 0u, c.T1); if (Pgxp.CpuTracking) PgxpCpu.Sw(9, c.SP + 0u, c.T1);
    // 80143D6C: lw $v1, 0x18($a1)
    c.V1 = mem.ReadU32((uint)(c.A1 + 24u));
    // Row 2, column 0 uses A1 offsets 24, 28 and 32 against A0 column 0. It is accumulated in T0
    // and stored to A0+24.
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, (uint)(c.A1 + 24u), c.V1);
    // 80143D70: lw $v0, 0($a0)
    c.V0 = mem.ReadU32((uint)(c.A0 + 0u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (uint)(c.A0 + 0u), c.V0);
    // 80143D74: lw $t0, 0x40($sp)
    c.T0 = mem.ReadU32((uint)(c.SP + 64u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(8, (uint)(c.SP + 64u), c.T0);
    // 80143D78: mult $v1, $v0
    {
        long tmpS; uint rsv, rtv;
        rsv = c.V1; rtv = c.V0;
        tmpS = (long)(int)rsv * (long)(int)rtv;
        c.LO = (uint)tmpS;
        c.HI = (uint)(tmpS >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, rsv, rtv, true);
    }
    // 80143D7C: mflo $t0
    c.T0 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(8, c.T0, c.LO);
    // 80143D80: mfhi $t9
    c.T9 = c.HI;
    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
    // 80143D84: srl $t0, $t0, 0xe
    tmp = c.T0; c.T0 = c.T0 >> 14;
    if (Pgxp.CpuTracking) PgxpCpu.Srl(8, 8, 14, c.T0, tmp);
    // 80143D88: sll $t9, $t9, 0x12
    tmp = c.T9; c.T9 = c.T9 << 18;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, tmp);
    // 80143D8C: or $t0, $t9, $t0
    { uint a = c.T9, b = c.T0; c.T0 = a | b; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(8, 25, 8, c.T0, a, b); }
    // 80143D90: sw $t0, 0x10($sp)
    mem.WriteU32(c.SP + 16u, c.T0); if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.SP + 16u, c.T0);
    // 80143D94: lw $v1, 0x1c($a1)
    c.V1 = mem.ReadU32((uint)(c.A1 + 28u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, (uint)(c.A1 + 28u), c.V1);
    // 80143D98: lw $v0, 0xc($a0)
    c.V0 = mem.ReadU32((uint)(c.A0 + 12u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (uint)(c.A0 + 12u), c.V0);
    // 80143D9C: lw $t7, 0x48($sp)
    c.T7 = mem.ReadU32((uint)(c.SP + 72u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(15, (uint)(c.SP + 72u), c.T7);
    // 80143DA0: mult $v1, $v0
    {
        long tmpS; uint rsv, rtv;
        rsv = c.V1; rtv = c.V0;
        tmpS = (long)(int)rsv * (long)(int)rtv;
        c.LO = (uint)tmpS;
        c.HI = (uint)(tmpS >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, rsv, rtv, true);
    }
    // 80143DA4: mflo $t7
    c.T7 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(15, c.T7, c.LO);
    // 80143DA8: mfhi $t9
    c.T9 = c.HI;
    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
    // 80143DAC: srl $t7, $t7, 0xe
    tmp = c.T7; c.T7 = c.T7 >> 14;
    if (Pgxp.CpuTracking) PgxpCpu.Srl(15, 15, 14, c.T7, tmp);
    // 80143DB0: sll $t9, $t9, 0x12
    tmp = c.T9; c.T9 = c.T9 << 18;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, tmp);
    // 80143DB4: or $t7, $t9, $t7
    { uint a = c.T9, b = c.T7; c.T7 = a | b; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(15, 25, 15, c.T7, a, b); }
    // 80143DB8: or $v0, $t7, $zero
    c.V0 = c.T7;
    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 15, c.V0);
    // 80143DBC: addu $t0, $t0, $v0
    { uint a = c.T0, b = c.V0; c.T0 = a + b; if (Pgxp.CpuTracking) PgxpCpu.Add(8, 8, 2, c.T0, a, b); }
    // 80143DC0: sw $v0, 0x18($sp)
    mem.WriteU32(c.SP + 24u, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 24u, c.V0);
    // 80143DC4: sw $t0, 8($sp)
    mem.WriteU32(c.SP + 8u, c.T0); if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.SP + 8u, c.T0);
    // 80143DC8: lw $v1, 0x20($a1)
    c.V1 = mem.ReadU32((uint)(c.A1 + 32u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, (uint)(c.A1 + 32u), c.V1);
    // 80143DCC: lw $v0, 0x18($a0)
    c.V0 = mem.ReadU32((uint)(c.A0 + 24u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (uint)(c.A0 + 24u), c.V0);
    // 80143DD0: lw $t7, 0x50($sp)
    c.T7 = mem.ReadU32((uint)(c.SP + 80u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(15, (uint)(c.SP + 80u), c.T7);
    // 80143DD4: mult $v1, $v0
    {
        long tmpS; uint rsv, rtv;
        rsv = c.V1; rtv = c.V0;
        tmpS = (long)(int)rsv * (long)(int)rtv;
        c.LO = (uint)tmpS;
        c.HI = (uint)(tmpS >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, rsv, rtv, true);
    }
    // 80143DD8: mflo $t7
    c.T7 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(15, c.T7, c.LO);
    // 80143DDC: mfhi $t9
    c.T9 = c.HI;
    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
    // 80143DE0: srl $t7, $t7, 0xe
    tmp = c.T7; c.T7 = c.T7 >> 14;
    if (Pgxp.CpuTracking) PgxpCpu.Srl(15, 15, 14, c.T7, tmp);
    // 80143DE4: sll $t9, $t9, 0x12
    tmp = c.T9; c.T9 = c.T9 << 18;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, tmp);
    // 80143DE8: or $t7, $t9, $t7
    { uint a = c.T9, b = c.T7; c.T7 = a | b; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(15, 25, 15, c.T7, a, b); }
    // 80143DEC: or $v0, $t7, $zero
    c.V0 = c.T7;
    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 15, c.V0);
    // 80143DF0: addu $t0, $t0, $v0
    { uint a = c.T0, b = c.V0; c.T0 = a + b; if (Pgxp.CpuTracking) PgxpCpu.Add(8, 8, 2, c.T0, a, b); }
    // 80143DF4: sw $v0, 0x10($sp)
    mem.WriteU32(c.SP + 16u, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0);
    // 80143DF8: sw $t0, ($sp)
    mem.WriteU32(c.SP + 0u, c.T0); if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.SP + 0u, c.T0);
    // 80143DFC: lw $v1, 0x18($a1)
    c.V1 = mem.ReadU32((uint)(c.A1 + 24u));
    // Row 2, column 1 is accumulated in A3 and stored to A0+28.
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, (uint)(c.A1 + 24u), c.V1);
    // 80143E00: lw $v0, 4($a0)
    c.V0 = mem.ReadU32((uint)(c.A0 + 4u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (uint)(c.A0 + 4u), c.V0);
    // 80143E04: lw $a3, 0x58($sp)
    c.A3 = mem.ReadU32((uint)(c.SP + 88u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(7, (uint)(c.SP + 88u), c.A3);
    // 80143E08: mult $v1, $v0
    {
        long tmpS; uint rsv, rtv;
        rsv = c.V1; rtv = c.V0;
        tmpS = (long)(int)rsv * (long)(int)rtv;
        c.LO = (uint)tmpS;
        c.HI = (uint)(tmpS >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, rsv, rtv, true);
    }
    // 80143E0C: mflo $a3
    c.A3 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(7, c.A3, c.LO);
    // 80143E10: mfhi $t9
    c.T9 = c.HI;
    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
    // 80143E14: srl $a3, $a3, 0xe
    tmp = c.A3; c.A3 = c.A3 >> 14;
    if (Pgxp.CpuTracking) PgxpCpu.Srl(7, 7, 14, c.A3, tmp);
    // 80143E18: sll $t9, $t9, 0x12
    tmp = c.T9; c.T9 = c.T9 << 18;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, tmp);
    // 80143E1C: or $a3, $t9, $a3
    { uint a = c.T9, b = c.A3; c.A3 = a | b; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(7, 25, 7, c.A3, a, b); }
    // 80143E20: sw $a3, 0x10($sp)
    mem.WriteU32(c.SP + 16u, c.A3); if (Pgxp.CpuTracking) PgxpCpu.Sw(7, c.SP + 16u, c.A3);
    // 80143E24: lw $v1, 0x1c($a1)
    c.V1 = mem.ReadU32((uint)(c.A1 + 28u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, (uint)(c.A1 + 28u), c.V1);
    // 80143E28: lw $v0, 0x10($a0)
    c.V0 = mem.ReadU32((uint)(c.A0 + 16u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (uint)(c.A0 + 16u), c.V0);
    // 80143E2C: lw $t7, 0x60($sp)
    c.T7 = mem.ReadU32((uint)(c.SP + 96u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(15, (uint)(c.SP + 96u), c.T7);
    // 80143E30: mult $v1, $v0
    {
        long tmpS; uint rsv, rtv;
        rsv = c.V1; rtv = c.V0;
        tmpS = (long)(int)rsv * (long)(int)rtv;
        c.LO = (uint)tmpS;
        c.HI = (uint)(tmpS >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, rsv, rtv, true);
    }
    // 80143E34: mflo $t7
    c.T7 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(15, c.T7, c.LO);
    // 80143E38: mfhi $t9
    c.T9 = c.HI;
    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
    // 80143E3C: srl $t7, $t7, 0xe
    tmp = c.T7; c.T7 = c.T7 >> 14;
    if (Pgxp.CpuTracking) PgxpCpu.Srl(15, 15, 14, c.T7, tmp);
    // 80143E40: sll $t9, $t9, 0x12
    tmp = c.T9; c.T9 = c.T9 << 18;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, tmp);
    // 80143E44: or $t7, $t9, $t7
    { uint a = c.T9, b = c.T7; c.T7 = a | b; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(15, 25, 15, c.T7, a, b); }
    // 80143E48: or $v0, $t7, $zero
    c.V0 = c.T7;
    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 15, c.V0);
    // 80143E4C: addu $a3, $a3, $v0
    { uint a = c.A3, b = c.V0; c.A3 = a + b; if (Pgxp.CpuTracking) PgxpCpu.Add(7, 7, 2, c.A3, a, b); }
    // 80143E50: sw $v0, 0x18($sp)
    mem.WriteU32(c.SP + 24u, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 24u, c.V0);
    // 80143E54: sw $a3, 8($sp)
    mem.WriteU32(c.SP + 8u, c.A3); if (Pgxp.CpuTracking) PgxpCpu.Sw(7, c.SP + 8u, c.A3);
    // 80143E58: lw $v1, 0x20($a1)
    c.V1 = mem.ReadU32((uint)(c.A1 + 32u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, (uint)(c.A1 + 32u), c.V1);
    // 80143E5C: lw $v0, 0x1c($a0)
    c.V0 = mem.ReadU32((uint)(c.A0 + 28u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (uint)(c.A0 + 28u), c.V0);
    // 80143E60: lw $t7, 0x68($sp)
    c.T7 = mem.ReadU32((uint)(c.SP + 104u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(15, (uint)(c.SP + 104u), c.T7);
    // 80143E64: mult $v1, $v0
    {
        long tmpS; uint rsv, rtv;
        rsv = c.V1; rtv = c.V0;
        tmpS = (long)(int)rsv * (long)(int)rtv;
        c.LO = (uint)tmpS;
        c.HI = (uint)(tmpS >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, rsv, rtv, true);
    }
    // 80143E68: mflo $t7
    c.T7 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(15, c.T7, c.LO);
    // 80143E6C: mfhi $t9
    c.T9 = c.HI;
    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
    // 80143E70: srl $t7, $t7, 0xe
    tmp = c.T7; c.T7 = c.T7 >> 14;
    if (Pgxp.CpuTracking) PgxpCpu.Srl(15, 15, 14, c.T7, tmp);
    // 80143E74: sll $t9, $t9, 0x12
    tmp = c.T9; c.T9 = c.T9 << 18;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, tmp);
    // 80143E78: or $t7, $t9, $t7
    { uint a = c.T9, b = c.T7; c.T7 = a | b; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(15, 25, 15, c.T7, a, b); }
    // 80143E7C: or $v0, $t7, $zero
    c.V0 = c.T7;
    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 15, c.V0);
    // 80143E80: addu $a3, $a3, $v0
    { uint a = c.A3, b = c.V0; c.A3 = a + b; if (Pgxp.CpuTracking) PgxpCpu.Add(7, 7, 2, c.A3, a, b); }
    // 80143E84: sw $v0, 0x10($sp)
    mem.WriteU32(c.SP + 16u, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0);
    // 80143E88: sw $a3, ($sp)
    mem.WriteU32(c.SP + 0u, c.A3); if (Pgxp.CpuTracking) PgxpCpu.Sw(7, c.SP + 0u, c.A3);
    // 80143E8C: lw $v1, 0x18($a1)
    c.V1 = mem.ReadU32((uint)(c.A1 + 24u));
    // Row 2, column 2 is accumulated in V1 and stored to A0+32.
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, (uint)(c.A1 + 24u), c.V1);
    // 80143E90: lw $v0, 8($a0)
    c.V0 = mem.ReadU32((uint)(c.A0 + 8u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (uint)(c.A0 + 8u), c.V0);
    // 80143E94: lw $t7, 0x70($sp)
    c.T7 = mem.ReadU32((uint)(c.SP + 112u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(15, (uint)(c.SP + 112u), c.T7);
    // 80143E98: mult $v1, $v0
    {
        long tmpS; uint rsv, rtv;
        rsv = c.V1; rtv = c.V0;
        tmpS = (long)(int)rsv * (long)(int)rtv;
        c.LO = (uint)tmpS;
        c.HI = (uint)(tmpS >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, rsv, rtv, true);
    }
    // 80143E9C: mflo $t7
    c.T7 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(15, c.T7, c.LO);
    // 80143EA0: mfhi $t9
    c.T9 = c.HI;
    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
    // 80143EA4: srl $t7, $t7, 0xe
    tmp = c.T7; c.T7 = c.T7 >> 14;
    if (Pgxp.CpuTracking) PgxpCpu.Srl(15, 15, 14, c.T7, tmp);
    // 80143EA8: sll $t9, $t9, 0x12
    tmp = c.T9; c.T9 = c.T9 << 18;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, tmp);
    // 80143EAC: or $t7, $t9, $t7
    { uint a = c.T9, b = c.T7; c.T7 = a | b; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(15, 25, 15, c.T7, a, b); }
    // 80143EB0: or $v1, $t7, $zero
    c.V1 = c.T7;
    // From here the last element accumulates in V1, so this Move and the later Add name register
    // 3, not 2, as their destination.
    if (Pgxp.CpuTracking) PgxpCpu.Move(3, 15, c.V1);
    // 80143EB4: sw $v1, 0x10($sp)
    mem.WriteU32(c.SP + 16u, c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 16u, c.V1);
    // 80143EB8: lw $a2, 0x1c($a1)
    c.A2 = mem.ReadU32((uint)(c.A1 + 28u));
    // A2 is reused as an operand register here. Its incoming value was copied to T6 at entry, and
    // T6 has since been overwritten, so A2's input does not survive this routine.
    if (Pgxp.CpuTracking) PgxpCpu.Lw(6, (uint)(c.A1 + 28u), c.A2);
    // 80143EBC: lw $v0, 0x14($a0)
    c.V0 = mem.ReadU32((uint)(c.A0 + 20u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (uint)(c.A0 + 20u), c.V0);
    // 80143EC0: lw $t7, 0x78($sp)
    c.T7 = mem.ReadU32((uint)(c.SP + 120u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(15, (uint)(c.SP + 120u), c.T7);
    // 80143EC4: mult $a2, $v0
    {
        long tmpS; uint rsv, rtv;
        rsv = c.A2; rtv = c.V0;
        tmpS = (long)(int)rsv * (long)(int)rtv;
        c.LO = (uint)tmpS;
        c.HI = (uint)(tmpS >> 32);
        // The first operand of this product is $a2, so the tracker receives register 6 rather than
        // 3. Copying another group's call unchanged would shadow the wrong register.
        if (Pgxp.CpuTracking) PgxpCpu.Mult(6, 2, c.HI, c.LO, rsv, rtv, true);
    }
    // 80143EC8: mflo $t7
    c.T7 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(15, c.T7, c.LO);
    // 80143ECC: mfhi $t9
    c.T9 = c.HI;
    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
    // 80143ED0: srl $t7, $t7, 0xe
    tmp = c.T7; c.T7 = c.T7 >> 14;
    if (Pgxp.CpuTracking) PgxpCpu.Srl(15, 15, 14, c.T7, tmp);
    // 80143ED4: sll $t9, $t9, 0x12
    tmp = c.T9; c.T9 = c.T9 << 18;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, tmp);
    // 80143ED8: or $t7, $t9, $t7
    { uint a = c.T9, b = c.T7; c.T7 = a | b; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(15, 25, 15, c.T7, a, b); }
    // 80143EDC: or $v0, $t7, $zero
    c.V0 = c.T7;
    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 15, c.V0);
    // 80143EE0: addu $v1, $v1, $v0
    { uint a = c.V1, b = c.V0; c.V1 = a + b; if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, a, b); }
    // 80143EE4: sw $v0, 0x18($sp)
    mem.WriteU32(c.SP + 24u, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 24u, c.V0);
    // 80143EE8: sw $v1, 8($sp)
    mem.WriteU32(c.SP + 8u, c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 8u, c.V1);
    // 80143EEC: lw $a1, 0x20($a1)
    tmp = (uint)(c.A1 + 32u);
    // A1 is both the base and the destination of this load. The address goes into tmp first, so
    // the tracker receives the address that was actually read. Recomputing c.A1 + 32u after the
    // load would use the loaded value instead. From here on A1 no longer points at the second
    // matrix, so no read through A1 may be moved below this load.
    c.A1 = mem.ReadU32(tmp);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(5, tmp, c.A1);
    // 80143EF0: lw $v0, 0x20($a0)
    c.V0 = mem.ReadU32((uint)(c.A0 + 32u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (uint)(c.A0 + 32u), c.V0);
    // 80143EF4: lw $t7, 0x80($sp)
    c.T7 = mem.ReadU32((uint)(c.SP + 128u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(15, (uint)(c.SP + 128u), c.T7);
    // 80143EF8: mult $a1, $v0
    {
        long tmpS; uint rsv, rtv;
        rsv = c.A1; rtv = c.V0;
        tmpS = (long)(int)rsv * (long)(int)rtv;
        c.LO = (uint)tmpS;
        c.HI = (uint)(tmpS >> 32);
        // The first operand here is $a1, so the tracker receives register 5.
        if (Pgxp.CpuTracking) PgxpCpu.Mult(5, 2, c.HI, c.LO, rsv, rtv, true);
    }
    // 80143EFC: mflo $t7
    c.T7 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(15, c.T7, c.LO);
    // 80143F00: mfhi $t9
    c.T9 = c.HI;
    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
    // 80143F04: srl $t7, $t7, 0xe
    tmp = c.T7; c.T7 = c.T7 >> 14;
    if (Pgxp.CpuTracking) PgxpCpu.Srl(15, 15, 14, c.T7, tmp);
    // 80143F08: sll $t9, $t9, 0x12
    tmp = c.T9; c.T9 = c.T9 << 18;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, tmp);
    // 80143F0C: or $t7, $t9, $t7
    { uint a = c.T9, b = c.T7; c.T7 = a | b; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(15, 25, 15, c.T7, a, b); }
    // 80143F10: or $v0, $t7, $zero
    c.V0 = c.T7;
    // This is the last term. No element of A0 is written until all nine sums are in registers,
    // because every result row reads all three columns of A0. Storing any result early would feed
    // an overwritten element into later sums. A1 is also fully read before the stores, so passing
    // the same address in A0 and A1 still squares the matrix correctly.
    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 15, c.V0);
    // 80143F14: addu $v1, $v1, $v0
    { uint a = c.V1, b = c.V0; c.V1 = a + b; if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, a, b); }
    // 80143F18: sw $v0, 0x10($sp)
    mem.WriteU32(c.SP + 16u, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0);
    // 80143F1C: sw $v1, ($sp)
    mem.WriteU32(c.SP + 0u, c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0u, c.V1);
    // 80143F20: sw $t6, 0($a0)
    mem.WriteU32((uint)(c.A0 + 0u), c.T6); if (Pgxp.CpuTracking) PgxpCpu.Sw(14, (uint)(c.A0 + 0u), c.T6);
    // 80143F24: sw $t5, 4($a0)
    mem.WriteU32((uint)(c.A0 + 4u), c.T5); if (Pgxp.CpuTracking) PgxpCpu.Sw(13, (uint)(c.A0 + 4u), c.T5);
    // 80143F28: sw $t4, 8($a0)
    mem.WriteU32((uint)(c.A0 + 8u), c.T4); if (Pgxp.CpuTracking) PgxpCpu.Sw(12, (uint)(c.A0 + 8u), c.T4);
    // 80143F2C: sw $t3, 0xc($a0)
    mem.WriteU32((uint)(c.A0 + 12u), c.T3); if (Pgxp.CpuTracking) PgxpCpu.Sw(11, (uint)(c.A0 + 12u), c.T3);
    // 80143F30: sw $t2, 0x10($a0)
    mem.WriteU32((uint)(c.A0 + 16u), c.T2); if (Pgxp.CpuTracking) PgxpCpu.Sw(10, (uint)(c.A0 + 16u), c.T2);
    // 80143F34: sw $t1, 0x14($a0)
    mem.WriteU32((uint)(c.A0 + 20u), c.T1); if (Pgxp.CpuTracking) PgxpCpu.Sw(9, (uint)(c.A0 + 20u), c.T1);
    // 80143F38: sw $t0, 0x18($a0)
    mem.WriteU32((uint)(c.A0 + 24u), c.T0); if (Pgxp.CpuTracking) PgxpCpu.Sw(8, (uint)(c.A0 + 24u), c.T0);
    // 80143F3C: sw $a3, 0x1c($a0)
    mem.WriteU32((uint)(c.A0 + 28u), c.A3); if (Pgxp.CpuTracking) PgxpCpu.Sw(7, (uint)(c.A0 + 28u), c.A3);
    // 80143F40: sw $v1, 0x20($a0)
    mem.WriteU32((uint)(c.A0 + 32u), c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, (uint)(c.A0 + 32u), c.V1);
    // 80143F44: lw $fp, 0xb0($sp)
    c.FP = mem.ReadU32((uint)(c.SP + 176u));
    // All nine saved registers are restored. S1, S2, S4, S5, S7 and FP held scaled products, while
    // S0, S3 and S6 were only read, but all come back from the same slots. These reads use SP
    // before it is raised, so they must stay above the final addiu.
    if (Pgxp.CpuTracking) PgxpCpu.Lw(30, (uint)(c.SP + 176u), c.FP);
    // 80143F48: lw $s7, 0xac($sp)
    c.S7 = mem.ReadU32((uint)(c.SP + 172u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(23, (uint)(c.SP + 172u), c.S7);
    // 80143F4C: lw $s6, 0xa8($sp)
    c.S6 = mem.ReadU32((uint)(c.SP + 168u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(22, (uint)(c.SP + 168u), c.S6);
    // 80143F50: lw $s5, 0xa4($sp)
    c.S5 = mem.ReadU32((uint)(c.SP + 164u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(21, (uint)(c.SP + 164u), c.S5);
    // 80143F54: lw $s4, 0xa0($sp)
    c.S4 = mem.ReadU32((uint)(c.SP + 160u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(20, (uint)(c.SP + 160u), c.S4);
    // 80143F58: lw $s3, 0x9c($sp)
    c.S3 = mem.ReadU32((uint)(c.SP + 156u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(19, (uint)(c.SP + 156u), c.S3);
    // 80143F5C: lw $s2, 0x98($sp)
    c.S2 = mem.ReadU32((uint)(c.SP + 152u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(18, (uint)(c.SP + 152u), c.S2);
    // 80143F60: lw $s1, 0x94($sp)
    c.S1 = mem.ReadU32((uint)(c.SP + 148u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(17, (uint)(c.SP + 148u), c.S1);
    // 80143F64: lw $s0, 0x90($sp)
    c.S0 = mem.ReadU32((uint)(c.SP + 144u));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(16, (uint)(c.SP + 144u), c.S0);
    // 80143F68: jr $ra
    // 80143F6C: addiu $sp, $sp, 0xb8
    tmp = c.SP;
    // This stack release is the delay slot of jr $ra, so it runs before control returns and must
    // stay ahead of the return. The uint add brings SP back to exactly its value on entry.
    c.SP = c.SP + 184u;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 184, c.SP, tmp);
    // On return the product exists only in memory at A0. V0 holds the last scaled term and V1 the
    // last sum, and the routine sets no other result.
    return;

}
    }
}
