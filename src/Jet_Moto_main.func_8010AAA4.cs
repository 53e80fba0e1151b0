/*
 * Walks a chain of byte-coded records. It starts from the record in T0, with a carried vector in
 * T1–T3 and packed words in T4 and T5, and pops further 24-byte frames from memory tied to the
 * state block at S0. The walk stops when the frame count T8 goes negative or the word at S0+0xBC
 * is no longer positive. A record's first byte below 13 picks a handler through a jump table whose
 * address is at S0+4; the handlers compare summed Gte Sqr results against limits, offset or
 * rescale the carried vector, update T4/T5, and pass chosen words in A0 to func_8010AF80 and a few
 * other methods. RA is parked at S0+0xCC on entry and reloaded at L_8010AF70, and every register
 * change is mirrored to the Pgxp calls when Pgxp.CpuTracking is set.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using static RecompOne.Runtime.Pgxp.PgxpCpu;

namespace Recompiled;

public static partial class Jet_Moto_main {
    /// <summary>
    /// Guest registers live in c and all memory goes through m; the switch below maps jump-table
    /// words equal to label addresses onto the labels, so a label's name must match the address it
    /// handles.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010AAA4(CpuContext c, IMemory m) {
        // Hard cast: an IMemory that is not a PSMemory throws InvalidCastException here, before
        // any state is touched.
        var ms = (PSMemory)m;
        // Logged once per call with this method's address; the loop heads inside log separately
        // through ExecutionTrace.Block.
        ExecutionTrace.Enter(0x8010AAA4);
    L_8010AAA4:
        ms.WriteU32(c.S0 + 0xCC, c.RA);
        // Each Pgxp call mirrors the step just done, naming registers by number (31 is RA, 16 is
        // S0, 15 is T7, 8–13 are T0–T5) and passing the new value and the inputs; an edit to any
        // register step must change its mirror to match.
        if (Pgxp.CpuTracking)
            { Sw(31, c.S0 + 0xCC, c.RA); }
        ulong __l0 = c.S0;
        // T7 takes the word stored at S0: the base of the second frame region, used when the
        // remaining frame count is 33 or more.
        c.T7 = ms.ReadU32((uint)__l0);
        if (Pgxp.CpuTracking)
            { Lw(15, (uint)__l0, c.T7); }
        uint __l1 = c.S0;
        // T6 starts 0xD0 bytes into the state block; frames for counts 0–32 are popped downward
        // from here.
        c.T6 = (uint)(c.S0 + 0xD0);
        if (Pgxp.CpuTracking)
            { Addi(14, 16, unchecked((short)0xD0), c.T6, __l1); }
        // T8 counts saved frames. It starts at 0 and this method only lowers it, so unless a
        // method called from here raises it, the first pop drives it to -1 and the walk ends after
        // the caller's record.
        c.T8 = 0;
        if (Pgxp.CpuTracking)
            { Move(24, 0, c.T8); }
        // Skips the pop: the first record handled is the one already in T0, with T1–T5 as the
        // caller left them.
        goto L_8010AB08;
    L_8010AAB8:;
        // Each loop head records the block and polls interrupts, so long walks still let pending
        // interrupts run.
        ExecutionTrace.Block(0x8010AAB8);
        Interrupts.Poll(c, m);
        uint __u0 = c.T8;
        // Pop step: the count drops first, so a count of 1 becomes 0 and loads one frame, while a
        // count of 0 becomes -1 and ends the walk.
        c.T8 = c.T8 - 1;
        if (Pgxp.CpuTracking)
            { Addi(24, 24, unchecked((short)0xFFFF), c.T8, __u0); }
        // A negative count means no frame is left; L_8010AB08 then sends T8 < 0 to the exit.
        if ((int)c.T8 < 0) {
            uint __tu0 = c.T8;
            c.S1 = c.T8 < 0x00000021 ? 1u : 0u;
            if (Pgxp.CpuTracking)
                { Sltiu(17, 24, 0x0021, c.S1, __tu0); }
            goto L_8010AB08;
        }
        uint __tu1 = c.T8;
        // Unsigned test on a count that is 0 or more here: 0–32 selects the region at T6, while
        // e.g. 40 gives S1 = 0 and selects the region based at T7.
        c.S1 = c.T8 < 0x00000021 ? 1u : 0u;
        if (Pgxp.CpuTracking)
            { Sltiu(17, 24, 0x0021, c.S1, __tu1); }
    L_8010AAC4:;
        if (c.S1 == 0u) {
            goto L_8010AAEC;
        }
    L_8010AACC:;
        uint __u1 = c.T6;
        unchecked {
            // Moves T6 down one 24-byte frame before reading it, so frames come off last-in
            // first-out from the top at S0+0xD0 downward.
            c.T6 = c.T6 - (uint)(0x18);
        }
        if (Pgxp.CpuTracking)
            { Addi(14, 14, unchecked((short)(0x0000 - 0x18)), c.T6, __u1); }
        ulong __l2 = c.T6;
        // A frame is six words: T0 the record pointer, T1–T3 the carried vector, T4 whose high
        // half is a shift amount and low half a slot index (as L_8010AC14, L_8010AD74 and
        // L_8010AF04 use them), and T5.
        c.T0 = ms.ReadU32((uint)__l2);
        if (Pgxp.CpuTracking)
            { Lw(8, (uint)__l2, c.T0); }
        ulong __l3 = c.T6 + 0x00000004;
        c.T1 = ms.ReadU32((uint)__l3);
        if (Pgxp.CpuTracking)
            { Lw(9, (uint)__l3, c.T1); }
        ulong __l4 = c.T6 + 0x00000008;
        c.T2 = ms.ReadU32((uint)__l4);
        if (Pgxp.CpuTracking)
            { Lw(10, (uint)__l4, c.T2); }
        ulong __l5 = c.T6 + 0x0000000C;
        c.T3 = ms.ReadU32((uint)__l5);
        if (Pgxp.CpuTracking)
            { Lw(11, (uint)__l5, c.T3); }
        ulong __l6 = c.T6 + 0x00000010;
        c.T4 = ms.ReadU32((uint)__l6);
        if (Pgxp.CpuTracking)
            { Lw(12, (uint)__l6, c.T4); }
        ulong __l7 = c.T6 + 0x00000014;
        c.T5 = ms.ReadU32((uint)__l7);
        if (Pgxp.CpuTracking)
            { Lw(13, (uint)__l7, c.T5); }
        goto L_8010AB08;
    L_8010AAEC:;
        uint __u2 = c.T7;
        unchecked {
            // Same pop for the second region: T7 moves down 24 bytes and the six words fill T0–T5
            // in the same order.
            c.T7 = c.T7 - (uint)(0x18);
        }
        if (Pgxp.CpuTracking)
            { Addi(15, 15, unchecked((short)(0x0000 - 0x18)), c.T7, __u2); }
        ulong __l8 = c.T7;
        c.T0 = ms.ReadU32((uint)__l8);
        if (Pgxp.CpuTracking)
            { Lw(8, (uint)__l8, c.T0); }
        ulong __l9 = c.T7 + 0x00000004;
        c.T1 = ms.ReadU32((uint)__l9);
        if (Pgxp.CpuTracking)
            { Lw(9, (uint)__l9, c.T1); }
        ulong __l10 = c.T7 + 0x00000008;
        c.T2 = ms.ReadU32((uint)__l10);
        if (Pgxp.CpuTracking)
            { Lw(10, (uint)__l10, c.T2); }
        ulong __l11 = c.T7 + 0x0000000C;
        c.T3 = ms.ReadU32((uint)__l11);
        if (Pgxp.CpuTracking)
            { Lw(11, (uint)__l11, c.T3); }
        ulong __l12 = c.T7 + 0x00000010;
        c.T4 = ms.ReadU32((uint)__l12);
        if (Pgxp.CpuTracking)
            { Lw(12, (uint)__l12, c.T4); }
        ulong __l13 = c.T7 + 0x00000014;
        c.T5 = ms.ReadU32((uint)__l13);
        if (Pgxp.CpuTracking)
            { Lw(13, (uint)__l13, c.T5); }
    L_8010AB08:;
        ulong __l14 = c.S0 + 0x000000BC;
        // Re-read at every record, so a zero or negative word at S0+0xBC, written by anything
        // called during the walk, stops it before the next record.
        c.S2 = ms.ReadU32((uint)__l14);
        if (Pgxp.CpuTracking)
            { Lw(18, (uint)__l14, c.S2); }
        // Exit when the pop found no frame.
        if ((int)c.T8 < 0) {
            goto L_8010AF70;
        }
    L_8010AB14:;
        if ((int)c.S2 <= 0) {
            goto L_8010AF70;
        }
    L_8010AB1C:;
        // Opcode: the first byte of the record, zero-extended.
        c.S2 = (uint)ms.ReadU8(c.T0);
        if (Pgxp.CpuTracking)
            { Invalidate(18); }
        ulong __l15 = c.S0 + 0x00000004;
        // S3 is the jump-table base stored at S0+4; it is reloaded for every record.
        c.S3 = ms.ReadU32((uint)__l15);
        if (Pgxp.CpuTracking)
            { Lw(19, (uint)__l15, c.S3); }
        uint __tu2 = c.S2;
        // Only opcodes 0–12 are dispatched; 13 and above shift S2 but then just pop the next
        // frame, so such records are skipped.
        c.S4 = c.S2 < 0x0000000D ? 1u : 0u;
        if (Pgxp.CpuTracking)
            { Sltiu(20, 18, 0x000D, c.S4, __tu2); }
        if (c.S4 == 0u) {
            uint __tu3 = c.S2;
            c.S2 = c.S2 << (int)(0x00000002 & 0x1F);
            if (Pgxp.CpuTracking)
                { Sll(18, 18, 2, c.S2, __tu3); }
            goto L_8010AAB8;
        }
        uint __tu4 = c.S2;
        c.S2 = c.S2 << (int)(0x00000002 & 0x1F);
        if (Pgxp.CpuTracking)
            { Sll(18, 18, 2, c.S2, __tu4); }
    L_8010AB30:;
        uint __u3 = c.S3;
        uint __u4 = c.S2;
        unchecked {
            // Table entry address is base plus opcode times four; e.g. opcode 5 reads the word at
            // S3+20.
            c.S2 = (uint)(c.S3 + c.S2);
        }
        if (Pgxp.CpuTracking)
            { Add(18, 19, 18, c.S2, __u3, __u4); }
        ulong __l16 = c.S2;
        c.S2 = (uint)ms.ReadU32((uint)__l16);
        if (Pgxp.CpuTracking)
            { Lw(18, (uint)__l16, c.S2); }
        // The table word is a code address. Each known address jumps to its label; the addresses
        // that follow a call in this method (0x8010ACAC, 0x8010ADFC and the like) go straight to
        // the pop at L_8010AAB8, the same as finishing that call.
        switch (c.S2) {
        case 0x8010AAA4: goto L_8010AAA4;
        case 0x8010AAB8: goto L_8010AAB8;
        case 0x8010AAC4: goto L_8010AAC4;
        case 0x8010AACC: goto L_8010AACC;
        case 0x8010AAEC: goto L_8010AAEC;
        case 0x8010AB08: goto L_8010AB08;
        case 0x8010AB14: goto L_8010AB14;
        case 0x8010AB1C: goto L_8010AB1C;
        case 0x8010AB30: goto L_8010AB30;
        case 0x8010AB44: goto L_8010AB44;
        case 0x8010AB58: goto L_8010AB58;
        case 0x8010AB70: goto L_8010AB70;
        case 0x8010ABC4: goto L_8010ABC4;
        case 0x8010ABD0: goto L_8010ABD0;
        case 0x8010ABD4: goto L_8010ABD4;
        case 0x8010ABE0: goto L_8010ABE0;
        case 0x8010ABF0: goto L_8010ABF0;
        case 0x8010ABF8: goto L_8010ABF8;
        case 0x8010AC00: goto L_8010AC00;
        case 0x8010AC0C: goto L_8010AC0C;
        case 0x8010AC14: goto L_8010AC14;
        case 0x8010AC6C: goto L_8010AC6C;
        case 0x8010AC78: goto L_8010AC78;
        case 0x8010AC94: goto L_8010AC94;
        case 0x8010ACA0: goto L_8010ACA0;
        case 0x8010ACAC: goto L_8010AAB8;
        case 0x8010ACB4: goto L_8010ACB4;
        case 0x8010ACC8: goto L_8010ACC8;
        case 0x8010ACF0: goto L_8010ACF0;
        case 0x8010ACF8: goto L_8010ACF8;
        case 0x8010AD00: goto L_8010AD00;
        case 0x8010AD0C: goto L_8010AD0C;
        case 0x8010AD14: goto L_8010AD14;
        case 0x8010AD28: goto L_8010AD28;
        case 0x8010AD74: goto L_8010AD74;
        case 0x8010ADA8: goto L_8010ADA8;
        case 0x8010ADB0: goto L_8010ADB0;
        case 0x8010ADB8: goto L_8010ADB8;
        case 0x8010ADC4: goto L_8010ADC4;
        case 0x8010ADCC: goto L_8010ADCC;
        case 0x8010ADE0: goto L_8010ADE0;
        case 0x8010ADEC: goto L_8010ADEC;
        case 0x8010ADF4: goto L_8010ADF4;
        case 0x8010ADFC: goto L_8010AAB8;
        case 0x8010AE04: goto L_8010AE04;
        case 0x8010AE0C: goto L_8010AAB8;
        case 0x8010AE14: goto L_8010AE14;
        case 0x8010AE1C: goto L_8010AAB8;
        case 0x8010AE24: goto L_8010AE24;
        case 0x8010AE38: goto L_8010AE38;
        case 0x8010AE40: goto L_8010AE40;
        case 0x8010AE54: goto L_8010AAB8;
        case 0x8010AE5C: goto L_8010AE5C;
        case 0x8010AE70: goto L_8010AE70;
        case 0x8010AE78: goto L_8010AE78;
        case 0x8010AE8C: goto L_8010AAB8;
        case 0x8010AE94: goto L_8010AE94;
        case 0x8010AEAC: goto L_8010AEAC;
        case 0x8010AEB4: goto L_8010AEB4;
        case 0x8010AEB8: goto L_8010AEB8;
        case 0x8010AEC0: goto L_8010AEC0;
        case 0x8010AECC: goto L_8010AECC;
        case 0x8010AED4: goto L_8010AED4;
        case 0x8010AEE4: goto L_8010AEE4;
        case 0x8010AEE8: goto L_8010AEE8;
        case 0x8010AEF4: goto L_8010AEF4;
        case 0x8010AEFC: goto L_8010AAB8;
        case 0x8010AF04: goto L_8010AF04;
        case 0x8010AF18: goto L_8010AF18;
        case 0x8010AF30: goto L_8010AF30;
        case 0x8010AF38: goto L_8010AF38;
        case 0x8010AF44: goto L_8010AF44;
        case 0x8010AF58: goto L_8010AF58;
        case 0x8010AF60: goto L_8010AF60;
        case 0x8010AF68: goto L_8010AF68;
        case 0x8010AF70: goto L_8010AF70;
        default:
            // Any other address goes to Dispatcher.Call and this method returns at once, without
            // reaching L_8010AF70.
            Dispatcher.Call(c, m, c.S2);
            return;
        }
    L_8010AB44:;
        // Handler at L_8010AB44: byte +0x15 holds flags and byte +0x14 the number of words to
        // visit.
        c.S1 = (uint)ms.ReadU8(c.T0 + 0x00000015);
        if (Pgxp.CpuTracking)
            { Invalidate(17); }
        ulong __l17 = c.T0 + 0x00000014;
        c.S2 = (uint)ms.ReadU8((uint)__l17);
        if (Pgxp.CpuTracking)
            { Invalidate(18); }
        uint __u5 = c.S1;
        c.S3 = c.S1 & 1u;
        if (Pgxp.CpuTracking)
            { Andi(19, 17, 0x0001, c.S3, __u5); }
        // Flag bit 0 set skips the record entirely.
        if (c.S3 != 0u) {
            uint __u6a = c.S1;
            c.S4 = c.S1 & 0x00000004u;
            if (Pgxp.CpuTracking)
                { Andi(20, 17, 0x0004, c.S4, __u6a); }
            goto L_8010AAB8;
        }
        uint __u6 = c.S1;
        // Bit 2 is kept in S4; at L_8010ABD4 it makes the words be visited even when the range
        // test below fails.
        c.S4 = c.S1 & 0x00000004u;
        if (Pgxp.CpuTracking)
            { Andi(20, 17, 0x0004, c.S4, __u6); }
    L_8010AB58:;
        ulong __l18 = c.T0 + 0x00000010;
        // S5, the word at +0x10, is the limit for the range test; S6 points at the three-word
        // vector at +4.
        c.S5 = ms.ReadU32((uint)__l18);
        if (Pgxp.CpuTracking)
            { Lw(21, (uint)__l18, c.S5); }
        uint __l19 = c.T0;
        c.S6 = (uint)(c.T0 + 0x00000004);
        if (Pgxp.CpuTracking)
            { Addi(22, 8, unchecked((short)0x0004), c.S6, __l19); }
        c.V1 = 0xB504u;
        if (Pgxp.CpuTracking)
            { Ori(3, 0, 0xB504, c.V1, 0); }
        uint __u7 = c.S5;
        uint __u8 = c.V1;
        c.S7 = (int)c.S5 < (int)c.V1 ? 1u : 0u;
        if (Pgxp.CpuTracking)
            { Slt(23, 21, 3, c.S7, __u7, __u8); }
        // When S5 is not below 0xB504 (signed compare) V0 is already 1 and the range test is
        // skipped, so the record passes.
        if (c.S7 == 0u) {
            c.V0 = 0x00000001;
            if (Pgxp.CpuTracking)
                { Ori(2, 0, 0x0001, c.V0, 0); }
            goto L_8010ABD4;
        }
        c.V0 = 0x00000001;
        if (Pgxp.CpuTracking)
            { Ori(2, 0, 0x0001, c.V0, 0); }
    L_8010AB70:;
        ulong __l20 = c.S6;
        c.S7 = ms.ReadU32((uint)__l20);
        if (Pgxp.CpuTracking)
            { Lw(23, (uint)__l20, c.S7); }
        ulong __l21 = c.S6 + 0x00000004;
        c.V1 = ms.ReadU32((uint)__l21);
        if (Pgxp.CpuTracking)
            { Lw(3, (uint)__l21, c.V1); }
        ulong __l22 = c.S6 + 0x00000008;
        c.A0 = ms.ReadU32((uint)__l22);
        if (Pgxp.CpuTracking)
            { Lw(4, (uint)__l22, c.A0); }
        uint __u9 = c.S7;
        uint __u10 = c.T1;
        unchecked {
            // The record's vector minus the carried vector T1–T3, one component per register, then
            // written as Gte inputs 9–11.
            c.S7 = c.S7 - c.T1;
        }
        if (Pgxp.CpuTracking)
            { Sub(23, 23, 9, c.S7, __u9, __u10); }
        uint __u11 = c.V1;
        uint __u12 = c.T2;
        unchecked {
            c.V1 = c.V1 - c.T2;
        }
        if (Pgxp.CpuTracking)
            { Sub(3, 3, 10, c.V1, __u11, __u12); }
        uint __u13 = c.A0;
        uint __u14 = c.T3;
        unchecked {
            c.A0 = c.A0 - c.T3;
        }
        if (Pgxp.CpuTracking)
            { Sub(4, 4, 11, c.A0, __u13, __u14); }
        Gte.Write(9, c.S7);
        if (Pgxp.CpuTracking)
            { Mtc2(9, 23, c.S7); }
        Gte.Write(10, c.V1);
        if (Pgxp.CpuTracking)
            { Mtc2(10, 3, c.V1); }
        Gte.Write(11, c.A0);
        if (Pgxp.CpuTracking)
            { Mtc2(11, 4, c.A0); }
        // Sqr runs on those inputs; its three results are read back from Gte registers 25–27 and
        // summed below.
        Gte.Sqr(0, true);
        uint __u15 = c.S5;
        uint __u16 = c.S5;
        // S5 times S5 as a 64-bit signed product; only the low word, LO, is kept as V1.
        long __prod0 = (long)(int)__u15 * (long)(int)__u16;
        c.LO = (uint)__prod0;
        c.HI = (uint)(__prod0 >> 32);
        if (Pgxp.CpuTracking)
            { Mult(21, 21, c.HI, c.LO, __u15, __u16, true); }
        ulong __l23 = c.S0 + 0x0000000C;
        // S7 is an extra allowance from the word at S0+0xC, added to S5 squared.
        c.S7 = ms.ReadU32((uint)__l23);
        if (Pgxp.CpuTracking)
            { Lw(23, (uint)__l23, c.S7); }
        c.V1 = c.LO;
        if (Pgxp.CpuTracking)
            { Mflo(3, c.V1, c.LO); }
        // V0 is cleared: the record now fails unless the comparison below sets it back to 1.
        c.V0 = 0;
        if (Pgxp.CpuTracking)
            { Move(2, 0, c.V0); }
        c.A0 = Gte.Read(25);
        if (Pgxp.CpuTracking)
            { Mfc2(4, 25, c.A0); }
        c.A1 = Gte.Read(26);
        if (Pgxp.CpuTracking)
            { Mfc2(5, 26, c.A1); }
        c.A2 = Gte.Read(27);
        if (Pgxp.CpuTracking)
            { Mfc2(6, 27, c.A2); }
        uint __u17 = c.A0;
        uint __u18 = c.A1;
        unchecked {
            c.A0 = c.A0 + c.A1;
        }
        if (Pgxp.CpuTracking)
            { Add(4, 4, 5, c.A0, __u17, __u18); }
        uint __u19 = c.A2;
        uint __u20 = c.A0;
        unchecked {
            // A2 is the sum of the three Sqr results.
            c.A2 = c.A2 + c.A0;
        }
        if (Pgxp.CpuTracking)
            { Add(6, 6, 4, c.A2, __u19, __u20); }
        // A sum that reads as negative fails the test, leaving V0 at 0.
        if ((int)c.A2 < 0) {
            uint __u21 = c.S7;
            uint __u22 = c.V1;
            unchecked {
                c.V1 = c.S7 + c.V1;
            }
            if (Pgxp.CpuTracking)
                { Add(3, 23, 3, c.V1, __u21, __u22); }
            goto L_8010ABD4;
        }
        uint __u23 = c.S7;
        uint __u24 = c.V1;
        unchecked {
            c.V1 = c.S7 + c.V1;
        }
        if (Pgxp.CpuTracking)
            { Add(3, 23, 3, c.V1, __u23, __u24); }
    L_8010ABC4:;
        uint __u25 = c.V1;
        uint __u26 = c.A2;
        // Pass when S5*S5 plus the allowance is not less than the sum: S5 = 100 with allowance 0
        // gives 10000, so a sum of 9000 passes and 12000 fails.
        c.V1 = (int)c.V1 < (int)c.A2 ? 1u : 0u;
        if (Pgxp.CpuTracking)
            { Slt(3, 3, 6, c.V1, __u25, __u26); }
        if (c.V1 != 0u) {
            goto L_8010ABD4;
        }
    L_8010ABD0:;
        c.V0 = 0x00000001;
        if (Pgxp.CpuTracking)
            { Ori(2, 0, 0x0001, c.V0, 0); }
    L_8010ABD4:;
        uint __u27 = c.V0;
        uint __u28 = c.S4;
        // Visit the words if the test passed or flag bit 2 is set; otherwise pop the next frame.
        c.S7 = __u27 | __u28;
        if (Pgxp.CpuTracking)
            { Bitwise(23, 2, 20, c.S7, __u27, __u28); }
        if (c.S7 == 0u) {
            uint __l24a = c.T0;
            c.S6 = (uint)(c.T0 + 0x00000018);
            if (Pgxp.CpuTracking)
                { Addi(22, 8, unchecked((short)0x0018), c.S6, __l24a); }
            goto L_8010AAB8;
        }
        uint __l24 = c.T0;
        // S6 points at the word list starting at +0x18.
        c.S6 = (uint)(c.T0 + 0x00000018);
        if (Pgxp.CpuTracking)
            { Addi(22, 8, unchecked((short)0x0018), c.S6, __l24); }
    L_8010ABE0:;
        ulong __l25 = c.T0 + 0x00000002;
        // A nonzero halfword at +2 rebuilds T5 from it and the byte at +0x16; zero leaves T5 as
        // popped.
        c.S3 = ms.ReadU16((uint)__l25);
        if (Pgxp.CpuTracking)
            { Lh(19, (uint)__l25, c.S3); }
        c.S4 = (uint)ms.ReadU8(c.T0 + 0x00000016);
        if (Pgxp.CpuTracking)
            { Invalidate(20); }
        if (c.S3 == 0u) {
            goto L_8010ABF8;
        }
    L_8010ABF0:;
        uint __u29 = c.S3;
        c.S3 = c.S3 << (int)(0x00000010 & 0x1F);
        if (Pgxp.CpuTracking)
            { Sll(19, 19, 16, c.S3, __u29); }
        uint __u30 = c.S3;
        uint __u31 = c.S4;
        // High half from the halfword, low bits from the byte: halfword 0x0012 and byte 0x34 give
        // T5 = 0x00120034.
        c.T5 = __u30 | __u31;
        if (Pgxp.CpuTracking)
            { Bitwise(13, 19, 20, c.T5, __u30, __u31); }
    L_8010ABF8:;
        ExecutionTrace.Block(0x8010ABF8);
        Interrupts.Poll(c, m);
        // The count is checked before each call, so a count of 3 gives three calls on the words at
        // S6, S6+4 and S6+8, and 0 gives none.
        if ((int)c.S2 <= 0) {
            ulong __l27 = c.S6;
            c.A0 = ms.ReadU32((uint)__l27);
            if (Pgxp.CpuTracking)
                { Lw(4, (uint)__l27, c.A0); }
            goto L_8010AAB8;
        }
        ulong __l28 = c.S6;
        c.A0 = ms.ReadU32((uint)__l28);
        if (Pgxp.CpuTracking)
            { Lw(4, (uint)__l28, c.A0); }
    L_8010AC00:;
        uint __u32 = c.S2;
        unchecked {
            // S2 and S6 carry the loop across the call, so they must come back from func_8010AF80
            // unchanged.
            c.S2 = c.S2 - 1;
        }
        if (Pgxp.CpuTracking)
            { Addi(18, 18, unchecked((short)0xFFFF), c.S2, __u32); }
        c.RA = 0x8010AC0C;
        if (Pgxp.CpuTracking)
            { Const(31, c.RA); }
        func_8010AF80(c, m);
    L_8010AC0C:;
        uint __l29 = c.S6;
        unchecked {
            c.S6 = (uint)(c.S6 + 0x00000004);
        }
        if (Pgxp.CpuTracking)
            { Addi(22, 22, unchecked((short)0x0004), c.S6, __l29); }
        goto L_8010ABF8;
    L_8010AC14:;
        ulong __l30 = c.T0 + 0x00000004;
        // Handler at L_8010AC14: the record's vector at +4 minus the carried T1–T3, scaled down
        // before squaring.
        c.S1 = ms.ReadU32((uint)__l30);
        if (Pgxp.CpuTracking)
            { Lw(17, (uint)__l30, c.S1); }
        ulong __l31 = c.T0 + 0x00000008;
        c.S2 = ms.ReadU32((uint)__l31);
        if (Pgxp.CpuTracking)
            { Lw(18, (uint)__l31, c.S2); }
        ulong __l32 = c.T0 + 0x0000000C;
        c.S3 = ms.ReadU32((uint)__l32);
        if (Pgxp.CpuTracking)
            { Lw(19, (uint)__l32, c.S3); }
        uint __u33 = c.S1;
        uint __u34 = c.T1;
        unchecked {
            c.S1 = c.S1 - c.T1;
        }
        if (Pgxp.CpuTracking)
            { Sub(17, 17, 9, c.S1, __u33, __u34); }
        uint __u35 = c.S2;
        uint __u36 = c.T2;
        unchecked {
            c.S2 = c.S2 - c.T2;
        }
        if (Pgxp.CpuTracking)
            { Sub(18, 18, 10, c.S2, __u35, __u36); }
        uint __u37 = c.S3;
        uint __u38 = c.T3;
        unchecked {
            c.S3 = c.S3 - c.T3;
        }
        if (Pgxp.CpuTracking)
            { Sub(19, 19, 11, c.S3, __u37, __u38); }
        uint __u39 = c.T4;
        // The high half of T4 is the shift: T4 = 0x00030005 shifts each difference right by 3, so
        // 64 becomes 8 and -64 becomes -8.
        c.S4 = (uint)c.T4 >> (int)(0x00000010 & 0x1F);
        if (Pgxp.CpuTracking)
            { Srl(20, 12, 16, c.S4, __u39); }
        uint __u40 = c.S4;
        uint __u41 = c.S1;
        c.S1 = (uint)((int)__u41 >> (int)(__u40 & 31));
        if (Pgxp.CpuTracking)
            { Sra(17, 17, (int)__u40 & 31, c.S1, __u41); }
        uint __u42 = c.S4;
        uint __u43 = c.S2;
        c.S2 = (uint)((int)__u43 >> (int)(__u42 & 31));
        if (Pgxp.CpuTracking)
            { Sra(18, 18, (int)__u42 & 31, c.S2, __u43); }
        uint __u44 = c.S4;
        uint __u45 = c.S3;
        c.S3 = (uint)((int)__u45 >> (int)(__u44 & 31));
        if (Pgxp.CpuTracking)
            { Sra(19, 19, (int)__u44 & 31, c.S3, __u45); }
        Gte.Write(9, c.S1);
        if (Pgxp.CpuTracking)
            { Mtc2(9, 17, c.S1); }
        Gte.Write(10, c.S2);
        if (Pgxp.CpuTracking)
            { Mtc2(10, 18, c.S2); }
        Gte.Write(11, c.S3);
        if (Pgxp.CpuTracking)
            { Mtc2(11, 19, c.S3); }
        Gte.Sqr(0, true);
        ulong __l33 = c.T0 + 0x00000010;
        c.S2 = ms.ReadU32((uint)__l33);
        if (Pgxp.CpuTracking)
            { Lw(18, (uint)__l33, c.S2); }
        uint __l34 = c.T0;
        // S3 walks the entry list at +0x14; the count at +0x10 is raised by one because the loop
        // decrements before testing, so a count of N examines N entries.
        c.S3 = (uint)(c.T0 + 0x00000014);
        if (Pgxp.CpuTracking)
            { Addi(19, 8, unchecked((short)0x0014), c.S3, __l34); }
        uint __u46 = c.S2;
        unchecked {
            c.S2 = c.S2 + 1;
        }
        if (Pgxp.CpuTracking)
            { Addi(18, 18, unchecked((short)0x0001), c.S2, __u46); }
        c.S1 = Gte.Read(25);
        if (Pgxp.CpuTracking)
            { Mfc2(17, 25, c.S1); }
        c.S4 = Gte.Read(26);
        if (Pgxp.CpuTracking)
            { Mfc2(20, 26, c.S4); }
        c.S5 = Gte.Read(27);
        if (Pgxp.CpuTracking)
            { Mfc2(21, 27, c.S5); }
        uint __u47 = c.S1;
        uint __u48 = c.S4;
        unchecked {
            c.S1 = c.S1 + c.S4;
        }
        if (Pgxp.CpuTracking)
            { Add(17, 17, 20, c.S1, __u47, __u48); }
        uint __u49 = c.S1;
        uint __u50 = c.S5;
        unchecked {
            // S1 is the summed Sqr result, used as an unsigned key against the range entries.
            c.S1 = c.S1 + c.S5;
        }
        if (Pgxp.CpuTracking)
            { Add(17, 17, 21, c.S1, __u49, __u50); }
    L_8010AC6C:;
        ExecutionTrace.Block(0x8010AC6C);
        Interrupts.Poll(c, m);
        uint __u51 = c.S2;
        unchecked {
            c.S2 = c.S2 - 1;
        }
        if (Pgxp.CpuTracking)
            { Addi(18, 18, unchecked((short)0xFFFF), c.S2, __u51); }
        // Running out of entries without a match pops the next frame.
        if ((int)c.S2 <= 0) {
            goto L_8010AAB8;
        }
    L_8010AC78:;
        ulong __l35 = c.S3;
        c.S6 = ms.ReadU32((uint)__l35);
        if (Pgxp.CpuTracking)
            { Lw(22, (uint)__l35, c.S6); }
        // Each list word points at an entry: word 0 is the upper bound, word 4 the lower bound and
        // word 8 the value to visit.
        ulong __l36 = c.S6 + 0x00000004;
        c.S4 = ms.ReadU32((uint)__l36);
        if (Pgxp.CpuTracking)
            { Lw(20, (uint)__l36, c.S4); }
        ulong __l37 = c.S6;
        c.S5 = ms.ReadU32((uint)__l37);
        if (Pgxp.CpuTracking)
            { Lw(21, (uint)__l37, c.S5); }
        uint __u52 = c.S1;
        uint __u53 = c.S4;
        // Entries whose lower bound is above S1 are skipped; both comparisons are unsigned.
        c.S4 = c.S1 < c.S4 ? 1u : 0u;
        if (Pgxp.CpuTracking)
            { Sltu(20, 17, 20, c.S4, __u52, __u53); }
        if (c.S4 != 0u) {
            uint __u54 = c.S3;
            unchecked {
                c.S3 = (uint)(c.S3 + 0x00000004);
            }
            if (Pgxp.CpuTracking)
                { Addi(19, 19, unchecked((short)0x0004), c.S3, __u54); }
            goto L_8010AC6C;
        }
        uint __u55 = c.S3;
        unchecked {
            c.S3 = (uint)(c.S3 + 0x00000004);
        }
        if (Pgxp.CpuTracking)
            { Addi(19, 19, unchecked((short)0x0004), c.S3, __u55); }
    L_8010AC94:;
        uint __u56 = c.S1;
        uint __u57 = c.S5;
        // Match when S1 is also below the upper bound: with S1 = 500, an entry with bounds 200 and
        // 1000 matches, while one with bounds 600 and 1000 is skipped.
        c.S5 = c.S1 < c.S5 ? 1u : 0u;
        if (Pgxp.CpuTracking)
            { Sltu(21, 17, 21, c.S5, __u56, __u57); }
        if (c.S5 == 0u) {
            goto L_8010AC6C;
        }
    L_8010ACA0:;
        ulong __l38 = c.S6 + 0x00000008;
        c.A0 = ms.ReadU32((uint)__l38);
        if (Pgxp.CpuTracking)
            { Lw(4, (uint)__l38, c.A0); }
        c.RA = 0x8010ACAC;
        if (Pgxp.CpuTracking)
            { Const(31, c.RA); }
        // Only the first matching entry is visited; the walk then pops the next frame.
        func_8010AF80(c, m);
        goto L_8010AAB8;
    L_8010ACB4:;
        // Handler at L_8010ACB4: flags at +0x13 and word count at +0x12; bit 0 skips the record.
        c.S1 = (uint)ms.ReadU8(c.T0 + 0x00000013);
        if (Pgxp.CpuTracking)
            { Invalidate(17); }
        ulong __l39 = c.T0 + 0x00000012;
        c.S2 = (uint)ms.ReadU8((uint)__l39);
        if (Pgxp.CpuTracking)
            { Invalidate(18); }
        uint __u58 = c.S1;
        c.S3 = c.S1 & 1u;
        if (Pgxp.CpuTracking)
            { Andi(19, 17, 0x0001, c.S3, __u58); }
        if (c.S3 != 0u) {
            goto L_8010AAB8;
        }
    L_8010ACC8:;
        ulong __l40 = c.T0 + 0x00000004;
        c.S4 = ms.ReadU32((uint)__l40);
        if (Pgxp.CpuTracking)
            { Lw(20, (uint)__l40, c.S4); }
        ulong __l41 = c.T0 + 0x00000008;
        c.S5 = ms.ReadU32((uint)__l41);
        if (Pgxp.CpuTracking)
            { Lw(21, (uint)__l41, c.S5); }
        ulong __l42 = c.T0 + 0x0000000C;
        c.S6 = ms.ReadU32((uint)__l42);
        if (Pgxp.CpuTracking)
            { Lw(22, (uint)__l42, c.S6); }
        uint __u59 = c.T1;
        uint __u60 = c.S4;
        unchecked {
            // The record's vector at +4 is subtracted from T1–T3 themselves, so every word visited
            // below sees the offset vector.
            c.T1 = c.T1 - c.S4;
        }
        if (Pgxp.CpuTracking)
            { Sub(9, 9, 20, c.T1, __u59, __u60); }
        uint __u61 = c.T2;
        uint __u62 = c.S5;
        unchecked {
            c.T2 = c.T2 - c.S5;
        }
        if (Pgxp.CpuTracking)
            { Sub(10, 10, 21, c.T2, __u61, __u62); }
        uint __u63 = c.T3;
        uint __u64 = c.S6;
        unchecked {
            c.T3 = c.T3 - c.S6;
        }
        if (Pgxp.CpuTracking)
            { Sub(11, 11, 22, c.T3, __u63, __u64); }
        ulong __l43 = c.T0 + 0x00000002;
        c.S3 = ms.ReadU16((uint)__l43);
        if (Pgxp.CpuTracking)
            { Lh(19, (uint)__l43, c.S3); }
        ulong __l44 = c.T0 + 0x00000010;
        c.S4 = ms.ReadU16((uint)__l44);
        if (Pgxp.CpuTracking)
            { Lh(20, (uint)__l44, c.S4); }
        // T5 is rebuilt only from a nonzero halfword at +2, here with the halfword at +0x10 as the
        // low part; the word list starts at +0x14.
        if (c.S3 == 0u) {
            uint __l45 = c.T0;
            c.S6 = (uint)(c.T0 + 0x00000014);
            if (Pgxp.CpuTracking)
                { Addi(22, 8, unchecked((short)0x0014), c.S6, __l45); }
            goto L_8010ACF8;
        }
        uint __l46 = c.T0;
        c.S6 = (uint)(c.T0 + 0x00000014);
        if (Pgxp.CpuTracking)
            { Addi(22, 8, unchecked((short)0x0014), c.S6, __l46); }
    L_8010ACF0:;
        uint __u65 = c.S3;
        c.S3 = c.S3 << (int)(0x00000010 & 0x1F);
        if (Pgxp.CpuTracking)
            { Sll(19, 19, 16, c.S3, __u65); }
        uint __u66 = c.S3;
        uint __u67 = c.S4;
        c.T5 = __u66 | __u67;
        if (Pgxp.CpuTracking)
            { Bitwise(13, 19, 20, c.T5, __u66, __u67); }
    L_8010ACF8:;
        ExecutionTrace.Block(0x8010ACF8);
        Interrupts.Poll(c, m);
        if ((int)c.S2 <= 0) {
            ulong __l47 = c.S6;
            c.A0 = ms.ReadU32((uint)__l47);
            if (Pgxp.CpuTracking)
                { Lw(4, (uint)__l47, c.A0); }
            goto L_8010AAB8;
        }
        ulong __l48 = c.S6;
        c.A0 = ms.ReadU32((uint)__l48);
        if (Pgxp.CpuTracking)
            { Lw(4, (uint)__l48, c.A0); }
    L_8010AD00:;
        uint __u68 = c.S2;
        unchecked {
            c.S2 = c.S2 - 1;
        }
        if (Pgxp.CpuTracking)
            { Addi(18, 18, unchecked((short)0xFFFF), c.S2, __u68); }
        c.RA = 0x8010AD0C;
        if (Pgxp.CpuTracking)
            { Const(31, c.RA); }
        func_8010AF80(c, m);
    L_8010AD0C:;
        uint __l49 = c.S6;
        unchecked {
            c.S6 = (uint)(c.S6 + 0x00000004);
        }
        if (Pgxp.CpuTracking)
            { Addi(22, 22, unchecked((short)0x0004), c.S6, __l49); }
        goto L_8010ACF8;
    L_8010AD14:;
        // Handler at L_8010AD14: flags at +0x27, word count at +0x26, bit 0 skips the record.
        c.S1 = (uint)ms.ReadU8(c.T0 + 0x00000027);
        if (Pgxp.CpuTracking)
            { Invalidate(17); }
        ulong __l50 = c.T0 + 0x00000026;
        c.S2 = (uint)ms.ReadU8((uint)__l50);
        if (Pgxp.CpuTracking)
            { Invalidate(18); }
        uint __u69 = c.S1;
        c.S3 = c.S1 & 1u;
        if (Pgxp.CpuTracking)
            { Andi(19, 17, 0x0001, c.S3, __u69); }
        if (c.S3 != 0u) {
            goto L_8010AAB8;
        }
    L_8010AD28:;
        ulong __l51 = c.T0 + 0x00000018;
        c.S4 = ms.ReadU32((uint)__l51);
        if (Pgxp.CpuTracking)
            { Lw(20, (uint)__l51, c.S4); }
        ulong __l52 = c.T0 + 0x0000001C;
        c.S5 = ms.ReadU32((uint)__l52);
        if (Pgxp.CpuTracking)
            { Lw(21, (uint)__l52, c.S5); }
        ulong __l53 = c.T0 + 0x00000020;
        c.S6 = ms.ReadU32((uint)__l53);
        if (Pgxp.CpuTracking)
            { Lw(22, (uint)__l53, c.S6); }
        uint __u70 = c.T1;
        uint __u71 = c.S4;
        // A0–A2 hold the carried vector minus the vector at +0x18, passed to func_8010AFDC below.
        c.A0 = c.T1 - c.S4;
        if (Pgxp.CpuTracking)
            { Sub(4, 9, 20, c.A0, __u70, __u71); }
        uint __u72 = c.T2;
        uint __u73 = c.S5;
        c.A1 = c.T2 - c.S5;
        if (Pgxp.CpuTracking)
            { Sub(5, 10, 21, c.A1, __u72, __u73); }
        uint __u74 = c.T3;
        uint __u75 = c.S6;
        c.A2 = c.T3 - c.S6;
        if (Pgxp.CpuTracking)
            { Sub(6, 11, 22, c.A2, __u74, __u75); }
        uint __l54 = c.T0;
        c.S4 = (uint)(c.T0 + 0x00000004);
        if (Pgxp.CpuTracking)
            { Addi(20, 8, unchecked((short)0x0004), c.S4, __l54); }
        ulong __l55 = c.S4;
        c.S3 = ms.ReadU32((uint)__l55);
        if (Pgxp.CpuTracking)
            { Lw(19, (uint)__l55, c.S3); }
        ulong __l56 = c.S4 + 0x00000004;
        c.S5 = ms.ReadU32((uint)__l56);
        if (Pgxp.CpuTracking)
            { Lw(21, (uint)__l56, c.S5); }
        ulong __l57 = c.S4 + 0x00000008;
        c.S6 = ms.ReadU32((uint)__l57);
        if (Pgxp.CpuTracking)
            { Lw(22, (uint)__l57, c.S6); }
        ulong __l58 = c.S4 + 0x0000000C;
        c.S7 = ms.ReadU32((uint)__l58);
        if (Pgxp.CpuTracking)
            { Lw(23, (uint)__l58, c.S7); }
        ulong __l59 = c.S4 + 0x00000010;
        c.V0 = ms.ReadU32((uint)__l59);
        if (Pgxp.CpuTracking)
            { Lw(2, (uint)__l59, c.V0); }
        // The five words at +4 through +0x14 go into Gte control registers 0–4 before the call.
        Gte.WriteControl(0, c.S3);
        Gte.WriteControl(1, c.S5);
        Gte.WriteControl(2, c.S6);
        Gte.WriteControl(3, c.S7);
        Gte.WriteControl(4, c.V0);
        uint __l60 = c.T0;
        c.S7 = (uint)(c.T0 + 0x00000004);
        if (Pgxp.CpuTracking)
            { Addi(23, 8, unchecked((short)0x0004), c.S7, __l60); }
        c.RA = 0x8010AD74;
        if (Pgxp.CpuTracking)
            { Const(31, c.RA); }
        // S4, set to T0+4 above, is stored after this call, so it must survive func_8010AFDC.
        func_8010AFDC(c, m);
    L_8010AD74:;
        // The results in V0, V1 and A3 replace T1–T3 for everything visited from this record.
        c.T1 = c.V0;
        if (Pgxp.CpuTracking)
            { Move(9, 2, c.T1); }
        c.T2 = c.V1;
        if (Pgxp.CpuTracking)
            { Move(10, 3, c.T2); }
        c.T3 = c.A3;
        if (Pgxp.CpuTracking)
            { Move(11, 7, c.T3); }
        ulong __l61 = c.S0 + 0x00000020;
        c.S3 = ms.ReadU32((uint)__l61);
        if (Pgxp.CpuTracking)
            { Lw(19, (uint)__l61, c.S3); }
        uint __u76 = c.T4;
        // Stores T0+4 into a word table whose base is at S0+0x20, indexed by the low half of T4:
        // with T4 = 0x00020003 the store goes to base+12 and T4 becomes 0x00020004.
        c.S6 = c.T4 & 0x0000FFFFu;
        if (Pgxp.CpuTracking)
            { Andi(22, 12, 0xFFFF, c.S6, __u76); }
        uint __u77 = c.S6;
        c.S5 = c.S6 << (int)(0x00000002 & 0x1F);
        if (Pgxp.CpuTracking)
            { Sll(21, 22, 2, c.S5, __u77); }
        uint __u78 = c.S5;
        uint __u79 = c.S3;
        unchecked {
            c.S5 = c.S5 + c.S3;
        }
        if (Pgxp.CpuTracking)
            { Add(21, 21, 19, c.S5, __u78, __u79); }
        uint __s80 = c.S5;
        ms.WriteU32((uint)(__s80), (uint)(c.S4));
        if (Pgxp.CpuTracking)
            { Sw(20, (uint)(c.S5), c.S4); }
        uint __u81 = c.T4;
        unchecked {
            // The increment is on the whole word, so a low half of 0xFFFF carries into the shift
            // in the high half.
            c.T4 = c.T4 + 0x00000001;
        }
        if (Pgxp.CpuTracking)
            { Addi(12, 12, unchecked((short)0x0001), c.T4, __u81); }
        ulong __l62 = c.T0 + 0x00000002;
        c.S3 = ms.ReadU16((uint)__l62);
        if (Pgxp.CpuTracking)
            { Lh(19, (uint)__l62, c.S3); }
        ulong __l63 = c.T0 + 0x00000024;
        c.S4 = ms.ReadU16((uint)__l63);
        if (Pgxp.CpuTracking)
            { Lh(20, (uint)__l63, c.S4); }
        if (c.S3 == 0u) {
            uint __l64 = c.T0;
            // T5 is rebuilt from the halfwords at +2 and +0x24, and the word list starts at +0x28.
            c.S6 = (uint)(c.T0 + 0x00000028);
            if (Pgxp.CpuTracking)
                { Addi(22, 8, unchecked((short)0x0028), c.S6, __l64); }
            goto L_8010ADB0;
        }
        uint __l65 = c.T0;
        c.S6 = (uint)(c.T0 + 0x00000028);
        if (Pgxp.CpuTracking)
            { Addi(22, 8, unchecked((short)0x0028), c.S6, __l65); }
    L_8010ADA8:;
        uint __u82 = c.S3;
        c.S3 = c.S3 << (int)(0x00000010 & 0x1F);
        if (Pgxp.CpuTracking)
            { Sll(19, 19, 16, c.S3, __u82); }
        uint __u83 = c.S3;
        uint __u84 = c.S4;
        c.T5 = __u83 | __u84;
        if (Pgxp.CpuTracking)
            { Bitwise(13, 19, 20, c.T5, __u83, __u84); }
    L_8010ADB0:;
        ExecutionTrace.Block(0x8010ADB0);
        Interrupts.Poll(c, m);
        if ((int)c.S2 <= 0) {
            ulong __l66 = c.S6;
            c.A0 = ms.ReadU32((uint)__l66);
            if (Pgxp.CpuTracking)
                { Lw(4, (uint)__l66, c.A0); }
            goto L_8010AAB8;
        }
        ulong __l67 = c.S6;
        c.A0 = ms.ReadU32((uint)__l67);
        if (Pgxp.CpuTracking)
            { Lw(4, (uint)__l67, c.A0); }
    L_8010ADB8:;
        uint __u85 = c.S2;
        unchecked {
            c.S2 = c.S2 - 1;
        }
        if (Pgxp.CpuTracking)
            { Addi(18, 18, unchecked((short)0xFFFF), c.S2, __u85); }
        c.RA = 0x8010ADC4;
        if (Pgxp.CpuTracking)
            { Const(31, c.RA); }
        func_8010AF80(c, m);
    L_8010ADC4:;
        uint __l68 = c.S6;
        unchecked {
            c.S6 = (uint)(c.S6 + 0x00000004);
        }
        if (Pgxp.CpuTracking)
            { Addi(22, 22, unchecked((short)0x0004), c.S6, __l68); }
        goto L_8010ADB0;
    L_8010ADCC:;
        // Handler at L_8010ADCC: a byte of 1 at +7 skips the record; otherwise the signed byte at
        // +5 chooses the method to call.
        c.S1 = (uint)ms.ReadU8(c.T0 + 0x00000007);
        if (Pgxp.CpuTracking)
            { Invalidate(17); }
        // Sign-extended, so a stored 0xFE reads as -2 and matches S3.
        c.S2 = (uint)(sbyte)ms.ReadU8(c.T0 + 0x00000005);
        if (Pgxp.CpuTracking)
            { Invalidate(18); }
        c.S4 = 0x00000001;
        if (Pgxp.CpuTracking)
            { Ori(20, 0, 0x0001, c.S4, 0); }
        if (c.S1 == c.S4) {
            c.S3 = 0xFFFFFFFE;
            if (Pgxp.CpuTracking)
                { Const(19, c.S3); }
            goto L_8010AAB8;
        }
        c.S3 = 0xFFFFFFFE;
        if (Pgxp.CpuTracking)
            { Const(19, c.S3); }
    L_8010ADE0:;
        ulong __l69 = c.S0 + 0x000000C4;
        c.S4 = ms.ReadU32((uint)__l69);
        if (Pgxp.CpuTracking)
            { Lw(20, (uint)__l69, c.S4); }
        // Any value other than -2 goes to func_8010B1AC.
        if (c.S3 != c.S2) {
            goto L_8010AE14;
        }
    L_8010ADEC:;
        // For -2, a nonzero word at S0+0xC4 picks func_8010B90C and zero picks func_8010B794; each
        // path then pops the next frame.
        if (c.S4 != 0u) {
            goto L_8010AE04;
        }
    L_8010ADF4:;
        c.RA = 0x8010ADFC;
        if (Pgxp.CpuTracking)
            { Const(31, c.RA); }
        func_8010B794(c, m);
        goto L_8010AAB8;
    L_8010AE04:;
        c.RA = 0x8010AE0C;
        if (Pgxp.CpuTracking)
            { Const(31, c.RA); }
        func_8010B90C(c, m);
        goto L_8010AAB8;
    L_8010AE14:;
        c.RA = 0x8010AE1C;
        if (Pgxp.CpuTracking)
            { Const(31, c.RA); }
        func_8010B1AC(c, m);
        goto L_8010AAB8;
    L_8010AE24:;
        // Handler at L_8010AE24: visits exactly one word, chosen by the index byte at +7 from the
        // list at +0x10; a nonzero halfword at +2 first rebuilds T5 with the halfword at +4.
        ulong __l70 = c.T0 + 0x00000002;
        c.S3 = ms.ReadU16((uint)__l70);
        if (Pgxp.CpuTracking)
            { Lh(19, (uint)__l70, c.S3); }
        ulong __l71 = c.T0 + 0x00000004;
        c.S4 = ms.ReadU16((uint)__l71);
        if (Pgxp.CpuTracking)
            { Lh(20, (uint)__l71, c.S4); }
        c.S7 = (uint)ms.ReadU8(c.T0 + 0x00000007);
        if (Pgxp.CpuTracking)
            { Invalidate(23); }
        if (c.S3 == 0u) {
            uint __l72 = c.T0;
            c.S6 = (uint)(c.T0 + 0x00000010);
            if (Pgxp.CpuTracking)
                { Addi(22, 8, unchecked((short)0x0010), c.S6, __l72); }
            goto L_8010AE40;
        }
        uint __l73 = c.T0;
        c.S6 = (uint)(c.T0 + 0x00000010);
        if (Pgxp.CpuTracking)
            { Addi(22, 8, unchecked((short)0x0010), c.S6, __l73); }
    L_8010AE38:;
        uint __u87 = c.S3;
        c.S3 = c.S3 << (int)(0x00000010 & 0x1F);
        if (Pgxp.CpuTracking)
            { Sll(19, 19, 16, c.S3, __u87); }
        uint __u88 = c.S3;
        uint __u89 = c.S4;
        c.T5 = __u88 | __u89;
        if (Pgxp.CpuTracking)
            { Bitwise(13, 19, 20, c.T5, __u88, __u89); }
    L_8010AE40:;
        uint __u90 = c.S7;
        c.S7 = c.S7 << (int)(0x00000002 & 0x1F);
        if (Pgxp.CpuTracking)
            { Sll(23, 23, 2, c.S7, __u90); }
        uint __u91 = c.S6;
        uint __u92 = c.S7;
        unchecked {
            // Index times four added to the list start: index 2 reads the word at T0+0x18.
            c.S6 = c.S6 + c.S7;
        }
        if (Pgxp.CpuTracking)
            { Add(22, 22, 23, c.S6, __u91, __u92); }
        ulong __l74 = c.S6;
        c.A0 = ms.ReadU32((uint)__l74);
        if (Pgxp.CpuTracking)
            { Lw(4, (uint)__l74, c.A0); }
        c.RA = 0x8010AE54;
        if (Pgxp.CpuTracking)
            { Const(31, c.RA); }
        func_8010AF80(c, m);
        goto L_8010AAB8;
    L_8010AE5C:;
        // Handler at L_8010AE5C: the same single-word pick, with the index byte at +0xC and the
        // list at +0x20.
        ulong __l75 = c.T0 + 0x00000002;
        c.S3 = ms.ReadU16((uint)__l75);
        if (Pgxp.CpuTracking)
            { Lh(19, (uint)__l75, c.S3); }
        ulong __l76 = c.T0 + 0x00000004;
        c.S4 = ms.ReadU16((uint)__l76);
        if (Pgxp.CpuTracking)
            { Lh(20, (uint)__l76, c.S4); }
        c.S7 = (uint)ms.ReadU8(c.T0 + 0x0000000C);
        if (Pgxp.CpuTracking)
            { Invalidate(23); }
        if (c.S3 == 0u) {
            uint __l77 = c.T0;
            c.S6 = (uint)(c.T0 + 0x00000020);
            if (Pgxp.CpuTracking)
                { Addi(22, 8, unchecked((short)0x0020), c.S6, __l77); }
            goto L_8010AE78;
        }
        uint __l78 = c.T0;
        c.S6 = (uint)(c.T0 + 0x00000020);
        if (Pgxp.CpuTracking)
            { Addi(22, 8, unchecked((short)0x0020), c.S6, __l78); }
    L_8010AE70:;
        uint __u93 = c.S3;
        c.S3 = c.S3 << (int)(0x00000010 & 0x1F);
        if (Pgxp.CpuTracking)
            { Sll(19, 19, 16, c.S3, __u93); }
        uint __u94 = c.S3;
        uint __u95 = c.S4;
        c.T5 = __u94 | __u95;
        if (Pgxp.CpuTracking)
            { Bitwise(13, 19, 20, c.T5, __u94, __u95); }
    L_8010AE78:;
        uint __u96 = c.S7;
        c.S7 = c.S7 << (int)(0x00000002 & 0x1F);
        if (Pgxp.CpuTracking)
            { Sll(23, 23, 2, c.S7, __u96); }
        uint __u97 = c.S6;
        uint __u98 = c.S7;
        unchecked {
            c.S6 = c.S6 + c.S7;
        }
        if (Pgxp.CpuTracking)
            { Add(22, 22, 23, c.S6, __u97, __u98); }
        ulong __l79 = c.S6;
        c.A0 = ms.ReadU32((uint)__l79);
        if (Pgxp.CpuTracking)
            { Lw(4, (uint)__l79, c.A0); }
        c.RA = 0x8010AE8C;
        if (Pgxp.CpuTracking)
            { Const(31, c.RA); }
        func_8010AF80(c, m);
        goto L_8010AAB8;
    L_8010AE94:;
        ulong __l80 = c.T0 + 0x00000002;
        c.S5 = ms.ReadU16((uint)__l80);
        if (Pgxp.CpuTracking)
            { Lh(21, (uint)__l80, c.S5); }
        // Handler at L_8010AE94: S1, the byte at +4, is both the skip flag (bit 0) and the value
        // tested after each call below.
        c.S1 = (uint)ms.ReadU8(c.T0 + 0x00000004);
        if (Pgxp.CpuTracking)
            { Invalidate(17); }
        c.S4 = (uint)ms.ReadU8(c.T0 + 0x00000005);
        if (Pgxp.CpuTracking)
            { Invalidate(20); }
        uint __u99 = c.S1;
        c.S3 = c.S1 & 1u;
        if (Pgxp.CpuTracking)
            { Andi(19, 17, 0x0001, c.S3, __u99); }
        if (c.S3 != 0u) {
            goto L_8010AAB8;
        }
    L_8010AEAC:;
        // S5 is shifted on both paths, but T5 is rebuilt from it and the byte at +5 only when the
        // halfword was nonzero.
        if (c.S5 == 0u) {
            uint __u100 = c.S5;
            c.S5 = c.S5 << (int)(0x00000010 & 0x1F);
            if (Pgxp.CpuTracking)
                { Sll(21, 21, 16, c.S5, __u100); }
            goto L_8010AEB8;
        }
        uint __u101 = c.S5;
        c.S5 = c.S5 << (int)(0x00000010 & 0x1F);
        if (Pgxp.CpuTracking)
            { Sll(21, 21, 16, c.S5, __u101); }
    L_8010AEB4:;
        uint __u102 = c.S5;
        uint __u103 = c.S4;
        c.T5 = __u102 | __u103;
        if (Pgxp.CpuTracking)
            { Bitwise(13, 21, 20, c.T5, __u102, __u103); }
    L_8010AEB8:;
        uint __l81 = c.T0;
        c.S2 = (uint)(c.T0 + 0x00000010);
        if (Pgxp.CpuTracking)
            { Addi(18, 8, unchecked((short)0x0010), c.S2, __l81); }
        // T9, the byte at +6, counts the words from +0x10 handed over in S3. The test comes after
        // the call, so a count of 0 still makes one call.
        c.T9 = (uint)ms.ReadU8(c.T0 + 0x00000006);
        if (Pgxp.CpuTracking)
            { Invalidate(25); }
    L_8010AEC0:;
        ExecutionTrace.Block(0x8010AEC0);
        Interrupts.Poll(c, m);
        ulong __l82 = c.S2;
        c.S3 = ms.ReadU32((uint)__l82);
        if (Pgxp.CpuTracking)
            { Lw(19, (uint)__l82, c.S3); }
        c.RA = 0x8010AECC;
        if (Pgxp.CpuTracking)
            { Const(31, c.RA); }
        // func_8010BA0C gets the current word in S3, not A0.
        func_8010BA0C(c, m);
    L_8010AECC:;
        // S1 is checked after each call; if it is nonzero the loop stops and A0 takes the word at
        // +0xC.
        if (c.S1 != 0u) {
            ulong __l83 = c.T0 + 0x0000000C;
            c.A0 = ms.ReadU32((uint)__l83);
            if (Pgxp.CpuTracking)
                { Lw(4, (uint)__l83, c.A0); }
            goto L_8010AEE8;
        }
        ulong __l84 = c.T0 + 0x0000000C;
        c.A0 = ms.ReadU32((uint)__l84);
        if (Pgxp.CpuTracking)
            { Lw(4, (uint)__l84, c.A0); }
    L_8010AED4:;
        uint __u104 = c.T9;
        unchecked {
            c.T9 = c.T9 - 1;
        }
        if (Pgxp.CpuTracking)
            { Addi(25, 25, unchecked((short)0xFFFF), c.T9, __u104); }
        uint __u105 = c.S2;
        unchecked {
            c.S2 = c.S2 + 0x00000004;
        }
        if (Pgxp.CpuTracking)
            { Addi(18, 18, unchecked((short)0x0004), c.S2, __u105); }
        if ((int)c.T9 > 0) {
            goto L_8010AEC0;
        }
    L_8010AEE4:;
        ulong __l85 = c.T0 + 0x00000008;
        // After all calls with S1 still zero, A0 takes the word at +8 instead.
        c.A0 = ms.ReadU32((uint)__l85);
        if (Pgxp.CpuTracking)
            { Lw(4, (uint)__l85, c.A0); }
    L_8010AEE8:;
        // A zero word means nothing to visit; otherwise it goes to func_8010AF80, and either way
        // the walk pops the next frame.
        if (c.A0 == 0u) {
            goto L_8010AAB8;
        }
    L_8010AEF4:;
        c.RA = 0x8010AEFC;
        if (Pgxp.CpuTracking)
            { Const(31, c.RA); }
        func_8010AF80(c, m);
        goto L_8010AAB8;
    L_8010AF04:;
        ulong __l86 = c.T0 + 0x00000004;
        // Handler at L_8010AF04: the halfword at +4 is the new shift level, and the carried vector
        // is rescaled from the level in T4's high half to it.
        c.S2 = ms.ReadU16((uint)__l86);
        if (Pgxp.CpuTracking)
            { Lh(18, (uint)__l86, c.S2); }
        uint __u105a = c.T4;
        c.S3 = (uint)c.T4 >> (int)(0x00000010 & 0x1F);
        if (Pgxp.CpuTracking)
            { Srl(19, 12, 16, c.S3, __u105a); }
        uint __u106 = c.S3;
        uint __u107 = c.S2;
        // Old level minus new: old 3 and new 1 give 2, so T1–T3 shift right by 2; old 1 and new 3
        // give -2, so they shift left by 2; equal levels leave them alone.
        c.S4 = __u106 - __u107;
        if (Pgxp.CpuTracking)
            { Sub(20, 19, 18, c.S4, __u106, __u107); }
        if ((int)c.S4 >= 0) {
            goto L_8010AF30;
        }
    L_8010AF18:;
        uint __u108 = 0;
        uint __u109 = c.S4;
        unchecked {
            c.S4 = 0 - c.S4;
        }
        if (Pgxp.CpuTracking)
            { Sub(20, 0, 20, c.S4, __u108, __u109); }
        uint __u110 = c.S4;
        uint __u111 = c.T1;
        // Left shift by the negated difference; bits pushed past bit 31 are lost.
        c.T1 = c.T1 << (int)(__u110 & 31);
        if (Pgxp.CpuTracking)
            { Sll(9, 9, (int)__u110 & 31, c.T1, __u111); }
        uint __u112 = c.S4;
        uint __u113 = c.T2;
        c.T2 = c.T2 << (int)(__u112 & 31);
        if (Pgxp.CpuTracking)
            { Sll(10, 10, (int)__u112 & 31, c.T2, __u113); }
        uint __u114 = c.S4;
        uint __u115 = c.T3;
        c.T3 = c.T3 << (int)(__u114 & 31);
        if (Pgxp.CpuTracking)
            { Sll(11, 11, (int)__u114 & 31, c.T3, __u115); }
        goto L_8010AF44;
    L_8010AF30:;
        if ((int)c.S4 <= 0) {
            goto L_8010AF44;
        }
    L_8010AF38:;
        uint __u116 = c.S4;
        uint __u117 = c.T1;
        // Arithmetic right shift keeps the sign of each component.
        c.T1 = (uint)((int)__u117 >> (int)(__u116 & 31));
        if (Pgxp.CpuTracking)
            { Sra(9, 9, (int)__u116 & 31, c.T1, __u117); }
        uint __u118 = c.S4;
        uint __u119 = c.T2;
        c.T2 = (uint)((int)__u119 >> (int)(__u118 & 31));
        if (Pgxp.CpuTracking)
            { Sra(10, 10, (int)__u118 & 31, c.T2, __u119); }
        uint __u120 = c.S4;
        uint __u121 = c.T3;
        c.T3 = (uint)((int)__u121 >> (int)(__u120 & 31));
        if (Pgxp.CpuTracking)
            { Sra(11, 11, (int)__u120 & 31, c.T3, __u121); }
    L_8010AF44:;
        uint __u122 = c.S2;
        c.S2 = c.S2 << (int)(0x00000010 & 0x1F);
        if (Pgxp.CpuTracking)
            { Sll(18, 18, 16, c.S2, __u122); }
        uint __u123 = c.T4;
        c.T4 = c.T4 & 0x0000FFFFu;
        if (Pgxp.CpuTracking)
            { Andi(12, 12, 0xFFFF, c.T4, __u123); }
        uint __u124 = c.T4;
        uint __u125 = c.S2;
        // T4 keeps its low-half index and takes the new level as its high half.
        c.T4 = __u124 | __u125;
        if (Pgxp.CpuTracking)
            { Bitwise(12, 12, 18, c.T4, __u124, __u125); }
        ulong __l87 = c.T0 + 0x00000006;
        // The halfword at +6 counts the words listed from +8, visited the same way as in the other
        // word loops.
        c.S2 = ms.ReadU16((uint)__l87);
        if (Pgxp.CpuTracking)
            { Lh(18, (uint)__l87, c.S2); }
        uint __l88 = c.T0;
        c.S3 = (uint)(c.T0 + 0x00000008);
        if (Pgxp.CpuTracking)
            { Addi(19, 8, unchecked((short)0x0008), c.S3, __l88); }
    L_8010AF58:;
        ExecutionTrace.Block(0x8010AF58);
        Interrupts.Poll(c, m);
        if ((int)c.S2 <= 0) {
            ulong __l89 = c.S3;
            c.A0 = ms.ReadU32((uint)__l89);
            if (Pgxp.CpuTracking)
                { Lw(4, (uint)__l89, c.A0); }
            goto L_8010AAB8;
        }
        ulong __l90 = c.S3;
        c.A0 = ms.ReadU32((uint)__l90);
        if (Pgxp.CpuTracking)
            { Lw(4, (uint)__l90, c.A0); }
    L_8010AF60:;
        uint __u126 = c.S2;
        unchecked {
            c.S2 = c.S2 - 1;
        }
        if (Pgxp.CpuTracking)
            { Addi(18, 18, unchecked((short)0xFFFF), c.S2, __u126); }
        c.RA = 0x8010AF68;
        if (Pgxp.CpuTracking)
            { Const(31, c.RA); }
        func_8010AF80(c, m);
    L_8010AF68:;
        uint __l91 = c.S3;
        unchecked {
            c.S3 = (uint)(c.S3 + 0x00000004);
        }
        if (Pgxp.CpuTracking)
            { Addi(19, 19, unchecked((short)0x0004), c.S3, __l91); }
        goto L_8010AF58;
    L_8010AF70:;
        ulong __l92 = c.S0 + 0x000000CC;
        // Reloads the return address saved on entry, so the caller gets RA back as it passed it.
        c.RA = ms.ReadU32((uint)__l92);
        if (Pgxp.CpuTracking)
            { Lw(31, (uint)__l92, c.RA); }
    }
}
