/*
 * Runs a once-per-call update over fixed tables in emulated memory, working only through the
 * register context c and the memory m. It first advances a 16-slot ring index and fills the new
 * slot with a bitmask of records whose copied halfword is zero. Unless a flag byte is set, it then
 * ANDs 15 ring slots together and, for each record whose bit survives, clears a status byte, first
 * calling SpuSetNoiseVoice when that byte equals 2. Next it masks two halfwords by two others,
 * calls func_800F35A8 and func_800F3B4C for each of 24 records with nonzero fields, and copies
 * flagged halfwords from a 24-entry table into a block reached through the pointer at 0x8016DBFC.
 * Finally it moves six halfwords into that block and zeroes four of their sources; each register
 * step is mirrored to PgxpCpu when Pgxp.CpuTracking is on, and every loop calls Interrupts.Poll on
 * each pass.
 */
using imem = global::RecompOne.Runtime.Memory.IMemory;
using Ctx = global::RecompOne.Runtime.Context.CpuContext;
using PS = global::RecompOne.Runtime.Memory.PSMemory;
using Pgxp = global::RecompOne.Runtime.Pgxp.Pgxp;
using PgxpCpu = global::RecompOne.Runtime.Pgxp.PgxpCpu;
using Interrupts = global::RecompOne.Runtime.Interrupts;
using S8 = global::System.SByte;
using U8 = global::System.Byte;
using S16 = global::System.Int16;
using U16 = global::System.UInt16;
using S32 = global::System.Int32;
using U32 = global::System.UInt32;
using S64 = global::System.Int64;
using U64 = global::System.UInt64;
using Dbl = global::System.Double;
using Flt = global::System.Single;
using static global::RecompOne.Runtime.Diagnostics.ExecutionTrace;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        /// <summary>
        /// No argument register is read. Every input comes from fixed addresses in m, and A0–A3,
        /// T0, T1, V0 and V1 are used as scratch, so they are left holding whatever the last step
        /// put in them.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800F4718(Ctx c, imem m) {
            // The cast to PS throws InvalidCastException if m is any other IMemory implementation,
            // as an ordinary C# reference cast does.
            PS mem = (PS)m;
            // Enter receives this routine's entry address. The Block calls inside the loops
            // receive the address of each loop head.
            Enter(0x800F4718u);
            U32 temp_at;
            U32 temp_a0;
            U32 temp_a1;
            U32 temp_v0;
            U32 temp_v1;
            // temp_at keeps the old SP so the tracker sees both the input and the output of the
            // subtract. Register numbers passed to PgxpCpu follow MIPS numbering: 1 At, 2–3 V0–V1,
            // 4–7 A0–A3, 8–9 T0–T1, 16–20 S0–S4, 29 SP and 31 RA.
            temp_at = c.SP;
            c.SP = c.SP - 0x38u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(29, 29, unchecked((short)(-56)), c.SP, temp_at);
            }
            // A 0x38-byte frame holds the caller's RA at SP+0x34 and S4 down to S0 at SP+0x30
            // through SP+0x20. The epilogue reads back the same offsets, so those registers come
            // back unchanged to the caller.
            temp_a0 = c.SP + 0x34u;
            mem.WriteU32(temp_a0, c.RA);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(31, temp_a0, c.RA);
            }
            temp_a1 = c.SP + 0x30u;
            mem.WriteU32(temp_a1, c.S4);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(20, temp_a1, c.S4);
            }
            temp_a0 = c.SP + 0x2Cu;
            mem.WriteU32(temp_a0, c.S3);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(19, temp_a0, c.S3);
            }
            temp_a0 = c.SP + 0x28u;
            mem.WriteU32(temp_a0, c.S2);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(18, temp_a0, c.S2);
            }
            temp_a1 = c.SP + 0x24u;
            mem.WriteU32(temp_a1, c.S1);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(17, temp_a1, c.S1);
            }
            temp_a0 = c.SP + 0x20u;
            mem.WriteU32(temp_a0, c.S0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(16, temp_a0, c.S0);
            }
            // S0 is the record index for the first loop. It starts at 0 whether or not the loop
            // runs.
            c.S0 = 0x0U;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(16, 0, c.S0);
            }
            // The word at 0x801D2F78 is the ring index. It is read, advanced, wrapped and written
            // back before any slot is touched.
            c.V0 = 0x801D0000U;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lui(2, c.V0);
            }
            temp_a1 = c.V0 + 0x2F78u;
            c.V0 = mem.ReadU32(temp_a1);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(2, temp_a1, c.V0);
            }
            // V1 holds the base 0x801D2F80 of sixteen 4-byte ring slots.
            c.V1 = 0x801D0000U;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lui(3, c.V1);
            }
            temp_a1 = c.V1;
            c.V1 = c.V1 + 0x2F80u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(3, 3, unchecked((short)(0x2F80u)), c.V1, temp_a1);
            }
            // 0x801F0000 + 0xFFFFA068 wraps in 32 bits to 0x801EA068. The byte there is the record
            // count used by the first and third loops.
            c.A0 = 0x801F0000U;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lui(4, c.A0);
            }
            c.A0 = mem.ReadU8(c.A0 + 0xFFFFA068u);
            if (Pgxp.CpuTracking) {
                // Byte loads are not tracked as values. The tracker simply forgets register 4.
                PgxpCpu.Invalidate(4);
            }
            temp_v1 = c.V0;
            // Advances the ring index and keeps it in 0..15. For example, a stored 15 becomes 16 &
            // 0xF = 0, so the next slot used is the first one at 0x801D2F80.
            c.V0 = c.V0 + 0x1u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(2, 2, unchecked((short)(0x1U)), c.V0, temp_v1);
            }
            temp_v1 = c.V0;
            c.V0 = c.V0 & 0xFu;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Andi(2, 2, unchecked((ushort)(0xFU)), c.V0, temp_v1);
            }
            c.At = 0x801D0000U;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lui(1, c.At);
            }
            // The wrapped index is stored before the slot is used, so the next call moves on from
            // this slot.
            mem.WriteU32(c.At + 0x2F78u, c.V0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(2, c.At + 0x2F78u, c.V0);
            }
            temp_v1 = c.V0;
            // Slot address is base + index × 4. For example, index 3 gives 0x801D2F8C.
            c.V0 = c.V0 << 2;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sll(2, 2, 2, c.V0, temp_v1);
            }
            temp_a0 = c.V0;
            temp_a1 = c.V1;
            c.V0 = temp_a0 + temp_a1;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Add(2, 2, 3, c.V0, temp_a0, temp_a1);
            }
            // The count byte is zero-extended, so the signed test only sends a count of 0 down the
            // short path. Both paths first zero the slot, so a slot never keeps bits written 16
            // calls earlier.
            if (((S32)c.A0) <= 0) {
                mem.WriteU32(c.V0, 0x0U);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(0, c.V0, 0U);
                }
            } else {
                mem.WriteU32(c.V0, 0x0U);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(0, c.V0, 0U);
                }
                // A2 holds the slot address and T0 the constant 1 for bit shifts. A3 holds the
                // count, A0 the destination record pointer (base 0x801D2A9E, 0x34-byte stride),
                // and A1 the source pointer loaded from 0x8016DBFC (0x10-byte stride).
                c.A2 = c.V0;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Move(6, 2, c.A2);
                }
                c.T0 = 0x1U;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Ori(8, 0, unchecked((ushort)(0x1U)), c.T0, 0U);
                }
                c.A3 = c.A0;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Move(7, 4, c.A3);
                }
                c.A0 = 0x801D0000U;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lui(4, c.A0);
                }
                temp_a1 = c.A0;
                c.A0 = c.A0 + 0x2A9Eu;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Addi(4, 4, unchecked((short)(0x2A9Eu)), c.A0, temp_a1);
                }
                c.A1 = 0x80170000U;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lui(5, c.A1);
                }
                temp_a0 = c.A1 + 0xFFFFDBFCu;
                c.A1 = mem.ReadU32(temp_a0);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(5, temp_a0, c.A1);
                }
                // For record i, copies the halfword at source+0xC into the record's first
                // halfword, reads it back, and sets bit i of the slot if it is zero. The shift
                // count is masked to 5 bits, so an index of 32 or more sets bit i mod 32.
                while (true) {
                    Block(0x800F478Cu);
                    Interrupts.Poll(c, m);
                    // ReadU16 zero-extends, so the zero test below covers all 16 bits and the sign
                    // plays no part.
                    temp_a0 = c.A1 + 0xCu;
                    c.V0 = mem.ReadU16(temp_a0);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lh(2, temp_a0, c.V0);
                    }
                    mem.WriteU16(c.A0, unchecked((ushort)(c.V0)));
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sh(2, c.A0, c.V0);
                    }
                    temp_a1 = c.A0;
                    c.V0 = mem.ReadU16(temp_a1);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lh(2, temp_a1, c.V0);
                    }
                    // Both branches advance A0 by 0x34 to the next record. Only the zero branch
                    // touches the slot.
                    if ((c.V0) != 0x0U) {
                        temp_v0 = c.A0;
                        c.A0 = temp_v0 + 0x34u;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Addi(4, 4, unchecked((short)(0x34U)), c.A0, temp_v0);
                        }
                    } else {
                        temp_a1 = c.A0;
                        c.A0 = temp_a1 + 0x34u;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Addi(4, 4, unchecked((short)(0x34U)), c.A0, temp_a1);
                        }
                        // Read-modify-write OR into the slot. For example, a slot holding 0b0101
                        // with i = 1 becomes 0b0111.
                        c.V1 = mem.ReadU32(c.A2);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lw(3, c.A2, c.V1);
                        }
                        c.V0 = c.T0 << ((int)c.S0 & 31);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Sll(2, 8, (int)c.S0 & 31, c.V0, c.T0);
                        }
                        temp_v0 = c.V0;
                        c.V0 = temp_v0 | c.V1;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Bitwise(2, 2, 3, c.V0, temp_v0, c.V1);
                        }
                        mem.WriteU32(c.A2, c.V0);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Sw(2, c.A2, c.V0);
                        }
                    }
                    // The body runs for i = 0 up to count − 1. For example, a count of 3 gives
                    // passes for i = 0, 1 and 2.
                    temp_v0 = c.S0;
                    c.S0 = temp_v0 + 0x1U;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Addi(16, 16, unchecked((short)(0x1U)), c.S0, temp_v0);
                    }
                    temp_a0 = c.S0;
                    temp_a1 = c.A3;
                    c.V0 = (S32)(temp_a0) < (S32)(temp_a1) ? 1U : 0U;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Slt(2, 16, 7, c.V0, temp_a0, temp_a1);
                    }
                    if ((c.V0) == 0x0U) {
                        break;
                    }
                    // The source pointer steps 0x10 only when another pass follows.
                    temp_v0 = c.A1;
                    c.A1 = temp_v0 + 0x10u;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Addi(5, 5, unchecked((short)(0x10U)), c.A1, temp_v0);
                    }
                }
                temp_v0 = c.A1;
                c.A1 = temp_v0 + 0x10u;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Addi(5, 5, unchecked((short)(0x10U)), c.A1, temp_v0);
                }
            }
            // The byte at 0x801EA124 (0x801F0000 + 0xFFFFA124 after wrap) gates the whole sampling
            // stage. Any nonzero value skips to the halfword masking with S0 cleared.
            c.V0 = 0x801F0000U;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lui(2, c.V0);
            }
            c.V0 = mem.ReadU8(c.V0 + 0xFFFFA124u);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Invalidate(2);
            }
            if ((c.V0) != 0x0U) {
                c.S0 = 0x0U;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Move(16, 0, c.S0);
                }
            } else {
                c.S0 = 0x0U;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Move(16, 0, c.S0);
                }
                // S2 starts as all ones, so the AND below keeps only bits that are set in every
                // slot it reads.
                c.S2 = 0xFFFFFFFFU;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Const(18, c.S2);
                }
                c.V1 = 0x801D0000U;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lui(3, c.V1);
                }
                temp_at = c.V1;
                c.V1 = temp_at + 0x2F80u;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Addi(3, 3, unchecked((short)(0x2F80u)), c.V1, temp_at);
                }
                // Reads happen while S0 is 0 through 14, so ring slots 0 to 14 enter the mask and
                // slot 15 does not. A record's bit survives only if its copied halfword was zero
                // in each of those slots' samples.
                while (true) {
                    Block(0x800F47ECu);
                    Interrupts.Poll(c, m);
                    temp_a0 = c.V1;
                    c.V0 = mem.ReadU32(temp_a0);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(2, temp_a0, c.V0);
                    }
                    temp_v0 = c.S0;
                    c.S0 = temp_v0 + 0x1U;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Addi(16, 16, unchecked((short)(0x1U)), c.S0, temp_v0);
                    }
                    temp_a0 = c.S2;
                    temp_a1 = c.V0;
                    c.S2 = temp_a0 & temp_a1;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Bitwise(18, 18, 2, c.S2, temp_a0, temp_a1);
                    }
                    // This is a signed compare against 15. It ends the loop right after the
                    // fifteenth read.
                    c.V0 = (S32)(c.S0) < 0xF ? 1U : 0U;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Slti(2, 16, unchecked((short)(0xFU)), c.V0, c.S0);
                    }
                    if ((c.V0) == 0x0U) {
                        break;
                    }
                    temp_v0 = c.V1;
                    c.V1 = temp_v0 + 0x4U;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Addi(3, 3, unchecked((short)(0x4U)), c.V1, temp_v0);
                    }
                }
                temp_v0 = c.V1;
                c.V1 = temp_v0 + 0x4U;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Addi(3, 3, unchecked((short)(0x4U)), c.V1, temp_v0);
                }
                c.V0 = 0x801F0000U;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lui(2, c.V0);
                }
                // The count byte is read again here rather than taken from the first stage.
                c.V0 = mem.ReadU8(c.V0 + 0xFFFFA068u);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Invalidate(2);
                }
                if (((S32)c.V0) <= 0) {
                    c.S0 = 0x0U;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Move(16, 0, c.S0);
                    }
                } else {
                    c.S0 = 0x0U;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Move(16, 0, c.S0);
                    }
                    // S4 = 1 is the shift source and S3 = 2 the compared status value. S1 is the
                    // byte offset of the current record (0x34 per record). All of them live in
                    // saved registers, whose values the MIPS calling convention preserves across
                    // the SpuSetNoiseVoice call.
                    c.S4 = 0x1U;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Ori(20, 0, unchecked((ushort)(0x1U)), c.S4, 0U);
                    }
                    c.S3 = 0x2U;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Ori(19, 0, unchecked((ushort)(0x2U)), c.S3, 0U);
                    }
                    c.S1 = 0x0U;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Move(17, 0, c.S1);
                    }
                    // Visits each record in turn and acts only on those whose bit is set in the
                    // AND-ed mask S2.
                    while (true) {
                        Block(0x800F4824u);
                        Interrupts.Poll(c, m);
                        temp_v0 = c.S0;
                        // Bit S0 of S2 picks the record. For example, S2 = 0b100 selects only
                        // record 2, at byte offset S1 = 0x68.
                        c.V0 = c.S4 << ((int)temp_v0 & 31);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Sll(2, 20, (int)temp_v0 & 31, c.V0, c.S4);
                        }
                        temp_v1 = c.V0;
                        c.V0 = c.S2 & temp_v1;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Bitwise(2, 18, 2, c.V0, c.S2, temp_v1);
                        }
                        if ((c.V0) != 0x0U) {
                            c.At = 0x801D0000U;
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Lui(1, c.At);
                            }
                            temp_at = c.At;
                            // 0x801D2AB3 lies 0x15 bytes past the record base 0x801D2A9E, so this
                            // reads byte 0x15 of the current record.
                            c.At = c.At + 0x2AB3u;
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Addi(1, 1, unchecked((short)(0x2AB3u)), c.At, temp_at);
                            }
                            temp_a0 = c.At;
                            temp_v1 = c.S1;
                            c.At = temp_a0 + temp_v1;
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Add(1, 1, 17, c.At, temp_a0, temp_v1);
                            }
                            c.V0 = mem.ReadU8(c.At);
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Invalidate(2);
                            }
                            // Only a status value of exactly 2 leads to the call. Any other value
                            // skips the call, but the byte is still cleared below.
                            if ((c.V0) != c.S3) {
                                c.A0 = 0x0U;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Move(4, 0, c.A0);
                                }
                            } else {
                                c.A0 = 0x0U;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Move(4, 0, c.A0);
                                }
                                // Arguments for the call are A0 = 0 and A1 = 0x00FFFFFF, built
                                // from an upper half of 0xFF and a lower half of 0xFFFF.
                                c.A1 = 0xFF0000U;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Lui(5, c.A1);
                                }
                                temp_v0 = c.A1;
                                c.A1 = c.A1 | 0xFFFFu;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Ori(5, 5, unchecked((ushort)(0xFFFFU)), c.A1, temp_v0);
                                }
                                // RA is set to the return address the callee would see. The
                                // caller's own RA is still safe in the stack frame.
                                c.RA = 0x800F485CU;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Const(31, c.RA);
                                }
                                SpuSetNoiseVoice(c, m);
                            }
                            // The status-byte address is rebuilt from the saved S1 offset, since
                            // At is a scratch register and may not survive the call. The byte is
                            // cleared for every selected record, whether or not the call ran.
                            c.At = 0x801D0000U;
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Lui(1, c.At);
                            }
                            temp_at = c.At;
                            c.At = c.At + 0x2AB3u;
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Addi(1, 1, unchecked((short)(0x2AB3u)), c.At, temp_at);
                            }
                            temp_a0 = c.At;
                            temp_v1 = c.S1;
                            c.At = temp_a0 + temp_v1;
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Add(1, 1, 17, c.At, temp_a0, temp_v1);
                            }
                            mem.WriteU8(c.At, (byte)0);
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.InvalidateMem(c.At, 0U);
                            }
                        }
                        c.V0 = 0x801F0000U;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lui(2, c.V0);
                        }
                        // The count is reread on every pass, so the bound follows any change to
                        // that byte made during the loop.
                        c.V0 = mem.ReadU8(c.V0 + 0xFFFFA068u);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Invalidate(2);
                        }
                        temp_a1 = c.S0;
                        c.S0 = temp_a1 + 0x1U;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Addi(16, 16, unchecked((short)(0x1U)), c.S0, temp_a1);
                        }
                        temp_a1 = c.S0;
                        temp_a0 = c.V0;
                        c.V0 = (S32)(temp_a1) < (S32)(temp_a0) ? 1U : 0U;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Slt(2, 16, 2, c.V0, temp_a1, temp_a0);
                        }
                        if ((c.V0) == 0x0U) {
                            break;
                        }
                        temp_v0 = c.S1;
                        c.S1 = temp_v0 + 0x34u;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Addi(17, 17, unchecked((short)(0x34U)), c.S1, temp_v0);
                        }
                    }
                    temp_v0 = c.S1;
                    c.S1 = temp_v0 + 0x34u;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Addi(17, 17, unchecked((short)(0x34U)), c.S1, temp_v0);
                    }
                }
                // S0 is zeroed on every path so the 24-record loop below starts at index 0.
                c.S0 = 0x0U;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Move(16, 0, c.S0);
                }
            }
            c.S1 = 0x0U;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(17, 0, c.S1);
            }
            // Loads two mask sources (0x801F25D8, 0x801F25E0) and two targets (0x801E5188,
            // 0x801E5190). All four are read with zero extension.
            c.V0 = 0x801F0000U;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lui(2, c.V0);
            }
            temp_v0 = c.V0 + 0x25D8u;
            c.V0 = mem.ReadU16(temp_v0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lh(2, temp_v0, c.V0);
            }
            c.V1 = 0x801E0000U;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lui(3, c.V1);
            }
            temp_v0 = c.V1 + 0x5188u;
            c.V1 = mem.ReadU16(temp_v0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lh(3, temp_v0, c.V1);
            }
            c.A0 = 0x801F0000U;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lui(4, c.A0);
            }
            temp_v0 = c.A0 + 0x25E0u;
            c.A0 = mem.ReadU16(temp_v0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lh(4, temp_v0, c.A0);
            }
            c.A1 = 0x801E0000U;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lui(5, c.A1);
            }
            temp_v0 = c.A1 + 0x5190u;
            c.A1 = mem.ReadU16(temp_v0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lh(5, temp_v0, c.A1);
            }
            temp_a1 = 0x0U;
            temp_v0 = c.V0;
            // NOR with zero is bitwise NOT, so each target keeps only the bits not set in its
            // source. For example, target 0x00F0 with source 0x0030 gives 0x00C0.
            c.V0 = ~(temp_a1 | temp_v0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Bitwise(2, 0, 2, c.V0, temp_a1, temp_v0);
            }
            temp_a0 = c.V1;
            temp_a1 = c.V0;
            c.V1 = temp_a0 & temp_a1;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Bitwise(3, 3, 2, c.V1, temp_a0, temp_a1);
            }
            c.At = 0x801E0000U;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lui(1, c.At);
            }
            // Only the low 16 bits are stored, so the upper bits set by the NOT are dropped.
            mem.WriteU16(c.At + 0x5188u, unchecked((ushort)(c.V1)));
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sh(3, c.At + 0x5188u, c.V1);
            }
            temp_v1 = 0x0U;
            temp_a1 = c.A0;
            c.A0 = ~(temp_v1 | temp_a1);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Bitwise(4, 0, 4, c.A0, temp_v1, temp_a1);
            }
            temp_a0 = c.A1;
            temp_a1 = c.A0;
            c.A1 = temp_a0 & temp_a1;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Bitwise(5, 5, 4, c.A1, temp_a0, temp_a1);
            }
            c.At = 0x801E0000U;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lui(1, c.At);
            }
            mem.WriteU16(c.At + 0x5190u, unchecked((ushort)(c.A1)));
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sh(5, c.At + 0x5190u, c.A1);
            }
            // For each of 24 records (S0 = 0..23, S1 = S0 × 0x34), the record index is passed in
            // A0 to func_800F35A8 when the halfword at record+0x16 is nonzero. It is then passed
            // to func_800F3B4C when the halfword at record+0x22 is nonzero.
            while (true) {
                Block(0x800F48CCu);
                Interrupts.Poll(c, m);
                c.At = 0x801D0000U;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lui(1, c.At);
                }
                temp_at = c.At;
                // 0x801D2AB4 is the record base 0x801D2A9E plus 0x16. The halfword is
                // sign-extended, but only its zero test matters.
                c.At = c.At + 0x2AB4u;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Addi(1, 1, unchecked((short)(0x2AB4u)), c.At, temp_at);
                }
                temp_a0 = c.At;
                temp_v1 = c.S1;
                c.At = temp_a0 + temp_v1;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Add(1, 1, 17, c.At, temp_a0, temp_v1);
                }
                temp_v0 = c.At;
                c.V0 = (U32)(S16)mem.ReadU16(temp_v0);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lh(2, temp_v0, c.V0);
                }
                if ((c.V0) != 0x0U) {
                    c.A0 = c.S0;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Move(4, 16, c.A0);
                    }
                    c.RA = 0x800F48F0u;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Const(31, c.RA);
                    }
                    func_800F35A8(c, m);
                }
                c.At = 0x801D0000U;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lui(1, c.At);
                }
                temp_at = c.At;
                // 0x801D2AC0 is the record base plus 0x22. This field is read after the first call
                // has returned.
                c.At = c.At + 0x2AC0u;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Addi(1, 1, unchecked((short)(0x2AC0u)), c.At, temp_at);
                }
                temp_a0 = c.At;
                temp_v1 = c.S1;
                c.At = temp_a0 + temp_v1;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Add(1, 1, 17, c.At, temp_a0, temp_v1);
                }
                temp_v0 = c.At;
                c.V0 = (U32)(S16)mem.ReadU16(temp_v0);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lh(2, temp_v0, c.V0);
                }
                // S1 advances in both branches before any call. The loop relies on S0 and S1 being
                // saved registers that the callees preserve.
                if ((c.V0) == 0x0U) {
                    temp_v0 = c.S1;
                    c.S1 = temp_v0 + 0x34U;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Addi(17, 17, unchecked((short)(0x34U)), c.S1, temp_v0);
                    }
                } else {
                    temp_v0 = c.S1;
                    c.S1 = temp_v0 + 0x34U;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Addi(17, 17, unchecked((short)(0x34U)), c.S1, temp_v0);
                    }
                    c.A0 = c.S0;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Move(4, 16, c.A0);
                    }
                    c.RA = 0x800F4914u;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Const(31, c.RA);
                    }
                    func_800F3B4C(c, m);
                }
                temp_v0 = c.S0;
                c.S0 = temp_v0 + 0x1U;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Addi(16, 16, unchecked((short)(0x1U)), c.S0, temp_v0);
                }
                temp_v0 = c.S0;
                // This signed compare with 0x18 ends the loop after record 23.
                c.V0 = (S32)(temp_v0) < 0x18 ? 1U : 0U;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Slti(2, 16, unchecked((short)(0x18U)), c.V0, temp_v0);
                }
                if ((c.V0) == 0x0U) {
                    break;
                }
                c.A0 = 0x0U;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Move(4, 0, c.A0);
                }
            }
            // Sets up the copy loop. A0 is the byte offset shared by source and destination (0x10
            // per entry), A1 walks the flag bytes from 0x801D2A80, and A2, A3, T0 and T1 point at
            // halfwords 0, 2, 8 and 0xA of the current source entry at 0x801D2900.
            c.A0 = 0x0U;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(4, 0, c.A0);
            }
            c.A1 = 0x801D0000U;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lui(5, c.A1);
            }
            temp_a0 = c.A1;
            c.A1 = temp_a0 + 0x2A80u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(5, 5, unchecked((short)(0x2A80u)), c.A1, temp_a0);
            }
            c.V0 = 0x801D0000U;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lui(2, c.V0);
            }
            temp_at = c.V0;
            c.V0 = c.V0 + 0x2900u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(2, 2, unchecked((short)(0x2900u)), c.V0, temp_at);
            }
            temp_v0 = c.V0;
            c.T1 = c.V0 + 0xAu;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(9, 2, unchecked((short)(0xAU)), c.T1, temp_v0);
            }
            temp_v0 = c.V0;
            c.T0 = c.V0 + 0x8u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(8, 2, unchecked((short)(0x8U)), c.T0, temp_v0);
            }
            temp_v0 = c.V0;
            c.A3 = c.V0 + 0x2u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(7, 2, unchecked((short)(0x2U)), c.A3, temp_v0);
            }
            c.A2 = c.V0;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(6, 2, c.A2);
            }
            // Flag bits choose which fields of each source entry are copied into the matching
            // 16-byte entry of the block at the pointer from 0x8016DBFC. Bit 0x1 copies offsets 0
            // and 2, 0x4 copies offset 4, 0x8 offset 6, and 0x10 offsets 8 and 0xA; other bits are
            // not tested. For example, flag 0x05 on entry 3 copies halfwords 0, 2 and 4 from
            // 0x801D2930 to pointer+0x30.
            while (true) {
                Block(0x800F4944u);
                Interrupts.Poll(c, m);
                // The flag byte is read again for each bit test, and the destination pointer is
                // reloaded for each copy.
                c.V0 = mem.ReadU8(c.A1);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Invalidate(2);
                }
                temp_v0 = c.V0;
                c.V0 = c.V0 & 0x1U;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Andi(2, 2, unchecked((ushort)(0x1U)), c.V0, temp_v0);
                }
                if ((c.V0) != 0x0U) {
                    c.V0 = 0x80170000U;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lui(2, c.V0);
                    }
                    temp_v0 = c.V0 + 0xFFFFDBFCu;
                    c.V0 = mem.ReadU32(temp_v0);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(2, temp_v0, c.V0);
                    }
                    temp_v0 = c.A2;
                    c.V1 = mem.ReadU16(temp_v0);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lh(3, temp_v0, c.V1);
                    }
                    temp_a0 = c.A0;
                    temp_v0 = c.V0;
                    c.V0 = temp_a0 + temp_v0;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(2, 4, 2, c.V0, temp_a0, temp_v0);
                    }
                    mem.WriteU16(c.V0, unchecked((ushort)(c.V1)));
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sh(3, c.V0, c.V1);
                    }
                    temp_v0 = c.A3;
                    c.V1 = mem.ReadU16(temp_v0);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lh(3, temp_v0, c.V1);
                    }
                    mem.WriteU16(c.V0 + 0x2u, unchecked((ushort)(c.V1)));
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sh(3, c.V0 + 0x2u, c.V1);
                    }
                }
                c.V0 = mem.ReadU8(c.A1);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Invalidate(2);
                }
                temp_v0 = c.V0;
                c.V0 = c.V0 & 0x4u;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Andi(2, 2, unchecked((ushort)(0x4U)), c.V0, temp_v0);
                }
                if ((c.V0) != 0x0U) {
                    c.V0 = 0x80170000U;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lui(2, c.V0);
                    }
                    temp_v0 = c.V0 + 0xFFFFDBFCu;
                    c.V0 = mem.ReadU32(temp_v0);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(2, temp_v0, c.V0);
                    }
                    c.At = 0x801D0000U;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lui(1, c.At);
                    }
                    temp_at = c.At;
                    // Offsets 4 and 6 of the source entry have no walking register and are rebuilt
                    // here from 0x801D2904 or 0x801D2906 plus A0.
                    c.At = c.At + 0x2904u;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Addi(1, 1, unchecked((short)(0x2904u)), c.At, temp_at);
                    }
                    temp_at = c.At;
                    temp_v1 = c.A0;
                    c.At = temp_at + temp_v1;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(1, 1, 4, c.At, temp_at, temp_v1);
                    }
                    temp_a0 = c.At;
                    c.V1 = mem.ReadU16(temp_a0);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lh(3, temp_a0, c.V1);
                    }
                    temp_a0 = c.A0;
                    temp_v0 = c.V0;
                    c.V0 = temp_a0 + temp_v0;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(2, 4, 2, c.V0, temp_a0, temp_v0);
                    }
                    mem.WriteU16(c.V0 + 0x4u, unchecked((ushort)(c.V1)));
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sh(3, c.V0 + 0x4u, c.V1);
                    }
                }
                c.V0 = mem.ReadU8(c.A1);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Invalidate(2);
                }
                temp_v0 = c.V0;
                c.V0 = c.V0 & 0x8u;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Andi(2, 2, unchecked((ushort)(0x8U)), c.V0, temp_v0);
                }
                if ((c.V0) != 0x0U) {
                    c.V0 = 0x80170000U;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lui(2, c.V0);
                    }
                    temp_v0 = c.V0 + 0xFFFFDBFCu;
                    c.V0 = mem.ReadU32(temp_v0);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(2, temp_v0, c.V0);
                    }
                    c.At = 0x801D0000U;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lui(1, c.At);
                    }
                    temp_at = c.At;
                    c.At = c.At + 0x2906u;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Addi(1, 1, unchecked((short)(0x2906u)), c.At, temp_at);
                    }
                    temp_at = c.At;
                    temp_v1 = c.A0;
                    c.At = temp_at + temp_v1;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(1, 1, 4, c.At, temp_at, temp_v1);
                    }
                    temp_a0 = c.At;
                    c.V1 = mem.ReadU16(temp_a0);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lh(3, temp_a0, c.V1);
                    }
                    temp_a0 = c.A0;
                    temp_v0 = c.V0;
                    c.V0 = temp_a0 + temp_v0;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(2, 4, 2, c.V0, temp_a0, temp_v0);
                    }
                    mem.WriteU16(c.V0 + 0x6u, unchecked((ushort)(c.V1)));
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sh(3, c.V0 + 0x6u, c.V1);
                    }
                }
                c.V0 = mem.ReadU8(c.A1);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Invalidate(2);
                }
                temp_v0 = c.V0;
                c.V0 = c.V0 & 0x10u;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Andi(2, 2, unchecked((ushort)(0x10U)), c.V0, temp_v0);
                }
                // A3 advances in both branches, so it stays two bytes past A2 for the next entry.
                if ((c.V0) == 0x0U) {
                    temp_v0 = c.A3;
                    c.A3 = temp_v0 + 0x10U;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Addi(7, 7, unchecked((short)(0x10U)), c.A3, temp_v0);
                    }
                } else {
                    temp_v0 = c.A3;
                    c.A3 = temp_v0 + 0x10U;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Addi(7, 7, unchecked((short)(0x10U)), c.A3, temp_v0);
                    }
                    c.V0 = 0x80170000U;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lui(2, c.V0);
                    }
                    temp_v0 = c.V0 + 0xFFFFDBFCu;
                    c.V0 = mem.ReadU32(temp_v0);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(2, temp_v0, c.V0);
                    }
                    temp_v0 = c.T0;
                    c.V1 = mem.ReadU16(temp_v0);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lh(3, temp_v0, c.V1);
                    }
                    temp_a0 = c.A0;
                    temp_v0 = c.V0;
                    c.V0 = temp_a0 + temp_v0;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Add(2, 4, 2, c.V0, temp_a0, temp_v0);
                    }
                    mem.WriteU16(c.V0 + 0x8u, unchecked((ushort)(c.V1)));
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sh(3, c.V0 + 0x8u, c.V1);
                    }
                    temp_v0 = c.T1;
                    c.V1 = mem.ReadU16(temp_v0);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lh(3, temp_v0, c.V1);
                    }
                    mem.WriteU16(c.V0 + 0xAu, unchecked((ushort)(c.V1)));
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sh(3, c.V0 + 0xAu, c.V1);
                    }
                }
                // Zeroing the flag byte means each flagged field is copied once, until something
                // sets the flag again.
                mem.WriteU8(c.A1, (byte)0);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.InvalidateMem(c.A1, 0U);
                }
                temp_a0 = c.A1;
                c.A1 = c.A1 + 0x1U;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Addi(5, 5, unchecked((short)(0x1U)), c.A1, temp_a0);
                }
                temp_v0 = c.T1;
                c.T1 = c.T1 + 0x10U;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Addi(9, 9, unchecked((short)(0x10U)), c.T1, temp_v0);
                }
                temp_v0 = c.T0;
                c.T0 = c.T0 + 0x10U;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Addi(8, 8, unchecked((short)(0x10U)), c.T0, temp_v0);
                }
                temp_v1 = c.A0;
                c.A0 = c.A0 + 0x10U;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Addi(4, 4, unchecked((short)(0x10U)), c.A0, temp_v1);
                }
                c.V0 = 0x801D0000U;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lui(2, c.V0);
                }
                temp_at = c.V0;
                // The loop stops when A1 reaches 0x801D2A98, which gives 24 entries. Both
                // addresses have bit 31 set, so the signed compare orders them the same way an
                // unsigned one would.
                c.V0 = c.V0 + 0x2A98u;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Addi(2, 2, unchecked((short)(0x2A98u)), c.V0, temp_at);
                }
                temp_v0 = c.A1;
                temp_at = c.V0;
                c.V0 = ((S32)temp_v0) < ((S32)temp_at) ? 1U : 0U;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Slt(2, 5, 2, c.V0, temp_v0, temp_at);
                }
                if ((c.V0) == 0x0U) {
                    break;
                }
                temp_v0 = c.A2;
                c.A2 = c.A2 + 0x10U;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Addi(6, 6, unchecked((short)(0x10U)), c.A2, temp_v0);
                }
            }
            temp_v0 = c.A2;
            c.A2 = c.A2 + 0x10U;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(6, 6, unchecked((short)(0x10U)), c.A2, temp_v0);
            }
            // All six halfwords are read before the stores below zero four of them. The block
            // therefore receives the values they held, including the masked values written to
            // 0x801E5188 and 0x801E5190 earlier.
            c.T0 = 0x801F0000U;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lui(8, c.T0);
            }
            temp_v0 = c.T0 + 0x25D8u;
            c.T0 = mem.ReadU16(temp_v0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lh(8, temp_v0, c.T0);
            }
            c.V0 = 0x80170000U;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lui(2, c.V0);
            }
            temp_v0 = c.V0 + 0xFFFFDBFCu;
            c.V0 = mem.ReadU32(temp_v0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(2, temp_v0, c.V0);
            }
            c.V1 = 0x801F0000U;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lui(3, c.V1);
            }
            temp_v0 = c.V1 + 0x25E0u;
            c.V1 = mem.ReadU16(temp_v0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lh(3, temp_v0, c.V1);
            }
            c.A0 = 0x801E0000U;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lui(4, c.A0);
            }
            temp_v0 = c.A0 + 0x5188u;
            c.A0 = mem.ReadU16(temp_v0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lh(4, temp_v0, c.A0);
            }
            c.A1 = 0x801E0000U;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lui(5, c.A1);
            }
            temp_v0 = c.A1 + 0x5190u;
            c.A1 = mem.ReadU16(temp_v0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lh(5, temp_v0, c.A1);
            }
            c.A2 = 0x801E0000U;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lui(6, c.A2);
            }
            temp_v0 = c.A2 + 0x5198u;
            c.A2 = mem.ReadU16(temp_v0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lh(6, temp_v0, c.A2);
            }
            c.A3 = 0x801E0000U;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lui(7, c.A3);
            }
            temp_v0 = c.A3 + 0x51A0u;
            c.A3 = mem.ReadU16(temp_v0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lh(7, temp_v0, c.A3);
            }
            c.At = 0x801F0000U;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lui(1, c.At);
            }
            // Only four of the six sources are cleared. 0x801E5198 and 0x801E51A0 keep their
            // values.
            mem.WriteU16(c.At + 0x25D8u, unchecked((ushort)(0U)));
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sh(0, c.At + 0x25D8u, 0U);
            }
            c.At = 0x801F0000U;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lui(1, c.At);
            }
            mem.WriteU16(c.At + 0x25E0u, unchecked((ushort)(0U)));
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sh(0, c.At + 0x25E0u, 0U);
            }
            c.At = 0x801E0000U;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lui(1, c.At);
            }
            mem.WriteU16(c.At + 0x5188u, unchecked((ushort)(0U)));
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sh(0, c.At + 0x5188u, 0U);
            }
            c.At = 0x801E0000U;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lui(1, c.At);
            }
            mem.WriteU16(c.At + 0x5190u, unchecked((ushort)(0U)));
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sh(0, c.At + 0x5190u, 0U);
            }
            // V0 still holds the pointer loaded from 0x8016DBFC. The six halfwords land at its
            // offsets 0x188 through 0x19A.
            mem.WriteU16(c.V0 + 0x18Cu, unchecked((ushort)(c.T0)));
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sh(8, c.V0 + 0x18Cu, c.T0);
            }
            mem.WriteU16(c.V0 + 0x18Eu, unchecked((ushort)(c.V1)));
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sh(3, c.V0 + 0x18Eu, c.V1);
            }
            mem.WriteU16(c.V0 + 0x188u, unchecked((ushort)(c.A0)));
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sh(4, c.V0 + 0x188u, c.A0);
            }
            mem.WriteU16(c.V0 + 0x18Au, unchecked((ushort)(c.A1)));
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sh(5, c.V0 + 0x18Au, c.A1);
            }
            mem.WriteU16(c.V0 + 0x198u, unchecked((ushort)(c.A2)));
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sh(6, c.V0 + 0x198u, c.A2);
            }
            mem.WriteU16(c.V0 + 0x19Au, unchecked((ushort)(c.A3)));
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sh(7, c.V0 + 0x19Au, c.A3);
            }
            temp_v0 = c.SP + 0x34u;
            // Restores RA and S4–S0 from the offsets they were saved at. SP is raised last, so the
            // frame stays valid until every read is done.
            c.RA = mem.ReadU32(temp_v0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(31, temp_v0, c.RA);
            }
            temp_v0 = c.SP + 0x30u;
            c.S4 = mem.ReadU32(temp_v0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(20, temp_v0, c.S4);
            }
            temp_v0 = c.SP + 0x2Cu;
            c.S3 = mem.ReadU32(temp_v0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(19, temp_v0, c.S3);
            }
            temp_v0 = c.SP + 0x28u;
            c.S2 = mem.ReadU32(temp_v0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(18, temp_v0, c.S2);
            }
            temp_v0 = c.SP + 0x24u;
            c.S1 = mem.ReadU32(temp_v0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(17, temp_v0, c.S1);
            }
            temp_v0 = c.SP + 0x20u;
            c.S0 = mem.ReadU32(temp_v0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(16, temp_v0, c.S0);
            }
            temp_v1 = c.SP;
            c.SP = c.SP + 0x38u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(29, 29, unchecked((short)(0x38U)), c.SP, temp_v1);
            }
        }
    }
}
