/*
 * Three routines act on a structure whose base address arrives in A0, working through an emulated
 * CPU context whose registers live in CpuContext and whose memory is reached through PSMemory.
 * Each routine opens a stack frame, saves the return address and any saved registers it uses,
 * calls helpers, and restores them in its epilogue. Whenever CpuTracking is set, every register or
 * memory operation is repeated to PgxpCpu with the same operands so that tracked values stay in
 * step. The word at offset 3216 holds an index into 8-byte entries at offset 1920, with 0xFFFFFFFF
 * meaning no index: func_8013A0C4 resets it and func_8013A124 moves it, adjusting the old and new
 * entries.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using static RecompOne.Runtime.Interrupts;
using static RecompOne.Runtime.Pgxp.Pgxp;
using Recompiled;
using static Recompiled.Jet_Moto_main;

namespace Recompiled;

public static unsafe partial class Jet_Moto_main
{
    /// <summary>
    /// Passes the entry at A0 + 1920 + A1 * 8 to func_8014DA0C, with a second argument of 3 when A2
    /// is zero and 5 otherwise. For example, A1 = 2 gives A0 + 1936. V0 is loaded with the base
    /// before the call, so whatever it holds on return depends on func_8014DA0C.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8013A078(CpuContext c, IMemory m)
    {
        var ps = (PSMemory)m;
        ExecutionTrace.Enter(2148769912U);
        var SP = c.SP;
        // The 24-byte frame only stores RA at SP+16, which the call below overwrites and the
        // epilogue needs to return.
        c.SP = c.SP - 24U;
        if (CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, SP);
        ps.WriteU32(c.SP + 16U, c.RA);
        if (CpuTracking) PgxpCpu.Sw(31, c.SP + 16U, c.RA);
        // Both branches compute the same entry address; only the constant placed in A1 differs.
        if (c.A2 != 0U) goto L_8013A0AC;
        c.V0 = c.A0;
        if (CpuTracking) PgxpCpu.Move(2, 4, c.V0);
        {
            var __v = c.A1;
            c.A0 = c.A1 << 3;
            if (CpuTracking) PgxpCpu.Sll(4, 5, 3, c.A0, __v);
        }
        {
            var __v = c.A0;
            c.A0 = c.A0 + 1920U;
            if (CpuTracking) PgxpCpu.Addi(4, 4, 1920, c.A0, __v);
        }
        {
            var __v0 = c.V0;
            var __v1 = c.A0;
            c.A0 = __v0 + __v1;
            if (CpuTracking) PgxpCpu.Add(4, 2, 4, c.A0, __v0, __v1);
        }
        // Taken when A2 is zero.
        c.A1 = 0U + 3U;
        if (CpuTracking) PgxpCpu.Ori(5, 0, 3, c.A1, 0U);
        goto L_8013A0BA;
    L_8013A0AC:
        c.V0 = c.A0;
        if (CpuTracking) PgxpCpu.Move(2, 4, c.V0);
        {
            var __v = c.A1;
            c.A0 = c.A1 << 3;
            if (CpuTracking) PgxpCpu.Sll(4, 5, 3, c.A0, __v);
        }
        {
            var __v = c.A0;
            c.A0 = c.A0 + 1920U;
            if (CpuTracking) PgxpCpu.Addi(4, 4, 1920, c.A0, __v);
        }
        {
            var __v0 = c.V0;
            var __v1 = c.A0;
            c.A0 = __v0 + __v1;
            if (CpuTracking) PgxpCpu.Add(4, 2, 4, c.A0, __v0, __v1);
        }
        // Taken for any nonzero A2.
        c.A1 = 0U + 5U;
        if (CpuTracking) PgxpCpu.Ori(5, 0, 5, c.A1, 0U);
    L_8013A0BA:
        c.RA = 2148769972U;
        if (CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DA0C(c, m);
        c.RA = ps.ReadU32(c.SP + 16U);
        if (CpuTracking) PgxpCpu.Lw(31, c.SP + 16U, c.RA);
        SP = c.SP;
        c.SP = c.SP + 24U;
        if (CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, SP);
        return;
    }

    /// <summary>
    /// Calls func_8013FD90 with the base in A0 and the index in A1 for indices 0 through 14. It
    /// then sets the word at 3216 to 0xFFFFFFFF and clears the words at 3220, 3224 and 3228. S0 and
    /// S1 are callee-saved, so the counter and base survive each call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8013A0C4(CpuContext c, IMemory m)
    {
        var ps = (PSMemory)m;
        ExecutionTrace.Enter(2148769988U);
        var SP = c.SP;
        c.SP = c.SP - 32U;
        if (CpuTracking) PgxpCpu.Addi(29, 29, -32, c.SP, SP);
        ps.WriteU32(c.SP + 20U, c.S1);
        if (CpuTracking) PgxpCpu.Sw(17, c.SP + 20U, c.S1);
        c.S1 = c.A0;
        if (CpuTracking) PgxpCpu.Move(17, 4, c.S1);
        ps.WriteU32(c.SP + 16U, c.S0);
        if (CpuTracking) PgxpCpu.Sw(16, c.SP + 16U, c.S0);
        c.S0 = 0U + 0U;
        if (CpuTracking) PgxpCpu.Move(16, 0, c.S0);
        ps.WriteU32(c.SP + 24U, c.RA);
        if (CpuTracking) PgxpCpu.Sw(31, c.SP + 24U, c.RA);
        // A0 is reloaded from S1 before every call, because the callee may change A0.
        c.A0 = c.S1;
        if (CpuTracking) PgxpCpu.Move(4, 17, c.A0);
    L_8013A0F0:
        ExecutionTrace.Block(2148770016U);
        // Polling at the top of each pass lets pending interrupts run during the loop.
        Poll(c, m);
        c.A1 = c.S0;
        if (CpuTracking) PgxpCpu.Move(5, 16, c.A1);
        c.RA = 2148770024U;
        if (CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8013FD90(c, m);
        {
            var __v = c.S0;
            c.S0 = c.S0 + 1U;
            if (CpuTracking) PgxpCpu.Addi(16, 16, 1, c.S0, __v);
        }
        {
            var __v = c.S0;
            // The signed compare runs after the increment, so the call is made for S0 = 0..14 and
            // the loop exits once S0 reaches 15.
            c.V0 = (((int)c.S0) < 15 ? 1U : 0U);
            if (CpuTracking) PgxpCpu.Slti(2, 16, 15, c.V0, __v);
        }
        if (c.V0 == 0U) goto L_8013A128;
        c.A0 = c.S1;
        if (CpuTracking) PgxpCpu.Move(4, 17, c.A0);
        goto L_8013A0F0;
    L_8013A128:
        c.A0 = c.S1;
        if (CpuTracking) PgxpCpu.Move(4, 17, c.A0);
        // 0xFFFFFFFF is the value that func_8013A124 compares against to detect an empty slot at
        // 3216.
        c.V0 = unchecked(0U - 1U);
        if (CpuTracking) PgxpCpu.Const(2, c.V0);
        {
            var __v = c.V0;
            ps.WriteU32(c.S1 + 3216U, __v);
            if (CpuTracking) PgxpCpu.Sw(2, c.S1 + 3216U, __v);
        }
        {
            ps.WriteU32(c.S1 + 3228U, 0U);
            if (CpuTracking) PgxpCpu.Sw(0, c.S1 + 3228U, 0U);
        }
        {
            ps.WriteU32(c.S1 + 3220U, 0U);
            if (CpuTracking) PgxpCpu.Sw(0, c.S1 + 3220U, 0U);
        }
        {
            ps.WriteU32(c.S1 + 3224U, 0U);
            if (CpuTracking) PgxpCpu.Sw(0, c.S1 + 3224U, 0U);
        }
        // The three saved registers are restored from the slots they were stored in before the
        // frame is released.
        c.RA = ps.ReadU32(c.SP + 24U);
        if (CpuTracking) PgxpCpu.Lw(31, c.SP + 24U, c.RA);
        c.S1 = ps.ReadU32(c.SP + 20U);
        if (CpuTracking) PgxpCpu.Lw(17, c.SP + 20U, c.S1);
        c.S0 = ps.ReadU32(c.SP + 16U);
        if (CpuTracking) PgxpCpu.Lw(16, c.SP + 16U, c.S0);
        SP = c.SP;
        c.SP = c.SP + 32U;
        if (CpuTracking) PgxpCpu.Addi(29, 29, 32, c.SP, SP);
        return;
    }

    /// <summary>
    /// Replaces the index at base+3216 (A0) with A1. If the old index is not 0xFFFFFFFF, its entry
    /// is read with func_8014DA44 and written back one lower through func_8014DA0C. If the new
    /// index is not 0xFFFFFFFF, its entry is raised by one in the same way. For example, changing
    /// the index from 3 to 5 adjusts the entries at base+1944 and base+1960. When the new index is
    /// 0xFFFFFFFF, func_8014DA0C is instead called with 1 on base+2168 and with 0 on seven 8-byte
    /// slots from base+2176.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8013A124(CpuContext c, IMemory m)
    {
        var ps = (PSMemory)m;
        ExecutionTrace.Enter(2148770084U);
        var SP = c.SP;
        c.SP = c.SP - 40U;
        if (CpuTracking) PgxpCpu.Addi(29, 29, -40, c.SP, SP);
        ps.WriteU32(c.SP + 24U, c.S2);
        if (CpuTracking) PgxpCpu.Sw(18, c.SP + 24U, c.S2);
        c.S2 = c.A0;
        if (CpuTracking) PgxpCpu.Move(18, 4, c.S2);
        ps.WriteU32(c.SP + 32U, c.RA);
        if (CpuTracking) PgxpCpu.Sw(31, c.SP + 32U, c.RA);
        ps.WriteU32(c.SP + 28U, c.S3);
        if (CpuTracking) PgxpCpu.Sw(19, c.SP + 28U, c.S3);
        ps.WriteU32(c.SP + 20U, c.S1);
        if (CpuTracking) PgxpCpu.Sw(17, c.SP + 20U, c.S1);
        ps.WriteU32(c.SP + 16U, c.S0);
        if (CpuTracking) PgxpCpu.Sw(16, c.SP + 16U, c.S0);
        c.V0 = ps.ReadU32(c.S2 + 3216U);
        if (CpuTracking) PgxpCpu.Lw(2, c.S2 + 3216U, c.V0);
        // S3 keeps the 0xFFFFFFFF value in a saved register, so both comparisons can use it across
        // calls.
        c.S3 = unchecked(0U - 1U);
        if (CpuTracking) PgxpCpu.Const(19, c.S3);
        // With no current index there is nothing to decrement, so only the new value is copied
        // into S1.
        if (c.V0 != c.S3) goto L_8013A1BC;
        c.S1 = c.A1;
        if (CpuTracking) PgxpCpu.Move(17, 5, c.S1);
        goto L_8013A1C4;
    L_8013A1BC:
        c.S1 = c.A1;
        if (CpuTracking) PgxpCpu.Move(17, 5, c.S1);
        // The index is read again from memory rather than reused from V0.
        c.V0 = ps.ReadU32(c.S2 + 3216U);
        if (CpuTracking) PgxpCpu.Lw(2, c.S2 + 3216U, c.V0);
        {
            var __v = c.V0;
            c.V0 = c.V0 << 3;
            if (CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, __v);
        }
        {
            var __v = c.V0;
            c.V0 = c.V0 + 1920U;
            if (CpuTracking) PgxpCpu.Addi(2, 2, 1920, c.V0, __v);
        }
        {
            var __v0 = c.S2;
            var __v1 = c.V0;
            c.S0 = __v0 + __v1;
            if (CpuTracking) PgxpCpu.Add(16, 18, 2, c.S0, __v0, __v1);
        }
        c.A0 = c.S0;
        if (CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        c.RA = 2148770156U;
        if (CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DA44(c, m);
        c.A0 = c.S0;
        if (CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        {
            var __v = c.V0;
            // V0 is the value returned by func_8014DA44; a zero result wraps to 0xFFFFFFFF under
            // unsigned subtraction.
            c.A1 = c.V0 - 1U;
            if (CpuTracking) PgxpCpu.Addi(5, 2, -1, c.A1, __v);
        }
        c.RA = 2148770168U;
        if (CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DA0C(c, m);
    L_8013A1C4:
        ps.WriteU32(c.S2 + 3216U, c.S1);
        if (CpuTracking) PgxpCpu.Sw(17, c.S2 + 3216U, c.S1);
        c.V0 = ps.ReadU32(c.S2 + 3216U);
        if (CpuTracking) PgxpCpu.Lw(2, c.S2 + 3216U, c.V0);
        // The stored value is reloaded and compared with the marker to choose between raising the
        // new entry and resetting the block at 2168.
        if (c.V0 == c.S3) goto L_8013A214;
        c.A0 = c.S2 + 2168U;
        if (CpuTracking) PgxpCpu.Addi(4, 18, 2168, c.A0, c.S2);
        c.V0 = ps.ReadU32(c.S2 + 3216U);
        if (CpuTracking) PgxpCpu.Lw(2, c.S2 + 3216U, c.V0);
        {
            var __v = c.V0;
            c.V0 = c.V0 << 3;
            if (CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, __v);
        }
        {
            var __v = c.V0;
            c.V0 = c.V0 + 1920U;
            if (CpuTracking) PgxpCpu.Addi(2, 2, 1920, c.V0, __v);
        }
        {
            var __v0 = c.S2;
            var __v1 = c.V0;
            c.S0 = __v0 + __v1;
            if (CpuTracking) PgxpCpu.Add(16, 18, 2, c.S0, __v0, __v1);
        }
        c.A0 = c.S0;
        if (CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        c.RA = 2148770268U;
        if (CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DA44(c, m);
        c.A0 = c.S0;
        if (CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        {
            var __v = c.V0;
            // This mirrors the decrement above, giving the newly selected entry one more than
            // func_8014DA44 returned.
            c.A1 = c.V0 + 1U;
            if (CpuTracking) PgxpCpu.Addi(5, 2, 1, c.A1, __v);
        }
        c.RA = 2148770280U;
        if (CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DA0C(c, m);
        goto L_8013A298;
    L_8013A214:
        c.A0 = c.S2 + 2168U;
        if (CpuTracking) PgxpCpu.Addi(4, 18, 2168, c.A0, c.S2);
        // The slot at 2168 receives 1, while the seven slots that follow receive 0.
        c.A1 = 0U + 1U;
        if (CpuTracking) PgxpCpu.Ori(5, 0, 1, c.A1, 0U);
        c.RA = 2148770196U;
        if (CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DA0C(c, m);
        c.S1 = 0U + 1U;
        if (CpuTracking) PgxpCpu.Ori(17, 0, 1, c.S1, 0U);
        // S1 counts from 1 and S0 holds the offset of the current slot relative to the base.
        c.S0 = 0U + 2176U;
        if (CpuTracking) PgxpCpu.Ori(16, 0, 2176, c.S0, 0U);
    L_8013A248:
        ExecutionTrace.Block(2148770204U);
        Poll(c, m);
        {
            var __v0 = c.S2;
            var __v1 = c.S0;
            c.A0 = __v0 + __v1;
            if (CpuTracking) PgxpCpu.Add(4, 18, 16, c.A0, __v0, __v1);
        }
        c.A1 = 0U;
        if (CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        c.RA = 2148770216U;
        if (CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DA0C(c, m);
        {
            var __v = c.S1;
            c.S1 = c.S1 + 1U;
            if (CpuTracking) PgxpCpu.Addi(17, 17, 1, c.S1, __v);
        }
        {
            var __v = c.S1;
            // The check runs after the increment, so calls are made for S1 = 1..7, covering
            // offsets 2176 through 2224.
            c.V0 = (((int)c.S1) < 8 ? 1U : 0U);
            if (CpuTracking) PgxpCpu.Slti(2, 17, 8, c.V0, __v);
        }
        if (c.V0 == 0U) goto L_8013A28C;
        {
            var __v = c.S0;
            c.S0 = c.S0 + 8U;
            if (CpuTracking) PgxpCpu.Addi(16, 16, 8, c.S0, __v);
        }
        goto L_8013A248;
    L_8013A28C:
        {
            var __v = c.S0;
            c.S0 = c.S0 + 8U;
            if (CpuTracking) PgxpCpu.Addi(16, 16, 8, c.S0, __v);
        }
    L_8013A298:
        c.RA = ps.ReadU32(c.SP + 32U);
        if (CpuTracking) PgxpCpu.Lw(31, c.SP + 32U, c.RA);
        c.S3 = ps.ReadU32(c.SP + 28U);
        if (CpuTracking) PgxpCpu.Lw(19, c.SP + 28U, c.S3);
        c.S2 = ps.ReadU32(c.SP + 24U);
        if (CpuTracking) PgxpCpu.Lw(18, c.SP + 24U, c.S2);
        c.S1 = ps.ReadU32(c.SP + 20U);
        if (CpuTracking) PgxpCpu.Lw(17, c.SP + 20U, c.S1);
        c.S0 = ps.ReadU32(c.SP + 16U);
        if (CpuTracking) PgxpCpu.Lw(16, c.SP + 16U, c.S0);
        SP = c.SP;
        c.SP = c.SP + 40U;
        if (CpuTracking) PgxpCpu.Addi(29, 29, 40, c.SP, SP);
        return;
    }
}
