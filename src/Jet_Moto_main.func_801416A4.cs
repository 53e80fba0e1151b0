/*
 * Sets T2 to 160 and T1 to 25, then hands control to Dispatcher.Call with target 160. Nothing runs
 * after the call, so the caller's argument registers reach the target unchanged.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801416A4(CpuContext c, IMemory m) {
            ExecutionTrace.Enter(2148800164u); // entry 0x801416a4
            c.T2 = 160u; if (Pgxp.CpuTracking) PgxpCpu.Const(10, c.T2);
            // The value in T1 is the only difference from func_801416B4, which uses 26.
            c.T1 = 25u; if (Pgxp.CpuTracking) PgxpCpu.Const(9, c.T1);
            Dispatcher.Call(c, m, c.T2);
        }
    }
}
