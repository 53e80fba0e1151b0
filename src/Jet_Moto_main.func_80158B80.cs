using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
namespace Recompiled;
public static partial class Jet_Moto_main {
/// <summary>
/// Arguments come in MIPS order. A0 is the object base and is kept in S1. A1 is a vector of three
/// 32-bit words, kept in S2. A2 is a record whose signed halfwords at +2 and +4 are read, kept in
/// S3. A3 is a 32-bit value, kept in S4, that becomes the middle component of a rotated offset.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)] public static void func_80158B80(CpuContext c, IMemory m) {
// The cast throws InvalidCastException if m is any IMemory other than PSMemory; callees still
// receive the original m.
PSMemory p = (PSMemory)m;
    ExecutionTrace.Enter(0x80158B80U);
    // lhs, rhs and src only hold operand copies so each Pgxp call sees the values from before the
    // operation; product holds the full signed 64-bit result split into LO and HI.
    uint addr;
    uint src;
    uint lhs;
    uint rhs;
    long product;
    // clampToInput is true when the input halfword at S3+2 is kept as the target, and false when
    // the scaled limit from obj+0x1D4 replaces it.
    bool clampToInput;

    // Opens a 0x60-byte frame. The saved registers sit at 0x48..0x5C. Scratch areas are 0x10..0x18
    // for the relative vector, 0x20..0x24 for the angle triple, 0x28..0x30 for the local-frame
    // vector and 0x38..0x40 for the rotated offset.
    src = c.SP;
    c.SP = c.SP - 0x60;
    // Every Pgxp.CpuTracking line mirrors the operation just performed into the precision tracker,
    // and each is guarded so it runs only while tracking is on.
    if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-0x60)), c.SP, src);
    // S0 to S4 and RA are stored before S1 to S4 are overwritten with the arguments, because the
    // many calls below need those values to survive; the epilogue reloads them from the same
    // offsets.
    p.WriteU32((uint)((int)c.SP + 0x4C), c.S1);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(17, (uint)((int)c.SP + 0x4C), c.S1);
    c.S1 = c.A0;
    if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, c.S1);
    p.WriteU32((uint)((int)c.SP + 0x50), c.S2);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(18, (uint)((int)c.SP + 0x50), c.S2);
    c.S2 = c.A1;
    if (Pgxp.CpuTracking) PgxpCpu.Move(18, 5, c.S2);
    p.WriteU32((uint)((int)c.SP + 0x54), c.S3);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(19, (uint)((int)c.SP + 0x54), c.S3);
    c.S3 = c.A2;
    if (Pgxp.CpuTracking) PgxpCpu.Move(19, 6, c.S3);
    p.WriteU32((uint)((int)c.SP + 0x58), c.S4);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(20, (uint)((int)c.SP + 0x58), c.S4);
    c.S4 = c.A3;
    if (Pgxp.CpuTracking) PgxpCpu.Move(20, 7, c.S4);
    p.WriteU32((uint)((int)c.SP + 0x5C), c.RA);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(31, (uint)((int)c.SP + 0x5C), c.RA);
    p.WriteU32((uint)((int)c.SP + 0x48), c.S0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(16, (uint)((int)c.SP + 0x48), c.S0);
    // Zeroes the two global halfwords that later receive the 16-bit x and y deltas.
    p.WriteU16((uint)((int)c.GP + 0x7DC), 0);
    if (Pgxp.CpuTracking) PgxpCpu.Sh(0, (uint)((int)c.GP + 0x7DC), 0);
    p.WriteU16((uint)((int)c.GP + 0x7DE), 0);
    if (Pgxp.CpuTracking) PgxpCpu.Sh(0, (uint)((int)c.GP + 0x7DE), 0);
    // Copies the halfword at S3+4 into the global at gp+0x7E0; the delta-z step below overwrites
    // this global before this routine reads it again.
    addr = c.S3 + 4;
    c.V0 = p.ReadU16(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
    // A0 is set to a fixed global angle vector and S0 to a fixed global matrix buffer;
    // RotMatrixYXZ fills that buffer from the angles. S0 keeps the matrix address for the
    // transforms that follow.
    c.A0 = 2149384192U;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
    src = c.A0;
    c.A0 = c.A0 - 0x440C;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)(-0x440C)), c.A0, src);
    c.S0 = 2149449728U;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
    src = c.S0;
    c.S0 = c.S0 + 0x5158;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 0x5158, c.S0, src);
    p.WriteU16(c.GP + 0x7E0, (ushort)c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.GP + 0x7E0, c.V0);
    c.A1 = c.S0;
    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
    // Every call is preceded by loading RA with the return address the MIPS call would have
    // pushed, so callees that save or inspect ra see the value they expect.
    c.RA = 2148895700U;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    RotMatrixYXZ(c, m);
    // The mode word at obj+4 chooses the offset source: exactly 1 selects the block at obj+0x6C,
    // and any other value selects obj+0x8C.
    addr = c.S1 + 4;
    c.V1 = p.ReadU32(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
    c.V0 = 1;
    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)(0x1U), c.V0, 0);
    if (c.V1 != c.V0) {
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        src = c.S1;
        c.A1 = c.S1 + 0x8C;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 17, 0x8C, c.A1, src);
    } else {
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        src = c.S1;
        c.A1 = c.S1 + 0x6C;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 17, 0x6C, c.A1, src);
    }
    // ApplyTransposeMatrixLV multiplies the transpose of the global matrix by the chosen offset
    // and writes three 32-bit results to obj+0x2C..0x34.
    src = c.S1;
    c.A2 = c.S1 + 0x2C;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 17, 0x2C, c.A2, src);
    c.RA = 2148895736U;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    ApplyTransposeMatrixLV(c, m);
    // Adds the caller's A1 vector to that rotated offset one component at a time, with 32-bit
    // wraparound; obj+0x2C..0x34 becomes the target for the position step below.
    addr = c.S1 + 0x2C;
    c.V0 = p.ReadU32(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
    addr = c.S2;
    c.V1 = p.ReadU32(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
    lhs = c.V0;
    rhs = c.V1;
    c.V0 = lhs + rhs;
    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
    p.WriteU32(c.S1 + 0x2C, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 0x2C, c.V0);
    addr = c.S1 + 0x30;
    c.V0 = p.ReadU32(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
    addr = c.S2 + 4;
    c.V1 = p.ReadU32(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
    lhs = c.V0;
    rhs = c.V1;
    c.V0 = lhs + rhs;
    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
    p.WriteU32(c.S1 + 0x30, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 0x30, c.V0);
    addr = c.S1 + 0x34;
    c.V0 = p.ReadU32(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
    addr = c.S2 + 8;
    c.V1 = p.ReadU32(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
    lhs = c.V0;
    rhs = c.V1;
    c.V0 = lhs + rhs;
    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
    p.WriteU32(c.S1 + 0x34, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 0x34, c.V0);
    // Builds obj+0x20..0x28 minus the A1 vector in SP+0x10..0x18, the object's position relative
    // to the A1 point.
    addr = c.S1 + 0x20;
    c.V0 = p.ReadU32(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
    addr = c.S2;
    c.V1 = p.ReadU32(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
    lhs = c.V0;
    rhs = c.V1;
    c.V0 = lhs - rhs;
    if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, lhs, rhs);
    p.WriteU32(c.SP + 0x10, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x10, c.V0);
    addr = c.S1 + 0x24;
    c.V0 = p.ReadU32(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
    addr = c.S2 + 4;
    c.V1 = p.ReadU32(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
    // S0 is loaded again with the same matrix address for the next two transforms.
    c.S0 = 2149449728U;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
    src = c.S0;
    c.S0 = c.S0 + 0x5158;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 0x5158, c.S0, src);
    lhs = c.V0;
    rhs = c.V1;
    c.V0 = lhs - rhs;
    if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, lhs, rhs);
    p.WriteU32(c.SP + 0x14, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x14, c.V0);
    addr = c.S1 + 0x28;
    c.V0 = p.ReadU32(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
    addr = c.S2 + 8;
    c.V1 = p.ReadU32(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
    // After the z difference is stored, A0 is the matrix, A1 is the relative vector and A2 is the
    // SP+0x28 output.
    c.A0 = c.S0;
    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
    src = c.SP;
    c.A1 = c.SP + 0x10;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, 0x10, c.A1, src);
    src = c.SP;
    c.A2 = c.SP + 0x28;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, 0x28, c.A2, src);
    lhs = c.V0;
    rhs = c.V1;
    c.V0 = lhs - rhs;
    if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, lhs, rhs);
    p.WriteU32(c.SP + 0x18, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x18, c.V0);
    c.RA = 2148895872U;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    // ApplyMatrixLV multiplies the matrix by the relative vector, leaving a local-frame vector in
    // SP+0x28..0x30. That vector is the reference point subtracted from the aim point later on.
    ApplyMatrixLV(c, m);
    // Builds the long vector (0, A3, 0) in three global words and rotates it with the transposed
    // matrix into SP+0x38..0x40.
    c.A0 = c.S0;
    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
    c.A1 = 2149449728U;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
    src = c.A1;
    c.A1 = c.A1 + 0x5178;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, 0x5178, c.A1, src);
    p.WriteU32(c.A1, 0U);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A1, 0);
    c.At = 2149449728U;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
    p.WriteU32(c.At + 0x517C, c.S4);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.At + 0x517C, c.S4);
    c.At = 2149449728U;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
    p.WriteU32(c.At + 0x5180, 0U);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.At + 0x5180, 0);
    src = c.SP;
    c.A2 = c.SP + 0x38;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, 0x38, c.A2, src);
    c.RA = 2148895912U;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    ApplyTransposeMatrixLV(c, m);
    // Adds that rotated (0, A3, 0) vector to obj+0x20..0x28, before the per-axis step below.
    addr = c.S1 + 0x20;
    c.V0 = p.ReadU32(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
    addr = c.SP + 0x38;
    c.V1 = p.ReadU32(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
    lhs = c.V0;
    rhs = c.V1;
    c.V0 = lhs + rhs;
    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
    p.WriteU32(c.S1 + 0x20, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 0x20, c.V0);
    addr = c.S1 + 0x24;
    c.V0 = p.ReadU32(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
    addr = c.SP + 0x3C;
    c.V1 = p.ReadU32(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
    lhs = c.V0;
    rhs = c.V1;
    c.V0 = lhs + rhs;
    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
    p.WriteU32(c.S1 + 0x24, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 0x24, c.V0);
    addr = c.S1 + 0x28;
    c.V0 = p.ReadU32(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
    addr = c.SP + 0x40;
    c.V1 = p.ReadU32(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
    lhs = c.V0;
    rhs = c.V1;
    c.V0 = lhs + rhs;
    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
    p.WriteU32(c.S1 + 0x28, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 0x28, c.V0);
    // Each axis is updated through func_8011A754 using three arguments: the current position word,
    // the matching target word from obj+0x2C..0x34, and a signed halfword from obj+0x1D8..0x1DC.
    // The result replaces the position word.
    addr = c.S1 + 0x1D8;
    c.A2 = p.ReadU16(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lh(6, addr, c.A2);
    addr = c.S1 + 0x20;
    c.A0 = p.ReadU32(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
    addr = c.S1 + 0x2C;
    c.A1 = p.ReadU32(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
    // Shifting left 16 and then arithmetic right 16 sign-extends the low halfword; for example
    // 0xFFF0 becomes -16 and 0x0010 stays 16.
    src = c.A2;
    c.A2 = c.A2 << 0x10;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(6, 6, 16, c.A2, src);
    src = c.A2;
    c.A2 = (uint)((int)c.A2 >> 0x10);
    if (Pgxp.CpuTracking) PgxpCpu.Sra(6, 6, 16, c.A2, src);
    c.RA = 2148895996U;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    func_8011A754(c, m);
    p.WriteU32(c.S1 + 0x20, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 0x20, c.V0);
    // Same step for the y axis, using obj+0x24, target obj+0x30 and the halfword at obj+0x1DA.
    addr = c.S1 + 0x1DA;
    c.A2 = p.ReadU16(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lh(6, addr, c.A2);
    addr = c.S1 + 0x24;
    c.A0 = p.ReadU32(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
    addr = c.S1 + 0x30;
    c.A1 = p.ReadU32(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
    src = c.A2;
    c.A2 = c.A2 << 0x10;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(6, 6, 16, c.A2, src);
    src = c.A2;
    c.A2 = (uint)((int)c.A2 >> 0x10);
    if (Pgxp.CpuTracking) PgxpCpu.Sra(6, 6, 16, c.A2, src);
    c.RA = 2148896024U;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    func_8011A754(c, m);
    p.WriteU32(c.S1 + 0x24, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 0x24, c.V0);
    // Same step for the z axis, using obj+0x28, target obj+0x34 and the halfword at obj+0x1DC.
    addr = c.S1 + 0x1DC;
    c.A2 = p.ReadU16(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lh(6, addr, c.A2);
    addr = c.S1 + 0x28;
    c.A0 = p.ReadU32(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
    addr = c.S1 + 0x34;
    c.A1 = p.ReadU32(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
    src = c.A2;
    c.A2 = c.A2 << 0x10;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(6, 6, 16, c.A2, src);
    src = c.A2;
    c.A2 = (uint)((int)c.A2 >> 0x10);
    if (Pgxp.CpuTracking) PgxpCpu.Sra(6, 6, 16, c.A2, src);
    c.RA = 2148896052U;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    func_8011A754(c, m);
    p.WriteU32(c.S1 + 0x28, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 0x28, c.V0);
    // A nonzero flag at obj+0x1E4 makes the A1 vector's z a hard floor for obj+0x28; a zero flag
    // allows z to fall to 0x1E0 below it. Both comparisons are signed.
    addr = c.S1 + 0x1E4;
    c.V0 = p.ReadU32(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
    // Example: with A1 z = 1000 and the flag set, a z of 900 is raised to 1000 and a z of 1200 is
    // left unchanged.
    if (c.V0 != 0U) {
        addr = c.S1 + 0x28;
        c.V0 = p.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
        addr = c.S2 + 8;
        c.V1 = p.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
        lhs = c.V0;
        rhs = c.V1;
        c.V0 = (uint)((int)lhs < (int)rhs ? 1 : 0);
        if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, lhs, rhs);
        if (c.V0 != 0U) {
            addr = c.S2 + 8;
            c.V0 = p.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            p.WriteU32(c.S1 + 0x28, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 0x28, c.V0);
        }
    } else {
        // Example: with A1 z = 1000 and the flag clear, the floor is 1000 - 480 = 520. A z of 500
        // becomes 520 and a z of 900 is left unchanged.
        addr = c.S2 + 8;
        c.V0 = p.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
        addr = c.S1 + 0x28;
        c.V1 = p.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
        src = c.V0;
        c.V0 = c.V0 - 0x1E0;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)(-0x1E0)), c.V0, src);
        lhs = c.V1;
        rhs = c.V0;
        c.V1 = (uint)((int)lhs < (int)rhs ? 1 : 0);
        if (Pgxp.CpuTracking) PgxpCpu.Slt(3, 3, 2, c.V1, lhs, rhs);
        if (c.V1 != 0U) {
            addr = c.S2 + 8;
            c.V0 = p.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            src = c.V0;
            c.V0 = c.V0 - 0x1E0;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)(-0x1E0)), c.V0, src);
            p.WriteU32(c.S1 + 0x28, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 0x28, c.V0);
        }
    }
    // Only modes 1 and 2 update the aim components at obj+0x40..0x48; any other mode leaves them
    // as they are.
    addr = c.S1 + 4;
    c.V1 = p.ReadU32(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
    c.V0 = 1;
    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)(0x1U), c.V0, 0);
    if (c.V1 == c.V0) {
        // When the halfword at obj+0xE is nonzero, each aim component goes through func_8011A754
        // with a target of 0 and a parameter of 0x5A. When it is zero, the targets are
        // obj+0x80..0x88 and the parameter is 0x5F.
        addr = c.S1 + 0xE;
        c.V0 = p.ReadU16(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
        if (c.V0 != 0U) {
            addr = c.S1 + 0x40;
            c.A0 = p.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
            c.A1 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            c.A2 = 0x5A;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)(0x5AU), c.A2, 0);
            c.RA = 2148896196U;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8011A754(c, m);
            p.WriteU32(c.S1 + 0x40, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 0x40, c.V0);
            addr = c.S1 + 0x44;
            c.A0 = p.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
            c.A1 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            c.A2 = 0x5A;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)(0x5AU), c.A2, 0);
            c.RA = 2148896216U;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8011A754(c, m);
            p.WriteU32(c.S1 + 0x44, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 0x44, c.V0);
            addr = c.S1 + 0x48;
            c.A0 = p.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
            c.A1 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            c.A2 = 0x5A;
            // The z component's arguments are set up here, but the call is made once after the
            // inner if/else, so both inner paths share it.
            if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)(0x5AU), c.A2, 0);
        } else {
            addr = c.S1 + 0x40;
            c.A0 = p.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
            addr = c.S1 + 0x80;
            c.A1 = p.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
            c.A2 = 0x5F;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)(0x5FU), c.A2, 0);
            c.RA = 2148896252U;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8011A754(c, m);
            p.WriteU32(c.S1 + 0x40, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 0x40, c.V0);
            addr = c.S1 + 0x44;
            c.A0 = p.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
            addr = c.S1 + 0x84;
            c.A1 = p.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
            c.A2 = 0x5F;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)(0x5FU), c.A2, 0);
            c.RA = 2148896272U;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8011A754(c, m);
            p.WriteU32(c.S1 + 0x44, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 0x44, c.V0);
            addr = c.S1 + 0x48;
            c.A0 = p.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
            addr = c.S1 + 0x88;
            c.A1 = p.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
            c.A2 = 0x5F;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)(0x5FU), c.A2, 0);
        }
        // This call serves both inner branches: A0, A1 and A2 were loaded by whichever branch ran,
        // and the result goes to obj+0x48.
        c.RA = 2148896440U;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8011A754(c, m);
        p.WriteU32(c.S1 + 0x48, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 0x48, c.V0);
    } else {
        // Mode 2 has the same shape as mode 1, except that when obj+0xE is zero the targets come
        // from obj+0xA0..0xA8.
        addr = c.S1 + 4;
        c.V1 = p.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
        c.V0 = 2;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)(0x2U), c.V0, 0);
        if (c.V1 == c.V0) {
            addr = c.S1 + 0xE;
            c.V0 = p.ReadU16(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
            if (c.V0 != 0U) {
                addr = c.S1 + 0x40;
                c.A0 = p.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
                c.A1 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                c.A2 = 0x5A;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)(0x5AU), c.A2, 0);
                c.RA = 2148896340U;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8011A754(c, m);
                p.WriteU32(c.S1 + 0x40, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 0x40, c.V0);
                addr = c.S1 + 0x44;
                c.A0 = p.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
                c.A1 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                c.A2 = 0x5A;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)(0x5AU), c.A2, 0);
                c.RA = 2148896360U;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8011A754(c, m);
                p.WriteU32(c.S1 + 0x44, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 0x44, c.V0);
                addr = c.S1 + 0x48;
                c.A0 = p.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
                c.A1 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                c.A2 = 0x5A;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)(0x5AU), c.A2, 0);
            } else {
                addr = c.S1 + 0x40;
                c.A0 = p.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
                addr = c.S1 + 0xA0;
                c.A1 = p.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
                c.A2 = 0x5F;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)(0x5FU), c.A2, 0);
                c.RA = 2148896396U;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8011A754(c, m);
                p.WriteU32(c.S1 + 0x40, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 0x40, c.V0);
                addr = c.S1 + 0x44;
                c.A0 = p.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
                addr = c.S1 + 0xA4;
                c.A1 = p.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
                c.A2 = 0x5F;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)(0x5FU), c.A2, 0);
                c.RA = 2148896416U;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8011A754(c, m);
                p.WriteU32(c.S1 + 0x44, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 0x44, c.V0);
                addr = c.S1 + 0x48;
                c.A0 = p.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
                addr = c.S1 + 0xA8;
                c.A1 = p.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
                c.A2 = 0x5F;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)(0x5FU), c.A2, 0);
            }
            // This call is shared by both mode-2 branches, as in mode 1, and its result goes to
            // obj+0x48.
            c.RA = 2148896440U;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8011A754(c, m);
            p.WriteU32(c.S1 + 0x48, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 0x48, c.V0);
        }
    }
    // The x delta is obj+0x40 minus the local-frame x at SP+0x28, cut to a signed 16-bit value and
    // squared. For example 300 - 100 gives 200, whose square is 40000; a raw difference of 70000
    // is first cut to 4464.
    addr = c.S1 + 0x40;
    c.V1 = p.ReadU32(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
    addr = c.SP + 0x28;
    c.V0 = p.ReadU32(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
    lhs = c.V1;
    rhs = c.V0;
    c.V1 = lhs - rhs;
    if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, lhs, rhs);
    src = c.V1;
    c.V0 = c.V1 << 0x10;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 16, c.V0, src);
    src = c.V0;
    c.V0 = (uint)((int)c.V0 >> 0x10);
    if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, src);
    lhs = c.V0;
    rhs = c.V0;
    // The signed 64-bit product is split across LO and HI as the MIPS MULT instruction does. Only
    // LO is used, so sums of squares above 32 bits wrap.
    product = (long)(int)lhs * (int)rhs;
    c.LO = (uint)product;
    c.HI = (uint)(product >> 32);
    if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 2, c.HI, c.LO, lhs, rhs, true);
    // The global at gp+0x7DC receives the uncut 32-bit difference, stored as a halfword, which has
    // the same low 16 bits as the squared value.
    p.WriteU16(c.GP + 0x7DC, (ushort)c.V1);
    if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.GP + 0x7DC, c.V1);
    addr = c.S1 + 0x44;
    c.V1 = p.ReadU32(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
    addr = c.SP + 0x2C;
    c.V0 = p.ReadU32(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
    lhs = c.V1;
    rhs = c.V0;
    c.V1 = lhs - rhs;
    if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, lhs, rhs);
    // LO is copied to A0 before the second multiply, because that multiply overwrites LO.
    c.A0 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(4, c.A0, c.LO);
    src = c.V1;
    c.V0 = c.V1 << 0x10;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 16, c.V0, src);
    src = c.V0;
    c.V0 = (uint)((int)c.V0 >> 0x10);
    if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, src);
    lhs = c.V0;
    rhs = c.V0;
    product = (long)(int)lhs * (int)rhs;
    c.LO = (uint)product;
    c.HI = (uint)(product >> 32);
    if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 2, c.HI, c.LO, lhs, rhs, true);
    // The y delta goes to gp+0x7DE in the same way, and its square remains in LO.
    p.WriteU16(c.GP + 0x7DE, (ushort)c.V1);
    if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.GP + 0x7DE, c.V1);
    addr = c.SP + 0x30;
    c.V1 = p.ReadU32(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
    addr = c.S1 + 0x48;
    c.V0 = p.ReadU32(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
    // The z delta, obj+0x48 minus SP+0x30, is stored at gp+0x7E0 unsquared and replaces the value
    // copied there at the start.
    lhs = c.V0;
    rhs = c.V1;
    c.V0 = lhs - rhs;
    if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, lhs, rhs);
    p.WriteU16(c.GP + 0x7E0, (ushort)c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.GP + 0x7E0, c.V0);
    // A0 becomes dx² + dy² with 32-bit wraparound, and SquareRoot0 returns its integer root in V0.
    // For example 40000 + 22500 = 62500 gives 250.
    c.T1 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(9, c.T1, c.LO);
    lhs = c.A0;
    rhs = c.T1;
    c.A0 = lhs + rhs;
    if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 9, c.A0, lhs, rhs);
    c.RA = 2148896544U;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    SquareRoot0(c, m);
    addr = c.GP + 0x7DE;
    // The stored y delta is read back sign-extended, since it is the x argument of the later yaw
    // ratan2.
    c.V1 = (uint)(short)p.ReadU16(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lh(3, addr, c.V1);
    c.A0 = c.V0;
    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
    // A zero y delta is replaced by 1 in the global, so the yaw ratan2 never gets (dx, 0).
    if (c.V1 != 0U) {
        c.A1 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 4, c.A1);
    } else {
        c.A1 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 4, c.A1);
        c.V0 = 1;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)(0x1U), c.V0, 0);
        p.WriteU16(c.GP + 0x7DE, (ushort)c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.GP + 0x7DE, c.V0);
    }
    // If the root's low 16 bits are zero, 1 is used instead, because only the sign-extended low
    // halfword is passed. A root of 0 or 65536 therefore becomes 1.
    src = c.A0;
    c.V0 = c.A0 << 0x10;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 4, 16, c.V0, src);
    if (c.V0 == 0U) {
        c.A1 = 1;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)(0x1U), c.A1, 0);
    }
    // ratan2 is called with the z delta as the first argument and the horizontal distance as the
    // second; its result is the pitch input.
    addr = c.GP + 0x7E0;
    c.A0 = (uint)(short)p.ReadU16(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lh(4, addr, c.A0);
    src = c.A1;
    c.A1 = c.A1 << 0x10;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 16, c.A1, src);
    src = c.A1;
    c.A1 = (uint)((int)c.A1 >> 0x10);
    if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 16, c.A1, src);
    c.RA = 2148896600U;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    ratan2(c, m);
    // These reads load the second ratan2 call's arguments: the x delta first and the
    // possibly-adjusted y delta second. Its result is stored as the third halfword at SP+0x24.
    addr = c.GP + 0x7DC;
    c.A0 = (uint)(short)p.ReadU16(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lh(4, addr, c.A0);
    addr = c.GP + 0x7DE;
    c.A1 = (uint)(short)p.ReadU16(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lh(5, addr, c.A1);
    // The pitch is negated and 0x44 is subtracted before it is stored as the first halfword of the
    // angle triple at SP+0x20; the middle halfword is cleared.
    rhs = c.V0;
    c.V0 = 0U - rhs;
    if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 2, c.V0, 0, rhs);
    src = c.V0;
    c.V0 = c.V0 - 0x44;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)(-0x44)), c.V0, src);
    p.WriteU16(c.SP + 0x20, (ushort)c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.SP + 0x20, c.V0);
    p.WriteU16(c.SP + 0x22, 0);
    if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.SP + 0x22, 0);
    c.RA = 2148896628U;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    ratan2(c, m);
    p.WriteU16(c.SP + 0x24, (ushort)c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.SP + 0x24, c.V0);
    // The angle halfword at obj+0x38 is updated through func_8011A670 with three arguments: its
    // current signed value, the new pitch at SP+0x20, and the parameter 0x46.
    addr = c.S1 + 0x38;
    c.A0 = p.ReadU16(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lh(4, addr, c.A0);
    addr = c.SP + 0x20;
    c.A1 = (uint)(short)p.ReadU16(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lh(5, addr, c.A1);
    c.A2 = 0x46;
    if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)(0x46U), c.A2, 0);
    src = c.A0;
    c.A0 = c.A0 << 0x10;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, src);
    src = c.A0;
    c.A0 = (uint)((int)c.A0 >> 0x10);
    if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, src);
    c.RA = 2148896656U;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    func_8011A670(c, m);
    p.WriteU16(c.S1 + 0x38, (ushort)c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S1 + 0x38, c.V0);
    // A nonzero word at obj+8 causes a new value to be computed for the halfword at obj+0x3A; when
    // the word is zero, that halfword is cleared instead.
    addr = c.S1 + 8;
    c.V0 = p.ReadU32(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
    if (c.V0 != 0U) {
        // The signed halfword at S3+2 is taken as an absolute value. Magnitudes below 0x39 count
        // as no input, so the target stays 0. For example -40 gives a target of 0, while 57 goes
        // on to the scaled limit.
        addr = c.S3 + 2;
        c.V0 = p.ReadU16(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
        src = c.V0;
        c.V0 = c.V0 << 0x10;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, src);
        src = c.V0;
        c.V0 = (uint)((int)c.V0 >> 0x10);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, src);
        if ((int)c.V0 < 0) {
            rhs = c.V0;
            c.V0 = 0U - rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 2, c.V0, 0, rhs);
        }
        src = c.V0;
        c.V0 = (uint)((int)c.V0 < 0x39 ? 1 : 0);
        if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, 0x39, c.V0, src);
        if (c.V0 != 0U) {
            c.A1 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        } else {
            c.A1 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            // A nonzero halfword at obj+0xE also keeps the target at 0, whatever the input.
            addr = c.S1 + 0xE;
            c.V0 = p.ReadU16(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
            if (c.V0 == 0U) {
                addr = c.S1 + 4;
                c.V1 = p.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                c.V0 = 1;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)(0x1U), c.V0, 0);
                // Mode 1 and every other mode run the same limit computation below; only the path
                // through the branches differs.
                if (c.V1 == c.V0) {
                    addr = c.S3 + 2;
                    c.V0 = p.ReadU16(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
                    src = c.V0;
                    c.V0 = c.V0 << 0x10;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, src);
                    // The sign of the input is tested as bit 31 after shifting the halfword left
                    // by 16.
                    if ((int)c.V0 < 0) {
                        addr = c.S1 + 0x1D4;
                        c.V0 = p.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                        // The limit is the word at obj+0x1D4, negated for a negative input and
                        // shifted left 12. It is multiplied by the fixed constant in A1. The high
                        // word of that product is added to the shifted value and
                        // arithmetic-shifted right 8. The shifted value's sign bit is then
                        // subtracted, which adds one for a negative value.
                        c.A1 = 3054174208U;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
                        src = c.A1;
                        c.A1 = c.A1 | 0x60B7;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 5, (ushort)(0x60B7U), c.A1, src);
                        rhs = c.V0;
                        c.V0 = 0U - rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 2, c.V0, 0, rhs);
                        src = c.V0;
                        c.V0 = c.V0 << 0xC;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 12, c.V0, src);
                        lhs = c.V0;
                        rhs = c.A1;
                        product = (long)(int)lhs * (int)rhs;
                        c.LO = (uint)product;
                        c.HI = (uint)(product >> 32);
                        if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 5, c.HI, c.LO, lhs, rhs, true);
                        addr = c.S3 + 2;
                        c.A0 = p.ReadU16(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(4, addr, c.A0);
                        src = c.A0;
                        c.A0 = c.A0 << 0x10;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, src);
                        src = c.A0;
                        c.A0 = (uint)((int)c.A0 >> 0x10);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, src);
                        c.T0 = c.HI;
                        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(8, c.T0, c.HI);
                        lhs = c.T0;
                        rhs = c.V0;
                        c.V1 = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(3, 8, 2, c.V1, lhs, rhs);
                        src = c.V1;
                        c.V1 = (uint)((int)c.V1 >> 8);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 8, c.V1, src);
                        src = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 0x1F);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 31, c.V0, src);
                        lhs = c.V1;
                        rhs = c.V0;
                        c.V1 = lhs - rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, lhs, rhs);
                        lhs = c.V1;
                        rhs = c.A0;
                        c.V1 = (uint)((int)lhs < (int)rhs ? 1 : 0);
                        if (Pgxp.CpuTracking) PgxpCpu.Slt(3, 3, 4, c.V1, lhs, rhs);
                        // For a negative input, clampToInput is true when the scaled bound is
                        // below the input, so the input is kept. Otherwise V0 again receives the
                        // negated limit and the bound is used. The result is the larger of the
                        // input and the negative bound.
                        clampToInput = c.V1 != 0U;
                        if (!clampToInput) {
                            addr = c.S1 + 0x1D4;
                            c.V0 = p.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                            rhs = c.V0;
                            c.V0 = 0U - rhs;
                            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 2, c.V0, 0, rhs);
                        }
                    } else {
                        // The positive case uses the limit unnegated.
                        addr = c.S1 + 0x1D4;
                        c.V1 = p.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                        c.A1 = 3054174208U;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
                        src = c.A1;
                        c.A1 = c.A1 | 0x60B7;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 5, (ushort)(0x60B7U), c.A1, src);
                        src = c.V1;
                        c.V1 = c.V1 << 0xC;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 12, c.V1, src);
                        lhs = c.V1;
                        rhs = c.A1;
                        product = (long)(int)lhs * (int)rhs;
                        c.LO = (uint)product;
                        c.HI = (uint)(product >> 32);
                        if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 5, c.HI, c.LO, lhs, rhs, true);
                        addr = c.S3 + 2;
                        c.A0 = p.ReadU16(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(4, addr, c.A0);
                        src = c.A0;
                        c.A0 = c.A0 << 0x10;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, src);
                        src = c.A0;
                        c.A0 = (uint)((int)c.A0 >> 0x10);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, src);
                        c.T0 = c.HI;
                        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(8, c.T0, c.HI);
                        lhs = c.T0;
                        rhs = c.V1;
                        c.V0 = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 8, 3, c.V0, lhs, rhs);
                        src = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 8);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 8, c.V0, src);
                        src = c.V1;
                        c.V1 = (uint)((int)c.V1 >> 0x1F);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 31, c.V1, src);
                        lhs = c.V0;
                        rhs = c.V1;
                        c.V0 = lhs - rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, lhs, rhs);
                        lhs = c.V0;
                        rhs = c.A0;
                        c.V0 = (uint)((int)lhs < (int)rhs ? 1 : 0);
                        if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 4, c.V0, lhs, rhs);
                        // For a non-negative input, clampToInput is true when the scaled bound is
                        // at least the input, so the input is kept. Otherwise V0 receives the
                        // limit and the bound is used. The result is the smaller of the input and
                        // the bound.
                        clampToInput = c.V0 == 0U;
                        if (!clampToInput) {
                            addr = c.S1 + 0x1D4;
                            c.V0 = p.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                        }
                    }
                } else {
                    // This branch performs the same computation as the one above and leaves the
                    // same state: clampToInput, V0 holding the limit or its negation, and A1
                    // holding the constant.
                    addr = c.S3 + 2;
                    c.V0 = p.ReadU16(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
                    src = c.V0;
                    c.V0 = c.V0 << 0x10;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, src);
                    if ((int)c.V0 < 0) {
                        addr = c.S1 + 0x1D4;
                        c.V0 = p.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                        c.A1 = 3054174208U;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
                        src = c.A1;
                        c.A1 = c.A1 | 0x60B7;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 5, (ushort)(0x60B7U), c.A1, src);
                        rhs = c.V0;
                        c.V0 = 0U - rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 2, c.V0, 0, rhs);
                        src = c.V0;
                        c.V0 = c.V0 << 0xC;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 12, c.V0, src);
                        lhs = c.V0;
                        rhs = c.A1;
                        product = (long)(int)lhs * (int)rhs;
                        c.LO = (uint)product;
                        c.HI = (uint)(product >> 32);
                        if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 5, c.HI, c.LO, lhs, rhs, true);
                        addr = c.S3 + 2;
                        c.A0 = p.ReadU16(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(4, addr, c.A0);
                        src = c.A0;
                        c.A0 = c.A0 << 0x10;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, src);
                        src = c.A0;
                        c.A0 = (uint)((int)c.A0 >> 0x10);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, src);
                        c.T0 = c.HI;
                        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(8, c.T0, c.HI);
                        lhs = c.T0;
                        rhs = c.V0;
                        c.V1 = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(3, 8, 2, c.V1, lhs, rhs);
                        src = c.V1;
                        c.V1 = (uint)((int)c.V1 >> 8);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 8, c.V1, src);
                        src = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 0x1F);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 31, c.V0, src);
                        lhs = c.V1;
                        rhs = c.V0;
                        c.V1 = lhs - rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, lhs, rhs);
                        lhs = c.V1;
                        rhs = c.A0;
                        c.V1 = (uint)((int)lhs < (int)rhs ? 1 : 0);
                        if (Pgxp.CpuTracking) PgxpCpu.Slt(3, 3, 4, c.V1, lhs, rhs);
                        clampToInput = c.V1 != 0U;
                        if (!clampToInput) {
                            addr = c.S1 + 0x1D4;
                            c.V0 = p.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                            rhs = c.V0;
                            c.V0 = 0U - rhs;
                            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 2, c.V0, 0, rhs);
                        }
                    } else {
                        addr = c.S1 + 0x1D4;
                        c.V1 = p.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                        c.A1 = 3054174208U;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
                        src = c.A1;
                        c.A1 = c.A1 | 0x60B7;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 5, (ushort)(0x60B7U), c.A1, src);
                        src = c.V1;
                        c.V1 = c.V1 << 0xC;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 12, c.V1, src);
                        lhs = c.V1;
                        rhs = c.A1;
                        product = (long)(int)lhs * (int)rhs;
                        c.LO = (uint)product;
                        c.HI = (uint)(product >> 32);
                        if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 5, c.HI, c.LO, lhs, rhs, true);
                        addr = c.S3 + 2;
                        c.A0 = p.ReadU16(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(4, addr, c.A0);
                        src = c.A0;
                        c.A0 = c.A0 << 0x10;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, src);
                        src = c.A0;
                        c.A0 = (uint)((int)c.A0 >> 0x10);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, src);
                        c.T0 = c.HI;
                        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(8, c.T0, c.HI);
                        lhs = c.T0;
                        rhs = c.V1;
                        c.V0 = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 8, 3, c.V0, lhs, rhs);
                        src = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 8);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 8, c.V0, src);
                        src = c.V1;
                        c.V1 = (uint)((int)c.V1 >> 0x1F);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 31, c.V1, src);
                        lhs = c.V0;
                        rhs = c.V1;
                        c.V0 = lhs - rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, lhs, rhs);
                        lhs = c.V0;
                        rhs = c.A0;
                        c.V0 = (uint)((int)lhs < (int)rhs ? 1 : 0);
                        if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 4, c.V0, lhs, rhs);
                        clampToInput = c.V0 == 0U;
                        if (!clampToInput) {
                            addr = c.S1 + 0x1D4;
                            c.V0 = p.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                        }
                    }
                }
                // A1 becomes the target. Either it is the input halfword, sign-extended, or the
                // scaled bound is recomputed from V0. The recomputation relies on A1 still holding
                // the multiplier constant, which every path reaching the else branch leaves there.
                if (clampToInput) {
                    addr = c.S3 + 2;
                    c.V0 = p.ReadU16(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
                    src = c.V0;
                    c.V0 = c.V0 << 0x10;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, src);
                    src = c.V0;
                    c.A1 = (uint)((int)c.V0 >> 0x10);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 2, 16, c.A1, src);
                } else {
                    src = c.V0;
                    c.V0 = c.V0 << 0xC;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 12, c.V0, src);
                    lhs = c.V0;
                    rhs = c.A1;
                    product = (long)(int)lhs * (int)rhs;
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
                    if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 5, c.HI, c.LO, lhs, rhs, true);
                    c.T0 = c.HI;
                    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(8, c.T0, c.HI);
                    lhs = c.T0;
                    rhs = c.V0;
                    c.V1 = lhs + rhs;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(3, 8, 2, c.V1, lhs, rhs);
                    src = c.V1;
                    c.V1 = (uint)((int)c.V1 >> 8);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 8, c.V1, src);
                    src = c.V0;
                    c.V0 = (uint)((int)c.V0 >> 0x1F);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 31, c.V0, src);
                    lhs = c.V1;
                    rhs = c.V0;
                    c.A1 = lhs - rhs;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(5, 3, 2, c.A1, lhs, rhs);
                }
            }
        }
        // The halfword at obj+0x3A is updated through func_8011A670 with three arguments: its
        // current signed value, the target in A1, and the parameter 0x5A.
        addr = c.S1 + 0x3A;
        c.A0 = p.ReadU16(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(4, addr, c.A0);
        c.A2 = 0x5A;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)(0x5AU), c.A2, 0);
        src = c.A0;
        c.A0 = c.A0 << 0x10;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, src);
        src = c.A0;
        c.A0 = (uint)((int)c.A0 >> 0x10);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, src);
        c.RA = 2148897176U;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8011A670(c, m);
        p.WriteU16(c.S1 + 0x3A, (ushort)c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S1 + 0x3A, c.V0);
    } else {
        // With obj+8 zero, the halfword at obj+0x3A is set straight to 0 without calling
        // func_8011A670.
        p.WriteU16(c.S1 + 0x3A, 0);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.S1 + 0x3A, 0);
    }
    // The word at obj+0x1E0 is updated through func_8011A670. Its target is 0x5A when obj+0xE is
    // nonzero and 0x28 otherwise, and the third argument is 0x5A.
    addr = c.S1 + 0xE;
    c.V0 = p.ReadU16(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
    if (c.V0 != 0U) {
        addr = c.S1 + 0x1E0;
        c.A0 = p.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
        c.A1 = 0x5A;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)(0x5AU), c.A1, 0);
    } else {
        addr = c.S1 + 0x1E0;
        c.A0 = p.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
        c.A1 = 0x28;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)(0x28U), c.A1, 0);
    }
    c.A2 = 0x5A;
    if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)(0x5AU), c.A2, 0);
    c.RA = 2148897236U;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    func_8011A670(c, m);
    p.WriteU32(c.S1 + 0x1E0, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 0x1E0, c.V0);
    // The halfword at obj+0x3C is updated through func_8011A670 toward the yaw at SP+0x24. The
    // third argument is the value just stored at obj+0x1E0, so that update must come first.
    addr = c.S1 + 0x3C;
    c.A0 = p.ReadU16(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lh(4, addr, c.A0);
    addr = c.SP + 0x24;
    c.A1 = (uint)(short)p.ReadU16(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lh(5, addr, c.A1);
    addr = c.S1 + 0x1E0;
    c.A2 = p.ReadU32(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(6, addr, c.A2);
    src = c.A0;
    c.A0 = c.A0 << 0x10;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, src);
    src = c.A0;
    c.A0 = (uint)((int)c.A0 >> 0x10);
    if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, src);
    c.RA = 2148897264U;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    func_8011A670(c, m);
    // The three halfwords just updated at obj+0x38..0x3C form the angle vector. RotMatrixYXZ
    // builds a matrix from them in a second global buffer, and SetRotMatrix loads that matrix into
    // the GTE.
    src = c.S1;
    c.A0 = c.S1 + 0x38;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 17, 0x38, c.A0, src);
    c.S0 = 2149449728U;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
    src = c.S0;
    c.S0 = c.S0 + 0x50F8;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 0x50F8, c.S0, src);
    c.A1 = c.S0;
    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
    // The store of the new angle at obj+0x3C runs before RotMatrixYXZ, which reads that halfword
    // as part of the angle vector.
    p.WriteU16(c.S1 + 0x3C, (ushort)c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S1 + 0x3C, c.V0);
    c.RA = 2148897292U;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    RotMatrixYXZ(c, m);
    c.A0 = c.S0;
    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
    c.RA = 2148897300U;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    SetRotMatrix(c, m);
    // MulRotMatrix0 is given the first matrix (from the fixed angles) and a third buffer. It
    // combines the first matrix with the rotation matrix now loaded in the GTE and writes the
    // product to the third buffer.
    c.A0 = 2149449728U;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
    src = c.A0;
    c.A0 = c.A0 + 0x5158;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 0x5158, c.A0, src);
    c.S0 = 2149449728U;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
    src = c.S0;
    c.S0 = c.S0 + 0x5118;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 0x5118, c.S0, src);
    c.A1 = c.S0;
    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
    c.RA = 2148897324U;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    MulRotMatrix0(c, m);
    // func_80142E60 receives the combined matrix and the address of the SP+0x20 angle triple,
    // which is read right after the call. S0 holds SP+0x20 and, being callee-saved, still holds it
    // when func_8011A600 is called below.
    c.A0 = c.S0;
    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
    src = c.SP;
    c.S0 = c.SP + 0x20;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 29, 0x20, c.S0, src);
    c.A1 = c.S0;
    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
    c.RA = 2148897340U;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    func_80142E60(c, m);
    // The halfword at obj+0x1C is added to the third component and the halfword at obj+0x18 to the
    // first; the halfword stores drop any carry beyond 16 bits. The middle component gets no such
    // addition.
    addr = c.SP + 0x24;
    c.V0 = p.ReadU16(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
    addr = c.S1 + 0x1C;
    c.V1 = p.ReadU16(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lh(3, addr, c.V1);
    lhs = c.V0;
    rhs = c.V1;
    c.V0 = lhs + rhs;
    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
    p.WriteU16(c.SP + 0x24, (ushort)c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.SP + 0x24, c.V0);
    addr = c.SP + 0x20;
    c.V0 = p.ReadU16(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
    addr = c.S1 + 0x18;
    c.V1 = p.ReadU16(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lh(3, addr, c.V1);
    src = c.SP;
    c.A0 = c.SP + 0x24;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 0x24, c.A0, src);
    lhs = c.V0;
    rhs = c.V1;
    c.V0 = lhs + rhs;
    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
    p.WriteU16(c.SP + 0x20, (ushort)c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.SP + 0x20, c.V0);
    // func_8011A600 is called once with the address of the third component and once with the
    // address of the first.
    c.RA = 2148897384U;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    func_8011A600(c, m);
    c.A0 = c.S0;
    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
    c.RA = 2148897392U;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    func_8011A600(c, m);
    // The three halfwords at SP+0x20..0x24 are copied to obj+0x10..0x14, the object's output angle
    // triple.
    addr = c.SP + 0x20;
    c.V0 = p.ReadU16(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
    p.WriteU16(c.S1 + 0x10, (ushort)c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S1 + 0x10, c.V0);
    addr = c.SP + 0x22;
    c.V0 = p.ReadU16(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
    p.WriteU16(c.S1 + 0x12, (ushort)c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S1 + 0x12, c.V0);
    addr = c.SP + 0x24;
    c.V0 = p.ReadU16(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
    p.WriteU16(c.S1 + 0x14, (ushort)c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S1 + 0x14, c.V0);
    // RA and S0 to S4 are reloaded from the offsets saved in the prologue, and SP is raised by
    // 0x60 so the caller's registers and stack are as they were.
    addr = c.SP + 0x5C;
    c.RA = p.ReadU32(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA);
    addr = c.SP + 0x58;
    c.S4 = p.ReadU32(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(20, addr, c.S4);
    addr = c.SP + 0x54;
    c.S3 = p.ReadU32(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(19, addr, c.S3);
    addr = c.SP + 0x50;
    c.S2 = p.ReadU32(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(18, addr, c.S2);
    addr = c.SP + 0x4C;
    c.S1 = p.ReadU32(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(17, addr, c.S1);
    addr = c.SP + 0x48;
    c.S0 = p.ReadU32(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, c.S0);
    src = c.SP;
    c.SP = c.SP + 0x60;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 0x60, c.SP, src);}
}
