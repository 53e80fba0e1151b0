/*
 * Sorts an array of 32-bit record pointers in place by an unsigned key at offset 0x70 of each
 * record, and hands a record's word at offset 0x2C to another routine. Each method stands for one
 * guest routine: it reads its arguments from A0 to A2 in the CpuContext, keeps its own stack frame
 * in guest memory through SP, and leaves results in registers, so callers must load A0 to A2
 * before each call and reload A1, A2, V0 and V1 afterwards. func_800FFC18 is a recursive quicksort
 * over an inclusive index range; it calls func_800FFBEC to exchange two slots and keeps its bounds
 * in S registers, which it saves and restores so each recursion level sees its own. func_800FFBB4
 * calls func_800FE0DC only when the word at 0x2C is nonzero. Whenever Pgxp.CpuTracking is set,
 * each register or memory step is also reported to PgxpCpu using MIPS register numbers.
 */
using System.Runtime.CompilerServices;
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
        /// Takes a record pointer in A0. If the word at offset 0x2C of that record is zero it
        /// returns without calling anything; otherwise it calls func_800FE0DC with that word in A0
        /// and the record pointer in A1. RA is the only register kept in its 0x18-byte frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800FFBB4(CpuContext c, IMemory m)
        {
            // The cast requires the IMemory to be a PSMemory; any other implementation makes it
            // throw InvalidCastException.
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x800FFBB4);
            
            uint t_34;
            uint t_61;
            uint t_79;
            // The old SP is kept so the PGXP tracker can relate the new SP to it; the same 0x18 is
            // added back before returning.
            t_34 = c.SP;
            c.SP -= 0x18;
            if (Pgxp.CpuTracking)
            {
                // Register numbers are MIPS numbers (29 is SP, 31 is RA, 4 to 6 are A0 to A2), and
                // 0xFFE8 is -24 as a signed 16-bit immediate, matching the 0x18 subtraction above.
                PgxpCpu.Addi(29, 29, unchecked((short)0xFFE8), c.SP, t_34);
            }
            // The record pointer is copied to A1 before A0 is overwritten below, which is how
            // func_800FE0DC receives it as its second argument.
            c.A1 = c.A0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(5, 4, c.A1);
            }
            // RA has to be stored before the call in the branch, because that call first
            // overwrites RA with 0x800FFBDC.
            mem.WriteU32(c.SP + 0x10, c.RA);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(31, c.SP + 0x10, c.RA);
            }
            t_61 = c.A1 + 0x2c;
            c.V0 = mem.ReadU32(t_61);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, t_61, c.V0);
            }
            // A zero word at offset 0x2C skips the call entirely and goes straight to the
            // epilogue.
            if (c.V0 != 0)
            {
                t_79 = c.A1 + 0x2c;
                c.A0 = mem.ReadU32(t_79);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(4, t_79, c.A0);
                }
                
                // RA is given the guest return address as a jump-and-link would set it; control
                // still comes back through the ordinary C# return.
                c.RA = 0x800FFBDC;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Const(31, c.RA);
                }
                func_800FE0DC(c, m);
            }

            uint t_150 = c.SP + 0x10;
            // Restores RA from the frame, then releases the 0x18 bytes so SP is back at its entry
            // value.
            c.RA = mem.ReadU32(t_150);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(31, t_150, c.RA);
            }
            uint t_151 = c.SP;
            c.SP += 0x18;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(29, 29, unchecked((short)0x18), c.SP, t_151);
            }
            return;
        }
        
        /// <summary>
        /// Exchanges two 32-bit words of the array at A0, at indices A1 and A2, each scaled by 4.
        /// With A0 = 0x80100000, A1 = 2 and A2 = 5 it swaps the words at 0x80100008 and 0x80100014.
        /// Equal indices write the same value back and leave memory unchanged. It uses no stack and
        /// returns with A1 and A2 holding the two element addresses and V0 and V1 holding the moved
        /// values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800FFBEC(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x800FFBEC);
            
            uint t_166;
            uint t_166_s0;
            uint t_168;
            uint t_168_s1;
            // The shift turns an index into a byte offset for 4-byte elements; neither index is
            // checked against any length.
            t_166_s0 = c.A1;
            c.A1 = c.A1 << 2;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sll(5, 5, 2, c.A1, t_166_s0);
            }
            t_166 = c.A1;
            c.A1 = t_166 + c.A0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Add(5, 5, 4, c.A1, t_166, c.A0);
            }
            uint t_167 = c.A1;
            // Both words are read before either is written, so no scratch slot in memory is
            // needed.
            c.V1 = mem.ReadU32(t_167);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(3, t_167, c.V1);
            }
            t_168_s1 = c.A2;
            c.A2 = c.A2 << 2;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sll(6, 6, 2, c.A2, t_168_s1);
            }
            t_168 = c.A2;
            c.A2 = t_168 + c.A0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Add(6, 6, 4, c.A2, t_168, c.A0);
            }
            uint t_169 = c.A2;
            c.V0 = mem.ReadU32(t_169);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, t_169, c.V0);
            }
            // Crosswise stores: the word read from index A2 goes to the A1 slot and the word from
            // A1 goes to the A2 slot.
            mem.WriteU32(c.A1, c.V0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(2, c.A1, c.V0);
            }
            mem.WriteU32(c.A2, c.V1);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(3, c.A2, c.V1);
            }
            return;
        }
        
        /// <summary>
        /// Quicksorts the pointer array at A0 over the inclusive index range A1 to A2, smallest
        /// first by the unsigned word at offset 0x70 of each record. A range where A1 is not below
        /// A2 (signed) is left unchanged. Otherwise the middle element is moved to the low end as
        /// pivot. Each later element whose key is not greater than the pivot's is gathered into a
        /// prefix, and the pivot is placed after that prefix. Both sides are then sorted
        /// recursively. Stack use is 0x30 bytes per level, and depth grows with how unevenly the
        /// pivots split.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800FFC18(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x800FFC18);
            
            uint t_80_s2;
            uint t_85;
            uint t_86;
            uint t_87;
            uint t_93;
            uint t_94;
            uint t_96;
            uint t_98;
            uint t_100;
            uint t_103;
            uint t_104;
            uint t_107;
            uint t_108;
            uint t_112;
            uint t_116;
            uint t_123;
            uint t_199;
            uint t_200;
            uint t_226;
            uint t_304;
            // The 0x30-byte frame holds S0 to S6 at 0x10 to 0x28 and RA at 0x2C; the S registers
            // carry the base, bounds and cursors across the nested calls, so the caller's values
            // are saved here and restored at the end.
            t_80_s2 = c.SP;
            c.SP -= 0x30;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(29, 29, unchecked((short)0xFFD0), c.SP, t_80_s2);
            }
            mem.WriteU32(c.SP + 0x1C, c.S3);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(19, c.SP + 0x1C, c.S3);
            }
            // S3, S4 and S5 keep the array base, low index and high index, because A0 to A2 are
            // overwritten by every swap and every recursive call.
            c.S3 = c.A0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(19, 4, c.S3);
            }
            mem.WriteU32(c.SP + 0x20, c.S4);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(20, c.SP + 0x20, c.S4);
            }
            c.S4 = c.A1;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(20, 5, c.S4);
            }
            mem.WriteU32(c.SP + 0x24, c.S5);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(21, c.SP + 0x24, c.S5);
            }
            c.S5 = c.A2;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(21, 6, c.S5);
            }
            t_85 = c.S4;
            t_86 = c.S5;
            // Signed compare: a high index of -1, which the left-side call gets when the pivot
            // lands in slot 0, ends that call at once.
            c.V0 = (int)t_85 < (int)t_86 ? 1u : 0u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Slt(2, 20, 21, c.V0, t_85, t_86);
            }
            mem.WriteU32(c.SP + 0x2C, c.RA);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(31, c.SP + 0x2C, c.RA);
            }
            mem.WriteU32(c.SP + 0x28, c.S6);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(22, c.SP + 0x28, c.S6);
            }
            mem.WriteU32(c.SP + 0x18, c.S2);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(18, c.SP + 0x18, c.S2);
            }
            mem.WriteU32(c.SP + 0x14, c.S1);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(17, c.SP + 0x14, c.S1);
            }
            // S0 is stored on both paths. Only the lo < hi path does any work; the other goes
            // straight to the epilogue.
            if (c.V0 == 0)
            {
                mem.WriteU32(c.SP + 0x10, c.S0);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(16, c.SP + 0x10, c.S0);
                }
            }
            else
            {
                mem.WriteU32(c.SP + 0x10, c.S0);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(16, c.SP + 0x10, c.S0);
                }
                t_87 = c.S4;
                t_93 = c.S5;
                // Midpoint rounded toward zero: the sign bit of lo + hi is added before the
                // arithmetic shift. For lo = 3 and hi = 8, 11 + 0 = 11 and 11 >> 1 = 5. For a sum
                // of -3 the added 1 gives -2 >> 1 = -1 rather than -2.
                c.A2 = t_87 + t_93;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Add(6, 20, 21, c.A2, t_87, t_93);
                }
                t_94 = c.A2;
                c.V0 = c.A2 >> 31;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Srl(2, 6, 31, c.V0, t_94);
                }
                t_96 = c.A2;
                t_98 = c.V0;
                c.A2 = t_96 + t_98;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Add(6, 6, 2, c.A2, t_96, t_98);
                }
                t_100 = c.A2;
                c.A2 = (uint)(unchecked((int)c.A2) >> 1);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sra(6, 6, 1, c.A2, t_100);
                }
                // A0 and A1 still hold the base and the low index, so this swaps the middle
                // element into slot lo, where it stays as the pivot during partitioning.
                c.RA = 0x800FFC64;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Const(31, c.RA);
                }
                func_800FFBEC(c, m);
                // S1 marks the last slot of the not-greater prefix and starts on the pivot itself;
                // S0 is the scan index and starts just after it.
                c.S1 = c.S4;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(17, 20, c.S1);
                }
                t_103 = c.S1;
                c.S0 = c.S1 + 1;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Addi(16, 17, (short)0x01, c.S0, t_103);
                }
                t_104 = c.S5;
                t_107 = c.S0;
                c.V0 = (int)t_104 < (int)t_107 ? 1u : 0u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Slt(2, 21, 16, c.V0, t_104, t_107);
                }
                // When lo + 1 is greater than hi the scan is skipped, and the pivot swap below
                // exchanges slot lo with itself.
                if (c.V0 != 0)
                {
                    c.A0 = c.S3;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(4, 19, c.A0);
                    }
                }
                else
                {
                    c.A0 = c.S3;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(4, 19, c.A0);
                    }
                    t_108 = c.S1;
                    // S6 points at the pivot slot a[lo] and S2 at a[lo + 1]; S2 then moves 4 bytes
                    // per element in step with S0.
                    c.V0 = c.S1 << 2;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sll(2, 17, 2, c.V0, t_108);
                    }
                    t_112 = c.V0;
                    c.S6 = t_112 + c.A0;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Add(22, 2, 19, c.S6, t_112, c.A0);
                    }
                    t_116 = c.S0;
                    c.V0 = c.S0 << 2;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sll(2, 16, 2, c.V0, t_116);
                    }
                    t_123 = c.V0;
                    c.S2 = t_123 + c.A0;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Add(18, 2, 19, c.S2, t_123, c.A0);
                    }

                    // Trace for keys 5, 9, 3, 7 with lo 0 and hi 3: the middle element 9 is
                    // swapped to slot 0 as pivot. The keys 5, 3 and 7 all join the prefix, so S1
                    // ends at 3, and the final swap gives 7, 5, 3, 9.
                    while (true)
                    {
                        // Each pass records the loop head for tracing and lets Interrupts.Poll run
                        // once per element scanned.
                        ExecutionTrace.Block(0x800FFC88);
                        Interrupts.Poll(c, m);
                        uint t_214_s2 = c.S2;
                        // Loads the current element and the pivot pointer, then each record's key
                        // at offset 0x70. Re-reading the pivot through S6 each pass is valid
                        // because the loop swaps only slots S1 and S0, which are both above lo.
                        c.V0 = mem.ReadU32(t_214_s2);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Lw(2, t_214_s2, c.V0);
                        }
                        uint t_214_s6 = c.S6;
                        c.V1 = mem.ReadU32(t_214_s6);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Lw(3, t_214_s6, c.V1);
                        }
                        uint t_171 = c.V0 + 0x70;
                        c.A0 = mem.ReadU32(t_171);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Lw(4, t_171, c.A0);
                        }
                        uint t_172 = c.V1 + 0x70;
                        c.V0 = mem.ReadU32(t_172);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Lw(2, t_172, c.V0);
                        }
                        t_199 = c.V0;
                        t_200 = c.A0;
                        // Unsigned compare: if the pivot key is below the element key, the element
                        // stays put, so keys equal to the pivot join the prefix. For a pivot key
                        // of 10, keys 10 and 7 are moved and 12 is not.
                        c.V0 = t_199 < t_200 ? 1u : 0u;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Sltu(2, 2, 4, c.V0, t_199, t_200);
                        }
                        if (c.V0 != 0)
                        {
                            c.A0 = c.S3;
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Move(4, 19, c.A0);
                            }
                        }
                        else
                        {
                            c.A0 = c.S3;
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Move(4, 19, c.A0);
                            }
                            // Grows the prefix by one and swaps the element into its new last
                            // slot; while no greater key has been seen, S1 equals S0 and the swap
                            // changes nothing.
                            t_226 = c.S1;
                            c.S1 = c.S1 + 1;
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Addi(17, 17, (short)0x01, c.S1, t_226);
                            }
                            c.A1 = c.S1;
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Move(5, 17, c.A1);
                            }
                            c.A2 = c.S0;
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Move(6, 16, c.A2);
                            }
                            c.RA = 0x800FFCB8;
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Const(31, c.RA);
                            }
                            func_800FFBEC(c, m);
                        }

                        uint t_246 = c.S0;
                        // Advances the scan index; the loop ends once it passes hi, so each
                        // element from lo + 1 to hi is visited once.
                        c.S0 = c.S0 + 1;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Addi(16, 16, (short)0x01, c.S0, t_246);
                        }
                        uint t_248 = c.S5;
                        uint t_251 = c.S0;
                        c.V0 = (int)t_248 < (int)t_251 ? 1u : 0u;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Slt(2, 21, 16, c.V0, t_248, t_251);
                        }
                        if (c.V0 != 0)
                        {
                            break;
                        }
                        uint t_260 = c.S2;
                        c.S2 = c.S2 + 0x4;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Addi(18, 18, (short)0x04, c.S2, t_260);
                        }
                    }

                    uint t_255 = c.S2;
                    c.S2 = c.S2 + 0x4;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Addi(18, 18, (short)0x04, c.S2, t_255);
                    }
                    c.A0 = c.S3;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(4, 19, c.A0);
                    }
                }

                // Moves the pivot from slot lo into slot S1, its final place: keys in lo to S1 - 1
                // are not greater than it and keys in S1 + 1 to hi are greater.
                c.A1 = c.S4;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(5, 20, c.A1);
                }
                c.A2 = c.S1;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(6, 17, c.A2);
                }
                c.RA = 0x800FFCD8;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Const(31, c.RA);
                }
                func_800FFBEC(c, m);
                c.A0 = c.S3;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(4, 19, c.A0);
                }
                c.A1 = c.S4;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(5, 20, c.A1);
                }
                // Sorts the left part, lo to S1 - 1; S1 is still valid after the call because the
                // callee restores every S register it saved.
                uint t_274 = c.S1;
                c.A2 = c.S1 - 1;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Addi(6, 17, unchecked((short)0xFFFF), c.A2, t_274);
                }
                c.RA = 0x800FFCE8;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Const(31, c.RA);
                }
                func_800FFC18(c, m);
                c.A0 = c.S3;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(4, 19, c.A0);
                }
                uint t_281 = c.S1;
                // Sorts the right part, S1 + 1 to hi. S5 supplies hi because the previous call
                // overwrote A2.
                c.A1 = c.S1 + 1;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Addi(5, 17, (short)0x01, c.A1, t_281);
                }
                c.A2 = c.S5;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(6, 21, c.A2);
                }
                c.RA = 0x800FFCF8;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Const(31, c.RA);
                }
                func_800FFC18(c, m);
            }

            // Reloads RA and S0 to S6 from the frame so the caller gets its own S registers back,
            // then releases the 0x30 bytes.
            uint t_288 = c.SP + 0x2C;
            c.RA = mem.ReadU32(t_288);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(31, t_288, c.RA);
            }
            uint t_290 = c.SP + 0x28;
            c.S6 = mem.ReadU32(t_290);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(22, t_290, c.S6);
            }
            uint t_292 = c.SP + 0x24;
            c.S5 = mem.ReadU32(t_292);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(21, t_292, c.S5);
            }
            uint t_294 = c.SP + 0x20;
            c.S4 = mem.ReadU32(t_294);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(20, t_294, c.S4);
            }
            uint t_296 = c.SP + 0x1C;
            c.S3 = mem.ReadU32(t_296);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(19, t_296, c.S3);
            }
            uint t_298 = c.SP + 0x18;
            c.S2 = mem.ReadU32(t_298);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(18, t_298, c.S2);
            }
            uint t_300 = c.SP + 0x14;
            c.S1 = mem.ReadU32(t_300);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(17, t_300, c.S1);
            }
            uint t_302 = c.SP + 0x10;
            c.S0 = mem.ReadU32(t_302);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(16, t_302, c.S0);
            }
            t_304 = c.SP;
            c.SP += 0x30;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(29, 29, unchecked((short)0x30), c.SP, t_304);
            }
            return;
        }
    }
}
