/*
 * Three routines share a count word at GP+0x478 and two tables near 0x8018B40C. func_80132DE4
 * clears the count and opens a handle through SetRangeAndReset. It lets func_80151BBC set the
 * count, caps it at 51, and reads up to four words per index through func_80151C14. It fills a
 * word table at 0x8018B40C and a table of three-word entries at 0x8018B4D8, then calls
 * RewindCursor. func_80132DD8 only zeroes the count. func_80132D30 resets fields of the record
 * passed in A0, calls func_800F9B20 on record+0xB4, and copies the first three-word entry into the
 * record only while the count is nonzero. Each step is mirrored into PgxpCpu when Pgxp.CpuTracking
 * is on.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        /// <summary>
        /// Record reset. A0 is the record base and A1 a value stored at +0x33C and +0x08. It writes
        /// zeros and -1 into fixed fields, then calls func_800F9B20 with A0 = record+0xB4 and the
        /// same A1. Afterwards it sets +0x1DC to 90 and, if the count at GP+0x478 is nonzero,
        /// copies table entry 0 into +0x1F0..+0x1F8.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80132D30(CpuContext c, IMemory m) {
            // The cast throws InvalidCastException if m is any IMemory implementation other than
            // PSMemory; all loads and stores below go through ms.
            var ms = (PSMemory)m;

            ExecutionTrace.Enter(0x8013_2D30);
            {
                uint _tmp_0 = c.SP;
                // Adding 0xFFFFFFE8 wraps to a 24-byte decrement. The frame holds saved S0 at
                // SP+0x10 and saved RA at SP+0x14, and the epilogue must add back exactly 0x18.
                c.SP = unchecked(c.SP + 0xFFFF_FFE8u);

                if (Pgxp.CpuTracking) {
                    // Register numbers follow the MIPS numbering (29 = SP, 16 = S0, 31 = RA, 2 =
                    // V0, 4 = A0, 5 = A1). The shadow tracker gets both the new and old SP.
                    PgxpCpu.Addi(29, 29, unchecked((short)0xFFE8), c.SP, _tmp_0);
                }
                
            }
            ms.WriteU32(unchecked(c.SP + 0x10u), c.S0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(16, unchecked(c.SP + 0x10u), c.S0);
            }
            // The record base is kept in S0, a callee-saved register, so it still points at the
            // record after func_800F9B20 returns and the later stores hit the same record.
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(16, 4, c.S0);
            }
            // V0 is loaded with -1 here only so that the store to +0x334 below can use it. After
            // the call, V0 is reused for other values.
            c.V0 = 0xFFFF_FFFFu;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Const(2, c.V0);
            }
            ms.WriteU32(unchecked(c.SP + 0x14u), c.RA);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(31, unchecked(c.SP + 0x14u), c.RA);
            }
            // Three consecutive words at +0x2B0, +0x2B4 and +0x2B8 are zeroed, then three
            // halfwords at +0x2A8..+0x2AC and one at +0x330.
            ms.WriteU32(unchecked(c.S0 + 0x2B0u), 0u);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(0, unchecked(c.S0 + 0x2B0u), 0u);
            }
            ms.WriteU32(unchecked(c.S0 + 0x2B4u), 0u);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(0, unchecked(c.S0 + 0x2B4u), 0u);
            }
            ms.WriteU32(unchecked(c.S0 + 0x2B8u), 0u);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(0, unchecked(c.S0 + 0x2B8u), 0u);
            }
            ms.WriteU16(unchecked(c.S0 + 0x2A8u), (ushort)0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sh(0, unchecked(c.S0 + 0x2A8u), 0u);
            }
            ms.WriteU16(unchecked(c.S0 + 0x2AAu), (ushort)0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sh(0, unchecked(c.S0 + 0x2AAu), 0u);
            }
            ms.WriteU16(unchecked(c.S0 + 0x2ACu), (ushort)0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sh(0, unchecked(c.S0 + 0x2ACu), 0u);
            }
            ms.WriteU16(unchecked(c.S0 + 0x330u), (ushort)0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sh(0, unchecked(c.S0 + 0x330u), 0u);
            }
            ms.WriteU32(unchecked(c.S0 + 0x334u), c.V0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(2, unchecked(c.S0 + 0x334u), c.V0);
            }
            ms.WriteU32(unchecked(c.S0 + 0x338u), 0u);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(0, unchecked(c.S0 + 0x338u), 0u);
            }
            // The incoming A1 is written twice, to +0x33C and to +0x08; the callee is then given
            // the copy reloaded from +0x08.
            ms.WriteU32(unchecked(c.S0 + 0x33Cu), c.A1);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(5, unchecked(c.S0 + 0x33Cu), c.A1);
            }
            ms.WriteU32(unchecked(c.S0 + 0x08u), c.A1);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(5, unchecked(c.S0 + 0x08u), c.A1);
            }
            {
                uint _a10 = unchecked(c.S0 + 0x08u);
                // This load reads back the word just stored at +0x08, so A1 enters func_800F9B20
                // with its original value.
                c.A1 = ms.ReadU32(_a10);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(5, _a10, c.A1);
                }

                
            }
            {
                uint _tmp_0 = c.S0;
                // The callee works on the part of the record starting 0xB4 (180) bytes in.
                c.A0 = unchecked(c.S0 + 0xB4u);

                if (Pgxp.CpuTracking) {
                    PgxpCpu.Addi(4, 16, 0xB4, c.A0, _tmp_0);
                }

                
            }
            // RA is set to the address after the call so the callee's prologue saves the value the
            // guest code expects.
            c.RA = 0x8013_2D7Cu;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Const(31, c.RA);
            }
            func_800F9B20(c, m);
            {
                uint _a12 = unchecked(c.GP + 0x478u);
                // V1 takes the count that func_80132DE4 fills and func_80132DD8 clears. It is read
                // after the call, so any change the callee makes to the count is seen here.
                c.V1 = ms.ReadU32(_a12);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(3, _a12, c.V1);
                }

                
            }
            {
                uint _tmp_0 = 0u;
                c.V0 = 0x005Au;

                if (Pgxp.CpuTracking) {
                    PgxpCpu.Ori(2, 0, 0x5A, c.V0, _tmp_0);
                }

                
            }
            // 0x5A (90) goes into +0x1DC on both paths, before the count test.
            ms.WriteU32(unchecked(c.S0 + 0x1DCu), c.V0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(2, unchecked(c.S0 + 0x1DCu), c.V0);
            }
            // When the count is zero, fields +0x1F0..+0x1F8 are left as they were; only a nonzero
            // count copies the entry.
            if (c.V1 != 0) {
                c.V0 = 0x8019_0000u;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lui(2, c.V0);
                }
                {
                    // 0x80190000 - 0x4B28 = 0x8018B4D8, which is entry 0 of the three-word table
                    // that func_80132DE4 fills when its entry offset S0 is 0. The next two loads
                    // take +4 and +8 of that entry.
                    uint _a14 = unchecked(c.V0 - 0x4B28u);
                    c.V0 = ms.ReadU32(_a14);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(2, _a14, c.V0);
                    }

                    
                }
                ms.WriteU32(unchecked(c.S0 + 0x1F0u), c.V0);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(2, unchecked(c.S0 + 0x1F0u), c.V0);
                }
                c.V0 = 0x8019_0000u;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lui(2, c.V0);
                }
                {
                    uint _a14 = unchecked(c.V0 - 0x4B24u);
                    c.V0 = ms.ReadU32(_a14);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(2, _a14, c.V0);
                    }

                    
                }
                ms.WriteU32(unchecked(c.S0 + 0x1F4u), c.V0);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(2, unchecked(c.S0 + 0x1F4u), c.V0);
                }
                c.V0 = 0x8019_0000u;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lui(2, c.V0);
                }
                {
                    uint _a14 = unchecked(c.V0 - 0x4B20u);
                    c.V0 = ms.ReadU32(_a14);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(2, _a14, c.V0);
                    }

                    
                }
                ms.WriteU32(unchecked(c.S0 + 0x1F8u), c.V0);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(2, unchecked(c.S0 + 0x1F8u), c.V0);
                }
            }

            // +0x3A4 is cleared on both paths, after the optional copy.
            ms.WriteU32(unchecked(c.S0 + 0x3A4u), 0u);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(0, unchecked(c.S0 + 0x3A4u), 0u);
            }
            {
                uint _a18 = unchecked(c.SP + 0x14u);
                // RA and S0 are reloaded from the slots saved in the prologue, so the caller gets
                // its S0 back.
                c.RA = ms.ReadU32(_a18);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(31, _a18, c.RA);
                }

                
            }
            {
                uint _a19 = unchecked(c.SP + 0x10u);
                c.S0 = ms.ReadU32(_a19);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(16, _a19, c.S0);
                }

                
            }
            {
                uint _tmp_0 = c.SP;
                // This releases the 24-byte frame reserved at entry and restores SP to its value
                // at entry.
                c.SP = unchecked(c.SP + 0x18u);

                if (Pgxp.CpuTracking) {
                    PgxpCpu.Addi(29, 29, 0x18, c.SP, _tmp_0);
                }
                
            }
            return;
        }

        /// <summary>
        /// Zeroes the count word at GP+0x478 and nothing else. After this, func_80132D30 skips its
        /// table copy, and a func_80132DE4 loop starting from a zero count does no iterations. It
        /// makes no calls and uses no stack.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80132DD8(CpuContext c, IMemory m) {
            var ms = (PSMemory)m;

            ExecutionTrace.Enter(0x8013_2DD8);
            ms.WriteU32(unchecked(c.GP + 0x478u), 0u);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(0, unchecked(c.GP + 0x478u), 0u);
            }
            return;
        }

        /// <summary>
        /// Fills both tables from the handle returned by SetRangeAndReset. For each index i below
        /// the capped count it calls func_80151C14 to get up to four words. When at least three
        /// come back, it stores the first three, each times 32, into entry i of the table at
        /// 0x8018B4D8. It also stores the fourth word, or -1, into word i of the table at
        /// 0x8018B40C.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80132DE4(CpuContext c, IMemory m) {
            var ms = (PSMemory)m;

            ExecutionTrace.Enter(0x8013_2DE4);
            {
                uint _tmp_0 = c.SP;
                // The 56-byte frame holds a four-word buffer at SP+0x10..0x1F for func_80151C14,
                // saved S0..S3 at SP+0x20..0x2C, and saved RA at SP+0x30.
                c.SP = unchecked(c.SP + 0xFFFF_FFC8u);

                if (Pgxp.CpuTracking) {
                    PgxpCpu.Addi(29, 29, unchecked((short)0xFFC8), c.SP, _tmp_0);
                }
                
            }
            ms.WriteU32(unchecked(c.SP + 0x30u), c.RA);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(31, unchecked(c.SP + 0x30u), c.RA);
            }
            ms.WriteU32(unchecked(c.SP + 0x2Cu), c.S3);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(19, unchecked(c.SP + 0x2Cu), c.S3);
            }
            ms.WriteU32(unchecked(c.SP + 0x28u), c.S2);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(18, unchecked(c.SP + 0x28u), c.S2);
            }
            ms.WriteU32(unchecked(c.SP + 0x24u), c.S1);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(17, unchecked(c.SP + 0x24u), c.S1);
            }
            ms.WriteU32(unchecked(c.SP + 0x20u), c.S0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(16, unchecked(c.SP + 0x20u), c.S0);
            }
            // The count is zeroed before any call, so it stays 0 unless func_80151BBC or a later
            // call writes it.
            ms.WriteU32(unchecked(c.GP + 0x478u), 0u);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(0, unchecked(c.GP + 0x478u), 0u);
            }
            c.RA = 0x8013_2E08u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Const(31, c.RA);
            }
            SetRangeAndReset(c, m);
            // The handle returned in V0 is kept in callee-saved S3 and passed as A0 to
            // func_80151BBC, each func_80151C14 call, and RewindCursor.
            c.S3 = c.V0;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(19, 2, c.S3);
            }
            c.A1 = 0x801D_0000u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lui(5, c.A1);
            }
            {
                uint _tmp_0 = c.A1;
                // 0x801D0000 - 0x4770 = 0x801CB890, passed as the second argument of
                // func_80151BBC.
                c.A1 = unchecked(c.A1 - 0x4770u);

                if (Pgxp.CpuTracking) {
                    PgxpCpu.Addi(5, 5, unchecked((short)0xB890), c.A1, _tmp_0);
                }

                
            }
            c.A0 = c.S3;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(4, 19, c.A0);
            }
            c.RA = 0x8013_2E1Cu;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Const(31, c.RA);
            }
            func_80151BBC(c, m);
            {
                uint _a23 = unchecked(c.GP + 0x478u);
                c.V0 = ms.ReadU32(_a23);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(2, _a23, c.V0);
                }

                
            }
            {
                uint _tmp_0 = c.V0;
                // A signed compare against 0x34 (52). A count of 52 or more is replaced by 51
                // below, while 51 or less, negative values included, is kept.
                c.V0 = (uint)((int)c.V0 < 0x34 ? 1 : 0);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Slti(2, 2, 0x34, c.V0, _tmp_0);
                }
            }
            // Both branches set the loop index S2 to 0. Only the else branch rewrites the count,
            // to 0x33 (51).
            if (c.V0 != 0) {
                c.S2 = 0u;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Move(18, 0, c.S2);
                }

                
            } else {
                c.S2 = 0u;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Move(18, 0, c.S2);
                }
                {
                    uint _tmp_0 = 0u;
                    c.V0 = 0x0033u;

                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Ori(2, 0, 0x33, c.V0, _tmp_0);
                    }

                    
                }
                ms.WriteU32(unchecked(c.GP + 0x478u), c.V0);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(2, unchecked(c.GP + 0x478u), c.V0);
                }
            }

            c.S1 = 0x8019_0000u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lui(17, c.S1);
            }
            {
                uint _tmp_0 = c.S1;
                // 0x80190000 - 0x4BF4 = 0x8018B40C, the start of the word table. At most 51 words
                // span 0xCC bytes and end at 0x8018B4D8, where the three-word table begins.
                c.S1 = unchecked(c.S1 - 0x4BF4u);

                if (Pgxp.CpuTracking) {
                    PgxpCpu.Addi(17, 17, unchecked((short)0xB40C), c.S1, _tmp_0);
                }

                
            }
            // S0 is the byte offset of entry i in the three-word table and grows by 12 per index.
            c.S0 = 0u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(16, 0, c.S0);
            }
            while (true) {
                ExecutionTrace.Block(0x8013_2E44u);
                // Pending interrupts are serviced once per pass, before the count is read.
                RecompOne.Runtime.Interrupts.Poll(c, m);
                {
                    uint _a27 = unchecked(c.GP + 0x478u);
                    // The bound is re-read from memory on every pass instead of being held in a
                    // register, so the loop ends at the value the word holds when it is tested.
                    c.V0 = ms.ReadU32(_a27);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(2, _a27, c.V0);
                    }

                    
                }
                {
                    uint _tmp_0 = c.S2;
                    uint _tmp_1 = c.V0;
                    // The signed test S2 < count exits at once when the count is 0 or negative.
                    // With a count of 51, indices 0..50 run.
                    c.V0 = (int)_tmp_0 < (int)_tmp_1 ? 1u : 0u;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Slt(2, 18, 2, c.V0, _tmp_0, _tmp_1);
                    }
                }
                if (c.V0 == 0) {
                    c.A0 = c.S3;
                    if (!Pgxp.CpuTracking) {
                        // A0 already holds the handle for RewindCursor when the loop ends.
                        break;
                    }
                    PgxpCpu.Move(4, 19, c.A0);

                    break;
                }

                c.A0 = c.S3;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Move(4, 19, c.A0);
                }
                {
                    uint _tmp_0 = c.SP;
                    // The buffer at SP+0x10 receives the words for this index; A2 = 4 matches its
                    // four-word size.
                    c.A1 = unchecked(c.SP + 0x10u);

                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Addi(5, 29, 0x10, c.A1, _tmp_0);
                    }

                    
                }
                {
                    uint _tmp_0 = 0u;
                    c.A2 = 0x0004u;

                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Ori(6, 0, 0x4, c.A2, _tmp_0);
                    }

                    
                }
                c.RA = 0x8013_2E64u;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Const(31, c.RA);
                }
                func_80151C14(c, m);
                // The return value is moved to V1 because V0 is reused for the loaded words. V1 is
                // checked twice: against 3 here and against 4 below.
                c.V1 = c.V0;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Move(3, 2, c.V1);
                }
                c.V0 = (uint)((int)c.V1 < 0x3 ? 1 : 0);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Slti(2, 3, 0x3, c.V0, c.V1);
                }
                // A return below 3 (signed, so negatives too) skips all stores for this index.
                // Both table slots keep their old contents, but S0, S1 and S2 still advance.
                if (c.V0 == 0) {
                    {
                        uint _a34 = unchecked(c.SP + 0x10u);
                        c.V0 = ms.ReadU32(_a34);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lw(2, _a34, c.V0);
                        }

                        
                    }
                    {
                        uint _tmp_0 = c.V0;
                        // Shifting left by 5 multiplies by 32; for example, a buffer word of 3 is
                        // stored as 96.
                        c.V0 = c.V0 << 5;

                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Sll(2, 2, 5, c.V0, _tmp_0);
                        }
                    }

                    c.At = 0x8019_0000u;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lui(1, c.At);
                    }
                    {
                        uint _tmp_0 = c.At;
                        // At = 0x80190000 + S0, and the store subtracts 0x4B28; for index 2 (S0 =
                        // 24) the word lands at 0x8018B4F0.
                        c.At = unchecked(c.At + c.S0);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Add(1, 1, 16, c.At, _tmp_0, c.S0);
                        }
                    }
                    ms.WriteU32(unchecked(c.At - 0x4B28u), c.V0);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sw(2, unchecked(c.At - 0x4B28u), c.V0);
                    }
                    {
                        uint _a38 = unchecked(c.SP + 0x14u);
                        c.V0 = ms.ReadU32(_a38);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lw(2, _a38, c.V0);
                        }

                        
                    }
                    {
                        uint _tmp_0 = c.V0;
                        c.V0 = c.V0 << 5;

                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Sll(2, 2, 5, c.V0, _tmp_0);
                        }
                    }

                    c.At = 0x8019_0000u;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lui(1, c.At);
                    }
                    {
                        uint _tmp_0 = c.At;
                        c.At = unchecked(c.At + c.S0);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Add(1, 1, 16, c.At, _tmp_0, c.S0);
                        }
                    }
                    // The second buffer word, also times 32, goes 4 bytes into the same entry.
                    ms.WriteU32(unchecked(c.At - 0x4B24u), c.V0);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sw(2, unchecked(c.At - 0x4B24u), c.V0);
                    }
                    {
                        uint _a42 = unchecked(c.SP + 0x18u);
                        c.V0 = ms.ReadU32(_a42);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lw(2, _a42, c.V0);
                        }

                        
                    }
                    {
                        uint _tmp_0 = c.V0;
                        c.V0 = c.V0 << 5;

                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Sll(2, 2, 5, c.V0, _tmp_0);
                        }
                    }

                    c.At = 0x8019_0000u;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lui(1, c.At);
                    }
                    {
                        uint _tmp_0 = c.At;
                        c.At = unchecked(c.At + c.S0);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Add(1, 1, 16, c.At, _tmp_0, c.S0);
                        }
                    }
                    // The third buffer word, also times 32, goes 8 bytes into the entry,
                    // completing its three words.
                    ms.WriteU32(unchecked(c.At - 0x4B20u), c.V0);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sw(2, unchecked(c.At - 0x4B20u), c.V0);
                    }
                    {
                        uint _tmp_0 = 0u;
                        c.V0 = 0x0004u;

                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Ori(2, 0, 0x4, c.V0, _tmp_0);
                        }

                        
                    }
                    // Only a return of exactly 4 supplies the fourth buffer word at SP+0x1C. A
                    // return of 3, or any value of 5 or more, stores -1 instead.
                    if (c.V1 != c.V0) {
                        c.V0 = 0xFFFF_FFFFu;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Const(2, c.V0);
                        }

                        
                    } else {
                        c.V0 = 0xFFFF_FFFFu;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Const(2, c.V0);
                        }
                        {
                            uint _a51 = unchecked(c.SP + 0x1Cu);
                            c.V0 = ms.ReadU32(_a51);
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Lw(2, _a51, c.V0);
                            }

                            
                        }
                    }

                    // S1 points at word i of the table at 0x8018B40C.
                    ms.WriteU32(c.S1, c.V0);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sw(2, c.S1, c.V0);
                    }
                }

                {
                    uint _tmp_0 = c.S1;
                    // The three counters advance together: 4 bytes in the word table, 12 bytes in
                    // the three-word table, and 1 in the index.
                    c.S1 = unchecked(c.S1 + 0x4u);

                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Addi(17, 17, 0x4, c.S1, _tmp_0);
                    }

                    
                }
                {
                    uint _tmp_0 = c.S0;
                    c.S0 = unchecked(c.S0 + 0xCu);

                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Addi(16, 16, 0xC, c.S0, _tmp_0);
                    }

                    
                }
                {
                    uint _tmp_0 = c.S2;
                    c.S2 = unchecked(c.S2 + 0x1u);

                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Addi(18, 18, 0x1, c.S2, _tmp_0);
                    }

                    
                }
            }
            // The handle in S3 is passed to RewindCursor once the loop finishes.
            c.A0 = c.S3;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(4, 19, c.A0);
            }
            c.RA = 0x8013_2EECu;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Const(31, c.RA);
            }
            RewindCursor(c, m);
            {
                uint _a57 = unchecked(c.SP + 0x30u);
                // The caller's RA and S3..S0 are reloaded from the slots saved at entry.
                c.RA = ms.ReadU32(_a57);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(31, _a57, c.RA);
                }

                
            }
            {
                uint _a58 = unchecked(c.SP + 0x2Cu);
                c.S3 = ms.ReadU32(_a58);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(19, _a58, c.S3);
                }

                
            }
            {
                uint _a59 = unchecked(c.SP + 0x28u);
                c.S2 = ms.ReadU32(_a59);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(18, _a59, c.S2);
                }

                
            }
            {
                uint _a60 = unchecked(c.SP + 0x24u);
                c.S1 = ms.ReadU32(_a60);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(17, _a60, c.S1);
                }

                
            }
            {
                uint _a61 = unchecked(c.SP + 0x20u);
                c.S0 = ms.ReadU32(_a61);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(16, _a61, c.S0);
                }

                
            }
            {
                uint _tmp_0 = c.SP;
                // This releases the 56-byte frame, matching the 0xFFFFFFC8 adjustment at entry.
                c.SP = unchecked(c.SP + 0x38u);

                if (Pgxp.CpuTracking) {
                    PgxpCpu.Addi(29, 29, 0x38, c.SP, _tmp_0);
                }
                
            }
            return;
        }
    }
}
