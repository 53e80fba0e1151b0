/*
 * Loads the signed word at A0 and returns it in V0, arithmetically shifted right by 6. This
 * divides it by 64, rounding toward negative infinity.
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
        public static void func_801415D0(CpuContext c, IMemory m) {
            var M = (PSMemory)m;
            ExecutionTrace.Enter(2148799952u); // entry 0x801415d0
            c.V0 = M.ReadU32((c.A0) + 0); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A0, c.V0);
            // For example, 640 gives 10, while both -1 and -64 give -1 because the sign bit is
            // shifted in.
            var o1_ = c.V0; c.V0 = (uint)((int)c.V0 >> 6); if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 6, c.V0, o1_);
        }
    }
}
