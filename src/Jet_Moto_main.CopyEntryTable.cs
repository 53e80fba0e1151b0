/*
 * Game routines that work on a MIPS-style register context and guest memory. Each method takes its
 * arguments in $a0–$a3 and leaves any result in $v0, and every method that makes a call lowers
 * $sp, saves $ra and any $s registers it uses, and restores them before returning. Each register
 * or memory step is mirrored into the PGXP tracker when CpuTracking is on, so tracked values stay
 * in step with the plain ones. One routine repeats a 24-byte call over twenty entries. Another
 * scans twenty 892-byte slots for a level and counts a timer in $gp globals down before applying a
 * reverb depth. One stores a global and forwards it to a refresh call, and two read single fields.
 */
namespace Recompiled {
    using System;
    using System.Runtime.CompilerServices;
    using Memory = RecompOne.Runtime.Memory;
    using Context = RecompOne.Runtime.Context;
    using Pgxp = RecompOne.Runtime.Pgxp.Pgxp;
    using PgxpCpu = RecompOne.Runtime.Pgxp.PgxpCpu;

    ///<summary>Recompiled functions for the Jet Moto main module.</summary>
    public static partial class Jet_Moto_main {
        /// <summary>Copies twenty 24-byte records from offset 0x6EAC of the source in $a0 to the destination in $a1.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CopyEntryTable(Context.CpuContext c, Memory.IMemory m) {
            // The cast requires the memory passed in to be a PSMemory; any other IMemory
            // implementation throws InvalidCastException here.
            Memory.PSMemory psm = (Memory.PSMemory)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x801284C4u);
            uint prev;
            uint addr;
            bool again;

            // Opens a 32-byte frame: offsets 16, 20, 24 and 28 hold $s0, $s1, $s2 and $ra, so the
            // caller gets its values back unchanged at exit.
            prev = c.SP;
            c.SP = c.SP - 32u;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)(-32), c.SP, prev); }
            psm.WriteU32(c.SP + 24u, c.S2);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(18, c.SP + 24u, c.S2); }
            // $s2 is the pass counter, and $s1/$s0 are the running source and destination. They
            // live in saved registers because under the MIPS convention the call inside the loop
            // must preserve them, while $a registers may be overwritten.
            c.S2 = 0u;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(18, 0, c.S2); }
            psm.WriteU32(c.SP + 20u, c.S1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(17, c.SP + 20u, c.S1); }
            c.S1 = c.A0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(17, 4, c.S1); }
            psm.WriteU32(c.SP + 16u, c.S0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, c.SP + 16u, c.S0); }
            c.S0 = c.A1;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(16, 5, c.S0); }
            // $ra is saved because the loop's call overwrites it with its own return address.
            psm.WriteU32(c.SP + 28u, c.RA);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.SP + 28u, c.RA); }

            // Runs exactly twenty passes: the counter reads 1 to 20 after each increment, and the
            // test fails once it reaches 20.
            do {
                RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x801284E4u);
                // Polling once per pass lets pending interrupts be serviced during the loop.
                RecompOne.Runtime.Interrupts.Poll(c, m);
                // The arguments are rebuilt on every pass from the saved registers: destination,
                // source plus 28332 (0x6EAC), and length 24.
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }
                prev = c.S1;
                c.A1 = c.S1 + 28332u;
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(5, 17, (short)28332, c.A1, prev); }
                c.A2 = 24u;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(6, 0, (ushort)24, c.A2, 0u); }
                // Sets $ra to the address after the call so the callee sees the expected return
                // address.
                c.RA = 0x801284F4u;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_800EA0B0(c, m);
                prev = c.S1;
                // Both pointers step by 24. For example, the third pass reads source+0x6EAC+48 and
                // targets dest+48, and the last pass covers bytes 456 to 479 of the 480-byte run.
                c.S1 = c.S1 + 24u;
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(17, 17, (short)24, c.S1, prev); }
                prev = c.S2;
                c.S2 = c.S2 + 1u;
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(18, 18, (short)1, c.S2, prev); }
                prev = c.S2;
                // The signed compare against 20 decides whether to repeat, and it is made before
                // the destination advance.
                c.V0 = ((int)c.S2 < 20) ? 1u : 0u;
                if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 18, (short)20, c.V0, prev); }
                again = c.V0 != 0u;
                prev = c.S0;
                // The destination advance still runs on the final pass; that value is dropped when
                // $s0 is restored below.
                c.S0 = c.S0 + 24u;
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(16, 16, (short)24, c.S0, prev); }
            } while (again);

            // $sp must be unchanged since the prologue so that these offsets hit the saved slots.
            addr = c.SP + 28u;
            c.RA = psm.ReadU32(addr);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, addr, c.RA); }
            addr = c.SP + 24u;
            c.S2 = psm.ReadU32(addr);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(18, addr, c.S2); }
            addr = c.SP + 20u;
            c.S1 = psm.ReadU32(addr);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(17, addr, c.S1); }
            addr = c.SP + 16u;
            c.S0 = psm.ReadU32(addr);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, addr, c.S0); }
            prev = c.SP;
            c.SP = c.SP + 32u;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)32, c.SP, prev); }
        }

        /// <summary>
        /// Tracks the highest level among the active slots; when it changes a timed
        /// transition starts, and once that timer runs out the matching reverb depth
        /// is applied.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UpdateReverbState(Context.CpuContext c, Memory.IMemory m) {
            Memory.PSMemory psm = (Memory.PSMemory)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x80128524u);
            uint prev;
            uint addr;
            uint lhs;
            uint rhs;

            // The word at $gp+1000 acts as a pending flag. Zero means rescan the slots; nonzero
            // means count down the timer at $gp+1020.
            addr = c.GP + 1000u;
            c.V0 = psm.ReadU32(addr);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, addr, c.V0); }
            prev = c.SP;
            c.SP = c.SP - 32u;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)(-32), c.SP, prev); }
            // Only $ra needs saving because no $s registers are used.
            psm.WriteU32(c.SP + 24u, c.RA);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.SP + 24u, c.RA); }
            // $t0 keeps the level left by the previous call, for comparison with the one
            // recomputed below.
            addr = c.A0 + 16u;
            c.T0 = psm.ReadU32(addr);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(8, addr, c.T0); }

            if (c.V0 == 0u) {
                // The level field is zeroed before the scan, so it starts at 0 and only positive
                // slot levels can raise it. If every slot is skipped, the result is 0.
                psm.WriteU32(c.A0 + 16u, 0u);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.A0 + 16u, 0u); }
                c.A3 = 0u;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(7, 0, c.A3); }
                // $t1 = 8 is one of the accepted slot states, $a3 is the slot index, and $a2 is
                // the byte offset of slot 0 from $a0.
                c.T1 = 8u;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(9, 0, (ushort)8, c.T1, 0u); }
                c.A2 = 10492u;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(6, 0, (ushort)10492, c.A2, 0u); }

                while (true) {
                    RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x8012854Cu);
                    RecompOne.Runtime.Interrupts.Poll(c, m);
                    prev = c.A3;
                    // The slot address is formed before the bound test, so on exit $a1 points one
                    // slot past the last. The loop covers indices 0 to 19.
                    c.V0 = ((int)c.A3 < 20) ? 1u : 0u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 7, (short)20, c.V0, prev); }
                    lhs = c.A0;
                    rhs = c.A2;
                    c.A1 = lhs + rhs;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(5, 4, 6, c.A1, lhs, rhs); }
                    if (c.V0 == 0u) {
                        break;
                    }

                    // A nonzero word at slot+656 marks the slot active; inactive slots are
                    // skipped.
                    addr = c.A1 + 656u;
                    c.V0 = psm.ReadU32(addr);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, addr, c.V0); }
                    if (c.V0 != 0u) {
                        bool eligible = true;
                        addr = c.A1 + 244u;
                        c.V0 = psm.ReadU32(addr);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, addr, c.V0); }
                        prev = c.V0;
                        // The state word at slot+244 is accepted when it is 0 or 1, 6 or 7, or
                        // exactly 8. For 6 or 7, value-6 taken as unsigned is below 2, and values
                        // under 6 wrap to large numbers. States 2 to 5 and anything above 8 leave
                        // the slot out.
                        c.V0 = (c.V0 < 2u) ? 1u : 0u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Sltiu(2, 2, (ushort)2, c.V0, prev); }
                        if (c.V0 == 0u) {
                            addr = c.A1 + 244u;
                            c.V0 = psm.ReadU32(addr);
                            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, addr, c.V0); }
                            prev = c.V0;
                            c.V0 = c.V0 - 6u;
                            if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, (short)(-6), c.V0, prev); }
                            prev = c.V0;
                            c.V0 = (c.V0 < 2u) ? 1u : 0u;
                            if (Pgxp.CpuTracking) { PgxpCpu.Sltiu(2, 2, (ushort)2, c.V0, prev); }
                            if (c.V0 == 0u) {
                                addr = c.A1 + 244u;
                                c.V0 = psm.ReadU32(addr);
                                if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, addr, c.V0); }
                                eligible = c.V0 == c.T1;
                            }
                        }

                        if (eligible) {
                            addr = c.A0 + 16u;
                            c.V0 = psm.ReadU32(addr);
                            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, addr, c.V0); }
                            addr = c.A1 + 68u;
                            c.V1 = psm.ReadU32(addr);
                            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, addr, c.V1); }
                            prev = c.V0;
                            // Both levels are compared as signed 16-bit values by shifting left
                            // then arithmetic right by 16, so only the low halfword counts.
                            c.V0 = c.V0 << 16;
                            if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 16, c.V0, prev); }
                            prev = c.V0;
                            c.V0 = (uint)((int)c.V0 >> 16);
                            if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 16, c.V0, prev); }
                            prev = c.V1;
                            c.V1 = c.V1 << 16;
                            if (Pgxp.CpuTracking) { PgxpCpu.Sll(3, 3, 16, c.V1, prev); }
                            prev = c.V1;
                            c.V1 = (uint)((int)c.V1 >> 16);
                            if (Pgxp.CpuTracking) { PgxpCpu.Sra(3, 3, 16, c.V1, prev); }
                            lhs = c.V0;
                            rhs = c.V1;
                            // Keeps the larger value. For example, current 3 and slot value 5
                            // gives 5, while a slot value of 0 or -1 never replaces the starting
                            // 0.
                            c.V0 = ((int)lhs < (int)rhs) ? 1u : 0u;
                            if (Pgxp.CpuTracking) { PgxpCpu.Slt(2, 2, 3, c.V0, lhs, rhs); }
                            if (c.V0 == 0u) {
                                addr = c.A0 + 16u;
                                c.V0 = psm.ReadU32(addr);
                                if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, addr, c.V0); }
                                prev = c.V0;
                                c.V0 = c.V0 << 16;
                                if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 16, c.V0, prev); }
                            } else {
                                addr = c.A1 + 68u;
                                c.V0 = psm.ReadU32(addr);
                                if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, addr, c.V0); }
                                prev = c.V0;
                                c.V0 = c.V0 << 16;
                                if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 16, c.V0, prev); }
                            }
                            prev = c.V0;
                            c.V0 = (uint)((int)c.V0 >> 16);
                            if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 16, c.V0, prev); }
                            // The stored level is the sign-extended halfword, so a slot word of
                            // 0x00010005 contributes 5.
                            psm.WriteU32(c.A0 + 16u, c.V0);
                            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.A0 + 16u, c.V0); }
                        }
                    }

                    prev = c.A2;
                    // Slots are 892 bytes apart: slot 1 starts at $a0+11384 and slot 19 at
                    // $a0+27440.
                    c.A2 = c.A2 + 892u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(6, 6, (short)892, c.A2, prev); }
                    prev = c.A3;
                    c.A3 = c.A3 + 1u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(7, 7, (short)1, c.A3, prev); }
                }

                addr = c.A0 + 16u;
                c.V0 = psm.ReadU32(addr);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, addr, c.V0); }
                // When the new level is 0, depth is reset through SsUtSetReverbDepth(0, 0) only if
                // the previous level was nonzero. A level that stays 0 makes no call.
                if (c.V0 == 0u) {
                    if (c.T0 == 0u) {
                        c.A0 = 0u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 0, c.A0); }
                    } else {
                        c.A0 = 0u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 0, c.A0); }
                        c.A1 = 0u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 0, c.A1); }
                        c.RA = 0x80128614u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                        SsUtSetReverbDepth(c, m);
                    }
                } else {
                    addr = c.A0 + 16u;
                    c.V0 = psm.ReadU32(addr);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, addr, c.V0); }
                    // A nonzero level equal to the previous one needs no action; a different one
                    // starts a transition.
                    if (c.V0 != c.T0) {
                        addr = c.A0 + 16u;
                        // The new level goes to func_801289FC as a sign-extended halfword in $a0,
                        // and func_801289BC is called straight after with no registers set in
                        // between.
                        c.A0 = psm.ReadU32(addr);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, addr, c.A0); }
                        prev = c.A0;
                        c.A0 = c.A0 << 16;
                        if (Pgxp.CpuTracking) { PgxpCpu.Sll(4, 4, 16, c.A0, prev); }
                        prev = c.A0;
                        c.A0 = (uint)((int)c.A0 >> 16);
                        if (Pgxp.CpuTracking) { PgxpCpu.Sra(4, 4, 16, c.A0, prev); }
                        c.RA = 0x80128640u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                        func_801289FC(c, m);
                        c.RA = 0x80128648u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                        func_801289BC(c, m);
                        // The flag becomes 1 and the timer at $gp+1020 is loaded from the word at
                        // $gp+1024, so later calls take the countdown branch instead of
                        // rescanning.
                        addr = c.GP + 1024u;
                        c.V1 = psm.ReadU32(addr);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, addr, c.V1); }
                        c.V0 = 1u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, (ushort)1, c.V0, 0u); }
                        psm.WriteU32(c.GP + 1000u, c.V0);
                        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.GP + 1000u, c.V0); }
                        psm.WriteU32(c.GP + 1020u, c.V1);
                        if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.GP + 1020u, c.V1); }
                    }
                }
            } else {
                // Each call lowers the timer by the word at $a0+0x10688, built as $a0 + 65536 +
                // 1672 because the offset exceeds 16 bits. The result is written both to the frame
                // and to $gp+1020.
                addr = c.GP + 1020u;
                c.V0 = psm.ReadU32(addr);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, addr, c.V0); }
                c.At = 65536u;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                lhs = c.A0;
                rhs = c.At;
                c.At = lhs + rhs;
                if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 4, 1, c.At, lhs, rhs); }
                addr = c.At + 1672u;
                c.V1 = psm.ReadU32(addr);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, addr, c.V1); }
                lhs = c.V0;
                rhs = c.V1;
                c.V0 = lhs - rhs;
                if (Pgxp.CpuTracking) { PgxpCpu.Sub(2, 2, 3, c.V0, lhs, rhs); }
                psm.WriteU32(c.SP + 16u, c.V0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 16u, c.V0); }
                psm.WriteU32(c.GP + 1020u, c.V0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.GP + 1020u, c.V0); }

                // Fires only once the timer goes below zero. For example, a timer of 30 with step
                // 2 reaches 0 after 15 calls and applies on the 16th, at -2.
                if ((int)c.V0 < 0) {
                    addr = c.A0 + 16u;
                    c.V0 = psm.ReadU32(addr);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, addr, c.V0); }
                    // The level indexes a halfword table at 0x80190000-21904 (0x8018AA70), so
                    // level 3 reads the entry at 0x8018AA76.
                    c.V1 = 0x80190000u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
                    prev = c.V1;
                    c.V1 = c.V1 - 21904u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(3, 3, (short)(-21904), c.V1, prev); }
                    prev = c.V0;
                    c.V0 = c.V0 << 1;
                    if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 1, c.V0, prev); }
                    lhs = c.V0;
                    rhs = c.V1;
                    c.V0 = lhs + rhs;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs); }
                    addr = c.V0;
                    // The same table entry is loaded into both $a0 and $a1 and sign-extended, so
                    // both depth arguments are equal.
                    c.A0 = psm.ReadU16(addr);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lh(4, addr, c.A0); }
                    addr = c.V0;
                    c.A1 = psm.ReadU16(addr);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lh(5, addr, c.A1); }
                    prev = c.A0;
                    c.A0 = c.A0 << 16;
                    if (Pgxp.CpuTracking) { PgxpCpu.Sll(4, 4, 16, c.A0, prev); }
                    prev = c.A0;
                    c.A0 = (uint)((int)c.A0 >> 16);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sra(4, 4, 16, c.A0, prev); }
                    prev = c.A1;
                    c.A1 = c.A1 << 16;
                    if (Pgxp.CpuTracking) { PgxpCpu.Sll(5, 5, 16, c.A1, prev); }
                    prev = c.A1;
                    c.A1 = (uint)((int)c.A1 >> 16);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sra(5, 5, 16, c.A1, prev); }
                    c.RA = 0x801286B8u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    SsUtSetReverbDepth(c, m);
                    // Clearing the flag sends the next call back to the slot scan. The level field
                    // is not touched during the countdown, so the slots are not rescanned while
                    // the timer runs.
                    psm.WriteU32(c.GP + 1000u, 0u);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.GP + 1000u, 0u); }
                }
            }

            // Both branches join here, and the frame is released by the same 32 bytes it was
            // opened with.
            addr = c.SP + 24u;
            c.RA = psm.ReadU32(addr);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, addr, c.RA); }
            prev = c.SP;
            c.SP = c.SP + 32u;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)32, c.SP, prev); }
        }

        /// <summary>Stores the value in $a1 into a global word and calls the refresh routine with it in $a0.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void StoreParamAndRefresh(Context.CpuContext c, Memory.IMemory m) {
            Memory.PSMemory psm = (Memory.PSMemory)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x801286CCu);
            uint prev;
            uint addr;

            prev = c.SP;
            // A 24-byte frame holds only $ra, at offset 16.
            c.SP = c.SP - 24u;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)(-24), c.SP, prev); }
            // The value arrives in $a1 and is moved to $a0 so the callee receives it as its first
            // argument; the incoming $a0 is discarded.
            c.A0 = c.A1;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 5, c.A0); }
            psm.WriteU32(c.SP + 16u, c.RA);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.SP + 16u, c.RA); }
            // lui plus a negative offset forms the global's address, 0x801D0000-17776
            // (0x801CBA90). The store comes before the call, so the word already holds the new
            // value when func_80129E90 runs.
            c.At = 0x801D0000u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
            psm.WriteU32(c.At - 17776u, c.A0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(4, c.At - 17776u, c.A0); }
            c.RA = 0x801286E8u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            func_80129E90(c, m);
            // Restoring $ra from the frame undoes the overwrite made for the call.
            addr = c.SP + 16u;
            c.RA = psm.ReadU32(addr);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, addr, c.RA); }
            prev = c.SP;
            c.SP = c.SP + 24u;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)24, c.SP, prev); }
        }

        /// <summary>Returns the word at offset 0xA4 of the object in $a0.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void GetStateWord(Context.CpuContext c, Memory.IMemory m) {
            Memory.PSMemory psm = (Memory.PSMemory)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x801286F8u);
            // A leaf read with no stack frame: $sp and $ra are untouched, and the result is left
            // in $v0 for the caller.
            uint addr = c.A0 + 164u;
            c.V0 = psm.ReadU32(addr);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, addr, c.V0); }
        }

        /// <summary>Returns the word at offset 0x90 of the object in $a0.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void GetModeWord(Context.CpuContext c, Memory.IMemory m) {
            Memory.PSMemory psm = (Memory.PSMemory)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x80128704u);
            // Same pattern as the previous getter at offset 144 (0x90). $a0 must hold a readable
            // object address, since no check is made before the load.
            uint addr = c.A0 + 144u;
            c.V0 = psm.ReadU32(addr);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, addr, c.V0); }
        }
    }
}
