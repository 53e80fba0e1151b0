/*
 * Manages a table of 132-byte entries at 0x8017399C through three words relative to GP: a counter
 * at GP+360, a lowest search index at GP+368 and a highest search index at GP+364. func_800FED38
 * claims an entry. It needs the counter to be nonzero and looks for an entry whose +64 word is
 * zero. It then decrements the counter, moves GP+368 to the next clear entry it can find, marks
 * the entry taken and zeroes several of its fields. func_800FEE4C releases an entry given in A0:
 * it clears the entry's +64 word, widens the GP+368..GP+364 window to take in the index stored in
 * the entry's byte +37, and increments the counter. Whenever Pgxp.CpuTracking is set, each
 * register or memory step is also reported to PgxpCpu with the register numbers involved.
 */
namespace Recompiled;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;
using RecompOne.Runtime;
using RecompOne.Runtime.Diagnostics;
using System.Runtime.CompilerServices;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Claims the first entry with a clear +64 word in the 132-byte table at 0x8017399C. It scans
    /// from the index in GP+368 up to and including the index in GP+364, and returns the entry's
    /// address in V0, or 0 if none is found.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800FED38(CpuContext c, IMemory m)
    {
        // The cast throws InvalidCastException if m is some other IMemory implementation, so both
        // methods need the PSMemory-backed memory.
        var ps = (PSMemory)m;
        uint prev;
        ExecutionTrace.Enter(0x800FED38);
        // GP+360 is the counter that claims decrement and releases increment. If it is zero,
        // nothing else is read and the method returns 0.
        c.V0 = ps.ReadU32(c.GP + 360);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, c.GP + 360, c.V0);
        // A1 holds the result for the whole method and is only set once a clear entry is found, so
        // every path that finds nothing returns 0.
        c.A1 = 0u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 0, c.A1);
        if (c.V0 != 0)
        {
            c.A3 = ps.ReadU32(c.GP + 368);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(7, c.GP + 368, c.A3);
            c.A2 = ps.ReadU32(c.GP + 364);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(6, c.GP + 364, c.A2);
            // This is a signed compare. If the start index is above the end index (for example
            // start 5, end 4), the window is empty and the table is never read.
            c.V0 = ((int)c.A2 < (int)c.A3) ? 1u : 0u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slt(2, 6, 7, c.V0, c.A2, c.A3);
            if (c.V0 == 0)
            {
                // T0 stays 1 for the whole method and is the value stored into the claimed entry's
                // +64 word to mark it taken.
                c.T0 = 0 | 1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(8, 0, 1, c.T0, 0u);
                // 0x80170000 + 14748 (0x399C) gives the table base 0x8017399C.
                c.V1 = 0x80170000;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1);
                prev = c.V1;
                c.V1 = unchecked(c.V1 + (ushort)(14748));
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, 14748, c.V1, prev);
                // (i << 5) + i is 33 * i, and << 2 turns that into 132 * i. For index 3 this gives
                // 396, so that entry sits at 0x8017399C + 396 = 0x80173B28.
                c.V0 = c.A3 << 5;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 7, 5, c.V0, c.A3);
                prev = c.V0;
                c.V0 = c.V0 + c.A3;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 7, c.V0, prev, c.A3);
                prev = c.V0;
                c.V0 = c.V0 << 2;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 2, c.V0, prev);
                // A0 is the absolute address of the entry being checked, while V1 keeps only its
                // byte offset from the base. Both advance by 132 per step, so they always point at
                // the same entry.
                c.A0 = c.V0 + c.V1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(4, 2, 3, c.A0, c.V0, c.V1);
                c.V1 = c.V0;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(3, 2, c.V1);
                while (true)
                {
                    // Each pass of the scan records a trace block and calls Interrupts.Poll before
                    // it touches memory.
                    RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(2148527488u);
                    RecompOne.Runtime.Interrupts.Poll(c, m);
                    c.At = 0x80170000;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                    prev = c.At;
                    c.At = c.At + c.V1;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 3, c.At, prev, c.V1);
                    // 0x80170000 + offset + 14812 equals base + offset + 64, because 14812 − 14748
                    // = 64. So this reads the +64 word of the current entry, and zero means the
                    // entry is free.
                    c.V0 = ps.ReadU32(c.At + 14812);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, c.At + 14812, c.V0);
                    if (c.V0 == 0)
                    {
                        // V1 becomes the stored start index plus one and is used for the follow-up
                        // scan. It is taken from GP+368, not from the index just claimed.
                        c.V1 = ps.ReadU32(c.GP + 368);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, c.GP + 368, c.V1);
                        c.V0 = ps.ReadU32(c.GP + 360);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, c.GP + 360, c.V0);
                        prev = c.V1;
                        c.V1 = c.V1 + 1;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, 1, c.V1, prev);
                        prev = c.V0;
                        c.V0 = c.V0 - 1;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 2, -1, c.V0, prev);
                        // The counter is decremented here, before the entry's fields are written.
                        ps.WriteU32(c.GP + 360, c.V0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.GP + 360, c.V0);
                        // If start + 1 is already past the end index, the follow-up scan is
                        // skipped and GP+368 keeps its old value.
                        c.V0 = ((int)c.A2 < (int)c.V1) ? 1u : 0u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slt(2, 6, 3, c.V0, c.A2, c.V1);
                        // The free entry's address becomes the return value, whatever the
                        // follow-up scan finds.
                        c.A1 = c.A0;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 4, c.A1);
                        if (c.V0 == 0)
                        {
                            c.A2 = ps.ReadU32(c.GP + 364);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(6, c.GP + 364, c.A2);
                            // This uses the same 33 * i then * 4 trick, so A0 becomes 132 * (start
                            // + 1), an offset and not an address.
                            c.V0 = c.V1 << 5;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 3, 5, c.V0, c.V1);
                            prev = c.V0;
                            c.V0 = c.V0 + c.V1;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, prev, c.V1);
                            c.A0 = c.V0 << 2;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(4, 2, 2, c.A0, c.V0);
                            while (true)
                            {
                                RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(2148527560u);
                                RecompOne.Runtime.Interrupts.Poll(c, m);
                                c.At = 0x80170000;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                                prev = c.At;
                                c.At = c.At + c.A0;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 4, c.At, prev, c.A0);
                                // Reads the +64 word of entry V1 through the same base + 14812
                                // addressing as the outer scan.
                                c.V0 = ps.ReadU32(c.At + 14812);
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, c.At + 14812, c.V0);
                                if (c.V0 == 0)
                                {
                                    // The first clear index found becomes the new start. If the
                                    // scan runs past the end index without finding one, GP+368 is
                                    // left unchanged.
                                    ps.WriteU32(c.GP + 368, c.V1);
                                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, c.GP + 368, c.V1);
                                    break;
                                }
                                prev = c.V1;
                                c.V1 = c.V1 + 1;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, 1, c.V1, prev);
                                c.V0 = ((int)c.A2 < (int)c.V1) ? 1u : 0u;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slt(2, 6, 3, c.V0, c.A2, c.V1);
                                prev = c.A0;
                                c.A0 = c.A0 + 132;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, 132, c.A0, prev);
                                if (c.V0 != 0) break;
                            }
                        }
                        RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(2148527600u);
                        RecompOne.Runtime.Interrupts.Poll(c, m);
                        // The low byte of the claimed index goes into +37. func_800FEE4C reads it
                        // back as a signed byte, so index 3 is stored as 3 and indices up to 127
                        // round-trip unchanged.
                        ps.WriteU8(c.A1 + 37, (byte)c.A3);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem((c.A1 + 37), (uint)c.A3);
                        // Setting +64 to 1 is what later scans treat as taken, and func_800FEE4C
                        // clears it again.
                        ps.WriteU32(c.A1 + 64, c.T0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(8, c.A1 + 64, c.T0);
                        // Zeroes the words at +48, +52, +56, +60, +84, +108 and +120 and the
                        // halfword at +82. The other bytes of the entry keep whatever they held
                        // before.
                        ps.WriteU32(c.A1 + 48, 0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.A1 + 48, 0u);
                        ps.WriteU32(c.A1 + 52, 0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.A1 + 52, 0u);
                        ps.WriteU32(c.A1 + 56, 0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.A1 + 56, 0u);
                        ps.WriteU32(c.A1 + 60, 0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.A1 + 60, 0u);
                        ps.WriteU32(c.A1 + 84, 0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.A1 + 84, 0u);
                        ps.WriteU32(c.A1 + 108, 0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.A1 + 108, 0u);
                        ps.WriteU16(c.A1 + 82, (ushort)0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(0, c.A1 + 82, 0u);
                        ps.WriteU32(c.A1 + 120, 0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.A1 + 120, 0u);
                        break;
                    }
                    // The entry is taken. The end index is re-read from GP+364 on each step, and
                    // the index, the address and the offset all advance together. For start 2 and
                    // end 3, entries 2 and 3 are checked, then A3 becomes 4, the loop exits and
                    // the method returns 0 with the counter unchanged.
                    c.A2 = ps.ReadU32(c.GP + 364);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(6, c.GP + 364, c.A2);
                    prev = c.A0;
                    c.A0 = c.A0 + 132;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, 132, c.A0, prev);
                    prev = c.A3;
                    c.A3 = c.A3 + 1;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(7, 7, 1, c.A3, prev);
                    c.V0 = ((int)c.A2 < (int)c.A3) ? 1u : 0u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slt(2, 6, 7, c.V0, c.A2, c.A3);
                    prev = c.V1;
                    c.V1 = c.V1 + 132;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, 132, c.V1, prev);
                    if (c.V0 != 0) break;
                }
            }
        }
        // The result goes back in V0: an entry address, or 0 if the counter was zero, the window
        // was empty or no clear entry was found.
        c.V0 = c.A1;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 5, c.V0);
    }
    /// <summary>
    /// Releases the entry whose address is in A0. It clears +64, moves GP+368 down and GP+364 up to
    /// include the entry's stored index, and adds one to the counter at GP+360.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800FEE4C(CpuContext c, IMemory m)
    {
        var ps = (PSMemory)m;
        uint prev;
        ExecutionTrace.Enter(0x800FEE4C);
        // An address of 0, which is what a failed claim returns, changes nothing, so the counter
        // is not incremented.
        if (c.A0 != 0)
        {
            // Clearing +64 is what lets the claim scan see this entry as free again.
            ps.WriteU32(c.A0 + 64, 0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.A0 + 64, 0u);
            c.V0 = ps.ReadU8(c.A0 + 37);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
            c.V1 = ps.ReadU32(c.GP + 368);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, c.GP + 368, c.V1);
            prev = c.V0;
            c.V0 = c.V0 << 24;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 24, c.V0, prev);
            // Shifting left 24 then arithmetic right 24 sign-extends byte +37. For example, 0x05
            // becomes 5 and 0xFF becomes −1.
            c.A1 = (uint)((int)c.V0 >> 24);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(5, 2, 24, c.A1, c.V0);
            // This sets GP+368 to the smaller of the stored start and the entry's index. Start 4
            // with index 2 gives 2, while start 1 with index 2 stays 1.
            c.V0 = ((int)c.A1 < (int)c.V1) ? 1u : 0u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slt(2, 5, 3, c.V0, c.A1, c.V1);
            if (c.V0 != 0)
            {
                c.V1 = c.A1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(3, 5, c.V1);
            }
            ps.WriteU32(c.GP + 368, c.V1);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, c.GP + 368, c.V1);
            c.V0 = ps.ReadU8(c.A0 + 37);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
            c.V1 = ps.ReadU32(c.GP + 364);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, c.GP + 364, c.V1);
            prev = c.V0;
            c.V0 = c.V0 << 24;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 24, c.V0, prev);
            prev = c.V0;
            c.V0 = (uint)((int)c.V0 >> 24);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 24, c.V0, prev);
            prev = c.V0;
            // Signed compare of the stored end with the index. The end is raised only when the
            // index is larger, so end 3 with index 6 becomes 6.
            c.V0 = ((int)c.V1 < (int)prev) ? 1u : 0u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slt(2, 3, 2, c.V0, c.V1, prev);
            if (c.V0 != 0)
            {
                // The index byte is read and sign-extended again instead of being reused, so V1
                // ends up equal to the same value that GP+368 was compared against.
                c.V0 = ps.ReadU8(c.A0 + 37);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
                prev = c.V0;
                c.V0 = c.V0 << 24;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 24, c.V0, prev);
                c.V1 = (uint)((int)c.V0 >> 24);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(3, 2, 24, c.V1, c.V0);
            }
            // The counter is incremented after both bounds are written, matching the single
            // decrement done by a successful claim.
            c.V0 = ps.ReadU32(c.GP + 360);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, c.GP + 360, c.V0);
            ps.WriteU32(c.GP + 364, c.V1);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, c.GP + 364, c.V1);
            prev = c.V0;
            c.V0 = c.V0 + 1;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 2, 1, c.V0, prev);
            ps.WriteU32(c.GP + 360, c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.GP + 360, c.V0);
        }
    }
}
