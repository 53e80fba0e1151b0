namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Called with the emulated register file c and memory m. A0 must hold the base address of
        /// the record block and A1 the selector. m must be a PSMemory, because the cast at the top
        /// throws InvalidCastException for any other IMemory implementation. NoInlining stops the
        /// JIT from folding this large body into its callers, so each call keeps its own managed
        /// frame. On the paths that reach the end, S0..S4, RA and SP leave with their entry values,
        /// while V0, V1, A0..A3, AT and T0..T4 are left holding intermediate results.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_801196C4(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            // Both names refer to the same object. memory is used for every load and store in this
            // method, while m is passed on unchanged to Interrupts.Poll, to the dispatcher and to
            // func_800F9E60.
            RecompOne.Runtime.Memory.PSMemory memory = (RecompOne.Runtime.Memory.PSMemory)m;
            // Marks entry to this routine in the execution trace by its address; the Block calls
            // at each loop head below add one further mark per pass.
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x801196C4u);
            // temp_sp keeps the value before the decrement so that the Pgxp call can be given both
            // source and result. The 48-byte frame holds two words at SP+16 and SP+20 whose
            // addresses go to the callee, then the saved S0, S1, S2, S3, S4 and RA at SP+24
            // through SP+44 in that order.
            uint temp_sp = c.SP;
            c.SP = c.SP - 48u;
            // Each guard like this forwards the operation just done to the Pgxp tracker, using
            // MIPS register numbers (29 is SP, 31 RA, 16 to 20 are S0 to S4, 4 to 7 A0 to A3, 2
            // and 3 V0 and V1, 8 to 12 T0 to T4, 0 the zero register) and the values already
            // computed. Nothing here reads a result back from the tracker, so the register and
            // memory effects of this method are the same whether CpuTracking is on or off.
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                // 0xFFD0 read as a signed 16-bit immediate is -48, the amount just subtracted from
                // SP.
                RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)0xFFD0u), c.SP, temp_sp);
            }
            // S0 has to be spilled before it is replaced by the base pointer a few steps below;
            // the epilogue reloads it last.
            memory.WriteU32(c.SP + 24u, c.S0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, c.SP + 24u, c.S0);
            }
            // From here to the epilogue S0 holds the base address of the record block and never
            // changes. Every record field, scratch word and pointer slot touched below is
            // addressed as S0 plus a constant.
            c.S0 = c.A0;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 4, c.S0);
            }
            uint temp_a1 = c.A1;
            // Unsigned compare: V0 is 1 only for selectors 0 to 4. A selector that is negative as
            // a signed value is a huge unsigned one and fails, for example 0xFFFFFFFF gives V0 =
            // 0, so no word outside the five table slots is ever read.
            c.V0 = (temp_a1 < 5u) ? 1u : 0u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                // The Pgxp record for the compare carries the immediate 5 and the selector value
                // taken before the compare.
                RecompOne.Runtime.Pgxp.PgxpCpu.Sltiu(2, 5, (ushort)5, c.V0, temp_a1);
            }
            // RA has to be saved because it is replaced by the return address given to
            // func_800F9E60; it is the first register reloaded in the epilogue.
            memory.WriteU32(c.SP + 44u, c.RA);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 44u, c.RA);
            }
            // S4, S3 and S2 are spilled here, and S1 inside both branches below, because the
            // inline cases load preset constants into all four and the caller's values must be put
            // back at the end.
            memory.WriteU32(c.SP + 40u, c.S4);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(20, c.SP + 40u, c.S4);
            }
            memory.WriteU32(c.SP + 36u, c.S3);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(19, c.SP + 36u, c.S3);
            }
            memory.WriteU32(c.SP + 32u, c.S2);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(18, c.SP + 32u, c.S2);
            }
            // Selector 5 or above: no table slot is read and no preset is loaded, so S1..S4 keep
            // whatever values the caller had in them, and those values enter every difference
            // computed after the call. The record halfwords at offsets 1636..1642 are not written
            // on this path.
            if (c.V0 == 0u)
            {
                // Both branches spill S1 before anything can overwrite it, so the epilogue reload
                // hands the caller's S1 back on either path.
                memory.WriteU32(c.SP + 28u, c.S1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sw(17, c.SP + 28u, c.S1);
                }
                // Every path that reaches func_800F9E60 sets A0 to 0 first, so the callee receives
                // 0 in A0 together with the two stack addresses set in A1 and A2 after the switch.
                c.A0 = 0u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);
                }
            }
            else
            {
                memory.WriteU32(c.SP + 28u, c.S1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sw(17, c.SP + 28u, c.S1);
                }
                uint temp_a1_2 = c.A1;
                // Table slots are 32-bit words, so the selector is scaled by 4; selector 3 becomes
                // byte offset 12.
                c.V0 = temp_a1_2 << 2;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 5, 2, c.V0, temp_a1_2);
                }
                // The table address is built as a high half plus the scaled index minus 0x1140:
                // 0x800E0000 + 4*A1 - 0x1140 = 0x800DEEC0 + 4*A1. Selector 2 therefore reads the
                // word at 0x800DEEC8.
                c.At = 0x800E0000u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                }
                uint temp_at = c.At;
                uint temp_v0 = c.V0;
                // A plain uint add; with selectors 0 to 4 the sum stays between 0x800E0000 and
                // 0x800E0010, so it cannot wrap.
                c.At = temp_at + temp_v0;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 2, c.At, temp_at, temp_v0);
                }
                uint temp_at_2 = c.At - 0x1140u;
                // The loaded word is a code address. Because it is read from emulated memory on
                // every call, whatever the table holds at that moment decides the case; the switch
                // maps four known addresses to inline copies of their code.
                c.V0 = memory.ReadU32(temp_at_2);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, temp_at_2, c.V0);
                }
                // The table has five slots and there are four inline cases; any slot value other
                // than these four goes to default. The inline cases differ only in which of S2, S3
                // and S4 they set to 0 and in what they write to the records, while S1 is 10 in
                // all of them.
                switch (c.V0)
                {
                    // First preset: S1 = 10, S2 = 20, S3 = 10, S4 = 15. It is the only inline case
                    // that writes nothing to the records before the call.
                    case 0x80119708u:
                    {
                        // The temporaries are 0 because these loads are OR-immediates with the
                        // zero register as source; Pgxp receives that 0 as the source value.
                        uint temp_s2 = 0u;
                        // S2 is subtracted from Y, the second word returned through the stack,
                        // three times after the call (for 7216, 7228 and 7240), and it becomes the
                        // new value of the fields at 4744, 4752 and 4760.
                        c.S2 = 20u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(18, 0, (ushort)0x0014u, c.S2, temp_s2);
                        }
                        uint temp_s4 = 0u;
                        // S4 is used only once after the call, as the left operand in (S4 - Y) <<
                        // 5 for 7252, which also fixes 4768 at 2Y - S4.
                        c.S4 = 15u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(20, 0, (ushort)0x000Fu, c.S4, temp_s4);
                        }
                        uint temp_s1 = 0u;
                        // S1 is used only once after the call, in 7208 = (S1 - X) << 5, and 4740
                        // ends up equal to it.
                        c.S1 = 10u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(17, 0, (ushort)0x000Au, c.S1, temp_s1);
                        }
                        uint temp_s3 = 0u;
                        // S3 is used only once after the call, in 7232 = (X - S3) << 5, which
                        // makes 4756 equal 2X - S3.
                        c.S3 = 10u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(19, 0, (ushort)0x000Au, c.S3, temp_s3);
                        }
                        // A0 is cleared for the call. This case needs no other argument register
                        // until A1 and A2 are set after the switch.
                        c.A0 = 0u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);
                        }
                        // Leaves the switch and the outer if, continuing at the call setup shared
                        // by all non-default paths.
                        break;
                    }
                    // Second preset: S1 = 10, S2 = 20, S3 = 10 and S4 = 0, the only inline case
                    // that zeroes S4. With S4 = 0, 7252 becomes -32 times the second returned word
                    // and 4768 becomes twice that word.
                    case 0x8011971Cu:
                    {
                        uint temp_s2 = 0u;
                        c.S2 = 20u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(18, 0, (ushort)0x0014u, c.S2, temp_s2);
                        }
                        // A move from register zero rather than an OR-immediate, so Pgxp sees
                        // register 0 copied into register 20.
                        c.S4 = 0u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Move(20, 0, c.S4);
                        }
                        uint temp_s1 = 0u;
                        c.S1 = 10u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(17, 0, (ushort)0x000Au, c.S1, temp_s1);
                        }
                        uint temp_s3 = 0u;
                        c.S3 = 10u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(19, 0, (ushort)0x000Au, c.S3, temp_s3);
                        }
                        c.A0 = 0u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);
                        }
                        uint temp_a3 = 0u;
                        // A3, A2 and A1 carry the three nonzero halfword values the loop writes
                        // (119, 320 and 1). A1 is free to reuse because the selector has already
                        // served its only purpose, the table read.
                        c.A3 = 119u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(7, 0, (ushort)0x0077u, c.A3, temp_a3);
                        }
                        uint temp_a2 = 0u;
                        c.A2 = 320u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(6, 0, (ushort)0x0140u, c.A2, temp_a2);
                        }
                        uint temp_a1_3 = 0u;
                        c.A1 = 1u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, (ushort)0x0001u, c.A1, temp_a1_3);
                        }
                        // V1 walks the records from S0 in steps of 0x8AC, which is 2220 bytes.
                        c.V1 = c.S0;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Move(3, 16, c.V1);
                        }
                        // Runs exactly twice: A0 goes from 0 to 1 and the loop continues, then
                        // from 1 to 2 and it stops. The first pass writes S0+1636..1643 and the
                        // second S0+3856..3863.
                        while (true)
                        {
                            // Each pass first adds a trace mark for this block and then lets
                            // pending interrupts be serviced, so handlers may run between the two
                            // record writes.
                            RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x80119740u);
                            RecompOne.Runtime.Interrupts.Poll(c, m);
                            // Four consecutive halfwords at offsets 1636, 1638, 1640 and 1642 get
                            // 0, 119, 320 and 1. The ushort casts keep only the low 16 bits, which
                            // is exact for these small constants.
                            memory.WriteU16(c.V1 + 1636u, (ushort)0u);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            {
                                RecompOne.Runtime.Pgxp.PgxpCpu.Sh(0, c.V1 + 1636u, 0u);
                            }
                            // Offset 1638 is the slot that separates this case from the third: it
                            // gets 119 here and 0 there, while 1640 and 1642 get 320 and 1 in
                            // both.
                            memory.WriteU16(c.V1 + 1638u, (ushort)c.A3);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            {
                                RecompOne.Runtime.Pgxp.PgxpCpu.Sh(7, c.V1 + 1638u, c.A3);
                            }
                            memory.WriteU16(c.V1 + 1640u, (ushort)c.A2);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            {
                                RecompOne.Runtime.Pgxp.PgxpCpu.Sh(6, c.V1 + 1640u, c.A2);
                            }
                            memory.WriteU16(c.V1 + 1642u, (ushort)c.A1);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            {
                                RecompOne.Runtime.Pgxp.PgxpCpu.Sh(5, c.V1 + 1642u, c.A1);
                            }
                            uint temp_counter = c.A0;
                            // The counter is bumped before the exit test, so the test sees the
                            // number of passes already done.
                            c.A0 = c.A0 + 1u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            {
                                RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, (short)0x0001u, c.A0, temp_counter);
                            }
                            uint temp_counter_2 = c.A0;
                            // Signed less-than on the counter cast to int, matching slti. A0
                            // starts at 0 and only counts up by 1, so signed and unsigned
                            // comparison agree here.
                            c.V0 = ((int)c.A0 < 2) ? 1u : 0;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            {
                                RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 4, (short)0x0002u, c.V0, temp_counter_2);
                            }
                            // The exit test comes before the pointer advance, so V1 moves only
                            // between passes.
                            if (c.V0 == 0u)
                            {
                                break;
                            }
                            uint temp_base = c.V1;
                            // Advance to the next record, 2220 bytes on; reached once, after the
                            // first pass.
                            c.V1 = c.V1 + 0x8ACu;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            {
                                RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, (short)0x08ACu, c.V1, temp_base);
                            }
                        }
                        uint temp_v1 = c.V1;
                        // One more advance after the loop leaves V1 at S0 + 4440, two strides past
                        // S0. V1 is next written from S0+4740 after the call, before any read.
                        c.V1 = c.V1 + 0x8ACu;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, (short)0x08ACu, c.V1, temp_v1);
                        }
                        // A0 ends the loop at 2 and is cleared again so that func_800F9E60
                        // receives 0 in it.
                        c.A0 = 0u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);
                        }
                        break;
                    }
                    // Third preset: S2 = 0 (the only case that zeroes S2), S1 = 10, S3 = 10, S4 =
                    // 15. With S2 = 0, the fields at 4744, 4752 and 4760 all become 0 after the
                    // call, and 7216, 7228 and 7240 become 32 times the second returned word.
                    case 0x80119768u:
                    {
                        c.S2 = 0u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Move(18, 0, c.S2);
                        }
                        uint temp_s4 = 0u;
                        c.S4 = 15u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(20, 0, (ushort)0x000Fu, c.S4, temp_s4);
                        }
                        uint temp_s1 = 0u;
                        c.S1 = 10u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(17, 0, (ushort)0x000Au, c.S1, temp_s1);
                        }
                        uint temp_s3 = 0u;
                        c.S3 = 10u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(19, 0, (ushort)0x000Au, c.S3, temp_s3);
                        }
                        c.A0 = 0u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);
                        }
                        uint temp_a2 = 0u;
                        // Only two register values are needed for this case's record writes, 320
                        // and 1; both halfwords at 1636 and 1638 are stored as literal zeros.
                        c.A2 = 320u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(6, 0, (ushort)0x0140u, c.A2, temp_a2);
                        }
                        uint temp_a1_3 = 0u;
                        c.A1 = 1u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, (ushort)0x0001u, c.A1, temp_a1_3);
                        }
                        // V1 restarts at S0 for this case's own two-record walk.
                        c.V1 = c.S0;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Move(3, 16, c.V1);
                        }
                        // Same two-pass walk over S0 and S0+2220 as in the second case, with its
                        // own trace block address.
                        while (true)
                        {
                            RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x80119788u);
                            RecompOne.Runtime.Interrupts.Poll(c, m);
                            memory.WriteU16(c.V1 + 1636u, (ushort)0u);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            {
                                RecompOne.Runtime.Pgxp.PgxpCpu.Sh(0, c.V1 + 1636u, 0u);
                            }
                            // Offset 1638 gets 0 here, where the second case stored 119; the
                            // remaining three halfwords match that case.
                            memory.WriteU16(c.V1 + 1638u, (ushort)0u);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            {
                                RecompOne.Runtime.Pgxp.PgxpCpu.Sh(0, c.V1 + 1638u, 0u);
                            }
                            memory.WriteU16(c.V1 + 1640u, (ushort)c.A2);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            {
                                RecompOne.Runtime.Pgxp.PgxpCpu.Sh(6, c.V1 + 1640u, c.A2);
                            }
                            memory.WriteU16(c.V1 + 1642u, (ushort)c.A1);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            {
                                RecompOne.Runtime.Pgxp.PgxpCpu.Sh(5, c.V1 + 1642u, c.A1);
                            }
                            uint temp_counter = c.A0;
                            c.A0 = c.A0 + 1u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            {
                                RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, (short)0x0001u, c.A0, temp_counter);
                            }
                            uint temp_counter_2 = c.A0;
                            c.V0 = ((int)c.A0 < 2) ? 1u : 0;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            {
                                RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 4, (short)0x0002u, c.V0, temp_counter_2);
                            }
                            if (c.V0 == 0u)
                            {
                                break;
                            }
                            uint temp_base = c.V1;
                            c.V1 = c.V1 + 0x8ACu;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            {
                                RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, (short)0x08ACu, c.V1, temp_base);
                            }
                        }
                        uint temp_v1 = c.V1;
                        // As in the other cases, V1 is left at S0 + 4440 and A0 is cleared for the
                        // call.
                        c.V1 = c.V1 + 0x8ACu;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, (short)0x08ACu, c.V1, temp_v1);
                        }
                        c.A0 = 0u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);
                        }
                        break;
                    }
                    // Fourth preset: S3 = 0, S1 = 10, S2 = 20, S4 = 15. S3 only enters 7232 and
                    // 4756, so here 4756 becomes exactly twice the first returned word.
                    case 0x801197B0u:
                    {
                        uint temp_s2 = 0u;
                        c.S2 = 20u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(18, 0, (ushort)0x0014u, c.S2, temp_s2);
                        }
                        uint temp_s4 = 0u;
                        c.S4 = 15u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(20, 0, (ushort)0x000Fu, c.S4, temp_s4);
                        }
                        uint temp_s1 = 0u;
                        c.S1 = 10u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(17, 0, (ushort)0x000Au, c.S1, temp_s1);
                        }
                        c.S3 = 0u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Move(19, 0, c.S3);
                        }
                        c.A0 = 0u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);
                        }
                        uint temp_a3 = 0u;
                        // A3 = 159, A2 = 1 and A1 = 240, so the loop writes 159, 0, 1 and 240 to
                        // offsets 1636, 1638, 1640 and 1642, the same four slots the second and
                        // third cases write.
                        c.A3 = 159u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(7, 0, (ushort)0x009Fu, c.A3, temp_a3);
                        }
                        uint temp_a2 = 0u;
                        c.A2 = 1u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(6, 0, (ushort)0x0001u, c.A2, temp_a2);
                        }
                        uint temp_a1_3 = 0u;
                        c.A1 = 240u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, (ushort)0x00F0u, c.A1, temp_a1_3);
                        }
                        c.V1 = c.S0;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Move(3, 16, c.V1);
                        }
                        // Two passes over S0 and S0+2220 again; the counter and stride logic is
                        // identical to the earlier cases.
                        while (true)
                        {
                            RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x801197D4u);
                            RecompOne.Runtime.Interrupts.Poll(c, m);
                            // Offset 1636 gets 159 here and 1638 gets 0, the reverse of the second
                            // case, where 1636 is 0 and 1638 is nonzero.
                            memory.WriteU16(c.V1 + 1636u, (ushort)c.A3);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            {
                                RecompOne.Runtime.Pgxp.PgxpCpu.Sh(7, c.V1 + 1636u, c.A3);
                            }
                            memory.WriteU16(c.V1 + 1638u, (ushort)0u);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            {
                                RecompOne.Runtime.Pgxp.PgxpCpu.Sh(0, c.V1 + 1638u, 0u);
                            }
                            memory.WriteU16(c.V1 + 1640u, (ushort)c.A2);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            {
                                RecompOne.Runtime.Pgxp.PgxpCpu.Sh(6, c.V1 + 1640u, c.A2);
                            }
                            memory.WriteU16(c.V1 + 1642u, (ushort)c.A1);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            {
                                RecompOne.Runtime.Pgxp.PgxpCpu.Sh(5, c.V1 + 1642u, c.A1);
                            }
                            uint temp_counter = c.A0;
                            c.A0 = c.A0 + 1u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            {
                                RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, (short)0x0001u, c.A0, temp_counter);
                            }
                            uint temp_counter_2 = c.A0;
                            c.V0 = ((int)c.A0 < 2) ? 1u : 0;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            {
                                RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 4, (short)0x0002u, c.V0, temp_counter_2);
                            }
                            if (c.V0 == 0u)
                            {
                                break;
                            }
                            uint temp_base = c.V1;
                            c.V1 = c.V1 + 0x8ACu;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            {
                                RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, (short)0x08ACu, c.V1, temp_base);
                            }
                        }
                        uint temp_v1 = c.V1;
                        c.V1 = c.V1 + 0x8ACu;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, (short)0x08ACu, c.V1, temp_v1);
                        }
                        c.A0 = 0u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);
                        }
                        break;
                    }
                    // Fifth preset: the same S1..S4 values as the fourth case (10, 20, 0, 15).
                    // Only the record writes differ: offset 1636 gets 0 instead of 159.
                    case 0x801197FCu:
                    {
                        uint temp_s2 = 0u;
                        c.S2 = 20u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(18, 0, (ushort)0x0014u, c.S2, temp_s2);
                        }
                        uint temp_s4 = 0u;
                        c.S4 = 15u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(20, 0, (ushort)0x000Fu, c.S4, temp_s4);
                        }
                        uint temp_s1 = 0u;
                        c.S1 = 10u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(17, 0, (ushort)0x000Au, c.S1, temp_s1);
                        }
                        c.S3 = 0u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Move(19, 0, c.S3);
                        }
                        c.A0 = 0u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);
                        }
                        uint temp_a2 = 0u;
                        c.A2 = 1u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(6, 0, (ushort)0x0001u, c.A2, temp_a2);
                        }
                        uint temp_a1_3 = 0u;
                        c.A1 = 240u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, (ushort)0x00F0u, c.A1, temp_a1_3);
                        }
                        c.V1 = c.S0;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Move(3, 16, c.V1);
                        }
                        while (true)
                        {
                            RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x8011981Cu);
                            RecompOne.Runtime.Interrupts.Poll(c, m);
                            // Both offsets 1636 and 1638 get 0, then 1640 gets 1 and 1642 gets
                            // 240.
                            memory.WriteU16(c.V1 + 1636u, (ushort)0u);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            {
                                RecompOne.Runtime.Pgxp.PgxpCpu.Sh(0, c.V1 + 1636u, 0u);
                            }
                            memory.WriteU16(c.V1 + 1638u, (ushort)0u);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            {
                                RecompOne.Runtime.Pgxp.PgxpCpu.Sh(0, c.V1 + 1638u, 0u);
                            }
                            memory.WriteU16(c.V1 + 1640u, (ushort)c.A2);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            {
                                RecompOne.Runtime.Pgxp.PgxpCpu.Sh(6, c.V1 + 1640u, c.A2);
                            }
                            memory.WriteU16(c.V1 + 1642u, (ushort)c.A1);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            {
                                RecompOne.Runtime.Pgxp.PgxpCpu.Sh(5, c.V1 + 1642u, c.A1);
                            }
                            uint temp_counter = c.A0;
                            c.A0 = c.A0 + 1u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            {
                                RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, (short)0x0001u, c.A0, temp_counter);
                            }
                            uint temp_counter_2 = c.A0;
                            c.V0 = ((int)c.A0 < 2) ? 1u : 0;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            {
                                RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 4, (short)0x0002u, c.V0, temp_counter_2);
                            }
                            if (c.V0 == 0u)
                            {
                                break;
                            }
                            uint temp_base = c.V1;
                            c.V1 = c.V1 + 0x8ACu;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            {
                                RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, (short)0x08ACu, c.V1, temp_base);
                            }
                        }
                        uint temp_v1 = c.V1;
                        c.V1 = c.V1 + 0x8ACu;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, (short)0x08ACu, c.V1, temp_v1);
                        }
                        c.A0 = 0u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);
                        }
                        break;
                    }
                    // Any other table entry is handed to the dispatcher as a code address, with
                    // the current registers and the 48-byte frame already pushed. Control leaves
                    // this method right after that call, so none of the code below, including the
                    // register reloads and the SP release at the end, runs on this path.
                    default:
                        RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
                        return;
                }
            }
            // The callee gets the addresses of two words in this frame, SP+16 in A1 and SP+20 in
            // A2. This method never writes those words itself, so what it reads back after the
            // call is whatever they hold when func_800F9E60 returns.
            uint temp_sp_2 = c.SP;
            c.A1 = c.SP + 16u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Addi(5, 29, (short)0x0010u, c.A1, temp_sp_2);
            }
            uint temp_sp_3 = c.SP;
            c.A2 = c.SP + 20u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Addi(6, 29, (short)0x0014u, c.A2, temp_sp_3);
            }
            // RA is given the emulated return address so the callee sees the value it would
            // expect, while the C# call below returns here directly.
            c.RA = 0x8011984Cu;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            }
            // The code below relies on S0..S4 keeping the values set before this call, which the
            // MIPS calling convention makes the callee's duty.
            func_800F9E60(c, m);
            uint temp_load_1 = c.SP + 16u;
            // Call the word at SP+16 X and the word at SP+20 Y. The worked examples below use X =
            // 30, Y = 50 and the inline presets S1 = 10, S2 = 20, S3 = 10, S4 = 15.
            c.T0 = memory.ReadU32(temp_load_1);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(8, temp_load_1, c.T0);
            }
            // T2 counts records for the first two-record loop, and T1 walks them from S0 with the
            // same 2220-byte stride as the preset writes.
            c.T2 = 0u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Move(10, 0, c.T2);
            }
            uint temp_load_2 = c.SP + 20u;
            // A1 holds Y until the second field change replaces it.
            c.A1 = memory.ReadU32(temp_load_2);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(5, temp_load_2, c.A1);
            }
            c.T1 = c.S0;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Move(9, 16, c.T1);
            }
            uint temp_lhs_1 = c.S1;
            uint temp_rhs_1 = c.T0;
            // 7208 = (S1 - X) << 5, the difference scaled by 32. With S1 = 10 and X = 30 that is
            // -20 * 32 = -640, stored as 0xFFFFFD80.
            c.V0 = temp_lhs_1 - temp_rhs_1;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sub(2, 17, 8, c.V0, temp_lhs_1, temp_rhs_1);
            }
            uint temp_src_1 = c.V0;
            c.V0 = c.V0 << 5;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 5, c.V0, temp_src_1);
            }
            memory.WriteU32(c.S0 + 7208u, c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.S0 + 7208u, c.V0);
            }
            uint temp_lhs_2 = c.A1;
            uint temp_rhs_2 = c.S2;
            // V0 = (Y - S2) << 5; with Y = 50 and S2 = 20 that is 30 * 32 = 960.
            c.V0 = temp_lhs_2 - temp_rhs_2;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sub(2, 5, 18, c.V0, temp_lhs_2, temp_rhs_2);
            }
            uint temp_src_2 = c.V0;
            c.V0 = c.V0 << 5;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 5, c.V0, temp_src_2);
            }
            // Clearing 7212 completes the first triple at 7208..7216 (scaled S1 - X, 0, scaled Y -
            // S2), which the pointer loop at the end copies through the first pointer slot.
            memory.WriteU32(c.S0 + 7212u, 0u);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.S0 + 7212u, 0u);
            }
            memory.WriteU32(c.S0 + 7216u, c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.S0 + 7216u, c.V0);
            }
            uint temp_load_3 = c.S0 + 7208u;
            // The two scaled values are read straight back from memory along with the current
            // fields at 4740 and 4744. 4740 is read twice (into A2 and V1) and 4744 twice (into A3
            // here and V0 later); nothing stores to either address in between, so each pair of
            // reads agrees.
            c.V0 = memory.ReadU32(temp_load_3);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, temp_load_3, c.V0);
            }
            uint temp_load_4 = c.S0 + 4740u;
            c.A2 = memory.ReadU32(temp_load_4);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(6, temp_load_4, c.A2);
            }
            uint temp_load_5 = c.S0 + 7216u;
            c.A0 = memory.ReadU32(temp_load_5);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, temp_load_5, c.A0);
            }
            uint temp_load_6 = c.S0 + 4744u;
            c.A3 = memory.ReadU32(temp_load_6);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(7, temp_load_6, c.A3);
            }
            uint temp_load_7 = c.S0 + 4740u;
            c.V1 = memory.ReadU32(temp_load_7);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, temp_load_7, c.V1);
            }
            uint temp_src_3 = c.V0;
            // The arithmetic shift, sign-filling because of the int cast, undoes the scaling for
            // any difference from -2^26 to 2^26 - 1: -640 >> 5 = -20, and -20 + X = 10, which is
            // S1 again.
            c.V0 = (uint)((int)c.V0 >> 5);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 5, c.V0, temp_src_3);
            }
            uint temp_lhs_3 = c.V0;
            uint temp_rhs_3 = c.T0;
            c.V0 = temp_lhs_3 + temp_rhs_3;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 8, c.V0, temp_lhs_3, temp_rhs_3);
            }
            uint temp_lhs_4 = c.V0;
            uint temp_rhs_4 = c.A2;
            // A2 = new value minus current 4740. If 4740 held 4, A2 = 10 - 4 = 6. A2 keeps this
            // change for every loop up to the second field pair.
            c.A2 = temp_lhs_4 - temp_rhs_4;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sub(6, 2, 6, c.A2, temp_lhs_4, temp_rhs_4);
            }
            uint temp_lhs_5 = c.V1;
            uint temp_rhs_5 = c.A2;
            // Adding the change back to the old value yields the new value itself, so 4740 ends at
            // S1 (10 on the inline paths) whatever it held before.
            c.V1 = temp_lhs_5 + temp_rhs_5;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 6, c.V1, temp_lhs_5, temp_rhs_5);
            }
            memory.WriteU32(c.S0 + 4740u, c.V1);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, c.S0 + 4740u, c.V1);
            }
            uint temp_load_8 = c.S0 + 4744u;
            // The same 4744 value already in A3 is loaded again here, since nothing has stored to
            // 4744 since.
            c.V0 = memory.ReadU32(temp_load_8);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, temp_load_8, c.V0);
            }
            uint temp_src_4 = c.A0;
            // Unscales 7216 back to Y - S2, which is 30 in the example; subtracting that from Y
            // leaves S2, which is 20.
            c.A0 = (uint)((int)c.A0 >> 5);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sra(4, 4, 5, c.A0, temp_src_4);
            }
            uint temp_lhs_6 = c.A1;
            uint temp_rhs_6 = c.A0;
            c.A1 = temp_lhs_6 - temp_rhs_6;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sub(5, 5, 4, c.A1, temp_lhs_6, temp_rhs_6);
            }
            uint temp_lhs_7 = c.A1;
            uint temp_rhs_7 = c.A3;
            // A1 = S2 - current 4744. With 4744 at 25 that is -5, held as 0xFFFFFFFB, and 4744
            // then becomes 25 + (-5) = 20 = S2.
            c.A1 = temp_lhs_7 - temp_rhs_7;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sub(5, 5, 7, c.A1, temp_lhs_7, temp_rhs_7);
            }
            uint temp_lhs_8 = c.V0;
            uint temp_rhs_8 = c.A1;
            c.V0 = temp_lhs_8 + temp_rhs_8;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 5, c.V0, temp_lhs_8, temp_rhs_8);
            }
            memory.WriteU32(c.S0 + 4744u, c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.S0 + 4744u, c.V0);
            }
            // Adds the two changes to nine halfword pairs in each of two records: A2 to offsets
            // 40, 72, 104, ..., 296 and A1 to the halfword after each, 42, 74, ..., 298, all 32
            // bytes apart. The second pass covers S0+2260 through S0+2518.
            while (true)
            {
                RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x801198B8u);
                RecompOne.Runtime.Interrupts.Poll(c, m);
                uint temp_field_1 = c.T1 + 40u;
                // ReadU16 zero-extends while Pgxp is told this is a signed Lh. Only the low 16
                // bits of the sum are stored, so both readings give the same halfword: 100 +
                // 0xFFFFFFFB stores 95, and 0xFFFF + 6 stores 5.
                c.V0 = memory.ReadU16(temp_field_1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_1, c.V0);
                }
                uint temp_old_1 = c.V0;
                uint temp_add_1 = c.A2;
                // Every even-numbered slot of each 32-byte group takes A2, the change of 4740;
                // every slot two bytes later takes A1, the change of 4744.
                c.V0 = temp_old_1 + temp_add_1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 6, c.V0, temp_old_1, temp_add_1);
                }
                memory.WriteU16(c.T1 + 40u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.T1 + 40u, c.V0);
                }
                uint temp_field_2 = c.T1 + 42u;
                c.V0 = memory.ReadU16(temp_field_2);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_2, c.V0);
                }
                uint temp_old_2 = c.V0;
                uint temp_add_2 = c.A1;
                c.V0 = temp_old_2 + temp_add_2;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 5, c.V0, temp_old_2, temp_add_2);
                }
                memory.WriteU16(c.T1 + 42u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.T1 + 42u, c.V0);
                }
                uint temp_field_3 = c.T1 + 72u;
                c.V0 = memory.ReadU16(temp_field_3);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_3, c.V0);
                }
                uint temp_old_3 = c.V0;
                uint temp_add_3 = c.A2;
                c.V0 = temp_old_3 + temp_add_3;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 6, c.V0, temp_old_3, temp_add_3);
                }
                memory.WriteU16(c.T1 + 72u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.T1 + 72u, c.V0);
                }
                uint temp_field_4 = c.T1 + 74u;
                c.V0 = memory.ReadU16(temp_field_4);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_4, c.V0);
                }
                uint temp_old_4 = c.V0;
                uint temp_add_4 = c.A1;
                c.V0 = temp_old_4 + temp_add_4;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 5, c.V0, temp_old_4, temp_add_4);
                }
                memory.WriteU16(c.T1 + 74u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.T1 + 74u, c.V0);
                }
                uint temp_field_5 = c.T1 + 104u;
                c.V0 = memory.ReadU16(temp_field_5);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_5, c.V0);
                }
                uint temp_old_5 = c.V0;
                uint temp_add_5 = c.A2;
                c.V0 = temp_old_5 + temp_add_5;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 6, c.V0, temp_old_5, temp_add_5);
                }
                memory.WriteU16(c.T1 + 104u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.T1 + 104u, c.V0);
                }
                uint temp_field_6 = c.T1 + 106u;
                c.V0 = memory.ReadU16(temp_field_6);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_6, c.V0);
                }
                uint temp_old_6 = c.V0;
                uint temp_add_6 = c.A1;
                c.V0 = temp_old_6 + temp_add_6;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 5, c.V0, temp_old_6, temp_add_6);
                }
                memory.WriteU16(c.T1 + 106u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.T1 + 106u, c.V0);
                }
                uint temp_field_7 = c.T1 + 136u;
                c.V0 = memory.ReadU16(temp_field_7);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_7, c.V0);
                }
                uint temp_old_7 = c.V0;
                uint temp_add_7 = c.A2;
                c.V0 = temp_old_7 + temp_add_7;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 6, c.V0, temp_old_7, temp_add_7);
                }
                memory.WriteU16(c.T1 + 136u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.T1 + 136u, c.V0);
                }
                uint temp_field_8 = c.T1 + 138u;
                c.V0 = memory.ReadU16(temp_field_8);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_8, c.V0);
                }
                uint temp_old_8 = c.V0;
                uint temp_add_8 = c.A1;
                c.V0 = temp_old_8 + temp_add_8;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 5, c.V0, temp_old_8, temp_add_8);
                }
                memory.WriteU16(c.T1 + 138u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.T1 + 138u, c.V0);
                }
                uint temp_field_9 = c.T1 + 168u;
                c.V0 = memory.ReadU16(temp_field_9);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_9, c.V0);
                }
                uint temp_old_9 = c.V0;
                uint temp_add_9 = c.A2;
                c.V0 = temp_old_9 + temp_add_9;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 6, c.V0, temp_old_9, temp_add_9);
                }
                memory.WriteU16(c.T1 + 168u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.T1 + 168u, c.V0);
                }
                uint temp_field_10 = c.T1 + 170u;
                c.V0 = memory.ReadU16(temp_field_10);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_10, c.V0);
                }
                uint temp_old_10 = c.V0;
                uint temp_add_10 = c.A1;
                c.V0 = temp_old_10 + temp_add_10;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 5, c.V0, temp_old_10, temp_add_10);
                }
                memory.WriteU16(c.T1 + 170u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.T1 + 170u, c.V0);
                }
                uint temp_field_11 = c.T1 + 200u;
                c.V0 = memory.ReadU16(temp_field_11);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_11, c.V0);
                }
                uint temp_old_11 = c.V0;
                uint temp_add_11 = c.A2;
                c.V0 = temp_old_11 + temp_add_11;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 6, c.V0, temp_old_11, temp_add_11);
                }
                memory.WriteU16(c.T1 + 200u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.T1 + 200u, c.V0);
                }
                uint temp_field_12 = c.T1 + 202u;
                c.V0 = memory.ReadU16(temp_field_12);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_12, c.V0);
                }
                uint temp_old_12 = c.V0;
                uint temp_add_12 = c.A1;
                c.V0 = temp_old_12 + temp_add_12;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 5, c.V0, temp_old_12, temp_add_12);
                }
                memory.WriteU16(c.T1 + 202u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.T1 + 202u, c.V0);
                }
                uint temp_field_13 = c.T1 + 232u;
                c.V0 = memory.ReadU16(temp_field_13);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_13, c.V0);
                }
                uint temp_old_13 = c.V0;
                uint temp_add_13 = c.A2;
                c.V0 = temp_old_13 + temp_add_13;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 6, c.V0, temp_old_13, temp_add_13);
                }
                memory.WriteU16(c.T1 + 232u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.T1 + 232u, c.V0);
                }
                uint temp_field_14 = c.T1 + 234u;
                c.V0 = memory.ReadU16(temp_field_14);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_14, c.V0);
                }
                uint temp_old_14 = c.V0;
                uint temp_add_14 = c.A1;
                c.V0 = temp_old_14 + temp_add_14;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 5, c.V0, temp_old_14, temp_add_14);
                }
                memory.WriteU16(c.T1 + 234u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.T1 + 234u, c.V0);
                }
                uint temp_field_15 = c.T1 + 264u;
                c.V0 = memory.ReadU16(temp_field_15);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_15, c.V0);
                }
                uint temp_old_15 = c.V0;
                uint temp_add_15 = c.A2;
                c.V0 = temp_old_15 + temp_add_15;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 6, c.V0, temp_old_15, temp_add_15);
                }
                memory.WriteU16(c.T1 + 264u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.T1 + 264u, c.V0);
                }
                uint temp_field_16 = c.T1 + 266u;
                c.V0 = memory.ReadU16(temp_field_16);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_16, c.V0);
                }
                uint temp_old_16 = c.V0;
                uint temp_add_16 = c.A1;
                c.V0 = temp_old_16 + temp_add_16;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 5, c.V0, temp_old_16, temp_add_16);
                }
                memory.WriteU16(c.T1 + 266u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.T1 + 266u, c.V0);
                }
                uint temp_field_17 = c.T1 + 296u;
                c.V0 = memory.ReadU16(temp_field_17);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_17, c.V0);
                }
                uint temp_old_17 = c.V0;
                uint temp_add_17 = c.A2;
                c.V0 = temp_old_17 + temp_add_17;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 6, c.V0, temp_old_17, temp_add_17);
                }
                memory.WriteU16(c.T1 + 296u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.T1 + 296u, c.V0);
                }
                uint temp_field_18 = c.T1 + 298u;
                c.V0 = memory.ReadU16(temp_field_18);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_18, c.V0);
                }
                // The record counter steps in the middle of the body, before the last halfword's
                // sum is stored; that store does not use T2, so the order has no effect on the
                // values written.
                uint temp_counter = c.T2;
                c.T2 = c.T2 + 1u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Addi(10, 10, (short)0x0001u, c.T2, temp_counter);
                }
                uint temp_old_18 = c.V0;
                uint temp_add_18 = c.A1;
                c.V0 = temp_old_18 + temp_add_18;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 5, c.V0, temp_old_18, temp_add_18);
                }
                memory.WriteU16(c.T1 + 298u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.T1 + 298u, c.V0);
                }
                uint temp_counter_2 = c.T2;
                // Exit once T2 reaches 2, after the record at S0+2220 has been updated.
                c.V0 = ((int)c.T2 < 2) ? 1u : 0;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 10, (short)0x0002u, c.V0, temp_counter_2);
                }
                if (c.V0 == 0u)
                {
                    break;
                }
                uint temp_base = c.T1;
                c.T1 = c.T1 + 0x8ACu;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Addi(9, 9, (short)0x08ACu, c.T1, temp_base);
                }
            }
            uint temp_ptr_1 = c.T1;
            // The extra stride after exit leaves T1 at S0 + 4440; T1 is set back to S0 before the
            // next two-record loop.
            c.T1 = c.T1 + 0x8ACu;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Addi(9, 9, (short)0x08ACu, c.T1, temp_ptr_1);
            }
            c.A0 = 0u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);
            }
            uint temp_ptr_2 = c.S0;
            // V1 = S0 + 5004 (0x138C), the first of five three-entry blocks that take the same two
            // changes. These blocks are addressed from S0 alone, with no second pass at +2220.
            c.V1 = c.S0 + 5004u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 16, (short)0x138Cu, c.V1, temp_ptr_2);
            }
            // Three passes, 32 bytes apart: A2 is added to the halfwords at +8 and +104 of each
            // entry and A1 to those at +10 and +106. Absolute offsets: 5012/5014 and 5108/5110,
            // then 5044/5046 and 5140/5142, then 5076/5078 and 5172/5174.
            while (true)
            {
                RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x801199ECu);
                RecompOne.Runtime.Interrupts.Poll(c, m);
                uint temp_field_1 = c.V1 + 8u;
                c.V0 = memory.ReadU16(temp_field_1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_1, c.V0);
                }
                uint temp_old_1 = c.V0;
                uint temp_add_1 = c.A2;
                c.V0 = temp_old_1 + temp_add_1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 6, c.V0, temp_old_1, temp_add_1);
                }
                memory.WriteU16(c.V1 + 8u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 8u, c.V0);
                }
                uint temp_field_2 = c.V1 + 10u;
                c.V0 = memory.ReadU16(temp_field_2);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_2, c.V0);
                }
                uint temp_old_2 = c.V0;
                uint temp_add_2 = c.A1;
                c.V0 = temp_old_2 + temp_add_2;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 5, c.V0, temp_old_2, temp_add_2);
                }
                memory.WriteU16(c.V1 + 10u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 10u, c.V0);
                }
                uint temp_field_3 = c.V1 + 104u;
                c.V0 = memory.ReadU16(temp_field_3);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_3, c.V0);
                }
                uint temp_old_3 = c.V0;
                uint temp_add_3 = c.A2;
                c.V0 = temp_old_3 + temp_add_3;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 6, c.V0, temp_old_3, temp_add_3);
                }
                memory.WriteU16(c.V1 + 104u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 104u, c.V0);
                }
                uint temp_field_4 = c.V1 + 106u;
                c.V0 = memory.ReadU16(temp_field_4);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_4, c.V0);
                }
                uint temp_counter = c.A0;
                c.A0 = c.A0 + 1u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, (short)0x0001u, c.A0, temp_counter);
                }
                uint temp_old_4 = c.V0;
                uint temp_add_4 = c.A1;
                c.V0 = temp_old_4 + temp_add_4;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 5, c.V0, temp_old_4, temp_add_4);
                }
                memory.WriteU16(c.V1 + 106u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 106u, c.V0);
                }
                uint temp_counter_2 = c.A0;
                // slti against 3: A0 runs 1, 2, 3 and the loop exits on the third pass, before V1
                // would move to a fourth entry.
                c.V0 = ((int)c.A0 < 3) ? 1u : 0;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 4, (short)0x0003u, c.V0, temp_counter_2);
                }
                if (c.V0 == 0u)
                {
                    break;
                }
                uint temp_base = c.V1;
                c.V1 = c.V1 + 0x20u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, (short)0x0020u, c.V1, temp_base);
                }
            }
            uint temp_ptr_3 = c.V1;
            // The advance after the loop leaves V1 at S0 + 5100; the next block's start is
            // computed from S0, not from V1.
            c.V1 = c.V1 + 0x20u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, (short)0x0020u, c.V1, temp_ptr_3);
            }
            // A0 is cleared to count the next block's three passes.
            c.A0 = 0u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);
            }
            uint temp_ptr_4 = c.S0;
            // Second block at S0 + 5216 (0x1460). The five block starts are 5004, 5216, 5432, 5644
            // and 5872, spaced 212, 216, 212 and 228 bytes apart, so each block has its own start
            // constant and its own loop.
            c.V1 = c.S0 + 5216u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 16, (short)0x1460u, c.V1, temp_ptr_4);
            }
            // Fields touched: 5224/5226 and 5320/5322, 5256/5258 and 5352/5354, 5288/5290 and
            // 5384/5386.
            while (true)
            {
                RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x80119A40u);
                RecompOne.Runtime.Interrupts.Poll(c, m);
                uint temp_field_1 = c.V1 + 8u;
                c.V0 = memory.ReadU16(temp_field_1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_1, c.V0);
                }
                uint temp_old_1 = c.V0;
                uint temp_add_1 = c.A2;
                c.V0 = temp_old_1 + temp_add_1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 6, c.V0, temp_old_1, temp_add_1);
                }
                memory.WriteU16(c.V1 + 8u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 8u, c.V0);
                }
                uint temp_field_2 = c.V1 + 10u;
                c.V0 = memory.ReadU16(temp_field_2);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_2, c.V0);
                }
                uint temp_old_2 = c.V0;
                uint temp_add_2 = c.A1;
                c.V0 = temp_old_2 + temp_add_2;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 5, c.V0, temp_old_2, temp_add_2);
                }
                memory.WriteU16(c.V1 + 10u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 10u, c.V0);
                }
                uint temp_field_3 = c.V1 + 104u;
                c.V0 = memory.ReadU16(temp_field_3);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_3, c.V0);
                }
                uint temp_old_3 = c.V0;
                uint temp_add_3 = c.A2;
                c.V0 = temp_old_3 + temp_add_3;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 6, c.V0, temp_old_3, temp_add_3);
                }
                memory.WriteU16(c.V1 + 104u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 104u, c.V0);
                }
                uint temp_field_4 = c.V1 + 106u;
                c.V0 = memory.ReadU16(temp_field_4);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_4, c.V0);
                }
                uint temp_counter = c.A0;
                c.A0 = c.A0 + 1u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, (short)0x0001u, c.A0, temp_counter);
                }
                uint temp_old_4 = c.V0;
                uint temp_add_4 = c.A1;
                c.V0 = temp_old_4 + temp_add_4;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 5, c.V0, temp_old_4, temp_add_4);
                }
                memory.WriteU16(c.V1 + 106u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 106u, c.V0);
                }
                uint temp_counter_2 = c.A0;
                c.V0 = ((int)c.A0 < 3) ? 1u : 0;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 4, (short)0x0003u, c.V0, temp_counter_2);
                }
                if (c.V0 == 0u)
                {
                    break;
                }
                uint temp_base = c.V1;
                c.V1 = c.V1 + 0x20u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, (short)0x0020u, c.V1, temp_base);
                }
            }
            uint temp_ptr_5 = c.V1;
            // V1 ends at S0 + 5312 and is then reloaded from S0.
            c.V1 = c.V1 + 0x20u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, (short)0x0020u, c.V1, temp_ptr_5);
            }
            c.A0 = 0u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);
            }
            uint temp_ptr_6 = c.S0;
            // Third block at S0 + 5432 (0x1538), with the same four fields per entry.
            c.V1 = c.S0 + 5432u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 16, (short)0x1538u, c.V1, temp_ptr_6);
            }
            // Fields touched: 5440/5442 and 5536/5538, 5472/5474 and 5568/5570, 5504/5506 and
            // 5600/5602.
            while (true)
            {
                RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x80119A94u);
                RecompOne.Runtime.Interrupts.Poll(c, m);
                uint temp_field_1 = c.V1 + 8u;
                c.V0 = memory.ReadU16(temp_field_1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_1, c.V0);
                }
                uint temp_old_1 = c.V0;
                uint temp_add_1 = c.A2;
                c.V0 = temp_old_1 + temp_add_1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 6, c.V0, temp_old_1, temp_add_1);
                }
                memory.WriteU16(c.V1 + 8u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 8u, c.V0);
                }
                uint temp_field_2 = c.V1 + 10u;
                c.V0 = memory.ReadU16(temp_field_2);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_2, c.V0);
                }
                uint temp_old_2 = c.V0;
                uint temp_add_2 = c.A1;
                c.V0 = temp_old_2 + temp_add_2;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 5, c.V0, temp_old_2, temp_add_2);
                }
                memory.WriteU16(c.V1 + 10u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 10u, c.V0);
                }
                uint temp_field_3 = c.V1 + 104u;
                c.V0 = memory.ReadU16(temp_field_3);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_3, c.V0);
                }
                uint temp_old_3 = c.V0;
                uint temp_add_3 = c.A2;
                c.V0 = temp_old_3 + temp_add_3;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 6, c.V0, temp_old_3, temp_add_3);
                }
                memory.WriteU16(c.V1 + 104u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 104u, c.V0);
                }
                uint temp_field_4 = c.V1 + 106u;
                c.V0 = memory.ReadU16(temp_field_4);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_4, c.V0);
                }
                uint temp_counter = c.A0;
                c.A0 = c.A0 + 1u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, (short)0x0001u, c.A0, temp_counter);
                }
                uint temp_old_4 = c.V0;
                uint temp_add_4 = c.A1;
                c.V0 = temp_old_4 + temp_add_4;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 5, c.V0, temp_old_4, temp_add_4);
                }
                memory.WriteU16(c.V1 + 106u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 106u, c.V0);
                }
                uint temp_counter_2 = c.A0;
                c.V0 = ((int)c.A0 < 3) ? 1u : 0;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 4, (short)0x0003u, c.V0, temp_counter_2);
                }
                if (c.V0 == 0u)
                {
                    break;
                }
                uint temp_base = c.V1;
                c.V1 = c.V1 + 0x20u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, (short)0x0020u, c.V1, temp_base);
                }
            }
            uint temp_ptr_7 = c.V1;
            c.V1 = c.V1 + 0x20u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, (short)0x0020u, c.V1, temp_ptr_7);
            }
            c.A0 = 0u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);
            }
            uint temp_ptr_8 = c.S0;
            // Fourth block at S0 + 5644 (0x160C).
            c.V1 = c.S0 + 5644u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 16, (short)0x160Cu, c.V1, temp_ptr_8);
            }
            // Fields touched: 5652/5654 and 5748/5750, 5684/5686 and 5780/5782, 5716/5718 and
            // 5812/5814.
            while (true)
            {
                RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x80119AE8u);
                RecompOne.Runtime.Interrupts.Poll(c, m);
                uint temp_field_1 = c.V1 + 8u;
                c.V0 = memory.ReadU16(temp_field_1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_1, c.V0);
                }
                uint temp_old_1 = c.V0;
                uint temp_add_1 = c.A2;
                c.V0 = temp_old_1 + temp_add_1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 6, c.V0, temp_old_1, temp_add_1);
                }
                memory.WriteU16(c.V1 + 8u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 8u, c.V0);
                }
                uint temp_field_2 = c.V1 + 10u;
                c.V0 = memory.ReadU16(temp_field_2);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_2, c.V0);
                }
                uint temp_old_2 = c.V0;
                uint temp_add_2 = c.A1;
                c.V0 = temp_old_2 + temp_add_2;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 5, c.V0, temp_old_2, temp_add_2);
                }
                memory.WriteU16(c.V1 + 10u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 10u, c.V0);
                }
                uint temp_field_3 = c.V1 + 104u;
                c.V0 = memory.ReadU16(temp_field_3);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_3, c.V0);
                }
                uint temp_old_3 = c.V0;
                uint temp_add_3 = c.A2;
                c.V0 = temp_old_3 + temp_add_3;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 6, c.V0, temp_old_3, temp_add_3);
                }
                memory.WriteU16(c.V1 + 104u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 104u, c.V0);
                }
                uint temp_field_4 = c.V1 + 106u;
                c.V0 = memory.ReadU16(temp_field_4);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_4, c.V0);
                }
                uint temp_counter = c.A0;
                c.A0 = c.A0 + 1u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, (short)0x0001u, c.A0, temp_counter);
                }
                uint temp_old_4 = c.V0;
                uint temp_add_4 = c.A1;
                c.V0 = temp_old_4 + temp_add_4;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 5, c.V0, temp_old_4, temp_add_4);
                }
                memory.WriteU16(c.V1 + 106u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 106u, c.V0);
                }
                uint temp_counter_2 = c.A0;
                c.V0 = ((int)c.A0 < 3) ? 1u : 0;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 4, (short)0x0003u, c.V0, temp_counter_2);
                }
                if (c.V0 == 0u)
                {
                    break;
                }
                uint temp_base = c.V1;
                c.V1 = c.V1 + 0x20u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, (short)0x0020u, c.V1, temp_base);
                }
            }
            uint temp_ptr_9 = c.V1;
            c.V1 = c.V1 + 0x20u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, (short)0x0020u, c.V1, temp_ptr_9);
            }
            c.A0 = 0u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);
            }
            uint temp_ptr_10 = c.S0;
            // Fifth block at S0 + 5872 (0x16F0), the last place the changes of 4740 and 4744 are
            // applied.
            c.V1 = c.S0 + 5872u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 16, (short)0x16F0u, c.V1, temp_ptr_10);
            }
            // Fields touched: 5880/5882 and 5976/5978, 5912/5914 and 6008/6010, 5944/5946 and
            // 6040/6042.
            while (true)
            {
                RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x80119B3Cu);
                RecompOne.Runtime.Interrupts.Poll(c, m);
                uint temp_field_1 = c.V1 + 8u;
                c.V0 = memory.ReadU16(temp_field_1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_1, c.V0);
                }
                uint temp_old_1 = c.V0;
                uint temp_add_1 = c.A2;
                c.V0 = temp_old_1 + temp_add_1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 6, c.V0, temp_old_1, temp_add_1);
                }
                memory.WriteU16(c.V1 + 8u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 8u, c.V0);
                }
                uint temp_field_2 = c.V1 + 10u;
                c.V0 = memory.ReadU16(temp_field_2);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_2, c.V0);
                }
                uint temp_old_2 = c.V0;
                uint temp_add_2 = c.A1;
                c.V0 = temp_old_2 + temp_add_2;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 5, c.V0, temp_old_2, temp_add_2);
                }
                memory.WriteU16(c.V1 + 10u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 10u, c.V0);
                }
                uint temp_field_3 = c.V1 + 104u;
                c.V0 = memory.ReadU16(temp_field_3);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_3, c.V0);
                }
                uint temp_old_3 = c.V0;
                uint temp_add_3 = c.A2;
                c.V0 = temp_old_3 + temp_add_3;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 6, c.V0, temp_old_3, temp_add_3);
                }
                memory.WriteU16(c.V1 + 104u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 104u, c.V0);
                }
                uint temp_field_4 = c.V1 + 106u;
                c.V0 = memory.ReadU16(temp_field_4);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_4, c.V0);
                }
                uint temp_counter = c.A0;
                c.A0 = c.A0 + 1u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, (short)0x0001u, c.A0, temp_counter);
                }
                uint temp_old_4 = c.V0;
                uint temp_add_4 = c.A1;
                c.V0 = temp_old_4 + temp_add_4;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 5, c.V0, temp_old_4, temp_add_4);
                }
                memory.WriteU16(c.V1 + 106u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 106u, c.V0);
                }
                uint temp_counter_2 = c.A0;
                c.V0 = ((int)c.A0 < 3) ? 1u : 0;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 4, (short)0x0003u, c.V0, temp_counter_2);
                }
                if (c.V0 == 0u)
                {
                    break;
                }
                uint temp_base = c.V1;
                c.V1 = c.V1 + 0x20u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, (short)0x0020u, c.V1, temp_base);
                }
            }
            uint temp_ptr_11 = c.V1;
            // V1 ends at S0 + 5968.
            c.V1 = c.V1 + 0x20u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, (short)0x0020u, c.V1, temp_ptr_11);
            }
            uint temp_load_9 = c.SP + 20u;
            // Second field pair. Y is reloaded because A1 now holds a change; X is read from SP+16
            // into A2 a few steps below, since T0 is about to be reused.
            c.A1 = memory.ReadU32(temp_load_9);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(5, temp_load_9, c.A1);
            }
            // T2 and T1 restart at 0 and S0 for the second two-record loop.
            c.T2 = 0u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Move(10, 0, c.T2);
            }
            c.T1 = c.S0;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Move(9, 16, c.T1);
            }
            // 7220 and 7224 are cleared, making the second triple (0, 0, scaled Y - S2).
            memory.WriteU32(c.S0 + 7220u, 0u);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.S0 + 7220u, 0u);
            }
            memory.WriteU32(c.S0 + 7224u, 0u);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.S0 + 7224u, 0u);
            }
            uint temp_lhs_9 = c.A1;
            uint temp_rhs_9 = c.S2;
            // 7228 = (Y - S2) << 5, the same value as 7216 (960 in the example).
            c.V0 = temp_lhs_9 - temp_rhs_9;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sub(2, 5, 18, c.V0, temp_lhs_9, temp_rhs_9);
            }
            uint temp_src_5 = c.V0;
            c.V0 = c.V0 << 5;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 5, c.V0, temp_src_5);
            }
            memory.WriteU32(c.S0 + 7228u, c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.S0 + 7228u, c.V0);
            }
            uint temp_load_10 = c.S0 + 7220u;
            // V1 reads back the 0 just stored at 7220, so the new value of 4748 is 0 + X.
            c.V1 = memory.ReadU32(temp_load_10);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, temp_load_10, c.V1);
            }
            uint temp_load_11 = c.SP + 16u;
            c.A2 = memory.ReadU32(temp_load_11);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(6, temp_load_11, c.A2);
            }
            uint temp_load_12 = c.S0 + 4748u;
            // The current 4748 is read into A3 and again into V0, and the current 4752 into T0; T0
            // no longer holds X from here on.
            c.A3 = memory.ReadU32(temp_load_12);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(7, temp_load_12, c.A3);
            }
            uint temp_load_13 = c.S0 + 7228u;
            c.A0 = memory.ReadU32(temp_load_13);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, temp_load_13, c.A0);
            }
            uint temp_load_14 = c.S0 + 4752u;
            c.T0 = memory.ReadU32(temp_load_14);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(8, temp_load_14, c.T0);
            }
            uint temp_load_15 = c.S0 + 4748u;
            c.V0 = memory.ReadU32(temp_load_15);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, temp_load_15, c.V0);
            }
            uint temp_src_6 = c.V1;
            // 0 >> 5 is 0, so V1 = X, A2 = X - current 4748, and 4748 becomes X. With X = 30 and
            // 4748 at 28, A2 = 2 and 4748 = 30.
            c.V1 = (uint)((int)c.V1 >> 5);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sra(3, 3, 5, c.V1, temp_src_6);
            }
            uint temp_lhs_10 = c.V1;
            uint temp_rhs_10 = c.A2;
            c.V1 = temp_lhs_10 + temp_rhs_10;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 6, c.V1, temp_lhs_10, temp_rhs_10);
            }
            uint temp_lhs_11 = c.V1;
            uint temp_rhs_11 = c.A3;
            c.A2 = temp_lhs_11 - temp_rhs_11;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sub(6, 3, 7, c.A2, temp_lhs_11, temp_rhs_11);
            }
            uint temp_lhs_12 = c.V0;
            uint temp_rhs_12 = c.A2;
            c.V0 = temp_lhs_12 + temp_rhs_12;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 6, c.V0, temp_lhs_12, temp_rhs_12);
            }
            memory.WriteU32(c.S0 + 4748u, c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.S0 + 4748u, c.V0);
            }
            uint temp_load_16 = c.S0 + 4752u;
            c.V0 = memory.ReadU32(temp_load_16);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, temp_load_16, c.V0);
            }
            uint temp_src_7 = c.A0;
            // Same unscale and subtract as for 4744: A1 = S2 - current 4752, and 4752 becomes S2.
            // With 4752 at 22, A1 = -2 and 4752 = 20.
            c.A0 = (uint)((int)c.A0 >> 5);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sra(4, 4, 5, c.A0, temp_src_7);
            }
            uint temp_lhs_13 = c.A1;
            uint temp_rhs_13 = c.A0;
            c.A1 = temp_lhs_13 - temp_rhs_13;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sub(5, 5, 4, c.A1, temp_lhs_13, temp_rhs_13);
            }
            uint temp_lhs_14 = c.A1;
            uint temp_rhs_14 = c.T0;
            c.A1 = temp_lhs_14 - temp_rhs_14;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sub(5, 5, 8, c.A1, temp_lhs_14, temp_rhs_14);
            }
            uint temp_lhs_15 = c.V0;
            uint temp_rhs_15 = c.A1;
            c.V0 = temp_lhs_15 + temp_rhs_15;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 5, c.V0, temp_lhs_15, temp_rhs_15);
            }
            memory.WriteU32(c.S0 + 4752u, c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.S0 + 4752u, c.V0);
            }
            // Six halfword pairs per record: A2 to offsets 488, 584, 616, 648, 680 and 712, A1 to
            // 490, 586, 618, 650, 682 and 714. The first step is 96 bytes and the rest are 32. The
            // second pass covers S0+2708 through S0+2934.
            while (true)
            {
                RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x80119BECu);
                RecompOne.Runtime.Interrupts.Poll(c, m);
                uint temp_field_1 = c.T1 + 488u;
                c.V0 = memory.ReadU16(temp_field_1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_1, c.V0);
                }
                uint temp_old_1 = c.V0;
                uint temp_add_1 = c.A2;
                c.V0 = temp_old_1 + temp_add_1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 6, c.V0, temp_old_1, temp_add_1);
                }
                memory.WriteU16(c.T1 + 488u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.T1 + 488u, c.V0);
                }
                uint temp_field_2 = c.T1 + 490u;
                c.V0 = memory.ReadU16(temp_field_2);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_2, c.V0);
                }
                uint temp_old_2 = c.V0;
                uint temp_add_2 = c.A1;
                c.V0 = temp_old_2 + temp_add_2;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 5, c.V0, temp_old_2, temp_add_2);
                }
                memory.WriteU16(c.T1 + 490u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.T1 + 490u, c.V0);
                }
                uint temp_field_3 = c.T1 + 584u;
                c.V0 = memory.ReadU16(temp_field_3);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_3, c.V0);
                }
                uint temp_old_3 = c.V0;
                uint temp_add_3 = c.A2;
                c.V0 = temp_old_3 + temp_add_3;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 6, c.V0, temp_old_3, temp_add_3);
                }
                memory.WriteU16(c.T1 + 584u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.T1 + 584u, c.V0);
                }
                uint temp_field_4 = c.T1 + 586u;
                c.V0 = memory.ReadU16(temp_field_4);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_4, c.V0);
                }
                uint temp_old_4 = c.V0;
                uint temp_add_4 = c.A1;
                c.V0 = temp_old_4 + temp_add_4;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 5, c.V0, temp_old_4, temp_add_4);
                }
                memory.WriteU16(c.T1 + 586u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.T1 + 586u, c.V0);
                }
                uint temp_field_5 = c.T1 + 616u;
                c.V0 = memory.ReadU16(temp_field_5);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_5, c.V0);
                }
                uint temp_old_5 = c.V0;
                uint temp_add_5 = c.A2;
                c.V0 = temp_old_5 + temp_add_5;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 6, c.V0, temp_old_5, temp_add_5);
                }
                memory.WriteU16(c.T1 + 616u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.T1 + 616u, c.V0);
                }
                uint temp_field_6 = c.T1 + 618u;
                c.V0 = memory.ReadU16(temp_field_6);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_6, c.V0);
                }
                uint temp_old_6 = c.V0;
                uint temp_add_6 = c.A1;
                c.V0 = temp_old_6 + temp_add_6;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 5, c.V0, temp_old_6, temp_add_6);
                }
                memory.WriteU16(c.T1 + 618u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.T1 + 618u, c.V0);
                }
                uint temp_field_7 = c.T1 + 648u;
                c.V0 = memory.ReadU16(temp_field_7);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_7, c.V0);
                }
                uint temp_old_7 = c.V0;
                uint temp_add_7 = c.A2;
                c.V0 = temp_old_7 + temp_add_7;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 6, c.V0, temp_old_7, temp_add_7);
                }
                memory.WriteU16(c.T1 + 648u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.T1 + 648u, c.V0);
                }
                uint temp_field_8 = c.T1 + 650u;
                c.V0 = memory.ReadU16(temp_field_8);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_8, c.V0);
                }
                uint temp_old_8 = c.V0;
                uint temp_add_8 = c.A1;
                c.V0 = temp_old_8 + temp_add_8;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 5, c.V0, temp_old_8, temp_add_8);
                }
                memory.WriteU16(c.T1 + 650u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.T1 + 650u, c.V0);
                }
                uint temp_field_9 = c.T1 + 680u;
                c.V0 = memory.ReadU16(temp_field_9);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_9, c.V0);
                }
                uint temp_old_9 = c.V0;
                uint temp_add_9 = c.A2;
                c.V0 = temp_old_9 + temp_add_9;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 6, c.V0, temp_old_9, temp_add_9);
                }
                memory.WriteU16(c.T1 + 680u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.T1 + 680u, c.V0);
                }
                uint temp_field_10 = c.T1 + 682u;
                c.V0 = memory.ReadU16(temp_field_10);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_10, c.V0);
                }
                uint temp_old_10 = c.V0;
                uint temp_add_10 = c.A1;
                c.V0 = temp_old_10 + temp_add_10;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 5, c.V0, temp_old_10, temp_add_10);
                }
                memory.WriteU16(c.T1 + 682u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.T1 + 682u, c.V0);
                }
                uint temp_field_11 = c.T1 + 712u;
                c.V0 = memory.ReadU16(temp_field_11);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_11, c.V0);
                }
                uint temp_old_11 = c.V0;
                uint temp_add_11 = c.A2;
                c.V0 = temp_old_11 + temp_add_11;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 6, c.V0, temp_old_11, temp_add_11);
                }
                memory.WriteU16(c.T1 + 712u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.T1 + 712u, c.V0);
                }
                uint temp_field_12 = c.T1 + 714u;
                c.V0 = memory.ReadU16(temp_field_12);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_12, c.V0);
                }
                // T2 steps before the last sum, as in the first two-record loop.
                uint temp_counter = c.T2;
                c.T2 = c.T2 + 1u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Addi(10, 10, (short)0x0001u, c.T2, temp_counter);
                }
                uint temp_old_12 = c.V0;
                uint temp_add_12 = c.A1;
                c.V0 = temp_old_12 + temp_add_12;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 5, c.V0, temp_old_12, temp_add_12);
                }
                memory.WriteU16(c.T1 + 714u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.T1 + 714u, c.V0);
                }
                uint temp_counter_2 = c.T2;
                // Two passes, as with every record loop here: exit when T2 reaches 2.
                c.V0 = ((int)c.T2 < 2) ? 1u : 0;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 10, (short)0x0002u, c.V0, temp_counter_2);
                }
                if (c.V0 == 0u)
                {
                    break;
                }
                uint temp_base = c.T1;
                c.T1 = c.T1 + 0x8ACu;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Addi(9, 9, (short)0x08ACu, c.T1, temp_base);
                }
            }
            uint temp_ptr_12 = c.T1;
            // T1 ends at S0 + 4440 and is reset to S0 before the third two-record loop.
            c.T1 = c.T1 + 0x8ACu;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Addi(9, 9, (short)0x08ACu, c.T1, temp_ptr_12);
            }
            c.A0 = 0u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);
            }
            uint temp_ptr_13 = c.S0;
            // A single three-entry block at S0 + 6084 (0x17C4) takes this pair of changes.
            c.V1 = c.S0 + 6084u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 16, (short)0x17C4u, c.V1, temp_ptr_13);
            }
            // Fields touched: 6092/6094 and 6188/6190, 6124/6126 and 6220/6222, 6156/6158 and
            // 6252/6254.
            while (true)
            {
                RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x80119CC0u);
                RecompOne.Runtime.Interrupts.Poll(c, m);
                uint temp_field_1 = c.V1 + 8u;
                c.V0 = memory.ReadU16(temp_field_1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_1, c.V0);
                }
                uint temp_old_1 = c.V0;
                uint temp_add_1 = c.A2;
                c.V0 = temp_old_1 + temp_add_1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 6, c.V0, temp_old_1, temp_add_1);
                }
                memory.WriteU16(c.V1 + 8u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 8u, c.V0);
                }
                uint temp_field_2 = c.V1 + 10u;
                c.V0 = memory.ReadU16(temp_field_2);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_2, c.V0);
                }
                uint temp_old_2 = c.V0;
                uint temp_add_2 = c.A1;
                c.V0 = temp_old_2 + temp_add_2;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 5, c.V0, temp_old_2, temp_add_2);
                }
                memory.WriteU16(c.V1 + 10u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 10u, c.V0);
                }
                uint temp_field_3 = c.V1 + 104u;
                c.V0 = memory.ReadU16(temp_field_3);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_3, c.V0);
                }
                uint temp_old_3 = c.V0;
                uint temp_add_3 = c.A2;
                c.V0 = temp_old_3 + temp_add_3;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 6, c.V0, temp_old_3, temp_add_3);
                }
                memory.WriteU16(c.V1 + 104u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 104u, c.V0);
                }
                uint temp_field_4 = c.V1 + 106u;
                c.V0 = memory.ReadU16(temp_field_4);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_4, c.V0);
                }
                uint temp_counter = c.A0;
                c.A0 = c.A0 + 1u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, (short)0x0001u, c.A0, temp_counter);
                }
                uint temp_old_4 = c.V0;
                uint temp_add_4 = c.A1;
                c.V0 = temp_old_4 + temp_add_4;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 5, c.V0, temp_old_4, temp_add_4);
                }
                memory.WriteU16(c.V1 + 106u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 106u, c.V0);
                }
                uint temp_counter_2 = c.A0;
                c.V0 = ((int)c.A0 < 3) ? 1u : 0;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 4, (short)0x0003u, c.V0, temp_counter_2);
                }
                if (c.V0 == 0u)
                {
                    break;
                }
                uint temp_base = c.V1;
                c.V1 = c.V1 + 0x20u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, (short)0x0020u, c.V1, temp_base);
                }
            }
            uint temp_ptr_14 = c.V1;
            // V1 ends at S0 + 6180.
            c.V1 = c.V1 + 0x20u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, (short)0x0020u, c.V1, temp_ptr_14);
            }
            uint temp_load_17 = c.SP + 16u;
            // Third field pair. X goes into T0 and Y into A1 again, T2 restarts at 0 and T1 at S0.
            c.T0 = memory.ReadU32(temp_load_17);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(8, temp_load_17, c.T0);
            }
            c.T2 = 0u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Move(10, 0, c.T2);
            }
            uint temp_load_18 = c.SP + 20u;
            c.A1 = memory.ReadU32(temp_load_18);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(5, temp_load_18, c.A1);
            }
            c.T1 = c.S0;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Move(9, 16, c.T1);
            }
            uint temp_lhs_16 = c.T0;
            uint temp_rhs_16 = c.S3;
            // 7232 = (X - S3) << 5, with the operands in the opposite order from 7208 (S1 - X).
            // With X = 30 and S3 = 10 this is 20 * 32 = 640.
            c.V0 = temp_lhs_16 - temp_rhs_16;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sub(2, 8, 19, c.V0, temp_lhs_16, temp_rhs_16);
            }
            uint temp_src_8 = c.V0;
            c.V0 = c.V0 << 5;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 5, c.V0, temp_src_8);
            }
            memory.WriteU32(c.S0 + 7232u, c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.S0 + 7232u, c.V0);
            }
            uint temp_lhs_17 = c.A1;
            uint temp_rhs_17 = c.S2;
            // 7240 = (Y - S2) << 5 again (960), and 7236 = 0, forming the third triple.
            c.V0 = temp_lhs_17 - temp_rhs_17;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sub(2, 5, 18, c.V0, temp_lhs_17, temp_rhs_17);
            }
            uint temp_src_9 = c.V0;
            c.V0 = c.V0 << 5;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 5, c.V0, temp_src_9);
            }
            memory.WriteU32(c.S0 + 7236u, 0u);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.S0 + 7236u, 0u);
            }
            memory.WriteU32(c.S0 + 7240u, c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.S0 + 7240u, c.V0);
            }
            uint temp_load_19 = c.S0 + 7232u;
            c.V0 = memory.ReadU32(temp_load_19);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, temp_load_19, c.V0);
            }
            uint temp_load_20 = c.S0 + 4756u;
            c.A2 = memory.ReadU32(temp_load_20);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(6, temp_load_20, c.A2);
            }
            uint temp_load_21 = c.S0 + 7240u;
            c.A0 = memory.ReadU32(temp_load_21);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, temp_load_21, c.A0);
            }
            uint temp_load_22 = c.S0 + 4760u;
            c.A3 = memory.ReadU32(temp_load_22);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(7, temp_load_22, c.A3);
            }
            uint temp_load_23 = c.S0 + 4756u;
            c.V1 = memory.ReadU32(temp_load_23);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, temp_load_23, c.V1);
            }
            uint temp_src_10 = c.V0;
            // Unscaled, (X - S3) + X = 2X - S3, so 4756 becomes 2 * 30 - 10 = 50 rather than S3.
            // A2 = 50 - current 4756.
            c.V0 = (uint)((int)c.V0 >> 5);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 5, c.V0, temp_src_10);
            }
            uint temp_lhs_18 = c.V0;
            uint temp_rhs_18 = c.T0;
            c.V0 = temp_lhs_18 + temp_rhs_18;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 8, c.V0, temp_lhs_18, temp_rhs_18);
            }
            uint temp_lhs_19 = c.V0;
            uint temp_rhs_19 = c.A2;
            c.A2 = temp_lhs_19 - temp_rhs_19;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sub(6, 2, 6, c.A2, temp_lhs_19, temp_rhs_19);
            }
            uint temp_lhs_20 = c.V1;
            uint temp_rhs_20 = c.A2;
            c.V1 = temp_lhs_20 + temp_rhs_20;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 6, c.V1, temp_lhs_20, temp_rhs_20);
            }
            memory.WriteU32(c.S0 + 4756u, c.V1);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, c.S0 + 4756u, c.V1);
            }
            uint temp_load_24 = c.S0 + 4760u;
            c.V0 = memory.ReadU32(temp_load_24);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, temp_load_24, c.V0);
            }
            uint temp_src_11 = c.A0;
            // 4760 becomes S2, as 4744 and 4752 did; A1 = S2 - current 4760.
            c.A0 = (uint)((int)c.A0 >> 5);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sra(4, 4, 5, c.A0, temp_src_11);
            }
            uint temp_lhs_21 = c.A1;
            uint temp_rhs_21 = c.A0;
            c.A1 = temp_lhs_21 - temp_rhs_21;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sub(5, 5, 4, c.A1, temp_lhs_21, temp_rhs_21);
            }
            uint temp_lhs_22 = c.A1;
            uint temp_rhs_22 = c.A3;
            c.A1 = temp_lhs_22 - temp_rhs_22;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sub(5, 5, 7, c.A1, temp_lhs_22, temp_rhs_22);
            }
            uint temp_lhs_23 = c.V0;
            uint temp_rhs_23 = c.A1;
            c.V0 = temp_lhs_23 + temp_rhs_23;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 5, c.V0, temp_lhs_23, temp_rhs_23);
            }
            memory.WriteU32(c.S0 + 4760u, c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.S0 + 4760u, c.V0);
            }
            // Only two pairs per record here, visited from the higher offset down: A2 to 552 and
            // 456, A1 to 554 and 458. The second pass touches S0+2772/2774 and S0+2676/2678.
            while (true)
            {
                RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x80119D78u);
                RecompOne.Runtime.Interrupts.Poll(c, m);
                uint temp_field_1 = c.T1 + 552u;
                c.V0 = memory.ReadU16(temp_field_1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_1, c.V0);
                }
                uint temp_old_1 = c.V0;
                uint temp_add_1 = c.A2;
                c.V0 = temp_old_1 + temp_add_1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 6, c.V0, temp_old_1, temp_add_1);
                }
                memory.WriteU16(c.T1 + 552u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.T1 + 552u, c.V0);
                }
                uint temp_field_2 = c.T1 + 554u;
                c.V0 = memory.ReadU16(temp_field_2);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_2, c.V0);
                }
                uint temp_old_2 = c.V0;
                uint temp_add_2 = c.A1;
                c.V0 = temp_old_2 + temp_add_2;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 5, c.V0, temp_old_2, temp_add_2);
                }
                memory.WriteU16(c.T1 + 554u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.T1 + 554u, c.V0);
                }
                uint temp_field_3 = c.T1 + 456u;
                c.V0 = memory.ReadU16(temp_field_3);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_3, c.V0);
                }
                uint temp_old_3 = c.V0;
                uint temp_add_3 = c.A2;
                c.V0 = temp_old_3 + temp_add_3;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 6, c.V0, temp_old_3, temp_add_3);
                }
                memory.WriteU16(c.T1 + 456u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.T1 + 456u, c.V0);
                }
                uint temp_field_4 = c.T1 + 458u;
                c.V0 = memory.ReadU16(temp_field_4);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_4, c.V0);
                }
                // T2 steps before the final sum, as in the other record loops.
                uint temp_counter = c.T2;
                c.T2 = c.T2 + 1u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Addi(10, 10, (short)0x0001u, c.T2, temp_counter);
                }
                uint temp_old_4 = c.V0;
                uint temp_add_4 = c.A1;
                c.V0 = temp_old_4 + temp_add_4;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 5, c.V0, temp_old_4, temp_add_4);
                }
                memory.WriteU16(c.T1 + 458u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.T1 + 458u, c.V0);
                }
                uint temp_counter_2 = c.T2;
                c.V0 = ((int)c.T2 < 2) ? 1u : 0;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 10, (short)0x0002u, c.V0, temp_counter_2);
                }
                if (c.V0 == 0u)
                {
                    break;
                }
                uint temp_base = c.T1;
                c.T1 = c.T1 + 0x8ACu;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Addi(9, 9, (short)0x08ACu, c.T1, temp_base);
                }
            }
            uint temp_ptr_15 = c.T1;
            // T1 ends at S0 + 4440 once more.
            c.T1 = c.T1 + 0x8ACu;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Addi(9, 9, (short)0x08ACu, c.T1, temp_ptr_15);
            }
            c.A0 = 0u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);
            }
            uint temp_ptr_16 = c.S0;
            // First of two three-entry blocks for this pair, at S0 + 6528 (0x1980).
            c.V1 = c.S0 + 6528u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 16, (short)0x1980u, c.V1, temp_ptr_16);
            }
            // Fields touched: 6536/6538 and 6632/6634, 6568/6570 and 6664/6666, 6600/6602 and
            // 6696/6698.
            while (true)
            {
                RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x80119DCCu);
                RecompOne.Runtime.Interrupts.Poll(c, m);
                uint temp_field_1 = c.V1 + 8u;
                c.V0 = memory.ReadU16(temp_field_1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_1, c.V0);
                }
                uint temp_old_1 = c.V0;
                uint temp_add_1 = c.A2;
                c.V0 = temp_old_1 + temp_add_1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 6, c.V0, temp_old_1, temp_add_1);
                }
                memory.WriteU16(c.V1 + 8u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 8u, c.V0);
                }
                uint temp_field_2 = c.V1 + 10u;
                c.V0 = memory.ReadU16(temp_field_2);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_2, c.V0);
                }
                uint temp_old_2 = c.V0;
                uint temp_add_2 = c.A1;
                c.V0 = temp_old_2 + temp_add_2;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 5, c.V0, temp_old_2, temp_add_2);
                }
                memory.WriteU16(c.V1 + 10u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 10u, c.V0);
                }
                uint temp_field_3 = c.V1 + 104u;
                c.V0 = memory.ReadU16(temp_field_3);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_3, c.V0);
                }
                uint temp_old_3 = c.V0;
                uint temp_add_3 = c.A2;
                c.V0 = temp_old_3 + temp_add_3;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 6, c.V0, temp_old_3, temp_add_3);
                }
                memory.WriteU16(c.V1 + 104u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 104u, c.V0);
                }
                uint temp_field_4 = c.V1 + 106u;
                c.V0 = memory.ReadU16(temp_field_4);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_4, c.V0);
                }
                uint temp_counter = c.A0;
                c.A0 = c.A0 + 1u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, (short)0x0001u, c.A0, temp_counter);
                }
                uint temp_old_4 = c.V0;
                uint temp_add_4 = c.A1;
                c.V0 = temp_old_4 + temp_add_4;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 5, c.V0, temp_old_4, temp_add_4);
                }
                memory.WriteU16(c.V1 + 106u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 106u, c.V0);
                }
                uint temp_counter_2 = c.A0;
                c.V0 = ((int)c.A0 < 3) ? 1u : 0;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 4, (short)0x0003u, c.V0, temp_counter_2);
                }
                if (c.V0 == 0u)
                {
                    break;
                }
                uint temp_base = c.V1;
                c.V1 = c.V1 + 0x20u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, (short)0x0020u, c.V1, temp_base);
                }
            }
            uint temp_ptr_17 = c.V1;
            c.V1 = c.V1 + 0x20u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, (short)0x0020u, c.V1, temp_ptr_17);
            }
            c.A0 = 0u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);
            }
            uint temp_ptr_18 = c.S0;
            // Second block at S0 + 6744 (0x1A58), 216 bytes after the first.
            c.V1 = c.S0 + 6744u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 16, (short)0x1A58u, c.V1, temp_ptr_18);
            }
            // Fields touched: 6752/6754 and 6848/6850, 6784/6786 and 6880/6882, 6816/6818 and
            // 6912/6914.
            while (true)
            {
                RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x80119E20u);
                RecompOne.Runtime.Interrupts.Poll(c, m);
                uint temp_field_1 = c.V1 + 8u;
                c.V0 = memory.ReadU16(temp_field_1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_1, c.V0);
                }
                uint temp_old_1 = c.V0;
                uint temp_add_1 = c.A2;
                c.V0 = temp_old_1 + temp_add_1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 6, c.V0, temp_old_1, temp_add_1);
                }
                memory.WriteU16(c.V1 + 8u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 8u, c.V0);
                }
                uint temp_field_2 = c.V1 + 10u;
                c.V0 = memory.ReadU16(temp_field_2);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_2, c.V0);
                }
                uint temp_old_2 = c.V0;
                uint temp_add_2 = c.A1;
                c.V0 = temp_old_2 + temp_add_2;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 5, c.V0, temp_old_2, temp_add_2);
                }
                memory.WriteU16(c.V1 + 10u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 10u, c.V0);
                }
                uint temp_field_3 = c.V1 + 104u;
                c.V0 = memory.ReadU16(temp_field_3);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_3, c.V0);
                }
                uint temp_old_3 = c.V0;
                uint temp_add_3 = c.A2;
                c.V0 = temp_old_3 + temp_add_3;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 6, c.V0, temp_old_3, temp_add_3);
                }
                memory.WriteU16(c.V1 + 104u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 104u, c.V0);
                }
                uint temp_field_4 = c.V1 + 106u;
                c.V0 = memory.ReadU16(temp_field_4);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_4, c.V0);
                }
                uint temp_counter = c.A0;
                c.A0 = c.A0 + 1u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, (short)0x0001u, c.A0, temp_counter);
                }
                uint temp_old_4 = c.V0;
                uint temp_add_4 = c.A1;
                c.V0 = temp_old_4 + temp_add_4;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 5, c.V0, temp_old_4, temp_add_4);
                }
                memory.WriteU16(c.V1 + 106u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 106u, c.V0);
                }
                uint temp_counter_2 = c.A0;
                c.V0 = ((int)c.A0 < 3) ? 1u : 0;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 4, (short)0x0003u, c.V0, temp_counter_2);
                }
                if (c.V0 == 0u)
                {
                    break;
                }
                uint temp_base = c.V1;
                c.V1 = c.V1 + 0x20u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, (short)0x0020u, c.V1, temp_base);
                }
            }
            uint temp_ptr_19 = c.V1;
            // V1 ends at S0 + 6840.
            c.V1 = c.V1 + 0x20u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, (short)0x0020u, c.V1, temp_ptr_19);
            }
            uint temp_load_25 = c.SP + 16u;
            // Fourth field pair. Besides X and Y, the values left at 7244 and 7252 by the previous
            // call are read before being replaced, so their changes can be added to four more
            // fields further down.
            c.T0 = memory.ReadU32(temp_load_25);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(8, temp_load_25, c.T0);
            }
            c.T2 = 0u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Move(10, 0, c.T2);
            }
            c.T1 = c.S0;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Move(9, 16, c.T1);
            }
            uint temp_load_26 = c.S0 + 7244u;
            c.V0 = memory.ReadU32(temp_load_26);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, temp_load_26, c.V0);
            }
            uint temp_load_27 = c.SP + 20u;
            c.A1 = memory.ReadU32(temp_load_27);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(5, temp_load_27, c.A1);
            }
            uint temp_load_28 = c.S0 + 7252u;
            c.A0 = memory.ReadU32(temp_load_28);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, temp_load_28, c.A0);
            }
            uint temp_lhs_24 = 0u;
            uint temp_rhs_24 = c.T0;
            // V1 = (0 - X) << 5; with X = 30 that is -960, the new value for 7244.
            c.V1 = temp_lhs_24 - temp_rhs_24;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sub(3, 0, 8, c.V1, temp_lhs_24, temp_rhs_24);
            }
            uint temp_src_12 = c.V1;
            c.V1 = c.V1 << 5;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 3, 5, c.V1, temp_src_12);
            }
            uint temp_lhs_25 = c.V1;
            uint temp_rhs_25 = c.V0;
            // T3 = new 7244 minus old 7244. If the previous call left -640 there, T3 = -960 -
            // (-640) = -320. No loop below writes T3 or T4, so both still hold their changes when
            // the four extra fields are updated.
            c.T3 = temp_lhs_25 - temp_rhs_25;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sub(11, 3, 2, c.T3, temp_lhs_25, temp_rhs_25);
            }
            uint temp_lhs_26 = c.S4;
            uint temp_rhs_26 = c.A1;
            // V0 = (S4 - Y) << 5, the reverse operand order from the other Y terms. With S4 = 15
            // and Y = 50 that is -35 * 32 = -1120.
            c.V0 = temp_lhs_26 - temp_rhs_26;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sub(2, 20, 5, c.V0, temp_lhs_26, temp_rhs_26);
            }
            uint temp_src_13 = c.V0;
            c.V0 = c.V0 << 5;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 5, c.V0, temp_src_13);
            }
            uint temp_lhs_27 = c.V0;
            uint temp_rhs_27 = c.A0;
            // T4 = new 7252 minus old 7252; with -1000 left there from before, T4 = -120.
            c.T4 = temp_lhs_27 - temp_rhs_27;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sub(12, 2, 4, c.T4, temp_lhs_27, temp_rhs_27);
            }
            // The fourth triple is written: 7244 = -32X, 7248 = 0, 7252 = 32(S4 - Y).
            memory.WriteU32(c.S0 + 7244u, c.V1);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, c.S0 + 7244u, c.V1);
            }
            memory.WriteU32(c.S0 + 7248u, 0u);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.S0 + 7248u, 0u);
            }
            memory.WriteU32(c.S0 + 7252u, c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.S0 + 7252u, c.V0);
            }
            uint temp_load_29 = c.S0 + 7244u;
            c.V0 = memory.ReadU32(temp_load_29);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, temp_load_29, c.V0);
            }
            uint temp_load_30 = c.S0 + 4764u;
            c.A2 = memory.ReadU32(temp_load_30);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(6, temp_load_30, c.A2);
            }
            uint temp_load_31 = c.S0 + 7252u;
            c.A0 = memory.ReadU32(temp_load_31);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, temp_load_31, c.A0);
            }
            uint temp_load_32 = c.S0 + 4768u;
            c.A3 = memory.ReadU32(temp_load_32);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(7, temp_load_32, c.A3);
            }
            uint temp_load_33 = c.S0 + 4764u;
            c.V1 = memory.ReadU32(temp_load_33);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, temp_load_33, c.V1);
            }
            uint temp_src_14 = c.V0;
            // (-960 >> 5) + X = -30 + 30 = 0, so 4764 becomes 0 whenever -32X fits the scaling
            // range, and A2 = minus the current 4764.
            c.V0 = (uint)((int)c.V0 >> 5);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 5, c.V0, temp_src_14);
            }
            uint temp_lhs_28 = c.V0;
            uint temp_rhs_28 = c.T0;
            c.V0 = temp_lhs_28 + temp_rhs_28;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 8, c.V0, temp_lhs_28, temp_rhs_28);
            }
            uint temp_lhs_29 = c.V0;
            uint temp_rhs_29 = c.A2;
            c.A2 = temp_lhs_29 - temp_rhs_29;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sub(6, 2, 6, c.A2, temp_lhs_29, temp_rhs_29);
            }
            uint temp_lhs_30 = c.V1;
            uint temp_rhs_30 = c.A2;
            c.V1 = temp_lhs_30 + temp_rhs_30;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 6, c.V1, temp_lhs_30, temp_rhs_30);
            }
            memory.WriteU32(c.S0 + 4764u, c.V1);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, c.S0 + 4764u, c.V1);
            }
            uint temp_load_34 = c.S0 + 4768u;
            c.V0 = memory.ReadU32(temp_load_34);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, temp_load_34, c.V0);
            }
            uint temp_src_15 = c.A0;
            // A0 = S4 - Y = -35, so Y - A0 = 2Y - S4 = 85. After subtracting the current 4768, A1
            // is the change and 4768 becomes 85.
            c.A0 = (uint)((int)c.A0 >> 5);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sra(4, 4, 5, c.A0, temp_src_15);
            }
            uint temp_lhs_31 = c.A1;
            uint temp_rhs_31 = c.A0;
            c.A1 = temp_lhs_31 - temp_rhs_31;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sub(5, 5, 4, c.A1, temp_lhs_31, temp_rhs_31);
            }
            uint temp_lhs_32 = c.A1;
            uint temp_rhs_32 = c.A3;
            c.A1 = temp_lhs_32 - temp_rhs_32;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sub(5, 5, 7, c.A1, temp_lhs_32, temp_rhs_32);
            }
            uint temp_lhs_33 = c.V0;
            uint temp_rhs_33 = c.A1;
            c.V0 = temp_lhs_33 + temp_rhs_33;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 5, c.V0, temp_lhs_33, temp_rhs_33);
            }
            memory.WriteU32(c.S0 + 4768u, c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.S0 + 4768u, c.V0);
            }
            // Six pairs per record: A2 to offsets 8, 328, 360, 392, 424 and 744, A1 to 10, 330,
            // 362, 394, 426 and 746. Offsets 328 to 424 are 32 apart, while 8 and 744 stand apart.
            // The second pass covers S0+2228 through S0+2966.
            while (true)
            {
                RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x80119EE8u);
                RecompOne.Runtime.Interrupts.Poll(c, m);
                uint temp_field_1 = c.T1 + 8u;
                c.V0 = memory.ReadU16(temp_field_1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_1, c.V0);
                }
                uint temp_old_1 = c.V0;
                uint temp_add_1 = c.A2;
                c.V0 = temp_old_1 + temp_add_1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 6, c.V0, temp_old_1, temp_add_1);
                }
                memory.WriteU16(c.T1 + 8u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.T1 + 8u, c.V0);
                }
                uint temp_field_2 = c.T1 + 10u;
                c.V0 = memory.ReadU16(temp_field_2);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_2, c.V0);
                }
                uint temp_old_2 = c.V0;
                uint temp_add_2 = c.A1;
                c.V0 = temp_old_2 + temp_add_2;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 5, c.V0, temp_old_2, temp_add_2);
                }
                memory.WriteU16(c.T1 + 10u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.T1 + 10u, c.V0);
                }
                uint temp_field_3 = c.T1 + 328u;
                c.V0 = memory.ReadU16(temp_field_3);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_3, c.V0);
                }
                uint temp_old_3 = c.V0;
                uint temp_add_3 = c.A2;
                c.V0 = temp_old_3 + temp_add_3;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 6, c.V0, temp_old_3, temp_add_3);
                }
                memory.WriteU16(c.T1 + 328u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.T1 + 328u, c.V0);
                }
                uint temp_field_4 = c.T1 + 330u;
                c.V0 = memory.ReadU16(temp_field_4);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_4, c.V0);
                }
                uint temp_old_4 = c.V0;
                uint temp_add_4 = c.A1;
                c.V0 = temp_old_4 + temp_add_4;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 5, c.V0, temp_old_4, temp_add_4);
                }
                memory.WriteU16(c.T1 + 330u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.T1 + 330u, c.V0);
                }
                uint temp_field_5 = c.T1 + 360u;
                c.V0 = memory.ReadU16(temp_field_5);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_5, c.V0);
                }
                uint temp_old_5 = c.V0;
                uint temp_add_5 = c.A2;
                c.V0 = temp_old_5 + temp_add_5;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 6, c.V0, temp_old_5, temp_add_5);
                }
                memory.WriteU16(c.T1 + 360u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.T1 + 360u, c.V0);
                }
                uint temp_field_6 = c.T1 + 362u;
                c.V0 = memory.ReadU16(temp_field_6);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_6, c.V0);
                }
                uint temp_old_6 = c.V0;
                uint temp_add_6 = c.A1;
                c.V0 = temp_old_6 + temp_add_6;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 5, c.V0, temp_old_6, temp_add_6);
                }
                memory.WriteU16(c.T1 + 362u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.T1 + 362u, c.V0);
                }
                uint temp_field_7 = c.T1 + 392u;
                c.V0 = memory.ReadU16(temp_field_7);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_7, c.V0);
                }
                uint temp_old_7 = c.V0;
                uint temp_add_7 = c.A2;
                c.V0 = temp_old_7 + temp_add_7;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 6, c.V0, temp_old_7, temp_add_7);
                }
                memory.WriteU16(c.T1 + 392u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.T1 + 392u, c.V0);
                }
                uint temp_field_8 = c.T1 + 394u;
                c.V0 = memory.ReadU16(temp_field_8);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_8, c.V0);
                }
                uint temp_old_8 = c.V0;
                uint temp_add_8 = c.A1;
                c.V0 = temp_old_8 + temp_add_8;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 5, c.V0, temp_old_8, temp_add_8);
                }
                memory.WriteU16(c.T1 + 394u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.T1 + 394u, c.V0);
                }
                uint temp_field_9 = c.T1 + 424u;
                c.V0 = memory.ReadU16(temp_field_9);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_9, c.V0);
                }
                uint temp_old_9 = c.V0;
                uint temp_add_9 = c.A2;
                c.V0 = temp_old_9 + temp_add_9;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 6, c.V0, temp_old_9, temp_add_9);
                }
                memory.WriteU16(c.T1 + 424u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.T1 + 424u, c.V0);
                }
                uint temp_field_10 = c.T1 + 426u;
                c.V0 = memory.ReadU16(temp_field_10);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_10, c.V0);
                }
                uint temp_old_10 = c.V0;
                uint temp_add_10 = c.A1;
                c.V0 = temp_old_10 + temp_add_10;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 5, c.V0, temp_old_10, temp_add_10);
                }
                memory.WriteU16(c.T1 + 426u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.T1 + 426u, c.V0);
                }
                uint temp_field_11 = c.T1 + 744u;
                c.V0 = memory.ReadU16(temp_field_11);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_11, c.V0);
                }
                uint temp_old_11 = c.V0;
                uint temp_add_11 = c.A2;
                c.V0 = temp_old_11 + temp_add_11;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 6, c.V0, temp_old_11, temp_add_11);
                }
                memory.WriteU16(c.T1 + 744u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.T1 + 744u, c.V0);
                }
                uint temp_field_12 = c.T1 + 746u;
                c.V0 = memory.ReadU16(temp_field_12);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_12, c.V0);
                }
                // The T2 increment sits before the final sum here too.
                uint temp_counter = c.T2;
                c.T2 = c.T2 + 1u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Addi(10, 10, (short)0x0001u, c.T2, temp_counter);
                }
                uint temp_old_12 = c.V0;
                uint temp_add_12 = c.A1;
                c.V0 = temp_old_12 + temp_add_12;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 5, c.V0, temp_old_12, temp_add_12);
                }
                memory.WriteU16(c.T1 + 746u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.T1 + 746u, c.V0);
                }
                uint temp_counter_2 = c.T2;
                c.V0 = ((int)c.T2 < 2) ? 1u : 0;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 10, (short)0x0002u, c.V0, temp_counter_2);
                }
                if (c.V0 == 0u)
                {
                    break;
                }
                uint temp_base = c.T1;
                c.T1 = c.T1 + 0x8ACu;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Addi(9, 9, (short)0x08ACu, c.T1, temp_base);
                }
            }
            uint temp_ptr_20 = c.T1;
            // T1 ends at S0 + 4440 for the last time.
            c.T1 = c.T1 + 0x8ACu;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Addi(9, 9, (short)0x08ACu, c.T1, temp_ptr_20);
            }
            c.A0 = 0u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);
            }
            uint temp_ptr_21 = c.S0;
            // One three-entry block at S0 + 6300 (0x189C). It lies between the 6084 and 6528
            // blocks in memory but is updated last, with the changes of 4764 and 4768.
            c.V1 = c.S0 + 6300u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 16, (short)0x189Cu, c.V1, temp_ptr_21);
            }
            // Fields touched: 6308/6310 and 6404/6406, 6340/6342 and 6436/6438, 6372/6374 and
            // 6468/6470.
            while (true)
            {
                RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x80119FBCu);
                RecompOne.Runtime.Interrupts.Poll(c, m);
                uint temp_field_1 = c.V1 + 8u;
                c.V0 = memory.ReadU16(temp_field_1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_1, c.V0);
                }
                uint temp_old_1 = c.V0;
                uint temp_add_1 = c.A2;
                c.V0 = temp_old_1 + temp_add_1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 6, c.V0, temp_old_1, temp_add_1);
                }
                memory.WriteU16(c.V1 + 8u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 8u, c.V0);
                }
                uint temp_field_2 = c.V1 + 10u;
                c.V0 = memory.ReadU16(temp_field_2);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_2, c.V0);
                }
                uint temp_old_2 = c.V0;
                uint temp_add_2 = c.A1;
                c.V0 = temp_old_2 + temp_add_2;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 5, c.V0, temp_old_2, temp_add_2);
                }
                memory.WriteU16(c.V1 + 10u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 10u, c.V0);
                }
                uint temp_field_3 = c.V1 + 104u;
                c.V0 = memory.ReadU16(temp_field_3);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_3, c.V0);
                }
                uint temp_old_3 = c.V0;
                uint temp_add_3 = c.A2;
                c.V0 = temp_old_3 + temp_add_3;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 6, c.V0, temp_old_3, temp_add_3);
                }
                memory.WriteU16(c.V1 + 104u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 104u, c.V0);
                }
                uint temp_field_4 = c.V1 + 106u;
                c.V0 = memory.ReadU16(temp_field_4);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_field_4, c.V0);
                }
                uint temp_counter = c.A0;
                c.A0 = c.A0 + 1u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, (short)0x0001u, c.A0, temp_counter);
                }
                uint temp_old_4 = c.V0;
                uint temp_add_4 = c.A1;
                c.V0 = temp_old_4 + temp_add_4;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 5, c.V0, temp_old_4, temp_add_4);
                }
                memory.WriteU16(c.V1 + 106u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 106u, c.V0);
                }
                uint temp_counter_2 = c.A0;
                c.V0 = ((int)c.A0 < 3) ? 1u : 0;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 4, (short)0x0003u, c.V0, temp_counter_2);
                }
                if (c.V0 == 0u)
                {
                    break;
                }
                uint temp_base = c.V1;
                c.V1 = c.V1 + 0x20u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, (short)0x0020u, c.V1, temp_base);
                }
            }
            uint temp_ptr_22 = c.V1;
            // V1 ends at S0 + 6396.
            c.V1 = c.V1 + 0x20u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, (short)0x0020u, c.V1, temp_ptr_22);
            }
            uint temp_load_35 = c.S0 + 4824u;
            // 4824 and 4832 each gain T3, the change of 7244, and 4828 and 4836 each gain T4, the
            // change of 7252, using wrapping 32-bit adds. With T3 = -320, a 4824 of 5000 becomes
            // 4680.
            c.V0 = memory.ReadU32(temp_load_35);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, temp_load_35, c.V0);
            }
            uint temp_lhs_34 = c.V0;
            uint temp_rhs_34 = c.T3;
            c.V0 = temp_lhs_34 + temp_rhs_34;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 11, c.V0, temp_lhs_34, temp_rhs_34);
            }
            memory.WriteU32(c.S0 + 4824u, c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.S0 + 4824u, c.V0);
            }
            uint temp_load_36 = c.S0 + 4828u;
            c.V0 = memory.ReadU32(temp_load_36);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, temp_load_36, c.V0);
            }
            uint temp_lhs_35 = c.V0;
            uint temp_rhs_35 = c.T4;
            c.V0 = temp_lhs_35 + temp_rhs_35;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 12, c.V0, temp_lhs_35, temp_rhs_35);
            }
            memory.WriteU32(c.S0 + 4828u, c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.S0 + 4828u, c.V0);
            }
            uint temp_load_37 = c.S0 + 4832u;
            c.V0 = memory.ReadU32(temp_load_37);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, temp_load_37, c.V0);
            }
            // A3 is cleared ahead of time; it counts the six passes of the pointer loop.
            c.A3 = 0u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Move(7, 0, c.A3);
            }
            uint temp_lhs_36 = c.V0;
            uint temp_rhs_36 = c.T3;
            c.V0 = temp_lhs_36 + temp_rhs_36;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 11, c.V0, temp_lhs_36, temp_rhs_36);
            }
            memory.WriteU32(c.S0 + 4832u, c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.S0 + 4832u, c.V0);
            }
            uint temp_load_38 = c.S0 + 4836u;
            c.V0 = memory.ReadU32(temp_load_38);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, temp_load_38, c.V0);
            }
            uint temp_load_39 = c.SP + 16u;
            // X and Y are reloaded into V1 and A0 so they can be stored unscaled at S0+7300 and
            // S0+7304 once 4836 is updated.
            c.V1 = memory.ReadU32(temp_load_39);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, temp_load_39, c.V1);
            }
            uint temp_load_40 = c.SP + 20u;
            c.A0 = memory.ReadU32(temp_load_40);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, temp_load_40, c.A0);
            }
            // A1 and A2 both start at S0. A2 advances 4 bytes per pass through the pointer slots
            // at 7184, and A1 advances 12 bytes per pass through the triples at 7208.
            c.A1 = c.S0;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 16, c.A1);
            }
            c.A2 = c.A1;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Move(6, 5, c.A2);
            }
            uint temp_lhs_37 = c.V0;
            uint temp_rhs_37 = c.T4;
            c.V0 = temp_lhs_37 + temp_rhs_37;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 12, c.V0, temp_lhs_37, temp_rhs_37);
            }
            // Written through A1, which still equals S0 at this point.
            memory.WriteU32(c.A1 + 4836u, c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.A1 + 4836u, c.V0);
            }
            memory.WriteU32(c.A1 + 7300u, c.V1);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, c.A1 + 7300u, c.V1);
            }
            memory.WriteU32(c.A1 + 7304u, c.A0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(4, c.A1 + 7304u, c.A0);
            }
            // Six passes, i = 0 to 5. Pass i reads the pointer at S0 + 7184 + 4i; if it is
            // nonzero, the three words at S0 + 7208 + 12i go to pointer+4, +8 and +12. Passes 0 to
            // 3 copy the triples written above (7208, 7220, 7232, 7244); passes 4 and 5 copy
            // 7256..7264 and 7268..7276, which this method does not write.
            while (true)
            {
                RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x8011A05Cu);
                RecompOne.Runtime.Interrupts.Poll(c, m);
                uint temp_field_1 = c.A2 + 7184u;
                c.V0 = memory.ReadU32(temp_field_1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, temp_field_1, c.V0);
                }
                // A zero slot skips only the copy; both pointers and the counter still advance, so
                // slot i stays matched with triple i.
                if (c.V0 != 0u)
                {
                    uint temp_field_2 = c.A2 + 7184u;
                    // The pointer is reloaded from its slot before each of the three stores, so if
                    // a store through it changes the slot, the next store uses the new slot value.
                    c.V1 = memory.ReadU32(temp_field_2);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, temp_field_2, c.V1);
                    }
                    uint temp_field_3 = c.A1 + 7208u;
                    c.V0 = memory.ReadU32(temp_field_3);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, temp_field_3, c.V0);
                    }
                    // First word of the triple goes to offset 4 of the target, not 0; offset 0 of
                    // each target is left alone.
                    memory.WriteU32(c.V1 + 4u, c.V0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.V1 + 4u, c.V0);
                    }
                    uint temp_field_4 = c.A2 + 7184u;
                    c.V1 = memory.ReadU32(temp_field_4);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, temp_field_4, c.V1);
                    }
                    uint temp_field_5 = c.A1 + 7212u;
                    c.V0 = memory.ReadU32(temp_field_5);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, temp_field_5, c.V0);
                    }
                    memory.WriteU32(c.V1 + 8u, c.V0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.V1 + 8u, c.V0);
                    }
                    uint temp_field_6 = c.A2 + 7184u;
                    c.V1 = memory.ReadU32(temp_field_6);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, temp_field_6, c.V1);
                    }
                    uint temp_field_7 = c.A1 + 7216u;
                    c.V0 = memory.ReadU32(temp_field_7);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, temp_field_7, c.V0);
                    }
                    memory.WriteU32(c.V1 + 12u, c.V0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.V1 + 12u, c.V0);
                    }
                }
                uint temp_old_1 = c.A1;
                // A1 steps 12 bytes on every pass, including the last, so after pass 5 it is S0 +
                // 72.
                c.A1 = c.A1 + 12u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Addi(5, 5, (short)0x000Cu, c.A1, temp_old_1);
                }
                uint temp_counter = c.A3;
                c.A3 = c.A3 + 1u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Addi(7, 7, (short)0x0001u, c.A3, temp_counter);
                }
                uint temp_counter_2 = c.A3;
                // slti against 6: passes 0 through 5 run, and the loop exits when A3 becomes 6.
                c.V0 = ((int)c.A3 < 6) ? 1u : 0;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 7, (short)0x0006u, c.V0, temp_counter_2);
                }
                if (c.V0 == 0u)
                {
                    break;
                }
                uint temp_base = c.A2;
                // A2 steps only between passes; the advance after the loop leaves it at S0 + 24.
                c.A2 = c.A2 + 4u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Addi(6, 6, (short)0x0004u, c.A2, temp_base);
                }
            }
            uint temp_ptr_23 = c.A2;
            c.A2 = c.A2 + 4u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Addi(6, 6, (short)0x0004u, c.A2, temp_ptr_23);
            }
            uint temp_sp_20 = c.SP + 44u;
            // Epilogue: reloads RA and then S4 down to S0 from the frame, the reverse of the save
            // order. Only the selector-5-or-above path and the four inline cases reach it; the
            // default case left through the dispatcher.
            c.RA = memory.ReadU32(temp_sp_20);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, temp_sp_20, c.RA);
            }
            uint temp_sp_21 = c.SP + 40u;
            c.S4 = memory.ReadU32(temp_sp_21);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(20, temp_sp_21, c.S4);
            }
            uint temp_sp_22 = c.SP + 36u;
            c.S3 = memory.ReadU32(temp_sp_22);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(19, temp_sp_22, c.S3);
            }
            uint temp_sp_23 = c.SP + 32u;
            c.S2 = memory.ReadU32(temp_sp_23);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(18, temp_sp_23, c.S2);
            }
            uint temp_sp_24 = c.SP + 28u;
            c.S1 = memory.ReadU32(temp_sp_24);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(17, temp_sp_24, c.S1);
            }
            uint temp_sp_25 = c.SP + 24u;
            // S0 is reloaded last, after all uses of the base pointer are done.
            c.S0 = memory.ReadU32(temp_sp_25);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, temp_sp_25, c.S0);
            }
            uint temp_sp_26 = c.SP;
            // SP returns to its entry value; the immediate 0x30 is 48, matching the -48 at entry.
            c.SP = c.SP + 48u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)0x0030u, c.SP, temp_sp_26);
            }
        }
    }
}
