/*
 * Runs one pass over the record whose address arrives in A0, working on the shared CpuContext
 * registers and PSMemory the way the MIPS routine at this address would. It first gets a pointer
 * from func_801409D8 and, only when the word at record offset 20 is zero, stores a new value there
 * from func_800FB1CC and runs a fixed chain of setup calls on it. It then hands two groups of
 * three record words to DispatchEntryByType and func_801400FC. Next it steps a 16-bit value chosen
 * by the index at offset 56, wraps it below 360, rescales it and passes it to func_801400FC. Last
 * it copies the word at offset 8 of the A1 object into the pointer from func_801409D8, calls
 * func_800F96CC and func_8010BE00, and copies that word back. S0–S2 and RA live in a 32-byte stack
 * frame and are restored before returning.
 */
using System;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8013CE18(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
            // Word, halfword and stack accesses below go through the PSMemory view of the passed
            // memory, so the cast must succeed for this routine to run.
            var mem = (RecompOne.Runtime.Memory.PSMemory)m;
            // The traced value equals 0x8013CE18, the address in the method name, so trace entries
            // can be matched to this routine.
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(2148781592u);
            var cpuOldSP = c.SP;
            // Reserves a 32-byte frame; offsets 16, 20, 24 and 28 hold S0, S1, S2 and RA, and the
            // same offsets are read back at the end.
            c.SP -= 32;
            // Each guarded PgxpCpu call mirrors the emulated instruction into PGXP tracking, using
            // the register number and the value just computed; with tracking off, only the
            // register and memory updates take effect.
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)(-32), c.SP, cpuOldSP);
            }
            mem.WriteU32((uint)(c.SP + 16), c.S0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, c.SP + 16, c.S0);
            }
            // The record pointer is kept in S0 and the A1 argument in S2, so both outlive the many
            // calls below that overwrite the A registers.
            c.S0 = c.A0;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 4, c.S0);
            }
            mem.WriteU32((uint)(c.SP + 24), c.S2);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(18, c.SP + 24, c.S2);
            }
            c.S2 = c.A1;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Move(18, 5, c.S2);
            }
            // The lui/addi pair builds one fixed address in A0 as the only argument set up for
            // func_801409D8.
            c.A0 = 2149318656;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, c.A0);
            }
            var cpuOldA0 = c.A0;
            c.A0 += 12036;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, (short)12036, c.A0, cpuOldA0);
            }
            mem.WriteU32((uint)(c.SP + 28), c.RA);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 28, c.RA);
            }
            mem.WriteU32((uint)(c.SP + 20), c.S1);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(17, c.SP + 20, c.S1);
            }
            // RA is set to the return address a hardware jal would leave, so any callee that saves
            // or compares RA sees the value the original code expects.
            c.RA = 2148781632;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            }
            func_801409D8(c, m);
            // The word at offset 20 decides whether the setup block runs: nonzero skips it, zero
            // runs it once and stores a nonzero-or-not result there.
            var cpuAddr0 = (uint)(c.S0 + 20);
            c.V1 = mem.ReadU32(cpuAddr0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, cpuAddr0, c.V1);
            }
            if (c.V1 != 0) {
                // Both branches keep func_801409D8's result in S1 because V0 is overwritten by
                // later calls, while S1 is restored only at the end.
                c.S1 = c.V0;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Move(17, 2, c.S1);
                }
            } else {
                c.S1 = c.V0;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Move(17, 2, c.S1);
                }
                var cpuAddr1 = (uint)(c.S0 + 56);
                // The index at offset 56 is passed as A1, with the record itself in A0, to
                // func_8013D320.
                c.A1 = mem.ReadU32(cpuAddr1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lw(5, cpuAddr1, c.A1);
                }
                c.A0 = c.S0;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 16, c.A0);
                }
                c.RA = 2148781660;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                }
                func_8013D320(c, m);
                c.RA = 2148781668;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                }
                // func_800FB1CC gets whatever A0 and A1 func_8013D320 left behind; only its V0
                // result is used, and it becomes the word at offset 20.
                func_800FB1CC(c, m);
                // A0 is cleared before the store, matching the original instruction order, so
                // func_800FBCD0 is called with argument 0.
                c.A0 = 0;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);
                }
                var cpuAddr2 = (uint)(c.S0 + 20);
                mem.WriteU32(cpuAddr2, c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.S0 + 20, c.V0);
                }
                c.RA = 2148781684;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                }
                func_800FBCD0(c, m);
                var cpuAddr3 = (uint)(c.S0 + 20);
                c.V1 = mem.ReadU32(cpuAddr3);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, cpuAddr3, c.V1);
                }
                // func_800FBCD0's result goes into offset 4 of the object just stored at record
                // offset 20, so that store must happen first.
                var cpuAddr4 = (uint)(c.V1 + 4);
                mem.WriteU32(cpuAddr4, c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.V1 + 4, c.V0);
                }
                var cpuAddr5 = (uint)(c.S0 + 20);
                // func_800FB248 receives the new offset-20 value and the record's word at offset
                // 4.
                c.A0 = mem.ReadU32(cpuAddr5);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, cpuAddr5, c.A0);
                }
                var cpuAddr6 = (uint)(c.S0 + 4);
                c.A1 = mem.ReadU32(cpuAddr6);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lw(5, cpuAddr6, c.A1);
                }
                c.RA = 2148781712;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                }
                func_800FB248(c, m);
                c.A0 = c.S0;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 16, c.A0);
                }
                c.RA = 2148781720;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                }
                // func_8013D3DC and then func_8013D37C both receive the record pointer and run in
                // this order after the object is linked in.
                func_8013D3DC(c, m);
                c.A0 = c.S0;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 16, c.A0);
                }
                c.RA = 2148781728;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                }
                func_8013D37C(c, m);
            }
            // Offsets 24, 28 and 32 become A1–A3 while A0 points at record offset 264; together
            // they are the four arguments to DispatchEntryByType.
            var cpuAddr7 = (uint)(c.S0 + 24);
            c.A1 = mem.ReadU32(cpuAddr7);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(5, cpuAddr7, c.A1);
            }
            var cpuAddr8 = (uint)(c.S0 + 28);
            c.A2 = mem.ReadU32(cpuAddr8);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(6, cpuAddr8, c.A2);
            }
            var cpuAddr9 = (uint)(c.S0 + 32);
            c.A3 = mem.ReadU32(cpuAddr9);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(7, cpuAddr9, c.A3);
            }
            var cpuOldS02 = c.S0;
            c.A0 = c.S0 + 264;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 16, (short)264, c.A0, cpuOldS02);
            }
            c.RA = 2148781748;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            }
            DispatchEntryByType(c, m);
            // Same argument pattern with offsets 36, 40, 44 and target offset 268, passed to
            // func_801400FC.
            var cpuAddr10 = (uint)(c.S0 + 36);
            c.A1 = mem.ReadU32(cpuAddr10);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(5, cpuAddr10, c.A1);
            }
            var cpuAddr11 = (uint)(c.S0 + 40);
            c.A2 = mem.ReadU32(cpuAddr11);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(6, cpuAddr11, c.A2);
            }
            var cpuAddr12 = (uint)(c.S0 + 44);
            c.A3 = mem.ReadU32(cpuAddr12);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(7, cpuAddr12, c.A3);
            }
            var cpuOldS03 = c.S0;
            c.A0 = c.S0 + 268;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 16, (short)268, c.A0, cpuOldS03);
            }
            c.RA = 2148781768;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            }
            func_801400FC(c, m);
            // The index at offset 56 selects a 2-byte entry in the table at offset 144 and,
            // further down, a 4-byte entry in the table at offset 64; the step added comes from
            // offset 352.
            var cpuAddr13 = (uint)(c.S0 + 56);
            c.V0 = mem.ReadU32(cpuAddr13);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, cpuAddr13, c.V0);
            }
            var cpuAddr14 = (uint)(c.S0 + 352);
            c.V1 = mem.ReadU32(cpuAddr14);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, cpuAddr14, c.V1);
            }
            var cpuOldV02 = c.V0;
            // Entry address = record + 144 + index*2; for index 3 that is record + 150. A1 keeps
            // this address for the wrap test and the later reload.
            c.V0 = c.V0 << 1;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 1, c.V0, cpuOldV02);
            }
            var cpuOldV03 = c.V0;
            c.V0 += 144;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 2, (short)144, c.V0, cpuOldV03);
            }
            var cpuOldS0 = c.S0;
            var cpuOldV00 = c.V0;
            c.A1 = cpuOldS0 + cpuOldV00;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Add(5, 16, 2, c.A1, cpuOldS0, cpuOldV00);
            }
            var cpuAddr15 = (uint)c.A1;
            // ReadU16 zero-extends; the sum is then stored back as its low 16 bits only, so any
            // carry above bit 15 is dropped.
            c.V0 = mem.ReadU16(cpuAddr15);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, cpuAddr15, c.V0);
            }
            var cpuOldV04 = c.V0;
            var cpuOldV1 = c.V1;
            c.V0 = cpuOldV04 + cpuOldV1;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, cpuOldV04, cpuOldV1);
            }
            mem.WriteU16((uint)c.A1, (ushort)c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.A1, c.V0);
            }
            var cpuAddr16 = (uint)c.A1;
            // The stored value is reloaded and sign-extended by shifting left 16 and arithmetic
            // right 16 so the comparison with 360 is signed.
            c.V0 = mem.ReadU16(cpuAddr16);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, cpuAddr16, c.V0);
            }
            var cpuOldV05 = c.V0;
            c.V0 = c.V0 << 16;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 16, c.V0, cpuOldV05);
            }
            var cpuOldV06 = c.V0;
            c.V0 = (uint)((int)c.V0 >> 16);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 16, c.V0, cpuOldV06);
            }
            var cpuOldV07 = c.V0;
            // Values 360 and above get 360 subtracted exactly once, for example 350 + 20 = 370
            // becomes 10; values below 360, negatives included, are left as they are.
            c.V0 = ((int)c.V0 < 360) ? 1u : 0u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 2, (short)360, c.V0, cpuOldV07);
            }
            if (c.V0 == 0) {
                var cpuAddr17 = (uint)c.A1;
                c.V0 = mem.ReadU16(cpuAddr17);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, cpuAddr17, c.V0);
                }
                var cpuOldV08 = c.V0;
                c.V0 -= 360;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 2, (short)(-360), c.V0, cpuOldV08);
                }
                mem.WriteU16((uint)c.A1, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.A1, c.V0);
                }
            }
            var cpuAddr18 = (uint)(c.S0 + 56);
            // A0 takes the same offset-56 index again for the word table at offset 64.
            c.A0 = mem.ReadU32(cpuAddr18);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, cpuAddr18, c.A0);
            }
            var cpuAddr19 = (uint)c.A1;
            c.V0 = mem.ReadU16(cpuAddr19);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, cpuAddr19, c.V0);
            }
            // The constant assembled here (0xB60B60B7) is the multiplier for the signed divide by
            // 360 done over the following steps.
            c.V1 = 3054174208;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1);
            }
            var cpuOldV1_1 = c.V1;
            c.V1 |= 24759;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Ori(3, 3, (ushort)24759, c.V1, cpuOldV1_1);
            }
            var cpuOldV09 = c.V0;
            // Shifting left 16 then arithmetic right 4 yields the sign-extended 16-bit entry times
            // 4096, for example 90 becomes 368640.
            c.V0 = c.V0 << 16;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 16, c.V0, cpuOldV09);
            }
            var cpuOldV010 = c.V0;
            c.V0 = (uint)((int)c.V0 >> 4);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 4, c.V0, cpuOldV010);
            }
            var cpuOldV011 = c.V0;
            var cpuOldV1_11 = c.V1;
            {
                // Signed 64-bit product; only HI is used, and because the multiplier is negative
                // as an int the dividend is added back to HI below.
                long val = (long)(int)cpuOldV011 * (long)(int)cpuOldV1_11;
                c.LO = (uint)val;
                c.HI = (uint)(val >> 32);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Mult(2, 3, c.HI, c.LO, cpuOldV011, cpuOldV1_11, true);
                }
            }
            c.A2 = 0;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Move(6, 0, c.A2);
            }
            c.A3 = 0;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Move(7, 0, c.A3);
            }
            var cpuOldA03 = c.A0;
            // Target address = record + 64 + index*4; for index 3 that is record + 76.
            c.A0 = c.A0 << 2;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sll(4, 4, 2, c.A0, cpuOldA03);
            }
            var cpuOldA04 = c.A0;
            c.A0 += 64;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, (short)64, c.A0, cpuOldA04);
            }
            var cpuOldS01 = c.S0;
            var cpuOldA05 = c.A0;
            c.A0 = cpuOldS01 + cpuOldA05;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Add(4, 16, 4, c.A0, cpuOldS01, cpuOldA05);
            }
            // A1 = ((HI + n) >> 8) - (n >> 31) gives n / 360 truncated toward zero; for n = 368640
            // the result is 1024, so an entry of 360 would map to 4096.
            c.T0 = c.HI;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Mfhi(8, c.T0, c.HI);
            }
            var cpuOldT00 = c.T0;
            var cpuOldV012 = c.V0;
            c.A1 = cpuOldT00 + cpuOldV012;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Add(5, 8, 2, c.A1, cpuOldT00, cpuOldV012);
            }
            var cpuOldA15 = c.A1;
            c.A1 = (uint)((int)c.A1 >> 8);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sra(5, 5, 8, c.A1, cpuOldA15);
            }
            var cpuOldV013 = c.V0;
            // n >> 31 is -1 for negative n and 0 otherwise, so subtracting it adds 1 to negative
            // quotients and rounds them toward zero.
            c.V0 = (uint)((int)c.V0 >> 31);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 31, c.V0, cpuOldV013);
            }
            var cpuOldA16 = c.A1;
            var cpuOldV014 = c.V0;
            c.A1 = cpuOldA16 - cpuOldV014;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sub(5, 5, 2, c.A1, cpuOldA16, cpuOldV014);
            }
            c.RA = 2148781920;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            }
            // func_801400FC is called with the table slot, the rescaled value and zeros in A2 and
            // A3.
            func_801400FC(c, m);
            var cpuOldA4 = 0u;
            // func_800F96CC is called with argument 1; its result is not read here.
            c.A0 = 1;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 0, (ushort)1, c.A0, cpuOldA4);
            }
            c.RA = 2148781928;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            }
            func_800F96CC(c, m);
            // The word at offset 8 of the A1 object is copied into offset 8 of the pointer from
            // func_801409D8 before func_8010BE00 runs on that pointer.
            var cpuAddr20 = (uint)(c.S2 + 8);
            c.V0 = mem.ReadU32(cpuAddr20);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, cpuAddr20, c.V0);
            }
            mem.WriteU32((uint)(c.S1 + 8), c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.S1 + 8, c.V0);
            }
            var cpuAddr21 = (uint)(c.S0 + 20);
            // func_8010BE00 also receives the current word at record offset 20, either the
            // existing one or the one set up above.
            c.A1 = mem.ReadU32(cpuAddr21);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(5, cpuAddr21, c.A1);
            }
            c.A0 = c.S1;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 17, c.A0);
            }
            c.RA = 2148781952;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            }
            func_8010BE00(c, m);
            // After the call, offset 8 is copied back from the func_801409D8 pointer into the A1
            // object, so any change func_8010BE00 made there reaches the caller's object.
            var cpuAddr22 = (uint)(c.S1 + 8);
            c.V0 = mem.ReadU32(cpuAddr22);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, cpuAddr22, c.V0);
            }
            mem.WriteU32((uint)(c.S2 + 8), c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.S2 + 8, c.V0);
            }
            var cpuAddr23 = (uint)(c.SP + 28);
            // Saved RA and S0–S2 are reloaded from the frame offsets used at entry, so the caller
            // gets its own register values back.
            c.RA = mem.ReadU32(cpuAddr23);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, cpuAddr23, c.RA);
            }
            var cpuAddr24 = (uint)(c.SP + 24);
            c.S2 = mem.ReadU32(cpuAddr24);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(18, cpuAddr24, c.S2);
            }
            var cpuAddr25 = (uint)(c.SP + 20);
            c.S1 = mem.ReadU32(cpuAddr25);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(17, cpuAddr25, c.S1);
            }
            var cpuAddr26 = (uint)(c.SP + 16);
            c.S0 = mem.ReadU32(cpuAddr26);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, cpuAddr26, c.S0);
            }
            var cpuOldSP1 = c.SP;
            // Releasing the 32 bytes returns SP to its value at entry; an unequal adjustment here
            // would corrupt the caller's stack view.
            c.SP += 32;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)32, c.SP, cpuOldSP1);
            }
        }
    }
}
