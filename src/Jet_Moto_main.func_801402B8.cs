/*
 * Stores the low byte of A1 at offset 1012 of the structure addressed by A0, so A1 = 0x1FF stores
 * 0xFF. The tracker treats that memory byte as unknown.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801402B8(CpuContext ctx, IMemory mem) {
            var ps = (PSMemory)mem;
            ExecutionTrace.Enter(0x801402B8u);
            ps.WriteU8(ctx.A0 + 1012u, (byte)ctx.A1); if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(ctx.A0 + 1012u, ctx.A1);
            return; // jr RA
        }

    }
}
