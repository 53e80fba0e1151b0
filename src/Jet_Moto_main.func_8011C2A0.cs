/*
 * Gives twenty 24-byte records a rank and a position without moving the records. The records start
 * at the base address passed in A1. A 20-word index table on this method's stack frame is filled
 * with 0..19 and bubble-sorted. Each record then gets a rank that ties share in its byte at offset
 * 2, and its place in the sorted table in its byte at offset 3. If A2 is not 1, the sort key is
 * the unsigned byte at offset 4, largest first; if A2 is 1, the words at offset 8 are compared
 * through func_8011CD0C and func_8011CD14. Both paths use the same early-exit sort, the same tie
 * tests on offset 0x14 and offset 0, and the same ranking pass. Every register and memory step is
 * mirrored to PGXP when CpuTracking is on.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Inputs: A1 holds the record base and A2 selects the comparison mode. The incoming A0 is
        /// overwritten before it is ever read. Register and memory state lives in CpuContext and
        /// the emulated memory, so the caller sees the results only through the records' bytes 2
        /// and 3 and the restored saved registers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8011C2A0(CpuContext c, IMemory m)
        {
            // The PSMemory view is used for the direct loads and stores here. The IMemory handle
            // is still passed on to Interrupts.Poll and to the called comparison functions.
            var mem = (PSMemory)m;
            // The trace id is the decimal form of the address in the method name, 0x8011C2A0. The
            // Block ids further down follow the same scheme for each loop head.
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(2148647584);
            // temp_sp is a scratch slot. It holds an operand's value from before the step so the
            // PGXP mirror can be given both the old and the new value. Here it is the stack
            // pointer before the frame is allocated.
            uint temp_sp = c.SP;
            // The frame is 136 bytes. SP+0x10 through SP+0x5F holds the 20-word index table (0x10
            // + 20*4 = 0x60). SP+0x60 through SP+0x80 holds the saved S0–S7 and RA. No other stack
            // slots are touched.
            c.SP -= 136U;
            // The PGXP calls take MIPS register numbers: 29 is SP, 31 is RA, 16–23 are S0–S7, 2–3
            // are V0–V1, 4–7 are A0–A3 and 8 is T0. Each mirror call must name the same registers
            // as the C# step above it, or the tracked values drift from the real ones.
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, -136, c.SP, temp_sp);
            // S2 is spilled before it is overwritten, because it then holds the record base for
            // the whole method.
            mem.WriteU32(c.SP + 0x68U, c.S2);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(18, c.SP + 0x68U, c.S2);
            // From here on, the address of record i is always formed as S2 + i*24, by computing
            // i*3 and shifting left by 3.
            c.S2 = c.A1;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(18, 5, c.S2);
            mem.WriteU32(c.SP + 0x64U, c.S1);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(17, c.SP + 0x64U, c.S1);
            // S1 is the value written into the index table; it starts at 0.
            c.S1 = 0x0U;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(17, 0, c.S1);
            temp_sp = c.SP;
            // V1 walks the index table one word at a time, starting at its first slot, SP+0x10.
            c.V1 = c.SP + 0x10U;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 29, 0x10, c.V1, temp_sp);
            // The rest of the saved registers and the return address are spilled before any loop
            // uses them. The restore sequence at the end reads them back from the same offsets.
            mem.WriteU32(c.SP + 0x80U, c.RA);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 0x80U, c.RA);
            mem.WriteU32(c.SP + 0x7CU, c.S7);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(23, c.SP + 0x7CU, c.S7);
            mem.WriteU32(c.SP + 0x78U, c.S6);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(22, c.SP + 0x78U, c.S6);
            mem.WriteU32(c.SP + 0x74U, c.S5);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(21, c.SP + 0x74U, c.S5);
            mem.WriteU32(c.SP + 0x70U, c.S4);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(20, c.SP + 0x70U, c.S4);
            mem.WriteU32(c.SP + 0x6CU, c.S3);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(19, c.SP + 0x6CU, c.S3);
            mem.WriteU32(c.SP + 0x60U, c.S0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, c.SP + 0x60U, c.S0);
            // This loop writes 0..19 into the 20 table slots. The value is stored first, then the
            // counter is incremented and tested. The pointer advances only when another store
            // follows, so the last store lands at SP+0x5C and S1 leaves the loop as 20.
            while (true)
            {
                // Every loop head logs a Block trace and polls interrupts, so pending interrupts
                // can be serviced inside these loops.
                RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(2148647636);
                RecompOne.Runtime.Interrupts.Poll(c, m);
                mem.WriteU32(c.V1, c.S1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(17, c.V1, c.S1);
                temp_sp = c.S1;
                c.S1 = c.S1 + 0x1U;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(17, 17, 0x1, c.S1, temp_sp);
                temp_sp = c.S1;
                // This is a signed less-than against 20 (Slti). It yields 1 while S1 is in 0..19,
                // and the loop breaks once S1 reaches 20.
                c.V0 = ((int)c.S1 < 0x14) ? 1U : 0U;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 17, 0x14, c.V0, temp_sp);
                if (c.V0 == 0) break;
                temp_sp = c.V1;
                c.V1 = c.V1 + 0x4U;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, 0x4, c.V1, temp_sp);
            }
            temp_sp = c.V1;
            c.V1 = c.V1 + 0x4U;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, 0x4, c.V1, temp_sp);
            temp_sp = 0x0U;
            // S4 does two jobs. It is the constant 1 that A2 is compared with, and it is the
            // swapped flag of the bubble sort. Starting it at 1 makes sure the first pass runs.
            c.S4 = 0x1U;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(20, 0, 0x1, c.S4, temp_sp);
            // Any A2 other than exactly 1, including 0 and large values, takes the byte-key path
            // below. Only A2 == 1 takes the path that calls the comparison functions.
            if (c.A2 != c.S4)
            {
                // S1 now counts completed passes. T0 = 19 is the number of adjacent pairs in a
                // 20-entry table. A2 has been consumed as the mode value, so it is reused as the
                // table base.
                c.S1 = 0x0U;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(17, 0, c.S1);
                temp_sp = 0x0U;
                c.T0 = 0x13U;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(8, 0, 0x13, c.T0, temp_sp);
                temp_sp = c.SP;
                c.A2 = c.SP + 0x10U;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(6, 29, 0x10, c.A2, temp_sp);
                // Each outer pass bubbles the smallest remaining key toward the end of the table.
                // The sort ends after 19 passes, or earlier once a whole pass makes no swap.
                while (true)
                {
                    RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(2148648164);
                    RecompOne.Runtime.Interrupts.Poll(c, m);
                    temp_sp = c.S1;
                    c.V0 = ((int)c.S1 < 0x13) ? 1U : 0U;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 17, 0x13, c.V0, temp_sp);
                    if (c.V0 == 0) break;
                    // S4 still being 0 here means the last pass swapped nothing, so the table is
                    // already ordered and the sort stops. Clearing S4 again on the way out changes
                    // nothing.
                    if (c.S4 == 0)
                    {
                        c.S4 = 0x0U;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(20, 0, c.S4);
                        break;
                    }
                    // The flag is cleared at the start of each pass; any swap in the inner loop
                    // sets it back to 1.
                    c.S4 = 0x0U;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(20, 0, c.S4);
                    temp_sp = c.T0;
                    // A3 is the number of comparisons in this pass, 19 minus the pass count. Pass
                    // 0 compares the pairs (0,1) through (18,19). By pass 5 the last five slots
                    // already hold their final entries, so it makes 14 comparisons.
                    c.A3 = temp_sp - c.S1;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sub(7, 8, 17, c.A3, temp_sp, c.S1);
                    c.A1 = c.A2;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 6, c.A1);
                    while (true)
                    {
                        RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(2148648192);
                        RecompOne.Runtime.Interrupts.Poll(c, m);
                        temp_sp = c.A3;
                        // The inner limit is the table base plus A3*4. A1 runs while it is below
                        // that limit, so the last pair read is at limit-4 and limit. In pass 0
                        // that pair is slots 18 and 19.
                        c.V0 = c.A3 << 0x2;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 7, 2, c.V0, temp_sp);
                        temp_sp = c.V0;
                        c.V0 = temp_sp + c.A2;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 6, c.V0, temp_sp, c.A2);
                        temp_sp = c.V0;
                        // The addresses are compared as signed ints, the way the emulated Slt
                        // works.
                        c.V0 = ((int)c.A1 < (int)temp_sp) ? 1U : 0U;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slt(2, 5, 2, c.V0, c.A1, temp_sp);
                        if (c.V0 == 0) break;
                        temp_sp = c.A1;
                        // V0 and A0 are the adjacent index entries, the earlier slot and the later
                        // slot. Only these index words are ever exchanged; the 24-byte records
                        // stay where they are.
                        c.V0 = mem.ReadU32(temp_sp);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, temp_sp, c.V0);
                        temp_sp = c.A1 + 0x4U;
                        c.A0 = mem.ReadU32(temp_sp);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, temp_sp, c.A0);
                        temp_sp = c.V0;
                        // This and the next steps turn the index into a record address: index*2,
                        // plus index, then shifted left by 3, then plus S2. For example, index 5
                        // gives 10, then 15, then 120, so the record is at S2 + 120.
                        c.V1 = c.V0 << 0x1;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 2, 1, c.V1, temp_sp);
                        temp_sp = c.V1;
                        c.V1 = temp_sp + c.V0;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 2, c.V1, temp_sp, c.V0);
                        temp_sp = c.V1;
                        c.V1 = c.V1 << 0x3;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 3, 3, c.V1, temp_sp);
                        temp_sp = c.V1;
                        c.V1 = temp_sp + c.S2;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 18, c.V1, temp_sp, c.S2);
                        temp_sp = c.A0;
                        c.V0 = c.A0 << 0x1;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 4, 1, c.V0, temp_sp);
                        temp_sp = c.V0;
                        c.V0 = temp_sp + c.A0;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 4, c.V0, temp_sp, c.A0);
                        temp_sp = c.V0;
                        c.V0 = c.V0 << 0x3;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 3, c.V0, temp_sp);
                        temp_sp = c.V0;
                        c.V0 = temp_sp + c.S2;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 18, c.V0, temp_sp, c.S2);
                        // The key is the unsigned byte at offset 4 of each record. Byte loads give
                        // PGXP no value to follow, so the destination registers are invalidated in
                        // the tracker.
                        c.V1 = mem.ReadU8(c.V1 + 4U);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(3);
                        c.V0 = mem.ReadU8(c.V0 + 4U);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
                        temp_sp = c.V1;
                        // This is an unsigned compare of the two keys. The result is 1 when the
                        // earlier record's key is smaller, which means the pair is out of order
                        // for a largest-first sort.
                        c.V1 = (temp_sp < c.V0) ? 1U : 0U;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sltu(3, 3, 2, c.V1, temp_sp, c.V0);
                        // A swap is assumed by default. The nested tests below run only when the
                        // earlier key is not smaller, and each of them can only clear the flag.
                        bool swapEntries = true;
                        // When the earlier key is greater or equal, the 32-bit word at offset 0x14
                        // of the earlier record is read. If that word is nonzero, the swap flag
                        // stays set.
                        if (c.V1 == 0)
                        {
                            temp_sp = c.A1;
                            c.V0 = mem.ReadU32(temp_sp);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, temp_sp, c.V0);
                            temp_sp = c.V0;
                            c.V1 = c.V0 << 0x1;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 2, 1, c.V1, temp_sp);
                            temp_sp = c.V1;
                            c.V1 = temp_sp + c.V0;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 2, c.V1, temp_sp, c.V0);
                            temp_sp = c.V1;
                            c.V1 = c.V1 << 0x3;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 3, 3, c.V1, temp_sp);
                            temp_sp = c.V1;
                            c.V1 = temp_sp + c.S2;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 18, c.V1, temp_sp, c.S2);
                            temp_sp = c.V1 + 0x14U;
                            c.V0 = mem.ReadU32(temp_sp);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, temp_sp, c.V0);
                            // The word at offset 0x14 is zero, so the order depends on the keys
                            // again. The pair is reloaded and both addresses are recomputed
                            // because V0, V1 and A0 were overwritten by the steps above.
                            if (c.V0 == 0)
                            {
                                temp_sp = c.A1;
                                c.V0 = mem.ReadU32(temp_sp);
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, temp_sp, c.V0);
                                temp_sp = c.A1 + 0x4U;
                                c.A0 = mem.ReadU32(temp_sp);
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, temp_sp, c.A0);
                                temp_sp = c.V0;
                                c.V1 = c.V0 << 0x1;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 2, 1, c.V1, temp_sp);
                                temp_sp = c.V1;
                                c.V1 = temp_sp + c.V0;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 2, c.V1, temp_sp, c.V0);
                                temp_sp = c.V1;
                                c.V1 = c.V1 << 0x3;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 3, 3, c.V1, temp_sp);
                                temp_sp = c.V1;
                                c.V1 = temp_sp + c.S2;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 18, c.V1, temp_sp, c.S2);
                                temp_sp = c.A0;
                                c.V0 = c.A0 << 0x1;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 4, 1, c.V0, temp_sp);
                                temp_sp = c.V0;
                                c.V0 = temp_sp + c.A0;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 4, c.V0, temp_sp, c.A0);
                                temp_sp = c.V0;
                                c.V0 = c.V0 << 0x3;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 3, c.V0, temp_sp);
                                temp_sp = c.V0;
                                c.V0 = temp_sp + c.S2;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 18, c.V0, temp_sp, c.S2);
                                c.V1 = mem.ReadU8(c.V1 + 4U);
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(3);
                                c.V0 = mem.ReadU8(c.V0 + 4U);
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
                                // The keys differ, and the earlier one is known not to be smaller,
                                // so it is larger and the pair stays as it is.
                                if (c.V1 != c.V0)
                                {
                                    swapEntries = false;
                                }
                                else
                                {
                                    // The keys are equal. The halfword at offset 0 of the later
                                    // record (from slot A1+4) breaks the tie: zero swaps the pair,
                                    // anything else keeps the order.
                                    temp_sp = c.A1 + 0x4U;
                                    c.V0 = mem.ReadU32(temp_sp);
                                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, temp_sp, c.V0);
                                    temp_sp = c.V0;
                                    c.V1 = c.V0 << 0x1;
                                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 2, 1, c.V1, temp_sp);
                                    temp_sp = c.V1;
                                    c.V1 = temp_sp + c.V0;
                                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 2, c.V1, temp_sp, c.V0);
                                    temp_sp = c.V1;
                                    c.V1 = c.V1 << 0x3;
                                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 3, 3, c.V1, temp_sp);
                                    temp_sp = c.V1;
                                    c.V1 = temp_sp + c.S2;
                                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 18, c.V1, temp_sp, c.S2);
                                    temp_sp = c.V1;
                                    c.V0 = mem.ReadU16(temp_sp);
                                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_sp, c.V0);
                                    if (c.V0 != 0) swapEntries = false;
                                }
                            }
                        }
                        // The swap exchanges the two index words in the table. S4 is set so that
                        // the outer loop runs at least one more pass.
                        if (swapEntries)
                        {
                            temp_sp = c.A1;
                            c.V1 = mem.ReadU32(temp_sp);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, temp_sp, c.V1);
                            temp_sp = c.A1 + 0x4U;
                            c.V0 = mem.ReadU32(temp_sp);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, temp_sp, c.V0);
                            temp_sp = 0x0U;
                            c.S4 = 0x1U;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(20, 0, 0x1, c.S4, temp_sp);
                            mem.WriteU32(c.A1, c.V0);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.A1, c.V0);
                            mem.WriteU32(c.A1 + 0x4U, c.V1);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, c.A1 + 0x4U, c.V1);
                        }
                        // The pointer moves by one slot, so the pairs overlap. An entry swapped
                        // forward is compared again at the next position in the same pass.
                        temp_sp = c.A1;
                        c.A1 = c.A1 + 0x4U;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(5, 5, 0x4, c.A1, temp_sp);
                    }
                    // One full pass is done. Increasing S1 shortens the next pass by one
                    // comparison.
                    temp_sp = c.S1;
                    c.S1 = c.S1 + 0x1U;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(17, 17, 0x1, c.S1, temp_sp);
                }
                // Ranking starts from the first sorted slot. A1 keeps the key of the current group
                // and A2 keeps that group's rank, which is its starting position. The first record
                // always gets rank 0.
                temp_sp = c.SP + 0x10U;
                c.V1 = mem.ReadU32(temp_sp);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, temp_sp, c.V1);
                temp_sp = c.V1;
                c.V0 = c.V1 << 0x1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 3, 1, c.V0, temp_sp);
                temp_sp = c.V0;
                c.V0 = temp_sp + c.V1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, temp_sp, c.V1);
                temp_sp = c.V0;
                c.V0 = c.V0 << 0x3;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 3, c.V0, temp_sp);
                temp_sp = c.V0;
                c.V0 = temp_sp + c.S2;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 18, c.V0, temp_sp, c.S2);
                // This key byte is the group's reference value for the ranking loop below.
                c.A1 = mem.ReadU8(c.V0 + 4U);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(5);
                c.A2 = 0x0U;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(6, 0, c.A2);
                temp_sp = 0x0U;
                c.S1 = 0x1U;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(17, 0, 0x1, c.S1, temp_sp);
                temp_sp = c.SP;
                // A0 points at slot 1. Slot 0 is handled by the store of 0 below.
                c.A0 = c.SP + 0x14U;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 29, 0x14, c.A0, temp_sp);
                // The byte at offset 2 of the first sorted record is set to rank 0.
                mem.WriteU8(c.V0 + 2U, 0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.V0 + 2U, 0u);
                // This loop covers positions 1..19. A record whose key differs from the group key
                // starts a new group ranked at its own position, and equal keys keep the group's
                // rank. For example, sorted keys 9,9,7,7,5 get ranks 0,0,2,2,4.
                do
                {
                    RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(2148648496);
                    RecompOne.Runtime.Interrupts.Poll(c, m);
                    temp_sp = c.A0;
                    c.V0 = mem.ReadU32(temp_sp);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, temp_sp, c.V0);
                    temp_sp = c.V0;
                    c.V1 = c.V0 << 0x1;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 2, 1, c.V1, temp_sp);
                    temp_sp = c.V1;
                    c.V1 = temp_sp + c.V0;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 2, c.V1, temp_sp, c.V0);
                    temp_sp = c.V1;
                    c.V1 = c.V1 << 0x3;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 3, 3, c.V1, temp_sp);
                    temp_sp = c.V1;
                    c.V1 = temp_sp + c.S2;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 18, c.V1, temp_sp, c.S2);
                    c.V0 = mem.ReadU8(c.V1 + 4U);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
                    // This is an exact byte comparison with the group key, so only a change of
                    // value starts a new group.
                    if (c.V0 != c.A1)
                    {
                        temp_sp = c.A0;
                        c.V1 = mem.ReadU32(temp_sp);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, temp_sp, c.V1);
                        // The new rank is the current position S1. S1 is the position of the entry
                        // A0 points at, because both advance together.
                        c.A2 = c.S1;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(6, 17, c.A2);
                        temp_sp = c.V1;
                        c.V0 = c.V1 << 0x1;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 3, 1, c.V0, temp_sp);
                        temp_sp = c.V0;
                        c.V0 = temp_sp + c.V1;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, temp_sp, c.V1);
                        temp_sp = c.V0;
                        c.V0 = c.V0 << 0x3;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 3, c.V0, temp_sp);
                        temp_sp = c.V0;
                        c.V0 = temp_sp + c.S2;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 18, c.V0, temp_sp, c.S2);
                        c.A1 = mem.ReadU8(c.V0 + 4U);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(5);
                    }
                    // The same table slot is read again. This time it is used to address the
                    // record whose rank byte gets written. A0 and S1 then move to the next
                    // position before the store.
                    temp_sp = c.A0;
                    c.V0 = mem.ReadU32(temp_sp);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, temp_sp, c.V0);
                    temp_sp = c.A0;
                    c.A0 = c.A0 + 0x4U;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, 0x4, c.A0, temp_sp);
                    temp_sp = c.S1;
                    c.S1 = c.S1 + 0x1U;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(17, 17, 0x1, c.S1, temp_sp);
                    temp_sp = c.V0;
                    c.V1 = c.V0 << 0x1;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 2, 1, c.V1, temp_sp);
                    temp_sp = c.V1;
                    c.V1 = temp_sp + c.V0;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 2, c.V1, temp_sp, c.V0);
                    temp_sp = c.V1;
                    c.V1 = c.V1 << 0x3;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 3, 3, c.V1, temp_sp);
                    temp_sp = c.V1;
                    c.V1 = temp_sp + c.S2;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 18, c.V1, temp_sp, c.S2);
                    temp_sp = c.S1;
                    // The exit test uses the already incremented S1, so the loop ends right after
                    // position 19 has been written.
                    c.V0 = ((int)c.S1 < 0x14) ? 1U : 0U;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 17, 0x14, c.V0, temp_sp);
                    // The rank goes into byte 2 of the record read at the top of this iteration.
                    // V1 was computed from the index loaded before A0 moved on.
                    mem.WriteU8(c.V1 + 2U, (byte)c.A2);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.V1 + 2U, c.A2);
                } while (c.V0 != 0);
                // S1 is reset so the final loop can number the positions from 0.
                c.S1 = 0x0U;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(17, 0, c.S1);
            }
            else
            {
                // This path keeps its loop state in S registers (S0, S5, S6, S7) across the calls
                // to func_8011CD0C and func_8011CD14. The byte-key path, which makes no calls,
                // uses A2, A3, T0 and A1 for the same roles.
                c.S1 = 0x0U;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(17, 0, c.S1);
                temp_sp = 0x0U;
                c.S7 = 0x13U;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(23, 0, 0x13, c.S7, temp_sp);
                temp_sp = c.SP;
                // S5 is the table base, and S7 = 19 is the number of adjacent pairs, as with A2
                // and T0 in the other path.
                c.S5 = c.SP + 0x10U;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(21, 29, 0x10, c.S5, temp_sp);
                while (true)
                {
                    RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(2148647676);
                    RecompOne.Runtime.Interrupts.Poll(c, m);
                    temp_sp = c.S1;
                    c.V0 = ((int)c.S1 < 0x13) ? 1U : 0U;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 17, 0x13, c.V0, temp_sp);
                    if (c.V0 == 0) break;
                    // This is the same early exit as in the byte-key path: a pass with no swaps
                    // ends the sort.
                    if (c.S4 == 0)
                    {
                        c.S4 = 0x0U;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(20, 0, c.S4);
                        break;
                    }
                    c.S4 = 0x0U;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(20, 0, c.S4);
                    temp_sp = c.S7;
                    // S6 is the number of comparisons in this pass. For example, pass 3 makes 16
                    // comparisons and stops at the pair (15,16).
                    c.S6 = temp_sp - c.S1;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sub(22, 23, 17, c.S6, temp_sp, c.S1);
                    c.S0 = c.S5;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 21, c.S0);
                    while (true)
                    {
                        RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(2148647704);
                        RecompOne.Runtime.Interrupts.Poll(c, m);
                        temp_sp = c.S6;
                        c.V0 = c.S6 << 0x2;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 22, 2, c.V0, temp_sp);
                        temp_sp = c.V0;
                        c.V0 = temp_sp + c.S5;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 21, c.V0, temp_sp, c.S5);
                        temp_sp = c.V0;
                        // This is the signed pointer bound test. S0 stops when it reaches the base
                        // plus S6*4.
                        c.V0 = ((int)c.S0 < (int)temp_sp) ? 1U : 0U;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slt(2, 16, 2, c.V0, c.S0, temp_sp);
                        if (c.V0 == 0) break;
                        temp_sp = c.S0;
                        // The earlier index is loaded into V1 and scaled to a record offset. The
                        // later index is loaded between the scaling steps, so the two address
                        // computations interleave.
                        c.V1 = mem.ReadU32(temp_sp);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, temp_sp, c.V1);
                        temp_sp = c.V1;
                        c.V0 = c.V1 << 0x1;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 3, 1, c.V0, temp_sp);
                        temp_sp = c.V0;
                        c.V0 = temp_sp + c.V1;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, temp_sp, c.V1);
                        temp_sp = c.S0 + 0x4U;
                        c.V1 = mem.ReadU32(temp_sp);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, temp_sp, c.V1);
                        temp_sp = c.V0;
                        c.V0 = c.V0 << 0x3;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 3, c.V0, temp_sp);
                        temp_sp = c.V0;
                        c.V0 = temp_sp + c.S2;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 18, c.V0, temp_sp, c.S2);
                        temp_sp = c.V0 + 0x8U;
                        // A0 and A1 become the arguments for func_8011CD0C. They are the 32-bit
                        // words at offset 8 of the earlier and the later record.
                        c.A0 = mem.ReadU32(temp_sp);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, temp_sp, c.A0);
                        temp_sp = c.V1;
                        c.V0 = c.V1 << 0x1;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 3, 1, c.V0, temp_sp);
                        temp_sp = c.V0;
                        c.V0 = temp_sp + c.V1;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, temp_sp, c.V1);
                        temp_sp = c.V0;
                        c.V0 = c.V0 << 0x3;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 3, c.V0, temp_sp);
                        temp_sp = c.V0;
                        c.V0 = temp_sp + c.S2;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 18, c.V0, temp_sp, c.S2);
                        temp_sp = c.V0 + 0x8U;
                        c.A1 = mem.ReadU32(temp_sp);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(5, temp_sp, c.A1);
                        // S3 is the swap decision for this pair. It is cleared before the call and
                        // set only when markSwap survives the tests below.
                        c.S3 = 0x0U;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(19, 0, c.S3);
                        // RA is loaded with the return address before the call, because the
                        // emulated code expects it in RA.
                        c.RA = 0x8011C368;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                        // A nonzero V0 from func_8011CD0C means the pair is swapped. In that case
                        // the tie tests are skipped.
                        func_8011CD0C(c, m);
                        bool markSwap = true;
                        // A zero result leads to the same tie tests as the byte-key path, with
                        // func_8011CD14 as the equality test.
                        if (c.V0 == 0)
                        {
                            temp_sp = c.S0;
                            c.V0 = mem.ReadU32(temp_sp);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, temp_sp, c.V0);
                            temp_sp = c.V0;
                            c.V1 = c.V0 << 0x1;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 2, 1, c.V1, temp_sp);
                            temp_sp = c.V1;
                            c.V1 = temp_sp + c.V0;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 2, c.V1, temp_sp, c.V0);
                            temp_sp = c.V1;
                            c.V1 = c.V1 << 0x3;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 3, 3, c.V1, temp_sp);
                            temp_sp = c.V1;
                            c.V1 = temp_sp + c.S2;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 18, c.V1, temp_sp, c.S2);
                            // The word at offset 0x14 of the earlier record is read. If it is
                            // nonzero, the pair is swapped.
                            temp_sp = c.V1 + 0x14U;
                            c.V0 = mem.ReadU32(temp_sp);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, temp_sp, c.V0);
                            if (c.V0 == 0)
                            {
                                // The offset-8 words of both records are reloaded as arguments,
                                // because the registers used before the call no longer hold them.
                                temp_sp = c.S0;
                                c.V1 = mem.ReadU32(temp_sp);
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, temp_sp, c.V1);
                                temp_sp = c.V1;
                                c.V0 = c.V1 << 0x1;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 3, 1, c.V0, temp_sp);
                                temp_sp = c.V0;
                                c.V0 = temp_sp + c.V1;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, temp_sp, c.V1);
                                temp_sp = c.S0 + 0x4U;
                                c.V1 = mem.ReadU32(temp_sp);
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, temp_sp, c.V1);
                                temp_sp = c.V0;
                                c.V0 = c.V0 << 0x3;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 3, c.V0, temp_sp);
                                temp_sp = c.V0;
                                c.V0 = temp_sp + c.S2;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 18, c.V0, temp_sp, c.S2);
                                temp_sp = c.V0 + 0x8U;
                                c.A0 = mem.ReadU32(temp_sp);
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, temp_sp, c.A0);
                                temp_sp = c.V1;
                                c.V0 = c.V1 << 0x1;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 3, 1, c.V0, temp_sp);
                                temp_sp = c.V0;
                                c.V0 = temp_sp + c.V1;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, temp_sp, c.V1);
                                temp_sp = c.V0;
                                c.V0 = c.V0 << 0x3;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 3, c.V0, temp_sp);
                                temp_sp = c.V0;
                                c.V0 = temp_sp + c.S2;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 18, c.V0, temp_sp, c.S2);
                                temp_sp = c.V0 + 0x8U;
                                c.A1 = mem.ReadU32(temp_sp);
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(5, temp_sp, c.A1);
                                c.RA = 0x8011C3D4;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                                func_8011CD14(c, m);
                                // func_8011CD14 returning zero keeps the order. A nonzero result
                                // sends the pair on to the halfword test.
                                if (c.V0 == 0)
                                {
                                    markSwap = false;
                                }
                                else
                                {
                                    // The halfword at offset 0 of the later record decides. Zero
                                    // swaps the pair, anything else keeps the order.
                                    temp_sp = c.S0 + 0x4U;
                                    c.V0 = mem.ReadU32(temp_sp);
                                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, temp_sp, c.V0);
                                    temp_sp = c.V0;
                                    c.V1 = c.V0 << 0x1;
                                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 2, 1, c.V1, temp_sp);
                                    temp_sp = c.V1;
                                    c.V1 = temp_sp + c.V0;
                                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 2, c.V1, temp_sp, c.V0);
                                    temp_sp = c.V1;
                                    c.V1 = c.V1 << 0x3;
                                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 3, 3, c.V1, temp_sp);
                                    temp_sp = c.V1;
                                    c.V1 = temp_sp + c.S2;
                                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 18, c.V1, temp_sp, c.S2);
                                    temp_sp = c.V1;
                                    c.V0 = mem.ReadU16(temp_sp);
                                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_sp, c.V0);
                                    if (c.V0 != 0) markSwap = false;
                                }
                            }
                        }
                        if (markSwap)
                        {
                            temp_sp = 0x0U;
                            c.S3 = 0x1U;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(19, 0, 0x1, c.S3, temp_sp);
                        }
                        // Swapping is driven by S3, not by markSwap. The index words at S0 and
                        // S0+4 are exchanged and the swapped flag S4 is set.
                        if (c.S3 != 0)
                        {
                            temp_sp = c.S0;
                            c.V1 = mem.ReadU32(temp_sp);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, temp_sp, c.V1);
                            temp_sp = c.S0 + 0x4U;
                            c.V0 = mem.ReadU32(temp_sp);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, temp_sp, c.V0);
                            temp_sp = 0x0U;
                            c.S4 = 0x1U;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(20, 0, 0x1, c.S4, temp_sp);
                            mem.WriteU32(c.S0, c.V0);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.S0, c.V0);
                            mem.WriteU32(c.S0 + 0x4U, c.V1);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, c.S0 + 0x4U, c.V1);
                        }
                        // The pointer moves by one slot, so the next comparison uses the entry
                        // that may have just moved.
                        temp_sp = c.S0;
                        c.S0 = c.S0 + 0x4U;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(16, 16, 0x4, c.S0, temp_sp);
                    }
                    temp_sp = c.S1;
                    c.S1 = c.S1 + 0x1U;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(17, 17, 0x1, c.S1, temp_sp);
                }
                // Ranking starts here. S3 takes the offset-8 word of the first sorted record as
                // the group's reference, S4 is the current rank, and the first record's byte 2 is
                // set to 0.
                temp_sp = c.SP + 0x10U;
                c.V1 = mem.ReadU32(temp_sp);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, temp_sp, c.V1);
                temp_sp = c.V1;
                c.V0 = c.V1 << 0x1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 3, 1, c.V0, temp_sp);
                temp_sp = c.V0;
                c.V0 = temp_sp + c.V1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, temp_sp, c.V1);
                temp_sp = c.V0;
                c.V0 = c.V0 << 0x3;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 3, c.V0, temp_sp);
                temp_sp = c.V0;
                c.V0 = temp_sp + c.S2;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 18, c.V0, temp_sp, c.S2);
                temp_sp = c.V0 + 0x8U;
                c.S3 = mem.ReadU32(temp_sp);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(19, temp_sp, c.S3);
                c.S4 = 0x0U;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(20, 0, c.S4);
                temp_sp = 0x0U;
                c.S1 = 0x1U;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(17, 0, 0x1, c.S1, temp_sp);
                temp_sp = c.SP;
                // S0 points at slot 1 and S1 is its position.
                c.S0 = c.SP + 0x14U;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(16, 29, 0x14, c.S0, temp_sp);
                mem.WriteU8(c.V0 + 2U, 0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.V0 + 2U, 0u);
                // For positions 1..19, func_8011CD14 compares the record's offset-8 word with the
                // group's word. A nonzero result keeps the current rank. For example, nonzero at
                // positions 1 and 2 and zero at 3 gives ranks 0,0,0,3.
                do
                {
                    RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(2148648032);
                    RecompOne.Runtime.Interrupts.Poll(c, m);
                    temp_sp = c.S0;
                    c.V1 = mem.ReadU32(temp_sp);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, temp_sp, c.V1);
                    temp_sp = c.V1;
                    c.V0 = c.V1 << 0x1;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 3, 1, c.V0, temp_sp);
                    temp_sp = c.V0;
                    c.V0 = temp_sp + c.V1;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, temp_sp, c.V1);
                    temp_sp = c.V0;
                    c.V0 = c.V0 << 0x3;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 3, c.V0, temp_sp);
                    temp_sp = c.V0;
                    c.V0 = temp_sp + c.S2;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 18, c.V0, temp_sp, c.S2);
                    temp_sp = c.V0 + 0x8U;
                    // A0 is the current record's offset-8 word and A1 is the group's word. The
                    // same argument order is used in the sort's tie test, where the earlier
                    // record's word is passed first.
                    c.A0 = mem.ReadU32(temp_sp);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, temp_sp, c.A0);
                    c.A1 = c.S3;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 19, c.A1);
                    c.RA = 0x8011C484;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                    func_8011CD14(c, m);
                    // A zero result starts a new group. The rank becomes this position, and this
                    // record's offset-8 word becomes the new reference.
                    if (c.V0 == 0)
                    {
                        temp_sp = c.S0;
                        c.V1 = mem.ReadU32(temp_sp);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, temp_sp, c.V1);
                        c.S4 = c.S1;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(20, 17, c.S4);
                        temp_sp = c.V1;
                        c.V0 = c.V1 << 0x1;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 3, 1, c.V0, temp_sp);
                        temp_sp = c.V0;
                        c.V0 = temp_sp + c.V1;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, temp_sp, c.V1);
                        temp_sp = c.V0;
                        c.V0 = c.V0 << 0x3;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 3, c.V0, temp_sp);
                        temp_sp = c.V0;
                        c.V0 = temp_sp + c.S2;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 18, c.V0, temp_sp, c.S2);
                        temp_sp = c.V0 + 0x8U;
                        c.S3 = mem.ReadU32(temp_sp);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(19, temp_sp, c.S3);
                    }
                    // The slot is reloaded to address the record whose rank byte is written. S0
                    // and S1 advance before the store, as in the other path.
                    temp_sp = c.S0;
                    c.V0 = mem.ReadU32(temp_sp);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, temp_sp, c.V0);
                    temp_sp = c.S0;
                    c.S0 = c.S0 + 0x4U;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(16, 16, 0x4, c.S0, temp_sp);
                    temp_sp = c.S1;
                    c.S1 = c.S1 + 0x1U;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(17, 17, 0x1, c.S1, temp_sp);
                    temp_sp = c.V0;
                    c.V1 = c.V0 << 0x1;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 2, 1, c.V1, temp_sp);
                    temp_sp = c.V1;
                    c.V1 = temp_sp + c.V0;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 2, c.V1, temp_sp, c.V0);
                    temp_sp = c.V1;
                    c.V1 = c.V1 << 0x3;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 3, 3, c.V1, temp_sp);
                    temp_sp = c.V1;
                    c.V1 = temp_sp + c.S2;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 18, c.V1, temp_sp, c.S2);
                    temp_sp = c.S1;
                    c.V0 = ((int)c.S1 < 0x14) ? 1U : 0U;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 17, 0x14, c.V0, temp_sp);
                    // The rank is written to byte 2 of the record at the position just processed.
                    // The loop ends after position 19.
                    mem.WriteU8(c.V1 + 2U, (byte)c.S4);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.V1 + 2U, c.S4);
                } while (c.V0 != 0);
                // S1 is reset for the final numbering loop, which both paths share.
                c.S1 = 0x0U;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(17, 0, c.S1);
            }
            // Each sorted slot, all 20 of them, writes its position 0..19 into byte 3 of the
            // record it names. Unlike the rank in byte 2, this number is unique even when records
            // tie.
            temp_sp = c.SP;
            c.A0 = c.SP + 0x10U;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 29, 0x10, c.A0, temp_sp);
            do
            {
                RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(2148648616);
                RecompOne.Runtime.Interrupts.Poll(c, m);
                temp_sp = c.A0;
                c.V0 = mem.ReadU32(temp_sp);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, temp_sp, c.V0);
                temp_sp = c.A0;
                c.A0 = c.A0 + 0x4U;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, 0x4, c.A0, temp_sp);
                temp_sp = c.V0;
                c.V1 = c.V0 << 0x1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 2, 1, c.V1, temp_sp);
                temp_sp = c.V1;
                c.V1 = temp_sp + c.V0;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 2, c.V1, temp_sp, c.V0);
                temp_sp = c.V1;
                c.V1 = c.V1 << 0x3;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 3, 3, c.V1, temp_sp);
                temp_sp = c.V1;
                c.V1 = temp_sp + c.S2;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 18, c.V1, temp_sp, c.S2);
                // Only the low byte of the position is stored; 0..19 fits without loss.
                mem.WriteU8(c.V1 + 3U, (byte)c.S1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.V1 + 3U, c.S1);
                temp_sp = c.S1;
                c.S1 = c.S1 + 0x1U;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(17, 17, 0x1, c.S1, temp_sp);
                temp_sp = c.S1;
                // The loop runs while the incremented counter is below 20, so it writes exactly 20
                // bytes.
                c.V0 = ((int)c.S1 < 0x14) ? 1U : 0U;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 17, 0x14, c.V0, temp_sp);
            } while (c.V0 != 0);
            // The saved registers and RA are reloaded from the same offsets used on entry. This
            // brings back the caller's S0–S7, including the S2 that held the record base.
            temp_sp = c.SP + 0x80U;
            c.RA = mem.ReadU32(temp_sp);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, temp_sp, c.RA);
            temp_sp = c.SP + 0x7CU;
            c.S7 = mem.ReadU32(temp_sp);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(23, temp_sp, c.S7);
            temp_sp = c.SP + 0x78U;
            c.S6 = mem.ReadU32(temp_sp);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(22, temp_sp, c.S6);
            temp_sp = c.SP + 0x74U;
            c.S5 = mem.ReadU32(temp_sp);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(21, temp_sp, c.S5);
            temp_sp = c.SP + 0x70U;
            c.S4 = mem.ReadU32(temp_sp);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(20, temp_sp, c.S4);
            temp_sp = c.SP + 0x6CU;
            c.S3 = mem.ReadU32(temp_sp);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(19, temp_sp, c.S3);
            temp_sp = c.SP + 0x68U;
            c.S2 = mem.ReadU32(temp_sp);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(18, temp_sp, c.S2);
            temp_sp = c.SP + 0x64U;
            c.S1 = mem.ReadU32(temp_sp);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(17, temp_sp, c.S1);
            temp_sp = c.SP + 0x60U;
            c.S0 = mem.ReadU32(temp_sp);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, temp_sp, c.S0);
            temp_sp = c.SP;
            // Adding 0x88 releases the 136-byte frame allocated on entry and returns SP to the
            // caller's value.
            c.SP = c.SP + 0x88U;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, 0x88, c.SP, temp_sp);
        }
    }
}
