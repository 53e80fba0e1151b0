/*
 * Runs routines over a block of state whose base address arrives in register A0, using CpuContext
 * registers and PSMemory reads and writes. func_80127F40 walks a table of words in that block and
 * passes each word to func_8014626C. It re-reads the loop count after every call. func_80127FA8
 * and ResetChannels set or clear two control words and two status words, then turn each status
 * word into a 0/1 flag stored through a pointer kept in the same block. Whenever Pgxp.CpuTracking
 * is on, each register or memory step is followed by a matching PgxpCpu call that uses MIPS
 * register numbers, so every edit to a step must change its tracking call too.
 */
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.Intrinsics;
using System.Runtime.Intrinsics.X86;

using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Calls func_8014626C once for each 32-bit entry of a table at A0+29040, as long as the
        /// count word at A0+29120 is nonzero. It keeps A0 in S2, the running index in S0 and the
        /// entry address in S1, saving those and RA in a 40-byte stack frame and restoring them
        /// before returning.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80127F40(CpuContext c, IMemory m)
        {
            // The cast throws InvalidCastException if m is not a PSMemory; the IMemory parameter
            // is passed on unchanged to the callee and to the interrupt poll.
            PSMemory a = (PSMemory) m;
            ExecutionTrace.Enter(0x80127F40);
            // b holds the stack pointer from before the adjustment so the tracking call can record
            // both the old and the new value.
            uint b = c.SP;
            c.SP = c.SP - 40U;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(29, 29, -40, c.SP, b);
            }
            // S2 is saved before it is overwritten with A0 on the next step; swapping these two
            // steps would lose the caller's S2.
            a.WriteU32(c.SP + 32U, c.S2);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(18, c.SP + 32U, c.S2);
            }
            c.S2 = c.A0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(18, 4, c.S2);
            }
            // RA must be saved because the call inside the loop replaces it with its own return
            // address.
            a.WriteU32(c.SP + 36U, c.RA);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(31, c.SP + 36U, c.RA);
            }
            a.WriteU32(c.SP + 28U, c.S1);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(17, c.SP + 28U, c.S1);
            }
            a.WriteU32(c.SP + 24U, c.S0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(16, c.SP + 24U, c.S0);
            }
            // The count is read through S2, the preserved copy of A0, because A0 itself is reused
            // as the argument to func_8014626C.
            uint e = c.S2 + 29120U;
            c.V0 = a.ReadU32(e);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, e, c.V0);
            }
            uint f;
            uint g;
            uint h;
            uint i;
            uint o;
            uint p;
            uint s;
            // A zero count skips the loop and func_8014626C is never called, but S0 is still
            // zeroed (the saved value is restored anyway).
            if (c.V0 == 0U)
            {
                c.S0 = 0U;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(16, 0, c.S0);
                }
            }
            else
            {
                c.S0 = 0U;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(16, 0, c.S0);
                }
                c.S1 = c.S2;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(17, 18, c.S1);
                }
                // This is a do-while loop: the first pass always runs once the count is nonzero,
                // and the bound is tested only after each call.
                while (true)
                {
                    ExecutionTrace.Block(0x80127F6C);
                    // Interrupts are polled at the top of every pass, so a long table still lets
                    // pending interrupts be serviced between calls.
                    RecompOne.Runtime.Interrupts.Poll(c, m);
                    // S1 starts at the base and moves by 4 each pass, so pass k reads the word at
                    // base+29040+4k and places it in A0 as the callee's argument.
                    f = c.S1 + 29040U;
                    c.A0 = a.ReadU32(f);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lw(4, f, c.A0);
                    }
                    // RA is set to the address following the call before control enters
                    // func_8014626C, matching what the callee expects to find as its return
                    // address.
                    c.RA = 0x80127F78;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Const(31, c.RA);
                    }
                    func_8014626C(c, m);
                    // The count is read again after each call, so the callee can change the bound.
                    // For example, if it writes 0 there, S0 becomes 1, the test 1 < 0 fails, and
                    // the loop stops after that pass.
                    g = c.S2 + 29120U;
                    c.V0 = a.ReadU32(g);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lw(2, g, c.V0);
                    }
                    h = c.S0;
                    c.S0 = c.S0 + 1U;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Addi(16, 16, 1, c.S0, h);
                    }
                    i = c.S0;
                    o = c.V0;
                    // Unsigned compare of the new index with the count. With a count of 3, S0 goes
                    // 1, 2, 3, and the loop exits when 3 < 3 fails, after exactly three calls.
                    c.V0 = i < o ? 1U : 0U;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sltu(2, 16, 2, c.V0, i, o);
                    }
                    if (c.V0 == 0U)
                    {
                        break;
                    }
                    p = c.S1;
                    c.S1 = c.S1 + 4U;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Addi(17, 17, 4, c.S1, p);
                    }
                }
                // This last advance of S1 has no lasting effect, because S1 is reloaded from the
                // stack frame just below.
                s = c.S1;
                c.S1 = c.S1 + 4U;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Addi(17, 17, 4, c.S1, s);
                }
            }
            // The epilogue reloads RA, S2, S1 and S0 from the same offsets used in the prologue,
            // then releases the 40-byte frame last so those reads still hit the frame.
            uint u = c.SP + 36U;
            c.RA = a.ReadU32(u);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(31, u, c.RA);
            }
            uint v = c.SP + 32U;
            c.S2 = a.ReadU32(v);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(18, v, c.S2);
            }
            uint w = c.SP + 28U;
            c.S1 = a.ReadU32(w);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(17, w, c.S1);
            }
            uint x = c.SP + 24U;
            c.S0 = a.ReadU32(x);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(16, x, c.S0);
            }
            uint y = c.SP;
            c.SP = c.SP + 40U;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(29, 29, 40, c.SP, y);
            }
            return;
        }

        /// <summary>
        /// Sets the control words at A0+20 and A0+24 and writes 2 into two status words. After each
        /// write it reads the status word back, then stores 0 through a pointer if the read
        /// returned 2 and 1 otherwise. It uses no stack frame and calls nothing, so RA is left
        /// untouched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80127FA8(CpuContext c, IMemory m)
        {
            PSMemory a = (PSMemory) m;
            ExecutionTrace.Enter(0x80127FA8);
            // V0 is built in two steps: 458752 (0x70000) ORed with 32768 gives 491520 (0x78000),
            // which is then stored at A0+24.
            c.V0 = 458752U;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(2, c.V0);
            }
            uint b = c.V0;
            c.V0 = c.V0 | 32768U;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(2, 2, 32768, c.V0, b);
            }
            uint e = 0U;
            // A1 = 1 and V1 = 2 are loaded through ORs with the zero register. A1 becomes the word
            // at A0+20, and V1 is the value both status words are set to and compared against.
            c.A1 = 1U;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(5, 0, 1, c.A1, e);
            }
            uint f = 0U;
            c.V1 = 2U;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(3, 0, 2, c.V1, f);
            }
            a.WriteU32(c.A0 + 20U, c.A1);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(5, c.A0 + 20U, c.A1);
            }
            a.WriteU32(c.A0 + 24U, c.V0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(2, c.A0 + 24U, c.V0);
            }
            // Offsets above 0xFFFF are reached by first adding 65536 to A0 in At. At+7416 is
            // therefore A0+72952, and the same pattern is repeated before every access into the
            // upper part of the block.
            c.At = 65536U;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(1, c.At);
            }
            uint g = c.A0;
            uint h = c.At;
            c.At = g + h;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Add(1, 4, 1, c.At, g, h);
            }
            a.WriteU32(c.At + 7416U, c.V1);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(3, c.At + 7416U, c.V1);
            }
            c.At = 65536U;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(1, c.At);
            }
            uint i = c.A0;
            uint o = c.At;
            c.At = i + o;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Add(1, 4, 1, c.At, i, o);
            }
            uint p = c.At + 7416U;
            // The status word is read back right after being written, and the branch tests the
            // value read, not the constant 2.
            c.V0 = a.ReadU32(p);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, p, c.V0);
            }
            uint s;
            uint u;
            uint v;
            uint w;
            uint x;
            uint y;
            uint z;
            uint @as;
            // The pointer used here is stored at A0+74952, 2000 bytes past the status word. A read
            // of 2 stores 0 at that pointer+8, and any other value stores 1 (from A1).
            if (c.V0 == c.V1)
            {
                c.At = 65536U;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lui(1, c.At);
                }
                s = c.A0;
                u = c.At;
                c.At = s + u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Add(1, 4, 1, c.At, s, u);
                }
                v = c.At + 9416U;
                c.V0 = a.ReadU32(v);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(2, v, c.V0);
                }
                a.WriteU32(c.V0 + 8U, 0U);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(0, c.V0 + 8U, 0U);
                }
                w = 0U;
                // Both branches reload V1 with 2 because the second status word is set and
                // compared with the same constant.
                c.V1 = 2U;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Ori(3, 0, 2, c.V1, w);
                }
            }
            else
            {
                c.At = 65536U;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lui(1, c.At);
                }
                x = c.A0;
                y = c.At;
                c.At = x + y;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Add(1, 4, 1, c.At, x, y);
                }
                z = c.At + 9416U;
                c.V0 = a.ReadU32(z);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(2, z, c.V0);
                }
                a.WriteU32(c.V0 + 8U, c.A1);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(5, c.V0 + 8U, c.A1);
                }
                @as = 0U;
                c.V1 = 2U;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Ori(3, 0, 2, c.V1, @as);
                }
            }
            c.At = 65536U;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(1, c.At);
            }
            uint by = c.A0;
            uint cx = c.At;
            c.At = by + cx;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Add(1, 4, 1, c.At, by, cx);
            }
            // The second status word, at A0+80284, gets the same write-then-read treatment. Its
            // pointer sits 2000 bytes further on, at A0+82284.
            a.WriteU32(c.At + 14748U, c.V1);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(3, c.At + 14748U, c.V1);
            }
            c.At = 65536U;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(1, c.At);
            }
            uint cy = c.A0;
            uint @do = c.At;
            c.At = cy + @do;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Add(1, 4, 1, c.At, cy, @do);
            }
            uint id = c.At + 14748U;
            c.V0 = a.ReadU32(id);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, id, c.V0);
            }
            uint @if;
            uint @in;
            uint @is;
            uint on;
            uint op;
            // If the reread value is not 2, V0 = 1 and control falls through to the store below.
            // If it is 2, 0 is stored at pointer+8 and the routine returns early.
            if (c.V0 != c.V1)
            {
                @if = 0U;
                c.V0 = 1U;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Ori(2, 0, 1, c.V0, @if);
                }
            }
            else
            {
                @in = 0U;
                c.V0 = 1U;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Ori(2, 0, 1, c.V0, @in);
                }
                c.At = 65536U;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lui(1, c.At);
                }
                @is = c.A0;
                on = c.At;
                c.At = @is + on;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Add(1, 4, 1, c.At, @is, on);
                }
                op = c.At + 16748U;
                c.V0 = a.ReadU32(op);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(2, op, c.V0);
                }
                a.WriteU32(c.V0 + 8U, 0U);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(0, c.V0 + 8U, 0U);
                }
                return;
            }
            // Reached only when the second status word did not read back as 2, so the flag gets
            // the 1 left in V0.
            c.At = 65536U;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(1, c.At);
            }
            uint @or = c.A0;
            uint sy = c.At;
            c.At = @or + sy;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Add(1, 4, 1, c.At, @or, sy);
            }
            uint @add = c.At + 16748U;
            c.V1 = a.ReadU32(@add);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(3, @add, c.V1);
            }
            a.WriteU32(c.V1 + 8U, c.V0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(2, c.V1 + 8U, c.V0);
            }
            return;
        }

        /// <summary>
        /// Clears the words at A0+20 and A0+24 and both status words (A0+72952 and A0+80284), which
        /// are the locations func_80127FA8 sets. It applies the same flag rule as func_80127FA8: 0
        /// at pointer+8 if the reread status equals 2, 1 otherwise. Because 0 was just written, a
        /// normal read gives 0, so each flag ends up 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ResetChannels(CpuContext c, IMemory m)
        {
            PSMemory a = (PSMemory) m;
            ExecutionTrace.Enter(0x80128074);
            // These two stores undo func_80127FA8's writes of 1 and 491520 at the same offsets.
            a.WriteU32(c.A0 + 20U, 0U);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(0, c.A0 + 20U, 0U);
            }
            a.WriteU32(c.A0 + 24U, 0U);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(0, c.A0 + 24U, 0U);
            }
            c.At = 65536U;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(1, c.At);
            }
            uint b = c.A0;
            uint e = c.At;
            c.At = b + e;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Add(1, 4, 1, c.At, b, e);
            }
            // The first status word is cleared and then read back. The branch below compares the
            // value read against 2.
            a.WriteU32(c.At + 7416U, 0U);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(0, c.At + 7416U, 0U);
            }
            c.At = 65536U;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(1, c.At);
            }
            uint f = c.A0;
            uint g = c.At;
            c.At = f + g;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Add(1, 4, 1, c.At, f, g);
            }
            uint h = c.At + 7416U;
            c.V1 = a.ReadU32(h);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(3, h, c.V1);
            }
            uint i = 0U;
            c.V0 = 2U;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(2, 0, 2, c.V0, i);
            }
            uint o;
            uint p;
            uint s;
            uint u;
            uint v;
            // A mismatch with 2 stores 1 through the pointer at A0+74952, and a match stores 0.
            // This is the same mapping func_80127FA8 uses.
            if (c.V1 != c.V0)
            {
                o = 0U;
                c.V0 = 1U;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Ori(2, 0, 1, c.V0, o);
                }
                c.At = 65536U;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lui(1, c.At);
                }
                uint w = c.A0;
                uint x = c.At;
                c.At = w + x;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Add(1, 4, 1, c.At, w, x);
                }
                uint y = c.At + 9416U;
                c.V1 = a.ReadU32(y);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(3, y, c.V1);
                }
                a.WriteU32(c.V1 + 8U, c.V0);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(2, c.V1 + 8U, c.V0);
                }
            }
            else
            {
                p = 0U;
                c.V0 = 1U;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Ori(2, 0, 1, c.V0, p);
                }
                c.At = 65536U;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lui(1, c.At);
                }
                s = c.A0;
                u = c.At;
                c.At = s + u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Add(1, 4, 1, c.At, s, u);
                }
                v = c.At + 9416U;
                c.V0 = a.ReadU32(v);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(2, v, c.V0);
                }
                a.WriteU32(c.V0 + 8U, 0U);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(0, c.V0 + 8U, 0U);
                }
            }
            c.At = 65536U;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(1, c.At);
            }
            uint z = c.A0;
            uint @as = c.At;
            c.At = z + @as;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Add(1, 4, 1, c.At, z, @as);
            }
            // The second status word, at A0+80284, is cleared and reread the same way as the
            // first.
            a.WriteU32(c.At + 14748U, 0U);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(0, c.At + 14748U, 0U);
            }
            c.At = 65536U;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(1, c.At);
            }
            uint by = c.A0;
            uint cx = c.At;
            c.At = by + cx;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Add(1, 4, 1, c.At, by, cx);
            }
            uint cy = c.At + 14748U;
            c.V1 = a.ReadU32(cy);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(3, cy, c.V1);
            }
            uint @do = 0U;
            c.V0 = 2U;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(2, 0, 2, c.V0, @do);
            }
            uint id;
            uint @if;
            uint @in;
            uint @is;
            uint on;
            // When the reread value differs from 2, control falls through and stores the 1 in V0
            // through the pointer at A0+82284. A match stores 0 there and returns early.
            if (c.V1 != c.V0)
            {
                id = 0U;
                c.V0 = 1U;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Ori(2, 0, 1, c.V0, id);
                }
            }
            else
            {
                @if = 0U;
                c.V0 = 1U;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Ori(2, 0, 1, c.V0, @if);
                }
                c.At = 65536U;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lui(1, c.At);
                }
                @in = c.A0;
                @is = c.At;
                c.At = @in + @is;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Add(1, 4, 1, c.At, @in, @is);
                }
                on = c.At + 16748U;
                c.V0 = a.ReadU32(on);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(2, on, c.V0);
                }
                a.WriteU32(c.V0 + 8U, 0U);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(0, c.V0 + 8U, 0U);
                }
                return;
            }
            c.At = 65536U;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(1, c.At);
            }
            uint op = c.A0;
            uint @or = c.At;
            c.At = op + @or;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Add(1, 4, 1, c.At, op, @or);
            }
            uint sy = c.At + 16748U;
            c.V1 = a.ReadU32(sy);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(3, sy, c.V1);
            }
            a.WriteU32(c.V1 + 8U, c.V0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(2, c.V1 + 8U, c.V0);
            }
            return;
        }

        /// <summary>
        /// Records entry in the execution trace and returns. It reads and writes no registers or
        /// memory.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8012812C(CpuContext c, IMemory m)
        {
            ExecutionTrace.Enter(0x8012812C);
            return;
        }

        /// <summary>
        /// Like func_8012812C, it only logs its entry address and returns with the context
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ReservedStubB(CpuContext c, IMemory m)
        {
            ExecutionTrace.Enter(0x80128134);
            return;
        }

        /// <summary>
        /// Only the trace entry is made. CpuContext and memory are left as they were.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8012813C(CpuContext c, IMemory m)
        {
            ExecutionTrace.Enter(0x8012813C);
            return;
        }
    }
}
