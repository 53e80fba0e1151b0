/*
 * Stores A1 plus A2 in the word at A0 and returns that address in V0. A1 is left holding the sum.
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
        public static void func_801415EC(CpuContext c, IMemory m) {
            var M = (PSMemory)m;
            ExecutionTrace.Enter(2148799980u); // entry 0x801415ec
            c.V0 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);
            // The addition wraps modulo 2^32 without trapping. For example, 0x7FFFFFFF + 1 stores
            // 0x80000000, and 0xFFFFFFFF + 2 stores 1.
            var o1_ = c.A1; c.A1 = c.A1 + c.A2; if (Pgxp.CpuTracking) PgxpCpu.Add(5, 5, 6, c.A1, o1_, c.A2);
            M.WriteU32((c.V0) + 0, c.A1); if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.V0, c.A1);
        }
    }
}
