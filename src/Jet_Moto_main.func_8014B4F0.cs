/*
 * Runs one routine against the structure whose address is in A0, using CpuContext registers for
 * all values and PSMemory for all loads and stores. It acts only when bit 20 of the word at +96 is
 * set and the word at +20 is still zero. In that case it may first copy 383 words from the table
 * pointed to by +260 into one of two 1532-byte slots starting at 0x8018B970. It then rescales the
 * field at +4 in 30 consecutive 44-byte records of that table by a global fixed-point factor, and
 * sets +20 to 1. The word at +104 records that the copy is done, so a later call goes straight to
 * scaling.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014B4F0(CpuContext c, IMemory m)
        {
            // The cast requires m to be a PSMemory; any other IMemory throws InvalidCastException
            // here.
            var v = (PSMemory)m;
            // ExecutionTrace.Enter and the Block calls in each loop record which address is
            // running, and Interrupts.Poll runs once per loop iteration. Each Pgxp call mirrors
            // the operation before it into PGXP's tracking state, using MIPS register numbers.
            ExecutionTrace.Enter(0x8014B4F0U);
            c.V0 = v.ReadU32(c.A0 + (uint)96); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A0 + (uint)96, c.V0);
            c.V1 = (uint)1048576; if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            {
                // V0 keeps only bit 20 (0x100000) of the word at +96. If it is zero, nothing
                // happens beyond the stack adjustment.
                var __a = c.V0; var __b = c.V1; c.V0 = __a & __b; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 3, c.V0, __a, __b);
            }
            if (c.V0 == 0) {
                // Both branches reserve the same 16-byte frame, which the SP addition at the end
                // releases.
                c.SP = c.SP - 16U; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-16)), c.SP, c.SP + 16U);
            } else {
                c.SP = c.SP - 16U; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-16)), c.SP, c.SP + 16U);
                // A nonzero word at +20 means the scaling has already run for this structure, so
                // control drops to the frame release.
                c.V0 = v.ReadU32(c.A0 + (uint)20); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A0 + (uint)20, c.V0);
                if (c.V0 == 0) {
                    // A nonzero word at +104 means the copy is already done. Only the scaling loop
                    // then runs, with A2 = 0 as its record counter.
                    c.V0 = v.ReadU32(c.A0 + (uint)104); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A0 + (uint)104, c.V0);
                    if (c.V0 != 0) {
                        c.A2 = (uint)0; if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                    } else {
                        c.A2 = (uint)0; if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                        // The word at +244 picks the slot index that is stored at +100. The index
                        // is 0 when that word is 0 or 6, and 1 for any other value.
                        c.V0 = v.ReadU32(c.A0 + (uint)244); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A0 + (uint)244, c.V0);
                        if (c.V0 != 0) {
                            c.V1 = v.ReadU32(c.A0 + (uint)244); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.A0 + (uint)244, c.V1);
                            c.V0 = (uint)6; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)((uint)(6) & 0xFFFFU)), c.V0, (uint)(0));
                            if (!(c.V1 == c.V0)) {
                                c.V0 = (uint)1; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)((uint)(1) & 0xFFFFU)), c.V0, (uint)(0));
                                v.WriteU32(c.A0 + (uint)100, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0 + (uint)100, c.V0);
                            } else {
                                c.V0 = (uint)1; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)((uint)(1) & 0xFFFFU)), c.V0, (uint)(0));
                                v.WriteU32(c.A0 + (uint)100, 0U); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A0 + (uint)100, 0U);
                            }
                        } else {
                            v.WriteU32(c.A0 + (uint)100, 0U); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A0 + (uint)100, 0U);
                        }
                        // The destination is 0x8018B970 + 1532 × slot, built from shifts and
                        // add/sub instead of a multiply: ((slot×3)<<7 − slot)<<2. For slot 1 the
                        // steps give 3, 384, 383 and then 1532.
                        c.V0 = v.ReadU32(c.A0 + (uint)100); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A0 + (uint)100, c.V0);
                        c.A1 = v.ReadU32(c.A0 + (uint)260); if (Pgxp.CpuTracking) PgxpCpu.Lw(5, c.A0 + (uint)260, c.A1);
                        c.A2 = (uint)0; if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                        // A3 counts the 383 words to copy, which exactly fill one 1532-byte slot.
                        c.A3 = (uint)383; if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, unchecked((ushort)((uint)(383) & 0xFFFFU)), c.A3, (uint)(0));
                        {
                            var __bit_src15 = c.V0; c.V1 = __bit_src15 << (int)(1U & 0x1F); if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 2, 1, c.V1, __bit_src15);
                        }
                        {
                            var __a = c.V1; var __b = c.V0; c.V1 = __a + __b; if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, __a, __b);
                        }
                        {
                            var __bit_src16 = c.V1; c.V1 = __bit_src16 << (int)(7U & 0x1F); if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 7, c.V1, __bit_src16);
                        }
                        {
                            var __a = c.V1; var __b = c.V0; c.V1 = __a - __b; if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, __a, __b);
                        }
                        {
                            var __bit_src17 = c.V1; c.V1 = __bit_src17 << (int)(2U & 0x1F); if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, __bit_src17);
                        }
                        // 0x80190000 − 0x4690 = 0x8018B970, the base of slot 0.
                        c.V0 = (uint)2149122048U; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                        c.V0 = c.V0 - (uint)18064U; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)(-18064)), c.V0, c.V0 + (uint)(18064U));
                        {
                            var __a = c.V1; var __b = c.V0; c.V1 = __a + __b; if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, __a, __b);
                        }
                        // This is a do-while copy: each word is stored before the count is tested,
                        // so A3 must start above zero. Because the copy runs before the scaling
                        // loop, the slot receives the table words as they were before this call
                        // rescales them.
                        while (true) {
                            ExecutionTrace.Block(0x8014B584U);
                            RecompOne.Runtime.Interrupts.Poll(c, m);
                            c.V0 = v.ReadU32(c.A1); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A1, c.V0);
                            c.A1 = c.A1 + 4U; if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)((int)(uint)((uint)(4U))) ), c.A1, c.A1 - (uint)(4U));
                            c.A3 = c.A3 - 1U; if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, unchecked((short)((int)(uint)((uint)(-1))) ), c.A3, c.A3 + (uint)(1));
                            v.WriteU32(c.V1, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1, c.V0);
                            if (c.A3 == 0) {
                                break;
                            }
                            c.V1 = c.V1 + 4U; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)((int)(uint)((uint)(4U))) ), c.V1, c.V1 - (uint)(4U));
                        }
                        // Steps V1 past the last word written, so the byte copy below continues
                        // right after it.
                        c.V1 = c.V1 + 4U; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)((int)(uint)((uint)(4U))) ), c.V1, c.V1 - (uint)(4U));
                        // A2 is the byte count for a tail copy done one byte at a time. V0 ends at
                        // 1 on both paths, ready for the flag store at +104.
                        if (c.A2 == 0) {
                            c.V0 = (uint)1; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)((uint)(1) & 0xFFFFU)), c.V0, (uint)(0));
                        } else {
                            c.V0 = (uint)1; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)((uint)(1) & 0xFFFFU)), c.V0, (uint)(0));
                            while (true) {
                                ExecutionTrace.Block(0x8014B5A4U);
                                RecompOne.Runtime.Interrupts.Poll(c, m);
                                // The byte load and byte store are not mirrored precisely.
                                // Instead, PGXP drops its tracked value for V0 and for the written
                                // address.
                                c.V0 = (uint)v.ReadU8(c.A1); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                                c.A1 = c.A1 + 1U; if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)((int)(uint)((uint)(1U))) ), c.A1, c.A1 - (uint)(1U));
                                c.A2 = c.A2 - 1U; if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, unchecked((short)((int)(uint)((uint)(-1))) ), c.A2, c.A2 + (uint)(1));
                                v.WriteU8(c.V1, (byte)c.V0); if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V1, c.V0);
                                if (c.A2 == 0) {
                                    break;
                                }
                                c.V1 = c.V1 + 1U; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)((int)(uint)((uint)(1U))) ), c.V1, c.V1 - (uint)(1U));
                            }
                            c.V1 = c.V1 + 1U; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)((int)(uint)((uint)(1U))) ), c.V1, c.V1 - (uint)(1U));
                            c.V0 = (uint)1; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)((uint)(1) & 0xFFFFU)), c.V0, (uint)(0));
                        }
                        // Marks the copy as done, so a later call that still finds +20 at zero
                        // skips straight to scaling.
                        v.WriteU32(c.A0 + (uint)104, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0 + (uint)104, c.V0);
                        c.A2 = (uint)0; if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                    }
                    // Rereads the table pointer from +260, because the copy advanced A1 and the
                    // skip path never loaded it.
                    c.A1 = v.ReadU32(c.A0 + (uint)260); if (Pgxp.CpuTracking) PgxpCpu.Lw(5, c.A0 + (uint)260, c.A1);
                    while (true) {
                        ExecutionTrace.Block(0x8014B5CCU);
                        RecompOne.Runtime.Interrupts.Poll(c, m);
                        // A signed compare of A2 against 30 limits the loop to records 0 through
                        // 29. The V0 = 1 set on exit is the value later stored at +20.
                        c.V0 = (uint)((int)c.A2 < 30 ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 6, unchecked((short)((short)(30) & 0xFFFF)), c.V0, c.A2);
                        if (c.V0 == 0) {
                            c.V0 = (uint)1; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)((uint)(1) & 0xFFFFU)), c.V0, (uint)(0));
                            break;
                        }
                        c.V0 = (uint)1; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)((uint)(1) & 0xFFFFU)), c.V0, (uint)(0));
                        c.V0 = v.ReadU32(c.A1 + 4U); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A1 + 4U, c.V0);
                        c.V1 = (uint)2149384192U; if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                        // The factor is the word at 0x801D0000 − 0x46D8 = 0x801CB928, read again
                        // for every record.
                        c.V1 = v.ReadU32(c.V1 - (uint)18136U); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.V1 - (uint)18136U, c.V1);
                        v.WriteU32(c.SP + 8U, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 8U, c.V0);
                        {
                            // This is a signed 32×32→64 multiply into HI:LO, as the MIPS mult
                            // instruction does.
                            var __prod64 = (long)(int)c.V0 * (long)(int)c.V1; c.LO = (uint)__prod64; c.HI = (uint)(__prod64 >> 32);
                            if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 3, c.HI, c.LO, c.V0, c.V1, true);
                        }
                        c.T0 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(8, c.T0, c.LO);
                        c.T9 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                        {
                            // Joining LO>>14 with HI<<18 gives bits 14 to 45 of the product, that
                            // is (field × factor) >> 14, so the factor carries 14 fraction bits.
                            // For example, field 1000 and factor 8192 give 8,192,000 >> 14 = 500.
                            var __bit_src18 = c.T0; c.T0 = __bit_src18 >> (int)(14U & 0x1F); if (Pgxp.CpuTracking) PgxpCpu.Srl(8, 8, 14, c.T0, __bit_src18);
                        }
                        {
                            var __bit_src19 = c.T9; c.T9 = __bit_src19 << (int)(18U & 0x1F); if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, __bit_src19);
                        }
                        {
                            var __a = c.T9; var __b = c.T0; c.T0 = __a | __b; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(8, 25, 8, c.T0, __a, __b);
                        }
                        c.V0 = c.T0; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 8, c.V0);
                        // The result is written to the frame word at SP and back into the record's
                        // field at +4, replacing the unscaled value.
                        v.WriteU32(c.SP, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP, c.V0);
                        v.WriteU32(c.A1 + 4U, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A1 + 4U, c.V0);
                        // Records are 44 bytes apart, so the 30 records span 1320 bytes from the
                        // table start.
                        c.A1 = c.A1 + 44U; if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)((int)(uint)((uint)(44U))) ), c.A1, c.A1 - (uint)(44U));
                        c.A2 = c.A2 + 1U; if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, unchecked((short)((int)(uint)((uint)(1U))) ), c.A2, c.A2 - (uint)(1U));
                    }
                    // Setting +20 to 1 makes every later call skip all the work while that word
                    // stays nonzero.
                    v.WriteU32(c.A0 + (uint)20, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0 + (uint)20, c.V0);
                }
            }
            // Releases the 16-byte frame on every path, so SP returns to its value at entry.
            c.SP = c.SP + 16U; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)((int)(uint)((uint)(16U))) ), c.SP, c.SP - (uint)(16U));
        }
    }
}
