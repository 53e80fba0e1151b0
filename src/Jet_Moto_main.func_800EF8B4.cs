/*
 * Several small routines work over two byte areas and one flag byte in emulated memory, with each
 * CPU step optionally mirrored to PGXP tracking. One walks a table of byte pairs and calls
 * func_800EEC98 twice per pair. A set/get pair guards a single byte at GP+124 that only ever
 * receives 0 or 1. Another clears every other byte of a 256-byte area and is combined with
 * func_800EEDC4 into a reset routine. The last wraps func_800EF4CC, narrowing its argument to a
 * signed 16-bit value and its result to a byte.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Numerics;
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using sbyte2 = System.SByte;
using byte2 = System.Byte;
using short2 = System.Int16;
using ushort2 = System.UInt16;
using int2 = System.Int32;
using uint2 = System.UInt32;
using long2 = System.Int64;
using ulong2 = System.UInt64;

namespace Recompiled;
public static partial class Jet_Moto_main
{
    [MethodImpl(MethodImplOptions.NoInlining)] [SuppressMessage("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Parameter may be used in the future")]
    public static void func_800EF8B4(CpuContext c, IMemory m)
    {
        PSMemory mem = (PSMemory)m;

        ExecutionTrace.Enter(0x800EF8B4);
        uint stp0, rap0;

        // The 32-byte frame holds S0, S1, S2 and RA, which are restored in reverse before
        // returning.
        stp0 = c.SP; c.SP = c.SP - 32; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -32, c.SP, stp0);
        mem.WriteU32(c.SP + 24, c.S2); if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 24, c.S2);
        c.S2 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(18, 0, c.S2);
        mem.WriteU32(c.SP + 16, c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
        c.S0 = 0x80170000; if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
        // 0x80170000 - 9763 gives S0 = 0x8016D9DD, and S1 = S0 - 1 = 0x8016D9DC, so S1 points at
        // the first byte of each pair and S0 at the second.
        stp0 = c.S0; c.S0 = c.S0 - 9763; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, -9763, c.S0, stp0);
        mem.WriteU32(c.SP + 20, c.S1); if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20, c.S1);
        stp0 = c.S0; c.S1 = c.S0 - 1; if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 16, -1, c.S1, stp0);
        mem.WriteU32(c.SP + 28, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 28, c.RA);
        do
        {
            ExecutionTrace.Block(0x800EF8D8);
            Interrupts.Poll(c, m);
            // S0, S1 and S2 are saved registers, so they survive the calls, while A0 and A1 do
            // not; this is why both bytes are read again after the first call.
            c.A0 = mem.ReadU8(c.S1); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(4);
            c.A1 = mem.ReadU8(c.S0); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(5);
            c.A2 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
            // The counter is bumped before the calls, so the test below sees 1 after the first
            // pass and the loop runs exactly 22 times, covering 44 bytes.
            stp0 = c.S2; c.S2 = c.S2 + 1; if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, (short)1, c.S2, stp0);
            c.RA = 0x800EF8EC; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800EEC98(c, m);
            c.A0 = mem.ReadU8(c.S1); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(4);
            c.A1 = mem.ReadU8(c.S0); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(5);
            rap0 = 0; c.A2 = 1; if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 1, c.A2, rap0);
            // The pointers advance after the second pair of loads, so both calls receive the same
            // two bytes and differ only in A2 (0 then 1).
            stp0 = c.S0; c.S0 = c.S0 + 2; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)2, c.S0, stp0);
            stp0 = c.S1; c.S1 = c.S1 + 2; if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)2, c.S1, stp0);
            c.RA = 0x800EF904; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800EEC98(c, m);
            rap0 = c.S2; c.V0 = ((int)c.S2 < (int)22) ? 1u : 0u; if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 18, (short)22, c.V0, rap0);
        } while (c.V0 != 0);
        stp0 = c.SP + 28; c.RA = mem.ReadU32(stp0); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, stp0, c.RA);
        stp0 = c.SP + 24; c.S2 = mem.ReadU32(stp0); if (Pgxp.CpuTracking) PgxpCpu.Lw(18, stp0, c.S2);
        stp0 = c.SP + 20; c.S1 = mem.ReadU32(stp0); if (Pgxp.CpuTracking) PgxpCpu.Lw(17, stp0, c.S1);
        stp0 = c.SP + 16; c.S0 = mem.ReadU32(stp0); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, stp0, c.S0);
        stp0 = c.SP; c.SP = c.SP + 32; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 32, c.SP, stp0);
    }

    [MethodImpl(MethodImplOptions.NoInlining)] [SuppressMessage("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Parameter may be used in the future")]
    public static void func_800EF92C(CpuContext c, IMemory m)
    {
        PSMemory mem = (PSMemory)m;

        ExecutionTrace.Enter(0x800EF92C);
        // V0 returns the caller's full argument unchanged, whether or not it is stored.
        c.V0 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);
        uint rap0x6 = c.A0;
        c.A0 = c.A0 & 255; if (Pgxp.CpuTracking) PgxpCpu.Andi(4, 4, 255, c.A0, rap0x6);
        rap0x6 = c.A0;
        // Only the low byte is tested: A0 = 0x101 has low byte 1 and is stored as 1, while A0 = 2
        // leaves GP+124 untouched.
        c.A0 = (c.A0 < (uint)2) ? 1u : 0u; if (Pgxp.CpuTracking) PgxpCpu.Sltiu(4, 4, 2, c.A0, rap0x6);
        if (c.A0 != 0)
        {
            // The byte written is the low byte of V0, which equals the tested value, so the flag
            // holds only 0 or 1.
            mem.WriteU8(c.GP + 124, (byte)(c.V0)); if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.GP + 124, c.V0);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)] [SuppressMessage("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Parameter may be used in the future")]
    public static void func_800EF94C(CpuContext c, IMemory m)
    {
        PSMemory mem = (PSMemory)m;

        ExecutionTrace.Enter(0x800EF94C);
        // Reads back the flag written by func_800EF92C; the byte is zero-extended into V0.
        c.V0 = mem.ReadU8(c.GP + 124); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
    }

    [MethodImpl(MethodImplOptions.NoInlining)] [SuppressMessage("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Parameter may be used in the future")]
    public static void func_800EF958(CpuContext c, IMemory m)
    {
        PSMemory mem = (PSMemory)m;

        ExecutionTrace.Enter(0x800EF958);
        uint stp0;
        stp0 = c.SP; c.SP = c.SP - 24; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, stp0);
        mem.WriteU32(c.SP + 16, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16, c.RA);
        // Offset 0 makes func_800EF980 clear the even bytes of its area before func_800EEDC4 runs.
        c.A0 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
        c.RA = 0x800EF968; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // RA is set to the return point before each call and, being overwritten, is restored from
        // the stack at the end.
        func_800EF980(c, m);
        c.RA = 0x800EF970; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800EEDC4(c, m);
        stp0 = c.SP + 16; c.RA = mem.ReadU32(stp0); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, stp0, c.RA);
        stp0 = c.SP; c.SP = c.SP + 24; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, stp0);
    }

    [MethodImpl(MethodImplOptions.NoInlining)] [SuppressMessage("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Parameter may be used in the future")]
    public static void func_800EF980(CpuContext c, IMemory m)
    {
        PSMemory mem = (PSMemory)m;

        ExecutionTrace.Enter(0x800EF980);
        uint stp0, rap0;

        c.A1 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        uint rap0x6 = c.A0;
        // Shifting left 16 and arithmetic right 16 sign-extends the low half, so 0xFFFF becomes -1
        // and the offset can reach just below the base.
        c.A0 = c.A0 << 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, rap0x6);
        rap0x6 = c.A0;
        c.A0 = (uint)((int)c.A0 >> 16); if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, rap0x6);
        c.V1 = 0x801D0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        rap0x6 = c.V1;
        // The base of the cleared area is 0x801D0000 + 10232 = 0x801D27F8.
        c.V1 = c.V1 + 10232; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)10232, c.V1, rap0x6);
        while (true)
        {
            ExecutionTrace.Block(0x800EF994);
            Interrupts.Poll(c, m);
            stp0 = c.V1; rap0 = c.A0; c.V0 = stp0 + rap0; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 3, 4, c.V0, stp0, rap0);
            // Each pass zeroes the byte at base + offset, then steps the base by 2, so with offset
            // 1 the bytes 0x801D27F9 through 0x801D28F7 are cleared.
            mem.WriteU8(c.V0, (byte)0); if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V0, 0u);
            stp0 = c.A1; c.A1 = c.A1 + 1; if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)1, c.A1, stp0);
            // The loop stops once 128 bytes have been written; the base step is skipped on that
            // last pass.
            rap0 = c.A1; c.V0 = ((int)c.A1 < 128) ? 1u : 0u; if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 5, (short)128, c.V0, rap0);
            if (c.V0 == 0) break;
            stp0 = c.V1; c.V1 = c.V1 + 2; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)2, c.V1, stp0);
        }
        // This final step leaves V1 at base + 256, but no caller shown reads V1 afterwards.
        stp0 = c.V1; c.V1 = c.V1 + 2; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)2, c.V1, stp0);
    }

    [MethodImpl(MethodImplOptions.NoInlining)] [SuppressMessage("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Parameter may be used in the future")]
    public static void func_800EF9B4(CpuContext c, IMemory m)
    {
        PSMemory mem = (PSMemory)m;

        ExecutionTrace.Enter(0x800EF9B4);
        uint stp0, rap0;
        stp0 = c.SP; c.SP = c.SP - 24; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, stp0);
        mem.WriteU32(c.SP + 16, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16, c.RA);
        rap0 = c.A0; c.A0 = c.A0 << 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, rap0);
        // The argument is narrowed to a sign-extended 16-bit value before func_800EF4CC sees it,
        // matching func_800EF980.
        rap0 = c.A0; c.A0 = (uint)((int)c.A0 >> 16); if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, rap0);
        c.RA = 0x800EF9C8; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800EF4CC(c, m);
        stp0 = c.SP + 16; c.RA = mem.ReadU32(stp0); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, stp0, c.RA);
        // Only the low byte of func_800EF4CC's result is returned; the mask comes after RA is
        // reloaded, and the order does not matter since neither step touches the other's register.
        rap0 = c.V0; c.V0 = c.V0 & (uint)(255); if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 255, c.V0, rap0);
        stp0 = c.SP; c.SP = c.SP + 24; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, stp0);
    }

}
