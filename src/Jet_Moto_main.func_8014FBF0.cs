/*
 * Calls DispatchWithArg65 with A0 moved 4 bytes forward, inside a 0x18-byte frame that only holds
 * RA, and leaves that call's V0 as the result.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;
using static RecompOne.Runtime.Pgxp.Pgxp;
using static RecompOne.Runtime.Pgxp.PgxpCpu;
using static RecompOne.Runtime.Interrupts;

namespace Recompiled;

public static partial class Jet_Moto_main {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8014FBF0(CpuContext c, IMemory m) {
        var ps = (PSMemory)m;
        ExecutionTrace.Enter(0x8014FBF0);
        uint preSP = c.SP;
        c.SP -= 0x18;
        if (CpuTracking) Addi(29, 29, -0x18, c.SP, preSP);
        // RA is stored because the call overwrites it, and it is read back from the same slot
        // before the frame is released.
        ps.WriteU32(c.SP + 0x10, c.RA);
        if (CpuTracking) Sw(31, c.SP + 0x10, c.RA);
        uint preA0_0x8014FC0C = c.A0;
        // A0+4 is the same offset that func_8014FA98 and func_8014FBB8 pass as A2 to
        // func_800E1390.
        c.A0 = c.A0 + 0x4;
        if (CpuTracking) Addi(4, 4, 0x4, c.A0, preA0_0x8014FC0C);
        c.RA = 0x8014FC00;
        if (CpuTracking) Const(31, c.RA);
        DispatchWithArg65(c, m);
        uint addr_0x8014FC20 = c.SP + 0x10;
        c.RA = ps.ReadU32(addr_0x8014FC20);
        if (CpuTracking) Lw(31, addr_0x8014FC20, c.RA);
        uint post = c.SP;
        c.SP += 0x18;
        if (CpuTracking) Addi(29, 29, 0x18, c.SP, post);
    }
}
