/*
 * Records the A0 argument in one fixed memory word and returns 0 in V0. Apart from At, no other
 * register or memory is changed.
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
        public static void OpenTIM(CpuContext c, IMemory m) {
            var M = (PSMemory)m;
            ExecutionTrace.Enter(2148800196u); // entry 0x801416c4
            // At holds the upper part of the address, and adding 14628 gives the word that
            // receives A0.
            c.At = 2149449728u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            M.WriteU32((c.At) + 14628, c.A0); if (Pgxp.CpuTracking) PgxpCpu.Sw(4, (c.At + 14628), c.A0);
            c.V0 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
        }
    }
}
