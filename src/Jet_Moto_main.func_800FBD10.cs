/*
 * Builds nine 16-bit fixed-point values from three signed 16-bit inputs read at A0 (offsets 0, 2,
 * 4) and writes them to the buffer at A1, returning that buffer pointer in V0. Each input is
 * passed once to func_800FC6B8 and once to RotSin. The six results are combined by multiplying and
 * then shifting right by 12, so a product of two values scaled by 4096 stays scaled by 4096.
 * Results are kept in S registers so they survive the six calls; every S register used and RA are
 * saved in a 0x30-byte frame and restored at the end. Each emulated instruction is followed by a
 * matching PgxpCpu call when Pgxp.CpuTracking is set.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800FBD10(CpuContext c, IMemory m)
        {
            var ps0_m = (PSMemory)m;
            ExecutionTrace.Enter(0x800FBD10u);
            uint sp = c.SP;
            c.SP -= 0x30u;
            // PgxpCpu calls name registers by their MIPS numbers: 29 is SP, 31 is RA, 16 to 21 are
            // S0 to S5, 2 and 3 are V0 and V1, and 4 to 7 are A0 to A3.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-0x30), c.SP, sp);
            ps0_m.WriteU32(c.SP + 0x10u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x10u, c.S0);
            // The input pointer moves to S0 because A0 is reused as the argument of every call
            // below.
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            ps0_m.WriteU32(c.SP + 0x28u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x28u, c.RA);
            ps0_m.WriteU32(c.SP + 0x24u, c.S5);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 0x24u, c.S5);
            ps0_m.WriteU32(c.SP + 0x20u, c.S4);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 0x20u, c.S4);
            ps0_m.WriteU32(c.SP + 0x1Cu, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 0x1Cu, c.S3);
            ps0_m.WriteU32(c.SP + 0x18u, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 0x18u, c.S2);
            ps0_m.WriteU32(c.SP + 0x14u, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 0x14u, c.S1);
            // The cast through short sign-extends the halfword, so 0xFFFF becomes 0xFFFFFFFF (-1)
            // before it is passed as the argument.
            c.A0 = (uint)(short)(ps0_m.ReadU16(c.S0));
            if (Pgxp.CpuTracking) PgxpCpu.Lh(4, c.S0, c.A0);
            // The output pointer is parked in S5 because A1 may be changed by the callees and is
            // reused below as a temporary.
            c.S5 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(21, 5, c.S5);
            // RA gets the address just past the emulated call, as the hardware would set it, so
            // the callee and Pgxp see the same return address.
            c.RA = 0x800FBD40u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800FC6B8(c, m);
            // The next argument is loaded before V0 is copied; the load does not touch V0, so the
            // order is harmless. Below, p, q and r denote the halfwords at offsets 0, 2 and 4, and
            // F and R denote the results of func_800FC6B8 and RotSin.
            c.A0 = (uint)(short)(ps0_m.ReadU16(c.S0 + 0x02u));
            if (Pgxp.CpuTracking) PgxpCpu.Lh(4, c.S0 + 0x02u, c.A0);
            // S4 = F(p), S3 = F(q), S1 = F(r).
            c.S4 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(20, 2, c.S4);
            c.RA = 0x800FBD4Cu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800FC6B8(c, m);
            c.A0 = (uint)(short)(ps0_m.ReadU16(c.S0 + 0x04u));
            if (Pgxp.CpuTracking) PgxpCpu.Lh(4, c.S0 + 0x04u, c.A0);
            c.S3 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(19, 2, c.S3);
            c.RA = 0x800FBD58u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800FC6B8(c, m);
            c.A0 = (uint)(short)(ps0_m.ReadU16(c.S0));
            if (Pgxp.CpuTracking) PgxpCpu.Lh(4, c.S0, c.A0);
            c.S1 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 2, c.S1);
            c.RA = 0x800FBD64u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            RotSin(c, m);
            c.A0 = (uint)(short)(ps0_m.ReadU16(c.S0 + 0x02u));
            if (Pgxp.CpuTracking) PgxpCpu.Lh(4, c.S0 + 0x02u, c.A0);
            // S2 = R(p), and the next two steps give S0 = R(q) and V0 = R(r).
            c.S2 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(18, 2, c.S2);
            c.RA = 0x800FBD70u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            RotSin(c, m);
            c.A0 = (uint)(short)(ps0_m.ReadU16(c.S0 + 0x04u));
            if (Pgxp.CpuTracking) PgxpCpu.Lh(4, c.S0 + 0x04u, c.A0);
            // This overwrites the input pointer; its last use was the load just above.
            c.S0 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 2, c.S0);
            c.RA = 0x800FBD7Cu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            RotSin(c, m);
            { ulong dwork = (ulong)((long)(int)c.S3*(long)(int)c.S1); c.LO = (uint)dwork; c.HI = (uint)(dwork>>32); };
            if (Pgxp.CpuTracking) PgxpCpu.Mult(19, 17, c.HI, c.LO, c.S3, c.S1, true);
            // T5 = F(q)·F(r), scaled down later to become out[0].
            c.T5 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(13, c.T5, c.LO);
            { ulong dwork = (ulong)((long)(int)c.S2*(long)(int)c.S0); c.LO = (uint)dwork; c.HI = (uint)(dwork>>32); };
            if (Pgxp.CpuTracking) PgxpCpu.Mult(18, 16, c.HI, c.LO, c.S2, c.S0, true);
            c.A0 = c.LO;
            // Only LO is kept, the low 32 bits. The shift right by 12 is arithmetic and rounds
            // toward minus infinity: 4095 >> 12 = 0 and -1 >> 12 = -1.
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(4, c.A0, c.LO);
            { uint rt = c.A0; c.A0 = (uint)((int)rt >> 12); if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 12, c.A0, rt); }
            { ulong dwork = (ulong)((long)(int)c.A0*(long)(int)c.S1); c.LO = (uint)dwork; c.HI = (uint)(dwork>>32); };
            if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 17, c.HI, c.LO, c.A0, c.S1, true);
            // A3 = (R(p)·R(q) >> 12)·F(r). Scaling after each product keeps values inside 32 bits:
            // 4096·4096 = 16777216 fits, but a triple product of 4096s, 2^36, would not.
            c.A3 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(7, c.A3, c.LO);
            { ulong dwork = (ulong)((long)(int)c.V0*(long)(int)c.S4); c.LO = (uint)dwork; c.HI = (uint)(dwork>>32); };
            if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 20, c.HI, c.LO, c.V0, c.S4, true);
            c.T3 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(11, c.T3, c.LO);
            { ulong dwork = (ulong)((long)(int)c.S0*(long)(int)c.S4); c.LO = (uint)dwork; c.HI = (uint)(dwork>>32); };
            if (Pgxp.CpuTracking) PgxpCpu.Mult(16, 20, c.HI, c.LO, c.S0, c.S4, true);
            c.V1 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
            { uint rt = c.V1; c.V1 = (uint)((int)rt >> 12); if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 12, c.V1, rt); }
            { ulong dwork = (ulong)((long)(int)c.V1*(long)(int)c.S1); c.LO = (uint)dwork; c.HI = (uint)(dwork>>32); };
            if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 17, c.HI, c.LO, c.V1, c.S1, true);
            // A1 = (R(q)·F(p) >> 12)·F(r), reusing the scaled R(q)·F(p) held in V1.
            c.A1 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(5, c.A1, c.LO);
            { ulong dwork = (ulong)((long)(int)c.S2*(long)(int)c.V0); c.LO = (uint)dwork; c.HI = (uint)(dwork>>32); };
            if (Pgxp.CpuTracking) PgxpCpu.Mult(18, 2, c.HI, c.LO, c.S2, c.V0, true);
            c.T0 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(8, c.T0, c.LO);
            { ulong dwork = (ulong)((long)(int)c.V0*(long)(int)c.S3); c.LO = (uint)dwork; c.HI = (uint)(dwork>>32); };
            if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 19, c.HI, c.LO, c.V0, c.S3, true);
            c.T4 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(12, c.T4, c.LO);
            { ulong dwork = (ulong)((long)(int)c.A0*(long)(int)c.V0); c.LO = (uint)dwork; c.HI = (uint)(dwork>>32); };
            if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 2, c.HI, c.LO, c.A0, c.V0, true);
            // A0 = (R(p)·R(q) >> 12)·R(r), reusing the scaled product from earlier.
            c.A0 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(4, c.A0, c.LO);
            { ulong dwork = (ulong)((long)(int)c.S4*(long)(int)c.S1); c.LO = (uint)dwork; c.HI = (uint)(dwork>>32); };
            if (Pgxp.CpuTracking) PgxpCpu.Mult(20, 17, c.HI, c.LO, c.S4, c.S1, true);
            c.T1 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(9, c.T1, c.LO);
            { ulong dwork = (ulong)((long)(int)c.V1*(long)(int)c.V0); c.LO = (uint)dwork; c.HI = (uint)(dwork>>32); };
            if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, c.V1, c.V0, true);
            // A2 = (R(q)·F(p) >> 12)·R(r).
            c.A2 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(6, c.A2, c.LO);
            { ulong dwork = (ulong)((long)(int)c.S2*(long)(int)c.S1); c.LO = (uint)dwork; c.HI = (uint)(dwork>>32); };
            if (Pgxp.CpuTracking) PgxpCpu.Mult(18, 17, c.HI, c.LO, c.S2, c.S1, true);
            c.T2 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(10, c.T2, c.LO);
            { uint rt = c.T5; c.T5 = (uint)((int)rt >> 12); if (Pgxp.CpuTracking) PgxpCpu.Sra(13, 13, 12, c.T5, rt); }
            { ulong dwork = (ulong)((long)(int)c.S2*(long)(int)c.S3); c.LO = (uint)dwork; c.HI = (uint)(dwork>>32); };
            // This R(p)·F(q) product stays in LO until it is read at the V1 copy below. A multiply
            // inserted before that read would replace it.
            if (Pgxp.CpuTracking) PgxpCpu.Mult(18, 19, c.HI, c.LO, c.S2, c.S3, true);
            { uint rt = c.A3; c.A3 = (uint)((int)rt >> 12); if (Pgxp.CpuTracking) PgxpCpu.Sra(7, 7, 12, c.A3, rt); }
            { uint rt = c.S0; c.S0 = 0u - rt; if (Pgxp.CpuTracking) PgxpCpu.Sub(16, 0, 16, c.S0, 0u, rt); }
            { uint rt = c.T3; c.T3 = (uint)((int)rt >> 12); if (Pgxp.CpuTracking) PgxpCpu.Sra(11, 11, 12, c.T3, rt); }
            { uint rs = c.A3, rt = c.T3; c.A3 = rs - rt; if (Pgxp.CpuTracking) PgxpCpu.Sub(7, 7, 11, c.A3, rs, rt); }
            { uint rt = c.A1; c.A1 = (uint)((int)rt >> 12); if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 12, c.A1, rt); }
            { uint rt = c.T0; c.T0 = (uint)((int)rt >> 12); if (Pgxp.CpuTracking) PgxpCpu.Sra(8, 8, 12, c.T0, rt); }
            { uint rs = c.A1, rt = c.T0; c.A1 = rs + rt; if (Pgxp.CpuTracking) PgxpCpu.Add(5, 5, 8, c.A1, rs, rt); }
            { uint rt = c.T4; c.T4 = (uint)((int)rt >> 12); if (Pgxp.CpuTracking) PgxpCpu.Sra(12, 12, 12, c.T4, rt); }
            { uint rt = c.A0; c.A0 = (uint)((int)rt >> 12); if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 12, c.A0, rt); }
            // V0 now holds the output pointer, which is both the write base and the return value.
            c.V0 = c.S5;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 21, c.V0);
            { uint rt = c.T1; c.T1 = (uint)((int)rt >> 12); if (Pgxp.CpuTracking) PgxpCpu.Sra(9, 9, 12, c.T1, rt); }
            // V1 = R(p)·F(q), the product from the multiply issued earlier.
            c.V1 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
            { uint rs = c.A0, rt = c.T1; c.A0 = rs + rt; if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 9, c.A0, rs, rt); }
            // out[6] (offset 0x0C) = -R(q). WriteU16 keeps only the low 16 bits, so -4096 is
            // stored as 0xF000.
            ps0_m.WriteU16(c.V0 + 0x0Cu, (ushort)(c.S0));
            if (Pgxp.CpuTracking) PgxpCpu.Sh(16, c.V0 + 0x0Cu, c.S0);
            { ulong dwork = (ulong)((long)(int)c.S4*(long)(int)c.S3); c.LO = (uint)dwork; c.HI = (uint)(dwork>>32); };
            // The F(p)·F(q) product is issued here and read from LO after the stores below.
            if (Pgxp.CpuTracking) PgxpCpu.Mult(20, 19, c.HI, c.LO, c.S4, c.S3, true);
            // out[0..4] at offsets 0 to 8 are F(q)F(r), R(p)R(q)F(r) − R(r)F(p), R(q)F(p)F(r) +
            // R(p)R(r), R(r)F(q), and R(p)R(q)R(r) + F(p)F(r). Each product is shifted right by 12
            // before the sums and differences.
            ps0_m.WriteU16(c.V0, (ushort)(c.T5));
            if (Pgxp.CpuTracking) PgxpCpu.Sh(13, c.V0, c.T5);
            ps0_m.WriteU16(c.V0 + 0x02u, (ushort)(c.A3));
            if (Pgxp.CpuTracking) PgxpCpu.Sh(7, c.V0 + 0x02u, c.A3);
            ps0_m.WriteU16(c.V0 + 0x04u, (ushort)(c.A1));
            if (Pgxp.CpuTracking) PgxpCpu.Sh(5, c.V0 + 0x04u, c.A1);
            ps0_m.WriteU16(c.V0 + 0x06u, (ushort)(c.T4));
            if (Pgxp.CpuTracking) PgxpCpu.Sh(12, c.V0 + 0x06u, c.T4);
            ps0_m.WriteU16(c.V0 + 0x08u, (ushort)(c.A0));
            if (Pgxp.CpuTracking) PgxpCpu.Sh(4, c.V0 + 0x08u, c.A0);
            { uint rt = c.A2; c.A2 = (uint)((int)rt >> 12); if (Pgxp.CpuTracking) PgxpCpu.Sra(6, 6, 12, c.A2, rt); }
            { uint rt = c.T2; c.T2 = (uint)((int)rt >> 12); if (Pgxp.CpuTracking) PgxpCpu.Sra(10, 10, 12, c.T2, rt); }
            { uint rs = c.A2, rt = c.T2; c.A2 = rs - rt; if (Pgxp.CpuTracking) PgxpCpu.Sub(6, 6, 10, c.A2, rs, rt); }
            // out[5] (offset 0x0A) = R(q)F(p)R(r) − R(p)F(r), with each term scaled by >> 12.
            ps0_m.WriteU16(c.V0 + 0x0Au, (ushort)(c.A2));
            if (Pgxp.CpuTracking) PgxpCpu.Sh(6, c.V0 + 0x0Au, c.A2);
            { uint rt = c.V1; c.V1 = (uint)((int)rt >> 12); if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 12, c.V1, rt); }
            // out[7] (offset 0x0E) = (R(p)·F(q)) >> 12.
            ps0_m.WriteU16(c.V0 + 0x0Eu, (ushort)(c.V1));
            if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.V0 + 0x0Eu, c.V1);
            // LO now holds F(p)·F(q) from the multiply issued earlier, which gives out[8] at
            // offset 0x10.
            c.V1 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
            { uint rt = c.V1; c.V1 = (uint)((int)rt >> 12); if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 12, c.V1, rt); }
            ps0_m.WriteU16(c.V0 + 0x10u, (ushort)(c.V1));
            if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.V0 + 0x10u, c.V1);
            // Registers are reloaded from the same offsets they were saved to, so the caller gets
            // back its S0 to S5 and RA unchanged.
            c.RA = ps0_m.ReadU32(c.SP + 0x28u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 0x28u, c.RA);
            c.S5 = ps0_m.ReadU32(c.SP + 0x24u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(21, c.SP + 0x24u, c.S5);
            c.S4 = ps0_m.ReadU32(c.SP + 0x20u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, c.SP + 0x20u, c.S4);
            c.S3 = ps0_m.ReadU32(c.SP + 0x1Cu);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, c.SP + 0x1Cu, c.S3);
            c.S2 = ps0_m.ReadU32(c.SP + 0x18u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, c.SP + 0x18u, c.S2);
            c.S1 = ps0_m.ReadU32(c.SP + 0x14u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 0x14u, c.S1);
            c.S0 = ps0_m.ReadU32(c.SP + 0x10u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 0x10u, c.S0);
            // The old SP is kept only so the Pgxp Addi record gets both values; releasing the
            // frame last keeps the reloads above inside it.
            sp = c.SP;
            c.SP += 0x30u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0x30), c.SP, sp);
        }
    }
}
