/*
 * Returns in V0 the 32-bit word at offset 1040 of the structure addressed by A0. Unlike the byte
 * readers, this load is reported to PgxpCpu.Lw with its address and value instead of invalidating
 * V0's entry.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ReadWordSlot1040(CpuContext ctx, IMemory mem) {
            var ps = (PSMemory)mem;
            ExecutionTrace.Enter(0x80140230u);
            uint __RECOMP_tmp_a0_11 = ctx.A0 + 1040u; ctx.V0 = ps.ReadU32(__RECOMP_tmp_a0_11); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __RECOMP_tmp_a0_11, ctx.V0);
            return; // jr RA
        }

    }
}
