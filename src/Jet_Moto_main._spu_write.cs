/*
 * Carries out five MIPS routines and one dispatch stub on a CpuContext register file and PSMemory,
 * so callers and callees share state only through those registers and emulated memory. _spu_write
 * and _spu_read each open a 32-byte stack frame, keep their two arguments in S1 and S0, and make a
 * series of func_800ED728 calls with A0 as a step code; both return their second argument in V0.
 * _spu_write calls func_800ED048 instead when the word at 0x80170000-0x2664 is nonzero.
 * _spu_FsetRXX, _spu_FsetRXXa and _spu_FgetRXXa are leaf routines that read or write 16-bit
 * entries in a table whose base pointer is the word at 0x80170000-0x267C. Entries are indexed at
 * twice the index, and values are scaled by a shift count held in the word at 0x80170000-0x2658.
 * After each emulated instruction, an optional Pgxp call receives only register numbers and copied
 * values, never the context itself.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Function at 0x800ED9D0.
        /// Original ROM address: 0x800ED9D0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void _spu_write(CpuContext c, IMemory memory)
        {
            // Reads and writes go through PSMemory, while callees still receive the same IMemory
            // reference that came in.
            var m = (PSMemory)memory;
            ExecutionTrace.Enter(0x800ED9D0u);
            // lui $v0, 0x8017
            c.V0 = 2148990976u;
            // Each Pgxp block mirrors the instruction above it using MIPS register numbers (2 is
            // v0, 3 is v1, 4–7 are a0–a3, 16 and 17 are s0 and s1, 29 is sp, 31 is ra) and values
            // already computed; it runs only while tracking is on.
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(2, c.V0);
            }

            // lw $v0, -0x2664($v0)
            var t0 = c.V0 - 0x2664u;
            c.V0 = m.ReadU32(t0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, t0, c.V0);
            }

            // addiu $sp, $sp, -0x20
            var t1 = c.SP;
            // Opens a 32-byte frame; slots 16, 20 and 24 hold the caller's S0, S1 and RA, which
            // the epilogue reloads before SP is put back.
            c.SP = c.SP - 32u;
            if (Pgxp.CpuTracking)
            {
                // Register 29 is passed as both destination and source, with the new SP and the
                // old SP saved in t1.
                PgxpCpu.Addi(29, 29, unchecked((short)(short)-32), c.SP, t1);
            }

            // sw $s1, 0x14($sp)
            m.WriteU32((uint)(c.SP + 20u), c.S1);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(17, c.SP + 20u, c.S1);
            }

            // or $s1, $a0, $zero
            c.S1 = c.A0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(17, 4, c.S1);
            }

            // sw $s0, 0x10($sp)
            m.WriteU32((uint)(c.SP + 16u), c.S0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(16, c.SP + 16u, c.S0);
            }

            // or $s0, $a1, $zero
            c.S0 = c.A1;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(16, 5, c.S0);
            }

            // bnez $v0
            // sw $ra, 0x18($sp)
            m.WriteU32((uint)(c.SP + 24u), c.RA);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(31, c.SP + 24u, c.RA);
            }

            // bnez jumps past this block on a nonzero flag, so the block runs only when the word
            // read above is zero.
            if (c.V0 == 0u)
            {
                // lui $v0, 0x8017
                c.V0 = 2148990976u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lui(2, c.V0);
                }

                // lh $v0, -0x2680($v0)
                var t2 = c.V0 - 0x2680u;
                // The halfword at 0x80170000-0x2680 is the value that the word at
                // 0x80170000-0x2658 shifts left below.
                c.V0 = m.ReadU16(t2);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lh(2, t2, c.V0);
                }

                // lui $a1, 0x8017
                c.A1 = 2148990976u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lui(5, c.A1);
                }

                // lw $a1, -0x2658($a1)
                var t3 = c.A1 - 0x2658u;
                c.A1 = m.ReadU32(t3);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(5, t3, c.A1);
                }

                // ori $a0, $zero, 0x2
                c.A0 = (uint)(ushort)(((uint)(ushort)(uint)(2u)) | ((uint)(ushort)(uint)((uint)2u)));
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Ori(4, 0, unchecked((ushort)(ushort)2), c.A0, 0u);
                }

                // sllv $a1, $v0, $a1
                var t4 = c.A1;
                var t5 = c.V0;
                // Only the low five bits of the count are used, as with sllv: a halfword of 0x0100
                // with a count of 2 gives 0x0400.
                c.A1 = t5 << (int)(t4 & 31);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sll(5, 2, (int)t4 & 31, c.A1, t5);
                }

                // jal 0x800ed728
                c.RA = 2148456976u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Const(31, c.RA);
                }

                // Afterwards only S0 and S1 are read back, so the arguments do not rely on the A
                // registers surviving the call.
                func_800ED728(c, memory);

                // ori $a0, $zero, 0x1
                c.A0 = (uint)(ushort)(((uint)(ushort)(uint)(0u)) | ((uint)(ushort)(uint)((uint)1u)));
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Ori(4, 0, unchecked((ushort)(ushort)1), c.A0, 0u);
                }

                // jal 0x800ed728
                c.RA = 2148456984u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Const(31, c.RA);
                }

                func_800ED728(c, memory);

                // ori $a0, $zero, 0x3
                c.A0 = (uint)(ushort)(((uint)(ushort)(uint)(0u)) | ((uint)(ushort)(uint)((uint)3u)));
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Ori(4, 0, unchecked((ushort)(ushort)3), c.A0, 0u);
                }

                // or $a1, $s1, $zero
                c.A1 = c.S1;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(5, 17, c.A1);
                }

                // or $a2, $s0, $zero
                c.A2 = c.S0;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(6, 16, c.A2);
                }

                // jal 0x800ed728
                c.RA = 2148457000u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Const(31, c.RA);
                }

                func_800ED728(c, memory);

                // or $v0, $s0, $zero
                c.V0 = c.S0;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(2, 16, c.V0);
                }
            }
            else
            {
                // or $a0, $s1, $zero
                c.A0 = c.S1;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(4, 17, c.A0);
                }

                // or $a1, $s0, $zero
                c.A1 = c.S0;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(5, 16, c.A1);
                }

                // jal 0x800ed048
                c.RA = 2148457020u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Const(31, c.RA);
                }

                func_800ED048(c, memory);

                // or $v0, $s0, $zero
                c.V0 = c.S0;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(2, 16, c.V0);
                }
            }

            // lw $ra, 0x18($sp)
            var t6 = c.SP + 24u;
            // The epilogue reloads RA, S1 and S0 from the slots written on entry, then releases
            // the 32 bytes; V0 is not touched, so the return value stands.
            c.RA = m.ReadU32(t6);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(31, t6, c.RA);
            }

            // lw $s1, 0x14($sp)
            var t7 = c.SP + 20u;
            c.S1 = m.ReadU32(t7);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(17, t7, c.S1);
            }

            // lw $s0, 0x10($sp)
            var t8 = c.SP + 16u;
            c.S0 = m.ReadU32(t8);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(16, t8, c.S0);
            }

            // addiu $sp, $sp, 0x20
            var t9 = c.SP;
            c.SP = c.SP + 32u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(29, 29, unchecked((short)(short)32), c.SP, t9);
            }
        }

        /// <summary>
        /// Function at 0x800EDA58.
        /// Original ROM address: 0x800EDA58.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void _spu_read(CpuContext c, IMemory memory)
        {
            var m = (PSMemory)memory;
            ExecutionTrace.Enter(0x800EDA58u);
            // addiu $sp, $sp, -0x20
            var t6 = c.SP;
            // This frame matches _spu_write's, but RA is stored later, just before the first jal,
            // which is the last point at which it must be saved.
            c.SP = c.SP - 32u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(29, 29, unchecked((short)(short)-32), c.SP, t6);
            }

            // sw $s1, 0x14($sp)
            m.WriteU32((uint)(c.SP + 20u), c.S1);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(17, c.SP + 20u, c.S1);
            }

            // or $s1, $a0, $zero
            c.S1 = c.A0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(17, 4, c.S1);
            }

            // sw $s0, 0x10($sp)
            m.WriteU32((uint)(c.SP + 16u), c.S0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(16, c.SP + 16u, c.S0);
            }

            // or $s0, $a1, $zero
            c.S0 = c.A1;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(16, 5, c.S0);
            }

            // lui $v0, 0x8017
            c.V0 = 2148990976u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(2, c.V0);
            }

            // lh $v0, -0x2680($v0)
            var t7 = c.V0 - 0x2680u;
            // As in _spu_write, this halfword is shifted left by the word at 0x80170000-0x2658 to
            // form A1 for the first call.
            c.V0 = m.ReadU16(t7);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lh(2, t7, c.V0);
            }

            // lui $a1, 0x8017
            c.A1 = 2148990976u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(5, c.A1);
            }

            // lw $a1, -0x2658($a1)
            var t8 = c.A1 - 0x2658u;
            c.A1 = m.ReadU32(t8);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(5, t8, c.A1);
            }

            // ori $a0, $zero, 0x2
            c.A0 = (uint)(ushort)(((uint)(ushort)(uint)(2u)) | ((uint)(ushort)(uint)((uint)2u)));
            // Evaluates to 2, the first step code.
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(4, 0, unchecked((ushort)(ushort)2), c.A0, 0u);
            }

            // sw $ra, 0x18($sp)
            m.WriteU32((uint)(c.SP + 24u), c.RA);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(31, c.SP + 24u, c.RA);
            }

            // sllv $a1, $v0, $a1
            var t9 = c.A1;
            var ta = c.V0;
            // Same shift as in _spu_write: only the low five bits of the count apply.
            c.A1 = ta << (int)(t9 & 31);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sll(5, 2, (int)t9 & 31, c.A1, ta);
            }

            // jal 0x800ed728
            c.RA = 2148457100u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }

            func_800ED728(c, memory);

            // or $a0, $zero, $zero
            c.A0 = 0u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(4, 0, c.A0);
            }

            // jal 0x800ed728
            c.RA = 2148457108u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }

            func_800ED728(c, memory);

            // ori $a0, $zero, 0x3
            c.A0 = (uint)(ushort)(((uint)(ushort)(uint)(0u)) | ((uint)(ushort)(uint)((uint)3u)));
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(4, 0, unchecked((ushort)(ushort)3), c.A0, 0u);
            }

            // or $a1, $s1, $zero
            c.A1 = c.S1;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(5, 17, c.A1);
            }

            // or $a2, $s0, $zero
            c.A2 = c.S0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(6, 16, c.A2);
            }

            // jal 0x800ed728
            c.RA = 2148457124u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }

            func_800ED728(c, memory);

            // or $v0, $s0, $zero
            c.V0 = c.S0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(2, 16, c.V0);
            }

            // lw $ra, 0x18($sp)
            var tb = c.SP + 24u;
            // Restores RA, S1 and S0 in that order and then frees the frame; V0 is preserved.
            c.RA = m.ReadU32(tb);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(31, tb, c.RA);
            }

            // lw $s1, 0x14($sp)
            var tc = c.SP + 20u;
            c.S1 = m.ReadU32(tc);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(17, tc, c.S1);
            }

            // lw $s0, 0x10($sp)
            var td = c.SP + 16u;
            c.S0 = m.ReadU32(td);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(16, td, c.S0);
            }

            // addiu $sp, $sp, 0x20
            var te = c.SP;
            c.SP = c.SP + 32u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(29, 29, unchecked((short)(short)32), c.SP, te);
            }
        }

        /// <summary>
        /// Function at 0x800EDAC0.
        /// Original ROM address: 0x800EDAC0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void _spu_FsetRXX(CpuContext c, IMemory memory)
        {
            var m = (PSMemory)memory;
            ExecutionTrace.Enter(0x800EDAC0u);
            // Function recovered as a leaf function.
            // bnez $a2
            // sll $v0, $a0, 1
            var tf = c.A0;
            // Turns index A0 into a byte offset (index 3 gives 6); it is computed before the test
            // because the sll sits in the bnez delay slot.
            c.V0 = c.A0 << 1;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sll(2, 4, 1, c.V0, tf);
            }

            // A zero A2 stores A1 unchanged; any nonzero A2 stores A1 shifted right by the word at
            // 0x80170000-0x2658.
            if (c.A2 == 0u)
            {
                // lui $v1, 0x8017
                c.V1 = 2148990976u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lui(3, c.V1);
                }

                // lw $v1, -0x267c($v1)
                var t10 = c.V1 - 0x267Cu;
                // The table base pointer is the word at 0x8016D984 (0x80170000-0x267C).
                c.V1 = m.ReadU32(t10);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(3, t10, c.V1);
                }

                // addu $v0, $v0, $v1
                var t11 = c.V0;
                var t12 = c.V1;
                c.V0 = t11 + t12;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Add(2, 2, 3, c.V0, t11, t12);
                }

                // sh $a1, 0($v0)
                m.WriteU16((uint)(c.V0), (ushort)c.A1);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sh(5, c.V0, c.A1);
                }
            }
            else
            {
                // lui $a0, 0x8017
                c.A0 = 2148990976u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lui(4, c.A0);
                }

                // lw $a0, -0x267c($a0)
                var t13 = c.A0 - 0x267Cu;
                c.A0 = m.ReadU32(t13);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(4, t13, c.A0);
                }

                // lui $v1, 0x8017
                c.V1 = 2148990976u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lui(3, c.V1);
                }

                // lw $v1, -0x2658($v1)
                var t14 = c.V1 - 0x2658u;
                c.V1 = m.ReadU32(t14);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(3, t14, c.V1);
                }

                // addu $v0, $v0, $a0
                var t15 = c.V0;
                var t16 = c.A0;
                c.V0 = t15 + t16;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Add(2, 2, 4, c.V0, t15, t16);
                }

                // srlv $v1, $a1, $v1
                var t17 = c.V1;
                var t18 = c.A1;
                // Logical right shift by the low five bits of the count: a value of 0x1000 with a
                // count of 3 stores 0x0200.
                c.V1 = t18 >> (int)(t17 & 31);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Srl(3, 5, (int)t17 & 31, c.V1, t18);
                }

                // sh $v1, 0($v0)
                m.WriteU16((uint)(c.V0), (ushort)c.V1);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sh(3, c.V0, c.V1);
                }
            }
        }

        /// <summary>
        /// Function at 0x800EDB08.
        /// Original ROM address: 0x800EDB08.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void _spu_FsetRXXa(CpuContext c, IMemory memory)
        {
            var m = (PSMemory)memory;
            ExecutionTrace.Enter(0x800EDB08u);
            // Function recovered as a leaf function.
            // lui $v0, 0x8017
            c.V0 = 2148990976u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(2, c.V0);
            }

            // lw $v0, -0x265c($v0)
            var t19 = c.V0 - 0x265Cu;
            // A nonzero word at 0x80170000-0x265C turns on the rounding step; zero goes straight
            // to the shift and store.
            c.V0 = m.ReadU32(t19);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, t19, c.V0);
            }

            // beqz $v0
            // or $a2, $a0, $zero
            c.A2 = c.A0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(6, 4, c.A2);
            }

            if (c.V0 != 0u)
            {
                // lui $a0, 0x8017
                c.A0 = 2148990976u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lui(4, c.A0);
                }

                // lw $a0, -0x2654($a0)
                var t1a = c.A0 - 0x2654u;
                // The divisor comes from the word at 0x80170000-0x2654.
                c.A0 = m.ReadU32(t1a);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(4, t1a, c.A0);
                }

                // divu $zero, $a1, $a0
                var t1b = c.A1;
                var t1c = c.A0;
                // The guard is needed because C# unsigned division by zero throws
                // DivideByZeroException.
                if (t1c != 0u)
                {
                    c.LO = t1b / t1c;
                    c.HI = t1b % t1c;
                }

                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Div(5, 4, c.HI, c.LO, t1b, t1c, false);
                }

                // break 7
                if (c.A0 == 0u)
                {
                    Bios.Break(c, memory);
                }

                // mfhi $v0
                c.V0 = c.HI;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Mfhi(2, c.V0, c.HI);
                }

                // beqz $v0
                if (c.V0 != 0u)
                {
                    // lui $v0, 0x8017
                    c.V0 = 2148990976u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lui(2, c.V0);
                    }

                    // lw $v0, -0x2650($v0)
                    var t1d = c.V0 - 0x2650u;
                    c.V0 = m.ReadU32(t1d);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lw(2, t1d, c.V0);
                    }

                    // addu $a1, $a1, $a0
                    var t1e = c.A1;
                    var t1f = c.A0;
                    c.A1 = t1e + t1f;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Add(5, 5, 4, c.A1, t1e, t1f);
                    }

                    // nor $v0, $zero, $v0
                    var t20 = 0u;
                    var t21 = c.V0;
                    // nor with zero is a bitwise NOT, which turns the word into a mask that clears
                    // those bits.
                    c.V0 = ~(t20 | t21);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Bitwise(2, 0, 2, c.V0, t20, t21);
                    }

                    // and $a1, $a1, $v0
                    var t22 = c.A1;
                    var t23 = c.V0;
                    c.A1 = t22 & t23;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Bitwise(5, 5, 2, c.A1, t22, t23);
                    }
                }
            }

            // lui $v0, 0x8017
            c.V0 = 2148990976u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(2, c.V0);
            }

            // lw $v0, -0x2658($v0)
            var t24 = c.V0 - 0x2658u;
            c.V0 = m.ReadU32(t24);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, t24, c.V0);
            }

            // srlv $a3, $a1, $v0
            var t25 = c.V0;
            var t26 = c.A1;
            // A3 is the rounded value shifted right by the shift count; it is what gets stored or
            // returned for index -1.
            c.A3 = t26 >> (int)(t25 & 31);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Srl(7, 5, (int)t25 & 31, c.A3, t26);
            }

            // addiu $v0, $zero, -0x2
            c.V0 = unchecked((uint)((int)(short)-2));
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(2, c.V0);
            }

            // beq $a2, $v0
            var isMinusTwo = c.A2 == c.V0;

            // addiu $v0, $zero, -0x1
            c.V0 = unchecked((uint)((int)(short)-1));
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(2, c.V0);
            }

            // beq $a2, $v0
            var isMinusOne = c.A2 == c.V0;

            // or $v0, $a1, $zero
            c.V0 = c.A1;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(2, 5, c.V0);
            }

            // Index -1 returns the shifted value cut to 16 bits, and index -2 returns A1; neither
            // writes anything. Any other index stores the shifted value at base + 2*index and
            // returns A1.
            if (isMinusOne)
            {
                // andi $v0, $a3, 0xffff
                var t27 = c.A3;
                c.V0 = (uint)(c.A3 & 65535u);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Andi(2, 7, unchecked((ushort)(ushort)65535), c.V0, t27);
                }
            }
            else if (!isMinusTwo)
            {
                // lui $a0, 0x8017
                c.A0 = 2148990976u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lui(4, c.A0);
                }

                // lw $a0, -0x267c($a0)
                var t28 = c.A0 - 0x267Cu;
                c.A0 = m.ReadU32(t28);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(4, t28, c.A0);
                }

                // sll $v1, $a2, 1
                var t29 = c.A2;
                // Doubles the index into a byte offset: index 5 lands 10 bytes past the base
                // pointer from 0x80170000-0x267C.
                c.V1 = c.A2 << 1;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sll(3, 6, 1, c.V1, t29);
                }

                // addu $v1, $v1, $a0
                var t2a = c.V1;
                var t2b = c.A0;
                c.V1 = t2a + t2b;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Add(3, 3, 4, c.V1, t2a, t2b);
                }

                // sh $a3, 0($v1)
                m.WriteU16((uint)(c.V1), (ushort)c.A3);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sh(7, c.V1, c.A3);
                }
            }
        }

        /// <summary>
        /// Function at 0x800EDBAC.
        /// Original ROM address: 0x800EDBAC.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void _spu_FgetRXXa(CpuContext c, IMemory memory)
        {
            var m = (PSMemory)memory;
            ExecutionTrace.Enter(0x800EDBACu);
            // Function recovered as a leaf function.
            // lui $v0, 0x8017
            c.V0 = 2148990976u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(2, c.V0);
            }

            // lw $v0, -0x267c($v0)
            var t2c = c.V0 - 0x267Cu;
            // Reads the same base pointer, from the word at 0x80170000-0x267C, as the two setter
            // routines.
            c.V0 = m.ReadU32(t2c);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, t2c, c.V0);
            }

            // sll $a0, $a0, 1
            var t2d = c.A0;
            // Doubles the index into a byte offset: index 4 reads base+8.
            c.A0 = c.A0 << 1;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sll(4, 4, 1, c.A0, t2d);
            }

            // addu $a0, $a0, $v0
            var t2e = c.A0;
            var t2f = c.V0;
            c.A0 = t2e + t2f;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Add(4, 4, 2, c.A0, t2e, t2f);
            }

            // addiu $v0, $zero, -0x1
            c.V0 = unchecked((uint)((int)(short)-1));
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(2, c.V0);
            }

            // lh $a0, 0($a0)
            var t30 = c.A0;
            // The entry is sign-extended, so a stored 0x8000 becomes 0xFFFF8000 and that sign
            // carries into the shifted result.
            c.A0 = unchecked((uint)(int)(short)m.ReadU16((uint)(c.A0)));
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lh(4, t30, c.A0);
            }

            // beq $a1, $v0
            if (c.A1 == c.V0)
            {
                // or $v0, $a0, $zero
                c.V0 = c.A0;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(2, 4, c.V0);
                }
            }
            else
            {
                // lui $v0, 0x8017
                c.V0 = 2148990976u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lui(2, c.V0);
                }

                // lw $v0, -0x2658($v0)
                var t31 = c.V0 - 0x2658u;
                c.V0 = m.ReadU32(t31);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(2, t31, c.V0);
                }

                // sllv $v0, $a0, $v0
                var t32 = c.V0;
                var t33 = c.A0;
                c.V0 = t33 << (int)(t32 & 31);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sll(2, 4, (int)t32 & 31, c.V0, t33);
                }
            }
        }

        /// <summary>
        /// Function at 0x800EDBE8.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800EDBE8(CpuContext c, IMemory memory)
        {
            ExecutionTrace.Enter(0x800EDBE8u);
            // T2 holds the target address handed to Dispatcher.Call; T1 is set to 7 and left in
            // the context, since nothing here reads it.
            c.T2 = 176u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(10, c.T2);
            }

            c.T1 = 7u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(9, c.T1);
            }

            // Control leaves through the dispatcher rather than a direct call, and nothing runs
            // after it in this routine.
            Dispatcher.Call(c, memory, c.T2);
        }
    }
}
