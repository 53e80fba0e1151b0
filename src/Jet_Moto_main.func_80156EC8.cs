/*
 * Walks a table of 57 consecutive 20-byte entries that starts 204 bytes past the pointer passed in
 * A0. For each entry it passes the entry's address in A0 and a small number in A1 to
 * func_800F7CCC. First it keeps the pointer in S1 and calls func_800FE3B8 with A0 unchanged. A
 * loop covers entries 0 to 43 and picks A1 from the index. Thirteen unrolled calls then cover
 * offsets 1084 to 1324 in a fixed order. S0, S1, S2 and RA are saved in a 32-byte stack frame and
 * restored before return, and each register change is also reported to the Pgxp tracker while
 * CpuTracking is on.
 */
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    // Function: func_80156EC8 at 0x80156EC8
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80156EC8(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        // Loads and stores go through the PSMemory view, while calls pass the original m. The
        // explicit cast throws InvalidCastException if m is any other IMemory implementation.
        var mem = (RecompOne.Runtime.Memory.PSMemory)m;
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x80156EC8u);
        // These locals hold an operand's value from before a register is overwritten, so the Pgxp
        // calls receive both the new result and the source value.
        uint t0; uint t1; uint t2; uint t3; uint t4; uint t5; uint t6; uint t7; uint t8; uint t9; uint ta2; uint tb; uint tc;
        uint rd;

        // The pre-adjust stack pointer is kept only so the tracker can be told the source of the
        // 32-byte subtraction.
        var oldSp = c.SP;
        // Reserves a 32-byte frame. Only offsets 16, 20, 24 and 28 are used here, holding S0, S1,
        // S2 and RA; offsets 0 to 15 are left untouched.
        c.SP = c.SP - 32u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)(ushort)0xFFE0), c.SP, oldSp);
        }
        mem.WriteU32(c.SP + 20u, c.S1);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Sw(17, c.SP + 20u, c.S1);
        }
        // The pointer argument moves to S1 because A0 is rewritten before every call below. All
        // table addresses are then formed as S1 plus an offset.
        c.S1 = c.A0;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Move(17, 4, c.S1);
        }
        mem.WriteU32(c.SP + 28u, c.RA);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 28u, c.RA);
        }
        mem.WriteU32(c.SP + 24u, c.S2);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Sw(18, c.SP + 24u, c.S2);
        }
        mem.WriteU32(c.SP + 16u, c.S0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, c.SP + 16u, c.S0);
        }
        // RA is loaded with the address that follows the call before each call, so the callee sees
        // the same return address the call site would give it.
        c.RA = 0x80156EE4u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
        }
        // A0 still holds the caller's pointer here, so func_800FE3B8 receives the same base that
        // the table offsets are added to.
        func_800FE3B8(c, m);
        // S0 is the entry index (0 to 43), S2 is the byte offset of the current entry (starting at
        // 204), and V0 is primed with 2, the first index the selection chain compares against.
        c.S0 = 0u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 0, c.S0);
        }
        rd = 0u;
        c.S2 = 204u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(18, 0, 204, c.S2, rd);
        }
        rd = 0u;
        c.V0 = 2u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 2, c.V0, rd);
        }
        // Each pass computes A0 = S1 + S2 and an A1 value chosen by S0: indices 2, 8 and 27 give
        // 2; 10 and 28 give 6; 39 and 40 give 5; 41, 42 and 43 give 3; every other index gives 1.
        while (true)
        {
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x80156EF0u);
            // Interrupts are polled once per pass, so pending interrupts can be serviced during
            // the 44 calls.
            RecompOne.Runtime.Interrupts.Poll(c, m);
            // Each test is taken before V0 is reloaded. So hit compares S0 with the constant
            // already in V0, and V0 then holds the next constant (2, then 8, then 27, then 41) for
            // the following test.
            bool hit = c.S0 == c.V0;
            rd = 0u;
            c.V0 = 8u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 8, c.V0, rd);
            }
            if (!hit)
            {
                hit = c.S0 == c.V0;
                rd = 0u;
                c.V0 = 27u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 27, c.V0, rd);
                }
            }
            if (!hit)
            {
                hit = c.S0 == c.V0;
                rd = 0u;
                c.V0 = 41u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 41, c.V0, rd);
                }
            }
            // Reached with hit set only for indices 2, 8 and 27.
            if (hit)
            {
                t8 = c.S1;
                ta2 = c.S2;
                c.A0 = t8 + ta2;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(4, 17, 18, c.A0, t8, ta2);
                }
                rd = 0u;
                c.A1 = 2u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, 2, c.A1, rd);
                }
            }
            else
            {
                // V0 holds 41 here. Its test catches index 41, while V0 is recomputed as S0 - 42
                // for the unsigned range check that follows.
                hit = c.S0 == c.V0;
                tc = c.S0;
                c.V0 = c.S0 - 42u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 16, unchecked((short)(ushort)0xFFD6), c.V0, tc);
                }
                if (!hit)
                {
                    t4 = c.V0;
                    // Unsigned compare: S0 - 42 is below 2 only for S0 = 42 or 43. Smaller indices
                    // wrap around, for example S0 = 5 gives 0xFFFFFFDB, so they fail.
                    c.V0 = (uint)(c.V0 < 2u ? 1 : 0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Sltiu(2, 2, 2, c.V0, t4);
                    }
                    hit = c.V0 != 0u;
                    tc = c.S0;
                    // Prepares S0 - 39 for the next range check, which catches indices 39 and 40
                    // the same way.
                    c.V0 = c.S0 - 39u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 16, unchecked((short)(ushort)0xFFD9), c.V0, tc);
                    }
                }
                // Reached for indices 41, 42 and 43.
                if (hit)
                {
                    t0 = c.S1;
                    t1 = c.S2;
                    c.A0 = t0 + t1;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Add(4, 17, 18, c.A0, t0, t1);
                    }
                    rd = 0u;
                    c.A1 = 3u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, 3, c.A1, rd);
                    }
                }
                else
                {
                    t5 = c.V0;
                    // Same wrap-around trick: true only for S0 = 39 or 40.
                    c.V0 = (uint)(c.V0 < 2u ? 1 : 0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Sltiu(2, 2, 2, c.V0, t5);
                    }
                    t9 = c.S1;
                    tb = c.S2;
                    // A0 is formed before the branch, so the A1 = 5 path uses it directly.
                    c.A0 = t9 + tb;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Add(4, 17, 18, c.A0, t9, tb);
                    }
                    if (c.V0 != 0u)
                    {
                        rd = 0u;
                        c.A1 = 5u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, 5, c.A1, rd);
                        }
                    }
                    else
                    {
                        rd = 0u;
                        // Only indices below 39 other than 2, 8 and 27 reach this point. Here the
                        // chain tests 10 and then 28.
                        c.V0 = 10u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 10, c.V0, rd);
                        }
                        hit = c.S0 == c.V0;
                        rd = 0u;
                        c.V0 = 28u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 28, c.V0, rd);
                        }
                        // Neither 10 nor 28, so this is the default value of 1.
                        if (!hit && c.S0 != c.V0)
                        {
                            t6 = c.S1;
                            t7 = c.S2;
                            c.A0 = t6 + t7;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            {
                                RecompOne.Runtime.Pgxp.PgxpCpu.Add(4, 17, 18, c.A0, t6, t7);
                            }
                            rd = 0u;
                            c.A1 = 1u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            {
                                RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, 1, c.A1, rd);
                            }
                        }
                        else
                        {
                            if (!hit)
                            {
                                t2 = c.S1;
                                t3 = c.S2;
                                c.A0 = t2 + t3;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                                {
                                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(4, 17, 18, c.A0, t2, t3);
                                }
                            }
                            // Indices 10 and 28 get A1 = 6.
                            t8 = c.S1;
                            ta2 = c.S2;
                            c.A0 = t8 + ta2;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            {
                                RecompOne.Runtime.Pgxp.PgxpCpu.Add(4, 17, 18, c.A0, t8, ta2);
                            }
                            rd = 0u;
                            c.A1 = 6u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            {
                                RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, 6, c.A1, rd);
                            }
                        }
                    }
                }
            }
            // Advancing S2 after A0 has been formed puts entry i at base + 204 + 20 * i. For
            // example, the last loop entry, i = 43, is at 204 + 860 = 1064.
            tc = c.S2;
            c.S2 = c.S2 + 20u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Addi(18, 18, 20, c.S2, tc);
            }
            c.RA = 0x80156F74u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            }
            // The loop counter, base and offset survive this call only if func_800F7CCC restores
            // S0, S1 and S2 before returning.
            func_800F7CCC(c, m);
            tc = c.S0;
            c.S0 = c.S0 + 1u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Addi(16, 16, 1, c.S0, tc);
            }
            tc = c.S0;
            // Signed compare against 44. After the call for index 43, S0 becomes 44 and the loop
            // exits, giving 44 calls in total.
            c.V0 = (uint)((int)(c.S0) < 44 ? 1 : 0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 16, 44, c.V0, tc);
            }
            if (c.V0 == 0u)
            {
                break;
            }
            rd = 0u;
            // V0 is reset to 2 because the selection chain leaves it holding a later constant or a
            // subtraction result.
            c.V0 = 2u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 2, c.V0, rd);
            }
        }
        rd = 0u;
        c.V0 = 2u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 2, c.V0, rd);
        }
        tc = c.S1;
        // The unrolled calls continue the 20-byte stride right after the loop's last entry at
        // 1064. They cover 1084 through 1324, 13 entries, but not in ascending order: 1084, 1164,
        // 1124, 1144, 1104, then 1184 up to 1324.
        c.A0 = c.S1 + 1084u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 17, 1084, c.A0, tc);
        }
        rd = 0u;
        // Entry 1084 gets A1 = 2, as does 1104 below. The other eleven unrolled entries get 1.
        c.A1 = 2u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, 2, c.A1, rd);
        }
        c.RA = 0x80156F90u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
        }
        func_800F7CCC(c, m);
        tc = c.S1;
        c.A0 = c.S1 + 1164u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 17, 1164, c.A0, tc);
        }
        rd = 0u;
        c.A1 = 1u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, 1, c.A1, rd);
        }
        c.RA = 0x80156F9Cu;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
        }
        func_800F7CCC(c, m);
        tc = c.S1;
        c.A0 = c.S1 + 1124u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 17, 1124, c.A0, tc);
        }
        rd = 0u;
        c.A1 = 1u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, 1, c.A1, rd);
        }
        c.RA = 0x80156FA8u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
        }
        func_800F7CCC(c, m);
        tc = c.S1;
        c.A0 = c.S1 + 1144u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 17, 1144, c.A0, tc);
        }
        rd = 0u;
        c.A1 = 1u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, 1, c.A1, rd);
        }
        c.RA = 0x80156FB4u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
        }
        func_800F7CCC(c, m);
        tc = c.S1;
        // Offset 1104 is visited fourth among the first five unrolled calls, after 1164, 1124 and
        // 1144.
        c.A0 = c.S1 + 1104u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 17, 1104, c.A0, tc);
        }
        rd = 0u;
        c.A1 = 2u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, 2, c.A1, rd);
        }
        c.RA = 0x80156FC0u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
        }
        func_800F7CCC(c, m);
        tc = c.S1;
        // From here, the remaining entries 1184 to 1324 are visited in ascending order, each with
        // A1 = 1.
        c.A0 = c.S1 + 1184u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 17, 1184, c.A0, tc);
        }
        rd = 0u;
        c.A1 = 1u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, 1, c.A1, rd);
        }
        c.RA = 0x80156FCCu;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
        }
        func_800F7CCC(c, m);
        tc = c.S1;
        c.A0 = c.S1 + 1204u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 17, 1204, c.A0, tc);
        }
        rd = 0u;
        c.A1 = 1u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, 1, c.A1, rd);
        }
        c.RA = 0x80156FD8u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
        }
        func_800F7CCC(c, m);
        tc = c.S1;
        c.A0 = c.S1 + 1224u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 17, 1224, c.A0, tc);
        }
        rd = 0u;
        c.A1 = 1u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, 1, c.A1, rd);
        }
        c.RA = 0x80156FE4u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
        }
        func_800F7CCC(c, m);
        tc = c.S1;
        c.A0 = c.S1 + 1244u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 17, 1244, c.A0, tc);
        }
        rd = 0u;
        c.A1 = 1u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, 1, c.A1, rd);
        }
        c.RA = 0x80156FF0u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
        }
        func_800F7CCC(c, m);
        tc = c.S1;
        c.A0 = c.S1 + 1264u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 17, 1264, c.A0, tc);
        }
        rd = 0u;
        c.A1 = 1u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, 1, c.A1, rd);
        }
        c.RA = 0x80156FFCu;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
        }
        func_800F7CCC(c, m);
        tc = c.S1;
        c.A0 = c.S1 + 1284u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 17, 1284, c.A0, tc);
        }
        rd = 0u;
        c.A1 = 1u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, 1, c.A1, rd);
        }
        c.RA = 0x80157008u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
        }
        func_800F7CCC(c, m);
        tc = c.S1;
        c.A0 = c.S1 + 1304u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 17, 1304, c.A0, tc);
        }
        rd = 0u;
        c.A1 = 1u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, 1, c.A1, rd);
        }
        c.RA = 0x80157014u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
        }
        func_800F7CCC(c, m);
        tc = c.S1;
        c.A0 = c.S1 + 1324u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 17, 1324, c.A0, tc);
        }
        rd = 0u;
        c.A1 = 1u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, 1, c.A1, rd);
        }
        c.RA = 0x80157020u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
        }
        func_800F7CCC(c, m);
        tc = c.SP + 28u;
        // Restores RA, S2, S1 and S0 from the slots written at entry, so the caller gets back its
        // own saved registers and return address.
        c.RA = mem.ReadU32(tc);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, tc, c.RA);
        }
        tc = c.SP + 24u;
        c.S2 = mem.ReadU32(tc);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Lw(18, tc, c.S2);
        }
        tc = c.SP + 20u;
        c.S1 = mem.ReadU32(tc);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Lw(17, tc, c.S1);
        }
        tc = c.SP + 16u;
        c.S0 = mem.ReadU32(tc);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, tc, c.S0);
        }
        // Releases the frame and returns SP to its value on entry. The tracker is given SP - 32,
        // which is the frame base it was adjusted from.
        c.SP = c.SP + 32u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, 32, c.SP, c.SP - 32u);
        }
    }
}
