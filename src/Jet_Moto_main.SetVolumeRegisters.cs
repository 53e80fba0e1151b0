/*
 * Two routines work on words held below the 0x80170000 base in emulated memory, and each mirrors
 * every register step to the PGXP shadow tracker when Pgxp.CpuTracking is set. SetVolumeRegisters
 * takes a pointer to four bytes in A0. It writes those bytes, along with the fixed bytes 2, 3 and
 * 32, through byte pointers that it re-reads from the words at base-17896 through base-17884, and
 * then returns 0 in V0. func_800E4834 compares the words at base-17828 and base-18580. Only when
 * the first is signed-less than the second does it run two polling loops around func_800E4344 and
 * func_800E5A74, after which it copies the second word into the first. Both routines use
 * CpuContext as the register file and cast the memory to PSMemory.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;
using static RecompOne.Runtime.Interrupts;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// NoInlining stops the JIT from inlining this routine into its callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetVolumeRegisters(CpuContext c, IMemory m)
        {
            // The cast throws InvalidCastException if m is any IMemory other than PSMemory.
            PSMemory a = (PSMemory)m;
            // 2148419500 is 0x800E47AC, which is given to the trace as this routine's entry
            // address.
            ExecutionTrace.Enter((uint)2148419500u);
            // Each store first loads the 0x80170000 base and then a pointer word at a negative
            // offset from it, so every write goes through the table's current value rather than a
            // copy held earlier in the routine.
            c.V1 = ((uint)2148990976u);
            // The first argument to each PgxpCpu call is the MIPS register index being written: 2
            // for V0, 3 for V1, 4 to 7 for A0 to A3, 16 and 17 for S0 and S1, 29 for SP, 31 for RA
            // and 0 for the zero register.
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            // base-17896 is 0x8016BA18, and the word there is the pointer that receives the fixed
            // bytes 2 and 3.
            uint _12 = ((uint)(c.V1 - 17896));
            c.V1 = a.ReadU32(_12);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _12, c.V1);
            // _66 is the zero register's value, the source operand of the ORI that forms 2, and it
            // is passed only to the tracker.
            uint _66 = ((uint)0x00000000u);
            {
                c.V0 = ((uint)2u);
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)2, c.V0, _66);
            }
            // Only the low byte of V0 is stored. The write order 2, A0[0], A0[1], then 3, A0[2],
            // A0[3], then 32 is fixed by the sequence of statements and must be kept when editing.
            a.WriteU8(c.V1, ((byte)c.V0));
            // A byte store makes the tracker drop any shadow data it holds for that address.
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V1, c.V0);
            c.V1 = ((uint)2148990976u);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint _8 = ((uint)(c.V1 - 17888));
            c.V1 = a.ReadU32(_8);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _8, c.V1);
            // A0 must point to at least four readable bytes. Byte 0 goes through the pointer at
            // base-17888, byte 1 through base-17884, byte 2 through base-17892 and byte 3 through
            // base-17888 again.
            c.V0 = ((uint)(a.ReadU8(c.A0 + 0)));
            // A zero-extended byte load carries no extra precision, so V0's shadow entry is
            // invalidated.
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            a.WriteU8(c.V1, ((byte)c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V1, c.V0);
            c.V1 = ((uint)2148990976u);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint _7 = ((uint)(c.V1 - 17884));
            c.V1 = a.ReadU32(_7);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _7, c.V1);
            c.V0 = ((uint)(a.ReadU8(c.A0 + 1)));
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            a.WriteU8(c.V1, ((byte)c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V1, c.V0);
            c.V1 = ((uint)2148990976u);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint _11 = ((uint)(c.V1 - 17896));
            c.V1 = a.ReadU32(_11);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _11, c.V1);
            uint _65 = ((uint)0x00000000u);
            {
                c.V0 = ((uint)3u);
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)3, c.V0, _65);
            }
            a.WriteU8(c.V1, ((byte)c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V1, c.V0);
            c.V1 = ((uint)2148990976u);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint _6 = ((uint)(c.V1 - 17892));
            c.V1 = a.ReadU32(_6);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _6, c.V1);
            c.V0 = ((uint)(a.ReadU8(c.A0 + 2)));
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            a.WriteU8(c.V1, ((byte)c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V1, c.V0);
            c.V1 = ((uint)2148990976u);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint _5 = ((uint)(c.V1 - 17888));
            c.V1 = a.ReadU32(_5);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _5, c.V1);
            c.V0 = ((uint)(a.ReadU8(c.A0 + 3)));
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            a.WriteU8(c.V1, ((byte)c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V1, c.V0);
            c.V1 = ((uint)2148990976u);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint _9 = ((uint)(c.V1 - 17884));
            c.V1 = a.ReadU32(_9);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _9, c.V1);
            uint _64 = ((uint)0x00000000u);
            {
                // The last byte, 32, goes through the base-17884 pointer, the same one that
                // received A0[1].
                c.V0 = ((uint)32u);
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)32, c.V0, _64);
            }
            a.WriteU8(c.V1, ((byte)c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V1, c.V0);
            // V0 is left at 0 as the routine's result, while V1 still holds the last pointer used.
            c.V0 = ((uint)0x00000000u);
            {
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
            }
        }

        /// <summary>
        /// Beyond saving and restoring S0, S1 and RA, it does nothing unless base-17828 is
        /// signed-less than base-18580. In that case base-18604 is cleared while the loops run and
        /// is then restored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800E4834(CpuContext c, IMemory m)
        {
            PSMemory a = (PSMemory)m;
            // 2148419636 is 0x800E4834, the address carried in this routine's name.
            ExecutionTrace.Enter((uint)2148419636u);
            // base-17828 is 0x8016BA5C and base-18580 is 0x8016B76C; both words are read before
            // the frame is built.
            c.V0 = ((uint)2148990976u);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            uint _27 = ((uint)(c.V0 - 17828));
            c.V0 = a.ReadU32(_27);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _27, c.V0);
            c.V1 = ((uint)2148990976u);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint _18 = ((uint)(c.V1 - 18580));
            c.V1 = a.ReadU32(_18);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _18, c.V1);
            uint _13 = ((uint)c.SP);
            // The 32-byte frame holds S0 at SP+16, S1 at SP+20 and RA at SP+24. All three are
            // reloaded from these slots before SP is raised again, so callees must leave SP as
            // they found it.
            c.SP = c.SP - 32;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)-32, c.SP, _13);
            uint _79 = ((uint)(c.SP + 16));
            a.WriteU32(_79, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, _79, c.S0);
            {
                // S0 counts the passes of the first loop, starting from zero.
                c.S0 = ((uint)0u);
                if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
            }
            uint _84 = ((uint)(c.SP + 24));
            a.WriteU32(_84, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, _84, c.RA);
            uint _27_0 = ((uint)c.V0);
            uint _18_0 = ((uint)c.V1);
            // The comparison is signed. If base-17828 holds 0xFFFFFFFF and base-18580 holds 0,
            // then -1 < 0 gives 1 and the work runs, whereas an unsigned test would skip it.
            c.V0 = ((uint)((int)(_27_0) < (int)(_18_0) ? 1 : 0));
            if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, (uint)c.V0, _27_0, _18_0);
            // Both arms store S1 in its slot, but only the taken arm goes on to change S1. The
            // other arm falls straight through to the epilogue.
            if (c.V0 == 0)
            {
                uint _88 = ((uint)(c.SP + 20));
                a.WriteU32(_88, c.S1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(17, _88, c.S1);
            }
            else
            {
                {
                    uint _91 = ((uint)(c.SP + 20));
                    a.WriteU32(_91, c.S1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(17, _91, c.S1);
                }
                // S1 keeps the value from base-18604 (0x8016B754) so that it can be written back
                // after the loops, and the word itself is set to 0 while they run.
                c.S1 = ((uint)2148990976u);
                if (Pgxp.CpuTracking) PgxpCpu.Lui(17, c.S1);
                uint _13_0 = ((uint)(c.S1 - 18604));
                c.S1 = a.ReadU32(_13_0);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(17, _13_0, c.S1);
                c.V0 = ((uint)2148990976u);
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                // base-18588 (0x8016B764) holds the flags word whose bit 4 (mask 16) decides
                // whether the first loop runs and when it ends.
                uint _5887 = ((uint)(c.V0 - 18588));
                c.V0 = a.ReadU32(_5887);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _5887, c.V0);
                c.At = ((uint)2148990976u);
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                {
                    uint _5894 = ((uint)(c.At - 18604));
                    a.WriteU32(_5894, ((uint)0x00000000u));
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, _5894, ((uint)0x00000000u));
                }
                uint _5886 = ((uint)(c.V0));
                c.V0 = ((uint)(c.V0 & 16));
                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)16, c.V0, _5886);
                // With bit 4 clear the first loop is skipped, and the second loop starts with A0 =
                // 22.
                if (c.V0 == 0)
                {
                    uint _5892 = ((uint)0x00000000u);
                    {
                        c.A0 = ((uint)22u);
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)22, c.A0, _5892);
                    }
                }
                else
                {
                    {
                        uint _5890 = ((uint)0x00000000u);
                        c.A0 = ((uint)22u);
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)22, c.A0, _5890);
                    }
                    uint _5888 = ((uint)(c.S0));
                    // V0 = S0 & 255 is the test the loop body uses. It is 0 on entry, so the first
                    // pass takes the call path.
                    c.V0 = ((uint)(c.S0 & 255));
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, (ushort)255, c.V0, _5888);
                    while (true)
                    {
                        ExecutionTrace.Block((uint)2148419720u);
                        Poll(c, m);
                        // V0 is computed from S0 before the increment, so func_800E5A74 runs on
                        // passes where S0 was a multiple of 256: pass 1 (S0 = 0), pass 257 (S0 =
                        // 256) and so on. S0 rises by one in both arms.
                        if (c.V0 != 0)
                        {
                            uint _5884 = ((uint)(c.S0));
                            c.S0 = ((uint)(c.S0 + 1));
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)1, c.S0, _5884);
                        }
                        else
                        {
                            uint _5878 = ((uint)(c.S0));
                            c.S0 = ((uint)(c.S0 + 1));
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)1, c.S0, _5878);
                            c.A0 = ((uint)2148401152u);
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                            uint _5879 = ((uint)(c.A0));
                            // 0x800E0000 - 7564 is 0x800DE274, which is passed in A0 to
                            // func_800E5A74.
                            c.A0 = ((uint)(c.A0 - 7564));
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)-7564, c.A0, _5879);
                            // RA is loaded with a fixed return address before each call so that
                            // any callee that stores or reads RA sees a consistent value. The
                            // actual return is the C# call itself.
                            c.RA = ((uint)2148419744u);
                            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                            func_800E5A74(c, m);
                        }
                        uint _5873 = ((uint)0x00000000u);
                        {
                            // Every pass calls func_800E4344 with A0 = 1 and A1 to A3 = 0, and its
                            // V0 result is not tested here.
                            c.A0 = ((uint)1u);
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)1, c.A0, _5873);
                        }
                        {
                            c.A1 = ((uint)0u);
                            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                        }
                        {
                            c.A2 = ((uint)0u);
                            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                        }
                        {
                            c.A3 = ((uint)0u);
                            if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
                        }
                        c.RA = ((uint)2148419764u);
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_800E4344(c, m);
                        c.V0 = ((uint)2148990976u);
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                        uint _5880 = ((uint)(c.V0 - 18588));
                        // The flags word is re-read from memory after the calls, and the loop
                        // exits as soon as a re-read finds bit 4 clear.
                        c.V0 = a.ReadU32(_5880);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _5880, c.V0);
                        uint _5871 = ((uint)(c.V0));
                        c.V0 = ((uint)(c.V0 & 16));
                        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)16, c.V0, _5871);
                        if (c.V0 == 0)
                        {
                            break;
                        }
                        uint _5881 = ((uint)(c.S0));
                        c.V0 = ((uint)(c.S0 & 255));
                        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, (ushort)255, c.V0, _5881);
                    }
                    // A0 is reset to 22 for the second loop's first call; V0 is overwritten there
                    // before it is tested.
                    uint _5889 = ((uint)(c.S0));
                    c.V0 = ((uint)(c.S0 & 255));
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, (ushort)255, c.V0, _5889);
                    uint _5872 = ((uint)0x00000000u);
                    {
                        c.A0 = ((uint)22u);
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)22, c.A0, _5872);
                    }
                }
                while (true)
                {
                    // Each pass calls func_800E4344 with the A0 left from before (22 on the first
                    // pass and after every retry), A1 pointing at base-17824 (0x8016BA60) and A2
                    // and A3 at zero. A V0 of 0 ends the loop.
                    ExecutionTrace.Block((uint)2148419792u);
                    Poll(c, m);
                    c.A1 = ((uint)2148990976u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
                    uint _5860 = ((uint)(c.A1));
                    c.A1 = ((uint)(c.A1 - 17824));
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)-17824, c.A1, _5860);
                    {
                        c.A2 = ((uint)0u);
                        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                    }
                    {
                        c.A3 = ((uint)0u);
                        if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
                    }
                    c.RA = ((uint)2148419812u);
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_800E4344(c, m);
                    if (c.V0 == 0)
                    {
                        uint _5868 = ((uint)0x00000000u);
                        {
                            c.A0 = ((uint)1u);
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)1, c.A0, _5868);
                        }
                        break;
                    }
                    else
                    {
                        // On a nonzero result it calls func_800E4344 with A0 = 1 and zero A1 to
                        // A3, then calls func_800E5A74 with 0x800E0000 - 7548 (0x800DE284). It
                        // then resets A0 to 22 and tries again, with no limit on retries.
                        uint _5870 = ((uint)0x00000000u);
                        {
                            c.A0 = ((uint)1u);
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)1, c.A0, _5870);
                        }
                        {
                            c.A1 = ((uint)0u);
                            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                        }
                        {
                            c.A2 = ((uint)0u);
                            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                        }
                        {
                            c.A3 = ((uint)0u);
                            if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
                        }
                        c.RA = ((uint)2148419836u);
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_800E4344(c, m);
                        c.A0 = ((uint)2148401152u);
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                        uint _5869 = ((uint)(c.A0));
                        c.A0 = ((uint)(c.A0 - 7548));
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)-7548, c.A0, _5869);
                        c.RA = ((uint)2148419852u);
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_800E5A74(c, m);
                        uint _5875_0 = ((uint)0x00000000u);
                        {
                            c.A0 = ((uint)22u);
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)22, c.A0, _5875_0);
                        }
                    }
                }
                c.V0 = ((uint)2148990976u);
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                // base-18580 is read again here instead of reusing the value from entry, so any
                // change made during the loops is what gets copied.
                uint _5857 = ((uint)(c.V0 - 18580));
                c.V0 = a.ReadU32(_5857);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _5857, c.V0);
                c.At = ((uint)2148990976u);
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint _5802 = ((uint)(c.At - 18604));
                // The saved base-18604 value is written back, undoing the zero stored before the
                // loops.
                a.WriteU32(_5802, c.S1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(17, _5802, c.S1);
                c.At = ((uint)2148990976u);
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint _5804 = ((uint)(c.At - 17828));
                // base-17828 now equals base-18580, so the next call's signed-less test is false
                // until one of them changes again.
                a.WriteU32(_5804, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, _5804, c.V0);
            }
            // SP is raised only after all three slots are read, so the reloads come from the frame
            // this routine built.
            uint _19 = ((uint)(c.SP + 24));
            c.RA = a.ReadU32(_19);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, _19, c.RA);
            uint _20 = ((uint)(c.SP + 20));
            c.S1 = a.ReadU32(_20);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, _20, c.S1);
            uint _16 = ((uint)(c.SP + 16));
            c.S0 = a.ReadU32(_16);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, _16, c.S0);
            uint _14 = ((uint)c.SP);
            c.SP = c.SP + 32;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)32, c.SP, _14);
            {
                return;
            }
        }
    }
}
