/*
 * Walks 20 consecutive word-sized slot indices found through the base in A0 and the multiplier in
 * A1, and for each one sets or clears a flag in an 892-byte record chosen by that index. The flag
 * is set exactly when the record's word at +0x290 is nonzero, the index's bit is set in a mask
 * word read once before the loop, and the record's word at +0x2F8 is nonzero. In that case the
 * RiderDetail helpers set an idle pose and store a race LOD byte, and a word chosen by that byte
 * may be copied out.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801213E4(CpuContext c, IMemory m) {
        // The cast requires the memory passed in to be a PSMemory; any other IMemory throws
        // InvalidCastException.
        var p = (PSMemory)m;
        ExecutionTrace.Enter(0x801213E4);
        // Shift-and-subtract chain builds V0 = A1 * 940 through 16, 15, 60, 59, 236, 235 and then
        // 940 times A1; for A1 = 2 it gives 1880.
        c.V0 = c.A1 << 4;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 5, 4, c.V0, c.A1);
        c.V0 -= c.A1;
        // PGXP Sub is given V0 + A1 to rebuild the value V0 held before the subtraction overwrote
        // it.
        if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 5, c.V0, c.V0 + c.A1, c.A1);
        var t2575u = c.V0;
        c.V0 <<= 2;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, t2575u);
        c.V0 -= c.A1;
        if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 5, c.V0, c.V0 + c.A1, c.A1);
        var t2580u = c.V0;
        c.V0 <<= 2;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, t2580u);
        c.V0 -= c.A1;
        if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 5, c.V0, c.V0 + c.A1, c.A1);
        var t2585u = c.V0;
        c.V0 <<= 2;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, t2585u);
        c.V1 = 0xEF70;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (ushort)0xEF70, c.V1, 0);
        c.V1 = c.V0 + c.V1;
        if (Pgxp.CpuTracking) PgxpCpu.Add(3, 2, 3, c.V1, c.V0, c.V1 - c.V0);
        c.V1 = c.A0 + c.V1;
        if (Pgxp.CpuTracking) PgxpCpu.Add(3, 4, 3, c.V1, c.A0, c.V1 - c.A0);
        // A3 = A0 + 940*A1 + 62140 is the first of the 20 index words; with A1 = 2 it is A0 +
        // 64020.
        c.A3 = c.V1 + 844;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 3, (short)844, c.A3, c.V1);
        c.V0 = c.A0 + c.V0;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 4, 2, c.V0, c.A0, c.V0 - c.A0);
        c.At = 0x10000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        c.At = c.V0 + c.At;
        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 2, 1, c.At, c.V0, c.At - c.V0);
        // At - 0xD48 works out to A0 + 940*A1 + 62136, the word just before A3's first slot. It is
        // read once as the bitmask T3 and reused for every slot.
        var t2599u = c.At - 0xd48;
        c.T3 = p.ReadU32(t2599u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(11, t2599u, c.T3);
        // T1 counts slots, and T2 holds 1, used both as the shift base and as the value written to
        // enable a flag. T4 is the offset of a per-slot word table, and T0 walks that table from
        // A0 in 4-byte steps.
        c.T1 = 0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(9, 0, c.T1);
        c.T2 = 1;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(10, 0, (ushort)1, c.T2, 0);
        c.T4 = 0xf6dc;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(12, 0, (ushort)0xF6DC, c.T4, 0);
        c.T0 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(8, 4, c.T0);
        while (true) {
            ExecutionTrace.Block(0x80121430);
            Interrupts.Poll(c, m);
            // The comparison is signed; since T1 starts at 0 and rises by one, the loop body runs
            // exactly 20 times.
            c.V0 = ((int)c.T1 < 20) ? 1u : 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 9, (short)20, c.V0, c.T1);
            if (c.V0 == 0) break;
            var t2620u = c.A3;
            c.V0 = p.ReadU32(t2620u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t2620u, c.V0);
            // Record address A1 = A0 + 892*index + 10492, built as 8x - x, shifted left by 5,
            // minus x, shifted left by 2, plus 10492; index 3 gives A0 + 13168. This overwrites
            // the caller's A1, which was already used up by the setup above.
            c.V1 = c.V0 << 3;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 2, 3, c.V1, c.V0);
            c.V1 -= c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, c.V1 + c.V0, c.V0);
            var t2626u = c.V1;
            c.V1 <<= 5;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 5, c.V1, t2626u);
            c.V1 -= c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, c.V1 + c.V0, c.V0);
            var t2629u = c.V1;
            c.V1 <<= 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, t2629u);
            c.V1 += 0x28fc;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)10492, c.V1, c.V1 - 0x28fc);
            c.A1 = c.A0 + c.V1;
            if (Pgxp.CpuTracking) PgxpCpu.Add(5, 4, 3, c.A1, c.A0, c.V1);
            var t2637u = c.A1 + 0x290;
            c.V0 = p.ReadU32(t2637u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t2637u, c.V0);
            if (c.V0 != 0) {
                var t2649u = c.A3;
                c.V0 = p.ReadU32(t2649u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t2649u, c.V0);
                var t2652u = c.V0;
                // Only the low five bits of the index pick the mask bit, so indices 32 apart test
                // the same bit.
                c.V0 = c.T2 << ((int)t2652u & 0x1f);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 10, (int)t2652u & 31, c.V0, c.T2);
                var t2665u = c.V0;
                c.V0 &= c.T3;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 11, 2, c.V0, c.T3, t2665u);
                if (c.V0 != 0) {
                    var t2673u = c.A1 + 0x2F8;
                    c.V0 = p.ReadU32(t2673u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t2673u, c.V0);
                }
                // V0 here is either the zero left by a failed mask test or the word at +0x2F8. A
                // clear mask bit therefore falls through to the else branch and clears the flag.
                if (c.V0 != 0) {
                    var t2687u = c.A1 + 0x278;
                    c.V0 = p.ReadU32(t2687u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t2687u, c.V0);
                    // Sets to 1 the word 8 bytes into the object whose pointer sits at record
                    // offset 0x278.
                    p.WriteU32(c.V0 + 8, c.T2);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(10, c.V0 + 8, c.T2);
                    // T0 + T4 reads this slot's entry in the table at A0 + 0xF6DC; it becomes
                    // SelectRaceLod's second argument.
                    c.V0 = c.T0 + c.T4;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 8, 12, c.V0, c.T0, c.T4);
                    var t2724u = c.V0;
                    c.V1 = p.ReadU32(t2724u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, t2724u, c.V1);
                    var t2738u = c.A1 + 0x114;
                    c.V0 = p.ReadU32(t2738u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t2738u, c.V0);
                    // V0 holds the +0x114 pointer captured before both calls, and the returned LOD
                    // is stored as the byte at offset 7 of that object.
                    JetMoto.RiderDetail.InitializeIdlePose(p, c.A1 + 0x110);
                    c.V1 = JetMoto.RiderDetail.SelectRaceLod(p, c.V0, c.V1);
                    // The register is invalidated because its value came from a helper rather than
                    // from a traced instruction.
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
                    p.WriteU8(c.V0 + 7, (byte)c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V0 + 7, c.V1);
                    var t2770u = c.A1 + 0x1d0;
                    c.V0 = p.ReadU32(t2770u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t2770u, c.V0);
                    // A2 is set to the record's +0x110 address on both paths.
                    if (c.V0 == 0) {
                        var t2816u = c.A1;
                        c.A2 = c.A1 + 0x110;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 5, (short)272, c.A2, t2816u);
                    } else {
                        var t2845u = c.A1;
                        c.A2 = c.A1 + 0x110;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 5, (short)272, c.A2, t2845u);
                        // Reloads the +0x114 pointer and its byte at +7 from memory. It then
                        // copies the word at A1 + 0x138 + 4*byte to offset 0x11C of the object at
                        // +0x1D0; a byte of 2 reads A1 + 0x140.
                        var t2869u = c.A1 + 0x114;
                        c.V0 = p.ReadU32(t2869u);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t2869u, c.V0);
                        c.V0 = p.ReadU8(c.V0 + 7);
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                        var t2900u = c.A1 + 0x1d0;
                        c.V1 = p.ReadU32(t2900u);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, t2900u, c.V1);
                        var t2909u = c.V0;
                        c.V0 = c.V0 << 2;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, t2909u);
                        var t2916u = c.V0;
                        c.V0 = c.V0 + c.A2;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 6, c.V0, t2916u, c.A2);
                        var t2926u = c.V0 + 40;
                        c.V0 = p.ReadU32(t2926u);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t2926u, c.V0);
                        p.WriteU32(c.V1 + 0x11c, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1 + 0x11c, c.V0);
                    }
                } else {
                    // Clears the same +0x278 flag word that the enabled path sets to 1.
                    var t2631u = c.A1 + 0x278;
                    c.V0 = p.ReadU32(t2631u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t2631u, c.V0);
                    p.WriteU32(c.V0 + 8, 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.V0 + 8, 0);
                }
            }
            // The table cursor, the slot counter and the index cursor advance together, so T0 and
            // A3 stay aligned with T1.
            var t2634u = c.T0;
            c.T0 = c.T0 + 4;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 8, (short)4, c.T0, t2634u);
            var t2656u = c.T1;
            c.T1 = c.T1 + 1;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(9, 9, (short)1, c.T1, t2656u);
            var t2660u = c.A3;
            c.A3 = c.A3 + 4;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, (short)4, c.A3, t2660u);
        }
    }
}
