/*
 * Clears a screen-sized area and waits for frames or a polled condition, using the console's GPU
 * and VSync library calls on an emulated MIPS register file (CpuContext) and PSMemory.
 * func_8014D5BC picks a draw environment from a global word at GP+0x608 and its A0 argument, and
 * calls PutDrawEnv. It then covers 320×240 or 640×480 by issuing one 320×240 tile at a time
 * through DrawPrim, with DrawSync after each tile. func_8014D6EC waits A0 frames, then repeatedly
 * probes two helpers until one reports a nonzero byte (returns 1 in V0) or the frame counter
 * passes A1 (returns 0). Both functions use the MIPS stack frame in emulated memory, and every
 * register or memory step is mirrored to PgxpCpu when tracking is on.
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
    /// Recompiled MIPS function "func_8014D5BC" @ 0x8014D5BC.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8014D5BC(CpuContext c, IMemory m)
    {
        // The cast gives access to PSMemory's sized read and write helpers, and throws
        // InvalidCastException if some other IMemory implementation is passed.
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x8014_D5BCu);
        // 0x8014D5BC: lw $v0, 0x608($gp)
        {
            // The GP-relative word is read twice. Here it scales the draw-environment address, and
            // after PutDrawEnv it is read again to choose between the two screen sizes.
            uint addr = c.GP + (uint)(short)0x608;
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking)
            {
                // Pgxp calls take standard MIPS register numbers: 2 is V0, 3 is V1, 4 is A0, 5 is
                // A1, 16–19 are S0–S3, 29 is SP and 31 is RA.
                PgxpCpu.Lw(2, addr, c.V0);
            }
        }
        // 0x8014D5C0: addiu $sp, $sp, -0x48
        {
            uint prev = c.SP;
            // 0xFFB8 sign-extends to -72, which reserves a 0x48-byte frame; the matching addiu at
            // the end releases exactly this amount.
            c.SP += unchecked((uint)(short)0xFFB8);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(29, 29, (short)(-72), c.SP, prev);
            }
        }
        // 0x8014D5C4: sw $ra, 0x40($sp)
        mem.WriteU32(c.SP + (uint)(short)0x40, c.RA);
        // RA and S0–S3 are saved at SP+0x30..0x40 because the calls below overwrite RA, and S1–S3
        // are reused as loop state. They are restored before SP is released.
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(31, c.SP + (uint)(short)0x40, c.RA);
        }
        // 0x8014D5C8: sw $s3, 0x3c($sp)
        mem.WriteU32(c.SP + (uint)(short)0x3C, c.S3);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(19, c.SP + (uint)(short)0x3C, c.S3);
        }
        // 0x8014D5CC: sw $s2, 0x38($sp)
        mem.WriteU32(c.SP + (uint)(short)0x38, c.S2);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(18, c.SP + (uint)(short)0x38, c.S2);
        }
        // 0x8014D5D0: sw $s1, 0x34($sp)
        mem.WriteU32(c.SP + (uint)(short)0x34, c.S1);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(17, c.SP + (uint)(short)0x34, c.S1);
        }
        // 0x8014D5D4: sw $s0, 0x30($sp)
        mem.WriteU32(c.SP + (uint)(short)0x30, c.S0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(16, c.SP + (uint)(short)0x30, c.S0);
        }
        // 0x8014D5D8: sll $v1, $v0, 1
        {
            uint rt = c.V0;
            // The next four steps multiply by shifts and adds: ×2, then +V0 gives ×3, <<3 gives
            // ×24, −V0 gives ×23, <<3 gives ×184. V1 ends as the global word times 184.
            c.V1 = (uint)((int)c.V0 << 1);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sll(3, 2, 1, c.V1, rt);
            }
        }
        // 0x8014D5DC: addu $v1, $v1, $v0
        {
            uint rs = c.V1;
            uint rt = c.V0;
            c.V1 = c.V1 + c.V0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Add(3, 3, 2, c.V1, rs, rt);
            }
        }
        // 0x8014D5E0: sll $v1, $v1, 3
        {
            uint rt = c.V1;
            c.V1 = (uint)((int)c.V1 << 3);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sll(3, 3, 3, c.V1, rt);
            }
        }
        // 0x8014D5E4: subu $v1, $v1, $v0
        {
            uint rs = c.V1;
            uint rt = c.V0;
            c.V1 = c.V1 - c.V0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sub(3, 3, 2, c.V1, rs, rt);
            }
        }
        // 0x8014D5E8: sll $v1, $v1, 3
        {
            uint rt = c.V1;
            c.V1 = (uint)((int)c.V1 << 3);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sll(3, 3, 3, c.V1, rt);
            }
        }
        // 0x8014D5EC: sll $v0, $a0, 1
        {
            uint rt = c.A0;
            // The same chain with a final <<2 instead of <<3 gives A0 × 92. For example, A0=2
            // gives 6, 48, 46, 184.
            c.V0 = (uint)((int)c.A0 << 1);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sll(2, 4, 1, c.V0, rt);
            }
        }
        // 0x8014D5F0: addu $v0, $v0, $a0
        {
            uint rs = c.V0;
            uint rt = c.A0;
            c.V0 = c.V0 + c.A0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Add(2, 2, 4, c.V0, rs, rt);
            }
        }
        // 0x8014D5F4: sll $v0, $v0, 3
        {
            uint rt = c.V0;
            c.V0 = (uint)((int)c.V0 << 3);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sll(2, 2, 3, c.V0, rt);
            }
        }
        // 0x8014D5F8: subu $v0, $v0, $a0
        {
            uint rs = c.V0;
            uint rt = c.A0;
            c.V0 = c.V0 - c.A0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sub(2, 2, 4, c.V0, rs, rt);
            }
        }
        // 0x8014D5FC: sll $v0, $v0, 2
        {
            uint rt = c.V0;
            c.V0 = (uint)((int)c.V0 << 2);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sll(2, 2, 2, c.V0, rt);
            }
        }
        // 0x8014D600: lui $a0, 0x801e
        c.A0 = 0x801E0000u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(4, c.A0);
        }
        // 0x8014D604: addiu $a0, $a0, 0x3ba0
        {
            uint prev = c.A0;
            // lui 0x801E plus a positive 0x3BA0 yields base 0x801E3BA0; no upper-half adjustment
            // is needed because the low half does not sign-extend negative.
            c.A0 = c.A0 + (uint)(short)0x3BA0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(4, 4, (short)0x3BA0, c.A0, prev);
            }
        }
        // 0x8014D608: addu $v0, $v0, $a0
        {
            uint rs = c.V0;
            uint rt = c.A0;
            c.V0 = c.V0 + c.A0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Add(2, 2, 4, c.V0, rs, rt);
            }
        }
        // 0x8014D610: addu $a0, $v1, $v0
        {
            uint rs = c.V1;
            uint rt = c.V0;
            // A0 = global×184 + arg×92 + 0x801E3BA0. For example, global 1 and arg 1 give 276
            // (0x114), so the address is 0x801E3CB4. This sum is computed before the call because
            // on MIPS the instruction after jal runs before the callee starts.
            c.A0 = c.V1 + c.V0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Add(4, 3, 2, c.A0, rs, rt);
            }
        }
        // 0x8014D60C: jal PutDrawEnv
        c.RA = 0x8014_D614u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        // PutDrawEnv receives that computed address in A0.
        PutDrawEnv(c, m);
        // 0x8014D614: lw $v1, 0x608($gp)
        {
            // V1 is reloaded from memory because the V registers are not preserved across a call.
            uint addr = c.GP + (uint)(short)0x608;
            c.V1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(3, addr, c.V1);
            }
        }
        // 0x8014D618: ori $v0, $zero, 3
        c.V0 = (uint)((int)0 + (short)3);
        // The stores below build a 16-byte packet at SP+0x10: byte 3 = 3, bytes 4–6 = 0, byte 7 =
        // 2. The halfwords at offsets 8, 10, 12 and 14 are filled inside the loop. This layout
        // matches a three-word fill-rectangle GPU packet with a zero colour. V0 is left at 1 for
        // the size test.
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(2, 0, (ushort)3, c.V0, 0u);
        }
        // 0x8014D61C: sb $v0, 0x13($sp)
        mem.WriteU8(c.SP + (uint)(short)0x13, (byte)c.V0);
        if (Pgxp.CpuTracking)
        {
            // Byte stores are reported to Pgxp as memory invalidations rather than tracked values.
            PgxpCpu.InvalidateMem(c.SP + (uint)(short)0x13, c.V0);
        }
        // 0x8014D620: ori $v0, $zero, 2
        c.V0 = (uint)((int)0 + (short)2);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(2, 0, (ushort)2, c.V0, 0u);
        }
        // 0x8014D624: sb $v0, 0x17($sp)
        mem.WriteU8(c.SP + (uint)(short)0x17, (byte)c.V0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.InvalidateMem(c.SP + (uint)(short)0x17, c.V0);
        }
        // 0x8014D628: ori $v0, $zero, 1
        c.V0 = (uint)((int)0 + (short)1);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(2, 0, (ushort)1, c.V0, 0u);
        }
        // 0x8014D62C: sb $zero, 0x14($sp)
        mem.WriteU8(c.SP + (uint)(short)0x14, (byte)0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.InvalidateMem(c.SP + (uint)(short)0x14, 0u);
        }
        // 0x8014D630: sb $zero, 0x15($sp)
        mem.WriteU8(c.SP + (uint)(short)0x15, (byte)0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.InvalidateMem(c.SP + (uint)(short)0x15, 0u);
        }
        // 0x8014D638: sb $zero, 0x16($sp)
        mem.WriteU8(c.SP + (uint)(short)0x16, (byte)0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.InvalidateMem(c.SP + (uint)(short)0x16, 0u);
        }
        // 0x8014D634: bne $v1, $v0, 0x8014D648
        if (c.V1 != c.V0)
        {
            // 0x8014D648: ori $s3, $zero, 0x140
            c.S3 = (uint)((int)0 + (short)0x140);
            // When the global word is not 1, the area is 320×240 (S3 = width, S2 = height); when
            // it equals 1, the else branch selects 640×480.
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(19, 0, (ushort)0x140, c.S3, 0u);
            }
            // 0x8014D64C: ori $s2, $zero, 0xf0
            c.S2 = (uint)((int)0 + (short)0xF0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(18, 0, (ushort)0xF0, c.S2, 0u);
            }
        }
        else
        {
            // 0x8014D63C: ori $s3, $zero, 0x280
            c.S3 = (uint)((int)0 + (short)0x280);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(19, 0, (ushort)0x280, c.S3, 0u);
            }
            // 0x8014D644: ori $s2, $zero, 0x1e0
            c.S2 = (uint)((int)0 + (short)0x1E0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(18, 0, (ushort)0x1E0, c.S2, 0u);
            }
        }
        // 0x8014D654: addu $a0, $zero, $zero
        c.A0 = (uint)(((int)0 + ((int)0)));
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(4, 0, c.A0);
        }
        // 0x8014D650: jal DrawSync
        c.RA = 0x8014_D658u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        // DrawSync(0) blocks until prior drawing completes, so the draw environment is in effect
        // before the first fill.
        DrawSync(c, m);
        // 0x8014D65C: addu $s1, $zero, $zero
        c.S1 = (uint)(((int)0 + ((int)0)));
        // S1 is the current x origin, stepping by 320.
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(17, 0, c.S1);
        }
        // 0x8014D658: beq $s3, $zero, 0x8014D6CC
        if (c.S3 != 0u)
        {
            // S3 is always 320 or 640 at this point, so the outer loop runs at least once. The
            // zero-width guard never skips it here.
            do
            {
                // Each loop pass traces the block address and polls interrupts, so a long fill
                // sequence does not starve interrupt handling.
                ExecutionTrace.Block(0x8014_D660u);
                Interrupts.Poll(c, m);
                // 0x8014D664: addu $s0, $zero, $zero
                c.S0 = (uint)(((int)0 + ((int)0)));
                // S0 is the current y origin, reset to 0 at the start of every column.
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(16, 0, c.S0);
                }
                // 0x8014D660: beq $s2, $zero, 0x8014D6BC
                if (c.S2 != 0u)
                {
                    // 0x8014D668: subu $a1, $s3, $s1
                    {
                        uint rs = c.S3;
                        uint rt = c.S1;
                        // A1 is the width left from x to the right edge; it is recomputed at the
                        // bottom of each inner pass.
                        c.A1 = (uint)((int)c.S3 - (int)c.S1);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Sub(5, 19, 17, c.A1, rs, rt);
                        }
                    }
                    while (true)
                    {
                        ExecutionTrace.Block(0x8014_D66Cu);
                        Interrupts.Poll(c, m);
                        // 0x8014D66C: slti $v0, $a1, 0x141
                        {
                            uint rs = c.A1;
                            // A width of 321 or more is clamped to 320. For a 640 width: x=0 gives
                            // 640, which is clamped to 320; x=320 gives 320, which is kept.
                            c.V0 = (uint)((int)c.A1 < (int)(short)0x141 ? 1 : 0);
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Slti(2, 5, (short)0x141, c.V0, rs);
                            }
                        }
                        // 0x8014D670: sh $s1, 0x18($sp)
                        mem.WriteU16(c.SP + (uint)(short)0x18, (ushort)c.S1);
                        // The low 16 bits of x and y go into the packet at offsets 8 and 10.
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Sh(17, c.SP + (uint)(short)0x18, c.S1);
                        }
                        // 0x8014D678: sh $s0, 0x1a($sp)
                        mem.WriteU16(c.SP + (uint)(short)0x1A, (ushort)c.S0);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Sh(16, c.SP + (uint)(short)0x1A, c.S0);
                        }
                        // 0x8014D674: bne $v0, $zero, 0x8014D680
                        if (c.V0 == 0u)
                        {
                            // 0x8014D67C: ori $a1, $zero, 0x140
                            c.A1 = (uint)(((int)0 + ((int)320)));
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Ori(5, 0, (ushort)0x140, c.A1, 0u);
                            }
                        }
                        // 0x8014D680: subu $v1, $s2, $s0
                        {
                            uint rs = c.S2;
                            uint rt = c.S0;
                            // The height left from y is clamped the same way, to at most 240.
                            c.V1 = (uint)((int)c.S2 - (int)c.S0);
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Sub(3, 18, 16, c.V1, rs, rt);
                            }
                        }
                        // 0x8014D684: slti $v0, $v1, 0xf1
                        {
                            uint rs = c.V1;
                            c.V0 = (uint)((int)c.V1 < (int)(short)0xF1 ? 1 : 0);
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Slti(2, 3, (short)0xF1, c.V0, rs);
                            }
                        }
                        // 0x8014D688: bne $v0, $zero, 0x8014D694
                        if (c.V0 == 0u)
                        {
                            // 0x8014D690: ori $v1, $zero, 0xf0
                            c.V1 = (uint)(((int)0 + ((int)240)));
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Ori(3, 0, (ushort)0xF0, c.V1, 0u);
                            }
                        }
                        // 0x8014D694: addiu $a0, $sp, 0x10
                        {
                            // A0 points at the packet at SP+0x10 for DrawPrim.
                            uint prev = c.SP;
                            c.A0 = (uint)((int)c.SP + (short)0x10);
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Addi(4, 29, (short)0x10, c.A0, prev);
                            }
                        }
                        // 0x8014D698: sh $a1, 0x1c($sp)
                        mem.WriteU16(c.SP + (uint)(short)0x1C, (ushort)c.A1);
                        // The clamped width and height go into offsets 12 and 14, completing the
                        // packet before DrawPrim reads it.
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Sh(5, c.SP + (uint)(short)0x1C, c.A1);
                        }
                        // 0x8014D6A0: sh $v1, 0x1e($sp)
                        mem.WriteU16(c.SP + (uint)(short)0x1E, (ushort)c.V1);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Sh(3, c.SP + (uint)(short)0x1E, c.V1);
                        }
                        // 0x8014D69C: jal DrawPrim
                        c.RA = 0x8014_D6A4u;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Const(31, c.RA);
                        }
                        // DrawPrim is followed at once by DrawSync(0), so the GPU is finished with
                        // the stack packet before the next pass overwrites its coordinates.
                        DrawPrim(c, m);
                        // 0x8014D6A8: addu $a0, $zero, $zero
                        c.A0 = (uint)(((int)0 + ((int)0)));
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Move(4, 0, c.A0);
                        }
                        // 0x8014D6A4: jal DrawSync
                        c.RA = 0x8014_D6ACu;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Const(31, c.RA);
                        }
                        DrawSync(c, m);
                        // 0x8014D6AC: addiu $s0, $s0, 0xf0
                        {
                            uint prev = c.S0;
                            // Advances y by one tile height.
                            c.S0 = (uint)((int)c.S0 + (short)0xF0);
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Addi(16, 16, (short)0xF0, c.S0, prev);
                            }
                        }
                        // 0x8014D6B0: slt $v0, $s0, $s2
                        {
                            uint rs = c.S0;
                            uint rt = c.S2;
                            c.V0 = (uint)((int)c.S0 < (int)c.S2 ? 1 : 0);
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Slt(2, 16, 18, c.V0, rs, rt);
                            }
                        }
                        // 0x8014D6B8: subu $a1, $s3, $s1
                        {
                            uint rs = c.S3;
                            uint rt = c.S1;
                            // A1 is recomputed whether or not the loop repeats, because this
                            // instruction sits in the branch's delay slot.
                            c.A1 = (uint)((int)c.S3 - (int)c.S1);
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Sub(5, 19, 17, c.A1, rs, rt);
                            }
                        }
                        // 0x8014D6B4: bne $v0, $zero, 0x8014D66C
                        if (c.V0 == 0u)
                        {
                            // The inner loop exits once y reaches the height. For a 480 height
                            // this happens after y=0 and y=240.
                            break;
                        }
                    }
                }
                // 0x8014D6BC: addiu $s1, $s1, 0x140
                {
                    uint prev = c.S1;
                    // Advances x by one tile width. At 640×480 the fills are (0,0), (0,240),
                    // (320,0) and (320,240). At 320×240 there is a single fill at (0,0).
                    c.S1 = (uint)((int)c.S1 + (short)0x140);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Addi(17, 17, (short)0x140, c.S1, prev);
                    }
                }
                // 0x8014D6C0: slt $v0, $s1, $s3
                {
                    uint rs = c.S1;
                    uint rt = c.S3;
                    c.V0 = (uint)((int)c.S1 < (int)c.S3 ? 1 : 0);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Slt(2, 17, 19, c.V0, rs, rt);
                    }
                }
                // 0x8014D6C4: bne $v0, $zero, 0x8014D660
            }
            while (c.V0 != 0u);
        }
        // 0x8014D6CC: lw $ra, 0x40($sp)
        {
            // The epilogue reloads RA and S0–S3 from the offsets used in the prologue.
            uint addr = c.SP + (uint)(short)0x40;
            c.RA = mem.ReadU32(addr);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(31, addr, c.RA);
            }
        }
        // 0x8014D6D0: lw $s3, 0x3c($sp)
        {
            uint addr = c.SP + (uint)(short)0x3C;
            c.S3 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(19, addr, c.S3);
            }
        }
        // 0x8014D6D4: lw $s2, 0x38($sp)
        {
            uint addr = c.SP + (uint)(short)0x38;
            c.S2 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(18, addr, c.S2);
            }
        }
        // 0x8014D6D8: lw $s1, 0x34($sp)
        {
            uint addr = c.SP + (uint)(short)0x34;
            c.S1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(17, addr, c.S1);
            }
        }
        // 0x8014D6DC: lw $s0, 0x30($sp)
        {
            uint addr = c.SP + (uint)(short)0x30;
            c.S0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(16, addr, c.S0);
            }
        }
        // 0x8014D6E4: addiu $sp, $sp, 0x48
        {
            uint prev = c.SP;
            // Releases the 0x48-byte frame, returning SP to its value on entry.
            c.SP += (uint)(short)0x48;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(29, 29, (short)0x48, c.SP, prev);
            }
        }
    }

    /// <summary>
    /// Recompiled MIPS function "func_8014D6EC" @ 0x8014D6EC.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8014D6EC(CpuContext c, IMemory m)
    {
        // Same cast as above; a non-PSMemory argument throws here.
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x8014_D6ECu);
        // 0x8014D6EC: addiu $sp, $sp, -0x28
        {
            uint prev = c.SP;
            // -40 reserves a 0x28-byte frame holding RA and S0–S3 at SP+0x10..0x20.
            c.SP += unchecked((uint)(short)0xFFD8);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(29, 29, (short)(-40), c.SP, prev);
            }
        }
        // 0x8014D6F0: sw $s3, 0x1c($sp)
        mem.WriteU32(c.SP + (uint)(short)0x1C, c.S3);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(19, c.SP + (uint)(short)0x1C, c.S3);
        }
        // 0x8014D6F4: addu $s3, $a0, $zero
        c.S3 = (uint)((int)c.A0 + ((int)0));
        // S3 keeps A0, the number of counted passes before the first probe.
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(19, 4, c.S3);
        }
        // 0x8014D6F8: sw $s2, 0x18($sp)
        mem.WriteU32(c.SP + (uint)(short)0x18, c.S2);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(18, c.SP + (uint)(short)0x18, c.S2);
        }
        // 0x8014D6FC: addu $s2, $a1, $zero
        c.S2 = (uint)((int)c.A1 + ((int)0));
        // S2 keeps A1, the pass limit. If it is positive, each pass waits a frame. If it is zero,
        // there is a single probe with no wait. If it is negative, probing never times out.
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(18, 5, c.S2);
        }
        // 0x8014D700: sw $s0, 0x10($sp)
        mem.WriteU32(c.SP + (uint)(short)0x10, c.S0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(16, c.SP + (uint)(short)0x10, c.S0);
        }
        // 0x8014D704: addu $s0, $zero, $zero
        c.S0 = (uint)(((int)0 + ((int)0)));
        // S0 counts passes and is compared against both S3 and S2.
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(16, 0, c.S0);
        }
        // 0x8014D708: sw $ra, 0x20($sp)
        mem.WriteU32(c.SP + (uint)(short)0x20, c.RA);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(31, c.SP + (uint)(short)0x20, c.RA);
        }
        // 0x8014D70C: sw $s1, 0x14($sp)
        mem.WriteU32(c.SP + (uint)(short)0x14, c.S1);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(17, c.SP + (uint)(short)0x14, c.S1);
        }
        // fromTop chooses the loop entry. True re-enters at the VSync test (0x8014D710); false
        // jumps straight to the counter step (0x8014D720), skipping VSync.
        bool fromTop = true;
        while (true)
        {
            if (fromTop)
            {
                ExecutionTrace.Block(0x8014_D710u);
                Interrupts.Poll(c, m);
                // 0x8014D710: blez $s2, 0x8014D720
                if ((int)c.S2 > 0)
                {
                    // 0x8014D71C: addu $a0, $zero, $zero
                    c.A0 = (uint)(((int)0 + ((int)0)));
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(4, 0, c.A0);
                    }
                    // 0x8014D718: jal VSync
                    c.RA = 0x8014_D720u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Const(31, c.RA);
                    }
                    // VSync(0) runs only when the limit is positive, so a zero or negative limit
                    // never waits on frames.
                    VSync(c, m);
                }
            }
            ExecutionTrace.Block(0x8014_D720u);
            Interrupts.Poll(c, m);
            // 0x8014D720: addiu $s0, $s0, 1
            {
                uint prev = c.S0;
                // The counter rises once per pass, including passes that skip VSync.
                c.S0 = c.S0 + (uint)((int)0 + (short)1);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Addi(16, 16, (short)1, c.S0, prev);
                }
            }
            // 0x8014D724: slt $v0, $s0, $s3
            {
                uint rs = c.S0;
                uint rt = c.S3;
                // For A0=3 and A1=60, VSync runs at S0=0, 1 and 2. S0 then reaches 3, the
                // comparison fails, and probing starts. With A0 of 0 or 1 there is still one pass,
                // because the test comes after the increment.
                c.V0 = (uint)((int)c.S0 < (int)c.S3 ? 1 : 0);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Slt(2, 16, 19, c.V0, rs, rt);
                }
            }
            // 0x8014D728: bne $v0, $zero, 0x8014D710
            if (c.V0 != 0u)
            {
                fromTop = true;
                continue;
            }
            // 0x8014D734: addu $s1, $zero, $zero
            c.S1 = (uint)(((int)0 + ((int)0)));
            // S1 is the found flag, cleared before each probe round.
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(17, 0, c.S1);
            }
            // 0x8014D730: jal 0x800EFADC
            c.RA = 0x8014_D738u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            // func_800EFADC is called before each probe pair with no argument set here.
            func_800EFADC(c, m);
            // 0x8014D738: ori $a0, $zero, 0xa
            c.A0 = (uint)(((int)0 + ((int)10)));
            // The first probe passes A0=10 and A1=0; only the low byte of its result is tested.
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(4, 0, (ushort)0xA, c.A0, 0u);
            }
            // 0x8014D740: addu $a1, $zero, $zero
            c.A1 = (uint)(((int)0 + ((int)0)));
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(5, 0, c.A1);
            }
            // 0x8014D73C: jal 0x800EF9D8
            c.RA = 0x8014_D744u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_800EF9D8(c, m);
            // 0x8014D744: andi $v0, $v0, 0xff
            {
                uint rs = c.V0;
                c.V0 = c.V0 & (uint)(ushort)0xFF;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Andi(2, 2, (ushort)0xFF, c.V0, rs);
                }
            }
            // 0x8014D74C: ori $a0, $zero, 8
            c.A0 = (uint)(((int)0 + ((int)8)));
            // A0=8 is loaded before the branch (delay slot), so it is ready if the second probe
            // runs.
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(4, 0, (ushort)8, c.A0, 0u);
            }
            // 0x8014D748: bne $v0, $zero, 0x8014D764
            if (c.V0 == 0u)
            {
                // 0x8014D754: addu $a1, $zero, $zero
                c.A1 = (uint)(((int)0 + ((int)0)));
                // The second probe, with A0=8 and A1=0, runs only when the first one's low byte is
                // zero.
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(5, 0, c.A1);
                }
                // 0x8014D750: jal 0x800EF9D8
                c.RA = 0x8014_D758u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Const(31, c.RA);
                }
                func_800EF9D8(c, m);
                // 0x8014D758: andi $v0, $v0, 0xff
                {
                    uint rs = c.V0;
                    c.V0 = c.V0 & (uint)(ushort)0xFF;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Andi(2, 2, (ushort)0xFF, c.V0, rs);
                    }
                }
            }
            // 0x8014D75C: beq $v0, $zero, 0x8014D768
            if (c.V0 != 0u)
            {
                // 0x8014D764: ori $s1, $zero, 1
                c.S1 = (uint)(((int)0 + ((int)1)));
                // Either probe reporting a nonzero low byte sets the found flag.
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Ori(17, 0, (ushort)1, c.S1, 0u);
                }
            }
            // 0x8014D76C: ori $v0, $zero, 1
            c.V0 = (uint)(((int)0 + ((int)1)));
            // V0 is preset to 1, which becomes the return value if the found flag causes the exit.
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(2, 0, (ushort)1, c.V0, 0u);
            }
            // 0x8014D768: bne $s1, $zero, 0x8014D780
            if (c.S1 != 0u)
            {
                // Leaves with V0=1 as soon as a probe reports.
                break;
            }
            // 0x8014D774: slt $v0, $s2, $s0
            {
                uint rs = c.S2;
                uint rt = c.S0;
                // V0 becomes 1 when the counter has passed the limit; this is the timeout test.
                c.V0 = (uint)((int)c.S2 < (int)c.S0 ? 1 : 0);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Slt(2, 18, 16, c.V0, rs, rt);
                }
            }
            // 0x8014D770: bltz $s2, 0x8014D720
            if ((int)c.S2 < 0)
            {
                // With a negative limit, control goes straight to the counter step with no VSync
                // and no timeout, so the loop only ends when a probe reports.
                fromTop = false;
                continue;
            }
            // 0x8014D778: beq $v0, $zero, 0x8014D710
            bool repeat = c.V0 == 0u;
            // 0x8014D77C: addu $v0, $zero, $zero
            c.V0 = (uint)(((int)0 + ((int)0)));
            // V0 is cleared on both paths because it sits in the delay slot. On the timeout path
            // it is the return value 0. For A0=3 and A1=60, probes run at S0=3 through 61 (59
            // rounds) before returning 0. A1=0 gives one probe and then 0.
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(2, 0, c.V0);
            }
            if (!repeat)
            {
                break;
            }
            fromTop = true;
        }
        // 0x8014D780: lw $ra, 0x20($sp)
        {
            // The epilogue restores only RA and S0–S3, so the result in V0 survives the return.
            uint addr = c.SP + (uint)(short)0x20;
            c.RA = mem.ReadU32(addr);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(31, addr, c.RA);
            }
        }
        // 0x8014D784: lw $s3, 0x1c($sp)
        {
            uint addr = c.SP + (uint)(short)0x1C;
            c.S3 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(19, addr, c.S3);
            }
        }
        // 0x8014D788: lw $s2, 0x18($sp)
        {
            uint addr = c.SP + (uint)(short)0x18;
            c.S2 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(18, addr, c.S2);
            }
        }
        // 0x8014D78C: lw $s1, 0x14($sp)
        {
            uint addr = c.SP + (uint)(short)0x14;
            c.S1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(17, addr, c.S1);
            }
        }
        // 0x8014D790: lw $s0, 0x10($sp)
        {
            uint addr = c.SP + (uint)(short)0x10;
            c.S0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(16, addr, c.S0);
            }
        }
        // 0x8014D798: addiu $sp, $sp, 0x28
        {
            uint prev = c.SP;
            // Releases the 0x28-byte frame, returning SP to its value on entry.
            c.SP += (uint)(short)0x28;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(29, 29, (short)0x28, c.SP, prev);
            }
        }
    }
}
