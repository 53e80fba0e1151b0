/*
 * These methods work on a record whose address arrives in A0 and is kept in S0, following a
 * MIPS-style register convention: arguments go in A0/A1, the result comes back in V0, and S0 and
 * RA are saved in a 24-byte stack frame and restored before return. func_8013E7E4 asks
 * func_800EF9D8 about codes 3, 2 and 10 in turn and runs the handler for the first nonzero answer:
 * func_8013E954, func_8013E900 or func_8013EA48. After that it always calls func_8013EAD4, and it
 * also calls func_8013E9A8 if code 8 answers nonzero. func_8013E954 and func_8013E900 write 1 or
 * -1 into the word at offset 24, but only while the words at 24 and 28 are both zero;
 * func_8013E898 adds that word to a call result and reduces the sum to a remainder by 10. Each
 * register change is mirrored to PgxpCpu when Pgxp.CpuTracking is set.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// At most one of the three first-stage handlers runs per call, and the code 8 check follows
    /// func_8013EAD4 whatever happened before.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8013E7E4(CpuContext c, IMemory m)
    {
        var ps = (PSMemory)m;
        ExecutionTrace.Enter(0x8013E7E4);
        uint sp0 = c.SP;
        // Frame layout: SP+16 holds the caller's S0 and SP+20 its RA. Both are read back just
        // before SP is raised again, so the caller sees them unchanged.
        c.SP -= 24;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, sp0);
        ps.WriteU32(c.SP + 16, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
        // S0 holds the record address through all the calls below, because A0 is overwritten with
        // each call's argument.
        c.S0 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
        uint zero = 0;
        c.A0 = 3;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 3, c.A0, zero);
        ps.WriteU32(c.SP + 20, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20, c.RA);
        c.A1 = 0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        // RA gets the address a jump-and-link at this call site would leave, so a callee that
        // saves RA stores the expected value.
        c.RA = 0x8013E800;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800EF9D8(c, m);
        uint v0_0 = c.V0;
        // Only the low byte of the answer decides the branch; for example, 0x100 masks to 0 and
        // counts as no.
        c.V0 &= 255;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 255, c.V0, v0_0);
        if (c.V0 == 0)
        {
            zero = 0;
            c.A0 = 2;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 2, c.A0, zero);
            c.A1 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            c.RA = 0x8013E824;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800EF9D8(c, m);
            uint v0_2 = c.V0;
            c.V0 &= 255;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 255, c.V0, v0_2);
            if (c.V0 == 0)
            {
                zero = 0;
                c.A0 = 10;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 10, c.A0, zero);
                c.A1 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                c.RA = 0x8013E848;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800EF9D8(c, m);
                uint v0_4 = c.V0;
                c.V0 &= 255;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 255, c.V0, v0_4);
                // Code 10 is asked about only after codes 3 and 2 have both answered zero.
                if (c.V0 != 0)
                {
                    c.A0 = c.S0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                    c.RA = 0x8013E85C;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_8013EA48(c, m);
                }
            }
            else
            {
                uint zero3 = 0;
                c.A0 = 10;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 10, c.A0, zero3);
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                c.RA = 0x8013E838;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8013E900(c, m);
            }
        }
        else
        {
            uint zero2 = 0;
            c.A0 = 2;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 2, c.A0, zero2);
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            c.RA = 0x8013E814;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8013E954(c, m);
        }
        // Runs on every path, after whichever first-stage handler ran, if any.
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        c.RA = 0x8013E864;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8013EAD4(c, m);
        uint zero4 = 0;
        c.A0 = 8;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 8, c.A0, zero4);
        c.A1 = 0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        c.RA = 0x8013E870;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800EF9D8(c, m);
        uint v0_7 = c.V0;
        c.V0 &= 255;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 255, c.V0, v0_7);
        // Checked independently of the first-stage outcome.
        if (c.V0 != 0)
        {
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            c.RA = 0x8013E884;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8013E9A8(c, m);
        }
        // Restores the caller's RA and S0 from the frame before releasing it.
        c.RA = ps.ReadU32(c.SP + 20);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 20, c.RA);
        c.S0 = ps.ReadU32(c.SP + 16);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 16, c.S0);
        uint sp = c.SP;
        c.SP += 24;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, sp);
    }

    /// <summary>
    /// Leaves in V0 the signed remainder by 10 of (func_8013F63C's result + 10 + the word at offset
    /// 24).
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8013E898(CpuContext c, IMemory m)
    {
        var ps = (PSMemory)m;
        ExecutionTrace.Enter(0x8013E898);
        uint sp0 = c.SP;
        c.SP -= 24;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, sp0);
        ps.WriteU32(c.SP + 16, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
        c.S0 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
        ps.WriteU32(c.SP + 20, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20, c.RA);
        // The word at offset 12 is the only argument passed to func_8013F63C.
        c.A0 = ps.ReadU32(c.S0 + 12);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S0 + 12, c.A0);
        c.RA = 0x8013E8B4;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8013F63C(c, m);
        // S0 still holds the record address here because the callee is expected to preserve S0.
        c.V1 = ps.ReadU32(c.S0 + 24);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S0 + 24, c.V1);
        // Builds the 32-bit constant 0x66666667 from a high half and a low half.
        c.A1 = 0x66660000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
        uint a1_0 = c.A1;
        c.A1 |= 0x6667;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 5, 0x6667, c.A1, a1_0);
        uint v0_1 = c.V0;
        // The +10 keeps the sum non-negative when the result is 0 and the word at 24 is -1: 0 + 10
        // - 1 = 9, whose remainder is 9.
        c.A0 = c.V0 + 10;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 2, 10, c.A0, v0_1);
        uint a0_0 = c.A0;
        uint v1_0 = c.V1;
        c.A0 = a0_0 + v1_0;
        if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 3, c.A0, a0_0, v1_0);
        uint a0_1 = c.A0;
        uint a1_1 = c.A1;
        // Keeping the high word of the product by 0x66666667 and then shifting right by 2 divides
        // by 10, rounding down. Subtracting the sign below turns that into rounding toward zero.
        long num = (long)(int)a0_1 * (long)(int)a1_1;
        c.LO = (uint)num;
        c.HI = (uint)(num >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 5, c.HI, c.LO, a0_1, a1_1, true);
        uint a0_2 = c.A0;
        // V0 becomes 0 for a non-negative sum and 0xFFFFFFFF (-1) for a negative one, which is the
        // correction subtracted from the quotient.
        c.V0 = (uint)((int)c.A0 >> 31);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 4, 31, c.V0, a0_2);
        c.A2 = c.HI;
        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(6, c.A2, c.HI);
        uint a2_0 = c.A2;
        c.V1 = (uint)((int)c.A2 >> 2);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 6, 2, c.V1, a2_0);
        uint v1_2 = c.V1;
        uint v0_2 = c.V0;
        c.V1 = v1_2 - v0_2;
        if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, v1_2, v0_2);
        uint v1_4 = c.V1;
        // q*4 + q, doubled, gives 10q, and the sum minus 10q is the remainder. For a sum of 37: HI
        // = 14, q = 3, 10q = 30, result 7. For -3: HI = -1, q = -1 - (-1) = 0, result -3, so
        // negative sums keep their sign.
        c.V0 = c.V1 << 2;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 2, c.V0, v1_4);
        uint v0_3 = c.V0;
        uint v1_3 = c.V1;
        c.V0 = v0_3 + v1_3;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, v0_3, v1_3);
        uint v0_4 = c.V0;
        c.V0 = c.V0 << 1;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 1, c.V0, v0_4);
        uint a0_3 = c.A0;
        uint v0_5 = c.V0;
        c.V0 = a0_3 - v0_5;
        if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 4, 2, c.V0, a0_3, v0_5);
        c.RA = ps.ReadU32(c.SP + 20);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 20, c.RA);
        c.S0 = ps.ReadU32(c.SP + 16);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 16, c.S0);
        uint sp = c.SP;
        c.SP += 24;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, sp);
    }

    /// <summary>
    /// Calls func_80134E88 with 39 and then stores -1 at offset 24, but only when the words at
    /// offsets 24 and 28 are both zero. Otherwise it changes nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8013E900(CpuContext c, IMemory m)
    {
        var ps = (PSMemory)m;
        ExecutionTrace.Enter(0x8013E900);
        uint sp0 = c.SP;
        c.SP -= 24;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, sp0);
        ps.WriteU32(c.SP + 16, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
        c.S0 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
        ps.WriteU32(c.SP + 20, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20, c.RA);
        c.V0 = ps.ReadU32(c.S0 + 24);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 24, c.V0);
        if (c.V0 == 0)
        {
            c.V0 = ps.ReadU32(c.S0 + 28);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 28, c.V0);
            if (c.V0 == 0)
            {
                uint zero = 0;
                c.A0 = 39;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 39, c.A0, zero);
                c.RA = 0x8013E938;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_80134E88(c, m);
                c.V0 = 0xFFFFFFFFu;
                if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                // Once offset 24 is nonzero, later calls to this method or to func_8013E954 skip
                // their work until something clears it.
                ps.WriteU32(c.S0 + 24, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 24, c.V0);
            }
        }
        c.RA = ps.ReadU32(c.SP + 20);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 20, c.RA);
        c.S0 = ps.ReadU32(c.SP + 16);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 16, c.S0);
        uint sp = c.SP;
        c.SP += 24;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, sp);
    }

    /// <summary>
    /// Uses the same guard and call as func_8013E900 but stores 1 instead of -1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8013E954(CpuContext c, IMemory m)
    {
        var ps = (PSMemory)m;
        ExecutionTrace.Enter(0x8013E954);
        uint sp0 = c.SP;
        c.SP -= 24;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, sp0);
        ps.WriteU32(c.SP + 16, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
        c.S0 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
        ps.WriteU32(c.SP + 20, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20, c.RA);
        c.V0 = ps.ReadU32(c.S0 + 24);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 24, c.V0);
        // When offset 24 is nonzero, V0 keeps that value and the next test fails without reading
        // offset 28, which gives the same result as a nested check.
        if (c.V0 == 0)
        {
            c.V0 = ps.ReadU32(c.S0 + 28);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 28, c.V0);
        }
        if (c.V0 == 0)
        {
            uint zero = 0;
            c.A0 = 39;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 39, c.A0, zero);
            c.RA = 0x8013E98C;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_80134E88(c, m);
            uint zero2 = 0;
            c.V0 = 1;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, zero2);
            // Writing offset 24 relies on S0 surviving the func_80134E88 call.
            ps.WriteU32(c.S0 + 24, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 24, c.V0);
        }
        // Restores the caller's RA and S0 and releases the frame; V0 is left as the last step set
        // it.
        c.RA = ps.ReadU32(c.SP + 20);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 20, c.RA);
        c.S0 = ps.ReadU32(c.SP + 16);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 16, c.S0);
        uint sp = c.SP;
        c.SP += 24;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, sp);
    }
}
