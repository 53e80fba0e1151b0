/*
 * Runs a loop over a record whose address arrives in A0, carrying out MIPS-style register and
 * memory steps on the shared CpuContext and memory. It first passes three places in the record to
 * setup calls. Each pass then takes a start value from func_800F02C0 and stops once the word at
 * offset 44 is nonzero. Otherwise it toggles two cursors between bases 128 bytes apart, runs three
 * calls on the record, and may spin on VSync while a computed value exceeds the limit at offset
 * 3660. On exit it returns the word at offset 3664 in V0, and PgxpCpu mirrors each register step
 * only while Pgxp.CpuTracking is on.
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
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014E4AC(CpuContext c, IMemory m)
        {
            // The cast requires the IMemory passed in to be a PSMemory; any other implementation
            // throws InvalidCastException here.
            var ptr = (PSMemory)m;
            ExecutionTrace.Enter(2148852908u);
            uint spBefore = c.SP;
            // Opens a 32-byte frame: S0 goes to SP+16, S1 to SP+20 and RA to SP+24, and the end of
            // the routine reloads them from the same offsets before raising SP by 32, so the
            // caller gets these registers back unchanged.
            c.SP = c.SP - 32u;
            if (Pgxp.CpuTracking)
            {
                // The tracking call gets register numbers (29 is SP) and both the new and old
                // values, so it records the step without recomputing it.
                PgxpCpu.Addi(29, 29, -32, c.SP, spBefore);
            }
            ptr.WriteU32(c.SP + 16u, c.S0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(16, c.SP + 16u, c.S0);
            }
            // S0 holds the record base for the rest of the routine; every field address below,
            // offsets 4, 8, 12, 44, 3660 and 3664 included, is built from it, and as a MIPS
            // callee-saved register it is expected to survive the calls.
            c.S0 = c.A0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(16, 4, c.S0);
            }
            uint baseA = c.S0;
            // First setup call: A0 is the record plus 16, A1 is zero.
            c.A0 = c.S0 + 16u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(4, 16, 16, c.A0, baseA);
            }
            c.A1 = 0u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(5, 0, c.A1);
            }
            ptr.WriteU32(c.SP + 24u, c.RA);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(31, c.SP + 24u, c.RA);
            }
            ptr.WriteU32(c.SP + 20u, c.S1);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(17, c.SP + 20u, c.S1);
            }
            // RA gets the return point before each call, as a MIPS jal would set it, so a callee
            // that saves or reads RA sees the expected value.
            c.RA = 2148852940u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_800F9D74(c, m);
            uint baseB = c.S0;
            // Second setup call on the record plus 28, again with A1 zero.
            c.A0 = c.S0 + 28u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(4, 16, 28, c.A0, baseB);
            }
            c.A1 = 0u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(5, 0, c.A1);
            }
            c.RA = 2148852952u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_800F9D24(c, m);
            // Third setup call takes the record base itself, with A1 and A2 both zero.
            c.A0 = c.S0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(4, 16, c.A0);
            }
            c.A1 = 0u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(5, 0, c.A1);
            }
            c.A2 = 0u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(6, 0, c.A2);
            }
            c.RA = 2148852968u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_8014E090(c, m);
            // Each pass starts here; the only way out is the break on the offset-44 word.
            while (true)
            {
                c.RA = 2148853196u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Const(31, c.RA);
                }
                // V0 from this call is copied into S1 and serves as the pass's start value for
                // both elapsed computations later in the pass.
                func_800F02C0(c, m);
                // The flag is read after func_800F02C0 has run again, so on the final pass a start
                // value is taken and then left unused.
                uint doneFlagAddr = c.S0 + 44u;
                c.V1 = ptr.ReadU32(doneFlagAddr);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(3, doneFlagAddr, c.V1);
                }
                c.S1 = c.V0;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(17, 2, c.S1);
                }
                if (c.V1 != 0u)
                {
                    break;
                }
                // Interrupts are polled once at the top of every pass that does work.
                ExecutionTrace.Block(2148852976u);
                Interrupts.Poll(c, m);
                c.RA = 2148852984u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Const(31, c.RA);
                }
                func_8010CB84(c, m);
                uint firstSlotAddr = c.S0;
                // Cursor toggle: A0 takes the base word at offset 0, and if the cursor at offset 4
                // equals that base, A0 moves 128 bytes past it. Example: base 0x1000 with cursor
                // 0x1000 gives cursor 0x1080; next pass 0x1080 differs from the base, so the
                // cursor returns to 0x1000. Any other cursor value is reset to the base.
                c.A0 = ptr.ReadU32(firstSlotAddr);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(4, firstSlotAddr, c.A0);
                }
                uint firstCursorAddr = c.S0 + 4u;
                c.V1 = ptr.ReadU32(firstCursorAddr);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(3, firstCursorAddr, c.V1);
                }
                uint firstSlotAddrAgain = c.S0;
                c.V0 = ptr.ReadU32(firstSlotAddrAgain);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(2, firstSlotAddrAgain, c.V0);
                }
                if (c.V1 == c.V0)
                {
                    uint firstBefore = c.A0;
                    c.A0 = c.A0 + 128u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Addi(4, 4, 128, c.A0, firstBefore);
                    }
                }
                ptr.WriteU32(c.S0 + 4u, c.A0);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(4, c.S0 + 4u, c.A0);
                }
                // The same toggle for the pair at offsets 8 (base) and 12 (cursor), with the new
                // cursor left in A1.
                uint secondSlotAddr = c.S0 + 8u;
                c.A1 = ptr.ReadU32(secondSlotAddr);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(5, secondSlotAddr, c.A1);
                }
                uint secondCursorAddr = c.S0 + 12u;
                c.V1 = ptr.ReadU32(secondCursorAddr);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(3, secondCursorAddr, c.V1);
                }
                uint secondSlotAddrAgain = c.S0 + 8u;
                c.V0 = ptr.ReadU32(secondSlotAddrAgain);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(2, secondSlotAddrAgain, c.V0);
                }
                if (c.V1 == c.V0)
                {
                    uint secondBefore = c.A1;
                    c.A1 = c.A1 + 128u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Addi(5, 5, 128, c.A1, secondBefore);
                    }
                }
                c.A0 = c.S0;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(4, 16, c.A0);
                }
                ptr.WriteU32(c.S0 + 12u, c.A1);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(5, c.S0 + 12u, c.A1);
                }
                c.RA = 2148853060u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Const(31, c.RA);
                }
                // Called with A0 set to the record and A1 still holding the cursor just stored at
                // offset 12.
                func_8014E124(c, m);
                c.A0 = c.S0;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(4, 16, c.A0);
                }
                c.RA = 2148853068u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Const(31, c.RA);
                }
                func_8014E1AC(c, m);
                uint cursorAddr = c.S0 + 4u;
                // The offset-4 cursor is read again from memory because A0 was overwritten with
                // the record base for the two calls before.
                c.A1 = ptr.ReadU32(cursorAddr);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(5, cursorAddr, c.A1);
                }
                c.A0 = c.S0;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(4, 16, c.A0);
                }
                c.RA = 2148853080u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Const(31, c.RA);
                }
                func_8014E318(c, m);
                c.RA = 2148853088u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Const(31, c.RA);
                }
                // A second reading after the pass's work; subtracting S1 gives how far
                // func_800F02C0's value moved during the pass, using uint wraparound, so 5 minus
                // 0xFFFFFFFE gives 7.
                func_800F02C0(c, m);
                uint nowTicks = c.V0;
                uint lastTicks = c.S1;
                c.A0 = nowTicks - lastTicks;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sub(4, 2, 17, c.A0, nowTicks, lastTicks);
                }
                c.RA = 2148853096u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Const(31, c.RA);
                }
                // The difference goes in through A0 and the result comes back in V0, which both
                // branches below copy into A0.
                func_800F04A0(c, m);
                uint limitAddr = c.S0 + 3660u;
                c.V1 = ptr.ReadU32(limitAddr);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(3, limitAddr, c.V1);
                }
                uint limitValue = c.V1;
                // Signed compare against 60: a limit of 60 or more skips the wait, while anything
                // lower, including a word such as 0x80000000 that reads as negative, takes the
                // else branch.
                c.V1 = ((int)c.V1 < 60) ? 1u : 0u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Slti(3, 3, 60, c.V1, limitValue);
                }
                if (c.V1 == 0u)
                {
                    c.A0 = c.V0;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(4, 2, c.A0);
                    }
                }
                else
                {
                    c.A0 = c.V0;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(4, 2, c.A0);
                    }
                    uint waitLimitAddr = c.S0 + 3660u;
                    c.V0 = ptr.ReadU32(waitLimitAddr);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lw(2, waitLimitAddr, c.V0);
                    }
                    uint waitLimit = c.V0;
                    uint elapsed = c.A0;
                    // Signed test of limit below result: a limit of 30 with a result of 45 enters
                    // the wait loop, while a limit of 30 with a result of 30 does not.
                    c.V0 = ((int)waitLimit < (int)elapsed) ? 1u : 0u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Slt(2, 2, 4, c.V0, waitLimit, elapsed);
                    }
                    if (c.V0 != 0u)
                    {
                        // Each iteration polls interrupts, calls VSync with A0 zero, recomputes
                        // the difference from the same S1 start and converts it again, repeating
                        // while the limit stays signed-below the new result.
                        do
                        {
                            ExecutionTrace.Block(2148853136u);
                            Interrupts.Poll(c, m);
                            c.A0 = 0u;
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Move(4, 0, c.A0);
                            }
                            c.RA = 2148853144u;
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Const(31, c.RA);
                            }
                            VSync(c, m);
                            c.RA = 2148853152u;
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Const(31, c.RA);
                            }
                            func_800F02C0(c, m);
                            uint loopNow = c.V0;
                            uint loopLast = c.S1;
                            c.A0 = loopNow - loopLast;
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Sub(4, 2, 17, c.A0, loopNow, loopLast);
                            }
                            c.RA = 2148853160u;
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Const(31, c.RA);
                            }
                            func_800F04A0(c, m);
                            uint loopLimitAddr = c.S0 + 3660u;
                            c.V1 = ptr.ReadU32(loopLimitAddr);
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Lw(3, loopLimitAddr, c.V1);
                            }
                            uint loopLimit = c.V1;
                            uint loopElapsed = c.V0;
                            // This test reads the result from V0 directly, since A0 now holds the
                            // raw difference rather than the converted value.
                            c.V1 = ((int)loopLimit < (int)loopElapsed) ? 1u : 0u;
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Slt(3, 3, 2, c.V1, loopLimit, loopElapsed);
                            }
                        } while (c.V1 != 0u);
                    }
                }
                c.RA = 2148853188u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Const(31, c.RA);
                }
                // Runs once per pass on every path, after the optional wait and before the next
                // start value is taken.
                func_800F02EC(c, m);
            }
            // Reached only through the break; the word at offset 3664 becomes the return value in
            // V0 before the saved registers come back.
            uint resultAddr = c.S0 + 3664u;
            c.V0 = ptr.ReadU32(resultAddr);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, resultAddr, c.V0);
            }
            // RA, S1 and S0 are reloaded from the slots written at entry, which requires SP to
            // still hold the lowered value; nothing in this routine moves SP in between.
            uint raSlot = c.SP + 24u;
            c.RA = ptr.ReadU32(raSlot);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(31, raSlot, c.RA);
            }
            uint s1Slot = c.SP + 20u;
            c.S1 = ptr.ReadU32(s1Slot);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(17, s1Slot, c.S1);
            }
            uint s0Slot = c.SP + 16u;
            c.S0 = ptr.ReadU32(s0Slot);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(16, s0Slot, c.S0);
            }
            uint spRestore = c.SP;
            c.SP = c.SP + 32u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(29, 29, 32, c.SP, spRestore);
            }
        }
    }
}
