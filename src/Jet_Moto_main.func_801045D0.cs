/*
 * Runs one fixed, branch-free sequence of calls for a MIPS routine, emulated on a CpuContext and
 * guest memory. The only real input is the guest pointer in A0, and its address plus 4 goes to
 * every indexed call. The first phase calls func_8011322C on a stack buffer at SP+24 and hands
 * that buffer to func_8010A2A4 for indices 0 to 4, with a word read from the structure. The second
 * phase calls func_801133A0 on a buffer at SP+40 and then func_8010A5E0 and func_8010A664 with the
 * same index, for indices 0 to 9 (func_8010A664 stops at 8). Callee-saved registers are stored in
 * a 104-byte frame on entry and restored before SP is released, and every step is mirrored to
 * PgxpCpu while Pgxp.CpuTracking is on.
 */
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Context;
using System.Runtime.CompilerServices;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Incoming A1 to A3 are overwritten before they are read, so only c.A0 matters: a
        /// structure address whose words at offsets 5000 and 5004 are read. The body has no
        /// branches, so every call runs on every invocation, in the order written. NoInlining stops
        /// the JIT from inlining this long body into its caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801045D0(CpuContext c, IMemory m)
        {
            // The cast throws InvalidCastException if m is any other IMemory implementation. Loads
            // and stores in this body go through mem, while the callees receive the original m.
            var mem = (PSMemory)m;
            // Entry is recorded under this routine's own guest address, the same value as the
            // suffix of the method name.
            ExecutionTrace.Enter(0x801045D0u);
            // sp1 keeps SP from before the subtraction, because PgxpCpu.Addi takes both the new
            // value and the source register's old value. The frame holds the fifth-argument word
            // at SP+16, buffers at SP+24 and SP+40, words at SP+56 and SP+60, and ten saved
            // registers from SP+64 up to SP+100.
            uint sp1 = c.SP;
            c.SP = c.SP - 104u;
            // Each guarded block repeats the step just done to the PGXP tracker using MIPS
            // register numbers: 29 SP, 16 to 23 S0 to S7, 30 FP, 31 RA, 4 to 7 A0 to A3, 2 V0 and
            // 0 the zero register. When tracking is off the emulated state is the same and only
            // the tracker's record is skipped.
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(29, 29, -104, c.SP, sp1);
            }
            // S0 is stored before the next step overwrites it. In this prologue each register save
            // comes before that register's first write, which lets the epilogue give the caller
            // back its own values.
            mem.WriteU32(c.SP + 64u, c.S0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(16, c.SP + 64u, c.S0);
            }
            // S0 holds the structure pointer until S1 is derived from it and the reads at offsets
            // 5000 and 5004 are done. After that, S0 is reused for the SP+40 buffer.
            c.S0 = c.A0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(16, 4, c.S0);
            }
            // sp2 is the SP value handed to the tracker as the source of the addition.
            uint sp2 = c.SP;
            // A0 points at the stack buffer at SP+24, which is the first argument of the coming
            // func_8011322C call.
            c.A0 = c.SP + 24u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(4, 29, 24, c.A0, sp2);
            }
            // S2 is saved and then set to zero, and it stays zero for the rest of the body. It is
            // the source copied for most argument slots that need zero, such as A1, A2 and A3 just
            // below.
            mem.WriteU32(c.SP + 72u, c.S2);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(18, c.SP + 72u, c.S2);
            }
            c.S2 = 0u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(18, 0, c.S2);
            }
            // With A0 = SP+24 and A1 = A2 = A3 = 0, the first func_8011322C call gets one pointer
            // and three zeros.
            c.A1 = c.S2;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(5, 18, c.A1);
            }
            c.A2 = c.S2;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(6, 18, c.A2);
            }
            c.A3 = c.S2;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(7, 18, c.A3);
            }
            // The other callee-saved registers and RA are stored before the first call, since RA
            // is overwritten next and S1, S3 to S7 and FP are all written later in the body.
            mem.WriteU32(c.SP + 100u, c.RA);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(31, c.SP + 100u, c.RA);
            }
            mem.WriteU32(c.SP + 96u, c.FP);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(30, c.SP + 96u, c.FP);
            }
            mem.WriteU32(c.SP + 92u, c.S7);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(23, c.SP + 92u, c.S7);
            }
            mem.WriteU32(c.SP + 88u, c.S6);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(22, c.SP + 88u, c.S6);
            }
            mem.WriteU32(c.SP + 84u, c.S5);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(21, c.SP + 84u, c.S5);
            }
            mem.WriteU32(c.SP + 80u, c.S4);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(20, c.SP + 80u, c.S4);
            }
            mem.WriteU32(c.SP + 76u, c.S3);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(19, c.SP + 76u, c.S3);
            }
            mem.WriteU32(c.SP + 68u, c.S1);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(17, c.SP + 68u, c.S1);
            }
            // Before each call, RA is set to the guest address just past the call site, as a MIPS
            // jump-and-link would set it. The tracker records it as a constant.
            c.RA = 0x80104618u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            // This is the first of five func_8011322C calls on the SP+24 buffer. They differ only
            // in which of A1 or A2 gets a nonzero constant: none here, then A2 = 0x40400000, A1 =
            // 0x3FC00000, A2 = 0xC0400000 and A1 = 0xBFC00000, with A3 zero each time.
            func_8011322C(c, m);
            // srcS0 is the old S0, passed to the tracker together with the sum.
            uint srcS0 = c.S0;
            // S1 = structure pointer + 4, and as a callee-saved register it stays fixed for the
            // rest of the body. It is the first argument of every func_8010A2A4, func_8010A5E0 and
            // func_8010A664 call. For example, a pointer of 0x80100000 gives S1 = 0x80100004.
            c.S1 = c.S0 + 4u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(17, 16, 4, c.S1, srcS0);
            }
            c.A0 = c.S1;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(4, 17, c.A0);
            }
            // Only this first func_8010A2A4 call reads the word at offset 5004, and the four that
            // follow read offset 5000. The word is loaded again before each call rather than kept
            // in a register, so a change a callee makes to it would be seen by the next call.
            uint addr1 = c.S0 + 5004u;
            c.V0 = mem.ReadU32(addr1);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, addr1, c.V0);
            }
            // A1 is the index, 0 here and 1 to 4 in the calls that follow. A2 is 1 in all five
            // func_8010A2A4 calls.
            c.A1 = 0u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(5, 0, c.A1);
            }
            // zero1 is the zero register's value, which ori combines with the immediate; each
            // later zeroN local plays the same part.
            uint zero1 = 0u;
            c.A2 = 1u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(6, 0, 1, c.A2, zero1);
            }
            uint sp3 = c.SP;
            // A3 passes the SP+24 buffer that was just given to func_8011322C, so whatever that
            // call left there reaches func_8010A2A4.
            c.A3 = c.SP + 24u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(7, 29, 24, c.A3, sp3);
            }
            // The loaded word goes to SP+16, the o32 slot for a fifth argument. That slot is in
            // this frame and is written again before each call that needs it.
            mem.WriteU32(c.SP + 16u, c.V0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(2, c.SP + 16u, c.V0);
            }
            c.RA = 0x80104638u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            // Order matters here: each func_8011322C call must come before the func_8010A2A4 call
            // that reads the same SP+24 buffer, and the next func_8011322C call reuses that
            // buffer. This call is func_8010A2A4(S1, 0, 1, SP+24, word at +5004).
            func_8010A2A4(c, m);
            // In the second pair, A2 gets the only nonzero constant. Lui puts the immediate in the
            // top 16 bits, so the low half of each such constant is zero.
            c.A2 = 0x40400000u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(6, c.A2);
            }
            uint sp4 = c.SP;
            // A0 must be set again after each call, because MIPS argument registers are not kept
            // across calls.
            c.A0 = c.SP + 24u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(4, 29, 24, c.A0, sp4);
            }
            // A1 and A3 are copied from S2, which is still zero.
            c.A1 = c.S2;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(5, 18, c.A1);
            }
            c.A3 = c.S2;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(7, 18, c.A3);
            }
            c.RA = 0x8010464Cu;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_8011322C(c, m);
            // A0 is reloaded from S1 rather than recomputed, since S1 survives calls.
            c.A0 = c.S1;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(4, 17, c.A0);
            }
            // From this call on, the fifth argument is the word at offset 5000.
            uint addr2 = c.S0 + 5000u;
            c.V0 = mem.ReadU32(addr2);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, addr2, c.V0);
            }
            uint zero2 = 0u;
            // Index 1, with A2 still 1.
            c.A1 = 1u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(5, 0, 1, c.A1, zero2);
            }
            uint zero3 = 0u;
            c.A2 = 1u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(6, 0, 1, c.A2, zero3);
            }
            uint sp5 = c.SP;
            c.A3 = c.SP + 24u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(7, 29, 24, c.A3, sp5);
            }
            mem.WriteU32(c.SP + 16u, c.V0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(2, c.SP + 16u, c.V0);
            }
            c.RA = 0x80104668u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            // func_8010A2A4(S1, 1, 1, SP+24, word at +5000).
            func_8010A2A4(c, m);
            // The third pair puts its constant in A1 instead and leaves A2 and A3 zero.
            c.A1 = 0x3FC00000u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(5, c.A1);
            }
            uint sp6 = c.SP;
            c.A0 = c.SP + 24u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(4, 29, 24, c.A0, sp6);
            }
            c.A2 = c.S2;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(6, 18, c.A2);
            }
            c.A3 = c.S2;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(7, 18, c.A3);
            }
            c.RA = 0x8010467Cu;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_8011322C(c, m);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(4, 17, c.A0);
            }
            // Offset 5000 is read again rather than reused from the last call, since V0 is not
            // kept across calls.
            uint addr3 = c.S0 + 5000u;
            c.V0 = mem.ReadU32(addr3);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, addr3, c.V0);
            }
            uint zero4 = 0u;
            // Index 2.
            c.A1 = 2u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(5, 0, 2, c.A1, zero4);
            }
            uint zero5 = 0u;
            c.A2 = 1u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(6, 0, 1, c.A2, zero5);
            }
            uint sp7 = c.SP;
            c.A3 = c.SP + 24u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(7, 29, 24, c.A3, sp7);
            }
            mem.WriteU32(c.SP + 16u, c.V0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(2, c.SP + 16u, c.V0);
            }
            c.RA = 0x80104698u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            // func_8010A2A4(S1, 2, 1, SP+24, word at +5000).
            func_8010A2A4(c, m);
            // 0xC0400000 differs from the second pair's 0x40400000 only in the top bit. The fifth
            // pair likewise flips the top bit of the third pair's 0x3FC00000.
            c.A2 = 0xC0400000u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(6, c.A2);
            }
            uint sp8 = c.SP;
            c.A0 = c.SP + 24u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(4, 29, 24, c.A0, sp8);
            }
            c.A1 = c.S2;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(5, 18, c.A1);
            }
            c.A3 = c.S2;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(7, 18, c.A3);
            }
            c.RA = 0x801046ACu;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_8011322C(c, m);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(4, 17, c.A0);
            }
            uint addr4 = c.S0 + 5000u;
            c.V0 = mem.ReadU32(addr4);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, addr4, c.V0);
            }
            uint zero6 = 0u;
            // Index 3.
            c.A1 = 3u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(5, 0, 3, c.A1, zero6);
            }
            uint zero7 = 0u;
            c.A2 = 1u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(6, 0, 1, c.A2, zero7);
            }
            uint sp9 = c.SP;
            c.A3 = c.SP + 24u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(7, 29, 24, c.A3, sp9);
            }
            mem.WriteU32(c.SP + 16u, c.V0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(2, c.SP + 16u, c.V0);
            }
            c.RA = 0x801046C8u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_8010A2A4(c, m);
            // The fifth pair again puts its constant in A1, with A2 and A3 zero.
            c.A1 = 0xBFC00000u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(5, c.A1);
            }
            uint sp10 = c.SP;
            c.A0 = c.SP + 24u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(4, 29, 24, c.A0, sp10);
            }
            c.A2 = c.S2;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(6, 18, c.A2);
            }
            c.A3 = c.S2;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(7, 18, c.A3);
            }
            c.RA = 0x801046DCu;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_8011322C(c, m);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(4, 17, c.A0);
            }
            uint addr5 = c.S0 + 5000u;
            c.V0 = mem.ReadU32(addr5);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, addr5, c.V0);
            }
            uint zero8 = 0u;
            // Index 4 is the last func_8010A2A4 call. After it the structure pointer is needed
            // only through S1.
            c.A1 = 4u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(5, 0, 4, c.A1, zero8);
            }
            uint zero9 = 0u;
            c.A2 = 1u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(6, 0, 1, c.A2, zero9);
            }
            uint sp11 = c.SP;
            c.A3 = c.SP + 24u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(7, 29, 24, c.A3, sp11);
            }
            mem.WriteU32(c.SP + 16u, c.V0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(2, c.SP + 16u, c.V0);
            }
            c.RA = 0x801046F8u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_8010A2A4(c, m);
            // FloatToIntConvert gets 0x46800000 in A0. S3 is set to 16384 next to it, and as a
            // callee-saved register it is relied on to keep that value through the call, since it
            // is stored to SP+56 and SP+60 many times below.
            c.A0 = 0x46800000u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(4, c.A0);
            }
            uint zero10 = 0u;
            c.S3 = 16384u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(19, 0, 16384, c.S3, zero10);
            }
            c.RA = 0x80104704u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            FloatToIntConvert(c, m);
            uint sp12 = c.SP;
            // S0 now holds SP+40. It is passed as A0 to each func_801133A0 call and as A2 to the
            // func_8010A5E0 call that follows, so that buffer links each pair.
            c.S0 = c.SP + 40u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(16, 29, 40, c.S0, sp12);
            }
            // S6 is loaded once and kept in a callee-saved register because several func_801133A0
            // calls use it, as are FP and S7 further down. The A2 constant here is loaded again
            // each time it is used.
            c.S6 = 0xC0600000u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(22, c.S6);
            }
            c.A2 = 0x40600000u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(6, c.A2);
            }
            c.A0 = c.S0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(4, 16, c.A0);
            }
            c.A1 = c.S2;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(5, 18, c.A1);
            }
            // SP+56 gets 16384 before this first func_801133A0 call. It is stored again only
            // before the calls for indices 4, 7, 8 and 9. Before the others it keeps whatever it
            // held when the previous call returned.
            mem.WriteU32(c.SP + 56u, c.S3);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(19, c.SP + 56u, c.S3);
            }
            c.A3 = c.S6;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(7, 22, c.A3);
            }
            c.RA = 0x80104724u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            // func_801133A0(SP+40, 0, 0x40600000, 0xC0600000) for index 0.
            func_801133A0(c, m);
            uint zero11 = 0u;
            // S5 is the fifth argument for func_8010A5E0. It is 1 for indices 0 to 3 and 3 for
            // indices 4 to 8, while index 9 passes 4 through V0 instead.
            c.S5 = 1u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(21, 0, 1, c.S5, zero11);
            }
            mem.WriteU32(c.SP + 16u, c.S5);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(21, c.SP + 16u, c.S5);
            }
            uint addr6 = c.SP + 56u;
            // A3 is read back from SP+56 after func_801133A0 returns rather than copied from S3.
            // The value passed is whatever that slot holds at this point.
            c.A3 = mem.ReadU32(addr6);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(7, addr6, c.A3);
            }
            c.A0 = c.S1;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(4, 17, c.A0);
            }
            c.A1 = 0u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(5, 0, c.A1);
            }
            c.A2 = c.S0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(6, 16, c.A2);
            }
            c.RA = 0x80104740u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            // func_8010A5E0(S1, index, SP+40, word at SP+56, fifth argument at SP+16). Each index
            // from 0 to 9 gets exactly one such call, in increasing order.
            func_8010A5E0(c, m);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(4, 17, c.A0);
            }
            c.A1 = 0u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(5, 0, c.A1);
            }
            // FP is used as an ordinary callee-saved register that holds a constant. The caller's
            // value was saved on entry and comes back in the epilogue.
            c.FP = 0x3F800000u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(30, c.FP);
            }
            uint zero12 = 0u;
            c.A2 = 1u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(6, 0, 1, c.A2, zero12);
            }
            uint sp13 = c.SP;
            // S4 = SP+60, a one-word slot passed by address as A3 to every func_8010A664 call.
            c.S4 = c.SP + 60u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(20, 29, 60, c.S4, sp13);
            }
            c.A3 = c.S4;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(7, 20, c.A3);
            }
            // The slot is set to 16384 before every func_8010A664 call, so each call starts from
            // the same value even if an earlier one wrote through the pointer.
            mem.WriteU32(c.SP + 60u, c.S3);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(19, c.SP + 60u, c.S3);
            }
            c.RA = 0x80104764u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            // func_8010A664(S1, index, value, SP+60). The value in A2 runs 1, 2, 3, 4, 1, 1, 3, 0,
            // 3 for indices 0 to 8, and index 9 gets no such call.
            func_8010A664(c, m);
            // Index 1 setup: func_801133A0 gets (FP, 0, S6), and SP+56 is not written again before
            // this call.
            c.A0 = c.S0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(4, 16, c.A0);
            }
            c.A2 = c.S2;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(6, 18, c.A2);
            }
            c.A3 = c.S6;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(7, 22, c.A3);
            }
            c.A1 = c.FP;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(5, 30, c.A1);
            }
            c.RA = 0x80104778u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_801133A0(c, m);
            mem.WriteU32(c.SP + 16u, c.S5);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(21, c.SP + 16u, c.S5);
            }
            // No store to SP+56 has happened in this body since the one for index 0, so only a
            // callee could have changed the value read here.
            uint addr7 = c.SP + 56u;
            c.A3 = mem.ReadU32(addr7);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(7, addr7, c.A3);
            }
            c.A0 = c.S1;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(4, 17, c.A0);
            }
            uint zero13 = 0u;
            // Index 1.
            c.A1 = 1u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(5, 0, 1, c.A1, zero13);
            }
            c.A2 = c.S0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(6, 16, c.A2);
            }
            c.RA = 0x80104790u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_8010A5E0(c, m);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(4, 17, c.A0);
            }
            uint zero14 = 0u;
            c.A1 = 1u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(5, 0, 1, c.A1, zero14);
            }
            uint zero15 = 0u;
            // A2 = 2 for index 1.
            c.A2 = 2u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(6, 0, 2, c.A2, zero15);
            }
            c.A3 = c.S4;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(7, 20, c.A3);
            }
            mem.WriteU32(c.SP + 60u, c.S3);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(19, c.SP + 60u, c.S3);
            }
            c.RA = 0x801047ACu;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_8010A664(c, m);
            // Index 2: func_801133A0 gets (0, S6, S6), with the same constant in both of the last
            // two arguments.
            c.A0 = c.S0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(4, 16, c.A0);
            }
            c.A1 = c.S2;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(5, 18, c.A1);
            }
            c.A2 = c.S6;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(6, 22, c.A2);
            }
            c.A3 = c.S6;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(7, 22, c.A3);
            }
            c.RA = 0x801047C0u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_801133A0(c, m);
            mem.WriteU32(c.SP + 16u, c.S5);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(21, c.SP + 16u, c.S5);
            }
            uint addr8 = c.SP + 56u;
            c.A3 = mem.ReadU32(addr8);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(7, addr8, c.A3);
            }
            c.A0 = c.S1;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(4, 17, c.A0);
            }
            uint zero16 = 0u;
            // Index 2.
            c.A1 = 2u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(5, 0, 2, c.A1, zero16);
            }
            c.A2 = c.S0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(6, 16, c.A2);
            }
            c.RA = 0x801047D8u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_8010A5E0(c, m);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(4, 17, c.A0);
            }
            // S7 is loaded between the index-2 func_8010A5E0 and func_8010A664 calls and is first
            // used by the index-3 func_801133A0 call. Its value differs from FP's only in the top
            // bit.
            c.S7 = 0xBF800000u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(23, c.S7);
            }
            uint zero17 = 0u;
            c.A1 = 2u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(5, 0, 2, c.A1, zero17);
            }
            uint zero18 = 0u;
            // A2 = 3 for index 2.
            c.A2 = 3u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(6, 0, 3, c.A2, zero18);
            }
            c.A3 = c.S4;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(7, 20, c.A3);
            }
            mem.WriteU32(c.SP + 60u, c.S3);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(19, c.SP + 60u, c.S3);
            }
            c.RA = 0x801047F8u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_8010A664(c, m);
            // Index 3: func_801133A0 gets (S7, 0, S6).
            c.A0 = c.S0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(4, 16, c.A0);
            }
            c.A2 = c.S2;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(6, 18, c.A2);
            }
            c.A3 = c.S6;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(7, 22, c.A3);
            }
            c.A1 = c.S7;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(5, 23, c.A1);
            }
            c.RA = 0x8010480Cu;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_801133A0(c, m);
            mem.WriteU32(c.SP + 16u, c.S5);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(21, c.SP + 16u, c.S5);
            }
            uint addr9 = c.SP + 56u;
            c.A3 = mem.ReadU32(addr9);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(7, addr9, c.A3);
            }
            c.A0 = c.S1;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(4, 17, c.A0);
            }
            uint zero19 = 0u;
            // Index 3, the last call that still passes 1 as the fifth argument.
            c.A1 = 3u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(5, 0, 3, c.A1, zero19);
            }
            c.A2 = c.S0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(6, 16, c.A2);
            }
            c.RA = 0x80104824u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_8010A5E0(c, m);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(4, 17, c.A0);
            }
            uint zero20 = 0u;
            c.A1 = 3u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(5, 0, 3, c.A1, zero20);
            }
            uint zero21 = 0u;
            // A2 = 4 for index 3, the largest value given to func_8010A664.
            c.A2 = 4u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(6, 0, 4, c.A2, zero21);
            }
            c.A3 = c.S4;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(7, 20, c.A3);
            }
            mem.WriteU32(c.SP + 60u, c.S3);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(19, c.SP + 60u, c.S3);
            }
            c.RA = 0x80104840u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_8010A664(c, m);
            // Index 4: func_801133A0 gets (S7, 0x40600000, S7). A2 is loaded again because
            // argument registers do not survive the previous calls.
            c.A2 = 0x40600000u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(6, c.A2);
            }
            c.A0 = c.S0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(4, 16, c.A0);
            }
            c.A1 = c.S7;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(5, 23, c.A1);
            }
            c.A3 = c.S7;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(7, 23, c.A3);
            }
            // This store resets the slot that the index-4 func_8010A5E0 call reads back as A3.
            mem.WriteU32(c.SP + 56u, c.S3);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(19, c.SP + 56u, c.S3);
            }
            uint zero22 = 0u;
            // S5 changes to 3 before the call, and as a callee-saved register it keeps 3 for the
            // func_8010A5E0 calls of indices 4 to 8.
            c.S5 = 3u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(21, 0, 3, c.S5, zero22);
            }
            c.RA = 0x8010485Cu;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_801133A0(c, m);
            mem.WriteU32(c.SP + 16u, c.S5);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(21, c.SP + 16u, c.S5);
            }
            uint addr10 = c.SP + 56u;
            c.A3 = mem.ReadU32(addr10);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(7, addr10, c.A3);
            }
            c.A0 = c.S1;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(4, 17, c.A0);
            }
            uint zero23 = 0u;
            // Index 4, the first call with 3 as the fifth argument.
            c.A1 = 4u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(5, 0, 4, c.A1, zero23);
            }
            c.A2 = c.S0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(6, 16, c.A2);
            }
            c.RA = 0x80104874u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_8010A5E0(c, m);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(4, 17, c.A0);
            }
            uint zero24 = 0u;
            c.A1 = 4u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(5, 0, 4, c.A1, zero24);
            }
            uint zero25 = 0u;
            // A2 = 1 for index 4.
            c.A2 = 1u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(6, 0, 1, c.A2, zero25);
            }
            c.A3 = c.S4;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(7, 20, c.A3);
            }
            mem.WriteU32(c.SP + 60u, c.S3);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(19, c.SP + 60u, c.S3);
            }
            c.RA = 0x80104890u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_8010A664(c, m);
            // Index 5: func_801133A0 gets (FP, 0x40600000, S7), and SP+56 is not written again
            // first.
            c.A2 = 0x40600000u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(6, c.A2);
            }
            c.A0 = c.S0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(4, 16, c.A0);
            }
            c.A1 = c.FP;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(5, 30, c.A1);
            }
            c.A3 = c.S7;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(7, 23, c.A3);
            }
            c.RA = 0x801048A4u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_801133A0(c, m);
            mem.WriteU32(c.SP + 16u, c.S5);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(21, c.SP + 16u, c.S5);
            }
            uint addr11 = c.SP + 56u;
            c.A3 = mem.ReadU32(addr11);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(7, addr11, c.A3);
            }
            c.A0 = c.S1;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(4, 17, c.A0);
            }
            uint zero26 = 0u;
            // Index 5.
            c.A1 = 5u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(5, 0, 5, c.A1, zero26);
            }
            c.A2 = c.S0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(6, 16, c.A2);
            }
            c.RA = 0x801048BCu;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_8010A5E0(c, m);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(4, 17, c.A0);
            }
            uint zero27 = 0u;
            c.A1 = 5u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(5, 0, 5, c.A1, zero27);
            }
            uint zero28 = 0u;
            // A2 = 1 for index 5.
            c.A2 = 1u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(6, 0, 1, c.A2, zero28);
            }
            c.A3 = c.S4;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(7, 20, c.A3);
            }
            mem.WriteU32(c.SP + 60u, c.S3);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(19, c.SP + 60u, c.S3);
            }
            c.RA = 0x801048D8u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_8010A664(c, m);
            // Index 6: func_801133A0 gets (FP, S6, S7), with no store to SP+56 first.
            c.A0 = c.S0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(4, 16, c.A0);
            }
            c.A1 = c.FP;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(5, 30, c.A1);
            }
            c.A2 = c.S6;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(6, 22, c.A2);
            }
            c.A3 = c.S7;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(7, 23, c.A3);
            }
            c.RA = 0x801048ECu;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_801133A0(c, m);
            mem.WriteU32(c.SP + 16u, c.S5);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(21, c.SP + 16u, c.S5);
            }
            uint addr12 = c.SP + 56u;
            c.A3 = mem.ReadU32(addr12);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(7, addr12, c.A3);
            }
            c.A0 = c.S1;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(4, 17, c.A0);
            }
            uint zero29 = 0u;
            // Index 6.
            c.A1 = 6u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(5, 0, 6, c.A1, zero29);
            }
            c.A2 = c.S0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(6, 16, c.A2);
            }
            c.RA = 0x80104904u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_8010A5E0(c, m);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(4, 17, c.A0);
            }
            uint zero30 = 0u;
            c.A1 = 6u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(5, 0, 6, c.A1, zero30);
            }
            uint zero31 = 0u;
            // A2 = 3 for index 6.
            c.A2 = 3u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(6, 0, 3, c.A2, zero31);
            }
            c.A3 = c.S4;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(7, 20, c.A3);
            }
            mem.WriteU32(c.SP + 60u, c.S3);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(19, c.SP + 60u, c.S3);
            }
            c.RA = 0x80104920u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_8010A664(c, m);
            // Index 7: A2 and A3 get constants used nowhere else in this body, A1 is zero from S2,
            // and SP+56 is reset to 16384.
            c.A2 = 0xC0000000u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(6, c.A2);
            }
            c.A3 = 0x40900000u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(7, c.A3);
            }
            c.A0 = c.S0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(4, 16, c.A0);
            }
            c.A1 = c.S2;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(5, 18, c.A1);
            }
            mem.WriteU32(c.SP + 56u, c.S3);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(19, c.SP + 56u, c.S3);
            }
            c.RA = 0x8010493Cu;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_801133A0(c, m);
            mem.WriteU32(c.SP + 16u, c.S5);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(21, c.SP + 16u, c.S5);
            }
            uint addr13 = c.SP + 56u;
            c.A3 = mem.ReadU32(addr13);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(7, addr13, c.A3);
            }
            c.A0 = c.S1;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(4, 17, c.A0);
            }
            uint zero32 = 0u;
            // Index 7.
            c.A1 = 7u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(5, 0, 7, c.A1, zero32);
            }
            c.A2 = c.S0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(6, 16, c.A2);
            }
            c.RA = 0x80104954u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_8010A5E0(c, m);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(4, 17, c.A0);
            }
            uint zero33 = 0u;
            c.A1 = 7u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(5, 0, 7, c.A1, zero33);
            }
            // Index 7 is the only func_8010A664 call given 0 in A2, and it is taken from the zero
            // register.
            c.A2 = 0u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(6, 0, c.A2);
            }
            c.A3 = c.S4;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(7, 20, c.A3);
            }
            mem.WriteU32(c.SP + 60u, c.S3);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(19, c.SP + 60u, c.S3);
            }
            c.RA = 0x80104970u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_8010A664(c, m);
            // Index 8: func_801133A0 gets (S7, S6, S7).
            c.A0 = c.S0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(4, 16, c.A0);
            }
            c.A1 = c.S7;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(5, 23, c.A1);
            }
            c.A2 = c.S6;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(6, 22, c.A2);
            }
            // A3 is copied from A1 after A1 is set, so the order of these two moves matters.
            c.A3 = c.A1;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(7, 5, c.A3);
            }
            mem.WriteU32(c.SP + 56u, c.S3);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(19, c.SP + 56u, c.S3);
            }
            c.RA = 0x8010498Cu;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_801133A0(c, m);
            mem.WriteU32(c.SP + 16u, c.S5);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(21, c.SP + 16u, c.S5);
            }
            uint addr14 = c.SP + 56u;
            c.A3 = mem.ReadU32(addr14);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(7, addr14, c.A3);
            }
            c.A0 = c.S1;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(4, 17, c.A0);
            }
            uint zero34 = 0u;
            // Index 8, the last call that uses S5 as the fifth argument.
            c.A1 = 8u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(5, 0, 8, c.A1, zero34);
            }
            c.A2 = c.S0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(6, 16, c.A2);
            }
            c.RA = 0x801049A4u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_8010A5E0(c, m);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(4, 17, c.A0);
            }
            uint zero35 = 0u;
            c.A1 = 8u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(5, 0, 8, c.A1, zero35);
            }
            uint zero36 = 0u;
            // A2 = 3 for index 8, the last func_8010A664 call.
            c.A2 = 3u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(6, 0, 3, c.A2, zero36);
            }
            c.A3 = c.S4;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(7, 20, c.A3);
            }
            mem.WriteU32(c.SP + 60u, c.S3);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(19, c.SP + 60u, c.S3);
            }
            c.RA = 0x801049C0u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_8010A664(c, m);
            // Index 9: A3 gets a constant loaded only here, and A1 and A2 are zero.
            c.A3 = 0xC1000000u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(7, c.A3);
            }
            c.A0 = c.S0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(4, 16, c.A0);
            }
            c.A1 = c.S2;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(5, 18, c.A1);
            }
            // A2 is copied from A1 after A1 is taken from S2, so both are zero only in this order.
            c.A2 = c.A1;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(6, 5, c.A2);
            }
            mem.WriteU32(c.SP + 56u, c.S3);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(19, c.SP + 56u, c.S3);
            }
            c.RA = 0x801049DCu;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_801133A0(c, m);
            uint zero37 = 0u;
            // The fifth argument for index 9, which is 4, is built in V0 rather than S5. S5 stays
            // 3 until the epilogue restores the caller's value.
            c.V0 = 4u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(2, 0, 4, c.V0, zero37);
            }
            mem.WriteU32(c.SP + 16u, c.V0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(2, c.SP + 16u, c.V0);
            }
            uint addr15 = c.SP + 56u;
            c.A3 = mem.ReadU32(addr15);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(7, addr15, c.A3);
            }
            c.A0 = c.S1;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(4, 17, c.A0);
            }
            uint zero38 = 0u;
            c.A1 = 9u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(5, 0, 9, c.A1, zero38);
            }
            c.A2 = c.S0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(6, 16, c.A2);
            }
            c.RA = 0x801049F8u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            // The last call is func_8010A5E0 for index 9, and no func_8010A664 call follows it.
            func_8010A5E0(c, m);
            // The epilogue reloads RA, FP, and S7 down to S0 from the same slots the prologue
            // used, so the caller gets its callee-saved registers back unchanged. A0 to A3 and V0
            // are not restored.
            uint addr16 = c.SP + 100u;
            c.RA = mem.ReadU32(addr16);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(31, addr16, c.RA);
            }
            uint addr17 = c.SP + 96u;
            c.FP = mem.ReadU32(addr17);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(30, addr17, c.FP);
            }
            uint addr18 = c.SP + 92u;
            c.S7 = mem.ReadU32(addr18);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(23, addr18, c.S7);
            }
            uint addr19 = c.SP + 88u;
            c.S6 = mem.ReadU32(addr19);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(22, addr19, c.S6);
            }
            uint addr20 = c.SP + 84u;
            c.S5 = mem.ReadU32(addr20);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(21, addr20, c.S5);
            }
            uint addr21 = c.SP + 80u;
            c.S4 = mem.ReadU32(addr21);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(20, addr21, c.S4);
            }
            uint addr22 = c.SP + 76u;
            c.S3 = mem.ReadU32(addr22);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(19, addr22, c.S3);
            }
            uint addr23 = c.SP + 72u;
            c.S2 = mem.ReadU32(addr23);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(18, addr23, c.S2);
            }
            uint addr24 = c.SP + 68u;
            c.S1 = mem.ReadU32(addr24);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(17, addr24, c.S1);
            }
            // S0 is restored last, from SP+64. It held the structure pointer only because the
            // prologue copied A0 into it, and the caller's own S0 comes back here.
            uint addr25 = c.SP + 64u;
            c.S0 = mem.ReadU32(addr25);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(16, addr25, c.S0);
            }
            uint sp14 = c.SP;
            // SP is raised by exactly the 104 bytes taken at entry. The saved words below the new
            // SP stay in memory.
            c.SP = c.SP + 104u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(29, 29, 104, c.SP, sp14);
            }
        }
    }
}
