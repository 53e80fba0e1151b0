/*
 * Measures a zero-terminated byte string and then hands it to func_800E036C with a horizontal
 * start pulled left by half the measured amount. Two words at GP+16 and GP+20 serve as shared
 * counters: the scan zeroes both, adds per-character amounts from two word tables indexed by the
 * first argument to GP+16, and adds a line step to GP+20 on bytes 10 and 13. Byte 10 also resets
 * GP+16, so only the part after the last byte 10 counts toward the final offset. Before the call,
 * GP+16 becomes the second argument minus half that amount and GP+20 becomes the third argument.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        /// <summary>
        /// Register-level routine: arguments arrive in A0-A3 and in the caller's stack slots at
        /// caller SP+16, +20 and +24, which are SP+80, +84 and +88 once the 64-byte frame below is
        /// taken. Every arithmetic step is mirrored into PgxpCpu when Pgxp.CpuTracking is on, and
        /// byte loads invalidate the tracked register because they carry no geometry.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800E0180(CpuContext c, IMemory m) {
            // The memory object must really be a PSMemory; any other IMemory makes this cast throw
            // InvalidCastException before anything is written.
            PSMemory a = (PSMemory)(object)m;
            // Classification of the current byte, chosen once per loop pass and then used to pick
            // which counter update runs.
            const int GlyphChar = 0, NewlineChar = 1, ReturnChar = 2, SpaceChar = 3, BackspaceChar = 4;
            uint prev, lhs, rhs, addr;
            int kind;
            ExecutionTrace.Enter(0x800E0180u);
            // Opens a 64-byte frame; offsets 24 to 60 hold the ten callee-saved registers and RA,
            // and offset 16 becomes the outgoing stack argument for func_800E036C.
            prev = c.SP;
            c.SP = c.SP - 64u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(29, 29, (short)(-64), c.SP, prev);
            }
            a.WriteU32(c.SP + 40u, c.S4);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(20, c.SP + 40u, c.S4);
            }
            // SP+84 is caller SP+20, the sixth argument: a pointer to the string, kept in S4 for
            // the whole scan and later passed on as A3.
            addr = c.SP + 84u;
            c.S4 = a.ReadU32(addr);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(20, addr, c.S4);
            }
            a.WriteU32(c.SP + 44u, c.S5);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(21, c.SP + 44u, c.S5);
            }
            // The original A0, A1, A2 and A3 are parked in S5, S7, S6 and FP so they survive the
            // calls to func_800DFC7C inside the loop.
            c.S5 = c.A0;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(21, 4, c.S5);
            }
            a.WriteU32(c.SP + 52u, c.S7);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(23, c.SP + 52u, c.S7);
            }
            c.S7 = c.A1;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(23, 5, c.S7);
            }
            a.WriteU32(c.SP + 60u, c.RA);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(31, c.SP + 60u, c.RA);
            }
            a.WriteU32(c.SP + 56u, c.FP);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(30, c.SP + 56u, c.FP);
            }
            a.WriteU32(c.SP + 48u, c.S6);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(22, c.SP + 48u, c.S6);
            }
            a.WriteU32(c.SP + 36u, c.S3);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(19, c.SP + 36u, c.S3);
            }
            a.WriteU32(c.SP + 32u, c.S2);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(18, c.SP + 32u, c.S2);
            }
            a.WriteU32(c.SP + 28u, c.S1);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(17, c.SP + 28u, c.S1);
            }
            a.WriteU32(c.SP + 24u, c.S0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(16, c.SP + 24u, c.S0);
            }
            // Both counters start at zero, so an empty string leaves the horizontal total at 0 and
            // the start position equals the second argument.
            a.WriteU32(c.GP + 16u, 0x00000000u);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(0, c.GP + 16u, 0u);
            }
            a.WriteU32(c.GP + 20u, 0x00000000u);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(0, c.GP + 20u, 0u);
            }
            // First byte of the string; a zero here skips the whole scan and goes straight to the
            // call setup.
            c.A0 = a.ReadU8(c.S4);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Invalidate(4);
            }
            c.S6 = c.A2;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(22, 6, c.S6);
            }
            c.FP = c.A3;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(30, 7, c.FP);
            }
            // S2 walks the string in both branches, but only the nonzero branch builds the table
            // pointers S1 and S3.
            if (c.A0 == 0x00000000u) {
                c.S2 = c.S4;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Move(18, 20, c.S2);
                }
            } else {
                c.S2 = c.S4;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Move(18, 20, c.S2);
                }
                // S1 points at the word at (base minus 17700) plus A0*4, which is read as a
                // pointer to a metrics block; for A0 = 2 the entry sits 8 bytes past the base.
                c.V0 = 0x801D0000u;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lui(2, c.V0);
                }
                prev = c.V0;
                c.V0 = c.V0 - 17700u;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Addi(2, 2, (short)(-17700), c.V0, prev);
                }
                prev = c.S5;
                c.V1 = c.S5 << 2;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sll(3, 21, 2, c.V1, prev);
                }
                lhs = c.V1;
                rhs = c.V0;
                c.S1 = lhs + rhs;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Add(17, 3, 2, c.S1, lhs, rhs);
                }
                // S3 uses a base 8 bytes lower than S1's, so for the same A0 it addresses a word
                // two slots earlier in memory; that word is added to every space and glyph step.
                c.V0 = 0x801D0000u;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lui(2, c.V0);
                }
                prev = c.V0;
                c.V0 = c.V0 - 17708u;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Addi(2, 2, (short)(-17708), c.V0, prev);
                }
                lhs = c.V1;
                rhs = c.V0;
                c.S3 = lhs + rhs;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Add(19, 3, 2, c.S3, lhs, rhs);
                }
                // The loop expects the current byte in V1 on entry, so it is loaded once here and
                // again at the bottom of every pass.
                prev = c.A0;
                c.V1 = c.A0 & 0x000000FFu;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Andi(3, 4, (ushort)255, c.V1, prev);
                }
                // One pass per byte until the terminating zero; the counters live in memory at
                // GP+16 and GP+20, not in locals, so other code reading those words sees the
                // running values.
                while (true) {
                    ExecutionTrace.Block(0x800E01F4u);
                    // Interrupts are serviced on every pass, so a long string still lets pending
                    // interrupt work run between characters.
                    Interrupts.Poll(c, m);
                    c.V0 = 0x0000000Au;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Ori(2, 0, (ushort)10, c.V0, 0u);
                    }
                    bool isNewline = c.V1 == c.V0;
                    prev = c.V1;
                    // The signed compare against 11 is equivalent to an unsigned one because V1
                    // was masked to 0..255. Bytes below 11 can only be backspace (8) or a glyph;
                    // bytes of 11 and up can be 13, 32 or a glyph.
                    c.V0 = (uint)((int)c.V1 < 11 ? 1 : 0);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Slti(2, 3, (short)11, c.V0, prev);
                    }
                    if (isNewline) {
                        kind = NewlineChar;
                    } else if (c.V0 == 0x00000000u) {
                        c.V0 = 0x00000008u;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Ori(2, 0, (ushort)8, c.V0, 0u);
                        }
                        c.V0 = 0x0000000Du;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Ori(2, 0, (ushort)13, c.V0, 0u);
                        }
                        if (c.V1 == c.V0) {
                            c.V0 = 0x00000020u;
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Ori(2, 0, (ushort)32, c.V0, 0u);
                            }
                            kind = ReturnChar;
                        } else {
                            c.V0 = 0x00000020u;
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Ori(2, 0, (ushort)32, c.V0, 0u);
                            }
                            // Only glyph bytes need S0, but it is set for space too; S0 is the
                            // argument handed to func_800DFC7C.
                            kind = c.V1 == c.V0 ? SpaceChar : GlyphChar;
                            prev = c.A0;
                            c.S0 = c.A0 & 0x000000FFu;
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Andi(16, 4, (ushort)255, c.S0, prev);
                            }
                        }
                    } else {
                        c.V0 = 0x00000008u;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Ori(2, 0, (ushort)8, c.V0, 0u);
                        }
                        // Bytes 0 to 9 other than 8 are treated as glyphs here, though 0 never
                        // reaches this point because the loop stops on it.
                        kind = c.V1 == c.V0 ? BackspaceChar : GlyphChar;
                        prev = c.A0;
                        c.S0 = c.A0 & 0x000000FFu;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Andi(16, 4, (ushort)255, c.S0, prev);
                        }
                    }

                    // Newline and carriage return both add the byte at offset 261 of the metrics
                    // block to GP+20; only newline also clears GP+16.
                    if (kind == NewlineChar || kind == ReturnChar) {
                        addr = c.S1;
                        c.V0 = a.ReadU32(addr);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lw(2, addr, c.V0);
                        }
                        addr = c.GP + 20u;
                        c.V1 = a.ReadU32(addr);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lw(3, addr, c.V1);
                        }
                        // Clearing GP+16 restarts horizontal measuring, so for "AB\nC" only the
                        // contribution of "C" reaches the final centring.
                        if (kind == NewlineChar) {
                            a.WriteU32(c.GP + 16u, 0x00000000u);
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Sw(0, c.GP + 16u, 0u);
                            }
                        }
                        // Line step: the byte at offset 261 of the block that S1 points to, added
                        // to the current GP+20 value read just above.
                        c.V0 = a.ReadU8(c.V0 + 261u);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Invalidate(2);
                        }
                        lhs = c.V0;
                        rhs = c.V1;
                        c.V0 = lhs + rhs;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
                        }
                        a.WriteU32(c.GP + 20u, c.V0);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Sw(2, c.GP + 20u, c.V0);
                        }
                    } else {
                        // Backspace subtracts exactly 1 from GP+16 with no table lookup; enough of
                        // them can drive the counter negative, which the arithmetic shift at the
                        // end keeps signed.
                        if (kind == BackspaceChar) {
                            addr = c.GP + 16u;
                            c.V0 = a.ReadU32(addr);
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Lw(2, addr, c.V0);
                            }
                            prev = c.V0;
                            c.V0 = c.V0 - 1u;
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Addi(2, 2, (short)(-1), c.V0, prev);
                            }
                        } else {
                            if (kind == SpaceChar) {
                                addr = c.S1;
                                c.V0 = a.ReadU32(addr);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Lw(2, addr, c.V0);
                                }
                                // Space step: the byte at offset 284 of the metrics block, later
                                // increased by the S3 word like any glyph.
                                c.V1 = a.ReadU8(c.V0 + 284u);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Invalidate(3);
                                }
                            } else {
                                // func_800DFC7C is called with the byte up to three times and its
                                // low byte is used each time.
                                c.A0 = c.S0;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Move(4, 16, c.A0);
                                }
                                c.RA = 0x800E0290u;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Const(31, c.RA);
                                }
                                func_800DFC7C(c, m);
                                prev = c.V0;
                                c.V0 = c.V0 & 0x000000FFu;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Andi(2, 2, (ushort)255, c.V0, prev);
                                }
                                prev = c.V0;
                                // Mapped values below 48 fall back to slot 47.
                                c.V0 = (uint)(c.V0 < 48u ? 1 : 0);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Sltiu(2, 2, (ushort)48, c.V0, prev);
                                }
                                // Only a result in 48..126 produces its own slot; anything else
                                // keeps A0 = 47.
                                if (c.V0 != 0x00000000u) {
                                    c.A0 = 47u;
                                    if (Pgxp.CpuTracking) {
                                        PgxpCpu.Ori(4, 0, (ushort)47, c.A0, 0u);
                                    }
                                } else {
                                    c.A0 = 47u;
                                    if (Pgxp.CpuTracking) {
                                        PgxpCpu.Ori(4, 0, (ushort)47, c.A0, 0u);
                                    }
                                    c.A0 = c.S0;
                                    if (Pgxp.CpuTracking) {
                                        PgxpCpu.Move(4, 16, c.A0);
                                    }
                                    c.RA = 0x800E02A8u;
                                    if (Pgxp.CpuTracking) {
                                        PgxpCpu.Const(31, c.RA);
                                    }
                                    func_800DFC7C(c, m);
                                    prev = c.V0;
                                    c.V0 = c.V0 & 0x000000FFu;
                                    if (Pgxp.CpuTracking) {
                                        PgxpCpu.Andi(2, 2, (ushort)255, c.V0, prev);
                                    }
                                    prev = c.V0;
                                    // Second range test: values of 127 or more also fall back to
                                    // slot 47.
                                    c.V0 = (uint)(c.V0 < 127u ? 1 : 0);
                                    if (Pgxp.CpuTracking) {
                                        PgxpCpu.Sltiu(2, 2, (ushort)127, c.V0, prev);
                                    }
                                    if (c.V0 == 0x00000000u) {
                                        c.A0 = 47u;
                                        if (Pgxp.CpuTracking) {
                                            PgxpCpu.Ori(4, 0, (ushort)47, c.A0, 0u);
                                        }
                                    } else {
                                        c.A0 = 47u;
                                        if (Pgxp.CpuTracking) {
                                            PgxpCpu.Ori(4, 0, (ushort)47, c.A0, 0u);
                                        }
                                        c.A0 = c.S0;
                                        if (Pgxp.CpuTracking) {
                                            PgxpCpu.Move(4, 16, c.A0);
                                        }
                                        c.RA = 0x800E02C0u;
                                        if (Pgxp.CpuTracking) {
                                            PgxpCpu.Const(31, c.RA);
                                        }
                                        func_800DFC7C(c, m);
                                        prev = c.V0;
                                        c.V0 = c.V0 & 0x000000FFu;
                                        if (Pgxp.CpuTracking) {
                                            PgxpCpu.Andi(2, 2, (ushort)255, c.V0, prev);
                                        }
                                        prev = c.V0;
                                        // In-range values become a slot number counted from 48, so
                                        // a returned 65 gives slot 17.
                                        c.A0 = c.V0 - 48u;
                                        if (Pgxp.CpuTracking) {
                                            PgxpCpu.Addi(4, 2, (short)(-48), c.A0, prev);
                                        }
                                    }
                                }
                                // Records in the metrics block are 6 bytes wide: slot*2 + slot,
                                // then *2, gives slot*6. For slot 17 the record starts 102 bytes
                                // in and the byte read is at 104.
                                addr = c.S1;
                                c.V1 = a.ReadU32(addr);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Lw(3, addr, c.V1);
                                }
                                prev = c.A0;
                                c.V0 = c.A0 << 1;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Sll(2, 4, 1, c.V0, prev);
                                }
                                lhs = c.V0;
                                rhs = c.A0;
                                c.V0 = lhs + rhs;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Add(2, 2, 4, c.V0, lhs, rhs);
                                }
                                prev = c.V0;
                                c.V0 = c.V0 << 1;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Sll(2, 2, 1, c.V0, prev);
                                }
                                lhs = c.V0;
                                rhs = c.V1;
                                c.V0 = lhs + rhs;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
                                }
                                // The glyph step is the byte at offset 2 of that 6-byte record.
                                c.V1 = a.ReadU8(c.V0 + 2u);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Invalidate(3);
                                }
                            }
                            // Shared tail for space and glyph: GP+16 += step + the word at S3.
                            // With step 9 and an S3 word of 1, the counter grows by 10 per
                            // character.
                            addr = c.S3;
                            c.A0 = a.ReadU32(addr);
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Lw(4, addr, c.A0);
                            }
                            addr = c.GP + 16u;
                            c.V0 = a.ReadU32(addr);
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Lw(2, addr, c.V0);
                            }
                            lhs = c.V1;
                            rhs = c.A0;
                            c.V1 = lhs + rhs;
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Add(3, 3, 4, c.V1, lhs, rhs);
                            }
                            lhs = c.V0;
                            rhs = c.V1;
                            c.V0 = lhs + rhs;
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
                            }
                        }
                        // Backspace, space and glyph all end by storing the new horizontal total
                        // back to GP+16.
                        a.WriteU32(c.GP + 16u, c.V0);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Sw(2, c.GP + 16u, c.V0);
                        }
                    }
                    // Advance to the next byte; a zero ends the loop, so the terminator itself is
                    // never classified.
                    prev = c.S2;
                    c.S2 = c.S2 + 1u;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Addi(18, 18, (short)1, c.S2, prev);
                    }
                    c.A0 = a.ReadU8(c.S2);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Invalidate(4);
                    }
                    if (c.A0 == 0x00000000u) {
                        break;
                    }
                    prev = c.A0;
                    c.V1 = c.A0 & 0x000000FFu;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Andi(3, 4, (ushort)255, c.V1, prev);
                    }
                }
                // After the loop A0 holds the terminating zero, so this leaves V1 at 0.
                prev = c.A0;
                c.V1 = c.A0 & 0x000000FFu;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Andi(3, 4, (ushort)255, c.V1, prev);
                }
            }
            // The final horizontal total; it covers only the bytes after the last newline.
            addr = c.GP + 16u;
            c.V0 = a.ReadU32(addr);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(2, addr, c.V0);
            }
            // SP+88 is caller SP+24, the seventh argument; it is forwarded below as the callee's
            // own stack argument at SP+16.
            addr = c.SP + 88u;
            c.T0 = a.ReadU32(addr);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(8, addr, c.T0);
            }
            // SP+80 is caller SP+16, the fifth argument, passed to func_800E036C in A2.
            addr = c.SP + 80u;
            c.A2 = a.ReadU32(addr);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(6, addr, c.A2);
            }
            c.A0 = c.S5;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(4, 21, c.A0);
            }
            c.A1 = c.FP;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(5, 30, c.A1);
            }
            // GP+20 is overwritten with the third argument before the call.
            a.WriteU32(c.GP + 20u, c.S6);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(22, c.GP + 20u, c.S6);
            }
            prev = c.V0;
            // Arithmetic shift halves the total while keeping its sign: 100 gives 50, and -3 gives
            // -2.
            c.V0 = (uint)((int)c.V0 >> 1);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sra(2, 2, 1, c.V0, prev);
            }
            lhs = c.S7;
            rhs = c.V0;
            // Start position = second argument minus half the total. For example, 160 with a total
            // of 100 gives 110.
            c.V0 = lhs - rhs;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sub(2, 23, 2, c.V0, lhs, rhs);
            }
            a.WriteU32(c.SP + 16u, c.T0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(8, c.SP + 16u, c.T0);
            }
            a.WriteU32(c.GP + 16u, c.V0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(2, c.GP + 16u, c.V0);
            }
            // Callee arguments: A0 = first argument, A1 = original A3, A2 = fifth argument, A3 =
            // the string, and the word at SP+16 = seventh argument.
            c.A3 = c.S4;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(7, 20, c.A3);
            }
            c.RA = 0x800E0338u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Const(31, c.RA);
            }
            // func_800E036C runs with GP+16 and GP+20 already holding the start values set above.
            // Nothing below touches V0, so whatever the callee leaves there is what this routine
            // returns.
            func_800E036C(c, m);
            // Restoring RA, FP and S0-S7 from the same offsets they were saved to hands the caller
            // back its registers unchanged.
            addr = c.SP + 60u;
            c.RA = a.ReadU32(addr);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(31, addr, c.RA);
            }
            addr = c.SP + 56u;
            c.FP = a.ReadU32(addr);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(30, addr, c.FP);
            }
            addr = c.SP + 52u;
            c.S7 = a.ReadU32(addr);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(23, addr, c.S7);
            }
            addr = c.SP + 48u;
            c.S6 = a.ReadU32(addr);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(22, addr, c.S6);
            }
            addr = c.SP + 44u;
            c.S5 = a.ReadU32(addr);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(21, addr, c.S5);
            }
            addr = c.SP + 40u;
            c.S4 = a.ReadU32(addr);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(20, addr, c.S4);
            }
            addr = c.SP + 36u;
            c.S3 = a.ReadU32(addr);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(19, addr, c.S3);
            }
            addr = c.SP + 32u;
            c.S2 = a.ReadU32(addr);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(18, addr, c.S2);
            }
            addr = c.SP + 28u;
            c.S1 = a.ReadU32(addr);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(17, addr, c.S1);
            }
            addr = c.SP + 24u;
            c.S0 = a.ReadU32(addr);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(16, addr, c.S0);
            }
            // Dropping the 64-byte frame returns SP to the value the caller had.
            prev = c.SP;
            c.SP = c.SP + 64u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(29, 29, (short)64, c.SP, prev);
            }
        }
    }
}
