/*
 * Multiplies two single-precision IEEE-754 bit patterns held in A0 and A1 using only integer
 * operations, and leaves the product's bits in V0. ComputeFloatProduct finds the result sign, the
 * exponent sum and a truncated 24-by-24-bit mantissa product, then normalizes, rounds and repacks
 * the word. Only a result exponent of 255 or more goes through _err_math, and that path returns a
 * signed infinity. Both methods follow the emulated MIPS calling convention on CpuContext: each
 * lowers SP by 24, spills RA (and, in the caller, S0) into that frame, and restores them before
 * returning. When Pgxp.CpuTracking is on, every register or memory update is mirrored into PgxpCpu
 * using MIPS register numbers, so each such call must stay paired with the assignment it follows.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using static RecompOne.Runtime.Diagnostics.ExecutionTrace;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ComputeFloatProduct(CpuContext c, IMemory m)
    {
        PSMemory mem = (PSMemory)m;
        // ComputeFloatProduct  addr=0x80104200  frame=    24
        Enter(0x80104200u);
        uint old = c.SP;
        c.SP = c.SP - 0x18u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-24), c.SP, old);

        c.T0 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(8, 4, c.T0);
        c.T1 = c.A1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(9, 5, c.T1);
        // A0 becomes the magnitude mask 0x7FFFFFFF and T2 the sign mask 0x80000000; T2 is reused
        // later to test bit 31 of the mantissa product.
        c.A0 = 0x7FFF0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        old = c.A0;
        c.A0 = c.A0 | 0xFFFFu;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, (ushort)0xFFFF, c.A0, old);
        c.T2 = 0x80000000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(10, c.T2);
        c.V0 = c.T0 & c.T2;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 8, 10, c.V0, c.T0, c.T2);
        c.V1 = c.T1 & c.T2;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 9, 10, c.V1, c.T1, c.T2);
        // S0 carries the result sign across the _err_math call, so the caller's S0 is spilled to
        // SP+0x10 and RA to SP+0x14; both are reloaded at the shared exit.
        mem.WriteU32(c.SP + 0x10u, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x10u, c.S0);
        // The result sign is the XOR of both sign bits, so -2 * 3 gives 0x80000000 here.
        c.S0 = c.V0 ^ c.V1;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(16, 2, 3, c.S0, c.V0, c.V1);
        c.V0 = c.T0 & c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 8, 4, c.V0, c.T0, c.A0);
        mem.WriteU32(c.SP + 0x14u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x14u, c.RA);

        // Only an exact zero magnitude counts, and the second operand is tested only when the
        // first is nonzero; on this path V0 returns just the sign bit, giving +0 or -0.
        bool zeroOperand;
        if (c.V0 == 0u)
        {
            zeroOperand = true;
        }
        else
        {
            c.V0 = c.T1 & c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 9, 4, c.V0, c.T1, c.A0);
            zeroOperand = c.V0 == 0u;
            // This load runs before the zero test takes effect; on the zero path V0 is overwritten
            // with S0, so it only matters for the multiply path, where it becomes the mask
            // 0x7FFFFF.
            c.V0 = 0x7F0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        }

        if (zeroOperand)
        {
            c.V0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
        }
        else
        {
            old = c.V0;
            c.V0 = c.V0 | 0xFFFFu;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, (ushort)0xFFFF, c.V0, old);
            // Exponents come from arithmetic shifts, so a negative operand fills the high bits
            // with ones; the later &0xFF strips them. OR-ing 0x800000 restores the implicit one,
            // so each mantissa lies in 0x800000..0xFFFFFF.
            c.A2 = (uint)((int)c.T0 >> 23);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(6, 8, 23, c.A2, c.T0);
            c.V1 = c.T0 & c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 8, 2, c.V1, c.T0, c.V0);
            c.A0 = 0x800000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            c.T0 = c.V1 | c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(8, 3, 4, c.T0, c.V1, c.A0);
            c.A1 = (uint)((int)c.T1 >> 23);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 9, 23, c.A1, c.T1);
            old = c.V0;
            c.V0 = c.T1 & c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 9, 2, c.V0, c.T1, old);
            c.T1 = c.V0 | c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(9, 2, 4, c.T1, c.V0, c.A0);
            // Each mantissa is split into a 16-bit high part (value >> 8) and a low byte. A3 gets
            // aHi*bHi, plus (aLo*bHi)>>8 and (bLo*aHi)>>8, with aLo*bLo dropped, so A3
            // approximates (a*b)>>16, between 2^30 and 2^32. Each partial product fits in 32 bits,
            // so only LO is read.
            c.A0 = (uint)((int)c.T0 >> 8);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 8, 8, c.A0, c.T0);
            c.V1 = (uint)((int)c.T1 >> 8);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 9, 8, c.V1, c.T1);

            long product = (long)(int)c.A0 * (long)(int)c.V1;
            c.LO = (uint)product;
            c.HI = (uint)(product >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 3, c.HI, c.LO, c.A0, c.V1, true);
            c.A3 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(7, c.A3, c.LO);
            c.V0 = c.T0 & 0xFFu;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 8, (ushort)255, c.V0, c.T0);

            product = (long)(int)c.V0 * (long)(int)c.V1;
            c.LO = (uint)product;
            c.HI = (uint)(product >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 3, c.HI, c.LO, c.V0, c.V1, true);
            c.V1 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
            c.V0 = c.T1 & 0xFFu;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 9, (ushort)255, c.V0, c.T1);

            product = (long)(int)c.V0 * (long)(int)c.A0;
            c.LO = (uint)product;
            c.HI = (uint)(product >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 4, c.HI, c.LO, c.V0, c.A0, true);

            old = c.A2;
            c.A2 = c.A2 & 0xFFu;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(6, 6, (ushort)255, c.A2, old);
            old = c.A1;
            c.A1 = c.A1 & 0xFFu;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(5, 5, (ushort)255, c.A1, old);
            old = c.A2;
            // A2 holds ea+eb, which carries the bias of 127 twice; subtracting 126 or 127 below
            // leaves a single bias.
            c.A2 = c.A2 + c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Add(6, 6, 5, c.A2, old, c.A1);
            old = c.V1;
            c.V1 = (uint)((int)c.V1 >> 8);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 8, c.V1, old);
            old = c.A3;
            c.A3 = c.A3 + c.V1;
            if (Pgxp.CpuTracking) PgxpCpu.Add(7, 7, 3, c.A3, old, c.V1);
            c.V0 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
            old = c.V0;
            c.V0 = (uint)((int)c.V0 >> 8);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 8, c.V0, old);
            old = c.A3;
            c.A3 = c.A3 + c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Add(7, 7, 2, c.A3, old, c.V0);
            c.V0 = c.A3 & c.T2;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 7, 10, c.V0, c.A3, c.T2);

            // Bit 31 set means the mantissa product is at least 2.0. The exponent is then
            // ea+eb-126, and adding 0x80 rounds the eight dropped bits before shifting by 8.
            // Example 1.5*1.5: 0xC000*0xC000 = 0x90000000, exponent 127+127-126 = 128, and
            // (0x90000000+0x80)>>8 = 0x900000, which packs to 0x40100000 (2.25).
            if (c.V0 != 0u)
            {
                c.A0 = c.A2 - 126u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 6, (short)(-126), c.A0, c.A2);
                old = c.A3;
                c.A3 = c.A3 + 0x80u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, (short)128, c.A3, old);
                old = c.A3;
                c.A3 = c.A3 >> 8;
                if (Pgxp.CpuTracking) PgxpCpu.Srl(7, 7, 8, c.A3, old);
            }
            else
            {
                // For a product below 2.0, the code rounds at bit 6 with 0x40 and shifts by 7 with
                // exponent ea+eb-127. If the rounding carries into bit 31, it shifts by 8 and
                // keeps -126 instead. Example 1.5*2.0: 0xC000*0x8000 = 0x60000000, adding 0x40
                // leaves bit 31 clear, >>7 gives 0xC00000, exponent 127+128-127 = 128, and the
                // result packs to 0x40400000 (3.0).
                c.A0 = c.A2 - 126u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 6, (short)(-126), c.A0, c.A2);
                old = c.A3;
                c.A3 = c.A3 + 0x40u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, (short)64, c.A3, old);
                c.V0 = c.A3 & c.T2;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 7, 10, c.V0, c.A3, c.T2);
                if (c.V0 != 0u)
                {
                    old = c.A3;
                    c.A3 = c.A3 >> 8;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(7, 7, 8, c.A3, old);
                }
                else
                {
                    old = c.A3;
                    c.A3 = c.A3 >> 7;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(7, 7, 7, c.A3, old);
                    c.A0 = c.A2 - 127u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 6, (short)(-127), c.A0, c.A2);
                }
            }

            // The mask 0xFF7FFFFF clears bit 23, dropping the implicit one so that A3 holds only
            // the 23 fraction bits.
            c.V0 = 0xFF7F0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            old = c.V0;
            c.V0 = c.V0 | 0xFFFFu;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, (ushort)0xFFFF, c.V0, old);
            old = c.A3;
            c.A3 = c.A3 & c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(7, 7, 2, c.A3, old, c.V0);
            // A signed compare: an exponent below 255 is packed as sign | exponent<<23 | fraction,
            // while 255 or more takes the overflow path.
            c.V0 = (uint)((int)c.A0 < 255 ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 4, (short)255, c.V0, c.A0);

            if (c.V0 != 0u)
            {
                c.V0 = c.A0 << 23;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 4, 23, c.V0, c.A0);
                old = c.V0;
                c.V0 = c.S0 | c.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 16, 2, c.V0, c.S0, old);
                c.T0 = c.V0 | c.A3;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(8, 2, 7, c.T0, c.V0, c.A3);
            }
            else
            {
                c.V0 = c.A0 << 23;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 4, 23, c.V0, c.A0);
                // On overflow, codes 0x22 and 0xC go to _err_math, which stores them; RA is set to
                // the emulated return address first.
                c.A0 = 0x22u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)34, c.A0, 0u);
                c.A1 = 0xCu;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)12, c.A1, 0u);
                c.RA = 0x80104308u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                _err_math(c, m);
                // The overflow result is +infinity 0x7F800000, or 0xFF800000 when the saved sign
                // in S0 is set.
                c.A0 = 0x7F800000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                if (c.S0 != 0u)
                {
                    c.A0 = 0xFF800000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                }
                c.T0 = c.A0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(8, 4, c.T0);
            }

            // The packed result is returned in V0.
            c.V0 = c.T0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 8, c.V0);
        }

        // Both the zero path and the multiply path end here: RA and S0 are reloaded from the
        // frame, then the 24 bytes are released.
        uint address = c.SP + 0x14u;
        c.RA = mem.ReadU32(address);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, address, c.RA);
        address = c.SP + 0x10u;
        c.S0 = mem.ReadU32(address);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, address, c.S0);
        old = c.SP;
        c.SP = c.SP + 0x18u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)24, c.SP, old);
    }

    /// <summary>
    /// Stores the code in A0 and the detail word in A1 into the globals at 0x80175868 and
    /// 0x8017586C. Only when the code equals 0x21 does it call func_800EDBE8 with A0=0xF4000002 and
    /// A1=0x301, then return V0=0. Any other code returns with V0=0x22 and A0=0xF4000000;
    /// ComputeFloatProduct passes 0x22, so it takes this path.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void _err_math(CpuContext c, IMemory m)
    {
        PSMemory mem = (PSMemory)m;
        // _err_math  addr=0x8010433C  frame=    24
        Enter(0x8010433Cu);
        uint old = c.SP;
        c.SP = c.SP - 0x18u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-24), c.SP, old);

        c.V0 = 0x21u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)33, c.V0, 0u);
        // RA is spilled because the func_800EDBE8 call overwrites it.
        mem.WriteU32(c.SP + 0x10u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x10u, c.RA);
        // At is reloaded with the upper half before each store; the two globals sit 4 bytes apart.
        c.At = 0x80170000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        mem.WriteU32(c.At + 0x5868u, c.A0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.At + 0x5868u, c.A0);
        c.At = 0x80170000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        mem.WriteU32(c.At + 0x586Cu, c.A1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.At + 0x586Cu, c.A1);

        bool report;
        // V0 was set to 0x21 above, so this compares the incoming code with 0x21.
        if (c.A0 == c.V0)
        {
            c.V0 = 0x22u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)34, c.V0, 0u);
            c.A0 = 0xF4000000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            old = c.A0;
            c.A0 = c.A0 | 0x2u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, (ushort)2, c.A0, old);
            c.A1 = 0x301u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)769, c.A1, 0u);
            report = true;
        }
        else
        {
            c.V0 = 0x22u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)34, c.V0, 0u);
            c.A0 = 0xF4000000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            if (c.A0 == 0xF4000000u && mem != null && false)
            {
            }
            report = false;
        }

        if (report)
        {
            c.RA = 0x80104390u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800EDBE8(c, m);
            c.V0 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
        }

        // V0 is 0 after the report call and 0x22 otherwise; RA is reloaded and the frame released
        // before returning.
        uint address = c.SP + 0x10u;
        c.RA = mem.ReadU32(address);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, address, c.RA);
        old = c.SP;
        c.SP = c.SP + 0x18u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)24, c.SP, old);
    }
}
