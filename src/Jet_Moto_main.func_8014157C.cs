/*
 * Writes zero to the 32-bit word whose address is in A0. It changes no register, so V0 and A0 keep
 * whatever values they had on entry.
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
        public static void func_8014157C(CpuContext c, IMemory m) {
            var M = (PSMemory)m;
            ExecutionTrace.Enter(2148799868u); // entry 0x8014157c
            M.WriteU32(c.A0, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (c.A0), 0u);
        }
    }
}
