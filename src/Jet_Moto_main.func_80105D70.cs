/*
 * Two routines of the Jet_Moto_main partial class act on a shared CpuContext and PSMemory by
 * modelling MIPS instructions. Whenever Pgxp.CpuTracking is on, each register and memory effect is
 * also mirrored into PgxpCpu. func_80105D70 takes a base address in $a0 and calls func_800EA0B0
 * twice, with addresses built from that base and from a pointer stored at base+0x1320. It then
 * calls func_8010623C on base+4 and sets the words at base+0x13BC and base+0x13C0. func_80105DD4
 * fills twelve 128-byte records starting at $a0+0x90 and returns $a0 in $v0. Arguments and results
 * pass only through the context registers.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Uses a 32-byte stack frame: $s0 is saved at +16, $s1 at +20 and $ra at +24, and all
        /// three are reloaded before $sp is raised again. Callers therefore see $s0, $s1, $ra and
        /// $sp unchanged. $a0 to $a2 are clobbered, and $v0 ends as 0xFFFFFFFF. NoInlining keeps
        /// the routine as its own JIT-compiled method rather than being folded into callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80105D70(CpuContext c, IMemory m)
        {
            // The cast throws InvalidCastException if m is anything other than a PSMemory, so both
            // routines require that concrete memory type.
            var ram0 = (PSMemory)m;
            // Reports entry at address 0x80105D70 to ExecutionTrace before any register changes.
            ExecutionTrace.Enter(0x80105D70u);
            // addiu $sp, $sp, -0x20
            uint t_80105D78 = c.SP;
            // uint subtraction wraps like the 32-bit register. The old SP is kept in t_80105D78 so
            // the tracker receives both the source value and the result.
            c.SP = c.SP - 32u;
            if (Pgxp.CpuTracking)
            {
                // Tracker calls use MIPS register numbers: 29 is $sp, 16 $s0, 17 $s1, 31 $ra, 4 to
                // 7 are $a0 to $a3, 2 $v0, 3 $v1, 8 $t0, and 0 is the zero register.
                PgxpCpu.Addi(29, 29, unchecked((short)(-32)), c.SP, t_80105D78);
            }
            // sw $s0, 0x10($sp)
            ram0.WriteU32((uint)(c.SP + 16u), c.S0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(16, c.SP + 16u, c.S0);
            }
            // addu $s0, $a0, $zero
            c.S0 = c.A0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(16, 4, c.S0);
            }
            // sw $ra, 0x18($sp)
            ram0.WriteU32((uint)(c.SP + 24u), c.RA);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(31, c.SP + 24u, c.RA);
            }
            // sw $s1, 0x14($sp)
            ram0.WriteU32((uint)(c.SP + 20u), c.S1);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(17, c.SP + 20u, c.S1);
            }
            // lw $s1, 0x1320($s0)
            uint t_80105D94;
            t_80105D94 = c.S0 + 4896u;
            // $s1 becomes the pointer stored at base+0x1320 (4896), and both func_800EA0B0 calls
            // take their second argument as an offset from it. Example: if that word is
            // 0x80120000, the first call gets 0x80120080 and the second gets 0x801200A8.
            c.S1 = ram0.ReadU32((uint)(t_80105D94));
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(17, t_80105D94, c.S1);
            }
            // addiu $a0, $s0, 0x1390
            uint t_80105D9C;
            t_80105D9C = c.S0;
            // First call arguments: $a0 = base+0x1390 (5008), $a1 = pointer+0x80 (128) and $a2 =
            // 32.
            c.A0 = c.S0 + 5008u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(4, 16, unchecked((short)5008), c.A0, t_80105D9C);
            }
            // ori $a2, $zero, 0x20
            uint t_80105DA0;
            t_80105DA0 = 0u;
            c.A2 = 32u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(6, 0, unchecked((ushort)32), c.A2, t_80105DA0);
            }
            // addiu $a1, $s1, 0x80
            uint t_80105DA4;
            t_80105DA4 = c.S1;
            c.A1 = c.S1 + 128u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(5, 17, unchecked((short)128), c.A1, t_80105DA4);
            }
            // jal 0x800EA0B0
            c.RA = 2148556184u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            // The callee may change any argument register. That is why $a0, $a1 and $a2 are all
            // rebuilt from $s0 and $s1 before the second call, instead of being adjusted.
            func_800EA0B0(c, m);
            // addiu $a0, $s0, 0x13B0
            uint t_80105DB4;
            t_80105DB4 = c.S0;
            // Second call arguments: $a0 = base+0x13B0 (5040), $a1 = pointer+0xA8 (168) and $a2 =
            // 12.
            c.A0 = c.S0 + 5040u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(4, 16, unchecked((short)5040), c.A0, t_80105DB4);
            }
            // addiu $a1, $s1, 0xA8
            uint t_80105DBC;
            t_80105DBC = c.S1;
            c.A1 = c.S1 + 168u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(5, 17, unchecked((short)168), c.A1, t_80105DBC);
            }
            // ori $a2, $zero, 0xC
            uint t_80105DC0;
            t_80105DC0 = 0u;
            c.A2 = 12u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(6, 0, unchecked((ushort)12), c.A2, t_80105DC0);
            }
            // jal 0x800EA0B0
            c.RA = 2148556200u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_800EA0B0(c, m);
            // addiu $a0, $s0, 0x4
            uint t_80105DCC;
            t_80105DCC = c.S0;
            // Only $a0 is set for func_8010623C, and it receives base+4.
            c.A0 = c.S0 + 4u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(4, 16, unchecked((short)4), c.A0, t_80105DCC);
            }
            // jal 0x8010623C
            c.RA = 2148556208u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_8010623C(c, m);
            // addiu $v0, $zero, -0x1
            c.V0 = uint.MaxValue;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(2, c.V0);
            }
            // sw $zero, 0x13BC($s0)
            ram0.WriteU32((uint)(c.S0 + 5052u), 0u);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(0, c.S0 + 5052u, 0u);
            }
            // sw $v0, 0x13C0($s0)
            ram0.WriteU32((uint)(c.S0 + 5056u), c.V0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(2, c.S0 + 5056u, c.V0);
            }
            // lw $ra, 0x18($sp)
            uint t_80105DF4;
            t_80105DF4 = c.SP + 24u;
            // The reloads use the same offsets the prologue wrote. They are independent of one
            // another, but all must read before $sp is raised, or they would address the caller's
            // frame.
            c.RA = ram0.ReadU32((uint)(t_80105DF4));
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(31, t_80105DF4, c.RA);
            }
            // lw $s1, 0x14($sp)
            uint t_80105DF8;
            t_80105DF8 = c.SP + 20u;
            c.S1 = ram0.ReadU32((uint)(t_80105DF8));
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(17, t_80105DF8, c.S1);
            }
            // lw $s0, 0x10($sp)
            uint t_80105DFC;
            t_80105DFC = c.SP + 16u;
            c.S0 = ram0.ReadU32((uint)(t_80105DFC));
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(16, t_80105DFC, c.S0);
            }
            // addiu $sp, $sp, 0x20
            uint t_80105E00 = c.SP;
            // Adding 32 returns $sp to the caller's value, balancing the subtraction at entry.
            c.SP = c.SP + 32u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(29, 29, unchecked((short)32), c.SP, t_80105E00);
            }
        }

        /// <summary>
        /// Writes twelve 128-byte records at $a0+0x90, $a0+0x110 and so on up to $a0+0x610, then
        /// returns $a0 in $v0. It makes no calls and sets up no stack frame, so $sp, $ra and $s
        /// registers are left alone. $v1, $a1, $a2, $a3 and $t0 are clobbered.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80105DD4(CpuContext c, IMemory m)
        {
            var ram0 = (PSMemory)m;
            ExecutionTrace.Enter(0x80105DD4u);
            // addiu $v1, $a0, 0x90
            uint t_80105DE4 = c.A0;
            // $v1 walks the records. The first record starts 0x90 (144) bytes into the block, and
            // each pass advances it by 0x80 (128).
            c.V1 = c.A0 + 144u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(3, 4, unchecked((short)144), c.V1, t_80105DE4);
            }
            // ori $a1, $zero, 0xB
            uint t_80105DE8;
            t_80105DE8 = 0u;
            // $a1 is the pass counter. Starting at 11, it is decremented once per record, and the
            // loop stops when it equals 0xFFFFFFFF. That takes 12 passes: 10 after the first pass,
            // and so on down to 0xFFFFFFFF after the twelfth.
            c.A1 = 11u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(5, 0, unchecked((ushort)11), c.A1, t_80105DE8);
            }
            // ori $t0, $zero, 0x40
            uint t_80105DEC;
            t_80105DEC = 0u;
            // $t0 = 64 is stored into each record's first word.
            c.T0 = 64u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(8, 0, unchecked((ushort)64), c.T0, t_80105DEC);
            }
            // ori $a3, $zero, 0x1
            uint t_80105DF0;
            t_80105DF0 = 0u;
            // $a3 = 1 goes to each record's word at +0x64.
            c.A3 = 1u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(7, 0, unchecked((ushort)1), c.A3, t_80105DF0);
            }
            // addiu $a2, $zero, -0x1
            c.A2 = uint.MaxValue;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(6, c.A2);
            }
            while (true)
            {
                ExecutionTrace.Block(0x80105DE8u);
                // Each pass reports its block to ExecutionTrace and calls Interrupts.Poll with the
                // context and memory before writing the record.
                Interrupts.Poll(c, m);
                // sw $t0, 0x0($v1)
                ram0.WriteU32((uint)(c.V1), c.T0);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(8, c.V1, c.T0);
                }
                // sw $zero, 0x1C($v1)
                ram0.WriteU32((uint)(c.V1 + 28u), 0u);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(0, c.V1 + 28u, 0u);
                }
                // sw $zero, 0x20($v1)
                ram0.WriteU32((uint)(c.V1 + 32u), 0u);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(0, c.V1 + 32u, 0u);
                }
                // sw $zero, 0x24($v1)
                ram0.WriteU32((uint)(c.V1 + 36u), 0u);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(0, c.V1 + 36u, 0u);
                }
                // sw $zero, 0x10($v1)
                ram0.WriteU32((uint)(c.V1 + 16u), 0u);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(0, c.V1 + 16u, 0u);
                }
                // sw $zero, 0x14($v1)
                ram0.WriteU32((uint)(c.V1 + 20u), 0u);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(0, c.V1 + 20u, 0u);
                }
                // sw $zero, 0x18($v1)
                ram0.WriteU32((uint)(c.V1 + 24u), 0u);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(0, c.V1 + 24u, 0u);
                }
                // sw $zero, 0xC($v1)
                ram0.WriteU32((uint)(c.V1 + 12u), 0u);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(0, c.V1 + 12u, 0u);
                }
                // lw $v0, 0xC($v1)
                uint t_80105E5C;
                t_80105E5C = c.V1 + 12u;
                // Fields +8 and +4 are not stored as constants. They are copied through memory
                // from +0xC, which was just zeroed, so each holds whatever ReadU32 returns for the
                // word before it in the chain.
                c.V0 = ram0.ReadU32((uint)(t_80105E5C));
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(2, t_80105E5C, c.V0);
                }
                // sw $v0, 0x8($v1)
                ram0.WriteU32((uint)(c.V1 + 8u), c.V0);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(2, c.V1 + 8u, c.V0);
                }
                // lw $v0, 0x8($v1)
                uint t_80105E68;
                t_80105E68 = c.V1 + 8u;
                c.V0 = ram0.ReadU32((uint)(t_80105E68));
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(2, t_80105E68, c.V0);
                }
                // sw $v0, 0x4($v1)
                ram0.WriteU32((uint)(c.V1 + 4u), c.V0);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(2, c.V1 + 4u, c.V0);
                }
                // sw $zero, 0x34($v1)
                ram0.WriteU32((uint)(c.V1 + 52u), 0u);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(0, c.V1 + 52u, 0u);
                }
                // lw $v0, 0x34($v1)
                uint t_80105E78;
                t_80105E78 = c.V1 + 52u;
                // The same store-then-copy pattern fills +0x28, +0x2C, +0x30, +0x40, +0x44 and
                // +0x48. Their sources are +0x34, +0x38, +0x3C, +0x4C, +0x50 and +0x54
                // respectively.
                c.V0 = ram0.ReadU32((uint)(t_80105E78));
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(2, t_80105E78, c.V0);
                }
                // sw $v0, 0x28($v1)
                ram0.WriteU32((uint)(c.V1 + 40u), c.V0);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(2, c.V1 + 40u, c.V0);
                }
                // sw $zero, 0x38($v1)
                ram0.WriteU32((uint)(c.V1 + 56u), 0u);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(0, c.V1 + 56u, 0u);
                }
                // lw $v0, 0x38($v1)
                uint t_80105E88;
                t_80105E88 = c.V1 + 56u;
                c.V0 = ram0.ReadU32((uint)(t_80105E88));
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(2, t_80105E88, c.V0);
                }
                // sw $v0, 0x2C($v1)
                ram0.WriteU32((uint)(c.V1 + 44u), c.V0);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(2, c.V1 + 44u, c.V0);
                }
                // sw $zero, 0x3C($v1)
                ram0.WriteU32((uint)(c.V1 + 60u), 0u);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(0, c.V1 + 60u, 0u);
                }
                // lw $v0, 0x3C($v1)
                uint t_80105E98;
                t_80105E98 = c.V1 + 60u;
                c.V0 = ram0.ReadU32((uint)(t_80105E98));
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(2, t_80105E98, c.V0);
                }
                // sw $v0, 0x30($v1)
                ram0.WriteU32((uint)(c.V1 + 48u), c.V0);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(2, c.V1 + 48u, c.V0);
                }
                // sw $zero, 0x4C($v1)
                ram0.WriteU32((uint)(c.V1 + 76u), 0u);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(0, c.V1 + 76u, 0u);
                }
                // lw $v0, 0x4C($v1)
                uint t_80105EA8;
                t_80105EA8 = c.V1 + 76u;
                c.V0 = ram0.ReadU32((uint)(t_80105EA8));
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(2, t_80105EA8, c.V0);
                }
                // sw $v0, 0x40($v1)
                ram0.WriteU32((uint)(c.V1 + 64u), c.V0);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(2, c.V1 + 64u, c.V0);
                }
                // sw $zero, 0x50($v1)
                ram0.WriteU32((uint)(c.V1 + 80u), 0u);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(0, c.V1 + 80u, 0u);
                }
                // lw $v0, 0x50($v1)
                uint t_80105EB8;
                t_80105EB8 = c.V1 + 80u;
                c.V0 = ram0.ReadU32((uint)(t_80105EB8));
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(2, t_80105EB8, c.V0);
                }
                // sw $v0, 0x44($v1)
                ram0.WriteU32((uint)(c.V1 + 68u), c.V0);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(2, c.V1 + 68u, c.V0);
                }
                // sw $zero, 0x54($v1)
                ram0.WriteU32((uint)(c.V1 + 84u), 0u);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(0, c.V1 + 84u, 0u);
                }
                // lw $v0, 0x54($v1)
                uint t_80105ECC;
                t_80105ECC = c.V1 + 84u;
                c.V0 = ram0.ReadU32((uint)(t_80105ECC));
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(2, t_80105ECC, c.V0);
                }
                // addiu $a1, $a1, -0x1
                uint t_80105ED0;
                t_80105ED0 = c.A1;
                // The counter is decremented partway through the record. The test against $a2
                // waits until the last word at +0x70 is written, so the final record is complete
                // before the loop exits.
                c.A1 = c.A1 - 1u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Addi(5, 5, unchecked((short)-1), c.A1, t_80105ED0);
                }
                // sw $v0, 0x48($v1)
                ram0.WriteU32((uint)(c.V1 + 72u), c.V0);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(2, c.V1 + 72u, c.V0);
                }
                // sw $zero, 0x58($v1)
                ram0.WriteU32((uint)(c.V1 + 88u), 0u);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(0, c.V1 + 88u, 0u);
                }
                // sw $zero, 0x5C($v1)
                ram0.WriteU32((uint)(c.V1 + 92u), 0u);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(0, c.V1 + 92u, 0u);
                }
                // sw $zero, 0x60($v1)
                ram0.WriteU32((uint)(c.V1 + 96u), 0u);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(0, c.V1 + 96u, 0u);
                }
                // sw $a3, 0x64($v1)
                ram0.WriteU32((uint)(c.V1 + 100u), c.A3);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(7, c.V1 + 100u, c.A3);
                }
                // sw $zero, 0x68($v1)
                ram0.WriteU32((uint)(c.V1 + 104u), 0u);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(0, c.V1 + 104u, 0u);
                }
                // sw $zero, 0x6C($v1)
                ram0.WriteU32((uint)(c.V1 + 108u), 0u);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(0, c.V1 + 108u, 0u);
                }
                // sw $zero, 0x70($v1)
                ram0.WriteU32((uint)(c.V1 + 112u), 0u);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(0, c.V1 + 112u, 0u);
                }
                // On exit, $v1 still points at the last record's start, $a0+0x610. The 128-byte
                // advance below runs only when another record follows.
                if (c.A1 == c.A2)
                {
                    break;
                }
                // addiu $v1, $v1, 0x80
                uint t_80105F40;
                t_80105F40 = c.V1;
                c.V1 = c.V1 + 128u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Addi(3, 3, unchecked((short)128), c.V1, t_80105F40);
                }
            }
            // addiu $v1, $v1, 0x80
            uint t_80105F44;
            t_80105F44 = c.V1;
            c.V1 = c.V1 + 128u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(3, 3, unchecked((short)128), c.V1, t_80105F44);
            }
            // ori $v0, $zero, 0xB
            uint t_80105F48;
            t_80105F48 = 0u;
            // After the records, $v0 starts at 11 and drops to 10 before the loop. The loop then
            // counts it down to 0xFFFFFFFF without touching memory. Afterwards it goes to
            // 0xFFFFFFFE and back to 0xFFFFFFFF before being replaced by $a0.
            c.V0 = 11u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(2, 0, unchecked((ushort)11), c.V0, t_80105F48);
            }
            // addiu $v1, $zero, -0x1
            c.V1 = uint.MaxValue;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(3, c.V1);
            }
            // addiu $v0, $v0, -0x1
            uint t_80105F50;
            t_80105F50 = c.V0;
            c.V0 = c.V0 - 1u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(2, 2, unchecked((short)-1), c.V0, t_80105F50);
            }
            while (true)
            {
                ExecutionTrace.Block(0x80105EB0u);
                Interrupts.Poll(c, m);
                // The test comes before the decrement, so from 10 the body decrements 11 times and
                // the loop stops on the pass where $v0 first reads 0xFFFFFFFF.
                if (c.V0 == c.V1)
                {
                    break;
                }
                // addiu $v0, $v0, -0x1
                uint t_80105F58;
                t_80105F58 = c.V0;
                c.V0 = c.V0 - 1u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Addi(2, 2, unchecked((short)-1), c.V0, t_80105F58);
                }
            }
            // addiu $v0, $v0, -0x1
            uint t_80105F5C;
            t_80105F5C = c.V0;
            c.V0 = c.V0 - 1u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(2, 2, unchecked((short)-1), c.V0, t_80105F5C);
            }
            // addiu $v0, $v0, 0x1
            uint t_80105F60;
            t_80105F60 = c.V0;
            c.V0 = c.V0 + 1u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(2, 2, unchecked((short)1), c.V0, t_80105F60);
            }
            // addu $v0, $a0, $zero
            c.V0 = c.A0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(2, 4, c.V0);
            }
        }
    }
}
