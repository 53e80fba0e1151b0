/*
 * Two routines act on a table of 20-byte entries at a fixed address in emulated memory, working
 * only through the CpuContext registers and the PSMemory view of m. Each one takes its arguments
 * in A0–A3 plus words from the caller's stack, and saves the S registers and RA it uses in a new
 * frame. It then reads the first word of the entry chosen by A1 and calls func_800FD4D0 only when
 * that word is exactly 1. A nonzero result from that call goes with the entry's address to
 * func_800FD6B4, gets three argument words stored at its offsets 32, 36 and 40, and may then be
 * passed to func_800F80B8 with a list address inside the A0 block. Register and memory steps are
 * mirrored to PgxpCpu whenever Pgxp.CpuTracking is set.
 */
using RecompOne;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        /// <summary>
        /// Arguments: A0 is a block address kept in S2, A1 is the table index, A2 and A3 are values
        /// stored into the record, and the word at the caller's SP+16 is a third stored value. An
        /// entry whose first word is not 1, or a zero result from func_800FD4D0, makes the method
        /// return without writing anything outside its own frame.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void UpdateSlotTable(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
            // m must really be a PSMemory, because this cast throws InvalidCastException for any
            // other IMemory implementation.
            var memory = (RecompOne.Runtime.Memory.PSMemory)m;
            // Records entry into the execution trace under this routine's fixed id before any
            // register changes.
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x80157730u);
            uint var_sp = c.SP;
            // Opens a 48-byte frame: S0 at +16, S1 at +20, S2 at +24, S3 at +28, S4 at +32, S5 at
            // +36 and RA at +40. var_sp keeps the old SP only for the Pgxp mirror.
            c.SP = (uint)((long)c.SP - 48u);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)(-48), c.SP, var_sp);
            }
            // Each S register is written to the frame before it is reused, so the epilogue can
            // hand the caller back its values; moving a reuse above its save would lose the
            // caller's value.
            memory.WriteU32((uint)((long)c.SP + 24), c.S2);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(18, (uint)((long)c.SP + 24), c.S2);
            }
            // A0 is moved into S2 because the A registers are overwritten with call arguments
            // further down, and S2 has to survive those calls.
            c.S2 = c.A0;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Move(18, 4, c.S2);
            }
            memory.WriteU32((uint)((long)c.SP + 32), c.S4);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(20, (uint)((long)c.SP + 32), c.S4);
            }
            // A2 is kept in S4 until it is stored at offset 32 of the record.
            c.S4 = c.A2;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Move(20, 6, c.S4);
            }
            uint temp_a1 = c.A1;
            // Builds the entry offset as ((A1 << 2) + A1) << 2, which is 20 * A1. For example, A1
            // = 3 gives 12, then 15, then 60 in S1.
            c.V0 = (uint)((ulong)c.A1 << 2);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 5, 2, c.V0, temp_a1);
            }
            uint temp_v0 = c.V0;
            uint temp_a1_2 = c.A1;
            c.V0 = (uint)(temp_v0 + temp_a1_2);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 5, c.V0, temp_v0, temp_a1_2);
            }
            memory.WriteU32((uint)((long)c.SP + 20), c.S1);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(17, (uint)((long)c.SP + 20), c.S1);
            }
            uint temp_v0_2 = c.V0;
            c.S1 = (uint)((ulong)c.V0 << 2);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sll(17, 2, 2, c.S1, temp_v0_2);
            }
            memory.WriteU32((uint)((long)c.SP + 40), c.RA);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, (uint)((long)c.SP + 40), c.RA);
            }
            memory.WriteU32((uint)((long)c.SP + 36), c.S5);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(21, (uint)((long)c.SP + 36), c.S5);
            }
            memory.WriteU32((uint)((long)c.SP + 28), c.S3);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(19, (uint)((long)c.SP + 28), c.S3);
            }
            memory.WriteU32((uint)((long)c.SP + 16), c.S0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, (uint)((long)c.SP + 16), c.S0);
            }
            // At takes a fixed upper address. Adding S1 and then -20312 in the load below gives
            // the address of the first word of entry A1.
            c.At = (uint)((ulong)2149384192);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
            }
            uint var_at_2 = c.At;
            uint var_s1 = c.S1;
            c.At = (uint)(var_at_2 + var_s1);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 17, c.At, var_at_2, var_s1);
            }
            uint a = (uint)((long)c.At - 20312L);
            c.V1 = memory.ReadU32(a);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, a, c.V1);
            }
            // With the 48-byte frame in place, SP+64 is the caller's SP+16, the first stack-passed
            // argument. It goes into S5 for offset 40 of the record.
            c.S5 = memory.ReadU32((uint)((long)c.SP + 64));
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(21, (uint)((long)c.SP + 64), c.S5);
            }
            uint temp_v0_3 = (uint)((ulong)0);
            // V0 = 1 is only the value compared against; the call below overwrites V0 with its
            // result.
            c.V0 = (uint)((ulong)1);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 1, c.V0, temp_v0_3);
            }
            uint temp_a0;
            uint temp_a0_2;
            uint temp_a0_3;
            uint temp_r1;
            // Both arms copy A3 into S3, so S3 holds A3 on every path. Only an entry word equal to
            // 1 goes on, and any other value, 0 included, falls straight to the epilogue.
            if (c.V1 != c.V0) {
                c.S3 = c.A3;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Move(19, 7, c.S3);
                }
            } else {
                c.S3 = c.A3;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Move(19, 7, c.S3);
                }
                // RA is loaded with the return address a call instruction would leave. The
                // caller's own RA comes back from the frame at the end.
                c.RA = 0x80157788u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                }
                // func_800FD4D0 sees the same A0–A3 this method received, because nothing has
                // changed them yet. Its V0 result is kept in S0.
                func_800FD4D0(c, m);
                c.S0 = c.V0;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 2, c.S0);
                }
                // A zero result only sets A0 to 0 and then unwinds, so no record is written and
                // nothing is linked.
                if (c.S0 == 0) {
                    c.A0 = c.S0;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 16, c.A0);
                    }
                } else {
                    c.A0 = c.S0;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 16, c.A0);
                    }
                    // Rebuilds the same entry address that was read above (upper address - 20312 +
                    // 20 * index) as A1 for func_800FD6B4, with A2 and A3 both 0.
                    c.A1 = (uint)((ulong)2149384192);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Lui(5, c.A1);
                    }
                    temp_a0 = c.A1;
                    c.A1 = (uint)((long)c.A1 - 20312L);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Addi(5, 5, (short)(-20312), c.A1, temp_a0);
                    }
                    temp_a0_2 = c.S1;
                    temp_r1 = c.A1;
                    c.A1 = (uint)(temp_a0_2 + temp_r1);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Add(5, 17, 5, c.A1, temp_a0_2, temp_r1);
                    }
                    c.A2 = (uint)((ulong)0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Move(6, 0, c.A2);
                    }
                    c.A3 = (uint)((ulong)0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Move(7, 0, c.A3);
                    }
                    c.RA = 0x801577ACu;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                    }
                    func_800FD6B4(c, m);
                    temp_a0_3 = c.S2;
                    // After func_800FD6B4 returns, A0 becomes S2 + 1204. This relies on S2 still
                    // holding the original A0.
                    c.A0 = (uint)((long)c.S2 + 1204L);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 18, 1204, c.A0, temp_a0_3);
                    }
                    // A1 is set to the record before the stores, so they land at record+32, +36
                    // and +40. Because they come after func_800FD6B4, these are the values
                    // func_800F80B8 finds at those offsets.
                    c.A1 = c.S0;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 16, c.A1);
                    }
                    c.A2 = c.S2;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Move(6, 18, c.A2);
                    }
                    memory.WriteU32((uint)((long)c.A1 + 32), c.S4);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Sw(20, (uint)((long)c.A1 + 32), c.S4);
                    }
                    memory.WriteU32((uint)((long)c.A1 + 36), c.S3);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Sw(19, (uint)((long)c.A1 + 36), c.S3);
                    }
                    memory.WriteU32((uint)((long)c.A1 + 40), c.S5);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Sw(21, (uint)((long)c.A1 + 40), c.S5);
                    }
                    c.RA = 0x801577CCu;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                    }
                    // func_800F80B8 receives A0 = block + 1204, A1 = record and A2 = block.
                    func_800F80B8(c, m);
                }
            }
            // Restores RA and S5 down to S0 from the offsets they were saved at. V0 is not
            // restored: it ends as 1 when the entry word was not 1, as 0 when func_800FD4D0
            // returned 0, and otherwise as whatever the last callee left.
            uint temp_v0_4 = c.SP + 40;
            c.RA = memory.ReadU32(temp_v0_4);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, temp_v0_4, c.RA);
            }
            uint temp_v0_5 = c.SP + 36;
            c.S5 = memory.ReadU32(temp_v0_5);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(21, temp_v0_5, c.S5);
            }
            uint temp_v0_6 = c.SP + 32;
            c.S4 = memory.ReadU32(temp_v0_6);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(20, temp_v0_6, c.S4);
            }
            uint temp_v0_7 = c.SP + 28;
            c.S3 = memory.ReadU32(temp_v0_7);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(19, temp_v0_7, c.S3);
            }
            uint temp_v0_8 = c.SP + 24;
            c.S2 = memory.ReadU32(temp_v0_8);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(18, temp_v0_8, c.S2);
            }
            uint temp_v0_9 = c.SP + 20;
            c.S1 = memory.ReadU32(temp_v0_9);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(17, temp_v0_9, c.S1);
            }
            uint temp_v0_10 = c.SP + 16;
            c.S0 = memory.ReadU32(temp_v0_10);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, temp_v0_10, c.S0);
            }
            var var_sp_2 = c.SP;
            // Releases exactly the 48 bytes taken on entry, so SP matches the caller's value
            // again.
            c.SP = (uint)((ulong)c.SP + 48);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, 48, c.SP, var_sp_2);
            }
        }
        /// <summary>
        /// Works like UpdateSlotTable with a 56-byte frame and these differences: A2 goes to offset
        /// 32, A3 to 36 and the caller's SP+16 word to 40. The caller's SP+20 word is passed to
        /// func_800FD6B4 as A2 instead of 0. Which list, if any, the record is linked to depends on
        /// the index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void UpdateSlotTableByIndex(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
            var memory = (RecompOne.Runtime.Memory.PSMemory)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x801577F4u);
            uint var_sp = c.SP;
            // Frame layout: S0 +16, S1 +20, S2 +24, S3 +28, S4 +32, S5 +36, S6 +40, S7 +44, RA
            // +48.
            c.SP = (uint)((long)c.SP - 56u);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)(-56), c.SP, var_sp);
            }
            memory.WriteU32((uint)((long)c.SP + 24), c.S2);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(18, (uint)((long)c.SP + 24), c.S2);
            }
            c.S2 = c.A0;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Move(18, 4, c.S2);
            }
            memory.WriteU32((uint)((long)c.SP + 20), c.S1);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(17, (uint)((long)c.SP + 20), c.S1);
            }
            // The index is kept in S1 rather than only turned into an offset, because it is tested
            // again after the calls.
            c.S1 = c.A1;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Move(17, 5, c.S1);
            }
            memory.WriteU32((uint)((long)c.SP + 36), c.S5);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(21, (uint)((long)c.SP + 36), c.S5);
            }
            c.S5 = c.A2;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Move(21, 6, c.S5);
            }
            uint temp_a1 = c.S1;
            // S3 becomes 20 * index through the same shift, add and shift steps, for example index
            // 2 giving 8, 10 and then 40.
            c.V0 = (uint)((ulong)c.S1 << 2);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 17, 2, c.V0, temp_a1);
            }
            uint temp_v0 = c.V0;
            uint temp_s1 = c.S1;
            c.V0 = (uint)(temp_v0 + temp_s1);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 17, c.V0, temp_v0, temp_s1);
            }
            memory.WriteU32((uint)((long)c.SP + 28), c.S3);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(19, (uint)((long)c.SP + 28), c.S3);
            }
            uint temp_v0_2 = c.V0;
            c.S3 = (uint)((ulong)c.V0 << 2);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sll(19, 2, 2, c.S3, temp_v0_2);
            }
            memory.WriteU32((uint)((long)c.SP + 48), c.RA);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, (uint)((long)c.SP + 48), c.RA);
            }
            memory.WriteU32((uint)((long)c.SP + 44), c.S7);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(23, (uint)((long)c.SP + 44), c.S7);
            }
            memory.WriteU32((uint)((long)c.SP + 40), c.S6);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(22, (uint)((long)c.SP + 40), c.S6);
            }
            memory.WriteU32((uint)((long)c.SP + 32), c.S4);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(20, (uint)((long)c.SP + 32), c.S4);
            }
            memory.WriteU32((uint)((long)c.SP + 16), c.S0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, (uint)((long)c.SP + 16), c.S0);
            }
            c.At = (uint)((ulong)2149384192);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
            }
            uint var_at_2 = c.At;
            uint var_s3 = c.S3;
            c.At = (uint)(var_at_2 + var_s3);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 19, c.At, var_at_2, var_s3);
            }
            uint a = (uint)((long)c.At - 20312L);
            // The entry word stays in S4 past both calls, because the index test below compares
            // against it.
            c.S4 = memory.ReadU32(a);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(20, a, c.S4);
            }
            // With the 56-byte frame, SP+72 is the caller's SP+16. It is held in S7 for offset 40
            // of the record.
            c.S7 = memory.ReadU32((uint)((long)c.SP + 72));
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(23, (uint)((long)c.SP + 72), c.S7);
            }
            uint temp_v0_3 = (uint)((ulong)0);
            c.V0 = (uint)((ulong)1);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 1, c.V0, temp_v0_3);
            }
            uint temp_a0;
            uint temp_a0_2;
            uint temp_a0_3;
            uint temp_a0_4;
            uint temp_r1;
            // S6 gets A3 on both paths, and only an entry word of 1 goes on to the call.
            if (c.S4 != c.V0) {
                c.S6 = c.A3;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Move(22, 7, c.S6);
                }
            } else {
                c.S6 = c.A3;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Move(22, 7, c.S6);
                }
                c.RA = 0x80157858u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                }
                func_800FD4D0(c, m);
                c.S0 = c.V0;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 2, c.S0);
                }
                if (c.S0 == 0) {
                    c.A0 = c.S0;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 16, c.A0);
                    }
                } else {
                    c.A0 = c.S0;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 16, c.A0);
                    }
                    // SP+76 is the caller's SP+20. It is read only on this path, as A2 for
                    // func_800FD6B4.
                    uint temp_v0_4 = c.SP + 76;
                    c.A2 = memory.ReadU32(temp_v0_4);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Lw(6, temp_v0_4, c.A2);
                    }
                    c.A1 = (uint)((ulong)2149384192);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Lui(5, c.A1);
                    }
                    temp_a0 = c.A1;
                    // A1 becomes the same entry address that was read earlier, and A3 is set to 0
                    // below.
                    c.A1 = (uint)((long)c.A1 - 20312L);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Addi(5, 5, (short)(-20312), c.A1, temp_a0);
                    }
                    temp_a0_2 = c.S3;
                    temp_r1 = c.A1;
                    c.A1 = (uint)(temp_a0_2 + temp_r1);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Add(5, 19, 5, c.A1, temp_a0_2, temp_r1);
                    }
                    c.A3 = (uint)((ulong)0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Move(7, 0, c.A3);
                    }
                    c.RA = 0x8015787Cu;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                    }
                    func_800FD6B4(c, m);
                    // These stores use S0, the func_800FD4D0 result, directly as the record base,
                    // and run after func_800FD6B4 returns.
                    memory.WriteU32((uint)((long)c.S0 + 32), c.S5);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Sw(21, (uint)((long)c.S0 + 32), c.S5);
                    }
                    memory.WriteU32((uint)((long)c.S0 + 36), c.S6);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Sw(22, (uint)((long)c.S0 + 36), c.S6);
                    }
                    memory.WriteU32((uint)((long)c.S0 + 40), c.S7);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Sw(23, (uint)((long)c.S0 + 40), c.S7);
                    }
                    // linkEntry decides whether func_800F80B8 is called at all. It is cleared only
                    // for indexes other than 0 and 1.
                    bool linkEntry = true;
                    // On this path the entry word in S4 was 1 when read, so this test matches
                    // index 1. That index is linked through block + 1224.
                    if (c.S1 == c.S4) {
                        temp_a0_3 = c.S2;
                        c.A0 = (uint)((long)c.S2 + 1224L);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 18, 1224, c.A0, temp_a0_3);
                        }
                    } else {
                        // For index 0, A0 ends as block + 1244 and the record is linked there. For
                        // any other index, such as 2, A0 is set but no call follows, and the
                        // record keeps only its three stored fields.
                        temp_a0_4 = c.S2;
                        c.A0 = (uint)((long)c.S2 + 1224L);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 18, 1224, c.A0, temp_a0_4);
                        }
                        if (c.S1 != 0) {
                            uint temp_a0_5 = c.S2;
                            c.A0 = (uint)((long)c.S2 + 1244L);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                                RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 18, 1244, c.A0, temp_a0_5);
                            }
                            linkEntry = false;
                        } else {
                            uint temp_a0_6 = c.S2;
                            c.A0 = (uint)((long)c.S2 + 1244L);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                                RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 18, 1244, c.A0, temp_a0_6);
                            }
                        }
                    }
                    // func_800F80B8 gets A0 = the chosen list address, A1 = record and A2 = block.
                    if (linkEntry) {
                        c.A1 = c.S0;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 16, c.A1);
                        }
                        c.A2 = c.S2;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Move(6, 18, c.A2);
                        }
                        c.RA = 0x801578A4u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                        }
                        func_800F80B8(c, m);
                    }
                }
            }
            // Restores RA and S7 down to S0 from their frame slots. V0 is left as in
            // UpdateSlotTable: 1 for a non-matching entry, 0 for a zero result, and otherwise from
            // the last callee.
            uint temp_v0_5 = c.SP + 48;
            c.RA = memory.ReadU32(temp_v0_5);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, temp_v0_5, c.RA);
            }
            uint temp_v0_6 = c.SP + 44;
            c.S7 = memory.ReadU32(temp_v0_6);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(23, temp_v0_6, c.S7);
            }
            uint temp_v0_7 = c.SP + 40;
            c.S6 = memory.ReadU32(temp_v0_7);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(22, temp_v0_7, c.S6);
            }
            uint temp_v0_8 = c.SP + 36;
            c.S5 = memory.ReadU32(temp_v0_8);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(21, temp_v0_8, c.S5);
            }
            uint temp_v0_9 = c.SP + 32;
            c.S4 = memory.ReadU32(temp_v0_9);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(20, temp_v0_9, c.S4);
            }
            uint temp_v0_10 = c.SP + 28;
            c.S3 = memory.ReadU32(temp_v0_10);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(19, temp_v0_10, c.S3);
            }
            uint temp_v0_11 = c.SP + 24;
            c.S2 = memory.ReadU32(temp_v0_11);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(18, temp_v0_11, c.S2);
            }
            uint temp_v0_12 = c.SP + 20;
            c.S1 = memory.ReadU32(temp_v0_12);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(17, temp_v0_12, c.S1);
            }
            uint temp_v0_13 = c.SP + 16;
            c.S0 = memory.ReadU32(temp_v0_13);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, temp_v0_13, c.S0);
            }
            var var_sp_2 = c.SP;
            // Gives back the 56 bytes, so SP is the caller's value on every path.
            c.SP = (uint)((ulong)c.SP + 56);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, 56, c.SP, var_sp_2);
            }
        }
    }
}
