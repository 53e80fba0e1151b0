/*
 * Scales a three-word signed integer vector to unit length in 4.12 fixed point, and separately
 * copies runs of 32-bit words, working directly on emulated CPU registers and memory.
 * func_800EFF30 sums the squared components and passes that sum in A0 to SquareRoot0. It takes the
 * root back in V0 and divides each component, shifted left by 12, by that root. SquareRoot0 builds
 * its estimate from the GTE leading-zero count and a halfword table in emulated memory, while
 * func_800F0090 only copies A2 words from A1 to A0. Arguments and results travel through
 * CpuContext registers, and each step is mirrored into PgxpCpu when Pgxp.CpuTracking is on.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Reads three signed words at A0 and writes the scaled vector to three words at A1, or writes
    /// zeros when the root comes back as zero. For example, components (3, 4, 0) with a root of 5
    /// give 12288/5 = 2457, 16384/5 = 3276 and 0, where 4096 stands for 1.0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800EFF30(CpuContext c, IMemory m)
    {
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x800EFF30u);
        uint t = c.SP;
        // Reserves 32 bytes and saves S0 at +16, S1 at +20 and RA at +24, because this method
        // overwrites them and calls SquareRoot0; all three are reloaded before the frame is
        // released.
        c.SP -= 32;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-32), c.SP, t);
        mem.WriteU32(c.SP + 16, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
        c.S0 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
        mem.WriteU32(c.SP + 24, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 24, c.RA);
        mem.WriteU32(c.SP + 20, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20, c.S1);
        // Each component is loaded twice, once per multiply operand, and only LO is kept, so the
        // sum of squares is held to 32 bits and wraps for large components.
        uint a = c.S0;
        c.V1 = mem.ReadU32(a);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, a, c.V1);
        uint b = c.S0;
        c.V0 = mem.ReadU32(b);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, b, c.V0);
        uint d = c.V1;
        uint e = c.V0;
        long p = (long)(int)d * (int)e;
        c.LO = (uint)p;
        c.HI = (uint)(p >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, d, e, true);
        // S1 takes the output pointer here because A1 is reused next to hold the first square.
        c.S1 = c.A1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(17, 5, c.S1);
        uint f = c.S0 + 4;
        c.V1 = mem.ReadU32(f);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, f, c.V1);
        uint g = c.S0 + 4;
        c.V0 = mem.ReadU32(g);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, g, c.V0);
        // A1 gets x*x and A0 gets y*y; each product is read from LO before the next multiply
        // overwrites it.
        c.A1 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(5, c.A1, c.LO);
        uint h = c.V1;
        uint i = c.V0;
        long q = (long)(int)h * (int)i;
        c.LO = (uint)q;
        c.HI = (uint)(q >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, h, i, true);
        uint o = c.S0 + 8;
        c.V1 = mem.ReadU32(o);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, o, c.V1);
        uint j = c.S0 + 8;
        c.V0 = mem.ReadU32(j);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, j, c.V0);
        c.A0 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(4, c.A0, c.LO);
        uint k = c.V1;
        uint l = c.V0;
        long r = (long)(int)k * (int)l;
        c.LO = (uint)r;
        c.HI = (uint)(r >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, k, l, true);
        uint mA = c.A1;
        uint n = c.A0;
        c.A0 = mA + n;
        if (Pgxp.CpuTracking) PgxpCpu.Add(4, 5, 4, c.A0, mA, n);
        c.V1 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
        uint v = c.A0;
        uint u = c.V1;
        c.A0 = v + u;
        if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 3, c.A0, v, u);
        // RA is set as the call's return address, which is why the caller's RA was saved at SP+24.
        c.RA = 0x800EFF98u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        SquareRoot0(c, m);
        c.A0 = c.V0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
        // SquareRoot0 shifts its result right logically by 12, so it is never negative and this
        // test fails only for a zero root.
        if ((int)c.A0 > 0)
        {
            uint w = c.S0;
            c.V0 = mem.ReadU32(w);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, w, c.V0);
            uint x = c.V0;
            // Shifting left by 12 puts the component in 4.12 fixed point before the divide;
            // components outside -2^19 to 2^19 - 1 lose high bits and wrap.
            c.V0 = c.V0 << 12;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 12, c.V0, x);
            uint y = c.V0;
            uint z = c.A0;
            // A zero divisor leaves LO and HI unchanged, and 0x80000000 / -1 gives 0x80000000 with
            // remainder 0 instead of throwing in C#; here the divisor is positive, so neither case
            // is reached.
            if (z != 0)
            {
                if (y == 0x80000000u && z == 0xFFFFFFFFu)
                {
                    c.LO = 0x80000000u;
                    c.HI = 0u;
                }
                else
                {
                    c.LO = (uint)((int)y / (int)z);
                    c.HI = (uint)((int)y % (int)z);
                }
            }
            if (Pgxp.CpuTracking) PgxpCpu.Div(2, 4, c.HI, c.LO, y, z, true);
            // These Break checks match divide-by-zero and overflow traps; with a positive divisor
            // none of them fires, and At ends as 0x80000000 on either path.
            if (c.A0 == 0)
            {
                Bios.Break(c, m);
            }
            c.At = 0xFFFFFFFFu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
            if (c.A0 != c.At)
            {
                c.At = 0x80000000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            }
            else
            {
                c.At = 0x80000000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                if (c.V0 == c.At)
                {
                    Bios.Break(c, m);
                }
            }
            // The quotient truncates toward zero, so a component of -3 with a root of 5 gives
            // -12288/5 = -2457.
            c.V0 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
            mem.WriteU32(c.S1, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1, c.V0);
            // Same shift, divide and store for the second component, written to S1+4.
            uint aa = c.S0 + 4;
            c.V0 = mem.ReadU32(aa);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, aa, c.V0);
            uint ab = c.V0;
            c.V0 = c.V0 << 12;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 12, c.V0, ab);
            uint ac = c.V0;
            uint ad = c.A0;
            if (ad != 0)
            {
                if (ac == 0x80000000u && ad == 0xFFFFFFFFu)
                {
                    c.LO = 0x80000000u;
                    c.HI = 0u;
                }
                else
                {
                    c.LO = (uint)((int)ac / (int)ad);
                    c.HI = (uint)((int)ac % (int)ad);
                }
            }
            if (Pgxp.CpuTracking) PgxpCpu.Div(2, 4, c.HI, c.LO, ac, ad, true);
            if (c.A0 == 0)
            {
                Bios.Break(c, m);
            }
            c.At = 0xFFFFFFFFu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
            if (c.A0 != c.At)
            {
                c.At = 0x80000000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            }
            else
            {
                c.At = 0x80000000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                if (c.V0 == c.At)
                {
                    Bios.Break(c, m);
                }
            }
            c.V0 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
            mem.WriteU32(c.S1 + 4, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 4, c.V0);
            // Same again for the third component, written to S1+8.
            uint ae = c.S0 + 8;
            c.V0 = mem.ReadU32(ae);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ae, c.V0);
            uint af = c.V0;
            c.V0 = c.V0 << 12;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 12, c.V0, af);
            uint ag = c.V0;
            uint ah = c.A0;
            if (ah != 0)
            {
                if (ag == 0x80000000u && ah == 0xFFFFFFFFu)
                {
                    c.LO = 0x80000000u;
                    c.HI = 0u;
                }
                else
                {
                    c.LO = (uint)((int)ag / (int)ah);
                    c.HI = (uint)((int)ag % (int)ah);
                }
            }
            if (Pgxp.CpuTracking) PgxpCpu.Div(2, 4, c.HI, c.LO, ag, ah, true);
            if (c.A0 == 0)
            {
                Bios.Break(c, m);
            }
            c.At = 0xFFFFFFFFu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
            if (c.A0 != c.At)
            {
                c.At = 0x80000000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            }
            else
            {
                c.At = 0x80000000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                if (c.V0 == c.At)
                {
                    Bios.Break(c, m);
                }
            }
            c.V0 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
            mem.WriteU32(c.S1 + 8, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 8, c.V0);
        }
        else
        {
            // With a zero root the output is cleared to three zero words rather than divided.
            mem.WriteU32(c.S1, 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1, 0);
            mem.WriteU32(c.S1 + 4, 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 4, 0);
            mem.WriteU32(c.S1 + 8, 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 8, 0);
        }
        // Reloads RA, S1 and S0 from the frame before SP is restored, so the caller gets its
        // registers back unchanged.
        uint al = c.SP + 24;
        c.RA = mem.ReadU32(al);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, al, c.RA);
        uint am = c.SP + 20;
        c.S1 = mem.ReadU32(am);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, am, c.S1);
        uint an = c.SP + 16;
        c.S0 = mem.ReadU32(an);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, an, c.S0);
        uint ai = c.SP;
        c.SP += 32;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)32), c.SP, ai);
    }
    /// <summary>
    /// Copies A2 32-bit words from A1 to A0 one at a time, polling interrupts on each pass. A count
    /// of zero or less copies nothing and leaves V1 at 0. Otherwise V1 ends equal to A2, and A0 and
    /// A1 each point one word past the last word they touched; with A2 = 3 both advance by 12.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800F0090(CpuContext c, IMemory m)
    {
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x800F0090u);
        uint t = c.SP;
        c.SP -= 8;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-8), c.SP, t);
        // The compare is signed, so a count with its top bit set is treated as negative and
        // nothing is copied.
        if ((int)c.A2 <= 0)
        {
            c.V1 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
        }
        else
        {
            c.V1 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
            do
            {
                ExecutionTrace.Block(0x800F009Cu);
                Interrupts.Poll(c, m);
                uint a = c.A1;
                c.V0 = mem.ReadU32(a);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, a, c.V0);
                uint b = c.A1;
                c.A1 = c.A1 + 4;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)4), c.A1, b);
                uint d = c.V1;
                c.V1 = c.V1 + 1;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)1), c.V1, d);
                // The store uses the not-yet-advanced A0; A0 moves on at the end of the pass or,
                // on the last pass, after the break.
                mem.WriteU32(c.A0, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0, c.V0);
                uint e = c.V1;
                uint f = c.A2;
                // The loop goes on while the signed count is below A2, and V0 is left as 0 on
                // exit.
                c.V0 = ((int)e < (int)f) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 3, 6, c.V0, e, f);
                if (c.V0 == 0)
                {
                    break;
                }
                uint g = c.A0;
                c.A0 = c.A0 + 4;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)4), c.A0, g);
            } while (true);
            // Advances A0 past the final written word so it ends the same way A1 does.
            uint h = c.A0;
            c.A0 = c.A0 + 4;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)4), c.A0, h);
        }
        uint i = c.SP;
        c.SP += 8;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)8), c.SP, i);
    }
    /// <summary>
    /// Returns in V0 an integer root estimate of A0, built from the GTE leading-zero count and a
    /// 192-entry halfword table at 0x80170000 - 9720. A count of 32, which the GTE gives for zero,
    /// returns 0 at once. It uses T0 to T5 and At as scratch and touches no stack.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SquareRoot0(CpuContext c, IMemory m)
    {
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x800F00C4u);
        // Writing A0 to GTE register 30 makes register 31 report its count of leading zeros, or of
        // leading ones for a negative value.
        Gte.Write(30, c.A0);
        if (Pgxp.CpuTracking) PgxpCpu.Mtc2(30, 4, c.A0);
        c.V0 = Gte.Read(31);
        if (Pgxp.CpuTracking) PgxpCpu.Mfc2(2, 31, c.V0);
        c.At = 32;
        if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
        if (c.V0 != c.At)
        {
            uint a = c.V0;
            c.T0 = c.V0 & 1;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(8, 2, (ushort)1, c.T0, a);
            // Rounds the count down to even, so the normalizing shift moves bits in pairs and the
            // result shift, (31 - T2) >> 1, halves that exponent exactly. For 25 the count is 27,
            // T2 is 26 and T1 is 2.
            c.T2 = 0xFFFFFFFEu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(10, c.T2);
            uint b = c.V0;
            uint d = c.T2;
            c.T2 = b & d;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(10, 2, 10, c.T2, b, d);
            c.T1 = 31;
            if (Pgxp.CpuTracking) PgxpCpu.Const(9, c.T1);
            uint e = c.T1;
            uint f = c.T2;
            c.T1 = e - f;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(9, 9, 10, c.T1, e, f);
            uint g = c.T1;
            c.T1 = (uint)((int)c.T1 >> 1);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(9, 9, 1, c.T1, g);
            uint h = c.T2;
            c.T3 = c.T2 - 24;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(11, 10, unchecked((short)-24), c.T3, h);
            // Shifts A0 left by T2 - 24 or right by 24 - T2, leaving its top set bit at position 6
            // or 7, so T4 lies in 64..255; 25 becomes 25 << 2 = 100.
            if ((int)c.T3 >= 0)
            {
                uint i = c.T3;
                uint j = c.A0;
                c.T4 = j << ((int)i & 31);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(12, 4, (int)i & 31, c.T4, j);
                c.T3 = 24;
                if (Pgxp.CpuTracking) PgxpCpu.Const(11, c.T3);
            }
            else
            {
                c.T3 = 24;
                if (Pgxp.CpuTracking) PgxpCpu.Const(11, c.T3);
                uint k = c.T3;
                uint l = c.T2;
                c.T3 = k - l;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(11, 11, 10, c.T3, k, l);
                uint n = c.T3;
                uint o = c.A0;
                c.T4 = (uint)((int)o >> ((int)n & 31));
                if (Pgxp.CpuTracking) PgxpCpu.Sra(12, 4, (int)n & 31, c.T4, o);
            }
            uint p = c.T4;
            // Subtracting 64 gives an index from 0 to 191, doubled into a byte offset in the
            // halfword table; 100 gives 36 and offset 72.
            c.T4 = c.T4 - 64;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(12, 12, unchecked((short)-64), c.T4, p);
            uint q = c.T4;
            c.T4 = c.T4 << 1;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(12, 12, 1, c.T4, q);
            c.T5 = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(13, c.T5);
            uint r = c.T5;
            uint s = c.T4;
            c.T5 = r + s;
            if (Pgxp.CpuTracking) PgxpCpu.Add(13, 13, 12, c.T5, r, s);
            uint u = c.T5 - 9720;
            // The entry is sign-extended, shifted left by T1 to restore the exponent, then shifted
            // right logically by 12, so the result is at most 20 bits and never negative.
            c.T5 = (uint)(short)mem.ReadU16(u);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(13, u, c.T5);
            uint v = c.T1;
            uint w = c.T5;
            c.T5 = w << ((int)v & 31);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(13, 13, (int)v & 31, c.T5, w);
            uint x = c.T5;
            c.V0 = c.T5 >> 12;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 13, 12, c.V0, x);
        }
        else
        {
            c.V0 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
        }
    }
}
