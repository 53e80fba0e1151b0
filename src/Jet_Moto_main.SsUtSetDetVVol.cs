/*
 * Stores two halfwords into entry A0 (0–23) of a fixed table at 0x801D2900 with 16-byte entries:
 * A1 at offset 0 and A2 at offset 2. It then sets the low two bits of that entry's byte in a
 * one-byte-per-entry flag array at 0x801D2A80. V0 returns 0 on success. It returns -1 when the low
 * 16 bits of A0 are 24 or more, and then nothing is written. Both paths take and release an 8-byte
 * stack frame, so SP is unchanged on return.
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
    public static void SsUtSetDetVVol(CpuContext c, IMemory m)
    {
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x800F692Cu); // SsUtSetDetVVol
        uint a0_4 = c.A0;
        c.V0 = unchecked((uint)((uint)((c.A0 & 0xFFFFu)))); if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 4, 0xFFFF, c.V0, a0_4);
        uint v0_8 = c.V0;
        // This is the same bound SsUtGetDetVVol uses: only the low halfword is checked, so A0 =
        // 0x10005 selects entry 5.
        c.V0 = (uint)(c.V0 < 24u ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, 0x18, c.V0, v0_8);
        if (c.V0 != 0u)
        {
            uint sp10 = c.SP;
            c.SP -= 0x8u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)-(8), c.SP, sp10);
            uint a0_28 = c.A0;
            c.V1 = c.A0 << 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 4, 16, c.V1, a0_28);
            uint v1_2c = c.V1;
            // Sign-extending the low halfword yields the plain index, because only 0–23 reach
            // here. V1 keeps it as the one-byte stride into the flag array, and V0 becomes index ×
            // 16 for the halfword table. Index 5 gives 0x50.
            c.V1 = (uint)((int)((int)c.V1 >> 16)); if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 16, c.V1, v1_2c);
            uint v1_34 = c.V1;
            c.V0 = c.V1 << 4; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 4, c.V0, v1_34);
            c.At = unchecked((uint)(2149384192u)); if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint at_40 = c.At;
            c.At = unchecked((uint)((uint)((c.At + 0x2902u)))); if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, (short)10498, c.At, at_40);
            uint at_48 = c.At;
            uint v0_4c = c.V0;
            c.At = unchecked((uint)(at_48 + v0_4c)); if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, at_48, v0_4c);
            // A2 lands at 0x801D2902 + index × 16, the second halfword of the entry.
            mem.WriteU16(c.At, (ushort)c.A2); if (Pgxp.CpuTracking) PgxpCpu.Sh(6, c.At, c.A2);
            c.At = unchecked((uint)(2149384192u)); if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint at_54 = c.At;
            c.At = unchecked((uint)((uint)((c.At + 0x2A80u)))); if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, (short)10880, c.At, at_54);
            uint at_58 = c.At;
            uint v1_5c = c.V1;
            c.At = unchecked((uint)(at_58 + v1_5c)); if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 3, c.At, at_58, v1_5c);
            uint at_64 = c.At;
            // The flag byte is read before the OR so that any bits already set in it, such as
            // those func_800F67E4 sets, are kept.
            c.A0 = unchecked((uint)(mem.ReadU8(at_64))); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(4);
            c.At = unchecked((uint)(2149384192u)); if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint at_6c = c.At;
            c.At = unchecked((uint)((uint)((c.At + 0x2900u)))); if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, (short)10496, c.At, at_6c);
            uint at_74 = c.At;
            uint v0_78 = c.V0;
            c.At = unchecked((uint)(at_74 + v0_78)); if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, at_74, v0_78);
            // A1 goes to the first halfword of the entry, at 0x801D2900 + index × 16.
            mem.WriteU16(c.At, (ushort)c.A1); if (Pgxp.CpuTracking) PgxpCpu.Sh(5, c.At, c.A1);
            c.V0 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
            uint a0_7c = c.A0;
            // OR with 3 sets bits 0 and 1 only. Nothing here clears bits in the flag byte.
            c.A0 = c.A0 | 0x3u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, (ushort)3, c.A0, a0_7c);
            c.At = unchecked((uint)(2149384192u)); if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint at_84 = c.At;
            c.At = unchecked((uint)((uint)((c.At + 0x2A80u)))); if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, (short)10880, c.At, at_84);
            uint at_88 = c.At;
            uint v1_8c = c.V1;
            c.At = unchecked((uint)(at_88 + v1_8c)); if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 3, c.At, at_88, v1_8c);
            mem.WriteU8(c.At, (byte)c.A0); if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At, c.A0);
        }
        else
        {
            uint sp1C = c.SP;
            c.SP -= 0x8u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)-(8), c.SP, sp1C);
            c.V0 = 0xFFFFFFFF;
            if (Pgxp.CpuTracking) PgxpCpu.Const(2, unchecked((uint)(-1)));
        }
        uint sp94 = c.SP;
        // Releases the 8-byte frame taken on either branch.
        c.SP += 0x8u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 8, c.SP, sp94);
    }

#pragma warning restore RCMP_PGXP_UNEXPECTED_LOSS
}
