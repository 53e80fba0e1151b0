/*
 * Emulates three short routines over a shared CPU context, mirroring each register change to PGXP
 * tracking when it is enabled. func_8013312C builds a 24-byte stack frame, keeps its argument in
 * S0 across a call to ReturnFirstArgument, then returns that argument in V0 and restores S0, RA
 * and SP. FillTwentyEntries stores all-ones words into twenty consecutive slots starting 8 bytes
 * past A0, advancing A0 as it goes.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8013312C(CpuContext c, IMemory m)
    {
        // Word reads and writes go through PSMemory, so a different IMemory implementation throws
        // InvalidCastException here.
        var ps = (PSMemory)m;
        ExecutionTrace.Enter(0x8013312Cu);
        {
            uint t0 = c.SP;
            c.SP = unchecked(c.SP - 24u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)-24, c.SP, t0);
        }
        // S0 is saved at SP+16 and RA at SP+20, and both are restored from those slots before
        // returning.
        ps.WriteU32(unchecked(c.SP + 16u), c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, unchecked(c.SP + 16u), c.S0);
        ps.WriteU32(unchecked(c.SP + 20u), c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, unchecked(c.SP + 20u), c.RA);
        // S0 keeps the entry A0 because the callee may change A0 and V0.
        c.S0 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
        c.RA = 0x80133140u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x80133140u);
        ReturnFirstArgument(c, m);
        // The result comes from S0, not from the callee's V0, though both equal the entry A0.
        c.V0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
        c.RA = ps.ReadU32(unchecked(c.SP + 20u));
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, unchecked(c.SP + 20u), c.RA);
        c.S0 = ps.ReadU32(unchecked(c.SP + 16u));
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, unchecked(c.SP + 16u), c.S0);
        {
            uint t0 = c.SP;
            c.SP = unchecked(c.SP + 24u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)24, c.SP, t0);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ReturnFirstArgument(CpuContext c, IMemory m)
    {
        ExecutionTrace.Enter(0x80133158u);
        c.V0 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void FillTwentyEntries(CpuContext c, IMemory m)
    {
        var ps = (PSMemory)m;
        ExecutionTrace.Enter(0x80133160u);
        c.V1 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
        // uint.MaxValue sets every bit, and this is the value stored in each slot.
        c.A1 = uint.MaxValue;
        if (Pgxp.CpuTracking) PgxpCpu.Const(5, c.A1);
        while (true)
        {
            ExecutionTrace.Block(0x80133168u);
            RecompOne.Runtime.Interrupts.Poll(c, m);
            ps.WriteU32(unchecked(c.A0 + 8u), c.A1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(5, unchecked(c.A0 + 8u), c.A1);
            {
                uint t0 = c.V1;
                c.V1 = unchecked(c.V1 + 1u);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)1, c.V1, t0);
            }
            {
                uint t0 = c.V1;
                // The signed compare sees V1 as 1 through 20, so the loop body runs exactly twenty
                // times.
                c.V0 = (uint)((int)c.V1 < 20 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, (short)20, c.V0, t0);
            }
            if (c.V0 == 0u) break;
            {
                uint t0 = c.A0;
                c.A0 = unchecked(c.A0 + 4u);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)4, c.A0, t0);
            }
        }
        {
            uint t0 = c.A0;
            // A0 advances once more after the loop. With entry A0 = 0x1000, the writes cover
            // 0x1008 to 0x1054 and A0 ends at 0x1050.
            c.A0 = unchecked(c.A0 + 4u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)4, c.A0, t0);
        }
    }
}
