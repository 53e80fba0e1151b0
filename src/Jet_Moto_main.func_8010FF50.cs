using System.Runtime.CompilerServices;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
  public static partial class Jet_Moto_main
  {
    /// <summary>
    /// Links one piece's entries into a draw-order slot and builds packets depending on the sign
    /// flags, then hands the piece to the texture finisher. The registers the caller sets up are
    /// T0, T1, T2, S0, A3, T8 and T9.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010FF50(CpuContext c, IMemory m)
    {
        // The cast assumes the memory object is a PSMemory; any other IMemory throws
        // InvalidCastException.
        var ram = (PSMemory)m;
        ExecutionTrace.Enter(0x8010FF50);
        // 0x8010FF64: lb $s3, 0x0($s0)
        c.S3 = unchecked((uint)((sbyte)ram.ReadU8(c.S0)));
        // A signed byte load has no tracked Pgxp value, so the shadow for register 19 is dropped
        // instead of being left stale.
        if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(19); }
        // 0x8010FF6C: lh $s1, 0xa($t1)
        {
            var tmp_ea = c.T1 + 0xau;
            c.S1 = unchecked((uint)((short)ram.ReadU16(tmp_ea)));
            if (Pgxp.CpuTracking) { PgxpCpu.Lh(17, tmp_ea, c.S1); }
        }
        // 0x8010FF70: move $s2, $s1
        c.S2 = c.S1;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(18, 17, c.S2); }
        // Only this path builds the two 12-byte packets. It is taken when the sign byte at S0 or
        // the half at T1+0xa is negative. Otherwise the else path links just the four entries.
        if ((int)c.S3 < 0 || (int)c.S1 < 0) {
        // A negative half still indexes a slot, so its magnitude is used for the offset. Its sign
        // is kept in S1 to pick the second packet's source words later.
        if ((int)c.S1 < 0) {
        // 0x8010FF88: subu $s2, $zero, $s1
        c.S2 = (uint)(0u - c.S1);
        if (Pgxp.CpuTracking) { PgxpCpu.Sub(18, 0, 17, c.S2, 0u, c.S1); }
        }
        // 0x8010FF90: sll $s5, $t2, 2
        c.S5 = (uint)((int)c.T2 << 2);
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(21, 10, 2, c.S5, c.T2); }
        // 0x8010FF94: addu $s4, $a3, $s5
        c.S4 = (uint)(c.A3 + c.S5);
        // The packets start T2 words past A3. For example, T2 = 6 puts the first packet at A3+24
        // and the second at A3+36, and A3+48 is later stored at V0+8.
        if (Pgxp.CpuTracking) { PgxpCpu.Add(20, 7, 21, c.S4, c.A3, c.S5); }
        // 0x8010FF98: lw $v0, 0x40($t0)
        c.V0 = ram.ReadU32(c.T0 + 0x40u);
        // The three words at T0+0x60..0x68 become the first 12-byte packet at S4.
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.T0 + 0x40u, c.V0); }
        // 0x8010FF9C: lw $s5, 0x60($t0)
        c.S5 = ram.ReadU32(c.T0 + 0x60u);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(21, c.T0 + 0x60u, c.S5); }
        // 0x8010FFA0: lw $s6, 0x64($t0)
        c.S6 = ram.ReadU32(c.T0 + 0x64u);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(22, c.T0 + 0x64u, c.S6); }
        // 0x8010FFA4: lw $s7, 0x68($t0)
        c.S7 = ram.ReadU32(c.T0 + 0x68u);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(23, c.T0 + 0x68u, c.S7); }
        // 0x8010FFA8: sw $s5, 0x0($s4)
        ram.WriteU32(c.S4 + 0x0u, c.S5);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(21, c.S4 + 0x0u, c.S5); }
        // 0x8010FFAC: sw $s6, 0x4($s4)
        ram.WriteU32(c.S4 + 0x4u, c.S6);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(22, c.S4 + 0x4u, c.S6); }
        // 0x8010FFB0: sw $s7, 0x8($s4)
        ram.WriteU32(c.S4 + 0x8u, c.S7);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(23, c.S4 + 0x8u, c.S7); }
        // 0x8010FFB4: lw $v1, 0x0($v0)
        c.V1 = ram.ReadU32(c.V0 + 0x0u);
        // Slot choice: V1 is the table base read from V0 plus |S1|*4. For example, S1 = -3 or S1 =
        // 3 both give base+12. S1 = -32768 stays in range because S2 is a 32-bit value.
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.V0 + 0x0u, c.V1); }
        // 0x8010FFB8: sll $s2, $s2, 2
        c.S2 = (uint)((int)c.S2 << 2);
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(18, 18, 2, c.S2, c.S2); }
        // 0x8010FFBC: addu $v1, $v1, $s2
        c.V1 = (uint)(c.V1 + c.S2);
        if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 3, 18, c.V1, c.V1, c.S2); }
        // 0x8010FFC0: ori $a0, $zero, 0x2
        c.A0 = 0u | (uint)(0x2);
        // Insertion idiom used for every link below. The word store at the slot overwrites its top
        // byte, so that byte is read first and written back afterwards. The new entry takes the
        // slot's old word, which makes it the new head. Its own byte at +3 is then set: 2 for the
        // 12-byte packets, the low byte of T2 for the other entries.
        if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 0, (ushort)(0x2), c.A0, 0u); }
        // 0x8010FFC4: lw $a1, 0x0($v1)
        c.A1 = ram.ReadU32(c.V1 + 0x0u);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(5, c.V1 + 0x0u, c.A1); }
        // 0x8010FFC8: lb $a2, 0x3($v1)
        c.A2 = unchecked((uint)((sbyte)ram.ReadU8(c.V1 + 0x3u)));
        if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(6); }
        // 0x8010FFCC: sw $a1, 0x0($s4)
        ram.WriteU32(c.S4 + 0x0u, c.A1);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(5, c.S4 + 0x0u, c.A1); }
        // 0x8010FFD0: sb $a0, 0x3($s4)
        ram.WriteU8(c.S4 + 0x3u, unchecked((byte)(c.A0)));
        // Byte stores change part of a word, so the Pgxp shadow for that address is invalidated
        // rather than updated.
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S4 + 0x3u, c.A0); }
        // 0x8010FFD4: sw $s4, 0x0($v1)
        ram.WriteU32(c.V1 + 0x0u, c.S4);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(20, c.V1 + 0x0u, c.S4); }
        // 0x8010FFD8: sb $a2, 0x3($v1)
        ram.WriteU8(c.V1 + 0x3u, unchecked((byte)(c.A2)));
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.V1 + 0x3u, c.A2); }
        // 0x8010FFDC: addiu $s4, $s4, 0xc
        c.S4 = (uint)(c.S4 + 0xcu);
        // The second packet sits directly after the first, so S4 advances by exactly one 12-byte
        // packet.
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(20, 20, unchecked((short)(0xc)), c.S4, c.S4); }
        // 0x8010FFE0: lw $a0, 0x4($t1)
        c.A0 = ram.ReadU32(c.T1 + 0x4u);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, c.T1 + 0x4u, c.A0); }
        // 0x8010FFE4: addiu $t2, $t2, -0x1
        c.T2 = (uint)(c.T2 + 0xffffffffu);
        // T2 is lowered once on each path and raised again before the call. The byte stored at +3
        // of A0, T8, T9 and A3 is therefore the low byte of the entry T2 minus 1. For example, T2
        // = 7 gives 6, and T2 = 0 gives 0xFF.
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(10, 10, unchecked((short)(0xffffffff)), c.T2, c.T2); }
        // 0x8010FFE8: lw $a1, 0x0($v1)
        c.A1 = ram.ReadU32(c.V1 + 0x0u);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(5, c.V1 + 0x0u, c.A1); }
        // 0x8010FFEC: lb $a2, 0x3($v1)
        c.A2 = unchecked((uint)((sbyte)ram.ReadU8(c.V1 + 0x3u)));
        if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(6); }
        // 0x8010FFF0: sw $a1, 0x0($a0)
        ram.WriteU32(c.A0 + 0x0u, c.A1);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(5, c.A0 + 0x0u, c.A1); }
        // 0x8010FFF4: sb $t2, 0x3($a0)
        ram.WriteU8(c.A0 + 0x3u, unchecked((byte)(c.T2)));
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.A0 + 0x3u, c.T2); }
        // 0x8010FFF8: sw $a0, 0x0($v1)
        ram.WriteU32(c.V1 + 0x0u, c.A0);
        // A0, T8, T9 and A3 are all prepended to the same slot, in that order. A3 is linked last,
        // so it ends up at the head, ahead of T9, T8, A0 and the first packet.
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(4, c.V1 + 0x0u, c.A0); }
        // 0x8010FFFC: sb $a2, 0x3($v1)
        ram.WriteU8(c.V1 + 0x3u, unchecked((byte)(c.A2)));
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.V1 + 0x3u, c.A2); }
        // 0x80110000: lw $a1, 0x0($v1)
        c.A1 = ram.ReadU32(c.V1 + 0x0u);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(5, c.V1 + 0x0u, c.A1); }
        // 0x80110004: lb $a2, 0x3($v1)
        c.A2 = unchecked((uint)((sbyte)ram.ReadU8(c.V1 + 0x3u)));
        if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(6); }
        // 0x80110008: sw $a1, 0x0($t8)
        ram.WriteU32(c.T8 + 0x0u, c.A1);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(5, c.T8 + 0x0u, c.A1); }
        // 0x8011000C: sb $t2, 0x3($t8)
        ram.WriteU8(c.T8 + 0x3u, unchecked((byte)(c.T2)));
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.T8 + 0x3u, c.T2); }
        // 0x80110010: sw $t8, 0x0($v1)
        ram.WriteU32(c.V1 + 0x0u, c.T8);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(24, c.V1 + 0x0u, c.T8); }
        // 0x80110014: sb $a2, 0x3($v1)
        ram.WriteU8(c.V1 + 0x3u, unchecked((byte)(c.A2)));
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.V1 + 0x3u, c.A2); }
        // 0x80110018: lw $a1, 0x0($v1)
        c.A1 = ram.ReadU32(c.V1 + 0x0u);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(5, c.V1 + 0x0u, c.A1); }
        // 0x8011001C: lb $a2, 0x3($v1)
        c.A2 = unchecked((uint)((sbyte)ram.ReadU8(c.V1 + 0x3u)));
        if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(6); }
        // 0x80110020: sw $a1, 0x0($t9)
        ram.WriteU32(c.T9 + 0x0u, c.A1);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(5, c.T9 + 0x0u, c.A1); }
        // 0x80110024: sb $t2, 0x3($t9)
        ram.WriteU8(c.T9 + 0x3u, unchecked((byte)(c.T2)));
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.T9 + 0x3u, c.T2); }
        // 0x80110028: sw $t9, 0x0($v1)
        ram.WriteU32(c.V1 + 0x0u, c.T9);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(25, c.V1 + 0x0u, c.T9); }
        // 0x8011002C: sb $a2, 0x3($v1)
        ram.WriteU8(c.V1 + 0x3u, unchecked((byte)(c.A2)));
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.V1 + 0x3u, c.A2); }
        // 0x80110030: lw $a1, 0x0($v1)
        c.A1 = ram.ReadU32(c.V1 + 0x0u);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(5, c.V1 + 0x0u, c.A1); }
        // 0x80110034: lb $a2, 0x3($v1)
        c.A2 = unchecked((uint)((sbyte)ram.ReadU8(c.V1 + 0x3u)));
        if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(6); }
        // 0x80110038: sw $a1, 0x0($a3)
        ram.WriteU32(c.A3 + 0x0u, c.A1);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(5, c.A3 + 0x0u, c.A1); }
        // 0x8011003C: sb $t2, 0x3($a3)
        ram.WriteU8(c.A3 + 0x3u, unchecked((byte)(c.T2)));
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.A3 + 0x3u, c.T2); }
        // 0x80110040: sw $a3, 0x0($v1)
        ram.WriteU32(c.V1 + 0x0u, c.A3);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(7, c.V1 + 0x0u, c.A3); }
        // 0x80110044: sb $a2, 0x3($v1)
        ram.WriteU8(c.V1 + 0x3u, unchecked((byte)(c.A2)));
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.V1 + 0x3u, c.A2); }
        // The second packet takes the words at T0+0x6c..0x74 only when the half is negative.
        // Otherwise it repeats the first packet's source words at 0x60..0x68.
        if ((int)c.S1 < 0) {
        // 0x8011004C: lw $s5, 0x6c($t0)
        {
            var tmp_ea = c.T0 + 0x6cu;
            c.S5 = ram.ReadU32(tmp_ea);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(21, tmp_ea, c.S5); }
        }
        // 0x80110050: lw $s6, 0x70($t0)
        c.S6 = ram.ReadU32(c.T0 + 0x70u);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(22, c.T0 + 0x70u, c.S6); }
        // 0x80110054: lw $s7, 0x74($t0)
        c.S7 = ram.ReadU32(c.T0 + 0x74u);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(23, c.T0 + 0x74u, c.S7); }
        } else {
        // 0x801100DC: lw $s5, 0x60($t0)
        {
            var tmp_ea = c.T0 + 0x60u;
            c.S5 = ram.ReadU32(tmp_ea);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(21, tmp_ea, c.S5); }
        }
        // 0x801100E0: lw $s6, 0x64($t0)
        c.S6 = ram.ReadU32(c.T0 + 0x64u);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(22, c.T0 + 0x64u, c.S6); }
        // 0x801100E4: lw $s7, 0x68($t0)
        c.S7 = ram.ReadU32(c.T0 + 0x68u);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(23, c.T0 + 0x68u, c.S7); }
        }
        // 0x801100EC: sw $s5, 0x0($s4)
        ram.WriteU32(c.S4 + 0x0u, c.S5);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(21, c.S4 + 0x0u, c.S5); }
        // 0x801100F0: sw $s6, 0x4($s4)
        ram.WriteU32(c.S4 + 0x4u, c.S6);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(22, c.S4 + 0x4u, c.S6); }
        // 0x801100F4: sw $s7, 0x8($s4)
        ram.WriteU32(c.S4 + 0x8u, c.S7);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(23, c.S4 + 0x8u, c.S7); }
        // A negative sign byte replaces word 2 and byte 4 of the second packet, after the default
        // copy below. Because of that order, the table entry wins.
        if ((int)c.S3 < 0) {
        // 0x801100FC: lw $s6, 0x44($t0)
        {
            var tmp_ea = c.T0 + 0x44u;
            c.S6 = ram.ReadU32(tmp_ea);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(22, tmp_ea, c.S6); }
        }
        // 0x80110100: addiu $s5, $s0, 0x10
        c.S5 = (uint)(c.S0 + 0x10u);
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(21, 16, unchecked((short)(0x10)), c.S5, c.S0); }
        // 0x80110104: lw $s7, 0x58($t0)
        c.S7 = ram.ReadU32(c.T0 + 0x58u);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(23, c.T0 + 0x58u, c.S7); }
        // 0x80110108: srl $a0, $s6, 28
        c.A0 = (uint)(c.S6 >> 28);
        // Bits 28..30 of the word at T0+0x44 pick one of 8 word entries; bit 31 is dropped by the
        // mask. For example, 0x5... or 0xD... both give 5*4 = 20, so the word is read from
        // S0+0x24+S7.
        if (Pgxp.CpuTracking) { PgxpCpu.Srl(4, 22, 28, c.A0, c.S6); }
        // 0x8011010C: andi $a0, $a0, 0x7
        c.A0 = (uint)(c.A0 & 0x7);
        if (Pgxp.CpuTracking) { PgxpCpu.Andi(4, 4, (ushort)(0x7), c.A0, c.A0); }
        // 0x80110110: sll $a0, $a0, 2
        c.A0 = (uint)((int)c.A0 << 2);
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(4, 4, 2, c.A0, c.A0); }
        // 0x80110114: addu $s5, $s5, $a0
        c.S5 = (uint)(c.S5 + c.A0);
        if (Pgxp.CpuTracking) { PgxpCpu.Add(21, 21, 4, c.S5, c.S5, c.A0); }
        // 0x80110118: addu $s5, $s5, $s7
        c.S5 = (uint)(c.S5 + c.S7);
        if (Pgxp.CpuTracking) { PgxpCpu.Add(21, 21, 23, c.S5, c.S5, c.S7); }
        // 0x8011011C: lw $s6, 0x0($s5)
        c.S6 = ram.ReadU32(c.S5 + 0x0u);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(22, c.S5 + 0x0u, c.S6); }
        // 0x80110120: lw $s7, 0x54($t0)
        c.S7 = ram.ReadU32(c.T0 + 0x54u);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(23, c.T0 + 0x54u, c.S7); }
        // 0x80110124: sw $s6, 0x8($s4)
        ram.WriteU32(c.S4 + 0x8u, c.S6);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(22, c.S4 + 0x8u, c.S6); }
        // 0x80110128: sb $s7, 0x4($s4)
        ram.WriteU8(c.S4 + 0x4u, unchecked((byte)(c.S7)));
        // Only the low byte of the word at T0+0x54 is stored, at +4 of the packet.
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S4 + 0x4u, c.S7); }
        }
        // 0x8011012C: ori $a0, $zero, 0x2
        c.A0 = 0u | (uint)(0x2);
        // The second packet is linked into the same slot with the same size byte 2, so it now
        // precedes A3 at the head.
        if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 0, (ushort)(0x2), c.A0, 0u); }
        // 0x80110130: lw $a1, 0x0($v1)
        c.A1 = ram.ReadU32(c.V1 + 0x0u);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(5, c.V1 + 0x0u, c.A1); }
        // 0x80110134: lb $a2, 0x3($v1)
        c.A2 = unchecked((uint)((sbyte)ram.ReadU8(c.V1 + 0x3u)));
        if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(6); }
        // 0x80110138: sw $a1, 0x0($s4)
        ram.WriteU32(c.S4 + 0x0u, c.A1);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(5, c.S4 + 0x0u, c.A1); }
        // 0x8011013C: sb $a0, 0x3($s4)
        ram.WriteU8(c.S4 + 0x3u, unchecked((byte)(c.A0)));
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S4 + 0x3u, c.A0); }
        // 0x80110140: sw $s4, 0x0($v1)
        ram.WriteU32(c.V1 + 0x0u, c.S4);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(20, c.V1 + 0x0u, c.S4); }
        // 0x80110144: sb $a2, 0x3($v1)
        ram.WriteU8(c.V1 + 0x3u, unchecked((byte)(c.A2)));
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.V1 + 0x3u, c.A2); }
        // 0x80110148: lw $v0, 0x40($t0)
        c.V0 = ram.ReadU32(c.T0 + 0x40u);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.T0 + 0x40u, c.V0); }
        // 0x8011014C: addiu $s4, $s4, 0xc
        c.S4 = (uint)(c.S4 + 0xcu);
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(20, 20, unchecked((short)(0xc)), c.S4, c.S4); }
        // 0x80110150: sw $s4, 0x8($v0)
        ram.WriteU32(c.V0 + 0x8u, c.S4);
        // V0+8 receives the address just past the second packet. The else path stores A3+T2*4
        // there instead, because no packets are written on that path.
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(20, c.V0 + 0x8u, c.S4); }
        } else {
        // 0x80110158: sll $s5, $t2, 2
        c.S5 = (uint)((int)c.T2 << 2);
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(21, 10, 2, c.S5, c.T2); }
        // 0x8011015C: addu $s4, $a3, $s5
        c.S4 = (uint)(c.A3 + c.S5);
        // Both S3 and S1 are non-negative here, so S1*4 needs no sign fix. No packet data is
        // written, yet V0+8 is still updated.
        if (Pgxp.CpuTracking) { PgxpCpu.Add(20, 7, 21, c.S4, c.A3, c.S5); }
        // 0x80110160: lw $v0, 0x40($t0)
        c.V0 = ram.ReadU32(c.T0 + 0x40u);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.T0 + 0x40u, c.V0); }
        // 0x80110164: sw $s4, 0x8($v0)
        ram.WriteU32(c.V0 + 0x8u, c.S4);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(20, c.V0 + 0x8u, c.S4); }
        // 0x80110168: lw $a0, 0x4($t1)
        c.A0 = ram.ReadU32(c.T1 + 0x4u);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, c.T1 + 0x4u, c.A0); }
        // 0x8011016C: addiu $t2, $t2, -0x1
        c.T2 = (uint)(c.T2 + 0xffffffffu);
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(10, 10, unchecked((short)(0xffffffff)), c.T2, c.T2); }
        // 0x80110170: lw $v1, 0x0($v0)
        c.V1 = ram.ReadU32(c.V0 + 0x0u);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.V0 + 0x0u, c.V1); }
        // 0x80110174: sll $s1, $s1, 2
        c.S1 = (uint)((int)c.S1 << 2);
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(17, 17, 2, c.S1, c.S1); }
        // 0x80110178: addu $v1, $v1, $s1
        c.V1 = (uint)(c.V1 + c.S1);
        if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 3, 17, c.V1, c.V1, c.S1); }
        // 0x8011017C: lw $a1, 0x0($v1)
        c.A1 = ram.ReadU32(c.V1 + 0x0u);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(5, c.V1 + 0x0u, c.A1); }
        // 0x80110180: lb $a2, 0x3($v1)
        c.A2 = unchecked((uint)((sbyte)ram.ReadU8(c.V1 + 0x3u)));
        if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(6); }
        // 0x80110184: sw $a1, 0x0($a0)
        ram.WriteU32(c.A0 + 0x0u, c.A1);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(5, c.A0 + 0x0u, c.A1); }
        // 0x80110188: sb $t2, 0x3($a0)
        ram.WriteU8(c.A0 + 0x3u, unchecked((byte)(c.T2)));
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.A0 + 0x3u, c.T2); }
        // 0x8011018C: sw $a0, 0x0($v1)
        ram.WriteU32(c.V1 + 0x0u, c.A0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(4, c.V1 + 0x0u, c.A0); }
        // 0x80110190: sb $a2, 0x3($v1)
        ram.WriteU8(c.V1 + 0x3u, unchecked((byte)(c.A2)));
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.V1 + 0x3u, c.A2); }
        // 0x80110194: lw $a1, 0x0($v1)
        c.A1 = ram.ReadU32(c.V1 + 0x0u);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(5, c.V1 + 0x0u, c.A1); }
        // 0x80110198: lb $a2, 0x3($v1)
        c.A2 = unchecked((uint)((sbyte)ram.ReadU8(c.V1 + 0x3u)));
        if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(6); }
        // 0x8011019C: sw $a1, 0x0($t8)
        ram.WriteU32(c.T8 + 0x0u, c.A1);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(5, c.T8 + 0x0u, c.A1); }
        // 0x801101A0: sb $t2, 0x3($t8)
        ram.WriteU8(c.T8 + 0x3u, unchecked((byte)(c.T2)));
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.T8 + 0x3u, c.T2); }
        // 0x801101A4: sw $t8, 0x0($v1)
        ram.WriteU32(c.V1 + 0x0u, c.T8);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(24, c.V1 + 0x0u, c.T8); }
        // 0x801101A8: sb $a2, 0x3($v1)
        ram.WriteU8(c.V1 + 0x3u, unchecked((byte)(c.A2)));
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.V1 + 0x3u, c.A2); }
        // 0x801101AC: lw $a1, 0x0($v1)
        c.A1 = ram.ReadU32(c.V1 + 0x0u);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(5, c.V1 + 0x0u, c.A1); }
        // 0x801101B0: lb $a2, 0x3($v1)
        c.A2 = unchecked((uint)((sbyte)ram.ReadU8(c.V1 + 0x3u)));
        if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(6); }
        // 0x801101B4: sw $a1, 0x0($t9)
        ram.WriteU32(c.T9 + 0x0u, c.A1);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(5, c.T9 + 0x0u, c.A1); }
        // 0x801101B8: sb $t2, 0x3($t9)
        ram.WriteU8(c.T9 + 0x3u, unchecked((byte)(c.T2)));
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.T9 + 0x3u, c.T2); }
        // 0x801101BC: sw $t9, 0x0($v1)
        ram.WriteU32(c.V1 + 0x0u, c.T9);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(25, c.V1 + 0x0u, c.T9); }
        // 0x801101C0: sb $a2, 0x3($v1)
        ram.WriteU8(c.V1 + 0x3u, unchecked((byte)(c.A2)));
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.V1 + 0x3u, c.A2); }
        // 0x801101C4: lw $a1, 0x0($v1)
        c.A1 = ram.ReadU32(c.V1 + 0x0u);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(5, c.V1 + 0x0u, c.A1); }
        // 0x801101C8: lb $a2, 0x3($v1)
        c.A2 = unchecked((uint)((sbyte)ram.ReadU8(c.V1 + 0x3u)));
        if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(6); }
        // 0x801101CC: sw $a1, 0x0($a3)
        ram.WriteU32(c.A3 + 0x0u, c.A1);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(5, c.A3 + 0x0u, c.A1); }
        // 0x801101D0: sb $t2, 0x3($a3)
        ram.WriteU8(c.A3 + 0x3u, unchecked((byte)(c.T2)));
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.A3 + 0x3u, c.T2); }
        // 0x801101D4: sw $a3, 0x0($v1)
        ram.WriteU32(c.V1 + 0x0u, c.A3);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(7, c.V1 + 0x0u, c.A3); }
        // 0x801101D8: sb $a2, 0x3($v1)
        ram.WriteU8(c.V1 + 0x3u, unchecked((byte)(c.A2)));
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.V1 + 0x3u, c.A2); }
        }
        // 0x80110278: addiu $t2, $t2, 0x1
        c.T2 = (uint)(c.T2 + 0x1u);
        // This restores T2 to its entry value, since each path lowered it exactly once.
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(10, 10, unchecked((short)(0x1)), c.T2, c.T2); }
        // The word at T1+4 is read again here rather than reusing A0, so the finisher sees
        // whatever the links above left there.
        JetMoto.NativeTextures.FinishSubdivision(ram, c.S0, ram.ReadU32(c.T1 + 0x4u), c.T8, c.T9, c.A3);
        return;
    }
  }
}
