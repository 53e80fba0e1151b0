using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void StoreStridedRegisterBlock(CpuContext c, IMemory m)
    {
        // Throws InvalidCastException unless m is a PSMemory.
        var ps = (PSMemory)m;
        // The trace is keyed by the guest address of the first instruction.
        ExecutionTrace.Enter(0x8011_0154u);
        // [0x0x80110154] lw $s5, 120($t0)
        c.S5 = ps.ReadU32(c.T0 + 120);
        // The first tracker argument is the MIPS register number, here 21 for $s5. Each report
        // comes after the register write, so it sees the new value.
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(21, c.T0 + 120, c.S5); }
        // [0x0x80110158] lw $s6, 124($t0)
        c.S6 = ps.ReadU32(c.T0 + 124);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(22, c.T0 + 124, c.S6); }
        // [0x0x8011015c] lw $s7, 128($t0)
        c.S7 = ps.ReadU32(c.T0 + 128);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(23, c.T0 + 128, c.S7); }
        // [0x0x80110160] lw $v1, 132($t0)
        c.V1 = ps.ReadU32(c.T0 + 132);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.T0 + 132, c.V1); }
        // [0x0x80110164] lw $a0, 136($t0)
        c.A0 = ps.ReadU32(c.T0 + 136);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, c.T0 + 136, c.A0); }
        // [0x0x80110168] addu $a1, $t8, $v0
        c.A1 = (uint)((int)c.T8 + (int)c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Add(5, 24, 2, c.A1, c.T8, c.V0); }
        // [0x0x8011016c] sw $s5, 0($a1)
        ps.WriteU32(c.A1 + 0, c.S5);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(21, c.A1 + 0, c.S5); }
        // [0x0x80110170] addu $a1, $a1, $t3
        c.A1 = (uint)((int)c.A1 + (int)c.T3);
        if (Pgxp.CpuTracking) { PgxpCpu.Add(5, 5, 11, c.A1, c.A1, c.T3); }
        // [0x0x80110174] sw $a0, 0($a1)
        ps.WriteU32(c.A1 + 0, c.A0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(4, c.A1 + 0, c.A0); }
        // [0x0x80110178] addu $a1, $a1, $t3
        c.A1 = (uint)((int)c.A1 + (int)c.T3);
        if (Pgxp.CpuTracking) { PgxpCpu.Add(5, 5, 11, c.A1, c.A1, c.T3); }
        // [0x0x8011017c] sw $s3, 0($a1)
        ps.WriteU32(c.A1 + 0, c.S3);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(19, c.A1 + 0, c.S3); }
        // [0x0x80110180] addu $a1, $a1, $t3
        c.A1 = (uint)((int)c.A1 + (int)c.T3);
        if (Pgxp.CpuTracking) { PgxpCpu.Add(5, 5, 11, c.A1, c.A1, c.T3); }
        // [0x0x80110184] sw $v1, 0($a1)
        ps.WriteU32(c.A1 + 0, c.V1);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.A1 + 0, c.V1); }
        // [0x0x80110188] addu $a1, $t9, $v0
        c.A1 = (uint)((int)c.T9 + (int)c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Add(5, 25, 2, c.A1, c.T9, c.V0); }
        // [0x0x8011018c] sw $s6, 0($a1)
        ps.WriteU32(c.A1 + 0, c.S6);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(22, c.A1 + 0, c.S6); }
        // [0x0x80110190] addu $a1, $a1, $t3
        c.A1 = (uint)((int)c.A1 + (int)c.T3);
        if (Pgxp.CpuTracking) { PgxpCpu.Add(5, 5, 11, c.A1, c.A1, c.T3); }
        // [0x0x80110194] sw $s2, 0($a1)
        ps.WriteU32(c.A1 + 0, c.S2);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(18, c.A1 + 0, c.S2); }
        // [0x0x80110198] addu $a1, $a1, $t3
        c.A1 = (uint)((int)c.A1 + (int)c.T3);
        if (Pgxp.CpuTracking) { PgxpCpu.Add(5, 5, 11, c.A1, c.A1, c.T3); }
        // [0x0x8011019c] sw $a0, 0($a1)
        ps.WriteU32(c.A1 + 0, c.A0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(4, c.A1 + 0, c.A0); }
        // [0x0x801101a0] addu $a1, $a1, $t3
        c.A1 = (uint)((int)c.A1 + (int)c.T3);
        if (Pgxp.CpuTracking) { PgxpCpu.Add(5, 5, 11, c.A1, c.A1, c.T3); }
        // [0x0x801101a4] sw $s7, 0($a1)
        ps.WriteU32(c.A1 + 0, c.S7);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(23, c.A1 + 0, c.S7); }
        // [0x0x801101a8] addu $a1, $a3, $v0
        c.A1 = (uint)((int)c.A3 + (int)c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Add(5, 7, 2, c.A1, c.A3, c.V0); }
        // [0x0x801101ac] sw $a0, 0($a1)
        ps.WriteU32(c.A1 + 0, c.A0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(4, c.A1 + 0, c.A0); }
        // [0x0x801101b0] addu $a1, $a1, $t3
        c.A1 = (uint)((int)c.A1 + (int)c.T3);
        if (Pgxp.CpuTracking) { PgxpCpu.Add(5, 5, 11, c.A1, c.A1, c.T3); }
        // [0x0x801101b4] sw $s7, 0($a1)
        ps.WriteU32(c.A1 + 0, c.S7);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(23, c.A1 + 0, c.S7); }
        // [0x0x801101b8] addu $a1, $a1, $t3
        c.A1 = (uint)((int)c.A1 + (int)c.T3);
        if (Pgxp.CpuTracking) { PgxpCpu.Add(5, 5, 11, c.A1, c.A1, c.T3); }
        // [0x0x801101bc] sw $v1, 0($a1)
        ps.WriteU32(c.A1 + 0, c.V1);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.A1 + 0, c.V1); }
        // [0x0x801101c0] addu $a1, $a1, $t3
        c.A1 = (uint)((int)c.A1 + (int)c.T3);
        if (Pgxp.CpuTracking) { PgxpCpu.Add(5, 5, 11, c.A1, c.A1, c.T3); }
        // [0x0x801101c4] sw $s4, 0($a1)
        ps.WriteU32(c.A1 + 0, c.S4);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(20, c.A1 + 0, c.S4); }
        // [0x0x801101c8] sw $s6, 0($t5)
        ps.WriteU32(c.T5 + 0, c.S6);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(22, c.T5 + 0, c.S6); }
        // [0x0x801101cc] sw $s5, 0($t6)
        ps.WriteU32(c.T6 + 0, c.S5);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(21, c.T6 + 0, c.S5); }
        // [0x0x801101d0] jr $ra
        // [0x0x801101d4] sw $a0, 0($t7)
        ps.WriteU32(c.T7 + 0, c.A0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(4, c.T7 + 0, c.A0); }
        return;
    }
}
