using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
using static RecompOne.Runtime.Pgxp.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Takes a view index in A0 and a slot index in A1. It reads a 96-byte entry from the table at
    /// 0x8016E834, sets the screen distance and centre, fills the 32-byte block at 0x8016E814 and
    /// copies it to 0x801D3050. It then writes two transposed 3x3 blocks into the structure that
    /// the A1 slot points to, and stores the entry's first word at GP+0x124.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800F937C(CpuContext c, IMemory m)
 {
    // An explicit cast, so an IMemory of any other type throws InvalidCastException here rather
    // than failing later.
    var ps = (PSMemory)m;
    ExecutionTrace.Enter(0x800F937Cu);
    uint t0, t1, t2, t3, t4, t5, t6, t7, t8, t9;
    // Allocate 0x28 bytes on stack
    t9 = c.SP;
    // The 40-byte frame keeps S0..S3 at 16..28 and RA at 32. The lower 16 bytes stay free as the
    // argument area that the MIPS convention gives to the called routines.
    c.SP = (uint)(c.SP - 40);
    // Each tracking call repeats the operation just before it with the same operands. The t values
    // hold each source as it was before the operation overwrote it, so a tracking call must stay
    // directly after its operation.
    if (CpuTracking) PgxpCpu.Addi(PgxpCpu.SP, PgxpCpu.SP, -40, c.SP, t9);
    // Store $s0 to stack at 0x010(sp)
    ps.WriteU32(c.SP + 16, c.S0);
    if (CpuTracking) PgxpCpu.Sw(PgxpCpu.S0, c.SP + 16, c.S0);
    // Compute $s0 = $a0 * 2
    t0 = c.A0;
    // This step and the next two multiply the index by 96 as ((A0*2)+A0)*32. For A0 = 2 that gives
    // 4, then 6, then 192 (0xC0).
    c.S0 = (uint)(c.A0 << 1);
    if (CpuTracking) PgxpCpu.Sll(PgxpCpu.S0, PgxpCpu.A0, 1, c.S0, t0);
    // Add: $s0 = $s0 + $a0
    t1 = c.S0;
    t2 = c.A0;
    c.S0 = (uint)(c.S0 + c.A0);
    if (CpuTracking) PgxpCpu.Add(PgxpCpu.S0, PgxpCpu.S0, PgxpCpu.A0, c.S0, t1, t2);
    // Shift: $s0 = $s0 * 32
    t3 = c.S0;
    c.S0 = (uint)(c.S0 << 5);
    if (CpuTracking) PgxpCpu.Sll(PgxpCpu.S0, PgxpCpu.S0, 5, c.S0, t3);
    // Load immediate: $v0 = 0x80170000
    c.V0 = 2148990976;
    if (CpuTracking) PgxpCpu.Lui(PgxpCpu.V0, 2148990976);
    // Load immediate: $v0 = 0x8016E834
    t4 = c.V0;
    // Only the low half of the immediate is used, and it is sign-extended. 0xE834 is -6092, so the
    // result is 0x80170000 - 6092 = 0x8016E834.
    c.V0 = (uint)(c.V0 - (ushort)6092);
    if (CpuTracking) PgxpCpu.Addi(PgxpCpu.V0, PgxpCpu.V0, -6092, c.V0, t4);
    // Add: $s0 = $s0 + $v0
    t5 = c.S0;
    t6 = c.V0;
    // S0 now addresses the entry, for example 0x8016E834 + 0xC0 = 0x8016E8F4 for index 2. It is
    // held in a saved register so it is still valid after both calls below.
    c.S0 = (uint)(c.S0 + c.V0);
    if (CpuTracking) PgxpCpu.Add(PgxpCpu.S0, PgxpCpu.S0, PgxpCpu.V0, c.S0, t5, t6);
    // Store $ra to stack at 0x020(sp)
    ps.WriteU32(c.SP + 32, c.RA);
    if (CpuTracking) PgxpCpu.Sw(PgxpCpu.RA, c.SP + 32, c.RA);
    // Store $s3 to stack at 0x01c(sp)
    ps.WriteU32(c.SP + 28, c.S3);
    if (CpuTracking) PgxpCpu.Sw(PgxpCpu.S3, c.SP + 28, c.S3);
    // Store $s2 to stack at 0x018(sp)
    ps.WriteU32(c.SP + 24, c.S2);
    if (CpuTracking) PgxpCpu.Sw(PgxpCpu.S2, c.SP + 24, c.S2);
    // Store $s1 to stack at 0x014(sp)
    ps.WriteU32(c.SP + 20, c.S1);
    if (CpuTracking) PgxpCpu.Sw(PgxpCpu.S1, c.SP + 20, c.S1);
    // Load $s1 from memory at 0x010($s0)
    t7 = c.S0 + 16;
    // The two centre words are read into saved registers before the calls, so SetGeomScreen cannot
    // disturb them.
    c.S1 = ps.ReadU32(t7);
    if (CpuTracking) PgxpCpu.Lw(PgxpCpu.S1, t7, c.S1);
    // Load $s2 from memory at 0x014($s0)
    t8 = c.S0 + 20;
    c.S2 = ps.ReadU32(t8);
    if (CpuTracking) PgxpCpu.Lw(PgxpCpu.S2, t8, c.S2);
    // Load $a0 from memory at 0x008($s0)
    t9 = c.S0 + 8;
    // The word at entry+8 is the argument that SetGeomScreen receives.
    c.A0 = ps.ReadU32(t9);
    if (CpuTracking) PgxpCpu.Lw(PgxpCpu.A0, t9, c.A0);
    // Copy $a1 to $s3
    c.S3 = c.A1;
    if (CpuTracking) PgxpCpu.Move(PgxpCpu.S3, PgxpCpu.A1, c.S3);
    // Load immediate: $ra = 0x800F93C0
    c.RA = 2148504512;
    if (CpuTracking) PgxpCpu.Const(PgxpCpu.RA, c.RA);
    // Call SetGeomScreen
    SetGeomScreen(c, m);
    // Shift right (demote): $v0 = $s1 >> 0x1f
    t0 = c.S1;
    // Adding the sign bit before the arithmetic shift halves the value with rounding toward zero.
    // For example, -5 becomes -4 and then -2, where a plain shift would give -3. A value of 7
    // gives 3.
    c.V0 = (uint)(c.S1 >> 31);
    if (CpuTracking) PgxpCpu.Srl(PgxpCpu.V0, PgxpCpu.S1, 31, c.V0, t0);
    // Add: $s1 = $s1 + $v0
    t1 = c.S1;
    t2 = c.V0;
    c.S1 = (uint)(c.S1 + c.V0);
    if (CpuTracking) PgxpCpu.Add(PgxpCpu.S1, PgxpCpu.S1, PgxpCpu.V0, c.S1, t1, t2);
    // Arithmetic right: $a0 = $s1 >> 1
    t3 = c.S1;
    c.A0 = (uint)((int)c.S1 >> 1);
    if (CpuTracking) PgxpCpu.Sra(PgxpCpu.A0, PgxpCpu.S1, 1, c.A0, t3);
    // Shift right (demote): $v0 = $s2 >> 0x1f
    t4 = c.S2;
    c.V0 = (uint)(c.S2 >> 31);
    if (CpuTracking) PgxpCpu.Srl(PgxpCpu.V0, PgxpCpu.S2, 31, c.V0, t4);
    // Add: $s2 = $s2 + $v0
    t5 = c.S2;
    t6 = c.V0;
    c.S2 = (uint)(c.S2 + c.V0);
    if (CpuTracking) PgxpCpu.Add(PgxpCpu.S2, PgxpCpu.S2, PgxpCpu.V0, c.S2, t5, t6);
    // Arithmetic right: $a1 = $s2 >> 1
    t7 = c.S2;
    c.A1 = (uint)((int)c.S2 >> 1);
    if (CpuTracking) PgxpCpu.Sra(PgxpCpu.A1, PgxpCpu.S2, 1, c.A1, t7);
    // Load immediate: $ra = 0x800F93DC
    c.RA = 2148504540;
    if (CpuTracking) PgxpCpu.Const(PgxpCpu.RA, c.RA);
    // Call SetGeomOffset
    SetGeomOffset(c, m);
    // Load halfword: $v0 = mem16[$s0 + 0x28]
    t0 = c.S0 + 40;
    c.V0 = ps.ReadU16(t0);
    if (CpuTracking) PgxpCpu.Lh(PgxpCpu.V0, t0, c.V0);
    // Load immediate: $v1 = 0x80170000
    c.V1 = 2148990976;
    if (CpuTracking) PgxpCpu.Lui(PgxpCpu.V1, 2148990976);
    // Load immediate: $v1 = 0x8016E814
    t1 = c.V1;
    c.V1 = (uint)(c.V1 - (ushort)6124);
    if (CpuTracking) PgxpCpu.Addi(PgxpCpu.V1, PgxpCpu.V1, -6124, c.V1, t1);
    // Store: *0x8016E814 = $v0
    ps.WriteU16(c.V1, (ushort)(c.V0));
    if (CpuTracking) PgxpCpu.Sh(PgxpCpu.V0, c.V1, c.V0);
    // Load halfword: $v0 = mem16[$s0 + 0x2c]
    t2 = c.S0 + 44;
    c.V0 = ps.ReadU16(t2);
    if (CpuTracking) PgxpCpu.Lh(PgxpCpu.V0, t2, c.V0);
    // Subtract: $v0 = 0 - $v0
    t3 = 0;
    t4 = c.V0;
    // Only the low 16 bits are stored, so this is a 16-bit negation: 0x0010 becomes 0xFFF0, and 0
    // stays 0.
    c.V0 = (uint)(0 - c.V0);
    if (CpuTracking) PgxpCpu.Sub(PgxpCpu.V0, 0, PgxpCpu.V0, c.V0, t3, t4);
    // Load immediate: $at = 0x80170000
    c.At = 2148990976;
    if (CpuTracking) PgxpCpu.Lui(PgxpCpu.At, 2148990976);
    // Store: *0x8016E81E = $v0
    ps.WriteU16(c.At - (ushort)6114, (ushort)(c.V0));
    if (CpuTracking) PgxpCpu.Sh(PgxpCpu.V0, c.At - (ushort)6114, c.V0);
    // Load halfword: $v0 = mem16[$s0 + 0x2a]
    t5 = c.S0 + 42;
    c.V0 = ps.ReadU16(t5);
    if (CpuTracking) PgxpCpu.Lh(PgxpCpu.V0, t5, c.V0);
    // Shift left (promote): $s3 = $s3 << 2
    t6 = c.S3;
    // The slot index is scaled by 4 because the table at 0x801CBB00 holds 32-bit pointers. For A1
    // = 3 the slot is at 0x801CBB0C.
    c.S3 = (uint)(c.S3 << 2);
    if (CpuTracking) PgxpCpu.Sll(PgxpCpu.S3, PgxpCpu.S3, 2, c.S3, t6);
    // Load immediate: $at = 0x80170000
    c.At = 2148990976;
    if (CpuTracking) PgxpCpu.Lui(PgxpCpu.At, 2148990976);
    // Store: *0x8016E822 = $v0
    ps.WriteU16(c.At - (ushort)6110, (ushort)(c.V0));
    if (CpuTracking) PgxpCpu.Sh(PgxpCpu.V0, c.At - (ushort)6110, c.V0);
    // Load immediate: $a2 = 0x801D0000
    c.A2 = 2149384192;
    if (CpuTracking) PgxpCpu.Lui(PgxpCpu.A2, 2149384192);
    // Load immediate: $a2 = 0x801D3050
    t7 = c.A2;
    // 0x3050 has its sign bit clear, so it is added as is: 0x801D0000 + 0x3050 = 0x801D3050.
    c.A2 = (uint)(c.A2 + (ushort)12368);
    if (CpuTracking) PgxpCpu.Addi(PgxpCpu.A2, PgxpCpu.A2, 12368, c.A2, t7);
    // Load $v0 from memory at 0x0($v1)
    t8 = c.V1;
    // Copies the eight words at offsets 0..0x1C from V1 to A2, loading up to three at a time
    // before storing them. V1 still holds 0x8016E814 from above.
    c.V0 = ps.ReadU32(t8);
    if (CpuTracking) PgxpCpu.Lw(PgxpCpu.V0, t8, c.V0);
    // Load $a0 from memory at 0x4($v1)
    t9 = c.V1 + 4;
    c.A0 = ps.ReadU32(t9);
    if (CpuTracking) PgxpCpu.Lw(PgxpCpu.A0, t9, c.A0);
    // Load $a1 from memory at 0x8($v1)
    t0 = c.V1 + 8;
    c.A1 = ps.ReadU32(t0);
    if (CpuTracking) PgxpCpu.Lw(PgxpCpu.A1, t0, c.A1);
    // Store $v0 to memory at 0x0($a2)
    ps.WriteU32(c.A2, c.V0);
    if (CpuTracking) PgxpCpu.Sw(PgxpCpu.V0, c.A2, c.V0);
    // Store $a0 to memory at 0x4($a2)
    ps.WriteU32(c.A2 + 4, c.A0);
    if (CpuTracking) PgxpCpu.Sw(PgxpCpu.A0, c.A2 + 4, c.A0);
    // Store $a1 to memory at 0x8($a2)
    ps.WriteU32(c.A2 + 8, c.A1);
    if (CpuTracking) PgxpCpu.Sw(PgxpCpu.A1, c.A2 + 8, c.A1);
    // Load $v0 from memory at 0xc($v1)
    t1 = c.V1 + 12;
    c.V0 = ps.ReadU32(t1);
    if (CpuTracking) PgxpCpu.Lw(PgxpCpu.V0, t1, c.V0);
    // Load $a0 from memory at 0x10($v1)
    t2 = c.V1 + 16;
    c.A0 = ps.ReadU32(t2);
    if (CpuTracking) PgxpCpu.Lw(PgxpCpu.A0, t2, c.A0);
    // Load $a1 from memory at 0x14($v1)
    t3 = c.V1 + 20;
    c.A1 = ps.ReadU32(t3);
    if (CpuTracking) PgxpCpu.Lw(PgxpCpu.A1, t3, c.A1);
    // Store $v0 to memory at 0xc($a2)
    ps.WriteU32(c.A2 + 12, c.V0);
    if (CpuTracking) PgxpCpu.Sw(PgxpCpu.V0, c.A2 + 12, c.V0);
    // Store $a0 to memory at 0x10($a2)
    ps.WriteU32(c.A2 + 16, c.A0);
    if (CpuTracking) PgxpCpu.Sw(PgxpCpu.A0, c.A2 + 16, c.A0);
    // Store $a1 to memory at 0x14($a2)
    ps.WriteU32(c.A2 + 20, c.A1);
    if (CpuTracking) PgxpCpu.Sw(PgxpCpu.A1, c.A2 + 20, c.A1);
    // Load $v0 from memory at 0x18($v1)
    t4 = c.V1 + 24;
    c.V0 = ps.ReadU32(t4);
    if (CpuTracking) PgxpCpu.Lw(PgxpCpu.V0, t4, c.V0);
    // Load $a0 from memory at 0x1c($v1)
    t5 = c.V1 + 28;
    c.A0 = ps.ReadU32(t5);
    if (CpuTracking) PgxpCpu.Lw(PgxpCpu.A0, t5, c.A0);
    // Store $v0 to memory at 0x18($a2)
    ps.WriteU32(c.A2 + 24, c.V0);
    if (CpuTracking) PgxpCpu.Sw(PgxpCpu.V0, c.A2 + 24, c.V0);
    // Store $a0 to memory at 0x1c($a2)
    ps.WriteU32(c.A2 + 28, c.A0);
    if (CpuTracking) PgxpCpu.Sw(PgxpCpu.A0, c.A2 + 28, c.A0);
    // Load immediate: $v0 = 0x801D0000
    c.V0 = 2149384192;
    if (CpuTracking) PgxpCpu.Lui(PgxpCpu.V0, 2149384192);
    // Load immediate: $v0 = 0x801CBB00
    t6 = c.V0;
    // 0xBB00 is sign-extended to -17664, which gives 0x801CBB00.
    c.V0 = (uint)(c.V0 - (ushort)17664);
    if (CpuTracking) PgxpCpu.Addi(PgxpCpu.V0, PgxpCpu.V0, -17664, c.V0, t6);
    // Add: $s3 = $s3 + $v0
    t7 = c.S3;
    t8 = c.V0;
    c.S3 = (uint)(c.S3 + c.V0);
    if (CpuTracking) PgxpCpu.Add(PgxpCpu.S3, PgxpCpu.S3, PgxpCpu.V0, c.S3, t7, t8);
    // Load $v1 from memory at 0x0($s3)
    t9 = c.S3;
    // The pointer in the slot is read again before every store. Each write therefore goes to
    // whatever address the slot holds at that moment.
    c.V1 = ps.ReadU32(t9);
    if (CpuTracking) PgxpCpu.Lw(PgxpCpu.V1, t9, c.V1);
    // Load halfword: $v0 = mem16[$s0 + 0x30]
    t0 = c.S0 + 48;
    c.V0 = ps.ReadU16(t0);
    if (CpuTracking) PgxpCpu.Lh(PgxpCpu.V0, t0, c.V0);
    // Store: mem16[$v1 + 0x40] = $v0
    ps.WriteU16(c.V1 + 64, (ushort)(c.V0));
    if (CpuTracking) PgxpCpu.Sh(PgxpCpu.V0, c.V1 + 64, c.V0);
    // Load $v1 from memory at 0x0($s3)
    t1 = c.S3;
    c.V1 = ps.ReadU32(t1);
    if (CpuTracking) PgxpCpu.Lw(PgxpCpu.V1, t1, c.V1);
    // Load halfword: $v0 = mem16[$s0 + 0x32]
    t2 = c.S0 + 50;
    c.V0 = ps.ReadU16(t2);
    if (CpuTracking) PgxpCpu.Lh(PgxpCpu.V0, t2, c.V0);
    // Store: mem16[$v1 + 0x46] = $v0
    ps.WriteU16(c.V1 + 70, (ushort)(c.V0));
    if (CpuTracking) PgxpCpu.Sh(PgxpCpu.V0, c.V1 + 70, c.V0);
    // Load $v1 from memory at 0x0($s3)
    t3 = c.S3;
    c.V1 = ps.ReadU32(t3);
    if (CpuTracking) PgxpCpu.Lw(PgxpCpu.V1, t3, c.V1);
    // Load halfword: $v0 = mem16[$s0 + 0x34]
    t4 = c.S0 + 52;
    c.V0 = ps.ReadU16(t4);
    if (CpuTracking) PgxpCpu.Lh(PgxpCpu.V0, t4, c.V0);
    // Store: mem16[$v1 + 0x4c] = $v0
    ps.WriteU16(c.V1 + 76, (ushort)(c.V0));
    if (CpuTracking) PgxpCpu.Sh(PgxpCpu.V0, c.V1 + 76, c.V0);
    // Load $v1 from memory at 0x0($s3)
    t5 = c.S3;
    c.V1 = ps.ReadU32(t5);
    if (CpuTracking) PgxpCpu.Lw(PgxpCpu.V1, t5, c.V1);
    // Load halfword: $v0 = mem16[$s0 + 0x38]
    t6 = c.S0 + 56;
    c.V0 = ps.ReadU16(t6);
    if (CpuTracking) PgxpCpu.Lh(PgxpCpu.V0, t6, c.V0);
    // Store: mem16[$v1 + 0x42] = $v0
    ps.WriteU16(c.V1 + 66, (ushort)(c.V0));
    if (CpuTracking) PgxpCpu.Sh(PgxpCpu.V0, c.V1 + 66, c.V0);
    // Load $v1 from memory at 0x0($s3)
    t7 = c.S3;
    c.V1 = ps.ReadU32(t7);
    if (CpuTracking) PgxpCpu.Lw(PgxpCpu.V1, t7, c.V1);
    // Load halfword: $v0 = mem16[$s0 + 0x3a]
    t8 = c.S0 + 58;
    c.V0 = ps.ReadU16(t8);
    if (CpuTracking) PgxpCpu.Lh(PgxpCpu.V0, t8, c.V0);
    // Store: mem16[$v1 + 0x48] = $v0
    ps.WriteU16(c.V1 + 72, (ushort)(c.V0));
    if (CpuTracking) PgxpCpu.Sh(PgxpCpu.V0, c.V1 + 72, c.V0);
    // Load $v1 from memory at 0x0($s3)
    t9 = c.S3;
    c.V1 = ps.ReadU32(t9);
    if (CpuTracking) PgxpCpu.Lw(PgxpCpu.V1, t9, c.V1);
    // Load halfword: $v0 = mem16[$s0 + 0x3c]
    t0 = c.S0 + 60;
    c.V0 = ps.ReadU16(t0);
    if (CpuTracking) PgxpCpu.Lh(PgxpCpu.V0, t0, c.V0);
    // Store: mem16[$v1 + 0x4e] = $v0
    ps.WriteU16(c.V1 + 78, (ushort)(c.V0));
    if (CpuTracking) PgxpCpu.Sh(PgxpCpu.V0, c.V1 + 78, c.V0);
    // Load $v1 from memory at 0x0($s3)
    t1 = c.S3;
    c.V1 = ps.ReadU32(t1);
    if (CpuTracking) PgxpCpu.Lw(PgxpCpu.V1, t1, c.V1);
    // Load halfword: $v0 = mem16[$s0 + 0x40]
    t2 = c.S0 + 64;
    c.V0 = ps.ReadU16(t2);
    if (CpuTracking) PgxpCpu.Lh(PgxpCpu.V0, t2, c.V0);
    // Store: mem16[$v1 + 0x44] = $v0
    ps.WriteU16(c.V1 + 68, (ushort)(c.V0));
    if (CpuTracking) PgxpCpu.Sh(PgxpCpu.V0, c.V1 + 68, c.V0);
    // Load $v1 from memory at 0x0($s3)
    t3 = c.S3;
    c.V1 = ps.ReadU32(t3);
    if (CpuTracking) PgxpCpu.Lw(PgxpCpu.V1, t3, c.V1);
    // Load halfword: $v0 = mem16[$s0 + 0x42]
    t4 = c.S0 + 66;
    c.V0 = ps.ReadU16(t4);
    if (CpuTracking) PgxpCpu.Lh(PgxpCpu.V0, t4, c.V0);
    // Store: mem16[$v1 + 0x4a] = $v0
    ps.WriteU16(c.V1 + 74, (ushort)(c.V0));
    if (CpuTracking) PgxpCpu.Sh(PgxpCpu.V0, c.V1 + 74, c.V0);
    // Load $v1 from memory at 0x0($s3)
    t5 = c.S3;
    c.V1 = ps.ReadU32(t5);
    if (CpuTracking) PgxpCpu.Lw(PgxpCpu.V1, t5, c.V1);
    // Load halfword: $v0 = mem16[$s0 + 0x44]
    t6 = c.S0 + 68;
    c.V0 = ps.ReadU16(t6);
    if (CpuTracking) PgxpCpu.Lh(PgxpCpu.V0, t6, c.V0);
    // Store: mem16[$v1 + 0x50] = $v0
    ps.WriteU16(c.V1 + 80, (ushort)(c.V0));
    if (CpuTracking) PgxpCpu.Sh(PgxpCpu.V0, c.V1 + 80, c.V0);
    // Load $v0 from memory at 0x0($s3)
    t7 = c.S3;
    c.V0 = ps.ReadU32(t7);
    if (CpuTracking) PgxpCpu.Lw(PgxpCpu.V0, t7, c.V0);
    // Store: *84($v0) = 0
    ps.WriteU32(c.V0 + 84, 0);
    if (CpuTracking) PgxpCpu.Sw(0, c.V0 + 84, 0);
    // Load $v0 from memory at 0x0($s3)
    t8 = c.S3;
    c.V0 = ps.ReadU32(t8);
    if (CpuTracking) PgxpCpu.Lw(PgxpCpu.V0, t8, c.V0);
    // Store: *88($v0) = 0
    ps.WriteU32(c.V0 + 88, 0);
    if (CpuTracking) PgxpCpu.Sw(0, c.V0 + 88, 0);
    // Load $v0 from memory at 0x0($s3)
    t9 = c.S3;
    c.V0 = ps.ReadU32(t9);
    if (CpuTracking) PgxpCpu.Lw(PgxpCpu.V0, t9, c.V0);
    // Store: *92($v0) = 0
    ps.WriteU32(c.V0 + 92, 0);
    if (CpuTracking) PgxpCpu.Sw(0, c.V0 + 92, 0);
    // Load $v1 from memory at 0x0($s3)
    t0 = c.S3;
    c.V1 = ps.ReadU32(t0);
    if (CpuTracking) PgxpCpu.Lw(PgxpCpu.V1, t0, c.V1);
    // Load halfword: $v0 = mem16[$s0 + 0x48]
    t1 = c.S0 + 72;
    c.V0 = ps.ReadU16(t1);
    if (CpuTracking) PgxpCpu.Lh(PgxpCpu.V0, t1, c.V0);
    // Store: mem16[$v1 + 0x60] = $v0
    ps.WriteU16(c.V1 + 96, (ushort)(c.V0));
    if (CpuTracking) PgxpCpu.Sh(PgxpCpu.V0, c.V1 + 96, c.V0);
    // Load $v1 from memory at 0x0($s3)
    t2 = c.S3;
    c.V1 = ps.ReadU32(t2);
    if (CpuTracking) PgxpCpu.Lw(PgxpCpu.V1, t2, c.V1);
    // Load halfword: $v0 = mem16[$s0 + 0x4a]
    t3 = c.S0 + 74;
    c.V0 = ps.ReadU16(t3);
    if (CpuTracking) PgxpCpu.Lh(PgxpCpu.V0, t3, c.V0);
    // Store: mem16[$v1 + 0x66] = $v0
    ps.WriteU16(c.V1 + 102, (ushort)(c.V0));
    if (CpuTracking) PgxpCpu.Sh(PgxpCpu.V0, c.V1 + 102, c.V0);
    // Load $v1 from memory at 0x0($s3)
    t4 = c.S3;
    c.V1 = ps.ReadU32(t4);
    if (CpuTracking) PgxpCpu.Lw(PgxpCpu.V1, t4, c.V1);
    // Load halfword: $v0 = mem16[$s0 + 0x4c]
    t5 = c.S0 + 76;
    c.V0 = ps.ReadU16(t5);
    if (CpuTracking) PgxpCpu.Lh(PgxpCpu.V0, t5, c.V0);
    // Store: mem16[$v1 + 0x6c] = $v0
    ps.WriteU16(c.V1 + 108, (ushort)(c.V0));
    if (CpuTracking) PgxpCpu.Sh(PgxpCpu.V0, c.V1 + 108, c.V0);
    // Load $v1 from memory at 0x0($s3)
    t6 = c.S3;
    c.V1 = ps.ReadU32(t6);
    if (CpuTracking) PgxpCpu.Lw(PgxpCpu.V1, t6, c.V1);
    // Load halfword: $v0 = mem16[$s0 + 0x50]
    t7 = c.S0 + 80;
    c.V0 = ps.ReadU16(t7);
    if (CpuTracking) PgxpCpu.Lh(PgxpCpu.V0, t7, c.V0);
    // Store: mem16[$v1 + 0x62] = $v0
    ps.WriteU16(c.V1 + 98, (ushort)(c.V0));
    if (CpuTracking) PgxpCpu.Sh(PgxpCpu.V0, c.V1 + 98, c.V0);
    // Load $v1 from memory at 0x0($s3)
    t8 = c.S3;
    c.V1 = ps.ReadU32(t8);
    if (CpuTracking) PgxpCpu.Lw(PgxpCpu.V1, t8, c.V1);
    // Load halfword: $v0 = mem16[$s0 + 0x52]
    t9 = c.S0 + 82;
    c.V0 = ps.ReadU16(t9);
    if (CpuTracking) PgxpCpu.Lh(PgxpCpu.V0, t9, c.V0);
    // Store: mem16[$v1 + 0x68] = $v0
    ps.WriteU16(c.V1 + 104, (ushort)(c.V0));
    if (CpuTracking) PgxpCpu.Sh(PgxpCpu.V0, c.V1 + 104, c.V0);
    // Load $v1 from memory at 0x0($s3)
    t0 = c.S3;
    c.V1 = ps.ReadU32(t0);
    if (CpuTracking) PgxpCpu.Lw(PgxpCpu.V1, t0, c.V1);
    // Load halfword: $v0 = mem16[$s0 + 0x54]
    t1 = c.S0 + 84;
    c.V0 = ps.ReadU16(t1);
    if (CpuTracking) PgxpCpu.Lh(PgxpCpu.V0, t1, c.V0);
    // Store: mem16[$v1 + 0x6e] = $v0
    ps.WriteU16(c.V1 + 110, (ushort)(c.V0));
    if (CpuTracking) PgxpCpu.Sh(PgxpCpu.V0, c.V1 + 110, c.V0);
    // Load $v1 from memory at 0x0($s3)
    t2 = c.S3;
    c.V1 = ps.ReadU32(t2);
    if (CpuTracking) PgxpCpu.Lw(PgxpCpu.V1, t2, c.V1);
    // Load halfword: $v0 = mem16[$s0 + 0x58]
    t3 = c.S0 + 88;
    c.V0 = ps.ReadU16(t3);
    if (CpuTracking) PgxpCpu.Lh(PgxpCpu.V0, t3, c.V0);
    // Store: mem16[$v1 + 0x64] = $v0
    ps.WriteU16(c.V1 + 100, (ushort)(c.V0));
    if (CpuTracking) PgxpCpu.Sh(PgxpCpu.V0, c.V1 + 100, c.V0);
    // Load $v1 from memory at 0x0($s3)
    t4 = c.S3;
    c.V1 = ps.ReadU32(t4);
    if (CpuTracking) PgxpCpu.Lw(PgxpCpu.V1, t4, c.V1);
    // Load halfword: $v0 = mem16[$s0 + 0x5a]
    t5 = c.S0 + 90;
    c.V0 = ps.ReadU16(t5);
    if (CpuTracking) PgxpCpu.Lh(PgxpCpu.V0, t5, c.V0);
    // Store: mem16[$v1 + 0x6a] = $v0
    ps.WriteU16(c.V1 + 106, (ushort)(c.V0));
    if (CpuTracking) PgxpCpu.Sh(PgxpCpu.V0, c.V1 + 106, c.V0);
    // Load $v1 from memory at 0x0($s3)
    t6 = c.S3;
    c.V1 = ps.ReadU32(t6);
    if (CpuTracking) PgxpCpu.Lw(PgxpCpu.V1, t6, c.V1);
    // Load halfword: $v0 = mem16[$s0 + 0x5c]
    t7 = c.S0 + 92;
    c.V0 = ps.ReadU16(t7);
    if (CpuTracking) PgxpCpu.Lh(PgxpCpu.V0, t7, c.V0);
    // Store: mem16[$v1 + 0x70] = $v0
    ps.WriteU16(c.V1 + 112, (ushort)(c.V0));
    if (CpuTracking) PgxpCpu.Sh(PgxpCpu.V0, c.V1 + 112, c.V0);
    // Load $v0 from memory at 0x0($s3)
    t8 = c.S3;
    c.V0 = ps.ReadU32(t8);
    if (CpuTracking) PgxpCpu.Lw(PgxpCpu.V0, t8, c.V0);
    // Store: *116($v0) = 0
    ps.WriteU32(c.V0 + 116, 0);
    if (CpuTracking) PgxpCpu.Sw(0, c.V0 + 116, 0);
    // Load $v0 from memory at 0x0($s3)
    t9 = c.S3;
    c.V0 = ps.ReadU32(t9);
    if (CpuTracking) PgxpCpu.Lw(PgxpCpu.V0, t9, c.V0);
    // Store: *120($v0) = 0
    ps.WriteU32(c.V0 + 120, 0);
    if (CpuTracking) PgxpCpu.Sw(0, c.V0 + 120, 0);
    // Load $v0 from memory at 0x0($s3)
    t0 = c.S3;
    c.V0 = ps.ReadU32(t0);
    if (CpuTracking) PgxpCpu.Lw(PgxpCpu.V0, t0, c.V0);
    // Store: *124($v0) = 0
    ps.WriteU32(c.V0 + 124, 0);
    if (CpuTracking) PgxpCpu.Sw(0, c.V0 + 124, 0);
    // Load $v0 from memory at 0x0($s0)
    t1 = c.S0;
    // The entry's first word is stored at GP+0x124. GP is not set here, so the slot depends on the
    // GP value the caller holds.
    c.V0 = ps.ReadU32(t1);
    if (CpuTracking) PgxpCpu.Lw(PgxpCpu.V0, t1, c.V0);
    // Store: mem[$gp + 0x124] = $v0
    ps.WriteU32(c.GP + 292, c.V0);
    if (CpuTracking) PgxpCpu.Sw(PgxpCpu.V0, c.GP + 292, c.V0);
    // Load $ra from memory at 0x20($sp)
    t2 = c.SP + 32;
    // The saved registers are reloaded before SP moves back. Once the frame is released, those
    // slots no longer belong to this routine.
    c.RA = ps.ReadU32(t2);
    if (CpuTracking) PgxpCpu.Lw(PgxpCpu.RA, t2, c.RA);
    // Load $s3 from memory at 0x1c($sp)
    t3 = c.SP + 28;
    c.S3 = ps.ReadU32(t3);
    if (CpuTracking) PgxpCpu.Lw(PgxpCpu.S3, t3, c.S3);
    // Load $s2 from memory at 0x18($sp)
    t4 = c.SP + 24;
    c.S2 = ps.ReadU32(t4);
    if (CpuTracking) PgxpCpu.Lw(PgxpCpu.S2, t4, c.S2);
    // Load $s1 from memory at 0x14($sp)
    t5 = c.SP + 20;
    c.S1 = ps.ReadU32(t5);
    if (CpuTracking) PgxpCpu.Lw(PgxpCpu.S1, t5, c.S1);
    // Load $s0 from memory at 0x10($sp)
    t6 = c.SP + 16;
    c.S0 = ps.ReadU32(t6);
    if (CpuTracking) PgxpCpu.Lw(PgxpCpu.S0, t6, c.S0);
    // Deallocate stack
    t7 = c.SP;
    c.SP = (uint)(c.SP + 40);
    if (CpuTracking) PgxpCpu.Addi(PgxpCpu.SP, PgxpCpu.SP, 40, c.SP, t7);
}

}
