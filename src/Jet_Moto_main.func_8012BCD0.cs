/*
 * Two routines that work on structures reached through A0, taking arguments from CpuContext
 * registers and doing every load and store through the PSMemory view. func_8012BCD0 builds a
 * three-word offset vector from two position triples and passes it to func_8010A6B0. Only if that
 * call leaves 1 in a stack slot does it write the vector back, run TransformVertices and, if the
 * halfword at +206 is zero, fill it from two func_8010413C results. func_8012BE08 checks two
 * counters at GP+1044 and GP+1048 against half of a word at a fixed address; when both checks pass
 * it marks the object and raises the GP+1044 counter. When Pgxp.CpuTracking is on, each register
 * or memory step is repeated to PgxpCpu with the same register numbers and values, so the tracker
 * follows the real data.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8012BCD0(CpuContext c, IMemory m) {
            // The cast requires m to be a PSMemory; any other IMemory implementation throws
            // InvalidCastException here.
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8012BCD0u);
            uint t_b = c.SP;
            // Reserves a 448-byte frame. S2, RA, S1 and S0 are saved at SP+440, 444, 436 and 432
            // and restored from those same slots in the epilogue, so all four can be reused in
            // between.
            c.SP = c.SP - 448u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-448), c.SP, t_b);
            mem.WriteU32(c.SP + 440u, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 440u, c.S2);
            // S2 keeps the caller's A0 (the outer object) for the whole routine, because A0 is
            // reused below for call arguments.
            c.S2 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(18, 4, c.S2);
            mem.WriteU32(c.SP + 444u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 444u, c.RA);
            mem.WriteU32(c.SP + 436u, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 436u, c.S1);
            mem.WriteU32(c.SP + 432u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 432u, c.S0);
            // S1 is the inner object, whose address is the word at outer+60. The next stores set
            // its halfwords at 184, 186 and 188 to 0, 72 and 0.
            uint t_c = c.S2 + 60u;
            c.S1 = mem.ReadU32(t_c);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, t_c, c.S1);
            uint s_d = 0u;
            c.V0 = 72u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)72, c.V0, s_d);
            mem.WriteU16(c.S1 + 184u, (ushort)0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.S1 + 184u, 0u);
            mem.WriteU16(c.S1 + 186u, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S1 + 186u, c.V0);
            mem.WriteU16(c.S1 + 188u, (ushort)0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.S1 + 188u, 0u);
            // Three differences, inner[168/172/176] minus outer[128/132/136], are formed with
            // wrapping uint subtraction and kept at SP+416, 420 and 424 as a vector. The inner
            // words themselves are not changed yet.
            uint t_d = c.S1 + 168u;
            c.V0 = mem.ReadU32(t_d);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t_d, c.V0);
            uint t_e = c.S2 + 128u;
            c.V1 = mem.ReadU32(t_e);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, t_e, c.V1);

            uint t_f = c.V0;
            uint t_g = c.V1;
            c.V0 = t_f - t_g;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, t_f, t_g);
            mem.WriteU32(c.SP + 416u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 416u, c.V0);

            uint t_h = c.S1 + 172u;
            c.V0 = mem.ReadU32(t_h);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t_h, c.V0);
            uint t_i = c.S2 + 132u;
            c.V1 = mem.ReadU32(t_i);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, t_i, c.V1);

            uint t_j = c.SP;
            // Arguments for func_8010A6B0 are built over the next lines: A0 = inner, A1 = SP+24
            // scratch area, A2 = 1, A3 = inner+128. The fifth argument, in the stack slot SP+16,
            // is the address of the vector at SP+416.
            c.A1 = c.SP + 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, (short)24, c.A1, t_j);
            uint s_k = 0u;
            c.A2 = 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)1, c.A2, s_k);
            uint t_l = c.V0;
            uint t_m = c.V1;
            c.V0 = t_l - t_m;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, t_l, t_m);
            mem.WriteU32(c.SP + 420u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 420u, c.V0);

            uint t_n = c.S1 + 176u;
            c.V0 = mem.ReadU32(t_n);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t_n, c.V0);
            uint t_o = c.S2 + 136u;
            c.V1 = mem.ReadU32(t_o);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, t_o, c.V1);
            uint s_p = 0u;
            // S0 = 1 is used twice: it is stored to inner+180, and it is the value the result slot
            // is compared with after the call.
            c.S0 = 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, (ushort)1, c.S0, s_p);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            uint s_q = c.S1;
            c.A3 = c.S1 + 128u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 17, (short)128, c.A3, s_q);
            uint t_r = c.V0;
            uint t_s = c.V1;
            c.V0 = t_r - t_s;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, t_r, t_s);
            mem.WriteU32(c.SP + 424u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 424u, c.V0);
            uint s_u = c.SP;
            c.V0 = c.SP + 416u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 29, (short)416, c.V0, s_u);
            mem.WriteU32(c.S1 + 180u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.S1 + 180u, c.S0);
            // SP+28 is four bytes into the scratch area passed as A1. It is cleared before the
            // call, so it can only read 1 afterwards if func_8010A6B0 stored that there.
            mem.WriteU32(c.SP + 28u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 28u, 0u);
            mem.WriteU32(c.SP + 16u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0);
            c.RA = 2148711768u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8010A6B0(c, m);
            uint t_t = c.SP + 28u;
            c.V0 = mem.ReadU32(t_t);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t_t, c.V0);
            // Anything other than 1 in the result slot, including the untouched 0, skips every
            // write below and goes straight to the epilogue.
            if (c.V0 == c.S0) {

                // Copies the three stack words, as they stand after the call (which had their
                // address), into inner 168, 172 and 176.
                uint t_u = c.SP + 416u;
                c.V0 = mem.ReadU32(t_u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t_u, c.V0);
                mem.WriteU32(c.S1 + 168u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 168u, c.V0);
                uint t_v = c.SP + 420u;
                c.V0 = mem.ReadU32(t_v);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t_v, c.V0);
                mem.WriteU32(c.S1 + 172u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 172u, c.V0);
                uint t_w = c.SP + 424u;
                c.V0 = mem.ReadU32(t_w);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t_w, c.V0);
                mem.WriteU32(c.S1 + 176u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 176u, c.V0);
                // TransformVertices gets A0 = word at outer+20, A1 = zero-extended byte at
                // outer+24, A2 = the just-updated inner+168 vector and A3 = outer+140.
                c.A1 = mem.ReadU8(c.S2 + 24u);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(5);
                uint t_x = c.S2 + 20u;
                c.A0 = mem.ReadU32(t_x);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, t_x, c.A0);
                uint s_y = c.S1;
                c.A2 = c.S1 + 168u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 17, (short)168, c.A2, s_y);
                uint s_z = c.S2;
                c.A3 = c.S2 + 140u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 18, (short)140, c.A3, s_z);
                c.RA = 2148711840u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                TransformVertices(c, m);
                // The halfword at outer+206 is filled only when it is zero; any nonzero value,
                // positive or negative, is kept.
                uint t_ba = c.S2 + 206u;
                c.V0 = mem.ReadU16(t_ba);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, t_ba, c.V0);

                if (c.V0 == 0u) {
                    c.RA = 2148711864u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_8010413C(c, m);
                    uint s_bb = c.V0;
                    // Maps the first func_8010413C result to a magnitude. (v & 3) + 3 is 3..6, and
                    // shifting left by 7 multiplies by 128, giving 384, 512, 640 or 768. For v =
                    // 6: 6 & 3 = 2, 2 + 3 = 5, 5 << 7 = 640.
                    c.V0 = c.V0 & 3u;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)3, c.V0, s_bb);
                    uint s_bc = c.V0;
                    c.V0 = c.V0 + 3u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)3, c.V0, s_bc);
                    uint s_bd = c.V0;
                    c.V0 = c.V0 << 7;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 7, c.V0, s_bd);
                    mem.WriteU16(c.S2 + 206u, (ushort)c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S2 + 206u, c.V0);
                    c.RA = 2148711888u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    // The low bit of a second func_8010413C result picks the sign; when it is set,
                    // the stored magnitude is negated.
                    func_8010413C(c, m);
                    uint s_be = c.V0;
                    c.V0 = c.V0 & 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)1, c.V0, s_be);
                    if (c.V0 != 0u) {

                        uint t_bf = c.S2 + 206u;
                        c.V0 = mem.ReadU16(t_bf);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, t_bf, c.V0);

                        uint s_bg = 0u;
                        uint s_bh = c.V0;
                        // 0 - v wraps in uint, and only the low 16 bits are stored, giving the
                        // two's complement halfword: 640 becomes 0xFD80, which reads as -640
                        // signed. The stored value is therefore ±384, ±512, ±640 or ±768 and is
                        // never zero again.
                        c.V0 = s_bg - s_bh;
                        if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 2, c.V0, s_bg, s_bh);
                        mem.WriteU16(c.S2 + 206u, (ushort)c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S2 + 206u, c.V0);
                    }
                }
            }
            // Both paths end here. RA and S0–S2 are restored from the entry slots, and the 448
            // bytes are released.
            uint t_bi = c.SP + 444u;
            c.RA = mem.ReadU32(t_bi);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, t_bi, c.RA);
            uint t_bj = c.SP + 440u;
            c.S2 = mem.ReadU32(t_bj);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, t_bj, c.S2);
            uint t_bk = c.SP + 436u;
            c.S1 = mem.ReadU32(t_bk);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, t_bk, c.S1);
            uint t_bl = c.SP + 432u;
            c.S0 = mem.ReadU32(t_bl);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, t_bl, c.S0);
            uint t_bm = c.SP;
            c.SP = c.SP + 448u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)448, c.SP, t_bm);
            return;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8012BE08(CpuContext c, IMemory m) {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8012BE08u);
            // The halfword at object+240 is shifted into the top 16 bits, so the signed test below
            // treats it as a signed 16-bit value.
            uint t_bn = c.A0 + 240u;
            c.V0 = mem.ReadU16(t_bn);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, t_bn, c.V0);

            uint s_bo = c.V0;
            c.V0 = c.V0 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, s_bo);
            // Continues only for 1..32767. A zero halfword, or one with the top bit set
            // (0x8000..0xFFFF), gives zero or a negative int after the shift and ends the routine
            // with no writes.
            if ((int)c.V0 > 0) {
                // A1 is the counter at GP+1044 and V1 the word at GP+1048. The word at the fixed
                // address is halved with an arithmetic shift, which rounds toward negative
                // infinity (21 gives 10, -3 gives -2).
                uint t_bp = c.GP + 1044u;
                c.A1 = mem.ReadU32(t_bp);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, t_bp, c.A1);
                uint t_bq = c.GP + 1048u;
                c.V1 = mem.ReadU32(t_bq);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, t_bq, c.V1);
                c.V0 = 2148990976u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                uint t_br = c.V0 + 26288u;
                c.V0 = mem.ReadU32(t_br);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t_br, c.V0);

                uint s_bs = c.A1;
                uint s_bt = c.V1;
                c.V1 = s_bs + s_bt;
                if (Pgxp.CpuTracking) PgxpCpu.Add(3, 5, 3, c.V1, s_bs, s_bt);
                uint s_bu = c.V0;
                c.V0 = (uint)((int)c.V0 >> 1);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 1, c.V0, s_bu);
                uint s_bv = c.V0;
                uint s_bw = c.V1;
                // Goes on only if half the fixed word is at least counter + GP+1048, compared as
                // signed ints.
                c.V0 = (uint)((int)s_bv < (int)s_bw ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, s_bv, s_bw);
                if (c.V0 == 0u) {
                    c.V0 = 2148990976u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                    uint t_bx = c.V0 + 26288u;
                    c.V0 = mem.ReadU32(t_bx);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t_bx, c.V0);

                    uint t_by = c.V0;
                    uint t_bz = c.A1;
                    // The second check needs the fixed word minus the counter to be at least 4.
                    // Below that, the routine returns with V0 set to 1 and nothing written.
                    c.V0 = t_by - t_bz;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 5, c.V0, t_by, t_bz);
                    uint s_ca = c.V0;
                    c.V0 = (uint)((int)s_ca < 4 ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, (short)4, c.V0, s_ca);
                    if (c.V0 != 0u) {

                        uint s_cb = 0u;
                        c.V0 = 1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, s_cb);

                        return;
                    } else {
                        uint s_ce = 0u;
                        c.V0 = 1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, s_ce);
                        // Marks the object with byte 1 at +239 and loads its sub-object from +64
                        // into A0, replacing the object pointer. It then stores 1 into
                        // sub-object+88 and raises the GP+1044 counter by one.
                        mem.WriteU8(c.A0 + 239u, (byte)c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A0 + 239u, c.V0);
                        uint t_cf = c.GP + 1044u;
                        c.V0 = mem.ReadU32(t_cf);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t_cf, c.V0);
                        uint t_cg = c.A0 + 64u;
                        c.A0 = mem.ReadU32(t_cg);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, t_cg, c.A0);
                        uint s_ch = 0u;
                        c.V1 = 1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (ushort)1, c.V1, s_ch);
                        uint s_ci = c.V0;
                        c.V0 = c.V0 + 1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)1, c.V0, s_ci);
                        mem.WriteU32(c.A0 + 88u, c.V1);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.A0 + 88u, c.V1);
                        // The counter is also A1 in the first check, so each success makes that
                        // check harder to pass. With a fixed word of 20 and GP+1048 = 3, half is
                        // 10: counters 5, 6 and 7 pass (sums 8, 9 and 10), and the counter stops
                        // at 8, where the sum of 11 exceeds 10.
                        mem.WriteU32(c.GP + 1044u, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 1044u, c.V0);
                    }
                }
            }
            return;
        }
    }
}
