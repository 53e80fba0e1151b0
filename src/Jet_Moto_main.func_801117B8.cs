/*
 * Updates running totals from one entry of an array of 44-byte records, using fixed-point products
 * and a length step built on SquareRoot0. A0-A3 are copied into S1, S6, S7 and S4. The word at
 * A0+136 picks the record, and the sign of the record's second word picks one of two paths. The
 * negative path scales three words of the block at [A0+28] and adds them back into it. The other
 * path builds a vector, removes one direction from it, rescales it to a length and adds it into
 * the block at [A0+32+4*A2]. Steps pass values through fixed slots at 528482304 plus small
 * offsets.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Expects A0 to hold a structure base, A2 a word index and A3 the record array. On return
        /// SP, RA, FP and S0-S7 are restored from the frame, while the A, T and V registers still
        /// hold intermediate values. The body has three phases: a prologue that saves registers and
        /// finds the record, one of two update paths chosen by sign, and an epilogue that reloads
        /// the saved registers and releases the frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801117B8(CpuContext c, IMemory m)
        {
            // The cast requires the IMemory passed in to be a PSMemory and throws
            // InvalidCastException otherwise. Every read and write below goes through this one
            // object, which is what lets a value stored in one of the fixed slots be read back by
            // a later step of the same call.
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(2148603832);
            // s and t hold a register's previous value or a computed address for one step at a
            // time, so each PgxpCpu call can be given both the old and the new value. Each step
            // sets them before reading them.
            uint s, t;
// Opens a 416-byte frame: offsets 376 to 412 hold the saved registers and offsets 16 to 368 hold
// scratch words for intermediate results. The epilogue adds back the same 416, so a change to the
// size must be matched there and in every SP-relative offset. The PgxpCpu calls pass MIPS register
// numbers, here 29 for SP, with the new and old values, and are skipped when tracking is off.
s = c.SP; c.SP = c.SP - 416u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(29,29,-416,c.SP,s);
// Each saved register is written to the frame before it is overwritten. S1, S6, S7 and S4 take
// copies of A0-A3 because the argument registers are reused below as temporaries and to pass the
// SquareRoot0 argument.
mem.WriteU32(c.SP + 380, c.S1);
if (Pgxp.CpuTracking) PgxpCpu.Sw(17,c.SP + 380,c.S1);
c.S1 = c.A0;
if (Pgxp.CpuTracking) PgxpCpu.Move(17,4,c.S1);
mem.WriteU32(c.SP + 400, c.S6);
if (Pgxp.CpuTracking) PgxpCpu.Sw(22,c.SP + 400,c.S6);
c.S6 = c.A1;
if (Pgxp.CpuTracking) PgxpCpu.Move(22,5,c.S6);
mem.WriteU32(c.SP + 404, c.S7);
if (Pgxp.CpuTracking) PgxpCpu.Sw(23,c.SP + 404,c.S7);
c.S7 = c.A2;
if (Pgxp.CpuTracking) PgxpCpu.Move(23,6,c.S7);
mem.WriteU32(c.SP + 392, c.S4);
if (Pgxp.CpuTracking) PgxpCpu.Sw(20,c.SP + 392,c.S4);
c.S4 = c.A3;
if (Pgxp.CpuTracking) PgxpCpu.Move(20,7,c.S4);
// V0 becomes A2 times 4, the byte offset of word A2 in an array of 32-bit words. Added to S1
// below, it gives A0 = S1 + 4*A2. The code reads that entry at +32 for S5 and at +80 for a scale
// factor; with A2 = 2 these are the words at S1+40 and S1+88.
c.V0 = c.S7 << 2;
if (Pgxp.CpuTracking) PgxpCpu.Sll(2,23,2,c.V0,c.S7);
// RA is saved because RA is set to a fixed value before each SquareRoot0 call, which replaces the
// caller's return value. It is reloaded from SP+412 at the end.
mem.WriteU32(c.SP + 412, c.RA);
if (Pgxp.CpuTracking) PgxpCpu.Sw(31,c.SP + 412,c.RA);
mem.WriteU32(c.SP + 408, c.FP);
if (Pgxp.CpuTracking) PgxpCpu.Sw(30,c.SP + 408,c.FP);
mem.WriteU32(c.SP + 396, c.S5);
if (Pgxp.CpuTracking) PgxpCpu.Sw(21,c.SP + 396,c.S5);
mem.WriteU32(c.SP + 388, c.S3);
if (Pgxp.CpuTracking) PgxpCpu.Sw(19,c.SP + 388,c.S3);
mem.WriteU32(c.SP + 384, c.S2);
if (Pgxp.CpuTracking) PgxpCpu.Sw(18,c.SP + 384,c.S2);
mem.WriteU32(c.SP + 376, c.S0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(16,c.SP + 376,c.S0);
// V1 is the record index stored at S1+136. It is reloaded from memory each time the record address
// is needed, because V0 and V1 are reused in between.
t = c.S1 + 136; c.V1 = mem.ReadU32(t);
if (Pgxp.CpuTracking) PgxpCpu.Lw(3,t,c.V1);
c.A0 = c.V0 + c.S1;
if (Pgxp.CpuTracking) PgxpCpu.Add(4,2,17,c.A0,c.V0,c.S1);
// S5 receives the word at S1+32+4*A2 and is used as a pointer. The non-negative path adds its
// results into the words at S5+52, S5+56 and S5+60. Keeping it in a saved register keeps it clear
// of the registers reused below.
t = c.A0 + 32; c.S5 = mem.ReadU32(t);
if (Pgxp.CpuTracking) PgxpCpu.Lw(21,t,c.S5);
t = c.S6; c.V0 = mem.ReadU32(t);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
// The shift, add, shift, subtract, shift sequence multiplies the index by 44 without a multiply:
// ((2i + i) * 4 - i) * 4 = 44i. For index 3 the steps give 6, 9, 36, 33 and 132, so the record
// starts at A3 + 132. The same sequence is repeated wherever a record field is needed; this method
// reads the words at offsets 0 and 4 of a record.
c.V0 = c.V1 << 1;
if (Pgxp.CpuTracking) PgxpCpu.Sll(2,3,1,c.V0,c.V1);
t = c.V0; c.V0 = t + c.V1;
if (Pgxp.CpuTracking) PgxpCpu.Add(2,2,3,c.V0,t,c.V1);
t = c.V0; c.V0 = t << 2;
if (Pgxp.CpuTracking) PgxpCpu.Sll(2,2,2,c.V0,t);
t = c.V0; c.V0 = t - c.V1;
if (Pgxp.CpuTracking) PgxpCpu.Sub(2,2,3,c.V0,t,c.V1);
t = c.V0; c.V0 = t << 2;
if (Pgxp.CpuTracking) PgxpCpu.Sll(2,2,2,c.V0,t);
t = c.V0; c.V0 = t + c.S4;
if (Pgxp.CpuTracking) PgxpCpu.Add(2,2,20,c.V0,t,c.S4);
// Loads the record's word at offset 4 and keeps copies at SP+24 and SP+16. Its sign, tested next,
// selects the path. The negative path later uses the negated value as a multiplier, and the other
// path uses it to scale the second component.
t = c.V0 + 4; c.V0 = mem.ReadU32(t);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
// S3 holds the base of the fixed slots, 528482304. The negative path rebuilds the same base in At
// or V1 for each access, while the non-negative path reaches slots 216, 220, 224 and 300 through
// S3. The base's low 16 bits are zero, so a later OR with an offset from 204 to 320 gives the same
// address as adding it.
c.S3 = 528482304;
if (Pgxp.CpuTracking) PgxpCpu.Lui(19,c.S3);
mem.WriteU32(c.SP + 24, c.V0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 24,c.V0);
mem.WriteU32(c.SP + 16, c.V0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 16,c.V0);
// A negative record word takes the first block; zero or a positive value takes the else block. The
// signed cast makes any value with the top bit set count as negative.
if ((int)c.V0 < 0)
{
    // B, the pointer at S1+28, is reloaded from the structure before each use. The first product
    // multiplies B's word at 4708 by the word at S4+1328. Scratch copies of the two factors go to
    // SP+32 and SP+40.
    t = c.S1 + 28; c.V0 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
    t = c.V0 + 4708; c.V1 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3,t,c.V1);
    mem.WriteU32(c.SP + 32, c.V1);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(3,c.SP + 32,c.V1);
    t = c.S4 + 1328; c.V0 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
    mem.WriteU32(c.SP + 40, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 40,c.V0);
    { var __prod = (long)(int)c.V1 * (long)(int)c.V0; c.LO = (uint)__prod; c.HI = (uint)(__prod >> 32); }
    if (Pgxp.CpuTracking) PgxpCpu.Mult(3,2,c.HI,c.LO,c.V1,c.V0,true);
    c.T0 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(8,c.T0,c.LO);
    c.T9 = c.HI;
    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25,c.T9,c.HI);
    // LO >> 14 combined with HI << 18 gives bits 14 to 45 of the signed 64-bit product, that is
    // the product shifted right by 14 and cut to 32 bits. For 8192 * 49152 the product is
    // 402653184, HI is 0 and the result is 24576. For a negative product HI is all ones, so the HI
    // part fills the top 14 bits with ones and keeps the sign. A factor of 16384 returns the other
    // factor unchanged, so 16384 acts as one in every >> 14 product here.
    t = c.T0; c.T0 = t >> 14;
    if (Pgxp.CpuTracking) PgxpCpu.Srl(8,8,14,c.T0,t);
    t = c.T9; c.T9 = t << 18;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(25,25,18,c.T9,t);
    t = c.T0; c.T0 = c.T9 | t;
    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(8,25,8,c.T0,c.T9,t);
    c.V0 = c.T0;
    if (Pgxp.CpuTracking) PgxpCpu.Move(2,8,c.V0);
    c.At = 528482304;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At);
    // The value is stored to slot 300 and read straight back into V1, so slot 300 and V1 agree
    // when the next product starts. That product then overwrites slot 300 again.
    mem.WriteU32(c.At + 300, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.At + 300,c.V0);
    c.V1 = 528482304;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(3,c.V1);
    t = c.V1 + 300; c.V1 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3,t,c.V1);
    mem.WriteU32(c.SP + 16, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 16,c.V0);
    // A0 still holds S1 + 4*A2 from the prologue because nothing in this path has changed it yet,
    // so this reads the word at +80 of that entry. Moving any write to A0 above this load would
    // make it read a different word.
    t = c.A0 + 80; c.V0 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
    { var __prod = (long)(int)c.V1 * (long)(int)c.V0; c.LO = (uint)__prod; c.HI = (uint)(__prod >> 32); }
    if (Pgxp.CpuTracking) PgxpCpu.Mult(3,2,c.HI,c.LO,c.V1,c.V0,true);
    c.T1 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(9,c.T1,c.LO);
    c.T9 = c.HI;
    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25,c.T9,c.HI);
    t = c.T1; c.T1 = t >> 14;
    if (Pgxp.CpuTracking) PgxpCpu.Srl(9,9,14,c.T1,t);
    t = c.T9; c.T9 = t << 18;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(25,25,18,c.T9,t);
    t = c.T1; c.T1 = c.T9 | t;
    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(9,25,9,c.T1,c.T9,t);
    c.V0 = c.T1;
    if (Pgxp.CpuTracking) PgxpCpu.Move(2,9,c.V0);
    mem.WriteU32(c.SP + 32, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 32,c.V0);
    c.At = 528482304;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At);
    // Slot 300 now holds the combined scale from both products. V1 is reloaded from it and left
    // unchanged through the next three products, each of which multiplies one word of B by it.
    mem.WriteU32(c.At + 300, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.At + 300,c.V0);
    t = c.S1 + 28; c.V0 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
    c.V1 = 528482304;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(3,c.V1);
    t = c.V1 + 300; c.V1 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3,t,c.V1);
    // B's words at 4696, 4700 and 4704 are scaled by slot 300 and written to slots 216, 220 and
    // 224, in that order. Copies also go to SP+48, SP+56 and SP+64.
    t = c.V0 + 4696; c.V0 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
    { var __prod = (long)(int)c.V0 * (long)(int)c.V1; c.LO = (uint)__prod; c.HI = (uint)(__prod >> 32); }
    if (Pgxp.CpuTracking) PgxpCpu.Mult(2,3,c.HI,c.LO,c.V0,c.V1,true);
    c.T2 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(10,c.T2,c.LO);
    c.T9 = c.HI;
    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25,c.T9,c.HI);
    t = c.T2; c.T2 = t >> 14;
    if (Pgxp.CpuTracking) PgxpCpu.Srl(10,10,14,c.T2,t);
    t = c.T9; c.T9 = t << 18;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(25,25,18,c.T9,t);
    t = c.T2; c.T2 = c.T9 | t;
    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(10,25,10,c.T2,c.T9,t);
    c.V0 = c.T2;
    if (Pgxp.CpuTracking) PgxpCpu.Move(2,10,c.V0);
    mem.WriteU32(c.SP + 48, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 48,c.V0);
    c.At = 528482304;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At);
    mem.WriteU32(c.At + 216, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.At + 216,c.V0);
    t = c.S1 + 28; c.V0 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
    t = c.V0 + 4700; c.V0 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
    { var __prod = (long)(int)c.V0 * (long)(int)c.V1; c.LO = (uint)__prod; c.HI = (uint)(__prod >> 32); }
    if (Pgxp.CpuTracking) PgxpCpu.Mult(2,3,c.HI,c.LO,c.V0,c.V1,true);
    c.T3 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(11,c.T3,c.LO);
    c.T9 = c.HI;
    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25,c.T9,c.HI);
    t = c.T3; c.T3 = t >> 14;
    if (Pgxp.CpuTracking) PgxpCpu.Srl(11,11,14,c.T3,t);
    t = c.T9; c.T9 = t << 18;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(25,25,18,c.T9,t);
    t = c.T3; c.T3 = c.T9 | t;
    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(11,25,11,c.T3,c.T9,t);
    c.V0 = c.T3;
    if (Pgxp.CpuTracking) PgxpCpu.Move(2,11,c.V0);
    mem.WriteU32(c.SP + 56, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 56,c.V0);
    c.At = 528482304;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At);
    mem.WriteU32(c.At + 220, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.At + 220,c.V0);
    t = c.S1 + 28; c.V0 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
    t = c.V0 + 4704; c.V0 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
    { var __prod = (long)(int)c.V0 * (long)(int)c.V1; c.LO = (uint)__prod; c.HI = (uint)(__prod >> 32); }
    if (Pgxp.CpuTracking) PgxpCpu.Mult(2,3,c.HI,c.LO,c.V0,c.V1,true);
    c.T4 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(12,c.T4,c.LO);
    c.T9 = c.HI;
    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25,c.T9,c.HI);
    t = c.T4; c.T4 = t >> 14;
    if (Pgxp.CpuTracking) PgxpCpu.Srl(12,12,14,c.T4,t);
    t = c.T9; c.T9 = t << 18;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(25,25,18,c.T9,t);
    t = c.T4; c.T4 = c.T9 | t;
    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(12,25,12,c.T4,c.T9,t);
    c.V0 = c.T4;
    if (Pgxp.CpuTracking) PgxpCpu.Move(2,12,c.V0);
    mem.WriteU32(c.SP + 64, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 64,c.V0);
    c.At = 528482304;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At);
    mem.WriteU32(c.At + 224, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.At + 224,c.V0);
    // Recomputes the record address from the index at S1+136, since V0 and V1 were reused, and
    // reloads the word at offset 4 that chose this path. Its negation is the multiplier: a record
    // word of -8192 gives 8192, which halves slot 216 through the >> 14 product. The minimum int
    // negates to itself and would stay negative.
    t = c.S1 + 136; c.V1 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3,t,c.V1);
    t = c.S6; c.V0 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
    t = c.SP + 368; c.T5 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(13,t,c.T5);
    c.V0 = c.V1 << 1;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(2,3,1,c.V0,c.V1);
    t = c.V0; c.V0 = t + c.V1;
    if (Pgxp.CpuTracking) PgxpCpu.Add(2,2,3,c.V0,t,c.V1);
    t = c.V0; c.V0 = t << 2;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(2,2,2,c.V0,t);
    t = c.V0; c.V0 = t - c.V1;
    if (Pgxp.CpuTracking) PgxpCpu.Sub(2,2,3,c.V0,t,c.V1);
    t = c.V0; c.V0 = t << 2;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(2,2,2,c.V0,t);
    t = c.V0; c.V0 = t + c.S4;
    if (Pgxp.CpuTracking) PgxpCpu.Add(2,2,20,c.V0,t,c.S4);
    t = c.V0 + 4; c.V0 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
    c.V1 = 528482304;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(3,c.V1);
    t = c.V1 + 216; c.V1 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3,t,c.V1);
    mem.WriteU32(c.SP + 96, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 96,c.V0);
    mem.WriteU32(c.SP + 88, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 88,c.V0);
    t = c.V0; c.V0 = 0u - t;
    if (Pgxp.CpuTracking) PgxpCpu.Sub(2,0,2,c.V0,0u,t);
    mem.WriteU32(c.SP + 80, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 80,c.V0);
    { var __prod = (long)(int)c.V1 * (long)(int)c.V0; c.LO = (uint)__prod; c.HI = (uint)(__prod >> 32); }
    if (Pgxp.CpuTracking) PgxpCpu.Mult(3,2,c.HI,c.LO,c.V1,c.V0,true);
    // Slot 216 is replaced by its product with the negated record word, shifted right by 14.
    c.T5 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(13,c.T5,c.LO);
    c.T9 = c.HI;
    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25,c.T9,c.HI);
    t = c.T5; c.T5 = t >> 14;
    if (Pgxp.CpuTracking) PgxpCpu.Srl(13,13,14,c.T5,t);
    t = c.T9; c.T9 = t << 18;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(25,25,18,c.T9,t);
    t = c.T5; c.T5 = c.T9 | t;
    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(13,25,13,c.T5,c.T9,t);
    c.V0 = c.T5;
    if (Pgxp.CpuTracking) PgxpCpu.Move(2,13,c.V0);
    mem.WriteU32(c.SP + 72, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 72,c.V0);
    c.At = 528482304;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At);
    mem.WriteU32(c.At + 216, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.At + 216,c.V0);
    // The same record word is loaded and negated again for slot 220, and once more for slot 224.
    // Each time the index and record are read from memory instead of being kept in registers.
    t = c.S1 + 136; c.V1 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3,t,c.V1);
    t = c.S6; c.V0 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
    c.V0 = c.V1 << 1;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(2,3,1,c.V0,c.V1);
    t = c.V0; c.V0 = t + c.V1;
    if (Pgxp.CpuTracking) PgxpCpu.Add(2,2,3,c.V0,t,c.V1);
    t = c.V0; c.V0 = t << 2;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(2,2,2,c.V0,t);
    t = c.V0; c.V0 = t - c.V1;
    if (Pgxp.CpuTracking) PgxpCpu.Sub(2,2,3,c.V0,t,c.V1);
    t = c.V0; c.V0 = t << 2;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(2,2,2,c.V0,t);
    t = c.V0; c.V0 = t + c.S4;
    if (Pgxp.CpuTracking) PgxpCpu.Add(2,2,20,c.V0,t,c.S4);
    t = c.V0 + 4; c.V0 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
    c.V1 = 528482304;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(3,c.V1);
    t = c.V1 + 220; c.V1 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3,t,c.V1);
    mem.WriteU32(c.SP + 112, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 112,c.V0);
    mem.WriteU32(c.SP + 104, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 104,c.V0);
    t = c.V0; c.V0 = 0u - t;
    if (Pgxp.CpuTracking) PgxpCpu.Sub(2,0,2,c.V0,0u,t);
    mem.WriteU32(c.SP + 96, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 96,c.V0);
    { var __prod = (long)(int)c.V1 * (long)(int)c.V0; c.LO = (uint)__prod; c.HI = (uint)(__prod >> 32); }
    if (Pgxp.CpuTracking) PgxpCpu.Mult(3,2,c.HI,c.LO,c.V1,c.V0,true);
    c.T6 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(14,c.T6,c.LO);
    c.T9 = c.HI;
    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25,c.T9,c.HI);
    t = c.T6; c.T6 = t >> 14;
    if (Pgxp.CpuTracking) PgxpCpu.Srl(14,14,14,c.T6,t);
    t = c.T9; c.T9 = t << 18;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(25,25,18,c.T9,t);
    t = c.T6; c.T6 = c.T9 | t;
    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(14,25,14,c.T6,c.T9,t);
    c.V0 = c.T6;
    if (Pgxp.CpuTracking) PgxpCpu.Move(2,14,c.V0);
    mem.WriteU32(c.SP + 80, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 80,c.V0);
    c.At = 528482304;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At);
    mem.WriteU32(c.At + 220, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.At + 220,c.V0);
    t = c.S1 + 136; c.V1 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3,t,c.V1);
    t = c.S6; c.V0 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
    c.V0 = c.V1 << 1;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(2,3,1,c.V0,c.V1);
    t = c.V0; c.V0 = t + c.V1;
    if (Pgxp.CpuTracking) PgxpCpu.Add(2,2,3,c.V0,t,c.V1);
    t = c.V0; c.V0 = t << 2;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(2,2,2,c.V0,t);
    t = c.V0; c.V0 = t - c.V1;
    if (Pgxp.CpuTracking) PgxpCpu.Sub(2,2,3,c.V0,t,c.V1);
    t = c.V0; c.V0 = t << 2;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(2,2,2,c.V0,t);
    t = c.V0; c.V0 = t + c.S4;
    if (Pgxp.CpuTracking) PgxpCpu.Add(2,2,20,c.V0,t,c.S4);
    t = c.V0 + 4; c.V0 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
    c.V1 = 528482304;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(3,c.V1);
    t = c.V1 + 224; c.V1 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3,t,c.V1);
    mem.WriteU32(c.SP + 128, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 128,c.V0);
    mem.WriteU32(c.SP + 120, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 120,c.V0);
    t = c.V0; c.V0 = 0u - t;
    if (Pgxp.CpuTracking) PgxpCpu.Sub(2,0,2,c.V0,0u,t);
    mem.WriteU32(c.SP + 96, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 96,c.V0);
    { var __prod = (long)(int)c.V1 * (long)(int)c.V0; c.LO = (uint)__prod; c.HI = (uint)(__prod >> 32); }
    if (Pgxp.CpuTracking) PgxpCpu.Mult(3,2,c.HI,c.LO,c.V1,c.V0,true);
    c.T7 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(15,c.T7,c.LO);
    c.T9 = c.HI;
    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25,c.T9,c.HI);
    t = c.T7; c.T7 = t >> 14;
    if (Pgxp.CpuTracking) PgxpCpu.Srl(15,15,14,c.T7,t);
    t = c.T9; c.T9 = t << 18;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(25,25,18,c.T9,t);
    t = c.T7; c.T7 = c.T9 | t;
    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(15,25,15,c.T7,c.T9,t);
    c.V0 = c.T7;
    if (Pgxp.CpuTracking) PgxpCpu.Move(2,15,c.V0);
    mem.WriteU32(c.SP + 112, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 112,c.V0);
    c.At = 528482304;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At);
    mem.WriteU32(c.At + 224, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.At + 224,c.V0);
    // Adds slots 216, 220 and 224 into B's words at 4756, 4760 and 4764, doing the load, add and
    // store for one word before the next. The additions are 32-bit and wrap on overflow, and
    // copies of the sums go to SP+136, SP+144 and SP+152. This ends the negative path, which does
    // not touch S5 or the words at S5+52 to S5+60.
    t = c.S1 + 28; c.A0 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(4,t,c.A0);
    c.V1 = 528482304;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(3,c.V1);
    t = c.V1 + 216; c.V1 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3,t,c.V1);
    t = c.A0 + 4756; c.V0 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
    t = c.V0; c.V0 = t + c.V1;
    if (Pgxp.CpuTracking) PgxpCpu.Add(2,2,3,c.V0,t,c.V1);
    mem.WriteU32(c.SP + 136, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 136,c.V0);
    mem.WriteU32(c.A0 + 4756, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.A0 + 4756,c.V0);
    t = c.A0 + 4760; c.V0 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
    c.V1 = 528482304;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(3,c.V1);
    t = c.V1 + 220; c.V1 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3,t,c.V1);
    t = c.V0; c.V0 = t + c.V1;
    if (Pgxp.CpuTracking) PgxpCpu.Add(2,2,3,c.V0,t,c.V1);
    mem.WriteU32(c.SP + 144, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 144,c.V0);
    mem.WriteU32(c.A0 + 4760, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.A0 + 4760,c.V0);
    t = c.A0 + 4764; c.V0 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
    c.V1 = 528482304;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(3,c.V1);
    t = c.V1 + 224; c.V1 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3,t,c.V1);
    t = c.V0; c.V0 = t + c.V1;
    if (Pgxp.CpuTracking) PgxpCpu.Add(2,2,3,c.V0,t,c.V1);
    mem.WriteU32(c.SP + 152, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 152,c.V0);
    mem.WriteU32(c.A0 + 4764, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.A0 + 4764,c.V0);
}
else
{
    // Non-negative path: the negations of B's words at 4680, 4684 and 4688 form a vector, called
    // P, Q and R here, stored to slots 228, 232 and 236. The slots are read back into A3, A1 and
    // A0, which keep P, Q and R until the subtraction further down.
    t = c.S1 + 28; c.V0 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
    t = c.V0 + 4680; c.V0 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
    t = c.V0; c.V0 = 0u - t;
    if (Pgxp.CpuTracking) PgxpCpu.Sub(2,0,2,c.V0,0u,t);
    mem.WriteU32(c.SP + 112, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 112,c.V0);
    c.At = 528482304;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At);
    mem.WriteU32(c.At + 228, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.At + 228,c.V0);
    t = c.S1 + 28; c.V0 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
    t = c.V0 + 4684; c.V0 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
    t = c.V0; c.V0 = 0u - t;
    if (Pgxp.CpuTracking) PgxpCpu.Sub(2,0,2,c.V0,0u,t);
    mem.WriteU32(c.SP + 96, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 96,c.V0);
    c.At = 528482304;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At);
    mem.WriteU32(c.At + 232, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.At + 232,c.V0);
    t = c.S1 + 28; c.V0 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
    t = c.V0 + 4688; c.V0 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
    c.A3 = 528482304;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(7,c.A3);
    t = c.A3 + 228; c.A3 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(7,t,c.A3);
    c.V1 = c.S0;
    if (Pgxp.CpuTracking) PgxpCpu.Move(3,16,c.V1);
    t = c.V0; c.V0 = 0u - t;
    if (Pgxp.CpuTracking) PgxpCpu.Sub(2,0,2,c.V0,0u,t);
    mem.WriteU32(c.SP + 128, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 128,c.V0);
    c.At = 528482304;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At);
    mem.WriteU32(c.At + 236, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.At + 236,c.V0);
    // Forms the dot product of (P, Q, R) with the words at S1+152, S1+156 and S1+160, each term a
    // >> 14 product. P's term lands in V1, Q's in S2 and R's in T8, and they are summed into V1. A
    // copy of Q's term also goes to SP+16.
    t = c.S1 + 152; c.V0 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
    { var __prod = (long)(int)c.A3 * (long)(int)c.V0; c.LO = (uint)__prod; c.HI = (uint)(__prod >> 32); }
    if (Pgxp.CpuTracking) PgxpCpu.Mult(7,2,c.HI,c.LO,c.A3,c.V0,true);
    c.V1 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(3,c.V1,c.LO);
    c.T9 = c.HI;
    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25,c.T9,c.HI);
    t = c.V1; c.V1 = t >> 14;
    if (Pgxp.CpuTracking) PgxpCpu.Srl(3,3,14,c.V1,t);
    t = c.T9; c.T9 = t << 18;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(25,25,18,c.T9,t);
    t = c.V1; c.V1 = c.T9 | t;
    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3,25,3,c.V1,c.T9,t);
    c.A1 = 528482304;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(5,c.A1);
    t = c.A1 + 232; c.A1 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(5,t,c.A1);
    mem.WriteU32(c.SP + 152, c.V1);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(3,c.SP + 152,c.V1);
    t = c.S1 + 156; c.V0 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
    { var __prod = (long)(int)c.A1 * (long)(int)c.V0; c.LO = (uint)__prod; c.HI = (uint)(__prod >> 32); }
    if (Pgxp.CpuTracking) PgxpCpu.Mult(5,2,c.HI,c.LO,c.A1,c.V0,true);
    c.S2 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(18,c.S2,c.LO);
    c.T9 = c.HI;
    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25,c.T9,c.HI);
    t = c.S2; c.S2 = t >> 14;
    if (Pgxp.CpuTracking) PgxpCpu.Srl(18,18,14,c.S2,t);
    t = c.T9; c.T9 = t << 18;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(25,25,18,c.T9,t);
    t = c.S2; c.S2 = c.T9 | t;
    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(18,25,18,c.S2,c.T9,t);
    c.A0 = 528482304;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(4,c.A0);
    t = c.A0 + 236; c.A0 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(4,t,c.A0);
    c.V0 = c.S2;
    if (Pgxp.CpuTracking) PgxpCpu.Move(2,18,c.V0);
    t = c.V1; c.V1 = t + c.V0;
    if (Pgxp.CpuTracking) PgxpCpu.Add(3,3,2,c.V1,t,c.V0);
    mem.WriteU32(c.SP + 16, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 16,c.V0);
    mem.WriteU32(c.SP + 144, c.V1);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(3,c.SP + 144,c.V1);
    t = c.S1 + 160; c.V0 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
    { var __prod = (long)(int)c.A0 * (long)(int)c.V0; c.LO = (uint)__prod; c.HI = (uint)(__prod >> 32); }
    if (Pgxp.CpuTracking) PgxpCpu.Mult(4,2,c.HI,c.LO,c.A0,c.V0,true);
    c.T8 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(24,c.T8,c.LO);
    c.T9 = c.HI;
    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25,c.T9,c.HI);
    t = c.T8; c.T8 = t >> 14;
    if (Pgxp.CpuTracking) PgxpCpu.Srl(24,24,14,c.T8,t);
    t = c.T9; c.T9 = t << 18;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(25,25,18,c.T9,t);
    t = c.T8; c.T8 = c.T9 | t;
    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(24,25,24,c.T8,c.T9,t);
    c.V0 = c.T8;
    if (Pgxp.CpuTracking) PgxpCpu.Move(2,24,c.V0);
    // A2 points at slot 320. The dot product is shifted right by 8 with its sign kept and stored
    // there. The << 8 applied to each component below brings the results back to the scale of P, Q
    // and R, apart from the bits the two shifts drop.
    c.A2 = 528482304;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(6,c.A2);
    t = c.A2; c.A2 = t | 320;
    if (Pgxp.CpuTracking) PgxpCpu.Ori(6,6,320,c.A2,t);
    t = c.V1; c.V1 = t + c.V0;
    if (Pgxp.CpuTracking) PgxpCpu.Add(3,3,2,c.V1,t,c.V0);
    mem.WriteU32(c.SP + 136, c.V1);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(3,c.SP + 136,c.V1);
    t = c.V1; c.V1 = (uint)((int)t >> 8);
    if (Pgxp.CpuTracking) PgxpCpu.Sra(3,3,8,c.V1,t);
    mem.WriteU32(c.SP + 152, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 152,c.V0);
    mem.WriteU32(c.A2, c.V1);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(3,c.A2,c.V1);
    // Scales the vector at S1+152..160 by the value in slot 320. Each component is a >> 14
    // product, shifted left by 8, and stored to slots 204, 208 and 212. Each result comes to
    // roughly the vector's component times the dot product divided by 16384.
    t = c.S1 + 152; c.V0 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
    t = c.A2; c.V1 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3,t,c.V1);
    { var __prod = (long)(int)c.V0 * (long)(int)c.V1; c.LO = (uint)__prod; c.HI = (uint)(__prod >> 32); }
    if (Pgxp.CpuTracking) PgxpCpu.Mult(2,3,c.HI,c.LO,c.V0,c.V1,true);
    c.FP = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(30,c.FP,c.LO);
    c.T9 = c.HI;
    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25,c.T9,c.HI);
    t = c.FP; c.FP = t >> 14;
    if (Pgxp.CpuTracking) PgxpCpu.Srl(30,30,14,c.FP,t);
    t = c.T9; c.T9 = t << 18;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(25,25,18,c.T9,t);
    t = c.FP; c.FP = c.T9 | t;
    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(30,25,30,c.FP,c.T9,t);
    c.V0 = c.FP;
    if (Pgxp.CpuTracking) PgxpCpu.Move(2,30,c.V0);
    c.T1 = 528482304;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(9,c.T1);
    t = c.T1; c.T1 = t | 204;
    if (Pgxp.CpuTracking) PgxpCpu.Ori(9,9,204,c.T1,t);
    mem.WriteU32(c.SP + 136, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 136,c.V0);
    t = c.V0; c.V0 = t << 8;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(2,2,8,c.V0,t);
    mem.WriteU32(c.T1, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.T1,c.V0);
    t = c.S1 + 156; c.V0 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
    t = c.SP + 208; c.T5 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(13,t,c.T5);
    { var __prod = (long)(int)c.V0 * (long)(int)c.V1; c.LO = (uint)__prod; c.HI = (uint)(__prod >> 32); }
    if (Pgxp.CpuTracking) PgxpCpu.Mult(2,3,c.HI,c.LO,c.V0,c.V1,true);
    c.T5 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(13,c.T5,c.LO);
    c.T9 = c.HI;
    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25,c.T9,c.HI);
    t = c.T5; c.T5 = t >> 14;
    if (Pgxp.CpuTracking) PgxpCpu.Srl(13,13,14,c.T5,t);
    t = c.T9; c.T9 = t << 18;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(25,25,18,c.T9,t);
    t = c.T5; c.T5 = c.T9 | t;
    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(13,25,13,c.T5,c.T9,t);
    c.V0 = c.T5;
    if (Pgxp.CpuTracking) PgxpCpu.Move(2,13,c.V0);
    c.T2 = 528482304;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(10,c.T2);
    t = c.T2; c.T2 = t | 208;
    if (Pgxp.CpuTracking) PgxpCpu.Ori(10,10,208,c.T2,t);
    mem.WriteU32(c.SP + 136, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 136,c.V0);
    t = c.V0; c.V0 = t << 8;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(2,2,8,c.V0,t);
    mem.WriteU32(c.T2, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.T2,c.V0);
    t = c.S1 + 160; c.V0 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
    t = c.SP + 216; c.T3 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(11,t,c.T3);
    { var __prod = (long)(int)c.V0 * (long)(int)c.V1; c.LO = (uint)__prod; c.HI = (uint)(__prod >> 32); }
    if (Pgxp.CpuTracking) PgxpCpu.Mult(2,3,c.HI,c.LO,c.V0,c.V1,true);
    c.T3 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(11,c.T3,c.LO);
    c.T9 = c.HI;
    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25,c.T9,c.HI);
    t = c.T3; c.T3 = t >> 14;
    if (Pgxp.CpuTracking) PgxpCpu.Srl(11,11,14,c.T3,t);
    t = c.T9; c.T9 = t << 18;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(25,25,18,c.T9,t);
    t = c.T3; c.T3 = c.T9 | t;
    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(11,25,11,c.T3,c.T9,t);
    // Sets up slot addresses for the next steps. A2 points at slot 212, T0 and S2 at slot 216, and
    // T4 at slot 220 once its OR is applied. S2 keeps pointing at slot 216 for the rescaling that
    // follows the square root. V1 takes slot 204 before the subtraction needs it.
    c.A2 = 528482304;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(6,c.A2);
    t = c.A2; c.A2 = t | 212;
    if (Pgxp.CpuTracking) PgxpCpu.Ori(6,6,212,c.A2,t);
    c.T0 = 528482304;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(8,c.T0);
    t = c.T0; c.T0 = t | 216;
    if (Pgxp.CpuTracking) PgxpCpu.Ori(8,8,216,c.T0,t);
    c.T4 = 528482304;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(12,c.T4);
    t = c.T1; c.V1 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3,t,c.V1);
    c.S2 = 528482304;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(18,c.S2);
    t = c.S2; c.S2 = t | 216;
    if (Pgxp.CpuTracking) PgxpCpu.Ori(18,18,216,c.S2,t);
    c.V0 = c.T3 << 8;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(2,11,8,c.V0,c.T3);
    mem.WriteU32(c.A2, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.A2,c.V0);
    // Subtracts each projected component from P, Q and R, shifts the difference right by 8 with
    // its sign kept, and stores the results to slots 216, 220 and 224. With (S1+152..160) =
    // (16384, 0, 0) and (P, Q, R) = (4096, 0, 0), the dot product is 4096, slot 320 gets 16, slot
    // 204 gets 4096 and slot 216 becomes 0. A vector parallel to that direction therefore leaves
    // nothing.
    t = c.A3; c.A3 = t - c.V1;
    if (Pgxp.CpuTracking) PgxpCpu.Sub(7,7,3,c.A3,t,c.V1);
    c.V0 = (uint)((int)c.A3 >> 8);
    if (Pgxp.CpuTracking) PgxpCpu.Sra(2,7,8,c.V0,c.A3);
    mem.WriteU32(c.T0, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.T0,c.V0);
    t = c.T2; c.V0 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
    t = c.A2; c.T0 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(8,t,c.T0);
    t = c.S2; c.V1 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3,t,c.V1);
    t = c.T4; c.T4 = t | 220;
    if (Pgxp.CpuTracking) PgxpCpu.Ori(12,12,220,c.T4,t);
    c.A2 = 528482304;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(6,c.A2);
    t = c.A2; c.A2 = t | 224;
    if (Pgxp.CpuTracking) PgxpCpu.Ori(6,6,224,c.A2,t);
    mem.WriteU32(c.SP + 136, c.T3);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(11,c.SP + 136,c.T3);
    mem.WriteU32(c.SP + 136, c.A3);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(7,c.SP + 136,c.A3);
    // A1 and A0 still hold Q and R, loaded from slots 232 and 236, so slots 220 and 224 get (Q -
    // slot 208) >> 8 and (R - slot 212) >> 8.
    t = c.A1; c.A1 = t - c.V0;
    if (Pgxp.CpuTracking) PgxpCpu.Sub(5,5,2,c.A1,t,c.V0);
    mem.WriteU32(c.SP + 136, c.A1);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(5,c.SP + 136,c.A1);
    t = c.A1; c.A1 = (uint)((int)t >> 8);
    if (Pgxp.CpuTracking) PgxpCpu.Sra(5,5,8,c.A1,t);
    t = c.A0; c.A0 = t - c.T0;
    if (Pgxp.CpuTracking) PgxpCpu.Sub(4,4,8,c.A0,t,c.T0);
    mem.WriteU32(c.T4, c.A1);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(5,c.T4,c.A1);
    mem.WriteU32(c.SP + 136, c.A0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(4,c.SP + 136,c.A0);
    t = c.A0; c.A0 = (uint)((int)t >> 8);
    if (Pgxp.CpuTracking) PgxpCpu.Sra(4,4,8,c.A0,t);
    mem.WriteU32(c.A2, c.A0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(4,c.A2,c.A0);
    // Sums the squares of slots 216, 220 and 224 into V1, each square taken as a 64-bit product
    // shifted right by 6. For (64, 0, 0) the sum is 4096 >> 6 = 64. The sum is a plain 32-bit add
    // and wraps if the terms are large. The partial terms and the total are also stored at SP+176
    // to SP+200.
    t = c.SP + 224; c.T5 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(13,t,c.T5);
    { var __prod = (long)(int)c.V1 * (long)(int)c.V1; c.LO = (uint)__prod; c.HI = (uint)(__prod >> 32); }
    if (Pgxp.CpuTracking) PgxpCpu.Mult(3,3,c.HI,c.LO,c.V1,c.V1,true);
    c.T5 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(13,c.T5,c.LO);
    c.T9 = c.HI;
    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25,c.T9,c.HI);
    t = c.T5; c.T5 = t >> 6;
    if (Pgxp.CpuTracking) PgxpCpu.Srl(13,13,6,c.T5,t);
    t = c.T9; c.T9 = t << 26;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(25,25,26,c.T9,t);
    t = c.T5; c.T5 = c.T9 | t;
    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(13,25,13,c.T5,c.T9,t);
    c.V1 = c.T5;
    if (Pgxp.CpuTracking) PgxpCpu.Move(3,13,c.V1);
    mem.WriteU32(c.SP + 192, c.V1);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(3,c.SP + 192,c.V1);
    t = c.T4; c.V0 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
    t = c.SP + 232; c.T5 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(13,t,c.T5);
    { var __prod = (long)(int)c.V0 * (long)(int)c.V0; c.LO = (uint)__prod; c.HI = (uint)(__prod >> 32); }
    if (Pgxp.CpuTracking) PgxpCpu.Mult(2,2,c.HI,c.LO,c.V0,c.V0,true);
    c.T5 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(13,c.T5,c.LO);
    c.T9 = c.HI;
    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25,c.T9,c.HI);
    t = c.T5; c.T5 = t >> 6;
    if (Pgxp.CpuTracking) PgxpCpu.Srl(13,13,6,c.T5,t);
    t = c.T9; c.T9 = t << 26;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(25,25,26,c.T9,t);
    t = c.T5; c.T5 = c.T9 | t;
    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(13,25,13,c.T5,c.T9,t);
    t = c.A2; c.A0 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(4,t,c.A0);
    c.V0 = c.T5;
    if (Pgxp.CpuTracking) PgxpCpu.Move(2,13,c.V0);
    t = c.V1; c.V1 = t + c.V0;
    if (Pgxp.CpuTracking) PgxpCpu.Add(3,3,2,c.V1,t,c.V0);
    mem.WriteU32(c.SP + 200, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 200,c.V0);
    t = c.SP + 240; c.V0 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
    mem.WriteU32(c.SP + 184, c.V1);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(3,c.SP + 184,c.V1);
    { var __prod = (long)(int)c.A0 * (long)(int)c.A0; c.LO = (uint)__prod; c.HI = (uint)(__prod >> 32); }
    if (Pgxp.CpuTracking) PgxpCpu.Mult(4,4,c.HI,c.LO,c.A0,c.A0,true);
    c.V0 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(2,c.V0,c.LO);
    c.T9 = c.HI;
    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25,c.T9,c.HI);
    t = c.V0; c.V0 = t >> 6;
    if (Pgxp.CpuTracking) PgxpCpu.Srl(2,2,6,c.V0,t);
    t = c.T9; c.T9 = t << 26;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(25,25,26,c.T9,t);
    t = c.V0; c.V0 = c.T9 | t;
    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2,25,2,c.V0,c.T9,t);
    t = c.V1; c.V1 = t + c.V0;
    if (Pgxp.CpuTracking) PgxpCpu.Add(3,3,2,c.V1,t,c.V0);
    mem.WriteU32(c.SP + 192, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 192,c.V0);
    mem.WriteU32(c.SP + 176, c.V1);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(3,c.SP + 176,c.V1);
    // Only a positive sum goes through the square-root step. A zero sum, or a negative value from
    // a wrapped sum, sets A0 to 0, which skips the rescaling and leaves slots 216 to 224 as the
    // subtraction left them.
    if ((int)c.V1 > 0)
    {
        // The sum is stored at SP+184 so its bytes can be read one at a time. The byte at offset 3
        // is looked up first in a table of signed bytes at 2149515264 - 24792. The byte is masked
        // to 0-255, so the entry lies within 256 bytes of that address.
        mem.WriteU32(c.SP + 184, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3,c.SP + 184,c.V1);
        c.V0 = mem.ReadU8(c.SP + 187);
        // For byte loads the tracker is only told to invalidate the destination register, rather
        // than being given a load record.
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        t = c.V0; c.V0 = t & 255;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2,2,255,c.V0,t);
        c.At = 2149515264;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At);
        t = c.At; c.At = t + c.V0;
        if (Pgxp.CpuTracking) PgxpCpu.Add(1,1,2,c.At,t,c.V0);
        c.V0 = mem.ReadU8(c.At - 24792u);
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        t = c.V0; c.V0 = t << 24;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2,2,24,c.V0,t);
        c.V1 = (uint)((int)c.V0 >> 24);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(3,2,24,c.V1,c.V0);
        c.V0 = 7;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2,0,7,c.V0,0u);
        c.S0 = c.V1 + 6;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(16,3,6,c.S0,c.V1);
        // A lookup result of exactly 7 moves on to the byte at offset 2, and later results of 15
        // and 23 move on to offsets 1 and 0. Each later lookup adds the previous threshold to its
        // result, so V1 builds up across the bytes. S0 is set to V1 + 6 at every level, so it
        // matches the last V1 reached.
        if (c.V1 == c.V0)
        {
            c.V0 = mem.ReadU8(c.SP + 186);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            c.A0 = 2149515264;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4,c.A0);
            // The lower bytes use a second table at 2149515264 - 25160. A0 holds that address
            // through all three inner lookups, so it must not change between them.
            t = c.A0; c.A0 = t - 25160u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4,4,-25160,c.A0,t);
            t = c.V0; c.V0 = t + c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2,2,4,c.V0,t,c.A0);
            c.V0 = mem.ReadU8(c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            t = c.V0; c.V0 = t << 24;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2,2,24,c.V0,t);
            t = c.V0; c.V0 = (uint)((int)t >> 24);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2,2,24,c.V0,t);
            c.V1 = c.V0 + 7;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3,2,7,c.V1,c.V0);
            c.V0 = 15;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2,0,15,c.V0,0u);
            c.S0 = c.V1 + 6;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16,3,6,c.S0,c.V1);
            if (c.V1 == c.V0)
            {
                c.V0 = mem.ReadU8(c.SP + 185);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                t = c.V0; c.V0 = t + c.A0;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2,2,4,c.V0,t,c.A0);
                c.V0 = mem.ReadU8(c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                t = c.V0; c.V0 = t << 24;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2,2,24,c.V0,t);
                t = c.V0; c.V0 = (uint)((int)t >> 24);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(2,2,24,c.V0,t);
                c.V1 = c.V0 + 15;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3,2,15,c.V1,c.V0);
                c.V0 = 23;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2,0,23,c.V0,0u);
                c.S0 = c.V1 + 6;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16,3,6,c.S0,c.V1);
                if (c.V1 == c.V0)
                {
                    c.V0 = mem.ReadU8(c.SP + 184);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    t = c.V0; c.V0 = t + c.A0;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2,2,4,c.V0,t,c.A0);
                    c.V0 = mem.ReadU8(c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    t = c.V0; c.V0 = t << 24;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2,2,24,c.V0,t);
                    t = c.V0; c.V0 = (uint)((int)t >> 24);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(2,2,24,c.V0,t);
                    c.V1 = c.V0 + 23;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(3,2,23,c.V1,c.V0);
                    c.S0 = c.V1 + 6;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(16,3,6,c.S0,c.V1);
                }
            }
        }
        // S0 must be even before the square root because half of it sets the final shift. When S0
        // is odd it is reduced by 1, and the stored sum is shifted left by V1 - 1 when V1 is
        // positive, or right by 1 with its sign kept otherwise. When S0 is even the sum is shifted
        // left by V1. Shift counts are masked to 0-31.
        c.V0 = c.S0 & 1;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2,16,1,c.V0,c.S0);
        if (c.V0 != 0)
        {
            if ((int)c.V1 <= 0)
            {
                t = c.V1; c.V1 = t - 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3,3,-1,c.V1,t);
                t = c.SP + 184; c.V0 = mem.ReadU32(t);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
                t = c.V0; c.V0 = (uint)((int)t >> 1);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(2,2,1,c.V0,t);
            }
            else
            {
                t = c.V1; c.V1 = t - 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3,3,-1,c.V1,t);
                t = c.SP + 184; c.V0 = mem.ReadU32(t);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
                t = c.V0; c.V0 = t << ((int)c.V1 & 31);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2,2,(int)c.V1 & 31,c.V0,t);
            }
            mem.WriteU32(c.SP + 184, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 184,c.V0);
            t = c.S0; c.S0 = t - 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16,16,-1,c.S0,t);
        }
        else
        {
            t = c.SP + 184; c.V0 = mem.ReadU32(t);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
            t = c.V0; c.V0 = t << ((int)c.V1 & 31);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2,2,(int)c.V1 & 31,c.V0,t);
            mem.WriteU32(c.SP + 184, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 184,c.V0);
        }
        // SquareRoot0 receives the adjusted sum in A0 and returns its result in V0. RA is set to a
        // fixed value before the call, which is why the prologue saved the caller's RA.
        t = c.SP + 184; c.A0 = mem.ReadU32(t);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4,t,c.A0);
        c.RA = 2148605592;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        SquareRoot0(c, m);
        c.A0 = c.V0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4,2,c.A0);
        // The root is shifted by 6 - S0/2: left when that is zero or more, otherwise right by its
        // negation with the sign kept. With a lookup result V1 = 4, S0 = 10 is even, the sum was
        // shifted left by 4 and the root moves left by 1. With V1 = 10, S0 = 16 and the root moves
        // right by 2. Since S0 = V1 + 6, the net shift is 3 - V1/2: it removes half of the V1
        // pre-shift and adds 3, which is half of the 6-bit shift applied to each square.
        c.V1 = (uint)((int)c.S0 >> 1);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(3,16,1,c.V1,c.S0);
        c.V0 = 6;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2,0,6,c.V0,0u);
        t = c.V1; c.V1 = c.V0 - t;
        if (Pgxp.CpuTracking) PgxpCpu.Sub(3,2,3,c.V1,c.V0,t);
        c.V0 = 0u - c.V1;
        if (Pgxp.CpuTracking) PgxpCpu.Sub(2,0,3,c.V0,0u,c.V1);
        if ((int)c.V1 >= 0)
        {
            t = c.A0; c.A0 = t << ((int)c.V1 & 31);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(4,4,(int)c.V1 & 31,c.A0,t);
        }
        else
        {
            t = c.A0; c.A0 = (uint)((int)t >> ((int)c.V0 & 31));
            if (Pgxp.CpuTracking) PgxpCpu.Sra(4,4,(int)c.V0 & 31,c.A0,t);
        }
    }
    else
    {
        // A length of 0 stands for a zero or wrapped sum, and the rescaling below is skipped for
        // it.
        c.A0 = 0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4,0,c.A0);
    }
    // A0, the length or 0, is kept at SP+160 and SP+168 and decides whether the three slots are
    // rescaled.
    mem.WriteU32(c.SP + 168, c.A0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(4,c.SP + 168,c.A0);
    mem.WriteU32(c.SP + 160, c.A0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(4,c.SP + 160,c.A0);
    // Rescales slots 216, 220 and 224 by 2^30 / A0, keeping bits 24 to 55 of each product, that is
    // the product shifted right by 24. A component equal to A0 becomes 64 whatever A0 is: with A0
    // = 4096 the quotient is 262144, and 4096 * 262144 >> 24 = 64. The quotient is recomputed for
    // each slot from the same A0.
    if (c.A0 != 0)
    {
        t = c.S2; c.V0 = mem.ReadU32(t);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
        t = c.SP + 248; c.T5 = mem.ReadU32(t);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(13,t,c.T5);
        c.T9 = 1073741824;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(25,c.T9);
        s = c.T9; t = c.A0;
        // The division runs only for a nonzero divisor, and a zero divisor leaves LO and HI
        // unchanged. The minimum-int by minus-one case is set directly because C# integer division
        // throws on it. Here the dividend is the constant 2^30 and A0 is nonzero, so the division
        // always runs and that special case never arises.
        if (t != 0u) { if (s == 2147483648u && t == uint.MaxValue) { c.LO = 2147483648u; c.HI = 0u; } else { c.LO = (uint)((int)s / (int)t); c.HI = (uint)((int)s % (int)t); } }
        if (Pgxp.CpuTracking) PgxpCpu.Div(25,4,c.HI,c.LO,s,t,true);
        c.T9 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(25,c.T9,c.LO);
        { var __prod = (long)(int)c.V0 * (long)(int)c.T9; c.LO = (uint)__prod; c.HI = (uint)(__prod >> 32); }
        if (Pgxp.CpuTracking) PgxpCpu.Mult(2,25,c.HI,c.LO,c.V0,c.T9,true);
        c.T5 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(13,c.T5,c.LO);
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25,c.T9,c.HI);
        t = c.T5; c.T5 = t >> 24;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(13,13,24,c.T5,t);
        t = c.T9; c.T9 = t << 8;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(25,25,8,c.T9,t);
        t = c.T5; c.T5 = c.T9 | t;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(13,25,13,c.T5,c.T9,t);
        c.V0 = c.T5;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2,13,c.V0);
        mem.WriteU32(c.SP + 160, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 160,c.V0);
        // Slot 216 takes the rescaled value through S2, which still points at it. Slots 220 and
        // 224 follow at S2+4 and S2+8.
        mem.WriteU32(c.S2, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.S2,c.V0);
        t = c.S2 + 4; c.V0 = mem.ReadU32(t);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
        t = c.SP + 256; c.T5 = mem.ReadU32(t);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(13,t,c.T5);
        c.T9 = 1073741824;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(25,c.T9);
        s = c.T9; t = c.A0;
        if (t != 0u) { if (s == 2147483648u && t == uint.MaxValue) { c.LO = 2147483648u; c.HI = 0u; } else { c.LO = (uint)((int)s / (int)t); c.HI = (uint)((int)s % (int)t); } }
        if (Pgxp.CpuTracking) PgxpCpu.Div(25,4,c.HI,c.LO,s,t,true);
        c.T9 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(25,c.T9,c.LO);
        { var __prod = (long)(int)c.V0 * (long)(int)c.T9; c.LO = (uint)__prod; c.HI = (uint)(__prod >> 32); }
        if (Pgxp.CpuTracking) PgxpCpu.Mult(2,25,c.HI,c.LO,c.V0,c.T9,true);
        c.T5 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(13,c.T5,c.LO);
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25,c.T9,c.HI);
        t = c.T5; c.T5 = t >> 24;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(13,13,24,c.T5,t);
        t = c.T9; c.T9 = t << 8;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(25,25,8,c.T9,t);
        t = c.T5; c.T5 = c.T9 | t;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(13,25,13,c.T5,c.T9,t);
        t = c.S2 + 8; c.V1 = mem.ReadU32(t);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3,t,c.V1);
        c.V0 = c.T5;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2,13,c.V0);
        mem.WriteU32(c.SP + 168, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 168,c.V0);
        mem.WriteU32(c.S2 + 4, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.S2 + 4,c.V0);
        t = c.SP + 264; c.V0 = mem.ReadU32(t);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
        c.T9 = 1073741824;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(25,c.T9);
        s = c.T9; t = c.A0;
        if (t != 0u) { if (s == 2147483648u && t == uint.MaxValue) { c.LO = 2147483648u; c.HI = 0u; } else { c.LO = (uint)((int)s / (int)t); c.HI = (uint)((int)s % (int)t); } }
        if (Pgxp.CpuTracking) PgxpCpu.Div(25,4,c.HI,c.LO,s,t,true);
        c.T9 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(25,c.T9,c.LO);
        { var __prod = (long)(int)c.V1 * (long)(int)c.T9; c.LO = (uint)__prod; c.HI = (uint)(__prod >> 32); }
        if (Pgxp.CpuTracking) PgxpCpu.Mult(3,25,c.HI,c.LO,c.V1,c.T9,true);
        c.V0 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(2,c.V0,c.LO);
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25,c.T9,c.HI);
        t = c.V0; c.V0 = t >> 24;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(2,2,24,c.V0,t);
        t = c.T9; c.T9 = t << 8;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(25,25,8,c.T9,t);
        t = c.V0; c.V0 = c.T9 | t;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2,25,2,c.V0,c.T9,t);
        mem.WriteU32(c.SP + 176, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 176,c.V0);
        mem.WriteU32(c.S2 + 8, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.S2 + 8,c.V0);
    }
    // Whether or not the vector was rescaled, slot 300 is reset to the word at S4+1324 shifted
    // right by 8 with the sign kept. This is the length factor applied to the vector later, after
    // the optional adjustment that follows.
    mem.WriteU32(c.SP + 136, c.A0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(4,c.SP + 136,c.A0);
    t = c.S4 + 1324; c.V0 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
    mem.WriteU32(c.SP + 16, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 16,c.V0);
    t = c.V0; c.V0 = (uint)((int)t >> 8);
    if (Pgxp.CpuTracking) PgxpCpu.Sra(2,2,8,c.V0,t);
    mem.WriteU32(c.S3 + 300, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.S3 + 300,c.V0);
    // Compares B's word at 4708 with the word at S4+1332 as signed values. Slot 300 is adjusted
    // only when B's word is the smaller of the two. The S4+1332 word is also kept at SP+24.
    t = c.S1 + 28; c.V0 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
    t = c.V0 + 4708; c.V0 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
    mem.WriteU32(c.SP + 16, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 16,c.V0);
    t = c.S4 + 1332; c.V1 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3,t,c.V1);
    s = c.V0; c.V0 = (uint)((int)s < (int)c.V1 ? 1 : 0);
    if (Pgxp.CpuTracking) PgxpCpu.Slt(2,2,3,c.V0,s,c.V1);
    mem.WriteU32(c.SP + 24, c.V1);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(3,c.SP + 24,c.V1);
    if (c.V0 != 0)
    {
        // First adjustment: slot 300 is multiplied by the word at S4+1336 and shifted right by 6,
        // so a factor of 64 leaves it unchanged.
        t = c.S4 + 1336; c.V0 = mem.ReadU32(t);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
        t = c.S3 + 300; c.V1 = mem.ReadU32(t);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3,t,c.V1);
        t = c.SP + 272; c.T5 = mem.ReadU32(t);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(13,t,c.T5);
        mem.WriteU32(c.SP + 24, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 24,c.V0);
        { var __prod = (long)(int)c.V1 * (long)(int)c.V0; c.LO = (uint)__prod; c.HI = (uint)(__prod >> 32); }
        if (Pgxp.CpuTracking) PgxpCpu.Mult(3,2,c.HI,c.LO,c.V1,c.V0,true);
        c.T5 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(13,c.T5,c.LO);
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25,c.T9,c.HI);
        t = c.T5; c.T5 = t >> 6;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(13,13,6,c.T5,t);
        t = c.T9; c.T9 = t << 26;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(25,25,26,c.T9,t);
        t = c.T5; c.T5 = c.T9 | t;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(13,25,13,c.T5,c.T9,t);
        c.V0 = c.T5;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2,13,c.V0);
        mem.WriteU32(c.SP + 16, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 16,c.V0);
        mem.WriteU32(c.S3 + 300, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.S3 + 300,c.V0);
        // Sums the squares of B's words at 4724, 4728 and 4732 into V1, each square shifted right
        // by 14 this time. The code then takes the length of that sum with the same byte lookups
        // and square root as before, using 14 in place of 6.
        t = c.S1 + 28; c.A0 = mem.ReadU32(t);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4,t,c.A0);
        t = c.SP + 280; c.V1 = mem.ReadU32(t);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3,t,c.V1);
        t = c.A0 + 4724; c.V0 = mem.ReadU32(t);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
        { var __prod = (long)(int)c.V0 * (long)(int)c.V0; c.LO = (uint)__prod; c.HI = (uint)(__prod >> 32); }
        if (Pgxp.CpuTracking) PgxpCpu.Mult(2,2,c.HI,c.LO,c.V0,c.V0,true);
        c.V1 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(3,c.V1,c.LO);
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25,c.T9,c.HI);
        t = c.V1; c.V1 = t >> 14;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(3,3,14,c.V1,t);
        t = c.T9; c.T9 = t << 18;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(25,25,18,c.T9,t);
        t = c.V1; c.V1 = c.T9 | t;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3,25,3,c.V1,c.T9,t);
        mem.WriteU32(c.SP + 168, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3,c.SP + 168,c.V1);
        t = c.A0 + 4728; c.V0 = mem.ReadU32(t);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
        t = c.SP + 288; c.T5 = mem.ReadU32(t);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(13,t,c.T5);
        { var __prod = (long)(int)c.V0 * (long)(int)c.V0; c.LO = (uint)__prod; c.HI = (uint)(__prod >> 32); }
        if (Pgxp.CpuTracking) PgxpCpu.Mult(2,2,c.HI,c.LO,c.V0,c.V0,true);
        c.T5 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(13,c.T5,c.LO);
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25,c.T9,c.HI);
        t = c.T5; c.T5 = t >> 14;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(13,13,14,c.T5,t);
        t = c.T9; c.T9 = t << 18;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(25,25,18,c.T9,t);
        t = c.T5; c.T5 = c.T9 | t;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(13,25,13,c.T5,c.T9,t);
        c.V0 = c.T5;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2,13,c.V0);
        t = c.V1; c.V1 = t + c.V0;
        if (Pgxp.CpuTracking) PgxpCpu.Add(3,3,2,c.V1,t,c.V0);
        mem.WriteU32(c.SP + 176, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 176,c.V0);
        mem.WriteU32(c.SP + 160, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3,c.SP + 160,c.V1);
        t = c.A0 + 4732; c.V0 = mem.ReadU32(t);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
        t = c.SP + 296; c.T5 = mem.ReadU32(t);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(13,t,c.T5);
        { var __prod = (long)(int)c.V0 * (long)(int)c.V0; c.LO = (uint)__prod; c.HI = (uint)(__prod >> 32); }
        if (Pgxp.CpuTracking) PgxpCpu.Mult(2,2,c.HI,c.LO,c.V0,c.V0,true);
        c.T5 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(13,c.T5,c.LO);
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25,c.T9,c.HI);
        t = c.T5; c.T5 = t >> 14;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(13,13,14,c.T5,t);
        t = c.T9; c.T9 = t << 18;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(25,25,18,c.T9,t);
        t = c.T5; c.T5 = c.T9 | t;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(13,25,13,c.T5,c.T9,t);
        c.V0 = c.T5;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2,13,c.V0);
        t = c.V1; c.V1 = t + c.V0;
        if (Pgxp.CpuTracking) PgxpCpu.Add(3,3,2,c.V1,t,c.V0);
        mem.WriteU32(c.SP + 168, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 168,c.V0);
        mem.WriteU32(c.SP + 152, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3,c.SP + 152,c.V1);
        // As before, only a positive sum goes on to the square root. A zero or wrapped negative
        // sum gives a length of 0, which makes the products below, and so slot 300, zero.
        if ((int)c.V1 > 0)
        {
            mem.WriteU32(c.SP + 160, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3,c.SP + 160,c.V1);
            // These lookups read the bytes of the sum stored at SP+160, from offset 3 down, with
            // the same two tables and thresholds 7, 15 and 23.
            c.V0 = mem.ReadU8(c.SP + 163);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            t = c.V0; c.V0 = t & 255;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(2,2,255,c.V0,t);
            c.At = 2149515264;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At);
            t = c.At; c.At = t + c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1,1,2,c.At,t,c.V0);
            c.V0 = mem.ReadU8(c.At - 24792u);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            t = c.V0; c.V0 = t << 24;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2,2,24,c.V0,t);
            c.V1 = (uint)((int)c.V0 >> 24);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(3,2,24,c.V1,c.V0);
            c.V0 = 7;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2,0,7,c.V0,0u);
            // S0 starts at V1 + 14 here, so for even S0 the final shift after the root is 14 -
            // S0/2 = 7 - V1/2. The 7 is half of the 14-bit shift applied to each square.
            c.S0 = c.V1 + 14;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16,3,14,c.S0,c.V1);
            if (c.V1 == c.V0)
            {
                c.V0 = mem.ReadU8(c.SP + 162);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                c.A0 = 2149515264;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(4,c.A0);
                t = c.A0; c.A0 = t - 25160u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4,4,-25160,c.A0,t);
                t = c.V0; c.V0 = t + c.A0;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2,2,4,c.V0,t,c.A0);
                c.V0 = mem.ReadU8(c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                t = c.V0; c.V0 = t << 24;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2,2,24,c.V0,t);
                t = c.V0; c.V0 = (uint)((int)t >> 24);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(2,2,24,c.V0,t);
                c.V1 = c.V0 + 7;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3,2,7,c.V1,c.V0);
                c.V0 = 15;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2,0,15,c.V0,0u);
                c.S0 = c.V1 + 14;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16,3,14,c.S0,c.V1);
                if (c.V1 == c.V0)
                {
                    c.V0 = mem.ReadU8(c.SP + 161);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    t = c.V0; c.V0 = t + c.A0;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2,2,4,c.V0,t,c.A0);
                    c.V0 = mem.ReadU8(c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    t = c.V0; c.V0 = t << 24;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2,2,24,c.V0,t);
                    t = c.V0; c.V0 = (uint)((int)t >> 24);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(2,2,24,c.V0,t);
                    c.V1 = c.V0 + 15;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(3,2,15,c.V1,c.V0);
                    c.V0 = 23;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2,0,23,c.V0,0u);
                    c.S0 = c.V1 + 14;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(16,3,14,c.S0,c.V1);
                    if (c.V1 == c.V0)
                    {
                        c.V0 = mem.ReadU8(c.SP + 160);
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                        t = c.V0; c.V0 = t + c.A0;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2,2,4,c.V0,t,c.A0);
                        c.V0 = mem.ReadU8(c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                        t = c.V0; c.V0 = t << 24;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2,2,24,c.V0,t);
                        t = c.V0; c.V0 = (uint)((int)t >> 24);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2,2,24,c.V0,t);
                        c.V1 = c.V0 + 23;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(3,2,23,c.V1,c.V0);
                        c.S0 = c.V1 + 14;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(16,3,14,c.S0,c.V1);
                    }
                }
            }
            c.V0 = c.S0 & 1;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(2,16,1,c.V0,c.S0);
            if (c.V0 != 0)
            {
                // Same parity adjustment as in the first length step, acting on the sum stored at
                // SP+160.
                if ((int)c.V1 <= 0)
                {
                    t = c.V1; c.V1 = t - 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(3,3,-1,c.V1,t);
                    t = c.SP + 160; c.V0 = mem.ReadU32(t);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
                    t = c.V0; c.V0 = (uint)((int)t >> 1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(2,2,1,c.V0,t);
                }
                else
                {
                    t = c.V1; c.V1 = t - 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(3,3,-1,c.V1,t);
                    t = c.SP + 160; c.V0 = mem.ReadU32(t);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
                    t = c.V0; c.V0 = t << ((int)c.V1 & 31);
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2,2,(int)c.V1 & 31,c.V0,t);
                }
                mem.WriteU32(c.SP + 160, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 160,c.V0);
                t = c.S0; c.S0 = t - 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16,16,-1,c.S0,t);
            }
            else
            {
                t = c.SP + 160; c.V0 = mem.ReadU32(t);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
                t = c.V0; c.V0 = t << ((int)c.V1 & 31);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2,2,(int)c.V1 & 31,c.V0,t);
                mem.WriteU32(c.SP + 160, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 160,c.V0);
            }
            t = c.SP + 160; c.A0 = mem.ReadU32(t);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4,t,c.A0);
            // Second SquareRoot0 call, again with RA set to a fixed value first.
            c.RA = 2148606360;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            SquareRoot0(c, m);
            c.A0 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4,2,c.A0);
            c.V1 = (uint)((int)c.S0 >> 1);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(3,16,1,c.V1,c.S0);
            // With a lookup result V1 = 4, S0 = 18 and the root is shifted left by 14 - 9 = 5.
            // With V1 = 16, S0 = 30 and the root is shifted right by 1.
            c.V0 = 14;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2,0,14,c.V0,0u);
            t = c.V1; c.V1 = c.V0 - t;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(3,2,3,c.V1,c.V0,t);
            c.V0 = 0u - c.V1;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2,0,3,c.V0,0u,c.V1);
            if ((int)c.V1 >= 0)
            {
                t = c.A0; c.A0 = t << ((int)c.V1 & 31);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(4,4,(int)c.V1 & 31,c.A0,t);
            }
            else
            {
                t = c.A0; c.A0 = (uint)((int)t >> ((int)c.V0 & 31));
                if (Pgxp.CpuTracking) PgxpCpu.Sra(4,4,(int)c.V0 & 31,c.A0,t);
            }
        }
        else
        {
            c.A0 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4,0,c.A0);
        }
        // Multiplies slot 300 by the length and shifts right by 14, then multiplies by 2^30
        // divided by the word at S4+1332 and shifts right by 24. The second step comes to about x
        // * 64 / d: for x = 8192 and d = 4096 the quotient is 262144 and the result is 128, which
        // equals 8192 * 64 / 4096. The result replaces slot 300.
        t = c.S3 + 300; c.V0 = mem.ReadU32(t);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
        t = c.SP + 304; c.V1 = mem.ReadU32(t);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3,t,c.V1);
        mem.WriteU32(c.SP + 144, c.A0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(4,c.SP + 144,c.A0);
        mem.WriteU32(c.SP + 40, c.A0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(4,c.SP + 40,c.A0);
        { var __prod = (long)(int)c.V0 * (long)(int)c.A0; c.LO = (uint)__prod; c.HI = (uint)(__prod >> 32); }
        if (Pgxp.CpuTracking) PgxpCpu.Mult(2,4,c.HI,c.LO,c.V0,c.A0,true);
        c.V1 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(3,c.V1,c.LO);
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25,c.T9,c.HI);
        t = c.V1; c.V1 = t >> 14;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(3,3,14,c.V1,t);
        t = c.T9; c.T9 = t << 18;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(25,25,18,c.T9,t);
        t = c.V1; c.V1 = c.T9 | t;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3,25,3,c.V1,c.T9,t);
        mem.WriteU32(c.SP + 32, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3,c.SP + 32,c.V1);
        t = c.S4 + 1332; c.V0 = mem.ReadU32(t);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
        t = c.SP + 312; c.T5 = mem.ReadU32(t);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(13,t,c.T5);
        mem.WriteU32(c.SP + 40, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 40,c.V0);
        c.T9 = 1073741824;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(25,c.T9);
        // A zero word at S4+1332 skips the division, so T9 takes the LO left by the preceding
        // product instead of a quotient.
        s = c.T9; t = c.V0;
        if (t != 0u) { if (s == 2147483648u && t == uint.MaxValue) { c.LO = 2147483648u; c.HI = 0u; } else { c.LO = (uint)((int)s / (int)t); c.HI = (uint)((int)s % (int)t); } }
        if (Pgxp.CpuTracking) PgxpCpu.Div(25,2,c.HI,c.LO,s,t,true);
        c.T9 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(25,c.T9,c.LO);
        { var __prod = (long)(int)c.V1 * (long)(int)c.T9; c.LO = (uint)__prod; c.HI = (uint)(__prod >> 32); }
        if (Pgxp.CpuTracking) PgxpCpu.Mult(3,25,c.HI,c.LO,c.V1,c.T9,true);
        c.T5 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(13,c.T5,c.LO);
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25,c.T9,c.HI);
        t = c.T5; c.T5 = t >> 24;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(13,13,24,c.T5,t);
        t = c.T9; c.T9 = t << 8;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(25,25,8,c.T9,t);
        t = c.T5; c.T5 = c.T9 | t;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(13,25,13,c.T5,c.T9,t);
        c.V0 = c.T5;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2,13,c.V0);
        mem.WriteU32(c.SP + 24, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 24,c.V0);
        mem.WriteU32(c.S3 + 300, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.S3 + 300,c.V0);
    }
    // The entry address S1 + 4*A2 is rebuilt because A0 was reused. Slot 300 is multiplied by the
    // word at +80 of that entry and shifted right by 14, so a word of 16384 leaves it unchanged
    // and 8192 halves it. This runs whichever way the comparison above went.
    c.V0 = c.S7 << 2;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(2,23,2,c.V0,c.S7);
    t = c.V0; c.V0 = t + c.S1;
    if (Pgxp.CpuTracking) PgxpCpu.Add(2,2,17,c.V0,t,c.S1);
    t = c.S3 + 300; c.V1 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3,t,c.V1);
    t = c.V0 + 80; c.V0 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
    t = c.SP + 320; c.T5 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(13,t,c.T5);
    { var __prod = (long)(int)c.V1 * (long)(int)c.V0; c.LO = (uint)__prod; c.HI = (uint)(__prod >> 32); }
    if (Pgxp.CpuTracking) PgxpCpu.Mult(3,2,c.HI,c.LO,c.V1,c.V0,true);
    c.T5 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(13,c.T5,c.LO);
    c.T9 = c.HI;
    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25,c.T9,c.HI);
    t = c.T5; c.T5 = t >> 14;
    if (Pgxp.CpuTracking) PgxpCpu.Srl(13,13,14,c.T5,t);
    t = c.T9; c.T9 = t << 18;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(25,25,18,c.T9,t);
    t = c.T5; c.T5 = c.T9 | t;
    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(13,25,13,c.T5,c.T9,t);
    // Scales slots 216, 220 and 224 by slot 300, each with a >> 6 product. A component that the
    // rescaling set to 64 becomes exactly slot 300, since 64 * s >> 6 = s. If the rescaling was
    // skipped, the slots are scaled from their earlier values.
    t = c.S3 + 216; c.A0 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(4,t,c.A0);
    c.V1 = c.T5;
    if (Pgxp.CpuTracking) PgxpCpu.Move(3,13,c.V1);
    mem.WriteU32(c.S3 + 300, c.V1);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(3,c.S3 + 300,c.V1);
    t = c.S3 + 300; c.V0 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
    t = c.SP + 328; c.T5 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(13,t,c.T5);
    mem.WriteU32(c.SP + 16, c.V1);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(3,c.SP + 16,c.V1);
    { var __prod = (long)(int)c.A0 * (long)(int)c.V0; c.LO = (uint)__prod; c.HI = (uint)(__prod >> 32); }
    if (Pgxp.CpuTracking) PgxpCpu.Mult(4,2,c.HI,c.LO,c.A0,c.V0,true);
    c.T5 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(13,c.T5,c.LO);
    c.T9 = c.HI;
    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25,c.T9,c.HI);
    t = c.T5; c.T5 = t >> 6;
    if (Pgxp.CpuTracking) PgxpCpu.Srl(13,13,6,c.T5,t);
    t = c.T9; c.T9 = t << 26;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(25,25,26,c.T9,t);
    t = c.T5; c.T5 = c.T9 | t;
    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(13,25,13,c.T5,c.T9,t);
    c.V0 = c.T5;
    if (Pgxp.CpuTracking) PgxpCpu.Move(2,13,c.V0);
    mem.WriteU32(c.SP + 24, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 24,c.V0);
    t = c.S3 + 220; c.V1 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3,t,c.V1);
    mem.WriteU32(c.S3 + 216, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.S3 + 216,c.V0);
    t = c.S3 + 300; c.V0 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
    t = c.SP + 336; c.T5 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(13,t,c.T5);
    { var __prod = (long)(int)c.V1 * (long)(int)c.V0; c.LO = (uint)__prod; c.HI = (uint)(__prod >> 32); }
    if (Pgxp.CpuTracking) PgxpCpu.Mult(3,2,c.HI,c.LO,c.V1,c.V0,true);
    c.T5 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(13,c.T5,c.LO);
    c.T9 = c.HI;
    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25,c.T9,c.HI);
    t = c.T5; c.T5 = t >> 6;
    if (Pgxp.CpuTracking) PgxpCpu.Srl(13,13,6,c.T5,t);
    t = c.T9; c.T9 = t << 26;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(25,25,26,c.T9,t);
    t = c.T5; c.T5 = c.T9 | t;
    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(13,25,13,c.T5,c.T9,t);
    t = c.S3 + 224; c.A0 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(4,t,c.A0);
    t = c.S3 + 300; c.V1 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3,t,c.V1);
    c.V0 = c.T5;
    if (Pgxp.CpuTracking) PgxpCpu.Move(2,13,c.V0);
    mem.WriteU32(c.SP + 32, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 32,c.V0);
    mem.WriteU32(c.S3 + 220, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.S3 + 220,c.V0);
    t = c.SP + 344; c.V0 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
    { var __prod = (long)(int)c.A0 * (long)(int)c.V1; c.LO = (uint)__prod; c.HI = (uint)(__prod >> 32); }
    if (Pgxp.CpuTracking) PgxpCpu.Mult(4,3,c.HI,c.LO,c.A0,c.V1,true);
    c.V0 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(2,c.V0,c.LO);
    c.T9 = c.HI;
    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25,c.T9,c.HI);
    t = c.V0; c.V0 = t >> 6;
    if (Pgxp.CpuTracking) PgxpCpu.Srl(2,2,6,c.V0,t);
    t = c.T9; c.T9 = t << 26;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(25,25,26,c.T9,t);
    t = c.V0; c.V0 = c.T9 | t;
    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2,25,2,c.V0,c.T9,t);
    mem.WriteU32(c.SP + 40, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 40,c.V0);
    mem.WriteU32(c.S3 + 224, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.S3 + 224,c.V0);
    // Recomputes the record address and scales slot 216 by the record's word at offset 0 with a >>
    // 14 product, so 16384 leaves the component unchanged.
    t = c.S1 + 136; c.V1 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3,t,c.V1);
    t = c.S6; c.V0 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
    t = c.SP + 352; c.T5 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(13,t,c.T5);
    c.V0 = c.V1 << 1;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(2,3,1,c.V0,c.V1);
    t = c.V0; c.V0 = t + c.V1;
    if (Pgxp.CpuTracking) PgxpCpu.Add(2,2,3,c.V0,t,c.V1);
    t = c.V0; c.V0 = t << 2;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(2,2,2,c.V0,t);
    t = c.V0; c.V0 = t - c.V1;
    if (Pgxp.CpuTracking) PgxpCpu.Sub(2,2,3,c.V0,t,c.V1);
    t = c.V0; c.V0 = t << 2;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(2,2,2,c.V0,t);
    t = c.V0; c.V0 = t + c.S4;
    if (Pgxp.CpuTracking) PgxpCpu.Add(2,2,20,c.V0,t,c.S4);
    t = c.V0; c.V0 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
    t = c.S3 + 216; c.V1 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3,t,c.V1);
    mem.WriteU32(c.SP + 152, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 152,c.V0);
    mem.WriteU32(c.SP + 144, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 144,c.V0);
    { var __prod = (long)(int)c.V1 * (long)(int)c.V0; c.LO = (uint)__prod; c.HI = (uint)(__prod >> 32); }
    if (Pgxp.CpuTracking) PgxpCpu.Mult(3,2,c.HI,c.LO,c.V1,c.V0,true);
    c.T5 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(13,c.T5,c.LO);
    c.T9 = c.HI;
    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25,c.T9,c.HI);
    t = c.T5; c.T5 = t >> 14;
    if (Pgxp.CpuTracking) PgxpCpu.Srl(13,13,14,c.T5,t);
    t = c.T9; c.T9 = t << 18;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(25,25,18,c.T9,t);
    t = c.T5; c.T5 = c.T9 | t;
    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(13,25,13,c.T5,c.T9,t);
    c.V0 = c.T5;
    if (Pgxp.CpuTracking) PgxpCpu.Move(2,13,c.V0);
    mem.WriteU32(c.SP + 48, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 48,c.V0);
    mem.WriteU32(c.S3 + 216, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.S3 + 216,c.V0);
    // Slot 220 is scaled by the record's word at offset 4, the word that was zero or positive when
    // this path was chosen.
    t = c.S1 + 136; c.V1 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3,t,c.V1);
    t = c.S6; c.V0 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
    t = c.SP + 360; c.T5 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(13,t,c.T5);
    c.V0 = c.V1 << 1;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(2,3,1,c.V0,c.V1);
    t = c.V0; c.V0 = t + c.V1;
    if (Pgxp.CpuTracking) PgxpCpu.Add(2,2,3,c.V0,t,c.V1);
    t = c.V0; c.V0 = t << 2;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(2,2,2,c.V0,t);
    t = c.V0; c.V0 = t - c.V1;
    if (Pgxp.CpuTracking) PgxpCpu.Sub(2,2,3,c.V0,t,c.V1);
    t = c.V0; c.V0 = t << 2;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(2,2,2,c.V0,t);
    t = c.V0; c.V0 = t + c.S4;
    if (Pgxp.CpuTracking) PgxpCpu.Add(2,2,20,c.V0,t,c.S4);
    t = c.V0 + 4; c.V0 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
    t = c.S3 + 220; c.V1 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3,t,c.V1);
    mem.WriteU32(c.SP + 160, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 160,c.V0);
    mem.WriteU32(c.SP + 152, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 152,c.V0);
    { var __prod = (long)(int)c.V1 * (long)(int)c.V0; c.LO = (uint)__prod; c.HI = (uint)(__prod >> 32); }
    if (Pgxp.CpuTracking) PgxpCpu.Mult(3,2,c.HI,c.LO,c.V1,c.V0,true);
    c.T5 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(13,c.T5,c.LO);
    c.T9 = c.HI;
    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25,c.T9,c.HI);
    t = c.T5; c.T5 = t >> 14;
    if (Pgxp.CpuTracking) PgxpCpu.Srl(13,13,14,c.T5,t);
    t = c.T9; c.T9 = t << 18;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(25,25,18,c.T9,t);
    t = c.T5; c.T5 = c.T9 | t;
    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(13,25,13,c.T5,c.T9,t);
    c.V0 = c.T5;
    if (Pgxp.CpuTracking) PgxpCpu.Move(2,13,c.V0);
    mem.WriteU32(c.SP + 144, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 144,c.V0);
    mem.WriteU32(c.S3 + 220, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.S3 + 220,c.V0);
    // Clearing slot 224 means the third word of the S5 block receives an addition of 0 below. It
    // is still rewritten but keeps its value.
    mem.WriteU32(c.S3 + 224, 0u);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0,c.S3 + 224,0u);
    // Adds slots 216, 220 and 224 into the words at S5+52, S5+56 and S5+60 with wrapping 32-bit
    // adds, keeping copies at SP+152, SP+160 and SP+168. S5 was loaded in the prologue, so these
    // writes go to the block picked by A2 on entry.
    t = c.S5 + 52; c.V0 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
    t = c.S3 + 216; c.V1 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3,t,c.V1);
    t = c.V0; c.V0 = t + c.V1;
    if (Pgxp.CpuTracking) PgxpCpu.Add(2,2,3,c.V0,t,c.V1);
    mem.WriteU32(c.SP + 152, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 152,c.V0);
    mem.WriteU32(c.S5 + 52, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.S5 + 52,c.V0);
    t = c.S5 + 56; c.V0 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
    t = c.S3 + 220; c.V1 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3,t,c.V1);
    t = c.V0; c.V0 = t + c.V1;
    if (Pgxp.CpuTracking) PgxpCpu.Add(2,2,3,c.V0,t,c.V1);
    mem.WriteU32(c.SP + 160, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 160,c.V0);
    mem.WriteU32(c.S5 + 56, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.S5 + 56,c.V0);
    t = c.S5 + 60; c.V0 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2,t,c.V0);
    t = c.S3 + 224; c.V1 = mem.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3,t,c.V1);
    t = c.V0; c.V0 = t + c.V1;
    if (Pgxp.CpuTracking) PgxpCpu.Add(2,2,3,c.V0,t,c.V1);
    mem.WriteU32(c.SP + 168, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.SP + 168,c.V0);
    mem.WriteU32(c.S5 + 60, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.S5 + 60,c.V0);
}
// Both paths end here. RA, FP and S7 through S0 are reloaded from the offsets the prologue used,
// and SP moves back by 416. Values written to the fixed slots and to the B and S5 blocks remain
// after return.
t = c.SP + 412; c.RA = mem.ReadU32(t);
if (Pgxp.CpuTracking) PgxpCpu.Lw(31,t,c.RA);
t = c.SP + 408; c.FP = mem.ReadU32(t);
if (Pgxp.CpuTracking) PgxpCpu.Lw(30,t,c.FP);
t = c.SP + 404; c.S7 = mem.ReadU32(t);
if (Pgxp.CpuTracking) PgxpCpu.Lw(23,t,c.S7);
t = c.SP + 400; c.S6 = mem.ReadU32(t);
if (Pgxp.CpuTracking) PgxpCpu.Lw(22,t,c.S6);
t = c.SP + 396; c.S5 = mem.ReadU32(t);
if (Pgxp.CpuTracking) PgxpCpu.Lw(21,t,c.S5);
t = c.SP + 392; c.S4 = mem.ReadU32(t);
if (Pgxp.CpuTracking) PgxpCpu.Lw(20,t,c.S4);
t = c.SP + 388; c.S3 = mem.ReadU32(t);
if (Pgxp.CpuTracking) PgxpCpu.Lw(19,t,c.S3);
t = c.SP + 384; c.S2 = mem.ReadU32(t);
if (Pgxp.CpuTracking) PgxpCpu.Lw(18,t,c.S2);
t = c.SP + 380; c.S1 = mem.ReadU32(t);
if (Pgxp.CpuTracking) PgxpCpu.Lw(17,t,c.S1);
t = c.SP + 376; c.S0 = mem.ReadU32(t);
if (Pgxp.CpuTracking) PgxpCpu.Lw(16,t,c.S0);
s = c.SP; c.SP = c.SP + 416;
if (Pgxp.CpuTracking) PgxpCpu.Addi(29,29,416,c.SP,s);
        }
    }
}
