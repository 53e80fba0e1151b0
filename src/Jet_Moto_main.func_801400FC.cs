/*
 * Helpers on structures reached through A0. func_801400FC packs A2, A3 and the negated A1 as three
 * 16-bit values on its stack and passes their address to RotMatrixYXZ, together with the address 4
 * bytes into the object that A0 points to. DispatchEntryByType follows the pointer stored at A0 to
 * an entry whose first byte picks where A1, A2 and A3 go: type 4 fills offsets 4, 8 and 12, type 5
 * fills 24, 28 and 32, and any other type is left unchanged. func_801401B8 zeroes the word at A0
 * through func_801401E4 and returns A0. func_801401AC stores A1 at A0.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801400FC(CpuContext ctx, IMemory mem) {
            var ps = (PSMemory)mem;
            ExecutionTrace.Enter(0x801400FCu);
            uint __RECOMP_tmp_s0_1 = ctx.SP; ctx.SP = ctx.SP - 32u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -32, ctx.SP, __RECOMP_tmp_s0_1);
            // A1 is negated as 0 minus A1 with 32-bit wraparound, so 100 becomes 0xFFFFFF9C and is
            // stored below as the halfword 0xFF9C.
            uint __RECOMP_neg_1 = 0x00000000u; uint __RECOMP_neg_0 = ctx.A1; ctx.A1 = __RECOMP_neg_1 - __RECOMP_neg_0; if (Pgxp.CpuTracking) PgxpCpu.Sub(5, 0, 5, ctx.A1, __RECOMP_neg_1, __RECOMP_neg_0);
            ps.WriteU32(ctx.SP + 24u, ctx.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, ctx.SP + 24u, ctx.RA);
            // The three halfwords at SP+16, SP+18 and SP+20 form a packed array of A2, A3 and -A1.
            // Each value is truncated to its low 16 bits.
            ps.WriteU16(ctx.SP + 16u, (ushort)ctx.A2); if (Pgxp.CpuTracking) PgxpCpu.Sh(6, ctx.SP + 16u, ctx.A2);
            ps.WriteU16(ctx.SP + 18u, (ushort)ctx.A3); if (Pgxp.CpuTracking) PgxpCpu.Sh(7, ctx.SP + 18u, ctx.A3);
            ps.WriteU16(ctx.SP + 20u, (ushort)ctx.A1); if (Pgxp.CpuTracking) PgxpCpu.Sh(5, ctx.SP + 20u, ctx.A1);
            // A0 is read as a pointer before A0 is reused for the stack array's address. The
            // second argument becomes that pointer plus 4.
            uint __RECOMP_tmp_a0_1 = ctx.A0; ctx.A1 = ps.ReadU32(__RECOMP_tmp_a0_1); if (Pgxp.CpuTracking) PgxpCpu.Lw(5, __RECOMP_tmp_a0_1, ctx.A1);
            uint __RECOMP_tmp_a1_1 = ctx.SP; ctx.A0 = ctx.SP + 16u; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 16, ctx.A0, __RECOMP_tmp_a1_1);
            uint __RECOMP_tmp_a2_1 = ctx.A1; ctx.A1 = ctx.A1 + 4u; if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, 4, ctx.A1, __RECOMP_tmp_a2_1);
            // RA was saved at SP+24 before this call and is restored after it, then the 32-byte
            // frame is released.
            ctx.RA = 0x80140124u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA); RotMatrixYXZ(ctx, ps);
            uint __RECOMP_tmp_aa_1 = ctx.SP + 24u; ctx.RA = ps.ReadU32(__RECOMP_tmp_aa_1); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, __RECOMP_tmp_aa_1, ctx.RA);
            uint __RECOMP_tmp_ap_1 = ctx.SP; ctx.SP = ctx.SP + 32u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 32, ctx.SP, __RECOMP_tmp_ap_1);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DispatchEntryByType(CpuContext ctx, IMemory mem) {
            var ps = (PSMemory)mem;
            ExecutionTrace.Enter(0x80140134u);
            // T0 holds the entry pointer stored at A0, and its first byte is the type code.
            // Masking with 255 keeps the comparison within 0..255.
            uint __RECOMP_tmp_a0_2 = ctx.A0; ctx.T0 = ps.ReadU32(__RECOMP_tmp_a0_2); if (Pgxp.CpuTracking) PgxpCpu.Lw(8, __RECOMP_tmp_a0_2, ctx.T0);
            ctx.V0 = ps.ReadU8(ctx.T0); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            uint __RECOMP_tmp_ab_1 = 0x00000000u; ctx.V1 = 4u; if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 4, ctx.V1, __RECOMP_tmp_ab_1);
            uint __RECOMP_tmp_ac_1 = ctx.V0; ctx.V0 = ctx.V0 & 255u; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 255, ctx.V0, __RECOMP_tmp_ac_1);
            // Type 4 writes A1, A2 and A3 to offsets 4, 8 and 12 of the entry. The pointer is
            // re-read from A0 before each later store, not taken from T0.
            if (ctx.V0 == ctx.V1) {
                ps.WriteU32(ctx.T0 + 4u, ctx.A1); if (Pgxp.CpuTracking) PgxpCpu.Sw(5, ctx.T0 + 4u, ctx.A1);
                uint __RECOMP_tmp_ad_1 = ctx.A0; ctx.V0 = ps.ReadU32(__RECOMP_tmp_ad_1); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __RECOMP_tmp_ad_1, ctx.V0);
                ps.WriteU32(ctx.V0 + 8u, ctx.A2); if (Pgxp.CpuTracking) PgxpCpu.Sw(6, ctx.V0 + 8u, ctx.A2);
                uint __RECOMP_tmp_ae_1 = ctx.A0; ctx.V0 = ps.ReadU32(__RECOMP_tmp_ae_1); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __RECOMP_tmp_ae_1, ctx.V0);
                ps.WriteU32(ctx.V0 + 12u, ctx.A3); if (Pgxp.CpuTracking) PgxpCpu.Sw(7, ctx.V0 + 12u, ctx.A3);
            }
            else {
                // The type byte is read again from T0 for the second test. V1 is loaded with 5 to
                // compare against it.
                ctx.V0 = ps.ReadU8(ctx.T0); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                uint __RECOMP_tmp_be_1 = 0x00000000u; ctx.V1 = 5u; if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 5, ctx.V1, __RECOMP_tmp_be_1);
                uint __RECOMP_tmp_bf_1 = ctx.V0; ctx.V0 = ctx.V0 & 255u; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 255, ctx.V0, __RECOMP_tmp_bf_1);
                // Type 5 writes A1, A2 and A3 to offsets 24, 28 and 32. These are the same offsets
                // that func_801402D0, func_801402DC and func_801402C4 write.
                if (ctx.V0 == ctx.V1) {
                    ps.WriteU32(ctx.T0 + 24u, ctx.A1); if (Pgxp.CpuTracking) PgxpCpu.Sw(5, ctx.T0 + 24u, ctx.A1);
                    uint __RECOMP_tmp_bg_1 = ctx.A0; ctx.V0 = ps.ReadU32(__RECOMP_tmp_bg_1); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __RECOMP_tmp_bg_1, ctx.V0);
                    ps.WriteU32(ctx.V0 + 28u, ctx.A2); if (Pgxp.CpuTracking) PgxpCpu.Sw(6, ctx.V0 + 28u, ctx.A2);
                    uint __RECOMP_tmp_bh_1 = ctx.A0; ctx.V0 = ps.ReadU32(__RECOMP_tmp_bh_1); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __RECOMP_tmp_bh_1, ctx.V0);
                    ps.WriteU32(ctx.V0 + 32u, ctx.A3); if (Pgxp.CpuTracking) PgxpCpu.Sw(7, ctx.V0 + 32u, ctx.A3);
                }
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801401AC(CpuContext ctx, IMemory mem) {
            var ps = (PSMemory)mem;
            ExecutionTrace.Enter(0x801401ACu);
            // Plain word store of A1 at the address in A0, with no offset.
            ps.WriteU32(ctx.A0, ctx.A1); if (Pgxp.CpuTracking) PgxpCpu.Sw(5, ctx.A0, ctx.A1);
            return; // jr RA
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801401B8(CpuContext ctx, IMemory mem) {
            var ps = (PSMemory)mem;
            ExecutionTrace.Enter(0x801401B8u);
            uint __RECOMP_tmp_s0_40 = ctx.SP; ctx.SP = ctx.SP - 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, ctx.SP, __RECOMP_tmp_s0_40);
            ps.WriteU32(ctx.SP + 16u, ctx.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, ctx.SP + 16u, ctx.S0);
            ps.WriteU32(ctx.SP + 20u, ctx.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, ctx.SP + 20u, ctx.RA);
            // S0 keeps the original A0 across the call, so it can be returned in V0. The caller's
            // S0 and RA are saved first and restored before the frame is popped.
            ctx.S0 = ctx.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, ctx.S0);
            ctx.RA = 0x801401CCu; if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA); func_801401E4(ctx, ps);
            ctx.V0 = ctx.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, ctx.V0);
            uint __RECOMP_tmp_s0_41 = ctx.SP + 20u; ctx.RA = ps.ReadU32(__RECOMP_tmp_s0_41); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, __RECOMP_tmp_s0_41, ctx.RA);
            uint __RECOMP_tmp_s0_42 = ctx.SP + 16u; ctx.S0 = ps.ReadU32(__RECOMP_tmp_s0_42); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, __RECOMP_tmp_s0_42, ctx.S0);
            uint __RECOMP_tmp_s0_43 = ctx.SP; ctx.SP = ctx.SP + 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, ctx.SP, __RECOMP_tmp_s0_43);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801401E4(CpuContext ctx, IMemory mem) {
            var ps = (PSMemory)mem;
            ExecutionTrace.Enter(0x801401E4u);
            // Writes a zero word at A0; the tracker is told that register 0 was stored.
            ps.WriteU32(ctx.A0, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.A0, 0u);
            return; // jr RA
        }
    }
}
