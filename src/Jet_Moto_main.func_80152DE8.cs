/*
 * Reads a 32-bit word from a table at 0x801C5218 using the index in A0, then calls func_800EDF28
 * with that word in A1 and the address 0x801C5248 in A0. It reserves 24 bytes of stack to keep RA
 * across the call and restores RA and SP before returning. Each register change is mirrored to
 * PgxpCpu when CPU tracking is on.
 */
namespace Recompiled {
    using System.Runtime.CompilerServices;
    using RecompOne.Runtime.Context;
    using RecompOne.Runtime.Memory;
    using RecompOne.Runtime.Diagnostics;
    using RecompOne.Runtime.Pgxp;

    public static partial class Jet_Moto_main
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80152DE8(CpuContext c, IMemory m)
        {
            PSMemory ps = (PSMemory)m;
            ExecutionTrace.Enter(0x80152DE8u);
            uint temp_sp;
            uint temp_sp2;
            uint temp_r4;
            temp_sp = c.SP; c.SP = c.SP - 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)-24, c.SP, temp_sp);
            c.V0 = 0x801C0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            temp_sp = c.V0; c.V0 = c.V0 + 0x5218u; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)0x5218, c.V0, temp_sp);
            // Shifting left by 2 turns the index into a byte offset, so index 3 reads the word at
            // 0x801C5224.
            temp_sp = c.A0; c.A0 = c.A0 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 2, c.A0, temp_sp);
            temp_sp = c.A0; temp_sp2 = c.V0; c.A0 = temp_sp + temp_sp2; if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 2, c.A0, temp_sp, temp_sp2);
            // RA is saved here because the call below overwrites it.
            ps.WriteU32(c.SP + 16u, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16u, c.RA);
            temp_r4 = c.A0; c.A1 = ps.ReadU32(temp_r4); if (Pgxp.CpuTracking) PgxpCpu.Lw(5, temp_r4, c.A1);
            c.A0 = 0x801C0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            temp_sp = c.A0; c.A0 = c.A0 + 0x5248u; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)0x5248, c.A0, temp_sp);
            c.RA = 0x80152E14u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800EDF28(c, m);
            // Other registers, including V0, keep whatever func_800EDF28 left in them.
            temp_sp = c.SP + 16u; c.RA = ps.ReadU32(temp_sp); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, temp_sp, c.RA);
            temp_sp = c.SP; c.SP = c.SP + 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)0x18, c.SP, temp_sp);
            return;
        }
    }
}
