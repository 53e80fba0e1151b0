/*
 * Rebuilds nine signed 16-bit values, laid out as three rows of three, and normalizes each row. It
 * also provides two vector-normalize helpers and a table-driven inverse-square-root step.
 * TransformMatrixNormals copies two source rows into 32-bit stack vectors and keeps the row at
 * offsets 0xC–0x10. It rebuilds the other two rows through two OuterProduct12 calls, normalizes
 * all three in place with VectorNormal, and writes them back. VectorNormal and VectorNormalSS load
 * a vector into T0–T2, hand it to func_800FD03C and store what comes back; they differ only in
 * 32-bit versus 16-bit components. All state moves through CpuContext registers and emulated
 * memory, and register and memory changes are mirrored to the PGXP tracker when tracking is on.
 */
using System.Buffers.Binary;
using System.Runtime.CompilerServices;
using System.Runtime.Intrinsics;
using System.Runtime.Intrinsics.X86;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main {

    /// <summary>
    /// Takes the source pointer in A0 and the destination pointer in A1, and writes nine halfwords
    /// to the destination at offsets 0 through 0x10.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void TransformMatrixNormals(CpuContext c, IMemory m) {
        var ps = (PSMemory)m;
        ExecutionTrace.Enter(0x800FCE20U);
        uint tmp;
        tmp = c.SP;
        // Opens a 0x50-byte frame. RA and S0–S2 are saved at 0x40–0x4C, and three vector slots of
        // three 32-bit words each sit at SP+0x10, SP+0x20 and SP+0x30.
        c.SP -= 0x50U;
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, unchecked((short)0xFFB0U), c.SP, tmp); }
        // The source pointer is kept in V1 and the destination in S1 because the argument
        // registers are reloaded for every call below; S0–S2 are callee-saved, which is why they
        // were stored first.
        c.V1 = c.A0;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(3, 4, c.V1); }
        ps.WriteU32(c.SP + 0x004CU, c.RA);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.SP + 0x004CU, c.RA); }
        ps.WriteU32(c.SP + 0x0048U, c.S2);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(18, c.SP + 0x0048U, c.S2); }
        ps.WriteU32(c.SP + 0x0044U, c.S1);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(17, c.SP + 0x0044U, c.S1); }
        ps.WriteU32(c.SP + 0x0040U, c.S0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, c.SP + 0x0040U, c.S0); }
        // The row at source offsets 0xC, 0xE and 0x10 is sign-extended into the slot at SP+0x30,
        // which S2 points at.
        tmp = c.V1 + 0x000CU;
        c.V0 = unchecked((uint)(short)ps.ReadU16(tmp));
        if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, tmp, c.V0); }
        c.S1 = c.A1;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(17, 5, c.S1); }
        ps.WriteU32(c.SP + 0x0030U, c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 0x0030U, c.V0); }
        tmp = c.V1 + 0x000EU;
        c.V0 = unchecked((uint)(short)ps.ReadU16(tmp));
        if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, tmp, c.V0); }
        tmp = c.SP;
        c.S2 = c.SP + 0x30U;
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(18, 29, unchecked((short)0x0030U), c.S2, tmp); }
        ps.WriteU32(c.SP + 0x0034U, c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 0x0034U, c.V0); }
        tmp = c.V1 + 0x0010U;
        c.V0 = unchecked((uint)(short)ps.ReadU16(tmp));
        if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, tmp, c.V0); }
        c.A0 = c.S2;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 18, c.A0); }
        ps.WriteU32(c.SP + 0x0038U, c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 0x0038U, c.V0); }
        // The row at offsets 0, 2 and 4 goes to SP+0x10. The source row at offsets 6–0xA is never
        // read; that output row comes only from the calls below.
        tmp = c.V1;
        c.V0 = unchecked((uint)(short)ps.ReadU16(tmp));
        if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, tmp, c.V0); }
        tmp = c.SP;
        c.A1 = c.SP + 0x0010U;
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(5, 29, unchecked((short)0x0010U), c.A1, tmp); }
        ps.WriteU32(c.SP + 0x0010U, c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 0x0010U, c.V0); }
        tmp = c.V1 + 0x0002U;
        c.V0 = unchecked((uint)(short)ps.ReadU16(tmp));
        if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, tmp, c.V0); }
        tmp = c.SP;
        c.S0 = c.SP + 0x20U;
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(16, 29, unchecked((short)0x0020U), c.S0, tmp); }
        ps.WriteU32(c.SP + 0x0014U, c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 0x0014U, c.V0); }
        tmp = c.V1 + 0x0004U;
        c.V0 = unchecked((uint)(short)ps.ReadU16(tmp));
        if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, tmp, c.V0); }
        c.A2 = c.S0;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(6, 16, c.A2); }
        ps.WriteU32(c.SP + 0x0018U, c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 0x0018U, c.V0); }
        // First call passes A0 = SP+0x30, A1 = SP+0x10 and A2 = SP+0x20. Nothing in this method
        // writes SP+0x20, so what the copy-out reads there is whatever OuterProduct12 leaves.
        c.RA = 0x800FCE84U;
        if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
        OuterProduct12(c, m);
        // Second call rotates the roles: A0 = SP+0x20, A1 = SP+0x30, A2 = SP+0x10. Whatever sits
        // at SP+0x10 afterwards is what gets normalized and written to destination offsets 0–4.
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }
        c.A1 = c.S2;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 18, c.A1); }
        tmp = c.SP;
        c.A2 = c.SP + 0x10U;
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(6, 29, unchecked((short)0x0010U), c.A2, tmp); }
        c.RA = 0x800FCE94U;
        if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
        OuterProduct12(c, m);
        // Each slot is normalized in place by passing the same pointer as A0 and A1, in the order
        // SP+0x10, SP+0x20, SP+0x30.
        tmp = c.SP;
        c.A0 = c.SP + 0x10U;
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 29, unchecked((short)0x0010U), c.A0, tmp); }
        c.A1 = c.A0;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 4, c.A1); }
        c.RA = 0x800FCEA0U;
        if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
        VectorNormal(c, m);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }
        c.A1 = c.A0;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 4, c.A1); }
        c.RA = 0x800FCEACU;
        if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
        VectorNormal(c, m);
        c.A0 = c.S2;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 18, c.A0); }
        c.A1 = c.A0;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 4, c.A1); }
        c.RA = 0x800FCEB8U;
        if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
        VectorNormal(c, m);
        // The copy-out reads the halfword at each word's address and stores it, so every 32-bit
        // component is narrowed to 16 bits. Slot SP+0x10 maps to destination offsets 0–4, SP+0x20
        // to 6–0xA, and SP+0x30 to 0xC–0x10.
        tmp = c.SP + 0x0010U;
        c.V0 = ps.ReadU16(tmp);
        if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, tmp, c.V0); }
        ps.WriteU16(c.S1, unchecked((ushort)c.V0));
        if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.S1, c.V0); }
        tmp = c.SP + 0x0014U;
        c.V0 = ps.ReadU16(tmp);
        if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, tmp, c.V0); }
        ps.WriteU16(c.S1 + 0x0002U, unchecked((ushort)c.V0));
        if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.S1 + 0x0002U, c.V0); }
        tmp = c.SP + 0x0018U;
        c.V0 = ps.ReadU16(tmp);
        if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, tmp, c.V0); }
        ps.WriteU16(c.S1 + 0x0004U, unchecked((ushort)c.V0));
        if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.S1 + 0x0004U, c.V0); }
        tmp = c.SP + 0x0020U;
        c.V0 = ps.ReadU16(tmp);
        if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, tmp, c.V0); }
        ps.WriteU16(c.S1 + 0x0006U, unchecked((ushort)c.V0));
        if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.S1 + 0x0006U, c.V0); }
        tmp = c.SP + 0x0024U;
        c.V0 = ps.ReadU16(tmp);
        if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, tmp, c.V0); }
        ps.WriteU16(c.S1 + 0x0008U, unchecked((ushort)c.V0));
        if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.S1 + 0x0008U, c.V0); }
        tmp = c.SP + 0x0028U;
        c.V0 = ps.ReadU16(tmp);
        if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, tmp, c.V0); }
        ps.WriteU16(c.S1 + 0x000AU, unchecked((ushort)c.V0));
        if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.S1 + 0x000AU, c.V0); }
        tmp = c.SP + 0x0030U;
        c.V0 = ps.ReadU16(tmp);
        if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, tmp, c.V0); }
        ps.WriteU16(c.S1 + 0x000CU, unchecked((ushort)c.V0));
        if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.S1 + 0x000CU, c.V0); }
        tmp = c.SP + 0x0034U;
        c.V0 = ps.ReadU16(tmp);
        if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, tmp, c.V0); }
        ps.WriteU16(c.S1 + 0x000EU, unchecked((ushort)c.V0));
        if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.S1 + 0x000EU, c.V0); }
        tmp = c.SP + 0x0038U;
        c.V0 = ps.ReadU16(tmp);
        if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, tmp, c.V0); }
        ps.WriteU16(c.S1 + 0x0010U, unchecked((ushort)c.V0));
        if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.S1 + 0x0010U, c.V0); }
        // Restores RA and S0–S2 before releasing the frame, so the caller sees its saved registers
        // unchanged.
        tmp = c.SP + 0x004CU;
        c.RA = ps.ReadU32(tmp);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, tmp, c.RA); }
        tmp = c.SP + 0x0048U;
        c.S2 = ps.ReadU32(tmp);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(18, tmp, c.S2); }
        tmp = c.SP + 0x0044U;
        c.S1 = ps.ReadU32(tmp);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(17, tmp, c.S1); }
        tmp = c.SP + 0x0040U;
        c.S0 = ps.ReadU32(tmp);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, tmp, c.S0); }
        tmp = c.SP;
        c.SP = c.SP + 0x0050U;
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, unchecked((short)0x0050U), c.SP, tmp); }
    }


    /// <summary>
    /// Reports through V0. It returns -1 when the count read back is 32 or 0, leaving *A1 and *A2
    /// untouched. Otherwise it returns 1 after storing a shift exponent to *A2 and a sign-extended
    /// table entry to *A1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void InvSquareRoot(CpuContext c, IMemory m) {
        var ps = (PSMemory)m;
        ExecutionTrace.Enter(0x800FCF40U);
        uint tmp;
        // Writes A0 to GTE data register 30 and reads register 31, which on the PlayStation GTE
        // yields the number of leading bits equal to the sign bit.
        Gte.Write(30, c.A0);
        if (Pgxp.CpuTracking) { PgxpCpu.Mtc2(30, 4, c.A0); }
        c.V0 = Gte.Read(31);
        if (Pgxp.CpuTracking) { PgxpCpu.Mfc2(2, 31, c.V0); }
        c.At = 0x00000020U;
        if (Pgxp.CpuTracking) { PgxpCpu.Const(1, c.At); }
        if (c.V0 != c.At && c.V0 != 0) {
            tmp = c.V0;
            c.T0 = c.V0 & 0x00000001U;
            if (Pgxp.CpuTracking) { PgxpCpu.Andi(8, 2, 0x0001, c.T0, tmp); }
            // T2 rounds the count down to even, so A0 is shifted by an even number of bits and T1
            // = (31 − T2) >> 1 is a whole half. Example: A0 = 0x10000 gives count 15, T2 = 14 and
            // T1 = 17 >> 1 = 8.
            c.T2 = 0xFFFFFFFEU;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(10, c.T2); }
            tmp = c.V0;
            c.T2 = c.V0 & 0xFFFFFFFEU;
            if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(10, 2, 10, c.T2, tmp, 0xFFFFFFFEU); }
            c.T1 = 0x0000001FU;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(9, c.T1); }
            tmp = c.T1;
            c.T1 = c.T1 - c.T2;
            if (Pgxp.CpuTracking) { PgxpCpu.Sub(9, 9, 10, c.T1, tmp, c.T2); }
            tmp = c.T1;
            c.T1 = (uint)((int)c.T1 >> (int)(1 & 31));
            if (Pgxp.CpuTracking) { PgxpCpu.Sra(9, 9, 1, c.T1, tmp); }
            tmp = c.T2;
            c.T3 = c.T2 + 0xFFFFFFE8U;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(11, 10, unchecked((short)0xFFE8U), c.T3, tmp); }
            // Moves A0's leading bit to bit 6 or 7, putting T4 in 64..255. It shifts left by T2 −
            // 24 when that is non-negative, otherwise arithmetically right by 24 − T2. For
            // 0x10000: 24 − 14 = 10, and 0x10000 >> 10 = 64. For A0 = 1: T2 = 30, and 1 << 6 = 64.
            if ((int)c.T3 >= 0) {
                tmp = c.T3;
                c.T4 = c.A0 << (int)(c.T3 & 31);
                if (Pgxp.CpuTracking) { PgxpCpu.Sll(12, 4, (int)tmp & 31, c.T4, c.A0); }
                c.T3 = 0x00000018U;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(11, c.T3); }
            } else {
                c.T3 = 0x00000018U;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(11, c.T3); }
                tmp = c.T3;
                c.T3 = c.T3 - c.T2;
                if (Pgxp.CpuTracking) { PgxpCpu.Sub(11, 11, 10, c.T3, tmp, c.T2); }
                tmp = c.T3;
                c.T4 = (uint)((int)c.A0 >> (int)(c.T3 & 31));
                if (Pgxp.CpuTracking) { PgxpCpu.Sra(12, 4, (int)tmp & 31, c.T4, c.A0); }
            }
            // Subtracting 64 and doubling turns T4 into a byte offset 0..382 into signed halfwords
            // at 0x80170000 + 0x342C. T4 = 64 selects the first entry, and T4 = 255 selects offset
            // 382.
            tmp = c.T4;
            c.T4 = c.T4 + 0xFFFFFFC0U;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(12, 12, unchecked((short)0xFFC0U), c.T4, tmp); }
            tmp = c.T4;
            c.T4 = c.T4 << 1;
            if (Pgxp.CpuTracking) { PgxpCpu.Sll(12, 12, 1, c.T4, tmp); }
            c.T5 = 0x80170000U;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(13, c.T5); }
            tmp = c.T5;
            c.T5 = c.T5 + c.T4;
            if (Pgxp.CpuTracking) { PgxpCpu.Add(13, 13, 12, c.T5, tmp, c.T4); }
            tmp = c.T5 + 0x0000342CU;
            c.T5 = (uint)(short)ps.ReadU16(tmp);
            if (Pgxp.CpuTracking) { PgxpCpu.Lh(13, tmp, c.T5); }
            // The exponent and the sign-extended entry are each stored as full 32-bit words.
            ps.WriteU32(c.A2, c.T1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(9, c.A2, c.T1); }
            ps.WriteU32(c.A1, c.T5);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(13, c.A1, c.T5); }
            c.V0 = 0x00000001U;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(2, c.V0); }
        } else {
            c.V0 = 0xFFFFFFFFU;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(2, c.V0); }
        }
    }


    /// <summary>
    /// Loads three 32-bit components from A0 into T0–T2, calls func_800FD03C, and stores T0–T2 to
    /// A1. The vector is therefore passed to and taken back from that call in T0–T2, not through
    /// memory.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void VectorNormal(CpuContext c, IMemory m) {
        var ps = (PSMemory)m;
        ExecutionTrace.Enter(0x800FCFE0U);
        uint tmp;
        tmp = c.A0;
        c.T0 = ps.ReadU32(tmp);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(8, tmp, c.T0); }
        tmp = c.A0 + 0x0004U;
        c.T1 = ps.ReadU32(tmp);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(9, tmp, c.T1); }
        tmp = c.A0 + 0x0008U;
        c.T2 = ps.ReadU32(tmp);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(10, tmp, c.T2); }
        // The call overwrites RA, so the caller's return address is parked in A3 and copied back
        // afterwards. A3 must come back unchanged from func_800FD03C for this method to return
        // correctly.
        c.A3 = c.RA;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(7, 31, c.A3); }
        c.RA = 0x800FCFF8U;
        if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
        func_800FD03C(c, m);
        c.RA = c.A3;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(31, 7, c.RA); }
        // All three loads happen before any store, so A1 may equal A0; TransformMatrixNormals
        // calls it that way to normalize in place.
        ps.WriteU32(c.A1, c.T0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(8, c.A1, c.T0); }
        ps.WriteU32(c.A1 + 0x0004U, c.T1);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(9, c.A1 + 0x0004U, c.T1); }
        ps.WriteU32(c.A1 + 0x0008U, c.T2);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(10, c.A1 + 0x0008U, c.T2); }
    }


    /// <summary>
    /// Same flow as VectorNormal, but components are signed 16-bit values at a 2-byte stride. Loads
    /// sign-extend into T0–T2, and stores keep only the low 16 bits of each result.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void VectorNormalSS(CpuContext c, IMemory m) {
        var ps = (PSMemory)m;
        ExecutionTrace.Enter(0x800FD00CU);
        uint tmp;
        tmp = c.A0;
        c.T0 = unchecked((uint)(short)ps.ReadU16(tmp));
        if (Pgxp.CpuTracking) { PgxpCpu.Lh(8, tmp, c.T0); }
        tmp = c.A0 + 0x0002U;
        c.T1 = unchecked((uint)(short)ps.ReadU16(tmp));
        if (Pgxp.CpuTracking) { PgxpCpu.Lh(9, tmp, c.T1); }
        tmp = c.A0 + 0x0004U;
        c.T2 = unchecked((uint)(short)ps.ReadU16(tmp));
        if (Pgxp.CpuTracking) { PgxpCpu.Lh(10, tmp, c.T2); }
        // RA is parked in A3 across the call exactly as in VectorNormal, with the same need for A3
        // to survive it.
        c.A3 = c.RA;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(7, 31, c.A3); }
        c.RA = 0x800FD028U;
        if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
        func_800FD03C(c, m);
        c.RA = c.A3;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(31, 7, c.RA); }
        ps.WriteU16(c.A1, unchecked((ushort)c.T0));
        if (Pgxp.CpuTracking) { PgxpCpu.Sh(8, c.A1, c.T0); }
        ps.WriteU16(c.A1 + 0x0002U, unchecked((ushort)c.T1));
        if (Pgxp.CpuTracking) { PgxpCpu.Sh(9, c.A1 + 0x0002U, c.T1); }
        ps.WriteU16(c.A1 + 0x0004U, unchecked((ushort)c.T2));
        if (Pgxp.CpuTracking) { PgxpCpu.Sh(10, c.A1 + 0x0004U, c.T2); }
    }
}
