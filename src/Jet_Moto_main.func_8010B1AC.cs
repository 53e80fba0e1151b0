namespace Recompiled
{
    using RecompOne.Runtime;
    using RecompOne.Runtime.Context;
    using RecompOne.Runtime.Diagnostics;
    using RecompOne.Runtime.Memory;
    using RecompOne.Runtime.Pgxp;

    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// NoInlining keeps this method out of its callers' bodies, so it stays a frame of its own
        /// for the runtime and in stack traces.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8010B1AC(CpuContext c, IMemory m)
        {
            // All loads and stores below use this PSMemory view, while the untyped m is what gets
            // handed to callees and to Interrupts.Poll; a memory object of any other type makes
            // this cast throw InvalidCastException.
            PSMemory a = (PSMemory)m;
            // Marks entry in the execution trace; the Block calls inside the loops log each pass
            // of those loops with their own numbers.
            ExecutionTrace.Enter(2148577708u);
            // RA is written to S0+200 before anything else because every callee below is entered
            // only after RA has been overwritten with a return address; the last lines of the
            // method reload it from this slot.
            a.WriteU32(c.S0 + 200u, c.RA);
            // Pattern used throughout: each PgxpCpu call repeats the step just above it for the
            // PGXP tracker, naming MIPS registers by number (31 is RA, 17 S1, 18 S2, 25 T9, 28 to
            // 30 GP, SP and FP) along with the values used. Moving or dropping a step without its
            // mirror would leave the tracker describing a different computation from the one
            // performed.
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.S0 + 200u, c.RA);
            // S1 counts the entries left; the main loop reads it as signed, so a count of zero, or
            // a value with the top bit set, runs no entry at all.
            uint address = c.S0 + 16u;
            c.S1 = a.ReadU32(address);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, address, c.S1);
            // S2 points at the current 32-byte record and moves by 32 per entry, whether the entry
            // is handled or skipped.
            address = c.S0 + 24u;
            c.S2 = a.ReadU32(address);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, address, c.S2);
            // T9 is a per-entry pointer that moves by 8 per entry and is passed in A1 to each
            // func_8010B110 call.
            address = c.S0 + 20u;
            c.T9 = a.ReadU32(address);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(25, address, c.T9);

            // Scratch locals: value, left and right hold operands for the PGXP mirrors, shift
            // holds a variable shift amount, and product holds the 64-bit result of a signed
            // multiply.
            uint value, left, right, shift;
            long product;
            // Main loop over entries; every way out of an entry body, including each early exit
            // taken by goto, lands on L2, so the count, T9 and the record pointer always advance
            // together.
            for (; ; )
            {
                // Each pass logs a trace block and polls interrupts before any work, so pending
                // interrupts are serviced between entries even when many entries are skipped.
                ExecutionTrace.Block(2148577724u);
                Interrupts.Poll(c, m);
                // Stops once the signed count is zero or below. S5 is set to the low 16 bits of T4
                // on both the exit path and the work path, so it holds that value when the loop
                // ends as well.
                if ((int)(c.S1) <= 0)
                {
                    value = c.T4;
                    c.S5 = c.T4 & 65535u;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(21, 12, (ushort)65535, c.S5, value);
                    break;
                }
                // The low half of T4 is also the number of matrix pointers applied later; T4
                // itself is read but never written in this method.
                value = c.T4;
                c.S5 = c.T4 & 65535u;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(21, 12, (ushort)65535, c.S5, value);
                // The record's first word decides whether the entry is processed; S4 takes the
                // base pointer stored at S0+8, from which the A0 and S7 arguments for
                // func_8010B110 are formed.
                address = c.S2;
                c.S3 = a.ReadU32(address);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(19, address, c.S3);
                address = c.S0 + 8u;
                c.S4 = a.ReadU32(address);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(20, address, c.S4);
                // A nonzero first word skips the whole entry: only A0 is set and control falls
                // through to the pointer advance at L2.
                if (c.S3 != 0u)
                {
                    value = c.S4;
                    c.A0 = c.S4 + 128u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 20, (short)128, c.A0, value);
                }
                else
                {
                    // Arguments for func_8010B110: A0 is the S0+8 base plus 128, A1 is the
                    // per-entry T9 pointer, S7 is the base plus 168.
                    value = c.S4;
                    c.A0 = c.S4 + 128u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 20, (short)128, c.A0, value);
                    // T9 itself is not changed by passing it; it still moves by 8 only at L2.
                    c.A1 = c.T9;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 25, c.A1);
                    value = c.S4;
                    c.S7 = c.S4 + 168u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(23, 20, (short)168, c.S7, value);
                    // As a MIPS jal would, RA gets the return address before each callee runs;
                    // only the copy saved at S0+200 survives the calls.
                    c.RA = 2148577760u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    // Results come back in V0, V1 and A3; they are added into GP, SP and FP rather
                    // than replacing them, so whatever those registers held beforehand is part of
                    // the sums.
                    func_8010B110(c, m);
                    left = c.V0;
                    right = c.GP;
                    c.GP = left + right;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(28, 2, 28, c.GP, left, right);
                    left = c.V1;
                    right = c.SP;
                    c.SP = left + right;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(29, 3, 29, c.SP, left, right);
                    left = c.A3;
                    right = c.FP;
                    c.FP = left + right;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(30, 7, 30, c.FP, left, right);
                    // The three sums are parked at S0+48, S0+52 and S0+56; the negative-index path
                    // further down reads them back to form differences against a second call, and
                    // later overwrites them.
                    a.WriteU32(c.S0 + 48u, c.GP);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(28, c.S0 + 48u, c.GP);
                    a.WriteU32(c.S0 + 52u, c.SP);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(29, c.S0 + 52u, c.SP);
                    a.WriteU32(c.S0 + 56u, c.FP);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(30, c.S0 + 56u, c.FP);
                    // S6 gets the pointer-table address kept at S0+32, the same table the final
                    // matrix chain walks, and S7 points at S0+28, the word that is later read as
                    // the shift reference.
                    address = c.S0 + 32u;
                    c.S6 = a.ReadU32(address);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(22, address, c.S6);
                    value = c.S0;
                    c.S7 = c.S0 + 28u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(23, 16, (short)28, c.S7, value);
                    c.RA = 2148577796u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    // The returned V0, V1 and A3 are added to T1, T2 and T3, none of which this
                    // method writes, and the three results are stored at S0+60, S0+64 and S0+68.
                    func_8010B6FC(c, m);
                    left = c.V0;
                    right = c.T1;
                    c.A0 = left + right;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(4, 2, 9, c.A0, left, right);
                    left = c.V1;
                    right = c.T2;
                    c.A1 = left + right;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(5, 3, 10, c.A1, left, right);
                    left = c.A3;
                    right = c.T3;
                    c.A2 = left + right;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(6, 7, 11, c.A2, left, right);
                    a.WriteU32(c.S0 + 60u, c.A0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.S0 + 60u, c.A0);
                    a.WriteU32(c.S0 + 64u, c.A1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.S0 + 64u, c.A1);
                    a.WriteU32(c.S0 + 68u, c.A2);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(6, c.S0 + 68u, c.A2);
                    // Five words starting at T0+16 go into GTE control registers 0 to 4, which on
                    // this hardware hold the 3x3 rotation matrix, so func_8010AFDC runs with the
                    // block at T0+16 as its matrix. T0 is read throughout this method but never
                    // written by it.
                    value = c.T0;
                    c.S4 = c.T0 + 16u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 8, (short)16, c.S4, value);
                    address = c.S4;
                    c.S6 = a.ReadU32(address);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(22, address, c.S6);
                    address = c.S4 + 4u;
                    c.S7 = a.ReadU32(address);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(23, address, c.S7);
                    address = c.S4 + 8u;
                    c.V0 = a.ReadU32(address);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, address, c.V0);
                    address = c.S4 + 12u;
                    c.V1 = a.ReadU32(address);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, address, c.V1);
                    address = c.S4 + 16u;
                    c.A3 = a.ReadU32(address);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(7, address, c.A3);
                    // The five control writes come after all five loads and before the call, so
                    // the callee sees a complete matrix rather than a mix of old and new words.
                    Gte.WriteControl(0, c.S6);
                    Gte.WriteControl(1, c.S7);
                    Gte.WriteControl(2, c.V0);
                    Gte.WriteControl(3, c.V1);
                    Gte.WriteControl(4, c.A3);
                    // S7 = T0+36 is the pointer argument for func_8010AFDC; the same pairing is
                    // repeated below for the block at T0+48 with the argument T0+68.
                    value = c.T0;
                    c.S7 = c.T0 + 36u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(23, 8, (short)36, c.S7, value);
                    c.RA = 2148577872u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_8010AFDC(c, m);
                    // Slot 0 of the six-word array at S0+72 gets V0 + GP from this call.
                    left = c.V0;
                    right = c.GP;
                    c.S4 = left + right;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(20, 2, 28, c.S4, left, right);
                    a.WriteU32(c.S0 + 72u, c.S4);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.S0 + 72u, c.S4);
                    // Slot 0, then V1 + SP, then A3 + FP must each be positive as signed words;
                    // the first one that is zero or negative ends the nesting, and the entry
                    // reaches L2 without this method writing the record.
                    if ((int)(c.S4) <= 0)
                    {
                        left = c.V1;
                        right = c.SP;
                        c.S5 = left + right;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(21, 3, 29, c.S5, left, right);
                    }
                    else
                    {
                        left = c.V1;
                        right = c.SP;
                        c.S5 = left + right;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(21, 3, 29, c.S5, left, right);
                        if ((int)(c.S5) <= 0)
                        {
                            left = c.A3;
                            right = c.FP;
                            c.S6 = left + right;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(22, 7, 30, c.S6, left, right);
                        }
                        else
                        {
                            left = c.A3;
                            right = c.FP;
                            c.S6 = left + right;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(22, 7, 30, c.S6, left, right);
                            if ((int)(c.S6) > 0)
                            {
                                // The byte at T0+4 is the number of slots the entry uses, read
                                // zero-extended. Slots 1 and 2 are stored at S0+76 and S0+80 only
                                // now, after all three checks have passed.
                                c.S4 = a.ReadU8(c.T0 + 4u);
                                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(20);
                                a.WriteU32(c.S0 + 76u, c.S5);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.S0 + 76u, c.S5);
                                a.WriteU32(c.S0 + 80u, c.S6);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.S0 + 80u, c.S6);
                                value = c.S4;
                                // Unsigned compare as sltiu: a count below 4 means only slots 0 to
                                // 2 exist, and the second matrix block is not loaded.
                                c.S5 = (uint)((c.S4 < 4u) ? 1 : 0);
                                if (Pgxp.CpuTracking) PgxpCpu.Sltiu(21, 20, (ushort)4, c.S5, value);
                                // S7 is given T0+48 on both paths here, but the row choice below
                                // replaces it before it is read again.
                                if (c.S5 != 0u)
                                {
                                    value = c.T0;
                                    c.S7 = c.T0 + 48u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Addi(23, 8, (short)48, c.S7, value);
                                }
                                else
                                {
                                    // Count of 4 or more: the block at T0+48 replaces the GTE
                                    // matrix, and func_8010AFDC runs again with T0+68 as its
                                    // argument.
                                    value = c.T0;
                                    c.S7 = c.T0 + 48u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Addi(23, 8, (short)48, c.S7, value);
                                    address = c.S7;
                                    c.V0 = a.ReadU32(address);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, address, c.V0);
                                    address = c.S7 + 4u;
                                    c.V1 = a.ReadU32(address);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, address, c.V1);
                                    address = c.S7 + 8u;
                                    c.A3 = a.ReadU32(address);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(7, address, c.A3);
                                    address = c.S7 + 12u;
                                    c.SP = a.ReadU32(address);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(29, address, c.SP);
                                    address = c.S7 + 16u;
                                    c.GP = a.ReadU32(address);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(28, address, c.GP);
                                    // Same five-word layout and write order as the block at T0+16.
                                    Gte.WriteControl(0, c.V0);
                                    Gte.WriteControl(1, c.V1);
                                    Gte.WriteControl(2, c.A3);
                                    Gte.WriteControl(3, c.SP);
                                    Gte.WriteControl(4, c.GP);
                                    value = c.T0;
                                    c.S7 = c.T0 + 68u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Addi(23, 8, (short)68, c.S7, value);
                                    c.RA = 2148577976u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                                    func_8010AFDC(c, m);
                                    // Slot 3 at S0+84 is V0 + GP from the second call.
                                    left = c.V0;
                                    right = c.GP;
                                    c.S5 = left + right;
                                    if (Pgxp.CpuTracking) PgxpCpu.Add(21, 2, 28, c.S5, left, right);
                                    a.WriteU32(c.S0 + 84u, c.S5);
                                    if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.S0 + 84u, c.S5);
                                    // A zero or negative slot 3 ends the entry at L2, whatever the
                                    // count.
                                    if ((int)(c.S5) <= 0)
                                    {
                                        value = c.S4;
                                        c.S7 = (uint)((c.S4 < 5u) ? 1 : 0);
                                        if (Pgxp.CpuTracking) PgxpCpu.Sltiu(23, 20, (ushort)5, c.S7, value);
                                        goto L2;
                                    }
                                    // A count of exactly 4 stops after slot 3: V1 + SP is formed
                                    // in S6 but neither stored nor tested.
                                    value = c.S4;
                                    c.S7 = (uint)((c.S4 < 5u) ? 1 : 0);
                                    if (Pgxp.CpuTracking) PgxpCpu.Sltiu(23, 20, (ushort)5, c.S7, value);
                                    if (c.S7 != 0u)
                                    {
                                        left = c.V1;
                                        right = c.SP;
                                        c.S6 = left + right;
                                        if (Pgxp.CpuTracking) PgxpCpu.Add(22, 3, 29, c.S6, left, right);
                                    }
                                    else
                                    {
                                        // Count of 5 or more: slot 4 at S0+88 is V1 + SP and must
                                        // be positive.
                                        left = c.V1;
                                        right = c.SP;
                                        c.S6 = left + right;
                                        if (Pgxp.CpuTracking) PgxpCpu.Add(22, 3, 29, c.S6, left, right);
                                        a.WriteU32(c.S0 + 88u, c.S6);
                                        if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.S0 + 88u, c.S6);
                                        if ((int)(c.S6) <= 0)
                                        {
                                            value = c.S4;
                                            c.S7 = (uint)((c.S4 < 6u) ? 1 : 0);
                                            if (Pgxp.CpuTracking) PgxpCpu.Sltiu(23, 20, (ushort)6, c.S7, value);
                                            goto L2;
                                        }
                                        // Only a count of 6 or more stores and tests slot 5 at
                                        // S0+92 from A3 + FP; with a count of 5 that sum is formed
                                        // and then ignored. For example, a count of 5 checks slots
                                        // 0 to 4, and every one of them must be above zero to
                                        // reach the index byte.
                                        value = c.S4;
                                        c.S7 = (uint)((c.S4 < 6u) ? 1 : 0);
                                        if (Pgxp.CpuTracking) PgxpCpu.Sltiu(23, 20, (ushort)6, c.S7, value);
                                        if (c.S7 != 0u)
                                        {
                                            left = c.A3;
                                            right = c.FP;
                                            c.S6 = left + right;
                                            if (Pgxp.CpuTracking) PgxpCpu.Add(22, 7, 30, c.S6, left, right);
                                        }
                                        else
                                        {
                                            left = c.A3;
                                            right = c.FP;
                                            c.S6 = left + right;
                                            if (Pgxp.CpuTracking) PgxpCpu.Add(22, 7, 30, c.S6, left, right);
                                            a.WriteU32(c.S0 + 92u, c.S6);
                                            if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.S0 + 92u, c.S6);
                                            if ((int)(c.S6) <= 0) goto L2;
                                        }
                                    }
                                }
                                // The byte at T0+5 is sign-extended: zero or above names a slot
                                // directly, while a negative value makes the code search for one
                                // after a second round of calls.
                                c.S4 = (uint)(sbyte)a.ReadU8(c.T0 + 5u);
                                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(20);
                                if ((int)(c.S4) < 0)
                                {
                                    // Negative index: S5 is formed here, but the slot is chosen by
                                    // the search further down.
                                    value = c.S4;
                                    c.S5 = c.S4 << 1;
                                    if (Pgxp.CpuTracking) PgxpCpu.Sll(21, 20, 1, c.S5, value);
                                }
                                else
                                {
                                    // S5 = T0 + 6 × index, built as ((index << 1) + index) << 1;
                                    // index 2 gives T0+12.
                                    value = c.S4;
                                    c.S5 = c.S4 << 1;
                                    if (Pgxp.CpuTracking) PgxpCpu.Sll(21, 20, 1, c.S5, value);
                                    left = c.S5;
                                    right = c.S4;
                                    c.S5 = left + right;
                                    if (Pgxp.CpuTracking) PgxpCpu.Add(21, 21, 20, c.S5, left, right);
                                    value = c.S5;
                                    c.S5 = c.S5 << 1;
                                    if (Pgxp.CpuTracking) PgxpCpu.Sll(21, 21, 1, c.S5, value);
                                    left = c.S5;
                                    right = c.T0;
                                    c.S5 = left + right;
                                    if (Pgxp.CpuTracking) PgxpCpu.Add(21, 21, 8, c.S5, left, right);
                                    value = c.S4;
                                    // A signed test index < 3 picks the row base. Indexes 0 to 2
                                    // give T0+16+6×index, rows of the block at T0+16. Indexes 3
                                    // and above give T0+30+6×index, so index 3 lands on T0+48, the
                                    // first row of the second block, and index 4 on T0+54.
                                    c.S6 = (uint)(((int)c.S4 < 3) ? 1 : 0);
                                    if (Pgxp.CpuTracking) PgxpCpu.Slti(22, 20, (short)3, c.S6, value);
                                    if (c.S6 == 0u)
                                    {
                                        value = c.S5;
                                        c.S7 = c.S5 + 30u;
                                        if (Pgxp.CpuTracking) PgxpCpu.Addi(23, 21, (short)30, c.S7, value);
                                    }
                                    else
                                    {
                                        value = c.S5;
                                        c.S7 = c.S5 + 30u;
                                        if (Pgxp.CpuTracking) PgxpCpu.Addi(23, 21, (short)30, c.S7, value);
                                        value = c.S5;
                                        c.S7 = c.S5 + 16u;
                                        if (Pgxp.CpuTracking) PgxpCpu.Addi(23, 21, (short)16, c.S7, value);
                                    }
                                    // S0+96 keeps the chosen row address for the vector load after
                                    // L1.
                                    a.WriteU32(c.S0 + 96u, c.S7);
                                    if (Pgxp.CpuTracking) PgxpCpu.Sw(23, c.S0 + 96u, c.S7);
                                    // S0+100 gets the address of the matching slot, S0+72 +
                                    // 4×index; index 2 gives S0+80, the slot that held A3 + FP.
                                    value = c.S0;
                                    c.S5 = c.S0 + 72u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Addi(21, 16, (short)72, c.S5, value);
                                    value = c.S4;
                                    c.S6 = c.S4 << 2;
                                    if (Pgxp.CpuTracking) PgxpCpu.Sll(22, 20, 2, c.S6, value);
                                    left = c.S6;
                                    right = c.S5;
                                    c.S6 = left + right;
                                    if (Pgxp.CpuTracking) PgxpCpu.Add(22, 22, 21, c.S6, left, right);
                                    a.WriteU32(c.S0 + 100u, c.S6);
                                    if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.S0 + 100u, c.S6);
                                    goto L0;
                                }
                                // Negative index: func_8010B110 runs again, this time with A0 and
                                // S7 taken from the words at S0+164 and S0+168, and with the same
                                // T9 pointer in A1.
                                address = c.S0 + 164u;
                                c.A0 = a.ReadU32(address);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, address, c.A0);
                                address = c.S0 + 168u;
                                c.S7 = a.ReadU32(address);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(23, address, c.S7);
                                c.A1 = c.T9;
                                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 25, c.A1);
                                c.RA = 2148578116u;
                                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                                func_8010B110(c, m);
                                // The new V0, V1 and A3 are added into GP, SP and FP again, and
                                // the saved first-call sums are loaded alongside so the
                                // differences can be taken next.
                                address = c.S0 + 48u;
                                c.S4 = a.ReadU32(address);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(20, address, c.S4);
                                left = c.V0;
                                right = c.GP;
                                c.GP = left + right;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(28, 2, 28, c.GP, left, right);
                                address = c.S0 + 52u;
                                c.S5 = a.ReadU32(address);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(21, address, c.S5);
                                left = c.V1;
                                right = c.SP;
                                c.SP = left + right;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(29, 3, 29, c.SP, left, right);
                                address = c.S0 + 56u;
                                c.S6 = a.ReadU32(address);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(22, address, c.S6);
                                left = c.A3;
                                right = c.FP;
                                c.FP = left + right;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(30, 7, 30, c.FP, left, right);
                                // V0, V1 and A3 become the new sums minus the ones saved at S0+48
                                // to S0+56, while GP, SP and FP keep the new sums.
                                left = c.GP;
                                right = c.S4;
                                c.V0 = left - right;
                                if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 28, 20, c.V0, left, right);
                                left = c.SP;
                                right = c.S5;
                                c.V1 = left - right;
                                if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 29, 21, c.V1, left, right);
                                left = c.FP;
                                right = c.S6;
                                c.A3 = left - right;
                                if (Pgxp.CpuTracking) PgxpCpu.Sub(7, 30, 22, c.A3, left, right);
                                // S5 and the S6 and S7 arguments are set up exactly as for the
                                // first func_8010B6FC call.
                                value = c.T4;
                                c.S5 = c.T4 & 65535u;
                                if (Pgxp.CpuTracking) PgxpCpu.Andi(21, 12, (ushort)65535, c.S5, value);
                                address = c.S0 + 32u;
                                c.S6 = a.ReadU32(address);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(22, address, c.S6);
                                value = c.S0;
                                c.S7 = c.S0 + 28u;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(23, 16, (short)28, c.S7, value);
                                c.RA = 2148578168u;
                                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                                func_8010B6FC(c, m);
                                // The V0, V1 and A3 left by that call are added to the words saved
                                // at S0+60 to S0+68, giving A0, A1 and A2.
                                address = c.S0 + 60u;
                                c.S4 = a.ReadU32(address);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(20, address, c.S4);
                                address = c.S0 + 64u;
                                c.S5 = a.ReadU32(address);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(21, address, c.S5);
                                address = c.S0 + 68u;
                                c.S6 = a.ReadU32(address);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(22, address, c.S6);
                                left = c.V0;
                                right = c.S4;
                                c.A0 = left + right;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(4, 2, 20, c.A0, left, right);
                                left = c.V1;
                                right = c.S5;
                                c.A1 = left + right;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(5, 3, 21, c.A1, left, right);
                                left = c.A3;
                                right = c.S6;
                                c.A2 = left + right;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(6, 7, 22, c.A2, left, right);
                                // The first matrix block is loaded and func_8010AFDC runs again;
                                // this time its three sums overwrite S0+48, S0+52 and S0+56 and
                                // are not tested for sign.
                                value = c.T0;
                                c.S4 = c.T0 + 16u;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 8, (short)16, c.S4, value);
                                address = c.S4;
                                c.S6 = a.ReadU32(address);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(22, address, c.S6);
                                address = c.S4 + 4u;
                                c.S7 = a.ReadU32(address);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(23, address, c.S7);
                                address = c.S4 + 8u;
                                c.V0 = a.ReadU32(address);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, address, c.V0);
                                address = c.S4 + 12u;
                                c.V1 = a.ReadU32(address);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, address, c.V1);
                                address = c.S4 + 16u;
                                c.A3 = a.ReadU32(address);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(7, address, c.A3);
                                Gte.WriteControl(0, c.S6);
                                Gte.WriteControl(1, c.S7);
                                Gte.WriteControl(2, c.V0);
                                Gte.WriteControl(3, c.V1);
                                Gte.WriteControl(4, c.A3);
                                value = c.T0;
                                c.S7 = c.T0 + 36u;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(23, 8, (short)36, c.S7, value);
                                c.RA = 2148578244u;
                                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                                func_8010AFDC(c, m);
                                left = c.V0;
                                right = c.GP;
                                c.S4 = left + right;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(20, 2, 28, c.S4, left, right);
                                // Each sum is stored as soon as it is formed, interleaved with the
                                // count read, so the order of these stores has no bearing on the
                                // values.
                                a.WriteU32(c.S0 + 48u, c.S4);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.S0 + 48u, c.S4);
                                left = c.V1;
                                right = c.SP;
                                c.S5 = left + right;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(21, 3, 29, c.S5, left, right);
                                a.WriteU32(c.S0 + 52u, c.S5);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.S0 + 52u, c.S5);
                                // The slot count byte at T0+4 is read again for the same below-4
                                // test used in the first round.
                                c.V0 = a.ReadU8(c.T0 + 4u);
                                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                                left = c.A3;
                                right = c.FP;
                                c.S6 = left + right;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(22, 7, 30, c.S6, left, right);
                                a.WriteU32(c.S0 + 56u, c.S6);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.S0 + 56u, c.S6);
                                // As before, a count below 4 keeps the second block out and leaves
                                // S0+60 to S0+68 as written above.
                                value = c.V0;
                                c.V0 = (uint)((c.V0 < 4u) ? 1 : 0);
                                if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, (ushort)4, c.V0, value);
                                if (c.V0 != 0u)
                                {
                                    value = c.T0;
                                    c.S7 = c.T0 + 48u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Addi(23, 8, (short)48, c.S7, value);
                                }
                                else
                                {
                                    // With 4 or more slots the second block is used, and its three
                                    // sums overwrite S0+60, S0+64 and S0+68. After this, S0+48
                                    // onward holds the second-round values, while S0+72 onward
                                    // still holds the first-round slots.
                                    value = c.T0;
                                    c.S7 = c.T0 + 48u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Addi(23, 8, (short)48, c.S7, value);
                                    address = c.S7;
                                    c.V0 = a.ReadU32(address);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, address, c.V0);
                                    address = c.S7 + 4u;
                                    c.V1 = a.ReadU32(address);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, address, c.V1);
                                    address = c.S7 + 8u;
                                    c.A3 = a.ReadU32(address);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(7, address, c.A3);
                                    address = c.S7 + 12u;
                                    c.SP = a.ReadU32(address);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(29, address, c.SP);
                                    address = c.S7 + 16u;
                                    c.GP = a.ReadU32(address);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(28, address, c.GP);
                                    Gte.WriteControl(0, c.V0);
                                    Gte.WriteControl(1, c.V1);
                                    Gte.WriteControl(2, c.A3);
                                    Gte.WriteControl(3, c.SP);
                                    Gte.WriteControl(4, c.GP);
                                    value = c.T0;
                                    c.S7 = c.T0 + 68u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Addi(23, 8, (short)68, c.S7, value);
                                    c.RA = 2148578332u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                                    func_8010AFDC(c, m);
                                    left = c.V0;
                                    right = c.GP;
                                    c.V0 = left + right;
                                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 28, c.V0, left, right);
                                    a.WriteU32(c.S0 + 60u, c.V0);
                                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 60u, c.V0);
                                    left = c.V1;
                                    right = c.SP;
                                    c.V1 = left + right;
                                    if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 29, c.V1, left, right);
                                    a.WriteU32(c.S0 + 64u, c.V1);
                                    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S0 + 64u, c.V1);
                                    left = c.A3;
                                    right = c.FP;
                                    c.A3 = left + right;
                                    if (Pgxp.CpuTracking) PgxpCpu.Add(7, 7, 30, c.A3, left, right);
                                    a.WriteU32(c.S0 + 68u, c.A3);
                                    if (Pgxp.CpuTracking) PgxpCpu.Sw(7, c.S0 + 68u, c.A3);
                                }
                                // Search setup: S7 counts down the slots; V1 is the index,
                                // starting at -1 and bumped at the top of each pass; S6 walks the
                                // second-round words from S0+48; A1 holds the best key so far,
                                // starting at the large positive constant; A0 holds the best
                                // index, -1 for none.
                                c.S7 = a.ReadU8(c.T0 + 4u);
                                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(23);
                                c.V1 = uint.MaxValue;
                                if (Pgxp.CpuTracking) PgxpCpu.Const(3, c.V1);
                                c.V0 = c.S7;
                                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 23, c.V0);
                                value = c.S0;
                                c.S6 = c.S0 + 48u;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(22, 16, (short)48, c.S6, value);
                                c.A1 = 2147418112u;
                                if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
                                c.A0 = uint.MaxValue;
                                if (Pgxp.CpuTracking) PgxpCpu.Const(4, c.A0);
                                // First search over the slot count read from T0+4.
                                for (; ; )
                                {
                                    ExecutionTrace.Block(2148578380u);
                                    Interrupts.Poll(c, m);
                                    value = c.V1;
                                    // The index is bumped before the exit test, so the first slot
                                    // examined is index 0.
                                    c.V1 = c.V1 + 1u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)1, c.V1, value);
                                    // The load before the break only refreshes S4; the result of
                                    // the search is in A0.
                                    if ((int)(c.S7) <= 0)
                                    {
                                        address = c.S6;
                                        c.S4 = a.ReadU32(address);
                                        if (Pgxp.CpuTracking) PgxpCpu.Lw(20, address, c.S4);
                                        break;
                                    }
                                    // S4 is the second-round word for this index, and S5 is the
                                    // first-round slot 24 bytes further on, at S0+72 + 4×index.
                                    address = c.S6;
                                    c.S4 = a.ReadU32(address);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(20, address, c.S4);
                                    address = c.S6 + 24u;
                                    c.S5 = a.ReadU32(address);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(21, address, c.S5);
                                    value = c.S6;
                                    c.S6 = c.S6 + 4u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Addi(22, 22, (short)4, c.S6, value);
                                    // Only indexes whose second-round word is zero or negative are
                                    // candidates. Among them the smallest first-round slot,
                                    // compared as signed, wins, and the strict compare keeps the
                                    // earliest on a tie. For a count of 3 with second-round words
                                    // 5, -1, -2 and slots 10, 7, 7, index 0 is passed over, index
                                    // 1 sets key 7, and index 2 does not beat it, so A0 = 1.
                                    if ((int)(c.S4) > 0)
                                    {
                                        value = c.S7;
                                        c.S7 = c.S7 - 1u;
                                        if (Pgxp.CpuTracking) PgxpCpu.Addi(23, 23, (short)(-1), c.S7, value);
                                    }
                                    else
                                    {
                                        value = c.S7;
                                        c.S7 = c.S7 - 1u;
                                        if (Pgxp.CpuTracking) PgxpCpu.Addi(23, 23, (short)(-1), c.S7, value);
                                        left = c.S5;
                                        right = c.A1;
                                        c.A2 = (uint)(((int)left < (int)right) ? 1 : 0);
                                        if (Pgxp.CpuTracking) PgxpCpu.Slt(6, 21, 5, c.A2, left, right);
                                        if (c.A2 != 0u)
                                        {
                                            c.A1 = c.S5;
                                            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 21, c.A1);
                                            c.A0 = c.V1;
                                            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 3, c.A0);
                                        }
                                    }
                                }
                                // When the first search found an index it is kept. Otherwise a
                                // second search picks the index of the smallest second-round word
                                // among all slots.
                                if ((int)(c.A0) >= 0)
                                {
                                    c.A1 = 2147418112u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
                                }
                                else
                                {
                                    c.A1 = 2147418112u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
                                    c.V1 = uint.MaxValue;
                                    if (Pgxp.CpuTracking) PgxpCpu.Const(3, c.V1);
                                    value = c.S0;
                                    c.S6 = c.S0 + 48u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Addi(22, 16, (short)48, c.S6, value);
                                    // Second search, counting down the slot count in V0 from the
                                    // S0+48 words with the index pre-incremented as before.
                                    for (; ; )
                                    {
                                        ExecutionTrace.Block(2148578448u);
                                        Interrupts.Poll(c, m);
                                        value = c.V1;
                                        c.V1 = c.V1 + 1u;
                                        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)1, c.V1, value);
                                        // Stops when the countdown reaches zero; A0 then holds the
                                        // winning index.
                                        if ((int)(c.V0) <= 0)
                                        {
                                            address = c.S6;
                                            c.S4 = a.ReadU32(address);
                                            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, address, c.S4);
                                            break;
                                        }
                                        address = c.S6;
                                        c.S4 = a.ReadU32(address);
                                        if (Pgxp.CpuTracking) PgxpCpu.Lw(20, address, c.S4);
                                        value = c.S6;
                                        c.S6 = c.S6 + 4u;
                                        if (Pgxp.CpuTracking) PgxpCpu.Addi(22, 22, (short)4, c.S6, value);
                                        // A strictly smaller signed word replaces A1 and records
                                        // its index in A0, so for words 9, 4, 6 the result is 1,
                                        // and on a tie the earlier index stays.
                                        left = c.S4;
                                        right = c.A1;
                                        c.A2 = (uint)(((int)left < (int)right) ? 1 : 0);
                                        if (Pgxp.CpuTracking) PgxpCpu.Slt(6, 20, 5, c.A2, left, right);
                                        if (c.A2 == 0u)
                                        {
                                            value = c.V0;
                                            c.V0 = c.V0 - 1u;
                                            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)(-1), c.V0, value);
                                        }
                                        else
                                        {
                                            value = c.V0;
                                            c.V0 = c.V0 - 1u;
                                            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)(-1), c.V0, value);
                                            c.A1 = c.S4;
                                            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 20, c.A1);
                                            c.A0 = c.V1;
                                            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 3, c.A0);
                                        }
                                    }
                                }
                                // Row and slot selection identical to the direct-index path,
                                // driven by the index in A0: the row address goes to S0+96 and the
                                // slot address S0+72 + 4×A0 to S0+100. The slot comes from the
                                // first round even though the search may have ranked by
                                // second-round words.
                                value = c.A0;
                                c.S5 = c.A0 << 1;
                                if (Pgxp.CpuTracking) PgxpCpu.Sll(21, 4, 1, c.S5, value);
                                left = c.S5;
                                right = c.A0;
                                c.S5 = left + right;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(21, 21, 4, c.S5, left, right);
                                value = c.S5;
                                c.S5 = c.S5 << 1;
                                if (Pgxp.CpuTracking) PgxpCpu.Sll(21, 21, 1, c.S5, value);
                                left = c.S5;
                                right = c.T0;
                                c.S5 = left + right;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(21, 21, 8, c.S5, left, right);
                                // Same split as above: index 3 and beyond uses T0+30+6×index, so
                                // rows of the second block are reached only when the count allowed
                                // it.
                                value = c.A0;
                                c.S6 = (uint)(((int)c.A0 < 3) ? 1 : 0);
                                if (Pgxp.CpuTracking) PgxpCpu.Slti(22, 4, (short)3, c.S6, value);
                                if (c.S6 == 0u)
                                {
                                    value = c.S5;
                                    c.S7 = c.S5 + 30u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Addi(23, 21, (short)30, c.S7, value);
                                }
                                else
                                {
                                    value = c.S5;
                                    c.S7 = c.S5 + 30u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Addi(23, 21, (short)30, c.S7, value);
                                    value = c.S5;
                                    c.S7 = c.S5 + 16u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Addi(23, 21, (short)16, c.S7, value);
                                }
                                // These two stores are what L0 and the vector load rely on; both
                                // paths must leave S0+96 and S0+100 set before reaching L0.
                                a.WriteU32(c.S0 + 96u, c.S7);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(23, c.S0 + 96u, c.S7);
                                value = c.S0;
                                c.S5 = c.S0 + 72u;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(21, 16, (short)72, c.S5, value);
                                value = c.A0;
                                c.S6 = c.A0 << 2;
                                if (Pgxp.CpuTracking) PgxpCpu.Sll(22, 4, 2, c.S6, value);
                                left = c.S6;
                                right = c.S5;
                                c.S6 = left + right;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(22, 22, 21, c.S6, left, right);
                                a.WriteU32(c.S0 + 100u, c.S6);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.S0 + 100u, c.S6);
                            // Both paths meet here with the slot address at S0+100 and the row
                            // address at S0+96.
                            L0: ;
                                address = c.S0 + 100u;
                                c.S3 = a.ReadU32(address);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(19, address, c.S3);
                                address = c.S0 + 28u;
                                c.S4 = a.ReadU32(address);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(20, address, c.S4);
                                // S5 = (T4 >> 16) − the word at S0+28, the exponent used to
                                // rescale the slot value; the logical shift gives the high half of
                                // T4 without its sign.
                                value = c.T4;
                                c.S5 = c.T4 >> 16;
                                if (Pgxp.CpuTracking) PgxpCpu.Srl(21, 12, 16, c.S5, value);
                                left = c.S5;
                                right = c.S4;
                                c.S5 = left - right;
                                if (Pgxp.CpuTracking) PgxpCpu.Sub(21, 21, 20, c.S5, left, right);
                                // A positive difference shifts the slot value right
                                // arithmetically, a negative one shifts it left by the negated
                                // amount, and zero leaves it as is. With the high half of T4 at 12
                                // and S0+28 holding 10, the value is shifted right by 2, so 400
                                // becomes 100; with S0+28 holding 14 it is shifted left by 2
                                // instead.
                                if ((int)(c.S5) >= 0)
                                {
                                    address = c.S3;
                                    c.S6 = a.ReadU32(address);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(22, address, c.S6);
                                }
                                else
                                {
                                    // The difference is negated with 0 − S5 so the left shift uses
                                    // a positive count, and the goto skips the right-shift step.
                                    address = c.S3;
                                    c.S6 = a.ReadU32(address);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(22, address, c.S6);
                                    left = 0u;
                                    right = c.S5;
                                    c.S5 = left - right;
                                    if (Pgxp.CpuTracking) PgxpCpu.Sub(21, 0, 21, c.S5, left, right);
                                    shift = c.S5;
                                    value = c.S6;
                                    // The shift count is masked to 0..31 as MIPS variable shifts
                                    // do, so a difference of 32 or more wraps around.
                                    c.S6 = value << ((int)shift & 31);
                                    if (Pgxp.CpuTracking) PgxpCpu.Sll(22, 22, (int)shift & 31, c.S6, value);
                                    goto L1;
                                }
                                // A zero difference skips the shift entirely and keeps the slot
                                // value unchanged.
                                if (c.S5 != 0u)
                                {
                                    shift = c.S5;
                                    value = c.S6;
                                    // The cast to int makes the right shift keep the sign of
                                    // negative values.
                                    c.S6 = (uint)((int)value >> ((int)shift & 31));
                                    if (Pgxp.CpuTracking) PgxpCpu.Sra(22, 22, (int)shift & 31, c.S6, value);
                                }
                            // S6 now holds the scaled value that is compared with, and stored
                            // into, the record.
                            L1: ;
                                // The record's first word and its value at +16 are read again from
                                // memory here; the read made at the top of the loop is not reused.
                                address = c.S2;
                                c.S3 = a.ReadU32(address);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(19, address, c.S3);
                                address = c.S2 + 16u;
                                c.S4 = a.ReadU32(address);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(20, address, c.S4);
                                value = 0u;
                                c.S5 = 1u;
                                if (Pgxp.CpuTracking) PgxpCpu.Ori(21, 0, (ushort)1, c.S5, value);
                                // A record whose first word is 1 keeps its contents when the new
                                // value is smaller than the stored one; any other first word, or a
                                // value at least as large, goes on to overwrite it. With 300
                                // stored, a new 250 skips the entry, while a new 300 replaces it.
                                if (c.S3 != c.S5)
                                {
                                    left = c.S6;
                                    right = c.S4;
                                    c.S7 = (uint)(((int)left < (int)right) ? 1 : 0);
                                    if (Pgxp.CpuTracking) PgxpCpu.Slt(23, 22, 20, c.S7, left, right);
                                }
                                else
                                {
                                    left = c.S6;
                                    right = c.S4;
                                    c.S7 = (uint)(((int)left < (int)right) ? 1 : 0);
                                    if (Pgxp.CpuTracking) PgxpCpu.Slt(23, 22, 20, c.S7, left, right);
                                    if (c.S7 != 0u) goto L2;
                                }
                                // The record is marked with 1 at +0, gets the word from S0+172 at
                                // +20, and gets the scaled value at +16.
                                address = c.S0 + 172u;
                                c.V0 = a.ReadU32(address);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, address, c.V0);
                                a.WriteU32(c.S2, c.S5);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.S2, c.S5);
                                a.WriteU32(c.S2 + 20u, c.V0);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S2 + 20u, c.V0);
                                a.WriteU32(c.S2 + 16u, c.S6);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.S2 + 16u, c.S6);
                                // S3 = low half of T4 minus 1, the index of the last matrix
                                // pointer to apply; a low half of 3 gives 2.
                                value = c.T4;
                                c.S3 = c.T4 & 65535u;
                                if (Pgxp.CpuTracking) PgxpCpu.Andi(19, 12, (ushort)65535, c.S3, value);
                                address = c.S0 + 96u;
                                c.S5 = a.ReadU32(address);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(21, address, c.S5);
                                value = c.S3;
                                c.S3 = c.S3 - 1u;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, (short)(-1), c.S3, value);
                                // The starting vector is the three sign-extended halfwords at the
                                // chosen row address kept at S0+96.
                                address = c.S5;
                                c.V0 = (uint)(short)a.ReadU16(address);
                                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, address, c.V0);
                                address = c.S5 + 2u;
                                c.V1 = (uint)(short)a.ReadU16(address);
                                if (Pgxp.CpuTracking) PgxpCpu.Lh(3, address, c.V1);
                                address = c.S5 + 4u;
                                c.A0 = (uint)(short)a.ReadU16(address);
                                if (Pgxp.CpuTracking) PgxpCpu.Lh(4, address, c.A0);
                                // A1 = the table base from S0+32 plus 4×S3, the address of the
                                // last pointer; the loop below walks it back 4 bytes per matrix.
                                address = c.S0 + 32u;
                                c.A1 = a.ReadU32(address);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, address, c.A1);
                                value = c.S3;
                                c.S4 = c.S3 << 2;
                                if (Pgxp.CpuTracking) PgxpCpu.Sll(20, 19, 2, c.S4, value);
                                left = c.A1;
                                right = c.S4;
                                c.A1 = left + right;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(5, 5, 20, c.A1, left, right);
                                // Applies matrices from the last pointer down to index 0. A low
                                // half of T4 equal to zero makes S3 −1, so the loop does not run
                                // and the record gets the row unchanged.
                                for (; ; )
                                {
                                    ExecutionTrace.Block(2148578668u);
                                    Interrupts.Poll(c, m);
                                    if ((int)(c.S3) < 0) break;
                                    address = c.A1;
                                    // Each pointer names a matrix of nine signed halfwords in rows
                                    // of three. The new x uses halfwords 0, 3 and 6 (offsets 0, 6,
                                    // 12), the new y uses 1, 4, 7 and the new z uses 2, 5, 8, so
                                    // the vector is multiplied as a row by the matrix.
                                    c.S4 = a.ReadU32(address);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(20, address, c.S4);
                                    address = c.S4;
                                    c.GP = (uint)(short)a.ReadU16(address);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lh(28, address, c.GP);
                                    left = c.GP;
                                    right = c.V0;
                                    // A signed 32×32 to 64-bit multiply is split into LO and HI as
                                    // MIPS mult does; only LO, the low 32 bits, is used, so any
                                    // product wider than 32 bits wraps.
                                    product = (long)(int)left * (long)(int)right;
                                    c.LO = (uint)product;
                                    c.HI = (uint)(product >> 32);
                                    if (Pgxp.CpuTracking) PgxpCpu.Mult(28, 2, c.HI, c.LO, left, right, true);
                                    c.GP = c.LO;
                                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(28, c.GP, c.LO);
                                    address = c.S4 + 6u;
                                    c.S7 = (uint)(short)a.ReadU16(address);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lh(23, address, c.S7);
                                    left = c.S7;
                                    right = c.V1;
                                    product = (long)(int)left * (long)(int)right;
                                    c.LO = (uint)product;
                                    c.HI = (uint)(product >> 32);
                                    if (Pgxp.CpuTracking) PgxpCpu.Mult(23, 3, c.HI, c.LO, left, right, true);
                                    c.S7 = c.LO;
                                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(23, c.S7, c.LO);
                                    left = c.S7;
                                    right = c.GP;
                                    c.GP = left + right;
                                    if (Pgxp.CpuTracking) PgxpCpu.Add(28, 23, 28, c.GP, left, right);
                                    address = c.S4 + 12u;
                                    c.S7 = (uint)(short)a.ReadU16(address);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lh(23, address, c.S7);
                                    left = c.S7;
                                    right = c.A0;
                                    product = (long)(int)left * (long)(int)right;
                                    c.LO = (uint)product;
                                    c.HI = (uint)(product >> 32);
                                    if (Pgxp.CpuTracking) PgxpCpu.Mult(23, 4, c.HI, c.LO, left, right, true);
                                    c.S7 = c.LO;
                                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(23, c.S7, c.LO);
                                    left = c.GP;
                                    right = c.S7;
                                    c.GP = left + right;
                                    if (Pgxp.CpuTracking) PgxpCpu.Add(28, 28, 23, c.GP, left, right);
                                    // Adding 4095 before the arithmetic shift by 12 makes the
                                    // division by 4096 round toward zero for negative sums: −1
                                    // becomes 0 rather than −1, and −8192 becomes −2. The same
                                    // step follows the y and z sums.
                                    if ((int)(c.GP) < 0)
                                    {
                                        value = c.GP;
                                        c.GP = c.GP + 4095u;
                                        if (Pgxp.CpuTracking) PgxpCpu.Addi(28, 28, (short)4095, c.GP, value);
                                    }
                                    address = c.S4 + 2u;
                                    c.SP = (uint)(short)a.ReadU16(address);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lh(29, address, c.SP);
                                    // The shift drops the 12 fraction bits of the fixed-point
                                    // product, so a sum of 12288 gives 3.
                                    value = c.GP;
                                    c.GP = (uint)((int)c.GP >> 12);
                                    if (Pgxp.CpuTracking) PgxpCpu.Sra(28, 28, 12, c.GP, value);
                                    left = c.SP;
                                    right = c.V0;
                                    product = (long)(int)left * (long)(int)right;
                                    c.LO = (uint)product;
                                    c.HI = (uint)(product >> 32);
                                    if (Pgxp.CpuTracking) PgxpCpu.Mult(29, 2, c.HI, c.LO, left, right, true);
                                    c.SP = c.LO;
                                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(29, c.SP, c.LO);
                                    address = c.S4 + 8u;
                                    c.S7 = (uint)(short)a.ReadU16(address);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lh(23, address, c.S7);
                                    left = c.S7;
                                    right = c.V1;
                                    product = (long)(int)left * (long)(int)right;
                                    c.LO = (uint)product;
                                    c.HI = (uint)(product >> 32);
                                    if (Pgxp.CpuTracking) PgxpCpu.Mult(23, 3, c.HI, c.LO, left, right, true);
                                    c.S7 = c.LO;
                                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(23, c.S7, c.LO);
                                    left = c.S7;
                                    right = c.SP;
                                    c.SP = left + right;
                                    if (Pgxp.CpuTracking) PgxpCpu.Add(29, 23, 29, c.SP, left, right);
                                    address = c.S4 + 14u;
                                    c.S7 = (uint)(short)a.ReadU16(address);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lh(23, address, c.S7);
                                    left = c.S7;
                                    right = c.A0;
                                    product = (long)(int)left * (long)(int)right;
                                    c.LO = (uint)product;
                                    c.HI = (uint)(product >> 32);
                                    if (Pgxp.CpuTracking) PgxpCpu.Mult(23, 4, c.HI, c.LO, left, right, true);
                                    c.S7 = c.LO;
                                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(23, c.S7, c.LO);
                                    left = c.SP;
                                    right = c.S7;
                                    c.SP = left + right;
                                    if (Pgxp.CpuTracking) PgxpCpu.Add(29, 29, 23, c.SP, left, right);
                                    if ((int)(c.SP) < 0)
                                    {
                                        value = c.SP;
                                        c.SP = c.SP + 4095u;
                                        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)4095, c.SP, value);
                                    }
                                    address = c.S4 + 4u;
                                    c.FP = (uint)(short)a.ReadU16(address);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lh(30, address, c.FP);
                                    value = c.SP;
                                    c.SP = (uint)((int)c.SP >> 12);
                                    if (Pgxp.CpuTracking) PgxpCpu.Sra(29, 29, 12, c.SP, value);
                                    left = c.FP;
                                    right = c.V0;
                                    product = (long)(int)left * (long)(int)right;
                                    c.LO = (uint)product;
                                    c.HI = (uint)(product >> 32);
                                    if (Pgxp.CpuTracking) PgxpCpu.Mult(30, 2, c.HI, c.LO, left, right, true);
                                    c.FP = c.LO;
                                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(30, c.FP, c.LO);
                                    address = c.S4 + 10u;
                                    c.S7 = (uint)(short)a.ReadU16(address);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lh(23, address, c.S7);
                                    left = c.S7;
                                    right = c.V1;
                                    product = (long)(int)left * (long)(int)right;
                                    c.LO = (uint)product;
                                    c.HI = (uint)(product >> 32);
                                    if (Pgxp.CpuTracking) PgxpCpu.Mult(23, 3, c.HI, c.LO, left, right, true);
                                    c.S7 = c.LO;
                                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(23, c.S7, c.LO);
                                    left = c.S7;
                                    right = c.FP;
                                    c.FP = left + right;
                                    if (Pgxp.CpuTracking) PgxpCpu.Add(30, 23, 30, c.FP, left, right);
                                    address = c.S4 + 16u;
                                    c.S7 = (uint)(short)a.ReadU16(address);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lh(23, address, c.S7);
                                    left = c.S7;
                                    right = c.A0;
                                    product = (long)(int)left * (long)(int)right;
                                    c.LO = (uint)product;
                                    c.HI = (uint)(product >> 32);
                                    if (Pgxp.CpuTracking) PgxpCpu.Mult(23, 4, c.HI, c.LO, left, right, true);
                                    c.S7 = c.LO;
                                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(23, c.S7, c.LO);
                                    left = c.FP;
                                    right = c.S7;
                                    c.FP = left + right;
                                    if (Pgxp.CpuTracking) PgxpCpu.Add(30, 30, 23, c.FP, left, right);
                                    if ((int)(c.FP) < 0)
                                    {
                                        value = c.FP;
                                        c.FP = c.FP + 4095u;
                                        if (Pgxp.CpuTracking) PgxpCpu.Addi(30, 30, (short)4095, c.FP, value);
                                    }
                                    value = c.FP;
                                    c.FP = (uint)((int)c.FP >> 12);
                                    if (Pgxp.CpuTracking) PgxpCpu.Sra(30, 30, 12, c.FP, value);
                                    // All three results are computed from the old x, y and z
                                    // before any of them is replaced; writing V0 earlier would
                                    // feed the new x into the y and z sums.
                                    c.V0 = c.GP;
                                    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 28, c.V0);
                                    c.V1 = c.SP;
                                    if (Pgxp.CpuTracking) PgxpCpu.Move(3, 29, c.V1);
                                    c.A0 = c.FP;
                                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 30, c.A0);
                                    // Step back to the previous pointer and count down; the pass
                                    // where S3 reaches −1 ends the loop.
                                    value = c.A1;
                                    c.A1 = c.A1 - 4u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)(-4), c.A1, value);
                                    value = c.S3;
                                    c.S3 = c.S3 - 1u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, (short)(-1), c.S3, value);
                                }
                                // The transformed vector goes to record +4, +8 and +12.
                                a.WriteU32(c.S2 + 4u, c.V0);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S2 + 4u, c.V0);
                                a.WriteU32(c.S2 + 8u, c.V1);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S2 + 8u, c.V1);
                                // The signed halfword at T0+2 decides how record +28 is filled.
                                address = c.T0 + 2u;
                                c.S4 = (uint)(short)a.ReadU16(address);
                                if (Pgxp.CpuTracking) PgxpCpu.Lh(20, address, c.S4);
                                a.WriteU32(c.S2 + 12u, c.A0);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.S2 + 12u, c.A0);
                                // The byte at T0+8 ends up at record +24.
                                c.S7 = a.ReadU8(c.T0 + 8u);
                                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(23);
                                // Record +28 always gets the word in T5 first. When the halfword
                                // from T0+2 is nonzero, the two halves are then replaced: the byte
                                // at T0+6 goes to +28 and the halfword to +30.
                                if (c.S4 == 0u)
                                {
                                    a.WriteU32(c.S2 + 28u, c.T5);
                                    if (Pgxp.CpuTracking) PgxpCpu.Sw(13, c.S2 + 28u, c.T5);
                                }
                                else
                                {
                                    a.WriteU32(c.S2 + 28u, c.T5);
                                    if (Pgxp.CpuTracking) PgxpCpu.Sw(13, c.S2 + 28u, c.T5);
                                    // The byte at T0+6 is zero-extended, so only its 8 bits reach
                                    // the halfword at +28.
                                    c.S5 = a.ReadU8(c.T0 + 6u);
                                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(21);
                                    a.WriteU16(c.S2 + 28u, (ushort)c.S5);
                                    if (Pgxp.CpuTracking) PgxpCpu.Sh(21, c.S2 + 28u, c.S5);
                                    a.WriteU16(c.S2 + 30u, (ushort)c.S4);
                                    if (Pgxp.CpuTracking) PgxpCpu.Sh(20, c.S2 + 30u, c.S4);
                                }
                                // A zero word at T0+12 ends the entry here; otherwise T0 may be
                                // added to the list whose count is at S0+176 and whose base is at
                                // S0+180.
                                address = c.T0 + 12u;
                                c.S4 = a.ReadU32(address);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(20, address, c.S4);
                                a.WriteU32(c.S2 + 24u, c.S7);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(23, c.S2 + 24u, c.S7);
                                if (c.S4 == 0u)
                                {
                                    address = c.S0 + 176u;
                                    c.S5 = a.ReadU32(address);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(21, address, c.S5);
                                }
                                else
                                {
                                    // S5 is the list count and S6 the address of its first
                                    // pointer.
                                    address = c.S0 + 176u;
                                    c.S5 = a.ReadU32(address);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(21, address, c.S5);
                                    address = c.S0 + 180u;
                                    c.S6 = a.ReadU32(address);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(22, address, c.S6);
                                    // The list holds at most 10 pointers: at a count of 10 or more
                                    // (signed), nothing is added.
                                    value = c.S5;
                                    c.S7 = (uint)(((int)c.S5 < 10) ? 1 : 0);
                                    if (Pgxp.CpuTracking) PgxpCpu.Slti(23, 21, (short)10, c.S7, value);
                                    if (c.S7 != 0u)
                                    {
                                        // Scans the current entries for T0; when the scan
                                        // finishes, S6 is one past the last entry, which is where
                                        // a new pointer goes.
                                        for (; ; )
                                        {
                                            ExecutionTrace.Block(2148578992u);
                                            Interrupts.Poll(c, m);
                                            if ((int)(c.S5) <= 0)
                                            {
                                                address = c.S6;
                                                c.A0 = a.ReadU32(address);
                                                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, address, c.A0);
                                                break;
                                            }
                                            address = c.S6;
                                            c.A0 = a.ReadU32(address);
                                            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, address, c.A0);
                                            // If T0 is already present, no duplicate is added and
                                            // the entry ends at L2.
                                            if (c.A0 == c.T0)
                                            {
                                                value = c.S5;
                                                c.S5 = c.S5 - 1u;
                                                if (Pgxp.CpuTracking) PgxpCpu.Addi(21, 21, (short)(-1), c.S5, value);
                                                goto L2;
                                            }
                                            value = c.S5;
                                            c.S5 = c.S5 - 1u;
                                            if (Pgxp.CpuTracking) PgxpCpu.Addi(21, 21, (short)(-1), c.S5, value);
                                            value = c.S6;
                                            c.S6 = c.S6 + 4u;
                                            if (Pgxp.CpuTracking) PgxpCpu.Addi(22, 22, (short)4, c.S6, value);
                                        }
                                        // The count is reread because S5 was counted down to zero.
                                        // T0 is written at base + 4×count and the count grows by
                                        // one: a count of 3 writes base+12 and becomes 4.
                                        address = c.S0 + 176u;
                                        c.S5 = a.ReadU32(address);
                                        if (Pgxp.CpuTracking) PgxpCpu.Lw(21, address, c.S5);
                                        a.WriteU32(c.S6, c.T0);
                                        if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.S6, c.T0);
                                        value = c.S5;
                                        c.S5 = c.S5 + 1u;
                                        if (Pgxp.CpuTracking) PgxpCpu.Addi(21, 21, (short)1, c.S5, value);
                                        a.WriteU32(c.S0 + 176u, c.S5);
                                        if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.S0 + 176u, c.S5);
                                    }
                                }
                            }
                        }
                    }
                }
            // Every entry, processed or skipped, reaches here: T9 moves 8 bytes, the count drops
            // by one, and S2 moves to the next 32-byte record.
            L2: ;
                // These three steps must stay together; advancing only some of them would pair a
                // record with the wrong T9 pointer on the next entry.
                value = c.T9;
                c.T9 = c.T9 + 8u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(25, 25, (short)8, c.T9, value);
                value = c.S1;
                c.S1 = c.S1 - 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)(-1), c.S1, value);
                value = c.S2;
                c.S2 = c.S2 + 32u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, (short)32, c.S2, value);
            }
            // RA comes back from S0+200, undoing the overwrites made for the calls, so the caller
            // sees the RA it had on entry.
            address = c.S0 + 200u;
            c.RA = a.ReadU32(address);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, address, c.RA);
        }
    }
}
