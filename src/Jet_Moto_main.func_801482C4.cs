/*
 * Computes three ratan2 results for the object whose address arrives in A0. The inputs are vectors
 * reached through the object's record pointer at +628, and the arithmetic is fixed point with 14
 * fractional bits. A vector a, read at 0x1F800018 after func_800EA0B0, is scaled to unit length
 * and then tested twice: its dot product with a vector e against one GP-relative threshold, and
 * its z against another. It is then crossed as c = b × a and d = a × c, with c kept at 0x1F800000
 * and d at 0x1F80000C. Every length uses the same pattern: a byte-table walk picks a shift,
 * SquareRoot0 runs on the shifted sum of squares, and the result is shifted back. The flag at +764
 * ends as 1 only on the path that writes +768 to +776.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Expects A0 to hold the object's address. The body keeps that address in S3 because S3
        /// survives the calls to func_800EA0B0, SquareRoot0 and ratan2, while A0 to A3, V0 and V1
        /// are reused around every call. Results reach the caller only through memory: the object's
        /// fields from +764 to +776, and the scratch words from 0x1F800000 to 0x1F800044, several
        /// of which are overwritten. GP must address the area holding the two signed thresholds
        /// read at GP+1392 and GP+1980.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_801482C4(CpuContext c, IMemory m)
        {
            // mem is the same memory object as m, cast to PSMemory. The body does its own loads
            // and stores through mem and passes the uncast m to every callee.
            var mem = (PSMemory)m;
            // Records entry under this routine's own address before any register is changed.
            ExecutionTrace.Enter(0x801482C4);
            // Opens a 472-byte frame. Saved registers sit at SP+432 to SP+468, and the slots below
            // hold scratch words such as SP+48, SP+96 and SP+144, whose bytes the length code
            // reads one at a time. Every emulated instruction is followed by a PgxpCpu call with
            // the same register numbers and values, made only when Pgxp.CpuTracking is set. A
            // change to any step must change its mirror call to match, or the tracked values drift
            // from the real registers.
            uint before = c.SP; c.SP -= 472; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -472, c.SP, before);
            // S3's old value is stored before S3 is overwritten with the argument. Swapping these
            // two steps would save the argument instead of the caller's S3, and the epilogue would
            // then hand the caller a wrong register.
            mem.WriteU32(c.SP + 444, (c.S3)); if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 444, c.S3);
            c.S3 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(19, 4, c.S3);
            // The remaining saves cover RA, FP, S7, S6, S5, S4, S2, S1 and S0. RA must be kept
            // because each call below loads its own return address into it. FP, S7, S4, S2, S1 and
            // S0 are used as scratch by the body. All of them are reloaded from these same slots
            // before the frame is released.
            mem.WriteU32(c.SP + 468, (c.RA)); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 468, c.RA);
            mem.WriteU32(c.SP + 464, (c.FP)); if (Pgxp.CpuTracking) PgxpCpu.Sw(30, c.SP + 464, c.FP);
            mem.WriteU32(c.SP + 460, (c.S7)); if (Pgxp.CpuTracking) PgxpCpu.Sw(23, c.SP + 460, c.S7);
            mem.WriteU32(c.SP + 456, (c.S6)); if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP + 456, c.S6);
            mem.WriteU32(c.SP + 452, (c.S5)); if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 452, c.S5);
            mem.WriteU32(c.SP + 448, (c.S4)); if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 448, c.S4);
            mem.WriteU32(c.SP + 440, (c.S2)); if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 440, c.S2);
            mem.WriteU32(c.SP + 436, (c.S1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 436, c.S1);
            mem.WriteU32(c.SP + 432, (c.S0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 432, c.S0);
            // The word at +628 points to the record that every later input comes from. When it is
            // zero, the routine takes the clearing exit: +764 becomes 0, and nothing else in the
            // object or the scratch area is written.
            uint addr_0 = c.S3 + 628; c.V0 = mem.ReadU32(addr_0); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_0, c.V0);
            if (c.V0 == 0u) goto l800483A8;
            // The record pointer is loaded again into A1 because A1 is about to be advanced by 288
            // to serve as an argument. A zero word at +284 of the record also takes the clearing
            // exit.
            uint addr_1 = c.S3 + 628; c.A1 = mem.ReadU32(addr_1); if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr_1, c.A1);
            uint addr_2 = c.A1 + 284; c.V0 = mem.ReadU32(addr_2); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_2, c.V0);
            // A0 gets 0x1F800000 on both outcomes of this test, so the exit path and the
            // fall-through see the same A0. The clearing exit itself does not read A0.
            if (c.V0 == 0u) { c.A0 = 0x1F800000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0); goto l800483A8; }
            c.A0 = 0x1F800000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            // Arguments for func_800EA0B0 are A0 = 0x1F800018, A1 = record + 288 and A2 = 12.
            // Right after the call, the code reads the three words at 0x1F800018, 0x1F80001C and
            // 0x1F800020 and treats them as the vector called a throughout this routine.
            uint before_1 = c.A0; c.A0 = c.A0 | 0x18; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, 0x18, c.A0, before_1);
            uint before_2 = c.A1; c.A1 = c.A1 + 288; if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, 288, c.A1, before_2);
            uint before_3 = 0u; c.A2 = 0xCu; if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 0xC, c.A2, before_3);
            // RA is given the address a real call from here would leave, so the callee sees the
            // return value it expects in that register. The same is done before each later call to
            // SquareRoot0 and ratan2.
            c.RA = 0x8014832Cu; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800EA0B0(c, m);
            // S2 = 0x1F800018 and S1 = 0x1F800000 are held in saved registers so they survive the
            // calls. The scratch layout built on S1 is: +0..+8 vector c, +12..+20 vector d,
            // +24..+32 vector a (the words S2 points at for now), +48..+56 vector b, and +60..+68
            // vector e.
            c.S2 = 0x1F800000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(18, c.S2);
            uint before_4 = c.S2; c.S2 = c.S2 | 0x18; if (Pgxp.CpuTracking) PgxpCpu.Ori(18, 18, 0x18, c.S2, before_4);
            uint addr_3 = c.S2; c.V0 = mem.ReadU32(addr_3); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_3, c.V0);
            c.S1 = 0x1F800000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(17, c.S1);
            c.V1 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(3, 16, c.V1);
            // Squaring a.x. Each multiply in this routine forms the full signed 64-bit product in
            // HI:LO and keeps (LO >> 14) | (HI << 18), which is the product shifted right by 14
            // and cut to 32 bits. For example, 16384 × 16384 = 0x10000000 gives 0x4000. For −16384
            // × 16384, LO = 0xF0000000 and HI = 0xFFFFFFFF give 0xFFFFC000, which is −16384, so
            // the sign survives.
            uint m800483CC_multiplicand = c.V0; uint m800483CC_multiplier = c.V0;
            long m800483CC_product = (long)(int)m800483CC_multiplicand * (long)(int)m800483CC_multiplier; c.LO = (uint)m800483CC_product; c.HI = (uint)(m800483CC_product >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 2, c.HI, c.LO, m800483CC_multiplicand, m800483CC_multiplier, true);
            c.V1 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
            // HI holds the top 32 bits of the product. Shifted left by 18, it supplies the bits
            // that LO >> 14 leaves empty, so products wider than 32 bits still scale correctly as
            // long as the result fits.
            c.T9 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            uint before_5 = c.V1; c.V1 = c.V1 >> 14; if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 3, 14, c.V1, before_5);
            uint before_6 = c.T9; c.T9 = c.T9 << 18; if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, before_6);
            uint before_7 = c.T9; uint before_8 = c.V1; c.V1 = c.T9 | c.V1; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 25, 3, c.V1, before_7, before_8);
            // a.y is read from 0x1F80001C and squared the same way into S4. S4 serves only as
            // scratch here and is restored in the epilogue.
            c.V0 = 0x1F800000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            uint addr_4 = c.V0 + 28; c.V0 = mem.ReadU32(addr_4); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_4, c.V0);
            mem.WriteU32(c.SP + 56, c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 56, c.V1);
            uint m80048410_multiplicand = c.V0; uint m80048410_multiplier = c.V0;
            long m80048410_product = (long)(int)m80048410_multiplicand * (long)(int)m80048410_multiplier; c.LO = (uint)m80048410_product; c.HI = (uint)(m80048410_product >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 2, c.HI, c.LO, m80048410_multiplicand, m80048410_multiplier, true);
            c.S4 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(20, c.S4, c.LO);
            c.T9 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            uint before_9 = c.S4; c.S4 = c.S4 >> 14; if (Pgxp.CpuTracking) PgxpCpu.Srl(20, 20, 14, c.S4, before_9);
            uint before_10 = c.T9; c.T9 = c.T9 << 18; if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, before_10);
            uint before_11 = c.T9; uint before_12 = c.S4; c.S4 = c.T9 | c.S4; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(20, 25, 20, c.S4, before_11, before_12);
            // a.z comes from 0x1F800020. At this point the running sum a.x² + a.y² is already in
            // V1, and the third square is added to it below.
            c.A0 = 0x1F800000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            uint addr_5 = c.A0 + 32; c.A0 = mem.ReadU32(addr_5); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr_5, c.A0);
            c.V0 = c.S4; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 20, c.V0);
            uint before_13 = c.V1; uint before_14 = c.V0; c.V1 = c.V1 + c.V0; if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, before_13, before_14);
            mem.WriteU32(c.SP + 64, (c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 64, c.V0);
            c.V0 = c.S5; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 21, c.V0);
            mem.WriteU32(c.SP + 48, (c.V1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 48, c.V1);
            uint m800484C0_multiplicand = c.A0; uint m800484C0_multiplier = c.A0;
            long m800484C0_product = (long)(int)m800484C0_multiplicand * (long)(int)m800484C0_multiplier; c.LO = (uint)m800484C0_product; c.HI = (uint)(m800484C0_product >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 4, c.HI, c.LO, m800484C0_multiplicand, m800484C0_multiplier, true);
            c.V0 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
            c.T9 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            uint before_15 = c.V0; c.V0 = c.V0 >> 14; if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 14, c.V0, before_15);
            uint before_16 = c.T9; c.T9 = c.T9 << 18; if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, before_16);
            uint before_17 = c.T9; uint before_18 = c.V0; c.V0 = c.T9 | c.V0; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 25, 2, c.V0, before_17, before_18);
            // V1 now holds a.x² + a.y² + a.z² in the 14-bit scale. A sum of squares can only be
            // zero or, after 32-bit wraparound, negative, so the signed test that follows treats
            // both of those cases as a length of 0.
            uint before_19 = c.V1; uint before_20 = c.V0; c.V1 = c.V1 + c.V0; if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, before_19, before_20);
            mem.WriteU32(c.SP + 56, (c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 56, c.V0);
            // A sum that is zero or negative skips the whole length calculation and arrives at
            // l80048860 with A1 = 0. That zero in turn makes the code skip the scaling of a.
            if ((int)c.V1 <= 0) goto l80048550;
            mem.WriteU32(c.SP + 40, (c.V1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 40, c.V1);
            goto l80048560;
            l80048550:
            mem.WriteU32(c.SP + 40, (c.V1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 40, c.V1);
            // A1 = 0 stands for "length zero" at the shared store below. It is the only value that
            // causes a to be left as it came from func_800EA0B0.
            c.A1 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            goto l80048860;
            // The sum is written to SP+48 so its bytes can be examined one at a time. The walk
            // starts at SP+51 and moves down toward SP+48. In the little-endian layout used for
            // these words, SP+51 holds bits 24–31 of the sum and SP+48 holds bits 0–7.
            l80048560:
            mem.WriteU32(c.SP + 48, (c.V1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 48, c.V1);
            c.V0 = mem.ReadU8(c.SP + 51); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            uint before_21 = c.V0; c.V0 = c.V0 & 0xFF; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 0xFF, c.V0, before_21);
            // The byte is used as an index into a table of bytes at 0x801F0000 − 24792. Because
            // the index is a single byte, the read stays within 256 bytes of that base.
            c.At = 0x801F0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint before_22 = c.At; uint before_23 = c.V0; c.At = c.At + c.V0; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, before_22, before_23);
            // Shifting the table entry left by 24 and then arithmetically right by 24 sign-extends
            // it, so V1 can be negative. Only this first stage uses the table at −24792; the later
            // stages use a different table.
            c.V0 = mem.ReadU8(c.At - 24792); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            uint before_24 = c.V0; c.V0 = c.V0 << 24; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, before_24);
            c.V1 = (uint)((int)c.V0 >> 24); if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 2, 24, c.V1, c.V0);
            uint before_25 = 0u; c.V0 = 0x7u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x7, c.V0, before_25);
            // Only an entry equal to 7 sends the walk on to the next lower byte. Any other value
            // ends the walk with S0 = V1 + 14. The same addition appears on both sides of the
            // branch so S0 is ready whichever way control goes. For example, an entry of 3 gives
            // V1 = 3 and S0 = 17.
            if (c.V1 == c.V0) goto l800485EC;
            uint before_26 = c.V1; c.S0 = c.V1 + 14; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, 14, c.S0, before_26);
            goto l800486AC;
            l800485EC:
            uint before_27 = c.V1; c.S0 = c.V1 + 14; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, 14, c.S0, before_27);
            // Second stage, for SP+50. This stage and the later ones read a second byte table at
            // 0x801F0000 − 25160, whose base is kept in A0 for the rest of the walk. Each entry is
            // sign-extended as before and offset by 7, so V1 continues counting from where the
            // previous stage stopped.
            c.V0 = mem.ReadU8(c.SP + 50); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            c.A0 = 0x801F0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            uint before_28 = c.A0; c.A0 = c.A0 - 25160; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, -25160, c.A0, before_28);
            uint before_29 = c.V0; uint before_30 = c.A0; c.V0 = c.V0 + c.A0; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, before_29, before_30);
            c.V0 = mem.ReadU8(c.V0); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            uint before_31 = c.V0; c.V0 = c.V0 << 24; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, before_31);
            uint before_292 = c.V0; c.V0 = (uint)((int)c.V0 >> 24); if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 24, c.V0, before_292);
            uint before_32 = c.V0; c.V1 = c.V0 + 7; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 2, 7, c.V1, before_32);
            uint before_33 = 0u; c.V0 = 0xFu; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0xF, c.V0, before_33);
            // The walk continues only when the offset value is exactly 15. Otherwise S0 = V1 + 14;
            // for example, an entry of 2 at this stage gives V1 = 9 and S0 = 23.
            if (c.V1 == c.V0) goto l80048670;
            uint before_34 = c.V1; c.S0 = c.V1 + 14; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, 14, c.S0, before_34);
            goto l800486AC;
            l80048670:
            uint before_35 = c.V1; c.S0 = c.V1 + 14; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, 14, c.S0, before_35);
            c.V0 = mem.ReadU8(c.SP + 49); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            uint before_36 = c.V0; uint before_37 = c.A0; c.V0 = c.V0 + c.A0; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, before_36, before_37);
            c.V0 = mem.ReadU8(c.V0); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            uint before_38 = c.V0; c.V0 = c.V0 << 24; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, before_38);
            uint before_293 = c.V0; c.V0 = (uint)((int)c.V0 >> 24); if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 24, c.V0, before_293);
            uint before_39 = c.V0; c.V1 = c.V0 + 15; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 2, 15, c.V1, before_39);
            uint before_40 = 0u; c.V0 = 0x17u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x17, c.V0, before_40);
            // Third stage: the entry for SP+49 is offset by 15 and compared with 23 in the same
            // way. The fourth stage, below, has no test.
            if (c.V1 == c.V0) goto l80048700;
            uint before_41 = c.V1; c.S0 = c.V1 + 14; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, 14, c.S0, before_41);
            goto l800486AC;
            l80048700:
            uint before_42 = c.V1; c.S0 = c.V1 + 14; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, 14, c.S0, before_42);
            // Last stage: the entry for SP+48 is offset by 23 and is never tested, so this path
            // always ends the walk with S0 = entry + 37.
            c.V0 = mem.ReadU8(c.SP + 48); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            uint before_43 = c.V0; uint before_44 = c.A0; c.V0 = c.V0 + c.A0; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, before_43, before_44);
            c.V0 = mem.ReadU8(c.V0); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            uint before_45 = c.V0; c.V0 = c.V0 << 24; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, before_45);
            uint before_294 = c.V0; c.V0 = (uint)((int)c.V0 >> 24); if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 24, c.V0, before_294);
            uint before_46 = c.V0; c.V1 = c.V0 + 23; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 2, 23, c.V1, before_46);
            uint before_47 = c.V1; c.S0 = c.V1 + 14; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, 14, c.S0, before_47);
            // S0's parity decides how the sum is prepared for SquareRoot0. An odd S0 is made even,
            // so that the S0 >> 1 used after the call loses nothing. An even S0 leaves the sum
            // shifted left by V1 as it stands.
            l800486AC:
            uint before_48 = c.S0; c.V0 = c.S0 & 1; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, 1, c.V0, before_48);
            if (c.V0 == 0u) goto l800486E8;
            // In the odd case, a positive V1 is lowered by one and used as a left shift. A V1 of
            // zero or less instead halves the sum with an arithmetic shift. For example, S0 = 17
            // from an entry of 3 gives V1 = 2, the sum shifted left by 2, and S0 = 16. An entry of
            // −1 gives S0 = 13, the sum halved, and S0 = 12.
            if ((int)c.V1 > 0) goto l800486E4;
            uint before_49 = c.V1; c.V1 = c.V1 - 1u; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, -1, c.V1, before_49);
            uint addr_7 = c.SP + 48; c.V0 = mem.ReadU32(addr_7); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_7, c.V0);
            uint before_54 = c.V0; c.V0 = (uint)((int)c.V0 >> 1); if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 1, c.V0, before_54);
            goto l800486F0;
            l800486E4:
            uint before_50 = c.V1; c.V1 = c.V1 - 1u; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, -1, c.V1, before_50);
            uint addr_6 = c.SP + 48; c.V0 = mem.ReadU32(addr_6); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_6, c.V0);
            // The shift count comes from the low five bits of V1, as the hardware shift uses them.
            // For V1 = 2 and a sum of 0x4000, the stored value becomes 0x10000.
            uint before_51 = c.V1; uint before_52 = c.V0; c.V0 = c.V0 << ((int)before_51 & 31); if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, (int)c.V1 & 31, c.V0, before_52);
            l800486F0:
            mem.WriteU32(c.SP + 48, (c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 48, c.V0);
            // Both odd paths rejoin here. They store the adjusted sum back to SP+48, and S0 drops
            // by one to become even.
            uint before_53 = c.S0; c.S0 = c.S0 - 1u; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, -1, c.S0, before_53);
            goto l800487B0;
            // Even S0: the sum in SP+48 is shifted left by V1 exactly as the walk left it, and S0
            // is not changed.
            l800486E8:
            uint addr_98 = c.SP + 48; c.V0 = mem.ReadU32(addr_98); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_98, c.V0);
            uint before_295 = c.V1; uint before_296 = c.V0; c.V0 = c.V0 << ((int)before_295 & 31); if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, (int)c.V1 & 31, c.V0, before_296);
            mem.WriteU32(c.SP + 48, (c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 48, c.V0);
            // The prepared word from SP+48 goes to SquareRoot0 in A0, and the result comes back in
            // V0 and is copied to A1. S0 is a saved register, so the exponent survives the call.
            l800487B0:
            uint addr_8 = c.SP + 48; c.A0 = mem.ReadU32(addr_8); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr_8, c.A0);
            c.RA = 0x801484D0u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            SquareRoot0(c, m);
            c.A1 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 2, c.A1);
            // The result is rescaled by 14 − (S0 >> 1). With S0 = 16 the count is 14 − 8 = 6, so
            // the result is shifted left by 6. With S0 = 14 the count is 7.
            uint before_56 = c.S0; c.V1 = (uint)((int)c.S0 >> 1); if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 16, 1, c.V1, before_56);
            uint before_57 = 0u; c.V0 = 0xEu; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0xE, c.V0, before_57);
            uint before_58 = c.V0; uint before_59 = c.V1; c.V1 = c.V0 - c.V1; if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 2, 3, c.V1, before_58, before_59);
            // A negative count means a right shift. For example, S0 = 30 gives 14 − 15 = −1, so
            // SquareRoot0's result is shifted right by one with its sign kept.
            if ((int)c.V1 < 0) goto l80048810;
            uint before_60 = 0u; uint before_61 = c.V1; c.V0 = before_60 - c.V1; if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 3, c.V0, before_60, before_61);
            goto l80048820;
            l80048810:
            uint before_62 = 0u; uint before_63 = c.V1; c.V0 = before_62 - c.V1; if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 3, c.V0, before_62, before_63);
            // The right-shift amount is the negated count, −(14 − (S0 >> 1)), taken from its low
            // five bits.
            uint before_64 = c.V0; uint before_65 = c.A1; c.A1 = (uint)((int)before_65 >> ((int)before_64 & 31)); if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, (int)c.V0 & 31, c.A1, before_65);
            goto l80048860;
            l80048820:
            uint before_66 = c.V1; uint before_67 = c.A1; c.A1 = before_67 << ((int)before_66 & 31); if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, (int)c.V1 & 31, c.A1, before_67);
            // The length, zero or not, is stored to SP+32. A length of 0 leaves a unscaled and
            // jumps to the dot-product step at l80048A6C.
            l80048860:
            mem.WriteU32(c.SP + 32, (c.A1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.SP + 32, c.A1);
            if (c.A1 != 0u) goto l800488A0;
            mem.WriteU32(c.SP + 24, (c.A1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.SP + 24, c.A1);
            goto l80048A6C;
            l800488A0:
            mem.WriteU32(c.SP + 24, (c.A1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.SP + 24, c.A1);
            c.V1 = c.S6; if (Pgxp.CpuTracking) PgxpCpu.Move(3, 22, c.V1);
            // Reciprocal of the length: A3 = 1 and the dividend is 0x40000000. After the quotient
            // is multiplied by 1 and the product shifted right by 2, the scale factor is
            // (0x40000000 / len) >> 2. For len = 0x4000 this factor is 0x4000 (1.0), and for len =
            // 8192 (0.5) the quotient is 131072 and the factor 32768 (2.0).
            uint before_68 = 0u; c.A3 = 0x1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 0x1, c.A3, before_68);
            c.T9 = 0x40000000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(25, c.T9);
            uint divide_800488FC_d = c.T9; uint divide_800488FC_dv = c.A1;
            // The division block copies the signed MIPS divide: a zero divisor leaves LO and HI
            // unchanged, and 0x80000000 / −1 gives LO = 0x80000000. Neither case can occur here,
            // because the dividend is fixed at 0x40000000 and the branch above has already
            // excluded a zero length.
            if (divide_800488FC_dv != 0u) { if (divide_800488FC_d == 0x80000000u && divide_800488FC_dv == 0xFFFFFFFFu) { c.LO = 0x80000000u; c.HI = 0u; } else { c.LO = (uint)((int)divide_800488FC_d / (int)divide_800488FC_dv); c.HI = (uint)((int)divide_800488FC_d % (int)divide_800488FC_dv); } }; if (Pgxp.CpuTracking) PgxpCpu.Div(25, 5, c.HI, c.LO, divide_800488FC_d, divide_800488FC_dv, true);
            c.T9 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(25, c.T9, c.LO);
            // The product with A3 = 1 goes through the same HI:LO split as the other multiplies,
            // but it keeps bits 2 to 33. This makes the multiply a signed shift right by 2 of the
            // quotient, with the sign restored through HI << 30.
            uint m80048910_multiplicand = c.A3; uint m80048910_multiplier = c.T9;
            long m80048910_product = (long)(int)m80048910_multiplicand * (long)(int)m80048910_multiplier; c.LO = (uint)m80048910_product; c.HI = (uint)(m80048910_product >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(7, 25, c.HI, c.LO, m80048910_multiplicand, m80048910_multiplier, true);
            c.V1 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
            c.T9 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            uint before_69 = c.V1; c.V1 = c.V1 >> 2; if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 3, 2, c.V1, before_69);
            uint before_70 = c.T9; c.T9 = c.T9 << 30; if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 30, c.T9, before_70);
            uint before_71 = c.T9; uint before_72 = c.V1; c.V1 = c.T9 | c.V1; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 25, 3, c.V1, before_71, before_72);
            // a.x is scaled by the factor held in V1. For a.x = 8192 and a factor of 32768, the
            // product is 2^28 and the stored value is 16384.
            uint addr_9 = c.S2; c.V0 = mem.ReadU32(addr_9); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_9, c.V0);
            mem.WriteU32(c.SP + 24, (c.V1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 24, c.V1);
            uint m80048980_multiplicand = c.V0; uint m80048980_multiplier = c.V1;
            long m80048980_product = (long)(int)m80048980_multiplicand * (long)(int)m80048980_multiplier; c.LO = (uint)m80048980_product; c.HI = (uint)(m80048980_product >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 3, c.HI, c.LO, m80048980_multiplicand, m80048980_multiplier, true);
            c.S7 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(23, c.S7, c.LO);
            c.T9 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            uint before_73 = c.S7; c.S7 = c.S7 >> 14; if (Pgxp.CpuTracking) PgxpCpu.Srl(23, 23, 14, c.S7, before_73);
            uint before_74 = c.T9; c.T9 = c.T9 << 18; if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, before_74);
            uint before_75 = c.T9; uint before_76 = c.S7; c.S7 = c.T9 | c.S7; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(23, 25, 23, c.S7, before_75, before_76);
            c.V0 = c.S7; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 23, c.V0);
            mem.WriteU32(c.SP + 24, (c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 24, c.V0);
            // The scaled a.x replaces the original at 0x1F800018, so the later dot product and
            // both cross products see the unit-length a rather than the raw one.
            mem.WriteU32(c.S2, (c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S2, c.V0);
            // a.y at 0x1F80001C is scaled the same way, with V1 still holding the factor. a.z is
            // loaded into A0 before a.y's result is stored.
            uint addr_10 = c.S2 + 4; c.V0 = mem.ReadU32(addr_10); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_10, c.V0);
            uint m80048A28_multiplicand = c.V0; uint m80048A28_multiplier = c.V1;
            long m80048A28_product = (long)(int)m80048A28_multiplicand * (long)(int)m80048A28_multiplier; c.LO = (uint)m80048A28_product; c.HI = (uint)(m80048A28_product >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 3, c.HI, c.LO, m80048A28_multiplicand, m80048A28_multiplier, true);
            c.FP = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(30, c.FP, c.LO);
            c.T9 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            uint before_77 = c.FP; c.FP = c.FP >> 14; if (Pgxp.CpuTracking) PgxpCpu.Srl(30, 30, 14, c.FP, before_77);
            uint before_78 = c.T9; c.T9 = c.T9 << 18; if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, before_78);
            uint before_79 = c.T9; uint before_80 = c.FP; c.FP = c.T9 | c.FP; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(30, 25, 30, c.FP, before_79, before_80);
            uint addr_11 = c.S2 + 8; c.A0 = mem.ReadU32(addr_11); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr_11, c.A0);
            c.V0 = c.FP; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 30, c.V0);
            mem.WriteU32(c.SP + 32, (c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 32, c.V0);
            mem.WriteU32(c.S2 + 4, (c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S2 + 4, c.V0);
            uint addr_12 = c.SP + 176; c.V0 = mem.ReadU32(addr_12); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_12, c.V0);
            uint m80048AA0_multiplicand = c.A0; uint m80048AA0_multiplier = c.V1;
            long m80048AA0_product = (long)(int)m80048AA0_multiplicand * (long)(int)m80048AA0_multiplier; c.LO = (uint)m80048AA0_product; c.HI = (uint)(m80048AA0_product >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 3, c.HI, c.LO, m80048AA0_multiplicand, m80048AA0_multiplier, true);
            c.V0 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
            c.T9 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            uint before_81 = c.V0; c.V0 = c.V0 >> 14; if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 14, c.V0, before_81);
            uint before_82 = c.T9; c.T9 = c.T9 << 18; if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, before_82);
            uint before_83 = c.T9; uint before_84 = c.V0; c.V0 = c.T9 | c.V0; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 25, 2, c.V0, before_83, before_84);
            mem.WriteU32(c.SP + 40, (c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 40, c.V0);
            // After this store, a has a length close to 0x4000, with truncation in each shift
            // making it slightly shorter.
            mem.WriteU32(c.S2 + 8, (c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S2 + 8, c.V0);
            // Both the scaled path and the zero-length path meet here, and A1 holds a's length on
            // either one.
            l80048A6C:
            mem.WriteU32(c.SP + 16, (c.A1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.SP + 16, c.A1);
            // The record pointer is loaded from +628 again because the registers that held it were
            // not preserved across the calls. Vector e is then taken from the record words at
            // +5096, +5108 and +5120, which are 12 bytes apart.
            uint addr_13 = c.S3 + 628; c.V1 = mem.ReadU32(addr_13); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr_13, c.V1);
            uint addr_14 = c.V1 + 5096; c.V0 = mem.ReadU32(addr_14); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_14, c.V0);
            // e.x goes to 0x1F80003C, followed by e.y to 0x1F800040 and e.z to 0x1F800044. Each
            // word is loaded from the record before its store.
            mem.WriteU32(c.S1 + 60, (c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 60, c.V0);
            uint addr_15 = c.V1 + 5108; c.V0 = mem.ReadU32(addr_15); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_15, c.V0);
            mem.WriteU32(c.S1 + 64, (c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 64, c.V0);
            uint addr_16 = c.V1 + 5120; c.V0 = mem.ReadU32(addr_16); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_16, c.V0);
            // Dot product of a and e, with each term shifted right by 14: a.x·e.x + a.y·e.y +
            // a.z·e.z. Every operand is read back from scratch rather than kept in a register. For
            // example, with a = (0x4000, 0, 0) and e.x = 0x2000, the result is 0x2000.
            uint addr_17 = c.S1 + 24; c.V1 = mem.ReadU32(addr_17); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr_17, c.V1);
            mem.WriteU32(c.S1 + 68, (c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 68, c.V0);
            uint addr_18 = c.S1 + 60; c.V0 = mem.ReadU32(addr_18); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_18, c.V0);
            uint addr_19 = c.SP + 184; c.A3 = mem.ReadU32(addr_19); if (Pgxp.CpuTracking) PgxpCpu.Lw(7, addr_19, c.A3);
            uint m80048B48_multiplicand = c.V1; uint m80048B48_multiplier = c.V0;
            long m80048B48_product = (long)(int)m80048B48_multiplicand * (long)(int)m80048B48_multiplier; c.LO = (uint)m80048B48_product; c.HI = (uint)(m80048B48_product >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, m80048B48_multiplicand, m80048B48_multiplier, true);
            c.A3 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(7, c.A3, c.LO);
            c.T9 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            uint before_85 = c.A3; c.A3 = c.A3 >> 14; if (Pgxp.CpuTracking) PgxpCpu.Srl(7, 7, 14, c.A3, before_85);
            uint before_86 = c.T9; c.T9 = c.T9 << 18; if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, before_86);
            uint before_87 = c.T9; uint before_88 = c.A3; c.A3 = c.T9 | c.A3; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(7, 25, 7, c.A3, before_87, before_88);
            c.V1 = c.A3; if (Pgxp.CpuTracking) PgxpCpu.Move(3, 7, c.V1);
            uint addr_20 = c.S1 + 28; c.A0 = mem.ReadU32(addr_20); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr_20, c.A0);
            uint addr_21 = c.S1 + 64; c.V0 = mem.ReadU32(addr_21); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_21, c.V0);
            uint addr_22 = c.SP + 192; c.A3 = mem.ReadU32(addr_22); if (Pgxp.CpuTracking) PgxpCpu.Lw(7, addr_22, c.A3);
            mem.WriteU32(c.SP + 40, (c.V1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 40, c.V1);
            uint m80048BE4_multiplicand = c.A0; uint m80048BE4_multiplier = c.V0;
            long m80048BE4_product = (long)(int)m80048BE4_multiplicand * (long)(int)m80048BE4_multiplier; c.LO = (uint)m80048BE4_product; c.HI = (uint)(m80048BE4_product >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 2, c.HI, c.LO, m80048BE4_multiplicand, m80048BE4_multiplier, true);
            c.A3 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(7, c.A3, c.LO);
            c.T9 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            uint before_89 = c.A3; c.A3 = c.A3 >> 14; if (Pgxp.CpuTracking) PgxpCpu.Srl(7, 7, 14, c.A3, before_89);
            uint before_90 = c.T9; c.T9 = c.T9 << 18; if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, before_90);
            uint before_91 = c.T9; uint before_92 = c.A3; c.A3 = c.T9 | c.A3; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(7, 25, 7, c.A3, before_91, before_92);
            c.V0 = c.A3; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 7, c.V0);
            // After two terms the running sum is in V1; the third term, a.z·e.z, is added once it
            // has been formed.
            uint before_93 = c.V1; uint before_94 = c.V0; c.V1 = c.V1 + c.V0; if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, before_93, before_94);
            mem.WriteU32(c.SP + 48, (c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 48, c.V0);
            mem.WriteU32(c.SP + 32, (c.V1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 32, c.V1);
            uint addr_23 = c.S1 + 32; c.A0 = mem.ReadU32(addr_23); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr_23, c.A0);
            uint addr_24 = c.S1 + 68; c.V0 = mem.ReadU32(addr_24); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_24, c.V0);
            uint addr_25 = c.SP + 200; c.A3 = mem.ReadU32(addr_25); if (Pgxp.CpuTracking) PgxpCpu.Lw(7, addr_25, c.A3);
            uint m80048C98_multiplicand = c.A0; uint m80048C98_multiplier = c.V0;
            long m80048C98_product = (long)(int)m80048C98_multiplicand * (long)(int)m80048C98_multiplier; c.LO = (uint)m80048C98_product; c.HI = (uint)(m80048C98_product >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 2, c.HI, c.LO, m80048C98_multiplicand, m80048C98_multiplier, true);
            c.A3 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(7, c.A3, c.LO);
            c.T9 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            uint before_95 = c.A3; c.A3 = c.A3 >> 14; if (Pgxp.CpuTracking) PgxpCpu.Srl(7, 7, 14, c.A3, before_95);
            uint before_96 = c.T9; c.T9 = c.T9 << 18; if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, before_96);
            uint before_97 = c.T9; uint before_98 = c.A3; c.A3 = c.T9 | c.A3; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(7, 25, 7, c.A3, before_97, before_98);
            // GP+1392 holds a signed threshold, and the dot product is compared against it with a
            // signed less-than.
            uint addr_26 = c.GP + 1392; c.A0 = mem.ReadU32(addr_26); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr_26, c.A0);
            c.V0 = c.A3; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 7, c.V0);
            uint before_99 = c.V1; uint before_100 = c.V0; c.V1 = c.V1 + c.V0; if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, before_99, before_100);
            mem.WriteU32(c.SP + 40, (c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 40, c.V0);
            mem.WriteU32(c.SP + 24, (c.V1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 24, c.V1);
            // A dot product below the GP+1392 threshold sets A1 to 1 through l80048E10. Otherwise
            // A1 starts at 0 and a second test follows. In this step A1 serves as a reject flag,
            // not as a length.
            uint before_101 = c.V1; uint before_102 = c.A0; c.V1 = (uint)((int)before_101 < (int)before_102 ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Slt(3, 3, 4, c.V1, before_101, before_102);
            if (c.V1 == 0u) goto l80048DEC;
            c.A1 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            goto l80048E10;
            l80048DEC:
            c.A1 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            // Second test: if a.z (0x1F800020) is below the signed value at GP+1980, A1 is also
            // set to 1. If it is not below, control jumps past the set to l80048E14 with A1 still
            // 0.
            uint addr_27 = c.S1 + 32; c.V0 = mem.ReadU32(addr_27); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_27, c.V0);
            uint addr_28 = c.GP + 1980; c.V1 = mem.ReadU32(addr_28); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr_28, c.V1);
            uint before_103 = c.V0; uint before_104 = c.V1; c.V0 = (uint)((int)before_103 < (int)before_104 ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, before_103, before_104);
            if (c.V0 == 0u) goto l80048E14;
            l80048E10:
            uint before_105 = 0u; c.A1 = 0x1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 0x1, c.A1, before_105);
            // Either rejection leaves through the clearing exit, so +764 ends as 0 and the
            // object's other fields are left alone. The 1 put in V0 on this path is not stored
            // anywhere.
            l80048E14:
            if (c.A1 == 0u) goto l80048E74;
            uint before_106 = 0u; c.V0 = 0x1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x1, c.V0, before_106);
            goto l800483A8;
            // Accepted: +764 is set to 1 now, before the remaining work. If c later turns out to
            // have zero length, the clearing exit resets it to 0, so the flag stays 1 only when
            // the final fields are written.
            l80048E74:
            uint before_107 = 0u; c.V0 = 0x1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x1, c.V0, before_107);
            uint addr_29 = c.S3 + 628; c.V1 = mem.ReadU32(addr_29); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr_29, c.V1);
            mem.WriteU32(c.S3 + 764, (c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S3 + 764, c.V0);
            // Vector b comes from the record words at +5092, +5104 and +5116, each 4 bytes before
            // the matching word of e. It is copied to 0x1F800030, 0x1F800034 and 0x1F800038.
            uint addr_30 = c.V1 + 5092; c.V0 = mem.ReadU32(addr_30); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_30, c.V0);
            mem.WriteU32(c.S1 + 48, (c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 48, c.V0);
            uint addr_31 = c.V1 + 5104; c.V0 = mem.ReadU32(addr_31); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_31, c.V0);
            mem.WriteU32(c.S1 + 52, (c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 52, c.V0);
            uint addr_32 = c.V1 + 5116; c.V1 = mem.ReadU32(addr_32); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr_32, c.V1);
            uint addr_33 = c.S1 + 52; c.A0 = mem.ReadU32(addr_33); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr_33, c.A0);
            uint addr_34 = c.S1 + 32; c.V0 = mem.ReadU32(addr_34); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_34, c.V0);
            mem.WriteU32(c.S1 + 56, (c.V1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S1 + 56, c.V1);
            uint addr_35 = c.SP + 208; c.V1 = mem.ReadU32(addr_35); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr_35, c.V1);
            // c = b × a, with each product shifted right by 14. c.x = b.y·a.z − b.z·a.y goes to
            // 0x1F800000, c.y = b.z·a.x − b.x·a.z goes to 0x1F800004, and c.z = b.x·a.y − b.y·a.x
            // goes to 0x1F800008. Each component is stored as soon as it is formed, and the next
            // component's operands are reloaded from scratch. For b = (0, 0x4000, 0) and a =
            // (0x4000, 0, 0), the result is c = (0, 0, −0x4000).
            uint m80048F00_multiplicand = c.A0; uint m80048F00_multiplier = c.V0;
            long m80048F00_product = (long)(int)m80048F00_multiplicand * (long)(int)m80048F00_multiplier; c.LO = (uint)m80048F00_product; c.HI = (uint)(m80048F00_product >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 2, c.HI, c.LO, m80048F00_multiplicand, m80048F00_multiplier, true);
            c.V1 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
            c.T9 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            uint before_108 = c.V1; c.V1 = c.V1 >> 14; if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 3, 14, c.V1, before_108);
            uint before_109 = c.T9; c.T9 = c.T9 << 18; if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, before_109);
            uint before_110 = c.T9; uint before_111 = c.V1; c.V1 = c.T9 | c.V1; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 25, 3, c.V1, before_110, before_111);
            mem.WriteU32(c.SP + 32, (c.V1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 32, c.V1);
            uint addr_36 = c.S1 + 56; c.A0 = mem.ReadU32(addr_36); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr_36, c.A0);
            uint addr_37 = c.S1 + 28; c.V0 = mem.ReadU32(addr_37); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_37, c.V0);
            uint addr_38 = c.SP + 216; c.A3 = mem.ReadU32(addr_38); if (Pgxp.CpuTracking) PgxpCpu.Lw(7, addr_38, c.A3);
            uint m80048FD4_multiplicand = c.A0; uint m80048FD4_multiplier = c.V0;
            long m80048FD4_product = (long)(int)m80048FD4_multiplicand * (long)(int)m80048FD4_multiplier; c.LO = (uint)m80048FD4_product; c.HI = (uint)(m80048FD4_product >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 2, c.HI, c.LO, m80048FD4_multiplicand, m80048FD4_multiplier, true);
            c.A3 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(7, c.A3, c.LO);
            c.T9 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            uint before_112 = c.A3; c.A3 = c.A3 >> 14; if (Pgxp.CpuTracking) PgxpCpu.Srl(7, 7, 14, c.A3, before_112);
            uint before_113 = c.T9; c.T9 = c.T9 << 18; if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, before_113);
            uint before_114 = c.T9; uint before_115 = c.A3; c.A3 = c.T9 | c.A3; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(7, 25, 7, c.A3, before_114, before_115);
            // A1 and A0 take b.z and a.x, the operands for the first half of c.y, while c.x's
            // subtraction finishes.
            uint addr_39 = c.S1 + 56; c.A1 = mem.ReadU32(addr_39); if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr_39, c.A1);
            uint addr_40 = c.S1 + 24; c.A0 = mem.ReadU32(addr_40); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr_40, c.A0);
            c.V0 = c.A3; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 7, c.V0);
            uint before_116 = c.V1; uint before_117 = c.V0; c.V1 = c.V1 - c.V0; if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, before_116, before_117);
            mem.WriteU32(c.SP + 40, (c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 40, c.V0);
            mem.WriteU32(c.SP + 24, (c.V1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 24, c.V1);
            // c.x is now at 0x1F800000, and every later read of S1+0 sees this value.
            mem.WriteU32(c.S1, (c.V1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S1, c.V1);
            uint addr_41 = c.SP + 224; c.V1 = mem.ReadU32(addr_41); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr_41, c.V1);
            uint m80049088_multiplicand = c.A1; uint m80049088_multiplier = c.A0;
            long m80049088_product = (long)(int)m80049088_multiplicand * (long)(int)m80049088_multiplier; c.LO = (uint)m80049088_product; c.HI = (uint)(m80049088_product >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(5, 4, c.HI, c.LO, m80049088_multiplicand, m80049088_multiplier, true);
            c.V1 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
            c.T9 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            uint before_118 = c.V1; c.V1 = c.V1 >> 14; if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 3, 14, c.V1, before_118);
            uint before_119 = c.T9; c.T9 = c.T9 << 18; if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, before_119);
            uint before_120 = c.T9; uint before_121 = c.V1; c.V1 = c.T9 | c.V1; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 25, 3, c.V1, before_120, before_121);
            mem.WriteU32(c.SP + 40, (c.V1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 40, c.V1);
            // Second half of c.y: b.x·a.z, which is subtracted from b.z·a.x.
            uint addr_42 = c.S1 + 48; c.A0 = mem.ReadU32(addr_42); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr_42, c.A0);
            uint addr_43 = c.S1 + 32; c.V0 = mem.ReadU32(addr_43); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_43, c.V0);
            uint addr_44 = c.SP + 232; c.A3 = mem.ReadU32(addr_44); if (Pgxp.CpuTracking) PgxpCpu.Lw(7, addr_44, c.A3);
            uint m800490F8_multiplicand = c.A0; uint m800490F8_multiplier = c.V0;
            long m800490F8_product = (long)(int)m800490F8_multiplicand * (long)(int)m800490F8_multiplier; c.LO = (uint)m800490F8_product; c.HI = (uint)(m800490F8_product >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 2, c.HI, c.LO, m800490F8_multiplicand, m800490F8_multiplier, true);
            c.A3 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(7, c.A3, c.LO);
            c.T9 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            uint before_122 = c.A3; c.A3 = c.A3 >> 14; if (Pgxp.CpuTracking) PgxpCpu.Srl(7, 7, 14, c.A3, before_122);
            uint before_123 = c.T9; c.T9 = c.T9 << 18; if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, before_123);
            uint before_124 = c.T9; uint before_125 = c.A3; c.A3 = c.T9 | c.A3; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(7, 25, 7, c.A3, before_124, before_125);
            uint addr_45 = c.S1 + 48; c.A1 = mem.ReadU32(addr_45); if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr_45, c.A1);
            uint addr_46 = c.S1 + 28; c.A0 = mem.ReadU32(addr_46); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr_46, c.A0);
            c.V0 = c.A3; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 7, c.V0);
            uint before_126 = c.V1; uint before_127 = c.V0; c.V1 = c.V1 - c.V0; if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, before_126, before_127);
            mem.WriteU32(c.SP + 48, (c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 48, c.V0);
            mem.WriteU32(c.SP + 32, (c.V1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 32, c.V1);
            // c.y is stored at 0x1F800004. A1 and A0 already hold b.x and a.y for c.z's first
            // product.
            mem.WriteU32(c.S1 + 4, (c.V1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S1 + 4, c.V1);
            uint addr_47 = c.SP + 240; c.V1 = mem.ReadU32(addr_47); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr_47, c.V1);
            uint m80049230_multiplicand = c.A1; uint m80049230_multiplier = c.A0;
            long m80049230_product = (long)(int)m80049230_multiplicand * (long)(int)m80049230_multiplier; c.LO = (uint)m80049230_product; c.HI = (uint)(m80049230_product >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(5, 4, c.HI, c.LO, m80049230_multiplicand, m80049230_multiplier, true);
            c.V1 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
            c.T9 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            uint before_128 = c.V1; c.V1 = c.V1 >> 14; if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 3, 14, c.V1, before_128);
            uint before_129 = c.T9; c.T9 = c.T9 << 18; if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, before_129);
            uint before_130 = c.T9; uint before_131 = c.V1; c.V1 = c.T9 | c.V1; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 25, 3, c.V1, before_130, before_131);
            mem.WriteU32(c.SP + 48, (c.V1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 48, c.V1);
            uint addr_48 = c.S1 + 52; c.A0 = mem.ReadU32(addr_48); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr_48, c.A0);
            uint addr_49 = c.S1 + 24; c.V0 = mem.ReadU32(addr_49); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_49, c.V0);
            uint addr_50 = c.SP + 248; c.A3 = mem.ReadU32(addr_50); if (Pgxp.CpuTracking) PgxpCpu.Lw(7, addr_50, c.A3);
            uint m80049368_multiplicand = c.A0; uint m80049368_multiplier = c.V0;
            long m80049368_product = (long)(int)m80049368_multiplicand * (long)(int)m80049368_multiplier; c.LO = (uint)m80049368_product; c.HI = (uint)(m80049368_product >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 2, c.HI, c.LO, m80049368_multiplicand, m80049368_multiplier, true);
            c.A3 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(7, c.A3, c.LO);
            c.T9 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            uint before_132 = c.A3; c.A3 = c.A3 >> 14; if (Pgxp.CpuTracking) PgxpCpu.Srl(7, 7, 14, c.A3, before_132);
            uint before_133 = c.T9; c.T9 = c.T9 << 18; if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, before_133);
            uint before_134 = c.T9; uint before_135 = c.A3; c.A3 = c.T9 | c.A3; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(7, 25, 7, c.A3, before_134, before_135);
            // A0 takes c.x back from 0x1F800000 here, ahead of c.z's subtraction, because c.x is
            // the first value squared for c's length.
            uint addr_51 = c.S1; c.A0 = mem.ReadU32(addr_51); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr_51, c.A0);
            c.V0 = c.A3; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 7, c.V0);
            uint before_136 = c.V1; uint before_137 = c.V0; c.V1 = c.V1 - c.V0; if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, before_136, before_137);
            mem.WriteU32(c.SP + 56, (c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 56, c.V0);
            mem.WriteU32(c.SP + 40, (c.V1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 40, c.V1);
            mem.WriteU32(c.S1 + 8, (c.V1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S1 + 8, c.V1);
            uint addr_52 = c.SP + 256; c.V1 = mem.ReadU32(addr_52); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr_52, c.V1);
            // Length of c begins here. c.x² + c.y² + c.z² is summed in V1 in the 14-bit scale,
            // then put through the same byte walk, SquareRoot0 call and rescale as a's length,
            // using SP+96 as the byte-addressed slot.
            uint m80049494_multiplicand = c.A0; uint m80049494_multiplier = c.A0;
            long m80049494_product = (long)(int)m80049494_multiplicand * (long)(int)m80049494_multiplier; c.LO = (uint)m80049494_product; c.HI = (uint)(m80049494_product >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 4, c.HI, c.LO, m80049494_multiplicand, m80049494_multiplier, true);
            c.V1 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
            c.T9 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            uint before_138 = c.V1; c.V1 = c.V1 >> 14; if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 3, 14, c.V1, before_138);
            uint before_139 = c.T9; c.T9 = c.T9 << 18; if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, before_139);
            uint before_140 = c.T9; uint before_141 = c.V1; c.V1 = c.T9 | c.V1; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 25, 3, c.V1, before_140, before_141);
            mem.WriteU32(c.SP + 104, (c.V1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 104, c.V1);
            uint addr_53 = c.S1 + 4; c.V0 = mem.ReadU32(addr_53); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_53, c.V0);
            uint addr_54 = c.SP + 264; c.A3 = mem.ReadU32(addr_54); if (Pgxp.CpuTracking) PgxpCpu.Lw(7, addr_54, c.A3);
            uint m80049524_multiplicand = c.V0; uint m80049524_multiplier = c.V0;
            long m80049524_product = (long)(int)m80049524_multiplicand * (long)(int)m80049524_multiplier; c.LO = (uint)m80049524_product; c.HI = (uint)(m80049524_product >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 2, c.HI, c.LO, m80049524_multiplicand, m80049524_multiplier, true);
            c.A3 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(7, c.A3, c.LO);
            c.T9 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            uint before_142 = c.A3; c.A3 = c.A3 >> 14; if (Pgxp.CpuTracking) PgxpCpu.Srl(7, 7, 14, c.A3, before_142);
            uint before_143 = c.T9; c.T9 = c.T9 << 18; if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, before_143);
            uint before_144 = c.T9; uint before_145 = c.A3; c.A3 = c.T9 | c.A3; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(7, 25, 7, c.A3, before_144, before_145);
            uint addr_55 = c.S1 + 8; c.A0 = mem.ReadU32(addr_55); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr_55, c.A0);
            c.V0 = c.A3; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 7, c.V0);
            // The running sum c.x² + c.y² is in V1; c.z² is added below.
            uint before_146 = c.V1; uint before_147 = c.V0; c.V1 = c.V1 + c.V0; if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, before_146, before_147);
            mem.WriteU32(c.SP + 112, (c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 112, c.V0);
            uint addr_56 = c.SP + 272; c.V0 = mem.ReadU32(addr_56); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_56, c.V0);
            mem.WriteU32(c.SP + 96, (c.V1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 96, c.V1);
            uint m800495C4_multiplicand = c.A0; uint m800495C4_multiplier = c.A0;
            long m800495C4_product = (long)(int)m800495C4_multiplicand * (long)(int)m800495C4_multiplier; c.LO = (uint)m800495C4_product; c.HI = (uint)(m800495C4_product >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 4, c.HI, c.LO, m800495C4_multiplicand, m800495C4_multiplier, true);
            c.V0 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
            c.T9 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            uint before_148 = c.V0; c.V0 = c.V0 >> 14; if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 14, c.V0, before_148);
            uint before_149 = c.T9; c.T9 = c.T9 << 18; if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, before_149);
            uint before_150 = c.T9; uint before_151 = c.V0; c.V0 = c.T9 | c.V0; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 25, 2, c.V0, before_150, before_151);
            uint before_152 = c.V1; uint before_153 = c.V0; c.V1 = c.V1 + c.V0; if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, before_152, before_153);
            mem.WriteU32(c.SP + 104, (c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 104, c.V0);
            // A zero or negative sum gives A1 = 0 and jumps to l80049970. From there c is left
            // unscaled and the clearing exit is taken.
            if ((int)c.V1 <= 0) goto l80049658;
            mem.WriteU32(c.SP + 88, (c.V1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 88, c.V1);
            goto l80049670;
            l80049658:
            mem.WriteU32(c.SP + 88, (c.V1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 88, c.V1);
            c.A1 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            goto l80049970;
            // The walk is the same as for a, over SP+99 down to SP+96 with the same two tables.
            // The offsets 0, 7, 15, 23 and the continue values 7, 15, 23 are unchanged.
            l80049670:
            mem.WriteU32(c.SP + 96, (c.V1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 96, c.V1);
            c.V0 = mem.ReadU8(c.SP + 99); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            uint before_154 = c.V0; c.V0 = c.V0 & 0xFF; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 0xFF, c.V0, before_154);
            c.At = 0x801F0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint before_155 = c.At; uint before_156 = c.V0; c.At = c.At + c.V0; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, before_155, before_156);
            c.V0 = mem.ReadU8(c.At - 24792); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            uint before_157 = c.V0; c.V0 = c.V0 << 24; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, before_157);
            c.V1 = (uint)((int)c.V0 >> 24); if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 2, 24, c.V1, c.V0);
            uint before_158 = 0u; c.V0 = 0x7u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x7, c.V0, before_158);
            if (c.V1 == c.V0) goto l80049704;
            uint before_159 = c.V1; c.S0 = c.V1 + 14; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, 14, c.S0, before_159);
            goto l800497C4;
            l80049704:
            uint before_160 = c.V1; c.S0 = c.V1 + 14; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, 14, c.S0, before_160);
            c.V0 = mem.ReadU8(c.SP + 98); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            c.A0 = 0x801F0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            uint before_161 = c.A0; c.A0 = c.A0 - 25160; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, -25160, c.A0, before_161);
            uint before_162 = c.V0; uint before_163 = c.A0; c.V0 = c.V0 + c.A0; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, before_162, before_163);
            c.V0 = mem.ReadU8(c.V0); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            uint before_164 = c.V0; c.V0 = c.V0 << 24; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, before_164);
            uint before_297 = c.V0; c.V0 = (uint)((int)c.V0 >> 24); if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 24, c.V0, before_297);
            uint before_165 = c.V0; c.V1 = c.V0 + 7; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 2, 7, c.V1, before_165);
            uint before_166 = 0u; c.V0 = 0xFu; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0xF, c.V0, before_166);
            if (c.V1 == c.V0) goto l80049784;
            uint before_167 = c.V1; c.S0 = c.V1 + 14; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, 14, c.S0, before_167);
            goto l800497C4;
            l80049784:
            uint before_168 = c.V1; c.S0 = c.V1 + 14; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, 14, c.S0, before_168);
            c.V0 = mem.ReadU8(c.SP + 97); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            uint before_169 = c.V0; uint before_170 = c.A0; c.V0 = c.V0 + c.A0; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, before_169, before_170);
            c.V0 = mem.ReadU8(c.V0); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            uint before_171 = c.V0; c.V0 = c.V0 << 24; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, before_171);
            uint before_298 = c.V0; c.V0 = (uint)((int)c.V0 >> 24); if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 24, c.V0, before_298);
            uint before_172 = c.V0; c.V1 = c.V0 + 15; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 2, 15, c.V1, before_172);
            uint before_173 = 0u; c.V0 = 0x17u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x17, c.V0, before_173);
            if (c.V1 == c.V0) goto l800497F4;
            uint before_174 = c.V1; c.S0 = c.V1 + 14; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, 14, c.S0, before_174);
            goto l800497C4;
            l800497F4:
            uint before_175 = c.V1; c.S0 = c.V1 + 14; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, 14, c.S0, before_175);
            c.V0 = mem.ReadU8(c.SP + 96); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            uint before_176 = c.V0; uint before_177 = c.A0; c.V0 = c.V0 + c.A0; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, before_176, before_177);
            c.V0 = mem.ReadU8(c.V0); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            uint before_178 = c.V0; c.V0 = c.V0 << 24; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, before_178);
            uint before_299 = c.V0; c.V0 = (uint)((int)c.V0 >> 24); if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 24, c.V0, before_299);
            uint before_179 = c.V0; c.V1 = c.V0 + 23; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 2, 23, c.V1, before_179);
            uint before_180 = c.V1; c.S0 = c.V1 + 14; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, 14, c.S0, before_180);
            // Parity handling matches a's: an odd S0 is made even by lowering both the shift and
            // S0 by one, and the result of SquareRoot0 is later shifted by 14 − (S0 >> 1).
            l800497C4:
            uint before_181 = c.S0; c.V0 = c.S0 & 1; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, 1, c.V0, before_181);
            if (c.V0 == 0u) goto l80049800;
            if ((int)c.V1 > 0) goto l800497FC;
            uint before_182 = c.V1; c.V1 = c.V1 - 1u; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, -1, c.V1, before_182);
            uint addr_58 = c.SP + 96; c.V0 = mem.ReadU32(addr_58); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_58, c.V0);
            uint before_187 = c.V0; c.V0 = (uint)((int)c.V0 >> 1); if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 1, c.V0, before_187);
            goto l80049808;
            l800497FC:
            uint before_183 = c.V1; c.V1 = c.V1 - 1u; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, -1, c.V1, before_183);
            uint addr_57 = c.SP + 96; c.V0 = mem.ReadU32(addr_57); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_57, c.V0);
            uint before_184 = c.V1; uint before_185 = c.V0; c.V0 = c.V0 << ((int)before_184 & 31); if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, (int)c.V1 & 31, c.V0, before_185);
            l80049808:
            mem.WriteU32(c.SP + 96, (c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 96, c.V0);
            uint before_186 = c.S0; c.S0 = c.S0 - 1u; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, -1, c.S0, before_186);
            goto l800498C8;
            l80049800:
            uint addr_99 = c.SP + 96; c.V0 = mem.ReadU32(addr_99); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_99, c.V0);
            uint before_300 = c.V1; uint before_301 = c.V0; c.V0 = c.V0 << ((int)before_300 & 31); if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, (int)c.V1 & 31, c.V0, before_301);
            mem.WriteU32(c.SP + 96, (c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 96, c.V0);
            // SquareRoot0 receives the prepared sum from SP+96. After rescaling, its result in V0
            // becomes c's length in A1.
            l800498C8:
            uint addr_59 = c.SP + 96; c.A0 = mem.ReadU32(addr_59); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr_59, c.A0);
            c.RA = 0x80148984u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            SquareRoot0(c, m);
            c.A1 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 2, c.A1);
            uint before_189 = c.S0; c.V1 = (uint)((int)c.S0 >> 1); if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 16, 1, c.V1, before_189);
            uint before_190 = 0u; c.V0 = 0xEu; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0xE, c.V0, before_190);
            uint before_191 = c.V0; uint before_192 = c.V1; c.V1 = c.V0 - c.V1; if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 2, 3, c.V1, before_191, before_192);
            if ((int)c.V1 < 0) goto l80049918;
            uint before_193 = 0u; uint before_194 = c.V1; c.V0 = before_193 - c.V1; if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 3, c.V0, before_193, before_194);
            goto l80049928;
            l80049918:
            uint before_195 = 0u; uint before_196 = c.V1; c.V0 = before_195 - c.V1; if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 3, c.V0, before_195, before_196);
            uint before_197 = c.V0; uint before_198 = c.A1; c.A1 = (uint)((int)before_198 >> ((int)before_197 & 31)); if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, (int)c.V0 & 31, c.A1, before_198);
            goto l80049970;
            l80049928:
            uint before_199 = c.V1; uint before_200 = c.A1; c.A1 = before_200 << ((int)before_199 & 31); if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, (int)c.V1 & 31, c.A1, before_200);
            // c's length is stored to SP+80. When it is non-zero, c is scaled to unit length
            // through l_scale_s1 in the same way as a.
            l80049970:
            mem.WriteU32(c.SP + 80, (c.A1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.SP + 80, c.A1);
            if (c.A1 != 0u) goto l_scale_s1;
            mem.WriteU32(c.SP + 72, (c.A1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.SP + 72, c.A1);
            goto l_scale_s1_done;
            l_scale_s1:
            mem.WriteU32(c.SP + 72, (c.A1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.SP + 72, c.A1);
            uint addr_100 = c.SP + 280; c.V1 = mem.ReadU32(addr_100); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr_100, c.V1);
            // The reciprocal factor (0x40000000 / len) >> 2 is formed in V1 as before. V1 then
            // stays fixed while c.x, c.y and c.z at 0x1F800000, 0x1F800004 and 0x1F800008 are
            // scaled and stored back in that order.
            uint before_302 = 0u; c.A3 = 0x1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 0x1, c.A3, before_302);
            c.T9 = 0x40000000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(25, c.T9);
            uint divide_1_d = c.T9; uint divide_1_dv = c.A1;
            if (divide_1_dv != 0u) { if (divide_1_d == 0x80000000u && divide_1_dv == 0xFFFFFFFFu) { c.LO = 0x80000000u; c.HI = 0u; } else { c.LO = (uint)((int)divide_1_d / (int)divide_1_dv); c.HI = (uint)((int)divide_1_d % (int)divide_1_dv); } }; if (Pgxp.CpuTracking) PgxpCpu.Div(25, 5, c.HI, c.LO, divide_1_d, divide_1_dv, true);
            c.T9 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(25, c.T9, c.LO);
            uint mul1_multiplicand = c.A3; uint mul1_multiplier = c.T9;
            long mul1_product = (long)(int)mul1_multiplicand * (long)(int)mul1_multiplier; c.LO = (uint)mul1_product; c.HI = (uint)(mul1_product >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(7, 25, c.HI, c.LO, mul1_multiplicand, mul1_multiplier, true);
            c.V1 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
            c.T9 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            uint before_303 = c.V1; c.V1 = c.V1 >> 2; if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 3, 2, c.V1, before_303);
            uint before_304 = c.T9; c.T9 = c.T9 << 30; if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 30, c.T9, before_304);
            uint before_305 = c.T9; uint before_306 = c.V1; c.V1 = c.T9 | c.V1; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 25, 3, c.V1, before_305, before_306);
            uint addr_101 = c.S1; c.V0 = mem.ReadU32(addr_101); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_101, c.V0);
            uint addr_102 = c.SP + 288; c.A3 = mem.ReadU32(addr_102); if (Pgxp.CpuTracking) PgxpCpu.Lw(7, addr_102, c.A3);
            mem.WriteU32(c.SP + 72, (c.V1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 72, c.V1);
            uint mul2_multiplicand = c.V0; uint mul2_multiplier = c.V1;
            long mul2_product = (long)(int)mul2_multiplicand * (long)(int)mul2_multiplier; c.LO = (uint)mul2_product; c.HI = (uint)(mul2_product >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 3, c.HI, c.LO, mul2_multiplicand, mul2_multiplier, true);
            c.A3 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(7, c.A3, c.LO);
            c.T9 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            uint before_307 = c.A3; c.A3 = c.A3 >> 14; if (Pgxp.CpuTracking) PgxpCpu.Srl(7, 7, 14, c.A3, before_307);
            uint before_308 = c.T9; c.T9 = c.T9 << 18; if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, before_308);
            uint before_309 = c.T9; uint before_310 = c.A3; c.A3 = c.T9 | c.A3; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(7, 25, 7, c.A3, before_309, before_310);
            c.V0 = c.A3; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 7, c.V0);
            mem.WriteU32(c.SP + 72, (c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 72, c.V0);
            // The scaled c.x is written back, and c.y and c.z follow, so d below is built from the
            // unit-length c.
            mem.WriteU32(c.S1, (c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1, c.V0);
            uint addr_103 = c.S1 + 4; c.V0 = mem.ReadU32(addr_103); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_103, c.V0);
            uint addr_104 = c.SP + 296; c.A3 = mem.ReadU32(addr_104); if (Pgxp.CpuTracking) PgxpCpu.Lw(7, addr_104, c.A3);
            uint mul3_multiplicand = c.V0; uint mul3_multiplier = c.V1;
            long mul3_product = (long)(int)mul3_multiplicand * (long)(int)mul3_multiplier; c.LO = (uint)mul3_product; c.HI = (uint)(mul3_product >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 3, c.HI, c.LO, mul3_multiplicand, mul3_multiplier, true);
            c.A3 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(7, c.A3, c.LO);
            c.T9 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            uint before_311 = c.A3; c.A3 = c.A3 >> 14; if (Pgxp.CpuTracking) PgxpCpu.Srl(7, 7, 14, c.A3, before_311);
            uint before_312 = c.T9; c.T9 = c.T9 << 18; if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, before_312);
            uint before_313 = c.T9; uint before_314 = c.A3; c.A3 = c.T9 | c.A3; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(7, 25, 7, c.A3, before_313, before_314);
            uint addr_105 = c.S1 + 8; c.A0 = mem.ReadU32(addr_105); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr_105, c.A0);
            c.V0 = c.A3; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 7, c.V0);
            mem.WriteU32(c.SP + 80, (c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 80, c.V0);
            mem.WriteU32(c.S1 + 4, (c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 4, c.V0);
            uint addr_106 = c.SP + 304; c.V0 = mem.ReadU32(addr_106); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_106, c.V0);
            uint mul4_multiplicand = c.A0; uint mul4_multiplier = c.V1;
            long mul4_product = (long)(int)mul4_multiplicand * (long)(int)mul4_multiplier; c.LO = (uint)mul4_product; c.HI = (uint)(mul4_product >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 3, c.HI, c.LO, mul4_multiplicand, mul4_multiplier, true);
            c.V0 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
            c.T9 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            uint before_315 = c.V0; c.V0 = c.V0 >> 14; if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 14, c.V0, before_315);
            uint before_316 = c.T9; c.T9 = c.T9 << 18; if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, before_316);
            uint before_317 = c.T9; uint before_318 = c.V0; c.V0 = c.T9 | c.V0; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 25, 2, c.V0, before_317, before_318);
            mem.WriteU32(c.SP + 88, (c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 88, c.V0);
            mem.WriteU32(c.S1 + 8, (c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 8, c.V0);
            // A zero length for c takes the clearing exit, which replaces the 1 written to +764
            // earlier with 0. This happens, for example, when b is parallel to a, because their
            // cross product is then zero.
            l_scale_s1_done:
            if (c.A1 != 0u) goto l_axes;
            mem.WriteU32(c.SP + 48, (c.A1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.SP + 48, c.A1);
            goto l800483A8;
            l_axes:
            mem.WriteU32(c.SP + 48, (c.A1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.SP + 48, c.A1);
            // d = a × c, with each term shifted right by 14. d.x = a.y·c.z − a.z·c.y goes to
            // 0x1F80000C, d.y = a.z·c.x − a.x·c.z to 0x1F800010, and d.z = a.x·c.y − a.y·c.x to
            // 0x1F800014. Continuing the example, a = (0x4000, 0, 0) and c = (0, 0, −0x4000) give
            // d = (0, 0x4000, 0).
            uint addr_107 = c.S1 + 28; c.V1 = mem.ReadU32(addr_107); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr_107, c.V1);
            uint addr_108 = c.S1 + 8; c.V0 = mem.ReadU32(addr_108); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_108, c.V0);
            uint addr_109 = c.SP + 312; c.A3 = mem.ReadU32(addr_109); if (Pgxp.CpuTracking) PgxpCpu.Lw(7, addr_109, c.A3);
            uint mul5_multiplicand = c.V1; uint mul5_multiplier = c.V0;
            long mul5_product = (long)(int)mul5_multiplicand * (long)(int)mul5_multiplier; c.LO = (uint)mul5_product; c.HI = (uint)(mul5_product >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, mul5_multiplicand, mul5_multiplier, true);
            c.A3 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(7, c.A3, c.LO);
            c.T9 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            uint before_319 = c.A3; c.A3 = c.A3 >> 14; if (Pgxp.CpuTracking) PgxpCpu.Srl(7, 7, 14, c.A3, before_319);
            uint before_320 = c.T9; c.T9 = c.T9 << 18; if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, before_320);
            uint before_321 = c.T9; uint before_322 = c.A3; c.A3 = c.T9 | c.A3; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(7, 25, 7, c.A3, before_321, before_322);
            c.V1 = c.A3; if (Pgxp.CpuTracking) PgxpCpu.Move(3, 7, c.V1);
            mem.WriteU32(c.SP + 56, (c.V1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 56, c.V1);
            uint addr_110 = c.S1 + 32; c.A0 = mem.ReadU32(addr_110); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr_110, c.A0);
            uint addr_111 = c.S1 + 4; c.V0 = mem.ReadU32(addr_111); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_111, c.V0);
            uint addr_112 = c.SP + 320; c.A3 = mem.ReadU32(addr_112); if (Pgxp.CpuTracking) PgxpCpu.Lw(7, addr_112, c.A3);
            uint mul6_multiplicand = c.A0; uint mul6_multiplier = c.V0;
            long mul6_product = (long)(int)mul6_multiplicand * (long)(int)mul6_multiplier; c.LO = (uint)mul6_product; c.HI = (uint)(mul6_product >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 2, c.HI, c.LO, mul6_multiplicand, mul6_multiplier, true);
            c.A3 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(7, c.A3, c.LO);
            c.T9 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            uint before_323 = c.A3; c.A3 = c.A3 >> 14; if (Pgxp.CpuTracking) PgxpCpu.Srl(7, 7, 14, c.A3, before_323);
            uint before_324 = c.T9; c.T9 = c.T9 << 18; if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, before_324);
            uint before_325 = c.T9; uint before_326 = c.A3; c.A3 = c.T9 | c.A3; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(7, 25, 7, c.A3, before_325, before_326);
            uint addr_113 = c.S1 + 32; c.A1 = mem.ReadU32(addr_113); if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr_113, c.A1);
            uint addr_114 = c.S1; c.A0 = mem.ReadU32(addr_114); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr_114, c.A0);
            c.V0 = c.A3; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 7, c.V0);
            uint before_327 = c.V1; uint before_328 = c.V0; c.V1 = c.V1 - c.V0; if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, before_327, before_328);
            mem.WriteU32(c.SP + 64, (c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 64, c.V0);
            mem.WriteU32(c.SP + 48, (c.V1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 48, c.V1);
            // d.x is stored at 0x1F80000C. The operands for d.y's second product, a.x and c.z, are
            // read next.
            mem.WriteU32(c.S1 + 12, (c.V1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S1 + 12, c.V1);
            uint addr_115 = c.SP + 328; c.V1 = mem.ReadU32(addr_115); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr_115, c.V1);
            uint mul7_multiplicand = c.A1; uint mul7_multiplier = c.A0;
            long mul7_product = (long)(int)mul7_multiplicand * (long)(int)mul7_multiplier; c.LO = (uint)mul7_product; c.HI = (uint)(mul7_product >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(5, 4, c.HI, c.LO, mul7_multiplicand, mul7_multiplier, true);
            c.V1 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
            c.T9 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            uint before_329 = c.V1; c.V1 = c.V1 >> 14; if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 3, 14, c.V1, before_329);
            uint before_330 = c.T9; c.T9 = c.T9 << 18; if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, before_330);
            uint before_331 = c.T9; uint before_332 = c.V1; c.V1 = c.T9 | c.V1; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 25, 3, c.V1, before_331, before_332);
            mem.WriteU32(c.SP + 64, (c.V1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 64, c.V1);
            uint addr_116 = c.S1 + 24; c.A0 = mem.ReadU32(addr_116); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr_116, c.A0);
            uint addr_117 = c.S1 + 8; c.V0 = mem.ReadU32(addr_117); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_117, c.V0);
            uint addr_118 = c.SP + 336; c.A3 = mem.ReadU32(addr_118); if (Pgxp.CpuTracking) PgxpCpu.Lw(7, addr_118, c.A3);
            uint mul8_multiplicand = c.A0; uint mul8_multiplier = c.V0;
            long mul8_product = (long)(int)mul8_multiplicand * (long)(int)mul8_multiplier; c.LO = (uint)mul8_product; c.HI = (uint)(mul8_product >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 2, c.HI, c.LO, mul8_multiplicand, mul8_multiplier, true);
            c.A3 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(7, c.A3, c.LO);
            c.T9 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            uint before_333 = c.A3; c.A3 = c.A3 >> 14; if (Pgxp.CpuTracking) PgxpCpu.Srl(7, 7, 14, c.A3, before_333);
            uint before_334 = c.T9; c.T9 = c.T9 << 18; if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, before_334);
            uint before_335 = c.T9; uint before_336 = c.A3; c.A3 = c.T9 | c.A3; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(7, 25, 7, c.A3, before_335, before_336);
            uint addr_119 = c.S1 + 24; c.A1 = mem.ReadU32(addr_119); if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr_119, c.A1);
            uint addr_120 = c.S1 + 4; c.A0 = mem.ReadU32(addr_120); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr_120, c.A0);
            c.V0 = c.A3; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 7, c.V0);
            uint before_337 = c.V1; uint before_338 = c.V0; c.V1 = c.V1 - c.V0; if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, before_337, before_338);
            mem.WriteU32(c.SP + 72, (c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 72, c.V0);
            mem.WriteU32(c.SP + 56, (c.V1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 56, c.V1);
            // d.y is stored at 0x1F800010.
            mem.WriteU32(c.S1 + 16, (c.V1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S1 + 16, c.V1);
            uint addr_121 = c.SP + 344; c.V1 = mem.ReadU32(addr_121); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr_121, c.V1);
            uint mul9_multiplicand = c.A1; uint mul9_multiplier = c.A0;
            long mul9_product = (long)(int)mul9_multiplicand * (long)(int)mul9_multiplier; c.LO = (uint)mul9_product; c.HI = (uint)(mul9_product >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(5, 4, c.HI, c.LO, mul9_multiplicand, mul9_multiplier, true);
            c.V1 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
            c.T9 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            uint before_339 = c.V1; c.V1 = c.V1 >> 14; if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 3, 14, c.V1, before_339);
            uint before_340 = c.T9; c.T9 = c.T9 << 18; if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, before_340);
            uint before_341 = c.T9; uint before_342 = c.V1; c.V1 = c.T9 | c.V1; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 25, 3, c.V1, before_341, before_342);
            mem.WriteU32(c.SP + 72, (c.V1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 72, c.V1);
            uint addr_122 = c.S1 + 28; c.A0 = mem.ReadU32(addr_122); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr_122, c.A0);
            uint addr_123 = c.S1; c.V0 = mem.ReadU32(addr_123); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_123, c.V0);
            uint addr_124 = c.SP + 352; c.A3 = mem.ReadU32(addr_124); if (Pgxp.CpuTracking) PgxpCpu.Lw(7, addr_124, c.A3);
            uint mul10_multiplicand = c.A0; uint mul10_multiplier = c.V0;
            long mul10_product = (long)(int)mul10_multiplicand * (long)(int)mul10_multiplier; c.LO = (uint)mul10_product; c.HI = (uint)(mul10_product >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 2, c.HI, c.LO, mul10_multiplicand, mul10_multiplier, true);
            c.A3 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(7, c.A3, c.LO);
            c.T9 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            uint before_343 = c.A3; c.A3 = c.A3 >> 14; if (Pgxp.CpuTracking) PgxpCpu.Srl(7, 7, 14, c.A3, before_343);
            uint before_344 = c.T9; c.T9 = c.T9 << 18; if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, before_344);
            uint before_345 = c.T9; uint before_346 = c.A3; c.A3 = c.T9 | c.A3; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(7, 25, 7, c.A3, before_345, before_346);
            uint addr_125 = c.S1 + 12; c.A0 = mem.ReadU32(addr_125); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr_125, c.A0);
            c.V0 = c.A3; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 7, c.V0);
            uint before_347 = c.V1; uint before_348 = c.V0; c.V1 = c.V1 - c.V0; if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, before_347, before_348);
            mem.WriteU32(c.SP + 80, (c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 80, c.V0);
            mem.WriteU32(c.SP + 64, (c.V1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 64, c.V1);
            // d.z is stored at 0x1F800014, completing d.
            mem.WriteU32(c.S1 + 20, (c.V1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S1 + 20, c.V1);
            uint addr_126 = c.SP + 360; c.V1 = mem.ReadU32(addr_126); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr_126, c.V1);
            // S2 is pointed at d (0x1F80000C) so the scaling block for d can address its three
            // words as S2, S2+4 and S2+8. S2's earlier role as a's address is no longer needed.
            uint before_349 = c.S1; c.S2 = c.S1 + 12; if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 17, 12, c.S2, before_349);
            // Length of d: d.x² + d.y² + d.z² goes through SP+144 with the same byte walk,
            // SquareRoot0 call and rescale as before.
            uint mul11_multiplicand = c.A0; uint mul11_multiplier = c.A0;
            long mul11_product = (long)(int)mul11_multiplicand * (long)(int)mul11_multiplier; c.LO = (uint)mul11_product; c.HI = (uint)(mul11_product >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 4, c.HI, c.LO, mul11_multiplicand, mul11_multiplier, true);
            c.V1 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
            c.T9 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            uint before_350 = c.V1; c.V1 = c.V1 >> 14; if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 3, 14, c.V1, before_350);
            uint before_351 = c.T9; c.T9 = c.T9 << 18; if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, before_351);
            uint before_352 = c.T9; uint before_353 = c.V1; c.V1 = c.T9 | c.V1; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 25, 3, c.V1, before_352, before_353);
            mem.WriteU32(c.SP + 152, (c.V1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 152, c.V1);
            uint addr_127 = c.S1 + 16; c.V0 = mem.ReadU32(addr_127); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_127, c.V0);
            uint addr_128 = c.SP + 368; c.A3 = mem.ReadU32(addr_128); if (Pgxp.CpuTracking) PgxpCpu.Lw(7, addr_128, c.A3);
            uint mul12_multiplicand = c.V0; uint mul12_multiplier = c.V0;
            long mul12_product = (long)(int)mul12_multiplicand * (long)(int)mul12_multiplier; c.LO = (uint)mul12_product; c.HI = (uint)(mul12_product >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 2, c.HI, c.LO, mul12_multiplicand, mul12_multiplier, true);
            c.A3 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(7, c.A3, c.LO);
            c.T9 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            uint before_354 = c.A3; c.A3 = c.A3 >> 14; if (Pgxp.CpuTracking) PgxpCpu.Srl(7, 7, 14, c.A3, before_354);
            uint before_355 = c.T9; c.T9 = c.T9 << 18; if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, before_355);
            uint before_356 = c.T9; uint before_357 = c.A3; c.A3 = c.T9 | c.A3; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(7, 25, 7, c.A3, before_356, before_357);
            uint addr_129 = c.S1 + 20; c.A0 = mem.ReadU32(addr_129); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr_129, c.A0);
            c.V0 = c.A3; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 7, c.V0);
            uint before_358 = c.V1; uint before_359 = c.V0; c.V1 = c.V1 + c.V0; if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, before_358, before_359);
            mem.WriteU32(c.SP + 160, (c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 160, c.V0);
            uint addr_130 = c.SP + 376; c.V0 = mem.ReadU32(addr_130); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_130, c.V0);
            mem.WriteU32(c.SP + 144, (c.V1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 144, c.V1);
            uint mul13_multiplicand = c.A0; uint mul13_multiplier = c.A0;
            long mul13_product = (long)(int)mul13_multiplicand * (long)(int)mul13_multiplier; c.LO = (uint)mul13_product; c.HI = (uint)(mul13_product >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 4, c.HI, c.LO, mul13_multiplicand, mul13_multiplier, true);
            c.V0 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
            c.T9 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            uint before_360 = c.V0; c.V0 = c.V0 >> 14; if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 14, c.V0, before_360);
            uint before_361 = c.T9; c.T9 = c.T9 << 18; if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, before_361);
            uint before_362 = c.T9; uint before_363 = c.V0; c.V0 = c.T9 | c.V0; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 25, 2, c.V0, before_362, before_363);
            uint before_364 = c.V1; uint before_365 = c.V0; c.V1 = c.V1 + c.V0; if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, before_364, before_365);
            mem.WriteU32(c.SP + 152, (c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 152, c.V0);
            // A zero or negative sum gives A1 = 0. Unlike c, a zero length for d does not cause an
            // exit; it only skips d's scaling.
            if ((int)c.V1 <= 0) goto l_len3_zero;
            mem.WriteU32(c.SP + 136, (c.V1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 136, c.V1);
            goto l_len3_positive;
            l_len3_zero:
            mem.WriteU32(c.SP + 136, (c.V1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 136, c.V1);
            c.A1 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            goto l_len3_done;
            l_len3_positive:
            mem.WriteU32(c.SP + 144, (c.V1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 144, c.V1);
            // Byte walk for d's sum, from SP+147 down to SP+144, using the same tables and
            // offsets.
            c.V0 = mem.ReadU8(c.SP + 147); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            uint before_366 = c.V0; c.V0 = c.V0 & 0xFF; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 0xFF, c.V0, before_366);
            c.At = 0x801F0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint before_367 = c.At; uint before_368 = c.V0; c.At = c.At + c.V0; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, before_367, before_368);
            c.V0 = mem.ReadU8(c.At - 24792); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            uint before_369 = c.V0; c.V0 = c.V0 << 24; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, before_369);
            c.V1 = (uint)((int)c.V0 >> 24); if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 2, 24, c.V1, c.V0);
            uint before_370 = 0u; c.V0 = 0x7u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x7, c.V0, before_370);
            if (c.V1 == c.V0) goto l_len3_b;
            uint before_371 = c.V1; c.S0 = c.V1 + 14; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, 14, c.S0, before_371);
            goto l_len3_exp;
            l_len3_b:
            uint before_372 = c.V1; c.S0 = c.V1 + 14; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, 14, c.S0, before_372);
            c.V0 = mem.ReadU8(c.SP + 146); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            c.A0 = 0x801F0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            uint before_373 = c.A0; c.A0 = c.A0 - 25160; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, -25160, c.A0, before_373);
            uint before_374 = c.V0; uint before_375 = c.A0; c.V0 = c.V0 + c.A0; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, before_374, before_375);
            c.V0 = mem.ReadU8(c.V0); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            uint before_376 = c.V0; c.V0 = c.V0 << 24; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, before_376);
            uint before_377 = c.V0; c.V0 = (uint)((int)c.V0 >> 24); if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 24, c.V0, before_377);
            uint before_378 = c.V0; c.V1 = c.V0 + 7; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 2, 7, c.V1, before_378);
            uint before_379 = 0u; c.V0 = 0xFu; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0xF, c.V0, before_379);
            if (c.V1 == c.V0) goto l_len3_c;
            uint before_380 = c.V1; c.S0 = c.V1 + 14; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, 14, c.S0, before_380);
            goto l_len3_exp;
            l_len3_c:
            uint before_381 = c.V1; c.S0 = c.V1 + 14; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, 14, c.S0, before_381);
            c.V0 = mem.ReadU8(c.SP + 145); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            uint before_382 = c.V0; uint before_383 = c.A0; c.V0 = c.V0 + c.A0; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, before_382, before_383);
            c.V0 = mem.ReadU8(c.V0); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            uint before_384 = c.V0; c.V0 = c.V0 << 24; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, before_384);
            uint before_385 = c.V0; c.V0 = (uint)((int)c.V0 >> 24); if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 24, c.V0, before_385);
            uint before_386 = c.V0; c.V1 = c.V0 + 15; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 2, 15, c.V1, before_386);
            uint before_387 = 0u; c.V0 = 0x17u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x17, c.V0, before_387);
            if (c.V1 == c.V0) goto l_len3_d;
            uint before_388 = c.V1; c.S0 = c.V1 + 14; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, 14, c.S0, before_388);
            goto l_len3_exp;
            l_len3_d:
            uint before_389 = c.V1; c.S0 = c.V1 + 14; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, 14, c.S0, before_389);
            c.V0 = mem.ReadU8(c.SP + 144); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            uint before_390 = c.V0; uint before_391 = c.A0; c.V0 = c.V0 + c.A0; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, before_390, before_391);
            c.V0 = mem.ReadU8(c.V0); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            uint before_392 = c.V0; c.V0 = c.V0 << 24; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, before_392);
            uint before_393 = c.V0; c.V0 = (uint)((int)c.V0 >> 24); if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 24, c.V0, before_393);
            uint before_394 = c.V0; c.V1 = c.V0 + 23; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 2, 23, c.V1, before_394);
            uint before_395 = c.V1; c.S0 = c.V1 + 14; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, 14, c.S0, before_395);
            l_len3_exp:
            uint before_396 = c.S0; c.V0 = c.S0 & 1; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, 1, c.V0, before_396);
            if (c.V0 == 0u) goto l_len3_even;
            if ((int)c.V1 > 0) goto l_len3_pos;
            uint before_397 = c.V1; c.V1 = c.V1 - 1u; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, -1, c.V1, before_397);
            uint addr_131 = c.SP + 144; c.V0 = mem.ReadU32(addr_131); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_131, c.V0);
            uint before_398 = c.V0; c.V0 = (uint)((int)c.V0 >> 1); if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 1, c.V0, before_398);
            goto l_len3_store;
            l_len3_pos:
            uint before_399 = c.V1; c.V1 = c.V1 - 1u; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, -1, c.V1, before_399);
            uint addr_132 = c.SP + 144; c.V0 = mem.ReadU32(addr_132); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_132, c.V0);
            uint before_400 = c.V1; uint before_401 = c.V0; c.V0 = c.V0 << ((int)before_400 & 31); if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, (int)c.V1 & 31, c.V0, before_401);
            l_len3_store:
            mem.WriteU32(c.SP + 144, (c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 144, c.V0);
            uint before_402 = c.S0; c.S0 = c.S0 - 1u; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, -1, c.S0, before_402);
            goto l_len3_sqrt;
            l_len3_even:
            uint addr_133 = c.SP + 144; c.V0 = mem.ReadU32(addr_133); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_133, c.V0);
            uint before_403 = c.V1; uint before_404 = c.V0; c.V0 = c.V0 << ((int)before_403 & 31); if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, (int)c.V1 & 31, c.V0, before_404);
            mem.WriteU32(c.SP + 144, (c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 144, c.V0);
            // SquareRoot0 runs on d's prepared sum, and the rescale that follows matches the
            // earlier ones.
            l_len3_sqrt:
            uint addr_134 = c.SP + 144; c.A0 = mem.ReadU32(addr_134); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr_134, c.A0);
            c.RA = 0x80148D30u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            SquareRoot0(c, m);
            c.A1 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 2, c.A1);
            uint before_405 = c.S0; c.V1 = (uint)((int)c.S0 >> 1); if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 16, 1, c.V1, before_405);
            uint before_406 = 0u; c.V0 = 0xEu; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0xE, c.V0, before_406);
            uint before_407 = c.V0; uint before_408 = c.V1; c.V1 = c.V0 - c.V1; if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 2, 3, c.V1, before_407, before_408);
            if ((int)c.V1 < 0) goto l_len3_neg;
            uint before_409 = 0u; uint before_410 = c.V1; c.V0 = before_409 - c.V1; if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 3, c.V0, before_409, before_410);
            goto l_len3_shl;
            l_len3_neg:
            uint before_411 = 0u; uint before_412 = c.V1; c.V0 = before_411 - c.V1; if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 3, c.V0, before_411, before_412);
            uint before_413 = c.V0; uint before_414 = c.A1; c.A1 = (uint)((int)before_414 >> ((int)before_413 & 31)); if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, (int)c.V0 & 31, c.A1, before_414);
            goto l_len3_done;
            l_len3_shl:
            uint before_415 = c.V1; uint before_416 = c.A1; c.A1 = before_416 << ((int)before_415 & 31); if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, (int)c.V1 & 31, c.A1, before_416);
            l_len3_done:
            mem.WriteU32(c.SP + 128, (c.A1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.SP + 128, c.A1);
            // When the length is non-zero, d is scaled in place. This time the factor is kept in
            // A0, and the results are written through S2.
            if (c.A1 != 0u) goto l800499B0;
            mem.WriteU32(c.SP + 120, (c.A1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.SP + 120, c.A1);
            goto l80049B7C;
            l800499B0:
            mem.WriteU32(c.SP + 120, (c.A1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.SP + 120, c.A1);
            uint addr_60 = c.SP + 384; c.A0 = mem.ReadU32(addr_60); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr_60, c.A0);
            // The factor is (0x40000000 / len) >> 2 as before: the divide of 0x40000000 by the
            // length, followed by the shift after multiplying by 1.
            uint before_201 = 0u; c.A3 = 0x1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 0x1, c.A3, before_201);
            c.T9 = 0x40000000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(25, c.T9);
            uint divide_80049A0C_d = c.T9; uint divide_80049A0C_dv = c.A1;
            if (divide_80049A0C_dv != 0u) { if (divide_80049A0C_d == 0x80000000u && divide_80049A0C_dv == 0xFFFFFFFFu) { c.LO = 0x80000000u; c.HI = 0u; } else { c.LO = (uint)((int)divide_80049A0C_d / (int)divide_80049A0C_dv); c.HI = (uint)((int)divide_80049A0C_d % (int)divide_80049A0C_dv); } }; if (Pgxp.CpuTracking) PgxpCpu.Div(25, 5, c.HI, c.LO, divide_80049A0C_d, divide_80049A0C_dv, true);
            c.T9 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(25, c.T9, c.LO);
            uint m80049A20_multiplicand = c.A3; uint m80049A20_multiplier = c.T9;
            long m80049A20_product = (long)(int)m80049A20_multiplicand * (long)(int)m80049A20_multiplier; c.LO = (uint)m80049A20_product; c.HI = (uint)(m80049A20_product >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(7, 25, c.HI, c.LO, m80049A20_multiplicand, m80049A20_multiplier, true);
            c.A0 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(4, c.A0, c.LO);
            c.T9 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            uint before_202 = c.A0; c.A0 = c.A0 >> 2; if (Pgxp.CpuTracking) PgxpCpu.Srl(4, 4, 2, c.A0, before_202);
            uint before_203 = c.T9; c.T9 = c.T9 << 30; if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 30, c.T9, before_203);
            uint before_204 = c.T9; uint before_205 = c.A0; c.A0 = c.T9 | c.A0; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(4, 25, 4, c.A0, before_204, before_205);
            mem.WriteU32(c.SP + 120, (c.A0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 120, c.A0);
            uint addr_61 = c.S2; c.V0 = mem.ReadU32(addr_61); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_61, c.V0);
            uint addr_62 = c.SP + 392; c.A3 = mem.ReadU32(addr_62); if (Pgxp.CpuTracking) PgxpCpu.Lw(7, addr_62, c.A3);
            uint m80049AB4_multiplicand = c.V0; uint m80049AB4_multiplier = c.A0;
            long m80049AB4_product = (long)(int)m80049AB4_multiplicand * (long)(int)m80049AB4_multiplier; c.LO = (uint)m80049AB4_product; c.HI = (uint)(m80049AB4_product >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 4, c.HI, c.LO, m80049AB4_multiplicand, m80049AB4_multiplier, true);
            c.A3 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(7, c.A3, c.LO);
            c.T9 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            uint before_206 = c.A3; c.A3 = c.A3 >> 14; if (Pgxp.CpuTracking) PgxpCpu.Srl(7, 7, 14, c.A3, before_206);
            uint before_207 = c.T9; c.T9 = c.T9 << 18; if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, before_207);
            uint before_208 = c.T9; uint before_209 = c.A3; c.A3 = c.T9 | c.A3; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(7, 25, 7, c.A3, before_208, before_209);
            c.V0 = c.A3; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 7, c.V0);
            mem.WriteU32(c.SP + 120, (c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 120, c.V0);
            uint addr_63 = c.S2 + 4; c.V1 = mem.ReadU32(addr_63); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr_63, c.V1);
            // d.x goes back to 0x1F80000C, and d.y and d.z follow at S2+4 and S2+8.
            mem.WriteU32(c.S2, (c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S2, c.V0);
            uint addr_64 = c.SP + 400; c.V0 = mem.ReadU32(addr_64); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_64, c.V0);
            uint m80049B58_multiplicand = c.V1; uint m80049B58_multiplier = c.A0;
            long m80049B58_product = (long)(int)m80049B58_multiplicand * (long)(int)m80049B58_multiplier; c.LO = (uint)m80049B58_product; c.HI = (uint)(m80049B58_product >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 4, c.HI, c.LO, m80049B58_multiplicand, m80049B58_multiplier, true);
            c.V0 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
            c.T9 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            uint before_210 = c.V0; c.V0 = c.V0 >> 14; if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 14, c.V0, before_210);
            uint before_211 = c.T9; c.T9 = c.T9 << 18; if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, before_211);
            uint before_212 = c.T9; uint before_213 = c.V0; c.V0 = c.T9 | c.V0; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 25, 2, c.V0, before_212, before_213);
            mem.WriteU32(c.SP + 128, (c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 128, c.V0);
            uint addr_65 = c.S2 + 8; c.V1 = mem.ReadU32(addr_65); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr_65, c.V1);
            mem.WriteU32(c.S2 + 4, (c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S2 + 4, c.V0);
            uint addr_66 = c.SP + 408; c.V0 = mem.ReadU32(addr_66); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_66, c.V0);
            uint m80049BFC_multiplicand = c.V1; uint m80049BFC_multiplier = c.A0;
            long m80049BFC_product = (long)(int)m80049BFC_multiplicand * (long)(int)m80049BFC_multiplier; c.LO = (uint)m80049BFC_product; c.HI = (uint)(m80049BFC_product >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 4, c.HI, c.LO, m80049BFC_multiplicand, m80049BFC_multiplier, true);
            c.V0 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
            c.T9 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            uint before_214 = c.V0; c.V0 = c.V0 >> 14; if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 14, c.V0, before_214);
            uint before_215 = c.T9; c.T9 = c.T9 << 18; if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, before_215);
            uint before_216 = c.T9; uint before_217 = c.V0; c.V0 = c.T9 | c.V0; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 25, 2, c.V0, before_216, before_217);
            mem.WriteU32(c.SP + 136, (c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 136, c.V0);
            mem.WriteU32(c.S2 + 8, (c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S2 + 8, c.V0);
            // Next comes the magnitude of the pair (a.z, c.z), built from a.z at 0x1F800020 and
            // c.z at 0x1F800008 as a.z² + c.z² in the 14-bit scale. In the running example a.z = 0
            // and c.z = −0x4000, so the sum is 0x4000.
            l80049B7C:
            mem.WriteU32(c.SP + 72, (c.A1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.SP + 72, c.A1);
            uint addr_67 = c.S1 + 32; c.V0 = mem.ReadU32(addr_67); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_67, c.V0);
            uint addr_68 = c.SP + 416; c.V1 = mem.ReadU32(addr_68); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr_68, c.V1);
            uint m80049C18_multiplicand = c.V0; uint m80049C18_multiplier = c.V0;
            long m80049C18_product = (long)(int)m80049C18_multiplicand * (long)(int)m80049C18_multiplier; c.LO = (uint)m80049C18_product; c.HI = (uint)(m80049C18_product >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 2, c.HI, c.LO, m80049C18_multiplicand, m80049C18_multiplier, true);
            c.V1 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
            c.T9 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            uint before_218 = c.V1; c.V1 = c.V1 >> 14; if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 3, 14, c.V1, before_218);
            uint before_219 = c.T9; c.T9 = c.T9 << 18; if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, before_219);
            uint before_220 = c.T9; uint before_221 = c.V1; c.V1 = c.T9 | c.V1; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 25, 3, c.V1, before_220, before_221);
            uint addr_69 = c.S1 + 8; c.V0 = mem.ReadU32(addr_69); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_69, c.V0);
            uint addr_70 = c.SP + 424; c.A3 = mem.ReadU32(addr_70); if (Pgxp.CpuTracking) PgxpCpu.Lw(7, addr_70, c.A3);
            mem.WriteU32(c.SP + 96, (c.V1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 96, c.V1);
            uint m80049C84_multiplicand = c.V0; uint m80049C84_multiplier = c.V0;
            long m80049C84_product = (long)(int)m80049C84_multiplicand * (long)(int)m80049C84_multiplier; c.LO = (uint)m80049C84_product; c.HI = (uint)(m80049C84_product >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 2, c.HI, c.LO, m80049C84_multiplicand, m80049C84_multiplier, true);
            c.A3 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(7, c.A3, c.LO);
            c.T9 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            uint before_222 = c.A3; c.A3 = c.A3 >> 14; if (Pgxp.CpuTracking) PgxpCpu.Srl(7, 7, 14, c.A3, before_222);
            uint before_223 = c.T9; c.T9 = c.T9 << 18; if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, before_223);
            uint before_224 = c.T9; uint before_225 = c.A3; c.A3 = c.T9 | c.A3; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(7, 25, 7, c.A3, before_224, before_225);
            c.V0 = c.A3; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 7, c.V0);
            uint before_226 = c.V1; uint before_227 = c.V0; c.V1 = c.V1 + c.V0; if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, before_226, before_227);
            mem.WriteU32(c.SP + 104, (c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 104, c.V0);
            // A zero or negative sum sets A0 = 0 and jumps straight to the ratan2 step, which then
            // takes its fallback branch.
            if ((int)c.V1 <= 0) goto l80049DB4;
            mem.WriteU32(c.SP + 88, (c.V1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 88, c.V1);
            goto l80049DC4;
            l80049DB4:
            mem.WriteU32(c.SP + 88, (c.V1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 88, c.V1);
            c.A0 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
            goto l8004A0AC;
            // The byte walk for this sum covers SP+99 down to SP+96, reusing the slot that held
            // c's length.
            l80049DC4:
            mem.WriteU32(c.SP + 96, (c.V1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 96, c.V1);
            c.V0 = mem.ReadU8(c.SP + 99); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            uint before_228 = c.V0; c.V0 = c.V0 & 0xFF; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 0xFF, c.V0, before_228);
            c.At = 0x801F0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint before_229 = c.At; uint before_230 = c.V0; c.At = c.At + c.V0; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, before_229, before_230);
            c.V0 = mem.ReadU8(c.At - 24792); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            uint before_231 = c.V0; c.V0 = c.V0 << 24; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, before_231);
            c.V1 = (uint)((int)c.V0 >> 24); if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 2, 24, c.V1, c.V0);
            uint before_232 = 0u; c.V0 = 0x7u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x7, c.V0, before_232);
            if (c.V1 == c.V0) goto l80049E48;
            uint before_233 = c.V1; c.S0 = c.V1 + 14; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, 14, c.S0, before_233);
            goto l80049F08;
            l80049E48:
            uint before_234 = c.V1; c.S0 = c.V1 + 14; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, 14, c.S0, before_234);
            c.V0 = mem.ReadU8(c.SP + 98); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            c.A0 = 0x801F0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            uint before_235 = c.A0; c.A0 = c.A0 - 25160; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, -25160, c.A0, before_235);
            uint before_236 = c.V0; uint before_237 = c.A0; c.V0 = c.V0 + c.A0; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, before_236, before_237);
            c.V0 = mem.ReadU8(c.V0); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            uint before_238 = c.V0; c.V0 = c.V0 << 24; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, before_238);
            uint before_417 = c.V0; c.V0 = (uint)((int)c.V0 >> 24); if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 24, c.V0, before_417);
            uint before_239 = c.V0; c.V1 = c.V0 + 7; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 2, 7, c.V1, before_239);
            uint before_240 = 0u; c.V0 = 0xFu; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0xF, c.V0, before_240);
            if (c.V1 == c.V0) goto l80049EC8;
            uint before_241 = c.V1; c.S0 = c.V1 + 14; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, 14, c.S0, before_241);
            goto l80049F08;
            l80049EC8:
            uint before_242 = c.V1; c.S0 = c.V1 + 14; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, 14, c.S0, before_242);
            c.V0 = mem.ReadU8(c.SP + 97); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            uint before_243 = c.V0; uint before_244 = c.A0; c.V0 = c.V0 + c.A0; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, before_243, before_244);
            c.V0 = mem.ReadU8(c.V0); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            uint before_245 = c.V0; c.V0 = c.V0 << 24; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, before_245);
            uint before_418 = c.V0; c.V0 = (uint)((int)c.V0 >> 24); if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 24, c.V0, before_418);
            uint before_246 = c.V0; c.V1 = c.V0 + 15; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 2, 15, c.V1, before_246);
            uint before_247 = 0u; c.V0 = 0x17u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x17, c.V0, before_247);
            if (c.V1 == c.V0) goto l80049F38;
            uint before_248 = c.V1; c.S0 = c.V1 + 14; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, 14, c.S0, before_248);
            goto l80049F08;
            l80049F38:
            uint before_249 = c.V1; c.S0 = c.V1 + 14; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, 14, c.S0, before_249);
            c.V0 = mem.ReadU8(c.SP + 96); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            uint before_250 = c.V0; uint before_251 = c.A0; c.V0 = c.V0 + c.A0; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, before_250, before_251);
            c.V0 = mem.ReadU8(c.V0); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            uint before_252 = c.V0; c.V0 = c.V0 << 24; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, before_252);
            uint before_419 = c.V0; c.V0 = (uint)((int)c.V0 >> 24); if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 24, c.V0, before_419);
            uint before_253 = c.V0; c.V1 = c.V0 + 23; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 2, 23, c.V1, before_253);
            uint before_254 = c.V1; c.S0 = c.V1 + 14; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, 14, c.S0, before_254);
            l80049F08:
            uint before_255 = c.S0; c.V0 = c.S0 & 1; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, 1, c.V0, before_255);
            if (c.V0 == 0u) goto l80049F44;
            if ((int)c.V1 > 0) goto l80049F40;
            uint before_256 = c.V1; c.V1 = c.V1 - 1u; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, -1, c.V1, before_256);
            uint addr_72 = c.SP + 96; c.V0 = mem.ReadU32(addr_72); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_72, c.V0);
            uint before_261 = c.V0; c.V0 = (uint)((int)c.V0 >> 1); if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 1, c.V0, before_261);
            goto l80049F4C;
            l80049F40:
            uint before_257 = c.V1; c.V1 = c.V1 - 1u; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, -1, c.V1, before_257);
            uint addr_71 = c.SP + 96; c.V0 = mem.ReadU32(addr_71); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_71, c.V0);
            uint before_258 = c.V1; uint before_259 = c.V0; c.V0 = c.V0 << ((int)before_258 & 31); if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, (int)c.V1 & 31, c.V0, before_259);
            l80049F4C:
            mem.WriteU32(c.SP + 96, (c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 96, c.V0);
            uint before_260 = c.S0; c.S0 = c.S0 - 1u; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, -1, c.S0, before_260);
            goto l8004A004;
            l80049F44:
            uint addr_135 = c.SP + 96; c.V0 = mem.ReadU32(addr_135); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_135, c.V0);
            uint before_420 = c.V1; uint before_421 = c.V0; c.V0 = c.V0 << ((int)before_420 & 31); if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, (int)c.V1 & 31, c.V0, before_421);
            mem.WriteU32(c.SP + 96, (c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 96, c.V0);
            l8004A004:
            uint addr_73 = c.SP + 96; c.A0 = mem.ReadU32(addr_73); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr_73, c.A0);
            c.RA = 0x80148F80u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            SquareRoot0(c, m);
            // This time the rescaled result is kept in A0 rather than A1, because A0 is the
            // register the next step tests.
            c.A0 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
            uint before_263 = c.S0; c.V1 = (uint)((int)c.S0 >> 1); if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 16, 1, c.V1, before_263);
            uint before_264 = 0u; c.V0 = 0xEu; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0xE, c.V0, before_264);
            uint before_265 = c.V0; uint before_266 = c.V1; c.V1 = c.V0 - c.V1; if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 2, 3, c.V1, before_265, before_266);
            if ((int)c.V1 < 0) goto l8004A054;
            uint before_267 = 0u; uint before_268 = c.V1; c.V0 = before_267 - c.V1; if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 3, c.V0, before_267, before_268);
            goto l8004A064;
            l8004A054:
            uint before_269 = 0u; uint before_270 = c.V1; c.V0 = before_269 - c.V1; if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 3, c.V0, before_269, before_270);
            uint before_271 = c.V0; uint before_272 = c.A0; c.A0 = (uint)((int)before_272 >> ((int)before_271 & 31)); if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, (int)c.V0 & 31, c.A0, before_272);
            goto l8004A0AC;
            l8004A064:
            uint before_273 = c.V1; uint before_274 = c.A0; c.A0 = before_274 << ((int)before_273 & 31); if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, (int)c.V1 & 31, c.A0, before_274);
            l8004A0AC:
            mem.WriteU32(c.SP + 80, (c.A0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 80, c.A0);
            // A positive magnitude takes the main branch; zero or negative takes l8004A130. On
            // both sides the magnitude is parked at SP+168 and reloaded into A1 as ratan2's second
            // argument.
            if ((int)c.A0 <= 0) goto l8004A130;
            mem.WriteU32(c.SP + 168, (c.A0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 168, c.A0);
            // First ratan2: A0 = −(d.z >> 2) and A1 = magnitude >> 2. Both are shifted by the same
            // amount, so the ratio between them is kept while the values shrink. In the example,
            // d.z = 0 and the magnitude is 0x4000, giving the arguments 0 and 0x1000.
            uint addr_74 = c.S1 + 20; c.A0 = mem.ReadU32(addr_74); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr_74, c.A0);
            uint addr_75 = c.SP + 168; c.A1 = mem.ReadU32(addr_75); if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr_75, c.A1);
            uint before_275 = c.A0; c.A0 = (uint)((int)c.A0 >> 2); if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 2, c.A0, before_275);
            uint before_276 = 0u; uint before_277 = c.A0; c.A0 = before_276 - c.A0; if (Pgxp.CpuTracking) PgxpCpu.Sub(4, 0, 4, c.A0, before_276, before_277);
            uint before_278 = c.A1; c.A1 = (uint)((int)c.A1 >> 2); if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 2, c.A1, before_278);
            c.RA = 0x80148FC8u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            ratan2(c, m);
            // Only the low 16 bits of ratan2's result are kept, stored at +768.
            mem.WriteU16(c.S3 + 768, ((ushort)c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S3 + 768, c.V0);
            // Second ratan2: A0 = c.z >> 2 and A1 = a.z >> 2, with the result stored at +770. In
            // the example the arguments are −0x1000 and 0.
            uint addr_76 = c.S1 + 8; c.A0 = mem.ReadU32(addr_76); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr_76, c.A0);
            uint addr_77 = c.S1 + 32; c.A1 = mem.ReadU32(addr_77); if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr_77, c.A1);
            uint before_279 = c.A0; c.A0 = (uint)((int)c.A0 >> 2); if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 2, c.A0, before_279);
            uint before_280 = c.A1; c.A1 = (uint)((int)c.A1 >> 2); if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 2, c.A1, before_280);
            c.RA = 0x80148FE0u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            ratan2(c, m);
            mem.WriteU16(c.S3 + 770, ((ushort)c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S3 + 770, c.V0);
            // The third ratan2 on the main branch takes A0 = d.x >> 2 and A1 = d.y, whose shift by
            // 2 is done in the shared tail at l8004A19C. In the example, d.x = 0 and d.y = 0x4000
            // give 0 and 0x1000.
            uint addr_78 = c.S1 + 12; c.A0 = mem.ReadU32(addr_78); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr_78, c.A0);
            uint addr_79 = c.S1 + 16; c.A1 = mem.ReadU32(addr_79); if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr_79, c.A1);
            uint before_281 = c.A0; c.A0 = (uint)((int)c.A0 >> 2); if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 2, c.A0, before_281);
            goto l8004A19C;
            // Fallback for a magnitude of zero or less. +768 still comes from −(d.z >> 2) and the
            // magnitude >> 2, +770 is forced to 0, and the third value is taken from c instead of
            // d.
            l8004A130:
            mem.WriteU32(c.SP + 168, (c.A0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 168, c.A0);
            uint addr_80 = c.S1 + 20; c.A0 = mem.ReadU32(addr_80); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr_80, c.A0);
            uint addr_81 = c.SP + 168; c.A1 = mem.ReadU32(addr_81); if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr_81, c.A1);
            uint before_282 = c.A0; c.A0 = (uint)((int)c.A0 >> 2); if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 2, c.A0, before_282);
            uint before_283 = 0u; uint before_284 = c.A0; c.A0 = before_283 - c.A0; if (Pgxp.CpuTracking) PgxpCpu.Sub(4, 0, 4, c.A0, before_283, before_284);
            uint before_285 = c.A1; c.A1 = (uint)((int)c.A1 >> 2); if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 2, c.A1, before_285);
            c.RA = 0x8014900Cu; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            ratan2(c, m);
            mem.WriteU16(c.S3 + 768, ((ushort)c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S3 + 768, c.V0);
            // Zero is stored at +770 directly rather than through ratan2.
            mem.WriteU16(c.S3 + 770, ((ushort)0)); if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.S3 + 770, 0u);
            // A0 = −(c.y >> 2) and A1 = c.x, with c.x shifted by 2 in the shared tail.
            uint addr_82 = c.S1 + 4; c.A0 = mem.ReadU32(addr_82); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr_82, c.A0);
            uint addr_83 = c.S1; c.A1 = mem.ReadU32(addr_83); if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr_83, c.A1);
            uint before_286 = c.A0; c.A0 = (uint)((int)c.A0 >> 2); if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 2, c.A0, before_286);
            uint before_287 = 0u; uint before_288 = c.A0; c.A0 = before_287 - c.A0; if (Pgxp.CpuTracking) PgxpCpu.Sub(4, 0, 4, c.A0, before_287, before_288);
            // Shared tail: the second argument from either branch is shifted right by 2 here, and
            // then the low 16 bits of ratan2's result are stored at +772.
            l8004A19C:
            uint before_289 = c.A1; c.A1 = (uint)((int)c.A1 >> 2); if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 2, c.A1, before_289);
            c.RA = 0x8014902Cu; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            ratan2(c, m);
            mem.WriteU16(c.S3 + 772, ((ushort)c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S3 + 772, c.V0);
            // The record pointer at +628 is reloaded once more, since the registers that held it
            // may have been changed by ratan2. The record word at +280 is halved with an
            // arithmetic shift and stored at +776; for example, 100 becomes 50 and −5 becomes −3.
            uint addr_84 = c.S3 + 628; c.V0 = mem.ReadU32(addr_84); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_84, c.V0);
            uint addr_85 = c.V0 + 280; c.V0 = mem.ReadU32(addr_85); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_85, c.V0);
            mem.WriteU32(c.SP + 172, (c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 172, c.V0);
            uint addr_86 = c.SP + 172; c.V1 = mem.ReadU32(addr_86); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr_86, c.V1);
            mem.WriteU32(c.SP + 88, (c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 88, c.V0);
            mem.WriteU32(c.SP + 80, (c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 80, c.V0);
            uint before_290 = c.V1; c.V1 = (uint)((int)c.V1 >> 1); if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 1, c.V1, before_290);
            mem.WriteU32(c.S3 + 776, (c.V1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S3 + 776, c.V1);
            uint addr_87 = c.S3 + 776; c.V0 = mem.ReadU32(addr_87); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_87, c.V0);
            // A negative half is replaced by 0 in a second store, so +776 ends as zero or
            // positive; for example, −3 becomes 0. Both outcomes then skip the clearing exit,
            // leaving +764 at 1.
            if ((int)c.V0 >= 0) goto l8004A4B8;
            mem.WriteU32(c.S3 + 776, (0u)); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S3 + 776, 0u);
            goto l8004A4B8;
            // The clearing exit is reached from the two pointer checks, the dot-product and a.z
            // threshold tests, and a zero length for c. Only +764 is written here, so +768 to +776
            // keep their old contents and are meaningful only when +764 is 1.
            l800483A8:
            mem.WriteU32(c.S3 + 764, (0u)); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S3 + 764, 0u);
            // Epilogue: every register saved in the prologue is reloaded from its own slot, so
            // S0–S7 and FP return to the caller's values and RA again holds the caller's return
            // address.
            l8004A4B8:
            uint addr_88 = c.SP + 468; c.RA = mem.ReadU32(addr_88); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr_88, c.RA);
            uint addr_89 = c.SP + 464; c.FP = mem.ReadU32(addr_89); if (Pgxp.CpuTracking) PgxpCpu.Lw(30, addr_89, c.FP);
            uint addr_90 = c.SP + 460; c.S7 = mem.ReadU32(addr_90); if (Pgxp.CpuTracking) PgxpCpu.Lw(23, addr_90, c.S7);
            uint addr_91 = c.SP + 456; c.S6 = mem.ReadU32(addr_91); if (Pgxp.CpuTracking) PgxpCpu.Lw(22, addr_91, c.S6);
            uint addr_92 = c.SP + 452; c.S5 = mem.ReadU32(addr_92); if (Pgxp.CpuTracking) PgxpCpu.Lw(21, addr_92, c.S5);
            uint addr_93 = c.SP + 448; c.S4 = mem.ReadU32(addr_93); if (Pgxp.CpuTracking) PgxpCpu.Lw(20, addr_93, c.S4);
            uint addr_94 = c.SP + 444; c.S3 = mem.ReadU32(addr_94); if (Pgxp.CpuTracking) PgxpCpu.Lw(19, addr_94, c.S3);
            uint addr_95 = c.SP + 440; c.S2 = mem.ReadU32(addr_95); if (Pgxp.CpuTracking) PgxpCpu.Lw(18, addr_95, c.S2);
            uint addr_96 = c.SP + 436; c.S1 = mem.ReadU32(addr_96); if (Pgxp.CpuTracking) PgxpCpu.Lw(17, addr_96, c.S1);
            uint addr_97 = c.SP + 432; c.S0 = mem.ReadU32(addr_97); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr_97, c.S0);
            // Releasing the 472 bytes returns SP to its value on entry. The scratch slots below
            // the saves are not cleared.
            uint before_291 = c.SP; c.SP = c.SP + 472; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 472, c.SP, before_291);
        }
    }
}
