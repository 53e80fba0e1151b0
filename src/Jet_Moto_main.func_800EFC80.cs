#pragma warning disable CS0109

using ContextNs = RecompOne.Runtime.Context;
using MemoryNs = RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
/// <summary>JetMoto_main</summary>
public static partial class Jet_Moto_main {
    /// <summary>func_800EFC80</summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_800EFC80(ContextNs.CpuContext c, MemoryNs.IMemory m) {
        // The cast throws if the memory is not a PSMemory. The routine reads nine signed 16-bit
        // matrix entries at A0, stored row-major with rows 6 bytes apart, and three 32-bit vector
        // components at A1. It writes three 32-bit results at A2. A0, A1 and A2 are never changed,
        // while V0, V1, T0, A3, HI and LO are left overwritten.
        var mem = (MemoryNs.PSMemory)m;
        ExecutionTrace.Enter(0x800EFC80u);
        // 0x800EFC80: lhu      $v0, 0x0($a0)
        { uint t1 = c.A0; c.V0 = mem.ReadU16(t1);
        // Hooks run only when tracking is on and take register numbers in MIPS order (2 = V0, 3 =
        // V1, 7 = A3, 8 = T0). They are given values, not the context, so the stored results are
        // the same with tracking on or off.
        if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, t1, c.V0); } }
        // 0x800EFC84: lw       $v1, 0x0($a1)
        { uint t1 = c.A1; c.V1 = mem.ReadU32(t1);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, t1, c.V1); } }
        // 0x800EFC88: sll      $v0, $v0, 16
        { uint t0 = c.V0; c.V0 = c.V0 << 16;
        // Shifting left 16 and then arithmetic right 16 sign-extends the zero-extended halfword,
        // so 0xFFFF becomes -1 and 0x7FFF stays 32767. Matrix entries are therefore signed 16-bit
        // values.
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 16, c.V0, t0); } }
        // 0x800EFC8C: sra      $v0, $v0, 16
        { uint t0 = c.V0; c.V0 = (uint)((int)c.V0 >> 16);
        if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 16, c.V0, t0); } }
        // 0x800EFC90: mult     $v1, $v0
        { uint rs = c.V1, rt = c.V0; long p = (long)(int)rs * (long)(int)rt; c.LO = (uint)p; c.HI = (uint)(p >> 32);
        // Only LO, the low 32 bits of the 64-bit product, is read later, so HI is discarded. Each
        // product, and so each row sum, wraps modulo 2^32 instead of widening.
        if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 2, c.HI, c.LO, rs, rt, true); } }
        // 0x800EFC94: lhu      $v0, 0x2($a0)
        { uint t1 = c.A0 + 2u; c.V0 = mem.ReadU16(t1);
        if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, t1, c.V0); } }
        // 0x800EFC98: lw       $v1, 0x4($a1)
        { uint t1 = c.A1 + 4u; c.V1 = mem.ReadU32(t1);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, t1, c.V1); } }
        // 0x800EFC9C: mflo     $t0
        { c.T0 = c.LO;
        // LO holds only the latest product, so it must be copied out before the next mult
        // overwrites it. The loads placed in between do not touch LO.
        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(8, c.T0, c.LO); } }
        // 0x800EFCA0: sll      $v0, $v0, 16
        { uint t0 = c.V0; c.V0 = c.V0 << 16;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 16, c.V0, t0); } }
        // 0x800EFCA4: sra      $v0, $v0, 16
        { uint t0 = c.V0; c.V0 = (uint)((int)c.V0 >> 16);
        if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 16, c.V0, t0); } }
        // 0x800EFCA8: mult     $v1, $v0
        { uint rs = c.V1, rt = c.V0; long p = (long)(int)rs * (long)(int)rt; c.LO = (uint)p; c.HI = (uint)(p >> 32);
        if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 2, c.HI, c.LO, rs, rt, true); } }
        // 0x800EFCAC: lhu      $v0, 0x4($a0)
        { uint t1 = c.A0 + 4u; c.V0 = mem.ReadU16(t1);
        if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, t1, c.V0); } }
        // 0x800EFCB0: lw       $v1, 0x8($a1)
        { uint t1 = c.A1 + 8u; c.V1 = mem.ReadU32(t1);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, t1, c.V1); } }
        // 0x800EFCB4: mflo     $a3
        { c.A3 = c.LO;
        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(7, c.A3, c.LO); } }
        // 0x800EFCB8: sll      $v0, $v0, 16
        { uint t0 = c.V0; c.V0 = c.V0 << 16;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 16, c.V0, t0); } }
        // 0x800EFCBC: sra      $v0, $v0, 16
        { uint t0 = c.V0; c.V0 = (uint)((int)c.V0 >> 16);
        if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 16, c.V0, t0); } }
        // 0x800EFCC0: mult     $v1, $v0
        { uint rs = c.V1, rt = c.V0; long p = (long)(int)rs * (long)(int)rt; c.LO = (uint)p; c.HI = (uint)(p >> 32);
        if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 2, c.HI, c.LO, rs, rt, true); } }
        // 0x800EFCC4: addu     $v0, $t0, $a3
        { uint rs = c.T0, rt = c.A3; c.V0 = rs + rt;
        // addu never traps on overflow, so the row sum wraps the same way the products do.
        if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 8, 7, c.V0, rs, rt); } }
        // 0x800EFCC8: mflo     $v1
        { c.V1 = c.LO;
        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(3, c.V1, c.LO); } }
        // 0x800EFCCC: addu     $v0, $v0, $v1
        { uint rs = c.V0, rt = c.V1; c.V0 = rs + rt;
        if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, rs, rt); } }
        // 0x800EFCD0: bgez     $v0, 0x800EFCD8
        if ((int)c.V0 < 0) {
            // 0x800EFCD4: addiu    $v0, $v0, 0xFFF
            { uint t0 = c.V0; c.V0 = c.V0 + 0xFFFu;
            // For a negative sum, adding 4095 before the shift makes the division by 4096 round
            // toward zero instead of down. For example, -1 becomes 4094 and shifts to 0 rather
            // than -1, and -8193 becomes -4098 and shifts to -2 rather than -3.
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, (short)0xFFF, c.V0, t0); } }
        }
        // 0x800EFCD8: sra      $v0, $v0, 12
        { uint t0 = c.V0; c.V0 = (uint)((int)c.V0 >> 12);
        // The shift removes the 12 fraction bits, where 4096 stands for 1.0. A sum of 12288 stores
        // 3, and a positive sum is never adjusted, so it also rounds toward zero.
        if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 12, c.V0, t0); } }
        // 0x800EFCDC: sw       $v0, 0x0($a2)
        { uint t1 = c.A2; mem.WriteU32(t1, c.V0);
        // Row 0 is stored before rows 1 and 2 read the vector again. If A2 overlaps A1, the later
        // rows use the newly written value instead of the input.
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, t1, c.V0); } }
        // 0x800EFCE0: lhu      $v0, 0x6($a0)
        { uint t1 = c.A0 + 6u; c.V0 = mem.ReadU16(t1);
        // Row 1 repeats the pattern with matrix entries at offsets 6, 8 and 10 against the same
        // three vector components, and stores at A2 + 4.
        if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, t1, c.V0); } }
        // 0x800EFCE4: lw       $v1, 0x0($a1)
        { uint t1 = c.A1; c.V1 = mem.ReadU32(t1);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, t1, c.V1); } }
        // 0x800EFCE8: sll      $v0, $v0, 16
        { uint t0 = c.V0; c.V0 = c.V0 << 16;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 16, c.V0, t0); } }
        // 0x800EFCEC: sra      $v0, $v0, 16
        { uint t0 = c.V0; c.V0 = (uint)((int)c.V0 >> 16);
        if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 16, c.V0, t0); } }
        // 0x800EFCF0: mult     $v1, $v0
        { uint rs = c.V1, rt = c.V0; long p = (long)(int)rs * (long)(int)rt; c.LO = (uint)p; c.HI = (uint)(p >> 32);
        if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 2, c.HI, c.LO, rs, rt, true); } }
        // 0x800EFCF4: lhu      $v0, 0x8($a0)
        { uint t1 = c.A0 + 8u; c.V0 = mem.ReadU16(t1);
        if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, t1, c.V0); } }
        // 0x800EFCF8: lw       $v1, 0x4($a1)
        { uint t1 = c.A1 + 4u; c.V1 = mem.ReadU32(t1);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, t1, c.V1); } }
        // 0x800EFCFC: mflo     $t0
        { c.T0 = c.LO;
        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(8, c.T0, c.LO); } }
        // 0x800EFD00: sll      $v0, $v0, 16
        { uint t0 = c.V0; c.V0 = c.V0 << 16;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 16, c.V0, t0); } }
        // 0x800EFD04: sra      $v0, $v0, 16
        { uint t0 = c.V0; c.V0 = (uint)((int)c.V0 >> 16);
        if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 16, c.V0, t0); } }
        // 0x800EFD08: mult     $v1, $v0
        { uint rs = c.V1, rt = c.V0; long p = (long)(int)rs * (long)(int)rt; c.LO = (uint)p; c.HI = (uint)(p >> 32);
        if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 2, c.HI, c.LO, rs, rt, true); } }
        // 0x800EFD0C: lhu      $v0, 0xA($a0)
        { uint t1 = c.A0 + 10u; c.V0 = mem.ReadU16(t1);
        if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, t1, c.V0); } }
        // 0x800EFD10: lw       $v1, 0x8($a1)
        { uint t1 = c.A1 + 8u; c.V1 = mem.ReadU32(t1);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, t1, c.V1); } }
        // 0x800EFD14: mflo     $a3
        { c.A3 = c.LO;
        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(7, c.A3, c.LO); } }
        // 0x800EFD18: sll      $v0, $v0, 16
        { uint t0 = c.V0; c.V0 = c.V0 << 16;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 16, c.V0, t0); } }
        // 0x800EFD1C: sra      $v0, $v0, 16
        { uint t0 = c.V0; c.V0 = (uint)((int)c.V0 >> 16);
        if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 16, c.V0, t0); } }
        // 0x800EFD20: mult     $v1, $v0
        { uint rs = c.V1, rt = c.V0; long p = (long)(int)rs * (long)(int)rt; c.LO = (uint)p; c.HI = (uint)(p >> 32);
        if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 2, c.HI, c.LO, rs, rt, true); } }
        // 0x800EFD24: addu     $v0, $t0, $a3
        { uint rs = c.T0, rt = c.A3; c.V0 = rs + rt;
        if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 8, 7, c.V0, rs, rt); } }
        // 0x800EFD28: mflo     $v1
        { c.V1 = c.LO;
        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(3, c.V1, c.LO); } }
        // 0x800EFD2C: addu     $v0, $v0, $v1
        { uint rs = c.V0, rt = c.V1; c.V0 = rs + rt;
        if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, rs, rt); } }
        // 0x800EFD30: bgez     $v0, 0x800EFD38
        if ((int)c.V0 < 0) {
            // 0x800EFD34: addiu    $v0, $v0, 0xFFF
            { uint t0 = c.V0; c.V0 = c.V0 + 0xFFFu;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, (short)0xFFF, c.V0, t0); } }
        }
        // 0x800EFD38: sra      $v0, $v0, 12
        { uint t0 = c.V0; c.V0 = (uint)((int)c.V0 >> 12);
        if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 12, c.V0, t0); } }
        // 0x800EFD3C: sw       $v0, 0x4($a2)
        { uint t1 = c.A2 + 4u; mem.WriteU32(t1, c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, t1, c.V0); } }
        // 0x800EFD40: lhu      $v0, 0xC($a0)
        { uint t1 = c.A0 + 12u; c.V0 = mem.ReadU16(t1);
        // Row 2 uses matrix entries at offsets 12, 14 and 16 and stores at A2 + 8, so the matrix
        // spans 18 bytes and the output spans 12.
        if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, t1, c.V0); } }
        // 0x800EFD44: lw       $v1, 0x0($a1)
        { uint t1 = c.A1; c.V1 = mem.ReadU32(t1);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, t1, c.V1); } }
        // 0x800EFD48: sll      $v0, $v0, 16
        { uint t0 = c.V0; c.V0 = c.V0 << 16;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 16, c.V0, t0); } }
        // 0x800EFD4C: sra      $v0, $v0, 16
        { uint t0 = c.V0; c.V0 = (uint)((int)c.V0 >> 16);
        if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 16, c.V0, t0); } }
        // 0x800EFD50: mult     $v1, $v0
        { uint rs = c.V1, rt = c.V0; long p = (long)(int)rs * (long)(int)rt; c.LO = (uint)p; c.HI = (uint)(p >> 32);
        if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 2, c.HI, c.LO, rs, rt, true); } }
        // 0x800EFD54: lhu      $v0, 0xE($a0)
        { uint t1 = c.A0 + 14u; c.V0 = mem.ReadU16(t1);
        if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, t1, c.V0); } }
        // 0x800EFD58: lw       $v1, 0x4($a1)
        { uint t1 = c.A1 + 4u; c.V1 = mem.ReadU32(t1);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, t1, c.V1); } }
        // 0x800EFD5C: mflo     $t0
        { c.T0 = c.LO;
        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(8, c.T0, c.LO); } }
        // 0x800EFD60: sll      $v0, $v0, 16
        { uint t0 = c.V0; c.V0 = c.V0 << 16;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 16, c.V0, t0); } }
        // 0x800EFD64: sra      $v0, $v0, 16
        { uint t0 = c.V0; c.V0 = (uint)((int)c.V0 >> 16);
        if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 16, c.V0, t0); } }
        // 0x800EFD68: mult     $v1, $v0
        { uint rs = c.V1, rt = c.V0; long p = (long)(int)rs * (long)(int)rt; c.LO = (uint)p; c.HI = (uint)(p >> 32);
        if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 2, c.HI, c.LO, rs, rt, true); } }
        // 0x800EFD6C: lhu      $v0, 0x10($a0)
        { uint t1 = c.A0 + 16u; c.V0 = mem.ReadU16(t1);
        if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, t1, c.V0); } }
        // 0x800EFD70: lw       $v1, 0x8($a1)
        { uint t1 = c.A1 + 8u; c.V1 = mem.ReadU32(t1);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, t1, c.V1); } }
        // 0x800EFD74: mflo     $a3
        { c.A3 = c.LO;
        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(7, c.A3, c.LO); } }
        // 0x800EFD78: sll      $v0, $v0, 16
        { uint t0 = c.V0; c.V0 = c.V0 << 16;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 16, c.V0, t0); } }
        // 0x800EFD7C: sra      $v0, $v0, 16
        { uint t0 = c.V0; c.V0 = (uint)((int)c.V0 >> 16);
        if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 16, c.V0, t0); } }
        // 0x800EFD80: mult     $v1, $v0
        { uint rs = c.V1, rt = c.V0; long p = (long)(int)rs * (long)(int)rt; c.LO = (uint)p; c.HI = (uint)(p >> 32);
        if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 2, c.HI, c.LO, rs, rt, true); } }
        // 0x800EFD84: addu     $v0, $t0, $a3
        { uint rs = c.T0, rt = c.A3; c.V0 = rs + rt;
        if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 8, 7, c.V0, rs, rt); } }
        // 0x800EFD88: mflo     $v1
        { c.V1 = c.LO;
        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(3, c.V1, c.LO); } }
        // 0x800EFD8C: addu     $v0, $v0, $v1
        { uint rs = c.V0, rt = c.V1; c.V0 = rs + rt;
        if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, rs, rt); } }
        // 0x800EFD90: bgez     $v0, 0x800EFD98
        if ((int)c.V0 < 0) {
            // 0x800EFD94: addiu    $v0, $v0, 0xFFF
            { uint t0 = c.V0; c.V0 = c.V0 + 0xFFFu;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, (short)0xFFF, c.V0, t0); } }
        }
        // 0x800EFD98: sra      $v0, $v0, 12
        { uint t0 = c.V0; c.V0 = (uint)((int)c.V0 >> 12);
        if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 12, c.V0, t0); } }
        // 0x800EFD9C: sw       $v0, 0x8($a2)
        { uint t1 = c.A2 + 8u; mem.WriteU32(t1, c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, t1, c.V0); } }
    }
}
}
