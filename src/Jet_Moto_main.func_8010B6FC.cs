/*
 * Both methods work on emulated CPU registers in the CpuContext and on guest memory. For each
 * pointer in a table, func_8010B6FC copies five words into GTE control registers 0–4 and calls
 * func_8010AFDC. It then shifts V0, V1 and A3 left or right by an amount worked out from T4 and a
 * word at S0+28. func_8010B794 walks a list of 32-byte entries whose first word is zero and runs
 * the same load-and-call pattern, first on the table and then on one or two five-word blocks at
 * T0. It writes 2 into an entry's first word only when every sum it checks is above zero. Each
 * Pgxp call that follows a register change mirrors that change using MIPS register numbers, and it
 * runs only while Pgxp.CpuTracking is on.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Pgxp;


namespace Recompiled
{
   public static partial class Jet_Moto_main
   {
        /// <summary>
        /// Keeps its return address in S4 and returns with RA set from S4 again, because every call
        /// to func_8010AFDC inside the loop overwrites RA.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010B6FC(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8010B6FC);
            c.S4 = c.RA;
            if (Pgxp.CpuTracking) PgxpCpu.Move(20, 31, c.S4);
            // Scratch values shared by the load, add and shift steps: addr is the guest address,
            // old is the value before a change, and lhs and rhs are the two operands.
            uint addr;
            uint old;
            uint lhs;
            uint rhs;
            // S5 counts the table entries that are left and S6 points at the next 4-byte table
            // slot; the caller has to set both before the call.
            while (true)
            {
                ExecutionTrace.Block(0x8010B700);
                Interrupts.Poll(c, m);
                // A0 gets V0 before the exit test, so even when the loop runs zero times A0 ends
                // up holding V0.
                c.A0 = c.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
                // The test is signed, so a count with the top bit set, or a zero count, skips the
                // loop.
                if (!((int)c.S5 > 0)) break;
                // Each table slot holds a pointer to a five-word block, and the pointer is read
                // into A2.
                addr = c.S6;
                c.A2 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(6, addr, c.A2);
                c.A1 = c.V1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 3, c.A1);
                addr = c.A2;
                // S3, FP, GP, V0 and V1 are used here only as scratch to carry the five words into
                // the GTE.
                c.S3 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(19, addr, c.S3);
                addr = unchecked(c.A2 + 4);
                c.FP = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(30, addr, c.FP);
                addr = unchecked(c.A2 + 8);
                c.GP = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(28, addr, c.GP);
                addr = unchecked(c.A2 + 12);
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                addr = unchecked(c.A2 + 16);
                c.V1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                // Control registers 0–4 hold the GTE rotation matrix, so each pass sets a new
                // matrix before the call.
                Gte.WriteControl(0, c.S3);
                Gte.WriteControl(1, c.FP);
                Gte.WriteControl(2, c.GP);
                Gte.WriteControl(3, c.V0);
                Gte.WriteControl(4, c.V1);
                // Before the call, A0, A1 and A2 carry the V0, V1 and A3 values from before this
                // pass's loads.
                c.A2 = c.A3;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 7, c.A2);
                // The return address is set even though the call is a direct C# call, so that the
                // callee and the trace see the same RA state.
                c.RA = 0x8010B740;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8010AFDC(c, m);
                old = c.S5;
                c.S5 = unchecked(c.S5 - 1);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(21, 21, -1, c.S5, old);
                old = c.S6;
                c.S6 = unchecked(c.S6 + 4);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(22, 22, 4, c.S6, old);
            }
            // The word at S0+28 is subtracted from the upper 16 bits of T4 to give the signed
            // shift amount in S3.
            addr = unchecked(c.S0 + 28);
            c.GP = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(28, addr, c.GP);
            old = c.T4;
            c.S3 = c.T4 >> 16;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(19, 12, 16, c.S3, old);
            lhs = c.S3;
            rhs = c.GP;
            c.S3 = unchecked(lhs - rhs);
            if (Pgxp.CpuTracking) PgxpCpu.Sub(19, 19, 28, c.S3, lhs, rhs);
            // When the difference is negative it is negated and used as an arithmetic right shift,
            // so the signs of V0, V1 and A3 are kept. For example, T4 = 0x000A0000 and GP = 12
            // give 10 − 12 = −2, so each value is shifted right by 2.
            if ((int)c.S3 < 0)
            {
                lhs = 0;
                rhs = c.S3;
                c.S3 = unchecked(lhs - rhs);
                if (Pgxp.CpuTracking) PgxpCpu.Sub(19, 0, 19, c.S3, lhs, rhs);
                old = c.V0;
                // Only the low 5 bits of the amount are used, so a difference of 32 or more wraps
                // around instead of clearing the value.
                c.V0 = (uint)((int)old >> ((int)c.S3 & 31));
                if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, (int)c.S3 & 31, c.V0, old);
                old = c.V1;
                c.V1 = (uint)((int)old >> ((int)c.S3 & 31));
                if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, (int)c.S3 & 31, c.V1, old);
                old = c.A3;
                c.A3 = (uint)((int)old >> ((int)c.S3 & 31));
                if (Pgxp.CpuTracking) PgxpCpu.Sra(7, 7, (int)c.S3 & 31, c.A3, old);
            }
            else if ((int)c.S3 > 0)
            {
                old = c.V0;
                c.V0 = old << ((int)c.S3 & 31);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, (int)c.S3 & 31, c.V0, old);
                old = c.V1;
                c.V1 = old << ((int)c.S3 & 31);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, (int)c.S3 & 31, c.V1, old);
                old = c.A3;
                c.A3 = old << ((int)c.S3 & 31);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(7, 7, (int)c.S3 & 31, c.A3, old);
            }
            // Returns RA to the value that was saved on entry.
            c.RA = c.S4;
            if (Pgxp.CpuTracking) PgxpCpu.Move(31, 20, c.RA);
        }
        /// <summary>
        /// Saves RA in guest memory at S0+48 instead of in a register, because S4 is reused as
        /// scratch here. It reloads RA from that address at the end.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010B794(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8010B794);
            uint addr;
            uint old;
            uint lhs;
            uint rhs;
            addr = unchecked(c.S0 + 48);
            mem.WriteU32(addr, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, addr, c.RA);
            // S1 is the number of entries, S2 points at the first 32-byte entry, and T9 points at
            // a matching list with an 8-byte stride. All three advance together at the bottom of
            // the loop.
            addr = unchecked(c.S0 + 16);
            c.S1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, addr, c.S1);
            addr = unchecked(c.S0 + 24);
            c.S2 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, addr, c.S2);
            addr = unchecked(c.S0 + 20);
            c.T9 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(25, addr, c.T9);
            while (true)
            {
                ExecutionTrace.Block(0x8010B7A4);
                Interrupts.Poll(c, m);
                old = c.T4;
                // The inner loop count is reset on every outer pass to the low 16 bits of T4,
                // because the inner loop counts S5 down to zero.
                c.S5 = c.T4 & 0xFFFF;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(21, 12, 0xFFFF, c.S5, old);
                // A signed test, so a zero or negative count skips the whole list.
                if (!((int)c.S1 > 0)) break;
                addr = c.S2;
                c.S6 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(22, addr, c.S6);
                addr = unchecked(c.S0 + 8);
                c.S4 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(20, addr, c.S4);
                old = c.S4;
                c.A0 = unchecked(c.S4 + 128);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 20, 128, c.A0, old);
                // Only entries whose first word is zero are processed. Because this method writes
                // 2 into that word, an entry that passes is skipped on any later call.
                if (c.S6 == 0)
                {
                    // A0 is the word at S0+8 plus 128, A1 is this entry's T9 element and S7 is
                    // that base plus 168, all set before func_8010B110 runs.
                    c.A1 = c.T9;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 25, c.A1);
                    old = c.S4;
                    c.S7 = unchecked(c.S4 + 168);
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(23, 20, 168, c.S7, old);
                    c.RA = 0x8010B7C8;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_8010B110(c, m);
                    // The pointer table for the inner loop is read from S0+32 after func_8010B110
                    // returns, and S6 starts at its first slot.
                    addr = unchecked(c.S0 + 32);
                    c.S6 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(22, addr, c.S6);
                    // This inner loop matches the loop in func_8010B6FC except that SP takes the
                    // first matrix word in place of S3.
                    while (true)
                    {
                        ExecutionTrace.Block(0x8010B7CC);
                        Interrupts.Poll(c, m);
                        c.A0 = c.V0;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
                        if (!((int)c.S5 > 0)) break;
                        addr = c.S6;
                        c.A2 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(6, addr, c.A2);
                        c.A1 = c.V1;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 3, c.A1);
                        addr = c.A2;
                        c.SP = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(29, addr, c.SP);
                        addr = unchecked(c.A2 + 4);
                        c.FP = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(30, addr, c.FP);
                        addr = unchecked(c.A2 + 8);
                        c.GP = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(28, addr, c.GP);
                        addr = unchecked(c.A2 + 12);
                        c.V0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                        addr = unchecked(c.A2 + 16);
                        c.V1 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                        Gte.WriteControl(0, c.SP);
                        Gte.WriteControl(1, c.FP);
                        Gte.WriteControl(2, c.GP);
                        Gte.WriteControl(3, c.V0);
                        Gte.WriteControl(4, c.V1);
                        c.A2 = c.A3;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 7, c.A2);
                        c.RA = 0x8010B80C;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_8010AFDC(c, m);
                        old = c.S5;
                        c.S5 = unchecked(c.S5 - 1);
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(21, 21, -1, c.S5, old);
                        old = c.S6;
                        c.S6 = unchecked(c.S6 + 4);
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(22, 22, 4, c.S6, old);
                    }
                    // T1, T2 and T3 are added to the V0, V1 and A3 left by the inner loop, and the
                    // sums go in A0, A1 and A2 for the next call.
                    lhs = c.V0;
                    rhs = c.T1;
                    c.A0 = unchecked(lhs + rhs);
                    if (Pgxp.CpuTracking) PgxpCpu.Add(4, 2, 9, c.A0, lhs, rhs);
                    lhs = c.V1;
                    rhs = c.T2;
                    c.A1 = unchecked(lhs + rhs);
                    if (Pgxp.CpuTracking) PgxpCpu.Add(5, 3, 10, c.A1, lhs, rhs);
                    lhs = c.A3;
                    rhs = c.T3;
                    c.A2 = unchecked(lhs + rhs);
                    if (Pgxp.CpuTracking) PgxpCpu.Add(6, 7, 11, c.A2, lhs, rhs);
                    old = c.T0;
                    c.S4 = unchecked(c.T0 + 16);
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 8, 16, c.S4, old);
                    // Loads a five-word matrix stored 16 bytes into the block at T0 and sets it as
                    // the GTE rotation matrix.
                    addr = c.S4;
                    c.S6 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(22, addr, c.S6);
                    addr = unchecked(c.S4 + 4);
                    c.S7 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(23, addr, c.S7);
                    addr = unchecked(c.S4 + 8);
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                    addr = unchecked(c.S4 + 12);
                    c.V1 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                    addr = unchecked(c.S4 + 16);
                    c.A3 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(7, addr, c.A3);
                    Gte.WriteControl(0, c.S6);
                    Gte.WriteControl(1, c.S7);
                    Gte.WriteControl(2, c.V0);
                    Gte.WriteControl(3, c.V1);
                    Gte.WriteControl(4, c.A3);
                    old = c.T0;
                    // S7 is set to T0+36 right before the call, the address just past the matrix
                    // that was loaded.
                    c.S7 = unchecked(c.T0 + 36);
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(23, 8, 36, c.S7, old);
                    c.RA = 0x8010B858;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_8010AFDC(c, m);
                    // The three results of the call are tested in order: V0+GP, then V1+SP, then
                    // A3+FP. A sum of zero or less at any step leaves the entry unchanged.
                    lhs = c.V0;
                    rhs = c.GP;
                    c.S4 = unchecked(lhs + rhs);
                    if (Pgxp.CpuTracking) PgxpCpu.Add(20, 2, 28, c.S4, lhs, rhs);
                    lhs = c.V1;
                    rhs = c.SP;
                    c.S5 = unchecked(lhs + rhs);
                    if (Pgxp.CpuTracking) PgxpCpu.Add(21, 3, 29, c.S5, lhs, rhs);
                    // The test is signed, so a sum that wraps past 0x7FFFFFFF counts as negative
                    // and fails.
                    if ((int)c.S4 > 0)
                    {
                        lhs = c.A3;
                        rhs = c.FP;
                        c.S6 = unchecked(lhs + rhs);
                        if (Pgxp.CpuTracking) PgxpCpu.Add(22, 7, 30, c.S6, lhs, rhs);
                        if ((int)c.S5 > 0 && (int)c.S6 > 0)
                        {
                            // The byte at T0+4 decides how many extra checks run. S5 becomes 1
                            // when the byte is below 4, and in that case only the three sums
                            // already checked decide the result.
                            c.S4 = mem.ReadU8(unchecked(c.T0 + 4));
                            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(20);
                            old = c.S4;
                            c.S5 = c.S4 < 4u ? 1u : 0u;
                            if (Pgxp.CpuTracking) PgxpCpu.Sltiu(21, 20, 4, c.S5, old);
                            old = c.T0;
                            c.S7 = unchecked(c.T0 + 48);
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(23, 8, 48, c.S7, old);
                            // The flag named visible starts true and is cleared by any failed
                            // check in the extra block below.
                            bool visible = true;
                            if (c.S5 == 0)
                            {
                                // When the byte is 4 or more, a second matrix at T0+48 is loaded
                                // and the call is repeated with S7 = T0+68.
                                addr = c.S7;
                                c.V0 = mem.ReadU32(addr);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                                addr = unchecked(c.S7 + 4);
                                c.V1 = mem.ReadU32(addr);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                                addr = unchecked(c.S7 + 8);
                                c.A3 = mem.ReadU32(addr);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(7, addr, c.A3);
                                addr = unchecked(c.S7 + 12);
                                c.SP = mem.ReadU32(addr);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(29, addr, c.SP);
                                addr = unchecked(c.S7 + 16);
                                c.GP = mem.ReadU32(addr);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(28, addr, c.GP);
                                Gte.WriteControl(0, c.V0);
                                Gte.WriteControl(1, c.V1);
                                Gte.WriteControl(2, c.A3);
                                Gte.WriteControl(3, c.SP);
                                Gte.WriteControl(4, c.GP);
                                old = c.T0;
                                c.S7 = unchecked(c.T0 + 68);
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(23, 8, 68, c.S7, old);
                                c.RA = 0x8010B8B8;
                                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                                func_8010AFDC(c, m);
                                lhs = c.V0;
                                rhs = c.GP;
                                c.S5 = unchecked(lhs + rhs);
                                if (Pgxp.CpuTracking) PgxpCpu.Add(21, 2, 28, c.S5, lhs, rhs);
                                old = c.S4;
                                // The later checks are gated by how large the byte is. With byte 4
                                // only V0+GP is checked, with byte 5 V1+SP is added, and with 6 or
                                // more A3+FP is checked as well.
                                c.S7 = c.S4 < 5u ? 1u : 0u;
                                if (Pgxp.CpuTracking) PgxpCpu.Sltiu(23, 20, 5, c.S7, old);
                                if ((int)c.S5 <= 0)
                                {
                                    visible = false;
                                }
                                else
                                {
                                    // From here on, V1+SP is worked out even when the byte is 4,
                                    // but it decides nothing because S7 is 1 then.
                                    lhs = c.V1;
                                    rhs = c.SP;
                                    c.S6 = unchecked(lhs + rhs);
                                    if (Pgxp.CpuTracking) PgxpCpu.Add(22, 3, 29, c.S6, lhs, rhs);
                                    if (c.S7 == 0)
                                    {
                                        old = c.S4;
                                        // For byte 5, S7 becomes 1, so after V1+SP passes, the
                                        // A3+FP check below is skipped.
                                        c.S7 = c.S4 < 6u ? 1u : 0u;
                                        if (Pgxp.CpuTracking) PgxpCpu.Sltiu(23, 20, 6, c.S7, old);
                                        if ((int)c.S6 <= 0)
                                        {
                                            visible = false;
                                        }
                                        else
                                        {
                                            lhs = c.A3;
                                            rhs = c.FP;
                                            c.S6 = unchecked(lhs + rhs);
                                            if (Pgxp.CpuTracking) PgxpCpu.Add(22, 7, 30, c.S6, lhs, rhs);
                                            // The last check fails only when the byte is 6 or more
                                            // and A3+FP is at most zero.
                                            if (c.S7 == 0 && (int)c.S6 <= 0) visible = false;
                                        }
                                    }
                                }
                            }
                            if (visible)
                            {
                                // The value 2 goes into the entry's first word, which is the same
                                // word the zero test above reads.
                                c.S4 = 2;
                                if (Pgxp.CpuTracking) PgxpCpu.Ori(20, 0, 2, c.S4, 0);
                                mem.WriteU32(c.S2, c.S4);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.S2, c.S4);
                            }
                        }
                    }
                }
                // All three cursors advance even when the entry was skipped, so T9, S1 and S2 stay
                // in step: 8 bytes, one count and 32 bytes per pass.
                old = c.T9;
                c.T9 = unchecked(c.T9 + 8);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(25, 25, 8, c.T9, old);
                old = c.S1;
                c.S1 = unchecked(c.S1 - 1);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, -1, c.S1, old);
                old = c.S2;
                c.S2 = unchecked(c.S2 + 32);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, 32, c.S2, old);
            }
            // RA is restored from the slot written on entry, so any calls in between cannot change
            // where this method returns.
            addr = unchecked(c.S0 + 48);
            c.RA = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA);
        }
   }
}
