/*
 * Two routines copy image data into video memory through the PlayStation graphics library. Both
 * use one rule to turn a slot index into a position. The index n becomes 5*n, plus one once that
 * reaches 15. Values below 16 pick column value*64 at y offset 0, and values of 16 and up pick
 * column (value-16)*64 at y offset 256. func_8014D294 waits for drawing to finish, reads TIM info
 * from a caller-given pointer, builds an x, y, width, height rectangle in four halfwords at
 * $gp+0x7C8, and uploads the pixels with LoadImage. func_8014D388 fills a fixed 320x240 rectangle
 * at $gp+0x7D0 and copies it to another slot with MoveImage.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Arguments arrive in $a0..$a3: the slot index, a pointer whose data from +4 on is handed to
    /// GsGetTimInfo, an x offset added to the column, and a y base. They are copied into $s0-$s3
    /// because the library calls below are free to overwrite the argument registers.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8014D294(CpuContext c, IMemory m)
    {
        // The PSMemory cast gives typed 16/32-bit accessors; the helper calls still receive the
        // original IMemory, while the menu trace helpers take this cast.
        var ram = (PSMemory)m;
        // Logs entry under the routine's guest address.
        ExecutionTrace.Enter(0x8014D294u);
        {
            // addiu $sp,$sp,-0x28
            var temp_0 = c.SP;
            // The 40-byte frame holds $s0 at +16, $s1 at +20, $s2 at +24, $s3 at +28 and $ra at
            // +32. The epilogue reloads from these exact offsets, so the two must change together.
            c.SP = c.SP - 40u;
            // Each guest operation is paired with a PGXP call carrying register numbers (29 is
            // $sp) and the old and new values. These calls must stay in step with the operations
            // they shadow.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-40)), c.SP, temp_0);
            // sw $s1,0x14($sp)
            ram.WriteU32(c.SP + 20u, c.S1);
            // Each callee-saved register is spilled before its argument is moved in, so the
            // caller's value is never lost.
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20u, c.S1);
            // move $s1,$a0
            c.S1 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, c.S1);
            // sw $s0,0x10($sp)
            ram.WriteU32(c.SP + 16u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
            // move $s0,$a1
            c.S0 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 5, c.S0);
            // sw $s2,0x18($sp)
            ram.WriteU32(c.SP + 24u, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 24u, c.S2);
            // move $s2,$a2
            c.S2 = c.A2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(18, 6, c.S2);
            // sw $s3,0x1c($sp)
            ram.WriteU32(c.SP + 28u, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 28u, c.S3);
            // move $s3,$a3
            c.S3 = c.A3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(19, 7, c.S3);
            // sw $ra,0x20($sp)
            ram.WriteU32(c.SP + 32u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 32u, c.RA);
            // move $a0,$zero
            c.A0 = 0u;
            // This move is the delay slot of the jal below and runs before the call, so DrawSync
            // receives 0 and blocks until pending drawing completes before the upload starts.
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
            // jal DrawSync
            c.RA = 2148848324u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // $ra holds the guest address just past the jal and its delay slot; in C# control
            // simply returns from DrawSync.
            DrawSync(c, m);
            // lui $a1,0x801e
            c.A1 = 2149449728u; // 0x801E0000
            // GsGetTimInfo gets $a0 = caller pointer + 4 and $a1 = a fixed image-info record at
            // 0x801E3BC4. The fields read later at 0x801E3BCC lie 8 bytes into that record.
            if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
            // addiu $a1,$a1,0x3bc4
            var temp_1 = c.A1;
            c.A1 = c.A1 + 15300u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)15300), c.A1, temp_1);
            // addiu $a0,$s0,0x4
            var temp_2 = c.S0;
            c.A0 = c.S0 + 4u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, unchecked((short)4), c.A0, temp_2);
            // jal GsGetTimInfo
            c.RA = 2148848340u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            GsGetTimInfo(c, m);
            // sll $v0,$s1,2
            var temp_3 = c.S1;
            // The slot value is 5*index via shift and add: index 2 gives 8 + 2 = 10.
            c.V0 = c.S1 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 17, 2, c.V0, temp_3);
            // addu $v1,$v0,$s1
            var temp_4 = c.V0;
            var temp_5 = c.S1;
            c.V1 = temp_4 + temp_5;
            if (Pgxp.CpuTracking) PgxpCpu.Add(3, 2, 17, c.V1, temp_4, temp_5);
            // slti $v0,$v1,0xf
            var temp_6 = c.V1;
            // Values of 15 and up are bumped by one, so index 3 gives 16 instead of 15. The slti
            // 16 appears in both arms because it sits in the branch delay slot; the else arm
            // recomputes it after the bump.
            c.V0 = (uint)((int)c.V1 < 15 ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, unchecked((short)15), c.V0, temp_6);
            // bne $v0,$zero
            if (c.V0 != 0u)
            {
                // slti $v0,$v1,0x10
                var temp_7 = c.V1;
                c.V0 = (uint)((int)c.V1 < 16 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, unchecked((short)16), c.V0, temp_7);
            }
            else
            {
                // slti $v0,$v1,0x10
                var temp_8 = c.V1;
                c.V0 = (uint)((int)c.V1 < 16 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, unchecked((short)16), c.V0, temp_8);
                // addiu $v1,$v1,0x1
                var temp_9 = c.V1;
                c.V1 = c.V1 + 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)1), c.V1, temp_9);
                // slti $v0,$v1,0x10
                var temp_10 = c.V1;
                c.V0 = (uint)((int)c.V1 < 16 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, unchecked((short)16), c.V0, temp_10);
            }
            // bne $v0,$zero
            if (c.V0 != 0u)
            {
                // sll $v0,$v1,0x6
                var temp_11 = c.V1;
                // If the value is below 16, the column is value*64, e.g. 10 gives 640.
                c.V0 = c.V1 << 6;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 6, c.V0, temp_11);
            }
            else
            {
                // sll $v0,$v1,0x6
                var temp_12 = c.V1;
                c.V0 = c.V1 << 6;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 6, c.V0, temp_12);
                // addiu $v0,$v1,-0x10
                var temp_13 = c.V1;
                // If the value is 16 or more, the shift above is only the delay-slot instruction
                // and its result is replaced by (value-16)*64. For example, index 3 gives 16,
                // which gives column 0, and index 4 gives 21, which gives 320.
                c.V0 = c.V1 - 16u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, unchecked((short)(-16)), c.V0, temp_13);
                // sll $v0,$v0,0x6
                var temp_14 = c.V0;
                c.V0 = c.V0 << 6;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 6, c.V0, temp_14);
            }
            // addu $v0,$v0,$s2
            var temp_15 = c.V0;
            var temp_16 = c.S2;
            // x is the column plus the caller's offset in $s2. Its low 16 bits go to $gp+0x7C8,
            // and the y base in $s3 goes to $gp+0x7CA.
            c.V0 = temp_15 + temp_16;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 18, c.V0, temp_15, temp_16);
            // sh $v0,0x7c8($gp)
            ram.WriteU16(c.GP + 1992u, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.GP + 1992u, c.V0);
            // sh $s3,0x7ca($gp)
            ram.WriteU16(c.GP + 1994u, (ushort)c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(19, c.GP + 1994u, c.S3);
            // slti $v0,$v1,0x10
            var temp_17 = c.V1;
            // The slot value is tested again because $v0 was reused for the x.
            c.V0 = (uint)((int)c.V1 < 16 ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, unchecked((short)16), c.V0, temp_17);
            // bne $v0,$zero
            if (c.V0 != 0u)
            {
                // addiu $v0,$s3,0x100
                var temp_18 = c.S3;
                // Below 16, this addiu is the delay slot only, and y keeps $s3.
                c.V0 = c.S3 + 256u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 19, unchecked((short)256), c.V0, temp_18);
            }
            else
            {
                // addiu $v0,$s3,0x100
                var temp_19 = c.S3;
                // At 16 and above, the y halfword is rewritten as $s3+256, the lower band.
                c.V0 = c.S3 + 256u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 19, unchecked((short)256), c.V0, temp_19);
                // sh $v0,0x7ca($gp)
                ram.WriteU16(c.GP + 1994u, (ushort)c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.GP + 1994u, c.V0);
            }
            // lui $a3,0x801e
            c.A3 = 2149449728u; // 0x801E0000
            // The halfwords at +0 and +2 of this address are read as width and height, and the
            // word at +4 as the pixel pointer.
            if (Pgxp.CpuTracking) PgxpCpu.Lui(7, c.A3);
            // addiu $a3,$a3,0x3bcc
            var temp_20 = c.A3;
            c.A3 = c.A3 + 15308u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, unchecked((short)15308), c.A3, temp_20);
            // lh $v1,0x0($a3)
            var temp_21 = c.A3;
            c.V1 = ram.ReadU16(temp_21);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(3, temp_21, c.V1);
            // lui $a0,0x801d
            c.A0 = 2149384192u; // 0x801D0000
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            // addiu $a0,$a0,-0x441c
            var temp_22 = c.A0;
            // This yields 0x801CBBE4. It is lowered by 4 to 0x801CBBE0 just before LoadImage and
            // becomes that call's rectangle pointer.
            c.A0 = c.A0 - 17436u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)(-17436)), c.A0, temp_22);
            // sltiu $v0,$v1,0x280
            var temp_23 = c.V1;
            // The width clamp is an unsigned compare, so any halfword of 640 or more becomes 640.
            // For example, 700 gives 640 and 256 stays 256.
            c.V0 = (uint)(c.V1 < 640u ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 3, unchecked((ushort)640), c.V0, temp_23);
            // beq $v0,$zero
            if (c.V0 == 0u)
            {
                // ori $a1,$zero,0x280
                var temp_24 = 0u;
                c.A1 = 640u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, unchecked((ushort)640), c.A1, temp_24);
            }
            else
            {
                // ori $a1,$zero,0x280
                var temp_25 = 0u;
                // The width is in range: the ori is the delay slot, and the move then replaces 640
                // with the real width.
                c.A1 = 640u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, unchecked((ushort)640), c.A1, temp_25);
                // move $a1,$v1
                c.A1 = c.V1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 3, c.A1);
            }
            // lh $v1,0x2($a3)
            var temp_26 = c.A3 + 2u;
            // The height is loaded before the width store, following the guest instruction order.
            c.V1 = ram.ReadU16(temp_26);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(3, temp_26, c.V1);
            // sh $a1,0x7cc($gp)
            ram.WriteU16(c.GP + 1996u, (ushort)c.A1);
            // The clamped width goes to $gp+0x7CC.
            if (Pgxp.CpuTracking) PgxpCpu.Sh(5, c.GP + 1996u, c.A1);
            // sltiu $v0,$v1,0x1e0
            var temp_27 = c.V1;
            // The height is clamped to 480 the same way: 512 gives 480, 240 stays 240.
            c.V0 = (uint)(c.V1 < 480u ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 3, unchecked((ushort)480), c.V0, temp_27);
            // beq $v0,$zero
            if (c.V0 == 0u)
            {
                // ori $a2,$zero,0x1e0
                var temp_28 = 0u;
                c.A2 = 480u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, unchecked((ushort)480), c.A2, temp_28);
            }
            else
            {
                // ori $a2,$zero,0x1e0
                var temp_29 = 0u;
                c.A2 = 480u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, unchecked((ushort)480), c.A2, temp_29);
                // move $a2,$v1
                c.A2 = c.V1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 3, c.A2);
            }
            // lw $a1,0x4($a3)
            var temp_30 = c.A3 + 4u;
            // This is the pixel pointer from the image-info record and becomes LoadImage's second
            // argument.
            c.A1 = ram.ReadU32(temp_30);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, temp_30, c.A1);
            // sh $a2,0x7ce($gp)
            ram.WriteU16(c.GP + 1998u, (ushort)c.A2);
            // $gp+0x7C8..0x7CE now hold x, y, clamped width and clamped height.
            if (Pgxp.CpuTracking) PgxpCpu.Sh(6, c.GP + 1998u, c.A2);
            // addiu $a0,$a0,-0x4
            var temp_31 = c.A0;
            c.A0 = c.A0 - 4u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)(-4)), c.A0, temp_31);
            // jal LoadImage
            c.RA = 2148848488u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // The trace helper runs with the registers exactly as LoadImage will see them: $a0 is
            // the rectangle address and $a1 the pixel pointer.
            global::JetMoto.MenuSourceTrace.Upload(c,ram);
            // LoadImage copies the pixel data into the frame-buffer rectangle that $a0 points to.
            LoadImage(c, m);
        }
        // Both menu-background scopes open after LoadImage returns and stay open through the
        // register restore. The finally blocks dispose the rider scope first, then the track
        // scope, and the track scope is still disposed if BeginRiderUpload throws.
        var mb=global::JetMoto.MenuBackgrounds.BeginTrackUpload(c,ram);try{var mr=global::JetMoto.MenuBackgrounds.BeginRiderUpload(c,ram);try{
            // lw $ra,0x20($sp)
            var temp_32 = c.SP + 32u;
            // The reloads mirror the prologue offsets; $sp moves only after all of them, so they
            // read the right frame.
            c.RA = ram.ReadU32(temp_32);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, temp_32, c.RA);
            // lw $s3,0x1c($sp)
            var temp_33 = c.SP + 28u;
            c.S3 = ram.ReadU32(temp_33);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, temp_33, c.S3);
            // lw $s2,0x18($sp)
            var temp_34 = c.SP + 24u;
            c.S2 = ram.ReadU32(temp_34);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, temp_34, c.S2);
            // lw $s1,0x14($sp)
            var temp_35 = c.SP + 20u;
            c.S1 = ram.ReadU32(temp_35);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, temp_35, c.S1);
            // lw $s0,0x10($sp)
            var temp_36 = c.SP + 16u;
            c.S0 = ram.ReadU32(temp_36);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, temp_36, c.S0);
            // addiu $sp,$sp,0x28
            var temp_37 = c.SP;
            // Releasing the 40 bytes hands the caller back its $sp, with $s0-$s3 and $ra restored.
            c.SP = c.SP + 40u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)40), c.SP, temp_37);
            // jr $ra
            return;
        }
        finally{mr.Dispose();}}finally{mb.Dispose();}
    }

    /// <summary>
    /// $a0 selects the source slot and $a1 the destination slot, and MoveImage copies a 320x240
    /// block between them. Only $ra needs saving, in a 24-byte frame, because no argument is used
    /// after the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8014D388(CpuContext c, IMemory m)
    {
        var ram = (PSMemory)m;
        ExecutionTrace.Enter(0x8014D388u);
        {
            // addiu $sp,$sp,-0x18
            var temp_0 = c.SP;
            c.SP = c.SP - 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-24)), c.SP, temp_0);
            // sll $v0,$a0,2
            var temp_1 = c.A0;
            // This is the same index rule as in func_8014D294, applied to $a0: 5*index, plus one
            // from 15 on.
            c.V0 = c.A0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 4, 2, c.V0, temp_1);
            // addu $a2,$v0,$a0
            var temp_2 = c.V0;
            var temp_3 = c.A0;
            c.A2 = temp_2 + temp_3;
            if (Pgxp.CpuTracking) PgxpCpu.Add(6, 2, 4, c.A2, temp_2, temp_3);
            // slti $v0,$a2,0xf
            var temp_4 = c.A2;
            c.V0 = (uint)((int)c.A2 < 15 ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 6, unchecked((short)15), c.V0, temp_4);
            // bne $v0,$zero
            if (c.V0 != 0u)
            {
                // sw $ra,0x10($sp)
                ram.WriteU32(c.SP + 16u, c.RA);
                // Saving $ra is the branch delay slot, so it appears in both arms.
                if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16u, c.RA);
            }
            else
            {
                // sw $ra,0x10($sp)
                ram.WriteU32(c.SP + 16u, c.RA);
                // The bump applies only here: index 3 gives 15, which becomes 16.
                if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16u, c.RA);
                // addiu $a2,$a2,0x1
                var temp_5 = c.A2;
                c.A2 = c.A2 + 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, unchecked((short)1), c.A2, temp_5);
            }
            // slti $v0,$a2,0x10
            var temp_6 = c.A2;
            c.V0 = (uint)((int)c.A2 < 16 ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 6, unchecked((short)16), c.V0, temp_6);
            // bne $v0,$zero
            if (c.V0 != 0u)
            {
                // sll $v0,$a2,0x6
                var temp_7 = c.A2;
                // The source x goes to $gp+0x7D0, for example index 2 gives 10, so x is 640.
                c.V0 = c.A2 << 6;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 6, 6, c.V0, temp_7);
            }
            else
            {
                // sll $v0,$a2,0x6
                var temp_8 = c.A2;
                c.V0 = c.A2 << 6;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 6, 6, c.V0, temp_8);
                // addiu $v0,$a2,-0x10
                var temp_9 = c.A2;
                // At 16 and above, the column restarts: (value-16)*64, e.g. 21 gives 320.
                c.V0 = c.A2 - 16u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 6, unchecked((short)(-16)), c.V0, temp_9);
                // sll $v0,$v0,0x6
                var temp_10 = c.V0;
                c.V0 = c.V0 << 6;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 6, c.V0, temp_10);
            }
            // sh $v0,0x7d0($gp)
            ram.WriteU16(c.GP + 2000u, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.GP + 2000u, c.V0);
            // slti $v0,$a2,0x10
            var temp_11 = c.A2;
            c.V0 = (uint)((int)c.A2 < 16 ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 6, unchecked((short)16), c.V0, temp_11);
            // bne $v0,$zero
            if (c.V0 != 0u)
            {
                // ori $v0,$zero,0x100
                var temp_12 = 0u;
                // The source y goes to $gp+0x7D2: 0 below 16, 256 otherwise. The ori is the delay
                // slot and only the second arm stores its result.
                c.V0 = 256u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)256), c.V0, temp_12);
                // sh $zero,0x7d2($gp)
                ram.WriteU16(c.GP + 2002u, (ushort)0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.GP + 2002u, 0u);
            }
            else
            {
                // ori $v0,$zero,0x100
                var temp_13 = 0u;
                c.V0 = 256u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)256), c.V0, temp_13);
                // sh $v0,0x7d2($gp)
                ram.WriteU16(c.GP + 2002u, (ushort)c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.GP + 2002u, c.V0);
            }
            // sll $v0,$a1,2
            var temp_14 = c.A1;
            // The destination index in $a1 goes through the same rule, and its column ends in $a1
            // as MoveImage's x argument.
            c.V0 = c.A1 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 5, 2, c.V0, temp_14);
            // addu $a2,$v0,$a1
            var temp_15 = c.V0;
            var temp_16 = c.A1;
            c.A2 = temp_15 + temp_16;
            if (Pgxp.CpuTracking) PgxpCpu.Add(6, 2, 5, c.A2, temp_15, temp_16);
            // slti $v0,$a2,0xf
            var temp_17 = c.A2;
            c.V0 = (uint)((int)c.A2 < 15 ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 6, unchecked((short)15), c.V0, temp_17);
            // bne $v0,$zero
            if (c.V0 != 0u)
            {
                // slti $v0,$a2,0x10
                var temp_18 = c.A2;
                c.V0 = (uint)((int)c.A2 < 16 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 6, unchecked((short)16), c.V0, temp_18);
            }
            else
            {
                // slti $v0,$a2,0x10
                var temp_19 = c.A2;
                c.V0 = (uint)((int)c.A2 < 16 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 6, unchecked((short)16), c.V0, temp_19);
                // addiu $a2,$a2,0x1
                var temp_20 = c.A2;
                c.A2 = c.A2 + 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, unchecked((short)1), c.A2, temp_20);
                // slti $v0,$a2,0x10
                var temp_21 = c.A2;
                c.V0 = (uint)((int)c.A2 < 16 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 6, unchecked((short)16), c.V0, temp_21);
            }
            // bne $v0,$zero
            if (c.V0 != 0u)
            {
                // sll $a1,$a2,0x6
                var temp_22 = c.A2;
                c.A1 = c.A2 << 6;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 6, 6, c.A1, temp_22);
            }
            else
            {
                // sll $a1,$a2,0x6
                var temp_23 = c.A2;
                c.A1 = c.A2 << 6;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 6, 6, c.A1, temp_23);
                // addiu $v0,$a2,-0x10
                var temp_24 = c.A2;
                c.V0 = c.A2 - 16u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 6, unchecked((short)(-16)), c.V0, temp_24);
                // sll $a1,$v0,0x6
                var temp_25 = c.V0;
                c.A1 = c.V0 << 6;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 2, 6, c.A1, temp_25);
            }
            // ori $v0,$zero,0x140
            var temp_26 = 0u;
            // The rectangle size is fixed at 320 by 240 whatever the slot, unlike the clamped TIM
            // size in func_8014D294.
            c.V0 = 320u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)320), c.V0, temp_26);
            // sh $v0,0x7d4($gp)
            ram.WriteU16(c.GP + 2004u, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.GP + 2004u, c.V0);
            // ori $v0,$zero,0xf0
            var temp_27 = 0u;
            c.V0 = 240u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)240), c.V0, temp_27);
            // slti $a2,$a2,0x10
            var temp_28 = c.A2;
            // The destination y is computed without a branch. (value < 16) xor 1 is 1 only for
            // values of 16 and up, and shifting it left by 8 gives 256, otherwise 0. This matches
            // the source-y rule.
            c.A2 = (uint)((int)c.A2 < 16 ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Slti(6, 6, unchecked((short)16), c.A2, temp_28);
            // xori $a2,$a2,0x1
            var temp_29 = c.A2;
            c.A2 = c.A2 ^ 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 6, unchecked((ushort)1), c.A2, temp_29);
            // lui $a0,0x801d
            c.A0 = 2149384192u; // 0x801D0000
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            // addiu $a0,$a0,-0x4418
            var temp_30 = c.A0;
            // This gives 0x801CBBE8, 8 bytes past the LoadImage rectangle address in
            // func_8014D294, the same gap as between $gp+0x7C8 and $gp+0x7D0.
            c.A0 = c.A0 - 17432u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)(-17432)), c.A0, temp_30);
            // sh $v0,0x7d6($gp)
            ram.WriteU16(c.GP + 2006u, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.GP + 2006u, c.V0);
            // sll $a2,$a2,0x8
            var temp_31 = c.A2;
            c.A2 = c.A2 << 8;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(6, 6, 8, c.A2, temp_31);
            // jal MoveImage
            c.RA = 2148848684u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // MoveImage(rect, x, y) copies the frame-buffer rectangle at $a0 to the position ($a1,
            // $a2).
            MoveImage(c, m);
        }
        {
            // $ra is read back from the slot that both prologue arms wrote.
            var temp_32 = c.SP + 16u;
            // lw $ra,0x10($sp)
            c.RA = ram.ReadU32(temp_32);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, temp_32, c.RA);
            // addiu $sp,$sp,0x18
            var temp_33 = c.SP;
            // Releasing the 24-byte frame restores the caller's $sp.
            c.SP = c.SP + 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)24), c.SP, temp_33);
            // jr $ra
            return;
        }
    }
}
