/*
 * Two small accessors for the structure addressed by A0. ReadByteSlot1026 returns one byte of an
 * array at offset 1026, indexed by A1. WriteWordSlot1052 stores A1 as the word at offset 1052,
 * which ReadWordSlot1052 reads back.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ReadByteSlot1026(CpuContext ctx, IMemory mem) {
            var ps = (PSMemory)mem;
            ExecutionTrace.Enter(0x80140208u);
            // A0 is overwritten with base plus index, so A0 = 0x1000 and A1 = 3 read address
            // 0x1000 + 3 + 1026. func_801401F8 writes this same slot.
            uint __RECOMP_tmp_s0_22 = ctx.A0; uint __RECOMP_tmp_s0_23 = ctx.A1; ctx.A0 = __RECOMP_tmp_s0_22 + __RECOMP_tmp_s0_23; if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 5, ctx.A0, __RECOMP_tmp_s0_22, __RECOMP_tmp_s0_23);
            ctx.V0 = ps.ReadU8(ctx.A0 + 1026u); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            return; // jr RA
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void WriteWordSlot1052(CpuContext ctx, IMemory mem) {
            var ps = (PSMemory)mem;
            ExecutionTrace.Enter(0x80140218u);
            // Only A0 is used for the address, so no index applies. PgxpCpu.Sw records A1's
            // tracked value at the stored address.
            ps.WriteU32(ctx.A0 + 1052u, ctx.A1); if (Pgxp.CpuTracking) PgxpCpu.Sw(5, ctx.A0 + 1052u, ctx.A1);
            return; // jr RA
        }
    }
}
