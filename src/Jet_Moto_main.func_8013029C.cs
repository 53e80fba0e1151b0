/*
 * Files a record against a parent structure. A1 points to the record and A0 to the structure. The
 * record's first byte is a kind tag. For kinds 1, 4, 5 and 9 the code reads a 16-bit field at an
 * offset that depends on the kind (22, 16, 36 and 4). Depending on that field's value, it stores
 * the record's address into a word slot of the structure and sometimes copies or adjusts a byte
 * along the way; any other kind, or any unmatched field value, changes nothing in memory. The
 * function runs on the emulated CPU context: it saves S0, S1 and RA in a 32-byte stack frame on
 * entry and restores them at the end. It keeps A0 and A1 in S0 and S1 so they survive the four
 * calls made by the kind-1 path. When Pgxp.CpuTracking is set, each register or memory step is
 * followed by a matching PgxpCpu call with the register numbers and values, so the precision
 * tracker replays the same operations.
 */
namespace Recompiled {
    using System;
    using System.Runtime.CompilerServices;
    using RecompOne.Runtime.Context;
    using RecompOne.Runtime.Diagnostics;
    using RecompOne.Runtime.Memory;
    using RecompOne.Runtime.Pgxp;
    
    public static partial class Jet_Moto_main {
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static void func_8013029C(CpuContext c, IMemory m) {
            // A plain cast, so an IMemory that is not a PSMemory throws InvalidCastException
            // before any state is touched.
            PSMemory __pm64 = (RecompOne.Runtime.Memory.PSMemory)m;
            // Records entry into this routine by its address, before the stack pointer moves.
            ExecutionTrace.Enter(0x8013029Cu);
            // Opens a 32-byte frame. Only offsets 16, 20 and 24 are written, holding S0, S1 and
            // RA, and they are read back at the end in the epilogue.
            c.SP = c.SP - 0x20u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(29u, 29u, unchecked((short)-32), c.SP, unchecked(c.SP + 32u));
            }
            // S1 must be stored before it is overwritten, because the caller expects it unchanged
            // on return.
            __pm64.WriteU32(c.SP + 20u, c.S1);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(17u, c.SP + 20u, c.S1);
            }
            // The record pointer moves from A1 into S1 so it is still available after the calls in
            // the kind-1 path, which may change the argument registers.
            c.S1 = c.A1;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(17u, 5u, c.S1);
            }
            // RA is saved because the kind-1 path sets c.RA before each call; without this slot
            // the caller's return address would be lost.
            __pm64.WriteU32(c.SP + 24u, c.RA);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(31u, c.SP + 24u, c.RA);
            }
            // S0 is saved before it is overwritten with A0 in either branch below.
            __pm64.WriteU32(c.SP + 16u, c.S0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(16u, c.SP + 16u, c.S0);
            }
            // Reads the record's kind tag from its first byte; later reads use fixed offsets from
            // the same S1 base.
            c.V0 = __pm64.ReadU8(c.S1);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Invalidate(2u);
            }
            uint temp_v0 = c.V0;
            // The mask leaves the byte unchanged, so V1 stays in 0..255 for every comparison that
            // follows.
            c.V1 = c.V0 & 255u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Andi(3u, 2u, (ushort)255, c.V1, temp_v0);
            }
            c.V0 = 4U;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Ori(2u, 0u, (ushort)4, c.V0, 0u);
            }
            // Kind 4 is tested first; every other kind goes to the else branch, where it is split
            // around 5.
            if (c.V1 == c.V0) {
                // Both branches copy A0 into S0, so the structure pointer also survives the kind-1
                // calls.
                c.S0 = c.A0;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Move(16u, 4u, c.S0);
                }
                uint temp_s1_16 = c.S1 + 16u;
                // Reads the kind-4 field at record offset 16; the 65535 mask below keeps it as an
                // unsigned value 0..65535.
                c.V0 = __pm64.ReadU16(temp_s1_16);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lh(2u, temp_s1_16, c.V0);
                }
                c.V1 = 1u;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Ori(3u, 0u, (ushort)1, c.V1, 0u);
                }
                uint temp_v0_2 = c.V0;
                c.V0 = c.V0 & 65535u;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Andi(2u, 2u, (ushort)65535, c.V0, temp_v0_2);
                }
                // Only a field value of 1 files the record, writing its address into the
                // structure's word at offset 36; any other value leaves memory untouched.
                if (c.V0 == c.V1) {
                    __pm64.WriteU32(c.S0 + 36u, c.S1);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sw(17u, c.S0 + 36u, c.S1);
                    }
                }
            } else {
                c.S0 = c.A0;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Move(16u, 4u, c.S0);
                }
                uint temp_v1 = c.V1;
                // The comparison is signed, but V1 is at most 255, so it acts as a plain "tag
                // below 5". Since 4 has already been handled, the false branch covers kinds 5 and
                // up and the true branch covers kinds 0..3.
                c.V0 = ((int)temp_v1 < 5) ? 1u : 0u;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Slti(2u, 3u, unchecked((short)5), c.V0, temp_v1);
                }
                // Kinds 5 and above. Of these, only 5 and 9 do any work.
                if (c.V0 == 0u) {
                    c.V0 = 1U;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Ori(2u, 0u, (ushort)1, c.V0, 0u);
                    }
                    c.V0 = 5U;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Ori(2u, 0u, (ushort)5, c.V0, 0u);
                    }
                    // Kind 5 uses the 16-bit field at record offset 36.
                    if (c.V1 == c.V0) {
                        c.V0 = 9U;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Ori(2u, 0u, (ushort)9, c.V0, 0u);
                        }
                        uint temp_s1_36 = c.S1 + 36u;
                        c.V0 = __pm64.ReadU16(temp_s1_36);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lh(2u, temp_s1_36, c.V0);
                        }
                        uint temp_v0_10 = c.V0;
                        c.V1 = c.V0 & 65535u;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Andi(3u, 2u, (ushort)65535, c.V1, temp_v0_10);
                        }
                        uint temp_v1_10 = c.V1;
                        // Field values 0 and 1 take this branch. It only computes a comparison
                        // into V0 and writes no memory, so such records are not filed.
                        c.V0 = ((int)temp_v1_10 < 2) ? 1u : 0u;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Slti(2u, 3u, unchecked((short)2), c.V0, temp_v1_10);
                        }
                        if (c.V0 != 0u) {
                            uint temp_v1_11 = c.V1;
                            c.V0 = ((int)temp_v1_11 < 9) ? 1u : 0u;
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Slti(2u, 3u, unchecked((short)9), c.V0, temp_v1_11);
                            }
                        } else {
                            uint temp_v1_12 = c.V1;
                            c.V0 = ((int)temp_v1_12 < 9) ? 1u : 0u;
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Slti(2u, 3u, unchecked((short)9), c.V0, temp_v1_12);
                            }
                            // Field values 2..8 are filed into a per-value word slot. Values of 9
                            // and above fall to the else branch, where only 50 is acted on.
                            if (c.V0 != 0u) {
                                uint temp_v1_13 = c.V1;
                                // The value times 4 indexes a word table that starts at structure
                                // offset 48. For example, a value of 3 gives 12, so the record
                                // address goes to S0+60; the range 2..8 covers S0+56 through
                                // S0+80.
                                c.V0 = c.V1 << 2;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Sll(2u, 3u, 2, c.V0, temp_v1_13);
                                }
                                uint temp_s0_13 = c.S0;
                                uint temp_v0_13 = c.V0;
                                c.V0 = temp_s0_13 + temp_v0_13;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Add(2u, 16u, 2u, c.V0, temp_s0_13, temp_v0_13);
                                }
                                __pm64.WriteU32(c.V0 + 48u, c.S1);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Sw(17u, c.V0 + 48u, c.S1);
                                }
                                uint temp_v1_14 = c.V1;
                                // Tests whether the value is 3 or 4 using unsigned wraparound. For
                                // 3, V0 is 0; for 4, it is 1; both are below 2. For 2, the
                                // subtraction wraps to 0xFFFFFFFF, which fails the test, and 5..8
                                // give 2..5, which also fail.
                                c.V0 = c.V1 - 3u;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Addi(2u, 3u, unchecked((short)-3), c.V0, temp_v1_14);
                                }
                                uint temp_v0_14 = c.V0;
                                c.V0 = (c.V0 < 2u) ? 1u : 0u;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Sltiu(2u, 2u, (ushort)2, c.V0, temp_v0_14);
                                }
                                bool inRange = c.V0 != 0u;
                                // V0 is set to 1 here regardless of the test, because it is the
                                // byte value stored below if either range matches.
                                c.V0 = 1U;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Ori(2u, 0u, (ushort)1, c.V0, 0u);
                                }
                                if (!inRange) {
                                    uint temp_v1_15 = c.V1;
                                    // Same unsigned trick as above, matching only 7 and 8. Values
                                    // 5 and 6 give 0xFFFFFFFE and 0xFFFFFFFF, and both fail.
                                    c.V0 = c.V1 - 7u;
                                    if (Pgxp.CpuTracking) {
                                        PgxpCpu.Addi(2u, 3u, unchecked((short)-7), c.V0, temp_v1_15);
                                    }
                                    uint temp_v0_15 = c.V0;
                                    c.V0 = (c.V0 < 2u) ? 1u : 0u;
                                    if (Pgxp.CpuTracking) {
                                        PgxpCpu.Sltiu(2u, 2u, (ushort)2, c.V0, temp_v0_15);
                                    }
                                    inRange = c.V0 != 0u;
                                    c.V0 = 1U;
                                    if (Pgxp.CpuTracking) {
                                        PgxpCpu.Ori(2u, 0u, (ushort)1, c.V0, 0u);
                                    }
                                }
                                // For field values 3, 4, 7 and 8 the record's byte at offset 38 is
                                // set to 1. Values 2, 5 and 6 are filed into their slot but get no
                                // mark.
                                if (inRange) {
                                    __pm64.WriteU8(c.S1 + 38u, (byte)c.V0);
                                    if (Pgxp.CpuTracking) {
                                        PgxpCpu.InvalidateMem(c.S1 + 38u, c.V0);
                                    }
                                }
                            } else {
                                uint temp_v1_16 = c.V1;
                                c.V0 = c.V1 << 2;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Sll(2u, 3u, 2, c.V0, temp_v1_16);
                                }
                                c.V0 = 50U;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Ori(2u, 0u, (ushort)50, c.V0, 0u);
                                }
                                // Among field values of 9 and above, only 50 is acted on.
                                if (c.V1 == c.V0) {
                                    // The record address goes to S0+32, and the word at S0+28 is
                                    // cleared in the same step.
                                    __pm64.WriteU32(c.S0 + 32u, c.S1);
                                    if (Pgxp.CpuTracking) {
                                        PgxpCpu.Sw(17u, c.S0 + 32u, c.S1);
                                    }
                                    __pm64.WriteU32(c.S0 + 28u, 0u);
                                    if (Pgxp.CpuTracking) {
                                        PgxpCpu.Sw(0u, c.S0 + 28u, 0u);
                                    }
                                    uint temp_s0_16 = c.S0;
                                    // The first word of the structure is treated as a pointer.
                                    // When it is zero, the byte adjustment below is skipped
                                    // entirely.
                                    c.V0 = __pm64.ReadU32(temp_s0_16);
                                    if (Pgxp.CpuTracking) {
                                        PgxpCpu.Lw(2u, temp_s0_16, c.V0);
                                    }
                                    if (c.V0 != 0u) {
                                        uint temp_s0_17 = c.S0;
                                        c.A0 = __pm64.ReadU32(temp_s0_17);
                                        if (Pgxp.CpuTracking) {
                                            PgxpCpu.Lw(4u, temp_s0_17, c.A0);
                                        }
                                        c.V0 = __pm64.ReadU8(c.A0 + 20u);
                                        if (Pgxp.CpuTracking) {
                                            PgxpCpu.Invalidate(2u);
                                        }
                                        // The byte at offset 20 of the pointed-to object is
                                        // decremented only when it is nonzero, so it stops at 0
                                        // instead of wrapping to 255. For example, a count of 3
                                        // becomes 2, and a count of 0 stays 0.
                                        if (c.V0 != 0u) {
                                            c.V0 = __pm64.ReadU8(c.A0 + 20u);
                                            if (Pgxp.CpuTracking) {
                                                PgxpCpu.Invalidate(2u);
                                            }
                                            uint temp_v0_16 = c.V0;
                                            c.V0 = c.V0 - 1u;
                                            if (Pgxp.CpuTracking) {
                                                PgxpCpu.Addi(2u, 2u, unchecked((short)-1), c.V0, temp_v0_16);
                                            }
                                            __pm64.WriteU8(c.A0 + 20u, (byte)c.V0);
                                            if (Pgxp.CpuTracking) {
                                                PgxpCpu.InvalidateMem(c.A0 + 20u, c.V0);
                                            }
                                            // Reading the byte again leaves the decremented value
                                            // in V0 on exit from this path.
                                            c.V0 = __pm64.ReadU8(c.A0 + 20u);
                                            if (Pgxp.CpuTracking) {
                                                PgxpCpu.Invalidate(2u);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    } else {
                        c.V0 = 9U;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Ori(2u, 0u, (ushort)9, c.V0, 0u);
                        }
                        // Kind 9 uses the 16-bit field at record offset 4. Any kind from 6 upward
                        // other than 9 makes no changes.
                        if (c.V1 == c.V0) {
                            uint temp_s1_4 = c.S1 + 4u;
                            c.V0 = __pm64.ReadU16(temp_s1_4);
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Lh(2u, temp_s1_4, c.V0);
                            }
                            uint temp_v0_17 = c.V0;
                            c.V1 = c.V0 & 65535u;
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Andi(3u, 2u, (ushort)65535, c.V1, temp_v0_17);
                            }
                            c.V0 = 20U;
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Ori(2u, 0u, (ushort)20, c.V0, 0u);
                            }
                            // A field value of 20 files the record at S0+24. V0 is set to 1000
                            // just before the store, so that is what it holds on exit.
                            if (c.V1 == c.V0) {
                                c.V0 = 1000U;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Ori(2u, 0u, (ushort)1000, c.V0, 0u);
                                }
                                __pm64.WriteU32(c.S0 + 24u, c.S1);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Sw(17u, c.S0 + 24u, c.S1);
                                }
                            } else {
                                c.V0 = 1000U;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Ori(2u, 0u, (ushort)1000, c.V0, 0u);
                                }
                                // A field value of 1000 files the record at S0+4. The same word is
                                // then read back, which yields the record itself, and the byte at
                                // its offset 7 is set to 3.
                                if (c.V1 == c.V0) {
                                    __pm64.WriteU32(c.S0 + 4u, c.S1);
                                    if (Pgxp.CpuTracking) {
                                        PgxpCpu.Sw(17u, c.S0 + 4u, c.S1);
                                    }
                                    uint temp_s0_4 = c.S0 + 4u;
                                    c.V1 = __pm64.ReadU32(temp_s0_4);
                                    if (Pgxp.CpuTracking) {
                                        PgxpCpu.Lw(3u, temp_s0_4, c.V1);
                                    }
                                    c.V0 = 3U;
                                    if (Pgxp.CpuTracking) {
                                        PgxpCpu.Ori(2u, 0u, (ushort)3, c.V0, 0u);
                                    }
                                    __pm64.WriteU8(c.V1 + 7u, (byte)c.V0);
                                    if (Pgxp.CpuTracking) {
                                        PgxpCpu.InvalidateMem(c.V1 + 7u, c.V0);
                                    }
                                }
                            }
                        }
                    }
                } else {
                    // Kinds 0..3 reach this point. Only kind 1 is acted on, using its 16-bit field
                    // at offset 22.
                    c.V0 = 1U;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Ori(2u, 0u, (ushort)1, c.V0, 0u);
                    }
                    if (c.V1 == c.V0) {
                        uint temp_v1_2 = c.S1 + 22u;
                        c.V0 = __pm64.ReadU16(temp_v1_2);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lh(2u, temp_v1_2, c.V0);
                        }
                        uint temp_v0_3 = c.V0;
                        c.V1 = c.V0 & 65535u;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Andi(3u, 2u, (ushort)65535, c.V1, temp_v0_3);
                        }
                        // A field value of 0 stores the record address in the structure's first
                        // word and then runs a fixed sequence of four calls. The first call's V0
                        // result is kept in the word at S0+188 and passed as A0 to the next three
                        // calls.
                        if (c.V1 == 0u) {
                            __pm64.WriteU32(c.S0, c.S1);
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Sw(17u, c.S0, c.S1);
                            }
                            // c.RA is loaded with the return address before each call, as a
                            // jump-and-link would. The callee works on the same context, and this
                            // function's own return address is restored from the frame at the end.
                            c.RA = 0x80130350u;
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Const(31u, c.RA);
                            }
                            func_800FB1CC(c, m);
                            // The first call's result comes back in V0 and is written to S0+188.
                            // S0 still holds the structure pointer because it is a saved register
                            // that callees keep.
                            __pm64.WriteU32(c.S0 + 188u, c.V0);
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Sw(2u, c.S0 + 188u, c.V0);
                            }
                            uint temp_a0 = c.S0 + 188u;
                            // A0 is reloaded from S0+188 before each call because argument
                            // registers are not preserved across calls. If this reload were
                            // dropped, the next call would receive whatever the previous callee
                            // left in A0.
                            c.A0 = __pm64.ReadU32(temp_a0);
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Lw(4u, temp_a0, c.A0);
                            }
                            c.RA = 0x80130360u;
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Const(31u, c.RA);
                            }
                            func_800FB0E4(c, m);
                            uint temp_a0_2 = c.S0 + 188u;
                            c.A0 = __pm64.ReadU32(temp_a0_2);
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Lw(4u, temp_a0_2, c.A0);
                            }
                            // The third call takes both the stored result and the record pointer,
                            // which was kept in S1 since entry.
                            c.A1 = c.S1;
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Move(5u, 17u, c.A1);
                            }
                            c.RA = 0x8013036Cu;
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Const(31u, c.RA);
                            }
                            func_800FB248(c, m);
                            uint temp_a0_3 = c.S0 + 188u;
                            c.A0 = __pm64.ReadU32(temp_a0_3);
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Lw(4u, temp_a0_3, c.A0);
                            }
                            // The fourth call gets the stored result and the constant 1 in A1.
                            c.A1 = 1u;
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Ori(5u, 0u, (ushort)1, c.A1, 0u);
                            }
                            c.RA = 0x80130378u;
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Const(31u, c.RA);
                            }
                            func_800FB2A4(c, m);
                        } else if ((int)c.V1 < 0) {
                            c.V0 = 0xAU;
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Ori(2u, 0u, (ushort)10, c.V0, 0u);
                            }
                        } else {
                            c.V0 = 0xAU;
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Ori(2u, 0u, (ushort)10, c.V0, 0u);
                            }
                            // A field value of 10 files the record at S0+8. That same pointer is
                            // then used to copy four words from the record into the structure.
                            if (c.V1 == c.V0) {
                                uint temp_v1_3 = c.V1;
                                // This comparison result is overwritten further down before it is
                                // ever read.
                                c.V0 = ((int)temp_v1_3 < 10) ? 1u : 0u;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Slti(2u, 3u, unchecked((short)10), c.V0, temp_v1_3);
                                }
                                __pm64.WriteU32(c.S0 + 8u, c.S1);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Sw(17u, c.S0 + 8u, c.S1);
                                }
                                uint temp_s0_8 = c.S0 + 8u;
                                // The pointer is reloaded from S0+8 before each of the four
                                // copies. Each reload yields the record stored just above, unless
                                // one of the stores in between overlaps that slot.
                                c.V1 = __pm64.ReadU32(temp_s0_8);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Lw(3u, temp_s0_8, c.V1);
                                }
                                // The byte at offset 20 of the record is an index i, and the word
                                // at record offset 20+4i is fetched. For example, i = 2 reads the
                                // word at P+28.
                                c.V0 = __pm64.ReadU8(c.V1 + 20u);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Invalidate(2u);
                                }
                                uint temp_v0_4 = c.V0;
                                c.V0 = c.V0 << 2;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Sll(2u, 2u, 2, c.V0, temp_v0_4);
                                }
                                uint temp_v1_4 = c.V1;
                                uint temp_v0_5 = c.V0;
                                c.V1 = temp_v1_4 + temp_v0_5;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Add(3u, 3u, 2u, c.V1, temp_v1_4, temp_v0_5);
                                }
                                uint temp_v1_5 = c.V1 + 20u;
                                c.V0 = __pm64.ReadU32(temp_v1_5);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Lw(2u, temp_v1_5, c.V0);
                                }
                                uint temp_s0_9 = c.S0 + 8u;
                                c.V1 = __pm64.ReadU32(temp_s0_9);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Lw(3u, temp_s0_9, c.V1);
                                }
                                // The fetched word goes to S0+40. The same index lookup is
                                // repeated for S0+44, S0+48 and S0+52, re-reading the index byte
                                // each time.
                                __pm64.WriteU32(c.S0 + 40u, c.V0);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Sw(2u, c.S0 + 40u, c.V0);
                                }
                                c.V0 = __pm64.ReadU8(c.V1 + 20u);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Invalidate(2u);
                                }
                                uint temp_v0_6 = c.V0;
                                c.V0 = c.V0 << 2;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Sll(2u, 2u, 2, c.V0, temp_v0_6);
                                }
                                uint temp_v1_6 = c.V1;
                                uint temp_v0_7 = c.V0;
                                c.V1 = temp_v1_6 + temp_v0_7;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Add(3u, 3u, 2u, c.V1, temp_v1_6, temp_v0_7);
                                }
                                uint temp_v1_7 = c.V1 + 20u;
                                c.V0 = __pm64.ReadU32(temp_v1_7);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Lw(2u, temp_v1_7, c.V0);
                                }
                                uint temp_s0_10 = c.S0 + 8u;
                                c.V1 = __pm64.ReadU32(temp_s0_10);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Lw(3u, temp_s0_10, c.V1);
                                }
                                __pm64.WriteU32(c.S0 + 44u, c.V0);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Sw(2u, c.S0 + 44u, c.V0);
                                }
                                c.V0 = __pm64.ReadU8(c.V1 + 20u);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Invalidate(2u);
                                }
                                uint temp_v0_8 = c.V0;
                                c.V0 = c.V0 << 2;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Sll(2u, 2u, 2, c.V0, temp_v0_8);
                                }
                                uint temp_v1_8 = c.V1;
                                uint temp_v0_9 = c.V0;
                                c.V1 = temp_v1_8 + temp_v0_9;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Add(3u, 3u, 2u, c.V1, temp_v1_8, temp_v0_9);
                                }
                                uint temp_v1_9 = c.V1 + 20u;
                                c.V0 = __pm64.ReadU32(temp_v1_9);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Lw(2u, temp_v1_9, c.V0);
                                }
                                uint temp_s0_11 = c.S0 + 8u;
                                c.V1 = __pm64.ReadU32(temp_s0_11);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Lw(3u, temp_s0_11, c.V1);
                                }
                                __pm64.WriteU32(c.S0 + 48u, c.V0);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Sw(2u, c.S0 + 48u, c.V0);
                                }
                                c.V0 = __pm64.ReadU8(c.V1 + 20u);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Invalidate(2u);
                                }
                                uint temp_v0_11 = c.V0;
                                c.V0 = c.V0 << 2;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Sll(2u, 2u, 2, c.V0, temp_v0_11);
                                }
                                uint temp_v1_17 = c.V1;
                                uint temp_v0_12 = c.V0;
                                c.V1 = temp_v1_17 + temp_v0_12;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Add(3u, 3u, 2u, c.V1, temp_v1_17, temp_v0_12);
                                }
                                uint temp_v1_18 = c.V1 + 20u;
                                c.V0 = __pm64.ReadU32(temp_v1_18);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Lw(2u, temp_v1_18, c.V0);
                                }
                                uint temp_s0_12 = c.S0 + 8u;
                                c.V1 = __pm64.ReadU32(temp_s0_12);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Lw(3u, temp_s0_12, c.V1);
                                }
                                __pm64.WriteU32(c.S0 + 52u, c.V0);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Sw(2u, c.S0 + 52u, c.V0);
                                }
                                c.V0 = __pm64.ReadU8(c.V1 + 20u);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Invalidate(2u);
                                }
                                // Finally, the index byte itself is copied to the structure's byte
                                // at offset 20.
                                __pm64.WriteU8(c.S0 + 20u, (byte)c.V0);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.InvalidateMem(c.S0 + 20u, c.V0);
                                }
                            } else {
                                uint temp_v1_19 = c.V1;
                                c.V0 = ((int)temp_v1_19 < 10) ? 1u : 0u;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Slti(2u, 3u, unchecked((short)10), c.V0, temp_v1_19);
                                }
                                // Field values 1..9 of kind 1 only set V0 and write nothing.
                                if (c.V0 != 0u) {
                                    c.V0 = 0xBU;
                                    if (Pgxp.CpuTracking) {
                                        PgxpCpu.Ori(2u, 0u, (ushort)11, c.V0, 0u);
                                    }
                                } else {
                                    c.V0 = 0xBU;
                                    if (Pgxp.CpuTracking) {
                                        PgxpCpu.Ori(2u, 0u, (ushort)11, c.V0, 0u);
                                    }
                                    // A field value of 11 files the record at S0+12 and copies the
                                    // byte at offset 20 of that record into the structure's byte
                                    // at offset 21.
                                    if (c.V1 == c.V0) {
                                        c.V0 = 0xCU;
                                        if (Pgxp.CpuTracking) {
                                            PgxpCpu.Ori(2u, 0u, (ushort)12, c.V0, 0u);
                                        }
                                        __pm64.WriteU32(c.S0 + 12u, c.S1);
                                        if (Pgxp.CpuTracking) {
                                            PgxpCpu.Sw(17u, c.S0 + 12u, c.S1);
                                        }
                                        uint temp_s0_3 = c.S0 + 12u;
                                        c.V0 = __pm64.ReadU32(temp_s0_3);
                                        if (Pgxp.CpuTracking) {
                                            PgxpCpu.Lw(2u, temp_s0_3, c.V0);
                                        }
                                        c.V0 = __pm64.ReadU8(c.V0 + 20u);
                                        if (Pgxp.CpuTracking) {
                                            PgxpCpu.Invalidate(2u);
                                        }
                                        __pm64.WriteU8(c.S0 + 21u, (byte)c.V0);
                                        if (Pgxp.CpuTracking) {
                                            PgxpCpu.InvalidateMem(c.S0 + 21u, c.V0);
                                        }
                                    } else {
                                        c.V0 = 0xCU;
                                        if (Pgxp.CpuTracking) {
                                            PgxpCpu.Ori(2u, 0u, (ushort)12, c.V0, 0u);
                                        }
                                        // A field value of 12 files the record at S0+16 and copies
                                        // its offset-20 byte into the structure's byte at offset
                                        // 22. Values above 12 change nothing.
                                        if (c.V1 == c.V0) {
                                            __pm64.WriteU32(c.S0 + 16u, c.S1);
                                            if (Pgxp.CpuTracking) {
                                                PgxpCpu.Sw(17u, c.S0 + 16u, c.S1);
                                            }
                                            uint temp_s0_5 = c.S0 + 16u;
                                            c.V0 = __pm64.ReadU32(temp_s0_5);
                                            if (Pgxp.CpuTracking) {
                                                PgxpCpu.Lw(2u, temp_s0_5, c.V0);
                                            }
                                            c.V0 = __pm64.ReadU8(c.V0 + 20u);
                                            if (Pgxp.CpuTracking) {
                                                PgxpCpu.Invalidate(2u);
                                            }
                                            __pm64.WriteU8(c.S0 + 22u, (byte)c.V0);
                                            if (Pgxp.CpuTracking) {
                                                PgxpCpu.InvalidateMem(c.S0 + 22u, c.V0);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Every path ends here. RA, S1 and S0 are read back from the same slots they were
            // saved to, even on paths that made no call.
            uint temp_ra = c.SP + 24u;
            c.RA = __pm64.ReadU32(temp_ra);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(31u, temp_ra, c.RA);
            }
            uint temp_s1 = c.SP + 20u;
            c.S1 = __pm64.ReadU32(temp_s1);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(17u, temp_s1, c.S1);
            }
            uint temp_s0 = c.SP + 16u;
            c.S0 = __pm64.ReadU32(temp_s0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(16u, temp_s0, c.S0);
            }
            uint temp_sp = c.SP;
            // Releases the 32-byte frame so SP returns to its entry value; the tracker is told the
            // same add.
            c.SP = c.SP + 32u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(29u, 29u, (short)0x20, c.SP, temp_sp);
            }
        }
    }
}
