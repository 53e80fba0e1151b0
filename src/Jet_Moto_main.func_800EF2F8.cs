/*
 * Two emulated CPU routines read flags from a 32-bit word at GP+108 and return their result in V0
 * of the shared CpuContext. When Pgxp.CpuTracking is on, each register operation is also reported
 * to the PGXP tracker. func_800EF2F8 takes an index in A0 and a mode in A1, and a jump table in
 * emulated memory picks which bit of the word it returns; in mode 2 it calls itself with modes 1
 * and 0 and returns 1 if either gives a nonzero low byte. func_800EF424 uses a second table,
 * stored right after the first, to pick a constant, and returns 1 only when the selected value
 * equals it. Jump-table entries that match no known label are passed to Dispatcher.Call.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;
public static partial class Jet_Moto_main {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800EF2F8(CpuContext c, IMemory m) {
        PSMemory memory = (PSMemory)m;
        ExecutionTrace.Enter(0x800ef2f8);
        // Opens a 32-byte frame. S0 is stored at SP+16, S1 at SP+20 and RA at SP+24, and bb_8
        // reloads all three from those slots.
        uint _after = c.SP;
        c.SP = c.SP - 32;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-32), c.SP, _after);
        memory.WriteU32((uint)(c.SP + 16), c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, (uint)(c.SP + 16), unchecked((uint)c.S0));
        // S0 holds the result and starts at 0, so every path that never sets it returns 0.
        c.S0 = 0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
        uint _before_1 = c.A1;
        // Shifting left and then arithmetically right by 16 sign-extends the low halfword. For
        // example, A1 = 0x00010002 becomes 2 and 0x0000FFFE becomes -2, so only the low 16 bits
        // choose the mode.
        c.A1 = c.A1 << 16;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 16, c.A1, _before_1);
        uint _before_2 = c.A1;
        c.A1 = unchecked((uint)((int)c.A1 >> 16));
        if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 16, c.A1, _before_2);
        uint _before_3 = 0;
        c.V0 = 2;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 2, c.V0, _before_3);
        memory.WriteU32((uint)(c.SP + 24), c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, (uint)(c.SP + 24), unchecked((uint)c.RA));
        // Any mode other than 2 goes to the single-bit lookup at bb_2.
        if ((uint)(c.A1) != (uint)(c.V0)) {
            goto bb_2;
        }
        memory.WriteU32((uint)(c.SP + 20), c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, (uint)(c.SP + 20), unchecked((uint)c.S1));
        uint _before_4 = c.A0;
        c.V0 = c.A0 << 16;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 4, 16, c.V0, _before_4);
        uint _before_5 = c.V0;
        // S1 keeps the sign-extended index so the second recursive call gets the same A0 after the
        // first call has overwritten the argument registers.
        c.S1 = unchecked((uint)((int)c.V0 >> 16));
        if (Pgxp.CpuTracking) PgxpCpu.Sra(17, 2, 16, c.S1, _before_5);
        c.A0 = c.S1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
        uint _before_7 = 0;
        c.A1 = 1;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 1, c.A1, _before_7);
        // RA is set to the address just after the call site, matching what the callee stores in
        // its own frame.
        c.RA = (uint)0x800ef330;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, unchecked((uint)c.RA));
        func_800EF2F8(c, memory); // call
        uint _before_8 = c.V0;
        // Only the low byte of the recursive result counts. A mode-1 result of 1 jumps to bb_3 and
        // returns 1 without making the mode-0 call.
        c.V0 = c.V0 & 255;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 255, c.V0, _before_8);
        if (c.V0 != 0) {
            goto bb_3;
        }
        c.A0 = c.S1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
        c.A1 = 0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        c.RA = (uint)0x800ef344;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, unchecked((uint)c.RA));
        // This is the mode-0 call, reached only when mode 1 gave a zero low byte.
        func_800EF2F8(c, memory); // call
        uint _before_11 = c.V0;
        c.V0 = c.V0 & 255;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 255, c.V0, _before_11);
        if (c.V0 != 0) {
            goto bb_5;
        }
        // When both calls give zero, the result is S0, which is still 0, and the frame is restored
        // at bb_8.
        c.V0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
        goto bb_8;
    // Reloading A0 here does not change the result, because bb_6 sets S0 to 1 on both the bb_3 and
    // bb_5 paths.
    bb_3:
        c.A0 = c.S1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
        goto bb_6;
    bb_5:
        c.V0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
    bb_6:
        uint _before_12 = 0;
        c.S0 = 1;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, 1, c.S0, _before_12);
        goto bb_7;
    bb_2:
        memory.WriteU32((uint)(c.SP + 20), c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, (uint)(c.SP + 20), unchecked((uint)c.S1));
        // V1 receives the 32-bit word that every mode tests.
        c.V1 = memory.ReadU32((uint)(c.GP + 108));
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, (uint)(c.GP + 108), unchecked((uint)c.V1));
        uint _before_13 = 0;
        c.V0 = 1;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, _before_13);
        // Mode 1 takes bb_9, which also shifts V1 down to its upper halfword. Other modes keep the
        // full word, so their bits come from its low half.
        if ((uint)(c.A1) == (uint)(c.V0)) {
            goto bb_9;
        }
        uint _before_14 = c.A0;
        c.V0 = c.A0 - 1;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 4, unchecked((short)-1), c.V0, _before_14);
        goto bb_10;
    bb_9:
        uint _before_15 = c.A0;
        c.V0 = c.A0 - 1;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 4, unchecked((short)-1), c.V0, _before_15);
        uint _before_16 = c.V1;
        c.V1 = c.V1 >> 16;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 3, 16, c.V1, _before_16);
    bb_10:
        uint _before_17 = c.V0;
        c.V0 = c.V0 << 16;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, _before_17);
        uint _before_18 = c.V0;
        // The table index is A0 - 1, sign-extended from 16 bits. A0 = 1 gives index 0, and A0 = 0
        // gives -1.
        c.A0 = unchecked((uint)((int)c.V0 >> 16));
        if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 2, 16, c.A0, _before_18);
        uint _before_19 = c.A0;
        // The comparison is unsigned, so negative indexes also fail: -1 becomes 0xFFFFFFFF, which
        // is not below 14. A failed index falls through to bb_7 and returns S0, which is 0.
        c.V0 = (uint)(c.A0 < 14 ? 1 : 0);
        if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 4, 14, c.V0, _before_19);
        if (c.V0 != 0) {
            goto bb_20;
        }
        uint _before_20 = c.A0;
        c.V0 = c.A0 << 2;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 4, 2, c.V0, _before_20);
        goto bb_7;
    bb_20:
        uint _before_21 = c.A0;
        c.V0 = c.A0 << 2;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 4, 2, c.V0, _before_21);
        // 0x800E0000 is the base address. Each table entry sits at base - 5500 + index*4; for
        // example, index 3 reads base - 5488.
        c.At = 2148401152;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        uint _before_23 = c.At;
        uint _before_24 = c.V0;
        c.At = _before_23 + _before_24;
        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, _before_23, _before_24);
        c.V0 = memory.ReadU32((uint)(c.At - 5500));
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, unchecked((uint)(c.At - 5500)), c.V0);
        // Each table word holds a code address, and the switch turns the known addresses into
        // local labels.
        switch (unchecked((int)c.V0)) {
        case unchecked((int)0x800ef398): goto bb_30;
        case unchecked((int)0x800ef3a0): goto bb_31;
        case unchecked((int)0x800ef3a8): goto bb_32;
        case unchecked((int)0x800ef3b0): goto bb_33;
        case unchecked((int)0x800ef3b8): goto bb_34;
        case unchecked((int)0x800ef3c0): goto bb_35;
        case unchecked((int)0x800ef3c8): goto bb_36;
        case unchecked((int)0x800ef3d0): goto bb_37;
        case unchecked((int)0x800ef3d8): goto bb_38;
        case unchecked((int)0x800ef3e0): goto bb_39;
        case unchecked((int)0x800ef3e8): goto bb_40;
        case unchecked((int)0x800ef3f0): goto bb_41;
        case unchecked((int)0x800ef3f8): goto bb_42;
        case unchecked((int)0x800ef400): goto bb_43;
        case unchecked((int)0x800ef474): goto bb_44;
        case unchecked((int)0x800ef47c): goto bb_45;
        case unchecked((int)0x800ef484): goto bb_46;
        case unchecked((int)0x800ef48c): goto bb_47;
        case unchecked((int)0x800ef494): goto bb_48;
        case unchecked((int)0x800ef49c): goto bb_49;
        case unchecked((int)0x800ef4a4): goto bb_52;
        case unchecked((int)0x800ef4ac): goto bb_53;
        case unchecked((int)0x800ef4b4): goto bb_54;
        default: goto L_0x800ef3cc;
        }
    L_0x800ef3cc:
        Dispatcher.Call(c, memory, c.V0);
        return;
    bb_30:
        uint _before_26 = c.V1;
        // Each of these labels shifts V1 right so that the chosen bit lands in bit 0. This label
        // selects bit 11.
        c.V0 = c.V1 >> 11;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 3, 11, c.V0, _before_26);
        goto bb_50;
    bb_31:
        uint _before_27 = c.V1;
        c.V0 = c.V1 >> 8;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 3, 8, c.V0, _before_27);
        goto bb_50;
    bb_32:
        uint _before_28 = c.V1;
        c.V0 = c.V1 >> 2;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 3, 2, c.V0, _before_28);
        goto bb_50;
    bb_33:
        uint _before_29 = c.V1;
        // This entry tests bit 0, so it masks V1 straight into S0 without a shift.
        c.S0 = c.V1 & 1;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(16, 3, 1, c.S0, _before_29);
        goto bb_7;
    bb_34:
        uint _before_30 = c.V1;
        c.V0 = c.V1 >> 12;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 3, 12, c.V0, _before_30);
        goto bb_50;
    bb_35:
        uint _before_31 = c.V1;
        c.V0 = c.V1 >> 14;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 3, 14, c.V0, _before_31);
        goto bb_50;
    bb_36:
        uint _before_32 = c.V1;
        c.V0 = c.V1 >> 15;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 3, 15, c.V0, _before_32);
        goto bb_50;
    bb_37:
        uint _before_33 = c.V1;
        c.V0 = c.V1 >> 13;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 3, 13, c.V0, _before_33);
        goto bb_50;
    bb_38:
        uint _before_34 = c.V1;
        c.V0 = c.V1 >> 3;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 3, 3, c.V0, _before_34);
        goto bb_50;
    bb_39:
        uint _before_35 = c.V1;
        c.V0 = c.V1 >> 1;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 3, 1, c.V0, _before_35);
        goto bb_50;
    bb_40:
        uint _before_36 = c.V1;
        c.V0 = c.V1 >> 4;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 3, 4, c.V0, _before_36);
        goto bb_50;
    bb_41:
        uint _before_37 = c.V1;
        c.V0 = c.V1 >> 6;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 3, 6, c.V0, _before_37);
        goto bb_50;
    bb_42:
        uint _before_38 = c.V1;
        c.V0 = c.V1 >> 7;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 3, 7, c.V0, _before_38);
        goto bb_50;
    bb_43:
        uint _before_39 = c.V1;
        c.V0 = c.V1 >> 5;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 3, 5, c.V0, _before_39);
    bb_50:
        uint _before_40 = c.V0;
        // Keeps only the shifted bit. For example, V1 = 0x0800 with the bit-11 shift gives S0 = 1.
        c.S0 = c.V0 & 1;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(16, 2, 1, c.S0, _before_40);
    bb_7:
        c.V0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
    bb_8:
        c.RA = memory.ReadU32((uint)(c.SP + 24));
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, unchecked((uint)(c.SP + 24)), unchecked((uint)c.RA));
        c.S1 = memory.ReadU32((uint)(c.SP + 20));
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, unchecked((uint)(c.SP + 20)), unchecked((uint)c.S1));
        c.S0 = memory.ReadU32((uint)(c.SP + 16));
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, unchecked((uint)(c.SP + 16)), unchecked((uint)c.S0));
        uint _before_42 = c.SP;
        c.SP = c.SP + 32;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 32, c.SP, _before_42);
        return;
    bb_44:
        uint _before_43 = 0;
        // These constant cases share their target addresses with the table used by func_800EF424.
        // They run when the first table holds one of those addresses, and each loads the value V1
        // must equal.
        c.V0 = 6155;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 6155, c.V0, _before_43);
        goto bb_51;
    bb_45:
        uint _before_44 = 0;
        c.V0 = 12489;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 12489, c.V0, _before_44);
        goto bb_51;
    bb_46:
        uint _before_45 = 0;
        c.V0 = 49206;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 49206, c.V0, _before_45);
        goto bb_51;
    bb_47:
        uint _before_46 = 0;
        c.V0 = 49205;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 49205, c.V0, _before_46);
        goto bb_51;
    bb_48:
        uint _before_47 = 0;
        c.V0 = 12490;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 12490, c.V0, _before_47);
        goto bb_51;
    bb_49:
        uint _before_48 = 0;
        c.V0 = 12288;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 12288, c.V0, _before_48);
        goto bb_51;
    bb_52:
        uint _before_49 = 0;
        c.V0 = 192;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 192, c.V0, _before_49);
        goto bb_51;
    bb_53:
        uint _before_50 = 0;
        c.V0 = 12480;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 12480, c.V0, _before_50);
        goto bb_51;
    bb_54:
        uint _before_51 = 0;
        c.V0 = 49200;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 49200, c.V0, _before_51);
    bb_51:
        if ((uint)(c.V1) != (uint)(c.V0)) {
            goto bb_55;
        }
        uint _before_52 = 0;
        c.A2 = 1;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 1, c.A2, _before_52);
    bb_55:
        c.V0 = c.A2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 6, c.V0);
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800EF424(CpuContext c, IMemory m) {
        PSMemory memory = (PSMemory)m;
        ExecutionTrace.Enter(0x800ef424);
        uint _before = c.A1;
        // Only the low 16 bits of A1 are tested: zero selects the full word, and anything else
        // selects the halfword.
        c.A1 = c.A1 << 16;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 16, c.A1, _before);
        if (c.A1 != 0) {
            goto bb_1;
        }
        // A2 holds the result and starts at 0 on both paths.
        c.A2 = 0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
        // In this path V1 is the full 32-bit word. Because the constants fit in 16 bits, a match
        // needs the upper halfword to be zero.
        c.V1 = memory.ReadU32((uint)(c.GP + 108));
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, (uint)(c.GP + 108), unchecked((uint)c.V1));
        uint _before_3 = c.A0;
        c.V0 = c.A0 - 1;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 4, unchecked((short)-1), c.V0, _before_3);
        goto bb_3;
    bb_1:
        c.A2 = 0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
        // In this path V1 is read as a 16-bit value from GP+110.
        c.V1 = memory.ReadU16((uint)(c.GP + 110));
        if (Pgxp.CpuTracking) PgxpCpu.Lh(3, (uint)(c.GP + 110), unchecked((uint)c.V1));
        uint _before_6 = c.A0;
        c.V0 = c.A0 - 1;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 4, unchecked((short)-1), c.V0, _before_6);
    bb_3:
        uint _before_7 = c.V0;
        c.V0 = c.V0 << 16;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, _before_7);
        uint _before_8 = c.V0;
        // Sign-extends the 16-bit index as in func_800EF2F8. A0 = 1 gives index 0.
        c.A0 = unchecked((uint)((int)c.V0 >> 16));
        if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 2, 16, c.A0, _before_8);
        uint _before_9 = c.A0;
        // The table has 9 entries. Indexes of 9 or more, and negative ones such as A0 = 0 (index
        // -1), skip to bb_33 and return 0.
        c.V0 = (uint)(c.A0 < 9 ? 1 : 0);
        if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 4, 9, c.V0, _before_9);
        if (c.V0 == 0) {
            goto bb_33;
        }
        uint _before_11 = c.A0;
        c.V0 = c.A0 << 2;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 4, 2, c.V0, _before_11);
        // Entries sit at base - 5444 + index*4. That is 56 bytes past func_800EF2F8's table, the
        // size of its 14 four-byte entries.
        c.At = 2148401152;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        uint _before_13 = c.At;
        uint _before_14 = c.V0;
        c.At = _before_13 + _before_14;
        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, _before_13, _before_14);
        c.V0 = memory.ReadU32((uint)(c.At - 5444));
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, unchecked((uint)(c.At - 5444)), c.V0);
        // An unlisted table address is run through Dispatcher.Call, and the method then returns.
        switch (unchecked((int)c.V0)) {
        case unchecked((int)0x800ef474): goto bb_17;
        case unchecked((int)0x800ef47c): goto bb_18;
        case unchecked((int)0x800ef484): goto bb_19;
        case unchecked((int)0x800ef48c): goto bb_20;
        case unchecked((int)0x800ef494): goto bb_21;
        case unchecked((int)0x800ef49c): goto bb_22;
        case unchecked((int)0x800ef4a4): goto bb_23;
        case unchecked((int)0x800ef4ac): goto bb_24;
        case unchecked((int)0x800ef4b4): goto bb_25;
        default: goto L_0x800ef4d0;
        }
    L_0x800ef4d0:
        Dispatcher.Call(c, memory, c.V0);
        return;
    bb_17:
        uint _before_16 = 0;
        // Each label loads the constant for its table slot, and bb_26 compares V1 against it.
        c.V0 = 6155;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 6155, c.V0, _before_16);
        goto bb_26;
    bb_18:
        uint _before_17 = 0;
        c.V0 = 12489;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 12489, c.V0, _before_17);
        goto bb_26;
    bb_19:
        uint _before_18 = 0;
        c.V0 = 49206;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 49206, c.V0, _before_18);
        goto bb_26;
    bb_20:
        uint _before_19 = 0;
        c.V0 = 49205;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 49205, c.V0, _before_19);
        goto bb_26;
    bb_21:
        uint _before_20 = 0;
        c.V0 = 12490;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 12490, c.V0, _before_20);
        goto bb_26;
    bb_22:
        uint _before_21 = 0;
        c.V0 = 12288;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 12288, c.V0, _before_21);
        goto bb_26;
    bb_23:
        uint _before_22 = 0;
        c.V0 = 192;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 192, c.V0, _before_22);
        goto bb_26;
    bb_24:
        uint _before_23 = 0;
        c.V0 = 12480;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 12480, c.V0, _before_23);
        goto bb_26;
    bb_25:
        uint _before_24 = 0;
        c.V0 = 49200;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 49200, c.V0, _before_24);
    bb_26:
        if ((uint)(c.V1) != (uint)(c.V0)) {
            goto bb_33;
        }
        uint _before_25 = 0;
        c.A2 = 1;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 1, c.A2, _before_25);
    bb_33:
        c.V0 = c.A2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 6, c.V0);
    }
}
