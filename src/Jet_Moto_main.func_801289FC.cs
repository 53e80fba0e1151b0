/*
 * Sets and reads reverb settings kept in a guest-memory block at 0x801E51AC, whose first word is a
 * bit mask naming the field or fields the latest call changed. func_801289FC checks a type number
 * and stores it at offset +4. SsUtSetReverbDepth scales two depths into halfwords at +8 and +0xA,
 * while SsUtSetReverbDelay and SsUtSetReverbFeedback store words at +0xC and +0x10. Each setter
 * then passes the block's address to func_80128BE8 in A0, overwriting the mask rather than adding
 * bits to it, and SsUtGetReverbType reads the stored type back. Every guest register operation is
 * mirrored to PgxpCpu when Pgxp.CpuTracking is on, using MIPS register numbers (29 is SP, 31 is
 * RA).
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using Recompiled;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Takes a type number in A0 and returns its magnitude in V0, or -1 when the magnitude is
        /// 10 or more; in that case nothing is written and no call is made. Examples: A0=3 stores 3
        /// at 0x801E51B0 and returns 3; A0=-3 stores 0x103 and returns 3; A0=12 returns -1; A0=0
        /// also calls SpuSetReverb with A0=0 before func_80128BE8.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_801289FC(CpuContext c, IMemory m)
        {
            PSMemory ram = (PSMemory)m;
            ExecutionTrace.Enter(0x801289FCu);

            // Builds a 24-byte frame and saves RA and S0 in it, because the calls below overwrite
            // RA and S0 must carry the result across them; the tail reloads both from the same
            // slots.
            uint previous = c.SP;
            c.SP = c.SP - 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-24), c.SP, previous);
            ram.WriteU32(c.SP + 20u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20u, c.RA);
            ram.WriteU32(c.SP + 16u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);

            // A1 becomes a flag that is 1 only when the input's low halfword is negative.
            c.A1 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            previous = c.A0;
            // Shifting left by 16 moves bit 15 into the sign bit, so the test below treats only
            // the low halfword as a signed 16-bit value.
            c.V0 = c.A0 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 4, 16, c.V0, previous);
            c.V1 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(3, 4, c.V1);

            if ((int)c.V0 < 0)
            {
                c.A1 = 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)1, c.A1, 0u);
                uint value = c.A0;
                // Negates the whole word; the mask below keeps only its low 16 bits, so A0=0xFFFD
                // gives V1=0xFFFF0003 and a magnitude of 3.
                c.V1 = 0u - value;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 0, 4, c.V1, 0u, value);
            }

            previous = c.V1;
            c.V0 = c.V1 & 0xFFFFu;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 3, (ushort)0xFFFF, c.V0, previous);
            previous = c.V0;
            // Unsigned compare on the masked magnitude, so only 0 through 9 pass.
            c.V0 = (uint)(c.V0 < 10u ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, (ushort)10, c.V0, previous);

            bool inRange = c.V0 != 0u;
            // V0 is set to 1 on both paths: it is the mask stored at 0x801E51AC when in range, and
            // is replaced by -1 otherwise.
            c.V0 = 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, 0u);

            if (!inRange)
            {
                c.V0 = uint.MaxValue;
                if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
            }
            else
            {
                c.At = 0x801E0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                // Mask 1 marks the type field as the one changed.
                ram.WriteU32(c.At + 0x51ACu, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At + 0x51ACu, c.V0);

                previous = c.V1;
                // Bit 0x100 is kept only on the negative-input path; the non-negative path shifts
                // V1 instead and drops it.
                c.V0 = c.V1 | 0x100u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 3, (ushort)0x100, c.V0, previous);
                if (c.A1 == 0u)
                {
                    previous = c.V1;
                    c.V0 = c.V1 << 16;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 16, c.V0, previous);
                }
                else
                {
                    previous = c.V0;
                    c.V0 = c.V0 << 16;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, previous);
                }

                previous = c.V0;
                // Sign-extends the low halfword so the type is stored as a full word.
                c.V0 = (uint)((int)c.V0 >> 16);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, previous);
                c.At = 0x801E0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                ram.WriteU32(c.At + 0x51B0u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At + 0x51B0u, c.V0);

                previous = c.V1;
                c.V0 = c.V1 << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 16, c.V0, previous);
                previous = c.V0;
                // S0 holds the signed low halfword of the magnitude as the return value; it
                // survives both calls because the frame restores the caller's S0 only at exit.
                c.S0 = (uint)((int)c.V0 >> 16);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(16, 2, 16, c.S0, previous);

                // Only a type of zero also calls SpuSetReverb, with A0 = 0, before the block is
                // passed on.
                if (c.S0 == 0u)
                {
                    c.A0 = 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                    // RA is given the guest return address this call would have in the original
                    // MIPS flow.
                    c.RA = 0x80128A70u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    SpuSetReverb(c, m);
                }

                c.A0 = 0x801E0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                previous = c.A0;
                c.A0 = c.A0 + 0x51ACu;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)0x51AC, c.A0, previous);
                c.RA = 0x80128A80u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // func_80128BE8 receives the block address in A0, after the mask and type are both
                // stored.
                func_80128BE8(c, m);
                c.V0 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
            }

            // Restores RA and S0 and pops the frame; on the out-of-range path this also runs, so
            // V0 = -1 is returned unchanged.
            uint slot = c.SP + 20u;
            c.RA = ram.ReadU32(slot);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, slot, c.RA);
            slot = c.SP + 16u;
            c.S0 = ram.ReadU32(slot);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, slot, c.S0);
            previous = c.SP;
            c.SP = c.SP + 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)24, c.SP, previous);
        }


        /// <summary>
        /// Returns in V0 the halfword at 0x801E51B0, sign-extended. Since the type is stored as a
        /// little-endian word, this is its low 16 bits, e.g. 0x103 after func_801289FC was given
        /// -3. Uses no stack and makes no call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SsUtGetReverbType(CpuContext c, IMemory m)
        {
            PSMemory ram = (PSMemory)m;
            ExecutionTrace.Enter(0x80128A9Cu);
            c.V0 = 0x801E0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            uint address = c.V0 + 0x51B0u;
            c.V0 = (uint)(short)ram.ReadU16(address);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, address, c.V0);
        }

        /// <summary>
        /// Takes the left depth in A0 and the right in A1, each treated as a signed 16-bit value,
        /// and maps each to value*32767/127, truncated toward zero: 127 gives 32767, 64 gives
        /// 16512, and -127 gives -32767. It stores them as halfwords at 0x801E51B4 and 0x801E51B6
        /// with mask 6, then calls func_80128BE8.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SsUtSetReverbDepth(CpuContext c, IMemory m)
        {
            PSMemory ram = (PSMemory)m;
            ExecutionTrace.Enter(0x80128AACu);

            uint previous = c.A0;
            c.A0 = c.A0 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, previous);
            previous = c.A0;
            c.A0 = (uint)((int)c.A0 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, previous);
            previous = c.A0;
            // (x << 15) - x equals x * 32767 without a multiply.
            c.A2 = c.A0 << 15;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(6, 4, 15, c.A2, previous);
            uint shifted = c.A2;
            uint original = c.A0;
            c.A2 = shifted - original;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(6, 6, 4, c.A2, shifted, original);

            c.V0 = 127u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)127, c.V0, 0u);

            uint dividend = c.A2;
            uint divisor = c.V0;
            // Follows MIPS DIV: the host division is skipped on a zero divisor and the overflow
            // pair yields LO=0x80000000, so no host exception is thrown; the checks after it raise
            // Bios.Break for those cases. With the divisor fixed at 127, neither case occurs.
            if (divisor != 0u)
            {
                if (dividend == 0x80000000u && divisor == uint.MaxValue)
                {
                    c.LO = 0x80000000u;
                    c.HI = 0u;
                }
                else
                {
                    c.LO = (uint)((int)dividend / (int)divisor);
                    c.HI = (uint)((int)dividend % (int)divisor);
                }
            }
            if (Pgxp.CpuTracking) PgxpCpu.Div(6, 2, c.HI, c.LO, dividend, divisor, true);
            if (c.V0 == 0u) Bios.Break(c, m);
            c.At = uint.MaxValue;
            if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
            bool divisorIsMinusOne = c.V0 == c.At;
            c.At = 0x80000000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            if (divisorIsMinusOne && c.A2 == c.At) Bios.Break(c, m);
            c.A2 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(6, c.A2, c.LO);

            previous = c.A1;
            c.A1 = c.A1 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 16, c.A1, previous);
            previous = c.A1;
            c.A1 = (uint)((int)c.A1 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 16, c.A1, previous);
            previous = c.A1;
            c.V1 = c.A1 << 15;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 5, 15, c.V1, previous);
            shifted = c.V1;
            original = c.A1;
            c.V1 = shifted - original;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 5, c.V1, shifted, original);

            // The right depth goes through the same scaling, reusing V0=127 as the divisor.
            dividend = c.V1;
            divisor = c.V0;
            if (divisor != 0u)
            {
                if (dividend == 0x80000000u && divisor == uint.MaxValue)
                {
                    c.LO = 0x80000000u;
                    c.HI = 0u;
                }
                else
                {
                    c.LO = (uint)((int)dividend / (int)divisor);
                    c.HI = (uint)((int)dividend % (int)divisor);
                }
            }
            if (Pgxp.CpuTracking) PgxpCpu.Div(3, 2, c.HI, c.LO, dividend, divisor, true);
            if (c.V0 == 0u) Bios.Break(c, m);
            c.At = uint.MaxValue;
            if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
            divisorIsMinusOne = c.V0 == c.At;
            c.At = 0x80000000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            if (divisorIsMinusOne && c.V1 == c.At) Bios.Break(c, m);
            c.V1 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);

            // The frame is built only after both divisions, which use no stack, and holds just RA
            // because no saved register is used.
            previous = c.SP;
            c.SP = c.SP - 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-24), c.SP, previous);
            ram.WriteU32(c.SP + 16u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16u, c.RA);

            c.A0 = 0x801E0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            previous = c.A0;
            c.A0 = c.A0 + 0x51ACu;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)0x51AC, c.A0, previous);
            // Mask 6 flags both depth fields and replaces whatever mask an earlier setter left.
            c.V0 = 6u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)6, c.V0, 0u);
            ram.WriteU32(c.A0, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0, c.V0);

            c.At = 0x801E0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            // Only the low 16 bits of each scaled result are stored.
            ram.WriteU16(c.At + 0x51B4u, (ushort)c.A2);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(6, c.At + 0x51B4u, c.A2);
            c.At = 0x801E0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            ram.WriteU16(c.At + 0x51B6u, (ushort)c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.At + 0x51B6u, c.V1);

            c.RA = 0x80128B58u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_80128BE8(c, m);

            uint slot = c.SP + 16u;
            c.RA = ram.ReadU32(slot);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, slot, c.RA);
            previous = c.SP;
            c.SP = c.SP + 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)24, c.SP, previous);
        }

        /// <summary>
        /// Stores A0, sign-extended from its low 16 bits, as a word at 0x801E51BC with mask 16,
        /// then passes the block to func_80128BE8; for example, A0=0x18000 stores 0xFFFF8000.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SsUtSetReverbFeedback(CpuContext c, IMemory m)
        {
            PSMemory ram = (PSMemory)m;
            ExecutionTrace.Enter(0x80128B68u);

            uint previous = c.SP;
            c.SP = c.SP - 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-24), c.SP, previous);
            ram.WriteU32(c.SP + 16u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16u, c.RA);

            c.V1 = 0x801E0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            previous = c.V1;
            // V1 keeps the block address so it can be moved into A0 after A0 has been reused for
            // the value.
            c.V1 = c.V1 + 0x51ACu;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)0x51AC, c.V1, previous);
            c.V0 = 16u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)16, c.V0, 0u);
            ram.WriteU32(c.V1, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1, c.V0);

            previous = c.A0;
            c.A0 = c.A0 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, previous);
            previous = c.A0;
            c.A0 = (uint)((int)c.A0 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, previous);
            c.At = 0x801E0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            // The value goes in as a whole word, unlike the depth fields, which are halfwords.
            ram.WriteU32(c.At + 0x51BCu, c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.At + 0x51BCu, c.A0);

            c.A0 = c.V1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 3, c.A0);
            c.RA = 0x80128B98u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_80128BE8(c, m);

            uint slot = c.SP + 16u;
            c.RA = ram.ReadU32(slot);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, slot, c.RA);
            previous = c.SP;
            c.SP = c.SP + 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)24, c.SP, previous);
        }

        /// <summary>
        /// Stores A0, sign-extended from its low 16 bits, as a word at 0x801E51B8 with mask 8, then
        /// passes the block to func_80128BE8, following the same steps as SsUtSetReverbFeedback.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SsUtSetReverbDelay(CpuContext c, IMemory m)
        {
            PSMemory ram = (PSMemory)m;
            ExecutionTrace.Enter(0x80128BA8u);

            uint previous = c.SP;
            c.SP = c.SP - 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-24), c.SP, previous);
            ram.WriteU32(c.SP + 16u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16u, c.RA);

            c.V1 = 0x801E0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            previous = c.V1;
            c.V1 = c.V1 + 0x51ACu;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)0x51AC, c.V1, previous);
            c.V0 = 8u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)8, c.V0, 0u);
            ram.WriteU32(c.V1, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1, c.V0);

            previous = c.A0;
            c.A0 = c.A0 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, previous);
            previous = c.A0;
            c.A0 = (uint)((int)c.A0 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, previous);
            c.At = 0x801E0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            ram.WriteU32(c.At + 0x51B8u, c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.At + 0x51B8u, c.A0);

            // A0 is pointed back at the block, since it held the delay value until the store
            // above.
            c.A0 = c.V1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 3, c.A0);
            c.RA = 0x80128BD8u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_80128BE8(c, m);

            uint slot = c.SP + 16u;
            c.RA = ram.ReadU32(slot);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, slot, c.RA);
            previous = c.SP;
            c.SP = c.SP + 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)24, c.SP, previous);
        }
    }
}
