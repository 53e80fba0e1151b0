/*
 * Calls InitRenderTables once for each entry of a table whose base address arrives in A0 and whose
 * first 32-bit word holds the entry count. Each call gets the base in A0 and a zero-based index in
 * A1. The emulated MIPS registers S0, S1 and RA are saved on a 40-byte stack frame and restored
 * before returning.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class Jet_Moto_main {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ProcessEntries2(CpuContext c, IMemory m) {
        PSMemory ram = (PSMemory)m;
        const uint funcEntryPc = 0x80120998u;
        ExecutionTrace.Enter(funcEntryPc);
        var T0 = c.SP;
        // Opens the 40-byte frame: S1 is saved at SP+28, RA at SP+32 and S0 at SP+24, and the same
        // slots are read back at the end.
        c.SP = c.SP - 40u;
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)-40, c.SP, T0); }
        ram.WriteU32(c.SP + 28u, c.S1);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(17, c.SP + 28u, c.S1); }
        c.S1 = c.A0;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(17, 4, c.S1); }
        ram.WriteU32(c.SP + 32u, c.RA);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.SP + 32u, c.RA); }
        ram.WriteU32(c.SP + 24u, c.S0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, c.SP + 24u, c.S0); }
        T0 = c.S1;
        c.V0 = ram.ReadU32(T0);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, T0, c.V0); }
        // A count of zero skips every call, so InitRenderTables runs only when the table holds at
        // least one entry.
        if (c.V0 == 0u) {
            c.S0 = 0u;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(16, 0, c.S0); }
        } else {
            c.S0 = 0u;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(16, 0, c.S0); }
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 17, c.A0); }
            while (true) {
                ExecutionTrace.Block(0x80120A00u);
                Interrupts.Poll(c, m);
                c.A1 = c.S0;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 16, c.A1); }
                // Stores the emulated return address in RA, as a MIPS call would, since the callee
                // receives the whole register context.
                c.RA = 0x801209C8u;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                InitRenderTables(c, m);
                T0 = c.S1;
                // The count is read again after every call, so a count changed by InitRenderTables
                // moves the loop bound.
                c.V0 = ram.ReadU32(T0);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, T0, c.V0); }
                var T1 = c.S0;
                c.S0 = c.S0 + 1u;
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(16, 16, (short)1, c.S0, T1); }
                var T2 = c.S0;
                var T3 = c.V0;
                // Unsigned comparison of the new index against the count. With a count of 3, the
                // calls get indices 0, 1 and 2, and then 3 < 3 fails.
                c.V0 = (T2 < T3) ? 1u : 0u;
                if (Pgxp.CpuTracking) { PgxpCpu.Sltu(2, 16, 2, c.V0, T2, T3); }
                if (c.V0 == 0u) {
                    break;
                }
                c.A0 = c.S1;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 17, c.A0); }
            }
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 17, c.A0); }
        }
        // Restores RA, S1 and S0 from their frame slots before SP is raised back by 40.
        T0 = c.SP + 32u;
        c.RA = ram.ReadU32(T0);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, T0, c.RA); }
        T0 = c.SP + 28u;
        c.S1 = ram.ReadU32(T0);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(17, T0, c.S1); }
        T0 = c.SP + 24u;
        c.S0 = ram.ReadU32(T0);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, T0, c.S0); }
        T0 = c.SP;
        c.SP = c.SP + 40u;
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)40, c.SP, T0); }
    }
}
