/*
 * Walks a table of 20 records of 892 bytes each, starting at the address passed in A0, four times
 * over. For each record whose word at +11148 is nonzero and whose word at +10736 passes the
 * current pass's test, it calls func_8011D97C and then func_801463A8. The passes select that state
 * word equal to 2, then above 2 (unsigned), then 0, then 1, so a flagged record is handled in
 * exactly one pass as long as the callees leave those words alone. A running counter in S2, never
 * reset between passes, hands each handled record the next index 0, 1, 2 and so on. Both calls
 * share two scratch areas in this function's 72-byte stack frame.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Memory;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_801205F0(CpuContext c, IMemory m) {
            // The cast requires the caller to pass a PSMemory; any other IMemory implementation
            // makes it throw InvalidCastException.
            PSMemory mem = (PSMemory)m;
            // Entry is logged under guest address 0x801205F0, and each pass's loop head below also
            // reports its own block address through ExecutionTrace.Block.
            ExecutionTrace.Enter(0x801205F0);
            uint prev;
            uint tmp0;
            uint tmp1;
            uint tmp2;
            uint tmp3;
            uint tmp4;
            uint tmp5;
            uint tmp6;
            uint tmp7;
            uint tmp8;
            uint tmp9;
            // Opens a 72-byte frame: SP+16..31 and SP+32..39 are scratch areas handed to the
            // callees, and SP+40..68 hold S0–S6 and RA. Each Pgxp line after an operation passes
            // the register numbers (29 is SP) and the values involved to the PGXP tracker, only
            // when CPU tracking is on.
            prev = c.SP;
            c.SP = c.SP - 72;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-72), c.SP, prev);
            mem.WriteU32(c.SP + 52, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 52, c.S3);
            // S3 keeps the table base from A0 for the whole function, because A0 is overwritten
            // before every call.
            c.S3 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(19, 4, c.S3);
            mem.WriteU32(c.SP + 48, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 48, c.S2);
            // S2 is the running index handed to func_8011D97C. It is cleared only here, so it
            // keeps counting across all four passes.
            c.S2 = 0x00000000U;
            if (Pgxp.CpuTracking) PgxpCpu.Move(18, 0, c.S2);
            mem.WriteU32(c.SP + 44, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 44, c.S1);
            // S1 counts the records 0 to 19 within a pass and is reset before each pass.
            c.S1 = 0x00000000U;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 0, c.S1);
            mem.WriteU32(c.SP + 64, c.S6);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP + 64, c.S6);
            prev = 0x00000000U;
            // S6 holds the state value that passes 1 and 4 compare against: 2 here, then 1 before
            // the last pass.
            c.S6 = 0x2;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(22, 0, (ushort)2, c.S6, prev);
            mem.WriteU32(c.SP + 60, c.S5);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 60, c.S5);
            tmp0 = c.SP;
            // S5 points at the 8-byte scratch area at SP+32. It is passed as the fourth argument
            // of func_8011D97C and the third of func_801463A8.
            c.S5 = c.SP + 32;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(21, 29, (short)32, c.S5, tmp0);
            mem.WriteU32(c.SP + 56, c.S4);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 56, c.S4);
            tmp1 = 0x00000000U;
            // S4 is the offset, from the table base, of the current record's sub-block: 10492 for
            // record 0, growing by 892 per record. For record 3 it is 10492 + 2676 = 13168.
            c.S4 = 0x28FC;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(20, 0, (ushort)10492, c.S4, tmp1);
            mem.WriteU32(c.SP + 40, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 40, c.S0);
            // S0 walks the records themselves as base + i*892, while S4 stays an offset added to
            // S3.
            c.S0 = c.S3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 19, c.S0);
            // RA is saved because every call below overwrites it with its own return address.
            mem.WriteU32(c.SP + 68, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 68, c.RA);
            // Pass 1 handles the records whose state word equals 2.
            while (true) {
                ExecutionTrace.Block(0x80120630);
                // Interrupts are polled once per record in every pass, whether or not the record
                // is handled.
                Interrupts.Poll(c, m);
                // The word at record+11148 gates the record, and zero skips it in every pass. For
                // record 3 this reads base + 2676 + 11148 = base + 13824.
                tmp2 = c.S0 + 11148;
                c.V0 = mem.ReadU32(tmp2);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp2, c.V0);
                if (c.V0 != 0) {
                    {
                        // The state word at record+10736 lies 244 bytes past the start of the
                        // sub-block given to func_801463A8 (10736 - 10492).
                        tmp3 = c.S0 + 10736;
                        c.V0 = mem.ReadU32(tmp3);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp3, c.V0);
                        // On a mismatch only A1 is loaded and no call is made, which leaves the
                        // record to a later pass.
                        if (c.V0 != c.S6) {
                            c.A1 = c.S2;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
                        } else {
                            c.A1 = c.S2;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
                            // The callee receives the pre-increment value of S2 in A1, so the
                            // first handled record gets 0, the next 1, and so on across passes.
                            tmp4 = c.S2;
                            c.S2 = c.S2 + 1;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, (short)1, c.S2, tmp4);
                            c.A0 = c.S3;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
                            tmp5 = c.SP;
                            // The arguments are A0 = table base, A1 = index, A2 = SP+16 and A3 =
                            // SP+32.
                            c.A2 = c.SP + 16;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, (short)16, c.A2, tmp5);
                            c.A3 = c.S5;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(7, 21, c.A3);
                            c.RA = 0x80120664;
                            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                            func_8011D97C(c, m);
                            tmp6 = c.S3;
                            tmp7 = c.S4;
                            // The second call gets base + S4, a pointer into the current record
                            // (base + 10492 + i*892). It also gets the same two scratch areas at
                            // SP+16 and SP+32, so whatever func_8011D97C leaves there is what
                            // func_801463A8 reads.
                            c.A0 = tmp6 + tmp7;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(4, 19, 20, c.A0, tmp6, tmp7);
                            tmp8 = c.SP;
                            c.A1 = c.SP + 16;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, (short)16, c.A1, tmp8);
                            c.A2 = c.S5;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 21, c.A2);
                            c.RA = 0x80120674;
                            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                            func_801463A8(c, m);
                        }
                    }
                }
                tmp9 = c.S4;
                // S4 advances on every iteration, whether the record was handled or not, which
                // keeps it in step with S0.
                c.S4 = c.S4 + 892;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 20, (short)892, c.S4, tmp9);
                tmp0 = c.S1;
                c.S1 = c.S1 + 1;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)1, c.S1, tmp0);
                tmp1 = c.S1;
                // A signed compare of the record count with 20 ends the loop after record 19,
                // leaving V0 at 0.
                c.V0 = (int)c.S1 < 20 ? 1U : 0U;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 17, (short)20, c.V0, tmp1);
                if (c.V0 == 0) {
                    break;
                }
                tmp2 = c.S0;
                // S0 moves to the next record only when another iteration follows.
                c.S0 = c.S0 + 892;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)892, c.S0, tmp2);
            }
            // This step lands one record past the last, but S0 is reset from S3 before the next
            // pass reads through it.
            tmp2 = c.S0;
            c.S0 = c.S0 + 892;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)892, c.S0, tmp2);
            // Pass 2 restarts the record walk, but S2 is not reset, so indices continue from where
            // pass 1 stopped.
            c.S1 = 0x00000000U;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 0, c.S1);
            tmp3 = c.SP;
            c.S5 = c.SP + 32;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(21, 29, (short)32, c.S5, tmp3);
            tmp4 = 0x00000000U;
            c.S4 = 0x28FC;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(20, 0, (ushort)10492, c.S4, tmp4);
            c.S0 = c.S3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 19, c.S0);
            // Pass 2 handles the records whose state word, read as unsigned, is greater than 2.
            while (true) {
                ExecutionTrace.Block(0x80120698);
                Interrupts.Poll(c, m);
                tmp5 = c.S0 + 11148;
                c.V0 = mem.ReadU32(tmp5);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp5, c.V0);
                if (c.V0 != 0) {
                    {
                        tmp6 = c.S0 + 10736;
                        c.V1 = mem.ReadU32(tmp6);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, tmp6, c.V1);
                        tmp7 = 0x00000000U;
                        c.V0 = 0x2;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)2, c.V0, tmp7);
                        // The equality test against 2, loaded into V0 here rather than taken from
                        // S6, excludes the records pass 1 already handled.
                        if (c.V1 != c.V0) {
                            tmp8 = c.S0 + 10736;
                            // The state word is read again for an unsigned less-than-2 test.
                            // Values 0 and 1 skip, so only 3 and above reach the calls, including
                            // words with the top bit set.
                            c.V0 = mem.ReadU32(tmp8);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp8, c.V0);
                            tmp9 = c.V0;
                            c.V0 = c.V0 < 2 ? 1U : 0U;
                            if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, (ushort)2, c.V0, tmp9);
                            if (c.V0 != 0) {
                                c.A1 = c.S2;
                                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
                            } else {
                                c.A1 = c.S2;
                                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
                                // The index handling and the argument setup are the same as in
                                // pass 1, with this pass's return addresses.
                                tmp2 = c.S2;
                                c.S2 = c.S2 + 1;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, (short)1, c.S2, tmp2);
                                c.A0 = c.S3;
                                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
                                tmp3 = c.SP;
                                c.A2 = c.SP + 16;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, (short)16, c.A2, tmp3);
                                c.A3 = c.S5;
                                if (Pgxp.CpuTracking) PgxpCpu.Move(7, 21, c.A3);
                                c.RA = 0x801206E0;
                                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                                func_8011D97C(c, m);
                                tmp4 = c.S3;
                                tmp5 = c.S4;
                                c.A0 = tmp4 + tmp5;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(4, 19, 20, c.A0, tmp4, tmp5);
                                tmp6 = c.SP;
                                c.A1 = c.SP + 16;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, (short)16, c.A1, tmp6);
                                c.A2 = c.S5;
                                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 21, c.A2);
                                c.RA = 0x801206F0;
                                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                                func_801463A8(c, m);
                            }
                        }
                    }
                }
                tmp7 = c.S4;
                c.S4 = c.S4 + 892;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 20, (short)892, c.S4, tmp7);
                tmp8 = c.S1;
                c.S1 = c.S1 + 1;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)1, c.S1, tmp8);
                tmp9 = c.S1;
                c.V0 = (int)c.S1 < 20 ? 1U : 0U;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 17, (short)20, c.V0, tmp9);
                if (c.V0 == 0) {
                    break;
                }
                tmp0 = c.S0;
                c.S0 = c.S0 + 892;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)892, c.S0, tmp0);
            }
            tmp0 = c.S0;
            c.S0 = c.S0 + 892;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)892, c.S0, tmp0);
            c.S1 = 0x00000000U;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 0, c.S1);
            tmp1 = c.SP;
            c.S5 = c.SP + 32;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(21, 29, (short)32, c.S5, tmp1);
            tmp2 = 0x00000000U;
            c.S4 = 0x28FC;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(20, 0, (ushort)10492, c.S4, tmp2);
            c.S0 = c.S3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 19, c.S0);
            // Pass 3 handles the records whose state word is 0, and the counter S2 keeps running.
            while (true) {
                ExecutionTrace.Block(0x80120714);
                Interrupts.Poll(c, m);
                tmp3 = c.S0 + 11148;
                c.V0 = mem.ReadU32(tmp3);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp3, c.V0);
                if (c.V0 != 0) {
                    {
                        tmp4 = c.S0 + 10736;
                        c.V0 = mem.ReadU32(tmp4);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp4, c.V0);
                        // Any nonzero state skips here, so the calls run only for state 0.
                        if (c.V0 != 0) {
                            c.A1 = c.S2;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
                        } else {
                            c.A1 = c.S2;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
                            tmp5 = c.S2;
                            c.S2 = c.S2 + 1;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, (short)1, c.S2, tmp5);
                            c.A0 = c.S3;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
                            tmp6 = c.SP;
                            c.A2 = c.SP + 16;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, (short)16, c.A2, tmp6);
                            c.A3 = c.S5;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(7, 21, c.A3);
                            c.RA = 0x80120748;
                            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                            func_8011D97C(c, m);
                            tmp7 = c.S3;
                            tmp8 = c.S4;
                            c.A0 = tmp7 + tmp8;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(4, 19, 20, c.A0, tmp7, tmp8);
                            tmp9 = c.SP;
                            c.A1 = c.SP + 16;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, (short)16, c.A1, tmp9);
                            c.A2 = c.S5;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 21, c.A2);
                            c.RA = 0x80120758;
                            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                            func_801463A8(c, m);
                        }
                    }
                }
                tmp2 = c.S4;
                c.S4 = c.S4 + 892;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 20, (short)892, c.S4, tmp2);
                tmp3 = c.S1;
                c.S1 = c.S1 + 1;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)1, c.S1, tmp3);
                tmp4 = c.S1;
                c.V0 = (int)c.S1 < 20 ? 1U : 0U;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 17, (short)20, c.V0, tmp4);
                if (c.V0 == 0) {
                    break;
                }
                tmp5 = c.S0;
                c.S0 = c.S0 + 892;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)892, c.S0, tmp5);
            }
            tmp5 = c.S0;
            c.S0 = c.S0 + 892;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)892, c.S0, tmp5);
            c.S1 = 0x00000000U;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 0, c.S1);
            tmp6 = 0x00000000U;
            // Pass 4 reuses the pass-1 test through S6, now 1, so it picks records with state 1.
            c.S6 = 0x1;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(22, 0, (ushort)1, c.S6, tmp6);
            tmp7 = c.SP;
            c.S5 = c.SP + 32;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(21, 29, (short)32, c.S5, tmp7);
            tmp8 = 0x00000000U;
            c.S4 = 0x28FC;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(20, 0, (ushort)10492, c.S4, tmp8);
            c.S0 = c.S3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 19, c.S0);
            // Pass 4 covers state 1. Together the four passes cover 2, 3 and up, 0 and 1, which is
            // every 32-bit value, so each flagged record gets exactly one index.
            while (true) {
                ExecutionTrace.Block(0x80120780);
                Interrupts.Poll(c, m);
                tmp9 = c.S0 + 11148;
                c.V0 = mem.ReadU32(tmp9);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp9, c.V0);
                if (c.V0 != 0) {
                    {
                        tmp0 = c.S0 + 10736;
                        c.V0 = mem.ReadU32(tmp0);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp0, c.V0);
                        // Any state other than 1 skips, including values the earlier passes
                        // already handled.
                        if (c.V0 != c.S6) {
                            c.A1 = c.S2;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
                        } else {
                            c.A1 = c.S2;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
                            tmp1 = c.S2;
                            c.S2 = c.S2 + 1;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, (short)1, c.S2, tmp1);
                            c.A0 = c.S3;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
                            tmp2 = c.SP;
                            c.A2 = c.SP + 16;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, (short)16, c.A2, tmp2);
                            c.A3 = c.S5;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(7, 21, c.A3);
                            c.RA = 0x801207B4;
                            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                            func_8011D97C(c, m);
                            tmp3 = c.S3;
                            tmp4 = c.S4;
                            c.A0 = tmp3 + tmp4;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(4, 19, 20, c.A0, tmp3, tmp4);
                            tmp5 = c.SP;
                            c.A1 = c.SP + 16;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, (short)16, c.A1, tmp5);
                            c.A2 = c.S5;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 21, c.A2);
                            c.RA = 0x801207C4;
                            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                            func_801463A8(c, m);
                        }
                    }
                }
                tmp6 = c.S4;
                c.S4 = c.S4 + 892;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 20, (short)892, c.S4, tmp6);
                tmp7 = c.S1;
                c.S1 = c.S1 + 1;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)1, c.S1, tmp7);
                tmp8 = c.S1;
                c.V0 = (int)c.S1 < 20 ? 1U : 0U;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 17, (short)20, c.V0, tmp8);
                if (c.V0 == 0) {
                    break;
                }
                tmp9 = c.S0;
                c.S0 = c.S0 + 892;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)892, c.S0, tmp9);
            }
            // The step past the last record is dropped when S0 is reloaded from the frame below.
            tmp9 = c.S0;
            c.S0 = c.S0 + 892;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)892, c.S0, tmp9);
            tmp0 = c.SP + 68;
            // RA and S0–S6 are restored from the frame, so the caller sees its callee-saved
            // registers unchanged. V0 is left at 0 from the final bound test.
            c.RA = mem.ReadU32(tmp0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, tmp0, c.RA);
            tmp1 = c.SP + 64;
            c.S6 = mem.ReadU32(tmp1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(22, tmp1, c.S6);
            tmp2 = c.SP + 60;
            c.S5 = mem.ReadU32(tmp2);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(21, tmp2, c.S5);
            tmp3 = c.SP + 56;
            c.S4 = mem.ReadU32(tmp3);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, tmp3, c.S4);
            tmp4 = c.SP + 52;
            c.S3 = mem.ReadU32(tmp4);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, tmp4, c.S3);
            tmp5 = c.SP + 48;
            c.S2 = mem.ReadU32(tmp5);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, tmp5, c.S2);
            tmp6 = c.SP + 44;
            c.S1 = mem.ReadU32(tmp6);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, tmp6, c.S1);
            tmp7 = c.SP + 40;
            c.S0 = mem.ReadU32(tmp7);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, tmp7, c.S0);
            tmp8 = c.SP;
            // Releases the 72-byte frame, matching the subtraction on entry.
            c.SP = c.SP + 72;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)72, c.SP, tmp8);
        }
    }
}
