using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;
namespace Recompiled;
public static partial class Jet_Moto_main
{
        /// <summary>
        /// Gets an index from func_8011BD08, looks up that word in the table at 0x80176244 and has
        /// func_800E1390 write into the buffer at 0x801DCC20. Returns the buffer address in V0. All
        /// four routines share this buffer, so each call overwrites the text an earlier call
        /// returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8011ABF4(CpuContext c, IMemory m){
            // The cast throws InvalidCastException unless m is a PSMemory. Every routine here
            // relies on that.
            var memory = (PSMemory)m;
            // The traced address matches the method name, so trace output can be matched to the
            // routine.
            ExecutionTrace.Enter(0x8011ABF4);
            // 0x8011ABF4: addiu      $sp, $sp, -0x20
            { uint __pgxp_tmp = c.SP; c.SP = c.SP + unchecked((uint)(int)(short)(0xFFE0)); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(0xFFE0)), c.SP, __pgxp_tmp); }
            // 0x8011ABF8: lui        $a0, 0x8017
            c.A0 = unchecked((uint)(0x8017 << 16)); if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            // 0x8011ABFC: addiu      $a0, $a0, 0x626c
            { uint __pgxp_tmp = c.A0; c.A0 = c.A0 + (uint)unchecked((int)(int)(short)(0x626C)); if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)(0x626C)), c.A0, __pgxp_tmp); }
            // 0x8011AC00: sw         $ra, 0x1c($sp)
            memory.WriteU32(c.SP + (uint)unchecked((int)(int)(short)(0x1C)), c.RA);
            // The jal below overwrites RA, so the caller's return address is kept in frame slot
            // 0x1C. It is reloaded before the method returns.
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + (uint)unchecked((int)(int)(short)(0x1C)), c.RA);
            // 0x8011AC08: sw         $s0, 0x18($sp)
            memory.WriteU32(c.SP + (uint)unchecked((int)(int)(short)(0x18)), c.S0);
            // This store sits in the jal's delay slot, so it runs before func_8011BD08 even though
            // its address is higher. S0 must be saved here because S0 is overwritten with the
            // buffer address further down.
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + (uint)unchecked((int)(int)(short)(0x18)), c.S0);
            // 0x8011AC04: jal        0x8011bd08
            c.RA = 0x8011AC0C; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // A0 still holds 0x8017626C when the helper runs. Its result is read from V0 as the
            // table index.
            func_8011BD08(c, m);
            // 0x8011AC0C: lui        $v1, 0x801d
            c.V1 = unchecked((uint)(0x801D << 16)); if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            // 0x8011AC10: addiu      $v1, $v1, -0x4868
            { uint __pgxp_tmp = c.V1; c.V1 = c.V1 + unchecked((uint)(int)(short)(0xB798)); if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)(0xB798)), c.V1, __pgxp_tmp); }
            // 0x8011AC14: sw         $v1, 0x10($sp)
            memory.WriteU32(c.SP + (uint)unchecked((int)(int)(short)(0x10)), c.V1);
            // Slot 0x10 lies above the 16 bytes O32 keeps for A0-A3, which is where a fifth
            // argument goes. It stays valid during the call at func_800E1390 because the frame is
            // not released until after it. Here the value is 0x801D0000 plus sign-extended 0xB798
            // (-0x4868), which gives 0x801CB798.
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + (uint)unchecked((int)(int)(short)(0x10)), c.V1);
            // 0x8011AC18: lui        $v1, 0x8017
            c.V1 = unchecked((uint)(0x8017 << 16)); if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            // 0x8011AC1C: addiu      $v1, $v1, 0x6244
            { uint __pgxp_tmp = c.V1; c.V1 = c.V1 + (uint)unchecked((int)(int)(short)(0x6244)); if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)(0x6244)), c.V1, __pgxp_tmp); }
            // 0x8011AC20: sll        $v0, $v0, 2
            { uint __pgxp_tmp = c.V0; c.V0 = c.V0 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, __pgxp_tmp); }
            // 0x8011AC24: addu       $v0, $v0, $v1
            { uint __pgxp_a = c.V0; uint __pgxp_b = c.V1; c.V0 = __pgxp_a + __pgxp_b; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, __pgxp_a, __pgxp_b); }
            // 0x8011AC28: lw         $a2, 0x0($v0)
            c.A2 = memory.ReadU32(c.V0);
            // The word was read from 0x80176244 + index * 4. For example, index 3 gives
            // 0x80176250. The index must already be inside the table because nothing here limits
            // it. Shifting left by 2 drops the top two bits of a large index.
            if (Pgxp.CpuTracking) PgxpCpu.Lw(6, c.V0, c.A2);
            // 0x8011AC2C: lw         $a3, 0x0($v0)
            c.A3 = memory.ReadU32(c.V0);
            // A3 reads the same address as A2, so both argument registers carry the same table
            // word.
            if (Pgxp.CpuTracking) PgxpCpu.Lw(7, c.V0, c.A3);
            // 0x8011AC30: lui        $s0, 0x801e
            c.S0 = unchecked((uint)(0x801E << 16)); if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
            // 0x8011AC34: addiu      $s0, $s0, -0x33e0
            { uint __pgxp_tmp = c.S0; c.S0 = c.S0 + unchecked((uint)(int)(short)(0xCC20)); if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)(0xCC20)), c.S0, __pgxp_tmp); }
            // 0x8011AC38: lui        $a1, 0x800e
            c.A1 = unchecked((uint)(0x800E << 16)); if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
            // 0x8011AC3C: addiu      $a1, $a1, -0x1104
            { uint __pgxp_tmp = c.A1; c.A1 = c.A1 + unchecked((uint)(int)(short)(0xEEFC)); if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)(0xEEFC)), c.A1, __pgxp_tmp); }
            // 0x8011AC44: addu       $a0, $s0, $0
            c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            // 0x8011AC40: jal        0x800e1390
            c.RA = 0x8011AC48; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // On entry, A0 and S0 both hold the buffer 0x801DCC20. A1 holds 0x800DEEFC, A2 and A3
            // hold the table word, and stack slot 0x10 holds 0x801CB798. The A0 copy runs before
            // the call because it sits in the jal's delay slot.
            func_800E1390(c, m);
            // 0x8011AC48: addu       $v0, $s0, $0
            c.V0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
            // 0x8011AC4C: lw         $ra, 0x1c($sp)
            c.RA = memory.ReadU32(c.SP + (uint)unchecked((int)(int)(short)(0x1C)));
            // V0 has just been set from S0, so the caller receives the buffer address and whatever
            // func_800E1390 left in V0 is discarded. S0 works for this because callees preserve it
            // across the call.
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + (uint)unchecked((int)(int)(short)(0x1C)), c.RA);
            // 0x8011AC50: lw         $s0, 0x18($sp)
            c.S0 = memory.ReadU32(c.SP + (uint)unchecked((int)(int)(short)(0x18)));
            // This reload must come after V0 is copied from S0. Done earlier, it would return the
            // caller's S0 instead of the buffer.
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + (uint)unchecked((int)(int)(short)(0x18)), c.S0);
            // 0x8011AC54: jr         $ra
            // 0x8011AC58: addiu      $sp, $sp, 0x20
            { uint __pgxp_tmp = c.SP; c.SP = c.SP + (uint)unchecked((int)(int)(short)(0x20)); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(0x20)), c.SP, __pgxp_tmp); }
            // The frame release in the jr delay slot has already run. It must match the 0x20 taken
            // on entry, or the caller's stack pointer drifts.
            return;
    }
        /// <summary>
        /// Same steps as func_8011ABF4. The only difference is the stack argument, 0x801CB79C, one
        /// word past the one func_8011ABF4 passes. The same shared buffer is written and returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8011AC60(CpuContext c, IMemory m){
            var memory = (PSMemory)m;
            ExecutionTrace.Enter(0x8011AC60);
            // 0x8011AC60: addiu      $sp, $sp, -0x20
            { uint __pgxp_tmp = c.SP; c.SP = c.SP + unchecked((uint)(int)(short)(0xFFE0)); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(0xFFE0)), c.SP, __pgxp_tmp); }
            // 0x8011AC64: lui        $a0, 0x8017
            c.A0 = unchecked((uint)(0x8017 << 16)); if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            // 0x8011AC68: addiu      $a0, $a0, 0x626c
            { uint __pgxp_tmp = c.A0; c.A0 = c.A0 + (uint)unchecked((int)(int)(short)(0x626C)); if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)(0x626C)), c.A0, __pgxp_tmp); }
            // 0x8011AC6C: sw         $ra, 0x1c($sp)
            memory.WriteU32(c.SP + (uint)unchecked((int)(int)(short)(0x1C)), c.RA);
            // RA goes to slot 0x1C before the jal replaces it.
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + (uint)unchecked((int)(int)(short)(0x1C)), c.RA);
            // 0x8011AC74: sw         $s0, 0x18($sp)
            memory.WriteU32(c.SP + (uint)unchecked((int)(int)(short)(0x18)), c.S0);
            // This delay-slot store runs before func_8011BD08 and keeps the caller's S0 safe from
            // the buffer address loaded later.
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + (uint)unchecked((int)(int)(short)(0x18)), c.S0);
            // 0x8011AC70: jal        0x8011bd08
            c.RA = 0x8011AC78; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8011BD08(c, m);
            // 0x8011AC78: lui        $v1, 0x801d
            c.V1 = unchecked((uint)(0x801D << 16)); if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            // 0x8011AC7C: addiu      $v1, $v1, -0x4864
            { uint __pgxp_tmp = c.V1; c.V1 = c.V1 + unchecked((uint)(int)(short)(0xB79C)); if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)(0xB79C)), c.V1, __pgxp_tmp); }
            // 0x8011AC80: sw         $v1, 0x10($sp)
            memory.WriteU32(c.SP + (uint)unchecked((int)(int)(short)(0x10)), c.V1);
            // The fifth-argument slot gets 0x801D0000 - 0x4864 = 0x801CB79C.
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + (uint)unchecked((int)(int)(short)(0x10)), c.V1);
            // 0x8011AC84: lui        $v1, 0x8017
            c.V1 = unchecked((uint)(0x8017 << 16)); if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            // 0x8011AC88: addiu      $v1, $v1, 0x6244
            { uint __pgxp_tmp = c.V1; c.V1 = c.V1 + (uint)unchecked((int)(int)(short)(0x6244)); if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)(0x6244)), c.V1, __pgxp_tmp); }
            // 0x8011AC8C: sll        $v0, $v0, 2
            { uint __pgxp_tmp = c.V0; c.V0 = c.V0 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, __pgxp_tmp); }
            // 0x8011AC90: addu       $v0, $v0, $v1
            { uint __pgxp_a = c.V0; uint __pgxp_b = c.V1; c.V0 = __pgxp_a + __pgxp_b; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, __pgxp_a, __pgxp_b); }
            // 0x8011AC94: lw         $a2, 0x0($v0)
            c.A2 = memory.ReadU32(c.V0);
            // The table address is 0x80176244 + index * 4, so index 0 reads 0x80176244 itself.
            if (Pgxp.CpuTracking) PgxpCpu.Lw(6, c.V0, c.A2);
            // 0x8011AC98: lw         $a3, 0x0($v0)
            c.A3 = memory.ReadU32(c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(7, c.V0, c.A3);
            // 0x8011AC9C: lui        $s0, 0x801e
            c.S0 = unchecked((uint)(0x801E << 16)); if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
            // 0x8011ACA0: addiu      $s0, $s0, -0x33e0
            { uint __pgxp_tmp = c.S0; c.S0 = c.S0 + unchecked((uint)(int)(short)(0xCC20)); if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)(0xCC20)), c.S0, __pgxp_tmp); }
            // 0x8011ACA4: lui        $a1, 0x800e
            c.A1 = unchecked((uint)(0x800E << 16)); if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
            // 0x8011ACA8: addiu      $a1, $a1, -0x1104
            { uint __pgxp_tmp = c.A1; c.A1 = c.A1 + unchecked((uint)(int)(short)(0xEEFC)); if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)(0xEEFC)), c.A1, __pgxp_tmp); }
            // 0x8011ACB0: addu       $a0, $s0, $0
            c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            // 0x8011ACAC: jal        0x800e1390
            c.RA = 0x8011ACB4; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // func_800E1390 writes into 0x801DCC20, replacing any text a previous call to any of
            // the four routines left there.
            func_800E1390(c, m);
            // 0x8011ACB4: addu       $v0, $s0, $0
            c.V0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
            // 0x8011ACB8: lw         $ra, 0x1c($sp)
            c.RA = memory.ReadU32(c.SP + (uint)unchecked((int)(int)(short)(0x1C)));
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + (uint)unchecked((int)(int)(short)(0x1C)), c.RA);
            // 0x8011ACBC: lw         $s0, 0x18($sp)
            c.S0 = memory.ReadU32(c.SP + (uint)unchecked((int)(int)(short)(0x18)));
            // S0 is reloaded only after V0 took the buffer address.
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + (uint)unchecked((int)(int)(short)(0x18)), c.S0);
            // 0x8011ACC0: jr         $ra
            // 0x8011ACC4: addiu      $sp, $sp, 0x20
            { uint __pgxp_tmp = c.SP; c.SP = c.SP + (uint)unchecked((int)(int)(short)(0x20)); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(0x20)), c.SP, __pgxp_tmp); }
            return;
    }
        /// <summary>
        /// Same steps as func_8011ABF4, with the stack argument 0x801CB7A0, two words past the one
        /// func_8011ABF4 passes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8011ACCC(CpuContext c, IMemory m){
            var memory = (PSMemory)m;
            ExecutionTrace.Enter(0x8011ACCC);
            // 0x8011ACCC: addiu      $sp, $sp, -0x20
            { uint __pgxp_tmp = c.SP; c.SP = c.SP + unchecked((uint)(int)(short)(0xFFE0)); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(0xFFE0)), c.SP, __pgxp_tmp); }
            // 0x8011ACD0: lui        $a0, 0x8017
            c.A0 = unchecked((uint)(0x8017 << 16)); if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            // 0x8011ACD4: addiu      $a0, $a0, 0x626c
            { uint __pgxp_tmp = c.A0; c.A0 = c.A0 + (uint)unchecked((int)(int)(short)(0x626C)); if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)(0x626C)), c.A0, __pgxp_tmp); }
            // 0x8011ACD8: sw         $ra, 0x1c($sp)
            memory.WriteU32(c.SP + (uint)unchecked((int)(int)(short)(0x1C)), c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + (uint)unchecked((int)(int)(short)(0x1C)), c.RA);
            // 0x8011ACE0: sw         $s0, 0x18($sp)
            memory.WriteU32(c.SP + (uint)unchecked((int)(int)(short)(0x18)), c.S0);
            // The delay-slot store of S0 runs before the call.
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + (uint)unchecked((int)(int)(short)(0x18)), c.S0);
            // 0x8011ACDC: jal        0x8011bd08
            c.RA = 0x8011ACE4; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8011BD08(c, m);
            // 0x8011ACE4: lui        $v1, 0x801d
            c.V1 = unchecked((uint)(0x801D << 16)); if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            // 0x8011ACE8: addiu      $v1, $v1, -0x4860
            { uint __pgxp_tmp = c.V1; c.V1 = c.V1 + unchecked((uint)(int)(short)(0xB7A0)); if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)(0xB7A0)), c.V1, __pgxp_tmp); }
            // 0x8011ACEC: sw         $v1, 0x10($sp)
            memory.WriteU32(c.SP + (uint)unchecked((int)(int)(short)(0x10)), c.V1);
            // The fifth-argument slot gets 0x801D0000 - 0x4860 = 0x801CB7A0.
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + (uint)unchecked((int)(int)(short)(0x10)), c.V1);
            // 0x8011ACF0: lui        $v1, 0x8017
            c.V1 = unchecked((uint)(0x8017 << 16)); if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            // 0x8011ACF4: addiu      $v1, $v1, 0x6244
            { uint __pgxp_tmp = c.V1; c.V1 = c.V1 + (uint)unchecked((int)(int)(short)(0x6244)); if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)(0x6244)), c.V1, __pgxp_tmp); }
            // 0x8011ACF8: sll        $v0, $v0, 2
            { uint __pgxp_tmp = c.V0; c.V0 = c.V0 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, __pgxp_tmp); }
            // 0x8011ACFC: addu       $v0, $v0, $v1
            { uint __pgxp_a = c.V0; uint __pgxp_b = c.V1; c.V0 = __pgxp_a + __pgxp_b; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, __pgxp_a, __pgxp_b); }
            // 0x8011AD00: lw         $a2, 0x0($v0)
            c.A2 = memory.ReadU32(c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(6, c.V0, c.A2);
            // 0x8011AD04: lw         $a3, 0x0($v0)
            c.A3 = memory.ReadU32(c.V0);
            // A2 and A3 hold the same word, read twice from one address.
            if (Pgxp.CpuTracking) PgxpCpu.Lw(7, c.V0, c.A3);
            // 0x8011AD08: lui        $s0, 0x801e
            c.S0 = unchecked((uint)(0x801E << 16)); if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
            // 0x8011AD0C: addiu      $s0, $s0, -0x33e0
            { uint __pgxp_tmp = c.S0; c.S0 = c.S0 + unchecked((uint)(int)(short)(0xCC20)); if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)(0xCC20)), c.S0, __pgxp_tmp); }
            // 0x8011AD10: lui        $a1, 0x800e
            c.A1 = unchecked((uint)(0x800E << 16)); if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
            // 0x8011AD14: addiu      $a1, $a1, -0x1104
            { uint __pgxp_tmp = c.A1; c.A1 = c.A1 + unchecked((uint)(int)(short)(0xEEFC)); if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)(0xEEFC)), c.A1, __pgxp_tmp); }
            // 0x8011AD1C: addu       $a0, $s0, $0
            c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            // 0x8011AD18: jal        0x800e1390
            c.RA = 0x8011AD20; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // The result lands in the shared buffer at 0x801DCC20, and V0 below returns that
            // address.
            func_800E1390(c, m);
            // 0x8011AD20: addu       $v0, $s0, $0
            c.V0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
            // 0x8011AD24: lw         $ra, 0x1c($sp)
            c.RA = memory.ReadU32(c.SP + (uint)unchecked((int)(int)(short)(0x1C)));
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + (uint)unchecked((int)(int)(short)(0x1C)), c.RA);
            // 0x8011AD28: lw         $s0, 0x18($sp)
            c.S0 = memory.ReadU32(c.SP + (uint)unchecked((int)(int)(short)(0x18)));
            // S0 is reloaded after V0 has copied it.
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + (uint)unchecked((int)(int)(short)(0x18)), c.S0);
            // 0x8011AD2C: jr         $ra
            // 0x8011AD30: addiu      $sp, $sp, 0x20
            { uint __pgxp_tmp = c.SP; c.SP = c.SP + (uint)unchecked((int)(int)(short)(0x20)); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(0x20)), c.SP, __pgxp_tmp); }
            return;
    }
        /// <summary>
        /// Same steps as func_8011ABF4, with the stack argument 0x801CB7A4, three words past the
        /// one func_8011ABF4 passes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8011AD38(CpuContext c, IMemory m){
            var memory = (PSMemory)m;
            ExecutionTrace.Enter(0x8011AD38);
            // 0x8011AD38: addiu      $sp, $sp, -0x20
            { uint __pgxp_tmp = c.SP; c.SP = c.SP + unchecked((uint)(int)(short)(0xFFE0)); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(0xFFE0)), c.SP, __pgxp_tmp); }
            // 0x8011AD3C: lui        $a0, 0x8017
            c.A0 = unchecked((uint)(0x8017 << 16)); if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            // 0x8011AD40: addiu      $a0, $a0, 0x626c
            { uint __pgxp_tmp = c.A0; c.A0 = c.A0 + (uint)unchecked((int)(int)(short)(0x626C)); if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)(0x626C)), c.A0, __pgxp_tmp); }
            // 0x8011AD44: sw         $ra, 0x1c($sp)
            memory.WriteU32(c.SP + (uint)unchecked((int)(int)(short)(0x1C)), c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + (uint)unchecked((int)(int)(short)(0x1C)), c.RA);
            // 0x8011AD4C: sw         $s0, 0x18($sp)
            memory.WriteU32(c.SP + (uint)unchecked((int)(int)(short)(0x18)), c.S0);
            // The delay-slot store of S0 runs before the call.
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + (uint)unchecked((int)(int)(short)(0x18)), c.S0);
            // 0x8011AD48: jal        0x8011bd08
            c.RA = 0x8011AD50; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8011BD08(c, m);
            // 0x8011AD50: lui        $v1, 0x801d
            c.V1 = unchecked((uint)(0x801D << 16)); if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            // 0x8011AD54: addiu      $v1, $v1, -0x485c
            { uint __pgxp_tmp = c.V1; c.V1 = c.V1 + unchecked((uint)(int)(short)(0xB7A4)); if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)(0xB7A4)), c.V1, __pgxp_tmp); }
            // 0x8011AD58: sw         $v1, 0x10($sp)
            memory.WriteU32(c.SP + (uint)unchecked((int)(int)(short)(0x10)), c.V1);
            // The fifth-argument slot gets 0x801D0000 - 0x485C = 0x801CB7A4.
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + (uint)unchecked((int)(int)(short)(0x10)), c.V1);
            // 0x8011AD5C: lui        $v1, 0x8017
            c.V1 = unchecked((uint)(0x8017 << 16)); if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            // 0x8011AD60: addiu      $v1, $v1, 0x6244
            { uint __pgxp_tmp = c.V1; c.V1 = c.V1 + (uint)unchecked((int)(int)(short)(0x6244)); if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)(0x6244)), c.V1, __pgxp_tmp); }
            // 0x8011AD64: sll        $v0, $v0, 2
            { uint __pgxp_tmp = c.V0; c.V0 = c.V0 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, __pgxp_tmp); }
            // 0x8011AD68: addu       $v0, $v0, $v1
            { uint __pgxp_a = c.V0; uint __pgxp_b = c.V1; c.V0 = __pgxp_a + __pgxp_b; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, __pgxp_a, __pgxp_b); }
            // 0x8011AD6C: lw         $a2, 0x0($v0)
            c.A2 = memory.ReadU32(c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(6, c.V0, c.A2);
            // 0x8011AD70: lw         $a3, 0x0($v0)
            c.A3 = memory.ReadU32(c.V0);
            // The same table word goes into A2 and A3. For example, index 2 reads 0x8017624C.
            if (Pgxp.CpuTracking) PgxpCpu.Lw(7, c.V0, c.A3);
            // 0x8011AD74: lui        $s0, 0x801e
            c.S0 = unchecked((uint)(0x801E << 16)); if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
            // 0x8011AD78: addiu      $s0, $s0, -0x33e0
            { uint __pgxp_tmp = c.S0; c.S0 = c.S0 + unchecked((uint)(int)(short)(0xCC20)); if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)(0xCC20)), c.S0, __pgxp_tmp); }
            // 0x8011AD7C: lui        $a1, 0x800e
            c.A1 = unchecked((uint)(0x800E << 16)); if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
            // 0x8011AD80: addiu      $a1, $a1, -0x1104
            { uint __pgxp_tmp = c.A1; c.A1 = c.A1 + unchecked((uint)(int)(short)(0xEEFC)); if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)(0xEEFC)), c.A1, __pgxp_tmp); }
            // 0x8011AD88: addu       $a0, $s0, $0
            c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            // 0x8011AD84: jal        0x800e1390
            c.RA = 0x8011AD8C; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // The write goes into the shared buffer at 0x801DCC20, overwriting any text an earlier
            // call left there.
            func_800E1390(c, m);
            // 0x8011AD8C: addu       $v0, $s0, $0
            c.V0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
            // 0x8011AD90: lw         $ra, 0x1c($sp)
            c.RA = memory.ReadU32(c.SP + (uint)unchecked((int)(int)(short)(0x1C)));
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + (uint)unchecked((int)(int)(short)(0x1C)), c.RA);
            // 0x8011AD94: lw         $s0, 0x18($sp)
            c.S0 = memory.ReadU32(c.SP + (uint)unchecked((int)(int)(short)(0x18)));
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + (uint)unchecked((int)(int)(short)(0x18)), c.S0);
            // 0x8011AD98: jr         $ra
            // 0x8011AD9C: addiu      $sp, $sp, 0x20
            { uint __pgxp_tmp = c.SP; c.SP = c.SP + (uint)unchecked((int)(int)(short)(0x20)); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(0x20)), c.SP, __pgxp_tmp); }
            // The 0x20-byte frame has been released to match the entry adjustment.
            return;
    }
}
