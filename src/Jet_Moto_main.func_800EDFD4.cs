/*
 * Recompiled MIPS routines that keep the original register and stack conventions: each takes the
 * CPU context c and memory m, reads its arguments from A0 to A3, leaves its result in V0, and
 * saves RA and any S registers it uses in a frame taken from SP, then restores them before
 * returning. Two small wrappers reshuffle arguments or pass back a fixed value, and one loop polls
 * CdSync until it reports 2. Three entry points call func_800EDBE8 with a fixed A0 and an A1 of 32
 * or 64. Two routines build a rectangle on the stack, upload through LoadImage and wait with
 * DrawSync(0). Every register or memory change is mirrored to PgxpCpu when Pgxp.CpuTracking is
 * set, using MIPS register numbers.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
namespace Recompiled;

public static partial class Jet_Moto_main {
/// <summary>
/// Calls func_800E1390 with the caller's A0, a fixed address and the caller's A1 as its first three
/// arguments, then returns the caller's A0 in V0 rather than anything func_800E1390 produced.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static void func_800EDFD4(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
    // The direct WriteU32 and ReadU32 calls need PSMemory, so passing any other IMemory makes this
    // cast throw InvalidCastException before any register changes.
    var ms = (RecompOne.Runtime.Memory.PSMemory)m;
    // The traced number is this routine's own address, 0x800EDFD4, the same as the first hex
    // comment.
    ExecutionTrace.Enter(2148458452U);
    uint tmp;
    /* 800edfd4 27bdffe8 */tmp = c.SP;
              // Reserves a 24-byte frame with S0 at SP+16 and RA at SP+20; the epilogue reads the
              // same offsets and adds 24 back, so the frame size and offsets must change together.
              c.SP = unchecked(c.SP - 24U);
              // In the Pgxp mirror, 29 is SP in MIPS numbering, and tmp carries the old SP so the
              // tracker sees both the source value and the result.
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)-24), c.SP, tmp);}
    /* 800edfd8 afb00010 */ms.WriteU32(c.SP + 16U, c.S0);
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, c.SP + 16U, c.S0);}
    /* 800edfdc 00a03025 */c.A2 = c.A1;
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Move(6, 5, c.A2);}
    /* 800edfe0 3c01801d */c.A1 = 2149384192U;
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Lui(5, c.A1);}
              // The second argument is built in two steps: 0x801D0000 minus 19384 (0x4BB8) gives
              // 0x801CB448, and only that sum reaches func_800E1390.
              tmp = c.A1;
    /* 800edfe4 2421b4b8 */c.A1 = unchecked(c.A1 - 19384U);
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Addi(5, 5, unchecked((short)-19384), c.A1, tmp);}
    /* 800edfe8 afbf0014 */ms.WriteU32(c.SP + 20U, c.RA);
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 20U, c.RA);}
    /* 800edfec 00808025 */c.S0 = c.A0;
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 4, c.S0);}
    /* 800edff0 3c128016 */c.RA = 2148458484U;
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);}
    /* 800edff4 0c03838e */func_800E1390(c, m);
    /* 800edff8 02002025 */c.V0 = c.S0;
              // Whatever func_800E1390 left in V0 is dropped; for example, a call with A0 =
              // 0x80100000 returns 0x80100000.
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 16, c.V0);}
              tmp = c.SP + 20U;
    /* 800edffc 8fbf0014 */c.RA = ms.ReadU32(tmp);
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, tmp, c.RA);}
              // S0 is restored only after V0 has been copied from it; doing it first would return
              // the caller's own S0 instead.
              tmp = c.SP + 16U;
    /* 800ee000 8fb00010 */c.S0 = ms.ReadU32(tmp);
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, tmp, c.S0);}
              tmp = c.SP;
    /* 800ee004 27bd0018 */c.SP = unchecked(c.SP + 24U);
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)24), c.SP, tmp);}
    /* 800ee008 03e00008 */return;
}

/// <summary>
/// Calls func_800EE02C in a 24-byte frame that saves only RA and leaves V0 untouched afterwards, so
/// it returns the 68 that the callee sets.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static void func_800EE00C(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
    var ms = (RecompOne.Runtime.Memory.PSMemory)m;
    ExecutionTrace.Enter(2148458508U);
    uint tmp;
    /* 800ee00c 27bdffe8 */tmp = c.SP;
              c.SP = unchecked(c.SP - 24U);
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)-24), c.SP, tmp);}
    /* 800ee010 afbf0010 */ms.WriteU32(c.SP + 16U, c.RA);
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 16U, c.RA);}
    /* 800ee014 3c108016 */c.RA = 2148458524U;
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);}
    /* 800ee018 0c0383c0 */func_800EE02C(c, m);
              // tmp holds the load address so the Pgxp Lw record uses the same address as the real
              // read.
              tmp = c.SP + 16U;
    /* 800ee01c 8fbf0010 */c.RA = ms.ReadU32(tmp);
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, tmp, c.RA);}
              tmp = c.SP;
    /* 800ee020 27bd0018 */c.SP = unchecked(c.SP + 24U);
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)24), c.SP, tmp);}
    /* 800ee024 03e00008 */return;
}

/// <summary>
/// A leaf routine with no frame and no memory access: it sets V0 to 68 by ORing with register 0 and
/// returns, so it needs no PSMemory cast.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static void func_800EE02C(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
    ExecutionTrace.Enter(2148458540U);
    uint tmp;
    /* 800ee02c 34020044 */tmp = 0U;
              c.V0 = 68U;
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, unchecked((ushort)68), c.V0, tmp);}
    /* 800ee030 03e00008 */return;
}

/// <summary>
/// Calls CdSync with A0 = 1 and A1 pointing at the 8 bytes at SP+16 in its own 32-byte frame, and
/// repeats until V0 equals 2. It returns with that 2 still in V0. The loop has no count limit, so
/// it keeps running for as long as CdSync returns any other value.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static void func_800EE034(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
    var ms = (RecompOne.Runtime.Memory.PSMemory)m;
    ExecutionTrace.Enter(2148458548U);
    uint tmp;
    /* 800ee034 27bdffe0 */tmp = c.SP;
              c.SP = unchecked(c.SP - 32U);
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)-32), c.SP, tmp);}
    /* 800ee038 afb00018 */ms.WriteU32(c.SP + 24U, c.S0);
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, c.SP + 24U, c.S0);}
              tmp = 0U;
    /* 800ee03c 34100002 */c.S0 = 2U;
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Ori(16, 0, unchecked((ushort)2), c.S0, tmp);}
    /* 800ee040 afbf001c */ms.WriteU32(c.SP + 28U, c.RA);
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 28U, c.RA);}
              tmp = 0U;
    /* 800ee044 34040001 */c.A0 = 1U;
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 0, unchecked((ushort)1), c.A0, tmp);}
    // Each pass sets A1 again, and after a miss also A0, because CdSync may have changed them.
    while (true) {
    // The block trace number is the loop head address, 0x800EE048.
    ExecutionTrace.Block(2148458568U);
    /* 800ee048 0c000006 */RecompOne.Runtime.Interrupts.Poll(c, m);
              tmp = c.SP;
    /* 800ee04c 27a50010 */c.A1 = unchecked(c.SP + 16U);
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Addi(5, 29, unchecked((short)16), c.A1, tmp);}
    /* 800ee050 3c128016 */c.RA = 2148458576U;
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);}
    /* 800ee054 0c0384a7 */CdSync(c, m);
    /* 800ee058 14520005 */if (c.V0 == c.S0) break;
              // A0 is set back to 1 only on the path that goes round again.
              tmp = 0U;
    /* 800ee05c 34040001 */c.A0 = 1U;
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 0, unchecked((ushort)1), c.A0, tmp);}
    }
              // A0 = 1 on the exit path is not used inside this routine, and V0 still holds the 2
              // that ended the loop.
              tmp = 0U;
    /* 800ee070 34040001 */c.A0 = 1U;
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 0, unchecked((ushort)1), c.A0, tmp);}
              tmp = c.SP + 28U;
    /* 800ee074 8fbf001c */c.RA = ms.ReadU32(tmp);
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, tmp, c.RA);}
              tmp = c.SP + 24U;
    /* 800ee078 8fb00018 */c.S0 = ms.ReadU32(tmp);
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, tmp, c.S0);}
              tmp = c.SP;
    /* 800ee07c 27bd0020 */c.SP = unchecked(c.SP + 32U);
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)32), c.SP, tmp);}
    /* 800ee080 03e00008 */return;
}

/// <summary>
/// Hands the same context and memory to the runtime's LibCd.CdInit; no recompiled body, frame or
/// trace call runs here.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static void CdInit(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
    RecompOne.Runtime.Sdk.LibCd.CdInit(c, m);
}

/// <summary>
/// Calls func_800EDBE8 with A0 = 0xF0000003 (0xF0000000 ORed with 3) and A1 = 32. A2 and A3 pass
/// through unchanged from the caller, and V0 is whatever func_800EDBE8 returns.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static void func_800EE0FC(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
    var ms = (RecompOne.Runtime.Memory.PSMemory)m;
    ExecutionTrace.Enter(2148458748U);
    uint tmp;
    /* 800ee0fc 27bdffe8 */tmp = c.SP;
              c.SP = unchecked(c.SP - 24U);
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)-24), c.SP, tmp);}
    /* 800ee100 afbf0010 */ms.WriteU32(c.SP + 16U, c.RA);
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 16U, c.RA);}
    /* 800ee104 3c04f000 */c.A0 = 4026531840U;
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, c.A0);}
              tmp = c.A0;
    /* 800ee108 34840003 */c.A0 = c.A0 | 3U;
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 4, unchecked((ushort)3), c.A0, tmp);}
              tmp = 0U;
    /* 800ee10c 34050020 */c.A1 = 32U;
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, unchecked((ushort)32), c.A1, tmp);}
    /* 800ee110 3c108016 */c.RA = 2148458772U;
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);}
    /* 800ee114 0c0383b2 */func_800EDBE8(c, m);
              tmp = c.SP + 16U;
    /* 800ee118 8fbf0010 */c.RA = ms.ReadU32(tmp);
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, tmp, c.RA);}
              tmp = c.SP;
    /* 800ee11c 27bd0018 */c.SP = unchecked(c.SP + 24U);
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)24), c.SP, tmp);}
    /* 800ee120 03e00008 */return;
}

/// <summary>
/// Matches func_800EE0FC in every step except that A1 is 64 instead of 32.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static void func_800EE124(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
    var ms = (RecompOne.Runtime.Memory.PSMemory)m;
    ExecutionTrace.Enter(2148458788U);
    uint tmp;
    /* 800ee124 27bdffe8 */tmp = c.SP;
              c.SP = unchecked(c.SP - 24U);
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)-24), c.SP, tmp);}
    /* 800ee128 afbf0010 */ms.WriteU32(c.SP + 16U, c.RA);
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 16U, c.RA);}
    /* 800ee12c 3c04f000 */c.A0 = 4026531840U;
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, c.A0);}
              tmp = c.A0;
    /* 800ee130 34840003 */c.A0 = c.A0 | 3U;
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 4, unchecked((ushort)3), c.A0, tmp);}
              tmp = 0U;
    /* 800ee134 34050040 */c.A1 = 64U;
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, unchecked((ushort)64), c.A1, tmp);}
    /* 800ee138 3c108016 */c.RA = 2148458812U;
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);}
    /* 800ee13c 0c0383b2 */func_800EDBE8(c, m);
              tmp = c.SP + 16U;
    /* 800ee140 8fbf0010 */c.RA = ms.ReadU32(tmp);
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, tmp, c.RA);}
              tmp = c.SP;
    /* 800ee144 27bd0018 */c.SP = unchecked(c.SP + 24U);
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)24), c.SP, tmp);}
    /* 800ee148 03e00008 */return;
}

/// <summary>
/// Matches func_800EE124 instruction for instruction: A0 = 0xF0000003, A1 = 64, a call to
/// func_800EDBE8, and that callee's V0 returned.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static void func_800EE14C(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
    var ms = (RecompOne.Runtime.Memory.PSMemory)m;
    ExecutionTrace.Enter(2148458828U);
    uint tmp;
    /* 800ee14c 27bdffe8 */tmp = c.SP;
              c.SP = unchecked(c.SP - 24U);
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)-24), c.SP, tmp);}
    /* 800ee150 afbf0010 */ms.WriteU32(c.SP + 16U, c.RA);
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 16U, c.RA);}
    /* 800ee154 3c04f000 */c.A0 = 4026531840U;
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, c.A0);}
              tmp = c.A0;
    /* 800ee158 34840003 */c.A0 = c.A0 | 3U;
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 4, unchecked((ushort)3), c.A0, tmp);}
              tmp = 0U;
    /* 800ee15c 34050040 */c.A1 = 64U;
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, unchecked((ushort)64), c.A1, tmp);}
    /* 800ee160 3c108016 */c.RA = 2148458852U;
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);}
    /* 800ee164 0c0383b2 */func_800EDBE8(c, m);
              tmp = c.SP + 16U;
    /* 800ee168 8fbf0010 */c.RA = ms.ReadU32(tmp);
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, tmp, c.RA);}
              tmp = c.SP;
    /* 800ee16c 27bd0018 */c.SP = unchecked(c.SP + 24U);
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)24), c.SP, tmp);}
    /* 800ee170 03e00008 */return;
}

/// <summary>
/// Uploads a 16-by-1 image: A0 is the source address and A1 and A2 are x and y. It writes four
/// halfwords at SP+16 (x, y, width 16, height 1), passes them and the source to LoadImage and waits
/// with DrawSync(0). It then calls GetClut(x, y) and returns the low 16 bits in V0. For example, A1
/// = 0 and A2 = 480 give the rectangle (0, 480, 16, 1) and V0 = GetClut(0, 480) &amp; 0xFFFF.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static void func_800EE174(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
    var ms = (RecompOne.Runtime.Memory.PSMemory)m;
    ExecutionTrace.Enter(2148458868U);
    uint tmp;
    /* 800ee174 27bdffd8 */tmp = c.SP;
              c.SP = unchecked(c.SP - 40U);
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)-40), c.SP, tmp);}
    /* 800ee178 00801025 */c.V0 = c.A0;
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 4, c.V0);}
    /* 800ee17c afb00018 */ms.WriteU32(c.SP + 24U, c.S0);
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, c.SP + 24U, c.S0);}
    /* 800ee180 00a08025 */c.S0 = c.A1;
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 5, c.S0);}
    /* 800ee184 afb1001c */ms.WriteU32(c.SP + 28U, c.S1);
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Sw(17, c.SP + 28U, c.S1);}
    /* 800ee188 00c08825 */c.S1 = c.A2;
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Move(17, 6, c.S1);}
              tmp = c.SP;
    /* 800ee18c 27a40010 */c.A0 = unchecked(c.SP + 16U);
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 29, unchecked((short)16), c.A0, tmp);}
    /* 800ee190 0040282d */c.A1 = c.V0;
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 2, c.A1);}
              tmp = 0U;
    /* 800ee194 34020010 */c.V0 = 16U;
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, unchecked((ushort)16), c.V0, tmp);}
    /* 800ee198 a7a20014 */ms.WriteU16(c.SP + 20U, (ushort)c.V0);
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.SP + 20U, c.V0);}
              tmp = 0U;
    /* 800ee19c 34020001 */c.V0 = 1U;
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, unchecked((ushort)1), c.V0, tmp);}
    /* 800ee1a0 afbf0020 */ms.WriteU32(c.SP + 32U, c.RA);
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 32U, c.RA);}
    /* 800ee1a4 a7b00010 */ms.WriteU16(c.SP + 16U, (ushort)c.S0);
              // The (ushort) casts keep only the low 16 bits, so an x of 0x10040 would be stored
              // as 0x40.
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Sh(16, c.SP + 16U, c.S0);}
    /* 800ee1a8 a7b10012 */ms.WriteU16(c.SP + 18U, (ushort)c.S1);
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Sh(17, c.SP + 18U, c.S1);}
    /* 800ee1ac a7a20016 */ms.WriteU16(c.SP + 22U, (ushort)c.V0);
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.SP + 22U, c.V0);}
    /* 800ee1b0 3c108016 */c.RA = 2148458932U;
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);}
    /* 800ee1b4 0c005f4b */JetMoto.MenuSourceTrace.Upload(c, ms);
    /* 800ee1b8 0c0007dc */LoadImage(c, m);
    /* 800ee1bc 00002025 */c.A0 = 0U;
              // DrawSync is given A0 = 0 and runs before GetClut and before the frame holding the
              // rectangle is released.
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);}
    /* 800ee1c0 3c108016 */c.RA = 2148458940U;
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);}
    /* 800ee1c4 0c000ab5 */DrawSync(c, m);
    /* 800ee1c8 02002025 */c.A0 = c.S0;
              // GetClut takes x and y from S0 and S1, not from the rectangle in memory, so it sees
              // the caller's full 32-bit values.
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 16, c.A0);}
    /* 800ee1cc 02202825 */c.A1 = c.S1;
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 17, c.A1);}
    /* 800ee1d0 3c108016 */c.RA = 2148458952U;
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);}
    /* 800ee1d4 0c000c2f */GetClut(c, m);
              // The AND keeps only the low 16 bits of GetClut's result; for example, 0x12347800
              // becomes 0x7800.
              tmp = c.V0;
    /* 800ee1d8 3042ffff */c.V0 = c.V0 & 65535U;
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 2, unchecked((ushort)65535), c.V0, tmp);}
              tmp = c.SP + 32U;
    /* 800ee1dc 8fbf0020 */c.RA = ms.ReadU32(tmp);
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, tmp, c.RA);}
              tmp = c.SP + 28U;
    /* 800ee1e0 8fb1001c */c.S1 = ms.ReadU32(tmp);
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Lw(17, tmp, c.S1);}
              tmp = c.SP + 24U;
    /* 800ee1e4 8fb00018 */c.S0 = ms.ReadU32(tmp);
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, tmp, c.S0);}
              tmp = c.SP;
    /* 800ee1e8 27bd0028 */c.SP = unchecked(c.SP + 40U);
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)40), c.SP, tmp);}
    /* 800ee1ec 03e00008 */return;
}

/// <summary>
/// Uploads a one-row image: A0 is the source, and A1, A2 and A3 are x, y and width, so the
/// rectangle at SP+16 is (x, y, width, 1). After LoadImage it calls DrawSync(0) and returns without
/// GetClut, so V0 is whatever DrawSync leaves. For example, A1 = 256, A2 = 0 and A3 = 64 build
/// (256, 0, 64, 1).
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static void func_800EE1E4(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
    var ms = (RecompOne.Runtime.Memory.PSMemory)m;
    ExecutionTrace.Enter(2148458980U);
    uint tmp;
    /* 800ee1e4 27bdffe0 */tmp = c.SP;
              c.SP = unchecked(c.SP - 32U);
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)-32), c.SP, tmp);}
    /* 800ee1e8 00801825 */c.V1 = c.A0;
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Move(3, 4, c.V1);}
              tmp = c.SP;
    /* 800ee1ec 27a40010 */c.A0 = unchecked(c.SP + 16U);
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 29, unchecked((short)16), c.A0, tmp);}
              tmp = 0U;
    /* 800ee1f0 34020001 */c.V0 = 1U;
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, unchecked((ushort)1), c.V0, tmp);}
    /* 800ee1f4 a7a50010 */ms.WriteU16(c.SP + 16U, (ushort)c.A1);
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Sh(5, c.SP + 16U, c.A1);}
    /* 800ee1f8 0060282d */c.A1 = c.V1;
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 3, c.A1);}
    /* 800ee1fc afbf0018 */ms.WriteU32(c.SP + 24U, c.RA);
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 24U, c.RA);}
    /* 800ee200 a7a60012 */ms.WriteU16(c.SP + 18U, (ushort)c.A2);
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Sh(6, c.SP + 18U, c.A2);}
    /* 800ee204 a7a70014 */ms.WriteU16(c.SP + 20U, (ushort)c.A3);
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Sh(7, c.SP + 20U, c.A3);}
    /* 800ee208 a7a20016 */ms.WriteU16(c.SP + 22U, (ushort)c.V0);
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.SP + 22U, c.V0);}
    /* 800ee20c 3c108016 */c.RA = 2148459024U;
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);}
    /* 800ee210 0c005f4b */JetMoto.MenuSourceTrace.Upload(c, ms);
    /* 800ee214 0c0007dc */LoadImage(c, m);
    /* 800ee218 00002025 */c.A0 = 0U;
              // DrawSync(0) runs before the 32-byte frame holding the rectangle is released.
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);}
    /* 800ee21c 3c108016 */c.RA = 2148459032U;
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);}
    /* 800ee220 0c000ab5 */DrawSync(c, m);
              tmp = c.SP + 24U;
    /* 800ee224 8fbf0018 */c.RA = ms.ReadU32(tmp);
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, tmp, c.RA);}
              tmp = c.SP;
    /* 800ee228 27bd0020 */c.SP = unchecked(c.SP + 32U);
              if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)32), c.SP, tmp);}
    /* 800ee22c 03e00008 */return;
}
}
