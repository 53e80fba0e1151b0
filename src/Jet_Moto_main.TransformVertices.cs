/*
 * Subtracts an origin, scaled by 32, from a point of three 32-bit words, multiplies the result by
 * a 3x3 matrix of signed 16-bit coefficients and writes the three results. The matrix rows and the
 * origin come from an 84-byte record in a table at TableBase, picked by the index in $a0. $a1
 * chooses how the middle row is found, $a2 points at the point and $a3 at the three output words.
 * The helpers read and write the same CpuContext registers, so the order of calls decides which
 * register holds what. After each step, when Pgxp.CpuTracking is set, a matching PgxpCpu call is
 * made with MIPS register numbers.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Every table address here is this base plus index * 84 plus a fixed field offset.
    /// </summary>
    private const uint TableBase = 0x801C0000u;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void TransformVertices(CpuContext c, IMemory m)
    {
        PSMemory M = (PSMemory)m;
        ExecutionTrace.Enter(0x80154578);
        // Address: 0x80154578
        uint oldSp = c.SP;
        // Opens a 16-byte frame in emulated memory whose first three words hold the X, Y and Z
        // deltas. It is released at the end.
        c.SP = c.SP - 16u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-16), c.SP, oldSp);

        // Record offset: index * 84, built in $v0 and left in $v1.
        uint index = c.A0;
        // Builds index * 84 without a multiply: 4i, 5i, 20i, 21i, 84i. For example, index 2 gives
        // 168.
        c.V0 = index << 2;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 4, 2, c.V0, index);
        uint partial = c.V0;
        index = c.A0;
        c.V0 = partial + index;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, partial, index);
        partial = c.V0;
        c.V0 = partial << 2;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, partial);
        partial = c.V0;
        index = c.A0;
        c.V0 = partial + index;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, partial, index);
        partial = c.V0;
        c.V1 = partial << 2;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 2, 2, c.V1, partial);

        // Matrix rows: first row at table + 0x5280, third row at table + 0x5278.
        c.T0 = TableBase;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(8, c.T0);
        uint tableAddr = c.T0;
        // $t0 stays at TableBase + 0x5280 until the middle row is chosen, because both branches
        // below add to it.
        c.T0 = tableAddr + 0x5280u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 8, (short)0x5280, c.T0, tableAddr);
        uint recordOffset = c.V1;
        uint rowsBase = c.T0;
        c.T1 = recordOffset + rowsBase;
        if (Pgxp.CpuTracking) PgxpCpu.Add(9, 3, 8, c.T1, recordOffset, rowsBase);
        rowsBase = c.T0;
        // The third row sits 8 bytes below the first row's base, so $t2 = TableBase + 0x5278 +
        // index * 84.
        c.V0 = rowsBase - 8u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 8, (short)(-8), c.V0, rowsBase);
        recordOffset = c.V1;
        uint thirdBase = c.V0;
        c.T2 = recordOffset + thirdBase;
        if (Pgxp.CpuTracking) PgxpCpu.Add(10, 3, 2, c.T2, recordOffset, thirdBase);

        // Middle row: either the record's own, or one picked by a non-negative selector.
        bool useSelectedRow = false;
        // When $a1 is zero no selector is read, and the record's own middle row is used.
        if (c.A1 != 0u)
        {
            c.At = TableBase;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint high = c.At;
            uint offset = c.V1;
            c.At = high + offset;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 3, c.At, high, offset);
            uint selectorAddr = c.At + 0x529Cu;
            // The halfword is sign-extended, so a stored 0xFFFF reads as -1 and fails the
            // non-negative test.
            c.V0 = (uint)(short)M.ReadU16(selectorAddr);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, selectorAddr, c.V0);
            useSelectedRow = (int)c.V0 >= 0;
        }
        if (useSelectedRow)
        {
            uint selector = c.V0;
            // Selected rows are 16 bytes apart from TableBase + 0x5280 + 0x53A8. Selector 3, for
            // example, adds 48.
            c.V1 = selector << 4;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 2, 4, c.V1, selector);
            uint baseAddr = c.T0;
            c.V0 = baseAddr + 0x53A8u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 8, (short)0x53A8, c.V0, baseAddr);
        }
        else
        {
            uint baseAddr = c.T0;
            // $v1 still holds index * 84 here, so the record's middle row is at TableBase + 0x5280
            // + 30 + index * 84.
            c.V0 = baseAddr + 30u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 8, (short)30, c.V0, baseAddr);
        }
        uint rowOffset = c.V1;
        uint rowBase = c.V0;
        c.T0 = rowOffset + rowBase;
        if (Pgxp.CpuTracking) PgxpCpu.Add(8, 3, 2, c.T0, rowOffset, rowBase);

        // Record offset again, this time entirely in $v1.
        index = c.A0;
        // $v1 must be rebuilt because the selected-row branch replaced it with selector * 16.
        // LoadOriginIntoV0 needs index * 84 in $v1.
        c.V1 = index << 2;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 4, 2, c.V1, index);
        partial = c.V1;
        index = c.A0;
        c.V1 = partial + index;
        if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 4, c.V1, partial, index);
        partial = c.V1;
        c.V1 = partial << 2;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, partial);
        partial = c.V1;
        index = c.A0;
        c.V1 = partial + index;
        if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 4, c.V1, partial, index);
        partial = c.V1;
        c.V1 = partial << 2;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, partial);

        // X delta: point.x - (origin.x << 5), kept on the stack.
        LoadOriginIntoV0(c, M, 0x526Cu);
        uint sourceAddr = c.A2;
        c.A1 = M.ReadU32(sourceAddr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, sourceAddr, c.A1);
        // The origin is stored in units of 1/32 of the point's scale. For example, origin 10 and
        // point 1000 give a delta of 1000 - 320 = 680.
        ShiftV0Left5(c);
        uint coord = c.A1;
        uint origin = c.V0;
        c.A1 = coord - origin;
        if (Pgxp.CpuTracking) PgxpCpu.Sub(5, 5, 2, c.A1, coord, origin);
        M.WriteU32(c.SP, c.A1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.SP, c.A1);

        // Y delta.
        LoadOriginIntoV0(c, M, 0x5270u);
        sourceAddr = c.A2 + 4u;
        c.A0 = M.ReadU32(sourceAddr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, sourceAddr, c.A0);
        ShiftV0Left5(c);
        coord = c.A0;
        origin = c.V0;
        c.A0 = coord - origin;
        if (Pgxp.CpuTracking) PgxpCpu.Sub(4, 4, 2, c.A0, coord, origin);
        M.WriteU32(c.SP + 4u, c.A0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 4u, c.A0);

        // Z delta.
        LoadOriginIntoV0(c, M, 0x5274u);
        sourceAddr = c.A2 + 8u;
        // The Z coordinate is loaded into $v1 only after the last origin read, because it
        // overwrites the record offset that those reads use.
        c.V1 = M.ReadU32(sourceAddr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, sourceAddr, c.V1);
        ShiftV0Left5(c);
        coord = c.V1;
        origin = c.V0;
        c.V1 = coord - origin;
        if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, coord, origin);
        M.WriteU32(c.SP + 8u, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 8u, c.V1);

        // First row uses the deltas still held in registers.
        uint row = c.T1;
        LoadHalfIntoV0(c, M, row);
        SignExtendV0(c);
        // Products are taken in order x, y, z. Each one's LO is moved out only after the next
        // coefficient is loaded, which works because a load does not touch LO.
        MultiplySigned(c, 5, 2, c.A1, c.V0);
        LoadHalfIntoV0(c, M, c.T1 + 2u);
        c.A1 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(5, c.A1, c.LO);
        SignExtendV0(c);
        MultiplySigned(c, 4, 2, c.A0, c.V0);
        LoadHalfIntoV0(c, M, c.T1 + 4u);
        c.A0 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(4, c.A0, c.LO);
        SignExtendV0(c);
        MultiplySigned(c, 3, 2, c.V1, c.V0);
        // The first output word takes (m0*dx + m1*dy + m2*dz) >> 12.
        SumRowAndStore(c, M, c.A3);

        // Remaining rows reload the deltas from the stack.
        TransformRowFromStack(c, M, c.T0, c.A3 + 4u);
        // The deltas are read back from the stack because the first row replaced $a1, $a0 and $v1
        // with products. The middle and third rows go to $a3 + 4 and $a3 + 8.
        TransformRowFromStack(c, M, c.T2, c.A3 + 8u);

        uint frameSp = c.SP;
        c.SP = c.SP + 16u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)16, c.SP, frameSp);
    }

    /// <summary>
    /// Reads the origin word at TableBase + $v1 + fieldOffset, so $v1 must hold index * 84. It
    /// writes only $at and $v0.
    /// </summary>
    private static void LoadOriginIntoV0(CpuContext c, PSMemory M, uint fieldOffset)
    {
        c.At = TableBase;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        uint high = c.At;
        uint offset = c.V1;
        c.At = high + offset;
        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 3, c.At, high, offset);
        uint address = c.At + fieldOffset;
        c.V0 = M.ReadU32(address);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, address, c.V0);
    }

    private static void ShiftV0Left5(CpuContext c)
    {
        uint value = c.V0;
        c.V0 = value << 5;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 5, c.V0, value);
    }

    /// <summary>
    /// The halfword is read unsigned, and callers follow with SignExtendV0 before using it.
    /// </summary>
    private static void LoadHalfIntoV0(CpuContext c, PSMemory M, uint address)
    {
        c.V0 = M.ReadU16(address);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, address, c.V0);
    }

    private static void LoadStackWordIntoV1(CpuContext c, PSMemory M, uint address)
    {
        c.V1 = M.ReadU32(address);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, address, c.V1);
    }

    /// <summary>
    /// Shifting left by 16 and then arithmetically right by 16 turns the low halfword into a signed
    /// value. For example, 0xF000 becomes -4096.
    /// </summary>
    private static void SignExtendV0(CpuContext c)
    {
        uint raw = c.V0;
        c.V0 = raw << 16;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, raw);
        uint shifted = c.V0;
        c.V0 = (uint)((int)shifted >> 16);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, shifted);
    }

    /// <summary>
    /// Forms the full signed 64-bit product and splits it into LO and HI. rs and rt only label the
    /// registers for PGXP tracking.
    /// </summary>
    private static void MultiplySigned(CpuContext c, int rs, int rt, uint lhs, uint rhs)
    {
        long product = (long)(int)lhs * (long)(int)rhs;
        c.LO = (uint)product;
        c.HI = (uint)(product >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(rs, rt, c.HI, c.LO, lhs, rhs, true);
    }

    /// <summary>
    /// Adds the products held in $a1 and $a0 to the one still in LO. It then shifts right
    /// arithmetically by 12, treating the coefficients as having 12 fractional bits. Coefficients
    /// 4096, 0, 0 with dx = 680 give 680.
    /// </summary>
    private static void SumRowAndStore(CpuContext c, PSMemory M, uint destination)
    {
        uint first = c.A1;
        uint second = c.A0;
        c.V0 = first + second;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 5, 4, c.V0, first, second);
        c.V1 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
        uint sum = c.V0;
        uint third = c.V1;
        c.V0 = sum + third;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, sum, third);
        uint total = c.V0;
        // The sum is built from the 32-bit LO words only, so the high product bits in HI are
        // dropped.
        c.V0 = (uint)((int)total >> 12);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 12, c.V0, total);
        M.WriteU32(destination, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, destination, c.V0);
    }

    /// <summary>
    /// Each coefficient is paired with the stack delta at the same position: row+0 with SP+0, row+2
    /// with SP+4 and row+4 with SP+8. The three products go through $a1, $a0 and LO, as in the
    /// first row.
    /// </summary>
    private static void TransformRowFromStack(CpuContext c, PSMemory M, uint row, uint destination)
    {
        LoadHalfIntoV0(c, M, row);
        LoadStackWordIntoV1(c, M, c.SP);
        SignExtendV0(c);
        MultiplySigned(c, 3, 2, c.V1, c.V0);
        LoadHalfIntoV0(c, M, row + 2u);
        LoadStackWordIntoV1(c, M, c.SP + 4u);
        c.A1 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(5, c.A1, c.LO);
        SignExtendV0(c);
        MultiplySigned(c, 3, 2, c.V1, c.V0);
        LoadHalfIntoV0(c, M, row + 4u);
        LoadStackWordIntoV1(c, M, c.SP + 8u);
        c.A0 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(4, c.A0, c.LO);
        SignExtendV0(c);
        MultiplySigned(c, 3, 2, c.V1, c.V0);
        SumRowAndStore(c, M, destination);
    }
}
