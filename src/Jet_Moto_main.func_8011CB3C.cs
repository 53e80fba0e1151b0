/*
 * Reads and updates fields of indexed records inside one large structure whose base arrives in A0.
 * The routines are MIPS-style: they share one CpuContext register set and one PSMemory, take
 * arguments in A0–A2 and return results in V0. When Pgxp.CpuTracking is on, every register change
 * is echoed to PgxpCpu using the MIPS register number (2 = V0, 4 = A0, 29 = SP, 31 = RA).
 * func_8011CB60 and func_8011CBB8 scale the index in A1 by 892 to reach a record, then hand that
 * record to outside routines. func_8011CBB8 also sets a per-index flag and calls func_8011CCA8 on
 * two further tables. Any routine that calls another builds a stack frame and restores RA and its
 * saved registers before returning.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main {
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8011CB3C(CpuContext c, IMemory m) {
    // The memory interface is cast to PSMemory; passing any other IMemory implementation throws
    // InvalidCastException here.
    var x = (PSMemory)m;
    ExecutionTrace.Enter(0x8011CB3Cu);
    // The result is the unsigned byte at A0+38 plus one, so V0 ranges from 1 to 256; a stored 255
    // yields 256, not 0.
    c.V0 = x.ReadU8(c.A0 + 38);
    // The byte load leaves no trackable value, so V0's tracked state is invalidated before the add
    // is recorded.
    if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
    var vo2 = c.V0;
    c.V0 += 1;
    if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, (short)1, c.V0, vo2); }
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8011CB48(CpuContext c, IMemory m) {
    var x = (PSMemory)m;
    ExecutionTrace.Enter(0x8011CB48u);
    // Returns the byte at A0+37, zero-extended and unchanged.
    c.V0 = x.ReadU8(c.A0 + 37);
    if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8011CB54(CpuContext c, IMemory m) {
    var x = (PSMemory)m;
    ExecutionTrace.Enter(0x8011CB54u);
    // Returns the neighbouring byte at A0+36, zero-extended.
    c.V0 = x.ReadU8(c.A0 + 36);
    if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8011CB60(CpuContext c, IMemory m) {
    var x = (PSMemory)m;
    ExecutionTrace.Enter(0x8011CB60u);
    // A 24-byte frame is built only so RA can be kept at SP+16, because the call to func_8014B084
    // overwrites RA.
    var vo5 = c.SP;
    c.SP -= 24;
    if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)-24, c.SP, vo5); }
    c.V1 = c.A0;
    if (Pgxp.CpuTracking) { PgxpCpu.Move(3, 4, c.V1); }
    var vo8 = c.A1;
    // This shift-and-subtract sequence computes 892*A1: 8A1-A1 = 7A1, shifting by 5 gives 224A1,
    // subtracting gives 223A1, and shifting by 2 gives 892A1. For A1=2 the stride is 1784.
    c.V0 = c.A1 << 3;
    if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 5, 3, c.V0, vo8); }
    var vo9 = c.V0;
    var vo10 = c.A1;
    c.V0 -= c.A1;
    if (Pgxp.CpuTracking) { PgxpCpu.Sub(2, 2, 5, c.V0, vo9, vo10); }
    var vo11 = c.V0;
    c.V0 = c.V0 << 5;
    if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 5, c.V0, vo11); }
    var vo12 = c.V0;
    var vo13 = c.A1;
    c.V0 -= c.A1;
    if (Pgxp.CpuTracking) { PgxpCpu.Sub(2, 2, 5, c.V0, vo12, vo13); }
    var vo14 = c.V0;
    c.A0 = c.V0 << 2;
    if (Pgxp.CpuTracking) { PgxpCpu.Sll(4, 2, 2, c.A0, vo14); }
    var vo15 = c.V1;
    var vo16 = c.A0;
    // V1 still holds the original A0, so V0 = base + 892*A1 addresses the record.
    c.V0 = vo15 + vo16;
    if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 3, 4, c.V0, vo15, vo16); }
    x.WriteU32(c.SP + 16, c.RA);
    if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.SP + 16, c.RA); }
    var vo17 = c.V0 + 11148;
    // The word at record+11148 acts as a guard: zero skips the call and returns 256. For A1=2 the
    // guard is read from base+12932.
    c.V0 = x.ReadU32(vo17);
    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, vo17, c.V0); }
    if (c.V0 == 0) {
        /* delay slot */
        var vo18 = 0u;
        c.V0 = 0x100;
        if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, (ushort)256, c.V0, vo18); }
    } else {
        /* delay slot */
        var vo20 = 0u;
        c.V0 = 0x100;
        if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, (ushort)256, c.V0, vo20); }
        // V0 is now 256, so an A2 of exactly 256 also returns 256 without calling anything.
        if (c.A2 == c.V0) {
            /* delay slot */
            var vo21 = c.A0;
            c.A0 += 10492;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 4, (short)10492, c.A0, vo21); }
        } else {
            /* delay slot */
            var vo23 = c.A0;
            c.A0 += 10492;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 4, (short)10492, c.A0, vo23); }
            var vo26 = c.V1;
            var vo27 = c.A0;
            // Otherwise A0 becomes base + 892*A1 + 10492 (base+12276 for A1=2) and A1 takes A2. V0
            // on return is whatever func_8014B084 leaves in it.
            c.A0 = vo26 + vo27;
            if (Pgxp.CpuTracking) { PgxpCpu.Add(4, 3, 4, c.A0, vo26, vo27); }
            c.A1 = c.A2;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 6, c.A1); }
            // RA is set to the return address a MIPS jal would store, so the callee sees the same
            // link value.
            c.RA = 0x8011CBA8u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            func_8014B084(c, m);
        }
    }
    /* ld ra, lw stack16 */
    var vo30 = c.SP + 16;
    // RA is reloaded from the frame because the call overwrote it.
    c.RA = x.ReadU32(vo30);
    if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, vo30, c.RA); }
    /* dealloc stack */
    var vo31 = c.SP;
    c.SP += 24;
    if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)24, c.SP, vo31); }
    /* jr ra */
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8011CBB8(CpuContext c, IMemory m) {
    var x = (PSMemory)m;
    ExecutionTrace.Enter(0x8011CBB8u);
    // A 32-byte frame saves S0 at 16, S1 at 20 and RA at 24. S1 then holds the base and S0 the
    // index across three calls, and the caller's S0 and S1 are restored on exit.
    var vo44 = c.SP;
    c.SP -= 32;
    if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)-32, c.SP, vo44); }
    x.WriteU32(c.SP + 20, c.S1);
    if (Pgxp.CpuTracking) { PgxpCpu.Sw(17, c.SP + 20, c.S1); }
    c.S1 = c.A0;
    if (Pgxp.CpuTracking) { PgxpCpu.Move(17, 4, c.S1); }
    x.WriteU32(c.SP + 16, c.S0);
    if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, c.SP + 16, c.S0); }
    c.S0 = c.A1;
    if (Pgxp.CpuTracking) { PgxpCpu.Move(16, 5, c.S0); }
    var vo48 = c.S0;
    // Uses the same 892 stride as func_8011CB60, giving A0 = base + 892*S0 + 10492 as the argument
    // to func_8014626C.
    c.A0 = c.S0 << 3;
    if (Pgxp.CpuTracking) { PgxpCpu.Sll(4, 16, 3, c.A0, vo48); }
    var vo49 = c.A0;
    var vo50 = c.S0;
    c.A0 -= c.S0;
    if (Pgxp.CpuTracking) { PgxpCpu.Sub(4, 4, 16, c.A0, vo49, vo50); }
    var vo51 = c.A0;
    c.A0 = c.A0 << 5;
    if (Pgxp.CpuTracking) { PgxpCpu.Sll(4, 4, 5, c.A0, vo51); }
    var vo52 = c.A0;
    var vo53 = c.S0;
    c.A0 -= c.S0;
    if (Pgxp.CpuTracking) { PgxpCpu.Sub(4, 4, 16, c.A0, vo52, vo53); }
    var vo54 = c.A0;
    c.A0 = c.A0 << 2;
    if (Pgxp.CpuTracking) { PgxpCpu.Sll(4, 4, 2, c.A0, vo54); }
    var vo55 = c.A0;
    c.A0 = c.A0 + 10492;
    if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 4, (short)10492, c.A0, vo55); }
    x.WriteU32(c.SP + 24, c.RA);
    if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.SP + 24, c.RA); }
    var vo56 = c.S1;
    var vo57 = c.A0;
    c.A0 = vo56 + vo57;
    if (Pgxp.CpuTracking) { PgxpCpu.Add(4, 17, 4, c.A0, vo56, vo57); }
    c.RA = 0x8011CBF0u;
    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
    func_8014626C(c, m);
    var vo58 = c.S0;
    // Computes V0 = (3*S0) << 3 = 24*S0, the index into 24-byte entries. The value 1 is then
    // stored at base + 24*S0 + 28352, which is base+28376 for S0=1.
    c.V0 = c.S0 << 1;
    if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 16, 1, c.V0, vo58); }
    var vo59 = c.V0;
    var vo60 = c.S0;
    c.V0 = vo59 + vo60;
    if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 16, c.V0, vo59, vo60); }
    var vo61 = c.V0;
    c.V0 = c.V0 << 3;
    if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 3, c.V0, vo61); }
    var vo62 = c.S1;
    var vo63 = c.V0;
    c.V0 = vo62 + vo63;
    if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 17, 2, c.V0, vo62, vo63); }
    /* delay slot */
    var vo64 = 0u;
    c.V1 = 1;
    if (Pgxp.CpuTracking) { PgxpCpu.Ori(3, 0, (ushort)1, c.V1, vo64); }
    // The lui/ori pair builds 0x10978 (67960), which is too large for one 16-bit immediate. The
    // first func_8011CCA8 call resets index S0 in the table at base+67960.
    c.A0 = 0x10000;
    if (Pgxp.CpuTracking) { PgxpCpu.Lui(4, c.A0); }
    var vo66 = c.A0;
    c.A0 |= 0x978;
    if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 4, (ushort)2424, c.A0, vo66); }
    var vo67 = c.S1;
    var vo68 = c.A0;
    c.A0 = vo67 + vo68;
    if (Pgxp.CpuTracking) { PgxpCpu.Add(4, 17, 4, c.A0, vo67, vo68); }
    c.A1 = c.S0;
    if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 16, c.A1); }
    x.WriteU32(c.V0 + 28352, c.V1);
    if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.V0 + 28352, c.V1); }
    /* jal func_8011CCA8 */
    c.RA = 0x8011CC20u;
    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
    func_8011CCA8(c, m);
    /* delay slot */
    c.A0 = 0x10000;
    if (Pgxp.CpuTracking) { PgxpCpu.Lui(4, c.A0); }
    var vo71 = c.A0;
    c.A0 |= 0x261c;
    if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 4, (ushort)9756, c.A0, vo71); }
    var vo72 = c.S1;
    var vo73 = c.A0;
    c.A0 = vo72 + vo73;
    if (Pgxp.CpuTracking) { PgxpCpu.Add(4, 17, 4, c.A0, vo72, vo73); }
    c.A1 = c.S0;
    if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 16, c.A1); }
    /* jal func_8011CCA8 */
    c.RA = 0x8011CC34u;
    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
    func_8011CCA8(c, m);
    /* ld ra, lw stack24 */
    var vo75 = c.SP + 24;
    // The saved registers are reloaded before the frame is released, since SP must still point at
    // them.
    c.RA = x.ReadU32(vo75);
    if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, vo75, c.RA); }
    /* ld s1, lw stack20 */
    var vo76 = c.SP + 20;
    c.S1 = x.ReadU32(vo76);
    if (Pgxp.CpuTracking) { PgxpCpu.Lw(17, vo76, c.S1); }
    /* ld s0, lw stack16 */
    var vo77 = c.SP + 16;
    c.S0 = x.ReadU32(vo77);
    if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, vo77, c.S0); }
    /* dealloc stack */
    var vo78 = c.SP;
    c.SP += 32;
    if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)32, c.SP, vo78); }
    /* jr ra */
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8011CC4C(CpuContext c, IMemory m) {
    var x = (PSMemory)m;
    ExecutionTrace.Enter(0x8011CC4Cu);
    var vo85 = c.A1;
    // Computes 940*A1 by shifts and subtractions: 15A1, then 60A1, 59A1, 236A1, 235A1 and finally
    // 940A1. The A2 word is stored at A0 + 940*A1 + 61312; no frame is built and V0 is not set.
    c.V0 = c.A1 << 4;
    if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 5, 4, c.V0, vo85); }
    var vo86 = c.V0;
    var vo87 = c.A1;
    c.V0 -= c.A1;
    if (Pgxp.CpuTracking) { PgxpCpu.Sub(2, 2, 5, c.V0, vo86, vo87); }
    var vo88 = c.V0;
    c.V0 = c.V0 << 2;
    if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 2, c.V0, vo88); }
    var vo89 = c.V0;
    var vo90 = c.A1;
    c.V0 -= c.A1;
    if (Pgxp.CpuTracking) { PgxpCpu.Sub(2, 2, 5, c.V0, vo89, vo90); }
    var vo91 = c.V0;
    c.V0 = c.V0 << 2;
    if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 2, c.V0, vo91); }
    var vo92 = c.V0;
    var vo93 = c.A1;
    c.V0 -= c.A1;
    if (Pgxp.CpuTracking) { PgxpCpu.Sub(2, 2, 5, c.V0, vo92, vo93); }
    var vo94 = c.V0;
    c.V0 = c.V0 << 2;
    if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 2, c.V0, vo94); }
    var vo95 = c.A0;
    var vo96 = c.V0;
    c.A0 = vo95 + vo96;
    if (Pgxp.CpuTracking) { PgxpCpu.Add(4, 4, 2, c.A0, vo95, vo96); }
    // At is raised by 0x10000 and then offset by -4224 to reach 61312, because a MIPS load/store
    // offset is a signed 16-bit value. For A1=1 the word written is at base+62252.
    c.At = 0x10000;
    if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
    var vo98 = c.A0;
    var vo99 = c.At;
    c.At = vo98 + vo99;
    if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 4, 1, c.At, vo98, vo99); }
    x.WriteU32(c.At - 4224, c.A2);
    if (Pgxp.CpuTracking) { PgxpCpu.Sw(6, c.At - 4224, c.A2); }
    /* jr ra */
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8011CC80(CpuContext c, IMemory m) {
    var x = (PSMemory)m;
    ExecutionTrace.Enter(0x8011CC80u);
    // V0 becomes 1 only when the word at A0+20 equals 1. XOR with 1 gives zero only for that
    // value, and the unsigned "< 1" then tests for zero, so a stored 3 gives 0.
    var vo102 = c.A0 + 20;
    c.V0 = x.ReadU32(vo102);
    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, vo102, c.V0); }
    var vo103 = c.V0;
    c.V0 ^= 1;
    if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 2, (ushort)1, c.V0, vo103); }
    var vo104 = c.V0;
    c.V0 = c.V0 < 1 ? 1u : 0u;
    if (Pgxp.CpuTracking) { PgxpCpu.Sltiu(2, 2, (ushort)1, c.V0, vo104); }
    /* jr ra */
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8011CC94(CpuContext c, IMemory m) {
    var x = (PSMemory)m;
    ExecutionTrace.Enter(0x8011CC94u);
    // Returns the word at A0 + 0x10000 + 17092, which is A0+82628, using the same split-offset
    // form as func_8011CC4C.
    c.At = 0x10000;
    if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
    var vo108 = c.A0;
    var vo109 = c.At;
    c.At = vo108 + vo109;
    if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 4, 1, c.At, vo108, vo109); }
    var vo110 = c.At + 17092u;
    c.V0 = x.ReadU32(vo110);
    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, vo110, c.V0); }
    /* jr ra */
}
}
