/*
 * Clamps the two signed 16-bit fields at offsets 4 and 6 of the record passed in A0 to bounds read
 * from fixed addresses, multiplies them, and turns the product into a count of 32-bit words. The
 * pointer in A1 is the buffer that receives data. After func_800E9E04 runs, the routine waits for
 * bit 0x04000000 in a word reached through a stored pointer. It then writes four words through a
 * second stored pointer, including the record's first two words, and waits for bit 0x08000000.
 * Next it copies the count modulo 16 words from the second pointer into the buffer one by one, and
 * passes any whole 16-word blocks on by writing the advanced buffer address, the block count and
 * control words through three further pointers. V0 ends as 0 on success, or 0xFFFFFFFF when the
 * count is not positive or func_800E9E38 returns nonzero during either wait.
 */
namespace Recompiled;

using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Arguments and result travel through CpuContext registers: A0 is the record, A1 the
    /// destination buffer, and V0 the status. Every exit path goes through L_3, which restores
    /// S0–S4 and RA from the frame.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_800E91A8(CpuContext c, IMemory m)
    {
        // The cast throws if the IMemory passed in is not a PSMemory; the same m is still handed
        // to callees and Interrupts.Poll.
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x800E91A8u);
        
            // Opens a 56-byte frame. S0–S4 and RA are saved at SP+32 to SP+52, and L_3 reloads
            // them from the same offsets, so the two sets of offsets must stay paired.
            uint t_1 = c.SP;
            c.SP = c.SP - 56;
            // Each Pgxp.CpuTracking block repeats the preceding register operation into PgxpCpu,
            // using MIPS register numbers (29 SP, 17 S1, 18 S2, 31 RA).
            if (Pgxp.CpuTracking)
            PgxpCpu.Addi(29, 29, unchecked((short)-56), c.SP, t_1);

            mem.WriteU32(c.SP + 36, c.S1);
            if (Pgxp.CpuTracking)
            PgxpCpu.Sw(17, c.SP + 36, c.S1);
            // The record pointer moves into callee-saved S1, and the buffer pointer into S2 below,
            // so both survive func_800E9E04 and the func_800E9E38 calls made while waiting.
            c.S1 = c.A0;
            if (Pgxp.CpuTracking)
            PgxpCpu.Move(17, 4, c.S1);

            mem.WriteU32(c.SP + 40, c.S2);
            if (Pgxp.CpuTracking)
            PgxpCpu.Sw(18, c.SP + 40, c.S2);
            c.S2 = c.A1;
            if (Pgxp.CpuTracking)
            PgxpCpu.Move(18, 5, c.S2);

            mem.WriteU32(c.SP + 52, c.RA);
            if (Pgxp.CpuTracking)
            PgxpCpu.Sw(31, c.SP + 52, c.RA);

            mem.WriteU32(c.SP + 48, c.S4);
            if (Pgxp.CpuTracking)
            PgxpCpu.Sw(20, c.SP + 48, c.S4);

            mem.WriteU32(c.SP + 44, c.S3);
            if (Pgxp.CpuTracking)
            PgxpCpu.Sw(19, c.SP + 44, c.S3);

            mem.WriteU32(c.SP + 32, c.S0);
            if (Pgxp.CpuTracking)
            PgxpCpu.Sw(16, c.SP + 32, c.S0);

            // RA is loaded with the return address before every call so the callee and the tracker
            // see a normal call.
            c.RA = 0x800E91D0;
            if (Pgxp.CpuTracking)
            PgxpCpu.Const(31, c.RA);
            func_800E9E04(c, m);
            uint t_2 = c.S1 + 4;
            // The +4 field is read sign-extended. A negative value skips the else branch, falls to
            // the zeroing step below and is stored as 0.
            c.A0 = unchecked((uint)(short)mem.ReadU16(t_2));
            if (Pgxp.CpuTracking)
            PgxpCpu.Lh(4, t_2, c.A0);
            if ((int)c.A0 < 0)
            {
                c.V1 = c.A0;
                if (Pgxp.CpuTracking)
                PgxpCpu.Move(3, 4, c.V1);
            }
            else
            {
                c.V1 = c.A0;
                if (Pgxp.CpuTracking)
                PgxpCpu.Move(3, 4, c.V1);
                c.A1 = 0x80170000;
                if (Pgxp.CpuTracking)
                PgxpCpu.Lui(5, c.A1);
                uint t_3 = c.A1;
                c.A1 = c.A1 - 17500;
                if (Pgxp.CpuTracking)
                PgxpCpu.Addi(5, 5, unchecked((short)-17500), c.A1, t_3);
                uint t_4 = c.A1;
                // The upper bound at 0x80170000-17500 is sign-extended by shifting left 16 and
                // then arithmetically right 16, before the signed compare. For example, field 10
                // with bound 8 takes the bound, while field 5 with bound 8 keeps 5.
                c.V0 = mem.ReadU16(t_4);
                if (Pgxp.CpuTracking)
                PgxpCpu.Lh(2, t_4, c.V0);
                uint t_5 = c.V0;
                c.V0 = c.V0 << 16;
                if (Pgxp.CpuTracking)
                PgxpCpu.Sll(2, 2, 16, c.V0, t_5);
                uint t_6 = c.V0;
                c.V0 = (uint)((int)c.V0 >> 16);
                if (Pgxp.CpuTracking)
                PgxpCpu.Sra(2, 2, 16, c.V0, t_6);
                uint t_7 = c.V0;
                uint t_8 = c.A0;
                c.V0 = (uint)((int)t_7 < (int)t_8 ? 1 : 0);
                if (Pgxp.CpuTracking)
                PgxpCpu.Slt(2, 2, 4, c.V0, t_7, t_8);
                if (c.V0 == 0u) goto L_0;
                uint t_9 = c.A1;
                // Only when the bound is smaller does V1 take it. Every non-negative case then
                // jumps to L_0, past the zeroing step.
                c.V1 = mem.ReadU16(t_9);
                if (!Pgxp.CpuTracking) goto L_0;
                PgxpCpu.Lh(3, t_9, c.V1);
                goto L_0;
            }
            // Reached only when the +4 field was negative.
            c.V1 = 0x0u;
            if (Pgxp.CpuTracking)
            PgxpCpu.Move(3, 0, c.V1);
            L_0:;
            uint t_10 = c.S1 + 6;
            // The +6 field is read before the clamped +4 value is stored; they are separate
            // halfwords, so neither step affects the other.
            c.A1 = unchecked((uint)(short)mem.ReadU16(t_10));
            if (Pgxp.CpuTracking)
            PgxpCpu.Lh(5, t_10, c.A1);
            mem.WriteU16(c.S1 + 4, (ushort)c.V1);
            if (Pgxp.CpuTracking)
            PgxpCpu.Sh(3, c.S1 + 4, c.V1);
            // Applies the same clamp to +6, using the bound two bytes further on at
            // 0x80170000-17498. On every path the result ends in A0, with V0 = A0 << 16 ready for
            // the sign extension at L_2.
            if ((int)c.A1 < 0)
            {
                c.V1 = c.A1;
                if (Pgxp.CpuTracking)
                PgxpCpu.Move(3, 5, c.V1);
            }
            else
            {
                c.V1 = c.A1;
                if (Pgxp.CpuTracking)
                PgxpCpu.Move(3, 5, c.V1);
                c.A2 = 0x80170000;
                if (Pgxp.CpuTracking)
                PgxpCpu.Lui(6, c.A2);
                uint t_11 = c.A2;
                c.A2 = c.A2 - 17498;
                if (Pgxp.CpuTracking)
                PgxpCpu.Addi(6, 6, unchecked((short)-17498), c.A2, t_11);
                uint t_12 = c.A2;
                c.V0 = mem.ReadU16(t_12);
                if (Pgxp.CpuTracking)
                PgxpCpu.Lh(2, t_12, c.V0);
                uint t_13 = c.V0;
                c.V0 = c.V0 << 16;
                if (Pgxp.CpuTracking)
                PgxpCpu.Sll(2, 2, 16, c.V0, t_13);
                uint t_14 = c.V0;
                c.V0 = (uint)((int)c.V0 >> 16);
                if (Pgxp.CpuTracking)
                PgxpCpu.Sra(2, 2, 16, c.V0, t_14);
                uint t_15 = c.V0;
                uint t_16 = c.A1;
                c.V0 = (uint)((int)t_15 < (int)t_16 ? 1 : 0);
                if (Pgxp.CpuTracking)
                PgxpCpu.Slt(2, 2, 5, c.V0, t_15, t_16);
                if (c.V0 == 0u)
                {
                    c.A0 = c.V1;
                    if (!Pgxp.CpuTracking) goto L_1;
                    PgxpCpu.Move(4, 3, c.A0);
                    goto L_1;
                }
                // When the bound is smaller, A0 takes the bound and the shift is done here. The
                // jump goes straight to L_2 so that the shift at L_1 is not repeated.
                c.A0 = c.V1;
                if (Pgxp.CpuTracking)
                PgxpCpu.Move(4, 3, c.A0);
                uint t_17 = c.A2;
                c.A0 = mem.ReadU16(t_17);
                if (Pgxp.CpuTracking)
                PgxpCpu.Lh(4, t_17, c.A0);
                uint t_18 = c.A0;
                c.V0 = c.A0 << 16;
                if (!Pgxp.CpuTracking) goto L_2;
                PgxpCpu.Sll(2, 4, 16, c.V0, t_18);
                goto L_2;
            }
            // Reached only when the +6 field was negative.
            c.A0 = 0x0u;
            if (Pgxp.CpuTracking)
            PgxpCpu.Move(4, 0, c.A0);
            L_1:;
            uint t_19 = c.A0;
            c.V0 = c.A0 << 16;
            if (Pgxp.CpuTracking)
            PgxpCpu.Sll(2, 4, 16, c.V0, t_19);
            L_2:;
            uint t_20 = c.S1 + 4;
            // The clamped +4 value is reloaded sign-extended from the record and multiplied by the
            // sign-extended clamped +6 value. The product is 64-bit, and only LO is used.
            c.V1 = unchecked((uint)(short)mem.ReadU16(t_20));
            if (Pgxp.CpuTracking)
            PgxpCpu.Lh(3, t_20, c.V1);
            uint t_21 = c.V0;
            c.V0 = (uint)((int)c.V0 >> 16);
            if (Pgxp.CpuTracking)
            PgxpCpu.Sra(2, 2, 16, c.V0, t_21);
            uint t_22 = c.V1;
            uint t_23 = c.V0;
            long t_24 = (long)(int)t_22 * (long)(int)t_23;
            c.LO = (uint)t_24;
            c.HI = (uint)(t_24 >> 32);
            if (Pgxp.CpuTracking)
            PgxpCpu.Mult(3, 2, c.HI, c.LO, t_22, t_23, true);
            // The clamped +6 value is stored only now. From here on, both halfwords of the word at
            // +4 hold clamped values, and that word is later sent as one unit.
            mem.WriteU16(c.S1 + 6, (ushort)c.A0);
            if (Pgxp.CpuTracking)
            PgxpCpu.Sh(4, c.S1 + 6, c.A0);
            c.V0 = c.LO;
            if (Pgxp.CpuTracking)
            PgxpCpu.Mflo(2, c.V0, c.LO);
            // Computes (product + 1 + sign bit) >> 1, which halves the product and rounds up for
            // non-negative products. For example, 10×7=70 gives 71>>1 = 35 words, and 10×6=60
            // gives 61>>1 = 30.
            uint t_25 = c.V0;
            c.V0 = c.V0 + 1;
            if (Pgxp.CpuTracking)
            PgxpCpu.Addi(2, 2, unchecked((short)1), c.V0, t_25);
            uint t_26 = c.V0;
            c.V1 = c.V0 >> 31;
            if (Pgxp.CpuTracking)
            PgxpCpu.Srl(3, 2, 31, c.V1, t_26);
            uint t_27 = c.V0;
            uint t_28 = c.V1;
            c.V0 = t_27 + t_28;
            if (Pgxp.CpuTracking)
            PgxpCpu.Add(2, 2, 3, c.V0, t_27, t_28);
            uint t_29 = c.V0;
            c.A0 = (uint)((int)c.V0 >> 1);
            if (Pgxp.CpuTracking)
            PgxpCpu.Sra(4, 2, 1, c.A0, t_29);
            // A count of zero or less, for instance when either field was clamped to 0, jumps to
            // L_3 with V0 = -1 before any wait or write.
            if ((int)c.A0 > 0)
            {
                // V0>>5 equals the word count >> 4, which is the number of whole 16-word blocks.
                // With 71 this gives 2.
                uint t_30 = c.V0;
                c.S0 = (uint)((int)c.V0 >> 5);
                if (Pgxp.CpuTracking)
                PgxpCpu.Sra(16, 2, 5, c.S0, t_30);
            }
            else
            {
                uint t_31 = c.V0;
                c.S0 = (uint)((int)c.V0 >> 5);
                if (Pgxp.CpuTracking)
                PgxpCpu.Sra(16, 2, 5, c.S0, t_31);
                c.V0 = 0xFFFFFFFF;
                if (!Pgxp.CpuTracking) goto L_3;
                PgxpCpu.Const(2, c.V0);
                goto L_3;
            }
            // S4 keeps the block count, and S0 becomes the count minus 16 × blocks, the words
            // copied one at a time. For 35 words this is 35 - 32 = 3.
            c.V1 = c.S0;
            if (Pgxp.CpuTracking)
            PgxpCpu.Move(3, 16, c.V1);
            uint t_32 = c.V1;
            c.V0 = c.V1 << 4;
            if (Pgxp.CpuTracking)
            PgxpCpu.Sll(2, 3, 4, c.V0, t_32);
            uint t_33 = c.A0;
            uint t_34 = c.V0;
            c.S0 = t_33 - t_34;
            if (Pgxp.CpuTracking)
            PgxpCpu.Sub(16, 4, 2, c.S0, t_33, t_34);
            c.V0 = 0x80170000;
            if (Pgxp.CpuTracking)
            PgxpCpu.Lui(2, c.V0);
            // The pointer stored at 0x80170000-17292 is fetched and then dereferenced. Every
            // access below re-reads the pointer instead of reusing an earlier value.
            uint t_35 = c.V0 - 17292;
            c.V0 = mem.ReadU32(t_35);
            if (Pgxp.CpuTracking)
            PgxpCpu.Lw(2, t_35, c.V0);
            c.S4 = c.V1;
            if (Pgxp.CpuTracking)
            PgxpCpu.Move(20, 3, c.S4);
            uint t_36 = c.V0;
            c.V0 = mem.ReadU32(t_36);
            if (Pgxp.CpuTracking)
            PgxpCpu.Lw(2, t_36, c.V0);
            c.V1 = 0x04000000;
            if (Pgxp.CpuTracking)
            PgxpCpu.Lui(3, c.V1);
            uint t_37 = c.V0;
            uint t_38 = c.V1;
            c.V0 = t_37 & t_38;
            if (Pgxp.CpuTracking)
            PgxpCpu.Bitwise(2, 2, 3, c.V0, t_37, t_38);
            // If bit 0x04000000 is already set, the wait loop is skipped entirely.
            if (c.V0 == 0u)
            {
                c.S3 = 0x04000000;
                if (Pgxp.CpuTracking)
                PgxpCpu.Lui(19, c.S3);
                do
                {
                    ExecutionTrace.Block(0x800E92C0u);
                    // The loop exits only when the polled word changes or func_800E9E38 returns
                    // nonzero, so pending interrupts are serviced on each pass.
                    Interrupts.Poll(c, m);
                    c.RA = 0x800E92C8;
                    if (Pgxp.CpuTracking)
                    PgxpCpu.Const(31, c.RA);
                    func_800E9E38(c, m);
                    // A nonzero result from func_800E9E38 abandons the wait and returns -1. None
                    // of the writes below happen, but the clamped fields have already been stored.
                    if (c.V0 != 0u)
                    {
                        c.V0 = 0xFFFFFFFF;
                        if (!Pgxp.CpuTracking) goto L_3;
                        PgxpCpu.Const(2, c.V0);
                        goto L_3;
                    }
                    c.V0 = 0xFFFFFFFF;
                    if (Pgxp.CpuTracking)
                    PgxpCpu.Const(2, c.V0);
                    c.V0 = 0x80170000;
                    if (Pgxp.CpuTracking)
                    PgxpCpu.Lui(2, c.V0);
                    uint t_39 = c.V0 - 17292;
                    c.V0 = mem.ReadU32(t_39);
                    if (Pgxp.CpuTracking)
                    PgxpCpu.Lw(2, t_39, c.V0);
                    uint t_40 = c.V0;
                    c.V0 = mem.ReadU32(t_40);
                    if (Pgxp.CpuTracking)
                    PgxpCpu.Lw(2, t_40, c.V0);
                    uint t_41 = c.V0;
                    uint t_42 = c.S3;
                    c.V0 = t_41 & t_42;
                    if (Pgxp.CpuTracking)
                    PgxpCpu.Bitwise(2, 2, 19, c.V0, t_41, t_42);
                } while (c.V0 == 0u);
            }
            c.V1 = 0x80170000;
            if (Pgxp.CpuTracking)
            PgxpCpu.Lui(3, c.V1);
            uint t_43 = c.V1 - 17292;
            c.V1 = mem.ReadU32(t_43);
            if (Pgxp.CpuTracking)
            PgxpCpu.Lw(3, t_43, c.V1);
            c.V0 = 0x04000000;
            if (Pgxp.CpuTracking)
            PgxpCpu.Lui(2, c.V0);
            // Once the bit is seen, 0x04000000 is written back to the same word.
            mem.WriteU32(c.V1, c.V0);
            if (Pgxp.CpuTracking)
            PgxpCpu.Sw(2, c.V1, c.V0);
            c.V1 = 0x80170000;
            if (Pgxp.CpuTracking)
            PgxpCpu.Lui(3, c.V1);
            // Four writes go in order to the word reached through the pointer at 0x80170000-17296:
            // 0x01000000, then 0xC0000000, then the record's word at +0, then its word at +4 with
            // both clamped halfwords.
            uint t_44 = c.V1 - 17296;
            c.V1 = mem.ReadU32(t_44);
            if (Pgxp.CpuTracking)
            PgxpCpu.Lw(3, t_44, c.V1);
            c.V0 = 0x01000000;
            if (Pgxp.CpuTracking)
            PgxpCpu.Lui(2, c.V0);
            mem.WriteU32(c.V1, c.V0);
            if (Pgxp.CpuTracking)
            PgxpCpu.Sw(2, c.V1, c.V0);
            c.V1 = 0x80170000;
            if (Pgxp.CpuTracking)
            PgxpCpu.Lui(3, c.V1);
            uint t_45 = c.V1 - 17296;
            c.V1 = mem.ReadU32(t_45);
            if (Pgxp.CpuTracking)
            PgxpCpu.Lw(3, t_45, c.V1);
            c.V0 = 0xC0000000;
            if (Pgxp.CpuTracking)
            PgxpCpu.Lui(2, c.V0);
            mem.WriteU32(c.V1, c.V0);
            if (Pgxp.CpuTracking)
            PgxpCpu.Sw(2, c.V1, c.V0);
            c.V1 = 0x80170000;
            if (Pgxp.CpuTracking)
            PgxpCpu.Lui(3, c.V1);
            uint t_46 = c.V1 - 17296;
            c.V1 = mem.ReadU32(t_46);
            if (Pgxp.CpuTracking)
            PgxpCpu.Lw(3, t_46, c.V1);
            uint t_47 = c.S1;
            c.V0 = mem.ReadU32(t_47);
            if (Pgxp.CpuTracking)
            PgxpCpu.Lw(2, t_47, c.V0);
            mem.WriteU32(c.V1, c.V0);
            if (Pgxp.CpuTracking)
            PgxpCpu.Sw(2, c.V1, c.V0);
            c.V1 = 0x80170000;
            if (Pgxp.CpuTracking)
            PgxpCpu.Lui(3, c.V1);
            uint t_48 = c.V1 - 17296;
            c.V1 = mem.ReadU32(t_48);
            if (Pgxp.CpuTracking)
            PgxpCpu.Lw(3, t_48, c.V1);
            uint t_49 = c.S1 + 4;
            c.V0 = mem.ReadU32(t_49);
            if (Pgxp.CpuTracking)
            PgxpCpu.Lw(2, t_49, c.V0);
            mem.WriteU32(c.V1, c.V0);
            if (Pgxp.CpuTracking)
            PgxpCpu.Sw(2, c.V1, c.V0);
            c.V0 = 0x80170000;
            if (Pgxp.CpuTracking)
            PgxpCpu.Lui(2, c.V0);
            uint t_50 = c.V0 - 17292;
            c.V0 = mem.ReadU32(t_50);
            if (Pgxp.CpuTracking)
            PgxpCpu.Lw(2, t_50, c.V0);
            uint t_51 = c.V0;
            c.V0 = mem.ReadU32(t_51);
            if (Pgxp.CpuTracking)
            PgxpCpu.Lw(2, t_51, c.V0);
            // A second wait, on bit 0x08000000 of the first pointer's word, with the same
            // skip-if-set and abort-to-minus-one rules as the first.
            c.V1 = 0x08000000;
            if (Pgxp.CpuTracking)
            PgxpCpu.Lui(3, c.V1);
            uint t_52 = c.V0;
            uint t_53 = c.V1;
            c.V0 = t_52 & t_53;
            if (Pgxp.CpuTracking)
            PgxpCpu.Bitwise(2, 2, 3, c.V0, t_52, t_53);
            if (c.V0 == 0u)
            {
                c.S1 = 0x08000000;
                if (Pgxp.CpuTracking)
                PgxpCpu.Lui(17, c.S1);
                do
                {
                    ExecutionTrace.Block(0x800E936Cu);
                    Interrupts.Poll(c, m);
                    c.RA = 0x800E9374;
                    if (Pgxp.CpuTracking)
                    PgxpCpu.Const(31, c.RA);
                    func_800E9E38(c, m);
                    if (c.V0 != 0u)
                    {
                        c.V0 = 0xFFFFFFFF;
                        if (!Pgxp.CpuTracking) goto L_3;
                        PgxpCpu.Const(2, c.V0);
                        goto L_3;
                    }
                    c.V0 = 0xFFFFFFFF;
                    if (Pgxp.CpuTracking)
                    PgxpCpu.Const(2, c.V0);
                    c.V0 = 0x80170000;
                    if (Pgxp.CpuTracking)
                    PgxpCpu.Lui(2, c.V0);
                    uint t_54 = c.V0 - 17292;
                    c.V0 = mem.ReadU32(t_54);
                    if (Pgxp.CpuTracking)
                    PgxpCpu.Lw(2, t_54, c.V0);
                    uint t_55 = c.V0;
                    c.V0 = mem.ReadU32(t_55);
                    if (Pgxp.CpuTracking)
                    PgxpCpu.Lw(2, t_55, c.V0);
                    uint t_56 = c.V0;
                    uint t_57 = c.S1;
                    c.V0 = t_56 & t_57;
                    if (Pgxp.CpuTracking)
                    PgxpCpu.Bitwise(2, 2, 17, c.V0, t_56, t_57);
                } while (c.V0 == 0u);
            }
            // Decrementing before the test makes a zero remainder skip the copy. With remainder 3,
            // S0 goes 2, 1, 0, -1 across three reads, storing three words.
            uint t_58 = c.S0;
            c.S0 = c.S0 - 1;
            if (Pgxp.CpuTracking)
            PgxpCpu.Addi(16, 16, unchecked((short)-1), c.S0, t_58);
            c.V0 = 0xFFFFFFFF;
            if (Pgxp.CpuTracking)
            PgxpCpu.Const(2, c.V0);
            if (c.S0 != c.V0)
            {
                c.V1 = 0xFFFFFFFF;
                if (Pgxp.CpuTracking)
                PgxpCpu.Const(3, c.V1);
                while (true)
                {
                    ExecutionTrace.Block(0x800E93B0u);
                    Interrupts.Poll(c, m);
                    c.V0 = 0x80170000;
                    if (Pgxp.CpuTracking)
                    PgxpCpu.Lui(2, c.V0);
                    uint t_59 = c.V0 - 17296;
                    c.V0 = mem.ReadU32(t_59);
                    if (Pgxp.CpuTracking)
                    PgxpCpu.Lw(2, t_59, c.V0);
                    // Each pass reads one word through the pointer at 0x80170000-17296 and stores
                    // it at S2.
                    uint t_60 = c.V0;
                    c.V0 = mem.ReadU32(t_60);
                    if (Pgxp.CpuTracking)
                    PgxpCpu.Lw(2, t_60, c.V0);
                    uint t_61 = c.S0;
                    c.S0 = c.S0 - 1;
                    if (Pgxp.CpuTracking)
                    PgxpCpu.Addi(16, 16, unchecked((short)-1), c.S0, t_61);
                    mem.WriteU32(c.S2, c.V0);
                    if (Pgxp.CpuTracking)
                    PgxpCpu.Sw(2, c.S2, c.V0);
                    // The loop breaks before its own S2 increment, and the increment after the
                    // loop makes up for it. S2 therefore ends one word past the last stored word,
                    // which is the address handed on for the blocks.
                    if (c.S0 == c.V1) break;
                    uint t_62 = c.S2;
                    c.S2 = c.S2 + 4;
                    if (Pgxp.CpuTracking)
                    PgxpCpu.Addi(18, 18, unchecked((short)4), c.S2, t_62);
                }
                uint t_63 = c.S2;
                c.S2 = c.S2 + 4;
                if (Pgxp.CpuTracking)
                PgxpCpu.Addi(18, 18, unchecked((short)4), c.S2, t_63);
            }
            // With no whole blocks, nothing further is written and the routine returns 0.
            if (c.S4 == 0u)
            {
                c.V1 = 0x04000000;
                if (Pgxp.CpuTracking)
                PgxpCpu.Lui(3, c.V1);
            }
            else
            {
                c.V1 = 0x04000000;
                if (Pgxp.CpuTracking)
                PgxpCpu.Lui(3, c.V1);
                c.V0 = 0x80170000;
                if (Pgxp.CpuTracking)
                PgxpCpu.Lui(2, c.V0);
                uint t_64 = c.V0 - 17292;
                c.V0 = mem.ReadU32(t_64);
                if (Pgxp.CpuTracking)
                PgxpCpu.Lw(2, t_64, c.V0);
                uint t_65 = c.V1;
                // Writes 0x04000003 to the word behind the pointer at 0x80170000-17292.
                c.V1 = c.V1 | 3;
                if (Pgxp.CpuTracking)
                PgxpCpu.Ori(3, 3, (ushort)3, c.V1, t_65);
                mem.WriteU32(c.V0, c.V1);
                if (Pgxp.CpuTracking)
                PgxpCpu.Sw(3, c.V0, c.V1);
                c.V0 = 0x80170000;
                if (Pgxp.CpuTracking)
                PgxpCpu.Lui(2, c.V0);
                uint t_66 = c.V0 - 17288;
                c.V0 = mem.ReadU32(t_66);
                if (Pgxp.CpuTracking)
                PgxpCpu.Lw(2, t_66, c.V0);
                c.A0 = 0x01000000;
                if (Pgxp.CpuTracking)
                PgxpCpu.Lui(4, c.A0);
                // The buffer address just past the copied remainder words goes through the pointer
                // at 0x80170000-17288.
                mem.WriteU32(c.V0, c.S2);
                if (Pgxp.CpuTracking)
                PgxpCpu.Sw(18, c.V0, c.S2);
                uint t_67 = c.S4;
                // Pairs the block count in the upper half with 16, the block size in words used to
                // split the count. Two blocks give 0x00020010, written through the pointer at
                // 0x80170000-17284.
                c.V0 = c.S4 << 16;
                if (Pgxp.CpuTracking)
                PgxpCpu.Sll(2, 20, 16, c.V0, t_67);
                c.V1 = 0x80170000;
                if (Pgxp.CpuTracking)
                PgxpCpu.Lui(3, c.V1);
                uint t_68 = c.V1 - 17284;
                c.V1 = mem.ReadU32(t_68);
                if (Pgxp.CpuTracking)
                PgxpCpu.Lw(3, t_68, c.V1);
                uint t_69 = c.V0;
                c.V0 = c.V0 | 16;
                if (Pgxp.CpuTracking)
                PgxpCpu.Ori(2, 2, (ushort)16, c.V0, t_69);
                mem.WriteU32(c.V1, c.V0);
                if (Pgxp.CpuTracking)
                PgxpCpu.Sw(2, c.V1, c.V0);
                c.V0 = 0x80170000;
                if (Pgxp.CpuTracking)
                PgxpCpu.Lui(2, c.V0);
                uint t_70 = c.V0 - 17280;
                c.V0 = mem.ReadU32(t_70);
                if (Pgxp.CpuTracking)
                PgxpCpu.Lw(2, t_70, c.V0);
                uint t_71 = c.A0;
                // 0x01000200 is written through the pointer at 0x80170000-17280. The routine then
                // returns without waiting for any bit after these writes.
                c.A0 = c.A0 | 512;
                if (Pgxp.CpuTracking)
                PgxpCpu.Ori(4, 4, (ushort)512, c.A0, t_71);
                mem.WriteU32(c.V0, c.A0);
                if (Pgxp.CpuTracking)
                PgxpCpu.Sw(4, c.V0, c.A0);
            }
            // Success status, set only on paths that reached the end without jumping to L_3.
            c.V0 = 0u;
            if (Pgxp.CpuTracking)
            PgxpCpu.Move(2, 0, c.V0);
            // Shared exit: restores RA and S4 down to S0 from the frame and releases the 56 bytes.
            // V0 keeps 0 or -1 as set by the path that arrived here.
            L_3:;
            uint t_72 = c.SP + 52;
            c.RA = mem.ReadU32(t_72);
            if (Pgxp.CpuTracking)
            PgxpCpu.Lw(31, t_72, c.RA);
            uint t_73 = c.SP + 48;
            c.S4 = mem.ReadU32(t_73);
            if (Pgxp.CpuTracking)
            PgxpCpu.Lw(20, t_73, c.S4);
            uint t_74 = c.SP + 44;
            c.S3 = mem.ReadU32(t_74);
            if (Pgxp.CpuTracking)
            PgxpCpu.Lw(19, t_74, c.S3);
            uint t_75 = c.SP + 40;
            c.S2 = mem.ReadU32(t_75);
            if (Pgxp.CpuTracking)
            PgxpCpu.Lw(18, t_75, c.S2);
            uint t_76 = c.SP + 36;
            c.S1 = mem.ReadU32(t_76);
            if (Pgxp.CpuTracking)
            PgxpCpu.Lw(17, t_76, c.S1);
            uint t_77 = c.SP + 32;
            c.S0 = mem.ReadU32(t_77);
            if (Pgxp.CpuTracking)
            PgxpCpu.Lw(16, t_77, c.S0);
            uint t_78 = c.SP;
            c.SP = c.SP + 56;
            if (Pgxp.CpuTracking)
            PgxpCpu.Addi(29, 29, unchecked((short)56), c.SP, t_78);
    }
}
