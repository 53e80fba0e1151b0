/*
 * Returns in V0 the byte at offset 1020 of the structure addressed by A0, zero-extended to 32
 * bits. The tracker's entry for register 2 (V0) is invalidated rather than followed.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ReadByteSlot1020(CpuContext ctx, IMemory mem) {
            var ps = (PSMemory)mem;
            ExecutionTrace.Enter(0x80140254u);
            ctx.V0 = ps.ReadU8(ctx.A0 + 1020u); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            return; // jr RA
        }

    }
}
