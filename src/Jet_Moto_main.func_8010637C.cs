/*
 * Computes a weighted average point and per-record distance figures over an array of 128-byte
 * records that starts 144 bytes into a structure passed in A0, with the record count stored at
 * offset 1680 of that structure. A first pass sums each record's leading word into a total weight
 * at base+4580. Unless the word at base+116 is nonzero, a second pass builds
 * weight-times-coordinate sums for the three coordinates at record offsets 28, 32 and 36, and
 * divides each by the total to leave an average point at base+4584, 4588 and 4592. A third pass
 * subtracts that point from every record and sums the scaled squares of the differences. It passes
 * that sum through SquareRoot0 with a normalizing shift, writes the results back into the record,
 * and accumulates weight times scaled squared magnitude at base+4576. Every emulated instruction
 * is also reported to the PGXP tracker when CPU tracking is on, and the method finishes by writing
 * 1 to base+108.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime;
namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Works on the MIPS register file in c and guest memory in m, and A0 must hold the
        /// structure's base address on entry. Results go to guest memory only: the total weight,
        /// the average point and the accumulated sum at base+4576..4592, offsets 4 through 24 of
        /// each record, and the flag at base+108. S0–S7, FP and RA are reloaded from the stack
        /// before return and SP is restored. V0, V1, A0–A3, T-registers, LO and HI can come back
        /// holding intermediate values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010637C(CpuContext c, IMemory m)
        {
            // The IMemory argument is cast to PSMemory for its typed reads and writes, so any
            // other implementation fails the cast here. ExecutionTrace.Enter records entry under
            // this function's guest address.
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8010637Cu);
            // lhs, rhs and src capture each operation's inputs before the destination register is
            // overwritten, because the PGXP calls take both the new value and the operands it came
            // from. product holds the full signed 64-bit MULT result before it is split into LO
            // and HI.
            uint addr, src, lhs, rhs;
            long product;
            // The frame is 192 bytes (0xc0). Saved registers fill SP+152 through SP+188, and the
            // space from SP+16 to SP+144 holds copies of intermediate values. The word at SP+128
            // is the one the third pass reads back, including byte by byte.
            src = c.SP;
            c.SP = c.SP - 0xc0;
            // Each guarded PgxpCpu call repeats the instruction just emulated, using MIPS register
            // numbers (29 is SP, 18 is S2, 19 is S3, 31 is RA), so the precision tracker sees the
            // same sequence of register and memory operations as the integer state.
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(29, 29, -192, c.SP, src);
            }
            // S2 is stored before it is replaced by A0, because S2 carries the structure base for
            // the rest of the function and every field address below is S2 plus a constant.
            mem.WriteU32(c.SP + 160u, c.S2);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(18, c.SP + 160u, c.S2);
            }
            // From here on the base pointer lives in S2 rather than A0, since A0 is reused as
            // scratch in the second and third passes.
            c.S2 = c.A0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(18, 4, c.S2);
            }
            mem.WriteU32(c.SP + 164u, c.S3);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(19, c.SP + 164u, c.S3);
            }
            // S3 is the record index for all three loops. It starts at zero here and is set back
            // to zero before the third loop on both sides of the flag test.
            c.S3 = 0u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(19, 0, c.S3);
            }
            // RA, FP and S7 down to S0 go to fixed slots and are reloaded from the same slots at
            // the end. The caller gets them back even though the third pass uses S0, S1, S4–S7 and
            // FP as working registers, and the SquareRoot0 call overwrites RA.
            mem.WriteU32(c.SP + 188u, c.RA);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(31, c.SP + 188u, c.RA);
            }
            mem.WriteU32(c.SP + 184u, c.FP);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(30, c.SP + 184u, c.FP);
            }
            mem.WriteU32(c.SP + 180u, c.S7);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(23, c.SP + 180u, c.S7);
            }
            mem.WriteU32(c.SP + 176u, c.S6);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(22, c.SP + 176u, c.S6);
            }
            mem.WriteU32(c.SP + 172u, c.S5);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(21, c.SP + 172u, c.S5);
            }
            mem.WriteU32(c.SP + 168u, c.S4);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(20, c.SP + 168u, c.S4);
            }
            mem.WriteU32(c.SP + 156u, c.S1);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(17, c.SP + 156u, c.S1);
            }
            mem.WriteU32(c.SP + 152u, c.S0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(16, c.SP + 152u, c.S0);
            }
            // Both accumulators must be cleared before any loop runs. base+4576 receives the
            // weighted squared magnitudes in the third pass, and base+4580 receives the total
            // weight in the first. Neither is cleared anywhere else in this function.
            mem.WriteU32(c.S2 + 4576u, 0u);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(0, c.S2 + 4576u, 0u);
            }
            mem.WriteU32(c.S2 + 4580u, 0u);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(0, c.S2 + 4580u, 0u);
            }
            // First pass: for index 0 upward while index < count, adds the word at offset 0 of
            // each record into base+4580. With a count of 3 and leading words 10, 20 and 30 the
            // total becomes 60. The addition is plain 32-bit and wraps on overflow.
            while (true)
            {
                // Like the head of every loop here, each iteration logs a block entry under the
                // loop's guest address and polls interrupts. Interrupt handling can therefore take
                // place between records, not only after the whole function.
                ExecutionTrace.Block(0x801063B8u);
                Interrupts.Poll(c, m);
                // The count at base+1680 is reloaded on every iteration and compared as a signed
                // value with SLT. A count of 0, or a negative one such as 0xFFFFFFFF read as -1,
                // runs no iterations.
                addr = c.S2 + 1680u;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(2, addr, c.V0);
                }
                // SLT leaves 1 in V0 while index < count, and the branch below leaves the loop as
                // soon as V0 is 0.
                lhs = c.S3;
                rhs = c.V0;
                c.V0 = ((int)lhs < (int)rhs) ? 1u : 0u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Slt(2, 19, 2, c.V0, lhs, rhs);
                }
                // On the exit path V0 still receives index*128, the same step the loop body starts
                // with, before control leaves the loop.
                if (c.V0 == 0u)
                {
                    src = c.S3;
                    c.V0 = c.S3 << 7;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sll(2, 19, 7, c.V0, src);
                    }
                    break;
                }
                src = c.S3;
                c.V0 = c.S3 << 7;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sll(2, 19, 7, c.V0, src);
                }
                // The record address is base + index*128 + 144, so index 2 gives base+400. Records
                // therefore sit back to back with a 128-byte stride, and the word at offset 0 of
                // each serves as its weight in all three passes.
                lhs = c.V0;
                rhs = c.S2;
                c.V0 = lhs + rhs;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Add(2, 2, 18, c.V0, lhs, rhs);
                }
                src = c.V0;
                c.V0 = c.V0 + 144u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Addi(2, 2, (short)144, c.V0, src);
                }
                addr = c.V0;
                c.V1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(3, addr, c.V1);
                }
                // The record's leading word is copied to SP+24, and the updated total to SP+16,
                // besides being added into the structure.
                mem.WriteU32(c.SP + 24u, c.V1);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(3, c.SP + 24u, c.V1);
                }
                // base+4580 is read, increased by this record's weight and written back on each
                // pass. The value in memory is therefore up to date after every record, not only
                // when the loop ends.
                addr = c.S2 + 4580u;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(2, addr, c.V0);
                }
                lhs = c.V0;
                rhs = c.V1;
                c.V0 = lhs + rhs;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
                }
                mem.WriteU32(c.SP + 16u, c.V0);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(2, c.SP + 16u, c.V0);
                }
                mem.WriteU32(c.S2 + 4580u, c.V0);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(2, c.S2 + 4580u, c.V0);
                }
                src = c.S3;
                // The index advances by one, and the loop head then re-reads the count before
                // testing again.
                c.S3 = c.S3 + 1u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Addi(19, 19, (short)1, c.S3, src);
                }
            }
            // A nonzero word at base+116 skips the second pass and the three divisions.
            // base+4584..4592 then keep whatever they held on entry, and the third pass measures
            // every record against that stored point. A zero word rebuilds the point from the
            // records.
            addr = c.S2 + 116u;
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, addr, c.V0);
            }
            if (c.V0 != 0u)
            {
                c.S3 = 0u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(19, 0, c.S3);
                }
            }
            else
            {
                // Both branches reset S3 to zero. Here it serves the second pass and is reset
                // again before the third.
                c.S3 = 0u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(19, 0, c.S3);
                }
                src = 0u;
                // A1 walks the record offset, starting at 144 and growing by 128 per record. S0 =
                // base + A1 then addresses the current record without the index shift the other
                // two passes use.
                c.A1 = 144u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Ori(5, 0, 144, c.A1, src);
                }
                // The three weighted coordinate sums at base+4584, 4588 and 4592 start at zero.
                // After the loop the averages overwrite them in place.
                mem.WriteU32(c.S2 + 4584u, 0u);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(0, c.S2 + 4584u, 0u);
                }
                mem.WriteU32(c.S2 + 4588u, 0u);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(0, c.S2 + 4588u, 0u);
                }
                mem.WriteU32(c.S2 + 4592u, 0u);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(0, c.S2 + 4592u, 0u);
                }
                // Second pass: for each record, multiplies its weight by each coordinate at
                // offsets 28, 32 and 36, scales each product down by 64, and adds the results into
                // the three sums. A record with weight 128 and X coordinate 50 adds (128*50)>>6 =
                // 100 to the X sum.
                while (true)
                {
                    ExecutionTrace.Block(0x8010641Cu);
                    Interrupts.Poll(c, m);
                    addr = c.S2 + 1680u;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lw(2, addr, c.V0);
                    }
                    lhs = c.S3;
                    rhs = c.V0;
                    c.V0 = ((int)lhs < (int)rhs) ? 1u : 0u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Slt(2, 19, 2, c.V0, lhs, rhs);
                    }
                    // On exit S0 is still set to base + A1, the address just past the last record
                    // visited, before the loop is left.
                    if (c.V0 == 0u)
                    {
                        lhs = c.S2;
                        rhs = c.A1;
                        c.S0 = lhs + rhs;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Add(16, 18, 5, c.S0, lhs, rhs);
                        }
                        break;
                    }
                    lhs = c.S2;
                    rhs = c.A1;
                    c.S0 = lhs + rhs;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Add(16, 18, 5, c.S0, lhs, rhs);
                    }
                    // The weight at offset 0 is read into V1 and copied to SP+40. It is re-read
                    // from the record before each of the three multiplies rather than kept in one
                    // register.
                    addr = c.S0;
                    c.V1 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lw(3, addr, c.V1);
                    }
                    mem.WriteU32(c.SP + 40u, c.V1);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sw(3, c.SP + 40u, c.V1);
                    }
                    addr = c.S0 + 28u;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lw(2, addr, c.V0);
                    }
                    c.A0 = c.A2;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(4, 6, c.A0);
                    }
                    lhs = c.V0;
                    rhs = c.V1;
                    // MULT forms the signed 64-bit product. LO receives the low 32 bits and HI the
                    // high 32 bits, as the hardware pair does, and the next steps read both
                    // halves.
                    product = (long)(int)lhs * (long)(int)rhs;
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Mult(2, 3, c.HI, c.LO, lhs, rhs, true);
                    }
                    c.A0 = c.LO;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Mflo(4, c.A0, c.LO);
                    }
                    c.T9 = c.HI;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Mfhi(25, c.T9, c.HI);
                    }
                    // Shifting LO right by 6 and HI left by 26, then ORing the two, gives bits 6
                    // to 37 of the 64-bit product. That is the product divided by 64, rounded
                    // toward negative infinity. For 3 * -64 = -192, LO = 0xFFFFFF40 and HI =
                    // 0xFFFFFFFF, giving 0x03FFFFFD | 0xFC000000 = 0xFFFFFFFD = -3. Products of
                    // magnitude 2^37 or more lose their upper bits.
                    src = c.A0;
                    c.A0 = c.A0 >> 6;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Srl(4, 4, 6, c.A0, src);
                    }
                    src = c.T9;
                    c.T9 = c.T9 << 26;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sll(25, 25, 26, c.T9, src);
                    }
                    lhs = c.T9;
                    rhs = c.A0;
                    c.A0 = lhs | rhs;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Bitwise(4, 25, 4, c.A0, lhs, rhs);
                    }
                    mem.WriteU32(c.SP + 32u, c.A0);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sw(4, c.SP + 32u, c.A0);
                    }
                    // The X sum at base+4584 is updated read-modify-write, and the new value is
                    // also copied to SP+16.
                    addr = c.S2 + 4584u;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lw(2, addr, c.V0);
                    }
                    lhs = c.V0;
                    rhs = c.A0;
                    c.V0 = lhs + rhs;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Add(2, 2, 4, c.V0, lhs, rhs);
                    }
                    mem.WriteU32(c.SP + 16u, c.V0);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sw(2, c.SP + 16u, c.V0);
                    }
                    mem.WriteU32(c.S2 + 4584u, c.V0);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sw(2, c.S2 + 4584u, c.V0);
                    }
                    addr = c.S0;
                    c.V1 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lw(3, addr, c.V1);
                    }
                    mem.WriteU32(c.SP + 56u, c.V1);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sw(3, c.SP + 56u, c.V1);
                    }
                    // The Y coordinate at offset 32 is multiplied by the weight the same way. A2
                    // takes the X term just computed, so after the loop A2 holds the last record's
                    // X term.
                    addr = c.S0 + 32u;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lw(2, addr, c.V0);
                    }
                    c.A2 = c.A0;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(6, 4, c.A2);
                    }
                    c.A0 = c.A3;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(4, 7, c.A0);
                    }
                    lhs = c.V0;
                    rhs = c.V1;
                    product = (long)(int)lhs * (long)(int)rhs;
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Mult(2, 3, c.HI, c.LO, lhs, rhs, true);
                    }
                    c.A0 = c.LO;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Mflo(4, c.A0, c.LO);
                    }
                    c.T9 = c.HI;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Mfhi(25, c.T9, c.HI);
                    }
                    src = c.A0;
                    c.A0 = c.A0 >> 6;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Srl(4, 4, 6, c.A0, src);
                    }
                    src = c.T9;
                    c.T9 = c.T9 << 26;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sll(25, 25, 26, c.T9, src);
                    }
                    lhs = c.T9;
                    rhs = c.A0;
                    c.A0 = lhs | rhs;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Bitwise(4, 25, 4, c.A0, lhs, rhs);
                    }
                    mem.WriteU32(c.SP + 48u, c.A0);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sw(4, c.SP + 48u, c.A0);
                    }
                    // The Y term is added into base+4588. The stack slot SP+32, which held the X
                    // term, is reused for the new Y sum.
                    addr = c.S2 + 4588u;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lw(2, addr, c.V0);
                    }
                    lhs = c.V0;
                    rhs = c.A0;
                    c.V0 = lhs + rhs;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Add(2, 2, 4, c.V0, lhs, rhs);
                    }
                    mem.WriteU32(c.SP + 32u, c.V0);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sw(2, c.SP + 32u, c.V0);
                    }
                    mem.WriteU32(c.S2 + 4588u, c.V0);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sw(2, c.S2 + 4588u, c.V0);
                    }
                    addr = c.S0;
                    c.V1 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lw(3, addr, c.V1);
                    }
                    mem.WriteU32(c.SP + 72u, c.V1);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sw(3, c.SP + 72u, c.V1);
                    }
                    // The Z term at offset 36 passes through T0 and ends in V1, while A3 takes the
                    // Y term. The Z term is then added into base+4592.
                    addr = c.S0 + 36u;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lw(2, addr, c.V0);
                    }
                    c.A3 = c.A0;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(7, 4, c.A3);
                    }
                    lhs = c.V0;
                    rhs = c.V1;
                    product = (long)(int)lhs * (long)(int)rhs;
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Mult(2, 3, c.HI, c.LO, lhs, rhs, true);
                    }
                    c.T0 = c.LO;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Mflo(8, c.T0, c.LO);
                    }
                    c.T9 = c.HI;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Mfhi(25, c.T9, c.HI);
                    }
                    src = c.T0;
                    c.T0 = c.T0 >> 6;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Srl(8, 8, 6, c.T0, src);
                    }
                    src = c.T9;
                    c.T9 = c.T9 << 26;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sll(25, 25, 26, c.T9, src);
                    }
                    lhs = c.T9;
                    rhs = c.T0;
                    c.T0 = lhs | rhs;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Bitwise(8, 25, 8, c.T0, lhs, rhs);
                    }
                    c.V1 = c.T0;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(3, 8, c.V1);
                    }
                    mem.WriteU32(c.SP + 64u, c.V1);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sw(3, c.SP + 64u, c.V1);
                    }
                    addr = c.S2 + 4592u;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lw(2, addr, c.V0);
                    }
                    src = c.A1;
                    // A1 moves on by 128 bytes before the Z sum is stored. S0 already holds the
                    // current record's address, so the stores below are unaffected.
                    c.A1 = c.A1 + 128u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Addi(5, 5, (short)128, c.A1, src);
                    }
                    lhs = c.V0;
                    rhs = c.V1;
                    c.V0 = lhs + rhs;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
                    }
                    mem.WriteU32(c.SP + 48u, c.V0);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sw(2, c.SP + 48u, c.V0);
                    }
                    mem.WriteU32(c.S2 + 4592u, c.V0);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sw(2, c.S2 + 4592u, c.V0);
                    }
                    src = c.S3;
                    c.S3 = c.S3 + 1u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Addi(19, 19, (short)1, c.S3, src);
                    }
                }
                // Each sum becomes an average by multiplying it with 0x40000000 / total and
                // keeping bits 24 to 55 of the product. For a total of 128 the quotient is 2^23.
                // An X sum of 400 gives 400 * 2^23 = 3355443200, whose bits from 24 up equal 200.
                // That is the mean of X values 100 and 300, each with weight 64.
                addr = c.S2 + 4584u;
                c.V1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(3, addr, c.V1);
                }
                addr = c.S2 + 4580u;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(2, addr, c.V0);
                }
                // The divide follows MIPS DIV. A zero divisor leaves LO and HI as the preceding
                // MULT left them. The 0x80000000 / -1 case is given the hardware result instead of
                // letting .NET throw. Quotients truncate toward zero, so a total that does not
                // divide 2^30 loses precision: a total of 3 gives 357913941.
                c.T9 = 0x40000000u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lui(25, c.T9);
                }
                lhs = c.T9;
                rhs = c.V0;
                if (rhs != 0u)
                {
                    if (lhs == 0x80000000u && rhs == 0xffffffffu)
                    {
                        c.LO = 0x80000000u;
                        c.HI = 0u;
                    }
                    else
                    {
                        c.LO = (uint)((int)lhs / (int)rhs);
                        c.HI = (uint)((int)lhs % (int)rhs);
                    }
                }
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Div(25, 2, c.HI, c.LO, lhs, rhs, true);
                }
                c.T9 = c.LO;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Mflo(25, c.T9, c.LO);
                }
                // The sum times the quotient is a signed 64-bit MULT. LO>>24 combined with HI<<8
                // keeps bits 24 to 55, i.e. the product divided by 2^24, wrapping if the result
                // needs more than 32 bits.
                lhs = c.V1;
                rhs = c.T9;
                product = (long)(int)lhs * (long)(int)rhs;
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Mult(3, 25, c.HI, c.LO, lhs, rhs, true);
                }
                c.T1 = c.LO;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Mflo(9, c.T1, c.LO);
                }
                c.T9 = c.HI;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Mfhi(25, c.T9, c.HI);
                }
                src = c.T1;
                c.T1 = c.T1 >> 24;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Srl(9, 9, 24, c.T1, src);
                }
                src = c.T9;
                c.T9 = c.T9 << 8;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sll(25, 25, 8, c.T9, src);
                }
                lhs = c.T9;
                rhs = c.T1;
                c.T1 = lhs | rhs;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Bitwise(9, 25, 9, c.T1, lhs, rhs);
                }
                c.V1 = c.T1;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(3, 9, c.V1);
                }
                mem.WriteU32(c.SP + 16u, c.V1);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(3, c.SP + 16u, c.V1);
                }
                addr = c.S2 + 4588u;
                c.A0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(4, addr, c.A0);
                }
                // The Y sum was loaded into A0 just before, and the total is reloaded from
                // base+4580 for each divide. Storing the X average over the X sum next therefore
                // disturbs neither input.
                addr = c.S2 + 4580u;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(2, addr, c.V0);
                }
                // base+4584 now holds the X average instead of the X sum. The third pass reads it
                // from here.
                mem.WriteU32(c.S2 + 4584u, c.V1);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(3, c.S2 + 4584u, c.V1);
                }
                c.V1 = c.T2;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(3, 10, c.V1);
                }
                // The same 2^30 dividend and the same base+4580 divisor are used for Y. The
                // quotient is recomputed rather than kept, so each of the three averages repeats
                // one division.
                c.T9 = 0x40000000u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lui(25, c.T9);
                }
                lhs = c.T9;
                rhs = c.V0;
                if (rhs != 0u)
                {
                    if (lhs == 0x80000000u && rhs == 0xffffffffu)
                    {
                        c.LO = 0x80000000u;
                        c.HI = 0u;
                    }
                    else
                    {
                        c.LO = (uint)((int)lhs / (int)rhs);
                        c.HI = (uint)((int)lhs % (int)rhs);
                    }
                }
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Div(25, 2, c.HI, c.LO, lhs, rhs, true);
                }
                c.T9 = c.LO;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Mflo(25, c.T9, c.LO);
                }
                lhs = c.A0;
                rhs = c.T9;
                product = (long)(int)lhs * (long)(int)rhs;
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Mult(4, 25, c.HI, c.LO, lhs, rhs, true);
                }
                c.V1 = c.LO;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Mflo(3, c.V1, c.LO);
                }
                c.T9 = c.HI;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Mfhi(25, c.T9, c.HI);
                }
                src = c.V1;
                c.V1 = c.V1 >> 24;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Srl(3, 3, 24, c.V1, src);
                }
                src = c.T9;
                c.T9 = c.T9 << 8;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sll(25, 25, 8, c.T9, src);
                }
                lhs = c.T9;
                rhs = c.V1;
                c.V1 = lhs | rhs;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Bitwise(3, 25, 3, c.V1, lhs, rhs);
                }
                mem.WriteU32(c.SP + 24u, c.V1);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(3, c.SP + 24u, c.V1);
                }
                addr = c.S2 + 4592u;
                c.A0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(4, addr, c.A0);
                }
                addr = c.S2 + 4580u;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(2, addr, c.V0);
                }
                // The Y average replaces the Y sum at base+4588 after the Z sum has already been
                // read into A0.
                mem.WriteU32(c.S2 + 4588u, c.V1);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(3, c.S2 + 4588u, c.V1);
                }
                c.T9 = 0x40000000u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lui(25, c.T9);
                }
                lhs = c.T9;
                rhs = c.V0;
                if (rhs != 0u)
                {
                    if (lhs == 0x80000000u && rhs == 0xffffffffu)
                    {
                        c.LO = 0x80000000u;
                        c.HI = 0u;
                    }
                    else
                    {
                        c.LO = (uint)((int)lhs / (int)rhs);
                        c.HI = (uint)((int)lhs % (int)rhs);
                    }
                }
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Div(25, 2, c.HI, c.LO, lhs, rhs, true);
                }
                c.T9 = c.LO;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Mflo(25, c.T9, c.LO);
                }
                lhs = c.A0;
                rhs = c.T9;
                product = (long)(int)lhs * (long)(int)rhs;
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Mult(4, 25, c.HI, c.LO, lhs, rhs, true);
                }
                // The Z result goes through T3 and V0. It is copied to SP+32 and then replaces the
                // Z sum at base+4592.
                c.T3 = c.LO;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Mflo(11, c.T3, c.LO);
                }
                c.T9 = c.HI;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Mfhi(25, c.T9, c.HI);
                }
                src = c.T3;
                c.T3 = c.T3 >> 24;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Srl(11, 11, 24, c.T3, src);
                }
                src = c.T9;
                c.T9 = c.T9 << 8;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sll(25, 25, 8, c.T9, src);
                }
                lhs = c.T9;
                rhs = c.T3;
                c.T3 = lhs | rhs;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Bitwise(11, 25, 11, c.T3, lhs, rhs);
                }
                c.V0 = c.T3;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(2, 11, c.V0);
                }
                mem.WriteU32(c.SP + 32u, c.V0);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(2, c.SP + 32u, c.V0);
                }
                mem.WriteU32(c.S2 + 4592u, c.V0);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(2, c.S2 + 4592u, c.V0);
                }
                // The index is reset so the third pass starts at record 0 whichever branch ran.
                c.S3 = 0u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(19, 0, c.S3);
                }
            }
            // Third pass, run for every record on both branches. It stores each record's offset
            // from the average point at +16, +20 and +24 and a magnitude from their squares at +4.
            // It also stores that magnitude's scaled square at +8 and the weight times that at
            // +12, then adds +12 into base+4576.
            while (true)
            {
                ExecutionTrace.Block(0x801065D0u);
                Interrupts.Poll(c, m);
                addr = c.S2 + 1680u;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(2, addr, c.V0);
                }
                lhs = c.S3;
                rhs = c.V0;
                c.V0 = ((int)lhs < (int)rhs) ? 1u : 0u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Slt(2, 19, 2, c.V0, lhs, rhs);
                }
                if (c.V0 == 0u)
                {
                    src = c.S3;
                    c.V0 = c.S3 << 7;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sll(2, 19, 7, c.V0, src);
                    }
                    break;
                }
                src = c.S3;
                c.V0 = c.S3 << 7;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sll(2, 19, 7, c.V0, src);
                }
                // Same addressing as the first pass: S0 = base + index*128 + 144.
                src = c.V0;
                c.V0 = c.V0 + 144u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Addi(2, 2, (short)144, c.V0, src);
                }
                lhs = c.S2;
                rhs = c.V0;
                c.S0 = lhs + rhs;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Add(16, 18, 2, c.S0, lhs, rhs);
                }
                // The X offset is the coordinate at +28 minus the X average, computed with 32-bit
                // wraparound. A coordinate of 250 against an average of 200 stores 50 at +16.
                addr = c.S0 + 28u;
                c.V1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(3, addr, c.V1);
                }
                addr = c.S2 + 4584u;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(2, addr, c.V0);
                }
                lhs = c.V1;
                rhs = c.V0;
                c.V1 = lhs - rhs;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sub(3, 3, 2, c.V1, lhs, rhs);
                }
                mem.WriteU32(c.SP + 80u, c.V1);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(3, c.SP + 80u, c.V1);
                }
                mem.WriteU32(c.S0 + 16u, c.V1);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(3, c.S0 + 16u, c.V1);
                }
                // The Y and Z offsets follow the same pattern: +32 minus base+4588 goes to +20,
                // and +36 minus base+4592 goes to +24.
                addr = c.S0 + 32u;
                c.V1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(3, addr, c.V1);
                }
                addr = c.S2 + 4588u;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(2, addr, c.V0);
                }
                lhs = c.V1;
                rhs = c.V0;
                c.V1 = lhs - rhs;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sub(3, 3, 2, c.V1, lhs, rhs);
                }
                mem.WriteU32(c.SP + 88u, c.V1);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(3, c.SP + 88u, c.V1);
                }
                mem.WriteU32(c.S0 + 20u, c.V1);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(3, c.S0 + 20u, c.V1);
                }
                addr = c.S0 + 36u;
                c.V1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(3, addr, c.V1);
                }
                addr = c.S2 + 4592u;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(2, addr, c.V0);
                }
                lhs = c.V1;
                rhs = c.V0;
                c.V1 = lhs - rhs;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sub(3, 3, 2, c.V1, lhs, rhs);
                }
                mem.WriteU32(c.SP + 96u, c.V1);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(3, c.SP + 96u, c.V1);
                }
                // The X offset is reloaded from +16 before the Z offset is stored at +24, so the
                // squares below are taken from the values written to the record.
                addr = c.S0 + 16u;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(2, addr, c.V0);
                }
                mem.WriteU32(c.S0 + 24u, c.V1);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(3, c.S0 + 24u, c.V1);
                }
                c.V1 = c.S4;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(3, 20, c.V1);
                }
                // Each offset is squared with MULT and divided by 64 as in the second pass: an
                // offset of 50 gives 2500>>6 = 39. S4, S6 and FP end up holding the X, Y and Z
                // scaled squares.
                lhs = c.V0;
                rhs = c.V0;
                product = (long)(int)lhs * (long)(int)rhs;
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Mult(2, 2, c.HI, c.LO, lhs, rhs, true);
                }
                c.V1 = c.LO;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Mflo(3, c.V1, c.LO);
                }
                c.T9 = c.HI;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Mfhi(25, c.T9, c.HI);
                }
                src = c.V1;
                c.V1 = c.V1 >> 6;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Srl(3, 3, 6, c.V1, src);
                }
                src = c.T9;
                c.T9 = c.T9 << 26;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sll(25, 25, 26, c.T9, src);
                }
                lhs = c.T9;
                rhs = c.V1;
                c.V1 = lhs | rhs;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Bitwise(3, 25, 3, c.V1, lhs, rhs);
                }
                mem.WriteU32(c.SP + 136u, c.V1);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(3, c.SP + 136u, c.V1);
                }
                addr = c.S0 + 20u;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(2, addr, c.V0);
                }
                c.S4 = c.V1;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(20, 3, c.S4);
                }
                c.V1 = c.S6;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(3, 22, c.V1);
                }
                lhs = c.V0;
                rhs = c.V0;
                product = (long)(int)lhs * (long)(int)rhs;
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Mult(2, 2, c.HI, c.LO, lhs, rhs, true);
                }
                c.V1 = c.LO;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Mflo(3, c.V1, c.LO);
                }
                c.T9 = c.HI;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Mfhi(25, c.T9, c.HI);
                }
                src = c.V1;
                c.V1 = c.V1 >> 6;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Srl(3, 3, 6, c.V1, src);
                }
                src = c.T9;
                c.T9 = c.T9 << 26;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sll(25, 25, 26, c.T9, src);
                }
                lhs = c.T9;
                rhs = c.V1;
                c.V1 = lhs | rhs;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Bitwise(3, 25, 3, c.V1, lhs, rhs);
                }
                // A0 starts as the X plus Y scaled squares. SP+144 and SP+128 get copies of the Y
                // square and this partial sum.
                lhs = c.S4;
                rhs = c.V1;
                c.A0 = lhs + rhs;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Add(4, 20, 3, c.A0, lhs, rhs);
                }
                mem.WriteU32(c.SP + 144u, c.V1);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(3, c.SP + 144u, c.V1);
                }
                mem.WriteU32(c.SP + 128u, c.A0);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(4, c.SP + 128u, c.A0);
                }
                addr = c.S0 + 24u;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(2, addr, c.V0);
                }
                c.S6 = c.V1;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(22, 3, c.S6);
                }
                lhs = c.V0;
                rhs = c.V0;
                product = (long)(int)lhs * (long)(int)rhs;
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Mult(2, 2, c.HI, c.LO, lhs, rhs, true);
                }
                c.FP = c.LO;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Mflo(30, c.FP, c.LO);
                }
                c.T9 = c.HI;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Mfhi(25, c.T9, c.HI);
                }
                src = c.FP;
                c.FP = c.FP >> 6;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Srl(30, 30, 6, c.FP, src);
                }
                src = c.T9;
                c.T9 = c.T9 << 26;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sll(25, 25, 26, c.T9, src);
                }
                lhs = c.T9;
                rhs = c.FP;
                c.FP = lhs | rhs;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Bitwise(30, 25, 30, c.FP, lhs, rhs);
                }
                c.V0 = c.FP;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(2, 30, c.V0);
                }
                // Adding the Z square gives the full sum in A0. Offsets (50, 0, 0) give 39. Large
                // offsets can wrap the sum into a negative value, and that case takes the same
                // branch as zero.
                lhs = c.A0;
                rhs = c.V0;
                c.A0 = lhs + rhs;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Add(4, 4, 2, c.A0, lhs, rhs);
                }
                mem.WriteU32(c.SP + 136u, c.V0);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(2, c.SP + 136u, c.V0);
                }
                // Only a positive sum takes the normalize-and-root path. Zero or negative gives a
                // magnitude of 0 in the else branch.
                if ((int)c.A0 > 0)
                {
                    // The sum is stored at SP+128 so its bytes can be read one at a time. On this
                    // little-endian target SP+131 holds the most significant byte and SP+128 the
                    // least.
                    mem.WriteU32(c.SP + 120u, c.A0);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sw(4, c.SP + 120u, c.A0);
                    }
                    mem.WriteU32(c.SP + 128u, c.A0);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sw(4, c.SP + 128u, c.A0);
                    }
                    // The top byte, 0 to 255, indexes a byte table at 0x801F0000 - 24792. The
                    // entry is read as a signed byte into V1, and S1 becomes V1 + 6.
                    c.V0 = mem.ReadU8(c.SP + 131u);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Invalidate(2);
                    }
                    src = c.V0;
                    c.V0 = c.V0 & 255u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Andi(2, 2, 255, c.V0, src);
                    }
                    c.At = 0x801F0000u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lui(1, c.At);
                    }
                    lhs = c.At;
                    rhs = c.V0;
                    c.At = lhs + rhs;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Add(1, 1, 2, c.At, lhs, rhs);
                    }
                    // The byte loads are reported to the tracker as Invalidate on V0, not as
                    // tracked loads.
                    c.V0 = mem.ReadU8(c.At - 24792u);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Invalidate(2);
                    }
                    src = c.V0;
                    c.V0 = c.V0 << 24;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sll(2, 2, 24, c.V0, src);
                    }
                    src = c.V0;
                    // Shifting left by 24 and then arithmetically right by 24 sign-extends the
                    // byte: 0x05 stays 5 and 0xFF becomes -1.
                    c.V1 = (uint)((int)c.V0 >> 24);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sra(3, 2, 24, c.V1, src);
                    }
                    src = 0u;
                    c.V0 = 7u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Ori(2, 0, 7, c.V0, src);
                    }
                    // A first lookup other than 7 ends the search. A result of exactly 7 moves to
                    // the next lower byte, looked up in a second table at 0x801F0000 - 25160 with
                    // 7 added. A total of 15 moves on again adding 15, and 23 reaches the lowest
                    // byte adding 23. If the top entry is 7 and the next is 3, V1 becomes 10 and
                    // S1 16.
                    if (c.V1 != c.V0)
                    {
                        src = c.V1;
                        c.S1 = c.V1 + 6u;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Addi(17, 3, (short)6, c.S1, src);
                        }
                    }
                    else
                    {
                        // S1 is set to V1 + 6 before the deeper lookup decides whether to go on,
                        // so it is already correct if this is the final step.
                        src = c.V1;
                        c.S1 = c.V1 + 6u;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Addi(17, 3, (short)6, c.S1, src);
                        }
                        c.V0 = mem.ReadU8(c.SP + 130u);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Invalidate(2);
                        }
                        // A0 keeps the second table's base, and the two deeper lookups add their
                        // byte to it as well.
                        c.A0 = 0x801F0000u;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Lui(4, c.A0);
                        }
                        src = c.A0;
                        c.A0 = c.A0 - 25160u;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Addi(4, 4, (short)(-25160), c.A0, src);
                        }
                        lhs = c.V0;
                        rhs = c.A0;
                        c.V0 = lhs + rhs;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Add(2, 2, 4, c.V0, lhs, rhs);
                        }
                        c.V0 = mem.ReadU8(c.V0);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Invalidate(2);
                        }
                        src = c.V0;
                        c.V0 = c.V0 << 24;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Sll(2, 2, 24, c.V0, src);
                        }
                        src = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 24);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Sra(2, 2, 24, c.V0, src);
                        }
                        src = c.V0;
                        c.V1 = c.V0 + 7u;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Addi(3, 2, (short)7, c.V1, src);
                        }
                        src = 0u;
                        c.V0 = 15u;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Ori(2, 0, 15, c.V0, src);
                        }
                        if (c.V1 != c.V0)
                        {
                            src = c.V1;
                            c.S1 = c.V1 + 6u;
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Addi(17, 3, (short)6, c.S1, src);
                            }
                        }
                        else
                        {
                            src = c.V1;
                            c.S1 = c.V1 + 6u;
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Addi(17, 3, (short)6, c.S1, src);
                            }
                            c.V0 = mem.ReadU8(c.SP + 129u);
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Invalidate(2);
                            }
                            lhs = c.V0;
                            rhs = c.A0;
                            c.V0 = lhs + rhs;
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Add(2, 2, 4, c.V0, lhs, rhs);
                            }
                            c.V0 = mem.ReadU8(c.V0);
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Invalidate(2);
                            }
                            src = c.V0;
                            c.V0 = c.V0 << 24;
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Sll(2, 2, 24, c.V0, src);
                            }
                            src = c.V0;
                            c.V0 = (uint)((int)c.V0 >> 24);
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Sra(2, 2, 24, c.V0, src);
                            }
                            src = c.V0;
                            c.V1 = c.V0 + 15u;
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Addi(3, 2, (short)15, c.V1, src);
                            }
                            src = 0u;
                            c.V0 = 23u;
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Ori(2, 0, 23, c.V0, src);
                            }
                            if (c.V1 != c.V0)
                            {
                                src = c.V1;
                                c.S1 = c.V1 + 6u;
                                if (Pgxp.CpuTracking)
                                {
                                    PgxpCpu.Addi(17, 3, (short)6, c.S1, src);
                                }
                            }
                            else
                            {
                                src = c.V1;
                                c.S1 = c.V1 + 6u;
                                if (Pgxp.CpuTracking)
                                {
                                    PgxpCpu.Addi(17, 3, (short)6, c.S1, src);
                                }
                                c.V0 = mem.ReadU8(c.SP + 128u);
                                if (Pgxp.CpuTracking)
                                {
                                    PgxpCpu.Invalidate(2);
                                }
                                lhs = c.V0;
                                rhs = c.A0;
                                c.V0 = lhs + rhs;
                                if (Pgxp.CpuTracking)
                                {
                                    PgxpCpu.Add(2, 2, 4, c.V0, lhs, rhs);
                                }
                                c.V0 = mem.ReadU8(c.V0);
                                if (Pgxp.CpuTracking)
                                {
                                    PgxpCpu.Invalidate(2);
                                }
                                src = c.V0;
                                c.V0 = c.V0 << 24;
                                if (Pgxp.CpuTracking)
                                {
                                    PgxpCpu.Sll(2, 2, 24, c.V0, src);
                                }
                                src = c.V0;
                                c.V0 = (uint)((int)c.V0 >> 24);
                                if (Pgxp.CpuTracking)
                                {
                                    PgxpCpu.Sra(2, 2, 24, c.V0, src);
                                }
                                src = c.V0;
                                c.V1 = c.V0 + 23u;
                                if (Pgxp.CpuTracking)
                                {
                                    PgxpCpu.Addi(3, 2, (short)23, c.V1, src);
                                }
                                src = c.V1;
                                c.S1 = c.V1 + 6u;
                                if (Pgxp.CpuTracking)
                                {
                                    PgxpCpu.Addi(17, 3, (short)6, c.S1, src);
                                }
                            }
                        }
                    }
                    // S1 is made even before the root step. When it is odd and V1 is positive, the
                    // sum is shifted left by V1 - 1 and S1 decremented. When it is even, the shift
                    // is V1. In both cases S1 ends as the left shift plus 6, so S1 >> 1 below is
                    // exact.
                    src = c.S1;
                    c.V0 = c.S1 & 1u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Andi(2, 17, 1, c.V0, src);
                    }
                    if (c.V0 != 0u)
                    {
                        // With an odd S1 and V1 zero or negative, the sum is shifted
                        // arithmetically right by one bit instead. V1 is still decremented and S1
                        // still drops by one.
                        if ((int)c.V1 <= 0)
                        {
                            src = c.V1;
                            c.V1 = c.V1 - 1u;
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Addi(3, 3, (short)(-1), c.V1, src);
                            }
                            addr = c.SP + 128u;
                            c.V0 = mem.ReadU32(addr);
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Lw(2, addr, c.V0);
                            }
                            src = c.V0;
                            c.V0 = (uint)((int)c.V0 >> 1);
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Sra(2, 2, 1, c.V0, src);
                            }
                        }
                        else
                        {
                            src = c.V1;
                            c.V1 = c.V1 - 1u;
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Addi(3, 3, (short)(-1), c.V1, src);
                            }
                            addr = c.SP + 128u;
                            c.V0 = mem.ReadU32(addr);
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Lw(2, addr, c.V0);
                            }
                            // SLLV uses only the low five bits of the count. V1 = 5 gives S1 = 11,
                            // a shift by 4, and S1 = 10 after the decrement.
                            lhs = c.V1;
                            rhs = c.V0;
                            c.V0 = rhs << ((int)lhs & 31);
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Sll(2, 2, (int)lhs & 31, c.V0, rhs);
                            }
                        }
                        // The shifted sum replaces the word at SP+128, which is then passed to
                        // SquareRoot0.
                        mem.WriteU32(c.SP + 128u, c.V0);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Sw(2, c.SP + 128u, c.V0);
                        }
                        src = c.S1;
                        c.S1 = c.S1 - 1u;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Addi(17, 17, (short)(-1), c.S1, src);
                        }
                    }
                    else
                    {
                        // For an even S1 the shift is V1 itself: V1 = 4 gives S1 = 10 and a left
                        // shift by 4.
                        addr = c.SP + 128u;
                        c.V0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Lw(2, addr, c.V0);
                        }
                        lhs = c.V1;
                        rhs = c.V0;
                        c.V0 = rhs << ((int)lhs & 31);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Sll(2, 2, (int)lhs & 31, c.V0, rhs);
                        }
                        mem.WriteU32(c.SP + 128u, c.V0);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Sw(2, c.SP + 128u, c.V0);
                        }
                    }
                    addr = c.SP + 128u;
                    c.A0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lw(4, addr, c.A0);
                    }
                    // RA is loaded with the guest return address before the call, as JAL would set
                    // it. SquareRoot0 takes the normalized sum in A0, and its result is taken from
                    // V0. RA is reloaded from the stack at the end.
                    c.RA = 0x801067CCu;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Const(31, c.RA);
                    }
                    SquareRoot0(c, m);
                    c.A0 = c.V0;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(4, 2, c.A0);
                    }
                    // The result is rescaled by 6 - (S1 >> 1) bits. Since S1 is the normalizing
                    // shift plus 6, that equals 3 minus half the normalizing shift. S1 = 10 gives
                    // 1, a left shift by one, and S1 = 18 gives -3, an arithmetic right shift by
                    // three.
                    src = c.S1;
                    c.V1 = (uint)((int)c.S1 >> 1);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sra(3, 17, 1, c.V1, src);
                    }
                    src = 0u;
                    c.V0 = 6u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Ori(2, 0, 6, c.V0, src);
                    }
                    lhs = c.V0;
                    rhs = c.V1;
                    c.V1 = lhs - rhs;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sub(3, 2, 3, c.V1, lhs, rhs);
                    }
                    // A non-negative amount shifts A0 left, with the count taken modulo 32.
                    if ((int)c.V1 >= 0)
                    {
                        lhs = 0u;
                        rhs = c.V1;
                        c.V0 = lhs - rhs;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Sub(2, 0, 3, c.V0, lhs, rhs);
                        }
                        lhs = c.V1;
                        rhs = c.A0;
                        c.A0 = rhs << ((int)lhs & 31);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Sll(4, 4, (int)lhs & 31, c.A0, rhs);
                        }
                    }
                    else
                    {
                        // A negative amount is negated into V0 and used for an arithmetic right
                        // shift, so a negative result keeps its sign.
                        lhs = 0u;
                        rhs = c.V1;
                        c.V0 = lhs - rhs;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Sub(2, 0, 3, c.V0, lhs, rhs);
                        }
                        lhs = c.V0;
                        rhs = c.A0;
                        c.A0 = (uint)((int)rhs >> ((int)lhs & 31));
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Sra(4, 4, (int)lhs & 31, c.A0, rhs);
                        }
                    }
                }
                else
                {
                    // For a zero or negative sum, the sum still goes to SP+120 and the magnitude
                    // is 0. A record exactly at the average point therefore gets 0 at +4, +8 and
                    // +12.
                    mem.WriteU32(c.SP + 120u, c.A0);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sw(4, c.SP + 120u, c.A0);
                    }
                    c.A0 = 0u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(4, 0, c.A0);
                    }
                }
                // The magnitude is copied to SP+112 and SP+104 and written to +4, then read back
                // from +4 for squaring.
                mem.WriteU32(c.SP + 112u, c.A0);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(4, c.SP + 112u, c.A0);
                }
                mem.WriteU32(c.SP + 104u, c.A0);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(4, c.SP + 104u, c.A0);
                }
                mem.WriteU32(c.S0 + 4u, c.A0);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(4, c.S0 + 4u, c.A0);
                }
                // Squaring the magnitude and dividing by 64 gives the value stored at +8: a
                // magnitude of 64 gives 4096>>6 = 64.
                addr = c.S0 + 4u;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(2, addr, c.V0);
                }
                lhs = c.V0;
                rhs = c.V0;
                product = (long)(int)lhs * (long)(int)rhs;
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Mult(2, 2, c.HI, c.LO, lhs, rhs, true);
                }
                c.S7 = c.LO;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Mflo(23, c.S7, c.LO);
                }
                c.T9 = c.HI;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Mfhi(25, c.T9, c.HI);
                }
                src = c.S7;
                c.S7 = c.S7 >> 6;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Srl(23, 23, 6, c.S7, src);
                }
                src = c.T9;
                c.T9 = c.T9 << 26;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sll(25, 25, 26, c.T9, src);
                }
                lhs = c.T9;
                rhs = c.S7;
                c.S7 = lhs | rhs;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Bitwise(23, 25, 23, c.S7, lhs, rhs);
                }
                c.V0 = c.S7;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(2, 23, c.V0);
                }
                mem.WriteU32(c.SP + 112u, c.V0);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(2, c.SP + 112u, c.V0);
                }
                // The weight at offset 0 times the +8 value, divided by 64, is stored at +12.
                // Weight 128 with a +8 value of 64 gives 128.
                addr = c.S0;
                c.A0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(4, addr, c.A0);
                }
                mem.WriteU32(c.S0 + 8u, c.V0);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(2, c.S0 + 8u, c.V0);
                }
                addr = c.S0 + 8u;
                c.V1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(3, addr, c.V1);
                }
                lhs = c.A0;
                rhs = c.V1;
                product = (long)(int)lhs * (long)(int)rhs;
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Mult(4, 3, c.HI, c.LO, lhs, rhs, true);
                }
                c.S5 = c.LO;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Mflo(21, c.S5, c.LO);
                }
                c.T9 = c.HI;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Mfhi(25, c.T9, c.HI);
                }
                src = c.S5;
                c.S5 = c.S5 >> 6;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Srl(21, 21, 6, c.S5, src);
                }
                src = c.T9;
                c.T9 = c.T9 << 26;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sll(25, 25, 26, c.T9, src);
                }
                lhs = c.T9;
                rhs = c.S5;
                c.S5 = lhs | rhs;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Bitwise(21, 25, 21, c.S5, lhs, rhs);
                }
                c.A0 = c.S5;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(4, 21, c.A0);
                }
                mem.WriteU32(c.SP + 120u, c.A0);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(4, c.SP + 120u, c.A0);
                }
                mem.WriteU32(c.S0 + 12u, c.A0);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(4, c.S0 + 12u, c.A0);
                }
                addr = c.S0 + 12u;
                c.V1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(3, addr, c.V1);
                }
                mem.WriteU32(c.SP + 24u, c.V1);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(3, c.SP + 24u, c.V1);
                }
                // The +12 value is added into base+4576, wrapping at 32 bits, so after the loop
                // base+4576 holds the sum over all records.
                addr = c.S2 + 4576u;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(2, addr, c.V0);
                }
                lhs = c.V0;
                rhs = c.V1;
                c.V0 = lhs + rhs;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
                }
                mem.WriteU32(c.SP + 16u, c.V0);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(2, c.SP + 16u, c.V0);
                }
                mem.WriteU32(c.S2 + 4576u, c.V0);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(2, c.S2 + 4576u, c.V0);
                }
                // The index advances, and the loop head re-reads the count from base+1680.
                src = c.S3;
                c.S3 = c.S3 + 1u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Addi(19, 19, (short)1, c.S3, src);
                }
            }
            // base+108 is set to 1 once the third pass finishes, on every path, including a count
            // of zero.
            src = 0u;
            c.V0 = 1u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(2, 0, 1, c.V0, src);
            }
            mem.WriteU32(c.S2 + 108u, c.V0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(2, c.S2 + 108u, c.V0);
            }
            // The saved registers are reloaded from the slots filled in the prologue, and each
            // reload is reported to the tracker as a load.
            addr = c.SP + 188u;
            c.RA = mem.ReadU32(addr);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(31, addr, c.RA);
            }
            addr = c.SP + 184u;
            c.FP = mem.ReadU32(addr);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(30, addr, c.FP);
            }
            addr = c.SP + 180u;
            c.S7 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(23, addr, c.S7);
            }
            addr = c.SP + 176u;
            c.S6 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(22, addr, c.S6);
            }
            addr = c.SP + 172u;
            c.S5 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(21, addr, c.S5);
            }
            addr = c.SP + 168u;
            c.S4 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(20, addr, c.S4);
            }
            addr = c.SP + 164u;
            c.S3 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(19, addr, c.S3);
            }
            addr = c.SP + 160u;
            c.S2 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(18, addr, c.S2);
            }
            addr = c.SP + 156u;
            c.S1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(17, addr, c.S1);
            }
            addr = c.SP + 152u;
            c.S0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(16, addr, c.S0);
            }
            // Adding 192 undoes the prologue's subtraction, so SP matches its value on entry.
            src = c.SP;
            c.SP = c.SP + 192u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(29, 29, (short)192, c.SP, src);
            }
        }
    }
}
