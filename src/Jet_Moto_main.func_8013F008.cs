using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
namespace Recompiled;
public static partial class Jet_Moto_main
{
    /// <summary>
    /// Runs one setup pass over the objects at 0x8017626C and 0x80176694 and returns one of three
    /// addresses in V0. Registers S0 to S4 and RA are saved in a 40-byte frame at SP+16 to SP+36
    /// and restored before returning, so the caller gets them back unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8013F008(CpuContext c, IMemory m) {
        // This cast throws InvalidCastException if the memory passed in is not a PSMemory.
        var ram = (PSMemory)m;
        ExecutionTrace.Enter(0x8013F008);
        // 0x8013F008: addiu $sp, $sp, -0x28
        { uint before = c.SP; c.SP = c.SP - 40; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -40, c.SP, before); }
        // 0x8013F00C: sw $s1, 0x14($sp)
        ram.WriteU32(c.SP + 20, c.S1);
        // Every PgxpCpu call only mirrors the operation into the PGXP tracker, and only when
        // tracking is on. It never changes c or ram, so skipping it alters no game state.
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20, c.S1);
        // 0x8013F010: lui $s1, 0x8017
        c.S1 = 2148990976; if (Pgxp.CpuTracking) PgxpCpu.Lui(17, c.S1);
        // 0x8013F014: addiu $s1, $s1, 0x626c
        { uint before = c.S1; c.S1 = c.S1 + 25196; if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, 25196, c.S1, before); }
        // 0x8013F018: addu $a0, $s1, $zero
        c.A0 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
        // 0x8013F01C: sw $ra, 0x24($sp)
        ram.WriteU32(c.SP + 36, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 36, c.RA);
        // 0x8013F020: sw $s4, 0x20($sp)
        ram.WriteU32(c.SP + 32, c.S4);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 32, c.S4);
        // 0x8013F024: sw $s3, 0x1c($sp)
        ram.WriteU32(c.SP + 28, c.S3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 28, c.S3);
        // 0x8013F028: sw $s2, 0x18($sp)
        ram.WriteU32(c.SP + 24, c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 24, c.S2);
        // 0x8013F02C: jal 0x8011bd08
        // 0x8013F030: sw $s0, 0x10($sp)
        ram.WriteU32(c.SP + 16, c.S0);
        // This store is the delay slot of the jal at 0x8013F02C, so it runs before the call. Keep
        // it above func_8011BD08 so S0 is saved in the frame before any callee runs.
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
        // RA is set to the jal address plus 8, past the delay slot. Here that is 0x8013F02C + 8 =
        // 0x8013F034. Every call below follows the same rule.
        c.RA = 2148790324; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // The result is kept in S3 for the whole routine. It is passed to func_80134F20,
        // func_8011AF68, func_8011E984, ReadByteSlot1026 and func_801401F8.
        func_8011BD08(c, m);
        // 0x8013F034: addu $s3, $v0, $zero
        c.S3 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(19, 2, c.S3);
        // 0x8013F038: jal 0x8011a9e4
        c.RA = 2148790332; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8011A9E4(c, m);
        // 0x8013F03C: lui $a0, 0x801d
        c.A0 = 2149384192; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        // 0x8013F040: lw $a0, -0x4874($a0)
        { uint addr = c.A0 - 18548; c.A0 = ram.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0); }
        // 0x8013F044: ori $a1, $zero, 0x26
        { uint before = 0; c.A1 = 38; if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 38, c.A1, before); }
        // 0x8013F048: ori $s4, $zero, 0x1
        { uint before = 0; c.S4 = 1; if (Pgxp.CpuTracking) PgxpCpu.Ori(20, 0, 1, c.S4, before); }
        // 0x8013F04C: jal 0x801575f8
        c.RA = 2148790352; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // A0 is the word at 0x801CB78C, which is 0x801D0000 - 0x4874, and A1 is 0x26. The same
        // word is read again before func_800FEB38.
        func_801575F8(c, m);
        // 0x8013F050: addu $a0, $zero, $zero
        c.A0 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
        // 0x8013F054: jal 0x801353cc
        c.RA = 2148790360; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // DrawSync(0) waits for pending GPU drawing and VSync(0) waits for the next vertical
        // blank, both before func_80134F20 runs with A1 = 0.
        DrawSync(c, m);
        // 0x8013F058: addu $a0, $zero, $zero
        c.A0 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
        // 0x8013F05C: jal 0x801353f8
        c.RA = 2148790368; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        VSync(c, m);
        // 0x8013F060: addu $a0, $s3, $zero
        c.A0 = c.S3; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
        // 0x8013F064: addu $a1, $zero, $zero
        c.A1 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        // 0x8013F068: jal 0x80134f20
        c.RA = 2148790380; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_80134F20(c, m);
        // 0x8013F06C: jal 0x8011aa8c
        c.RA = 2148790388; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8011AA8C(c, m);
        // 0x8013F070: addu $a0, $v0, $zero
        c.A0 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
        // 0x8013F074: sw $zero, 0x4c0($gp)
        ram.WriteU32(c.GP + 1216, 0);
        // The word at GP+0x4C0 is cleared after func_8011AA8C returns and before func_8011AF68
        // runs. A0 already holds that return value.
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.GP + 1216, 0);
        // 0x8013F078: addu $a1, $s3, $zero
        c.A1 = c.S3; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 19, c.A1);
        // 0x8013F07C: jal 0x8011af68
        c.RA = 2148790404; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8011AF68(c, m);
        // 0x8013F080: addu $a0, $s1, $zero
        c.A0 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
        // 0x8013F084: addu $a1, $zero, $zero
        c.A1 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        // 0x8013F088: jal 0x8011bda8
        c.RA = 2148790416; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // These calls set up index 0 (A1 = 0) on the objects at 0x8017626C and 0x80176694. The
        // block at 168 repeats the same sequence for index 1.
        func_8011BDA8(c, m);
        // 0x8013F08C: lui $s0, 0x8017
        c.S0 = 2148990976; if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
        // 0x8013F090: addiu $s0, $s0, 0x6694
        { uint before = c.S0; c.S0 = c.S0 + 26260; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 26260, c.S0, before); }
        // 0x8013F094: addu $a0, $s0, $zero
        c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        // 0x8013F098: addu $a1, $v0, $zero
        c.A1 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 2, c.A1);
        // 0x8013F09C: jal 0x80125e34
        // 0x8013F0A0: addu $a2, $zero, $zero
        c.A2 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
        c.RA = 2148790440; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_80125E34(c, m);
        // 0x8013F0A4: addu $a0, $s1, $zero
        c.A0 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
        // 0x8013F0A8: jal 0x8011bda8
        // 0x8013F0AC: addu $a1, $zero, $zero
        c.A1 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        c.RA = 2148790452; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8011BDA8(c, m);
        // 0x8013F0B0: addu $a0, $s0, $zero
        c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        // 0x8013F0B4: addu $a1, $zero, $zero
        c.A1 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        // 0x8013F0B8: jal 0x801256d0
        // 0x8013F0BC: addu $a2, $v0, $zero
        c.A2 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(6, 2, c.A2);
        c.RA = 2148790468; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_801256D0(c, m);
        // 0x8013F0C0: addu $a0, $s0, $zero
        c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        // 0x8013F0C4: addu $a1, $zero, $zero
        c.A1 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        // 0x8013F0C8: jal 0x80140e3c
        // 0x8013F0CC: addu $a2, $zero, $zero
        c.A2 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
        c.RA = 2148790484; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_80140E3C(c, m);
        // 0x8013F0D0: addu $a0, $s0, $zero
        c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        // 0x8013F0D4: addu $a1, $zero, $zero
        c.A1 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        // 0x8013F0D8: jal 0x80140e08
        // 0x8013F0DC: ori $a2, $zero, 0x2
        { uint before = 0; c.A2 = 2; if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 2, c.A2, before); }
        c.RA = 2148790500; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_80140E08(c, m);
        // 0x8013F0E0: addu $a0, $s1, $zero
        c.A0 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
        // 0x8013F0E4: jal 0x801404b0
        c.RA = 2148790508; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // The second index is set up only when func_801404B0 returns 2. On any other result S2 and
        // S4 both stay 1.
        LoadByteAt36(c, m);
        // 0x8013F0E8: ori $v1, $zero, 0x2
        { uint before = 0; c.V1 = 2; if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 2, c.V1, before); }
        // 0x8013F0EC: bne $v0, $v1, 0x8013f170
        if (c.V0 != c.V1) {
            // 0x8013F0F0: ori $s2, $zero, 0x1
            { uint before = 0; c.S2 = 1; if (Pgxp.CpuTracking) PgxpCpu.Ori(18, 0, 1, c.S2, before); }
        }
        else {
            // 0x8013F0F0: ori $s2, $zero, 0x1
            { uint before = 0; c.S2 = 1; if (Pgxp.CpuTracking) PgxpCpu.Ori(18, 0, 1, c.S2, before); }
            // 0x8013F0F4: addu $a0, $s1, $zero
            c.A0 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            // 0x8013F0F8: ori $a1, $zero, 0x1
            { uint before = 0; c.A1 = 1; if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 1, c.A1, before); }
            // 0x8013F0FC: jal 0x8011bda8
            c.RA = 2148790532; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // In this branch the sequence from 99 repeats with A1 = 1.
            func_8011BDA8(c, m);
            // 0x8013F104: addu $a0, $s0, $zero
            c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            // 0x8013F108: addu $a1, $v0, $zero
            c.A1 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 2, c.A1);
            // 0x8013F10C: jal 0x80125e34
            // 0x8013F110: ori $a2, $zero, 0x1
            { uint before = 0; c.A2 = 1; if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 1, c.A2, before); }
            c.RA = 2148790548; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_80125E34(c, m);
            // 0x8013F114: addu $a0, $s1, $zero
            c.A0 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            // 0x8013F118: jal 0x8011bda8
            // 0x8013F11C: ori $a1, $zero, 0x1
            { uint before = 0; c.A1 = 1; if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 1, c.A1, before); }
            c.RA = 2148790560; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8011BDA8(c, m);
            // 0x8013F120: addu $a0, $s0, $zero
            c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            // 0x8013F124: ori $a1, $zero, 0x1
            { uint before = 0; c.A1 = 1; if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 1, c.A1, before); }
            // 0x8013F128: jal 0x801256d0
            // 0x8013F12C: addu $a2, $v0, $zero
            c.A2 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(6, 2, c.A2);
            c.RA = 2148790576; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_801256D0(c, m);
            // 0x8013F130: addu $a0, $s0, $zero
            c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            // 0x8013F134: ori $a1, $zero, 0x1
            { uint before = 0; c.A1 = 1; if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 1, c.A1, before); }
            // 0x8013F138: jal 0x80140e3c
            // 0x8013F13C: addu $a2, $zero, $zero
            c.A2 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
            c.RA = 2148790592; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_80140E3C(c, m);
            // 0x8013F140: addu $a0, $s0, $zero
            c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            // 0x8013F144: ori $a1, $zero, 0x1
            { uint before = 0; c.A1 = 1; if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 1, c.A1, before); }
            // 0x8013F148: jal 0x80140e08
            // 0x8013F14C: ori $a2, $zero, 0x2
            { uint before = 0; c.A2 = 2; if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 2, c.A2, before); }
            c.RA = 2148790608; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_80140E08(c, m);
            // 0x8013F150: addu $a0, $s1, $zero
            c.A0 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            // 0x8013F154: addu $a1, $s3, $zero
            c.A1 = c.S3; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 19, c.A1);
            // 0x8013F158: jal 0x80140208
            c.RA = 2148790620; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // S4 takes this result in place of its default of 1. It is later passed to
            // func_8011E634.
            ReadByteSlot1026(c, m);
            // 0x8013F15C: addu $s4, $v0, $zero
            c.S4 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(20, 2, c.S4);
            // 0x8013F160: addu $a0, $s1, $zero
            c.A0 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            // 0x8013F164: jal 0x80140248
            c.RA = 2148790632; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // S2 becomes 1 if bit 0x200 of the returned word is set and 0 otherwise. The sltu
            // against zero turns any nonzero value into 1.
            ReadWordSlot1048(c, m);
            // 0x8013F168: andi $v0, $v0, 0x200
            { uint before = c.V0; c.V0 = c.V0 & 512; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 512, c.V0, before); }
            // 0x8013F16C: sltu $s2, $zero, $v0
            { uint before1 = 0, before2 = c.V0; c.S2 = (uint)(before1 < before2 ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Sltu(18, 0, 2, c.S2, before1, before2); }
        }
        // 0x8013F170: lui $s1, 0x8017
        c.S1 = 2148990976; if (Pgxp.CpuTracking) PgxpCpu.Lui(17, c.S1);
        // 0x8013F174: addiu $s1, $s1, 0x6694
        { uint before = c.S1; c.S1 = c.S1 + 26260; if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, 26260, c.S1, before); }
        // 0x8013F178: addu $a0, $s1, $zero
        c.A0 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
        // 0x8013F17C: jal 0x8011e634
        // 0x8013F180: addu $a1, $s4, $zero
        c.A1 = c.S4; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 20, c.A1);
        c.RA = 2148790660; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // A1 is S4. That is 1 unless the index-1 branch replaced it with ReadByteSlot1026's
        // result.
        func_8011E634(c, m);
        // 0x8013F184: addu $a0, $s1, $zero
        c.A0 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
        // 0x8013F188: jal 0x8011e984
        // 0x8013F18C: addu $a1, $s3, $zero
        c.A1 = c.S3; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 19, c.A1);
        c.RA = 2148790672; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8011E984(c, m);
        // 0x8013F190: lui $s0, 0x8017
        c.S0 = 2148990976; if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
        // 0x8013F194: addiu $s0, $s0, 0x626c
        { uint before = c.S0; c.S0 = c.S0 + 25196; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 25196, c.S0, before); }
        // 0x8013F198: jal 0x8011c704
        // 0x8013F19C: addu $a0, $s0, $zero
        c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        c.RA = 2148790688; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // A0 stays 0x8017626C through the branch below, because S0 was set just above.
        func_8011C704(c, m);
        // 0x8013F1A0: beq $s2, $zero, 0x8013f1bc
        if (c.S2 != 0) {
            // 0x8013F1A4: addu $a0, $s0, $zero
            c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            // 0x8013F1A8: jal 0x801403a8
            c.RA = 2148790704; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // func_801403A8 is called only when S2 is nonzero. Its result is compared with 4 in
            // V1.
            LoadWordAt4(c, m);
            // 0x8013F1B0: ori $v1, $zero, 0x4
            { uint before = 0; c.V1 = 4; if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 4, c.V1, before); }
        }
        // 0x8013F1B4: bne $v0, $v1, 0x8013f1c4
        if (c.S2 == 0 || c.V0 == c.V1) {
            // 0x8013F1B8: addu $a0, $s1, $zero
            c.A0 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            // 0x8013F1BC: jal 0x80127f40
            c.RA = 2148790724; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // func_80127F40 runs when S2 is zero or func_801403A8 returned 4. Otherwise it is
            // skipped.
            func_80127F40(c, m);
        }
        // 0x8013F1C4: lui $s0, 0x8017
        c.S0 = 2148990976; if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
        // 0x8013F1C8: addiu $s0, $s0, 0x626c
        { uint before = c.S0; c.S0 = c.S0 + 25196; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 25196, c.S0, before); }
        // 0x8013F1CC: addu $a0, $s0, $zero
        c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        // 0x8013F1D0: jal 0x80140390
        c.RA = 2148790740; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // From here each getter on 0x8017626C (in S0) feeds its V0 as A1 or A2 to a call on
        // 0x80176694 (in S1). Reordering the pairs would hand a value to the wrong call.
        LoadWordAt8(c, m);
        // 0x8013F1D4: lui $s1, 0x8017
        c.S1 = 2148990976; if (Pgxp.CpuTracking) PgxpCpu.Lui(17, c.S1);
        // 0x8013F1D8: addiu $s1, $s1, 0x6694
        { uint before = c.S1; c.S1 = c.S1 + 26260; if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, 26260, c.S1, before); }
        // 0x8013F1DC: addu $a0, $s1, $zero
        c.A0 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
        // 0x8013F1E0: addu $a1, $v0, $zero
        c.A1 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 2, c.A1);
        // 0x8013F1E4: jal 0x8011e200
        c.RA = 2148790760; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8011E200(c, m);
        // 0x8013F1E8: addu $a0, $s0, $zero
        c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        // 0x8013F1EC: jal 0x80140384
        c.RA = 2148790768; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        LoadByteAt13(c, m);
        // 0x8013F1F0: addu $a0, $s1, $zero
        c.A0 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
        // 0x8013F1F4: addu $a1, $v0, $zero
        c.A1 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 2, c.A1);
        // 0x8013F1F8: jal 0x80140e98
        c.RA = 2148790780; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_80140E98(c, m);
        // 0x8013F1FC: addu $a0, $s0, $zero
        c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        // 0x8013F200: jal 0x80140354
        c.RA = 2148790788; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        LoadByteAt15(c, m);
        // 0x8013F204: addu $a0, $s1, $zero
        c.A0 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
        // 0x8013F208: addu $a1, $v0, $zero
        c.A1 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 2, c.A1);
        // 0x8013F20C: jal 0x80140d9c
        c.RA = 2148790800; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_80140D9C(c, m);
        // 0x8013F210: addu $a0, $s0, $zero
        c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        // 0x8013F214: jal 0x8014036c
        c.RA = 2148790808; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        LoadByteAt14(c, m);
        // 0x8013F218: addu $a0, $s1, $zero
        c.A0 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
        // 0x8013F21C: addu $a1, $v0, $zero
        c.A1 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 2, c.A1);
        // 0x8013F220: jal 0x801286cc
        c.RA = 2148790820; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        StoreParamAndRefresh(c, m);
        // 0x8013F224: addu $a0, $s0, $zero
        c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        // 0x8013F228: jal 0x8014033c
        c.RA = 2148790828; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        LoadByteAt16(c, m);
        // 0x8013F22C: addu $a0, $s1, $zero
        c.A0 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
        // 0x8013F230: addu $a1, $v0, $zero
        c.A1 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 2, c.A1);
        // 0x8013F234: jal 0x80140d88
        c.RA = 2148790840; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_80140D88(c, m);
        // 0x8013F238: addu $a0, $s0, $zero
        c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        // 0x8013F23C: jal 0x80140324
        c.RA = 2148790848; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // LoadByteAt17 is read twice. Its value goes to func_80140DD4 for index 0 and then for
        // index 1, so both indices get the same byte.
        LoadByteAt17(c, m);
        // 0x8013F240: addu $a0, $s1, $zero
        c.A0 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
        // 0x8013F244: addu $a1, $zero, $zero
        c.A1 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        // 0x8013F248: jal 0x80140dd4
        // 0x8013F24C: addu $a2, $v0, $zero
        c.A2 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(6, 2, c.A2);
        c.RA = 2148790864; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_80140DD4(c, m);
        // 0x8013F250: addu $a0, $s0, $zero
        c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        // 0x8013F254: jal 0x80140324
        c.RA = 2148790872; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        LoadByteAt17(c, m);
        // 0x8013F258: addu $a0, $s1, $zero
        c.A0 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
        // 0x8013F25C: ori $a1, $zero, 0x1
        { uint before = 0; c.A1 = 1; if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 1, c.A1, before); }
        // 0x8013F260: jal 0x80140dd4
        // 0x8013F264: addu $a2, $v0, $zero
        c.A2 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(6, 2, c.A2);
        c.RA = 2148790888; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_80140DD4(c, m);
        // 0x8013F268: addu $a0, $s0, $zero
        c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        // 0x8013F26C: addu $a1, $zero, $zero
        c.A1 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        // 0x8013F270: jal 0x8011bda8
        c.RA = 2148790900; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8011BDA8(c, m);
        // 0x8013F274: addu $a0, $s0, $zero
        c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        // 0x8013F278: jal 0x8011c7f8
        // 0x8013F27C: addu $a1, $v0, $zero
        c.A1 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 2, c.A1);
        c.RA = 2148790912; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8011C7F8(c, m);
        // 0x8013F280: addu $a0, $s0, $zero
        c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        // 0x8013F284: jal 0x801404b0
        c.RA = 2148790920; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // The same 2-result check as at 151 picks between re-running func_8011C7F8 for index 1 and
        // testing bit 0x100.
        LoadByteAt36(c, m);
        // 0x8013F288: ori $v1, $zero, 0x2
        { uint before = 0; c.V1 = 2; if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 2, c.V1, before); }
        // 0x8013F28C: beq $v0, $v1, 0x8013f29c
        if (c.V0 != c.V1) {
            // 0x8013F290: addu $a0, $s0, $zero
            c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            // 0x8013F2AC: addu $a0, $s0, $zero
            c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            // 0x8013F2B0: jal 0x80140248
            c.RA = 2148790968; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // When bit 0x100 of this word is set, func_80140E3C is called for index 0 with A2 = 1.
            ReadWordSlot1048(c, m);
            // 0x8013F2B8: andi $v0, $v0, 0x100
            { uint before = c.V0; c.V0 = c.V0 & 256; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 256, c.V0, before); }
            // 0x8013F2BC: beq $v0, $zero, 0x8013f2d8
            if (c.V0 != 0) {
                // 0x8013F2C0: addu $a0, $s1, $zero
                c.A0 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
                // 0x8013F2C4: addu $a1, $zero, $zero
                c.A1 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                // 0x8013F2C8: jal 0x80140e3c
                // 0x8013F2CC: ori $a2, $zero, 0x1
                { uint before = 0; c.A2 = 1; if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 1, c.A2, before); }
                c.RA = 2148790996; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_80140E3C(c, m);
            }
        }
        else {
            // 0x8013F294: addu $a0, $s0, $zero
            c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            // 0x8013F298: ori $a1, $zero, 0x1
            { uint before = 0; c.A1 = 1; if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 1, c.A1, before); }
            // 0x8013F29C: jal 0x8011bda8
            c.RA = 2148790940; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8011BDA8(c, m);
            // 0x8013F2A0: addu $a0, $s0, $zero
            c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            // 0x8013F2A4: addu $a1, $v0, $zero
            c.A1 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 2, c.A1);
            // 0x8013F2A8: jal 0x8011c7f8
            c.RA = 2148790952; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8011C7F8(c, m);
        }
        // 0x8013F2D8: lui $v1, 0x801d
        c.V1 = 2149384192; if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        // 0x8013F2DC: lw $v1, -0x4870($v1)
        { uint addr = c.V1 - 18544; c.V1 = ram.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1); }
        // 0x8013F2E0: lw $v0, 0x8($v1)
        { uint addr = c.V1 + 8; c.V0 = ram.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0); }
        // 0x8013F2E4: lhu $a0, 0x18($v0)
        { uint addr = c.V0 + 24; c.A0 = ram.ReadU16(addr); if (Pgxp.CpuTracking) PgxpCpu.Lh(4, addr, c.A0); }
        // 0x8013F2E8: ori $a1, $zero, 0x5
        { uint before = 0; c.A1 = 5; if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 5, c.A1, before); }
        // 0x8013F2EC: lw $v0, 0x1c($v0)
        { uint addr = c.V0 + 28; c.V0 = ram.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0); }
        // 0x8013F2F0: sll $a0, $a0, 16
        { uint before = c.A0; c.A0 = c.A0 << 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, before); }
        // 0x8013F2F4: sra $a0, $a0, 16
        { uint before = c.A0; c.A0 = (uint)((int)c.A0 >> 16); if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, before); }
        // 0x8013F2F8: jalr $v0
        // 0x8013F2FC: addu $a0, $v1, $a0
        { uint before1 = c.V1, before2 = c.A0; c.A0 = before1 + before2; if (Pgxp.CpuTracking) PgxpCpu.Add(4, 3, 4, c.A0, before1, before2); }
        // This is an indirect call through a table. V1 is the word at 0x801CB790, the table is the
        // word at V1+8, and the target is the word at table+0x1C. A0 is V1 plus the halfword at
        // table+0x18, sign-extended by the sll/sra pair. For example 0xFFF0 becomes 0xFFFFFFF0, so
        // A0 = V1 - 16. A1 is 5.
        c.RA = 2148791044; Dispatcher.Call(c, m, c.V0);
        // 0x8013F304: addu $a0, $s3, $zero
        c.A0 = c.S3; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
        // 0x8013F308: jal 0x80134f20
        // 0x8013F30C: ori $a1, $zero, 0x1
        { uint before = 0; c.A1 = 1; if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 1, c.A1, before); }
        c.RA = 2148791056; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // func_80134F20 is called with A1 = 1 here, after it was called with A1 = 0 at the start.
        // Both calls take S3.
        func_80134F20(c, m);
        // Each pass calls func_800EFADC, then queries with A0 = 10 and A0 = 8, keeping only the
        // low byte. S0 stays nonzero only when both low bytes are zero. In that case one VSync(0)
        // passes and the loop repeats. A nonzero first byte leaves S0 at 0 and ends the loop.
        while (true) {
            ExecutionTrace.Block(0x8013F310);
            // Interrupts are polled on every pass because this loop never returns to the caller
            // while it waits.
            RecompOne.Runtime.Interrupts.Poll(c, m);
            // 0x8013F310: addu $s0, $zero, $zero
            c.S0 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
            // 0x8013F314: jal 0x800efadc
            c.RA = 2148791064; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800EFADC(c, m);
            // 0x8013F31C: ori $a0, $zero, 0xa
            { uint before = 0; c.A0 = 10; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 10, c.A0, before); }
            // 0x8013F320: jal 0x800ef9d8
            // 0x8013F324: addu $a1, $zero, $zero
            c.A1 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            c.RA = 2148791076; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800EF9D8(c, m);
            // 0x8013F328: andi $v0, $v0, 0xff
            { uint before = c.V0; c.V0 = c.V0 & 255; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 255, c.V0, before); }
            // 0x8013F32C: bne $v0, $zero, 0x8013f348
            if (c.V0 != 0) {
                // 0x8013F330: ori $a0, $zero, 0x8
                { uint before = 0; c.A0 = 8; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 8, c.A0, before); }
            }
            else {
                // 0x8013F330: ori $a0, $zero, 0x8
                { uint before = 0; c.A0 = 8; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 8, c.A0, before); }
                // 0x8013F334: jal 0x800ef9d8
                // 0x8013F338: addu $a1, $zero, $zero
                c.A1 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                c.RA = 2148791096; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800EF9D8(c, m);
                // 0x8013F33C: andi $v0, $v0, 0xff
                { uint before = c.V0; c.V0 = c.V0 & 255; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 255, c.V0, before); }
                // 0x8013F340: sltiu $s0, $v0, 0x1
                { uint before = c.V0; c.S0 = (uint)(c.V0 < 1 ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Sltiu(16, 2, 1, c.S0, before); }
            }
            // 0x8013F344: beq $s0, $zero, 0x8013f358
            if (c.S0 == 0) break;
            // 0x8013F348: jal 0x801353f8
            // 0x8013F34C: addu $a0, $zero, $zero
            c.A0 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
            c.RA = 2148791120; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            VSync(c, m);
        }
        // 0x8013F358: ori $s4, $zero, 0x2
        { uint before = 0; c.S4 = 2; if (Pgxp.CpuTracking) PgxpCpu.Ori(20, 0, 2, c.S4, before); }
        // 0x8013F358: jal 0x800e0894
        c.RA = 2148791136; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // S4 now holds 2. It is compared with func_801404B0's result at 531 and with S1 at 609.
        func_800E0894(c, m);
        // 0x8013F360: jal 0x8014ca18
        c.RA = 2148791144; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014CA18(c, m);
        // 0x8013F368: addu $a0, $zero, $zero
        c.A0 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
        // 0x8013F36C: jal 0x80140f74
        // 0x8013F370: addu $s1, $v0, $zero
        c.S1 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(17, 2, c.S1);
        c.RA = 2148791156; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // S1 is copied from func_8014CA18's V0 in the jal delay slot, before func_80140F74 can
        // overwrite V0. S1 decides both the block at 551 and the returned address.
        func_80140F74(c, m);
        // 0x8013F374: jal 0x8014ce90
        c.RA = 2148791164; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014CE90(c, m);
        // 0x8013F37C: lui $s2, 0x8017
        c.S2 = 2148990976; if (Pgxp.CpuTracking) PgxpCpu.Lui(18, c.S2);
        // 0x8013F380: addiu $s2, $s2, 0x626c
        { uint before = c.S2; c.S2 = c.S2 + 25196; if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, 25196, c.S2, before); }
        // 0x8013F384: jal 0x801404b0
        // 0x8013F388: addu $a0, $s2, $zero
        c.A0 = c.S2; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
        c.RA = 2148791180; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        LoadByteAt36(c, m);
        // 0x8013F38C: bne $v0, $s4, 0x8013f3b4
        if (c.V0 == c.S4) {
            // 0x8013F390: lui $a0, 0x8017
            c.A0 = 2148990976; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            // 0x8013F394: addiu $a0, $a0, 0x6694
            { uint before = c.A0; c.A0 = c.A0 + 26260; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 26260, c.A0, before); }
            // 0x8013F39C: jal 0x80140e84
            c.RA = 2148791204; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // This step runs only when func_801404B0 returns 2. func_80140E84's result goes as A2
            // to func_801401F8, together with S3 from the first call.
            func_80140E84(c, m);
            // 0x8013F3A4: addu $a0, $s2, $zero
            c.A0 = c.S2; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
            // 0x8013F3A8: addu $a1, $s3, $zero
            c.A1 = c.S3; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 19, c.A1);
            // 0x8013F3AC: addu $a2, $v0, $zero
            c.A2 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(6, 2, c.A2);
            // 0x8013F3AC: jal 0x801401f8
            c.RA = 2148791220; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_801401F8(c, m);
        }
        // 0x8013F3B4: ori $s3, $zero, 0x4
        { uint before = 0; c.S3 = 4; if (Pgxp.CpuTracking) PgxpCpu.Ori(19, 0, 4, c.S3, before); }
        // 0x8013F3B8: beq $s1, $s3, 0x8013f3fc
        if (c.S1 != c.S3) {
            // 0x8013F3C0: lui $a0, 0x801d
            c.A0 = 2149384192; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            // 0x8013F3C4: lw $a0, -0x4874($a0)
            { uint addr = c.A0 - 18548; c.A0 = ram.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0); }
            // 0x8013F3C8: jal 0x800feb38
            c.RA = 2148791248; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // The block from here to func_801404A4 is skipped when S1 is 4, because S3 was set to
            // 4 just above.
            func_800FEB38(c, m);
            // 0x8013F3D0: jal 0x801570e4
            c.RA = 2148791256; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_801570E4(c, m);
            // 0x8013F3D8: lui $s0, 0x8017
            c.S0 = 2148990976; if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
            // 0x8013F3DC: addiu $s0, $s0, 0x6694
            { uint before = c.S0; c.S0 = c.S0 + 26260; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 26260, c.S0, before); }
            // 0x8013F3E0: jal 0x80128144
            // 0x8013F3E4: addu $a0, $s0, $zero
            c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            c.RA = 2148791272; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            BuildLookupTables(c, m);
            // 0x8013F3E8: jal 0x8011e80c
            // 0x8013F3EC: addu $a0, $s0, $zero
            c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            c.RA = 2148791280; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8011E80C(c, m);
            // 0x8013F3F0: addu $a0, $s2, $zero
            c.A0 = c.S2; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
            // 0x8013F3F4: jal 0x801404a4
            // 0x8013F3F8: addu $a1, $zero, $zero
            c.A1 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            c.RA = 2148791292; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            StoreByteAt1057(c, m);
        }
        // 0x8013F3FC: jal 0x801353cc
        // 0x8013F400: addu $a0, $zero, $zero
        c.A0 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
        c.RA = 2148791300; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // DrawSync(0) lets drawing finish before RunOnceInit and SetDispMask(0). SetDispMask(0)
        // turns the display output off.
        DrawSync(c, m);
        // 0x8013F404: jal 0x80135390
        c.RA = 2148791308; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        RunOnceInit(c, m);
        // 0x8013F40C: jal 0x8017ec44
        // 0x8013F410: addu $a0, $zero, $zero
        c.A0 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
        c.RA = 2148791316; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        SetDispMask(c, m);
        // 0x8013F414: ori $v0, $zero, 0x1
        { uint before = 0; c.V0 = 1; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, before); }
        // V0 receives the returned address. It is 0x80135628 unless isModeTwo is true.
        bool isModeTwo = false;
        // 0x8013F418: beq $s1, $v0, 0x8013f4b4
        if (c.S1 == c.V0) {
            // 0x8013F41C: slti $v0, $s1, 0x2
            { uint before = c.S1; c.V0 = (uint)((int)c.S1 < 2 ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 17, 2, c.V0, before); }
        }
        else {
            // 0x8013F41C: slti $v0, $s1, 0x2
            { uint before = c.S1; c.V0 = (uint)((int)c.S1 < 2 ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 17, 2, c.V0, before); }
            // slti sets V0 to 0 when S1 >= 2 as a signed value. Combined with S1 == S4, and S4 is
            // 2, this flag is true only for S1 == 2.
            isModeTwo = c.V0 == 0 && c.S1 == c.S4;
        }
        if (isModeTwo) {
            // 0x8013F42C: addu $a0, $s2, $zero
            c.A0 = c.S2; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
            // 0x8013F430: jal 0x8011be58
            c.RA = 2148791352; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8011BE58(c, m);
            // 0x8013F438: addu $a0, $s2, $zero
            c.A0 = c.S2; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
            // 0x8013F43C: jal 0x80140218
            // 0x8013F440: addu $a1, $zero, $zero
            c.A1 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            c.RA = 2148791364; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // This writes 0 through WriteWordSlot1052 on 0x8017626C before the checks below.
            WriteWordSlot1052(c, m);
            // 0x8013F444: addu $s0, $zero, $zero
            c.S0 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
            // 0x8013F448: jal 0x801404b0
            // 0x8013F44C: addu $a0, $s2, $zero
            c.A0 = c.S2; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
            c.RA = 2148791376; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // S0 becomes 1 only if func_801404B0 returns 2 and bit 0x200 of the ReadWordSlot1048
            // word is clear. Any other case leaves S0 at 0.
            LoadByteAt36(c, m);
            // 0x8013F450: bne $v0, $s1, 0x8013f468
            if (c.V0 == c.S1) {
                // 0x8013F454: addu $a0, $s2, $zero
                c.A0 = c.S2; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
                // 0x8013F458: jal 0x80140248
                c.RA = 2148791392; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                ReadWordSlot1048(c, m);
                // 0x8013F460: andi $v0, $v0, 0x200
                { uint before = c.V0; c.V0 = c.V0 & 512; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 512, c.V0, before); }
                // 0x8013F464: sltiu $s0, $v0, 0x1
                { uint before = c.V0; c.S0 = (uint)(c.V0 < 1 ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Sltiu(16, 2, 1, c.S0, before); }
            }
            // 0x8013F468: bne $s0, $zero, 0x8013f48c
            if (c.S0 == 0) {
                // 0x8013F46C: addu $a0, $s2, $zero
                c.A0 = c.S2; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
                // 0x8013F470: jal 0x801403a8
                c.RA = 2148791416; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // This runs only when S0 is 0. V0 is preset to 0x80136B48 (0x80130000 + 0x6B48)
                // and V1 keeps func_801403A8's result.
                LoadWordAt4(c, m);
                // 0x8013F478: addu $v1, $v0, $zero
                c.V1 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(3, 2, c.V1);
                // 0x8013F47C: lui $v0, 0x8013
                c.V0 = 2148728832; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                // 0x8013F480: addiu $v0, $v0, 0x6b48
                { uint before = c.V0; c.V0 = c.V0 + 27464; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 27464, c.V0, before); }
            }
            // 0x8013F484: bne $v1, $s3, 0x8013f4bc
            if (c.S0 != 0 || c.V1 == c.S3) {
                // 0x8013F48C: lui $v0, 0x8013
                c.V0 = 2148728832; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                // 0x8013F490: addiu $v0, $v0, 0x5b8c
                { uint before = c.V0; c.V0 = c.V0 + 23436; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 23436, c.V0, before); }
            }
        }
        else {
            // 0x8013F4B4: lui $v0, 0x8013
            c.V0 = 2148728832; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            // 0x8013F4B8: addiu $v0, $v0, 0x5628
            { uint before = c.V0; c.V0 = c.V0 + 22056; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 22056, c.V0, before); }
        }
        // 0x8013F4BC: lw $ra, 0x24($sp)
        { uint addr = c.SP + 36; c.RA = ram.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA); }
        // 0x8013F4C0: lw $s4, 0x20($sp)
        { uint addr = c.SP + 32; c.S4 = ram.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(20, addr, c.S4); }
        // 0x8013F4C4: lw $s3, 0x1c($sp)
        { uint addr = c.SP + 28; c.S3 = ram.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(19, addr, c.S3); }
        // 0x8013F4C8: lw $s2, 0x18($sp)
        { uint addr = c.SP + 24; c.S2 = ram.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(18, addr, c.S2); }
        // 0x8013F4CC: lw $s1, 0x14($sp)
        { uint addr = c.SP + 20; c.S1 = ram.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(17, addr, c.S1); }
        // 0x8013F4D0: lw $s0, 0x10($sp)
        { uint addr = c.SP + 16; c.S0 = ram.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, c.S0); }
        // 0x8013F4D4: jr $ra
        // 0x8013F4D8: addiu $sp, $sp, 0x28
        { uint before = c.SP; c.SP = c.SP + 40; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 40, c.SP, before); }
        // V0 holds 0x80135628, 0x80135B8C or 0x80136B48. For S1 == 2 the result is 0x80135B8C when
        // S0 is set or func_801403A8 returned 4, and 0x80136B48 otherwise. SP is back at its entry
        // value.
        return;
    }
}
