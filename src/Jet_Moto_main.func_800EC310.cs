/*
 * Startup sequence for the emulated program. func_800EC310 zeroes a fixed range of words and sets
 * SP, GP and FP from words loaded out of memory. It then stores two derived words and calls
 * func_800EC490, func_8011A840, Bios.Break and __main in that order. __main runs a four-entry
 * table of guest function addresses at most once, guarded by the word at 0x8016D950, which it sets
 * to 1. __do_global_dtors reads the same guard and walks a second table whose count is zero. Every
 * method keeps guest MIPS registers in CpuContext c and, when Pgxp.CpuTracking is on, reports
 * register updates to PgxpCpu by register number (2 for V0, 29 for SP).
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        /// <summary>
        /// Entry routine. It reads no argument registers from its caller except RA, which it saves
        /// in guest memory before making any calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800EC310(CpuContext c, IMemory m) {
            // The cast throws InvalidCastException unless the runtime passes a PSMemory. The
            // uncast m is still used later for Bios.Break.
            PSMemory M = (PSMemory)m;
            ExecutionTrace.Enter(0x800EC310);
            // V0 = 0x801D0000 - 0x452C = 0x801CBAD4 is the first word cleared. V1 = 0x801F0000 +
            // 0x25E8 = 0x801F25E8 is the exclusive end.
            c.V0 = 0x801D0000u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
            {
                uint pgxp_k146_0 = c.V0;
                c.V0 = (uint)(c.V0 - 0x452C);
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, unchecked((short)(0xFFFFBAD4)), c.V0, pgxp_k146_0); }
            }
            c.V1 = 0x801F0000u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
            {
                uint pgxp_k146_1 = c.V1;
                c.V1 = (uint)(c.V1 + 0x25E8);
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(3, 3, unchecked((short)(0x25E8)), c.V1, pgxp_k146_1); }
            }
            // This is a do-while, so zero is stored at V0 before the bound is tested. At least one
            // word is written even if the start were not below the end. With these bounds it
            // clears 0x26B14 / 4 = 39,621 words.
            do {
                ExecutionTrace.Block(0x800EC320);
                // Interrupts are polled on every pass through the clear loop, not once for the
                // whole range.
                Interrupts.Poll(c, M);
                M.WriteU32(c.V0, 0u);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.V0, 0u); }
                {
                    uint pgxp_k146_2 = c.V0;
                    c.V0 = (uint)(c.V0 + 4u);
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, unchecked((short)(4)), c.V0, pgxp_k146_2); }
                }
                {
                    uint pgxp_k146_3 = c.V0;
                    uint pgxp_k160_r1 = c.V1;
                    // At is 1 while the advanced pointer is still below the end. The loop exits
                    // once At is 0, right after the word at 0x801F25E4 has been cleared.
                    c.At = pgxp_k146_3 < pgxp_k160_r1 ? 1u : 0u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Sltu(1, 2, 3, c.At, pgxp_k146_3, pgxp_k160_r1); }
                }
            } while (!(c.At == 0u));
            // Loads the word at 0x80170000 - 0x2688 = 0x8016D978 and subtracts 8. ORing with
            // 0x80000000 sets the top bit before the result becomes SP, so a loaded 0x00200000
            // gives SP = 0x801FFFF8.
            c.V0 = 0x80170000u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
            {
                uint pgxp_k160_0 = c.V0 - 0x2688u;
                c.V0 = M.ReadU32(pgxp_k160_0);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, pgxp_k160_0, c.V0); }
            }
            {
                uint pgxp_k146_4 = c.V0;
                c.V0 = (uint)(c.V0 - 0x8);
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, unchecked((short)(-8)), c.V0, pgxp_k146_4); }
            }
            c.T0 = 0x80000000u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(8, c.T0); }
            {
                uint pgxp_k146_5 = c.V0;
                uint pgxp_k114_r2 = c.T0;
                c.SP = pgxp_k146_5 | pgxp_k114_r2;
                if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(29, 2, 8, c.SP, pgxp_k146_5, pgxp_k114_r2); }
            }
            c.A0 = 0x801F0000u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(4, c.A0); }
            {
                uint pgxp_k146_6 = c.A0;
                c.A0 = (uint)(c.A0 + 0x25E8);
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 4, unchecked((short)(0x25E8)), c.A0, pgxp_k146_6); }
            }
            {
                // Shifting left then right by 3 clears the top three bits, so 0x801F25E8 becomes
                // 0x001F25E8. The subtraction below uses this form.
                uint pgxp_k130_3 = c.A0;
                c.A0 = (uint)(c.A0 << 3);
                if (Pgxp.CpuTracking) { PgxpCpu.Sll(4, 4, 3, c.A0, pgxp_k130_3); }
            }
            {
                uint pgxp_k130_4 = c.A0;
                c.A0 = pgxp_k130_4 >> 3;
                if (Pgxp.CpuTracking) { PgxpCpu.Srl(4, 4, 3, c.A0, pgxp_k130_4); }
            }
            // V1 becomes the word at 0x80170000 - 0x268C = 0x8016D974.
            c.V1 = 0x80170000u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
            {
                uint pgxp_k160_1 = c.V1 - 0x268Cu;
                c.V1 = M.ReadU32(pgxp_k160_1);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, pgxp_k160_1, c.V1); }
            }
            {
                uint pgxp_k146_7 = c.V0;
                uint pgxp_k160_r8 = c.V1;
                c.A1 = pgxp_k146_7 - pgxp_k160_r8;
                if (Pgxp.CpuTracking) { PgxpCpu.Sub(5, 2, 3, c.A1, pgxp_k146_7, pgxp_k160_r8); }
            }
            {
                // A1 = (word at 0x8016D978 - 8) - (word at 0x8016D974) - 0x001F25E8, wrapping
                // modulo 2^32. It is stored at 0x8016D958 and also stays in A1.
                uint pgxp_k159_r9 = c.A1;
                uint pgxp_k146_8 = c.A0;
                c.A1 = pgxp_k159_r9 - pgxp_k146_8;
                if (Pgxp.CpuTracking) { PgxpCpu.Sub(5, 5, 4, c.A1, pgxp_k159_r9, pgxp_k146_8); }
            }
            c.At = 0x80170000u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
            M.WriteU32((uint)(c.At - 0x26A8u), c.A1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(5, (uint)(c.At - 0x26A8u), c.A1); }
            {
                // ORing T0 back in restores 0x801F25E8. That address is stored at 0x8016D954 and
                // stays in A0.
                uint pgxp_k146_9 = c.A0;
                uint pgxp_k114_r10 = c.T0;
                c.A0 = pgxp_k146_9 | pgxp_k114_r10;
                if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(4, 4, 8, c.A0, pgxp_k146_9, pgxp_k114_r10); }
            }
            c.At = 0x80170000u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
            M.WriteU32((uint)(c.At - 0x26ACu), c.A0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(4, (uint)(c.At - 0x26ACu), c.A0); }
            // RA is saved at 0x801D0000 - 0x450C = 0x801CBAF4. That word lies inside the range
            // just cleared, so this store has to come after the clear loop to survive.
            c.At = 0x801D0000u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
            M.WriteU32((uint)(c.At - 0x450Cu), c.RA);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, (uint)(c.At - 0x450Cu), c.RA); }
            // GP = 0x801D0000 - 0x4BE8 = 0x801CB418. FP then takes the SP value computed above.
            c.GP = 0x801D0000u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(28, c.GP); }
            {
                uint pgxp_k146_10 = c.GP;
                c.GP = (uint)(c.GP - 0x4BE8);
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(28, 28, unchecked((short)(0xFFFFB418)), c.GP, pgxp_k146_10); }
            }
            c.FP = c.SP;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(30, 29, c.FP); }
            {
                // A0 becomes 0x801F25EC. func_800EC490 does not touch A0 or A1, so both values
                // reach the target it dispatches to unchanged.
                uint pgxp_k146_11 = c.A0;
                c.A0 = (uint)(c.A0 + 0x4);
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 4, unchecked((short)(4)), c.A0, pgxp_k146_11); }
            }
            // RA is set to the guest address that follows the call, mirroring the jump-and-link so
            // callees that read or save RA see it.
            c.RA = 0x800EC3A0u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            func_800EC490(c, M);
            // RA is reloaded from 0x801CBAF4, and the next step replaces it with the return
            // address for func_8011A840.
            c.RA = 0x801D0000u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(31, c.RA); }
            {
                uint pgxp_k160_2 = c.RA - 0x450Cu;
                c.RA = M.ReadU32(pgxp_k160_2);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, pgxp_k160_2, c.RA); }
            }
            c.RA = 0x800EC3B4u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            // func_8011A840 runs with the registers as left by the dispatched call. Bios.Break and
            // __main follow in sequence, and this method returns after __main does.
            func_8011A840(c, M);
            Bios.Break(c, m);
            __main(c, M);
        }
        /// <summary>
        /// Runs the entry table at 0x800DD2D0 only while the guard word is zero, then sets the
        /// guard. S0, S1 and RA are saved on a 16-byte guest stack frame and restored on every
        /// path.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void __main(CpuContext c, IMemory m) {
            PSMemory M = (PSMemory)m;
            ExecutionTrace.Enter(0x800EC3B8u);
            c.T0 = 0x80170000u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(8, c.T0); }
            {
                // The guard word is at 0x80170000 - 0x26B0 = 0x8016D950. __do_global_dtors reads
                // the same address.
                uint pgxp_k160_3 = c.T0 - 0x26B0u;
                c.T0 = M.ReadU32(pgxp_k160_3);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(8, pgxp_k160_3, c.T0); }
            }
            {
                // The frame is 16 bytes, with S0, S1 and RA at SP+4, SP+8 and SP+12. SP+0 is left
                // unused, and SP is raised by the same 16 at the end.
                uint pgxp_k146_12 = c.SP;
                c.SP = (uint)(c.SP - 16u);
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, unchecked((short)(-16)), c.SP, pgxp_k146_12); }
            }
            M.WriteU32((uint)(c.SP + 4u), c.S0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, (uint)(c.SP + 4u), c.S0); }
            M.WriteU32((uint)(c.SP + 8u), c.S1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(17, (uint)(c.SP + 8u), c.S1); }
            M.WriteU32((uint)(c.SP + 12u), c.RA);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, (uint)(c.SP + 12u), c.RA); }
            // When the guard is already nonzero, only T0 is set to 1 and the table is skipped
            // entirely.
            if (!(c.T0 == 0u)) {
                {
                    uint pgxp_k130_5 = 0u;
                    c.T0 = pgxp_k130_5 | 1u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Ori(8, 0, unchecked((ushort)(1)), c.T0, pgxp_k130_5); }
                }
            } else {
                {
                    uint pgxp_k130_6 = 0u;
                    c.T0 = pgxp_k130_6 | 1u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Ori(8, 0, unchecked((ushort)(1)), c.T0, pgxp_k130_6); }
                }
                // The guard is set to 1 before any entry runs. Any later call to __main, including
                // one made from a table entry, therefore takes the branch above.
                c.At = 0x80170000u;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                M.WriteU32((uint)(c.At - 0x26B0u), c.T0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(8, (uint)(c.At - 0x26B0u), c.T0); }
                // S0 = 0x800E0000 - 0x2D30 = 0x800DD2D0, the first slot. S1 = 0 + 4 = 4 entries,
                // so the words at 0x800DD2D0, 0x800DD2D4, 0x800DD2D8 and 0x800DD2DC are called in
                // that order.
                c.S0 = 0x800E0000u;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(16, c.S0); }
                {
                    uint pgxp_k146_13 = c.S0;
                    c.S0 = (uint)(c.S0 - 0x2D30);
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(16, 16, unchecked((short)(0xFFFFD2D0)), c.S0, pgxp_k146_13); }
                }
                c.S1 = 0u;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(17, c.S1); }
                {
                    uint pgxp_k146_14 = c.S1;
                    c.S1 = (uint)(c.S1 + 4u);
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(17, 17, unchecked((short)(4)), c.S1, pgxp_k146_14); }
                }
                if (!(c.S1 == 0u)) {
                    // Each pass reads the slot at S0, then advances S0 and decrements S1 before
                    // the call. Callees therefore see the already-advanced values in these
                    // registers, and the loop relies on them keeping S0 and S1.
                    do {
                        ExecutionTrace.Block(0x800EC3F8u);
                        Interrupts.Poll(c, M);
                        {
                            uint pgxp_k160_4 = c.S0;
                            c.T0 = M.ReadU32(pgxp_k160_4);
                            if (Pgxp.CpuTracking) { PgxpCpu.Lw(8, pgxp_k160_4, c.T0); }
                        }
                        {
                            uint pgxp_k146_15 = c.S0;
                            c.S0 = (uint)(c.S0 + 4u);
                            if (Pgxp.CpuTracking) { PgxpCpu.Addi(16, 16, unchecked((short)(4)), c.S0, pgxp_k146_15); }
                        }
                        {
                            uint pgxp_k146_16 = c.S1;
                            c.S1 = (uint)(c.S1 - 1u);
                            if (Pgxp.CpuTracking) { PgxpCpu.Addi(17, 17, unchecked((short)(-1)), c.S1, pgxp_k146_16); }
                        }
                        c.RA = 0x800EC408u;
                        // Dispatcher.Call transfers to the guest address just read, with RA
                        // pointing at the loop's next block.
                        Dispatcher.Call(c, M, c.T0);
                    } while (!(c.S1 == 0u));
                }
            }
            {
                uint pgxp_k146_17 = c.SP;
                // Restores are read from the same SP offsets used for the saves, so SP must be
                // back at the frame base when the loop ends.
                c.RA = M.ReadU32((uint)(pgxp_k146_17 + 12u));
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, (uint)(pgxp_k146_17 + 12u), c.RA); }
            }
            {
                uint pgxp_k146_18 = c.SP;
                c.S1 = M.ReadU32((uint)(pgxp_k146_18 + 8u));
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(17, (uint)(pgxp_k146_18 + 8u), c.S1); }
            }
            {
                uint pgxp_k146_19 = c.SP;
                c.S0 = M.ReadU32((uint)(pgxp_k146_19 + 4u));
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, (uint)(pgxp_k146_19 + 4u), c.S0); }
            }
            {
                uint pgxp_k146_20 = c.SP;
                c.SP = (uint)(c.SP + 16u);
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, unchecked((short)(16)), c.SP, pgxp_k146_20); }
            }
        }
        /// <summary>
        /// Shares __main's frame layout and guard read, but acts only when the guard at 0x8016D950
        /// is nonzero. It never writes the guard.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void __do_global_dtors(CpuContext c, IMemory m) {
            PSMemory M = (PSMemory)m;
            ExecutionTrace.Enter(0x800EC428u);
            c.T0 = 0x80170000u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(8, c.T0); }
            {
                uint pgxp_k160_5 = c.T0 - 0x26B0u;
                c.T0 = M.ReadU32(pgxp_k160_5);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(8, pgxp_k160_5, c.T0); }
            }
            {
                uint pgxp_k146_21 = c.SP;
                c.SP = (uint)(c.SP - 16u);
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, unchecked((short)(-16)), c.SP, pgxp_k146_21); }
            }
            M.WriteU32((uint)(c.SP + 4u), c.S0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, (uint)(c.SP + 4u), c.S0); }
            M.WriteU32((uint)(c.SP + 8u), c.S1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(17, (uint)(c.SP + 8u), c.S1); }
            M.WriteU32((uint)(c.SP + 12u), c.RA);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, (uint)(c.SP + 12u), c.RA); }
            if (!(c.T0 == 0u)) {
                // S0 = 0x800E0000 - 0x2D20 = 0x800DD2E0, the slot right after __main's four
                // entries. S1 = 0 + 0 = 0.
                c.S0 = 0x800E0000u;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(16, c.S0); }
                {
                    uint pgxp_k146_22 = c.S0;
                    c.S0 = (uint)(c.S0 - 0x2D20);
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(16, 16, unchecked((short)(0xFFFFD2E0)), c.S0, pgxp_k146_22); }
                }
                c.S1 = 0u;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(17, c.S1); }
                {
                    uint pgxp_k146_23 = c.S1;
                    c.S1 = (uint)(c.S1 + 0u);
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(17, 17, unchecked((short)(0)), c.S1, pgxp_k146_23); }
                }
                // With S1 equal to 0 this test fails, so no slot is read or called. The method
                // only saves and restores S0, S1 and RA and moves SP down and back up by 16.
                if (!(c.S1 == 0u)) {
                    do {
                        ExecutionTrace.Block(0x800EC460u);
                        Interrupts.Poll(c, M);
                        {
                            uint pgxp_k160_6 = c.S0;
                            c.T0 = M.ReadU32(pgxp_k160_6);
                            if (Pgxp.CpuTracking) { PgxpCpu.Lw(8, pgxp_k160_6, c.T0); }
                        }
                        {
                            uint pgxp_k146_24 = c.S0;
                            c.S0 = (uint)(c.S0 + 4u);
                            if (Pgxp.CpuTracking) { PgxpCpu.Addi(16, 16, unchecked((short)(4)), c.S0, pgxp_k146_24); }
                        }
                        {
                            uint pgxp_k146_25 = c.S1;
                            c.S1 = (uint)(c.S1 - 1u);
                            if (Pgxp.CpuTracking) { PgxpCpu.Addi(17, 17, unchecked((short)(-1)), c.S1, pgxp_k146_25); }
                        }
                        c.RA = 0x800EC470u;
                        Dispatcher.Call(c, M, c.T0);
                    } while (!(c.S1 == 0u));
                }
            }
            {
                uint pgxp_k146_26 = c.SP;
                c.RA = M.ReadU32((uint)(pgxp_k146_26 + 12u));
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, (uint)(pgxp_k146_26 + 12u), c.RA); }
            }
            {
                uint pgxp_k146_27 = c.SP;
                c.S1 = M.ReadU32((uint)(pgxp_k146_27 + 8u));
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(17, (uint)(pgxp_k146_27 + 8u), c.S1); }
            }
            {
                uint pgxp_k146_28 = c.SP;
                c.S0 = M.ReadU32((uint)(pgxp_k146_28 + 4u));
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, (uint)(pgxp_k146_28 + 4u), c.S0); }
            }
            {
                uint pgxp_k146_29 = c.SP;
                c.SP = (uint)(c.SP + 16u);
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, unchecked((short)(16)), c.SP, pgxp_k146_29); }
            }
        }
        /// <summary>
        /// Sets T2 = 0xA0 and T1 = 0x39, then hands control to Dispatcher.Call with T2 as the
        /// target guest address. It takes m as IMemory without the PSMemory cast and leaves A0 and
        /// A1 as the caller set them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800EC490(CpuContext c, IMemory m) {
            ExecutionTrace.Enter(0x800EC490u);
            c.T2 = 0xA0u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(10, c.T2); }
            c.T1 = 0x39u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(9, c.T1); }
            Dispatcher.Call(c, m, c.T2);
        }
    }
}
