/*
 * Calls func_800E1390 with a local buffer at SP+0x10, the same fixed address func_8014FA98 uses,
 * A0+4 and the caller's A1, then passes that buffer alone to DispatchWrapper. This is the same
 * setup as func_8014FA98 without the check on the word at A0+0x10, and V0 is left as
 * DispatchWrapper set it.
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
    public static void func_8014FBB8(CpuContext c, IMemory m) {
        var ps = (PSMemory)m;
        ExecutionTrace.Enter(0x8014FBB8);
        uint preSP = c.SP;
        c.SP -= 0x38;
        if (CpuTracking) Addi(29, 29, -0x38, c.SP, preSP);
        ps.WriteU32(c.SP + 0x30, c.RA);
        if (CpuTracking) Sw(31, c.SP + 0x30, c.RA);
        // A1 is copied to A3, and A0+4 is put in A2, before A0 and A1 are overwritten with the
        // first two arguments; in the reverse order the new values would be passed.
        c.A3 = c.A1;
        if (CpuTracking) Move(7, 5, c.A3);
        uint preA0_0x8014FBD4 = c.A0;
        c.A2 = c.A0 + 0x4;
        if (CpuTracking) Addi(6, 4, 0x4, c.A2, preA0_0x8014FBD4);
        c.A1 = 0x801D0000;
        if (CpuTracking) Lui(5, c.A1);
        uint preA1_0x8014FBDC = c.A1;
        c.A1 = c.A1 - 0x45B0;
        if (CpuTracking) Addi(5, 5, -0x45B0, c.A1, preA1_0x8014FBDC);
        preSP = c.SP;
        c.A0 = c.SP + 0x10;
        if (CpuTracking) Addi(4, 29, 0x10, c.A0, preSP);
        c.RA = 0x8014FBD8;
        if (CpuTracking) Const(31, c.RA);
        func_800E1390(c, m);
        preSP = c.SP;
        // A0 is not restored across calls, so the buffer pointer is set again for DispatchWrapper.
        c.A0 = c.SP + 0x10;
        if (CpuTracking) Addi(4, 29, 0x10, c.A0, preSP);
        c.RA = 0x8014FBE0;
        if (CpuTracking) Const(31, c.RA);
        DispatchWrapper(c, m);
        uint addr_0x8014FC04 = c.SP + 0x30;
        c.RA = ps.ReadU32(addr_0x8014FC04);
        if (CpuTracking) Lw(31, addr_0x8014FC04, c.RA);
        uint post = c.SP;
        c.SP += 0x38;
        if (CpuTracking) Addi(29, 29, 0x38, c.SP, post);
    }
}
