/*
 * Three routines work on fixed addresses in emulated memory through a CpuContext register file,
 * taking inputs in A0 to A3 and, for the last two, leaving a result in V0. func_800F2F98 zeroes
 * three fields of a 52-byte record picked by the low byte of A0, and two halfwords of a structure
 * reached through a pointer word. func_800F2FE4 and func_800F30A0 both split a signed amount into
 * a quotient and remainder by 12 and pick a column from 0 to 15. They read a halfword from the
 * table at 0x80170000-0x2400, laid out as rows of 16 entries with the row given by the remainder,
 * and scale it by a power of two set by the quotient. Each register step is followed by a PgxpCpu
 * call, made only when Pgxp.CpuTracking is set, that gets MIPS register numbers (1 at, 2 v0, 3 v1,
 * 4 a0, 5 a1, 6 a2, 7 a3) and the values before and after.
 */
namespace Recompiled
{
    using System.Runtime.CompilerServices;
    using RecompOne.Runtime;
    using RecompOne.Runtime.Diagnostics;
    using RecompOne.Runtime.Memory;
    using RecompOne.Runtime.Pgxp;

    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Clears per-slot state for slot A0 &amp; 0xFF: a byte and a halfword in a 52-byte record
        /// array based near 0x801D0000, plus two halfwords at fixed offsets in the structure the
        /// pointer at 0x80170000-9220 refers to. Returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F2F98(RecompOne.Runtime.Context.CpuContext c, IMemory m)
        {
            // The cast needs the memory object to be a PSMemory; any other IMemory makes it throw
            // InvalidCastException before any step runs.
            PSMemory mem = (PSMemory)(m);
            // The traced number is the emulated entry address, the same hex value as in the method
            // name.
            ExecutionTrace.Enter(0x800F2F98);
            {
                {
                    uint a0 = c.A0;
                    // Masking keeps the slot index in 0..255, so the record offset below is at
                    // most 255*52.
                    c.A0 = c.A0 & 0xFF;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(4, 4, 255, c.A0, a0);
                }
                {
                    uint a0 = c.A0;
                    // These five steps build 52*i from shifts and adds: 2i+i = 3i, times 4 = 12i,
                    // plus i = 13i, times 4 = 52i. Example: i = 2 gives 104.
                    c.V0 = c.A0 << 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 4, 1, c.V0, a0);
                }
                {
                    uint s = c.V0, t = c.A0;
                    c.V0 = s + t;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, s, t);
                }
                {
                    uint v0 = c.V0;
                    c.V0 = c.V0 << 2;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, v0);
                }
                {
                    uint s = c.V0, t = c.A0;
                    c.V0 = s + t;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, s, t);
                }
                {
                    uint v0 = c.V0;
                    c.V0 = c.V0 << 2;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, v0);
                }
                {
                    // First field sits at offset 10931 in each record; the second, below, at
                    // 10908, 23 bytes lower.
                    c.At = 0x801D0000;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    uint at = c.At;
                    c.At = c.At + 10931;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, 10931, c.At, at);
                }
                {
                    uint s = c.At, t = c.V0;
                    c.At = s + t;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, s, t);
                }
                mem.WriteU8(c.At, (byte)0);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At, 0u);

                // The pointer word sits at 0x80170000-9220, 4 bytes below the halfword table the
                // other two methods read.
                c.V1 = 0x80170000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                {
                    uint addr = c.V1 - 9220;
                    c.V1 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                }
                {
                    // V0 still holds 52*i here, so this address is in the same record as the byte
                    // cleared above.
                    c.At = 0x801D0000;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    uint at = c.At;
                    c.At = c.At + 10908;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, 10908, c.At, at);
                }
                {
                    uint s = c.At, t = c.V0;
                    c.At = s + t;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, s, t);
                }
                mem.WriteU16(c.At, (ushort)0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.At, 0u);
                // These two halfwords are cleared whatever the slot index, always through the
                // loaded pointer.
                mem.WriteU16(c.V1 + 404, (ushort)0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.V1 + 404, 0u);
                mem.WriteU16(c.V1 + 406, (ushort)0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.V1 + 406, 0u);
            }
        }

        /// <summary>
        /// Looks up a table halfword from three bytes in memory near 0x801F0000: amount = 60 +
        /// first byte - second byte, column = third byte / 8 capped at 15. The halfword is shifted
        /// by quotient(amount / 12) - 5, and the low 16 bits are left in V0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F2FE4(RecompOne.Runtime.Context.CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)(m);
            ExecutionTrace.Enter(0x800F2FE4);
            {
                c.V0 = 0x801F0000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                // ReadU8 zero-extends, so V0, V1 and A0 each hold 0..255 after these loads.
                c.V0 = mem.ReadU8((uint)(c.V0 - 24406));
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);

                c.V1 = 0x801F0000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                c.V1 = mem.ReadU8((uint)(c.V1 - 24392));
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);

                c.A0 = 0x801F0000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                c.A0 = mem.ReadU8((uint)(c.A0 - 24391));
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(4);

                {
                    uint v0 = c.V0;
                    c.V0 = c.V0 + 60;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 60, c.V0, v0);
                }
                if ((int)(c.A0) >= 0)
                {
                    // V1 = 60 + first byte - second byte, so the amount lies in -195..315 before
                    // the division.
                    uint s = c.V0, t = c.V1;
                    c.V1 = s - t;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 2, 3, c.V1, s, t);
                }
                else
                {
                    {
                        uint s = c.V0, t = c.V1;
                        c.V1 = s - t;
                        if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 2, 3, c.V1, s, t);
                    }
                    {
                        uint a0 = c.A0;
                        c.A0 = c.A0 + 7;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 7, c.A0, a0);
                    }
                }
                {
                    // The divisor is the constant 12, so the zero and overflow checks after the
                    // division never call Bios.Break here.
                    c.V0 = 0x0C;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 12, c.V0, 0u);
                }
                {
                    // Follows MIPS div: quotient to LO and remainder to HI, both truncated toward
                    // zero. A zero divisor leaves LO and HI as they were, and 0x80000000 / -1 is
                    // set by hand because C# int division throws OverflowException for that pair.
                    uint p = c.V1, s = c.V0;
                    if (s != 0)
                    {
                        if (p == 0x80000000 && s == 0xFFFFFFFF)
                        {
                            c.LO = 0x80000000;
                            c.HI = 0;
                        }
                        else
                        {
                            c.LO = (uint)((int)p / (int)s);
                            c.HI = (uint)((int)p % (int)s);
                        }
                    }
                    if (Pgxp.CpuTracking) PgxpCpu.Div(3, 2, c.HI, c.LO, p, s, true);
                }
                if (c.V0 == 0) Bios.Break(c, m);
                {
                    c.At = 0xFFFFFFFF;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                }
                if (c.V0 != c.At)
                {
                    c.At = 0x80000000;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                }
                else
                {
                    c.At = 0x80000000;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    if (c.V1 == c.At) Bios.Break(c, m);
                }
                {
                    // A2 takes the quotient and A1 the remainder. Example: amount 68 gives
                    // quotient 5, remainder 8.
                    c.A2 = c.LO;
                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(6, c.A2, c.LO);
                    c.A1 = c.HI;
                    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(5, c.A1, c.HI);
                }
                {
                    uint a0 = c.A0;
                    // Column = third byte / 8, which is 0..31 before the cap.
                    c.V1 = c.A0 >> 3;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 4, 3, c.V1, a0);
                }
                {
                    uint v1 = c.V1;
                    c.V0 = (uint)(c.V1 < 16u ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 3, 16, c.V0, v1);
                }
                // Both branches compute the row offset remainder*16; only the second also caps the
                // column at 15 when it is 16 or more.
                if (c.V0 != 0)
                {
                    uint a1 = c.A1;
                    c.V0 = c.A1 << 4;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 5, 4, c.V0, a1);
                }
                else
                {
                    {
                        uint a1 = c.A1;
                        c.V0 = c.A1 << 4;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 5, 4, c.V0, a1);
                    }
                    {
                        c.V1 = 0x0F;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 15, c.V1, 0u);
                    }
                }
                {
                    uint v1 = c.V1;
                    c.V1 = c.V1 & 0xFFFF;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 3, 65535, c.V1, v1);
                }
                {
                    // Index = remainder*16 + column, doubled to a byte offset into halfwords.
                    // Example: remainder 8, column 5 gives entry 133, offset 266.
                    uint s = c.V0, t = c.V1;
                    c.V0 = s + t;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, s, t);
                }
                {
                    uint v0 = c.V0;
                    c.V0 = c.V0 << 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 1, c.V0, v0);
                }
                {
                    c.At = 0x80170000;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    uint at = c.At;
                    c.At = c.At - 0x2400;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, -9216, c.At, at);
                }
                {
                    uint s = c.At, t = c.V0;
                    c.At = s + t;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, s, t);
                }
                {
                    uint addr = c.At;
                    // ReadU16 zero-extends, so V1 holds 0..65535.
                    c.V1 = mem.ReadU16(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(3, addr, c.V1);
                }
                {
                    uint a2 = c.A2;
                    // The shift exponent is quotient - 5. A quotient of 5 leaves the entry
                    // unchanged.
                    c.V0 = (c.A2 - 5);
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 6, -5, c.V0, a2);
                }
                {
                    // Positive exponents shift left and negative ones shift right by -exponent;
                    // the count is masked to 5 bits as in a variable MIPS shift. Example: quotient
                    // 7 shifts left by 2, quotient 3 shifts right by 2.
                    if ((int)(c.V0) > 0)
                    {
                        uint sh = c.V0, v1 = c.V1;
                        c.V1 = v1 << ((int)sh & 31);
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, (int)sh & 31, c.V1, v1);
                    }
                    else if ((int)(c.V0) < 0)
                    {
                        {
                            uint v1 = c.V1;
                            // After masking, the value is non-negative, so the arithmetic right
                            // shift that follows acts as a logical one.
                            c.V1 = c.V1 & 0xFFFF;
                            if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 3, 65535, c.V1, v1);
                        }
                        {
                            uint v0 = c.V0;
                            c.V0 = 0u - v0;
                            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 2, c.V0, 0u, v0);
                        }
                        {
                            uint sh = c.V0, v1 = c.V1;
                            c.V1 = (uint)((int)v1 >> ((int)sh & 31));
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, (int)sh & 31, c.V1, v1);
                        }
                    }
                    {
                        uint v1 = c.V1;
                        // Only the low 16 bits are returned in V0, so bits pushed above bit 15 by
                        // a left shift are dropped.
                        c.V0 = c.V1 & 0xFFFF;
                        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 3, 65535, c.V0, v1);
                    }
                }
            }
        }

        /// <summary>
        /// Same table lookup as func_800F2FE4, with different inputs. The record is chosen by two
        /// bytes near 0x801F0000 from a table reached through a pointer. The column comes from A1
        /// plus the record's byte 5, and the amount is A0 + 60 - the record's byte 4, plus a carry
        /// when the column wraps.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F30A0(RecompOne.Runtime.Context.CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)(m);
            ExecutionTrace.Enter(0x800F30A0);
            {
                // A3 keeps the incoming A0 because A0 is reused below for the record pointer and
                // then the column.
                c.A3 = c.A0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(7, 4, c.A3);
                c.V1 = 0x801F0000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                c.V1 = mem.ReadU8((uint)(c.V1 - 24401));
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);

                c.V0 = 0x801F0000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                c.V0 = mem.ReadU8((uint)(c.V0 - 24396));
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);

                c.A0 = 0x801F0000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                {
                    uint addr = c.A0 - 24844;
                    c.A0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
                }

                {
                    // The record address is base + (first byte*16 + second byte)*32, so records
                    // are 32 bytes with 16 per row. Example: bytes 1 and 3 give offset 608.
                    uint v1 = c.V1;
                    c.V1 = c.V1 << 4;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 4, c.V1, v1);
                }
                {
                    uint s = c.V0, t = c.V1;
                    c.V0 = s + t;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, s, t);
                }
                {
                    uint v0 = c.V0;
                    c.V0 = c.V0 << 5;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 5, c.V0, v0);
                }
                {
                    uint s = c.V0, t = c.A0;
                    c.V1 = s + t;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(3, 2, 4, c.V1, s, t);
                }
                c.V0 = mem.ReadU8((uint)(c.V1 + 5));
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);

                {
                    // Only the low 16 bits of A1 count, so the sum with byte 5 is 0..65790.
                    uint a1 = c.A1;
                    c.A1 = c.A1 & 0xFFFF;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(5, 5, 65535, c.A1, a1);
                }
                {
                    uint s = c.A1, t = c.V0;
                    c.V0 = s + t;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 5, 2, c.V0, s, t);
                }
                if ((int)(c.V0) >= 0)
                {
                    // A2 starts as 0 and becomes the carry added to the amount when the column
                    // wraps.
                    c.A2 = 0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                }
                else
                {
                    c.A2 = 0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                    uint v0 = c.V0;
                    c.V0 = c.V0 + 7;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 7, c.V0, v0);
                }
                {
                    uint v0 = c.V0;
                    // Column = sum >> 3. Example: A1 = 20 and byte 5 = 4 give 24, column 3.
                    c.A1 = (uint)((int)(c.V0) >> 3);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 2, 3, c.A1, v0);
                }
                {
                    uint a1 = c.A1;
                    c.V0 = (uint)((int)(c.A1) < 16 ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 5, 16, c.V0, a1);
                }
                // A column of 16 or more has 16 taken off once and sets A2 to 1. Example: sum 132
                // gives 16, which becomes column 0 with carry 1.
                if (c.V0 != 0)
                {
                    c.A0 = c.A1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 5, c.A0);
                }
                else
                {
                    {
                        c.A0 = c.A1;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 5, c.A0);
                        {
                            c.A2 = 0x01;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 1, c.A2, 0u);
                        }
                    }
                    {
                        uint a1 = c.A1;
                        c.A0 = c.A1 - 0x10;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 5, -16, c.A0, a1);
                    }
                }
                {
                    c.V1 = mem.ReadU8((uint)(c.V1 + 4));
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
                }
                {
                    uint a3 = c.A3;
                    // Amount = saved A0 + 60 - byte 4 + carry. Example: A0 = 10, byte 4 = 2 and no
                    // carry give 68.
                    c.V0 = (c.A3 + 60);
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 7, 60, c.V0, a3);
                }
                {
                    uint s = c.V0, t = c.V1;
                    c.V0 = s - t;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, s, t);
                }
                {
                    uint s = c.A2, t = c.V0;
                    c.V0 = s + t;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 6, 2, c.V0, s, t);
                }
                {
                    uint v0 = c.V0;
                    // Shifting left then arithmetic right by 16 keeps the low 16 bits as a signed
                    // value, so 0xFFFF becomes -1.
                    c.V0 = c.V0 << 16;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, v0);
                }
                {
                    uint v0 = c.V0;
                    c.V0 = (uint)((int)(c.V0) >> 16);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, v0);
                }
                {
                    // The divisor is the constant 12, so neither Break check below fires.
                    c.V1 = 0x0C;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 12, c.V1, 0u);
                }
                {
                    uint s = c.V0, p = c.V1;
                    if (p != 0)
                    {
                        if (s == 0x80000000 && p == 0xFFFFFFFF)
                        {
                            c.LO = 0x80000000;
                            c.HI = 0;
                        }
                        else
                        {
                            c.LO = (uint)((int)s / (int)p);
                            c.HI = (uint)((int)s % (int)p);
                        }
                    }
                    if (Pgxp.CpuTracking) PgxpCpu.Div(2, 3, c.HI, c.LO, s, p, true);
                }
                if (c.V1 == 0) Bios.Break(c, m);
                {
                    c.At = 0xFFFFFFFF;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                }
                if (c.V1 != c.At)
                {
                    c.At = 0x80000000;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                }
                else
                {
                    c.At = 0x80000000;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    if (c.V0 == c.At) Bios.Break(c, m);
                }
                {
                    // Unlike the sibling, the quotient goes to V0 and the remainder to V1.
                    // Example: 68 gives quotient 5, remainder 8.
                    c.V0 = c.LO;
                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
                    c.V1 = c.HI;
                    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(3, c.V1, c.HI);
                }
                {
                    uint a0 = c.A0;
                    // The column is sign-extended from 16 bits before it is added to remainder*16.
                    c.A0 = c.A0 << 16;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, a0);
                }
                {
                    uint a0 = c.A0;
                    c.A0 = (uint)((int)(c.A0) >> 16);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, a0);
                }
                {
                    uint v1 = c.V1;
                    c.V1 = c.V1 << 4;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 4, c.V1, v1);
                }
                {
                    // Index = remainder*16 + column, doubled for halfwords. Example: remainder 8,
                    // column 3 gives offset 262.
                    uint s = c.V1, t = c.A0;
                    c.V1 = s + t;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 4, c.V1, s, t);
                }
                {
                    uint v1 = c.V1;
                    c.V1 = c.V1 << 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 1, c.V1, v1);
                }
                {
                    uint v0 = c.V0;
                    // Exponent = quotient - 5, sign-extended from 16 bits by the next two steps.
                    c.V0 = (c.V0 - 5);
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -5, c.V0, v0);
                }
                {
                    // Same halfword table base as func_800F2FE4, 0x80170000 - 0x2400.
                    c.At = 0x80170000;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    uint at = c.At;
                    c.At = c.At - 0x2400;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, -9216, c.At, at);
                }
                {
                    uint s = c.At, t = c.V1;
                    c.At = s + t;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 3, c.At, s, t);
                }
                {
                    uint addr = c.At;
                    c.V1 = mem.ReadU16(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(3, addr, c.V1);
                }
                {
                    uint v0 = c.V0;
                    c.V0 = c.V0 << 16;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, v0);
                }
                {
                    uint v0 = c.V0;
                    c.V0 = (uint)((int)(c.V0) >> 16);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, v0);
                }
                {
                    // Same scaling as the sibling: left shift for a positive exponent, masked
                    // arithmetic right shift by -exponent for a negative one, no change at zero.
                    if ((int)(c.V0) > 0)
                    {
                        uint sh = c.V0, v1 = c.V1;
                        c.V1 = v1 << ((int)sh & 31);
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, (int)sh & 31, c.V1, v1);
                    }
                    else if ((int)(c.V0) < 0)
                    {
                        {
                            uint v1 = c.V1;
                            c.V1 = c.V1 & 0xFFFF;
                            if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 3, 65535, c.V1, v1);
                        }
                        {
                            uint v0 = c.V0;
                            c.V0 = 0u - v0;
                            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 2, c.V0, 0u, v0);
                        }
                        {
                            uint sh = c.V0, v1 = c.V1;
                            c.V1 = (uint)((int)v1 >> ((int)sh & 31));
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, (int)sh & 31, c.V1, v1);
                        }
                    }
                    {
                        uint v1 = c.V1;
                        // The 16-bit result is left in V0.
                        c.V0 = c.V1 & 0xFFFF;
                        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 3, 65535, c.V0, v1);
                    }
                }
            }
        }
    }
}
