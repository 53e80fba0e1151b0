/*
 * ORs A0 with 0x10000000 and writes the result through the pointer at 0x8016BC74. It then reads
 * the word addressed by the pointer at 0x8016BC70 and returns its low 24 bits in V0. A0 is left
 * holding the combined value.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800E9524(CpuContext c, IMemory m)
    {
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x800E9524);
        c.V0 = 0x10000000;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
        c.V1 = 0x80170000;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
        {
            uint ea = (uint)(c.V1 - 0x438C);
            c.V1 = mem.ReadU32(ea);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, ea, c.V1); }
        }
        uint t_0 = c.A0;
        uint t_1 = c.V0;
        // Example: A0 = 0x7 is written as 0x10000007, and a bit 28 already set in A0 stays set.
        c.A0 = t_0 | t_1;
        if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(4, 4, 2, c.A0, t_0, t_1); }
        mem.WriteU32(c.V1, c.A0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(4, c.V1, c.A0); }
        c.V0 = 0x80170000;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
        {
            uint ea = (uint)(c.V0 - 0x4390);
            c.V0 = mem.ReadU32(ea);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, ea, c.V0); }
        }
        c.V1 = 0xFF0000;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
        uint t_2 = c.V0;
        {
            // This reads through the same pointer slot, 0x8016BC70, that func_800E9488 writes
            // through.
            uint ea = t_2;
            c.V0 = mem.ReadU32(ea);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, ea, c.V0); }
        }
        uint t_3 = c.V1;
        c.V1 = c.V1 | 0xFFFF;
        if (Pgxp.CpuTracking) { PgxpCpu.Ori(3, 3, 0xFFFF, c.V1, t_3); }
        uint t_4 = c.V0;
        uint t_5 = c.V1;
        // The mask is 0x00FF0000 | 0xFFFF = 0x00FFFFFF, which clears the top byte, so 0xAB123456
        // comes back as 0x00123456.
        c.V0 = t_4 & t_5;
        if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(2, 2, 3, c.V0, t_4, t_5); }
    }
}
