/*
 * Stores A1, A2 and A3 as three consecutive 32-bit words at A0, A0+4 and A0+8, with no stack frame
 * and no calls.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801132C4(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;

        ExecutionTrace.Enter(0x801132C4);
        // The registers are written as given, with no conversion, unlike the shifted stores in
        // func_801132D8.
        mem.WriteU32(c.A0, c.A1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.A0, c.A1);
        mem.WriteU32(c.A0 + 0x4, c.A2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(6, c.A0 + 0x4, c.A2);
        mem.WriteU32(c.A0 + 0x8, c.A3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(7, c.A0 + 0x8, c.A3);
        return;
    }
}
