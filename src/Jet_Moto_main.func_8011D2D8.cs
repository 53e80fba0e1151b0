/*
 * These routines set up a CD read window and then watch it, working on the emulated CPU register
 * file `c` and memory `m`. Arguments and results pass in A0–A2 and V0, and state is shared through
 * words at fixed offsets from GP. func_8011D2D8 and func_8011D374 store a start position
 * (GP+0x3cc), a current position (GP+0x3c4) and an end position (GP+0x3c8), and clear GP+0x3c0.
 * Each then sends CD command 14 with a one-byte parameter built on its stack, installs a callback
 * and calls shared helpers. func_8011D400 is the ready callback that func_8011D2D8 registers. It
 * refreshes the current position, and once that leaves the start–end window it calls func_8011D580
 * with 3 and sets GP+0x3bc.
 */
namespace Recompiled;

using System.Buffers.Binary;
using System.Collections.Concurrent;
using System.Runtime;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Memory;

public static partial class Jet_Moto_main {

// Address 0x8011D2D8
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8011D2D8(CpuContext c, IMemory m) {
    // The cast throws InvalidCastException if `m` is any IMemory other than PSMemory.
    var r = (PSMemory)m;

    ExecutionTrace.Enter(0x8011D2D8u);
    // Opens a 32-byte stack frame; RA is saved at SP+24 and reloaded before returning. Each
    // register or memory step is repeated into PgxpCpu when tracking is on, so the tracker's
    // shadow values stay in step.
    var t0 = c.SP;
    c.SP = c.SP - 32;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-32), c.SP, t0);
    // The second argument is copied to V0 before A0 and A1 are cleared for the next call. It then
    // becomes both the start bound and the initial current position.
    c.V0 = c.A1;
    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 5, c.V0);
    c.A0 = 0;
    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
    c.A1 = 0;
    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
    r.WriteU32(c.GP + unchecked((ushort)(0x3cc)), c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + unchecked((ushort)(0x3cc)), c.V0);
    r.WriteU32(c.GP + unchecked((ushort)(0x3c4)), c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + unchecked((ushort)(0x3c4)), c.V0);
    c.V0 = 0 | 5;
    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)(5)), c.V0, 0u);
    r.WriteU32(c.SP + unchecked((ushort)(24)), c.RA);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + unchecked((ushort)(24)), c.RA);
    // The third argument becomes the end bound that func_8011D400 compares against.
    r.WriteU32(c.GP + unchecked((ushort)(0x3c8)), c.A2);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(6, c.GP + unchecked((ushort)(0x3c8)), c.A2);
    r.WriteU32(c.GP + unchecked((ushort)(0x3c0)), 0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.GP + unchecked((ushort)(0x3c0)), 0);
    // Only the low byte of V0 (5) is stored. This byte at SP+0x10 is the single parameter that
    // CdControlB reads through A1 below.
    r.WriteU8(c.SP + unchecked((ushort)(0x10)), (byte)c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.SP + unchecked((ushort)(0x10)), c.V0);
    c.RA = 0x8011D308;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    // Calls func_8011D2B8 with A0 = A1 = 0.
    func_8011D2B8(c, m);
    c.A0 = 0 | 14;
    if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, unchecked((ushort)(14)), c.A0, 0u);
    var t3 = c.SP;
    c.A1 = c.SP + unchecked((ushort)(0x10));
    if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, (short)(0x10), c.A1, t3);
    c.A2 = 0;
    if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
    c.RA = 0x8011D318;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    // Calls CdControlB with A0 = 14, A1 = the parameter byte on this frame, and A2 = 0.
    CdControlB(c, m);
    c.A0 = 0x80120000;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
    var t4 = c.A0;
    // 0x80120000 - 0x2C00 = 0x8011D400, the address of func_8011D400. The CD library will call it
    // with a status in A0 and result bytes in A1.
    c.A0 = c.A0 - unchecked((ushort)(0x2C00));
    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)(-0x2C00), c.A0, t4);
    c.RA = 0x8011D328;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    CdReadyCallback(c, m);
    c.A0 = 0 | 3;
    if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, unchecked((ushort)(3)), c.A0, 0u);
    c.RA = 0x8011D330;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    // Calls func_8011D580 with 3, the same value the callback passes it.
    func_8011D580(c, m);
    c.A0 = 0;
    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
    c.A1 = 0;
    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
    c.A2 = 0 | 1;
    if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, unchecked((ushort)(1)), c.A2, 0u);
    c.RA = 0x8011D340;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    // Calls func_800EC4A0 twice, first with (0, 0, 1) and then with (0, 1, 1).
    func_800EC4A0(c, m);
    c.A0 = 0;
    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
    c.A1 = 0 | 1;
    if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, unchecked((ushort)(1)), c.A1, 0u);
    c.A2 = 0 | 1;
    if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, unchecked((ushort)(1)), c.A2, 0u);
    c.RA = 0x8011D350;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    func_800EC4A0(c, m);
    c.A1 = 0x801D0000;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
    var t6 = c.A1;
    // Reads the halfword at 0x801D0000 - 0x4B48 = 0x801CB4B8, sign-extended to 32 bits. It is
    // passed as both A1 and A2, with A0 = 0.
    c.A1 = (uint)(short)r.ReadU16(t6 - unchecked((ushort)(0x4B48)));
    if (Pgxp.CpuTracking) PgxpCpu.Lh(5, t6 - unchecked((ushort)(0x4B48)), c.A1);
    c.A0 = 0;
    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
    c.A2 = c.A1;
    if (Pgxp.CpuTracking) PgxpCpu.Move(6, 5, c.A2);
    c.RA = 0x8011D364;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    func_800EC534(c, m);
    var t7 = c.SP + unchecked((ushort)(24));
    // Restores the caller's return address, then releases the 32-byte frame.
    c.RA = r.ReadU32(t7);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(31, t7, c.RA);
    var t5 = c.SP;
    c.SP = c.SP + 32;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(32), c.SP, t5);
    return;
}

// Address 0x8011D374
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8011D374(CpuContext c, IMemory m) {
    var r = (PSMemory)m;

    // Follows the same steps as func_8011D2D8, with four differences. The parameter byte is 192,
    // the callback goes to VSyncCallback, func_8011D580 gets 6, and func_800EC4A0 is called once.
    ExecutionTrace.Enter(0x8011D374u);
    var t0 = c.SP;
    c.SP = c.SP - 32;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-32), c.SP, t0);
    c.V0 = c.A1;
    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 5, c.V0);
    c.A0 = 0;
    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
    c.A1 = 0;
    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
    // As in func_8011D2D8, the second argument becomes both the start and current position, and
    // the third becomes the end bound.
    r.WriteU32(c.GP + unchecked((ushort)(0x3cc)), c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + unchecked((ushort)(0x3cc)), c.V0);
    r.WriteU32(c.GP + unchecked((ushort)(0x3c4)), c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + unchecked((ushort)(0x3c4)), c.V0);
    c.V0 = 0 | 192;
    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)(192)), c.V0, 0u);
    r.WriteU32(c.SP + unchecked((ushort)(24)), c.RA);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + unchecked((ushort)(24)), c.RA);
    r.WriteU32(c.GP + unchecked((ushort)(0x3c8)), c.A2);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(6, c.GP + unchecked((ushort)(0x3c8)), c.A2);
    r.WriteU32(c.GP + unchecked((ushort)(0x3c0)), 0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.GP + unchecked((ushort)(0x3c0)), 0);
    r.WriteU8(c.SP + unchecked((ushort)(0x10)), (byte)c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.SP + unchecked((ushort)(0x10)), c.V0);
    c.RA = 0x8011D3A4;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    func_8011D2B8(c, m);
    c.A0 = 0 | 14;
    if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, unchecked((ushort)(14)), c.A0, 0u);
    var t3 = c.SP;
    c.A1 = c.SP + unchecked((ushort)(0x10));
    if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, (short)(0x10), c.A1, t3);
    c.A2 = 0;
    if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
    c.RA = 0x8011D3B4;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    CdControlB(c, m);
    c.A0 = 0x80120000;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
    var t4 = c.A0;
    // 0x80120000 - 0x2B54 = 0x8011D4AC, which is passed to VSyncCallback. CdReadyCallback is not
    // touched here, so any ready callback registered earlier stays in place.
    c.A0 = c.A0 - unchecked((ushort)(0x2B54));
    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)(-0x2B54), c.A0, t4);
    c.RA = 0x8011D3C4;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    VSyncCallback(c, m);
    c.A0 = 0 | 6;
    if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, unchecked((ushort)(6)), c.A0, 0u);
    c.RA = 0x8011D3CC;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    // Passes 6 rather than the 3 used by func_8011D2D8 and func_8011D400.
    func_8011D580(c, m);
    c.A0 = 0;
    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
    c.A1 = 0;
    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
    c.A2 = 0 | 1;
    if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, unchecked((ushort)(1)), c.A2, 0u);
    c.RA = 0x8011D3DC;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    func_800EC4A0(c, m);
    c.A1 = 0x801D0000;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
    var t6 = c.A1;
    // Reads the same sign-extended halfword at 0x801CB4B8 and passes it as both A1 and A2 to
    // func_800EC534.
    c.A1 = (uint)(short)r.ReadU16(t6 - unchecked((ushort)(0x4B48)));
    if (Pgxp.CpuTracking) PgxpCpu.Lh(5, t6 - unchecked((ushort)(0x4B48)), c.A1);
    c.A0 = 0;
    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
    c.A2 = c.A1;
    if (Pgxp.CpuTracking) PgxpCpu.Move(6, 5, c.A2);
    c.RA = 0x8011D3F0;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    func_800EC534(c, m);
    var t7 = c.SP + unchecked((ushort)(24));
    c.RA = r.ReadU32(t7);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(31, t7, c.RA);
    var t5 = c.SP;
    c.SP = c.SP + 32;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(32), c.SP, t5);
    return;
}

// Address 0x8011D400
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8011D400(CpuContext c, IMemory m) {
    var r = (PSMemory)m;

    // Runs as the CD ready callback. A0 holds the status and A1 points at the result bytes.
    ExecutionTrace.Enter(0x8011D400u);
    var t0 = c.SP;
    c.SP = c.SP - 32;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-32), c.SP, t0);
    // S0 is saved because it holds the status across the calls below; its old value is restored on
    // exit.
    r.WriteU32(c.SP + unchecked((ushort)(24)), c.S0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + unchecked((ushort)(24)), c.S0);
    c.S0 = c.A0;
    if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
    c.V0 = 0 | 1;
    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)(1)), c.V0, 0u);
    r.WriteU32(c.SP + unchecked((ushort)(28)), c.RA);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + unchecked((ushort)(28)), c.RA);
    // Only status 1 reaches the position check. Any other status just calls func_8011D580(3) and
    // leaves GP+0x3bc unchanged.
    if (c.S0 == c.V0) {
        c.V0 = r.ReadU8(c.A1 + unchecked((ushort)(0x4)));
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        var t1 = c.V0;
        c.V0 = c.V0 & 128;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, unchecked((ushort)(128)), c.V0, t1);
        // If bit 7 of result byte 4 is clear, the position is rebuilt and stored. If it is set,
        // the check below uses the previous current position.
        if (c.V0 == 0) {
            c.V0 = r.ReadU8(c.A1 + unchecked((ushort)(0x3)));
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            r.WriteU8(c.SP + unchecked((ushort)(0x10)), (byte)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.SP + unchecked((ushort)(0x10)), c.V0);
            c.V0 = r.ReadU8(c.A1 + unchecked((ushort)(0x4)));
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            var t2 = c.SP;
            // Builds a three-byte position at SP+0x10..0x12 from result bytes 3 and 4 plus a zero.
            // CdPosToInt converts it, and its V0 result becomes the new current position.
            c.A0 = c.SP + unchecked((ushort)(0x10));
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, (short)(0x10), c.A0, t2);
            r.WriteU8(c.SP + unchecked((ushort)(0x12)), (byte)0);
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.SP + unchecked((ushort)(0x12)), 0);
            r.WriteU8(c.SP + unchecked((ushort)(0x11)), (byte)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.SP + unchecked((ushort)(0x11)), c.V0);
            c.RA = 0x8011D44C;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            CdPosToInt(c, m);
            r.WriteU32(c.GP + unchecked((ushort)(0x3c4)), c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + unchecked((ushort)(0x3c4)), c.V0);
        }
        c.V1 = r.ReadU32(c.GP + unchecked((ushort)(0x3c4)));
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.GP + unchecked((ushort)(0x3c4)), c.V1);
        c.V0 = r.ReadU32(c.GP + unchecked((ushort)(0x3c8)));
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.GP + unchecked((ushort)(0x3c8)), c.V0);
        var t3 = c.V0;
        var t4 = c.V1;
        // Uses signed comparisons. V0 becomes 1 when end < current; only if that is false does the
        // second test set it to current < start. Example with start 100 and end 200: current 250
        // gives 1 from the first test. Current 150 fails both tests and nothing happens. Current
        // 90 gives 1 from the second test.
        c.V0 = ((int)t3 < (int)t4) ? 1u : 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, t3, t4);
        if (c.V0 == 0) {
            c.V0 = r.ReadU32(c.GP + unchecked((ushort)(0x3cc)));
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.GP + unchecked((ushort)(0x3cc)), c.V0);
            var t5 = c.V1;
            var t6 = c.V0;
            c.V0 = ((int)t5 < (int)t6) ? 1u : 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 3, 2, c.V0, t5, t6);
        }
        if (c.V0 != 0) {
            c.A0 = 0 | 3;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, unchecked((ushort)(3)), c.A0, 0u);
            c.RA = 0x8011D484;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8011D580(c, m);
            // S0 is 1 on this path, so GP+0x3bc becomes 1 after func_8011D580(3) runs.
            r.WriteU32(c.GP + unchecked((ushort)(0x3bc)), c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.GP + unchecked((ushort)(0x3bc)), c.S0);
        }
    } else {
        c.A0 = 0 | 3;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, unchecked((ushort)(3)), c.A0, 0u);
        c.RA = 0x8011D498;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8011D580(c, m);
    }
    // Restores RA and S0 from the frame, then pops its 32 bytes.
    var t7 = c.SP + unchecked((ushort)(28));
    c.RA = r.ReadU32(t7);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(31, t7, c.RA);
    var t8 = c.SP + unchecked((ushort)(24));
    c.S0 = r.ReadU32(t8);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(16, t8, c.S0);
    var t9 = c.SP;
    c.SP = c.SP + 32;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(32), c.SP, t9);
    return;
}

}
