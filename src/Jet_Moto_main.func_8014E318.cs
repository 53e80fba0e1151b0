using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// This is the per-frame draw step. A0 holds the object counts and pointer lists, plus a
    /// pointer to the second table's structure; A1 holds the main table pointer and draw
    /// environment.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    // .ent func_8014E318
    public static void func_8014E318(CpuContext c, IMemory m)
    {
        // A cast that throws InvalidCastException if m is not a PSMemory.
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x8014E318u);
        // Function prologue
        // 8014E318:    addiu       $sp, $sp, -0x38
        uint __spBefore = c.SP;
        // The frame is 0x38 bytes. S0–S3 and RA are saved at +0x20 through +0x30 and reloaded from
        // the same slots in the epilogue.
        c.SP = c.SP - 0x38u;
        // PGXP calls report each register or memory change, and only when tracking is on.
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-0x38)), c.SP, __spBefore);
        // 8014E31C:    sw          $s2, 0x28($sp)
        mem.WriteU32(c.SP + 40u, c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 40u, c.S2);
        // 8014E320:    move        $s2, $a0
        c.S2 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(18, 4, c.S2);
        // 8014E324:    sw          $ra, 0x30($sp)
        mem.WriteU32(c.SP + 48u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 48u, c.RA);
        // 8014E328:    sw          $s3, 0x2C($sp)
        mem.WriteU32(c.SP + 44u, c.S3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 44u, c.S3);
        // 8014E32C:    sw          $s1, 0x24($sp)
        mem.WriteU32(c.SP + 36u, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 36u, c.S1);
        // 8014E330:    sw          $s0, 0x20($sp)
        mem.WriteU32(c.SP + 32u, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 32u, c.S0);
        // 8014E334:    lw          $v0, 0x28($s2)
        uint __addr_8014E338 = c.S2 + 40u;
        // Only the low byte of the word at A0+0x28 is kept; it is stored as a byte at A1+0x28.
        c.V0 = mem.ReadU32(__addr_8014E338);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __addr_8014E338, c.V0);
        // 8014E338:    move        $s3, $a1
        c.S3 = c.A1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(19, 5, c.S3);
        // 8014E33C:    sb          $v0, 0x28($s3)
        mem.WriteU8(c.S3 + 40u, (byte)c.V0);
        // For this byte store, tracking is told to invalidate the memory rather than record a
        // value.
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S3 + 40u, c.V0);
        // 8014E340:    lw          $v0, 0x4($s3)
        uint __addr_8014E344 = c.S3 + 4u;
        // The word at A1+4 is copied to A1+8, and the same copy is made in the structure pointed
        // to by A0+0xC. Both copies happen before the tables are cleared.
        c.V0 = mem.ReadU32(__addr_8014E344);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __addr_8014E344, c.V0);
        // 8014E344:    nop
        // 8014E348:    sw          $v0, 0x8($s3)
        mem.WriteU32(c.S3 + 8u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S3 + 8u, c.V0);
        // 8014E34C:    lw          $v1, 0xC($s2)
        uint __addr_8014E350 = c.S2 + 12u;
        c.V1 = mem.ReadU32(__addr_8014E350);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __addr_8014E350, c.V1);
        // 8014E350:    nop
        // 8014E354:    lw          $v0, 0x4($v1)
        uint __addr_8014E358 = c.V1 + 4u;
        c.V0 = mem.ReadU32(__addr_8014E358);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __addr_8014E358, c.V0);
        // 8014E358:    nop
        // 8014E35C:    sw          $v0, 0x8($v1)
        mem.WriteU32(c.V1 + 8u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1 + 8u, c.V0);
        // 8014E360:    lw          $a0, 0x0($s3)
        uint __addr_8014E364 = c.S3;
        c.A0 = mem.ReadU32(__addr_8014E364);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, __addr_8014E364, c.A0);
        // 8014E364:    jal         ClearOTagR
        // 8014E368:    _li         $a1, 0x1000
        c.A1 = 4096u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)0x1000, c.A1, 0u);
        // RA is set to the address after the delay slot, which is the value the jal would leave.
        c.RA = 0x8014E36Cu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // This clears 4096 entries of the table whose address is the first word of A1.
        ClearOTagR(c, m);
        // 8014E36C:    lw          $v0, 0xC($s2)
        uint __addr_8014E374 = c.S2 + 12u;
        c.V0 = mem.ReadU32(__addr_8014E374);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __addr_8014E374, c.V0);
        // 8014E370:    nop
        // 8014E374:    lw          $a0, 0x0($v0)
        uint __addr_8014E37C = c.V0;
        c.A0 = mem.ReadU32(__addr_8014E37C);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, __addr_8014E37C, c.A0);
        // 8014E378:    jal         ClearOTagR
        // 8014E37C:    _li         $a1, 0x1000
        c.A1 = 4096u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)0x1000, c.A1, 0u);
        c.RA = 0x8014E380u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // This clears 4096 entries of the second table, whose address is the first word of the
        // structure at A0+0xC.
        ClearOTagR(c, m);
        // 8014E380:    lw          $v0, 0x140($s2)
        uint __addr_8014E38C = c.S2 + 320u;
        c.V0 = mem.ReadU32(__addr_8014E38C);
        // A count of zero or less, read as signed, skips the first object list. Its entry pointers
        // start at +0x144 and are spaced 4 bytes apart.
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __addr_8014E38C, c.V0);
        // 8014E384:    nop
        // 8014E388:    blez        $v0, .L8014E3D8
        if ((int)c.V0 <= 0)
        {
            // 8014E38C:    _move       $s0, $zero
            c.S0 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
        }
        else
        {
            // The move in the branch delay slot runs on both paths, so S0 is cleared here as well
            // as on the skip path.
            c.S0 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
            // 8014E390:    move        $s1, $s2
            c.S1 = c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 18, c.S1);
            // .L8014E394:
            while (true)
            {
                ExecutionTrace.Block(0x8014E394u);
                // Pending interrupts are polled once per entry, so they are serviced while this
                // loop runs.
                RecompOne.Runtime.Interrupts.Poll(c, m);
                // 8014E394:    lw          $v0, 0x144($s1)
                uint __addr_8014E3A0 = c.S1 + 324u;
                c.V0 = mem.ReadU32(__addr_8014E3A0);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __addr_8014E3A0, c.V0);
                // 8014E398:    nop
                // 8014E39C:    lw          $v0, 0x30($v0)
                uint __addr_8014E3A8 = c.V0 + 48u;
                c.V0 = mem.ReadU32(__addr_8014E3A8);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __addr_8014E3A8, c.V0);
                // 8014E3A0:    nop
                // 8014E3A4:    lhu         $a0, 0x8($v0)
                uint __addr_8014E3B0 = c.V0 + 8u;
                c.A0 = mem.ReadU16(__addr_8014E3B0);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(4, __addr_8014E3B0, c.A0);
                // 8014E3A8:    move        $a1, $s3
                c.A1 = c.S3;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 19, c.A1);
                // 8014E3AC:    lw          $v1, 0x144($s1)
                uint __addr_8014E3B8 = c.S1 + 324u;
                c.V1 = mem.ReadU32(__addr_8014E3B8);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __addr_8014E3B8, c.V1);
                // 8014E3B0:    lw          $v0, 0xC($v0)
                uint __addr_8014E3C0 = c.V0 + 12u;
                c.V0 = mem.ReadU32(__addr_8014E3C0);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __addr_8014E3C0, c.V0);
                // 8014E3B4:    sll         $a0, $a0, 16
                uint __prevA0_8014E3C4 = c.A0;
                c.A0 = c.A0 << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, __prevA0_8014E3C4);
                // 8014E3B8:    sra         $a0, $a0, 16
                uint __prevA0_8014E3C8 = c.A0;
                // The sll/sra pair by 16 sign-extends the halfword that ReadU16 returned, so the
                // offset can be negative. For example, 0xFFF8 becomes 0xFFFFFFF8, which is -8, and
                // A0 then points 8 bytes before the object.
                c.A0 = unchecked((uint)((int)c.A0 >> 16));
                if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, __prevA0_8014E3C8);
                // 8014E3BC:    jalr        $v0
                // 8014E3C0:    _addu       $a0, $v1, $a0
                uint __addA_8014E3CC = c.V1;
                uint __addB_8014E3CC = c.A0;
                // A0 is the object pointer plus that signed offset. This add sits in the jalr
                // delay slot, so it runs before the dispatched call. A1 already holds the second
                // argument at this point.
                c.A0 = __addA_8014E3CC + __addB_8014E3CC;
                if (Pgxp.CpuTracking) PgxpCpu.Add(4, 3, 4, c.A0, __addA_8014E3CC, __addB_8014E3CC);
                c.RA = 0x8014E3C4u;
                uint __target_8014E3CC = c.V0;
                // The routine address is read from +0xC of the record at object+0x30. Because it
                // is only known at run time, the call goes through the dispatcher.
                Dispatcher.Call(c, m, __target_8014E3CC);
                // 8014E3C4:    lw          $v0, 0x140($s2)
                uint __addr_8014E3D8 = c.S2 + 320u;
                // The count is reread after every call, so a routine that changes the word at
                // +0x140 changes how many entries run. The index compare is signed.
                c.V0 = mem.ReadU32(__addr_8014E3D8);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __addr_8014E3D8, c.V0);
                // 8014E3C8:    addiu       $s0, $s0, 0x1
                uint __prevA0_8014E3DC = c.S0;
                c.S0 = c.S0 + 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)1, c.S0, __prevA0_8014E3DC);
                // 8014E3CC:    slt         $v0, $s0, $v0
                uint __cmpA_8014E3E0 = c.S0;
                uint __cmpB_8014E3E0 = c.V0;
                c.V0 = ((int)__cmpA_8014E3E0 < (int)__cmpB_8014E3E0 ? 1u : 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 16, 2, c.V0, __cmpA_8014E3E0, __cmpB_8014E3E0);
                // 8014E3D0:    bnez        $v0, .L8014E394
                if (c.V0 == 0u)
                {
                    // The loop leaves before the increment below; that increment mirrors the delay
                    // slot on the taken path.
                    break;
                }
                // 8014E3D4:    _addiu      $s1, $s1, 0x4
                uint __prevA0_8014E3E8 = c.S1;
                c.S1 = c.S1 + 4u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)4, c.S1, __prevA0_8014E3E8);
            }
            // 8014E3D4:    _addiu      $s1, $s1, 0x4
            uint __prevA0_8014E3EC = c.S1;
            // The delay-slot add also runs on the exit path, so S1 ends one entry past the last.
            // The epilogue reloads S1, so this value is not read afterwards.
            c.S1 = c.S1 + 4u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)4, c.S1, __prevA0_8014E3EC);
        }
        // .L8014E3D8:
        // 8014E3D8:    lw          $v0, 0x184($s2)
        uint __addr_8014E3F8 = c.S2 + 388u;
        // The second object list follows the same pattern, with its count at +0x184 and its entry
        // pointers from +0x188. A count of zero or less skips it.
        c.V0 = mem.ReadU32(__addr_8014E3F8);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __addr_8014E3F8, c.V0);
        // 8014E3DC:    nop
        // 8014E3E0:    blez        $v0, .L8014E430
        if ((int)c.V0 <= 0)
        {
            // 8014E3E4:    _move       $s0, $zero
            c.S0 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
        }
        else
        {
            c.S0 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
            // 8014E3E8:    move        $s1, $s2
            c.S1 = c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 18, c.S1);
            // .L8014E3EC:
            while (true)
            {
                ExecutionTrace.Block(0x8014E3ECu);
                RecompOne.Runtime.Interrupts.Poll(c, m);
                // 8014E3EC:    lw          $v0, 0x188($s1)
                uint __addr_8014E40C = c.S1 + 392u;
                c.V0 = mem.ReadU32(__addr_8014E40C);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __addr_8014E40C, c.V0);
                // 8014E3F0:    nop
                // 8014E3F4:    lw          $v0, 0x30($v0)
                uint __addr_8014E414 = c.V0 + 48u;
                c.V0 = mem.ReadU32(__addr_8014E414);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __addr_8014E414, c.V0);
                // 8014E3F8:    nop
                // 8014E3FC:    lhu         $a0, 0x8($v0)
                uint __addr_8014E41C = c.V0 + 8u;
                c.A0 = mem.ReadU16(__addr_8014E41C);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(4, __addr_8014E41C, c.A0);
                // 8014E400:    move        $a1, $s3
                c.A1 = c.S3;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 19, c.A1);
                // 8014E404:    lw          $v1, 0x188($s1)
                uint __addr_8014E424 = c.S1 + 392u;
                c.V1 = mem.ReadU32(__addr_8014E424);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __addr_8014E424, c.V1);
                // 8014E408:    lw          $v0, 0xC($v0)
                uint __addr_8014E42C = c.V0 + 12u;
                c.V0 = mem.ReadU32(__addr_8014E42C);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __addr_8014E42C, c.V0);
                // 8014E40C:    sll         $a0, $a0, 16
                uint __prevA0_8014E430 = c.A0;
                c.A0 = c.A0 << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, __prevA0_8014E430);
                // 8014E410:    sra         $a0, $a0, 16
                uint __prevA0_8014E434 = c.A0;
                c.A0 = unchecked((uint)((int)c.A0 >> 16));
                if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, __prevA0_8014E434);
                // 8014E414:    jalr        $v0
                // 8014E418:    _addu       $a0, $v1, $a0
                uint __addA_8014E438 = c.V1;
                uint __addB_8014E438 = c.A0;
                c.A0 = __addA_8014E438 + __addB_8014E438;
                if (Pgxp.CpuTracking) PgxpCpu.Add(4, 3, 4, c.A0, __addA_8014E438, __addB_8014E438);
                c.RA = 0x8014E41Cu;
                uint __target_8014E438 = c.V0;
                Dispatcher.Call(c, m, __target_8014E438);
                // 8014E41C:    lw          $v0, 0x184($s2)
                uint __addr_8014E444 = c.S2 + 388u;
                c.V0 = mem.ReadU32(__addr_8014E444);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __addr_8014E444, c.V0);
                // 8014E420:    addiu       $s0, $s0, 0x1
                uint __prevA0_8014E448 = c.S0;
                c.S0 = c.S0 + 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)1, c.S0, __prevA0_8014E448);
                // 8014E424:    slt         $v0, $s0, $v0
                uint __cmpA_8014E44C = c.S0;
                uint __cmpB_8014E44C = c.V0;
                c.V0 = ((int)__cmpA_8014E44C < (int)__cmpB_8014E44C ? 1u : 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 16, 2, c.V0, __cmpA_8014E44C, __cmpB_8014E44C);
                // 8014E428:    bnez        $v0, .L8014E3EC
                if (c.V0 == 0u)
                {
                    break;
                }
                // 8014E42C:    _addiu      $s1, $s1, 0x4
                uint __prevA0_8014E454 = c.S1;
                c.S1 = c.S1 + 4u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)4, c.S1, __prevA0_8014E454);
            }
            // 8014E42C:    _addiu      $s1, $s1, 0x4
            uint __prevA0_8014E458 = c.S1;
            c.S1 = c.S1 + 4u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)4, c.S1, __prevA0_8014E458);
        }
        // .L8014E430:
        // 8014E430:    jal         DrawSync
        // 8014E434:    _move       $a0, $zero
        c.A0 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
        c.RA = 0x8014E438u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // DrawSync(0) waits for the graphics chip to finish drawing, and VSync(0) then waits for
        // the vertical blank. Both complete before any environment or table below is submitted.
        DrawSync(c, m);
        // 8014E438:    jal         VSync
        // 8014E43C:    _move       $a0, $zero
        c.A0 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
        c.RA = 0x8014E440u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        VSync(c, m);
        // 8014E440:    lw          $v0, 0xE48($s2)
        uint __addr_8014E47C = c.S2 + 3656u;
        // The extra pass runs only when the word at +0xE48 is nonzero. It uses the draw
        // environment 0x10 past the structure pointed to by +0xC, together with that structure's
        // table.
        c.V0 = mem.ReadU32(__addr_8014E47C);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __addr_8014E47C, c.V0);
        // 8014E444:    nop
        // 8014E448:    beqz        $v0, .L8014E470
        if (c.V0 == 0)
        {
            // 8014E44C:    _nop
        }
        else
        {
            // 8014E450:    lw          $a0, 0xC($s2)
            uint __addr_8014E488 = c.S2 + 12u;
            c.A0 = mem.ReadU32(__addr_8014E488);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, __addr_8014E488, c.A0);
            // 8014E454:    jal         PutDrawEnv
            // 8014E458:    _addiu      $a0, $a0, 0x10
            uint __prevA0_8014E490 = c.A0;
            c.A0 = c.A0 + 16u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)16, c.A0, __prevA0_8014E490);
            c.RA = 0x8014E45Cu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            PutDrawEnv(c, m);
            // 8014E45C:    lw          $v0, 0xC($s2)
            uint __addr_8014E49C = c.S2 + 12u;
            c.V0 = mem.ReadU32(__addr_8014E49C);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __addr_8014E49C, c.V0);
            // 8014E460:    nop
            // 8014E464:    lw          $a0, 0x0($v0)
            uint __addr_8014E4A4 = c.V0;
            c.A0 = mem.ReadU32(__addr_8014E4A4);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, __addr_8014E4A4, c.A0);
            // 8014E468:    jal         DrawOTag
            // 8014E46C:    _addiu      $a0, $a0, 0x3FFC
            uint __prevA0_8014E4AC = c.A0;
            // 16380 is (4096 - 1) * 4, the byte offset of the last 4-byte entry of the 4096-entry
            // table cleared above. ClearOTagR links entries in reverse, so drawing starts from
            // that last entry. If the 0x1000 count changes, this offset has to change with it.
            c.A0 = c.A0 + 16380u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)16380, c.A0, __prevA0_8014E4AC);
            c.RA = 0x8014E470u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            DrawOTag(c, m);
        }
        // .L8014E470:
        // 8014E470:    jal         PutDrawEnv
        // 8014E474:    _addiu      $a0, $s3, 0x10
        uint __prevA0_8014E4B8 = c.S3;
        c.A0 = c.S3 + 16u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 19, (short)16, c.A0, __prevA0_8014E4B8);
        c.RA = 0x8014E478u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // The main draw environment at A1+0x10 is set before A1's table is submitted by DrawOTag.
        PutDrawEnv(c, m);
        // 8014E478:    jal         func_800E8000
        // 8014E47C:    _addiu      $a0, $s3, 0x6C
        uint __prevA0_8014E4C4 = c.S3;
        c.A0 = c.S3 + 108u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 19, (short)108, c.A0, __prevA0_8014E4C4);
        c.RA = 0x8014E480u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // This call receives A1+0x6C. It runs after the main draw environment is set and before
        // the main table is drawn.
        func_800E8000(c, m);
        // 8014E480:    lw          $a0, 0x0($s3)
        uint __addr_8014E4D0 = c.S3;
        c.A0 = mem.ReadU32(__addr_8014E4D0);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, __addr_8014E4D0, c.A0);
        // 8014E484:    jal         DrawOTag
        // 8014E488:    _addiu      $a0, $a0, 0x3FFC
        uint __prevA0_8014E4D8 = c.A0;
        // This is the same offset for the main table. 4096 entries of 4 bytes put the head of the
        // reverse-linked list at +16380.
        c.A0 = c.A0 + 16380u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)16380, c.A0, __prevA0_8014E4D8);
        c.RA = 0x8014E48Cu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        DrawOTag(c, m);
        // Function epilogue
        // 8014E48C:    lw          $ra, 0x30($sp)
        uint __addr_8014E4E4 = c.SP + 48u;
        c.RA = mem.ReadU32(__addr_8014E4E4);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, __addr_8014E4E4, c.RA);
        // 8014E490:    lw          $s3, 0x2C($sp)
        uint __addr_8014E4E8 = c.SP + 44u;
        c.S3 = mem.ReadU32(__addr_8014E4E8);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(19, __addr_8014E4E8, c.S3);
        // 8014E494:    lw          $s2, 0x28($sp)
        uint __addr_8014E4EC = c.SP + 40u;
        c.S2 = mem.ReadU32(__addr_8014E4EC);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(18, __addr_8014E4EC, c.S2);
        // 8014E498:    lw          $s1, 0x24($sp)
        uint __addr_8014E4F0 = c.SP + 36u;
        c.S1 = mem.ReadU32(__addr_8014E4F0);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, __addr_8014E4F0, c.S1);
        // 8014E49C:    lw          $s0, 0x20($sp)
        uint __addr_8014E4F4 = c.SP + 32u;
        c.S0 = mem.ReadU32(__addr_8014E4F4);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, __addr_8014E4F4, c.S0);
        // 8014E4A0:    jr          $ra
        // 8014E4A4:    _addiu      $sp, $sp, 0x38
        uint __spBeforeEpilogue = c.SP;
        // SP is restored last because the reloads above read from the frame.
        c.SP = c.SP + 0x38u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0x38u), c.SP, __spBeforeEpilogue);
    }
}
