using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    // $a0 = angle vector (x, y, z as shorts), $a1 = output 3x3 matrix of shorts
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void RotMatrixYXZ(CpuContext c, IMemory m)
    {
        // Writes nine 16-bit entries, row-major: (row, col) sits at (row*3+col)*2 bytes. V0
        // returns the output pointer. The cast throws InvalidCastException for any IMemory that is
        // not a PSMemory.
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x800FA748);
        uint src, lhs, rhs, addr;
        ulong prod;

        // lh $t7, 0x0($a0)
        addr = c.A0;
        // lh sign-extends, so stored halfwords of 0x8000 and above test negative at the branch
        // below.
        c.T7 = (uint)(short)mem.ReadU16(addr);
        // Tracker calls run only while Pgxp.CpuTracking is set. Their leading numbers are MIPS
        // register numbers (15 = t7, 24 = t8, 25 = t9) and must match the field being assigned.
        if (Pgxp.CpuTracking) PgxpCpu.Lh(15, addr, c.T7);
        // move $v0, $a1
        c.V0 = c.A1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 5, c.V0);
        // Negative angles use symmetry. The table is indexed with (-a)&0xFFF and only the low half
        // is negated, so the low half is odd in the angle and the high half even. For example, -1
        // reads entry 1, 4100 reads entry 4 and -4096 reads entry 0.
        if ((int)c.T7 >= 0)
        {
            // andi $t9, $t7, 0xFFF
            src = c.T7;
            c.T9 = c.T7 & 4095u;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(25, 15, (ushort)4095, c.T9, src);
            // sll $t8, $t9, 2
            src = c.T9;
            c.T8 = c.T9 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(24, 25, 2, c.T8, src);
            // lui $t9, 0x8017
            c.T9 = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(25, c.T9);
            // addu $t9, $t9, $t8
            lhs = c.T9; rhs = c.T8;
            c.T9 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(25, 25, 24, c.T9, lhs, rhs);
            // lw $t9, -0x140C($t9)
            addr = c.T9 - 5132u;
            c.T9 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(25, addr, c.T9);
            // sll $t8, $t9, 16
            src = c.T9;
            c.T8 = c.T9 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(24, 25, 16, c.T8, src);
            // sra $t3, $t8, 16
            src = c.T8;
            // Shifting left 16 and then arithmetically right sign-extends the low halfword; call
            // it sX. Both arms leave T3 = sX and T6 = -sX, and T6 is later stored at offset 0xA.
            c.T3 = (uint)((int)c.T8 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(11, 24, 16, c.T3, src);
            // subu $t6, $zero, $t3
            rhs = c.T3;
            c.T6 = 0u - rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(14, 0, 11, c.T6, 0u, rhs);
            // sra $t0, $t9, 16
            src = c.T9;
            // This is the sign-extended high halfword; call it cX. It is a factor in four entries:
            // offsets 4, 6, 8 and 0x10.
            c.T0 = (uint)((int)c.T9 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(8, 25, 16, c.T0, src);
        }
        else
        {
            // andi $t9, $t7, 0xFFF
            src = c.T7;
            c.T9 = c.T7 & 4095u;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(25, 15, (ushort)4095, c.T9, src);
            // subu $t7, $zero, $t7
            rhs = c.T7;
            // rhs is captured before T7 is overwritten so the tracker receives the old value. The
            // same capture into src, lhs or rhs comes before every step whose destination is also
            // a source.
            c.T7 = 0u - rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(15, 0, 15, c.T7, 0u, rhs);
            // andi $t7, $t7, 0xFFF
            src = c.T7;
            c.T7 = c.T7 & 4095u;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(15, 15, (ushort)4095, c.T7, src);
            // sll $t8, $t7, 2
            src = c.T7;
            c.T8 = c.T7 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(24, 15, 2, c.T8, src);
            // lui $t9, 0x8017
            c.T9 = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(25, c.T9);
            // addu $t9, $t9, $t8
            lhs = c.T9; rhs = c.T8;
            c.T9 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(25, 25, 24, c.T9, lhs, rhs);
            // lw $t9, -0x140C($t9)
            addr = c.T9 - 5132u;
            c.T9 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(25, addr, c.T9);
            // sll $t6, $t9, 16
            src = c.T9;
            c.T6 = c.T9 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(14, 25, 16, c.T6, src);
            // sra $t6, $t6, 16
            src = c.T6;
            c.T6 = (uint)((int)c.T6 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(14, 14, 16, c.T6, src);
            // subu $t3, $zero, $t6
            rhs = c.T6;
            c.T3 = 0u - rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(11, 0, 14, c.T3, 0u, rhs);
            // sra $t0, $t9, 16
            src = c.T9;
            c.T0 = (uint)((int)c.T9 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(8, 25, 16, c.T0, src);
        }

        // lh $t7, 0x2($a0)
        addr = c.A0 + 2u;
        // This branch handles the y angle the same way. Both arms leave T4 = sY (low half) and T1
        // = cY (high half).
        c.T7 = (uint)(short)mem.ReadU16(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(15, addr, c.T7);
        if ((int)c.T7 >= 0)
        {
            // andi $t9, $t7, 0xFFF
            src = c.T7;
            c.T9 = c.T7 & 4095u;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(25, 15, (ushort)4095, c.T9, src);
            // sll $t8, $t9, 2
            src = c.T9;
            c.T8 = c.T9 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(24, 25, 2, c.T8, src);
            // lui $t9, 0x8017
            c.T9 = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(25, c.T9);
            // addu $t9, $t9, $t8
            lhs = c.T9; rhs = c.T8;
            c.T9 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(25, 25, 24, c.T9, lhs, rhs);
            // lw $t9, -0x140C($t9)
            addr = c.T9 - 5132u;
            c.T9 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(25, addr, c.T9);
            // sll $t8, $t9, 16
            src = c.T9;
            c.T8 = c.T9 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(24, 25, 16, c.T8, src);
            // sra $t4, $t8, 16
            src = c.T8;
            c.T4 = (uint)((int)c.T8 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(12, 24, 16, c.T4, src);
            // sra $t1, $t9, 16
            src = c.T9;
            c.T1 = (uint)((int)c.T9 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(9, 25, 16, c.T1, src);
        }
        else
        {
            // andi $t9, $t7, 0xFFF
            src = c.T7;
            c.T9 = c.T7 & 4095u;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(25, 15, (ushort)4095, c.T9, src);
            // subu $t7, $zero, $t7
            rhs = c.T7;
            c.T7 = 0u - rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(15, 0, 15, c.T7, 0u, rhs);
            // andi $t7, $t7, 0xFFF
            src = c.T7;
            c.T7 = c.T7 & 4095u;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(15, 15, (ushort)4095, c.T7, src);
            // sll $t8, $t7, 2
            src = c.T7;
            c.T8 = c.T7 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(24, 15, 2, c.T8, src);
            // lui $t9, 0x8017
            c.T9 = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(25, c.T9);
            // addu $t9, $t9, $t8
            lhs = c.T9; rhs = c.T8;
            c.T9 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(25, 25, 24, c.T9, lhs, rhs);
            // lw $t9, -0x140C($t9)
            addr = c.T9 - 5132u;
            c.T9 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(25, addr, c.T9);
            // sll $t8, $t9, 16
            src = c.T9;
            c.T8 = c.T9 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(24, 25, 16, c.T8, src);
            // sra $t8, $t8, 16
            src = c.T8;
            c.T8 = (uint)((int)c.T8 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(24, 24, 16, c.T8, src);
            // subu $t4, $zero, $t8
            rhs = c.T8;
            c.T4 = 0u - rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(12, 0, 24, c.T4, 0u, rhs);
            // sra $t1, $t9, 16
            src = c.T9;
            c.T1 = (uint)((int)c.T9 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(9, 25, 16, c.T1, src);
        }

        // multu $t4, $t0
        lhs = c.T4; rhs = c.T0;
        // multu treats its operands as unsigned. The low 32 bits of a product are the same for
        // signed and unsigned inputs, and only LO is read, so sign-extended inputs still give
        // correct signed results. HI gets the upper bits and is not used here.
        prod = (ulong)lhs * (ulong)rhs; c.LO = (uint)prod; c.HI = (uint)(prod >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(12, 8, c.HI, c.LO, lhs, rhs, false);
        // lh $t7, 0x4($a0)
        addr = c.A0 + 4u;
        // The z angle is loaded early and stays in T7 until its branch. The stores in between do
        // not touch T7.
        c.T7 = (uint)(short)mem.ReadU16(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(15, addr, c.T7);
        // sh $t6, 0xA($a1)
        mem.WriteU16(c.A1 + 10u, (ushort)c.T6);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(14, c.A1 + 10u, c.T6);
        // mflo $t8
        c.T8 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(24, c.T8, c.LO);
        // sra $t6, $t8, 12
        src = c.T8;
        // The right shift by 12 rescales by 4096: 4096*4096 = 16777216, which gives 4096. The
        // arithmetic shift floors rather than truncating, so -1*1 gives -1, not 0.
        c.T6 = (uint)((int)c.T8 >> 12);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(14, 24, 12, c.T6, src);
        // multu $t1, $t0
        lhs = c.T1; rhs = c.T0;
        prod = (ulong)lhs * (ulong)rhs; c.LO = (uint)prod; c.HI = (uint)(prod >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(9, 8, c.HI, c.LO, lhs, rhs, false);
        // sh $t6, 0x4($a1)
        mem.WriteU16(c.A1 + 4u, (ushort)c.T6);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(14, c.A1 + 4u, c.T6);

        // Both arms store the pending cY*cX product to offset 0x10 before LO is replaced. In the
        // positive arm the masked angle goes to T9 first, because the mflo then overwrites T7.
        if ((int)c.T7 >= 0)
        {
            // andi $t9, $t7, 0xFFF
            src = c.T7;
            c.T9 = c.T7 & 4095u;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(25, 15, (ushort)4095, c.T9, src);
            // mflo $t7
            c.T7 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(15, c.T7, c.LO);
            // sra $t6, $t7, 12
            src = c.T7;
            c.T6 = (uint)((int)c.T7 >> 12);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(14, 15, 12, c.T6, src);
            // sh $t6, 0x10($a1)
            mem.WriteU16(c.A1 + 16u, (ushort)c.T6);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(14, c.A1 + 16u, c.T6);
            // sll $t8, $t9, 2
            src = c.T9;
            c.T8 = c.T9 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(24, 25, 2, c.T8, src);
            // lui $t9, 0x8017
            c.T9 = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(25, c.T9);
            // addu $t9, $t9, $t8
            lhs = c.T9; rhs = c.T8;
            c.T9 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(25, 25, 24, c.T9, lhs, rhs);
            // lw $t9, -0x140C($t9)
            addr = c.T9 - 5132u;
            c.T9 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(25, addr, c.T9);
            // sll $t8, $t9, 16
            src = c.T9;
            c.T8 = c.T9 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(24, 25, 16, c.T8, src);
            // sra $t5, $t8, 16
            src = c.T8;
            // Both z arms leave T5 = sZ (low half) and T2 = cZ (high half).
            c.T5 = (uint)((int)c.T8 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(13, 24, 16, c.T5, src);
            // sra $t2, $t9, 16
            src = c.T9;
            c.T2 = (uint)((int)c.T9 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(10, 25, 16, c.T2, src);
        }
        else
        {
            // andi $t9, $t7, 0xFFF
            src = c.T7;
            c.T9 = c.T7 & 4095u;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(25, 15, (ushort)4095, c.T9, src);
            // mflo $t8
            c.T8 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(24, c.T8, c.LO);
            // sra $t6, $t8, 12
            src = c.T8;
            c.T6 = (uint)((int)c.T8 >> 12);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(14, 24, 12, c.T6, src);
            // sh $t6, 0x10($a1)
            mem.WriteU16(c.A1 + 16u, (ushort)c.T6);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(14, c.A1 + 16u, c.T6);
            // subu $t7, $zero, $t7
            rhs = c.T7;
            c.T7 = 0u - rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(15, 0, 15, c.T7, 0u, rhs);
            // andi $t7, $t7, 0xFFF
            src = c.T7;
            c.T7 = c.T7 & 4095u;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(15, 15, (ushort)4095, c.T7, src);
            // sll $t8, $t7, 2
            src = c.T7;
            c.T8 = c.T7 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(24, 15, 2, c.T8, src);
            // lui $t9, 0x8017
            c.T9 = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(25, c.T9);
            // addu $t9, $t9, $t8
            lhs = c.T9; rhs = c.T8;
            c.T9 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(25, 25, 24, c.T9, lhs, rhs);
            // lw $t9, -0x140C($t9)
            addr = c.T9 - 5132u;
            c.T9 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(25, addr, c.T9);
            // sll $t8, $t9, 16
            src = c.T9;
            c.T8 = c.T9 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(24, 25, 16, c.T8, src);
            // sra $t8, $t8, 16
            src = c.T8;
            c.T8 = (uint)((int)c.T8 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(24, 24, 16, c.T8, src);
            // subu $t5, $zero, $t8
            rhs = c.T8;
            c.T5 = 0u - rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(13, 0, 24, c.T5, 0u, rhs);
            // sra $t2, $t9, 16
            src = c.T9;
            c.T2 = (uint)((int)c.T9 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(10, 25, 16, c.T2, src);
        }

        // multu $t5, $t0
        lhs = c.T5; rhs = c.T0;
        prod = (ulong)lhs * (ulong)rhs; c.LO = (uint)prod; c.HI = (uint)(prod >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(13, 8, c.HI, c.LO, lhs, rhs, false);
        // mflo $t7
        c.T7 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(15, c.T7, c.LO);
        // sra $t6, $t7, 12
        src = c.T7;
        c.T6 = (uint)((int)c.T7 >> 12);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(14, 15, 12, c.T6, src);
        // sh $t6, 0x6($a1)
        mem.WriteU16(c.A1 + 6u, (ushort)c.T6);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(14, c.A1 + 6u, c.T6);
        // multu $t2, $t0
        lhs = c.T2; rhs = c.T0;
        prod = (ulong)lhs * (ulong)rhs; c.LO = (uint)prod; c.HI = (uint)(prod >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(10, 8, c.HI, c.LO, lhs, rhs, false);
        // mflo $t7
        c.T7 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(15, c.T7, c.LO);
        // sra $t6, $t7, 12
        src = c.T7;
        c.T6 = (uint)((int)c.T7 >> 12);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(14, 15, 12, c.T6, src);
        // multu $t4, $t3
        lhs = c.T4; rhs = c.T3;
        prod = (ulong)lhs * (ulong)rhs; c.LO = (uint)prod; c.HI = (uint)(prod >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(12, 11, c.HI, c.LO, lhs, rhs, false);
        // sh $t6, 0x8($a1)
        mem.WriteU16(c.A1 + 8u, (ushort)c.T6);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(14, c.A1 + 8u, c.T6);
        // mflo $t7
        c.T7 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(15, c.T7, c.LO);
        // sra $t8, $t7, 12
        src = c.T7;
        // T8 = (sY*sX)>>12 is kept for offsets 0 and 2. It is shifted before the second multiply,
        // so the triple terms are rounded twice.
        c.T8 = (uint)((int)c.T7 >> 12);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(24, 15, 12, c.T8, src);
        // multu $t8, $t5
        lhs = c.T8; rhs = c.T5;
        prod = (ulong)lhs * (ulong)rhs; c.LO = (uint)prod; c.HI = (uint)(prod >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(24, 13, c.HI, c.LO, lhs, rhs, false);
        // mflo $t7
        c.T7 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(15, c.T7, c.LO);
        // sra $t6, $t7, 12
        src = c.T7;
        c.T6 = (uint)((int)c.T7 >> 12);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(14, 15, 12, c.T6, src);
        // multu $t1, $t2
        lhs = c.T1; rhs = c.T2;
        prod = (ulong)lhs * (ulong)rhs; c.LO = (uint)prod; c.HI = (uint)(prod >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(9, 10, c.HI, c.LO, lhs, rhs, false);
        // mflo $t7
        c.T7 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(15, c.T7, c.LO);
        // sra $t9, $t7, 12
        src = c.T7;
        c.T9 = (uint)((int)c.T7 >> 12);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(25, 15, 12, c.T9, src);
        // addu $t7, $t9, $t6
        lhs = c.T9; rhs = c.T6;
        // Offset 0 is cY*cZ + sY*sX*sZ. The store keeps only the low 16 bits, so a sum of 32768
        // reads back as -32768.
        c.T7 = lhs + rhs;
        if (Pgxp.CpuTracking) PgxpCpu.Add(15, 25, 14, c.T7, lhs, rhs);
        // multu $t1, $t5
        lhs = c.T1; rhs = c.T5;
        prod = (ulong)lhs * (ulong)rhs; c.LO = (uint)prod; c.HI = (uint)(prod >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(9, 13, c.HI, c.LO, lhs, rhs, false);
        // sh $t7, 0x0($a1)
        mem.WriteU16(c.A1, (ushort)c.T7);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(15, c.A1, c.T7);
        // mflo $t6
        c.T6 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(14, c.T6, c.LO);
        // sra $t9, $t6, 12
        src = c.T6;
        c.T9 = (uint)((int)c.T6 >> 12);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(25, 14, 12, c.T9, src);
        // subu $t7, $zero, $t9
        rhs = c.T9;
        c.T7 = 0u - rhs;
        if (Pgxp.CpuTracking) PgxpCpu.Sub(15, 0, 25, c.T7, 0u, rhs);
        // multu $t8, $t2
        lhs = c.T8; rhs = c.T2;
        prod = (ulong)lhs * (ulong)rhs; c.LO = (uint)prod; c.HI = (uint)(prod >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(24, 10, c.HI, c.LO, lhs, rhs, false);
        // mflo $t6
        c.T6 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(14, c.T6, c.LO);
        // sra $t9, $t6, 12
        src = c.T6;
        c.T9 = (uint)((int)c.T6 >> 12);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(25, 14, 12, c.T9, src);
        // addu $t6, $t7, $t9
        lhs = c.T7; rhs = c.T9;
        c.T6 = lhs + rhs;
        if (Pgxp.CpuTracking) PgxpCpu.Add(14, 15, 25, c.T6, lhs, rhs);
        // multu $t1, $t3
        lhs = c.T1; rhs = c.T3;
        prod = (ulong)lhs * (ulong)rhs; c.LO = (uint)prod; c.HI = (uint)(prod >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(9, 11, c.HI, c.LO, lhs, rhs, false);
        // sh $t6, 0x2($a1)
        mem.WriteU16(c.A1 + 2u, (ushort)c.T6);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(14, c.A1 + 2u, c.T6);
        // mflo $t7
        c.T7 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(15, c.T7, c.LO);
        // sra $t8, $t7, 12
        src = c.T7;
        // T8 = (cY*sX)>>12 is reused for offsets 14 and 12 and is rounded once before the second
        // multiply.
        c.T8 = (uint)((int)c.T7 >> 12);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(24, 15, 12, c.T8, src);
        // multu $t8, $t2
        lhs = c.T8; rhs = c.T2;
        prod = (ulong)lhs * (ulong)rhs; c.LO = (uint)prod; c.HI = (uint)(prod >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(24, 10, c.HI, c.LO, lhs, rhs, false);
        // mflo $t7
        c.T7 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(15, c.T7, c.LO);
        // sra $t6, $t7, 12
        src = c.T7;
        c.T6 = (uint)((int)c.T7 >> 12);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(14, 15, 12, c.T6, src);
        // multu $t4, $t5
        lhs = c.T4; rhs = c.T5;
        prod = (ulong)lhs * (ulong)rhs; c.LO = (uint)prod; c.HI = (uint)(prod >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(12, 13, c.HI, c.LO, lhs, rhs, false);
        // mflo $t7
        c.T7 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(15, c.T7, c.LO);
        // sra $t9, $t7, 12
        src = c.T7;
        c.T9 = (uint)((int)c.T7 >> 12);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(25, 15, 12, c.T9, src);
        // addu $t7, $t9, $t6
        lhs = c.T9; rhs = c.T6;
        c.T7 = lhs + rhs;
        if (Pgxp.CpuTracking) PgxpCpu.Add(15, 25, 14, c.T7, lhs, rhs);
        // multu $t4, $t2
        lhs = c.T4; rhs = c.T2;
        prod = (ulong)lhs * (ulong)rhs; c.LO = (uint)prod; c.HI = (uint)(prod >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(12, 10, c.HI, c.LO, lhs, rhs, false);
        // sh $t7, 0xE($a1)
        mem.WriteU16(c.A1 + 14u, (ushort)c.T7);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(15, c.A1 + 14u, c.T7);
        // mflo $t6
        c.T6 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(14, c.T6, c.LO);
        // sra $t9, $t6, 12
        src = c.T6;
        c.T9 = (uint)((int)c.T6 >> 12);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(25, 14, 12, c.T9, src);
        // subu $t7, $zero, $t9
        rhs = c.T9;
        c.T7 = 0u - rhs;
        if (Pgxp.CpuTracking) PgxpCpu.Sub(15, 0, 25, c.T7, 0u, rhs);
        // multu $t8, $t5
        lhs = c.T8; rhs = c.T5;
        prod = (ulong)lhs * (ulong)rhs; c.LO = (uint)prod; c.HI = (uint)(prod >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(24, 13, c.HI, c.LO, lhs, rhs, false);
        // mflo $t6
        c.T6 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(14, c.T6, c.LO);
        // sra $t9, $t6, 12
        src = c.T6;
        c.T9 = (uint)((int)c.T6 >> 12);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(25, 14, 12, c.T9, src);
        // addu $t6, $t7, $t9
        lhs = c.T7; rhs = c.T9;
        c.T6 = lhs + rhs;
        if (Pgxp.CpuTracking) PgxpCpu.Add(14, 15, 25, c.T6, lhs, rhs);
        // sh $t6, 0xC($a1)
        mem.WriteU16(c.A1 + 12u, (ushort)c.T6);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(14, c.A1 + 12u, c.T6);
    }
}
