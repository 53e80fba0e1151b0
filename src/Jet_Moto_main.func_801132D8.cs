/*
 * Multiplies A1, A2 and A3 by 64 with a left shift of 6 and stores the results as consecutive
 * words at A0, A0+4 and A0+8. The shift is 32-bit unsigned, so the top six bits of each input are
 * lost. For example, 5 becomes 320, and 0x04000001 becomes 0x40.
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
    public static void func_801132D8(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;

        ExecutionTrace.Enter(0x801132D8);
        uint a1_old = c.A1;
        // The argument registers are changed in place, so the caller sees the shifted values in
        // A1–A3 after the return.
        c.A1 <<= 6;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 6, c.A1, a1_old);
        uint a2_old = c.A2;
        c.A2 <<= 6;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(6, 6, 6, c.A2, a2_old);
        uint a3_old = c.A3;
        c.A3 <<= 6;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(7, 7, 6, c.A3, a3_old);
        mem.WriteU32(c.A0, c.A1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.A0, c.A1);
        mem.WriteU32(c.A0 + 0x4, c.A2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(6, c.A0 + 0x4, c.A2);
        mem.WriteU32(c.A0 + 0x8, c.A3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(7, c.A0 + 0x8, c.A3);
        return;
    }
}
