/*
 * Accessor routines over one record whose base address arrives in A0: each reads or writes a word
 * or halfword at a fixed offset, returns reads in V0 and takes values to store from A1–A3. Every
 * routine records its entry with ExecutionTrace and, when Pgxp.CpuTracking is on, reports each
 * register and memory operation to PgxpCpu using MIPS register numbers (1 = At, 2 = V0, 3 = V1, 4
 * = A0, 5 = A1 and so on). The word at 0x34 acts as a cursor into a word array at 0x188, with the
 * word at 0x184 as its wrap modulus. func_8014F0D4 reads the element under the cursor,
 * func_8014F140 and func_8014F0F0 step the cursor forward or back with wraparound, and
 * func_8014F188 and func_8014F194 set and get it directly. Other offsets pair up as getters and
 * setters, including two three-word groups at 0x18 and 0x24 that are copied out through pointers
 * in A1–A3. No routine calls another; they share only the record memory and the registers in
 * CpuContext.
 */
using System;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;      // IMemory base type
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014F07C(CpuContext c, IMemory m) {
    var M = (PSMemory)m;
    ExecutionTrace.Enter(0x8014F07Cu);

    // Returns in V0 the word at 0x184, the same word func_8014F0F0 and func_8014F140 use as the
    // wrap modulus for the cursor at 0x34.
    uint a0 = c.A0 + 0x184u;
    c.V0 = M.ReadU32(a0);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, a0, c.V0);
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8014F088(CpuContext c, IMemory m) {
    var M = (PSMemory)m;
    ExecutionTrace.Enter(0x8014F088u);

    // Scales the index in A1 by 4 so it addresses 32-bit elements; A1 is left holding the computed
    // address, not the caller's index.
    uint t6 = c.A1;
    c.A1 = c.A1 << 2;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 2, c.A1, t6);

    uint t7 = c.A1;
    uint t8 = c.A0;
    c.A1 = t7 + t8;
    if (Pgxp.CpuTracking) PgxpCpu.Add(5, 5, 4, c.A1, t7, t8);

    // Reads element A1 of a word array starting at 0x144, e.g. A1 = 3 reads A0 + 12 + 0x144 = A0 +
    // 0x150; the caller must keep the index in range, since none is checked here.
    uint a1 = c.A1 + 0x144u;
    c.V0 = M.ReadU32(a1);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, a1, c.V0);
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8014F09C(CpuContext c, IMemory m) {
    var M = (PSMemory)m;
    ExecutionTrace.Enter(0x8014F09Cu);

    // Returns the word at 0x140, just below the array read by func_8014F088.
    uint a0 = c.A0 + 0x140u;
    c.V0 = M.ReadU32(a0);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, a0, c.V0);
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8014F0A8(CpuContext c, IMemory m) {
    var M = (PSMemory)m;
    ExecutionTrace.Enter(0x8014F0A8u);

    // Same index scaling as func_8014F088, here for the word array at 0x40; A1 is overwritten.
    uint t6 = c.A1;
    c.A1 = c.A1 << 2;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 2, c.A1, t6);

    uint t7 = c.A1;
    uint t8 = c.A0;
    c.A1 = t7 + t8;
    if (Pgxp.CpuTracking) PgxpCpu.Add(5, 5, 4, c.A1, t7, t8);

    // Example: A1 = 2 reads the word at A0 + 8 + 0x40 = A0 + 0x48.
    uint a1 = c.A1 + 0x40u;
    c.V0 = M.ReadU32(a1);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, a1, c.V0);
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8014F0BC(CpuContext c, IMemory m) {
    var M = (PSMemory)m;
    ExecutionTrace.Enter(0x8014F0BCu);

    uint a0 = c.A0 + 0x3Cu;
    c.V0 = M.ReadU32(a0);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, a0, c.V0);
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8014F0C8(CpuContext c, IMemory m) {
    var M = (PSMemory)m;
    ExecutionTrace.Enter(0x8014F0C8u);

    uint a0 = c.A0 + 0x38u;
    c.V0 = M.ReadU32(a0);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, a0, c.V0);
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8014F0D4(CpuContext c, IMemory m) {
    var M = (PSMemory)m;
    ExecutionTrace.Enter(0x8014F0D4u);

    // Loads the cursor at 0x34, then uses it as a word index into the array at 0x188.
    uint a0 = c.A0 + 0x34u;
    c.V0 = M.ReadU32(a0);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, a0, c.V0);

    uint v0_old = c.V0;
    c.V0 = c.V0 << 2;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, v0_old);

    uint v0_old2 = c.V0;
    uint a0_ = c.A0;
    c.V0 = v0_old2 + a0_;
    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, v0_old2, a0_);

    // Example: cursor 2 reads A0 + 8 + 0x188 = A0 + 0x190; the cursor is expected to be below the
    // modulus at 0x184, as the step routines keep it.
    uint v0_old3 = c.V0 + 0x188u;
    c.V0 = M.ReadU32(v0_old3);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, v0_old3, c.V0);
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8014F0F0(CpuContext c, IMemory m) {
    var M = (PSMemory)m;
    ExecutionTrace.Enter(0x8014F0F0u);

    // Steps the cursor at 0x34 back by one with wraparound: (cursor + n - 1) mod n, where n is the
    // word at 0x184.
    uint t7 = c.A0 + 0x34u;
    c.V0 = M.ReadU32(t7);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t7, c.V0);

    uint t8 = c.A0 + 0x184u;
    c.V1 = M.ReadU32(t8);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, t8, c.V1);

    // The word at 0x184 is loaded twice, into V1 as an addend and into A1 as the divisor; both
    // hold the same value.
    uint a1 = c.A0 + 0x184u;
    c.A1 = M.ReadU32(a1);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(5, a1, c.A1);

    uint v0_add = c.V0;
    uint v1_reg = c.V1;
    c.V0 = v0_add + v1_reg;
    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, v0_add, v1_reg);

    // Adding n before subtracting 1 keeps the dividend non-negative for a cursor of 0, so cursor 0
    // with n = 5 gives 4 % 5 = 4 rather than -1, and cursor 3 gives 7 % 5 = 2.
    uint vadd = c.V0;
    c.V0 = c.V0 - 1u;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)(-1)), c.V0, vadd);

    uint rs = c.V0;
    uint rt = c.A1;
    // Signed divide: LO gets the quotient and HI the remainder. A zero divisor leaves HI and LO
    // unchanged, and the 0x80000000 / -1 pair is set directly because C# int division throws
    // OverflowException for int.MinValue / -1.
    if (rt != 0) {
        if (rs == 0x80000000u && rt == 0xFFFFFFFFu) {
            c.LO = 0x80000000u;
            c.HI = 0u;
        } else {
            c.LO = (uint)((int)rs / (int)rt);
            c.HI = (uint)((int)rs % (int)rt);
        }
    }
    if (Pgxp.CpuTracking) PgxpCpu.Div(2, 5, c.HI, c.LO, rs, rt, true);

    // Calls Bios.Break when the divisor is zero, and when it is -1 with a dividend of 0x80000000;
    // At ends holding 0x80000000 whichever branch runs.
    if (c.A1 == 0u) Bios.Break(c, M);
    c.At = 0xFFFFFFFFu;
    if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
    if (c.A1 != c.At) {
        c.At = 0x80000000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
    } else {
        c.At = 0x80000000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        if (c.V0 == c.At) Bios.Break(c, M);
    }

    // Only the remainder is used; under C# % it takes the dividend's sign, as the MIPS divide
    // does, and it becomes the new cursor.
    c.V1 = c.HI;
    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(3, c.V1, c.HI);

    M.WriteU32(c.A0 + 0x34u, c.V1);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.A0 + 0x34u, c.V1);
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8014F140(CpuContext c, IMemory m) {
    var M = (PSMemory)m;
    ExecutionTrace.Enter(0x8014F140u);

    // Steps the cursor at 0x34 forward with wraparound: (cursor + 1) mod n with n from 0x184, e.g.
    // cursor 4 with n = 5 gives 5 % 5 = 0.
    uint t6 = c.A0 + 0x34u;
    c.V0 = M.ReadU32(t6);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t6, c.V0);

    uint t7 = c.A0 + 0x184u;
    c.V1 = M.ReadU32(t7);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, t7, c.V1);

    uint v0_old = c.V0;
    c.V0 = c.V0 + 1u;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 1, c.V0, v0_old);

    // Same signed divide and zero-divisor and overflow handling as func_8014F0F0, with V1 as the
    // divisor.
    uint rs = c.V0;
    uint rt = c.V1;
    if (rt != 0) {
        if (rs == 0x80000000u && rt == 0xFFFFFFFFu) {
            c.LO = 0x80000000u;
            c.HI = 0u;
        } else {
            c.LO = (uint)((int)rs / (int)rt);
            c.HI = (uint)((int)rs % (int)rt);
        }
    }
    if (Pgxp.CpuTracking) PgxpCpu.Div(2, 3, c.HI, c.LO, rs, rt, true);

    if (c.V1 == 0u) Bios.Break(c, M);
    c.At = 0xFFFFFFFFu;
    if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
    if (c.V1 != c.At) {
        c.At = 0x80000000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
    } else {
        c.At = 0x80000000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        if (c.V0 == c.At) Bios.Break(c, M);
    }

    c.V1 = c.HI;
    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(3, c.V1, c.HI);

    // The remainder from HI replaces the cursor; V0 still holds the incremented, unwrapped value
    // and V1 the wrapped one.
    M.WriteU32(c.A0 + 0x34u, c.V1);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.A0 + 0x34u, c.V1);
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8014F188(CpuContext c, IMemory m) {
    var M = (PSMemory)m;
    ExecutionTrace.Enter(0x8014F188u);

    // Sets the cursor directly without reducing it modulo the word at 0x184, so a later
    // func_8014F0D4 reads wherever this value points.
    M.WriteU32(c.A0 + 0x34u, c.A1);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.A0 + 0x34u, c.A1);
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8014F194(CpuContext c, IMemory m) {
    var M = (PSMemory)m;
    ExecutionTrace.Enter(0x8014F194u);

    uint a0 = c.A0 + 0x34u;
    c.V0 = M.ReadU32(a0);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, a0, c.V0);
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8014F1A0(CpuContext c, IMemory m) {
    var M = (PSMemory)m;
    ExecutionTrace.Enter(0x8014F1A0u);

    uint a0 = c.A0 + 0x14u;
    c.V0 = M.ReadU32(a0);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, a0, c.V0);
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8014F1AC(CpuContext c, IMemory m) {
    var M = (PSMemory)m;
    ExecutionTrace.Enter(0x8014F1ACu);

    // Copies the words at 0x24, 0x28 and 0x2C out to the addresses held in A1, A2 and A3, in that
    // order; V0 ends holding the word from 0x2C.
    uint a0 = c.A0 + 0x24u;
    c.V0 = M.ReadU32(a0);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, a0, c.V0);
    M.WriteU32(c.A1, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A1, c.V0);

    uint a1 = c.A0 + 0x28u;
    c.V0 = M.ReadU32(a1);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, a1, c.V0);
    M.WriteU32(c.A2, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A2, c.V0);

    uint a2 = c.A0 + 0x2Cu;
    c.V0 = M.ReadU32(a2);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, a2, c.V0);
    M.WriteU32(c.A3, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A3, c.V0);
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8014F1D8(CpuContext c, IMemory m) {
    var M = (PSMemory)m;
    ExecutionTrace.Enter(0x8014F1D8u);

    // Same three-way copy for the words at 0x18, 0x1C and 0x20, the group written by
    // func_8014F218.
    uint a0 = c.A0 + 0x18u;
    c.V0 = M.ReadU32(a0);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, a0, c.V0);
    M.WriteU32(c.A1, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A1, c.V0);

    uint a1 = c.A0 + 0x1Cu;
    c.V0 = M.ReadU32(a1);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, a1, c.V0);
    M.WriteU32(c.A2, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A2, c.V0);

    uint a2 = c.A0 + 0x20u;
    c.V0 = M.ReadU32(a2);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, a2, c.V0);
    M.WriteU32(c.A3, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A3, c.V0);
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8014F204(CpuContext c, IMemory m) {
    var M = (PSMemory)m;
    ExecutionTrace.Enter(0x8014F204u);

    // Stores A1, A2 and A3 into 0x24, 0x28 and 0x2C, the group read back by func_8014F1AC.
    M.WriteU32(c.A0 + 0x24u, c.A1);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.A0 + 0x24u, c.A1);

    M.WriteU32(c.A0 + 0x28u, c.A2);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(6, c.A0 + 0x28u, c.A2);

    M.WriteU32(c.A0 + 0x2Cu, c.A3);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(7, c.A0 + 0x2Cu, c.A3);
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8014F218(CpuContext c, IMemory m) {
    var M = (PSMemory)m;
    ExecutionTrace.Enter(0x8014F218u);

    // Stores A1–A3 into 0x18–0x20, read back by func_8014F1D8.
    M.WriteU32(c.A0 + 0x18u, c.A1);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.A0 + 0x18u, c.A1);

    M.WriteU32(c.A0 + 0x1Cu, c.A2);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(6, c.A0 + 0x1Cu, c.A2);

    M.WriteU32(c.A0 + 0x20u, c.A3);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(7, c.A0 + 0x20u, c.A3);
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8014F22C(CpuContext c, IMemory m) {
    var M = (PSMemory)m;
    ExecutionTrace.Enter(0x8014F22Cu);

    uint a0 = c.A0 + 0x10u;
    c.V0 = M.ReadU32(a0);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, a0, c.V0);
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8014F238(CpuContext c, IMemory m) {
    var M = (PSMemory)m;
    ExecutionTrace.Enter(0x8014F238u);

    // Setter matching func_8014F22C for the word at 0x10.
    M.WriteU32(c.A0 + 0x10u, c.A1);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.A0 + 0x10u, c.A1);
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8014F244(CpuContext c, IMemory m) {
    var M = (PSMemory)m;
    ExecutionTrace.Enter(0x8014F244u);

    // Reads the halfword at 0xC and then sign-extends it to 32 bits.
    uint a0 = c.A0 + 0xCu;
    c.V0 = M.ReadU16(a0);
    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, a0, c.V0);

    // Shifting left 16 then arithmetic right 16 copies bit 15 into the upper half, e.g. 0xFFFE
    // becomes 0xFFFE0000 then 0xFFFFFFFE (-2), while 0x7FFF stays 0x00007FFF.
    uint v0_old = c.V0;
    c.V0 = c.V0 << 16;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, v0_old);

    uint v0_old2 = c.V0;
    c.V0 = (uint)((int)c.V0 >> 16);
    if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, v0_old2);
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8014F258(CpuContext c, IMemory m) {
    var M = (PSMemory)m;
    ExecutionTrace.Enter(0x8014F258u);

    // Only the low 16 bits of A1 are stored and the upper half is dropped, so A1 = 0x12345 writes
    // 0x2345.
    M.WriteU16(c.A0 + 0xCu, (ushort)c.A1);
    if (Pgxp.CpuTracking) PgxpCpu.Sh(5, c.A0 + 0xCu, c.A1);
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8014F264(CpuContext c, IMemory m) {
    var M = (PSMemory)m;
    ExecutionTrace.Enter(0x8014F264u);

    // Unlike func_8014F244, no sign extension is applied, so V0 holds the value exactly as ReadU16
    // returns it.
    uint a0 = c.A0 + 0xAu;
    c.V0 = M.ReadU16(a0);
    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, a0, c.V0);
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8014F270(CpuContext c, IMemory m) {
    var M = (PSMemory)m;
    ExecutionTrace.Enter(0x8014F270u);

    // Truncating store of A1's low 16 bits into the halfword at 0xA, which func_8014F264 reads.
    M.WriteU16(c.A0 + 0xAu, (ushort)c.A1);
    if (Pgxp.CpuTracking) PgxpCpu.Sh(5, c.A0 + 0xAu, c.A1);
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8014F27C(CpuContext c, IMemory m) {
    var M = (PSMemory)m;
    ExecutionTrace.Enter(0x8014F27Cu);

    // Halfword getter at 0x8 with no sign extension, paired with the setter func_8014F288.
    uint a0 = c.A0 + 0x8u;
    c.V0 = M.ReadU16(a0);
    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, a0, c.V0);
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8014F288(CpuContext c, IMemory m) {
    var M = (PSMemory)m;
    ExecutionTrace.Enter(0x8014F288u);

    // Stores the low 16 bits of A1 at 0x8; higher bits of A1 are lost.
    M.WriteU16(c.A0 + 0x8u, (ushort)c.A1);
    if (Pgxp.CpuTracking) PgxpCpu.Sh(5, c.A0 + 0x8u, c.A1);
}

    }
}
