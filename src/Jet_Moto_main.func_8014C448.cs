/*
 * Computes a value from three words of a structure whose address arrives in A0, and stores it at
 * A0+5040, with a second word at A0+5044. After calling func_80108E54 on A0+8, a nonzero word at
 * A0+56 selects the main path. That path squares the words at A0+4764, A0+4768 and A0+4772 and
 * sums them with a 1/64 scale. It normalizes the sum through signed-byte table lookups, passes it
 * to SquareRoot0, shifts the result back, and compares it with GP-relative thresholds to give 0,
 * 64 or a linear ramp. A zero word at A0+56 instead copies A0+52 and GP+1484, or writes 0 and -1.
 * Each Pgxp.CpuTracking check mirrors the operation beside it into the PGXP tracker.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// NoInlining keeps each guest routine as its own .NET frame. The method takes the structure
    /// base in A0 and returns nothing in registers; its results are the two words at A0+5040 and
    /// A0+5044.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8014C448(CpuContext c, IMemory m)
    {
        // The direct cast throws InvalidCastException unless the IMemory passed in is a PSMemory.
        var mp = (PSMemory)m;
        ExecutionTrace.Enter(2148844616u);
        // The old SP is kept only to feed the PGXP record of the frame allocation.
        var sp = c.SP;
        // The 96-byte frame holds saved RA and S0 to S4 at SP+72 through SP+92, and scratch words
        // at SP+24 through SP+64.
        c.SP = c.SP - 96u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -96, c.SP, sp);
        mp.WriteU32(c.SP + 72u, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 72u, c.S0);
        // S0 is callee-saved and restored at the end, so it keeps the structure base across both
        // calls. Every field offset below is relative to it.
        c.S0 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
        { var s = c.S0; c.A0 = c.S0 + 8u; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, 8, c.A0, s); }
        mp.WriteU32(c.SP + 92u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 92u, c.RA);
        mp.WriteU32(c.SP + 88u, c.S4);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 88u, c.S4);
        mp.WriteU32(c.SP + 84u, c.S3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 84u, c.S3);
        mp.WriteU32(c.SP + 80u, c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 80u, c.S2);
        mp.WriteU32(c.SP + 76u, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 76u, c.S1);
        // The stack word at SP+16, the fifth-argument slot in the o32 calling convention, is
        // zeroed before func_80108E54 runs.
        mp.WriteU32(c.SP + 16u, 0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 16u, 0);
        // RA is loaded with the call-site return address, as a jal would set it, before the guest
        // call is made as a C# call.
        c.RA = 2148844660u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // The word at S0+56 is read only after this call returns, so anything the callee writes
        // there decides the branch below.
        func_80108E54(c, m);
        { var addr = c.S0 + 56u; c.V0 = mp.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0); }
        // A nonzero word at S0+56 selects the computed path; zero falls to the final else, which
        // writes stored or constant values instead.
        if (c.V0 != 0)
        {
            { var addr = c.S0 + 60u; c.V1 = mp.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1); }
            { var addr = c.S0 + 4764u; c.V0 = mp.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0); }
            // On the computed path, S0+5044 always takes the word at S0+60, whatever the length
            // test below decides.
            mp.WriteU32(c.S0 + 5044u, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S0 + 5044u, c.V1);
            // This copy into V1 is overwritten by the first product. Each component is squared as
            // a signed 64-bit product, and (LO >> 6) | (HI << 26) keeps bits 6 to 37, i.e. the
            // square divided by 64 and truncated to 32 bits. Example: a component of 1000 gives
            // 1000000 / 64 = 15625.
            c.V1 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(3, 17, c.V1);
            { var lhs = c.V0; var rhs = c.V0; var prod = (long)(int)lhs * (long)(int)rhs; c.LO = (uint)prod; c.HI = (uint)(prod >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 2, c.HI, c.LO, lhs, rhs, true); }
            { c.V1 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO); }
            { c.T9 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI); }
            { var s = c.V1; c.V1 = c.V1 >> 6; if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 3, 6, c.V1, s); }
            { var s = c.T9; c.T9 = c.T9 << 26; if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 26, c.T9, s); }
            { var lhs = c.T9; var rhs = c.V1; c.V1 = lhs | rhs; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 25, 3, c.V1, lhs, rhs); }
            // SP+56 briefly holds the first scaled square; the third square overwrites it.
            mp.WriteU32(c.SP + 56u, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 56u, c.V1);
            { var addr = c.S0 + 4768u; c.V0 = mp.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0); }
            { var lhs = c.V0; var rhs = c.V0; var prod = (long)(int)lhs * (long)(int)rhs; c.LO = (uint)prod; c.HI = (uint)(prod >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 2, c.HI, c.LO, lhs, rhs, true); }
            { c.S2 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(18, c.S2, c.LO); }
            { c.T9 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI); }
            { var s = c.S2; c.S2 = c.S2 >> 6; if (Pgxp.CpuTracking) PgxpCpu.Srl(18, 18, 6, c.S2, s); }
            { var s = c.T9; c.T9 = c.T9 << 26; if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 26, c.T9, s); }
            { var lhs = c.T9; var rhs = c.S2; c.S2 = lhs | rhs; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(18, 25, 18, c.S2, lhs, rhs); }
            { c.V0 = c.S2; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 18, c.V0); }
            { var lhs = c.V1; var rhs = c.V0; c.V1 = lhs + rhs; if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, lhs, rhs); }
            // SP+64 keeps the second scaled square, and SP+48 the running sum of the first two.
            mp.WriteU32(c.SP + 64u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 64u, c.V0);
            mp.WriteU32(c.SP + 48u, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 48u, c.V1);
            { var addr = c.S0 + 4772u; c.V0 = mp.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0); }
            { var lhs = c.V0; var rhs = c.V0; var prod = (long)(int)lhs * (long)(int)rhs; c.LO = (uint)prod; c.HI = (uint)(prod >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 2, c.HI, c.LO, lhs, rhs, true); }
            { c.S3 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(19, c.S3, c.LO); }
            { c.T9 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI); }
            { var s = c.S3; c.S3 = c.S3 >> 6; if (Pgxp.CpuTracking) PgxpCpu.Srl(19, 19, 6, c.S3, s); }
            { var s = c.T9; c.T9 = c.T9 << 26; if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 26, c.T9, s); }
            { var lhs = c.T9; var rhs = c.S3; c.S3 = lhs | rhs; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(19, 25, 19, c.S3, lhs, rhs); }
            { c.V0 = c.S3; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 19, c.V0); }
            { var lhs = c.V1; var rhs = c.V0; c.V1 = lhs + rhs; if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, lhs, rhs); }
            // V1 now holds the sum of all three scaled squares; SP+56 gets the third square.
            mp.WriteU32(c.SP + 56u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 56u, c.V0);
            // Only a positive sum is normalized and passed to SquareRoot0. A zero sum, or one
            // whose unsigned additions carried past int.MaxValue and so reads negative, takes the
            // else branch and yields A0 = 0.
            if ((int)c.V1 > 0)
            {
                // The sum is kept at SP+40, and SP+48 is the word that is examined byte by byte
                // and then shifted in place.
                mp.WriteU32(c.SP + 40u, c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 40u, c.V1);
                mp.WriteU32(c.SP + 48u, c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 48u, c.V1);
                { var addr = c.SP + 51u; c.V0 = mp.ReadU8(addr); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2); }
                { var s = c.V0; c.V0 = c.V0 & 255u; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 255, c.V0, s); }
                // The byte at SP+51, offset 3 of the stored sum, indexes a table of signed bytes
                // at At minus 24792. Shifting left 24 then arithmetic right 24 sign-extends the
                // fetched byte into V1.
                c.At = 2149515264u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                { var lhs = c.At; var rhs = c.V0; c.At = lhs + rhs; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, lhs, rhs); }
                { var addr = c.At - 24792u; c.V0 = mp.ReadU8(addr); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2); }
                { var s = c.V0; c.V0 = c.V0 << 24; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, s); }
                { var s = c.V0; c.V1 = (uint)((int)c.V0 >> 24); if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 2, 24, c.V1, s); }
                { c.V0 = 0u | 7u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 7, c.V0, 0u); }
                // A lookup result other than 7 ends the search with S1 = V1 + 6. When it equals 7,
                // the byte at SP+50 indexes a second table at A0 (constant minus 25160), and 7 is
                // added to the sign-extended entry. Example: a first lookup of 3 gives V1 = 3 and
                // S1 = 9.
                if (c.V1 != c.V0)
                {
                    { c.S1 = c.V1 + 6u; if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 3, 6, c.S1, c.V1); }
                }
                else
                {
                    { c.S1 = c.V1 + 6u; if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 3, 6, c.S1, c.V1); }
                    { var addr = c.SP + 50u; c.V0 = mp.ReadU8(addr); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2); }
                    { c.A0 = 2149515264u; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0); }
                    { var s = c.A0; c.A0 = c.A0 - 25160u; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, -25160, c.A0, s); }
                    { var lhs = c.V0; var rhs = c.A0; c.V0 = lhs + rhs; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, lhs, rhs); }
                    { var addr = c.V0; c.V0 = mp.ReadU8(addr); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2); }
                    { var s = c.V0; c.V0 = c.V0 << 24; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, s); }
                    { var s = c.V0; c.V0 = (uint)((int)c.V0 >> 24); if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 24, c.V0, s); }
                    { var s = c.V0; c.V1 = s + 7u; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 2, 7, c.V1, s); }
                    { c.V0 = 0u | 15u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 15, c.V0, 0u); }
                    // The same chaining repeats with a sentinel of 15: the byte at SP+49 is looked
                    // up in the second table plus 15, and S1 is again V1 + 6.
                    if (c.V1 != c.V0)
                    {
                        { c.S1 = c.V1 + 6u; if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 3, 6, c.S1, c.V1); }
                    }
                    else
                    {
                        { c.S1 = c.V1 + 6u; if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 3, 6, c.S1, c.V1); }
                        { var addr = c.SP + 49u; c.V0 = mp.ReadU8(addr); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2); }
                        { var lhs = c.V0; var rhs = c.A0; c.V0 = lhs + rhs; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, lhs, rhs); }
                        { var addr = c.V0; c.V0 = mp.ReadU8(addr); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2); }
                        { var s = c.V0; c.V0 = c.V0 << 24; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, s); }
                        { var s = c.V0; c.V0 = (uint)((int)c.V0 >> 24); if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 24, c.V0, s); }
                        { var s = c.V0; c.V1 = s + 15u; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 2, 15, c.V1, s); }
                        { c.V0 = 0u | 23u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 23, c.V0, 0u); }
                        // At sentinel 23 the last byte, SP+48 at offset 0, is looked up plus 23,
                        // and S1 = V1 + 6 with no further test. Every path leaves V1 as the shift
                        // count and S1 six above it.
                        if (c.V1 != c.V0)
                        {
                            { c.S1 = c.V1 + 6u; if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 3, 6, c.S1, c.V1); }
                        }
                        else
                        {
                            { c.S1 = c.V1 + 6u; if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 3, 6, c.S1, c.V1); }
                            { var addr = c.SP + 48u; c.V0 = mp.ReadU8(addr); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2); }
                            { var lhs = c.V0; var rhs = c.A0; c.V0 = lhs + rhs; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, lhs, rhs); }
                            { var addr = c.V0; c.V0 = mp.ReadU8(addr); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2); }
                            { var s = c.V0; c.V0 = c.V0 << 24; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, s); }
                            { var s = c.V0; c.V0 = (uint)((int)c.V0 >> 24); if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 24, c.V0, s); }
                            { var s = c.V0; c.V1 = s + 23u; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 2, 23, c.V1, s); }
                            { var s = c.V1; c.S1 = c.V1 + 6u; if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 3, 6, c.S1, s); }
                        }
                    }
                }
                { c.V0 = c.S1 & 1u; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 17, 1, c.V0, c.S1); }
                // An odd S1 means an odd V1. The shift is then cut by one and S1 decremented, so
                // S1 is always even before the halving at the SquareRoot0 rescale. Example: V1 = 5
                // gives S1 = 11; the sum is shifted left 4 and S1 becomes 10.
                if (c.V0 != 0)
                {
                    // For a positive odd V1 the sum is shifted left by V1 - 1. A non-positive odd
                    // V1 instead shifts the sum arithmetically right by 1. V1 is decremented in
                    // both cases, though only the left shift uses the result.
                    if ((int)c.V1 > 0)
                    {
                        { var s = c.V1; c.V1 = c.V1 - 1u; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, -1, c.V1, s); }
                        { var addr = c.SP + 48u; c.V0 = mp.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0); }
                        { var s = c.V1; var t = c.V0; c.V0 = t << ((int)s & 31); if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, (int)s & 31, c.V0, t); }
                    }
                    else
                    {
                        { var s = c.V1; c.V1 = c.V1 - 1u; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, -1, c.V1, s); }
                        { var addr = c.SP + 48u; c.V0 = mp.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0); }
                        { var s = c.V0; c.V0 = (uint)((int)c.V0 >> 1); if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 1, c.V0, s); }
                    }
                    // The adjusted sum replaces the word at SP+48, which is reloaded as the
                    // SquareRoot0 argument.
                    mp.WriteU32(c.SP + 48u, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 48u, c.V0);
                    { var s = c.S1; c.S1 = c.S1 - 1u; if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, -1, c.S1, s); }
                }
                else
                {
                    { var addr = c.SP + 48u; c.V0 = mp.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0); }
                    { var s = c.V1; var t = c.V0; c.V0 = t << ((int)s & 31); if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, (int)s & 31, c.V0, t); }
                    // For an even S1 the sum is shifted left by V1, using only its low 5 bits as
                    // the hardware shift does, and S1 keeps its value.
                    mp.WriteU32(c.SP + 48u, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 48u, c.V0);
                }
                { var addr = c.SP + 48u; c.A0 = mp.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0); }
                // SquareRoot0 receives the normalized sum in A0 and returns its result in V0.
                c.RA = 2148845092u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                SquareRoot0(c, m);
                { c.A0 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0); }
                { c.V1 = (uint)((int)c.S1 >> 1); if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 17, 1, c.V1, c.S1); }
                { c.V0 = 0u | 6u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 6, c.V0, 0u); }
                { var lhs = c.V0; var rhs = c.V1; c.V1 = lhs - rhs; if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 2, 3, c.V1, lhs, rhs); }
                // The result is rescaled by 6 - S1/2 bits: a left shift when this is zero or more,
                // an arithmetic right shift by its negation otherwise. Example: V1 = 4 gives S1 =
                // 10, sum << 4, then result << (6 - 5) = result << 1. V1 = 5 reaches the same S1 =
                // 10 and the same final shift.
                if ((int)c.V1 >= 0)
                {
                    { var lhs = 0u; var rhs = c.V1; c.V0 = lhs - rhs; if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 3, c.V0, lhs, rhs); }
                    { var s = c.V1; var t = c.A0; c.A0 = t << ((int)s & 31); if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, (int)s & 31, c.A0, t); }
                }
                else
                {
                    { var lhs = 0u; var rhs = c.V1; c.V0 = lhs - rhs; if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 3, c.V0, lhs, rhs); }
                    { var s = c.V0; var t = c.A0; c.A0 = (uint)((int)t >> ((int)s & 31)); if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, (int)s & 31, c.A0, t); }
                }
            }
            else
            {
                // With a non-positive sum the result is taken as 0, and the sum is still recorded
                // at SP+40.
                mp.WriteU32(c.SP + 40u, c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 40u, c.V1);
                c.A0 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
            }
            { var addr = c.GP + 1480u; c.V1 = mp.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1); }
            // The result A0 is compared, as signed, with the lower threshold word at GP+1480;
            // SP+32 keeps a copy of it.
            mp.WriteU32(c.SP + 32u, c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 32u, c.A0);
            { var lhs = c.V1; var rhs = c.A0; c.V0 = (uint)((int)lhs < (int)rhs ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 3, 4, c.V0, lhs, rhs); }
            // A result at or below GP+1480 sets S0+5040 to 0.
            if (c.V0 == 0)
            {
                mp.WriteU32(c.SP + 24u, c.A0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 24u, c.A0);
                mp.WriteU32(c.S0 + 5040u, 0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 5040u, 0);
            }
            else
            {
                // Above the lower threshold, the word at GP+1476 is the upper threshold.
                mp.WriteU32(c.SP + 24u, c.A0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 24u, c.A0);
                { var addr = c.GP + 1476u; c.V0 = mp.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0); }
                { var lhs = c.A0; var rhs = c.V0; c.V0 = (uint)((int)lhs < (int)rhs ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 4, 2, c.V0, lhs, rhs); }
                // A result at or above GP+1476 saturates S0+5040 at 64. The difference computed
                // just before the store is not used afterwards.
                if (c.V0 == 0)
                {
                    { var lhs = c.A0; var rhs = c.V1; c.V1 = lhs - rhs; if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 4, 3, c.V1, lhs, rhs); }
                    { c.V0 = 0u | 64u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 64, c.V0, 0u); }
                    mp.WriteU32(c.S0 + 5040u, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 5040u, c.V0);
                }
                else
                {
                    { var lhs = c.A0; var rhs = c.V1; c.V1 = lhs - rhs; if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 4, 3, c.V1, lhs, rhs); }
                    { var addr = c.GP + 1472u; c.V0 = mp.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0); }
                    // Between the thresholds, V1 = result - GP+1480, and SP+32 holds this offset.
                    mp.WriteU32(c.SP + 32u, c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 32u, c.V1);
                    // T9 becomes 2^30 divided as signed by the word at GP+1472. If that word is
                    // zero the division is skipped, and T9 takes whatever LO held from the last
                    // multiply. The offset times T9 is then kept as bits 24 to 55 of the 64-bit
                    // product: (LO >> 24) | (HI << 8).
                    c.T9 = 1073741824u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(25, c.T9);
                    { var lhs = c.T9; var rhs = c.V0; if (rhs != 0) { if (lhs == 0x80000000u && rhs == 0xFFFFFFFFu) { c.LO = 0x80000000u; c.HI = 0; } else { c.LO = (uint)((int)lhs / (int)rhs); c.HI = (uint)((int)lhs % (int)rhs); } } if (Pgxp.CpuTracking) PgxpCpu.Div(25, 2, c.HI, c.LO, lhs, rhs, true); }
                    { c.T9 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(25, c.T9, c.LO); }
                    { var lhs = c.V1; var rhs = c.T9; var mul = (long)(int)lhs * (long)(int)rhs; c.LO = (uint)mul; c.HI = (uint)(mul >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 25, c.HI, c.LO, lhs, rhs, true); }
                    { c.S4 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(20, c.S4, c.LO); }
                    { c.T9 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI); }
                    { var s = c.S4; c.S4 = c.S4 >> 24; if (Pgxp.CpuTracking) PgxpCpu.Srl(20, 20, 24, c.S4, s); }
                    { var s = c.T9; c.T9 = c.T9 << 8; if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 8, c.T9, s); }
                    { var lhs = c.T9; var rhs = c.S4; c.S4 = lhs | rhs; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(20, 25, 20, c.S4, lhs, rhs); }
                    { c.V0 = c.S4; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 20, c.V0); }
                    // The ramp value goes to both SP+24 and S0+5040. Example: lower threshold 100,
                    // GP+1472 = 256, result 228: T9 = 4194304, offset 128, 128 × 4194304 = 2^29,
                    // and >> 24 gives 32.
                    mp.WriteU32(c.SP + 24u, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 24u, c.V0);
                    mp.WriteU32(c.S0 + 5040u, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 5040u, c.V0);
                }
            }
        }
        else
        {
            { var addr = c.S0 + 32u; c.V0 = mp.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0); }
            // With S0+56 zero, the word at S0+32 picks between constant outputs and stored ones.
            if (c.V0 == 0)
            {
                // When S0+32 is also zero, S0+5040 is cleared and S0+5044 is set to 0xFFFFFFFF (-1
                // as signed).
                c.V0 = 0xFFFFFFFFu;
                if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                mp.WriteU32(c.S0 + 5040u, 0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 5040u, 0);
                mp.WriteU32(c.S0 + 5044u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 5044u, c.V0);
            }
            else
            {
                // The -1 loaded here is replaced at once by the load from S0+52, so this path
                // leaves no constant behind.
                c.V0 = 0xFFFFFFFFu;
                if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                { var addr = c.S0 + 52u; c.V0 = mp.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0); }
                // S0+5044 takes the word at S0+52 here, rather than S0+60 as on the computed path.
                mp.WriteU32(c.S0 + 5044u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 5044u, c.V0);
                { var addr = c.GP + 1484u; c.V0 = mp.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0); }
                // S0+5040 copies the GP-relative word at GP+1484 unchanged, with no threshold
                // comparison.
                mp.WriteU32(c.S0 + 5040u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 5040u, c.V0);
            }
        }
        { var addr = c.SP + 92u; c.RA = mp.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA); }
        { var addr = c.SP + 88u; c.S4 = mp.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(20, addr, c.S4); }
        { var addr = c.SP + 84u; c.S3 = mp.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(19, addr, c.S3); }
        { var addr = c.SP + 80u; c.S2 = mp.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(18, addr, c.S2); }
        { var addr = c.SP + 76u; c.S1 = mp.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(17, addr, c.S1); }
        { var addr = c.SP + 72u; c.S0 = mp.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, c.S0); }
        { var s = c.SP; c.SP = c.SP + 96u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 96, c.SP, s); }
    }
}
