/*
 * Returns in V0 the byte at 0x801CE0D8 + A0, from the table that func_800E9444 fills by top byte.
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
    public static void func_800E9470(CpuContext c, IMemory m)
    {
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x800E9470);
        c.At = 0x801D0000;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
        uint t_0 = c.At;
        // A0 is added without masking, so an index of 0–255 is needed to stay inside the table
        // written by func_800E9444. For example, A0 = 0xE1 reads 0x801CE1B9.
        c.At = (uint)(c.At - 0x1F28);
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(1, 1, unchecked((short)(0xE0D8)), c.At, t_0); }
        uint t_1 = c.At;
        uint t_2 = c.A0;
        c.At = t_1 + t_2;
        if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 4, c.At, t_1, t_2); }
        c.V0 = mem.ReadU8(c.At);
        // The loaded byte is zero-extended into V0, and the PGXP value for register 2 is dropped.
        if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
    }
}
