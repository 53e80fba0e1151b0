/*
 * Divides A1 by A2 as signed 32-bit integers, stores the quotient in the word at A0 and returns
 * that address in V0. A zero divisor calls Bios.Break, and so does 0x80000000 divided by -1. In
 * both cases the store still happens afterwards.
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
        public static void func_801415FC(CpuContext c, IMemory m) {
            var M = (PSMemory)m;
            ExecutionTrace.Enter(2148799996u); // entry 0x801415fc
            { var __rmn = c.A1; var __rdn = c.A2; if (__rdn != 0) { if (__rmn == 0x80000000u && __rdn == 0xFFFFFFFFu) { c.LO = 0x80000000u; c.HI = 0u; } else { c.LO = (uint)((int)__rmn / (int)__rdn); c.HI = (uint)((int)__rmn % (int)__rdn); } } }
            if (Pgxp.CpuTracking) PgxpCpu.Div(5, 6, c.HI, c.LO, c.A1, c.A2, true);
            if (c.A2 == 0u) { Bios.Break(c, m); }
            c.At = 0xFFFFFFFFu; if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
            // At holds -1 here. Only when A2 equals it is A1 compared with 0x80000000, the one
            // dividend whose quotient does not fit in 32 bits.
            if (c.A2 != c.At) {
                c.At = 0x80000000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            } else {
                c.At = 0x80000000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                if (c.A1 == c.At) { Bios.Break(c, m); }
            }
            c.A1 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(5, c.A1, c.LO);
            c.V0 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);
            M.WriteU32((c.V0) + 0, c.A1); if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.V0, c.A1);
        }
    }
}
