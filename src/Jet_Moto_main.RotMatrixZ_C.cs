/*
 * Mixes two rows of three signed 16-bit fixed-point values in emulated memory with a pair of
 * factors taken from an angle, in the form of a plane rotation. RotMatrixZ_C takes the angle in A0
 * and the address of the values in A1. It gets factor F from func_800FC6B8 and factor S from
 * RotSin, passing both the same sign-extended angle, and combines each column of the two rows with
 * them. RotSin folds the sign out of the angle, calls func_800FC618 with a 12-bit index and puts
 * the sign back on the result. Both methods follow the MIPS calling convention on the shared
 * CpuContext: arguments arrive in A0/A1, results leave in V0, and saved registers are restored
 * from a stack frame on exit.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Let r0 be the halfwords at offsets 0, 2, 4 and r1 those at 6, 8, 10. Each column j becomes
    /// r0[j] = (F*r0[j] - S*r1[j]) &gt;&gt; 12 and r1[j] = (S*r0[j] + F*r1[j]) &gt;&gt; 12, and
    /// halfwords from offset 12 on are not touched. V0 returns the address. Example: F = 4096 and S
    /// = 0 leave every value unchanged, because 4096*x &gt;&gt; 12 = x.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void RotMatrixZ_C(CpuContext c, IMemory m)
    {
        // The cast needs m to be a PSMemory; any other IMemory throws InvalidCastException here.
        var ps = (PSMemory)m;
        ExecutionTrace.Enter(0x800FC468);
        uint t_0;
        uint vA_0;
        t_0 = c.SP;
        // The 56-byte frame holds S0 at +40, S1 at +44, RA at +48, and the three new row-0
        // halfwords at +16, +18 and +20.
        c.SP = c.SP - 56;
        // When PGXP tracking is on, each step is reported to PgxpCpu with MIPS register numbers
        // (29 = SP, 16/17 = S0/S1, 31 = RA, 2 to 7 = V0 to A3), so its tracked values follow the
        // registers.
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -56, c.SP, t_0);
        ps.WriteU32((uint)(c.SP + 44), c.S1); if (Pgxp.CpuTracking) PgxpCpu.Sw(17, (uint)(c.SP + 44), c.S1);
        // S1 keeps the matrix address across both calls, which may change A1.
        c.S1 = c.A1; if (Pgxp.CpuTracking) PgxpCpu.Move(17, 5, c.S1);
        ps.WriteU32((uint)(c.SP + 40), c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, (uint)(c.SP + 40), c.S0);
        t_0 = c.A0;
        // Shifting left and then arithmetically right by 16 sign-extends the low halfword of the
        // angle: 0x12345 becomes 0x2345 and 0xFFFF becomes -1.
        c.S0 = c.A0 << 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(16, 4, 16, c.S0, t_0);
        t_0 = c.S0;
        c.S0 = (uint)((int)c.S0 >> 16); if (Pgxp.CpuTracking) PgxpCpu.Sra(16, 16, 16, c.S0, t_0);
        ps.WriteU32((uint)(c.SP + 48), c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, (uint)(c.SP + 48), c.RA);
        c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        // RA is set to the return address before each call, as a MIPS jal would set it.
        c.RA = 0x800FC48C; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800FC6B8(c, m);
        // A0 is reloaded from S0 because the first call may have changed it, and both calls must
        // see the same angle. S0 then takes over F, since the angle is no longer needed.
        c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        c.S0 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(16, 2, c.S0);
        c.RA = 0x800FC498; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        RotSin(c, m);
        vA_0 = c.S1;
        c.V1 = (uint)(short)ps.ReadU16((uint)(vA_0)); if (Pgxp.CpuTracking) PgxpCpu.Lh(3, (uint)(vA_0), c.V1);
        vA_0 = c.S0;
        t_0 = c.V1;
        // A signed 32x32 multiply gives a 64-bit result split across HI and LO. Only LO is used
        // below, so a product wider than 32 bits loses its top bits.
        long result_lo_hi_long_0 = (long)(int)vA_0 * (long)(int)t_0;
        c.LO = (uint)result_lo_hi_long_0;
        c.HI = (uint)(result_lo_hi_long_0 >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(16, 3, c.HI, c.LO, vA_0, t_0, true);
        c.A0 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(4, c.A0, c.LO);
        vA_0 = (uint)(c.S1 + 6);
        c.V1 = (uint)(short)ps.ReadU16((uint)(vA_0)); if (Pgxp.CpuTracking) PgxpCpu.Lh(3, (uint)(vA_0), c.V1);
        vA_0 = c.V0;
        t_0 = c.V1;
        result_lo_hi_long_0 = (long)(int)vA_0 * (long)(int)t_0;
        c.LO = (uint)result_lo_hi_long_0;
        c.HI = (uint)(result_lo_hi_long_0 >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 3, c.HI, c.LO, vA_0, t_0, true);
        c.V1 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
        t_0 = c.A0;
        vA_0 = c.V1;
        // The result is F*r0[0] - S*r1[0]. The arithmetic shift by 12 divides by 4096 and rounds
        // toward minus infinity, so -4097 >> 12 = -2.
        c.A0 = t_0 - vA_0; if (Pgxp.CpuTracking) PgxpCpu.Sub(4, 4, 3, c.A0, t_0, vA_0);
        t_0 = c.A0;
        c.A0 = (uint)((int)c.A0 >> 12); if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 12, c.A0, t_0);
        // New row-0 values go to stack temporaries instead of the matrix because r0 is read again
        // below to build row 1. Writing them in place now would feed the new values into those
        // sums.
        ps.WriteU16((uint)(c.SP + 16), (ushort)(c.A0)); if (Pgxp.CpuTracking) PgxpCpu.Sh(4, (uint)(c.SP + 16), c.A0);
        vA_0 = (uint)(c.S1 + 2);
        c.V1 = (uint)(short)ps.ReadU16((uint)(vA_0)); if (Pgxp.CpuTracking) PgxpCpu.Lh(3, (uint)(vA_0), c.V1);
        vA_0 = c.S0;
        t_0 = c.V1;
        result_lo_hi_long_0 = (long)(int)vA_0 * (long)(int)t_0;
        c.LO = (uint)result_lo_hi_long_0;
        c.HI = (uint)(result_lo_hi_long_0 >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(16, 3, c.HI, c.LO, vA_0, t_0, true);
        c.V1 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
        vA_0 = (uint)(c.S1 + 8);
        c.A0 = (uint)(short)ps.ReadU16((uint)(vA_0)); if (Pgxp.CpuTracking) PgxpCpu.Lh(4, (uint)(vA_0), c.A0);
        vA_0 = c.V0;
        t_0 = c.A0;
        result_lo_hi_long_0 = (long)(int)vA_0 * (long)(int)t_0;
        c.LO = (uint)result_lo_hi_long_0;
        c.HI = (uint)(result_lo_hi_long_0 >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 4, c.HI, c.LO, vA_0, t_0, true);
        c.A0 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(4, c.A0, c.LO);
        t_0 = c.V1;
        vA_0 = c.A0;
        c.V1 = t_0 - vA_0; if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 4, c.V1, t_0, vA_0);
        vA_0 = c.V1;
        c.V1 = (uint)((int)c.V1 >> 12); if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 12, c.V1, vA_0);
        ps.WriteU16((uint)(c.SP + 18), (ushort)(c.V1)); if (Pgxp.CpuTracking) PgxpCpu.Sh(3, (uint)(c.SP + 18), c.V1);
        vA_0 = (uint)(c.S1 + 4);
        c.V1 = (uint)(short)ps.ReadU16((uint)(vA_0)); if (Pgxp.CpuTracking) PgxpCpu.Lh(3, (uint)(vA_0), c.V1);
        vA_0 = c.S0;
        t_0 = c.V1;
        result_lo_hi_long_0 = (long)(int)vA_0 * (long)(int)t_0;
        c.LO = (uint)result_lo_hi_long_0;
        c.HI = (uint)(result_lo_hi_long_0 >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(16, 3, c.HI, c.LO, vA_0, t_0, true);
        c.V1 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
        vA_0 = (uint)(c.S1 + 10);
        c.A0 = (uint)(short)ps.ReadU16((uint)(vA_0)); if (Pgxp.CpuTracking) PgxpCpu.Lh(4, (uint)(vA_0), c.A0);
        vA_0 = c.V0;
        t_0 = c.A0;
        result_lo_hi_long_0 = (long)(int)vA_0 * (long)(int)t_0;
        c.LO = (uint)result_lo_hi_long_0;
        c.HI = (uint)(result_lo_hi_long_0 >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 4, c.HI, c.LO, vA_0, t_0, true);
        c.A0 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(4, c.A0, c.LO);
        t_0 = c.V1;
        vA_0 = c.A0;
        c.V1 = t_0 - vA_0; if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 4, c.V1, t_0, vA_0);
        vA_0 = c.V1;
        c.V1 = (uint)((int)c.V1 >> 12); if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 12, c.V1, vA_0);
        ps.WriteU16((uint)(c.SP + 20), (ushort)(c.V1)); if (Pgxp.CpuTracking) PgxpCpu.Sh(3, (uint)(c.SP + 20), c.V1);
        // In the row-1 pass, the products S*r0[j] and F*r1[j] are all taken before any matrix
        // write.
        vA_0 = c.S1;
        c.V1 = (uint)(short)ps.ReadU16((uint)(vA_0)); if (Pgxp.CpuTracking) PgxpCpu.Lh(3, (uint)(vA_0), c.V1);
        vA_0 = c.V0;
        t_0 = c.V1;
        result_lo_hi_long_0 = (long)(int)vA_0 * (long)(int)t_0;
        c.LO = (uint)result_lo_hi_long_0;
        c.HI = (uint)(result_lo_hi_long_0 >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 3, c.HI, c.LO, vA_0, t_0, true);
        c.A1 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(5, c.A1, c.LO);
        vA_0 = (uint)(c.S1 + 6);
        c.V1 = (uint)(short)ps.ReadU16((uint)(vA_0)); if (Pgxp.CpuTracking) PgxpCpu.Lh(3, (uint)(vA_0), c.V1);
        vA_0 = c.S0;
        t_0 = c.V1;
        result_lo_hi_long_0 = (long)(int)vA_0 * (long)(int)t_0;
        c.LO = (uint)result_lo_hi_long_0;
        c.HI = (uint)(result_lo_hi_long_0 >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(16, 3, c.HI, c.LO, vA_0, t_0, true);
        c.A3 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(7, c.A3, c.LO);
        vA_0 = (uint)(c.S1 + 2);
        c.V1 = (uint)(short)ps.ReadU16((uint)(vA_0)); if (Pgxp.CpuTracking) PgxpCpu.Lh(3, (uint)(vA_0), c.V1);
        vA_0 = c.V0;
        t_0 = c.V1;
        result_lo_hi_long_0 = (long)(int)vA_0 * (long)(int)t_0;
        c.LO = (uint)result_lo_hi_long_0;
        c.HI = (uint)(result_lo_hi_long_0 >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 3, c.HI, c.LO, vA_0, t_0, true);
        c.A0 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(4, c.A0, c.LO);
        vA_0 = (uint)(c.S1 + 8);
        c.V1 = (uint)(short)ps.ReadU16((uint)(vA_0)); if (Pgxp.CpuTracking) PgxpCpu.Lh(3, (uint)(vA_0), c.V1);
        vA_0 = c.S0;
        t_0 = c.V1;
        result_lo_hi_long_0 = (long)(int)vA_0 * (long)(int)t_0;
        c.LO = (uint)result_lo_hi_long_0;
        c.HI = (uint)(result_lo_hi_long_0 >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(16, 3, c.HI, c.LO, vA_0, t_0, true);
        c.A2 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(6, c.A2, c.LO);
        vA_0 = (uint)(c.S1 + 4);
        c.V1 = (uint)(short)ps.ReadU16((uint)(vA_0)); if (Pgxp.CpuTracking) PgxpCpu.Lh(3, (uint)(vA_0), c.V1);
        vA_0 = c.V0;
        t_0 = c.V1;
        result_lo_hi_long_0 = (long)(int)vA_0 * (long)(int)t_0;
        c.LO = (uint)result_lo_hi_long_0;
        c.HI = (uint)(result_lo_hi_long_0 >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 3, c.HI, c.LO, vA_0, t_0, true);
        c.V1 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
        vA_0 = (uint)(c.S1 + 10);
        // V0 can be reused for r1[2] here because S is not needed after this multiply.
        c.V0 = (uint)(short)ps.ReadU16((uint)(vA_0)); if (Pgxp.CpuTracking) PgxpCpu.Lh(2, (uint)(vA_0), c.V0);
        vA_0 = c.S0;
        t_0 = c.V0;
        result_lo_hi_long_0 = (long)(int)vA_0 * (long)(int)t_0;
        c.LO = (uint)result_lo_hi_long_0;
        c.HI = (uint)(result_lo_hi_long_0 >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(16, 2, c.HI, c.LO, vA_0, t_0, true);
        // LO still holds F*r1[2] while row-1 entries 0 and 1 are summed and stored. LO is read
        // later for entry 2.
        t_0 = c.A1;
        vA_0 = c.A3;
        c.A1 = t_0 + vA_0; if (Pgxp.CpuTracking) PgxpCpu.Add(5, 5, 7, c.A1, t_0, vA_0);
        vA_0 = c.A1;
        c.A1 = (uint)((int)c.A1 >> 12); if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 12, c.A1, vA_0);
        // Row 1 can now be written in place because every read of r1 is done. Only the low 16 bits
        // are stored, so a shifted sum above 32767 wraps.
        ps.WriteU16((uint)(c.S1 + 6), (ushort)(c.A1)); if (Pgxp.CpuTracking) PgxpCpu.Sh(5, (uint)(c.S1 + 6), c.A1);
        t_0 = c.A0;
        vA_0 = c.A2;
        c.A0 = t_0 + vA_0; if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 6, c.A0, t_0, vA_0);
        vA_0 = c.A0;
        c.A0 = (uint)((int)c.A0 >> 12); if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 12, c.A0, vA_0);
        ps.WriteU16((uint)(c.S1 + 8), (ushort)(c.A0)); if (Pgxp.CpuTracking) PgxpCpu.Sh(4, (uint)(c.S1 + 8), c.A0);
        c.V0 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
        t_0 = c.V1;
        vA_0 = c.V0;
        c.V1 = t_0 + vA_0; if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, t_0, vA_0);
        vA_0 = c.V1;
        c.V1 = (uint)((int)c.V1 >> 12); if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 12, c.V1, vA_0);
        ps.WriteU16((uint)(c.S1 + 10), (ushort)(c.V1)); if (Pgxp.CpuTracking) PgxpCpu.Sh(3, (uint)(c.S1 + 10), c.V1);
        // The saved row-0 results are copied from the stack into offsets 0, 2 and 4 of the matrix.
        vA_0 = (uint)(c.SP + 16);
        c.V0 = ps.ReadU16((uint)(vA_0)); if (Pgxp.CpuTracking) PgxpCpu.Lh(2, (uint)(vA_0), c.V0);
        ps.WriteU16((uint)(c.S1), (ushort)(c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sh(2, (uint)(c.S1), c.V0);
        vA_0 = (uint)(c.SP + 18);
        c.V0 = ps.ReadU16((uint)(vA_0)); if (Pgxp.CpuTracking) PgxpCpu.Lh(2, (uint)(vA_0), c.V0);
        ps.WriteU16((uint)(c.S1 + 2), (ushort)(c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sh(2, (uint)(c.S1 + 2), c.V0);
        vA_0 = (uint)(c.SP + 20);
        c.V1 = ps.ReadU16((uint)(vA_0)); if (Pgxp.CpuTracking) PgxpCpu.Lh(3, (uint)(vA_0), c.V1);
        // The matrix address in V0 is the return value.
        c.V0 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 17, c.V0);
        ps.WriteU16((uint)(c.V0 + 4), (ushort)(c.V1)); if (Pgxp.CpuTracking) PgxpCpu.Sh(3, (uint)(c.V0 + 4), c.V1);
        vA_0 = (uint)(c.SP + 48);
        // RA, S1 and S0 are restored and the frame is popped, so the caller sees its saved
        // registers unchanged.
        c.RA = ps.ReadU32((uint)(vA_0)); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, (uint)(vA_0), c.RA);
        vA_0 = (uint)(c.SP + 44);
        c.S1 = ps.ReadU32((uint)(vA_0)); if (Pgxp.CpuTracking) PgxpCpu.Lw(17, (uint)(vA_0), c.S1);
        vA_0 = (uint)(c.SP + 40);
        c.S0 = ps.ReadU32((uint)(vA_0)); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, (uint)(vA_0), c.S0);
        t_0 = c.SP;
        c.SP = c.SP + 56; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 56, c.SP, t_0);
    }

    /// <summary>
    /// RotSin folds the angle to the range 0..4095, calls func_800FC618 with it and returns that
    /// result in V0. A negative angle is negated before masking, and the result is negated after,
    /// so RotSin(-a) = -RotSin(a). Examples: 4100 gives index 4; -5 gives index 5 with the result
    /// negated; -4100 becomes 4100, gives index 4, and its result is negated.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void RotSin(CpuContext c, IMemory m)
    {
        var ps = (PSMemory)m;
        ExecutionTrace.Enter(0x800FC5DC);
        uint t_0;
        uint vA_0;
        t_0 = c.SP;
        c.SP = c.SP - 24;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, t_0);
        // The test treats A0 as a signed 32-bit value; RotMatrixZ_C passes a sign-extended 16-bit
        // angle.
        if (((int)c.A0 < 0))
        {
            // Both branches save RA before the call because the call overwrites RA.
            ps.WriteU32((uint)(c.SP + 16), c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, (uint)(c.SP + 16), c.RA);
            t_0 = 0x00000000;
            vA_0 = c.A0;
            // 0 - A0 negates the angle. For 0x80000000 the negation wraps back to itself, and
            // masking then gives index 0.
            c.A0 = t_0 - vA_0; if (Pgxp.CpuTracking) PgxpCpu.Sub(4, 0, 4, c.A0, t_0, vA_0);
            t_0 = c.A0;
            c.A0 = c.A0 & 0x0fff; if (Pgxp.CpuTracking) PgxpCpu.Andi(4, 4, (ushort)0x0fff, c.A0, t_0);
            c.RA = 0x800FC604; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800FC618(c, m);
            t_0 = 0x00000000;
            vA_0 = c.V0;
            // The sign is restored on the value returned for the folded index.
            c.V0 = t_0 - vA_0; if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 2, c.V0, t_0, vA_0);
        } else
        {
            ps.WriteU32((uint)(c.SP + 16), c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, (uint)(c.SP + 16), c.RA);
            vA_0 = c.A0;
            c.A0 = c.A0 & 0x0fff; if (Pgxp.CpuTracking) PgxpCpu.Andi(4, 4, (ushort)0x0fff, c.A0, vA_0);
            c.RA = 0x800FC5F0; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800FC618(c, m);
        }
        // Both branches join here to reload RA and release the 24-byte frame.
        vA_0 = (uint)(c.SP + 16);
        c.RA = ps.ReadU32((uint)(vA_0)); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, (uint)(vA_0), c.RA);
        t_0 = c.SP;
        c.SP = c.SP + 24; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, t_0);
    }
}
