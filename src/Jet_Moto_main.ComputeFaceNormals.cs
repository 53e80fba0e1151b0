/*
 * Widens two three-component short vectors from the source into 32-bit stack slots, passes them
 * through OuterProduct12 twice and VectorNormal three times, then packs three vectors as nine
 * shorts into the destination. The stack frame doubles as scratch space: SP+0x10, SP+0x20 and
 * SP+0x30 each hold one vector of three words, and the saved registers sit at SP+0x40 to SP+0x4C.
 * S0, S1 and S2 keep the destination and two slot addresses across the calls, so they are saved
 * first and restored last. Each operation is followed by a CpuTracking-guarded call that records
 * the same register or memory effect.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using static RecompOne.Runtime.Pgxp.Pgxp;
using static RecompOne.Runtime.Pgxp.PgxpCpu;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Builds an orthonormal 3x3 matrix from two vectors.
    /// A0 (a0) - Source holding two short vectors at offsets 6 and 12
    /// A1 (a1) - Destination matrix (9 shorts)
    ///
    /// The first cross product yields the third axis, the second one re-orthogonalises
    /// the second axis; all three axes are then normalised and written out as rows.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ComputeFaceNormals(CpuContext c, IMemory m)
    {
        // The cast requires the memory passed in to be a PSMemory; any other IMemory
        // implementation throws InvalidCastException here.
        var pm = (PSMemory)m;
        ExecutionTrace.Enter(0x800FCD00);
        // Prologue
        uint savedSP = c.SP;
        // Reserves 0x50 bytes: three 12-byte vector slots at 0x10, 0x20 and 0x30 plus four saved
        // words at 0x40 to 0x4C; the epilogue adds exactly this amount back.
        c.SP -= 0x50;
        if (CpuTracking) Addi(29, 29, unchecked((short)0xFFB0), c.SP, savedSP);
        c.V1 = c.A0;
        if (CpuTracking) Move(3, 4, c.V1);
        pm.WriteU32(c.SP + 0x4C, c.RA);
        if (CpuTracking) Sw(31, c.SP + 0x4C, c.RA);
        pm.WriteU32(c.SP + 0x48, c.S2);
        if (CpuTracking) Sw(18, c.SP + 0x48, c.S2);
        pm.WriteU32(c.SP + 0x44, c.S1);
        if (CpuTracking) Sw(17, c.SP + 0x44, c.S1);
        pm.WriteU32(c.SP + 0x40, c.S0);
        if (CpuTracking) Sw(16, c.SP + 0x40, c.S0);

        // Load the two source vectors.
        uint t0 = c.V1 + 6;
        // Each halfword is sign-extended to 32 bits before it is stored, so a source value of
        // 0xFFFF lands in its slot as 0xFFFFFFFF (-1), and the callees see full-width signed
        // components.
        c.V0 = (uint)(short)pm.ReadU16(t0);
        if (CpuTracking) Lh(2, t0, c.V0);
        // The destination is parked in S0 because A1 is reused for call arguments below and would
        // otherwise be lost.
        c.S0 = c.A1;
        if (CpuTracking) Move(16, 5, c.S0);
        pm.WriteU32(c.SP + 0x20, c.V0);
        if (CpuTracking) Sw(2, c.SP + 0x20, c.V0);

        uint t1 = c.V1 + 8;
        c.V0 = (uint)(short)pm.ReadU16(t1);
        if (CpuTracking) Lh(2, t1, c.V0);
        uint t2 = c.SP;
        // S2 and S1 hold the two slot addresses so they survive the calls that follow.
        c.S2 = c.SP + 0x20;
        if (CpuTracking) Addi(18, 29, unchecked((short)0x20), c.S2, t2);
        pm.WriteU32(c.SP + 0x24, c.V0);
        if (CpuTracking) Sw(2, c.SP + 0x24, c.V0);

        uint t3 = c.V1 + 10;
        c.V0 = (uint)(short)pm.ReadU16(t3);
        if (CpuTracking) Lh(2, t3, c.V0);
        c.A0 = c.S2;
        if (CpuTracking) Move(4, 18, c.A0);
        pm.WriteU32(c.SP + 0x28, c.V0);
        if (CpuTracking) Sw(2, c.SP + 0x28, c.V0);

        uint t4 = c.V1 + 12;
        c.V0 = (uint)(short)pm.ReadU16(t4);
        if (CpuTracking) Lh(2, t4, c.V0);
        uint t5 = c.SP;
        c.S1 = c.SP + 0x30;
        if (CpuTracking) Addi(17, 29, unchecked((short)0x30), c.S1, t5);
        pm.WriteU32(c.SP + 0x30, c.V0);
        if (CpuTracking) Sw(2, c.SP + 0x30, c.V0);

        uint t6 = c.V1 + 14;
        c.V0 = (uint)(short)pm.ReadU16(t6);
        if (CpuTracking) Lh(2, t6, c.V0);
        c.A1 = c.S1;
        if (CpuTracking) Move(5, 17, c.A1);
        pm.WriteU32(c.SP + 0x34, c.V0);
        if (CpuTracking) Sw(2, c.SP + 0x34, c.V0);

        uint t7 = c.V1 + 16;
        c.V0 = (uint)(short)pm.ReadU16(t7);
        if (CpuTracking) Lh(2, t7, c.V0);
        uint t8 = c.SP;
        // A2 points at SP+0x10 for the first OuterProduct12 call; that slot is the one later
        // copied out as row 0.
        c.A2 = c.SP + 0x10;
        if (CpuTracking) Addi(6, 29, unchecked((short)0x10), c.A2, t8);
        pm.WriteU32(c.SP + 0x38, c.V0);
        if (CpuTracking) Sw(2, c.SP + 0x38, c.V0);

        // Cross products give the third axis and re-orthogonalise the second one.
        c.RA = 0x800FCD64;
        if (CpuTracking) Const(31, c.RA);
        // Before each call, RA is loaded with a fixed return address and recorded through Const,
        // keeping the tracked register file consistent with a jump-and-link.
        OuterProduct12(c, m);
        uint t9 = c.SP;
        c.A0 = c.SP + 0x10;
        if (CpuTracking) Addi(4, 29, unchecked((short)0x10), c.A0, t9);
        // This second call takes SP+0x10 and the first vector slot as A0 and A1, and passes the
        // second vector's own slot as A2.
        c.A1 = c.S2;
        if (CpuTracking) Move(5, 18, c.A1);
        c.A2 = c.S1;
        if (CpuTracking) Move(6, 17, c.A2);
        c.RA = 0x800FCD74;
        if (CpuTracking) Const(31, c.RA);
        OuterProduct12(c, m);

        uint t10 = c.SP;
        c.A0 = c.SP + 0x10;
        if (CpuTracking) Addi(4, 29, unchecked((short)0x10), c.A0, t10);
        // A1 equals A0, so each VectorNormal call works on a single slot in place, in the order
        // SP+0x10, SP+0x20, SP+0x30.
        c.A1 = c.A0;
        if (CpuTracking) Move(5, 4, c.A1);
        c.RA = 0x800FCD80;
        if (CpuTracking) Const(31, c.RA);
        VectorNormal(c, m);

        c.A0 = c.S2;
        if (CpuTracking) Move(4, 18, c.A0);
        c.A1 = c.A0;
        if (CpuTracking) Move(5, 4, c.A1);
        c.RA = 0x800FCD8C;
        if (CpuTracking) Const(31, c.RA);
        VectorNormal(c, m);

        c.A0 = c.S1;
        if (CpuTracking) Move(4, 17, c.A0);
        c.A1 = c.A0;
        if (CpuTracking) Move(5, 4, c.A1);
        c.RA = 0x800FCD98;
        if (CpuTracking) Const(31, c.RA);
        VectorNormal(c, m);

        // Write back the third axis as the first row.
        uint t11 = c.SP + 0x10;
        // ReadU16 on each 32-bit slot takes only its first halfword, so every component is cut to
        // 16 bits; in the little-endian layout, a slot holding 0x00001000 yields 0x1000.
        c.V0 = pm.ReadU16(t11);
        if (CpuTracking) Lh(2, t11, c.V0);
        pm.WriteU16(c.S0, (ushort)c.V0);
        if (CpuTracking) Sh(2, c.S0, c.V0);
        uint t12 = c.SP + 0x14;
        c.V0 = pm.ReadU16(t12);
        if (CpuTracking) Lh(2, t12, c.V0);
        pm.WriteU16(c.S0 + 2, (ushort)c.V0);
        if (CpuTracking) Sh(2, c.S0 + 2, c.V0);
        uint t13 = c.SP + 0x18;
        c.V0 = pm.ReadU16(t13);
        if (CpuTracking) Lh(2, t13, c.V0);
        pm.WriteU16(c.S0 + 4, (ushort)c.V0);
        if (CpuTracking) Sh(2, c.S0 + 4, c.V0);
        // Write back the other two axes.
        uint t14 = c.SP + 0x20;
        // Slots SP+0x20 and SP+0x30 become rows 1 and 2 at destination offsets 6 to 10 and 12 to
        // 16, with each row 6 bytes after the previous one.
        c.V0 = pm.ReadU16(t14);
        if (CpuTracking) Lh(2, t14, c.V0);
        pm.WriteU16(c.S0 + 6, (ushort)c.V0);
        if (CpuTracking) Sh(2, c.S0 + 6, c.V0);
        uint t15 = c.SP + 0x24;
        c.V0 = pm.ReadU16(t15);
        if (CpuTracking) Lh(2, t15, c.V0);
        pm.WriteU16(c.S0 + 8, (ushort)c.V0);
        if (CpuTracking) Sh(2, c.S0 + 8, c.V0);
        uint t16 = c.SP + 0x28;
        c.V0 = pm.ReadU16(t16);
        if (CpuTracking) Lh(2, t16, c.V0);
        pm.WriteU16(c.S0 + 10, (ushort)c.V0);
        if (CpuTracking) Sh(2, c.S0 + 10, c.V0);
        uint t17 = c.SP + 0x30;
        c.V0 = pm.ReadU16(t17);
        if (CpuTracking) Lh(2, t17, c.V0);
        pm.WriteU16(c.S0 + 12, (ushort)c.V0);
        if (CpuTracking) Sh(2, c.S0 + 12, c.V0);
        uint t18 = c.SP + 0x34;
        c.V0 = pm.ReadU16(t18);
        if (CpuTracking) Lh(2, t18, c.V0);
        pm.WriteU16(c.S0 + 14, (ushort)c.V0);
        if (CpuTracking) Sh(2, c.S0 + 14, c.V0);
        uint t19 = c.SP + 0x38;
        c.V0 = pm.ReadU16(t19);
        if (CpuTracking) Lh(2, t19, c.V0);
        pm.WriteU16(c.S0 + 16, (ushort)c.V0);
        if (CpuTracking) Sh(2, c.S0 + 16, c.V0);

        // Epilogue
        uint t20 = c.SP + 0x4C;
        // Restores RA and S0 to S2 from the offsets they were saved at, then releases the
        // 0x50-byte frame so the caller sees SP unchanged.
        c.RA = pm.ReadU32(t20);
        if (CpuTracking) Lw(31, t20, c.RA);
        uint t21 = c.SP + 0x48;
        c.S2 = pm.ReadU32(t21);
        if (CpuTracking) Lw(18, t21, c.S2);
        uint t22 = c.SP + 0x44;
        c.S1 = pm.ReadU32(t22);
        if (CpuTracking) Lw(17, t22, c.S1);
        uint t23 = c.SP + 0x40;
        c.S0 = pm.ReadU32(t23);
        if (CpuTracking) Lw(16, t23, c.S0);
        uint t24 = c.SP;
        c.SP += 0x50;
        if (CpuTracking) Addi(29, 29, unchecked((short)0x50), c.SP, t24);
    }
}
