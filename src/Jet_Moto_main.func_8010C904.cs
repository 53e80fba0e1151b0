/*
 * Two routines update small records in emulated memory and pass each update along links between
 * records. func_8010C904 takes a record address in A0 and a value in A1. For a record whose byte
 * at offset 0 is 9 and whose byte at +6 is greater than A1, it stores A1 at +7. It then may call
 * func_8010C980 on a linked record. func_8010C980 applies a mode in A1 to a type-9 record (byte
 * +7) or a type-3 record (bytes +0xC and +0xE, and handler calls), then forwards through that
 * record's link by calling itself, so a chain of records is updated by recursion. Both keep an
 * emulated MIPS stack frame in memory and mirror each step to PgxpCpu when Pgxp.CpuTracking is on.
 */
using System.Buffers.Binary;
using System.Diagnostics.CodeAnalysis;
using System.Numerics;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Stores A1 at +7 of the record at A0 only when A0 is nonzero, the byte at +0 is 9 and A1
        /// is below the byte at +6 (unsigned). If the word at +0xC is nonzero and +7 now equals the
        /// byte at +9, it calls func_8010C980 with A0 set to that word and A1 set to the byte at
        /// +8. Example: +6 = 4, +9 = 2 and A1 = 2 stores 2 and forwards; A1 = 4 changes nothing. On
        /// every path, the only other memory write is the saved RA slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010C904(CpuContext c, IMemory m)
        {
            // The cast assumes m is a PSMemory; any other IMemory makes it throw
            // InvalidCastException before anything runs.
            PSMemory _mem = (PSMemory)m;
            // Reports entry at this routine's address to ExecutionTrace before any register or
            // memory changes.
            ExecutionTrace.Enter(0x8010C904u);

            // Scratch locals: t and v1 hold source values handed to the PgxpCpu mirror calls, and
            // a0 holds computed addresses; none of them carry state out of the method.
            uint t = 0;
            uint a0 = 0;
            uint v1 = 0;
            uint sp = 0;

            // Reserves a 24-byte frame on the emulated stack; sp keeps the old value only for the
            // Addi mirror, and the shared epilogue releases the frame on every path.
            sp = c.SP;
            c.SP = (uint)((int)c.SP + -24);
            // When CpuTracking is on, each state change is followed by a PgxpCpu call with MIPS
            // register numbers and the before and after values; byte loads use Invalidate on the
            // destination register instead.
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)-24, c.SP, sp);
            // Both branches save RA at SP+0x10 first, so the shared epilogue can reload it; with
            // A0 == 0 nothing else happens.
            if ((uint)(c.A0) == (uint)(0x00000000))
            {
                _mem.WriteU32(0x10u + (uint)c.SP, c.RA);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, 0x10u + (uint)c.SP, c.RA);
            }
            else
            {
                _mem.WriteU32(0x10u + (uint)c.SP, c.RA);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, 0x10u + (uint)c.SP, c.RA);
                // Unsigned compare of A1 against the byte at +6: only A1 < +6 continues, so A1
                // equal to +6 or larger, including any value above 255, is rejected.
                c.V0 = (uint)(_mem.ReadU8(0x6u + (uint)c.A0));
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
                t = c.A1;
                v1 = c.V0;
                c.V0 = (uint)((uint)(t) < (uint)(v1) ? 1 : 0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sltu(2, 5, 2, c.V0, t, v1);
                if ((uint)(c.V0) != 0x00000000)
                {
                    // The type byte at offset 0 must be 9; the & 0xFF leaves a byte read
                    // unchanged.
                    c.V0 = (uint)(_mem.ReadU8(0x0u + (uint)c.A0));
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
                    v1 = 0x00000000u;
                    c.V1 = 0x00000009u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(3, 0, (ushort)9, c.V1, v1);
                    t = c.V0;
                    c.V0 = (uint)((uint)(c.V0) & 0x000000FF);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 2, (ushort)255, c.V0, t);
                    if ((uint)(c.V0) == (uint)(c.V1))
                    {
                        // Only the low byte of A1 is stored, and the check above already keeps A1
                        // below +6, so no bits are lost.
                        _mem.WriteU8(0x7u + (uint)c.A0, (byte)c.A1);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(0x7u + (uint)c.A0, c.A1);
                        // A zero link word at +0xC means there is no linked record, and the update
                        // stops here.
                        a0 = (uint)((int)c.A0 + (int)(short)0x000C);
                        c.V0 = (uint)(_mem.ReadU32(a0));
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, a0, c.V0);
                        if ((uint)(c.V0) != (uint)(0x00000000))
                        {
                            // Forward only when the new +7 equals the byte at +9: with +9 = 2, A1
                            // = 2 forwards and A1 = 1 does not.
                            c.V1 = (uint)(_mem.ReadU8(0x7u + (uint)c.A0));
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(3);
                            c.V0 = (uint)(_mem.ReadU8(0x9u + (uint)c.A0));
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
                            if ((uint)(c.V1) == (uint)(c.V0))
                            {
                                // Arguments for the linked call are the mode byte at +8 in A1 and
                                // the linked record address in A0; A0 is overwritten, and nothing
                                // after the call reads it.
                                c.A1 = (uint)(_mem.ReadU8(0x8u + (uint)c.A0));
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(5);
                                a0 = (uint)((int)c.A0 + (int)(short)0x000C);
                                c.A0 = (uint)(_mem.ReadU32(a0));
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, a0, c.A0);
                                // RA gets the address a jump-and-link would leave, so the callee
                                // saves and restores a consistent value; this method then reloads
                                // its own RA from the frame.
                                c.RA = (uint)(0x8010C970);
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                                func_8010C980(c, m);
                            }
                        }
                    }
                }
            }
            // Epilogue shared by all paths: the callee may have left c.RA at 0x8010C970, so the
            // saved RA is reloaded from SP+0x10 before the 24-byte frame is popped.
            a0 = (uint)((int)c.SP + (int)(short)0x0010);
            c.RA = (uint)(_mem.ReadU32(a0));
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, a0, c.RA);
            t = c.SP;
            c.SP = (uint)((int)c.SP + (int)(short)0x0018);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)24, c.SP, t);
        }

        /// <summary>
        /// Applies mode A1 to the record at A0. Type 3 (byte +0): mode 0 clears the halfword at
        /// +0xE and the byte at +0xC. Mode 2 clears +0xE and sets +0xC to byte +0xB minus 1. Mode 1
        /// sets +0xE to the halfword at +6 plus 1 and calls a handler picked by byte +0xA. Type 9:
        /// mode 0 sets +7 to 0, mode 2 sets it to byte +6 minus 1, and mode 1 advances it and wraps
        /// at +6. Then it forwards through the record's link. Any other type changes nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010C980(CpuContext c, IMemory m)
        {
            // Same cast requirement as func_8010C904: m must be a PSMemory.
            PSMemory _mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8010C980u);

            // Scratch locals again: they hold addresses or pre-operation values for the mirror
            // calls and are never read back as results.
            uint t = 0;
            uint sp = 0;
            uint a1 = 0;
            uint s0 = 0;
            uint a0 = 0;
            uint v1 = 0;
            uint ra = 0;
            uint s1 = 0;

            // A 32-byte frame holds RA at +0x18, S1 at +0x14 and S0 at +0x10, because this method
            // keeps the mode and the record address in S0 and S1 across nested calls and must give
            // the caller back its own values.
            sp = c.SP;
            c.SP = (uint)((int)c.SP + -32);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)-32, c.SP, sp);
            _mem.WriteU32(0x18u + (uint)c.SP, c.RA);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, 0x18u + (uint)c.SP, c.RA);
            _mem.WriteU32(0x14u + (uint)c.SP, c.S1);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(17, 0x14u + (uint)c.SP, c.S1);
            _mem.WriteU32(0x10u + (uint)c.SP, c.S0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, 0x10u + (uint)c.SP, c.S0);
            // S0 takes the mode so it survives the calls below, and A1 is reused to hold the type
            // byte, which becomes the A1 argument of any handler call.
            c.V0 = (uint)(_mem.ReadU8(0x0u + (uint)c.A0));
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
            c.S0 = c.A1;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 5, c.S0);
            t = c.V0;
            c.A1 = (uint)((uint)(c.V0) & 0x000000FF);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(5, 2, (ushort)255, c.A1, t);
            // Type 3 takes the first branch; any other type goes to the else branch, which only
            // acts on type 9.
            a0 = 0x00000000u;
            c.V0 = 0x00000003u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)3, c.V0, a0);
            if ((uint)(c.A1) == (uint)(c.V0))
            {
                if ((uint)(c.S0) != (uint)(0x00000000))
                {
                    // S1 keeps the record address, and the forwarding step after this block reads
                    // the record through S1 rather than A0.
                    c.S1 = (uint)(c.A0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(17, 4, c.S1);
                    v1 = 0x00000000u;
                    c.V0 = 0x00000001u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)1, c.V0, v1);
                    // Mode 1 takes the else branch. Mode 2 resets +0xE and derives +0xC. Any other
                    // nonzero mode writes nothing but still reaches the forwarding step.
                    if ((uint)(c.S0) != (uint)(c.V0))
                    {
                        s0 = 0x00000000u;
                        c.V0 = 0x00000002u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)2, c.V0, s0);
                        if ((uint)(c.S0) != (uint)(c.V0))
                        {
                            // V0 ends at 1 on every path through this block, so the test after the
                            // block compares the mode against 1.
                            a1 = 0x00000000u;
                            c.V0 = 0x00000001u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)1, c.V0, a1);
                        }
                        else
                        {
                            a1 = 0x00000000u;
                            c.V0 = 0x00000001u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)1, c.V0, a1);
                            // Mode 2: with +0xB = 5, +0xC becomes 4; with +0xB = 0, the low byte
                            // of -1 is stored, which is 0xFF.
                            _mem.WriteU16(0xEu + (uint)c.A0, (ushort)0);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(0, 0xEu + (uint)c.A0, 0x00000000u);
                            c.V0 = (uint)(_mem.ReadU8(0xBu + (uint)c.A0));
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
                            t = c.V0;
                            c.V0 = (uint)((int)c.V0 + (int)(short)-1);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 2, (short)-1, c.V0, t);
                            _mem.WriteU8(0xCu + (uint)c.A0, (byte)c.V0);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(0xCu + (uint)c.A0, c.V0);
                            a1 = 0x00000000u;
                            c.V0 = 0x00000001u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)1, c.V0, a1);
                        }
                    }
                    else
                    {
                        // Mode 1: the local s0 is only a scratch address here; the mode stays in
                        // c.S0, and the later comparisons use c.S0.
                        s0 = 0x00000000u;
                        c.V0 = 0x00000002u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)2, c.V0, s0);
                        // +0xE becomes the 16-bit value at +6 plus 1 (for example 7 gives 8); the
                        // store keeps only the low 16 bits.
                        s0 = (uint)((int)c.A0 + (int)(short)0x0006);
                        c.V0 = (uint)(_mem.ReadU16(s0));
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, s0, c.V0);
                        t = c.V0;
                        c.V0 = (uint)((int)c.V0 + (int)(short)0x0001);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 2, (short)1, c.V0, t);
                        _mem.WriteU16(0xEu + (uint)c.A0, (ushort)c.V0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, 0xEu + (uint)c.A0, c.V0);
                        // Byte +0xA selects the handler: 0 calls func_8010C3CC, 1 calls
                        // func_8010C4BC, 2 calls func_8010C5B4, and 3 calls func_8010C6A8. Any
                        // other value calls nothing. Each call receives the record in A0 and the
                        // type byte 3 in A1.
                        c.V0 = (uint)(_mem.ReadU8(0xAu + (uint)c.A0));
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
                        if ((uint)(c.V0) == (uint)(0x00000000))
                        {
                            // Emulated return address for the handler call, so that the callee can
                            // save and restore RA in its own frame.
                            c.RA = (uint)(0x8010C9F4);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                            func_8010C3CC(c, m);
                            a1 = 0x00000000u;
                            c.V0 = 0x00000001u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)1, c.V0, a1);
                        }
                        else
                        {
                            c.V0 = (uint)(_mem.ReadU8(0xAu + (uint)c.A0));
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
                            t = c.V0;
                            c.V0 = (uint)((uint)(c.V0) & 0x000000FF);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 2, (ushort)255, c.V0, t);
                            // c.S0 is 1 on this path, so this tests whether +0xA == 1.
                            if ((uint)(c.V0) == (uint)(c.S0))
                            {
                                c.RA = (uint)(0x8010CA18);
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                                func_8010C4BC(c, m);
                                a1 = 0x00000000u;
                                c.V0 = 0x00000001u;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)1, c.V0, a1);
                            }
                            else
                            {
                                c.V0 = (uint)(_mem.ReadU8(0xAu + (uint)c.A0));
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
                                a1 = 0x00000000u;
                                c.V1 = 0x00000002u;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(3, 0, (ushort)2, c.V1, a1);
                                t = c.V0;
                                c.V0 = (uint)((uint)(c.V0) & 0x000000FF);
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 2, (ushort)255, c.V0, t);
                                // This tests +0xA against the constant 2 loaded into V1.
                                if ((uint)(c.V0) == (uint)(c.V1))
                                {
                                    c.RA = (uint)(0x8010CA3C);
                                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                                    func_8010C5B4(c, m);
                                    a1 = 0x00000000u;
                                    c.V0 = 0x00000001u;
                                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)1, c.V0, a1);
                                }
                                else
                                {
                                    c.V0 = (uint)(_mem.ReadU8(0xAu + (uint)c.A0));
                                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
                                    // c.A1 still holds the type byte 3, because no call has run on
                                    // this path, so this tests whether +0xA == 3.
                                    if ((uint)(c.V0) != (uint)(c.A1))
                                    {
                                        a1 = 0x00000000u;
                                        c.V0 = 0x00000001u;
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)1, c.V0, a1);
                                    }
                                    else
                                    {
                                        a1 = 0x00000000u;
                                        c.V0 = 0x00000001u;
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)1, c.V0, a1);
                                        c.RA = (uint)(0x8010CA5C);
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                                        func_8010C6A8(c, m);
                                        a1 = 0x00000000u;
                                        c.V0 = 0x00000001u;
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)1, c.V0, a1);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Mode 0 for type 3: S1 saves the record address here too, so the forwarding
                    // step works the same way for both branches.
                    c.S1 = (uint)(c.A0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(17, 4, c.S1);
                    // Mode 0 clears both the halfword at +0xE and the byte at +0xC.
                    _mem.WriteU16(0xEu + (uint)c.A0, (ushort)0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(0, 0xEu + (uint)c.A0, 0x00000000u);
                    _mem.WriteU8(0xCu + (uint)c.A0, (byte)0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(0xCu + (uint)c.A0, 0x00000000u);
                    a1 = 0x00000000u;
                    c.V0 = 0x00000001u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)1, c.V0, a1);
                }
                // Type-3 forwarding runs for every mode except 1. It needs a nonzero link word at
                // +0x1C and the byte at +0xC equal to the byte at +5. Example: mode 2 with +0xB =
                // 5 and +5 = 4 sets +0xC to 4, so it forwards.
                if ((uint)(c.S0) != (uint)(c.V0))
                {
                    a0 = (uint)((int)c.S1 + (int)(short)0x001C);
                    c.V0 = (uint)(_mem.ReadU32(a0));
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, a0, c.V0);
                    if ((uint)(c.V0) != (uint)(0x00000000))
                    {
                        c.V1 = (uint)(_mem.ReadU8(0xCu + (uint)c.S1));
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(3);
                        c.V0 = (uint)(_mem.ReadU8(0x5u + (uint)c.S1));
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
                        if ((uint)(c.V1) == (uint)(c.V0))
                        {
                            // The linked call gets the mode byte at +0x13 in A1 and the linked
                            // record in A0; the recursion goes as deep as the chain of links.
                            c.A1 = (uint)(_mem.ReadU8(0x13u + (uint)c.S1));
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(5);
                            a0 = (uint)((int)c.S1 + (int)(short)0x001C);
                            c.A0 = (uint)(_mem.ReadU32(a0));
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, a0, c.A0);
                            // Same return address as the type-9 forwarding call, since both paths
                            // continue into the shared epilogue.
                            c.RA = (uint)(0x8010CB6C);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                            func_8010C980(c, m);
                        }
                    }
                }
            }
            else
            {
                // The type byte is read again here, because A1 was only compared against 3; only
                // type 9 is handled, and other types skip straight to the epilogue.
                c.V0 = (uint)(_mem.ReadU8(0x0u + (uint)c.A0));
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
                v1 = 0x00000000u;
                c.V1 = 0x00000009u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(3, 0, (ushort)9, c.V1, v1);
                t = c.V0;
                c.V0 = (uint)((uint)(c.V0) & 0x000000FF);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 2, (ushort)255, c.V0, t);
                if ((uint)(c.V0) == (uint)(c.V1))
                {
                    // Mode 0 clears +7. Both sides leave V0 at 2 so that the next test checks for
                    // mode 2.
                    if ((uint)(c.S0) != (uint)(0x00000000))
                    {
                        a1 = 0x00000000u;
                        c.V0 = 0x00000002u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)2, c.V0, a1);
                    }
                    else
                    {
                        a1 = 0x00000000u;
                        c.V0 = 0x00000002u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)2, c.V0, a1);
                        _mem.WriteU8(0x7u + (uint)c.A0, (byte)0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(0x7u + (uint)c.A0, 0x00000000u);
                        a1 = 0x00000000u;
                        c.V0 = 0x00000002u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)2, c.V0, a1);
                    }
                    // Mode 2 sets +7 to the byte at +6 minus 1: 4 gives 3, and 0 gives 0xFF after
                    // the byte store.
                    if ((uint)(c.S0) != (uint)(c.V0))
                    {
                        a1 = 0x00000000u;
                        c.V0 = 0x00000001u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)1, c.V0, a1);
                    }
                    else
                    {
                        a1 = 0x00000000u;
                        c.V0 = 0x00000001u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)1, c.V0, a1);
                        c.V0 = (uint)(_mem.ReadU8(0x6u + (uint)c.A0));
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
                        t = c.V0;
                        c.V0 = (uint)((int)c.V0 + (int)(short)-1);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 2, (short)-1, c.V0, t);
                        _mem.WriteU8(0x7u + (uint)c.A0, (byte)c.V0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(0x7u + (uint)c.A0, c.V0);
                        a1 = 0x00000000u;
                        c.V0 = 0x00000001u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)1, c.V0, a1);
                    }
                    // Mode 1 advances +7 and wraps it: with +6 = 4, a value of 3 becomes 4, 4 < 4
                    // fails, and 0 is stored; a value of 1 becomes 2 and stays.
                    if ((uint)(c.S0) == (uint)(c.V0))
                    {
                        c.V0 = (uint)(_mem.ReadU8(0x7u + (uint)c.A0));
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
                        t = c.V0;
                        c.V0 = (uint)((int)c.V0 + (int)(short)0x0001);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 2, (short)1, c.V0, t);
                        _mem.WriteU8(0x7u + (uint)c.A0, (byte)c.V0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(0x7u + (uint)c.A0, c.V0);
                        // +7 is reloaded after the store, so the compare sees the truncated byte
                        // (255 plus 1 is stored as 0).
                        c.V0 = (uint)(_mem.ReadU8(0x7u + (uint)c.A0));
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
                        c.V0 = (uint)(_mem.ReadU8(0x7u + (uint)c.A0));
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
                        c.V1 = (uint)(_mem.ReadU8(0x6u + (uint)c.A0));
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(3);
                        t = c.V0;
                        v1 = c.V1;
                        c.V0 = (uint)((uint)(t) < (uint)(v1) ? 1 : 0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sltu(2, 2, 3, c.V0, t, v1);
                        // A value not below +6 wraps to 0; with +6 = 0, every advance stores 0.
                        if ((uint)(c.V0) == (uint)(0x00000000))
                        {
                            _mem.WriteU8(0x7u + (uint)c.A0, (byte)0);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(0x7u + (uint)c.A0, 0x00000000u);
                        }
                    }
                    // Type-9 forwarding runs for every mode, using the same rule as func_8010C904:
                    // a nonzero link word at +0xC and +7 equal to +9, passing the mode byte at +8.
                    // A0 is still the record here, because no call has run on this path.
                    a0 = (uint)((int)c.A0 + (int)(short)0x000C);
                    c.V0 = (uint)(_mem.ReadU32(a0));
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, a0, c.V0);
                    if ((uint)(c.V0) != (uint)(0x00000000))
                    {
                        c.V1 = (uint)(_mem.ReadU8(0x7u + (uint)c.A0));
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(3);
                        c.V0 = (uint)(_mem.ReadU8(0x9u + (uint)c.A0));
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
                        if ((uint)(c.V1) == (uint)(c.V0))
                        {
                            c.A1 = (uint)(_mem.ReadU8(0x8u + (uint)c.A0));
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(5);
                            a0 = (uint)((int)c.A0 + (int)(short)0x000C);
                            c.A0 = (uint)(_mem.ReadU32(a0));
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, a0, c.A0);
                            // Shares the return address of the type-3 forwarding call; a chain of
                            // type-9 links is walked one recursive call per record.
                            c.RA = (uint)(0x8010CB6C);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                            func_8010C980(c, m);
                        }
                    }
                }
            }
            // Epilogue shared by all paths: restores RA, S1 and S0 from the frame, so the caller
            // gets back its own registers after any handler calls or recursion, and then pops the
            // 32-byte frame.
            ra = (uint)((int)c.SP + (int)(short)0x0018);
            c.RA = (uint)(_mem.ReadU32(ra));
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, ra, c.RA);
            s1 = (uint)((int)c.SP + (int)(short)0x0014);
            c.S1 = (uint)(_mem.ReadU32(s1));
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(17, s1, c.S1);
            s0 = (uint)((int)c.SP + (int)(short)0x0010);
            c.S0 = (uint)(_mem.ReadU32(s0));
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, s0, c.S0);
            t = c.SP;
            c.SP = (uint)((int)c.SP + (int)(short)0x0020);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)32, c.SP, t);
        }

    }
}
