/*
 * Emulated MIPS routines that work on a CpuContext register file and PSMemory. Arguments go in
 * A0–A3, results come back in V0 and the return address sits in RA. func_800F6E80 and SpuQuit form
 * a pair keyed on the word at 0x8016E1E4: the first does its setup only while that word is 0 and
 * then sets it to 1, and the second does its teardown only while it is exactly 1 and then sets it
 * back to 0. Setup keeps the V0 of func_800F04FC at 0x8016DDE0 and teardown reloads that word, so
 * teardown depends on setup having run first. SpuInitMalloc writes a caller buffer and count into
 * globals without calling anything, and the other methods fix extra arguments before forwarding to
 * a single call.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800F6E80(CpuContext c, IMemory m)
    {
        // Each PgxpCpu call below repeats the operation just before it for PGXP tracking when
        // tracking is on, naming registers by MIPS number (2 = V0, 4 = A0, 29 = SP, 31 = RA).
        var ps = (PSMemory)m;
        ExecutionTrace.Enter(0x800F6E80);

        // V0 becomes 0x80170000 - 0x1E1C = 0x8016E1E4, the flag word that decides whether setup
        // runs.
        c.V0 = 0x8017_0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);

        uint tmp_06 = c.V0 - 0x1E1C;
        c.V0 = (uint)ps.ReadU32(tmp_06);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp_06, c.V0);

        // Opens a 0x18-byte frame and keeps RA at SP+0x10, because RA is reloaded before every
        // nested call.
        uint tmp_07 = c.SP;
        c.SP = c.SP - 0x18;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -0x18, c.SP, tmp_07);

        // A nonzero flag means setup already ran, so this path only saves RA and then restores it.
        if (c.V0 != 0)
        {
            ps.WriteU32(c.SP + 0x10u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x10u, c.RA);
        }
        else
        {
            // Both arms save RA into the same slot so that the shared epilogue can restore it on
            // either path.
            ps.WriteU32(c.SP + 0x10u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x10u, c.RA);

            // Sets the flag to 1 before the critical section, so any later call takes the
            // do-nothing arm.
            uint tmp_10 = 0;
            c.V0 = tmp_10 | 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, tmp_10);

            c.At = 0x8017_0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);

            ps.WriteU32(c.At - 0x1E1C, (uint)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 0x1E1C, c.V0);

            // RA gets the resume address before each call, as a MIPS jal would set it, which is
            // why the caller's RA had to be saved first.
            c.RA = 0x800F_6EA8;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            EnterCriticalSection(c, m);

            // A0 = 0x800F0000 - 0x2C74 = 0x800ED38C, which _SpuDataCallback passes on to
            // DMACallback as its second argument.
            c.A0 = 0x800F_0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);

            uint tmp_20 = c.A0;
            c.A0 = c.A0 - 0x2C74;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, -0x2C74, c.A0, tmp_20);

            c.At = 0x8017_0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);

            // Zeroes the word at 0x8016DD84 before _SpuDataCallback runs.
            ps.WriteU32(c.At - 0x227C, 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.At - 0x227C, 0);

            c.RA = 0x800F_6EC0;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            _SpuDataCallback(c, m);

            // Arguments for func_800F04FC: A0 = 0xF0000000 | 9 = 0xF0000009, A1 = 0x20, A2 =
            // 0x2000, A3 = 0.
            c.A0 = 0xF000_0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);

            uint tmp_24 = c.A0;
            c.A0 = c.A0 | 9u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, 9, c.A0, tmp_24);

            uint tmp_26 = 0;
            c.A1 = tmp_26 | 0x0020;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 0x0020, c.A1, tmp_26);

            uint tmp_27 = 0;
            c.A2 = tmp_27 | 0x2000;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 0x2000, c.A2, tmp_27);

            c.A3 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);

            c.RA = 0x800F_6ED8;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800F04FC(c, m);

            // The V0 of func_800F04FC is stored at 0x8016DDE0 for SpuQuit to reload, and it is
            // also passed straight to func_800F051C in A0.
            c.A0 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);

            c.At = 0x8017_0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);

            ps.WriteU32(c.At - 0x2220, (uint)c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.At - 0x2220, c.A0);

            c.RA = 0x800F_6EEC;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800F051C(c, m);

            c.RA = 0x800F_6EF4;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // The critical section is left only on the setup path, pairing with the single
            // EnterCriticalSection above.
            ExitCriticalSection(c, m);
        }

        // Shared epilogue that reloads RA and pops the frame, leaving V0 as the last callee set
        // it.
        uint tmp_32 = c.SP + 0x0010u;
        c.RA = (uint)ps.ReadU32(tmp_32);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, tmp_32, c.RA);

        uint tmp_33 = c.SP;
        c.SP = c.SP + 0x18;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 0x18, c.SP, tmp_33);
    }

    /// <summary>
    /// Moves its own A0 into A1 and calls DMACallback with A0 fixed at 4. func_800F6E80 passes
    /// 0x800ED38C here and SpuQuit passes 0, and V0 is left as DMACallback returned it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void _SpuDataCallback(CpuContext c, IMemory m)
    {
        var ps = (PSMemory)m;
        ExecutionTrace.Enter(0x800F6F04);

        uint tmp_36 = c.SP;
        c.SP = c.SP - 0x18;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -0x18, c.SP, tmp_36);

        ps.WriteU32(c.SP + 0x10u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x10u, c.RA);

        // A1 has to be copied before A0 is overwritten with 4, or the caller's argument would be
        // lost.
        c.A1 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 4, c.A1);

        uint tmp_37 = 0;
        c.A0 = tmp_37 | 4u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 4, c.A0, tmp_37);

        c.RA = 0x800F_6F18;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        DMACallback(c, m);

        uint tmp_38 = c.SP + 0x0010u;
        c.RA = (uint)ps.ReadU32(tmp_38);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, tmp_38, c.RA);

        uint tmp_39 = c.SP;
        c.SP = c.SP + 0x18;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 0x18, c.SP, tmp_39);
    }

    /// <summary>
    /// Does its teardown only when the word at 0x8016E1E4 equals exactly 1, so a 0 or any other
    /// value skips it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SpuQuit(CpuContext c, IMemory m)
    {
        var ps = (PSMemory)m;
        ExecutionTrace.Enter(0x800F6F28);

        uint tmp_40 = c.SP;
        c.SP = c.SP - 0x18;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -0x18, c.SP, tmp_40);

        c.V1 = 0x8017_0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);

        uint tmp_46 = c.V1 - 0x1E1C;
        c.V1 = (uint)ps.ReadU32(tmp_46);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, tmp_46, c.V1);

        uint tmp_47 = 0;
        c.V0 = tmp_47 | 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, tmp_47);

        if (c.V1 != c.V0)
        {
            ps.WriteU32(c.SP + 0x10u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x10u, c.RA);
        }
        else
        {
            ps.WriteU32(c.SP + 0x10u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x10u, c.RA);

            c.At = 0x8017_0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);

            // Clears the flag first, so a repeat call does nothing and func_800F6E80 can run its
            // setup again.
            ps.WriteU32(c.At - 0x1E1C, 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.At - 0x1E1C, 0);

            c.RA = 0x800F_6F50;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            EnterCriticalSection(c, m);

            // A0 = 0 is the value _SpuDataCallback forwards to DMACallback; the two stores in
            // between leave A0 alone.
            c.A0 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);

            c.At = 0x8017_0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);

            // Zeroes the two adjacent words at 0x8016D9B8 and 0x8016D9BC.
            ps.WriteU32(c.At - 0x2648, 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.At - 0x2648, 0);

            c.At = 0x8017_0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);

            ps.WriteU32(c.At - 0x2644, 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.At - 0x2644, 0);

            c.RA = 0x800F_6F6C;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            _SpuDataCallback(c, m);

            c.A0 = 0x8017_0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);

            // Reloads the value that func_800F6E80 saved at 0x8016DDE0. It is read again before
            // func_800F052C because func_800F050C may change A0.
            uint tmp_48 = c.A0 - 0x2220;
            c.A0 = (uint)ps.ReadU32(tmp_48);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, tmp_48, c.A0);

            c.RA = 0x800F_6F7C;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800F050C(c, m);

            c.A0 = 0x8017_0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);

            uint tmp_49 = c.A0 - 0x2220;
            c.A0 = (uint)ps.ReadU32(tmp_49);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, tmp_49, c.A0);

            c.RA = 0x800F_6F8C;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800F052C(c, m);

            c.RA = 0x800F_6F94;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            ExitCriticalSection(c, m);
        }

        uint tmp_50 = c.SP + 0x0010u;
        c.RA = (uint)ps.ReadU32(tmp_50);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, tmp_50, c.RA);

        uint tmp_51 = c.SP;
        c.SP = c.SP + 0x18;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 0x18, c.SP, tmp_51);
    }

    /// <summary>
    /// Calls func_800F6DDC with A0 = 1 and leaves its V0 as the result, while A1–A3 pass through
    /// from the caller unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800F6FA4(CpuContext c, IMemory m)
    {
        var ps = (PSMemory)m;
        ExecutionTrace.Enter(0x800F6FA4);

        uint tmp_53 = c.SP;
        c.SP = c.SP - 0x18;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -0x18, c.SP, tmp_53);

        ps.WriteU32(c.SP + 0x10u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x10u, c.RA);

        uint tmp_54 = 0;
        c.A0 = tmp_54 | 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 1, c.A0, tmp_54);

        c.RA = 0x800F_6FB4;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800F6DDC(c, m);

        uint tmp_55 = c.SP + 0x0010u;
        c.RA = (uint)ps.ReadU32(tmp_55);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, tmp_55, c.RA);

        uint tmp_56 = c.SP;
        c.SP = c.SP + 0x18;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 0x18, c.SP, tmp_56);
    }

    /// <summary>
    /// Takes a count in A0 and a buffer address in A1 and returns the count in V0. When the count
    /// is zero or negative as a signed int, it returns 0 and writes nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SpuInitMalloc(CpuContext c, IMemory m)
    {
        var ps = (PSMemory)m;
        ExecutionTrace.Enter(0x800F6FC4);

        c.V0 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);

        // This is a signed test, so an A0 of 0x80000000 or above counts as negative and takes the
        // early return.
        if ((int)c.V0 > 0)
        {
            c.V1 = 0x4000_0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        }
        else
        {
            c.V1 = 0x4000_0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);

            c.V0 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
            return;
        }

        c.A0 = 0x8017_0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);

        // A0 becomes a shift amount loaded from 0x8016D9A8, and only its low 5 bits are used
        // below.
        uint tmp_62 = c.A0 - 0x2658;
        c.A0 = (uint)ps.ReadU32(tmp_62);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, tmp_62, c.A0);

        uint tmp_63 = c.V1;
        c.V1 = c.V1 | 0x1010u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 3, 0x1010, c.V1, tmp_63);

        // The first word of the buffer receives the constant 0x40001010.
        ps.WriteU32(c.A1, (uint)c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.A1, c.V1);

        c.V1 = 0x0001_0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);

        c.At = 0x8017_0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);

        // Records the buffer address at 0x8016E1F0, zero at 0x8016E1EC and the count at
        // 0x8016E1E8.
        ps.WriteU32(c.At - 0x1E10, c.A1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.At - 0x1E10, c.A1);

        c.At = 0x8017_0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);

        ps.WriteU32(c.At - 0x1E14, 0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.At - 0x1E14, 0);

        c.At = 0x8017_0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);

        ps.WriteU32(c.At - 0x1E18, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 0x1E18, c.V0);

        uint tmp_64 = c.A0;
        uint tmp_65 = c.V1;
        // The second buffer word is (0x10000 << shift) - 0x1010. A shift of 3 gives 0x80000 -
        // 0x1010 = 0x7EFF0. A shift of 16 or more pushes 0x10000 out entirely, so the subtraction
        // wraps to 0xFFFFEFF0.
        c.V1 = tmp_65 << ((int)tmp_64 & 31);
        if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, ((int)tmp_64 & 31), c.V1, tmp_65);

        uint tmp_66 = c.V1;
        c.V1 = c.V1 - 0x1010u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, -0x1010, c.V1, tmp_66);

        ps.WriteU32(c.A1 + 0x0004u, (uint)c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.A1 + 0x0004u, c.V1);
    }

    /// <summary>
    /// Keeps the caller's A0 and A1, sets A2 = 0xCA and A3 = 0xCB, and calls func_800F703C, leaving
    /// its V0 as the result.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SpuSetNoiseVoice(CpuContext c, IMemory m)
    {
        var ps = (PSMemory)m;
        ExecutionTrace.Enter(0x800F7018);

        uint tmp_67 = c.SP;
        c.SP = c.SP - 0x18;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -0x18, c.SP, tmp_67);

        ps.WriteU32(c.SP + 0x10u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x10u, c.RA);

        uint tmp_68 = 0;
        c.A2 = tmp_68 | 0x00CA;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 0x00CA, c.A2, tmp_68);

        uint tmp_69 = 0;
        c.A3 = tmp_69 | 0x00CB;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 0x00CB, c.A3, tmp_69);

        c.RA = 0x800F_702C;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800F703C(c, m);

        uint tmp_70 = c.SP + 0x0010u;
        c.RA = (uint)ps.ReadU32(tmp_70);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, tmp_70, c.RA);

        uint tmp_71 = c.SP;
        c.SP = c.SP + 0x18;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 0x18, c.SP, tmp_71);
    }
}
