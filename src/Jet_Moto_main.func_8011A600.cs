/*
 * Three routines that work on the emulated CPU registers and memory, one statement per emulated
 * instruction, and mirror each result into PGXP tracking when CpuTracking is on. func_8011A600
 * wraps a signed 16-bit value in memory, addressed by A0, into the range -2048..2047 in steps of
 * 4096. func_8011A670 and func_8011A754 both form the weighted mix (A0*A2 + A1*(100-A2))/100. They
 * then call func_800F0404, scale the distance from A0 to that mix by its V0 result divided by 30,
 * and return A0 plus that amount in V0. func_8011A670 first moves A1 by 4096 when A0 and A1 lie
 * beyond ±1024 on opposite sides, and passes its result through func_8011A5A0 by way of a stack
 * slot before returning it.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Memory;
using static RecompOne.Runtime.Pgxp.GprReg;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Expects A0 to hold the address of a halfword. Both loops reread it on every pass, so the
    /// stored value is the only state, and V0 is left holding the last comparison flag. Example:
    /// 5000 becomes 904 after one pass of the first loop, and -6000 becomes -1904 after one pass of
    /// the second. 2048 becomes -2048, and -2048 is left alone.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8011A600(CpuContext c, IMemory m)
    {
        var ps = (PSMemory)m;
        ExecutionTrace.Enter(0x8011A600u);
        while (true)
        {
            // ReadU16 zero-extends. The shift left by 16 and the arithmetic shift right by 16 that
            // follow sign-extend the halfword before the signed compare, so 0xF000 compares as
            // -4096, not 61440.
            c.V0 = ps.ReadU16(c.A0);
            // Each PgxpCpu call repeats the preceding operation on the PGXP side only when
            // CpuTracking is on. It takes both the new value and the old operand, which is why
            // each operand is copied to a t_ local before its register is overwritten.
            if (Pgxp.CpuTracking) PgxpCpu.Lh(V0, c.A0, c.V0);
            var t_002 = c.V0;
            c.V0 = c.V0 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(V0, V0, 16, c.V0, t_002);
            var t_003 = c.V0;
            c.V0 = unchecked((uint)((int)c.V0 >> 16));
            if (Pgxp.CpuTracking) PgxpCpu.Sra(V0, V0, 16, c.V0, t_003);
            var t_004 = c.V0;
            // The loop exits once the value is below 2048; otherwise the value is reduced by 4096
            // and written back.
            c.V0 = unchecked((int)c.V0 < 2048 ? 1u : 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Slti(V0, V0, unchecked((short)2048), c.V0, t_004);
            if (c.V0 != 0u) break;
            ExecutionTrace.Block(0x8011A608u);
            // Interrupts.Poll runs once on every pass of this loop, so a value that needs many
            // 4096 steps still reaches the poll between steps.
            Interrupts.Poll(c, m);
            c.V0 = ps.ReadU16(c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(V0, c.A0, c.V0);
            var t_001 = c.V0;
            // This reload is not sign-extended. That makes no difference, because only the low 16
            // bits are stored back and subtracting 4096 gives the same low 16 bits either way.
            c.V0 = unchecked(c.V0 - 4096u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(V0, V0, unchecked((short)-4096), c.V0, t_001);
            ps.WriteU16(c.A0, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(V0, c.A0, c.V0);
        }
        // The second loop raises values below -2048 by 4096 until they reach at least -2048. Any
        // value already at or above -2048 leaves on the first check.
        while (true)
        {
            c.V0 = ps.ReadU16(c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(V0, c.A0, c.V0);
            var t_006 = c.V0;
            c.V0 = c.V0 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(V0, V0, 16, c.V0, t_006);
            var t_007 = c.V0;
            c.V0 = unchecked((uint)((int)c.V0 >> 16));
            if (Pgxp.CpuTracking) PgxpCpu.Sra(V0, V0, 16, c.V0, t_007);
            var t_008 = c.V0;
            c.V0 = unchecked((int)c.V0 < -2048 ? 1u : 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Slti(V0, V0, unchecked((short)-2048), c.V0, t_008);
            if (c.V0 == 0u) break;
            ExecutionTrace.Block(0x8011A63Cu);
            Interrupts.Poll(c, m);
            c.V0 = ps.ReadU16(c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(V0, c.A0, c.V0);
            var t_005 = c.V0;
            c.V0 = unchecked(c.V0 + 4096u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(V0, V0, unchecked((short)4096), c.V0, t_005);
            ps.WriteU16(c.A0, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(V0, c.A0, c.V0);
        }
    }

    /// <summary>
    /// Inputs are A0 (kept in S0), A1 and A2. A2 is the weight in hundredths given to A0, and
    /// 100-A2 is the weight given to A1. The 32-byte frame holds S0 at SP+24, RA at SP+28, and a
    /// scratch word at SP+16 that carries the result across both calls.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8011A670(CpuContext c, IMemory m)
    {
        var ps = (PSMemory)m;
        ExecutionTrace.Enter(0x8011A670u);
        var t_001 = c.SP;
        c.SP = unchecked(c.SP - 32u);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(SP, SP, unchecked((short)-32), c.SP, t_001);
        ps.WriteU32(c.SP + 24u, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(S0, c.SP + 24u, c.S0);
        c.S0 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(S0, A0, c.S0);
        var t_002 = c.S0;
        c.V0 = unchecked((int)c.S0 < -1024 ? 1u : 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Slti(V0, S0, unchecked((short)-1024), c.V0, t_002);
        ps.WriteU32(c.SP + 28u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(RA, c.SP + 28u, c.RA);
        // wrapDown is set when A0 < -1024 and A1 >= 1025; A1 is then lowered by 4096 so both
        // inputs sit on the same side before mixing. Example: A0=-2000, A1=2000, A2=50 gives
        // A1=-2096 and a mix of (-100000 - 104800)/100 = -2048 instead of 0.
        var wrapDown = false;
        if (c.V0 != 0u)
        {
            var t_003 = c.A1;
            c.V0 = unchecked((int)c.A1 < 1025 ? 1u : 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Slti(V0, A1, (short)1025, c.V0, t_003);
            wrapDown = c.V0 == 0u;
        }
        // This flag (A0 <= 1024) is computed on every path but read only when wrapDown is false.
        // It separates the plain case from the A0 >= 1025 case.
        var t_004 = c.S0;
        c.V0 = unchecked((int)c.S0 < 1025 ? 1u : 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Slti(V0, S0, (short)1025, c.V0, t_004);
        // Every branch issues the A0*A2 multiply, so LO holds that product when the shared code
        // below starts.
        if (wrapDown)
        {
            var t_005 = c.A1;
            c.A1 = unchecked(c.A1 - 4096u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(A1, A1, unchecked((short)-4096), c.A1, t_005);
            var t_006 = c.S0;
            var t_007 = c.A2;
            var t_008 = unchecked((long)(int)t_006 * (long)(int)t_007);
            c.LO = unchecked((uint)t_008);
            c.HI = unchecked((uint)(t_008 >> 32));
            if (Pgxp.CpuTracking) PgxpCpu.Mult(S0, A2, c.HI, c.LO, t_006, t_007, true);
        }
        else if (c.V0 != 0u)
        {
            var t_009 = c.S0;
            var t_010 = c.A2;
            var t_011 = unchecked((long)(int)t_009 * (long)(int)t_010);
            c.LO = unchecked((uint)t_011);
            c.HI = unchecked((uint)(t_011 >> 32));
            if (Pgxp.CpuTracking) PgxpCpu.Mult(S0, A2, c.HI, c.LO, t_009, t_010, true);
        }
        else
        {
            var t_012 = c.S0;
            var t_013 = c.A2;
            var t_014 = unchecked((long)(int)t_012 * (long)(int)t_013);
            c.LO = unchecked((uint)t_014);
            c.HI = unchecked((uint)(t_014 >> 32));
            if (Pgxp.CpuTracking) PgxpCpu.Mult(S0, A2, c.HI, c.LO, t_012, t_013, true);
            var t_015 = c.A1;
            c.V0 = unchecked((int)c.A1 < -1024 ? 1u : 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Slti(V0, A1, unchecked((short)-1024), c.V0, t_015);
            if (c.V0 != 0u)
            {
                var t_016 = c.A1;
                c.A1 = unchecked(c.A1 + 4096u);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(A1, A1, unchecked((short)4096), c.A1, t_016);
                var t_017 = c.S0;
                var t_018 = c.A2;
                var t_019 = unchecked((long)(int)t_017 * (long)(int)t_018);
                c.LO = unchecked((uint)t_019);
                c.HI = unchecked((uint)(t_019 >> 32));
                if (Pgxp.CpuTracking) PgxpCpu.Mult(S0, A2, c.HI, c.LO, t_017, t_018, true);
            }
        }
        // Only LO, the low 32 bits of each product, is kept. The sum A0*A2 + A1*(100-A2) is exact
        // only while it fits in a signed 32-bit word.
        c.V1 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(V1, c.V1, c.LO);
        var t_020 = 0u;
        c.V0 = 100u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(V0, 0, unchecked((ushort)100), c.V0, t_020);
        var t_021 = c.V0;
        var t_022 = c.A2;
        c.V0 = unchecked(t_021 - t_022);
        if (Pgxp.CpuTracking) PgxpCpu.Sub(V0, V0, A2, c.V0, t_021, t_022);
        var t_023 = c.A1;
        var t_024 = c.V0;
        var t_025 = unchecked((long)(int)t_023 * (long)(int)t_024);
        c.LO = unchecked((uint)t_025);
        c.HI = unchecked((uint)(t_025 >> 32));
        if (Pgxp.CpuTracking) PgxpCpu.Mult(A1, V0, c.HI, c.LO, t_023, t_024, true);
        // V0 becomes 0x51EB851F. Taking the high word of the product with it, shifting right by 5
        // and subtracting the sign (V1>>31 is -1 for negatives) divides the signed sum by 100,
        // truncating toward zero. Example: 5000 gives HI 1600 and then 50; -5000 gives HI -1601,
        // then -51, then -50.
        c.V0 = 1374355456u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(V0, c.V0);
        c.T0 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(T0, c.T0, c.LO);
        var t_026 = c.V0;
        c.V0 = c.V0 | 34079u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(V0, V0, unchecked((ushort)34079), c.V0, t_026);
        var t_027 = c.V1;
        var t_028 = c.T0;
        c.V1 = unchecked(t_027 + t_028);
        if (Pgxp.CpuTracking) PgxpCpu.Add(V1, V1, T0, c.V1, t_027, t_028);
        var t_029 = c.V1;
        var t_030 = c.V0;
        var t_031 = unchecked((long)(int)t_029 * (long)(int)t_030);
        c.LO = unchecked((uint)t_031);
        c.HI = unchecked((uint)(t_031 >> 32));
        if (Pgxp.CpuTracking) PgxpCpu.Mult(V1, V0, c.HI, c.LO, t_029, t_030, true);
        var t_032 = c.V1;
        c.V1 = unchecked((uint)((int)c.V1 >> 31));
        if (Pgxp.CpuTracking) PgxpCpu.Sra(V1, V1, 31, c.V1, t_032);
        c.A3 = c.HI;
        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(A3, c.A3, c.HI);
        var t_033 = c.A3;
        c.V0 = unchecked((uint)((int)c.A3 >> 5));
        if (Pgxp.CpuTracking) PgxpCpu.Sra(V0, A3, 5, c.V0, t_033);
        var t_034 = c.V0;
        var t_035 = c.V1;
        c.V0 = unchecked(t_034 - t_035);
        if (Pgxp.CpuTracking) PgxpCpu.Sub(V0, V0, V1, c.V0, t_034, t_035);
        // The mix is parked at SP+16 because V0 is replaced by func_800F0404's result, which the
        // next steps use as a multiplier.
        ps.WriteU32(c.SP + 16u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(V0, c.SP + 16u, c.V0);
        // RA is loaded with the emulated return address before each direct call, so the callee
        // sees the link value a jump-and-link would have left.
        c.RA = 0x8011A6F8u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(RA, c.RA);
        func_800F0404(c, m);
        // Computes (mix - A0) * ret, where ret is func_800F0404's V0. S0 is read here as the
        // original A0.
        c.V1 = ps.ReadU32(c.SP + 16u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(V1, c.SP + 16u, c.V1);
        var t_036 = c.V1;
        var t_037 = c.S0;
        c.V1 = unchecked(t_036 - t_037);
        if (Pgxp.CpuTracking) PgxpCpu.Sub(V1, V1, S0, c.V1, t_036, t_037);
        var t_038 = c.V1;
        var t_039 = c.V0;
        var t_040 = unchecked((long)(int)t_038 * (long)(int)t_039);
        c.LO = unchecked((uint)t_040);
        c.HI = unchecked((uint)(t_040 >> 32));
        if (Pgxp.CpuTracking) PgxpCpu.Mult(V1, V0, c.HI, c.LO, t_038, t_039, true);
        c.V1 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(V1, c.V1, c.LO);
        // 0x88888889 is negative when read as a signed word. Adding the product back onto HI,
        // shifting right by 4 and subtracting the sign divides by 30 toward zero. Example: -4500
        // gives HI 2099, then -2401, then -151, and finally -150.
        c.V0 = unchecked(2290614272u);
        if (Pgxp.CpuTracking) PgxpCpu.Lui(V0, c.V0);
        var t_041 = c.V0;
        c.V0 = c.V0 | 34953u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(V0, V0, unchecked((ushort)34953), c.V0, t_041);
        var t_042 = c.V1;
        var t_043 = c.V0;
        var t_044 = unchecked((long)(int)t_042 * (long)(int)t_043);
        c.LO = unchecked((uint)t_044);
        c.HI = unchecked((uint)(t_044 >> 32));
        if (Pgxp.CpuTracking) PgxpCpu.Mult(V1, V0, c.HI, c.LO, t_042, t_043, true);
        var t_045 = c.SP;
        // A0 is set to the address of the SP+16 slot, which receives the final value before
        // func_8011A5A0 is called.
        c.A0 = unchecked(c.SP + 16u);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(A0, SP, unchecked((short)16), c.A0, t_045);
        c.A3 = c.HI;
        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(A3, c.A3, c.HI);
        var t_046 = c.A3;
        var t_047 = c.V1;
        c.V0 = unchecked(t_046 + t_047);
        if (Pgxp.CpuTracking) PgxpCpu.Add(V0, A3, V1, c.V0, t_046, t_047);
        var t_048 = c.V0;
        c.V0 = unchecked((uint)((int)c.V0 >> 4));
        if (Pgxp.CpuTracking) PgxpCpu.Sra(V0, V0, 4, c.V0, t_048);
        var t_049 = c.V1;
        c.V1 = unchecked((uint)((int)c.V1 >> 31));
        if (Pgxp.CpuTracking) PgxpCpu.Sra(V1, V1, 31, c.V1, t_049);
        var t_050 = c.V0;
        var t_051 = c.V1;
        c.V0 = unchecked(t_050 - t_051);
        if (Pgxp.CpuTracking) PgxpCpu.Sub(V0, V0, V1, c.V0, t_050, t_051);
        var t_052 = c.S0;
        var t_053 = c.V0;
        // The final value is A0 + (mix - A0) * ret / 30. With ret=30 it equals the mix, and with
        // ret=0 it equals A0.
        c.V0 = unchecked(t_052 + t_053);
        if (Pgxp.CpuTracking) PgxpCpu.Add(V0, S0, V0, c.V0, t_052, t_053);
        ps.WriteU32(c.SP + 16u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(V0, c.SP + 16u, c.V0);
        c.RA = 0x8011A73Cu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(RA, c.RA);
        func_8011A5A0(c, m);
        // The result is reread from SP+16 after func_8011A5A0, so any change that call makes
        // through the A0 pointer becomes the return value in V0.
        c.V0 = ps.ReadU32(c.SP + 16u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(V0, c.SP + 16u, c.V0);
        // Restores RA and S0 and releases the 32-byte frame.
        c.RA = ps.ReadU32(c.SP + 28u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(RA, c.SP + 28u, c.RA);
        c.S0 = ps.ReadU32(c.SP + 24u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(S0, c.SP + 24u, c.S0);
        var t_054 = c.SP;
        c.SP = unchecked(c.SP + 32u);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(SP, SP, unchecked((short)32), c.SP, t_054);
        return;
    }

    /// <summary>
    /// Does the same mix and scaling as func_8011A670, but without the ±4096 adjustment of A1 and
    /// without the func_8011A5A0 step. A0 is kept in S1 and the divided mix in S0. The stack holds
    /// only the caller's S0 at SP+16, S1 at SP+20 and RA at SP+24.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8011A754(CpuContext c, IMemory m)
    {
        var ps = (PSMemory)m;
        ExecutionTrace.Enter(0x8011A754u);
        var t_001 = c.SP;
        c.SP = unchecked(c.SP - 32u);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(SP, SP, unchecked((short)-32), c.SP, t_001);
        ps.WriteU32(c.SP + 20u, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(S1, c.SP + 20u, c.S1);
        c.S1 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(S1, A0, c.S1);
        var t_002 = c.S1;
        var t_003 = c.A2;
        var t_004 = unchecked((long)(int)t_002 * (long)(int)t_003);
        c.LO = unchecked((uint)t_004);
        c.HI = unchecked((uint)(t_004 >> 32));
        if (Pgxp.CpuTracking) PgxpCpu.Mult(S1, A2, c.HI, c.LO, t_002, t_003, true);
        // Unlike func_8011A670, A0 itself is overwritten with the low word of A0*A2. func_800F0404
        // is therefore entered with that product in A0 rather than the original value.
        c.A0 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(A0, c.A0, c.LO);
        var t_037 = 0u;
        c.V0 = 100u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(V0, 0, unchecked((ushort)100), c.V0, t_037);
        var t_038 = c.V0;
        var t_005 = c.A2;
        c.V0 = unchecked(t_038 - t_005);
        if (Pgxp.CpuTracking) PgxpCpu.Sub(V0, V0, A2, c.V0, t_038, t_005);
        var t_006 = c.A1;
        var t_007 = c.V0;
        var t_008 = unchecked((long)(int)t_006 * (long)(int)t_007);
        c.LO = unchecked((uint)t_008);
        c.HI = unchecked((uint)(t_008 >> 32));
        if (Pgxp.CpuTracking) PgxpCpu.Mult(A1, V0, c.HI, c.LO, t_006, t_007, true);
        c.V1 = 1374355456u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(V1, c.V1);
        c.T0 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(T0, c.T0, c.LO);
        var t_009 = c.V1;
        c.V1 = c.V1 | 34079u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(V1, V1, unchecked((ushort)34079), c.V1, t_009);
        var t_010 = c.A0;
        var t_011 = c.T0;
        c.V0 = unchecked(t_010 + t_011);
        if (Pgxp.CpuTracking) PgxpCpu.Add(V0, A0, T0, c.V0, t_010, t_011);
        var t_012 = c.V0;
        var t_013 = c.V1;
        var t_014 = unchecked((long)(int)t_012 * (long)(int)t_013);
        c.LO = unchecked((uint)t_014);
        c.HI = unchecked((uint)(t_014 >> 32));
        if (Pgxp.CpuTracking) PgxpCpu.Mult(V0, V1, c.HI, c.LO, t_012, t_013, true);
        ps.WriteU32(c.SP + 24u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(RA, c.SP + 24u, c.RA);
        // The caller's S0 is saved here, before S0 is reused to hold the mix.
        ps.WriteU32(c.SP + 16u, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(S0, c.SP + 16u, c.S0);
        var t_015 = c.V0;
        c.V0 = unchecked((uint)((int)c.V0 >> 31));
        if (Pgxp.CpuTracking) PgxpCpu.Sra(V0, V0, 31, c.V0, t_015);
        c.A3 = c.HI;
        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(A3, c.A3, c.HI);
        var t_016 = c.A3;
        // S0 = HI >> 5 minus the sign of the sum, a signed division by 100 toward zero as in
        // func_8011A670. Example: A0=200, A1=0, A2=25 gives a sum of 5000 and then 50.
        c.S0 = unchecked((uint)((int)c.A3 >> 5));
        if (Pgxp.CpuTracking) PgxpCpu.Sra(S0, A3, 5, c.S0, t_016);
        var t_017 = c.S0;
        var t_018 = c.V0;
        c.S0 = unchecked(t_017 - t_018);
        if (Pgxp.CpuTracking) PgxpCpu.Sub(S0, S0, V0, c.S0, t_017, t_018);
        c.RA = 0x8011A7A4u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(RA, c.RA);
        func_800F0404(c, m);
        var t_019 = c.S0;
        var t_020 = c.S1;
        // Takes the distance from the original A0 (S1) to the mix and multiplies it by
        // func_800F0404's V0. Continuing the example with V0=15: (50-200)*15 = -2250.
        c.S0 = unchecked(t_019 - t_020);
        if (Pgxp.CpuTracking) PgxpCpu.Sub(S0, S0, S1, c.S0, t_019, t_020);
        var t_021 = c.S0;
        var t_022 = c.V0;
        var t_023 = unchecked((long)(int)t_021 * (long)(int)t_022);
        c.LO = unchecked((uint)t_023);
        c.HI = unchecked((uint)(t_023 >> 32));
        if (Pgxp.CpuTracking) PgxpCpu.Mult(S0, V0, c.HI, c.LO, t_021, t_022, true);
        c.S0 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(S0, c.S0, c.LO);
        // Divides by 30 toward zero using 0x88888889: -2250 yields -75, and adding S1 gives 125,
        // the return value in V0.
        c.V0 = unchecked(2290614272u);
        if (Pgxp.CpuTracking) PgxpCpu.Lui(V0, c.V0);
        var t_024 = c.V0;
        c.V0 = c.V0 | 34953u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(V0, V0, unchecked((ushort)34953), c.V0, t_024);
        var t_025 = c.S0;
        var t_026 = c.V0;
        var t_027 = unchecked((long)(int)t_025 * (long)(int)t_026);
        c.LO = unchecked((uint)t_027);
        c.HI = unchecked((uint)(t_027 >> 32));
        if (Pgxp.CpuTracking) PgxpCpu.Mult(S0, V0, c.HI, c.LO, t_025, t_026, true);
        c.A3 = c.HI;
        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(A3, c.A3, c.HI);
        var t_028 = c.A3;
        var t_029 = c.S0;
        c.V0 = unchecked(t_028 + t_029);
        if (Pgxp.CpuTracking) PgxpCpu.Add(V0, A3, S0, c.V0, t_028, t_029);
        var t_030 = c.V0;
        c.V0 = unchecked((uint)((int)c.V0 >> 4));
        if (Pgxp.CpuTracking) PgxpCpu.Sra(V0, V0, 4, c.V0, t_030);
        var t_031 = c.S0;
        c.S0 = unchecked((uint)((int)c.S0 >> 31));
        if (Pgxp.CpuTracking) PgxpCpu.Sra(S0, S0, 31, c.S0, t_031);
        var t_032 = c.V0;
        var t_033 = c.S0;
        c.V0 = unchecked(t_032 - t_033);
        if (Pgxp.CpuTracking) PgxpCpu.Sub(V0, V0, S0, c.V0, t_032, t_033);
        var t_034 = c.S1;
        var t_035 = c.V0;
        c.V0 = unchecked(t_034 + t_035);
        if (Pgxp.CpuTracking) PgxpCpu.Add(V0, S1, V0, c.V0, t_034, t_035);
        // Restores RA, S1 and the caller's S0 and releases the frame; V0 holds the result.
        c.RA = ps.ReadU32(c.SP + 24u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(RA, c.SP + 24u, c.RA);
        c.S1 = ps.ReadU32(c.SP + 20u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(S1, c.SP + 20u, c.S1);
        c.S0 = ps.ReadU32(c.SP + 16u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(S0, c.SP + 16u, c.S0);
        var t_036 = c.SP;
        c.SP = unchecked(c.SP + 32u);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(SP, SP, unchecked((short)32), c.SP, t_036);
        return;
    }
}
