/*
 * Follows the same frame layout and call sequence as ProcessThreeEntriesWithOffsets. The caller's
 * A0 pointer is kept in S0, a first func_800E2664 call gets A0 = 0x800FB6E0, and three more calls
 * pass the words at S0+0, S0+4 and S0+8 in A2. For those three calls A0 is 0x800FB6D0, and A1
 * steps through 0x800FB6E4, 0x800FB6EC and 0x800FB6F4. S0 and RA live in a 24-byte frame and are
 * restored at the end.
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
    public static void func_801131A4(CpuContext c, IMemory m)
    {
        // The memory passed in must be a PSMemory, or the cast throws.
        var mem = (PSMemory)m;

        ExecutionTrace.Enter(0x801131A4);
        uint sp_old = c.SP;
        c.SP -= 24;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, sp_old);
        // The caller's S0 is saved at SP+0x10 and RA at SP+0x14, because this method overwrites
        // both.
        mem.WriteU32(c.SP + 0x10, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x10, c.S0);
        c.S0 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
        c.A0 = 0x80100000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        uint a0_old = c.A0;
        c.A0 -= 0x4920u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, -18720, c.A0, a0_old);
        mem.WriteU32(c.SP + 0x14, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x14, c.RA);
        c.RA = 0x801131C4u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800E2664(c, m);

        // The word loads depend on S0 surviving func_800E2664, which the callee-saved convention
        // requires.
        c.A2 = mem.ReadU32(c.S0 + 0x0);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(6, c.S0 + 0x0, c.A2);
        c.A0 = 0x80100000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        a0_old = c.A0;
        // Here the address is 0x80100000 - 0x4930 = 0x800FB6D0, eight bytes below the A0 used in
        // ProcessThreeEntriesWithOffsets.
        c.A0 -= 0x4930u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, -18736, c.A0, a0_old);
        c.A1 = 0x80100000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
        uint a1_old = c.A1;
        // 0x80100000 - 0x491C gives 0x800FB6E4. The later A1 values step by 8, to 0x800FB6EC and
        // then 0x800FB6F4.
        c.A1 -= 0x491Cu;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, -18716, c.A1, a1_old);
        c.RA = 0x801131E0u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800E2664(c, m);

        c.A2 = mem.ReadU32(c.S0 + 0x4);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(6, c.S0 + 0x4, c.A2);
        c.A0 = 0x80100000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        a0_old = c.A0;
        c.A0 -= 0x4930u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, -18736, c.A0, a0_old);
        c.A1 = 0x80100000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
        a1_old = c.A1;
        c.A1 -= 0x4914u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, -18708, c.A1, a1_old);
        c.RA = 0x801131FCu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800E2664(c, m);

        c.A2 = mem.ReadU32(c.S0 + 0x8);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(6, c.S0 + 0x8, c.A2);
        c.A0 = 0x80100000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        a0_old = c.A0;
        c.A0 -= 0x4930u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, -18736, c.A0, a0_old);
        c.A1 = 0x80100000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
        a1_old = c.A1;
        c.A1 -= 0x490Cu;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, -18700, c.A1, a1_old);
        c.RA = 0x80113218u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800E2664(c, m);

        // RA and S0 are reloaded before SP is raised, while the frame slots are still in place.
        c.RA = mem.ReadU32(c.SP + 0x14);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 0x14, c.RA);
        c.S0 = mem.ReadU32(c.SP + 0x10);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 0x10, c.S0);
        sp_old = c.SP;
        c.SP = c.SP + 24;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)24, c.SP, sp_old);
        return;
    }
}
