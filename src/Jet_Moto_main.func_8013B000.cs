/*
 * Runs a MIPS routine against an emulated CPU context and memory. It saves S0, S1 and RA in a
 * 32-byte stack frame, keeps the incoming A0 structure pointer in S1, and passes the word at
 * offset 28 of that structure to func_8013FB74. A result of 6 leads to one call to func_80134E88
 * with 42. Any other result runs four helper calls on the words at offsets 24 and 28, then
 * func_80134E88 with 39, then clears offset 16. When PGXP CPU tracking is on, every register or
 * memory step is mirrored to PgxpCpu.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static unsafe partial class Jet_Moto_main {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8013B000(CpuContext c, IMemory m) {
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x8013B000u);
        // The old SP is kept only so PGXP can record the source value of the frame adjustment.
        uint origSP = c.SP;
        c.SP = c.SP - 32u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -32, c.SP, origSP);
        mem.WriteU32(c.SP + 20u, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20u, c.S1);
        // A0 is overwritten as the argument register for each call, so the structure pointer lives
        // in S1, whose caller value was saved at SP+20 just before.
        c.S1 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, c.S1);
        mem.WriteU32(c.SP + 24u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 24u, c.RA);
        mem.WriteU32(c.SP + 16u, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
        {
            uint addr = c.S1 + 28;
            c.A0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
        }
        // RA gets the address a MIPS jal would load before each call.
        c.RA = 0x8013B020u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8013FB74(c, m);
        uint origV1 = 0u;
        c.V1 = 6u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (ushort)6, c.V1, origV1);
        // The short path runs only when func_8013FB74 returns exactly 6 in V0.
        if (c.V0 == c.V1) {
            uint origA0 = 0u;
            c.A0 = 42u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)42, c.A0, origA0);
            c.RA = 0x8013B034u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_80134E88(c, m);
        } else {
            {
                uint addr = c.S1 + 24;
                c.A0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
            }
            c.RA = 0x8013B048u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8013FC8C(c, m);
            {
                uint addr = c.S1 + 28;
                c.A0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
            }
            uint origV0 = c.V0;
            // S0 becomes 1 when func_8013FC8C returned 0 and 0 otherwise: V0=0 gives 1, V0=5 gives
            // 0. Because S0 is saved and restored here, it is reused below as A1 for
            // func_8013FCAC.
            c.S0 = c.V0 < 1u ? 1u : 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Sltiu(16, 2, (ushort)1, c.S0, origV0);
            c.A1 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
            c.RA = 0x8013B058u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8013FB28(c, m);
            {
                uint addr = c.S1 + 24;
                c.A0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
            }
            c.A1 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
            c.RA = 0x8013B064u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8013FCAC(c, m);
            uint origA0_0 = 0u;
            c.A0 = 39u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)39, c.A0, origA0_0);
            c.RA = 0x8013B06Cu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_80134E88(c, m);
            // Offset 16 of the structure is zeroed only on this path.
            mem.WriteU32(c.S1 + 16u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 16u, 0u);
        }
        {
            // RA, S1 and S0 are reloaded from the frame before SP is raised, so the caller gets
            // its registers back unchanged on both paths.
            uint addr = c.SP + 24;
            c.RA = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA);
        }
        {
            uint addr = c.SP + 20;
            c.S1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, addr, c.S1);
        }
        {
            uint addr = c.SP + 16;
            c.S0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, c.S0);
        }
        uint origSP0 = c.SP;
        c.SP = c.SP + 32u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)32, c.SP, origSP0);
    }
}
