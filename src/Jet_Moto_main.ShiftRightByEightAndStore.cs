/*
 * Stores A1 arithmetically shifted right by 8 into the word at A0 and returns that address in V0.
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
        public static void ShiftRightByEightAndStore(CpuContext c, IMemory m) {
            var M = (PSMemory)m;
            ExecutionTrace.Enter(2148800144u); // entry 0x80141690
            c.V0 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);
            // The signed shift keeps the sign and rounds toward negative infinity. For example,
            // 0x1234 becomes 0x12 and -257 becomes -2.
            var o1_ = c.A1; c.A1 = (uint)((int)c.A1 >> 8); if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 8, c.A1, o1_);
            M.WriteU32((c.V0) + 0, c.A1); if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.V0, c.A1);
        }
    }
}
