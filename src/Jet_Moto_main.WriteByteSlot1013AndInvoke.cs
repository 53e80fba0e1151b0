/*
 * Stores the low byte of A1 into a byte array at offset 1013 of the structure at A0, indexed by
 * A2, and func_801402A8 reads that slot back. It then calls func_800E0B84 with the byte in A0 and
 * the index, cut to a signed 16-bit value, in A1. RA is kept in a 24-byte stack frame across the
 * call.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void WriteByteSlot1013AndInvoke(CpuContext ctx, IMemory mem) {
            var ps = (PSMemory)mem;
            ExecutionTrace.Enter(0x80140278u);
            uint __RECOMP_tmp_s0_15 = ctx.SP; ctx.SP = ctx.SP - 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, ctx.SP, __RECOMP_tmp_s0_15);
            uint __RECOMP_tmp_s0_16 = ctx.A0; uint __RECOMP_tmp_s0_17 = ctx.A2; ctx.A0 = __RECOMP_tmp_s0_16 + __RECOMP_tmp_s0_17; if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 6, ctx.A0, __RECOMP_tmp_s0_16, __RECOMP_tmp_s0_17);
            // Shifting left 16 here and arithmetic-shifting right 16 below keeps only the index's
            // low 16 bits, sign-extended. For example, 0x0001FFFF becomes 0xFFFF0000 and then
            // 0xFFFFFFFF, which is -1.
            uint __RECOMP_tmp_s0_18 = ctx.A2; ctx.A2 = ctx.A2 << 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(6, 6, 16, ctx.A2, __RECOMP_tmp_s0_18);
            // The call below overwrites RA, so it is saved here and reloaded after the call
            // returns.
            ps.WriteU32(ctx.SP + 16u, ctx.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, ctx.SP + 16u, ctx.RA);
            // A0 already holds base plus index, so the byte lands at base + index + 1013. Only
            // A1's low 8 bits are kept.
            ps.WriteU8(ctx.A0 + 1013u, (byte)ctx.A1); if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(ctx.A0 + 1013u, ctx.A1);
            uint __RECOMP_tmp_s0_19 = ctx.A1; ctx.A0 = ctx.A1 & 255u; if (Pgxp.CpuTracking) PgxpCpu.Andi(4, 5, 255, ctx.A0, __RECOMP_tmp_s0_19);
            uint __RECOMP_tmp_s0_20 = ctx.A2; ctx.A1 = (uint)((int)ctx.A2 >> 16); if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 6, 16, ctx.A1, __RECOMP_tmp_s0_20);
            // The index is added to A0 before A0 is reused for the byte argument, because that
            // order leaves the store above pointing at the right slot.
            ctx.RA = 0x80140298u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA); func_800E0B84(ctx, ps);
            uint __RECOMP_tmp_s0_24 = ctx.SP + 16u; ctx.RA = ps.ReadU32(__RECOMP_tmp_s0_24); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, __RECOMP_tmp_s0_24, ctx.RA);
            uint __RECOMP_tmp_s0_25 = ctx.SP; ctx.SP = ctx.SP + 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, ctx.SP, __RECOMP_tmp_s0_25);
        }

    }
}
