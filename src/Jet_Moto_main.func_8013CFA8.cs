/*
 * Four routines work on a structure passed in A0, using a record in A1 whose halfword fields pick
 * fixed-size slots in that structure. Each records its entry address with ExecutionTrace.Enter.
 * Each also mirrors every register operation into PgxpCpu while Pgxp.CpuTracking is set.
 * func_8013CFA8 picks a 4-byte slot from the count at record offset 0x24, passes it to
 * func_801401AC and then func_801400FC, and raises a counter at A0+60. func_8013D050 stores the
 * record pointer in a table at A0+0xB8, and the last two pass an 8-byte entry at A0+0x110 or
 * A0+0x130 to func_80140A40.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8013CFA8(CpuContext c, IMemory iMemory)
    {
        var ram = (PSMemory)iMemory;
        // 0x8013CFA8
        ExecutionTrace.Enter(0x8013CFA8u);
        // Opens a 32-byte frame and saves RA and S0–S2 in its top four words, because S0–S2 carry
        // values across both calls and must reach the caller unchanged.
        uint prev = c.SP;
        c.SP = c.SP - 0x20u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -32, c.SP, prev);
        ram.WriteU32(c.SP + 0x1Cu, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x1Cu, c.RA);
        ram.WriteU32(c.SP + 0x18u, c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 0x18u, c.S2);
        ram.WriteU32(c.SP + 0x14u, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 0x14u, c.S1);
        ram.WriteU32(c.SP + 0x10u, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x10u, c.S0);
        // The halfword at record offset 0x24 acts as a 1-based index. S1 becomes A0 + 0x40 +
        // 4*(index-1) and stays the slot address for both calls. Example: value 3 gives index 2
        // and slot A0+0x48. A zero value wraps the index to 0xFFFFFFFF and the slot to A0+0x3C.
        c.S0 = ram.ReadU16(c.A1 + 0x24u);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(16, c.A1 + 0x24u, c.S0);
        c.S2 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(18, 4, c.S2);
        prev = c.S0;
        c.S0 = c.S0 - 1;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, -1, c.S0, prev);
        c.S1 = c.S0 << 2;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(17, 16, 2, c.S1, c.S0);
        prev = c.S1;
        c.S1 = c.S1 + 0x40u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, 64, c.S1, prev);
        prev = c.S1;
        c.S1 = unchecked(c.S2 + c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Add(17, 18, 17, c.S1, c.S2, prev);
        c.A0 = c.S1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
        // RA is set to the address after the call before each call, so the callee can return
        // there.
        c.RA = 0x8013CFDCu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_801401AC(c, iMemory);
        // Reuses the 0-based index to read a halfword from a 2-byte table at A0+0x90, so index 2
        // reads A0+0x94.
        prev = c.S0;
        c.S0 = c.S0 << 1;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(16, 16, 1, c.S0, prev);
        prev = c.S0;
        c.S0 = unchecked(c.S0 + c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Add(16, 16, 18, c.S0, prev, c.S2);
        c.A1 = ram.ReadU16(c.S0 + 0x90u);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(5, c.S0 + 0x90u, c.A1);
        c.V0 = 0xB60B0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        prev = c.V0;
        c.V0 = c.V0 | 0x60B7u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, 0x60B7, c.V0, prev);
        prev = c.A1;
        // Shifting left 16 and then arithmetic right 4 sign-extends the halfword and scales it by
        // 4096. So 5 becomes 20480, and 0xFFFF becomes -4096.
        c.A1 = c.A1 << 16;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 16, c.A1, prev);
        prev = c.A1;
        c.A1 = unchecked((uint)((int)c.A1 >> 4));
        if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 4, c.A1, prev);
        // Divides by a constant using a reciprocal multiply. The magic value is negative when read
        // as signed, so the high word of the 64-bit product gets the dividend added back and is
        // shifted right 8. Then A1 >> 31 (-1 for a negative dividend) is subtracted, so the
        // quotient rounds toward zero rather than down.
        long product = (long)(int)c.A1 * (long)(int)c.V0;
        c.LO = unchecked((uint)product);
        c.HI = unchecked((uint)(product >> 32));
        if (Pgxp.CpuTracking) PgxpCpu.Mult(5, 2, c.HI, c.LO, c.A1, c.V0, true);
        // A0 is set from S1 again instead of relying on its value after func_801401AC. Together
        // with A2 = A3 = 0 and the quotient in A1, these are the arguments to func_801400FC.
        c.A0 = c.S1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
        c.A2 = 0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
        c.A3 = 0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
        c.V1 = c.HI;
        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(3, c.V1, c.HI);
        c.V0 = unchecked(c.V1 + c.A1);
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 3, 5, c.V0, c.V1, c.A1);
        prev = c.V0;
        c.V0 = unchecked((uint)((int)c.V0 >> 8));
        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 8, c.V0, prev);
        prev = c.A1;
        c.A1 = unchecked((uint)((int)c.A1 >> 31));
        if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 31, c.A1, prev);
        prev = c.A1;
        c.A1 = unchecked(c.V0 - c.A1);
        if (Pgxp.CpuTracking) PgxpCpu.Sub(5, 2, 5, c.A1, c.V0, prev);
        c.RA = 0x8013D020u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_801400FC(c, iMemory);
        // Increments the word at A0+60, reached through the saved S2. It then reads the word back,
        // leaving the new count in V0 as the return value.
        c.V0 = ram.ReadU32(c.S2 + 60u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S2 + 60u, c.V0);
        prev = c.V0;
        c.V0 = c.V0 + 1;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 1, c.V0, prev);
        ram.WriteU32(c.S2 + 60u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S2 + 60u, c.V0);
        c.V0 = ram.ReadU32(c.S2 + 60u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S2 + 60u, c.V0);
        // Restores RA and S0–S2 from the frame and pops the 32 bytes, so the caller sees its own
        // values again.
        c.RA = ram.ReadU32(c.SP + 0x1Cu);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 0x1Cu, c.RA);
        c.S2 = ram.ReadU32(c.SP + 0x18u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(18, c.SP + 0x18u, c.S2);
        c.S1 = ram.ReadU32(c.SP + 0x14u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 0x14u, c.S1);
        c.S0 = ram.ReadU32(c.SP + 0x10u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 0x10u, c.S0);
        prev = c.SP;
        c.SP = c.SP + 0x20u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 32, c.SP, prev);
        return /*jr RA*/;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8013D050(CpuContext c, IMemory iMemory)
    {
        var ram = (PSMemory)iMemory;
        // 0x8013D050
        ExecutionTrace.Enter(0x8013D050u);
        // A leaf routine with no stack frame. It stores the record pointer A1 in a 4-byte table at
        // A0+0xB8, indexed by the record's halfword at 0x16 minus one. Value 1 writes A0+0xB8 and
        // value 3 writes A0+0xC0. Value 0 wraps to A0+0xB4.
        c.V0 = ram.ReadU16(c.A1 + 0x16u);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.A1 + 0x16u, c.V0);
        uint prev = c.V0;
        c.V0 = c.V0 - 1;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -1, c.V0, prev);
        prev = c.V0;
        c.V0 = c.V0 << 2;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, prev);
        prev = c.V0;
        c.V0 = unchecked(c.V0 + c.A0);
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, prev, c.A0);
        ram.WriteU32(c.V0 + 0xB8u, c.A1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.V0 + 0xB8u, c.A1);
        return /*jr RA*/;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8013D070(CpuContext c, IMemory iMemory)
    {
        var ram = (PSMemory)iMemory;
        // 0x8013D070
        ExecutionTrace.Enter(0x8013D070u);
        // A 24-byte frame is opened only to keep RA across the call.
        uint prev = c.SP;
        c.SP = c.SP - 0x18u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, prev);
        ram.WriteU32(c.SP + 0x10u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x10u, c.RA);
        // The halfword at record offset 4 indexes 8-byte entries starting at A0+0x110, so index 2
        // gives A0+0x120. A1 still holds the record pointer when func_80140A40 gets the entry in
        // A0.
        c.V0 = ram.ReadU16(c.A1 + 4u);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.A1 + 4u, c.V0);
        prev = c.V0;
        c.V0 = c.V0 << 3;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, prev);
        prev = c.V0;
        c.V0 = c.V0 + 0x110u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 272, c.V0, prev);
        prev = c.A0;
        c.A0 = c.A0 + c.V0;
        if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 2, c.A0, prev, c.V0);
        c.RA = 0x8013D090u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_80140A40(c, iMemory);
        c.RA = ram.ReadU32(c.SP + 0x10u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 0x10u, c.RA);
        prev = c.SP;
        c.SP = c.SP + 0x18u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, prev);
        return /*jr RA*/;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8013D0A0(CpuContext c, IMemory iMemory)
    {
        var ram = (PSMemory)iMemory;
        // 0x8013D0A0
        ExecutionTrace.Enter(0x8013D0A0u);
        uint prev = c.SP;
        c.SP = c.SP - 0x18u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, prev);
        ram.WriteU32(c.SP + 0x10u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x10u, c.RA);
        // Works like func_8013D070, but this table starts at A0+0x130, 0x20 bytes later. Index 0
        // here is the same address as index 4 in that table.
        c.V0 = ram.ReadU16(c.A1 + 4u);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.A1 + 4u, c.V0);
        prev = c.V0;
        c.V0 = c.V0 << 3;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, prev);
        prev = c.V0;
        c.V0 = c.V0 + 0x130u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 304, c.V0, prev);
        prev = c.A0;
        c.A0 = c.A0 + c.V0;
        if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 2, c.A0, prev, c.V0);
        c.RA = 0x8013D0C0u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_80140A40(c, iMemory);
        c.RA = ram.ReadU32(c.SP + 0x10u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 0x10u, c.RA);
        prev = c.SP;
        c.SP = c.SP + 0x18u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, prev);
        return /*jr RA*/;
    }
}
