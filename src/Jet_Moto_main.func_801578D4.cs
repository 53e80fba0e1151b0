/*
 * Two routines of the same shape run on an emulated MIPS register set (CpuContext) over
 * PlayStation memory (PSMemory). Each takes an object pointer in A0, an index in A1, values in A2
 * and A3, and two more words from the caller's stack, then tests the first word of the A1-th
 * 20-byte record of a fixed table. Only when that word equals 1 do they call func_800FD4D0. If it
 * returns nonzero, they pass that result and the record's address to func_800FD6B4, store A2, A3
 * and the fifth argument into the result, and, depending on the sixth argument, pass it to
 * func_800F80B8. Every register step is mirrored into PgxpCpu when Pgxp.CpuTracking is on, using
 * MIPS register numbers (29 SP, 31 RA, 16–23 S0–S7, 4–7 A0–A3, 2 V0, 1 At). The two routines
 * differ only in two offsets into the A0 object (1264/1284 versus 1304/1324), their trace address
 * and their return-address constants.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using Pgxp = RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static partial class Jet_Moto_main {

        /// <summary>
        /// The caller must have placed arguments in A0–A3, and the fifth and sixth words at its own
        /// SP+16 and SP+20; the stack reads below rely on that layout.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_801578D4(CpuContext c, IMemory m) {
            // The cast requires the supplied IMemory to be a PSMemory; any other implementation
            // throws InvalidCastException here.
            PSMemory ps = (PSMemory)m;

            // Entry into this routine is recorded for tracing before any register changes.
            ExecutionTrace.Enter(0x801578D4u);

            // Opens a 56-byte frame: S0–S7 go to SP+16 through SP+44 and RA to SP+48; SP+0..15 and
            // SP+52 are not touched here.
            c.SP = c.SP - 56;
            if (Pgxp.Pgxp.CpuTracking) {
                // The tracking call gets the register numbers (29 = SP), the new value and the
                // value before the add, rebuilt as SP + 56 because c.SP has already been
                // overwritten.
                Pgxp.PgxpCpu.Addi(29, 29, -56, c.SP, c.SP + 56);
            }
            ps.WriteU32(c.SP + 20, c.S1);
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Sw(17, c.SP + 20, c.S1);
            }
            // A0 is copied into S1 so the object pointer is still available after the calls below;
            // the offsets 1264 and 1284 are taken from it.
            c.S1 = c.A0;
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Move(17, 4, c.S1);
            }
            ps.WriteU32(c.SP + 32, c.S4);
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Sw(20, c.SP + 32, c.S4);
            }
            // A2 is held in S4 until it is stored at offset 32 of the object returned by
            // func_800FD4D0.
            c.S4 = c.A2;
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Move(20, 6, c.S4);
            }
            ps.WriteU32(c.SP + 36, c.S5);
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Sw(21, c.SP + 36, c.S5);
            }
            // S2 becomes A1 * 20, built from shifts and an add: A1 << 2 gives 4·A1, adding A1
            // gives 5·A1, and the second shift gives 20·A1. For A1 = 3 this is 12, then 15, then
            // 60. Large A1 wraps modulo 2^32.
            c.V0 = (uint)((int)c.A1 << (int)((int)(2 & 31)));
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Sll(2, 5, 2, c.V0, c.A1);
            }
            c.V0 = (uint)c.V0 + (uint)c.A1;
            if (Pgxp.Pgxp.CpuTracking) {
                // The value passed as the first operand is V0 minus A1, which recovers V0 as it
                // was before the add overwrote it.
                Pgxp.PgxpCpu.Add(2, 2, 5, c.V0, c.V0 - c.A1, c.A1);
            }
            ps.WriteU32(c.SP + 24, c.S2);
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Sw(18, c.SP + 24, c.S2);
            }
            c.S2 = (uint)((int)c.V0 << (int)((int)(2 & 31)));
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Sll(18, 2, 2, c.S2, c.V0);
            }
            // RA must be saved because each call below loads c.RA with its own return constant.
            ps.WriteU32(c.SP + 48, c.RA);
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Sw(31, c.SP + 48, c.RA);
            }
            ps.WriteU32(c.SP + 44, c.S7);
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Sw(23, c.SP + 44, c.S7);
            }
            ps.WriteU32(c.SP + 40, c.S6);
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Sw(22, c.SP + 40, c.S6);
            }
            ps.WriteU32(c.SP + 28, c.S3);
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Sw(19, c.SP + 28, c.S3);
            }
            ps.WriteU32(c.SP + 16, c.S0);
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Sw(16, c.SP + 16, c.S0);
            }
            // At becomes 0x801D0000 + 20·A1. The load then subtracts 20312, so the word read is
            // the first word of record A1 in a table of 20-byte records that starts at 0x801D0000
            // - 20312.
            c.At = 0x801D0000;
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Lui(1, c.At);
            }
            c.At = (uint)c.At + (uint)c.S2;
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Add(1, 1, 18, c.At, c.At - c.S2, c.S2);
            }
            c.S3 = ps.ReadU32(c.At - 20312);
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Lw(19, c.At - 20312, c.S3);
            }
            // SP+72 and SP+76 lie beyond this 56-byte frame, at the caller's SP+16 and SP+20,
            // which hold the fifth and sixth argument words. S7 is later stored at offset 40, and
            // S6 decides whether func_800F80B8 is called.
            c.S7 = ps.ReadU32(c.SP + 72);
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Lw(23, c.SP + 72, c.S7);
            }
            c.S6 = ps.ReadU32(c.SP + 76);
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Lw(22, c.SP + 76, c.S6);
            }
            // V0 = 1 is the only record value that lets the routine do work; any other value goes
            // straight to the epilogue.
            c.V0 = 0 | 1;
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Ori(2, 0, 1, c.V0, 0);
            }
            // Both arms copy A3 into S5, so S5 holds the fourth argument whichever way the test
            // goes; only the equal-to-1 arm uses it.
            if (c.S3 != c.V0) {
                c.S5 = c.A3;
                if (Pgxp.Pgxp.CpuTracking) {
                    Pgxp.PgxpCpu.Move(21, 7, c.S5);
                }
            } else {
                c.S5 = c.A3;
                if (Pgxp.Pgxp.CpuTracking) {
                    Pgxp.PgxpCpu.Move(21, 7, c.S5);
                }
                // RA is set to the emulated address just after the call so that c.RA matches what
                // the real call would leave; the C# call returns here either way.
                c.RA = 0x80157938;
                if (Pgxp.Pgxp.CpuTracking) {
                    Pgxp.PgxpCpu.Const(31, c.RA);
                }
                func_800FD4D0(c, m);
                // The result of func_800FD4D0 is kept in S0. If it is zero, only A0 is cleared and
                // everything else is skipped.
                c.S0 = c.V0;
                if (Pgxp.Pgxp.CpuTracking) {
                    Pgxp.PgxpCpu.Move(16, 2, c.S0);
                }
                if (c.S0 == 0u) {
                    c.A0 = c.S0;
                    if (Pgxp.Pgxp.CpuTracking) {
                        Pgxp.PgxpCpu.Move(4, 16, c.A0);
                    }
                } else {
                    c.A0 = c.S0;
                    if (Pgxp.Pgxp.CpuTracking) {
                        Pgxp.PgxpCpu.Move(4, 16, c.A0);
                    }
                    // A1 becomes 0x801D0000 - 20312 + 20·A1, the address of the same record whose
                    // first word was tested. It is the second argument to func_800FD6B4, with S0
                    // first and A2 = A3 = 0.
                    c.A1 = 0x801D0000;
                    if (Pgxp.Pgxp.CpuTracking) {
                        Pgxp.PgxpCpu.Lui(5, c.A1);
                    }
                    c.A1 = c.A1 - 20312;
                    if (Pgxp.Pgxp.CpuTracking) {
                        Pgxp.PgxpCpu.Addi(5, 5, -20312, c.A1, c.A1 + 20312);
                    }
                    c.A1 = (uint)c.S2 + (uint)c.A1;
                    if (Pgxp.Pgxp.CpuTracking) {
                        Pgxp.PgxpCpu.Add(5, 18, 5, c.A1, c.S2, c.A1 - c.S2);
                    }
                    c.A2 = 0u;
                    if (Pgxp.Pgxp.CpuTracking) {
                        Pgxp.PgxpCpu.Move(6, 0, c.A2);
                    }
                    c.A3 = 0u;
                    if (Pgxp.Pgxp.CpuTracking) {
                        Pgxp.PgxpCpu.Move(7, 0, c.A3);
                    }
                    c.RA = 0x8015795C;
                    if (Pgxp.Pgxp.CpuTracking) {
                        Pgxp.PgxpCpu.Const(31, c.RA);
                    }
                    func_800FD6B4(c, m);
                    // The original A2, A3 and fifth argument are written into the S0 object at
                    // offsets 32, 36 and 40. These stores rely on the call leaving S0, S4, S5 and
                    // S7 as they were.
                    ps.WriteU32(c.S0 + 32, c.S4);
                    if (Pgxp.Pgxp.CpuTracking) {
                        Pgxp.PgxpCpu.Sw(20, c.S0 + 32, c.S4);
                    }
                    ps.WriteU32(c.S0 + 36, c.S5);
                    if (Pgxp.Pgxp.CpuTracking) {
                        Pgxp.PgxpCpu.Sw(21, c.S0 + 36, c.S5);
                    }
                    ps.WriteU32(c.S0 + 40, c.S7);
                    if (Pgxp.Pgxp.CpuTracking) {
                        Pgxp.PgxpCpu.Sw(23, c.S0 + 40, c.S7);
                    }
                    // This chooses the first argument for func_800F80B8. A sixth argument of 0
                    // gives S1+1264, and any nonzero value gives S1+1284 because both inner arms
                    // set the same address. With S6 = 1, A0 is S1+1284 and the call follows; with
                    // S6 = 2, A0 is also S1+1284 but no call follows.
                    if (c.S6 == 0u) {
                        c.A0 = c.S1 + 1264;
                        if (Pgxp.Pgxp.CpuTracking) {
                            Pgxp.PgxpCpu.Addi(4, 17, 1264, c.S1 + 1264, c.S1);
                        }
                    } else {
                        c.A0 = c.S1 + 1264;
                        if (Pgxp.Pgxp.CpuTracking) {
                            Pgxp.PgxpCpu.Addi(4, 17, 1264, c.A0, c.S1);
                        }
                        if (c.S6 != c.S3) {
                            c.A0 = c.S1 + 1284;
                            if (Pgxp.Pgxp.CpuTracking) {
                                Pgxp.PgxpCpu.Addi(4, 17, 1284, c.S1 + 1284, c.S1);
                            }
                        } else {
                            c.A0 = c.S1 + 1284;
                            if (Pgxp.Pgxp.CpuTracking) {
                                Pgxp.PgxpCpu.Addi(4, 17, 1284, c.A0, c.S1);
                            }
                        }
                    }
                    // S3 is 1 on this path, so the call happens only when the sixth argument is 0
                    // or 1. A1 gets the S0 object and A2 gets the A0 object kept in S1.
                    if (c.S6 == 0u || c.S6 == c.S3) {
                        c.A1 = c.S0;
                        if (Pgxp.Pgxp.CpuTracking) {
                            Pgxp.PgxpCpu.Move(5, 16, c.A1);
                        }
                        c.A2 = c.S1;
                        if (Pgxp.Pgxp.CpuTracking) {
                            Pgxp.PgxpCpu.Move(6, 17, c.A2);
                        }
                        c.RA = 0x80157984;
                        if (Pgxp.Pgxp.CpuTracking) {
                            Pgxp.PgxpCpu.Const(31, c.RA);
                        }
                        func_800F80B8(c, m);
                    }
                }
            }
            // The epilogue is reached on every path. RA and S0–S7 are reloaded from the slots they
            // were saved to, so the caller sees them unchanged, while V0, A0–A3 and At keep
            // whatever the last step left.
            c.RA = ps.ReadU32(c.SP + 48);
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Lw(31, c.SP + 48, c.RA);
            }
            c.S7 = ps.ReadU32(c.SP + 44);
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Lw(23, c.SP + 44, c.S7);
            }
            c.S6 = ps.ReadU32(c.SP + 40);
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Lw(22, c.SP + 40, c.S6);
            }
            c.S5 = ps.ReadU32(c.SP + 36);
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Lw(21, c.SP + 36, c.S5);
            }
            c.S4 = ps.ReadU32(c.SP + 32);
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Lw(20, c.SP + 32, c.S4);
            }
            c.S3 = ps.ReadU32(c.SP + 28);
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Lw(19, c.SP + 28, c.S3);
            }
            c.S2 = ps.ReadU32(c.SP + 24);
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Lw(18, c.SP + 24, c.S2);
            }
            c.S1 = ps.ReadU32(c.SP + 20);
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Lw(17, c.SP + 20, c.S1);
            }
            c.S0 = ps.ReadU32(c.SP + 16);
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Lw(16, c.SP + 16, c.S0);
            }
            // Releasing the 56-byte frame restores the caller's SP; the tracking call rebuilds the
            // previous value as SP - 56.
            c.SP = c.SP + 56;
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Addi(29, 29, 56, c.SP, c.SP - 56);
            }
        }

        /// <summary>
        /// The steps match func_801578D4 exactly, except for the trace address, the return
        /// constants, and the two offsets into the A0 object, which are 1304 and 1324 instead of
        /// 1264 and 1284.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_801579B4(CpuContext c, IMemory m) {
            PSMemory ps = (PSMemory)m;

            // Traced under 0x801579B4, so trace output keeps this routine apart from its sibling.
            ExecutionTrace.Enter(0x801579B4u);

            // The frame layout is the same as in the sibling routine; the save offsets must stay
            // in step with the epilogue loads further down.
            c.SP = c.SP - 56;
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Addi(29, 29, -56, c.SP, c.SP + 56);
            }
            ps.WriteU32(c.SP + 20, c.S1);
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Sw(17, c.SP + 20, c.S1);
            }
            c.S1 = c.A0;
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Move(17, 4, c.S1);
            }
            ps.WriteU32(c.SP + 32, c.S4);
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Sw(20, c.SP + 32, c.S4);
            }
            c.S4 = c.A2;
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Move(20, 6, c.S4);
            }
            ps.WriteU32(c.SP + 36, c.S5);
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Sw(21, c.SP + 36, c.S5);
            }
            c.V0 = (uint)((int)c.A1 << (int)((int)(2 & 31)));
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Sll(2, 5, 2, c.V0, c.A1);
            }
            c.V0 = (uint)c.V0 + (uint)c.A1;
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Add(2, 2, 5, c.V0, c.V0 - c.A1, c.A1);
            }
            ps.WriteU32(c.SP + 24, c.S2);
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Sw(18, c.SP + 24, c.S2);
            }
            // S2 is 20·A1 again: A1 = 0 gives 0 and reads the first record, and A1 = 2 gives 40.
            c.S2 = (uint)((int)c.V0 << (int)((int)(2 & 31)));
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Sll(18, 2, 2, c.S2, c.V0);
            }
            ps.WriteU32(c.SP + 48, c.RA);
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Sw(31, c.SP + 48, c.RA);
            }
            ps.WriteU32(c.SP + 44, c.S7);
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Sw(23, c.SP + 44, c.S7);
            }
            ps.WriteU32(c.SP + 40, c.S6);
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Sw(22, c.SP + 40, c.S6);
            }
            ps.WriteU32(c.SP + 28, c.S3);
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Sw(19, c.SP + 28, c.S3);
            }
            ps.WriteU32(c.SP + 16, c.S0);
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Sw(16, c.SP + 16, c.S0);
            }
            c.At = 0x801D0000;
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Lui(1, c.At);
            }
            c.At = (uint)c.At + (uint)c.S2;
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Add(1, 1, 18, c.At, c.At - c.S2, c.S2);
            }
            c.S3 = ps.ReadU32(c.At - 20312);
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Lw(19, c.At - 20312, c.S3);
            }
            // These are the fifth and sixth argument words, read from the caller's frame just
            // above this 56-byte one.
            c.S7 = ps.ReadU32(c.SP + 72);
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Lw(23, c.SP + 72, c.S7);
            }
            c.S6 = ps.ReadU32(c.SP + 76);
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Lw(22, c.SP + 76, c.S6);
            }
            c.V0 = 0 | 1;
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Ori(2, 0, 1, c.V0, 0);
            }
            // Only a record word of exactly 1 continues; a value of 0 or 2, for example, skips to
            // the epilogue with V0 left at 1.
            if (c.S3 != c.V0) {
                c.S5 = c.A3;
                if (Pgxp.Pgxp.CpuTracking) {
                    Pgxp.PgxpCpu.Move(21, 7, c.S5);
                }
            } else {
                c.S5 = c.A3;
                if (Pgxp.Pgxp.CpuTracking) {
                    Pgxp.PgxpCpu.Move(21, 7, c.S5);
                }
                c.RA = 0x80157A18;
                if (Pgxp.Pgxp.CpuTracking) {
                    Pgxp.PgxpCpu.Const(31, c.RA);
                }
                func_800FD4D0(c, m);
                c.S0 = c.V0;
                if (Pgxp.Pgxp.CpuTracking) {
                    Pgxp.PgxpCpu.Move(16, 2, c.S0);
                }
                // A zero result from func_800FD4D0 ends the work here, with A0 cleared.
                if (c.S0 == 0u) {
                    c.A0 = c.S0;
                    if (Pgxp.Pgxp.CpuTracking) {
                        Pgxp.PgxpCpu.Move(4, 16, c.A0);
                    }
                } else {
                    c.A0 = c.S0;
                    if (Pgxp.Pgxp.CpuTracking) {
                        Pgxp.PgxpCpu.Move(4, 16, c.A0);
                    }
                    // This record address, passed to func_800FD6B4, is the same one whose first
                    // word was read above.
                    c.A1 = 0x801D0000;
                    if (Pgxp.Pgxp.CpuTracking) {
                        Pgxp.PgxpCpu.Lui(5, c.A1);
                    }
                    c.A1 = c.A1 - 20312;
                    if (Pgxp.Pgxp.CpuTracking) {
                        Pgxp.PgxpCpu.Addi(5, 5, -20312, c.A1, c.A1 + 20312);
                    }
                    c.A1 = (uint)c.S2 + (uint)c.A1;
                    if (Pgxp.Pgxp.CpuTracking) {
                        Pgxp.PgxpCpu.Add(5, 18, 5, c.A1, c.S2, c.A1 - c.S2);
                    }
                    c.A2 = 0u;
                    if (Pgxp.Pgxp.CpuTracking) {
                        Pgxp.PgxpCpu.Move(6, 0, c.A2);
                    }
                    c.A3 = 0u;
                    if (Pgxp.Pgxp.CpuTracking) {
                        Pgxp.PgxpCpu.Move(7, 0, c.A3);
                    }
                    c.RA = 0x80157A3C;
                    if (Pgxp.Pgxp.CpuTracking) {
                        Pgxp.PgxpCpu.Const(31, c.RA);
                    }
                    func_800FD6B4(c, m);
                    // These stores come after func_800FD6B4 returns, so anything that call wrote
                    // at offsets 32, 36 or 40 of the S0 object is overwritten.
                    ps.WriteU32(c.S0 + 32, c.S4);
                    if (Pgxp.Pgxp.CpuTracking) {
                        Pgxp.PgxpCpu.Sw(20, c.S0 + 32, c.S4);
                    }
                    ps.WriteU32(c.S0 + 36, c.S5);
                    if (Pgxp.Pgxp.CpuTracking) {
                        Pgxp.PgxpCpu.Sw(21, c.S0 + 36, c.S5);
                    }
                    ps.WriteU32(c.S0 + 40, c.S7);
                    if (Pgxp.Pgxp.CpuTracking) {
                        Pgxp.PgxpCpu.Sw(23, c.S0 + 40, c.S7);
                    }
                    // A sixth argument of 0 picks S1+1304; any nonzero value picks S1+1324.
                    if (c.S6 == 0u) {
                        c.A0 = c.S1 + 1304;
                        if (Pgxp.Pgxp.CpuTracking) {
                            Pgxp.PgxpCpu.Addi(4, 17, 1304, c.S1 + 1304, c.S1);
                        }
                    } else {
                        c.A0 = c.S1 + 1304;
                        if (Pgxp.Pgxp.CpuTracking) {
                            Pgxp.PgxpCpu.Addi(4, 17, 1304, c.A0, c.S1);
                        }
                        if (c.S6 != c.S3) {
                            c.A0 = c.S1 + 1324;
                            if (Pgxp.Pgxp.CpuTracking) {
                                Pgxp.PgxpCpu.Addi(4, 17, 1324, c.S1 + 1324, c.S1);
                            }
                        } else {
                            c.A0 = c.S1 + 1324;
                            if (Pgxp.Pgxp.CpuTracking) {
                                Pgxp.PgxpCpu.Addi(4, 17, 1324, c.A0, c.S1);
                            }
                        }
                    }
                    // The call happens only for a sixth argument of 0 or 1, since S3 is 1 here.
                    // Other values leave A0 at S1+1324 without a call.
                    if (c.S6 == 0u || c.S6 == c.S3) {
                        c.A1 = c.S0;
                        if (Pgxp.Pgxp.CpuTracking) {
                            Pgxp.PgxpCpu.Move(5, 16, c.A1);
                        }
                        c.A2 = c.S1;
                        if (Pgxp.Pgxp.CpuTracking) {
                            Pgxp.PgxpCpu.Move(6, 17, c.A2);
                        }
                        c.RA = 0x80157A64;
                        if (Pgxp.Pgxp.CpuTracking) {
                            Pgxp.PgxpCpu.Const(31, c.RA);
                        }
                        func_800F80B8(c, m);
                    }
                }
            }
            // The epilogue shared by all paths reloads RA and S0–S7 from the frame before it is
            // freed.
            c.RA = ps.ReadU32(c.SP + 48);
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Lw(31, c.SP + 48, c.RA);
            }
            c.S7 = ps.ReadU32(c.SP + 44);
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Lw(23, c.SP + 44, c.S7);
            }
            c.S6 = ps.ReadU32(c.SP + 40);
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Lw(22, c.SP + 40, c.S6);
            }
            c.S5 = ps.ReadU32(c.SP + 36);
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Lw(21, c.SP + 36, c.S5);
            }
            c.S4 = ps.ReadU32(c.SP + 32);
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Lw(20, c.SP + 32, c.S4);
            }
            c.S3 = ps.ReadU32(c.SP + 28);
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Lw(19, c.SP + 28, c.S3);
            }
            c.S2 = ps.ReadU32(c.SP + 24);
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Lw(18, c.SP + 24, c.S2);
            }
            c.S1 = ps.ReadU32(c.SP + 20);
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Lw(17, c.SP + 20, c.S1);
            }
            c.S0 = ps.ReadU32(c.SP + 16);
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Lw(16, c.SP + 16, c.S0);
            }
            // Adding 56 back gives the caller its SP as it was at entry.
            c.SP = c.SP + 56;
            if (Pgxp.Pgxp.CpuTracking) {
                Pgxp.PgxpCpu.Addi(29, 29, 56, c.SP, c.SP - 56);
            }
        }
    }
}
