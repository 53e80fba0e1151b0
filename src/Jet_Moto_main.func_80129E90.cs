/*
 * Stores A0 as a 32-bit word at GP+1072 and returns, leaving every other register untouched.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using u32 = System.UInt32;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;
public static partial class Jet_Moto_main
{
    // 0x80129E90: *(u32*)GP + 1072 = A0
    //      ret
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80129E90(CpuContext c, IMemory m)
    {
        var memory = (PSMemory)m;
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x80129E90u);
        // *(u32*)GP + 1072 = A0
        memory.WriteU32(c.GP + 1072u, c.A0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.GP + 1072u, c.A0);
        return;
    }

}
