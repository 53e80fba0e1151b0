/*
 * These two routines run MIPS instruction sequences against a CpuContext and PSMemory, with each
 * instruction shown as a comment above its C# equivalent and the result left in V0. The first
 * finds the lowest set bit among bits 0–23 of A0. It uses that index to test a flag word and read
 * a 16-byte record, then returns a code from 0 to 3, or -1 when no bit is set. The second folds
 * A0–A3 into a row, a column and a shift by dividing by 8, 16 and 12, then returns a shifted
 * halfword from the table at 0x80174C1C. The two share only the context and memory, and every
 * register write is mirrored to PgxpCpu while Pgxp.CpuTracking is on.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Returns in V0 a status code for the lowest set bit of A0, and also leaves that bit's
        /// index times 16 in V1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SpuGetKeyStatus(CpuContext c, IMemory m)
        {
            // The cast requires m to be a PSMemory, because the loads below need ReadU32 and
            // ReadU16.
            var memory = (PSMemory)m;
            uint rs, rt;
            // 0x80100840 is the address this routine is traced under, and the Block calls below
            // pass the address of each later block.
            ExecutionTrace.Enter(0x80100840);
            // addiu $a1, $zero, 0xFFFF
            c.A1 = 0xFFFFFFFF;
            // While tracking is on, each result is also handed to PgxpCpu with its register ids
            // and values, right after the write, so the tracker sees writes in the order they
            // happen.
            if (Pgxp.CpuTracking) {
                PgxpCpu.Const((int)PgxpReg.A1, c.A1);
            }
            // addiu $v1, $zero, 0x0000
            c.V1 = 0;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move((int)PgxpReg.V1, (int)PgxpReg.Zero, c.V1);
            }
            // ori $a2, $zero, 0x0001
            c.A2 = 1;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Ori((int)PgxpReg.A2, (int)PgxpReg.Zero, (ushort)0x0001, c.A2, 0u);
            }
            // sllv $v0, $a2, $v1
            rs = c.V1;
            rt = c.A2;
            // The shift count is masked to 5 bits as sllv does, so the first mask is 1 << 0 = 1.
            c.V0 = rt << ((int)rs & 31);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sll((int)PgxpReg.V0, (int)PgxpReg.A2, (int)rs & 31, c.V0, rt);
            }
            // This loop scans upward for the lowest set bit. For A0 = 8, the masks 1, 2 and 4 give
            // zero, and the mask 8 matches with V1 = 3, so A1 = 3. If bits 0–23 are all clear, V1
            // reaches 24 and the loop ends with A1 still -1.
            while (true) {
                ExecutionTrace.Block(0x80100850);
                Interrupts.Poll(c, m);
                // and $v0, $a0, $v0
                rs = c.A0;
                rt = c.V0;
                // The AND overwrites the mask in V0, which is why the mask is rebuilt from A2
                // further down.
                c.V0 = rs & rt;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Bitwise((int)PgxpReg.V0, (int)PgxpReg.A0, (int)PgxpReg.V0, c.V0, rs, rt);
                }
                // bnez $v0, found
                if (c.V0 != 0) {
                    // move $a1, $v1
                    c.A1 = c.V1;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Move((int)PgxpReg.A1, (int)PgxpReg.V1, c.A1);
                    }
                    break;
                }
                // addiu $v1, $v1, 0x0001
                rs = c.V1;
                c.V1 = rs + 1;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Addi((int)PgxpReg.V1, (int)PgxpReg.V1, (short)0x0001, c.V1, rs);
                }
                // slti $v0, $v1, 0x0018
                rs = c.V1;
                // This is a signed compare against 24, so bits 24–31 of A0 are never tested.
                c.V0 = (int)rs < 0x0018 ? 1u : 0u;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Slti((int)PgxpReg.V0, (int)PgxpReg.V1, (short)0x0018, c.V0, rs);
                }
                // The comparison result is saved here because V0 is reused for the next mask
                // before the exit check.
                bool more = c.V0 != 0;
                // sllv $v0, $a2, $v1
                rs = c.V1;
                rt = c.A2;
                c.V0 = rt << ((int)rs & 31);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sll((int)PgxpReg.V0, (int)PgxpReg.A2, (int)rs & 31, c.V0, rt);
                }
                if (!more) {
                    break;
                }
            }
            ExecutionTrace.Block(0x8010086C);
            Interrupts.Poll(c, m);
            // addiu $v0, $zero, 0xFFFF
            c.V0 = 0xFFFFFFFF;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Const((int)PgxpReg.V0, c.V0);
            }
            // bne $a1, $v0, found
            bool found = c.A1 != c.V0;
            // sll $v1, $a1, 4
            rs = c.A1;
            // V1 = index * 16 is computed before the early return, so on the not-found path V1
            // holds 0xFFFFFFF0.
            c.V1 = rs << 4;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sll((int)PgxpReg.V1, (int)PgxpReg.A1, 4, c.V1, rs);
            }
            if (!found) {
                // Returning here leaves V0 = 0xFFFFFFFF.
                return;
            }
            // lui $v0, hi(D_8016D984)
            c.V0 = 0x80170000;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lui((int)PgxpReg.V0, c.V0);
            }
            // lw $v0, lo(D_8016D984)($v0)
            rs = unchecked(c.V0 + 0xFFFFD984);
            c.V0 = memory.ReadU32(rs);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw((int)PgxpReg.V0, rs, c.V0);
            }
            // lui $a0, hi(D_8016DDDC)
            c.A0 = 0x80170000;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lui((int)PgxpReg.A0, c.A0);
            }
            // lw $a0, lo(D_8016DDDC)($a0)
            rs = unchecked(c.A0 + 0xFFFFDDDC);
            c.A0 = memory.ReadU32(rs);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw((int)PgxpReg.A0, rs, c.A0);
            }
            // addu $v1, $v1, $v0
            rs = c.V1;
            rt = c.V0;
            // V1 points at record number index, for example base + 0x30 for index 3.
            c.V1 = unchecked(rs + rt);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Add((int)PgxpReg.V1, (int)PgxpReg.V1, (int)PgxpReg.V0, c.V1, rs, rt);
            }
            // ori $v0, $zero, 0x0001
            c.V0 = 1;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Ori((int)PgxpReg.V0, (int)PgxpReg.Zero, (ushort)0x0001, c.V0, 0u);
            }
            // sllv $v0, $v0, $a1
            rs = c.A1;
            rt = c.V0;
            // This builds the mask 1 << index, which is then tested against the word loaded from
            // 0x8016DDDC.
            c.V0 = rt << ((int)rs & 31);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sll((int)PgxpReg.V0, (int)PgxpReg.V0, (int)rs & 31, c.V0, rt);
            }
            // and $v0, $v0, $a0
            rs = c.V0;
            rt = c.A0;
            c.V0 = rs & rt;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Bitwise((int)PgxpReg.V0, (int)PgxpReg.V0, (int)PgxpReg.A0, c.V0, rs, rt);
            }
            // lh $v1, 0x000C($v1)
            rs = unchecked(c.V1 + 0x000C);
            // This reads the halfword at offset 0x0C of the chosen record.
            c.V1 = memory.ReadU16(rs);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lh((int)PgxpReg.V1, rs, c.V1);
            }
            // Result codes: bit set and halfword zero gives 3; bit set and halfword nonzero gives
            // 1; bit clear and halfword nonzero gives 2; bit clear and halfword zero gives 0.
            if (c.V0 != 0) {
                if (c.V1 == 0) {
                    // ori $v0, $zero, 0x0003
                    c.V0 = 3;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Ori((int)PgxpReg.V0, (int)PgxpReg.Zero, (ushort)0x0003, c.V0, 0u);
                    }
                }
                else
                {
                    // ori $v0, $zero, 0x0003
                    c.V0 = 3;
                    // V0 is set to 3 and then to 1, so this path ends with 1.
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Ori((int)PgxpReg.V0, (int)PgxpReg.Zero, (ushort)0x0003, c.V0, 0u);
                    }
                    // ori $v0, $zero, 0x0001
                    c.V0 = 1;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Ori((int)PgxpReg.V0, (int)PgxpReg.Zero, (ushort)0x0001, c.V0, 0u);
                    }
                }
            }
            else
            {
                // sltu $v0, $zero, $v1
                rt = c.V1;
                // sltu yields 1 when the halfword is nonzero, and the shift doubles that to 2.
                c.V0 = 0u < rt ? 1u : 0u;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sltu((int)PgxpReg.V0, (int)PgxpReg.Zero, (int)PgxpReg.V1, c.V0, 0u, rt);
                }
                // sll $v0, $v0, 1
                rs = c.V0;
                c.V0 = rs << 1;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sll((int)PgxpReg.V0, (int)PgxpReg.V0, 1, c.V0, rs);
                }
            }
        }

        /// <summary>
        /// Builds a 16-bit value from A0–A3 and returns it in V0. A1 and A3 set a column and an
        /// extra count, A2 and A0 set a signed position, and that position split by 12 picks the
        /// table row and the power-of-two scale.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801008D4(CpuContext c, IMemory m)
        {
            var memory = (PSMemory)m;
            uint rs, rt;
            ExecutionTrace.Enter(0x801008D4);
            // andi $a3, $a3, 0xFFFF
            rs = c.A3;
            // A3 and A1 are cut to 16 bits, so their sum lies in 0..0x1FFFE.
            c.A3 = rs & 0xFFFF;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Andi((int)PgxpReg.A3, (int)PgxpReg.A3, (ushort)0xFFFF, c.A3, rs);
            }
            // andi $a1, $a1, 0xFFFF
            rs = c.A1;
            c.A1 = rs & 0xFFFF;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Andi((int)PgxpReg.A1, (int)PgxpReg.A1, (ushort)0xFFFF, c.A1, rs);
            }
            // addu $v0, $a3, $a1
            rs = c.A3;
            rt = c.A1;
            c.V0 = unchecked(rs + rt);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Add((int)PgxpReg.V0, (int)PgxpReg.A3, (int)PgxpReg.A1, c.V0, rs, rt);
            }
            // move $t0, $a0
            c.T0 = c.A0;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move((int)PgxpReg.T0, (int)PgxpReg.A0, c.T0);
            }
            // Adding 7 before the arithmetic shift by 3 makes a negative sum round toward zero
            // instead of down.
            if ((int)c.V0 < 0) {
                // addiu $v0, $v0, 0x0007
                rs = c.V0;
                c.V0 = unchecked(rs + 7);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Addi((int)PgxpReg.V0, (int)PgxpReg.V0, (short)0x0007, c.V0, rs);
                }
            }
            // sra $v0, $v0, 3
            rs = c.V0;
            // This divides by 8; for example, a sum of 200 gives 25.
            c.V0 = (uint)((int)rs >> 3);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sra((int)PgxpReg.V0, (int)PgxpReg.V0, 3, c.V0, rs);
            }
            // move $a1, $v0
            c.A1 = c.V0;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move((int)PgxpReg.A1, (int)PgxpReg.V0, c.A1);
            }
            // slti $v0, $v0, 0x0010
            rs = c.V0;
            c.V0 = (int)rs < 0x0010 ? 1u : 0u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Slti((int)PgxpReg.V0, (int)PgxpReg.V0, (short)0x0010, c.V0, rs);
            }
            // inRange is saved before V0 is overwritten. V1 starts at 0 and counts how many times
            // 16 is removed.
            bool inRange = c.V0 != 0;
            // move $v1, $zero
            c.V1 = 0;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move((int)PgxpReg.V1, (int)PgxpReg.Zero, c.V1);
            }
            if (!inRange) {
                // Subtracts 16 from A1 until its sign-extended low 16 bits drop below 16. For 25:
                // A1 becomes 9, the loop exits, and the increment after it makes V1 = 1. For 40:
                // 24 counts one, 8 exits, and V1 ends at 2.
                while (true) {
                    ExecutionTrace.Block(0x80100900);
                    Interrupts.Poll(c, m);
                    // addiu $v0, $a1, 0xFFF0
                    rs = c.A1;
                    c.V0 = unchecked(rs - 16);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Addi((int)PgxpReg.V0, (int)PgxpReg.A1, (short)(-16), c.V0, rs);
                    }
                    // move $a1, $v0
                    c.A1 = c.V0;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Move((int)PgxpReg.A1, (int)PgxpReg.V0, c.A1);
                    }
                    // sll $v0, $v0, 16
                    rs = c.V0;
                    c.V0 = rs << 16;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sll((int)PgxpReg.V0, (int)PgxpReg.V0, 16, c.V0, rs);
                    }
                    // sra $v0, $v0, 16
                    rs = c.V0;
                    // Shifting left then right by 16 sign-extends the low halfword, so the compare
                    // sees a signed 16-bit value.
                    c.V0 = (uint)((int)rs >> 16);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sra((int)PgxpReg.V0, (int)PgxpReg.V0, 16, c.V0, rs);
                    }
                    // slti $v0, $v0, 0x0010
                    rs = c.V0;
                    c.V0 = (int)rs < 0x0010 ? 1u : 0u;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Slti((int)PgxpReg.V0, (int)PgxpReg.V0, (short)0x0010, c.V0, rs);
                    }
                    if (c.V0 != 0) {
                        break;
                    }
                    // addiu $v1, $v1, 0x0001
                    rs = c.V1;
                    c.V1 = unchecked(rs + 1);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Addi((int)PgxpReg.V1, (int)PgxpReg.V1, (short)0x0001, c.V1, rs);
                    }
                }
                // addiu $v1, $v1, 0x0001
                rs = c.V1;
                // This counts the final subtraction, which the loop leaves by break before its own
                // increment.
                c.V1 = unchecked(rs + 1);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Addi((int)PgxpReg.V1, (int)PgxpReg.V1, (short)0x0001, c.V1, rs);
                }
            }
            // sll $v0, $a1, 16
            rs = c.A1;
            c.V0 = rs << 16;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sll((int)PgxpReg.V0, (int)PgxpReg.A1, 16, c.V0, rs);
            }
            // lui $a0, 0x2AAA
            c.A0 = 0x2AAA0000;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lui((int)PgxpReg.A0, c.A0);
            }
            // If bit 15 of A1 is set, the column is forced to 0.
            if ((int)c.V0 < 0) {
                // move $a1, $zero
                c.A1 = 0;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Move((int)PgxpReg.A1, (int)PgxpReg.Zero, c.A1);
                }
            }
            // ori $a0, $a0, 0xAAAB
            rs = c.A0;
            // A0 = 0x2AAAAAAB is the multiplier used with the shifts below to divide by 12.
            c.A0 = rs | 0xAAAB;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Ori((int)PgxpReg.A0, (int)PgxpReg.A0, (ushort)0xAAAB, c.A0, rs);
            }
            // addiu $v0, $a2, 0x003C
            rs = c.A2;
            // V0 = A2 + 60 minus the original A0. The count in V1 is then added, and the sum is
            // sign-extended to 16 bits as x.
            c.V0 = unchecked(rs + 0x003C);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi((int)PgxpReg.V0, (int)PgxpReg.A2, (short)0x003C, c.V0, rs);
            }
            // subu $v0, $v0, $t0
            rs = c.V0;
            rt = c.T0;
            c.V0 = unchecked(rs - rt);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sub((int)PgxpReg.V0, (int)PgxpReg.V0, (int)PgxpReg.T0, c.V0, rs, rt);
            }
            // addu $v0, $v1, $v0
            rs = c.V1;
            rt = c.V0;
            c.V0 = unchecked(rs + rt);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Add((int)PgxpReg.V0, (int)PgxpReg.V1, (int)PgxpReg.V0, c.V0, rs, rt);
            }
            // sll $v0, $v0, 16
            rs = c.V0;
            c.V0 = rs << 16;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sll((int)PgxpReg.V0, (int)PgxpReg.V0, 16, c.V0, rs);
            }
            // sra $v1, $v0, 16
            rs = c.V0;
            // V1 holds x, while V0 keeps x << 16 so that its sign bit can be read below.
            c.V1 = (uint)((int)rs >> 16);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sra((int)PgxpReg.V1, (int)PgxpReg.V0, 16, c.V1, rs);
            }
            // mult $v1, $a0
            rs = c.V1;
            rt = c.A0;
            // The 64-bit signed product is split, with HI getting the upper 32 bits.
            long mult_longResult = (long)(int)rs * (long)(int)rt;
            c.LO = (uint)mult_longResult;
            c.HI = (uint)(mult_longResult >> 32);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Mult((int)PgxpReg.V1, (int)PgxpReg.A0, c.HI, c.LO, rs, rt, true);
            }
            // sra $v0, $v0, 31
            rs = c.V0;
            // V0 becomes -1 for a negative x and 0 otherwise. Subtracting it adds 1 to the
            // quotient of a negative x, so the division truncates toward zero.
            c.V0 = (uint)((int)rs >> 31);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sra((int)PgxpReg.V0, (int)PgxpReg.V0, 31, c.V0, rs);
            }
            // mfhi $a0
            c.A0 = c.HI;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Mfhi((int)PgxpReg.A0, c.A0, c.HI);
            }
            // sra $a0, $a0, 1
            rs = c.A0;
            // HI shifted right by 1 gives x / 12. For x = 30, 30 * 0x2AAAAAAB = 21474836490, HI =
            // 5, and shifting right by 1 gives 2.
            c.A0 = (uint)((int)rs >> 1);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sra((int)PgxpReg.A0, (int)PgxpReg.A0, 1, c.A0, rs);
            }
            // subu $a0, $a0, $v0
            rs = c.A0;
            rt = c.V0;
            c.A0 = unchecked(rs - rt);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sub((int)PgxpReg.A0, (int)PgxpReg.A0, (int)PgxpReg.V0, c.A0, rs, rt);
            }
            // sll $v0, $a0, 1
            rs = c.A0;
            c.V0 = rs << 1;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sll((int)PgxpReg.V0, (int)PgxpReg.A0, 1, c.V0, rs);
            }
            // addu $v0, $v0, $a0
            rs = c.V0;
            rt = c.A0;
            c.V0 = unchecked(rs + rt);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Add((int)PgxpReg.V0, (int)PgxpReg.V0, (int)PgxpReg.A0, c.V0, rs, rt);
            }
            // sll $v0, $v0, 2
            rs = c.V0;
            // (q * 2 + q) << 2 = 12q, so the subtraction leaves the remainder in V1. For x = 30
            // that is 30 - 24 = 6.
            c.V0 = rs << 2;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sll((int)PgxpReg.V0, (int)PgxpReg.V0, 2, c.V0, rs);
            }
            // subu $v1, $v1, $v0
            rs = c.V1;
            rt = c.V0;
            c.V1 = unchecked(rs - rt);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sub((int)PgxpReg.V1, (int)PgxpReg.V1, (int)PgxpReg.V0, c.V1, rs, rt);
            }
            // sll $v1, $v1, 16
            rs = c.V1;
            c.V1 = rs << 16;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sll((int)PgxpReg.V1, (int)PgxpReg.V1, 16, c.V1, rs);
            }
            // sra $v1, $v1, 12
            rs = c.V1;
            // Shifting left by 16 and arithmetically right by 12 gives the remainder times 16,
            // sign-extended, so 6 becomes 96.
            c.V1 = (uint)((int)rs >> 12);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sra((int)PgxpReg.V1, (int)PgxpReg.V1, 12, c.V1, rs);
            }
            // sll $v0, $a1, 16
            rs = c.A1;
            c.V0 = rs << 16;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sll((int)PgxpReg.V0, (int)PgxpReg.A1, 16, c.V0, rs);
            }
            // sra $v0, $v0, 16
            rs = c.V0;
            c.V0 = (uint)((int)rs >> 16);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sra((int)PgxpReg.V0, (int)PgxpReg.V0, 16, c.V0, rs);
            }
            // addu $v1, $v1, $v0
            rs = c.V1;
            rt = c.V0;
            // The column in A1 is added to the row offset; with A1 = 9 this gives 96 + 9 = 105.
            c.V1 = unchecked(rs + rt);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Add((int)PgxpReg.V1, (int)PgxpReg.V1, (int)PgxpReg.V0, c.V1, rs, rt);
            }
            // sll $v1, $v1, 1
            rs = c.V1;
            // Doubling turns the entry number into a byte offset for halfwords, so 105 becomes
            // 210.
            c.V1 = rs << 1;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sll((int)PgxpReg.V1, (int)PgxpReg.V1, 1, c.V1, rs);
            }
            // lui $at, hi(D_80174C1C)
            c.At = 0x80170000;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lui((int)PgxpReg.At, c.At);
            }
            // addiu $at, $at, lo(D_80174C1C)
            rs = c.At;
            // The table base is 0x80170000 + 0x4C1C = 0x80174C1C.
            c.At = unchecked(rs + 0x4C1C);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi((int)PgxpReg.At, (int)PgxpReg.At, (short)0x4C1C, c.At, rs);
            }
            // addu $at, $at, $v1
            rs = c.At;
            rt = c.V1;
            c.At = unchecked(rs + rt);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Add((int)PgxpReg.At, (int)PgxpReg.At, (int)PgxpReg.V1, c.At, rs, rt);
            }
            // lh $v1, 0x0000($at)
            rs = c.At;
            c.V1 = memory.ReadU16(rs);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lh((int)PgxpReg.V1, rs, c.V1);
            }
            // addiu $a0, $a0, 0xFFFB
            rs = c.A0;
            // The shift count is the quotient minus 5, sign-extended to 16 bits; a quotient of 2
            // gives -3.
            c.A0 = unchecked(rs - 5);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi((int)PgxpReg.A0, (int)PgxpReg.A0, (short)(-5), c.A0, rs);
            }
            // sll $a0, $a0, 16
            rs = c.A0;
            c.A0 = rs << 16;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sll((int)PgxpReg.A0, (int)PgxpReg.A0, 16, c.A0, rs);
            }
            // sra $v0, $a0, 16
            rs = c.A0;
            c.V0 = (uint)((int)rs >> 16);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sra((int)PgxpReg.V0, (int)PgxpReg.A0, 16, c.V0, rs);
            }
            // A positive count shifts left, a negative count shifts right by its magnitude, and a
            // count of zero leaves the loaded value unchanged.
            if ((int)c.V0 > 0) {
                // sllv $v1, $v1, $v0
                rs = c.V0;
                rt = c.V1;
                c.V1 = rt << ((int)rs & 31);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sll((int)PgxpReg.V1, (int)PgxpReg.V1, (int)rs & 31, c.V1, rt);
                }
            }
            else if ((int)c.V0 < 0)
            {
                // andi $v1, $v1, 0xFFFF
                rs = c.V1;
                // Masking to 16 bits first keeps the value non-negative, so the arithmetic right
                // shift brings in zeros.
                c.V1 = rs & 0xFFFF;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Andi((int)PgxpReg.V1, (int)PgxpReg.V1, (ushort)0xFFFF, c.V1, rs);
                }
                // subu $v0, $zero, $v0
                rt = c.V0;
                c.V0 = unchecked(0u - rt);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sub((int)PgxpReg.V0, (int)PgxpReg.Zero, (int)PgxpReg.V0, c.V0, 0u, rt);
                }
                // srav $v1, $v1, $v0
                rs = c.V0;
                rt = c.V1;
                c.V1 = (uint)((int)rt >> ((int)rs & 31));
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sra((int)PgxpReg.V1, (int)PgxpReg.V1, (int)rs & 31, c.V1, rt);
                }
            }

            // andi $v0, $v1, 0xFFFF
            rs = c.V1;
            // V0 receives the low 16 bits as the result, while V1 keeps the unmasked shifted
            // value.
            c.V0 = rs & 0xFFFF;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Andi((int)PgxpReg.V0, (int)PgxpReg.V1, (ushort)0xFFFF, c.V0, rs);
            }
        }
    }
}
