/*
 * Follows the same pattern as func_800E22CC but waits through func_800E2488 and fills a different
 * group of words, again reached through pointers below 0x8016_0000. It sets bits 136 in the shared
 * word and zeroes the word behind the -27004 pointer. Next it stores A0 unchanged and the packed
 * size (A1 / 32 shifted left 16, OR 32) in two more words. Last, it writes 0x0100_0200 over the
 * zeroed word. A0 and A1 stay in S1 and S0 across the call, and those registers plus RA are
 * restored from the 32-byte frame before return.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class Jet_Moto_main {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800E2360(CpuContext c, IMemory m) {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x800E2360u);
        {
            uint __psT0 = c.SP;
            c.SP = c.SP - 32u;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)(-32), c.SP, __psT0); }
        }
        mem.WriteU32(c.SP + 20u, c.S1);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(17, c.SP + 20u, c.S1); }
        {
            // A0 and A1 go into S1 and S0 so they are still available after func_800E2488 returns,
            // whatever it does with the argument registers.
            c.S1 = c.A0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(17, 4, c.S1); }
        }
        mem.WriteU32(c.SP + 16u, c.S0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, c.SP + 16u, c.S0); }
        mem.WriteU32(c.SP + 24u, c.RA);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.SP + 24u, c.RA); }
        {
            c.S0 = c.A1;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(16, 5, c.S0); }
        }
        c.RA = 0x800E237Cu;
        if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
        // No result of the call is examined; the writes below always follow it.
        func_800E2488(c, m);
        c.V1 = 0x8016_0000u;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
        {
            uint __psT3 = c.V1 - 26968u;
            c.V1 = mem.ReadU32(__psT3);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, __psT3, c.V1); }
        }
        {
            // This is the same pointer at 0x8016_0000 - 26968 and the same OR with 136 that
            // func_800E22CC uses, so both routines set those bits before their other writes.
            uint __psT4 = c.V1;
            c.V0 = mem.ReadU32(__psT4);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, __psT4, c.V0); }
        }
        {
            uint __psT5 = c.S0;
            c.S0 = (c.S0 >> 5);
            if (Pgxp.CpuTracking) { PgxpCpu.Srl(16, 16, 5, c.S0, __psT5); }
        }
        {
            uint __psT6 = c.V0;
            c.V0 = c.V0 | 136u;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 2, (ushort)136, c.V0, __psT6); }
        }
        mem.WriteU32(c.V1, c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.V1, c.V0); }
        c.V0 = 0x8016_0000u;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
        {
            // The pointer at -27004 is loaded twice. This first pass stores zero, and a later pass
            // stores 0x0100_0200, so the word is cleared before the address and size words go in
            // and gets its final value last.
            uint __psT7 = c.V0 - 27004u;
            c.V0 = mem.ReadU32(__psT7);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, __psT7, c.V0); }
        }
        {
            uint __psT8 = c.S0;
            // Example: A1 = 0x400 gives 0x20 after the right shift, 0x0020_0000 after this shift,
            // and 0x0020_0020 after the OR with 32.
            c.S0 = (c.S0 << 16);
            if (Pgxp.CpuTracking) { PgxpCpu.Sll(16, 16, 16, c.S0, __psT8); }
        }
        mem.WriteU32(c.V0, 0u);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.V0, 0u); }
        c.V0 = 0x8016_0000u;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
        {
            uint __psT9 = c.V0 - 27012u;
            c.V0 = mem.ReadU32(__psT9);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, __psT9, c.V0); }
        }
        {
            uint __psT10 = c.S0;
            c.S0 = c.S0 | 32u;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(16, 16, (ushort)32, c.S0, __psT10); }
        }
        // Unlike func_800E22CC, A0 is stored as given rather than as A0 + 4, and no word is read
        // through it.
        mem.WriteU32(c.V0, c.S1);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(17, c.V0, c.S1); }
        c.V0 = 0x8016_0000u;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
        {
            uint __psT11 = c.V0 - 27008u;
            c.V0 = mem.ReadU32(__psT11);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, __psT11, c.V0); }
        }
        c.V1 = 0x100_0000u;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
        mem.WriteU32(c.V0, c.S0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, c.V0, c.S0); }
        c.V0 = 0x8016_0000u;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
        {
            uint __psT12 = c.V0 - 27004u;
            c.V0 = mem.ReadU32(__psT12);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, __psT12, c.V0); }
        }
        {
            uint __psT13 = c.V1;
            // 0x0100_0000 | 512 is 0x0100_0200, differing only in bit 0 from the 0x0100_0201 that
            // func_800E22CC writes.
            c.V1 = c.V1 | 512u;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(3, 3, (ushort)512, c.V1, __psT13); }
        }
        mem.WriteU32(c.V0, c.V1);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.V0, c.V1); }
        {
            uint __psT14 = c.SP + 24u;
            // RA, S1 and S0 come back from their frame slots, undoing the saves made on entry.
            c.RA = mem.ReadU32(__psT14);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, __psT14, c.RA); }
        }
        {
            uint __psT15 = c.SP + 20u;
            c.S1 = mem.ReadU32(__psT15);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(17, __psT15, c.S1); }
        }
        {
            uint __psT16 = c.SP + 16u;
            c.S0 = mem.ReadU32(__psT16);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, __psT16, c.S0); }
        }
        {
            uint __psT17 = c.SP;
            c.SP = c.SP + 32u;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)32, c.SP, __psT17); }
        }
    }
}
