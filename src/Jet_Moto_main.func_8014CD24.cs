/*
 * Picks one of five entries from a table of code addresses according to several global words, and
 * keeps a small queue of up to four (A1, A0) word pairs addressed through GP. func_8014CD24
 * computes an index into that table. It then runs the matching case inline, calls func_8011EE38,
 * or appends a pair through func_8014CE30; any table entry it does not recognise is handed to
 * Dispatcher.Call. func_8014CE30 stores a pair in the next free 8-byte slot and bumps the count
 * kept at GP+1504, passing control to func_800E2664 once four slots are taken. func_8014CE90
 * writes -1 and 0 into all four slots and zeroes the count and the word after it; every register
 * operation is mirrored into the PGXP tracker only while Pgxp.CpuTracking is set.
 */
using System.Runtime.CompilerServices;

using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Follows the MIPS calling convention on CpuContext: it allocates a 32-byte frame, saves
        /// RA at SP+24 and restores both before returning on the inline paths. The index in A0 ends
        /// at 0, 1, 3 or 4 depending on the global words read below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014CD24(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(2148846884u);

            // The first global word decides the fast path: any nonzero value selects index 1
            // without reading the others.
            c.V0 = 2149122048u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            uint addr = c.V0 - 22180u;
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);

            uint oldSp = c.SP;
            c.SP = c.SP - 32u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-32), c.SP, oldSp);

            c.A0 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);

            mem.WriteU32(c.SP + 24u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 24u, c.RA);

            uint src;
            bool checkIndex = true;
            if (c.V0 != 0u)
            {
                c.A0 = 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)1, c.A0, 0u);
            }
            else
            {
                // When this word equals 1, the XOR with 1 gives zero and the nested branch runs;
                // any other value goes to the threshold comparison further down.
                c.V0 = 2148990976u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                addr = c.V0 + 26280u;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                src = c.V0;
                c.V0 = c.V0 ^ 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, (ushort)1, c.V0, src);

                if (c.V0 == 0u)
                {
                    // Rereads the same word; unless memory changes between the two reads, V0 is
                    // again zero, so the next-word test below runs.
                    c.V0 = 2148990976u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                    addr = c.V0 + 26280u;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                    src = c.V0;
                    c.V0 = c.V0 ^ 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, (ushort)1, c.V0, src);

                    // V1 starts at 0 so that, if the test is skipped, checkIndex becomes false and
                    // the index stays 0.
                    c.V1 = 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
                    if (c.V0 == 0u)
                    {
                        c.V0 = 2148990976u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                        // V1 becomes 1 when the signed word at the next address is zero or
                        // negative, because V0 = (0 < word) and V1 = V0 ^ 1. Example: word -3
                        // gives V0 = 0, V1 = 1, index 3; word 5 gives V0 = 1, V1 = 0, index 0.
                        addr = c.V0 + 26284u;
                        c.V0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                        uint lhs = c.A0;
                        uint rhs = c.V0;
                        c.V0 = (int)lhs < (int)rhs ? 1u : 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 4, 2, c.V0, lhs, rhs);
                        src = c.V0;
                        c.V1 = c.V0 ^ 1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 2, (ushort)1, c.V1, src);
                    }

                    // V0 gets the range result for the current index here because the checkIndex =
                    // false path skips the range test at the shared join below.
                    src = c.A0;
                    c.V0 = c.A0 < 5u ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 4, (ushort)5, c.V0, src);
                    if (c.V1 == 0u)
                    {
                        checkIndex = false;
                    }
                    else
                    {
                        c.A0 = 3u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)3, c.A0, 0u);
                    }
                }
                else
                {
                    c.V1 = 2149056512u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                    addr = c.V1 + 27924u;
                    c.V1 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                    // Signed comparison 7680 < V1: a value of 7681 or more selects index 4, while
                    // 7680 or less keeps index 0. The loaded value is also stored to the frame
                    // slot at SP+16.
                    c.V0 = 7680u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)7680, c.V0, 0u);
                    uint lhs = c.V0;
                    uint rhs = c.V1;
                    c.V0 = (int)lhs < (int)rhs ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, lhs, rhs);
                    mem.WriteU32(c.SP + 16u, c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 16u, c.V1);
                    if (c.V0 != 0u)
                    {
                        c.A0 = 4u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)4, c.A0, 0u);
                    }
                }
            }

            // Reached with A0 in {0, 1, 3, 4}; V0 = 1 when A0 < 5 unsigned, so inRange is true on
            // every path shown.
            if (checkIndex)
            {
                src = c.A0;
                c.V0 = c.A0 < 5u ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 4, (ushort)5, c.V0, src);
            }

            bool inRange = c.V0 != 0u;
            src = c.A0;
            // Table entries are 4 bytes, so the index is scaled by 4; for example index 3 gives
            // offset 12, and the entry is read from 2148401152 + 12 - 1672.
            c.V0 = c.A0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 4, 2, c.V0, src);

            if (inRange)
            {
                c.At = 2148401152u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint baseAddr = c.At;
                uint offset = c.V0;
                c.At = baseAddr + offset;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, baseAddr, offset);
                addr = c.At - 1672u;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);

                uint target = c.V0;
                bool callQueue = false;
                // Known entries run inline instead of being dispatched; setting RA before each
                // call mirrors the return address a jal would leave.
                switch (target)
                {
                    // Enqueues the pair (A0 = 2, A1 = 120) only when the queue count at GP+1504 is
                    // zero; otherwise nothing is queued.
                    case 2148847064u:
                        addr = c.GP + 1504u;
                        c.V0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                        c.A0 = 2u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)2, c.A0, 0u);
                        if (c.V0 == 0u)
                        {
                            c.A1 = 120u;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)120, c.A1, 0u);
                            callQueue = true;
                        }
                        break;

                    case 2148847088u:
                        // Passes the address 2148990976 + 26260 in A0 as the argument to
                        // func_8011EE38.
                        c.A0 = 2148990976u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                        src = c.A0;
                        c.A0 = c.A0 + 26260u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)26260, c.A0, src);
                        c.RA = 2148847104u;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_8011EE38(c, m);
                        break;

                    // Enqueues (1, 0); the next case enqueues (3, 0).
                    case 2148847112u:
                        c.A0 = 1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)1, c.A0, 0u);
                        c.A1 = 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                        callQueue = true;
                        break;

                    case 2148847120u:
                        c.A0 = 3u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)3, c.A0, 0u);
                        c.A1 = 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                        callQueue = true;
                        break;

                    // This entry's address equals the RA value used for the queue call below, so
                    // it does no work and falls to the epilogue.
                    case 2148847136u:
                        break;

                    // For any other table entry, control passes to Dispatcher.Call with the loaded
                    // address, and the method returns at once without the frame restore below.
                    default:
                        Dispatcher.Call(c, m, c.V0);
                        return;
                }

                if (callQueue)
                {
                    // RA is set to 2148847136 so the callee's return lands on the epilogue.
                    c.RA = 2148847136u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_8014CE30(c, m);
                }
            }

            // Restores RA from the saved slot and releases the 32-byte frame.
            addr = c.SP + 24u;
            c.RA = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA);
            oldSp = c.SP;
            c.SP = c.SP + 32u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)32, c.SP, oldSp);
        }

        /// <summary>
        /// Appends the pair (A1, A0) to a four-slot queue whose count lives at GP+1504. Each slot
        /// is 8 bytes from base 2149449728, with A1 at +14756 and A0 at +14760.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014CE30(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(2148847152u);

            uint addr = c.GP + 1504u;
            c.V1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);

            uint oldSp = c.SP;
            c.SP = c.SP - 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-24), c.SP, oldSp);

            uint src = c.V1;
            // This is a signed test: counts 0–3 and negative counts take the store branch. A count
            // of 4 or more calls func_800E2664 with a fixed address in A0 and leaves the count
            // unchanged.
            c.V0 = (int)c.V1 < 4 ? 1u : 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, (short)4, c.V0, src);

            mem.WriteU32(c.SP + 16u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16u, c.RA);

            if (c.V0 == 0u)
            {
                c.A0 = 2148401152u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                src = c.A0;
                c.A0 = c.A0 - 1736u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)(-1736), c.A0, src);
                c.RA = 2148847188u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800E2664(c, m);
            }
            else
            {
                src = c.V1;
                // The slot offset is count * 8; for example count 2 gives offset 16, so A0 goes to
                // base + 14776, A1 to base + 14772, and the count becomes 3.
                c.V0 = c.V1 << 3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 3, c.V0, src);

                c.At = 2149449728u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint baseAddr = c.At;
                uint offset = c.V0;
                c.At = baseAddr + offset;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, baseAddr, offset);
                mem.WriteU32(c.At + 14760u, c.A0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.At + 14760u, c.A0);

                c.At = 2149449728u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                baseAddr = c.At;
                offset = c.V0;
                c.At = baseAddr + offset;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, baseAddr, offset);
                mem.WriteU32(c.At + 14756u, c.A1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.At + 14756u, c.A1);

                src = c.V1;
                // The count is written back only after both words of the slot are stored.
                c.V0 = c.V1 + 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, (short)1, c.V0, src);
                mem.WriteU32(c.GP + 1504u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 1504u, c.V0);
            }

            addr = c.SP + 16u;
            c.RA = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA);
            oldSp = c.SP;
            c.SP = c.SP + 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)24, c.SP, oldSp);
        }

        /// <summary>
        /// Resets the queue used by func_8014CE30; it builds no stack frame and leaves RA
        /// untouched. Because func_8014CE30 writes at the slot given by the count, zeroing the
        /// count makes the next append land in slot 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014CE90(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(2148847248u);

            uint addr = c.GP + 1504u;
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);

            c.V1 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);

            // A1 holds uint.MaxValue (-1), which is written as the first word of every slot; the
            // second word is set to 0.
            c.A1 = uint.MaxValue;
            if (Pgxp.CpuTracking) PgxpCpu.Const(5, c.A1);

            // A0 is the byte offset of the current slot and V1 runs one ahead of the slot index,
            // so the loop test V1 < 4 is computed before the slot at A0 is written.
            uint src = c.V1;
            c.A0 = c.V1 << 3;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 3, 3, c.A0, src);

            src = c.V1;
            c.V1 = c.V1 + 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)1, c.V1, src);

            // Trace of (V1, A0): (1, 0), (2, 8), (3, 16), (4, 24). The slot at offset 24 is still
            // written before the break when V1 reaches 4, so all four slots are cleared.
            while (true)
            {
                ExecutionTrace.Block(2148847268u);
                // Pending interrupts are polled once per iteration.
                RecompOne.Runtime.Interrupts.Poll(c, m);

                src = c.V1;
                c.V0 = (int)c.V1 < 4 ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, (short)4, c.V0, src);

                c.At = 2149449728u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint baseAddr = c.At;
                uint offset = c.A0;
                c.At = baseAddr + offset;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, c.At, baseAddr, offset);
                mem.WriteU32(c.At + 14760u, 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.At + 14760u, 0u);

                c.At = 2149449728u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                baseAddr = c.At;
                offset = c.A0;
                c.At = baseAddr + offset;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, c.At, baseAddr, offset);
                mem.WriteU32(c.At + 14756u, c.A1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.At + 14756u, c.A1);

                if (c.V0 == 0u)
                {
                    break;
                }

                src = c.V1;
                c.V1 = c.V1 + 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)1, c.V1, src);
                src = c.A0;
                c.A0 = c.A0 + 8u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)8, c.A0, src);
            }

            // The increment here and the decrement after the stores cancel out, leaving V1 at 4.
            src = c.V1;
            c.V1 = c.V1 + 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)1, c.V1, src);

            // Zeroes the queue count and the word that follows it.
            mem.WriteU32(c.GP + 1504u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.GP + 1504u, 0u);

            mem.WriteU32(c.GP + 1508u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.GP + 1508u, 0u);

            src = c.V1;
            c.V1 = c.V1 - 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)(-1), c.V1, src);
        }
    }
}
