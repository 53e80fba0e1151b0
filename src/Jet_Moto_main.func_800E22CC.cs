/*
 * Waits by calling func_800E23F0, then updates a set of words whose addresses are read from
 * pointers stored just below 0x8016_0000. It sets bits 136 in one shared word. It then writes four
 * others: a source address (A0 + 4), a size word packed from A1, a copy of A0's first word, and
 * the constant 0x0100_0201. Each emulated register step is mirrored to PgxpCpu when
 * Pgxp.CpuTracking is on, using MIPS register numbers. S0, S1 and RA are kept in a 32-byte stack
 * frame and restored before return, so the caller sees them unchanged.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class Jet_Moto_main {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800E22CC(CpuContext c, IMemory m) {
        // The cast requires the IMemory passed in to be a PSMemory; any other implementation makes
        // it throw InvalidCastException.
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x800E22CCu);
        {
            uint __psT0 = c.SP;
            // Opens a 32-byte frame whose slots at 16, 20 and 24 hold S0, S1 and RA; the matching
            // add at the end releases it.
            c.SP = c.SP - 32u;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)(-32), c.SP, __psT0); }
        }
        mem.WriteU32(c.SP + 20u, c.S1);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(17, c.SP + 20u, c.S1); }
        {
            // A0 and A1 are moved into S1 and S0 because func_800E23F0 overwrites A0 when it
            // enters its wait loop, so the arguments must sit in registers that survive the call.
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
        // RA is set to the address after the call, as a MIPS jal would; the caller's own RA is
        // already saved at SP + 24 and comes back at the end.
        c.RA = 0x800E22E8u;
        if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
        // Its V0 result (0, or 0xFFFF_FFFF on timeout) is never tested here, so every write below
        // happens either way.
        func_800E23F0(c, m);
        c.V1 = 0x8016_0000u;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
        {
            // 0x8016_0000 - 26968 is 0x8015_96A8; the word there is a pointer, and the word it
            // points to is updated read-modify-write.
            uint __psT3 = c.V1 - 26968u;
            c.V1 = mem.ReadU32(__psT3);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, __psT3, c.V1); }
        }
        {
            uint __psT4 = c.S0;
            // Shifting right by 5 and then left by 16 puts A1 / 32 in the upper half and drops
            // A1's bits below 5 and above 20. For example, A1 = 0x1000 gives 0x80, then
            // 0x0080_0000, and 0x0080_0020 after the OR with 32 below.
            c.S0 = (c.S0 >> 5);
            if (Pgxp.CpuTracking) { PgxpCpu.Srl(16, 16, 5, c.S0, __psT4); }
        }
        {
            uint __psT5 = c.V1;
            c.V0 = mem.ReadU32(__psT5);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, __psT5, c.V0); }
        }
        {
            uint __psT6 = c.S0;
            c.S0 = (c.S0 << 16);
            if (Pgxp.CpuTracking) { PgxpCpu.Sll(16, 16, 16, c.S0, __psT6); }
        }
        {
            uint __psT7 = c.V0;
            // The OR only sets bits 3 and 7 (136 = 0x88); other bits already set in the word stay
            // as they were.
            c.V0 = c.V0 | 136u;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 2, (ushort)136, c.V0, __psT7); }
        }
        mem.WriteU32(c.V1, c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.V1, c.V0); }
        c.V1 = 0x8016_0000u;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
        {
            uint __psT8 = c.V1 - 27024u;
            c.V1 = mem.ReadU32(__psT8);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, __psT8, c.V1); }
        }
        {
            uint __psT9 = c.S1;
            // The stored address skips A0's first word, which is copied on its own to a different
            // location further down.
            c.V0 = c.S1 + 4u;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 17, (short)4, c.V0, __psT9); }
        }
        mem.WriteU32(c.V1, c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.V1, c.V0); }
        c.V0 = 0x8016_0000u;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
        {
            uint __psT10 = c.V0 - 27020u;
            c.V0 = mem.ReadU32(__psT10);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, __psT10, c.V0); }
        }
        {
            uint __psT11 = c.S0;
            c.S0 = c.S0 | 32u;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(16, 16, (ushort)32, c.S0, __psT11); }
        }
        mem.WriteU32(c.V0, c.S0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, c.V0, c.S0); }
        c.V1 = 0x8016_0000u;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
        {
            uint __psT12 = c.V1 - 26976u;
            c.V1 = mem.ReadU32(__psT12);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, __psT12, c.V1); }
        }
        {
            uint __psT13 = c.S1;
            // A0 must point at readable memory, because its first word is copied to the location
            // behind 0x8016_0000 - 26976.
            c.V0 = mem.ReadU32(__psT13);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, __psT13, c.V0); }
        }
        // A0 can be reused as scratch because its argument is already in S1. The constant
        // 0x0100_0201 is written last, after the address, size and copied word.
        c.A0 = 0x100_0000u;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(4, c.A0); }
        mem.WriteU32(c.V1, c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.V1, c.V0); }
        c.V0 = 0x8016_0000u;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
        {
            uint __psT14 = c.V0 - 27016u;
            c.V0 = mem.ReadU32(__psT14);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, __psT14, c.V0); }
        }
        {
            uint __psT15 = c.A0;
            c.A0 = c.A0 | 513u;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 4, (ushort)513, c.A0, __psT15); }
        }
        mem.WriteU32(c.V0, c.A0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(4, c.V0, c.A0); }
        {
            uint __psT16 = c.SP + 24u;
            // S1, S0 and RA are read back from the same slots they were saved to, before the frame
            // is released.
            c.RA = mem.ReadU32(__psT16);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, __psT16, c.RA); }
        }
        {
            uint __psT17 = c.SP + 20u;
            c.S1 = mem.ReadU32(__psT17);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(17, __psT17, c.S1); }
        }
        {
            uint __psT18 = c.SP + 16u;
            c.S0 = mem.ReadU32(__psT18);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, __psT18, c.S0); }
        }
        {
            uint __psT19 = c.SP;
            c.SP = c.SP + 32u;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)32, c.SP, __psT19); }
        }
    }
}
