/*
 * Normalizes a three-component fixed-point vector stored in the structure whose base arrives in
 * A0, and records its length. The words at offsets 3292, 3296 and 3300 each have a freshly zeroed
 * word added to them, and the results are copied to 3316..3324 and again to 3328..3336. The
 * squared length is summed from 64-bit products shifted right by 14, then shifted by an amount
 * chosen from byte lookup tables, passed to SquareRoot0 and shifted back. When that length is
 * nonzero, the copy at 3328 is scaled in place by the length's fixed-point reciprocal, and length
 * >> 8 is stored at 3340. The routine saves S0-S6 and RA in a 128-byte stack frame, and each
 * emulated instruction is mirrored to PgxpCpu while Pgxp.CpuTracking is on.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;
namespace Recompiled;
public static partial class Jet_Moto_main
{

    /// <summary>
    /// Takes the structure base in A0 and uses S1, S2 and S4 as scratch across the SquareRoot0
    /// call. It restores every saved register before returning, and on exit V0 holds the stored
    /// length &gt;&gt; 8, which is zero when the squared length is not positive.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8015573C(CpuContext c, IMemory m)
    {
        // The memory interface is cast to PSMemory for its typed 32-bit and 8-bit accessors, so
        // any other IMemory implementation passed in makes this cast throw InvalidCastException.
        PSMemory ps = (PSMemory)m;
        // Records entry under this routine's guest address for execution tracing.
        ExecutionTrace.Enter(0x8015573Cu);
        uint sp;
        sp = c.SP;
        // Allocates a 128-byte frame: the saved registers go at SP+96..SP+124, and the lower slots
        // receive copies of intermediate values.
        c.SP -= 128;
        // Every PgxpCpu call repeats the preceding operation using MIPS register numbers (29 is
        // SP, 16 is S0, 31 is RA and so on) so the precision tracker stays in step. The calls
        // receive only copies of values, never the CpuContext.
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-128), c.SP, sp);
        // These registers are saved because S0, S1, S2 and S4 are overwritten below and RA is
        // replaced before the SquareRoot0 call.
        ps.WriteU32(c.SP + 96, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 96, c.S0);
        // S0 keeps the structure base for the whole routine, because A0 is reused as scratch.
        c.S0 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
        ps.WriteU32(c.SP + 124, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 124, c.RA);
        ps.WriteU32(c.SP + 120, c.S6);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP + 120, c.S6);
        ps.WriteU32(c.SP + 116, c.S5);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 116, c.S5);
        ps.WriteU32(c.SP + 112, c.S4);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 112, c.S4);
        ps.WriteU32(c.SP + 108, c.S3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 108, c.S3);
        ps.WriteU32(c.SP + 104, c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 104, c.S2);
        ps.WriteU32(c.SP + 100, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 100, c.S1);
        c.V0 = ps.ReadU32(c.S0 + 3292);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 3292, c.V0);
        // The words at 3304, 3308 and 3312 are cleared before they are read back and added to the
        // source components, so each sum equals its source word.
        ps.WriteU32(c.S0 + 3304, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 3304, 0u);
        c.V1 = ps.ReadU32(c.S0 + 3304);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S0 + 3304, c.V1);
        ps.WriteU32(c.S0 + 3308, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 3308, 0u);
        ps.WriteU32(c.S0 + 3312, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 3312, 0u);
        {
            uint u385 = c.V0;
            uint u386 = c.V1;
            c.V0 = u385 + u386;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, u385, u386);
        }
        ps.WriteU32(c.SP + 16, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16, c.V0);
        // The second and third components repeat the same add-zero pattern, pairing 3296 with 3308
        // and 3300 with 3312.
        c.V1 = ps.ReadU32(c.S0 + 3296);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S0 + 3296, c.V1);
        c.A0 = ps.ReadU32(c.S0 + 3308);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S0 + 3308, c.A0);
        // Offsets 3316, 3320 and 3324 receive the first copy of the vector.
        ps.WriteU32(c.S0 + 3316, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 3316, c.V0);
        {
            uint u387 = c.V1;
            uint u388 = c.A0;
            c.V1 = u387 + u388;
            if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 4, c.V1, u387, u388);
        }
        ps.WriteU32(c.SP + 24, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 24, c.V1);
        c.V0 = ps.ReadU32(c.S0 + 3300);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 3300, c.V0);
        c.A0 = ps.ReadU32(c.S0 + 3312);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S0 + 3312, c.A0);
        ps.WriteU32(c.S0 + 3320, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S0 + 3320, c.V1);
        {
            uint u389 = c.V0;
            uint u390 = c.A0;
            c.V0 = u389 + u390;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, u389, u390);
        }
        ps.WriteU32(c.SP + 32, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 32, c.V0);
        ps.WriteU32(c.S0 + 3324, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 3324, c.V0);
        c.V0 = ps.ReadU32(c.S0 + 3316);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 3316, c.V0);
        // The vector is copied again to 3328, 3332 and 3336; this second copy is the one rescaled
        // in place at the end.
        ps.WriteU32(c.S0 + 3328, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 3328, c.V0);
        c.V0 = ps.ReadU32(c.S0 + 3320);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 3320, c.V0);
        c.V1 = ps.ReadU32(c.S0 + 3328);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S0 + 3328, c.V1);
        ps.WriteU32(c.S0 + 3332, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 3332, c.V0);
        c.V0 = ps.ReadU32(c.S0 + 3324);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 3324, c.V0);
        {
            uint u391 = c.S0;
            // S2 points at the second copy so the normalizing step can address its components as
            // [S2], [S2+4] and [S2+8].
            c.S2 = c.S0 + 3328;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 16, (short)3328, c.S2, u391);
        }
        ps.WriteU32(c.S0 + 3336, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 3336, c.V0);
        {
            uint u392 = c.V1;
            uint u393 = c.V1;
            // Signed 32x32 multiply into a 64-bit result split across HI and LO, as the MIPS mult
            // instruction does; here the first component is squared.
            long prod = (long)(int)u392 * (long)(int)u393;
            c.LO = (uint)(prod & 0xFFFFFFFF);
            c.HI = (uint)((prod >> 32) & 0xFFFFFFFF);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 3, c.HI, c.LO, u392, u393, true);
        }
        c.A1 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(5, c.A1, c.LO);
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
        {
            uint u464 = c.A1;
            // With the next two steps this forms (LO >> 14) | (HI << 18), the low 32 bits of the
            // 64-bit product shifted right by 14. For example, a component of 16384 gives 16384 *
            // 16384 >> 14 = 16384, so squares stay in the components' 14-bit fractional scale.
            c.A1 = c.A1 >> 14;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(5, 5, 14, c.A1, u464);
        }
        {
            uint u465 = c.T9;
            c.T9 = c.T9 << 18;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, u465);
        }
        {
            uint u466 = c.T9;
            uint u467 = c.A1;
            c.A1 = u466 | u467;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(5, 25, 5, c.A1, u466, u467);
        }
        c.V1 = c.A1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(3, 5, c.V1);
        ps.WriteU32(c.SP + 80, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 80, c.V1);
        c.V0 = ps.ReadU32(c.S0 + 3332);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 3332, c.V0);
        {
            uint u394 = c.V0;
            uint u395 = c.V0;
            // The second component is squared with the same 64-bit multiply and the same >> 14
            // combine.
            long prod = (long)(int)u394 * (long)(int)u395;
            c.LO = (uint)(prod & 0xFFFFFFFF);
            c.HI = (uint)((prod >> 32) & 0xFFFFFFFF);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 2, c.HI, c.LO, u394, u395, true);
        }
        c.A2 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(6, c.A2, c.LO);
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
        {
            uint u468 = c.A2;
            c.A2 = c.A2 >> 14;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(6, 6, 14, c.A2, u468);
        }
        {
            uint u469 = c.T9;
            c.T9 = c.T9 << 18;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, u469);
        }
        {
            uint u470 = c.T9;
            uint u471 = c.A2;
            c.A2 = u470 | u471;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(6, 25, 6, c.A2, u470, u471);
        }
        c.V0 = c.A2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 6, c.V0);
        {
            uint u396 = c.V1;
            uint u397 = c.V0;
            // V1 accumulates x^2 + y^2, and SP+72 receives this partial sum until it is replaced
            // by the full sum.
            c.V1 = u396 + u397;
            if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, u396, u397);
        }
        ps.WriteU32(c.SP + 88, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 88, c.V0);
        ps.WriteU32(c.SP + 72, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 72, c.V1);
        c.V0 = ps.ReadU32(c.S0 + 3336);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 3336, c.V0);
        {
            uint u398 = c.V0;
            uint u399 = c.V0;
            long prod = (long)(int)u398 * (long)(int)u399;
            c.LO = (uint)(prod & 0xFFFFFFFF);
            c.HI = (uint)((prod >> 32) & 0xFFFFFFFF);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 2, c.HI, c.LO, u398, u399, true);
        }
        c.A3 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(7, c.A3, c.LO);
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
        {
            uint u472 = c.A3;
            c.A3 = c.A3 >> 14;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(7, 7, 14, c.A3, u472);
        }
        {
            uint u473 = c.T9;
            c.T9 = c.T9 << 18;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, u473);
        }
        {
            uint u474 = c.T9;
            uint u475 = c.A3;
            c.A3 = u474 | u475;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(7, 25, 7, c.A3, u474, u475);
        }
        c.V0 = c.A3;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 7, c.V0);
        {
            uint u400 = c.V1;
            uint u401 = c.V0;
            // V1 now holds x^2 + y^2 + z^2 in the same scale; the 32-bit additions wrap modulo
            // 2^32.
            c.V1 = u400 + u401;
            if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, u400, u401);
        }
        ps.WriteU32(c.SP + 80, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 80, c.V0);
        // Only a positive sum is shifted and rooted; zero, or a sum that wrapped negative, goes to
        // the else branch and yields length 0.
        if ((int)c.V1 > 0)
        {
            // The sum is stored at SP+72 so its individual bytes can be read back with byte loads.
            ps.WriteU32(c.SP + 64, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 64, c.V1);
            ps.WriteU32(c.SP + 72, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 72, c.V1);
            // SP+75 is the highest-addressed byte of the word at SP+72, which on little-endian
            // MIPS memory is its most significant byte. The & 255 that follows repeats the
            // zero-extension the unsigned byte load already did.
            c.V0 = ps.ReadU8(c.SP + 75);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            {
                uint u402 = c.V0;
                c.V0 = c.V0 & 255;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 255, c.V0, u402);
            }
            // At is loaded with the upper half of a table address; the byte value is added as the
            // index and the entry is read at At - 24792.
            c.At = 2149515264u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            {
                uint u403 = c.At;
                uint u404 = c.V0;
                c.At = u403 + u404;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, u403, u404);
            }
            // The entry is read as an unsigned byte and then sign-extended by the shift left 24
            // and arithmetic shift right 24 that follow, so entries above 127 become negative.
            c.V0 = ps.ReadU8(c.At - 24792);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            {
                uint u405 = c.V0;
                c.V0 = c.V0 << 24;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, u405);
            }
            {
                uint u406 = c.V0;
                c.V1 = (uint)((int)c.V0 >> 24);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 2, 24, c.V1, u406);
            }
            {
                uint u407 = 0u;
                // An entry of exactly 7 from the top byte sends the search to the next lower byte;
                // any other value ends the search, with that entry as the shift count n in V1.
                c.V0 = 7;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 7, c.V0, u407);
            }
            if (c.V1 != c.V0)
            {
                uint u408 = c.V1;
                // Both arms compute S1 = n + 14 first, so S1 is set however the search ends; each
                // deeper level recomputes it from its own n.
                c.S1 = c.V1 + 14;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 3, (short)14, c.S1, u408);
            }
            else
            {
                uint u409 = c.V1;
                c.S1 = c.V1 + 14;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 3, (short)14, c.S1, u409);
                // The next lower byte, SP+74, is looked up in a second table whose base is built
                // in A0 and reused for the remaining bytes.
                c.V0 = ps.ReadU8(c.SP + 74);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                c.A0 = 2149515264u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                {
                    uint u476 = c.A0;
                    c.A0 = c.A0 - 25160;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)(-25160), c.A0, u476);
                }
                {
                    uint u410 = c.V0;
                    uint u411 = c.A0;
                    c.V0 = u410 + u411;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, u410, u411);
                }
                c.V0 = ps.ReadU8(c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                {
                    uint u412 = c.V0;
                    c.V0 = c.V0 << 24;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, u412);
                }
                {
                    uint u413 = c.V0;
                    c.V0 = (uint)((int)c.V0 >> 24);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 24, c.V0, u413);
                }
                // n becomes the entry plus 7, continuing the count from the first byte's 7; a
                // total of exactly 15 moves the search on to byte SP+73.
                c.V1 = c.V0 + 7;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 2, (short)7, c.V1, c.V0);
                {
                    uint u414 = 0u;
                    c.V0 = 15;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 15, c.V0, u414);
                }
                if (c.V1 != c.V0)
                {
                    uint u415 = c.V1;
                    c.S1 = c.V1 + 14;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 3, (short)14, c.S1, u415);
                }
                else
                {
                    uint u416 = c.V1;
                    c.S1 = c.V1 + 14;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 3, (short)14, c.S1, u416);
                    c.V0 = ps.ReadU8(c.SP + 73);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    {
                        uint u417 = c.V0;
                        uint u418 = c.A0;
                        c.V0 = u417 + u418;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, u417, u418);
                    }
                    c.V0 = ps.ReadU8(c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    {
                        uint u419 = c.V0;
                        c.V0 = c.V0 << 24;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, u419);
                    }
                    {
                        uint u420 = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 24);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 24, c.V0, u420);
                    }
                    // The third byte follows the same step: n is its entry plus 15, and a total of
                    // 23 continues to the lowest byte.
                    c.V1 = c.V0 + 15;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 2, (short)15, c.V1, c.V0);
                    {
                        uint u421 = 0u;
                        c.V0 = 23;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 23, c.V0, u421);
                    }
                    if (c.V1 != c.V0)
                    {
                        uint u422 = c.V1;
                        c.S1 = c.V1 + 14;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 3, (short)14, c.S1, u422);
                    }
                    else
                    {
                        uint u423 = c.V1;
                        c.S1 = c.V1 + 14;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 3, (short)14, c.S1, u423);
                        // The lowest byte, SP+72, is the last level, so its entry plus 23 is taken
                        // as n without a further comparison.
                        c.V0 = ps.ReadU8(c.SP + 72);
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                        {
                            uint u424 = c.V0;
                            uint u425 = c.A0;
                            c.V0 = u424 + u425;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, u424, u425);
                        }
                        c.V0 = ps.ReadU8(c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                        {
                            uint u426 = c.V0;
                            c.V0 = c.V0 << 24;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, u426);
                        }
                        {
                            uint u427 = c.V0;
                            c.V0 = (uint)((int)c.V0 >> 24);
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 24, c.V0, u427);
                        }
                        c.V1 = c.V0 + 23;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 2, (short)23, c.V1, c.V0);
                        {
                            uint u428 = c.V1;
                            c.S1 = c.V1 + 14;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 3, (short)14, c.S1, u428);
                        }
                    }
                }
            }
            {
                uint u429 = c.S1;
                // An odd S1 is handled by shifting one place less and decrementing S1, so S1 is
                // even before it is halved for the correction shift.
                c.V0 = c.S1 & 1;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 17, 1, c.V0, u429);
            }
            if (c.V0 != 0)
            {
                // When n is not positive the sum is shifted right by one; otherwise it is shifted
                // left by n - 1.
                if ((int)c.V1 <= 0)
                {
                    uint u430 = c.V1;
                    c.V1 = c.V1 - 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)(-1), c.V1, u430);
                    {
                        uint u435 = c.SP + 72;
                        c.V0 = ps.ReadU32(u435);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u435, c.V0);
                    }
                    {
                        uint u436 = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 1);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 1, c.V0, u436);
                    }
                }
                else
                {
                    uint u431 = c.V1;
                    c.V1 = c.V1 - 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)(-1), c.V1, u431);
                    {
                        uint u432 = c.SP + 72;
                        c.V0 = ps.ReadU32(u432);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u432, c.V0);
                    }
                    {
                        uint u433 = c.V1;
                        uint u434 = c.V0;
                        // As with MIPS sllv, only the low five bits of the shift register count,
                        // hence the & 0x1F.
                        c.V0 = u434 << ((int)u433 & 0x1F);
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, (int)u433 & 0x1F, c.V0, u434);
                    }
                }
                ps.WriteU32(c.SP + 72, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 72, c.V0);
                {
                    uint u477 = c.S1;
                    // S1 becomes even here; in the n > 0 case the left shift that was applied, n -
                    // 1, equals S1 - 14.
                    c.S1 = c.S1 - 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)(-1), c.S1, u477);
                }
            }
            else
            {
                {
                    uint u437 = c.SP + 72;
                    c.V0 = ps.ReadU32(u437);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u437, c.V0);
                }
                {
                    uint u438 = c.V1;
                    uint u439 = c.V0;
                    // S1 is already even, and the sum is shifted left by n, which equals S1 - 14.
                    c.V0 = u439 << ((int)u438 & 0x1F);
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, (int)u438 & 0x1F, c.V0, u439);
                }
                ps.WriteU32(c.SP + 72, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 72, c.V0);
            }
            {
                uint u440 = c.SP + 72;
                // The shifted sum is passed to SquareRoot0 in A0.
                c.A0 = ps.ReadU32(u440);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, u440, c.A0);
            }
            // RA is set to the guest return address that the MIPS call instruction would have
            // stored.
            c.RA = 2148882788u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            SquareRoot0(c, m);
            // The value SquareRoot0 leaves in V0 is taken as its result.
            c.A1 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 2, c.A1);
            // The correction shift is 14 - S1/2. For example, with n = 5 the sum is shifted left
            // by 4, S1 ends at 18, and the result is shifted left by 14 - 9 = 5. With S1 = 30 the
            // correction is -1, so the result is shifted right by 1 instead.
            c.V1 = (uint)((int)c.S1 >> 1);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 17, 1, c.V1, c.S1);
            {
                uint u441 = 0u;
                c.V0 = 14;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 14, c.V0, u441);
            }
            {
                uint u442 = c.V0;
                uint u443 = c.V1;
                c.V1 = u442 - u443;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 2, 3, c.V1, u442, u443);
            }
            if ((int)c.V1 >= 0)
            {
                {
                    uint u444 = 0u;
                    uint u445 = c.V1;
                    c.V0 = u444 - u445;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 3, c.V0, u444, u445);
                }
                {
                    uint u450 = c.V1;
                    uint u451 = c.A1;
                    // A non-negative correction shifts the result left by V1, using its low five
                    // bits.
                    c.A1 = u451 << ((int)u450 & 0x1F);
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, (int)u450 & 0x1F, c.A1, u451);
                }
            }
            else
            {
                {
                    uint u446 = 0u;
                    uint u447 = c.V1;
                    c.V0 = u446 - u447;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 3, c.V0, u446, u447);
                }
                {
                    uint u448 = c.V0;
                    uint u449 = c.A1;
                    // A negative correction shifts the result right arithmetically by its
                    // magnitude, held in V0 = -V1.
                    c.A1 = (uint)((int)u449 >> ((int)u448 & 0x1F));
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, (int)u448 & 0x1F, c.A1, u449);
                }
            }
        }
        else
        {
            // With a non-positive squared length, the length is set to zero and SquareRoot0 is not
            // called.
            ps.WriteU32(c.SP + 64, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 64, c.V1);
            c.A1 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        }
        ps.WriteU32(c.SP + 56, c.A1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.SP + 56, c.A1);
        // A zero length skips normalization, which also keeps the divide below from seeing a zero
        // divisor; the vector at 3328 then stays as copied.
        if (c.A1 == 0)
        {
            ps.WriteU32(c.SP + 48, c.A1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.SP + 48, c.A1);
        }
        else
        {
            ps.WriteU32(c.SP + 48, c.A1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.SP + 48, c.A1);
            c.A0 = c.S3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
            {
                uint u452 = 0u;
                c.T0 = 1;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(8, 0, 1, c.T0, u452);
            }
            // The reciprocal of the length starts as 0x40000000 divided by it with signed
            // division, leaving the quotient in LO.
            c.T9 = 1073741824u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(25, c.T9);
            {
                uint u453 = c.T9;
                uint u454 = c.A1;
                // The divisor is nonzero on this path, and with the dividend fixed at 0x40000000
                // the special overflow case below is never taken.
                if (u454 != 0)
                {
                    // Handle INT_MIN / -1 overflow and general division
                    if (u453 == 0x80000000u && u454 == 0xFFFFFFFFu)
                    {
                        c.LO = 0x80000000u;
                        c.HI = 0u;
                    }
                    else
                    {
                        c.LO = (uint)((int)u453 / (int)u454);
                        c.HI = (uint)((int)u453 % (int)u454);
                    }
                }
                if (Pgxp.CpuTracking) PgxpCpu.Div(25, 5, c.HI, c.LO, u453, u454, true);
            }
            c.T9 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(25, c.T9, c.LO);
            {
                uint u455 = c.T0;
                uint u456 = c.T9;
                // Multiplying by T0 = 1 leaves the quotient unchanged while producing the HI:LO
                // pair for the shift that follows.
                long prod = (long)(int)u455 * (long)(int)u456;
                c.LO = (uint)(prod & 0xFFFFFFFF);
                c.HI = (uint)((prod >> 32) & 0xFFFFFFFF);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(8, 25, c.HI, c.LO, u455, u456, true);
            }
            c.A0 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(4, c.A0, c.LO);
            c.T9 = c.HI;
            if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            {
                uint u478 = c.A0;
                // With the next two steps this forms the product shifted right by 2, so A0 = (2^30
                // / length) >> 2. For example, a length of 16384 gives 65536 >> 2 = 16384, and a
                // length of 32768 gives 8192.
                c.A0 = c.A0 >> 2;
                if (Pgxp.CpuTracking) PgxpCpu.Srl(4, 4, 2, c.A0, u478);
            }
            {
                uint u479 = c.T9;
                c.T9 = c.T9 << 30;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 30, c.T9, u479);
            }
            {
                uint u480 = c.T9;
                uint u481 = c.A0;
                c.A0 = u480 | u481;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(4, 25, 4, c.A0, u480, u481);
            }
            ps.WriteU32(c.SP + 48, c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 48, c.A0);
            // Each component at S2 is multiplied by the reciprocal and shifted right by 14, giving
            // component * 2^14 / length. For example, with length 32768 and reciprocal 8192, a
            // component of 32768 becomes 32768 * 8192 >> 14 = 16384.
            c.V0 = ps.ReadU32(c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S2, c.V0);
            {
                uint u457 = c.V0;
                uint u458 = c.A0;
                long prod = (long)(int)u457 * (long)(int)u458;
                c.LO = (uint)(prod & 0xFFFFFFFF);
                c.HI = (uint)((prod >> 32) & 0xFFFFFFFF);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 4, c.HI, c.LO, u457, u458, true);
            }
            c.S4 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(20, c.S4, c.LO);
            c.T9 = c.HI;
            if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            {
                uint u482 = c.S4;
                c.S4 = c.S4 >> 14;
                if (Pgxp.CpuTracking) PgxpCpu.Srl(20, 20, 14, c.S4, u482);
            }
            {
                uint u483 = c.T9;
                c.T9 = c.T9 << 18;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, u483);
            }
            {
                uint u484 = c.T9;
                uint u485 = c.S4;
                c.S4 = u484 | u485;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(20, 25, 20, c.S4, u484, u485);
            }
            c.V0 = c.S4;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 20, c.V0);
            ps.WriteU32(c.SP + 48, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 48, c.V0);
            // The next component is read before the scaled first component is written back; each
            // result is stored over the component it came from.
            c.V1 = ps.ReadU32(c.S2 + 4);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S2 + 4, c.V1);
            ps.WriteU32(c.S2, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S2, c.V0);
            c.V0 = c.S5;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 21, c.V0);
            {
                uint u459 = c.V1;
                uint u460 = c.A0;
                long prod = (long)(int)u459 * (long)(int)u460;
                c.LO = (uint)(prod & 0xFFFFFFFF);
                c.HI = (uint)((prod >> 32) & 0xFFFFFFFF);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 4, c.HI, c.LO, u459, u460, true);
            }
            c.V0 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
            c.T9 = c.HI;
            if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            {
                uint u486 = c.V0;
                c.V0 = c.V0 >> 14;
                if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 14, c.V0, u486);
            }
            {
                uint u487 = c.T9;
                c.T9 = c.T9 << 18;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, u487);
            }
            {
                uint u488 = c.T9;
                uint u489 = c.V0;
                c.V0 = u488 | u489;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 25, 2, c.V0, u488, u489);
            }
            // The second scaled component follows the same multiply and >> 14 combine before it is
            // written back to [S2+4].
            ps.WriteU32(c.SP + 56, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 56, c.V0);
            c.V1 = ps.ReadU32(c.S2 + 8);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S2 + 8, c.V1);
            ps.WriteU32(c.S2 + 4, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S2 + 4, c.V0);
            c.V0 = c.S6;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 22, c.V0);
            {
                uint u461 = c.V1;
                uint u462 = c.A0;
                long prod = (long)(int)u461 * (long)(int)u462;
                c.LO = (uint)(prod & 0xFFFFFFFF);
                c.HI = (uint)((prod >> 32) & 0xFFFFFFFF);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 4, c.HI, c.LO, u461, u462, true);
            }
            c.V0 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
            c.T9 = c.HI;
            if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            {
                uint u490 = c.V0;
                c.V0 = c.V0 >> 14;
                if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 14, c.V0, u490);
            }
            {
                uint u491 = c.T9;
                c.T9 = c.T9 << 18;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, u491);
            }
            {
                uint u492 = c.T9;
                uint u493 = c.V0;
                c.V0 = u492 | u493;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 25, 2, c.V0, u492, u493);
            }
            ps.WriteU32(c.SP + 64, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 64, c.V0);
            // The third scaled component replaces [S2+8], completing the in-place rescale of the
            // vector at 3328.
            ps.WriteU32(c.S2 + 8, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S2 + 8, c.V0);
        }
        {
            uint u463 = c.A1;
            // Length >> 8, with sign, is stored at 3340 on every path; when normalization was
            // skipped this value is 0.
            c.V0 = (uint)((int)c.A1 >> 8);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 5, 8, c.V0, u463);
        }
        ps.WriteU32(c.SP + 40, c.A1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.SP + 40, c.A1);
        ps.WriteU32(c.S0 + 3340, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 3340, c.V0);
        // Restores RA and S0-S6 from the frame. V0 is not restored, so it carries the stored
        // length >> 8 back to the caller.
        c.RA = ps.ReadU32(c.SP + 124);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 124, c.RA);
        c.S6 = ps.ReadU32(c.SP + 120);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(22, c.SP + 120, c.S6);
        c.S5 = ps.ReadU32(c.SP + 116);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(21, c.SP + 116, c.S5);
        c.S4 = ps.ReadU32(c.SP + 112);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(20, c.SP + 112, c.S4);
        c.S3 = ps.ReadU32(c.SP + 108);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(19, c.SP + 108, c.S3);
        c.S2 = ps.ReadU32(c.SP + 104);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(18, c.SP + 104, c.S2);
        c.S1 = ps.ReadU32(c.SP + 100);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 100, c.S1);
        c.S0 = ps.ReadU32(c.SP + 96);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 96, c.S0);
        sp = c.SP;
        // Releases the 128-byte frame, returning SP to its entry value.
        c.SP = c.SP + 128;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)128, c.SP, sp);
    }
}
