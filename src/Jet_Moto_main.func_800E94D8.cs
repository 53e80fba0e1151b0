/*
 * Performs four stores in fixed order, through the pointers held at 0x8016BC74, 0x8016BC78,
 * 0x8016BC7C and 0x8016BC80. The values stored are the constant 0x04000002, the caller's A0, zero,
 * and the constant 0x01000401. The first pointer slot is the same one that func_800E9444,
 * func_800E9488 and func_800E9524 write through.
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
    public static void func_800E94D8(CpuContext c, IMemory m)
    {
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x800E94D8);
        c.V1 = 0x4000000;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
        c.V0 = 0x80170000;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
        {
            uint ea = (uint)(c.V0 - 0x438C);
            c.V0 = mem.ReadU32(ea);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, ea, c.V0); }
        }
        uint t_0 = c.V1;
        // 0x04000000 | 0x2 = 0x04000002, which differs from the value func_800E9488 writes through
        // the same slot only in bit 1.
        c.V1 = c.V1 | 0x2;
        if (Pgxp.CpuTracking) { PgxpCpu.Ori(3, 3, 0x2, c.V1, t_0); }
        mem.WriteU32(c.V0, c.V1);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.V0, c.V1); }
        c.V0 = 0x80170000;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
        {
            uint ea = (uint)(c.V0 - 0x4388);
            c.V0 = mem.ReadU32(ea);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, ea, c.V0); }
        }
        // A0 is stored unchanged, and it is the only caller input this function uses.
        mem.WriteU32(c.V0, c.A0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(4, c.V0, c.A0); }
        c.V0 = 0x80170000;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
        {
            uint ea = (uint)(c.V0 - 0x4384);
            c.V0 = mem.ReadU32(ea);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, ea, c.V0); }
        }
        // V1 is set here, ahead of the zero store, and the OR below completes it as 0x01000401.
        c.V1 = 0x1000000;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
        // Register zero is the source, so PGXP records a store from register 0 with value 0.
        mem.WriteU32(c.V0, 0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.V0, 0); }
        c.V0 = 0x80170000;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
        {
            uint ea = (uint)(c.V0 - 0x4380);
            c.V0 = mem.ReadU32(ea);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, ea, c.V0); }
        }
        uint t_1 = c.V1;
        c.V1 = c.V1 | 0x401;
        if (Pgxp.CpuTracking) { PgxpCpu.Ori(3, 3, 0x401, c.V1, t_1); }
        mem.WriteU32(c.V0, c.V1);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.V0, c.V1); }
    }
}
