/*
 * When the object in A0 holds a nonzero pointer at +632, this method clears the word at +8 of the
 * pointed structure and the object's own +656. When the object's +244 also equals 2, it calls
 * func_80129E34 with the object's +248 value as A0.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static unsafe partial class Jet_Moto_main
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8014626C(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x8014626Cu);
        uint __tmp0;
        c.SP = c.SP - 24;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, __tmp0 = c.SP + 24);
        mem.WriteU32(c.SP + 16, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16, c.RA);
        c.V0 = mem.ReadU32(c.A0 + 632);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A0 + 632, c.V0);
        // func_8014612C sets +632 to zero, so this method does nothing until a pointer is stored
        // there; on this path V0 returns 0.
        if (c.V0 != 0)
        {
            mem.WriteU32(c.V0 + 8, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.V0 + 8, 0u);
            mem.WriteU32(c.A0 + 656, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A0 + 656, 0u);
            c.V1 = mem.ReadU32(c.A0 + 244);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.A0 + 244, c.V1);
            uint __tmp1;
            // V0 = 2 is the comparison constant and stays as the return value unless func_80129E34
            // changes it.
            c.V0 = 2u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 2, 2, __tmp1 = 0u);
            if (c.V1 == 2)
            {
                // A0 is overwritten with the stored argument, so the object address is no longer
                // in A0 after this call.
                uint __tmp2 = c.A0 + 248;
                c.A0 = mem.ReadU32(__tmp2);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, __tmp2, c.A0);
                c.RA = 0x801462A8;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x801462A8);
                func_80129E34(c, m);
            }
        }

        c.RA = mem.ReadU32(c.SP + 16);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 16, c.RA);
        c.SP = c.SP + 24;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, __tmp0 = c.SP - 24);
    }
}
