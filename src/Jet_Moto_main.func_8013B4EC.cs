/*
 * Emulates one routine that drives a fixed chain of calls over its argument record and a 1656-byte
 * stack frame. The record pointer arrives in A0 and is kept in S2, so its words at +16 and +20 can
 * be reloaded between calls that clobber A0. Scratch buffers at SP+32, SP+1080, SP+1096 and
 * SP+1168 are filled by earlier calls and read by later ones, so the call order matters. OpenTIM
 * and ReadTIM then load an image record whose data is copied three times, and func_8014FC10
 * receives all of it. Each register move is mirrored into PGXP when tracking is on.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main {
    /// <summary>
    /// Recompiled from 0x8013B4EC — calls OpenTIM and ReadTIM.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8013B4EC(CpuContext c, IMemory m) {
        // The runtime memory is downcast to PSMemory for the word reads and writes below, so
        // callers must pass that implementation.
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x8013B4ECu);
        // Reserves the frame: 1656 bytes, of which the top 16 (SP+1640 to SP+1655) hold the saved
        // registers. The PGXP calls use MIPS register numbers, here 29 for SP.
        uint _pre_0 = c.SP; c.SP = c.SP - 1656; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -1656, c.SP, _pre_0);
        // S2 is saved before being overwritten because the caller expects it preserved; it is
        // restored at the end.
        mem.WriteU32(c.SP + 1648, c.S2); if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 1648, c.S2);
        // The argument pointer is parked in the callee-saved S2 because A0 is reused as the first
        // argument of every later call.
        c.S2 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(18, 4, c.S2);
        c.A0 = 0x80170000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        uint _pre_1 = c.A0; c.A0 = c.A0 + 25196; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 25196, c.A0, _pre_1);
        // SP+32 is the start of a buffer reaching up to SP+1080, where the next buffer begins.
        uint _pre_2 = c.SP; c.A1 = c.SP + 32; if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, 32, c.A1, _pre_2);
        // RA must be saved before the first call, since every call below overwrites c.RA with its
        // own return address.
        mem.WriteU32(c.SP + 1652, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 1652, c.RA);
        mem.WriteU32(c.SP + 1644, c.S1); if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 1644, c.S1);
        mem.WriteU32(c.SP + 1640, c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 1640, c.S0);
        // Setting RA to the address after the call mirrors the jump-and-link, so a callee sees the
        // same return address it would on hardware.
        c.RA = 0x8013B514u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8011BE0C(c, m);
        // The word at record+20 is reloaded before each use because the previous call may have
        // changed A0.
        uint _a_3 = c.S2 + 20; c.A0 = mem.ReadU32(_a_3); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _a_3, c.A0);
        c.RA = 0x8013B520u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8013FD84(c, m);
        // V0, the result of func_8013FD84, becomes the second argument here, with the SP+1080
        // buffer as the third.
        uint _a_4 = c.S2 + 20; c.A0 = mem.ReadU32(_a_4); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _a_4, c.A0);
        c.A1 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 2, c.A1);
        // S1 keeps SP+1080 alive across calls because it is passed again to both func_800E1390
        // calls.
        uint _pre_5 = c.SP; c.S1 = c.SP + 1080; if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 29, 1080, c.S1, _pre_5);
        c.A2 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(6, 17, c.A2);
        c.RA = 0x8013B534u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8013A2D8(c, m);
        // S0 holds the SP+1096 buffer, which is the target of both func_800E1390 calls and the
        // source for func_80139AC0.
        uint _pre_6 = c.SP; c.S0 = c.SP + 1096; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 29, 1096, c.S0, _pre_6);
        c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        c.A1 = 0x800E0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
        uint _pre_7 = c.A1; c.A1 = c.A1 - 2940; if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, -2940, c.A1, _pre_7);
        c.A2 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(6, 17, c.A2);
        c.RA = 0x8013B54Cu; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800E1390(c, m);
        // func_80139AC0 reads the SP+1096 buffer filled just above and writes into SP+1168, which
        // func_8014FC10 receives later.
        uint _pre_8 = c.SP; c.A0 = c.SP + 1168; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 1168, c.A0, _pre_8);
        c.A1 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
        c.RA = 0x8013B558u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_80139AC0(c, m);
        // The second func_800E1390 call reuses the same SP+1096 target, with four arguments this
        // time.
        c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        c.A1 = 0x801D0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
        uint _pre_9 = c.A1; c.A1 = c.A1 - 18200; if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, -18200, c.A1, _pre_9);
        c.A2 = 0x800E0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
        uint _pre_10 = c.A2; c.A2 = c.A2 - 2956; if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, -2956, c.A2, _pre_10);
        c.A3 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(7, 17, c.A3);
        c.RA = 0x8013B574u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800E1390(c, m);
        c.A0 = 0x80040000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        c.A1 = 0x800E0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
        uint _pre_11 = c.A1; c.A1 = c.A1 - 2928; if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, -2928, c.A1, _pre_11);
        // Lui then Ori builds the full 32-bit address 0x800447D8; the same address is rebuilt for
        // OpenTIM because the call clobbers A0.
        uint _pre_12 = c.A0; c.A0 = c.A0 | 18392; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, 18392, c.A0, _pre_12);
        c.RA = 0x8013B588u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800EDF28(c, m);
        c.A0 = 0x80040000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        uint _pre_13 = c.A0; c.A0 = c.A0 | 18392; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, 18392, c.A0, _pre_13);
        c.RA = 0x8013B594u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        OpenTIM(c, m);
        // ReadTIM is given SP+1232 as its output record; the code below reads the words at +8 and
        // +16 of that record, SP+1240 and SP+1248.
        uint _pre_14 = c.SP; c.A0 = c.SP + 1232; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 1232, c.A0, _pre_14);
        c.RA = 0x8013B59Cu; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        ReadTIM(c, m);
        // The word at SP+1248 is used as a source pointer, and T0 marks its end 128 bytes on.
        uint _a_15 = c.SP + 1248; c.A2 = mem.ReadU32(_a_15); if (Pgxp.CpuTracking) PgxpCpu.Lw(6, _a_15, c.A2);
        uint _pre_16 = c.SP; c.A3 = c.SP + 1256; if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 29, 1256, c.A3, _pre_16);
        uint _pre_17 = c.A2; c.T0 = c.A2 + 128; if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 6, 128, c.T0, _pre_17);

        // Copies 128 bytes in 16-byte blocks, eight passes, from the source into SP+1256. Polling
        // interrupts each pass keeps emulated interrupts serviced during the loop.
        while (true) {
            ExecutionTrace.Block(0x8013B5A8u);
            Interrupts.Poll(c, m);
            uint _a_18 = c.A2; c.V0 = mem.ReadU32(_a_18); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _a_18, c.V0);
            uint _a_19 = c.A2 + 4; c.V1 = mem.ReadU32(_a_19); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _a_19, c.V1);
            uint _a_20 = c.A2 + 8; c.A0 = mem.ReadU32(_a_20); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _a_20, c.A0);
            uint _a_21 = c.A2 + 12; c.A1 = mem.ReadU32(_a_21); if (Pgxp.CpuTracking) PgxpCpu.Lw(5, _a_21, c.A1);
            mem.WriteU32(c.A3, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A3, c.V0);
            mem.WriteU32(c.A3 + 4, c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.A3 + 4, c.V1);
            mem.WriteU32(c.A3 + 8, c.A0); if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.A3 + 8, c.A0);
            mem.WriteU32(c.A3 + 12, c.A1); if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.A3 + 12, c.A1);
            uint _pre_22 = c.A2; c.A2 = c.A2 + 16; if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, 16, c.A2, _pre_22);
            // The exit test comes before the destination step, so the last block's step is taken
            // after the loop instead.
            if (c.A2 == c.T0) break;
            uint _pre_23 = c.A3; c.A3 = c.A3 + 16; if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, 16, c.A3, _pre_23);
        }
        // This completes the skipped step, leaving A3 at 1256+128 = 1384.
        uint _pre_24 = c.A3; c.A3 = c.A3 + 16; if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, 16, c.A3, _pre_24);
        uint _a_25 = c.SP + 1248; c.A2 = mem.ReadU32(_a_25); if (Pgxp.CpuTracking) PgxpCpu.Lw(6, _a_25, c.A2);
        // The second copy repeats the same 128 bytes into SP+1384, right after the first.
        uint _pre_26 = c.SP; c.A3 = c.SP + 1384; if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 29, 1384, c.A3, _pre_26);
        uint _pre_27 = c.A2; c.T0 = c.A2 + 128; if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 6, 128, c.T0, _pre_27);

        while (true) {
            ExecutionTrace.Block(0x8013B5E0u);
            Interrupts.Poll(c, m);
            uint _a_28 = c.A2; c.V0 = mem.ReadU32(_a_28); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _a_28, c.V0);
            uint _a_29 = c.A2 + 4; c.V1 = mem.ReadU32(_a_29); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _a_29, c.V1);
            uint _a_30 = c.A2 + 8; c.A0 = mem.ReadU32(_a_30); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _a_30, c.A0);
            uint _a_31 = c.A2 + 12; c.A1 = mem.ReadU32(_a_31); if (Pgxp.CpuTracking) PgxpCpu.Lw(5, _a_31, c.A1);
            mem.WriteU32(c.A3, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A3, c.V0);
            mem.WriteU32(c.A3 + 4, c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.A3 + 4, c.V1);
            mem.WriteU32(c.A3 + 8, c.A0); if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.A3 + 8, c.A0);
            mem.WriteU32(c.A3 + 12, c.A1); if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.A3 + 12, c.A1);
            uint _pre_32 = c.A2; c.A2 = c.A2 + 16; if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, 16, c.A2, _pre_32);
            if (c.A2 == c.T0) break;
            uint _pre_33 = c.A3; c.A3 = c.A3 + 16; if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, 16, c.A3, _pre_33);
        }
        uint _pre_34 = c.A3; c.A3 = c.A3 + 16; if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, 16, c.A3, _pre_34);
        uint _a_35 = c.SP + 1248; c.A2 = mem.ReadU32(_a_35); if (Pgxp.CpuTracking) PgxpCpu.Lw(6, _a_35, c.A2);
        // The third copy fills SP+1512 to SP+1639, so the three copies end exactly where the saved
        // S0 at SP+1640 begins.
        uint _pre_36 = c.SP; c.A3 = c.SP + 1512; if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 29, 1512, c.A3, _pre_36);
        uint _pre_37 = c.A2; c.T0 = c.A2 + 128; if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 6, 128, c.T0, _pre_37);

        while (true) {
            ExecutionTrace.Block(0x8013B618u);
            Interrupts.Poll(c, m);
            uint _a_38 = c.A2; c.V0 = mem.ReadU32(_a_38); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _a_38, c.V0);
            uint _a_39 = c.A2 + 4; c.V1 = mem.ReadU32(_a_39); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _a_39, c.V1);
            uint _a_40 = c.A2 + 8; c.A0 = mem.ReadU32(_a_40); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _a_40, c.A0);
            uint _a_41 = c.A2 + 12; c.A1 = mem.ReadU32(_a_41); if (Pgxp.CpuTracking) PgxpCpu.Lw(5, _a_41, c.A1);
            mem.WriteU32(c.A3, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A3, c.V0);
            mem.WriteU32(c.A3 + 4, c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.A3 + 4, c.V1);
            mem.WriteU32(c.A3 + 8, c.A0); if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.A3 + 8, c.A0);
            mem.WriteU32(c.A3 + 12, c.A1); if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.A3 + 12, c.A1);
            uint _pre_42 = c.A2; c.A2 = c.A2 + 16; if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, 16, c.A2, _pre_42);
            if (c.A2 == c.T0) break;
            uint _pre_43 = c.A3; c.A3 = c.A3 + 16; if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, 16, c.A3, _pre_43);
        }
        uint _pre_44 = c.A3; c.A3 = c.A3 + 16; if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, 16, c.A3, _pre_44);
        // func_8013FC8C's V0 result serves as an index into the array at record+16.
        uint _a_45 = c.S2 + 20; c.A0 = mem.ReadU32(_a_45); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _a_45, c.A0);
        c.RA = 0x8013B650u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8013FC8C(c, m);
        uint _pre_46 = c.SP; c.A1 = c.SP + 1096; if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, 1096, c.A1, _pre_46);
        uint _a_47 = c.S2 + 16; c.A0 = mem.ReadU32(_a_47); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _a_47, c.A0);
        uint _pre_48 = c.SP; c.A2 = c.SP + 1168; if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, 1168, c.A2, _pre_48);
        uint _pre_49 = c.SP; c.A3 = c.SP + 32; if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 29, 32, c.A3, _pre_49);
        // Words at SP+16, SP+20 and SP+24 carry the fifth to seventh arguments, above the 16-byte
        // register home area. 1048 equals the span from SP+32 to SP+1080.
        uint _pre_50 = 0; c.V1 = 1048; if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 1048, c.V1, _pre_50);
        mem.WriteU32(c.SP + 16, c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 16, c.V1);
        uint _pre_51 = c.SP; c.V1 = c.SP + 1256; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 29, 1256, c.V1, _pre_51);
        mem.WriteU32(c.SP + 20, c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 20, c.V1);
        // Shift, add, shift gives V0*20: for V0 = 3, 12 + 3 = 15, then 15*4 = 60. A0 then points
        // to element V0 of a 20-byte-stride array.
        uint _pre_52 = c.V0; c.V1 = c.V0 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 2, 2, c.V1, _pre_52);
        // The word ReadTIM left at SP+1240 is passed on as the seventh argument.
        uint _a_53 = c.SP + 1240; c.T0 = mem.ReadU32(_a_53); if (Pgxp.CpuTracking) PgxpCpu.Lw(8, _a_53, c.T0);
        uint _pre_54 = c.V1; uint _pre_55 = c.V0; c.V1 = _pre_54 + _pre_55; if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, _pre_54, _pre_55);
        uint _pre_56 = c.V1; c.V1 = c.V1 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, _pre_56);
        uint _pre_57 = c.A0; uint _pre_58 = c.V1; c.A0 = _pre_57 + _pre_58; if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 3, c.A0, _pre_57, _pre_58);
        mem.WriteU32(c.SP + 24, c.T0); if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.SP + 24, c.T0);
        c.RA = 0x8013B68Cu; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // func_8014FC10 receives the selected element, the SP+1096, SP+1168 and SP+32 buffers,
        // 1048, the copied image data at SP+1256, and the SP+1240 word.
        func_8014FC10(c, m);
        // The saved RA and S registers are restored before the frame is released, because their
        // slots lie inside it.
        uint _a_59 = c.SP + 1652; c.RA = mem.ReadU32(_a_59); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, _a_59, c.RA);
        uint _a_60 = c.SP + 1648; c.S2 = mem.ReadU32(_a_60); if (Pgxp.CpuTracking) PgxpCpu.Lw(18, _a_60, c.S2);
        uint _a_61 = c.SP + 1644; c.S1 = mem.ReadU32(_a_61); if (Pgxp.CpuTracking) PgxpCpu.Lw(17, _a_61, c.S1);
        uint _a_62 = c.SP + 1640; c.S0 = mem.ReadU32(_a_62); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, _a_62, c.S0);
        // Popping exactly 1656 bytes returns SP to the caller's value.
        uint _pre_63 = c.SP; c.SP = c.SP + 1656; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 1656, c.SP, _pre_63);
        return;
    }
}
