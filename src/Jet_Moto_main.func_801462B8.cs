/*
 * This mirrors func_8014626C but sets instead of clears. When object +632 holds a nonzero pointer,
 * it writes 1 to the pointed word at +8 and to the object's +656. When +244 equals 2, it then
 * calls func_80129DF8 with the object's +248 value in A0.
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
    public static void func_801462B8(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x801462B8u);
        uint __tmp0;
        c.SP = c.SP - 24;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, __tmp0 = c.SP + 24);
        mem.WriteU32(c.SP + 16, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16, c.RA);
        c.V0 = mem.ReadU32(c.A0 + 632);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A0 + 632, c.V0);
        // A zero pointer skips all stores, but V0 is still set to 1, so this path returns 1 where
        // func_8014626C returns 0.
        if (c.V0 == 0)
        {
            uint __tmp1;
            c.V0 = 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, 1, __tmp1 = 0u);
        }
        else
        {
            uint __tmp2;
            c.V0 = 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, 1, __tmp2 = 0u);
            // +632 is read a second time instead of reusing V0, because V0 now holds the 1 to be
            // stored.
            c.V1 = mem.ReadU32(c.A0 + 632);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.A0 + 632, c.V1);
            mem.WriteU32(c.V1 + 8, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1 + 8, c.V0);
            mem.WriteU32(c.A0 + 656, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0 + 656, c.V0);
            c.V1 = mem.ReadU32(c.A0 + 244);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.A0 + 244, c.V1);
            uint __tmp3;
            c.V0 = 2u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 2, 2, __tmp3 = 0u);
            // Only the value 2 at +244 triggers the call; any other value, including 0, returns
            // with V0 = 2.
            if (c.V1 == 2)
            {
                uint __tmp4 = c.A0 + 248;
                c.A0 = mem.ReadU32(__tmp4);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, __tmp4, c.A0);
                c.RA = 0x801462FC;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x801462FC);
                func_80129DF8(c, m);
            }
        }

        // RA saved at SP+16 is reloaded because the call path replaced it with 0x801462FC.
        c.RA = mem.ReadU32(c.SP + 16);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 16, c.RA);
        c.SP = c.SP + 24;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, __tmp0 = c.SP - 24);
    }
}
