/*
 * Takes a base address in A0 and a signed value in A1, divides the value by five, and uses the
 * quotient to pick a byte counter at base + quotient + 0x3FD. While that counter is below two, it
 * stores quotient*2 + counter in the word at base+0x410 and bumps the counter. Otherwise it stores
 * 8 there when both of two further checks pass, and -1 when either fails. All three paths end by
 * setting the byte at base+0x3FC to 1. Each register step is mirrored to PgxpCpu when
 * Pgxp.CpuTracking is on, using MIPS register numbers (2 = V0 through 7 = A3).
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

// Original name: Jet_Moto_main
public static partial class Jet_Moto_main {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8011C88C(CpuContext c, IMemory m) {
        var ram = (PSMemory)m;

        ExecutionTrace.Enter(0x8011C88C);
        // 0x66666667 is a fixed-point reciprocal of five: taking HI of the signed 64-bit product
        // and shifting it right by one gives floor(A1/5).
        c.V0 = 0x66660000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        uint __v0_prev = c.V0;
        c.V0 = (uint)(c.V0 | 0x00006667);
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, 0x00006667, c.V0, __v0_prev);
        uint __m0 = c.A1;
        uint __m1 = c.V0;
        long mult_result = ((long)(int)__m0) * ((long)(int)__m1);
        c.LO = (uint)mult_result;
        c.HI = (uint)(mult_result >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(5, 2, c.HI, c.LO, __m0, __m1, signed: true);
        // A0 is copied to A2 because A0 is reused below for the counter byte; A2 stays the base
        // for every later write.
        c.A2 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 4, c.A2);
        uint __s0 = c.A1;
        // A1 becomes 0 for a non-negative input and -1 for a negative one; subtracting it later
        // turns the floored quotient into one rounded toward zero.
        c.A1 = (uint)((int)c.A1 >> 31);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 31, c.A1, __s0);
        c.A3 = c.HI;
        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(7, c.A3, c.HI);
        uint __s1 = (uint)((int)c.A3 >> 1);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 7, 1, __s1, c.A3);
        c.V0 = __s1;
        uint __v1 = c.V0;
        uint __a2 = c.A1;
        // Example: A1 = 12 gives HI = 4, shifted 2, minus 0 = 2; A1 = -7 gives HI = -3, shifted
        // -2, minus -1 = -1, matching truncating division.
        c.A1 = (uint)(__v1 - __a2);
        if (Pgxp.CpuTracking) PgxpCpu.Sub(5, 2, 5, c.A1, __v1, __a2);
        uint __a0 = c.A2;
        uint __a1 = c.A1;
        c.V1 = (uint)(__a0 + __a1);
        if (Pgxp.CpuTracking) PgxpCpu.Add(3, 6, 5, c.V1, __a0, __a1);
        // The counter is indexed by the quotient, so quotients 0, 1 and 2 select bytes 0x3FD,
        // 0x3FE and 0x3FF past the base.
        c.V0 = ram.ReadU8((uint)(c.V1 + 0x3FD));
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        uint __v0 = c.V0;
        c.A0 = (uint)(c.V0 & 0xFF);
        if (Pgxp.CpuTracking) PgxpCpu.Andi(4, 2, 0xFF, c.A0, __v0);
        uint __a0_2 = c.A0;
        // After masking, the byte is 0 to 255, so this signed compare only tests for 0 or 1.
        c.V0 = (uint)(((int)c.A0 < 2) ? 1 : 0);
        if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 4, 2, c.V0, __a0_2);
        if (c.V0 == 0) {
            uint __a1_2 = c.A1;
            c.V0 = (uint)(c.A1 << 1);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 5, 1, c.V0, __a1_2);
        } else {
            uint __a1_3 = c.A1;
            c.V0 = (uint)(c.A1 << 1);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 5, 1, c.V0, __a1_3);
            uint __v0_2 = c.V0;
            uint __a0_3 = c.A0;
            // Example: quotient 1 with counter 0 stores 2; quotient 2 with counter 1 stores 5.
            c.V0 = (uint)(__v0_2 + __a0_3);
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, __v0_2, __a0_3);
            ram.WriteU32((uint)(c.A2 + 0x410), c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A2 + 0x410, c.V0);
            c.V0 = ram.ReadU8((uint)(c.V1 + 0x3FD));
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            uint __v0_3 = c.V0;
            c.V0 = (uint)(c.V0 + 1);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 0x1, c.V0, __v0_3);
            ram.WriteU8((uint)(c.V1 + 0x3FD), (byte)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V1 + unchecked((uint)0x3FD), c.V0);
            // This reread only refreshes V0, which is overwritten on the next line.
            c.V0 = ram.ReadU8((uint)(c.V1 + 0x3FD));
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            c.V0 = 1;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x1, c.V0, 0);
            ram.WriteU8((uint)(c.A2 + 0x3FC), (byte)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A2 + unchecked((uint)0x3FC), c.V0);
            return;
        }
        // Reached only when the counter is 2 or more.
        uint __addr_1 = (uint)(c.A2 + 0x3FC);
        c.V0 = ram.ReadU32(__addr_1);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __addr_1, c.V0);
        c.A0 = 0x02020000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        uint __a0_4 = c.A0;
        c.A0 = (uint)(c.A0 | 0x200);
        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, 0x200, c.A0, __a0_4);
        c.V1 = 0xFFFFFF00;
        if (Pgxp.CpuTracking) PgxpCpu.Const(3, c.V1);
        uint __v0_4 = c.V0;
        uint __v1_2 = c.V1;
        // Masking off the low byte ignores the 0x3FC flag byte, so only the upper 24 bits must
        // equal 0x02020200; read little-endian, that means bytes 0x3FD to 0x3FF each hold 2.
        c.V0 = (uint)(__v0_4 & __v1_2);
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 3, c.V0, __v0_4, __v1_2);
        if (c.V0 != c.A0) {
            // -1 is loaded on both sides of the branch so that it is the value stored at 0x410
            // whenever either check fails.
            c.V0 = 0xFFFFFFFF;
            if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
        } else {
            c.V0 = 0xFFFFFFFF;
            if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
            uint __addr_2 = (uint)(c.A2 + 0x400);
            c.V0 = ram.ReadU32(__addr_2);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __addr_2, c.V0);
            c.V1 = 2;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 0x2, c.V1, 0);
            uint __v0_5 = c.V0;
            // Only the low 16 bits of the word at base+0x400 are compared with 2.
            c.V0 = (uint)(c.V0 & 0xFFFF);
            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 0xFFFF, c.V0, __v0_5);
            if (c.V0 != c.V1) {
                c.V0 = 0xFFFFFFFF;
                if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
            } else {
                c.V0 = 0xFFFFFFFF;
                if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                c.V0 = 8;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x8, c.V0, 0);
                // When both checks pass, 0x410 gets 8, and the flag bytes 0x401 and 0x3FC are set
                // to 1.
                ram.WriteU32((uint)(c.A2 + 0x410), c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A2 + 0x410, c.V0);
                c.V0 = 1;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x1, c.V0, 0);
                ram.WriteU8((uint)(c.A2 + 0x401), (byte)c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A2 + unchecked((uint)0x401), c.V0);
                c.V0 = 1;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x1, c.V0, 0);
                ram.WriteU8((uint)(c.A2 + 0x3FC), (byte)c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A2 + unchecked((uint)0x3FC), c.V0);
                return;
            }
        }
        // On a failed check V0 still holds -1, so 0x410 becomes 0xFFFFFFFF before the 0x3FC byte
        // is set to 1, as on the other paths.
        ram.WriteU32((uint)(c.A2 + 0x410), c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A2 + 0x410, c.V0);
        c.V0 = 1;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x1, c.V0, 0);
        ram.WriteU8((uint)(c.A2 + 0x3FC), (byte)c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A2 + unchecked((uint)0x3FC), c.V0);
    }
}
