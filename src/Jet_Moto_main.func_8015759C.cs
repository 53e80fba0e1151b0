using System.Runtime.CompilerServices;
using RecompOne.Runtime.Diagnostics;
using static RecompOne.Runtime.Pgxp.Pgxp;
using static RecompOne.Runtime.Pgxp.PgxpCpu;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    /// <summary>
    /// Contains methods found in the recompiled segment: Jet_Moto
    /// </summary>
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// NoInlining keeps each recompiled routine as its own .NET frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8015759C(CpuContext c, IMemory m_) {
            // The cast throws InvalidCastException if the memory passed in is not a PSMemory.
            PSMemory m = (PSMemory)m_;
            ExecutionTrace.Enter(0x8015759c);
            // 8015759c  addiu $sp, $sp, -0x20
            {
                // Adding 0xFFFFFFE0 wraps to a 0x20-byte decrement; this 32-byte frame keeps s0 at
                // +0x10, s1 at +0x14 and ra at +0x18.
                var _before = c.SP; c.SP += 0xFFFFFFE0u;
                // _before is captured before the write so the tracker receives both the old and
                // new register values.
                if (CpuTracking) Addi(29,29, (short)-0x20, c.SP, _before);
            }
            // 801575a0  sw $s0, 0x10($sp)
            m.WriteU32(c.SP + 0x00000010u, (uint)(int)c.S0);
            if (CpuTracking) Sw(16, c.SP + 0x00000010u, c.S0);
            // 801575a4  move $s0, $a0
            c.S0 = c.A0;
            if (CpuTracking) Move(16, 4, c.S0);
            // 801575a8  sw $s1, 0x14($sp)
            m.WriteU32(c.SP + 0x00000014u, (uint)(int)c.S1);
            if (CpuTracking) Sw(17, c.SP + 0x00000014u, c.S1);
            // 801575ac  move $s1, $a1
            c.S1 = c.A1;
            if (CpuTracking) Move(17, 5, c.S1);
            // 801575b0  sll $a0, $s1, 2
            {
                var _before = c.S1;
                // These three steps compute s1 * 20: (s1 * 4 + s1) * 4.
                c.A0 = c.S1 << 2;
                if (CpuTracking) Sll(4, 17, 2, c.A0, _before);
            }
            // 801575b4  addu $a0, $a0, $s1
            {
                var _before_left = c.A0; var _before_right = c.S1;
                c.A0 = c.A0 + c.S1;
                if (CpuTracking) Add(4, 4, 17, c.A0, _before_left, _before_right);
            }
            // 801575b8  sll $a0, $a0, 2
            {
                var _before = c.A0;
                c.A0 = c.A0 << 2;
                if (CpuTracking) Sll(4, 4, 2, c.A0, _before);
            }
            // 801575bc  addiu $a0, $a0, 0xcc
            {
                // The entry offset is s1 * 20 + 0xCC; for s1 = 3 that is 60 + 204 = 0x108, so a0 =
                // s0 + 0x108.
                var _before = c.A0; c.A0 = c.A0 + 0x000000CCu;
                if (CpuTracking) Addi(4, 4, 0xCC, c.A0, _before);
            }
            // 801575c0  addu $a0, $s0, $a0
            {
                var _before_left = c.S0; var _before_right = c.A0;
                c.A0 = c.S0 + c.A0;
                if (CpuTracking) Add(4, 16, 4, c.A0, _before_left, _before_right);
            }
            // 801575c4  sw $ra, 0x18($sp)
            m.WriteU32(c.SP + 0x00000018u, (uint)(int)c.RA);
            // ra must be saved because each jal below overwrites it.
            if (CpuTracking) Sw(31, c.SP + 0x00000018u, c.RA);
            // 801575c8  jal 0x800f82bc
            // 801575cc  move $a1, $s0
            c.A1 = c.S0;
            if (CpuTracking) Move(5, 16, c.A1);
            // The move above sits in the jal delay slot, so it runs before the call; ra points
            // past that slot.
            c.RA = 0x801575d0u;
            if (CpuTracking) Const(31, c.RA);
            func_800F82BC(c, m);
            // after-call
            // 801575d0  move $a0, $s0
            c.A0 = c.S0;
            // s0 and s1 are callee-saved, so they still hold the original a0 and a1 after the
            // call.
            if (CpuTracking) Move(4, 16, c.A0);
            // 801575d4  move $a1, $s1
            c.A1 = c.S1;
            if (CpuTracking) Move(5, 17, c.A1);
            // 801575d8  jal 0x80156e6c
            // 801575dc  move $a2, $zero
            c.A2 = 0u;
            // a2 = 0 is the delay-slot instruction and is set before func_80156E6C runs.
            if (CpuTracking) Move(6, 0, c.A2);
            c.RA = 0x801575e0u;
            if (CpuTracking) Const(31, c.RA);
            func_80156E6C(c, m);
            // after-call
            // 801575e0  lw $ra, 0x18($sp)
            {
                // The restores return the caller's ra, s1 and s0 exactly as they were on entry.
                var _addr = c.SP + 0x00000018u; c.RA = (uint)(int)m.ReadS32(_addr);
                if (CpuTracking) Lw(31, _addr, c.RA);
            }
            // 801575e4  lw $s1, 0x14($sp)
            {
                var _addr = c.SP + 0x00000014u; c.S1 = (uint)(int)m.ReadS32(_addr);
                if (CpuTracking) Lw(17, _addr, c.S1);
            }
            // 801575e8  lw $s0, 0x10($sp)
            {
                var _addr = c.SP + 0x00000010u; c.S0 = (uint)(int)m.ReadS32(_addr);
                if (CpuTracking) Lw(16, _addr, c.S0);
            }
            // 801575ec  jr $ra
            // 801575f0  addiu $sp, $sp, 0x20
            {
                // The stack pop is the jr delay slot, so it completes before the return.
                var _before = c.SP; c.SP += 0x20u;
                if (CpuTracking) Addi(29,29, 0x20, c.SP, _before);
            }
            return;
        }

        /// <summary>
        /// Makes the same two calls as func_8015759C, but only when the table word for index a1 is
        /// 1. It also passes a2 = -1 to func_800F82BC.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801575F8(CpuContext c, IMemory m_) {
            PSMemory m = (PSMemory)m_;
            ExecutionTrace.Enter(0x801575f8);
            // 801575f8  addiu $sp, $sp, -0x20
            {
                var _before = c.SP; c.SP += 0xFFFFFFE0u;
                if (CpuTracking) Addi(29,29, (short)-0x20, c.SP, _before);
            }
            // 801575fc  sw $s0, 0x10($sp)
            m.WriteU32(c.SP + 0x00000010u, (uint)(int)c.S0);
            if (CpuTracking) Sw(16, c.SP + 0x00000010u, c.S0);
            // 80157600  move $s0, $a0
            c.S0 = c.A0;
            if (CpuTracking) Move(16, 4, c.S0);
            // 80157604  sw $s1, 0x14($sp)
            m.WriteU32(c.SP + 0x00000014u, (uint)(int)c.S1);
            if (CpuTracking) Sw(17, c.SP + 0x00000014u, c.S1);
            // 80157608  move $s1, $a1
            c.S1 = c.A1;
            if (CpuTracking) Move(17, 5, c.S1);
            // 8015760c  sll $v0, $s1, 2
            {
                var _before = c.S1;
                c.V0 = c.S1 << 2;
                if (CpuTracking) Sll(2, 17, 2, c.V0, _before);
            }
            // 80157610  addu $v0, $v0, $s1
            {
                var _before_left = c.V0; var _before_right = c.S1;
                c.V0 = c.V0 + c.S1;
                if (CpuTracking) Add(2, 2, 17, c.V0, _before_left, _before_right);
            }
            // 80157614  sll $a0, $v0, 2
            {
                var _before = c.V0;
                c.A0 = c.V0 << 2;
                if (CpuTracking) Sll(4, 2, 2, c.A0, _before);
            }
            // 80157618  sw $ra, 0x18($sp)
            m.WriteU32(c.SP + 0x00000018u, (uint)(int)c.RA);
            if (CpuTracking) Sw(31, c.SP + 0x00000018u, c.RA);
            // 8015761c  lui $at, 0x801d
            c.At = 0x801d0000u;
            if (CpuTracking) Lui(1, c.At);
            // 80157620  addu $at, $at, $a0
            {
                var _before_left = c.At; var _before_right = c.A0;
                // At = 0x801D0000 + a1 * 20. With the -0x4F58 offset, the word read is at
                // 0x801CB0A8 + a1 * 20; for a1 = 2 that is 0x801CB0D0.
                c.At = c.At + c.A0;
                if (CpuTracking) Add(1, 1, 4, c.At, _before_left, _before_right);
            }
            // 80157624  lw $v1, -0x4f58($at)
            {
                // 0xFFFFB0A8 is the sign-extended -0x4F58 offset.
                var _addr = c.At + 0xFFFFB0A8u; c.V1 = (uint)(int)m.ReadS32(_addr);
                if (CpuTracking) Lw(3, _addr, c.V1);
            }
            // 80157628  li $v0, 1
            c.V0 = 0x00000001u;
            if (CpuTracking) Ori(2, 0, 0x0001, c.V0, 0u);
            // 8015762c  bne $v1, $v0, 0x80157654
            if (c.V1 != c.V0) {
                // 80157630  addiu $a0, $a0, 0xcc
                {
                    // This addiu is the bne delay slot, so it runs on both paths and appears in
                    // both arms. The branch compares v1 before a0 changes.
                    var _before = c.A0; c.A0 = c.A0 + 0x000000CCu;
                    if (CpuTracking) Addi(4, 4, 0xCC, c.A0, _before);
                }
            } else {
                // 80157630  addiu $a0, $a0, 0xcc
                {
                    var _before = c.A0; c.A0 = c.A0 + 0x000000CCu;
                    if (CpuTracking) Addi(4, 4, 0xCC, c.A0, _before);
                }
                // 80157634  addu $a0, $s0, $a0
                {
                    var _before_left = c.S0; var _before_right = c.A0;
                    c.A0 = c.S0 + c.A0;
                    if (CpuTracking) Add(4, 16, 4, c.A0, _before_left, _before_right);
                }
                // 80157638  move $a1, $s0
                c.A1 = c.S0;
                if (CpuTracking) Move(5, 16, c.A1);
                // 8015763c  jal 0x800f82bc
                // 80157640  li $a2, -1
                c.A2 = 0xFFFFFFFFu;
                if (CpuTracking) Const(6, c.A2);
                // a2 = -1 comes from the delay slot above and is set before the call.
                c.RA = 0x80157644u;
                if (CpuTracking) Const(31, c.RA);
                func_800F82BC(c, m);
                // after-call
                // 80157644  move $a0, $s0
                c.A0 = c.S0;
                if (CpuTracking) Move(4, 16, c.A0);
                // 80157648  move $a1, $s1
                c.A1 = c.S1;
                if (CpuTracking) Move(5, 17, c.A1);
                // 8015764c  jal 0x80156e6c
                // 80157650  move $a2, $zero
                c.A2 = 0u;
                if (CpuTracking) Move(6, 0, c.A2);
                c.RA = 0x80157654u;
                if (CpuTracking) Const(31, c.RA);
                func_80156E6C(c, m);
                // after-call

            }
            // 80157654  lw $ra, 0x18($sp)
            {
                // Both paths meet here. When the word is not 1, only a0 has changed and no call is
                // made.
                var _addr = c.SP + 0x00000018u; c.RA = (uint)(int)m.ReadS32(_addr);
                if (CpuTracking) Lw(31, _addr, c.RA);
            }
            // 80157658  lw $s1, 0x14($sp)
            {
                var _addr = c.SP + 0x00000014u; c.S1 = (uint)(int)m.ReadS32(_addr);
                if (CpuTracking) Lw(17, _addr, c.S1);
            }
            // 8015765c  lw $s0, 0x10($sp)
            {
                var _addr = c.SP + 0x00000010u; c.S0 = (uint)(int)m.ReadS32(_addr);
                if (CpuTracking) Lw(16, _addr, c.S0);
            }
            // 80157660  jr $ra
            // 80157664  addiu $sp, $sp, 0x20
            {
                var _before = c.SP; c.SP += 0x20u;
                if (CpuTracking) Addi(29,29, 0x20, c.SP, _before);
            }
            return;
        }

        /// <summary>
        /// Uses a 0x30-byte frame that saves s0–s5 and ra. When the table word for a1 is 1, it
        /// obtains a record from func_800FD4D0 and initialises it through func_800FD6B4. It then
        /// fills three fields and hands the record to func_800F80B8.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8015766C(CpuContext c, IMemory m_) {
            PSMemory m = (PSMemory)m_;
            ExecutionTrace.Enter(0x8015766c);
            // 8015766c  addiu $sp, $sp, -0x30
            {
                var _before = c.SP; c.SP += 0xFFFFFFD0u;
                if (CpuTracking) Addi(29,29, (short)-0x30, c.SP, _before);
            }
            // 80157670  sw $s2, 0x18($sp)
            m.WriteU32(c.SP + 0x00000018u, (uint)(int)c.S2);
            if (CpuTracking) Sw(18, c.SP + 0x00000018u, c.S2);
            // 80157674  move $s2, $a0
            c.S2 = c.A0;
            if (CpuTracking) Move(18, 4, c.S2);
            // 80157678  sw $s4, 0x20($sp)
            m.WriteU32(c.SP + 0x00000020u, (uint)(int)c.S4);
            if (CpuTracking) Sw(20, c.SP + 0x00000020u, c.S4);
            // 8015767c  move $s4, $a2
            c.S4 = c.A2;
            if (CpuTracking) Move(20, 6, c.S4);
            // 80157680  sll $v0, $a1, 2
            {
                var _before = c.A1;
                c.V0 = c.A1 << 2;
                if (CpuTracking) Sll(2, 5, 2, c.V0, _before);
            }
            // 80157684  addu $v0, $v0, $a1
            {
                var _before_left = c.V0; var _before_right = c.A1;
                c.V0 = c.V0 + c.A1;
                if (CpuTracking) Add(2, 2, 5, c.V0, _before_left, _before_right);
            }
            // 80157688  sw $s1, 0x14($sp)
            m.WriteU32(c.SP + 0x00000014u, (uint)(int)c.S1);
            if (CpuTracking) Sw(17, c.SP + 0x00000014u, c.S1);
            // 8015768c  sll $s1, $v0, 2
            {
                var _before = c.V0;
                // s1 = a1 * 20 is kept across the calls so the same table entry can be addressed
                // again later.
                c.S1 = c.V0 << 2;
                if (CpuTracking) Sll(17, 2, 2, c.S1, _before);
            }
            // 80157690  sw $ra, 0x28($sp)
            m.WriteU32(c.SP + 0x00000028u, (uint)(int)c.RA);
            if (CpuTracking) Sw(31, c.SP + 0x00000028u, c.RA);
            // 80157694  sw $s5, 0x24($sp)
            m.WriteU32(c.SP + 0x00000024u, (uint)(int)c.S5);
            if (CpuTracking) Sw(21, c.SP + 0x00000024u, c.S5);
            // 80157698  sw $s3, 0x1c($sp)
            m.WriteU32(c.SP + 0x0000001Cu, (uint)(int)c.S3);
            if (CpuTracking) Sw(19, c.SP + 0x0000001Cu, c.S3);
            // 8015769c  sw $s0, 0x10($sp)
            m.WriteU32(c.SP + 0x00000010u, (uint)(int)c.S0);
            if (CpuTracking) Sw(16, c.SP + 0x00000010u, c.S0);
            // 801576a0  lui $at, 0x801d
            c.At = 0x801d0000u;
            if (CpuTracking) Lui(1, c.At);
            // 801576a4  addu $at, $at, $s1
            {
                var _before_left = c.At; var _before_right = c.S1;
                c.At = c.At + c.S1;
                if (CpuTracking) Add(1, 1, 17, c.At, _before_left, _before_right);
            }
            // 801576a8  lw $v1, -0x4f58($at)
            {
                var _addr = c.At + 0xFFFFB0A8u; c.V1 = (uint)(int)m.ReadS32(_addr);
                if (CpuTracking) Lw(3, _addr, c.V1);
            }
            // 801576ac  lw $s5, 0x40($sp)
            {
                // This is the fifth argument, read from the caller's outgoing area at the caller's
                // sp + 0x10 (0x30 + 0x10 from this frame).
                var _addr = c.SP + 0x00000040u; c.S5 = (uint)(int)m.ReadS32(_addr);
                if (CpuTracking) Lw(21, _addr, c.S5);
            }
            // 801576b0  li $v0, 1
            c.V0 = 0x00000001u;
            if (CpuTracking) Ori(2, 0, 0x0001, c.V0, 0u);
            // 801576b4  bne $v1, $v0, 0x80157708
            if (c.V1 != c.V0) {
                // 801576b8  move $s3, $a3
                c.S3 = c.A3;
                // The move is the delay slot of bne, so s3 = a3 on both paths.
                if (CpuTracking) Move(19, 7, c.S3);
            } else {
                // 801576b8  move $s3, $a3
                c.S3 = c.A3;
                if (CpuTracking) Move(19, 7, c.S3);
                // 801576bc  jal 0x800fd4d0
                // 801576c0  nop

                c.RA = 0x801576c4u;
                if (CpuTracking) Const(31, c.RA);
                // A zero v0 from this call skips everything up to the epilogue.
                func_800FD4D0(c, m);
                // after-call
                // 801576c4  move $s0, $v0
                c.S0 = c.V0;
                if (CpuTracking) Move(16, 2, c.S0);
                // 801576c8  beqz $s0, 0x80157708
                if (c.S0 == 0u) {
                    // 801576cc  move $a0, $s0
                    c.A0 = c.S0;
                    // The beqz delay slot sets a0 = s0 on both paths.
                    if (CpuTracking) Move(4, 16, c.A0);
                } else {
                    // 801576cc  move $a0, $s0
                    c.A0 = c.S0;
                    if (CpuTracking) Move(4, 16, c.A0);
                    // 801576d0  lui $a1, 0x801d
                    c.A1 = 0x801d0000u;
                    if (CpuTracking) Lui(5, c.A1);
                    // 801576d4  addiu $a1, $a1, -0x4f58
                    {
                        // a1 = 0x801CB0A8 + a1 * 20, the address of the same word that was read
                        // into v1.
                        var _before = c.A1; c.A1 = c.A1 + 0xFFFFB0A8u;
                        if (CpuTracking) Addi(5, 5, (short)-0x4F58, c.A1, _before);
                    }
                    // 801576d8  addu $a1, $s1, $a1
                    {
                        var _before_left = c.S1; var _before_right = c.A1;
                        c.A1 = c.S1 + c.A1;
                        if (CpuTracking) Add(5, 17, 5, c.A1, _before_left, _before_right);
                    }
                    // 801576dc  move $a2, $zero
                    c.A2 = 0u;
                    if (CpuTracking) Move(6, 0, c.A2);
                    // 801576e0  jal 0x800fd6b4
                    // 801576e4  move $a3, $zero
                    c.A3 = 0u;
                    if (CpuTracking) Move(7, 0, c.A3);

                    c.RA = 0x801576e8u;
                    // a2 and a3 are zero for this call; a3 is set in the delay slot.
                    if (CpuTracking) Const(31, c.RA);
                    func_800FD6B4(c, m);
                    // after-call
                    // 801576e8  addiu $a0, $s2, 0x4a0
                    {
                        // The a registers are rebuilt after the call because the callee may
                        // overwrite them.
                        var _before = c.S2; c.A0 = c.S2 + 0x000004A0u;
                        if (CpuTracking) Addi(4, 18, 0x4A0, c.A0, _before);
                    }
                    // 801576ec  move $a1, $s0
                    c.A1 = c.S0;
                    // a1 must equal s0 before the stores below, which address the record through
                    // a1. The original a2 goes to +0x20, a3 to +0x24, and the fifth argument to
                    // +0x28.
                    if (CpuTracking) Move(5, 16, c.A1);
                    // 801576f0  move $a2, $s2
                    c.A2 = c.S2;
                    if (CpuTracking) Move(6, 18, c.A2);
                    // 801576f4  sw $s4, 0x20($a1)
                    m.WriteU32(c.A1 + 0x00000020u, (uint)(int)c.S4);
                    if (CpuTracking) Sw(20, c.A1 + 0x00000020u, c.S4);
                    // 801576f8  sw $s3, 0x24($a1)
                    m.WriteU32(c.A1 + 0x00000024u, (uint)(int)c.S3);
                    if (CpuTracking) Sw(19, c.A1 + 0x00000024u, c.S3);
                    // 801576fc  sw $s5, 0x28($a1)
                    m.WriteU32(c.A1 + 0x00000028u, (uint)(int)c.S5);
                    if (CpuTracking) Sw(21, c.A1 + 0x00000028u, c.S5);
                    // 80157700  jal 0x800f80b8
                    // 80157704  nop

                    c.RA = 0x80157708u;
                    if (CpuTracking) Const(31, c.RA);
                    // When func_800F80B8 returns, execution falls through into the shared
                    // epilogue.
                    func_800F80B8(c, m);

                }
            }
            // 80157708  lw $ra, 0x28($sp)
            {
                // All three paths meet here. The saved registers are reloaded from the same slots
                // they were stored to.
                var _addr = c.SP + 0x00000028u; c.RA = (uint)(int)m.ReadS32(_addr);
                if (CpuTracking) Lw(31, _addr, c.RA);
            }
            // 8015770c  lw $s5, 0x24($sp)
            {
                var _addr = c.SP + 0x00000024u; c.S5 = (uint)(int)m.ReadS32(_addr);
                if (CpuTracking) Lw(21, _addr, c.S5);
            }
            // 80157710  lw $s4, 0x20($sp)
            {
                var _addr = c.SP + 0x00000020u; c.S4 = (uint)(int)m.ReadS32(_addr);
                if (CpuTracking) Lw(20, _addr, c.S4);
            }
            // 80157714  lw $s3, 0x1c($sp)
            {
                var _addr = c.SP + 0x0000001Cu; c.S3 = (uint)(int)m.ReadS32(_addr);
                if (CpuTracking) Lw(19, _addr, c.S3);
            }
            // 80157718  lw $s2, 0x18($sp)
            {
                var _addr = c.SP + 0x00000018u; c.S2 = (uint)(int)m.ReadS32(_addr);
                if (CpuTracking) Lw(18, _addr, c.S2);
            }
            // 8015771c  lw $s1, 0x14($sp)
            {
                var _addr = c.SP + 0x00000014u; c.S1 = (uint)(int)m.ReadS32(_addr);
                if (CpuTracking) Lw(17, _addr, c.S1);
            }
            // 80157720  lw $s0, 0x10($sp)
            {
                var _addr = c.SP + 0x00000010u; c.S0 = (uint)(int)m.ReadS32(_addr);
                if (CpuTracking) Lw(16, _addr, c.S0);
            }
            // 80157724  jr $ra
            // 80157728  addiu $sp, $sp, 0x30
            {
                // The 0x30-byte pop is the jr delay slot and balances the entry decrement.
                var _before = c.SP; c.SP += 0x30u;
                if (CpuTracking) Addi(29,29, 0x30, c.SP, _before);
            }
            return;
        }
    }
}
