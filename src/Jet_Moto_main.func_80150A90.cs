/*
 * Walks a stream of records, handling one per pass of a loop according to the type byte at the
 * start of each record. On each pass, DecrementCounterAndStoreEntry is called with the address of
 * a local word at SP+24. A negative result ends the walk; otherwise that word holds a pointer P,
 * whose first word is the record pointer R, and whose words from offset 4 to 20 form state that
 * several handlers read, shift or subtract into. Types 0 to 13 are routed through a table word
 * that is matched against known handler addresses, and types 14 and up are skipped. Most handlers
 * call func_801509B0 with SP+28 and SP+30, read the two signed halfwords stored there, and then
 * call AppendTableEntry once, or once per entry of a list inside R. A third path writes 8-byte
 * entries into the table passed in A2. Every register change is mirrored to PgxpCpu when
 * CpuTracking is set.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Pgxp;
using CpuContext = RecompOne.Runtime.Context.CpuContext;
using IMemory = RecompOne.Runtime.Memory.IMemory;
using PSMemory = RecompOne.Runtime.Memory.PSMemory;
using static RecompOne.Runtime.Interrupts;
using static RecompOne.Runtime.Pgxp.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Arguments arrive in A0 (object, field at offset 284), A1 (passed to the first
    /// AppendTableEntry and to func_801513C8's caller check) and A2 (a counted table of 8-byte
    /// entries). The method keeps them in S0, S1 and S3 across calls and restores every saved
    /// register before it returns normally.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80150A90(CpuContext c, IMemory m) {
        // Reads and writes in this body go through the concrete PSMemory, while callees still
        // receive the interface m.
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x80150A90);
        uint oldSP;
        // Function prologue
        oldSP = c.SP;
        // Opens a 104-byte frame. Saved registers go at SP+80 to SP+100, and SP+16 is the slot for
        // a fifth argument passed on the stack. SP+24 is the record cursor word, SP+28/SP+30
        // receive two halfwords, and SP+32 to SP+40 hold a three-word copy used by ApplyMatrixLV.
        c.SP = c.SP - 104;
        // Each tracking call names registers by number: 29 is SP, 31 is RA, 16 to 20 are S0 to S4,
        // and 2 to 7 are V0 to A3. It passes the new value and, where one exists, the source value
        // captured before it was overwritten.
        if (CpuTracking) { PgxpCpu.Addi(29, 29, -104, c.SP, oldSP); }
        // S0, S1, S3, S4, RA and S2 are stored so that the epilogue can hand them back unchanged.
        // The callee-saved registers are then reused as locals across the many calls below.
        mem.WriteU32(c.SP + 80, c.S0);
        if (CpuTracking) { PgxpCpu.Sw(16, c.SP + 80, c.S0); }
        c.S0 = c.A0;
        if (CpuTracking) { PgxpCpu.Move(16, 4, c.S0); }
        mem.WriteU32(c.SP + 84, c.S1);
        if (CpuTracking) { PgxpCpu.Sw(17, c.SP + 84, c.S1); }
        c.S1 = c.A1;
        if (CpuTracking) { PgxpCpu.Move(17, 5, c.S1); }
        mem.WriteU32(c.SP + 92, c.S3);
        if (CpuTracking) { PgxpCpu.Sw(19, c.SP + 92, c.S3); }
        // S3 keeps the table pointer from A2. The table's first word is its entry count, and the
        // handler at L1 appends to it.
        c.S3 = c.A2;
        if (CpuTracking) { PgxpCpu.Move(19, 6, c.S3); }
        mem.WriteU32(c.SP + 96, c.S4);
        if (CpuTracking) { PgxpCpu.Sw(20, c.SP + 96, c.S4); }
        mem.WriteU32(c.SP + 100, c.RA);
        if (CpuTracking) { PgxpCpu.Sw(31, c.SP + 100, c.RA); }
        mem.WriteU32(c.SP + 88, c.S2);
        if (CpuTracking) { PgxpCpu.Sw(18, c.SP + 88, c.S2); }
        // The cursor word starts at zero before DecrementCounterAndStoreEntry first receives its
        // address.
        mem.WriteU32(c.SP + 24, 0);
        if (CpuTracking) { PgxpCpu.Sw(0, c.SP + 24, 0); }
        // Clears a word at a fixed offset from GP before any record is handled.
        mem.WriteU32(c.GP + 2008, 0);
        if (CpuTracking) { PgxpCpu.Sw(0, c.GP + 2008, 0); }
        // S4 is the stop flag tested by the do-while. Only the L0 handler sets it.
        c.S4 = 0;
        if (CpuTracking) { PgxpCpu.Move(20, 0, c.S4); }
        // RA is loaded with the address that follows the call, so that callees reading RA see the
        // value a real call would leave.
        c.RA = 0x80150AC8;
        if (CpuTracking) { PgxpCpu.Const(31, c.RA); }
        func_8010C094(c, m);
        // func_8010C094's result is parked in the stack-argument slot, where the AppendTableEntry
        // call below finds it as its fifth argument.
        mem.WriteU32(c.SP + 16, c.V0);
        if (CpuTracking) { PgxpCpu.Sw(2, c.SP + 16, c.V0); }
        uint lw_tmp_0;
        // The first AppendTableEntry call takes the word at offset 284 of the first argument, the
        // second argument, and two zero arguments.
        lw_tmp_0 = c.S0 + 284;
        c.A0 = mem.ReadU32(lw_tmp_0);
        if (CpuTracking) { PgxpCpu.Lw(4, lw_tmp_0, c.A0); }
        c.A1 = c.S1;
        if (CpuTracking) { PgxpCpu.Move(5, 17, c.A1); }
        c.A2 = 0;
        if (CpuTracking) { PgxpCpu.Move(6, 0, c.A2); }
        c.A3 = 0;
        if (CpuTracking) { PgxpCpu.Move(7, 0, c.A3); }
        c.RA = 0x80150AE0;
        if (CpuTracking) { PgxpCpu.Const(31, c.RA); }
        AppendTableEntry(c, m);
        // The lw_tmp and or_tmp locals hold operand values captured just before a register is
        // overwritten. This lets the tracking call receive both the old value and the new one.
        uint lw_tmp_1;
        uint lw_tmp_2;
        uint lw_tmp_3;
        uint lw_tmp_4;
        uint lw_tmp_5;
        uint lw_tmp_6;
        uint lw_tmp_7;
        uint lw_tmp_8;
        uint lw_tmp_9;
        uint lw_tmp_10;
        uint lw_tmp_11;
        uint lw_tmp_12;
        uint lw_tmp_13;
        uint lw_tmp_14;
        uint lw_tmp_15;
        uint lw_tmp_16;
        uint lw_tmp_17;
        uint lw_tmp_18;
        uint lw_tmp_19;
        uint lw_tmp_20;
        uint lw_tmp_21;
        uint lw_tmp_22;
        uint lw_tmp_23;
        uint lw_tmp_24;
        uint lw_tmp_25;
        uint lw_tmp_26;
        uint lw_tmp_27;
        uint lw_tmp_28;
        uint lw_tmp_29;
        uint lw_tmp_30;
        uint lw_tmp_31;
        uint lw_tmp_32;
        uint lw_tmp_33;
        uint lw_tmp_34;
        uint lw_tmp_35;
        uint lw_tmp_36;
        uint lw_tmp_37;
        uint lw_tmp_38;
        uint lw_tmp_39;
        uint lw_tmp_40;
        uint lw_tmp_41;
        uint lw_tmp_42;
        uint lw_tmp_43;
        uint lw_tmp_44;
        uint lw_tmp_45;
        uint lw_tmp_46;
        uint lw_tmp_47;
        uint lw_tmp_48;
        uint lw_tmp_49;
        uint lw_tmp_50;
        uint lw_tmp_51;
        uint lw_tmp_52;
        uint lw_tmp_53;
        uint lw_tmp_54;
        uint lw_tmp_55;
        uint lw_tmp_56;
        uint lw_tmp_57;
        uint lw_tmp_58;
        uint lw_tmp_59;
        uint lw_tmp_60;
        uint lw_tmp_61;
        uint lw_tmp_62;
        uint lw_tmp_63;
        uint lw_tmp_64;
        uint lw_tmp_65;
        uint lw_tmp_66;
        uint lw_tmp_67;
        uint lw_tmp_68;
        uint lw_tmp_69;
        uint lw_tmp_70;
        uint lw_tmp_71;
        uint lw_tmp_72;
        uint lw_tmp_73;
        uint lw_tmp_74;
        uint lw_tmp_75;
        uint lw_tmp_76;
        uint lw_tmp_77;
        uint lw_tmp_78;
        uint lw_tmp_79;
        uint lw_tmp_80;
        uint lw_tmp_81;
        uint lw_tmp_82;
        uint lw_tmp_83;
        uint lw_tmp_84;
        uint lw_tmp_85;
        uint lw_tmp_86;
        uint lw_tmp_87;
        uint lw_tmp_88;
        uint lw_tmp_89;
        uint lw_tmp_90;
        uint lw_tmp_91;
        uint lw_tmp_92;
        uint lw_tmp_93;
        uint lw_tmp_94;
        uint lw_tmp_95;
        uint lw_tmp_96;
        uint lw_tmp_97;
        uint lw_tmp_98;
        uint lw_tmp_99;
        uint lw_tmp_100;
        uint lw_tmp_101;
        uint lw_tmp_102;
        uint lw_tmp_103;
        uint lw_tmp_104;
        uint lw_tmp_105;
        uint lw_tmp_106;
        uint lw_tmp_107;
        uint lw_tmp_108;
        uint lw_tmp_109;
        uint lw_tmp_110;
        uint lw_tmp_111;
        uint lw_tmp_112;
        uint lw_tmp_113;
        uint lw_tmp_114;
        uint lw_tmp_115;
        uint lw_tmp_116;
        uint lw_tmp_117;
        uint lw_tmp_118;
        uint lw_tmp_119;
        uint lw_tmp_120;
        uint lw_tmp_121;
        uint lw_tmp_122;
        uint lw_tmp_123;
        uint lw_tmp_124;
        uint lw_tmp_125;
        uint lw_tmp_126;
        uint lw_tmp_127;
        uint lw_tmp_128;
        uint lw_tmp_129;
        uint lw_tmp_130;
        uint lw_tmp_131;
        uint lw_tmp_132;
        uint lw_tmp_133;
        uint lw_tmp_134;
        uint lw_tmp_135;
        uint lw_tmp_136;
        uint lw_tmp_137;
        uint lw_tmp_138;
        uint lw_tmp_139;
        uint lw_tmp_140;
        uint lw_tmp_141;
        uint lw_tmp_142;
        uint lw_tmp_143;
        uint lw_tmp_144;
        uint lw_tmp_145;
        uint lw_tmp_146;
        uint lw_tmp_147;
        uint lw_tmp_148;
        uint lw_tmp_149;
        uint lw_tmp_150;
        uint lw_tmp_151;
        uint lw_tmp_152;
        uint lw_tmp_153;
        uint lw_tmp_154;
        uint lw_tmp_155;
        uint lw_tmp_156;
        uint lw_tmp_157;
        uint lw_tmp_158;
        uint lw_tmp_159;
        uint lw_tmp_160;
        uint lw_tmp_161;
        uint lw_tmp_162;
        uint lw_tmp_163;
        uint lw_tmp_164;
        uint lw_tmp_165;
        uint lw_tmp_166;
        uint lw_tmp_167;
        uint lw_tmp_168;
        uint lw_tmp_169;
        uint lw_tmp_170;
        uint lw_tmp_171;
        uint lw_tmp_172;
        uint lw_tmp_173;
        uint lw_tmp_174;
        uint lw_tmp_175;
        uint lw_tmp_176;
        uint lw_tmp_177;
        uint lw_tmp_178;
        uint lw_tmp_179;
        uint lw_tmp_180;
        uint lw_tmp_181;
        uint lw_tmp_182;
        uint lw_tmp_183;
        uint lw_tmp_184;
        uint lw_tmp_185;
        uint lw_tmp_186;
        uint lw_tmp_187;
        uint lw_tmp_188;
        uint lw_tmp_189;
        uint or_tmp_1;
        uint or_tmp_2;
        uint or_tmp_3;
        uint or_tmp_4;
        uint or_tmp_5;
        uint or_tmp_6;
        uint or_tmp_7;
        uint or_tmp_8;
        uint or_tmp_9;
        uint or_tmp_10;
        uint or_tmp_11;
        uint or_tmp_12;
        uint or_tmp_13;
        uint or_tmp_14;
        uint or_tmp_15;
        uint or_tmp_16;
        uint or_tmp_17;
        uint or_tmp_18;
        uint or_tmp_19;
        uint or_tmp_20;
        uint or_tmp_21;
        uint or_tmp_22;
        uint or_tmp_23;
        uint or_tmp_24;
        uint or_tmp_25;
        uint or_tmp_26;
        uint or_tmp_27;
        uint or_tmp_28;
        uint or_tmp_29;
        uint or_tmp_30;
        uint or_tmp_31;
        uint or_tmp_32;
        uint or_tmp_33;
        uint or_tmp_34;
        uint or_tmp_35;
        uint or_tmp_36;
        uint or_tmp_37;
        uint or_tmp_38;
        uint or_tmp_39;
        uint or_tmp_40;
        uint or_tmp_41;
        uint or_tmp_42;
        uint or_tmp_43;
        uint or_tmp_44;
        uint or_tmp_45;
        uint or_tmp_46;
        uint or_tmp_47;
        uint or_tmp_48;
        uint or_tmp_49;
        uint or_tmp_50;
        uint or_tmp_51;
        uint or_tmp_52;
        uint or_tmp_53;
        uint or_tmp_54;
        uint or_tmp_55;
        uint or_tmp_56;
        uint or_tmp_57;
        // Each pass handles exactly one record. The loop repeats until S4 becomes nonzero, or
        // until the break below fires on a negative result.
        do {
            ExecutionTrace.Block(0x80150AE0);
            // Poll runs at the top of this loop and of every inner loop, so it is reached at least
            // once per record and once per list entry.
            Poll(c, m);
            lw_tmp_1 = c.SP;
            // Passes the address of the cursor word. The callee's result in V0 decides whether the
            // walk goes on.
            c.A0 = c.SP + 24;
            if (CpuTracking) { PgxpCpu.Addi(4, 29, (short)24, c.A0, lw_tmp_1); }
            c.RA = 0x80150AE8;
            if (CpuTracking) { PgxpCpu.Const(31, c.RA); }
            DecrementCounterAndStoreEntry(c, m);
            // A negative V0 leaves the loop for the epilogue. Zero or a positive result continues
            // with the record now referenced from SP+24.
            if ((int)c.V0 < 0) {
                break;
            }
            // Follows two pointers: SP+24 holds P, the word at P is R, and the byte at R[0] is the
            // type.
            lw_tmp_2 = c.SP + 24;
            c.V0 = mem.ReadU32(lw_tmp_2);
            if (CpuTracking) { PgxpCpu.Lw(2, lw_tmp_2, c.V0); }
            lw_tmp_3 = c.V0;
            c.V0 = mem.ReadU32(lw_tmp_3);
            if (CpuTracking) { PgxpCpu.Lw(2, lw_tmp_3, c.V0); }
            c.V0 = mem.ReadU8(c.V0);
            if (CpuTracking) { PgxpCpu.Invalidate(2); }
            or_tmp_1 = c.V0;
            c.V1 = c.V0 & 0xFF;
            if (CpuTracking) { PgxpCpu.Andi(3, 2, 255, c.V1, or_tmp_1); }
            or_tmp_2 = c.V1;
            // Unsigned compare against 14. Type values 14 to 255 fall into the first branch, which
            // only scales the value, so that record is skipped and the loop moves on.
            c.V0 = (uint)(c.V1 < 0xE ? 1 : 0);
            if (CpuTracking) { PgxpCpu.Sltiu(2, 3, 14, c.V0, or_tmp_2); }
            if (c.V0 == 0) {
                or_tmp_3 = c.V1;
                c.V0 = c.V1 << 2;
                if (CpuTracking) { PgxpCpu.Sll(2, 3, 2, c.V0, or_tmp_3); }
            } else {
                or_tmp_4 = c.V1;
                c.V0 = c.V1 << 2;
                if (CpuTracking) { PgxpCpu.Sll(2, 3, 2, c.V0, or_tmp_4); }
                // The type selects a word in a table addressed from this constant. For example,
                // type 5 gives V0 = 20 and reads the word at At + 20 - 1392.
                c.At = 2148401152;
                if (CpuTracking) { PgxpCpu.Lui(1, c.At); }
                or_tmp_5 = c.At;
                or_tmp_6 = c.V0;
                c.At = or_tmp_5 + or_tmp_6;
                if (CpuTracking) { PgxpCpu.Add(1, 1, 2, c.At, or_tmp_5, or_tmp_6); }
                lw_tmp_4 = c.At - 1392;
                c.V0 = mem.ReadU32(lw_tmp_4);
                if (CpuTracking) { PgxpCpu.Lw(2, lw_tmp_4, c.V0); }
                lw_tmp_5 = c.V0;
                // The table word is compared against known handler addresses in a small search
                // tree. A match jumps to the label that handles that type.
                if (lw_tmp_5 <= 2148863248u) {
                    if (lw_tmp_5 <= 2148862852u) {
                        if (lw_tmp_5 == 2148862768u) {
                            goto L0;
                        }
                        if (lw_tmp_5 == 2148862852u) {
                            goto L1;
                        }
                    }
                    else {
                        if (lw_tmp_5 == 2148863036u) {
                            goto L2;
                        }
                        if (lw_tmp_5 == 2148863220u) {
                            goto L3;
                        }
                        if (lw_tmp_5 == 2148863248u) {
                            goto L4;
                        }
                    }
                }
                else if (lw_tmp_5 <= 2148863836u) {
                    if (lw_tmp_5 == 2148863468u) {
                        goto L5;
                    }
                    if (lw_tmp_5 == 2148863736u) {
                        goto L6;
                    }
                    if (lw_tmp_5 == 2148863836u) {
                        goto L7;
                    }
                }
                else {
                    if (lw_tmp_5 == 2148863936u) {
                        goto L9;
                    }
                    if (lw_tmp_5 == 2148864032u) {
                        goto L10;
                    }
                    // This table value needs no work, so the record is skipped.
                    if (lw_tmp_5 == 2148864272u) {
                        continue;
                    }
                }
                // A table word matching no known handler is passed to Dispatcher.Call as a target
                // address, and the method returns immediately after.
                Dispatcher.Call(c, m, c.V0);
                return;
                // Handler L0 returns early when R[7] is 1. It also returns early unless the signed
                // byte R[5] is -2. Otherwise it calls func_801512AC with R and P+4, and a nonzero
                // result stops the whole walk.
                L0:
                lw_tmp_6 = c.SP + 24;
                c.A1 = mem.ReadU32(lw_tmp_6);
                if (CpuTracking) { PgxpCpu.Lw(5, lw_tmp_6, c.A1); }
                lw_tmp_7 = c.A1;
                c.A0 = mem.ReadU32(lw_tmp_7);
                if (CpuTracking) { PgxpCpu.Lw(4, lw_tmp_7, c.A0); }
                c.V0 = mem.ReadU8(c.A0 + 7);
                if (CpuTracking) { PgxpCpu.Invalidate(2); }
                or_tmp_7 = 0;
                c.V1 = 1;
                if (CpuTracking) { PgxpCpu.Ori(3, 0, (ushort)1, c.V1, or_tmp_7); }
                or_tmp_8 = c.V0;
                c.V0 = c.V0 & 0xFF;
                if (CpuTracking) { PgxpCpu.Andi(2, 2, (ushort)255, c.V0, or_tmp_8); }
                if (c.V0 == c.V1) {
                    continue;
                }
                c.V0 = mem.ReadU8(c.A0 + 5);
                if (CpuTracking) { PgxpCpu.Invalidate(2); }
                c.V1 = 4294967294u;
                if (CpuTracking) { PgxpCpu.Const(3, c.V1); }
                or_tmp_9 = c.V0;
                // Shifting the byte left 24 and arithmetically back right sign-extends it. A
                // stored 0xFE becomes 0xFFFFFFFE, which equals the -2 held in V1.
                c.V0 = c.V0 << 0x18;
                if (CpuTracking) { PgxpCpu.Sll(2, 2, 24, c.V0, or_tmp_9); }
                or_tmp_10 = c.V0;
                c.V0 = (uint)((int)c.V0 >> 0x18);
                if (CpuTracking) { PgxpCpu.Sra(2, 2, 24, c.V0, or_tmp_10); }
                if (c.V0 != c.V1) {
                    continue;
                }
                lw_tmp_8 = c.A1;
                c.A1 = c.A1 + 4;
                if (CpuTracking) { PgxpCpu.Addi(5, 5, (short)4, c.A1, lw_tmp_8); }
                c.RA = 0x80150B74;
                if (CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_801512AC(c, m);
                if (c.V0 == 0) {
                    continue;
                }
                // Setting S4 lets the do-while condition end the walk once this pass finishes.
                c.S4 = 1;
                if (CpuTracking) { PgxpCpu.Ori(20, 0, (ushort)1, c.S4, 0); }
                continue;
                // Handler L1 calls func_801513C8 with R and P+4. On a nonzero result it appends
                // one 8-byte entry to the S3 table and increments the table's count.
                L1:
                lw_tmp_9 = c.SP + 24;
                c.A1 = mem.ReadU32(lw_tmp_9);
                if (CpuTracking) { PgxpCpu.Lw(5, lw_tmp_9, c.A1); }
                lw_tmp_10 = c.A1;
                c.S0 = mem.ReadU32(lw_tmp_10);
                if (CpuTracking) { PgxpCpu.Lw(16, lw_tmp_10, c.S0); }
                lw_tmp_11 = c.A1;
                c.A1 = c.A1 + 4;
                if (CpuTracking) { PgxpCpu.Addi(5, 5, (short)4, c.A1, lw_tmp_11); }
                c.A0 = c.S0;
                if (CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }
                c.RA = 0x80150B9C;
                if (CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_801513C8(c, m);
                if (c.V0 == 0) {
                    continue;
                }
                // The halfword at R+2 picks where the entry's two halfwords come from: P's offsets
                // 16 and 18 when it is zero, or R+2 and the byte R[5] otherwise.
                lw_tmp_12 = c.S0 + 2;
                c.V0 = mem.ReadU16(lw_tmp_12);
                if (CpuTracking) { PgxpCpu.Lh(2, lw_tmp_12, c.V0); }
                if (c.V0 == 0) {
                    lw_tmp_13 = c.SP + 24;
                    c.A0 = mem.ReadU32(lw_tmp_13);
                    if (CpuTracking) { PgxpCpu.Lw(4, lw_tmp_13, c.A0); }
                    lw_tmp_14 = c.S3;
                    c.V0 = mem.ReadU32(lw_tmp_14);
                    if (CpuTracking) { PgxpCpu.Lw(2, lw_tmp_14, c.V0); }
                    lw_tmp_15 = c.A0 + 16;
                    c.V1 = mem.ReadU16(lw_tmp_15);
                    if (CpuTracking) { PgxpCpu.Lh(3, lw_tmp_15, c.V1); }
                    or_tmp_11 = c.V0;
                    c.V0 = c.V0 << 3;
                    if (CpuTracking) { PgxpCpu.Sll(2, 2, 3, c.V0, or_tmp_11); }
                    or_tmp_12 = c.S3;
                    or_tmp_13 = c.V0;
                    // Entry n is addressed as S3 + n*8, with fields at +4, +6 and +8. For example,
                    // with a count of 2 the writes land at S3+20, S3+22 and S3+24.
                    c.V0 = or_tmp_12 + or_tmp_13;
                    if (CpuTracking) { PgxpCpu.Add(2, 19, 2, c.V0, or_tmp_12, or_tmp_13); }
                    mem.WriteU16(c.V0 + 4, (ushort)c.V1);
                    if (CpuTracking) { PgxpCpu.Sh(3, c.V0 + 4, c.V1); }
                    lw_tmp_16 = c.S3;
                    c.V0 = mem.ReadU32(lw_tmp_16);
                    if (CpuTracking) { PgxpCpu.Lw(2, lw_tmp_16, c.V0); }
                    lw_tmp_17 = c.A0 + 18;
                    c.V1 = mem.ReadU16(lw_tmp_17);
                    if (CpuTracking) { PgxpCpu.Lh(3, lw_tmp_17, c.V1); }
                    or_tmp_14 = c.V0;
                    c.V0 = c.V0 << 3;
                    if (CpuTracking) { PgxpCpu.Sll(2, 2, 3, c.V0, or_tmp_14); }
                    or_tmp_15 = c.S3;
                    or_tmp_16 = c.V0;
                    c.V0 = or_tmp_15 + or_tmp_16;
                    if (CpuTracking) { PgxpCpu.Add(2, 19, 2, c.V0, or_tmp_15, or_tmp_16); }
                } else {
                    // Non-zero case: the halfword R+2 itself goes to offset 4 of the entry, and
                    // the byte R[5], masked to 8 bits, goes to offset 6.
                    lw_tmp_18 = c.S3;
                    c.V0 = mem.ReadU32(lw_tmp_18);
                    if (CpuTracking) { PgxpCpu.Lw(2, lw_tmp_18, c.V0); }
                    lw_tmp_19 = c.S0 + 2;
                    c.V1 = mem.ReadU16(lw_tmp_19);
                    if (CpuTracking) { PgxpCpu.Lh(3, lw_tmp_19, c.V1); }
                    or_tmp_17 = c.V0;
                    c.V0 = c.V0 << 3;
                    if (CpuTracking) { PgxpCpu.Sll(2, 2, 3, c.V0, or_tmp_17); }
                    or_tmp_18 = c.S3;
                    or_tmp_19 = c.V0;
                    c.V0 = or_tmp_18 + or_tmp_19;
                    if (CpuTracking) { PgxpCpu.Add(2, 19, 2, c.V0, or_tmp_18, or_tmp_19); }
                    mem.WriteU16(c.V0 + 4, (ushort)c.V1);
                    if (CpuTracking) { PgxpCpu.Sh(3, c.V0 + 4, c.V1); }
                    lw_tmp_20 = c.S3;
                    c.V0 = mem.ReadU32(lw_tmp_20);
                    if (CpuTracking) { PgxpCpu.Lw(2, lw_tmp_20, c.V0); }
                    c.V1 = mem.ReadU8(c.S0 + 5);
                    if (CpuTracking) { PgxpCpu.Invalidate(3); }
                    or_tmp_20 = c.V0;
                    c.V0 = c.V0 << 3;
                    if (CpuTracking) { PgxpCpu.Sll(2, 2, 3, c.V0, or_tmp_20); }
                    or_tmp_21 = c.S3;
                    or_tmp_22 = c.V0;
                    c.V0 = or_tmp_21 + or_tmp_22;
                    if (CpuTracking) { PgxpCpu.Add(2, 19, 2, c.V0, or_tmp_21, or_tmp_22); }
                    or_tmp_23 = c.V1;
                    c.V1 = c.V1 & 0xFF;
                    if (CpuTracking) { PgxpCpu.Andi(3, 3, (ushort)255, c.V1, or_tmp_23); }
                }
                // This write is shared by both branches, and V0 must already hold the entry
                // address. Each branch reloads the count and recomputes the address for that
                // reason.
                mem.WriteU16(c.V0 + 6, (ushort)c.V1);
                if (CpuTracking) { PgxpCpu.Sh(3, c.V0 + 6, c.V1); }
                lw_tmp_24 = c.S3;
                c.V0 = mem.ReadU32(lw_tmp_24);
                if (CpuTracking) { PgxpCpu.Lw(2, lw_tmp_24, c.V0); }
                lw_tmp_25 = c.S0 + 12;
                c.V1 = mem.ReadU32(lw_tmp_25);
                if (CpuTracking) { PgxpCpu.Lw(3, lw_tmp_25, c.V1); }
                or_tmp_24 = c.V0;
                c.V0 = c.V0 << 3;
                if (CpuTracking) { PgxpCpu.Sll(2, 2, 3, c.V0, or_tmp_24); }
                or_tmp_25 = c.S3;
                or_tmp_26 = c.V0;
                c.V0 = or_tmp_25 + or_tmp_26;
                if (CpuTracking) { PgxpCpu.Add(2, 19, 2, c.V0, or_tmp_25, or_tmp_26); }
                // The word at R+12 fills the last field of the entry before the count is raised.
                mem.WriteU32(c.V0 + 8, c.V1);
                if (CpuTracking) { PgxpCpu.Sw(3, c.V0 + 8, c.V1); }
                lw_tmp_26 = c.S3;
                c.V0 = mem.ReadU32(lw_tmp_26);
                if (CpuTracking) { PgxpCpu.Lw(2, lw_tmp_26, c.V0); }
                lw_tmp_27 = c.V0;
                // The count rises only after all three fields are written, so entry n is complete
                // before the count reaches n+1.
                c.V0 = c.V0 + 1;
                if (CpuTracking) { PgxpCpu.Addi(2, 2, (short)1, c.V0, lw_tmp_27); }
                mem.WriteU32(c.S3, c.V0);
                if (CpuTracking) { PgxpCpu.Sw(2, c.S3, c.V0); }
                lw_tmp_28 = c.S3;
                c.V0 = mem.ReadU32(lw_tmp_28);
                if (CpuTracking) { PgxpCpu.Lw(2, lw_tmp_28, c.V0); }
                continue;
                // Handler L2 returns early when bit 0 of R[21] is set. Otherwise it calls
                // func_801509F4 with R+4, the word R+16, and P+4.
                L2:
                lw_tmp_29 = c.SP + 24;
                c.A2 = mem.ReadU32(lw_tmp_29);
                if (CpuTracking) { PgxpCpu.Lw(6, lw_tmp_29, c.A2); }
                lw_tmp_30 = c.A2;
                c.S2 = mem.ReadU32(lw_tmp_30);
                if (CpuTracking) { PgxpCpu.Lw(18, lw_tmp_30, c.S2); }
                c.V0 = mem.ReadU8(c.S2 + 21);
                if (CpuTracking) { PgxpCpu.Invalidate(2); }
                lw_tmp_31 = c.V0;
                c.V0 = c.V0 & 1;
                if (CpuTracking) { PgxpCpu.Andi(2, 2, (ushort)1, c.V0, lw_tmp_31); }
                if (c.V0 != 0) {
                    continue;
                }
                lw_tmp_32 = c.S2 + 16;
                c.A1 = mem.ReadU32(lw_tmp_32);
                if (CpuTracking) { PgxpCpu.Lw(5, lw_tmp_32, c.A1); }
                lw_tmp_33 = c.S2;
                c.A0 = c.S2 + 4;
                if (CpuTracking) { PgxpCpu.Addi(4, 18, (short)4, c.A0, lw_tmp_33); }
                lw_tmp_34 = c.A2;
                c.A2 = c.A2 + 4;
                if (CpuTracking) { PgxpCpu.Addi(6, 6, (short)4, c.A2, lw_tmp_34); }
                c.RA = 0x80150C70;
                if (CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_801509F4(c, m);
                // A zero result from func_801509F4 ends this record's handling before
                // func_801509B0 and the list loop run.
                if (c.V0 == 0) {
                    lw_tmp_35 = c.SP;
                    c.A1 = c.SP + 30;
                    if (CpuTracking) { PgxpCpu.Addi(5, 29, (short)30, c.A1, lw_tmp_35); }
                    continue;
                }
                lw_tmp_36 = c.SP;
                c.A1 = c.SP + 30;
                if (CpuTracking) { PgxpCpu.Addi(5, 29, (short)30, c.A1, lw_tmp_36); }
                // The halfword at R+2 is sign-extended into A3, and the halfword at R+22 goes,
                // sign-extended, into the stack-argument slot.
                lw_tmp_37 = c.S2 + 2;
                c.A3 = mem.ReadU16(lw_tmp_37);
                if (CpuTracking) { PgxpCpu.Lh(7, lw_tmp_37, c.A3); }
                lw_tmp_38 = c.S2 + 22;
                c.V0 = mem.ReadU16(lw_tmp_38);
                if (CpuTracking) { PgxpCpu.Lh(2, lw_tmp_38, c.V0); }
                lw_tmp_39 = c.SP;
                c.A0 = c.SP + 28;
                if (CpuTracking) { PgxpCpu.Addi(4, 29, (short)28, c.A0, lw_tmp_39); }
                or_tmp_27 = c.V0;
                c.V0 = c.V0 << 16;
                if (CpuTracking) { PgxpCpu.Sll(2, 2, 16, c.V0, or_tmp_27); }
                or_tmp_28 = c.V0;
                c.V0 = (uint)((int)c.V0 >> 16);
                if (CpuTracking) { PgxpCpu.Sra(2, 2, 16, c.V0, or_tmp_28); }
                mem.WriteU32(c.SP + 16, c.V0);
                if (CpuTracking) { PgxpCpu.Sw(2, c.SP + 16, c.V0); }
                lw_tmp_40 = c.SP + 24;
                c.A2 = mem.ReadU32(lw_tmp_40);
                if (CpuTracking) { PgxpCpu.Lw(6, lw_tmp_40, c.A2); }
                or_tmp_29 = c.A3;
                c.A3 = c.A3 << 16;
                if (CpuTracking) { PgxpCpu.Sll(7, 7, 16, c.A3, or_tmp_29); }
                or_tmp_30 = c.A3;
                c.A3 = (uint)((int)c.A3 >> 16);
                if (CpuTracking) { PgxpCpu.Sra(7, 7, 16, c.A3, or_tmp_30); }
                c.RA = 0x80150CA0;
                if (CpuTracking) { PgxpCpu.Const(31, c.RA); }
                // func_801509B0 receives SP+28, SP+30, P, the signed R+2 and the stack argument.
                // The loop below then reads the signed halfwords at SP+28 and SP+30 for each
                // entry.
                func_801509B0(c, m);
                // R[20] is the list length. Being a byte, it is at most 255, and the test exits
                // early only when it is 0.
                c.V0 = mem.ReadU8(c.S2 + 20);
                if (CpuTracking) { PgxpCpu.Invalidate(2); }
                if ((int)c.V0 <= 0) {
                    c.S0 = 0;
                    if (CpuTracking) { PgxpCpu.Move(16, 0, c.S0); }
                    continue;
                }
                c.S0 = 0;
                if (CpuTracking) { PgxpCpu.Move(16, 0, c.S0); }
                c.S1 = c.S2;
                if (CpuTracking) { PgxpCpu.Move(17, 18, c.S1); }
                // S0 counts entries and S1 walks R by 4 bytes. Entry i passes the word at R+24+4i,
                // P+4, the two signed halfwords, and the word at P+20 on the stack.
                while (true) {
                    ExecutionTrace.Block(0x80150CB4);
                    Poll(c, m);
                    lw_tmp_41 = c.SP + 24;
                    c.A1 = mem.ReadU32(lw_tmp_41);
                    if (CpuTracking) { PgxpCpu.Lw(5, lw_tmp_41, c.A1); }
                    lw_tmp_42 = c.SP + 28;
                    // Both halfwords are reloaded on every pass because AppendTableEntry may
                    // change registers A2 and A3.
                    c.A2 = (uint)(short)mem.ReadU16(lw_tmp_42);
                    if (CpuTracking) { PgxpCpu.Lh(6, lw_tmp_42, c.A2); }
                    lw_tmp_43 = c.SP + 30;
                    c.A3 = (uint)(short)mem.ReadU16(lw_tmp_43);
                    if (CpuTracking) { PgxpCpu.Lh(7, lw_tmp_43, c.A3); }
                    lw_tmp_44 = c.A1 + 20;
                    c.V0 = mem.ReadU32(lw_tmp_44);
                    if (CpuTracking) { PgxpCpu.Lw(2, lw_tmp_44, c.V0); }
                    mem.WriteU32(c.SP + 16, c.V0);
                    if (CpuTracking) { PgxpCpu.Sw(2, c.SP + 16, c.V0); }
                    lw_tmp_45 = c.S1 + 24;
                    c.A0 = mem.ReadU32(lw_tmp_45);
                    if (CpuTracking) { PgxpCpu.Lw(4, lw_tmp_45, c.A0); }
                    lw_tmp_46 = c.A1;
                    c.A1 = c.A1 + 4;
                    if (CpuTracking) { PgxpCpu.Addi(5, 5, (short)4, c.A1, lw_tmp_46); }
                    c.RA = 0x80150CD8;
                    if (CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    AppendTableEntry(c, m);
                    // The length is re-read from R[20] after every call. If a call changes that
                    // byte, the number of passes changes too.
                    c.V0 = mem.ReadU8(c.S2 + 20);
                    if (CpuTracking) { PgxpCpu.Invalidate(2); }
                    lw_tmp_47 = c.S0;
                    c.S0 = c.S0 + 1;
                    if (CpuTracking) { PgxpCpu.Addi(16, 16, (short)1, c.S0, lw_tmp_47); }
                    lw_tmp_48 = c.S0;
                    lw_tmp_49 = c.V0;
                    // Signed compare: the loop stops once S0 reaches the length. For example,
                    // R[20] = 3 gives calls for i = 0, 1 and 2.
                    c.V0 = (uint)((int)lw_tmp_48 < (int)lw_tmp_49 ? 1 : 0);
                    if (CpuTracking) { PgxpCpu.Slt(2, 16, 2, c.V0, lw_tmp_48, lw_tmp_49); }
                    if (c.V0 == 0) {
                        break;
                    }
                    lw_tmp_50 = c.S1;
                    c.S1 = c.S1 + 4;
                    if (CpuTracking) { PgxpCpu.Addi(17, 17, (short)4, c.S1, lw_tmp_50); }
                }
                lw_tmp_51 = c.S1;
                c.S1 = c.S1 + 4;
                if (CpuTracking) { PgxpCpu.Addi(17, 17, (short)4, c.S1, lw_tmp_51); }
                continue;
                // Handler L3 makes a single call to func_8015113C with R and P.
                L3:
                lw_tmp_52 = c.SP + 24;
                c.A1 = mem.ReadU32(lw_tmp_52);
                if (CpuTracking) { PgxpCpu.Lw(5, lw_tmp_52, c.A1); }
                lw_tmp_53 = c.A1;
                c.A0 = mem.ReadU32(lw_tmp_53);
                if (CpuTracking) { PgxpCpu.Lw(4, lw_tmp_53, c.A0); }
                c.RA = 0x80150D08;
                if (CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_8015113C(c, m);
                continue;
                // Handler L4 returns early when bit 0 of R[19] is set. Otherwise it subtracts R's
                // words at 4, 8 and 12 from P's words at 4, 8 and 12 in place, before
                // func_801509B0 and the list loop.
                L4:
                lw_tmp_54 = c.SP + 24;
                c.A2 = mem.ReadU32(lw_tmp_54);
                if (CpuTracking) { PgxpCpu.Lw(6, lw_tmp_54, c.A2); }
                lw_tmp_55 = c.A2;
                c.S2 = mem.ReadU32(lw_tmp_55);
                if (CpuTracking) { PgxpCpu.Lw(18, lw_tmp_55, c.S2); }
                c.V0 = mem.ReadU8(c.S2 + 19);
                if (CpuTracking) { PgxpCpu.Invalidate(2); }
                lw_tmp_56 = c.V0;
                c.V0 = c.V0 & 1;
                if (CpuTracking) { PgxpCpu.Andi(2, 2, (ushort)1, c.V0, lw_tmp_56); }
                if (c.V0 != 0) {
                    continue;
                }
                lw_tmp_57 = c.A2 + 4;
                c.V0 = mem.ReadU32(lw_tmp_57);
                if (CpuTracking) { PgxpCpu.Lw(2, lw_tmp_57, c.V0); }
                lw_tmp_58 = c.S2 + 4;
                c.V1 = mem.ReadU32(lw_tmp_58);
                if (CpuTracking) { PgxpCpu.Lw(3, lw_tmp_58, c.V1); }
                lw_tmp_59 = c.V0;
                lw_tmp_60 = c.V1;
                // The subtraction wraps in 32-bit unsigned arithmetic. For example, P+4 = 100 and
                // R+4 = 130 leave 0xFFFFFFE2, which is -30 when read as signed.
                c.V0 = lw_tmp_59 - lw_tmp_60;
                if (CpuTracking) { PgxpCpu.Sub(2, 2, 3, c.V0, lw_tmp_59, lw_tmp_60); }
                mem.WriteU32(c.A2 + 4, c.V0);
                if (CpuTracking) { PgxpCpu.Sw(2, c.A2 + 4, c.V0); }
                lw_tmp_61 = c.A2 + 8;
                c.V0 = mem.ReadU32(lw_tmp_61);
                if (CpuTracking) { PgxpCpu.Lw(2, lw_tmp_61, c.V0); }
                lw_tmp_62 = c.S2 + 8;
                c.V1 = mem.ReadU32(lw_tmp_62);
                if (CpuTracking) { PgxpCpu.Lw(3, lw_tmp_62, c.V1); }
                lw_tmp_63 = c.V0;
                lw_tmp_64 = c.V1;
                c.V0 = lw_tmp_63 - lw_tmp_64;
                if (CpuTracking) { PgxpCpu.Sub(2, 2, 3, c.V0, lw_tmp_63, lw_tmp_64); }
                mem.WriteU32(c.A2 + 8, c.V0);
                if (CpuTracking) { PgxpCpu.Sw(2, c.A2 + 8, c.V0); }
                lw_tmp_65 = c.A2 + 12;
                c.V0 = mem.ReadU32(lw_tmp_65);
                if (CpuTracking) { PgxpCpu.Lw(2, lw_tmp_65, c.V0); }
                lw_tmp_66 = c.S2 + 12;
                c.V1 = mem.ReadU32(lw_tmp_66);
                if (CpuTracking) { PgxpCpu.Lw(3, lw_tmp_66, c.V1); }
                lw_tmp_67 = c.V0;
                lw_tmp_68 = c.V1;
                c.V0 = lw_tmp_67 - lw_tmp_68;
                if (CpuTracking) { PgxpCpu.Sub(2, 2, 3, c.V0, lw_tmp_67, lw_tmp_68); }
                mem.WriteU32(c.A2 + 12, c.V0);
                if (CpuTracking) { PgxpCpu.Sw(2, c.A2 + 12, c.V0); }
                // A2 still holds P from the start of this handler. Here the stack argument is the
                // signed halfword at R+16.
                lw_tmp_69 = c.S2 + 2;
                c.A3 = mem.ReadU16(lw_tmp_69);
                if (CpuTracking) { PgxpCpu.Lh(7, lw_tmp_69, c.A3); }
                lw_tmp_70 = c.SP;
                c.A0 = c.SP + 28;
                if (CpuTracking) { PgxpCpu.Addi(4, 29, (short)28, c.A0, lw_tmp_70); }
                lw_tmp_71 = c.S2 + 16;
                c.V0 = mem.ReadU16(lw_tmp_71);
                if (CpuTracking) { PgxpCpu.Lh(2, lw_tmp_71, c.V0); }
                lw_tmp_72 = c.SP;
                c.A1 = c.SP + 30;
                if (CpuTracking) { PgxpCpu.Addi(5, 29, (short)30, c.A1, lw_tmp_72); }
                or_tmp_31 = c.A3;
                c.A3 = c.A3 << 16;
                if (CpuTracking) { PgxpCpu.Sll(7, 7, 16, c.A3, or_tmp_31); }
                or_tmp_32 = c.A3;
                c.A3 = (uint)((int)c.A3 >> 16);
                if (CpuTracking) { PgxpCpu.Sra(7, 7, 16, c.A3, or_tmp_32); }
                or_tmp_33 = c.V0;
                c.V0 = c.V0 << 16;
                if (CpuTracking) { PgxpCpu.Sll(2, 2, 16, c.V0, or_tmp_33); }
                or_tmp_34 = c.V0;
                c.V0 = (uint)((int)c.V0 >> 16);
                if (CpuTracking) { PgxpCpu.Sra(2, 2, 16, c.V0, or_tmp_34); }
                mem.WriteU32(c.SP + 16, c.V0);
                if (CpuTracking) { PgxpCpu.Sw(2, c.SP + 16, c.V0); }
                c.RA = 0x80150D98;
                if (CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_801509B0(c, m);
                // The list length is the byte R[18]. Entry i passes the word at R+20+4i.
                c.V0 = mem.ReadU8(c.S2 + 18);
                if (CpuTracking) { PgxpCpu.Invalidate(2); }
                if ((int)c.V0 <= 0) {
                    c.S0 = 0;
                    if (CpuTracking) { PgxpCpu.Move(16, 0, c.S0); }
                    continue;
                }
                c.S0 = 0;
                if (CpuTracking) { PgxpCpu.Move(16, 0, c.S0); }
                c.S1 = c.S2;
                if (CpuTracking) { PgxpCpu.Move(17, 18, c.S1); }
                while (true) {
                    ExecutionTrace.Block(0x80150DAC);
                    Poll(c, m);
                    lw_tmp_73 = c.SP + 24;
                    c.A1 = mem.ReadU32(lw_tmp_73);
                    if (CpuTracking) { PgxpCpu.Lw(5, lw_tmp_73, c.A1); }
                    lw_tmp_74 = c.SP + 28;
                    c.A2 = (uint)(short)mem.ReadU16(lw_tmp_74);
                    if (CpuTracking) { PgxpCpu.Lh(6, lw_tmp_74, c.A2); }
                    lw_tmp_75 = c.SP + 30;
                    c.A3 = (uint)(short)mem.ReadU16(lw_tmp_75);
                    if (CpuTracking) { PgxpCpu.Lh(7, lw_tmp_75, c.A3); }
                    lw_tmp_76 = c.A1 + 20;
                    c.V0 = mem.ReadU32(lw_tmp_76);
                    if (CpuTracking) { PgxpCpu.Lw(2, lw_tmp_76, c.V0); }
                    mem.WriteU32(c.SP + 16, c.V0);
                    if (CpuTracking) { PgxpCpu.Sw(2, c.SP + 16, c.V0); }
                    lw_tmp_77 = c.S1 + 20;
                    c.A0 = mem.ReadU32(lw_tmp_77);
                    if (CpuTracking) { PgxpCpu.Lw(4, lw_tmp_77, c.A0); }
                    lw_tmp_78 = c.A1;
                    c.A1 = c.A1 + 4;
                    if (CpuTracking) { PgxpCpu.Addi(5, 5, (short)4, c.A1, lw_tmp_78); }
                    c.RA = 0x80150DD0;
                    if (CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    AppendTableEntry(c, m);
                    c.V0 = mem.ReadU8(c.S2 + 18);
                    if (CpuTracking) { PgxpCpu.Invalidate(2); }
                    lw_tmp_79 = c.S0;
                    c.S0 = c.S0 + 1;
                    if (CpuTracking) { PgxpCpu.Addi(16, 16, (short)1, c.S0, lw_tmp_79); }
                    lw_tmp_80 = c.S0;
                    lw_tmp_81 = c.V0;
                    c.V0 = (uint)((int)lw_tmp_80 < (int)lw_tmp_81 ? 1 : 0);
                    if (CpuTracking) { PgxpCpu.Slt(2, 16, 2, c.V0, lw_tmp_80, lw_tmp_81); }
                    if (c.V0 == 0) {
                        break;
                    }
                    lw_tmp_82 = c.S1;
                    c.S1 = c.S1 + 4;
                    if (CpuTracking) { PgxpCpu.Addi(17, 17, (short)4, c.S1, lw_tmp_82); }
                }
                lw_tmp_83 = c.S1;
                c.S1 = c.S1 + 4;
                if (CpuTracking) { PgxpCpu.Addi(17, 17, (short)4, c.S1, lw_tmp_83); }
                continue;
                // Handler L5 returns early when bit 0 of R[39] is set. Otherwise it subtracts R's
                // words at 24, 28 and 32 from P+4, P+8 and P+12 in place.
                L5:
                lw_tmp_84 = c.SP + 24;
                c.A2 = mem.ReadU32(lw_tmp_84);
                if (CpuTracking) { PgxpCpu.Lw(6, lw_tmp_84, c.A2); }
                lw_tmp_85 = c.A2;
                c.S2 = mem.ReadU32(lw_tmp_85);
                if (CpuTracking) { PgxpCpu.Lw(18, lw_tmp_85, c.S2); }
                c.V0 = mem.ReadU8(c.S2 + 39);
                if (CpuTracking) { PgxpCpu.Invalidate(2); }
                lw_tmp_86 = c.V0;
                c.V0 = c.V0 & 1;
                if (CpuTracking) { PgxpCpu.Andi(2, 2, (ushort)1, c.V0, lw_tmp_86); }
                if (c.V0 != 0) {
                    continue;
                }
                lw_tmp_87 = c.A2 + 4;
                c.V0 = mem.ReadU32(lw_tmp_87);
                if (CpuTracking) { PgxpCpu.Lw(2, lw_tmp_87, c.V0); }
                lw_tmp_88 = c.S2 + 24;
                c.V1 = mem.ReadU32(lw_tmp_88);
                if (CpuTracking) { PgxpCpu.Lw(3, lw_tmp_88, c.V1); }
                lw_tmp_89 = c.V0;
                lw_tmp_90 = c.V1;
                c.V0 = lw_tmp_89 - lw_tmp_90;
                if (CpuTracking) { PgxpCpu.Sub(2, 2, 3, c.V0, lw_tmp_89, lw_tmp_90); }
                mem.WriteU32(c.A2 + 4, c.V0);
                if (CpuTracking) { PgxpCpu.Sw(2, c.A2 + 4, c.V0); }
                lw_tmp_91 = c.A2 + 8;
                c.V0 = mem.ReadU32(lw_tmp_91);
                if (CpuTracking) { PgxpCpu.Lw(2, lw_tmp_91, c.V0); }
                lw_tmp_92 = c.S2 + 28;
                c.V1 = mem.ReadU32(lw_tmp_92);
                if (CpuTracking) { PgxpCpu.Lw(3, lw_tmp_92, c.V1); }
                lw_tmp_93 = c.V0;
                lw_tmp_94 = c.V1;
                c.V0 = lw_tmp_93 - lw_tmp_94;
                if (CpuTracking) { PgxpCpu.Sub(2, 2, 3, c.V0, lw_tmp_93, lw_tmp_94); }
                mem.WriteU32(c.A2 + 8, c.V0);
                if (CpuTracking) { PgxpCpu.Sw(2, c.A2 + 8, c.V0); }
                lw_tmp_95 = c.A2 + 12;
                c.V0 = mem.ReadU32(lw_tmp_95);
                if (CpuTracking) { PgxpCpu.Lw(2, lw_tmp_95, c.V0); }
                lw_tmp_96 = c.S2 + 32;
                c.V1 = mem.ReadU32(lw_tmp_96);
                if (CpuTracking) { PgxpCpu.Lw(3, lw_tmp_96, c.V1); }
                lw_tmp_97 = c.V0;
                lw_tmp_98 = c.V1;
                c.V0 = lw_tmp_97 - lw_tmp_98;
                if (CpuTracking) { PgxpCpu.Sub(2, 2, 3, c.V0, lw_tmp_97, lw_tmp_98); }
                mem.WriteU32(c.A2 + 12, c.V0);
                if (CpuTracking) { PgxpCpu.Sw(2, c.A2 + 12, c.V0); }
                // The three differences are copied to SP+32..SP+40 and passed as A1. The call also
                // gets R+4 as A0 and P+4 as A2, so it reads the copy while it may write through
                // P+4.
                lw_tmp_99 = c.A2 + 4;
                c.V0 = mem.ReadU32(lw_tmp_99);
                if (CpuTracking) { PgxpCpu.Lw(2, lw_tmp_99, c.V0); }
                mem.WriteU32(c.SP + 32, c.V0);
                if (CpuTracking) { PgxpCpu.Sw(2, c.SP + 32, c.V0); }
                lw_tmp_100 = c.A2 + 8;
                c.V0 = mem.ReadU32(lw_tmp_100);
                if (CpuTracking) { PgxpCpu.Lw(2, lw_tmp_100, c.V0); }
                lw_tmp_101 = c.S2;
                c.A0 = c.S2 + 4;
                if (CpuTracking) { PgxpCpu.Addi(4, 18, (short)4, c.A0, lw_tmp_101); }
                mem.WriteU32(c.SP + 36, c.V0);
                if (CpuTracking) { PgxpCpu.Sw(2, c.SP + 36, c.V0); }
                lw_tmp_102 = c.A2 + 12;
                c.V0 = mem.ReadU32(lw_tmp_102);
                if (CpuTracking) { PgxpCpu.Lw(2, lw_tmp_102, c.V0); }
                lw_tmp_103 = c.SP;
                c.A1 = c.SP + 32;
                if (CpuTracking) { PgxpCpu.Addi(5, 29, (short)32, c.A1, lw_tmp_103); }
                lw_tmp_104 = c.A2;
                c.A2 = c.A2 + 4;
                if (CpuTracking) { PgxpCpu.Addi(6, 6, (short)4, c.A2, lw_tmp_104); }
                mem.WriteU32(c.SP + 40, c.V0);
                if (CpuTracking) { PgxpCpu.Sw(2, c.SP + 40, c.V0); }
                c.RA = 0x80150E78;
                if (CpuTracking) { PgxpCpu.Const(31, c.RA); }
                ApplyMatrixLV(c, m);
                // After ApplyMatrixLV, func_801509B0 gets the signed R+2 in A3 and the signed R+36
                // on the stack, with A2 reloaded to P.
                lw_tmp_105 = c.S2 + 2;
                c.A3 = mem.ReadU16(lw_tmp_105);
                if (CpuTracking) { PgxpCpu.Lh(7, lw_tmp_105, c.A3); }
                lw_tmp_106 = c.S2 + 36;
                c.V0 = mem.ReadU16(lw_tmp_106);
                if (CpuTracking) { PgxpCpu.Lh(2, lw_tmp_106, c.V0); }
                lw_tmp_107 = c.SP;
                c.A0 = c.SP + 28;
                if (CpuTracking) { PgxpCpu.Addi(4, 29, (short)28, c.A0, lw_tmp_107); }
                or_tmp_35 = c.V0;
                c.V0 = c.V0 << 16;
                if (CpuTracking) { PgxpCpu.Sll(2, 2, 16, c.V0, or_tmp_35); }
                or_tmp_36 = c.V0;
                c.V0 = (uint)((int)c.V0 >> 16);
                if (CpuTracking) { PgxpCpu.Sra(2, 2, 16, c.V0, or_tmp_36); }
                mem.WriteU32(c.SP + 16, c.V0);
                if (CpuTracking) { PgxpCpu.Sw(2, c.SP + 16, c.V0); }
                lw_tmp_108 = c.SP + 24;
                c.A2 = mem.ReadU32(lw_tmp_108);
                if (CpuTracking) { PgxpCpu.Lw(6, lw_tmp_108, c.A2); }
                lw_tmp_109 = c.SP;
                c.A1 = c.SP + 30;
                if (CpuTracking) { PgxpCpu.Addi(5, 29, (short)30, c.A1, lw_tmp_109); }
                or_tmp_37 = c.A3;
                c.A3 = c.A3 << 16;
                if (CpuTracking) { PgxpCpu.Sll(7, 7, 16, c.A3, or_tmp_37); }
                or_tmp_38 = c.A3;
                c.A3 = (uint)((int)c.A3 >> 16);
                if (CpuTracking) { PgxpCpu.Sra(7, 7, 16, c.A3, or_tmp_38); }
                c.RA = 0x80150EA4;
                if (CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_801509B0(c, m);
                // The list length is the byte R[38]. Entry i passes the word at R+40+4i.
                c.V0 = mem.ReadU8(c.S2 + 38);
                if (CpuTracking) { PgxpCpu.Invalidate(2); }
                if ((int)c.V0 <= 0) {
                    c.S0 = 0;
                    if (CpuTracking) { PgxpCpu.Move(16, 0, c.S0); }
                    continue;
                }
                c.S0 = 0;
                if (CpuTracking) { PgxpCpu.Move(16, 0, c.S0); }
                c.S1 = c.S2;
                if (CpuTracking) { PgxpCpu.Move(17, 18, c.S1); }
                while (true) {
                    ExecutionTrace.Block(0x80150EB8);
                    Poll(c, m);
                    lw_tmp_110 = c.SP + 24;
                    c.A1 = mem.ReadU32(lw_tmp_110);
                    if (CpuTracking) { PgxpCpu.Lw(5, lw_tmp_110, c.A1); }
                    lw_tmp_111 = c.SP + 28;
                    c.A2 = (uint)(short)mem.ReadU16(lw_tmp_111);
                    if (CpuTracking) { PgxpCpu.Lh(6, lw_tmp_111, c.A2); }
                    lw_tmp_112 = c.SP + 30;
                    c.A3 = (uint)(short)mem.ReadU16(lw_tmp_112);
                    if (CpuTracking) { PgxpCpu.Lh(7, lw_tmp_112, c.A3); }
                    lw_tmp_113 = c.A1 + 20;
                    c.V0 = mem.ReadU32(lw_tmp_113);
                    if (CpuTracking) { PgxpCpu.Lw(2, lw_tmp_113, c.V0); }
                    mem.WriteU32(c.SP + 16, c.V0);
                    if (CpuTracking) { PgxpCpu.Sw(2, c.SP + 16, c.V0); }
                    lw_tmp_114 = c.S1 + 40;
                    c.A0 = mem.ReadU32(lw_tmp_114);
                    if (CpuTracking) { PgxpCpu.Lw(4, lw_tmp_114, c.A0); }
                    lw_tmp_115 = c.A1;
                    c.A1 = c.A1 + 4;
                    if (CpuTracking) { PgxpCpu.Addi(5, 5, (short)4, c.A1, lw_tmp_115); }
                    c.RA = 0x80150EDC;
                    if (CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    AppendTableEntry(c, m);
                    c.V0 = mem.ReadU8(c.S2 + 38);
                    if (CpuTracking) { PgxpCpu.Invalidate(2); }
                    lw_tmp_116 = c.S0;
                    c.S0 = c.S0 + 1;
                    if (CpuTracking) { PgxpCpu.Addi(16, 16, (short)1, c.S0, lw_tmp_116); }
                    lw_tmp_117 = c.S0;
                    lw_tmp_118 = c.V0;
                    c.V0 = (uint)((int)lw_tmp_117 < (int)lw_tmp_118 ? 1 : 0);
                    if (CpuTracking) { PgxpCpu.Slt(2, 16, 2, c.V0, lw_tmp_117, lw_tmp_118); }
                    if (c.V0 == 0) {
                        break;
                    }
                    lw_tmp_119 = c.S1;
                    c.S1 = c.S1 + 4;
                    if (CpuTracking) { PgxpCpu.Addi(17, 17, (short)4, c.S1, lw_tmp_119); }
                }
                lw_tmp_120 = c.S1;
                c.S1 = c.S1 + 4;
                if (CpuTracking) { PgxpCpu.Addi(17, 17, (short)4, c.S1, lw_tmp_120); }
                continue;
                // Handler L6 calls func_801509B0 with the signed R+2 and, on the stack, the signed
                // R+4. It then makes one AppendTableEntry call whose first argument is picked by
                // the byte R[7].
                L6:
                lw_tmp_121 = c.SP + 24;
                c.A2 = mem.ReadU32(lw_tmp_121);
                if (CpuTracking) { PgxpCpu.Lw(6, lw_tmp_121, c.A2); }
                lw_tmp_122 = c.A2;
                c.S0 = mem.ReadU32(lw_tmp_122);
                if (CpuTracking) { PgxpCpu.Lw(16, lw_tmp_122, c.S0); }
                lw_tmp_123 = c.S0 + 2;
                c.A3 = mem.ReadU16(lw_tmp_123);
                if (CpuTracking) { PgxpCpu.Lh(7, lw_tmp_123, c.A3); }
                lw_tmp_124 = c.SP;
                c.A0 = c.SP + 28;
                if (CpuTracking) { PgxpCpu.Addi(4, 29, (short)28, c.A0, lw_tmp_124); }
                lw_tmp_125 = c.S0 + 4;
                c.V0 = mem.ReadU16(lw_tmp_125);
                if (CpuTracking) { PgxpCpu.Lh(2, lw_tmp_125, c.V0); }
                lw_tmp_126 = c.SP;
                c.A1 = c.SP + 30;
                if (CpuTracking) { PgxpCpu.Addi(5, 29, (short)30, c.A1, lw_tmp_126); }
                or_tmp_39 = c.A3;
                c.A3 = c.A3 << 16;
                if (CpuTracking) { PgxpCpu.Sll(7, 7, 16, c.A3, or_tmp_39); }
                or_tmp_40 = c.A3;
                c.A3 = (uint)((int)c.A3 >> 16);
                if (CpuTracking) { PgxpCpu.Sra(7, 7, 16, c.A3, or_tmp_40); }
                or_tmp_41 = c.V0;
                c.V0 = c.V0 << 16;
                if (CpuTracking) { PgxpCpu.Sll(2, 2, 16, c.V0, or_tmp_41); }
                or_tmp_42 = c.V0;
                c.V0 = (uint)((int)c.V0 >> 16);
                if (CpuTracking) { PgxpCpu.Sra(2, 2, 16, c.V0, or_tmp_42); }
                mem.WriteU32(c.SP + 16, c.V0);
                if (CpuTracking) { PgxpCpu.Sw(2, c.SP + 16, c.V0); }
                c.RA = 0x80150F30;
                if (CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_801509B0(c, m);
                lw_tmp_127 = c.SP + 24;
                c.A1 = mem.ReadU32(lw_tmp_127);
                if (CpuTracking) { PgxpCpu.Lw(5, lw_tmp_127, c.A1); }
                // The index byte is scaled by 4. For example, R[7] = 2 selects the word at R+16+8,
                // which is R+24.
                c.V0 = mem.ReadU8(c.S0 + 7);
                if (CpuTracking) { PgxpCpu.Invalidate(2); }
                lw_tmp_128 = c.SP + 28;
                c.A2 = (uint)(short)mem.ReadU16(lw_tmp_128);
                if (CpuTracking) { PgxpCpu.Lh(6, lw_tmp_128, c.A2); }
                lw_tmp_129 = c.SP + 30;
                c.A3 = (uint)(short)mem.ReadU16(lw_tmp_129);
                if (CpuTracking) { PgxpCpu.Lh(7, lw_tmp_129, c.A3); }
                lw_tmp_130 = c.A1 + 20;
                c.V1 = mem.ReadU32(lw_tmp_130);
                if (CpuTracking) { PgxpCpu.Lw(3, lw_tmp_130, c.V1); }
                or_tmp_43 = c.V0;
                c.V0 = c.V0 << 2;
                if (CpuTracking) { PgxpCpu.Sll(2, 2, 2, c.V0, or_tmp_43); }
                or_tmp_44 = c.V0;
                or_tmp_45 = c.S0;
                c.V0 = or_tmp_44 + or_tmp_45;
                if (CpuTracking) { PgxpCpu.Add(2, 2, 16, c.V0, or_tmp_44, or_tmp_45); }
                // The word at P+20 replaces the earlier stack argument, since the slot is reused
                // for the AppendTableEntry call.
                mem.WriteU32(c.SP + 16, c.V1);
                if (CpuTracking) { PgxpCpu.Sw(3, c.SP + 16, c.V1); }
                lw_tmp_131 = c.V0 + 16;
                c.A0 = mem.ReadU32(lw_tmp_131);
                if (CpuTracking) { PgxpCpu.Lw(4, lw_tmp_131, c.A0); }
                goto L8;
                // Handler L7 is like L6, but its func_801509B0 stack argument is the unsigned byte
                // R[4]. Its index byte R[12] selects from words starting at R+32.
                L7:
                lw_tmp_132 = c.SP + 24;
                c.A2 = mem.ReadU32(lw_tmp_132);
                if (CpuTracking) { PgxpCpu.Lw(6, lw_tmp_132, c.A2); }
                lw_tmp_133 = c.A2;
                c.S0 = mem.ReadU32(lw_tmp_133);
                if (CpuTracking) { PgxpCpu.Lw(16, lw_tmp_133, c.S0); }
                lw_tmp_134 = c.S0 + 2;
                c.A3 = mem.ReadU16(lw_tmp_134);
                if (CpuTracking) { PgxpCpu.Lh(7, lw_tmp_134, c.A3); }
                lw_tmp_135 = c.SP;
                c.A0 = c.SP + 28;
                if (CpuTracking) { PgxpCpu.Addi(4, 29, (short)28, c.A0, lw_tmp_135); }
                c.V0 = mem.ReadU8(c.S0 + 4);
                if (CpuTracking) { PgxpCpu.Invalidate(2); }
                lw_tmp_136 = c.SP;
                c.A1 = c.SP + 30;
                if (CpuTracking) { PgxpCpu.Addi(5, 29, (short)30, c.A1, lw_tmp_136); }
                or_tmp_46 = c.A3;
                c.A3 = c.A3 << 16;
                if (CpuTracking) { PgxpCpu.Sll(7, 7, 16, c.A3, or_tmp_46); }
                or_tmp_47 = c.A3;
                c.A3 = (uint)((int)c.A3 >> 16);
                if (CpuTracking) { PgxpCpu.Sra(7, 7, 16, c.A3, or_tmp_47); }
                mem.WriteU32(c.SP + 16, c.V0);
                if (CpuTracking) { PgxpCpu.Sw(2, c.SP + 16, c.V0); }
                c.RA = 0x80150F8C;
                if (CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_801509B0(c, m);
                lw_tmp_137 = c.SP + 24;
                c.A1 = mem.ReadU32(lw_tmp_137);
                if (CpuTracking) { PgxpCpu.Lw(5, lw_tmp_137, c.A1); }
                c.V0 = mem.ReadU8(c.S0 + 12);
                if (CpuTracking) { PgxpCpu.Invalidate(2); }
                lw_tmp_138 = c.SP + 28;
                c.A2 = (uint)(short)mem.ReadU16(lw_tmp_138);
                if (CpuTracking) { PgxpCpu.Lh(6, lw_tmp_138, c.A2); }
                lw_tmp_139 = c.SP + 30;
                c.A3 = (uint)(short)mem.ReadU16(lw_tmp_139);
                if (CpuTracking) { PgxpCpu.Lh(7, lw_tmp_139, c.A3); }
                lw_tmp_140 = c.A1 + 20;
                c.V1 = mem.ReadU32(lw_tmp_140);
                if (CpuTracking) { PgxpCpu.Lw(3, lw_tmp_140, c.V1); }
                or_tmp_48 = c.V0;
                c.V0 = c.V0 << 2;
                if (CpuTracking) { PgxpCpu.Sll(2, 2, 2, c.V0, or_tmp_48); }
                or_tmp_49 = c.V0;
                or_tmp_50 = c.S0;
                c.V0 = or_tmp_49 + or_tmp_50;
                if (CpuTracking) { PgxpCpu.Add(2, 2, 16, c.V0, or_tmp_49, or_tmp_50); }
                mem.WriteU32(c.SP + 16, c.V1);
                if (CpuTracking) { PgxpCpu.Sw(3, c.SP + 16, c.V1); }
                lw_tmp_141 = c.V0 + 32;
                c.A0 = mem.ReadU32(lw_tmp_141);
                if (CpuTracking) { PgxpCpu.Lw(4, lw_tmp_141, c.A0); }
                // L6 and L7 join here with A0, A2, A3 and the stack slot already set. Only A1
                // still needs to move from P to P+4.
                L8:
                lw_tmp_142 = c.A1;
                c.A1 = c.A1 + 4;
                if (CpuTracking) { PgxpCpu.Addi(5, 5, (short)4, c.A1, lw_tmp_142); }
                c.RA = 0x80150FB8;
                if (CpuTracking) { PgxpCpu.Const(31, c.RA); }
                AppendTableEntry(c, m);
                continue;
                // Handler L9 returns early when bit 0 of R[4] is set. Otherwise it calls
                // func_801509B0 with the signed R+2 and the byte R[5], then calls func_801514E4.
                L9:
                lw_tmp_143 = c.SP + 24;
                c.A2 = mem.ReadU32(lw_tmp_143);
                if (CpuTracking) { PgxpCpu.Lw(6, lw_tmp_143, c.A2); }
                lw_tmp_144 = c.A2;
                c.V1 = mem.ReadU32(lw_tmp_144);
                if (CpuTracking) { PgxpCpu.Lw(3, lw_tmp_144, c.V1); }
                c.V0 = mem.ReadU8(c.V1 + 4);
                if (CpuTracking) { PgxpCpu.Invalidate(2); }
                lw_tmp_145 = c.V0;
                c.V0 = c.V0 & 1;
                if (CpuTracking) { PgxpCpu.Andi(2, 2, (ushort)1, c.V0, lw_tmp_145); }
                if (c.V0 != 0) {
                    continue;
                }
                lw_tmp_146 = c.V1 + 2;
                c.A3 = mem.ReadU16(lw_tmp_146);
                if (CpuTracking) { PgxpCpu.Lh(7, lw_tmp_146, c.A3); }
                lw_tmp_147 = c.SP;
                c.A0 = c.SP + 28;
                if (CpuTracking) { PgxpCpu.Addi(4, 29, (short)28, c.A0, lw_tmp_147); }
                c.V0 = mem.ReadU8(c.V1 + 5);
                if (CpuTracking) { PgxpCpu.Invalidate(2); }
                lw_tmp_148 = c.SP;
                c.A1 = c.SP + 30;
                if (CpuTracking) { PgxpCpu.Addi(5, 29, (short)30, c.A1, lw_tmp_148); }
                or_tmp_51 = c.A3;
                c.A3 = c.A3 << 16;
                if (CpuTracking) { PgxpCpu.Sll(7, 7, 16, c.A3, or_tmp_51); }
                or_tmp_52 = c.A3;
                c.A3 = (uint)((int)c.A3 >> 16);
                if (CpuTracking) { PgxpCpu.Sra(7, 7, 16, c.A3, or_tmp_52); }
                mem.WriteU32(c.SP + 16, c.V0);
                if (CpuTracking) { PgxpCpu.Sw(2, c.SP + 16, c.V0); }
                c.RA = 0x80151004;
                if (CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_801509B0(c, m);
                lw_tmp_149 = c.SP + 24;
                // func_801514E4 gets P and the two signed halfwords produced at SP+28 and SP+30.
                c.A0 = mem.ReadU32(lw_tmp_149);
                if (CpuTracking) { PgxpCpu.Lw(4, lw_tmp_149, c.A0); }
                lw_tmp_150 = c.SP + 28;
                c.A1 = (uint)(short)mem.ReadU16(lw_tmp_150);
                if (CpuTracking) { PgxpCpu.Lh(5, lw_tmp_150, c.A1); }
                lw_tmp_151 = c.SP + 30;
                c.A2 = (uint)(short)mem.ReadU16(lw_tmp_151);
                if (CpuTracking) { PgxpCpu.Lh(6, lw_tmp_151, c.A2); }
                c.RA = 0x80151018;
                if (CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_801514E4(c, m);
                continue;
                // Handler L10 rescales P's words at 4, 8 and 12 by the difference between P+20 and
                // the halfword R+4. It then calls AppendTableEntry once per entry of R's list.
                L10:
                lw_tmp_152 = c.SP + 24;
                c.A0 = mem.ReadU32(lw_tmp_152);
                if (CpuTracking) { PgxpCpu.Lw(4, lw_tmp_152, c.A0); }
                lw_tmp_153 = c.A0;
                c.S2 = mem.ReadU32(lw_tmp_153);
                if (CpuTracking) { PgxpCpu.Lw(18, lw_tmp_153, c.S2); }
                lw_tmp_154 = c.S2 + 4;
                c.V1 = mem.ReadU16(lw_tmp_154);
                if (CpuTracking) { PgxpCpu.Lh(3, lw_tmp_154, c.V1); }
                lw_tmp_155 = c.A0 + 20;
                c.V0 = mem.ReadU32(lw_tmp_155);
                if (CpuTracking) { PgxpCpu.Lw(2, lw_tmp_155, c.V0); }
                lw_tmp_156 = c.V0;
                lw_tmp_157 = c.V1;
                // d = P+20 - R+4. For example, with P+20 = 12 and R+4 = 14, d is -2, and with R+4
                // = 10, d is 2.
                c.V1 = lw_tmp_156 - lw_tmp_157;
                if (CpuTracking) { PgxpCpu.Sub(3, 2, 3, c.V1, lw_tmp_156, lw_tmp_157); }
                // A negative d shifts left by -d, so with d = -2 each word is multiplied by 4. The
                // shift count is masked to 5 bits, as the & 31 shows.
                if ((int)c.V1 < 0) {
                    lw_tmp_158 = c.A0 + 4;
                    c.V0 = mem.ReadU32(lw_tmp_158);
                    if (CpuTracking) { PgxpCpu.Lw(2, lw_tmp_158, c.V0); }
                    if ((int)c.V1 < 0) {
                        or_tmp_53 = 0;
                        lw_tmp_159 = c.V1;
                        c.V1 = or_tmp_53 - lw_tmp_159;
                        if (CpuTracking) { PgxpCpu.Sub(3, 0, 3, c.V1, or_tmp_53, lw_tmp_159); }
                    }
                    lw_tmp_160 = c.V1;
                    lw_tmp_161 = c.V0;
                    c.V0 = lw_tmp_161 << ((int)lw_tmp_160 & 31);
                    if (CpuTracking) { PgxpCpu.Sll(2, 2, (int)lw_tmp_160 & 31, c.V0, lw_tmp_161); }
                    mem.WriteU32(c.A0 + 4, c.V0);
                    if (CpuTracking) { PgxpCpu.Sw(2, c.A0 + 4, c.V0); }
                    lw_tmp_162 = c.A0 + 8;
                    c.V0 = mem.ReadU32(lw_tmp_162);
                    if (CpuTracking) { PgxpCpu.Lw(2, lw_tmp_162, c.V0); }
                    lw_tmp_163 = c.V1;
                    lw_tmp_164 = c.V0;
                    c.V0 = lw_tmp_164 << ((int)lw_tmp_163 & 31);
                    if (CpuTracking) { PgxpCpu.Sll(2, 2, (int)lw_tmp_163 & 31, c.V0, lw_tmp_164); }
                    mem.WriteU32(c.A0 + 8, c.V0);
                    if (CpuTracking) { PgxpCpu.Sw(2, c.A0 + 8, c.V0); }
                    lw_tmp_165 = c.A0 + 12;
                    c.V0 = mem.ReadU32(lw_tmp_165);
                    if (CpuTracking) { PgxpCpu.Lw(2, lw_tmp_165, c.V0); }
                    lw_tmp_166 = c.V1;
                    lw_tmp_167 = c.V0;
                    c.V0 = lw_tmp_167 << ((int)lw_tmp_166 & 31);
                    if (CpuTracking) { PgxpCpu.Sll(2, 2, (int)lw_tmp_166 & 31, c.V0, lw_tmp_167); }
                } else {
                    // d = 0 leaves the three words untouched and jumps straight to the list loop.
                    if ((int)c.V1 <= 0) {
                        goto L11;
                    }
                    lw_tmp_168 = c.A0 + 4;
                    c.V0 = mem.ReadU32(lw_tmp_168);
                    if (CpuTracking) { PgxpCpu.Lw(2, lw_tmp_168, c.V0); }
                    lw_tmp_169 = c.V1;
                    lw_tmp_170 = c.V0;
                    // A positive d is an arithmetic shift right. For example, d = 2 turns -10 into
                    // -3, so results round toward negative infinity.
                    c.V0 = (uint)((int)lw_tmp_170 >> ((int)lw_tmp_169 & 31));
                    if (CpuTracking) { PgxpCpu.Sra(2, 2, (int)lw_tmp_169 & 31, c.V0, lw_tmp_170); }
                    mem.WriteU32(c.A0 + 4, c.V0);
                    if (CpuTracking) { PgxpCpu.Sw(2, c.A0 + 4, c.V0); }
                    lw_tmp_171 = c.A0 + 8;
                    c.V0 = mem.ReadU32(lw_tmp_171);
                    if (CpuTracking) { PgxpCpu.Lw(2, lw_tmp_171, c.V0); }
                    lw_tmp_172 = c.V1;
                    lw_tmp_173 = c.V0;
                    c.V0 = (uint)((int)lw_tmp_173 >> ((int)lw_tmp_172 & 31));
                    if (CpuTracking) { PgxpCpu.Sra(2, 2, (int)lw_tmp_172 & 31, c.V0, lw_tmp_173); }
                    mem.WriteU32(c.A0 + 8, c.V0);
                    if (CpuTracking) { PgxpCpu.Sw(2, c.A0 + 8, c.V0); }
                    lw_tmp_174 = c.A0 + 12;
                    c.V0 = mem.ReadU32(lw_tmp_174);
                    if (CpuTracking) { PgxpCpu.Lw(2, lw_tmp_174, c.V0); }
                    lw_tmp_175 = c.V1;
                    lw_tmp_176 = c.V0;
                    c.V0 = (uint)((int)lw_tmp_176 >> ((int)lw_tmp_175 & 31));
                    if (CpuTracking) { PgxpCpu.Sra(2, 2, (int)lw_tmp_175 & 31, c.V0, lw_tmp_176); }
                }
                // The third word is stored here for both shift directions, after V0 has been
                // computed in either branch.
                mem.WriteU32(c.A0 + 12, c.V0);
                if (CpuTracking) { PgxpCpu.Sw(2, c.A0 + 12, c.V0); }
                // The list length is the halfword at R+6. It is read unsigned, so the early exit
                // applies only to 0.
                L11:
                lw_tmp_177 = c.S2 + 6;
                c.V0 = mem.ReadU16(lw_tmp_177);
                if (CpuTracking) { PgxpCpu.Lh(2, lw_tmp_177, c.V0); }
                if ((int)c.V0 <= 0) {
                    c.S0 = 0;
                    if (CpuTracking) { PgxpCpu.Move(16, 0, c.S0); }
                } else {
                    c.S0 = 0;
                    if (CpuTracking) { PgxpCpu.Move(16, 0, c.S0); }
                    c.S1 = c.S2;
                    if (CpuTracking) { PgxpCpu.Move(17, 18, c.S1); }
                    while (true) {
                        ExecutionTrace.Block(0x801510C8);
                        Poll(c, m);
                        lw_tmp_178 = c.SP + 24;
                        c.A1 = mem.ReadU32(lw_tmp_178);
                        if (CpuTracking) { PgxpCpu.Lw(5, lw_tmp_178, c.A1); }
                        // Here the two halfwords come from P+16 and P+18, sign-extended, rather
                        // than from SP+28 and SP+30.
                        lw_tmp_179 = c.A1 + 16;
                        c.A2 = mem.ReadU16(lw_tmp_179);
                        if (CpuTracking) { PgxpCpu.Lh(6, lw_tmp_179, c.A2); }
                        lw_tmp_180 = c.A1 + 18;
                        c.A3 = mem.ReadU16(lw_tmp_180);
                        if (CpuTracking) { PgxpCpu.Lh(7, lw_tmp_180, c.A3); }
                        // The stack argument is R's halfword at offset 4, zero-extended. This is
                        // the value the rescale above brought P's words into line with, where
                        // other handlers pass the word at P+20 instead.
                        lw_tmp_181 = c.S2 + 4;
                        c.V0 = mem.ReadU16(lw_tmp_181);
                        if (CpuTracking) { PgxpCpu.Lh(2, lw_tmp_181, c.V0); }
                        lw_tmp_182 = c.A1;
                        c.A1 = c.A1 + 4;
                        if (CpuTracking) { PgxpCpu.Addi(5, 5, (short)4, c.A1, lw_tmp_182); }
                        mem.WriteU32(c.SP + 16, c.V0);
                        if (CpuTracking) { PgxpCpu.Sw(2, c.SP + 16, c.V0); }
                        // Entry i passes the word at R+8+4i.
                        lw_tmp_183 = c.S1 + 8;
                        c.A0 = mem.ReadU32(lw_tmp_183);
                        if (CpuTracking) { PgxpCpu.Lw(4, lw_tmp_183, c.A0); }
                        or_tmp_54 = c.A2;
                        c.A2 = c.A2 << 16;
                        if (CpuTracking) { PgxpCpu.Sll(6, 6, 16, c.A2, or_tmp_54); }
                        or_tmp_55 = c.A2;
                        c.A2 = (uint)((int)c.A2 >> 16);
                        if (CpuTracking) { PgxpCpu.Sra(6, 6, 16, c.A2, or_tmp_55); }
                        or_tmp_56 = c.A3;
                        c.A3 = c.A3 << 16;
                        if (CpuTracking) { PgxpCpu.Sll(7, 7, 16, c.A3, or_tmp_56); }
                        or_tmp_57 = c.A3;
                        c.A3 = (uint)((int)c.A3 >> 16);
                        if (CpuTracking) { PgxpCpu.Sra(7, 7, 16, c.A3, or_tmp_57); }
                        c.RA = 0x801510FC;
                        if (CpuTracking) { PgxpCpu.Const(31, c.RA); }
                        AppendTableEntry(c, m);
                        lw_tmp_184 = c.S2 + 6;
                        c.V0 = mem.ReadU16(lw_tmp_184);
                        if (CpuTracking) { PgxpCpu.Lh(2, lw_tmp_184, c.V0); }
                        lw_tmp_185 = c.S0;
                        c.S0 = c.S0 + 1;
                        if (CpuTracking) { PgxpCpu.Addi(16, 16, (short)1, c.S0, lw_tmp_185); }
                        lw_tmp_186 = c.S0;
                        lw_tmp_187 = c.V0;
                        c.V0 = (uint)((int)lw_tmp_186 < (int)lw_tmp_187 ? 1 : 0);
                        if (CpuTracking) { PgxpCpu.Slt(2, 16, 2, c.V0, lw_tmp_186, lw_tmp_187); }
                        if (c.V0 == 0) {
                            break;
                        }
                        lw_tmp_188 = c.S1;
                        c.S1 = c.S1 + 4;
                        if (CpuTracking) { PgxpCpu.Addi(17, 17, (short)4, c.S1, lw_tmp_188); }
                    }
                    lw_tmp_189 = c.S1;
                    c.S1 = c.S1 + 4;
                    if (CpuTracking) { PgxpCpu.Addi(17, 17, (short)4, c.S1, lw_tmp_189); }
                }
            }
        } while (c.S4 == 0);
        // Normal exit: the saved registers come back from the frame in the reverse of their save
        // order, and SP is raised by the same 104 bytes.
        uint lw_tmp_190;
        lw_tmp_190 = c.SP + 100;
        c.RA = mem.ReadU32(lw_tmp_190);
        if (CpuTracking) { PgxpCpu.Lw(31, lw_tmp_190, c.RA); }
        uint lw_tmp_191;
        lw_tmp_191 = c.SP + 96;
        c.S4 = mem.ReadU32(lw_tmp_191);
        if (CpuTracking) { PgxpCpu.Lw(20, lw_tmp_191, c.S4); }
        uint lw_tmp_192;
        lw_tmp_192 = c.SP + 92;
        c.S3 = mem.ReadU32(lw_tmp_192);
        if (CpuTracking) { PgxpCpu.Lw(19, lw_tmp_192, c.S3); }
        uint lw_tmp_193;
        lw_tmp_193 = c.SP + 88;
        c.S2 = mem.ReadU32(lw_tmp_193);
        if (CpuTracking) { PgxpCpu.Lw(18, lw_tmp_193, c.S2); }
        uint lw_tmp_194;
        lw_tmp_194 = c.SP + 84;
        c.S1 = mem.ReadU32(lw_tmp_194);
        if (CpuTracking) { PgxpCpu.Lw(17, lw_tmp_194, c.S1); }
        uint lw_tmp_195;
        lw_tmp_195 = c.SP + 80;
        c.S0 = mem.ReadU32(lw_tmp_195);
        if (CpuTracking) { PgxpCpu.Lw(16, lw_tmp_195, c.S0); }
        uint lw_tmp_196;
        lw_tmp_196 = c.SP;
        c.SP = c.SP + 104;
        if (CpuTracking) { PgxpCpu.Addi(29, 29, (short)104, c.SP, lw_tmp_196); }
    }
}
