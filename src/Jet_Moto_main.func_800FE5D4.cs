/*
 * Appends a node (A1) to a doubly linked list kept in a structure (A0), but only if the node is
 * not already in the list. The structure holds the head at offset 188, the tail at 192 and a count
 * at 196. Each node links to the next node at offset 16 and to the previous node at offset 20.
 * After the append, or after finding the node already present, the list is walked from the head
 * and its length is compared with the stored count. If they differ, func_800FE414 is called with
 * the structure.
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
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800FE5D4(CpuContext c, IMemory m)
        {
            // The cast assumes the memory passed in is a PSMemory; any other IMemory makes the
            // cast throw InvalidCastException.
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x800FE5D4u);
            uint t = c.SP;
            // Opens a 32-byte frame. Offsets 16, 20, 24 and 28 save S0, S1, S2 and RA, and the
            // epilogue at the end of the method reads them back.
            c.SP = c.SP - 32u;
            // Each Pgxp call mirrors the operation just before it, and only when CpuTracking is
            // set. It passes the register numbers and the result value, and Addi also passes the
            // value before the add.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(/*sp*/29, /*sp*/29, unchecked((short)(-32)), c.SP, t);
            mem.WriteU32(c.SP + 16u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(/*s0*/16, c.SP + 16u, c.S0);
            // S0 keeps the list structure pointer for the whole call, so every later field access
            // is relative to it.
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(/*s0*/16, /*a0*/4, c.S0);
            mem.WriteU32(c.SP + 28u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(/*ra*/31, c.SP + 28u, c.RA);
            mem.WriteU32(c.SP + 24u, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(/*s2*/18, c.SP + 24u, c.S2);
            mem.WriteU32(c.SP + 20u, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(/*s1*/17, c.SP + 20u, c.S1);
            // The head is only tested for zero here: a zero head selects the empty-list branch
            // further down.
            uint c0 = c.S0 + 188u;
            c.V0 = mem.ReadU32(c0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(/*v0*/2, c0, c.V0);
            // S2 keeps the node being added, and it is compared by address during the search.
            c.S2 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(/*s2*/18, /*a1*/5, c.S2);
            if (c.V0 != 0u)
            {
                c.V1 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(/*v1*/3, /*zero*/0, c.V1);
                // S1 is the search cursor and starts at the head.
                uint c4 = c.S0 + 188u;
                c.S1 = mem.ReadU32(c4);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(/*s1*/17, c4, c.S1);
                while (true)
                {
                    ExecutionTrace.Block(0x800FE644u);
                    // Interrupts are polled at the top of every loop iteration, in this loop and
                    // in each counting loop below.
                    Interrupts.Poll(c, m);
                    // Reaching a zero link without a match leaves S1 at zero, and the append path
                    // below checks for exactly that.
                    if (c.S1 == 0u)
                    {
                        break;
                    }
                    // The node is already linked in, so nothing is relinked. Only the length check
                    // runs.
                    if (c.S2 == c.S1)
                    {
                        uint c5 = c.S0 + 188u;
                        c.V0 = mem.ReadU32(c5);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(/*v0*/2, c5, c.V0);
                        c.V1 = 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(/*v1*/3, /*zero*/0, c.V1);
                        // V1 counts the nodes. The cursor is kept in the global word at GP+320:
                        // each step stores it and then reloads it, so that word holds zero once
                        // the walk ends.
                        while (true)
                        {
                            ExecutionTrace.Block(0x800FE660u);
                            Interrupts.Poll(c, m);
                            mem.WriteU32(c.GP + 320u, c.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(/*v0*/2, c.GP + 320u, c.V0);
                            uint c6 = c.GP + 320u;
                            c.V0 = mem.ReadU32(c6);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(/*v0*/2, c6, c.V0);
                            // The walk stops only when it reads a zero next link.
                            if (c.V0 == 0u)
                            {
                                break;
                            }
                            uint c7 = c.V0 + 16u;
                            c.V0 = mem.ReadU32(c7);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(/*v0*/2, c7, c.V0);
                            uint t1 = c.V1;
                            c.V1 = c.V1 + 1u;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(/*v1*/3, /*v1*/3, unchecked((short)1), c.V1, t1);
                        }
                        uint c9 = c.S0 + 196u;
                        c.V0 = mem.ReadU32(c9);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(/*v0*/2, c9, c.V0);
                        // For example, a stored count of 3 with three reachable nodes makes no
                        // call. A stored count of 4 with three reachable nodes calls func_800FE414
                        // with the structure in A0.
                        if (c.V1 != c.V0)
                        {
                            c.A0 = c.S0;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(/*a0*/4, /*s0*/16, c.A0);
                            // RA is loaded with the address after the call site, just as a
                            // jump-and-link would set it, before control passes to the callee.
                            c.RA = 0x800fe698u;
                            if (Pgxp.CpuTracking) PgxpCpu.Const(/*ra*/31, c.RA);
                            func_800FE414(c, m);
                        }
                        // Leaving the search with S1 still nonzero makes the append block below
                        // skip.
                        break;
                    }
                    // Advances the cursor through the next link at offset 16.
                    uint c8 = c.S1 + 16u;
                    c.S1 = mem.ReadU32(c8);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(/*s1*/17, c8, c.S1);
                }
                // The search ran off the end, so the node is appended after the current tail.
                if (c.S1 == 0u)
                {
                    uint c10 = c.S0 + 192u;
                    c.V0 = mem.ReadU32(c10);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(/*v0*/2, c10, c.V0);
                    // The old tail's next link now points to the new node.
                    mem.WriteU32(c.V0 + 16u, c.S2);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(/*s2*/18, c.V0 + 16u, c.S2);
                    uint c11 = c.S0 + 192u;
                    c.V0 = mem.ReadU32(c11);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(/*v0*/2, c11, c.V0);
                    // The new node's previous link points back to the old tail. Its own next link
                    // at offset 16 is not written in this method.
                    mem.WriteU32(c.S2 + 20u, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(/*v0*/2, c.S2 + 20u, c.V0);
                    // The new node becomes the tail, while the head is unchanged.
                    mem.WriteU32(c.S0 + 192u, c.S2);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(/*s2*/18, c.S0 + 192u, c.S2);
                    // The count is incremented with unsigned wrap-around. For example, a list A→B
                    // with count 2 becomes A→B→C with count 3.
                    uint c12 = c.S0 + 196u;
                    c.V0 = mem.ReadU32(c12);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(/*v0*/2, c12, c.V0);
                    uint t2 = c.V0;
                    c.V0 = c.V0 + 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(/*v0*/2, /*v0*/2, unchecked((short)1), c.V0, t2);
                    mem.WriteU32(c.S0 + 196u, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(/*v0*/2, c.S0 + 196u, c.V0);
                    uint c13 = c.S0 + 196u;
                    c.V0 = mem.ReadU32(c13);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(/*v0*/2, c13, c.V0);
                    // The length check restarts from the head with V1 cleared, just as in the
                    // found-node case.
                    uint c14 = c.S0 + 188u;
                    c.V0 = mem.ReadU32(c14);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(/*v0*/2, c14, c.V0);
                    c.V1 = 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(/*v1*/3, /*zero*/0, c.V1);
                    while (true)
                    {
                        ExecutionTrace.Block(0x800FE6ECu);
                        Interrupts.Poll(c, m);
                        mem.WriteU32(c.GP + 320u, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(/*v0*/2, c.GP + 320u, c.V0);
                        uint c15 = c.GP + 320u;
                        c.V0 = mem.ReadU32(c15);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(/*v0*/2, c15, c.V0);
                        if (c.V0 == 0u)
                        {
                            break;
                        }
                        uint c16 = c.V0 + 16u;
                        c.V0 = mem.ReadU32(c16);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(/*v0*/2, c16, c.V0);
                        uint t3 = c.V1;
                        c.V1 = c.V1 + 1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(/*v1*/3, /*v1*/3, unchecked((short)1), c.V1, t3);
                    }
                    uint c17 = c.S0 + 196u;
                    c.V0 = mem.ReadU32(c17);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(/*v0*/2, c17, c.V0);
                    // The stored count is compared with the walked length. A mismatch calls
                    // func_800FE414 with the structure.
                    if (c.V1 != c.V0)
                    {
                        c.A0 = c.S0;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(/*a0*/4, /*s0*/16, c.A0);
                        c.RA = 0x800fe724u;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(/*ra*/31, c.RA);
                        func_800FE414(c, m);
                    }
                }
            }
            else
            {
                // Empty-list branch: the node becomes both head and tail.
                c.V1 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(/*v1*/3, /*zero*/0, c.V1);
                mem.WriteU32(c.S0 + 188u, c.S2);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(/*s2*/18, c.S0 + 188u, c.S2);
                mem.WriteU32(c.S0 + 192u, c.S2);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(/*s2*/18, c.S0 + 192u, c.S2);
                // The count is incremented from whatever value is stored, not set to 1. A stored 0
                // becomes 1, which matches a one-node walk if the node's next link is zero.
                uint c1 = c.S0 + 196u;
                c.V0 = mem.ReadU32(c1);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(/*v0*/2, c1, c.V0);
                uint t0 = c.V0;
                c.V0 = c.V0 + 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(/*v0*/2, /*v0*/2, unchecked((short)1), c.V0, t0);
                mem.WriteU32(c.S0 + 196u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(/*v0*/2, c.S0 + 196u, c.V0);
                uint c2 = c.S0 + 196u;
                c.V0 = mem.ReadU32(c2);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(/*v0*/2, c2, c.V0);
                uint c3 = c.S0 + 188u;
                c.V0 = mem.ReadU32(c3);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(/*v0*/2, c3, c.V0);
                // The same counting walk runs from the new head, with the same GP+320 cursor.
                while (true)
                {
                    ExecutionTrace.Block(0x800FE61Cu);
                    Interrupts.Poll(c, m);
                    mem.WriteU32(c.GP + 320u, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(/*v0*/2, c.GP + 320u, c.V0);
                    uint c22 = c.GP + 320u;
                    c.V0 = mem.ReadU32(c22);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(/*v0*/2, c22, c.V0);
                    if (c.V0 == 0u)
                    {
                        break;
                    }
                    uint c23 = c.V0 + 16u;
                    c.V0 = mem.ReadU32(c23);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(/*v0*/2, c23, c.V0);
                    uint t5 = c.V1;
                    c.V1 = c.V1 + 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(/*v1*/3, /*v1*/3, unchecked((short)1), c.V1, t5);
                }
                uint c24 = c.S0 + 196u;
                c.V0 = mem.ReadU32(c24);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(/*v0*/2, c24, c.V0);
                // The mismatch check and the call are the same as on the append path, including
                // the same return address.
                if (c.V1 != c.V0)
                {
                    c.A0 = c.S0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(/*a0*/4, /*s0*/16, c.A0);
                    c.RA = 0x800fe724u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(/*ra*/31, c.RA);
                    func_800FE414(c, m);
                }
            }
            // The saved registers are restored from the same frame slots they were stored in.
            uint c18 = c.SP + 28u;
            c.RA = mem.ReadU32(c18);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(/*ra*/31, c18, c.RA);
            uint c19 = c.SP + 24u;
            c.S2 = mem.ReadU32(c19);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(/*s2*/18, c19, c.S2);
            uint c20 = c.SP + 20u;
            c.S1 = mem.ReadU32(c20);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(/*s1*/17, c20, c.S1);
            uint c21 = c.SP + 16u;
            c.S0 = mem.ReadU32(c21);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(/*s0*/16, c21, c.S0);
            uint t4 = c.SP;
            // Releasing 32 bytes balances the frame opened at entry, so SP is back to its value on
            // entry when the method returns.
            c.SP = c.SP + 32u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(/*sp*/29, /*sp*/29, unchecked((short)32), c.SP, t4);
        }
    }
}
