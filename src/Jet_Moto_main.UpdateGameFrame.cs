/*
 * Chooses and writes two output words (offsets 5052 and 5056) in the record whose address arrives
 * in A0, and usually also its first word. It works directly on the emulated MIPS register file in
 * CpuContext and on guest memory through PSMemory. First it calls func_80108E54 with the record
 * address plus 4. Flags in the record then select one path: a fixed preset, a weighted-sum
 * threshold test, a short table scan, or a 14-bit fixed-point dot product that is clamped and
 * rescaled against globals read through GP. Every path ends in the same epilogue, which restores
 * the saved registers and releases the 192-byte stack frame.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using Recompiled;

namespace Recompiled;

public static partial class Jet_Moto_main {

    /// <summary>
    /// NoInlining keeps this large body as its own JIT-compiled method, so the JIT never folds it
    /// into a caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void UpdateGameFrame(CpuContext c, IMemory m) {
        // These tags pick the shared tail that runs after the not-handled branches. EndScaled
        // computes a value and writes it to 5052. EndCapped writes the 64 left in V0, and EndZero
        // writes 0. EndZeroKeepValue writes 0 and also stores V0 to 5056. EndStored writes nothing
        // more, because its branch has already stored both words.
        const int EndScaled = 0;
        const int EndCapped = 1;
        const int EndZero = 2;
        const int EndZeroKeepValue = 3;
        const int EndStored = 4;
        // The explicit cast throws InvalidCastException if m is any other IMemory implementation.
        // All reads and writes in this body go through mem, while m itself is passed on to
        // func_80108E54 and Interrupts.Poll.
        var mem = (PSMemory)m;
        // Records entry into this routine under a fixed tag. The same trace receives a block tag
        // on each pass of the scan loop further down.
        ExecutionTrace.Enter(0x80105710u);
        uint tmp;
        uint lhs;
        uint rhs;
        long prod;
        // tmp keeps the old SP so the Pgxp call can log both the source and the new value. The
        // same pattern holds throughout: tmp, lhs and rhs capture the operands before the
        // destination register is overwritten, because a register is often both source and
        // destination.
        tmp = c.SP;
        c.SP = c.SP - 192u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -192, c.SP, tmp);
        // Callee-saved registers go into fixed slots from SP+152 to SP+188, and the epilogue
        // reloads them from those exact offsets. Moving any slot means changing both places, or
        // the caller gets back corrupted S, FP or RA registers.
        mem.WriteU32(c.SP + 152u, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 152u, c.S0);
        // S0 holds the record base for the whole body, and every offset used below (3544, 5052,
        // 4740 and so on) is relative to it. The body relies on S0 still holding that base after
        // func_80108E54 returns.
        c.S0 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
        mem.WriteU32(c.SP + 156u, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 156u, c.S1);
        tmp = 0u;
        // S1 is set to 1. That value is what the preset branch stores into the record's first
        // word, and it is also written to SP+16 before the call.
        c.S1 = 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(17, 0, (ushort)1, c.S1, tmp);
        tmp = c.S0;
        // A0 becomes the record address plus 4, which is the argument passed to func_80108E54. The
        // later table scan uses the same S0+4 base.
        c.A0 = c.S0 + 4u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, 4, c.A0, tmp);
        mem.WriteU32(c.SP + 188u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 188u, c.RA);
        mem.WriteU32(c.SP + 184u, c.FP);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(30, c.SP + 184u, c.FP);
        mem.WriteU32(c.SP + 180u, c.S7);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(23, c.SP + 180u, c.S7);
        mem.WriteU32(c.SP + 176u, c.S6);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP + 176u, c.S6);
        mem.WriteU32(c.SP + 172u, c.S5);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 172u, c.S5);
        mem.WriteU32(c.SP + 168u, c.S4);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 168u, c.S4);
        mem.WriteU32(c.SP + 164u, c.S3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 164u, c.S3);
        mem.WriteU32(c.SP + 160u, c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 160u, c.S2);
        // S1 is stored at SP+16, a slot below the saved-register area. Nothing in this body reads
        // it back.
        mem.WriteU32(c.SP + 16u, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 16u, c.S1);
        // RA is loaded with a constant before the direct call, following the guest calling
        // convention. The epilogue reloads RA from SP+188, so the constant does not survive past
        // this method.
        c.RA = 0x80105750u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_80108E54(c, m);
        // V1 starts at 0 and decides whether the preset branch runs. It can only become 1 when the
        // word at S0+3544 is nonzero. In that case it becomes 1 exactly when the word at S0+4576
        // equals 1.
        tmp = c.S0 + 3544u;
        c.V0 = mem.ReadU32(tmp);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp, c.V0);
        c.V1 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
        if (c.V0 != 0u) {
            tmp = c.S0 + 4576u;
            c.V0 = mem.ReadU32(tmp);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp, c.V0);
            tmp = c.V0;
            // XOR with 1 followed by an unsigned compare with 1 is an equality test. A value of 1
            // becomes 0, and 0 < 1 gives 1. A value of 3 becomes 2, giving 0. A value of 0 becomes
            // 1, which also gives 0.
            c.V0 = c.V0 ^ 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, (ushort)1, c.V0, tmp);
            tmp = c.V0;
            c.V1 = (c.V0 < 1u) ? 1u : 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Sltiu(3, 2, (ushort)1, c.V1, tmp);
        }
        // Preset branch: 5056 receives the word at S0+3668, 5052 receives 64, and the record's
        // first word receives S1, which is 1. Everything else is skipped, including the final copy
        // of offset 104 into the first word.
        if (c.V1 != 0u) {
            tmp = c.S0 + 3668u;
            c.V0 = mem.ReadU32(tmp);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp, c.V0);
            mem.WriteU32(c.S0 + 5056u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 5056u, c.V0);
            tmp = 0u;
            c.V0 = 64u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)64, c.V0, tmp);
            mem.WriteU32(c.S0 + 5052u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 5052u, c.V0);
            mem.WriteU32(c.S0, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.S0, c.S1);
        } else {
            // If the word at S0+72 is nonzero, a weighted-sum test runs. handled records whether
            // that test produced the outputs. If handled stays false, the remaining paths run as
            // though the test had not been attempted.
            tmp = c.S0 + 72u;
            c.V0 = mem.ReadU32(tmp);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp, c.V0);
            bool handled = false;
            if (c.V0 != 0u) {
                c.V1 = 0x80170000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                // Three globals at 0x80170000 plus 22640, 22644 and 22648 are paired with the
                // record words at 60, 64 and 68. Each pair is multiplied and shifted right by 14
                // before the three results are summed.
                tmp = c.V1 + 22640u;
                c.V1 = mem.ReadU32(tmp);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, tmp, c.V1);
                tmp = c.S0 + 60u;
                c.V0 = mem.ReadU32(tmp);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp, c.V0);
                lhs = c.V1;
                rhs = c.V0;
                // The product is formed as a signed 64-bit value and split into LO and HI, which
                // emulates a MIPS MULT. Both halves are needed for the shift that follows.
                prod = (long)(int)lhs * (long)(int)rhs;
                c.LO = (uint)prod; c.HI = (uint)(prod >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, lhs, rhs, true);
                c.S2 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(18, c.S2, c.LO);
                c.T9 = c.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                tmp = c.S2;
                // LO>>14 combined with HI<<18 yields bits 14 to 45 of the 64-bit product. That
                // equals the product arithmetically shifted right by 14 and truncated to 32 bits.
                // For example, 16384 × 300 = 4915200, HI is 0, and the result is 300. For -300 the
                // product is -4915200, HI is all ones, and the combined word is again -300.
                c.S2 = c.S2 >> 14;
                if (Pgxp.CpuTracking) PgxpCpu.Srl(18, 18, 14, c.S2, tmp);
                tmp = c.T9;
                c.T9 = c.T9 << 18;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, tmp);
                lhs = c.T9;
                rhs = c.S2;
                c.S2 = lhs | rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(18, 25, 18, c.S2, lhs, rhs);
                c.A0 = 0x80170000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                tmp = c.A0 + 22644u;
                c.A0 = mem.ReadU32(tmp);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, tmp, c.A0);
                c.V0 = c.S2;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 18, c.V0);
                // Of all the stack scratch slots written in this body, only SP+56 is read back.
                // The others just hold copies of intermediate sums and terms.
                mem.WriteU32(c.SP + 40u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 40u, c.V0);
                tmp = c.S0 + 64u;
                c.V1 = mem.ReadU32(tmp);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, tmp, c.V1);
                lhs = c.A0;
                rhs = c.V1;
                prod = (long)(int)lhs * (long)(int)rhs;
                c.LO = (uint)prod; c.HI = (uint)(prod >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 3, c.HI, c.LO, lhs, rhs, true);
                c.S3 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(19, c.S3, c.LO);
                c.T9 = c.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                tmp = c.S3;
                c.S3 = c.S3 >> 14;
                if (Pgxp.CpuTracking) PgxpCpu.Srl(19, 19, 14, c.S3, tmp);
                tmp = c.T9;
                c.T9 = c.T9 << 18;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, tmp);
                lhs = c.T9;
                rhs = c.S3;
                c.S3 = lhs | rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(19, 25, 19, c.S3, lhs, rhs);
                c.A0 = 0x80170000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                tmp = c.A0 + 22648u;
                c.A0 = mem.ReadU32(tmp);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, tmp, c.A0);
                c.V1 = c.S3;
                if (Pgxp.CpuTracking) PgxpCpu.Move(3, 19, c.V1);
                lhs = c.V0;
                rhs = c.V1;
                // The running sum is S2 + S3 here; S4 is added below. The additions wrap as 32-bit
                // unsigned values and are then compared as signed.
                c.V0 = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
                mem.WriteU32(c.SP + 48u, c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 48u, c.V1);
                mem.WriteU32(c.SP + 32u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 32u, c.V0);
                tmp = c.S0 + 68u;
                c.V1 = mem.ReadU32(tmp);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, tmp, c.V1);
                lhs = c.A0;
                rhs = c.V1;
                prod = (long)(int)lhs * (long)(int)rhs;
                c.LO = (uint)prod; c.HI = (uint)(prod >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 3, c.HI, c.LO, lhs, rhs, true);
                c.S4 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(20, c.S4, c.LO);
                c.T9 = c.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                tmp = c.S4;
                c.S4 = c.S4 >> 14;
                if (Pgxp.CpuTracking) PgxpCpu.Srl(20, 20, 14, c.S4, tmp);
                tmp = c.T9;
                c.T9 = c.T9 << 18;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, tmp);
                lhs = c.T9;
                rhs = c.S4;
                c.S4 = lhs | rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(20, 25, 20, c.S4, lhs, rhs);
                // The word at GP+476 is the threshold that the three-term weighted sum is compared
                // against.
                tmp = c.GP + 476u;
                c.A0 = mem.ReadU32(tmp);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, tmp, c.A0);
                c.V1 = c.S4;
                if (Pgxp.CpuTracking) PgxpCpu.Move(3, 20, c.V1);
                lhs = c.V0;
                rhs = c.V1;
                c.V0 = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
                mem.WriteU32(c.SP + 40u, c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 40u, c.V1);
                mem.WriteU32(c.SP + 24u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 24u, c.V0);
                lhs = c.V0;
                rhs = c.A0;
                // If the signed sum is below the GP+476 threshold, 5056 takes the word at S0+76
                // and 5052 takes 64, and handled skips everything else. A sum equal to or above
                // the threshold falls through to the flag tests below.
                c.V0 = ((int)lhs < (int)rhs) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 4, c.V0, lhs, rhs);
                if (c.V0 != 0u) {
                    tmp = c.S0 + 76u;
                    c.V0 = mem.ReadU32(tmp);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp, c.V0);
                    mem.WriteU32(c.S0 + 5056u, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 5056u, c.V0);
                    tmp = 0u;
                    c.V0 = 64u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)64, c.V0, tmp);
                    mem.WriteU32(c.S0 + 5052u, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 5052u, c.V0);
                    handled = true;
                }
            }
            // ending is assigned on every branch that follows and then selects one tail. After any
            // tail, the record's first word is overwritten with the word at S0+104. That includes
            // EndStored, whose outputs were already written.
            if (!handled) {
                int ending;
                // A nonzero word at S0+52 selects the table scan and the first dot product.
                // Otherwise the word at S0+28 and the later flags decide.
                tmp = c.S0 + 52u;
                c.V0 = mem.ReadU32(tmp);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp, c.V0);
                if (c.V0 != 0u) {
                    // 5056 is first set from the word at S0+56. It keeps that value unless the
                    // scan below finds an entry.
                    tmp = c.S0 + 56u;
                    c.V0 = mem.ReadU32(tmp);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp, c.V0);
                    tmp = 0u;
                    // The scan starts at index V1 = 4 with byte offset A0 = 2904 from base A2 =
                    // S0+4. Each step adds 208 to the offset and 1 to the index, so the flag for
                    // index i lies at S0 + 2920 + 208·(i−4).
                    c.V1 = 4u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (ushort)4, c.V1, tmp);
                    tmp = c.S0;
                    c.A2 = c.S0 + 4u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 16, 4, c.A2, tmp);
                    tmp = 0u;
                    c.A0 = 2904u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)2904, c.A0, tmp);
                    mem.WriteU32(c.S0 + 5056u, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 5056u, c.V0);
                    bool slotFound = false;
                    while (true) {
                        // Each pass traces a block and polls interrupts, which gives pending
                        // interrupts a chance to be serviced while the scan runs.
                        ExecutionTrace.Block(0x80105898u);
                        RecompOne.Runtime.Interrupts.Poll(c, m);
                        tmp = c.V1;
                        // The loop exits once V1 reaches 7, so at most three entries are checked:
                        // indices 4, 5 and 6, with flags at S0+2920, S0+3128 and S0+3336.
                        c.V0 = ((int)c.V1 < 7) ? 1u : 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, (short)7, c.V0, tmp);
                        if (c.V0 == 0u) {
                            lhs = c.A2;
                            rhs = c.A0;
                            c.V0 = lhs + rhs;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 6, 4, c.V0, lhs, rhs);
                            break;
                        }
                        lhs = c.A2;
                        rhs = c.A0;
                        c.V0 = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 6, 4, c.V0, lhs, rhs);
                        tmp = c.V0 + 12u;
                        c.V0 = mem.ReadU32(tmp);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp, c.V0);
                        // The first entry with a nonzero flag stops the scan. The index is left in
                        // V1 and twice the index in A1, both of which the address computation
                        // below needs.
                        if (c.V0 != 0u) {
                            tmp = c.V1;
                            c.A1 = c.V1 << 1;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 3, 1, c.A1, tmp);
                            slotFound = true;
                            break;
                        }
                        tmp = c.V1;
                        c.A1 = c.V1 << 1;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 3, 1, c.A1, tmp);
                        tmp = c.A0;
                        c.A0 = c.A0 + 208u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 208, c.A0, tmp);
                        tmp = c.V1;
                        c.V1 = c.V1 + 1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 1, c.V1, tmp);
                    }
                    if (slotFound) {
                        // ((2i + i)·4 + i)·16 = 208i, which is the record stride. For i = 5: 10+5
                        // = 15, ×4 = 60, +5 = 65, ×16 = 1040. The read address is then S0 + 1040 +
                        // 2076 + 136 = S0+3252, which is 124 bytes past that entry's flag at
                        // S0+3128.
                        lhs = c.A1;
                        rhs = c.V1;
                        c.V0 = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 5, 3, c.V0, lhs, rhs);
                        tmp = c.V0;
                        c.V0 = c.V0 << 2;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, tmp);
                        lhs = c.V0;
                        rhs = c.V1;
                        c.V0 = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
                        tmp = c.V0;
                        c.V0 = c.V0 << 4;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 4, c.V0, tmp);
                        lhs = c.S0;
                        rhs = c.V0;
                        c.V0 = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 16, 2, c.V0, lhs, rhs);
                        tmp = c.V0;
                        c.V0 = c.V0 + 2076u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 2076, c.V0, tmp);
                        tmp = c.V0 + 136u;
                        c.V0 = mem.ReadU32(tmp);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp, c.V0);
                        // The found entry's word replaces 5056. If no flag was set, 5056 keeps the
                        // value copied from S0+56.
                        mem.WriteU32(c.S0 + 5056u, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 5056u, c.V0);
                    }
                    // This gate compares signed values. If the word at S0+4740 is not greater than
                    // the word at GP+504, the tail is EndZero and 5052 becomes 0.
                    tmp = c.S0 + 4740u;
                    c.V1 = mem.ReadU32(tmp);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, tmp, c.V1);
                    tmp = c.GP + 504u;
                    c.V0 = mem.ReadU32(tmp);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp, c.V0);
                    lhs = c.V0;
                    rhs = c.V1;
                    c.V0 = ((int)lhs < (int)rhs) ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, lhs, rhs);
                    mem.WriteU32(c.SP + 24u, c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 24u, c.V1);
                    if (c.V0 == 0u) {
                        ending = EndZero;
                    } else {
                        tmp = c.S0 + 16u;
                        c.V1 = mem.ReadU32(tmp);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, tmp, c.V1);
                        tmp = c.S0 + 4672u;
                        c.V0 = mem.ReadU32(tmp);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp, c.V0);
                        // This computes a 14-bit fixed-point dot product of record words 16, 20
                        // and 24 with words 4672, 4676 and 4680. Each term goes through the same
                        // bits 14-to-45 extraction as above before the terms are summed.
                        lhs = c.V1;
                        rhs = c.V0;
                        prod = (long)(int)lhs * (long)(int)rhs;
                        c.LO = (uint)prod; c.HI = (uint)(prod >> 32);
                        if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, lhs, rhs, true);
                        c.S5 = c.LO;
                        if (Pgxp.CpuTracking) PgxpCpu.Mflo(21, c.S5, c.LO);
                        c.T9 = c.HI;
                        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                        tmp = c.S5;
                        c.S5 = c.S5 >> 14;
                        if (Pgxp.CpuTracking) PgxpCpu.Srl(21, 21, 14, c.S5, tmp);
                        tmp = c.T9;
                        c.T9 = c.T9 << 18;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, tmp);
                        lhs = c.T9;
                        rhs = c.S5;
                        c.S5 = lhs | rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(21, 25, 21, c.S5, lhs, rhs);
                        c.V1 = c.S5;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(3, 21, c.V1);
                        mem.WriteU32(c.SP + 64u, c.V1);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 64u, c.V1);
                        tmp = c.S0 + 20u;
                        c.A0 = mem.ReadU32(tmp);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, tmp, c.A0);
                        tmp = c.S0 + 4676u;
                        c.V0 = mem.ReadU32(tmp);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp, c.V0);
                        lhs = c.A0;
                        rhs = c.V0;
                        prod = (long)(int)lhs * (long)(int)rhs;
                        c.LO = (uint)prod; c.HI = (uint)(prod >> 32);
                        if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 2, c.HI, c.LO, lhs, rhs, true);
                        c.S6 = c.LO;
                        if (Pgxp.CpuTracking) PgxpCpu.Mflo(22, c.S6, c.LO);
                        c.T9 = c.HI;
                        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                        tmp = c.S6;
                        c.S6 = c.S6 >> 14;
                        if (Pgxp.CpuTracking) PgxpCpu.Srl(22, 22, 14, c.S6, tmp);
                        tmp = c.T9;
                        c.T9 = c.T9 << 18;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, tmp);
                        lhs = c.T9;
                        rhs = c.S6;
                        c.S6 = lhs | rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(22, 25, 22, c.S6, lhs, rhs);
                        c.V0 = c.S6;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 22, c.V0);
                        lhs = c.V1;
                        rhs = c.V0;
                        c.V1 = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, lhs, rhs);
                        mem.WriteU32(c.SP + 72u, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 72u, c.V0);
                        mem.WriteU32(c.SP + 32u, c.V1);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 32u, c.V1);
                        tmp = c.S0 + 24u;
                        c.A0 = mem.ReadU32(tmp);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, tmp, c.A0);
                        tmp = c.S0 + 4680u;
                        c.V0 = mem.ReadU32(tmp);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp, c.V0);
                        lhs = c.A0;
                        rhs = c.V0;
                        prod = (long)(int)lhs * (long)(int)rhs;
                        c.LO = (uint)prod; c.HI = (uint)(prod >> 32);
                        if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 2, c.HI, c.LO, lhs, rhs, true);
                        c.S7 = c.LO;
                        if (Pgxp.CpuTracking) PgxpCpu.Mflo(23, c.S7, c.LO);
                        c.T9 = c.HI;
                        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                        tmp = c.S7;
                        c.S7 = c.S7 >> 14;
                        if (Pgxp.CpuTracking) PgxpCpu.Srl(23, 23, 14, c.S7, tmp);
                        tmp = c.T9;
                        c.T9 = c.T9 << 18;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, tmp);
                        lhs = c.T9;
                        rhs = c.S7;
                        c.S7 = lhs | rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(23, 25, 23, c.S7, lhs, rhs);
                        c.A0 = c.S7;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 23, c.A0);
                        lhs = c.V1;
                        rhs = c.A0;
                        c.V1 = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 4, c.V1, lhs, rhs);
                        tmp = c.V1;
                        // The sum is shifted right arithmetically by 8, keeping its sign: 2560
                        // gives 10 and -2560 gives -10. The result is stored to SP+56 and read
                        // back into A1 for the tests that follow.
                        c.V0 = (uint)((int)c.V1 >> 8);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 3, 8, c.V0, tmp);
                        mem.WriteU32(c.SP + 56u, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 56u, c.V0);
                        tmp = c.SP + 56u;
                        c.A1 = mem.ReadU32(tmp);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, tmp, c.A1);
                        // If A1 is at least the word at GP+484 (signed), the result is the word at
                        // S0+4740 capped at the value at GP+500. Otherwise the magnitude of A1 is
                        // scaled and added to the word at S0+4740.
                        tmp = c.GP + 484u;
                        c.V0 = mem.ReadU32(tmp);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp, c.V0);
                        mem.WriteU32(c.SP + 64u, c.A0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 64u, c.A0);
                        lhs = c.A1;
                        rhs = c.V0;
                        c.V0 = ((int)lhs < (int)rhs) ? 1u : 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 5, 2, c.V0, lhs, rhs);
                        mem.WriteU32(c.SP + 24u, c.V1);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 24u, c.V1);
                        if (c.V0 == 0u) {
                            // This sets A1 = min(word 4740, GP+500) as signed values. For example,
                            // 300 and 310 give 300, while 350 and 310 give 310.
                            tmp = c.S0 + 4740u;
                            c.V0 = mem.ReadU32(tmp);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp, c.V0);
                            tmp = c.GP + 500u;
                            c.V1 = mem.ReadU32(tmp);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, tmp, c.V1);
                            mem.WriteU32(c.SP + 64u, c.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 64u, c.V0);
                            lhs = c.V0;
                            rhs = c.V1;
                            c.V0 = ((int)lhs < (int)rhs) ? 1u : 0u;
                            if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, lhs, rhs);
                            c.A1 = c.V1;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 3, c.A1);
                            if (c.V0 != 0u) {
                                tmp = c.S0 + 4740u;
                                c.V0 = mem.ReadU32(tmp);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp, c.V0);
                                c.A1 = c.V0;
                                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 2, c.A1);
                                mem.WriteU32(c.SP + 64u, c.A1);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.SP + 64u, c.A1);
                            }
                        } else {
                            // V0 becomes 1 when A1 is zero or negative, selecting the negating
                            // branch. Both branches multiply the magnitude by the word at GP+492
                            // and keep bits 6 to 37, which is the product shifted right by 6.
                            c.V0 = 0u;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
                            if ((int)c.A1 <= 0) {
                                tmp = 0u;
                                c.V0 = 1u;
                                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, tmp);
                            }
                            if (c.V0 != 0u) {
                                tmp = c.SP + 56u;
                                c.V0 = mem.ReadU32(tmp);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp, c.V0);
                                tmp = c.GP + 492u;
                                c.V1 = mem.ReadU32(tmp);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, tmp, c.V1);
                                lhs = 0u;
                                rhs = c.V0;
                                // Subtracting from zero negates the value: -10 becomes 10 and 0
                                // stays 0. For 0x80000000 the unsigned subtraction wraps back to
                                // the same value.
                                c.V0 = lhs - rhs;
                                if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 2, c.V0, lhs, rhs);
                                mem.WriteU32(c.SP + 24u, c.V0);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 24u, c.V0);
                                lhs = c.V0;
                                rhs = c.V1;
                                prod = (long)(int)lhs * (long)(int)rhs;
                                c.LO = (uint)prod; c.HI = (uint)(prod >> 32);
                                if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 3, c.HI, c.LO, lhs, rhs, true);
                                // For example, a magnitude of 10 times a GP+492 value of 128 is
                                // 1280. Shifting right by 6 gives 20, which becomes the increment
                                // added to the word at S0+4740.
                                c.FP = c.LO;
                                if (Pgxp.CpuTracking) PgxpCpu.Mflo(30, c.FP, c.LO);
                                c.T9 = c.HI;
                                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                                tmp = c.FP;
                                c.FP = c.FP >> 6;
                                if (Pgxp.CpuTracking) PgxpCpu.Srl(30, 30, 6, c.FP, tmp);
                                tmp = c.T9;
                                c.T9 = c.T9 << 26;
                                if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 26, c.T9, tmp);
                                lhs = c.T9;
                                rhs = c.FP;
                                c.FP = lhs | rhs;
                                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(30, 25, 30, c.FP, lhs, rhs);
                                c.V0 = c.FP;
                                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 30, c.V0);
                            } else {
                                tmp = c.SP + 56u;
                                c.V0 = mem.ReadU32(tmp);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp, c.V0);
                                tmp = c.GP + 492u;
                                c.V1 = mem.ReadU32(tmp);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, tmp, c.V1);
                                tmp = c.SP + 88u;
                                c.T0 = mem.ReadU32(tmp);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(8, tmp, c.T0);
                                lhs = c.V0;
                                rhs = c.V1;
                                prod = (long)(int)lhs * (long)(int)rhs;
                                c.LO = (uint)prod; c.HI = (uint)(prod >> 32);
                                if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 3, c.HI, c.LO, lhs, rhs, true);
                                c.T0 = c.LO;
                                if (Pgxp.CpuTracking) PgxpCpu.Mflo(8, c.T0, c.LO);
                                c.T9 = c.HI;
                                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                                tmp = c.T0;
                                c.T0 = c.T0 >> 6;
                                if (Pgxp.CpuTracking) PgxpCpu.Srl(8, 8, 6, c.T0, tmp);
                                tmp = c.T9;
                                c.T9 = c.T9 << 26;
                                if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 26, c.T9, tmp);
                                lhs = c.T9;
                                rhs = c.T0;
                                c.T0 = lhs | rhs;
                                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(8, 25, 8, c.T0, lhs, rhs);
                                c.V0 = c.T0;
                                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 8, c.V0);
                            }
                            // The scaled increment is added to the word at S0+4740, and the sum is
                            // capped at the value at GP+500. For example, 300 + 20 = 320 against a
                            // cap of 310 gives 310, while against a cap of 400 it stays 320.
                            c.A1 = c.V0;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 2, c.A1);
                            mem.WriteU32(c.SP + 64u, c.A1);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.SP + 64u, c.A1);
                            tmp = c.S0 + 4740u;
                            c.A0 = mem.ReadU32(tmp);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, tmp, c.A0);
                            tmp = c.GP + 500u;
                            c.V1 = mem.ReadU32(tmp);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, tmp, c.V1);
                            lhs = c.A1;
                            rhs = c.A0;
                            c.V0 = lhs + rhs;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 5, 4, c.V0, lhs, rhs);
                            c.A1 = c.V0;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 2, c.A1);
                            lhs = c.A1;
                            rhs = c.V1;
                            c.V0 = ((int)lhs < (int)rhs) ? 1u : 0u;
                            if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 5, 3, c.V0, lhs, rhs);
                            mem.WriteU32(c.SP + 24u, c.A0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 24u, c.A0);
                            mem.WriteU32(c.SP + 64u, c.A1);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.SP + 64u, c.A1);
                            if (c.V0 != 0u) {
                                c.V1 = c.A1;
                                if (Pgxp.CpuTracking) PgxpCpu.Move(3, 5, c.V1);
                            }
                            c.A1 = c.V1;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 3, c.A1);
                        }
                        // A0 becomes 1 when A1 is less than or equal to the value at GP+500
                        // (signed), which leads to EndScaled. Otherwise the tail is EndCapped,
                        // which writes the 64 loaded just below.
                        tmp = c.GP + 500u;
                        c.V1 = mem.ReadU32(tmp);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, tmp, c.V1);
                        lhs = c.A1;
                        rhs = c.V1;
                        c.V0 = ((int)lhs < (int)rhs) ? 1u : 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 5, 3, c.V0, lhs, rhs);
                        c.A0 = 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                        // Combining the signed less-than result with an equality test gives a
                        // signed less-than-or-equal.
                        if (c.V0 != 0u || c.A1 == c.V1) {
                            tmp = 0u;
                            c.A0 = 1u;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)1, c.A0, tmp);
                        }
                        tmp = 0u;
                        c.V0 = 64u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)64, c.V0, tmp);
                        if (c.A0 == 0u) {
                            ending = EndCapped;
                        } else {
                            // For EndScaled, V0 becomes A1 minus the gate value at GP+504, and V1
                            // takes the divisor stored at GP+496. The tail maps that difference
                            // onto a 0-to-64 scale.
                            tmp = c.GP + 504u;
                            c.V0 = mem.ReadU32(tmp);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp, c.V0);
                            tmp = c.GP + 496u;
                            c.V1 = mem.ReadU32(tmp);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, tmp, c.V1);
                            tmp = c.SP + 96u;
                            c.T0 = mem.ReadU32(tmp);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(8, tmp, c.T0);
                            lhs = c.A1;
                            rhs = c.V0;
                            c.V0 = lhs - rhs;
                            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 5, 2, c.V0, lhs, rhs);
                            ending = EndScaled;
                        }
                    }
                } else {
                    // When the word at S0+52 is zero and the word at S0+28 is nonzero, 5056 takes
                    // the word at S0+48 and 5052 takes the word at GP+508. Only the final copy of
                    // offset 104 into the first word follows.
                    tmp = c.S0 + 28u;
                    c.V0 = mem.ReadU32(tmp);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp, c.V0);
                    if (c.V0 != 0u) {
                        tmp = c.S0 + 48u;
                        c.V0 = mem.ReadU32(tmp);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp, c.V0);
                        mem.WriteU32(c.S0 + 5056u, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 5056u, c.V0);
                        tmp = c.GP + 508u;
                        c.V0 = mem.ReadU32(tmp);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp, c.V0);
                        mem.WriteU32(c.S0 + 5052u, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 5052u, c.V0);
                        ending = EndStored;
                    } else {
                        // If the word at S0+104 is zero, or the record's first word is nonzero,
                        // the tail is EndZeroKeepValue. It writes 0 to 5052 and all ones to 5056.
                        // V0 is reset to all ones after the load at the first word, because that
                        // load overwrites it.
                        tmp = c.S0 + 104u;
                        c.V0 = mem.ReadU32(tmp);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp, c.V0);
                        if (c.V0 == 0u) {
                            c.V0 = 0xFFFFFFFFu;
                            if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                            ending = EndZeroKeepValue;
                        } else {
                            c.V0 = 0xFFFFFFFFu;
                            if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                            tmp = c.S0;
                            c.V0 = mem.ReadU32(tmp);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp, c.V0);
                            if (c.V0 != 0u) {
                                c.V0 = 0xFFFFFFFFu;
                                if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                                ending = EndZeroKeepValue;
                            } else {
                                c.V0 = 0xFFFFFFFFu;
                                if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                                // Otherwise 5056 takes the word at S0+76, and the same S0+4740
                                // versus GP+504 gate as the scan path decides between EndZero and
                                // the dot product.
                                tmp = c.S0 + 76u;
                                c.V0 = mem.ReadU32(tmp);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp, c.V0);
                                mem.WriteU32(c.S0 + 5056u, c.V0);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 5056u, c.V0);
                                tmp = c.S0 + 4740u;
                                c.V1 = mem.ReadU32(tmp);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, tmp, c.V1);
                                tmp = c.GP + 504u;
                                c.V0 = mem.ReadU32(tmp);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp, c.V0);
                                lhs = c.V0;
                                rhs = c.V1;
                                c.V0 = ((int)lhs < (int)rhs) ? 1u : 0u;
                                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, lhs, rhs);
                                mem.WriteU32(c.SP + 64u, c.V1);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 64u, c.V1);
                                if (c.V0 == 0u) {
                                    ending = EndZero;
                                } else {
                                    // This second dot product uses record words 80, 84 and 88
                                    // against the same words 4672 to 4680. It uses the GP+480
                                    // threshold and the GP+488 multiplier. Otherwise the clamping
                                    // and scaling match the first path step for step.
                                    tmp = c.S0 + 80u;
                                    c.V1 = mem.ReadU32(tmp);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, tmp, c.V1);
                                    tmp = c.S0 + 4672u;
                                    c.V0 = mem.ReadU32(tmp);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp, c.V0);
                                    tmp = c.SP + 104u;
                                    c.T0 = mem.ReadU32(tmp);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(8, tmp, c.T0);
                                    lhs = c.V1;
                                    rhs = c.V0;
                                    prod = (long)(int)lhs * (long)(int)rhs;
                                    c.LO = (uint)prod; c.HI = (uint)(prod >> 32);
                                    if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, lhs, rhs, true);
                                    c.T0 = c.LO;
                                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(8, c.T0, c.LO);
                                    c.T9 = c.HI;
                                    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                                    tmp = c.T0;
                                    c.T0 = c.T0 >> 14;
                                    if (Pgxp.CpuTracking) PgxpCpu.Srl(8, 8, 14, c.T0, tmp);
                                    tmp = c.T9;
                                    c.T9 = c.T9 << 18;
                                    if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, tmp);
                                    lhs = c.T9;
                                    rhs = c.T0;
                                    c.T0 = lhs | rhs;
                                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(8, 25, 8, c.T0, lhs, rhs);
                                    c.V1 = c.T0;
                                    if (Pgxp.CpuTracking) PgxpCpu.Move(3, 8, c.V1);
                                    mem.WriteU32(c.SP + 32u, c.V1);
                                    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 32u, c.V1);
                                    tmp = c.S0 + 84u;
                                    c.A0 = mem.ReadU32(tmp);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, tmp, c.A0);
                                    tmp = c.S0 + 4676u;
                                    c.V0 = mem.ReadU32(tmp);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp, c.V0);
                                    tmp = c.SP + 112u;
                                    c.T0 = mem.ReadU32(tmp);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(8, tmp, c.T0);
                                    lhs = c.A0;
                                    rhs = c.V0;
                                    prod = (long)(int)lhs * (long)(int)rhs;
                                    c.LO = (uint)prod; c.HI = (uint)(prod >> 32);
                                    if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 2, c.HI, c.LO, lhs, rhs, true);
                                    c.T0 = c.LO;
                                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(8, c.T0, c.LO);
                                    c.T9 = c.HI;
                                    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                                    tmp = c.T0;
                                    c.T0 = c.T0 >> 14;
                                    if (Pgxp.CpuTracking) PgxpCpu.Srl(8, 8, 14, c.T0, tmp);
                                    tmp = c.T9;
                                    c.T9 = c.T9 << 18;
                                    if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, tmp);
                                    lhs = c.T9;
                                    rhs = c.T0;
                                    c.T0 = lhs | rhs;
                                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(8, 25, 8, c.T0, lhs, rhs);
                                    c.V0 = c.T0;
                                    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 8, c.V0);
                                    lhs = c.V1;
                                    rhs = c.V0;
                                    c.V1 = lhs + rhs;
                                    if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, lhs, rhs);
                                    mem.WriteU32(c.SP + 80u, c.V0);
                                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 80u, c.V0);
                                    mem.WriteU32(c.SP + 24u, c.V1);
                                    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 24u, c.V1);
                                    tmp = c.S0 + 88u;
                                    c.A0 = mem.ReadU32(tmp);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, tmp, c.A0);
                                    tmp = c.S0 + 4680u;
                                    c.V0 = mem.ReadU32(tmp);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp, c.V0);
                                    tmp = c.SP + 120u;
                                    c.T0 = mem.ReadU32(tmp);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(8, tmp, c.T0);
                                    lhs = c.A0;
                                    rhs = c.V0;
                                    prod = (long)(int)lhs * (long)(int)rhs;
                                    c.LO = (uint)prod; c.HI = (uint)(prod >> 32);
                                    if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 2, c.HI, c.LO, lhs, rhs, true);
                                    c.T0 = c.LO;
                                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(8, c.T0, c.LO);
                                    c.T9 = c.HI;
                                    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                                    tmp = c.T0;
                                    c.T0 = c.T0 >> 14;
                                    if (Pgxp.CpuTracking) PgxpCpu.Srl(8, 8, 14, c.T0, tmp);
                                    tmp = c.T9;
                                    c.T9 = c.T9 << 18;
                                    if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, tmp);
                                    lhs = c.T9;
                                    rhs = c.T0;
                                    c.T0 = lhs | rhs;
                                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(8, 25, 8, c.T0, lhs, rhs);
                                    c.A0 = c.T0;
                                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 8, c.A0);
                                    lhs = c.V1;
                                    rhs = c.A0;
                                    c.V1 = lhs + rhs;
                                    if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 4, c.V1, lhs, rhs);
                                    tmp = c.V1;
                                    c.V0 = (uint)((int)c.V1 >> 8);
                                    if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 3, 8, c.V0, tmp);
                                    mem.WriteU32(c.SP + 56u, c.V0);
                                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 56u, c.V0);
                                    tmp = c.SP + 56u;
                                    c.A1 = mem.ReadU32(tmp);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(5, tmp, c.A1);
                                    // GP+480 plays the role that GP+484 played in the first path.
                                    // A1 at or above it takes the capped S0+4740 value, and A1
                                    // below it takes the scaled-magnitude route.
                                    tmp = c.GP + 480u;
                                    c.V0 = mem.ReadU32(tmp);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp, c.V0);
                                    mem.WriteU32(c.SP + 80u, c.A0);
                                    if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 80u, c.A0);
                                    lhs = c.A1;
                                    rhs = c.V0;
                                    c.V0 = ((int)lhs < (int)rhs) ? 1u : 0u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 5, 2, c.V0, lhs, rhs);
                                    mem.WriteU32(c.SP + 64u, c.V1);
                                    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 64u, c.V1);
                                    if (c.V0 == 0u) {
                                        tmp = c.S0 + 4740u;
                                        c.V0 = mem.ReadU32(tmp);
                                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp, c.V0);
                                        tmp = c.GP + 500u;
                                        c.V1 = mem.ReadU32(tmp);
                                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, tmp, c.V1);
                                        mem.WriteU32(c.SP + 64u, c.V0);
                                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 64u, c.V0);
                                        lhs = c.V0;
                                        rhs = c.V1;
                                        c.V0 = ((int)lhs < (int)rhs) ? 1u : 0u;
                                        if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, lhs, rhs);
                                        c.A1 = c.V1;
                                        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 3, c.A1);
                                        if (c.V0 != 0u) {
                                            tmp = c.S0 + 4740u;
                                            c.V0 = mem.ReadU32(tmp);
                                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp, c.V0);
                                            c.A1 = c.V0;
                                            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 2, c.A1);
                                            mem.WriteU32(c.SP + 64u, c.A1);
                                            if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.SP + 64u, c.A1);
                                        }
                                    } else {
                                        // As in the first path, V0 = 1 marks A1 ≤ 0. That branch
                                        // stores -A1 to SP+24 and leaves the negated value in V0
                                        // for the shared multiply below.
                                        c.V0 = 0u;
                                        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
                                        if ((int)c.A1 <= 0) {
                                            tmp = 0u;
                                            c.V0 = 1u;
                                            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, tmp);
                                        }
                                        if (c.V0 != 0u) {
                                            tmp = c.SP + 56u;
                                            c.V0 = mem.ReadU32(tmp);
                                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp, c.V0);
                                            tmp = c.GP + 488u;
                                            c.V1 = mem.ReadU32(tmp);
                                            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, tmp, c.V1);
                                            tmp = c.SP + 128u;
                                            c.T0 = mem.ReadU32(tmp);
                                            if (Pgxp.CpuTracking) PgxpCpu.Lw(8, tmp, c.T0);
                                            lhs = 0u;
                                            rhs = c.V0;
                                            c.V0 = lhs - rhs;
                                            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 2, c.V0, lhs, rhs);
                                            mem.WriteU32(c.SP + 24u, c.V0);
                                            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 24u, c.V0);
                                        } else {
                                            tmp = c.SP + 56u;
                                            c.V0 = mem.ReadU32(tmp);
                                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp, c.V0);
                                            tmp = c.GP + 488u;
                                            c.V1 = mem.ReadU32(tmp);
                                            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, tmp, c.V1);
                                            tmp = c.SP + 136u;
                                            c.T0 = mem.ReadU32(tmp);
                                            if (Pgxp.CpuTracking) PgxpCpu.Lw(8, tmp, c.T0);
                                        }
                                        // Both sign branches meet here, with V0 holding |A1| and
                                        // V1 holding the GP+488 multiplier. The product keeps bits
                                        // 6 to 37, just as in the first path.
                                        lhs = c.V0;
                                        rhs = c.V1;
                                        prod = (long)(int)lhs * (long)(int)rhs;
                                        c.LO = (uint)prod; c.HI = (uint)(prod >> 32);
                                        if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 3, c.HI, c.LO, lhs, rhs, true);
                                        c.T0 = c.LO;
                                        if (Pgxp.CpuTracking) PgxpCpu.Mflo(8, c.T0, c.LO);
                                        c.T9 = c.HI;
                                        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                                        tmp = c.T0;
                                        c.T0 = c.T0 >> 6;
                                        if (Pgxp.CpuTracking) PgxpCpu.Srl(8, 8, 6, c.T0, tmp);
                                        tmp = c.T9;
                                        c.T9 = c.T9 << 26;
                                        if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 26, c.T9, tmp);
                                        lhs = c.T9;
                                        rhs = c.T0;
                                        c.T0 = lhs | rhs;
                                        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(8, 25, 8, c.T0, lhs, rhs);
                                        c.V0 = c.T0;
                                        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 8, c.V0);
                                        c.A1 = c.V0;
                                        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 2, c.A1);
                                        mem.WriteU32(c.SP + 64u, c.A1);
                                        if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.SP + 64u, c.A1);
                                        // The magnitude term is added to the word at S0+4740 and
                                        // capped at the value at GP+500. A1 ends as the smaller of
                                        // the two.
                                        tmp = c.S0 + 4740u;
                                        c.A0 = mem.ReadU32(tmp);
                                        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, tmp, c.A0);
                                        tmp = c.GP + 500u;
                                        c.V1 = mem.ReadU32(tmp);
                                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, tmp, c.V1);
                                        lhs = c.A1;
                                        rhs = c.A0;
                                        c.V0 = lhs + rhs;
                                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 5, 4, c.V0, lhs, rhs);
                                        c.A1 = c.V0;
                                        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 2, c.A1);
                                        lhs = c.A1;
                                        rhs = c.V1;
                                        c.V0 = ((int)lhs < (int)rhs) ? 1u : 0u;
                                        if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 5, 3, c.V0, lhs, rhs);
                                        mem.WriteU32(c.SP + 24u, c.A0);
                                        if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 24u, c.A0);
                                        mem.WriteU32(c.SP + 64u, c.A1);
                                        if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.SP + 64u, c.A1);
                                        if (c.V0 != 0u) {
                                            c.V1 = c.A1;
                                            if (Pgxp.CpuTracking) PgxpCpu.Move(3, 5, c.V1);
                                        }
                                        c.A1 = c.V1;
                                        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 3, c.A1);
                                    }
                                    // The same less-than-or-equal test against GP+500 chooses
                                    // EndScaled or EndCapped for this path.
                                    tmp = c.GP + 500u;
                                    c.V1 = mem.ReadU32(tmp);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, tmp, c.V1);
                                    lhs = c.A1;
                                    rhs = c.V1;
                                    c.V0 = ((int)lhs < (int)rhs) ? 1u : 0u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 5, 3, c.V0, lhs, rhs);
                                    c.A0 = 0u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                                    if (c.V0 != 0u || c.A1 == c.V1) {
                                        tmp = 0u;
                                        c.A0 = 1u;
                                        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)1, c.A0, tmp);
                                    }
                                    tmp = 0u;
                                    c.V0 = 64u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)64, c.V0, tmp);
                                    if (c.A0 == 0u) {
                                        ending = EndCapped;
                                    } else {
                                        tmp = c.GP + 504u;
                                        c.V0 = mem.ReadU32(tmp);
                                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp, c.V0);
                                        tmp = c.GP + 496u;
                                        c.V1 = mem.ReadU32(tmp);
                                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, tmp, c.V1);
                                        tmp = c.SP + 144u;
                                        c.T0 = mem.ReadU32(tmp);
                                        if (Pgxp.CpuTracking) PgxpCpu.Lw(8, tmp, c.T0);
                                        lhs = c.A1;
                                        rhs = c.V0;
                                        c.V0 = lhs - rhs;
                                        if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 5, 2, c.V0, lhs, rhs);
                                        ending = EndScaled;
                                    }
                                }
                            }
                        }
                    }
                }
                // EndScaled sets T9 = 2^30 / divisor from GP+496. The result is (difference × T9)
                // >> 24, taken from bits 24 to 55, so a difference equal to the divisor lands near
                // 64. For divisor 1000: T9 = 1073741. A difference of 500 gives 536870500 >> 24 =
                // 31, and a difference of 1000 gives 63, because the division truncates.
                if (ending == EndScaled) {
                    mem.WriteU32(c.SP + 24u, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 24u, c.V0);
                    c.T9 = 0x40000000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(25, c.T9);
                    lhs = c.T9;
                    rhs = c.V1;
                    // If the divisor is zero the division is skipped. LO and HI then keep their
                    // earlier values, and T9 takes whatever LO last held. The 0x80000000 / -1 case
                    // is special-cased, because a .NET int division of those values throws
                    // OverflowException.
                    if (rhs != 0u) {
                        if (lhs == 0x80000000u && rhs == 0xFFFFFFFFu) { c.LO = 0x80000000u; c.HI = 0u; }
                        else { c.LO = (uint)((int)lhs / (int)rhs); c.HI = (uint)((int)lhs % (int)rhs); }
                    }
                    if (Pgxp.CpuTracking) PgxpCpu.Div(25, 3, c.HI, c.LO, lhs, rhs, true);
                    c.T9 = c.LO;
                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(25, c.T9, c.LO);
                    lhs = c.V0;
                    rhs = c.T9;
                    prod = (long)(int)lhs * (long)(int)rhs;
                    c.LO = (uint)prod; c.HI = (uint)(prod >> 32);
                    if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 25, c.HI, c.LO, lhs, rhs, true);
                    c.T0 = c.LO;
                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(8, c.T0, c.LO);
                    c.T9 = c.HI;
                    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                    tmp = c.T0;
                    c.T0 = c.T0 >> 24;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(8, 8, 24, c.T0, tmp);
                    tmp = c.T9;
                    c.T9 = c.T9 << 8;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 8, c.T9, tmp);
                    lhs = c.T9;
                    rhs = c.T0;
                    c.T0 = lhs | rhs;
                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(8, 25, 8, c.T0, lhs, rhs);
                    c.V0 = c.T0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 8, c.V0);
                    mem.WriteU32(c.SP + 64u, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 64u, c.V0);
                    // The scaled result goes to 5052 and to the SP+64 scratch slot. 5056 keeps
                    // whatever the earlier branch stored.
                    mem.WriteU32(c.S0 + 5052u, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 5052u, c.V0);
                } else if (ending == EndCapped) {
                    // EndCapped stores the 64 that both paths load into V0 just before the tail is
                    // chosen.
                    mem.WriteU32(c.S0 + 5052u, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 5052u, c.V0);
                } else if (ending == EndZero) {
                    // EndZero clears 5052 and leaves 5056 as set earlier, from the word at S0+56,
                    // a scan hit, or the word at S0+76.
                    mem.WriteU32(c.S0 + 5052u, 0u);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 5052u, 0u);
                } else if (ending == EndZeroKeepValue) {
                    // EndZeroKeepValue clears 5052 and writes the all-ones V0 into 5056.
                    mem.WriteU32(c.S0 + 5052u, 0u);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 5052u, 0u);
                    mem.WriteU32(c.S0 + 5056u, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 5056u, c.V0);
                }
                // Every not-handled path ends by copying the word at S0+104 into the record's
                // first word. The preset and the weighted-sum paths skip this step.
                tmp = c.S0 + 104u;
                c.V0 = mem.ReadU32(tmp);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp, c.V0);
                mem.WriteU32(c.S0, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0, c.V0);
            }
        }
        // The epilogue reloads RA, FP and S7 to S0 from the same slots the prologue used, then
        // adds 192 back to SP. This leaves the caller's registers and stack pointer exactly as
        // they were on entry.
        tmp = c.SP + 188u;
        c.RA = mem.ReadU32(tmp);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, tmp, c.RA);
        tmp = c.SP + 184u;
        c.FP = mem.ReadU32(tmp);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(30, tmp, c.FP);
        tmp = c.SP + 180u;
        c.S7 = mem.ReadU32(tmp);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(23, tmp, c.S7);
        tmp = c.SP + 176u;
        c.S6 = mem.ReadU32(tmp);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(22, tmp, c.S6);
        tmp = c.SP + 172u;
        c.S5 = mem.ReadU32(tmp);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(21, tmp, c.S5);
        tmp = c.SP + 168u;
        c.S4 = mem.ReadU32(tmp);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(20, tmp, c.S4);
        tmp = c.SP + 164u;
        c.S3 = mem.ReadU32(tmp);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(19, tmp, c.S3);
        tmp = c.SP + 160u;
        c.S2 = mem.ReadU32(tmp);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(18, tmp, c.S2);
        tmp = c.SP + 156u;
        c.S1 = mem.ReadU32(tmp);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, tmp, c.S1);
        tmp = c.SP + 152u;
        c.S0 = mem.ReadU32(tmp);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, tmp, c.S0);
        tmp = c.SP;
        c.SP = c.SP + 192u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 192, c.SP, tmp);
    }
}
