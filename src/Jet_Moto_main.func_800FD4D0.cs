/*
 * Manages a pool of entries reached through a table of 4-byte pointers at 0x801735B8. Three words
 * hold the pool state: GP+308 is a free count, GP+312 an upper index and GP+316 a start index for
 * searches. func_800FD4D0 claims the first slot, from the start index up to the upper index, whose
 * entry has zero at +116. It returns that entry pointer in V0. func_800FD5B8 hands an entry back,
 * widening the index range to cover it and raising the count. func_800FD61C fills an entry's
 * fields after calling func_800F76EC on it. Every register operation is mirrored to PgxpCpu under
 * MIPS register numbers when Pgxp.CpuTracking is on.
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
        /// Allocates an entry and returns its pointer in V0. V0 is 0 when the count at GP+308 is
        /// zero, when the start index is above the upper index, or when every scanned slot has a
        /// nonzero word at +116. Indices compare as signed ints, so both bounds are inclusive.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800FD4D0(CpuContext c, IMemory _memory)
        {
            var m = (PSMemory)_memory;

            ExecutionTrace.Enter(2148521168u); // main @ 0x800FD4D0
            // A zero count skips all scanning, and A3, the result register, stays 0.
            uint addr = c.GP + 308u;
            c.V0 = m.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            c.A3 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
            if (c.V0 != 0u)
            {
                uint prev;
                addr = c.GP + 316u;
                c.A2 = m.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(6, addr, c.A2);
                addr = c.GP + 312u;
                c.A1 = m.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
                // Scanning starts only when start (A2) <= upper (A1). For example, start 4 with
                // upper 3 returns 0 at once.
                c.V0 = (uint)((int)c.A1 < (int)c.A2 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 5, 6, c.V0, c.A1, c.A2);
                if (c.V0 == 0u)
                {
                    // T1 holds the value 1, which marks a slot as taken at +116 on a claim.
                    c.T1 = 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(9, 0, (ushort)1, c.T1, 0u);
                    // T0 becomes 0x80170000 + 13752 = 0x801735B8, the table base. A0 = T0 +
                    // start*4, so start 2 gives A0 = 0x801735C0.
                    c.T0 = 0x80170000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(8, c.T0);
                    prev = c.T0;
                    c.T0 = c.T0 + 13752u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 8, (short)13752, c.T0, prev);
                    c.V0 = c.A2 << 2;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 6, 2, c.V0, c.A2);
                    c.A0 = c.V0 + c.T0;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(4, 2, 8, c.A0, c.V0, c.T0);
                    while (true)
                    {
                        // Each pass logs its block and polls interrupts before reading the slot.
                        ExecutionTrace.Block(2148521228u);
                        Interrupts.Poll(c, m);
                        addr = c.A0;
                        c.V0 = m.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                        // The entry's word at +116 is its in-use flag: zero means free.
                        addr = c.V0 + 116u;
                        c.V0 = m.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                        // On a free slot, the count at GP+308 drops by one and A3 keeps the entry
                        // pointer as the result. V1 is set to the stored start index plus one, not
                        // A2 plus one, as the first candidate for the next start index.
                        if (c.V0 == 0u)
                        {
                            addr = c.GP + 316u;
                            c.V1 = m.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                            addr = c.GP + 308u;
                            c.V0 = m.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                            addr = c.A0;
                            c.A3 = m.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(7, addr, c.A3);
                            prev = c.V1;
                            c.V1 = c.V1 + 1u;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)1, c.V1, prev);
                            prev = c.V0;
                            c.V0 = c.V0 - 1u;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)(-1), c.V0, prev);
                            m.WriteU32(c.GP + 308u, c.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 308u, c.V0);
                            c.V0 = (uint)((int)c.A1 < (int)c.V1 ? 1 : 0);
                            if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 5, 3, c.V0, c.A1, c.V1);
                            // When V1 is already past the upper index, there is no search and
                            // GP+316 keeps its old value.
                            if (c.V0 != 0u)
                            {
                                c.V0 = c.V1 << 2;
                                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 2, c.V0, c.V1);
                            }
                            else
                            {
                                // Searches upward from V1 for the next slot whose +116 is zero and
                                // stores that index in GP+316. If V1 passes the upper index first,
                                // GP+316 is not written. The search runs before the claimed
                                // entry's own flag is set further down.
                                c.V0 = c.V1 << 2;
                                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 2, c.V0, c.V1);
                                addr = c.GP + 312u;
                                c.A1 = m.ReadU32(addr);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
                                c.A0 = c.V0 + c.T0;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(4, 2, 8, c.A0, c.V0, c.T0);
                                // The loop ends either on a free slot or when V1 passes the upper
                                // index. A0 moves 4 bytes per index, in step with V1.
                                while (true)
                                {
                                    ExecutionTrace.Block(2148521296u);
                                    Interrupts.Poll(c, m);
                                    addr = c.A0;
                                    c.V0 = m.ReadU32(addr);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                                    addr = c.V0 + 116u;
                                    c.V0 = m.ReadU32(addr);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                                    if (c.V0 == 0u)
                                    {
                                        m.WriteU32(c.GP + 316u, c.V1);
                                        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.GP + 316u, c.V1);
                                        break;
                                    }
                                    prev = c.V1;
                                    c.V1 = c.V1 + 1u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)1, c.V1, prev);
                                    c.V0 = (uint)((int)c.A1 < (int)c.V1 ? 1 : 0);
                                    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 5, 3, c.V0, c.A1, c.V1);
                                    prev = c.A0;
                                    c.A0 = c.A0 + 4u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)4, c.A0, prev);
                                    if (c.V0 != 0u) break;
                                }
                            }
                            // Both paths join here, with A3 holding the claimed entry and A2 its
                            // slot index.
                            ExecutionTrace.Block(2148521336u);
                            Interrupts.Poll(c, m);
                            // Records the claim. +112 gets the slot index, which func_800FD5B8
                            // later reads back. +116 gets 1, and the words at +80 and +76 are
                            // zeroed.
                            m.WriteU32(c.A3 + 112u, c.A2);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(6, c.A3 + 112u, c.A2);
                            m.WriteU32(c.A3 + 116u, c.T1);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(9, c.A3 + 116u, c.T1);
                            m.WriteU32(c.A3 + 80u, 0u);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A3 + 80u, 0u);
                            m.WriteU32(c.A3 + 76u, 0u);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A3 + 76u, 0u);
                            break;
                        }
                        // The slot is in use. The upper index is reloaded from memory on each
                        // pass. A2 and the table pointer advance one slot, and the scan stops with
                        // A3 still 0 once A2 exceeds the upper index.
                        addr = c.GP + 312u;
                        c.A1 = m.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
                        prev = c.A2;
                        c.A2 = c.A2 + 1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, (short)1, c.A2, prev);
                        c.V0 = (uint)((int)c.A1 < (int)c.A2 ? 1 : 0);
                        if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 5, 6, c.V0, c.A1, c.A2);
                        prev = c.A0;
                        c.A0 = c.A0 + 4u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)4, c.A0, prev);
                        if (c.V0 != 0u) break;
                    }
                }
            }
            // Returns the claimed entry pointer, or 0 if nothing was claimed.
            c.V0 = c.A3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 7, c.V0);
        }

        /// <summary>
        /// Releases the entry in A0 and does nothing when A0 is 0. It clears the flag at +116, sets
        /// GP+316 to min(start, index) and GP+312 to max(upper, index), using the index stored at
        /// +112. It then zeroes +80 and +76 and adds one to the count at GP+308. Example: start 5,
        /// upper 10 and index 3 give start 3, upper 10. Index 12 gives start 5, upper 12.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800FD5B8(CpuContext c, IMemory _memory)
        {
            var m = (PSMemory)_memory;

            ExecutionTrace.Enter(2148521400u); // main @ 0x800FD5B8
            if (c.A0 != 0u)
            {
                c.V1 = m.ReadU32(c.GP + 316u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.GP + 316u, c.V1);
                // The flag is cleared so the next allocation scan treats this slot as free. The
                // index at +112 is kept and read below.
                m.WriteU32(c.A0 + 116u, 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A0 + 116u, 0u);
                c.V0 = m.ReadU32(c.A0 + 112u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A0 + 112u, c.V0);
                uint index = c.V0;
                // This is a signed compare. V1 takes the entry's index only when that index is
                // below the current start.
                c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, index, c.V1);
                if (c.V0 != 0u)
                {
                    c.V1 = m.ReadU32(c.A0 + 112u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.A0 + 112u, c.V1);
                }
                c.A1 = m.ReadU32(c.GP + 312u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, c.GP + 312u, c.A1);
                c.V0 = m.ReadU32(c.A0 + 112u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A0 + 112u, c.V0);
                // The new start index is written before the upper index is computed, so a later
                // allocation can begin its scan at this slot.
                m.WriteU32(c.GP + 316u, c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.GP + 316u, c.V1);
                index = c.V0;
                // When upper < index, the upper bound rises to the index. Otherwise it stays, and
                // equal values give the same result on either path.
                c.V0 = (uint)((int)c.A1 < (int)c.V0 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 5, 2, c.V0, c.A1, index);
                if (c.V0 == 0u)
                {
                    c.V1 = c.A1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(3, 5, c.V1);
                }
                else
                {
                    c.V1 = c.A1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(3, 5, c.V1);
                    c.V1 = m.ReadU32(c.A0 + 112u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.A0 + 112u, c.V1);
                }
                c.V0 = m.ReadU32(c.GP + 308u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.GP + 308u, c.V0);
                // Writes the widened upper index so the allocation scan reaches this slot again.
                m.WriteU32(c.GP + 312u, c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.GP + 312u, c.V1);
                m.WriteU32(c.A0 + 80u, 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A0 + 80u, 0u);
                m.WriteU32(c.A0 + 76u, 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A0 + 76u, 0u);
                // The count was read before the stores above and is written back plus one.
                uint count = c.V0;
                c.V0 = c.V0 + 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)1, c.V0, count);
                m.WriteU32(c.GP + 308u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 308u, c.V0);
            }
        }

        /// <summary>
        /// Initialises an entry. It saves S0–S6 and RA in a 48-byte frame and keeps A0–A3 and three
        /// stacked arguments in saved registers. It calls func_800F76EC with A0 = entry and A1 = A2
        /// = 0. It then stores A1 at +24, A2 at +60, A3 at +64 and the stacked values at +68, +72
        /// and +28, and zeroes +104 and +108.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800FD61C(CpuContext c, IMemory _memory)
        {
            var m = (PSMemory)_memory;

            ExecutionTrace.Enter(2148521500u); // main @ 0x800FD61C
            uint spBefore = c.SP;
            c.SP = c.SP - 48u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-48), c.SP, spBefore);
            m.WriteU32(c.SP + 32u, c.S4);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 32u, c.S4);
            // After the 48-byte frame is pushed, SP+64, +68 and +72 are the caller's SP+16, +20
            // and +24, which hold the fifth to seventh arguments.
            c.S4 = m.ReadU32(c.SP + 64u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, c.SP + 64u, c.S4);
            m.WriteU32(c.SP + 36u, c.S5);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 36u, c.S5);
            c.S5 = m.ReadU32(c.SP + 68u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(21, c.SP + 68u, c.S5);
            m.WriteU32(c.SP + 16u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            m.WriteU32(c.SP + 20u, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20u, c.S1);
            c.S1 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 5, c.S1);
            m.WriteU32(c.SP + 24u, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 24u, c.S2);
            c.S2 = c.A2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(18, 6, c.S2);
            m.WriteU32(c.SP + 28u, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 28u, c.S3);
            c.S3 = c.A3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(19, 7, c.S3);
            m.WriteU32(c.SP + 40u, c.S6);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP + 40u, c.S6);
            // A1 and A2 are cleared as arguments for func_800F76EC, while A0 still holds the entry
            // pointer.
            c.A1 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            c.S6 = m.ReadU32(c.SP + 72u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(22, c.SP + 72u, c.S6);
            m.WriteU32(c.SP + 44u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 44u, c.RA);
            c.A2 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
            // RA is set to the address after the call so the callee sees a matching return
            // address.
            c.RA = 0x800FD668u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800F76EC(c, m);
            // These stores come after the call, so any value func_800F76EC leaves at these offsets
            // is replaced.
            m.WriteU32(c.S0 + 24u, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.S0 + 24u, c.S1);
            m.WriteU32(c.S0 + 60u, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.S0 + 60u, c.S2);
            m.WriteU32(c.S0 + 64u, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.S0 + 64u, c.S3);
            m.WriteU32(c.S0 + 68u, c.S4);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.S0 + 68u, c.S4);
            m.WriteU32(c.S0 + 72u, c.S5);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.S0 + 72u, c.S5);
            m.WriteU32(c.S0 + 28u, c.S6);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.S0 + 28u, c.S6);
            m.WriteU32(c.S0 + 108u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 108u, 0u);
            m.WriteU32(c.S0 + 104u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 104u, 0u);
            // Restores RA and S0–S6 from the frame and pops it. V0 is not set in this method.
            c.RA = m.ReadU32(c.SP + 44u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 44u, c.RA);
            c.S6 = m.ReadU32(c.SP + 40u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(22, c.SP + 40u, c.S6);
            c.S5 = m.ReadU32(c.SP + 36u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(21, c.SP + 36u, c.S5);
            c.S4 = m.ReadU32(c.SP + 32u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, c.SP + 32u, c.S4);
            c.S3 = m.ReadU32(c.SP + 28u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, c.SP + 28u, c.S3);
            c.S2 = m.ReadU32(c.SP + 24u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, c.SP + 24u, c.S2);
            c.S1 = m.ReadU32(c.SP + 20u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 20u, c.S1);
            c.S0 = m.ReadU32(c.SP + 16u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 16u, c.S0);
            spBefore = c.SP;
            c.SP = c.SP + (uint)(int)(48);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)48, c.SP, spBefore);
        }
    }
}
