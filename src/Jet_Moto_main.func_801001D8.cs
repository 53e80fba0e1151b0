/*
 * Rewrites 16-byte entries for a range of indices, taking values from the record that A0 points to
 * and placing them in the entries found at the word stored at 2148990976 - 9852. func_801001D8
 * first checks and clamps the index range given in A1 and A2. It then visits each index whose bit
 * is set in the record's first word. For each such index it tests bits of the record's mask word
 * in a fixed order and patches parts of the entry halfwords at offsets 0, 2, 4, 8 and 10, updates
 * a halfword side table, or calls func_801008D4 and _spu_FsetRXXa. A mask of zero makes every step
 * apply. V0 returns 0 on success or 4294967293 for a rejected range, and a zero A3 adds a short
 * counting loop in the stack frame before the return.
 */
namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_801001D8(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
            // The cast throws InvalidCastException if m is any other IMemory implementation. All
            // reads and writes below go through _ps, while m itself is only passed on to Poll, the
            // calls and Dispatcher.Call.
            var _ps = (RecompOne.Runtime.Memory.PSMemory)m;
            // Records entry at this function's address. The Block calls inside the two loops mark
            // each pass through them.
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x801001D8u);
            unchecked {
                // tSP starts as the caller's SP so the Addi tracking call below receives the old
                // value. After that, tSP and t2 are reused as scratch copies of source operands,
                // taken before the destination is overwritten, so each PgxpCpu call gets the
                // inputs as they were before the update.
                uint tSP = c.SP;
                uint t2;
                // Reserves an 80-byte frame: offsets 40 to 76 hold saved registers, and offsets 16
                // and 20 serve the counting loop near the end. Each state change is followed by a
                // matching PgxpCpu call when Pgxp.CpuTracking is set, passing register indices (29
                // for SP, 16 for S0, and so on) together with the new and old values. The
                // arithmetic itself never depends on that flag.
                c.SP = c.SP-80; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)-80, c.SP, tSP);
                // Saves S0 through S7, FP and RA at fixed frame offsets. The block at after_40
                // reloads each one from the same offset, so every path that reaches that label
                // hands them back unchanged.
                _ps.WriteU32(c.SP+40, c.S0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, c.SP + 40, c.S0);
                // S0 keeps the record address for the whole call, because A0 is reused later for
                // call arguments and temporaries.
                c.S0 = c.A0; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 4, c.S0);
                _ps.WriteU32(c.SP+68, c.S7); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(23, c.SP + 68, c.S7);
                // S7 keeps the requested last index. It is clamped and turned into an exclusive
                // end bound below.
                c.S7 = c.A2; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(23, 6, c.S7);
                _ps.WriteU32(c.SP+76, c.RA); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 76, c.RA);
                _ps.WriteU32(c.SP+72, c.FP); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(30, c.SP + 72, c.FP);
                _ps.WriteU32(c.SP+64, c.S6); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(22, c.SP + 64, c.S6);
                _ps.WriteU32(c.SP+60, c.S5); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(21, c.SP + 60, c.S5);
                _ps.WriteU32(c.SP+56, c.S4); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(20, c.SP + 56, c.S4);
                _ps.WriteU32(c.SP+52, c.S3); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(19, c.SP + 52, c.S3);
                _ps.WriteU32(c.SP+48, c.S2); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(18, c.SP + 48, c.S2);
                _ps.WriteU32(c.SP+44, c.S1); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(17, c.SP + 44, c.S1);
                // S1 is the field mask taken from the record's word at +4. Each bit tested later
                // enables one update, for example 16 for entry offset 4 from record+20, or 64 for
                // the side-table slot from record+24.
                c.S1 = _ps.ReadU32(c.S0+4); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(17, c.S0 + 4, c.S1);
                // FP keeps A3 until the end, where a nonzero value skips the counting loop.
                c.FP = c.A3; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(30, 7, c.FP);
                // Both branches compute the same S2. The negative branch also clamps the start
                // index in A1 to 0, so A1 = -5 becomes 0 and processing starts at index 0.
                if ((int)c.A1 >= 0) {
                    tSP = c.S1;
                    // Unsigned compare against 1, true only when S1 is 0. A set S2 later bypasses
                    // every mask-bit test, so each field step runs for every enabled index.
                    c.S2 = c.S1 < (ushort)1 ? 1u : 0u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sltiu(18, 17, (ushort)1, c.S2, tSP);
                } else {
                    tSP = c.S1;
                    c.S2 = c.S1 < (ushort)1 ? 1u : 0u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sltiu(18, 17, (ushort)1, c.S2, tSP);
                    c.A1 = 0;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 0, c.A1);
                }
                tSP = c.A1;
                // A start index of 24 or more is rejected: that path leaves the if-else and
                // reaches the 4294967293 result. The S7 compare on that side only sets V0, which
                // is then overwritten.
                c.V0 = ((int)c.A1 < 24 ? 1u : 0u); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 5, (short)24, c.V0, tSP);
                if (c.V0 == 0) {
                    tSP = c.S7;
                    c.V0 = ((int)c.S7 < 24 ? 1u : 0u); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 23, (short)24, c.V0, tSP);
                } else {
                    tSP = c.S7;
                    c.V0 = ((int)c.S7 < 24 ? 1u : 0u); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 23, (short)24, c.V0, tSP);
                    // An end index of 24 or more is clamped to 23. So A1 = 0 with A2 = 30 covers
                    // indices 0 to 23.
                    if (c.V0 == 0) {
                        c.S7 = 23; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(23, 0, (ushort)23, c.S7, 0);
                    }
                    // A negative end index is rejected by falling through to the error result. The
                    // compare in this branch only sets V0.
                    if ((int)c.S7 < 0) {
                        tSP = c.S7;
                        t2 = c.A1;
                        c.V0 = ((int)tSP < (int)t2 ? 1u : 0u); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slt(2, 23, 5, c.V0, tSP, t2);
                    } else {
                        tSP = c.S7;
                        t2 = c.A1;
                        c.V0 = ((int)tSP < (int)t2 ? 1u : 0u); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slt(2, 23, 5, c.V0, tSP, t2);
                        // The range is accepted only when end >= start after clamping, and S7
                        // becomes end + 1, an exclusive bound. Example: A1 = 3 and A2 = 5 give S7
                        // = 6 and indices 3, 4 and 5. A1 = 10 with A2 = 5 returns the error.
                        if (c.V0 == 0) {
                            tSP = c.S7;
                            c.S7 = c.S7+1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(23, 23, (short)1, c.S7, tSP);
                            goto after_0;
                        }
                        // Here end < start: S7 is still incremented, but control continues to the
                        // error result, and the epilogue restores S7 from the frame anyway.
                        tSP = c.S7;
                        c.S7 = c.S7+1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(23, 23, (short)1, c.S7, tSP);
                    }
                }
                // Status for a rejected range: 4294967293 is -3 when read as a signed 32-bit
                // value. The jump goes straight to the epilogue, skipping both the FP check and
                // the counting loop.
                c.V0 = 4294967293u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(2, c.V0);
                goto after_40;
                after_0:
                c.S4 = c.A1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(20, 5, c.S4);
                tSP = c.S4;
                t2 = c.S7;
                c.V0 = ((int)tSP < (int)t2 ? 1u : 0u); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slt(2, 20, 23, c.V0, tSP, t2);
                // Acceptance required end >= start before S7 was incremented, so S4 < S7 always
                // holds here. The else branch, which contains the loop, is therefore the one
                // taken, and the body runs at least once.
                if (c.V0 == 0) {
                    c.V0 = 1u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)1, c.V0, 0);
                } else {
                    c.V0 = 1u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)1, c.V0, 0);
                    // One pass per index from the start up to S7 - 1. V0 holds 1 on entry to each
                    // pass, so the shift below builds the enable bit for the current index.
                    while (true) {
                        RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x80100260u);
                        // Gives Interrupts.Poll a chance to run once per index, with the same
                        // context and memory as this method.
                        RecompOne.Runtime.Interrupts.Poll(c, m);
                        tSP = c.S0;
                        // The word at record+0 selects which indices are processed: bit n enables
                        // index n. It is reread on every pass rather than kept in a register.
                        c.V1 = _ps.ReadU32(tSP+0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, tSP + 0, c.V1);
                        tSP = c.S4;
                        t2 = c.V0;
                        // The shift amount is masked to 5 bits. With indices limited to 0 to 23
                        // this is simply 1 << index, so index 5 tests bit value 32.
                        c.V0 = t2 << ((int)tSP & 31); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, (int)tSP & 31, c.V0, t2);
                        tSP = c.V0;
                        t2 = c.V1;
                        c.V0 = tSP & t2; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(2, 2, 3, c.V0, tSP, t2);
                        // An index whose enable bit is clear skips every field step and goes
                        // straight to the increment at after_37.
                        if (c.V0 != 0) {
                            // This pattern repeats for every field: with S2 set (mask zero) the
                            // step runs unconditionally, otherwise the mask bit decides. Both
                            // branches set S3 = index * 8, and S3 * 2 is the byte offset of that
                            // index's 16-byte entry, used by the later writes.
                            if (c.S2 != 0) {
                                tSP = c.S4;
                                c.S3 = c.S4 << 3; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(19, 20, 3, c.S3, tSP);
                            } else {
                                tSP = c.S4;
                                c.S3 = c.S4 << 3; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(19, 20, 3, c.S3, tSP);
                                tSP = c.S1;
                                c.V0 = c.S1 & 16u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 17, (ushort)16, c.V0, tSP);
                                // Bit 16 clear: skip the copy into entry offset 4.
                                if (c.V0 == 0) goto after_1;
                            }
                            tSP = c.S4;
                            // Entry address = index * 16 plus the word at 2148990976 - 9852. That
                            // word is read again before each write rather than cached. For
                            // example, index 3 lands at base + 48.
                            c.V0 = c.S4 << 4; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 20, 4, c.V0, tSP);
                            c.V1 = 2148990976u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1);
                            tSP = c.V1;
                            c.V1 = _ps.ReadU32(tSP - 9852u); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, tSP - 9852u, c.V1);
                            tSP = c.S0;
                            // The halfword at record+20 is copied unchanged into entry offset 4.
                            c.A0 = _ps.ReadU16(tSP+20); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(4, tSP + 20, c.A0);
                            tSP = c.V0;
                            t2 = c.V1;
                            c.V0 = tSP + t2; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, tSP, t2);
                            _ps.WriteU16(c.V0+4, (ushort)c.A0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(4, c.V0 + 4, c.A0);
                            after_1:
                            if (c.S2 != 0) {
                                tSP = c.S1;
                                c.V0 = c.S1 & 64u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 17, (ushort)64, c.V0, tSP);
                            } else {
                                tSP = c.S1;
                                c.V0 = c.S1 & 64u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 17, (ushort)64, c.V0, tSP);
                                if (c.V0 == 0) goto after_2;
                            }
                            tSP = c.S0;
                            c.V1 = _ps.ReadU16(tSP+24); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(3, tSP + 24, c.V1);
                            tSP = c.S4;
                            c.V0 = c.S4 << 1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 20, 1, c.V0, tSP);
                            // Slot address = 2148990976 - 8788 + index * 2. Index 3, for example,
                            // uses the slot 6 bytes past the table start.
                            c.At = 2148990976u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                            tSP = c.At;
                            c.At = c.At - 8788u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(1, 1, (short)(-8788), c.At, tSP);
                            tSP = c.At;
                            t2 = c.V0;
                            c.At = tSP + t2; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 2, c.At, tSP, t2);
                            _ps.WriteU16(c.At, (ushort)c.V1); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(3, c.At, c.V1);
                            after_2:
                            if (c.S2 != 0) {
                                tSP = c.S4;
                                c.V0 = c.S4 << 1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 20, 1, c.V0, tSP);
                            } else {
                                tSP = c.S4;
                                c.V0 = c.S4 << 1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 20, 1, c.V0, tSP);
                                tSP = c.S1;
                                c.V0 = c.S1 & 32u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 17, (ushort)32, c.V0, tSP);
                                // Every branch here leaves V0 = index * 2, the slot offset used
                                // just below. The skipping path sets it as well before jumping.
                                if (c.V0 == 0) {
                                    tSP = c.S4;
                                    c.V0 = c.S4 << 1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 20, 1, c.V0, tSP);
                                    goto after_3;
                                }
                                tSP = c.S4;
                                c.V0 = c.S4 << 1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 20, 1, c.V0, tSP);
                            }
                            // Rebuilds the same slot address that the bit 64 step wrote, so the
                            // two steps agree on one halfword per index.
                            c.At = 2148990976u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                            tSP = c.At;
                            c.At = c.At - 8788u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(1, 1, (short)(-8788), c.At, tSP);
                            tSP = c.At;
                            t2 = c.V0;
                            c.At = tSP + t2; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 2, c.At, tSP, t2);
                            tSP = c.At;
                            // Splits each halfword into high and low bytes: A0 and A1 come from
                            // the side-table slot, and A2 and A3 from record+22. A slot value of
                            // 4660, for example, gives A0 = 18 and A1 = 52.
                            c.A1 = _ps.ReadU16(tSP+0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(5, tSP + 0, c.A1);
                            tSP = c.S0;
                            c.A3 = _ps.ReadU16(tSP+22); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(7, tSP + 22, c.A3);
                            tSP = c.A1;
                            c.A0 = c.A1 >> 8; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Srl(4, 5, 8, c.A0, tSP);
                            tSP = c.A1;
                            c.A1 = c.A1 & 255u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(5, 5, (ushort)255, c.A1, tSP);
                            tSP = c.A3;
                            c.A2 = c.A3 >> 8; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Srl(6, 7, 8, c.A2, tSP);
                            tSP = c.A3;
                            c.A3 = c.A3 & 255u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(7, 7, (ushort)255, c.A3, tSP);
                            // RA gets a fixed value before each call. The epilogue reloads RA from
                            // the frame, so this value never reaches the caller.
                            c.RA = 2148532996u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                            // Only V0 from this call is used here. S0, S1, S2, S3 and S4 are used
                            // afterwards without being reloaded, so the rest of the pass relies on
                            // them coming back from the call unchanged.
                            func_801008D4(c, m);
                            // The base word is fetched again after the call instead of being
                            // carried across it in a register.
                            c.A0 = 2148990976u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, c.A0);
                            tSP = c.A0;
                            c.A0 = _ps.ReadU32(tSP - 9852u); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, tSP - 9852u, c.A0);
                            tSP = c.S3;
                            c.V1 = c.S3 << 1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 19, 1, c.V1, tSP);
                            tSP = c.V1;
                            t2 = c.A0;
                            c.V1 = tSP + t2; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 4, c.V1, tSP, t2);
                            // Only the low 16 bits of the call's result are stored, at entry
                            // offset 4.
                            _ps.WriteU16(c.V1+4, (ushort)c.V0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 4, c.V0);
                            after_3:
                            if (c.S2 != 0) {
                                tSP = c.S1;
                                c.V0 = c.S1 & 128u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 17, (ushort)128, c.V0, tSP);
                            } else {
                                tSP = c.S1;
                                c.V0 = c.S1 & 128u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 17, (ushort)128, c.V0, tSP);
                                if (c.V0 == 0) goto after_4;
                            }
                            tSP = c.S0;
                            c.A1 = _ps.ReadU32(tSP+28); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(5, tSP + 28, c.A1);
                            tSP = c.S3;
                            c.A0 = c.S3 | 3u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 19, (ushort)3, c.A0, tSP);
                            c.RA = 2148533044u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                            _spu_FsetRXXa(c, m);
                            after_4:
                            if (c.S2 != 0) {
                                tSP = c.S1;
                                c.V0 = c.S1 & 2048u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 17, (ushort)2048, c.V0, tSP);
                            } else {
                                tSP = c.S1;
                                c.V0 = c.S1 & 2048u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 17, (ushort)2048, c.V0, tSP);
                                if (c.V0 == 0) {
                                    tSP = c.S1;
                                    c.V0 = c.S1 & 256u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 17, (ushort)256, c.V0, tSP);
                                    goto after_6;
                                }
                                tSP = c.S1;
                                c.V0 = c.S1 & 256u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 17, (ushort)256, c.V0, tSP);
                                if (c.V0 == 0) {
                                    c.A1 = 0; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 0, c.A1);
                                    goto after_5;
                                }
                                c.A1 = 0; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 0, c.A1);
                            }
                            tSP = c.S0;
                            // Flag choice from record+36, traced through the branches: only the
                            // value 5 gives A1 = 128. The value 1, and every other value, give 0.
                            c.V1 = _ps.ReadU32(tSP+36); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, tSP + 36, c.V1);
                            c.V0 = 1u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)1, c.V0, 0);
                            if (c.V1 == c.V0) {
                                c.V0 = 5u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)5, c.V0, 0);
                            } else {
                                c.V0 = 5u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)5, c.V0, 0);
                                if (c.V1 != c.V0) {
                                    c.A1 = 0; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 0, c.A1);
                                    goto after_5;
                                }
                                c.A1 = 0; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 0, c.A1);
                                // A1 = 128 is set only on this path, where record+36 equals 5.
                                c.A1 = 128u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, (ushort)128u, c.A1, 0);
                                goto after_5;
                            }
                            c.A1 = 0; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 0, c.A1);
                            after_5:
                            tSP = c.S0;
                            // The level at record+48 is clamped to 127 with an unsigned compare,
                            // so 200 becomes 127 while 100 stays 100.
                            c.V0 = _ps.ReadU16(tSP+48); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, tSP + 48, c.V0);
                            tSP = c.V0;
                            c.V0 = c.V0 < 128u ? 1u : 0u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sltiu(2, 2, (ushort)128u, c.V0, tSP);
                            if (c.V0 == 0) {
                                // Both branches load 127 first; the in-range branch then replaces
                                // it with the level itself.
                                c.A2 = 127u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(6, 0, (ushort)127u, c.A2, 0);
                            } else {
                                c.A2 = 127u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(6, 0, (ushort)127u, c.A2, 0);
                                tSP = c.S0;
                                c.A2 = _ps.ReadU16(tSP+48); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(6, tSP + 48, c.A2);
                            }
                            c.V0 = 2148990976u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
                            tSP = c.V0;
                            c.V0 = _ps.ReadU32(tSP - 9852u); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, tSP - 9852u, c.V0);
                            tSP = c.S3;
                            c.V1 = c.S3 << 1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 19, 1, c.V1, tSP);
                            tSP = c.V1;
                            t2 = c.V0;
                            c.V1 = tSP + t2; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 2, c.V1, tSP, t2);
                            tSP = c.V1;
                            // Read-modify-write: the low byte of entry+8 is kept, and the high
                            // byte becomes level | flag. With level 100, flag 128 and low byte 7,
                            // the result is (228 << 8) | 7 = 58375.
                            c.V0 = _ps.ReadU16(tSP+8); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, tSP + 8, c.V0);
                            tSP = c.V0;
                            c.A0 = c.V0 & 255u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(4, 2, (ushort)255, c.A0, tSP);
                            tSP = c.A2;
                            t2 = c.A1;
                            c.V0 = tSP | t2; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(2, 6, 5, c.V0, tSP, t2);
                            tSP = c.V0;
                            c.V0 = c.V0 << 8; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 8, c.V0, tSP);
                            tSP = c.A0;
                            t2 = c.V0;
                            c.V0 = tSP | t2; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(2, 4, 2, c.V0, tSP, t2);
                            _ps.WriteU16(c.V1+8, (ushort)c.V0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 8, c.V0);
                            after_6:
                            if (c.S2 != 0) {
                                tSP = c.S1;
                                c.V0 = c.S1 & 4096u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 17, (ushort)4096, c.V0, tSP);
                            } else {
                                tSP = c.S1;
                                c.V0 = c.S1 & 4096u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 17, (ushort)4096, c.V0, tSP);
                                if (c.V0 == 0) goto after_7;
                            }
                            tSP = c.S0;
                            c.V0 = _ps.ReadU16(tSP+50); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, tSP + 50, c.V0);
                            tSP = c.V0;
                            c.V0 = c.V0 < 16u ? 1u : 0u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sltiu(2, 2, (ushort)16u, c.V0, tSP);
                            if (c.V0 == 0) {
                                c.A2 = 15u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(6, 0, (ushort)15u, c.A2, 0);
                            } else {
                                c.A2 = 15u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(6, 0, (ushort)15u, c.A2, 0);
                                tSP = c.S0;
                                // A level of 15 or below passes through unchanged; anything
                                // larger, compared unsigned, stays 15.
                                c.A2 = _ps.ReadU16(tSP+50); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(6, tSP + 50, c.A2);
                            }
                            c.V0 = 2148990976u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
                            tSP = c.V0;
                            c.V0 = _ps.ReadU32(tSP - 9852u); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, tSP - 9852u, c.V0);
                            tSP = c.S3;
                            c.V1 = c.S3 << 1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 19, 1, c.V1, tSP);
                            tSP = c.V1;
                            t2 = c.V0;
                            c.V1 = tSP + t2; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 2, c.V1, tSP, t2);
                            tSP = c.V1;
                            c.V0 = _ps.ReadU16(tSP+8); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, tSP + 8, c.V0);
                            tSP = c.V0;
                            // 65295 clears only bits 4 to 7, so the high byte written by the step
                            // above survives.
                            c.A0 = c.V0 & 65295u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(4, 2, (ushort)65295, c.A0, tSP);
                            tSP = c.A2;
                            c.V0 = c.A2 << 4; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 6, 4, c.V0, tSP);
                            tSP = c.A0;
                            t2 = c.V0;
                            c.V0 = tSP | t2; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(2, 4, 2, c.V0, tSP, t2);
                            _ps.WriteU16(c.V1+8, (ushort)c.V0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 8, c.V0);
                            after_7:
                            if (c.S2 != 0) {
                                tSP = c.S1;
                                c.V0 = c.S1 & 32768u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 17, (ushort)32768, c.V0, tSP);
                            } else {
                                tSP = c.S1;
                                c.V0 = c.S1 & 32768u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 17, (ushort)32768, c.V0, tSP);
                                if (c.V0 == 0) goto after_8;
                            }
                            tSP = c.S0;
                            c.V0 = _ps.ReadU16(tSP+56); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, tSP + 56, c.V0);
                            tSP = c.V0;
                            c.V0 = c.V0 < 16u ? 1u : 0u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sltiu(2, 2, (ushort)16u, c.V0, tSP);
                            if (c.V0 == 0) {
                                c.A2 = 15u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(6, 0, (ushort)15u, c.A2, 0);
                            } else {
                                c.A2 = 15u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(6, 0, (ushort)15u, c.A2, 0);
                                tSP = c.S0;
                                c.A2 = _ps.ReadU16(tSP+56); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(6, tSP + 56, c.A2);
                            }
                            c.V0 = 2148990976u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
                            tSP = c.V0;
                            c.V0 = _ps.ReadU32(tSP - 9852u); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, tSP - 9852u, c.V0);
                            tSP = c.S3;
                            c.V1 = c.S3 << 1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 19, 1, c.V1, tSP);
                            tSP = c.V1;
                            t2 = c.V0;
                            c.V1 = tSP + t2; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 2, c.V1, tSP, t2);
                            tSP = c.V1;
                            c.V0 = _ps.ReadU16(tSP+8); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, tSP + 8, c.V0);
                            tSP = c.V0;
                            // 65520 clears only bits 0 to 3 of the current entry+8 value.
                            c.V0 = c.V0 & 65520u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 2, (ushort)65520, c.V0, tSP);
                            tSP = c.A2;
                            t2 = c.V0;
                            c.V0 = tSP | t2; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(2, 6, 2, c.V0, tSP, t2);
                            _ps.WriteU16(c.V1+8, (ushort)c.V0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 8, c.V0);
                            after_8:
                            if (c.S2 != 0) {
                                tSP = c.S1;
                                c.V0 = c.S1 & 8192u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 17, (ushort)8192, c.V0, tSP);
                            } else {
                                tSP = c.S1;
                                c.V0 = c.S1 & 8192u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 17, (ushort)8192, c.V0, tSP);
                                if (c.V0 == 0) {
                                    tSP = c.S1;
                                    c.V0 = c.S1 & 512u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 17, (ushort)512, c.V0, tSP);
                                    goto after_10;
                                }
                                tSP = c.S1;
                                c.V0 = c.S1 & 512u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 17, (ushort)512, c.V0, tSP);
                                if (c.V0 == 0) {
                                    c.A1 = 0; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 0, c.A1);
                                    goto after_9;
                                }
                                c.A1 = 0; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 0, c.A1);
                            }
                            tSP = c.S0;
                            // Flag mapping, traced through the branches: 1 gives 0, 5 gives 512, 7
                            // gives 768, and every other value (0, 3, 4, 6, negatives, ...) gives
                            // 256.
                            c.V1 = _ps.ReadU32(tSP+40); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, tSP + 40, c.V1);
                            c.V0 = 3u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)3, c.V0, 0);
                            if (c.V1 == c.V0) {
                                tSP = c.V1;
                                c.V0 = ((int)c.V1 < 4 ? 1u : 0u); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 3, (short)4, c.V0, tSP);
                            } else {
                                tSP = c.V1;
                                c.V0 = ((int)c.V1 < 4 ? 1u : 0u); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 3, (short)4, c.V0, tSP);
                                // At this point record+40 is not 3. Values below 4 resolve here,
                                // and 4 and above go on to the checks for 5 and 7.
                                if (c.V0 == 0) {
                                    c.V0 = 1u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)1, c.V0, 0);
                                } else {
                                    c.V0 = 1u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)1, c.V0, 0);
                                    if (c.V1 == c.V0) {
                                        c.A1 = 0; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 0, c.A1);
                                        goto after_9;
                                    }
                                    c.A1 = 0; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 0, c.A1);
                                    c.A1 = 256u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, (ushort)256u, c.A1, 0);
                                    goto after_9;
                                }
                                c.V0 = 5u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)5, c.V0, 0);
                                if (c.V1 == c.V0) {
                                    c.V0 = 7u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)7, c.V0, 0);
                                } else {
                                    c.V0 = 7u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)7, c.V0, 0);
                                    if (c.V1 == c.V0) {
                                        c.A1 = 768u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, (ushort)768u, c.A1, 0);
                                        goto after_9;
                                    }
                                    c.A1 = 768u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, (ushort)768u, c.A1, 0);
                                    c.A1 = 256u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, (ushort)256u, c.A1, 0);
                                    goto after_9;
                                }
                                // Reached only when record+40 equals 5.
                                c.A1 = 512u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, (ushort)512u, c.A1, 0);
                                goto after_9;
                            }
                            c.A1 = 256u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, (ushort)256u, c.A1, 0);
                            after_9:
                            tSP = c.S0;
                            // The level at record+52 is clamped to 127 with an unsigned compare.
                            c.V0 = _ps.ReadU16(tSP+52); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, tSP + 52, c.V0);
                            tSP = c.V0;
                            c.V0 = c.V0 < 128u ? 1u : 0u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sltiu(2, 2, (ushort)128u, c.V0, tSP);
                            if (c.V0 == 0) {
                                c.A2 = 127u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(6, 0, (ushort)127u, c.A2, 0);
                            } else {
                                c.A2 = 127u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(6, 0, (ushort)127u, c.A2, 0);
                                tSP = c.S0;
                                c.A2 = _ps.ReadU16(tSP+52); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(6, tSP + 52, c.A2);
                            }
                            c.V0 = 2148990976u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
                            tSP = c.V0;
                            c.V0 = _ps.ReadU32(tSP - 9852u); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, tSP - 9852u, c.V0);
                            tSP = c.S3;
                            c.V1 = c.S3 << 1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 19, 1, c.V1, tSP);
                            tSP = c.V1;
                            t2 = c.V0;
                            c.V1 = tSP + t2; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 2, c.V1, tSP, t2);
                            tSP = c.V1;
                            // Keeps the low 6 bits of entry+10 and places level | flag above them.
                            // Level 100, flag 512 and old low bits 5 give (612 << 6) | 5 = 39173.
                            c.V0 = _ps.ReadU16(tSP+10); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, tSP + 10, c.V0);
                            tSP = c.V0;
                            c.A0 = c.V0 & 63u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(4, 2, (ushort)63, c.A0, tSP);
                            tSP = c.A2;
                            t2 = c.A1;
                            c.V0 = tSP | t2; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(2, 6, 5, c.V0, tSP, t2);
                            tSP = c.V0;
                            c.V0 = c.V0 << 6; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 6, c.V0, tSP);
                            tSP = c.A0;
                            t2 = c.V0;
                            c.V0 = tSP | t2; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(2, 4, 2, c.V0, tSP, t2);
                            _ps.WriteU16(c.V1+10, (ushort)c.V0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 10, c.V0);
                            after_10:
                            if (c.S2 != 0) {
                                tSP = c.S1;
                                c.V0 = c.S1 & 16384u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 17, (ushort)16384, c.V0, tSP);
                            } else {
                                tSP = c.S1;
                                c.V0 = c.S1 & 16384u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 17, (ushort)16384, c.V0, tSP);
                                if (c.V0 == 0) {
                                    tSP = c.S1;
                                    c.V0 = c.S1 & 1024u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 17, (ushort)1024, c.V0, tSP);
                                    goto after_12;
                                }
                                tSP = c.S1;
                                c.V0 = c.S1 & 1024u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 17, (ushort)1024, c.V0, tSP);
                                if (c.V0 == 0) {
                                    c.A1 = 0; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 0, c.A1);
                                    goto after_11;
                                }
                                c.A1 = 0; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 0, c.A1);
                            }
                            tSP = c.S0;
                            // Only the value 7 at record+44 yields flag 32. The value 3, and every
                            // other value, give 0.
                            c.V1 = _ps.ReadU32(tSP+44); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, tSP + 44, c.V1);
                            c.V0 = 3u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)3, c.V0, 0);
                            if (c.V1 == c.V0) {
                                c.V0 = 7u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)7, c.V0, 0);
                            } else {
                                c.V0 = 7u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)7, c.V0, 0);
                                if (c.V1 != c.V0) {
                                    c.A1 = 0; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 0, c.A1);
                                    goto after_11;
                                }
                                c.A1 = 0; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 0, c.A1);
                                c.A1 = 32u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, (ushort)32u, c.A1, 0);
                                goto after_11;
                            }
                            c.A1 = 0; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 0, c.A1);
                            after_11:
                            tSP = c.S0;
                            // The level at record+54 is clamped to 31, so 40 becomes 31.
                            c.V0 = _ps.ReadU16(tSP+54); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, tSP + 54, c.V0);
                            tSP = c.V0;
                            c.V0 = c.V0 < 32u ? 1u : 0u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sltiu(2, 2, (ushort)32u, c.V0, tSP);
                            if (c.V0 == 0) {
                                c.A2 = 31u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(6, 0, (ushort)31u, c.A2, 0);
                            } else {
                                c.A2 = 31u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(6, 0, (ushort)31u, c.A2, 0);
                                tSP = c.S0;
                                c.A2 = _ps.ReadU16(tSP+54); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(6, tSP + 54, c.A2);
                            }
                            c.V0 = 2148990976u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
                            tSP = c.V0;
                            c.V0 = _ps.ReadU32(tSP - 9852u); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, tSP - 9852u, c.V0);
                            tSP = c.S3;
                            c.V1 = c.S3 << 1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 19, 1, c.V1, tSP);
                            tSP = c.V1;
                            t2 = c.V0;
                            c.V1 = tSP + t2; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 2, c.V1, tSP, t2);
                            tSP = c.V1;
                            c.V0 = _ps.ReadU16(tSP+10); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, tSP + 10, c.V0);
                            tSP = c.V0;
                            // 65472 keeps bits 6 to 15, so the part written by the after_10 step
                            // stays intact.
                            c.A0 = c.V0 & 65472u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(4, 2, (ushort)65472, c.A0, tSP);
                            tSP = c.A2;
                            t2 = c.A1;
                            // Level and flag share the low 6 bits: the largest combination is 31 |
                            // 32 = 63.
                            c.V0 = tSP | t2; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(2, 6, 5, c.V0, tSP, t2);
                            tSP = c.A0;
                            t2 = c.V0;
                            c.V0 = tSP | t2; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(2, 4, 2, c.V0, tSP, t2);
                            _ps.WriteU16(c.V1+10, (ushort)c.V0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 10, c.V0);
                            after_12:
                            if (c.S2 != 0) {
                                tSP = c.S3;
                                c.V0 = c.S3 << 1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 19, 1, c.V0, tSP);
                            } else {
                                tSP = c.S3;
                                c.V0 = c.S3 << 1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 19, 1, c.V0, tSP);
                                c.V0 = 131072u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
                                tSP = c.S1;
                                t2 = c.V0;
                                c.V0 = tSP & t2; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(2, 17, 2, c.V0, tSP, t2);
                                if (c.V0 == 0) {
                                    tSP = c.S3;
                                    c.V0 = c.S3 << 1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 19, 1, c.V0, tSP);
                                    goto after_13;
                                }
                                tSP = c.S3;
                                c.V0 = c.S3 << 1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 19, 1, c.V0, tSP);
                            }
                            c.V1 = 2148990976u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1);
                            tSP = c.V1;
                            c.V1 = _ps.ReadU32(tSP - 9852u); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, tSP - 9852u, c.V1);
                            tSP = c.S0;
                            c.A0 = _ps.ReadU16(tSP+58); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(4, tSP + 58, c.A0);
                            tSP = c.V0;
                            t2 = c.V1;
                            c.V0 = tSP + t2; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, tSP, t2);
                            _ps.WriteU16(c.V0+8, (ushort)c.A0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(4, c.V0 + 8, c.A0);
                            after_13:
                            if (c.S2 != 0) {
                                tSP = c.S3;
                                c.V0 = c.S3 << 1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 19, 1, c.V0, tSP);
                            } else {
                                tSP = c.S3;
                                c.V0 = c.S3 << 1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 19, 1, c.V0, tSP);
                                c.V0 = 262144u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
                                tSP = c.S1;
                                t2 = c.V0;
                                c.V0 = tSP & t2; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(2, 17, 2, c.V0, tSP, t2);
                                if (c.V0 == 0) {
                                    tSP = c.S3;
                                    c.V0 = c.S3 << 1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 19, 1, c.V0, tSP);
                                    goto after_14;
                                }
                                tSP = c.S3;
                                c.V0 = c.S3 << 1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 19, 1, c.V0, tSP);
                            }
                            c.V1 = 2148990976u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1);
                            tSP = c.V1;
                            c.V1 = _ps.ReadU32(tSP - 9852u); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, tSP - 9852u, c.V1);
                            tSP = c.S0;
                            c.A0 = _ps.ReadU16(tSP+60); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(4, tSP + 60, c.A0);
                            tSP = c.V0;
                            t2 = c.V1;
                            c.V0 = tSP + t2; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, tSP, t2);
                            _ps.WriteU16(c.V0+10, (ushort)c.A0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(4, c.V0 + 10, c.A0);
                            after_14:
                            if (c.S2 != 0) {
                                c.V0 = 65536u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
                            } else {
                                c.V0 = 65536u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
                                tSP = c.S1;
                                t2 = c.V0;
                                c.V0 = tSP & t2; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(2, 17, 2, c.V0, tSP, t2);
                                if (c.V0 == 0) goto after_15;
                            }
                            tSP = c.S0;
                            c.A1 = _ps.ReadU32(tSP+32); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(5, tSP + 32, c.A1);
                            tSP = c.S3;
                            c.A0 = c.S3 | 7u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 19, (ushort)7, c.A0, tSP);
                            c.RA = 2148533744u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                            _spu_FsetRXXa(c, m);
                            after_15:
                            if (c.S2 != 0) {
                                tSP = c.S1;
                                c.V0 = c.S1 & 1u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 17, (ushort)1, c.V0, tSP);
                            } else {
                                tSP = c.S1;
                                c.V0 = c.S1 & 1u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 17, (ushort)1, c.V0, tSP);
                                if (c.V0 == 0) {
                                    tSP = c.S1;
                                    c.V0 = c.S1 & 4u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 17, (ushort)4, c.V0, tSP);
                                    goto after_26;
                                }
                                tSP = c.S1;
                                c.V0 = c.S1 & 4u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 17, (ushort)4, c.V0, tSP);
                                if (c.V0 == 0) goto after_23;
                            }
                            tSP = c.S0;
                            // The mode index is sign-extended, so the unsigned compare with 8
                            // sends negatives, as well as 8 and above, to the no-prefix path at
                            // after_23. Only 0 to 7 reach the table.
                            c.V1 = (uint)(short)_ps.ReadU16(tSP+12); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(3, tSP + 12, c.V1);
                            tSP = c.V1;
                            c.V0 = c.V1 < 8u ? 1u : 0u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sltiu(2, 3, (ushort)8u, c.V0, tSP);
                            if (c.V0 == 0) {
                                tSP = c.V1;
                                c.V0 = c.V1 << 2; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 3, 2, c.V0, tSP);
                            } else {
                                tSP = c.V1;
                                c.V0 = c.V1 << 2; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 3, 2, c.V0, tSP);
                                // Words at 2148401152 - 4960 are indexed by mode * 4. The loaded
                                // word is matched against fixed constants to choose where control
                                // goes.
                                c.At = 2148401152u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                                tSP = c.At;
                                c.At = c.At - 4960u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(1, 1, (short)(-4960), c.At, tSP);
                                tSP = c.At;
                                t2 = c.V0;
                                c.At = tSP + t2; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 2, c.At, tSP, t2);
                                tSP = c.At;
                                c.V0 = _ps.ReadU32(tSP+0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, tSP + 0, c.V0);
                                // First-group values choose a prefix from 32768 to 57344 in steps
                                // of 4096, or the no-prefix path. Second-group values jump into
                                // the entry offset 2 step below and skip the write to offset 0.
                                // Any other value goes to Dispatcher.Call, and this method returns
                                // right after that call without running the epilogue.
                                switch (c.V0) {
                                    case 2148533816u: goto after_16;
                                    case 2148533824u: goto after_17;
                                    case 2148533832u: goto after_18;
                                    case 2148533840u: goto after_19;
                                    case 2148533848u: goto after_20;
                                    case 2148533856u: goto after_21;
                                    case 2148533864u: goto after_22;
                                    case 2148533872u: goto after_23;
                                    case 2148534028u: goto after_27;
                                    case 2148534036u: goto after_28;
                                    case 2148534044u: goto after_29;
                                    case 2148534052u: goto after_30;
                                    case 2148534060u: goto after_31;
                                    case 2148534068u: goto after_32;
                                    case 2148534076u: goto after_33;
                                    case 2148534084u: goto after_34;
                                    // An unmatched table word hands control to Dispatcher.Call
                                    // with the current registers.
                                    default:
                                        RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
                                        return;
                                }
                                after_16:
                                c.A1 = 32768u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, (ushort)32768, c.A1, 0);
                                goto after_24;
                                after_17:
                                c.A1 = 36864u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, (ushort)36864, c.A1, 0);
                                goto after_24;
                                after_18:
                                c.A1 = 40960u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, (ushort)40960, c.A1, 0);
                                goto after_24;
                                after_19:
                                c.A1 = 45056u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, (ushort)45056, c.A1, 0);
                                goto after_24;
                                after_20:
                                c.A1 = 49152u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, (ushort)49152, c.A1, 0);
                                goto after_24;
                                after_21:
                                c.A1 = 53248u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, (ushort)53248, c.A1, 0);
                                goto after_24;
                                after_22:
                                c.A1 = 57344u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, (ushort)57344, c.A1, 0);
                                goto after_24;
                            }
                            after_23:
                            tSP = c.S0;
                            // No-prefix path: S5 takes the halfword at record+8, and A1 = 0 tells
                            // after_24 to skip clamping.
                            c.S5 = _ps.ReadU16(tSP+8); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(21, tSP + 8, c.S5);
                            c.A1 = 0; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 0, c.A1);
                            after_24:
                            if (c.A1 == 0) {
                                tSP = c.S5;
                                c.V0 = c.S5 & 32767u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 21, (ushort)32767, c.V0, tSP);
                            } else {
                                tSP = c.S5;
                                c.V0 = c.S5 & 32767u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 21, (ushort)32767, c.V0, tSP);
                                tSP = c.S0;
                                c.A0 = (uint)(short)_ps.ReadU16(tSP+8); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(4, tSP + 8, c.A0);
                                tSP = c.A0;
                                c.V0 = ((int)c.A0 < 128 ? 1u : 0u); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 4, (short)128, c.V0, tSP);
                                // Values of 128 and above become 127. Negative values become 0
                                // just below, and 0 to 127 pass through unchanged.
                                if (c.V0 != 0) {
                                    c.V1 = c.A0; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(3, 4, c.V1);
                                } else {
                                    c.V1 = c.A0; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(3, 4, c.V1);
                                    c.S5 = 127u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(21, 0, (ushort)127u, c.S5, 0);
                                    goto after_25;
                                }
                                if ((int)c.A0 >= 0) {
                                    c.S5 = c.V1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(21, 3, c.S5);
                                } else {
                                    c.S5 = c.V1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(21, 3, c.S5);
                                    c.S5 = 0; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(21, 0, c.S5);
                                }
                                after_25:
                                tSP = c.S5;
                                c.V0 = c.S5 & 32767u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 21, (ushort)32767, c.V0, tSP);
                            }
                            // Writes (value & 32767) | prefix to entry offset 0. With prefix 40960
                            // and record+8 = 200, the clamp gives 127 and 41087 is written.
                            tSP = c.S3;
                            c.V1 = c.S3 << 1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 19, 1, c.V1, tSP);
                            c.A0 = 2148990976u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, c.A0);
                            tSP = c.A0;
                            c.A0 = _ps.ReadU32(tSP - 9852u); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, tSP - 9852u, c.A0);
                            tSP = c.V0;
                            t2 = c.A1;
                            c.V0 = tSP | t2; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(2, 2, 5, c.V0, tSP, t2);
                            tSP = c.V1;
                            t2 = c.A0;
                            c.V1 = tSP + t2; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 4, c.V1, tSP, t2);
                            _ps.WriteU16(c.V1+0, (ushort)c.V0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 0, c.V0);
                            after_26:
                            if (c.S2 != 0) {
                                tSP = c.S1;
                                c.V0 = c.S1 & 2u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 17, (ushort)2, c.V0, tSP);
                            } else {
                                tSP = c.S1;
                                c.V0 = c.S1 & 2u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 17, (ushort)2, c.V0, tSP);
                                if (c.V0 == 0) {
                                    tSP = c.S1;
                                    c.V0 = c.S1 & 8u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 17, (ushort)8, c.V0, tSP);
                                    goto after_37;
                                }
                                tSP = c.S1;
                                c.V0 = c.S1 & 8u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 17, (ushort)8, c.V0, tSP);
                                if (c.V0 == 0) goto after_34;
                            }
                            tSP = c.S0;
                            c.V1 = (uint)(short)_ps.ReadU16(tSP+14); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(3, tSP + 14, c.V1);
                            tSP = c.V1;
                            c.V0 = c.V1 < 8u ? 1u : 0u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sltiu(2, 3, (ushort)8u, c.V0, tSP);
                            // Mode indexes that are negative or 8 and above go straight to the
                            // no-prefix path.
                            if (c.V0 == 0) {
                                tSP = c.V1;
                                c.V0 = c.V1 << 2; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 3, 2, c.V0, tSP);
                                goto after_34;
                            }
                            tSP = c.V1;
                            c.V0 = c.V1 << 2; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 3, 2, c.V0, tSP);
                            c.At = 2148401152u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                            tSP = c.At;
                            c.At = c.At - 4928u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(1, 1, (short)(-4928), c.At, tSP);
                            tSP = c.At;
                            t2 = c.V0;
                            c.At = tSP + t2; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 2, c.At, tSP, t2);
                            tSP = c.At;
                            c.V0 = _ps.ReadU32(tSP+0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, tSP + 0, c.V0);
                            // Only second-group values are recognized here. Anything else,
                            // including first-group values, goes to Dispatcher.Call followed by an
                            // immediate return.
                            switch (c.V0) {
                                case 2148534028u: goto after_27;
                                case 2148534036u: goto after_28;
                                case 2148534044u: goto after_29;
                                case 2148534052u: goto after_30;
                                case 2148534060u: goto after_31;
                                case 2148534068u: goto after_32;
                                case 2148534076u: goto after_33;
                                case 2148534084u: goto after_34;
                                default:
                                    RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
                                    return;
                            }
                            after_27:
                            c.A1 = 32768u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, (ushort)32768, c.A1, 0);
                            goto after_35;
                            after_28:
                            c.A1 = 36864u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, (ushort)36864, c.A1, 0);
                            goto after_35;
                            after_29:
                            c.A1 = 40960u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, (ushort)40960, c.A1, 0);
                            goto after_35;
                            after_30:
                            c.A1 = 45056u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, (ushort)45056, c.A1, 0);
                            goto after_35;
                            after_31:
                            c.A1 = 49152u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, (ushort)49152, c.A1, 0);
                            goto after_35;
                            after_32:
                            c.A1 = 53248u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, (ushort)53248, c.A1, 0);
                            goto after_35;
                            after_33:
                            c.A1 = 57344u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, (ushort)57344, c.A1, 0);
                            goto after_35;
                            after_34:
                            tSP = c.S0;
                            c.S6 = _ps.ReadU16(tSP+10); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(22, tSP + 10, c.S6);
                            c.A1 = 0; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 0, c.A1);
                            after_35:
                            if (c.A1 == 0) {
                                tSP = c.S6;
                                c.V0 = c.S6 & 32767u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 22, (ushort)32767, c.V0, tSP);
                            } else {
                                tSP = c.S6;
                                c.V0 = c.S6 & 32767u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 22, (ushort)32767, c.V0, tSP);
                                tSP = c.S0;
                                c.A0 = (uint)(short)_ps.ReadU16(tSP+10); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(4, tSP + 10, c.A0);
                                tSP = c.A0;
                                c.V0 = ((int)c.A0 < 128 ? 1u : 0u); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 4, (short)128, c.V0, tSP);
                                if (c.V0 != 0) {
                                    c.V1 = c.A0; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(3, 4, c.V1);
                                } else {
                                    c.V1 = c.A0; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(3, 4, c.V1);
                                    c.S6 = 127u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(22, 0, (ushort)127u, c.S6, 0);
                                    goto after_36;
                                }
                                if ((int)c.A0 >= 0) {
                                    c.S6 = c.V1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(22, 3, c.S6);
                                } else {
                                    c.S6 = c.V1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(22, 3, c.S6);
                                    c.S6 = 0; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(22, 0, c.S6);
                                }
                                after_36:
                                tSP = c.S6;
                                c.V0 = c.S6 & 32767u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 22, (ushort)32767, c.V0, tSP);
                            }
                            // Writes (value & 32767) | prefix to entry offset 2.
                            tSP = c.S3;
                            c.V1 = c.S3 << 1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 19, 1, c.V1, tSP);
                            c.A0 = 2148990976u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, c.A0);
                            tSP = c.A0;
                            c.A0 = _ps.ReadU32(tSP - 9852u); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, tSP - 9852u, c.A0);
                            tSP = c.V0;
                            t2 = c.A1;
                            c.V0 = tSP | t2; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(2, 2, 5, c.V0, tSP, t2);
                            tSP = c.V1;
                            t2 = c.A0;
                            c.V1 = tSP + t2; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 4, c.V1, tSP, t2);
                            _ps.WriteU16(c.V1+2, (ushort)c.V0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 2, c.V0);
                        }
                        after_37:
                        tSP = c.S4;
                        c.S4 = c.S4+1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(20, 20, (short)1, c.S4, tSP);
                        tSP = c.S4;
                        t2 = c.S7;
                        c.V0 = ((int)tSP < (int)t2 ? 1u : 0u); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slt(2, 20, 23, c.V0, tSP, t2);
                        if (c.V0 == 0) break;
                        // Resets V0 to 1, since the body overwrote it and the shift at the top of
                        // the loop needs 1 as its source.
                        c.V0 = 1u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)1, c.V0, 0);
                    }
                    // V0 is replaced by the FP check just below, so this value never reaches the
                    // caller.
                    c.V0 = 1u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)1, c.V0, 0);
                }
                // A nonzero A3, kept in FP, returns 0 at once. Zero runs a two-pass counting loop
                // first. Both paths leave V0 = 0.
                if (c.FP != 0) {
                    c.V0 = 0; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 0, c.V0);
                } else {
                    c.V0 = 0; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 0, c.V0);
                    c.V0 = 1u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)1, c.V0, 0);
                    // Frame slot 20 holds a product starting at 1, and slot 16 a counter starting
                    // at 0. Nothing outside this loop reads them.
                    _ps.WriteU32(c.SP+20, c.V0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.SP + 20, c.V0);
                    _ps.WriteU32(c.SP+16, 0u); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.SP + 16, 0);
                    // The counter takes the values 0 and 1, so there are two passes and slot 20
                    // goes 1, 13, 169.
                    while (true) {
                        tSP = c.SP;
                        c.V0 = _ps.ReadU32(tSP+16); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, tSP + 16, c.V0);
                        tSP = c.V0;
                        c.V0 = ((int)c.V0 < 2 ? 1u : 0u); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 2, (short)2, c.V0, tSP);
                        if (c.V0 == 0) {
                            // Leaving the loop sets V0 = 0, the success status.
                            c.V0 = 0; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 0, c.V0);
                            break;
                        }
                        c.V0 = 0; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 0, c.V0);
                        RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x801007C4u);
                        RecompOne.Runtime.Interrupts.Poll(c, m);
                        tSP = c.SP;
                        // Computes x * 13 as ((x + 2x) * 4) + x with shifts and adds. For x = 13:
                        // 39 * 4 + 13 = 169.
                        c.V1 = _ps.ReadU32(tSP+20); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, tSP + 20, c.V1);
                        tSP = c.V1;
                        c.V0 = c.V1 << 1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 3, 1, c.V0, tSP);
                        tSP = c.V0;
                        t2 = c.V1;
                        c.V0 = tSP + t2; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, tSP, t2);
                        tSP = c.V0;
                        c.V0 = c.V0 << 2; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 2, c.V0, tSP);
                        tSP = c.V0;
                        t2 = c.V1;
                        c.V0 = tSP + t2; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, tSP, t2);
                        _ps.WriteU32(c.SP+20, c.V0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.SP + 20, c.V0);
                        tSP = c.SP;
                        // The counter is incremented through memory and read back, and the loop
                        // test reloads it again at the top.
                        c.V0 = _ps.ReadU32(tSP+16); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, tSP + 16, c.V0);
                        tSP = c.V0;
                        c.V0 = c.V0 + 1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 2, (short)1, c.V0, tSP);
                        _ps.WriteU32(c.SP+16, c.V0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.SP + 16, c.V0);
                        tSP = c.SP;
                        c.V0 = _ps.ReadU32(tSP+16); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, tSP + 16, c.V0);
                    }
                }
                // Shared exit for success and for the range error. It restores every saved
                // register from its frame offset and leaves V0 as the path set it.
                after_40:
                c.RA = _ps.ReadU32(c.SP+76); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, c.SP + 76, c.RA);
                c.FP = _ps.ReadU32(c.SP+72); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(30, c.SP + 72, c.FP);
                c.S7 = _ps.ReadU32(c.SP+68); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(23, c.SP + 68, c.S7);
                c.S6 = _ps.ReadU32(c.SP+64); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(22, c.SP + 64, c.S6);
                c.S5 = _ps.ReadU32(c.SP+60); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(21, c.SP + 60, c.S5);
                c.S4 = _ps.ReadU32(c.SP+56); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(20, c.SP + 56, c.S4);
                c.S3 = _ps.ReadU32(c.SP+52); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(19, c.SP + 52, c.S3);
                c.S2 = _ps.ReadU32(c.SP+48); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(18, c.SP + 48, c.S2);
                c.S1 = _ps.ReadU32(c.SP+44); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(17, c.SP + 44, c.S1);
                c.S0 = _ps.ReadU32(c.SP+40); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, c.SP + 40, c.S0);
                tSP = c.SP;
                // Releases the 80 bytes reserved on entry, returning SP to the caller's value.
                c.SP = c.SP+80; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)80, c.SP, tSP);
                return;
            }
        }
    }
}
