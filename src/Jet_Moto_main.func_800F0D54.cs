/*
 * Calls func_800F0AB0 with A0 set to zero inside a 24-byte stack frame that keeps the return
 * address safe across the call, mirroring each register and memory step to PgxpCpu when CPU
 * tracking is on.
 */
using System.Numerics;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
public static partial class Jet_Moto_main {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800F0D54(CpuContext c, IMemory m) {
        PSMemory psm = (PSMemory)m;
        ExecutionTrace.Enter(0x800F0D54u);
        uint savedSp = c.SP;
        c.SP -= 24u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-24)), c.SP, savedSp);
        psm.WriteU32(c.SP + 16u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16u, c.RA);
        c.A0 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
        c.RA = 0x800F0D64u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        Jet_Moto_main.func_800F0AB0(c, m);
        uint addr = c.SP + 16u;
        // Restoring RA before popping the frame hands the caller back its own return address.
        c.RA = psm.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA);
        uint savedSp14 = c.SP;
        c.SP += 24u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)24, c.SP, savedSp14);
    }
}
}
