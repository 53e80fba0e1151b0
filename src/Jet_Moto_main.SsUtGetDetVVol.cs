/*
 * Looks up entry A0 (0–23) in a table with 16-byte entries, whose base is the word loaded from
 * 0x8016DBFC. It copies the entry's halfwords at offsets 0 and 2 to the addresses in A1 and A2 and
 * returns 0 in V0. Any other index writes nothing and returns -1. Each register step is mirrored
 * to PgxpCpu while Pgxp.CpuTracking is on.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
#pragma warning disable RCMP_PGXP_UNEXPECTED_LOSS

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void SsUtGetDetVVol(CpuContext c, IMemory m)
    {
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x800F68D4u); // SsUtGetDetVVol
        uint a0_4 = c.A0;
        // Only the low 16 bits of A0 are bounded, so 0x10005 passes as index 5 while 0xFFFF and 24
        // both fail.
        c.V0 = unchecked((uint)((uint)((c.A0 & 0xFFFFu)))); if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 4, 0xFFFF, c.V0, a0_4);
        uint v0_8 = c.V0;
        c.V0 = (uint)(c.V0 < 24u ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, 0x18, c.V0, v0_8);
        if (c.V0 == 0u)
        {
            uint a0_1C = c.A0;
            c.V1 = c.A0 << 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 4, 16, c.V1, a0_1C);
            c.V0 = 0xFFFFFFFF;
            if (Pgxp.CpuTracking) PgxpCpu.Const(2, unchecked((uint)(-1)));
            return;
        }
        uint a0_10 = c.A0;
        c.V1 = c.A0 << 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 4, 16, c.V1, a0_10);
        // 0x80170000 minus 0x2404 gives 0x8016DBFC. The word there is the table base, and it is
        // loaded again before the second read instead of being kept in a register.
        c.V0 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        uint v0_0c = unchecked((uint)((uint)((c.V0 - 0x2404u))));
        c.V0 = mem.ReadU32(v0_0c); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, v0_0c, c.V0);
        uint v1_7c = c.V1;
        // Shifting left 16 and then arithmetic right 12 turns the index into a byte offset of
        // index × 16. Index 3 gives 0x30.
        c.V1 = (uint)((int)((int)c.V1 >> 12)); if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 12, c.V1, v1_7c);
        uint v1_83 = c.V1;
        uint v0_87 = c.V0;
        c.V0 = unchecked((uint)(v1_83 + v0_87)); if (Pgxp.CpuTracking) PgxpCpu.Add(2, 3, 2, c.V0, v1_83, v0_87);
        uint v0_8b = c.V0;
        c.V0 = mem.ReadU16(v0_8b); if (Pgxp.CpuTracking) PgxpCpu.Lh(2, v0_8b, c.V0);
        uint a1_97 = c.A1;
        mem.WriteU16(a1_97, (ushort)c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sh(2, a1_97, c.V0);
        c.V0 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        uint v0_9b = unchecked((uint)((uint)((c.V0 - 0x2404u))));
        c.V0 = mem.ReadU32(v0_9b); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, v0_9b, c.V0);
        uint v1_9f = c.V1;
        uint v0_a3 = c.V0;
        // V1 still holds the index × 16 offset, so the second halfword comes from the same entry
        // at offset 2.
        c.V1 = unchecked((uint)(v1_9f + v0_a3)); if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, v1_9f, v0_a3);
        uint v1_a7 = unchecked((uint)((uint)((c.V1 + 0x2u))));
        c.V1 = mem.ReadU16(v1_a7); if (Pgxp.CpuTracking) PgxpCpu.Lh(3, v1_a7, c.V1);
        // V0 = 0 reports success, and A1 and A2 have both been written by this point.
        c.V0 = 0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
        uint a2_b7 = c.A2;
        mem.WriteU16(a2_b7, (ushort)c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sh(3, a2_b7, c.V1);
    }

#pragma warning restore RCMP_PGXP_UNEXPECTED_LOSS
}
