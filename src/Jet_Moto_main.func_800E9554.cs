/*
 * Calls func_800E9578 with the caller's A0 and A1, a zero third argument, and the caller's third
 * argument moved into the fourth. It then returns whatever the callee left in V0.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800E9554(CpuContext c, IMemory m)
    {
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x800E9554);
        uint t_0 = c.SP;
        c.SP = (uint)(c.SP - 24);
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, unchecked((short)(0xFFE8)), c.SP, t_0); }
        // RA is saved in the 24-byte frame because setting RA for the call below overwrites it.
        mem.WriteU32((uint)(c.SP + 16), c.RA);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.SP + 16, c.RA); }
        // A2 must be copied into A3 before A2 is zeroed, or the caller's third argument would be
        // lost.
        c.A3 = c.A2;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(7, 6, c.A3); }
        c.A2 = 0;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(6, 0, c.A2); }
        c.RA = 0x800E9568;
        if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
        func_800E9578(c, m);
        {
            uint ea = (uint)(c.SP + 16);
            // Restoring RA after the call returns it to the value it held on entry.
            c.RA = mem.ReadU32(ea);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, ea, c.RA); }
        }
        uint t_1 = c.SP;
        c.SP = (uint)(c.SP + 24);
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, unchecked((short)(24)), c.SP, t_1); }
    }
}
