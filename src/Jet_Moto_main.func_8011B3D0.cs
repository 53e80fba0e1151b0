/*
 * Runs a menu screen on the emulated CPU state in c and memory m. It first saves the callee
 * registers in a 0xF0-byte frame and copies two word tables from 0x800DEF1C and 0x800DEF38 onto
 * the stack. A chain of checks through func_8011CC80, func_8011CC94, func_800EF9D8 and
 * func_8011CB54 then decides whether the menu runs at all, and which value, 0 or 1, FP passes to
 * later func_800EF9D8 queries. When the menu runs, it sets up a stack primitive and a drawing
 * environment, draws the initial list with func_8011B274, and loops once per VSync, moving an
 * index S2 through entries 2..S6 of the chosen table and redrawing when the index changes. The
 * loop ends only when the selected entry matches one of three addresses through func_800E648C;
 * each match runs its own exit sequence before the shared epilogue restores every saved register
 * and SP.
 */
using JetMoto;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    // PSX.EXE 0x8011B3D0: static frontend screen and interrupt-paced menu loop
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8011B3D0(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        // The cast gives access to PSMemory's typed ReadU16, ReadU32, WriteU8, WriteU16 and
        // WriteU32. An IMemory that is not a PSMemory throws InvalidCastException here, before the
        // trace entry is recorded or any memory is touched.
        PSMemory ps = (PSMemory)m;
        // Marks entry under this function's address. The Block calls inside the loop and in the
        // exit branches mark the inner block addresses that follow.
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x8011B3D0u);
        using DeferredMenuScope menuScope = new();
        // t and u hold source operands so the PgxpCpu mirror calls can receive the value a
        // register had before it was overwritten. For example, Addi gets both the new SP and the
        // old SP held in t.
        uint t;
        uint u;

        // Opens a 0xF0-byte frame. The offsets used below are: 0x10 for the fifth call argument,
        // 0x18..0x2F for a primitive, a block starting at 0x30 for the drawing environment,
        // 0x90..0xAB and 0xB0..0xC7 for the two table copies, and 0xC8..0xEF for saved registers.
        t = c.SP;
        c.SP = c.SP - 0x000000F0u;
        // When CpuTracking is on, each step is repeated into PgxpCpu using MIPS register numbers:
        // 29 SP, 31 RA, 30 FP, 16..23 S0..S7, 2..7 V0..A3, 8 T0. The signed immediate 0xFF10
        // equals -0xF0, matching the subtraction above.
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)(0xFF10)), c.SP, t);
        // RA, FP and S0..S7 are saved here so the epilogue can restore them unchanged. The body
        // then uses all of them as long-lived locals that must survive the many calls below.
        ps.WriteU32(c.SP + 0x000000ECu, c.RA);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, (c.SP + 0x000000ECu), c.RA);
        ps.WriteU32(c.SP + 0x000000E8u, c.FP);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(30, (c.SP + 0x000000E8u), c.FP);
        ps.WriteU32(c.SP + 0x000000E4u, c.S7);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(23, (c.SP + 0x000000E4u), c.S7);
        ps.WriteU32(c.SP + 0x000000E0u, c.S6);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(22, (c.SP + 0x000000E0u), c.S6);
        ps.WriteU32(c.SP + 0x000000DCu, c.S5);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(21, (c.SP + 0x000000DCu), c.S5);
        ps.WriteU32(c.SP + 0x000000D8u, c.S4);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(20, (c.SP + 0x000000D8u), c.S4);
        ps.WriteU32(c.SP + 0x000000D4u, c.S3);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(19, (c.SP + 0x000000D4u), c.S3);
        ps.WriteU32(c.SP + 0x000000D0u, c.S2);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(18, (c.SP + 0x000000D0u), c.S2);
        ps.WriteU32(c.SP + 0x000000CCu, c.S1);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(17, (c.SP + 0x000000CCu), c.S1);
        ps.WriteU32(c.SP + 0x000000C8u, c.S0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, (c.SP + 0x000000C8u), c.S0);
        // A1 = 0x800E0000 - 0x10E4 = 0x800DEF1C, the source of a seven-word copy. The Pgxp
        // immediate 0xEF1C is the same -0x10E4 read as a signed 16-bit value.
        c.A1 = 0x800E0000u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(5, c.A1);
        t = c.A1;
        c.A1 = c.A1 - 0x10E4u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(5, 5, unchecked((short)(0xEF1C)), c.A1, t);
        t = c.A1;
        // Words move in groups of three through V0, V1 and A0. The code reads three words and then
        // stores all three, so each register is free to be reloaded for the next group.
        c.V0 = ps.ReadU32(t);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, t, c.V0);
        t = c.A1 + 0x00000004u;
        c.V1 = ps.ReadU32(t);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, t, c.V1);
        t = c.A1 + 0x00000008u;
        c.A0 = ps.ReadU32(t);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, t, c.A0);
        // The first copy lands at SP+0x90..SP+0xAB. This seven-word stack array is the table S5
        // points at when func_8011CB54 later returns 2.
        ps.WriteU32(c.SP + 0x00000090u, c.V0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, (c.SP + 0x00000090u), c.V0);
        ps.WriteU32(c.SP + 0x00000094u, c.V1);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, (c.SP + 0x00000094u), c.V1);
        ps.WriteU32(c.SP + 0x00000098u, c.A0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(4, (c.SP + 0x00000098u), c.A0);
        t = c.A1 + 0x0000000Cu;
        c.V0 = ps.ReadU32(t);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, t, c.V0);
        t = c.A1 + 0x00000010u;
        c.V1 = ps.ReadU32(t);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, t, c.V1);
        t = c.A1 + 0x00000014u;
        c.A0 = ps.ReadU32(t);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, t, c.A0);
        ps.WriteU32(c.SP + 0x0000009Cu, c.V0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, (c.SP + 0x0000009Cu), c.V0);
        ps.WriteU32(c.SP + 0x000000A0u, c.V1);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, (c.SP + 0x000000A0u), c.V1);
        ps.WriteU32(c.SP + 0x000000A4u, c.A0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(4, (c.SP + 0x000000A4u), c.A0);
        // The seventh and last word of the first table is moved on its own, through V0 only.
        t = c.A1 + 0x00000018u;
        c.V0 = ps.ReadU32(t);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, t, c.V0);
        ps.WriteU32(c.SP + 0x000000A8u, c.V0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, (c.SP + 0x000000A8u), c.V0);
        // Second source: 0x800E0000 - 0x10C8 = 0x800DEF38. This is exactly 0x1C bytes, or seven
        // words, past the first source, so the two copies together read one contiguous run split
        // after its seventh word.
        c.A1 = 0x800E0000u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(5, c.A1);
        t = c.A1;
        c.A1 = c.A1 - 0x10C8u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(5, 5, unchecked((short)(0xEF38)), c.A1, t);
        t = c.A1;
        c.V0 = ps.ReadU32(t);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, t, c.V0);
        t = c.A1 + 0x00000004u;
        c.V1 = ps.ReadU32(t);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, t, c.V1);
        t = c.A1 + 0x00000008u;
        c.A0 = ps.ReadU32(t);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, t, c.A0);
        // The second copy lands at SP+0xB0..SP+0xC7 as six words. The four bytes at SP+0xAC..0xAF
        // between the two copies are not written.
        ps.WriteU32(c.SP + 0x000000B0u, c.V0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, (c.SP + 0x000000B0u), c.V0);
        ps.WriteU32(c.SP + 0x000000B4u, c.V1);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, (c.SP + 0x000000B4u), c.V1);
        ps.WriteU32(c.SP + 0x000000B8u, c.A0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(4, (c.SP + 0x000000B8u), c.A0);
        t = c.A1 + 0x0000000Cu;
        c.V0 = ps.ReadU32(t);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, t, c.V0);
        t = c.A1 + 0x00000010u;
        c.V1 = ps.ReadU32(t);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, t, c.V1);
        t = c.A1 + 0x00000014u;
        c.A0 = ps.ReadU32(t);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, t, c.A0);
        ps.WriteU32(c.SP + 0x000000BCu, c.V0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, (c.SP + 0x000000BCu), c.V0);
        ps.WriteU32(c.SP + 0x000000C0u, c.V1);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, (c.SP + 0x000000C0u), c.V1);
        ps.WriteU32(c.SP + 0x000000C4u, c.A0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(4, (c.SP + 0x000000C4u), c.A0);
        t = 0x00000000u;
        // S2 starts at 2 and becomes the current menu index. Two is also the lowest index the loop
        // allows, and it is the first selection handed to func_8011B274.
        c.S2 = 0x00000002u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(18, 0, unchecked((ushort)(0x0002)), c.S2, t);
        // S0 = 0x80170000 + 0x6694 = 0x80176694. The same address is passed to func_8011CC94 and,
        // in the third exit branch, to func_80125D50.
        c.S0 = 0x80170000u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(16, c.S0);
        t = c.S0;
        c.S0 = c.S0 + 0x00006694u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(16, 16, unchecked((short)(0x6694)), c.S0, t);
        c.A0 = c.S0;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 16, c.A0);
        // RA is loaded with the address that follows the call site, the value a jump-and-link
        // would leave in it. Callees that read or save RA therefore see that address, and the
        // epilogue reloads the caller's RA from the frame.
        c.RA = 0x8011B48Cu;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
        func_8011CC80(c, m);
        // A nonzero V0 from func_8011CC80 skips the whole body and goes straight to the epilogue.
        if (c.V0 == 0x00000000u)
        {
            // S0 is passed again as the argument, which depends on func_8011CC80 leaving S0 as it
            // was.
            c.A0 = c.S0;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 16, c.A0);
            c.RA = 0x8011B49Cu;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            func_8011CC94(c, m);
            // When func_8011CC94 returns zero, the function only loads A0 = 5 and falls through to
            // the epilogue. The menu path starts only on a nonzero result.
            if (c.V0 == 0x00000000u)
            {
                t = 0x00000000u;
                c.A0 = 0x00000005u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 0, unchecked((ushort)(0x0005)), c.A0, t);
            }
            else
            {
                t = 0x00000000u;
                c.A0 = 0x00000005u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 0, unchecked((ushort)(0x0005)), c.A0, t);
                c.A1 = 0x00000000u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 0, c.A1);
                c.RA = 0x8011B4ACu;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                // First query: func_800EF9D8(5, 0). Only the low byte of the result is tested
                // because it is masked with 0xFF first; for example, a return of 0x00000100 counts
                // as zero.
                func_800EF9D8(c, m);
                t = c.V0;
                c.V0 = c.V0 & 0x000000FFu;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 2, unchecked((ushort)(0x00FF)), c.V0, t);
                // runMenu starts true and is cleared only when the fallback check below fails.
                bool runMenu = true;
                // FP records the second argument, 0 or 1, that func_800EF9D8 receives in later
                // queries. It is set to 0 when the first query succeeds.
                if (c.V0 != 0x00000000u)
                {
                    c.FP = 0x00000000u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(30, 0, c.FP);
                }
                else
                {
                    // Fallback path. FP ends up 1 whichever way this goes, and S0 is cleared so
                    // that it reads as failed unless the nested check below sets it.
                    c.FP = 0x00000000u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(30, 0, c.FP);
                    c.A0 = 0x80170000u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, c.A0);
                    t = c.A0;
                    c.A0 = c.A0 + 0x0000626Cu;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, unchecked((short)(0x626C)), c.A0, t);
                    c.S0 = 0x00000000u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 0, c.S0);
                    c.RA = 0x8011B4C8u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                    // func_8011CB54 is called with A0 = 0x8017626C. Only an exact V0 of 2 leads on
                    // to the second query; any other value leaves S0 at 0.
                    func_8011CB54(c, m);
                    if (c.V0 != c.S2)
                    {
                        t = 0x00000000u;
                        c.A0 = 0x00000005u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 0, unchecked((ushort)(0x0005)), c.A0, t);
                    }
                    else
                    {
                        t = 0x00000000u;
                        c.A0 = 0x00000005u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 0, unchecked((ushort)(0x0005)), c.A0, t);
                        t = 0x00000000u;
                        // Second query: func_800EF9D8(5, 1), with the result masked to its low
                        // byte as before.
                        c.A1 = 0x00000001u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, unchecked((ushort)(0x0001)), c.A1, t);
                        c.RA = 0x8011B4D8u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                        func_800EF9D8(c, m);
                        t = c.V0;
                        c.V0 = c.V0 & 0x000000FFu;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 2, unchecked((ushort)(0x00FF)), c.V0, t);
                        // The unsigned test 0 < V0 sets S0 to 1 for any nonzero low byte and to 0
                        // otherwise.
                        c.S0 = (0u < c.V0) ? 1u : 0u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sltu(16, 0, 2, c.S0, 0u, c.V0);
                    }
                    // S0 == 0 skips the menu. Trace: first byte 0, func_8011CB54 returns 2, second
                    // byte 0x40, so S0 = 1 and FP = 1, and the menu runs with FP = 1.
                    if (c.S0 == 0x00000000u)
                    {
                        t = 0x00000000u;
                        c.FP = 0x00000001u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(30, 0, unchecked((ushort)(0x0001)), c.FP, t);
                        runMenu = false;
                    }
                    else
                    {
                        t = 0x00000000u;
                        c.FP = 0x00000001u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(30, 0, unchecked((ushort)(0x0001)), c.FP, t);
                    }
                }
                // Reached when the first query succeeded (FP = 0), or when func_8011CB54 gave 2
                // and the second query succeeded (FP = 1).
                if (runMenu)
                {
                    // Activate is called only on this path. The using declaration disposes the
                    // scope at method exit in every case.
                    menuScope.Activate();
                    c.A0 = 0x80170000u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, c.A0);
                    t = c.A0;
                    c.A0 = c.A0 + 0x0000626Cu;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, unchecked((short)(0x626C)), c.A0, t);
                    c.RA = 0x8011B4F8u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                    // func_8011CB54 is called again with 0x8017626C. This time its result,
                    // compared with 2 in V1, picks which stack table the menu reads.
                    func_8011CB54(c, m);
                    t = 0x00000000u;
                    c.V1 = 0x00000002u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(3, 0, unchecked((ushort)(0x0002)), c.V1, t);
                    // For a result other than 2, S5 points at the six-word copy at SP+0xB0 and S7
                    // = 6.
                    if (c.V0 != c.V1)
                    {
                        t = c.SP;
                        c.S5 = c.SP + 0x000000B0u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(21, 29, unchecked((short)(0x00B0)), c.S5, t);
                        t = 0x00000000u;
                        c.S7 = 0x00000006u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(23, 0, unchecked((ushort)(0x0006)), c.S7, t);
                    }
                    else
                    {
                        // For a result of 2, S5 is first set to SP+0xB0 and then replaced by
                        // SP+0x90, the seven-word copy, with S7 = 7. Either way, S7 equals the
                        // word count of the table S5 addresses.
                        t = c.SP;
                        c.S5 = c.SP + 0x000000B0u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(21, 29, unchecked((short)(0x00B0)), c.S5, t);
                        t = c.SP;
                        c.S5 = c.SP + 0x00000090u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(21, 29, unchecked((short)(0x0090)), c.S5, t);
                        t = 0x00000000u;
                        c.S7 = 0x00000007u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(23, 0, unchecked((ushort)(0x0007)), c.S7, t);
                    }
                    c.A0 = 0x00000000u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);
                    c.RA = 0x8011B51Cu;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                    // func_8011CE80 is called with A0 = 0. The first and third exit branches call
                    // it again with func_80156CF0's result.
                    func_8011CE80(c, m);
                    t = c.S7;
                    // S6 = S7 - 3 is the highest menu index: 3 for the six-word table and 4 for
                    // the seven-word one. Valid indices therefore run from 2 to S6, so a six-word
                    // table offers two entries and a seven-word table offers three.
                    c.S6 = c.S7 - 0x00000003u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(22, 23, unchecked((short)(0xFFFD)), c.S6, t);
                    c.RA = 0x8011B524u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                    // The value func_8011CF1C returns is passed straight on to func_80156D14 as
                    // its only argument.
                    func_8011CF1C(c, m);
                    c.A0 = c.V0;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 2, c.A0);
                    c.RA = 0x8011B52Cu;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                    func_80156D14(c, m);
                    c.A0 = 0x00000000u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);
                    c.A1 = 0x00000000u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 0, c.A1);
                    c.RA = 0x8011B538u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                    // func_8011CEF0 is called with (0, 0) here. The refresh after the loop calls
                    // it again with two values from func_80156D08.
                    func_8011CEF0(c, m);
                    // GP+0x378 holds an object pointer. It is passed to func_8011CE74 and read
                    // again afterwards instead of being kept in A0, which the call may change.
                    t = c.GP + 0x00000378u;
                    c.A0 = ps.ReadU32(t);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, t, c.A0);
                    c.RA = 0x8011B544u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                    func_8011CE74(c, m);
                    t = c.GP + 0x00000378u;
                    c.A2 = ps.ReadU32(t);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(6, t, c.A2);
                    // This is an indirect call through a table. The word at object+8 points to an
                    // entry whose signed halfword at +0x18 adjusts the object pointer and whose
                    // word at +0x1C is the target address. func_8011CE74's result becomes the
                    // second argument.
                    t = c.A2 + 0x00000008u;
                    c.V1 = ps.ReadU32(t);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, t, c.V1);
                    t = c.V1 + 0x00000018u;
                    // ReadU16 zero-extends, while the mirror records an Lh. The shift pair below
                    // produces the signed value the Lh implies.
                    c.A0 = ps.ReadU16(t);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(4, t, c.A0);
                    // A1 takes func_8011CE74's result before V0 is reused to hold the target
                    // address.
                    c.A1 = c.V0;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 2, c.A1);
                    t = c.V1 + 0x0000001Cu;
                    c.V0 = ps.ReadU32(t);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, t, c.V0);
                    t = c.A0;
                    // Shifting left 16 and then arithmetic-right 16 sign-extends the halfword. For
                    // example, 0xFFF8 becomes 0xFFF80000 and then 0xFFFFFFF8, which is -8, so A0 =
                    // object - 8; 0x0010 stays 16.
                    c.A0 = c.A0 << 0x10;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(4, 4, 16, c.A0, t);
                    t = c.A0;
                    c.A0 = unchecked((uint)(unchecked((int)c.A0) >> 0x10));
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(4, 4, 16, c.A0, t);
                    t = c.A2;
                    u = c.A0;
                    // This is an unsigned add of the sign-extended offset. Wraparound modulo 2^32
                    // makes a negative offset subtract from the pointer.
                    c.A0 = t + u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(4, 6, 4, c.A0, t, u);
                    c.RA = 0x8011B570u;
                    // Dispatcher.Call runs whatever is at the address in V0, with RA set to the
                    // return point as a register-indirect jump-and-link would leave it. A0 and A1
                    // carry the adjusted object and the earlier result.
                    RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
                    // A second pointer, read from GP+0x374, is the only argument to func_800FEB38.
                    t = c.GP + 0x00000374u;
                    c.A0 = ps.ReadU32(t);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, t, c.A0);
                    c.RA = 0x8011B57Cu;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                    func_800FEB38(c, m);
                    c.A0 = 0x00000000u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);
                    c.RA = 0x8011B584u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                    // DrawSync and then VSync, both called with A0 = 0. The same pair recurs after
                    // func_8014D388 and again after DrawPrim.
                    DrawSync(c, m);
                    c.A0 = 0x00000000u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);
                    c.RA = 0x8011B58Cu;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                    VSync(c, m);
                    c.RA = 0x8011B594u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                    // func_8014D028 chooses the argument order for func_8014D388: a nonzero result
                    // gives (1, 0) and zero gives (0, 1).
                    func_8014D028(c, m);
                    if (c.V0 != 0x00000000u)
                    {
                        t = 0x00000000u;
                        c.A0 = 0x00000001u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 0, unchecked((ushort)(0x0001)), c.A0, t);
                        c.A1 = 0x00000000u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 0, c.A1);
                    }
                    else
                    {
                        c.A0 = 0x00000000u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);
                        t = 0x00000000u;
                        c.A1 = 0x00000001u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, unchecked((ushort)(0x0001)), c.A1, t);
                    }
                    // S3 copies FP. It is the second argument of every func_800EF9D8 query inside
                    // the loop, so those queries use the same 0 or 1 chosen during setup.
                    c.S3 = c.FP;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(19, 30, c.S3);
                    c.RA = 0x8011B71Cu;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                    func_8014D388(c, m);
                    c.A0 = 0x00000000u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);
                    c.RA = 0x8011B724u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                    DrawSync(c, m);
                    c.A0 = 0x00000000u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);
                    c.RA = 0x8011B72Cu;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                    VSync(c, m);
                    t = 0x00000000u;
                    c.A0 = 0x00000001u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 0, unchecked((ushort)(0x0001)), c.A0, t);
                    c.A1 = 0x00000000u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 0, c.A1);
                    c.RA = 0x8011B738u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                    // func_8014D7A0 is called with (1, 0). The same call is repeated after
                    // DrawPrim.
                    func_8014D7A0(c, m);
                    // A primitive is built on the stack at SP+0x18. The byte at SP+0x1B is set to
                    // 5 and the byte at SP+0x1F to 0x28 before SetSemiTrans(SP+0x18, 1) runs on
                    // it.
                    t = c.SP;
                    c.A0 = c.SP + 0x00000018u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 29, unchecked((short)(0x0018)), c.A0, t);
                    t = 0x00000000u;
                    c.A1 = 0x00000001u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, unchecked((ushort)(0x0001)), c.A1, t);
                    t = 0x00000000u;
                    c.V0 = 0x00000005u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, unchecked((ushort)(0x0005)), c.V0, t);
                    // Byte stores are mirrored through InvalidateMem rather than Sw or Sh, as with
                    // every byte write in this body.
                    ps.WriteU8(c.SP + 0x0000001Bu, (byte)c.V0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem((c.SP + 0x0000001Bu), c.V0);
                    t = 0x00000000u;
                    c.V0 = 0x00000028u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, unchecked((ushort)(0x0028)), c.V0, t);
                    ps.WriteU8(c.SP + 0x0000001Fu, (byte)c.V0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem((c.SP + 0x0000001Fu), c.V0);
                    c.RA = 0x8011B758u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                    SetSemiTrans(c, m);
                    t = c.SP;
                    c.S0 = c.SP + 0x00000030u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(16, 29, unchecked((short)(0x0030)), c.S0, t);
                    c.A0 = c.S0;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 16, c.A0);
                    c.A1 = 0x00000000u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 0, c.A1);
                    c.A2 = 0x00000000u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(6, 0, c.A2);
                    t = 0x00000000u;
                    // A3 and V1 both hold 0x140, and V0 holds 0xF0. These values serve both the
                    // primitive's halfwords and the func_800EACEC arguments.
                    c.A3 = 0x00000140u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(7, 0, unchecked((ushort)(0x0140)), c.A3, t);
                    t = 0x00000000u;
                    c.V1 = 0x00000140u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(3, 0, unchecked((ushort)(0x0140)), c.V1, t);
                    t = 0x00000000u;
                    c.V0 = 0x000000F0u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, unchecked((ushort)(0x00F0)), c.V0, t);
                    // The halfwords at SP+0x20..0x2F form four x,y pairs: (0,0) at 0x20, (0x140,0)
                    // at 0x24, (0,0xF0) at 0x28 and (0x140,0xF0) at 0x2C. They are written after
                    // SetSemiTrans and not in address order.
                    ps.WriteU16(c.SP + 0x0000002Au, (ushort)c.V0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, (c.SP + 0x0000002Au), c.V0);
                    ps.WriteU16(c.SP + 0x0000002Eu, (ushort)c.V0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, (c.SP + 0x0000002Eu), c.V0);
                    t = 0x00000000u;
                    c.V0 = 0x000000F0u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, unchecked((ushort)(0x00F0)), c.V0, t);
                    ps.WriteU16(c.SP + 0x00000020u, (ushort)0x0000u);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(0, (c.SP + 0x00000020u), 0x0000u);
                    ps.WriteU16(c.SP + 0x00000022u, (ushort)0x0000u);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(0, (c.SP + 0x00000022u), 0x0000u);
                    ps.WriteU16(c.SP + 0x00000024u, (ushort)c.V1);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(3, (c.SP + 0x00000024u), c.V1);
                    ps.WriteU16(c.SP + 0x00000026u, (ushort)0x0000u);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(0, (c.SP + 0x00000026u), 0x0000u);
                    ps.WriteU16(c.SP + 0x00000028u, (ushort)0x0000u);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(0, (c.SP + 0x00000028u), 0x0000u);
                    ps.WriteU16(c.SP + 0x0000002Cu, (ushort)c.V1);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(3, (c.SP + 0x0000002Cu), c.V1);
                    // The bytes at SP+0x1C..0x1E are zeroed. These are the three bytes just ahead
                    // of the 0x28 byte at SP+0x1F.
                    ps.WriteU8(c.SP + 0x0000001Cu, (byte)0x00u);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem((c.SP + 0x0000001Cu), 0x0000u);
                    ps.WriteU8(c.SP + 0x0000001Du, (byte)0x00u);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem((c.SP + 0x0000001Du), 0x0000u);
                    ps.WriteU8(c.SP + 0x0000001Eu, (byte)0x00u);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem((c.SP + 0x0000001Eu), 0x0000u);
                    // The fifth argument goes in the stack slot at SP+0x10, which the MIPS O32
                    // convention reserves for arguments past A0..A3. The complete call is
                    // therefore func_800EACEC(SP+0x30, 0, 0, 0x140, 0xF0).
                    ps.WriteU32(c.SP + 0x00000010u, c.V0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, (c.SP + 0x00000010u), c.V0);
                    c.RA = 0x8011B7ACu;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                    func_800EACEC(c, m);
                    c.A0 = 0x00000000u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);
                    c.A1 = 0x00000000u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 0, c.A1);
                    c.A2 = 0x00000000u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(6, 0, c.A2);
                    c.A3 = 0x00000000u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(7, 0, c.A3);
                    c.RA = 0x8011B7C0u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                    // GetTPage is called with all four arguments zero.
                    GetTPage(c, m);
                    // A0 takes S0 (SP+0x30) straight after GetTPage, while V0 still holds
                    // GetTPage's result for the store below.
                    c.A0 = c.S0;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 16, c.A0);
                    // GetTPage's result is stored as a halfword at SP+0x44, offset 0x14 into the
                    // block func_800EACEC filled. The store must come before PutDrawEnv reads that
                    // block.
                    ps.WriteU16(c.SP + 0x00000044u, (ushort)c.V0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, (c.SP + 0x00000044u), c.V0);
                    c.RA = 0x8011B7CCu;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                    PutDrawEnv(c, m);
                    t = c.SP;
                    c.A0 = c.SP + 0x00000018u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 29, unchecked((short)(0x0018)), c.A0, t);
                    c.RA = 0x8011B7D4u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                    // DrawPrim is given the primitive built at SP+0x18, after the environment has
                    // been set, and DrawSync and VSync follow it.
                    DrawPrim(c, m);
                    c.A0 = 0x00000000u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);
                    c.RA = 0x8011B7DCu;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                    DrawSync(c, m);
                    c.A0 = 0x00000000u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);
                    c.RA = 0x8011B7E4u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                    VSync(c, m);
                    t = 0x00000000u;
                    c.A0 = 0x00000001u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 0, unchecked((ushort)(0x0001)), c.A0, t);
                    c.A1 = 0x00000000u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 0, c.A1);
                    c.RA = 0x8011B7F0u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                    // func_8014D388 is called with (0, 1) here, without regard to the earlier
                    // func_8014D028 choice.
                    func_8014D7A0(c, m);
                    c.A0 = 0x00000000u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);
                    t = 0x00000000u;
                    c.A1 = 0x00000001u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, unchecked((ushort)(0x0001)), c.A1, t);
                    c.RA = 0x8011B7FCu;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                    func_8014D388(c, m);
                    c.A0 = c.S7;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 23, c.A0);
                    c.A1 = 0xFFFFFFFFu;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(5, c.A1);
                    c.A2 = c.S2;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(6, 18, c.A2);
                    c.A3 = c.S5;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(7, 21, c.A3);
                    c.RA = 0x8011B810u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                    // Initial list draw: func_8011B274(S7, 0xFFFFFFFF, 2, S5). The loop's redraw
                    // passes (S7, old index, new index, S5), so on this first draw 0xFFFFFFFF
                    // fills the old-index slot.
                    func_8011B274(c, m);
                    t = 0x00000000u;
                    c.A0 = 0x00000006u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 0, unchecked((ushort)(0x0006)), c.A0, t);
                    c.A1 = c.FP;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 30, c.A1);
                    c.RA = 0x8011B81Cu;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                    // func_8011B370 is called with (6, FP). Every exit branch repeats this same
                    // call.
                    func_8011B370(c, m);
                    c.A0 = 0x00000000u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);
                    c.RA = 0x8011B824u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                    // func_800EF92C is called with 0 before the loop. Every exit branch calls it
                    // with 1.
                    func_800EF92C(c, m);
                    t = c.S2;
                    // S0 = S5 + S2*4 = S5 + 8, the address of table entry 2. Every later update in
                    // this loop changes S0 and S2 together, keeping S0 = S5 + 4*S2.
                    c.V0 = c.S2 << 0x02;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 18, 2, c.V0, t);
                    t = c.V0;
                    u = c.S5;
                    c.S0 = t + u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(16, 2, 21, c.S0, t, u);
                    // Set only by the first and third exit branches. The second exit leaves it
                    // false, so the func_80156D08/func_8011CEF0 refresh is skipped on that path.
                    bool refreshAfterExit = false;
                    // Runs once per VSync. Its only exits are the three breaks reached when a
                    // selected entry matches a known address.
                    while (true)
                    {
                        RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x8011B82Cu);
                        // Interrupts are polled at the top of every pass, and again at the start
                        // of each exit branch.
                        RecompOne.Runtime.Interrupts.Poll(c, m);
                        c.A0 = 0x00000000u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);
                        c.RA = 0x8011B834u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                        VSync(c, m);
                        // S4 records the index before input is handled. The comparison of S4 with
                        // S2 at the bottom decides whether the list is redrawn.
                        c.S4 = c.S2;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(20, 18, c.S4);
                        c.RA = 0x8011B83Cu;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                        // func_800EFADC runs on every pass, after VSync and before any query.
                        func_800EFADC(c, m);
                        c.A0 = 0x00000000u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);
                        c.A1 = c.S3;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 19, c.A1);
                        c.RA = 0x8011B848u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                        // Query 0 with S3 as the second argument. A nonzero low byte moves the
                        // selection back by one entry.
                        func_800EF9D8(c, m);
                        t = c.V0;
                        c.V0 = c.V0 & 0x000000FFu;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 2, unchecked((ushort)(0x00FF)), c.V0, t);
                        if (c.V0 != 0x00000000u)
                        {
                            t = 0x00000000u;
                            c.T0 = 0x00000002u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(8, 0, unchecked((ushort)(0x0002)), c.T0, t);
                            // At the lowest index, 2, the selection wraps to S6. For example, with
                            // S7 = 7 and S6 = 4, S2 = 2 becomes S2 = 4 and S0 = S5 + 16.
                            if (c.S2 != c.T0)
                            {
                                t = c.S0;
                                c.S0 = c.S0 - 0x00000004u;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(16, 16, unchecked((short)(0xFFFC)), c.S0, t);
                                t = c.S2;
                                // Above 2, both S0 and S2 step back by one entry: four bytes and
                                // one index.
                                c.S2 = c.S2 - 0x00000001u;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(18, 18, unchecked((short)(0xFFFF)), c.S2, t);
                            }
                            else
                            {
                                t = c.S0;
                                c.S0 = c.S0 - 0x00000004u;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(16, 16, unchecked((short)(0xFFFC)), c.S0, t);
                                t = c.S6;
                                c.V0 = c.S6 << 0x02;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 22, 2, c.V0, t);
                                t = c.V0;
                                u = c.S5;
                                c.S0 = t + u;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(16, 2, 21, c.S0, t, u);
                                c.S2 = c.S6;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(18, 22, c.S2);
                            }
                        }
                        else
                        {
                            t = 0x00000000u;
                            c.T0 = 0x00000002u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(8, 0, unchecked((ushort)(0x0002)), c.T0, t);
                            t = 0x00000000u;
                            c.A0 = 0x00000001u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 0, unchecked((ushort)(0x0001)), c.A0, t);
                            c.A1 = c.S3;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 19, c.A1);
                            c.RA = 0x8011B880u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                            // Query 1 is tried only when query 0 gave zero. A nonzero low byte
                            // moves the selection forward by one entry.
                            func_800EF9D8(c, m);
                            t = c.V0;
                            c.V0 = c.V0 & 0x000000FFu;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 2, unchecked((ushort)(0x00FF)), c.V0, t);
                            if (c.V0 != 0x00000000u)
                            {
                                // S1 is cleared on both sub-paths. Only the selection path further
                                // down can set it to 1, so a movement pass never selects.
                                c.S1 = 0x00000000u;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(17, 0, c.S1);
                                // Below S6, both S0 and S2 step forward by one entry.
                                if (c.S2 != c.S6)
                                {
                                    t = c.S0;
                                    c.S0 = c.S0 + 0x00000004u;
                                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(16, 16, unchecked((short)(0x0004)), c.S0, t);
                                    t = c.S2;
                                    c.S2 = c.S2 + 0x00000001u;
                                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(18, 18, unchecked((short)(0x0001)), c.S2, t);
                                }
                                else
                                {
                                    // At S6 the selection wraps back to 2, with S0 = S5 + 2*4. For
                                    // example, with S6 = 3, S2 = 3 becomes S2 = 2 and S0 = S5 + 8.
                                    t = c.S0;
                                    c.S0 = c.S0 + 0x00000004u;
                                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(16, 16, unchecked((short)(0x0004)), c.S0, t);
                                    t = 0x00000000u;
                                    c.T0 = 0x00000002u;
                                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(8, 0, unchecked((ushort)(0x0002)), c.T0, t);
                                    t = c.T0;
                                    c.V0 = c.T0 << 0x02;
                                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 8, 2, c.V0, t);
                                    t = c.V0;
                                    u = c.S5;
                                    c.S0 = t + u;
                                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(16, 2, 21, c.S0, t, u);
                                    t = 0x00000000u;
                                    c.S2 = 0x00000002u;
                                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(18, 0, unchecked((ushort)(0x0002)), c.S2, t);
                                }
                            }
                            else
                            {
                                c.S1 = 0x00000000u;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(17, 0, c.S1);
                                t = 0x00000000u;
                                c.A0 = 0x00000008u;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 0, unchecked((ushort)(0x0008)), c.A0, t);
                                c.A1 = c.S3;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 19, c.A1);
                                c.RA = 0x8011B8BCu;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                                // Query 8 is tried first. If its low byte is zero, query 10 is
                                // tried as well; a nonzero byte from query 8 skips query 10.
                                func_800EF9D8(c, m);
                                t = c.V0;
                                c.V0 = c.V0 & 0x000000FFu;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 2, unchecked((ushort)(0x00FF)), c.V0, t);
                                if (c.V0 != 0x00000000u)
                                {
                                    t = 0x00000000u;
                                    c.A0 = 0x0000000Au;
                                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 0, unchecked((ushort)(0x000A)), c.A0, t);
                                }
                                else
                                {
                                    t = 0x00000000u;
                                    c.A0 = 0x0000000Au;
                                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 0, unchecked((ushort)(0x000A)), c.A0, t);
                                    c.A1 = c.S3;
                                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 19, c.A1);
                                    c.RA = 0x8011B8D0u;
                                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                                    func_800EF9D8(c, m);
                                    t = c.V0;
                                    c.V0 = c.V0 & 0x000000FFu;
                                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 2, unchecked((ushort)(0x00FF)), c.V0, t);
                                }
                                // V0 now holds query 8's byte when that was nonzero, and otherwise
                                // query 10's byte. S1 becomes 1 when either one matched.
                                if (c.V0 != 0x00000000u)
                                {
                                    t = 0x00000000u;
                                    c.S1 = 0x00000001u;
                                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(17, 0, unchecked((ushort)(0x0001)), c.S1, t);
                                }
                                // With S1 set, the word at table entry S2 (read through S0) is
                                // checked by func_800E648C against up to three addresses in turn.
                                // A V0 of zero selects the matching branch.
                                if (c.S1 != 0x00000000u)
                                {
                                    t = c.S0;
                                    c.A0 = ps.ReadU32(t);
                                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, t, c.A0);
                                    // First candidate: 0x801D0000 - 0x483C = 0x801CB7C4.
                                    c.A1 = 0x801D0000u;
                                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(5, c.A1);
                                    t = c.A1;
                                    c.A1 = c.A1 - 0x0000483Cu;
                                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(5, 5, unchecked((short)(0xB7C4)), c.A1, t);
                                    c.RA = 0x8011B8FCu;
                                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                                    func_800E648C(c, m);
                                    if (c.V0 == 0x00000000u)
                                    {
                                        // First exit. func_80156CF0's result goes to
                                        // func_8011CE80, then the same GP+0x378 object call made
                                        // before the loop is repeated, this time through the
                                        // halfword at +0x20 and the target word at +0x24.
                                        RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x8011B5A8u);
                                        RecompOne.Runtime.Interrupts.Poll(c, m);
                                        c.RA = 0x8011B5B0u;
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                                        func_80156CF0(c, m);
                                        c.A0 = c.V0;
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 2, c.A0);
                                        c.RA = 0x8011B5B8u;
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                                        func_8011CE80(c, m);
                                        t = c.GP + 0x00000378u;
                                        c.A0 = ps.ReadU32(t);
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, t, c.A0);
                                        c.RA = 0x8011B5C4u;
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                                        func_8011CE74(c, m);
                                        t = c.GP + 0x00000378u;
                                        c.A2 = ps.ReadU32(t);
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(6, t, c.A2);
                                        t = c.A2 + 0x00000008u;
                                        c.V1 = ps.ReadU32(t);
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, t, c.V1);
                                        t = c.V1 + 0x00000020u;
                                        c.A0 = ps.ReadU16(t);
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(4, t, c.A0);
                                        c.A1 = c.V0;
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 2, c.A1);
                                        t = c.V1 + 0x00000024u;
                                        c.V0 = ps.ReadU32(t);
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, t, c.V0);
                                        t = c.A0;
                                        c.A0 = c.A0 << 0x10;
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(4, 4, 16, c.A0, t);
                                        t = c.A0;
                                        c.A0 = unchecked((uint)(unchecked((int)c.A0) >> 0x10));
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(4, 4, 16, c.A0, t);
                                        t = c.A2;
                                        u = c.A0;
                                        c.A0 = t + u;
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(4, 6, 4, c.A0, t, u);
                                        c.RA = 0x8011B5F0u;
                                        RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
                                        c.RA = 0x8011B5F8u;
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                                        // Closing steps shared with the third exit: func_800F0458,
                                        // then func_800EF92C(1), then func_8011B370(6, FP).
                                        func_800F0458(c, m);
                                        t = 0x00000000u;
                                        c.A0 = 0x00000001u;
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 0, unchecked((ushort)(0x0001)), c.A0, t);
                                        c.RA = 0x8011B600u;
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                                        func_800EF92C(c, m);
                                        t = 0x00000000u;
                                        c.A0 = 0x00000006u;
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 0, unchecked((ushort)(0x0006)), c.A0, t);
                                        c.A1 = c.FP;
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 30, c.A1);
                                        c.RA = 0x8011B60Cu;
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                                        func_8011B370(c, m);
                                        // Leaves the loop with the refresh requested.
                                        refreshAfterExit = true;
                                        break;
                                    }
                                    t = c.S0;
                                    c.A0 = ps.ReadU32(t);
                                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, t, c.A0);
                                    // Second candidate: 0x801D0000 - 0x4834 = 0x801CB7CC, eight
                                    // bytes past the first.
                                    c.A1 = 0x801D0000u;
                                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(5, c.A1);
                                    t = c.A1;
                                    c.A1 = c.A1 - 0x00004834u;
                                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(5, 5, unchecked((short)(0xB7CC)), c.A1, t);
                                    c.RA = 0x8011B918u;
                                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                                    func_800E648C(c, m);
                                    if (c.V0 == 0x00000000u)
                                    {
                                        // Second exit. It makes no object call; instead it runs
                                        // VSync(0) and then func_8014D388(0, 1).
                                        RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x8011B614u);
                                        RecompOne.Runtime.Interrupts.Poll(c, m);
                                        c.A0 = 0x00000000u;
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);
                                        c.RA = 0x8011B61Cu;
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                                        VSync(c, m);
                                        c.A0 = 0x00000000u;
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);
                                        t = 0x00000000u;
                                        c.A1 = 0x00000001u;
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, unchecked((ushort)(0x0001)), c.A1, t);
                                        c.RA = 0x8011B628u;
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                                        func_8014D388(c, m);
                                        t = 0x00000000u;
                                        c.A0 = 0x00000005u;
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 0, unchecked((ushort)(0x0005)), c.A0, t);
                                        // func_8011B274 is called as (5, 0xFFFFFFFF, 0,
                                        // 0x8018A97C), with 0x80190000 - 0x5684 giving the fixed
                                        // pointer. Here the function uses its own count, index and
                                        // pointer instead of S7, S2 and S5.
                                        c.A1 = 0xFFFFFFFFu;
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(5, c.A1);
                                        c.A3 = 0x80190000u;
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(7, c.A3);
                                        t = c.A3;
                                        c.A3 = c.A3 - 0x00005684u;
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(7, 7, unchecked((short)(0xA97C)), c.A3, t);
                                        c.A2 = 0x00000000u;
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(6, 0, c.A2);
                                        c.RA = 0x8011B640u;
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                                        func_8011B274(c, m);
                                        t = 0x00000000u;
                                        c.A0 = 0x00000001u;
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 0, unchecked((ushort)(0x0001)), c.A0, t);
                                        c.A1 = 0x00000000u;
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 0, c.A1);
                                        c.RA = 0x8011B64Cu;
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                                        // func_8014D388(1, 0) and func_8014CE30(1, 0) follow, then
                                        // the shared func_800EF92C(1) and func_8011B370(6, FP).
                                        func_8014D388(c, m);
                                        t = 0x00000000u;
                                        c.A0 = 0x00000001u;
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 0, unchecked((ushort)(0x0001)), c.A0, t);
                                        c.A1 = 0x00000000u;
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 0, c.A1);
                                        c.RA = 0x8011B658u;
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                                        func_8014CE30(c, m);
                                        t = 0x00000000u;
                                        c.A0 = 0x00000001u;
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 0, unchecked((ushort)(0x0001)), c.A0, t);
                                        c.RA = 0x8011B660u;
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                                        func_800EF92C(c, m);
                                        t = 0x00000000u;
                                        c.A0 = 0x00000006u;
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 0, unchecked((ushort)(0x0006)), c.A0, t);
                                        c.A1 = c.FP;
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 30, c.A1);
                                        c.RA = 0x8011B66Cu;
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                                        func_8011B370(c, m);
                                        // Breaks without setting refreshAfterExit.
                                        break;
                                    }
                                    t = c.S0;
                                    c.A0 = ps.ReadU32(t);
                                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, t, c.A0);
                                    // Third candidate: 0x800E0000 - 0x10F8 = 0x800DEF08, which is
                                    // 0x14 bytes before the first table copied at entry.
                                    c.A1 = 0x800E0000u;
                                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(5, c.A1);
                                    t = c.A1;
                                    c.A1 = c.A1 - 0x000010F8u;
                                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(5, 5, unchecked((short)(0xEF08)), c.A1, t);
                                    c.RA = 0x8011B934u;
                                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                                    func_800E648C(c, m);
                                    if (c.V0 == 0x00000000u)
                                    {
                                        // Third exit. It repeats the first exit's steps, using the
                                        // +0x20/+0x24 object call, and then adds func_80125D50.
                                        RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x8011B674u);
                                        RecompOne.Runtime.Interrupts.Poll(c, m);
                                        c.RA = 0x8011B67Cu;
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                                        func_80156CF0(c, m);
                                        c.A0 = c.V0;
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 2, c.A0);
                                        c.RA = 0x8011B684u;
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                                        func_8011CE80(c, m);
                                        t = c.GP + 0x00000378u;
                                        c.A0 = ps.ReadU32(t);
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, t, c.A0);
                                        c.RA = 0x8011B690u;
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                                        func_8011CE74(c, m);
                                        t = c.GP + 0x00000378u;
                                        c.A2 = ps.ReadU32(t);
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(6, t, c.A2);
                                        t = c.A2 + 0x00000008u;
                                        c.V1 = ps.ReadU32(t);
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, t, c.V1);
                                        t = c.V1 + 0x00000020u;
                                        c.A0 = ps.ReadU16(t);
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(4, t, c.A0);
                                        c.A1 = c.V0;
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 2, c.A1);
                                        t = c.V1 + 0x00000024u;
                                        c.V0 = ps.ReadU32(t);
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, t, c.V0);
                                        t = c.A0;
                                        c.A0 = c.A0 << 0x10;
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(4, 4, 16, c.A0, t);
                                        t = c.A0;
                                        c.A0 = unchecked((uint)(unchecked((int)c.A0) >> 0x10));
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(4, 4, 16, c.A0, t);
                                        t = c.A2;
                                        u = c.A0;
                                        c.A0 = t + u;
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(4, 6, 4, c.A0, t, u);
                                        c.RA = 0x8011B6BCu;
                                        RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
                                        c.RA = 0x8011B6C4u;
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                                        func_800F0458(c, m);
                                        t = 0x00000000u;
                                        c.A0 = 0x00000001u;
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 0, unchecked((ushort)(0x0001)), c.A0, t);
                                        c.RA = 0x8011B6CCu;
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                                        func_800EF92C(c, m);
                                        t = 0x00000000u;
                                        c.A0 = 0x00000006u;
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 0, unchecked((ushort)(0x0006)), c.A0, t);
                                        c.A1 = c.FP;
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 30, c.A1);
                                        c.RA = 0x8011B6D8u;
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                                        func_8011B370(c, m);
                                        c.A0 = 0x80170000u;
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, c.A0);
                                        t = c.A0;
                                        c.A0 = c.A0 + 0x00006694u;
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, unchecked((short)(0x6694)), c.A0, t);
                                        c.RA = 0x8011B6E8u;
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                                        // func_80125D50 receives 0x80176694, the address checked
                                        // by func_8011CC80 and func_8011CC94 on entry.
                                        func_80125D50(c, m);
                                        refreshAfterExit = true;
                                        break;
                                    }
                                }
                            }
                        }
                        // Redraws only when the index changed, after a VSync, as func_8011B274(S7,
                        // old S4, new S2, S5). A selection pass whose entry matches none of the
                        // three addresses leaves S2 unchanged, so nothing is redrawn and the loop
                        // goes on.
                        if (c.S4 != c.S2)
                        {
                            c.A0 = 0x00000000u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);
                            c.RA = 0x8011B94Cu;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                            VSync(c, m);
                            c.A0 = c.S7;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 23, c.A0);
                            c.A1 = c.S4;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 20, c.A1);
                            c.A2 = c.S2;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(6, 18, c.A2);
                            c.A3 = c.S5;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(7, 21, c.A3);
                            c.RA = 0x8011B960u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                            func_8011B274(c, m);
                        }
                    }
                    // func_80156D08 is called twice. The first result is kept in S0 across the
                    // second call, and the two results become the arguments of func_8011CEF0,
                    // which was called with (0, 0) before the loop.
                    if (refreshAfterExit)
                    {
                        c.RA = 0x8011B6F0u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                        func_80156D08(c, m);
                        c.S0 = c.V0;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 2, c.S0);
                        c.RA = 0x8011B6F8u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                        func_80156D08(c, m);
                        c.A0 = c.S0;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 16, c.A0);
                        c.A1 = c.V0;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 2, c.A1);
                        c.RA = 0x8011B704u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                        func_8011CEF0(c, m);
                    }
                }
            }
        }
        // Epilogue reached by every path. It reloads RA, FP and S7..S0 from the offsets where they
        // were saved, then releases the 0xF0 bytes, which also ends the life of the stack tables
        // and the primitive.
        c.RA = ps.ReadU32(c.SP + 0x000000ECu);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, (c.SP + 0x000000ECu), c.RA);
        c.FP = ps.ReadU32(c.SP + 0x000000E8u);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(30, (c.SP + 0x000000E8u), c.FP);
        c.S7 = ps.ReadU32(c.SP + 0x000000E4u);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(23, (c.SP + 0x000000E4u), c.S7);
        c.S6 = ps.ReadU32(c.SP + 0x000000E0u);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(22, (c.SP + 0x000000E0u), c.S6);
        c.S5 = ps.ReadU32(c.SP + 0x000000DCu);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(21, (c.SP + 0x000000DCu), c.S5);
        c.S4 = ps.ReadU32(c.SP + 0x000000D8u);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(20, (c.SP + 0x000000D8u), c.S4);
        c.S3 = ps.ReadU32(c.SP + 0x000000D4u);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(19, (c.SP + 0x000000D4u), c.S3);
        c.S2 = ps.ReadU32(c.SP + 0x000000D0u);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(18, (c.SP + 0x000000D0u), c.S2);
        c.S1 = ps.ReadU32(c.SP + 0x000000CCu);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(17, (c.SP + 0x000000CCu), c.S1);
        c.S0 = ps.ReadU32(c.SP + 0x000000C8u);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, (c.SP + 0x000000C8u), c.S0);
        t = c.SP;
        c.SP = c.SP + 0x000000F0u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)(0x00F0)), c.SP, t);
    }
}
