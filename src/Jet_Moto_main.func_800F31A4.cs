/*
 * Implements one guest routine and four trace-only entry points, all working on a shared CPU
 * register context and emulated memory. func_800F31A4 takes an index from the low byte of A0 and a
 * signed 16-bit value from the low half of A1. For indices below 24 it copies two bytes of a
 * 52-byte-stride record into fixed global slots and uses them to pick a 32-byte entry, whose byte
 * at offset 12 or 13 scales the 16-bit value. It divides that product by 127 and passes a 16-bit
 * pair derived from the result to func_800F30A0. The callee's V0 is stored into a 16-byte-stride
 * halfword table, and bit 2 of a per-index flag byte is set. Each guest operation is followed by
 * an optional PGXP tracking call that must see the same values in the same order.
 */
namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800F31A4(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
            // The cast gives direct typed reads and writes; C# throws InvalidCastException if m is
            // some other IMemory implementation.
            var __mem = (RecompOne.Runtime.Memory.PSMemory)m;
            // Records this routine's guest address in the execution trace before any register or
            // memory changes.
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800F31A4u);
            // __t holds the value a register had before an operation, because each PGXP call needs
            // the old source value alongside the new result; it is reused for every step.
            uint __t = c.SP;
            // Opens a 32-byte stack frame; slots 16, 20 and 24 hold S0, S1 and RA, and the
            // epilogue must read them back and undo exactly this adjustment.
            c.SP = c.SP - 32u;
            // CPU addiu $29 = $29 + -32
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                // Every guest operation is mirrored to the PGXP tracker only when CpuTracking is
                // on, passing register numbers, the result and the prior source values so its
                // shadow state follows the real registers.
                RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, -32, c.SP, __t);
            }
            // CPU sw $31, 24($29)
            __mem.WriteU32(c.SP + 24u, c.RA);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 24u, c.RA);
            }
            // CPU sw $17, 20($29)
            __mem.WriteU32(c.SP + 20u, c.S1);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(17, c.SP + 20u, c.S1);
            }
            // CPU sw $16, 16($29)
            __mem.WriteU32(c.SP + 16u, c.S0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, c.SP + 16u, c.S0);
            }
            // S0 keeps the raw first argument; only its low byte is used later, as the table
            // index.
            c.S0 = c.A0;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 4, c.S0);
            }
            __t = c.S0;
            // Only the low byte counts, giving an index from 0 to 255; an argument of 0x105
            // selects index 5.
            c.V1 = c.S0 & 255u;
            // CPU andi $3 = $16 & 255
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Andi(3, 16, 255, c.V1, __t);
            }
            __t = c.V1;
            // Unsigned compare against 24, so any index from 24 up skips all table work.
            c.V0 = (c.V1 < 24u ? 1u : 0u);
            // CPU sltiu $2 = (($3 < 24) ? 1 : 0)
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sltiu(2, 3, 24, c.V0, __t);
            }
            // Out-of-range path: S1 is computed here but restored from the stack in the epilogue,
            // so afterwards only V0 = 0 and V1 holding the index differ from entry.
            if (c.V0 == 0u) {
                __t = c.V1;
                c.S1 = c.V1 << 3;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sll(17, 3, 3, c.S1, __t);
                }
            } else {
                __t = c.V1;
                // S1 = index*8; doubled after the call it becomes a 16-byte stride into the
                // halfword table at +10500.
                c.S1 = c.V1 << 3;
                // CPU sll $17, $3, 3
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sll(17, 3, 3, c.S1, __t);
                }
                __t = c.V1;
                // The next steps build A2 = index*52 from shifts and adds: 2i, then 3i, 12i, 13i
                // and finally 52i. For index 2, A2 = 104.
                c.V0 = c.V1 << 1;
                // CPU sll $2, $3, 1
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 3, 1, c.V0, __t);
                }
                uint __t152 = c.V0;
                uint __t153 = c.V1;
                c.V0 = (__t152) + (__t153);
                // CPU addu $2 = $2 + $3
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, __t152, __t153);
                }
                __t = c.V0;
                c.V0 = c.V0 << 2;
                // CPU sll $2 = $2 << 2
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 2, c.V0, __t);
                }
                __t = c.V0;
                uint __t155 = c.V1;
                c.V0 = __t + __t155;
                // CPU addu $2 = $2 + $3
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, __t, __t155);
                }
                __t = c.V0;
                // A2 is the byte offset of this index's 52-byte record and is reused for its
                // fields at +10916, +10920 and +10924.
                c.A2 = c.V0 << 2;
                // CPU sll $6 = $2 << 2
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sll(6, 2, 2, c.A2, __t);
                }
                // LUI $1, -32768
                c.At = 2149384192u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                }
                __t = c.At;
                // ADDIU $1 = $1 + 10920
                c.At = (c.At) + (10920u);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Addi(1, 1, (short)10920, c.At, __t);
                }
                __t = c.At;
                uint __t156 = c.A2;
                c.At = (__t) + (__t156);
                // ADDU $1 = $1 + $6
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 6, c.At, __t, __t156);
                }
                // CPU lbu $2, 10920($1)
                c.V0 = __mem.ReadU8(c.At + 0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
                }
                // LUI $3, -32768
                c.V1 = 2149515264u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1);
                }
                __t = c.V1;
                // ADDIU $3 = $3 + -24401
                c.V1 = (c.V1) - (24401u);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, (short)-24401, c.V1, __t);
                }
                // CPU sb $2, 0($3)
                __mem.WriteU8(c.V1 + 0, (byte)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.V1 + 0, c.V0);
                }
                // LUI $1, -32768
                c.At = 2149384192u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                }
                __t = c.At;
                // ADDIU $1 = $1 + 10924
                c.At = (c.At) + (10924u);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Addi(1, 1, (short)10924, c.At, __t);
                }
                __t = c.At;
                uint __t157 = c.A2;
                c.At = (__t) + (__t157);
                // ADDU $1 = $1 + $6
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 6, c.At, __t, __t157);
                }
                // CPU lbu $2, 10924($1)
                c.V0 = __mem.ReadU8(c.At + 0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
                }
                // LUI $1, -32768
                c.At = 2149515264u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                }
                // CPU sb $2, -24396($1)
                __mem.WriteU8(c.At - 24396u, (byte)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.At - 24396u, c.V0);
                }
                // CPU lbu $3, 0($3)
                c.V1 = __mem.ReadU8(c.V1 + 0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(3);
                }
                __t = c.S0;
                // The index itself, the low byte of the first argument, is stored as a halfword in
                // another fixed global slot.
                c.V0 = c.S0 & 255u;
                // CPU andi $2 = $16 & 255
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 16, 255, c.V0, __t);
                }
                // LUI $1, -32768
                c.At = 2149515264u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                }
                // CPU sh $2, -24382($1)
                __mem.WriteU16(c.At - 24382u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.At - 24382u, c.V0);
                }
                __t = c.A1;
                // Shifting left 16 and then arithmetically right 16 sign-extends the low half of
                // A1: 0x0000FFFF becomes -1, and 0x00007FFF stays 32767.
                c.V0 = c.A1 << 16;
                // CPU sll $2 = $5 << 16
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 5, 16, c.V0, __t);
                }
                // LUI $4, -32768
                c.A0 = 2149515264u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, c.A0);
                }
                // CPU lbu $4, -24396($4)
                c.A0 = __mem.ReadU8(c.A0 - 24396u);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(4);
                }
                __t = c.V0;
                c.A1 = (uint)((int)c.V0 >> 16);
                // CPU sra $5 = ($2 >= 0) ? (int($2) >> 16) : ~(~int($2) >> 16)
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sra(5, 2, 16, c.A1, __t);
                }
                __t = c.V1;
                // V1 = first byte * 16; added to A0 it forms the row number first*16 + second.
                c.V1 = c.V1 << 4;
                // CPU sll $3 = $3 << 4
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 3, 4, c.V1, __t);
                }
                // Branches on the sign of the 16-bit value; the two paths read different bytes of
                // the 32-byte entry and turn the division result into the call arguments
                // differently.
                if ((int)c.A1 < 0) {
                    __t = c.A0;
                    uint __t161 = c.V1;
                    // Row number = first*16 + second; for example, bytes 3 and 5 give row 53.
                    c.A0 = (__t) + (__t161);
                    // CPU addu $4 = $4 + $3
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Add(4, 4, 3, c.A0, __t, __t161);
                    }
                    // LUI $3, -32768
                    c.V1 = 2149515264u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1);
                    }
                    // LW $3 = -24844($3)
                    uint __addr182 = c.V1 - 24844u;
                    // Loads a base pointer from a fixed global word; entries there are 32 bytes
                    // apiece, hence the shift of the row by 5.
                    c.V1 = __mem.ReadU32(__addr182);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, __addr182, c.V1);
                    }
                    __t = c.A0;
                    c.V0 = c.A0 << 5;
                    // CPU sll $2 = $4 << 5
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 4, 5, c.V0, __t);
                    }
                    __t = c.V0;
                    uint __t183 = c.V1;
                    c.V0 = (__t) + (__t183);
                    // CPU addu $2 = $2 + $3
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, __t, __t183);
                    }
                    // LBU $2 = 12($2)
                    c.V0 = __mem.ReadU8(c.V0 + 12);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
                    }
                    __t = c.A1;
                    uint __t186 = c.V0;
                    {
                        // Signed 64-bit product; a signed 16-bit value times a byte from 0 to 255
                        // always fits in 32 bits, so LO holds the whole product and HI only its
                        // sign. Example: -254 * 64 = -16256.
                        long __p = (long)(int)__t * (long)(int)__t186;
                        c.LO = (uint)__p;
                        c.HI = (uint)(__p >> 32);
                    }
                    // CPU mult $5 * $2
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Mult(5, 2, c.HI, c.LO, __t, __t186, true);
                    }
                    c.V1 = c.LO;
                    // V1 = the product's low word, which becomes the dividend.
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Mflo(3, c.V1, c.LO);
                    }
                    uint __t188 = 0u;
                    // The divisor is the constant 127.
                    c.V0 = 0u | 127u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)127, c.V0, __t188);
                    }
                    uint __t190 = c.V1;
                    uint __t192 = c.V0;
                    // A zero divisor leaves LO and HI unchanged, and the MinValue / -1 case yields
                    // MinValue instead of a C# exception; with the divisor fixed at 127 neither
                    // case arises here.
                    if (__t192 != 0u) {
                        // Exception-free signed overflow path
                        if (__t190 == 0x80000000u && __t192 == 0xFFFFFFFFu) { c.LO = 0x80000000u; c.HI = 0u; }
                        else { c.LO = (uint)((int)__t190 / (int)__t192); c.HI = (uint)((int)__t190 % (int)__t192); }
                    }
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Div(3, 2, c.HI, c.LO, __t190, __t192, true);
                    }
                    // CPU div $3 / $2
                    if (c.V0 == 0u) {
                        Bios.Break(c, m);
                    }
                    c.At = 0xFFFFFFFFu;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Const(1, c.At);
                    }
                    if (c.V0 != c.At) {
                        // LUI $1, -32768
                        c.At = 2147483648u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                        }
                    } else {
                        // LUI $1, -32768
                        c.At = 2147483648u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                        }
                        if (c.V1 == c.At) {
                            Bios.Break(c, m);
                        }
                    }
                    // CPU mflo $3
                    c.V1 = c.LO;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Mflo(3, c.V1, c.LO);
                    }
                    // LUI $1, -32768
                    c.At = 2149384192u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                    }
                    __t = c.At;
                    // ADDIU $1 = $1 + 10916
                    c.At = (c.At) + (10916u);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Addi(1, 1, (short)10916, c.At, __t);
                    }
                    __t = c.At;
                    uint __t193 = c.A2;
                    c.At = (__t) + (__t193);
                    // ADDU $1 = $1 + $6
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 6, c.At, __t, __t193);
                    }
                    // CPU lh $2, 10916($1)
                    c.V0 = __mem.ReadU16(c.At + 0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, c.At + 0, c.V0);
                    }
                    __t = c.V0;
                    uint __t194 = c.V1;
                    c.V0 = (__t) + (__t194);
                    // CPU addu $2 = $2 + $3
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, __t, __t194);
                    }
                    __t = c.V0;
                    // Negative path: V0 = field + quotient - 1. A field of 500 and a quotient of
                    // -100 give 399.
                    c.V0 = c.V0 - 1u;
                    // CPU addiu $2 = $2 + -1
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 2, -1, c.V0, __t);
                    }
                    __t = c.V1;
                    // V1 = quotient + 127; a quotient of -100 gives 27, which becomes the second
                    // argument.
                    c.V1 = c.V1 + 127u;
                    // CPU addiu $3 = $3 + 127
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, 127, c.V1, __t);
                    }
                } else {
                    __t = c.A0;
                    uint __t163 = c.V1;
                    // Non-negative path: the same row and entry lookup as the negative path, but
                    // the scale byte is read from offset 13.
                    c.A0 = (__t) + (__t163);
                    // CPU addu $4 = $4 + $3
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Add(4, 4, 3, c.A0, __t, __t163);
                    }
                    // LUI $3, -32768
                    c.V1 = 2149515264u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1);
                    }
                    // LW $3 = -24844($3)
                    uint __addr166 = c.V1 - 24844u;
                    c.V1 = __mem.ReadU32(__addr166);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, __addr166, c.V1);
                    }
                    __t = c.A0;
                    c.V0 = c.A0 << 5;
                    // CPU sll $2 = $4 << 5
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 4, 5, c.V0, __t);
                    }
                    __t = c.V0;
                    uint __t167 = c.V1;
                    c.V0 = (__t) + (__t167);
                    // CPU addu $2 = $2 + $3
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, __t, __t167);
                    }
                    // LBU $2 = 13($2)
                    c.V0 = __mem.ReadU8(c.V0 + 13);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
                    }
                    __t = c.A1;
                    uint __t169 = c.V0;
                    {
                        // Example: 300 * 100 = 30000, held entirely in LO with HI zero.
                        long __p = (long)(int)__t * (long)(int)__t169;
                        c.LO = (uint)__p;
                        c.HI = (uint)(__p >> 32);
                    }
                    // CPU mult $5 * $2
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Mult(5, 2, c.HI, c.LO, __t, __t169, true);
                    }
                    c.V1 = c.LO;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Mflo(3, c.V1, c.LO);
                    }
                    uint __t171 = 0u;
                    c.V0 = 0u | 127u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)127, c.V0, __t171);
                    }
                    uint __t173 = c.V1;
                    uint __t175 = c.V0;
                    if (__t175 != 0u) {
                        // Exception-free signed overflow path
                        if (__t173 == 0x80000000u && __t175 == 0xFFFFFFFFu) { c.LO = 0x80000000u; c.HI = 0u; }
                        else { c.LO = (uint)((int)__t173 / (int)__t175); c.HI = (uint)((int)__t173 % (int)__t175); }
                    }
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Div(3, 2, c.HI, c.LO, __t173, __t175, true);
                    }
                    // CPU div $3 / $2
                    if (c.V0 == 0u) {
                        Bios.Break(c, m);
                    }
                    c.At = 0xFFFFFFFFu;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Const(1, c.At);
                    }
                    if (c.V0 != c.At) {
                        // LUI $1, -32768
                        c.At = 2147483648u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                        }
                    } else {
                        // LUI $1, -32768
                        c.At = 2147483648u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                        }
                        if (c.V1 == c.At) {
                            Bios.Break(c, m);
                        }
                    }
                    // CPU mflo $3
                    c.V1 = c.LO;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Mflo(3, c.V1, c.LO);
                    }
                    // CPU mfhi $4
                    c.A0 = c.HI;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Mfhi(4, c.A0, c.HI);
                    }
                    // LUI $1, -32768
                    c.At = 2149384192u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                    }
                    __t = c.At;
                    // ADDIU $1 = $1 + 10916
                    c.At = (c.At) + (10916u);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Addi(1, 1, (short)10916, c.At, __t);
                    }
                    __t = c.At;
                    uint __t177 = c.A2;
                    c.At = (__t) + (__t177);
                    // ADDU $1 = $1 + $6
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 6, c.At, __t, __t177);
                    }
                    // CPU lh $2, 10916($1)
                    c.V0 = __mem.ReadU16(c.At + 0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, c.At + 0, c.V0);
                    }
                    __t = c.V0;
                    uint __t178 = c.V1;
                    // V0 = field + quotient, for example 500 + 236 = 736.
                    c.V0 = (__t) + (__t178);
                    // CPU addu $2 = $2 + $3
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, __t, __t178);
                    }
                    // V1 = remainder (28 in the example), so this path passes the pair (field +
                    // quotient, remainder).
                    c.V1 = c.A0;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Move(3, 4, c.V1);
                    }
                }
                __t = c.V0;
                // Both arguments are narrowed to signed 16 bits before the call, A0 from V0 and A1
                // from V1; a value of 0x00012345 becomes 0x2345, and 0x0000FFFF becomes -1.
                c.A0 = c.V0 << 16;
                // CPU sll $4 = $2 << 16
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sll(4, 2, 16, c.A0, __t);
                }
                __t = c.A0;
                c.A0 = (uint)((int)c.A0 >> 16);
                // CPU sra $4 = ($4 >= 0) ? (int($4) >> 16) : ~(~int($4) >> 16)
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sra(4, 4, 16, c.A0, __t);
                }
                __t = c.V1;
                c.A1 = c.V1 << 16;
                // CPU sll $5 = $3 << 16
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sll(5, 3, 16, c.A1, __t);
                }
                __t = c.A1;
                c.A1 = (uint)((int)c.A1 >> 16);
                // CPU sra $5 = ($5 >= 0) ? (int($5) >> 16) : ~(~int($5) >> 16)
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sra(5, 5, 16, c.A1, __t);
                }
                // RA is set to the guest return address for the runtime's benefit; the C# call
                // below returns here directly either way.
                c.RA = 2148479808u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                }
                // func_800F30A0 receives A0 and A1, and its V0 result is stored below; S0 and S1
                // must come back unchanged because the steps after the call rely on them.
                func_800F30A0(c, m);
                // CPU sll $3 = $17 << 1
                __t = c.S1;
                // Offset = S1*2 = index*16; for index 2 the halfword goes 32 bytes past +10500.
                c.V1 = c.S1 << 1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 17, 1, c.V1, __t);
                }
                // LUI $1, -32768
                c.At = 2149384192u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                }
                __t = c.At;
                // ADDIU $1 = $1 + 10500
                c.At = (c.At) + (10500u);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Addi(1, 1, (short)10500, c.At, __t);
                }
                __t = c.At;
                uint __t195 = c.V1;
                c.At = (__t) + (__t195);
                // ADDU $1 = $1 + $3
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 3, c.At, __t, __t195);
                }
                // CPU sh $2, 10500($1)
                __mem.WriteU16(c.At + 0, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.At + 0, c.V0);
                }
                __t = c.S0;
                // The index is recomputed from S0 because V1 has been overwritten since it was
                // last derived.
                c.V1 = c.S0 & 255u;
                // CPU andi $3 = $16 & 255
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Andi(3, 16, 255, c.V1, __t);
                }
                // LUI $1, -32768
                c.At = 2149384192u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                }
                __t = c.At;
                // ADDIU $1 = $1 + 10880
                c.At = (c.At) + (10880u);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Addi(1, 1, (short)10880, c.At, __t);
                }
                __t = c.At;
                uint __t199 = c.V1;
                c.At = (__t) + (__t199);
                // ADDU $1 = $1 + $3
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 3, c.At, __t, __t199);
                }
                // CPU lbu $2, 10880($1)
                c.V0 = __mem.ReadU8(c.At + 0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
                }
                __t = c.V0;
                // Sets bit 2 of this index's flag byte at +10880, one byte per index, by read, OR
                // and write back, leaving the other bits as they were.
                c.V0 = c.V0 | 4u;
                // CPU ori $2 = $2 | 4
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 2, (ushort)4, c.V0, __t);
                }
                // LUI $1, -32768
                c.At = 2149384192u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                }
                __t = c.At;
                // ADDIU $1 = $1 + 10880
                c.At = (c.At) + (10880u);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Addi(1, 1, (short)10880, c.At, __t);
                }
                __t = c.At;
                uint __t200 = c.V1;
                c.At = (__t) + (__t200);
                // ADDU $1 = $1 + $3
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 3, c.At, __t, __t200);
                }
                // CPU sb $2, 10880($1)
                __mem.WriteU8(c.At + 0, (byte)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.At + 0, c.V0);
                }
            }
            // CPU lw $31, 24($29)
            uint __addr196 = c.SP + 24u;
            c.RA = __mem.ReadU32(__addr196);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, __addr196, c.RA);
            }
            // CPU lw $17, 20($29)
            uint __addr197 = c.SP + 20u;
            c.S1 = __mem.ReadU32(__addr197);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(17, __addr197, c.S1);
            }
            // CPU lw $16, 16($29)
            uint __addr198 = c.SP + 16u;
            c.S0 = __mem.ReadU32(__addr198);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, __addr198, c.S0);
            }
            __t = c.SP;
            // Releases the 32-byte frame, so SP ends equal to its value on entry.
            c.SP = c.SP + 32u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, 32, c.SP, __t);
            }
        }

        /// <summary>
        /// Each of the four methods from here on only records its guest address in the execution
        /// trace and changes neither registers nor memory, so calling one has no effect beyond the
        /// trace entry.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800F3394(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800F3394u);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800F339C(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800F339Cu);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800F33A4(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800F33A4u);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800F33AC(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800F33ACu);
        }
    }
}
