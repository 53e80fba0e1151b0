/*
 * Walks a table of 12-byte entries. For each entry it reads groups of three or four packed words
 * from a data block, averages them pairwise by 16-bit half or by byte, and passes the packed
 * midpoints to func_8010FEFC or StoreStridedRegisterBlock. It then calls func_8010FF50. A fixed
 * work area at 0x1F800000 holds the caller's S0-S7, T8, T9, RA, FP and GP, along with the loop's
 * own counters and results, so that SP, FP and GP can serve as temporaries and be reloaded at the
 * end. The loop runs A2 times, or stops early when the next three output blocks plus 0xA0 bytes
 * would pass a limit read through A0.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;
using System.Numerics;
using System.Runtime;
using System.Runtime.CompilerServices;
namespace Recompiled;

public static unsafe partial class Jet_Moto_main {
    /// <summary>
    /// Inputs arrive in registers. A0 points to a block whose word at +8 is the current output
    /// address and whose word at +0xC is the limit. A1 is the table address used once 71 entries
    /// have been read from the work area. A2 is the number of entries to process. Results leave
    /// only through memory and the callees. On return, S0-S7, T8, T9, RA, FP, GP and SP hold their
    /// entry values, while A0-A3, T0-T7, V0 and V1 keep whatever the loop last left in them.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010F75C(CpuContext c, IMemory m) {
        // The cast requires m to be a PSMemory; any other IMemory implementation makes it throw
        // InvalidCastException. ExecutionTrace.Enter records this routine's address before any
        // register or memory is touched.
        PSMemory a = (PSMemory)m; ExecutionTrace.Enter(0x8010F75C);
        // T0 holds the base of the work area for the whole call and is not reassigned anywhere in
        // this method. Every save slot, loop variable and scratch result below is addressed as T0
        // plus a fixed offset, so the callees must leave T0 unchanged.
        c.T0 = 0x1F800000;
        // Each PgxpCpu call runs only while tracking is on, and reports the step just performed
        // with standard MIPS register numbers (8 is T0, 16 is S0, 29 is SP, 31 is RA). The
        // computed value itself always comes from the plain C# line above it.
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lui(8, c.T0);
        }
        // Slots 0x00-0x1C take S0-S7 in order. These stores happen before any of those registers
        // is overwritten, and the restore block at the end reads them back from the same offsets
        // in the same layout.
        a.WriteU32(c.T0 + 0x0, c.S0);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(16, c.T0 + 0x0, c.S0);
        }
        a.WriteU32(c.T0 + 0x4, c.S1);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(17, c.T0 + 0x4, c.S1);
        }
        a.WriteU32(c.T0 + 0x8, c.S2);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(18, c.T0 + 0x8, c.S2);
        }
        a.WriteU32(c.T0 + 0xC, c.S3);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(19, c.T0 + 0xC, c.S3);
        }
        a.WriteU32(c.T0 + 0x10, c.S4);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(20, c.T0 + 0x10, c.S4);
        }
        a.WriteU32(c.T0 + 0x14, c.S5);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(21, c.T0 + 0x14, c.S5);
        }
        a.WriteU32(c.T0 + 0x18, c.S6);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(22, c.T0 + 0x18, c.S6);
        }
        a.WriteU32(c.T0 + 0x1C, c.S7);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(23, c.T0 + 0x1C, c.S7);
        }
        a.WriteU32(c.T0 + 0x20, c.T8);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(24, c.T0 + 0x20, c.T8);
        }
        a.WriteU32(c.T0 + 0x24, c.T9);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(25, c.T0 + 0x24, c.T9);
        }
        // RA, FP, GP and SP go to slots 0x28-0x34. Keeping them here lets the blending code use
        // FP, SP and GP as ordinary temporaries. Without these stores, the caller's values of
        // those registers would be lost by the end of the first blend.
        a.WriteU32(c.T0 + 0x28, c.RA);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(31, c.T0 + 0x28, c.RA);
        }
        a.WriteU32(c.T0 + 0x2C, c.FP);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(30, c.T0 + 0x2C, c.FP);
        }
        a.WriteU32(c.T0 + 0x30, c.GP);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(28, c.T0 + 0x30, c.GP);
        }
        a.WriteU32(c.T0 + 0x34, c.SP);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(29, c.T0 + 0x34, c.SP);
        }
        // A0 is kept at 0x40 and A1 at 0x4C because both registers are overwritten inside the
        // loop. A0 is reloaded from 0x40 on every pass, and A1's copy becomes the new table
        // address after entry 70.
        a.WriteU32(c.T0 + 0x40, c.A0);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(4, c.T0 + 0x40, c.A0);
        }
        a.WriteU32(c.T0 + 0x4C, c.A1);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(5, c.T0 + 0x4C, c.A1);
        }
        // The word at A0+0xC is read once and parked at 0x3C. Every pass reloads it from there for
        // its space check, so a change to A0+0xC made while the loop runs does not affect that
        // check.
        uint _loadAddress = (c.A0 + 0xC);
        c.S1 = a.ReadU32(_loadAddress);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(17, _loadAddress, c.S1);
        }
        // T1 is the entry pointer. It starts at base+0xA4 and advances 12 bytes per entry.
        c.T1 = 0x1F800000;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lui(9, c.T1);
        }
        a.WriteU32(c.T0 + 0x3C, c.S1);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(17, c.T0 + 0x3C, c.S1);
        }
        // _old captures a register before an in-place update, so the tracker receives both the
        // prior and the new value. The OR only sets low bits because the base's low 16 bits are
        // zero, giving base+0xA4.
        uint _old = c.T1;
        c.T1 = c.T1 | 0xA4;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Ori(9, 9, (ushort)(0xA4), c.T1, _old);
        }
        // Slot 0x48 counts processed entries, starting at 0. It decides when T1 switches to the
        // table at A1, and it is kept in memory and reloaded after the calls at the end of each
        // pass.
        a.WriteU32(c.T0 + 0x48, 0x0);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(0, c.T0 + 0x48, 0x0);
        }
        // _rhs holds the second operand of two-register steps for the tracker. copyFirstColor is
        // assigned on both arms of each flag test below before it is read after the path branches.
        uint _rhs;
        bool copyFirstColor;
        // Each pass handles one table entry. The loop ends only through its two breaks: a count
        // that is zero or negative, or a pass whose output would pass the limit. Both exits fall
        // through to the register restore below.
        while (true) {
            ExecutionTrace.Block(0x8010F7B4);
            // Polling happens once for every pass, including the final pass that exits at the
            // count test.
            Interrupts.Poll(c, m);
            // The remaining count is written to 0x50 at the top of every pass. The end of the pass
            // reloads A2 from there, so whatever the calls leave in A2 is discarded before the
            // decrement.
            a.WriteU32(c.T0 + 0x50, c.A2);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(6, c.T0 + 0x50, c.A2);
            }
            // The comparison is signed. A count of 0, or any value with the top bit set such as
            // 0xFFFFFFFF, ends the loop immediately without reading the table.
            if ((int)(c.A2) <= (int)0x0) {
                break;
            }
            // An entry holds a header pointer at +0, kept in S0 for the whole pass, and a
            // data-block pointer at +4, kept in S5. The entry word at +8 is not read by this
            // method.
            _loadAddress = c.T1;
            c.S0 = a.ReadU32(_loadAddress);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(16, _loadAddress, c.S0);
            }
            _loadAddress = (c.T1 + 0x4);
            c.S5 = a.ReadU32(_loadAddress);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(21, _loadAddress, c.S5);
            }
            // Header word +0xC holds packed control fields. It is copied to 0x44 so the
            // copy-or-blend test later in the pass can reload it after S1 has been reused.
            _loadAddress = (c.S0 + 0xC);
            c.S1 = a.ReadU32(_loadAddress);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(17, _loadAddress, c.S1);
            }
            // S2 = 3 is the value that the three-bit field in bits 16-18 is compared against to
            // choose between the three-word and four-word paths.
            c.S2 = 0x3;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Ori(18, 0, (ushort)(0x3), c.S2, 0x0);
            }
            a.WriteU32(c.T0 + 0x44, c.S1);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(17, c.T0 + 0x44, c.S1);
            }
            _old = c.S1;
            // Worked example: flags 0x00830000 give bits 22-23 = 2 (a stride of 8 bytes) and bits
            // 16-18 = 3, which selects the three-word path. Bits 19-21, read later for the copy
            // test, are 0.
            c.S3 = c.S1 >> 22;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Srl(19, 17, 22, c.S3, _old);
            }
            _old = c.S1;
            c.S4 = c.S1 >> 16;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Srl(20, 17, 16, c.S4, _old);
            }
            _old = c.S4;
            c.S4 = c.S4 & 0x7;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Andi(20, 20, (ushort)(0x7), c.S4, _old);
            }
            _old = c.S3;
            // T3 is the byte distance between consecutive input words: a field value of 0-3
            // shifted left by 2 gives 0, 4, 8 or 12. With the example flags T3 = 8, so the words
            // are read from data+8, data+16 and data+24. A field value of 0 makes every read hit
            // the same word.
            c.T3 = c.S3 & 0x3;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Andi(11, 19, (ushort)(0x3), c.T3, _old);
            }
            _old = c.T3;
            c.T3 = c.T3 << 2;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sll(11, 11, 2, c.T3, _old);
            }
            // Header byte +3 sets the size of each output block, which is (byte + 1) * 4 bytes.
            // This byte load is reported to the tracker as an invalidation of T2 rather than as a
            // tracked load.
            c.T2 = a.ReadU8(c.S0 + 0x3);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Invalidate(10);
            }
            _old = c.S5;
            // The midpoint input words start 8 bytes into the data block. T4 is the first of them
            // and T5 and T6 follow it one stride apart.
            c.T4 = c.S5 + 0x8;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(12, 21, (short)(0x8), c.T4, _old);
            }
            _old = c.T4;
            _rhs = c.T3;
            c.T5 = _old + _rhs;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Add(13, 12, 11, c.T5, _old, _rhs);
            }
            // A0 is reloaded from its save slot because the three-word path overwrites A0 with
            // intermediate halves, so the register no longer holds the block address on later
            // passes.
            _loadAddress = (c.T0 + 0x40);
            c.S1 = a.ReadU32(_loadAddress);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(17, _loadAddress, c.S1);
            }
            _old = c.T5;
            _rhs = c.T3;
            c.T6 = _old + _rhs;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Add(14, 13, 11, c.T6, _old, _rhs);
            }
            _loadAddress = (c.S1 + 0x8);
            // T8 is the output address read from the block's +8 word. It is re-read on every pass
            // rather than kept in a register. T9 and A3 are the second and third output blocks,
            // each one block size further on.
            c.T8 = a.ReadU32(_loadAddress);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(24, _loadAddress, c.T8);
            }
            _old = c.T2;
            c.T2 = c.T2 + 0x1;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(10, 10, (short)(0x1), c.T2, _old);
            }
            _old = c.T2;
            // Worked example: header byte +3 = 6 gives T2 = 7 and S6 = 28, so T9 = T8 + 28 and A3
            // = T8 + 56.
            c.S6 = c.T2 << 2;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sll(22, 10, 2, c.S6, _old);
            }
            _old = c.T8;
            _rhs = c.S6;
            c.T9 = _old + _rhs;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Add(25, 24, 22, c.T9, _old, _rhs);
            }
            _old = c.T9;
            _rhs = c.S6;
            c.A3 = _old + _rhs;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Add(7, 25, 22, c.A3, _old, _rhs);
            }
            _loadAddress = (c.T0 + 0x3C);
            c.S1 = a.ReadU32(_loadAddress);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(17, _loadAddress, c.S1);
            }
            _old = c.A3;
            // The pass needs room up to A3 plus 0xA0 bytes. For example, T8 = 0x80100000 with
            // 28-byte blocks gives A3 = 0x80100038 and a required end of 0x801000D8. A saved limit
            // of 0x801000D0 is below that, so the loop stops before reading the entry's data
            // words.
            c.S3 = c.A3 + 0xA0;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(19, 7, (short)(0xA0), c.S3, _old);
            }
            _old = c.S1;
            _rhs = c.S3;
            c.S3 = (uint)((uint)(_old) < (uint)(_rhs) ? 1 : 0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sltu(19, 17, 19, c.S3, _old, _rhs);
            }
            // Breaking here skips the counter update at the end of the pass, so slot 0x48 is not
            // incremented for the entry that failed the check.
            if (c.S3 != 0) {
                break;
            }
            // Bits 16-18 equal to 3 select the three-word path. Any other value, 0-2 or 4-7, takes
            // the four-word path in the else branch.
            if (c.S2 == c.S4) {
                c.S5 = 0xC;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Ori(21, 0, (ushort)(0xC), c.S5, 0x0);
                }
                // Slot 0x58 receives 0xC on this path and 0x10 on the four-word path. This method
                // does not read it back.
                a.WriteU32(c.T0 + 0x58, c.S5);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(21, c.T0 + 0x58, c.S5);
                }
                // Each of the three words holds two 16-bit halves. Each word is split into an
                // upper half (>> 16) and a lower half (& 0xFFFF) so that every half can be
                // averaged on its own.
                _loadAddress = c.T4;
                c.S5 = a.ReadU32(_loadAddress);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(21, _loadAddress, c.S5);
                }
                _loadAddress = c.T5;
                c.S6 = a.ReadU32(_loadAddress);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(22, _loadAddress, c.S6);
                }
                _loadAddress = c.T6;
                c.S7 = a.ReadU32(_loadAddress);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(23, _loadAddress, c.S7);
                }
                _old = c.S5;
                c.A0 = c.S5 >> 16;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Srl(4, 21, 16, c.A0, _old);
                }
                _old = c.S5;
                c.S1 = c.S5 & 0xFFFF;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Andi(17, 21, (ushort)(0xFFFF), c.S1, _old);
                }
                _old = c.S6;
                c.S3 = c.S6 >> 16;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Srl(19, 22, 16, c.S3, _old);
                }
                _old = c.S6;
                c.V0 = c.S6 & 0xFFFF;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Andi(2, 22, (ushort)(0xFFFF), c.V0, _old);
                }
                _old = c.S7;
                c.S4 = c.S7 >> 16;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Srl(20, 23, 16, c.S4, _old);
                }
                _old = c.S7;
                c.V1 = c.S7 & 0xFFFF;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Andi(3, 23, (ushort)(0xFFFF), c.V1, _old);
                }
                // S2 becomes the midpoint of words 1 and 2, taken half by half. Example:
                // 0x00400010 and 0x00800030 give a low half of (0x10 + 0x30) >> 1 = 0x20 and a
                // high half of (0x40 + 0x80) >> 1 = 0x60, packed as 0x00600020. Halves are treated
                // as unsigned 0-0xFFFF.
                _old = c.S1;
                _rhs = c.V0;
                c.A1 = _old + _rhs;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Add(5, 17, 2, c.A1, _old, _rhs);
                }
                _old = c.A0;
                _rhs = c.S3;
                c.S2 = _old + _rhs;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Add(18, 4, 19, c.S2, _old, _rhs);
                }
                _old = c.A1;
                // The arithmetic shift acts like a logical one here. Each sum of two unsigned
                // halves is at most 0x1FFFE and so never has the sign bit set.
                c.A1 = (uint)((int)(c.A1) >> 1);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sra(5, 5, 1, c.A1, _old);
                }
                _old = c.S2;
                c.S2 = (uint)((int)(c.S2) >> 1);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sra(18, 18, 1, c.S2, _old);
                }
                _old = c.S2;
                c.S2 = c.S2 << 16;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sll(18, 18, 16, c.S2, _old);
                }
                _old = c.S2;
                _rhs = c.A1;
                // The low half is ORed in without masking. This is exact because the halved sum is
                // at most 0xFFFF and cannot spill into the upper half.
                c.S2 = _old | _rhs;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Bitwise(18, 18, 5, c.S2, _old, _rhs);
                }
                // S3 receives the midpoint of words 2 and 3 in the same packed form.
                _old = c.V0;
                _rhs = c.V1;
                c.V0 = _old + _rhs;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Add(2, 2, 3, c.V0, _old, _rhs);
                }
                _old = c.S3;
                _rhs = c.S4;
                c.S3 = _old + _rhs;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Add(19, 19, 20, c.S3, _old, _rhs);
                }
                _old = c.V0;
                c.V0 = (uint)((int)(c.V0) >> 1);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sra(2, 2, 1, c.V0, _old);
                }
                _old = c.S3;
                c.S3 = (uint)((int)(c.S3) >> 1);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sra(19, 19, 1, c.S3, _old);
                }
                _old = c.S3;
                c.S3 = c.S3 << 16;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sll(19, 19, 16, c.S3, _old);
                }
                _old = c.S3;
                _rhs = c.V0;
                c.S3 = _old | _rhs;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Bitwise(19, 19, 2, c.S3, _old, _rhs);
                }
                // S4 receives the midpoint of words 3 and 1, completing the three pairwise
                // midpoints: S2 for the pair 1-2, S3 for 2-3 and S4 for 3-1.
                _old = c.V1;
                _rhs = c.S1;
                c.S1 = _old + _rhs;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Add(17, 3, 17, c.S1, _old, _rhs);
                }
                _old = c.S4;
                _rhs = c.A0;
                c.A0 = _old + _rhs;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Add(4, 20, 4, c.A0, _old, _rhs);
                }
                _old = c.S1;
                c.S1 = (uint)((int)(c.S1) >> 1);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sra(17, 17, 1, c.S1, _old);
                }
                _old = c.A0;
                c.A0 = (uint)((int)(c.A0) >> 1);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sra(4, 4, 1, c.A0, _old);
                }
                _old = c.A0;
                c.A0 = c.A0 << 16;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sll(4, 4, 16, c.A0, _old);
                }
                _old = c.A0;
                _rhs = c.S1;
                c.S4 = _old | _rhs;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Bitwise(20, 4, 17, c.S4, _old, _rhs);
                }
                // V0 = 8 goes to func_8010FEFC together with the midpoints in S2, S3 and S4 and
                // the output addresses in T8, T9 and A3. RA is set to the return address the call
                // would use.
                c.V0 = 0x8;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Ori(2, 0, (ushort)(0x8), c.V0, 0x0);
                }
                c.RA = 0x8010F8A4;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Const(31, c.RA);
                }
                // The code after this call uses T0, S0, T1, T3, T4-T6, T8, T9 and A3 without
                // reloading them, so it depends on the callee leaving those registers as they
                // were.
                func_8010FEFC(c, m);
                // The low 7 bits of the header's first word decide whether a second pass runs over
                // the words that follow each input word. A value of 0 skips straight to the
                // copy-or-blend test.
                _loadAddress = c.S0;
                c.S1 = a.ReadU32(_loadAddress);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(17, _loadAddress, c.S1);
                }
                _old = c.S1;
                c.S1 = c.S1 & 0x7F;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Andi(17, 17, (ushort)(0x7F), c.S1, _old);
                }
                // T4-T6 each move forward 4 bytes, so this pass reads the word immediately after
                // each input word used by the first pass.
                if (c.S1 != 0) {
                    _old = c.T4;
                    c.T4 = c.T4 + 0x4;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Addi(12, 12, (short)(0x4), c.T4, _old);
                    }
                    _old = c.T5;
                    c.T5 = c.T5 + 0x4;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Addi(13, 13, (short)(0x4), c.T5, _old);
                    }
                    _old = c.T6;
                    c.T6 = c.T6 + 0x4;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Addi(14, 14, (short)(0x4), c.T6, _old);
                    }
                    _loadAddress = c.T4;
                    c.S5 = a.ReadU32(_loadAddress);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(21, _loadAddress, c.S5);
                    }
                    _loadAddress = c.T5;
                    c.S6 = a.ReadU32(_loadAddress);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(22, _loadAddress, c.S6);
                    }
                    _loadAddress = c.T6;
                    c.S7 = a.ReadU32(_loadAddress);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(23, _loadAddress, c.S7);
                    }
                    // Only bytes 0 and 1 of these words are used. S1, V0 and V1 take byte 0, and
                    // A0, S3 and S4 take byte 1, because & 0xFFFF followed by >> 8 leaves exactly
                    // bits 8-15.
                    _old = c.S5;
                    c.S1 = c.S5 & 0xFF;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Andi(17, 21, (ushort)(0xFF), c.S1, _old);
                    }
                    _old = c.S6;
                    c.V0 = c.S6 & 0xFF;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Andi(2, 22, (ushort)(0xFF), c.V0, _old);
                    }
                    _old = c.S7;
                    c.V1 = c.S7 & 0xFF;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Andi(3, 23, (ushort)(0xFF), c.V1, _old);
                    }
                    _old = c.S5;
                    c.A0 = c.S5 & 0xFFFF;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Andi(4, 21, (ushort)(0xFFFF), c.A0, _old);
                    }
                    _old = c.S6;
                    c.S3 = c.S6 & 0xFFFF;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Andi(19, 22, (ushort)(0xFFFF), c.S3, _old);
                    }
                    _old = c.S7;
                    c.S4 = c.S7 & 0xFFFF;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Andi(20, 23, (ushort)(0xFFFF), c.S4, _old);
                    }
                    _old = c.A0;
                    c.A0 = c.A0 >> 8;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Srl(4, 4, 8, c.A0, _old);
                    }
                    _old = c.S3;
                    c.S3 = c.S3 >> 8;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Srl(19, 19, 8, c.S3, _old);
                    }
                    _old = c.S4;
                    c.S4 = c.S4 >> 8;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Srl(20, 20, 8, c.S4, _old);
                    }
                    // Bytes are averaged in pairs and packed as byte1 << 8 | byte0. Example:
                    // byte-0 values 0x20 and 0x60 with byte-1 values 0x10 and 0x30 give 0x2040.
                    // Each byte sum is at most 0x1FE, so the halved value stays within one byte.
                    _old = c.S1;
                    _rhs = c.V0;
                    c.A1 = _old + _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(5, 17, 2, c.A1, _old, _rhs);
                    }
                    _old = c.A0;
                    _rhs = c.S3;
                    c.S2 = _old + _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(18, 4, 19, c.S2, _old, _rhs);
                    }
                    _old = c.A1;
                    c.A1 = (uint)((int)(c.A1) >> 1);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sra(5, 5, 1, c.A1, _old);
                    }
                    _old = c.S2;
                    c.S2 = (uint)((int)(c.S2) >> 1);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sra(18, 18, 1, c.S2, _old);
                    }
                    _old = c.S2;
                    c.S2 = c.S2 << 8;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sll(18, 18, 8, c.S2, _old);
                    }
                    _old = c.S2;
                    _rhs = c.A1;
                    c.S2 = _old | _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Bitwise(18, 18, 5, c.S2, _old, _rhs);
                    }
                    _old = c.V0;
                    _rhs = c.V1;
                    c.V0 = _old + _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(2, 2, 3, c.V0, _old, _rhs);
                    }
                    _old = c.S3;
                    _rhs = c.S4;
                    c.S3 = _old + _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(19, 19, 20, c.S3, _old, _rhs);
                    }
                    _old = c.V0;
                    c.V0 = (uint)((int)(c.V0) >> 1);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sra(2, 2, 1, c.V0, _old);
                    }
                    _old = c.S3;
                    c.S3 = (uint)((int)(c.S3) >> 1);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sra(19, 19, 1, c.S3, _old);
                    }
                    _old = c.S3;
                    c.S3 = c.S3 << 8;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sll(19, 19, 8, c.S3, _old);
                    }
                    _old = c.S3;
                    _rhs = c.V0;
                    c.S3 = _old | _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Bitwise(19, 19, 2, c.S3, _old, _rhs);
                    }
                    _old = c.V1;
                    _rhs = c.S1;
                    c.S1 = _old + _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(17, 3, 17, c.S1, _old, _rhs);
                    }
                    _old = c.S4;
                    _rhs = c.A0;
                    c.A0 = _old + _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(4, 20, 4, c.A0, _old, _rhs);
                    }
                    _old = c.S1;
                    c.S1 = (uint)((int)(c.S1) >> 1);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sra(17, 17, 1, c.S1, _old);
                    }
                    _old = c.A0;
                    c.A0 = (uint)((int)(c.A0) >> 1);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sra(4, 4, 1, c.A0, _old);
                    }
                    _old = c.A0;
                    c.A0 = c.A0 << 8;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sll(4, 4, 8, c.A0, _old);
                    }
                    _old = c.A0;
                    _rhs = c.S1;
                    c.S4 = _old | _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Bitwise(20, 4, 17, c.S4, _old, _rhs);
                    }
                    // The halfwords at +2 of the first two words are loaded sign-extended. They
                    // are then shifted into bits 16-31, where the extended sign bits fall off the
                    // top.
                    _loadAddress = (c.T4 + 0x2);
                    c.S1 = (uint)(short)a.ReadU16(_loadAddress);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lh(17, _loadAddress, c.S1);
                    }
                    _loadAddress = (c.T5 + 0x2);
                    c.V1 = (uint)(short)a.ReadU16(_loadAddress);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lh(3, _loadAddress, c.V1);
                    }
                    _old = c.S1;
                    c.S1 = c.S1 << 16;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sll(17, 17, 16, c.S1, _old);
                    }
                    // Slot 0x54 receives the second word's halfword before V1 is shifted, so it
                    // holds the full 32-bit sign-extended value.
                    a.WriteU32(c.T0 + 0x54, c.V1);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sw(3, c.T0 + 0x54, c.V1);
                    }
                    _old = c.V1;
                    c.V1 = c.V1 << 16;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sll(3, 3, 16, c.V1, _old);
                    }
                    // S3 takes its upper half from the first word's +2 halfword and S4 from the
                    // second word's. S2 keeps a zero upper half.
                    _old = c.S3;
                    _rhs = c.S1;
                    c.S3 = _old | _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Bitwise(19, 19, 17, c.S3, _old, _rhs);
                    }
                    _old = c.S4;
                    _rhs = c.V1;
                    c.S4 = _old | _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Bitwise(20, 20, 3, c.S4, _old, _rhs);
                    }
                    // This is the second call to func_8010FEFC, with V0 = 0xC and the byte-pair
                    // midpoints in S2, S3 and S4.
                    c.V0 = 0xC;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Ori(2, 0, (ushort)(0xC), c.V0, 0x0);
                    }
                    c.RA = 0x8010F960;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Const(31, c.RA);
                    }
                    func_8010FEFC(c, m);
                }
                // The data pointer is reloaded from the entry because T4-T6 may have been advanced
                // and S5 has been overwritten. T4 becomes data+4, the first of the words the
                // copy-or-blend step reads.
                _loadAddress = (c.T1 + 0x4);
                c.S1 = a.ReadU32(_loadAddress);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(17, _loadAddress, c.S1);
                }
                _loadAddress = (c.T0 + 0x44);
                c.S2 = a.ReadU32(_loadAddress);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(18, _loadAddress, c.S2);
                }
                // Header byte +1 is a second control value, tested below as unsigned against 2.
                c.S4 = a.ReadU8(c.S0 + 0x1);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Invalidate(20);
                }
                _old = c.S2;
                // Shifting the saved flags right by 19 brings bits 19-21 to the bottom. With the
                // example flags 0x00830000 this field is 0.
                c.S2 = c.S2 >> 19;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Srl(18, 18, 19, c.S2, _old);
                }
                _old = c.S1;
                c.T4 = c.S1 + 0x4;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Addi(12, 17, (short)(0x4), c.T4, _old);
                }
                _old = c.S4;
                // S5 is 1 when header byte +1 is 0 or 1, and 0 for any larger byte.
                c.S5 = (uint)((uint)(c.S4) < (uint)(0x2u) ? 1 : 0);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sltiu(21, 20, (ushort)(0x2), c.S5, _old);
                }
                _old = c.T4;
                _rhs = c.T3;
                c.T5 = _old + _rhs;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Add(13, 12, 11, c.T5, _old, _rhs);
                }
                // copyFirstColor is true only when header byte +1 is below 2 and flag bits 19-21
                // are 0 or 1. In that case the first word is copied unchanged into all three
                // output blocks; every other combination blends. Example: byte 1 with field 0
                // copies, while byte 2 blends whatever the field holds.
                if (c.S5 == 0) {
                    _old = c.S2;
                    c.S2 = c.S2 & 0x7;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Andi(18, 18, (ushort)(0x7), c.S2, _old);
                    }
                    copyFirstColor = false;
                } else {
                    _old = c.S2;
                    c.S2 = c.S2 & 0x7;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Andi(18, 18, (ushort)(0x7), c.S2, _old);
                    }
                    _old = c.S2;
                    c.S2 = (uint)((uint)(c.S2) < (uint)(0x2u) ? 1 : 0);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sltiu(18, 18, (ushort)(0x2), c.S2, _old);
                    }
                    copyFirstColor = c.S2 != 0;
                }
                // This is the blending path for three words. T6 is placed one stride past T5, and
                // every word is split into bytes 0, 1 and 2.
                if (!copyFirstColor) {
                    _old = c.T5;
                    _rhs = c.T3;
                    c.T6 = _old + _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(14, 13, 11, c.T6, _old, _rhs);
                    }
                    _loadAddress = c.T4;
                    c.S5 = a.ReadU32(_loadAddress);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(21, _loadAddress, c.S5);
                    }
                    _loadAddress = c.T5;
                    c.S6 = a.ReadU32(_loadAddress);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(22, _loadAddress, c.S6);
                    }
                    _loadAddress = c.T6;
                    c.S7 = a.ReadU32(_loadAddress);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(23, _loadAddress, c.S7);
                    }
                    _old = c.S5;
                    c.A0 = c.S5 & 0xFF;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Andi(4, 21, (ushort)(0xFF), c.A0, _old);
                    }
                    _old = c.S5;
                    c.S1 = c.S5 >> 8;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Srl(17, 21, 8, c.S1, _old);
                    }
                    _old = c.S1;
                    c.S1 = c.S1 & 0xFF;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Andi(17, 17, (ushort)(0xFF), c.S1, _old);
                    }
                    _old = c.S5;
                    c.V0 = c.S5 >> 16;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Srl(2, 21, 16, c.V0, _old);
                    }
                    _old = c.V0;
                    c.V0 = c.V0 & 0xFF;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Andi(2, 2, (ushort)(0xFF), c.V0, _old);
                    }
                    _old = c.S6;
                    c.S3 = c.S6 & 0xFF;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Andi(19, 22, (ushort)(0xFF), c.S3, _old);
                    }
                    _old = c.S6;
                    c.V1 = c.S6 >> 8;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Srl(3, 22, 8, c.V1, _old);
                    }
                    _old = c.V1;
                    c.V1 = c.V1 & 0xFF;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Andi(3, 3, (ushort)(0xFF), c.V1, _old);
                    }
                    _old = c.S6;
                    c.A2 = c.S6 >> 16;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Srl(6, 22, 16, c.A2, _old);
                    }
                    _old = c.A2;
                    c.A2 = c.A2 & 0xFF;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Andi(6, 6, (ushort)(0xFF), c.A2, _old);
                    }
                    _old = c.S7;
                    c.S4 = c.S7 & 0xFF;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Andi(20, 23, (ushort)(0xFF), c.S4, _old);
                    }
                    _old = c.S7;
                    // FP and SP are overwritten here as plain temporaries. Their caller values are
                    // held in slots 0x2C and 0x34 and are reloaded on exit.
                    c.FP = c.S7 >> 8;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Srl(30, 23, 8, c.FP, _old);
                    }
                    _old = c.FP;
                    c.FP = c.FP & 0xFF;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Andi(30, 30, (ushort)(0xFF), c.FP, _old);
                    }
                    _old = c.S7;
                    c.SP = c.S7 >> 16;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Srl(29, 23, 16, c.SP, _old);
                    }
                    _old = c.SP;
                    c.SP = c.SP & 0xFF;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Andi(29, 29, (ushort)(0xFF), c.SP, _old);
                    }
                    // S2 becomes the byte-wise midpoint of words 1 and 2 over bytes 0-2, packed as
                    // byte2 << 16 | byte1 << 8 | byte0 with byte 3 left at zero. Example:
                    // 0x00204060 and 0x00406080 give 0x00305070.
                    _old = c.A0;
                    _rhs = c.S3;
                    c.S2 = _old + _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(18, 4, 19, c.S2, _old, _rhs);
                    }
                    _old = c.S1;
                    _rhs = c.V1;
                    c.A1 = _old + _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(5, 17, 3, c.A1, _old, _rhs);
                    }
                    _old = c.S2;
                    c.S2 = (uint)((int)(c.S2) >> 1);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sra(18, 18, 1, c.S2, _old);
                    }
                    _old = c.A1;
                    c.A1 = (uint)((int)(c.A1) >> 1);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sra(5, 5, 1, c.A1, _old);
                    }
                    _old = c.A1;
                    c.A1 = c.A1 << 8;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sll(5, 5, 8, c.A1, _old);
                    }
                    _old = c.S2;
                    _rhs = c.A1;
                    c.S2 = _old | _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Bitwise(18, 18, 5, c.S2, _old, _rhs);
                    }
                    _old = c.V0;
                    _rhs = c.A2;
                    c.A1 = _old + _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(5, 2, 6, c.A1, _old, _rhs);
                    }
                    _old = c.A1;
                    c.A1 = (uint)((int)(c.A1) >> 1);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sra(5, 5, 1, c.A1, _old);
                    }
                    _old = c.A1;
                    c.A1 = c.A1 << 16;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sll(5, 5, 16, c.A1, _old);
                    }
                    _old = c.S2;
                    _rhs = c.A1;
                    c.S2 = _old | _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Bitwise(18, 18, 5, c.S2, _old, _rhs);
                    }
                    // S3 is the same byte-wise midpoint, taken for words 2 and 3.
                    _old = c.S3;
                    _rhs = c.S4;
                    c.S3 = _old + _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(19, 19, 20, c.S3, _old, _rhs);
                    }
                    _old = c.V1;
                    _rhs = c.FP;
                    c.A1 = _old + _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(5, 3, 30, c.A1, _old, _rhs);
                    }
                    _old = c.S3;
                    c.S3 = (uint)((int)(c.S3) >> 1);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sra(19, 19, 1, c.S3, _old);
                    }
                    _old = c.A1;
                    c.A1 = (uint)((int)(c.A1) >> 1);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sra(5, 5, 1, c.A1, _old);
                    }
                    _old = c.A1;
                    c.A1 = c.A1 << 8;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sll(5, 5, 8, c.A1, _old);
                    }
                    _old = c.S3;
                    _rhs = c.A1;
                    c.S3 = _old | _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Bitwise(19, 19, 5, c.S3, _old, _rhs);
                    }
                    _old = c.A2;
                    _rhs = c.SP;
                    c.A1 = _old + _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(5, 6, 29, c.A1, _old, _rhs);
                    }
                    _old = c.A1;
                    c.A1 = (uint)((int)(c.A1) >> 1);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sra(5, 5, 1, c.A1, _old);
                    }
                    _old = c.A1;
                    c.A1 = c.A1 << 16;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sll(5, 5, 16, c.A1, _old);
                    }
                    _old = c.S3;
                    _rhs = c.A1;
                    c.S3 = _old | _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Bitwise(19, 19, 5, c.S3, _old, _rhs);
                    }
                    // Only S3 gets a top byte: the third word's top byte is shifted back into bits
                    // 24-31 and ORed in. S2 and S4 keep a zero top byte.
                    _old = c.S7;
                    c.A1 = c.S7 >> 24;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Srl(5, 23, 24, c.A1, _old);
                    }
                    _old = c.A1;
                    c.A1 = c.A1 << 24;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sll(5, 5, 24, c.A1, _old);
                    }
                    _old = c.S3;
                    _rhs = c.A1;
                    c.S3 = _old | _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Bitwise(19, 19, 5, c.S3, _old, _rhs);
                    }
                    // S4 is the byte-wise midpoint of words 3 and 1.
                    _old = c.S4;
                    _rhs = c.A0;
                    c.S4 = _old + _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(20, 20, 4, c.S4, _old, _rhs);
                    }
                    _old = c.FP;
                    _rhs = c.S1;
                    c.A1 = _old + _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(5, 30, 17, c.A1, _old, _rhs);
                    }
                    _old = c.S4;
                    c.S4 = (uint)((int)(c.S4) >> 1);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sra(20, 20, 1, c.S4, _old);
                    }
                    _old = c.A1;
                    c.A1 = (uint)((int)(c.A1) >> 1);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sra(5, 5, 1, c.A1, _old);
                    }
                    _old = c.A1;
                    c.A1 = c.A1 << 8;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sll(5, 5, 8, c.A1, _old);
                    }
                    _old = c.S4;
                    _rhs = c.A1;
                    c.S4 = _old | _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Bitwise(20, 20, 5, c.S4, _old, _rhs);
                    }
                    _old = c.SP;
                    _rhs = c.V0;
                    c.A1 = _old + _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(5, 29, 2, c.A1, _old, _rhs);
                    }
                    _old = c.A1;
                    c.A1 = (uint)((int)(c.A1) >> 1);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sra(5, 5, 1, c.A1, _old);
                    }
                    _old = c.A1;
                    c.A1 = c.A1 << 16;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sll(5, 5, 16, c.A1, _old);
                    }
                    _old = c.S4;
                    _rhs = c.A1;
                    c.S4 = _old | _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Bitwise(20, 20, 5, c.S4, _old, _rhs);
                    }
                    // V0 = 4 accompanies the three blended words in S2, S3 and S4 for this call to
                    // func_8010FEFC.
                    c.V0 = 0x4;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Ori(2, 0, (ushort)(0x4), c.V0, 0x0);
                    }
                    c.RA = 0x8010FA68;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Const(31, c.RA);
                    }
                    func_8010FEFC(c, m);
                }
            } else {
                // This is the four-word path. T7 is a fourth read address one stride past T6, and
                // 0x10 goes to slot 0x58.
                _old = c.T6;
                _rhs = c.T3;
                c.T7 = _old + _rhs;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Add(15, 14, 11, c.T7, _old, _rhs);
                }
                c.S5 = 0x10;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Ori(21, 0, (ushort)(0x10), c.S5, 0x0);
                }
                a.WriteU32(c.T0 + 0x58, c.S5);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(21, c.T0 + 0x58, c.S5);
                }
                // Four input words are loaded into S1-S4. Each is split into 16-bit halves, upper
                // then lower: word 1 into S6 and S5, word 2 into V0 and S7, word 3 into A0 and V1,
                // word 4 into A2 and A1.
                _loadAddress = c.T4;
                c.S1 = a.ReadU32(_loadAddress);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(17, _loadAddress, c.S1);
                }
                _loadAddress = c.T5;
                c.S2 = a.ReadU32(_loadAddress);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(18, _loadAddress, c.S2);
                }
                _loadAddress = c.T6;
                c.S3 = a.ReadU32(_loadAddress);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(19, _loadAddress, c.S3);
                }
                _loadAddress = c.T7;
                c.S4 = a.ReadU32(_loadAddress);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(20, _loadAddress, c.S4);
                }
                _old = c.S1;
                c.S6 = c.S1 >> 16;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Srl(22, 17, 16, c.S6, _old);
                }
                _old = c.S1;
                c.S5 = c.S1 & 0xFFFF;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Andi(21, 17, (ushort)(0xFFFF), c.S5, _old);
                }
                _old = c.S2;
                c.V0 = c.S2 >> 16;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Srl(2, 18, 16, c.V0, _old);
                }
                _old = c.S2;
                c.S7 = c.S2 & 0xFFFF;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Andi(23, 18, (ushort)(0xFFFF), c.S7, _old);
                }
                _old = c.S3;
                c.A0 = c.S3 >> 16;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Srl(4, 19, 16, c.A0, _old);
                }
                _old = c.S3;
                c.V1 = c.S3 & 0xFFFF;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Andi(3, 19, (ushort)(0xFFFF), c.V1, _old);
                }
                _old = c.S4;
                c.A2 = c.S4 >> 16;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Srl(6, 20, 16, c.A2, _old);
                }
                _old = c.S4;
                c.A1 = c.S4 & 0xFFFF;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Andi(5, 20, (ushort)(0xFFFF), c.A1, _old);
                }
                // Slot 0x78 gets the half-wise midpoint of words 1 and 3. The averaging is the
                // same as in the three-word path, with SP and FP as temporaries and the results
                // kept in memory instead of S2-S4.
                _old = c.S5;
                _rhs = c.V1;
                c.SP = _old + _rhs;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Add(29, 21, 3, c.SP, _old, _rhs);
                }
                _old = c.S6;
                _rhs = c.A0;
                c.FP = _old + _rhs;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Add(30, 22, 4, c.FP, _old, _rhs);
                }
                _old = c.SP;
                c.SP = (uint)((int)(c.SP) >> 1);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sra(29, 29, 1, c.SP, _old);
                }
                _old = c.FP;
                c.FP = (uint)((int)(c.FP) >> 1);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sra(30, 30, 1, c.FP, _old);
                }
                _old = c.FP;
                c.FP = c.FP << 16;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sll(30, 30, 16, c.FP, _old);
                }
                _old = c.SP;
                _rhs = c.FP;
                c.FP = _old | _rhs;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Bitwise(30, 29, 30, c.FP, _old, _rhs);
                }
                a.WriteU32(c.T0 + 0x78, c.FP);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(30, c.T0 + 0x78, c.FP);
                }
                // Slot 0x7C gets the midpoint of words 2 and 1.
                _old = c.S7;
                _rhs = c.S5;
                c.SP = _old + _rhs;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Add(29, 23, 21, c.SP, _old, _rhs);
                }
                _old = c.V0;
                _rhs = c.S6;
                c.FP = _old + _rhs;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Add(30, 2, 22, c.FP, _old, _rhs);
                }
                _old = c.SP;
                c.SP = (uint)((int)(c.SP) >> 1);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sra(29, 29, 1, c.SP, _old);
                }
                _old = c.FP;
                c.FP = (uint)((int)(c.FP) >> 1);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sra(30, 30, 1, c.FP, _old);
                }
                _old = c.FP;
                c.FP = c.FP << 16;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sll(30, 30, 16, c.FP, _old);
                }
                _old = c.SP;
                _rhs = c.FP;
                c.FP = _old | _rhs;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Bitwise(30, 29, 30, c.FP, _old, _rhs);
                }
                a.WriteU32(c.T0 + 0x7C, c.FP);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(30, c.T0 + 0x7C, c.FP);
                }
                // Slot 0x80 gets the midpoint of words 2 and 4.
                _old = c.S7;
                _rhs = c.A1;
                c.SP = _old + _rhs;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Add(29, 23, 5, c.SP, _old, _rhs);
                }
                _old = c.V0;
                _rhs = c.A2;
                c.FP = _old + _rhs;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Add(30, 2, 6, c.FP, _old, _rhs);
                }
                _old = c.SP;
                c.SP = (uint)((int)(c.SP) >> 1);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sra(29, 29, 1, c.SP, _old);
                }
                _old = c.FP;
                c.FP = (uint)((int)(c.FP) >> 1);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sra(30, 30, 1, c.FP, _old);
                }
                _old = c.FP;
                c.FP = c.FP << 16;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sll(30, 30, 16, c.FP, _old);
                }
                _old = c.SP;
                _rhs = c.FP;
                c.FP = _old | _rhs;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Bitwise(30, 29, 30, c.FP, _old, _rhs);
                }
                a.WriteU32(c.T0 + 0x80, c.FP);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(30, c.T0 + 0x80, c.FP);
                }
                // Slot 0x84 gets the midpoint of words 4 and 3. Example: 0x00100010 and 0x00300050
                // give 0x00200030.
                _old = c.A1;
                _rhs = c.V1;
                c.SP = _old + _rhs;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Add(29, 5, 3, c.SP, _old, _rhs);
                }
                _old = c.A2;
                _rhs = c.A0;
                c.FP = _old + _rhs;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Add(30, 6, 4, c.FP, _old, _rhs);
                }
                _old = c.SP;
                c.SP = (uint)((int)(c.SP) >> 1);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sra(29, 29, 1, c.SP, _old);
                }
                _old = c.FP;
                c.FP = (uint)((int)(c.FP) >> 1);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sra(30, 30, 1, c.FP, _old);
                }
                _old = c.FP;
                c.FP = c.FP << 16;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sll(30, 30, 16, c.FP, _old);
                }
                _old = c.SP;
                _rhs = c.FP;
                c.FP = _old | _rhs;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Bitwise(30, 29, 30, c.FP, _old, _rhs);
                }
                a.WriteU32(c.T0 + 0x84, c.FP);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(30, c.T0 + 0x84, c.FP);
                }
                // Slot 0x88 is the midpoint of slots 0x78 and 0x80, reloaded from memory. Since
                // those slots hold the 1-3 and 2-4 midpoints, 0x88 is the average of all four
                // words in each half, up to the rounding of the two shifts.
                _loadAddress = (c.T0 + 0x78);
                c.S5 = a.ReadU32(_loadAddress);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(21, _loadAddress, c.S5);
                }
                _loadAddress = (c.T0 + 0x80);
                c.S6 = a.ReadU32(_loadAddress);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(22, _loadAddress, c.S6);
                }
                _old = c.S5;
                c.S7 = c.S5 >> 16;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Srl(23, 21, 16, c.S7, _old);
                }
                _old = c.S5;
                c.V0 = c.S5 & 0xFFFF;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Andi(2, 21, (ushort)(0xFFFF), c.V0, _old);
                }
                _old = c.S6;
                c.V1 = c.S6 >> 16;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Srl(3, 22, 16, c.V1, _old);
                }
                _old = c.S6;
                c.A0 = c.S6 & 0xFFFF;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Andi(4, 22, (ushort)(0xFFFF), c.A0, _old);
                }
                _old = c.V0;
                _rhs = c.A0;
                c.A1 = _old + _rhs;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Add(5, 2, 4, c.A1, _old, _rhs);
                }
                _old = c.S7;
                _rhs = c.V1;
                c.A2 = _old + _rhs;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Add(6, 23, 3, c.A2, _old, _rhs);
                }
                _old = c.A1;
                c.A1 = (uint)((int)(c.A1) >> 1);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sra(5, 5, 1, c.A1, _old);
                }
                _old = c.A2;
                c.A2 = (uint)((int)(c.A2) >> 1);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sra(6, 6, 1, c.A2, _old);
                }
                _old = c.A2;
                c.A2 = c.A2 << 16;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sll(6, 6, 16, c.A2, _old);
                }
                _old = c.A1;
                _rhs = c.A2;
                c.A2 = _old | _rhs;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Bitwise(6, 5, 6, c.A2, _old, _rhs);
                }
                a.WriteU32(c.T0 + 0x88, c.A2);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(6, c.T0 + 0x88, c.A2);
                }
                // V0 = 8 is set, and the five results sit in slots 0x78-0x88, when
                // StoreStridedRegisterBlock is called.
                c.V0 = 0x8;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Ori(2, 0, (ushort)(0x8), c.V0, 0x0);
                }
                c.RA = 0x8010FB58;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Const(31, c.RA);
                }
                StoreStridedRegisterBlock(c, m);
                // As in the three-word path, nonzero low 7 bits in the header word add a second
                // pass over the word 4 bytes after each input word.
                _loadAddress = c.S0;
                c.S1 = a.ReadU32(_loadAddress);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(17, _loadAddress, c.S1);
                }
                _old = c.S1;
                c.S1 = c.S1 & 0x7F;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Andi(17, 17, (ushort)(0x7F), c.S1, _old);
                }
                if (c.S1 != 0) {
                    _old = c.T4;
                    c.T4 = c.T4 + 0x4;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Addi(12, 12, (short)(0x4), c.T4, _old);
                    }
                    _old = c.T5;
                    c.T5 = c.T5 + 0x4;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Addi(13, 13, (short)(0x4), c.T5, _old);
                    }
                    _old = c.T6;
                    c.T6 = c.T6 + 0x4;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Addi(14, 14, (short)(0x4), c.T6, _old);
                    }
                    _old = c.T7;
                    c.T7 = c.T7 + 0x4;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Addi(15, 15, (short)(0x4), c.T7, _old);
                    }
                    _loadAddress = c.T4;
                    c.S1 = a.ReadU32(_loadAddress);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(17, _loadAddress, c.S1);
                    }
                    _loadAddress = c.T5;
                    c.S2 = a.ReadU32(_loadAddress);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(18, _loadAddress, c.S2);
                    }
                    _loadAddress = c.T6;
                    c.S3 = a.ReadU32(_loadAddress);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(19, _loadAddress, c.S3);
                    }
                    _loadAddress = c.T7;
                    c.S4 = a.ReadU32(_loadAddress);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(20, _loadAddress, c.S4);
                    }
                    // Only bytes 0 and 1 of the four words are used. S5, S7, V1 and A1 hold byte
                    // 0, and S6, V0, A0 and A2 hold byte 1.
                    _old = c.S1;
                    c.S5 = c.S1 & 0xFF;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Andi(21, 17, (ushort)(0xFF), c.S5, _old);
                    }
                    _old = c.S2;
                    c.S7 = c.S2 & 0xFF;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Andi(23, 18, (ushort)(0xFF), c.S7, _old);
                    }
                    _old = c.S3;
                    c.V1 = c.S3 & 0xFF;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Andi(3, 19, (ushort)(0xFF), c.V1, _old);
                    }
                    _old = c.S4;
                    c.A1 = c.S4 & 0xFF;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Andi(5, 20, (ushort)(0xFF), c.A1, _old);
                    }
                    _old = c.S1;
                    c.S6 = c.S1 & 0xFFFF;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Andi(22, 17, (ushort)(0xFFFF), c.S6, _old);
                    }
                    _old = c.S2;
                    c.V0 = c.S2 & 0xFFFF;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Andi(2, 18, (ushort)(0xFFFF), c.V0, _old);
                    }
                    _old = c.S3;
                    c.A0 = c.S3 & 0xFFFF;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Andi(4, 19, (ushort)(0xFFFF), c.A0, _old);
                    }
                    _old = c.S4;
                    c.A2 = c.S4 & 0xFFFF;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Andi(6, 20, (ushort)(0xFFFF), c.A2, _old);
                    }
                    _old = c.S6;
                    c.S6 = c.S6 >> 8;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Srl(22, 22, 8, c.S6, _old);
                    }
                    _old = c.V0;
                    c.V0 = c.V0 >> 8;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Srl(2, 2, 8, c.V0, _old);
                    }
                    _old = c.A0;
                    c.A0 = c.A0 >> 8;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Srl(4, 4, 8, c.A0, _old);
                    }
                    _old = c.A2;
                    c.A2 = c.A2 >> 8;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Srl(6, 6, 8, c.A2, _old);
                    }
                    // Slots 0x78-0x84 are overwritten with byte-pair midpoints (byte1 << 8 |
                    // byte0) for the same word pairs as the first pass: 1-3, 2-1, 2-4 and 4-3.
                    _old = c.S5;
                    _rhs = c.V1;
                    c.SP = _old + _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(29, 21, 3, c.SP, _old, _rhs);
                    }
                    _old = c.S6;
                    _rhs = c.A0;
                    c.FP = _old + _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(30, 22, 4, c.FP, _old, _rhs);
                    }
                    _old = c.SP;
                    c.SP = (uint)((int)(c.SP) >> 1);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sra(29, 29, 1, c.SP, _old);
                    }
                    _old = c.FP;
                    c.FP = (uint)((int)(c.FP) >> 1);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sra(30, 30, 1, c.FP, _old);
                    }
                    _old = c.FP;
                    c.FP = c.FP << 8;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sll(30, 30, 8, c.FP, _old);
                    }
                    _old = c.SP;
                    _rhs = c.FP;
                    c.FP = _old | _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Bitwise(30, 29, 30, c.FP, _old, _rhs);
                    }
                    a.WriteU32(c.T0 + 0x78, c.FP);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sw(30, c.T0 + 0x78, c.FP);
                    }
                    _old = c.S7;
                    _rhs = c.S5;
                    c.SP = _old + _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(29, 23, 21, c.SP, _old, _rhs);
                    }
                    _old = c.V0;
                    _rhs = c.S6;
                    c.FP = _old + _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(30, 2, 22, c.FP, _old, _rhs);
                    }
                    _old = c.SP;
                    c.SP = (uint)((int)(c.SP) >> 1);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sra(29, 29, 1, c.SP, _old);
                    }
                    _old = c.FP;
                    c.FP = (uint)((int)(c.FP) >> 1);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sra(30, 30, 1, c.FP, _old);
                    }
                    _old = c.FP;
                    c.FP = c.FP << 8;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sll(30, 30, 8, c.FP, _old);
                    }
                    _old = c.SP;
                    _rhs = c.FP;
                    c.FP = _old | _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Bitwise(30, 29, 30, c.FP, _old, _rhs);
                    }
                    a.WriteU32(c.T0 + 0x7C, c.FP);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sw(30, c.T0 + 0x7C, c.FP);
                    }
                    _old = c.S7;
                    _rhs = c.A1;
                    c.SP = _old + _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(29, 23, 5, c.SP, _old, _rhs);
                    }
                    _old = c.V0;
                    _rhs = c.A2;
                    c.FP = _old + _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(30, 2, 6, c.FP, _old, _rhs);
                    }
                    _old = c.SP;
                    c.SP = (uint)((int)(c.SP) >> 1);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sra(29, 29, 1, c.SP, _old);
                    }
                    _old = c.FP;
                    c.FP = (uint)((int)(c.FP) >> 1);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sra(30, 30, 1, c.FP, _old);
                    }
                    _old = c.FP;
                    c.FP = c.FP << 8;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sll(30, 30, 8, c.FP, _old);
                    }
                    _old = c.SP;
                    _rhs = c.FP;
                    c.FP = _old | _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Bitwise(30, 29, 30, c.FP, _old, _rhs);
                    }
                    a.WriteU32(c.T0 + 0x80, c.FP);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sw(30, c.T0 + 0x80, c.FP);
                    }
                    _old = c.A1;
                    _rhs = c.V1;
                    c.SP = _old + _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(29, 5, 3, c.SP, _old, _rhs);
                    }
                    _old = c.A2;
                    _rhs = c.A0;
                    c.FP = _old + _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(30, 6, 4, c.FP, _old, _rhs);
                    }
                    _old = c.SP;
                    c.SP = (uint)((int)(c.SP) >> 1);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sra(29, 29, 1, c.SP, _old);
                    }
                    _old = c.FP;
                    c.FP = (uint)((int)(c.FP) >> 1);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sra(30, 30, 1, c.FP, _old);
                    }
                    _old = c.FP;
                    c.FP = c.FP << 8;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sll(30, 30, 8, c.FP, _old);
                    }
                    _old = c.SP;
                    _rhs = c.FP;
                    c.FP = _old | _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Bitwise(30, 29, 30, c.FP, _old, _rhs);
                    }
                    a.WriteU32(c.T0 + 0x84, c.FP);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sw(30, c.T0 + 0x84, c.FP);
                    }
                    // Slot 0x88 again becomes the midpoint of slots 0x78 and 0x80, this time
                    // computed on the byte pair.
                    _loadAddress = (c.T0 + 0x78);
                    c.SP = a.ReadU32(_loadAddress);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(29, _loadAddress, c.SP);
                    }
                    _loadAddress = (c.T0 + 0x80);
                    c.FP = a.ReadU32(_loadAddress);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(30, _loadAddress, c.FP);
                    }
                    _old = c.SP;
                    c.S5 = c.SP & 0xFF;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Andi(21, 29, (ushort)(0xFF), c.S5, _old);
                    }
                    _old = c.FP;
                    c.S6 = c.FP & 0xFF;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Andi(22, 30, (ushort)(0xFF), c.S6, _old);
                    }
                    _old = c.SP;
                    c.S7 = c.SP & 0xFFFF;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Andi(23, 29, (ushort)(0xFFFF), c.S7, _old);
                    }
                    _old = c.FP;
                    c.V0 = c.FP & 0xFFFF;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Andi(2, 30, (ushort)(0xFFFF), c.V0, _old);
                    }
                    _old = c.S7;
                    c.S7 = c.S7 >> 8;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Srl(23, 23, 8, c.S7, _old);
                    }
                    _old = c.V0;
                    c.V0 = c.V0 >> 8;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Srl(2, 2, 8, c.V0, _old);
                    }
                    _old = c.S5;
                    _rhs = c.S6;
                    c.SP = _old + _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(29, 21, 22, c.SP, _old, _rhs);
                    }
                    _old = c.S7;
                    _rhs = c.V0;
                    c.FP = _old + _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(30, 23, 2, c.FP, _old, _rhs);
                    }
                    _old = c.SP;
                    c.SP = (uint)((int)(c.SP) >> 1);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sra(29, 29, 1, c.SP, _old);
                    }
                    _old = c.FP;
                    c.FP = (uint)((int)(c.FP) >> 1);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sra(30, 30, 1, c.FP, _old);
                    }
                    _old = c.FP;
                    c.FP = c.FP << 8;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sll(30, 30, 8, c.FP, _old);
                    }
                    _old = c.SP;
                    _rhs = c.FP;
                    c.FP = _old | _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Bitwise(30, 29, 30, c.FP, _old, _rhs);
                    }
                    a.WriteU32(c.T0 + 0x88, c.FP);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sw(30, c.T0 + 0x88, c.FP);
                    }
                    // The +2 halfwords of the first and second words fill offset +2 of the slots.
                    // The first word's halfword goes into slot 0x78, and the second word's into
                    // 0x7C, 0x80 and 0x88. Slot 0x84's +2 halfword keeps the zero written with it.
                    _loadAddress = (c.T5 + 0x2);
                    c.S6 = (uint)(short)a.ReadU16(_loadAddress);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lh(22, _loadAddress, c.S6);
                    }
                    _loadAddress = (c.T4 + 0x2);
                    c.S5 = (uint)(short)a.ReadU16(_loadAddress);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lh(21, _loadAddress, c.S5);
                    }
                    a.WriteU32(c.T0 + 0x54, c.S6);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sw(22, c.T0 + 0x54, c.S6);
                    }
                    a.WriteU16(c.T0 + 0x7A, (ushort)(c.S5));
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sh(21, c.T0 + 0x7A, c.S5);
                    }
                    a.WriteU16(c.T0 + 0x8A, (ushort)(c.S6));
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sh(22, c.T0 + 0x8A, c.S6);
                    }
                    a.WriteU16(c.T0 + 0x7E, (ushort)(c.S6));
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sh(22, c.T0 + 0x7E, c.S6);
                    }
                    a.WriteU16(c.T0 + 0x82, (ushort)(c.S6));
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sh(22, c.T0 + 0x82, c.S6);
                    }
                    // V0 = 0xC is set for this call.
                    c.V0 = 0xC;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Ori(2, 0, (ushort)(0xC), c.V0, 0x0);
                    }
                    c.RA = 0x8010FC8C;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Const(31, c.RA);
                    }
                    StoreStridedRegisterBlock(c, m);
                    // The first word's +2 halfword is also written at offset 0xE of the second and
                    // third output blocks, at T9 and A3. The first block at T8 is not written
                    // here.
                    _loadAddress = (c.T4 + 0x2);
                    c.S5 = (uint)(short)a.ReadU16(_loadAddress);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lh(21, _loadAddress, c.S5);
                    }
                    _old = c.T9;
                    c.A1 = c.T9 + 0xC;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Addi(5, 25, (short)(0xC), c.A1, _old);
                    }
                    a.WriteU16(c.A1 + 0x2, (ushort)(c.S5));
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sh(21, c.A1 + 0x2, c.S5);
                    }
                    _old = c.A3;
                    c.A1 = c.A3 + 0xC;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Addi(5, 7, (short)(0xC), c.A1, _old);
                    }
                    a.WriteU16(c.A1 + 0x2, (ushort)(c.S5));
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sh(21, c.A1 + 0x2, c.S5);
                    }
                }
                // The blending setup repeats the one in the three-word path: reload the data
                // pointer, the flags and header byte +1, then point T4 at data+4 and T5 one stride
                // later.
                _loadAddress = (c.T1 + 0x4);
                c.S1 = a.ReadU32(_loadAddress);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(17, _loadAddress, c.S1);
                }
                _loadAddress = (c.T0 + 0x44);
                c.S2 = a.ReadU32(_loadAddress);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(18, _loadAddress, c.S2);
                }
                c.S4 = a.ReadU8(c.S0 + 0x1);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Invalidate(20);
                }
                _old = c.S2;
                c.S2 = c.S2 >> 19;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Srl(18, 18, 19, c.S2, _old);
                }
                _old = c.S1;
                c.T4 = c.S1 + 0x4;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Addi(12, 17, (short)(0x4), c.T4, _old);
                }
                _old = c.S4;
                c.S5 = (uint)((uint)(c.S4) < (uint)(0x2u) ? 1 : 0);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sltiu(21, 20, (ushort)(0x2), c.S5, _old);
                }
                _old = c.T4;
                _rhs = c.T3;
                c.T5 = _old + _rhs;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Add(13, 12, 11, c.T5, _old, _rhs);
                }
                // This is the same copy-or-blend decision as in the three-word path, and it sets
                // copyFirstColor for the four-word case.
                if (c.S5 == 0) {
                    _old = c.S2;
                    c.S2 = c.S2 & 0x7;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Andi(18, 18, (ushort)(0x7), c.S2, _old);
                    }
                    copyFirstColor = false;
                } else {
                    _old = c.S2;
                    c.S2 = c.S2 & 0x7;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Andi(18, 18, (ushort)(0x7), c.S2, _old);
                    }
                    _old = c.S2;
                    c.S2 = (uint)((uint)(c.S2) < (uint)(0x2u) ? 1 : 0);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sltiu(18, 18, (ushort)(0x2), c.S2, _old);
                    }
                    copyFirstColor = c.S2 != 0;
                }
                // Four-word blend: T6 and T7 follow T5 one stride each. Words 1-3 are split into
                // bytes 0-2 now, and word 4 is split only after slots 0x78 and 0x7C have been
                // written.
                if (!copyFirstColor) {
                    _old = c.T5;
                    _rhs = c.T3;
                    c.T6 = _old + _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(14, 13, 11, c.T6, _old, _rhs);
                    }
                    _old = c.T6;
                    _rhs = c.T3;
                    c.T7 = _old + _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(15, 14, 11, c.T7, _old, _rhs);
                    }
                    _loadAddress = c.T4;
                    c.S1 = a.ReadU32(_loadAddress);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(17, _loadAddress, c.S1);
                    }
                    _loadAddress = c.T5;
                    c.S2 = a.ReadU32(_loadAddress);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(18, _loadAddress, c.S2);
                    }
                    _loadAddress = c.T6;
                    c.S3 = a.ReadU32(_loadAddress);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(19, _loadAddress, c.S3);
                    }
                    _old = c.S1;
                    c.S5 = c.S1 & 0xFF;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Andi(21, 17, (ushort)(0xFF), c.S5, _old);
                    }
                    _old = c.S1;
                    c.S6 = c.S1 >> 8;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Srl(22, 17, 8, c.S6, _old);
                    }
                    _old = c.S6;
                    c.S6 = c.S6 & 0xFF;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Andi(22, 22, (ushort)(0xFF), c.S6, _old);
                    }
                    _old = c.S1;
                    c.GP = c.S1 >> 16;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Srl(28, 17, 16, c.GP, _old);
                    }
                    _old = c.GP;
                    c.GP = c.GP & 0xFF;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Andi(28, 28, (ushort)(0xFF), c.GP, _old);
                    }
                    _old = c.S2;
                    c.V0 = c.S2 & 0xFF;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Andi(2, 18, (ushort)(0xFF), c.V0, _old);
                    }
                    _old = c.S2;
                    c.V1 = c.S2 >> 8;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Srl(3, 18, 8, c.V1, _old);
                    }
                    _old = c.V1;
                    c.V1 = c.V1 & 0xFF;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Andi(3, 3, (ushort)(0xFF), c.V1, _old);
                    }
                    _old = c.S2;
                    c.A0 = c.S2 >> 16;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Srl(4, 18, 16, c.A0, _old);
                    }
                    _old = c.A0;
                    c.A0 = c.A0 & 0xFF;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Andi(4, 4, (ushort)(0xFF), c.A0, _old);
                    }
                    _old = c.S3;
                    c.A1 = c.S3 & 0xFF;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Andi(5, 19, (ushort)(0xFF), c.A1, _old);
                    }
                    _old = c.S3;
                    c.A2 = c.S3 >> 8;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Srl(6, 19, 8, c.A2, _old);
                    }
                    _old = c.A2;
                    c.A2 = c.A2 & 0xFF;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Andi(6, 6, (ushort)(0xFF), c.A2, _old);
                    }
                    _old = c.S3;
                    c.S7 = c.S3 >> 16;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Srl(23, 19, 16, c.S7, _old);
                    }
                    _old = c.S7;
                    c.S7 = c.S7 & 0xFF;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Andi(23, 23, (ushort)(0xFF), c.S7, _old);
                    }
                    // Slot 0x78 receives the byte-wise midpoint of words 1 and 3 over bytes 0-2.
                    // GP also serves as a temporary here, with its caller value held in slot 0x30.
                    _old = c.S5;
                    _rhs = c.A1;
                    c.SP = _old + _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(29, 21, 5, c.SP, _old, _rhs);
                    }
                    _old = c.S6;
                    _rhs = c.A2;
                    c.FP = _old + _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(30, 22, 6, c.FP, _old, _rhs);
                    }
                    _old = c.SP;
                    c.SP = (uint)((int)(c.SP) >> 1);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sra(29, 29, 1, c.SP, _old);
                    }
                    _old = c.FP;
                    c.FP = (uint)((int)(c.FP) >> 1);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sra(30, 30, 1, c.FP, _old);
                    }
                    _old = c.FP;
                    c.FP = c.FP << 8;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sll(30, 30, 8, c.FP, _old);
                    }
                    _old = c.SP;
                    _rhs = c.FP;
                    c.FP = _old | _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Bitwise(30, 29, 30, c.FP, _old, _rhs);
                    }
                    _old = c.GP;
                    _rhs = c.S7;
                    c.SP = _old + _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(29, 28, 23, c.SP, _old, _rhs);
                    }
                    _old = c.SP;
                    c.SP = (uint)((int)(c.SP) >> 1);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sra(29, 29, 1, c.SP, _old);
                    }
                    _old = c.SP;
                    c.SP = c.SP << 16;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sll(29, 29, 16, c.SP, _old);
                    }
                    _old = c.FP;
                    _rhs = c.SP;
                    c.SP = _old | _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Bitwise(29, 30, 29, c.SP, _old, _rhs);
                    }
                    // Word 1's top byte is ORed into bits 24-31 of slot 0x78; S1 is not
                    // overwritten between its load and here. The same byte also goes into slots
                    // 0x7C and 0x88, while 0x80 and 0x84 keep a zero top byte.
                    _old = c.S1;
                    c.FP = c.S1 >> 24;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Srl(30, 17, 24, c.FP, _old);
                    }
                    _old = c.FP;
                    c.FP = c.FP << 24;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sll(30, 30, 24, c.FP, _old);
                    }
                    _old = c.FP;
                    _rhs = c.SP;
                    c.SP = _old | _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Bitwise(29, 30, 29, c.SP, _old, _rhs);
                    }
                    a.WriteU32(c.T0 + 0x78, c.SP);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sw(29, c.T0 + 0x78, c.SP);
                    }
                    // Slot 0x7C receives the byte-wise midpoint of words 2 and 1.
                    _old = c.V0;
                    _rhs = c.S5;
                    c.SP = _old + _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(29, 2, 21, c.SP, _old, _rhs);
                    }
                    _old = c.V1;
                    _rhs = c.S6;
                    c.FP = _old + _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(30, 3, 22, c.FP, _old, _rhs);
                    }
                    _old = c.SP;
                    c.SP = (uint)((int)(c.SP) >> 1);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sra(29, 29, 1, c.SP, _old);
                    }
                    _old = c.FP;
                    c.FP = (uint)((int)(c.FP) >> 1);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sra(30, 30, 1, c.FP, _old);
                    }
                    _old = c.FP;
                    c.FP = c.FP << 8;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sll(30, 30, 8, c.FP, _old);
                    }
                    _old = c.SP;
                    _rhs = c.FP;
                    c.FP = _old | _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Bitwise(30, 29, 30, c.FP, _old, _rhs);
                    }
                    _old = c.A0;
                    _rhs = c.GP;
                    c.SP = _old + _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(29, 4, 28, c.SP, _old, _rhs);
                    }
                    _old = c.SP;
                    c.SP = (uint)((int)(c.SP) >> 1);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sra(29, 29, 1, c.SP, _old);
                    }
                    _old = c.SP;
                    c.SP = c.SP << 16;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sll(29, 29, 16, c.SP, _old);
                    }
                    _old = c.FP;
                    _rhs = c.SP;
                    c.SP = _old | _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Bitwise(29, 30, 29, c.SP, _old, _rhs);
                    }
                    _old = c.S1;
                    c.FP = c.S1 >> 24;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Srl(30, 17, 24, c.FP, _old);
                    }
                    _old = c.FP;
                    c.FP = c.FP << 24;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sll(30, 30, 24, c.FP, _old);
                    }
                    _old = c.FP;
                    _rhs = c.SP;
                    c.SP = _old | _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Bitwise(29, 30, 29, c.SP, _old, _rhs);
                    }
                    a.WriteU32(c.T0 + 0x7C, c.SP);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sw(29, c.T0 + 0x7C, c.SP);
                    }
                    // Word 4 is loaded only now. Its bytes reuse S5, S6 and GP, which are no
                    // longer needed once slots 0x78 and 0x7C are stored.
                    _loadAddress = c.T7;
                    c.S4 = a.ReadU32(_loadAddress);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(20, _loadAddress, c.S4);
                    }
                    _old = c.S4;
                    c.S5 = c.S4 & 0xFF;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Andi(21, 20, (ushort)(0xFF), c.S5, _old);
                    }
                    _old = c.S4;
                    c.S6 = c.S4 >> 8;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Srl(22, 20, 8, c.S6, _old);
                    }
                    _old = c.S6;
                    c.S6 = c.S6 & 0xFF;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Andi(22, 22, (ushort)(0xFF), c.S6, _old);
                    }
                    _old = c.S4;
                    c.GP = c.S4 >> 16;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Srl(28, 20, 16, c.GP, _old);
                    }
                    _old = c.GP;
                    c.GP = c.GP & 0xFF;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Andi(28, 28, (ushort)(0xFF), c.GP, _old);
                    }
                    // Slot 0x80 receives the byte-wise midpoint of words 2 and 4.
                    _old = c.V0;
                    _rhs = c.S5;
                    c.SP = _old + _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(29, 2, 21, c.SP, _old, _rhs);
                    }
                    _old = c.V1;
                    _rhs = c.S6;
                    c.FP = _old + _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(30, 3, 22, c.FP, _old, _rhs);
                    }
                    _old = c.SP;
                    c.SP = (uint)((int)(c.SP) >> 1);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sra(29, 29, 1, c.SP, _old);
                    }
                    _old = c.FP;
                    c.FP = (uint)((int)(c.FP) >> 1);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sra(30, 30, 1, c.FP, _old);
                    }
                    _old = c.FP;
                    c.FP = c.FP << 8;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sll(30, 30, 8, c.FP, _old);
                    }
                    _old = c.SP;
                    _rhs = c.FP;
                    c.FP = _old | _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Bitwise(30, 29, 30, c.FP, _old, _rhs);
                    }
                    _old = c.A0;
                    _rhs = c.GP;
                    c.SP = _old + _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(29, 4, 28, c.SP, _old, _rhs);
                    }
                    _old = c.SP;
                    c.SP = (uint)((int)(c.SP) >> 1);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sra(29, 29, 1, c.SP, _old);
                    }
                    _old = c.SP;
                    c.SP = c.SP << 16;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sll(29, 29, 16, c.SP, _old);
                    }
                    _old = c.FP;
                    _rhs = c.SP;
                    c.SP = _old | _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Bitwise(29, 30, 29, c.SP, _old, _rhs);
                    }
                    a.WriteU32(c.T0 + 0x80, c.SP);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sw(29, c.T0 + 0x80, c.SP);
                    }
                    // Slot 0x84 receives the byte-wise midpoint of words 4 and 3.
                    _old = c.S5;
                    _rhs = c.A1;
                    c.SP = _old + _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(29, 21, 5, c.SP, _old, _rhs);
                    }
                    _old = c.S6;
                    _rhs = c.A2;
                    c.FP = _old + _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(30, 22, 6, c.FP, _old, _rhs);
                    }
                    _old = c.SP;
                    c.SP = (uint)((int)(c.SP) >> 1);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sra(29, 29, 1, c.SP, _old);
                    }
                    _old = c.FP;
                    c.FP = (uint)((int)(c.FP) >> 1);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sra(30, 30, 1, c.FP, _old);
                    }
                    _old = c.FP;
                    c.FP = c.FP << 8;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sll(30, 30, 8, c.FP, _old);
                    }
                    _old = c.SP;
                    _rhs = c.FP;
                    c.FP = _old | _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Bitwise(30, 29, 30, c.FP, _old, _rhs);
                    }
                    _old = c.GP;
                    _rhs = c.S7;
                    c.SP = _old + _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(29, 28, 23, c.SP, _old, _rhs);
                    }
                    _old = c.SP;
                    c.SP = (uint)((int)(c.SP) >> 1);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sra(29, 29, 1, c.SP, _old);
                    }
                    _old = c.SP;
                    c.SP = c.SP << 16;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sll(29, 29, 16, c.SP, _old);
                    }
                    _old = c.FP;
                    _rhs = c.SP;
                    c.SP = _old | _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Bitwise(29, 30, 29, c.SP, _old, _rhs);
                    }
                    a.WriteU32(c.T0 + 0x84, c.SP);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sw(29, c.T0 + 0x84, c.SP);
                    }
                    // Slot 0x88 becomes the byte-wise midpoint of slots 0x78 and 0x80, with word
                    // 1's top byte added.
                    _loadAddress = (c.T0 + 0x78);
                    c.S5 = a.ReadU32(_loadAddress);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(21, _loadAddress, c.S5);
                    }
                    _loadAddress = (c.T0 + 0x80);
                    c.S6 = a.ReadU32(_loadAddress);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(22, _loadAddress, c.S6);
                    }
                    _old = c.S5;
                    c.S7 = c.S5 & 0xFF;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Andi(23, 21, (ushort)(0xFF), c.S7, _old);
                    }
                    _old = c.S5;
                    c.V0 = c.S5 >> 8;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Srl(2, 21, 8, c.V0, _old);
                    }
                    _old = c.V0;
                    c.V0 = c.V0 & 0xFF;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Andi(2, 2, (ushort)(0xFF), c.V0, _old);
                    }
                    _old = c.S5;
                    c.V1 = c.S5 >> 16;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Srl(3, 21, 16, c.V1, _old);
                    }
                    _old = c.V1;
                    c.V1 = c.V1 & 0xFF;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Andi(3, 3, (ushort)(0xFF), c.V1, _old);
                    }
                    _old = c.S6;
                    c.A0 = c.S6 & 0xFF;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Andi(4, 22, (ushort)(0xFF), c.A0, _old);
                    }
                    _old = c.S6;
                    c.A1 = c.S6 >> 8;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Srl(5, 22, 8, c.A1, _old);
                    }
                    _old = c.A1;
                    c.A1 = c.A1 & 0xFF;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Andi(5, 5, (ushort)(0xFF), c.A1, _old);
                    }
                    _old = c.S6;
                    c.A2 = c.S6 >> 16;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Srl(6, 22, 16, c.A2, _old);
                    }
                    _old = c.A2;
                    c.A2 = c.A2 & 0xFF;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Andi(6, 6, (ushort)(0xFF), c.A2, _old);
                    }
                    _old = c.S7;
                    _rhs = c.A0;
                    c.SP = _old + _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(29, 23, 4, c.SP, _old, _rhs);
                    }
                    _old = c.V0;
                    _rhs = c.A1;
                    c.FP = _old + _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(30, 2, 5, c.FP, _old, _rhs);
                    }
                    _old = c.SP;
                    c.SP = (uint)((int)(c.SP) >> 1);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sra(29, 29, 1, c.SP, _old);
                    }
                    _old = c.FP;
                    c.FP = (uint)((int)(c.FP) >> 1);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sra(30, 30, 1, c.FP, _old);
                    }
                    _old = c.FP;
                    c.FP = c.FP << 8;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sll(30, 30, 8, c.FP, _old);
                    }
                    _old = c.SP;
                    _rhs = c.FP;
                    c.FP = _old | _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Bitwise(30, 29, 30, c.FP, _old, _rhs);
                    }
                    _old = c.V1;
                    _rhs = c.A2;
                    c.SP = _old + _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(29, 3, 6, c.SP, _old, _rhs);
                    }
                    _old = c.SP;
                    c.SP = (uint)((int)(c.SP) >> 1);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sra(29, 29, 1, c.SP, _old);
                    }
                    _old = c.SP;
                    c.SP = c.SP << 16;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sll(29, 29, 16, c.SP, _old);
                    }
                    _old = c.FP;
                    _rhs = c.SP;
                    c.SP = _old | _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Bitwise(29, 30, 29, c.SP, _old, _rhs);
                    }
                    _old = c.S1;
                    c.FP = c.S1 >> 24;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Srl(30, 17, 24, c.FP, _old);
                    }
                    _old = c.FP;
                    c.FP = c.FP << 24;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sll(30, 30, 24, c.FP, _old);
                    }
                    _old = c.FP;
                    _rhs = c.SP;
                    c.SP = _old | _rhs;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Bitwise(29, 30, 29, c.SP, _old, _rhs);
                    }
                    a.WriteU32(c.T0 + 0x88, c.SP);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sw(29, c.T0 + 0x88, c.SP);
                    }
                    // V0 = 4 is set for the final StoreStridedRegisterBlock call of the four-word
                    // blend.
                    c.V0 = 0x4;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Ori(2, 0, (ushort)(0x4), c.V0, 0x0);
                    }
                    c.RA = 0x8010FE74;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Const(31, c.RA);
                    }
                    StoreStridedRegisterBlock(c, m);
                }
            }
            // When copyFirstColor is set, the word at data+4 is written unchanged at offset 4 of
            // all three output blocks, on both paths. No blending call is made in that case.
            if (copyFirstColor) {
                _loadAddress = c.T4;
                c.S5 = a.ReadU32(_loadAddress);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(21, _loadAddress, c.S5);
                }
                a.WriteU32(c.T8 + 0x4, c.S5);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(21, c.T8 + 0x4, c.S5);
                }
                a.WriteU32(c.T9 + 0x4, c.S5);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(21, c.T9 + 0x4, c.S5);
                }
                a.WriteU32(c.A3 + 0x4, c.S5);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(21, c.A3 + 0x4, c.S5);
                }
            }
            // func_8010FF50 runs once on every pass that passed the space check, whichever path
            // and branch were taken.
            c.RA = 0x8010FE98;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Const(31, c.RA);
            }
            func_8010FF50(c, m);
            // The counter and the remaining count are reloaded from their slots rather than taken
            // from registers that the calls may have changed.
            _loadAddress = (c.T0 + 0x48);
            c.S1 = a.ReadU32(_loadAddress);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(17, _loadAddress, c.S1);
            }
            // Reloading A2 from 0x50 restores the count written at the top of this pass before it
            // is decremented.
            _loadAddress = (c.T0 + 0x50);
            c.A2 = a.ReadU32(_loadAddress);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(6, _loadAddress, c.A2);
            }
            // The counter is compared with 0x46 (70) before it is incremented. Passes 0-69 step T1
            // by 12 bytes. After pass 70, 71 entries have been read from base+0xA4 through
            // base+0x3EC, and T1 is replaced by the A1 value saved at 0x4C.
            c.S2 = 0x46;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Ori(18, 0, (ushort)(0x46), c.S2, 0x0);
            }
            if (c.S1 != c.S2) {
                _old = c.T1;
                c.T1 = c.T1 + 0xC;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Addi(9, 9, (short)(0xC), c.T1, _old);
                }
            } else {
                _old = c.T1;
                c.T1 = c.T1 + 0xC;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Addi(9, 9, (short)(0xC), c.T1, _old);
                }
                // The 12-byte step just above is overwritten, so only the value loaded from 0x4C
                // survives. Later passes have a counter above 70 and step T1 by 12 through the new
                // table.
                _loadAddress = (c.T0 + 0x4C);
                c.T1 = a.ReadU32(_loadAddress);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(9, _loadAddress, c.T1);
                }
            }
            // The counter is stored back so the next pass's compare sees it.
            _old = c.S1;
            c.S1 = c.S1 + 0x1;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(17, 17, (short)(0x1), c.S1, _old);
            }
            a.WriteU32(c.T0 + 0x48, c.S1);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(17, c.T0 + 0x48, c.S1);
            }
            _old = c.A2;
            // A2 is decremented in the register; the top of the loop writes it to 0x50 and tests
            // it. Example: A2 = 3 on entry runs passes with counts 3, 2 and 1, then exits when it
            // sees 0.
            c.A2 = c.A2 - 0x1;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(6, 6, (short)(-1), c.A2, _old);
            }
        }
        // This is the exit for both breaks. S0-S7, T8, T9, RA, FP, GP and SP are read back from
        // the slots written on entry. Slots 0x3C-0x88 keep their last values.
        _loadAddress = c.T0;
        c.S0 = a.ReadU32(_loadAddress);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(16, _loadAddress, c.S0);
        }
        _loadAddress = (c.T0 + 0x4);
        c.S1 = a.ReadU32(_loadAddress);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(17, _loadAddress, c.S1);
        }
        _loadAddress = (c.T0 + 0x8);
        c.S2 = a.ReadU32(_loadAddress);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(18, _loadAddress, c.S2);
        }
        _loadAddress = (c.T0 + 0xC);
        c.S3 = a.ReadU32(_loadAddress);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(19, _loadAddress, c.S3);
        }
        _loadAddress = (c.T0 + 0x10);
        c.S4 = a.ReadU32(_loadAddress);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(20, _loadAddress, c.S4);
        }
        _loadAddress = (c.T0 + 0x14);
        c.S5 = a.ReadU32(_loadAddress);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(21, _loadAddress, c.S5);
        }
        _loadAddress = (c.T0 + 0x18);
        c.S6 = a.ReadU32(_loadAddress);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(22, _loadAddress, c.S6);
        }
        _loadAddress = (c.T0 + 0x1C);
        c.S7 = a.ReadU32(_loadAddress);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(23, _loadAddress, c.S7);
        }
        _loadAddress = (c.T0 + 0x20);
        c.T8 = a.ReadU32(_loadAddress);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(24, _loadAddress, c.T8);
        }
        _loadAddress = (c.T0 + 0x24);
        c.T9 = a.ReadU32(_loadAddress);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(25, _loadAddress, c.T9);
        }
        // RA comes back from slot 0x28, undoing the return addresses this method set before each
        // of its calls.
        _loadAddress = (c.T0 + 0x28);
        c.RA = a.ReadU32(_loadAddress);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(31, _loadAddress, c.RA);
        }
        _loadAddress = (c.T0 + 0x2C);
        c.FP = a.ReadU32(_loadAddress);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(30, _loadAddress, c.FP);
        }
        _loadAddress = (c.T0 + 0x30);
        c.GP = a.ReadU32(_loadAddress);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(28, _loadAddress, c.GP);
        }
        // SP is restored last. Every read in this block is addressed through T0, so the restore
        // order does not depend on SP.
        _loadAddress = (c.T0 + 0x34);
        c.SP = a.ReadU32(_loadAddress);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(29, _loadAddress, c.SP);
        }
    }
}
