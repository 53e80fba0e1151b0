using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Scales row i of the 4.12 matrix at A0 in place by the 32-bit word i of the vector at A1, and
    /// leaves A0 in V0. The nine 16-bit elements are packed two per word, so rows straddle words.
    /// Row 0 is word 0 low, word 0 high and word 1 low, all times T3. Row 1 is word 1 high and both
    /// halves of word 2, times T4. Row 2 is both halves of word 3 and word 4 low, times T5. All
    /// three scale words are loaded before the first store, so the factors stay the same even if
    /// the vector overlaps the matrix.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ScaleMatrixL(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        // The cast throws InvalidCastException for any IMemory that is not PSMemory.
        var mem = (RecompOne.Runtime.Memory.PSMemory)m;
        // Each element is sign-extended and multiplied, and only LO is kept. Those 32 bits match a
        // signed product even though the multiply is done unsigned, and products wider than 32
        // bits wrap. The arithmetic shift by 12 floors toward negative infinity: 2048 (0.5) times
        // 8192 (2.0) gives 16777216, which becomes 4096 (1.0), while -1 times 1 gives -1, not 0.
        // Results are cut to 16 bits without saturation, so 40000 is stored as -25536. Word 4 is
        // stored whole, so its upper half takes bits 16 to 31 of the shifted product instead of
        // keeping its old contents.
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800f8ac4u);
        // 0x800F8AC4: lw         $t0, 0x0($a0)
        c.T0 = mem.ReadU32((uint)((c.A0 + (uint)((int)0)))); if (Pgxp.CpuTracking) PgxpCpu.Lw(8, c.A0, c.T0);
        // 0x800F8AC8: lw         $t3, 0x0($a1)
        c.T3 = mem.ReadU32((uint)((c.A1 + (uint)((int)0)))); if (Pgxp.CpuTracking) PgxpCpu.Lw(11, c.A1, c.T3);
        // 0x800F8ACC: andi       $t1, $t0, 65535
        { uint _pd = c.T0; c.T1 = (0xFFFFu & c.T0); if (Pgxp.CpuTracking) PgxpCpu.Andi(9, 8, (ushort)0xFFFF, c.T1, _pd); }
        // 0x800F8AD0: sll        $t1, $t1, 16
        { uint _pd = c.T1; c.T1 = ((uint)c.T1 << 16); if (Pgxp.CpuTracking) PgxpCpu.Sll(9, 9, 16, c.T1, _pd); }
        // 0x800F8AD4: sra        $t1, $t1, 16
        { uint _pd = c.T1; c.T1 = (uint)((int)((int)c.T1) >> 16); if (Pgxp.CpuTracking) PgxpCpu.Sra(9, 9, 16, c.T1, _pd); }
        // 0x800F8AD8: mult       $t1, $t3
        { uint _rs = c.T1; uint _rt = c.T3; ulong _p = (ulong)_rs * (ulong)_rt; c.LO = (uint)_p; c.HI = (uint)(_p >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(9, 11, c.HI, c.LO, _rs, _rt, false); }
        // 0x800F8ADC: sra        $t2, $t0, 16
        { uint _pd = c.T0; c.T2 = (uint)((int)((int)c.T0) >> 16); if (Pgxp.CpuTracking) PgxpCpu.Sra(10, 8, 16, c.T2, _pd); }
        // 0x800F8AE0: lw         $t4, 0x4($a1)
        c.T4 = mem.ReadU32((uint)((c.A1 + (uint)((int)4)))); if (Pgxp.CpuTracking) PgxpCpu.Lw(12, (uint)((c.A1 + (uint)((int)4))), c.T4);
        // 0x800F8AE4: lw         $t5, 0x8($a1)
        c.T5 = mem.ReadU32((uint)((c.A1 + (uint)((int)8)))); if (Pgxp.CpuTracking) PgxpCpu.Lw(13, (uint)((c.A1 + (uint)((int)8))), c.T5);
        // 0x800F8AE8: lw         $t0, 0x4($a0)
        c.T0 = mem.ReadU32((uint)((c.A0 + (uint)((int)4)))); if (Pgxp.CpuTracking) PgxpCpu.Lw(8, (uint)((c.A0 + (uint)((int)4))), c.T0);
        // 0x800F8AEC: move       $v0, $a0
        c.V0 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);
        // 0x800F8AF0: mflo       $t1
        c.T1 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(9, c.T1, c.LO);
        // 0x800F8AF4: sra        $t1, $t1, 12
        { uint _pd = c.T1; c.T1 = (uint)((int)((int)c.T1) >> 12); if (Pgxp.CpuTracking) PgxpCpu.Sra(9, 9, 12, c.T1, _pd); }
        // 0x800F8AF8: andi       $t1, $t1, 65535
        { uint _pd = c.T1; c.T1 = (0xFFFFu & c.T1); if (Pgxp.CpuTracking) PgxpCpu.Andi(9, 9, (ushort)0xFFFF, c.T1, _pd); }
        // 0x800F8AFC: mult       $t2, $t3
        { uint _rs = c.T2; uint _rt = c.T3; ulong _p = (ulong)_rs * (ulong)_rt; c.LO = (uint)_p; c.HI = (uint)(_p >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(10, 11, c.HI, c.LO, _rs, _rt, false); }
        // 0x800F8B00: mflo       $t2
        c.T2 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(10, c.T2, c.LO);
        // 0x800F8B04: sra        $t2, $t2, 12
        { uint _pd = c.T2; c.T2 = (uint)((int)((int)c.T2) >> 12); if (Pgxp.CpuTracking) PgxpCpu.Sra(10, 10, 12, c.T2, _pd); }
        // 0x800F8B08: sll        $t2, $t2, 16
        { uint _pd = c.T2; c.T2 = ((uint)c.T2 << 16); if (Pgxp.CpuTracking) PgxpCpu.Sll(10, 10, 16, c.T2, _pd); }
        // 0x800F8B0C: or         $t1, $t1, $t2
        { uint _pd = c.T1; uint _rs2 = c.T1; uint _rt2 = c.T2; c.T1 = (_rs2 | _rt2); if (Pgxp.CpuTracking) PgxpCpu.Bitwise(9, 9, 10, c.T1, _rs2, _rt2); }
        // 0x800F8B10: sw         $t1, 0x0($a0)
        mem.WriteU32((uint)((c.A0 + (uint)((short)0))), c.T1); if (Pgxp.CpuTracking) PgxpCpu.Sw(9, (uint)(c.A0 + (uint)((short)0)), c.T1);
        // 0x800F8B14: andi       $t1, $t0, 65535
        { uint _pd = c.T0; c.T1 = (0xFFFFu & c.T0); if (Pgxp.CpuTracking) PgxpCpu.Andi(9, 8, (ushort)0xFFFF, c.T1, _pd); }
        // 0x800F8B18: sll        $t1, $t1, 16
        { uint _pd = c.T1; c.T1 = ((uint)c.T1 << 16); if (Pgxp.CpuTracking) PgxpCpu.Sll(9, 9, 16, c.T1, _pd); }
        // 0x800F8B1C: sra        $t1, $t1, 16
        { uint _pd = c.T1; c.T1 = (uint)((int)((int)c.T1) >> 16); if (Pgxp.CpuTracking) PgxpCpu.Sra(9, 9, 16, c.T1, _pd); }
        // 0x800F8B20: mult       $t1, $t3
        { uint _rs = c.T1; uint _rt = c.T3; ulong _p = (ulong)_rs * (ulong)_rt; c.LO = (uint)_p; c.HI = (uint)(_p >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(9, 11, c.HI, c.LO, _rs, _rt, false); }
        // 0x800F8B24: sra        $t2, $t0, 16
        { uint _pd = c.T0; c.T2 = (uint)((int)((int)c.T0) >> 16); if (Pgxp.CpuTracking) PgxpCpu.Sra(10, 8, 16, c.T2, _pd); }
        // 0x800F8B28: lw         $t0, 0x8($a0)
        c.T0 = mem.ReadU32((uint)((c.A0 + (uint)((int)8)))); if (Pgxp.CpuTracking) PgxpCpu.Lw(8, (uint)((c.A0 + (uint)((int)8))), c.T0);
        // 0x800F8B2C: mflo       $t1
        c.T1 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(9, c.T1, c.LO);
        // 0x800F8B30: sra        $t1, $t1, 12
        { uint _pd = c.T1; c.T1 = (uint)((int)((int)c.T1) >> 12); if (Pgxp.CpuTracking) PgxpCpu.Sra(9, 9, 12, c.T1, _pd); }
        // 0x800F8B34: andi       $t1, $t1, 65535
        { uint _pd = c.T1; c.T1 = (0xFFFFu & c.T1); if (Pgxp.CpuTracking) PgxpCpu.Andi(9, 9, (ushort)0xFFFF, c.T1, _pd); }
        // 0x800F8B38: mult       $t2, $t4
        { uint _rs = c.T2; uint _rt = c.T4; ulong _p = (ulong)_rs * (ulong)_rt; c.LO = (uint)_p; c.HI = (uint)(_p >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(10, 12, c.HI, c.LO, _rs, _rt, false); }
        // 0x800F8B3C: mflo       $t2
        c.T2 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(10, c.T2, c.LO);
        // 0x800F8B40: sra        $t2, $t2, 12
        { uint _pd = c.T2; c.T2 = (uint)((int)((int)c.T2) >> 12); if (Pgxp.CpuTracking) PgxpCpu.Sra(10, 10, 12, c.T2, _pd); }
        // 0x800F8B44: sll        $t2, $t2, 16
        { uint _pd = c.T2; c.T2 = ((uint)c.T2 << 16); if (Pgxp.CpuTracking) PgxpCpu.Sll(10, 10, 16, c.T2, _pd); }
        // 0x800F8B48: or         $t1, $t1, $t2
        { uint _pd = c.T1; uint _rs2 = c.T1; uint _rt2 = c.T2; c.T1 = (_rs2 | _rt2); if (Pgxp.CpuTracking) PgxpCpu.Bitwise(9, 9, 10, c.T1, _rs2, _rt2); }
        // 0x800F8B4C: sw         $t1, 0x4($a0)
        mem.WriteU32((uint)((c.A0 + (uint)((int)4))), c.T1); if (Pgxp.CpuTracking) PgxpCpu.Sw(9, (uint)((c.A0 + (uint)((int)4))), c.T1);
        // 0x800F8B50: andi       $t1, $t0, 65535
        { uint _pd = c.T0; c.T1 = (0xFFFFu & c.T0); if (Pgxp.CpuTracking) PgxpCpu.Andi(9, 8, (ushort)0xFFFF, c.T1, _pd); }
        // 0x800F8B54: sll        $t1, $t1, 16
        { uint _pd = c.T1; c.T1 = ((uint)c.T1 << 16); if (Pgxp.CpuTracking) PgxpCpu.Sll(9, 9, 16, c.T1, _pd); }
        // 0x800F8B58: sra        $t1, $t1, 16
        { uint _pd = c.T1; c.T1 = (uint)((int)((int)c.T1) >> 16); if (Pgxp.CpuTracking) PgxpCpu.Sra(9, 9, 16, c.T1, _pd); }
        // 0x800F8B5C: mult       $t1, $t4
        { uint _rs = c.T1; uint _rt = c.T4; ulong _p = (ulong)_rs * (ulong)_rt; c.LO = (uint)_p; c.HI = (uint)(_p >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(9, 12, c.HI, c.LO, _rs, _rt, false); }
        // 0x800F8B60: sra        $t2, $t0, 16
        { uint _pd = c.T0; c.T2 = (uint)((int)((int)c.T0) >> 16); if (Pgxp.CpuTracking) PgxpCpu.Sra(10, 8, 16, c.T2, _pd); }
        // 0x800F8B64: lw         $t0, 0xC($a0)
        c.T0 = mem.ReadU32((uint)((c.A0 + (uint)((int)12)))); if (Pgxp.CpuTracking) PgxpCpu.Lw(8, (uint)((c.A0 + (uint)((int)12))), c.T0);
        // 0x800F8B68: mflo       $t1
        c.T1 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(9, c.T1, c.LO);
        // 0x800F8B6C: sra        $t1, $t1, 12
        { uint _pd = c.T1; c.T1 = (uint)((int)((int)c.T1) >> 12); if (Pgxp.CpuTracking) PgxpCpu.Sra(9, 9, 12, c.T1, _pd); }
        // 0x800F8B70: andi       $t1, $t1, 65535
        { uint _pd = c.T1; c.T1 = (0xFFFFu & c.T1); if (Pgxp.CpuTracking) PgxpCpu.Andi(9, 9, (ushort)0xFFFF, c.T1, _pd); }
        // 0x800F8B74: mult       $t2, $t4
        { uint _rs = c.T2; uint _rt = c.T4; ulong _p = (ulong)_rs * (ulong)_rt; c.LO = (uint)_p; c.HI = (uint)(_p >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(10, 12, c.HI, c.LO, _rs, _rt, false); }
        // 0x800F8B78: mflo       $t2
        c.T2 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(10, c.T2, c.LO);
        // 0x800F8B7C: sra        $t2, $t2, 12
        { uint _pd = c.T2; c.T2 = (uint)((int)((int)c.T2) >> 12); if (Pgxp.CpuTracking) PgxpCpu.Sra(10, 10, 12, c.T2, _pd); }
        // 0x800F8B80: sll        $t2, $t2, 16
        { uint _pd = c.T2; c.T2 = ((uint)c.T2 << 16); if (Pgxp.CpuTracking) PgxpCpu.Sll(10, 10, 16, c.T2, _pd); }
        // 0x800F8B84: or         $t1, $t1, $t2
        { uint _pd = c.T1; uint _rs2 = c.T1; uint _rt2 = c.T2; c.T1 = (_rs2 | _rt2); if (Pgxp.CpuTracking) PgxpCpu.Bitwise(9, 9, 10, c.T1, _rs2, _rt2); }
        // 0x800F8B88: sw         $t1, 0x8($a0)
        mem.WriteU32((uint)((c.A0 + (uint)((int)8))), c.T1); if (Pgxp.CpuTracking) PgxpCpu.Sw(9, (uint)((c.A0 + (uint)((int)8))), c.T1);
        // 0x800F8B8C: andi       $t1, $t0, 65535
        { uint _pd = c.T0; c.T1 = (0xFFFFu & c.T0); if (Pgxp.CpuTracking) PgxpCpu.Andi(9, 8, (ushort)0xFFFF, c.T1, _pd); }
        // 0x800F8B90: sll        $t1, $t1, 16
        { uint _pd = c.T1; c.T1 = ((uint)c.T1 << 16); if (Pgxp.CpuTracking) PgxpCpu.Sll(9, 9, 16, c.T1, _pd); }
        // 0x800F8B94: sra        $t1, $t1, 16
        { uint _pd = c.T1; c.T1 = (uint)((int)((int)c.T1) >> 16); if (Pgxp.CpuTracking) PgxpCpu.Sra(9, 9, 16, c.T1, _pd); }
        // 0x800F8B98: mult       $t1, $t5
        { uint _rs = c.T1; uint _rt = c.T5; ulong _p = (ulong)_rs * (ulong)_rt; c.LO = (uint)_p; c.HI = (uint)(_p >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(9, 13, c.HI, c.LO, _rs, _rt, false); }
        // 0x800F8B9C: sra        $t2, $t0, 16
        { uint _pd = c.T0; c.T2 = (uint)((int)((int)c.T0) >> 16); if (Pgxp.CpuTracking) PgxpCpu.Sra(10, 8, 16, c.T2, _pd); }
        // 0x800F8BA0: lw         $t0, 0x10($a0)
        c.T0 = mem.ReadU32((uint)((c.A0 + (uint)((int)16)))); if (Pgxp.CpuTracking) PgxpCpu.Lw(8, (uint)((c.A0 + (uint)((int)16))), c.T0);
        // 0x800F8BA4: mflo       $t1
        c.T1 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(9, c.T1, c.LO);
        // 0x800F8BA8: sra        $t1, $t1, 12
        { uint _pd = c.T1; c.T1 = (uint)((int)((int)c.T1) >> 12); if (Pgxp.CpuTracking) PgxpCpu.Sra(9, 9, 12, c.T1, _pd); }
        // 0x800F8BAC: andi       $t1, $t1, 65535
        { uint _pd = c.T1; c.T1 = (0xFFFFu & c.T1); if (Pgxp.CpuTracking) PgxpCpu.Andi(9, 9, (ushort)0xFFFF, c.T1, _pd); }
        // 0x800F8BB0: mult       $t2, $t5
        { uint _rs = c.T2; uint _rt = c.T5; ulong _p = (ulong)_rs * (ulong)_rt; c.LO = (uint)_p; c.HI = (uint)(_p >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(10, 13, c.HI, c.LO, _rs, _rt, false); }
        // 0x800F8BB4: mflo       $t2
        c.T2 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(10, c.T2, c.LO);
        // 0x800F8BB8: sra        $t2, $t2, 12
        { uint _pd = c.T2; c.T2 = (uint)((int)((int)c.T2) >> 12); if (Pgxp.CpuTracking) PgxpCpu.Sra(10, 10, 12, c.T2, _pd); }
        // 0x800F8BBC: sll        $t2, $t2, 16
        { uint _pd = c.T2; c.T2 = ((uint)c.T2 << 16); if (Pgxp.CpuTracking) PgxpCpu.Sll(10, 10, 16, c.T2, _pd); }
        // 0x800F8BC0: or         $t1, $t1, $t2
        { uint _pd = c.T1; uint _rs2 = c.T1; uint _rt2 = c.T2; c.T1 = (_rs2 | _rt2); if (Pgxp.CpuTracking) PgxpCpu.Bitwise(9, 9, 10, c.T1, _rs2, _rt2); }
        // 0x800F8BC4: sw         $t1, 0xC($a0)
        mem.WriteU32((uint)((c.A0 + (uint)((int)12))), c.T1); if (Pgxp.CpuTracking) PgxpCpu.Sw(9, (uint)((c.A0 + (uint)((int)12))), c.T1);
        // 0x800F8BC8: andi       $t1, $t0, 65535
        { uint _pd = c.T0; c.T1 = (0xFFFFu & c.T0); if (Pgxp.CpuTracking) PgxpCpu.Andi(9, 8, (ushort)0xFFFF, c.T1, _pd); }
        // 0x800F8BCC: sll        $t1, $t1, 16
        { uint _pd = c.T1; c.T1 = ((uint)c.T1 << 16); if (Pgxp.CpuTracking) PgxpCpu.Sll(9, 9, 16, c.T1, _pd); }
        // 0x800F8BD0: sra        $t1, $t1, 16
        { uint _pd = c.T1; c.T1 = (uint)((int)((int)c.T1) >> 16); if (Pgxp.CpuTracking) PgxpCpu.Sra(9, 9, 16, c.T1, _pd); }
        // 0x800F8BD4: mult       $t1, $t5
        { uint _rs = c.T1; uint _rt = c.T5; ulong _p = (ulong)_rs * (ulong)_rt; c.LO = (uint)_p; c.HI = (uint)(_p >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(9, 13, c.HI, c.LO, _rs, _rt, false); }
        // 0x800F8BD8: mflo       $t1
        c.T1 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(9, c.T1, c.LO);
        // 0x800F8BDC: sra        $t1, $t1, 12
        { uint _pd = c.T1; c.T1 = (uint)((int)((int)c.T1) >> 12); if (Pgxp.CpuTracking) PgxpCpu.Sra(9, 9, 12, c.T1, _pd); }
        // 0x800F8BE0: sw         $t1, 0x10($a0)
        mem.WriteU32((uint)((c.A0 + (uint)((int)16))), c.T1); if (Pgxp.CpuTracking) PgxpCpu.Sw(9, (uint)((c.A0 + (uint)((int)16))), c.T1);
    }

    /// <summary>
    /// Pushes the coprocessor's rotation matrix (control registers 0 to 4, five packed words) and
    /// translation (control registers 5 to 7) as one 32-byte entry. The word at 0x8016E510 is a
    /// byte offset into a stack based at 0x8016E514. The signed test against 640 allows 20 entries.
    /// With offset 0, the entry fills 0x8016E514 to 0x8016E533 and 32 is stored back. With offset
    /// 608, the last entry lands at 0x8016E774 and 640 is stored back, so the next call takes the
    /// error path. The offset is written back only after all eight words are stored. The lui $at
    /// from the branch delay slot runs on both paths, which is why it appears in both branches.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void PushMatrix(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        // Same requirement as ScaleMatrixL: m must be a PSMemory or the cast throws.
        var mem = (RecompOne.Runtime.Memory.PSMemory)m;
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800f8be8u);
        // 0x800F8BE8: lui        $t6, 0x8017
        c.T6 = unchecked((uint)(0x80170000u)); if (Pgxp.CpuTracking) PgxpCpu.Lui(14, c.T6);
        // 0x800F8BEC: lw         $t6, -0x1AF0($t6)
        { uint _addr = (uint)(c.T6 - 6896u); c.T6 = mem.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(14, _addr, c.T6); }
        // 0x800F8BF0: slti       $at, $t6, 0x280
        c.At = (uint)(((int)c.T6 < (int)640) ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Slti(1, 14, (short)640, c.At, c.T6);
        // 0x800F8BF4: bnez       $at, L_800F8C44
        if (c.At != 0)
        {
            // 0x800F8BF8: lui        $at, 0x8017
            c.At = unchecked((uint)(0x80170000u)); if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        }
        else
        {
            // 0x800F8BF8: lui        $at, 0x8017
            c.At = unchecked((uint)(0x80170000u)); if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            // 0x800F8BFC: sw         $ra, -0x1AFC($at)
            mem.WriteU32((uint)(c.At - 6908u), c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, (uint)(c.At - 6908u), c.RA);
            // 0x800F8C00: lui        $a0, 0x8017
            c.A0 = unchecked((uint)(0x80170000u)); if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            // 0x800F8C04: addiu      $a0, $a0, -0x186C
            { uint _pd = c.A0; c.A0 = (uint)((int)c.A0 + (int)-6252); if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)-6252, c.A0, _pd); }
            // 0x800F8C08: jal        0x800E2664
            c.RA = unchecked((uint)(0x800F8C10u)); if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // The jal above set c.RA to 0x800F8C10, so the caller's return address was first saved
            // at 0x8016E504 and is reloaded into c.RA after this call. A0 is the only argument set
            // here and points at 0x8016E794, exactly 640 bytes past the stack base. On this path
            // the offset is left unchanged and no coprocessor register is read.
            func_800E2664(c, m);
            // 0x800F8C0C: lui        $ra, 0x8017
            c.RA = unchecked((uint)(0x80170000u)); if (Pgxp.CpuTracking) PgxpCpu.Lui(31, c.RA);
            // 0x800F8C10: lw         $ra, -0x1AFC($ra)
            { uint _addr = (uint)(c.RA - 6908u); c.RA = mem.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, _addr, c.RA); }
            // 0x800F8C14: jr         $ra
            return;
        }
        // 0x800F8C44: lui        $t7, 0x8017
        c.T7 = unchecked((uint)(0x80170000u)); if (Pgxp.CpuTracking) PgxpCpu.Lui(15, c.T7);
        // 0x800F8C48: addu       $t7, $t7, $t6
        { uint _rs = c.T7; uint _rt = c.T6; c.T7 = (uint)(_rs + _rt); if (Pgxp.CpuTracking) PgxpCpu.Add(15, 15, 14, c.T7, _rs, _rt); }
        // 0x800F8C4C: addiu      $t7, $t7, -0x1AEC
        { uint _pd = c.T7; c.T7 = (uint)((int)c.T7 + (int)-6892); if (Pgxp.CpuTracking) PgxpCpu.Addi(15, 15, (short)-6892, c.T7, _pd); }
        // 0x800F8C50: cfc2       $t0, $0
        c.T0 = Gte.ReadControl(0); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(8);
        // 0x800F8C54: cfc2       $t1, $1
        c.T1 = Gte.ReadControl(1); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(9);
        // 0x800F8C58: sw         $t0, 0($t7)
        mem.WriteU32((uint)((c.T7 + (uint)((int)0))), c.T0); if (Pgxp.CpuTracking) PgxpCpu.Sw(8, (uint)((c.T7 + (uint)((int)0))), c.T0);
        // 0x800F8C5C: sw         $t1, 4($t7)
        mem.WriteU32((uint)((c.T7 + (uint)((int)4))), c.T1); if (Pgxp.CpuTracking) PgxpCpu.Sw(9, (uint)((c.T7 + (uint)((int)4))), c.T1);
        // 0x800F8C60: cfc2       $t0, $2
        c.T0 = Gte.ReadControl(2); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(8);
        // 0x800F8C64: cfc2       $t1, $3
        c.T1 = Gte.ReadControl(3); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(9);
        // 0x800F8C68: sw         $t0, 8($t7)
        mem.WriteU32((uint)((c.T7 + (uint)((int)8))), c.T0); if (Pgxp.CpuTracking) PgxpCpu.Sw(8, (uint)((c.T7 + (uint)((int)8))), c.T0);
        // 0x800F8C6C: sw         $t1, 0xC($t7)
        mem.WriteU32((uint)((c.T7 + (uint)((int)12))), c.T1); if (Pgxp.CpuTracking) PgxpCpu.Sw(9, (uint)((c.T7 + (uint)((int)12))), c.T1);
        // 0x800F8C70: cfc2       $t0, $4
        c.T0 = Gte.ReadControl(4); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(8);
        // 0x800F8C74: sw         $t0, 0x10($t7)
        mem.WriteU32((uint)((c.T7 + (uint)((int)16))), c.T0); if (Pgxp.CpuTracking) PgxpCpu.Sw(8, (uint)((c.T7 + (uint)((int)16))), c.T0);
        // 0x800F8C78: cfc2       $t0, $5
        c.T0 = Gte.ReadControl(5); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(8);
        // 0x800F8C7C: cfc2       $t1, $6
        c.T1 = Gte.ReadControl(6); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(9);
        // 0x800F8C80: cfc2       $t2, $7
        c.T2 = Gte.ReadControl(7); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(10);
        // 0x800F8C84: sw         $t0, 0x14($t7)
        mem.WriteU32((uint)((c.T7 + (uint)((int)20))), c.T0); if (Pgxp.CpuTracking) PgxpCpu.Sw(8, (uint)((c.T7 + (uint)((int)20))), c.T0);
        // 0x800F8C88: sw         $t1, 0x18($t7)
        mem.WriteU32((uint)((c.T7 + (uint)((int)24))), c.T1); if (Pgxp.CpuTracking) PgxpCpu.Sw(9, (uint)((c.T7 + (uint)((int)24))), c.T1);
        // 0x800F8C8C: sw         $t2, 0x1C($t7)
        mem.WriteU32((uint)((c.T7 + (uint)((int)28))), c.T2); if (Pgxp.CpuTracking) PgxpCpu.Sw(10, (uint)((c.T7 + (uint)((int)28))), c.T2);
        // 0x800F8C90: addiu      $t6, $t6, 0x20
        { uint _pd = c.T6; c.T6 = (uint)((int)c.T6 + (int)32); if (Pgxp.CpuTracking) PgxpCpu.Addi(14, 14, (short)32, c.T6, _pd); }
        // 0x800F8C94: lui        $at, 0x8017
        c.At = unchecked((uint)(0x80170000u)); if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        // 0x800F8C98: sw         $t6, -0x1AF0($at)
        mem.WriteU32((uint)(c.At - 6896u), c.T6); if (Pgxp.CpuTracking) PgxpCpu.Sw(14, (uint)(c.At - 6896u), c.T6);
    }

}
