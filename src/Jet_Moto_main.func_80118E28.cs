/*
 * Each routine reproduces a MIPS routine against a shared CpuContext of registers and PSMemory,
 * which the IMemory argument is cast to. Most store argument registers into fields at fixed
 * offsets from the A0 base, 7008 to 7296 bytes in; one forwards A0 plus 7008 to func_8011A7EC.
 * When Pgxp.CpuTracking is on, each register or memory change is echoed to PgxpCpu under its MIPS
 * register number (2 V0, 3 V1, 4 A0, 5 A1, 29 SP, 31 RA).
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80118E28(CpuContext c, IMemory m) {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x80118E28u);

        // Stores A1 as a word 7008 bytes past the A0 base and returns nothing.
        mem.WriteU32(c.A0 + 7008u, c.A1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.A0 + 7008u, c.A1);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80118E34(CpuContext c, IMemory m) {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x80118E34u);

        var _curSp = c.SP;
        // Opens a 24-byte frame and saves RA at SP+16 because the call below overwrites RA; both
        // are undone after it returns.
        c.SP = c.SP - 24u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xFFE8), c.SP, _curSp);
        mem.WriteU32(c.SP + 16u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16u, c.RA);
        var _curA0 = c.A0;
        c.A0 = c.A0 + 7008u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)0x1B60), c.A0, _curA0);
        // RA gets the address just past the call, as a jump-and-link would set it.
        c.RA = 0x80118E44u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8011A7EC(c, mem);
        var _addr = c.SP + 16u;
        c.RA = mem.ReadU32(_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, _addr, c.RA);
        var _curSp_2 = c.SP;
        c.SP = c.SP + 24u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)24, c.SP, _curSp_2);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80118E54(CpuContext c, IMemory m) {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x80118E54u);

        c.V0 = mem.ReadU8((uint)(c.A1 + 0x0uL));
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        const uint _v = 5u;
        c.V1 = _v;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (ushort)5, c.V1, 0u);
        { var _prior = c.V0;
          // ReadU8 already yields 0..255, so the mask leaves V0 unchanged; the test then singles
          // out a first byte of 5.
          c.V0 = c.V0 & 255u;
          if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 255, c.V0, _prior); }
        if (c.V0 == (uint)c.V1) {
            mem.WriteU32(c.A0 + 7020u, c.A1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.A0 + 7020u, c.A1);
        } else {
            // Other first-byte values go into a word table at A0+7024, indexed by the halfword at
            // A1+16 minus one: a value of 3 gives (3-1)*4 = 8, so slot A0+7032.
            var _addr = c.A1 + 16u;
            c.V0 = mem.ReadU16(_addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, _addr, c.V0);
            { var _prior = c.V0;
              c.V0 = c.V0 - 1u;
              if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)0xFFFF), c.V0, _prior); }
            var _acc = c.V0;
            c.V0 = unchecked(c.V0 << 2);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, _acc);
            var _rhs = c.V0;
            var _lhs = c.A0;
            c.V0 = unchecked(_rhs + _lhs);
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, _rhs, _lhs);
            mem.WriteU32((uint)(c.V0 + 0x1B70uL), c.A1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.V0 + 7024u, c.A1);
            var _off = c.V0;
            // Reads back the word just stored, which equals A1, and clears the byte 18 bytes into
            // that record.
            c.V0 = mem.ReadU32(c.V0 + 0x1B70u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _off + 7024u, c.V0);
            mem.WriteU8(c.V0 + 0x12u, 0);
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V0 + 18u, 0u);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80118EA0(CpuContext c, IMemory m) {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x80118EA0u);

        // A fifth argument is read from SP+16; with A1 to A3 it fills four consecutive words from
        // A0+7284 to A0+7296.
        var _addr = c.SP + 16u;
        c.V0 = mem.ReadU32(_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr, c.V0);
        mem.WriteU32((uint)(c.A0 + 0x1C74uL), c.A1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.A0 + 7284u, c.A1);
        mem.WriteU32((uint)(c.A0 + 0x1C78uL), c.A2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(6, c.A0 + 7288u, c.A2);
        mem.WriteU32((uint)(c.A0 + 0x1C7CuL), c.A3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(7, c.A0 + 7292u, c.A3);
        mem.WriteU32((uint)(c.A0 + 0x1C80uL), c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0 + 7296u, c.V0);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80118EBC(CpuContext c, IMemory m) {
        // Only records entry in the trace; registers and memory stay as they are.
        ExecutionTrace.Enter(0x80118EBCu);

    }

}
