/*
 * Builds nine signed 16-bit fixed-point entries from three signed 16-bit inputs and writes them to
 * an output buffer. The input pointer arrives in A0 and the output pointer in A1. Each input
 * halfword is passed in turn to func_800FC6B8 and then to RotSin, giving six results that are held
 * in S1–S4, S0 and V0. Pairs and triples of those results are multiplied and shifted right by 12
 * after each product, so 4096 stands for one unit. They are then added or subtracted and stored as
 * halfwords at output offsets 0 through 16. When Pgxp.CpuTracking is set, every register and
 * memory step is echoed to PgxpCpu using the standard MIPS register numbers.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Works on the emulated CPU state in c and the memory in m. On return, V0 holds the output
    /// pointer that was passed in A1, and S0–S5, RA and SP are reloaded from the frame to their
    /// entry values.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800FC008(CpuContext c, IMemory m)
    {
        // The cast throws InvalidCastException if m is any IMemory implementation other than
        // PSMemory.
        PSMemory psm = (PSMemory)m;
        ExecutionTrace.Enter(0x800FC008u);
        // Opens a 48-byte frame. The saved registers sit at offsets 16 to 40, and the epilogue
        // reads them back from the same slots before adding 48 back to SP.
        uint __oldSp = c.SP;
        c.SP = unchecked(c.SP - 48u);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(29, 29, unchecked((short)-48), c.SP, __oldSp);
        }
        psm.WriteU32(unchecked(c.SP + 16u), c.S0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(16, unchecked(c.SP + 16u), c.S0);
        }
        // S0 keeps the input pointer across the six calls, because A0 is reused for each call's
        // argument. The pointer is read for the last time, at offset 4, just before S0 is
        // overwritten with the second RotSin result.
        c.S0 = c.A0;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(16, 4, c.S0);
        }
        // RA has to be saved here because each nested call below sets c.RA to its own return
        // address.
        psm.WriteU32(unchecked(c.SP + 40u), c.RA);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(31, unchecked(c.SP + 40u), c.RA);
        }
        psm.WriteU32(unchecked(c.SP + 36u), c.S5);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(21, unchecked(c.SP + 36u), c.S5);
        }
        psm.WriteU32(unchecked(c.SP + 32u), c.S4);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(20, unchecked(c.SP + 32u), c.S4);
        }
        psm.WriteU32(unchecked(c.SP + 28u), c.S3);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(19, unchecked(c.SP + 28u), c.S3);
        }
        psm.WriteU32(unchecked(c.SP + 24u), c.S2);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(18, unchecked(c.SP + 24u), c.S2);
        }
        psm.WriteU32(unchecked(c.SP + 20u), c.S1);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(17, unchecked(c.SP + 20u), c.S1);
        }
        {
            uint __t = c.S0;
            // The halfword is sign-extended through short, so 0xFFFF becomes 0xFFFFFFFF (-1)
            // rather than 65535.
            c.A0 = (uint)(short)psm.ReadU16(__t);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lh(4, __t, c.A0);
            }
        }
        c.S5 = c.A1;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(21, 5, c.S5);
        }
        // The return address constant only keeps the emulated register state faithful. Control
        // actually comes back through the ordinary C# return of the call.
        c.RA = 0x800FC038u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        // The first call takes the halfword at offset 0. Its V0 result is moved into S4 only after
        // the next argument has been loaded into A0, so the second call's argument is ready first.
        func_800FC6B8(c, m);
        {
            uint __t = unchecked(c.S0 + 2u);
            c.A0 = (uint)(short)psm.ReadU16(__t);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lh(4, __t, c.A0);
            }
        }
        // Below, F stands for func_800FC6B8, R for RotSin, and x, y, z for the inputs at offsets
        // 0, 2 and 4. S4, S3 and S1 receive F(x), F(y) and F(z); S2, S0 and the final V0 receive
        // R(x), R(y) and R(z).
        c.S4 = c.V0;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(20, 2, c.S4);
        }
        c.RA = 0x800FC044u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        func_800FC6B8(c, m);
        {
            uint __t = unchecked(c.S0 + 4u);
            c.A0 = (uint)(short)psm.ReadU16(__t);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lh(4, __t, c.A0);
            }
        }
        c.S3 = c.V0;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(19, 2, c.S3);
        }
        c.RA = 0x800FC050u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        func_800FC6B8(c, m);
        {
            uint __t = c.S0;
            c.A0 = (uint)(short)psm.ReadU16(__t);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lh(4, __t, c.A0);
            }
        }
        c.S1 = c.V0;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(17, 2, c.S1);
        }
        c.RA = 0x800FC05Cu;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        RotSin(c, m);
        {
            uint __t = unchecked(c.S0 + 2u);
            c.A0 = (uint)(short)psm.ReadU16(__t);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lh(4, __t, c.A0);
            }
        }
        c.S2 = c.V0;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(18, 2, c.S2);
        }
        c.RA = 0x800FC068u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        RotSin(c, m);
        {
            uint __t = unchecked(c.S0 + 4u);
            c.A0 = (uint)(short)psm.ReadU16(__t);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lh(4, __t, c.A0);
            }
        }
        // The input pointer can be replaced here because the offset 4 halfword was already loaded
        // into A0 above.
        c.S0 = c.V0;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(16, 2, c.S0);
        }
        c.RA = 0x800FC074u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        RotSin(c, m);
        {
            // Each product is formed as a signed 64-bit value and split into LO and HI. Only LO is
            // used afterwards, so every product is taken modulo 2^32 before it is shifted.
            uint __s1 = c.S3, __s2 = c.S1;
            long __p = (long)(int)__s1 * (long)(int)__s2;
            c.LO = (uint)__p; c.HI = (uint)(__p >> 32);
        }
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mult(19, 17, c.HI, c.LO, c.S3, c.S1, true);
        }
        // A3 becomes F(y)·F(z), still carrying 24 fractional bits until its shift further down.
        c.A3 = c.LO;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mflo(7, c.A3, c.LO);
        }
        {
            uint __s1 = c.S0, __s2 = c.S2;
            long __p = (long)(int)__s1 * (long)(int)__s2;
            c.LO = (uint)__p; c.HI = (uint)(__p >> 32);
        }
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mult(16, 18, c.HI, c.LO, c.S0, c.S2, true);
        }
        c.A0 = c.LO;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mflo(4, c.A0, c.LO);
        }
        {
            uint __t = c.A0;
            // An arithmetic shift by 12 brings a product of two 12-bit fractions back to 12
            // fractional bits. For example, 4096·4096 = 16777216, and shifted gives 4096. It
            // rounds toward negative infinity, so -1 >> 12 stays -1 rather than 0.
            c.A0 = (uint)((int)c.A0 >> 12);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sra(4, 4, 12, c.A0, __t);
            }
        }
        {
            // Triple products are shifted once after the first pair and again after the third
            // factor. For example, T1 = ((R(x)·R(y)) >> 12)·R(z), shifted later.
            uint __s1 = c.A0, __s2 = c.V0;
            long __p = (long)(int)__s1 * (long)(int)__s2;
            c.LO = (uint)__p; c.HI = (uint)(__p >> 32);
        }
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mult(4, 2, c.HI, c.LO, c.A0, c.V0, true);
        }
        c.T1 = c.LO;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mflo(9, c.T1, c.LO);
        }
        {
            uint __s1 = c.V0, __s2 = c.S4;
            long __p = (long)(int)__s1 * (long)(int)__s2;
            c.LO = (uint)__p; c.HI = (uint)(__p >> 32);
        }
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mult(2, 20, c.HI, c.LO, c.V0, c.S4, true);
        }
        c.T3 = c.LO;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mflo(11, c.T3, c.LO);
        }
        {
            uint __s1 = c.S0, __s2 = c.S1;
            long __p = (long)(int)__s1 * (long)(int)__s2;
            c.LO = (uint)__p; c.HI = (uint)(__p >> 32);
        }
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mult(16, 17, c.HI, c.LO, c.S0, c.S1, true);
        }
        c.T5 = c.LO;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mflo(13, c.T5, c.LO);
        }
        {
            uint __s1 = c.S3, __s2 = c.S2;
            long __p = (long)(int)__s1 * (long)(int)__s2;
            c.LO = (uint)__p; c.HI = (uint)(__p >> 32);
        }
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mult(19, 18, c.HI, c.LO, c.S3, c.S2, true);
        }
        c.V1 = c.LO;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mflo(3, c.V1, c.LO);
        }
        {
            // V1 = (F(y)·R(x)) >> 12 is reused twice: times R(z) into A1, and times F(z) into T0.
            uint __t = c.V1;
            c.V1 = (uint)((int)c.V1 >> 12);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sra(3, 3, 12, c.V1, __t);
            }
        }
        {
            uint __s1 = c.V1, __s2 = c.V0;
            long __p = (long)(int)__s1 * (long)(int)__s2;
            c.LO = (uint)__p; c.HI = (uint)(__p >> 32);
        }
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mult(3, 2, c.HI, c.LO, c.V1, c.V0, true);
        }
        c.A1 = c.LO;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mflo(5, c.A1, c.LO);
        }
        {
            uint __s1 = c.S3, __s2 = c.V0;
            long __p = (long)(int)__s1 * (long)(int)__s2;
            c.LO = (uint)__p; c.HI = (uint)(__p >> 32);
        }
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mult(19, 2, c.HI, c.LO, c.S3, c.V0, true);
        }
        c.T4 = c.LO;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mflo(12, c.T4, c.LO);
        }
        {
            uint __s1 = c.A0, __s2 = c.S1;
            long __p = (long)(int)__s1 * (long)(int)__s2;
            c.LO = (uint)__p; c.HI = (uint)(__p >> 32);
        }
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mult(4, 17, c.HI, c.LO, c.A0, c.S1, true);
        }
        c.A0 = c.LO;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mflo(4, c.A0, c.LO);
        }
        {
            uint __s1 = c.S1, __s2 = c.S4;
            long __p = (long)(int)__s1 * (long)(int)__s2;
            c.LO = (uint)__p; c.HI = (uint)(__p >> 32);
        }
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mult(17, 20, c.HI, c.LO, c.S1, c.S4, true);
        }
        c.T2 = c.LO;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mflo(10, c.T2, c.LO);
        }
        {
            uint __s1 = c.S0, __s2 = c.V0;
            long __p = (long)(int)__s1 * (long)(int)__s2;
            c.LO = (uint)__p; c.HI = (uint)(__p >> 32);
        }
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mult(16, 2, c.HI, c.LO, c.S0, c.V0, true);
        }
        c.A2 = c.LO;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mflo(6, c.A2, c.LO);
        }
        {
            uint __s1 = c.V1, __s2 = c.S1;
            long __p = (long)(int)__s1 * (long)(int)__s2;
            c.LO = (uint)__p; c.HI = (uint)(__p >> 32);
        }
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mult(3, 17, c.HI, c.LO, c.V1, c.S1, true);
        }
        c.T0 = c.LO;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mflo(8, c.T0, c.LO);
        }
        {
            uint __t = c.A3;
            c.A3 = (uint)((int)c.A3 >> 12);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sra(7, 7, 12, c.A3, __t);
            }
        }
        {
            // This product, R(y)·F(x), stays in LO through the following shifts, additions and
            // subtractions, none of which touch LO. It is collected into V1 further down. Any
            // multiply placed in between would replace it.
            uint __s1 = c.S0, __s2 = c.S4;
            long __p = (long)(int)__s1 * (long)(int)__s2;
            c.LO = (uint)__p; c.HI = (uint)(__p >> 32);
        }
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mult(16, 20, c.HI, c.LO, c.S0, c.S4, true);
        }
        {
            uint __t = c.T1;
            c.T1 = (uint)((int)c.T1 >> 12);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sra(9, 9, 12, c.T1, __t);
            }
        }
        {
            // This gives the offset 0 entry: (F(y)·F(z) >> 12) + (((R(x)·R(y)) >> 12)·R(z) >> 12).
            // For example, with F(y) = F(z) = 4096 and R(x) = 0, the result is 4096 + 0 = 4096.
            uint __u = c.A3, __v = c.T1;
            c.A3 = unchecked(__u + __v);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Add(7, 7, 9, c.A3, __u, __v);
            }
        }
        {
            uint __t = c.T3;
            c.T3 = (uint)((int)c.T3 >> 12);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sra(11, 11, 12, c.T3, __t);
            }
        }
        {
            // Negates R(x) as 0 minus the value, with 32-bit wraparound. The result is stored at
            // offset 10.
            uint __u = 0u, __v = c.S2;
            c.S2 = unchecked(__u - __v);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sub(18, 0, 18, c.S2, __u, __v);
            }
        }
        {
            uint __t = c.T5;
            c.T5 = (uint)((int)c.T5 >> 12);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sra(13, 13, 12, c.T5, __t);
            }
        }
        {
            uint __t = c.A1;
            c.A1 = (uint)((int)c.A1 >> 12);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sra(5, 5, 12, c.A1, __t);
            }
        }
        {
            // This gives the offset 12 entry: ((F(y)·R(x) >> 12)·R(z) >> 12) minus (R(y)·F(z) >>
            // 12).
            uint __u = c.A1, __v = c.T5;
            c.A1 = unchecked(__u - __v);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sub(5, 5, 13, c.A1, __u, __v);
            }
        }
        {
            uint __t = c.T4;
            c.T4 = (uint)((int)c.T4 >> 12);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sra(12, 12, 12, c.T4, __t);
            }
        }
        {
            uint __t = c.A0;
            c.A0 = (uint)((int)c.A0 >> 12);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sra(4, 4, 12, c.A0, __t);
            }
        }
        {
            // This gives the offset 2 entry: ((R(x)·R(y) >> 12)·F(z) >> 12) minus (F(y)·R(z) >>
            // 12).
            uint __u = c.A0, __v = c.T4;
            c.A0 = unchecked(__u - __v);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sub(4, 4, 12, c.A0, __u, __v);
            }
        }
        // V0 takes the output pointer from S5 and serves as the base for every store below. It is
        // still holding that pointer at return.
        c.V0 = c.S5;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(2, 21, c.V0);
        }
        // Collects R(y)·F(x) from the multiply started before the additions. After its shift it
        // becomes the offset 4 entry.
        c.V1 = c.LO;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mflo(3, c.V1, c.LO);
        }
        {
            uint __t = c.T2;
            c.T2 = (uint)((int)c.T2 >> 12);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sra(10, 10, 12, c.T2, __t);
            }
        }
        // Each store keeps only the low 16 bits, so values outside the int16 range wrap. For
        // example, 32768 is written as 0x8000 and reads back as -32768.
        psm.WriteU16(unchecked(c.V0 + 10u), (ushort)c.S2);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sh(18, unchecked(c.V0 + 10u), c.S2);
        }
        {
            // Starts F(y)·F(x) for offset 16. It waits in LO while the next stores and the offset
            // 14 sum run.
            uint __s1 = c.S3, __s2 = c.S4;
            long __p = (long)(int)__s1 * (long)(int)__s2;
            c.LO = (uint)__p; c.HI = (uint)(__p >> 32);
        }
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mult(19, 20, c.HI, c.LO, c.S3, c.S4, true);
        }
        // The next stores fill offsets 0, 6, 12, 2 and 8. Offset 6 is R(z)·F(x) >> 12, and offset
        // 8 is F(z)·F(x) >> 12.
        psm.WriteU16(c.V0, (ushort)c.A3);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sh(7, c.V0, c.A3);
        }
        psm.WriteU16(unchecked(c.V0 + 6u), (ushort)c.T3);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sh(11, unchecked(c.V0 + 6u), c.T3);
        }
        psm.WriteU16(unchecked(c.V0 + 12u), (ushort)c.A1);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sh(5, unchecked(c.V0 + 12u), c.A1);
        }
        psm.WriteU16(unchecked(c.V0 + 2u), (ushort)c.A0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sh(4, unchecked(c.V0 + 2u), c.A0);
        }
        psm.WriteU16(unchecked(c.V0 + 8u), (ushort)c.T2);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sh(10, unchecked(c.V0 + 8u), c.T2);
        }
        {
            uint __t = c.A2;
            c.A2 = (uint)((int)c.A2 >> 12);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sra(6, 6, 12, c.A2, __t);
            }
        }
        {
            uint __t = c.T0;
            c.T0 = (uint)((int)c.T0 >> 12);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sra(8, 8, 12, c.T0, __t);
            }
        }
        {
            uint __u = c.A2, __v = c.T0;
            c.A2 = unchecked(__u + __v);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Add(6, 6, 8, c.A2, __u, __v);
            }
        }
        // This is the offset 14 entry: (R(y)·R(z) >> 12) + ((F(y)·R(x) >> 12)·F(z) >> 12).
        psm.WriteU16(unchecked(c.V0 + 14u), (ushort)c.A2);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sh(6, unchecked(c.V0 + 14u), c.A2);
        }
        {
            uint __t = c.V1;
            c.V1 = (uint)((int)c.V1 >> 12);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sra(3, 3, 12, c.V1, __t);
            }
        }
        psm.WriteU16(unchecked(c.V0 + 4u), (ushort)c.V1);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sh(3, unchecked(c.V0 + 4u), c.V1);
        }
        // Reads back the F(y)·F(x) product started earlier. Once shifted, it fills offset 16, the
        // last of the nine entries.
        c.V1 = c.LO;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mflo(3, c.V1, c.LO);
        }
        {
            uint __t = c.V1;
            c.V1 = (uint)((int)c.V1 >> 12);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sra(3, 3, 12, c.V1, __t);
            }
        }
        psm.WriteU16(unchecked(c.V0 + 16u), (ushort)c.V1);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sh(3, unchecked(c.V0 + 16u), c.V1);
        }
        {
            // Restores RA and S5 down to S0 from the slots written in the prologue. The output
            // pointer already copied into V0 is not affected.
            uint __t = unchecked(c.SP + 40u);
            c.RA = psm.ReadU32(__t);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(31, __t, c.RA);
            }
        }
        {
            uint __t = unchecked(c.SP + 36u);
            c.S5 = psm.ReadU32(__t);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(21, __t, c.S5);
            }
        }
        {
            uint __t = unchecked(c.SP + 32u);
            c.S4 = psm.ReadU32(__t);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(20, __t, c.S4);
            }
        }
        {
            uint __t = unchecked(c.SP + 28u);
            c.S3 = psm.ReadU32(__t);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(19, __t, c.S3);
            }
        }
        {
            uint __t = unchecked(c.SP + 24u);
            c.S2 = psm.ReadU32(__t);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(18, __t, c.S2);
            }
        }
        {
            uint __t = unchecked(c.SP + 20u);
            c.S1 = psm.ReadU32(__t);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(17, __t, c.S1);
            }
        }
        {
            uint __t = unchecked(c.SP + 16u);
            c.S0 = psm.ReadU32(__t);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(16, __t, c.S0);
            }
        }
        {
            // Releasing the frame returns SP to its entry value, matching the 48 bytes subtracted
            // at entry.
            uint __spBefore = c.SP;
            c.SP = unchecked(c.SP + 48u);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(29, 29, unchecked((short)48), c.SP, __spBefore);
            }
            return;
        }
    }
}
