/*
 * Converts the low 16 bits of A2 into a packed step code returned in V0. The position of the
 * highest set bit picks an octave worth 12 steps. The bits below that bit are split linearly into
 * 12 steps per octave plus a fraction in 1/128 units. The low 16 bits of the incoming A0 and A1
 * are added to the step and to the fraction. V0 gets (step << 8) | fraction when the step lands in
 * 0..127, and all ones otherwise. Each emulated instruction is followed by a Pgxp call that
 * repeats it with its register numbers when CPU tracking is on, and multiply and divide pass their
 * results through LO and HI.
 */
using System.Numerics;
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801009C8(CpuContext c, IMemory m)
        {
            ExecutionTrace.Enter(0x801009C8u);
            // A0 and A1 are saved to T0 and T1 because both registers are reused as scratch long
            // before the two base offsets are added back at the end.
            c.T0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(8, 4, c.T0);
            c.T1 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(9, 5, c.T1);
            // A3 holds the index of the highest set bit found; it stays 0 when the low 16 bits of
            // A2 are all zero.
            c.A3 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
            c.V1 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
            c.A1 = c.A2 & 0xFFFF;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(5, 6, (ushort)(65535), c.A1, c.A2);
            // Tests bits 0 to 15 in ascending order, so the last set bit seen wins; for example
            // 0x1800 has bits 11 and 12 set and leaves A3 = 12.
            while (true)
            {
                ExecutionTrace.Block(0x801009DCu);
                // Interrupts are polled once per iteration, so 16 times per call.
                Interrupts.Poll(c, m);
                c.V0 = (uint)((int)(c.A1) >> ((int)(c.V1) & 31));
                if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 5, (int)(c.V1) & 31, c.V0, c.A1);
                uint shiftedBits = c.V0;
                c.V0 = c.V0 & 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)(1), c.V0, shiftedBits);
                if (c.V0 != 0)
                {
                    c.A3 = c.V1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(7, 3, c.A3);
                }
                uint bitIndex = c.V1;
                c.V1 = (uint)((int)(c.V1) + 1);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)(1), c.V1, bitIndex);
                // The loop ends right after bit 15 has been tested.
                c.V0 = (uint)((int)(c.V1) < 16 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, (short)(16), c.V0, c.V1);
                if (c.V0 == 0)
                {
                    break;
                }
                c.V0 = 1;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)(1), c.V0, 0);
            }

            c.V0 = 1;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)(1), c.V0, 0);
            // (1 << (A3 + 1)) - (1 << A3) leaves A1 = 1 << A3, the width of the octave holding the
            // value, from 1 to 32768.
            c.A1 = (uint)((int)(c.A3) + 1);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 7, (short)(1), c.A1, c.A3);
            uint shiftAmount = c.A1;
            c.A1 = c.V0 << ((int)(shiftAmount) & 31);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 2, (int)(shiftAmount) & 31, c.A1, c.V0);
            uint one = c.V0;
            c.V0 = c.V0 << ((int)(c.A3) & 31);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, (int)(c.A3) & 31, c.V0, one);
            uint upperBit = c.A1;
            c.A1 = c.A1 - c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(5, 5, 2, c.A1, upperBit, c.V0);
            // A0 becomes the bits below the top bit: 0x1100 gives 4352 - 4096 = 256, while a zero
            // input gives -1.
            c.A0 = c.A2 & 0xFFFF;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(4, 6, (ushort)(65535), c.A0, c.A2);
            uint pitch = c.A0;
            c.A0 = c.A0 - c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(4, 4, 2, c.A0, pitch, c.V0);
            // The shift, add and shift sequence multiplies A0 by 12 (x * 2 + x, then * 4).
            c.A2 = c.A0 << 1;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(6, 4, 1, c.A2, c.A0);
            uint doubled = c.A2;
            c.A2 = c.A2 + c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Add(6, 6, 4, c.A2, doubled, c.A0);
            uint tripled = c.A2;
            c.A2 = c.A2 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(6, 6, 2, c.A2, tripled);
            if (c.A1 != 0)
            {
                if (c.A2 == 2147483648u && c.A1 == uint.MaxValue)
                {
                    c.LO = 2147483648u;
                    c.HI = 0;
                }
                else
                {
                    // The quotient is the count of whole steps: 256 * 12 / 4096 = 0, or for
                    // 0x1800, 2048 * 12 / 4096 = 6.
                    c.LO = (uint)((int)(c.A2) / (int)(c.A1));
                    c.HI = (uint)((int)(c.A2) % (int)(c.A1));
                }
            }
            if (Pgxp.CpuTracking) PgxpCpu.Div(6, 5, c.HI, c.LO, c.A2, c.A1, true);
            // These checks repeat the emulated break sequence after a signed divide; with A1 a
            // power of two from 1 to 32768, neither the zero nor the -1 condition holds.
            if (c.A1 == 0) Bios.Break(c, m);
            c.At = uint.MaxValue;
            if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
            if (c.A1 != c.At)
            {
                c.At = 2147483648u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            }
            else
            {
                c.At = 2147483648u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                if (c.A2 == (uint)((int)c.At))
                {
                    Bios.Break(c, m);
                }
            }
            c.A2 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(6, c.A2, c.LO);
            {
                // Width times whole steps is the part of the remainder already covered by whole
                // steps, still scaled by 12.
                ulong product = (ulong)(long)(int)(c.A1) * (ulong)(long)(int)(c.A2);
                c.LO = (uint)(product & 0xFFFFFFFFul);
                c.HI = (uint)((product >> 32) & 0xFFFFFFFFul);
            }
            if (Pgxp.CpuTracking) PgxpCpu.Mult(5, 6, c.HI, c.LO, c.A1, c.A2, true);
            c.V1 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
            // 0x2AAAAAAB is built from an upper and a lower half; taking HI >> 1 and then
            // subtracting the sign bit (1 when negative) divides V1 by 12, truncating toward zero.
            c.V0 = 715784192u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            uint upperHalf = c.V0;
            c.V0 = c.V0 | 43691u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, (ushort)(43691), c.V0, upperHalf);
            {
                ulong product = (ulong)(long)(int)(c.V1) * (ulong)(long)(int)(c.V0);
                c.LO = (uint)(product & 0xFFFFFFFFul);
                c.HI = (uint)((product >> 32) & 0xFFFFFFFFul);
            }
            if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, c.V1, c.V0, true);
            uint dividend = c.V1;
            c.V1 = (uint)((int)(c.V1) >> ((int)(31) & 31));
            if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, (int)(31) & 31, c.V1, dividend);
            c.V0 = c.HI;
            if (Pgxp.CpuTracking) PgxpCpu.Mfhi(2, c.V0, c.HI);
            uint high = c.V0;
            c.V0 = (uint)((int)(c.V0) >> ((int)(1) & 31));
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, (int)(1) & 31, c.V0, high);
            uint quotient = c.V0;
            c.V0 = c.V0 - c.V1;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, quotient, c.V1);
            uint offset = c.A0;
            // A0 keeps the leftover of the remainder that whole steps do not cover: 256 - 0 = 256
            // for 0x1100, and 2048 - 2048 = 0 for 0x1800.
            c.A0 = c.A0 - c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(4, 4, 2, c.A0, offset, c.V0);
            // Multiplying by 3 and shifting left by 9 scales the leftover by 1536 (12 * 128), so
            // dividing by the width gives a fraction of one step in 1/128 units: 256 * 1536 / 4096
            // = 96.
            c.V1 = c.A0 << 1;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 4, 1, c.V1, c.A0);
            uint twice = c.V1;
            c.V1 = c.V1 + c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 4, c.V1, twice, c.A0);
            uint thrice = c.V1;
            c.V1 = c.V1 << 9;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 9, c.V1, thrice);
            if (c.A1 != 0)
            {
                if (c.V1 == 2147483648u && c.A1 == uint.MaxValue)
                {
                    c.LO = 2147483648u;
                    c.HI = 0;
                }
                else
                {
                    c.LO = (uint)((int)(c.V1) / (int)(c.A1));
                    c.HI = (uint)((int)(c.V1) % (int)(c.A1));
                }
            }
            if (Pgxp.CpuTracking) PgxpCpu.Div(3, 5, c.HI, c.LO, c.V1, c.A1, true);
            if (c.A1 == 0) Bios.Break(c, m);
            c.At = uint.MaxValue;
            if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
            if (c.A1 != c.At)
            {
                c.At = 2147483648u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            }
            else
            {
                c.At = 2147483648u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                if (c.V1 == (uint)((int)c.At))
                {
                    Bios.Break(c, m);
                }
            }
            c.V1 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
            // Step = (T0 & 0xFFFF) + (A3 - 12) * 12 + whole steps, so bit 12 is the octave that
            // adds nothing; with T0 = 60, the input 0x1100 gives 60 and 0x1800 gives 66.
            c.A1 = c.T0 & 0xFFFF;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(5, 8, (ushort)(65535), c.A1, c.T0);
            c.A0 = (uint)((int)(c.A3) + -12);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 7, (short)(-12), c.A0, c.A3);
            c.V0 = c.A0 << 1;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 4, 1, c.V0, c.A0);
            uint octaveTwice = c.V0;
            c.V0 = c.V0 + c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, octaveTwice, c.A0);
            uint octaveThrice = c.V0;
            c.V0 = c.V0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, octaveThrice);
            uint baseNote = c.A1;
            c.A1 = c.A1 + c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Add(5, 5, 2, c.A1, baseNote, c.V0);
            uint octaveNote = c.A1;
            c.A1 = c.A1 + c.A2;
            if (Pgxp.CpuTracking) PgxpCpu.Add(5, 5, 6, c.A1, octaveNote, c.A2);
            // The fraction is offset by the low 16 bits of the A1 that was passed in.
            c.V0 = c.T1 & 0xFFFF;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 9, (ushort)(65535), c.V0, c.T1);
            uint fine = c.V1;
            c.V1 = c.V0 + c.V1;
            if (Pgxp.CpuTracking) PgxpCpu.Add(3, 2, 3, c.V1, c.V0, fine);
            // For negative sums, adding 127 before the arithmetic shift makes the division by 128
            // round toward zero, so A0 = V1 - (V1 / 128) * 128 keeps the sign of V1.
            if ((int)(c.V1) >= 0) 
            {
                c.V0 = c.V1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 3, c.V0);
            }
            else
            {
                c.V0 = c.V1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 3, c.V0);
                c.V0 = (uint)((int)(c.V1) + 127);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, (short)(127), c.V0, c.V1);
            }
            c.A0 = (uint)((int)(c.V0) >> ((int)(7) & 31));
            if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 2, (int)(7) & 31, c.A0, c.V0);
            c.V0 = c.A0 << 7;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 4, 7, c.V0, c.A0);
            c.A0 = c.V1 - c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(4, 3, 2, c.A0, c.V1, c.V0);
            // V0 is 1 exactly when the sum reaches 128, and the step gains at most one from this
            // carry however large the sum is.
            c.V0 = (uint)((int)(c.V1) < 128 ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, (short)(128), c.V0, c.V1);
            uint below = c.V0;
            c.V0 = c.V0 ^ 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, (ushort)(1), c.V0, below);
            uint note = c.A1;
            c.A1 = c.A1 + c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Add(5, 5, 2, c.A1, note, c.V0);
            // Only a step in 0..127 is packed with the fraction: 60 and 96 give (60 << 8) | 96 =
            // 0x3C60.
            if ((int)(c.A1) >= 0) 
            {
                c.V0 = (uint)((int)(c.A1) < 128 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 5, (short)(128), c.V0, c.A1);
                if (c.V0 == 0) 
                {
                    c.V0 = c.A1 << 8;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 5, 8, c.V0, c.A1);
                }
                else
                {
                    c.V0 = c.A1 << 8;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 5, 8, c.V0, c.A1);
                    uint shiftedNote = c.V0;
                    c.V0 = c.V0 | c.A0;
                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 4, c.V0, shiftedNote, c.A0);
                    return;
                }
            }
            else
            {
                c.V0 = (uint)((int)(c.A1) < 128 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 5, (short)(128), c.V0, c.A1);
            }
            // A negative step or one of 128 and above returns all ones; the shifted value computed
            // for the 128-and-above case is overwritten here.
            c.V0 = uint.MaxValue;
            if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
            return;
        }


    }
}
