/*
 * Clears the 32-bit word at the address in A0 by calling func_8014157C, then returns that same
 * address in V0. The address is kept in callee-saved S0 across the call, so the caller's S0 and RA
 * go into a 24-byte stack frame first and are restored before the frame is released.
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
        public static void ClearWordAndReturn(CpuContext c, IMemory m) {
            var M = (PSMemory)m;
            ExecutionTrace.Enter(2148799824u); // entry 0x80141550
            var oldSp = c.SP;
            c.SP -= 24;
            // When Pgxp.CpuTracking is on, each step is mirrored to PgxpCpu with registers given
            // by number: 29 is SP, 16 is S0, 31 is RA and 4 is A0.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-24)), c.SP, oldSp);
            M.WriteU32(c.SP + 16, c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, (c.SP + 16), c.S0);
            M.WriteU32(c.SP + 20, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, (c.SP + 20), c.RA);
            c.S0 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            // RA is overwritten with the return point here, which is why the caller's RA had to be
            // saved at SP+20 first.
            c.RA = 2148799844u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA); func_8014157C(c, m); // jal 0x8014157c
            c.V0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
            var t1_ = c.SP + 20; c.RA = M.ReadU32(t1_); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, (c.SP + 20), c.RA);
            var t2_ = c.SP + 16; c.S0 = M.ReadU32(t2_); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, (c.SP + 16), c.S0);
            var old13 = c.SP; c.SP += 24; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, old13);
        }
    }
}
