/*
 * Stores the word in A0 through the pointer held at 0x8016BC74. It then records A0's low byte in a
 * byte table at 0x801CE0D8, indexed by A0's top byte, which func_800E9470 reads back. V0 is left
 * holding that top byte.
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
    public static void func_800E9444(CpuContext c, IMemory m)
    {
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x800E9444);
        // 0x80170000 - 0x438C gives 0x8016BC74, and the word loaded from there is used as a store
        // address, not as data.
        c.V0 = 0x80170000;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
        {
            uint ea = (uint)(c.V0 - 0x438C);
            c.V0 = mem.ReadU32(ea);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, ea, c.V0); }
        }
        mem.WriteU32(c.V0, c.A0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(4, c.V0, c.A0); }
        uint t_0 = c.A0;
        // A logical shift right by 24 keeps the index in 0–255, so the byte store stays within 256
        // bytes of the table base.
        c.V0 = c.A0 >> 24;
        if (Pgxp.CpuTracking) { PgxpCpu.Srl(2, 4, 24, c.V0, t_0); }
        c.At = 0x801D0000;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
        uint t_1 = c.At;
        // The table base is 0x801D0000 - 0x1F28 = 0x801CE0D8. Example: A0 = 0xE1000605 gives index
        // 0xE1, and byte 0x05 is written at 0x801CE1B9.
        c.At = (uint)(c.At - 0x1F28);
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(1, 1, unchecked((short)(0xE0D8)), c.At, t_1); }
        uint t_2 = c.At;
        uint t_3 = c.V0;
        c.At = t_2 + t_3;
        if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 2, c.At, t_2, t_3); }
        mem.WriteU8(c.At, (byte)c.A0);
        // The byte store is mirrored by invalidating the PGXP data at that address rather than
        // tracking a value for it.
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.At, c.A0); }
    }
}
