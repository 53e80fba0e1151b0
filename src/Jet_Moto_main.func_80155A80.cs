/*
 * Reads three 32-bit fixed-point components from the address in A3, negates them into a stack
 * vector, and writes a scaled result vector to the address in A0; that address is also returned in
 * V0. Every product is formed in 64 bits and then shifted right by 14, so the values act as
 * numbers with 14 fraction bits. The squared length is normalized with a byte-table cascade,
 * passed to SquareRoot0 in A0, and the root it returns is shifted back to give the length. When
 * the length is nonzero, the negated vector is multiplied by its reciprocal. Each component is
 * then multiplied by the squared length times the word at GP+0x68C, shifted left by 8. The
 * callee-saved registers it uses are spilled to a 184-byte frame and restored before returning.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class Jet_Moto_main {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80155A80(CpuContext c, IMemory m) {
        // The body uses PSMemory's typed reads and writes, so the IMemory passed in has to be a
        // PSMemory or this cast throws.
        var mem = (PSMemory)m;
        // Records the entry address so the execution trace can place this call.
        ExecutionTrace.Enter(0x80155A80u);
        uint _old0 = c.SP;
        // Opens the frame. SP+0x90 through SP+0xB4 hold the spilled registers, SP+0x10 through
        // SP+0x18 hold the working vector, and the remaining slots between them are scratch.
        c.SP = c.SP - 184;
        // Each Pgxp line after an operation repeats that operation for the precision tracker,
        // using the register numbers shown. It runs only while CPU tracking is on and does not
        // change any result.
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-184)), c.SP, _old0);
        mem.WriteU32(c.SP + 0x98, c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 0x98, c.S2);
        // The output pointer moves into callee-saved S2 so it survives the SquareRoot0 call. The
        // final stores and the return value both use it.
        c.S2 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(18, 4, c.S2);
        // All three input words are read before anything is written. This keeps the output intact
        // even when it sits at the same address as the input.
        uint _a0 = c.A3;
        c.V0 = mem.ReadU32(_a0);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _a0, c.V0);
        uint _a1 = c.A3 + 4;
        c.V1 = mem.ReadU32(_a1);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _a1, c.V1);
        uint _a2 = c.A3 + 8;
        c.A0 = mem.ReadU32(_a2);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _a2, c.A0);
        mem.WriteU32(c.SP + 0x94, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 0x94, c.S1);
        uint _old1 = c.SP;
        // S1 points to the working vector at SP+0x10. The normalization step reads and writes its
        // components through S1, S1+4 and S1+8.
        c.S1 = c.SP + 0x10;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 29, unchecked((short)0x10), c.S1, _old1);
        // The return address and the frame pointer are saved too, because RA is overwritten for
        // the SquareRoot0 call.
        mem.WriteU32(c.SP + 0xB4, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0xB4, c.RA);
        mem.WriteU32(c.SP + 0xB0, c.FP);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(30, c.SP + 0xB0, c.FP);
        mem.WriteU32(c.SP + 0xAC, c.S7);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(23, c.SP + 0xAC, c.S7);
        mem.WriteU32(c.SP + 0xA8, c.S6);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP + 0xA8, c.S6);
        mem.WriteU32(c.SP + 0xA4, c.S5);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 0xA4, c.S5);
        mem.WriteU32(c.SP + 0xA0, c.S4);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 0xA0, c.S4);
        mem.WriteU32(c.SP + 0x9C, c.S3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 0x9C, c.S3);
        mem.WriteU32(c.SP + 0x90, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x90, c.S0);
        uint _old11 = 0x0u;
        uint _sub11_b = c.V0;
        // Negation is a wrapping 0 - x in 32 bits, so an input of 0x80000000 comes out unchanged.
        c.V0 = (uint)(_old11 - _sub11_b);
        if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 2, c.V0, _old11, _sub11_b);
        uint _old12 = 0x0u;
        uint _sub12_b = c.V1;
        c.V1 = (uint)(_old12 - _sub12_b);
        if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 0, 3, c.V1, _old12, _sub12_b);
        uint _old13 = 0x0u;
        uint _sub13_b = c.A0;
        c.A0 = (uint)(_old13 - _sub13_b);
        if (Pgxp.CpuTracking) PgxpCpu.Sub(4, 0, 4, c.A0, _old13, _sub13_b);
        // Each negated component is stored twice. The copy at SP+0x10/0x14/0x18 is the working
        // vector that later steps overwrite. The copy at SP+0x20/0x28/0x30 is not read again here.
        mem.WriteU32(c.SP + 0x20, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x20, c.V0);
        mem.WriteU32(c.SP + 0x10, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x10, c.V0);
        mem.WriteU32(c.SP + 0x28, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x28, c.V1);
        mem.WriteU32(c.SP + 0x14, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x14, c.V1);
        mem.WriteU32(c.SP + 0x30, c.A0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 0x30, c.A0);
        mem.WriteU32(c.SP + 0x18, c.A0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 0x18, c.A0);
        uint _MULT_0_a = c.V0;
        uint _MULT_0_b = c.V0;
        // This is a fixed-point square. The 64-bit signed product is shifted right by 14, built as
        // HI<<18 | LO>>14, and truncated to 32 bits. For example, 2.0 is 32768; 32768*32768 =
        // 2^30, and 2^30 >> 14 = 65536, which is 4.0. Components above about 2^22 in magnitude
        // overflow this 32-bit result.
        long _MULT_0_p = (long)(int)_MULT_0_a * (long)(int)_MULT_0_b;
        c.LO = unchecked((uint)_MULT_0_p);
        c.HI = unchecked((uint)(_MULT_0_p >> 32));
        if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 2, c.HI, c.LO, _MULT_0_a, _MULT_0_b, true);
        c.A1 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(5, c.A1, c.LO);
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
        uint _old17_a = c.A1;
        c.A1 = c.A1 >> 14;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(5, 5, 14, c.A1, _old17_a);
        uint _old18_a = c.T9;
        c.T9 = c.T9 << 18;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, _old18_a);
        uint _old19_a = c.T9;
        uint _old19_b = c.A1;
        c.A1 = (uint)(_old19_a | _old19_b);
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(5, 25, 5, c.A1, _old19_a, _old19_b);
        c.V0 = c.A1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 5, c.V0);
        mem.WriteU32(c.SP + 0x60, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x60, c.V0);
        uint _MULT_1_a = c.V1;
        uint _MULT_1_b = c.V1;
        long _MULT_1_p = (long)(int)_MULT_1_a * (long)(int)_MULT_1_b;
        c.LO = unchecked((uint)_MULT_1_p);
        c.HI = unchecked((uint)(_MULT_1_p >> 32));
        if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 3, c.HI, c.LO, _MULT_1_a, _MULT_1_b, true);
        c.A2 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(6, c.A2, c.LO);
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
        uint _old23_a = c.A2;
        c.A2 = c.A2 >> 14;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(6, 6, 14, c.A2, _old23_a);
        uint _old24_a = c.T9;
        c.T9 = c.T9 << 18;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, _old24_a);
        uint _old25_a = c.T9;
        uint _old25_b = c.A2;
        c.A2 = (uint)(_old25_a | _old25_b);
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(6, 25, 6, c.A2, _old25_a, _old25_b);
        c.V1 = c.A2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(3, 6, c.V1);
        uint _old27_a = c.V0;
        uint _old27_b = c.V1;
        // Adds the first two squares with wrapping 32-bit addition, so large inputs can wrap the
        // sum.
        c.V0 = (uint)(_old27_a + _old27_b);
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, _old27_a, _old27_b);
        mem.WriteU32(c.SP + 0x68, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x68, c.V1);
        c.V1 = c.T0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(3, 8, c.V1);
        mem.WriteU32(c.SP + 0x58, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x58, c.V0);
        uint _MULT_2_a = c.A0;
        uint _MULT_2_b = c.A0;
        // Squares z in the same way. The next add produces x²+y²+z² in V0.
        long _MULT_2_p = (long)(int)_MULT_2_a * (long)(int)_MULT_2_b;
        c.LO = unchecked((uint)_MULT_2_p);
        c.HI = unchecked((uint)(_MULT_2_p >> 32));
        if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 4, c.HI, c.LO, _MULT_2_a, _MULT_2_b, true);
        c.V1 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
        uint _old30_a = c.V1;
        c.V1 = c.V1 >> 14;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 3, 14, c.V1, _old30_a);
        uint _old31_a = c.T9;
        c.T9 = c.T9 << 18;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, _old31_a);
        uint _old32_a = c.T9;
        uint _old32_b = c.V1;
        c.V1 = (uint)(_old32_a | _old32_b);
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 25, 3, c.V1, _old32_a, _old32_b);
        uint _old34_a = c.V0;
        uint _old34_b = c.V1;
        c.V0 = (uint)(_old34_a + _old34_b);
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, _old34_a, _old34_b);
        mem.WriteU32(c.SP + 0x60, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x60, c.V1);
        // A signed test: only a positive squared length goes on to the square root. A zero sum, or
        // one that wrapped negative, takes the else branch, where the length becomes 0.
        if ((int)c.V0 > 0) {
            mem.WriteU32(c.SP + 0x50, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x50, c.V0);
            // The sum is stored at SP+0x58 so the following byte loads can look at it one byte at
            // a time, starting with the highest.
            mem.WriteU32(c.SP + 0x58, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x58, c.V0);
            // On this little-endian memory, SP+0x5B is the most significant byte of the sum word.
            // That byte indexes the first lookup table.
            uint _lbu35_a = c.SP + 0x5B;
            c.V0 = mem.ReadU8(_lbu35_a);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            uint _andi36_a = c.V0;
            c.V0 = c.V0 & 0xFFu;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)0xFF, c.V0, _andi36_a);
            c.At = 0x801F0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint _addu37_a = c.At;
            uint _addu37_b = c.V0;
            c.At = (uint)(_addu37_a + _addu37_b);
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, _addu37_a, _addu37_b);
            // The first table starts at 0x801F0000 - 24792. The value read from it is
            // sign-extended from 8 bits into V1.
            uint _lbu38_a = c.At - 24792;
            c.V0 = mem.ReadU8(_lbu38_a);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            uint _old39_a = c.V0;
            c.V0 = c.V0 << 24;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, _old39_a);
            uint _sra40_a = c.V0;
            c.V1 = (uint)((int)c.V0 >> 24);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 2, 24, c.V1, _sra40_a);
            uint _old41 = 0x0u;
            // If the top-byte entry is not 7, V1 is final. If it is 7, the cascade reads the next
            // lower byte.
            c.V0 = 0x7u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)0x7, c.V0, _old41);
            if (c.V1 != c.V0) {
                uint _old43_a = c.V1;
                // Every path through the cascade sets S0 to V1 + 14. The later parity test and the
                // shift back after the square root both depend on this.
                c.S0 = c.V1 + 0xE;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, 14, c.S0, _old43_a);
            } else {
                uint _old45_a = c.V1;
                c.S0 = c.V1 + 0xE;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, 14, c.S0, _old45_a);
                uint _lbu46_a = c.SP + 0x5A;
                c.V0 = mem.ReadU8(_lbu46_a);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                // The three lower bytes use a second table, at 0x801F0000 - 25160. Its base stays
                // in A0 for the remaining lookups.
                c.A0 = 0x801F0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                uint _old47_a = c.A0;
                c.A0 = unchecked(c.A0 - 25160);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)(-25160)), c.A0, _old47_a);
                uint _old48_a = c.V0;
                uint _old48_b = c.A0;
                c.V0 = (uint)(_old48_a + _old48_b);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, _old48_a, _old48_b);
                uint _lbu49_a = c.V0;
                c.V0 = mem.ReadU8(_lbu49_a);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                uint _old50_a = c.V0;
                c.V0 = c.V0 << 24;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, _old50_a);
                uint _sra51_a = c.V0;
                c.V0 = (uint)((int)c.V0 >> 24);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 24, c.V0, _sra51_a);
                uint _old52_a = c.V0;
                // The second-byte entry is offset by 7. The result is compared with 15 to decide
                // whether to read the third byte.
                c.V1 = c.V0 + 0x7;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 2, 7, c.V1, _old52_a);
                uint _old53 = 0x0u;
                c.V0 = 0xF;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)0xF, c.V0, _old53);
                if (c.V1 != c.V0) {
                    uint _old55_a = c.V1;
                    c.S0 = c.V1 + 0xE;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, 14, c.S0, _old55_a);
                } else {
                    uint _old57_a = c.V1;
                    c.S0 = c.V1 + 0xE;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, 14, c.S0, _old57_a);
                    // SP+0x59 is the third-highest byte of the sum. Its entry is offset by 15 and
                    // compared with 23 (0x17).
                    uint _lbu58_a = c.SP + 0x59;
                    c.V0 = mem.ReadU8(_lbu58_a);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    uint _addu59_a = c.V0;
                    uint _addu59_b = c.A0;
                    c.V0 = (uint)(_addu59_a + _addu59_b);
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, _addu59_a, _addu59_b);
                    uint _lbu60_a = c.V0;
                    c.V0 = mem.ReadU8(_lbu60_a);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    uint _old61_a = c.V0;
                    c.V0 = c.V0 << 24;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, _old61_a);
                    uint _sra62_a = c.V0;
                    c.V0 = (uint)((int)c.V0 >> 24);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 24, c.V0, _sra62_a);
                    uint _old63_a = c.V0;
                    c.V1 = c.V0 + 0xF;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 2, 15, c.V1, _old63_a);
                    uint _old64 = 0x0u;
                    c.V0 = 0x17;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)0x17, c.V0, _old64);
                    if (c.V1 != c.V0) {
                        uint _old66_a = c.V1;
                        c.S0 = c.V1 + 0xE;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, 14, c.S0, _old66_a);
                    } else {
                        uint _old68_a = c.V1;
                        c.S0 = c.V1 + 0xE;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, 14, c.S0, _old68_a);
                        // SP+0x58 is the lowest byte. Its entry is offset by 23 and ends the
                        // cascade with no further test.
                        uint _lbu69_a = c.SP + 0x58;
                        c.V0 = mem.ReadU8(_lbu69_a);
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                        uint _addu70_a = c.V0;
                        uint _addu70_b = c.A0;
                        c.V0 = (uint)(_addu70_a + _addu70_b);
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, _addu70_a, _addu70_b);
                        uint _lbu71_a = c.V0;
                        c.V0 = mem.ReadU8(_lbu71_a);
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                        uint _old72_a = c.V0;
                        c.V0 = c.V0 << 24;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, _old72_a);
                        uint _sra73_a = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 24);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 24, c.V0, _sra73_a);
                        uint _old74_a = c.V0;
                        c.V1 = c.V0 + 0x17;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 2, 23, c.V1, _old74_a);
                        uint _old75_a = c.V1;
                        c.S0 = c.V1 + 0xE;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, 14, c.S0, _old75_a);
                    }
                }
            }
            uint _old80 = c.S0;
            // S0 has the same parity as V1. The odd case lowers both the shift and S0 by one, so
            // that later halving S0 loses nothing.
            c.V0 = c.S0 & 0x1u;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, (ushort)0x1, c.V0, _old80);
            if (c.V0 != 0x0u) {
                // When V1 is not positive, V1 - 1 cannot serve as a left-shift count. The word is
                // arithmetically shifted right by one instead.
                if ((int)c.V1 <= 0) {
                    uint _old83 = c.V1;
                    c.V1 = unchecked(c.V1 - 1);
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)(-1)), c.V1, _old83);
                    uint _lw88a = c.SP + 0x58;
                    c.V0 = mem.ReadU32(_lw88a);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _lw88a, c.V0);
                    uint _sra89_a = c.V0;
                    c.V0 = (uint)((int)c.V0 >> 1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 1, c.V0, _sra89_a);
                } else {
                    uint _old85 = c.V1;
                    c.V1 = unchecked(c.V1 - 1);
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)(-1)), c.V1, _old85);
                    uint _lw86a = c.SP + 0x58;
                    c.V0 = mem.ReadU32(_lw86a);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _lw86a, c.V0);
                    uint _sllv87_a = c.V1;
                    uint _sllv87_b = c.V0;
                    // When V1 is positive and odd, the word shifts left by the even count V1 - 1.
                    // The MIPS shift uses only the low 5 bits of the count.
                    c.V0 = (uint)(_sllv87_b << ((int)_sllv87_a & 31));
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, unchecked((int)_sllv87_a & 31), c.V0, _sllv87_b);
                }
                // The adjusted sum is written back to SP+0x58, which is the single place the
                // square-root argument is loaded from.
                mem.WriteU32(c.SP + 0x58, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x58, c.V0);
                uint _old90 = c.S0;
                // Keeps S0 equal to the applied shift plus 14. For example, V1 = 5 gives a shift
                // of 4 and S0 = 18.
                c.S0 = unchecked(c.S0 - 1);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)(-1)), c.S0, _old90);
            } else {
                uint _lw91a = c.SP + 0x58;
                c.V0 = mem.ReadU32(_lw91a);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _lw91a, c.V0);
                uint _sllv92_a = c.V1;
                uint _sllv92_b = c.V0;
                // When V1 is even, the shift is V1 itself and S0 stays at V1 + 14.
                c.V0 = (uint)(_sllv92_b << ((int)_sllv92_a & 31));
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, unchecked((int)_sllv92_a & 31), c.V0, _sllv92_b);
                mem.WriteU32(c.SP + 0x58, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x58, c.V0);
            }
            uint _lw93a = c.SP + 0x58;
            c.A0 = mem.ReadU32(_lw93a);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _lw93a, c.A0);
            // RA is set the way the call instruction would set it. SquareRoot0 takes the
            // normalized sum in A0 and returns its result in V0.
            c.RA = 0x80155C68u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            SquareRoot0(c, m);
            c.A1 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 2, c.A1);
            uint _sra94_a = c.S0;
            // Undoes the normalization. The root is shifted by 14 - (S0 >> 1). For a shift k, this
            // is 7 - k/2. If SquareRoot0 returns the integer square root, a shift of k turns the
            // root into √sum · 2^(k/2). Shifting again gives √sum · 2^7, the root in the same
            // 14-bit scale. Example: sum 16384 (1.0) has root 128, and 128 · 2^7 = 16384 (1.0).
            c.V1 = (uint)((int)c.S0 >> 1);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 16, 1, c.V1, _sra94_a);
            uint _old95 = 0x0u;
            c.V0 = 0xE;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)0xE, c.V0, _old95);
            uint _old96_a = c.V0;
            uint _old96_b = c.V1;
            c.V1 = (uint)(_old96_a - _old96_b);
            if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 2, 3, c.V1, _old96_a, _old96_b);
            // A non-negative count shifts the root left. In that branch, the negation computed
            // into V0 is not used.
            if ((int)c.V1 >= 0) {
                uint _old98 = 0x0u;
                uint _sub98_b = c.V1;
                c.V0 = (uint)(_old98 - _sub98_b);
                if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 3, c.V0, _old98, _sub98_b);
                uint _sllv102_a = c.V1;
                uint _sllv102_b = c.A1;
                c.A1 = (uint)(_sllv102_b << ((int)_sllv102_a & 31));
                if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, unchecked((int)_sllv102_a & 31), c.A1, _sllv102_b);
            } else {
                uint _old100 = 0x0u;
                uint _sub100_b = c.V1;
                c.V0 = (uint)(_old100 - _sub100_b);
                if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 3, c.V0, _old100, _sub100_b);
                uint _srav101_a = c.V0;
                uint _srav101_b = c.A1;
                // A negative count shifts the root right arithmetically by its magnitude, again
                // using only the low 5 bits.
                c.A1 = (uint)((int)_srav101_b >> ((int)_srav101_a & 31));
                if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, unchecked((int)_srav101_a & 31), c.A1, _srav101_b);
            }
        } else {
            // With a non-positive squared length, the length in A1 is forced to 0. The later scale
            // factor then becomes 0 as well.
            mem.WriteU32(c.SP + 0x50, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x50, c.V0);
            c.A1 = 0x0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        }
        // A1 now holds the length. Neither branch below changes it, and the final scaling squares
        // it again.
        mem.WriteU32(c.SP + 0x48, c.A1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.SP + 0x48, c.A1);
        // A zero length skips normalization. The working vector is later multiplied by a scale of
        // 0, so the output is all zeros.
        if (c.A1 == 0x0u) {
            mem.WriteU32(c.SP + 0x40, c.A1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.SP + 0x40, c.A1);
        } else {
            mem.WriteU32(c.SP + 0x40, c.A1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.SP + 0x40, c.A1);
            c.A0 = c.S3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
            uint _old103 = 0x0u;
            c.T1 = 0x1u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(9, 0, (ushort)0x1, c.T1, _old103);
            // Computes 2^30 / length with a signed divide. The guard against a zero divisor and
            // the 0x80000000 / -1 case mirrors MIPS DIV. With the nonzero dividend 0x40000000, the
            // special case cannot arise here.
            c.T9 = 0x40000000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(25, c.T9);
            uint _old105_a = c.T9;
            uint _divu106_a = c.A1;
            if (_divu106_a != 0) {
                if (_old105_a == 0x80000000u && _divu106_a == 0xFFFFFFFFu) {
                    c.LO = 0x80000000u;
                    c.HI = 0u;
                } else {
                    c.LO = (uint)((int)_old105_a / (int)_divu106_a);
                    c.HI = (uint)((int)_old105_a % (int)_divu106_a);
                }
            }
            if (Pgxp.CpuTracking) PgxpCpu.Div(25, 5, c.HI, c.LO, _old105_a, _divu106_a, true);
            c.T9 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(25, c.T9, c.LO);
            uint _MULT_3_a = c.T1;
            uint _MULT_3_b = c.T9;
            // Multiplying by T1 = 1 and shifting right by 2 gives 2^28 / length, which is the
            // reciprocal in 14-bit fixed point. Example: length 16384 (1.0) gives 65536 >> 2 =
            // 16384 (1.0), and length 32768 (2.0) gives 8192 (0.5).
            long _MULT_3_p = (long)(int)_MULT_3_a * (long)(int)_MULT_3_b;
            c.LO = unchecked((uint)_MULT_3_p);
            c.HI = unchecked((uint)(_MULT_3_p >> 32));
            if (Pgxp.CpuTracking) PgxpCpu.Mult(9, 25, c.HI, c.LO, _MULT_3_a, _MULT_3_b, true);
            c.A0 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(4, c.A0, c.LO);
            c.T9 = c.HI;
            if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            uint _old109_a = c.A0;
            c.A0 = c.A0 >> 2;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(4, 4, 2, c.A0, _old109_a);
            uint _old110_a = c.T9;
            c.T9 = c.T9 << 30;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 30, c.T9, _old110_a);
            uint _old111_a = c.T9;
            uint _old111_b = c.A0;
            c.A0 = (uint)(_old111_a | _old111_b);
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(4, 25, 4, c.A0, _old111_a, _old111_b);
            mem.WriteU32(c.SP + 0x40, c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 0x40, c.A0);
            // Each working component is multiplied by the reciprocal with the same shift-14
            // product and written back in place. This yields the negated input at unit length.
            uint _lw112a = c.S1;
            c.V0 = mem.ReadU32(_lw112a);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _lw112a, c.V0);
            uint _MULT_4_a = c.V0;
            uint _MULT_4_b = c.A0;
            long _MULT_4_p = (long)(int)_MULT_4_a * (long)(int)_MULT_4_b;
            c.LO = unchecked((uint)_MULT_4_p);
            c.HI = unchecked((uint)(_MULT_4_p >> 32));
            if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 4, c.HI, c.LO, _MULT_4_a, _MULT_4_b, true);
            c.S4 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(20, c.S4, c.LO);
            c.T9 = c.HI;
            if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            uint _old114_a = c.S4;
            c.S4 = c.S4 >> 14;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(20, 20, 14, c.S4, _old114_a);
            uint _old115_a = c.T9;
            c.T9 = c.T9 << 18;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, _old115_a);
            uint _old116_a = c.T9;
            uint _old116_b = c.S4;
            c.S4 = (uint)(_old116_a | _old116_b);
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(20, 25, 20, c.S4, _old116_a, _old116_b);
            c.V0 = c.S4;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 20, c.V0);
            mem.WriteU32(c.SP + 0x40, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x40, c.V0);
            uint _lw117a = c.S1 + 4;
            c.V1 = mem.ReadU32(_lw117a);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _lw117a, c.V1);
            // The new x is stored after y has been loaded, so every component is read before it is
            // replaced.
            mem.WriteU32(c.S1, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1, c.V0);
            c.V0 = c.S5;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 21, c.V0);
            uint _MULT_5_a = c.V1;
            uint _MULT_5_b = c.A0;
            long _MULT_5_p = (long)(int)_MULT_5_a * (long)(int)_MULT_5_b;
            c.LO = unchecked((uint)_MULT_5_p);
            c.HI = unchecked((uint)(_MULT_5_p >> 32));
            if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 4, c.HI, c.LO, _MULT_5_a, _MULT_5_b, true);
            c.V0 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
            c.T9 = c.HI;
            if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            uint _old119_a = c.V0;
            c.V0 = c.V0 >> 14;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 14, c.V0, _old119_a);
            uint _old120_a = c.T9;
            c.T9 = c.T9 << 18;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, _old120_a);
            uint _old121_a = c.T9;
            uint _old121_b = c.V0;
            c.V0 = (uint)(_old121_a | _old121_b);
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 25, 2, c.V0, _old121_a, _old121_b);
            // The scaled components are also copied to SP+0x40, 0x48 and 0x50. Nothing later in
            // this method reads those copies.
            mem.WriteU32(c.SP + 0x48, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x48, c.V0);
            uint _lw122a = c.S1 + 8;
            c.V1 = mem.ReadU32(_lw122a);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _lw122a, c.V1);
            mem.WriteU32(c.S1 + 4, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 4, c.V0);
            c.V0 = c.S6;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 22, c.V0);
            uint _MULT_6_a = c.V1;
            uint _MULT_6_b = c.A0;
            long _MULT_6_p = (long)(int)_MULT_6_a * (long)(int)_MULT_6_b;
            c.LO = unchecked((uint)_MULT_6_p);
            c.HI = unchecked((uint)(_MULT_6_p >> 32));
            if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 4, c.HI, c.LO, _MULT_6_a, _MULT_6_b, true);
            c.V0 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
            c.T9 = c.HI;
            if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            uint _old124_a = c.V0;
            c.V0 = c.V0 >> 14;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 14, c.V0, _old124_a);
            uint _old125_a = c.T9;
            c.T9 = c.T9 << 18;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, _old125_a);
            uint _old126_a = c.T9;
            uint _old126_b = c.V0;
            c.V0 = (uint)(_old126_a | _old126_b);
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 25, 2, c.V0, _old126_a, _old126_b);
            mem.WriteU32(c.SP + 0x50, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x50, c.V0);
            mem.WriteU32(c.S1 + 8, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 8, c.V0);
        }
        c.V0 = c.S7;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 23, c.V0);
        mem.WriteU32(c.SP + 0x38, c.A1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.SP + 0x38, c.A1);
        // The length is copied to SP+0x38 and SP+0x70. Both slots are overwritten later in this
        // method before they are read.
        mem.WriteU32(c.SP + 0x70, c.A1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.SP + 0x70, c.A1);
        uint _MULT_7_a = c.A1;
        uint _MULT_7_b = c.A1;
        // Squares the length in 14-bit fixed point. This is the squared length after truncation by
        // the square root and the shifts, not the earlier raw sum.
        long _MULT_7_p = (long)(int)_MULT_7_a * (long)(int)_MULT_7_b;
        c.LO = unchecked((uint)_MULT_7_p);
        c.HI = unchecked((uint)(_MULT_7_p >> 32));
        if (Pgxp.CpuTracking) PgxpCpu.Mult(5, 5, c.HI, c.LO, _MULT_7_a, _MULT_7_b, true);
        c.V0 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
        uint _old131_a = c.V0;
        c.V0 = c.V0 >> 14;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 14, c.V0, _old131_a);
        uint _old132_a = c.T9;
        c.T9 = c.T9 << 18;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, _old132_a);
        uint _old133_a = c.T9;
        uint _old133_b = c.V0;
        c.V0 = (uint)(_old133_a | _old133_b);
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 25, 2, c.V0, _old133_a, _old133_b);
        uint _lw134a = c.GP + 0x68C;
        // The squared length is multiplied by the word at GP+0x68C. The shift-14 product is then
        // shifted left by 8, and the result becomes the scale factor stored at SP+0x70.
        c.V1 = mem.ReadU32(_lw134a);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _lw134a, c.V1);
        c.A0 = c.FP;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 30, c.A0);
        mem.WriteU32(c.SP + 0x40, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x40, c.V0);
        uint _MULT_8_a = c.V0;
        uint _MULT_8_b = c.V1;
        long _MULT_8_p = (long)(int)_MULT_8_a * (long)(int)_MULT_8_b;
        c.LO = unchecked((uint)_MULT_8_p);
        c.HI = unchecked((uint)(_MULT_8_p >> 32));
        if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 3, c.HI, c.LO, _MULT_8_a, _MULT_8_b, true);
        c.A0 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(4, c.A0, c.LO);
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
        uint _old136_a = c.A0;
        c.A0 = c.A0 >> 14;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(4, 4, 14, c.A0, _old136_a);
        uint _old137_a = c.T9;
        c.T9 = c.T9 << 18;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, _old137_a);
        uint _old138_a = c.T9;
        uint _old138_b = c.A0;
        c.A0 = (uint)(_old138_a | _old138_b);
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(4, 25, 4, c.A0, _old138_a, _old138_b);
        uint _old139_a = c.A0;
        c.V0 = c.A0 << 8;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 4, 8, c.V0, _old139_a);
        mem.WriteU32(c.SP + 0x70, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x70, c.V0);
        uint _lw140a = c.SP + 0x10;
        c.V0 = mem.ReadU32(_lw140a);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _lw140a, c.V0);
        uint _lw141a = c.SP + 0x70;
        // The scale factor is reloaded into V1 and used for all three components. The loads from
        // SP+0x78, 0x80 and 0x88 are overwritten before they are used.
        c.V1 = mem.ReadU32(_lw141a);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _lw141a, c.V1);
        uint _lw142a = c.SP + 0x78;
        c.T1 = mem.ReadU32(_lw142a);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(9, _lw142a, c.T1);
        mem.WriteU32(c.SP + 0x38, c.A0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 0x38, c.A0);
        uint _MULT_9_a = c.V0;
        uint _MULT_9_b = c.V1;
        // Multiplies each working component by the scale factor in 14-bit fixed point. The results
        // go back to the working vector at SP+0x10, SP+0x14 and SP+0x18.
        long _MULT_9_p = (long)(int)_MULT_9_a * (long)(int)_MULT_9_b;
        c.LO = unchecked((uint)_MULT_9_p);
        c.HI = unchecked((uint)(_MULT_9_p >> 32));
        if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 3, c.HI, c.LO, _MULT_9_a, _MULT_9_b, true);
        c.T1 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(9, c.T1, c.LO);
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
        uint _old144_a = c.T1;
        c.T1 = c.T1 >> 14;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(9, 9, 14, c.T1, _old144_a);
        uint _old145_a = c.T9;
        c.T9 = c.T9 << 18;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, _old145_a);
        uint _old146_a = c.T9;
        uint _old146_b = c.T1;
        c.T1 = (uint)(_old146_a | _old146_b);
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(9, 25, 9, c.T1, _old146_a, _old146_b);
        c.V0 = c.T1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 9, c.V0);
        mem.WriteU32(c.SP + 0x38, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x38, c.V0);
        mem.WriteU32(c.SP + 0x10, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x10, c.V0);
        uint _lw147a = c.SP + 0x14;
        c.V0 = mem.ReadU32(_lw147a);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _lw147a, c.V0);
        uint _lw148a = c.SP + 0x80;
        c.T1 = mem.ReadU32(_lw148a);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(9, _lw148a, c.T1);
        uint _MULT_10_a = c.V0;
        uint _MULT_10_b = c.V1;
        long _MULT_10_p = (long)(int)_MULT_10_a * (long)(int)_MULT_10_b;
        c.LO = unchecked((uint)_MULT_10_p);
        c.HI = unchecked((uint)(_MULT_10_p >> 32));
        if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 3, c.HI, c.LO, _MULT_10_a, _MULT_10_b, true);
        c.T1 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(9, c.T1, c.LO);
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
        uint _old151_a = c.T1;
        c.T1 = c.T1 >> 14;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(9, 9, 14, c.T1, _old151_a);
        uint _old152_a = c.T9;
        c.T9 = c.T9 << 18;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, _old152_a);
        uint _old153_a = c.T9;
        uint _old153_b = c.T1;
        c.T1 = (uint)(_old153_a | _old153_b);
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(9, 25, 9, c.T1, _old153_a, _old153_b);
        uint _lw154a = c.SP + 0x18;
        c.A0 = mem.ReadU32(_lw154a);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _lw154a, c.A0);
        c.V0 = c.T1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 9, c.V0);
        mem.WriteU32(c.SP + 0x40, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x40, c.V0);
        mem.WriteU32(c.SP + 0x14, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x14, c.V0);
        uint _lw155a = c.SP + 0x88;
        c.V0 = mem.ReadU32(_lw155a);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _lw155a, c.V0);
        uint _MULT_11_a = c.A0;
        uint _MULT_11_b = c.V1;
        long _MULT_11_p = (long)(int)_MULT_11_a * (long)(int)_MULT_11_b;
        c.LO = unchecked((uint)_MULT_11_p);
        c.HI = unchecked((uint)(_MULT_11_p >> 32));
        if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 3, c.HI, c.LO, _MULT_11_a, _MULT_11_b, true);
        c.V0 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
        uint _old157_a = c.V0;
        c.V0 = c.V0 >> 14;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 14, c.V0, _old157_a);
        uint _old158_a = c.T9;
        c.T9 = c.T9 << 18;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, _old158_a);
        uint _old159_a = c.T9;
        uint _old159_b = c.V0;
        c.V0 = (uint)(_old159_a | _old159_b);
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 25, 2, c.V0, _old159_a, _old159_b);
        mem.WriteU32(c.SP + 0x48, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x48, c.V0);
        mem.WriteU32(c.SP + 0x18, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x18, c.V0);
        uint _lw160a = c.SP + 0x10;
        // The finished components are read back from the working vector and stored to the caller's
        // output pointer, at offsets 0, 4 and 8.
        c.V0 = mem.ReadU32(_lw160a);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _lw160a, c.V0);
        uint _lw161a = c.SP + 0x14;
        c.V1 = mem.ReadU32(_lw161a);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _lw161a, c.V1);
        uint _lw162a = c.SP + 0x18;
        c.A0 = mem.ReadU32(_lw162a);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _lw162a, c.A0);
        mem.WriteU32(c.S2, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S2, c.V0);
        mem.WriteU32(c.S2 + 4, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S2 + 4, c.V1);
        mem.WriteU32(c.S2 + 8, c.A0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.S2 + 8, c.A0);
        // Returns the output pointer in V0, as the caller passed it in A0.
        c.V0 = c.S2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 18, c.V0);
        uint _lw163a = c.SP + 0xB4;
        // Restores the saved registers from the slots written in the prologue. The caller's S2 is
        // reloaded only after its last use as the output pointer.
        c.RA = mem.ReadU32(_lw163a);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, _lw163a, c.RA);
        uint _lw164a = c.SP + 0xB0;
        c.FP = mem.ReadU32(_lw164a);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(30, _lw164a, c.FP);
        uint _lw165a = c.SP + 0xAC;
        c.S7 = mem.ReadU32(_lw165a);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(23, _lw165a, c.S7);
        uint _lw166a = c.SP + 0xA8;
        c.S6 = mem.ReadU32(_lw166a);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(22, _lw166a, c.S6);
        uint _lw167a = c.SP + 0xA4;
        c.S5 = mem.ReadU32(_lw167a);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(21, _lw167a, c.S5);
        uint _lw168a = c.SP + 0xA0;
        c.S4 = mem.ReadU32(_lw168a);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(20, _lw168a, c.S4);
        uint _lw169a = c.SP + 0x9C;
        c.S3 = mem.ReadU32(_lw169a);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(19, _lw169a, c.S3);
        uint _lw170a = c.SP + 0x98;
        c.S2 = mem.ReadU32(_lw170a);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(18, _lw170a, c.S2);
        uint _lw171a = c.SP + 0x94;
        c.S1 = mem.ReadU32(_lw171a);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, _lw171a, c.S1);
        uint _lw172a = c.SP + 0x90;
        c.S0 = mem.ReadU32(_lw172a);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, _lw172a, c.S0);
        uint _old173 = c.SP;
        // Releases the 184-byte frame, putting SP back to its entry value.
        c.SP = c.SP + 0xB8;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xB8), c.SP, _old173);
    }
}
