/*
 * Runs one routine against emulated memory and a CPU register context. It opens a 32-byte stack
 * frame and may first spend time in three counted loops. It then clears two bits in a halfword
 * reached through a stored pointer, waits for them to read back clear, and finally calls either
 * func_800EDBE8 or a routine whose address is held in memory. A flag word at 0x80170000 - 9776
 * decides whether the delay loops run, a pointer at 0x80170000 - 9852 selects the halfword, and a
 * word at 0x80170000 - 9800 selects the callee. Each register or memory step is followed by an
 * optional Pgxp shadow update, so the register numbers passed to PgxpCpu must match the register
 * actually written.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800ED38C(CpuContext c, IMemory m) {
// The memory interface is cast to PSMemory for typed reads and writes; passing any other IMemory
// implementation makes this cast throw InvalidCastException.
PSMemory a = (PSMemory)m;
        // Records entry at this routine's address; the Block calls inside the loops record each
        // pass under their own addresses.
        ExecutionTrace.Enter(0x800ED38C);
        // V0 gets 0x80170000 and then serves as a base with negative displacements, the usual
        // split of a 32-bit address into an upper half and a signed offset.
        c.V0 = 2148990976u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        uint tmp800ED38Cb = c.V0 - 9776u;
        c.V0 = a.ReadU32(tmp800ED38Cb);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp800ED38Cb, c.V0);
        uint tmp800ED344d = c.SP;
        c.SP = c.SP - 32u;
        // PgxpCpu arguments use MIPS register numbers: 29 is SP, 31 is RA, 2 and 3 are V0 and V1,
        // 4 and 5 are A0 and A1.
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-32)), c.SP, tmp800ED344d);
        // A nonzero flag skips all three delay loops. The frame is reserved before this test, so
        // both branches save RA to the same SP+24 slot that is reloaded at the end.
        if (c.V0 != 0u) {
            a.WriteU32(c.SP + 24u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 24u, c.RA);
        } else {
            a.WriteU32(c.SP + 24u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 24u, c.RA);
            // Each delay loop uses two frame slots: SP+16 as a pass counter starting at 0 and
            // SP+20 as an accumulator seeded with 13.
            uint tmp800ED3BCe = 0u;
            c.V0 = 13u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)13), c.V0, tmp800ED3BCe);
            a.WriteU32(c.SP + 20u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 20u, c.V0);
            a.WriteU32(c.SP + 16u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 16u, 0u);
            while (true) {
                uint tmp800ED404m = c.SP + 16u;
                c.V0 = a.ReadU32(tmp800ED404m);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp800ED404m, c.V0);
                uint tmp800ED404n = c.V0;
                // Signed compare against 240, so a counter starting at 0 gives exactly 240 passes
                // per loop.
                c.V0 = (int)c.V0 < 240 ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, unchecked((short)240), c.V0, tmp800ED404n);
                if (c.V0 == 0u) break;
                uint tmp800ED404x = 0u;
                c.V0 = 13u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)13), c.V0, tmp800ED404x);
                ExecutionTrace.Block(0x800ED3B4);
                // Interrupts.Poll runs on every pass, so the wait stays interleaved with interrupt
                // processing.
                Interrupts.Poll(c, m);
                uint tmp800ED3C0f = c.SP + 20u;
                c.V1 = a.ReadU32(tmp800ED3C0f);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, tmp800ED3C0f, c.V1);
                uint tmp800ED42Cg = c.V1;
                // Triples the accumulator as (x << 1) + x, for example 13, then 39, then 117. Over
                // 240 passes the value wraps modulo 2^32 without an exception, and the next block
                // reseeds it with 13, so nothing carries between loops.
                c.V0 = c.V1 << 1;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 1, c.V0, tmp800ED42Cg);
                uint tmp800ED42Ch = c.V0;
                uint tmp800ED42Ci = c.V1;
                c.V0 = tmp800ED42Ch + tmp800ED42Ci;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, tmp800ED42Ch, tmp800ED42Ci);
                a.WriteU32(c.SP + 20u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 20u, c.V0);
                uint tmp800ED3C8j = c.SP + 16u;
                c.V0 = a.ReadU32(tmp800ED3C8j);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp800ED3C8j, c.V0);
                uint tmp800ED3D0k = c.V0;
                c.V0 = c.V0 + 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 1, c.V0, tmp800ED3D0k);
                a.WriteU32(c.SP + 16u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0);
                uint tmp800ED3F8l = c.SP + 16u;
                c.V0 = a.ReadU32(tmp800ED3F8l);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp800ED3F8l, c.V0);
            }
            // Second loop: the same 240-pass count with both slots reset first.
            uint tmp800ED45Co = 0u;
            c.V0 = 13u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)13), c.V0, tmp800ED45Co);
            a.WriteU32(c.SP + 20u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 20u, c.V0);
            a.WriteU32(c.SP + 16u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 16u, 0u);
            while (true) {
                uint tmp800ED438v = c.SP + 16u;
                c.V0 = a.ReadU32(tmp800ED438v);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp800ED438v, c.V0);
                uint tmp800ED438w = c.V0;
                c.V0 = (int)c.V0 < 240 ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, unchecked((short)240), c.V0, tmp800ED438w);
                if (c.V0 == 0u) break;
                uint tmp800ED438x = 0u;
                c.V0 = 13u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)13), c.V0, tmp800ED438x);
                ExecutionTrace.Block(0x800ED404);
                Interrupts.Poll(c, m);
                uint tmp800ED414p = c.SP + 20u;
                c.V1 = a.ReadU32(tmp800ED414p);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, tmp800ED414p, c.V1);
                uint tmp800ED424q = c.V1;
                c.V0 = c.V1 << 1;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 1, c.V0, tmp800ED424q);
                uint tmp800ED424r = c.V0;
                uint tmp800ED424s = c.V1;
                c.V0 = tmp800ED424r + tmp800ED424s;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, tmp800ED424r, tmp800ED424s);
                a.WriteU32(c.SP + 20u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 20u, c.V0);
                uint tmp800ED428t = c.SP + 16u;
                c.V0 = a.ReadU32(tmp800ED428t);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp800ED428t, c.V0);
                uint tmp800ED430u = c.V0;
                c.V0 = c.V0 + 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 1, c.V0, tmp800ED430u);
                a.WriteU32(c.SP + 16u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0);
                uint tmp800ED434v = c.SP + 16u;
                c.V0 = a.ReadU32(tmp800ED434v);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp800ED434v, c.V0);
            }
            // Third loop, same shape as the first two, except that V0 is not reloaded with 13 at
            // the top of each pass.
            uint tmp800ED45Ox = 0u;
            c.V0 = 13u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)13), c.V0, tmp800ED45Ox);
            a.WriteU32(c.SP + 20u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 20u, c.V0);
            a.WriteU32(c.SP + 16u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 16u, 0u);
            while (true) {
                uint tmp800ED490ac = c.SP + 16u;
                c.V0 = a.ReadU32(tmp800ED490ac);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp800ED490ac, c.V0);
                uint tmp800ED490af = c.V0;
                c.V0 = (int)c.V0 < 240 ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, unchecked((short)240), c.V0, tmp800ED490af);
                if (c.V0 == 0u) break;
                ExecutionTrace.Block(0x800ED454);
                Interrupts.Poll(c, m);
                uint tmp800ED464y = c.SP + 20u;
                c.V1 = a.ReadU32(tmp800ED464y);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, tmp800ED464y, c.V1);
                uint tmp800ED470z = c.V1;
                c.V0 = c.V1 << 1;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 1, c.V0, tmp800ED470z);
                uint tmp800ED470aa = c.V0;
                uint tmp800ED470ab = c.V1;
                c.V0 = tmp800ED470aa + tmp800ED470ab;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, tmp800ED470aa, tmp800ED470ab);
                a.WriteU32(c.SP + 20u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 20u, c.V0);
                uint tmp800ED478ac = c.SP + 16u;
                c.V0 = a.ReadU32(tmp800ED478ac);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp800ED478ac, c.V0);
                uint tmp800ED470ad = c.V0;
                c.V0 = c.V0 + 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 1, c.V0, tmp800ED470ad);
                a.WriteU32(c.SP + 16u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0);
                uint tmp800ED470ae = c.SP + 16u;
                c.V0 = a.ReadU32(tmp800ED470ae);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp800ED470ae, c.V0);
            }
        }
        // Loads a pointer from 0x80170000 - 9852; the halfword at offset 426 from it is the one
        // modified and then polled below.
        c.A0 = 2148990976u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        uint tmp800ED4DCaq = c.A0 - 9852u;
        c.A0 = a.ReadU32(tmp800ED4DCaq);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, tmp800ED4DCaq, c.A0);
        uint tmp800ED4DCar = c.A0 + 426u;
        c.V0 = a.ReadU16(tmp800ED4DCar);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, tmp800ED4DCar, c.V0);
        uint tmp800ED500as = c.V0;
        // The mask 0xFFCF clears bits 0x30 and keeps the rest, for example 0x0035 becomes 0x0005
        // before the write-back.
        c.V0 = c.V0 & 65487u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, unchecked((ushort)65487), c.V0, tmp800ED500as);
        a.WriteU16(c.A0 + 426u, unchecked((ushort)c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.A0 + 426u, c.V0);
        // Re-reads the halfword after the write. If bits 0x30 already read as zero, V1 is set to 0
        // and no waiting happens.
        uint tmp800ED460at = c.A0 + 426u;
        c.V0 = a.ReadU16(tmp800ED460at);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, tmp800ED460at, c.V0);
        uint tmp800ED504au = c.V0;
        c.V0 = c.V0 & 48u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, unchecked((ushort)48), c.V0, tmp800ED504au);
        if (c.V0 == 0u) {
            c.V1 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
        } else {
            // Otherwise V1 counts polls from 1. The loop gives up when V1 reaches 3841, so the
            // halfword is read at most 3840 times.
            c.V1 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
            uint tmp800ED4E8av = c.V1;
            c.V1 = c.V1 + 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 1, c.V1, tmp800ED4E8av);
            bool cleared = false;
            while (true) {
                ExecutionTrace.Block(0x800ED4C8);
                Interrupts.Poll(c, m);
                uint tmp800ED4F0ba = c.V1;
                // On timeout, V1 has run through 1..3840 and the loop exits with V1 at 3841 and
                // cleared still false.
                c.V0 = (int)c.V1 < 3841 ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, unchecked((short)3841), c.V0, tmp800ED4F0ba);
                if (c.V0 == 0u) break;
                uint tmp800ED4F8bc = c.A0 + 426u;
                c.V0 = a.ReadU16(tmp800ED4F8bc);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, tmp800ED4F8bc, c.V0);
                uint tmp800ED4FCbd = c.V0;
                c.V0 = c.V0 & 48u;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, unchecked((ushort)48), c.V0, tmp800ED4FCbd);
                // A read with both bits zero ends the wait early, with V1 holding the pass on
                // which the bits were seen clear.
                if (c.V0 == 0u) {
                    cleared = true;
                    break;
                }
                uint tmp800ED50Cbe = c.V1;
                c.V1 = c.V1 + 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 1, c.V1, tmp800ED50Cbe);
            }
            // The increment and decrement cancel, leaving V1 at the pass number where the bits
            // cleared.
            if (cleared) {
                uint tmp800ED510bf = c.V1;
                c.V1 = c.V1 + 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 1, c.V1, tmp800ED510bf);
                uint tmp800ED51Cbg = c.V1;
                c.V1 = c.V1 - 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)(-1)), c.V1, tmp800ED51Cbg);
            }
        }
        // The word at 0x80170000 - 9800 chooses the final call. Zero takes the fixed func_800EDBE8
        // path; any other value is treated as a code address and dispatched indirectly.
        c.V0 = 2148990976u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        uint tmp800ED528bh = c.V0 - 9800u;
        c.V0 = a.ReadU32(tmp800ED528bh);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp800ED528bh, c.V0);
        if (c.V0 == 0u) {
            // For the direct call, A0 is built as 0xF0000000 | 9, A1 is set to 32, and RA is
            // loaded with the return address the callee sees.
            c.A0 = 4026531840u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            uint tmp800ED550bj = c.A0;
            c.A0 = c.A0 | 9u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, unchecked((ushort)9), c.A0, tmp800ED550bj);
            uint tmp800ED534bk = 0u;
            c.A1 = 32u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, unchecked((ushort)32), c.A1, tmp800ED534bk);
            c.RA = 2148455720u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800EDBE8(c, m);
        } else {
            // The indirect path passes A0 = 0xF0000000 and leaves A1 as it was. The word is read
            // again because the LUI below overwrites V0.
            c.A0 = 4026531840u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            c.V0 = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            uint tmp800ED530bi = c.V0 - 9800u;
            c.V0 = a.ReadU32(tmp800ED530bi);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp800ED530bi, c.V0);
            c.RA = 2148455700u;
            // Dispatcher.Call runs the routine at the address in V0 with the same context and
            // memory, after RA is set for it.
            Dispatcher.Call(c, m, c.V0);
        }
        // RA is restored from SP+24 after the call, replacing whatever the callee left in it. The
        // 32-byte frame is then released, so SP returns to its value on entry.
        uint tmp800ED530bl = c.SP + 24u;
        c.RA = a.ReadU32(tmp800ED530bl);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, tmp800ED530bl, c.RA);
        uint tmp800ED558bm = c.SP;
        c.SP = c.SP + 32u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)32), c.SP, tmp800ED558bm);
    }
}
