/*
 * Multiplies a 3x3 matrix of signed 32-bit fixed-point words by a three-word vector and adds the
 * result into a second three-word vector, all in emulated memory and through the CPU context's
 * registers. A0 points at nine matrix words stored row by row, so row i starts at byte 12*i. A2
 * points at the input vector and A1 at the accumulating vector. For each row the code forms three
 * 64-bit products, keeps bits 14 to 45 of each, sums them with wrapping 32-bit adds, and adds that
 * sum to A1's word for the row. Rows run in order 0, 1, 2, each step may be mirrored into a Pgxp
 * hook while Pgxp.CpuTracking is set, and an 88-byte stack frame holds intermediate values until
 * it is released at the end.
 */
using System.Numerics;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Inputs come only from registers A0, A1, A2 and SP plus memory. On return V0 holds the
        /// new third accumulator word and V1 the third row's dot product. A2 holds the input
        /// vector's third word, no longer its address. A3, T0 to T7, T9, HI and LO keep leftover
        /// values from the last row. SP is restored to its entry value. NoInlining keeps this
        /// method a separate call frame.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void TransformVector3(CpuContext c, IMemory m)
        {
            // The explicit cast requires the IMemory argument to be a PSMemory. Any other
            // implementation throws InvalidCastException here, before any register or memory is
            // changed.
            var ps = (PSMemory)m;
            // Records entry under this constant before any guest state is touched, so a trace
            // shows the call even if a later read faults.
            ExecutionTrace.Enter(0x80144708);
            // Row 0 begins by pairing input element 0 (A2+0) with matrix word 0 (A0+0).
            c.V1 = ps.ReadU32(c.A2); // $a2 + 0 — lw $v1, 0 ($a2)
            // The integers passed to PgxpCpu are MIPS register numbers: 2 is V0, 3 is V1, 6 is A2,
            // 7 is A3, 8 to 15 are T0 to T7, 25 is T9 and 29 is SP. Load hooks receive the address
            // and the loaded value.
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(3, c.A2, c.V1);
            c.V0 = ps.ReadU32(c.A0); // $a0 + 0 — lw $v0, 0 ($a0)
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(2, c.A0, c.V0);
            {
                // The old SP is kept so the hook can see both the value before and the value after
                // the adjustment.
                uint prevSp = c.SP;
                {
                    // Reserves 88 bytes below the caller's SP. Every scratch store that follows
                    // uses offsets 0 to 80 inside this frame. The subtraction is plain uint
                    // arithmetic and wraps if SP is below 88.
                    c.SP = c.SP - 88; /*0xFFFFFFA8*/
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Addi(29, 29, -88, c.SP, prevSp);
                };
            }
            {
                // mult $v1, $v0
                ulong __sr = (ulong)(int)c.V1*(ulong)(int)c.V0;
                {
                    // The casts sign-extend each register to 64 bits before an unsigned multiply,
                    // so the 64-bit result matches the signed product. For example, -16384
                    // (0xFFFFC000) times 8192 gives 0xFFFFFFFF_F8000000, which splits into LO =
                    // 0xF8000000 and HI = 0xFFFFFFFF.
                    c.LO = (uint)(__sr);
                    c.HI = (uint)(__sr >> 32);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Mult(3, 2, c.HI, c.LO, c.V1, c.V0, true);
                }
            }
            {
                // Both halves are copied out because the next product overwrites HI and LO. T9 is
                // reused as the high-half temporary by every product.
                c.A3 = c.LO;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Mflo(7, c.A3, c.LO);
            } // mflo $a3
            {
                c.T9 = c.HI;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Mfhi(25, c.T9, c.HI);
            } // mfhi $t9
            {
                // This step and the next two build (LO >> 14) | (HI << 18), which is the 64-bit
                // product shifted arithmetically right by 14 and cut to 32 bits. Continuing the
                // example: 0xF8000000 >> 14 = 0x0003E000, 0xFFFFFFFF << 18 = 0xFFFC0000, and OR
                // gives 0xFFFFE000 = -8192, with the sign supplied by HI. For 16384 * 8192 =
                // 0x08000000, HI is 0 and the result is 8192. Product bits above bit 45 are
                // dropped.
                uint __t = c.A3;
                {
                    c.A3 = c.A3 >> 14; /*0xE*/
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Srl(7, 7, 14, c.A3, __t);
                };
            } // srl $a3, $a3, 14
            {
                uint __t = c.T9;
                {
                    // The 18-bit left shift moves HI's low 14 bits into result bits 18 to 31. HI's
                    // upper 18 bits fall off the top.
                    c.T9 = c.T9 << 18; /*0x12*/
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sll(25, 25, 18, c.T9, __t);
                };
            } // sll $t9, $t9, 18
            {
                uint __rs = c.T9;
                uint __rt = c.A3;
                {
                    // LO >> 14 fills bits 0 to 17 and HI << 18 fills bits 18 to 31. The parts
                    // never overlap, so OR joins them exactly as an add would.
                    c.A3 = __rs | __rt;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Bitwise(7, 25, 7, c.A3, __rs, __rt);
                };
            } // or $a3, $t9, $a3
            // V1 starts row 0's running sum with the first scaled product.
            c.V1 = c.A3;
            if (Pgxp.CpuTracking)
                PgxpCpu.Move(3, 7, c.V1); // move $v1, $a3
            // The first product goes to frame slot 24. The same slot is later overwritten by row
            // 0's third product and then by row 2's dot product.
            ps.WriteU32(c.SP + 24, c.V1); // sw $v1, 24 ($sp)
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(3, c.SP + 24, c.V1);
            {
                // Input element 1 (A2+4) is paired with matrix word 1, the second column of row 0.
                uint addr = c.A2 + 4; /*0x4*/
                c.A3 = ps.ReadU32(addr); // lw $a3, 4 ($a2)
                if (Pgxp.CpuTracking)
                    PgxpCpu.Lw(7, addr, c.A3);
            }
            {
                uint addr = c.A0 + 4; /*0x4*/
                c.V0 = ps.ReadU32(addr); // lw $v0, 4 ($a0)
                if (Pgxp.CpuTracking)
                    PgxpCpu.Lw(2, addr, c.V0);
            }
            {
                // mult $a3, $v0
                ulong __sr = (ulong)(int)c.A3*(ulong)(int)c.V0;
                {
                    c.LO = (uint)(__sr);
                    c.HI = (uint)(__sr >> 32);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Mult(7, 2, c.HI, c.LO, c.A3, c.V0, true);
                }
            }
            {
                c.T0 = c.LO;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Mflo(8, c.T0, c.LO);
            } // mflo $t0
            {
                c.T9 = c.HI;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Mfhi(25, c.T9, c.HI);
            } // mfhi $t9
            {
                uint __t = c.T0;
                {
                    c.T0 = c.T0 >> 14; /*0xE*/
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Srl(8, 8, 14, c.T0, __t);
                };
            } // srl $t0, $t0, 14
            {
                uint __t = c.T9;
                {
                    c.T9 = c.T9 << 18; /*0x12*/
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sll(25, 25, 18, c.T9, __t);
                };
            } // sll $t9, $t9, 18
            {
                uint __rs = c.T9;
                uint __rt = c.T0;
                {
                    c.T0 = __rs | __rt;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Bitwise(8, 25, 8, c.T0, __rs, __rt);
                };
            } // or $t0, $t9, $t0
            // V0 carries the second scaled product into the sum and into the scratch store that
            // follows.
            c.V0 = c.T0;
            if (Pgxp.CpuTracking)
                PgxpCpu.Move(2, 8, c.V0); // move $v0, $t0
            {
                uint __rs = c.V1;
                uint __rt = c.V0;
                {
                    // The sum is modulo 2^32 with no overflow check. Two large products can wrap
                    // into a value of the opposite sign.
                    c.V1 = __rs + __rt; /*0x0*/
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Add(3, 3, 2, c.V1, __rs, __rt);
                };
            } // addu $v1, $v1, $v0
            // The frame now holds the second product at slot 32 and the partial sum at slot 16.
            ps.WriteU32(c.SP + 32, c.V0); // sw $v0, 32 ($sp)
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(2, c.SP + 32, c.V0);
            ps.WriteU32(c.SP + 16, c.V1); // sw $v1, 16 ($sp)
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(3, c.SP + 16, c.V1);
            {
                // Input element 2 (A2+8) is paired with matrix word 2, the last column of row 0.
                uint addr = c.A2 + 8; /*0x8*/
                c.A3 = ps.ReadU32(addr); // lw $a3, 8 ($a2)
                if (Pgxp.CpuTracking)
                    PgxpCpu.Lw(7, addr, c.A3);
            }
            {
                uint addr = c.A0 + 8; /*0x8*/
                c.V0 = ps.ReadU32(addr); // lw $v0, 8 ($a0)
                if (Pgxp.CpuTracking)
                    PgxpCpu.Lw(2, addr, c.V0);
            }
            {
                // mult $a3, $v0
                ulong __sr = (ulong)(int)c.A3*(ulong)(int)c.V0;
                {
                    c.LO = (uint)(__sr);
                    c.HI = (uint)(__sr >> 32);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Mult(7, 2, c.HI, c.LO, c.A3, c.V0, true);
                }
            }
            {
                c.T1 = c.LO;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Mflo(9, c.T1, c.LO);
            } // mflo $t1
            {
                c.T9 = c.HI;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Mfhi(25, c.T9, c.HI);
            } // mfhi $t9
            {
                uint __t = c.T1;
                {
                    c.T1 = c.T1 >> 14; /*0xE*/
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Srl(9, 9, 14, c.T1, __t);
                };
            } // srl $t1, $t1, 14
            {
                uint __t = c.T9;
                {
                    c.T9 = c.T9 << 18; /*0x12*/
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sll(25, 25, 18, c.T9, __t);
                };
            } // sll $t9, $t9, 18
            {
                uint __rs = c.T9;
                uint __rt = c.T1;
                {
                    c.T1 = __rs | __rt;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Bitwise(9, 25, 9, c.T1, __rs, __rt);
                };
            } // or $t1, $t9, $t1
            // V0 holds the third scaled product for row 0.
            c.V0 = c.T1;
            if (Pgxp.CpuTracking)
                PgxpCpu.Move(2, 9, c.V0); // move $v0, $t1
            {
                uint __rs = c.V1;
                uint __rt = c.V0;
                {
                    // V1 now holds the complete row 0 dot product, still without the accumulator.
                    c.V1 = __rs + __rt; /*0x0*/
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Add(3, 3, 2, c.V1, __rs, __rt);
                };
            } // addu $v1, $v1, $v0
            ps.WriteU32(c.SP + 24, c.V0); // sw $v0, 24 ($sp)
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(2, c.SP + 24, c.V0);
            // Slot 8 receives row 0's dot product before the old accumulator value is added.
            ps.WriteU32(c.SP + 8, c.V1); // sw $v1, 8 ($sp)
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(3, c.SP + 8, c.V1);
            {
                // Reads the current accumulator word A1[0]. The result is the old value plus the
                // dot product, so the caller must set A1 to zero first to get a plain
                // matrix-vector product.
                uint addr = c.A1;
                c.V0 = ps.ReadU32(addr); // lw $v0, 0 ($a1)
                if (Pgxp.CpuTracking)
                    PgxpCpu.Lw(2, addr, c.V0);
            }
            {
                uint __rs = c.V0;
                uint __rt = c.V1;
                {
                    // This add also wraps modulo 2^32. For example, an accumulator of 100 plus a
                    // dot product of 8192 gives 8292.
                    c.V0 = __rs + __rt; /*0x0*/
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Add(2, 2, 3, c.V0, __rs, __rt);
                };
            } // addu $v0, $v0, $v1
            // The new row 0 total is written both to frame slot 0 and back to the accumulator.
            ps.WriteU32(c.SP + 0, c.V0); // sw $v0, 0 ($sp)
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(2, c.SP + 0, c.V0);
            // A1[0] is updated before row 1 reads A2 and A0 again. If A1 shares memory with the
            // input vector or the matrix, row 1 therefore sees the new value.
            ps.WriteU32(c.A1 + 0, c.V0); // sw $v0, 0 ($a1)
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(2, c.A1, c.V0);
            // Row 1 reloads input element 0, because V1 was overwritten by row 0's results. It
            // uses matrix words 3 to 5 at offsets 12, 16 and 20.
            c.V1 = ps.ReadU32(c.A2 + 0); // lw $v1, 0 ($a2)
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(3, c.A2, c.V1);
            {
                // Offset 12 is row 1, column 0, which is three words past the start of row 0.
                uint addr = c.A0 + 12; /*0xC*/
                c.V0 = ps.ReadU32(addr); // lw $v0, 12 ($a0)
                if (Pgxp.CpuTracking)
                    PgxpCpu.Lw(2, addr, c.V0);
            }
            {
                // mult $v1, $v0
                ulong __sr = (ulong)(int)c.V1*(ulong)(int)c.V0;
                {
                    c.LO = (uint)(__sr);
                    c.HI = (uint)(__sr >> 32);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Mult(3, 2, c.HI, c.LO, c.V1, c.V0, true);
                }
            }
            {
                c.T2 = c.LO;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Mflo(10, c.T2, c.LO);
            } // mflo $t2
            {
                c.T9 = c.HI;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Mfhi(25, c.T9, c.HI);
            } // mfhi $t9
            {
                uint __t = c.T2;
                {
                    c.T2 = c.T2 >> 14; /*0xE*/
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Srl(10, 10, 14, c.T2, __t);
                };
            } // srl $t2, $t2, 14
            {
                uint __t = c.T9;
                {
                    c.T9 = c.T9 << 18; /*0x12*/
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sll(25, 25, 18, c.T9, __t);
                };
            } // sll $t9, $t9, 18
            {
                uint __rs = c.T9;
                uint __rt = c.T2;
                {
                    c.T2 = __rs | __rt;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Bitwise(10, 25, 10, c.T2, __rs, __rt);
                };
            } // or $t2, $t9, $t2
            c.V1 = c.T2;
            if (Pgxp.CpuTracking)
                PgxpCpu.Move(3, 10, c.V1); // move $v1, $t2
            // Frame slot 48 holds row 1's first product until row 1's third product replaces it.
            ps.WriteU32(c.SP + 48, c.V1); // sw $v1, 48 ($sp)
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(3, c.SP + 48, c.V1);
            {
                uint addr = c.A2 + 4; /*0x4*/
                c.A3 = ps.ReadU32(addr); // lw $a3, 4 ($a2)
                if (Pgxp.CpuTracking)
                    PgxpCpu.Lw(7, addr, c.A3);
            }
            {
                // Offset 16 is row 1, column 1, paired with input element 1 from A2+4.
                uint addr = c.A0 + 16; /*0x10*/
                c.V0 = ps.ReadU32(addr); // lw $v0, 16 ($a0)
                if (Pgxp.CpuTracking)
                    PgxpCpu.Lw(2, addr, c.V0);
            }
            {
                // mult $a3, $v0
                ulong __sr = (ulong)(int)c.A3*(ulong)(int)c.V0;
                {
                    c.LO = (uint)(__sr);
                    c.HI = (uint)(__sr >> 32);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Mult(7, 2, c.HI, c.LO, c.A3, c.V0, true);
                }
            }
            {
                c.T3 = c.LO;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Mflo(11, c.T3, c.LO);
            } // mflo $t3
            {
                c.T9 = c.HI;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Mfhi(25, c.T9, c.HI);
            } // mfhi $t9
            {
                uint __t = c.T3;
                {
                    c.T3 = c.T3 >> 14; /*0xE*/
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Srl(11, 11, 14, c.T3, __t);
                };
            } // srl $t3, $t3, 14
            {
                uint __t = c.T9;
                {
                    c.T9 = c.T9 << 18; /*0x12*/
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sll(25, 25, 18, c.T9, __t);
                };
            } // sll $t9, $t9, 18
            {
                uint __rs = c.T9;
                uint __rt = c.T3;
                {
                    c.T3 = __rs | __rt;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Bitwise(11, 25, 11, c.T3, __rs, __rt);
                };
            } // or $t3, $t9, $t3
            c.V0 = c.T3;
            if (Pgxp.CpuTracking)
                PgxpCpu.Move(2, 11, c.V0); // move $v0, $t3
            {
                uint __rs = c.V1;
                uint __rt = c.V0;
                {
                    // V1 is row 1's partial sum of the first two scaled products, wrapping modulo
                    // 2^32.
                    c.V1 = __rs + __rt; /*0x0*/
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Add(3, 3, 2, c.V1, __rs, __rt);
                };
            } // addu $v1, $v1, $v0
            ps.WriteU32(c.SP + 56, c.V0); // sw $v0, 56 ($sp)
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(2, c.SP + 56, c.V0);
            ps.WriteU32(c.SP + 40, c.V1); // sw $v1, 40 ($sp)
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(3, c.SP + 40, c.V1);
            {
                uint addr = c.A2 + 8; /*0x8*/
                c.A3 = ps.ReadU32(addr); // lw $a3, 8 ($a2)
                if (Pgxp.CpuTracking)
                    PgxpCpu.Lw(7, addr, c.A3);
            }
            {
                // Offset 20 is row 1, column 2, paired with input element 2 from A2+8.
                uint addr = c.A0 + 20; /*0x14*/
                c.V0 = ps.ReadU32(addr); // lw $v0, 20 ($a0)
                if (Pgxp.CpuTracking)
                    PgxpCpu.Lw(2, addr, c.V0);
            }
            {
                // mult $a3, $v0
                ulong __sr = (ulong)(int)c.A3*(ulong)(int)c.V0;
                {
                    c.LO = (uint)(__sr);
                    c.HI = (uint)(__sr >> 32);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Mult(7, 2, c.HI, c.LO, c.A3, c.V0, true);
                }
            }
            {
                c.T4 = c.LO;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Mflo(12, c.T4, c.LO);
            } // mflo $t4
            {
                c.T9 = c.HI;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Mfhi(25, c.T9, c.HI);
            } // mfhi $t9
            {
                uint __t = c.T4;
                {
                    c.T4 = c.T4 >> 14; /*0xE*/
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Srl(12, 12, 14, c.T4, __t);
                };
            } // srl $t4, $t4, 14
            {
                uint __t = c.T9;
                {
                    c.T9 = c.T9 << 18; /*0x12*/
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sll(25, 25, 18, c.T9, __t);
                };
            } // sll $t9, $t9, 18
            {
                uint __rs = c.T9;
                uint __rt = c.T4;
                {
                    c.T4 = __rs | __rt;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Bitwise(12, 25, 12, c.T4, __rs, __rt);
                };
            } // or $t4, $t9, $t4
            c.V0 = c.T4;
            if (Pgxp.CpuTracking)
                PgxpCpu.Move(2, 12, c.V0); // move $v0, $t4
            {
                uint __rs = c.V1;
                uint __rt = c.V0;
                {
                    // V1 holds the complete row 1 dot product.
                    c.V1 = __rs + __rt; /*0x0*/
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Add(3, 3, 2, c.V1, __rs, __rt);
                };
            } // addu $v1, $v1, $v0
            ps.WriteU32(c.SP + 48, c.V0); // sw $v0, 48 ($sp)
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(2, c.SP + 48, c.V0);
            ps.WriteU32(c.SP + 16, c.V1); // sw $v1, 16 ($sp)
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(3, c.SP + 16, c.V1);
            {
                // Reads the accumulator's second word, A1[1], to add row 1's dot product to it.
                uint addr = c.A1 + 4; /*0x4*/
                c.V0 = ps.ReadU32(addr); // lw $v0, 4 ($a1)
                if (Pgxp.CpuTracking)
                    PgxpCpu.Lw(2, addr, c.V0);
            }
            {
                uint __rs = c.V0;
                uint __rt = c.V1;
                {
                    c.V0 = __rs + __rt; /*0x0*/
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Add(2, 2, 3, c.V0, __rs, __rt);
                };
            } // addu $v0, $v0, $v1
            ps.WriteU32(c.SP + 8, c.V0); // sw $v0, 8 ($sp)
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(2, c.SP + 8, c.V0);
            // A1[1] is written before row 2 starts its reads, which follows the same order as for
            // row 0.
            ps.WriteU32(c.A1 + 4, c.V0); // sw $v0, 4 ($a1)
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(2, c.A1 + 4, c.V0);
            // Row 2 again reloads input element 0 and uses matrix words 6 to 8 at offsets 24, 28
            // and 32.
            c.V1 = ps.ReadU32(c.A2 + 0); // lw $v1, 0 ($a2)
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(3, c.A2, c.V1);
            {
                uint addr = c.A0 + 24; /*0x18*/
                c.V0 = ps.ReadU32(addr); // lw $v0, 24 ($a0)
                if (Pgxp.CpuTracking)
                    PgxpCpu.Lw(2, addr, c.V0);
            }
            {
                // mult $v1, $v0
                ulong __sr = (ulong)(int)c.V1*(ulong)(int)c.V0;
                {
                    c.LO = (uint)(__sr);
                    c.HI = (uint)(__sr >> 32);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Mult(3, 2, c.HI, c.LO, c.V1, c.V0, true);
                }
            }
            {
                c.T5 = c.LO;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Mflo(13, c.T5, c.LO);
            } // mflo $t5
            {
                c.T9 = c.HI;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Mfhi(25, c.T9, c.HI);
            } // mfhi $t9
            {
                uint __t = c.T5;
                {
                    c.T5 = c.T5 >> 14; /*0xE*/
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Srl(13, 13, 14, c.T5, __t);
                };
            } // srl $t5, $t5, 14
            {
                uint __t = c.T9;
                {
                    c.T9 = c.T9 << 18; /*0x12*/
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sll(25, 25, 18, c.T9, __t);
                };
            } // sll $t9, $t9, 18
            {
                uint __rs = c.T9;
                uint __rt = c.T5;
                {
                    c.T5 = __rs | __rt;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Bitwise(13, 25, 13, c.T5, __rs, __rt);
                };
            } // or $t5, $t9, $t5
            c.V1 = c.T5;
            if (Pgxp.CpuTracking)
                PgxpCpu.Move(3, 13, c.V1); // move $v1, $t5
            // Frame slot 72 holds row 2's first product until row 2's third product replaces it.
            ps.WriteU32(c.SP + 72, c.V1); // sw $v1, 72 ($sp)
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(3, c.SP + 72, c.V1);
            {
                uint addr = c.A2 + 4; /*0x4*/
                c.A3 = ps.ReadU32(addr); // lw $a3, 4 ($a2)
                if (Pgxp.CpuTracking)
                    PgxpCpu.Lw(7, addr, c.A3);
            }
            {
                // Offset 28 is row 2, column 1, paired with input element 1.
                uint addr = c.A0 + 28; /*0x1C*/
                c.V0 = ps.ReadU32(addr); // lw $v0, 28 ($a0)
                if (Pgxp.CpuTracking)
                    PgxpCpu.Lw(2, addr, c.V0);
            }
            {
                // mult $a3, $v0
                ulong __sr = (ulong)(int)c.A3*(ulong)(int)c.V0;
                {
                    c.LO = (uint)(__sr);
                    c.HI = (uint)(__sr >> 32);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Mult(7, 2, c.HI, c.LO, c.A3, c.V0, true);
                }
            }
            {
                c.T6 = c.LO;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Mflo(14, c.T6, c.LO);
            } // mflo $t6
            {
                c.T9 = c.HI;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Mfhi(25, c.T9, c.HI);
            } // mfhi $t9
            {
                uint __t = c.T6;
                {
                    c.T6 = c.T6 >> 14; /*0xE*/
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Srl(14, 14, 14, c.T6, __t);
                };
            } // srl $t6, $t6, 14
            {
                uint __t = c.T9;
                {
                    c.T9 = c.T9 << 18; /*0x12*/
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sll(25, 25, 18, c.T9, __t);
                };
            } // sll $t9, $t9, 18
            {
                uint __rs = c.T9;
                uint __rt = c.T6;
                {
                    c.T6 = __rs | __rt;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Bitwise(14, 25, 14, c.T6, __rs, __rt);
                };
            } // or $t6, $t9, $t6
            c.V0 = c.T6;
            if (Pgxp.CpuTracking)
                PgxpCpu.Move(2, 14, c.V0); // move $v0, $t6
            {
                uint __rs = c.V1;
                uint __rt = c.V0;
                {
                    c.V1 = __rs + __rt; /*0x0*/
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Add(3, 3, 2, c.V1, __rs, __rt);
                };
            } // addu $v1, $v1, $v0
            // Slot 80 gets row 2's second product, and slot 64 gets the partial sum.
            ps.WriteU32(c.SP + 80, c.V0); // sw $v0, 80 ($sp)
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(2, c.SP + 80, c.V0);
            ps.WriteU32(c.SP + 64, c.V1); // sw $v1, 64 ($sp)
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(3, c.SP + 64, c.V1);
            {
                uint addr = c.A2 + 8; /*0x8*/
                // The load writes over A2 itself with input element 2. No later step reads through
                // the pointer, but the caller sees A2 changed on return.
                c.A2 = ps.ReadU32(addr); // lw $a2, 8 ($a2)
                if (Pgxp.CpuTracking)
                    PgxpCpu.Lw(6, addr, c.A2);
            }
            {
                // Offset 32 is the last matrix word, row 2, column 2.
                uint addr = c.A0 + 32; /*0x20*/
                c.V0 = ps.ReadU32(addr); // lw $v0, 32 ($a0)
                if (Pgxp.CpuTracking)
                    PgxpCpu.Lw(2, addr, c.V0);
            }
            {
                // mult $a2, $v0
                ulong __sr = (ulong)(int)c.A2*(ulong)(int)c.V0;
                {
                    c.LO = (uint)(__sr);
                    c.HI = (uint)(__sr >> 32);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Mult(6, 2, c.HI, c.LO, c.A2, c.V0, true);
                }
            }
            {
                c.T7 = c.LO;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Mflo(15, c.T7, c.LO);
            } // mflo $t7
            {
                c.T9 = c.HI;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Mfhi(25, c.T9, c.HI);
            } // mfhi $t9
            {
                uint __t = c.T7;
                {
                    c.T7 = c.T7 >> 14; /*0xE*/
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Srl(15, 15, 14, c.T7, __t);
                };
            } // srl $t7, $t7, 14
            {
                uint __t = c.T9;
                {
                    c.T9 = c.T9 << 18; /*0x12*/
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sll(25, 25, 18, c.T9, __t);
                };
            } // sll $t9, $t9, 18
            {
                uint __rs = c.T9;
                uint __rt = c.T7;
                {
                    c.T7 = __rs | __rt;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Bitwise(15, 25, 15, c.T7, __rs, __rt);
                };
            } // or $t7, $t9, $t7
            c.V0 = c.T7;
            if (Pgxp.CpuTracking)
                PgxpCpu.Move(2, 15, c.V0); // move $v0, $t7
            {
                uint __rs = c.V1;
                uint __rt = c.V0;
                {
                    // V1 holds row 2's complete dot product and stays there through return.
                    c.V1 = __rs + __rt; /*0x0*/
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Add(3, 3, 2, c.V1, __rs, __rt);
                };
            } // addu $v1, $v1, $v0
            ps.WriteU32(c.SP + 72, c.V0); // sw $v0, 72 ($sp)
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(2, c.SP + 72, c.V0);
            // Slot 24 receives row 2's dot product. Slot 16 then receives the new accumulator
            // word.
            ps.WriteU32(c.SP + 24, c.V1); // sw $v1, 24 ($sp)
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(3, c.SP + 24, c.V1);
            {
                // Reads A1[2], the last accumulator word.
                uint addr = c.A1 + 8; /*0x8*/
                c.V0 = ps.ReadU32(addr); // lw $v0, 8 ($a1)
                if (Pgxp.CpuTracking)
                    PgxpCpu.Lw(2, addr, c.V0);
            }
            {
                uint __rs = c.V0;
                uint __rt = c.V1;
                {
                    c.V0 = __rs + __rt; /*0x0*/
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Add(2, 2, 3, c.V0, __rs, __rt);
                };
            } // addu $v0, $v0, $v1
            ps.WriteU32(c.SP + 16, c.V0); // sw $v0, 16 ($sp)
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(2, c.SP + 16, c.V0);
            // Final memory write of the method. V0 keeps this same value after return.
            ps.WriteU32(c.A1 + 8, c.V0); // sw $v0, 8 ($a1)
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(2, c.A1 + 8, c.V0);
            {
                // The old SP is kept for the hook, as at entry.
                uint prevSp = c.SP;
                {
                    // Adding back the 88 bytes restores SP exactly, including when the entry
                    // subtraction wrapped. The hook is given the immediate as a short, matching
                    // the signed 16-bit field of addiu.
                    c.SP = c.SP + 88; /*0x58*/
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Addi(29, 29, (short)88, c.SP, prevSp);
                };
            } // addiu $sp, $sp, 88
        }
    }
}
