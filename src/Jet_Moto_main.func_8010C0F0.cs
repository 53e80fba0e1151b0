/*
 * Walks a list of word-sized pointers kept at 0x801DCA60, with its entry count in the word at
 * GP+0x25c. func_8010C220 appends a non-null pointer that is not already listed, holding at most
 * 100 entries. func_8010C0F0 visits each entry, but only while the word at GP+0x260 is non-zero.
 * For each entry it clears one byte, and if a second byte is zero it calls one of four handlers
 * chosen by the entry's type byte, then sets that second byte to 1. func_8010C2C8 and
 * func_8010C2BC set and clear the GP+0x260 word, turning that pass on and off. Each method keeps
 * MIPS register state in CpuContext, saves the callee-saved registers it uses on the emulated
 * stack, and mirrors each operation to PgxpCpu when CPU tracking is on.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        /// <summary>
        /// Visits every entry of the pointer list once per call when GP+0x260 is non-zero. Entries
        /// whose byte at [GP+0x244]+0x10 is already non-zero are skipped; others are dispatched on
        /// their type byte and then marked with 1, so a later call skips them unless that byte is
        /// cleared again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010C0F0(CpuContext c, IMemory m){ ExecutionTrace.Enter(0x8010c0f0);
            // The cast throws InvalidCastException if the memory passed in is not a PSMemory.
            var psm = (PSMemory)m;
            uint t3, t4, t9;
            c.V0 = psm.ReadU32(c.GP + 0x260);
            // Every PgxpCpu call repeats the preceding register or memory operation for the PGXP
            // tracker and changes no emulated state.
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.GP + 0x260, c.V0);
            // Opens a 0x30-byte frame that holds RA and S3..S0 at offsets 0x28 down to 0x18; the
            // epilogue reloads them from the same slots.
            uint oldSp_3208 = c.SP; c.SP = c.SP - 0x30;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-0x30)), c.SP, oldSp_3208);
            psm.WriteU32((c.SP + 0x28), c.RA); /* sw r31, 0x28(r29) */
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x28, c.RA);
            psm.WriteU32((c.SP + 0x24), c.S3); /* sw r19, 0x24(r29) */
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 0x24, c.S3);
            psm.WriteU32((c.SP + 0x20), c.S2); /* sw r18, 0x20(r29) */
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 0x20, c.S2);
            psm.WriteU32((c.SP + 0x1c), c.S1); /* sw r17, 0x1c(r29) */
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 0x1c, c.S1);
            // S0 is stored on both paths so the shared epilogue can always reload it, even when
            // the pass is skipped.
            if (c.V0 == 0) { /* beqz */
                psm.WriteU32((c.SP + 0x18), c.S0); /* sw r16, 0x18(r29) */
                if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x18, c.S0);
            } else {
                psm.WriteU32((c.SP + 0x18), c.S0); /* sw r16, 0x18(r29) */
                if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x18, c.S0);
                c.V0 = psm.ReadU32(c.GP + 0x25c);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.GP + 0x25c, c.V0);
                // The count is compared as signed, so zero or a negative count visits nothing.
                if ((int)c.V0 <= 0) { /* blez */
                    c.S1 = 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(17, 0, c.S1);
                } else {
                    c.S1 = 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(17, 0, c.S1);
                    // S3 holds the constant 1, used both as the type value that selects
                    // func_8010C4BC and as the value written into the marker byte.
                    t9 = 0u; c.S3 = 1u; /* Ori */
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(19, 0, (ushort)0x0001, c.S3, t9);
                    // S2 becomes 0x801DCA60, the base of the pointer array, and moves forward 4
                    // bytes per entry.
                    c.S2 = 0x801e0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(18, c.S2);
                    t9 = c.S2; c.S2 = c.S2 - 0x35a0;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, unchecked((short)(-0x35a0)), c.S2, t9);
                    do {
                        ExecutionTrace.Block(0x8010c12c);
                        // Interrupts are polled once per entry so a long list does not hold them
                        // off.
                        Interrupts.Poll(c, m);
                        uint a0 = c.S2;

                        // The entry pointer is kept in S0, a callee-saved register, so it is still
                        // valid after a handler returns.
                        c.S0 = psm.ReadU32(a0);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, a0, c.S0);
                        uint a0_2 = c.GP + 0x248;

                        c.V0 = psm.ReadU32(a0_2);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, a0_2, c.V0);
                        t3 = c.S0;
                        t4 = c.V0;

                        c.V0 = t3 + t4; /* addu */
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 16, 2, c.V0, t3, t4);
                        // Clears the byte at entry + [GP+0x248] + 0x10 for every entry visited,
                        // before the marker test.
                        psm.WriteU8((c.V0 + 0x0010), (byte)0);
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V0 + 0x0010, 0u);
                        uint a0_3 = c.GP + 0x244;

                        c.V0 = psm.ReadU32(a0_3);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, a0_3, c.V0);
                        t3 = c.S0;
                        t4 = c.V0;

                        c.V0 = t3 + t4; /* addu */
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 16, 2, c.V0, t3, t4);
                        // Reads the marker byte at entry + [GP+0x244] + 0x10; the offset word is
                        // read fresh, so a change to GP+0x244 moves which byte is tested.
                        c.V0 = psm.ReadU8((c.V0 + 0x0010));

                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                        // A non-zero marker skips both the handler and the re-marking and goes
                        // straight to the count check.
                        if (c.V0 == 0) { /* beqz */
                            uint a0_4 = (c.S0 + 0x0000000a);

                            // The byte at entry + 0xA picks the handler: 0, 1, 2 and 3 call
                            // func_8010C3CC, func_8010C4BC, func_8010C5B4 and func_8010C6A8. Any
                            // other value calls nothing, but the entry is still marked below.
                            c.V0 = psm.ReadU8(a0_4);
                            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                            if (c.V0 == 0) { /* beqz */
                                c.A0 = c.S0;
                                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                                c.RA = 0x8010c174; /* jal */
                                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                                func_8010C3CC(c, m);
                            } else {
                                uint a0_5 = (c.S0 + 0x0000000a);

                                c.V0 = psm.ReadU8(a0_5);
                                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                                if (c.V0 == c.S3) {
                                    c.A0 = c.S0;
                                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                                    c.RA = 0x8010c194; /* jal */
                                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                                    func_8010C4BC(c, m);
                                } else {
                                    uint a0_6 = (c.S0 + 0x0000000a);

                                    c.V0 = psm.ReadU8(a0_6);
                                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                                    t9 = 0u; c.V1 = 0x00000002u; /* Ori */
                                    if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (ushort)0x0002, c.V1, t9);
                                    // Only the low byte is compared.
                                    t9 = c.V0; c.V0 = c.V0 & 0xff;
                                    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)0x00ff, c.V0, t9);
                                    if (c.V0 == c.V1) { /* beq */
                                        c.A0 = c.S0;
                                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                                        c.RA = 0x8010c1b8; /* jal */
                                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                                        func_8010C5B4(c, m);
                                    } else {
                                        uint a0_7 = (c.S0 + 0x0000000a);

                                        c.V0 = psm.ReadU8(a0_7);
                                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                                        t9 = 0u; c.V1 = 0x00000003u; /* Ori */
                                        if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (ushort)0x0003, c.V1, t9);
                                        t9 = c.V0; c.V0 = c.V0 & 0xff;
                                        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)0x00ff, c.V0, t9);
                                        if (c.V0 == c.V1) { /* beq */
                                            c.A0 = c.S0;
                                            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                                            c.RA = 0x8010c1dc; /* jal */
                                            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                                            func_8010C6A8(c, m);
                                        }
                                    }
                                }
                            }
                            // GP+0x244 is read again after the handler instead of reusing the
                            // earlier value, so the 1 lands at whatever offset that word holds
                            // once the handler returns.
                            uint a0_8 = c.GP + 0x244;

                            c.V0 = psm.ReadU32(a0_8);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, a0_8, c.V0);
                            t3 = c.S0;
                            t4 = c.V0;

                            c.V0 = t3 + t4; /* addu */
                            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 16, 2, c.V0, t3, t4);
                            psm.WriteU8((c.V0 + 0x0010), (byte)c.S3);
                            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V0 + 0x0010, c.S3);
                        }
                        uint a0_9 = c.GP + 0x25c;

                        // The count is re-read on every iteration, so if it grows during the pass
                        // the new entries are visited in the same pass.
                        c.V0 = psm.ReadU32(a0_9);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, a0_9, c.V0);
                        t3 = c.S1;
                        c.S1 = c.S1 + 1;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)1, c.S1, t3);
                        t3 = c.S1;
                        t4 = c.V0;
                        // Example with a count of 2: S1 goes 0→1, 1<2 continues; then 1→2, 2<2
                        // fails and the loop ends after two entries.
                        c.V0 = (uint)((int)t3 < (int)t4 ? 1 : 0); /* slt */
                        if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 17, 2, c.V0, t3, t4);
                        if (c.V0 == 0) break;
                        uint oldS2_8536 = c.S2; c.S2 = c.S2 + 4u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, (short)4, c.S2, oldS2_8536);
                    } while (true);
                    t3 = c.S2; c.S2 = c.S2 + 4u; /* addiu */
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, (short)4, c.S2, t3);
                }
            }
            // The epilogue reloads RA and S3..S0 and releases the 0x30-byte frame, so the caller
            // sees those registers as they were on entry.
            uint a3_2088 = c.SP + 0x28;
            c.RA = psm.ReadU32(a3_2088);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, a3_2088, c.RA);
            uint a3_2088_2 = c.SP + 0x24;
            c.S3 = psm.ReadU32(a3_2088_2);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, a3_2088_2, c.S3);
            uint a3_2088_3 = c.SP + 0x20;
            c.S2 = psm.ReadU32(a3_2088_3);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, a3_2088_3, c.S2);
            uint a3_2088_4 = c.SP + 0x1c;
            c.S1 = psm.ReadU32(a3_2088_4);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, a3_2088_4, c.S1);
            uint a3_2088_5 = c.SP + 0x18;
            c.S0 = psm.ReadU32(a3_2088_5);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, a3_2088_5, c.S0);
            uint oldSp_9749 = c.SP; c.SP = c.SP + 0x30;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)48, c.SP, oldSp_9749);
        }
        /// <summary>
        /// Registers the pointer passed in A0. A null pointer is ignored; a full list of 100 calls
        /// func_800E2664; a pointer already listed is left alone; otherwise the pointer is stored
        /// at index count and the count is increased by one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010C220(CpuContext c, IMemory m){ ExecutionTrace.Enter(0x8010c220);
            var psm = (PSMemory)m;
            uint t3, t4, t9;
            uint oldSp_3214 = c.SP; c.SP = c.SP - 0x20;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-0x20)), c.SP, oldSp_3214);
            // The pointer is copied to A1 because A0 is reused, first as the search cursor and
            // then as the array base.
            c.A1 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 4, c.A1);
            // With a null pointer only RA is saved and restored; the list and count are untouched.
            if (c.A1 == 0) { /* beqz */
                psm.WriteU32((c.SP + 0x18), c.RA); /* sw r31, 0x18(r29) */
                if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x18, c.RA);
            } else {
                psm.WriteU32((c.SP + 0x18), c.RA); /* sw r31, 0x18(r29) */
                if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x18, c.RA);
                c.A0 = psm.ReadU32(c.GP + 0x25c);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.GP + 0x25c, c.A0);
                t3 = c.A0;
                // Signed compare against 100: a count of 99 still allows an append, while 100 or
                // more takes the full path.
                c.V0 = (uint)((int)c.A0 < 100 ? 1 : 0); /* slti */
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 4, (short)100, c.V0, t3);
                if (c.V0 == 0) { /* beqz */
                    // When full, A0 is loaded with 0x800DECF8 and passed to func_800E2664, and the
                    // pointer is not stored.
                    c.A0 = 0x800e0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                    t9 = c.A0; c.A0 = c.A0 - 0x1308; /* addiu */
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)(-0x1308)), c.A0, t9);
                    c.RA = 0x8010c264; /* jal */
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_800E2664(c, m);
                } else {
                    // Records whether the search found a match, because both a match and running
                    // off the end leave the loop through a break.
                    bool found = false;
                    // With a count of zero or less the search is skipped and the pointer goes
                    // straight to the append step; for a count of 0 it becomes entry 0 and the
                    // count becomes 1.
                    if ((int)c.A0 <= 0) { /* blez */
                        c.V1 = 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
                    } else {
                        c.V1 = 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
                        c.A2 = c.A0;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 4, c.A2);
                        c.A0 = 0x801e0000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                        t9 = c.A0; c.A0 = c.A0 - 0x35a0; /* addiu */
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)(-0x35a0)), c.A0, t9);
                        do {
                            ExecutionTrace.Block(0x8010c270);
                            // Interrupts are polled once per compared entry.
                            Interrupts.Poll(c, m);
                            uint a0_204 = c.A0;

                            c.V0 = psm.ReadU32(a0_204);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, a0_204, c.V0);
                            // A match ends the search without writing anything, so a pointer is
                            // never listed twice.
                            if (c.V0 == c.A1) { /* beq */
                                t3 = c.V1;
                                c.V1 = c.V1 + 1; /* addiu */
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)1, c.V1, t3);
                                found = true;
                                break;
                            }
                            t3 = c.V1;
                            c.V1 = c.V1 + 1; /* addiu */
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)1, c.V1, t3);
                            t3 = c.V1;
                            t4 = c.A2;
                            // The search stops once the index reaches the count read before the
                            // loop.
                            c.V0 = (uint)((int)t3 < (int)t4 ? 1 : 0); /* slt */
                            if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 3, 6, c.V0, t3, t4);
                            if (c.V0 == 0) break;
                            uint oldA0_5952 = c.A0; c.A0 = c.A0 + 4u;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)4, c.A0, oldA0_5952);
                        } while (true);
                        if (!found) {
                            t3 = c.A0; c.A0 = c.A0 + 4u; /* addiu */
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)4, c.A0, t3);
                        }
                    }
                    // Append path: the count is re-read from GP+0x25c rather than taken from the
                    // search, and the array base is rebuilt, because A0 was moved past the end
                    // during the search.
                    if (!found) {
                        uint v0_217 = c.GP + 0x25c;

                        c.V0 = psm.ReadU32(v0_217);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, v0_217, c.V0);
                        c.A0 = 0x801e0000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                        t9 = c.A0; c.A0 = c.A0 - 0x35a0; /* addiu */
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)(-0x35a0)), c.A0, t9);
                        // The index is scaled to a byte offset. Example: count 3 with entries
                        // p0..p2 and a new pointer q gives 3<<2 = 12, so q is stored at 0x801DCA6C
                        // and the count becomes 4.
                        t9 = c.V0; c.V1 = c.V0 << 2; /* sll */
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 2, 2, c.V1, t9);
                        t3 = c.V1;
                        t4 = c.A0;
                        c.V1 = t3 + t4; /* addu */
                        if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 4, c.V1, t3, t4);
                        t9 = c.V0; c.V0 = c.V0 + 1; /* addiu */
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)1, c.V0, t9);
                        // The pointer is written before the new count, so the count never covers
                        // an unwritten slot.
                        psm.WriteU32((c.V1 + 0x0000), c.A1);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.V1, c.A1);
                        psm.WriteU32((c.GP + 0x25c), c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 0x25c, c.V0);
                    }
                }
            }
            // Reloads RA and releases the 0x20-byte frame on every path.
            uint a3_2114 = c.SP + 0x18;
            c.RA = psm.ReadU32(a3_2114);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, a3_2114, c.RA);
            uint oldSp_10321 = c.SP; c.SP = c.SP + 0x20;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)32, c.SP, oldSp_10321);
        }
        /// <summary>
        /// Writes 0 to the word at GP+0x260, which makes func_8010C0F0 return without visiting the
        /// list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010C2BC(CpuContext c, IMemory m){ ExecutionTrace.Enter(0x8010c2bc);
            var psm = (PSMemory)m;
            psm.WriteU32((c.GP + 0x260), 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.GP + 0x260, 0u);
        }
        /// <summary>
        /// Writes 1 to the word at GP+0x260, which lets func_8010C0F0 walk the list on its next
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010C2C8(CpuContext c, IMemory m){ ExecutionTrace.Enter(0x8010c2c8);
            var psm = (PSMemory)m;
            uint t9;
            t9 = 0u; c.V0 = 0x00000001u; /* Ori */
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)0x0001, c.V0, t9);
            psm.WriteU32((c.GP + 0x260), c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 0x260, c.V0);
        }
    }
}
