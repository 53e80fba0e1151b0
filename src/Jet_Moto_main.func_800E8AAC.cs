/*
 * Four routines work on the CpuContext register file and PSMemory, taking arguments in A0 and A1
 * and leaving the result in V0, with the other registers they overwrite left changed. Two of them
 * read the same global byte (0x80170000 minus 17504) as a mode. One uses it to pick 12-bit or
 * 11-bit packing of two coordinates, and the other to pick how signed halfwords from a record are
 * combined. A third packs four 5-bit fields from a record into a word tagged 0xE2000000, and the
 * last loads a word through a global pointer. Whenever Pgxp.CpuTracking is set, each register
 * write is echoed to PgxpCpu with its MIPS register number (2=V0, 3=V1, 4=A0, 5=A1, 6=A2, 29=SP),
 * so those calls must stay next to the writes they mirror.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Packs A0 and A1 into one word in V0, ORed with 0xE5000000. The mode byte decides whether
        /// each value keeps 12 bits (A1 shifted by 12) or 11 bits (A1 shifted by 11). A0 is
        /// overwritten with the constant, so callers cannot rely on it afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800E8AAC(CpuContext c, IMemory m)
        {
            // The cast throws InvalidCastException if m is not a PSMemory, so every caller must
            // pass that implementation.
            var mem = (PSMemory)m;
            // Records entry under the same number that appears in the method name, before any
            // register changes.
            ExecutionTrace.Enter(0x800E8AAC);
            {
                // The mode byte address is built in two steps: 0x80170000 here, then minus 17504
                // below.
                c.V0 = 2148990976u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            }
            {
                uint _a = c.V0;
                c.V0 = c.V0 - 17504u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)-17504), c.V0, _a);
            }
            // Byte loads are followed by Invalidate rather than a load-tracking call, so V0 loses
            // any tracked state here.
            c.V0 = mem.ReadU8(c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            {
                uint _b = c.V0;
                // Subtracting 1 and then doing an unsigned compare below 2 is true only for mode
                // bytes 1 and 2. A byte of 0 wraps to 0xFFFFFFFF and fails, and 3 to 255 also
                // fail.
                c.V0 = c.V0 - 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)-1), c.V0, _b);
            }
            {
                uint _before = c.V0;
                c.V0 = ((uint)(c.V0 < 2u ? 1 : 0));
                if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, 2, c.V0, _before);
            }
            if ((int)(c.V0) != 0)
            {
                {
                    uint _before = c.A1;
                    // 12-bit layout: A1 goes to bits 12 to 23 and A0 to bits 0 to 11. Example:
                    // A0=10, A1=20 gives V1=0x14000 and V0=10, and the final result is 0xE501400A.
                    c.V1 = c.A1 & 4095u;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 5, 4095, c.V1, _before);
                }
                {
                    uint _b = c.V1;
                    c.V1 = c.V1 << 12;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 12, c.V1, _b);
                }
                {
                    uint _before = c.A0;
                    c.V0 = c.A0 & 4095u;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 4, 4095, c.V0, _before);
                }
            }
            else
            {
                {
                    uint _before = c.A1;
                    c.V1 = c.A1 & 4095u;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 5, 4095, c.V1, _before);
                }
                {
                    // V1 ends up masked to 11 bits, then moved to bits 11 to 21, while A0 keeps
                    // bits 0 to 10. Example: A0=10, A1=20 gives V1=0xA000, and the final result is
                    // 0xE500A00A.
                    uint _before = c.A1;
                    c.V1 = c.A1 & 2047u;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 5, 2047, c.V1, _before);
                }
                {
                    uint _b = c.V1;
                    c.V1 = c.V1 << 11;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 11, c.V1, _b);
                }
                {
                    uint _before = c.A0;
                    c.V0 = c.A0 & 2047u;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 4, 2047, c.V0, _before);
                }
            }
            {
                // The same OR sequence finishes both layouts, and A0 is reused to hold the tag.
                c.A0 = 3841982464u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            }
            {
                uint _lhs = c.V0;
                uint _rhs = c.A0;
                c.V0 = _lhs | _rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 4, c.V0, _lhs, _rhs);
            }
            {
                uint _lhs = c.V1;
                uint _rhs = c.V0;
                c.V0 = _lhs | _rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 3, 2, c.V0, _lhs, _rhs);
            }
            return;
        }

        /// <summary>
        /// Builds a word from the record at A0. Field one is byte 0 &gt;&gt;3, placed at bit 10.
        /// Field two is byte 2 &gt;&gt;3, at bit 15. Field three is the negated halfword at +4,
        /// masked to 8 bits and &gt;&gt;3, at bit 0. Field four is the same treatment of the
        /// halfword at +6, at bit 5. All are ORed with 0xE2000000. A zero A0 returns 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800E8AF4(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x800E8AF4);
            // A null record pointer skips all reads and yields V0=0. SP is still lowered and
            // raised by 16, so it is unchanged on return.
            if ((int)(c.A0) != 0)
            {
                {
                    // Reserves a 16-byte frame that holds the four unshifted fields (byte 0, byte
                    // 2, half +4, half +6 at SP, +4, +8, +12). It is released at the end without
                    // being read here.
                    uint _a = c.SP;
                    c.SP = c.SP - 16u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-16), c.SP, _a);
                }
                // Each byte field is reduced to 5 bits, 0 to 31, by the right shift of 3.
                c.A1 = mem.ReadU8(c.A0);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(5);
                {
                    uint _before = c.A1;
                    c.A1 = c.A1 >> 3;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(5, 5, 3, c.A1, _before);
                }
                mem.WriteU32(c.SP, c.A1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.SP, c.A1);
                {
                    uint _addr = c.A0 + 4u;
                    // The halfword is sign-extended, negated and cut to its low 8 bits. After that
                    // it is non-negative, so the arithmetic shift acts like a logical one and
                    // gives 0 to 31. Example: -8 gives 8 and then 1, while +8 gives 248 and then
                    // 31.
                    c.A2 = (uint)(int)(short)mem.ReadU16(_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(6, _addr, c.A2);
                }
                {
                    uint _lhs = 0u;
                    uint _rhs = c.A2;
                    c.A2 = _lhs - _rhs;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(6, 0, 6, c.A2, _lhs, _rhs);
                }
                {
                    uint _before = c.A2;
                    c.A2 = c.A2 & 255u;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(6, 6, 255, c.A2, _before);
                }
                {
                    uint _before = c.A2;
                    c.A2 = (uint)((int)c.A2 >> 3);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(6, 6, 3, c.A2, _before);
                }
                mem.WriteU32(c.SP + 8u, c.A2);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(6, c.SP + 8u, c.A2);
                {
                    uint _addr = c.A0 + 2u;
                    c.V0 = (uint)mem.ReadU8(_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                }
                {
                    uint _before = c.A1;
                    // Byte 0's field moves to bits 10 to 14, clear of byte 2's field, which is
                    // shifted into bits 15 to 19 below.
                    c.A1 = c.A1 << 10;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 10, c.A1, _before);
                }
                {
                    uint _before = c.V0;
                    c.V0 = c.V0 >> 3;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 3, c.V0, _before);
                }
                mem.WriteU32(c.SP + 4u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 4u, c.V0);
                {
                    uint _before = c.V0;
                    c.V0 = c.V0 << 15;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 15, c.V0, _before);
                }
                {
                    uint _addr = c.A0 + 6u;
                    // The halfword at +6 is the last read through A0. A0 is reused for the tag on
                    // the next step, so this order must be kept.
                    c.V1 = (uint)(int)(short)mem.ReadU16(_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(3, _addr, c.V1);
                }
                {
                    c.A0 = 3791650816u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                }
                {
                    uint _lhs = c.A1;
                    uint _rhs = c.A0;
                    c.A1 = _lhs | _rhs;
                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(5, 5, 4, c.A1, _lhs, _rhs);
                }
                {
                    uint _lhs = c.V0;
                    uint _rhs = c.A1;
                    c.V0 = _lhs | _rhs;
                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 5, c.V0, _lhs, _rhs);
                }
                {
                    uint _lhs = 0u;
                    uint _rhs = c.V1;
                    c.V1 = _lhs - _rhs;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 0, 3, c.V1, _lhs, _rhs);
                }
                {
                    uint _before = c.V1;
                    c.V1 = c.V1 & 255u;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 3, 255, c.V1, _before);
                }
                {
                    uint _before = c.V1;
                    c.V1 = (uint)((int)c.V1 >> 3);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 3, c.V1, _before);
                }
                {
                    uint _before = c.V1;
                    // The +6 field lands in bits 5 to 9, and the +4 field stays in bits 0 to 4.
                    c.A0 = c.V1 << 5;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 3, 5, c.A0, _before);
                }
                {
                    uint _lhs = c.V0;
                    uint _rhs = c.A0;
                    c.V0 = _lhs | _rhs;
                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 4, c.V0, _lhs, _rhs);
                }
                {
                    uint _lhs = c.V0;
                    uint _rhs = c.A2;
                    // Example: byte0=64, byte2=32, half4=-8, half6=-16 give
                    // 0xE2000000|0x20000|0x2000|0x40|1 = 0xE2022041.
                    c.V0 = _lhs | _rhs;
                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 6, c.V0, _lhs, _rhs);
                }
                mem.WriteU32(c.SP + 12u, c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 12u, c.V1);
            }
            else
            {
                {
                    uint _a = c.SP;
                    c.SP = c.SP - 16u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-16), c.SP, _a);
                }
                {
                    // No frame stores happen on this path, but the frame is still reserved so the
                    // shared release below balances it.
                    c.V0 = 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
                }
            }
            {
                // Both branches release the 16 bytes taken above.
                uint _a = c.SP;
                c.SP = c.SP + 16u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 16, c.SP, _a);
            }
            return;
        }

        /// <summary>
        /// Returns in V0 a value from the signed halfwords at A0 and A0+4, chosen by the mode byte
        /// and a second byte 3 bytes above it. In mode 1 it returns h0 or 1024-h4-h0. In mode 2 it
        /// returns h0/2 or 1024-h4/2-h0, with halving rounded toward zero. In any other mode it
        /// returns h0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800E8B78(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x800E8B78);
            {
                c.V0 = 2148990976u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            }
            {
                uint _a = c.V0;
                c.V0 = c.V0 - 17504u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)-17504), c.V0, _a);
            }
            c.V0 = mem.ReadU8(c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            {
                uint _before = c.V0;
                c.V1 = c.V0 & 255u;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 2, 255, c.V1, _before);
            }
            {
                c.V0 = 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, 0u);
            }
            // Mode 1. The constant 2 loaded next is overwritten before it is used.
            if ((c.V1 == c.V0))
            {
                {
                    c.V0 = 2u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 2, c.V0, 0u);
                }
                {
                    c.V0 = 2148990976u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                }
                // Reads the second byte at 0x80170000 minus 17501, which is 3 above the mode byte.
                c.V0 = mem.ReadU8(c.V0 - 17501u);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                // With the second byte zero, the result is just the sign-extended halfword at A0,
                // because the 1024 is overwritten by the load.
                if ((int)(c.V0) == 0)
                {
                    {
                        c.V0 = 1024u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1024, c.V0, 0u);
                    }
                    {
                        uint _addr = c.A0;
                        c.V0 = (uint)(int)(short)mem.ReadU16(_addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, _addr, c.V0);
                    }
                    return;
                }
                {
                    // With the second byte nonzero, the operands are set up for the shared tail.
                    // Example: h0=100, h4=200 gives 1024-200-100=724.
                    c.V0 = 1024u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1024, c.V0, 0u);
                }
                {
                    uint _addr = c.A0 + 4u;
                    c.V1 = (uint)(int)(short)mem.ReadU16(_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(3, _addr, c.V1);
                }
                {
                    uint _addr = c.A0;
                    c.A0 = (uint)(int)(short)mem.ReadU16(_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(4, _addr, c.A0);
                }
            }
            else
            {
                {
                    c.V0 = 2u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 2, c.V0, 0u);
                }
                // Any mode other than 1 or 2, including 0, returns the sign-extended halfword at
                // A0.
                if ((c.V1 != c.V0))
                {
                    {
                        uint _addr = c.A0;
                        c.V0 = (uint)(int)(short)mem.ReadU16(_addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, _addr, c.V0);
                    }
                    return;
                }
                {
                    c.V0 = 2148990976u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                }
                c.V0 = mem.ReadU8(c.V0 - 17501u);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                if ((int)(c.V0) == 0)
                {
                    {
                        uint _addr = c.A0;
                        // The halfword is read unsigned, but shifting left 16 and then
                        // arithmetic-right 16 sign-extends it. Adding the sign bit before the
                        // shift right by 1 makes the halving round toward zero. Example: -5 gives
                        // (-5+1)>>1 = -2, and 5 gives 2.
                        c.V0 = mem.ReadU16(_addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, _addr, c.V0);
                    }
                    {
                        uint _before = c.V0;
                        c.V0 = c.V0 << 16;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, _before);
                    }
                    {
                        uint _before = c.V0;
                        c.V1 = (uint)((int)c.V0 >> 16);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 2, 16, c.V1, _before);
                    }
                    {
                        uint _before = c.V0;
                        c.V0 = c.V0 >> 31;
                        if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 31, c.V0, _before);
                    }
                    {
                        uint _lhs = c.V1;
                        uint _rhs = c.V0;
                        c.V1 = _lhs + _rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, _lhs, _rhs);
                    }
                    {
                        uint _before = c.V1;
                        c.V0 = (uint)((int)c.V1 >> 1);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 3, 1, c.V0, _before);
                    }
                    return;
                }
                {
                    uint _addr = c.A0 + 4u;
                    // Mode 2 with the second byte nonzero: h4 is halved toward zero into V1 and h0
                    // goes into A0. Example: h0=100, h4=201 gives 1024-100-100=824.
                    c.V0 = mem.ReadU16(_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, _addr, c.V0);
                }
                {
                    uint _addr = c.A0;
                    c.A0 = (uint)(int)(short)mem.ReadU16(_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(4, _addr, c.A0);
                }
                {
                    uint _before = c.V0;
                    c.V0 = c.V0 << 16;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, _before);
                }
                {
                    uint _before = c.V0;
                    c.V1 = (uint)((int)c.V0 >> 16);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 2, 16, c.V1, _before);
                }
                {
                    uint _before = c.V0;
                    c.V0 = c.V0 >> 31;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 31, c.V0, _before);
                }
                {
                    uint _lhs = c.V1;
                    uint _rhs = c.V0;
                    c.V1 = _lhs + _rhs;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, _lhs, _rhs);
                }
                {
                    uint _before = c.V1;
                    c.V1 = (uint)((int)c.V1 >> 1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 1, c.V1, _before);
                }
                {
                    c.V0 = 1024u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1024, c.V0, 0u);
                }
            }
            // The shared tail is reached only from the two paths where the second byte is nonzero.
            // Interrupts are polled after V0, V1 and A0 are loaded and before they are combined.
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x800E8BC4u);
            RecompOne.Runtime.Interrupts.Poll(c, m);
            {
                uint _lhs = c.V0;
                uint _rhs = c.V1;
                c.V0 = _lhs - _rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, _lhs, _rhs);
            }
            {
                // The result is V0 - V1 - A0 in wrapping unsigned arithmetic, which reads as
                // signed in V0.
                uint _lhs = c.V0;
                uint _rhs = c.A0;
                c.V0 = _lhs - _rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 4, c.V0, _lhs, _rhs);
            }
            return;
        }

        /// <summary>
        /// Loads the 32-bit pointer stored at 0x80170000 minus 17292, then returns in V0 the word
        /// it points to.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800E8C34(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x800E8C34);
            {
                c.V0 = 2148990976u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            }
            {
                uint _addr = c.V0 - 17292u;
                c.V0 = mem.ReadU32(_addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr, c.V0);
            }
            {
                uint _addr = c.V0;
                // V0 is used as the address and then replaced by the word loaded from it, so the
                // pointer itself is not returned.
                c.V0 = mem.ReadU32(_addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr, c.V0);
            }
            return;
        }
    }
}
