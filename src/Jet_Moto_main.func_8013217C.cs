/*
 * Two routines step through MIPS instructions one at a time against a CpuContext register file and
 * PSMemory. Whenever Pgxp.CpuTracking is set, each one copies every register or memory effect into
 * PgxpCpu. func_8013217C builds a rotation matrix with RotMatrixYXZ into the block addressed by
 * the object's word at +0x20, then fills the three words after that matrix from the object held at
 * +0xBC, lowering the last one by a caller-supplied amount. func_801321FC acts only when byte
 * +0x14 of the object at +8 equals 2: it writes decremented bytes, offsets the +0xC0 object from
 * the +0xBC object with ApplyTransposeMatrixLV, sets flags in four linked objects and calls
 * func_801320B4, returning 1 in V0, otherwise 0. Both open a stack frame, keep their incoming A0
 * in S0 across calls, and restore S0, S1, RA and SP before returning.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Inputs are A0 = object base, A1 = first argument handed on to RotMatrixYXZ, and A2 = amount
    /// subtracted from the third copied word. It uses a 32-byte frame in which slots 0x10, 0x14 and
    /// 0x18 hold S0, S1 and RA.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8013217C(CpuContext c, IMemory m)
    {
        // The cast throws InvalidCastException unless m is a PSMemory, so callers must pass the
        // PSMemory instance.
        PSMemory mem = (PSMemory)m;
        // Records this method's entry address in the execution trace.
        ExecutionTrace.Enter(0x8013217Cu);
        // 741: addiu $sp, $sp, -0x20
        {
            // The old SP is kept in _ltmp so the PGXP tracker receives both the input and the
            // result of the add.
            uint _ltmp = c.SP;
            c.SP = c.SP + unchecked((uint)(-32));
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(29, 29, unchecked((short)((uint)(-32))), c.SP, _ltmp);
            }
        }
        // 742: sw $s0, 0x10($sp)
        mem.WriteU32(c.SP + 16u, c.S0);
        // Each memory or register step is followed by a PgxpCpu call with the MIPS register
        // numbers (16 = s0, 17 = s1, 29 = sp, 31 = ra), so the tracker's shadow state follows the
        // same effect.
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(16, c.SP + 16u, c.S0);
        }

        // 743: addiu $s0, $a0, 0x0
        c.S0 = c.A0;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(16, 4, c.S0);
        }

        // 744: sw $ra, 0x18($sp)
        mem.WriteU32(c.SP + 24u, c.RA);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(31, c.SP + 24u, c.RA);
        }

        // 745: sw $s1, 0x14($sp)
        mem.WriteU32(c.SP + 20u, c.S1);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(17, c.SP + 20u, c.S1);
        }

        // 746: lw $v0, 0x20($s0)
        c.V0 = mem.ReadU32(c.S0 + 32u);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(2, c.S0 + 32u, c.V0);
        }

        // 747: addiu $s1, $a2, 0x0
        c.S1 = c.A2;
        // A0 and A2 are parked in S0 and S1 because the call below may change the argument
        // registers. S0 and S1 are callee-saved, which is why their old values were stored first.
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(17, 6, c.S1);
        }

        // 748: addiu $a0, $a1, 0x0
        c.A0 = c.A1;
        // Arguments are shuffled for the call: A0 becomes the caller's A1, and A1 becomes the word
        // at object+0x20 plus 4.
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(4, 5, c.A0);
        }

        // 749: addiu $a1, $v0, 0x4
        {
            uint _ltmp = c.V0;
            c.A1 = c.V0 + 4u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(5, 2, unchecked((short)(4u)), c.A1, _ltmp);
            }
        }

        // 750: jal 0x80132140
        c.RA = 0x801321A4;
        // RA gets the address after the jal pair, as the hardware would set it. Control actually
        // comes back here through the C# call returning.
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        // RotMatrixYXZ writes a PsyQ MATRIX at the A1 block. That is nine shorts plus padding,
        // with three translation words 20 bytes in, which lands at offsets 0x18, 0x1C and 0x20 of
        // the +0x20 block.
        RotMatrixYXZ(c, m);

        // 752: lw $v0, 0xbc($s0)
        c.V0 = mem.ReadU32(c.S0 + 188u);
        // Word +0xA8 of the object at +0xBC is copied into +0x18 of the block at +0x20. Both
        // pointers are read again from the object before each of the three copies.
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(2, c.S0 + 188u, c.V0);
        }

        // 753: lw $v1, 0x20($s0)
        c.V1 = mem.ReadU32(c.S0 + 32u);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(3, c.S0 + 32u, c.V1);
        }

        // 754: lw $v0, 0xa8($v0)
        c.V0 = mem.ReadU32(c.V0 + 168u);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(2, c.V0 + 168u, c.V0);
        }

        // 755: sw $v0, 0x18($v1)
        mem.WriteU32(c.V1 + 24u, c.V0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(2, c.V1 + 24u, c.V0);
        }

        // 756: lw $v0, 0xbc($s0)
        c.V0 = mem.ReadU32(c.S0 + 188u);
        // The second copy moves +0xAC of the +0xBC object into +0x1C of the block.
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(2, c.S0 + 188u, c.V0);
        }

        // 757: lw $v1, 0x20($s0)
        c.V1 = mem.ReadU32(c.S0 + 32u);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(3, c.S0 + 32u, c.V1);
        }

        // 758: lw $v0, 0xac($v0)
        c.V0 = mem.ReadU32(c.V0 + 172u);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(2, c.V0 + 172u, c.V0);
        }

        // 759: sw $v0, 0x1c($v1)
        mem.WriteU32(c.V1 + 28u, c.V0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(2, c.V1 + 28u, c.V0);
        }

        // 760: lw $v0, 0xbc($s0)
        c.V0 = mem.ReadU32(c.S0 + 188u);
        // The third word, from +0xB0, is reduced by the saved A2 before it is stored at +0x20.
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(2, c.S0 + 188u, c.V0);
        }

        // 761: lw $v0, 0xb0($v0)
        c.V0 = mem.ReadU32(c.V0 + 176u);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(2, c.V0 + 176u, c.V0);
        }

        // 762: lw $v1, 0x20($s0)
        c.V1 = mem.ReadU32(c.S0 + 32u);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(3, c.S0 + 32u, c.V1);
        }

        // 763: subu $v0, $v0, $s1
        {
            // Unsigned subtraction wraps like MIPS subu and never traps. For example, 1000 - 200
            // stores 800, and 0 - 1 stores 0xFFFFFFFF.
            uint _lA = c.V0, _lB = c.S1;
            c.V0 = _lA - _lB;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sub(2, 2, 17, c.V0, _lA, _lB);
            }
        }

        // 764: sw $v0, 0x20($v1)
        mem.WriteU32(c.V1 + 32u, c.V0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(2, c.V1 + 32u, c.V0);
        }

        // 765: lw $ra, 0x18($sp)
        c.RA = mem.ReadU32(c.SP + 24u);
        // RA, S1 and S0 are reloaded from the frame, so the caller sees its own values again after
        // the nested call.
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(31, c.SP + 24u, c.RA);
        }

        // 766: lw $s1, 0x14($sp)
        c.S1 = mem.ReadU32(c.SP + 20u);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(17, c.SP + 20u, c.S1);
        }

        // 767: lw $s0, 0x10($sp)
        c.S0 = mem.ReadU32(c.SP + 16u);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(16, c.SP + 16u, c.S0);
        }

        // 768: jr $ra
        // 769: addiu $sp, $sp, 0x20
        {
            // Pops the 32-byte frame. On MIPS this add sits in the jr delay slot, so it takes
            // effect before control reaches the caller.
            uint _ltmp = c.SP;
            c.SP = c.SP + 32u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(29, 29, unchecked((short)(32u)), c.SP, _ltmp);
            }
        }
        return;

    }

    /// <summary>
    /// Input is A0 = object base; V0 returns 1 when the update ran and 0 when it was skipped. It
    /// uses a 64-byte frame: 0x10..0x18 hold an input vector, 0x20..0x28 receive an output vector,
    /// and 0x30..0x38 save S0, S1 and RA.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801321FC(CpuContext c, IMemory m)
    {
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x801321FCu);
        // 775: addiu $sp, $sp, -0x40
        {
            uint _ltmp = c.SP;
            c.SP = c.SP + unchecked((uint)(-64));
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(29, 29, unchecked((short)((uint)(-64))), c.SP, _ltmp);
            }
        }
        // 776: sw $s0, 0x30($sp)
        mem.WriteU32(c.SP + 48u, c.S0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(16, c.SP + 48u, c.S0);
        }

        // 777: addiu $s0, $a0, 0x0
        c.S0 = c.A0;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(16, 4, c.S0);
        }

        // 778: sw $ra, 0x38($sp)
        mem.WriteU32(c.SP + 56u, c.RA);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(31, c.SP + 56u, c.RA);
        }

        // 779: sw $s1, 0x34($sp)
        mem.WriteU32(c.SP + 52u, c.S1);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(17, c.SP + 52u, c.S1);
        }

        // 780: lw $v1, 0x8($s0)
        c.V1 = mem.ReadU32(c.S0 + 8u);
        // V1 is the object at +8. It is tested here and also receives the first decremented byte
        // below.
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(3, c.S0 + 8u, c.V1);
        }

        // 781: lbu $v0, 0x14($v1)
        c.V0 = mem.ReadU8(c.V1 + 20u);
        // Byte loads zero-extend and carry no PGXP precision, so register 2 is marked invalid.
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Invalidate(2);
        }

        // 782: xori $v0, $v0, 0x2
        {
            // The XOR with 2 is zero only when the byte is exactly 2. For example, 2 ^ 2 = 0 runs
            // the body, while 3 ^ 2 = 1 takes the skip path.
            uint _lV = c.V0;
            c.V0 = c.V0 ^ 2u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(2, 2, unchecked((ushort)2u), c.V0, _lV);
            }
        }

        // 783: bnez $v0, 0x80132330
        // 784: addiu $s1, $zero, 0x0
        if (c.V0 != 0)
        {
            // S1 = 0 appears on both paths because the branch delay slot instruction runs whether
            // or not the branch is taken. On this path it becomes the returned 0.
            c.S1 = 0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(17, 0, c.S1);
            }
        }
        else
        {
            c.S1 = 0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(17, 0, c.S1);
            }

            // 785: lbu $v0, 0x14($s0)
            c.V0 = mem.ReadU8(c.S0 + 20u);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Invalidate(2);
            }

            // 786: addiu $v0, $v0, -0x1
            {
                uint _lV = c.V0;
                // Only the low byte is stored, so a source byte of 3 writes 2, and a source byte
                // of 0 wraps to 0xFF.
                c.V0 = c.V0 - 1u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Addi(2, 2, unchecked((short)(uint)(-1)), c.V0, _lV);
                }
            }

            // 787: sb $v0, 0x14($v1)
            mem.WriteU8(c.V1 + 20u, (byte)c.V0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.InvalidateMem(c.V1 + 20u, c.V0);
            }

            // 788: lbu $v0, 0x15($s0)
            c.V0 = mem.ReadU8(c.S0 + 21u);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Invalidate(2);
            }

            // 789: lw $v1, 0xc($s0)
            c.V1 = mem.ReadU32(c.S0 + 12u);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(3, c.S0 + 12u, c.V1);
            }

            // 790: addiu $v0, $v0, -0x1
            {
                uint _lV = c.V0;
                c.V0 = c.V0 - 1u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Addi(2, 2, unchecked((short)(uint)(-1)), c.V0, _lV);
                }
            }

            // 791: sb $v0, 0x14($v1)
            mem.WriteU8(c.V1 + 20u, (byte)c.V0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.InvalidateMem(c.V1 + 20u, c.V0);
            }

            // 792: lbu $v0, 0x16($s0)
            c.V0 = mem.ReadU8(c.S0 + 22u);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Invalidate(2);
            }

            // 793: lw $v1, 0x10($s0)
            c.V1 = mem.ReadU32(c.S0 + 16u);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(3, c.S0 + 16u, c.V1);
            }

            // 794: addiu $v0, $v0, -0x1
            {
                uint _lV = c.V0;
                c.V0 = c.V0 - 1u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Addi(2, 2, unchecked((short)(uint)(-1)), c.V0, _lV);
                }
            }

            // 795: sb $v0, 0x14($v1)
            mem.WriteU8(c.V1 + 20u, (byte)c.V0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.InvalidateMem(c.V1 + 20u, c.V0);
            }

            // 796: lw $a0, 0xc0($s0)
            c.A0 = mem.ReadU32(c.S0 + 192u);
            // func_800FB2A4 is called with A0 = the object at +0xC0 and A1 = 1.
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(4, c.S0 + 192u, c.A0);
            }

            // 798: addiu $a1, $zero, 0x1
            c.A1 = 1;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(5, 0, unchecked((ushort)1u), c.A1, 0);
            }

            // 799: jal 0x800fb2a4
            c.RA = 0x80132268;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_800FB2A4(c, m);

            // 801: addiu $v0, $zero, 0x20
            c.V0 = 32;
            // Builds the vector (0, 0, 32) as three words at SP+0x10, SP+0x14 and SP+0x18 to serve
            // as input for the transform.
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(2, 0, unchecked((ushort)32), c.V0, 0);
            }

            // 802: sw $zero, 0x10($sp)
            mem.WriteU32(c.SP + 16u, 0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(0, c.SP + 16u, 0);
            }

            // 803: sw $zero, 0x14($sp)
            mem.WriteU32(c.SP + 20u, 0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(0, c.SP + 20u, 0);
            }

            // 804: lw $a0, 0xbc($s0)
            c.A0 = mem.ReadU32(c.S0 + 188u);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(4, c.S0 + 188u, c.A0);
            }

            // 805: sw $v0, 0x18($sp)
            mem.WriteU32(c.SP + 24u, c.V0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(2, c.SP + 24u, c.V0);
            }

            // 806: addiu $a1, $sp, 0x10
            {
                // A1 points to the input vector and A2 to the output area at SP+0x20.
                uint _ltmp = c.SP;
                c.A1 = c.SP + 16u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Addi(5, 29, unchecked((short)(16u)), c.A1, _ltmp);
                }
            }

            // 807: addiu $a2, $sp, 0x20
            {
                uint _ltmp = c.SP;
                c.A2 = c.SP + 32u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Addi(6, 29, unchecked((short)(32u)), c.A2, _ltmp);
                }
            }

            // 808: addiu $a0, $a0, 0x80
            {
                // A0 points 0x80 bytes into the object at +0xBC, which is the matrix operand of
                // the next call.
                uint _lA = c.A0;
                c.A0 = c.A0 + 128u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Addi(4, 4, unchecked((short)(128u)), c.A0, _lA);
                }
            }

            // 809: jal 0x800ea088
            c.RA = 0x8013228C;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            // ApplyTransposeMatrixLV multiplies the input by the transposed matrix in 4.12 fixed
            // point. With an identity matrix (4096 on the diagonal) the output is (0, 0, 32).
            ApplyTransposeMatrixLV(c, m);

            // 811: lw $v0, 0xbc($s0)
            c.V0 = mem.ReadU32(c.S0 + 188u);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, c.S0 + 188u, c.V0);
            }

            // 812: lw $v1, 0x20($sp)
            c.V1 = mem.ReadU32(c.SP + 32u);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(3, c.SP + 32u, c.V1);
            }

            // 813: lw $v0, 0xa8($v0)
            c.V0 = mem.ReadU32(c.V0 + 168u);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, c.V0 + 168u, c.V0);
            }

            // 814: lw $a0, 0xc0($s0)
            c.A0 = mem.ReadU32(c.S0 + 192u);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(4, c.S0 + 192u, c.A0);
            }

            // 815: addu $v0, $v0, $v1
            {
                uint _lA = c.V0, _lB = c.V1;
                // Unsigned addition wraps like MIPS addu, so no overflow exception is raised.
                c.V0 = _lA + _lB;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Add(2, 2, 3, c.V0, _lA, _lB);
                }
            }

            // 816: sw $v0, 0xa8($a0)
            mem.WriteU32(c.A0 + 168u, c.V0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(2, c.A0 + 168u, c.V0);
            }

            // 817: lw $v0, 0xbc($s0)
            c.V0 = mem.ReadU32(c.S0 + 188u);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, c.S0 + 188u, c.V0);
            }

            // 818: lw $v1, 0x24($sp)
            c.V1 = mem.ReadU32(c.SP + 36u);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(3, c.SP + 36u, c.V1);
            }

            // 819: lw $v0, 0xac($v0)
            c.V0 = mem.ReadU32(c.V0 + 172u);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, c.V0 + 172u, c.V0);
            }

            // 820: lw $a0, 0xc0($s0)
            c.A0 = mem.ReadU32(c.S0 + 192u);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(4, c.S0 + 192u, c.A0);
            }

            // 821: addu $v0, $v0, $v1
            {
                uint _lA = c.V0, _lB = c.V1;
                c.V0 = _lA + _lB;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Add(2, 2, 3, c.V0, _lA, _lB);
                }
            }

            // 822: sw $v0, 0xac($a0)
            mem.WriteU32(c.A0 + 172u, c.V0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(2, c.A0 + 172u, c.V0);
            }

            // 823: lw $v0, 0xbc($s0)
            c.V0 = mem.ReadU32(c.S0 + 188u);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, c.S0 + 188u, c.V0);
            }

            // 824: lw $v1, 0x28($sp)
            c.V1 = mem.ReadU32(c.SP + 40u);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(3, c.SP + 40u, c.V1);
            }

            // 825: lw $v0, 0xb0($v0)
            c.V0 = mem.ReadU32(c.V0 + 176u);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, c.V0 + 176u, c.V0);
            }

            // 826: lw $a0, 0xc0($s0)
            c.A0 = mem.ReadU32(c.S0 + 192u);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(4, c.S0 + 192u, c.A0);
            }

            // 827: addu $v0, $v0, $v1
            {
                uint _lA = c.V0, _lB = c.V1;
                c.V0 = _lA + _lB;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Add(2, 2, 3, c.V0, _lA, _lB);
                }
            }

            // 828: sw $v0, 0xb0($a0)
            mem.WriteU32(c.A0 + 176u, c.V0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(2, c.A0 + 176u, c.V0);
            }

            // 829: lw $a0, 0xc0($s0)
            c.A0 = mem.ReadU32(c.S0 + 192u);
            // func_800EA0B0 receives the +0x80 sub-blocks of the +0xC0 and +0xBC objects, with 32
            // in A2.
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(4, c.S0 + 192u, c.A0);
            }

            // 830: lw $a1, 0xbc($s0)
            c.A1 = mem.ReadU32(c.S0 + 188u);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(5, c.S0 + 188u, c.A1);
            }

            // 831: addiu $a2, $zero, 0x20
            c.A2 = 32;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(6, 0, unchecked((ushort)32), c.A2, 0);
            }

            // 832: addiu $a0, $a0, 0x80
            {
                uint _lA = c.A0;
                c.A0 = c.A0 + 128u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Addi(4, 4, unchecked((short)(128u)), c.A0, _lA);
                }
            }

            // 833: addiu $a1, $a1, 0x80
            {
                uint _lA = c.A1;
                c.A1 = c.A1 + 128u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Addi(5, 5, unchecked((short)(128u)), c.A1, _lA);
                }
            }

            // 834: jal 0x800ea0b0
            c.RA = 0x801322EC;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_800EA0B0(c, m);

            // 836: lw $v0, 0x3c($s0)
            c.V0 = mem.ReadU32(c.S0 + 60u);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, c.S0 + 60u, c.V0);
            }

            // 837: addiu $v1, $zero, 0x2
            c.V1 = 2;
            // V1 = 2 is reused for four byte stores at +0x26 of the objects at +0x3C, +0x40, +0x4C
            // and +0x50.
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(3, 0, unchecked((ushort)2), c.V1, 0);
            }

            // 838: sb $v1, 0x26($v0)
            mem.WriteU8(c.V0 + 38u, (byte)c.V1);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.InvalidateMem(c.V0 + 38u, c.V1);
            }

            // 839: lw $v0, 0x40($s0)
            c.V0 = mem.ReadU32(c.S0 + 64u);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, c.S0 + 64u, c.V0);
            }

            // 840: sb $v1, 0x26($v0)
            mem.WriteU8(c.V0 + 38u, (byte)c.V1);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.InvalidateMem(c.V0 + 38u, c.V1);
            }

            // 841: lw $v0, 0x4c($s0)
            c.V0 = mem.ReadU32(c.S0 + 76u);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, c.S0 + 76u, c.V0);
            }

            // 842: sb $v1, 0x26($v0)
            mem.WriteU8(c.V0 + 38u, (byte)c.V1);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.InvalidateMem(c.V0 + 38u, c.V1);
            }

            // 843: lw $v0, 0x50($s0)
            c.V0 = mem.ReadU32(c.S0 + 80u);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, c.S0 + 80u, c.V0);
            }

            // 844: addiu $s1, $zero, 0x1
            c.S1 = 1;
            // S1 = 1 marks that the update path ran and becomes the return value.
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(17, 0, unchecked((ushort)1), c.S1, 0);
            }

            // 845: addiu $a0, $s0, 0x0
            c.A0 = c.S0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(4, 16, c.A0);
            }

            // 846: lui $a1, 0x8019
            c.A1 = 2149122048u;
            // lui and the following negative addiu form one address: 0x80190000 - 0x4C6C =
            // 0x8018B394. That address goes in A1 to func_801320B4, with A0 = this object.
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(5, c.A1);
            }

            // 847: sb $v1, 0x26($v0)
            mem.WriteU8(c.V0 + 38u, (byte)c.V1);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.InvalidateMem(c.V0 + 38u, c.V1);
            }

            // 848: addiu $a1, $a1, -0x4c6c
            {
                uint _lA = c.A1;
                c.A1 = c.A1 - 19564u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Addi(5, 5, unchecked((short)(uint)(-19564)), c.A1, _lA);
                }
            }

            // 849: jal 0x801320b4
            c.RA = 0x80132330;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_801320B4(c, m);
        }

        // 851: addiu $v0, $s1, 0x0
        c.V0 = c.S1;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(2, 17, c.V0);
        }

        // 852: lw $ra, 0x38($sp)
        c.RA = mem.ReadU32(c.SP + 56u);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(31, c.SP + 56u, c.RA);
        }

        // 853: lw $s1, 0x34($sp)
        c.S1 = mem.ReadU32(c.SP + 52u);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(17, c.SP + 52u, c.S1);
        }

        // 854: lw $s0, 0x30($sp)
        c.S0 = mem.ReadU32(c.SP + 48u);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(16, c.SP + 48u, c.S0);
        }

        // 855: jr $ra
        // 856: addiu $sp, $sp, 0x40
        {
            // Pops the 64-byte frame after the saved registers have been reloaded from it.
            uint _ltmp = c.SP;
            c.SP = c.SP + 64u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(29, 29, unchecked((short)(64u)), c.SP, _ltmp);
            }
        }
        return;

    }
}
