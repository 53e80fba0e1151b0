/*
 * Loads nine signed 16-bit matrix entries from the block at A0 into GTE control registers 0 to 4
 * in transposed order, and loads a vector from A1 into GTE data registers 0 and 1. It then runs an
 * MVMVA multiply and returns the three results from data registers 25 to 27 in V0, V1 and A3. In
 * between, GP, SP and FP are reloaded from the three words at S7. When Pgxp.CpuTracking is set,
 * each CPU step is mirrored to PgxpCpu.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010B110(CpuContext c, IMemory m)
        {
            var ps = (PSMemory)m;
            ExecutionTrace.Enter(0x8010B110u);
            // Each control word takes one halfword for its low 16 bits and another for its high 16
            // bits, here A0+0 low and A0+6 high, so the entries at byte offsets 0, 6 and 12 go
            // into the first row, transposing the stored matrix.
            var t00 = c.A0 + 6;
            c.V0 = (uint)(short)ps.ReadU16(t00);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, t00, c.V0);
            var a00 = c.A0;
            c.V1 = (uint)(short)ps.ReadU16(a00);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(3, a00, c.V1);
            var t0t = c.V0;
            c.V0 <<= 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, t0t);
            var a0t = c.V1;
            // The load sign-extends, so a low half of -2 reads as 0xFFFFFFFE; masking to 0xFFFE
            // stops it from overwriting the high half set by the shift.
            c.V1 &= 65535;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 3, 65535, c.V1, a0t);
            var a1t = c.V1;
            var v0t = c.V0;
            c.V1 = a1t | v0t;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 3, 2, c.V1, a1t, v0t);
            Gte.WriteControl(0, c.V1);
            var t02 = c.A0 + 2;
            c.V0 = (uint)(short)ps.ReadU16(t02);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, t02, c.V0);
            var a0c = c.A0 + 12;
            c.V1 = (uint)(short)ps.ReadU16(a0c);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(3, a0c, c.V1);
            var t0s = c.V0;
            c.V0 <<= 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, t0s);
            var a0s = c.V1;
            c.V1 &= 65535;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 3, 65535, c.V1, a0s);
            var a0r = c.V1;
            var v0r = c.V0;
            c.V1 = a0r | v0r;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 3, 2, c.V1, a0r, v0r);
            Gte.WriteControl(1, c.V1);
            var t0e = c.A0 + 14;
            c.V0 = (uint)(short)ps.ReadU16(t0e);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, t0e, c.V0);
            var a0e = c.A0 + 8;
            c.V1 = (uint)(short)ps.ReadU16(a0e);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(3, a0e, c.V1);
            var t0d = c.V0;
            c.V0 <<= 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, t0d);
            var a0d = c.V1;
            c.V1 &= 65535;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 3, 65535, c.V1, a0d);
            var a1d = c.V1;
            var v0d = c.V0;
            c.V1 = a1d | v0d;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 3, 2, c.V1, a1d, v0d);
            Gte.WriteControl(2, c.V1);
            var t0c = c.A0 + 10;
            c.V0 = (uint)(short)ps.ReadU16(t0c);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, t0c, c.V0);
            var a0b = c.A0 + 4;
            c.V1 = (uint)(short)ps.ReadU16(a0b);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(3, a0b, c.V1);
            var t0b = c.V0;
            c.V0 <<= 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, t0b);
            var a0a = c.V1;
            c.V1 &= 65535;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 3, 65535, c.V1, a0a);
            var a1b = c.V1;
            var v0b = c.V0;
            c.V1 = a1b | v0b;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 3, 2, c.V1, a1b, v0b);
            Gte.WriteControl(3, c.V1);
            // The ninth entry comes from a full word at A0+16 rather than a halfword, and that
            // whole word is written to control register 4.
            var a0f = c.A0 + 16;
            c.V0 = ps.ReadU32(a0f);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, a0f, c.V0);
            Gte.WriteControl(4, c.V0);
            // The vector at A1 is two words, with x and y in the first and z in the low half of
            // the second, matching GTE data registers 0 and 1.
            var t10 = ps.ReadU32(c.A1);
            Gte.Write(0, t10);
            PgxpCpu.Lwc2(0, c.A1, t10);
            var a1c = ps.ReadU32(c.A1 + 4);
            Gte.Write(1, a1c);
            PgxpCpu.Lwc2(1, c.A1 + 4, a1c);
            Gte.MvmvaOp(12, false, 0, 0, 3);
            // The caller's GP, SP and FP are replaced by the words at S7+0, +4 and +8.
            var s7_s0 = c.S7;
            c.GP = ps.ReadU32(s7_s0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(28, s7_s0, c.GP);
            var s7_s40 = c.S7 + 4;
            c.SP = ps.ReadU32(s7_s40);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(29, s7_s40, c.SP);
            var s7_s80 = c.S7 + 8;
            c.FP = ps.ReadU32(s7_s80);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(30, s7_s80, c.FP);
            // The results are read only after the multiply, and V0 and V1 held only packing
            // temporaries before this point.
            c.V0 = Gte.Read(25);
            if (Pgxp.CpuTracking) PgxpCpu.Mfc2(2, 25, c.V0);
            c.V1 = Gte.Read(26);
            if (Pgxp.CpuTracking) PgxpCpu.Mfc2(3, 26, c.V1);
            c.A3 = Gte.Read(27);
            if (Pgxp.CpuTracking) PgxpCpu.Mfc2(7, 27, c.A3);
        }
    }
}
