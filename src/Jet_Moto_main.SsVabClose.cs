/*
 * Runs a group of sound-bank routines as register-level code over a CpuContext and PSMemory. When
 * Pgxp.CpuTracking is on, each step is mirrored into PgxpCpu using MIPS register numbers: 1 At, 2
 * V0, 3 V1, 4 to 7 A0 to A3, 16 S0, 29 SP and 31 RA. SsVabOpen calls SsVabOpenHead, and
 * SsVabOpenHead, SsVabOpenHeadSticky and SsVabFakeHead all call func_80157D84 with different
 * values in A1 to A3. SsVabClose checks a 16-bit slot number. When that slot's status byte is 1,
 * it passes a per-slot word to SpuFree, clears the status byte and lowers a shared halfword
 * counter.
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
        /// <summary>
        /// Closes the slot whose number is in the low 16 bits of A0; numbers 16 and above change
        /// nothing but the stack frame. Uses a 24-byte frame with RA at SP+20 and S0 at SP+16, both
        /// reloaded before returning.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SsVabClose(CpuContext c, IMemory m)
        {
            // The memory interface is cast to PSMemory, so any other IMemory implementation throws
            // InvalidCastException here.
            PSMemory mem = (PSMemory)m;
            // Records entry at this routine's address for the execution trace.
            ExecutionTrace.Enter(0x80157C0Cu);
            { uint __old = c.SP; c.SP = c.SP - 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-24), c.SP, __old); }
            mem.WriteU32(c.SP + 20u, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20u, c.RA);
            { uint __old = c.A0; c.V0 = c.A0 & 65535u; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 4, 65535, c.V0, __old); }
            { uint __old = c.V0; c.V0 = (uint)(((long)(c.V0)) < 16 ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, 16, c.V0, __old); }
            // V0 was masked to 0..65535 before the test, so it acts as an unsigned range check: A0
            // = 0x10005 gives 5 and passes, while A0 = 0xFFFF gives 65535 and skips.
            if (c.V0 == 0u)
            {
                // S0 is saved on both paths because the epilogue reloads it from SP+16
                // unconditionally.
                mem.WriteU32(c.SP + 16u, c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
            }
            else
            {
                // After the range test, S0 becomes the sign-extended low half of A0, which is the
                // slot number 0..15.
                mem.WriteU32(c.SP + 16u, c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
                { uint __old = c.A0; c.V0 = c.A0 << 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 4, 16, c.V0, __old); }
                { uint __old = c.V0; c.S0 = (uint)(((int)c.V0) >> 16); if (Pgxp.CpuTracking) PgxpCpu.Sra(16, 2, 16, c.S0, __old); }
                // Builds the status table base 0x80200000 - 24376 = 0x801FA0C8, so slot 3 reads
                // the byte at 0x801FA0CB.
                c.At = 2149515264u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                { uint __old = c.At; c.At = c.At - 24376u; if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, unchecked((short)-24376), c.At, __old); }
                { uint __value = c.At + c.S0; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 16, __value, c.At, c.S0); c.At = __value; }
                c.V1 = mem.ReadU8(c.At); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
                c.V0 = 0u | 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, 0u);
                // Only a status byte of exactly 1 leads to the release; any other value returns
                // without calling SpuFree.
                if (c.V1 != c.V0)
                {
                    { uint __old = c.S0; c.V0 = c.S0 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 16, 2, c.V0, __old); }
                }
                else
                {
                    { uint __old = c.S0; c.V0 = c.S0 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 16, 2, c.V0, __old); }
                    // The word table base is 0x80200000 + 9552 = 0x80202550, indexed by slot times
                    // 4, so slot 3 loads the word at 0x8020255C into A0 as SpuFree's argument.
                    c.At = 2149515264u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    { uint __old = c.At; c.At = c.At + 9552u; if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, (short)9552, c.At, __old); }
                    { uint __value = c.At + c.V0; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, __value, c.At, c.V0); c.At = __value; }
                    c.A0 = mem.ReadU32(c.At); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.At, c.A0);
                    // RA is set to the return address the callee expects before the call, as a
                    // jump-and-link would.
                    c.RA = 0x80157C60u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    SpuFree(c, m);
                    // The status address is rebuilt after the call because SpuFree may change At.
                    // Writing 0 means a second close of the same slot finds a value other than 1
                    // and does nothing.
                    c.At = 2149515264u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    { uint __old = c.At; c.At = c.At - 24376u; if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, unchecked((short)-24376), c.At, __old); }
                    { uint __value = c.At + c.S0; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 16, __value, c.At, c.S0); c.At = __value; }
                    mem.WriteU8(c.At, (byte)0); if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At, 0);
                    // The halfword at 0x80200000 + 9544 = 0x80202548 is read, lowered by 1 and
                    // stored back as 16 bits, so a stored 0 becomes 0xFFFF.
                    c.V0 = 2149515264u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                    { uint __addr = c.V0 + 9544u; c.V0 = mem.ReadU16(__addr); if (Pgxp.CpuTracking) PgxpCpu.Lh(2, __addr, c.V0); }
                    { uint __old = c.V0; c.V0 = c.V0 - 1u; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)-1), c.V0, __old); }
                    c.At = 2149515264u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    mem.WriteU16(c.At + 9544u, (ushort)c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.At + 9544u, c.V0);
                }
            }
            // RA and S0 are reloaded from the frame, so the caller's S0 is the same on return.
            c.RA = mem.ReadU32(c.SP + 20u); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 20u, c.RA);
            c.S0 = mem.ReadU32(c.SP + 16u); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 16u, c.S0);
            { uint __old = c.SP; c.SP = c.SP + 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(24)), c.SP, __old); }
        }
        /// <summary>
        /// Calls SsVabOpenHead with A0 passed through and A1 = -1. If that returns an id other than
        /// -1, it loads the word at 0x80202594 + id*4 (0x80200000 + 9620) and passes it in A0 to
        /// func_801581B8.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SsVabOpen(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x80157C98u);
            { uint __old = c.SP; c.SP = c.SP - 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-24), c.SP, __old); }
            mem.WriteU32(c.SP + 16u, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16u, c.RA);
            c.A1 = uint.MaxValue; if (Pgxp.CpuTracking) PgxpCpu.Const(5, c.A1);
            c.RA = 0x80157CA8u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            SsVabOpenHead(c, m);
            // The head result is narrowed to a signed 16-bit id in A1, so both 0xFFFF and
            // 0xFFFFFFFF compare equal to -1.
            c.V1 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(3, 2, c.V1);
            { uint __old = c.V1; c.V0 = c.V1 << 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 16, c.V0, __old); }
            { uint __old = c.V0; c.A1 = (uint)(((int)c.V0) >> 16); if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 2, 16, c.A1, __old); }
            c.V0 = uint.MaxValue; if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
            // On -1 the call is skipped and V1 still holds the head result, so -1 is returned.
            // Otherwise A1 still holds the id when func_801581B8 is entered.
            if (c.A1 != c.V0)
            {
                { uint __old = c.A1; c.V0 = c.A1 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 5, 2, c.V0, __old); }
                c.At = 2149515264u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                { uint __old = c.At; c.At = c.At + 9620u; if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, (short)9620, c.At, __old); }
                { uint __value = c.At + c.V0; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, __value, c.At, c.V0); c.At = __value; }
                c.A0 = mem.ReadU32(c.At); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.At, c.A0);
                c.RA = 0x80157CDCu; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_801581B8(c, m);
                // func_801581B8's result replaces the id as the value returned.
                c.V1 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(3, 2, c.V1);
            }
            { uint __old = c.V1; c.V0 = c.V1 << 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 16, c.V0, __old); }
            // The RA reload sits between the two shifts without affecting them. V0 ends as the low
            // 16 bits of V1, sign-extended.
            c.RA = mem.ReadU32(c.SP + 16u); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 16u, c.RA);
            { uint __old = c.V0; c.V0 = (uint)(((int)c.V0) >> 16); if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, __old); }
            { uint __old = c.SP; c.SP = c.SP + 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(24)), c.SP, __old); }
        }
        /// <summary>
        /// Passes A0 unchanged and A1 narrowed to signed 16 bits to func_80157D84, with A2 and A3
        /// both zero. Returns that call's result sign-extended from 16 bits.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SsVabOpenHead(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x80157CF4u);
            { uint __old = c.SP; c.SP = c.SP - 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-24), c.SP, __old); }
            mem.WriteU32(c.SP + 16u, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16u, c.RA);
            { uint __old = c.A1; c.A1 = c.A1 << 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 16, c.A1, __old); }
            { uint __old = c.A1; c.A1 = (uint)(((int)c.A1) >> 16); if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 16, c.A1, __old); }
            // A2 = 0 sets this path apart from SsVabOpenHeadSticky and SsVabFakeHead, which pass
            // 1.
            c.A2 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
            c.A3 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
            c.RA = 0x80157D10u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_80157D84(c, m);
            { uint __old = c.V0; c.V0 = c.V0 << 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, __old); }
            // A result of 0x0001FFFF keeps only its low half and comes back as -1.
            c.RA = mem.ReadU32(c.SP + 16u); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 16u, c.RA);
            { uint __old = c.V0; c.V0 = (uint)(((int)c.V0) >> 16); if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, __old); }
            { uint __old = c.SP; c.SP = c.SP + 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(24)), c.SP, __old); }
        }
        /// <summary>
        /// Works like SsVabOpenHead, but the caller's A2 is moved into A3 and A2 is then set to 1.
        /// A3 must be copied before A2 is overwritten, or the caller's value would be lost.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SsVabOpenHeadSticky(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x80157D24u);
            { uint __old = c.SP; c.SP = c.SP - 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-24), c.SP, __old); }
            mem.WriteU32(c.SP + 16u, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16u, c.RA);
            c.A3 = c.A2; if (Pgxp.CpuTracking) PgxpCpu.Move(7, 6, c.A3);
            { uint __old = c.A1; c.A1 = c.A1 << 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 16, c.A1, __old); }
            { uint __old = c.A1; c.A1 = (uint)(((int)c.A1) >> 16); if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 16, c.A1, __old); }
            c.A2 = 0u | 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 1, c.A2, 0u);
            c.RA = 0x80157D40u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_80157D84(c, m);
            { uint __old = c.V0; c.V0 = c.V0 << 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, __old); }
            c.RA = mem.ReadU32(c.SP + 16u); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 16u, c.RA);
            { uint __old = c.V0; c.V0 = (uint)(((int)c.V0) >> 16); if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, __old); }
            { uint __old = c.SP; c.SP = c.SP + 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(24)), c.SP, __old); }
        }
        /// <summary>
        /// Sets up the same arguments as SsVabOpenHeadSticky: caller's A2 moved into A3, A2 = 1 and
        /// A1 narrowed to signed 16 bits. It differs only in its trace address and return address.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SsVabFakeHead(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x80157D54u);
            { uint __old = c.SP; c.SP = c.SP - 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-24), c.SP, __old); }
            mem.WriteU32(c.SP + 16u, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16u, c.RA);
            c.A3 = c.A2; if (Pgxp.CpuTracking) PgxpCpu.Move(7, 6, c.A3);
            { uint __old = c.A1; c.A1 = c.A1 << 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 16, c.A1, __old); }
            { uint __old = c.A1; c.A1 = (uint)(((int)c.A1) >> 16); if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 16, c.A1, __old); }
            c.A2 = 0u | 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 1, c.A2, 0u);
            c.RA = 0x80157D70u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // The result is sign-extended from 16 bits as in the other head routines.
            func_80157D84(c, m);
            { uint __old = c.V0; c.V0 = c.V0 << 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, __old); }
            c.RA = mem.ReadU32(c.SP + 16u); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 16u, c.RA);
            { uint __old = c.V0; c.V0 = (uint)(((int)c.V0) >> 16); if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, __old); }
            { uint __old = c.SP; c.SP = c.SP + 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(24)), c.SP, __old); }
        }
    }
}
