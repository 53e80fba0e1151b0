/*
 * Returns in V0 one byte from the array at offset 1013 of the structure at A0, indexed by A1. This
 * is the slot that WriteByteSlot1013AndInvoke fills.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801402A8(CpuContext ctx, IMemory mem) {
            var ps = (PSMemory)mem;
            ExecutionTrace.Enter(0x801402A8u);
            // A0 is replaced by base plus index, so A0 = 0x3000 and A1 = 2 read address 0x3000 + 2
            // + 1013.
            uint __RECOMP_tmp_a1_4 = ctx.A0; uint __RECOMP_tmp_a1_5 = ctx.A1; ctx.A0 = __RECOMP_tmp_a1_4 + __RECOMP_tmp_a1_5; if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 5, ctx.A0, __RECOMP_tmp_a1_4, __RECOMP_tmp_a1_5);
            ctx.V0 = ps.ReadU8(ctx.A0 + 1013u); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            return; // jr RA
        }

    }
}
