/*
 * Checks record A0 (0–23) in a table with a 52-byte stride, read at 0x801D2AAE, 0x801D2AAA and
 * 0x801D2AA4 plus index × 52. The three signed halfwords there must equal the low halves of A1, A2
 * and A3 in that order. Only when all three match does it write two stack-passed halfwords to
 * offsets 8 and 10 of the entry in the 16-byte table at 0x801D2900, the same table SsUtSetDetVVol
 * fills at offsets 0 and 2. It then sets bits 4 and 5 of the entry's byte in the flag array at
 * 0x801D2A80. V0 is 0 after the writes and -1 for a bad index or any mismatch, and in those cases
 * nothing is written.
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
    public static void func_800F67E4(CpuContext c, IMemory m)
    {
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x800F67E4u); // func_800F67E4
        uint sp03 = c.SP;
        // The frame is taken before the stack arguments are read, so their offsets include these 8
        // bytes.
        c.SP -= 0x8u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)-(8), c.SP, sp03);
        uint t0_24 = unchecked((uint)((uint)((c.SP + 0x18u))));
        // SP + 0x18 after the decrement is the entry SP + 0x10, the first stack slot after the
        // four register arguments under the MIPS calling convention. The halfword at SP + 0x1C
        // goes to T2. Both are loaded before the range check but are used only on a full match.
        c.T1 = mem.ReadU16(t0_24); if (Pgxp.CpuTracking) PgxpCpu.Lh(9, t0_24, c.T1);
        uint t0_28 = unchecked((uint)((uint)((c.SP + 0x1Cu))));
        c.T2 = mem.ReadU16(t0_28); if (Pgxp.CpuTracking) PgxpCpu.Lh(10, t0_28, c.T2);
        uint a0_a0 = c.A0;
        c.V0 = unchecked((uint)((uint)((c.A0 & 0xFFFFu)))); if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 4, 0xFFFF, c.V0, a0_a0);
        uint v0_a4 = c.V0;
        // Only the low 16 bits of A0 are bounded, so 0x10003 passes as index 3 while 0xFFFF and 24
        // fail.
        c.V0 = (uint)(c.V0 < 24u ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, 0x18, c.V0, v0_a4);
        if (c.V0 == 0u)
        {
            uint a0_a8 = c.A0;
            c.V0 = c.A0 << 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 4, 16, c.V0, a0_a8);
            c.V0 = 0xFFFFFFFF;
            if (Pgxp.CpuTracking) PgxpCpu.Const(2, unchecked((uint)(-1)));
        }
        else
        {
            uint a0_ac = c.A0;
            c.V0 = c.A0 << 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 4, 16, c.V0, a0_ac);
            uint v0_b0 = c.V0;
            // Sign extension leaves the index unchanged, since it is below 24. T0 keeps it for the
            // later 16-byte and one-byte strides.
            c.T0 = (uint)((int)((int)c.V0 >> 16)); if (Pgxp.CpuTracking) PgxpCpu.Sra(8, 2, 16, c.T0, v0_b0);
            uint t0_b4 = c.T0;
            c.V0 = c.T0 << 1; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 8, 1, c.V0, t0_b4);
            uint v0_b8 = c.V0;
            uint t0_c0 = c.T0;
            c.V0 = unchecked((uint)(v0_b8 + t0_c0)); if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 8, c.V0, v0_b8, t0_c0);
            uint v0_c4 = c.V0;
            c.V0 = c.V0 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, v0_c4);
            uint v0_c8 = c.V0;
            uint t0_cc = c.T0;
            c.V0 = unchecked((uint)(v0_c8 + t0_cc)); if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 8, c.V0, v0_c8, t0_cc);
            uint v0_d0 = c.V0;
            // Shift-and-add builds index × 52 without a multiply: 2T + T = 3T, ×4 gives 12T, +T
            // gives 13T, ×4 gives 52T. Index 2 gives 104.
            c.A0 = c.V0 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 2, 2, c.A0, v0_d0);
            c.At = unchecked((uint)(2149384192u)); if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint at_d4 = c.At;
            c.At = unchecked((uint)((uint)((c.At + 0x2AAEu)))); if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, (short)10926, c.At, at_d4);
            uint at_d8 = c.At;
            uint a0_dc = c.A0;
            c.At = unchecked((uint)(at_d8 + a0_dc)); if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, c.At, at_d8, a0_dc);
            uint at_e0 = c.At;
            // Both the stored halfword and the low half of A1 are sign-extended, so 0xFFFF on both
            // sides compares as -1 and matches. The upper bits of A1 play no part.
            c.V1 = unchecked((uint)(short)mem.ReadU16(at_e0)); if (Pgxp.CpuTracking) PgxpCpu.Lh(3, at_e0, c.V1);
            uint a1_e4 = c.A1;
            c.V0 = c.A1 << 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 5, 16, c.V0, a1_e4);
            uint v0_e8 = c.V0;
            c.V0 = (uint)((int)((int)c.V0 >> 16)); if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, v0_e8);
            // A mismatch on the first field ends with -1 at once. Because the checks are nested,
            // later fields are read only when every earlier one has matched.
            if (c.V1 != c.V0)
            {
                c.V0 = 0xFFFFFFFF;
                if (Pgxp.CpuTracking) PgxpCpu.Const(2, unchecked((uint)(-1)));
            }
            else
            {
                c.V0 = 0xFFFFFFFF;
                if (Pgxp.CpuTracking) PgxpCpu.Const(2, unchecked((uint)(-1)));
                c.At = unchecked((uint)(2149384192u)); if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint at_bc = c.At;
                c.At = unchecked((uint)((uint)((c.At + 0x2AAAu)))); if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, (short)10922, c.At, at_bc);
                uint at_c0 = c.At;
                uint a0_c4 = c.A0;
                c.At = unchecked((uint)(at_c0 + a0_c4)); if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, c.At, at_c0, a0_c4);
                uint at_c8 = c.At;
                // The second field sits 4 bytes below the first, at 0x801D2AAA + index × 52, and
                // is compared with the low half of A2.
                c.V1 = unchecked((uint)(short)mem.ReadU16(at_c8)); if (Pgxp.CpuTracking) PgxpCpu.Lh(3, at_c8, c.V1);
                uint a2_cc = c.A2;
                c.V0 = c.A2 << 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 6, 16, c.V0, a2_cc);
                uint v0_d2 = c.V0;
                c.V0 = (uint)((int)((int)c.V0 >> 16)); if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, v0_d2);
                if (c.V1 != c.V0)
                {
                    c.V0 = 0xFFFFFFFF;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(2, unchecked((uint)(-1)));
                }
                else
                {
                    c.V0 = 0xFFFFFFFF;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(2, unchecked((uint)(-1)));
                    c.At = unchecked((uint)(2149384192u)); if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    uint at_d6 = c.At;
                    c.At = unchecked((uint)((uint)((c.At + 0x2AA4u)))); if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, (short)10916, c.At, at_d6);
                    uint at_da = c.At;
                    uint a0_de = c.A0;
                    c.At = unchecked((uint)(at_da + a0_de)); if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, c.At, at_da, a0_de);
                    uint at_e2 = c.At;
                    // The third field, at 0x801D2AA4 + index × 52, is compared with the low half
                    // of A3.
                    c.V1 = unchecked((uint)(short)mem.ReadU16(at_e2)); if (Pgxp.CpuTracking) PgxpCpu.Lh(3, at_e2, c.V1);
                    uint a3_e4 = c.A3;
                    c.V0 = c.A3 << 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 7, 16, c.V0, a3_e4);
                    uint v0_ea = c.V0;
                    c.V0 = (uint)((int)((int)c.V0 >> 16)); if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, v0_ea);
                    if (c.V1 != c.V0)
                    {
                        uint t0_ec = c.T0;
                        c.V0 = c.T0 << 4; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 8, 4, c.V0, t0_ec);
                        c.V0 = 0xFFFFFFFF;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(2, unchecked((uint)(-1)));
                    }
                    else
                    {
                        uint t0_f0 = c.T0;
                        // V0 switches from the 52-byte record offset to index × 16 for the entry
                        // table. For index 2 that is 0x20, so T1 goes to 0x801D2928 and T2 to
                        // 0x801D292A.
                        c.V0 = c.T0 << 4; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 8, 4, c.V0, t0_f0);
                        c.At = unchecked((uint)(2149384192u)); if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        uint at_f4 = c.At;
                        c.At = unchecked((uint)((uint)((c.At + 0x2908u)))); if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, (short)10504, c.At, at_f4);
                        uint at_fc = c.At;
                        uint v0_0100 = c.V0;
                        c.At = unchecked((uint)(at_fc + v0_0100)); if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, at_fc, v0_0100);
                        mem.WriteU16(c.At, (ushort)c.T1); if (Pgxp.CpuTracking) PgxpCpu.Sh(9, c.At, c.T1);
                        c.At = unchecked((uint)(2149384192u)); if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        uint at_108 = c.At;
                        c.At = unchecked((uint)((uint)((c.At + 0x290Au)))); if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, (short)10506, c.At, at_108);
                        uint at_110 = c.At;
                        uint v0_0114 = c.V0;
                        c.At = unchecked((uint)(at_110 + v0_0114)); if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, at_110, v0_0114);
                        mem.WriteU16(c.At, (ushort)c.T2); if (Pgxp.CpuTracking) PgxpCpu.Sh(10, c.At, c.T2);
                        c.At = unchecked((uint)(2149384192u)); if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        uint at_118 = c.At;
                        c.At = unchecked((uint)((uint)((c.At + 0x2A80u)))); if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, (short)10880, c.At, at_118);
                        uint at_11c = c.At;
                        uint t0_0120 = c.T0;
                        c.At = unchecked((uint)(at_11c + t0_0120)); if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 8, c.At, at_11c, t0_0120);
                        uint at_124 = c.At;
                        // The read-modify-write keeps bits 0 and 1 that SsUtSetDetVVol may have
                        // set in this flag byte. The OR with 0x30 adds bits 4 and 5 only.
                        c.V1 = mem.ReadU8(at_124); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
                        uint v1_128 = c.V1;
                        c.V1 = c.V1 | 0x30u; if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 3, (ushort)48, c.V1, v1_128);
                        c.At = unchecked((uint)(2149384192u)); if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        uint at_130 = c.At;
                        c.At = unchecked((uint)((uint)((c.At + 0x2A80u)))); if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, (short)10880, c.At, at_130);
                        uint at_134 = c.At;
                        uint t0_0138 = c.T0;
                        c.At = unchecked((uint)(at_134 + t0_0138)); if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 8, c.At, at_134, t0_0138);
                        mem.WriteU8(c.At, (byte)c.V1); if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At, c.V1);
                        // 0 in V0 is returned only here, after all three comparisons matched and
                        // all three writes are done.
                        c.V0 = 0;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
                    }
                }
            }
        }
        uint sp13c = c.SP;
        // Restores SP on every path, balancing the decrement made at entry.
        c.SP += 0x8u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 8, c.SP, sp13c);
    }

#pragma warning restore RCMP_PGXP_UNEXPECTED_LOSS
}
