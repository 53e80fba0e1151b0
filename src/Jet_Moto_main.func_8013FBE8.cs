/*
 * Recompiled MIPS routines that work on structures addressed through A0, each mirroring the
 * machine code step by step on a CpuContext register file and PSMemory. One routine calls
 * InitHandlerTypeB, then fills a fixed set of fields in the record at A0 and returns that record
 * in V0. The rest are thin accessors: they read or write a word at a fixed offset, compute the
 * address of a 64-byte entry in an array starting at offset 2256, or shift A0 by a constant and
 * forward to func_8014DA44, func_8014DA0C or func_801416B4. Register and memory operations are
 * each followed by a matching PgxpCpu call when Pgxp.CpuTracking is set, so edits must keep both
 * in step. Routines that make calls save RA on the emulated stack and restore it before returning.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8013FBE8(CpuContext c, IMemory m)
    {
        var rdram = (PSMemory)m;
        // Records entry into the routine under its machine address for execution tracing.
        ExecutionTrace.Enter(0x8013FBE8u);
        {
            var t = c.SP;
            // Reserves a 40-byte frame: saved registers occupy offsets 16 through 36, leaving the
            // lowest 16 bytes as the argument area for the called InitHandlerTypeB.
            c.SP = c.SP - 40u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -40, c.SP, t);
        }
        // S4 is saved first because it is immediately reused to hold the fifth argument.
        rdram.WriteU32(c.SP + 32u, c.S4);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 32u, c.S4);
        {
            // With the frame 40 bytes deep, SP+56 is the caller's SP+16, the stack slot where a
            // fifth argument follows A0 to A3; it is later stored at offset 28 of the record.
            uint a = c.SP + 56u;
            c.S4 = rdram.ReadU32(a);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, a, c.S4);
        }
        rdram.WriteU32(c.SP + 16u, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
        // A0 to A3 are copied into callee-saved S0 to S3 because InitHandlerTypeB may overwrite
        // the argument registers; S0 then serves as the record base for the stores below.
        c.S0 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
        rdram.WriteU32(c.SP + 20u, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20u, c.S1);
        c.S1 = c.A1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(17, 5, c.S1);
        rdram.WriteU32(c.SP + 24u, c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 24u, c.S2);
        c.S2 = c.A2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(18, 6, c.S2);
        rdram.WriteU32(c.SP + 28u, c.S3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 28u, c.S3);
        rdram.WriteU32(c.SP + 36u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 36u, c.RA);
        c.S3 = c.A3;
        if (Pgxp.CpuTracking) PgxpCpu.Move(19, 7, c.S3);
        // RA is set to the address following the call so the callee sees the return address it
        // would on hardware; the caller's RA is already saved at SP+36.
        c.RA = 0x8013FC1Cu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // Receives A0 to A3 unchanged; its result in V0 is discarded because V0 is overwritten
        // next.
        InitHandlerTypeB(c, m);
        c.V0 = 0x800E0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        {
            var t = c.V0;
            // 0x800E0000 minus 2508 gives 0x800DF634, stored as the word at offset 8.
            c.V0 = c.V0 - 2508u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -2508, c.V0, t);
        }
        rdram.WriteU32(c.S0 + 8u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 8u, c.V0);
        c.V0 = 0xFFFFFFFFu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
        rdram.WriteU32(c.S0 + 12u, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.S0 + 12u, c.S1);
        rdram.WriteU32(c.S0 + 4u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 4u, c.V0);
        {
            // Offset 4 is written with 0xFFFFFFFF and then read back, so offset 0 receives the
            // same all-ones value through V1.
            uint a = c.S0 + 4u;
            c.V1 = rdram.ReadU32(a);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, a, c.V1);
        }
        // V0 holds the record address from here on, which is also what the routine returns.
        c.V0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
        rdram.WriteU32(c.V0 + 0u, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.V0, c.V1);
        // Field layout after this sequence: 0 and 4 hold 0xFFFFFFFF, 8 the computed constant, 12
        // the second argument, 16 and 36 zero, 20, 24 and 28 the third, fourth and fifth
        // arguments, 32 holds 4, 40 holds 1, and the byte at 44 is cleared.
        c.V1 = 4u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 4, c.V1, 0u);
        rdram.WriteU32(c.V0 + 16u, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.V0 + 16u, 0u);
        rdram.WriteU32(c.V0 + 20u, c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.V0 + 20u, c.S2);
        rdram.WriteU32(c.V0 + 24u, c.S3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.V0 + 24u, c.S3);
        rdram.WriteU32(c.V0 + 28u, c.S4);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.V0 + 28u, c.S4);
        rdram.WriteU32(c.V0 + 36u, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.V0 + 36u, 0u);
        rdram.WriteU32(c.V0 + 32u, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.V0 + 32u, c.V1);
        c.V1 = 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 1, c.V1, 0u);
        rdram.WriteU32(c.V0 + 40u, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.V0 + 40u, c.V1);
        // The byte store is reported to the tracker by invalidating that address rather than
        // through an Sw-style record.
        rdram.WriteU8(c.V0 + 44u, ((byte)(0u)));
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V0 + 44u, 0u);
        {
            // Restores RA and S0 to S4 from the frame, so the caller sees its callee-saved
            // registers as they were on entry.
            uint a = c.SP + 36u;
            c.RA = rdram.ReadU32(a);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, a, c.RA);
        }
        {
            uint a = c.SP + 32u;
            c.S4 = rdram.ReadU32(a);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, a, c.S4);
        }
        {
            uint a = c.SP + 28u;
            c.S3 = rdram.ReadU32(a);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, a, c.S3);
        }
        {
            uint a = c.SP + 24u;
            c.S2 = rdram.ReadU32(a);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, a, c.S2);
        }
        {
            uint a = c.SP + 20u;
            c.S1 = rdram.ReadU32(a);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, a, c.S1);
        }
        {
            uint a = c.SP + 16u;
            c.S0 = rdram.ReadU32(a);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, a, c.S0);
        }
        {
            var t = c.SP;
            // Releases the 40-byte frame; V0 still holds the record address.
            c.SP = c.SP + 40u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 40, c.SP, t);
        }
        return;
    }

    /// <summary>
    /// Forwards to func_8014DA44 with A0 advanced by 2240, so the callee works on the part of the
    /// structure at that offset; A1 to A3 pass through untouched and whatever func_8014DA44 leaves
    /// in V0 reaches the caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8013FC8C(CpuContext c, IMemory m)
    {
        var rdram = (PSMemory)m;
        ExecutionTrace.Enter(0x8013FC8Cu);
        {
            var t = c.SP;
            // A 24-byte frame holds only the saved RA at offset 16, needed because the call below
            // overwrites RA.
            c.SP = c.SP - 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, t);
        }
        rdram.WriteU32(c.SP + 16u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16u, c.RA);
        {
            var t = c.A0;
            c.A0 = c.A0 + 2240u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 2240, c.A0, t);
        }
        c.RA = 0x8013FC9Cu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DA44(c, m);
        {
            uint a = c.SP + 16u;
            c.RA = rdram.ReadU32(a);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, a, c.RA);
        }
        {
            var t = c.SP;
            c.SP = c.SP + 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, t);
        }
        return;
    }

    /// <summary>
    /// Same wrapper shape, pairing offset 2240 with func_8014DA0C; offsets 2240 and 2232 are each
    /// used with both func_8014DA44 and func_8014DA0C, while 2248 goes only to func_8014DA0C.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8013FCAC(CpuContext c, IMemory m)
    {
        var rdram = (PSMemory)m;
        ExecutionTrace.Enter(0x8013FCACu);
        {
            var t = c.SP;
            c.SP = c.SP - 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, t);
        }
        rdram.WriteU32(c.SP + 16u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16u, c.RA);
        {
            var t = c.A0;
            c.A0 = c.A0 + 2240u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 2240, c.A0, t);
        }
        c.RA = 0x8013FCBCu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DA0C(c, m);
        {
            uint a = c.SP + 16u;
            c.RA = rdram.ReadU32(a);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, a, c.RA);
        }
        {
            var t = c.SP;
            c.SP = c.SP + 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, t);
        }
        return;
    }

    /// <summary>
    /// Passes the structure at offset 2248 to func_8014DA0C, again leaving A1 to A3 and the
    /// callee's V0 untouched.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8013FCCC(CpuContext c, IMemory m)
    {
        var rdram = (PSMemory)m;
        ExecutionTrace.Enter(0x8013FCCCu);
        {
            var t = c.SP;
            c.SP = c.SP - 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, t);
        }
        rdram.WriteU32(c.SP + 16u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16u, c.RA);
        {
            var t = c.A0;
            c.A0 = c.A0 + 2248u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 2248, c.A0, t);
        }
        c.RA = 0x8013FCDCu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DA0C(c, m);
        {
            uint a = c.SP + 16u;
            c.RA = rdram.ReadU32(a);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, a, c.RA);
        }
        {
            var t = c.SP;
            c.SP = c.SP + 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, t);
        }
        return;
    }

    /// <summary>
    /// Passes offset 2232 to func_8014DA44, with the same frame and RA handling as the wrappers
    /// above.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8013FCEC(CpuContext c, IMemory m)
    {
        var rdram = (PSMemory)m;
        ExecutionTrace.Enter(0x8013FCECu);
        {
            var t = c.SP;
            c.SP = c.SP - 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, t);
        }
        rdram.WriteU32(c.SP + 16u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16u, c.RA);
        {
            var t = c.A0;
            c.A0 = c.A0 + 2232u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 2232, c.A0, t);
        }
        c.RA = 0x8013FCFCu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DA44(c, m);
        {
            uint a = c.SP + 16u;
            c.RA = rdram.ReadU32(a);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, a, c.RA);
        }
        {
            var t = c.SP;
            c.SP = c.SP + 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, t);
        }
        return;
    }

    /// <summary>
    /// Passes offset 2232 to func_8014DA0C.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8013FD0C(CpuContext c, IMemory m)
    {
        var rdram = (PSMemory)m;
        ExecutionTrace.Enter(0x8013FD0Cu);
        {
            var t = c.SP;
            c.SP = c.SP - 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, t);
        }
        rdram.WriteU32(c.SP + 16u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16u, c.RA);
        {
            var t = c.A0;
            c.A0 = c.A0 + 2232u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 2232, c.A0, t);
        }
        c.RA = 0x8013FD1Cu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DA0C(c, m);
        {
            uint a = c.SP + 16u;
            c.RA = rdram.ReadU32(a);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, a, c.RA);
        }
        {
            var t = c.SP;
            c.SP = c.SP + 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, t);
        }
        return;
    }

    /// <summary>
    /// Returns in V0 the word at A0+3228 with no frame or call; func_8013FD38 writes that same
    /// word.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8013FD2C(CpuContext c, IMemory m)
    {
        var rdram = (PSMemory)m;
        ExecutionTrace.Enter(0x8013FD2Cu);
        {
            uint a = c.A0 + 3228u;
            c.V0 = rdram.ReadU32(a);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, a, c.V0);
        }
        return;
    }

    /// <summary>
    /// Stores A1 as the word at A0+3228, the field read by func_8013FD2C.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8013FD38(CpuContext c, IMemory m)
    {
        var rdram = (PSMemory)m;
        ExecutionTrace.Enter(0x8013FD38u);
        rdram.WriteU32(c.A0 + 3228u, c.A1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.A0 + 3228u, c.A1);
        return;
    }

    /// <summary>
    /// Returns in V0 the address of entry A1 in an array of 64-byte entries beginning at A0+2256;
    /// for A1 = 3 the shift gives 192, plus 2256 is 2448, so V0 = A0+2448. Any index is accepted,
    /// and indices of 2^26 or more wrap in the 32-bit shift.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8013FD44(CpuContext c, IMemory m)
    {
        // No memory is touched, so the PSMemory cast used by the other routines is absent.
        ExecutionTrace.Enter(0x8013FD44u);
        {
            var t = c.A1;
            c.V0 = c.A1 << 6;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 5, 6, c.V0, t);
        }
        {
            var t = c.V0;
            c.V0 = c.V0 + 2256u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 2256, c.V0, t);
        }
        {
            var t = c.A0;
            var d = c.V0;
            // unchecked keeps the 32-bit wraparound of the MIPS addition.
            c.V0 = unchecked(t + d);
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 4, 2, c.V0, t, d);
        }
        return;
    }

    /// <summary>
    /// Computes the same entry address as func_8013FD44 and hands it to func_801416B4 as A0, with
    /// the caller's A2 moved into A1 and the entry stride 64 in A2.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8013FD54(CpuContext c, IMemory m)
    {
        var rdram = (PSMemory)m;
        ExecutionTrace.Enter(0x8013FD54u);
        {
            var t = c.SP;
            c.SP = c.SP - 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, t);
        }
        rdram.WriteU32(c.SP + 16u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16u, c.RA);
        {
            var t = c.A1;
            // Example: A1 = 2 gives 128, plus 2256 makes A0 advance by 2384.
            c.A1 = c.A1 << 6;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 6, c.A1, t);
        }
        {
            var t = c.A1;
            c.A1 = c.A1 + 2256u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, 2256, c.A1, t);
        }
        {
            var t = c.A0;
            var d = c.A1;
            c.A0 = unchecked(t + d);
            if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 5, c.A0, t, d);
        }
        // A1 may be overwritten only after its value has been folded into A0 above.
        c.A1 = c.A2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 6, c.A1);
        c.A2 = 64u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 64, c.A2, 0u);
        c.RA = 0x8013FD74u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_801416B4(c, m);
        {
            uint a = c.SP + 16u;
            c.RA = rdram.ReadU32(a);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, a, c.RA);
        }
        {
            var t = c.SP;
            c.SP = c.SP + 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, t);
        }
        return;
    }

    /// <summary>
    /// Returns in V0 the word at A0+3216, 12 bytes below the field accessed by func_8013FD2C and
    /// func_8013FD38.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8013FD84(CpuContext c, IMemory m)
    {
        var rdram = (PSMemory)m;
        ExecutionTrace.Enter(0x8013FD84u);
        {
            uint a = c.A0 + 3216u;
            c.V0 = rdram.ReadU32(a);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, a, c.V0);
        }
        return;
    }
}
