/*
 * These routines run against an emulated MIPS register context and memory. Each opens a stack
 * frame below SP and saves RA (and S0 where it is reused) in that frame. It then loads constants
 * into argument registers, calls other routines of this class, and restores the saved registers
 * before popping the frame. Each register change is followed by an optional PGXP tracking call
 * that repeats the register numbers and the new and old values, so the two lines must change
 * together; the local a2 holds the old value for those calls and is unrelated to register A2.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class Jet_Moto_main {
/// <summary>
/// Builds a 48-byte frame, fills four argument registers and six words at SP+0x10 through SP+0x24,
/// then calls func_8013C05C. Under the MIPS convention the callee reads words from SP+0x10 onward
/// as arguments after the fourth, so these offsets must not move. V0 is left as the callee set it.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_801370B4(CpuContext c, IMemory m) {
    var p = (PSMemory)m;
    // The value passed is this routine's own address, 0x801370B4, in decimal.
    ExecutionTrace.Enter(2148757684u);
    uint a2 = c.SP;
    c.SP = c.SP - 0x30u;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xFFD0), c.SP, a2);
    c.V0 = 2148401152u;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
    a2 = c.V0;
    // A negative low half is subtracted from the upper half: 0x800E0000 - 0xC40 = 0x800DF3C0,
    // matching the sign-extended 0xF3C0 given to the tracking call.
    c.V0 = c.V0 - 3136u;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)0xF3C0), c.V0, a2);
    p.WriteU32(unchecked(c.SP + 0x10u), c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0);
    c.V0 = 2149122048u;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
    a2 = c.V0;
    c.V0 = c.V0 - 18212u;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)0xB8DC), c.V0, a2);
    p.WriteU32(unchecked(c.SP + 0x14u), c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 20u, c.V0);
    c.V0 = 2148728832u;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
    a2 = c.V0;
    c.V0 = c.V0 + 28976u;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)0x7130), c.V0, a2);
    p.WriteU32(unchecked(c.SP + 0x18u), c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 24u, c.V0);
    c.V0 = 2148728832u;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
    a2 = c.V0;
    c.V0 = c.V0 + 29024u;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)0x7160), c.V0, a2);
    p.WriteU32(unchecked(c.SP + 0x1Cu), c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 28u, c.V0);
    c.V0 = 2148794368u;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
    a2 = c.V0;
    c.V0 = c.V0 - 17420u;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)0xBBF4), c.V0, a2);
    p.WriteU32(unchecked(c.SP + 0x20u), c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 32u, c.V0);
    c.V0 = 2148728832u;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
    a2 = c.V0;
    // This sixth word, 0x801377F8, stays in V0 until after the argument registers are set, and is
    // then stored at SP+0x24 next to the saved RA.
    c.V0 = c.V0 + 30712u;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)0x77F8), c.V0, a2);
    c.A0 = 0u;
    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
    c.A1 = 2148728832u;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
    a2 = c.A1;
    c.A1 = c.A1 + 21588u;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)0x5454), c.A1, a2);
    a2 = 0u;
    c.A2 = 1800u;
    if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, unchecked((ushort)0x708), c.A2, a2);
    c.A3 = 2148401152u;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(7, c.A3);
    a2 = c.A3;
    c.A3 = c.A3 - 3156u;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, unchecked((short)0xF3AC), c.A3, a2);
    // RA goes to SP+0x28, just above the argument words, because the call below overwrites it.
    p.WriteU32(unchecked(c.SP + 0x28u), c.RA);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 40u, c.RA);
    p.WriteU32(unchecked(c.SP + 0x24u), c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 36u, c.V0);
    // 0x80137120 is 0x6C past the entry address and is the resume point handed to the callee.
    c.RA = 2148757792u;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    func_8013C05C(c, m);
    a2 = c.SP + 0x28u;
    c.RA = p.ReadU32(unchecked(a2));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(31, a2, c.RA);
    a2 = c.SP;
    c.SP = c.SP + 0x30u;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 48, c.SP, a2);
}
/// <summary>
/// Calls StoreByteAt36AndClear1057 with A0 = 0x8017626C and A1 = 1 inside a 24-byte frame. It keeps
/// RA at SP+0x10 across the call and returns 0x8013E02C in V0.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void CallWithFlag(CpuContext c, IMemory m) {
    var p = (PSMemory)m;
    ExecutionTrace.Enter(2148757808u);
    uint a2 = c.SP;
    c.SP = c.SP - 0x18u;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xFFE8), c.SP, a2);
    p.WriteU32(unchecked(c.SP + 0x10u), c.RA);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16u, c.RA);
    c.A0 = 2148990976u;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
    a2 = c.A0;
    c.A0 = c.A0 + 25196u;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)0x626C), c.A0, a2);
    a2 = 0u;
    c.A1 = 1u;
    if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, unchecked((ushort)0x1), c.A1, a2);
    c.RA = 2148757832u;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    StoreByteAt36AndClear1057(c, m);
    // V0 is set after the call, so the callee's return value is replaced: 0x80140000 - 0x1FD4 =
    // 0x8013E02C.
    c.V0 = 2148794368u;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
    a2 = c.V0;
    c.V0 = c.V0 - 8148u;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)0xE02C), c.V0, a2);
    a2 = c.SP + 0x10u;
    c.RA = p.ReadU32(unchecked(a2));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(31, a2, c.RA);
    a2 = c.SP;
    c.SP = c.SP + 0x18u;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, a2);
}
/// <summary>
/// Makes two calls on the same base, 0x8017626C: StoreByteAt1057 with A1 = 0, then
/// StoreByteAt36AndClear1057 with A1 = 2. It returns 0x8013E02C as CallWithFlag does.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void CallPairedHandlers(CpuContext c, IMemory m) {
    var p = (PSMemory)m;
    ExecutionTrace.Enter(2148757856u);
    uint a2 = c.SP;
    c.SP = c.SP - 0x18u;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xFFE8), c.SP, a2);
    // S0 is callee-saved, so it is stored before reuse; it carries the base across the first call.
    p.WriteU32(unchecked(c.SP + 0x10u), c.S0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
    c.S0 = 2148990976u;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
    a2 = c.S0;
    c.S0 = c.S0 + 25196u;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)0x626C), c.S0, a2);
    c.A0 = c.S0;
    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
    p.WriteU32(unchecked(c.SP + 0x14u), c.RA);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20u, c.RA);
    c.A1 = 0u;
    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
    c.RA = 2148757888u;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    StoreByteAt1057(c, m);
    // A0 is reloaded from S0 because argument registers are not preserved across the first call.
    c.A0 = c.S0;
    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
    a2 = 0u;
    c.A1 = 2u;
    if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, unchecked((ushort)0x2), c.A1, a2);
    c.RA = 2148757900u;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    StoreByteAt36AndClear1057(c, m);
    c.V0 = 2148794368u;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
    a2 = c.V0;
    c.V0 = c.V0 - 8148u;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)0xE02C), c.V0, a2);
    a2 = c.SP + 0x14u;
    c.RA = p.ReadU32(unchecked(a2));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(31, a2, c.RA);
    // RA and S0 are both reloaded from the frame before SP is raised by 0x18.
    a2 = c.SP + 0x10u;
    c.S0 = p.ReadU32(unchecked(a2));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(16, a2, c.S0);
    a2 = c.SP;
    c.SP = c.SP + 0x18u;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, a2);
}
/// <summary>
/// Returns 1 in V0 unless A0 is 3 and func_8014026C, called with A0 = 0x8017626C, gives a signed
/// result below 3; in that case it returns 0. With A0 = 4 it gives 1 with no call. With A0 = 3, a
/// result of 2 gives 0, 5 gives 1, and 0xFFFFFFFF counts as -1 and gives 0.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_801371A8(CpuContext c, IMemory m) {
    var p = (PSMemory)m;
    ExecutionTrace.Enter(2148757928u);
    uint a2 = c.SP;
    c.SP = c.SP - 0x18u;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xFFE8), c.SP, a2);
    a2 = 0u;
    c.V0 = 3u;
    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)0x3), c.V0, a2);
    // setOne stays true on every path except the one where the result is below 3.
    bool setOne = true;
    if (c.A0 != c.V0) {
        p.WriteU32(unchecked(c.SP + 0x10u), c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16u, c.RA);
    } else {
        // Both branches save RA so the shared epilogue can reload it from SP+0x10.
        p.WriteU32(unchecked(c.SP + 0x10u), c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16u, c.RA);
        c.A0 = 2148990976u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        a2 = c.A0;
        c.A0 = c.A0 + 25196u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)0x626C), c.A0, a2);
        c.RA = 2148757960u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014026C(c, m);
        a2 = c.V0;
        c.V0 = ((int)c.V0 < 3) ? 1u : 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, unchecked((short)0x3), c.V0, a2);
        if (c.V0 != 0u) {
            c.V0 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
            setOne = false;
        } else {
            c.V0 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
        }
    }
    // This is the only path that sets V0 to 1, and it replaces the 0 written in the else branch
    // above.
    if (setOne) {
        a2 = 0u;
        c.V0 = 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)0x1), c.V0, a2);
    }
    a2 = c.SP + 0x10u;
    c.RA = p.ReadU32(unchecked(a2));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(31, a2, c.RA);
    a2 = c.SP;
    c.SP = c.SP + 0x18u;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, a2);
}
}
