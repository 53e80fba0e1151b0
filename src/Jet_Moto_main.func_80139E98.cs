/*
 * Fills two parallel rows of eight 8-byte slots inside a structure at A0 from a zero-terminated
 * byte string at A2. A1 picks the row pair: A1 * 64 and A1 * 64 + 960 bytes in, or fixed offsets
 * 2040 and 2104 when A1 is -1. Both rows are first reset by passing code 36 to func_8014DA0C for
 * every slot. Then up to eight characters become codes (letters 0-25 in either case, digits 26-35,
 * anything else 36), and each code is passed the same way to both rows. The word at offset 3224
 * ends as the index of the last character written, or 0, and the word at 3220 is cleared on every
 * path.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main {
/// <summary>
/// Arguments arrive in A0 (base), A1 (row index, -1 for the fixed rows) and A2 (string address, 0
/// for none). S0-S6 and RA are spilled to a 48-byte frame and reloaded at the end, so callers,
/// including this function's own recursive call, get them back unchanged.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_80139E98(CpuContext c, IMemory m) {
   // The cast throws InvalidCastException if m is any other IMemory implementation.
   var ps = (PSMemory)m;
   ExecutionTrace.Enter(0x80139E98);
   {
      var t_ = c.SP;
      c.SP = c.SP - 48;
      // Each Pgxp line mirrors the register or memory operation above it into the precision
      // tracker, and only when tracking is on; it never changes the values the function computes.
      if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-48), c.SP, t_);
   }
   ps.WriteU32(c.SP + 28, c.S3);
   if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 28, c.S3);
   // The arguments are copied into saved registers because A0-A2 are reused for every
   // func_8014DA0C call below.
   c.S3 = c.A0;
   if (Pgxp.CpuTracking) PgxpCpu.Move(19, 4, c.S3);
   ps.WriteU32(c.SP + 40, c.S6);
   if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP + 40, c.S6);
   c.S6 = c.A1;
   if (Pgxp.CpuTracking) PgxpCpu.Move(22, 5, c.S6);
   ps.WriteU32(c.SP + 36, c.S5);
   if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 36, c.S5);
   c.S5 = c.A2;
   if (Pgxp.CpuTracking) PgxpCpu.Move(21, 6, c.S5);
   ps.WriteU32(c.SP + 44, c.RA);
   if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 44, c.RA);
   ps.WriteU32(c.SP + 32, c.S4);
   if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 32, c.S4);
   ps.WriteU32(c.SP + 24, c.S2);
   if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 24, c.S2);
   ps.WriteU32(c.SP + 20, c.S1);
   if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20, c.S1);
   if (c.S5 != 0) {
      // S0 is spilled here and in the other branch, so every path saves it before the loops
      // overwrite it.
      ps.WriteU32(c.SP + 16, c.S0);
      if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
      c.V0 = 0xFFFFFFFF;
      if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
      if (c.S6 != c.V0) {
         var d2_ = c.S6;
         // Each index owns 64 bytes, which is eight 8-byte slots; for A1 = 2 the rows start at
         // base + 128 and base + 1088.
         c.V0 = c.S6 << 6;
         if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 22, 6, c.V0, d2_);
         var add3 = c.S3;
         var add4 = c.V0;
         c.S2 = add3 + add4;
         if (Pgxp.CpuTracking) PgxpCpu.Add(18, 19, 2, c.S2, add3, add4);
         var d3_ = c.V0;
         c.V0 = c.V0 + 960;
         if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)960, c.V0, d3_);
         var add5 = c.S3;
         var add6 = c.V0;
         c.S1 = add5 + add6;
         if (Pgxp.CpuTracking) PgxpCpu.Add(17, 19, 2, c.S1, add5, add6);
      } else {
         var d1_ = c.S6;
         c.V0 = c.S6 << 6;
         if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 22, 6, c.V0, d1_);
         var b1_ = c.S3;
         // With index -1 the shift result is not used, and the rows sit 64 bytes apart at fixed
         // offsets.
         c.S2 = c.S3 + 2040;
         if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 19, (short)2040, c.S2, b1_);
         var b2_ = c.S3;
         c.S1 = c.S3 + 2104;
         if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 19, (short)2104, c.S1, b2_);
      }
      var a2 = (uint)(0);
      // 36 is the code the character loop also uses for anything that is not a letter or digit, so
      // this loop blanks all eight slots of both rows.
      c.S0 = 0x24;
      if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, (ushort)36, c.S0, a2);
      c.S4 = 0;
      if (Pgxp.CpuTracking) PgxpCpu.Move(20, 0, c.S4);
      while (true) {
         ExecutionTrace.Block(0x80139F34);
         Interrupts.Poll(c, m);
         c.A0 = c.S2;
         if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
         c.A1 = c.S0;
         if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
         c.RA = 0x80139F40;
         if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
         func_8014DA0C(c, m);
         var d4_ = c.S2;
         c.S2 = c.S2 + 8;
         if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, (short)8, c.S2, d4_);
         c.A0 = c.S1;
         if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
         c.A1 = c.S0;
         if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
         c.RA = 0x80139F50;
         if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
         func_8014DA0C(c, m);
         var d5_ = c.S4;
         c.S4 = c.S4 + 1;
         if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 20, (short)1, c.S4, d5_);
         var d6_ = c.S4;
         c.V0 = ((int)c.S4 < 8 ? 1u : 0u);
         if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 20, (short)8, c.V0, d6_);
         // The exit comes before the S1 step, so the last S1 advance is done after the loop
         // instead.
         if (c.V0 == 0) {
            break;
         }
         var d7_ = c.S1;
         c.S1 = c.S1 + 8;
         if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)8, c.S1, d7_);
      }
      var d8_ = c.S1;
      c.S1 = c.S1 + 8;
      if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)8, c.S1, d8_);
      c.V0 = 0xFFFFFFFF;
      if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
      // The row pointers are recomputed exactly as before, because the clearing loop left both of
      // them 64 bytes past their starts.
      if (c.S6 != c.V0) {
         var d10_ = c.S6;
         c.V0 = c.S6 << 6;
         if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 22, 6, c.V0, d10_);
         var add7 = c.S3;
         var add8 = c.V0;
         c.S2 = add7 + add8;
         if (Pgxp.CpuTracking) PgxpCpu.Add(18, 19, 2, c.S2, add7, add8);
         var d11_ = c.V0;
         c.V0 = c.V0 + 960;
         if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)960, c.V0, d11_);
         var add9 = c.S3;
         var add10 = c.V0;
         c.S1 = add9 + add10;
         if (Pgxp.CpuTracking) PgxpCpu.Add(17, 19, 2, c.S1, add9, add10);
      } else {
         var d9_ = c.S6;
         c.V0 = c.S6 << 6;
         if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 22, 6, c.V0, d9_);
         var b3_ = c.S3;
         c.S2 = c.S3 + 2040;
         if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 19, (short)2040, c.S2, b3_);
         var b4_ = c.S3;
         c.S1 = c.S3 + 2104;
         if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 19, (short)2104, c.S1, b4_);
      }
      // The first byte is read before the loop, so an empty string skips straight to the exit test
      // with no slots written.
      c.A0 = ps.ReadU8(c.S5);
      if (Pgxp.CpuTracking) PgxpCpu.Invalidate(4);
      c.S4 = 0;
      if (Pgxp.CpuTracking) PgxpCpu.Move(20, 0, c.S4);
      c.V0 = 0xFFFFFFFF;
      if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
      // The counter starts at -1 and gains one per character, so after k characters it holds k -
      // 1.
      ps.WriteU32(c.S3 + 3224, c.V0);
      if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S3 + 3224, c.V0);
      var t4 = c.A0;
      c.V1 = c.A0 & 0xFF;
      if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 4, (ushort)255, c.V1, t4);
      while (true) {
         ExecutionTrace.Block(0x80139F98);
         Interrupts.Poll(c, m);
         // A zero byte ends the string; the value left in V0 here is not read after the loop.
         if (c.V1 == 0) {
            var t0 = c.A0;
            c.V0 = c.A0 - 65;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 4, (short)(-65), c.V0, t0);
            break;
         }
         var t1 = c.A0;
         c.V0 = c.A0 - 65;
         if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 4, (short)(-65), c.V0, t1);
         var add11 = c.V0;
         // The unsigned compare accepts 'A'..'Z' only, because bytes below 65 wrap to large
         // values; for example 'C' (67) gives 2 < 26.
         c.V0 = (c.V0 < 26 ? 1u : 0u);
         if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, (ushort)26, c.V0, add11);
         if (c.V0 != 0) {
            var add12 = c.V1;
            c.S0 = c.V1 - 65;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, (short)(-65), c.S0, add12);
         } else {
            var add13 = c.V1;
            c.S0 = c.V1 - 65;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, (short)(-65), c.S0, add13);
            var add14 = c.A0;
            c.V0 = c.A0 - 97;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 4, (short)(-97), c.V0, add14);
            var add15 = c.V0;
            c.V0 = (c.V0 < 26 ? 1u : 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, (ushort)26, c.V0, add15);
            // Not lowercase either, so the digit test decides between a digit code and the blank
            // code 36.
            if (c.V0 == 0) {
               var add16 = c.A0;
               c.V0 = c.A0 - 48;
               if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 4, (short)(-48), c.V0, add16);
               var add17 = c.V0;
               c.V0 = (c.V0 < 10 ? 1u : 0u);
               if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, (ushort)10, c.V0, add17);
               if (c.V0 == 0) {
                  var z1 = (uint)(0);
                  c.S0 = 0x24;
                  if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, (ushort)36, c.S0, z1);
               } else {
                  var z2 = (uint)(0);
                  c.S0 = 0x24;
                  if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, (ushort)36, c.S0, z2);
                  var add18 = c.V1;
                  // Digits follow the 26 letters, e.g. '1' (49) - 22 = 27, and '0' maps to 26.
                  c.S0 = c.V1 - 22;
                  if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, (short)(-22), c.S0, add18);
               }
            } else {
               var add16b = c.A0;
               c.V0 = c.A0 - 48;
               if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 4, (short)(-48), c.V0, add16b);
               var add19 = c.V1;
               // Lowercase shares the uppercase codes, e.g. 'b' (98) - 97 = 1, the same as 'B'.
               c.S0 = c.V1 - 97;
               if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, (short)(-97), c.S0, add19);
            }
         }
         // The same code goes to the matching slot of both rows, one after the other.
         c.A0 = c.S2;
         if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
         c.A1 = c.S0;
         if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
         c.RA = 0x80139FE0;
         if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
         func_8014DA0C(c, m);
         c.A0 = c.S1;
         if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
         c.A1 = c.S0;
         if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
         c.RA = 0x80139FEC;
         if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
         func_8014DA0C(c, m);
         var d17_ = c.S5;
         c.S5 = c.S5 + 1;
         if (Pgxp.CpuTracking) PgxpCpu.Addi(21, 21, (short)1, c.S5, d17_);
         // The next byte is read before the length check, so a ninth character is loaded but never
         // converted.
         c.A0 = ps.ReadU8(c.S5);
         if (Pgxp.CpuTracking) PgxpCpu.Invalidate(4);
         var add20 = c.S3 + 3224;
         c.V0 = ps.ReadU32(add20);
         if (Pgxp.CpuTracking) PgxpCpu.Lw(2, add20, c.V0);
         var d18_ = c.S2;
         c.S2 = c.S2 + 8;
         if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, (short)8, c.S2, d18_);
         var d19_ = c.S1;
         c.S1 = c.S1 + 8;
         if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)8, c.S1, d19_);
         var d20_ = c.S4;
         c.S4 = c.S4 + 1;
         if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 20, (short)1, c.S4, d20_);
         var d21_ = c.V0;
         c.V0 = c.V0 + 1;
         if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)1, c.V0, d21_);
         // The counter lives in memory at base + 3224 and is read back after each store.
         ps.WriteU32(c.S3 + 3224, c.V0);
         if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S3 + 3224, c.V0);
         var add21 = c.S3 + 3224;
         c.V0 = ps.ReadU32(add21);
         if (Pgxp.CpuTracking) PgxpCpu.Lw(2, add21, c.V0);
         var d22_ = c.S4;
         // At most eight characters are taken; longer strings are cut off.
         c.V0 = ((int)c.S4 < 8 ? 1u : 0u);
         if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 20, (short)8, c.V0, d22_);
         if (c.V0 == 0) {
            var t5 = c.A0;
            c.V1 = c.A0 & 0xFF;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 4, (ushort)255, c.V1, t5);
            break;
         }
         var t6 = c.A0;
         c.V1 = c.A0 & 0xFF;
         if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 4, (ushort)255, c.V1, t6);
      }
      var add22 = c.S3 + 3224;
      c.V0 = ps.ReadU32(add22);
      if (Pgxp.CpuTracking) PgxpCpu.Lw(2, add22, c.V0);
      c.V1 = 0xFFFFFFFF;
      if (Pgxp.CpuTracking) PgxpCpu.Const(3, c.V1);
      // Only an empty string leaves the counter at -1, and it is raised to 0 here; "A1b" ends with
      // 2.
      if (c.V0 == c.V1) {
         ps.WriteU32(c.S3 + 3224, 0);
         if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S3 + 3224, 0);
      }
      // With the fixed rows, no per-index call is made and the shifted value in A0 goes unused.
      if (c.S6 == c.V1) {
         var d23_ = c.S6;
         c.A0 = c.S6 << 3;
         if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 22, 3, c.A0, d23_);
      } else {
         var d24_ = c.S6;
         c.A0 = c.S6 << 3;
         if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 22, 3, c.A0, d24_);
         var d25_ = c.A0;
         // The per-index slots are 8 bytes each from offset 1920; for A1 = 2 that is base + 1936,
         // which receives code 1 here.
         c.A0 = c.A0 + 1920;
         if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)1920, c.A0, d25_);
         var add23 = c.S3;
         var add24 = c.A0;
         c.A0 = add23 + add24;
         if (Pgxp.CpuTracking) PgxpCpu.Add(4, 19, 4, c.A0, add23, add24);
         var a3 = (uint)(0);
         c.A1 = 0x1;
         if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)1, c.A1, a3);
         c.RA = 0x8013A048;
         if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
         func_8014DA0C(c, m);
      }
   } else {
      ps.WriteU32(c.SP + 16, c.S0);
      if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
      c.V0 = 0xFFFFFFFF;
      if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
      if (c.S6 != c.V0) {
         // The fixed string address is 0x800E0000 - 2968 = 0x800DF468.
         c.A2 = 0x800E0000;
         if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
         var e_ = c.A2;
         c.A2 = c.A2 - 2968;
         if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, (short)(-2968), c.A2, e_);
         c.RA = 0x80139EE8;
         if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
         // A0 and A1 are still the caller's values, so the recursive call fills the same rows from
         // the fixed string. It takes the non-null branch and sets 3224 and 3220 itself.
         func_80139E98(c, m);
         var d_ = c.S6;
         c.A0 = c.S6 << 3;
         if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 22, 3, c.A0, d_);
         var s1 = c.A0;
         c.A0 = c.A0 + 1920;
         if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)1920, c.A0, s1);
         var add1 = c.S3;
         var add2 = c.A0;
         c.A0 = add1 + add2;
         if (Pgxp.CpuTracking) PgxpCpu.Add(4, 19, 4, c.A0, add1, add2);
         var a4 = (uint)(0);
         // After the recursive fill, the same per-index slot receives 3 instead of the 1 used when
         // a string is given.
         c.A1 = 0x3;
         if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)3, c.A1, a4);
         c.RA = 0x80139EFC;
         if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
         func_8014DA0C(c, m);
      }
      // This overwrites any count left by the recursive call, so a null string always ends with 0
      // at base + 3224.
      ps.WriteU32(c.S3 + 3224, 0);
      if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S3 + 3224, 0);
   }
   ps.WriteU32(c.S3 + 3220, 0);
   if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S3 + 3220, 0);
   // Registers are reloaded from the same frame offsets they were spilled to, before SP is
   // restored.
   var nRA = c.SP + 44;
   c.RA = ps.ReadU32(nRA);
   if (Pgxp.CpuTracking) PgxpCpu.Lw(31, nRA, c.RA);
   var nS6 = c.SP + 40;
   c.S6 = ps.ReadU32(nS6);
   if (Pgxp.CpuTracking) PgxpCpu.Lw(22, nS6, c.S6);
   var nS5 = c.SP + 36;
   c.S5 = ps.ReadU32(nS5);
   if (Pgxp.CpuTracking) PgxpCpu.Lw(21, nS5, c.S5);
   var nS4 = c.SP + 32;
   c.S4 = ps.ReadU32(nS4);
   if (Pgxp.CpuTracking) PgxpCpu.Lw(20, nS4, c.S4);
   var nS3 = c.SP + 28;
   c.S3 = ps.ReadU32(nS3);
   if (Pgxp.CpuTracking) PgxpCpu.Lw(19, nS3, c.S3);
   var nS2 = c.SP + 24;
   c.S2 = ps.ReadU32(nS2);
   if (Pgxp.CpuTracking) PgxpCpu.Lw(18, nS2, c.S2);
   var nS1 = c.SP + 20;
   c.S1 = ps.ReadU32(nS1);
   if (Pgxp.CpuTracking) PgxpCpu.Lw(17, nS1, c.S1);
   var nS0 = c.SP + 16;
   c.S0 = ps.ReadU32(nS0);
   if (Pgxp.CpuTracking) PgxpCpu.Lw(16, nS0, c.S0);
   var sp_ = c.SP;
   c.SP = c.SP + 48;
   if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)48, c.SP, sp_);
   return;
}
}
