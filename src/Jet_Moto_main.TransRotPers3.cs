/*
 * Projects three vertices through the GTE with the translation added by the CPU, then writes the
 * results out through pointers the caller supplies. Control registers 5 to 7 are saved, zeroed for
 * the transform and restored at the end, so callers see them unchanged. Each emulated instruction
 * has a Pgxp call, gated by CpuTracking on all but the stores, that repeats the same register move
 * so precision tracking stays in step with CpuContext.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Inputs are three vertex pointers in A0, A1 and A2, each holding three signed 16-bit
    /// components. A3 and the stack words at SP+16 to SP+28 are output pointers. The result is left
    /// in V0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void TransRotPers3(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x800FABEC);

        // Saves the translation in T3 to T5 and zeroes it, because it is added to each vertex by
        // hand below and the transform would otherwise add it a second time.
        c.T3 = Gte.ReadControl(5);
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(11);
        c.T4 = Gte.ReadControl(6);
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(12);
        c.T5 = Gte.ReadControl(7);
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(13);
        Gte.WriteControl(5, 0);
        Gte.WriteControl(6, 0);
        Gte.WriteControl(7, 0);

        uint a = c.A0;
        // Halfword loads are sign-extended: the A0 vertex goes to T0 to T2, the A1 vertex to T6 to
        // T8, and the A2 vertex to T9, V0 and V1.
        c.T0 = (uint)(short)mem.ReadU16(a); if (Pgxp.CpuTracking) PgxpCpu.Lh(8, a, c.T0);
        uint a1 = c.A0 + 2;
        c.T1 = (uint)(short)mem.ReadU16(a1); if (Pgxp.CpuTracking) PgxpCpu.Lh(9, a1, c.T1);
        uint a2 = c.A0 + 4;
        c.T2 = (uint)(short)mem.ReadU16(a2); if (Pgxp.CpuTracking) PgxpCpu.Lh(10, a2, c.T2);
        uint a3 = c.A1;
        c.T6 = (uint)(short)mem.ReadU16(a3); if (Pgxp.CpuTracking) PgxpCpu.Lh(14, a3, c.T6);
        uint t0a = c.A1 + 2;
        c.T7 = (uint)(short)mem.ReadU16(t0a); if (Pgxp.CpuTracking) PgxpCpu.Lh(15, t0a, c.T7);
        uint t0b = c.A1 + 4;
        c.T8 = (uint)(short)mem.ReadU16(t0b); if (Pgxp.CpuTracking) PgxpCpu.Lh(24, t0b, c.T8);
        uint t1a = c.A2;
        c.T9 = (uint)(short)mem.ReadU16(t1a); if (Pgxp.CpuTracking) PgxpCpu.Lh(25, t1a, c.T9);
        uint t1b = c.A2 + 2;
        c.V0 = (uint)(short)mem.ReadU16(t1b); if (Pgxp.CpuTracking) PgxpCpu.Lh(2, t1b, c.V0);
        uint t1c = c.A2 + 4;
        c.V1 = (uint)(short)mem.ReadU16(t1c); if (Pgxp.CpuTracking) PgxpCpu.Lh(3, t1c, c.V1);

        // Component-wise 32-bit sums. X and Y keep 16 bits in packing below, while Z is written as
        // a whole word.
        uint t0t = c.T0; uint v0t = c.T3; c.T0 = t0t + v0t; if (Pgxp.CpuTracking) PgxpCpu.Add(8, 8, 11, c.T0, t0t, v0t);
        uint t1t = c.T1; uint v0t2 = c.T4; c.T1 = t1t + v0t2; if (Pgxp.CpuTracking) PgxpCpu.Add(9, 9, 12, c.T1, t1t, v0t2);
        uint t2t = c.T2; uint v0t3 = c.T5; c.T2 = t2t + v0t3; if (Pgxp.CpuTracking) PgxpCpu.Add(10, 10, 13, c.T2, t2t, v0t3);
        uint t6t = c.T6; uint v0t4 = c.T3; c.T6 = t6t + v0t4; if (Pgxp.CpuTracking) PgxpCpu.Add(14, 14, 11, c.T6, t6t, v0t4);
        uint t7t = c.T7; uint v0t5 = c.T4; c.T7 = t7t + v0t5; if (Pgxp.CpuTracking) PgxpCpu.Add(15, 15, 12, c.T7, t7t, v0t5);
        uint put = c.T8; uint v0t6 = c.T5; c.T8 = put + v0t6; if (Pgxp.CpuTracking) PgxpCpu.Add(24, 24, 13, c.T8, put, v0t6);
        uint niz = c.T9; uint v0t7 = c.T3; c.T9 = niz + v0t7; if (Pgxp.CpuTracking) PgxpCpu.Add(25, 25, 11, c.T9, niz, v0t7);
        uint pipe = c.V0; uint v0t8 = c.T4; c.V0 = pipe + v0t8; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 12, c.V0, pipe, v0t8);
        uint ubs = c.V1; uint v0t9 = c.T5; c.V1 = ubs + v0t9; if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 13, c.V1, ubs, v0t9);

        // X is masked before Y is shifted over it, because a negative X would otherwise fill the Y
        // half. For example, X+TRX = -1 gives 0xFFFFFFFF; masked this is 0xFFFF, and with Y = 5
        // the packed word is 0x0005FFFF.
        uint s8 = c.T0; c.T0 &= 0xFFFFu; if (Pgxp.CpuTracking) PgxpCpu.Andi(8, 8, (ushort)0xFFFF, c.T0, s8);
        uint st9 = c.T1; c.T1 <<= 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(9, 9, 16, c.T1, st9);
        uint st9a = c.T1; uint v0m = c.T0; c.T1 = st9a | v0m; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(9, 9, 8, c.T1, st9a, v0m);
        uint st14 = c.T6; c.T6 &= 0xFFFFu; if (Pgxp.CpuTracking) PgxpCpu.Andi(14, 14, (ushort)0xFFFF, c.T6, st14);
        uint st15 = c.T7; c.T7 <<= 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(15, 15, 16, c.T7, st15);
        uint st15b = c.T7; uint v0m2 = c.T6; c.T7 = st15b | v0m2; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(15, 15, 14, c.T7, st15b, v0m2);
        uint st25 = c.T9; c.T9 &= 0xFFFFu; if (Pgxp.CpuTracking) PgxpCpu.Andi(25, 25, (ushort)0xFFFF, c.T9, st25);
        uint stpipe = c.V0; c.V0 <<= 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, stpipe);
        uint stpipea = c.V0; uint v0m3 = c.T9; c.V0 = stpipea | v0m3; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 25, c.V0, stpipea, v0m3);

        // Data registers 0 to 5 take each vertex as its packed XY word and then its Z word,
        // starting with the A0 vertex.
        Gte.Write(0, c.T1); if (Pgxp.CpuTracking) PgxpCpu.Mtc2(0, 9, c.T1);
        Gte.Write(1, c.T2); if (Pgxp.CpuTracking) PgxpCpu.Mtc2(1, 10, c.T2);
        Gte.Write(2, c.T7); if (Pgxp.CpuTracking) PgxpCpu.Mtc2(2, 15, c.T7);
        Gte.Write(3, c.T8); if (Pgxp.CpuTracking) PgxpCpu.Mtc2(3, 24, c.T8);
        Gte.Write(4, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Mtc2(4, 2, c.V0);
        Gte.Write(5, c.V1); if (Pgxp.CpuTracking) PgxpCpu.Mtc2(5, 3, c.V1);
        Gte.Rtpt(12, false);

        // Four further output pointers come from the caller's stack area.
        uint lwsp = c.SP + 16; c.T0 = mem.ReadU32(lwsp); if (Pgxp.CpuTracking) PgxpCpu.Lw(8, lwsp, c.T0);
        uint lwsp2 = c.SP + 20; c.T1 = mem.ReadU32(lwsp2); if (Pgxp.CpuTracking) PgxpCpu.Lw(9, lwsp2, c.T1);
        uint lwsp3 = c.SP + 24; c.T2 = mem.ReadU32(lwsp3); if (Pgxp.CpuTracking) PgxpCpu.Lw(10, lwsp3, c.T2);
        uint lwsp4 = c.SP + 28; c.T6 = mem.ReadU32(lwsp4); if (Pgxp.CpuTracking) PgxpCpu.Lw(14, lwsp4, c.T6);

        // Data registers 12, 13 and 14 are stored to A3, T0 and T1, and data register 8 is stored
        // to T2, each as a full word.
        uint sxy2 = Gte.Read(12); mem.WriteU32(c.A3, sxy2); PgxpCpu.Swc2(12, c.A3, sxy2);
        uint sz3 = Gte.Read(13); mem.WriteU32(c.T0, sz3); PgxpCpu.Swc2(13, c.T0, sz3);
        uint sxyp = Gte.Read(14); mem.WriteU32(c.T1, sxyp); PgxpCpu.Swc2(14, c.T1, sxyp);
        uint szfifo = Gte.Read(8); mem.WriteU32(c.T2, szfifo); PgxpCpu.Swc2(8, c.T2, szfifo);

        // Control register 31 goes to the pointer in T6, and data register 19 becomes the return
        // value.
        c.V1 = Gte.ReadControl(31); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
        c.V0 = Gte.Read(19); if (Pgxp.CpuTracking) PgxpCpu.Mfc2(2, 19, c.V0);
        Gte.WriteControl(5, c.T3);
        Gte.WriteControl(6, c.T4);
        Gte.WriteControl(7, c.T5);
        mem.WriteU32(c.T6, c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.T6, c.V1);
        // The arithmetic shift divides by four, rounding down: 1003 becomes 250.
        uint v0s = c.V0; c.V0 = (uint)((int)c.V0 >> 2); if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 2, c.V0, v0s);
    }
}
