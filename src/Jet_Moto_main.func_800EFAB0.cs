/*
 * Two routines built around the byte table at 0x801D27F8. func_800EFAB0 stores a byte into it.
 * func_800EFADC runs func_800EF94C, conditionally func_800EEDC4, and then func_800EEE60.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using static RecompOne.Runtime.Pgxp.PgxpCpu;
using static RecompOne.Runtime.Pgxp.Pgxp;


namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Writes the low byte of A1 to 0x801D27F8 + (A0 &amp; 0xFF)*2 + the sign-extended low half of
    /// A2, the same address scheme func_800EF9D8 uses; index 2 with selector 0 gives 0x801D27FC. It
    /// needs no frame because it calls nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800EFAB0(CpuContext c, IMemory m)
    {
        var ms = (PSMemory)m;
        ExecutionTrace.Enter(0x800EFAB0);
        uint temp_a0;
        uint temp_v0;
        uint temp_v1;

        temp_a0 = c.A0;
        c.A0 = c.A0 & 0xFF;
        if (CpuTracking) Andi(4, 4, (ushort)255, c.A0, temp_a0);
        c.V0 = 2149384192;
        if (CpuTracking) Lui(2, c.V0);
        temp_v1 = c.V0;
        c.V0 = c.V0 + 0x27F8;
        if (CpuTracking) Addi(2, 2, (short)10232, c.V0, temp_v1);
        temp_a0 = c.A0;
        c.A0 = c.A0 << 1;
        if (CpuTracking) Sll(4, 4, 1, c.A0, temp_a0);
        temp_v0 = c.A0;
        temp_v1 = c.V0;
        c.A0 = temp_v0 + temp_v1;
        if (CpuTracking) Add(4, 4, 2, c.A0, temp_v0, temp_v1);
        temp_a0 = c.A2;
        c.A2 = c.A2 << 16;
        if (CpuTracking) Sll(6, 6, 16, c.A2, temp_a0);
        temp_v0 = c.A2;
        // Sign extension lets a low half of 0xFFFF act as -1, which addresses the byte just before
        // that index's pair.
        c.A2 = (uint)((int)c.A2 >> 16);
        if (CpuTracking) Sra(6, 6, 16, c.A2, temp_v0);
        temp_v1 = c.A0;
        temp_a0 = c.A2;
        c.A0 = temp_v1 + temp_a0;
        if (CpuTracking) Add(4, 4, 6, c.A0, temp_v1, temp_a0);
        ms.WriteU8(c.A0, (byte)c.A1);
        if (CpuTracking) InvalidateMem(c.A0, c.A1);
    }

    /// <summary>
    /// Passes the caller's argument registers unchanged to func_800EF94C. It calls func_800EEDC4
    /// only when the low byte of that result is zero, and always calls func_800EEE60 last, so V0 on
    /// return is whatever func_800EEE60 leaves.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800EFADC(CpuContext c, IMemory m)
    {
        var ms = (PSMemory)m;
        ExecutionTrace.Enter(0x800EFADC);
        uint temp_v0;
        uint temp_v0_2;

        // Reserves 0x18 bytes only to keep RA, which each of the calls overwrites.
        temp_v0_2 = c.SP;
        c.SP = c.SP - 0x18;
        if (CpuTracking) Addi(29, 29, -0x18, c.SP, temp_v0_2);
        ms.WriteU32(c.SP + 0x10, c.RA);
        if (CpuTracking) Sw(31, c.SP + 16, c.RA);
        c.RA = 2148465388;
        if (CpuTracking) Const(31, c.RA);
        func_800EF94C(c, m);
        temp_v0 = c.V0;
        // Only the low byte of the result is tested, so a return of 0x100 counts as zero and
        // triggers func_800EEDC4.
        c.V0 = c.V0 & 0xFF;
        if (CpuTracking) Andi(2, 2, (ushort)255, c.V0, temp_v0);
        if (c.V0 == 0)
        {
            c.RA = 2148465408;
            if (CpuTracking) Const(31, c.RA);
            func_800EEDC4(c, m);
        }
        c.RA = 2148465416;
        if (CpuTracking) Const(31, c.RA);
        func_800EEE60(c, m);
        c.RA = ms.ReadU32(c.SP + 0x10);
        if (CpuTracking) Lw(31, c.SP + 16, c.RA);
        temp_v0_2 = c.SP;
        c.SP = c.SP + 0x18;
        if (CpuTracking) Addi(29, 29, 0x18, c.SP, temp_v0_2);
    }
}
