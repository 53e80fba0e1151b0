/*
 * Holds three routines that work on CPU context registers and emulated memory. The first takes a
 * record at A0 and a level in A1. It uses the level, two halfwords in the record and a global
 * divisor word to set two byte fields and a halfword in the record. The other two add and remove a
 * record in a doubly linked list. The list's head, tail and count live at GP+340, GP+336 and
 * GP+344, and each record links to the next at +56 and the previous at +60. When Pgxp.CpuTracking
 * is set, each emulated instruction is mirrored to PgxpCpu with its register numbers and values,
 * so the register writes and these calls must keep their order.
 */
using System.Runtime;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
namespace Recompiled {
    public static partial class Jet_Moto_main {
        /// <summary>
        /// Computes q = (s16[A0+92] + level * s16[A0+96] / 99) / divisor, where level is A1 clamped
        /// to 0..99. It stores q's low byte at +6, the leftover after subtracting that byte times
        /// the divisor at +7, and 1 at +88. V0, V1, A0, A1, A3, At, HI and LO are overwritten.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void /*0x800FEEC0*/ func_800FEEC0(CpuContext c, IMemory m) {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x800FEEC0);
            uint rs, rt, addr;
            long product;
            c.V1 = c.A1;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(3, 5, c.V1);
            }
            // A negative level becomes 0; the A2 copy of the record pointer is made on both paths
            // because A0 is reused below.
            if ((int)c.V1 >= 0) {
                c.A2 = c.A0;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Move(6, 4, c.A2);
                }
            }
            else {
                c.A2 = c.A0;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Move(6, 4, c.A2);
                }
                c.V1 = 0;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Move(3, 0, c.V1);
                }
            }
            rs = c.V1;
            // Set-less-than on the signed level: 100 or more gives V0 = 0 and clamps to 99, so 150
            // becomes 99 and 42 stays 42.
            c.V0 = (int)c.V1 < 0x64 ? 1u : 0u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Slti(2, 3, 0x64, c.V0, rs);
            }
            if (c.V0 == 0) {
                c.V1 = 0x63;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Ori(3, 0, 0x63, c.V1, 0);
                }
            }
            addr = c.A2 + 92;
            // ReadU16 zero-extends; the shift pair at 104-109 turns this into a signed 16-bit
            // value before it is used.
            c.A1 = mem.ReadU16(addr);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lh(5, addr, c.A1);
            }
            addr = c.A2 + 96;
            c.V0 = mem.ReadU16(addr);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lh(2, addr, c.V0);
            }
            // Shifting left then arithmetic right by 16 sign-extends the halfword, so 0xFFF6
            // becomes -10.
            rs = c.V0;
            c.V0 = c.V0 << 16;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sll(2, 2, 16, c.V0, rs);
            }
            rs = c.V0;
            c.V0 = (uint)((int)c.V0 >> 16);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sra(2, 2, 16, c.V0, rs);
            }
            // Both factors are signed and |99 * 32768| is below 2^31, so LO holds the whole
            // product and HI is only the sign fill.
            product = (long)(int)c.V1 * (int)c.V0;
            c.LO = (uint)product;
            c.HI = (uint)(product >> 32);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Mult(3, 2, c.HI, c.LO, c.V1, c.V0, true);
            }
            c.V0 = c.LO;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Mflo(2, c.V0, c.LO);
            }
            // Steps 77 to 135 divide the product by 99, rounding toward zero. They take the high
            // word of product * 0xA57EB503, add the product, shift right arithmetically by 6, then
            // subtract product >> 31. That last step adds 1 for a negative product. For a product
            // of 4950 the result is 50, and for -4950 it is -50.
            c.V1 = 0xA57E0000;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lui(3, c.V1);
            }
            rs = c.V1;
            c.V1 = c.V1 | 0xB503;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Ori(3, 3, 0xB503, c.V1, rs);
            }
            product = (long)(int)c.V0 * (int)c.V1;
            c.LO = (uint)product;
            c.HI = (uint)(product >> 32);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Mult(2, 3, c.HI, c.LO, c.V0, c.V1, true);
            }
            c.A0 = 0x801D0000;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lui(4, c.A0);
            }
            // 0x801D0000 - 0x4B60 is 0x801CB4A0, the shared divisor. The same word is read again
            // after the quotient is stored.
            addr = c.A0 - 0x4B60;
            c.A0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(4, addr, c.A0);
            }
            rs = c.A1;
            c.A1 = c.A1 << 16;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sll(5, 5, 16, c.A1, rs);
            }
            rs = c.A1;
            c.A1 = (uint)((int)c.A1 >> 16);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sra(5, 5, 16, c.A1, rs);
            }
            c.A3 = c.HI;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Mfhi(7, c.A3, c.HI);
            }
            rs = c.A3;
            rt = c.V0;
            c.V1 = rs + rt;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Add(3, 7, 2, c.V1, rs, rt);
            }
            rs = c.V1;
            c.V1 = (uint)((int)c.V1 >> 6);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sra(3, 3, 6, c.V1, rs);
            }
            rs = c.V0;
            c.V0 = (uint)((int)c.V0 >> 31);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sra(2, 2, 31, c.V0, rs);
            }
            rs = c.V1;
            rt = c.V0;
            c.V1 = rs - rt;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sub(3, 3, 2, c.V1, rs, rt);
            }
            // Adds the signed halfword at +92 to the scaled value, giving the dividend for the
            // signed division below.
            rs = c.A1;
            rt = c.V1;
            c.A1 = rs + rt;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Add(5, 5, 3, c.A1, rs, rt);
            }
            rs = c.A1;
            rt = c.A0;
            // A zero divisor leaves LO and HI unchanged and Bios.Break runs at 161. Dividing
            // 0x80000000 by -1 yields LO = 0x80000000, HI = 0, and Bios.Break runs at 179.
            if (rt != 0) {
                if (rs == 0x80000000 && rt == 0xFFFFFFFF) {
                    c.LO = 0x80000000;
                    c.HI = 0;
                }
                else {
                    c.LO = (uint)((int)rs / (int)rt);
                    c.HI = (uint)((int)rs % (int)rt);
                }
            }
            if (Pgxp.CpuTracking) {
                PgxpCpu.Div(5, 4, c.HI, c.LO, rs, rt, true);
            }
            if (c.A0 == 0) {
                Bios.Break(c, m);
            }
            // The second Break check only applies when the divisor is -1 and the dividend is
            // 0x80000000; At ends as 0x80000000 on both paths.
            c.At = 0xFFFFFFFF;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Const(1, c.At);
            }
            if (c.A0 != c.At) {
                c.At = 0x80000000;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lui(1, c.At);
                }
            }
            else {
                c.At = 0x80000000;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lui(1, c.At);
                }
                if (c.A1 == c.At) {
                    Bios.Break(c, m);
                }
            }
            c.A0 = c.LO;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Mflo(4, c.A0, c.LO);
            }
            // Only the low 8 bits of the quotient are stored.
            mem.WriteU8(c.A2 + 6, (byte)c.A0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.InvalidateMem(c.A2 + 6, c.A0);
            }
            c.V1 = 0x801D0000;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lui(3, c.V1);
            }
            addr = c.V1 - 0x4B60;
            c.V1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(3, addr, c.V1);
            }
            // The stored byte is read back unsigned, so the value subtracted below equals the true
            // quotient times the divisor only when the quotient is in 0..255.
            c.V0 = mem.ReadU8(c.A2 + 6);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Invalidate(2);
            }
            product = (long)(int)c.V0 * (int)c.V1;
            c.LO = (uint)product;
            c.HI = (uint)(product >> 32);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Mult(2, 3, c.HI, c.LO, c.V0, c.V1, true);
            }
            c.V0 = c.LO;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Mflo(2, c.V0, c.LO);
            }
            rs = c.A1;
            rt = c.V0;
            // Example: halfwords 10 at +92 and 50 at +96, level 99, divisor 16. The scaled value
            // is 50 and the dividend is 60. The quotient is 3, so byte 3 goes to +6, and 60 - 48 =
            // 12 goes to +7.
            c.A1 = rs - rt;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sub(5, 5, 2, c.A1, rs, rt);
            }
            c.V0 = 1;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Ori(2, 0, 1, c.V0, 0);
            }
            mem.WriteU8(c.A2 + 7, (byte)c.A1);
            if (Pgxp.CpuTracking) {
                PgxpCpu.InvalidateMem(c.A2 + 7, c.A1);
            }
            // Writes the constant 1 as a halfword at +88 after both bytes are stored.
            mem.WriteU16(c.A2 + 88, (ushort)c.V0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sh(2, c.A2 + 88, c.V0);
            }
        }

        /// <summary>
        /// Appends the record at A0 to the tail of the list and increments the count. It writes the
        /// old tail's next link and the record's previous link, but not the record's own +56 link.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void /*0x800FEF94*/ func_800FEF94(CpuContext c, IMemory m) {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x800FEF94);
            uint rs, addr;
            addr = c.GP + 340;
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(2, addr, c.V0);
            }
            // A zero head means an empty list, so the record becomes both head and tail.
            if (c.V0 == 0) {
                mem.WriteU32(c.GP + 340, c.A0);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(4, c.GP + 340, c.A0);
                }
                mem.WriteU32(c.GP + 336, c.A0);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(4, c.GP + 336, c.A0);
                }
            }
            else {
                // The old tail is read before the tail slot is overwritten, because it is needed
                // to link both directions.
                addr = c.GP + 336;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(2, addr, c.V0);
                }
                mem.WriteU32(c.GP + 336, c.A0);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(4, c.GP + 336, c.A0);
                }
                mem.WriteU32(c.V0 + 56, c.A0);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(4, c.V0 + 56, c.A0);
                }
                mem.WriteU32(c.A0 + 60, c.V0);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(2, c.A0 + 60, c.V0);
                }
            }
            // The count at GP+344 is incremented on both paths with a plain 32-bit add.
            addr = c.GP + 344;
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(2, addr, c.V0);
            }
            rs = c.V0;
            c.V0 = c.V0 + 1;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(2, 2, 1, c.V0, rs);
            }
            mem.WriteU32(c.GP + 344, c.V0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(2, c.GP + 344, c.V0);
            }
        }

        /// <summary>
        /// Unlinks the record at A0 from the list and decrements the count. It handles four cases
        /// by which links are zero: only member, head, tail or middle. Afterwards the record's +56
        /// and +60 links are zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void /*0x800FEFDC*/ func_800FEFDC(CpuContext c, IMemory m) {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x800FEFDC);
            uint rs, addr;
            bool listCleared = false;
            addr = c.A0 + 60;
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(2, addr, c.V0);
            }
            // Both links zero is taken to mean the record is the only member, so head and tail are
            // both reset to zero.
            if (c.V0 == 0) {
                addr = c.A0 + 56;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(2, addr, c.V0);
                }
                if (c.V0 == 0) {
                    mem.WriteU32(c.GP + 340, 0);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sw(0, c.GP + 340, 0);
                    }
                    mem.WriteU32(c.GP + 336, 0);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sw(0, c.GP + 336, 0);
                    }
                    listCleared = true;
                }
            }
            if (!listCleared) {
                bool clearNext = true;
                addr = c.A0 + 60;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(2, addr, c.V0);
                }
                // A zero previous link with a nonzero next link means the record is the head. The
                // next record becomes the head, and its previous link is cleared at 339.
                if (c.V0 == 0) {
                    addr = c.A0 + 56;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(2, addr, c.V0);
                    }
                    addr = c.A0 + 56;
                    c.V1 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(3, addr, c.V1);
                    }
                    mem.WriteU32(c.GP + 340, c.V0);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sw(2, c.GP + 340, c.V0);
                    }
                    mem.WriteU32(c.V1 + 60, 0);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sw(0, c.V1 + 60, 0);
                    }
                }
                else {
                    addr = c.A0 + 56;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(2, addr, c.V0);
                    }
                    // A zero next link means the record is the tail, so the previous record
                    // becomes the tail and its next link is cleared.
                    if (c.V0 == 0) {
                        addr = c.A0 + 60;
                        c.V0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lw(2, addr, c.V0);
                        }
                        addr = c.A0 + 60;
                        c.V1 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lw(3, addr, c.V1);
                        }
                        mem.WriteU32(c.GP + 336, c.V0);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Sw(2, c.GP + 336, c.V0);
                        }
                        mem.WriteU32(c.V1 + 56, 0);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Sw(0, c.V1 + 56, 0);
                        }
                        mem.WriteU32(c.A0 + 60, 0);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Sw(0, c.A0 + 60, 0);
                        }
                        // The record's next link is already zero on this path, so the shared clear
                        // at 411 is skipped.
                        clearNext = false;
                    }
                    else {
                        // For a middle record, the previous record's next link and the next
                        // record's previous link are joined. The record's own previous link is
                        // zeroed here and its next link at 411.
                        addr = c.A0 + 60;
                        c.V1 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lw(3, addr, c.V1);
                        }
                        addr = c.A0 + 56;
                        c.V0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lw(2, addr, c.V0);
                        }
                        mem.WriteU32(c.V1 + 56, c.V0);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Sw(2, c.V1 + 56, c.V0);
                        }
                        addr = c.A0 + 56;
                        c.V1 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lw(3, addr, c.V1);
                        }
                        addr = c.A0 + 60;
                        c.V0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lw(2, addr, c.V0);
                        }
                        mem.WriteU32(c.V1 + 60, c.V0);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Sw(2, c.V1 + 60, c.V0);
                        }
                        mem.WriteU32(c.A0 + 60, 0);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Sw(0, c.A0 + 60, 0);
                        }
                    }
                }
                if (clearNext) {
                    mem.WriteU32(c.A0 + 56, 0);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sw(0, c.A0 + 56, 0);
                    }
                }
            }
            // The count is decremented on every path, including the only-member case.
            addr = c.GP + 344;
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(2, addr, c.V0);
            }
            rs = c.V0;
            c.V0 = c.V0 - 1;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(2, 2, -1, c.V0, rs);
            }
            mem.WriteU32(c.GP + 344, c.V0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(2, c.GP + 344, c.V0);
            }
        }

    }
}
