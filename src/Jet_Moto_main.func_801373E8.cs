/*
 * Two wrappers each add 56 to the pointer in A0 and pass it to one callee, func_8014DA44 or
 * func_8014DA88. Each opens a 24-byte stack frame, keeps RA at SP+16 across the call, then
 * restores RA and SP to their entry values. With Pgxp.CpuTracking on, each register change is
 * mirrored to PgxpCpu.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Text.Json;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using static RecompOne.Runtime.Memory.PSMemory;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801373E8(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x801373E8);
        uint tmp_SP1 = c.SP;
        c.SP -= 24;
        if (Pgxp.CpuTracking)    PgxpCpu.Addi(29, 29, (short)-24, c.SP, tmp_SP1);
        // RA is saved before the call below overwrites it, in a slot inside the 24-byte frame.
        mem.WriteU32((c.SP + 16), c.RA);
        if (Pgxp.CpuTracking)    PgxpCpu.Sw(31, (c.SP + 16), c.RA);
        uint tmp_A0_1 = c.A0;
        // Example: A0 = 0x80100000 reaches the callee as 0x80100038.
        c.A0 += 56;
        if (Pgxp.CpuTracking)    PgxpCpu.Addi(4, 4, (short)56, c.A0, tmp_A0_1);
        // RA is set to the address just past the call site before control passes to the callee.
        c.RA = 0x801373F8;
        if (Pgxp.CpuTracking)    PgxpCpu.Const(31, c.RA);
        func_8014DA44(c, m);
        uint tmp_SP2 = c.SP + 16;
        // RA is read back from the frame because the callee may have changed it.
        c.RA = mem.ReadU32(tmp_SP2);
        if (Pgxp.CpuTracking)    PgxpCpu.Lw(31, tmp_SP2, c.RA);
        uint tmp_SP3 = c.SP;
        c.SP += 24;
        if (Pgxp.CpuTracking)    PgxpCpu.Addi(29, 29, (short)24, c.SP, tmp_SP3);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void InvokeSecondSubroutine(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x80137408);
        uint tmp_SP4 = c.SP;
        c.SP -= 24;
        if (Pgxp.CpuTracking)    PgxpCpu.Addi(29, 29, (short)-24, c.SP, tmp_SP4);
        mem.WriteU32((c.SP + 16), c.RA);
        if (Pgxp.CpuTracking)    PgxpCpu.Sw(31, (c.SP + 16), c.RA);
        uint tmp_A0_2 = c.A0;
        // Same 56-byte offset as in func_801373E8; only the callee differs.
        c.A0 += 56;
        if (Pgxp.CpuTracking)    PgxpCpu.Addi(4, 4, (short)56, c.A0, tmp_A0_2);
        c.RA = 0x80137418;
        if (Pgxp.CpuTracking)    PgxpCpu.Const(31, c.RA);
        func_8014DA88(c, m);
        uint tmp_SP5 = c.SP + 16;
        c.RA = mem.ReadU32(tmp_SP5);
        if (Pgxp.CpuTracking)    PgxpCpu.Lw(31, tmp_SP5, c.RA);
        uint tmp_SP6 = c.SP;
        c.SP += 24;
        if (Pgxp.CpuTracking)    PgxpCpu.Addi(29, 29, (short)24, c.SP, tmp_SP6);
    }
}
