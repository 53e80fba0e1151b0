/*
 * Picks, from eight entries of a 16-byte point table at 0x80174e50, the one nearest an object,
 * then stores in the object the normalized step to the following entry. A0 brings the object
 * address, and the word at 0x80174e4c holds the entry count. Each candidate is indexed around the
 * object's remembered index in field 0x6c. For each one the code builds a difference vector, a
 * length through SquareRoot0, a scaled unit vector and a dot product with the object's vector at
 * 0x12f4. Results go to arrays near 0x80174dac, to the scratchpad at 0x1f800000 and to object
 * fields 0x6c–0x88. A count of zero or less skips all of it.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// State travels in CpuContext registers. A0 carries the object and GP locates the two
        /// threshold words at GP+0x198 and GP+0x19c. Every register saved in the prologue is
        /// restored before return, so callers may keep values in FP and S0–S7 across this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801032CC(CpuContext c, IMemory m)
        {
            // All loads and stores go through the PSMemory view. The cast throws
            // InvalidCastException if m is some other IMemory implementation.
            var p = (PSMemory)m;
            // Records entry at this routine's address. The loop adds one Block record per
            // iteration at 0x80103380.
            ExecutionTrace.Enter(0x801032ccu);
            // t holds an operand's value from before an operation, so the PGXP mirror calls can be
            // given both the old and the new value of a register.
            uint t;

            // The old SP is kept only for the PGXP record of the frame allocation. The epilogue
            // releases the frame by adding 0x150 rather than by restoring this value.
            uint __frame = c.SP;
            // The 336-byte frame has three parts: locals at 0x10–0x108, spill slots for A3 and
            // T0–T4 at 0x110–0x124 used around the loop's SquareRoot0 call, and the saved
            // callee-preserved registers at 0x128–0x14c.
            c.SP = c.SP - 336u;
            // Each "if (Pgxp.CpuTracking)" line mirrors the operation just above it into PgxpCpu.
            // It passes MIPS register numbers (29 is SP, 3 is V1, 31 is RA and so on) and the
            // values involved. If an operation is edited, its mirror call must be changed to
            // match, or the tracked state drifts away from the real registers.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-336), c.SP, __frame);
            // V1 becomes 0x80174e4c, the address of the entry count. The point table itself starts
            // one word later, at 0x80174e50, which is why T2 is later set to T4 + 4.
            c.V1 = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            t = c.V1;
            c.V1 = c.V1 + 0x4e4cu;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)0x4e4c, c.V1, t);
            // RA, FP and S0–S7 are saved because the body uses FP and all of S0–S7, and the loop
            // calls SquareRoot0, which replaces RA. The epilogue reloads each register from the
            // same offset it is stored at here.
            p.WriteU32(c.SP + 0x14cu, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x14cu, c.RA);
            p.WriteU32(c.SP + 0x148u, c.FP);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(30, c.SP + 0x148u, c.FP);
            p.WriteU32(c.SP + 0x144u, c.S7);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(23, c.SP + 0x144u, c.S7);
            p.WriteU32(c.SP + 0x140u, c.S6);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP + 0x140u, c.S6);
            p.WriteU32(c.SP + 0x13cu, c.S5);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 0x13cu, c.S5);
            p.WriteU32(c.SP + 0x138u, c.S4);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 0x138u, c.S4);
            p.WriteU32(c.SP + 0x134u, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 0x134u, c.S3);
            p.WriteU32(c.SP + 0x130u, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 0x130u, c.S2);
            p.WriteU32(c.SP + 0x12cu, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 0x12cu, c.S1);
            p.WriteU32(c.SP + 0x128u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x128u, c.S0);
            t = c.V1;
            // N, the entry count, is read here only for the empty test. The loop rereads it
            // through T4 every iteration, and the tail reads it once more, so each division uses
            // the value in memory at that moment.
            c.V0 = p.ReadU32(t);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t, c.V0);
            // With N zero or negative, only S1 is set before the epilogue runs. No object field,
            // table slot or scratchpad word is touched on that path.
            if ((int) c.V0 <= 0)
            {
                c.S1 = c.A0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, c.S1);
            }
            else
            {
                // S1 keeps the object address for the whole body. That frees A0 to carry
                // remainders, sums, lengths and SquareRoot0's argument.
                c.S1 = c.A0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, c.S1);
                // FP holds the index of the nearest candidate so far. It starts at -1, but the
                // running minimum below starts at 0x7fffffff and the update is skipped only when
                // minimum < length. Because of that, the first iteration always replaces FP with a
                // real index.
                c.FP = 0xffffffffu;
                if (Pgxp.CpuTracking) PgxpCpu.Const(30, c.FP);
                c.V0 = 0x7fff0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                uint __v0_1 = c.V0;
                c.V0 = c.V0 | 0xffffu;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, (ushort)0xffff, c.V0, __v0_1);
                // sp+0x10 is the running minimum length, set to int.MaxValue here. sp+0x14
                // receives the same value.
                p.WriteU32(c.SP + 0x10u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x10u, c.V0);
                p.WriteU32(c.SP + 0x14u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x14u, c.V0);
                c.V0 = 0x80000000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                // sp+0x18 is the running maximum dot product, set to int.MinValue. Any flagged
                // candidate whose dot product exceeds it can become the new maximum.
                p.WriteU32(c.SP + 0x18u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x18u, c.V0);
                // Field 0x84 is reset to -1 before the loop. It later receives the loop counter of
                // the last iteration that records a hit, so it stays -1 when no iteration does.
                p.WriteU32(c.S1 + 0x84u, c.FP);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(30, c.S1 + 0x84u, c.FP);
                uint __s1_1 = c.S1 + 0x6cu;
                c.V0 = p.ReadU32(__s1_1);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __s1_1, c.V0);
                // The window start depends on field 0x6c. When that field is -1, the start is N -
                // 5; otherwise it is the remembered index minus 4.
                if (c.V0 == c.FP)
                {
                    uint __v1_1 = c.V1;
                    c.V0 = p.ReadU32(__v1_1);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __v1_1, c.V0);
                    uint __v0_2 = c.V0;
                    // Example: N = 12 with field 0x6c at -1 gives a start of 7. With divisor 11
                    // the eight candidate indices come out as 7, 8, 9, 10, 0, 1, 2, 3.
                    c.V0 = c.V0 - 0x5u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)unchecked((short)0xfffb), c.V0, __v0_2);
                }
                else
                {
                    uint __s1_2 = c.S1 + 0x6cu;
                    c.V0 = p.ReadU32(__s1_2);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __s1_2, c.V0);
                    uint __v0_3 = c.V0;
                    // Example: a remembered index of 6 gives a start of 2. For N = 12 the window
                    // then runs 2 through 9, which puts the remembered entry fifth among the eight
                    // candidates.
                    c.V0 = c.V0 - 0x4u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)unchecked((short)0xfffc), c.V0, __v0_3);
                }

                // The window start is kept at sp+0xa8 and reread every iteration, because V0 is
                // reused many times in between.
                p.WriteU32(c.SP + 0xa8u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0xa8u, c.V0);
                // Loop registers: S6 counts iterations from 0 to 7, T3 is the constant 1 used as
                // the per-candidate flag value, T4 points at the count, and T2 (set below) points
                // at the table at 0x80174e50.
                c.S6 = 0x0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(22, 0, c.S6);
                uint __r0_1 = 0x0u;
                c.T3 = 0x1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(11, 0, (ushort)0x1, c.T3, __r0_1);
                c.T4 = 0x80170000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(12, c.T4);
                uint __t4_1 = c.T4;
                c.T4 = c.T4 + 0x4e4cu;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(12, 12, (short)0x4e4c, c.T4, __t4_1);
                t = c.T4;
                c.T2 = c.T4 + 0x4u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(10, 12, (short)0x4u, c.T2, t);
                // S4 walks the scratchpad flag words from 0x1f800000 in 4-byte steps; the dot
                // products sit 0x80 above them. S2 walks 12-byte vector slots whose data lies at
                // S2+0x20. S5 (4 per iteration) and S7 (12 per iteration) are byte offsets into
                // the arrays at 0x80174dac/0x80174e2c and at 0x80174dcc.
                c.S4 = 0x1f800000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(20, c.S4);
                c.S5 = 0x0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(21, 0, c.S5);
                c.S2 = c.S4;
                if (Pgxp.CpuTracking) PgxpCpu.Move(18, 20, c.S2);
                c.S7 = 0x0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(23, 0, c.S7);
                // Runs exactly eight times. The only exit is the counter test at the top, so every
                // iteration fills one slot of each per-candidate array.
                while (true)
                {
                    ExecutionTrace.Block(0x80103380u);
                    // Interrupts are polled once per iteration, so interrupt work can run between
                    // candidates.
                    Interrupts.Poll(c, m);
                    t = c.S6;
                    // Exits when S6 reaches 8. V1 = FP + 1 is computed on both paths. On the exit
                    // path it survives the break and becomes the dividend for the index of the
                    // entry after the chosen one.
                    c.V0 = (int) c.S6 < (int) 0x8 ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 22, (short)0x8, c.V0, t);
                    if (c.V0 == 0)
                    {
                        uint __fp_1 = c.FP;
                        c.V1 = c.FP + 0x1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 30, (short)0x1, c.V1, __fp_1);
                        break;
                    }

                    uint __fp_2 = c.FP;
                    c.V1 = c.FP + 0x1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 30, (short)0x1, c.V1, __fp_2);
                    // The candidate's flag word starts at 1. A low dot product clears it later,
                    // and both recording tests require it to still equal T3.
                    p.WriteU32(c.S4, c.T3);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(11, c.S4, c.T3);
                    uint __sp168 = c.SP + 0xa8u;
                    c.T5 = p.ReadU32(__sp168);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(13, __sp168, c.T5);
                    uint __t4_2 = c.T4;
                    c.V0 = p.ReadU32(__t4_2);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __t4_2, c.V0);
                    uint __t5_1 = c.T5;
                    uint __s6_1 = c.S6;
                    // The candidate index is (start + i) mod (N - 1). C#'s % truncates toward
                    // zero, as the MIPS div does, so a negative start gives a negative remainder.
                    // Example: N = 10 and start 5 give 5, 6, 7, 8, 0, 1, 2, 3 for i = 0 to 7.
                    c.V1 = __t5_1 + __s6_1;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(3, 13, 22, c.V1, __t5_1, __s6_1);
                    uint __v0_4 = c.V0;
                    c.V0 = c.V0 - 0x1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)(-1), c.V0, __v0_4);
                    uint dividend = c.V1;
                    uint divisor = c.V0;
                    // A zero divisor leaves LO and HI holding whatever they held before.
                    // int.MinValue / -1 is special-cased to the values the MIPS div produces,
                    // because C# throws OverflowException for that division.
                    if (divisor != 0)
                    {
                        if (dividend == 0x80000000u && divisor == 0xffffffffu)
                        {
                            c.LO = 0x80000000u;
                            c.HI = 0u;
                        }
                        else
                        {
                            // HI, the remainder, is what the loop uses as the index. LO is
                            // overwritten by the next multiply before anything reads it.
                            c.LO = (uint)((int)dividend / (int)divisor);
                            c.HI = (uint)((int)dividend % (int)divisor);
                        }
                    }

                    if (Pgxp.CpuTracking) PgxpCpu.Div(3, 2, c.HI, c.LO, dividend, divisor, true);
                    // These checks call Bios.Break for a zero divisor, which happens whenever N is
                    // 1, and again for a divisor of -1 with dividend 0x80000000. At ends up as
                    // 0x80000000 on every path.
                    if (c.V0 == 0x0u)
                    {
                        Bios.Break(c, m);
                    }

                    c.At = 0xffffffffu;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                    if (c.V0 != c.At)
                    {
                        c.At = 0x80000000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    }
                    else
                    {
                        c.At = 0x80000000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        if (c.V1 == c.At)
                        {
                            Bios.Break(c, m);
                        }
                    }

                    // A0 receives the remainder, which becomes this candidate's index after the
                    // negative fix-up below.
                    c.A0 = c.HI;
                    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(4, c.A0, c.HI);
                    c.V0 = 0x80170000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                    uint __v0_5 = c.V0;
                    c.V0 = c.V0 + 0x4dacu;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)0x4dac, c.V0, __v0_5);
                    uint __s5_1 = c.S5;
                    uint __v0_6 = c.V0;
                    // A1 addresses this iteration's word in the index array at 0x80174dac. The
                    // index is stored there and read back several times, including by the
                    // nearest-candidate update, which copies it into FP.
                    c.A1 = __s5_1 + __v0_6;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(5, 21, 2, c.A1, __s5_1, __v0_6);
                    p.WriteU32(c.A1, c.A0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.A1, c.A0);
                    uint __a1_1 = c.A1;
                    c.V0 = p.ReadU32(__a1_1);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __a1_1, c.V0);
                    // A negative remainder is raised by N, the count itself. Example: N = 10 and
                    // start -2 give -2 → 8, then -1 → 9, then 0, 1, 2 and onward, so indices 8 and
                    // 9 both appear in that window.
                    if ((int) c.V0 < 0)
                    {
                        uint __t4_3 = c.T4;
                        c.V0 = p.ReadU32(__t4_3);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __t4_3, c.V0);
                        uint __a1_2 = c.A1;
                        c.V1 = p.ReadU32(__a1_2);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __a1_2, c.V1);
                        uint __v0_7 = c.V0;
                        uint __v1_2 = c.V1;
                        c.V0 = __v0_7 + __v1_2;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, __v0_7, __v1_2);
                        p.WriteU32(c.A1, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A1, c.V0);
                    }

                    uint __a1_3 = c.A1;
                    c.V0 = p.ReadU32(__a1_3);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __a1_3, c.V0);
                    uint __v0_8 = c.V0;
                    // Entries are 16 bytes apart, so index << 4 plus T2 gives the entry address.
                    // Its words at +0, +4 and +8 are the three components read in turn below.
                    c.V0 = c.V0 << 4;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 4, c.V0, __v0_8);
                    uint __v0_9 = c.V0;
                    uint __t2_1 = c.T2;
                    c.V0 = __v0_9 + __t2_1;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 10, c.V0, __v0_9, __t2_1);
                    uint __v0_10 = c.V0;
                    // The first word of the entry is loaded here. The same address is rebuilt from
                    // the stored index for the second and third words rather than kept in a
                    // register.
                    c.V1 = p.ReadU32(__v0_10);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __v0_10, c.V1);
                    uint __s1_3 = c.S1 + 0x1290u;
                    c.V0 = p.ReadU32(__s1_3);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __s1_3, c.V0);
                    uint __v1_3 = c.V1;
                    uint __v0_11 = c.V0;
                    // Each component is the entry word minus the object's reference point at
                    // fields 0x1290, 0x1294 and 0x1298. The difference goes both to a stack slot
                    // (0x20, 0x28, 0x30) and to the scratchpad at S2+0x20, +0x24 and +0x28.
                    c.V1 = __v1_3 - __v0_11;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, __v1_3, __v0_11);
                    p.WriteU32(c.SP + 0x20u, c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x20u, c.V1);
                    p.WriteU32(c.S2 + 0x20u, c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S2 + 0x20u, c.V1);
                    uint __a1_4 = c.A1;
                    c.V0 = p.ReadU32(__a1_4);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __a1_4, c.V0);
                    uint __v0_12 = c.V0;
                    c.V0 = c.V0 << 4;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 4, c.V0, __v0_12);
                    uint __v0_13 = c.V0;
                    uint __t2_2 = c.T2;
                    c.V0 = __v0_13 + __t2_2;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 10, c.V0, __v0_13, __t2_2);
                    uint __v0_14 = c.V0 + 0x4u;
                    c.V1 = p.ReadU32(__v0_14);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __v0_14, c.V1);
                    uint __s1_4 = c.S1 + 0x1294u;
                    c.V0 = p.ReadU32(__s1_4);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __s1_4, c.V0);
                    uint __v1_4 = c.V1;
                    uint __v0_15 = c.V0;
                    c.V1 = __v1_4 - __v0_15;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, __v1_4, __v0_15);
                    p.WriteU32(c.SP + 0x28u, c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x28u, c.V1);
                    p.WriteU32(c.S2 + 0x24u, c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S2 + 0x24u, c.V1);
                    uint __a1_5 = c.A1;
                    c.V0 = p.ReadU32(__a1_5);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __a1_5, c.V0);
                    uint __v0_16 = c.V0;
                    c.V0 = c.V0 << 4;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 4, c.V0, __v0_16);
                    uint __v0_17 = c.V0;
                    uint __t2_3 = c.T2;
                    c.V0 = __v0_17 + __t2_3;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 10, c.V0, __v0_17, __t2_3);
                    uint __v0_18 = c.V0 + 0x8u;
                    c.V1 = p.ReadU32(__v0_18);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __v0_18, c.V1);
                    uint __s1_5 = c.S1 + 0x1298u;
                    c.V0 = p.ReadU32(__s1_5);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __s1_5, c.V0);
                    uint __v1_5 = c.V1;
                    uint __v0_19 = c.V0;
                    c.V1 = __v1_5 - __v0_19;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, __v1_5, __v0_19);
                    p.WriteU32(c.SP + 0x30u, c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x30u, c.V1);
                    uint __s2_1 = c.S2 + 0x20u;
                    c.V0 = p.ReadU32(__s2_1);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __s2_1, c.V0);
                    uint __s2_2 = c.S2;
                    // S3 = S2 + 0x20 is the address of this iteration's scratchpad vector. The
                    // normalization below rewrites its three words in place through S3.
                    c.S3 = c.S2 + 0x20u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 18, (short)0x20u, c.S3, __s2_2);
                    p.WriteU32(c.S2 + 0x28u, c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S2 + 0x28u, c.V1);
                    c.V1 = c.T1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(3, 9, c.V1);
                    uint __v0_20 = c.V0;
                    uint __v0_21 = c.V0;
                    // Each square is a full 64-bit signed product, reduced to (LO >> 6) | (HI <<
                    // 26). That equals the low 32 bits of product >> 6. Example: a component of
                    // 0x10000 squares to 2^32, so LO = 0 and HI = 1, and the result is 1 << 26 =
                    // 0x4000000.
                    long __mult_1 = (long)((int)__v0_20) * (long)((int)__v0_21);
                    c.LO = (uint)__mult_1;
                    c.HI = (uint)(__mult_1 >> 32);
                    if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 2, c.HI, c.LO, __v0_20, __v0_21, true);
                    // Mflo and Mfhi copy the two product halves out before the shift-and-combine.
                    // The other squares and products in this file reduce their results the same
                    // way, with different shift pairs.
                    c.V1 = c.LO;
                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
                    c.T9 = c.HI;
                    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                    uint __v1_6 = c.V1;
                    c.V1 = c.V1 >> 6;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 3, 6, c.V1, __v1_6);
                    uint __t9_1 = c.T9;
                    c.T9 = c.T9 << 26;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 26, c.T9, __t9_1);
                    uint __t9_2 = c.T9;
                    uint __v1_7 = c.V1;
                    c.V1 = __t9_2 | __v1_7;
                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 25, 3, c.V1, __t9_2, __v1_7);
                    p.WriteU32(c.SP + 0x60u, c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x60u, c.V1);
                    uint __s2_3 = c.S2 + 0x24u;
                    c.V0 = p.ReadU32(__s2_3);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __s2_3, c.V0);
                    // T1 keeps x²/64 so it can be added to y²/64 at the next step. The partial sum
                    // is stored at sp+0x58, and the full sum at sp+0x50 once z²/64 is added.
                    c.T1 = c.V1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(9, 3, c.T1);
                    uint __sp176 = c.SP + 0xb0u;
                    c.V1 = p.ReadU32(__sp176);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __sp176, c.V1);
                    uint __v0_22 = c.V0;
                    uint __v0_23 = c.V0;
                    long __mult_2 = (long)((int)__v0_22) * (long)((int)__v0_23);
                    c.LO = (uint)__mult_2;
                    c.HI = (uint)(__mult_2 >> 32);
                    if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 2, c.HI, c.LO, __v0_22, __v0_23, true);
                    c.V1 = c.LO;
                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
                    c.T9 = c.HI;
                    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                    uint __v1_8 = c.V1;
                    c.V1 = c.V1 >> 6;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 3, 6, c.V1, __v1_8);
                    uint __t9_3 = c.T9;
                    c.T9 = c.T9 << 26;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 26, c.T9, __t9_3);
                    uint __t9_4 = c.T9;
                    uint __v1_9 = c.V1;
                    c.V1 = __t9_4 | __v1_9;
                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 25, 3, c.V1, __t9_4, __v1_9);
                    uint __t1_1 = c.T1;
                    uint __v1_10 = c.V1;
                    // A0 = x²/64 + y²/64. Both of the following slots are overwritten again before
                    // the square-root step reads them.
                    c.A0 = __t1_1 + __v1_10;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(4, 9, 3, c.A0, __t1_1, __v1_10);
                    p.WriteU32(c.SP + 0x68u, c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x68u, c.V1);
                    p.WriteU32(c.SP + 0x58u, c.A0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 0x58u, c.A0);
                    uint __s2_4 = c.S2 + 0x28u;
                    c.V0 = p.ReadU32(__s2_4);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __s2_4, c.V0);
                    uint __sp184 = c.SP + 0xb8u;
                    c.T5 = p.ReadU32(__sp184);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(13, __sp184, c.T5);
                    p.WriteU32(c.SP + 0xb0u, c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0xb0u, c.V1);
                    uint __v0_24 = c.V0;
                    uint __v0_25 = c.V0;
                    long __mult_3 = (long)((int)__v0_24) * (long)((int)__v0_25);
                    c.LO = (uint)__mult_3;
                    c.HI = (uint)(__mult_3 >> 32);
                    if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 2, c.HI, c.LO, __v0_24, __v0_25, true);
                    c.T5 = c.LO;
                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(13, c.T5, c.LO);
                    c.T9 = c.HI;
                    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                    uint __t5_2 = c.T5;
                    c.T5 = c.T5 >> 6;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(13, 13, 6, c.T5, __t5_2);
                    uint __t9_5 = c.T9;
                    c.T9 = c.T9 << 26;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 26, c.T9, __t9_5);
                    uint __t9_6 = c.T9;
                    uint __t5_3 = c.T5;
                    c.T5 = __t9_6 | __t5_3;
                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(13, 25, 13, c.T5, __t9_6, __t5_3);
                    c.V0 = c.T5;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 13, c.V0);
                    uint __a0_1 = c.A0;
                    uint __v0_26 = c.V0;
                    c.A0 = __a0_1 + __v0_26;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 2, c.A0, __a0_1, __v0_26);
                    p.WriteU32(c.SP + 0x60u, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x60u, c.V0);
                    p.WriteU32(c.SP + 0x50u, c.A0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 0x50u, c.A0);
                    // A sum of zero or less gives a length of 0 and skips SquareRoot0. This
                    // includes a sum that wrapped past int.MaxValue.
                    if ((int) c.A0 > 0x0)
                    {
                        // The sum is stored at sp+0x58 so its bytes can be read one at a time. On
                        // the little-endian PlayStation, sp+0x5b is the most significant byte and
                        // sp+0x58 the least.
                        p.WriteU32(c.SP + 0xb8u, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0xb8u, c.V0);
                        p.WriteU32(c.SP + 0x58u, c.A0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 0x58u, c.A0);
                        // The & 0xff keeps the byte in 0–255 before it is added to the table base.
                        c.V0 = p.ReadU8(c.SP + 0x5bu);
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                        uint __v0_27 = c.V0;
                        c.V0 = c.V0 & 0xffu;
                        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)0xff, c.V0, __v0_27);
                        c.At = 0x801f0000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        uint __at_1 = c.At;
                        uint __v0_28 = c.V0;
                        c.At = __at_1 + __v0_28;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, __at_1, __v0_28);
                        // The top byte indexes a signed-byte table at 0x801f0000 - 0x60d8. The <<
                        // 24 followed by an arithmetic >> 24 sign-extends the loaded byte, so a
                        // table value can be negative.
                        c.V0 = p.ReadU8(c.At - 0x60d8u);
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                        uint __v0_29 = c.V0;
                        c.V0 = c.V0 << 24;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, __v0_29);
                        uint __v0_30 = c.V0;
                        c.V1 = (uint) ((int) c.V0 >> 24);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 2, 24, c.V1, __v0_30);
                        uint __r0_2 = 0x0u;
                        c.V0 = 0x7u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)0x7, c.V0, __r0_2);
                        // A table result of 7 moves on to the next lower byte, looked up in a
                        // second table and offset by 7. A total of 15 moves on again with offset
                        // 15, and 23 reaches the lowest byte with offset 23. Every path ends with
                        // S0 = V1 + 6, where V1 is the shift amount used below.
                        if (c.V1 != c.V0)
                        {
                            uint __v1_11 = c.V1;
                            c.S0 = c.V1 + 0x6u;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, (short)0x6, c.S0, __v1_11);
                        }
                        else
                        {
                            uint __v1_12 = c.V1;
                            c.S0 = c.V1 + 0x6u;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, (short)0x6, c.S0, __v1_12);
                            c.V0 = p.ReadU8(c.SP + 0x5au);
                            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                            // A0 keeps the second table's base, 0x801f0000 - 0x6248, for all three
                            // lower-byte lookups at sp+0x5a, sp+0x59 and sp+0x58.
                            c.A0 = 0x801f0000u;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                            uint __a0_2 = c.A0;
                            c.A0 = c.A0 - 0x6248u;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)(-0x6248), c.A0, __a0_2);
                            uint __v0_31 = c.V0;
                            uint __a0_3 = c.A0;
                            c.V0 = __v0_31 + __a0_3;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, __v0_31, __a0_3);
                            // The lower-byte table is indexed directly by that byte, and its
                            // sign-extended value is added to the running offset.
                            c.V0 = p.ReadU8(c.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                            uint __v0_32 = c.V0;
                            c.V0 = c.V0 << 24;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, __v0_32);
                            uint __v0_33 = c.V0;
                            c.V0 = (uint) ((int) c.V0 >> 24);
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 24, c.V0, __v0_33);
                            uint __v0_34 = c.V0;
                            c.V1 = c.V0 + 0x7u;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 2, (short)0x7, c.V1, __v0_34);
                            uint __r0_3 = 0x0u;
                            c.V0 = 0xfu;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)0xf, c.V0, __r0_3);
                            if (c.V1 != c.V0)
                            {
                                uint __v1_13 = c.V1;
                                c.S0 = c.V1 + 0x6u;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, (short)0x6, c.S0, __v1_13);
                            }
                            else
                            {
                                uint __v1_14 = c.V1;
                                c.S0 = c.V1 + 0x6u;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, (short)0x6, c.S0, __v1_14);
                                c.V0 = p.ReadU8(c.SP + 0x59u);
                                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                                uint __v0_35 = c.V0;
                                uint __a0_4 = c.A0;
                                c.V0 = __v0_35 + __a0_4;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, __v0_35, __a0_4);
                                c.V0 = p.ReadU8(c.V0);
                                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                                uint __v0_36 = c.V0;
                                c.V0 = c.V0 << 24;
                                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, __v0_36);
                                uint __v0_37 = c.V0;
                                c.V0 = (uint) ((int) c.V0 >> 24);
                                if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 24, c.V0, __v0_37);
                                uint __v0_38 = c.V0;
                                c.V1 = c.V0 + 0xfu;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 2, (short)0xf, c.V1, __v0_38);
                                uint __r0_4 = 0x0u;
                                c.V0 = 0x17u;
                                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)0x17, c.V0, __r0_4);
                                if (c.V1 != c.V0)
                                {
                                    uint __v1_15 = c.V1;
                                    c.S0 = c.V1 + 0x6u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, (short)0x6, c.S0, __v1_15);
                                }
                                else
                                {
                                    uint __v1_16 = c.V1;
                                    c.S0 = c.V1 + 0x6u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, (short)0x6, c.S0, __v1_16);
                                    c.V0 = p.ReadU8(c.SP + 0x58u);
                                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                                    uint __v0_39 = c.V0;
                                    uint __a0_5 = c.A0;
                                    c.V0 = __v0_39 + __a0_5;
                                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, __v0_39, __a0_5);
                                    c.V0 = p.ReadU8(c.V0);
                                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                                    uint __v0_40 = c.V0;
                                    c.V0 = c.V0 << 24;
                                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, __v0_40);
                                    uint __v0_41 = c.V0;
                                    c.V0 = (uint) ((int) c.V0 >> 24);
                                    if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 24, c.V0, __v0_41);
                                    uint __v0_42 = c.V0;
                                    c.V1 = c.V0 + 0x17u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 2, (short)0x17, c.V1, __v0_42);
                                    uint __v1_17 = c.V1;
                                    c.S0 = c.V1 + 0x6u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, (short)0x6, c.S0, __v1_17);
                                }
                            }
                        }

                        uint __s0_1 = c.S0;
                        // S0 must be even so that halving it is exact. When S0 is odd, it is
                        // lowered by one, and the sum is shifted left by V1 - 1 if V1 is positive,
                        // or right by 1 otherwise. Example: V1 = 3 gives S0 = 9, a left shift of
                        // 2, and then S0 = 8.
                        c.V0 = c.S0 & 1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, (ushort)0x1, c.V0, __s0_1);
                        if (c.V0 != 0x0u)
                        {
                            if ((int) c.V1 <= (int) 0x0)
                            {
                                uint __v1_18 = c.V1;
                                c.V1 = c.V1 - 0x1u;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)(-1), c.V1, __v1_18);
                                uint __sp88_1 = c.SP + 0x58u;
                                c.V0 = p.ReadU32(__sp88_1);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __sp88_1, c.V0);
                                uint __v0_43 = c.V0;
                                c.V0 = (uint) ((int) c.V0 >> 1);
                                if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 1, c.V0, __v0_43);
                            }
                            else
                            {
                                uint __v1_19 = c.V1;
                                c.V1 = c.V1 - 0x1u;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)(-1), c.V1, __v1_19);
                                uint __sp88_2 = c.SP + 0x58u;
                                c.V0 = p.ReadU32(__sp88_2);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __sp88_2, c.V0);
                                uint __v1_20 = c.V1;
                                uint __v0_44 = c.V0;
                                c.V0 = __v0_44 << ((int)__v1_20 & 31);
                                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, (int)__v1_20 & 31, c.V0, __v0_44);
                            }

                            p.WriteU32(c.SP + 0x58u, c.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x58u, c.V0);
                            uint __s0_2 = c.S0;
                            c.S0 = c.S0 - 0x1u;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)(-1), c.S0, __s0_2);
                        }
                        else
                        {
                            // When S0 is even, the sum is shifted left by V1 unchanged, with the
                            // count masked to its low five bits as the MIPS sllv does. Example: V1
                            // = 4 gives S0 = 10 and a sum multiplied by 16.
                            uint __sp88_3 = c.SP + 0x58u;
                            c.V0 = p.ReadU32(__sp88_3);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __sp88_3, c.V0);
                            uint __v1_21 = c.V1;
                            uint __v0_45 = c.V0;
                            c.V0 = __v0_45 << ((int)__v1_21 & 31);
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, (int)__v1_21 & 31, c.V0, __v0_45);
                            p.WriteU32(c.SP + 0x58u, c.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x58u, c.V0);
                        }

                        uint __sp88_4 = c.SP + 0x58u;
                        c.A0 = p.ReadU32(__sp88_4);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, __sp88_4, c.A0);
                        // A3 and T0–T4 are parked in the frame around SquareRoot0 because the MIPS
                        // calling convention lets a callee change them. T2, T3 and T4 carry the
                        // table base, the flag constant and the count pointer into later
                        // iterations, and A3 carries the last normalized component.
                        p.WriteU32(c.SP + 0x110u, c.A3);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(7, c.SP + 0x110u, c.A3);
                        p.WriteU32(c.SP + 0x114u, c.T0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.SP + 0x114u, c.T0);
                        p.WriteU32(c.SP + 0x118u, c.T1);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(9, c.SP + 0x118u, c.T1);
                        p.WriteU32(c.SP + 0x11cu, c.T2);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(10, c.SP + 0x11cu, c.T2);
                        p.WriteU32(c.SP + 0x120u, c.T3);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(11, c.SP + 0x120u, c.T3);
                        p.WriteU32(c.SP + 0x124u, c.T4);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(12, c.SP + 0x124u, c.T4);
                        // RA is given the address following this call site, as a jal would set it.
                        // This keeps RA and its PGXP record consistent while SquareRoot0 runs.
                        c.RA = 0x80103630u;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        // SquareRoot0 takes the shifted sum in A0 and returns its result in V0.
                        // Only V0 is used afterwards.
                        SquareRoot0(c, m);
                        c.A0 = c.V0;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
                        uint __s0_3 = c.S0;
                        // The result is rescaled by 6 - S0/2 places: left when that value is zero
                        // or more, otherwise arithmetic right by its negation. Continuing the
                        // examples, S0 = 8 gives a left shift of 2, and S0 = 10 gives a left shift
                        // of 1.
                        c.V1 = (uint) ((int) c.S0 >> 1);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 16, 1, c.V1, __s0_3);
                        uint __r0_5 = 0x0u;
                        c.V0 = 0x6u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)0x6, c.V0, __r0_5);
                        uint __v0_46 = c.V0;
                        uint __v1_22 = c.V1;
                        c.V1 = __v0_46 - __v1_22;
                        if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 2, 3, c.V1, __v0_46, __v1_22);
                        uint __sp272 = c.SP + 0x110u;
                        c.A3 = p.ReadU32(__sp272);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(7, __sp272, c.A3);
                        uint __sp276 = c.SP + 0x114u;
                        c.T0 = p.ReadU32(__sp276);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(8, __sp276, c.T0);
                        uint __sp280 = c.SP + 0x118u;
                        c.T1 = p.ReadU32(__sp280);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(9, __sp280, c.T1);
                        uint __sp284 = c.SP + 0x11cu;
                        c.T2 = p.ReadU32(__sp284);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(10, __sp284, c.T2);
                        uint __sp288 = c.SP + 0x120u;
                        c.T3 = p.ReadU32(__sp288);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(11, __sp288, c.T3);
                        uint __sp292 = c.SP + 0x124u;
                        c.T4 = p.ReadU32(__sp292);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(12, __sp292, c.T4);
                        if ((int) c.V1 >= 0x0)
                        {
                            uint __r0_6 = 0x0u;
                            uint __v1_23 = c.V1;
                            // V0 = -V1 is computed on both paths, but only the right-shift path
                            // uses it as the shift count.
                            c.V0 = __r0_6 - __v1_23;
                            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 3, c.V0, __r0_6, __v1_23);
                            uint __v1_24 = c.V1;
                            uint __a0_6 = c.A0;
                            c.A0 = __a0_6 << ((int)__v1_24 & 31);
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, (int)__v1_24 & 31, c.A0, __a0_6);
                        }
                        else
                        {
                            uint __r0_7 = 0x0u;
                            uint __v1_25 = c.V1;
                            c.V0 = __r0_7 - __v1_25;
                            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 3, c.V0, __r0_7, __v1_25);
                            uint __v0_47 = c.V0;
                            uint __a0_7 = c.A0;
                            c.A0 = (uint) ((int) __a0_7 >> ((int)__v0_47 & 31));
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, (int)__v0_47 & 31, c.A0, __a0_7);
                        }
                    }
                    else
                    {
                        // For a non-positive sum, the z² term is parked at sp+0xb8 and the length
                        // in A0 is 0.
                        p.WriteU32(c.SP + 0xb8u, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0xb8u, c.V0);
                        c.A0 = 0x0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                    }

                    // sp+0x48 receives the length. A length of 0 also zeroes sp+0x40 and skips the
                    // division, so the scratchpad vector keeps the raw difference.
                    p.WriteU32(c.SP + 0x48u, c.A0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 0x48u, c.A0);
                    if (c.A0 == 0x0u)
                    {
                        p.WriteU32(c.SP + 0x40u, c.A0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 0x40u, c.A0);
                    }
                    else
                    {
                        p.WriteU32(c.SP + 0x40u, c.A0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 0x40u, c.A0);
                        uint __s3_1 = c.S3;
                        c.V0 = p.ReadU32(__s3_1);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __s3_1, c.V0);
                        uint __sp192 = c.SP + 0xc0u;
                        c.T5 = p.ReadU32(__sp192);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(13, __sp192, c.T5);
                        // Normalization divides 0x40000000 by the length, once per component, and
                        // multiplies the component by that quotient. It keeps bits 24–55 of the
                        // product, so a component becomes about 64·component/length. Example: a
                        // length of 4096 gives 262144, and a component of 2048 becomes 2048·262144
                        // >> 24 = 32.
                        c.T9 = 0x40000000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(25, c.T9);
                        uint __t9_7 = c.T9;
                        uint __a0_8 = c.A0;
                        // This zero-divisor guard always passes in this branch, because A0 was
                        // tested nonzero and is unchanged since then. No Break check follows these
                        // divisions.
                        if (__a0_8 != 0)
                        {
                            if (__t9_7 == 0x80000000u && __a0_8 == 0xffffffffu)
                            {
                                c.LO = 0x80000000u;
                                c.HI = 0u;
                            }
                            else
                            {
                                c.LO = (uint)((int)__t9_7 / (int)__a0_8);
                                c.HI = (uint)((int)__t9_7 % (int)__a0_8);
                            }
                        }

                        if (Pgxp.CpuTracking) PgxpCpu.Div(25, 4, c.HI, c.LO, __t9_7, __a0_8, true);
                        // LO is the quotient used as the scale factor. HI, the remainder, is
                        // discarded.
                        c.T9 = c.LO;
                        if (Pgxp.CpuTracking) PgxpCpu.Mflo(25, c.T9, c.LO);
                        uint __v0_48 = c.V0;
                        uint __t9_8 = c.T9;
                        long __mult_4 = (long)((int)__v0_48) * (long)((int)__t9_8);
                        c.LO = (uint)__mult_4;
                        c.HI = (uint)(__mult_4 >> 32);
                        if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 25, c.HI, c.LO, __v0_48, __t9_8, true);
                        c.T5 = c.LO;
                        if (Pgxp.CpuTracking) PgxpCpu.Mflo(13, c.T5, c.LO);
                        c.T9 = c.HI;
                        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                        uint __t5_4 = c.T5;
                        c.T5 = c.T5 >> 24;
                        if (Pgxp.CpuTracking) PgxpCpu.Srl(13, 13, 24, c.T5, __t5_4);
                        uint __t9_9 = c.T9;
                        c.T9 = c.T9 << 8;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 8, c.T9, __t9_9);
                        uint __t9_10 = c.T9;
                        uint __t5_5 = c.T5;
                        c.T5 = __t9_10 | __t5_5;
                        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(13, 25, 13, c.T5, __t9_10, __t5_5);
                        c.V0 = c.T5;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 13, c.V0);
                        p.WriteU32(c.SP + 0x40u, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x40u, c.V0);
                        uint __s3_2 = c.S3 + 0x4u;
                        c.V1 = p.ReadU32(__s3_2);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __s3_2, c.V1);
                        // Each next component is loaded before the current one is written back.
                        // Every component returns to the scratchpad slot it came from and is also
                        // copied to a stack slot.
                        p.WriteU32(c.S3, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S3, c.V0);
                        p.WriteU32(c.SP + 0xc0u, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0xc0u, c.V0);
                        uint __sp200 = c.SP + 0xc8u;
                        c.V0 = p.ReadU32(__sp200);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __sp200, c.V0);
                        c.T9 = 0x40000000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(25, c.T9);
                        uint __t9_11 = c.T9;
                        uint __a0_9 = c.A0;
                        if (__a0_9 != 0)
                        {
                            if (__t9_11 == 0x80000000u && __a0_9 == 0xffffffffu)
                            {
                                c.LO = 0x80000000u;
                                c.HI = 0u;
                            }
                            else
                            {
                                c.LO = (uint)((int)__t9_11 / (int)__a0_9);
                                c.HI = (uint)((int)__t9_11 % (int)__a0_9);
                            }
                        }

                        if (Pgxp.CpuTracking) PgxpCpu.Div(25, 4, c.HI, c.LO, __t9_11, __a0_9, true);
                        c.T9 = c.LO;
                        if (Pgxp.CpuTracking) PgxpCpu.Mflo(25, c.T9, c.LO);
                        uint __v1_26 = c.V1;
                        uint __t9_12 = c.T9;
                        long __mult_5 = (long)((int)__v1_26) * (long)((int)__t9_12);
                        c.LO = (uint)__mult_5;
                        c.HI = (uint)(__mult_5 >> 32);
                        if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 25, c.HI, c.LO, __v1_26, __t9_12, true);
                        c.V0 = c.LO;
                        if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
                        c.T9 = c.HI;
                        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                        uint __v0_49 = c.V0;
                        c.V0 = c.V0 >> 24;
                        if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 24, c.V0, __v0_49);
                        uint __t9_13 = c.T9;
                        c.T9 = c.T9 << 8;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 8, c.T9, __t9_13);
                        uint __t9_14 = c.T9;
                        uint __v0_50 = c.V0;
                        c.V0 = __t9_14 | __v0_50;
                        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 25, 2, c.V0, __t9_14, __v0_50);
                        p.WriteU32(c.SP + 0x48u, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x48u, c.V0);
                        uint __s3_3 = c.S3 + 0x8u;
                        c.V1 = p.ReadU32(__s3_3);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __s3_3, c.V1);
                        p.WriteU32(c.S3 + 0x4u, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S3 + 0x4u, c.V0);
                        p.WriteU32(c.SP + 0xc8u, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0xc8u, c.V0);
                        c.V0 = c.A3;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 7, c.V0);
                        c.T9 = 0x40000000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(25, c.T9);
                        uint __t9_15 = c.T9;
                        uint __a0_10 = c.A0;
                        if (__a0_10 != 0)
                        {
                            if (__t9_15 == 0x80000000u && __a0_10 == 0xffffffffu)
                            {
                                c.LO = 0x80000000u;
                                c.HI = 0u;
                            }
                            else
                            {
                                c.LO = (uint)((int)__t9_15 / (int)__a0_10);
                                c.HI = (uint)((int)__t9_15 % (int)__a0_10);
                            }
                        }

                        if (Pgxp.CpuTracking) PgxpCpu.Div(25, 4, c.HI, c.LO, __t9_15, __a0_10, true);
                        c.T9 = c.LO;
                        if (Pgxp.CpuTracking) PgxpCpu.Mflo(25, c.T9, c.LO);
                        uint __v1_27 = c.V1;
                        uint __t9_16 = c.T9;
                        long __mult_6 = (long)((int)__v1_27) * (long)((int)__t9_16);
                        c.LO = (uint)__mult_6;
                        c.HI = (uint)(__mult_6 >> 32);
                        if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 25, c.HI, c.LO, __v1_27, __t9_16, true);
                        c.V0 = c.LO;
                        if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
                        c.T9 = c.HI;
                        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                        uint __v0_51 = c.V0;
                        c.V0 = c.V0 >> 24;
                        if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 24, c.V0, __v0_51);
                        uint __t9_17 = c.T9;
                        c.T9 = c.T9 << 8;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 8, c.T9, __t9_17);
                        uint __t9_18 = c.T9;
                        uint __v0_52 = c.V0;
                        c.V0 = __t9_18 | __v0_52;
                        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 25, 2, c.V0, __t9_18, __v0_52);
                        // A3 carries the normalized third component, stored to sp+0x50 and S3+8.
                        // A3 is among the registers parked around the next iteration's SquareRoot0
                        // call.
                        c.A3 = c.V0;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(7, 2, c.A3);
                        p.WriteU32(c.SP + 0x50u, c.A3);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(7, c.SP + 0x50u, c.A3);
                        p.WriteU32(c.S3 + 0x8u, c.A3);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(7, c.S3 + 0x8u, c.A3);
                    }

                    c.V0 = 0x80170000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                    uint __v0_53 = c.V0;
                    c.V0 = c.V0 + 0x4e2cu;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)0x4e2c, c.V0, __v0_53);
                    uint __s5_2 = c.S5;
                    uint __v0_54 = c.V0;
                    // A2 addresses this iteration's word in the length array at 0x80174e2c. The
                    // nearest and threshold tests below read the length back through A2.
                    c.A2 = __s5_2 + __v0_54;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(6, 21, 2, c.A2, __s5_2, __v0_54);
                    p.WriteU32(c.SP + 0x38u, c.A0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 0x38u, c.A0);
                    // The length is stored whether or not it is zero, so a candidate with a
                    // non-positive squared sum competes in the nearest test with length 0.
                    p.WriteU32(c.A2, c.A0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.A2, c.A0);
                    // The object's vector at fields 0x12f4–0x12fc is arithmetically shifted right
                    // by 8 and subtracted from the scratchpad vector. That vector is normalized,
                    // or still the raw difference when the length was 0. The three results go to
                    // the 12-byte slot at 0x80174dcc + 12i.
                    uint __s1_6 = c.S1 + 0x12f4u;
                    c.V0 = p.ReadU32(__s1_6);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __s1_6, c.V0);
                    uint __s2_5 = c.S2 + 0x20u;
                    c.V1 = p.ReadU32(__s2_5);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __s2_5, c.V1);
                    uint __v0_55 = c.V0;
                    c.V0 = (uint) ((int) c.V0 >> 8);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 8, c.V0, __v0_55);
                    uint __v1_28 = c.V1;
                    uint __v0_56 = c.V0;
                    c.V1 = __v1_28 - __v0_56;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, __v1_28, __v0_56);
                    p.WriteU32(c.SP + 0x40u, c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x40u, c.V1);
                    c.At = 0x80170000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    uint __at_2 = c.At;
                    uint __s7_1 = c.S7;
                    // At = 0x80170000 + S7, and the +0x4dcc offset in the store completes the
                    // address of slot i. S7 grows by 12 per iteration to match.
                    c.At = __at_2 + __s7_1;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 23, c.At, __at_2, __s7_1);
                    p.WriteU32(c.At + 0x4dccu, c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.At + 0x4dccu, c.V1);
                    uint __s1_7 = c.S1 + 0x12f8u;
                    c.V0 = p.ReadU32(__s1_7);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __s1_7, c.V0);
                    uint __s2_6 = c.S2 + 0x24u;
                    c.V1 = p.ReadU32(__s2_6);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __s2_6, c.V1);
                    uint __v0_57 = c.V0;
                    c.V0 = (uint) ((int) c.V0 >> 8);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 8, c.V0, __v0_57);
                    uint __v1_29 = c.V1;
                    uint __v0_58 = c.V0;
                    c.V1 = __v1_29 - __v0_58;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, __v1_29, __v0_58);
                    p.WriteU32(c.SP + 0x48u, c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x48u, c.V1);
                    c.At = 0x80170000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    uint __at_3 = c.At;
                    uint __s7_2 = c.S7;
                    c.At = __at_3 + __s7_2;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 23, c.At, __at_3, __s7_2);
                    p.WriteU32(c.At + 0x4dd0u, c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.At + 0x4dd0u, c.V1);
                    uint __s1_8 = c.S1 + 0x12fcu;
                    c.V0 = p.ReadU32(__s1_8);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __s1_8, c.V0);
                    uint __s2_7 = c.S2 + 0x28u;
                    c.V1 = p.ReadU32(__s2_7);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __s2_7, c.V1);
                    uint __v0_59 = c.V0;
                    c.V0 = (uint) ((int) c.V0 >> 8);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 8, c.V0, __v0_59);
                    uint __v1_30 = c.V1;
                    uint __v0_60 = c.V0;
                    c.V1 = __v1_30 - __v0_60;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, __v1_30, __v0_60);
                    p.WriteU32(c.SP + 0x50u, c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x50u, c.V1);
                    c.At = 0x80170000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    uint __at_4 = c.At;
                    uint __s7_3 = c.S7;
                    c.At = __at_4 + __s7_3;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 23, c.At, __at_4, __s7_3);
                    p.WriteU32(c.At + 0x4dd4u, c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.At + 0x4dd4u, c.V1);
                    uint __s1_9 = c.S1 + 0x12f4u;
                    c.V1 = p.ReadU32(__s1_9);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __s1_9, c.V1);
                    uint __s2_8 = c.S2 + 0x20u;
                    c.V0 = p.ReadU32(__s2_8);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __s2_8, c.V0);
                    uint __v1_31 = c.V1;
                    uint __v0_61 = c.V0;
                    // The dot product multiplies each unshifted object component by the matching
                    // scratchpad component. It keeps product >> 14, built as (LO >> 14) | (HI <<
                    // 18), before summing. Example: 0x4000 times 64 is 0x100000, which becomes 64.
                    long __mult_7 = (long)((int)__v1_31) * (long)((int)__v0_61);
                    c.LO = (uint)__mult_7;
                    c.HI = (uint)(__mult_7 >> 32);
                    if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, __v1_31, __v0_61, true);
                    c.T0 = c.LO;
                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(8, c.T0, c.LO);
                    c.T9 = c.HI;
                    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                    uint __t0_1 = c.T0;
                    c.T0 = c.T0 >> 14;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(8, 8, 14, c.T0, __t0_1);
                    uint __t9_19 = c.T9;
                    c.T9 = c.T9 << 18;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, __t9_19);
                    uint __t9_20 = c.T9;
                    uint __t0_2 = c.T0;
                    c.T0 = __t9_20 | __t0_2;
                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(8, 25, 8, c.T0, __t9_20, __t0_2);
                    c.V1 = c.T0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(3, 8, c.V1);
                    p.WriteU32(c.SP + 0x68u, c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x68u, c.V1);
                    uint __s1_10 = c.S1 + 0x12f8u;
                    c.A0 = p.ReadU32(__s1_10);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, __s1_10, c.A0);
                    uint __s2_9 = c.S2 + 0x24u;
                    c.V0 = p.ReadU32(__s2_9);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __s2_9, c.V0);
                    uint __sp208 = c.SP + 0xd0u;
                    c.T5 = p.ReadU32(__sp208);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(13, __sp208, c.T5);
                    uint __a0_11 = c.A0;
                    uint __v0_62 = c.V0;
                    long __mult_8 = (long)((int)__a0_11) * (long)((int)__v0_62);
                    c.LO = (uint)__mult_8;
                    c.HI = (uint)(__mult_8 >> 32);
                    if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 2, c.HI, c.LO, __a0_11, __v0_62, true);
                    c.T5 = c.LO;
                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(13, c.T5, c.LO);
                    c.T9 = c.HI;
                    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                    uint __t5_6 = c.T5;
                    c.T5 = c.T5 >> 14;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(13, 13, 14, c.T5, __t5_6);
                    uint __t9_21 = c.T9;
                    c.T9 = c.T9 << 18;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, __t9_21);
                    uint __t9_22 = c.T9;
                    uint __t5_7 = c.T5;
                    c.T5 = __t9_22 | __t5_7;
                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(13, 25, 13, c.T5, __t9_22, __t5_7);
                    c.V0 = c.T5;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 13, c.V0);
                    uint __t0_3 = c.T0;
                    uint __v0_63 = c.V0;
                    c.V1 = __t0_3 + __v0_63;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(3, 8, 2, c.V1, __t0_3, __v0_63);
                    p.WriteU32(c.SP + 0x70u, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x70u, c.V0);
                    p.WriteU32(c.SP + 0x60u, c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x60u, c.V1);
                    uint __s1_11 = c.S1 + 0x12fcu;
                    c.A1 = p.ReadU32(__s1_11);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(5, __s1_11, c.A1);
                    uint __s2_10 = c.S2 + 0x28u;
                    c.A0 = p.ReadU32(__s2_10);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, __s2_10, c.A0);
                    uint __sp216 = c.SP + 0xd8u;
                    c.T5 = p.ReadU32(__sp216);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(13, __sp216, c.T5);
                    p.WriteU32(c.SP + 0xd0u, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0xd0u, c.V0);
                    uint __a1_6 = c.A1;
                    uint __a0_12 = c.A0;
                    long __mult_9 = (long)((int)__a1_6) * (long)((int)__a0_12);
                    c.LO = (uint)__mult_9;
                    c.HI = (uint)(__mult_9 >> 32);
                    if (Pgxp.CpuTracking) PgxpCpu.Mult(5, 4, c.HI, c.LO, __a1_6, __a0_12, true);
                    c.T5 = c.LO;
                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(13, c.T5, c.LO);
                    c.T9 = c.HI;
                    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                    uint __t5_8 = c.T5;
                    c.T5 = c.T5 >> 14;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(13, 13, 14, c.T5, __t5_8);
                    uint __t9_23 = c.T9;
                    c.T9 = c.T9 << 18;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, __t9_23);
                    uint __t9_24 = c.T9;
                    uint __t5_9 = c.T5;
                    c.T5 = __t9_24 | __t5_9;
                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(13, 25, 13, c.T5, __t9_24, __t5_9);
                    c.A0 = c.T5;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 13, c.A0);
                    uint __v1_32 = c.V1;
                    uint __a0_13 = c.A0;
                    c.V1 = __v1_32 + __a0_13;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 4, c.V1, __v1_32, __a0_13);
                    p.WriteU32(c.SP + 0x68u, c.A0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 0x68u, c.A0);
                    p.WriteU32(c.SP + 0x58u, c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x58u, c.V1);
                    // The dot product goes to the scratchpad word 0x80 above the flag word, that
                    // is 0x1f800080 + 4i, and also to sp+0x58.
                    p.WriteU32(c.S4 + 0x80u, c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S4 + 0x80u, c.V1);
                    uint __a2_1 = c.A2;
                    // The nearest test reads back the length just stored at A2 instead of using
                    // A0, which now holds a product.
                    c.V1 = p.ReadU32(__a2_1);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __a2_1, c.V1);
                    uint __sp16 = c.SP + 0x10u;
                    c.V0 = p.ReadU32(__sp16);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __sp16, c.V0);
                    uint __v0_64 = c.V0;
                    uint __v1_33 = c.V1;
                    // Nearest test: the running minimum at sp+0x10 is replaced, and FP set to this
                    // candidate's index, unless minimum < length. Equal lengths therefore replace
                    // as well, so among ties the later candidate wins.
                    c.V0 = (uint) (((int) __v0_64 < (int) __v1_33) ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, __v0_64, __v1_33);
                    if (c.V0 != 0x0u)
                    {
                        p.WriteU32(c.SP + 0xd8u, c.A0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 0xd8u, c.A0);
                    }
                    else
                    {
                        p.WriteU32(c.SP + 0xd8u, c.A0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 0xd8u, c.A0);
                        uint __a2_2 = c.A2;
                        c.V0 = p.ReadU32(__a2_2);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __a2_2, c.V0);
                        // The new minimum is the stored length itself, so later candidates are
                        // compared against it.
                        p.WriteU32(c.SP + 0x10u, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x10u, c.V0);
                        c.V0 = 0x80170000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                        uint __v0_65 = c.V0;
                        c.V0 = c.V0 + 0x4dacu;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)0x4dac, c.V0, __v0_65);
                        uint __s5_3 = c.S5;
                        uint __v0_66 = c.V0;
                        c.V0 = __s5_3 + __v0_66;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 21, 2, c.V0, __s5_3, __v0_66);
                        uint __v0_67 = c.V0;
                        // FP is reread from the index array slot for this iteration, which holds
                        // the index after the negative fix-up.
                        c.FP = p.ReadU32(__v0_67);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(30, __v0_67, c.FP);
                    }

                    // The dot product is read back from the scratchpad word it was just stored to,
                    // and compared signed with the first threshold.
                    uint __s4_1 = c.S4 + 0x80u;
                    c.V0 = p.ReadU32(__s4_1);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __s4_1, c.V0);
                    uint __gp_1 = c.GP + 0x198u;
                    c.V1 = p.ReadU32(__gp_1);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __gp_1, c.V1);
                    uint __v0_68 = c.V0;
                    uint __v1_34 = c.V1;
                    // A dot product below the threshold word at GP+0x198 clears the flag. That
                    // blocks both recording tests below for this candidate.
                    c.V0 = (uint) (((int) __v0_68 < (int) __v1_34) ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, __v0_68, __v1_34);
                    if (c.V0 != 0x0u)
                    {
                        // Clearing writes zero to the flag word. The dot product 0x80 above it
                        // stays in place.
                        p.WriteU32(c.S4, 0x0u);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S4, 0u);
                    }

                    uint __a2_3 = c.A2;
                    c.V0 = p.ReadU32(__a2_3);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __a2_3, c.V0);
                    uint __gp_2 = c.GP + 0x19cu;
                    c.V1 = p.ReadU32(__gp_2);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __gp_2, c.V1);
                    uint __v0_69 = c.V0;
                    uint __v1_35 = c.V1;
                    c.V0 = (uint) (((int) __v0_69 < (int) __v1_35) ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, __v0_69, __v1_35);
                    // __mark records that either test below accepted this candidate. It alone
                    // decides whether field 0x84 is written.
                    bool __mark = false;
                    // First test: a length below the word at GP+0x19c is considered, and only if
                    // the flag still equals 1. When it passes, the maximum-dot test is skipped for
                    // this candidate.
                    if (c.V0 != 0x0u)
                    {
                        uint __s4_2 = c.S4;
                        c.V0 = p.ReadU32(__s4_2);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __s4_2, c.V0);
                        // The flag is compared with T3 rather than a literal 1, which is one
                        // reason T3 must survive the SquareRoot0 call.
                        if (c.V0 == c.T3)
                        {
                            c.V0 = 0x80170000u;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                            uint __v0_70 = c.V0;
                            c.V0 = c.V0 + 0x4dacu;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)0x4dac, c.V0, __v0_70);
                            uint __s5_4 = c.S5;
                            uint __v0_71 = c.V0;
                            c.V0 = __s5_4 + __v0_71;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 21, 2, c.V0, __s5_4, __v0_71);
                            uint __v0_72 = c.V0;
                            c.V0 = p.ReadU32(__v0_72);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __v0_72, c.V0);
                            // Field 0x88 receives this candidate's table index, read again from
                            // the index array slot.
                            p.WriteU32(c.S1 + 0x88u, c.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 0x88u, c.V0);
                            __mark = true;
                        }
                    }

                    // Second test, run only when the first did not mark: a dot product above the
                    // running maximum at sp+0x18, with the flag still 1, becomes the new maximum
                    // and sets the mark. Unlike the first test, it writes no index into the
                    // object.
                    if (!__mark)
                    {
                        uint __s4_3 = c.S4 + 0x80u;
                        c.V1 = p.ReadU32(__s4_3);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __s4_3, c.V1);
                        uint __sp24 = c.SP + 0x18u;
                        c.V0 = p.ReadU32(__sp24);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __sp24, c.V0);
                        uint __v0_73 = c.V0;
                        uint __v1_36 = c.V1;
                        c.V0 = (uint) (((int) __v0_73 < (int) __v1_36) ? 1 : 0);
                        if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, __v0_73, __v1_36);
                        if (c.V0 != 0x0u)
                        {
                            uint __s4_4 = c.S4;
                            c.V0 = p.ReadU32(__s4_4);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __s4_4, c.V0);
                            if (c.V0 == c.T3)
                            {
                                uint __s4_5 = c.S4 + 0x80u;
                                c.V0 = p.ReadU32(__s4_5);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __s4_5, c.V0);
                                // The new maximum is taken from the scratchpad copy of the dot
                                // product.
                                p.WriteU32(c.SP + 0x18u, c.V0);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x18u, c.V0);
                                __mark = true;
                            }
                        }
                    }

                    // Field 0x84 takes the loop counter i of any marked candidate, not its table
                    // index. After the loop it holds the last marked i, or the -1 set before the
                    // loop.
                    if (__mark)
                    {
                        p.WriteU32(c.S1 + 0x84u, c.S6);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.S1 + 0x84u, c.S6);
                    }

                    // Each pointer and offset advances by one slot: 4 bytes for the flag words and
                    // word arrays, 12 for the vector arrays, and 1 for the counter.
                    uint __s4_6 = c.S4;
                    c.S4 = c.S4 + 0x4u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 20, (short)0x4u, c.S4, __s4_6);
                    uint __s5_5 = c.S5;
                    c.S5 = c.S5 + 0x4u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(21, 21, (short)0x4u, c.S5, __s5_5);
                    uint __s2_11 = c.S2;
                    c.S2 = c.S2 + 0xcu;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, (short)0xcu, c.S2, __s2_11);
                    uint __s7_4 = c.S7;
                    c.S7 = c.S7 + 0xcu;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(23, 23, (short)0xcu, c.S7, __s7_4);
                    uint __s6_2 = c.S6;
                    c.S6 = c.S6 + 0x1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(22, 22, (short)0x1u, c.S6, __s6_2);
                }

                c.V0 = 0x80170000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                // After the loop, the entry after the chosen one is (FP + 1) mod (N - 1), with N
                // reread from 0x80174e4c. No negative fix-up is applied here. Example: N = 10 with
                // FP = 3 gives 4, and FP = 8 gives 9 mod 9 = 0.
                uint __v0_74 = c.V0 + 0x4e4cu;
                c.V0 = p.ReadU32(__v0_74);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __v0_74, c.V0);
                uint __v0_75 = c.V0;
                c.V0 = c.V0 - 0x1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)(-1), c.V0, __v0_75);
                uint dividend_2 = c.V1;
                uint divisor_2 = c.V0;
                if (divisor_2 != 0)
                {
                    if (dividend_2 == 0x80000000u && divisor_2 == 0xffffffffu)
                    {
                        c.LO = 0x80000000u;
                        c.HI = 0u;
                    }
                    else
                    {
                        c.LO = (uint)((int)dividend_2 / (int)divisor_2);
                        c.HI = (uint)((int)dividend_2 % (int)divisor_2);
                    }
                }

                if (Pgxp.CpuTracking) PgxpCpu.Div(3, 2, c.HI, c.LO, dividend_2, divisor_2, true);
                // The same Break checks as in the loop guard this division. N = 1 triggers the
                // zero-divisor call.
                if (c.V0 == 0x0u)
                {
                    Bios.Break(c, m);
                }

                c.At = 0xffffffffu;
                if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                if (c.V0 != c.At)
                {
                    c.At = 0x80000000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                }
                else
                {
                    c.At = 0x80000000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    if (c.V1 == c.At)
                    {
                        Bios.Break(c, m);
                    }
                }

                c.A0 = c.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(4, c.A0, c.HI);
                uint __fp_3 = c.FP;
                // A1 addresses the chosen entry. Field 0x6c now remembers its index, which sets
                // the window start the next time this object is processed.
                c.A1 = c.FP << 4;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 30, 4, c.A1, __fp_3);
                p.WriteU32(c.S1 + 0x6cu, c.FP);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(30, c.S1 + 0x6cu, c.FP);
                c.V0 = 0x80170000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                uint __v0_76 = c.V0;
                c.V0 = c.V0 + 0x4e50u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)0x4e50u, c.V0, __v0_76);
                uint __a1_7 = c.A1;
                uint __v0_77 = c.V0;
                c.A1 = __a1_7 + __v0_77;
                if (Pgxp.CpuTracking) PgxpCpu.Add(5, 5, 2, c.A1, __a1_7, __v0_77);
                uint __a1_8 = c.A1;
                c.V1 = p.ReadU32(__a1_8);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __a1_8, c.V1);
                uint __a0_14 = c.A0;
                c.A0 = c.A0 << 4;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 4, c.A0, __a0_14);
                uint __a0_15 = c.A0;
                uint __v0_78 = c.V0;
                // A0 addresses the following entry. The step from the chosen entry to it is
                // computed component by component and stored into fields 0x70, 0x74 and 0x78 and
                // into stack slots 0x20–0x30.
                c.A0 = __a0_15 + __v0_78;
                if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 2, c.A0, __a0_15, __v0_78);
                uint __a0_16 = c.A0;
                c.V0 = p.ReadU32(__a0_16);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __a0_16, c.V0);
                uint __v0_79 = c.V0;
                uint __v1_37 = c.V1;
                c.V0 = __v0_79 - __v1_37;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, __v0_79, __v1_37);
                p.WriteU32(c.SP + 0x20u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x20u, c.V0);
                // The step is stored into the object before its length is known. The branches
                // below either replace these fields with normalized values or leave them as they
                // are.
                p.WriteU32(c.S1 + 0x70u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 0x70u, c.V0);
                uint __a0_17 = c.A0 + 0x4u;
                c.V0 = p.ReadU32(__a0_17);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __a0_17, c.V0);
                uint __a1_9 = c.A1 + 0x4u;
                c.V1 = p.ReadU32(__a1_9);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __a1_9, c.V1);
                uint __v0_80 = c.V0;
                uint __v1_38 = c.V1;
                c.V0 = __v0_80 - __v1_38;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, __v0_80, __v1_38);
                p.WriteU32(c.SP + 0x28u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x28u, c.V0);
                p.WriteU32(c.S1 + 0x74u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 0x74u, c.V0);
                uint __a0_18 = c.A0 + 0x8u;
                c.V0 = p.ReadU32(__a0_18);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __a0_18, c.V0);
                uint __a1_10 = c.A1 + 0x8u;
                c.V1 = p.ReadU32(__a1_10);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __a1_10, c.V1);
                uint __v0_81 = c.V0;
                uint __v1_39 = c.V1;
                c.V0 = __v0_81 - __v1_39;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, __v0_81, __v1_39);
                p.WriteU32(c.SP + 0x30u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x30u, c.V0);
                uint __s1_12 = c.S1 + 0x70u;
                c.V1 = p.ReadU32(__s1_12);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __s1_12, c.V1);
                p.WriteU32(c.S1 + 0x78u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 0x78u, c.V0);
                uint __sp224 = c.SP + 0xe0u;
                c.T5 = p.ReadU32(__sp224);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(13, __sp224, c.T5);
                uint __s1_13 = c.S1;
                // S2 now points at field 0x70, so the normalization below writes the unit step
                // back into the object instead of into the scratchpad.
                c.S2 = c.S1 + 0x70u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 17, (short)0x70u, c.S2, __s1_13);
                uint __v1_40 = c.V1;
                uint __v1_41 = c.V1;
                // The step's length is computed as in the loop: each square reduced by >> 6, the
                // sum stored at sp+0x90, then table-driven shifting around SquareRoot0.
                long __mult_10 = (long)((int)__v1_40) * (long)((int)__v1_41);
                c.LO = (uint)__mult_10;
                c.HI = (uint)(__mult_10 >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 3, c.HI, c.LO, __v1_40, __v1_41, true);
                c.T5 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(13, c.T5, c.LO);
                c.T9 = c.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                uint __t5_10 = c.T5;
                c.T5 = c.T5 >> 6;
                if (Pgxp.CpuTracking) PgxpCpu.Srl(13, 13, 6, c.T5, __t5_10);
                uint __t9_25 = c.T9;
                c.T9 = c.T9 << 26;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 26, c.T9, __t9_25);
                uint __t9_26 = c.T9;
                uint __t5_11 = c.T5;
                c.T5 = __t9_26 | __t5_11;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(13, 25, 13, c.T5, __t9_26, __t5_11);
                c.V1 = c.T5;
                if (Pgxp.CpuTracking) PgxpCpu.Move(3, 13, c.V1);
                p.WriteU32(c.SP + 0x98u, c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x98u, c.V1);
                uint __s1_14 = c.S1 + 0x74u;
                c.V0 = p.ReadU32(__s1_14);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __s1_14, c.V0);
                uint __sp232 = c.SP + 0xe8u;
                c.T5 = p.ReadU32(__sp232);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(13, __sp232, c.T5);
                uint __v0_82 = c.V0;
                uint __v0_83 = c.V0;
                long __mult_11 = (long)((int)__v0_82) * (long)((int)__v0_83);
                c.LO = (uint)__mult_11;
                c.HI = (uint)(__mult_11 >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 2, c.HI, c.LO, __v0_82, __v0_83, true);
                c.T5 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(13, c.T5, c.LO);
                c.T9 = c.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                uint __t5_12 = c.T5;
                c.T5 = c.T5 >> 6;
                if (Pgxp.CpuTracking) PgxpCpu.Srl(13, 13, 6, c.T5, __t5_12);
                uint __t9_27 = c.T9;
                c.T9 = c.T9 << 26;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 26, c.T9, __t9_27);
                uint __t9_28 = c.T9;
                uint __t5_13 = c.T5;
                c.T5 = __t9_28 | __t5_13;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(13, 25, 13, c.T5, __t9_28, __t5_13);
                c.V0 = c.T5;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 13, c.V0);
                uint __v1_42 = c.V1;
                uint __v0_84 = c.V0;
                c.V1 = __v1_42 + __v0_84;
                if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, __v1_42, __v0_84);
                p.WriteU32(c.SP + 0xa0u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0xa0u, c.V0);
                p.WriteU32(c.SP + 0x90u, c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x90u, c.V1);
                uint __s1_15 = c.S1 + 0x78u;
                c.V0 = p.ReadU32(__s1_15);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __s1_15, c.V0);
                uint __sp240 = c.SP + 0xf0u;
                c.T5 = p.ReadU32(__sp240);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(13, __sp240, c.T5);
                uint __v0_85 = c.V0;
                uint __v0_86 = c.V0;
                long __mult_12 = (long)((int)__v0_85) * (long)((int)__v0_86);
                c.LO = (uint)__mult_12;
                c.HI = (uint)(__mult_12 >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 2, c.HI, c.LO, __v0_85, __v0_86, true);
                c.T5 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(13, c.T5, c.LO);
                c.T9 = c.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                uint __t5_14 = c.T5;
                c.T5 = c.T5 >> 6;
                if (Pgxp.CpuTracking) PgxpCpu.Srl(13, 13, 6, c.T5, __t5_14);
                uint __t9_29 = c.T9;
                c.T9 = c.T9 << 26;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 26, c.T9, __t9_29);
                uint __t9_30 = c.T9;
                uint __t5_15 = c.T5;
                c.T5 = __t9_30 | __t5_15;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(13, 25, 13, c.T5, __t9_30, __t5_15);
                c.V0 = c.T5;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 13, c.V0);
                uint __v1_43 = c.V1;
                uint __v0_87 = c.V0;
                c.V1 = __v1_43 + __v0_87;
                if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, __v1_43, __v0_87);
                p.WriteU32(c.SP + 0x98u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x98u, c.V0);
                // A non-positive sum skips SquareRoot0, gives length 0 and leaves the step fields
                // unnormalized.
                if ((int) c.V1 > 0x0)
                {
                    p.WriteU32(c.SP + 0x88u, c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x88u, c.V1);
                    p.WriteU32(c.SP + 0x90u, c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x90u, c.V1);
                    // sp+0x93 is the top byte of the sum stored at sp+0x90. The lookups use the
                    // same two tables and the same 7/15/23 thresholds as in the loop.
                    c.V0 = p.ReadU8(c.SP + 0x93u);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    uint __v0_88 = c.V0;
                    c.V0 = c.V0 & 0xffu;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)0xff, c.V0, __v0_88);
                    c.At = 0x801f0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    uint __at_5 = c.At;
                    uint __v0_89 = c.V0;
                    c.At = __at_5 + __v0_89;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, __at_5, __v0_89);
                    c.V0 = p.ReadU8(c.At - 0x60d8u);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    uint __v0_90 = c.V0;
                    c.V0 = c.V0 << 24;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, __v0_90);
                    uint __v0_91 = c.V0;
                    c.V1 = (uint) ((int) c.V0 >> 24);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 2, 24, c.V1, __v0_91);
                    uint __r0_8 = 0x0u;
                    c.V0 = 0x7u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)0x7, c.V0, __r0_8);
                    if (c.V1 != c.V0)
                    {
                        uint __v1_44 = c.V1;
                        c.S0 = c.V1 + 0x6u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, (short)0x6, c.S0, __v1_44);
                    }
                    else
                    {
                        uint __v1_45 = c.V1;
                        c.S0 = c.V1 + 0x6u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, (short)0x6, c.S0, __v1_45);
                        c.V0 = p.ReadU8(c.SP + 0x92u);
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                        c.A0 = 0x801f0000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                        uint __a0_19 = c.A0;
                        c.A0 = c.A0 - 0x6248u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)(-0x6248), c.A0, __a0_19);
                        uint __v0_92 = c.V0;
                        uint __a0_20 = c.A0;
                        c.V0 = __v0_92 + __a0_20;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, __v0_92, __a0_20);
                        c.V0 = p.ReadU8(c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                        uint __v0_93 = c.V0;
                        c.V0 = c.V0 << 24;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, __v0_93);
                        uint __v0_94 = c.V0;
                        c.V0 = (uint) ((int) c.V0 >> 24);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 24, c.V0, __v0_94);
                        uint __v0_95 = c.V0;
                        c.V1 = c.V0 + 0x7u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 2, (short)0x7, c.V1, __v0_95);
                        uint __r0_9 = 0x0u;
                        c.V0 = 0xfu;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)0xf, c.V0, __r0_9);
                        if (c.V1 != c.V0)
                        {
                            uint __v1_46 = c.V1;
                            c.S0 = c.V1 + 0x6u;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, (short)0x6, c.S0, __v1_46);
                        }
                        else
                        {
                            uint __v1_47 = c.V1;
                            c.S0 = c.V1 + 0x6u;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, (short)0x6, c.S0, __v1_47);
                            c.V0 = p.ReadU8(c.SP + 0x91u);
                            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                            uint __v0_96 = c.V0;
                            uint __a0_21 = c.A0;
                            c.V0 = __v0_96 + __a0_21;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, __v0_96, __a0_21);
                            c.V0 = p.ReadU8(c.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                            uint __v0_97 = c.V0;
                            c.V0 = c.V0 << 24;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, __v0_97);
                            uint __v0_98 = c.V0;
                            c.V0 = (uint) ((int) c.V0 >> 24);
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 24, c.V0, __v0_98);
                            uint __v0_99 = c.V0;
                            c.V1 = c.V0 + 0xfu;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 2, (short)0xf, c.V1, __v0_99);
                            uint __r0_10 = 0x0u;
                            c.V0 = 0x17u;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)0x17, c.V0, __r0_10);
                            if (c.V1 != c.V0)
                            {
                                uint __v1_48 = c.V1;
                                c.S0 = c.V1 + 0x6u;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, (short)0x6, c.S0, __v1_48);
                            }
                            else
                            {
                                uint __v1_49 = c.V1;
                                c.S0 = c.V1 + 0x6u;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, (short)0x6, c.S0, __v1_49);
                                c.V0 = p.ReadU8(c.SP + 0x90u);
                                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                                uint __v0_100 = c.V0;
                                uint __a0_22 = c.A0;
                                c.V0 = __v0_100 + __a0_22;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, __v0_100, __a0_22);
                                c.V0 = p.ReadU8(c.V0);
                                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                                uint __v0_101 = c.V0;
                                c.V0 = c.V0 << 24;
                                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, __v0_101);
                                uint __v0_102 = c.V0;
                                c.V0 = (uint) ((int) c.V0 >> 24);
                                if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 24, c.V0, __v0_102);
                                uint __v0_103 = c.V0;
                                c.V1 = c.V0 + 0x17u;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 2, (short)0x17, c.V1, __v0_103);
                                uint __v1_50 = c.V1;
                                c.S0 = c.V1 + 0x6u;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, (short)0x6, c.S0, __v1_50);
                            }
                        }
                    }

                    uint __s0_4 = c.S0;
                    c.V0 = c.S0 & 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, (ushort)0x1, c.V0, __s0_4);
                    if (c.V0 != 0x0u)
                    {
                        if ((int) c.V1 <= (int) 0x0)
                        {
                            uint __v1_51 = c.V1;
                            c.V1 = c.V1 - 0x1u;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)(-1), c.V1, __v1_51);
                            uint __sp144_1 = c.SP + 0x90u;
                            c.V0 = p.ReadU32(__sp144_1);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __sp144_1, c.V0);
                            uint __v0_104 = c.V0;
                            c.V0 = (uint) ((int) c.V0 >> 1);
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 1, c.V0, __v0_104);
                        }
                        else
                        {
                            uint __v1_52 = c.V1;
                            c.V1 = c.V1 - 0x1u;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)(-1), c.V1, __v1_52);
                            uint __sp144_2 = c.SP + 0x90u;
                            c.V0 = p.ReadU32(__sp144_2);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __sp144_2, c.V0);
                            uint __v1_53 = c.V1;
                            uint __v0_105 = c.V0;
                            c.V0 = __v0_105 << ((int)__v1_53 & 31);
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, (int)__v1_53 & 31, c.V0, __v0_105);
                        }

                        p.WriteU32(c.SP + 0x90u, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x90u, c.V0);
                        uint __s0_5 = c.S0;
                        c.S0 = c.S0 - 0x1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)(-1), c.S0, __s0_5);
                    }
                    else
                    {
                        uint __sp144_3 = c.SP + 0x90u;
                        c.V0 = p.ReadU32(__sp144_3);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __sp144_3, c.V0);
                        uint __v1_54 = c.V1;
                        uint __v0_106 = c.V0;
                        c.V0 = __v0_106 << ((int)__v1_54 & 31);
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, (int)__v1_54 & 31, c.V0, __v0_106);
                        p.WriteU32(c.SP + 0x90u, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x90u, c.V0);
                    }

                    uint __sp144_4 = c.SP + 0x90u;
                    c.A0 = p.ReadU32(__sp144_4);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, __sp144_4, c.A0);
                    // RA gets the address following this second call site. No registers are parked
                    // here, because nothing after the call depends on the earlier values of A3 or
                    // T0–T4.
                    c.RA = 0x80103b74u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    SquareRoot0(c, m);
                    c.A0 = c.V0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
                    uint __s0_6 = c.S0;
                    c.V1 = (uint) ((int) c.S0 >> 1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 16, 1, c.V1, __s0_6);
                    uint __r0_11 = 0x0u;
                    c.V0 = 0x6u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)0x6, c.V0, __r0_11);
                    uint __v0_107 = c.V0;
                    uint __v1_55 = c.V1;
                    c.V1 = __v0_107 - __v1_55;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 2, 3, c.V1, __v0_107, __v1_55);
                    // The rescale by 6 - S0/2 follows the loop's rule. For example, S0 = 14 gives
                    // -1, which means an arithmetic right shift by 1.
                    if ((int) c.V1 >= 0x0)
                    {
                        uint __r0_12 = 0x0u;
                        uint __v1_56 = c.V1;
                        c.V0 = __r0_12 - __v1_56;
                        if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 3, c.V0, __r0_12, __v1_56);
                        uint __v1_57 = c.V1;
                        uint __a0_23 = c.A0;
                        c.A0 = __a0_23 << ((int)__v1_57 & 31);
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, (int)__v1_57 & 31, c.A0, __a0_23);
                    }
                    else
                    {
                        uint __r0_13 = 0x0u;
                        uint __v1_58 = c.V1;
                        c.V0 = __r0_13 - __v1_58;
                        if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 3, c.V0, __r0_13, __v1_58);
                        uint __v0_108 = c.V0;
                        uint __a0_24 = c.A0;
                        c.A0 = (uint) ((int) __a0_24 >> ((int)__v0_108 & 31));
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, (int)__v0_108 & 31, c.A0, __a0_24);
                    }
                }
                else
                {
                    p.WriteU32(c.SP + 0x88u, c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x88u, c.V1);
                    c.A0 = 0x0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                }

                p.WriteU32(c.SP + 0x80u, c.A0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 0x80u, c.A0);
                // With a zero length, the step fields keep their raw values. Otherwise each is
                // replaced by about 64·component/length, using the same 0x40000000/length factor
                // as in the loop.
                if (c.A0 == 0x0u)
                {
                    p.WriteU32(c.SP + 0x78u, c.A0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 0x78u, c.A0);
                }
                else
                {
                    p.WriteU32(c.SP + 0x78u, c.A0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 0x78u, c.A0);
                    uint __s2_12 = c.S2;
                    c.V0 = p.ReadU32(__s2_12);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __s2_12, c.V0);
                    uint __sp248 = c.SP + 0xf8u;
                    c.T5 = p.ReadU32(__sp248);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(13, __sp248, c.T5);
                    c.T9 = 0x40000000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(25, c.T9);
                    uint __t9_31 = c.T9;
                    uint __a0_25 = c.A0;
                    if (__a0_25 != 0)
                    {
                        if (__t9_31 == 0x80000000u && __a0_25 == 0xffffffffu)
                        {
                            c.LO = 0x80000000u;
                            c.HI = 0u;
                        }
                        else
                        {
                            c.LO = (uint)((int)__t9_31 / (int)__a0_25);
                            c.HI = (uint)((int)__t9_31 % (int)__a0_25);
                        }
                    }

                    if (Pgxp.CpuTracking) PgxpCpu.Div(25, 4, c.HI, c.LO, __t9_31, __a0_25, true);
                    c.T9 = c.LO;
                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(25, c.T9, c.LO);
                    uint __v0_109 = c.V0;
                    uint __t9_32 = c.T9;
                    long __mult_13 = (long)((int)__v0_109) * (long)((int)__t9_32);
                    c.LO = (uint)__mult_13;
                    c.HI = (uint)(__mult_13 >> 32);
                    if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 25, c.HI, c.LO, __v0_109, __t9_32, true);
                    c.T5 = c.LO;
                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(13, c.T5, c.LO);
                    c.T9 = c.HI;
                    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                    uint __t5_16 = c.T5;
                    c.T5 = c.T5 >> 24;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(13, 13, 24, c.T5, __t5_16);
                    uint __t9_33 = c.T9;
                    c.T9 = c.T9 << 8;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 8, c.T9, __t9_33);
                    uint __t9_34 = c.T9;
                    uint __t5_17 = c.T5;
                    c.T5 = __t9_34 | __t5_17;
                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(13, 25, 13, c.T5, __t9_34, __t5_17);
                    c.V0 = c.T5;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 13, c.V0);
                    p.WriteU32(c.SP + 0x78u, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x78u, c.V0);
                    uint __s2_13 = c.S2 + 0x4u;
                    c.V1 = p.ReadU32(__s2_13);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __s2_13, c.V1);
                    // Loads and stores are interleaved so that every field is read before it is
                    // rewritten. Field 0x74 is loaded before 0x70 changes, and 0x78 before 0x74
                    // changes.
                    p.WriteU32(c.S2, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S2, c.V0);
                    uint __sp256 = c.SP + 0x100u;
                    c.V0 = p.ReadU32(__sp256);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __sp256, c.V0);
                    c.T9 = 0x40000000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(25, c.T9);
                    uint __t9_35 = c.T9;
                    uint __a0_26 = c.A0;
                    if (__a0_26 != 0)
                    {
                        if (__t9_35 == 0x80000000u && __a0_26 == 0xffffffffu)
                        {
                            c.LO = 0x80000000u;
                            c.HI = 0u;
                        }
                        else
                        {
                            c.LO = (uint)((int)__t9_35 / (int)__a0_26);
                            c.HI = (uint)((int)__t9_35 % (int)__a0_26);
                        }
                    }

                    if (Pgxp.CpuTracking) PgxpCpu.Div(25, 4, c.HI, c.LO, __t9_35, __a0_26, true);
                    c.T9 = c.LO;
                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(25, c.T9, c.LO);
                    uint __v1_59 = c.V1;
                    uint __t9_36 = c.T9;
                    long __mult_14 = (long)((int)__v1_59) * (long)((int)__t9_36);
                    c.LO = (uint)__mult_14;
                    c.HI = (uint)(__mult_14 >> 32);
                    if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 25, c.HI, c.LO, __v1_59, __t9_36, true);
                    c.V0 = c.LO;
                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
                    c.T9 = c.HI;
                    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                    uint __v0_110 = c.V0;
                    c.V0 = c.V0 >> 24;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 24, c.V0, __v0_110);
                    uint __t9_37 = c.T9;
                    c.T9 = c.T9 << 8;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 8, c.T9, __t9_37);
                    uint __t9_38 = c.T9;
                    uint __v0_111 = c.V0;
                    c.V0 = __t9_38 | __v0_111;
                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 25, 2, c.V0, __t9_38, __v0_111);
                    p.WriteU32(c.SP + 0x80u, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x80u, c.V0);
                    uint __s2_14 = c.S2 + 0x8u;
                    c.V1 = p.ReadU32(__s2_14);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __s2_14, c.V1);
                    p.WriteU32(c.S2 + 0x4u, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S2 + 0x4u, c.V0);
                    uint __sp264 = c.SP + 0x108u;
                    c.V0 = p.ReadU32(__sp264);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __sp264, c.V0);
                    c.T9 = 0x40000000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(25, c.T9);
                    uint __t9_39 = c.T9;
                    uint __a0_27 = c.A0;
                    if (__a0_27 != 0)
                    {
                        if (__t9_39 == 0x80000000u && __a0_27 == 0xffffffffu)
                        {
                            c.LO = 0x80000000u;
                            c.HI = 0u;
                        }
                        else
                        {
                            c.LO = (uint)((int)__t9_39 / (int)__a0_27);
                            c.HI = (uint)((int)__t9_39 % (int)__a0_27);
                        }
                    }

                    if (Pgxp.CpuTracking) PgxpCpu.Div(25, 4, c.HI, c.LO, __t9_39, __a0_27, true);
                    c.T9 = c.LO;
                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(25, c.T9, c.LO);
                    uint __v1_60 = c.V1;
                    uint __t9_40 = c.T9;
                    long __mult_15 = (long)((int)__v1_60) * (long)((int)__t9_40);
                    c.LO = (uint)__mult_15;
                    c.HI = (uint)(__mult_15 >> 32);
                    if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 25, c.HI, c.LO, __v1_60, __t9_40, true);
                    c.V0 = c.LO;
                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
                    c.T9 = c.HI;
                    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                    uint __v0_112 = c.V0;
                    c.V0 = c.V0 >> 24;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 24, c.V0, __v0_112);
                    uint __t9_41 = c.T9;
                    c.T9 = c.T9 << 8;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 8, c.T9, __t9_41);
                    uint __t9_42 = c.T9;
                    uint __v0_113 = c.V0;
                    c.V0 = __t9_42 | __v0_113;
                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 25, 2, c.V0, __t9_42, __v0_113);
                    p.WriteU32(c.SP + 0x88u, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x88u, c.V0);
                    p.WriteU32(c.S2 + 0x8u, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S2 + 0x8u, c.V0);
                }

                // sp+0x38 receives the step length, as it received each candidate's length inside
                // the loop.
                p.WriteU32(c.SP + 0x38u, c.A0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 0x38u, c.A0);
            }

            uint __sp332 = c.SP + 0x14cu;
            // Epilogue: each register comes back from its prologue slot, and SP rises by 0x150
            // (336), the same amount subtracted at entry. This runs on both the empty-count path
            // and the normal path.
            c.RA = p.ReadU32(__sp332);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, __sp332, c.RA);
            uint __sp328 = c.SP + 0x148u;
            c.FP = p.ReadU32(__sp328);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(30, __sp328, c.FP);
            uint __sp324 = c.SP + 0x144u;
            c.S7 = p.ReadU32(__sp324);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(23, __sp324, c.S7);
            uint __sp320 = c.SP + 0x140u;
            c.S6 = p.ReadU32(__sp320);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(22, __sp320, c.S6);
            uint __sp316 = c.SP + 0x13cu;
            c.S5 = p.ReadU32(__sp316);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(21, __sp316, c.S5);
            uint __sp312 = c.SP + 0x138u;
            c.S4 = p.ReadU32(__sp312);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, __sp312, c.S4);
            uint __sp308 = c.SP + 0x134u;
            c.S3 = p.ReadU32(__sp308);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, __sp308, c.S3);
            uint __sp304 = c.SP + 0x130u;
            c.S2 = p.ReadU32(__sp304);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, __sp304, c.S2);
            uint __sp300 = c.SP + 0x12cu;
            c.S1 = p.ReadU32(__sp300);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, __sp300, c.S1);
            uint __sp296 = c.SP + 0x128u;
            c.S0 = p.ReadU32(__sp296);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, __sp296, c.S0);
            uint __sp0 = c.SP;
            c.SP = c.SP + 0x150u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)0x150u, c.SP, __sp0);
        }
    }
}
