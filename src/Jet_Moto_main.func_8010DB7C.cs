/*
 * Two routines work on the CpuContext register file and PSMemory. They take arguments in A0–A3 and
 * on the stack, and return in V0. func_8010DB7C writes two 16-bit values to the addresses in A0
 * and A1. It takes them from A3 and the stack slot at SP+16, or from offsets 16 and 18 of the
 * record at A2 when A3's low half is zero. func_8010DBC0 sets V0 to 1 when the squared distance
 * between the three-word vectors at A0 and A2 is below A1 squared, or when A1 exceeds 46340;
 * otherwise it sets V0 to 0. When CpuTracking is set, each step is followed by a PgxpCpu call that
 * repeats the instruction using MIPS register numbers (2 = V0, 3 = V1, 7 = A3).
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// A0 and A1 are the destination addresses for the halfword stores, and A2 points at a record.
    /// The low 16 bits of A3 are the candidate first value, and the halfword at SP+16 is the
    /// candidate second value. On return, V0 holds the first value written and A3 is left shifted.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8010DB7C(CpuContext c, IMemory m)
    {
        var mem = (RecompOne.Runtime.Memory.PSMemory)m;
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x8010DB7Cu);
        // V0 keeps the unshifted A3 because the shift below overwrites A3; the else branch stores
        // this copy.
        c.V0 = c.A3;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 7, c.V0); }
        var ea13 = c.SP + 16u;
        // The stack halfword is read before the test, so V1 is loaded on both paths even though
        // only the else branch stores it.
        c.V1 = mem.ReadU16(ea13);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lh(3, ea13, c.V1); }
        var szin9 = c.A3;
        // Shifting left by 16 discards the upper half, so the zero test sees only the low 16 bits.
        // A3 = 0x00050000 becomes 0 and takes the fallback, while A3 = 0x00000005 becomes
        // 0x00050000 and stores 5.
        c.A3 = (uint)(c.A3 << 16);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(7, 7, 16, c.A3, szin9); }
        if (c.A3 == 0)
        {
            // In the fallback, the halfwords at A2+16 and A2+18 are copied, in that order, to A0
            // and A1.
            var ea24 = c.A2 + 16u;
            c.V0 = mem.ReadU16(ea24);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, ea24, c.V0); }
            mem.WriteU16(c.A0, (ushort)c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.A0, c.V0); }
            var ea49 = c.A2 + 18u;
            c.V0 = mem.ReadU16(ea49);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, ea49, c.V0); }
            mem.WriteU16(c.A1, (ushort)c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.A1, c.V0); }
        }
        else
        {
            // Only the low 16 bits of V0 and V1 are stored, the same width as the fallback values.
            mem.WriteU16(c.A0, (ushort)c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.A0, c.V0); }
            mem.WriteU16(c.A1, (ushort)c.V1);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sh(3, c.A1, c.V1); }
        }
    }

    /// <summary>
    /// A0 and A2 each point to three signed 32-bit words at offsets 0, 4 and 8, and A1 is a signed
    /// bound. The result in V0 is 1 or 0. HI, LO, T0, T1, V1 and A3 are overwritten as scratch.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8010DBC0(CpuContext c, IMemory m)
    {
        var mem = (RecompOne.Runtime.Memory.PSMemory)m;
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x8010DBC0u);
        var szin52 = c.R0;
        // 46340 squared is 2,147,395,600, which fits in a signed 32-bit int, while 46341 squared
        // is 2,147,488,281, which does not. So any A1 above 46340 returns 1 without reading either
        // vector.
        c.V0 = (uint)(c.R0|46340);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, unchecked((ushort)46340), c.V0, szin52); }
        var szin6 = c.V0;
        var szin8 = c.A1;
        c.V0 = ((int)szin6 < (int)szin8) ? 1u : 0u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Slt(2, 2, 5, c.V0, szin6, szin8); }
        if (c.V0 != 0)
        {
            var saved__sp0 = c.SP;
            // Both branches reserve the same 16-byte frame, so the single release at the end
            // balances either path.
            c.SP = (uint)(c.SP - 16);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)-16), c.SP, saved__sp0); }
            var szin109 = c.R0;
            c.V0 = (uint)(c.R0|1);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, unchecked((ushort)1), c.V0, szin109); }
        }
        else
        {
            var saved__sp111 = c.SP;
            c.SP = (uint)(c.SP - 16);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)-16), c.SP, saved__sp111); }
            var ea13 = c.A0;
            c.V0 = mem.ReadU32(ea13);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, ea13, c.V0); }
            var ea17 = c.A2;
            c.V1 = mem.ReadU32(ea17);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, ea17, c.V1); }
            var szin19 = c.V0;
            var szin21 = c.V1;
            // This is the x difference. The subtraction wraps as uint, and the multiply below
            // reinterprets it as signed before squaring.
            c.V0 = szin19 - szin21;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sub(2, 2, 3, c.V0, szin19, szin21); }
            var szin26 = c.V0;
            var szin27 = c.V0;
            var szinL = (long)(int)szin26 * (long)(int)szin27;
            c.LO = (uint)szinL;
            c.HI = (uint)(szinL >> 32);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Mult(2, 2, c.HI, c.LO, szin26, szin27, true); }
            var ea32 = c.SP;
            // The raw difference, not its square, is saved. Slots SP, SP+4 and SP+8 receive the x,
            // y and z differences and are not read back in this routine.
            mem.WriteU32(ea32, c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, ea32, c.V0); }
            var ea34 = c.A0 + 4u;
            c.V0 = mem.ReadU32(ea34);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, ea34, c.V0); }
            var ea37 = c.A2 + 4u;
            c.V1 = mem.ReadU32(ea37);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, ea37, c.V1); }
            // Each square is moved out of LO before the next multiply overwrites it. T0 holds x
            // squared and A3 holds y squared. HI is never read.
            c.T0 = c.LO;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Mflo(8, c.T0, c.LO); }
            var szin39 = c.V0;
            var szin41 = c.V1;
            c.V0 = szin39 - szin41;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sub(2, 2, 3, c.V0, szin39, szin41); }
            var szin44 = c.V0;
            var szin45 = c.V0;
            var szinL46 = (long)(int)szin44 * (long)(int)szin45;
            c.LO = (uint)szinL46;
            c.HI = (uint)(szinL46 >> 32);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Mult(2, 2, c.HI, c.LO, szin44, szin45, true); }
            var ea52 = c.SP + 4u;
            mem.WriteU32(ea52, c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, ea52, c.V0); }
            var ea54 = c.A0 + 8u;
            c.V0 = mem.ReadU32(ea54);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, ea54, c.V0); }
            var ea57 = c.A2 + 8u;
            c.V1 = mem.ReadU32(ea57);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, ea57, c.V1); }
            c.A3 = c.LO;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Mflo(7, c.A3, c.LO); }
            var szin59 = c.V0;
            var szin61 = c.V1;
            c.V0 = szin59 - szin61;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sub(2, 2, 3, c.V0, szin59, szin61); }
            var szin64 = c.V0;
            var szin65 = c.V0;
            var szinL66 = (long)(int)szin64 * (long)(int)szin65;
            c.LO = (uint)szinL66;
            c.HI = (uint)(szinL66 >> 32);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Mult(2, 2, c.HI, c.LO, szin64, szin65, true); }
            var ea72 = c.SP + 8u;
            mem.WriteU32(ea72, c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, ea72, c.V0); }
            var szin74 = c.T0;
            var szin76 = c.A3;
            // The three squares are summed in 32 bits. For differences (3, 4, 0) this gives 9 + 16
            // + 0 = 25.
            c.V0 = szin74 + szin76;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 8, 7, c.V0, szin74, szin76); }
            c.V1 = c.LO;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Mflo(3, c.V1, c.LO); }
            var szin80 = c.V0;
            var szin82 = c.V1;
            c.V0 = szin80 + szin82;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, szin80, szin82); }
            // The true sum of squares is never negative, so a negative 32-bit sum means it
            // wrapped; that case returns 0.
            if ((int)c.V0 < 0)
            {
                var szin87 = c.A1;
                var szin89 = c.A1;
                var szinL90 = (long)(int)szin87 * (long)(int)szin89;
                c.LO = (uint)szinL90;
                c.HI = (uint)(szinL90 >> 32);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Mult(5, 5, c.HI, c.LO, szin87, szin89, true); }
                // The A1 square just computed into LO and HI goes unused on this path.
                c.V0 = c.R0;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 0, c.V0); }
            }
            else
            {
                var szin92 = c.A1;
                var szin94 = c.A1;
                var szinL95 = (long)(int)szin92 * (long)(int)szin94;
                c.LO = (uint)szinL95;
                c.HI = (uint)(szinL95 >> 32);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Mult(5, 5, c.HI, c.LO, szin92, szin94, true); }
                c.T1 = c.LO;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Mflo(9, c.T1, c.LO); }
                var szin99 = c.V0;
                var szin101 = c.T1;
                // The comparison is strict. With a sum of 25, A1 = 5 gives 25 < 25, which is
                // false, so V0 = 0; A1 = 6 gives 25 < 36, so V0 = 1.
                c.V0 = ((int)szin99 < (int)szin101) ? 1u : 0u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Slt(2, 2, 9, c.V0, szin99, szin101); }
                if (c.V0 != 0)
                {
                    var szin107 = c.R0;
                    c.V0 = (uint)(c.R0|1);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, unchecked((ushort)1), c.V0, szin107); }
                }
                else
                {
                    var szin108 = c.R0;
                    // V0 is set to 1 and then immediately replaced by 0, so this path returns 0.
                    c.V0 = (uint)(c.R0|1);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, unchecked((ushort)1), c.V0, szin108); }
                    c.V0 = c.R0;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 0, c.V0); }
                }
            }
        }
        var saved__sp110 = c.SP;
        // This releases the 16-byte frame taken on either branch, returning SP to its entry value.
        c.SP = (uint)(c.SP + 16);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)16), c.SP, saved__sp110); }
    }
}
