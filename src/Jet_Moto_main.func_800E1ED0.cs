/*
 * Recompiled MIPS routines that run against an emulated register file (CpuContext) and memory
 * (IMemory): arguments arrive in A0–A2 and results leave in V0, and when Pgxp.CpuTracking is on,
 * each register or memory step is mirrored to PgxpCpu using MIPS register numbers (A0 is 4, V0 is
 * 2, SP is 29). Two stubs jump through the vector at 0xA0 with a selector in T1, and one routine
 * copies bytes between possibly overlapping ranges. The DCT helpers copy fixed-size word tables
 * between a caller buffer and globals below 0x80160000, and reset saves S0 and RA in a 24-byte
 * stack frame around its calls. Long copy loops call Interrupts.Poll on each pass, so interrupts
 * keep being serviced while they run.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Sdk;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        // Symbol: func_800E1ED0 and func_800E1ED0 at address 0x800E1ED0
        // Demangled: void func_800E1ED0
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800E1ED0(CpuContext c, IMemory m)
        {
            ExecutionTrace.Enter(0x800E1ED0u);
            // T2 holds the jump target and T1 the selector value; the target reads T1, so it must
            // be set before the dispatch.
            c.T2 = 0xA0u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(10, c.T2);
            c.T1 = 0x1Bu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(9, c.T1);
            // Control passes to whatever the dispatcher maps to address 0xA0, with the selector
            // 0x1B in T1 and the caller's A0–A3 left untouched as arguments.
            Dispatcher.Call(c, m, c.T2);
        }

        // Symbol: func_800E1EE0 and func_800E1EE0 at address 0x800E1EE0
        // Demangled: void func_800E1EE0
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800E1EE0(CpuContext c, IMemory m)
        {
            ExecutionTrace.Enter(0x800E1EE0u);
            c.T2 = 0xA0u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(10, c.T2);
            // Same vector as the stub above; only the selector differs (0x2E), and it is passed
            // the same way.
            c.T1 = 0x2Eu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(9, c.T1);
            Dispatcher.Call(c, m, c.T2);
        }

        // Symbol: func_800E1EF0 and func_800E1EF0 at address 0x800E1EF0
        // Demangled: void func_800E1EF0
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800E1EF0(CpuContext c, IMemory m)
        {
            // Arguments are A0 = destination, A1 = source and A2 = byte count, with the count
            // tested as a signed value.
            var ms = (PSMemory)m;
            ExecutionTrace.Enter(0x800E1EF0u);
            // The unsigned compare picks the copy direction: a destination below the source is
            // copied forward, and anything else, equal addresses included, is copied backward, so
            // overlapping bytes are read before they are overwritten.
            c.At = (c.A0 < c.A1) ? 1u : 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Sltu(1, 4, 5, c.At, c.A0, c.A1);
            if (c.At != 0)
            {
                c.V0 = c.A2;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 6, c.V0);
                // A count of zero or a negative count copies nothing; A2 is still decremented so
                // both paths leave the register in the same state.
                if ((int)(c.V0) <= (int)(0u))
                {
                    var t = c.A2;
                    c.A2 = c.A2 - 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, -1, c.A2, t);
                }
                else
                {
                    {
                        // The count is decremented once before the loop, so each pass tests the
                        // count as it stood before that pass's own decrement.
                        var t = c.A2;
                        c.A2 = c.A2 - 1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, -1, c.A2, t);
                    }
                    // Each pass reads one source byte and advances both pointers, then breaks once
                    // the tested count is zero or less. The write for the current pass happens
                    // after the test, which is why one write also follows the loop. Example with
                    // count 3: the tested values are 2, 1 and 0, so two bytes are written inside
                    // the loop and the third after the break, 3 bytes in all.
                    while (true)
                    {
                        ExecutionTrace.Block(0x800E1F40u);
                        // Polling inside the loop lets pending interrupts run during a long copy;
                        // anything they change in memory is seen by the next read.
                        Interrupts.Poll(c, m);
                        c.T7 = ms.ReadU8(c.A1);
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(15);
                        c.V0 = c.A2;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 6, c.V0);
                        {
                            var t = c.A2;
                            c.A2 = c.A2 - 1u;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, -1, c.A2, t);
                        }
                        {
                            var t = c.A1;
                            c.A1 = c.A1 + 1u;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, 1, c.A1, t);
                        }
                        {
                            var t = c.A0;
                            c.A0 = c.A0 + 1u;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 1, c.A0, t);
                        }
                        if ((int)(c.V0) <= (int)(0u))
                        {
                            break;
                        }
                        // A0 was already advanced, so A0 - 1 is the destination byte that pairs
                        // with the source byte just read.
                        ms.WriteU8(c.A0 - 1, (byte)c.T7);
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A0 - 1, c.T7);
                    }
                    // This finishes the pass that broke out of the loop, so the last byte is
                    // stored here and not inside the loop.
                    ms.WriteU8(c.A0 - 1, (byte)c.T7);
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A0 - 1, c.T7);
                }
            }
            else
            {
                c.V0 = c.A2;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 6, c.V0);
                // The duplicated move is harmless; V0 holds the count for the signed test below.
                c.V0 = c.A2;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 6, c.V0);
                if ((int)(c.V0) <= (int)(0u))
                {
                    var t = c.A2;
                    c.A2 = c.A2 - 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, -1, c.A2, t);
                }
                else
                {
                    {
                        var t = c.A2;
                        c.A2 = c.A2 - 1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, -1, c.A2, t);
                    }
                    // V1 and A3 point at the last destination byte and the last source byte.
                    // Example: A0 = 0x1000 and count 4 give V1 = 0x1003.
                    c.V1 = c.A0 + c.A2;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(3, 4, 6, c.V1, c.A0, c.A2);
                    c.A3 = c.A1 + c.A2;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(7, 5, 6, c.A3, c.A1, c.A2);
                    // The backward copy mirrors the forward loop: read at A3, decrement the count
                    // and both pointers, break when the tested count is zero or less, and store at
                    // V1 + 1, the slot just stepped past. The count of bytes written matches the
                    // forward case.
                    while (true)
                    {
                        ExecutionTrace.Block(0x800E1F10u);
                        Interrupts.Poll(c, m);
                        c.T6 = ms.ReadU8(c.A3);
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(14);
                        c.V0 = c.A2;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 6, c.V0);
                        {
                            var t = c.A2;
                            c.A2 = c.A2 - 1u;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, -1, c.A2, t);
                        }
                        {
                            var t = c.V1;
                            c.V1 = c.V1 - 1u;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, -1, c.V1, t);
                        }
                        {
                            var t = c.A3;
                            c.A3 = c.A3 - 1u;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, -1, c.A3, t);
                        }
                        if ((int)(c.V0) <= (int)(0u))
                        {
                            break;
                        }
                        // V1 + 1 undoes the decrement just made, so the byte lands at the address
                        // that pairs with the A3 value read this pass.
                        ms.WriteU8(c.V1 + 1, (byte)c.T6);
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V1 + 1, c.T6);
                    }
                    // Stores the final byte, at the start of the destination range, for the pass
                    // that broke out of the loop.
                    ms.WriteU8(c.V1 + 1, (byte)c.T6);
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V1 + 1, c.T6);
                }
            }
            c.V0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);
        }

        // Symbol: DecDCTReset and DecDCTReset at address 0x800E1F70
        // Demangled: void DecDCTReset
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void DecDCTReset(CpuContext c, IMemory m)
        {
            var ms = (PSMemory)m;
            ExecutionTrace.Enter(0x800E1F70u);
            {
                var t = c.SP;
                // Opens a 24-byte frame: S0 is saved at SP+16 and RA at SP+20, and both are
                // restored from there before the frame is released.
                c.SP = c.SP - 24u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, t);
            }
            ms.WriteU32(c.SP + 16, (uint)c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
            // The mode argument is kept in S0 because it is callee-saved, so it survives the
            // ResetCallback call and can be passed on afterwards.
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            // Only a zero argument runs ResetCallback first; any nonzero value skips it and goes
            // straight to the common call below.
            if (c.S0 != 0)
            {
                // RA is saved on both branches because each branch carries its own copy of the
                // same store.
                ms.WriteU32(c.SP + 20, (uint)c.RA);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20, c.RA);
            }
            else
            {
                ms.WriteU32(c.SP + 20, (uint)c.RA);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20, c.RA);
                // RA is loaded with the return address inside this routine before each call, so
                // the emulated stack keeps a valid return chain for code that reads it.
                c.RA = 0x800E1F8Cu;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                ResetCallback(c, m);
            }
            // func_800E21C4 receives the original argument, which is zero or nonzero the same as
            // the branch above.
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            c.RA = 0x800E1F94u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800E21C4(c, m);
            {
                var t = c.SP + 20u;
                // RA and S0 are restored before SP moves back up, while their slots are still
                // inside the frame.
                c.RA = ms.ReadU32(t);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(31, t, c.RA);
            }
            {
                var t = c.SP + 16u;
                c.S0 = ms.ReadU32(t);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(16, t, c.S0);
            }
            {
                var t = c.SP;
                c.SP = c.SP + 24u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, t);
            }
        }

        // Symbol: DecDCTGetEnv and DecDCTGetEnv at address 0x800E1FA8
        // Demangled: void DecDCTGetEnv
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void DecDCTGetEnv(CpuContext c, IMemory m)
        {
            var ms = (PSMemory)m;
            ExecutionTrace.Enter(0x800E1FA8u);
            // A0 is the caller's destination buffer. It stays unchanged, so each block's start can
            // be computed from it and it can be returned at the end.
            c.A2 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 4, c.A2);
            // Source of the first block: 0x80160000 minus 27284 gives 0x8015956C.
            c.A1 = 0x80160000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
            {
                var t = c.A1;
                c.A1 = c.A1 - 27284u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, -27284, c.A1, t);
            }
            // V1 counts down from 15, and the loop stops once it wraps to 0xFFFFFFFF, held in A3,
            // which makes 16 word copies (64 bytes).
            c.V1 = 0u | unchecked((uint)((ushort)0xFu));
            if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (ushort)0xFu, c.V1, 0u);
            c.A3 = 0xFFFFFFFFu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(7, c.A3);
            while (true)
            {
                ExecutionTrace.Block(0x800E1FBCu);
                Interrupts.Poll(c, m);
                c.V0 = ms.ReadU32(c.A1);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A1, c.V0);
                {
                    var t = c.A1;
                    c.A1 = c.A1 + 4u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, 4, c.A1, t);
                }
                {
                    var t = c.V1;
                    c.V1 = c.V1 - 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, -1, c.V1, t);
                }
                ms.WriteU32(c.A2, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A2, c.V0);
                // The test follows the store, so the pass that reaches -1 still writes its word
                // before the loop ends.
                if (c.V1 == c.A3)
                {
                    break;
                }
                {
                    var t = c.A2;
                    c.A2 = c.A2 + 4u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, 4, c.A2, t);
                }
            }
            {
                var t = c.A2;
                c.A2 = c.A2 + 4u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, 4, c.A2, t);
            }
            // The second block goes at A0+64, right after the first 16 words, from 0x80160000
            // minus 27220, which is 0x801595AC.
            c.A2 = c.A0 + 64u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 4, 64, c.A2, c.A0);
            c.A1 = 0x80160000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
            {
                var t = c.A1;
                c.A1 = c.A1 - 27220u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, -27220, c.A1, t);
            }
            c.V1 = 0u | unchecked((uint)((ushort)0xFu));
            if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (ushort)0xFu, c.V1, 0u);
            c.A3 = 0xFFFFFFFFu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(7, c.A3);
            while (true)
            {
                ExecutionTrace.Block(0x800E1FE8u);
                Interrupts.Poll(c, m);
                c.V0 = ms.ReadU32(c.A1);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A1, c.V0);
                {
                    var t = c.A1;
                    c.A1 = c.A1 + 4u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, 4, c.A1, t);
                }
                {
                    var t = c.V1;
                    c.V1 = c.V1 - 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, -1, c.V1, t);
                }
                ms.WriteU32(c.A2, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A2, c.V0);
                if (c.V1 == c.A3)
                {
                    break;
                }
                {
                    var t = c.A2;
                    c.A2 = c.A2 + 4u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, 4, c.A2, t);
                }
            }
            {
                var t = c.A2;
                c.A2 = c.A2 + 4u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, 4, c.A2, t);
            }
            // The third block goes at A0+128, from 0x80160000 minus 27152, which is 0x801595F0.
            c.A2 = c.A0 + 128u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 4, 128, c.A2, c.A0);
            c.A1 = 0x80160000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
            {
                var t = c.A1;
                c.A1 = c.A1 - 27152u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, -27152, c.A1, t);
            }
            // A start value of 31 gives 32 words here (128 bytes), so the destination buffer needs
            // 256 bytes in all.
            c.V1 = 0u | unchecked((uint)((ushort)0x1Fu));
            if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (ushort)0x1Fu, c.V1, 0u);
            c.A3 = 0xFFFFFFFFu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(7, c.A3);
            while (true)
            {
                ExecutionTrace.Block(0x800E2014u);
                Interrupts.Poll(c, m);
                c.V0 = ms.ReadU32(c.A1);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A1, c.V0);
                {
                    var t = c.A1;
                    c.A1 = c.A1 + 4u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, 4, c.A1, t);
                }
                {
                    var t = c.V1;
                    c.V1 = c.V1 - 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, -1, c.V1, t);
                }
                ms.WriteU32(c.A2, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A2, c.V0);
                if (c.V1 == c.A3)
                {
                    break;
                }
                {
                    var t = c.A2;
                    c.A2 = c.A2 + 4u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, 4, c.A2, t);
                }
            }
            {
                var t = c.A2;
                c.A2 = c.A2 + 4u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, 4, c.A2, t);
            }
            // The function returns the buffer address it was given.
            c.V0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);
        }

        // Symbol: func_800E2034 and func_800E2034 at address 0x800E2034
        // Demangled: void func_800E2034
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800E2034(CpuContext c, IMemory m)
        {
            var ms = (PSMemory)m;
            ExecutionTrace.Enter(0x800E2034u);
            // Copies in the reverse direction from DecDCTGetEnv: the first global block at
            // 0x8015956C becomes the destination and the caller's buffer becomes the source.
            c.A2 = 0x80160000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
            {
                var t = c.A2;
                c.A2 = c.A2 - 27284u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, -27284, c.A2, t);
            }
            // The first 16 words are read from A0 through A0+60.
            c.A1 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 4, c.A1);
            c.V1 = 0u | unchecked((uint)((ushort)0xFu));
            if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (ushort)0xFu, c.V1, 0u);
            c.A3 = 0xFFFFFFFFu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(7, c.A3);
            while (true)
            {
                ExecutionTrace.Block(0x800E2048u);
                Interrupts.Poll(c, m);
                c.V0 = ms.ReadU32(c.A1);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A1, c.V0);
                {
                    var t = c.A1;
                    c.A1 = c.A1 + 4u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, 4, c.A1, t);
                }
                {
                    var t = c.V1;
                    c.V1 = c.V1 - 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, -1, c.V1, t);
                }
                ms.WriteU32(c.A2, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A2, c.V0);
                if (c.V1 == c.A3)
                {
                    break;
                }
                {
                    var t = c.A2;
                    c.A2 = c.A2 + 4u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, 4, c.A2, t);
                }
            }
            {
                var t = c.A2;
                c.A2 = c.A2 + 4u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, 4, c.A2, t);
            }
            // The second 16 words go from A0+64 into the block at 0x801595AC. The 32-word block
            // that DecDCTGetEnv reads from 0x801595F0 is not written here.
            c.A2 = 0x80160000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
            {
                var t = c.A2;
                c.A2 = c.A2 - 27220u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, -27220, c.A2, t);
            }
            c.A1 = c.A0 + 64u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 4, 64, c.A1, c.A0);
            c.V1 = 0u | unchecked((uint)((ushort)0xFu));
            if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (ushort)0xFu, c.V1, 0u);
            c.A3 = 0xFFFFFFFFu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(7, c.A3);
            while (true)
            {
                ExecutionTrace.Block(0x800E2074u);
                Interrupts.Poll(c, m);
                c.V0 = ms.ReadU32(c.A1);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A1, c.V0);
                {
                    var t = c.A1;
                    c.A1 = c.A1 + 4u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, 4, c.A1, t);
                }
                {
                    var t = c.V1;
                    c.V1 = c.V1 - 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, -1, c.V1, t);
                }
                ms.WriteU32(c.A2, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A2, c.V0);
                if (c.V1 == c.A3)
                {
                    break;
                }
                {
                    var t = c.A2;
                    c.A2 = c.A2 + 4u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, 4, c.A2, t);
                }
            }
            {
                var t = c.A2;
                c.A2 = c.A2 + 4u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, 4, c.A2, t);
            }
            // Returns the caller's buffer address unchanged.
            c.V0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);
        }

        // Symbol: DecDCTBufSize_800E2094 and DecDCTBufSize_800E2094 at address 0x800E2094
        // Demangled: void DecDCTBufSize
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void DecDCTBufSize_800E2094(CpuContext c, IMemory m)
        {
            var ms = (PSMemory)m;
            ExecutionTrace.Enter(0x800E2094u);
            // Reads the 16-bit value at A0 into V0 as the result; no other value is computed.
            c.V0 = ms.ReadU16(c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.A0, c.V0);
        }

        // Symbol: DecDCTin and DecDCTin at address 0x800E210C
        // Demangled: void DecDCTin
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void DecDCTin(CpuContext c, IMemory m)
        {
            // All of the work happens in LibPress.DecDCTin, which gets the same register and
            // memory state.
            LibPress.DecDCTin(c, m);
        }
    }
}
