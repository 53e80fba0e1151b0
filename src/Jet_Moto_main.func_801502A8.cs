/*
 * Tries up to seven times to fetch an 8192-byte record into a shared buffer whose address is held
 * in a global word. It checks each record and, on success, hands out parts of it, returning 1 in
 * V0; if every attempt fails it returns 0. Each attempt passes a buffer built at SP+528 to
 * DispatchWithArg50 and treats a result of -1 as failure. Otherwise it calls DispatchWithArg52
 * with that result, the buffer and 8192, requires 8192 back, and then passes the result to
 * DispatchWithArg54. A record is accepted only when its word at offset 516 equals a sum over the
 * bytes from offset 520, with the byte count taken from offset 512. Accepted data goes to
 * func_800EA0B0, and its first 512 bytes are copied to the stack, with slices going to the
 * optional fifth and sixth arguments.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_801502A8(CpuContext c, IMemory memory)
        {
            // The typed view is needed for the byte and partial-word accessors used by the
            // helpers, while the untyped memory is what Interrupts.Poll receives.
            var m = (PSMemory)memory;
            ExecutionTrace.Enter(2148860584u);
            uint prev;
            uint addr;
            bool aligned;
            bool loaded = false;

            // These keep the incoming A0 and SP so the PGXP calls can name the source values after
            // the registers have been overwritten.
            uint precopy_a0 = c.A0;
            uint precopy_sp = c.SP;
            // The 616-byte frame holds the callee-saved registers at 576..612, the third argument
            // at 560, a buffer at 528 and a 512-byte record copy at 16..527.
            c.SP -= 616u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xfd98), c.SP, precopy_sp);
            m.WriteU32(c.SP + 588u, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 588u, c.S3);
            c.S3 = m.ReadU32(c.SP + 632u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, c.SP + 632u, c.S3);
            c.V0 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 5, c.V0);
            m.WriteU32(c.SP + 580u, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 580u, c.S1);
            // S1 holds the fourth argument, a pointer that receives the count word from offset 512
            // and is read again on every pass of the sum.
            c.S1 = c.A3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 7, c.S1);
            m.WriteU32(c.SP + 576u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 576u, c.S0);
            c.S0 = c.SP + 528u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 29, (short)0x210, c.S0, c.SP);
            // The third argument is parked here until it becomes A0 for func_800EA0B0 on the
            // success path.
            m.WriteU32(c.SP + 560u, c.A2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(6, c.SP + 560u, c.A2);
            // Sets up func_800E1390 with A0 as the SP+528 buffer, A1 as a fixed address, A2 as the
            // incoming A0+4 and A3 as the incoming A1. That buffer is then handed to
            // DispatchWithArg50 on every attempt.
            c.A2 = c.A0 + 4u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 4, (short)0x4, c.A2, precopy_a0);
            m.WriteU32(c.SP + 608u, c.FP);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(30, c.SP + 608u, c.FP);
            c.FP = m.ReadU32(c.SP + 636u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(30, c.SP + 636u, c.FP);
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            c.A1 = 2149384192u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
            prev = c.A1;
            c.A1 -= 17840u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)0xba50), c.A1, prev);
            c.A3 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(7, 2, c.A3);
            m.WriteU32(c.SP + 612u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 612u, c.RA);
            m.WriteU32(c.SP + 604u, c.S7);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(23, c.SP + 604u, c.S7);
            m.WriteU32(c.SP + 600u, c.S6);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP + 600u, c.S6);
            m.WriteU32(c.SP + 596u, c.S5);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 596u, c.S5);
            m.WriteU32(c.SP + 592u, c.S4);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 592u, c.S4);
            m.WriteU32(c.SP + 584u, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 584u, c.S2);
            // RA receives this call site's return address before each call, leaving the register
            // state a jal would leave.
            c.RA = 2148860676u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800E1390(c, m);
            // S2 counts the remaining attempts starting from 7, and S5 holds -1, the failure value
            // that call results are compared against.
            c.S2 = 7u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(18, 0, 0x7, c.S2, 0u);
            c.S5 = uint.MaxValue;
            if (Pgxp.CpuTracking) PgxpCpu.Const(21, c.S5);
            // S4, S6 and S7 hold SP+272, SP+400 and SP+528, the end addresses for the three
            // 128-byte copies to S3. S7 captures S0 here, before S0 is reused for the
            // DispatchWithArg50 result.
            c.S4 = c.SP + 272u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 29, (short)0x110, c.S4, c.SP);
            c.S6 = c.SP + 400u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(22, 29, (short)0x190, c.S6, c.SP);
            c.S7 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(23, 16, c.S7);
            c.A0 = c.SP + 528u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, (short)0x210, c.A0, c.SP);

            // One pass is one attempt. Every failure path leaves S2-1 in V0 so that the shared
            // tail can store it and stop once it reaches zero.
            while (true)
            {
                ExecutionTrace.Block(2148860700u);
                Interrupts.Poll(c, memory);
                c.A1 = 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 0x1, c.A1, 0u);
                c.RA = 2148860708u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // Arguments are A0 = SP+528 and A1 = 1. The result is kept in S0 for the later
                // calls.
                DispatchWithArg50(c, m);
                c.S0 = c.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(16, 2, c.S0);
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                // A -1 result ends the attempt, but DispatchWithArg54 is still called, with -1 as
                // its argument.
                if (c.S0 == c.S5)
                {
                    c.A0 = uint.MaxValue;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(4, c.A0);
                    c.RA = 2148860728u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    DispatchWithArg54(c, m);
                    c.V0 = c.S2 - 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 18, unchecked((short)0xffff), c.V0, c.S2);
                }
                else
                {
                    // The buffer pointer is read from the global word each time it is used rather
                    // than kept in a register, so a change made by a call in between is seen.
                    c.A1 = 2149384192u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
                    addr = c.A1 - 19376u;
                    c.A1 = m.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
                    c.A2 = 8192u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 0x2000, c.A2, 0u);
                    c.RA = 2148860752u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    // A0 still holds S0 here. Any return other than exactly 8192 fails the attempt
                    // after DispatchWithArg54 is called on S0.
                    DispatchWithArg52(c, m);
                    c.V1 = 8192u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 0x2000, c.V1, 0u);
                    if (c.V0 != c.V1)
                    {
                        c.A0 = c.S0;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                        c.RA = 2148860772u;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        DispatchWithArg54(c, m);
                        c.V0 = c.S2 - 1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 18, unchecked((short)0xffff), c.V0, c.S2);
                    }
                    else
                    {
                        c.A0 = c.S0;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                        c.RA = 2148860788u;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        // DispatchWithArg54 is called on S0 before the data is examined. If it
                        // returns -1, the attempt fails as well.
                        DispatchWithArg54(c, m);
                        if (c.V0 == c.S5)
                        {
                            c.V0 = c.S2 - 1u;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 18, unchecked((short)0xffff), c.V0, c.S2);
                        }
                        else
                        {
                            c.V0 = c.S2 - 1u;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 18, unchecked((short)0xffff), c.V0, c.S2);
                            c.V0 = 2149384192u;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                            addr = c.V0 - 19376u;
                            c.V0 = m.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                            addr = c.V0 + 512u;
                            c.V0 = m.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                            // The count word at buffer offset 512 is stored through S1 and read
                            // back. It is what the caller receives through the fourth argument,
                            // and it is passed to func_800EA0B0 later.
                            m.WriteU32(c.S1, c.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1, c.V0);
                            c.V0 = m.ReadU32(c.S1);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S1, c.V0);
                            c.A0 = 0u;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                            c.A1 = 0u;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                            // This is a signed test: a count of zero, or one with its top bit set,
                            // skips the loop and leaves the sum in A1 at 0.
                            if ((int)c.V0 > 0)
                            {
                                c.A2 = 2149384192u;
                                if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
                                addr = c.A2 - 19376u;
                                c.A2 = m.ReadU32(addr);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(6, addr, c.A2);
                                // Computes the sum of byte[520+i] + i for i from 0 to count-1. For
                                // example, a count of 2 with bytes 5 and 7 gives (5+0) + (7+1) =
                                // 13. The loop only adds a term when it continues, so the final
                                // term is added after the break.
                                while (true)
                                {
                                    ExecutionTrace.Block(2148860844u);
                                    Interrupts.Poll(c, memory);
                                    c.V0 = c.A0 + c.A2;
                                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 4, 6, c.V0, c.A0, c.A2);
                                    // ReadU8 zero-extends, so each byte contributes a value from 0
                                    // to 255 before its index is added.
                                    c.V0 = m.ReadU8(c.V0 + 520u);
                                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                                    c.V1 = m.ReadU32(c.S1);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S1, c.V1);
                                    prev = c.V0;
                                    c.V0 = prev + c.A0;
                                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, prev, c.A0);
                                    prev = c.A0;
                                    c.A0 = prev + 1u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)0x1, c.A0, prev);
                                    prev = c.V1;
                                    // This is a signed comparison against the count, which is read
                                    // again from S1 on every pass.
                                    c.V1 = (uint)((int)c.A0 < (int)prev ? 1 : 0);
                                    if (Pgxp.CpuTracking) PgxpCpu.Slt(3, 4, 3, c.V1, c.A0, prev);
                                    if (c.V1 == 0u) break;
                                    prev = c.A1;
                                    c.A1 = prev + c.V0;
                                    if (Pgxp.CpuTracking) PgxpCpu.Add(5, 5, 2, c.A1, prev, c.V0);
                                }
                                prev = c.A1;
                                c.A1 = prev + c.V0;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(5, 5, 2, c.A1, prev, c.V0);
                            }
                            c.V1 = 2149384192u;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                            addr = c.V1 - 19376u;
                            c.V1 = m.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                            c.V0 = m.ReadU32(c.V1 + 516u);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.V1 + 516u, c.V0);
                            // The word at offset 516 must equal the computed sum, otherwise the
                            // attempt is retried.
                            if (c.V0 != c.A1)
                            {
                                c.V0 = c.S2 - 1u;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 18, unchecked((short)0xffff), c.V0, c.S2);
                            }
                            else
                            {
                                c.V0 = c.S2 - 1u;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 18, unchecked((short)0xffff), c.V0, c.S2);
                                c.A2 = m.ReadU32(c.S1);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(6, c.S1, c.A2);
                                // func_800EA0B0 receives the saved third argument, the data at
                                // buffer+520 and the count, as A0..A2.
                                c.A0 = m.ReadU32(c.SP + 560u);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.SP + 560u, c.A0);
                                c.A1 = c.V1 + 520u;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 3, (short)0x208, c.A1, c.V1);
                                c.RA = 2148860924u;
                                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                                func_800EA0B0(c, m);
                                // The buffer pointer is fetched again after func_800EA0B0 before
                                // the copy.
                                c.A2 = 2149384192u;
                                if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
                                addr = c.A2 - 19376u;
                                c.A2 = m.ReadU32(addr);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(6, addr, c.A2);
                                // Copies 512 bytes from the buffer to SP+16, stopping when A2
                                // reaches buffer+512. The aligned word path is taken only when the
                                // low two bits of (source | destination) are zero, meaning both
                                // addresses are multiples of 4.
                                c.A3 = c.SP + 16u;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 29, (short)0x10, c.A3, c.SP);
                                c.V0 = c.A2 | c.A3;
                                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 6, 7, c.V0, c.A2, c.A3);
                                prev = c.V0;
                                c.V0 = prev & 3u;
                                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)0x3, c.V0, prev);
                                c.T0 = c.A2 + 512u;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 6, (short)0x200, c.T0, c.A2);
                                aligned = c.V0 == 0u;
                                // The block number only labels the trace, and it differs between
                                // the aligned and unaligned paths.
                                CopyBlock(c, memory, m, aligned ? 2148861036u : 2148860952u, c.T0, aligned);

                                // When the sixth argument is nonzero, it receives 32 bytes from
                                // SP+112..143, which are offsets 96..127 of the copied record.
                                // This copy always uses unaligned access.
                                if (c.FP != 0u)
                                {
                                    CopyQuadUnaligned(c, m, c.SP + 112u, c.FP);
                                    CopyQuadUnaligned(c, m, c.SP + 128u, c.FP + 16u);
                                }

                                c.A2 = c.SP + 144u;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, (short)0x90, c.A2, c.SP);
                                // When the fifth argument is nonzero, it receives offsets 128..511
                                // of the copy in three 128-byte pieces. SP+144..271 goes to S3,
                                // SP+272..399 to S3+128, and SP+400..527 to S3+256.
                                if (c.S3 != 0u)
                                {
                                    c.V0 = c.A2 | c.S3;
                                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 6, 19, c.V0, c.A2, c.S3);
                                    prev = c.V0;
                                    c.V0 = prev & 3u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)0x3, c.V0, prev);
                                    c.A3 = c.S3;
                                    if (Pgxp.CpuTracking) PgxpCpu.Move(7, 19, c.A3);
                                    aligned = c.V0 == 0u;
                                    // Each piece checks its own alignment, because a 128-byte
                                    // offset keeps S3's low bits but the check is repeated per
                                    // pair of addresses.
                                    CopyBlock(c, memory, m, aligned ? 2148861324u : 2148861240u, c.S4, aligned);
                                    c.A3 = c.S3 + 128u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 19, (short)0x80, c.A3, c.S3);

                                    c.A2 = c.SP + 272u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, (short)0x110, c.A2, c.SP);
                                    c.V0 = c.A2 | c.A3;
                                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 6, 7, c.V0, c.A2, c.A3);
                                    prev = c.V0;
                                    c.V0 = prev & 3u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)0x3, c.V0, prev);
                                    aligned = c.V0 == 0u;
                                    CopyBlock(c, memory, m, aligned ? 2148861476u : 2148861392u, c.S6, aligned);
                                    c.A3 = c.S3 + 256u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 19, (short)0x100, c.A3, c.S3);

                                    c.A2 = c.SP + 400u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, (short)0x190, c.A2, c.SP);
                                    c.V0 = c.A2 | c.A3;
                                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 6, 7, c.V0, c.A2, c.A3);
                                    prev = c.V0;
                                    c.V0 = prev & 3u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)0x3, c.V0, prev);
                                    aligned = c.V0 == 0u;
                                    CopyBlock(c, memory, m, aligned ? 2148861628u : 2148861544u, c.S7, aligned);
                                }
                                // V0 = 1 is the success result. Setting loaded makes the outer
                                // loop exit and skips the zero result.
                                c.V0 = 1u;
                                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x1, c.V0, 0u);
                                loaded = true;
                            }
                        }
                    }
                }
                if (loaded) break;

                // S2 takes the decremented count, and the loop ends when its low 16 bits are zero.
                // Starting from 7, this gives seven attempts, the last of which runs with S2 = 1.
                c.S2 = c.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(18, 2, c.S2);
                prev = c.V0;
                c.V0 = prev << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, prev);
                if (c.V0 == 0u) break;
                // A0 is reset to the SP+528 buffer because the calls in the attempt overwrote it.
                c.A0 = c.SP + 528u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, (short)0x210, c.A0, c.SP);
            }

            // Every attempt failed, so V0 = 0 is returned.
            if (!loaded)
            {
                c.A0 = c.SP + 528u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, (short)0x210, c.A0, c.SP);
                c.V0 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
            }

            // Restores RA, FP and S0..S7 from the frame and releases the 616 bytes. V0 still
            // carries the 1 or 0 result.
            c.RA = m.ReadU32(c.SP + 612u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 612u, c.RA);
            c.FP = m.ReadU32(c.SP + 608u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(30, c.SP + 608u, c.FP);
            c.S7 = m.ReadU32(c.SP + 604u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(23, c.SP + 604u, c.S7);
            c.S6 = m.ReadU32(c.SP + 600u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(22, c.SP + 600u, c.S6);
            c.S5 = m.ReadU32(c.SP + 596u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(21, c.SP + 596u, c.S5);
            c.S4 = m.ReadU32(c.SP + 592u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, c.SP + 592u, c.S4);
            c.S3 = m.ReadU32(c.SP + 588u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, c.SP + 588u, c.S3);
            c.S2 = m.ReadU32(c.SP + 584u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, c.SP + 584u, c.S2);
            c.S1 = m.ReadU32(c.SP + 580u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 580u, c.S1);
            c.S0 = m.ReadU32(c.SP + 576u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 576u, c.S0);
            prev = c.SP;
            c.SP += 616u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)0x268, c.SP, prev);

            // Copies 16 bytes per pass from A2 to A3 until A2 equals end, so end must be reachable
            // from the start in 16-byte steps or the loop does not stop. After the loop, A3 is
            // advanced once more so both A2 and A3 point just past the data. Each pass polls
            // interrupts and traces the given block.
            static void CopyBlock(CpuContext c, IMemory memory, PSMemory m, uint block, uint end, bool aligned)
            {
                while (true)
                {
                    ExecutionTrace.Block(block);
                    Interrupts.Poll(c, memory);
                    if (aligned) CopyQuadAligned(c, m, c.A2, c.A3);
                    else CopyQuadUnaligned(c, m, c.A2, c.A3);
                    c.A2 += 16u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, (short)0x10, c.A2, c.A2 - 16u);
                    if (c.A2 == end) break;
                    c.A3 += 16u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, (short)0x10, c.A3, c.A3 - 16u);
                }
                c.A3 += 16u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, (short)0x10, c.A3, c.A3 - 16u);
            }

            // All four words are loaded before any store, using V0, V1, A0 and A1 as scratch, so
            // callers lose those registers' earlier values.
            static void CopyQuadAligned(CpuContext c, PSMemory m, uint src, uint dst)
            {
                c.V0 = m.ReadU32(src);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, src, c.V0);
                c.V1 = m.ReadU32(src + 4u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, src + 4u, c.V1);
                c.A0 = m.ReadU32(src + 8u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, src + 8u, c.A0);
                c.A1 = m.ReadU32(src + 12u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, src + 12u, c.A1);
                m.WriteU32(dst, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, dst, c.V0);
                m.WriteU32(dst + 4u, c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, dst + 4u, c.V1);
                m.WriteU32(dst + 8u, c.A0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(4, dst + 8u, c.A0);
                m.WriteU32(dst + 12u, c.A1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(5, dst + 12u, c.A1);
            }

            // Each word is assembled by a ReadWordLeft at its highest byte followed by a
            // ReadWordRight at its lowest byte, which together read a word at any alignment. The
            // stores are split the same way. PGXP state for these registers and memory words is
            // invalidated rather than tracked.
            static void CopyQuadUnaligned(CpuContext c, PSMemory m, uint src, uint dst)
            {
                c.V0 = m.ReadWordLeft(c.V0, src + 3u);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                c.V0 = m.ReadWordRight(c.V0, src);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                c.V1 = m.ReadWordLeft(c.V1, src + 7u);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
                c.V1 = m.ReadWordRight(c.V1, src + 4u);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
                c.A0 = m.ReadWordLeft(c.A0, src + 11u);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(4);
                c.A0 = m.ReadWordRight(c.A0, src + 8u);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(4);
                c.A1 = m.ReadWordLeft(c.A1, src + 15u);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(5);
                c.A1 = m.ReadWordRight(c.A1, src + 12u);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(5);
                m.WriteWordLeft(dst + 3u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(dst + 3u, c.V0);
                m.WriteWordRight(dst, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(dst, c.V0);
                m.WriteWordLeft(dst + 7u, c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(dst + 7u, c.V1);
                m.WriteWordRight(dst + 4u, c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(dst + 4u, c.V1);
                m.WriteWordLeft(dst + 11u, c.A0);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(dst + 11u, c.A0);
                m.WriteWordRight(dst + 8u, c.A0);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(dst + 8u, c.A0);
                m.WriteWordLeft(dst + 15u, c.A1);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(dst + 15u, c.A1);
                m.WriteWordRight(dst + 12u, c.A1);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(dst + 12u, c.A1);
            }
        }
    }
}
