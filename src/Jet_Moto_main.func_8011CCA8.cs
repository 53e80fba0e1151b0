/*
 * Resets per-index slots in a table and provides small value and comparison helpers. Like the
 * other routines, these take arguments in A0/A1, return in V0 and mirror each register change to
 * PgxpCpu. func_8011CCA8 is the reset routine that func_8011CBB8 calls for two tables.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main {
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8011CCA8(CpuContext c, IMemory m) {
    var x = (PSMemory)m;
    ExecutionTrace.Enter(0x8011CCA8u);
    var vo122 = c.A1;
    // A1 becomes base + 4*index, so each index owns one word in two arrays that lie 80 bytes
    // apart. Index 3 addresses base+7116 and base+7036.
    c.A1 = c.A1 << 2;
    if (Pgxp.CpuTracking) { PgxpCpu.Sll(5, 5, 2, c.A1, vo122); }
    var vo123 = c.A1;
    var vo124 = c.A0;
    c.A1 = vo123 + vo124;
    if (Pgxp.CpuTracking) { PgxpCpu.Add(5, 5, 4, c.A1, vo123, vo124); }
    // The word at +7104 is cleared unconditionally.
    x.WriteU32(c.A1 + 7104, 0);
    if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.A1 + 7104, 0); }
    var vo126 = c.A1 + 7024;
    // The word at +7024 holds a pointer. Zero means there is no object; otherwise byte 18 of the
    // pointed-to object is cleared.
    c.V0 = x.ReadU32(vo126);
    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, vo126, c.V0); }
    if (c.V0 != 0) {
        var vo128 = c.A1 + 7024;
        c.V0 = x.ReadU32(vo128);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, vo128, c.V0); }
        x.WriteU8(c.V0 + 18, (byte)0);
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.V0 + 18, 0); }
    }
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8011CCD8(CpuContext c, IMemory m) {
    var x = (PSMemory)m;
    ExecutionTrace.Enter(0x8011CCD8u);
    var vo129 = c.SP;
    c.SP -= 24;
    if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)-24, c.SP, vo129); }
    x.WriteU32(c.SP + 16, c.S0);
    if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, c.SP + 16, c.S0); }
    x.WriteU32(c.SP + 20, c.RA);
    if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.SP + 20, c.RA); }
    // S0 keeps A0 across the call, and V0 is set from S0 afterwards. The routine therefore returns
    // its original A0 whatever the callee leaves, then restores RA and S0 from its 24-byte frame.
    c.S0 = c.A0;
    if (Pgxp.CpuTracking) { PgxpCpu.Move(16, 4, c.S0); }
    c.RA = 0x8011CCECu;
    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
    func_8011CD04(c, m);
    /* delay slot */
    c.V0 = c.S0;
    if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 16, c.V0); }
    /* ld ra, lw stack20 */
    var vo132 = c.SP + 20;
    c.RA = x.ReadU32(vo132);
    if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, vo132, c.RA); }
    /* ld s0, lw stack16 */
    var vo133 = c.SP + 16;
    c.S0 = x.ReadU32(vo133);
    if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, vo133, c.S0); }
    /* dealloc stack */
    var vo134 = c.SP;
    c.SP += 24;
    if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)24, c.SP, vo134); }
    /* jr ra */
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8011CD04(CpuContext c, IMemory m) {
    ExecutionTrace.Enter(0x8011CD04u);
    // Returns A0 unchanged.
    c.V0 = c.A0;
    if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 4, c.V0); }
    /* jr ra */
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8011CD0C(CpuContext c, IMemory m) {
    ExecutionTrace.Enter(0x8011CD0Cu);
    var vo150 = c.A1;
    var vo151 = c.A0;
    // Returns 1 when A0 > A1 as signed values. For example, A0=1 and A1=0xFFFFFFFF (-1) gives 1,
    // whereas an unsigned comparison would give 0.
    c.V0 = (int)vo150 < (int)vo151 ? 1u : 0u;
    if (Pgxp.CpuTracking) { PgxpCpu.Slt(2, 5, 4, c.V0, vo150, vo151); }
    /* jr ra */
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8011CD14(CpuContext c, IMemory m) {
    ExecutionTrace.Enter(0x8011CD14u);
    var vo152 = c.A0;
    var vo153 = c.A1;
    // Returns 1 only when A0 == A1, since XOR is zero only for equal values and the unsigned "< 1"
    // then tests for zero.
    c.V0 = vo152 ^ vo153;
    if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(2, 4, 5, c.V0, vo152, vo153); }
    var vo154 = c.V0;
    c.V0 = c.V0 < 1 ? 1u : 0u;
    if (Pgxp.CpuTracking) { PgxpCpu.Sltiu(2, 2, (ushort)1, c.V0, vo154); }
    /* jr ra */
}
}
