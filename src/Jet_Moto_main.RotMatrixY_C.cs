/*
 * Rewrites rows 0 and 2 of a 3x3 matrix of signed 16-bit entries at the address in A1, mixing them
 * with two values obtained from the angle in A0, and leaves row 1 alone. The low half of A0 is
 * sign-extended and passed first to func_800FC6B8, whose result c is kept in S0, and then to
 * RotSin, whose result s is negated. For each column, row 0 becomes (c*r0 + s*r2)>>12 and row 2
 * becomes (c*r2 - s*r0)>>12, using the old values of both rows. The matrix pointer comes back in
 * V0, and each step is mirrored to PGXP tracking when that is enabled.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RotMatrixY_C(CpuContext c, IMemory m)
        {
            // The explicit cast throws InvalidCastException if the memory passed in is not a
            // PSMemory.
            var ram = (PSMemory)m;
            ExecutionTrace.Enter(0x800FC3B4u);
            // Opens a 56-byte frame. spBase keeps the entry SP only for the PGXP record of this
            // adjustment, and the matching add at the end releases the frame.
            uint spBase; // prologue SP snapshot
            spBase = c.SP;
    c.SP = c.SP - 56u;
            // When PGXP CPU tracking is on, each operation is mirrored into its shadow state. The
            // integer arguments are register numbers: 29 is SP, 31 is RA, 16 and 17 are S0 and S1,
            // 2 and 3 are V0 and V1, and 4 to 7 are A0 to A3.
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, unchecked((short)(-56)), c.SP, spBase); }
    // S1 and S0 are saved at SP+44 and SP+40 before reuse and restored before return, so the
    // caller sees them unchanged. S1 takes the matrix pointer so that it survives both calls.
    ram.WriteU32(c.SP + 44u, c.S1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(17, c.SP + 44u, c.S1); }
    c.S1 = c.A1;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(17, 5, c.S1); }
    ram.WriteU32(c.SP + 40u, c.S0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, c.SP + 40u, c.S0); }
    uint aPreSll0 = c.A0;
    // Shifting left and then arithmetically right by 16 sign-extends the low half of A0, so the
    // upper half of the argument is ignored. For example, 0x0001FFFF becomes 0xFFFFFFFF (-1).
    c.S0 = c.A0 << 16;
            if (Pgxp.CpuTracking) { PgxpCpu.Sll(16, 4, 16, c.S0, aPreSll0); }
    uint sn793 = c.S0;
    c.S0 = (uint)((int)c.S0 >> 16);
            if (Pgxp.CpuTracking) { PgxpCpu.Sra(16, 16, 16, c.S0, sn793); }
    // RA is saved because the two calls below overwrite it.
    ram.WriteU32(c.SP + 48u, c.RA);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.SP + 48u, c.RA); }
    c.A0 = c.S0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }
    // RA is set to the address after the call, as a jal would set it, before the helper runs.
    c.RA = 0x800FC3D0u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
    func_800FC6B8(c, m);
    // A0 is reloaded from S0 because the helper may have changed it. Only after that is S0
    // overwritten with the helper's result c.
    c.A0 = c.S0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }
    c.S0 = c.V0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(16, 2, c.S0); }
    c.RA = 0x800FC3DCu;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
    // RotSin gets the same sign-extended angle and leaves its result in V0.
    RotSin(c, m);

    uint sa94 = c.S1;
    // Matrix loads are sign-extended halfwords. Each product is formed as a 64-bit multiply split
    // into LO and HI, and only LO is read back.
    c.V1 = (uint)(short)ram.ReadU16(sa94);
            if (Pgxp.CpuTracking) { PgxpCpu.Lh(3, sa94, c.V1); }
    uint aPreMult764 = c.S0;
    uint bPreMult764 = c.V1;
    long pMult764 = (long)(int)aPreMult764 * (long)(int)bPreMult764;
    c.LO = unchecked((uint)pMult764);
    c.HI = unchecked((uint)(pMult764 >> 32));
            if (Pgxp.CpuTracking) { PgxpCpu.Mult(16, 3, c.HI, c.LO, aPreMult764, bPreMult764, true); }
    c.A0 = c.LO;
            if (Pgxp.CpuTracking) { PgxpCpu.Mflo(4, c.A0, c.LO); }

    uint sa100 = c.S1 + 12u;
    c.V1 = (uint)(short)ram.ReadU16(sa100);
            if (Pgxp.CpuTracking) { PgxpCpu.Lh(3, sa100, c.V1); }
    // r0 = 0
    uint sn797 = (uint)0;
    uint sn795 = c.V0;
    // V0 = 0 - s, so subtracting (-s)*x below adds s*x. V0 keeps -s for every later product.
    c.V0 = sn797 - sn795;
            if (Pgxp.CpuTracking) { PgxpCpu.Sub(2, 0, 2, c.V0, sn797, sn795); }
    uint aPreMult768 = c.V0;
    uint bPreMult768 = c.V1;
    long pMult768 = (long)(int)aPreMult768 * (long)(int)bPreMult768;
    c.LO = unchecked((uint)pMult768);
    c.HI = unchecked((uint)(pMult768 >> 32));
            if (Pgxp.CpuTracking) { PgxpCpu.Mult(2, 3, c.HI, c.LO, aPreMult768, bPreMult768, true); }
    c.V1 = c.LO;
            if (Pgxp.CpuTracking) { PgxpCpu.Mflo(3, c.V1, c.LO); }
    uint sn800 = c.A0;
    uint sn798 = c.V1;
    c.A0 = sn800 - sn798;
            if (Pgxp.CpuTracking) { PgxpCpu.Sub(4, 4, 3, c.A0, sn800, sn798); }
    uint sn802 = c.A0;
    // The arithmetic shift by 12 drops a 12-bit fraction and rounds toward negative infinity, so
    // -1 >> 12 is -1, not 0. As a worked case, c=4096 and s=0 give (4096*m0 - 0)>>12 = m0, which
    // leaves the entry unchanged.
    c.A0 = (uint)((int)c.A0 >> 12);
            if (Pgxp.CpuTracking) { PgxpCpu.Sra(4, 4, 12, c.A0, sn802); }
    // The new row 0 entries go to scratch at SP+16..21 instead of the matrix, because the row 2
    // update below still needs the old row 0 values.
    ram.WriteU16(c.SP + 16u, (ushort)c.A0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(4, c.SP + 16u, c.A0); }
    uint sa102 = c.S1 + 2u;
    c.V1 = (uint)(short)ram.ReadU16(sa102);
            if (Pgxp.CpuTracking) { PgxpCpu.Lh(3, sa102, c.V1); }
    uint aPreMult770 = c.S0;
    uint bPreMult770 = c.V1;
    long pMult770 = (long)(int)aPreMult770 * (long)(int)bPreMult770;
    c.LO = unchecked((uint)pMult770);
    c.HI = unchecked((uint)(pMult770 >> 32));
            if (Pgxp.CpuTracking) { PgxpCpu.Mult(16, 3, c.HI, c.LO, aPreMult770, bPreMult770, true); }
    c.V1 = c.LO;
            if (Pgxp.CpuTracking) { PgxpCpu.Mflo(3, c.V1, c.LO); }
    uint sa104 = c.S1 + 14u;
    c.A0 = (uint)(short)ram.ReadU16(sa104);
            if (Pgxp.CpuTracking) { PgxpCpu.Lh(4, sa104, c.A0); }

    uint aPreMult772 = c.V0;
    uint bPreMult772 = c.A0;
    long pMult772 = (long)(int)aPreMult772 * (long)(int)bPreMult772;
    c.LO = unchecked((uint)pMult772);
    c.HI = unchecked((uint)(pMult772 >> 32));
            if (Pgxp.CpuTracking) { PgxpCpu.Mult(2, 4, c.HI, c.LO, aPreMult772, bPreMult772, true); }
    c.A0 = c.LO;
            if (Pgxp.CpuTracking) { PgxpCpu.Mflo(4, c.A0, c.LO); }
    uint sn805 = c.V1;
    uint sn803 = c.A0;
    c.V1 = sn805 - sn803;
            if (Pgxp.CpuTracking) { PgxpCpu.Sub(3, 3, 4, c.V1, sn805, sn803); }
    uint sn809 = c.V1;
    c.V1 = (uint)((int)c.V1 >> 12);
            if (Pgxp.CpuTracking) { PgxpCpu.Sra(3, 3, 12, c.V1, sn809); }
    ram.WriteU16(c.SP + 18u, (ushort)c.V1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(3, c.SP + 18u, c.V1); }
    uint sa106 = c.S1 + 4u;
    c.V1 = (uint)(short)ram.ReadU16(sa106);
            if (Pgxp.CpuTracking) { PgxpCpu.Lh(3, sa106, c.V1); }
    uint aPreMult774 = c.S0;
    uint bPreMult774 = c.V1;
    long pMult774 = (long)(int)aPreMult774 * (long)(int)bPreMult774;
    c.LO = unchecked((uint)pMult774);
    c.HI = unchecked((uint)(pMult774 >> 32));
            if (Pgxp.CpuTracking) { PgxpCpu.Mult(16, 3, c.HI, c.LO, aPreMult774, bPreMult774, true); }
    c.V1 = c.LO;
            if (Pgxp.CpuTracking) { PgxpCpu.Mflo(3, c.V1, c.LO); }
    uint sa108 = c.S1 + 16u;
    c.A0 = (uint)(short)ram.ReadU16(sa108);
            if (Pgxp.CpuTracking) { PgxpCpu.Lh(4, sa108, c.A0); }

    uint aPreMult776 = c.V0;
    uint bPreMult776 = c.A0;
    long pMult776 = (long)(int)aPreMult776 * (long)(int)bPreMult776;
    c.LO = unchecked((uint)pMult776);
    c.HI = unchecked((uint)(pMult776 >> 32));
            if (Pgxp.CpuTracking) { PgxpCpu.Mult(2, 4, c.HI, c.LO, aPreMult776, bPreMult776, true); }
    c.A0 = c.LO;
            if (Pgxp.CpuTracking) { PgxpCpu.Mflo(4, c.A0, c.LO); }
    uint sn812 = c.V1;
    uint sn810 = c.A0;
    c.V1 = sn812 - sn810;
            if (Pgxp.CpuTracking) { PgxpCpu.Sub(3, 3, 4, c.V1, sn812, sn810); }
    uint sn814 = c.V1;
    c.V1 = (uint)((int)c.V1 >> 12);
            if (Pgxp.CpuTracking) { PgxpCpu.Sra(3, 3, 12, c.V1, sn814); }
    ram.WriteU16(c.SP + 20u, (ushort)c.V1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(3, c.SP + 20u, c.V1); }
    uint sa110 = c.S1;
    c.V1 = (uint)(short)ram.ReadU16(sa110);
            if (Pgxp.CpuTracking) { PgxpCpu.Lh(3, sa110, c.V1); }
    uint aPreMult778 = c.V0;
    uint bPreMult778 = c.V1;
    long pMult778 = (long)(int)aPreMult778 * (long)(int)bPreMult778;
    c.LO = unchecked((uint)pMult778);
    c.HI = unchecked((uint)(pMult778 >> 32));
            if (Pgxp.CpuTracking) { PgxpCpu.Mult(2, 3, c.HI, c.LO, aPreMult778, bPreMult778, true); }
    // Row 2 pass: A1 = -s*m0 and A3 = c*m12, and their sum shifted gives (c*m12 - s*m0)>>12. The
    // columns at offsets 14 and 16 follow the same pattern. As a worked case, c=0 and s=4096 turn
    // the new m12 into -m0, while the new m0 became m12.
    c.A1 = c.LO;
            if (Pgxp.CpuTracking) { PgxpCpu.Mflo(5, c.A1, c.LO); }
    uint sa112 = c.S1 + 12u;
    c.V1 = (uint)(short)ram.ReadU16(sa112);
            if (Pgxp.CpuTracking) { PgxpCpu.Lh(3, sa112, c.V1); }
    uint aPreMult780 = c.S0;
    uint bPreMult780 = c.V1;
    long pMult780 = (long)(int)aPreMult780 * (long)(int)bPreMult780;
    c.LO = unchecked((uint)pMult780);
    c.HI = unchecked((uint)(pMult780 >> 32));
            if (Pgxp.CpuTracking) { PgxpCpu.Mult(16, 3, c.HI, c.LO, aPreMult780, bPreMult780, true); }
    c.A3 = c.LO;
            if (Pgxp.CpuTracking) { PgxpCpu.Mflo(7, c.A3, c.LO); }

    uint sa114 = c.S1 + 2u;
    c.V1 = (uint)(short)ram.ReadU16(sa114);
            if (Pgxp.CpuTracking) { PgxpCpu.Lh(3, sa114, c.V1); }
    uint aPreMult782 = c.V0;
    uint bPreMult782 = c.V1;
    long pMult782 = (long)(int)aPreMult782 * (long)(int)bPreMult782;
    c.LO = unchecked((uint)pMult782);
    c.HI = unchecked((uint)(pMult782 >> 32));
            if (Pgxp.CpuTracking) { PgxpCpu.Mult(2, 3, c.HI, c.LO, aPreMult782, bPreMult782, true); }
    c.A0 = c.LO;
            if (Pgxp.CpuTracking) { PgxpCpu.Mflo(4, c.A0, c.LO); }
    uint sa116 = c.S1 + 14u;
    c.V1 = (uint)(short)ram.ReadU16(sa116);
            if (Pgxp.CpuTracking) { PgxpCpu.Lh(3, sa116, c.V1); }
    uint aPreMult784 = c.S0;
    uint bPreMult784 = c.V1;
    long pMult784 = (long)(int)aPreMult784 * (long)(int)bPreMult784;
    c.LO = unchecked((uint)pMult784);
    c.HI = unchecked((uint)(pMult784 >> 32));
            if (Pgxp.CpuTracking) { PgxpCpu.Mult(16, 3, c.HI, c.LO, aPreMult784, bPreMult784, true); }
    c.A2 = c.LO;
            if (Pgxp.CpuTracking) { PgxpCpu.Mflo(6, c.A2, c.LO); }
    uint sa118 = c.S1 + 4u;
    c.V1 = (uint)(short)ram.ReadU16(sa118);
            if (Pgxp.CpuTracking) { PgxpCpu.Lh(3, sa118, c.V1); }
    uint aPreMult786 = c.V0;
    uint bPreMult786 = c.V1;
    long pMult786 = (long)(int)aPreMult786 * (long)(int)bPreMult786;
    c.LO = unchecked((uint)pMult786);
    c.HI = unchecked((uint)(pMult786 >> 32));
            if (Pgxp.CpuTracking) { PgxpCpu.Mult(2, 3, c.HI, c.LO, aPreMult786, bPreMult786, true); }
    c.V1 = c.LO;
            if (Pgxp.CpuTracking) { PgxpCpu.Mflo(3, c.V1, c.LO); }
    uint sa120 = c.S1 + 16u;
    c.V0 = (uint)(short)ram.ReadU16(sa120);
            if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, sa120, c.V0); }

    uint aPreMult788 = c.S0;
    uint bPreMult788 = c.V0;
    long pMult788 = (long)(int)aPreMult788 * (long)(int)bPreMult788;
    c.LO = unchecked((uint)pMult788);
    c.HI = unchecked((uint)(pMult788 >> 32));
            if (Pgxp.CpuTracking) { PgxpCpu.Mult(16, 2, c.HI, c.LO, aPreMult788, bPreMult788, true); }
    // The c*m16 product stays in LO while the first two row 2 entries are finished.
    uint sn819 = c.A1;
    uint sn817 = c.A3;
    c.A1 = sn819 + sn817;
            if (Pgxp.CpuTracking) { PgxpCpu.Add(5, 5, 7, c.A1, sn819, sn817); }
    uint sn821 = c.A1;
    c.A1 = (uint)((int)c.A1 >> 12);
            if (Pgxp.CpuTracking) { PgxpCpu.Sra(5, 5, 12, c.A1, sn821); }
    // The stores keep only the low 16 bits of the shifted sums, so results outside the short range
    // wrap.
    ram.WriteU16(c.S1 + 12u, (ushort)c.A1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(5, c.S1 + 12u, c.A1); }
    uint sn824 = c.A0;
    uint sn822 = c.A2;
    c.A0 = sn824 + sn822;
            if (Pgxp.CpuTracking) { PgxpCpu.Add(4, 4, 6, c.A0, sn824, sn822); }
    uint sn826 = c.A0;
    c.A0 = (uint)((int)c.A0 >> 12);
            if (Pgxp.CpuTracking) { PgxpCpu.Sra(4, 4, 12, c.A0, sn826); }
    ram.WriteU16(c.S1 + 14u, (ushort)c.A0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(4, c.S1 + 14u, c.A0); }
    // This picks up c*m16 from the multiply above. No multiply has run since, so LO still holds
    // it.
    c.V0 = c.LO;
            if (Pgxp.CpuTracking) { PgxpCpu.Mflo(2, c.V0, c.LO); }
    uint sn828 = c.V1;
    uint sn827 = c.V0;
    c.V1 = sn828 + sn827;
            if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 3, 2, c.V1, sn828, sn827); }
    uint sn830 = c.V1;
    c.V1 = (uint)((int)c.V1 >> 12);
            if (Pgxp.CpuTracking) { PgxpCpu.Sra(3, 3, 12, c.V1, sn830); }
    ram.WriteU16(c.S1 + 16u, (ushort)c.V1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(3, c.S1 + 16u, c.V1); }
    uint sa123 = c.SP + 16u;
    // Copies the staged row 0 back over offsets 0, 2 and 4. Row 1, at offsets 6 to 10, is never
    // read or written.
    c.V0 = ram.ReadU16(sa123);
            if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, sa123, c.V0); }
    ram.WriteU16(c.S1, (ushort)c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.S1, c.V0); }
    uint sa125 = c.SP + 18u;
    c.V0 = ram.ReadU16(sa125);
            if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, sa125, c.V0); }
    ram.WriteU16(c.S1 + 2u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.S1 + 2u, c.V0); }
    uint sa127 = c.SP + 20u;
    c.V1 = ram.ReadU16(sa127);
            if (Pgxp.CpuTracking) { PgxpCpu.Lh(3, sa127, c.V1); }

    // V0 returns the matrix pointer, and the last store goes through it.
    c.V0 = c.S1;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 17, c.V0); }
    ram.WriteU16(c.V0 + 4u, (ushort)c.V1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(3, c.V0 + 4u, c.V1); }
    uint sa131 = c.SP + 48u;
    // RA, S1 and S0 are restored from the same slots they were saved to, and then the 56-byte
    // frame is popped.
    c.RA = ram.ReadU32(sa131);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, sa131, c.RA); }
    uint sa133 = c.SP + 44u;
    c.S1 = ram.ReadU32(sa133);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(17, sa133, c.S1); }
    uint sa135 = c.SP + 40u;
    c.S0 = ram.ReadU32(sa135);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, sa135, c.S0); }

    uint spPre572 = c.SP;
    c.SP = c.SP + 56u;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, unchecked((short)56), c.SP, spPre572); }
        }
    }
}
