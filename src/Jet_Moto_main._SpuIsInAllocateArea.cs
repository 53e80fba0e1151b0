/*
 * Scans a table of 8-byte entries reached through the pointer word at 0x8016E1F0, and keeps a
 * transfer flag word at 0x8016D9B4. Each entry's first word holds flag bits 31 and 30 above a
 * 28-bit start, and its second word holds a size. The scan skips entries with bit 31 set, ends
 * with 0 in V0 at the first entry with only bit 30 set, and returns 1 at the first other entry
 * whose start is at least A0 or whose start plus size is above A0. func_800F7280 runs the same
 * scan after shifting A0 left by a count read from 0x8016D9A8. _spu_setInTransfer stores the
 * inverse of its argument and _spu_getInTransfer inverts it back, so a get after set(1) yields 1
 * and a get after any other argument yields 0.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using Pgxp = RecompOne.Runtime.Pgxp;

using static RecompOne.Runtime.Pgxp.PgxpCpu;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// A0 is the value to test; the answer (0 or 1) comes back in c.V0, and c.A1, c.V1 and c.V0
        /// are clobbered along the way.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void _SpuIsInAllocateArea(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x800F7210u);
            // T0, A3 and A2 become the bit-31 mask, the bit-30 mask and the low 28-bit mask
            // 0x0FFFFFFF, all fixed for the whole scan.
            c.T0 = 0x80000000u;
            if (Pgxp.Pgxp.CpuTracking) Lui(T0, c.T0);
            c.A3 = 0x40000000u;
            if (Pgxp.Pgxp.CpuTracking) Lui(A3, c.A3);
            
            c.A2 = 0x0fff0000u;
            if (Pgxp.Pgxp.CpuTracking) Lui(A2, c.A2);
            { var __rt = c.A2; c.A2 = c.A2 | 0x0000FFFF; if (Pgxp.Pgxp.CpuTracking) Ori(A2, A2, 0xFFFF, c.A2, __rt);
 }
            
            // 0x80170000 - 0x1E10 = 0x8016E1F0; the word there is the address of the first table
            // entry, not an entry itself.
            c.A1 = 0x80170000u;
            if (Pgxp.Pgxp.CpuTracking) Lui(A1, c.A1);
            { var __addr = c.A1 - 0x1E10u; c.A1 = mem.ReadU32(__addr); if (Pgxp.Pgxp.CpuTracking) Lw(A1, __addr, c.A1); }
            // Each pass reads one entry at A1 and either returns, breaks out to return 0, or steps
            // A1 by 8 to the next entry; with no bit-30 entry and no match it keeps reading past
            // the table.
            while (true)
            {
                ExecutionTrace.Block(0x800F7228u);
                // Polling on every pass lets pending interrupts run during a long scan.
                Interrupts.Poll(c, m);
                { var __addr = c.A1; c.V1 = mem.ReadU32(__addr); if (Pgxp.Pgxp.CpuTracking) Lw(V1, __addr, c.V1); }
                {
                    var __valV1 = c.V1;
                    var __valT0 = c.T0;
                    c.V0 = (__valV1 & __valT0); if (Pgxp.Pgxp.CpuTracking) Bitwise(V0, V1, T0, c.V0, __valV1, __valT0);
                }
                
                // An entry with bit 31 set is skipped: nothing here leaves the loop, so control
                // falls to the A1 += 8 step.
                if (c.V0 != 0u)
                {
                    {
                        var __valV1 = c.V1;
                        var __valA3 = c.A3;
                        c.V0 = (__valV1 & __valA3); if (Pgxp.Pgxp.CpuTracking) Bitwise(V0, V1, A3, c.V0, __valV1, __valA3);
                    }
                }
                else
                {
                    {
                        var __valV1 = c.V1;
                        var __valA3 = c.A3;
                        c.V0 = (__valV1 & __valA3); if (Pgxp.Pgxp.CpuTracking) Bitwise(V0, V1, A3, c.V0, __valV1, __valA3);
                    }
                    
                    // Bit 30 set with bit 31 clear ends the table, so the search fails.
                    if (c.V0 != 0u)
                    {
                        {
                            var __valV1 = c.V1;
                            var __valA2 = c.A2;
                            c.V1 = (__valV1 & __valA2); if (Pgxp.Pgxp.CpuTracking) Bitwise(V1, V1, A2, c.V1, __valV1, __valA2);
                        }
                        break;
                    }
                    {
                        var __valV1 = c.V1;
                        var __valA2 = c.A2;
                        // Strips both flag bits so only the 28-bit start is compared; for a first
                        // word of 0x00001000 the start is 0x1000.
                        c.V1 = (__valV1 & __valA2); if (Pgxp.Pgxp.CpuTracking) Bitwise(V1, V1, A2, c.V1, __valV1, __valA2);
                    }
                    
                    {
                        var __a = c.V1;
                        var __b = c.A0;
                        // Unsigned compare; if the start is not below A0 the entry already lies at
                        // or above A0 and the result is 1.
                        c.V0 = (__a < __b ? 1u : 0u); if (Pgxp.Pgxp.CpuTracking) Sltu(V0, V1, A0, c.V0, __a, __b);
                    }
                    
                    if (c.V0 == 0u)
                    {
                        c.V0 = 1u; if (Pgxp.Pgxp.CpuTracking) Ori(V0, R0, 1, c.V0, 0u);
                        return;
                    }
                    c.V0 = 1u; if (Pgxp.Pgxp.CpuTracking) Ori(V0, R0, 1, c.V0, 0u);
                    { var __addr = c.A1 + 4u; c.V0 = mem.ReadU32(__addr); if (Pgxp.Pgxp.CpuTracking) Lw(V0, __addr, c.V0); }
                    {
                        var __a = c.V1;
                        var __b = c.V0;
                        // The end is start plus the size word, wrapping at 32 bits; with start
                        // 0x1000 and size 0x200 the end is 0x1200.
                        c.V0 = (uint)(__a + __b); if (Pgxp.Pgxp.CpuTracking) Add(V0, V1, V0, c.V0, __a, __b);
                    }
                    
                    {
                        var __a = c.A0;
                        var __b = c.V0;
                        // With end 0x1200, A0 = 0x1100 gives 1 and returns; A0 = 0x1300 gives 0
                        // and the scan moves on to the next entry.
                        c.V0 = (__a < __b ? 1u : 0u); if (Pgxp.Pgxp.CpuTracking) Sltu(V0, A0, V0, c.V0, __a, __b);
                    }
                    
                    if (c.V0 != 0u)
                    {
                        c.V0 = 1u; if (Pgxp.Pgxp.CpuTracking) Ori(V0, R0, 1, c.V0, 0u);
                        return;
                    }
                    c.V0 = 1u; if (Pgxp.Pgxp.CpuTracking) Ori(V0, R0, 1, c.V0, 0u);
                }
                { var __rt = c.A1; c.A1 = c.A1 + 8u; if (Pgxp.Pgxp.CpuTracking) Addi(A1, A1, 8, c.A1, __rt); }
            }
            // Reached only through the break at the bit-30 terminator, so a failed search leaves 0
            // in V0.
            c.V0 = 0u; if (Pgxp.Pgxp.CpuTracking) Move(V0, R0, c.V0);
        }

        /// <summary>
        /// Same scan and result as _SpuIsInAllocateArea, except A0 is first scaled by a shift count
        /// read from memory.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F7280(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x800F7280u);
            c.T0 = 0x80000000u;
            if (Pgxp.Pgxp.CpuTracking) Lui(T0, c.T0);
            c.A3 = 0x40000000u;
            if (Pgxp.Pgxp.CpuTracking) Lui(A3, c.A3);
            
            c.A2 = 0x0fff0000u;
            if (Pgxp.Pgxp.CpuTracking) Lui(A2, c.A2);
            { var __rt = c.A2; c.A2 = c.A2 | 0x0000FFFF; if (Pgxp.Pgxp.CpuTracking) Ori(A2, A2, 0xFFFF, c.A2, __rt);
 }
            
            // 0x80170000 - 0x2658 = 0x8016D9A8; the word there becomes the shift count for A0.
            c.V0 = 0x80170000u;
            if (Pgxp.Pgxp.CpuTracking) Lui(V0, c.V0);
            { var __addr = c.V0 - 0x2658u; c.V0 = mem.ReadU32(__addr); if (Pgxp.Pgxp.CpuTracking) Lw(V0, __addr, c.V0); }
            c.A1 = 0x80170000u;
            if (Pgxp.Pgxp.CpuTracking) Lui(A1, c.A1);
            { var __addr = c.A1 - 0x1E10u; c.A1 = mem.ReadU32(__addr); if (Pgxp.Pgxp.CpuTracking) Lw(A1, __addr, c.A1); }
            {
                // Only the low 5 bits of the count are used, as a MIPS variable shift does; a
                // count of 3 turns A0 = 0x100 into 0x800, and 35 also acts as 3.
                var __rt = c.V0;
                var __valA0 = c.A0;
                c.A0 = (__valA0 << (int)(__rt & 31)); if (Pgxp.Pgxp.CpuTracking) Sll(A0, A0, (int)(__rt & 31), c.A0, __valA0);
            }
            // From here the loop is the same as in _SpuIsInAllocateArea, comparing entries against
            // the shifted A0.
            while (true)
            {
                ExecutionTrace.Block(0x800F72A4u);
                Interrupts.Poll(c, m);
                { var __addr = c.A1; c.V1 = mem.ReadU32(__addr); if (Pgxp.Pgxp.CpuTracking) Lw(V1, __addr, c.V1); }
                {
                    var __valV1 = c.V1;
                    var __valT0 = c.T0;
                    c.V0 = (__valV1 & __valT0); if (Pgxp.Pgxp.CpuTracking) Bitwise(V0, V1, T0, c.V0, __valV1, __valT0);
                }
                
                if (c.V0 != 0u)
                {
                    {
                        var __valV1 = c.V1;
                        var __valA3 = c.A3;
                        c.V0 = (__valV1 & __valA3); if (Pgxp.Pgxp.CpuTracking) Bitwise(V0, V1, A3, c.V0, __valV1, __valA3);
                    }
                }
                else
                {
                    {
                        var __valV1 = c.V1;
                        var __valA3 = c.A3;
                        c.V0 = (__valV1 & __valA3); if (Pgxp.Pgxp.CpuTracking) Bitwise(V0, V1, A3, c.V0, __valV1, __valA3);
                    }
                    
                    if (c.V0 != 0u)
                    {
                        {
                            var __valV1 = c.V1;
                            var __valA2 = c.A2;
                            c.V1 = (__valV1 & __valA2); if (Pgxp.Pgxp.CpuTracking) Bitwise(V1, V1, A2, c.V1, __valV1, __valA2);
                        }
                        // Bit 30 alone marks the end of the table; V0 is then set to 0 after the
                        // loop.
                        break;
                    }
                    {
                        var __valV1 = c.V1;
                        var __valA2 = c.A2;
                        c.V1 = (__valV1 & __valA2); if (Pgxp.Pgxp.CpuTracking) Bitwise(V1, V1, A2, c.V1, __valV1, __valA2);
                    }
                    
                    {
                        var __a = c.V1;
                        var __b = c.A0;
                        c.V0 = (__a < __b ? 1u : 0u); if (Pgxp.Pgxp.CpuTracking) Sltu(V0, V1, A0, c.V0, __a, __b);
                    }
                    
                    // The start is at or past the shifted A0, so 1 is returned without reading the
                    // size word.
                    if (c.V0 == 0u)
                    {
                        c.V0 = 1u; if (Pgxp.Pgxp.CpuTracking) Ori(V0, R0, 1, c.V0, 0u);
                        return;
                    }
                    c.V0 = 1u; if (Pgxp.Pgxp.CpuTracking) Ori(V0, R0, 1, c.V0, 0u);
                    { var __addr = c.A1 + 4u; c.V0 = mem.ReadU32(__addr); if (Pgxp.Pgxp.CpuTracking) Lw(V0, __addr, c.V0); }
                    {
                        var __a = c.V1;
                        var __b = c.V0;
                        c.V0 = (uint)(__a + __b); if (Pgxp.Pgxp.CpuTracking) Add(V0, V1, V0, c.V0, __a, __b);
                    }
                    
                    {
                        var __a = c.A0;
                        var __b = c.V0;
                        c.V0 = (__a < __b ? 1u : 0u); if (Pgxp.Pgxp.CpuTracking) Sltu(V0, A0, V0, c.V0, __a, __b);
                    }
                    
                    // The shifted A0 lies below start + size, so this entry matches and 1 is
                    // returned.
                    if (c.V0 != 0u)
                    {
                        c.V0 = 1u; if (Pgxp.Pgxp.CpuTracking) Ori(V0, R0, 1, c.V0, 0u);
                        return;
                    }
                    c.V0 = 1u; if (Pgxp.Pgxp.CpuTracking) Ori(V0, R0, 1, c.V0, 0u);
                }
                { var __rt = c.A1; c.A1 = c.A1 + 8u; if (Pgxp.Pgxp.CpuTracking) Addi(A1, A1, 8, c.A1, __rt); }
            }
            c.V0 = 0u; if (Pgxp.Pgxp.CpuTracking) Move(V0, R0, c.V0);
        }

        /// <summary>
        /// Writes the flag at 0x80170000 - 0x264C = 0x8016D9B4 inverted: A0 == 1 stores 0, and any
        /// other A0, including 0, stores 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void _spu_setInTransfer(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x800F72F8u);
            // V0 holds 1 both as the value compared with A0 and as the word stored on the
            // non-equal path.
            c.V0 = 1u; if (Pgxp.Pgxp.CpuTracking) Ori(V0, R0, 1, c.V0, 0u);
            if (c.A0 == c.V0)
            {
                c.At = 0x80170000u; if (Pgxp.Pgxp.CpuTracking) Lui(At, c.At);
                mem.WriteU32(c.At - 0x264Cu, 0u);
                if (Pgxp.Pgxp.CpuTracking) Sw(R0, c.At - 0x264Cu, 0u);
                return;
            }
            c.At = 0x80170000u; if (Pgxp.Pgxp.CpuTracking) Lui(At, c.At);
            mem.WriteU32(c.At - 0x264Cu, c.V0);
            if (Pgxp.Pgxp.CpuTracking) Sw(V0, c.At - 0x264Cu, c.V0);
        }

        /// <summary>
        /// Returns in V0 the inverse of the stored flag, undoing the inversion done by
        /// _spu_setInTransfer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void _spu_getInTransfer(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x800F7324u);
            c.V0 = 0x80170000u; if (Pgxp.Pgxp.CpuTracking) Lui(V0, c.V0);
            { var __addr = c.V0 - 0x264Cu; c.V0 = mem.ReadU32(__addr); if (Pgxp.Pgxp.CpuTracking) Lw(V0, __addr, c.V0); }
            {
                var __a = c.V0;
                // sltiu with 1 maps 0 to 1 and any nonzero word to 0, so a stored 1 reads back as
                // 0.
                c.V0 = (__a < 1u ? 1u : 0u); if (Pgxp.Pgxp.CpuTracking) Sltiu(V0, V0, 1, c.V0, __a);
            }
            
        }
    }
}
