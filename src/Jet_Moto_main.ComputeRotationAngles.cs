/*
 * Computes a fixed-point magnitude from the record at A0 and writes three 16-bit ratan2 results to
 * the buffer at A1. It squares the signed words at record offsets 0x20 and 8, adds them, and
 * shifts the sum by a count taken from two signed-byte tables so the exponent is even. It then
 * takes SquareRoot0 of the shifted sum and scales the root back by half that exponent. The sign of
 * the resulting magnitude decides which record words feed the three ratan2 calls. All working
 * state lives in CpuContext registers and a 0x48-byte stack frame, and S0–S2 and RA are restored
 * before return. When Pgxp.CpuTracking is set, every emulated instruction is mirrored to PgxpCpu.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ComputeRotationAngles(CpuContext c, IMemory m)
        {
        // The concrete PSMemory is used for all loads and stores; a different IMemory
        // implementation makes this cast throw.
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x80143010u);
        uint t;
        uint t_large_temp_;
        // Opens a 0x48-byte frame; the saved S0, S1, S2 and RA slots at 0x38–0x44 are reloaded in
        // the epilogue.
        t = (uint)c.SP;
        c.SP -= 0x48u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xffb8), c.SP, t);
        mem.WriteU32(c.SP + 0x3cu, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 0x3cu, c.S1);
            // S1 keeps the record pointer and S2 the output pointer across the calls to
            // SquareRoot0 and ratan2.
            c.S1 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, c.S1);
        mem.WriteU32(c.SP + 0x44u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x44u, c.RA);
        mem.WriteU32(c.SP + 0x40u, c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 0x40u, c.S2);
        mem.WriteU32(c.SP + 0x38u, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x38u, c.S0);
        t = c.S1 + 0x20u;
        c.V0 = mem.ReadU32(t);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t, c.V0);
            c.S2 = c.A1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(18, 5, c.S2);
        {
        uint t_t0_ = (uint)c.V0;
        uint t_t1_ = (uint)c.V0;
        // The word is squared as a signed 64-bit product, so high bits of a large value land in HI
        // instead of being lost.
        long t_product_x64 = (long)(int)t_t0_ * (long)(int)t_t1_;
        c.LO = (uint)t_product_x64;
        c.HI = (uint)(t_product_x64 >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 2, c.HI, c.LO, t_t0_, t_t1_, true);
    }
    // Combining (LO >> 14) with (HI << 18) gives bits 14..45 of the product, which is the 64-bit
    // product shifted right 14 and cut to 32 bits; for example 4096 squared is 16,777,216, which
    // becomes 1024.
    c.V1 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
    c.T9 = c.HI;
        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
        t = (uint)c.V1;
        c.V1 = c.V1 >> 14;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 3, 14, c.V1, t);
        t = (uint)c.T9;
        c.T9 = c.T9 << 18;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, t);
        t = (uint)c.T9;
        t_large_temp_ = (uint)c.V1;
        c.V1 = t | t_large_temp_;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 25, 3, c.V1, t, t_large_temp_);
        // Slot 0x20 first holds this square, is later overwritten by the sum, and later still by
        // the shifted sum.
        mem.WriteU32(c.SP + 0x20u, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x20u, c.V1);
        // The word at record offset 8 is squared and scaled by the same shift-by-14 steps.
        t = c.S1 + 8u;
        c.V0 = mem.ReadU32(t);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t, c.V0);
        {
        uint t_t0_ = (uint)c.V0;
        uint t_t1_ = (uint)c.V0;
        long t_product_x64 = (long)(int)t_t0_ * (long)(int)t_t1_;
        c.LO = (uint)t_product_x64;
        c.HI = (uint)(t_product_x64 >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 2, c.HI, c.LO, t_t0_, t_t1_, true);
    }
    c.A2 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(6, c.A2, c.LO);
    c.T9 = c.HI;
        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
        t = (uint)c.A2;
        c.A2 = c.A2 >> 14;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(6, 6, 14, c.A2, t);
        t = (uint)c.T9;
        c.T9 = c.T9 << 18;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, t);
        t = (uint)c.T9;
        t_large_temp_ = (uint)c.A2;
        c.A2 = t | t_large_temp_;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(6, 25, 6, c.A2, t, t_large_temp_);
    c.V0 = c.A2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 6, c.V0);
        // V1 becomes the sum of both scaled squares, wrapping on 32-bit overflow.
        t = (uint)c.V1;
        t_large_temp_ = (uint)c.V0;
        c.V1 = t + t_large_temp_;
        if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, t, t_large_temp_);
        mem.WriteU32(c.SP + 0x28u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x28u, c.V0);
        // Only a sum that is positive as a signed word is normalized; zero, or a sum that wrapped
        // past 0x7fffffff, takes the else path and yields a magnitude of 0.
        if ((int)c.V1 > 0)
        {
        mem.WriteU32(c.SP + 0x18u, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x18u, c.V1);
        // Writing the sum to slot 0x20 lets the byte loads below read its individual bytes.
        mem.WriteU32(c.SP + 0x20u, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x20u, c.V1);
    // On the little-endian PlayStation memory, sp+0x23 is the most significant byte of the sum.
    c.V0 = mem.ReadU8(c.SP + 0x23u);
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        t = (uint)c.V0;
        c.V0 = c.V0 & 0xffu;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, unchecked((ushort)0xff), c.V0, t);
        c.At = 0x801f0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        t = (uint)c.At;
        t_large_temp_ = (uint)c.V0;
        c.At = t + t_large_temp_;
        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, t, t_large_temp_);
        // The top byte indexes a byte table at 0x801e9f28, because adding 0xffff9f28 to 0x801f0000
        // wraps.
        c.V0 = mem.ReadU8(c.At + 0xffff9f28u);
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        t = (uint)c.V0;
        c.V0 = c.V0 << 24;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, t);
        t = (uint)c.V0;
        // Shifting left 24 and then arithmetically right 24 sign-extends the table byte, so 0xff
        // reads as -1.
        c.V1 = (uint)((int)c.V0 >> 24);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 2, 24, c.V1, t);
        t = 0u;
        c.V0 = 7u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)7, c.V0, t);
        // Only an entry equal to exactly 7 moves on to the next lower byte. S0 is set to the
        // running count plus 14 on every path.
        if (c.V1 != c.V0) {
        t = (uint)c.V1;
        c.S0 = c.V1 + 14u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, (short)14, c.S0, t);
        } else {
        t = (uint)c.V1;
        c.S0 = c.V1 + 14u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, (short)14, c.S0, t);
        c.V0 = mem.ReadU8(c.SP + 0x22u);
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        c.A0 = 0x801f0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        t = (uint)c.A0;
        // 0x801f0000 minus 0x6248 is 0x801e9db8, the base of the second table. It is kept in A0
        // for all three lower-byte lookups.
        c.A0 = c.A0 - 0x6248u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)0x9db8), c.A0, t);
        t = (uint)c.V0;
        t_large_temp_ = (uint)c.A0;
        c.V0 = t + t_large_temp_;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, t, t_large_temp_);
        c.V0 = mem.ReadU8(c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        t = (uint)c.V0;
        c.V0 = c.V0 << 24;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, t);
        t = (uint)c.V0;
        c.V0 = (uint)((int)c.V0 >> 24);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 24, c.V0, t);
        t = (uint)c.V0;
        // The lower byte's entry is added to the 7 from the first lookup. A total of exactly 15
        // moves on to sp+0x21.
        c.V1 = c.V0 + 7u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 2, (short)7, c.V1, t);
        t = 0u;
        c.V0 = 0xfu;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)15, c.V0, t);
        if (c.V1 != c.V0) {
        t = (uint)c.V1;
        c.S0 = c.V1 + 14u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, (short)14, c.S0, t);
        } else {
        t = (uint)c.V1;
        c.S0 = c.V1 + 14u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, (short)14, c.S0, t);
        c.V0 = mem.ReadU8(c.SP + 0x21u);
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        t = (uint)c.V0;
        t_large_temp_ = (uint)c.A0;
        c.V0 = t + t_large_temp_;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, t, t_large_temp_);
        c.V0 = mem.ReadU8(c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        t = (uint)c.V0;
        c.V0 = c.V0 << 24;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, t);
        t = (uint)c.V0;
        c.V0 = (uint)((int)c.V0 >> 24);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 24, c.V0, t);
        t = (uint)c.V0;
        // Likewise, an entry plus 15 that equals 23 moves on to the lowest byte, sp+0x20, whose
        // entry plus 23 is the final count.
        c.V1 = c.V0 + 15u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 2, (short)15, c.V1, t);
        t = 0u;
        c.V0 = 0x17u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)23, c.V0, t);
        if (c.V1 != c.V0) {
        t = (uint)c.V1;
        c.S0 = c.V1 + 14u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, (short)14, c.S0, t);
        } else {
        t = (uint)c.V1;
        c.S0 = c.V1 + 14u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, (short)14, c.S0, t);
        c.V0 = mem.ReadU8(c.SP + 0x20u);
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        t = (uint)c.V0;
        t_large_temp_ = (uint)c.A0;
        c.V0 = t + t_large_temp_;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, t, t_large_temp_);
        c.V0 = mem.ReadU8(c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        t = (uint)c.V0;
        c.V0 = c.V0 << 24;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, t);
        t = (uint)c.V0;
        c.V0 = (uint)((int)c.V0 >> 24);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 24, c.V0, t);
        t = (uint)c.V0;
        c.V1 = c.V0 + 23u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 2, (short)23, c.V1, t);
        t = (uint)c.V1;
        c.S0 = c.V1 + 14u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, (short)14, c.S0, t);
        }
        }
        }
        t = (uint)c.S0;
        // An odd S0 is made even by lowering both the shift count and S0 by one, so S0 >> 1 is
        // exact when the root is rescaled. For example, a count of 5 gives S0 = 19; the sum is
        // shifted left 4 and S0 becomes 18.
        c.V0 = c.S0 & 0x1u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, (ushort)1, c.V0, t);
        if (c.V0 != 0) {
        // With a count of zero or below, V1 is still decremented, but the sum is shifted right by
        // 1 arithmetically instead of by the count.
        if ((int)c.V1 <= 0)
        {
        t = (uint)c.V1;
        c.V1 = c.V1 - 1;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)0xffff), c.V1, t);
        t = c.SP + 0x20u;
        c.V0 = mem.ReadU32(t);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t, c.V0);
        t = (uint)c.V0;
        c.V0 = (uint)((int)c.V0 >> 1);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 1, c.V0, t);
        } else {
        t = (uint)c.V1;
        c.V1 = c.V1 - 1;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)0xffff), c.V1, t);
        t = c.SP + 0x20u;
        c.V0 = mem.ReadU32(t);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t, c.V0);
        t = (uint)c.V1;
        t_large_temp_ = (uint)c.V0;
        // The variable shift uses only the low 5 bits of V1, as MIPS sllv does.
        c.V0 = t_large_temp_ << ((int)t & 31);
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, (int)t & 31, c.V0, t_large_temp_);
        }
        mem.WriteU32(c.SP + 0x20u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x20u, c.V0);
        t = (uint)c.S0;
        c.S0 = c.S0 - 1;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)0xffff), c.S0, t);
        } else {
        // With an even S0, the sum is shifted left by the full count with no adjustment.
        t = c.SP + 0x20u;
        c.V0 = mem.ReadU32(t);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t, c.V0);
        t = (uint)c.V1;
        t_large_temp_ = (uint)c.V0;
        c.V0 = t_large_temp_ << ((int)t & 31);
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, (int)t & 31, c.V0, t_large_temp_);
        mem.WriteU32(c.SP + 0x20u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x20u, c.V0);
        }
        t = c.SP + 0x20u;
        // A0 carries the shifted sum into SquareRoot0, and its result is taken from V0.
        c.A0 = mem.ReadU32(t);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, t, c.A0);
        // RA is loaded with the emulated return address before each call, as a jal would set it.
        c.RA = 0x80143190u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        SquareRoot0(c, m);
    c.A0 = c.V0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
        t = (uint)c.S0;
        // V1 = 14 - (S0 >> 1) rescales the root. With S0 = 18, V1 is 5, so the root is shifted
        // left 5. A negative V1 instead shifts it right by -V1, arithmetically.
        c.V1 = (uint)((int)c.S0 >> 1);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 16, 1, c.V1, t);
        t = 0u;
        c.V0 = 0xeu;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)14, c.V0, t);
        t = (uint)c.V0;
        t_large_temp_ = (uint)c.V1;
        c.V1 = t - t_large_temp_;
        if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 2, 3, c.V1, t, t_large_temp_);
        if ((int)c.V1 >= 0) {
        t = 0u;
        t_large_temp_ = (uint)c.V1;
        // V0 = -V1 is computed on both paths, but only the right-shift path uses it as the shift
        // amount.
        c.V0 = t - t_large_temp_;
        if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 3, c.V0, t, t_large_temp_);
        t = (uint)c.V1;
        t_large_temp_ = (uint)c.A0;
        c.A0 = t_large_temp_ << ((int)t & 31);
        if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, (int)t & 31, c.A0, t_large_temp_);
        } else {
        t = 0u;
        t_large_temp_ = (uint)c.V1;
        c.V0 = t - t_large_temp_;
        if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 3, c.V0, t, t_large_temp_);
        t = (uint)c.V0;
        t_large_temp_ = (uint)c.A0;
        c.A0 = (uint)((int)t_large_temp_ >> ((int)t & 31));
        if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, (int)t & 31, c.A0, t_large_temp_);
        }
        } else {
        // Slot 0x18 receives the non-positive sum, matching the slot written on the positive path.
        mem.WriteU32(c.SP + 0x18u, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x18u, c.V1);
            c.A0 = 0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
        }
        // The magnitude goes to slot 0x10 and, on both paths below, to slot 0x30, from which it is
        // reloaded as A1.
        mem.WriteU32(c.SP + 0x10u, c.A0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 0x10u, c.A0);
        // This branch is taken for a zero magnitude, or for a rescaled root that reads as negative
        // in signed form.
        if ((int)c.A0 <= 0)
        {
        mem.WriteU32(c.SP + 0x30u, c.A0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 0x30u, c.A0);
        // Every ratan2 argument is shifted arithmetically right by 2, and both arguments of a call
        // get the same shift, so their ratio is kept up to rounding.
        t = c.S1 + 0x14u;
        c.A0 = mem.ReadU32(t);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, t, c.A0);
        t = c.SP + 0x30u;
        c.A1 = mem.ReadU32(t);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, t, c.A1);
        t = (uint)c.A0;
        c.A0 = (uint)((int)c.A0 >> 2);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 2, c.A0, t);
        t = 0u;
        t_large_temp_ = (uint)c.A0;
        // Negation is done by subtracting from zero, so A0 becomes -(record[0x14] >> 2).
        c.A0 = t - t_large_temp_;
        if (Pgxp.CpuTracking) PgxpCpu.Sub(4, 0, 4, c.A0, t, t_large_temp_);
        t = (uint)c.A1;
        c.A1 = (uint)((int)c.A1 >> 2);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 2, c.A1, t);
        c.RA = 0x8014320cu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        ratan2(c, m);
        // Only the low 16 bits of the ratan2 result are stored.
        mem.WriteU16(c.S2, (ushort)c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S2, c.V0);
        // On this path the middle halfword is set to zero instead of being computed.
        mem.WriteU16(c.S2 + 0x2u, (ushort)0);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.S2 + 0x2u, 0u);
        t = c.S1 + 0x4u;
        c.A0 = mem.ReadU32(t);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, t, c.A0);
        // A1 is loaded unshifted here; the shared tail after the branch applies its shift by 2.
        t = c.S1;
        c.A1 = mem.ReadU32(t);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, t, c.A1);
        t = (uint)c.A0;
        c.A0 = (uint)((int)c.A0 >> 2);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 2, c.A0, t);
        t = 0u;
        t_large_temp_ = (uint)c.A0;
        c.A0 = t - t_large_temp_;
        if (Pgxp.CpuTracking) PgxpCpu.Sub(4, 0, 4, c.A0, t, t_large_temp_);
        } else {
        // The positive path makes the same first call, ratan2(-(record[0x14] >> 2), magnitude >>
        // 2), and stores the result in the first halfword.
        mem.WriteU32(c.SP + 0x30u, c.A0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 0x30u, c.A0);
        t = c.S1 + 0x14u;
        c.A0 = mem.ReadU32(t);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, t, c.A0);
        t = c.SP + 0x30u;
        c.A1 = mem.ReadU32(t);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, t, c.A1);
        t = (uint)c.A0;
        c.A0 = (uint)((int)c.A0 >> 2);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 2, c.A0, t);
        t = 0u;
        t_large_temp_ = (uint)c.A0;
        c.A0 = t - t_large_temp_;
        if (Pgxp.CpuTracking) PgxpCpu.Sub(4, 0, 4, c.A0, t, t_large_temp_);
        t = (uint)c.A1;
        c.A1 = (uint)((int)c.A1 >> 2);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 2, c.A1, t);
        c.RA = 0x801431c8u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        ratan2(c, m);
        mem.WriteU16(c.S2, (ushort)c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S2, c.V0);
        // The second halfword comes from ratan2(record[8] >> 2, record[0x20] >> 2). These are the
        // same two words that were squared at the start.
        t = c.S1 + 8u;
        c.A0 = mem.ReadU32(t);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, t, c.A0);
        t = c.S1 + 0x20u;
        c.A1 = mem.ReadU32(t);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, t, c.A1);
        t = (uint)c.A0;
        c.A0 = (uint)((int)c.A0 >> 2);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 2, c.A0, t);
        t = (uint)c.A1;
        c.A1 = (uint)((int)c.A1 >> 2);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 2, c.A1, t);
        c.RA = 0x801431e0u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        ratan2(c, m);
        mem.WriteU16(c.S2 + 0x2u, (ushort)c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S2 + 0x2u, c.V0);
        // The third call here uses record[0xc] and record[0x10]. On the other path it uses
        // -(record[4] >> 2) and record[0].
        t = c.S1 + 0xcu;
        c.A0 = mem.ReadU32(t);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, t, c.A0);
        t = c.S1 + 0x10u;
        c.A1 = mem.ReadU32(t);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, t, c.A1);
        t = (uint)c.A0;
        c.A0 = (uint)((int)c.A0 >> 2);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 2, c.A0, t);
        }
        // Both paths arrive here with A0 ready and A1 still unshifted, so this one shift completes
        // the third call's arguments.
        t = (uint)c.A1;
        c.A1 = (uint)((int)c.A1 >> 2);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 2, c.A1, t);
        c.RA = 0x8014322cu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        ratan2(c, m);
        // The third halfword of the output ends up at offset 4, so the function writes six bytes
        // at S2 in total.
        mem.WriteU16(c.S2 + 0x4u, (ushort)c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S2 + 0x4u, c.V0);
        // The saved registers are reloaded from the same slots used in the prologue, and SP is
        // moved back by 0x48.
        t = c.SP + 0x44u;
        c.RA = mem.ReadU32(t);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, t, c.RA);
        t = c.SP + 0x40u;
        c.S2 = mem.ReadU32(t);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(18, t, c.S2);
        t = c.SP + 0x3cu;
        c.S1 = mem.ReadU32(t);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, t, c.S1);
        t = c.SP + 0x38u;
        c.S0 = mem.ReadU32(t);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, t, c.S0);
        t = (uint)c.SP;
        c.SP = c.SP + 0x48u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)0x48, c.SP, t);
    }
    }}
