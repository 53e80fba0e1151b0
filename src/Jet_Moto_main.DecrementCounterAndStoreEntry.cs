/*
 * Each statement carries out the MIPS instruction named in the comment above it, working on the
 * CpuContext registers and PSMemory that are passed in. When Pgxp.CpuTracking is on, every step
 * reports the same operation to PgxpCpu using MIPS register numbers (2 is $v0, 3 is $v1, 5 is $a1,
 * 7 is $a3, 29 is $sp). Arguments arrive in A0 to A3, with a fifth at SP+0x10, and results come
 * back in V0 or through the pointers in A0 and A1. One routine steps a global counter down and
 * stores the address of a 24-byte entry. Another writes a pair of halfwords taken from A3 or from
 * a record, and the last tests whether two three-word points lie closer than a radius in A1.
 */
using System.Runtime.CompilerServices;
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
        /// Decrements the 32-bit counter at GP+0x7D8 and writes it back; for a non-negative new
        /// value N it then stores the address of 24-byte entry N through A0. Entries 0 to 40 are
        /// based on the pointer held at GP+0x648, and N of 41 or more is based on the fixed address
        /// 0x80163DA0. When N is negative, for example a counter of 0 becoming 0xFFFFFFFF, the
        /// counter is still stored but nothing is written through A0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DecrementCounterAndStoreEntry(CpuContext c, IMemory m)
        {
        // The cast throws InvalidCastException if the caller passes an IMemory that is not a
        // PSMemory.
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x80150950U);
        // lw $v0, 0x7D8($gp)
        c.V0 = mem.ReadU32(c.GP + 0x7D8U);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.GP + 0x7D8U, c.V0); }
    
        // addiu $a1, $v0, -0x1
        c.A1 = c.V0 - 1U;
        // The new value is written back before any range check, so the counter falls on every
        // call, even below zero.
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(5, 2, unchecked((short)0xFFFF), c.A1, c.V0); }
    
        // sw $a1, 0x7D8($gp)
        mem.WriteU32(c.GP + 0x7D8U, c.A1);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(5, c.GP + 0x7D8U, c.A1); }
    
        // sltiu $v0, $a1, 0x29
        c.V0 = c.A1 < 0x29U ? 1U : 0U;
        // Unsigned compare: V0 is 1 for N below 41 (0x29). A negative N reads as a huge unsigned
        // value and gives 0, but the sign test below already skips that case.
        if (Pgxp.CpuTracking) { PgxpCpu.Sltiu(2, 5, 0x29, c.V0, c.A1); }
    
        // bltz $a1
        if (unchecked((int)c.A1) >= 0)
        {
            // Both branches scale the index the same way: (N << 1) + N is 3N, and shifting that
            // left by 3 gives 24N, so N = 4 yields an offset of 96 bytes.
            if (c.V0 != 0U)
            {
                // sll $v0, $a1, 1
                c.V0 = c.A1 << 1;
                if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 5, 1, c.V0, c.A1); }
    
                // lw $v1, 0x648($gp)
                c.V1 = mem.ReadU32(c.GP + 0x648U);
                // The base for the low range is whatever pointer the global at GP+0x648 holds,
                // read fresh on each call.
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.GP + 0x648U, c.V1); }
    
                // addu $v0, $v0, $a1
                {
                    uint lhs = c.V0, rhs = c.A1;
                    c.V0 = lhs + rhs;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 5, c.V0, lhs, rhs); }
                }
    
                // sll $v0, $v0, 3
                {
                    uint src = c.V0;
                    c.V0 = src << 3;
                    if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 3, c.V0, src); }
                }
    
                // addu $v1, $v1, $v0
                {
                    uint lhs = c.V1, rhs = c.V0;
                    c.V1 = lhs + rhs;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 3, 2, c.V1, lhs, rhs); }
                }
    
                // sw $v1, 0x0($a0)
                mem.WriteU32(c.A0 + 0x0U, c.V1);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.A0 + 0x0U, c.V1); }
            }
            else
            {
                // sll $v0, $a1, 1
                c.V0 = c.A1 << 1;
                if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 5, 1, c.V0, c.A1); }
    
                // addu $v0, $v0, $a1
                {
                    uint lhs = c.V0, rhs = c.A1;
                    c.V0 = lhs + rhs;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 5, c.V0, lhs, rhs); }
                }
    
                // sll $v0, $v0, 3
                {
                    uint src = c.V0;
                    c.V0 = src << 3;
                    if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 3, c.V0, src); }
                }
    
                // lui $v1, 0x8016
                c.V1 = 0x80160000U;
                // For N of 41 or more the base is the constant 0x80163DA0, built with lui and
                // addiu. With N = 41 the stored address is 0x80163DA0 + 984 = 0x80164178.
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
    
                // addiu $v1, $v1, 0x3DA0
                {
                    uint src = c.V1;
                    c.V1 = src + 0x3DA0U;
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(3, 3, unchecked((short)0x3DA0), c.V1, src); }
                }
    
                // addu $v0, $v0, $v1
                {
                    uint lhs = c.V0, rhs = c.V1;
                    c.V0 = lhs + rhs;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs); }
                }
    
                // sw $v0, 0x0($a0)
                mem.WriteU32(c.A0 + 0x0U, c.V0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.A0 + 0x0U, c.V0); }
            }
        }
    
        // lw $v0, 0x7D8($gp)
        c.V0 = mem.ReadU32(c.GP + 0x7D8U);
        // The counter is read again, so the caller gets the newly stored value in V0 on every
        // path, including the negative one.
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.GP + 0x7D8U, c.V0); }
    
    }
    
        /// <summary>
        /// Writes one halfword through A0 and one through A1. When the low 16 bits of A3 are zero,
        /// both come from offsets 0x10 and 0x12 of the record at A2. Otherwise the low half of A3
        /// goes to A0, and the halfword in the fifth-argument slot at SP+0x10 goes to A1. V0 ends
        /// as the original A3 in the second case and as the last copied halfword in the first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801509B0(CpuContext c, IMemory m)
        {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x801509B0U);
        // or $v0, $a3, $zero
        c.V0 = c.A3;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 7, c.V0); }
    
        // lh $v1, 0x10($sp)
        c.V1 = mem.ReadU16(c.SP + 0x10U);
        // SP+0x10 is where the MIPS O32 calling convention places the fifth argument, just past
        // the four register arguments' home slots.
        if (Pgxp.CpuTracking) { PgxpCpu.Lh(3, c.SP + 0x10U, c.V1); }
    
        // sll $a3, $a3, 16
        {
            uint src = c.A3;
            c.A3 = src << 16;
            if (Pgxp.CpuTracking) { PgxpCpu.Sll(7, 7, 16, c.A3, src); }
        }
    
        // Shifting A3 left by 16 keeps only its low halfword, so a value such as 0x12340000 counts
        // as zero here and takes the record path.
        if (c.A3 == 0U)
        {
            // lh $v0, 0x10($a2)
            c.V0 = mem.ReadU16(c.A2 + 0x10U);
            if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, c.A2 + 0x10U, c.V0); }
    
            // sh $v0, 0x0($a0)
            mem.WriteU16(c.A0 + 0x0U, (ushort)c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.A0 + 0x0U, c.V0); }
    
            // lh $v0, 0x12($a2)
            c.V0 = mem.ReadU16(c.A2 + 0x12U);
            if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, c.A2 + 0x12U, c.V0); }
    
            // sh $v0, 0x0($a1)
            mem.WriteU16(c.A1 + 0x0U, (ushort)c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.A1 + 0x0U, c.V0); }
        }
        else
        {
            // sh $v0, 0x0($a0)
            mem.WriteU16(c.A0 + 0x0U, (ushort)c.V0);
            // These sh writes store only the low 16 bits of each register.
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.A0 + 0x0U, c.V0); }
    
            // sh $v1, 0x0($a1)
            mem.WriteU16(c.A1 + 0x0U, (ushort)c.V1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(3, c.A1 + 0x0U, c.V1); }
        }
    }
    
        /// <summary>
        /// Returns 1 in V0 when A1 is above 46340 (0xB504), or when the squared distance between
        /// the three-word points at A0 and A2 is less than A1 squared; otherwise it returns 0.
        /// 46340 squared is 2147395600, below 2^31, while 46341 squared is not, so for A1 from 0 to
        /// 46340 the A1*A1 taken from LO stays a positive signed value. The distance path also
        /// overwrites T0, T1, A3, HI and LO.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801509F4(CpuContext c, IMemory m)
        {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x801509F4U);
        // ori $v0, $zero, 0xB504
        c.V0 = 0xB504U;
        if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 0xB504, c.V0, 0U); }
    
        // slt $v0, $v0, $a1
        {
            uint cmpLhs = c.V0, cmpRhs = c.A1;
            // Signed compare: 0xB504 < A1 sets V0, which selects the early return of 1.
            c.V0 = unchecked((int)cmpLhs < (int)cmpRhs) ? 1U : 0U;
            if (Pgxp.CpuTracking) { PgxpCpu.Slt(2, 2, 5, c.V0, cmpLhs, cmpRhs); }
        }
    
        if (c.V0 != 0U)
        {
            // addiu $sp, $sp, -0x10
            {
                uint src = c.SP;
                // Both branches open the same 16-byte frame, so the single release at the end
                // balances either path.
                c.SP = src + 0xFFFFFFF0U;
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, unchecked((short)0xFFF0), c.SP, src); }
            }
    
            // ori $v0, $zero, 0x1
            c.V0 = 1U;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 0x1, c.V0, 0U); }
        }
        else
        {
            // addiu $sp, $sp, -0x10
            {
                uint src = c.SP;
                c.SP = src + 0xFFFFFFF0U;
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, unchecked((short)0xFFF0), c.SP, src); }
            }
    
            // lw $v0, 0x0($a0)
            c.V0 = mem.ReadU32(c.A0 + 0x0U);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.A0 + 0x0U, c.V0); }
    
            // lw $v1, 0x0($a2)
            c.V1 = mem.ReadU32(c.A2 + 0x0U);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.A2 + 0x0U, c.V1); }
    
            // subu $v0, $v0, $v1
            {
                uint lhs = c.V0, rhs = c.V1;
                c.V0 = lhs - rhs;
                if (Pgxp.CpuTracking) { PgxpCpu.Sub(2, 2, 3, c.V0, lhs, rhs); }
            }
    
            // mult $v0, $v0
            {
                // For each axis, the words at offsets 0, 4 and 8 are subtracted and the difference
                // is squared with a signed 64-bit multiply. Only LO is used afterwards, so each
                // square is kept modulo 2^32.
                long result = (long)(int)c.V0 * (long)(int)c.V0;
                c.LO = unchecked((uint)result);
                c.HI = unchecked((uint)((ulong)result >> 32));
                if (Pgxp.CpuTracking) { PgxpCpu.Mult(2, 2, c.HI, c.LO, c.V0, c.V0, true); }
            }
    
            // sw $v0, 0x0($sp)
            mem.WriteU32(c.SP + 0x0U, c.V0);
            // The stack slot receives the difference itself, not its square.
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 0x0U, c.V0); }
    
            // lw $v0, 0x4($a0)
            c.V0 = mem.ReadU32(c.A0 + 0x4U);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.A0 + 0x4U, c.V0); }
    
            // lw $v1, 0x4($a2)
            c.V1 = mem.ReadU32(c.A2 + 0x4U);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.A2 + 0x4U, c.V1); }
    
            // mflo $t0
            c.T0 = c.LO;
            // The first square is copied out of LO here, before the next mult overwrites it. A3
            // takes the second square and V1 the third in the same way.
            if (Pgxp.CpuTracking) { PgxpCpu.Mflo(8, c.T0, c.LO); }
    
            // subu $v0, $v0, $v1
            {
                uint lhs = c.V0, rhs = c.V1;
                c.V0 = lhs - rhs;
                if (Pgxp.CpuTracking) { PgxpCpu.Sub(2, 2, 3, c.V0, lhs, rhs); }
            }
    
            // mult $v0, $v0
            {
                long result = (long)(int)c.V0 * (long)(int)c.V0;
                c.LO = unchecked((uint)result);
                c.HI = unchecked((uint)((ulong)result >> 32));
                if (Pgxp.CpuTracking) { PgxpCpu.Mult(2, 2, c.HI, c.LO, c.V0, c.V0, true); }
            }
    
            // sw $v0, 0x4($sp)
            mem.WriteU32(c.SP + 0x4U, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 0x4U, c.V0); }
    
            // lw $v0, 0x8($a0)
            c.V0 = mem.ReadU32(c.A0 + 0x8U);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.A0 + 0x8U, c.V0); }
    
            // lw $v1, 0x8($a2)
            c.V1 = mem.ReadU32(c.A2 + 0x8U);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.A2 + 0x8U, c.V1); }
    
            // mflo $a3
            c.A3 = c.LO;
            if (Pgxp.CpuTracking) { PgxpCpu.Mflo(7, c.A3, c.LO); }
    
            // subu $v0, $v0, $v1
            {
                uint lhs = c.V0, rhs = c.V1;
                c.V0 = lhs - rhs;
                if (Pgxp.CpuTracking) { PgxpCpu.Sub(2, 2, 3, c.V0, lhs, rhs); }
            }
    
            // mult $v0, $v0
            {
                long result = (long)(int)c.V0 * (long)(int)c.V0;
                c.LO = unchecked((uint)result);
                c.HI = unchecked((uint)((ulong)result >> 32));
                if (Pgxp.CpuTracking) { PgxpCpu.Mult(2, 2, c.HI, c.LO, c.V0, c.V0, true); }
            }
    
            // sw $v0, 0x8($sp)
            mem.WriteU32(c.SP + 0x8U, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 0x8U, c.V0); }
    
            // addu $v0, $t0, $a3
            c.V0 = c.T0 + c.A3;
            // Sum of the squares: with differences 3, 4 and 0 and A1 = 6, the sum is 25, which is
            // compared against 36 and gives 1.
            if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 8, 7, c.V0, c.T0, c.A3); }
    
            // mflo $v1
            c.V1 = c.LO;
            if (Pgxp.CpuTracking) { PgxpCpu.Mflo(3, c.V1, c.LO); }
    
            // addu $v0, $v0, $v1
            {
                uint lhs = c.V0, rhs = c.V1;
                c.V0 = lhs + rhs;
                if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs); }
            }
    
            // inside stays false on the negative path, so a sum that wraps past 2^31 returns 0.
            bool inside = false;
    
            // bltz $v0
            if (unchecked((int)c.V0) < 0)
            {
                // mult $a1, $a1
                long result = (long)(int)c.A1 * (long)(int)c.A1;
                // On the negative path this product is never read; it only leaves HI and LO
                // holding A1 squared.
                c.LO = unchecked((uint)result);
                c.HI = unchecked((uint)((ulong)result >> 32));
                if (Pgxp.CpuTracking) { PgxpCpu.Mult(5, 5, c.HI, c.LO, c.A1, c.A1, true); }
            }
            else
            {
                // mult $a1, $a1
                {
                    long result = (long)(int)c.A1 * (long)(int)c.A1;
                    c.LO = unchecked((uint)result);
                    c.HI = unchecked((uint)((ulong)result >> 32));
                    if (Pgxp.CpuTracking) { PgxpCpu.Mult(5, 5, c.HI, c.LO, c.A1, c.A1, true); }
                }
    
                // mflo $t1
                c.T1 = c.LO;
                if (Pgxp.CpuTracking) { PgxpCpu.Mflo(9, c.T1, c.LO); }
    
                // slt $v0, $v0, $t1
                {
                    uint cmpLhs = c.V0, cmpRhs = c.T1;
                    c.V0 = unchecked((int)cmpLhs < (int)cmpRhs) ? 1U : 0U;
                    if (Pgxp.CpuTracking) { PgxpCpu.Slt(2, 2, 9, c.V0, cmpLhs, cmpRhs); }
                }
    
                // Only a sum strictly below A1 squared counts as inside; equality gives 0.
                inside = c.V0 != 0U;
    
                // ori $v0, $zero, 0x1
                c.V0 = 1U;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 0x1, c.V0, 0U); }
            }
    
            // V0 already holds 1 from the non-negative branch. A point that is not inside, or a
            // wrapped sum, drops it to 0.
            if (!inside)
            {
                // or $v0, $zero, $zero
                c.V0 = 0U;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 0, c.V0); }
            }
        }
    
        // addiu $sp, $sp, 0x10
        {
            // Releases the 16-byte frame opened in either branch, restoring SP to its entry value.
            uint src = c.SP;
            c.SP = src + 0x10U;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, 0x0010, c.SP, src); }
        }
    
        return;
    }
    
    }
}
