/*
 * Multiplies A1 by A2 as signed 32-bit values, stores the low 32 bits of the product in the word
 * at A0 and returns that address in V0. The high half left in HI is not used.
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
        public static void func_8014167C(CpuContext c, IMemory m) {
            var M = (PSMemory)m;
            ExecutionTrace.Enter(2148800124u); // entry 0x8014167c
            { var __mu1 = c.A1; var __mu2 = c.A2; var __mp = (long)(int)__mu1 * (long)(int)__mu2; c.LO = (uint)__mp; c.HI = (uint)(__mp >> 32); }
            if (Pgxp.CpuTracking) PgxpCpu.Mult(5, 6, c.HI, c.LO, c.A1, c.A2, true);
            c.V0 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);
            // Only LO is kept. So 0x10000 * 0x10000 = 2^32 stores 0, and -3 * 4 stores 0xFFFFFFF4.
            c.V1 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
            M.WriteU32((c.V0) + 0, c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.V0, c.V1);
        }
    }
}
