/*
 * Two routines store signed 16-bit values into tables in emulated memory just below 0x801E0000,
 * with slots picked by index arguments. func_800FB73C takes a record index in A0 (below 5), a slot
 * index in A1 (below 3) and three values in A2, A3 and a stacked fifth argument. It writes those
 * values as sign-extended words into a 12-byte-stride table, and as halfwords times 16 into the
 * 76-byte record for A0. func_800FB7F8 writes its three values as sign-extended words into the
 * same 76-byte record stride and into one fixed three-word block. Each PgxpCpu call runs only when
 * Pgxp.CpuTracking is set and reports the same operation with its MIPS register numbers and
 * values.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Writes values A2, A3 and the stacked fifth argument into both per-slot tables, or returns
    /// with nothing written when A0 is 5 or more or A1 is 3 or more.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800FB73C(CpuContext c, IMemory m)
    {
        var psm = (PSMemory)m;
        // Records entry under this routine's address before any register or memory change.
        ExecutionTrace.Enter(0x800FB73C);
        // Under the MIPS calling convention the first four arguments arrive in A0 to A3, so the
        // fifth is read from the caller's stack at SP+0x10 into T1.
        c.T1 = psm.ReadU32(c.SP + 0x10u); if (Pgxp.CpuTracking) PgxpCpu.Lw(9u, (c.SP + 0x10u), c.T1);
        // Signed compare, so the stores happen only when A0 is below 5 as a signed integer.
        c.V0 = c.A0; c.V0 = ((int)(c.A0) < (int)(0x5u)) ? 1u : 0u; if (Pgxp.CpuTracking) PgxpCpu.Slti(2u, 4u, unchecked((short)0x5u), c.V0, c.A0);
        if (c.V0 == 0)
        {
            // T0 still receives A2 on this exit, so the register state seen after return is the
            // same as on the continuing path.
            c.T0 = c.A2; if (Pgxp.CpuTracking) PgxpCpu.Move(8u, 6u, c.T0);
            return;
        }
        c.T0 = c.A2; if (Pgxp.CpuTracking) PgxpCpu.Move(8u, 6u, c.T0);
        c.V0 = c.A1; c.V0 = ((int)(c.A1) < (int)(0x3u)) ? 1u : 0u; if (Pgxp.CpuTracking) PgxpCpu.Slti(2u, 5u, unchecked((short)0x3u), c.V0, c.A1);
        if (c.V0 == 0)
        {
            // A2 becomes A1*2 before returning here, matching the value the continuing path also
            // computes.
            c.A2 = c.A1; c.A2 <<= 1; if (Pgxp.CpuTracking) PgxpCpu.Sll(6u, 5u, 1, c.A2, c.A1);
            return;
        }
        c.A2 = c.A1; c.A2 <<= 1; if (Pgxp.CpuTracking) PgxpCpu.Sll(6u, 5u, 1, c.A2, c.A1);
        // V1 = A1*2 + A1, then times 4 on the next line, giving A1*12: a 12-byte stride of three
        // words per slot; A1=1 gives 12.
        c.V1 = c.A2; { var a = c.A1; c.V1 += a; if (Pgxp.CpuTracking) PgxpCpu.Add(3u, 6u, 5u, c.V1, c.A2, a); }
        { var a = c.V1; c.V1 <<= 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(3u, 3u, 2, c.V1, a); }
        // Shift left 16, then arithmetic shift right 16, sign-extends the low halfword; for
        // example 0x0001FFFF becomes 0xFFFFFFFF.
        c.V0 = c.T0; c.V0 <<= 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(2u, 8u, 16, c.V0, c.T0);
        { var a = c.V0; c.V0 = unchecked((uint)((int)(a) >> 16)); if (Pgxp.CpuTracking) PgxpCpu.Sra(2u, 2u, 16, c.V0, a); }
        c.At = 0x801E0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1u, c.At);
        { var a = c.At; c.At = (uint)(a + (int)(c.V1)); if (Pgxp.CpuTracking) PgxpCpu.Add(1u, 1u, 3u, c.At, a, c.V1); }
        // With A1=1 the three words land at 0x801E0000-15100, -15096 and -15092.
        psm.WriteU32(c.At - 15112u, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2u, (c.At - 15112u), c.V0);
        c.V0 = c.A3; c.V0 <<= 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(2u, 7u, 16, c.V0, c.A3);
        { var a = c.V0; c.V0 = unchecked((uint)((int)(a) >> 16)); if (Pgxp.CpuTracking) PgxpCpu.Sra(2u, 2u, 16, c.V0, a); }
        c.At = 0x801E0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1u, c.At);
        { var a = c.At; c.At = (uint)(a + (int)(c.V1)); if (Pgxp.CpuTracking) PgxpCpu.Add(1u, 1u, 3u, c.At, a, c.V1); }
        psm.WriteU32(c.At - 15108u, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2u, (c.At - 15108u), c.V0);
        c.V0 = c.T1; c.V0 <<= 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(2u, 9u, 16, c.V0, c.T1);
        { var a = c.V0; c.V0 = unchecked((uint)((int)(a) >> 16)); if (Pgxp.CpuTracking) PgxpCpu.Sra(2u, 2u, 16, c.V0, a); }
        c.At = 0x801E0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1u, c.At);
        { var a = c.At; c.At = (uint)(a + (int)(c.V1)); if (Pgxp.CpuTracking) PgxpCpu.Add(1u, 1u, 3u, c.At, a, c.V1); }
        psm.WriteU32(c.At - 15104u, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2u, (c.At - 15104u), c.V0);
        // Computes ((A0*4 + A0)*4 - A0)*4 = A0*76, the record stride; A0=2 gives 152.
        c.V1 = c.A0; c.V1 <<= 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(3u, 4u, 2, c.V1, c.A0);
        { var a = c.V1; c.V1 += c.A0; if (Pgxp.CpuTracking) PgxpCpu.Add(3u, 3u, 4u, c.V1, a, c.A0); }
        { var a = c.V1; c.V1 <<= 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(3u, 3u, 2, c.V1, a); }
        { var a = c.V1; c.V1 -= c.A0; if (Pgxp.CpuTracking) PgxpCpu.Sub(3u, 3u, 4u, c.V1, a, c.A0); }
        { var a = c.V1; c.V1 <<= 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(3u, 3u, 2, c.V1, a); }
        // This halfword area starts 12 bytes after the words that func_800FB7F8 stores for the
        // same A0, at 0x801E0000-15076.
        c.A1 = 0x801E0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(5u, c.A1);
        { var a = c.A1; c.A1 -= 15064u; if (Pgxp.CpuTracking) PgxpCpu.Addi(5u, 5u, unchecked((short)0xC4A8u), c.A1, a); }
        { var a = c.V1; c.V0 = (uint)(a + (int)(c.A1)); if (Pgxp.CpuTracking) PgxpCpu.Add(2u, 3u, 5u, c.V0, a, c.A1); }
        { var a = c.A2; var b = c.V0; c.V0 = (uint)(a + (int)(b)); if (Pgxp.CpuTracking) PgxpCpu.Add(2u, 6u, 2u, c.V0, a, b); }
        // Value times 16; the halfword store keeps only the low 16 bits, so 0x123 becomes 0x1230
        // and higher bits are lost.
        c.A0 = c.T0; c.A0 <<= 4; if (Pgxp.CpuTracking) PgxpCpu.Sll(4u, 8u, 4, c.A0, c.T0);
        psm.WriteU16(c.V0, unchecked((ushort)c.A0)); if (Pgxp.CpuTracking) PgxpCpu.Sh(4u, c.V0, c.A0);
        // Second halfword array sits 6 bytes after the first, three halfwords per array indexed by
        // A1*2.
        c.V0 = c.A1; c.V0 += 0x6u; if (Pgxp.CpuTracking) PgxpCpu.Addi(2u, 5u, unchecked((short)0x6u), c.V0, c.A1);
        { var a = c.V1; var b = c.V0; c.V0 = (uint)(a + (int)(b)); if (Pgxp.CpuTracking) PgxpCpu.Add(2u, 3u, 2u, c.V0, a, b); }
        { var a = c.A2; var b = c.V0; c.V0 = (uint)(a + (int)(b)); if (Pgxp.CpuTracking) PgxpCpu.Add(2u, 6u, 2u, c.V0, a, b); }
        // The third array starts 12 bytes after the first; with A0=2 and A1=1 the three halfwords
        // go to 0x801E0000-14910, -14904 and -14898.
        c.A0 = c.A3; c.A0 <<= 4; if (Pgxp.CpuTracking) PgxpCpu.Sll(4u, 7u, 4, c.A0, c.A3);
        { var a = c.A1; c.A1 += 12u; if (Pgxp.CpuTracking) PgxpCpu.Addi(5u, 5u, unchecked((short)0xCu), c.A1, a); }
        { var a = c.V1; c.V1 = (uint)(a + (int)(c.A1)); if (Pgxp.CpuTracking) PgxpCpu.Add(3u, 3u, 5u, c.V1, a, c.A1); }
        { var a = c.A2; c.A2 = (uint)(a + (int)(c.V1)); if (Pgxp.CpuTracking) PgxpCpu.Add(6u, 6u, 3u, c.A2, a, c.V1); }
        psm.WriteU16(c.V0, unchecked((ushort)c.A0)); if (Pgxp.CpuTracking) PgxpCpu.Sh(4u, c.V0, c.A0);
        c.V0 = c.T1; c.V0 <<= 4; if (Pgxp.CpuTracking) PgxpCpu.Sll(2u, 9u, 4, c.V0, c.T1);
        psm.WriteU16(c.A2, unchecked((ushort)c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sh(2u, c.A2, c.V0);
    }

    /// <summary>
    /// Stores the sign-extended low halfwords of A1, A2 and A3 as words, or returns without storing
    /// when A0 is 5 or more.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800FB7F8(CpuContext c, IMemory m)
    {
        var psm = (PSMemory)m;
        ExecutionTrace.Enter(0x800FB7F8);
        // Signed compare: only A0 below 5 reaches the stores.
        c.V0 = c.A0; c.V0 = ((int)(c.A0) < (int)(0x5u)) ? 1u : 0u; if (Pgxp.CpuTracking) PgxpCpu.Slti(2u, 4u, unchecked((short)0x5u), c.V0, c.A0);
        if (c.V0 == 0)
        {
            // V0 is left as A0*4 on this exit as well.
            c.V0 = c.A0; c.V0 <<= 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(2u, 4u, 2, c.V0, c.A0);
            return;
        }
        // Same ((A0*4 + A0)*4 - A0)*4 = A0*76 record offset as func_800FB73C; A0=1 gives 76.
        c.V0 = c.A0; c.V0 <<= 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(2u, 4u, 2, c.V0, c.A0);
        { var a = c.V0; c.V0 += c.A0; if (Pgxp.CpuTracking) PgxpCpu.Add(2u, 2u, 4u, c.V0, a, c.A0); }
        { var a = c.V0; c.V0 <<= 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(2u, 2u, 2, c.V0, a); }
        { var a = c.V0; c.V0 -= c.A0; if (Pgxp.CpuTracking) PgxpCpu.Sub(2u, 2u, 4u, c.V0, a, c.A0); }
        { var a = c.V0; c.V0 <<= 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(2u, 2u, 2, c.V0, a); }
        { var a = c.A1; c.A1 <<= 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(5u, 5u, 16, c.A1, a); }
        { var a = c.A1; c.A1 = unchecked((uint)((int)(a) >> 16)); if (Pgxp.CpuTracking) PgxpCpu.Sra(5u, 5u, 16, c.A1, a); }
        c.A2 = c.A2; c.A0 = c.A2; c.A0 <<= 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(4u, 6u, 16, c.A0, c.A2);
        { var a = c.A0; c.A0 = unchecked((uint)((int)(a) >> 16)); if (Pgxp.CpuTracking) PgxpCpu.Sra(4u, 4u, 16, c.A0, a); }
        c.A3 = c.A3; c.V1 = c.A3; c.V1 <<= 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(3u, 7u, 16, c.V1, c.A3);
        { var a = c.V1; c.V1 = unchecked((uint)((int)(a) >> 16)); if (Pgxp.CpuTracking) PgxpCpu.Sra(3u, 3u, 16, c.V1, a); }
        // The three words for record A0 sit at 0x801E0000-15076+A0*76, right before that record's
        // halfword arrays.
        c.At = 0x801E0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1u, c.At);
        { var a = c.At; c.At = (uint)(a + (int)(c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Add(1u, 1u, 2u, c.At, a, c.V0); }
        psm.WriteU32(c.At - 15076u, c.A1); if (Pgxp.CpuTracking) PgxpCpu.Sw(5u, (c.At - 15076u), c.A1);
        c.At = 0x801E0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1u, c.At);
        { var a = c.At; c.At = (uint)(a + (int)(c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Add(1u, 1u, 2u, c.At, a, c.V0); }
        psm.WriteU32(c.At - 15072u, c.A0); if (Pgxp.CpuTracking) PgxpCpu.Sw(4u, (c.At - 15072u), c.A0);
        c.At = 0x801E0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1u, c.At);
        { var a = c.At; c.At = (uint)(a + (int)(c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Add(1u, 1u, 2u, c.At, a, c.V0); }
        psm.WriteU32(c.At - 15068u, c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3u, (c.At - 15068u), c.V1);
        // The same three values are also copied to a fixed block at 0x801E0000-15160 that does not
        // depend on A0, so each call overwrites it.
        c.At = 0x801E0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1u, c.At);
        psm.WriteU32(c.At - 15160u, c.A1); if (Pgxp.CpuTracking) PgxpCpu.Sw(5u, (c.At - 15160u), c.A1);
        c.At = 0x801E0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1u, c.At);
        psm.WriteU32(c.At - 15156u, c.A0); if (Pgxp.CpuTracking) PgxpCpu.Sw(4u, (c.At - 15156u), c.A0);
        c.At = 0x801E0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1u, c.At);
        psm.WriteU32(c.At - 15152u, c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3u, (c.At - 15152u), c.V1);
    }
}
