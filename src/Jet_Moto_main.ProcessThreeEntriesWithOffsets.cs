/*
 * Saves S0 and RA in a 24-byte stack frame, keeps the caller's A0 pointer in S0, and then calls
 * func_800E2664 four times. The first call gets only A0 = 0x800FB6E0. Each of the next three calls
 * gets A0 = 0x800FB6D8. It also gets A1 = 0x800FB6E4, 0x800FB6EC or 0x800FB6F4, and A2 loaded from
 * S0+0, S0+4 or S0+8, in that order. When Pgxp.CpuTracking is on, every register and memory step
 * is also reported to PgxpCpu.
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
    public static void ProcessThreeEntriesWithOffsets(CpuContext c, IMemory m)
    {
        // The IMemory argument must be a PSMemory; any other implementation makes this cast throw
        // InvalidCastException.
        var mem = (PSMemory)m;

        ExecutionTrace.Enter(0x80113318);
        uint sp_old = c.SP;
        c.SP -= 24;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, sp_old);
        // S0 is stored before it is overwritten so that the caller's value can be reloaded at
        // exit. Offsets 0x10 and 0x14 of the frame hold S0 and RA.
        mem.WriteU32(c.SP + 0x10, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x10, c.S0);
        c.S0 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
        c.A0 = 0x80100000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        uint a0_old = c.A0;
        // The lui/addi pair builds the address: 0x80100000 - 0x4920 gives 0x800FB6E0.
        c.A0 -= 0x4920u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, -18720, c.A0, a0_old);
        mem.WriteU32(c.SP + 0x14, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x14, c.RA);
        // Before each call, RA is set to the address after that call site. Any code reached
        // through func_800E2664 that reads or saves RA therefore sees the value a jump-and-link
        // would leave.
        c.RA = 0x80113238u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800E2664(c, m);

        // S0 is callee-saved, so it still holds the caller's A0 after the call. These loads read
        // three consecutive 32-bit words from that pointer.
        c.A2 = mem.ReadU32(c.S0 + 0x0);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(6, c.S0 + 0x0, c.A2);
        c.A0 = 0x80100000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        a0_old = c.A0;
        c.A0 -= 0x4928u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, -18728, c.A0, a0_old);
        c.A1 = 0x80100000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
        uint a1_old = c.A1;
        c.A1 -= 0x491Cu;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, -18716, c.A1, a1_old);
        c.RA = 0x80113254u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800E2664(c, m);

        c.A2 = mem.ReadU32(c.S0 + 0x4);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(6, c.S0 + 0x4, c.A2);
        c.A0 = 0x80100000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        a0_old = c.A0;
        c.A0 -= 0x4928u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, -18728, c.A0, a0_old);
        c.A1 = 0x80100000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
        a1_old = c.A1;
        c.A1 -= 0x4914u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, -18708, c.A1, a1_old);
        c.RA = 0x80113270u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800E2664(c, m);

        c.A2 = mem.ReadU32(c.S0 + 0x8);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(6, c.S0 + 0x8, c.A2);
        c.A0 = 0x80100000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        a0_old = c.A0;
        c.A0 -= 0x4928u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, -18728, c.A0, a0_old);
        c.A1 = 0x80100000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
        a1_old = c.A1;
        c.A1 -= 0x490Cu;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, -18700, c.A1, a1_old);
        c.RA = 0x8011328Cu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800E2664(c, m);

        // RA and S0 are restored from the frame before SP is raised by 24, which leaves the stack
        // as the caller had it.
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
