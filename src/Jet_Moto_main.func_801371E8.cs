/*
 * Four routines work on one object through sub-buffers at offsets +56, +64 and +72, using the
 * shared CpuContext registers and emulated stack under the MIPS o32 calling convention: arguments
 * arrive in A0–A3 and caller stack slots, and saved S-registers and RA are restored before return.
 * func_801371E8 sets the object up: after func_801409F0 it resets all three sub-buffers with
 * func_80140A64 and writes a word at +48. It then passes +56, and +64 and +72 only for nonzero
 * 16-bit arguments, to func_80140A4C and func_8014DE48. The other three methods call func_8014DA0C
 * on the object or its +56 sub-buffer, then again on +72 or +64 only when LoadHalfwordAt0_80140A58
 * returns a nonzero low halfword for it. Each Pgxp line only reports the preceding register or
 * memory step to the tracker when CPU tracking is on; those calls receive register numbers and
 * values, not ctx.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main {
    /// <summary>
    /// Takes A0 = object pointer, A1 and A2 whose low 16 bits go to func_801409F0, and four stack
    /// arguments. Returns the object pointer in V0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801371E8(CpuContext ctx, IMemory mem) {
        var m = (PSMemory)mem;
        ExecutionTrace.Enter(0x801371E8u);
        var u16tmp = 0u;
        var sp = ctx.SP;
        // Reserves a 56-byte frame: S0–S7 are saved at +16 through +44 and RA at +48, and all are
        // restored at the end before SP is raised by 56 again.
        ctx.SP = (uint)(ctx.SP - 56);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-56), ctx.SP, sp);
        m.WriteU32((uint)(ctx.SP + 40), ctx.S6);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(22, (uint)(ctx.SP + 40), ctx.S6);
        // SP+72 is the caller's SP+16, the fifth argument slot. The word there is kept in S6 and
        // passed as A0 to every func_8014DE48 call.
        sp = (uint)(ctx.SP + 72);
        ctx.S6 = m.ReadU32(sp);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(22, sp, ctx.S6);
        m.WriteU32((uint)(ctx.SP + 20), ctx.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, (uint)(ctx.SP + 20), ctx.S1);
        // SP+76, SP+80 and SP+84 are the sixth to eighth argument slots. Each is read as 16 bits
        // into S1, S2 and S7, callee-saved registers that keep their values across the nested
        // calls.
        sp = (uint)(ctx.SP + 76);
        ctx.S1 = m.ReadU16(sp);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(17, sp, ctx.S1);
        m.WriteU32((uint)(ctx.SP + 24), ctx.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, (uint)(ctx.SP + 24), ctx.S2);
        sp = (uint)(ctx.SP + 80);
        ctx.S2 = m.ReadU16(sp);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(18, sp, ctx.S2);
        m.WriteU32((uint)(ctx.SP + 36), ctx.S5);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(21, (uint)(ctx.SP + 36), ctx.S5);
        // The object pointer moves to S5 so it survives every nested call and can be returned in
        // V0 at the end.
        ctx.S5 = ctx.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(21, 4, ctx.S5);
        m.WriteU32((uint)(ctx.SP + 44), ctx.S7);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(23, (uint)(ctx.SP + 44), ctx.S7);
        sp = (uint)(ctx.SP + 84);
        ctx.S7 = m.ReadU16(sp);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(23, sp, ctx.S7);
        // A1 and A2 are cut to their low 16 bits before func_801409F0 sees them, e.g. 0x12345678
        // becomes 0x5678.
        u16tmp = ctx.A1;
        ctx.A1 = ctx.A1 & 0xFFFFu;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(5, 5, (ushort)(0xFFFF), ctx.A1, u16tmp);
        u16tmp = ctx.A2;
        ctx.A2 = ctx.A2 & 0xFFFFu;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(6, 6, (ushort)(0xFFFF), ctx.A2, u16tmp);
        m.WriteU32((uint)(ctx.SP + 48), ctx.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, (uint)(ctx.SP + 48), ctx.RA);
        m.WriteU32((uint)(ctx.SP + 32), ctx.S4);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(20, (uint)(ctx.SP + 32), ctx.S4);
        m.WriteU32((uint)(ctx.SP + 28), ctx.S3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(19, (uint)(ctx.SP + 28), ctx.S3);
        m.WriteU32((uint)(ctx.SP + 16), ctx.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, (uint)(ctx.SP + 16), ctx.S0);
        // Before each call RA is set to the address just after the call site. This overwrites the
        // caller's RA, which is why RA was saved at SP+48.
        ctx.RA = 0x80137230u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
        func_801409F0(ctx, mem);
        var temp_s5 = ctx.S5;
        ctx.S0 = (uint)(ctx.S5 + 56);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 21, (short)56, ctx.S0, temp_s5);
        ctx.A0 = ctx.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, ctx.A0);
        ctx.A1 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, ctx.A1);
        // V0 becomes 0x800E0000 - 1492 = 0x800DFA2C and is stored at object+48. This happens after
        // func_801409F0 returns, so it replaces anything that call left at +48.
        ctx.V0 = 0x800E0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, ctx.V0);
        temp_s5 = ctx.V0;
        ctx.V0 = (uint)(ctx.V0 - 1492);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)(-1492), ctx.V0, temp_s5);
        m.WriteU32((uint)(ctx.S5 + 48), ctx.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(ctx.S5 + 48), ctx.V0);
        temp_s5 = ctx.S5;
        // S0, S3 and S4 hold object+56, +64 and +72 in callee-saved registers so the addresses
        // survive the nested calls.
        ctx.S3 = (uint)(ctx.S5 + 64);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 21, (short)64, ctx.S3, temp_s5);
        ctx.RA = 0x80137250u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
        // All three sub-buffers go through func_80140A64 with A1 = 0 before any of them reaches
        // func_80140A4C. So +64 and +72 get this call even when their arguments are zero.
        func_80140A64(ctx, mem);
        ctx.A0 = ctx.S3;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, ctx.A0);
        ctx.A1 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, ctx.A1);
        ctx.RA = 0x8013725Cu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
        func_80140A64(ctx, mem);
        temp_s5 = ctx.S5;
        ctx.S4 = (uint)(ctx.S5 + 72);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 21, (short)72, ctx.S4, temp_s5);
        ctx.A0 = ctx.S4;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 20, ctx.A0);
        ctx.A1 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, ctx.A1);
        ctx.RA = 0x8013726Cu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
        func_80140A64(ctx, mem);
        // +56 is always passed to func_80140A4C with the sixth argument (S1), then handed to
        // func_8014DE48 with the fifth argument as A0.
        ctx.A0 = ctx.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, ctx.A0);
        ctx.A1 = ctx.S1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, ctx.A1);
        ctx.RA = 0x80137278u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
        func_80140A4C(ctx, mem);
        ctx.A0 = ctx.S6;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 22, ctx.A0);
        ctx.A1 = ctx.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, ctx.A1);
        ctx.RA = 0x80137284u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
        func_8014DE48(ctx, mem);
        // The seventh argument decides whether +64 is used. Its masked value stays in A1 and
        // becomes func_80140A4C's second argument, because the branch doesn't reload A1.
        var u16fold_1 = ctx.S2;
        ctx.A1 = ctx.S2 & 0xFFFFu;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(5, 18, (ushort)(0xFFFF), ctx.A1, u16fold_1);
        if (ctx.A1 != 0u) {
            ctx.A0 = ctx.S3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, ctx.A0);
            ctx.RA = 0x80137298u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
            func_80140A4C(ctx, mem);
            ctx.A0 = ctx.S6;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 22, ctx.A0);
            ctx.A1 = ctx.S3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 19, ctx.A1);
            ctx.RA = 0x801372A4u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
            func_8014DE48(ctx, mem);
        }

        // Same pattern for +72 with the eighth argument. V0 is set to the object pointer again
        // after func_8014DE48, because that call may have changed V0.
        var u16fold_2 = ctx.S7;
        ctx.A1 = ctx.S7 & 0xFFFFu;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(5, 23, (ushort)(0xFFFF), ctx.A1, u16fold_2);
        if (ctx.A1 == 0u) {
            ctx.V0 = ctx.S5;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 21, ctx.V0);
        } else {
            ctx.V0 = ctx.S5;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 21, ctx.V0);
            ctx.A0 = ctx.S4;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 20, ctx.A0);
            ctx.RA = 0x801372B8u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
            func_80140A4C(ctx, mem);
            ctx.A0 = ctx.S6;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 22, ctx.A0);
            ctx.A1 = ctx.S4;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 20, ctx.A1);
            ctx.RA = 0x801372C4u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
            func_8014DE48(ctx, mem);
            ctx.V0 = ctx.S5;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 21, ctx.V0);
        }

        // Restores RA and S7 down to S0 from the frame, then pops 56 bytes. V0 still holds the
        // object pointer for the caller.
        sp = (uint)(ctx.SP + 48);
        ctx.RA = m.ReadU32(sp);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, sp, ctx.RA);
        sp = (uint)(ctx.SP + 44);
        ctx.S7 = m.ReadU32(sp);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(23, sp, ctx.S7);
        sp = (uint)(ctx.SP + 40);
        ctx.S6 = m.ReadU32(sp);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(22, sp, ctx.S6);
        sp = (uint)(ctx.SP + 36);
        ctx.S5 = m.ReadU32(sp);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(21, sp, ctx.S5);
        sp = (uint)(ctx.SP + 32);
        ctx.S4 = m.ReadU32(sp);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(20, sp, ctx.S4);
        sp = (uint)(ctx.SP + 28);
        ctx.S3 = m.ReadU32(sp);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(19, sp, ctx.S3);
        sp = (uint)(ctx.SP + 24);
        ctx.S2 = m.ReadU32(sp);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(18, sp, ctx.S2);
        sp = (uint)(ctx.SP + 20);
        ctx.S1 = m.ReadU32(sp);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, sp, ctx.S1);
        sp = (uint)(ctx.SP + 16);
        ctx.S0 = m.ReadU32(sp);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, sp, ctx.S0);
        sp = ctx.SP;
        ctx.SP = (uint)(ctx.SP + 56);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)56, ctx.SP, sp);
        return;
    }

    /// <summary>
    /// Calls func_8014DA0C on the object with 1. It then queries LoadHalfwordAt0_80140A58 for the +72
    /// sub-buffer and repeats the call with 1 on that sub-buffer only when the answer is nonzero.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801372F8(CpuContext ctx, IMemory mem) {
        var m = (PSMemory)mem;
        ExecutionTrace.Enter(0x801372F8u);
        var sp = ctx.SP;
        ctx.SP = (uint)(ctx.SP - 24);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-24), ctx.SP, sp);
        m.WriteU32((uint)(ctx.SP + 16), ctx.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, (uint)(ctx.SP + 16), ctx.S0);
        // The object pointer is kept in S0, a callee-saved register, so it survives func_8014DA0C.
        // S0's old value was saved at SP+16 first and is restored at the end.
        ctx.S0 = ctx.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, ctx.S0);
        m.WriteU32((uint)(ctx.SP + 20), ctx.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, (uint)(ctx.SP + 20), ctx.RA);
        var u16tmp = 0u;
        ctx.A1 = 0x0001u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)(0x0001u), ctx.A1, u16tmp);
        ctx.RA = 0x80137310u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
        func_8014DA0C(ctx, mem);
        var temp_s0 = ctx.S0;
        // S0 is advanced in place to object+72, so one register serves as the argument for both
        // the query and the second call.
        ctx.S0 = (uint)(ctx.S0 + 72);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)72, ctx.S0, temp_s0);
        ctx.A0 = ctx.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, ctx.A0);
        ctx.RA = 0x8013731Cu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
        LoadHalfwordAt0_80140A58(ctx, mem);
        var u16fold_1 = ctx.V0;
        ctx.V0 = ctx.V0 & 0xFFFFu;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)(0xFFFF), ctx.V0, u16fold_1);
        // Only the low 16 bits of the result count, so a return of 0x10000 skips the second call.
        // A0 ends as object+72 on both paths.
        if (ctx.V0 == 0u) {
            ctx.A0 = ctx.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, ctx.A0);
        } else {
            ctx.A0 = ctx.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, ctx.A0);
            u16tmp = 0u;
            ctx.A1 = 0x0001u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)(0x0001u), ctx.A1, u16tmp);
            ctx.RA = 0x80137330u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
            func_8014DA0C(ctx, mem);
        }

        sp = (uint)(ctx.SP + 20);
        ctx.RA = m.ReadU32(sp);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, sp, ctx.RA);
        sp = (uint)(ctx.SP + 16);
        ctx.S0 = m.ReadU32(sp);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, sp, ctx.S0);
        sp = ctx.SP;
        ctx.SP = (uint)(ctx.SP + 24);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)24, ctx.SP, sp);
        return;
    }

    /// <summary>
    /// Same sequence as func_801372F8, except every func_8014DA0C call gets A1 = 0 instead of 1. It
    /// calls on the object, then on object+72 only when LoadHalfwordAt0_80140A58 gives a nonzero
    /// low halfword.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void DecodeBlock(CpuContext ctx, IMemory mem) {
        var m = (PSMemory)mem;
        ExecutionTrace.Enter(0x80137344u);
        var sp = ctx.SP;
        ctx.SP = (uint)(ctx.SP - 24);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-24), ctx.SP, sp);
        m.WriteU32((uint)(ctx.SP + 16), ctx.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, (uint)(ctx.SP + 16), ctx.S0);
        ctx.S0 = ctx.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, ctx.S0);
        m.WriteU32((uint)(ctx.SP + 20), ctx.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, (uint)(ctx.SP + 20), ctx.RA);
        ctx.A1 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, ctx.A1);
        ctx.RA = 0x8013735Cu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
        func_8014DA0C(ctx, mem);
        var temp_s0 = ctx.S0;
        // The base pointer is overwritten with object+72 here. The object itself is no longer
        // reachable in this method after the first call.
        ctx.S0 = (uint)(ctx.S0 + 72);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)72, ctx.S0, temp_s0);
        ctx.A0 = ctx.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, ctx.A0);
        ctx.RA = 0x80137368u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
        LoadHalfwordAt0_80140A58(ctx, mem);
        var u16fold_1 = ctx.V0;
        ctx.V0 = ctx.V0 & 0xFFFFu;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)(0xFFFF), ctx.V0, u16fold_1);
        // On the zero path V0 returns to the caller as the masked 0. On the other path V0 is
        // whatever func_8014DA0C leaves.
        if (ctx.V0 == 0u) {
            ctx.A0 = ctx.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, ctx.A0);
        } else {
            ctx.A0 = ctx.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, ctx.A0);
            ctx.A1 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, ctx.A1);
            ctx.RA = 0x8013737Cu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
            func_8014DA0C(ctx, mem);
        }

        sp = (uint)(ctx.SP + 20);
        ctx.RA = m.ReadU32(sp);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, sp, ctx.RA);
        sp = (uint)(ctx.SP + 16);
        ctx.S0 = m.ReadU32(sp);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, sp, ctx.S0);
        sp = ctx.SP;
        ctx.SP = (uint)(ctx.SP + 24);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)24, ctx.SP, sp);
        return;
    }

    /// <summary>
    /// Calls func_8014DA0C on the +56 sub-buffer, then on the +64 sub-buffer only if
    /// LoadHalfwordAt0_80140A58 gives a nonzero halfword at +0 of it. Both calls receive the caller's
    /// A1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void DecodeBlockPair(CpuContext ctx, IMemory mem) {
        var m = (PSMemory)mem;
        ExecutionTrace.Enter(0x80137390u);
        var sp = ctx.SP;
        // A 32-byte frame holds S0 at +16, S1 at +20 and RA at +24.
        ctx.SP = (uint)(ctx.SP - 32);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-32), ctx.SP, sp);
        m.WriteU32((uint)(ctx.SP + 16), ctx.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, (uint)(ctx.SP + 16), ctx.S0);
        ctx.S0 = ctx.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, ctx.S0);
        m.WriteU32((uint)(ctx.SP + 20), ctx.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, (uint)(ctx.SP + 20), ctx.S1);
        // The caller's A1 is copied to S1 because the nested calls may change A1. The second
        // func_8014DA0C call reloads it from S1, so both calls receive the same value.
        ctx.S1 = ctx.A1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(17, 5, ctx.S1);
        m.WriteU32((uint)(ctx.SP + 24), ctx.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, (uint)(ctx.SP + 24), ctx.RA);
        var temp_s0 = ctx.S0;
        // Unlike the two methods above, the first call targets object+56 and the test checks
        // object+64. S0 still holds the base here and only afterwards becomes object+64.
        ctx.A0 = (uint)(ctx.S0 + 56);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, (short)56, ctx.A0, temp_s0);
        ctx.RA = 0x801373B0u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
        func_8014DA0C(ctx, mem);
        temp_s0 = ctx.S0;
        ctx.S0 = (uint)(ctx.S0 + 64);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)64, ctx.S0, temp_s0);
        ctx.A0 = ctx.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, ctx.A0);
        ctx.RA = 0x801373BCu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
        LoadHalfwordAt0_80140A58(ctx, mem);
        var u16fold_1 = ctx.V0;
        // A nonzero value above 16 bits, such as 0x30000, masks to 0 and skips the +64 call.
        ctx.V0 = ctx.V0 & 0xFFFFu;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)(0xFFFF), ctx.V0, u16fold_1);
        if (ctx.V0 == 0u) {
            ctx.A0 = ctx.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, ctx.A0);
        } else {
            ctx.A0 = ctx.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, ctx.A0);
            ctx.A1 = ctx.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, ctx.A1);
            ctx.RA = 0x801373D0u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
            func_8014DA0C(ctx, mem);
        }

        // Restores RA, S1 and S0, then pops the 32-byte frame.
        sp = (uint)(ctx.SP + 24);
        ctx.RA = m.ReadU32(sp);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, sp, ctx.RA);
        sp = (uint)(ctx.SP + 20);
        ctx.S1 = m.ReadU32(sp);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, sp, ctx.S1);
        sp = (uint)(ctx.SP + 16);
        ctx.S0 = m.ReadU32(sp);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, sp, ctx.S0);
        sp = ctx.SP;
        ctx.SP = (uint)(ctx.SP + 32);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)32, ctx.SP, sp);
        return;
    }
}
