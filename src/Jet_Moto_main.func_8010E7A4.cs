using System.Runtime.CompilerServices;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
   public static partial class Jet_Moto_main // 0x8010E7A4
   {
      #region Functions
      /// <summary>
      /// Fills the halfword pair at A0+0xA and A0+0xC. If the low half of A1 is zero, both values
      /// come from A3+0x10 and A3+0x12. Otherwise the low halves of A1 and A2 are stored.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public static void func_8010E7A4(CpuContext c, IMemory m)  // size = 0x40
      {
         var mem = (PSMemory)m;
         ExecutionTrace.Enter(0x8010E7A4);
         // V0 keeps the unshifted A1 because the else branch stores its original low half.
         c.V0 = c.A1;
         if (Pgxp.CpuTracking) PgxpCpu.Move(2, 5, c.V0);
         // The old value is captured because PGXP tracking is given both the source and the result
         // of each operation.
         var _before_5 = c.A1;
         // Only the low 16 bits survive the shift. For example, A1 = 0x00010000 counts as zero and
         // takes the values from A3.
         c.A1 <<= 16;
         if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 16, c.A1, _before_5);
         if (c.A1 == 0) {
      //  lhu         $v0, 0x10($a3)
             var _addr_10 = c.A3 + 0x10;
             c.V0 = (uint)(ushort)(mem.ReadU16(_addr_10));
             if (Pgxp.CpuTracking) PgxpCpu.Lh(2, _addr_10, c.V0);
      //  sh          $v0, 0xA($a0)
             mem.WriteU16(c.A0 + 0xA, (ushort)(c.V0));
             if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.A0 + 0xA, c.V0);
      //  lhu         $v0, 0x12($a3)
             var _addr_12 = c.A3 + 0x12;
             c.V0 = (uint)(ushort)(mem.ReadU16(_addr_12));
             if (Pgxp.CpuTracking) PgxpCpu.Lh(2, _addr_12, c.V0);
      //  sh          $v0, 0xC($a0)
             mem.WriteU16(c.A0 + 0xC, (ushort)(c.V0));
             if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.A0 + 0xC, c.V0);
         } else {
      //  sh          $v0, 0xA($a0)
             mem.WriteU16(c.A0 + 0xA, (ushort)(c.V0));
             if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.A0 + 0xA, c.V0);
      //  sh          $a2, 0xC($a0)
             mem.WriteU16(c.A0 + 0xC, (ushort)(c.A2));
             if (Pgxp.CpuTracking) PgxpCpu.Sh(6, c.A0 + 0xC, c.A2);
         }
      }
      
      /// <summary>
      /// Resets the record at 0x801DCBF0 (0x801E0000 - 0x3410) and the word at A3. It then queries
      /// through func_800FB298 with the caller's A0-A3 still unchanged. The record is filled
      /// through func_8010DC5C only when word 0x11C of the returned object is nonzero. Returns the
      /// record address in V0.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public static void func_8010E7E4(CpuContext c, IMemory m)  // size = 0xB4
      {
         var mem = (PSMemory)m;
         ExecutionTrace.Enter(0x8010E7E4);
         var _before_8 = c.SP;
         // The 0x28-byte frame holds S0-S3 at 0x10-0x1C and RA at 0x20, restored from the same
         // slots before return.
         c.SP -= 0x28;
         if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)-0x28, c.SP, _before_8);
      //  sw          $s2, 0x18($sp)
         mem.WriteU32(c.SP + 0x18, (c.S2));
         if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 0x18, c.S2);
      //  sw          $s3, 0x1C($sp)
         mem.WriteU32(c.SP + 0x1C, (c.S3));
         if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 0x1C, c.S3);
         // S3 keeps the output pointer across the calls. It is zeroed before the query, so it
         // stays zero unless the fill runs and the record status is 1.
         c.S3 = c.A3;
         if (Pgxp.CpuTracking) PgxpCpu.Move(19, 7, c.S3);
      //  sw          $s1, 0x14($sp)
         mem.WriteU32(c.SP + 0x14, (c.S1));
         if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 0x14, c.S1);
      //  lui         $s1, 0x801E
         c.S1 = 0x801E0000;
         if (Pgxp.CpuTracking) PgxpCpu.Lui(17, c.S1);
      //  addiu       $s1, $s1, -0x3410
         var _before_17 = c.S1;
         c.S1 -= 0x3410;
         if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)-0x3410, c.S1, _before_17);
      //  addiu       $v0, $zero, -0x1
         c.V0 = 0xFFFFFFFF;
         if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
      //  sw          $ra, 0x20($sp)
         mem.WriteU32(c.SP + 0x20, (c.RA));
         if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x20, c.RA);
      //  sw          $s0, 0x10($sp)
         mem.WriteU32(c.SP + 0x10, (c.S0));
         if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x10, c.S0);
      //  sw          $zero, 0x0($s1)
         mem.WriteU32(c.S1, (0));
         if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1, 0);
      //  lui         $at, 0x801E
         c.At = 0x801E0000;
         if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
      //  sh          $v0, -0x3408($at)
         mem.WriteU16(c.At - 0x3408, (ushort)(c.V0));
         if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.At - 0x3408, c.V0);
      //  lui         $at, 0x801E
         c.At = 0x801E0000;
         if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
      //  sh          $v0, -0x3406($at)
         mem.WriteU16(c.At - 0x3406, (ushort)(c.V0));
         if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.At - 0x3406, c.V0);
      //  lui         $at, 0x801E
         c.At = 0x801E0000;
         if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
      //  sw          $zero, -0x3400($at)
         mem.WriteU32(c.At - 0x3400, (0));
         if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.At - 0x3400, 0);
      //  sw          $zero, 0x0($s3)
         mem.WriteU32(c.S3, (0));
         if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S3, 0);
         // A2 is held in S2 because argument registers are not preserved across the call. It is
         // passed on as A1 to func_8010DC5C.
         c.S2 = c.A2;
         if (Pgxp.CpuTracking) PgxpCpu.Move(18, 6, c.S2);
      //  jal         0x800FB298
         c.RA = 0x8010E834;
         if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
         func_800FB298(c, m);
         // S0 keeps the returned object. Its word 0x11C gates the fill, and word 0x118 is copied
         // out on success.
         c.S0 = c.V0;
         if (Pgxp.CpuTracking) PgxpCpu.Move(16, 2, c.S0);
      //  lw          $v0, 0x11C($s0)
         c.V0 = (uint)(mem.ReadU32(c.S0 + 0x11C));
         if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 0x11C, c.V0);
      //  move        $a0, $s0
         c.A0 = c.S0;
         if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
      //  beqz        $v0, epilogue
         if (c.V0 != 0) {
      //  move        $a1, $s2
             c.A1 = c.S2;
             if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
      //  move        $a2, $s1
             c.A2 = c.S1;
             if (Pgxp.CpuTracking) PgxpCpu.Move(6, 17, c.A2);
      //  jal         0x8010DC5C
             c.RA = 0x8010E854;
             if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
             func_8010DC5C(c, m);
      //  lw          $v1, 0x0($s1)
             c.V1 = (uint)(mem.ReadU32(c.S1));
             if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S1, c.V1);
      //  addiu       $v0, $zero, 0x1
             c.V0 = 0 + 0x1;
             if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, 0);
             // Only a status word of exactly 1 at the start of the record copies the object's word
             // 0x118 to *A3.
             if (c.V1 == c.V0) {
      //  lw          $v0, 0x118($s0)
                 c.V0 = (uint)(mem.ReadU32(c.S0 + 0x118));
                 if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 0x118, c.V0);
      //  sw          $v0, 0x0($s3)
                 mem.WriteU32(c.S3, (c.V0));
                 if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S3, c.V0);
             }
         }
      //  lui         $v0, 0x801E
         c.V0 = 0x801E0000;
         // V0 is rebuilt because the calls overwrote it, and callers get the record address back.
         if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
      //  addiu       $v0, $v0, -0x3410
         var _before_130 = c.V0;
         c.V0 -= 0x3410;
         if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)-0x3410, c.V0, _before_130);
      //  lw          $ra, 0x20($sp)
         c.RA = (uint)(mem.ReadU32(c.SP + 0x20));
         if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 0x20, c.RA);
      //  lw          $s3, 0x1C($sp)
         c.S3 = (uint)(mem.ReadU32(c.SP + 0x1C));
         if (Pgxp.CpuTracking) PgxpCpu.Lw(19, c.SP + 0x1C, c.S3);
      //  lw          $s2, 0x18($sp)
         c.S2 = (uint)(mem.ReadU32(c.SP + 0x18));
         if (Pgxp.CpuTracking) PgxpCpu.Lw(18, c.SP + 0x18, c.S2);
      //  lw          $s1, 0x14($sp)
         c.S1 = (uint)(mem.ReadU32(c.SP + 0x14));
         if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 0x14, c.S1);
      //  lw          $s0, 0x10($sp)
         c.S0 = (uint)(mem.ReadU32(c.SP + 0x10));
         if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 0x10, c.S0);
      //  addiu       $sp, $sp, 0x28
         var _before_149 = c.SP;
         c.SP += 0x28;
         if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)0x28, c.SP, _before_149);
      }
      
      /// <summary>
      /// Stores A0 whole into the word at GP+0x784. The address depends on GP holding its fixed
      /// base.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public static void func_8010E898(CpuContext c, IMemory m)  // size = 0xC
      {
         var mem = (PSMemory)m;
         ExecutionTrace.Enter(0x8010E898);
      //  sw          $a0, 0x784($gp)
         mem.WriteU32(c.GP + 0x784, (c.A0));
         if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.GP + 0x784, c.A0);
      }
      
      /// <summary>
      /// Stores A0 whole into the word at GP+0x270, with the same dependence on GP.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public static void func_8010E8A4(CpuContext c, IMemory m)  // size = 0xC
      {
         var mem = (PSMemory)m;
         ExecutionTrace.Enter(0x8010E8A4);
      //  sw          $a0, 0x270($gp)
         mem.WriteU32(c.GP + 0x270, (c.A0));
         if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.GP + 0x270, c.A0);
      }
      
      /// <summary>
      /// Appends one 0x1C-byte record of seven words, in the order A0, T1, T3, T4, T5, T2, T6, then
      /// bumps the counter in T7. T7, T8 and T9 carry the list state between calls, so callers must
      /// keep them live. If the counter starts at zero, T8 takes 32 records and T9 needs room for
      /// 169 (169 * 0x1C = 4732 bytes).
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public static void func_8010E8B0(CpuContext c, IMemory m)
      {
         var mem = (PSMemory)m;
         ExecutionTrace.Enter(0x8010E8B0);
         var _before_5 = c.T7;
         // Unsigned compare. Counter values 0 to 0x1F append to the list at T8. Anything else,
         // including a value that has wrapped below zero, goes to the list at T9.
         c.V1 = (uint)(c.T7 < 0x20 ? 1 : 0);
         if (Pgxp.CpuTracking) PgxpCpu.Sltiu(3, 15, (ushort)0x20, c.V1, _before_5);
         if (c.V1 == 0) {
      //  sw          $a0, 0x0($t9)
             mem.WriteU32(c.T9, (c.A0));
             if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.T9, c.A0);
      //  sw          $t1, 0x4($t9)
             mem.WriteU32(c.T9 + 0x4, (c.T1));
             if (Pgxp.CpuTracking) PgxpCpu.Sw(9, c.T9 + 0x4, c.T1);
      //  sw          $t3, 0x8($t9)
             mem.WriteU32(c.T9 + 0x8, (c.T3));
             if (Pgxp.CpuTracking) PgxpCpu.Sw(11, c.T9 + 0x8, c.T3);
      //  sw          $t4, 0xC($t9)
             mem.WriteU32(c.T9 + 0xC, (c.T4));
             if (Pgxp.CpuTracking) PgxpCpu.Sw(12, c.T9 + 0xC, c.T4);
      //  sw          $t5, 0x10($t9)
             mem.WriteU32(c.T9 + 0x10, (c.T5));
             if (Pgxp.CpuTracking) PgxpCpu.Sw(13, c.T9 + 0x10, c.T5);
      //  sw          $t2, 0x14($t9)
             mem.WriteU32(c.T9 + 0x14, (c.T2));
             if (Pgxp.CpuTracking) PgxpCpu.Sw(10, c.T9 + 0x14, c.T2);
      //  sw          $t6, 0x18($t9)
             mem.WriteU32(c.T9 + 0x18, (c.T6));
             if (Pgxp.CpuTracking) PgxpCpu.Sw(14, c.T9 + 0x18, c.T6);
             var _before_70 = c.T7;
             // T9 advances only while the counter is below 0xC8. At 0xC8 or above, the record is
             // still written at T9, but T9 ends where it started and T7 is decremented, so the
             // increment at the end leaves it unchanged. That last slot is overwritten on every
             // later call.
             c.V1 = (uint)(c.T7 < 0xC8 ? 1 : 0);
             if (Pgxp.CpuTracking) PgxpCpu.Sltiu(3, 15, (ushort)0xC8, c.V1, _before_70);
             if (c.V1 != 0) {
      //  addiu       $t9, $t9, 0x1C
                 var _before_73 = c.T9;
                 c.T9 += 0x1C;
                 if (Pgxp.CpuTracking) PgxpCpu.Addi(25, 25, (short)0x1C, c.T9, _before_73);
             } else {
      //  addiu       $t9, $t9, 0x1C
                 var _before_74 = c.T9;
                 c.T9 += 0x1C;
                 if (Pgxp.CpuTracking) PgxpCpu.Addi(25, 25, (short)0x1C, c.T9, _before_74);
      //  addiu       $t9, $t9, -0x1C
                 var _before_75 = c.T9;
                 // This cancels the advance above, so T9 stays on the final slot once the cap is
                 // hit.
                 c.T9 -= 0x1C;
                 if (Pgxp.CpuTracking) PgxpCpu.Addi(25, 25, (short)-0x1C, c.T9, _before_75);
      //  addiu       $t7, $t7, -0x1
                 var _before_76 = c.T7;
                 c.T7 -= 0x1;
                 if (Pgxp.CpuTracking) PgxpCpu.Addi(15, 15, (short)-0x1, c.T7, _before_76);
             }
         } else {
      //  sw          $a0, 0x0($t8)
             mem.WriteU32(c.T8, (c.A0));
             if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.T8, c.A0);
      //  sw          $t1, 0x4($t8)
             mem.WriteU32(c.T8 + 0x4, (c.T1));
             if (Pgxp.CpuTracking) PgxpCpu.Sw(9, c.T8 + 0x4, c.T1);
      //  sw          $t3, 0x8($t8)
             mem.WriteU32(c.T8 + 0x8, (c.T3));
             if (Pgxp.CpuTracking) PgxpCpu.Sw(11, c.T8 + 0x8, c.T3);
      //  sw          $t4, 0xC($t8)
             mem.WriteU32(c.T8 + 0xC, (c.T4));
             if (Pgxp.CpuTracking) PgxpCpu.Sw(12, c.T8 + 0xC, c.T4);
      //  sw          $t5, 0x10($t8)
             mem.WriteU32(c.T8 + 0x10, (c.T5));
             if (Pgxp.CpuTracking) PgxpCpu.Sw(13, c.T8 + 0x10, c.T5);
      //  sw          $t2, 0x14($t8)
             mem.WriteU32(c.T8 + 0x14, (c.T2));
             if (Pgxp.CpuTracking) PgxpCpu.Sw(10, c.T8 + 0x14, c.T2);
      //  sw          $t6, 0x18($t8)
             mem.WriteU32(c.T8 + 0x18, (c.T6));
             if (Pgxp.CpuTracking) PgxpCpu.Sw(14, c.T8 + 0x18, c.T6);
      //  addiu       $t8, $t8, 0x1C
             var _before_93 = c.T8;
             c.T8 += 0x1C;
             if (Pgxp.CpuTracking) PgxpCpu.Addi(24, 24, (short)0x1C, c.T8, _before_93);
         }
      //  addiu       $t7, $t7, 0x1
         var _before_94 = c.T7;
         c.T7 += 0x1;
         if (Pgxp.CpuTracking) PgxpCpu.Addi(15, 15, (short)0x1, c.T7, _before_94);
      }
      #endregion
   }
}
