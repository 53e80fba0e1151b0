/*
 * Builds an output block at the address in A0 from a source record at A1, following the guest
 * calling convention on the CpuContext registers and guest stack. Six pairs of source fields go to
 * five helper routines, and their V0 results are stored as words at offsets 4 to 20; offset 24
 * always gets a fixed word. If the byte at source offset 24 is non-zero, the rectangle from
 * offsets 0 to 6 is copied to the stack, its width and height are clamped to global limits, and
 * three more words are stored at offsets 28 to 36. The number of words written after the first is
 * stored in byte 3. Each operation is followed by a PGXP mirror call that runs only when CPU
 * tracking is on.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Context;

namespace Recompiled
{
public static partial class Jet_Moto_main
{
    /// <summary>
    /// The destination pointer is taken from A0 and the source record from A1. The function reports
    /// nothing in V0 and restores S0, S1, RA and SP before returning, so callers can rely on them
    /// being unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static void SetDrawEnv(CpuContext c, IMemory m)
    { 
    // The cast throws InvalidCastException if the memory object is not a PSMemory.
    var dm = (PSMemory)m;
    // Records entry into this routine under its guest address for tracing.
    ExecutionTrace.Enter(0x800E8614);

    // A 40-byte stack frame is opened; the saved S0, S1 and RA sit at SP+24, SP+28 and SP+32, and
    // SP+16 to SP+23 hold a local four-halfword rectangle.
    uint r0 = (uint)((uint)c.SP);
    c.SP = (uint)((int)c.SP + -40);
    if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -40, c.SP, (uint)((uint)r0));
    // S0 and S1 are callee-saved, so their old values are stored before being reused to keep the
    // source and destination pointers alive across the helper calls.
    dm.WriteU32(c.SP + 24, (uint)((uint)c.S0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 24, (uint)((uint)c.S0));
    // S0 now holds the source record pointer; every field read below is relative to it.
    c.S0 = (uint)((uint)c.A1);
    if (Pgxp.CpuTracking) PgxpCpu.Move(16, 5, (uint)((uint)c.S0));
    dm.WriteU32(c.SP + 28, (uint)((uint)c.S1));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 28, (uint)((uint)c.S1));
    // S1 now holds the destination pointer; every result is written relative to it.
    c.S1 = (uint)((uint)c.A0);
    if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, (uint)((uint)c.S1));
    dm.WriteU32(c.SP + 32, (uint)((uint)c.RA));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 32, (uint)((uint)c.RA));
    // The source halfwords at offsets 0 and 2 are sign-extended through the short cast and passed
    // as the first two arguments.
    c.A0 = (uint)(short)dm.ReadU16((uint)((uint)c.S0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Lh(4, (uint)((uint)c.S0 + 0), c.A0);
    c.A1 = (uint)(short)dm.ReadU16((uint)((uint)c.S0 + 2));
    if (Pgxp.CpuTracking) PgxpCpu.Lh(5, (uint)((uint)c.S0 + 2), c.A1);
    // RA is set to the guest address just past the call site before each helper call, so the
    // helper sees the link value it expects.
    c.RA = 0x800E863C;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x800E863C);
    func_800E8914(c, (IMemory)dm);
    // The result of the first helper becomes the word at destination offset 4.
    dm.WriteU32(c.S1 + 4, (uint)((uint)c.V0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 4, (uint)((uint)c.V0));
    // These halfwords are read zero-extended, but the shift-left-16 and arithmetic shift-right-16
    // pair below sign-extends the low 16 bits of each sum.
    c.A0 = dm.ReadU16((uint)((uint)c.S0 + 4));
    if (Pgxp.CpuTracking) PgxpCpu.Lh(4, (uint)((uint)c.S0 + 4), c.A0);
    c.V0 = dm.ReadU16((uint)((uint)c.S0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, (uint)((uint)c.S0 + 0), c.V0);
    c.A1 = dm.ReadU16((uint)((uint)c.S0 + 2));
    if (Pgxp.CpuTracking) PgxpCpu.Lh(5, (uint)((uint)c.S0 + 2), c.A1);
    uint r6 = (uint)((uint)c.A0);
    uint r2 = (uint)((uint)c.V0);
    // A0 becomes offset 0 plus offset 4 minus one, the last coordinate covered by that extent; for
    // example 0 + 320 - 1 = 319.
    c.A0 = (uint)((uint)r6 + (uint)r2);
    if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 2, c.A0, (uint)((uint)r6), (uint)((uint)r2));
    uint r4 = (uint)((uint)c.A0);
    c.A0 = (uint)((uint)c.A0 - 1);
    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, -1, c.A0, (uint)((uint)r4));
    uint r1 = (uint)((uint)c.A0);
    c.A0 = (uint)((uint)c.A0 << 16);
    if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, (uint)((uint)r1));
    c.V0 = dm.ReadU16((uint)((uint)c.S0 + 6));
    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, (uint)((uint)c.S0 + 6), c.V0);
    uint r7 = (uint)((uint)c.A0);
    // After the shift pair, a sum above 32767 in its low 16 bits comes out negative, just as a
    // 16-bit signed value would.
    c.A0 = (uint)((int)((uint)c.A0) >> 16);
    if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, (uint)((uint)r7));
    uint r3 = (uint)((uint)c.A1);
    uint r5 = (uint)((uint)c.V0);
    // A1 is computed in the same way from offsets 2 and 6, for example 0 + 240 - 1 = 239.
    c.A1 = (uint)((uint)r3 + (uint)r5);
    if (Pgxp.CpuTracking) PgxpCpu.Add(5, 5, 2, c.A1, (uint)((uint)r3), (uint)((uint)r5));
    uint r8 = (uint)((uint)c.A1);
    c.A1 = (uint)((uint)c.A1 - 1);
    if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, -1, c.A1, (uint)((uint)r8));
    uint r9 = (uint)((uint)c.A1);
    c.A1 = (uint)((uint)c.A1 << 16);
    if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 16, c.A1, (uint)((uint)r9));
    uint r10 = (uint)((uint)c.A1);
    c.A1 = (uint)((int)((uint)c.A1) >> 16);
    if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 16, c.A1, (uint)((uint)r10));
    c.RA = 0x800E8674;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x800E8674);
    func_800E89E0(c, (IMemory)dm);
    // The result of the second helper becomes the word at destination offset 8.
    dm.WriteU32(c.S1 + 8, (uint)((uint)c.V0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 8, (uint)((uint)c.V0));
    // The signed halfwords at source offsets 8 and 10 are passed to the third helper.
    c.A0 = (uint)(short)dm.ReadU16((uint)((uint)c.S0 + 8));
    if (Pgxp.CpuTracking) PgxpCpu.Lh(4, (uint)((uint)c.S0 + 8), c.A0);
    c.A1 = (uint)(short)dm.ReadU16((uint)((uint)c.S0 + 10));
    if (Pgxp.CpuTracking) PgxpCpu.Lh(5, (uint)((uint)c.S0 + 10), c.A1);
    c.RA = 0x800E8688;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x800E8688);
    func_800E8AAC(c, (IMemory)dm);
    // The result of the third helper becomes the word at destination offset 12.
    dm.WriteU32(c.S1 + 12, (uint)((uint)c.V0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 12, (uint)((uint)c.V0));
    // The fourth helper gets three arguments: the byte at source offset 23, the byte at offset 22
    // and the zero-extended halfword at offset 20. Byte loads carry no PGXP value, so their
    // registers are invalidated instead.
    c.A0 = dm.ReadU8((uint)((uint)c.S0 + 23));
    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(4);
    c.A1 = dm.ReadU8((uint)((uint)c.S0 + 22));
    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(5);
    c.A2 = dm.ReadU16((uint)((uint)c.S0 + 20));
    if (Pgxp.CpuTracking) PgxpCpu.Lh(6, (uint)((uint)c.S0 + 20), c.A2);
    c.RA = 0x800E86A0;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x800E86A0);
    func_800E88B8(c, (IMemory)dm);
    uint r11 = (uint)((uint)c.S0);
    // The fifth helper receives an address, source offset 12, rather than a loaded value. A0 is
    // set before the store of the previous result, which does not change A0.
    c.A0 = (uint)((uint)c.S0 + 12);
    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, 12, c.A0, (uint)((uint)r11));
    dm.WriteU32(c.S1 + 16, (uint)((uint)c.V0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 16, (uint)((uint)c.V0));
    c.RA = 0x800E86AC;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x800E86AC);
    func_800E8AF4(c, (IMemory)dm);
    // The result of the fifth helper becomes the word at destination offset 20.
    dm.WriteU32(c.S1 + 20, (uint)((uint)c.V0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 20, (uint)((uint)c.V0));
    // A fixed word is stored at destination offset 24 on every path, making it the sixth word of
    // the block.
    c.V0 = (uint)((uint)3858759680);
    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, 3858759680);
    dm.WriteU32(c.S1 + 24, (uint)((uint)c.V0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 24, (uint)((uint)c.V0));
    // The byte at source offset 24 decides whether the extra three words are built; zero skips
    // straight to the count.
    c.V0 = dm.ReadU8((uint)((uint)c.S0 + 24));
    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
    if ((uint)((uint)c.V0) == 0u)
    {
        uint r12 = 0u;
        // T0 is the index of the next word to write, and the byte offset is the index times 4. It
        // starts at 7 because words 1 to 6 are filled; on the zero path the stored count is 7 - 1
        // = 6.
        c.T0 = (uint)((uint)7);
        if (Pgxp.CpuTracking) PgxpCpu.Ori(8, 0, 7, c.T0, (uint)((uint)r12));
    }
    else
    {
        uint r13 = 0u;
        c.T0 = (uint)((uint)7);
        if (Pgxp.CpuTracking) PgxpCpu.Ori(8, 0, 7, c.T0, (uint)((uint)r13));
        // The source rectangle halfwords at offsets 0, 2, 4 and 6 are copied to SP+16, SP+18,
        // SP+20 and SP+22, so they can be clamped without modifying the source record.
        c.V0 = dm.ReadU16((uint)((uint)c.S0 + 0));
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, (uint)((uint)c.S0 + 0), c.V0);
        dm.WriteU16((uint)((uint)c.SP + 16), (ushort)(short)((uint)c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.SP + 16, (uint)((uint)c.V0));
        c.V0 = dm.ReadU16((uint)((uint)c.S0 + 2));
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, (uint)((uint)c.S0 + 2), c.V0);
        dm.WriteU16((uint)((uint)c.SP + 18), (ushort)(short)((uint)c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.SP + 18, (uint)((uint)c.V0));
        c.V0 = dm.ReadU16((uint)((uint)c.S0 + 4));
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, (uint)((uint)c.S0 + 4), c.V0);
        dm.WriteU16((uint)((uint)c.SP + 20), (ushort)(short)((uint)c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.SP + 20, (uint)((uint)c.V0));
        c.V1 = dm.ReadU16((uint)((uint)c.S0 + 6));
        if (Pgxp.CpuTracking) PgxpCpu.Lh(3, (uint)((uint)c.S0 + 6), c.V1);
        uint r14 = (uint)((uint)c.V0);
        // V0 still holds the halfword from offset 4; the shift pair gives V1 its signed value for
        // the clamp.
        c.V0 = (uint)((uint)c.V0 << 16);
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, (uint)((uint)r14));
        dm.WriteU16((uint)((uint)c.SP + 22), (ushort)(short)((uint)c.V1));
        if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.SP + 22, (uint)((uint)c.V1));
        uint r15 = (uint)((uint)c.V0);
        c.V1 = (uint)((int)((uint)c.V0) >> 16);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 2, 16, c.V1, (uint)((uint)r15));
        // A negative width is clamped to 0.
        if ((int)c.V1 < 0)
        {
            c.V0 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
        }
        else
        {
            c.V0 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
            // The limit is the signed halfword at the fixed address formed by this constant minus
            // 17500, and A0 becomes that limit minus one.
            c.V0 = (uint)((uint)2148990976);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, 2148990976);
            uint r16 = (uint)((uint)c.V0);
            c.V0 = (uint)((uint)c.V0 - 17500);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -17500, c.V0, (uint)((uint)r16));
            uint r17 = (uint)((uint)c.V0);
            c.V0 = dm.ReadU16(r17);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, r17, c.V0);
            uint r18 = (uint)((uint)c.V0);
            c.V0 = (uint)((uint)c.V0 << 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, (uint)((uint)r18));
            uint r19 = (uint)((uint)c.V0);
            c.V0 = (uint)((int)((uint)c.V0) >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, (uint)((uint)r19));
            uint r20 = (uint)((uint)c.V0);
            c.A0 = (uint)((uint)c.V0 - 1);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 2, -1, c.A0, (uint)((uint)r20));
            uint r21 = (uint)((uint)c.A0);
            uint r22 = (uint)((uint)c.V1);
            // The result is min(width, limit - 1). For example, with a limit of 1024, a width of
            // 2000 gives 1023, a width of 1024 gives 1023, a width of 320 stays 320, and a width
            // of -5 became 0 above.
            c.V0 = (uint)((int)r21 < (int)r22 ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 4, 3, c.V0, (uint)((uint)r21), (uint)((uint)r22));
            if ((uint)((uint)c.V0) == 0u)
            {
                c.V0 = (uint)((uint)c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 3, c.V0);
            }
            else
            {
                // In this case the smaller value is A0, which is copied through V1 into V0; V1
                // also ends up holding it.
                c.V0 = (uint)((uint)c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 3, c.V0);
                c.V1 = (uint)((uint)c.A0);
                if (Pgxp.CpuTracking) PgxpCpu.Move(3, 4, c.V1);
                c.V0 = (uint)((uint)c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 3, c.V0);
            }
        }
        // The height is re-read sign-extended from the stack copy, because V1 was overwritten
        // during the width clamp.
        c.V1 = (uint)(short)dm.ReadU16((uint)((uint)c.SP + 22));
        if (Pgxp.CpuTracking) PgxpCpu.Lh(3, (uint)((uint)c.SP + 22), c.V1);
        // The clamped width is stored to SP+20 in both arms, because V0 is reused right after for
        // the height clamp.
        if ((int)c.V1 < 0)
        {
            dm.WriteU16((uint)((uint)c.SP + 20), (ushort)(short)((uint)c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.SP + 20, (uint)((uint)c.V0));
            c.V0 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
        }
        else
        {
            dm.WriteU16((uint)((uint)c.SP + 20), (ushort)(short)((uint)c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.SP + 20, (uint)((uint)c.V0));
            // The height limit is the halfword two bytes after the width limit, and it is applied
            // the same way: negative becomes 0, otherwise min(height, limit - 1).
            c.V0 = (uint)((uint)2148990976);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, 2148990976);
            uint r23 = (uint)((uint)c.V0);
            c.V0 = (uint)((uint)c.V0 - 17498);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -17498, c.V0, (uint)((uint)r23));
            uint r24 = (uint)((uint)c.V0);
            c.V0 = dm.ReadU16(r24);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, r24, c.V0);
            uint r25 = (uint)((uint)c.V0);
            c.V0 = (uint)((uint)c.V0 << 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, (uint)((uint)r25));
            uint r26 = (uint)((uint)c.V0);
            c.V0 = (uint)((int)((uint)c.V0) >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, (uint)((uint)r26));
            uint r27 = (uint)((uint)c.V0);
            c.A0 = (uint)((uint)c.V0 - 1);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 2, -1, c.A0, (uint)((uint)r27));
            uint r28 = (uint)((uint)c.A0);
            uint r29 = (uint)((uint)c.V1);
            c.V0 = (uint)((int)r28 < (int)r29 ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 4, 3, c.V0, (uint)((uint)r28), (uint)((uint)r29));
            if ((uint)((uint)c.V0) == 0u)
            {
                c.V0 = (uint)((uint)c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 3, c.V0);
            }
            else
            {
                c.V0 = (uint)((uint)c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 3, c.V0);
                c.V1 = (uint)((uint)c.A0);
                if (Pgxp.CpuTracking) PgxpCpu.Move(3, 4, c.V1);
                c.V0 = (uint)((uint)c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 3, c.V0);
            }
        }
        c.V1 = dm.ReadU16((uint)((uint)c.SP + 16));
        if (Pgxp.CpuTracking) PgxpCpu.Lh(3, (uint)((uint)c.SP + 16), c.V1);
        // The clamped height goes to SP+22, so SP+20 to SP+23 now hold the clamped width and
        // height as one word.
        dm.WriteU16((uint)((uint)c.SP + 22), (ushort)(short)((uint)c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.SP + 22, (uint)((uint)c.V0));
        uint r30 = (uint)((uint)c.V1);
        // The low six bits of x are tested; any non-zero value means x is not a multiple of 64.
        c.V0 = (uint)((uint)c.V1 & 63);
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 3, 63, c.V0, (uint)((uint)r30));
        bool fillOnly;
        if ((uint)((uint)c.V0) != 0u)
        {
            uint r31 = (uint)((uint)c.T0);
            // A2 = 7 * 4 = 28 in both arms, the byte offset of the seventh word.
            c.A2 = (uint)((uint)c.T0 << 2);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(6, 8, 2, c.A2, (uint)((uint)r31));
            fillOnly = false;
        }
        else
        {
            uint r32 = (uint)((uint)c.T0);
            c.A2 = (uint)((uint)c.T0 << 2);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(6, 8, 2, c.A2, (uint)((uint)r32));
            // When x is a multiple of 64, the clamped width is tested the same way.
            c.V0 = dm.ReadU16((uint)((uint)c.SP + 20));
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, (uint)((uint)c.SP + 20), c.V0);
            uint r33 = (uint)((uint)c.V0);
            c.V0 = (uint)((uint)c.V0 & 63);
            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 63, c.V0, (uint)((uint)r33));
            uint r34 = (uint)((uint)c.T0);
            // A1 = 28 is set only in this arm. The branch taken when fillOnly is true uses this A1
            // as its first store offset, so it must stay set here.
            c.A1 = (uint)((uint)c.T0 << 2);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 8, 2, c.A1, (uint)((uint)r34));
            // fillOnly is true only when both x and the clamped width are multiples of 64; for
            // example x = 0 with width 320 gives true, and x = 10 gives false.
            fillOnly = (uint)((uint)c.V0) == 0u;
        }
        if (!fillOnly)
        {
            uint r35 = (uint)((uint)c.T0);
            // T0 goes 7 to 8, A1 becomes 32 for the second extra word, then T0 goes to 9.
            c.T0 = (uint)((uint)c.T0 + 1);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 8, 1, c.T0, (uint)((uint)r35));
            uint r36 = (uint)((uint)c.T0);
            c.A1 = (uint)((uint)c.T0 << 2);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 8, 2, c.A1, (uint)((uint)r36));
            uint r37 = (uint)((uint)c.T0);
            c.T0 = (uint)((uint)c.T0 + 1);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 8, 1, c.T0, (uint)((uint)r37));
            c.V0 = dm.ReadU16((uint)((uint)c.S0 + 8));
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, (uint)((uint)c.S0 + 8), c.V0);
            uint r38 = (uint)((uint)c.A2);
            uint r39 = (uint)((uint)c.S1);
            c.A2 = (uint)((uint)r38 + (uint)r39);
            if (Pgxp.CpuTracking) PgxpCpu.Add(6, 6, 17, c.A2, (uint)((uint)r38), (uint)((uint)r39));
            uint r40 = (uint)((uint)c.V1);
            uint r41 = (uint)((uint)c.V0);
            // The stack x becomes x minus the signed halfword at source offset 8, and y below
            // becomes y minus offset 10, so the stored position is relative to those fields.
            c.V0 = (uint)((uint)r40 - (uint)r41);
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 3, 2, c.V0, (uint)((uint)r40), (uint)((uint)r41));
            dm.WriteU16((uint)((uint)c.SP + 16), (ushort)(short)((uint)c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.SP + 16, (uint)((uint)c.V0));
            c.V0 = dm.ReadU16((uint)((uint)c.SP + 18));
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, (uint)((uint)c.SP + 18), c.V0);
            c.V1 = dm.ReadU16((uint)((uint)c.S0 + 10));
            if (Pgxp.CpuTracking) PgxpCpu.Lh(3, (uint)((uint)c.S0 + 10), c.V1);
            // The seventh word combines the bytes at source offsets 25, 26 and 27 as bits 0-7,
            // 8-15 and 16-23, ORed with this fixed upper constant.
            c.A0 = (uint)((uint)1610612736);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, (uint)((uint)1610612736));
            uint r42 = (uint)((uint)c.V0);
            uint r43 = (uint)((uint)c.V1);
            c.V0 = (uint)((uint)r42 - (uint)r43);
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, (uint)((uint)r42), (uint)((uint)r43));
            dm.WriteU16((uint)((uint)c.SP + 18), (ushort)(short)((uint)c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.SP + 18, (uint)((uint)c.V0));
            c.V0 = dm.ReadU8((uint)((uint)c.S0 + 27));
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            c.V1 = dm.ReadU8((uint)((uint)c.S0 + 26));
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
            uint r44 = (uint)((uint)c.V0);
            c.V0 = (uint)((uint)c.V0 << 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, (uint)((uint)r44));
            uint r45 = (uint)((uint)c.V1);
            c.V1 = (uint)((uint)c.V1 << 8);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 8, c.V1, (uint)((uint)r45));
            uint r46 = (uint)((uint)c.V1);
            uint r47 = (uint)((uint)c.A0);
            c.V1 = (uint)((uint)r46 | (uint)r47);
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 3, 4, c.V1, (uint)((uint)r46), (uint)((uint)r47));
            c.A0 = dm.ReadU8((uint)((uint)c.S0 + 25));
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(4);
            uint r48 = (uint)((uint)c.V0);
            uint r49 = (uint)((uint)c.V1);
            c.V0 = (uint)((uint)r48 | (uint)r49);
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 3, c.V0, (uint)((uint)r48), (uint)((uint)r49));
            uint r50 = (uint)((uint)c.V0);
            uint r51 = (uint)((uint)c.A0);
            c.V0 = (uint)((uint)r50 | (uint)r51);
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 4, c.V0, (uint)((uint)r50), (uint)((uint)r51));
            // The combined word is stored at destination offset 28.
            dm.WriteU32((uint)((uint)c.A2), (uint)((uint)c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A2, (uint)((uint)c.V0));
            // The adjusted x and y halves are read back as one word and stored at destination
            // offset 32.
            c.V0 = dm.ReadU32((uint)((uint)c.SP + 16));
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (uint)((uint)c.SP + 16), c.V0);
            uint r52 = (uint)((uint)c.A1);
            uint r53 = (uint)((uint)c.S1);
            c.A1 = (uint)((uint)r52 + (uint)r53);
            if (Pgxp.CpuTracking) PgxpCpu.Add(5, 5, 17, c.A1, (uint)((uint)r52), (uint)((uint)r53));
            dm.WriteU32((uint)((uint)c.A1), (uint)((uint)c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A1, (uint)((uint)c.V0));
            uint r54 = (uint)((uint)c.T0);
            c.V0 = (uint)((uint)c.T0 << 2);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 8, 2, c.V0, (uint)((uint)r54));
            // The clamped width and height word is stored at destination offset 36, which is T0 =
            // 9 times 4.
            c.V1 = dm.ReadU32((uint)((uint)c.SP + 20));
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, (uint)((uint)c.SP + 20), c.V1);
            uint r55 = (uint)((uint)c.V0);
            uint r56 = (uint)((uint)c.S1);
            c.V0 = (uint)((uint)r55 + (uint)r56);
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 17, c.V0, (uint)((uint)r55), (uint)((uint)r56));
            dm.WriteU32((uint)((uint)c.V0), (uint)((uint)c.V1));
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.V0, c.V1);
            c.V0 = dm.ReadU16((uint)((uint)c.SP + 16));
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, (uint)((uint)c.SP + 16), c.V0);
            c.V1 = dm.ReadU16((uint)((uint)c.S0 + 8));
            if (Pgxp.CpuTracking) PgxpCpu.Lh(3, (uint)((uint)c.S0 + 8), c.V1);
            uint r57 = (uint)((uint)c.V0);
            uint r58 = (uint)((uint)c.V1);
            c.V0 = (uint)((uint)r57 + (uint)r58);
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, (uint)((uint)r57), (uint)((uint)r58));
            dm.WriteU16((uint)((uint)c.SP + 16), (ushort)(short)((uint)c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.SP + 16, (uint)((uint)c.V0));
            c.V0 = dm.ReadU16((uint)((uint)c.SP + 18));
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, (uint)((uint)c.SP + 18), c.V0);
            c.V1 = dm.ReadU16((uint)((uint)c.S0 + 10));
            if (Pgxp.CpuTracking) PgxpCpu.Lh(3, (uint)((uint)c.S0 + 10), c.V1);
            // T0 reaches 10 here, so this path also ends with a count of 9.
            uint r59 = (uint)((uint)c.T0);
            c.T0 = (uint)((uint)c.T0 + 1);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 8, 1, c.T0, (uint)((uint)r59));
            uint r60 = (uint)((uint)c.V0);
            uint r61 = (uint)((uint)c.V1);
            c.V0 = (uint)((uint)r60 + (uint)r61);
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, (uint)((uint)r60), (uint)((uint)r61));
            dm.WriteU16((uint)((uint)c.SP + 18), (ushort)(short)((uint)c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.SP + 18, (uint)((uint)c.V0));
        }
        else
        {
            // T0 steps 7 to 8, 9 and 10 while A2 and A3 become 32 and 36, matching the offsets of
            // the other branch.
            uint r62 = (uint)((uint)c.T0);
            c.T0 = (uint)((uint)c.T0 + 1);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 8, 1, c.T0, (uint)((uint)r62));
            uint r63 = (uint)((uint)c.T0);
            c.A2 = (uint)((uint)c.T0 << 2);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(6, 8, 2, c.A2, (uint)((uint)r63));
            uint r64 = (uint)((uint)c.T0);
            c.T0 = (uint)((uint)c.T0 + 1);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 8, 1, c.T0, (uint)((uint)r64));
            uint r65 = (uint)((uint)c.T0);
            c.A3 = (uint)((uint)c.T0 << 2);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(7, 8, 2, c.A3, (uint)((uint)r65));
            uint r66 = (uint)((uint)c.T0);
            c.T0 = (uint)((uint)c.T0 + 1);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 8, 1, c.T0, (uint)((uint)r66));
            // A1 still holds 28 from the earlier arm, so the seventh word again lands at
            // destination offset 28.
            uint r67 = (uint)((uint)c.A1);
            uint r68 = (uint)((uint)c.S1);
            c.A1 = (uint)((uint)r67 + (uint)r68);
            if (Pgxp.CpuTracking) PgxpCpu.Add(5, 5, 17, c.A1, (uint)((uint)r67), (uint)((uint)r68));
            // This arm builds the seventh word from the same three bytes, but ORs them with a
            // different fixed upper constant.
            c.A0 = (uint)((uint)33554432);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, (uint)((uint)33554432));
            c.V0 = dm.ReadU8((uint)((uint)c.S0 + 27));
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            c.V1 = dm.ReadU8((uint)((uint)c.S0 + 26));
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
            uint r69 = (uint)((uint)c.V0);
            c.V0 = (uint)((uint)c.V0 << 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, (uint)((uint)r69));
            uint r70 = (uint)((uint)c.V1);
            c.V1 = (uint)((uint)c.V1 << 8);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 8, c.V1, (uint)((uint)r70));
            uint r71 = (uint)((uint)c.V1);
            uint r72 = (uint)((uint)c.A0);
            c.V1 = (uint)((uint)r71 | (uint)r72);
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 3, 4, c.V1, (uint)((uint)r71), (uint)((uint)r72));
            c.A0 = dm.ReadU8((uint)((uint)c.S0 + 25));
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(4);
            uint r73 = (uint)((uint)c.V0);
            uint r74 = (uint)((uint)c.V1);
            c.V0 = (uint)((uint)r73 | (uint)r74);
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 3, c.V0, (uint)((uint)r73), (uint)((uint)r74));
            uint r75 = (uint)((uint)c.V0);
            uint r76 = (uint)((uint)c.A0);
            c.V0 = (uint)((uint)r75 | (uint)r76);
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 4, c.V0, (uint)((uint)r75), (uint)((uint)r76));
            dm.WriteU32((uint)((uint)c.A1), (uint)((uint)c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A1, (uint)((uint)c.V0));
            // Here the stack x and y are stored unchanged at destination offset 32, without the
            // offset-8 and offset-10 subtraction.
            c.V0 = dm.ReadU32((uint)((uint)c.SP + 16));
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (uint)((uint)c.SP + 16), c.V0);
            uint r77 = (uint)((uint)c.A2);
            uint r78 = (uint)((uint)c.S1);
            c.A2 = (uint)((uint)r77 + (uint)r78);
            if (Pgxp.CpuTracking) PgxpCpu.Add(6, 6, 17, c.A2, (uint)((uint)r77), (uint)((uint)r78));
            dm.WriteU32((uint)((uint)c.A2), (uint)((uint)c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A2, (uint)((uint)c.V0));
            // The clamped width and height word goes to destination offset 36, as in the other
            // branch.
            c.V0 = dm.ReadU32((uint)((uint)c.SP + 20));
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (uint)((uint)c.SP + 20), c.V0);
            uint r79 = (uint)((uint)c.A3);
            uint r80 = (uint)((uint)c.S1);
            c.A3 = (uint)((uint)r79 + (uint)r80);
            if (Pgxp.CpuTracking) PgxpCpu.Add(7, 7, 17, c.A3, (uint)((uint)r79), (uint)((uint)r80));
            dm.WriteU32((uint)((uint)c.A3), (uint)((uint)c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A3, (uint)((uint)c.V0));
        }
    }
    uint r81 = (uint)((uint)c.T0);
    // The count is T0 minus one: 6 when source byte 24 is zero, or 9 when the three extra words
    // were written. It is stored as a single byte at destination offset 3.
    c.V0 = (uint)((uint)c.T0 - 1);
    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 8, -1, c.V0, (uint)((uint)r81));
    dm.WriteU8((uint)((uint)c.S1 + 3), (byte)(uint)((uint)c.V0));
    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem((uint)((uint)c.S1 + 3), (uint)((uint)c.V0));
    // The saved RA, S1 and S0 are reloaded from the frame before SP is raised by 40, which returns
    // SP to its value on entry.
    c.RA = dm.ReadU32((uint)((uint)c.SP + 32));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(31, (uint)((uint)c.SP + 32), c.RA);
    c.S1 = dm.ReadU32((uint)((uint)c.SP + 28));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(17, (uint)((uint)c.SP + 28), c.S1);
    c.S0 = dm.ReadU32((uint)((uint)c.SP + 24));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(16, (uint)((uint)c.SP + 24), c.S0);
    uint r82 = (uint)((uint)c.SP);
    c.SP = (uint)((uint)c.SP + 40);
    if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 40, c.SP, (uint)((uint)r82));
    return;
    }
}

}
