/*
 * Builds a set of 20-column ordering tables in the memory block at 0x1F800000 from the record
 * array passed in A0, then copies the results back into that array. Each local helper performs one
 * register operation on the CpuContext fields and, when Pgxp.CpuTracking is set, reports it to
 * PgxpCpu with the register numbers, so values and tracking stay in step. The outer loop runs
 * column S2 from 0 to 19. For each column it fills that column of every row with either a sentinel
 * or a sum of three squared func_800FE2A0 results, and keeps a per-column minimum. It then
 * insertion-sorts column indices, once across all columns and once inside each row. After the loop
 * the global order and each row's order and bitmask are copied into the array at S4, whose first
 * word is the row count.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void InitializeTables(CpuContext c, IMemory m)
    {
        // The cast throws InvalidCastException for any other IMemory implementation; every Load
        // and Store below uses it for 32-bit word accesses.
        var mem = (PSMemory)m;

        // Load and Store perform the memory access first and only then notify PgxpCpu, passing the
        // register number and the word moved.
        uint Load(byte rt, uint address)
        {
            uint value = mem.ReadU32(address);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(rt, address, value);
            return value;
        }

        void Store(byte rt, uint address, uint value)
        {
            mem.WriteU32(address, value);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(rt, address, value);
        }

        uint Lui(byte rt, uint value)
        {
            if (Pgxp.CpuTracking) PgxpCpu.Lui(rt, value);
            return value;
        }

        uint Move(byte rd, byte rs, uint value)
        {
            if (Pgxp.CpuTracking) PgxpCpu.Move(rd, rs, value);
            return value;
        }

        uint Ori(byte rt, byte rs, ushort imm, uint source)
        {
            uint result = source | imm;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(rt, rs, imm, result, source);
            return result;
        }

        uint Addi(byte rt, byte rs, short imm, uint source)
        {
            // The sign-extended immediate is added with unchecked wrap, as 32-bit register
            // arithmetic does: Addi(-120) on an SP of 0x801FFF00 gives 0x801FFE88.
            uint result = unchecked(source + (uint)imm);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(rt, rs, imm, result, source);
            return result;
        }

        uint Add(byte rd, byte rs, byte rt, uint left, uint right)
        {
            uint result = unchecked(left + right);
            if (Pgxp.CpuTracking) PgxpCpu.Add(rd, rs, rt, result, left, right);
            return result;
        }

        uint Sub(byte rd, byte rs, byte rt, uint left, uint right)
        {
            uint result = unchecked(left - right);
            if (Pgxp.CpuTracking) PgxpCpu.Sub(rd, rs, rt, result, left, right);
            return result;
        }

        uint Sll(byte rd, byte rt, int shift, uint source)
        {
            // C# masks int shift counts to five bits, the same range the callers use (2, 3, 5, or
            // S2 & 31).
            uint result = source << shift;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(rd, rt, shift, result, source);
            return result;
        }

        uint Sltu(byte rd, byte rs, byte rt, uint left, uint right)
        {
            // Sltu compares as unsigned, so 0xFFFFFFFF counts as larger than 1; Slt below
            // reinterprets both as signed, where that value is -1.
            uint result = (uint)(left < right ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sltu(rd, rs, rt, result, left, right);
            return result;
        }

        uint Slt(byte rd, byte rs, byte rt, uint left, uint right)
        {
            uint result = (uint)((int)left < (int)right ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Slt(rd, rs, rt, result, left, right);
            return result;
        }

        uint Slti(byte rt, byte rs, short imm, uint source)
        {
            // Slti compares the signed source with the sign-extended immediate; Sltiu below
            // compares unsigned with the zero-extended 16-bit immediate.
            uint result = (uint)((int)source < imm ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Slti(rt, rs, imm, result, source);
            return result;
        }

        uint Sltiu(byte rt, byte rs, ushort imm, uint source)
        {
            uint result = (uint)(source < imm ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sltiu(rt, rs, imm, result, source);
            return result;
        }

        void Mult(byte rs, byte rt, uint left, uint right)
        {
            // The full signed 64-bit product is split into LO and HI, and only LO is read back
            // here through Mflo; 70000*70000 = 4,900,000,000 leaves LO = 605,032,704.
            long product = (long)(int)left * (long)(int)right;
            c.LO = (uint)product;
            c.HI = (uint)(product >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(rs, rt, c.HI, c.LO, left, right, true);
        }

        uint Mflo(byte rd)
        {
            uint value = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(rd, value, c.LO);
            return value;
        }

        void SetReturnAddress(uint address)
        {
            // Sets register 31 before each func_ call and reports it to PgxpCpu as a constant.
            c.RA = address;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        }

        // Before the frame is built, the word at block+404 is zeroed and read back into V0, and
        // that value is stored at block+240 below.
        ExecutionTrace.Enter(0x80124554u);
        c.At = Lui(1, 0x1F800000u);
        Store(0, c.At + 404u, 0u);
        c.V0 = Lui(2, 0x1F800000u);
        c.V0 = Load(2, c.V0 + 404u);
        // Allocates a 120-byte frame; saved registers go at SP+80..116, and SP+16, 24, 32, 64 and
        // 72 hold locals used through the loops.
        c.SP = Addi(29, 29, -120, c.SP);
        Store(20, c.SP + 96u, c.S4);
        c.S4 = Move(20, 4, c.A0);
        Store(17, c.SP + 84u, c.S1);
        c.S1 = Lui(17, 0x1F800000u);
        Store(18, c.SP + 88u, c.S2);
        c.S2 = Move(18, 0, 0u);
        // SP+16 receives 0x7FFFFFFE (0x7FFF0000 | 65534) and SP+32 receives 0x7FFFFFFF; together
        // with 0x7FFFFFFD built later, these are the sentinels written in place of a computed sum.
        c.T4 = Lui(12, 0x7FFF0000u);
        c.T4 = Ori(12, 12, 65534, c.T4);
        Store(12, c.SP + 16u, c.T4);
        c.T4 = Lui(12, 0x7FFF0000u);
        c.T4 = Ori(12, 12, 65535, c.T4);
        Store(30, c.SP + 112u, c.FP);
        // FP walks the 20 minimum words at block+0, one per column, and advances by 4 with S2.
        c.FP = Lui(30, 0x1F800000u);
        Store(31, c.SP + 116u, c.RA);
        Store(23, c.SP + 108u, c.S7);
        Store(22, c.SP + 104u, c.S6);
        Store(21, c.SP + 100u, c.S5);
        Store(19, c.SP + 92u, c.S3);
        Store(16, c.SP + 80u, c.S0);
        Store(12, c.SP + 32u, c.T4);
        // SP+64 holds 4*S2, the current column's byte offset, and SP+72 holds S4 + 892*S2, the
        // current column's record; both advance at the bottom of the outer loop.
        Store(0, c.SP + 64u, 0u);
        Store(20, c.SP + 72u, c.S4);
        c.At = Lui(1, 0x1F800000u);
        Store(2, c.At + 240u, c.V0);

        // Columns S2 = 0..19. Each row in the block takes 164 bytes from +240: a bitmask word, 20
        // cell words at +4 and a 20-word index list at +84.
        while (true)
        {
            // Every loop head repeats this trace-and-poll pair, so polling happens once per pass
            // of each loop below.
            ExecutionTrace.Block(0x801245C8u);
            Interrupts.Poll(c, m);
            c.V0 = Sltiu(2, 18, 20, c.S2);
            if (c.V0 == 0)
            {
                // V0 = 63276 is set on both paths because the copy after the loop uses it as the
                // offset of the global list inside the S4 array.
                c.V0 = Ori(2, 0, 63276, 0u);
                break;
            }
            c.V0 = Ori(2, 0, 63276, 0u);
            c.T4 = Load(12, c.SP + 72u);
            // The column record's pointer at +11124 is cached at block+580 for the distance steps;
            // the word at +11148 chooses between filling the column with 0x7FFFFFFF and computing
            // each row.
            c.V0 = Load(2, c.T4 + 11124u);
            Store(2, c.S1 + 580u, c.V0);
            c.V0 = Load(2, c.T4 + 11148u);
            if (c.V0 == 0)
            {
                c.V0 = Lui(2, 0x7FFF0000u);
                c.T4 = Load(12, c.SP + 32u);
                // Sets the column minimum to 0x7FFFFFFF and writes the same value into column S2
                // of every row; with S2=0 and two rows the cells are block+244 and block+408.
                Store(12, c.FP, c.T4);
                c.V0 = Load(2, c.S4);
                c.S0 = Move(16, 0, 0u);
                if (c.V0 != 0)
                {
                    c.A0 = Load(4, c.SP + 64u);
                    c.V1 = Move(3, 17, c.S1);
                    // The do-while body runs at least once, which the [S4] != 0 test above allows;
                    // V1 steps 164 bytes per row while A0 stays at the column offset.
                    do
                    {
                        ExecutionTrace.Block(0x80124854u);
                        Interrupts.Poll(c, m);
                        c.T4 = Load(12, c.SP + 32u);
                        c.V0 = Add(2, 4, 3, c.A0, c.V1);
                        Store(12, c.V0 + 244u, c.T4);
                        c.V0 = Load(2, c.S4);
                        c.S0 = Addi(16, 16, 1, c.S0);
                        c.V0 = Sltu(2, 16, 2, c.S0, c.V0);
                        c.V1 = Addi(3, 3, 164, c.V1);
                    } while (c.V0 != 0);
                }
            }
            else
            {
                // Marks the column minimum with 0x7FFFFFFD and sets up the row walk: S0 is the
                // row, S5 = S4 + 940*S0, S6 = 240 + 164*S0 and S7 is the column's minimum slot.
                c.V0 = Lui(2, 0x7FFF0000u);
                c.V0 = Ori(2, 2, 65533, c.V0);
                c.S0 = Move(16, 0, 0u);
                Store(2, c.FP, c.V0);
                c.T4 = Load(12, c.SP + 64u);
                c.S7 = Move(23, 30, c.FP);
                c.S6 = Ori(22, 0, 240, 0u);
                c.S5 = Move(21, 20, c.S4);
                Store(12, c.SP + 24u, c.T4);
                while (true)
                {
                    ExecutionTrace.Block(0x80124618u);
                    Interrupts.Poll(c, m);
                    c.V0 = Load(2, c.S4);
                    c.V0 = Sltu(2, 16, 2, c.S0, c.V0);
                    if (c.V0 == 0)
                        break;
                    c.At = Lui(1, 0x10000u);
                    c.At = Add(1, 21, 1, c.S5, c.At);
                    // Reads the row's word at S4 + 940*S0 + 62132 (0x10000 - 3404) into block+596;
                    // it is compared with S2 and used below to pick a record.
                    c.V0 = Load(2, c.At - 3404u);
                    Store(2, c.S1 + 596u, c.V0);
                    c.V0 = Load(2, c.S4 + 20u);
                    uint flagSource = c.V0;
                    // V0 becomes zero only when [S4+20] equals 1; this XOR is reported to PgxpCpu
                    // through its Ori entry with immediate 1.
                    c.V0 = c.V0 ^ 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, 1, c.V0, flagSource);
                    c.S3 = Add(19, 17, 22, c.S1, c.S6);
                    bool resolvedByCall = false;
                    if (c.V0 == 0)
                    {
                        c.V0 = Load(2, c.S1 + 596u);
                        // With that word at 1 and the row's index different from S2, func_800F9D08
                        // is called with the row in A0, and its V0 becomes the target address.
                        if (c.V0 != c.S2)
                        {
                            c.A0 = Move(4, 16, c.S0);
                            SetReturnAddress(0x8012466Cu);
                            func_800F9D08(c, m);
                            resolvedByCall = true;
                        }
                    }
                    if (!resolvedByCall)
                    {
                        c.V0 = Load(2, c.S1 + 596u);
                        // Without the call, the index is multiplied by 892 as ((v*8 - v)*32 -
                        // v)*4; v=2 gives 14, 448, 446, then 1784 = 892*2. The target is that
                        // record's +11124 pointer plus 168.
                        c.V1 = Sll(3, 2, 3, c.V0);
                        c.V1 = Sub(3, 3, 2, c.V1, c.V0);
                        c.V1 = Sll(3, 3, 5, c.V1);
                        c.V1 = Sub(3, 3, 2, c.V1, c.V0);
                        c.V1 = Sll(3, 3, 2, c.V1);
                        c.V1 = Add(3, 20, 3, c.S4, c.V1);
                        c.V0 = Load(2, c.V1 + 11124u);
                        c.V0 = Addi(2, 2, 168, c.V0);
                    }
                    // Stores the target address at block+592 and presets the row result at
                    // block+584 to 0x7FFFFFFE, which stays if any component check below fails.
                    Store(2, c.S1 + 592u, c.V0);
                    c.T4 = Load(12, c.SP + 16u);
                    c.V0 = Load(2, c.S1 + 592u);
                    c.V1 = Load(3, c.S1 + 580u);
                    Store(12, c.S1 + 584u, c.T4);
                    c.V0 = Load(2, c.V0);
                    // Each difference, target word minus the current record's word at +168, +172
                    // or +176, goes to func_800FE2A0 in A0; its V0 is kept at block+568, +572 or
                    // +576.
                    c.A0 = Load(4, c.V1 + 168u);
                    c.A0 = Sub(4, 2, 4, c.V0, c.A0);
                    SetReturnAddress(0x801246C4u);
                    func_800FE2A0(c, m);
                    Store(2, c.S1 + 568u, c.V0);
                    c.V0 = Load(2, c.S1 + 568u);
                    // Each result must be below 26752 as a signed value before the next component
                    // is tried, so a single result of 26752 or more leaves 0x7FFFFFFE.
                    c.V0 = Slti(2, 2, 26752, c.V0);
                    if (c.V0 != 0)
                    {
                        c.V0 = Load(2, c.S1 + 592u);
                        c.V1 = Load(3, c.S1 + 580u);
                        c.V0 = Load(2, c.V0 + 4u);
                        c.A0 = Load(4, c.V1 + 172u);
                        c.A0 = Sub(4, 2, 4, c.V0, c.A0);
                        SetReturnAddress(0x801246F4u);
                        func_800FE2A0(c, m);
                        Store(2, c.S1 + 572u, c.V0);
                        c.V0 = Load(2, c.S1 + 572u);
                        c.V0 = Slti(2, 2, 26752, c.V0);
                        if (c.V0 != 0)
                        {
                            c.V0 = Load(2, c.S1 + 592u);
                            c.V1 = Load(3, c.S1 + 580u);
                            c.V0 = Load(2, c.V0 + 8u);
                            c.A0 = Load(4, c.V1 + 176u);
                            c.A0 = Sub(4, 2, 4, c.V0, c.A0);
                            SetReturnAddress(0x80124724u);
                            func_800FE2A0(c, m);
                            Store(2, c.S1 + 576u, c.V0);
                            c.V0 = Load(2, c.S1 + 576u);
                            c.V0 = Slti(2, 2, 26752, c.V0);
                            if (c.V0 != 0)
                            {
                                // Squares the three results and adds the LO words with 32-bit
                                // wrap; results 3, 4 and 12 give 9 + 16 + 144 = 169 at block+584.
                                c.V1 = Load(3, c.S1 + 568u);
                                c.V0 = Load(2, c.S1 + 568u);
                                Mult(3, 2, c.V1, c.V0);
                                c.V1 = Load(3, c.S1 + 572u);
                                c.V0 = Load(2, c.S1 + 572u);
                                c.A1 = Mflo(5);
                                Mult(3, 2, c.V1, c.V0);
                                c.V1 = Load(3, c.S1 + 576u);
                                c.V0 = Load(2, c.S1 + 576u);
                                c.A0 = Mflo(4);
                                Mult(3, 2, c.V1, c.V0);
                                c.V0 = Add(2, 5, 4, c.A1, c.A0);
                                c.V1 = Mflo(3);
                                c.V0 = Add(2, 2, 3, c.V0, c.V1);
                                Store(2, c.S1 + 584u, c.V0);
                                c.V0 = Load(2, c.S1 + 584u);
                                c.V1 = Load(3, c.S7);
                                // Keeps the column's smallest sum in its slot (S7), using a signed
                                // comparison.
                                c.V0 = Slt(2, 2, 3, c.V0, c.V1);
                                if (c.V0 != 0)
                                {
                                    c.V0 = Load(2, c.S1 + 584u);
                                    Store(2, c.S7, c.V0);
                                }
                                c.V1 = Load(3, c.S1 + 584u);
                                // A sum above 0x1DE84000 (0x1DE80000 | 16384) is replaced by
                                // 0x7FFFFFFE, after it has already counted toward the minimum.
                                c.V0 = Lui(2, 0x1DE80000u);
                                c.V0 = Ori(2, 2, 16384, c.V0);
                                c.V0 = Slt(2, 2, 3, c.V0, c.V1);
                                if (c.V0 != 0)
                                {
                                    c.T4 = Load(12, c.SP + 16u);
                                    Store(12, c.S1 + 584u, c.T4);
                                }
                                else
                                {
                                    c.V0 = Load(2, c.S1 + 580u);
                                    c.V0 = Load(2, c.V0 + 292u);
                                    // When the current record's word at +292 is zero and the row's
                                    // index differs from S2, the sum becomes 0x7FFFFFFD; the Lui
                                    // on the other path changes only V0.
                                    if (c.V0 == 0)
                                    {
                                        c.V0 = Load(2, c.S1 + 596u);
                                        if (c.V0 == c.S2)
                                        {
                                            c.V0 = Lui(2, 0x7FFF0000u);
                                        }
                                        else
                                        {
                                            c.V0 = Lui(2, 0x7FFF0000u);
                                            c.V0 = Ori(2, 2, 65533, c.V0);
                                            Store(2, c.S1 + 584u, c.V0);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Advances to the next row and writes the result to block + 244 + 164*row +
                    // 4*S2; T4 is the column offset from SP+24, and S3 still holds the row base
                    // from before the step.
                    c.S6 = Addi(22, 22, 164, c.S6);
                    c.T4 = Load(12, c.SP + 24u);
                    c.V1 = Load(3, c.S1 + 584u);
                    c.S5 = Addi(21, 21, 940, c.S5);
                    c.S0 = Addi(16, 16, 1, c.S0);
                    c.V0 = Add(2, 12, 19, c.T4, c.S3);
                    Store(3, c.V0 + 4u, c.V1);
                }
            }

            // Copies the column minimum into its record at +10760, then inserts S2 into the global
            // list at block+80, ordered by the minimum words at block + 4*index.
            c.V0 = Load(2, c.FP);
            c.T4 = Load(12, c.SP + 72u);
            c.A2 = Move(6, 0, 0u);
            c.A1 = Sltu(5, 6, 18, c.A2, c.S2);
            Store(2, c.T4 + 10760u, c.V0);
            Store(18, c.S1 + 584u, c.S2);
            // Finds the first position A2 whose listed column has a larger minimum (signed),
            // shifts entries up one word and records A2 in block+584. If none is larger, S2 goes
            // at the end. Equal values do not stop the scan, so ties keep their earlier order.
            if (c.A1 != 0)
            {
                c.A3 = Move(7, 30, c.FP);
                c.A0 = Move(4, 17, c.S1);
                while (true)
                {
                    ExecutionTrace.Block(0x8012489Cu);
                    Interrupts.Poll(c, m);
                    c.V0 = Load(2, c.A0 + 80u);
                    c.V1 = Load(3, c.A3);
                    c.V0 = Sll(2, 2, 2, c.V0);
                    c.V0 = Add(2, 2, 17, c.V0, c.S1);
                    c.V0 = Load(2, c.V0);
                    // With minimums 5 and 9 listed as [0, 1] and a new minimum 7 for S2=2, the
                    // scan stops at A2=1, giving [0, 1, 1] and then [0, 2, 1].
                    c.V1 = Slt(3, 3, 2, c.V1, c.V0);
                    if (c.V1 != 0)
                    {
                        c.S0 = Move(16, 18, c.S2);
                        if (c.A1 != 0)
                        {
                            c.V0 = Sll(2, 18, 2, c.S2);
                            c.V1 = Add(3, 2, 17, c.V0, c.S1);
                            // Shifts from the end down: entry k takes entry k-1 for k = S2 down to
                            // A2+1.
                            do
                            {
                                ExecutionTrace.Block(0x801248D0u);
                                Interrupts.Poll(c, m);
                                c.V0 = Load(2, c.V1 + 76u);
                                c.S0 = Addi(16, 16, -1, c.S0);
                                Store(2, c.V1 + 80u, c.V0);
                                c.V0 = Sltu(2, 6, 16, c.A2, c.S0);
                                c.V1 = Addi(3, 3, -4, c.V1);
                            } while (c.V0 != 0);
                        }
                        Store(6, c.S1 + 584u, c.A2);
                        break;
                    }
                    c.A2 = Addi(6, 6, 1, c.A2);
                    c.A1 = Sltu(5, 6, 18, c.A2, c.S2);
                    c.A0 = Addi(4, 4, 4, c.A0);
                    if (c.A1 == 0)
                        break;
                }
            }

            c.V0 = Load(2, c.S1 + 584u);
            c.V0 = Sll(2, 2, 2, c.V0);
            c.V0 = Add(2, 2, 17, c.V0, c.S1);
            Store(18, c.V0 + 80u, c.S2);
            c.V0 = Load(2, c.S4);
            c.T0 = Move(8, 0, 0u);
            if (c.V0 != 0)
            {
                c.T3 = Load(11, c.SP + 64u);
                // T2 = 1 << S2 is the column's bit. A row's bitmask gets it when its cell is not
                // above 0x7FFFFFFD, so 0x7FFFFFFE and 0x7FFFFFFF cells leave it clear.
                c.T4 = Ori(12, 0, 1, 0u);
                c.T2 = Sll(10, 12, (int)c.S2 & 31, c.T4);
                c.T1 = Ori(9, 0, 240, 0u);
                do
                {
                    ExecutionTrace.Block(0x80124938u);
                    Interrupts.Poll(c, m);
                    c.S3 = Add(19, 17, 9, c.S1, c.T1);
                    c.A1 = Add(5, 11, 19, c.T3, c.S3);
                    c.V1 = Load(3, c.A1 + 4u);
                    c.V0 = Lui(2, 0x7FFF0000u);
                    c.V0 = Ori(2, 2, 65533, c.V0);
                    c.V0 = Slt(2, 2, 3, c.V0, c.V1);
                    if (c.V0 == 0)
                    {
                        c.V0 = Load(2, c.S3);
                        uint maskSource = c.V0;
                        c.V0 = c.V0 | c.T2;
                        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 10, c.V0, maskSource, c.T2);
                        Store(2, c.S3, c.V0);
                    }
                    // Repeats the insertion inside this row: the row list at +84 is ordered by the
                    // row's cells at +4, with the same tie rule and block+584 as the insert
                    // position.
                    Store(18, c.S1 + 584u, c.S2);
                    c.A2 = Move(6, 0, 0u);
                    c.A0 = Sltu(4, 6, 18, c.A2, c.S2);
                    if (c.A0 != 0)
                    {
                        c.A3 = Move(7, 5, c.A1);
                        c.A1 = Move(5, 19, c.S3);
                        while (true)
                        {
                            ExecutionTrace.Block(0x80124984u);
                            Interrupts.Poll(c, m);
                            c.V0 = Load(2, c.A1 + 84u);
                            c.V1 = Load(3, c.A3 + 4u);
                            c.V0 = Sll(2, 2, 2, c.V0);
                            c.V0 = Add(2, 2, 19, c.V0, c.S3);
                            c.V0 = Load(2, c.V0 + 4u);
                            c.V1 = Slt(3, 3, 2, c.V1, c.V0);
                            if (c.V1 != 0)
                            {
                                c.S0 = Move(16, 18, c.S2);
                                if (c.A0 != 0)
                                {
                                    c.V0 = Sll(2, 18, 2, c.S2);
                                    c.V1 = Add(3, 2, 19, c.V0, c.S3);
                                    do
                                    {
                                        ExecutionTrace.Block(0x801249B8u);
                                        Interrupts.Poll(c, m);
                                        c.V0 = Load(2, c.V1 + 80u);
                                        c.S0 = Addi(16, 16, -1, c.S0);
                                        Store(2, c.V1 + 84u, c.V0);
                                        c.V0 = Sltu(2, 6, 16, c.A2, c.S0);
                                        c.V1 = Addi(3, 3, -4, c.V1);
                                    } while (c.V0 != 0);
                                }
                                Store(6, c.S1 + 584u, c.A2);
                                break;
                            }
                            c.A2 = Addi(6, 6, 1, c.A2);
                            c.A0 = Sltu(4, 6, 18, c.A2, c.S2);
                            c.A1 = Addi(5, 5, 4, c.A1);
                            if (c.A0 == 0)
                                break;
                        }
                    }
                    c.V0 = Load(2, c.S1 + 584u);
                    c.V0 = Sll(2, 2, 2, c.V0);
                    c.V0 = Add(2, 2, 19, c.V0, c.S3);
                    Store(18, c.V0 + 84u, c.S2);
                    c.V0 = Load(2, c.S4);
                    c.T0 = Addi(8, 8, 1, c.T0);
                    c.V0 = Sltu(2, 8, 2, c.T0, c.V0);
                    c.T1 = Addi(9, 9, 164, c.T1);
                } while (c.V0 != 0);
            }

            // Moves to the next column: offset +4, record pointer +892, minimum slot +4, S2 +1.
            c.T4 = Load(12, c.SP + 64u);
            c.T4 = Addi(12, 12, 4, c.T4);
            Store(12, c.SP + 64u, c.T4);
            c.T4 = Load(12, c.SP + 72u);
            c.FP = Addi(30, 30, 4, c.FP);
            c.S2 = Addi(18, 18, 1, c.S2);
            c.T4 = Addi(12, 12, 892, c.T4);
            Store(12, c.SP + 72u, c.T4);
        }

        // Copies the 20-word global list from block+80 into the S4 array at +63276, using the V0
        // left at the loop exit.
        c.A0 = Add(4, 20, 2, c.S4, c.V0);
        c.V1 = Addi(3, 17, 80, c.S1);
        c.S2 = Ori(18, 0, 20, 0u);
        do
        {
            ExecutionTrace.Block(0x80124A48u);
            Interrupts.Poll(c, m);
            c.V0 = Load(2, c.V1);
            c.V1 = Addi(3, 3, 4, c.V1);
            c.S2 = Addi(18, 18, -1, c.S2);
            Store(2, c.A0, c.V0);
            c.A0 = Addi(4, 4, 4, c.A0);
        } while (c.S2 != 0);

        c.V0 = Load(2, c.S4);
        c.A2 = Move(6, 0, 0u);
        if (c.V0 != 0)
        {
            c.T1 = Move(9, 17, c.S1);
            c.T0 = Move(8, 20, c.S4);
            c.A3 = Ori(7, 0, 240, 0u);
            // For each row r, copies its 20-word list to S4 + 62140 + 940*r (61296 + 844 + 940*r),
            // then its bitmask to S4 + 62136 + 940*r (0x10000 - 3400).
            c.A1 = Ori(5, 0, 61296, 0u);
            do
            {
                ExecutionTrace.Block(0x80124A80u);
                Interrupts.Poll(c, m);
                c.V0 = Add(2, 20, 5, c.S4, c.A1);
                c.A0 = Addi(4, 2, 844, c.V0);
                c.V0 = Add(2, 17, 7, c.S1, c.A3);
                c.V1 = Addi(3, 2, 84, c.V0);
                c.S2 = Ori(18, 0, 20, 0u);
                do
                {
                    ExecutionTrace.Block(0x80124A94u);
                    Interrupts.Poll(c, m);
                    c.V0 = Load(2, c.V1);
                    c.V1 = Addi(3, 3, 4, c.V1);
                    c.S2 = Addi(18, 18, -1, c.S2);
                    Store(2, c.A0, c.V0);
                    c.A0 = Addi(4, 4, 4, c.A0);
                } while (c.S2 != 0);
                c.V0 = Load(2, c.T1 + 240u);
                c.T1 = Addi(9, 9, 164, c.T1);
                c.A3 = Addi(7, 7, 164, c.A3);
                c.At = Lui(1, 0x10000u);
                c.At = Add(1, 8, 1, c.T0, c.At);
                Store(2, c.At - 3400u, c.V0);
                c.V0 = Load(2, c.S4);
                c.A1 = Addi(5, 5, 940, c.A1);
                c.A2 = Addi(6, 6, 1, c.A2);
                c.V0 = Sltu(2, 6, 2, c.A2, c.V0);
                c.T0 = Addi(8, 8, 940, c.T0);
            } while (c.V0 != 0);
        }

        // Restores the registers saved in the frame and releases its 120 bytes; the tables remain
        // only in memory.
        c.RA = Load(31, c.SP + 116u);
        c.FP = Load(30, c.SP + 112u);
        c.S7 = Load(23, c.SP + 108u);
        c.S6 = Load(22, c.SP + 104u);
        c.S5 = Load(21, c.SP + 100u);
        c.S4 = Load(20, c.SP + 96u);
        c.S3 = Load(19, c.SP + 92u);
        c.S2 = Load(18, c.SP + 88u);
        c.S1 = Load(17, c.SP + 84u);
        c.S0 = Load(16, c.SP + 80u);
        c.SP = Addi(29, 29, 120, c.SP);
    }
}
