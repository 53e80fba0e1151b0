/*
 * Takes a structure address in A0 and keeps it in S4, then works on it in three phases. First it
 * zeroes the byte at offset 7 of each object referenced by a pointer array at S4+3508, using the
 * entry count at S4+3588. Next it sorts the 20-byte records that start at S4+1524 into ascending
 * unsigned order of the word at record offset 12. The sort is an exchange sort that stops early
 * and swaps records through a 20-byte stack buffer. Finally it walks the sorted records as a ring:
 * it stores each record's index in a byte table at S4+3028 at the position given by its key,
 * computes a scaled length of the difference between each record's first three words and the next
 * record's, and lowers the next record's word at offset 16 to half that length when the half is
 * smaller. The record count at S4+3024 is reread from memory at every loop test, and S0–S7 and RA
 * are saved in a 160-byte frame and restored before return.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// The method's effect is entirely in memory. On exit SP, RA and S0–S7 hold their entry
        /// values again, while V0, V1, A0–A2, T9, At, LO and HI keep whatever the last steps left
        /// in them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80154F58(CpuContext c, IMemory m)
        {
            // The generic memory interface is cast to PSMemory to reach the typed word and byte
            // accessors; any other IMemory implementation passed in makes this cast throw
            // InvalidCastException.
            var ram = (PSMemory)m;
            // Records entry at this guest address for tracing; each loop head below records its
            // own block address with ExecutionTrace.Block.
            ExecutionTrace.Enter(0x80154F58);
            var tempSP = c.SP;
            // Reserves a 160-byte frame. SP+16..35 is the 20-byte swap buffer, SP+40 through
            // SP+104 hold differences, squares and sums, and SP+120 through SP+152 hold the saved
            // registers.
            c.SP = c.SP - 160;
            // When PGXP tracking is on, each guest operation is mirrored to PgxpCpu using MIPS
            // register numbers (29 is SP, 31 is RA, 16–23 are S0–S7, 2 and 3 are V0 and V1), so
            // tracked values follow the same data path as the real ones.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)-160, c.SP, tempSP);
            // The caller's S4 is saved before S4 is overwritten with the argument, because S4
            // serves as the base pointer for all three phases.
            ram.WriteU32((c.SP + 136), c.S4);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, (c.SP + 136), c.S4);
            c.S4 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(20, 4, c.S4);
            ram.WriteU32((c.SP + 152), c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, (c.SP + 152), c.RA);
            ram.WriteU32((c.SP + 148), c.S7);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(23, (c.SP + 148), c.S7);
            ram.WriteU32((c.SP + 144), c.S6);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(22, (c.SP + 144), c.S6);
            ram.WriteU32((c.SP + 140), c.S5);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(21, (c.SP + 140), c.S5);
            ram.WriteU32((c.SP + 132), c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, (c.SP + 132), c.S3);
            ram.WriteU32((c.SP + 128), c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, (c.SP + 128), c.S2);
            ram.WriteU32((c.SP + 124), c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, (c.SP + 124), c.S1);
            ram.WriteU32((c.SP + 120), c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, (c.SP + 120), c.S0);
            // Phase one: the word at S4+3588 is an entry count. A count of zero skips the clearing
            // loop, which matters because that loop tests at the bottom and would otherwise run
            // once.
            uint tempS4_2 = (c.S4 + 3588);
            c.V0 = ram.ReadU32(tempS4_2);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tempS4_2, c.V0);
            // With a zero count S3 is only cleared and control goes straight to phase two.
            if (c.V0 == 0)
            {
                c.S3 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
            }
            else
            {
                c.S3 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
                // V1 walks the pointer array at S4+3508 four bytes per entry while S3 counts the
                // entries handled.
                c.V1 = c.S4;
                if (Pgxp.CpuTracking) PgxpCpu.Move(3, 20, c.V1);
                while (true)
                {
                    ExecutionTrace.Block(0x80154F98);
                    // Interrupts are polled at every loop head. Because the count is reread from
                    // memory rather than held in a register, a change to it is seen at the next
                    // test.
                    Interrupts.Poll(c, m);
                    uint tempV1 = (c.V1 + 3508);
                    c.V0 = ram.ReadU32(tempV1);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tempV1, c.V0);
                    // The stored pointer is used as a guest address as it is, and the byte 7 bytes
                    // past it is set to zero.
                    ram.WriteU8((c.V0 + 7), (byte)(0));
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem((c.V0 + 7), 0x00000000);
                    uint tempS4_3 = (c.S4 + 3588);
                    c.V0 = ram.ReadU32(tempS4_3);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tempS4_3, c.V0);
                    { var temp = c.S3; c.S3 = c.S3 + 1; if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, (short)1, c.S3, temp); }
                    { var src1 = c.S3; var src2 = c.V0; c.V0 = (src1 < src2) ? 1U : 0U; if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 19, 2, c.V0, src1, src2); }
                    // Leaves once S3 reaches the count; for example, a count of 3 clears entries
                    // 0, 1 and 2 and exits after the third.
                    if (c.V0 == 0) break;
                    { var temp = c.V1; c.V1 = c.V1 + 4; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)4, c.V1, temp); };
                }
                { var temp = c.V1; c.V1 = c.V1 + 4; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)4, c.V1, temp); };
            }
            // Phase two sorts the records. A0 is the flag that says the last pass swapped
            // something; it is preset to 1 so the first pass is not skipped. S3 counts completed
            // passes.
            c.A0 = 0x00000001;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)0x0001, c.A0, 0x00000000);
            c.S3 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
            while (true)
            {
                ExecutionTrace.Block(0x80154FC0);
                Interrupts.Poll(c, m);
                // At most n−1 passes are made, where n is the record count at S4+3024 compared
                // unsigned. With n = 1 the test 0 < 0 fails and no sorting happens.
                uint tempS4_4 = (c.S4 + 3024);
                c.V0 = ram.ReadU32(tempS4_4);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tempS4_4, c.V0);
                { var temp = c.V0; c.V0 = c.V0 - 1; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)-1, c.V0, temp); };
                { var src1 = c.S3; var src2 = c.V0; c.V0 = (src1 < src2) ? 1U : 0U; if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 19, 2, c.V0, src1, src2); }
                // The pass limit is reached, so sorting ends.
                if (c.V0 == 0) break;
                // Stops early when the previous pass made no swap, because the records are already
                // in order; A0 stays zero on this exit.
                if (c.A0 == 0)
                {
                    c.A0 = 0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                    break;
                }
                // Clears the swap flag for the new pass and starts the inner pair index V1 at 0.
                c.A0 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                c.V1 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
                while (true)
                {
                    ExecutionTrace.Block(0x80154FE4);
                    Interrupts.Poll(c, m);
                    // The inner bound is n − S3 − 1 because after S3 passes the last S3 records
                    // already hold the largest keys. For example, with n = 5 on pass 1 the pairs
                    // compared are (0,1), (1,2) and (2,3).
                    uint tempS4_5 = (c.S4 + 3024);
                    c.V0 = ram.ReadU32(tempS4_5);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tempS4_5, c.V0);
                    { var src1 = c.V0; var src2 = c.S3; c.V0 = src1 - src2; if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 19, c.V0, src1, src2); }
                    { var temp = c.V0; c.V0 = c.V0 - 1; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)-1, c.V0, temp); };
                    { var src1 = c.V1; var src2 = c.V0; c.V0 = (src1 < src2) ? 1U : 0U; if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 3, 2, c.V0, src1, src2); }
                    // The pass ends when V1 reaches the bound.
                    if (c.V0 == 0)
                    {
                        var tempV1_2 = c.V1;
                        c.V0 = c.V1 << 2;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 2, c.V0, tempV1_2);
                        break;
                    }
                    // Record addresses are built as S4 + 20·index via (i·4 + i)·4; for i = 3 that
                    // is (12 + 3)·4 = 60. S1 ends up at record i, V0 at record i+1, and S2 keeps
                    // i+1 as the next inner index.
                    var tempV1_3 = c.V1;
                    c.V0 = c.V1 << 2;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 2, c.V0, tempV1_3);
                    { var src1 = c.V0; var src2 = c.V1; c.V0 = src1 + src2; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, src1, src2); }
                    { var temp = c.V0; c.V0 = c.V0 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, temp); };
                    { var src1 = c.S4; var src2 = c.V0; c.S1 = src1 + src2; if (Pgxp.CpuTracking) PgxpCpu.Add(17, 20, 2, c.S1, src1, src2); }
                    { var temp = c.V1; c.S2 = c.V1 + 1; if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 3, (short)1, c.S2, temp); };
                    { var temp = c.S2; c.V0 = c.S2 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 18, 2, c.V0, temp); };
                    { var src1 = c.V0; var src2 = c.S2; c.V0 = src1 + src2; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 18, c.V0, src1, src2); }
                    { var temp = c.V0; c.V0 = c.V0 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, temp); };
                    { var src1 = c.S4; var src2 = c.V0; c.V0 = src1 + src2; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 20, 2, c.V0, src1, src2); }
                    // The key is the word at record offset 12 (1536 − 1524). The pair is swapped
                    // only when the later key is unsigned-less than the earlier one, so records
                    // with equal keys keep their relative order.
                    uint tempS1 = (c.S1 + 1536);
                    c.V1 = ram.ReadU32(tempS1);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, tempS1, c.V1);
                    uint tempV0_14 = (c.V0 + 1536);
                    c.V0 = ram.ReadU32(tempV0_14);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tempV0_14, c.V0);
                    { var src1 = c.V0; var src2 = c.V1; c.V0 = (src1 < src2) ? 1U : 0U; if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 2, 3, c.V0, src1, src2); }
                    if (c.V0 == 0)
                    {
                        var tempS1_2 = c.S1;
                        // No swap here: S0 is set to the start of record i, and the inner index
                        // then advances.
                        c.S0 = c.S1 + 1524;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 17, (short)1524, c.S0, tempS1_2);
                    }
                    else
                    {
                        // S0 is the start of record i at offset 1524; record i+1 begins 20 bytes
                        // later, at S1+1544.
                        var tempS1_2 = c.S1;
                        c.S0 = c.S1 + 1524;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 17, (short)1524, c.S0, tempS1_2);
                        // The three func_800EA0B0 calls get (stack buffer, record i), (record i,
                        // record i+1) and (record i+1, stack buffer) in A0 and A1, each with 20 in
                        // A2, which is the argument pattern of a swap through a temporary. RA is
                        // set to the guest return address before each call.
                        var tempSP_2 = c.SP;
                        c.A0 = c.SP + 16;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, (short)16, c.A0, tempSP_2);
                        c.A1 = c.S0;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
                        var tempV0_16 = 0U;
                        c.A2 = 0x00000014;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)0x0014, c.A2, tempV0_16);
                        c.RA = 0x80155048;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_800EA0B0(c, m);
                        c.A0 = c.S0;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                        var tempS1_3 = c.S1;
                        c.S0 = c.S1 + 1544;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 17, (short)1544, c.S0, tempS1_3);
                        c.A1 = c.S0;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
                        var tempV0_17 = 0U;
                        c.A2 = 0x00000014;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)0x0014, c.A2, tempV0_17);
                        c.RA = 0x8015505C;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_800EA0B0(c, m);
                        c.A0 = c.S0;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                        var tempSP_3 = c.SP;
                        c.A1 = c.SP + 16;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, (short)16, c.A1, tempSP_3);
                        var tempV0_18 = 0U;
                        c.A2 = 0x00000014;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)0x0014, c.A2, tempV0_18);
                        c.RA = 0x8015506C;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_800EA0B0(c, m);
                        var tempV0_19 = 0U;
                        // Marks that this pass swapped, so another pass runs if the pass limit
                        // allows.
                        c.A0 = 0x00000001;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)0x0001, c.A0, tempV0_19);
                    }
                    // The inner index advances from S2, the i+1 computed before the calls, rather
                    // than from V1, which the swap calls may have changed.
                    c.V1 = c.S2;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(3, 18, c.V1);
                }
                { var temp = c.S3; c.S3 = c.S3 + 1; if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, (short)1, c.S3, temp); };
            }
            // Phase three visits each sorted record i in order, and S1 steps 20 bytes per record
            // starting from S4.
            c.S3 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
            c.S1 = c.S4;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 20, c.S1);
            while (true)
            {
                ExecutionTrace.Block(0x80155088);
                Interrupts.Poll(c, m);
                // Runs while i < n, with n reread on each iteration. Inside the body n is at least
                // 1, so the divide below always has a nonzero divisor.
                uint tempS4_6 = (c.S4 + 3024);
                c.V0 = ram.ReadU32(tempS4_6);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tempS4_6, c.V0);
                { var src1 = c.S3; var src2 = c.V0; c.V0 = (src1 < src2) ? 1U : 0U; if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 19, 2, c.V0, src1, src2); }
                if (c.V0 == 0) break;
                uint tempS4_7 = (c.S4 + 3024);
                c.V1 = ram.ReadU32(tempS4_7);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, tempS4_7, c.V1);
                var tempS3_4 = c.S3;
                c.V0 = c.S3 + 1;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 19, (short)1, c.V0, tempS3_4);
                { var numer = c.V0; var denom = c.V1; if (denom != 0) { c.LO = (numer / denom); c.HI = (numer % denom); } }
                if (Pgxp.CpuTracking) PgxpCpu.Div(2, 3, c.HI, c.LO, c.V0, c.V1, false);
                // Break is reached only when the divisor read from S4+3024 is zero.
                if (c.V1 == 0)
                {
                    Bios.Break(c, m);
                }
                c.S2 = c.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(18, c.S2, c.HI);
                // Record i's key is added to S4 without a bound check and i is written as a byte
                // at S4+3028+key. After the sort this gives each key its sorted position, and the
                // key's value alone decides which byte is written.
                uint tempS1_4 = (c.S1 + 1536);
                c.V0 = ram.ReadU32(tempS1_4);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tempS1_4, c.V0);
                { var src1 = c.S4; var src2 = c.V0; c.V0 = src1 + src2; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 20, 2, c.V0, src1, src2); }
                ram.WriteU8((c.V0 + 3028), (byte)(c.S3));
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem((c.V0 + 3028), c.S3);
                // Takes the differences between record i and record S2 for the words at offsets 0,
                // 4 and 8 (addresses 1524, 1528 and 1532).
                uint tempS1_5 = (c.S1 + 1524);
                c.A2 = ram.ReadU32(tempS1_5);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(6, tempS1_5, c.A2);
                var tempS2_2 = c.S2;
                c.V1 = c.S2 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 18, 2, c.V1, tempS2_2);
                { var src1 = c.V1; var src2 = c.S2; c.V1 = src1 + src2; if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 18, c.V1, src1, src2); }
                { var temp = c.V1; c.V1 = c.V1 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, temp); };
                { var src1 = c.S4; var src2 = c.V1; c.V1 = src1 + src2; if (Pgxp.CpuTracking) PgxpCpu.Add(3, 20, 3, c.V1, src1, src2); }
                uint tempV1_10 = (c.V1 + 1524);
                c.V0 = ram.ReadU32(tempV1_10);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tempV1_10, c.V0);
                { var src1 = c.A2; var src2 = c.V0; c.A2 = src1 - src2; if (Pgxp.CpuTracking) PgxpCpu.Sub(6, 6, 2, c.A2, src1, src2); }
                // Each difference is stored twice: in SP+40/48/56 and in the swap-buffer slots
                // SP+16/20/24.
                ram.WriteU32((c.SP + 40), c.A2);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(6, (c.SP + 40), c.A2);
                ram.WriteU32((c.SP + 16), c.A2);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(6, (c.SP + 16), c.A2);
                uint tempS1_6 = (c.S1 + 1528);
                c.A0 = ram.ReadU32(tempS1_6);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, tempS1_6, c.A0);
                uint tempV1_11 = (c.V1 + 1528);
                c.V0 = ram.ReadU32(tempV1_11);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tempV1_11, c.V0);
                { var src1 = c.A0; var src2 = c.V0; c.A0 = src1 - src2; if (Pgxp.CpuTracking) PgxpCpu.Sub(4, 4, 2, c.A0, src1, src2); }
                ram.WriteU32((c.SP + 48), c.A0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(4, (c.SP + 48), c.A0);
                ram.WriteU32((c.SP + 20), c.A0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(4, (c.SP + 20), c.A0);
                uint tempS1_7 = (c.S1 + 1532);
                c.A1 = ram.ReadU32(tempS1_7);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, tempS1_7, c.A1);
                uint tempV1_12 = (c.V1 + 1532);
                c.V0 = ram.ReadU32(tempV1_12);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tempV1_12, c.V0);
                { var src1 = c.A1; var src2 = c.V0; c.A1 = src1 - src2; if (Pgxp.CpuTracking) PgxpCpu.Sub(5, 5, 2, c.A1, src1, src2); }
                c.V0 = c.S5;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 21, c.V0);
                ram.WriteU32((c.SP + 56), c.A1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(5, (c.SP + 56), c.A1);
                ram.WriteU32((c.SP + 24), c.A1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(5, (c.SP + 24), c.A1);
                {
                    // Squares the difference as a signed 64-bit product. (LO >> 6) | (HI << 26) is
                    // bits 6 to 37 of that product, that is, product >> 6 cut to 32 bits. A
                    // difference of 256 gives 65536 >> 6 = 1024. A difference of 100000 gives
                    // 10^10 >> 6 = 156250000, which needs the bits held in HI.
                    var a0 = c.A2;
                    var a1 = c.A2;
                    long product = (long)(int)a0 * (long)(int)a1;
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
                    if (Pgxp.CpuTracking) PgxpCpu.Mult(6, 6, c.HI, c.LO, a0, a1, true);
                }
                // LO goes to V0 and HI to T9 so the two halves can be recombined into the shifted
                // square.
                c.V0 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
                c.T9 = c.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                var tempV0_21 = c.V0;
                c.V0 = c.V0 >> 6;
                if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 6, c.V0, tempV0_21);
                var tempT9 = c.T9;
                c.T9 = c.T9 << 26;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 26, c.T9, tempT9);
                { var src1 = c.T9; var src2 = c.V0; c.V0 = src1 | src2; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 25, 2, c.V0, src1, src2); }
                // S5, S6 and S7 end up holding the scaled squares of the three differences, and
                // the first is also stored at SP+96.
                c.S5 = c.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(21, 2, c.S5);
                ram.WriteU32((c.SP + 96), c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (c.SP + 96), c.V0);
                c.V0 = c.S6;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 22, c.V0);
                {
                    var a0 = c.A0;
                    var a1 = c.A0;
                    long product = (long)(int)a0 * (long)(int)a1;
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
                    if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 4, c.HI, c.LO, a0, a1, true);
                }
                c.V0 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
                c.T9 = c.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                var tempV0_23 = c.V0;
                c.V0 = c.V0 >> 6;
                if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 6, c.V0, tempV0_23);
                var tempT9_2 = c.T9;
                c.T9 = c.T9 << 26;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 26, c.T9, tempT9_2);
                { var src1 = c.T9; var src2 = c.V0; c.V0 = src1 | src2; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 25, 2, c.V0, src1, src2); }
                { var src1 = c.S5; var src2 = c.V0; c.V1 = src1 + src2; if (Pgxp.CpuTracking) PgxpCpu.Add(3, 21, 2, c.V1, src1, src2); }
                c.S6 = c.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(22, 2, c.S6);
                ram.WriteU32((c.SP + 104), c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (c.SP + 104), c.V0);
                c.V0 = c.S7;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 23, c.V0);
                // SP+88 first receives the sum of the first two terms; it is overwritten with the
                // full sum only when that sum is positive.
                ram.WriteU32((c.SP + 88), c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, (c.SP + 88), c.V1);
                {
                    var a0 = c.A1;
                    var a1 = c.A1;
                    long product = (long)(int)a0 * (long)(int)a1;
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
                    if (Pgxp.CpuTracking) PgxpCpu.Mult(5, 5, c.HI, c.LO, a0, a1, true);
                }
                c.V0 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
                c.T9 = c.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                var tempV0_25 = c.V0;
                c.V0 = c.V0 >> 6;
                if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 6, c.V0, tempV0_25);
                var tempT9_3 = c.T9;
                c.T9 = c.T9 << 26;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 26, c.T9, tempT9_3);
                { var src1 = c.T9; var src2 = c.V0; c.V0 = src1 | src2; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 25, 2, c.V0, src1, src2); }
                { var src1 = c.V1; var src2 = c.V0; c.V1 = src1 + src2; if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, src1, src2); }
                c.S7 = c.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(23, 2, c.S7);
                // SP+96 is reused: the z square overwrites the x square stored there earlier.
                ram.WriteU32((c.SP + 96), c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (c.SP + 96), c.V0);
                // Only a positive sum gets a length. Zero, and any sum that exceeds 0x7FFFFFFF and
                // so tests negative as a signed int, takes the other branch and gives a length of
                // 0.
                if ((int)c.V1 > 0)
                {
                    // The sum is kept at SP+80 and at SP+88. The copy at SP+88 is examined byte by
                    // byte and then shifted in place before the root call.
                    ram.WriteU32((c.SP + 80), c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, (c.SP + 80), c.V1);
                    ram.WriteU32((c.SP + 88), c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, (c.SP + 88), c.V1);
                    // Bytes are examined from SP+91 down to SP+88, from the most to the least
                    // significant byte of the little-endian word. Each byte is looked up in a
                    // signed byte table.
                    c.V0 = ram.ReadU8((c.SP + 91));
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    var tempV0_27 = c.V0;
                    c.V0 = c.V0 & 0xFF;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)0xFF, c.V0, tempV0_27);
                    // At gets the upper half 0x801F0000 plus the byte, and the read applies
                    // −24792, so the most significant byte indexes the first table; the lower
                    // bytes use a second table at 0x801F0000 − 25160.
                    c.At = 0x801F0000;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    { var src1 = c.At; var src2 = c.V0; c.At = src1 + src2; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, src1, src2); }
                    c.V0 = ram.ReadU8((c.At - 24792));
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    var tempV0_28 = c.V0;
                    c.V0 = c.V0 << 24;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, tempV0_28);
                    var tempV0_29 = c.V0;
                    c.V1 = (uint)((int)c.V0 >> 24);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 2, 24, c.V1, tempV0_29);
                    var tempV0_30 = 0U;
                    c.V0 = 0x00000007;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)0x0007, c.V0, tempV0_30);
                    // The scan moves to the next lower byte only when the biased lookup equals 7,
                    // 15 or 23 at that step. Otherwise S0 becomes the biased lookup + 6 and the
                    // scan stops.
                    if (c.V1 != c.V0)
                    {
                        var tempV1_14 = c.V1;
                        c.S0 = c.V1 + 6;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, (short)6, c.S0, tempV1_14);
                    }
                    else
                    {
                        var tempV1_15 = c.V1;
                        c.S0 = c.V1 + 6;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, (short)6, c.S0, tempV1_15);
                        c.V0 = ram.ReadU8((c.SP + 90));
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                        c.A0 = 0x801F0000;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                        var tempA0 = c.A0;
                        c.A0 = c.A0 - 25160;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)-25160, c.A0, tempA0);
                        { var src1 = c.V0; var src2 = c.A0; c.V0 = src1 + src2; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, src1, src2); }
                        // Shifting left by 24 and then arithmetic right by 24 sign-extends the
                        // table byte, so entries of 0x80 and above become negative before the bias
                        // is added.
                        c.V0 = ram.ReadU8(c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                        var tempV0_32 = c.V0;
                        c.V0 = c.V0 << 24;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, tempV0_32);
                        var tempV0_33 = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 24);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 24, c.V0, tempV0_33);
                        var tempV0_34 = c.V0;
                        c.V1 = c.V0 + 7;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 2, (short)7, c.V1, tempV0_34);
                        var tempV0_35 = 0U;
                        c.V0 = 0x0000000F;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)0x000F, c.V0, tempV0_35);
                        // Second byte: the scan continues only if the lookup + 7 equals 15.
                        if (c.V1 != c.V0)
                        {
                            var tempV1_16 = c.V1;
                            c.S0 = c.V1 + 6;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, (short)6, c.S0, tempV1_16);
                        }
                        else
                        {
                            var tempV1_17 = c.V1;
                            c.S0 = c.V1 + 6;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, (short)6, c.S0, tempV1_17);
                            c.V0 = ram.ReadU8((c.SP + 89));
                            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                            { var src1 = c.V0; var src2 = c.A0; c.V0 = src1 + src2; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, src1, src2); }
                            c.V0 = ram.ReadU8(c.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                            var tempV0_37 = c.V0;
                            c.V0 = c.V0 << 24;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, tempV0_37);
                            var tempV0_38 = c.V0;
                            c.V0 = (uint)((int)c.V0 >> 24);
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 24, c.V0, tempV0_38);
                            var tempV0_39 = c.V0;
                            c.V1 = c.V0 + 15;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 2, (short)15, c.V1, tempV0_39);
                            var tempV0_40 = 0U;
                            c.V0 = 0x00000017;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)0x0017, c.V0, tempV0_40);
                            // Third byte: the scan continues only if the lookup + 15 equals 23.
                            // Otherwise the least significant byte at SP+88 ends the scan with
                            // bias 23, which it always does once reached.
                            if (c.V1 != c.V0)
                            {
                                var tempV1_18 = c.V1;
                                c.S0 = c.V1 + 6;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, (short)6, c.S0, tempV1_18);
                            }
                            else
                            {
                                var tempV1_19 = c.V1;
                                c.S0 = c.V1 + 6;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, (short)6, c.S0, tempV1_19);
                                c.V0 = ram.ReadU8((c.SP + 88));
                                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                                { var src1 = c.V0; var src2 = c.A0; c.V0 = src1 + src2; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, src1, src2); }
                                c.V0 = ram.ReadU8(c.V0);
                                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                                var tempV0_42 = c.V0;
                                c.V0 = c.V0 << 24;
                                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, tempV0_42);
                                var tempV0_43 = c.V0;
                                c.V0 = (uint)((int)c.V0 >> 24);
                                if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 24, c.V0, tempV0_43);
                                var tempV0_44 = c.V0;
                                c.V1 = c.V0 + 23;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 2, (short)23, c.V1, tempV0_44);
                                var tempV1_20 = c.V1;
                                c.S0 = c.V1 + 6;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, (short)6, c.S0, tempV1_20);
                            }
                        }
                    }
                    // S0 sets the pre-shift; V1 here is S0 − 6. When S0 is odd, 1 is subtracted
                    // from S0 and the sum is shifted left by S0 − 7, or arithmetically right by 1
                    // when S0 − 6 ≤ 0. When S0 is even the sum is shifted left by S0 − 6. For
                    // example, S0 = 9 gives V1 = 3, a left shift by 2, and S0 = 8.
                    var tempS0_3 = c.S0;
                    c.V0 = c.S0 & 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, (ushort)1, c.V0, tempS0_3);
                    if (c.V0 != 0)
                    {
                        if ((int)c.V1 <= 0)
                        {
                            var tempV1_22 = c.V1;
                            c.V1 = c.V1 - 1;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)-1, c.V1, tempV1_22);
                            var tempSP_5 = (c.SP + 88);
                            c.V0 = ram.ReadU32(tempSP_5);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tempSP_5, c.V0);
                            var tempV0_46 = c.V0;
                            c.V0 = (uint)((int)c.V0 >> 1);
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 1, c.V0, tempV0_46);
                        }
                        else
                        {
                            var tempV1_23 = c.V1;
                            c.V1 = c.V1 - 1;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)-1, c.V1, tempV1_23);
                            var tempSP_4 = (c.SP + 88);
                            c.V0 = ram.ReadU32(tempSP_4);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tempSP_4, c.V0);
                            var tempV1_24 = c.V1;
                            var tempV0_45 = c.V0;
                            c.V0 = tempV0_45 << ((int)tempV1_24 & 31);
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, (int)tempV1_24 & 31, c.V0, tempV0_45);
                        }
                        // The shifted word replaces the sum at SP+88, which is the value handed to
                        // the root routine.
                        ram.WriteU32((c.SP + 88), c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (c.SP + 88), c.V0);
                        var tempS0_4 = c.S0;
                        c.S0 = c.S0 - 1;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)-1, c.S0, tempS0_4);
                    }
                    else
                    {
                        var tempSP_6 = (c.SP + 88);
                        c.V0 = ram.ReadU32(tempSP_6);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tempSP_6, c.V0);
                        var tempV1_25 = c.V1;
                        var tempV0_47 = c.V0;
                        c.V0 = tempV0_47 << ((int)tempV1_25 & 31);
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, (int)tempV1_25 & 31, c.V0, tempV0_47);
                        ram.WriteU32((c.SP + 88), c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (c.SP + 88), c.V0);
                    }
                    // The adjusted word at SP+88 is passed to SquareRoot0 in A0, and its V0 result
                    // is moved back into A0.
                    var tempSP_7 = (c.SP + 88);
                    c.A0 = ram.ReadU32(tempSP_7);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, tempSP_7, c.A0);
                    c.RA = 0x801552B0;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    SquareRoot0(c, m);
                    c.A0 = c.V0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
                    // Rescales the result by 6 − S0/2, with S0 halved arithmetically. A
                    // non-negative amount shifts left; a negative one shifts right arithmetically
                    // by its magnitude. Continuing the S0 = 8 example, 6 − 4 = 2, so the result is
                    // shifted left by 2.
                    var tempS0_5 = c.S0;
                    c.V1 = (uint)((int)c.S0 >> 1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 16, 1, c.V1, tempS0_5);
                    var tempV0_49 = 0U;
                    c.V0 = 0x00000006;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)0x0006, c.V0, tempV0_49);
                    var tempV0_50 = c.V0;
                    var tempV1_26 = c.V1;
                    c.V1 = tempV0_50 - tempV1_26;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 2, 3, c.V1, tempV0_50, tempV1_26);
                    if ((int)c.V1 >= 0)
                    {
                        var tempV0_51 = 0U;
                        var tempV1_27 = c.V1;
                        c.V0 = tempV0_51 - tempV1_27;
                        if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 3, c.V0, tempV0_51, tempV1_27);
                        var tempV1_29 = c.V1;
                        var tempA0_4 = c.A0;
                        c.A0 = tempA0_4 << ((int)tempV1_29 & 31);
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, (int)tempV1_29 & 31, c.A0, tempA0_4);
                    }
                    else
                    {
                        var tempV0_52 = 0U;
                        var tempV1_28 = c.V1;
                        c.V0 = tempV0_52 - tempV1_28;
                        if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 3, c.V0, tempV0_52, tempV1_28);
                        var tempV0_53 = c.V0;
                        var tempA0_3 = c.A0;
                        c.A0 = (uint)((int)tempA0_3 >> ((int)tempV0_53 & 31));
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, (int)tempV0_53 & 31, c.A0, tempA0_3);
                    }
                }
                else
                {
                    // A non-positive sum is still saved at SP+80, but the length is set to 0.
                    ram.WriteU32((c.SP + 80), c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, (c.SP + 80), c.V1);
                    c.A0 = 0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                }
                // Halves the length with a signed divide by the constant 2, which truncates toward
                // zero: 7 gives 3 and −7 gives −3.
                var tempV0_54 = 0U;
                c.V0 = 0x00000002;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)0x0002, c.V0, tempV0_54);
                var tempA0_5 = c.A0;
                var tempV0_55 = c.V0;
                if (tempV0_55 != 0)
                {
                    // The 0x80000000 / −1 case is handled separately because .NET would throw an
                    // OverflowException for it; a zero divisor leaves LO and HI unchanged.
                    if (tempA0_5 == 0x80000000 && tempV0_55 == 0xFFFFFFFF) { c.LO = 0x80000000; c.HI = 0; }
                    else { c.LO = (uint)((int)tempA0_5 / (int)tempV0_55); c.HI = (uint)((int)tempA0_5 % (int)tempV0_55); }
                }
                if (Pgxp.CpuTracking) PgxpCpu.Div(4, 2, c.HI, c.LO, tempA0_5, tempV0_55, true);
                if (c.V0 == 0)
                {
                    Bios.Break(c, m);
                }
                c.At = 0xFFFFFFFF;
                if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                // The guest's own checks for a −1 divisor with a 0x80000000 dividend run after the
                // divide and depend only on V0 and A0.
                if (c.V0 != c.At)
                {
                    c.At = 0x80000000;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                }
                else
                {
                    c.At = 0x80000000;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    if (c.A0 == c.At)
                    {
                        Bios.Break(c, m);
                    }
                }
                // V1 takes the half length. It is stored at SP+64, next to the full length at
                // SP+72.
                c.V1 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
                var tempS2_3 = c.S2;
                c.V0 = c.S2 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 18, 2, c.V0, tempS2_3);
                { var src1 = c.V0; var src2 = c.S2; c.V0 = src1 + src2; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 18, c.V0, src1, src2); }
                { var temp = c.V0; c.V0 = c.V0 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, temp); };
                ram.WriteU32((c.SP + 72), c.A0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(4, (c.SP + 72), c.A0);
                { var src1 = c.S4; var src2 = c.V0; c.A0 = src1 + src2; if (Pgxp.CpuTracking) PgxpCpu.Add(4, 20, 2, c.A0, src1, src2); }
                ram.WriteU32((c.SP + 64), c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, (c.SP + 64), c.V1);
                uint tempA0_7 = (c.A0 + 1540);
                c.V0 = ram.ReadU32(tempA0_7);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tempA0_7, c.V0);
                var tempV1_30 = c.V1;
                var tempV0_58 = c.V0;
                // This comparison is signed, unlike the unsigned key comparison in the sort. The
                // field is replaced only when the half length is smaller, so over one walk each
                // record keeps the minimum of its earlier value and half its distance to the
                // record before it in the ring. This method never resets the field, so its value
                // on entry takes part in that minimum.
                c.V0 = (uint)((int)tempV1_30 < (int)tempV0_58 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 3, 2, c.V0, tempV1_30, tempV0_58);
                if (c.V0 != 0)
                {
                    ram.WriteU32((c.A0 + 1540), c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, (c.A0 + 1540), c.V1);
                }
                // Steps S1 to the next 20-byte record and S3 to the next index.
                var tempS1_8 = c.S1;
                c.S1 = c.S1 + 20;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)20, c.S1, tempS1_8);
                { var temp = c.S3; c.S3 = c.S3 + 1; if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, (short)1, c.S3, temp); };
            }
            // The epilogue reloads RA and S0–S7 from the same frame slots used at entry and then
            // releases the 160 bytes, so the caller's S4 and other saved registers have their
            // entry values again.
            var tempSP_56 = (c.SP + 152);
            c.RA = ram.ReadU32(tempSP_56);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, tempSP_56, c.RA);
            var tempSP_57 = (c.SP + 148);
            c.S7 = ram.ReadU32(tempSP_57);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(23, tempSP_57, c.S7);
            var tempSP_58 = (c.SP + 144);
            c.S6 = ram.ReadU32(tempSP_58);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(22, tempSP_58, c.S6);
            var tempSP_59 = (c.SP + 140);
            c.S5 = ram.ReadU32(tempSP_59);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(21, tempSP_59, c.S5);
            var tempSP_60 = (c.SP + 136);
            c.S4 = ram.ReadU32(tempSP_60);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, tempSP_60, c.S4);
            var tempSP_61 = (c.SP + 132);
            c.S3 = ram.ReadU32(tempSP_61);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, tempSP_61, c.S3);
            var tempSP_62 = (c.SP + 128);
            c.S2 = ram.ReadU32(tempSP_62);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, tempSP_62, c.S2);
            var tempSP_63 = (c.SP + 124);
            c.S1 = ram.ReadU32(tempSP_63);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, tempSP_63, c.S1);
            var tempSP_64 = (c.SP + 120);
            c.S0 = ram.ReadU32(tempSP_64);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, tempSP_64, c.S0);
            var tempSP_65 = c.SP;
            c.SP = c.SP + 160;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)160, c.SP, tempSP_65);
        }

    }
}
