/*
 * Runs two passes over an array of 208-byte entries that starts 2072 bytes into the structure
 * passed in A0, with the entry count stored at offset 4568. The first pass hands each entry's
 * address to TransformAndStoreVertices. func_8010A6B0 is then called once. The second pass calls
 * func_801107D0 on each entry and, based on each entry's words at +12, +200 and +136, sets the
 * structure's words at +128 or +100 to 1 and counts entries at +4572. Callee-saved registers live
 * in a 72-byte stack frame for the whole call, and each emulated instruction is mirrored to
 * PgxpCpu while Pgxp.CpuTracking is on.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ProcessEntries(CpuContext c, IMemory m)
    {
        // The cast through object compiles for any IMemory, but it throws InvalidCastException at
        // run time unless m really is a PSMemory.
        PSMemory mem = (PSMemory)(object)m;

        ExecutionTrace.Enter(0x80107680u);

        // Reserves a 72-byte frame; the matching +72 at the end must stay in step, or every
        // saved-register offset below points at the wrong slot.
        uint oldSp = c.SP; c.SP -= 72u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -72, c.SP, oldSp);

        mem.WriteU32(c.SP + 60,  c.S7);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(23, c.SP + 60, c.S7);

        // The fifth argument sits in the caller's outgoing area at old SP + 16, which is 72 + 16 =
        // 88 above the new SP.
        uint argAddr = c.SP + 88;
        c.S7 = mem.ReadU32(argAddr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(23, argAddr, c.S7);

        mem.WriteU32(c.SP + 36,  c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 36, c.S1);

        // S1 keeps the structure base for the whole function; every field offset below is relative
        // to it.
        c.S1 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, c.S1);

        mem.WriteU32(c.SP + 64,  c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 64, c.RA);
        mem.WriteU32(c.SP + 56,  c.S6);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP + 56, c.S6);

        mem.WriteU32(c.SP + 52,  c.S5);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 52, c.S5);

        mem.WriteU32(c.SP + 48,  c.S4);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 48, c.S4);

        mem.WriteU32(c.SP + 44,  c.S3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 44, c.S3);

        mem.WriteU32(c.SP + 40,  c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 40, c.S2);

        mem.WriteU32(c.SP + 32,  c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 32, c.S0);

        // Clears the +100 flag and the +4572 counter before any scanning, because the second pass
        // only ever sets +100 and increments +4572.
        mem.WriteU32(c.S1 + 100, 0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 100, 0);

        mem.WriteU32(c.S1 + 4572, 0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 4572, 0);

        uint countAddr = c.S1 + 4568;
        c.V0 = mem.ReadU32(countAddr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, countAddr, c.V0);

        // A1 to A3 are moved into callee-saved registers because they are needed again after the
        // calls: S5, S6 and S7 go to func_801107D0 for every entry, and S3 feeds the func_8010A6B0
        // arguments.
        c.S3 = c.A1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(19, 5, c.S3);

        c.S5 = c.A2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(21, 6, c.S5);

        c.S6 = c.A3;
        if (Pgxp.CpuTracking) PgxpCpu.Move(22, 7, c.S6);

        // A zero count skips both passes and goes straight to the register restore.
        if (c.V0 != 0u)
        {
            countAddr = c.S1 + 4568;
            c.V0 = mem.ReadU32(countAddr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, countAddr, c.V0);
            c.S2 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(18, 0, c.S2);
            // The comparison is signed, so a count with the top bit set is treated as negative and
            // the first pass is skipped.
            if ((int)c.V0 > 0)
            {
                // S0 holds the current entry's offset from the base, starting at the first entry.
                c.S0 = 2072u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, 2072, c.S0, 0);
                while (true)
                {
                    // Each iteration records a trace block and polls interrupts before doing any
                    // work.
                    ExecutionTrace.Block(0x801076E0u);
                    Interrupts.Poll(c, m);

                    c.A0 = c.S1 + c.S0;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(4, 17, 16, c.A0, c.S1, c.S0);
                    // RA is set to the guest return address a real jal would leave, so code that
                    // reads RA sees a consistent value.
                    c.RA = 0x801076E8u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    TransformAndStoreVertices(c, m);
                    // The count is read again from memory after each call instead of being kept in
                    // a register, so the loop bound is whatever value is stored at that moment.
                    countAddr = c.S1 + 4568;
                    c.V0 = mem.ReadU32(countAddr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, countAddr, c.V0);
                    uint oldIndex = c.S2; c.S2 = c.S2 + 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, 1, c.S2, oldIndex);
                    uint index = c.S2, count = c.V0;
                    // Signed index < count; with a count of 3, entries 0, 1 and 2 are processed,
                    // and the loop stops once S2 becomes 3.
                    c.V0 = ((int)index < (int)count) ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 18, 2, c.V0, index, count);
                    if (c.V0 == 0u)
                    {
                        break;
                    }
                    uint oldOffset = c.S0; c.S0 = c.S0 + 208u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 208, c.S0, oldOffset);
                }
                uint lastOffset = c.S0; c.S0 = c.S0 + 208u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 208, c.S0, lastOffset);
            }

            // Builds the stack-passed fifth argument, original A1 + 32, at SP + 16; the register
            // arguments are the word at +4892, base + 1684, the constant 1 and the original A1.
            c.V0 = c.S3 + 32u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 19, 32, c.V0, c.S3);
            mem.WriteU32(c.SP + 16,  c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16, c.V0);

            uint tableAddr = c.S1 + 4892;
            c.A0 = mem.ReadU32(tableAddr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, tableAddr, c.A0);

            c.A1 = c.S1 + 1684;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 17, 1684, c.A1, c.S1);

            c.A2 = 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 1, c.A2, 0);

            c.A3 = c.S3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(7, 19, c.A3);

            // The second pass's index, the constant 1 stored as a flag, and the first entry's
            // offset are set before the call.
            c.S2 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(18, 0, c.S2);

            c.S4 = 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(20, 0, 1, c.S4, 0);
            c.S3 = 2072u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(19, 0, 2072, c.S3, 0);

            c.RA = 0x80107724u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8010A6B0(c, m);
            while (true)
            {
                ExecutionTrace.Block(0x80107724u);
                Interrupts.Poll(c, m);

                countAddr = c.S1 + 4568;
                c.V0 = mem.ReadU32(countAddr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, countAddr, c.V0);
                uint entryIndex = c.S2, entryCount = c.V0;
                c.V0 = ((int)entryIndex < (int)entryCount) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 18, 2, c.V0, entryIndex, entryCount);
                // The entry address is computed before the exit test, so S0 is always base + S3
                // when the loop body runs.
                c.S0 = c.S1 + c.S3;
                if (Pgxp.CpuTracking) PgxpCpu.Add(16, 17, 19, c.S0, c.S1, c.S3);
                if (c.V0 == 0u)
                {
                    break;
                }
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);

                c.A1 = c.S5;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 21, c.A1);

                c.A2 = c.S6;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 22, c.A2);

                c.A3 = c.S7;
                if (Pgxp.CpuTracking) PgxpCpu.Move(7, 23, c.A3);

                c.RA = 0x8010774Cu;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_801107D0(c, m);
                // A nonzero word at +12 leads to the state and type checks; zero means the counter
                // at +4572 is incremented and +100 is set to 1.
                uint activeAddr = c.S0 + 12;
                c.V0 = mem.ReadU32(activeAddr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, activeAddr, c.V0);
                if (c.V0 != 0u)
                {
                    uint stateAddr = c.S0 + 200;
                    c.V1 = mem.ReadU32(stateAddr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, stateAddr, c.V1);
                    c.V0 = 4u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 4, c.V0, 0);
                    // The type test runs only when the word at +200 equals 4; otherwise nothing is
                    // written for this entry.
                    if (c.V1 == c.V0)
                    {
                        uint typeAddr = c.S0 + 136;
                        c.A0 = mem.ReadU32(typeAddr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, typeAddr, c.A0);
                        // Subtracting and comparing unsigned against 2 tests a two-value range in
                        // one step: (type - 8) < 2 holds only for 8 or 9, because smaller types
                        // wrap to huge values.
                        c.V0 = c.A0 - 8u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 4, -8, c.V0, c.A0);
                        uint diff = c.V0;
                        c.V0 = (c.V0 < 2u) ? 1u : 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, 2, c.V0, diff);
                        // V1 stays 0, so no flag is written, for types 8–13, 16, 22–24 and 26–27;
                        // any other type ends with V1 = 1.
                        c.V1 = 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
                        if (c.V0 == 0u)
                        {
                            c.V0 = c.A0 - 10u;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 4, -10, c.V0, c.A0);
                            diff = c.V0;
                            c.V0 = (c.V0 < 2u) ? 1u : 0u;
                            if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, 2, c.V0, diff);
                            uint inTenRange = c.V0;
                            c.V0 = c.A0 - 12u;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 4, -12, c.V0, c.A0);
                            if (inTenRange == 0u)
                            {
                                diff = c.V0;
                                c.V0 = (c.V0 < 2u) ? 1u : 0u;
                                if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, 2, c.V0, diff);
                                uint inTwelveRange = c.V0;
                                c.V0 = 16u;
                                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 16, c.V0, 0);
                                if (inTwelveRange == 0u)
                                {
                                    bool isSixteen = c.A0 == c.V0;
                                    c.V0 = c.A0 - 22u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 4, -22, c.V0, c.A0);
                                    if (!isSixteen)
                                    {
                                        diff = c.V0;
                                        c.V0 = (c.V0 < 2u) ? 1u : 0u;
                                        if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, 2, c.V0, diff);
                                        uint inTwentyTwoRange = c.V0;
                                        c.V0 = 24u;
                                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 24, c.V0, 0);
                                        if (inTwentyTwoRange == 0u)
                                        {
                                            bool isTwentyFour = c.A0 == c.V0;
                                            c.V0 = c.A0 - 26u;
                                            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 4, -26, c.V0, c.A0);
                                            if (!isTwentyFour)
                                            {
                                                diff = c.V0;
                                                c.V0 = (c.V0 < 2u) ? 1u : 0u;
                                                if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, 2, c.V0, diff);
                                                // Flips the last range test, so V1 = 1 when the type
                                                // is outside 26–27; for example, type 5 fails every
                                                // check, (5 - 26) wraps, V0 = 0, and V1 becomes 1.
                                                c.V1 = c.V0 ^ 1u;
                                                if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 2, 1, c.V1, c.V0);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        if (c.V1 != 0u)
                        {
                            // S4 still holds 1 from before the loop, so this sets the +128 flag to
                            // 1.
                            mem.WriteU32(c.S1 + 128, c.S4);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.S1 + 128, c.S4);
                        }
                    }
                    else
                    {
                        uint counterAddr = c.S1 + 4572;
                        c.V0 = mem.ReadU32(counterAddr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, counterAddr, c.V0);
                        // The counter at +4572 is a read-modify-write in memory, so it counts
                        // every entry whose +12 word is zero during this pass.
                        uint oldCounter = c.V0; c.V0 = c.V0 + 1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 1, c.V0, oldCounter);
                        mem.WriteU32(c.S1 + 4572, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 4572, c.V0);

                        counterAddr = c.S1 + 4572;
                        c.V0 = mem.ReadU32(counterAddr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, counterAddr, c.V0);
                        mem.WriteU32(c.S1 + 100, c.S4);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.S1 + 100, c.S4);
                    }
                }
                // The byte offset and the index advance together, keeping S3 equal to 2072 + 208 ×
                // S2.
                uint oldEntryOffset = c.S3; c.S3 = c.S3 + 208u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, 208, c.S3, oldEntryOffset);
                uint oldEntryIndex = c.S2; c.S2 = c.S2 + 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, 1, c.S2, oldEntryIndex);
            }
        }

        // The saved registers are reloaded from the same slots the prologue used; RA is restored
        // into the context, but control returns through the C# method return.
        uint savedRaAddr = c.SP + 64;
        c.RA = mem.ReadU32(savedRaAddr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, savedRaAddr, c.RA);

        uint savedS7Addr = c.SP + 60;
        c.S7 = mem.ReadU32(savedS7Addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(23, savedS7Addr, c.S7);

        uint savedS6Addr = c.SP + 56;
        c.S6 = mem.ReadU32(savedS6Addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(22, savedS6Addr, c.S6);

        uint savedS5Addr = c.SP + 52;
        c.S5 = mem.ReadU32(savedS5Addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(21, savedS5Addr, c.S5);

        uint savedS4Addr = c.SP + 48;
        c.S4 = mem.ReadU32(savedS4Addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(20, savedS4Addr, c.S4);

        uint savedS3Addr = c.SP + 44;
        c.S3 = mem.ReadU32(savedS3Addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(19, savedS3Addr, c.S3);

        uint savedS2Addr = c.SP + 40;
        c.S2 = mem.ReadU32(savedS2Addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(18, savedS2Addr, c.S2);

        uint savedS1Addr = c.SP + 36;
        c.S1 = mem.ReadU32(savedS1Addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, savedS1Addr, c.S1);

        uint savedS0Addr = c.SP + 32;
        c.S0 = mem.ReadU32(savedS0Addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, savedS0Addr, c.S0);

        // Releases the 72-byte frame, giving SP back exactly the value it had on entry.
        uint frameSp = c.SP; c.SP = c.SP + 72u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 72, c.SP, frameSp);
    }

}
