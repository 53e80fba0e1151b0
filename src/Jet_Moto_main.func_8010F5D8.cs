/*
 * Two routines work on a shared CpuContext and memory view, and they leave their results in
 * registers rather than returning values. The first reads nine signed 16-bit halfwords at A1 as a
 * 3x3 grid with three per row. It multiplies each column by the vector in S5, S6 and S7, divides
 * each sum by 4096 rounding toward zero, and leaves the three results in A2, A3 and S4. The second
 * fills fourteen consecutive 32-bit slots at A0 with constants built from one shared base. When
 * Pgxp.CpuTracking is set, each step is followed by a matching PgxpCpu call that uses MIPS
 * register numbers, so the tracker follows the same values.
 */
using System.Runtime;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using static RecompOne.Runtime.Diagnostics.ExecutionTrace;

namespace Recompiled {
public static partial class Jet_Moto_main {
/// <summary>
/// Expects A1 to point at the halfword grid and S5, S6 and S7 to hold the vector. Offsets 0, 6 and
/// 12 form the first column, 2, 8 and 14 the second, and 4, 10 and 16 the third. V0, LO and HI are
/// used as scratch and keep the last values computed.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8010F5D8(CpuContext c, IMemory m) {
    var mem = (PSMemory)m;
    // Records entry in the execution trace, keyed by the same number as the method name.
    Enter(0x8010F5D8u);
    uint t0 = c.A1;
    // Casting to short before uint sign-extends the halfword, so 0xFFFF becomes 0xFFFFFFFF (-1)
    // before it is multiplied.
    c.A2 = (uint)(short)mem.ReadU16(t0);
    // Register 6 is A2 in MIPS numbering; the call reports the load so tracking can follow the
    // loaded value.
    if (Pgxp.CpuTracking) PgxpCpu.Lh(6, t0, c.A2);
    uint t7 = c.A2; uint t8 = c.S5;
    {
        // The full 64-bit product is split into LO and HI, but only LO is used afterward, so each
        // term and each running sum wrap at 32 bits.
        long prod = (long)(int)t7 * (long)(int)t8;
        c.LO = (uint)prod; c.HI = (uint)(prod >> 32);
    }
    if (Pgxp.CpuTracking) PgxpCpu.Mult(6, 21, c.HI, c.LO, t7, t8, true);
    c.A2 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(6, c.A2, c.LO);
    uint t1 = c.A1 + 6u;
    c.V0 = (uint)(short)mem.ReadU16(t1);
    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, t1, c.V0);
    uint v0 = c.V0; uint s6 = c.S6;
    {
        long prod = (long)(int)v0 * (long)(int)s6;
        c.LO = (uint)prod; c.HI = (uint)(prod >> 32);
    }
    if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 22, c.HI, c.LO, v0, s6, true);
    c.V0 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
    uint t5 = c.V0; uint t6 = c.A2;
    c.A2 = t5 + t6;
    if (Pgxp.CpuTracking) PgxpCpu.Add(6, 2, 6, c.A2, t5, t6);
    uint t2 = c.A1 + 12u;
    c.V0 = (uint)(short)mem.ReadU16(t2);
    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, t2, c.V0);
    uint v01 = c.V0; uint s7 = c.S7;
    {
        long prod = (long)(int)v01 * (long)(int)s7;
        c.LO = (uint)prod; c.HI = (uint)(prod >> 32);
    }
    if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 23, c.HI, c.LO, v01, s7, true);
    c.V0 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
    uint a2 = c.A2; uint v02 = c.V0;
    c.A2 = a2 + v02;
    if (Pgxp.CpuTracking) PgxpCpu.Add(6, 6, 2, c.A2, a2, v02);
    // An arithmetic shift alone rounds toward negative infinity. Adding 4095 to a negative sum
    // first makes the shift by 12 truncate toward zero, like signed division by 4096. For -1, -1
    // >> 12 gives -1, but (-1 + 4095) >> 12 gives 0; for -4097 the result is -1 instead of -2.
    if ((int)c.A2 < 0) {
        uint aw = c.A2; c.A2 = c.A2 + 4095u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, 4095, c.A2, aw);
    }
    // This load writes A3, so placing it before A2 is shifted leaves the A2 result unchanged.
    uint a1 = c.A1 + 2u;
    c.A3 = (uint)(short)mem.ReadU16(a1);
    if (Pgxp.CpuTracking) PgxpCpu.Lh(7, a1, c.A3);
    uint a2s = c.A2;
    // Completes the first column: A2 = (h0*S5 + h6*S6 + h12*S7) / 4096. For example, h0 = 4096, h6
    // = h12 = 0 and S5 = 100 gives 409600 >> 12 = 100.
    c.A2 = (uint)((int)c.A2 >> 12);
    if (Pgxp.CpuTracking) PgxpCpu.Sra(6, 6, 12, c.A2, a2s);
    uint a3 = c.A3; uint s5 = c.S5;
    {
        long prod = (long)(int)a3 * (long)(int)s5;
        c.LO = (uint)prod; c.HI = (uint)(prod >> 32);
    }
    if (Pgxp.CpuTracking) PgxpCpu.Mult(7, 21, c.HI, c.LO, a3, s5, true);
    c.A3 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(7, c.A3, c.LO);
    uint t3 = c.A1 + 8u;
    c.V0 = (uint)(short)mem.ReadU16(t3);
    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, t3, c.V0);
    uint v03 = c.V0; uint s6b = c.S6;
    {
        long prod = (long)(int)v03 * (long)(int)s6b;
        c.LO = (uint)prod; c.HI = (uint)(prod >> 32);
    }
    if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 22, c.HI, c.LO, v03, s6b, true);
    c.V0 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
    uint a3t5 = c.A3; uint v05 = c.V0;
    c.A3 = a3t5 + v05;
    if (Pgxp.CpuTracking) PgxpCpu.Add(7, 2, 7, c.A3, v05, a3t5);
    uint t4 = c.A1 + 14u;
    c.V0 = (uint)(short)mem.ReadU16(t4);
    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, t4, c.V0);
    uint v06 = c.V0; uint s7b = c.S7;
    {
        long prod = (long)(int)v06 * (long)(int)s7b;
        c.LO = (uint)prod; c.HI = (uint)(prod >> 32);
    }
    if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 23, c.HI, c.LO, v06, s7b, true);
    c.V0 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
    uint a3t7 = c.A3; uint v08 = c.V0;
    c.A3 = a3t7 + v08;
    if (Pgxp.CpuTracking) PgxpCpu.Add(7, 7, 2, c.A3, a3t7, v08);
    // Same rounding step as for A2, applied to the second column's sum.
    if ((int)c.A3 < 0) {
        uint a3v = c.A3; c.A3 = c.A3 + 4095u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, 4095, c.A3, a3v);
    }
    uint a3x = c.A1 + 4u;
    c.S4 = (uint)(short)mem.ReadU16(a3x);
    if (Pgxp.CpuTracking) PgxpCpu.Lh(20, a3x, c.S4);
    uint a2v = c.A3;
    // Completes the second column: A3 = (h2*S5 + h8*S6 + h14*S7) / 4096.
    c.A3 = (uint)((int)c.A3 >> 12);
    if (Pgxp.CpuTracking) PgxpCpu.Sra(7, 7, 12, c.A3, a2v);
    uint s4 = c.S4; uint s5b = c.S5;
    {
        long prod = (long)(int)s4 * (long)(int)s5b;
        c.LO = (uint)prod; c.HI = (uint)(prod >> 32);
    }
    if (Pgxp.CpuTracking) PgxpCpu.Mult(20, 21, c.HI, c.LO, s4, s5b, true);
    c.S4 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(20, c.S4, c.LO);
    uint a1v = c.A1 + 10u;
    c.V0 = (uint)(short)mem.ReadU16(a1v);
    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, a1v, c.V0);
    uint v07 = c.V0; uint s6c = c.S6;
    {
        long prod = (long)(int)v07 * (long)(int)s6c;
        c.LO = (uint)prod; c.HI = (uint)(prod >> 32);
    }
    if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 22, c.HI, c.LO, v07, s6c, true);
    c.V0 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
    uint s4a = c.S4; uint v0b = c.V0;
    c.S4 = s4a + v0b;
    if (Pgxp.CpuTracking) PgxpCpu.Add(20, 2, 20, c.S4, v0b, s4a);
    uint a1x = c.A1 + 16u;
    c.V0 = (uint)(short)mem.ReadU16(a1x);
    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, a1x, c.V0);
    uint v0c = c.V0; uint s7c = c.S7;
    {
        long prod = (long)(int)v0c * (long)(int)s7c;
        c.LO = (uint)prod; c.HI = (uint)(prod >> 32);
    }
    if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 23, c.HI, c.LO, v0c, s7c, true);
    c.V0 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
    uint s4d = c.S4; uint v0e = c.V0;
    c.S4 = s4d + v0e;
    if (Pgxp.CpuTracking) PgxpCpu.Add(20, 20, 2, c.S4, s4d, v0e);
    // Same rounding step again, so S4 also truncates toward zero.
    if ((int)c.S4 < 0) {
        uint s4b = c.S4; c.S4 = c.S4 + 4095u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 20, 4095, c.S4, s4b);
    }
    uint s4c = c.S4;
    // Completes the third column, from offsets 4, 10 and 16; S4 keeps this result for the caller.
    c.S4 = (uint)((int)c.S4 >> 12);
    if (Pgxp.CpuTracking) PgxpCpu.Sra(20, 20, 12, c.S4, s4c);
}
/// <summary>
/// Stores fourteen words at A0 + 0 through A0 + 52. Each word is the constant loaded into V0 minus
/// an offset that belongs to that slot. Slots 24, 28, 32, 40 and 52 all receive the same value, the
/// base minus 5648. Nothing is read from memory, and V0 is left holding the last stored value.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8010F6AC(CpuContext c, IMemory m) {
    var mem = (PSMemory)m;
    Enter(0x8010F6ACu);
    // V0 is reloaded before every store because the subtraction overwrites it, so no entry depends
    // on the one before it.
    c.V0 = 2148597760u;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
    // Subtracting the unsigned literal wraps to the same result as adding the negative immediate
    // that is reported to Pgxp as -5512.
    uint v0 = c.V0; c.V0 = c.V0 - 5512u;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -5512, c.V0, v0);
    // Register 2 is V0; the Sw call mirrors this store so tracking knows what value is now held at
    // the address.
    mem.WriteU32(c.A0 + 0u, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0, c.V0);
    c.V0 = 2148597760u;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
    uint v0b = c.V0; c.V0 = c.V0 - 5260u;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -5260, c.V0, v0b);
    mem.WriteU32(c.A0 + 4u, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0 + 4u, c.V0);
    c.V0 = 2148597760u;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
    uint v0c = c.V0; c.V0 = c.V0 - 5024u;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -5024, c.V0, v0c);
    mem.WriteU32(c.A0 + 8u, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0 + 8u, c.V0);
    c.V0 = 2148597760u;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
    uint v0d = c.V0; c.V0 = c.V0 - 3592u;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -3592, c.V0, v0d);
    mem.WriteU32(c.A0 + 12u, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0 + 12u, c.V0);
    c.V0 = 2148597760u;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
    uint v0e = c.V0; c.V0 = c.V0 - 4856u;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -4856, c.V0, v0e);
    mem.WriteU32(c.A0 + 16u, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0 + 16u, c.V0);
    c.V0 = 2148597760u;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
    uint v0f = c.V0; c.V0 = c.V0 - 4764u;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -4764, c.V0, v0f);
    mem.WriteU32(c.A0 + 20u, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0 + 20u, c.V0);
    c.V0 = 2148597760u;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
    uint v0g = c.V0; c.V0 = c.V0 - 5648u;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -5648, c.V0, v0g);
    mem.WriteU32(c.A0 + 24u, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0 + 24u, c.V0);
    c.V0 = 2148597760u;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
    uint v0h = c.V0; c.V0 = c.V0 - 5648u;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -5648, c.V0, v0h);
    mem.WriteU32(c.A0 + 28u, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0 + 28u, c.V0);
    c.V0 = 2148597760u;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
    uint v0i = c.V0; c.V0 = c.V0 - 5648u;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -5648, c.V0, v0i);
    mem.WriteU32(c.A0 + 32u, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0 + 32u, c.V0);
    c.V0 = 2148597760u;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
    uint v0j = c.V0; c.V0 = c.V0 - 3632u;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -3632, c.V0, v0j);
    mem.WriteU32(c.A0 + 36u, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0 + 36u, c.V0);
    c.V0 = 2148597760u;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
    uint v0k = c.V0; c.V0 = c.V0 - 5648u;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -5648, c.V0, v0k);
    mem.WriteU32(c.A0 + 40u, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0 + 40u, c.V0);
    c.V0 = 2148597760u;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
    uint v0l = c.V0; c.V0 = c.V0 - 3436u;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -3436, c.V0, v0l);
    mem.WriteU32(c.A0 + 44u, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0 + 44u, c.V0);
    c.V0 = 2148597760u;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
    uint v0m = c.V0; c.V0 = c.V0 - 2780u;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -2780, c.V0, v0m);
    mem.WriteU32(c.A0 + 48u, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0 + 48u, c.V0);
    c.V0 = 2148597760u;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
    uint v0n = c.V0; c.V0 = c.V0 - 5648u;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -5648, c.V0, v0n);
    mem.WriteU32(c.A0 + 52u, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0 + 52u, c.V0);
}
}
}
