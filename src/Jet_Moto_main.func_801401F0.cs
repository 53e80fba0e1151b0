/*
 * func_801401F0 returns its first argument unchanged in V0. func_801401F8 stores the low byte of
 * A2 into the byte array at offset 1026 of the structure at A0, indexed by A1; ReadByteSlot1026
 * reads that array.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801401F0(CpuContext ctx, IMemory mem) {
            ExecutionTrace.Enter(0x801401F0u);
            // V0 is a copy of A0, and the tracker moves A0's tracked value along with it.
            ctx.V0 = ctx.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, ctx.V0);
            return; // jr RA
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801401F8(CpuContext ctx, IMemory mem) {
            var ps = (PSMemory)mem;
            ExecutionTrace.Enter(0x801401F8u);
            // With A0 = 0x2000, A1 = 5 and A2 = 0x1234, the byte 0x34 goes to 0x2000 + 5 + 1026.
            uint __RECOMP_tmp_a0_34 = ctx.A0; uint __RECOMP_tmp_a0_35 = ctx.A1; ctx.A0 = __RECOMP_tmp_a0_34 + __RECOMP_tmp_a0_35; if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 5, ctx.A0, __RECOMP_tmp_a0_34, __RECOMP_tmp_a0_35);
            ps.WriteU8(ctx.A0 + 1026u, (byte)ctx.A2); if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(ctx.A0 + 1026u, ctx.A2);
            return; // jr RA
        }
    }
}
