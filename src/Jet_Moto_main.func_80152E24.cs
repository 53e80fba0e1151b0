/*
 * Walks a table of 84-byte records in five passes. The table's first word is a signed record
 * count, and the first record starts 12 bytes after that word. Pass one averages each record's two
 * integer triples. Pass two may change a status word from 1 to 17 by comparing against a record
 * picked by index. Passes three and four store halfword vectors scaled by 4096 over a computed
 * measure, and pass five crosses those two and stores a clamped length and a third scaled vector.
 * Each pass reads what earlier passes wrote, so the order is fixed.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
namespace Recompiled {
    public static partial class Jet_Moto_main {
        /// <summary>
        /// Takes the table base in A0. S0 to S7, FP, RA and SP are saved in the frame and restored
        /// on exit. A0 to A3, V0, V1, T0 to T4, AT, HI and LO are left holding whatever the last
        /// step put there. Writes go to the records themselves and to scratch slots in the frame
        /// between SP+16 and SP+107.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80152E24(CpuContext c, IMemory m) {
            // The typed view serves the loads and stores in this method. The untyped m is what
            // gets passed on to Interrupts.Poll, Bios.Break and every called routine.
            PSMemory mem = (PSMemory)m;
            // Records this routine's guest entry address. Each loop body below calls
            // ExecutionTrace.Block with its own address once per pass.
            ExecutionTrace.Enter(0x80152E24u);
            // lhs, rhs and old hold operand values from before the destination register is
            // overwritten, because the tracker calls need both the result and the original inputs.
            // product keeps the full signed 64-bit multiply so that LO and HI can both be split
            // out of it.
            uint addr, old, lhs, rhs;
            long product;
            // Opens a 184-byte frame. The ten saved registers fill SP+144 to SP+183. Pass three
            // uses SP+16 to SP+56 as scratch, and passes four and five use SP+64 to SP+104.
            old = c.SP;
            c.SP = c.SP - 184u;
            // When CpuTracking is on, each guest operation is repeated into the PGXP tracker with
            // MIPS register numbers (29 is SP, 31 RA, 21 S5, 4 A0, 20 S4) plus the new and old
            // values. When it is off these blocks do nothing and the arithmetic is the same.
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(29, 29, unchecked((short)(-184)), c.SP, old);
            }
            // S5 is stored before it is overwritten with the table base just below. The epilogue
            // reloads S5 from this slot, so this store has to stay ahead of the move.
            mem.WriteU32(c.SP + 164u, c.S5);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(21, c.SP + 164u, c.S5);
            }
            // From here on S5 holds the table base for the whole call. A0 is reused as a walking
            // pointer and as a call argument, so every later pass rebuilds its addresses from S5
            // rather than from A0.
            c.S5 = c.A0;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(21, 4, c.S5);
            }
            // RA must be kept because every call below overwrites it. The epilogue reloads each
            // register from the same offset it is stored at here, so an offset changed in one
            // place must change in the other.
            mem.WriteU32(c.SP + 180u, c.RA);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(31, c.SP + 180u, c.RA);
            }
            mem.WriteU32(c.SP + 176u, c.FP);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(30, c.SP + 176u, c.FP);
            }
            // S7 and S6 are saved because passes three to five use them as record cursors and
            // offsets. S4 is saved because it serves as the record index in every pass.
            mem.WriteU32(c.SP + 172u, c.S7);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(23, c.SP + 172u, c.S7);
            }
            mem.WriteU32(c.SP + 168u, c.S6);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(22, c.SP + 168u, c.S6);
            }
            mem.WriteU32(c.SP + 160u, c.S4);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(20, c.SP + 160u, c.S4);
            }
            mem.WriteU32(c.SP + 156u, c.S3);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(19, c.SP + 156u, c.S3);
            }
            mem.WriteU32(c.SP + 152u, c.S2);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(18, c.SP + 152u, c.S2);
            }
            mem.WriteU32(c.SP + 148u, c.S1);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(17, c.SP + 148u, c.S1);
            }
            // S0 is the last register saved. S0, S1 and S2 later carry func_800FE2A0 and
            // SquareRoot0 results across further calls.
            mem.WriteU32(c.SP + 144u, c.S0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(16, c.SP + 144u, c.S0);
            }
            // The count at the table base is tested as a signed value, so a count of zero or below
            // skips pass one entirely.
            addr = c.S5;
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(2, addr, c.V0);
            }
            // S4 is the record index and is zeroed whether or not the loop runs. The pass-one loop
            // tests its bound only after the body, which is sound here because this guard has
            // already shown the count is positive.
            if ((int)c.V0 <= 0) {
                c.S4 = 0u;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Move(20, 0, c.S4);
                }
            } else {
                c.S4 = 0u;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Move(20, 0, c.S4);
                }
                // Pass one: A0 starts at the table base and steps 84 bytes per record, so A0+12 is
                // the record's first byte. Each pass writes the average of the first triple
                // (A0+12, +16, +20) and the second triple (A0+24, +28, +32) into A0+36, +40 and
                // +44.
                while (true) {
                    ExecutionTrace.Block(0x80152E64u);
                    // Interrupts.Poll runs once per pass here and in every loop below, so the
                    // runtime gets control inside long walks over the table.
                    RecompOne.Runtime.Interrupts.Poll(c, m);
                    // First components: the word at A0+12 plus the word at A0+24, halved toward
                    // zero. With 7 and 4 the sum 11 becomes 5.
                    addr = c.A0 + 12u;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(2, addr, c.V0);
                    }
                    addr = c.A0 + 24u;
                    c.V1 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(3, addr, c.V1);
                    }
                    lhs = c.V0;
                    rhs = c.V1;
                    // A plain wrapping 32-bit addition, the same as every add in this method.
                    c.V0 = lhs + rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
                    }
                    old = c.V0;
                    // A logical shift by 31 leaves only the sign bit: 1 for a negative sum, 0
                    // otherwise. Adding it before the arithmetic shift turns floor division into
                    // truncation toward zero. For a sum of −11 the result is (−11 + 1) >> 1 = −5,
                    // where a bare shift would give −6.
                    c.V1 = c.V0 >> 31;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Srl(3, 2, 31, c.V1, old);
                    }
                    lhs = c.V0;
                    rhs = c.V1;
                    c.V0 = lhs + rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
                    }
                    old = c.V0;
                    c.V0 = (uint)((int)c.V0 >> 1);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sra(2, 2, 1, c.V0, old);
                    }
                    // The average lands in the same record after its two sources. Counted from the
                    // record's first triple, the three averages sit at offsets 24, 28 and 32,
                    // which is where passes three and four read them.
                    mem.WriteU32(c.A0 + 36u, c.V0);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sw(2, c.A0 + 36u, c.V0);
                    }
                    // Second components: A0+16 and A0+28 are averaged into A0+40 with the same
                    // rounding toward zero.
                    addr = c.A0 + 16u;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(2, addr, c.V0);
                    }
                    addr = c.A0 + 28u;
                    c.V1 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(3, addr, c.V1);
                    }
                    lhs = c.V0;
                    rhs = c.V1;
                    c.V0 = lhs + rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
                    }
                    old = c.V0;
                    c.V1 = c.V0 >> 31;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Srl(3, 2, 31, c.V1, old);
                    }
                    lhs = c.V0;
                    rhs = c.V1;
                    c.V0 = lhs + rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
                    }
                    old = c.V0;
                    c.V0 = (uint)((int)c.V0 >> 1);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sra(2, 2, 1, c.V0, old);
                    }
                    mem.WriteU32(c.A0 + 40u, c.V0);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sw(2, c.A0 + 40u, c.V0);
                    }
                    // Third components: A0+20 and A0+32 are averaged into A0+44. Pass two later
                    // compares these two source words, not this average, against the linked
                    // record.
                    addr = c.A0 + 20u;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(2, addr, c.V0);
                    }
                    addr = c.A0 + 32u;
                    c.V1 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(3, addr, c.V1);
                    }
                    lhs = c.V0;
                    rhs = c.V1;
                    c.V0 = lhs + rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
                    }
                    old = c.V0;
                    c.V1 = c.V0 >> 31;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Srl(3, 2, 31, c.V1, old);
                    }
                    lhs = c.V0;
                    rhs = c.V1;
                    c.V0 = lhs + rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
                    }
                    old = c.V0;
                    c.V0 = (uint)((int)c.V0 >> 1);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sra(2, 2, 1, c.V0, old);
                    }
                    mem.WriteU32(c.A0 + 44u, c.V0);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sw(2, c.A0 + 44u, c.V0);
                    }
                    // The count is re-read from memory on every pass instead of being kept in a
                    // register. The bound is therefore whatever the table's first word holds at
                    // the end of each pass.
                    addr = c.S5;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(2, addr, c.V0);
                    }
                    old = c.S4;
                    // S4 counts finished records, and the loop ends once S4 is no longer less than
                    // the count in a signed comparison. With a count of 3, S4 reaches 1 and 2 and
                    // continues, then reaches 3 and stops after three records.
                    c.S4 = c.S4 + 1u;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Addi(20, 20, (short)1, c.S4, old);
                    }
                    lhs = c.S4;
                    rhs = c.V0;
                    c.V0 = ((int)lhs < (int)rhs ? 1u : 0u);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Slt(2, 20, 2, c.V0, lhs, rhs);
                    }
                    if (c.V0 == 0u) {
                        break;
                    }
                    // A0 moves to the next record only when another pass follows.
                    old = c.A0;
                    c.A0 = c.A0 + 84u;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Addi(4, 4, (short)84, c.A0, old);
                    }
                }
                // After the exit A0 steps one record further. Nothing below reads this advanced
                // value before A0 is assigned again.
                old = c.A0;
                c.A0 = c.A0 + 84u;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Addi(4, 4, (short)84, c.A0, old);
                }
            }
            // Pass two re-reads the count and applies the same positive-count guard before
            // touching any record.
            addr = c.S5;
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(2, addr, c.V0);
            }
            if ((int)c.V0 <= 0) {
                c.S4 = 0u;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Move(20, 0, c.S4);
                }
            } else {
                c.S4 = 0u;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Move(20, 0, c.S4);
                }
                // A2 and A1 hold constants for the whole loop. 1 is the status value that is
                // tested, and 17 is the value written in its place.
                c.A2 = 1u;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Ori(6, 0, 1, c.A2, 0u);
                }
                c.A1 = 17u;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Ori(5, 0, 17, c.A1, 0u);
                }
                // A0 again walks records from the table base. In each record the status word is at
                // A0+64 and a record index is at A0+76.
                c.A0 = c.S5;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Move(4, 21, c.A0);
                }
                // Pass two: for each record whose status word equals 1, two tests can change it to
                // 17. Each test compares one word of this record with the same word of the record
                // named by its index field.
                while (true) {
                    ExecutionTrace.Block(0x80152EF4u);
                    RecompOne.Runtime.Interrupts.Poll(c, m);
                    // Counted from the first triple, the status word lies at offset 52. Any value
                    // other than 1 skips the first test.
                    addr = c.A0 + 64u;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(2, addr, c.V0);
                    }
                    if (c.V0 == c.A2) {
                        // The index j becomes a byte offset 84·j through shifts and adds: 4j, 5j,
                        // 20j, 21j, then 84j. For j = 3 the steps give 12, 15, 60, 63 and finally
                        // 252.
                        addr = c.A0 + 76u;
                        c.V1 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lw(3, addr, c.V1);
                        }
                        old = c.V1;
                        c.V0 = c.V1 << 2;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Sll(2, 3, 2, c.V0, old);
                        }
                        lhs = c.V0;
                        rhs = c.V1;
                        c.V0 = lhs + rhs;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
                        }
                        old = c.V0;
                        c.V0 = c.V0 << 2;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Sll(2, 2, 2, c.V0, old);
                        }
                        lhs = c.V0;
                        rhs = c.V1;
                        c.V0 = lhs + rhs;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
                        }
                        old = c.V0;
                        c.V0 = c.V0 << 2;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Sll(2, 2, 2, c.V0, old);
                        }
                        // S5 plus 84·j is record j's A0-style base, so V0+20 addresses the same
                        // field in record j that A0+20 addresses here. If j equals the current
                        // index, the record is compared with itself.
                        lhs = c.S5;
                        rhs = c.V0;
                        c.V0 = lhs + rhs;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Add(2, 21, 2, c.V0, lhs, rhs);
                        }
                        // The third word of this record's first triple, loaded for a signed
                        // comparison against record j's.
                        addr = c.A0 + 20u;
                        c.V1 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lw(3, addr, c.V1);
                        }
                        // Record j's copy of that word, at the same offset from its own base.
                        addr = c.V0 + 20u;
                        c.V0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lw(2, addr, c.V0);
                        }
                        lhs = c.V1;
                        rhs = c.V0;
                        // V1 becomes 1 only when this record's word is strictly below record j's.
                        c.V1 = ((int)lhs < (int)rhs ? 1u : 0u);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Slt(3, 3, 2, c.V1, lhs, rhs);
                        }
                        // If this record's word is not below the linked one, the status becomes
                        // 17. With 100 here and 80 in record j, 100 < 80 is false and 17 is
                        // stored. With 60 here the status stays 1. Equal words also write 17.
                        if (c.V1 == 0u) {
                            mem.WriteU32(c.A0 + 64u, c.A1);
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Sw(5, c.A0 + 64u, c.A1);
                            }
                        }
                    }
                    // The status is read again rather than reused, because the first test may have
                    // just replaced 1 with 17. In that case the second test is skipped.
                    addr = c.A0 + 64u;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(2, addr, c.V0);
                    }
                    if (c.V0 == c.A2) {
                        // Record j is located the same way as for the first test. Its status is
                        // never read, only its index is used.
                        addr = c.A0 + 76u;
                        c.V1 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lw(3, addr, c.V1);
                        }
                        old = c.V1;
                        c.V0 = c.V1 << 2;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Sll(2, 3, 2, c.V0, old);
                        }
                        lhs = c.V0;
                        rhs = c.V1;
                        c.V0 = lhs + rhs;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
                        }
                        old = c.V0;
                        c.V0 = c.V0 << 2;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Sll(2, 2, 2, c.V0, old);
                        }
                        lhs = c.V0;
                        rhs = c.V1;
                        c.V0 = lhs + rhs;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
                        }
                        old = c.V0;
                        c.V0 = c.V0 << 2;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Sll(2, 2, 2, c.V0, old);
                        }
                        lhs = c.S5;
                        rhs = c.V0;
                        c.V0 = lhs + rhs;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Add(2, 21, 2, c.V0, lhs, rhs);
                        }
                        // The second test uses the third word of the second triple, A0+32, against
                        // the same word in record j. Not-less again writes 17.
                        addr = c.A0 + 32u;
                        c.V1 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lw(3, addr, c.V1);
                        }
                        addr = c.V0 + 32u;
                        c.V0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lw(2, addr, c.V0);
                        }
                        lhs = c.V1;
                        rhs = c.V0;
                        c.V1 = ((int)lhs < (int)rhs ? 1u : 0u);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Slt(3, 3, 2, c.V1, lhs, rhs);
                        }
                        if (c.V1 == 0u) {
                            mem.WriteU32(c.A0 + 64u, c.A1);
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Sw(5, c.A0 + 64u, c.A1);
                            }
                        }
                    }
                    // Loop control is the same as in pass one: re-read the count, bump S4, leave
                    // when S4 is no longer below the count, otherwise step A0 by 84.
                    addr = c.S5;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(2, addr, c.V0);
                    }
                    old = c.S4;
                    c.S4 = c.S4 + 1u;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Addi(20, 20, (short)1, c.S4, old);
                    }
                    lhs = c.S4;
                    rhs = c.V0;
                    c.V0 = ((int)lhs < (int)rhs ? 1u : 0u);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Slt(2, 20, 2, c.V0, lhs, rhs);
                    }
                    if (c.V0 == 0u) {
                        break;
                    }
                    old = c.A0;
                    c.A0 = c.A0 + 84u;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Addi(4, 4, (short)84, c.A0, old);
                    }
                }
                // A0 again advances after the exit. Pass three assigns A0 before it reads it.
                old = c.A0;
                c.A0 = c.A0 + 84u;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Addi(4, 4, (short)84, c.A0, old);
                }
            }
            addr = c.S5;
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(2, addr, c.V0);
            }
            // Pass three guard on the freshly read count.
            if ((int)c.V0 <= 0) {
                c.S4 = 0u;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Move(20, 0, c.S4);
                }
            } else {
                c.S4 = 0u;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Move(20, 0, c.S4);
                }
                // Two cursors move in step. S7 is the record's A0-style base and is used only for
                // the link index at S7+80. S6 is an offset starting at 12, so S5+S6 is the
                // record's first triple. Both grow by 84 per record.
                c.S7 = c.S5;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Move(23, 21, c.S7);
                }
                c.S6 = 12u;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Ori(22, 0, 12, c.S6, 0u);
                }
                // Pass three: for record i with link index k, it forms d = second triple minus
                // first triple and e = record k's average minus record i's. It takes the cross
                // product d × e and measures it. Each cross component, times 4096 and divided by
                // that measure, is stored as a halfword at S3+36, +38 and +40.
                while (true) {
                    ExecutionTrace.Block(0x80152FB8u);
                    RecompOne.Runtime.Interrupts.Poll(c, m);
                    // S3 is the record's first triple and the base for every field this pass reads
                    // or writes.
                    lhs = c.S5;
                    rhs = c.S6;
                    c.S3 = lhs + rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(19, 21, 22, c.S3, lhs, rhs);
                    }
                    // The link index k sits at S3+68. It is loaded now and turned into a record
                    // offset a few steps later.
                    addr = c.S7 + 80u;
                    c.V1 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(3, addr, c.V1);
                    }
                    // d.x = S3[12] − S3[0], kept in T0 and also spilled to SP+16.
                    addr = c.S3 + 12u;
                    c.T0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(8, addr, c.T0);
                    }
                    addr = c.S3;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(2, addr, c.V0);
                    }
                    lhs = c.T0;
                    rhs = c.V0;
                    c.T0 = lhs - rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sub(8, 8, 2, c.T0, lhs, rhs);
                    }
                    mem.WriteU32(c.SP + 16u, c.T0);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sw(8, c.SP + 16u, c.T0);
                    }
                    // d.y = S3[16] − S3[4], kept in A3 and spilled to SP+20.
                    addr = c.S3 + 16u;
                    c.A3 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(7, addr, c.A3);
                    }
                    addr = c.S3 + 4u;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(2, addr, c.V0);
                    }
                    lhs = c.A3;
                    rhs = c.V0;
                    c.A3 = lhs - rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sub(7, 7, 2, c.A3, lhs, rhs);
                    }
                    // The offset 84·k is built in pieces between the loads: 4k, 5k, 20k and 21k
                    // here, with the final ×4 and +12 after the next pair of loads.
                    old = c.V1;
                    c.V0 = c.V1 << 2;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sll(2, 3, 2, c.V0, old);
                    }
                    lhs = c.V0;
                    rhs = c.V1;
                    c.V0 = lhs + rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
                    }
                    old = c.V0;
                    c.V0 = c.V0 << 2;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sll(2, 2, 2, c.V0, old);
                    }
                    lhs = c.V0;
                    rhs = c.V1;
                    c.V0 = lhs + rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
                    }
                    mem.WriteU32(c.SP + 20u, c.A3);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sw(7, c.SP + 20u, c.A3);
                    }
                    // d.z = S3[20] − S3[8], kept in A2 and spilled to SP+24.
                    addr = c.S3 + 20u;
                    c.A2 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(6, addr, c.A2);
                    }
                    addr = c.S3 + 8u;
                    c.V1 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(3, addr, c.V1);
                    }
                    // Finishes 84·k and adds 12, so T1 = S5 + 84·k + 12 is record k's first
                    // triple. With k = 2, T1 is S5 + 180.
                    old = c.V0;
                    c.V0 = c.V0 << 2;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sll(2, 2, 2, c.V0, old);
                    }
                    old = c.V0;
                    c.V0 = c.V0 + 12u;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Addi(2, 2, (short)12, c.V0, old);
                    }
                    lhs = c.S5;
                    rhs = c.V0;
                    c.T1 = lhs + rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(9, 21, 2, c.T1, lhs, rhs);
                    }
                    lhs = c.A2;
                    rhs = c.V1;
                    c.A2 = lhs - rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sub(6, 6, 3, c.A2, lhs, rhs);
                    }
                    mem.WriteU32(c.SP + 24u, c.A2);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sw(6, c.SP + 24u, c.A2);
                    }
                    // e.x is record k's average x (T1+24) minus this record's (S3+24), kept in A1
                    // and SP+32. If k equals i, e is zero and so is the whole cross product.
                    addr = c.T1 + 24u;
                    c.A1 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(5, addr, c.A1);
                    }
                    addr = c.S3 + 24u;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(2, addr, c.V0);
                    }
                    lhs = c.A1;
                    rhs = c.V0;
                    c.A1 = lhs - rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sub(5, 5, 2, c.A1, lhs, rhs);
                    }
                    mem.WriteU32(c.SP + 32u, c.A1);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sw(5, c.SP + 32u, c.A1);
                    }
                    // e.y comes from offset 28 in both records, kept in A0 and SP+36.
                    addr = c.T1 + 28u;
                    c.A0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(4, addr, c.A0);
                    }
                    addr = c.S3 + 28u;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(2, addr, c.V0);
                    }
                    lhs = c.A0;
                    rhs = c.V0;
                    c.A0 = lhs - rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sub(4, 4, 2, c.A0, lhs, rhs);
                    }
                    mem.WriteU32(c.SP + 36u, c.A0);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sw(4, c.SP + 36u, c.A0);
                    }
                    // e.z comes from offset 32, kept in V1. It is spilled to SP+40 only after the
                    // multiplies begin.
                    addr = c.T1 + 32u;
                    c.V1 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(3, addr, c.V1);
                    }
                    addr = c.S3 + 32u;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(2, addr, c.V0);
                    }
                    lhs = c.V1;
                    rhs = c.V0;
                    c.V1 = lhs - rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sub(3, 3, 2, c.V1, lhs, rhs);
                    }
                    // Six signed 32-bit products, of which only the low word LO is used: d.y·e.z
                    // into T2, d.z·e.y into T1, d.z·e.x into A2, d.x·e.y into V0, d.y·e.x into T4,
                    // and d.x·e.z left in LO. Each multiply replaces LO and HI, so each result is
                    // moved out before the next multiply runs.
                    lhs = c.A3;
                    rhs = c.V1;
                    product = (long)(int)lhs * (long)(int)rhs;
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Mult(7, 3, c.HI, c.LO, lhs, rhs, true);
                    }
                    c.T2 = c.LO;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Mflo(10, c.T2, c.LO);
                    }
                    lhs = c.A2;
                    rhs = c.A0;
                    product = (long)(int)lhs * (long)(int)rhs;
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Mult(6, 4, c.HI, c.LO, lhs, rhs, true);
                    }
                    c.T1 = c.LO;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Mflo(9, c.T1, c.LO);
                    }
                    lhs = c.A2;
                    rhs = c.A1;
                    product = (long)(int)lhs * (long)(int)rhs;
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Mult(6, 5, c.HI, c.LO, lhs, rhs, true);
                    }
                    c.A2 = c.LO;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Mflo(6, c.A2, c.LO);
                    }
                    lhs = c.T0;
                    rhs = c.A0;
                    product = (long)(int)lhs * (long)(int)rhs;
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Mult(8, 4, c.HI, c.LO, lhs, rhs, true);
                    }
                    c.V0 = c.LO;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Mflo(2, c.V0, c.LO);
                    }
                    lhs = c.A3;
                    rhs = c.A1;
                    product = (long)(int)lhs * (long)(int)rhs;
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Mult(7, 5, c.HI, c.LO, lhs, rhs, true);
                    }
                    c.T4 = c.LO;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Mflo(12, c.T4, c.LO);
                    }
                    lhs = c.T0;
                    rhs = c.V1;
                    product = (long)(int)lhs * (long)(int)rhs;
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Mult(8, 3, c.HI, c.LO, lhs, rhs, true);
                    }
                    // e.z is written to its scratch slot here, after its last use as a multiplier.
                    mem.WriteU32(c.SP + 40u, c.V1);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sw(3, c.SP + 40u, c.V1);
                    }
                    // The cross product's x component, d.y·e.z − d.z·e.y, is stored at SP+48. With
                    // d = (1,0,0) and e = (0,1,0), the three components come out as 0, 0 and 1.
                    lhs = c.T2;
                    rhs = c.T1;
                    c.A0 = lhs - rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sub(4, 10, 9, c.A0, lhs, rhs);
                    }
                    mem.WriteU32(c.SP + 48u, c.A0);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sw(4, c.SP + 48u, c.A0);
                    }
                    // The z component, d.x·e.y − d.y·e.x, is stored at SP+56.
                    lhs = c.V0;
                    rhs = c.T4;
                    c.V0 = lhs - rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sub(2, 2, 12, c.V0, lhs, rhs);
                    }
                    mem.WriteU32(c.SP + 56u, c.V0);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sw(2, c.SP + 56u, c.V0);
                    }
                    // LO still holds d.x·e.z because no multiply has run since. The y component,
                    // d.z·e.x − d.x·e.z, is stored at SP+52.
                    c.A1 = c.LO;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Mflo(5, c.A1, c.LO);
                    }
                    lhs = c.A2;
                    rhs = c.A1;
                    c.V0 = lhs - rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sub(2, 6, 5, c.V0, lhs, rhs);
                    }
                    mem.WriteU32(c.SP + 52u, c.V0);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sw(2, c.SP + 52u, c.V0);
                    }
                    // Each call first sets RA to the guest return address, the value a callee
                    // would see after a jump-and-link. A0 already holds the cross x component from
                    // the subtraction above, so func_800FE2A0 gets it without a reload.
                    c.RA = 0x801530C4u;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Const(31, c.RA);
                    }
                    func_800FE2A0(c, m);
                    // The next argument is loaded before the previous return value is copied into
                    // S0. Under the MIPS convention that callees preserve S0 to S7, the values
                    // parked in S0, S1 and S2 outlast later calls, while V0 is replaced by each
                    // return.
                    addr = c.SP + 52u;
                    c.A0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(4, addr, c.A0);
                    }
                    c.S0 = c.V0;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Move(16, 2, c.S0);
                    }
                    c.RA = 0x801530D0u;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Const(31, c.RA);
                    }
                    // func_800FE2A0 is called on the y component. Its return goes to S1 just after
                    // the z component is loaded into A0.
                    func_800FE2A0(c, m);
                    addr = c.SP + 56u;
                    c.A0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(4, addr, c.A0);
                    }
                    c.S1 = c.V0;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Move(17, 2, c.S1);
                    }
                    c.RA = 0x801530DCu;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Const(31, c.RA);
                    }
                    // The third call covers the z component. Its return stays in V0 for the sum
                    // below.
                    func_800FE2A0(c, m);
                    // The three func_800FE2A0 returns for x, y and z are added together in S0.
                    lhs = c.S0;
                    rhs = c.S1;
                    c.S0 = lhs + rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(16, 16, 17, c.S0, lhs, rhs);
                    }
                    lhs = c.S0;
                    rhs = c.V0;
                    c.S0 = lhs + rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(16, 16, 2, c.S0, lhs, rhs);
                    }
                    old = c.S0;
                    // A signed test against 32767 picks how the cross product is measured. Below
                    // it, the components are squared and passed to SquareRoot0. At or above it,
                    // the measure is assembled from func_800FE2A0 returns with no squaring.
                    c.V0 = ((int)c.S0 < 32767 ? 1u : 0u);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Slti(2, 16, (short)32767, c.V0, old);
                    }
                    if (c.V0 != 0u) {
                        // The sum of squares x² + y² + z² is built from the stack copies, keeping
                        // each product's low 32 bits. Each square is read out of LO before the
                        // next multiply replaces it.
                        addr = c.SP + 48u;
                        c.V0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lw(2, addr, c.V0);
                        }
                        lhs = c.V0;
                        rhs = c.V0;
                        product = (long)(int)lhs * (long)(int)rhs;
                        c.LO = (uint)product;
                        c.HI = (uint)(product >> 32);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Mult(2, 2, c.HI, c.LO, lhs, rhs, true);
                        }
                        addr = c.SP + 52u;
                        c.V0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lw(2, addr, c.V0);
                        }
                        c.A0 = c.LO;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Mflo(4, c.A0, c.LO);
                        }
                        lhs = c.V0;
                        rhs = c.V0;
                        product = (long)(int)lhs * (long)(int)rhs;
                        c.LO = (uint)product;
                        c.HI = (uint)(product >> 32);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Mult(2, 2, c.HI, c.LO, lhs, rhs, true);
                        }
                        addr = c.SP + 56u;
                        c.V0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lw(2, addr, c.V0);
                        }
                        c.V1 = c.LO;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Mflo(3, c.V1, c.LO);
                        }
                        lhs = c.V0;
                        rhs = c.V0;
                        product = (long)(int)lhs * (long)(int)rhs;
                        c.LO = (uint)product;
                        c.HI = (uint)(product >> 32);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Mult(2, 2, c.HI, c.LO, lhs, rhs, true);
                        }
                        lhs = c.A0;
                        rhs = c.V1;
                        c.A0 = lhs + rhs;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Add(4, 4, 3, c.A0, lhs, rhs);
                        }
                        c.T0 = c.LO;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Mflo(8, c.T0, c.LO);
                        }
                        lhs = c.A0;
                        rhs = c.T0;
                        c.A0 = lhs + rhs;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Add(4, 4, 8, c.A0, lhs, rhs);
                        }
                        c.RA = 0x80153134u;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Const(31, c.RA);
                        }
                        // SquareRoot0 receives the sum in A0. Its V0 becomes S0, the divisor for
                        // the three divisions below.
                        SquareRoot0(c, m);
                        c.S0 = c.V0;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Move(16, 2, c.S0);
                        }
                    } else {
                        // Large-sum path. Writing f for func_800FE2A0's return: S1 takes f(z), S0
                        // takes f(x) and V0 takes f(y). The comparison then finds which of x and y
                        // gives the larger f.
                        addr = c.SP + 56u;
                        c.A0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lw(4, addr, c.A0);
                        }
                        c.RA = 0x80153148u;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Const(31, c.RA);
                        }
                        func_800FE2A0(c, m);
                        addr = c.SP + 48u;
                        c.A0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lw(4, addr, c.A0);
                        }
                        c.S1 = c.V0;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Move(17, 2, c.S1);
                        }
                        c.RA = 0x80153154u;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Const(31, c.RA);
                        }
                        func_800FE2A0(c, m);
                        addr = c.SP + 52u;
                        c.A0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lw(4, addr, c.A0);
                        }
                        c.S0 = c.V0;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Move(16, 2, c.S0);
                        }
                        c.RA = 0x80153160u;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Const(31, c.RA);
                        }
                        func_800FE2A0(c, m);
                        lhs = c.S0;
                        rhs = c.V0;
                        c.S0 = ((int)lhs < (int)rhs ? 1u : 0u);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Slt(16, 16, 2, c.S0, lhs, rhs);
                        }
                        // The winning component is passed to func_800FE2A0 again instead of
                        // reusing a saved value. V0 ends up as the larger of f(x) and f(y); on a
                        // tie, x is measured.
                        if (c.S0 != 0u) {
                            addr = c.SP + 52u;
                            c.A0 = mem.ReadU32(addr);
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Lw(4, addr, c.A0);
                            }
                            c.RA = 0x80153178u;
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Const(31, c.RA);
                            }
                            func_800FE2A0(c, m);
                        } else {
                            addr = c.SP + 48u;
                            c.A0 = mem.ReadU32(addr);
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Lw(4, addr, c.A0);
                            }
                            c.RA = 0x80153198u;
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Const(31, c.RA);
                            }
                            func_800FE2A0(c, m);
                        }
                        // The larger of f(x) and f(y) is compared with f(z), still held in S1.
                        lhs = c.V0;
                        rhs = c.S1;
                        c.V0 = ((int)lhs < (int)rhs ? 1u : 0u);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Slt(2, 2, 17, c.V0, lhs, rhs);
                        }
                        // If f(z) is strictly greater, A0 becomes z. Otherwise x and y are
                        // measured again, and A0 takes y when f(x) < f(y), else x. A0 ends up as
                        // the component with the largest f.
                        if (c.V0 != 0u) {
                            addr = c.SP + 56u;
                            c.A0 = mem.ReadU32(addr);
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Lw(4, addr, c.A0);
                            }
                        } else {
                            addr = c.SP + 48u;
                            c.A0 = mem.ReadU32(addr);
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Lw(4, addr, c.A0);
                            }
                            c.RA = 0x801531BCu;
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Const(31, c.RA);
                            }
                            func_800FE2A0(c, m);
                            addr = c.SP + 52u;
                            c.A0 = mem.ReadU32(addr);
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Lw(4, addr, c.A0);
                            }
                            c.S0 = c.V0;
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Move(16, 2, c.S0);
                            }
                            c.RA = 0x801531C8u;
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Const(31, c.RA);
                            }
                            func_800FE2A0(c, m);
                            lhs = c.S0;
                            rhs = c.V0;
                            c.S0 = ((int)lhs < (int)rhs ? 1u : 0u);
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Slt(16, 16, 2, c.S0, lhs, rhs);
                            }
                            if (c.S0 != 0u) {
                                addr = c.SP + 52u;
                                c.A0 = mem.ReadU32(addr);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Lw(4, addr, c.A0);
                                }
                            } else {
                                addr = c.SP + 48u;
                                c.A0 = mem.ReadU32(addr);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Lw(4, addr, c.A0);
                                }
                            }
                        }
                        // f of the chosen component goes to S2: the largest of the three.
                        c.RA = 0x801531ECu;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Const(31, c.RA);
                        }
                        func_800FE2A0(c, m);
                        addr = c.SP + 56u;
                        c.A0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lw(4, addr, c.A0);
                        }
                        c.S2 = c.V0;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Move(18, 2, c.S2);
                        }
                        // Second selection, this time for the smallest: f(z) into S1, then f(x)
                        // into S0 and f(y) into V0 for comparison.
                        c.RA = 0x801531F8u;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Const(31, c.RA);
                        }
                        func_800FE2A0(c, m);
                        addr = c.SP + 48u;
                        c.A0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lw(4, addr, c.A0);
                        }
                        c.S1 = c.V0;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Move(17, 2, c.S1);
                        }
                        c.RA = 0x80153204u;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Const(31, c.RA);
                        }
                        func_800FE2A0(c, m);
                        addr = c.SP + 52u;
                        c.A0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lw(4, addr, c.A0);
                        }
                        c.S0 = c.V0;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Move(16, 2, c.S0);
                        }
                        c.RA = 0x80153210u;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Const(31, c.RA);
                        }
                        func_800FE2A0(c, m);
                        lhs = c.S0;
                        rhs = c.V0;
                        c.S0 = ((int)lhs < (int)rhs ? 1u : 0u);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Slt(16, 16, 2, c.S0, lhs, rhs);
                        }
                        // When f(x) < f(y), x is measured again, otherwise y. V0 then holds the
                        // smaller of the two, and on a tie y is taken.
                        if (c.S0 != 0u) {
                            addr = c.SP + 48u;
                            c.A0 = mem.ReadU32(addr);
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Lw(4, addr, c.A0);
                            }
                            c.RA = 0x80153228u;
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Const(31, c.RA);
                            }
                            func_800FE2A0(c, m);
                        } else {
                            addr = c.SP + 52u;
                            c.A0 = mem.ReadU32(addr);
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Lw(4, addr, c.A0);
                            }
                            c.RA = 0x80153248u;
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Const(31, c.RA);
                            }
                            func_800FE2A0(c, m);
                        }
                        lhs = c.V0;
                        rhs = c.S1;
                        c.V0 = ((int)lhs < (int)rhs ? 1u : 0u);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Slt(2, 2, 17, c.V0, lhs, rhs);
                        }
                        // If that smaller value is below f(z), x and y are compared once more and
                        // A0 takes the one with the smaller f. Otherwise A0 is z.
                        if (c.V0 != 0u) {
                            addr = c.SP + 48u;
                            c.A0 = mem.ReadU32(addr);
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Lw(4, addr, c.A0);
                            }
                            c.RA = 0x80153260u;
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Const(31, c.RA);
                            }
                            func_800FE2A0(c, m);
                            addr = c.SP + 52u;
                            c.A0 = mem.ReadU32(addr);
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Lw(4, addr, c.A0);
                            }
                            c.S0 = c.V0;
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Move(16, 2, c.S0);
                            }
                            c.RA = 0x8015326Cu;
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Const(31, c.RA);
                            }
                            func_800FE2A0(c, m);
                            lhs = c.S0;
                            rhs = c.V0;
                            c.S0 = ((int)lhs < (int)rhs ? 1u : 0u);
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Slt(16, 16, 2, c.S0, lhs, rhs);
                            }
                            if (c.S0 != 0u) {
                                addr = c.SP + 48u;
                                c.A0 = mem.ReadU32(addr);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Lw(4, addr, c.A0);
                                }
                            } else {
                                addr = c.SP + 52u;
                                c.A0 = mem.ReadU32(addr);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Lw(4, addr, c.A0);
                                }
                            }
                        } else {
                            addr = c.SP + 56u;
                            c.A0 = mem.ReadU32(addr);
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Lw(4, addr, c.A0);
                            }
                        }
                        // The smallest f is halved toward zero and added to the largest. Example:
                        // f returns of 30000, 5000 and 12000 sum to 47000, which takes this path.
                        // The largest is 30000 and the smallest 5000, so S0 = 30000 + 2500 =
                        // 32500.
                        c.RA = 0x8015329Cu;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Const(31, c.RA);
                        }
                        func_800FE2A0(c, m);
                        old = c.V0;
                        c.V1 = c.V0 >> 31;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Srl(3, 2, 31, c.V1, old);
                        }
                        lhs = c.V1;
                        rhs = c.V0;
                        c.V1 = lhs + rhs;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Add(3, 3, 2, c.V1, lhs, rhs);
                        }
                        old = c.V1;
                        c.V1 = (uint)((int)c.V1 >> 1);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Sra(3, 3, 1, c.V1, old);
                        }
                        lhs = c.S2;
                        rhs = c.V1;
                        c.S0 = lhs + rhs;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Add(16, 18, 3, c.S0, lhs, rhs);
                        }
                    }
                    // A measure of zero or below is forced to 1, so S0 is at least 1 for the
                    // divisions below. Neither Bios.Break condition can then be met: a divisor of
                    // 0, or a divisor of −1 with a dividend of 0x80000000.
                    if ((int)c.S0 <= 0) {
                        c.S0 = 1u;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Ori(16, 0, 1, c.S0, 0u);
                        }
                    }
                    // Cross x is shifted left 12 bits before dividing, so the quotient counts in
                    // units of 1/4096 of the measure. Example: x = 300 and S0 = 500 give 1228800 /
                    // 500 = 2457, with the .6 dropped by truncation.
                    addr = c.SP + 48u;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(2, addr, c.V0);
                    }
                    old = c.V0;
                    c.V0 = c.V0 << 12;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sll(2, 2, 12, c.V0, old);
                    }
                    lhs = c.V0;
                    rhs = c.S0;
                    // Signed division with guest results. A zero divisor leaves LO and HI
                    // untouched instead of throwing. 0x80000000 divided by −1 yields LO 0x80000000
                    // and HI 0 instead of the overflow C# would raise. Otherwise LO is the
                    // truncated quotient and HI the remainder, which carries the dividend's sign.
                    if (rhs != 0u) {
                        if (lhs == 2147483648u && rhs == uint.MaxValue) {
                            c.LO = 2147483648u;
                            c.HI = 0u;
                        } else {
                            c.LO = (uint)((int)lhs / (int)rhs);
                            c.HI = (uint)((int)lhs % (int)rhs);
                        }
                    }
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Div(2, 16, c.HI, c.LO, lhs, rhs, true);
                    }
                    // Bios.Break is called for a zero divisor here, and further down for a divisor
                    // of −1 with a dividend of 0x80000000. AT is loaded on both sides of the −1
                    // test, so it holds 0x80000000 afterwards either way.
                    if (c.S0 == 0u) {
                        Bios.Break(c, m);
                    }
                    c.At = uint.MaxValue;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Const(1, c.At);
                    }
                    if (c.S0 != c.At) {
                        c.At = 2147483648u;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lui(1, c.At);
                        }
                    } else {
                        c.At = 2147483648u;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lui(1, c.At);
                        }
                        if (c.V0 == c.At) {
                            Bios.Break(c, m);
                        }
                    }
                    c.V0 = c.LO;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Mflo(2, c.V0, c.LO);
                    }
                    // Only the low 16 bits of the quotient are stored, as a halfword at S3+36.
                    // Pass five reads it back with sign extension.
                    mem.WriteU16(c.S3 + 36u, (ushort)c.V0);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sh(2, c.S3 + 36u, c.V0);
                    }
                    // Cross y, scaled the same way, goes to S3+38.
                    addr = c.SP + 52u;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(2, addr, c.V0);
                    }
                    old = c.V0;
                    c.V0 = c.V0 << 12;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sll(2, 2, 12, c.V0, old);
                    }
                    lhs = c.V0;
                    rhs = c.S0;
                    if (rhs != 0u) {
                        if (lhs == 2147483648u && rhs == uint.MaxValue) {
                            c.LO = 2147483648u;
                            c.HI = 0u;
                        } else {
                            c.LO = (uint)((int)lhs / (int)rhs);
                            c.HI = (uint)((int)lhs % (int)rhs);
                        }
                    }
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Div(2, 16, c.HI, c.LO, lhs, rhs, true);
                    }
                    if (c.S0 == 0u) {
                        Bios.Break(c, m);
                    }
                    c.At = uint.MaxValue;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Const(1, c.At);
                    }
                    if (c.S0 != c.At) {
                        c.At = 2147483648u;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lui(1, c.At);
                        }
                    } else {
                        c.At = 2147483648u;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lui(1, c.At);
                        }
                        if (c.V0 == c.At) {
                            Bios.Break(c, m);
                        }
                    }
                    c.V0 = c.LO;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Mflo(2, c.V0, c.LO);
                    }
                    mem.WriteU16(c.S3 + 38u, (ushort)c.V0);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sh(2, c.S3 + 38u, c.V0);
                    }
                    // Cross z goes to S3+40. All three components are divided by the same S0, so
                    // their ratios follow the unscaled cross product apart from truncation.
                    addr = c.SP + 56u;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(2, addr, c.V0);
                    }
                    old = c.V0;
                    c.V0 = c.V0 << 12;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sll(2, 2, 12, c.V0, old);
                    }
                    lhs = c.V0;
                    rhs = c.S0;
                    if (rhs != 0u) {
                        if (lhs == 2147483648u && rhs == uint.MaxValue) {
                            c.LO = 2147483648u;
                            c.HI = 0u;
                        } else {
                            c.LO = (uint)((int)lhs / (int)rhs);
                            c.HI = (uint)((int)lhs % (int)rhs);
                        }
                    }
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Div(2, 16, c.HI, c.LO, lhs, rhs, true);
                    }
                    if (c.S0 == 0u) {
                        Bios.Break(c, m);
                    }
                    c.At = uint.MaxValue;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Const(1, c.At);
                    }
                    if (c.S0 != c.At) {
                        c.At = 2147483648u;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lui(1, c.At);
                        }
                    } else {
                        c.At = 2147483648u;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lui(1, c.At);
                        }
                        if (c.V0 == c.At) {
                            Bios.Break(c, m);
                        }
                    }
                    c.V0 = c.LO;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Mflo(2, c.V0, c.LO);
                    }
                    mem.WriteU16(c.S3 + 40u, (ushort)c.V0);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sh(2, c.S3 + 40u, c.V0);
                    }
                    // Loop tail: the count is re-read, S7 moves to the next record before S4 is
                    // compared, and S6 moves only if another pass follows.
                    addr = c.S5;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(2, addr, c.V0);
                    }
                    old = c.S7;
                    c.S7 = c.S7 + 84u;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Addi(23, 23, (short)84, c.S7, old);
                    }
                    old = c.S4;
                    c.S4 = c.S4 + 1u;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Addi(20, 20, (short)1, c.S4, old);
                    }
                    lhs = c.S4;
                    rhs = c.V0;
                    c.V0 = ((int)lhs < (int)rhs ? 1u : 0u);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Slt(2, 20, 2, c.V0, lhs, rhs);
                    }
                    if (c.V0 == 0u) {
                        break;
                    }
                    old = c.S6;
                    c.S6 = c.S6 + 84u;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Addi(22, 22, (short)84, c.S6, old);
                    }
                }
                // A trailing step of S6 after the exit. S6 is set again before its next use.
                old = c.S6;
                c.S6 = c.S6 + 84u;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Addi(22, 22, (short)84, c.S6, old);
                }
            }
            // Pass four guard on a fresh read of the count.
            addr = c.S5;
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(2, addr, c.V0);
            }
            if ((int)c.V0 <= 0) {
                c.S4 = 0u;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Move(20, 0, c.S4);
                }
            } else {
                c.S4 = 0u;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Move(20, 0, c.S4);
                }
                // FP walks the A0-style record base for the link index at FP+80. S7 is the offset,
                // starting at 12, to the record's first triple. Both step by 84 per record.
                c.FP = c.S5;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Move(30, 21, c.FP);
                }
                c.S7 = 12u;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Ori(23, 0, 12, c.S7, 0u);
                }
                // Pass four: for record i with link k, it forms e = record k's average minus
                // record i's and chooses a measure of e. It stores e times 4096 over that measure
                // as halfwords at S3+74, +76 and +78. Which measure is used depends on the status
                // word pass two left behind.
                while (true) {
                    ExecutionTrace.Block(0x801533A8u);
                    RecompOne.Runtime.Interrupts.Poll(c, m);
                    // S6 counts the inner loop. It starts at 0 and the loop exits once S6 reaches
                    // 1, so the body runs exactly once per record.
                    c.S6 = 0u;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Move(22, 0, c.S6);
                    }
                    do {
                        ExecutionTrace.Block(0x801533ACu);
                        RecompOne.Runtime.Interrupts.Poll(c, m);
                        // The same link index field that pass three used, at S3+68.
                        addr = c.FP + 80u;
                        c.V1 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lw(3, addr, c.V1);
                        }
                        lhs = c.S5;
                        rhs = c.S7;
                        c.S3 = lhs + rhs;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Add(19, 21, 23, c.S3, lhs, rhs);
                        }
                        // 84·k + 12 by shifts again, so T1 = S5 + 84·k + 12 is record k's first
                        // triple.
                        old = c.V1;
                        c.V0 = c.V1 << 2;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Sll(2, 3, 2, c.V0, old);
                        }
                        lhs = c.V0;
                        rhs = c.V1;
                        c.V0 = lhs + rhs;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
                        }
                        old = c.V0;
                        c.V0 = c.V0 << 2;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Sll(2, 2, 2, c.V0, old);
                        }
                        lhs = c.V0;
                        rhs = c.V1;
                        c.V0 = lhs + rhs;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
                        }
                        old = c.V0;
                        c.V0 = c.V0 << 2;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Sll(2, 2, 2, c.V0, old);
                        }
                        old = c.V0;
                        c.V0 = c.V0 + 12u;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Addi(2, 2, (short)12, c.V0, old);
                        }
                        lhs = c.S5;
                        rhs = c.V0;
                        c.T1 = lhs + rhs;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Add(9, 21, 2, c.T1, lhs, rhs);
                        }
                        // e.x = T1[24] − S3[24], into A0 and SP+64. The next two blocks put e.y
                        // into A1 and SP+68 and e.z into SP+72.
                        addr = c.T1 + 24u;
                        c.V1 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lw(3, addr, c.V1);
                        }
                        addr = c.S3 + 24u;
                        c.V0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lw(2, addr, c.V0);
                        }
                        lhs = c.V1;
                        rhs = c.V0;
                        c.A0 = lhs - rhs;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Sub(4, 3, 2, c.A0, lhs, rhs);
                        }
                        mem.WriteU32(c.SP + 64u, c.A0);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Sw(4, c.SP + 64u, c.A0);
                        }
                        addr = c.T1 + 28u;
                        c.V1 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lw(3, addr, c.V1);
                        }
                        addr = c.S3 + 28u;
                        c.V0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lw(2, addr, c.V0);
                        }
                        lhs = c.V1;
                        rhs = c.V0;
                        c.A1 = lhs - rhs;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Sub(5, 3, 2, c.A1, lhs, rhs);
                        }
                        mem.WriteU32(c.SP + 68u, c.A1);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Sw(5, c.SP + 68u, c.A1);
                        }
                        addr = c.T1 + 32u;
                        c.V0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lw(2, addr, c.V0);
                        }
                        addr = c.S3 + 32u;
                        c.V1 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lw(3, addr, c.V1);
                        }
                        lhs = c.V0;
                        rhs = c.V1;
                        c.V0 = lhs - rhs;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Sub(2, 2, 3, c.V0, lhs, rhs);
                        }
                        mem.WriteU32(c.SP + 72u, c.V0);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Sw(2, c.SP + 72u, c.V0);
                        }
                        // The status word at S3+52 is the same word pass two tested at A0+64. T3
                        // holds the 1 it is compared with.
                        addr = c.S3 + 52u;
                        c.V0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lw(2, addr, c.V0);
                        }
                        c.T3 = 1u;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Ori(11, 0, 1, c.T3, 0u);
                        }
                        // Status 1: the measure is SquareRoot0 of e.x² + e.y² alone, with z left
                        // out, and the 32767 test is not applied on this path. With e = (3, 4,
                        // 100), SquareRoot0 receives 25.
                        if (c.V0 == c.T3) {
                            lhs = c.A0;
                            rhs = c.A0;
                            product = (long)(int)lhs * (long)(int)rhs;
                            c.LO = (uint)product;
                            c.HI = (uint)(product >> 32);
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Mult(4, 4, c.HI, c.LO, lhs, rhs, true);
                            }
                            c.V0 = c.LO;
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Mflo(2, c.V0, c.LO);
                            }
                            lhs = c.A1;
                            rhs = c.A1;
                            product = (long)(int)lhs * (long)(int)rhs;
                            c.LO = (uint)product;
                            c.HI = (uint)(product >> 32);
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Mult(5, 5, c.HI, c.LO, lhs, rhs, true);
                            }
                            c.V1 = c.LO;
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Mflo(3, c.V1, c.LO);
                            }
                            lhs = c.V0;
                            rhs = c.V1;
                            c.A0 = lhs + rhs;
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Add(4, 2, 3, c.A0, lhs, rhs);
                            }
                            c.RA = 0x80153628u;
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Const(31, c.RA);
                            }
                            SquareRoot0(c, m);
                            c.S0 = c.V0;
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Move(16, 2, c.S0);
                            }
                        } else {
                            // Any other status takes the same route as pass three, applied to e.
                            // The sum f(e.x) + f(e.y) + f(e.z) decides between SquareRoot0 of the
                            // full sum of squares and the largest-plus-half-smallest combination.
                            // A0 still holds e.x for the first call.
                            lhs = c.A0;
                            rhs = c.A0;
                            product = (long)(int)lhs * (long)(int)rhs;
                            c.LO = (uint)product;
                            c.HI = (uint)(product >> 32);
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Mult(4, 4, c.HI, c.LO, lhs, rhs, true);
                            }
                            c.RA = 0x80153424u;
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Const(31, c.RA);
                            }
                            func_800FE2A0(c, m);
                            addr = c.SP + 68u;
                            c.A0 = mem.ReadU32(addr);
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Lw(4, addr, c.A0);
                            }
                            c.S0 = c.V0;
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Move(16, 2, c.S0);
                            }
                            c.RA = 0x80153430u;
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Const(31, c.RA);
                            }
                            func_800FE2A0(c, m);
                            addr = c.SP + 72u;
                            c.A0 = mem.ReadU32(addr);
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Lw(4, addr, c.A0);
                            }
                            c.S1 = c.V0;
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Move(17, 2, c.S1);
                            }
                            c.RA = 0x8015343Cu;
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Const(31, c.RA);
                            }
                            func_800FE2A0(c, m);
                            lhs = c.S0;
                            rhs = c.S1;
                            c.S0 = lhs + rhs;
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Add(16, 16, 17, c.S0, lhs, rhs);
                            }
                            lhs = c.S0;
                            rhs = c.V0;
                            c.S0 = lhs + rhs;
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Add(16, 16, 2, c.S0, lhs, rhs);
                            }
                            old = c.S0;
                            c.V0 = ((int)c.S0 < 32767 ? 1u : 0u);
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Slti(2, 16, (short)32767, c.V0, old);
                            }
                            // Small-sum route: e.x² + e.y² + e.z² is built from the stack copies
                            // at SP+64, +68 and +72 and passed to SquareRoot0.
                            if (c.V0 != 0u) {
                                addr = c.SP + 64u;
                                c.V0 = mem.ReadU32(addr);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Lw(2, addr, c.V0);
                                }
                                lhs = c.V0;
                                rhs = c.V0;
                                product = (long)(int)lhs * (long)(int)rhs;
                                c.LO = (uint)product;
                                c.HI = (uint)(product >> 32);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Mult(2, 2, c.HI, c.LO, lhs, rhs, true);
                                }
                                addr = c.SP + 68u;
                                c.V0 = mem.ReadU32(addr);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Lw(2, addr, c.V0);
                                }
                                c.A0 = c.LO;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Mflo(4, c.A0, c.LO);
                                }
                                lhs = c.V0;
                                rhs = c.V0;
                                product = (long)(int)lhs * (long)(int)rhs;
                                c.LO = (uint)product;
                                c.HI = (uint)(product >> 32);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Mult(2, 2, c.HI, c.LO, lhs, rhs, true);
                                }
                                addr = c.SP + 72u;
                                c.V0 = mem.ReadU32(addr);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Lw(2, addr, c.V0);
                                }
                                c.V1 = c.LO;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Mflo(3, c.V1, c.LO);
                                }
                                lhs = c.V0;
                                rhs = c.V0;
                                product = (long)(int)lhs * (long)(int)rhs;
                                c.LO = (uint)product;
                                c.HI = (uint)(product >> 32);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Mult(2, 2, c.HI, c.LO, lhs, rhs, true);
                                }
                                lhs = c.A0;
                                rhs = c.V1;
                                c.A0 = lhs + rhs;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Add(4, 4, 3, c.A0, lhs, rhs);
                                }
                                c.T0 = c.LO;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Mflo(8, c.T0, c.LO);
                                }
                                lhs = c.A0;
                                rhs = c.T0;
                                c.A0 = lhs + rhs;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Add(4, 4, 8, c.A0, lhs, rhs);
                                }
                                c.RA = 0x80153628u;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Const(31, c.RA);
                                }
                                SquareRoot0(c, m);
                                c.S0 = c.V0;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Move(16, 2, c.S0);
                                }
                            } else {
                                // Large-sum route: the largest f among e's components goes to S2,
                                // and the smallest is halved toward zero and added. The tie rules
                                // are the same as in pass three.
                                addr = c.SP + 72u;
                                c.A0 = mem.ReadU32(addr);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Lw(4, addr, c.A0);
                                }
                                c.RA = 0x801534A0u;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Const(31, c.RA);
                                }
                                func_800FE2A0(c, m);
                                addr = c.SP + 64u;
                                c.A0 = mem.ReadU32(addr);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Lw(4, addr, c.A0);
                                }
                                c.S1 = c.V0;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Move(17, 2, c.S1);
                                }
                                c.RA = 0x801534ACu;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Const(31, c.RA);
                                }
                                func_800FE2A0(c, m);
                                addr = c.SP + 68u;
                                c.A0 = mem.ReadU32(addr);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Lw(4, addr, c.A0);
                                }
                                c.S0 = c.V0;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Move(16, 2, c.S0);
                                }
                                c.RA = 0x801534B8u;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Const(31, c.RA);
                                }
                                func_800FE2A0(c, m);
                                lhs = c.S0;
                                rhs = c.V0;
                                c.S0 = ((int)lhs < (int)rhs ? 1u : 0u);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Slt(16, 16, 2, c.S0, lhs, rhs);
                                }
                                if (c.S0 != 0u) {
                                    addr = c.SP + 68u;
                                    c.A0 = mem.ReadU32(addr);
                                    if (Pgxp.CpuTracking) {
                                        PgxpCpu.Lw(4, addr, c.A0);
                                    }
                                    c.RA = 0x801534D0u;
                                    if (Pgxp.CpuTracking) {
                                        PgxpCpu.Const(31, c.RA);
                                    }
                                    func_800FE2A0(c, m);
                                } else {
                                    addr = c.SP + 64u;
                                    c.A0 = mem.ReadU32(addr);
                                    if (Pgxp.CpuTracking) {
                                        PgxpCpu.Lw(4, addr, c.A0);
                                    }
                                    c.RA = 0x801534F0u;
                                    if (Pgxp.CpuTracking) {
                                        PgxpCpu.Const(31, c.RA);
                                    }
                                    func_800FE2A0(c, m);
                                }
                                lhs = c.V0;
                                rhs = c.S1;
                                c.V0 = ((int)lhs < (int)rhs ? 1u : 0u);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Slt(2, 2, 17, c.V0, lhs, rhs);
                                }
                                if (c.V0 != 0u) {
                                    addr = c.SP + 72u;
                                    c.A0 = mem.ReadU32(addr);
                                    if (Pgxp.CpuTracking) {
                                        PgxpCpu.Lw(4, addr, c.A0);
                                    }
                                } else {
                                    addr = c.SP + 64u;
                                    c.A0 = mem.ReadU32(addr);
                                    if (Pgxp.CpuTracking) {
                                        PgxpCpu.Lw(4, addr, c.A0);
                                    }
                                    c.RA = 0x80153514u;
                                    if (Pgxp.CpuTracking) {
                                        PgxpCpu.Const(31, c.RA);
                                    }
                                    func_800FE2A0(c, m);
                                    addr = c.SP + 68u;
                                    c.A0 = mem.ReadU32(addr);
                                    if (Pgxp.CpuTracking) {
                                        PgxpCpu.Lw(4, addr, c.A0);
                                    }
                                    c.S0 = c.V0;
                                    if (Pgxp.CpuTracking) {
                                        PgxpCpu.Move(16, 2, c.S0);
                                    }
                                    c.RA = 0x80153520u;
                                    if (Pgxp.CpuTracking) {
                                        PgxpCpu.Const(31, c.RA);
                                    }
                                    func_800FE2A0(c, m);
                                    lhs = c.S0;
                                    rhs = c.V0;
                                    c.S0 = ((int)lhs < (int)rhs ? 1u : 0u);
                                    if (Pgxp.CpuTracking) {
                                        PgxpCpu.Slt(16, 16, 2, c.S0, lhs, rhs);
                                    }
                                    if (c.S0 != 0u) {
                                        addr = c.SP + 68u;
                                        c.A0 = mem.ReadU32(addr);
                                        if (Pgxp.CpuTracking) {
                                            PgxpCpu.Lw(4, addr, c.A0);
                                        }
                                    } else {
                                        addr = c.SP + 64u;
                                        c.A0 = mem.ReadU32(addr);
                                        if (Pgxp.CpuTracking) {
                                            PgxpCpu.Lw(4, addr, c.A0);
                                        }
                                    }
                                }
                                c.RA = 0x80153544u;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Const(31, c.RA);
                                }
                                func_800FE2A0(c, m);
                                addr = c.SP + 72u;
                                c.A0 = mem.ReadU32(addr);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Lw(4, addr, c.A0);
                                }
                                c.S2 = c.V0;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Move(18, 2, c.S2);
                                }
                                c.RA = 0x80153550u;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Const(31, c.RA);
                                }
                                func_800FE2A0(c, m);
                                addr = c.SP + 64u;
                                c.A0 = mem.ReadU32(addr);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Lw(4, addr, c.A0);
                                }
                                c.S1 = c.V0;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Move(17, 2, c.S1);
                                }
                                c.RA = 0x8015355Cu;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Const(31, c.RA);
                                }
                                func_800FE2A0(c, m);
                                addr = c.SP + 68u;
                                c.A0 = mem.ReadU32(addr);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Lw(4, addr, c.A0);
                                }
                                c.S0 = c.V0;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Move(16, 2, c.S0);
                                }
                                c.RA = 0x80153568u;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Const(31, c.RA);
                                }
                                func_800FE2A0(c, m);
                                lhs = c.S0;
                                rhs = c.V0;
                                c.S0 = ((int)lhs < (int)rhs ? 1u : 0u);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Slt(16, 16, 2, c.S0, lhs, rhs);
                                }
                                if (c.S0 != 0u) {
                                    addr = c.SP + 64u;
                                    c.A0 = mem.ReadU32(addr);
                                    if (Pgxp.CpuTracking) {
                                        PgxpCpu.Lw(4, addr, c.A0);
                                    }
                                    c.RA = 0x80153580u;
                                    if (Pgxp.CpuTracking) {
                                        PgxpCpu.Const(31, c.RA);
                                    }
                                    func_800FE2A0(c, m);
                                } else {
                                    addr = c.SP + 68u;
                                    c.A0 = mem.ReadU32(addr);
                                    if (Pgxp.CpuTracking) {
                                        PgxpCpu.Lw(4, addr, c.A0);
                                    }
                                    c.RA = 0x801535A0u;
                                    if (Pgxp.CpuTracking) {
                                        PgxpCpu.Const(31, c.RA);
                                    }
                                    func_800FE2A0(c, m);
                                }
                                lhs = c.V0;
                                rhs = c.S1;
                                c.V0 = ((int)lhs < (int)rhs ? 1u : 0u);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Slt(2, 2, 17, c.V0, lhs, rhs);
                                }
                                if (c.V0 != 0u) {
                                    addr = c.SP + 64u;
                                    c.A0 = mem.ReadU32(addr);
                                    if (Pgxp.CpuTracking) {
                                        PgxpCpu.Lw(4, addr, c.A0);
                                    }
                                    c.RA = 0x801535B8u;
                                    if (Pgxp.CpuTracking) {
                                        PgxpCpu.Const(31, c.RA);
                                    }
                                    func_800FE2A0(c, m);
                                    addr = c.SP + 68u;
                                    c.A0 = mem.ReadU32(addr);
                                    if (Pgxp.CpuTracking) {
                                        PgxpCpu.Lw(4, addr, c.A0);
                                    }
                                    c.S0 = c.V0;
                                    if (Pgxp.CpuTracking) {
                                        PgxpCpu.Move(16, 2, c.S0);
                                    }
                                    c.RA = 0x801535C4u;
                                    if (Pgxp.CpuTracking) {
                                        PgxpCpu.Const(31, c.RA);
                                    }
                                    func_800FE2A0(c, m);
                                    lhs = c.S0;
                                    rhs = c.V0;
                                    c.S0 = ((int)lhs < (int)rhs ? 1u : 0u);
                                    if (Pgxp.CpuTracking) {
                                        PgxpCpu.Slt(16, 16, 2, c.S0, lhs, rhs);
                                    }
                                    if (c.S0 != 0u) {
                                        addr = c.SP + 64u;
                                        c.A0 = mem.ReadU32(addr);
                                        if (Pgxp.CpuTracking) {
                                            PgxpCpu.Lw(4, addr, c.A0);
                                        }
                                    } else {
                                        addr = c.SP + 68u;
                                        c.A0 = mem.ReadU32(addr);
                                        if (Pgxp.CpuTracking) {
                                            PgxpCpu.Lw(4, addr, c.A0);
                                        }
                                    }
                                } else {
                                    addr = c.SP + 72u;
                                    c.A0 = mem.ReadU32(addr);
                                    if (Pgxp.CpuTracking) {
                                        PgxpCpu.Lw(4, addr, c.A0);
                                    }
                                }
                                c.RA = 0x801535F4u;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Const(31, c.RA);
                                }
                                func_800FE2A0(c, m);
                                // The smallest f is halved with the sign-bit correction, then
                                // added to S2 to give the measure in S0.
                                old = c.V0;
                                c.V1 = c.V0 >> 31;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Srl(3, 2, 31, c.V1, old);
                                }
                                lhs = c.V1;
                                rhs = c.V0;
                                c.V1 = lhs + rhs;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Add(3, 3, 2, c.V1, lhs, rhs);
                                }
                                old = c.V1;
                                c.V1 = (uint)((int)c.V1 >> 1);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Sra(3, 3, 1, c.V1, old);
                                }
                                lhs = c.S2;
                                rhs = c.V1;
                                c.S0 = lhs + rhs;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Add(16, 18, 3, c.S0, lhs, rhs);
                                }
                            }
                        }
                        // The measure is clamped to at least 1 before the divisions, whichever
                        // path produced it. If it is 0 and e.x is 0, the stored quotient is 0 / 1
                        // = 0.
                        if ((int)c.S0 <= 0) {
                            c.S0 = 1u;
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Ori(16, 0, 1, c.S0, 0u);
                            }
                        }
                        // e.x shifted left 12 and divided by the measure, with the low 16 bits
                        // going to S3+74. The following two divisions store e.y and e.z at S3+76
                        // and S3+78.
                        addr = c.SP + 64u;
                        c.V0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lw(2, addr, c.V0);
                        }
                        old = c.V0;
                        c.V0 = c.V0 << 12;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Sll(2, 2, 12, c.V0, old);
                        }
                        lhs = c.V0;
                        rhs = c.S0;
                        if (rhs != 0u) {
                            if (lhs == 2147483648u && rhs == uint.MaxValue) {
                                c.LO = 2147483648u;
                                c.HI = 0u;
                            } else {
                                c.LO = (uint)((int)lhs / (int)rhs);
                                c.HI = (uint)((int)lhs % (int)rhs);
                            }
                        }
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Div(2, 16, c.HI, c.LO, lhs, rhs, true);
                        }
                        if (c.S0 == 0u) {
                            Bios.Break(c, m);
                        }
                        c.At = uint.MaxValue;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Const(1, c.At);
                        }
                        if (c.S0 != c.At) {
                            c.At = 2147483648u;
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Lui(1, c.At);
                            }
                        } else {
                            c.At = 2147483648u;
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Lui(1, c.At);
                            }
                            if (c.V0 == c.At) {
                                Bios.Break(c, m);
                            }
                        }
                        c.V0 = c.LO;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Mflo(2, c.V0, c.LO);
                        }
                        mem.WriteU16(c.S3 + 74u, (ushort)c.V0);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Sh(2, c.S3 + 74u, c.V0);
                        }
                        addr = c.SP + 68u;
                        c.V0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lw(2, addr, c.V0);
                        }
                        old = c.V0;
                        c.V0 = c.V0 << 12;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Sll(2, 2, 12, c.V0, old);
                        }
                        lhs = c.V0;
                        rhs = c.S0;
                        if (rhs != 0u) {
                            if (lhs == 2147483648u && rhs == uint.MaxValue) {
                                c.LO = 2147483648u;
                                c.HI = 0u;
                            } else {
                                c.LO = (uint)((int)lhs / (int)rhs);
                                c.HI = (uint)((int)lhs % (int)rhs);
                            }
                        }
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Div(2, 16, c.HI, c.LO, lhs, rhs, true);
                        }
                        if (c.S0 == 0u) {
                            Bios.Break(c, m);
                        }
                        c.At = uint.MaxValue;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Const(1, c.At);
                        }
                        if (c.S0 != c.At) {
                            c.At = 2147483648u;
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Lui(1, c.At);
                            }
                        } else {
                            c.At = 2147483648u;
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Lui(1, c.At);
                            }
                            if (c.V0 == c.At) {
                                Bios.Break(c, m);
                            }
                        }
                        c.V0 = c.LO;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Mflo(2, c.V0, c.LO);
                        }
                        mem.WriteU16(c.S3 + 76u, (ushort)c.V0);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Sh(2, c.S3 + 76u, c.V0);
                        }
                        addr = c.SP + 72u;
                        c.V0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lw(2, addr, c.V0);
                        }
                        old = c.V0;
                        c.V0 = c.V0 << 12;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Sll(2, 2, 12, c.V0, old);
                        }
                        lhs = c.V0;
                        rhs = c.S0;
                        if (rhs != 0u) {
                            if (lhs == 2147483648u && rhs == uint.MaxValue) {
                                c.LO = 2147483648u;
                                c.HI = 0u;
                            } else {
                                c.LO = (uint)((int)lhs / (int)rhs);
                                c.HI = (uint)((int)lhs % (int)rhs);
                            }
                        }
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Div(2, 16, c.HI, c.LO, lhs, rhs, true);
                        }
                        if (c.S0 == 0u) {
                            Bios.Break(c, m);
                        }
                        c.At = uint.MaxValue;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Const(1, c.At);
                        }
                        if (c.S0 != c.At) {
                            c.At = 2147483648u;
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Lui(1, c.At);
                            }
                        } else {
                            c.At = 2147483648u;
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Lui(1, c.At);
                            }
                            if (c.V0 == c.At) {
                                Bios.Break(c, m);
                            }
                        }
                        c.V0 = c.LO;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Mflo(2, c.V0, c.LO);
                        }
                        // S6 is bumped between the last division and its store. The store does not
                        // depend on S6, so the order is harmless.
                        old = c.S6;
                        c.S6 = c.S6 + 1u;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Addi(22, 22, (short)1, c.S6, old);
                        }
                        mem.WriteU16(c.S3 + 78u, (ushort)c.V0);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Sh(2, c.S3 + 78u, c.V0);
                        }
                        // Inner-loop test: S6 is now 1, 1 < 1 is false, and the inner loop ends.
                        old = c.S6;
                        c.V0 = ((int)c.S6 < 1 ? 1u : 0u);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Slti(2, 22, (short)1, c.V0, old);
                        }
                    } while (c.V0 != 0u);
                    // Outer loop tail: FP steps before the comparison, and S7 steps only when
                    // another pass follows.
                    addr = c.S5;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(2, addr, c.V0);
                    }
                    old = c.FP;
                    c.FP = c.FP + 84u;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Addi(30, 30, (short)84, c.FP, old);
                    }
                    old = c.S4;
                    c.S4 = c.S4 + 1u;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Addi(20, 20, (short)1, c.S4, old);
                    }
                    lhs = c.S4;
                    rhs = c.V0;
                    c.V0 = ((int)lhs < (int)rhs ? 1u : 0u);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Slt(2, 20, 2, c.V0, lhs, rhs);
                    }
                    if (c.V0 == 0u) {
                        break;
                    }
                    old = c.S7;
                    c.S7 = c.S7 + 84u;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Addi(23, 23, (short)84, c.S7, old);
                    }
                }
                // A trailing S7 step. S7 is reloaded from the frame at exit and is not otherwise
                // read again.
                old = c.S7;
                c.S7 = c.S7 + 84u;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Addi(23, 23, (short)84, c.S7, old);
                }
            }
            // Pass five has no separate guard, because its loop tests the count at the top, so a
            // count of zero or less ends it before any record is touched. S6 again starts at 12,
            // so S5+S6 is the first triple.
            c.S4 = 0u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(20, 0, c.S4);
            }
            c.S6 = 12u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Ori(22, 0, 12, c.S6, 0u);
            }
            // Pass five: per record, d is the second triple minus the first. w is the cross
            // product of pass four's halfwords u and pass three's halfwords n, shifted down 12
            // bits. A clamped length from w and d is stored at S3+60, and w times 4096 over its
            // own measure is stored at S3+44, +46 and +48.
            while (true) {
                ExecutionTrace.Block(0x80153724u);
                RecompOne.Runtime.Interrupts.Poll(c, m);
                addr = c.S5;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(2, addr, c.V0);
                }
                lhs = c.S4;
                rhs = c.V0;
                c.V0 = ((int)lhs < (int)rhs ? 1u : 0u);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Slt(2, 20, 2, c.V0, lhs, rhs);
                }
                // Exit when S4 is not below the count. S3 is recomputed on the way out, though
                // nothing reads it before the epilogue reloads it.
                if (c.V0 == 0u) {
                    lhs = c.S5;
                    rhs = c.S6;
                    c.S3 = lhs + rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(19, 21, 22, c.S3, lhs, rhs);
                    }
                    break;
                }
                lhs = c.S5;
                rhs = c.S6;
                c.S3 = lhs + rhs;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Add(19, 21, 22, c.S3, lhs, rhs);
                }
                // d.x goes into T0 and SP+64, overwriting pass four's scratch. d.y into A3 and
                // SP+68 and d.z into A2 and SP+72 follow.
                addr = c.S3 + 12u;
                c.T0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(8, addr, c.T0);
                }
                addr = c.S3;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(2, addr, c.V0);
                }
                lhs = c.T0;
                rhs = c.V0;
                c.T0 = lhs - rhs;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sub(8, 8, 2, c.T0, lhs, rhs);
                }
                mem.WriteU32(c.SP + 64u, c.T0);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(8, c.SP + 64u, c.T0);
                }
                addr = c.S3 + 16u;
                c.A3 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(7, addr, c.A3);
                }
                addr = c.S3 + 4u;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(2, addr, c.V0);
                }
                lhs = c.A3;
                rhs = c.V0;
                c.A3 = lhs - rhs;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sub(7, 7, 2, c.A3, lhs, rhs);
                }
                mem.WriteU32(c.SP + 68u, c.A3);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(7, c.SP + 68u, c.A3);
                }
                addr = c.S3 + 20u;
                c.A2 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(6, addr, c.A2);
                }
                addr = c.S3 + 8u;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(2, addr, c.V0);
                }
                lhs = c.A2;
                rhs = c.V0;
                c.A2 = lhs - rhs;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sub(6, 6, 2, c.A2, lhs, rhs);
                }
                mem.WriteU32(c.SP + 72u, c.A2);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(6, c.SP + 72u, c.A2);
                }
                // Halfword loads are sign-extended by shifting left 16 and then arithmetically
                // right 16, since ReadU16 returns the value zero-extended. Example: 0xFFFE becomes
                // 0xFFFE0000 and then −2.
                addr = c.S3 + 76u;
                c.V1 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lh(3, addr, c.V1);
                }
                addr = c.S3 + 40u;
                c.V0 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lh(2, addr, c.V0);
                }
                old = c.V1;
                c.V1 = c.V1 << 16;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sll(3, 3, 16, c.V1, old);
                }
                old = c.V1;
                c.V1 = (uint)((int)c.V1 >> 16);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sra(3, 3, 16, c.V1, old);
                }
                old = c.V0;
                c.V0 = c.V0 << 16;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sll(2, 2, 16, c.V0, old);
                }
                old = c.V0;
                c.V0 = (uint)((int)c.V0 >> 16);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sra(2, 2, 16, c.V0, old);
                }
                // Starts w.x = (u.y·n.z − u.z·n.y) >> 12, with u the halfwords at S3+74..78 and n
                // those at S3+36..40. Two factors each scaled by 4096 give a product scaled by
                // 4096², so the shift returns it to 4096. Example: 4096·4096 − 0 = 16777216, which
                // shifts to 4096.
                lhs = c.V1;
                rhs = c.V0;
                product = (long)(int)lhs * (long)(int)rhs;
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Mult(3, 2, c.HI, c.LO, lhs, rhs, true);
                }
                addr = c.S3 + 78u;
                c.V1 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lh(3, addr, c.V1);
                }
                addr = c.S3 + 38u;
                c.V0 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lh(2, addr, c.V0);
                }
                old = c.V1;
                c.V1 = c.V1 << 16;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sll(3, 3, 16, c.V1, old);
                }
                old = c.V1;
                c.V1 = (uint)((int)c.V1 >> 16);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sra(3, 3, 16, c.V1, old);
                }
                // u.y·n.z is moved out of LO before the second multiply replaces it.
                c.A0 = c.LO;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Mflo(4, c.A0, c.LO);
                }
                old = c.V0;
                c.V0 = c.V0 << 16;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sll(2, 2, 16, c.V0, old);
                }
                old = c.V0;
                c.V0 = (uint)((int)c.V0 >> 16);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sra(2, 2, 16, c.V0, old);
                }
                lhs = c.V1;
                rhs = c.V0;
                product = (long)(int)lhs * (long)(int)rhs;
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Mult(3, 2, c.HI, c.LO, lhs, rhs, true);
                }
                c.V1 = c.LO;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Mflo(3, c.V1, c.LO);
                }
                lhs = c.A0;
                rhs = c.V1;
                c.A1 = lhs - rhs;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sub(5, 4, 3, c.A1, lhs, rhs);
                }
                // The arithmetic shift keeps the sign, so a negative difference stays negative
                // after scaling down.
                old = c.A1;
                c.A1 = (uint)((int)c.A1 >> 12);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sra(5, 5, 12, c.A1, old);
                }
                // w.x is kept in A1 and stored at SP+80.
                mem.WriteU32(c.SP + 80u, c.A1);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(5, c.SP + 80u, c.A1);
                }
                // w.y = (u.z·n.x − u.x·n.z) >> 12 is built the same way, kept in A0 and stored at
                // SP+84.
                addr = c.S3 + 78u;
                c.V1 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lh(3, addr, c.V1);
                }
                addr = c.S3 + 36u;
                c.V0 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lh(2, addr, c.V0);
                }
                old = c.V1;
                c.V1 = c.V1 << 16;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sll(3, 3, 16, c.V1, old);
                }
                old = c.V1;
                c.V1 = (uint)((int)c.V1 >> 16);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sra(3, 3, 16, c.V1, old);
                }
                old = c.V0;
                c.V0 = c.V0 << 16;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sll(2, 2, 16, c.V0, old);
                }
                old = c.V0;
                c.V0 = (uint)((int)c.V0 >> 16);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sra(2, 2, 16, c.V0, old);
                }
                lhs = c.V1;
                rhs = c.V0;
                product = (long)(int)lhs * (long)(int)rhs;
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Mult(3, 2, c.HI, c.LO, lhs, rhs, true);
                }
                addr = c.S3 + 74u;
                c.V1 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lh(3, addr, c.V1);
                }
                addr = c.S3 + 40u;
                c.V0 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lh(2, addr, c.V0);
                }
                old = c.V1;
                c.V1 = c.V1 << 16;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sll(3, 3, 16, c.V1, old);
                }
                old = c.V1;
                c.V1 = (uint)((int)c.V1 >> 16);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sra(3, 3, 16, c.V1, old);
                }
                c.A0 = c.LO;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Mflo(4, c.A0, c.LO);
                }
                old = c.V0;
                c.V0 = c.V0 << 16;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sll(2, 2, 16, c.V0, old);
                }
                old = c.V0;
                c.V0 = (uint)((int)c.V0 >> 16);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sra(2, 2, 16, c.V0, old);
                }
                lhs = c.V1;
                rhs = c.V0;
                product = (long)(int)lhs * (long)(int)rhs;
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Mult(3, 2, c.HI, c.LO, lhs, rhs, true);
                }
                c.V1 = c.LO;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Mflo(3, c.V1, c.LO);
                }
                lhs = c.A0;
                rhs = c.V1;
                c.A0 = lhs - rhs;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sub(4, 4, 3, c.A0, lhs, rhs);
                }
                old = c.A0;
                c.A0 = (uint)((int)c.A0 >> 12);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sra(4, 4, 12, c.A0, old);
                }
                mem.WriteU32(c.SP + 84u, c.A0);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(4, c.SP + 84u, c.A0);
                }
                // w.z = (u.x·n.y − u.y·n.x) >> 12 ends up in A1 after the next multiplies and is
                // stored at SP+88 further down.
                addr = c.S3 + 74u;
                c.V1 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lh(3, addr, c.V1);
                }
                addr = c.S3 + 38u;
                c.V0 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lh(2, addr, c.V0);
                }
                old = c.V1;
                c.V1 = c.V1 << 16;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sll(3, 3, 16, c.V1, old);
                }
                old = c.V1;
                c.V1 = (uint)((int)c.V1 >> 16);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sra(3, 3, 16, c.V1, old);
                }
                old = c.V0;
                c.V0 = c.V0 << 16;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sll(2, 2, 16, c.V0, old);
                }
                old = c.V0;
                c.V0 = (uint)((int)c.V0 >> 16);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sra(2, 2, 16, c.V0, old);
                }
                lhs = c.V1;
                rhs = c.V0;
                product = (long)(int)lhs * (long)(int)rhs;
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Mult(3, 2, c.HI, c.LO, lhs, rhs, true);
                }
                addr = c.S3 + 76u;
                c.V1 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lh(3, addr, c.V1);
                }
                addr = c.S3 + 36u;
                c.V0 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lh(2, addr, c.V0);
                }
                old = c.V1;
                c.V1 = c.V1 << 16;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sll(3, 3, 16, c.V1, old);
                }
                old = c.V1;
                c.V1 = (uint)((int)c.V1 >> 16);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sra(3, 3, 16, c.V1, old);
                }
                c.T1 = c.LO;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Mflo(9, c.T1, c.LO);
                }
                old = c.V0;
                c.V0 = c.V0 << 16;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sll(2, 2, 16, c.V0, old);
                }
                old = c.V0;
                c.V0 = (uint)((int)c.V0 >> 16);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sra(2, 2, 16, c.V0, old);
                }
                lhs = c.V1;
                rhs = c.V0;
                product = (long)(int)lhs * (long)(int)rhs;
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Mult(3, 2, c.HI, c.LO, lhs, rhs, true);
                }
                c.T2 = c.LO;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Mflo(10, c.T2, c.LO);
                }
                // Each w component is multiplied by the matching d component, and the products are
                // not summed: w.x·d.x into V0, w.y·d.y into V1, and w.z·d.z into T0. The last is
                // formed only after w.z itself is formed.
                lhs = c.A1;
                rhs = c.T0;
                product = (long)(int)lhs * (long)(int)rhs;
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Mult(5, 8, c.HI, c.LO, lhs, rhs, true);
                }
                c.V0 = c.LO;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Mflo(2, c.V0, c.LO);
                }
                lhs = c.A0;
                rhs = c.A3;
                product = (long)(int)lhs * (long)(int)rhs;
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Mult(4, 7, c.HI, c.LO, lhs, rhs, true);
                }
                c.V1 = c.LO;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Mflo(3, c.V1, c.LO);
                }
                lhs = c.T1;
                rhs = c.T2;
                c.A1 = lhs - rhs;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sub(5, 9, 10, c.A1, lhs, rhs);
                }
                old = c.A1;
                c.A1 = (uint)((int)c.A1 >> 12);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sra(5, 5, 12, c.A1, old);
                }
                lhs = c.A1;
                rhs = c.A2;
                product = (long)(int)lhs * (long)(int)rhs;
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Mult(5, 6, c.HI, c.LO, lhs, rhs, true);
                }
                c.T0 = c.LO;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Mflo(8, c.T0, c.LO);
                }
                // Each of the three products is shifted down 12 bits and then squared, with the
                // squares landing in A3, A2 and finally LO. Example: w.x = 4096 and d.x = 100 give
                // 409600 >> 12 = 100, which squares to 10000.
                old = c.V0;
                c.A0 = (uint)((int)c.V0 >> 12);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sra(4, 2, 12, c.A0, old);
                }
                lhs = c.A0;
                rhs = c.A0;
                product = (long)(int)lhs * (long)(int)rhs;
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Mult(4, 4, c.HI, c.LO, lhs, rhs, true);
                }
                c.A3 = c.LO;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Mflo(7, c.A3, c.LO);
                }
                old = c.V1;
                c.V0 = (uint)((int)c.V1 >> 12);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sra(2, 3, 12, c.V0, old);
                }
                lhs = c.V0;
                rhs = c.V0;
                product = (long)(int)lhs * (long)(int)rhs;
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Mult(2, 2, c.HI, c.LO, lhs, rhs, true);
                }
                c.A2 = c.LO;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Mflo(6, c.A2, c.LO);
                }
                old = c.T0;
                c.V1 = (uint)((int)c.T0 >> 12);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sra(3, 8, 12, c.V1, old);
                }
                lhs = c.V1;
                rhs = c.V1;
                product = (long)(int)lhs * (long)(int)rhs;
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Mult(3, 3, c.HI, c.LO, lhs, rhs, true);
                }
                // w.z is stored at SP+88 beside w.x and w.y. The three shifted products go to
                // SP+96, +100 and +104.
                mem.WriteU32(c.SP + 88u, c.A1);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(5, c.SP + 88u, c.A1);
                }
                mem.WriteU32(c.SP + 96u, c.A0);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(4, c.SP + 96u, c.A0);
                }
                mem.WriteU32(c.SP + 100u, c.V0);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(2, c.SP + 100u, c.V0);
                }
                mem.WriteU32(c.SP + 104u, c.V1);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(3, c.SP + 104u, c.V1);
                }
                // The three squares are added, the last taken from LO, and the sum is passed to
                // SquareRoot0, whose V0 becomes S0.
                lhs = c.A3;
                rhs = c.A2;
                c.A0 = lhs + rhs;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Add(4, 7, 6, c.A0, lhs, rhs);
                }
                c.T0 = c.LO;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Mflo(8, c.T0, c.LO);
                }
                lhs = c.A0;
                rhs = c.T0;
                c.A0 = lhs + rhs;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Add(4, 4, 8, c.A0, lhs, rhs);
                }
                c.RA = 0x801538C8u;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Const(31, c.RA);
                }
                SquareRoot0(c, m);
                c.S0 = c.V0;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Move(16, 2, c.S0);
                }
                // S0 is capped at 3200: a value of 3201 or above is replaced, and anything lower
                // is kept. V0 then records whether S0 is below 4, a signed test that also catches
                // negative values.
                old = c.S0;
                c.V0 = ((int)c.S0 < 3201 ? 1u : 0u);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Slti(2, 16, (short)3201, c.V0, old);
                }
                if (c.V0 != 0u) {
                    old = c.S0;
                    c.V0 = ((int)c.S0 < 4 ? 1u : 0u);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Slti(2, 16, (short)4, c.V0, old);
                    }
                } else {
                    old = c.S0;
                    c.V0 = ((int)c.S0 < 4 ? 1u : 0u);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Slti(2, 16, (short)4, c.V0, old);
                    }
                    c.S0 = 3200u;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Ori(16, 0, 3200, c.S0, 0u);
                    }
                    old = c.S0;
                    c.V0 = ((int)c.S0 < 4 ? 1u : 0u);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Slti(2, 16, (short)4, c.V0, old);
                    }
                }
                // When S0 is 4 or more, only its sign bit is needed in V0 for the halving below,
                // and that bit is 0 here.
                if (c.V0 == 0u) {
                    old = c.S0;
                    c.V0 = c.S0 >> 31;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Srl(2, 16, 31, c.V0, old);
                    }
                } else {
                    // S0 below 4: four calls to func_800E2664 follow, each with its own fixed A0.
                    // After that A0 they receive, in order, the record index S4; d from SP+64..72;
                    // w from SP+80..88; and u sign-extended from S3+74..78. Afterwards S0 is set
                    // to 4.
                    old = c.S0;
                    c.V0 = c.S0 >> 31;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Srl(2, 16, 31, c.V0, old);
                    }
                    // Each fixed A0 is a shared upper half plus a negative offset that differs per
                    // call.
                    c.A0 = 2148401152u;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lui(4, c.A0);
                    }
                    old = c.A0;
                    c.A0 = c.A0 - 1112u;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Addi(4, 4, (short)(-1112), c.A0, old);
                    }
                    c.A1 = c.S4;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Move(5, 20, c.A1);
                    }
                    c.RA = 0x801538F8u;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Const(31, c.RA);
                    }
                    func_800E2664(c, m);
                    // d is read from SP+64..72 here, which is why the copy of w into those slots
                    // has to come after these calls.
                    addr = c.SP + 64u;
                    c.A1 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(5, addr, c.A1);
                    }
                    addr = c.SP + 68u;
                    c.A2 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(6, addr, c.A2);
                    }
                    addr = c.SP + 72u;
                    c.A3 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(7, addr, c.A3);
                    }
                    c.A0 = 2148401152u;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lui(4, c.A0);
                    }
                    old = c.A0;
                    c.A0 = c.A0 - 1072u;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Addi(4, 4, (short)(-1072), c.A0, old);
                    }
                    c.RA = 0x80153914u;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Const(31, c.RA);
                    }
                    func_800E2664(c, m);
                    addr = c.SP + 80u;
                    c.A1 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(5, addr, c.A1);
                    }
                    addr = c.SP + 84u;
                    c.A2 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(6, addr, c.A2);
                    }
                    addr = c.SP + 88u;
                    c.A3 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(7, addr, c.A3);
                    }
                    c.A0 = 2148401152u;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lui(4, c.A0);
                    }
                    old = c.A0;
                    c.A0 = c.A0 - 1052u;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Addi(4, 4, (short)(-1052), c.A0, old);
                    }
                    c.RA = 0x80153930u;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Const(31, c.RA);
                    }
                    func_800E2664(c, m);
                    // u's components are loaded as halfwords and sign-extended before the last of
                    // the four calls.
                    addr = c.S3 + 74u;
                    c.A1 = mem.ReadU16(addr);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lh(5, addr, c.A1);
                    }
                    c.A0 = 2148401152u;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lui(4, c.A0);
                    }
                    old = c.A0;
                    c.A0 = c.A0 - 1028u;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Addi(4, 4, (short)(-1028), c.A0, old);
                    }
                    addr = c.S3 + 76u;
                    c.A2 = mem.ReadU16(addr);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lh(6, addr, c.A2);
                    }
                    addr = c.S3 + 78u;
                    c.A3 = mem.ReadU16(addr);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lh(7, addr, c.A3);
                    }
                    old = c.A1;
                    c.A1 = c.A1 << 16;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sll(5, 5, 16, c.A1, old);
                    }
                    old = c.A1;
                    c.A1 = (uint)((int)c.A1 >> 16);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sra(5, 5, 16, c.A1, old);
                    }
                    old = c.A2;
                    c.A2 = c.A2 << 16;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sll(6, 6, 16, c.A2, old);
                    }
                    old = c.A2;
                    c.A2 = (uint)((int)c.A2 >> 16);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sra(6, 6, 16, c.A2, old);
                    }
                    old = c.A3;
                    c.A3 = c.A3 << 16;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sll(7, 7, 16, c.A3, old);
                    }
                    old = c.A3;
                    c.A3 = (uint)((int)c.A3 >> 16);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sra(7, 7, 16, c.A3, old);
                    }
                    c.RA = 0x80153960u;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Const(31, c.RA);
                    }
                    func_800E2664(c, m);
                    // S0 becomes 4 and V0 its sign bit, 0. Both branches therefore leave S0 in the
                    // range 4..3200 and V0 equal to 0.
                    c.S0 = 4u;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Ori(16, 0, 4, c.S0, 0u);
                    }
                    old = c.S0;
                    c.V0 = c.S0 >> 31;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Srl(2, 16, 31, c.V0, old);
                    }
                }
                // S0 is halved toward zero into the word at S3+60, giving a value from 2 to 1600.
                // 3200 gives 1600 and 7 gives 3, and a SquareRoot0 result of 2 is first raised to
                // 4 and gives 2.
                lhs = c.S0;
                rhs = c.V0;
                c.V0 = lhs + rhs;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Add(2, 16, 2, c.V0, lhs, rhs);
                }
                old = c.V0;
                c.V0 = (uint)((int)c.V0 >> 1);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sra(2, 2, 1, c.V0, old);
                }
                mem.WriteU32(c.S3 + 60u, c.V0);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(2, c.S3 + 60u, c.V0);
                }
                // w is copied from SP+80..88 into SP+64..72, replacing d, because the measuring
                // code that follows reads those three slots.
                addr = c.SP + 80u;
                c.A0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(4, addr, c.A0);
                }
                addr = c.SP + 84u;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(2, addr, c.V0);
                }
                addr = c.SP + 88u;
                c.V1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(3, addr, c.V1);
                }
                mem.WriteU32(c.SP + 64u, c.A0);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(4, c.SP + 64u, c.A0);
                }
                mem.WriteU32(c.SP + 68u, c.V0);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(2, c.SP + 68u, c.V0);
                }
                mem.WriteU32(c.SP + 72u, c.V1);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(3, c.SP + 72u, c.V1);
                }
                // w is measured: f(w.x) + f(w.y) + f(w.z) against 32767 chooses between
                // SquareRoot0 of the sum of squares and the largest-plus-half-smallest of the f
                // returns. The rules are the same as in passes three and four.
                c.RA = 0x80153990u;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Const(31, c.RA);
                }
                func_800FE2A0(c, m);
                addr = c.SP + 68u;
                c.A0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(4, addr, c.A0);
                }
                c.S0 = c.V0;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Move(16, 2, c.S0);
                }
                c.RA = 0x8015399Cu;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Const(31, c.RA);
                }
                func_800FE2A0(c, m);
                addr = c.SP + 72u;
                c.A0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(4, addr, c.A0);
                }
                c.S1 = c.V0;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Move(17, 2, c.S1);
                }
                c.RA = 0x801539A8u;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Const(31, c.RA);
                }
                func_800FE2A0(c, m);
                lhs = c.S0;
                rhs = c.S1;
                c.S0 = lhs + rhs;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Add(16, 16, 17, c.S0, lhs, rhs);
                }
                lhs = c.S0;
                rhs = c.V0;
                c.S0 = lhs + rhs;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Add(16, 16, 2, c.S0, lhs, rhs);
                }
                old = c.S0;
                c.V0 = ((int)c.S0 < 32767 ? 1u : 0u);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Slti(2, 16, (short)32767, c.V0, old);
                }
                // Small-sum route for w: squares of the three slot values are summed from LO and
                // passed to SquareRoot0.
                if (c.V0 != 0u) {
                    addr = c.SP + 64u;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(2, addr, c.V0);
                    }
                    lhs = c.V0;
                    rhs = c.V0;
                    product = (long)(int)lhs * (long)(int)rhs;
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Mult(2, 2, c.HI, c.LO, lhs, rhs, true);
                    }
                    addr = c.SP + 68u;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(2, addr, c.V0);
                    }
                    c.A0 = c.LO;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Mflo(4, c.A0, c.LO);
                    }
                    lhs = c.V0;
                    rhs = c.V0;
                    product = (long)(int)lhs * (long)(int)rhs;
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Mult(2, 2, c.HI, c.LO, lhs, rhs, true);
                    }
                    addr = c.SP + 72u;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(2, addr, c.V0);
                    }
                    c.V1 = c.LO;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Mflo(3, c.V1, c.LO);
                    }
                    lhs = c.V0;
                    rhs = c.V0;
                    product = (long)(int)lhs * (long)(int)rhs;
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Mult(2, 2, c.HI, c.LO, lhs, rhs, true);
                    }
                    lhs = c.A0;
                    rhs = c.V1;
                    c.A0 = lhs + rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(4, 4, 3, c.A0, lhs, rhs);
                    }
                    c.T0 = c.LO;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Mflo(8, c.T0, c.LO);
                    }
                    lhs = c.A0;
                    rhs = c.T0;
                    c.A0 = lhs + rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(4, 4, 8, c.A0, lhs, rhs);
                    }
                    c.RA = 0x80153A00u;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Const(31, c.RA);
                    }
                    SquareRoot0(c, m);
                    c.S0 = c.V0;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Move(16, 2, c.S0);
                    }
                } else {
                    // Large-sum route for w, with S2 taking the largest f and the smallest then
                    // halved toward zero and added.
                    addr = c.SP + 72u;
                    c.A0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(4, addr, c.A0);
                    }
                    c.RA = 0x80153A14u;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Const(31, c.RA);
                    }
                    func_800FE2A0(c, m);
                    addr = c.SP + 64u;
                    c.A0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(4, addr, c.A0);
                    }
                    c.S1 = c.V0;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Move(17, 2, c.S1);
                    }
                    c.RA = 0x80153A20u;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Const(31, c.RA);
                    }
                    func_800FE2A0(c, m);
                    addr = c.SP + 68u;
                    c.A0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(4, addr, c.A0);
                    }
                    c.S0 = c.V0;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Move(16, 2, c.S0);
                    }
                    c.RA = 0x80153A2Cu;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Const(31, c.RA);
                    }
                    func_800FE2A0(c, m);
                    lhs = c.S0;
                    rhs = c.V0;
                    c.S0 = ((int)lhs < (int)rhs ? 1u : 0u);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Slt(16, 16, 2, c.S0, lhs, rhs);
                    }
                    if (c.S0 != 0u) {
                        addr = c.SP + 68u;
                        c.A0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lw(4, addr, c.A0);
                        }
                        c.RA = 0x80153A44u;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Const(31, c.RA);
                        }
                        func_800FE2A0(c, m);
                    } else {
                        addr = c.SP + 64u;
                        c.A0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lw(4, addr, c.A0);
                        }
                        c.RA = 0x80153A64u;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Const(31, c.RA);
                        }
                        func_800FE2A0(c, m);
                    }
                    lhs = c.V0;
                    rhs = c.S1;
                    c.V0 = ((int)lhs < (int)rhs ? 1u : 0u);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Slt(2, 2, 17, c.V0, lhs, rhs);
                    }
                    if (c.V0 != 0u) {
                        addr = c.SP + 72u;
                        c.A0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lw(4, addr, c.A0);
                        }
                    } else {
                        addr = c.SP + 64u;
                        c.A0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lw(4, addr, c.A0);
                        }
                        c.RA = 0x80153A88u;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Const(31, c.RA);
                        }
                        func_800FE2A0(c, m);
                        addr = c.SP + 68u;
                        c.A0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lw(4, addr, c.A0);
                        }
                        c.S0 = c.V0;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Move(16, 2, c.S0);
                        }
                        c.RA = 0x80153A94u;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Const(31, c.RA);
                        }
                        func_800FE2A0(c, m);
                        lhs = c.S0;
                        rhs = c.V0;
                        c.S0 = ((int)lhs < (int)rhs ? 1u : 0u);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Slt(16, 16, 2, c.S0, lhs, rhs);
                        }
                        if (c.S0 != 0u) {
                            addr = c.SP + 68u;
                            c.A0 = mem.ReadU32(addr);
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Lw(4, addr, c.A0);
                            }
                        } else {
                            addr = c.SP + 64u;
                            c.A0 = mem.ReadU32(addr);
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Lw(4, addr, c.A0);
                            }
                        }
                    }
                    c.RA = 0x80153AB8u;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Const(31, c.RA);
                    }
                    func_800FE2A0(c, m);
                    addr = c.SP + 72u;
                    c.A0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(4, addr, c.A0);
                    }
                    c.S2 = c.V0;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Move(18, 2, c.S2);
                    }
                    c.RA = 0x80153AC4u;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Const(31, c.RA);
                    }
                    func_800FE2A0(c, m);
                    addr = c.SP + 64u;
                    c.A0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(4, addr, c.A0);
                    }
                    c.S1 = c.V0;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Move(17, 2, c.S1);
                    }
                    c.RA = 0x80153AD0u;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Const(31, c.RA);
                    }
                    func_800FE2A0(c, m);
                    addr = c.SP + 68u;
                    c.A0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(4, addr, c.A0);
                    }
                    c.S0 = c.V0;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Move(16, 2, c.S0);
                    }
                    c.RA = 0x80153ADCu;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Const(31, c.RA);
                    }
                    func_800FE2A0(c, m);
                    lhs = c.S0;
                    rhs = c.V0;
                    c.S0 = ((int)lhs < (int)rhs ? 1u : 0u);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Slt(16, 16, 2, c.S0, lhs, rhs);
                    }
                    if (c.S0 != 0u) {
                        addr = c.SP + 64u;
                        c.A0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lw(4, addr, c.A0);
                        }
                        c.RA = 0x80153AF4u;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Const(31, c.RA);
                        }
                        func_800FE2A0(c, m);
                    } else {
                        addr = c.SP + 68u;
                        c.A0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lw(4, addr, c.A0);
                        }
                        c.RA = 0x80153B14u;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Const(31, c.RA);
                        }
                        func_800FE2A0(c, m);
                    }
                    lhs = c.V0;
                    rhs = c.S1;
                    c.V0 = ((int)lhs < (int)rhs ? 1u : 0u);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Slt(2, 2, 17, c.V0, lhs, rhs);
                    }
                    if (c.V0 != 0u) {
                        addr = c.SP + 64u;
                        c.A0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lw(4, addr, c.A0);
                        }
                        c.RA = 0x80153B2Cu;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Const(31, c.RA);
                        }
                        func_800FE2A0(c, m);
                        addr = c.SP + 68u;
                        c.A0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lw(4, addr, c.A0);
                        }
                        c.S0 = c.V0;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Move(16, 2, c.S0);
                        }
                        c.RA = 0x80153B38u;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Const(31, c.RA);
                        }
                        func_800FE2A0(c, m);
                        lhs = c.S0;
                        rhs = c.V0;
                        c.S0 = ((int)lhs < (int)rhs ? 1u : 0u);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Slt(16, 16, 2, c.S0, lhs, rhs);
                        }
                        if (c.S0 != 0u) {
                            addr = c.SP + 64u;
                            c.A0 = mem.ReadU32(addr);
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Lw(4, addr, c.A0);
                            }
                        } else {
                            addr = c.SP + 68u;
                            c.A0 = mem.ReadU32(addr);
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Lw(4, addr, c.A0);
                            }
                        }
                    } else {
                        addr = c.SP + 72u;
                        c.A0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lw(4, addr, c.A0);
                        }
                    }
                    c.RA = 0x80153B68u;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Const(31, c.RA);
                    }
                    func_800FE2A0(c, m);
                    // The same sign-bit correction keeps the halving of a negative f return
                    // truncated toward zero.
                    old = c.V0;
                    c.V1 = c.V0 >> 31;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Srl(3, 2, 31, c.V1, old);
                    }
                    lhs = c.V1;
                    rhs = c.V0;
                    c.V1 = lhs + rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(3, 3, 2, c.V1, lhs, rhs);
                    }
                    old = c.V1;
                    c.V1 = (uint)((int)c.V1 >> 1);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sra(3, 3, 1, c.V1, old);
                    }
                    lhs = c.S2;
                    rhs = c.V1;
                    c.S0 = lhs + rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(16, 18, 3, c.S0, lhs, rhs);
                    }
                }
                // The clamp to at least 1 again keeps the three divisions clear of both Bios.Break
                // conditions.
                if ((int)c.S0 <= 0) {
                    c.S0 = 1u;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Ori(16, 0, 1, c.S0, 0u);
                    }
                }
                // w.x shifted left 12 and divided by the measure goes to halfword S3+44. w.y and
                // w.z follow to S3+46 and S3+48.
                addr = c.SP + 64u;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(2, addr, c.V0);
                }
                old = c.V0;
                c.V0 = c.V0 << 12;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sll(2, 2, 12, c.V0, old);
                }
                lhs = c.V0;
                rhs = c.S0;
                if (rhs != 0u) {
                    if (lhs == 2147483648u && rhs == uint.MaxValue) {
                        c.LO = 2147483648u;
                        c.HI = 0u;
                    } else {
                        c.LO = (uint)((int)lhs / (int)rhs);
                        c.HI = (uint)((int)lhs % (int)rhs);
                    }
                }
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Div(2, 16, c.HI, c.LO, lhs, rhs, true);
                }
                if (c.S0 == 0u) {
                    Bios.Break(c, m);
                }
                c.At = uint.MaxValue;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Const(1, c.At);
                }
                if (c.S0 != c.At) {
                    c.At = 2147483648u;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lui(1, c.At);
                    }
                } else {
                    c.At = 2147483648u;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lui(1, c.At);
                    }
                    if (c.V0 == c.At) {
                        Bios.Break(c, m);
                    }
                }
                c.V0 = c.LO;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Mflo(2, c.V0, c.LO);
                }
                mem.WriteU16(c.S3 + 44u, (ushort)c.V0);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sh(2, c.S3 + 44u, c.V0);
                }
                addr = c.SP + 68u;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(2, addr, c.V0);
                }
                old = c.V0;
                c.V0 = c.V0 << 12;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sll(2, 2, 12, c.V0, old);
                }
                lhs = c.V0;
                rhs = c.S0;
                if (rhs != 0u) {
                    if (lhs == 2147483648u && rhs == uint.MaxValue) {
                        c.LO = 2147483648u;
                        c.HI = 0u;
                    } else {
                        c.LO = (uint)((int)lhs / (int)rhs);
                        c.HI = (uint)((int)lhs % (int)rhs);
                    }
                }
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Div(2, 16, c.HI, c.LO, lhs, rhs, true);
                }
                if (c.S0 == 0u) {
                    Bios.Break(c, m);
                }
                c.At = uint.MaxValue;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Const(1, c.At);
                }
                if (c.S0 != c.At) {
                    c.At = 2147483648u;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lui(1, c.At);
                    }
                } else {
                    c.At = 2147483648u;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lui(1, c.At);
                    }
                    if (c.V0 == c.At) {
                        Bios.Break(c, m);
                    }
                }
                c.V0 = c.LO;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Mflo(2, c.V0, c.LO);
                }
                mem.WriteU16(c.S3 + 46u, (ushort)c.V0);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sh(2, c.S3 + 46u, c.V0);
                }
                addr = c.SP + 72u;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(2, addr, c.V0);
                }
                old = c.V0;
                c.V0 = c.V0 << 12;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sll(2, 2, 12, c.V0, old);
                }
                lhs = c.V0;
                rhs = c.S0;
                if (rhs != 0u) {
                    if (lhs == 2147483648u && rhs == uint.MaxValue) {
                        c.LO = 2147483648u;
                        c.HI = 0u;
                    } else {
                        c.LO = (uint)((int)lhs / (int)rhs);
                        c.HI = (uint)((int)lhs % (int)rhs);
                    }
                }
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Div(2, 16, c.HI, c.LO, lhs, rhs, true);
                }
                if (c.S0 == 0u) {
                    Bios.Break(c, m);
                }
                c.At = uint.MaxValue;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Const(1, c.At);
                }
                if (c.S0 != c.At) {
                    c.At = 2147483648u;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lui(1, c.At);
                    }
                } else {
                    c.At = 2147483648u;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lui(1, c.At);
                    }
                    if (c.V0 == c.At) {
                        Bios.Break(c, m);
                    }
                }
                c.V0 = c.LO;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Mflo(2, c.V0, c.LO);
                }
                // S6 and S4 advance before the last store. S3 was fixed at the top of this pass,
                // so the store still targets the current record. The loop then returns to the
                // count test at the top.
                old = c.S6;
                c.S6 = c.S6 + 84u;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Addi(22, 22, (short)84, c.S6, old);
                }
                old = c.S4;
                c.S4 = c.S4 + 1u;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Addi(20, 20, (short)1, c.S4, old);
                }
                mem.WriteU16(c.S3 + 48u, (ushort)c.V0);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sh(2, c.S3 + 48u, c.V0);
                }
            }
            // Epilogue: every saved register, FP and RA included, is reloaded from the slot it was
            // stored in at entry.
            addr = c.SP + 180u;
            c.RA = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(31, addr, c.RA);
            }
            addr = c.SP + 176u;
            c.FP = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(30, addr, c.FP);
            }
            addr = c.SP + 172u;
            c.S7 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(23, addr, c.S7);
            }
            addr = c.SP + 168u;
            c.S6 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(22, addr, c.S6);
            }
            addr = c.SP + 164u;
            c.S5 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(21, addr, c.S5);
            }
            addr = c.SP + 160u;
            c.S4 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(20, addr, c.S4);
            }
            addr = c.SP + 156u;
            c.S3 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(19, addr, c.S3);
            }
            addr = c.SP + 152u;
            c.S2 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(18, addr, c.S2);
            }
            addr = c.SP + 148u;
            c.S1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(17, addr, c.S1);
            }
            addr = c.SP + 144u;
            c.S0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(16, addr, c.S0);
            }
            // Releasing the 184-byte frame returns SP to the value it had on entry.
            old = c.SP;
            c.SP = c.SP + 184u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(29, 29, (short)184, c.SP, old);
            }
        }
    }
}
