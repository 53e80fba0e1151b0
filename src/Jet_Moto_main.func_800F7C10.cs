/*
 * Sets up a small record in emulated memory whose address arrives in A0. The record has one word
 * at offset 4 and three words at offsets 8, 12 and 16. func_800F7CCC stores A1 at offset 4, and
 * func_800F7C80 uses it to clear that word before zeroing the other three. func_800F7CB8 zeroes
 * only those three. func_800F7C10 and func_800F7C3C wrap func_800F7C80; the second then writes its
 * own A1 at offset 4, and both return the record address in V0. When Pgxp.CpuTracking is on, every
 * register and memory step is also reported to PgxpCpu.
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
    public static void func_800F7C10(CpuContext c, IMemory mem)
    {
        var m = (PSMemory)mem;
        ExecutionTrace.Enter(0x800F7C10U);
        // Opens a 24-byte frame and keeps S0 and RA in its top words at 16 and 20, so the caller's
        // values survive the nested call.
        uint t__tmp = c.SP; c.SP = c.SP - 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)-24, c.SP, t__tmp);
        m.WriteU32(c.SP + 16u, (c.S0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
        m.WriteU32(c.SP + 20u, (c.RA)); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20u, c.RA);
        // S0 is callee-saved, so the record address is still there after func_800F7C80 returns and
        // can be handed back in V0.
        c.S0 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
        // RA is set to the address after the emulated call, as a jal would, so the callee saves
        // and restores a matching return address.
        c.RA = 0x800F7C24u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800F7C80(c, mem);
        c.V0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
        // Restores RA and S0 before the frame is released, because the stack words hold the only
        // copies.
        uint t__tmp45 = c.SP + 20u; c.RA = m.ReadU32((t__tmp45)); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, t__tmp45, c.RA);
        uint t__tmp46 = c.SP + 16u; c.S0 = m.ReadU32((t__tmp46)); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, t__tmp46, c.S0);
        uint t__tmp47 = c.SP; c.SP = c.SP + 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, t__tmp47);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800F7C3C(CpuContext c, IMemory mem)
    {
        var m = (PSMemory)mem;
        ExecutionTrace.Enter(0x800F7C3CU);
        uint t__tmp = c.SP; c.SP = c.SP - 32u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)-32, c.SP, t__tmp);
        m.WriteU32(c.SP + 16u, (c.S0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
        c.S0 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
        m.WriteU32(c.SP + 20u, (c.S1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20u, c.S1);
        m.WriteU32(c.SP + 24u, (c.RA)); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 24u, c.RA);
        // S1 keeps the caller's A1 because func_800F7C80 overwrites A1 with 0.
        c.S1 = c.A1; if (Pgxp.CpuTracking) PgxpCpu.Move(17, 5, c.S1);
        c.RA = 0x800F7C58u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800F7C80(c, mem);
        // If A1 is 5, for example, the record ends with offset 4 at 5 and offsets 8, 12 and 16 at
        // 0, because this store runs after the clear.
        c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        c.A1 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
        c.RA = 0x800F7C64u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800F7CCC(c, mem);
        c.V0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
        uint t__tmp30 = c.SP + 24u; c.RA = m.ReadU32((t__tmp30)); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, t__tmp30, c.RA);
        uint t__tmp31 = c.SP + 20u; c.S1 = m.ReadU32((t__tmp31)); if (Pgxp.CpuTracking) PgxpCpu.Lw(17, t__tmp31, c.S1);
        uint t__tmp32 = c.SP + 16u; c.S0 = m.ReadU32((t__tmp32)); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, t__tmp32, c.S0);
        uint t__tmp33 = c.SP; c.SP = c.SP + 32u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 32, c.SP, t__tmp33);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800F7C80(CpuContext c, IMemory mem)
    {
        var m = (PSMemory)mem;
        ExecutionTrace.Enter(0x800F7C80U);
        uint t__tmp = c.SP; c.SP = c.SP - 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)-24, c.SP, t__tmp);
        m.WriteU32(c.SP + 16u, (c.S0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
        c.S0 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
        m.WriteU32(c.SP + 20u, (c.RA)); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20u, c.RA);
        // A1 is 0, so func_800F7CCC zeroes the word at offset 4.
        c.A1 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        c.RA = 0x800F7C98u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800F7CCC(c, mem);
        // Addressed through S0 rather than A0, since argument registers are not preserved across a
        // call by convention.
        m.WriteU32(c.S0 + 12u, 0U); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 12u, 0U);
        m.WriteU32(c.S0 + 16u, 0U); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 16u, 0U);
        m.WriteU32(c.S0 + 8u, 0U); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 8u, 0U);
        uint t__tmp45 = c.SP + 20u; c.RA = m.ReadU32((t__tmp45)); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, t__tmp45, c.RA);
        uint t__tmp46 = c.SP + 16u; c.S0 = m.ReadU32((t__tmp46)); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, t__tmp46, c.S0);
        uint t__tmp47 = c.SP; c.SP = c.SP + 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, t__tmp47);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800F7CB8(CpuContext c, IMemory mem)
    {
        var m = (PSMemory)mem;
        ExecutionTrace.Enter(0x800F7CB8U);
        // Leaves offset 4 as it was and needs no frame, because it makes no calls and uses only
        // A0.
        m.WriteU32(c.A0 + 12u, 0U); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A0 + 12u, 0U);
        m.WriteU32(c.A0 + 16u, 0U); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A0 + 16u, 0U);
        m.WriteU32(c.A0 + 8u, 0U); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A0 + 8u, 0U);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800F7CCC(CpuContext c, IMemory mem)
    {
        var m = (PSMemory)mem;
        ExecutionTrace.Enter(0x800F7CCCU);
        // V0 is not set, so callers must not expect a result from this store.
        m.WriteU32(c.A0 + 4u, (c.A1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.A0 + 4u, c.A1);
    }
}
