/*
 * Returns in V0 the 32-bit word at offset 1052 of the structure addressed by A0, the word that
 * WriteWordSlot1052 stores. PgxpCpu.Lw receives the address and value, as in the other word
 * readers.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ReadWordSlot1052(CpuContext ctx, IMemory mem) {
            var ps = (PSMemory)mem;
            ExecutionTrace.Enter(0x80140224u);
            uint __RECOMP_tmp_a0_10 = ctx.A0 + 1052u; ctx.V0 = ps.ReadU32(__RECOMP_tmp_a0_10); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __RECOMP_tmp_a0_10, ctx.V0);
            return; // jr RA
        }

    }
}
