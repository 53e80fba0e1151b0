/*
 * Fills in one 128-byte record inside the structure at A0. The record sits at A0 + 144 + A1*128,
 * and a signed count at A0+1680 goes up by one when it is below A1+1. The record receives the
 * stack-passed fifth argument at +0, three words copied from A3 into +28..+36, and the third
 * argument at +100; every other word not set here is cleared. Offsets +4, +8 and +12 come from the
 * sum of squares of +16..+24: that sum is normalized by an even shift, passed to SquareRoot0 and
 * rescaled, then squared and multiplied by +0 using a 64-bit product shifted right by 6. Each step
 * is reported to PgxpCpu when Pgxp.CpuTracking is set, and S0–S4, RA and SP are saved in an
 * 88-byte frame and restored before returning.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010A2A4(CpuContext c, IMemory m) {
        // The cast requires m to be a PSMemory at runtime; any other IMemory implementation makes
        // it throw InvalidCastException before anything is done.
        PSMemory memory = (PSMemory) m;
        ExecutionTrace.Enter(0x8010A2A4u);
        {
            uint temp_sp = c.SP;
            // Reserves the 88-byte frame: SP+64..+84 hold the saved S0–S4 and RA, and the lower
            // words are scratch, with SP+40 used for the value being normalized.
            c.SP = c.SP - 88;
            // When Pgxp.CpuTracking is set, each operation is passed to PgxpCpu with its MIPS
            // register numbers (29 is SP) and the resulting and source values, so the tracker
            // follows the same data flow as the arithmetic shown.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -88, c.SP, temp_sp);
        }
        memory.WriteU32(c.SP + 72, c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 72, c.S2);
        // The third argument moves to S2 so it survives until it is stored at record +100, because
        // A2 is reused on the next step for the fifth argument.
        c.S2 = c.A2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(18, 6, c.S2);
        {
            // After subtracting 88, SP+104 is the caller's SP+16, the o32 slot for a fifth
            // argument; this word becomes record +0.
            uint addr = c.SP + 104;
            c.A2 = memory.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(6, addr, c.A2);
        }
        {
            uint temp_zero = 0;
            // V0 = 2 is the value the third argument, now in S2, is compared against below.
            c.V0 = 2;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 2, c.V0, temp_zero);
        }
        // RA and S1–S4 are saved because the body overwrites them and RA is replaced for the
        // SquareRoot0 call; S0 is saved inside both branches below.
        memory.WriteU32(c.SP + 84, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 84, c.RA);
        memory.WriteU32(c.SP + 80, c.S4);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 80, c.S4);
        memory.WriteU32(c.SP + 76, c.S3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 76, c.S3);
        memory.WriteU32(c.SP + 68, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 68, c.S1);
        // Both branches save S0. Only when the third argument equals 2 is the word at A0+104 set
        // to 1; otherwise it keeps its old value.
        if (c.S2 != c.V0) {
            memory.WriteU32(c.SP + 64, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 64, c.S0);
        } else {
            memory.WriteU32(c.SP + 64, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 64, c.S0);
            {
                uint temp_zero = 0;
                c.V0 = 1;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, temp_zero);
            }
            memory.WriteU32(c.A0 + 104, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0 + 104, c.V0);
        }
        {
            // The word at A0+1680 is compared as a signed count with A1+1; when it is smaller it
            // is incremented once and written back. Example: count 5, A1 5 gives 5 < 6, so it
            // becomes 6; count 6 with A1 5 stays 6.
            uint addr = c.A0 + 1680;
            c.V0 = memory.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
        }
        {
            uint temp_v1 = c.A1;
            c.V1 = c.A1 + 1;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 5, 1, c.V1, temp_v1);
        }
        {
            uint temp_v0 = c.V0;
            uint temp_v1 = c.V1;
            c.V0 = (int) temp_v0 < (int) temp_v1 ? 1u : 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, temp_v0, temp_v1);
        }
        // In both branches V0 ends as A1 << 7, i.e. A1*128, the record's byte offset; only the
        // taken branch updates the count.
        if (c.V0 == 0) {
            {
                uint temp_v1 = c.A1;
                c.V0 = c.A1 << 7;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 5, 7, c.V0, temp_v1);
            }
        } else {
            {
                uint temp_v1 = c.A1;
                c.V0 = c.A1 << 7;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 5, 7, c.V0, temp_v1);
            }
            {
                uint addr = c.A0 + 1680;
                c.V0 = memory.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            }
            {
                uint temp_v0 = c.V0;
                c.V0 = c.V0 + 1;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 1, c.V0, temp_v0);
            }
            memory.WriteU32(c.A0 + 1680, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0 + 1680, c.V0);
            {
                uint addr = c.A0 + 1680;
                c.V0 = memory.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            }
            {
                uint temp_v1 = c.A1;
                c.V0 = c.A1 << 7;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 5, 7, c.V0, temp_v1);
            }
        }
        {
            // S0 = A0 + A1*128 + 144, so A1 = 3 gives A0+528. Every later record access is
            // relative to S0, while A0 is free to be reused.
            uint temp_v0 = c.V0;
            uint temp_a0 = c.A0;
            c.S0 = temp_v0 + temp_a0;
            if (Pgxp.CpuTracking) PgxpCpu.Add(16, 2, 4, c.S0, temp_v0, temp_a0);
        }
        {
            uint temp_s0 = c.S0;
            c.S0 = c.S0 + 144;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 144, c.S0, temp_s0);
        }
        // The fifth argument becomes record +0 and is read back near the end as the multiplier
        // that produces +12.
        memory.WriteU32(c.S0, c.A2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(6, c.S0, c.A2);
        {
            // Three consecutive words at A3, A3+4 and A3+8 are copied to record +28, +32 and +36,
            // so A3 must point at readable memory.
            uint addr = c.A3;
            c.V0 = memory.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
        }
        memory.WriteU32(c.S0 + 28, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 28, c.V0);
        {
            uint addr = c.A3 + 4;
            c.V0 = memory.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
        }
        memory.WriteU32(c.S0 + 32, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 32, c.V0);
        {
            uint addr = c.A3 + 8;
            c.V0 = memory.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
        }
        memory.WriteU32(c.S0 + 36, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 36, c.V0);
        {
            // Record +16, +20 and +24 are cleared here and then read back as the three components
            // whose squares are summed.
            memory.WriteU32(c.S0 + 16, 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 16, 0);
        }
        {
            uint addr = c.S0 + 16;
            c.V0 = memory.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
        }
        {
            c.V1 = c.T0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(3, 8, c.V1);
        }
        {
            memory.WriteU32(c.S0 + 20, 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 20, 0);
        }
        {
            memory.WriteU32(c.S0 + 24, 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 24, 0);
        }
        {
            uint temp_v0 = c.V0;
            uint temp_v0_2 = c.V0;
            // The (int) casts make this a signed 64-bit square, as mult does. LO>>6 combined with
            // HI<<26 gives the product shifted right by 6, keeping the low 32 bits. Example:
            // 640*640 = 409600, shifted right by 6 gives 6400.
            long dw0 = (long)(int) temp_v0 * (long)(int) temp_v0_2;
            c.LO = (uint) dw0;
            c.HI = (uint) (dw0 >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 2, c.HI, c.LO, temp_v0, temp_v0_2, signed: true);
        }
        {
            c.V1 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
        }
        {
            c.T9 = c.HI;
            if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
        }
        {
            uint temp_v1 = c.V1;
            c.V1 = c.V1 >> 6;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 3, 6, c.V1, temp_v1);
        }
        {
            uint temp_t9 = c.T9;
            c.T9 = c.T9 << 26;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 26, c.T9, temp_t9);
        }
        {
            uint temp_t9 = c.T9;
            uint temp_v1 = c.V1;
            c.V1 = temp_t9 | temp_v1;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 25, 3, c.V1, temp_t9, temp_v1);
        }
        memory.WriteU32(c.SP + 48, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 48, c.V1);
        {
            uint addr = c.S0 + 20;
            c.V0 = memory.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
        }
        {
            uint temp_v0 = c.V0;
            uint temp_v0_2 = c.V0;
            long dw0 = (long)(int) temp_v0 * (long)(int) temp_v0_2;
            c.LO = (uint) dw0;
            c.HI = (uint) (dw0 >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 2, c.HI, c.LO, temp_v0, temp_v0_2, signed: true);
        }
        {
            c.T1 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(9, c.T1, c.LO);
        }
        {
            c.T9 = c.HI;
            if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
        }
        {
            uint temp_t1 = c.T1;
            c.T1 = c.T1 >> 6;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(9, 9, 6, c.T1, temp_t1);
        }
        {
            uint temp_t9 = c.T9;
            c.T9 = c.T9 << 26;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 26, c.T9, temp_t9);
        }
        {
            uint temp_t9 = c.T9;
            uint temp_t1 = c.T1;
            c.T1 = temp_t9 | temp_t1;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(9, 25, 9, c.T1, temp_t9, temp_t1);
        }
        {
            c.V0 = c.T1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 9, c.V0);
        }
        {
            // V1 now holds the sum of the scaled squares of +16 and +20; the square of +24 is
            // added next to complete the sum.
            uint temp_v1 = c.V1;
            uint temp_v0 = c.V0;
            c.V1 = temp_v1 + temp_v0;
            if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, temp_v1, temp_v0);
        }
        memory.WriteU32(c.SP + 56, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 56, c.V0);
        memory.WriteU32(c.SP + 40, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 40, c.V1);
        {
            uint addr = c.S0 + 24;
            c.V0 = memory.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
        }
        {
            uint temp_v0 = c.V0;
            uint temp_v0_2 = c.V0;
            long dw0 = (long)(int) temp_v0 * (long)(int) temp_v0_2;
            c.LO = (uint) dw0;
            c.HI = (uint) (dw0 >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 2, c.HI, c.LO, temp_v0, temp_v0_2, signed: true);
        }
        {
            c.T2 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(10, c.T2, c.LO);
        }
        {
            c.T9 = c.HI;
            if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
        }
        {
            uint temp_t2 = c.T2;
            c.T2 = c.T2 >> 6;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(10, 10, 6, c.T2, temp_t2);
        }
        {
            uint temp_t9 = c.T9;
            c.T9 = c.T9 << 26;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 26, c.T9, temp_t9);
        }
        {
            uint temp_t9 = c.T9;
            uint temp_t2 = c.T2;
            c.T2 = temp_t9 | temp_t2;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(10, 25, 10, c.T2, temp_t9, temp_t2);
        }
        {
            c.V0 = c.T2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 10, c.V0);
        }
        {
            uint temp_v1 = c.V1;
            uint temp_v0 = c.V0;
            c.V1 = temp_v1 + temp_v0;
            if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, temp_v1, temp_v0);
        }
        memory.WriteU32(c.SP + 48, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 48, c.V0);
        // A sum that is zero or negative as a signed word, including one that wrapped past 2^31,
        // skips the root step with A0 = 0. That zero then flows into +4, +8 and +12.
        if ((int) c.V1 <= 0) {
            memory.WriteU32(c.SP + 32, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 32, c.V1);
            {
                c.A0 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
            }
        } else {
            // The positive sum is kept at SP+40 so that its bytes can be examined one at a time,
            // starting from the most significant.
            memory.WriteU32(c.SP + 32, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 32, c.V1);
            memory.WriteU32(c.SP + 40, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 40, c.V1);
            {
                // SP+43 is the top byte of the little-endian word at SP+40. It indexes a byte
                // table, and the entry, sign-extended by the shift-left-24 and shift-right-24
                // pair, ends in V1.
                c.V0 = memory.ReadU8(c.SP + 43);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            }
            {
                uint temp_v0 = c.V0;
                c.V0 = c.V0 & 255;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 255, c.V0, temp_v0);
            }
            {
                // The table address is this constant plus the byte minus 24792; the constant is
                // used only to form that address.
                c.At = 2149515264;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            }
            {
                uint temp_at = c.At;
                uint temp_v0 = c.V0;
                c.At = temp_at + temp_v0;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, temp_at, temp_v0);
            }
            {
                c.V0 = memory.ReadU8(c.At - 24792);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            }
            {
                uint temp_v0 = c.V0;
                c.V0 = c.V0 << 24;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, temp_v0);
            }
            {
                uint temp_v0 = c.V0;
                c.V1 = (uint) ((int) temp_v0 >> 24);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 2, 24, c.V1, temp_v0);
            }
            {
                uint temp_zero = 0;
                c.V0 = 7;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 7, c.V0, temp_zero);
            }
            // An entry equal to 7 sends the search on to the next lower byte; any other value ends
            // it. In both cases S1 = V1 + 6 is computed, and it is the value used later.
            if (c.V1 != c.V0) {
                {
                    uint temp_v1 = c.V1;
                    c.S1 = c.V1 + 6;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 3, 6, c.S1, temp_v1);
                }
            } else {
                {
                    uint temp_v1 = c.V1;
                    c.S1 = c.V1 + 6;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 3, 6, c.S1, temp_v1);
                }
                {
                    c.V0 = memory.ReadU8(c.SP + 42);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                }
                {
                    // Lower bytes index a second table at A0 = constant - 25160. A0 can be
                    // overwritten here because the record base already lives in S0.
                    c.A0 = 2149515264;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                }
                {
                    uint temp_a0 = c.A0;
                    c.A0 = c.A0 - 25160;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, -25160, c.A0, temp_a0);
                }
                {
                    uint temp_v0 = c.V0;
                    uint temp_a0 = c.A0;
                    c.V0 = temp_v0 + temp_a0;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, temp_v0, temp_a0);
                }
                {
                    c.V0 = memory.ReadU8(c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                }
                {
                    uint temp_v0 = c.V0;
                    c.V0 = c.V0 << 24;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, temp_v0);
                }
                {
                    uint temp_v0 = c.V0;
                    c.V0 = (uint) ((int) temp_v0 >> 24);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 24, c.V0, temp_v0);
                }
                {
                    // The entry for byte SP+42 is offset by 7 and tested against 15, so an entry
                    // of 8 continues the search. Byte SP+41 is offset by 15 and tested against 23,
                    // and byte SP+40 is offset by 23 with no further test.
                    uint temp_v0 = c.V0;
                    c.V1 = c.V0 + 7;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 2, 7, c.V1, temp_v0);
                }
                {
                    uint temp_zero = 0;
                    c.V0 = 15;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 15, c.V0, temp_zero);
                }
                if (c.V1 != c.V0) {
                    {
                        uint temp_v1 = c.V1;
                        c.S1 = c.V1 + 6;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 3, 6, c.S1, temp_v1);
                    }
                } else {
                    {
                        uint temp_v1 = c.V1;
                        c.S1 = c.V1 + 6;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 3, 6, c.S1, temp_v1);
                    }
                    {
                        c.V0 = memory.ReadU8(c.SP + 41);
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    }
                    {
                        uint temp_v0 = c.V0;
                        uint temp_a0 = c.A0;
                        c.V0 = temp_v0 + temp_a0;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, temp_v0, temp_a0);
                    }
                    {
                        c.V0 = memory.ReadU8(c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    }
                    {
                        uint temp_v0 = c.V0;
                        c.V0 = c.V0 << 24;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, temp_v0);
                    }
                    {
                        uint temp_v0 = c.V0;
                        c.V0 = (uint) ((int) temp_v0 >> 24);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 24, c.V0, temp_v0);
                    }
                    {
                        uint temp_v0 = c.V0;
                        c.V1 = c.V0 + 15;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 2, 15, c.V1, temp_v0);
                    }
                    {
                        uint temp_zero = 0;
                        c.V0 = 23;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 23, c.V0, temp_zero);
                    }
                    if (c.V1 != c.V0) {
                        {
                            uint temp_v1 = c.V1;
                            c.S1 = c.V1 + 6;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 3, 6, c.S1, temp_v1);
                        }
                    } else {
                        {
                            uint temp_v1 = c.V1;
                            c.S1 = c.V1 + 6;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 3, 6, c.S1, temp_v1);
                        }
                        {
                            c.V0 = memory.ReadU8(c.SP + 40);
                            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                        }
                        {
                            uint temp_v0 = c.V0;
                            uint temp_a0 = c.A0;
                            c.V0 = temp_v0 + temp_a0;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, temp_v0, temp_a0);
                        }
                        {
                            c.V0 = memory.ReadU8(c.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                        }
                        {
                            uint temp_v0 = c.V0;
                            c.V0 = c.V0 << 24;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, temp_v0);
                        }
                        {
                            uint temp_v0 = c.V0;
                            c.V0 = (uint) ((int) temp_v0 >> 24);
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 24, c.V0, temp_v0);
                        }
                        {
                            uint temp_v0 = c.V0;
                            c.V1 = c.V0 + 23;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 2, 23, c.V1, temp_v0);
                        }
                        {
                            uint temp_v1 = c.V1;
                            c.S1 = c.V1 + 6;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 3, 6, c.S1, temp_v1);
                        }
                    }
                }
            }
            {
                uint temp_s1 = c.S1;
                // S1 decides the normalization shift. When it is odd, the sum is shifted one bit
                // less and S1 is decremented, so the halving of S1 used in the rescale is exact.
                c.V0 = c.S1 & 1;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 17, 1, c.V0, temp_s1);
            }
            if (c.V0 != 0) {
                // The test sees V1 before its decrement. For V1 <= 0 the sum is shifted right
                // arithmetically by 1; otherwise it is shifted left by V1-1. Example: V1 = 5 and
                // S1 = 11 give sum << 4 and S1 = 10.
                if ((int) c.V1 <= 0) {
                    {
                        uint temp_v1 = c.V1;
                        c.V1 = c.V1 - 1;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, -1, c.V1, temp_v1);
                    }
                    {
                        uint addr = c.SP + 40;
                        c.V0 = memory.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                    }
                    {
                        uint temp_v0 = c.V0;
                        c.V0 = (uint) ((int) temp_v0 >> 1);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 1, c.V0, temp_v0);
                    }
                } else {
                    {
                        uint temp_v1 = c.V1;
                        c.V1 = c.V1 - 1;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, -1, c.V1, temp_v1);
                    }
                    {
                        uint addr = c.SP + 40;
                        c.V0 = memory.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                    }
                    {
                        uint temp_v1 = c.V1;
                        uint temp_v0 = c.V0;
                        c.V0 = temp_v0 << ((int) temp_v1 & 31);
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, (int) temp_v1 & 31, c.V0, temp_v0);
                    }
                }
                memory.WriteU32(c.SP + 40, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 40, c.V0);
                {
                    uint temp_s1 = c.S1;
                    c.S1 = c.S1 - 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, -1, c.S1, temp_s1);
                }
            } else {
                {
                    // When S1 is even, the sum is shifted left by V1 unchanged. Variable shift
                    // counts use only their low 5 bits, as MIPS variable shifts do, so a count of
                    // 33 acts as 1.
                    uint addr = c.SP + 40;
                    c.V0 = memory.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                }
                {
                    uint temp_v1 = c.V1;
                    uint temp_v0 = c.V0;
                    c.V0 = temp_v0 << ((int) temp_v1 & 31);
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, (int) temp_v1 & 31, c.V0, temp_v0);
                }
                memory.WriteU32(c.SP + 40, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 40, c.V0);
            }
            {
                // The normalized word at SP+40 becomes the argument in A0, and the V0 result of
                // SquareRoot0 replaces A0.
                uint addr = c.SP + 40;
                c.A0 = memory.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
            }
            {
                // RA is overwritten for the call, which is why the saved RA at SP+84 must be
                // reloaded before returning.
                c.RA = 2148574424;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            }
            SquareRoot0(c, m);
            {
                c.A0 = c.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
            }
            {
                uint temp_s1 = c.S1;
                // The result is rescaled by 6 - S1/2, halving arithmetically. A non-negative count
                // shifts A0 left; a negative count shifts it right arithmetically by the negated
                // amount. Example: S1 = 10 gives 1, so A0 << 1; S1 = 16 gives -2, so A0 >> 2.
                c.V1 = (uint) ((int) temp_s1 >> 1);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 17, 1, c.V1, temp_s1);
            }
            {
                uint temp_zero = 0;
                c.V0 = 6;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 6, c.V0, temp_zero);
            }
            {
                uint temp_v0 = c.V0;
                uint temp_v1 = c.V1;
                c.V1 = temp_v0 - temp_v1;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 2, 3, c.V1, temp_v0, temp_v1);
            }
            if ((int) c.V1 >= 0) {
                {
                    uint temp_zero = 0;
                    uint temp_v1 = c.V1;
                    c.V0 = temp_zero - temp_v1;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 3, c.V0, temp_zero, temp_v1);
                }
                {
                    uint temp_v1 = c.V1;
                    uint temp_a0 = c.A0;
                    c.A0 = temp_a0 << ((int) temp_v1 & 31);
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, (int) temp_v1 & 31, c.A0, temp_a0);
                }
            } else {
                {
                    uint temp_zero = 0;
                    uint temp_v1 = c.V1;
                    c.V0 = temp_zero - temp_v1;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 3, c.V0, temp_zero, temp_v1);
                }
                {
                    uint temp_v0 = c.V0;
                    uint temp_a0 = c.A0;
                    c.A0 = (uint) ((int) temp_a0 >> ((int) temp_v0 & 31));
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, (int) temp_v0 & 31, c.A0, temp_a0);
                }
            }
        }
        // The value from either path, 0 when the sum was not positive, becomes record +4; the
        // copies at SP+24 and SP+16 are scratch.
        memory.WriteU32(c.SP + 24, c.A0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 24, c.A0);
        memory.WriteU32(c.SP + 16, c.A0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 16, c.A0);
        memory.WriteU32(c.S0 + 4, c.A0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.S0 + 4, c.A0);
        {
            uint addr = c.S0 + 4;
            c.V0 = memory.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
        }
        {
            // Record +8 is the square of +4 shifted right by 6, with the same signed 64-bit
            // scheme. Example: +4 = 320 gives 102400 >> 6 = 1600.
            uint temp_v0 = c.V0;
            uint temp_v0_2 = c.V0;
            long dw0 = (long)(int) temp_v0 * (long)(int) temp_v0_2;
            c.LO = (uint) dw0;
            c.HI = (uint) (dw0 >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 2, c.HI, c.LO, temp_v0, temp_v0_2, signed: true);
        }
        {
            c.S3 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(19, c.S3, c.LO);
        }
        {
            c.T9 = c.HI;
            if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
        }
        {
            uint temp_s3 = c.S3;
            c.S3 = c.S3 >> 6;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(19, 19, 6, c.S3, temp_s3);
        }
        {
            uint temp_t9 = c.T9;
            c.T9 = c.T9 << 26;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 26, c.T9, temp_t9);
        }
        {
            uint temp_t9 = c.T9;
            uint temp_s3 = c.S3;
            c.S3 = temp_t9 | temp_s3;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(19, 25, 19, c.S3, temp_t9, temp_s3);
        }
        {
            c.V0 = c.S3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 19, c.V0);
        }
        memory.WriteU32(c.SP + 24, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 24, c.V0);
        {
            // Record +12 is the signed product of +0 and +8 shifted right by 6. Example: +0 = 128
            // and +8 = 1600 give 204800 >> 6 = 3200.
            uint addr = c.S0;
            c.V1 = memory.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
        }
        memory.WriteU32(c.S0 + 8, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 8, c.V0);
        {
            uint addr = c.S0 + 8;
            c.V0 = memory.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
        }
        {
            uint temp_v1 = c.V1;
            uint temp_v0 = c.V0;
            long dw0 = (long)(int) temp_v1 * (long)(int) temp_v0;
            c.LO = (uint) dw0;
            c.HI = (uint) (dw0 >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, temp_v1, temp_v0, signed: true);
        }
        {
            c.S4 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(20, c.S4, c.LO);
        }
        {
            c.T9 = c.HI;
            if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
        }
        {
            uint temp_s4 = c.S4;
            c.S4 = c.S4 >> 6;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(20, 20, 6, c.S4, temp_s4);
        }
        {
            uint temp_t9 = c.T9;
            c.T9 = c.T9 << 26;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 26, c.T9, temp_t9);
        }
        {
            uint temp_t9 = c.T9;
            uint temp_s4 = c.S4;
            c.S4 = temp_t9 | temp_s4;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(20, 25, 20, c.S4, temp_t9, temp_s4);
        }
        {
            // V0 keeps this +12 value through the epilogue, so it is the value left in V0 for the
            // caller.
            c.V0 = c.S4;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 20, c.V0);
        }
        memory.WriteU32(c.SP + 32, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 32, c.V0);
        memory.WriteU32(c.S0 + 12, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 12, c.V0);
        // The third argument, held in S2 since entry, is recorded at +100, the one word that the
        // clearing loop below skips.
        memory.WriteU32(c.S0 + 100, c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.S0 + 100, c.S2);
        {
            // Words +40..+96 and +104..+124 are cleared. Together with the stores above, every one
            // of the record's 32 words is written on each call, so nothing from a previous use of
            // the slot survives.
            memory.WriteU32(c.S0 + 40, 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 40, 0);
        }
        {
            memory.WriteU32(c.S0 + 44, 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 44, 0);
        }
        {
            memory.WriteU32(c.S0 + 48, 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 48, 0);
        }
        {
            memory.WriteU32(c.S0 + 52, 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 52, 0);
        }
        {
            memory.WriteU32(c.S0 + 56, 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 56, 0);
        }
        {
            memory.WriteU32(c.S0 + 60, 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 60, 0);
        }
        {
            memory.WriteU32(c.S0 + 64, 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 64, 0);
        }
        {
            memory.WriteU32(c.S0 + 68, 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 68, 0);
        }
        {
            memory.WriteU32(c.S0 + 72, 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 72, 0);
        }
        {
            memory.WriteU32(c.S0 + 76, 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 76, 0);
        }
        {
            memory.WriteU32(c.S0 + 80, 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 80, 0);
        }
        {
            memory.WriteU32(c.S0 + 84, 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 84, 0);
        }
        {
            memory.WriteU32(c.S0 + 88, 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 88, 0);
        }
        {
            memory.WriteU32(c.S0 + 92, 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 92, 0);
        }
        {
            memory.WriteU32(c.S0 + 96, 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 96, 0);
        }
        {
            memory.WriteU32(c.S0 + 104, 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 104, 0);
        }
        {
            memory.WriteU32(c.S0 + 108, 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 108, 0);
        }
        {
            memory.WriteU32(c.S0 + 112, 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 112, 0);
        }
        {
            memory.WriteU32(c.S0 + 116, 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 116, 0);
        }
        {
            memory.WriteU32(c.S0 + 120, 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 120, 0);
        }
        {
            memory.WriteU32(c.S0 + 124, 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 124, 0);
        }
        {
            // S0–S4 and RA are restored from the frame before the 88 bytes are released; the body
            // clobbered all of them and the call replaced RA.
            uint addr = c.SP + 84;
            c.RA = memory.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA);
        }
        {
            uint addr = c.SP + 80;
            c.S4 = memory.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, addr, c.S4);
        }
        {
            uint addr = c.SP + 76;
            c.S3 = memory.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, addr, c.S3);
        }
        {
            uint addr = c.SP + 72;
            c.S2 = memory.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, addr, c.S2);
        }
        {
            uint addr = c.SP + 68;
            c.S1 = memory.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, addr, c.S1);
        }
        {
            uint addr = c.SP + 64;
            c.S0 = memory.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, c.S0);
        }
        {
            uint temp_sp = c.SP;
            c.SP = c.SP + 88;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 88, c.SP, temp_sp);
        }
        return;
    }
}
