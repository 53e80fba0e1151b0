/*
 * Returns in V0 the 32-bit word at offset 1048 of the structure addressed by A0. The load is
 * passed to PgxpCpu.Lw with its address and loaded value, so V0 is tracked rather than
 * invalidated.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ReadWordSlot1048(CpuContext ctx, IMemory mem) {
            var ps = (PSMemory)mem;
            ExecutionTrace.Enter(0x80140248u);
            uint __RECOMP_tmp_a0_14 = ctx.A0 + 1048u; ctx.V0 = ps.ReadU32(__RECOMP_tmp_a0_14); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __RECOMP_tmp_a0_14, ctx.V0);
            return; // jr RA
        }

    }
}
