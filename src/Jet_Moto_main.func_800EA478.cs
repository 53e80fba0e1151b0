/*
 * Draws a text string held in one of a set of 48-byte records and hands each glyph, as a 16-byte
 * primitive, to AddPrim along with a list head stored inside the record. The record index comes
 * from c.A0; a negative or too-large index falls back to a global index, and on that fallback path
 * nothing is drawn when the record has no text pointer. One loop walks the string byte by byte,
 * with the pen position, color, wrap state and a budget of passes kept in callee-saved registers
 * and stack slots. After the loop the record itself may be passed to AddPrim and, when wrapping is
 * off, resized to the text. The list head then goes to DrawOTag, and the string is emptied, so a
 * later call finds no text until it is filled again.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Takes the record index in c.A0 and works only through c and memory. S0–S7, FP and RA are
        /// restored from the stack before return; other registers are left holding whatever the
        /// body last put in them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800EA478(CpuContext c, IMemory m)
        {
            // The IMemory passed in must be a PSMemory, or this cast throws InvalidCastException;
            // the uncast m is still what gets passed on to the called routines.
            var mem = (PSMemory)m;
            // Records entry at this routine's address for the execution trace; the loop below
            // records its own block address on each pass.
            ExecutionTrace.Enter(0x800EA478u);
            // The t_ locals keep an operand's value from before a register is overwritten. This
            // lets each Pgxp call get both the new value and the old inputs, even when source and
            // destination are the same register.
            uint t_0;
            uint t_1;
            uint t_2;
            uint t_3;
            uint t_4;
            uint t_5;
            uint t_6;
            uint t_7;
            uint t_8;
            uint t_9;
            uint t_10;
            uint t_11;
            uint t_12;
            uint t_13;
            uint t_14;
            uint t_15;
            uint t_16;
            uint t_17;
            uint t_18;
            uint t_19;
            uint t_20;
            uint t_21;
            uint t_22;
            uint t_23;
            uint t_24;
            uint t_25;
            uint t_26;
            uint t_27;
            uint t_28;
            uint t_29;
            uint t_30;
            uint t_31;
            uint t_32;
            uint t_33;
            uint t_34;
            uint t_35;
            uint t_36;
            uint t_37;
            uint t_38;
            uint t_39;
            uint t_40;
            uint t_41;
            uint t_42;
            uint t_43;
            uint t_44;
            uint t_45;
            uint t_46;
            uint t_47;
            uint t_48;
            uint t_49;
            uint t_50;
            uint t_51;
            uint t_52;
            uint t_53;
            uint t_54;
            uint t_55;
            uint t_56;
            uint t_57;
            uint t_58;
            uint t_59;
            uint t_60;
            uint t_61;
            uint t_62;
            uint t_63;
            uint t_64;
            uint t_65;
            uint t_66;
            uint t_67;
            uint t_68;
            uint t_69;
            uint t_70;
            uint t_71;
            uint t_72;
            uint t_73;
            uint t_74;
            uint t_75;
            uint t_76;
            uint t_77;
            uint t_78;
            uint t_79;
            uint t_80;
            uint t_81;
            uint t_82;
            uint t_83;
            uint t_84;
            uint t_85;
            uint t_86;
            uint t_87;
            uint t_88;
            uint t_89;
            uint t_90;
            uint t_91;
            uint t_92;
            uint t_93;
            uint t_94;
            uint t_95;
            uint t_96;
            uint t_97;
            uint t_98;
            uint t_99;
            uint t_100;
            uint t_101;
            uint t_102;
            uint t_103;
            // Opens a 104-byte frame. SP+16 holds the list head address, SP+24 the widest pen x,
            // SP+32 the bottom limit, and SP+40/48/56 the three color components; SP+64 through
            // SP+100 hold the saved registers.
            t_0 = c.SP;
            c.SP = c.SP - 104;
            // Every Pgxp block repeats the operation just performed for the precision tracker,
            // using MIPS register numbers (29 is SP, 31 is RA). These blocks must stay right after
            // the operation they mirror and in the same order.
            if ((Pgxp.CpuTracking))
            {
                PgxpCpu.Addi(29, 29, (short)(-104), c.SP, t_0);
            }
            // 128 is the starting value of all three color components; a "~c" escape in the text
            // can replace them for the rest of the string.
            c.A2 = 128;
            if ((Pgxp.CpuTracking))
            {
                PgxpCpu.Ori(6, 0, (ushort)128, c.A2, 0u);
            }
            mem.WriteU32((c.SP + 40), c.A2);
            if ((Pgxp.CpuTracking))
            {
                PgxpCpu.Sw(6, (c.SP + 40), c.A2);
            }
            mem.WriteU32((c.SP + 48), c.A2);
            if ((Pgxp.CpuTracking))
            {
                PgxpCpu.Sw(6, (c.SP + 48), c.A2);
            }
            // Saves RA, FP and S0–S7 because the body uses all of them as long-lived state across
            // the calls to TermPrim and AddPrim.
            mem.WriteU32((c.SP + 100), c.RA);
            if ((Pgxp.CpuTracking))
            {
                PgxpCpu.Sw(31, (c.SP + 100), c.RA);
            }
            mem.WriteU32((c.SP + 96), c.FP);
            if ((Pgxp.CpuTracking))
            {
                PgxpCpu.Sw(30, (c.SP + 96), c.FP);
            }
            mem.WriteU32((c.SP + 92), c.S7);
            if ((Pgxp.CpuTracking))
            {
                PgxpCpu.Sw(23, (c.SP + 92), c.S7);
            }
            mem.WriteU32((c.SP + 88), c.S6);
            if ((Pgxp.CpuTracking))
            {
                PgxpCpu.Sw(22, (c.SP + 88), c.S6);
            }
            mem.WriteU32((c.SP + 84), c.S5);
            if ((Pgxp.CpuTracking))
            {
                PgxpCpu.Sw(21, (c.SP + 84), c.S5);
            }
            mem.WriteU32((c.SP + 80), c.S4);
            if ((Pgxp.CpuTracking))
            {
                PgxpCpu.Sw(20, (c.SP + 80), c.S4);
            }
            mem.WriteU32((c.SP + 76), c.S3);
            if ((Pgxp.CpuTracking))
            {
                PgxpCpu.Sw(19, (c.SP + 76), c.S3);
            }
            mem.WriteU32((c.SP + 72), c.S2);
            if ((Pgxp.CpuTracking))
            {
                PgxpCpu.Sw(18, (c.SP + 72), c.S2);
            }
            mem.WriteU32((c.SP + 68), c.S1);
            if ((Pgxp.CpuTracking))
            {
                PgxpCpu.Sw(17, (c.SP + 68), c.S1);
            }
            mem.WriteU32((c.SP + 64), c.S0);
            if ((Pgxp.CpuTracking))
            {
                PgxpCpu.Sw(16, (c.SP + 64), c.S0);
            }
            // SP+24 tracks the widest pen x seen at a line break and starts at 0; the resize step
            // after the loop uses it as the text's right edge.
            mem.WriteU32((c.SP + 24), 0);
            if ((Pgxp.CpuTracking))
            {
                PgxpCpu.Sw(0, (c.SP + 24), 0u);
            }
            bool indexGiven = false;
            // A signed test, so indices with the top bit set count as negative and go to the
            // fallback. Both branches store the third color default at SP+56.
            if ((((int)(c.A0)) < 0))
            {
                mem.WriteU32((c.SP + 56), c.A2);
                if ((Pgxp.CpuTracking))
                {
                    PgxpCpu.Sw(6, (c.SP + 56), c.A2);
                }
            }
            else
            {
                mem.WriteU32((c.SP + 56), c.A2);
                if ((Pgxp.CpuTracking))
                {
                    PgxpCpu.Sw(6, (c.SP + 56), c.A2);
                }
                // Loads a global limit on record indices; an index passes only if it is below this
                // limit in a signed compare.
                c.V0 = 2148990976;
                if ((Pgxp.CpuTracking))
                {
                    PgxpCpu.Lui(2, c.V0);
                }
                t_1 = (c.V0 - 16832);
                c.V0 = mem.ReadU32(t_1);
                if ((Pgxp.CpuTracking))
                {
                    PgxpCpu.Lw(2, t_1, c.V0);
                }
                t_2 = c.A0;
                t_3 = c.V0;
                // Example: with a limit of 4, index 2 is used as given, while index 6 goes to the
                // fallback even though V0 is set the same way in both branches.
                c.V0 = ((((int)(t_2)) < ((int)(t_3))) ? 1u : 0u);
                if ((Pgxp.CpuTracking))
                {
                    PgxpCpu.Slt(2, 4, 2, c.V0, t_2, t_3);
                }
                if ((c.V0 != 0))
                {
                    t_4 = c.A0;
                    // V0 = 2 × index; the window setup adds the index once more to get 3 × index
                    // before scaling by 16.
                    c.V0 = c.A0 << 1;
                    if ((Pgxp.CpuTracking))
                    {
                        PgxpCpu.Sll(2, 4, 1, c.V0, t_4);
                    }
                    indexGiven = true;
                }
                else
                {
                    t_5 = c.A0;
                    c.V0 = c.A0 << 1;
                    if ((Pgxp.CpuTracking))
                    {
                        PgxpCpu.Sll(2, 4, 1, c.V0, t_5);
                    }
                }
            }
            bool windowActive = true;
            // Fallback path: the index comes from a global word four bytes above the limit, and
            // its record is checked for text before any drawing.
            if ((!indexGiven))
            {
                c.A0 = 2148990976;
                if ((Pgxp.CpuTracking))
                {
                    PgxpCpu.Lui(4, c.A0);
                }
                t_6 = (c.A0 - 16828);
                // The fallback index replaces c.A0, so the later address arithmetic uses it
                // exactly as it would use a given index.
                c.A0 = mem.ReadU32(t_6);
                if ((Pgxp.CpuTracking))
                {
                    PgxpCpu.Lw(4, t_6, c.A0);
                }
                t_7 = c.A0;
                // Builds index × 48 as ((index × 2) + index) × 16. Example: index 2 gives 6, then
                // 96.
                c.V0 = c.A0 << 1;
                if ((Pgxp.CpuTracking))
                {
                    PgxpCpu.Sll(2, 4, 1, c.V0, t_7);
                }
                t_8 = c.V0;
                t_9 = c.A0;
                c.V0 = (t_8 + t_9);
                if ((Pgxp.CpuTracking))
                {
                    PgxpCpu.Add(2, 2, 4, c.V0, t_8, t_9);
                }
                t_10 = c.V0;
                c.V0 = c.V0 << 4;
                if ((Pgxp.CpuTracking))
                {
                    PgxpCpu.Sll(2, 2, 4, c.V0, t_10);
                }
                // This table base sits 36 bytes above the record base used later, so the word read
                // here is field +36 of the record, which is the text pointer. Only the fallback
                // path makes this check.
                c.At = 2148990976;
                if ((Pgxp.CpuTracking))
                {
                    PgxpCpu.Lui(1, c.At);
                }
                t_11 = c.At;
                c.At = c.At - 17180;
                if ((Pgxp.CpuTracking))
                {
                    PgxpCpu.Addi(1, 1, (short)(-17180), c.At, t_11);
                }
                t_12 = c.At;
                t_13 = c.V0;
                c.At = (t_12 + t_13);
                if ((Pgxp.CpuTracking))
                {
                    PgxpCpu.Add(1, 1, 2, c.At, t_12, t_13);
                }
                t_14 = c.At;
                c.V0 = mem.ReadU32(t_14);
                if ((Pgxp.CpuTracking))
                {
                    PgxpCpu.Lw(2, t_14, c.V0);
                }
                // A zero text pointer clears windowActive, so the method jumps straight to
                // restoring registers without drawing or changing anything.
                if ((c.V0 != 0))
                {
                    t_15 = c.A0;
                    c.V0 = c.A0 << 1;
                    if ((Pgxp.CpuTracking))
                    {
                        PgxpCpu.Sll(2, 4, 1, c.V0, t_15);
                    }
                }
                else
                {
                    t_16 = c.A0;
                    c.V0 = c.A0 << 1;
                    if ((Pgxp.CpuTracking))
                    {
                        PgxpCpu.Sll(2, 4, 1, c.V0, t_16);
                    }
                    c.V0 = 0;
                    if ((Pgxp.CpuTracking))
                    {
                        PgxpCpu.Move(2, 0, c.V0);
                    }
                    windowActive = false;
                }
            }
            // Reached with V0 = 2 × index and A0 = index from either path.
            if ((windowActive))
            {
                t_17 = c.V0;
                t_18 = c.A0;
                // Same ×48 scaling as above. Example: index 3 gives 9, then 144, so S3 is 144
                // bytes past the record array base.
                c.V0 = (t_17 + t_18);
                if ((Pgxp.CpuTracking))
                {
                    PgxpCpu.Add(2, 2, 4, c.V0, t_17, t_18);
                }
                t_19 = c.V0;
                c.V0 = c.V0 << 4;
                if ((Pgxp.CpuTracking))
                {
                    PgxpCpu.Sll(2, 2, 4, c.V0, t_19);
                }
                c.V1 = 2148990976;
                if ((Pgxp.CpuTracking))
                {
                    PgxpCpu.Lui(3, c.V1);
                }
                t_20 = c.V1;
                c.V1 = c.V1 - 17216;
                if ((Pgxp.CpuTracking))
                {
                    PgxpCpu.Addi(3, 3, (short)(-17216), c.V1, t_20);
                }
                t_21 = c.V0;
                t_22 = c.V1;
                // S3 stays the record address for the rest of the method; every record field is
                // read or written relative to it.
                c.S3 = (t_21 + t_22);
                if ((Pgxp.CpuTracking))
                {
                    PgxpCpu.Add(19, 2, 3, c.S3, t_21, t_22);
                }
                t_23 = c.S3;
                // The list head is the record's own field at +16. Its address is kept at SP+16 and
                // reloaded before each call, because A0 is not preserved across calls.
                c.A2 = (c.S3 + 16);
                if ((Pgxp.CpuTracking))
                {
                    PgxpCpu.Addi(6, 19, (short)16, c.A2, t_23);
                }
                mem.WriteU32((c.SP + 16), c.A2);
                if ((Pgxp.CpuTracking))
                {
                    PgxpCpu.Sw(6, (c.SP + 16), c.A2);
                }
                t_24 = (c.SP + 16);
                c.A0 = mem.ReadU32(t_24);
                if ((Pgxp.CpuTracking))
                {
                    PgxpCpu.Lw(4, t_24, c.A0);
                }
                t_25 = (c.S3 + 36);
                // S0 is the text cursor; it moves one byte per pass, or further inside a "~"
                // escape.
                c.S0 = mem.ReadU32(t_25);
                if ((Pgxp.CpuTracking))
                {
                    PgxpCpu.Lw(16, t_25, c.S0);
                }
                t_26 = (c.S3 + 28);
                // FP is the pass budget. With a value of 3 and the text "HELLO", passes 1–3 draw
                // H, E and L, and pass 4 finds FP at 0 and stops. A value of 0 draws nothing.
                c.FP = mem.ReadU32(t_26);
                if ((Pgxp.CpuTracking))
                {
                    PgxpCpu.Lw(30, t_26, c.FP);
                }
                t_27 = (c.S3 + 8);
                // S1 is pen x and S5 is pen y, both sign-extended from 16-bit record fields, so
                // negative positions compare correctly in the signed tests below.
                c.S1 = (uint)(int)(short)mem.ReadU16(t_27);
                if ((Pgxp.CpuTracking))
                {
                    PgxpCpu.Lh(17, t_27, c.S1);
                }
                t_28 = (c.S3 + 10);
                c.S5 = (uint)(int)(short)mem.ReadU16(t_28);
                if ((Pgxp.CpuTracking))
                {
                    PgxpCpu.Lh(21, t_28, c.S5);
                }
                t_29 = (c.S3 + 12);
                // Width and height from +12 and +14 become the right-edge and bottom limits
                // instead of being kept on their own.
                c.V0 = (uint)(int)(short)mem.ReadU16(t_29);
                if ((Pgxp.CpuTracking))
                {
                    PgxpCpu.Lh(2, t_29, c.V0);
                }
                t_30 = (c.S3 + 14);
                c.V1 = (uint)(int)(short)mem.ReadU16(t_30);
                if ((Pgxp.CpuTracking))
                {
                    PgxpCpu.Lh(3, t_30, c.V1);
                }
                t_31 = c.S5;
                t_32 = c.V1;
                // Bottom limit = y + height, stored at SP+32. Example: y 40 and height 24 give 64.
                c.V1 = (t_31 + t_32);
                if ((Pgxp.CpuTracking))
                {
                    PgxpCpu.Add(3, 21, 3, c.V1, t_31, t_32);
                }
                mem.WriteU32((c.SP + 32), c.V1);
                if ((Pgxp.CpuTracking))
                {
                    PgxpCpu.Sw(3, (c.SP + 32), c.V1);
                }
                t_33 = (c.S3 + 32);
                // S2 points at the next free 16-byte glyph slot; each drawn glyph fills one slot
                // and then moves S2 forward.
                c.S2 = mem.ReadU32(t_33);
                if ((Pgxp.CpuTracking))
                {
                    PgxpCpu.Lw(18, t_33, c.S2);
                }
                t_34 = (c.S3 + 44);
                // A nonzero S6 turns off wrapping at the right edge and turns on the resize of the
                // record after the loop.
                c.S6 = mem.ReadU32(t_34);
                if ((Pgxp.CpuTracking))
                {
                    PgxpCpu.Lw(22, t_34, c.S6);
                }
                t_35 = c.S1;
                t_36 = c.V0;
                // S7 = x + width is the right edge. Example: x 20 and width 80 give 100.
                c.S7 = (t_35 + t_36);
                if ((Pgxp.CpuTracking))
                {
                    PgxpCpu.Add(23, 17, 2, c.S7, t_35, t_36);
                }
                // RA is given a fixed return address before each call, since a called routine may
                // read or save RA.
                c.RA = 2148443492;
                if ((Pgxp.CpuTracking))
                {
                    PgxpCpu.Const(31, c.RA);
                }
                // TermPrim gets the list head in A0 before any glyph is added.
                TermPrim(c, m);
                // An empty string (first byte 0) skips the loop but still reaches the record,
                // DrawOTag and clearing steps below.
                c.V0 = mem.ReadU8(c.S0);
                if ((Pgxp.CpuTracking))
                {
                    PgxpCpu.Invalidate(2);
                }
                if ((c.V0 != 0))
                {
                    bool stopped = false;
                    // Each pass handles one byte, or one whole "~" escape, and ends by stepping S0
                    // and spending one unit of the FP budget.
                    while (true)
                    {
                        RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x800EA574u);
                        // Polls interrupts on every pass so that long strings do not hold off
                        // interrupt handling.
                        RecompOne.Runtime.Interrupts.Poll(c, m);
                        // A spent budget sets stopped, which also skips the final FP decrement
                        // after the loop.
                        if ((c.FP == 0))
                        {
                            c.V0 = 32;
                            if ((Pgxp.CpuTracking))
                            {
                                PgxpCpu.Ori(2, 0, (ushort)32, c.V0, 0u);
                            }
                            stopped = true;
                            break;
                        }
                        c.V0 = 32;
                        if ((Pgxp.CpuTracking))
                        {
                            PgxpCpu.Ori(2, 0, (ushort)32, c.V0, 0u);
                        }
                        c.V1 = mem.ReadU8(c.S0);
                        if ((Pgxp.CpuTracking))
                        {
                            PgxpCpu.Invalidate(3);
                        }
                        bool addWidth = false;
                        bool checkWrap = false;
                        bool newLine = false;
                        // A space (32) moves the pen like a glyph but creates no primitive, and it
                        // can still trigger a wrap.
                        if ((c.V1 == c.V0))
                        {
                            c.S4 = 0;
                            if ((Pgxp.CpuTracking))
                            {
                                PgxpCpu.Move(20, 0, c.S4);
                            }
                            addWidth = true;
                        }
                        else
                        {
                            // S4 is the line-break flag; it is cleared on every pass so that only
                            // this pass's byte can set it.
                            c.S4 = 0;
                            if ((Pgxp.CpuTracking))
                            {
                                PgxpCpu.Move(20, 0, c.S4);
                            }
                            t_37 = c.V1;
                            // Bytes 33 and up (including values of 128 and above, since ReadU8
                            // gives 0–255) go to the printable path; lower bytes are checked for
                            // tab and newline.
                            c.V0 = ((((int)(c.V1)) < 33) ? 1u : 0u);
                            if ((Pgxp.CpuTracking))
                            {
                                PgxpCpu.Slti(2, 3, (short)33, c.V0, t_37);
                            }
                            bool drawGlyph = false;
                            if ((c.V0 == 0))
                            {
                                c.V0 = 9;
                                if ((Pgxp.CpuTracking))
                                {
                                    PgxpCpu.Ori(2, 0, (ushort)9, c.V0, 0u);
                                }
                                c.V0 = 126;
                                if ((Pgxp.CpuTracking))
                                {
                                    PgxpCpu.Ori(2, 0, (ushort)126, c.V0, 0u);
                                }
                                // 126 ('~') starts an escape; every other printable byte is drawn.
                                if ((c.V1 != c.V0))
                                {
                                    c.V0 = 99;
                                    if ((Pgxp.CpuTracking))
                                    {
                                        PgxpCpu.Ori(2, 0, (ushort)99, c.V0, 0u);
                                    }
                                    drawGlyph = true;
                                }
                                else
                                {
                                    c.V0 = 99;
                                    if ((Pgxp.CpuTracking))
                                    {
                                        PgxpCpu.Ori(2, 0, (ushort)99, c.V0, 0u);
                                    }
                                    // Steps past '~' to read the escape letter.
                                    t_38 = c.S0;
                                    c.S0 = (c.S0 + 1);
                                    if ((Pgxp.CpuTracking))
                                    {
                                        PgxpCpu.Addi(16, 16, (short)1, c.S0, t_38);
                                    }
                                    c.V1 = mem.ReadU8(c.S0);
                                    if ((Pgxp.CpuTracking))
                                    {
                                        PgxpCpu.Invalidate(3);
                                    }
                                    // Only "~c" has a meaning. With any other letter, that letter
                                    // is consumed without drawing, because S0 now points at it and
                                    // the end-of-pass increment steps over it.
                                    if ((c.V1 == c.V0))
                                    {
                                        // "~c" is followed by three ASCII digits, each turned into
                                        // (digit − '0') × 16. Example: "~c840" gives 128, 64, 0;
                                        // '9' gives the largest value, 144.
                                        t_39 = c.S0;
                                        c.S0 = (c.S0 + 1);
                                        if ((Pgxp.CpuTracking))
                                        {
                                            PgxpCpu.Addi(16, 16, (short)1, c.S0, t_39);
                                        }
                                        c.V0 = mem.ReadU8(c.S0);
                                        if ((Pgxp.CpuTracking))
                                        {
                                            PgxpCpu.Invalidate(2);
                                        }
                                        t_40 = c.S0;
                                        c.S0 = (c.S0 + 1);
                                        if ((Pgxp.CpuTracking))
                                        {
                                            PgxpCpu.Addi(16, 16, (short)1, c.S0, t_40);
                                        }
                                        c.V1 = mem.ReadU8(c.S0);
                                        if ((Pgxp.CpuTracking))
                                        {
                                            PgxpCpu.Invalidate(3);
                                        }
                                        t_41 = c.S0;
                                        c.S0 = (c.S0 + 1);
                                        if ((Pgxp.CpuTracking))
                                        {
                                            PgxpCpu.Addi(16, 16, (short)1, c.S0, t_41);
                                        }
                                        t_42 = c.V0;
                                        c.V0 = (c.V0 - 48);
                                        if ((Pgxp.CpuTracking))
                                        {
                                            PgxpCpu.Addi(2, 2, (short)(-48), c.V0, t_42);
                                        }
                                        t_43 = c.V0;
                                        c.V0 = c.V0 << 4;
                                        if ((Pgxp.CpuTracking))
                                        {
                                            PgxpCpu.Sll(2, 2, 4, c.V0, t_43);
                                        }
                                        t_44 = c.V1;
                                        c.V1 = (c.V1 - 48);
                                        if ((Pgxp.CpuTracking))
                                        {
                                            PgxpCpu.Addi(3, 3, (short)(-48), c.V1, t_44);
                                        }
                                        // The new components replace the defaults at SP+40/48/56
                                        // and stay in effect for every later glyph of this string.
                                        mem.WriteU32((c.SP + 40), c.V0);
                                        if ((Pgxp.CpuTracking))
                                        {
                                            PgxpCpu.Sw(2, (c.SP + 40), c.V0);
                                        }
                                        c.V0 = mem.ReadU8(c.S0);
                                        if ((Pgxp.CpuTracking))
                                        {
                                            PgxpCpu.Invalidate(2);
                                        }
                                        t_45 = c.V1;
                                        c.V1 = c.V1 << 4;
                                        if ((Pgxp.CpuTracking))
                                        {
                                            PgxpCpu.Sll(3, 3, 4, c.V1, t_45);
                                        }
                                        mem.WriteU32((c.SP + 48), c.V1);
                                        if ((Pgxp.CpuTracking))
                                        {
                                            PgxpCpu.Sw(3, (c.SP + 48), c.V1);
                                        }
                                        t_46 = c.V0;
                                        c.V0 = (c.V0 - 48);
                                        if ((Pgxp.CpuTracking))
                                        {
                                            PgxpCpu.Addi(2, 2, (short)(-48), c.V0, t_46);
                                        }
                                        t_47 = c.V0;
                                        c.V0 = c.V0 << 4;
                                        if ((Pgxp.CpuTracking))
                                        {
                                            PgxpCpu.Sll(2, 2, 4, c.V0, t_47);
                                        }
                                        // S0 is left on the third digit, so the end-of-pass
                                        // increment moves past it. The escape uses one pass of
                                        // budget and does not move the pen.
                                        mem.WriteU32((c.SP + 56), c.V0);
                                        if ((Pgxp.CpuTracking))
                                        {
                                            PgxpCpu.Sw(2, (c.SP + 56), c.V0);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Among bytes below 33, only tab (9) and newline (10) are special;
                                // the rest fall to the glyph path.
                                c.V0 = 9;
                                if ((Pgxp.CpuTracking))
                                {
                                    PgxpCpu.Ori(2, 0, (ushort)9, c.V0, 0u);
                                }
                                if ((c.V1 == c.V0))
                                {
                                    c.V0 = 10;
                                    if ((Pgxp.CpuTracking))
                                    {
                                        PgxpCpu.Ori(2, 0, (ushort)10, c.V0, 0u);
                                    }
                                    t_48 = c.S1;
                                    // A tab moves the pen 32 (four 8-pixel cells) and goes
                                    // straight to the wrap check, skipping the usual +8.
                                    c.S1 = (c.S1 + 32);
                                    if ((Pgxp.CpuTracking))
                                    {
                                        PgxpCpu.Addi(17, 17, (short)32, c.S1, t_48);
                                    }
                                    checkWrap = true;
                                }
                                else
                                {
                                    c.V0 = 10;
                                    if ((Pgxp.CpuTracking))
                                    {
                                        PgxpCpu.Ori(2, 0, (ushort)10, c.V0, 0u);
                                    }
                                    // Control bytes other than tab and newline are drawn as
                                    // glyphs, using the negative index handling below.
                                    if ((c.V1 != c.V0))
                                    {
                                        drawGlyph = true;
                                    }
                                    else
                                    {
                                        // A newline forces a line break without drawing or moving
                                        // the pen.
                                        newLine = true;
                                    }
                                }
                            }
                            // Glyph path: the byte is mapped to a cell index, the cell's texture
                            // position is found, and one slot is filled.
                            if ((drawGlyph))
                            {
                                c.V0 = mem.ReadU8(c.S0);
                                if ((Pgxp.CpuTracking))
                                {
                                    PgxpCpu.Invalidate(2);
                                }
                                t_49 = c.V0;
                                c.V0 = (c.V0 - 97);
                                if ((Pgxp.CpuTracking))
                                {
                                    PgxpCpu.Addi(2, 2, (short)(-97), c.V0, t_49);
                                }
                                t_50 = c.V0;
                                // The unsigned compare is true only for 'a'–'z', since bytes below
                                // 97 wrap to huge unsigned values. Lowercase then subtracts 64
                                // instead of 32, so 'a' (97) and 'A' (65) both give index 33.
                                c.V0 = ((c.V0 < 26) ? 1u : 0u);
                                if ((Pgxp.CpuTracking))
                                {
                                    PgxpCpu.Sltiu(2, 2, (ushort)26, c.V0, t_50);
                                }
                                if ((c.V0 != 0))
                                {
                                    c.V0 = mem.ReadU8(c.S0);
                                    if ((Pgxp.CpuTracking))
                                    {
                                        PgxpCpu.Invalidate(2);
                                    }
                                    t_51 = c.V0;
                                    c.V1 = (c.V0 - 64);
                                    if ((Pgxp.CpuTracking))
                                    {
                                        PgxpCpu.Addi(3, 2, (short)(-64), c.V1, t_51);
                                    }
                                }
                                else
                                {
                                    c.V0 = mem.ReadU8(c.S0);
                                    if ((Pgxp.CpuTracking))
                                    {
                                        PgxpCpu.Invalidate(2);
                                    }
                                    t_52 = c.V0;
                                    c.V1 = (c.V0 - 32);
                                    if ((Pgxp.CpuTracking))
                                    {
                                        PgxpCpu.Addi(3, 2, (short)(-32), c.V1, t_52);
                                    }
                                }
                                // Adding 15 before the arithmetic shift makes the divide by 16
                                // round toward zero. This only matters for bytes below 32, whose
                                // index is negative.
                                if ((((int)(c.V1)) >= 0))
                                {
                                    c.V0 = c.V1;
                                    if ((Pgxp.CpuTracking))
                                    {
                                        PgxpCpu.Move(2, 3, c.V0);
                                    }
                                }
                                else
                                {
                                    c.V0 = c.V1;
                                    if ((Pgxp.CpuTracking))
                                    {
                                        PgxpCpu.Move(2, 3, c.V0);
                                    }
                                    t_53 = c.V1;
                                    c.V0 = (c.V1 + 15);
                                    if ((Pgxp.CpuTracking))
                                    {
                                        PgxpCpu.Addi(2, 3, (short)15, c.V0, t_53);
                                    }
                                }
                                t_54 = c.V0;
                                // Row = index / 16 and column = index − row × 16, on a grid 16
                                // cells wide with 8-texel cells. Example: 'A' gives index 33, so
                                // row 2 and column 1, and u = 8, v = 16.
                                c.A1 = (uint)((int)(c.V0) >> 4);
                                if ((Pgxp.CpuTracking))
                                {
                                    PgxpCpu.Sra(5, 2, 4, c.A1, t_54);
                                }
                                t_55 = c.A1;
                                c.V0 = c.A1 << 4;
                                if ((Pgxp.CpuTracking))
                                {
                                    PgxpCpu.Sll(2, 5, 4, c.V0, t_55);
                                }
                                t_56 = c.V1;
                                t_57 = c.V0;
                                c.V0 = (t_56 - t_57);
                                if ((Pgxp.CpuTracking))
                                {
                                    PgxpCpu.Sub(2, 3, 2, c.V0, t_56, t_57);
                                }
                                t_58 = c.V0;
                                c.A0 = c.V0 << 3;
                                if ((Pgxp.CpuTracking))
                                {
                                    PgxpCpu.Sll(4, 2, 3, c.A0, t_58);
                                }
                                t_59 = c.A1;
                                c.V0 = c.A1 << 3;
                                if ((Pgxp.CpuTracking))
                                {
                                    PgxpCpu.Sll(2, 5, 3, c.V0, t_59);
                                }
                                // Fills the slot: u and v at +12 and +13, pen x and y at +8 and
                                // +10, and color at +4, +5 and +6. The slot's other bytes are left
                                // as they are.
                                mem.WriteU8((c.S2 + 12), (byte)c.A0);
                                if ((Pgxp.CpuTracking))
                                {
                                    PgxpCpu.InvalidateMem((c.S2 + 12), c.A0);
                                }
                                mem.WriteU8((c.S2 + 13), (byte)c.V0);
                                if ((Pgxp.CpuTracking))
                                {
                                    PgxpCpu.InvalidateMem((c.S2 + 13), c.V0);
                                }
                                mem.WriteU16((c.S2 + 8), (ushort)c.S1);
                                if ((Pgxp.CpuTracking))
                                {
                                    PgxpCpu.Sh(17, (c.S2 + 8), c.S1);
                                }
                                mem.WriteU16((c.S2 + 10), (ushort)c.S5);
                                if ((Pgxp.CpuTracking))
                                {
                                    PgxpCpu.Sh(21, (c.S2 + 10), c.S5);
                                }
                                t_60 = (c.SP + 40);
                                // Reads the first byte of each color slot on the stack; values up
                                // to 144 fit in that byte.
                                c.A2 = mem.ReadU8(t_60);
                                if ((Pgxp.CpuTracking))
                                {
                                    PgxpCpu.Invalidate(6);
                                }
                                c.A1 = c.S2;
                                if ((Pgxp.CpuTracking))
                                {
                                    PgxpCpu.Move(5, 18, c.A1);
                                }
                                mem.WriteU8((c.S2 + 4), (byte)c.A2);
                                if ((Pgxp.CpuTracking))
                                {
                                    PgxpCpu.InvalidateMem((c.S2 + 4), c.A2);
                                }
                                t_61 = (c.SP + 48);
                                c.A2 = mem.ReadU8(t_61);
                                if ((Pgxp.CpuTracking))
                                {
                                    PgxpCpu.Invalidate(6);
                                }
                                mem.WriteU8((c.S2 + 5), (byte)c.A2);
                                if ((Pgxp.CpuTracking))
                                {
                                    PgxpCpu.InvalidateMem((c.S2 + 5), c.A2);
                                }
                                t_62 = (c.SP + 56);
                                c.A2 = mem.ReadU8(t_62);
                                if ((Pgxp.CpuTracking))
                                {
                                    PgxpCpu.Invalidate(6);
                                }
                                mem.WriteU8((c.S2 + 6), (byte)c.A2);
                                if ((Pgxp.CpuTracking))
                                {
                                    PgxpCpu.InvalidateMem((c.S2 + 6), c.A2);
                                }
                                t_63 = (c.SP + 16);
                                c.A0 = mem.ReadU32(t_63);
                                if ((Pgxp.CpuTracking))
                                {
                                    PgxpCpu.Lw(4, t_63, c.A0);
                                }
                                t_64 = c.S2;
                                // S2 moves 16 bytes to the next slot, while A1 keeps the slot just
                                // filled as the argument for AddPrim.
                                c.S2 = (c.S2 + 16);
                                if ((Pgxp.CpuTracking))
                                {
                                    PgxpCpu.Addi(18, 18, (short)16, c.S2, t_64);
                                }
                                c.RA = 2148443816;
                                if ((Pgxp.CpuTracking))
                                {
                                    PgxpCpu.Const(31, c.RA);
                                }
                                // AddPrim gets the list head in A0 and the filled slot in A1.
                                AddPrim(c, m);
                                addWidth = true;
                            }
                        }
                        // A space or a drawn glyph moves the pen one 8-pixel cell to the right.
                        if ((addWidth))
                        {
                            t_65 = c.S1;
                            c.S1 = (c.S1 + 8);
                            if ((Pgxp.CpuTracking))
                            {
                                PgxpCpu.Addi(17, 17, (short)8, c.S1, t_65);
                            }
                            checkWrap = true;
                        }
                        if ((checkWrap))
                        {
                            t_66 = c.S1;
                            t_67 = c.S7;
                            // A wrap happens when pen x has reached the right edge and S6 is zero.
                            // Example: with edge 100 and x 20, the tenth glyph sits at 92, S1
                            // becomes 100, and the next glyph starts a new line, so a line holds
                            // 10 glyphs.
                            c.V0 = ((((int)(t_66)) < ((int)(t_67))) ? 1u : 0u);
                            if ((Pgxp.CpuTracking))
                            {
                                PgxpCpu.Slt(2, 17, 23, c.V0, t_66, t_67);
                            }
                            if (((c.V0 == 0) && (c.S6 == 0)))
                            {
                                newLine = true;
                            }
                        }
                        if ((newLine))
                        {
                            c.S4 = 1;
                            if ((Pgxp.CpuTracking))
                            {
                                PgxpCpu.Ori(20, 0, (ushort)1, c.S4, 0u);
                            }
                        }
                        // A line break records the widest pen x, moves down 8, and returns pen x
                        // to the record's x.
                        if ((c.S4 != 0))
                        {
                            t_68 = (c.SP + 24);
                            c.A2 = mem.ReadU32(t_68);
                            if ((Pgxp.CpuTracking))
                            {
                                PgxpCpu.Lw(6, t_68, c.A2);
                            }
                            t_69 = c.A2;
                            t_70 = c.S1;
                            // SP+24 changes only at line breaks and only grows, so a last line
                            // with no break after it does not count toward the widest x.
                            c.V0 = ((((int)(t_69)) < ((int)(t_70))) ? 1u : 0u);
                            if ((Pgxp.CpuTracking))
                            {
                                PgxpCpu.Slt(2, 6, 17, c.V0, t_69, t_70);
                            }
                            if ((c.V0 == 0))
                            {
                                t_71 = c.S5;
                                c.S5 = (c.S5 + 8);
                                if ((Pgxp.CpuTracking))
                                {
                                    PgxpCpu.Addi(21, 21, (short)8, c.S5, t_71);
                                }
                            }
                            else
                            {
                                t_72 = c.S5;
                                c.S5 = (c.S5 + 8);
                                if ((Pgxp.CpuTracking))
                                {
                                    PgxpCpu.Addi(21, 21, (short)8, c.S5, t_72);
                                }
                                mem.WriteU32((c.SP + 24), c.S1);
                                if ((Pgxp.CpuTracking))
                                {
                                    PgxpCpu.Sw(17, (c.SP + 24), c.S1);
                                }
                            }
                            t_73 = (c.SP + 32);
                            c.A2 = mem.ReadU32(t_73);
                            if ((Pgxp.CpuTracking))
                            {
                                PgxpCpu.Lw(6, t_73, c.A2);
                            }
                            t_74 = (c.S3 + 8);
                            // Reloads pen x from the record (sign-extended) so that every line
                            // starts at the same left edge.
                            c.S1 = (uint)(int)(short)mem.ReadU16(t_74);
                            if ((Pgxp.CpuTracking))
                            {
                                PgxpCpu.Lh(17, t_74, c.S1);
                            }
                            t_75 = c.S5;
                            t_76 = c.A2;
                            c.V0 = ((((int)(t_75)) < ((int)(t_76))) ? 1u : 0u);
                            if ((Pgxp.CpuTracking))
                            {
                                PgxpCpu.Slt(2, 21, 6, c.V0, t_75, t_76);
                            }
                            // Stops once pen y reaches the bottom. Example: y 40 and bottom 64
                            // allow lines at 40, 48 and 56; the third break brings S5 to 64 and
                            // the loop ends.
                            if ((c.V0 == 0))
                            {
                                stopped = true;
                                break;
                            }
                        }
                        // Steps the cursor after every pass. The terminator ends the loop without
                        // setting stopped, so that exit also takes the final budget decrement.
                        t_77 = c.S0;
                        c.S0 = (c.S0 + 1);
                        if ((Pgxp.CpuTracking))
                        {
                            PgxpCpu.Addi(16, 16, (short)1, c.S0, t_77);
                        }
                        c.V0 = mem.ReadU8(c.S0);
                        if ((Pgxp.CpuTracking))
                        {
                            PgxpCpu.Invalidate(2);
                        }
                        if ((c.V0 == 0))
                        {
                            break;
                        }
                        t_78 = c.FP;
                        // One unit of budget is spent per pass, after the terminator test.
                        c.FP = (c.FP - 1);
                        if ((Pgxp.CpuTracking))
                        {
                            PgxpCpu.Addi(30, 30, (short)(-1), c.FP, t_78);
                        }
                    }
                    // Only the end-of-text exit reaches this decrement; the budget and
                    // bottom-limit exits skip it.
                    if ((!stopped))
                    {
                        t_79 = c.FP;
                        c.FP = (c.FP - 1);
                        if ((Pgxp.CpuTracking))
                        {
                            PgxpCpu.Addi(30, 30, (short)(-1), c.FP, t_79);
                        }
                    }
                }
                // When the record's byte at +7 is nonzero, the record itself goes to AddPrim with
                // the same list head, after all glyphs have been added.
                c.V0 = mem.ReadU8((c.S3 + 7));
                if ((Pgxp.CpuTracking))
                {
                    PgxpCpu.Invalidate(2);
                }
                if ((c.V0 != 0))
                {
                    t_80 = (c.SP + 16);
                    c.A0 = mem.ReadU32(t_80);
                    if ((Pgxp.CpuTracking))
                    {
                        PgxpCpu.Lw(4, t_80, c.A0);
                    }
                    c.A1 = c.S3;
                    if ((Pgxp.CpuTracking))
                    {
                        PgxpCpu.Move(5, 19, c.A1);
                    }
                    c.RA = 2148443944;
                    if ((Pgxp.CpuTracking))
                    {
                        PgxpCpu.Const(31, c.RA);
                    }
                    AddPrim(c, m);
                    // When wrapping is off, the record's width becomes widest x − x and its height
                    // becomes pen y − y + 8. Example: x 20, y 40, widest 100 and pen y 48 give
                    // width 80 and height 16.
                    if ((c.S6 != 0))
                    {
                        t_81 = (c.S3 + 8);
                        c.V0 = mem.ReadU16(t_81);
                        if ((Pgxp.CpuTracking))
                        {
                            PgxpCpu.Lh(2, t_81, c.V0);
                        }
                        t_82 = (c.SP + 24);
                        c.A2 = mem.ReadU32(t_82);
                        if ((Pgxp.CpuTracking))
                        {
                            PgxpCpu.Lw(6, t_82, c.A2);
                        }
                        t_83 = (c.S3 + 10);
                        c.V1 = mem.ReadU16(t_83);
                        if ((Pgxp.CpuTracking))
                        {
                            PgxpCpu.Lh(3, t_83, c.V1);
                        }
                        t_84 = c.A2;
                        t_85 = c.V0;
                        c.V0 = (t_84 - t_85);
                        if ((Pgxp.CpuTracking))
                        {
                            PgxpCpu.Sub(2, 6, 2, c.V0, t_84, t_85);
                        }
                        t_86 = c.V1;
                        c.V1 = (c.V1 - 8);
                        if ((Pgxp.CpuTracking))
                        {
                            PgxpCpu.Addi(3, 3, (short)(-8), c.V1, t_86);
                        }
                        t_87 = c.S5;
                        t_88 = c.V1;
                        c.V1 = (t_87 - t_88);
                        if ((Pgxp.CpuTracking))
                        {
                            PgxpCpu.Sub(3, 21, 3, c.V1, t_87, t_88);
                        }
                        // These writes change the record after it was passed to AddPrim but before
                        // DrawOTag is called below.
                        mem.WriteU16((c.S3 + 12), (ushort)c.V0);
                        if ((Pgxp.CpuTracking))
                        {
                            PgxpCpu.Sh(2, (c.S3 + 12), c.V0);
                        }
                        mem.WriteU16((c.S3 + 14), (ushort)c.V1);
                        if ((Pgxp.CpuTracking))
                        {
                            PgxpCpu.Sh(3, (c.S3 + 14), c.V1);
                        }
                    }
                }
                t_89 = (c.SP + 16);
                c.A0 = mem.ReadU32(t_89);
                if ((Pgxp.CpuTracking))
                {
                    PgxpCpu.Lw(4, t_89, c.A0);
                }
                c.RA = 2148443996;
                if ((Pgxp.CpuTracking))
                {
                    PgxpCpu.Const(31, c.RA);
                }
                // DrawOTag gets the same list head that TermPrim and AddPrim were given.
                DrawOTag(c, m);
                t_90 = (c.S3 + 36);
                c.V1 = mem.ReadU32(t_90);
                if ((Pgxp.CpuTracking))
                {
                    PgxpCpu.Lw(3, t_90, c.V1);
                }
                t_91 = (c.SP + 16);
                c.V0 = mem.ReadU32(t_91);
                if ((Pgxp.CpuTracking))
                {
                    PgxpCpu.Lw(2, t_91, c.V0);
                }
                // Zeroes the record's word at +40 and the first byte of its text. The text pointer
                // itself stays nonzero, so a later call passes the fallback check but finds an
                // empty string.
                mem.WriteU32((c.S3 + 40), 0);
                if ((Pgxp.CpuTracking))
                {
                    PgxpCpu.Sw(0, (c.S3 + 40), 0u);
                }
                mem.WriteU8(c.V1, (byte)0);
                if ((Pgxp.CpuTracking))
                {
                    PgxpCpu.InvalidateMem(c.V1, 0u);
                }
            }
            // Restores the callee-saved registers from the slots filled at entry, in reverse
            // order.
            t_92 = (c.SP + 100);
            c.RA = mem.ReadU32(t_92);
            if ((Pgxp.CpuTracking))
            {
                PgxpCpu.Lw(31, t_92, c.RA);
            }
            t_93 = (c.SP + 96);
            c.FP = mem.ReadU32(t_93);
            if ((Pgxp.CpuTracking))
            {
                PgxpCpu.Lw(30, t_93, c.FP);
            }
            t_94 = (c.SP + 92);
            c.S7 = mem.ReadU32(t_94);
            if ((Pgxp.CpuTracking))
            {
                PgxpCpu.Lw(23, t_94, c.S7);
            }
            t_95 = (c.SP + 88);
            c.S6 = mem.ReadU32(t_95);
            if ((Pgxp.CpuTracking))
            {
                PgxpCpu.Lw(22, t_95, c.S6);
            }
            t_96 = (c.SP + 84);
            c.S5 = mem.ReadU32(t_96);
            if ((Pgxp.CpuTracking))
            {
                PgxpCpu.Lw(21, t_96, c.S5);
            }
            t_97 = (c.SP + 80);
            c.S4 = mem.ReadU32(t_97);
            if ((Pgxp.CpuTracking))
            {
                PgxpCpu.Lw(20, t_97, c.S4);
            }
            t_98 = (c.SP + 76);
            c.S3 = mem.ReadU32(t_98);
            if ((Pgxp.CpuTracking))
            {
                PgxpCpu.Lw(19, t_98, c.S3);
            }
            t_99 = (c.SP + 72);
            c.S2 = mem.ReadU32(t_99);
            if ((Pgxp.CpuTracking))
            {
                PgxpCpu.Lw(18, t_99, c.S2);
            }
            t_100 = (c.SP + 68);
            c.S1 = mem.ReadU32(t_100);
            if ((Pgxp.CpuTracking))
            {
                PgxpCpu.Lw(17, t_100, c.S1);
            }
            t_101 = (c.SP + 64);
            c.S0 = mem.ReadU32(t_101);
            if ((Pgxp.CpuTracking))
            {
                PgxpCpu.Lw(16, t_101, c.S0);
            }
            t_102 = c.SP;
            // Closes the 104-byte frame, returning SP to its value at entry.
            c.SP = (c.SP + 104);
            if ((Pgxp.CpuTracking))
            {
                PgxpCpu.Addi(29, 29, (short)104, c.SP, t_102);
            }
            t_103 = 0;
        }
    }
}
