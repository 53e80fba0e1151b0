/*
 * Computes a bit-flag word at offset 5212 of the structure whose address arrives in A0, by running
 * MIPS-style register steps against a CpuContext and a PSMemory. The routine only does work when
 * the word at 0x80174E4C is positive and a gate on offsets 132 and 108 passes. It then clears the
 * flags and scales the result of func_8010413C. Next it builds inputs for TransformVectorFixed,
 * which is given 0x1F8000A0 as its second argument. Finally it compares the words there, and
 * fields of the structure, against bounds read at fixed offsets from GP, OR-ing bits into the flag
 * word. S0–S3 and RA live in a 136-byte stack frame for the whole run.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using static RecompOne.Runtime.Diagnostics.ExecutionTrace;
using static RecompOne.Runtime.Pgxp.PgxpCpu;
using static RecompOne.Runtime.Pgxp.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Takes a structure address in A0 and reports its results only through memory: the flag
        /// word at A0+5212, the words around 0x1F8000A0, and stack slots in its own frame. V0, V1,
        /// A0–A3, AT, HI and LO are left holding intermediate values, while RA, SP and S0–S3 come
        /// back as they went in. The body is one straight run of nested if/else blocks with no
        /// loops, so every path reaches the restore sequence at the end.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public static void func_80103C94(CpuContext c, IMemory m)
        {
            // The cast throws InvalidCastException unless m is a PSMemory. Every load and store
            // below goes through mem, while the untyped m is what gets passed on to func_8010413C
            // and TransformVectorFixed.
            var mem = (PSMemory)m;
            // Logs entry under this routine's own address, 0x80103C94; the values loaded into RA
            // before each call (0x80103D10, 0x80103D78, 0x80103EC0, 0x80103F40) lie just after it
            // in the same range.
            Enter(0x80103C94u);
            // tmp_0 keeps the old SP so the tracker gets both old and new values. The 136-byte
            // frame holds saved registers at offsets 112 to 128 and working slots between 16 and
            // 104.
            uint tmp_0 = c.SP;
            c.SP = c.SP - 136u;
            // Each CpuTracking block replays the step just done for the Pgxp tracker, naming
            // registers by their MIPS numbers (0 zero, 1 AT, 2–3 V0–V1, 4–7 A0–A3, 16–19 S0–S3, 29
            // SP, 31 RA). It passes the new value plus the operands it came from. The emulated
            // value is always computed before its block, so the tracker only ever sees final
            // results.
            if (CpuTracking)
            {
                Addi(29, 29, -136, c.SP, tmp_0);
            }
            // Five registers are saved: S0 at 112, S1 at 116, S2 at 120, S3 at 124 and RA at 128.
            // The restores at the end read the same offsets, so moving a slot on one side only
            // would hand the caller a wrong register. S0 goes first because the next two steps
            // overwrite it.
            mem.WriteU32(c.SP + 112, c.S0);
            if (CpuTracking)
            {
                Sw(16, c.SP + 112, c.S0);
            }
            // S0 = 0x80170000 + 20044 = 0x80174E4C. The word there gates the whole routine, and S0
            // + 4 = 0x80174E50 later serves as the start of an array of 16-byte records.
            c.S0 = 0x80170000u;
            if (CpuTracking)
            {
                Lui(16, c.S0);
            }
            uint tmp_1 = c.S0;
            c.S0 = c.S0 + 20044;
            if (CpuTracking)
            {
                Addi(16, 16, 20044, c.S0, tmp_1);
            }
            // RA has to be saved because each call below loads a new value into it; it is read
            // back from SP+128 just before returning.
            mem.WriteU32(c.SP + 128, c.RA);
            if (CpuTracking)
            {
                Sw(31, c.SP + 128, c.RA);
            }
            mem.WriteU32(c.SP + 124, c.S3);
            if (CpuTracking)
            {
                Sw(19, c.SP + 124, c.S3);
            }
            mem.WriteU32(c.SP + 120, c.S2);
            if (CpuTracking)
            {
                Sw(18, c.SP + 120, c.S2);
            }
            mem.WriteU32(c.SP + 116, c.S1);
            if (CpuTracking)
            {
                Sw(17, c.SP + 116, c.S1);
            }
            uint tmp_2 = c.S0;
            // V0 = the word at 0x80174E4C, read once; only its sign is used.
            c.V0 = mem.ReadU32(tmp_2);
            if (CpuTracking)
            {
                Lw(2, tmp_2, c.V0);
            }
            // Scratch values for every branch are declared up front so each block can assign its
            // own. tmp_35 is a long because it holds the 64-bit product that feeds HI and LO. A
            // few, such as tmp_170 and tmp_171, are assigned on two different branches.
            uint tmp_3;
            uint tmp_4;
            uint tmp_5;
            uint tmp_6;
            uint tmp_7;
            uint tmp_8;
            uint tmp_9;
            uint tmp_10;
            uint tmp_11;
            uint tmp_12;
            uint tmp_13;
            uint tmp_14;
            uint tmp_15;
            uint tmp_16;
            uint tmp_17;
            uint tmp_18;
            uint tmp_19;
            uint tmp_20;
            uint tmp_21;
            uint tmp_22;
            uint tmp_23;
            uint tmp_24;
            uint tmp_25;
            uint tmp_26;
            uint tmp_27;
            uint tmp_28;
            uint tmp_29;
            uint tmp_30;
            uint tmp_31;
            uint tmp_32;
            uint tmp_33;
            uint tmp_34;
            long tmp_35;
            uint tmp_36;
            uint tmp_37;
            uint tmp_38;
            uint tmp_39;
            uint tmp_40;
            uint tmp_41;
            uint tmp_42;
            uint tmp_43;
            uint tmp_44;
            uint tmp_45;
            uint tmp_46;
            uint tmp_49;
            uint tmp_50;
            uint tmp_51;
            uint tmp_52;
            uint tmp_53;
            uint tmp_54;
            uint tmp_55;
            uint tmp_56;
            uint tmp_57;
            uint tmp_58;
            uint tmp_59;
            uint tmp_60;
            uint tmp_61;
            uint tmp_62;
            uint tmp_63;
            uint tmp_64;
            uint tmp_65;
            uint tmp_66;
            uint tmp_67;
            uint tmp_68;
            uint tmp_69;
            uint tmp_70;
            uint tmp_71;
            uint tmp_72;
            uint tmp_73;
            uint tmp_74;
            uint tmp_75;
            uint tmp_76;
            uint tmp_77;
            uint tmp_78;
            uint tmp_79;
            uint tmp_80;
            uint tmp_81;
            uint tmp_82;
            uint tmp_83;
            uint tmp_84;
            uint tmp_85;
            uint tmp_86;
            uint tmp_87;
            uint tmp_88;
            uint tmp_89;
            uint tmp_90;
            uint tmp_91;
            uint tmp_92;
            uint tmp_93;
            uint tmp_94;
            uint tmp_95;
            uint tmp_96;
            uint tmp_97;
            uint tmp_98;
            uint tmp_99;
            uint tmp_100;
            uint tmp_101;
            uint tmp_102;
            uint tmp_105;
            uint tmp_106;
            uint tmp_107;
            uint tmp_108;
            uint tmp_109;
            uint tmp_110;
            uint tmp_111;
            uint tmp_112;
            uint tmp_113;
            uint tmp_114;
            uint tmp_115;
            uint tmp_116;
            uint tmp_117;
            uint tmp_118;
            uint tmp_119;
            uint tmp_120;
            uint tmp_121;
            uint tmp_122;
            uint tmp_123;
            uint tmp_124;
            uint tmp_125;
            uint tmp_126;
            uint tmp_127;
            uint tmp_128;
            uint tmp_129;
            uint tmp_130;
            uint tmp_131;
            uint tmp_132;
            uint tmp_133;
            uint tmp_134;
            uint tmp_135;
            uint tmp_136;
            uint tmp_137;
            uint tmp_138;
            uint tmp_139;
            uint tmp_140;
            uint tmp_141;
            uint tmp_142;
            uint tmp_143;
            uint tmp_144;
            uint tmp_145;
            uint tmp_146;
            uint tmp_147;
            uint tmp_148;
            uint tmp_149;
            uint tmp_150;
            uint tmp_151;
            uint tmp_152;
            uint tmp_153;
            uint tmp_154;
            uint tmp_155;
            uint tmp_156;
            uint tmp_157;
            uint tmp_158;
            uint tmp_159;
            uint tmp_160;
            uint tmp_161;
            uint tmp_162;
            uint tmp_163;
            uint tmp_164;
            uint tmp_165;
            uint tmp_166;
            uint tmp_167;
            uint tmp_168;
            uint tmp_169;
            uint tmp_170;
            uint tmp_171;
            uint tmp_172;
            uint tmp_173;
            uint tmp_174;
            uint tmp_175;
            uint tmp_176;
            uint tmp_177;
            uint tmp_178;
            uint tmp_179;
            uint tmp_180;
            uint tmp_181;
            uint tmp_182;
            uint tmp_183;
            uint tmp_184;
            uint tmp_185;
            uint tmp_186;
            uint tmp_187;
            uint tmp_188;
            uint tmp_189;
            uint tmp_190;
            uint tmp_191;
            // A gate word of zero or below, for example 0 or -5, sends control straight to the
            // restores. No call is made, and the flag word at A0+5212 is neither cleared nor
            // written. Only a positive value, for example 1, reaches the work in the else block.
            if ((int)c.V0 <= 0)
            {
                // S1 takes A0 on both sides of this test, so S1 holds the structure address
                // whichever way the branch goes; either way it is restored from the stack before
                // returning.
                c.S1 = c.A0;
                if (CpuTracking)
                {
                    Move(17, 4, c.S1);
                }
            }
            else
            {
                c.S1 = c.A0;
                if (CpuTracking)
                {
                    Move(17, 4, c.S1);
                }
                // Offset 132 holds either -1 (0xFFFFFFFF) or an index used to pick table entries
                // further down. The -1 value is also kept in S2, so later tests compare against S2
                // instead of rebuilding the constant.
                tmp_3 = c.S1 + 132u;
                c.V0 = mem.ReadU32(tmp_3);
                if (CpuTracking)
                {
                    Lw(2, tmp_3, c.V0);
                }
                // Pre-setting V1 to 0 makes the gate below pass whenever offset 132 is -1, because
                // that path skips the table lookup that would otherwise set V1.
                c.V1 = 0u;
                if (CpuTracking)
                {
                    Move(3, 0, c.V1);
                }
                c.S2 = 0xFFFFFFFFu;
                if (CpuTracking)
                {
                    Const(18, c.S2);
                }
                // Offset 132 equal to -1 skips the comparison with the GP+448 bound altogether.
                if (c.V0 == c.S2)
                {
                    // S3 gets 0x1F800000 on both paths and keeps it to the end, where S3+160 and
                    // S3+168 read the words at 0x1F8000A0 and 0x1F8000A8.
                    c.S3 = 0x1F800000u;
                    if (CpuTracking)
                    {
                        Lui(19, c.S3);
                    }
                }
                else
                {
                    c.S3 = 0x1F800000u;
                    if (CpuTracking)
                    {
                        Lui(19, c.S3);
                    }
                    // Offset 108 indexes a table of 4-byte words at 0x80174E2C (0x80170000 +
                    // 20012). Index 3, for example, is shifted left 2 to 12 and reads 0x80174E38.
                    tmp_4 = c.S1 + 108u;
                    c.V0 = mem.ReadU32(tmp_4);
                    if (CpuTracking)
                    {
                        Lw(2, tmp_4, c.V0);
                    }
                    c.V1 = 0x80170000u;
                    if (CpuTracking)
                    {
                        Lui(3, c.V1);
                    }
                    tmp_5 = c.V1;
                    c.V1 = c.V1 + 20012;
                    if (CpuTracking)
                    {
                        Addi(3, 3, 20012, c.V1, tmp_5);
                    }
                    tmp_6 = c.V0;
                    c.V0 = c.V0 << 2;
                    if (CpuTracking)
                    {
                        Sll(2, 2, 2, c.V0, tmp_6);
                    }
                    tmp_7 = c.V0;
                    tmp_8 = c.V1;
                    c.V0 = tmp_7 + tmp_8;
                    if (CpuTracking)
                    {
                        Add(2, 2, 3, c.V0, tmp_7, tmp_8);
                    }
                    tmp_9 = c.V0;
                    c.V1 = mem.ReadU32(tmp_9);
                    if (CpuTracking)
                    {
                        Lw(3, tmp_9, c.V1);
                    }
                    // The word at GP+448 is the bound. V1 = 1 when the table word is smaller under
                    // a signed compare: table word 4 against bound 6 gives 1, while 6 against 6
                    // gives 0.
                    tmp_10 = c.GP + 448u;
                    c.V0 = mem.ReadU32(tmp_10);
                    if (CpuTracking)
                    {
                        Lw(2, tmp_10, c.V0);
                    }
                    tmp_11 = c.V1;
                    tmp_12 = c.V0;
                    c.V1 = (uint)((int)tmp_11 < (int)tmp_12 ? 1 : 0);
                    if (CpuTracking)
                    {
                        Slt(3, 3, 2, c.V1, tmp_11, tmp_12);
                    }
                }
                // Work goes on only while V1 is 0, meaning offset 132 is -1 or the table word is
                // at least the GP+448 bound. V1 = 1 jumps to the restores with the flag word
                // untouched.
                if (c.V1 == 0u)
                {
                    // The flag word at offset 5212 is zeroed before anything else, so every bit
                    // this routine adds comes from one of the OR steps below. Each of those steps
                    // reads the word, ORs in a bit and writes it back.
                    mem.WriteU32(c.S1 + 5212u, 0);
                    if (CpuTracking)
                    {
                        Sw(0, c.S1 + 5212u, 0);
                    }
                    // RA is loaded with the address that follows the call site, the value a
                    // jump-and-link would leave, before func_8010413C runs. The later calls do the
                    // same with their own addresses.
                    c.RA = 0x80103D10u;
                    if (CpuTracking)
                    {
                        Const(31, c.RA);
                    }
                    // Only the V0 result of func_8010413C is used here; it becomes the value
                    // scaled below and stored at SP+16.
                    func_8010413C(c, m);
                    // A0 = 0x80010003 is the multiplier for a divide done without a divide
                    // instruction. The steps take V1 = V0*80, keep the high word of the signed
                    // 64-bit product V1 * 0x80010003, add V1 back, shift right 14 and subtract
                    // V1's sign. The result works out to V0*80 / 32767, truncated toward zero.
                    c.A0 = 0x80010000u;
                    if (CpuTracking)
                    {
                        Lui(4, c.A0);
                    }
                    tmp_13 = c.A0;
                    c.A0 = c.A0 | 3u;
                    if (CpuTracking)
                    {
                        Ori(4, 4, 3, c.A0, tmp_13);
                    }
                    // V0*5 is built as (V0 << 2) + V0 and then shifted left 4, giving V0*80 in V1;
                    // for example V0 = 1000 gives 80000. The product wraps in 32 bits once |V0|
                    // exceeds about 26.8 million.
                    tmp_14 = c.V0;
                    c.V1 = c.V0 << 2;
                    if (CpuTracking)
                    {
                        Sll(3, 2, 2, c.V1, tmp_14);
                    }
                    tmp_15 = c.V1;
                    tmp_16 = c.V0;
                    c.V1 = tmp_15 + tmp_16;
                    if (CpuTracking)
                    {
                        Add(3, 3, 2, c.V1, tmp_15, tmp_16);
                    }
                    tmp_17 = c.V1;
                    c.V1 = c.V1 << 4;
                    if (CpuTracking)
                    {
                        Sll(3, 3, 4, c.V1, tmp_17);
                    }
                    tmp_18 = c.V1;
                    tmp_19 = c.A0;
                    // The full 64-bit signed product is split into LO and HI the way MULT splits
                    // it, and only HI is read afterwards. Taken as an int, A0 is negative, which
                    // is why V1 is added back to HI next.
                    tmp_35 = (long)(int)tmp_18 * (long)(int)tmp_19;
                    c.LO = (uint)tmp_35;
                    c.HI = (uint)(tmp_35 >> 32);
                    if (CpuTracking)
                    {
                        Mult(3, 4, c.HI, c.LO, tmp_18, tmp_19, true);
                    }
                    c.A3 = c.HI;
                    if (CpuTracking)
                    {
                        Mfhi(7, c.A3, c.HI);
                    }
                    tmp_20 = c.A3;
                    tmp_21 = c.V1;
                    // Adding V1 to HI cancels the effect of the multiplier's sign bit, giving the
                    // high word of V1 times 0x80010003 read as unsigned. For V1 = 80000, HI is
                    // -39999 and HI + V1 is 40001; 40001 >> 14 is 2.
                    c.V0 = tmp_20 + tmp_21;
                    if (CpuTracking)
                    {
                        Add(2, 7, 3, c.V0, tmp_20, tmp_21);
                    }
                    tmp_22 = c.V0;
                    // The arithmetic shift rounds toward negative infinity. Subtracting V1 >> 31
                    // (-1 for a negative V1, 0 otherwise) adds 1 back for negative inputs, so the
                    // quotient truncates toward zero. For -80000 the shift gives -3 and the
                    // subtraction turns it into -2.
                    c.V0 = (uint)((int)c.V0 >> 14);
                    if (CpuTracking)
                    {
                        Sra(2, 2, 14, c.V0, tmp_22);
                    }
                    tmp_23 = c.V1;
                    c.V1 = (uint)((int)c.V1 >> 31);
                    if (CpuTracking)
                    {
                        Sra(3, 3, 31, c.V1, tmp_23);
                    }
                    tmp_24 = c.V0;
                    tmp_25 = c.V1;
                    c.V0 = tmp_24 - tmp_25;
                    if (CpuTracking)
                    {
                        Sub(2, 2, 3, c.V0, tmp_24, tmp_25);
                    }
                    tmp_26 = c.V0;
                    // The quotient is multiplied by 64 and parked at SP+16, so 2 becomes 128. Each
                    // of the three paths below reads it back after its transform call and adds it
                    // to the limit.
                    c.V0 = c.V0 << 6;
                    if (CpuTracking)
                    {
                        Sll(2, 2, 6, c.V0, tmp_26);
                    }
                    mem.WriteU32(c.SP + 16, c.V0);
                    if (CpuTracking)
                    {
                        Sw(2, c.SP + 16, c.V0);
                    }
                    // Offset 132 is read again after func_8010413C and chooses one of three ways
                    // to build the transform arguments: 132 and 136 both -1, 132 = -1 with 136
                    // holding an index, or 132 holding an index.
                    tmp_27 = c.S1 + 132u;
                    c.V1 = mem.ReadU32(tmp_27);
                    if (CpuTracking)
                    {
                        Lw(3, tmp_27, c.V1);
                    }
                    if (c.V1 == c.S2)
                    {
                        // On this path offset 136 decides whether a record index is available.
                        tmp_28 = c.S1 + 136u;
                        c.V0 = mem.ReadU32(tmp_28);
                        if (CpuTracking)
                        {
                            Lw(2, tmp_28, c.V0);
                        }
                        // With offset 136 not -1, it is an index i into the 16-byte records. The
                        // record's first three words minus a base point form the input vector.
                        if (c.V0 != c.V1)
                        {
                            tmp_29 = c.S1;
                            c.A0 = c.S1 + 5052u;
                            if (CpuTracking)
                            {
                                Addi(4, 17, 5052, c.A0, tmp_29);
                            }
                            tmp_49 = c.S0;
                            // S0 advances from 0x80174E4C to 0x80174E50, so record i starts at S0
                            // + 16*i; i = 2, for example, gives 0x80174E70. S0 is restored at the
                            // end, so the caller never sees this change.
                            c.S0 = c.S0 + 4u;
                            if (CpuTracking)
                            {
                                Addi(16, 16, 4, c.S0, tmp_49);
                            }
                            // The base point is the three words at offsets 4752, 4756 and 4760.
                            // Each record word minus its matching base word is written both to a
                            // stack slot (SP+24, 32, 40) and to 0x1F8000AC, B0 and B4 (172, 176,
                            // 180 past 0x1F800000).
                            tmp_50 = c.S1 + 4752u;
                            c.V1 = mem.ReadU32(tmp_50);
                            if (CpuTracking)
                            {
                                Lw(3, tmp_50, c.V1);
                            }
                            // i << 4 turns the record index into a byte offset, e.g. i = 2 gives
                            // 32.
                            tmp_51 = c.V0;
                            c.V0 = c.V0 << 4;
                            if (CpuTracking)
                            {
                                Sll(2, 2, 4, c.V0, tmp_51);
                            }
                            tmp_52 = c.V0;
                            tmp_53 = c.S0;
                            c.V0 = tmp_52 + tmp_53;
                            if (CpuTracking)
                            {
                                Add(2, 2, 16, c.V0, tmp_52, tmp_53);
                            }
                            tmp_54 = c.V0;
                            c.V0 = mem.ReadU32(tmp_54);
                            if (CpuTracking)
                            {
                                Lw(2, tmp_54, c.V0);
                            }
                            tmp_55 = c.V0;
                            tmp_56 = c.V1;
                            // The subtraction wraps in 32 bits; record word 1500 minus base 1000
                            // stores 500.
                            c.V0 = tmp_55 - tmp_56;
                            if (CpuTracking)
                            {
                                Sub(2, 2, 3, c.V0, tmp_55, tmp_56);
                            }
                            mem.WriteU32(c.SP + 24, c.V0);
                            if (CpuTracking)
                            {
                                Sw(2, c.SP + 24, c.V0);
                            }
                            // AT is loaded with 0x1F800000 afresh before each store into the work
                            // area, as it is before every store that follows.
                            c.At = 0x1F800000u;
                            if (CpuTracking)
                            {
                                Lui(1, c.At);
                            }
                            mem.WriteU32(c.At + 172u, c.V0);
                            if (CpuTracking)
                            {
                                Sw(2, c.At + 172u, c.V0);
                            }
                            // Offset 136 is reloaded for each component because V0 is reused as
                            // the working register in between.
                            tmp_57 = c.S1 + 136u;
                            c.V0 = mem.ReadU32(tmp_57);
                            if (CpuTracking)
                            {
                                Lw(2, tmp_57, c.V0);
                            }
                            tmp_58 = c.S1 + 4756u;
                            c.V1 = mem.ReadU32(tmp_58);
                            if (CpuTracking)
                            {
                                Lw(3, tmp_58, c.V1);
                            }
                            tmp_59 = c.V0;
                            c.V0 = c.V0 << 4;
                            if (CpuTracking)
                            {
                                Sll(2, 2, 4, c.V0, tmp_59);
                            }
                            tmp_60 = c.V0;
                            tmp_61 = c.S0;
                            c.V0 = tmp_60 + tmp_61;
                            if (CpuTracking)
                            {
                                Add(2, 2, 16, c.V0, tmp_60, tmp_61);
                            }
                            // +4 selects the record's second word; the third component uses +8 in
                            // the same way.
                            tmp_62 = c.V0 + 4u;
                            c.V0 = mem.ReadU32(tmp_62);
                            if (CpuTracking)
                            {
                                Lw(2, tmp_62, c.V0);
                            }
                            tmp_63 = c.V0;
                            tmp_64 = c.V1;
                            c.V0 = tmp_63 - tmp_64;
                            if (CpuTracking)
                            {
                                Sub(2, 2, 3, c.V0, tmp_63, tmp_64);
                            }
                            mem.WriteU32(c.SP + 32, c.V0);
                            if (CpuTracking)
                            {
                                Sw(2, c.SP + 32, c.V0);
                            }
                            c.At = 0x1F800000u;
                            if (CpuTracking)
                            {
                                Lui(1, c.At);
                            }
                            mem.WriteU32(c.At + 176u, c.V0);
                            if (CpuTracking)
                            {
                                Sw(2, c.At + 176u, c.V0);
                            }
                            tmp_65 = c.S1 + 136u;
                            c.V0 = mem.ReadU32(tmp_65);
                            if (CpuTracking)
                            {
                                Lw(2, tmp_65, c.V0);
                            }
                            tmp_66 = c.S1 + 4760u;
                            c.V1 = mem.ReadU32(tmp_66);
                            if (CpuTracking)
                            {
                                Lw(3, tmp_66, c.V1);
                            }
                            tmp_67 = c.V0;
                            c.V0 = c.V0 << 4;
                            if (CpuTracking)
                            {
                                Sll(2, 2, 4, c.V0, tmp_67);
                            }
                            tmp_68 = c.V0;
                            tmp_69 = c.S0;
                            c.V0 = tmp_68 + tmp_69;
                            if (CpuTracking)
                            {
                                Add(2, 2, 16, c.V0, tmp_68, tmp_69);
                            }
                            tmp_70 = c.V0 + 8u;
                            c.V0 = mem.ReadU32(tmp_70);
                            if (CpuTracking)
                            {
                                Lw(2, tmp_70, c.V0);
                            }
                            tmp_71 = c.V0;
                            tmp_72 = c.V1;
                            c.V0 = tmp_71 - tmp_72;
                            if (CpuTracking)
                            {
                                Sub(2, 2, 3, c.V0, tmp_71, tmp_72);
                            }
                            mem.WriteU32(c.SP + 40, c.V0);
                            if (CpuTracking)
                            {
                                Sw(2, c.SP + 40, c.V0);
                            }
                            c.At = 0x1F800000u;
                            if (CpuTracking)
                            {
                                Lui(1, c.At);
                            }
                            mem.WriteU32(c.At + 180u, c.V0);
                            if (CpuTracking)
                            {
                                Sw(2, c.At + 180u, c.V0);
                            }
                            // The second vector takes the three components just stored and
                            // subtracts from each the word at 4852, 4856 or 4860, shifted right 8
                            // with sign. Results go to SP+56, 64, 72 and to 0x1F8000B8, BC and C0.
                            // A component of 500 and a field of 25600 give 500 - 100 = 400.
                            tmp_73 = c.S1 + 4852u;
                            c.V0 = mem.ReadU32(tmp_73);
                            if (CpuTracking)
                            {
                                Lw(2, tmp_73, c.V0);
                            }
                            c.V1 = 0x1F800000u;
                            if (CpuTracking)
                            {
                                Lui(3, c.V1);
                            }
                            // The component is read back from 0x1F8000AC rather than kept in a
                            // register, so this step depends on the earlier store having gone to
                            // the same address.
                            tmp_74 = c.V1 + 172u;
                            c.V1 = mem.ReadU32(tmp_74);
                            if (CpuTracking)
                            {
                                Lw(3, tmp_74, c.V1);
                            }
                            tmp_75 = c.S1;
                            c.A0 = c.S1 + 5052u;
                            if (CpuTracking)
                            {
                                Addi(4, 17, 5052, c.A0, tmp_75);
                            }
                            tmp_76 = c.V0;
                            // The arithmetic shift by 8 divides by 256 rounding toward negative
                            // infinity, so -300 becomes -2 and 300 becomes 1.
                            c.V0 = (uint)((int)c.V0 >> 8);
                            if (CpuTracking)
                            {
                                Sra(2, 2, 8, c.V0, tmp_76);
                            }
                            tmp_77 = c.V1;
                            tmp_78 = c.V0;
                            c.V1 = tmp_77 - tmp_78;
                            if (CpuTracking)
                            {
                                Sub(3, 3, 2, c.V1, tmp_77, tmp_78);
                            }
                            mem.WriteU32(c.SP + 56, c.V1);
                            if (CpuTracking)
                            {
                                Sw(3, c.SP + 56, c.V1);
                            }
                            c.At = 0x1F800000u;
                            if (CpuTracking)
                            {
                                Lui(1, c.At);
                            }
                            mem.WriteU32(c.At + 184u, c.V1);
                            if (CpuTracking)
                            {
                                Sw(3, c.At + 184u, c.V1);
                            }
                            tmp_79 = c.S1 + 4856u;
                            c.V1 = mem.ReadU32(tmp_79);
                            if (CpuTracking)
                            {
                                Lw(3, tmp_79, c.V1);
                            }
                            c.V0 = 0x1F800000u;
                            if (CpuTracking)
                            {
                                Lui(2, c.V0);
                            }
                            tmp_80 = c.V0 + 176u;
                            c.V0 = mem.ReadU32(tmp_80);
                            if (CpuTracking)
                            {
                                Lw(2, tmp_80, c.V0);
                            }
                            // A1 = 0x1F8000A0 (upper half ORed with 160) is the second argument.
                            // The words at 0x1F8000A0 and 0x1F8000A8 are read after the call, and
                            // this path does not store to either of them.
                            c.A1 = 0x1F800000u;
                            if (CpuTracking)
                            {
                                Lui(5, c.A1);
                            }
                            tmp_81 = c.A1;
                            c.A1 = c.A1 | 160u;
                            if (CpuTracking)
                            {
                                Ori(5, 5, 160, c.A1, tmp_81);
                            }
                            tmp_82 = c.V1;
                            c.V1 = (uint)((int)c.V1 >> 8);
                            if (CpuTracking)
                            {
                                Sra(3, 3, 8, c.V1, tmp_82);
                            }
                            tmp_83 = c.V0;
                            tmp_84 = c.V1;
                            c.V0 = tmp_83 - tmp_84;
                            if (CpuTracking)
                            {
                                Sub(2, 2, 3, c.V0, tmp_83, tmp_84);
                            }
                            mem.WriteU32(c.SP + 64, c.V0);
                            if (CpuTracking)
                            {
                                Sw(2, c.SP + 64, c.V0);
                            }
                            c.At = 0x1F800000u;
                            if (CpuTracking)
                            {
                                Lui(1, c.At);
                            }
                            mem.WriteU32(c.At + 188u, c.V0);
                            if (CpuTracking)
                            {
                                Sw(2, c.At + 188u, c.V0);
                            }
                            tmp_85 = c.S1 + 4860u;
                            c.V1 = mem.ReadU32(tmp_85);
                            if (CpuTracking)
                            {
                                Lw(3, tmp_85, c.V1);
                            }
                            c.V0 = 0x1F800000u;
                            if (CpuTracking)
                            {
                                Lui(2, c.V0);
                            }
                            tmp_86 = c.V0 + 180u;
                            c.V0 = mem.ReadU32(tmp_86);
                            if (CpuTracking)
                            {
                                Lw(2, tmp_86, c.V0);
                            }
                            // A2's upper half is loaded here, and its low bits (184) are ORed in
                            // only after the last component is stored, giving 0x1F8000B8, the
                            // start of the vector just built.
                            c.A2 = 0x1F800000u;
                            if (CpuTracking)
                            {
                                Lui(6, c.A2);
                            }
                            tmp_87 = c.V1;
                            c.V1 = (uint)((int)c.V1 >> 8);
                            if (CpuTracking)
                            {
                                Sra(3, 3, 8, c.V1, tmp_87);
                            }
                            tmp_88 = c.V0;
                            tmp_89 = c.V1;
                            c.V0 = tmp_88 - tmp_89;
                            if (CpuTracking)
                            {
                                Sub(2, 2, 3, c.V0, tmp_88, tmp_89);
                            }
                            mem.WriteU32(c.SP + 72, c.V0);
                            if (CpuTracking)
                            {
                                Sw(2, c.SP + 72, c.V0);
                            }
                            c.At = 0x1F800000u;
                            if (CpuTracking)
                            {
                                Lui(1, c.At);
                            }
                            mem.WriteU32(c.At + 192u, c.V0);
                            if (CpuTracking)
                            {
                                Sw(2, c.At + 192u, c.V0);
                            }
                            tmp_90 = c.A2;
                            c.A2 = c.A2 | 184u;
                            if (CpuTracking)
                            {
                                Ori(6, 6, 184, c.A2, tmp_90);
                            }
                            // The return address 0x80103EC0 is set just before the call, as with
                            // the other calls.
                            c.RA = 0x80103EC0u;
                            if (CpuTracking)
                            {
                                Const(31, c.RA);
                            }
                            // TransformVectorFixed is called with A0 = S1+5052, A1 = 0x1F8000A0
                            // and A2 = 0x1F8000B8, and the checks further down read the words at
                            // A1.
                            TransformVectorFixed(c, m);
                            // Offset 136 is read once more to reach word 3 (byte 12) of the same
                            // record.
                            tmp_91 = c.S1 + 136u;
                            c.V0 = mem.ReadU32(tmp_91);
                            if (CpuTracking)
                            {
                                Lw(2, tmp_91, c.V0);
                            }
                            tmp_92 = c.V0;
                            c.V0 = c.V0 << 4;
                            if (CpuTracking)
                            {
                                Sll(2, 2, 4, c.V0, tmp_92);
                            }
                            tmp_93 = c.V0;
                            tmp_94 = c.S0;
                            c.V0 = tmp_93 + tmp_94;
                            if (CpuTracking)
                            {
                                Add(2, 2, 16, c.V0, tmp_93, tmp_94);
                            }
                            tmp_95 = c.V0 + 12u;
                            c.V1 = mem.ReadU32(tmp_95);
                            if (CpuTracking)
                            {
                                Lw(3, tmp_95, c.V1);
                            }
                            tmp_96 = c.SP + 16u;
                            c.V0 = mem.ReadU32(tmp_96);
                            if (CpuTracking)
                            {
                                Lw(2, tmp_96, c.V0);
                            }
                            tmp_97 = c.V1;
                            // The limit is record word 3 plus 1280 plus the scaled value from
                            // SP+16. Word 3 = 500 with SP+16 = 128 gives 500 + 1280 + 128 = 1908,
                            // stored at SP+80.
                            c.V1 = c.V1 + 1280u;
                            if (CpuTracking)
                            {
                                Addi(3, 3, 1280, c.V1, tmp_97);
                            }
                            mem.WriteU32(c.SP + 88, c.V1);
                            if (CpuTracking)
                            {
                                Sw(3, c.SP + 88, c.V1);
                            }
                            tmp_98 = c.V1;
                            tmp_99 = c.V0;
                            c.V1 = tmp_98 + tmp_99;
                            if (CpuTracking)
                            {
                                Add(3, 3, 2, c.V1, tmp_98, tmp_99);
                            }
                            mem.WriteU32(c.SP + 80, c.V1);
                            if (CpuTracking)
                            {
                                Sw(3, c.SP + 80, c.V1);
                            }
                            // The field at 4864 is the value tested against the limit. It is
                            // copied to SP+104, 96 and 88, and the last of these stores replaces
                            // the word 3 + 1280 value written to SP+88 above.
                            tmp_100 = c.S1 + 4864u;
                            c.V0 = mem.ReadU32(tmp_100);
                            if (CpuTracking)
                            {
                                Lw(2, tmp_100, c.V0);
                            }
                            mem.WriteU32(c.SP + 104, c.V0);
                            if (CpuTracking)
                            {
                                Sw(2, c.SP + 104, c.V0);
                            }
                            mem.WriteU32(c.SP + 96, c.V0);
                            if (CpuTracking)
                            {
                                Sw(2, c.SP + 96, c.V0);
                            }
                            mem.WriteU32(c.SP + 88, c.V0);
                            if (CpuTracking)
                            {
                                Sw(2, c.SP + 88, c.V0);
                            }
                            tmp_101 = c.V0;
                            tmp_102 = c.V1;
                            // V0 = 1 when the 4864 field is below the limit under a signed
                            // compare: 1900 against 1908 gives 1, and 1908 against 1908 gives 0.
                            // This result picks flag 32 or flag 1 once the branches join.
                            c.V0 = (uint)((int)tmp_101 < (int)tmp_102 ? 1 : 0);
                            if (CpuTracking)
                            {
                                Slt(2, 2, 3, c.V0, tmp_101, tmp_102);
                            }
                        }
                        else
                        {
                            // Both 132 and 136 are -1. The transform input is the fixed data at
                            // 0x80174DE4 (0x80170000 + 19940) instead of a computed difference,
                            // and A1 is the same 0x1F8000A0 address.
                            tmp_30 = c.S1;
                            c.A0 = c.S1 + 5052u;
                            if (CpuTracking)
                            {
                                Addi(4, 17, 5052, c.A0, tmp_30);
                            }
                            c.A1 = 0x1F800000u;
                            if (CpuTracking)
                            {
                                Lui(5, c.A1);
                            }
                            c.A2 = 0x80170000u;
                            if (CpuTracking)
                            {
                                Lui(6, c.A2);
                            }
                            tmp_31 = c.A2;
                            c.A2 = c.A2 + 19940;
                            if (CpuTracking)
                            {
                                Addi(6, 6, 19940, c.A2, tmp_31);
                            }
                            tmp_32 = c.A1;
                            c.A1 = c.A1 | 160u;
                            if (CpuTracking)
                            {
                                Ori(5, 5, 160, c.A1, tmp_32);
                            }
                            c.RA = 0x80103D78u;
                            if (CpuTracking)
                            {
                                Const(31, c.RA);
                            }
                            // TransformVectorFixed is called with A0 = S1+5052, A1 = 0x1F8000A0
                            // and A2 = 0x80174DE4.
                            TransformVectorFixed(c, m);
                            c.V0 = 0x80170000u;
                            if (CpuTracking)
                            {
                                Lui(2, c.V0);
                            }
                            // The record index comes from the word at 0x80174DB4 (0x80170000 +
                            // 19892) instead of offset 136. S0 was not advanced on this path, so
                            // V1 = S0 + 4 = 0x80174E50 is formed for the record base.
                            tmp_33 = c.V0 + 19892u;
                            c.V0 = mem.ReadU32(tmp_33);
                            if (CpuTracking)
                            {
                                Lw(2, tmp_33, c.V0);
                            }
                            tmp_34 = c.S0;
                            c.V1 = c.S0 + 4u;
                            if (CpuTracking)
                            {
                                Addi(3, 16, 4, c.V1, tmp_34);
                            }
                            tmp_36 = c.V0;
                            c.V0 = c.V0 << 4;
                            if (CpuTracking)
                            {
                                Sll(2, 2, 4, c.V0, tmp_36);
                            }
                            tmp_37 = c.V0;
                            tmp_38 = c.V1;
                            c.V0 = tmp_37 + tmp_38;
                            if (CpuTracking)
                            {
                                Add(2, 2, 3, c.V0, tmp_37, tmp_38);
                            }
                            // Word 3 of that record plus 1280 plus SP+16 is the limit, as on the
                            // other paths. This path uses slots SP+32 and SP+24 for it, then
                            // writes the 4864 field to SP+48, 40 and 32.
                            tmp_39 = c.V0 + 12;
                            c.V1 = mem.ReadU32(tmp_39);
                            if (CpuTracking)
                            {
                                Lw(3, tmp_39, c.V1);
                            }
                            tmp_40 = c.SP + 16u;
                            c.V0 = mem.ReadU32(tmp_40);
                            if (CpuTracking)
                            {
                                Lw(2, tmp_40, c.V0);
                            }
                            tmp_41 = c.V1;
                            c.V1 = c.V1 + 1280u;
                            if (CpuTracking)
                            {
                                Addi(3, 3, 1280, c.V1, tmp_41);
                            }
                            mem.WriteU32(c.SP + 32, c.V1);
                            if (CpuTracking)
                            {
                                Sw(3, c.SP + 32, c.V1);
                            }
                            tmp_42 = c.V1;
                            tmp_43 = c.V0;
                            c.V1 = tmp_42 + tmp_43;
                            if (CpuTracking)
                            {
                                Add(3, 3, 2, c.V1, tmp_42, tmp_43);
                            }
                            mem.WriteU32(c.SP + 24, c.V1);
                            if (CpuTracking)
                            {
                                Sw(3, c.SP + 24, c.V1);
                            }
                            tmp_44 = c.S1 + 4864u;
                            c.V0 = mem.ReadU32(tmp_44);
                            if (CpuTracking)
                            {
                                Lw(2, tmp_44, c.V0);
                            }
                            mem.WriteU32(c.SP + 48, c.V0);
                            if (CpuTracking)
                            {
                                Sw(2, c.SP + 48, c.V0);
                            }
                            mem.WriteU32(c.SP + 40, c.V0);
                            if (CpuTracking)
                            {
                                Sw(2, c.SP + 40, c.V0);
                            }
                            mem.WriteU32(c.SP + 32, c.V0);
                            if (CpuTracking)
                            {
                                Sw(2, c.SP + 32, c.V0);
                            }
                            tmp_45 = c.V0;
                            tmp_46 = c.V1;
                            // Same signed test as the other paths: V0 = 1 when the 4864 field is
                            // below the limit.
                            c.V0 = (uint)((int)tmp_45 < (int)tmp_46 ? 1 : 0);
                            if (CpuTracking)
                            {
                                Slt(2, 2, 3, c.V0, tmp_45, tmp_46);
                            }
                        }
                    }
                    else
                    {
                        // Offset 132 holds an index i, and A2 points into 12-byte entries starting
                        // at 0x80174DCC (0x80170000 + 19916). The offset is built as ((i << 1) +
                        // i) << 2 = 12*i, so i = 1 gives 0x80174DD8.
                        tmp_105 = c.S1 + 132u;
                        c.V0 = mem.ReadU32(tmp_105);
                        if (CpuTracking)
                        {
                            Lw(2, tmp_105, c.V0);
                        }
                        tmp_106 = c.S1;
                        c.A0 = c.S1 + 5052u;
                        if (CpuTracking)
                        {
                            Addi(4, 17, 5052, c.A0, tmp_106);
                        }
                        c.A1 = 0x1F800000u;
                        if (CpuTracking)
                        {
                            Lui(5, c.A1);
                        }
                        tmp_107 = c.A1;
                        c.A1 = c.A1 | 160u;
                        if (CpuTracking)
                        {
                            Ori(5, 5, 160, c.A1, tmp_107);
                        }
                        tmp_108 = c.V0;
                        c.A2 = c.V0 << 1;
                        if (CpuTracking)
                        {
                            Sll(6, 2, 1, c.A2, tmp_108);
                        }
                        tmp_109 = c.A2;
                        tmp_110 = c.V0;
                        c.A2 = tmp_109 + tmp_110;
                        if (CpuTracking)
                        {
                            Add(6, 6, 2, c.A2, tmp_109, tmp_110);
                        }
                        tmp_111 = c.A2;
                        c.A2 = c.A2 << 2;
                        if (CpuTracking)
                        {
                            Sll(6, 6, 2, c.A2, tmp_111);
                        }
                        c.V0 = 0x80170000u;
                        if (CpuTracking)
                        {
                            Lui(2, c.V0);
                        }
                        tmp_112 = c.V0;
                        c.V0 = c.V0 + 19916;
                        if (CpuTracking)
                        {
                            Addi(2, 2, 19916, c.V0, tmp_112);
                        }
                        tmp_113 = c.A2;
                        tmp_114 = c.V0;
                        c.A2 = tmp_113 + tmp_114;
                        if (CpuTracking)
                        {
                            Add(6, 6, 2, c.A2, tmp_113, tmp_114);
                        }
                        c.RA = 0x80103F40u;
                        if (CpuTracking)
                        {
                            Const(31, c.RA);
                        }
                        // TransformVectorFixed is called with A0 = S1+5052, A1 = 0x1F8000A0 and A2
                        // = the selected 12-byte entry.
                        TransformVectorFixed(c, m);
                        // The same index i then reads a 4-byte table at 0x80174DAC (0x80170000 +
                        // 19884); i = 1 reads 0x80174DB0. The word found there picks the 16-byte
                        // record at 0x80174E50 + 16*word.
                        tmp_115 = c.S1 + 132u;
                        c.V0 = mem.ReadU32(tmp_115);
                        if (CpuTracking)
                        {
                            Lw(2, tmp_115, c.V0);
                        }
                        c.V1 = 0x80170000u;
                        if (CpuTracking)
                        {
                            Lui(3, c.V1);
                        }
                        tmp_116 = c.V1;
                        c.V1 = c.V1 + 19884;
                        if (CpuTracking)
                        {
                            Addi(3, 3, 19884, c.V1, tmp_116);
                        }
                        tmp_117 = c.V0;
                        c.V0 = c.V0 << 2;
                        if (CpuTracking)
                        {
                            Sll(2, 2, 2, c.V0, tmp_117);
                        }
                        tmp_118 = c.V0;
                        tmp_119 = c.V1;
                        c.V0 = tmp_118 + tmp_119;
                        if (CpuTracking)
                        {
                            Add(2, 2, 3, c.V0, tmp_118, tmp_119);
                        }
                        tmp_120 = c.V0;
                        c.V0 = mem.ReadU32(tmp_120);
                        if (CpuTracking)
                        {
                            Lw(2, tmp_120, c.V0);
                        }
                        tmp_121 = c.S0;
                        c.V1 = c.S0 + 4u;
                        if (CpuTracking)
                        {
                            Addi(3, 16, 4, c.V1, tmp_121);
                        }
                        tmp_122 = c.V0;
                        c.V0 = c.V0 << 4;
                        if (CpuTracking)
                        {
                            Sll(2, 2, 4, c.V0, tmp_122);
                        }
                        tmp_123 = c.V0;
                        tmp_124 = c.V1;
                        c.V0 = tmp_123 + tmp_124;
                        if (CpuTracking)
                        {
                            Add(2, 2, 3, c.V0, tmp_123, tmp_124);
                        }
                        // The limit and the stores follow the previous path: word 3 + 1280 +
                        // SP+16, with the 4864 field written to SP+48, 40 and 32.
                        tmp_125 = c.V0 + 12u;
                        c.V1 = mem.ReadU32(tmp_125);
                        if (CpuTracking)
                        {
                            Lw(3, tmp_125, c.V1);
                        }
                        tmp_126 = c.SP + 16u;
                        c.V0 = mem.ReadU32(tmp_126);
                        if (CpuTracking)
                        {
                            Lw(2, tmp_126, c.V0);
                        }
                        tmp_127 = c.V1;
                        c.V1 = c.V1 + 1280u;
                        if (CpuTracking)
                        {
                            Addi(3, 3, 1280, c.V1, tmp_127);
                        }
                        mem.WriteU32(c.SP + 32, c.V1);
                        if (CpuTracking)
                        {
                            Sw(3, c.SP + 32, c.V1);
                        }
                        tmp_128 = c.V1;
                        tmp_129 = c.V0;
                        c.V1 = tmp_128 + tmp_129;
                        if (CpuTracking)
                        {
                            Add(3, 3, 2, c.V1, tmp_128, tmp_129);
                        }
                        mem.WriteU32(c.SP + 24, c.V1);
                        if (CpuTracking)
                        {
                            Sw(3, c.SP + 24, c.V1);
                        }
                        tmp_130 = c.S1 + 4864u;
                        c.V0 = mem.ReadU32(tmp_130);
                        if (CpuTracking)
                        {
                            Lw(2, tmp_130, c.V0);
                        }
                        mem.WriteU32(c.SP + 48, c.V0);
                        if (CpuTracking)
                        {
                            Sw(2, c.SP + 48, c.V0);
                        }
                        mem.WriteU32(c.SP + 40, c.V0);
                        if (CpuTracking)
                        {
                            Sw(2, c.SP + 40, c.V0);
                        }
                        mem.WriteU32(c.SP + 32, c.V0);
                        if (CpuTracking)
                        {
                            Sw(2, c.SP + 32, c.V0);
                        }
                        tmp_131 = c.V0;
                        tmp_132 = c.V1;
                        // V0 = 1 when the 4864 field is below the limit, as on the other two
                        // paths.
                        c.V0 = (uint)((int)tmp_131 < (int)tmp_132 ? 1 : 0);
                        if (CpuTracking)
                        {
                            Slt(2, 2, 3, c.V0, tmp_131, tmp_132);
                        }
                    }
                    // All three paths leave V0 = 1 when the 4864 field is below its limit. That
                    // case ORs in bit 32; the other case ORs in bit 1.
                    if (c.V0 != 0u)
                    {
                        tmp_133 = c.S1 + 5212u;
                        c.V0 = mem.ReadU32(tmp_133);
                        if (CpuTracking)
                        {
                            Lw(2, tmp_133, c.V0);
                        }
                        tmp_134 = c.V0;
                        c.V0 = c.V0 | 32u;
                        if (CpuTracking)
                        {
                            Ori(2, 2, 32, c.V0, tmp_134);
                        }
                    }
                    else
                    {
                        tmp_135 = c.S1 + 5212u;
                        c.V0 = mem.ReadU32(tmp_135);
                        if (CpuTracking)
                        {
                            Lw(2, tmp_135, c.V0);
                        }
                        tmp_136 = c.V0;
                        c.V0 = c.V0 | 1u;
                        if (CpuTracking)
                        {
                            Ori(2, 2, 1, c.V0, tmp_136);
                        }
                    }
                    // The chosen bit is stored before the checks below, which read the word again
                    // for each bit they add.
                    mem.WriteU32(c.S1 + 5212u, c.V0);
                    if (CpuTracking)
                    {
                        Sw(2, c.S1 + 5212u, c.V0);
                    }
                    // A nonzero word at offset 224 turns on range checks of the word at 0x1F8000A0
                    // against the bounds at GP+400 and GP+404. A zero word skips straight to the
                    // 0x1F8000A8 checks.
                    tmp_137 = c.S1 + 224u;
                    c.V0 = mem.ReadU32(tmp_137);
                    if (CpuTracking)
                    {
                        Lw(2, tmp_137, c.V0);
                    }
                    if (c.V0 != 0u)
                    {
                        // S3+160 is 0x1F8000A0, the address passed to TransformVectorFixed as A1.
                        tmp_138 = c.S3 + 160u;
                        c.V1 = mem.ReadU32(tmp_138);
                        if (CpuTracking)
                        {
                            Lw(3, tmp_138, c.V1);
                        }
                        // Negative values are checked against the negated bounds and non-negative
                        // values against the bounds as stored, so each side sets its own bits.
                        if ((int)c.V1 < 0)
                        {
                            // V0 = -[GP+400]. A value below it sets bit 16 and clears 0x2000; with
                            // GP+400 = 100, for example, a value of -150 is below -100.
                            tmp_139 = c.GP + 400u;
                            c.V0 = mem.ReadU32(tmp_139);
                            if (CpuTracking)
                            {
                                Lw(2, tmp_139, c.V0);
                            }
                            tmp_140 = 0u;
                            tmp_141 = c.V0;
                            c.V0 = tmp_140 - tmp_141;
                            if (CpuTracking)
                            {
                                Sub(2, 0, 2, c.V0, tmp_140, tmp_141);
                            }
                            tmp_142 = c.V1;
                            tmp_143 = c.V0;
                            c.V1 = (uint)((int)tmp_142 < (int)tmp_143 ? 1 : 0);
                            if (CpuTracking)
                            {
                                Slt(3, 3, 2, c.V1, tmp_142, tmp_143);
                            }
                            // Not below -[GP+400], so the second bound -[GP+404] is tried. With
                            // GP+404 = 50, a value of -70 sets bits 2 and 32, while -30 sets
                            // nothing.
                            if (c.V1 == 0u)
                            {
                                mem.WriteU32(c.SP + 24, c.V0);
                                if (CpuTracking)
                                {
                                    Sw(2, c.SP + 24, c.V0);
                                }
                                // The value at S3+160 is reloaded because V1 was overwritten by
                                // the previous comparison.
                                tmp_149 = c.GP + 404u;
                                c.V0 = mem.ReadU32(tmp_149);
                                if (CpuTracking)
                                {
                                    Lw(2, tmp_149, c.V0);
                                }
                                tmp_150 = c.S3 + 160u;
                                c.V1 = mem.ReadU32(tmp_150);
                                if (CpuTracking)
                                {
                                    Lw(3, tmp_150, c.V1);
                                }
                                tmp_151 = 0u;
                                tmp_152 = c.V0;
                                c.V0 = tmp_151 - tmp_152;
                                if (CpuTracking)
                                {
                                    Sub(2, 0, 2, c.V0, tmp_151, tmp_152);
                                }
                                tmp_153 = c.V1;
                                tmp_154 = c.V0;
                                c.V1 = (uint)((int)tmp_153 < (int)tmp_154 ? 1 : 0);
                                if (CpuTracking)
                                {
                                    Slt(3, 3, 2, c.V1, tmp_153, tmp_154);
                                }
                                // V1 == 0 means the value is at or above -[GP+404], and nothing is
                                // ORed in.
                                if (c.V1 == 0u)
                                {
                                    mem.WriteU32(c.SP + 24, c.V0);
                                    if (CpuTracking)
                                    {
                                        Sw(2, c.SP + 24, c.V0);
                                    }
                                }
                                else
                                {
                                    // Below -[GP+404]: bit 2 and then bit 32 are ORed in, each as
                                    // a separate read, OR and write of offset 5212.
                                    mem.WriteU32(c.SP + 24, c.V0);
                                    if (CpuTracking)
                                    {
                                        Sw(2, c.SP + 24, c.V0);
                                    }
                                    tmp_155 = c.S1 + 5212u;
                                    c.V0 = mem.ReadU32(tmp_155);
                                    if (CpuTracking)
                                    {
                                        Lw(2, tmp_155, c.V0);
                                    }
                                    tmp_156 = c.V0;
                                    c.V0 = c.V0 | 2u;
                                    if (CpuTracking)
                                    {
                                        Ori(2, 2, 2, c.V0, tmp_156);
                                    }
                                    mem.WriteU32(c.S1 + 5212u, c.V0);
                                    if (CpuTracking)
                                    {
                                        Sw(2, c.S1 + 5212u, c.V0);
                                    }
                                    tmp_170 = c.S1 + 5212u;
                                    c.V0 = mem.ReadU32(tmp_170);
                                    if (CpuTracking)
                                    {
                                        Lw(2, tmp_170, c.V0);
                                    }
                                    tmp_171 = c.V0;
                                    c.V0 = c.V0 | 32u;
                                    if (CpuTracking)
                                    {
                                        Ori(2, 2, 32, c.V0, tmp_171);
                                    }
                                    mem.WriteU32(c.S1 + 5212u, c.V0);
                                    if (CpuTracking)
                                    {
                                        Sw(2, c.S1 + 5212u, c.V0);
                                    }
                                }
                            }
                            else
                            {
                                // Below -[GP+400]: bit 16 is ORed in and stored before the mask
                                // step re-reads the word.
                                mem.WriteU32(c.SP + 24, c.V0);
                                if (CpuTracking)
                                {
                                    Sw(2, c.SP + 24, c.V0);
                                }
                                tmp_144 = c.S1 + 5212u;
                                c.V0 = mem.ReadU32(tmp_144);
                                if (CpuTracking)
                                {
                                    Lw(2, tmp_144, c.V0);
                                }
                                tmp_145 = c.V0;
                                c.V0 = c.V0 | 16u;
                                if (CpuTracking)
                                {
                                    Ori(2, 2, 16, c.V0, tmp_145);
                                }
                                mem.WriteU32(c.S1 + 5212u, c.V0);
                                if (CpuTracking)
                                {
                                    Sw(2, c.S1 + 5212u, c.V0);
                                }
                                tmp_146 = c.S1 + 5212u;
                                c.V0 = mem.ReadU32(tmp_146);
                                if (CpuTracking)
                                {
                                    Lw(2, tmp_146, c.V0);
                                }
                                // The mask 0xFFFFDFFF clears only bit 0x2000 and keeps every other
                                // bit, including the 16 just set.
                                c.V1 = 0xFFFFDFFFu;
                                if (CpuTracking)
                                {
                                    Const(3, c.V1);
                                }
                                tmp_147 = c.V0;
                                tmp_148 = c.V1;
                                c.V0 = tmp_147 & tmp_148;
                                if (CpuTracking)
                                {
                                    Bitwise(2, 2, 3, c.V0, tmp_147, tmp_148);
                                }
                                mem.WriteU32(c.S1 + 5212u, c.V0);
                                if (CpuTracking)
                                {
                                    Sw(2, c.S1 + 5212u, c.V0);
                                }
                            }
                        }
                        else
                        {
                            // A non-negative value is tested against the bounds as stored. Above
                            // [GP+400] sets bit 8 and clears 0x2000; otherwise above [GP+404] sets
                            // bits 4 and 32; otherwise nothing is set. With bounds 100 and 50: 150
                            // gives 8, 70 gives 4 and 32, and 30 gives none.
                            tmp_157 = c.GP + 400u;
                            c.V0 = mem.ReadU32(tmp_157);
                            if (CpuTracking)
                            {
                                Lw(2, tmp_157, c.V0);
                            }
                            tmp_158 = c.V0;
                            tmp_159 = c.V1;
                            // The bound is the left operand here, so V0 = 1 when [GP+400] < value;
                            // a value equal to the bound does not count.
                            c.V0 = (uint)((int)tmp_158 < (int)tmp_159 ? 1 : 0);
                            if (CpuTracking)
                            {
                                Slt(2, 2, 3, c.V0, tmp_158, tmp_159);
                            }
                            if (c.V0 != 0u)
                            {
                                tmp_160 = c.S1 + 5212u;
                                c.V0 = mem.ReadU32(tmp_160);
                                if (CpuTracking)
                                {
                                    Lw(2, tmp_160, c.V0);
                                }
                                tmp_161 = c.V0;
                                c.V0 = c.V0 | 8u;
                                if (CpuTracking)
                                {
                                    Ori(2, 2, 8, c.V0, tmp_161);
                                }
                                mem.WriteU32(c.S1 + 5212u, c.V0);
                                if (CpuTracking)
                                {
                                    Sw(2, c.S1 + 5212u, c.V0);
                                }
                                tmp_162 = c.S1 + 5212u;
                                c.V0 = mem.ReadU32(tmp_162);
                                if (CpuTracking)
                                {
                                    Lw(2, tmp_162, c.V0);
                                }
                                // Clearing 0x2000 pairs with bit 8 here, just as it pairs with bit
                                // 16 on the negative side.
                                c.V1 = 0xFFFFDFFFu;
                                if (CpuTracking)
                                {
                                    Const(3, c.V1);
                                }
                                tmp_163 = c.V0;
                                tmp_164 = c.V1;
                                c.V0 = tmp_163 & tmp_164;
                                if (CpuTracking)
                                {
                                    Bitwise(2, 2, 3, c.V0, tmp_163, tmp_164);
                                }
                                mem.WriteU32(c.S1 + 5212u, c.V0);
                                if (CpuTracking)
                                {
                                    Sw(2, c.S1 + 5212u, c.V0);
                                }
                            }
                            else
                            {
                                tmp_165 = c.GP + 404u;
                                c.V0 = mem.ReadU32(tmp_165);
                                if (CpuTracking)
                                {
                                    Lw(2, tmp_165, c.V0);
                                }
                                tmp_166 = c.V0;
                                tmp_167 = c.V1;
                                // V0 = 1 when [GP+404] < value, checked only after the GP+400 test
                                // failed.
                                c.V0 = (uint)((int)tmp_166 < (int)tmp_167 ? 1 : 0);
                                if (CpuTracking)
                                {
                                    Slt(2, 2, 3, c.V0, tmp_166, tmp_167);
                                }
                                if (c.V0 != 0u)
                                {
                                    tmp_168 = c.S1 + 5212u;
                                    c.V0 = mem.ReadU32(tmp_168);
                                    if (CpuTracking)
                                    {
                                        Lw(2, tmp_168, c.V0);
                                    }
                                    tmp_169 = c.V0;
                                    // Bits 4 and 32 are added by two separate read, OR and write
                                    // passes over offset 5212.
                                    c.V0 = c.V0 | 4u;
                                    if (CpuTracking)
                                    {
                                        Ori(2, 2, 4, c.V0, tmp_169);
                                    }
                                    mem.WriteU32(c.S1 + 5212u, c.V0);
                                    if (CpuTracking)
                                    {
                                        Sw(2, c.S1 + 5212u, c.V0);
                                    }
                                    tmp_170 = c.S1 + 5212u;
                                    c.V0 = mem.ReadU32(tmp_170);
                                    if (CpuTracking)
                                    {
                                        Lw(2, tmp_170, c.V0);
                                    }
                                    tmp_171 = c.V0;
                                    c.V0 = c.V0 | 32u;
                                    if (CpuTracking)
                                    {
                                        Ori(2, 2, 32, c.V0, tmp_171);
                                    }
                                    mem.WriteU32(c.S1 + 5212u, c.V0);
                                    if (CpuTracking)
                                    {
                                        Sw(2, c.S1 + 5212u, c.V0);
                                    }
                                }
                            }
                        }
                    }
                    // The word at 0x1F8000A8 (S3+168) is checked on every path past the gate,
                    // whether or not offset 224 was zero. Above GP+396 sets bit 128; otherwise
                    // below GP+392 sets bit 256; a value equal to a bound sets neither. With
                    // bounds 300 and -300: 400 gives 128, -400 gives 256, and 300 gives none.
                    tmp_172 = c.S3 + 168u;
                    c.V1 = mem.ReadU32(tmp_172);
                    if (CpuTracking)
                    {
                        Lw(3, tmp_172, c.V1);
                    }
                    tmp_173 = c.GP + 396u;
                    c.V0 = mem.ReadU32(tmp_173);
                    if (CpuTracking)
                    {
                        Lw(2, tmp_173, c.V0);
                    }
                    tmp_174 = c.V0;
                    tmp_175 = c.V1;
                    c.V0 = (uint)((int)tmp_174 < (int)tmp_175 ? 1 : 0);
                    if (CpuTracking)
                    {
                        Slt(2, 2, 3, c.V0, tmp_174, tmp_175);
                    }
                    if (c.V0 != 0u)
                    {
                        tmp_176 = c.S1 + 5212u;
                        c.V0 = mem.ReadU32(tmp_176);
                        if (CpuTracking)
                        {
                            Lw(2, tmp_176, c.V0);
                        }
                        tmp_177 = c.V0;
                        c.V0 = c.V0 | 128u;
                        if (CpuTracking)
                        {
                            Ori(2, 2, 128, c.V0, tmp_177);
                        }
                        mem.WriteU32(c.S1 + 5212u, c.V0);
                        if (CpuTracking)
                        {
                            Sw(2, c.S1 + 5212u, c.V0);
                        }
                    }
                    else
                    {
                        // Reached only when the value is not above GP+396. The operands swap here,
                        // so V0 = 1 when value < [GP+392].
                        tmp_178 = c.GP + 392u;
                        c.V0 = mem.ReadU32(tmp_178);
                        if (CpuTracking)
                        {
                            Lw(2, tmp_178, c.V0);
                        }
                        tmp_179 = c.V1;
                        tmp_180 = c.V0;
                        c.V0 = (uint)((int)tmp_179 < (int)tmp_180 ? 1 : 0);
                        if (CpuTracking)
                        {
                            Slt(2, 3, 2, c.V0, tmp_179, tmp_180);
                        }
                        if (c.V0 != 0u)
                        {
                            tmp_181 = c.S1 + 5212u;
                            c.V0 = mem.ReadU32(tmp_181);
                            if (CpuTracking)
                            {
                                Lw(2, tmp_181, c.V0);
                            }
                            tmp_182 = c.V0;
                            c.V0 = c.V0 | 256u;
                            if (CpuTracking)
                            {
                                Ori(2, 2, 256, c.V0, tmp_182);
                            }
                            mem.WriteU32(c.S1 + 5212u, c.V0);
                            if (CpuTracking)
                            {
                                Sw(2, c.S1 + 5212u, c.V0);
                            }
                        }
                    }
                    // A zero word at offset 256 ORs in bit 32 whatever the earlier checks found,
                    // so bit 32 can come from the limit check, from the offset-224 checks or from
                    // this one.
                    tmp_183 = c.S1 + 256u;
                    c.V0 = mem.ReadU32(tmp_183);
                    if (CpuTracking)
                    {
                        Lw(2, tmp_183, c.V0);
                    }
                    if (c.V0 == 0u)
                    {
                        tmp_184 = c.S1 + 5212u;
                        c.V0 = mem.ReadU32(tmp_184);
                        if (CpuTracking)
                        {
                            Lw(2, tmp_184, c.V0);
                        }
                        tmp_185 = c.V0;
                        c.V0 = c.V0 | 32u;
                        if (CpuTracking)
                        {
                            Ori(2, 2, 32, c.V0, tmp_185);
                        }
                        mem.WriteU32(c.S1 + 5212u, c.V0);
                        if (CpuTracking)
                        {
                            Sw(2, c.S1 + 5212u, c.V0);
                        }
                    }
                }
            }
            // Every path meets here, including the early exits at the gate word and at the GP+448
            // check. RA, S3, S2, S1 and S0 are read back from the same slots used at entry.
            tmp_186 = c.SP + 128u;
            c.RA = mem.ReadU32(tmp_186);
            if (CpuTracking)
            {
                Lw(31, tmp_186, c.RA);
            }
            tmp_187 = c.SP + 124u;
            c.S3 = mem.ReadU32(tmp_187);
            if (CpuTracking)
            {
                Lw(19, tmp_187, c.S3);
            }
            tmp_188 = c.SP + 120u;
            c.S2 = mem.ReadU32(tmp_188);
            if (CpuTracking)
            {
                Lw(18, tmp_188, c.S2);
            }
            tmp_189 = c.SP + 116u;
            c.S1 = mem.ReadU32(tmp_189);
            if (CpuTracking)
            {
                Lw(17, tmp_189, c.S1);
            }
            tmp_190 = c.SP + 112u;
            c.S0 = mem.ReadU32(tmp_190);
            if (CpuTracking)
            {
                Lw(16, tmp_190, c.S0);
            }
            tmp_191 = c.SP;
            // Adding 136 undoes the entry subtraction and leaves SP as the caller had it. The
            // method then returns through C# instead of jumping to RA.
            c.SP = c.SP + 136u;
            if (CpuTracking)
            {
                Addi(29, 29, 136, c.SP, tmp_191);
            }
        }
    }
}
