/*
 * Walks one table of fixed-size records in two passes and handles each record the pass selects.
 * For each one it fills a shared work block in guest memory, calls two helper routines and then
 * makes an indirect call through a function pointer. The descriptor passed in A0 holds a record
 * base pointer at offset 0, a signed record count at offset 4 and a word array of per-index ids
 * starting at offset 8. Records are 892 bytes apart, and each record's state word at offset 244
 * decides which pass may handle it: the first takes states 0, 1, 6 and 7, the second every other
 * state. Both passes share one work block at the fixed address held in S0 and a lookup base passed
 * in A3. If neither pass reaches a counting point, a fallback routine runs once before the saved
 * registers are restored.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        /// <summary>
        /// Keeps the guest calling convention: S0–S6 and RA are spilled into a 96-byte frame on
        /// entry and reloaded from the same slots before the frame is released, so callers get them
        /// back unchanged. Only A0 (descriptor) and A3 (lookup base) are read as inputs; A1 and A2
        /// are overwritten before any use. Every helper call goes through the same CpuContext and
        /// memory, so callees see and may change the registers and memory this routine relies on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void RunObjectUpdateLoop(CpuContext c, IMemory m) {
            // The explicit cast requires the memory object to be a PSMemory; any other IMemory
            // implementation makes the cast throw InvalidCastException.
            PSMemory mem = (PSMemory)m;
            // Records entry into this routine under a fixed numeric identifier; the Block calls at
            // the top of each loop record every iteration the same way.
            ExecutionTrace.Enter(2148741508u);
            {
            var t_0 = c.SP;
            // The 96-byte frame holds outgoing stack arguments at SP+16 to SP+24, two 12-byte
            // result buffers at SP+32 and SP+48 (one per pass), and the saved registers from SP+64
            // to SP+92.
            c.SP = c.SP - 96;
            // Each tracking call passes register numbers (29 here is SP), the new value and the
            // source value, so the tracker sees exactly the operation just done; every later `if
            // (Pgxp.CpuTracking)` line mirrors the operation just before it in the same way.
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, -96, c.SP, t_0); }
            }
            mem.WriteU32(c.SP + 68, c.S1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(17, c.SP + 68, c.S1); }
            // S1 keeps the descriptor pointer for the whole routine, because A0 is overwritten to
            // pass arguments before every call.
            c.S1 = c.A0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(17, 4, c.S1); }
            mem.WriteU32(c.SP + 84, c.S5);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(21, c.SP + 84, c.S5); }
            // S5 keeps the A3 base, used for two lookups keyed by a record's id: base + id*12 +
            // 3344 as the source passed to func_800EA0B0, and base + id*4 + 3464 as a flag word in
            // the first pass.
            c.S5 = c.A3;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(21, 7, c.S5); }
            mem.WriteU32(c.SP + 80, c.S4);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(20, c.SP + 80, c.S4); }
            {
            // S4 counts the records that reach the counting points in either pass; if it is still
            // zero after both passes, func_801575F8 is called.
            c.S4 = 0u;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(20, 0, c.S4); }
            }
            mem.WriteU32(c.SP + 64, c.S0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, c.SP + 64, c.S0); }
            {
            // S0 holds the fixed address of the shared work block: offset 0 gets the record's id,
            // 4 a pointer, 8 a pointer, and 12 to 20 three words. The constant's low 16 bits are
            // zero, which is why OR-ing 12 into the same constant for S6 yields exactly S0 + 12.
            c.S0 = 528482304u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(16, c.S0); }
            }
            mem.WriteU32(c.SP + 72, c.S2);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(18, c.SP + 72, c.S2); }
            {
            // S2 is the record index i, compared against the count and used to pick entry i of the
            // id array.
            c.S2 = 0u;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(18, 0, c.S2); }
            }
            mem.WriteU32(c.SP + 88, c.S6);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(22, c.SP + 88, c.S6); }
            {
            c.S6 = 528482304u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(22, c.S6); }
            }
            {
            var t_5 = c.S6;
            // S6 becomes S0 + 12, the address of the work block's three-word area; it is later
            // stored at work-block offset 4 so consumers reach that area through a pointer.
            c.S6 = c.S6 | 12u;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(22, 22, 12, c.S6, t_5); }
            }
            mem.WriteU32(c.SP + 76, c.S3);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(19, c.SP + 76, c.S3); }
            {
            // S3 is the byte offset of record i; both S2 and S3 advance together at the bottom of
            // each iteration, so S3 stays equal to S2 * 892 (with uint wraparound).
            c.S3 = 0u;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(19, 0, c.S3); }
            }
            // RA is saved because every call below overwrites it with its return address.
            mem.WriteU32(c.SP + 92, c.RA);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.SP + 92, c.RA); }
            // First pass. With a count of 3, indices 0, 1 and 2 are visited at record offsets 0,
            // 892 and 1784 from the base pointer.
            while (true) {
                ExecutionTrace.Block(2148741576u);
                // Gives pending interrupts a chance to be serviced once per iteration.
                Interrupts.Poll(c, m);
                var t_7 = c.S1 + 4u;
                c.V0 = mem.ReadU32(t_7);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, t_7, c.V0); }
                var t_8 = c.S2;
                var t_9 = c.V0;
                // Signed comparison against the count, which is re-read from the descriptor every
                // iteration: a zero or negative count ends the pass at once, and a count changed
                // by a called routine takes effect on the next check.
                c.V0 = ((int)t_8 < (int)t_9 ? 1u : 0u);
                if (Pgxp.CpuTracking) { PgxpCpu.Slt(2, 18, 2, c.V0, t_8, t_9); }
                if (c.V0 == 0) {
                    break;
                }
                var t_10 = c.S1;
                c.V0 = mem.ReadU32(t_10);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, t_10, c.V0); }
                var t_11 = c.S3;
                var t_12 = c.V0;
                // V1 is the current record's address: base pointer + i*892. It stays valid only
                // until the next call, which may overwrite V1.
                c.V1 = t_11 + t_12;
                if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 19, 2, c.V1, t_11, t_12); }
                var t_13 = c.V1 + 244u;
                c.V0 = mem.ReadU32(t_13);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, t_13, c.V0); }
                var t_14 = c.V0;
                // Unsigned test true only for state 0 or 1; those records are handled without the
                // second check.
                c.V0 = (uint)(c.V0 < 2u ? 1 : 0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sltiu(2, 2, 2, c.V0, t_14); }
                // isActive ends up false only for states other than 0, 1, 6 and 7. Every branch
                // computes i*4 because the id lookup needs it whichever branch is taken.
                var isActive = true;
                if (c.V0 != 0) {
                    var t_15 = c.S2;
                    c.V0 = c.S2 << 2;
                    if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 18, 2, c.V0, t_15); }
                } else {
                    var t_16 = c.S2;
                    c.V0 = c.S2 << 2;
                    if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 18, 2, c.V0, t_16); }
                    var t_17 = c.V1 + 244u;
                    c.V0 = mem.ReadU32(t_17);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, t_17, c.V0); }
                    var t_18 = c.V0;
                    // Subtracting 6 and then testing unsigned < 2 accepts only 6 and 7: state 7
                    // gives 1 and passes, while state 5 wraps to 4294967295 and fails.
                    c.V0 = c.V0 - 6u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, -6, c.V0, t_18); }
                    var t_19 = c.V0;
                    c.V0 = (uint)(c.V0 < 2u ? 1 : 0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sltiu(2, 2, 2, c.V0, t_19); }
                    if (c.V0 == 0) {
                        var t_20 = c.S2;
                        c.V0 = c.S2 << 2;
                        if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 18, 2, c.V0, t_20); }
                        isActive = false;
                    } else {
                        var t_21 = c.S2;
                        c.V0 = c.S2 << 2;
                        if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 18, 2, c.V0, t_21); }
                    }
                }
                if (isActive) {
                    var t_22 = c.V0;
                    var t_23 = c.S1;
                    // V0 = descriptor + i*4, so the word at +8 is entry i of the id array; for i =
                    // 2 this reads descriptor + 16.
                    c.V0 = t_22 + t_23;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 17, c.V0, t_22, t_23); }
                    var t_24 = c.V0 + 8u;
                    c.V0 = mem.ReadU32(t_24);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, t_24, c.V0); }
                    // The id is stored into the work block and then read back from memory. An id
                    // of 4294967295 (-1) skips all remaining work for this record, including the
                    // counter.
                    mem.WriteU32(c.S0, c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.S0, c.V0); }
                    var t_25 = c.S0;
                    c.V1 = mem.ReadU32(t_25);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, t_25, c.V1); }
                    c.V0 = 4294967295u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(2, c.V0); }
                    if (c.V1 == c.V0) {
                        var t_26 = c.SP;
                        // A0 is set to the first result buffer on both sides, but only the else
                        // side goes on to use it.
                        c.A0 = c.SP + 32u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 29, 32, c.A0, t_26); }
                    } else {
                        var t_27 = c.SP;
                        c.A0 = c.SP + 32u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 29, 32, c.A0, t_27); }
                        var t_28 = c.S0;
                        c.V0 = mem.ReadU32(t_28);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, t_28, c.V0); }
                        var t_29 = 0u;
                        c.A2 = 12u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Ori(6, 0, 12, c.A2, t_29); }
                        var t_30 = c.V0;
                        // id*12 is built as (id*2 + id) << 2; for id 5 this gives 60, and A1
                        // becomes S5 + 60 + 3344 = S5 + 3404, with A2 = 12 as the byte count.
                        c.A1 = c.V0 << 1;
                        if (Pgxp.CpuTracking) { PgxpCpu.Sll(5, 2, 1, c.A1, t_30); }
                        var t_31 = c.A1;
                        var t_32 = c.V0;
                        c.A1 = t_31 + t_32;
                        if (Pgxp.CpuTracking) { PgxpCpu.Add(5, 5, 2, c.A1, t_31, t_32); }
                        var t_33 = c.A1;
                        c.A1 = c.A1 << 2;
                        if (Pgxp.CpuTracking) { PgxpCpu.Sll(5, 5, 2, c.A1, t_33); }
                        var t_34 = c.A1;
                        var t_35 = c.S5;
                        c.A1 = t_34 + t_35;
                        if (Pgxp.CpuTracking) { PgxpCpu.Add(5, 5, 21, c.A1, t_34, t_35); }
                        var t_36 = c.A1;
                        c.A1 = c.A1 + 3344u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Addi(5, 5, 3344, c.A1, t_36); }
                        // RA is set to the return address the guest code expects before each
                        // direct call; the three words at SP+32, SP+36 and SP+40 are read back
                        // after the call as its results.
                        c.RA = 2148741716u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                        func_800EA0B0(c, m);
                        var t_37 = c.SP + 32u;
                        c.V0 = mem.ReadU32(t_37);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, t_37, c.V0); }
                        var t_38 = c.V0;
                        // The arithmetic shift halves each result, rounding toward negative
                        // infinity: 7 becomes 3 and -5 becomes -3. The halves go to work-block
                        // offsets 12, 16 and 20.
                        c.V0 = (uint)((int)c.V0 >> 1);
                        if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 1, c.V0, t_38); }
                        mem.WriteU32(c.S0 + 12u, c.V0);
                        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.S0 + 12u, c.V0); }
                        var t_39 = c.SP + 36u;
                        c.V0 = mem.ReadU32(t_39);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, t_39, c.V0); }
                        var t_40 = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 1);
                        if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 1, c.V0, t_40); }
                        mem.WriteU32(c.S0 + 16u, c.V0);
                        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.S0 + 16u, c.V0); }
                        var t_41 = c.SP + 40u;
                        c.V0 = mem.ReadU32(t_41);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, t_41, c.V0); }
                        var t_42 = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 1);
                        if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 1, c.V0, t_42); }
                        mem.WriteU32(c.S0 + 20u, c.V0);
                        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.S0 + 20u, c.V0); }
                        // Offset 4 of the work block is made to point at its own three-word area
                        // at offset 12.
                        mem.WriteU32(c.S0 + 4u, c.S6);
                        if (Pgxp.CpuTracking) { PgxpCpu.Sw(22, c.S0 + 4u, c.S6); }
                        var t_43 = c.S1;
                        c.V0 = mem.ReadU32(t_43);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, t_43, c.V0); }
                        var t_44 = c.S0;
                        c.V1 = mem.ReadU32(t_44);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, t_44, c.V1); }
                        var t_45 = c.S3;
                        var t_46 = c.V0;
                        c.V0 = t_45 + t_46;
                        if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 19, 2, c.V0, t_45, t_46); }
                        // V0 is the pointer stored at offset 632 of the current record; offset 8
                        // of the work block gets that pointer plus 168.
                        var t_47 = c.V0 + 632u;
                        c.V0 = mem.ReadU32(t_47);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, t_47, c.V0); }
                        var t_48 = c.V1;
                        // V1 becomes S5 + id*4, and the word at +3464 from it is the per-id flag
                        // checked next.
                        c.V1 = c.V1 << 2;
                        if (Pgxp.CpuTracking) { PgxpCpu.Sll(3, 3, 2, c.V1, t_48); }
                        var t_50 = c.V1;
                        var t_51 = c.S5;
                        c.V1 = t_50 + t_51;
                        if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 3, 21, c.V1, t_50, t_51); }
                        var t_52 = c.V0;
                        c.V0 = c.V0 + 168u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, 168, c.V0, t_52); }
                        mem.WriteU32(c.S0 + 8u, c.V0);
                        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.S0 + 8u, c.V0); }
                        var t_53 = c.V1 + 3464u;
                        c.V0 = mem.ReadU32(t_53);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, t_53, c.V0); }
                        // When the flag is nonzero, the word at offset 176 of the linked object
                        // replaces the third halved value. The work block's offset 4 holds S0 +
                        // 12, so the store at that pointer + 8 lands on S0 + 20.
                        if (c.V0 != 0) {
                            var t_54 = c.S1;
                            c.V0 = mem.ReadU32(t_54);
                            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, t_54, c.V0); }
                            var t_55 = c.S3;
                            var t_56 = c.V0;
                            c.V0 = t_55 + t_56;
                            if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 19, 2, c.V0, t_55, t_56); }
                            var t_57 = c.V0 + 632u;
                            c.V0 = mem.ReadU32(t_57);
                            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, t_57, c.V0); }
                            var t_58 = c.S0 + 4u;
                            c.V1 = mem.ReadU32(t_58);
                            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, t_58, c.V1); }
                            var t_59 = c.V0 + 176u;
                            c.V0 = mem.ReadU32(t_59);
                            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, t_59, c.V0); }
                            mem.WriteU32(c.V1 + 8u, c.V0);
                            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.V1 + 8u, c.V0); }
                        }
                        // Both arguments for func_8015698C are read back from the work block: A0 =
                        // linked object + 168 and A1 = S0 + 12.
                        var t_60 = c.S0 + 8u;
                        c.A0 = mem.ReadU32(t_60);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, t_60, c.A0); }
                        var t_61 = c.S0 + 4u;
                        c.A1 = mem.ReadU32(t_61);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(5, t_61, c.A1); }
                        var t_62 = c.S4;
                        // The counter is incremented before the call, so every record that reaches
                        // this point with a valid id counts, whatever the callee does.
                        c.S4 = c.S4 + 1u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Addi(20, 20, 1, c.S4, t_62); }
                        c.RA = 2148741864u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                        func_8015698C(c, m);
                        // T0 is loaded from a fixed global word, and V1 is an entry pointer read
                        // at T0 + 200. The entry holds a 16-bit offset at +8 and a guest function
                        // address at +12.
                        c.T0 = 2149384192u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Lui(8, c.T0); }
                        var t_63 = c.T0 - 18548u;
                        c.T0 = mem.ReadU32(t_63);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(8, t_63, c.T0); }
                        var t_64 = c.T0 + 200u;
                        c.V1 = mem.ReadU32(t_64);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, t_64, c.V1); }
                        var t_65 = 0u;
                        c.A1 = 22u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Ori(5, 0, 22, c.A1, t_65); }
                        var t_66 = c.V1 + 8u;
                        // ReadU16 zero-extends the halfword; the shift left and arithmetic shift
                        // right by 16 below turn it into a signed offset, so 65520 becomes -16 and
                        // A0 = T0 - 16.
                        c.A0 = mem.ReadU16(t_66);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lh(4, t_66, c.A0); }
                        c.A2 = 0u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Move(6, 0, c.A2); }
                        c.A3 = 0u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Move(7, 0, c.A3); }
                        var t_69 = 0u;
                        c.V0 = 99u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 99, c.V0, t_69); }
                        // Arguments beyond A0–A3 are passed on the stack at SP+16, SP+20 and
                        // SP+24: the constant 99, the record index i, and 0.
                        mem.WriteU32(c.SP + 16u, c.V0);
                        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 16u, c.V0); }
                        mem.WriteU32(c.SP + 20u, c.S2);
                        if (Pgxp.CpuTracking) { PgxpCpu.Sw(18, c.SP + 20u, c.S2); }
                        mem.WriteU32(c.SP + 24u, 0u);
                        if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.SP + 24u, 0u); }
                        var t_70 = c.V1 + 12u;
                        c.V0 = mem.ReadU32(t_70);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, t_70, c.V0); }
                        var t_71 = c.A0;
                        c.A0 = c.A0 << 16;
                        if (Pgxp.CpuTracking) { PgxpCpu.Sll(4, 4, 16, c.A0, t_71); }
                        var t_72 = c.A0;
                        c.A0 = (uint)((int)c.A0 >> 16);
                        if (Pgxp.CpuTracking) { PgxpCpu.Sra(4, 4, 16, c.A0, t_72); }
                        var t_73 = c.T0;
                        var t_74 = c.A0;
                        c.A0 = t_73 + t_74;
                        if (Pgxp.CpuTracking) { PgxpCpu.Add(4, 8, 4, c.A0, t_73, t_74); }
                        c.RA = 2148741932u;
                        // Dispatcher.Call transfers control to the guest function address held in
                        // V0, with RA set just before it to the address where execution resumes.
                        Dispatcher.Call(c, m, c.V0);
                    }
                }
                // Both advances run for every record, including skipped ones, so index and offset
                // stay in step.
                var t_75 = c.S3;
                c.S3 = c.S3 + 892u;
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(19, 19, 892, c.S3, t_75); }
                var t_76 = c.S2;
                c.S2 = c.S2 + 1u;
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(18, 18, 1, c.S2, t_76); }
            }
            {
            // Second pass: index and offset restart at zero over the same records.
            c.S2 = 0u;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(18, 0, c.S2); }
            }
            {
            var t_78 = c.S0;
            // S6 is set again to S0 + 12, the same value computed before the first pass.
            c.S6 = c.S0 + 12u;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(22, 16, 12, c.S6, t_78); }
            }
            {
            c.S3 = 0u;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(19, 0, c.S3); }
            }
            // Visits the same records under the same signed count check; this pass handles only
            // records whose state the first pass rejected.
            while (true) {
                ExecutionTrace.Block(2148741956u);
                Interrupts.Poll(c, m);
                var t_80 = c.S1 + 4u;
                c.V0 = mem.ReadU32(t_80);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, t_80, c.V0); }
                var t_81 = c.S2;
                var t_82 = c.V0;
                c.V0 = ((int)t_81 < (int)t_82 ? 1u : 0u);
                if (Pgxp.CpuTracking) { PgxpCpu.Slt(2, 18, 2, c.V0, t_81, t_82); }
                if (c.V0 == 0) {
                    break;
                }
                var t_83 = c.S1;
                c.V0 = mem.ReadU32(t_83);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, t_83, c.V0); }
                var t_84 = c.S3;
                var t_85 = c.V0;
                c.V1 = t_84 + t_85;
                if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 19, 2, c.V1, t_84, t_85); }
                var t_86 = c.V1 + 244u;
                c.V0 = mem.ReadU32(t_86);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, t_86, c.V0); }
                var t_87 = c.V0;
                c.V0 = (uint)(c.V0 < 2u ? 1 : 0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sltiu(2, 2, 2, c.V0, t_87); }
                // Only states other than 0, 1, 6 and 7 continue, exactly the records the first
                // pass skipped.
                if (c.V0 == 0) {
                    var t_88 = c.V1 + 244u;
                    c.V0 = mem.ReadU32(t_88);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, t_88, c.V0); }
                    var t_89 = c.V0;
                    c.V0 = c.V0 - 6u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, -6, c.V0, t_89); }
                    var t_90 = c.V0;
                    c.V0 = (uint)(c.V0 < 2u ? 1 : 0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sltiu(2, 2, 2, c.V0, t_90); }
                    if (c.V0 == 0) {
                        // The linked object pointer at record offset 632 is read directly here,
                        // and its word at offset 8 must equal 1 for the record to be handled.
                        var t_91 = c.V1 + 632u;
                        c.V0 = mem.ReadU32(t_91);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, t_91, c.V0); }
                        var t_92 = c.V0 + 8u;
                        c.V1 = mem.ReadU32(t_92);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, t_92, c.V1); }
                        var t_93 = 0u;
                        c.V0 = 1u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 1, c.V0, t_93); }
                        // Both sides compute i*4; only the else side, where the linked object's
                        // word is 1, continues with the id lookup.
                        if (c.V1 != c.V0) {
                            var t_94 = c.S2;
                            c.V0 = c.S2 << 2;
                            if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 18, 2, c.V0, t_94); }
                        } else {
                            var t_95 = c.S2;
                            c.V0 = c.S2 << 2;
                            if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 18, 2, c.V0, t_95); }
                            var t_96 = c.V0;
                            var t_97 = c.S1;
                            c.V0 = t_96 + t_97;
                            if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 17, c.V0, t_96, t_97); }
                            var t_98 = c.V0 + 8u;
                            c.V0 = mem.ReadU32(t_98);
                            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, t_98, c.V0); }
                            mem.WriteU32(c.S0, c.V0);
                            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.S0, c.V0); }
                            var t_99 = c.S0;
                            c.V1 = mem.ReadU32(t_99);
                            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, t_99, c.V1); }
                            c.V0 = 4294967295u;
                            if (Pgxp.CpuTracking) { PgxpCpu.Const(2, c.V0); }
                            // The same -1 id test as in the first pass; this pass uses the result
                            // buffer at SP+48.
                            if (c.V1 == c.V0) {
                                var t_100 = c.SP;
                                c.A0 = c.SP + 48u;
                                if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 29, 48, c.A0, t_100); }
                            } else {
                                var t_101 = c.SP;
                                c.A0 = c.SP + 48u;
                                if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 29, 48, c.A0, t_101); }
                                var t_102 = c.S0;
                                c.V0 = mem.ReadU32(t_102);
                                if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, t_102, c.V0); }
                                var t_103 = 0u;
                                c.A2 = 12u;
                                if (Pgxp.CpuTracking) { PgxpCpu.Ori(6, 0, 12, c.A2, t_103); }
                                var t_104 = c.V0;
                                // Same source address as the first pass: S5 + id*12 + 3344, with
                                // 12 bytes requested.
                                c.A1 = c.V0 << 1;
                                if (Pgxp.CpuTracking) { PgxpCpu.Sll(5, 2, 1, c.A1, t_104); }
                                var t_105 = c.A1;
                                var t_106 = c.V0;
                                c.A1 = t_105 + t_106;
                                if (Pgxp.CpuTracking) { PgxpCpu.Add(5, 5, 2, c.A1, t_105, t_106); }
                                var t_107 = c.A1;
                                c.A1 = c.A1 << 2;
                                if (Pgxp.CpuTracking) { PgxpCpu.Sll(5, 5, 2, c.A1, t_107); }
                                var t_108 = c.A1;
                                var t_109 = c.S5;
                                c.A1 = t_108 + t_109;
                                if (Pgxp.CpuTracking) { PgxpCpu.Add(5, 5, 21, c.A1, t_108, t_109); }
                                var t_110 = c.A1;
                                c.A1 = c.A1 + 3344u;
                                if (Pgxp.CpuTracking) { PgxpCpu.Addi(5, 5, 3344, c.A1, t_110); }
                                c.RA = 2148742120u;
                                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                                func_800EA0B0(c, m);
                                var t_111 = c.SP + 48u;
                                c.V0 = mem.ReadU32(t_111);
                                if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, t_111, c.V0); }
                                var t_112 = c.V0;
                                // Halved results again go to work-block offsets 12, 16 and 20, and
                                // offset 4 again points at offset 12.
                                c.V0 = (uint)((int)c.V0 >> 1);
                                if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 1, c.V0, t_112); }
                                mem.WriteU32(c.S0 + 12u, c.V0);
                                if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.S0 + 12u, c.V0); }
                                var t_113 = c.SP + 52u;
                                c.V0 = mem.ReadU32(t_113);
                                if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, t_113, c.V0); }
                                var t_114 = c.V0;
                                c.V0 = (uint)((int)c.V0 >> 1);
                                if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 1, c.V0, t_114); }
                                mem.WriteU32(c.S0 + 16u, c.V0);
                                if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.S0 + 16u, c.V0); }
                                var t_115 = c.SP + 56u;
                                c.V0 = mem.ReadU32(t_115);
                                if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, t_115, c.V0); }
                                var t_116 = c.V0;
                                c.V0 = (uint)((int)c.V0 >> 1);
                                if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 1, c.V0, t_116); }
                                mem.WriteU32(c.S0 + 20u, c.V0);
                                if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.S0 + 20u, c.V0); }
                                mem.WriteU32(c.S0 + 4u, c.S6);
                                if (Pgxp.CpuTracking) { PgxpCpu.Sw(22, c.S0 + 4u, c.S6); }
                                var t_117 = c.S1;
                                c.V0 = mem.ReadU32(t_117);
                                if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, t_117, c.V0); }
                                var t_118 = c.S3;
                                var t_119 = c.V0;
                                c.V0 = t_118 + t_119;
                                if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 19, 2, c.V0, t_118, t_119); }
                                var t_120 = c.V0 + 632u;
                                c.V0 = mem.ReadU32(t_120);
                                if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, t_120, c.V0); }
                                var t_121 = c.V0;
                                c.V0 = c.V0 + 168u;
                                if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, 168, c.V0, t_121); }
                                mem.WriteU32(c.S0 + 8u, c.V0);
                                if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.S0 + 8u, c.V0); }
                                var t_122 = c.S1;
                                c.V0 = mem.ReadU32(t_122);
                                if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, t_122, c.V0); }
                                var t_123 = c.S3;
                                var t_124 = c.V0;
                                c.V0 = t_123 + t_124;
                                if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 19, 2, c.V0, t_123, t_124); }
                                var t_125 = c.V0 + 632u;
                                c.V0 = mem.ReadU32(t_125);
                                if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, t_125, c.V0); }
                                var t_126 = c.S0 + 4u;
                                c.V1 = mem.ReadU32(t_126);
                                if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, t_126, c.V1); }
                                var t_127 = c.V0 + 176u;
                                c.V0 = mem.ReadU32(t_127);
                                if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, t_127, c.V0); }
                                // Unlike the first pass, no per-id flag is checked: the word at
                                // offset 176 of the linked object always replaces the third halved
                                // value at S0 + 20.
                                mem.WriteU32(c.V1 + 8u, c.V0);
                                if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.V1 + 8u, c.V0); }
                                var t_128 = c.S0 + 8u;
                                c.A0 = mem.ReadU32(t_128);
                                if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, t_128, c.A0); }
                                var t_129 = c.S0 + 4u;
                                c.A1 = mem.ReadU32(t_129);
                                if (Pgxp.CpuTracking) { PgxpCpu.Lw(5, t_129, c.A1); }
                                c.RA = 2148742248u;
                                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                                // func_8015698C is called here without touching the counter; in
                                // this pass counting happens only for records in state 8.
                                func_8015698C(c, m);
                                var t_130 = c.S1;
                                c.V0 = mem.ReadU32(t_130);
                                if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, t_130, c.V0); }
                                var t_131 = c.S3;
                                var t_132 = c.V0;
                                c.V0 = t_131 + t_132;
                                if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 19, 2, c.V0, t_131, t_132); }
                                // The record's state is re-read after the call, so a state changed
                                // by func_8015698C decides whether the indirect call runs.
                                var t_133 = c.V0 + 244u;
                                c.V1 = mem.ReadU32(t_133);
                                if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, t_133, c.V1); }
                                var t_134 = 0u;
                                c.V0 = 8u;
                                if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 8, c.V0, t_134); }
                                // A1 = 22 is set on both sides, but only the state-8 side makes
                                // the call that uses it.
                                if (c.V1 != c.V0) {
                                    var t_135 = 0u;
                                    c.A1 = 22u;
                                    if (Pgxp.CpuTracking) { PgxpCpu.Ori(5, 0, 22, c.A1, t_135); }
                                } else {
                                    var t_136 = 0u;
                                    c.A1 = 22u;
                                    if (Pgxp.CpuTracking) { PgxpCpu.Ori(5, 0, 22, c.A1, t_136); }
                                    c.T0 = 2149384192u;
                                    if (Pgxp.CpuTracking) { PgxpCpu.Lui(8, c.T0); }
                                    var t_137 = c.T0 - 18548u;
                                    c.T0 = mem.ReadU32(t_137);
                                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(8, t_137, c.T0); }
                                    var t_138 = c.T0 + 200u;
                                    c.V1 = mem.ReadU32(t_138);
                                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, t_138, c.V1); }
                                    var t_139 = c.S4;
                                    // The counter is incremented only for state-8 records in this
                                    // pass, before their indirect call.
                                    c.S4 = c.S4 + 1u;
                                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(20, 20, 1, c.S4, t_139); }
                                    var t_140 = c.V1 + 8u;
                                    c.A0 = mem.ReadU16(t_140);
                                    if (Pgxp.CpuTracking) { PgxpCpu.Lh(4, t_140, c.A0); }
                                    c.A2 = 0u;
                                    if (Pgxp.CpuTracking) { PgxpCpu.Move(6, 0, c.A2); }
                                    c.A3 = 0u;
                                    if (Pgxp.CpuTracking) { PgxpCpu.Move(7, 0, c.A3); }
                                    var t_143 = 0u;
                                    c.V0 = 99u;
                                    if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 99, c.V0, t_143); }
                                    mem.WriteU32(c.SP + 16u, c.V0);
                                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 16u, c.V0); }
                                    mem.WriteU32(c.SP + 20u, c.S2);
                                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(18, c.SP + 20u, c.S2); }
                                    mem.WriteU32(c.SP + 24u, 0u);
                                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.SP + 24u, 0u); }
                                    // The indirect call is prepared exactly as in the first pass:
                                    // function address from entry +12, A0 = T0 plus the signed
                                    // offset, and stack arguments 99, i and 0.
                                    var t_144 = c.V1 + 12u;
                                    c.V0 = mem.ReadU32(t_144);
                                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, t_144, c.V0); }
                                    var t_145 = c.A0;
                                    c.A0 = c.A0 << 16;
                                    if (Pgxp.CpuTracking) { PgxpCpu.Sll(4, 4, 16, c.A0, t_145); }
                                    var t_146 = c.A0;
                                    c.A0 = (uint)((int)c.A0 >> 16);
                                    if (Pgxp.CpuTracking) { PgxpCpu.Sra(4, 4, 16, c.A0, t_146); }
                                    var t_147 = c.T0;
                                    var t_148 = c.A0;
                                    c.A0 = t_147 + t_148;
                                    if (Pgxp.CpuTracking) { PgxpCpu.Add(4, 8, 4, c.A0, t_147, t_148); }
                                    c.RA = 2148742344u;
                                    Dispatcher.Call(c, m, c.V0);
                                }
                            }
                        }
                    }
                }
                // Both advances run on every path through this pass, so S3 stays equal to S2 *
                // 892.
                var t_149 = c.S3;
                c.S3 = c.S3 + 892u;
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(19, 19, 892, c.S3, t_149); }
                var t_150 = c.S2;
                c.S2 = c.S2 + 1u;
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(18, 18, 1, c.S2, t_150); }
            }
            // When neither pass counted a record, func_801575F8 runs once with A1 = 22. It gets
            // the same global pointer that the dispatch blocks load into T0, passed directly in A0
            // rather than through its entry at +200.
            if (c.S4 == 0) {
                c.A0 = 2149384192u;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(4, c.A0); }
                var t_151 = c.A0 - 18548u;
                c.A0 = mem.ReadU32(t_151);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, t_151, c.A0); }
                var t_152 = 0u;
                c.A1 = 22u;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(5, 0, 22, c.A1, t_152); }
                c.RA = 2148742380u;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_801575F8(c, m);
            }
            var t_153 = c.SP + 92u;
            // The saved registers are reloaded from the slots written on entry, so the values
            // callers left in S0–S6 and RA come back unchanged.
            c.RA = mem.ReadU32(t_153);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, t_153, c.RA); }
            var t_154 = c.SP + 88u;
            c.S6 = mem.ReadU32(t_154);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(22, t_154, c.S6); }
            var t_155 = c.SP + 84u;
            c.S5 = mem.ReadU32(t_155);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(21, t_155, c.S5); }
            var t_156 = c.SP + 80u;
            c.S4 = mem.ReadU32(t_156);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(20, t_156, c.S4); }
            var t_157 = c.SP + 76u;
            c.S3 = mem.ReadU32(t_157);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(19, t_157, c.S3); }
            var t_158 = c.SP + 72u;
            c.S2 = mem.ReadU32(t_158);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(18, t_158, c.S2); }
            var t_159 = c.SP + 68u;
            c.S1 = mem.ReadU32(t_159);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(17, t_159, c.S1); }
            var t_160 = c.SP + 64u;
            c.S0 = mem.ReadU32(t_160);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, t_160, c.S0); }
            {
            var t_161 = c.SP;
            // Releasing the 96 bytes returns SP to its value on entry; anything left in the frame
            // is no longer owned by this routine.
            c.SP = c.SP + 96;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, 96, c.SP, t_161); }
            }
        }
    }
}
