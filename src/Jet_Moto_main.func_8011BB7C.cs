using System.Runtime.CompilerServices;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Returns 2 in V0 when the signed word at A0+0x3F8 is below 2, negatives included.
        /// Otherwise it returns the byte at A0+12, zero-extended. For example, word 1 gives 2, and
        /// word 5 with byte 9 gives 9.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8011BB7C(CpuContext cpu, IMemory mem)
        {
            var rdram = (PSMemory)mem;

            ExecutionTrace.Enter(0x8011BB7Cu);

            // lw  $v0, 1016($a0)
            cpu.V0 = rdram.ReadU32(cpu.A0 + 0x03F8u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, cpu.A0 + (uint)((short)0x03F8), cpu.V0);
            // slti $v0, $v0, 2
            uint sltiSrc = cpu.V0;
            // V0 is both source and destination, so sltiSrc keeps the value before the compare for
            // the tracking call.
            cpu.V0 = ((int)cpu.V0 < (int)((short)2)) ? 1u : 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, (short)2, cpu.V0, sltiSrc);
            // bne  $v0, $zero, 0x8011bbb4
            if (cpu.V0 != 0) { /* taken */
                // ori $v0, $zero, 0x2
                cpu.V0 = 0x0000u | 2u;
                // The ori runs on both paths because it sits in the branch delay slot. On this
                // path it is the return value.
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x0002, cpu.V0, 0x0000u);

                return;
            } else { /* fallthrough */
                // ori $v0, $zero, 0x2
                cpu.V0 = 0x0000u | 2u;
                // On this path the 2 is overwritten by the byte load below, so it is never
                // returned.
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x0002, cpu.V0, 0x0000u);

            }
            // lbu $v0, 12($a0)
            cpu.V0 = rdram.ReadU8(cpu.A0 + 0x000Cu);
            // Byte loads are not recorded by the tracker; the register's tracking state is
            // invalidated instead.
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);

        }

        /// <summary>
        /// Resets the list at A0. The count byte (offset 37) and the cursor byte (offset 38) are
        /// set to 0, and all ten slot bytes (offsets 39 to 48) are set to 10. It then calls
        /// func_8011BA90 on the same base and clears or sets further state fields. V0 and V1 are
        /// clobbered.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8011BB9C(CpuContext cpu, IMemory mem)
        {
            var rdram = (PSMemory)mem;

            ExecutionTrace.Enter(0x8011BB9Cu);

            // addiu $sp, $sp, -24
            cpu.SP = cpu.SP + 0xFFFFFFE8u;
            // The 24-byte frame holds S0 at +16 and RA at +20. The nested call overwrites RA, and
            // S0 carries the base across the call, so both are restored before return.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xFFE8), cpu.SP, cpu.SP - unchecked((uint)(int)(short)0xFFE8));
            // sw  $s0, 16($sp)
            rdram.WriteU32(cpu.SP + 0x0010u, cpu.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, cpu.SP + (uint)((short)0x0010), cpu.S0);
            // move $s0, $a0
            cpu.S0 = cpu.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, cpu.S0);
            // move $v1, $zero
            cpu.V1 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, 0u);
            // ori $a0, $zero, 0xa
            cpu.A0 = 0x0000u | 10u;
            // A0 is reused as the fill value 10. It must be set back to the base before the call.
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x000A, cpu.A0, 0x0000u);
            // sw  $ra, 20($sp)
            rdram.WriteU32(cpu.SP + 0x0014u, cpu.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, cpu.SP + (uint)((short)0x0014), cpu.RA);
            // sb  $zero, 37($s0)
            rdram.WriteU8(cpu.S0 + 0x0025u, 0);
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(cpu.S0 + (uint)((short)0x0025), 0x0000u);
            // sb  $zero, 38($s0)
            rdram.WriteU8(cpu.S0 + 0x0026u, 0);
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(cpu.S0 + (uint)((short)0x0026), 0x0000u);
            // addu $v0, $s0, $v1
            cpu.V0 = cpu.S0 + cpu.V1;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 16, 3, cpu.V0, cpu.S0, cpu.V1);

        // The loop runs for V1 = 0 to 9 and writes the slot at base+39+V1. It exits when V1
        // reaches 10, so exactly ten bytes are written. Interrupts are polled once per pass.
        L_8011BBC0:
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x8011BBC0u);
            // poll the associated CpuContext for any interrupt state changes
            RecompOne.Runtime.Interrupts.Poll(cpu, mem);
            // sb  $a0, 39($v0)
            rdram.WriteU8(cpu.V0 + 0x0027u, (byte)cpu.A0);
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(cpu.V0 + (uint)((short)0x0027), cpu.A0);
            // addiu $v1, $v1, 1
            cpu.V1 = cpu.V1 + 0x0001u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)0x0001, cpu.V1, cpu.V1 - unchecked((uint)(int)(short)(short)0x0001));
            // slti $v0, $v1, 10
            cpu.V0 = ((int)cpu.V1 < (int)((short)10)) ? 1u : 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, (short)10, cpu.V0, cpu.V1);
            // bne  $v0, $zero, 0x8011bbc0
            if (cpu.V0 != 0) {
                // addu $v0, $s0, $v1
                cpu.V0 = cpu.S0 + cpu.V1;
                // This is the delay-slot copy, which computes the next slot address before jumping
                // back. The copy after the loop runs on exit, and its result is unused.
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 16, 3, cpu.V0, cpu.S0, cpu.V1);
                goto L_8011BBC0;
            }
            // addu $v0, $s0, $v1
            cpu.V0 = cpu.S0 + cpu.V1;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 16, 3, cpu.V0, cpu.S0, cpu.V1);
            // move $a0, $s0
            cpu.A0 = cpu.S0;
            // A0 held the fill value, so the callee gets the base restored here. RA is set to the
            // address just after the call.
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, cpu.S0);
            // jal  func_8011BA90
            cpu.RA = 0x8011BBDCu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, cpu.RA);
            func_8011BA90(cpu, mem);
            // addiu $v0, $zero, 0xffff
            cpu.V0 = 0xFFFFFFFFu;
            // -1 is stored as the full word at offset 1040 below.
            if (Pgxp.CpuTracking) PgxpCpu.Const(2, cpu.V0);
            // sb  $zero, 1012($s0)
            rdram.WriteU8(cpu.S0 + 0x03F4u, 0);
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(cpu.S0 + (uint)((short)0x03F4), 0x0000u);
            // sb  $zero, 1036($s0)
            rdram.WriteU8(cpu.S0 + 0x040Cu, 0);
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(cpu.S0 + (uint)((short)0x040C), 0x0000u);
            // sw  $v0, 1040($s0)
            rdram.WriteU32(cpu.S0 + 0x0410u, cpu.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, cpu.S0 + (uint)((short)0x0410), cpu.V0);
            // sb  $zero, 1044($s0)
            rdram.WriteU8(cpu.S0 + 0x0414u, 0);
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(cpu.S0 + (uint)((short)0x0414), 0x0000u);
            // lw  $v0, 1048($s0)
            cpu.V0 = rdram.ReadU32(cpu.S0 + 0x0418u);
            // The word at offset 1048 is read, masked and written back, so its unmasked bits are
            // preserved.
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, cpu.S0 + (uint)((short)0x0418), cpu.V0);
            // addiu $v1, $zero, 0xfeff
            cpu.V1 = 0x0000u | 4294967039u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(3, cpu.V1);
            // and  $v0, $v0, $v1
            uint andLhs = cpu.V0;
            cpu.V0 = cpu.V0 & cpu.V1;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 3, cpu.V0, andLhs, cpu.V1);
            // sw  $v0, 1048($s0)
            rdram.WriteU32(cpu.S0 + 0x0418u, cpu.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, cpu.S0 + (uint)((short)0x0418), cpu.V0);
            // lw  $ra, 20($sp)
            cpu.RA = rdram.ReadU32(cpu.SP + 0x0014u);
            // The restores match the saves, and SP is released last.
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, cpu.SP + (uint)((short)0x0014), cpu.RA);
            // lw  $s0, 16($sp)
            cpu.S0 = rdram.ReadU32(cpu.SP + 0x0010u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, cpu.SP + (uint)((short)0x0010), cpu.S0);
            // addiu $sp, $sp, 24
            cpu.SP = cpu.SP + 0x0018u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)0x0018, cpu.SP, cpu.SP - unchecked((uint)(int)(short)(short)0x0018));
            return;
        }

        /// <summary>
        /// Removes the first slot equal to A1 among the first count slots (count is the byte at
        /// offset 37). It returns 1 in V0 on removal and 0 when nothing matches. Later slots shift
        /// down by one and count drops by one. Only the first of several equal slots is removed. A1
        /// is compared as a full 32-bit value against a byte, so values above 255 never match. For
        /// example, count 4 with slots 3,7,5,1 and A1 = 7 gives count 3 with slots 3,5,1,1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8011BC14(CpuContext cpu, IMemory mem)
        {
            var rdram = (PSMemory)mem;

            ExecutionTrace.Enter(0x8011BC14u);

            // lbu $v0, 37($a0)
            cpu.V0 = rdram.ReadU8(cpu.A0 + 0x0025u);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            // addiu $sp, $sp, -8
            cpu.SP = cpu.SP + 0xFFFFFFF8u;
            // The 8-byte frame is reserved and released but never written.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xFFF8), cpu.SP, cpu.SP - unchecked((uint)(int)(short)0xFFF8));
            // move $v1, $zero
            cpu.V1 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, 0u);
            // blez $v0, 0x8011bca0
            if ((int)cpu.V0 <= 0) { /* taken */
                // move $a2, $zero
                cpu.A2 = 0u;
                // The count is a zero-extended byte, so this path is taken only for an empty list.
                // A2 stays 0 and the routine returns 0.
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, 0u);
            } else { /* fallthrough */
                // move $a2, $zero
                cpu.A2 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, 0u);
                // addu $v0, $a0, $v1
                cpu.V0 = cpu.A0 + cpu.V1;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 4, 3, cpu.V0, cpu.A0, cpu.V1);

            // This is a linear scan by index V1. The count is re-read from memory on every pass
            // rather than held in a register.
            L_8011BC2C:
                RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x8011BC2Cu);
                // poll the associated CpuContext for any interrupt state changes
                RecompOne.Runtime.Interrupts.Poll(cpu, mem);
                // lbu $v0, 39($v0)
                cpu.V0 = rdram.ReadU8(cpu.V0 + 0x0027u);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                // andi $v0, $v0, 255
                uint andiSrc = cpu.V0;
                cpu.V0 = cpu.V0 & 255u;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 0x00FF, cpu.V0, andiSrc);
                // beq  $v0, $a1, 0x8011bca0
                if (cpu.V0 == cpu.A1) { /* taken */
                    // ori $a2, $zero, 0x1
                    cpu.A2 = 0x0000u | 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 0x0001, cpu.A2, 0x0000u);

                    // On a match, V1 keeps the found index, and the shift below starts from it.
                    goto L_8011BCA0;
                } else { /* fallthrough */
                    // lbu $v0, 37($a0)
                    cpu.V0 = rdram.ReadU8(cpu.A0 + 0x0025u);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    // addiu $v1, $v1, 1
                    cpu.V1 = cpu.V1 + 0x0001u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)0x0001, cpu.V1, cpu.V1 - unchecked((uint)(int)(short)(short)0x0001));
                    // slt  $v0, $v1, $v0
                    uint sltRhs = cpu.V0;
                    cpu.V0 = ((int)cpu.V1 < (int)cpu.V0) ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 3, 2, cpu.V0, cpu.V1, sltRhs);
                    // bne  $v0, $zero, 0x8011bc2c
                    if (cpu.V0 != 0) {
                        // addu $v0, $a0, $v1
                        cpu.V0 = cpu.A0 + cpu.V1;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 4, 3, cpu.V0, cpu.A0, cpu.V1);
                        goto L_8011BC2C;
                    }
                    // addu $v0, $a0, $v1
                    cpu.V0 = cpu.A0 + cpu.V1;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 4, 3, cpu.V0, cpu.A0, cpu.V1);
                }
            }

        // A2 is both the found flag and the return value.
        L_8011BCA0:
            // beq  $a2, $zero
            if (cpu.A2 == 0) { /* taken */
                // move $v0, $a2
                cpu.V0 = cpu.A2;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 6, cpu.V0);
            } else { /* fallthrough */
                // move $v0, $a2
                cpu.V0 = cpu.A2;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 6, cpu.V0);
                // lbu $v0, 37($a0)
                cpu.V0 = rdram.ReadU8(cpu.A0 + 0x0025u);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                // addiu $a1, $v1, 1
                cpu.A1 = cpu.V1 + 0x0001u;
                // A1 becomes the read index, one past the removed slot. The search key is no
                // longer needed.
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 3, (short)0x0001, cpu.A1, cpu.V1);
                // slt  $v0, $a1, $v0
                uint countBefore = cpu.V0;
                cpu.V0 = ((int)cpu.A1 < (int)cpu.V0) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 5, 2, cpu.V0, cpu.A1, countBefore);
                // beq  $v0, $zero
                if (cpu.V0 == 0) { /* taken */
                    // addu $v0, $a0, $a1
                    cpu.V0 = cpu.A0 + cpu.A1;
                    // When the removed slot was the last counted one, nothing shifts.
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 4, 5, cpu.V0, cpu.A0, cpu.A1);
                } else { /* fallthrough */
                    // addu $v0, $a0, $a1
                    cpu.V0 = cpu.A0 + cpu.A1;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 4, 5, cpu.V0, cpu.A0, cpu.A1);

                // Each pass copies slot A1 into slot A1-1, because offset 38+A1 equals 39+(A1-1).
                // With the removed index 1 and count 4, slots 2 and 3 move to 1 and 2.
                L_8011BC78:
                    RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x8011BC78u);
                    // poll the associated CpuContext for any interrupt state changes
                    RecompOne.Runtime.Interrupts.Poll(cpu, mem);
                    // lbu $v1, 39($v0)
                    cpu.V1 = rdram.ReadU8(cpu.V0 + 0x0027u);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
                    // sb  $v1, 38($v0)
                    rdram.WriteU8(cpu.V0 + 0x0026u, (byte)cpu.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(cpu.V0 + (uint)((short)0x0026), cpu.V1);
                    // lbu $v0, 37($a0)
                    cpu.V0 = rdram.ReadU8(cpu.A0 + 0x0025u);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    // addiu $a1, $a1, 1
                    cpu.A1 = cpu.A1 + 0x0001u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)0x0001, cpu.A1, cpu.A1 - unchecked((uint)(int)(short)(short)0x0001));
                    // slt  $v0, $a1, $v0
                    uint countNow = cpu.V0;
                    cpu.V0 = ((int)cpu.A1 < (int)cpu.V0) ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 5, 2, cpu.V0, cpu.A1, countNow);
                    // bne  $v0, $zero, 0x8011bc78
                    if (cpu.V0 != 0) {
                        // addu $v0, $a0, $a1
                        cpu.V0 = cpu.A0 + cpu.A1;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 4, 5, cpu.V0, cpu.A0, cpu.A1);
                        goto L_8011BC78;
                    }
                    // addu $v0, $a0, $a1
                    cpu.V0 = cpu.A0 + cpu.A1;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 4, 5, cpu.V0, cpu.A0, cpu.A1);
                }
                // lbu $v0, 37($a0)
                cpu.V0 = rdram.ReadU8(cpu.A0 + 0x0025u);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                // addiu $v0, $v0, -1
                cpu.V0 = cpu.V0 + 0xFFFFFFFFu;
                // The count is decremented after the shift. A match implies count is at least 1,
                // so the byte does not wrap. The former last slot keeps its old value, and only
                // the count excludes it.
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)0xFFFF), cpu.V0, cpu.V0 - unchecked((uint)(int)(short)(short)0xFFFF));
                // sb  $v0, 37($a0)
                rdram.WriteU8(cpu.A0 + 0x0025u, (byte)cpu.V0);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(cpu.A0 + (uint)((short)0x0025), cpu.V0);
                // lbu $v0, 37($a0)
                cpu.V0 = rdram.ReadU8(cpu.A0 + 0x0025u);
                // This reload's result is replaced at once by the return flag.
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                // move $v0, $a2
                cpu.V0 = cpu.A2;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 6, cpu.V0);
            }

            // addiu $sp, $sp, 8
            cpu.SP = cpu.SP + 0x0008u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)0x0008, cpu.SP, cpu.SP - unchecked((uint)(int)(short)(short)0x0008));
            return;
        }

        /// <summary>
        /// Returns 1 in V0 if A1 equals any of the first count slots, and 0 otherwise. An empty
        /// list returns 0, and nothing is written.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8011BCBC(CpuContext cpu, IMemory mem)
        {
            var rdram = (PSMemory)mem;

            ExecutionTrace.Enter(0x8011BCBCu);

            // lbu $v0, 37($a0)
            cpu.V0 = rdram.ReadU8(cpu.A0 + 0x0025u);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            // addiu $sp, $sp, -8
            cpu.SP = cpu.SP + 0xFFFFFFF8u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xFFF8), cpu.SP, cpu.SP - unchecked((uint)(int)(short)0xFFF8));
            // blez $v0, 0x8011bcf0
            if ((int)cpu.V0 <= 0) { /* taken */
                // move $v1, $zero
                cpu.V1 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, 0u);
            } else { /* fallthrough */
                // move $v1, $zero
                cpu.V1 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, 0u);
                // addu $v0, $a0, $v1
                cpu.V0 = cpu.A0 + cpu.V1;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 4, 3, cpu.V0, cpu.A0, cpu.V1);

            L_8011BCD0:
                RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x8011BCD0u);
                // poll the associated CpuContext for any interrupt state changes
                RecompOne.Runtime.Interrupts.Poll(cpu, mem);
                // lbu $v0, 39($v0)
                cpu.V0 = rdram.ReadU8(cpu.V0 + 0x0027u);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                // andi $v0, $v0, 255
                uint andiSrc = cpu.V0;
                cpu.V0 = cpu.V0 & 255u;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 0x00FF, cpu.V0, andiSrc);
                // beq  $v0, $a1, 0x8011bcf8
                if (cpu.V0 == cpu.A1) { /* taken */
                    // ori $v0, $zero, 0x1
                    cpu.V0 = 0x0000u | 1u;
                    // On a match, the 1 loaded in the delay slot is the return value.
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x0001, cpu.V0, 0x0000u);

                    goto L_8011BCF8;
                } else { /* fallthrough */
                    // ori $v0, $zero, 0x1
                    cpu.V0 = 0x0000u | 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x0001, cpu.V0, 0x0000u);
                    // lbu $v0, 37($a0)
                    cpu.V0 = rdram.ReadU8(cpu.A0 + 0x0025u);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    // addiu $v1, $v1, 1
                    cpu.V1 = cpu.V1 + 0x0001u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)0x0001, cpu.V1, cpu.V1 - unchecked((uint)(int)(short)(short)0x0001));
                    // slt  $v0, $v1, $v0
                    uint sltRhs = cpu.V0;
                    cpu.V0 = ((int)cpu.V1 < (int)cpu.V0) ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 3, 2, cpu.V0, cpu.V1, sltRhs);
                    // bne  $v0, $zero, 0x8011bcd0
                    if (cpu.V0 != 0) {
                        // addu $v0, $a0, $v1
                        cpu.V0 = cpu.A0 + cpu.V1;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 4, 3, cpu.V0, cpu.A0, cpu.V1);
                        goto L_8011BCD0;
                    }
                    // addu $v0, $a0, $v1
                    cpu.V0 = cpu.A0 + cpu.V1;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 4, 3, cpu.V0, cpu.A0, cpu.V1);
                }
            }
            // move $v0, $zero
            cpu.V0 = 0u;
            // This is reached for an empty list or when the scan ends without a match.
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, 0u);

        L_8011BCF8:
            // addiu $sp, $sp, 8
            cpu.SP = cpu.SP + 0x0008u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)0x0008, cpu.SP, cpu.SP - unchecked((uint)(int)(short)(short)0x0008));
            return;
        }

        /// <summary>
        /// Returns a word from one of two tables of 4-byte entries. If the byte at offset 1056 is
        /// exactly 1, the word at offset 1060 indexes the table at 0x8018A9F0. Otherwise the slot
        /// under the cursor (byte 38) indexes the table at 0x8018A990. When the cursor equals the
        /// count, it returns -1 (0xFFFFFFFF).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8011BD08(CpuContext cpu, IMemory mem)
        {
            var rdram = (PSMemory)mem;

            ExecutionTrace.Enter(0x8011BD08u);

            // lbu $v0, 1056($a0)
            cpu.V0 = rdram.ReadU8(cpu.A0 + 0x0420u);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            // ori $v1, $zero, 0x1
            cpu.V1 = 0x0000u | 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 0x0001, cpu.V1, 0x0000u);
            // andi $v0, $v0, 255
            uint andiSrc = cpu.V0;
            cpu.V0 = cpu.V0 & 255u;
            // The compare is against exactly 1, so any other value, including 0, takes the list
            // path.
            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 0x00FF, cpu.V0, andiSrc);
            // bne  $v0, $v1, 0x8011bd40
            if (cpu.V0 == cpu.V1) { /* fallthrough */
                // lw  $v0, 1060($a0)
                cpu.V0 = rdram.ReadU32(cpu.A0 + 0x0424u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, cpu.A0 + (uint)((short)0x0424), cpu.V0);
                // lui $v1, 0x8019
                cpu.V1 = 0x0000u | 2149122048u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, cpu.V1);
                // addiu $v1, $v1, -0x5610
                cpu.V1 = cpu.V1 + 0xFFFFA9F0u;
                // 0x80190000 plus the sign-extended -0x5610 gives 0x8018A9F0. For example, index 2
                // reads 0x8018A9F8.
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)0xA9F0), cpu.V1, cpu.V1 - unchecked((uint)(int)(short)0xA9F0));
                // sll  $v0, $v0, 2
                uint sllSrcIndex = cpu.V0;
                cpu.V0 = cpu.V0 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, cpu.V0, sllSrcIndex);
            } else { /* taken */
                // lbu $v1, 38($a0)
                cpu.V1 = rdram.ReadU8(cpu.A0 + 0x0026u);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
                // lbu $v0, 37($a0)
                cpu.V0 = rdram.ReadU8(cpu.A0 + 0x0025u);
                // A cursor equal to the count means no slot is current.
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                // bne  $v1, $v0
                if (cpu.V1 == cpu.V0) { /* fallthrough */
                    // addiu $v0, $zero, 0xffff
                    cpu.V0 = 0xFFFFFFFFu;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(2, cpu.V0);

                    // Jumping past the final add and load leaves -1 in V0 as the result.
                    goto L_8011BD84;
                } else { /* taken */
                    // addiu $v0, $zero, 0xffff
                    cpu.V0 = 0xFFFFFFFFu;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(2, cpu.V0);
                    // lbu $v0, 38($a0)
                    cpu.V0 = rdram.ReadU8(cpu.A0 + 0x0026u);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    // addu $v0, $v0, $a0
                    uint addSrc = cpu.V0;
                    // The slot address is base+39+cursor, and the slot byte becomes the table
                    // index.
                    cpu.V0 = cpu.V0 + cpu.A0;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, cpu.V0, addSrc, cpu.A0);
                    // lbu $v0, 39($v0)
                    cpu.V0 = rdram.ReadU8(cpu.V0 + 0x0027u);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    // lui $v1, 0x8019
                    cpu.V1 = 0x0000u | 2149122048u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(3, cpu.V1);
                    // addiu $v1, $v1, -0x5670
                    cpu.V1 = cpu.V1 + 0xFFFFA990u;
                    // 0x80190000 plus the sign-extended -0x5670 gives 0x8018A990. For example,
                    // slot value 3 reads 0x8018A99C.
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)0xA990), cpu.V1, cpu.V1 - unchecked((uint)(int)(short)0xA990));
                    // sll  $v0, $v0, 2
                    uint sllSrcSlot = cpu.V0;
                    cpu.V0 = cpu.V0 << 2;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, cpu.V0, sllSrcSlot);
                }
            }
            // addu $v0, $v0, $v1
            uint offset = cpu.V0;
            cpu.V0 = cpu.V0 + cpu.V1;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, cpu.V0, offset, cpu.V1);
            // lw  $v0, 0($v0)
            uint entryAddr = cpu.V0;
            // Both paths meet here with V0 holding index*4 plus the chosen table base.
            cpu.V0 = rdram.ReadU32(entryAddr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, entryAddr, cpu.V0);
        L_8011BD84:
            return;
        }
    }
}
