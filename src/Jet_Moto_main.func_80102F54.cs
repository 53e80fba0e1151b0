using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;
namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Resets a game-state record at a0: +0 takes a2, +4 and +8 become 1, +0x48 becomes 4, and
        /// the listed fields and the gp-relative word at 0x1BC are zeroed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80102F54(CpuContext c, IMemory m)
        {
            // The cast throws InvalidCastException unless the memory passed in is a PSMemory.
            var p = (PSMemory)m;
            // 0x80102F54: addiu $sp, $sp, -0x18
            ExecutionTrace.Enter(0x80102F54);
            {
                uint t = c.SP; c.SP = unchecked(c.SP + 0xFFFFFFE8);
                // t keeps the pre-update SP so the tracker gets both source and result; every
                // tracking call below follows this pattern and runs only while CpuTracking is set.
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xFFE8), c.SP, t);
            }
            // 0x80102F58: sw $s0, 0x10($sp)
            p.WriteU32(unchecked(c.SP + 0x10), c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, unchecked(c.SP + 0x10), c.S0);
            // 0x80102F5C: addu $s0, $a0, $zero
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            // 0x80102F60: sw $ra, 0x14($sp)
            p.WriteU32(unchecked(c.SP + 0x14), c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, unchecked(c.SP + 0x14), c.RA);
            // 0x80102F64: sw $a2, 0x0($s0)
            p.WriteU32(c.S0, c.A2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(6, c.S0, c.A2);
            // 0x80102F68: lw $a2, 0x0($s0)
            {
                // a2 is reloaded from the field just written, so the callee gets the word as
                // stored in memory.
                uint t = c.S0; c.A2 = p.ReadU32(t);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(6, t, c.A2);
            }
            // 0x80102F6C: jal 0x801043A4
            // 0x80102F70: addiu $a0, $s0, 0x98
            {
                // The jal delay slot runs before the callee, so func_801043A4 receives a0 = record
                // + 0x98. a1 is the caller's, and a2 is the word just stored at +0.
                uint t = c.S0; c.A0 = unchecked(c.S0 + 0x98);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, unchecked((short)0x98), c.A0, t);
            }
            c.RA = 0x80102F74; // Set $ra explicitly (NOIN function).
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            func_801043A4(c, m);
            // 0x80102F74: ori $v0, $zero, 0x1
            {
                uint t = 0u; c.V0 = unchecked(0u + (uint)(short)1);
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)1), c.V0, t);
            }
            // 0x80102F78: sw $v0, 0x4($s0)
            p.WriteU32(unchecked(c.S0 + 0x4), c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, unchecked(c.S0 + 0x4), c.V0);
            // 0x80102F7C: sw $v0, 0x8($s0)
            p.WriteU32(unchecked(c.S0 + 0x8), c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, unchecked(c.S0 + 0x8), c.V0);
            // 0x80102F80: ori $v0, $zero, 0x4
            {
                uint t = 0u; c.V0 = unchecked(0u + (uint)0x4);
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)0x4), c.V0, t);
            }
            // 0x80102F84: sw $v0, 0x48($s0)
            p.WriteU32(unchecked(c.S0 + 0x48), c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, unchecked(c.S0 + 0x48), c.V0);
            // 0x80102F88: sw $zero, 0x4C($s0)
            p.WriteU32(unchecked(c.S0 + 0x4C), 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, unchecked(c.S0 + 0x4C), 0u);
            // 0x80102F8C: sw $zero, 0x50($s0)
            p.WriteU32(unchecked(c.S0 + 0x50), 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, unchecked(c.S0 + 0x50), 0u);
            // 0x80102F90: sw $zero, 0x54($s0)
            p.WriteU32(unchecked(c.S0 + 0x54), 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, unchecked(c.S0 + 0x54), 0u);
            // 0x80102F94: sw $zero, 0x5C($s0)
            p.WriteU32(unchecked(c.S0 + 0x5C), 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, unchecked(c.S0 + 0x5C), 0u);
            // 0x80102F98: sw $zero, 0x60($s0)
            p.WriteU32(unchecked(c.S0 + 0x60), 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, unchecked(c.S0 + 0x60), 0u);
            // 0x80102F9C: sw $zero, 0x64($s0)
            p.WriteU32(unchecked(c.S0 + 0x64), 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, unchecked(c.S0 + 0x64), 0u);
            // 0x80102FA0: sw $zero, 0x68($s0)
            p.WriteU32(unchecked(c.S0 + 0x68), 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, unchecked(c.S0 + 0x68), 0u);
            // 0x80102FA4: sw $zero, 0x90($s0)
            p.WriteU32(unchecked(c.S0 + 0x90), 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, unchecked(c.S0 + 0x90), 0u);
            // 0x80102FA8: sw $zero, 0x94($s0)
            p.WriteU32(unchecked(c.S0 + 0x94), 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, unchecked(c.S0 + 0x94), 0u);
            // 0x80102FAC: sw $zero, 0x88($s0)
            p.WriteU32(unchecked(c.S0 + 0x88), 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, unchecked(c.S0 + 0x88), 0u);
            // 0x80102FB0: sw $zero, 0x6C($s0)
            p.WriteU32(unchecked(c.S0 + 0x6C), 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, unchecked(c.S0 + 0x6C), 0u);
            // 0x80102FB4: sw $zero, 0x1BC($gp)
            p.WriteU32(unchecked(c.GP + 0x1BC), 0u);
            // This clears a gp-relative global, not a field of the record.
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, unchecked(c.GP + 0x1BC), 0u);
            // 0x80102FB8: lw $ra, 0x14($sp)
            {
                // RA is reloaded from the frame because the call above replaced it with its own
                // return address.
                uint t = unchecked(c.SP + 0x14); c.RA = p.ReadU32(t);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(31, t, c.RA);
            }
            // 0x80102FBC: lw $s0, 0x10($sp)
            {
                uint t = unchecked(c.SP + 0x10); c.S0 = p.ReadU32(t);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(16, t, c.S0);
            }
            // 0x80102FC0: jr $ra
            // 0x80102FC4: addiu $sp, $sp, 0x18
            {
                // The pop must match the 0x18 pushed on entry, or the caller's stack-relative
                // slots would be misaddressed.
                uint t = c.SP; c.SP = unchecked(c.SP + 0x18);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0x18), c.SP, t);
            }
            return;
        }

        /// <summary>
        /// Copies +8 into +4, spreads the word at +0x1300 to +0xC and three stack slots, clears
        /// +0x58, then calls func_80105D70 on record + 0x98. a1 to a3 reach the callee as the
        /// caller left them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80102FCC(CpuContext c, IMemory m)
        {
            var p = (PSMemory)m;
            // 0x80102FCC: addiu $sp, $sp, -0x30
            ExecutionTrace.Enter(0x80102FCC);
            {
                uint t = c.SP; c.SP = unchecked(c.SP + 0xFFFFFFD0);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xFFD0), c.SP, t);
            }
            // 0x80102FD0: sw $ra, 0x28($sp)
            p.WriteU32(unchecked(c.SP + 0x28), c.RA);
            // RA is saved because the call at the end of this routine overwrites it.
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, unchecked(c.SP + 0x28), c.RA);
            // 0x80102FD4: lw $v0, 0x8($a0)
            {
                uint t = unchecked(c.A0 + 0x8); c.V0 = p.ReadU32(t);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t, c.V0);
            }
            // 0x80102FD8: sw $v0, 0x4($a0)
            p.WriteU32(unchecked(c.A0 + 0x4), c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, unchecked(c.A0 + 0x4), c.V0);
            // 0x80102FDC: lw $v0, 0x1300($a0)
            {
                // The read at +0x1300 means the record at a0 spans at least 0x1304 bytes.
                uint t = unchecked(c.A0 + 0x1300); c.V0 = p.ReadU32(t);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t, c.V0);
            }
            // 0x80102FE0: sw $v0, 0x20($sp)
            p.WriteU32(unchecked(c.SP + 0x20), c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, unchecked(c.SP + 0x20), c.V0);
            // 0x80102FE4: sw $v0, 0x18($sp)
            p.WriteU32(unchecked(c.SP + 0x18), c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, unchecked(c.SP + 0x18), c.V0);
            // 0x80102FE8: sw $v0, 0x10($sp)
            p.WriteU32(unchecked(c.SP + 0x10), c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, unchecked(c.SP + 0x10), c.V0);
            // 0x80102FEC: sw $v0, 0xC($a0)
            p.WriteU32(unchecked(c.A0 + 0xC), c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, unchecked(c.A0 + 0xC), c.V0);
            // 0x80102FF0: sw $zero, 0x58($a0)
            p.WriteU32(unchecked(c.A0 + 0x58), 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, unchecked(c.A0 + 0x58), 0u);
            // 0x80102FF4: jal 0x80105D70
            // 0x80102FF8: addiu $a0, $a0, 0x98
            {
                // Delay slot: a0 already points at the sub-record when func_80105D70 starts, and
                // the record base is not kept afterwards.
                uint t = c.A0; c.A0 = unchecked(c.A0 + 0x98);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)0x98), c.A0, t);
            }
            c.RA = 0x80103004; // Set $ra explicitly (NOIN function).
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            func_80105D70(c, m);
            // 0x80102FFC: lw $ra, 0x28($sp)
            {
                uint t = unchecked(c.SP + 0x28); c.RA = p.ReadU32(t);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(31, t, c.RA);
            }
            // 0x80103000: jr $ra
            // 0x80103004: addiu $sp, $sp, 0x30
            {
                uint t = c.SP; c.SP = unchecked(c.SP + 0x30);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0x30), c.SP, t);
            }
            return;
        }

        /// <summary>
        /// Runs four setup calls in a fixed order on the record in a0, the object in a1 and a third
        /// argument in a2. Calls two and four get record + 0x98; calls one and three get the a1
        /// object and record + 0x1290.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void RunSetupSequence(CpuContext c, IMemory m)
        {
            var p = (PSMemory)m;
            // 0x80103014: addiu $sp, $sp, -0x28
            ExecutionTrace.Enter(0x80103014);
            {
                uint t = c.SP; c.SP = unchecked(c.SP + 0xFFFFFFD8);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xFFD8), c.SP, t);
            }
            // 0x80103018: sw $s1, 0x14($sp)
            p.WriteU32(unchecked(c.SP + 0x14), c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, unchecked(c.SP + 0x14), c.S1);
            // 0x8010301C: addu $s1, $a0, $zero
            c.S1 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, c.S1);
            // 0x80103020: sw $s0, 0x10($sp)
            p.WriteU32(unchecked(c.SP + 0x10), c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, unchecked(c.SP + 0x10), c.S0);
            // 0x80103024: addu $s0, $a1, $zero
            c.S0 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 5, c.S0);
            // 0x80103028: sw $s3, 0x1C($sp)
            p.WriteU32(unchecked(c.SP + 0x1C), c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, unchecked(c.SP + 0x1C), c.S3);
            // 0x8010302C: addu $s3, $a2, $zero
            c.S3 = c.A2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(19, 6, c.S3);
            // 0x80103030: addu $a0, $s0, $zero
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            // 0x80103034: sw $s2, 0x18($sp)
            p.WriteU32(unchecked(c.SP + 0x18), c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, unchecked(c.SP + 0x18), c.S2);
            // 0x80103038: addiu $s2, $s1, 0x1290
            {
                // s2 = record + 0x1290 is passed as a1 to both func_801553F8 and func_8015573C.
                uint t = c.S1; c.S2 = unchecked(c.S1 + 0x1290);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 17, unchecked((short)0x1290), c.S2, t);
            }
            // 0x8010303C: addu $a1, $s2, $zero
            c.A1 = c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
            // 0x80103040: sw $ra, 0x20($sp)
            p.WriteU32(unchecked(c.SP + 0x20), c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, unchecked(c.SP + 0x20), c.RA);
            // 0x80103044: jal 0x801553F8
            // 0x80103048: addiu $s1, $s1, 0x98
            {
                // Delay slot of the first jal: s1 moves to record + 0x98 before func_801553F8
                // runs, so every later use of s1 gets the sub-record at +0x98, not the record
                // base.
                uint t = c.S1; c.S1 = unchecked(c.S1 + 0x98);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)0x98), c.S1, t);
            }
            c.RA = 0x8010304C; // Set $ra explicitly (NOIN function).
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            func_801553F8(c, m);
            // 0x8010304C: addu $a0, $s1, $zero
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            // 0x80103050: ori $a1, $zero, 0x10
            {
                // The same constant 0x10 goes in a1 for both func_80104A2C and func_801051FC.
                uint t = 0u; c.A1 = unchecked(0u + (uint)0x10);
                if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, unchecked((ushort)0x10), c.A1, t);
            }
            // 0x80103054: addiu $a2, $s0, 0xCCC
            {
                // a2/a3 point at a1 + 0xCCC and a1 + 0xCD8, 12 bytes apart; the second pair below
                // uses the same spacing at 0xD00 and 0xD0C.
                uint t = c.S0; c.A2 = unchecked(c.S0 + 0xCCC);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 16, unchecked((short)0xCCC), c.A2, t);
            }
            // 0x80103058: addiu $a3, $s0, 0xCD8
            {
                uint t = c.S0; c.A3 = unchecked(c.S0 + 0xCD8);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 16, unchecked((short)0xCD8), c.A3, t);
            }
            // 0x8010305C: jal 0x80104A2C
            c.RA = 0x80103060; // Set $ra explicitly (NOIN function).
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            func_80104A2C(c, m);
            // 0x80103060: addu $a0, $s0, $zero
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            // 0x80103064: addu $a1, $s2, $zero
            c.A1 = c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
            // 0x80103068: jal 0x8015573C
            // 0x8010306C: addu $a2, $s3, $zero
            c.A2 = c.S3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 19, c.A2);
            // a2 was set from s3 in the delay slot just above, so func_8015573C gets the caller's
            // third argument back after the earlier calls.
            c.RA = 0x80103070; // Set $ra explicitly (NOIN function).
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            func_8015573C(c, m);
            // 0x80103070: addu $a0, $s1, $zero
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            // 0x80103074: ori $a1, $zero, 0x10
            {
                uint t = 0u; c.A1 = unchecked(0u + (uint)0x10);
                if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, unchecked((ushort)0x10), c.A1, t);
            }
            // 0x80103078: addiu $a2, $s0, 0xD00
            {
                uint t = c.S0; c.A2 = unchecked(c.S0 + 0xD00);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 16, unchecked((short)0xD00), c.A2, t);
            }
            // 0x8010307C: addiu $a3, $s0, 0xD0C
            {
                uint t = c.S0; c.A3 = unchecked(c.S0 + 0xD0C);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 16, unchecked((short)0xD0C), c.A3, t);
            }
            // 0x80103080: jal 0x801051FC
            c.RA = 0x80103084; // Set $ra explicitly (NOIN function).
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            func_801051FC(c, m);
            // 0x80103084: lw $ra, 0x20($sp)
            {
                uint t = unchecked(c.SP + 0x20); c.RA = p.ReadU32(t);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(31, t, c.RA);
            }
            // 0x80103088: lw $s3, 0x1C($sp)
            {
                uint t = unchecked(c.SP + 0x1C); c.S3 = p.ReadU32(t);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(19, t, c.S3);
            }
            // 0x8010308C: lw $s2, 0x18($sp)
            {
                uint t = unchecked(c.SP + 0x18); c.S2 = p.ReadU32(t);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(18, t, c.S2);
            }
            // 0x80103090: lw $s1, 0x14($sp)
            {
                uint t = unchecked(c.SP + 0x14); c.S1 = p.ReadU32(t);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(17, t, c.S1);
            }
            // 0x80103094: lw $s0, 0x10($sp)
            {
                uint t = unchecked(c.SP + 0x10); c.S0 = p.ReadU32(t);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(16, t, c.S0);
            }
            // 0x80103098: jr $ra
            // 0x8010309C: addiu $sp, $sp, 0x28
            {
                uint t = c.SP; c.SP = unchecked(c.SP + 0x28);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0x28), c.SP, t);
            }
            return;
        }

        /// <summary>
        /// Copies a count-prefixed table of 16-byte entries from the address in a0 into the fixed
        /// buffer at 0x80174E4C, clamping the count to 0x97 first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_801030A4(CpuContext c, IMemory m)
        {
            var p = (PSMemory)m;
            // 0x801030A4: addiu $sp, $sp, -0x18
            ExecutionTrace.Enter(0x801030A4);
            {
                uint t = c.SP; c.SP = unchecked(c.SP + 0xFFFFFFE8);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xFFE8), c.SP, t);
            }
            // 0x801030A8: addu $a1, $a0, $zero
            c.A1 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 4, c.A1);
            // 0x801030AC: sw $ra, 0x14($sp)
            p.WriteU32(unchecked(c.SP + 0x14), c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, unchecked(c.SP + 0x14), c.RA);
            // 0x801030B0: sw $s0, 0x10($sp)
            p.WriteU32(unchecked(c.SP + 0x10), c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, unchecked(c.SP + 0x10), c.S0);
            // 0x801030B4: lw $v0, 0x0($a1)
            {
                uint t = c.A1; c.V0 = p.ReadU32(t);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t, c.V0);
            }
            // 0x801030B8: lui $s0, 0x8017
            c.S0 = unchecked(0x8017u << 16);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
            // 0x801030BC: addiu $s0, $s0, 0x4E4C
            {
                // 0x80170000 + 0x4E4C = 0x80174E4C; 0x4E4C is below 0x8000, so the sign-extended
                // add changes only the low half.
                uint t = c.S0; c.S0 = unchecked(c.S0 + 0x4E4Cu);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)0x4E4C), c.S0, t);
            }
            // 0x801030C0: addu $a2, $v0, $zero
            c.A2 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 2, c.A2);
            // 0x801030C4: slti $v0, $a2, 0x98
            c.V0 = ((int)c.A2 < 0x98) ? 1u : 0u;
            // The slti above compares signed, so any count below 0x98 keeps its value, including
            // one with the top bit set; only 0x98 through 0x7FFFFFFF take the clamp path.
            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 6, unchecked((short)0x98), c.V0, c.A2);
            // 0x801030C8: bne $v0, $zero, L_801030D4
            if (c.V0 != 0u) {
                // 0x801030D4: sw $a2, 0x0($s0)
                p.WriteU32(c.S0, c.A2);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(6, c.S0, c.A2);
            } else {
                // 0x801030CC: sw $a2, 0x0($s0)
                p.WriteU32(c.S0, c.A2);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(6, c.S0, c.A2);
                // 0x801030D0: ori $a2, $zero, 0x97
                {
                    // Counts of 0x98 or more become 0x97; for example a source count of 200 leaves
                    // 151 here.
                    uint t = 0u; c.A2 = unchecked(0u + (uint)0x97);
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, unchecked((ushort)0x97), c.A2, t);
                }
            }
            // 0x801030D4: addiu $a0, $s0, 0x4
            {
                // Both pointers skip the 4-byte count word, so the entries start at +4 in the
                // source and in the buffer.
                uint t = c.S0; c.A0 = unchecked(c.S0 + 0x4);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, unchecked((short)0x4), c.A0, t);
            }
            // 0x801030D8: addiu $a1, $a1, 0x4
            {
                uint t = c.A1; c.A1 = unchecked(c.A1 + 0x4);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)0x4), c.A1, t);
            }
            // 0x801030DC: sw $a2, 0x0($s0)
            p.WriteU32(c.S0, c.A2);
            // This store overwrites the unclamped count that either branch wrote first, so the
            // field at 0x80174E4C ends holding the clamped count, at most 0x97 (151).
            if (Pgxp.CpuTracking) PgxpCpu.Sw(6, c.S0, c.A2);
            // 0x801030E0: sll $a2, $a2, 4
            {
                // a2 becomes count * 16, one 16-byte entry per count. For example, 151 gives 2416
                // (0x970) and 3 gives 48, so the destination spans at most 4 + 2416 = 2420 bytes.
                uint t = c.A2; c.A2 = unchecked(c.A2 << 4);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(6, 6, 4, c.A2, t);
            }
            // 0x801030E4: jal 0x800EA0B0
            c.RA = 0x801030E8; // Set $ra explicitly (NOIN function).
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            func_800EA0B0(c, m);
            // 0x801030E8: addu $v1, $zero, $zero
            c.V1 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
            // 0x801030EC: lw $a0, 0x0($s0)
            {
                // The count is read back from the buffer after the call rather than kept in a2,
                // which now holds the shifted length; the loop bound is whatever the word holds
                // once func_800EA0B0 returns.
                uint t = c.S0; c.A0 = p.ReadU32(t);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, t, c.A0);
            }
            // 0x801030F0: slt $v0, $v1, $a0
            while (true) {
                ExecutionTrace.Block(0x801030F0);
                // Interrupts are polled on every pass, so emulated interrupts can be delivered
                // while the loop runs.
                Interrupts.Poll(c, m);
                {
                    uint s = c.V1; uint q = c.A0;
                    c.V0 = ((int)s < (int)q) ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 3, 4, c.V0, s, q);
                }
                // 0x801030F4: beqz $v0, L_80103110
                if (c.V0 == 0u) /* L_80103110 */ break;
                // 0x801030F8: nop
                // 0x801030FC: addiu $v1, $v1, 0x1
                {
                    uint t = c.V1; c.V1 = unchecked(c.V1 + 0x1);
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)0x1), c.V1, t);
                }
            }
            // 0x80103110: addiu $v1, $v1, 0x1
            {
                // For a count n of zero or more, v1 leaves the loop as n and ends as n + 1 (151
                // gives 152, 0 gives 1); a negative count exits at once and leaves 1.
                uint t = c.V1; c.V1 = unchecked(c.V1 + 0x1);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)0x1), c.V1, t);
            }
            // 0x80103114: lw $ra, 0x14($sp)
            {
                uint t = unchecked(c.SP + 0x14); c.RA = p.ReadU32(t);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(31, t, c.RA);
            }
            // 0x80103118: lw $s0, 0x10($sp)
            {
                uint t = unchecked(c.SP + 0x10); c.S0 = p.ReadU32(t);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(16, t, c.S0);
            }
            // 0x8010311C: jr $ra
            // 0x80103120: addiu $sp, $sp, 0x18
            {
                uint t = c.SP; c.SP = unchecked(c.SP + 0x18);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0x18), c.SP, t);
            }
            return;
        }

    }
}
