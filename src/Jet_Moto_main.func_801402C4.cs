/*
 * Word setters and getters for offsets 24, 28 and 32 of the structure addressed by A0. Each setter
 * stores A1 at its offset, and each getter returns the stored word in V0. These offsets match the
 * ones DispatchEntryByType fills in a type-5 entry: A1 at 24, A2 at 28 and A3 at 32. Each store
 * goes through PgxpCpu.Sw and each load through PgxpCpu.Lw, so tracked values follow the words.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801402C4(CpuContext ctx, IMemory mem) {
            var ps = (PSMemory)mem;
            ExecutionTrace.Enter(0x801402C4u);
            // Setter for offset 32; func_801402E8 reads it back.
            ps.WriteU32(ctx.A0 + 32u, ctx.A1); if (Pgxp.CpuTracking) PgxpCpu.Sw(5, ctx.A0 + 32u, ctx.A1);
            return; // jr RA
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801402D0(CpuContext ctx, IMemory mem) {
            var ps = (PSMemory)mem;
            ExecutionTrace.Enter(0x801402D0u);
            // Setter for offset 24; func_801402F4 reads it back.
            ps.WriteU32(ctx.A0 + 24u, ctx.A1); if (Pgxp.CpuTracking) PgxpCpu.Sw(5, ctx.A0 + 24u, ctx.A1);
            return; // jr RA
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801402DC(CpuContext ctx, IMemory mem) {
            var ps = (PSMemory)mem;
            ExecutionTrace.Enter(0x801402DCu);
            // Setter for offset 28; ReadWordSlot28 reads it back.
            ps.WriteU32(ctx.A0 + 28u, ctx.A1); if (Pgxp.CpuTracking) PgxpCpu.Sw(5, ctx.A0 + 28u, ctx.A1);
            return; // jr RA
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801402E8(CpuContext ctx, IMemory mem) {
            var ps = (PSMemory)mem;
            ExecutionTrace.Enter(0x801402E8u);
            // Getter for the word func_801402C4 stores at offset 32, returned unchanged in V0.
            uint __RECOMP_tmp_a0_31 = ctx.A0 + 32u; ctx.V0 = ps.ReadU32(__RECOMP_tmp_a0_31); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __RECOMP_tmp_a0_31, ctx.V0);
            return; // jr RA
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801402F4(CpuContext ctx, IMemory mem) {
            var ps = (PSMemory)mem;
            ExecutionTrace.Enter(0x801402F4u);
            // Getter for offset 24, the word that func_801402D0 stores.
            uint __RECOMP_tmp_a0_32 = ctx.A0 + 24u; ctx.V0 = ps.ReadU32(__RECOMP_tmp_a0_32); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __RECOMP_tmp_a0_32, ctx.V0);
            return; // jr RA
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ReadWordSlot28(CpuContext ctx, IMemory mem) {
            var ps = (PSMemory)mem;
            ExecutionTrace.Enter(0x80140300u);
            // Getter for offset 28, the word that func_801402DC stores.
            uint __RECOMP_tmp_a0_33 = ctx.A0 + 28u; ctx.V0 = ps.ReadU32(__RECOMP_tmp_a0_33); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __RECOMP_tmp_a0_33, ctx.V0);
            return; // jr RA
        }
    }
}
