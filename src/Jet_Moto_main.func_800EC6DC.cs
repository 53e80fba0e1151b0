/*
 * Applies a block of settings, pointed to by A0, to a second structure whose address is read from
 * a fixed word in memory. The word at offset 0 of the block is a flag mask: each bit enables one
 * section, and a mask of zero enables every section. The first two sections each build a halfword,
 * either taken straight from the block or made from a clamped level ORed with mode bits picked
 * through an 8-entry jump table. The two results are stored at offsets 384 and 386. Later sections
 * copy halfwords to offsets 432 to 438 and set or clear single bits of the halfword at offset 426.
 * Sections run in a fixed order, and the stack pointer is lowered by 16 on entry and raised again
 * at the end.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Memory;
using static RecompOne.Runtime.Diagnostics.ExecutionTrace;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Pgxp;
using static RecompOne.Runtime.Pgxp.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main {
    /// <summary>
    /// The block at A0 is read at these offsets: 0 (flag word), 4 and 6 (channel values), 8 and 10
    /// (table indexes), 16, 18, 28 and 30 (halfwords to copy), and 20, 24, 32 and 36 (words tested
    /// against zero). Only the CPU context and memory are changed, with no return value.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800EC6DC(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
        // The cast throws InvalidCastException unless the memory object passed in is a PSMemory.
        RecompOne.Runtime.Memory.PSMemory ps = (RecompOne.Runtime.Memory.PSMemory)(object)m;
        // Records entry at this address in the execution trace.
        Enter(0x800EC6DCu);
        uint t0, t1, t2, at, v0, v1, a0, a1, a2, a3;
        uint wa4, wa5, wa6, wa7, wt4, wt5, wt6, wt7;
        uint wt0, wt1, wt2, wt3, wa0, wa3;
        a0 = c.A0;
        t0 = c.T0 = ps.ReadU32(a0 + 0);
        // Each CpuTracking block passes the operation just done to PgxpCpu, using MIPS register
        // numbers (8 is t0, 2 is v0, 5 is a1). The numbers must match the registers the line above
        // used.
        if (CpuTracking) { PgxpCpu.Lw(8, a0+0, t0); }
        // T1 is 1 only when the flag word is 0. Every later section tests T1 before its own flag
        // bit, so a zero mask turns all sections on, and the first two use their table path.
        t1 = c.T1 = (uint)(t0 < 1u ? 1u : 0u);
        if (CpuTracking) { PgxpCpu.Sltiu(9, 8, 1, t1, t0); }
        if (c.T1 != 0u) {
            wt0 = c.SP;
            c.SP -= 16;
            if (CpuTracking) { PgxpCpu.Addi(29, 29, -16, c.SP, wt0); }
        } else {
            wa0 = c.SP;
            c.SP -= 16;
            if (CpuTracking) { PgxpCpu.Addi(29, 29, -16, c.SP, wa0); }
            t0 = c.T0;
            v0 = c.V0 = c.T0 & 1u;
            if (CpuTracking) { PgxpCpu.Andi(2, 8, 1, c.V0, t0); }
            // When bit 1 is clear, the first channel is skipped entirely. The bit-4 result made
            // here is not used after L_Second.
            if (v0 == 0u) {
                t0 = c.T0;
                v0 = c.V0 = c.T0 & 4u;
                if (CpuTracking) { PgxpCpu.Andi(2, 8, 4, c.V0, t0); }
                goto L_Second;
            }
            t0 = c.T0;
            v0 = c.V0 = c.T0 & 4u;
            if (CpuTracking) { PgxpCpu.Andi(2, 8, 4, c.V0, t0); }
            // With bit 1 set and bit 4 clear, the first channel takes its direct value from offset
            // 4 with no mode bits.
            if (v0 == 0u) {
                goto L_800EC76C;
            }
        }
        a0 = c.A0;
        // The table index is a signed halfword at offset 8. The compare is unsigned, so a negative
        // index becomes a large number and fails the test. For example, -1 becomes 0xFFFFFFFF,
        // which is not below 8.
        v1 = c.V1 = (uint)(short)ps.ReadU16(a0 + 8u);
        if (CpuTracking) { PgxpCpu.Lh(3, a0+8u, c.V1); }
        v1 = c.V1;
        v0 = c.V0 = (uint)(v1 < 8u ? 1u : 0u);
        if (CpuTracking) { PgxpCpu.Sltiu(2, 3, 8, c.V0, v1); }
        // An index of 8 or more uses the direct value. The shifted index computed on this path is
        // not read again.
        if (v0 == 0u) {
            v1 = c.V1;
            v0 = c.V0 = c.V1 << 2;
            if (CpuTracking) { PgxpCpu.Sll(2, 3, 2, c.V0, v1); }
            goto L_800EC76C;
        }
        v1 = c.V1;
        v0 = c.V0 = c.V1 << 2;
        if (CpuTracking) { PgxpCpu.Sll(2, 3, 2, c.V0, v1); }
        // The table starts at 0x800E0000 minus 5808, and each entry is 4 bytes. Index 3, for
        // example, reads the word at the table start plus 12.
        at = c.At = 0x800E0000u;
        if (CpuTracking) { PgxpCpu.Lui(1, c.At); }
        wa3 = c.At;
        c.At -= 5808u;
        if (CpuTracking) { PgxpCpu.Addi(1, 1, -5808, c.At, wa3); }
        wa4 = c.At;
        t2 = c.V0;
        c.At += t2;
        if (CpuTracking) { PgxpCpu.Add(1, 1, 2, c.At, wa4, t2); }
        wa5 = c.At;
        v0 = c.V0 = ps.ReadU32(wa5);
        if (CpuTracking) { PgxpCpu.Lw(2, wa5, c.V0); }
        wa6 = v0;
        // The word read from the table picks the next step. Seven values pick a mode constant for
        // this channel and one picks the direct path. Eight more jump into the second channel's
        // cases, which skips this channel's store at offset 384.
        switch (wa6) {
            case 0x800EC734u: goto L_800EC734;
            case 0x800EC73Cu: goto L_800EC73C;
            case 0x800EC744u: goto L_800EC744;
            case 0x800EC74Cu: goto L_800EC74C;
            case 0x800EC754u: goto L_800EC754;
            case 0x800EC75Cu: goto L_800EC75C;
            case 0x800EC764u: goto L_800EC764;
            case 0x800EC76Cu: goto L_800EC76C;
            case 0x800EC800u: goto L_800EC800;
            case 0x800EC808u: goto L_800EC808;
            case 0x800EC810u: goto L_800EC810;
            case 0x800EC818u: goto L_800EC818;
            case 0x800EC820u: goto L_800EC820;
            case 0x800EC828u: goto L_800EC828;
            case 0x800EC830u: goto L_800EC830;
            case 0x800EC838u: goto L_800EC838;
        }
        // A table word that matches no case is passed to Dispatcher.Call as a target. The method
        // then returns at once, and none of the later sections run.
        Dispatcher.Call(c, m, c.V0);
        return;
// The seven mode constants go up in steps of 4096, from 32768 to 57344. Each one is the top bit
// plus a value of 0 to 6 in bits 12 to 14; for example, 45056 is 32768 plus 3 times 4096.
L_800EC734:
        wt4 = 0u;
        a1 = c.A1 = 32768u;
        if (CpuTracking) { PgxpCpu.Ori(5, 0, 32768, c.A1, wt4); }
        goto L_800EC9D0;
L_800EC73C:
        wt5 = 0u;
        a1 = c.A1 = 36864u;
        if (CpuTracking) { PgxpCpu.Ori(5, 0, 36864, c.A1, wt5); }
        goto L_800EC9D0;
L_800EC744:
        wt6 = 0u;
        a1 = c.A1 = 40960u;
        if (CpuTracking) { PgxpCpu.Ori(5, 0, 40960, c.A1, wt6); }
        goto L_800EC9D0;
L_800EC74C:
        wt7 = 0u;
        a1 = c.A1 = 45056u;
        if (CpuTracking) { PgxpCpu.Ori(5, 0, 45056, c.A1, wt7); }
        goto L_800EC9D0;
L_800EC754:
        wt0 = 0u;
        a1 = c.A1 = 49152u;
        if (CpuTracking) { PgxpCpu.Ori(5, 0, 49152, c.A1, wt0); }
        goto L_800EC9D0;
L_800EC75C:
        wt1 = 0u;
        a1 = c.A1 = 53248u;
        if (CpuTracking) { PgxpCpu.Ori(5, 0, 53248, c.A1, wt1); }
        goto L_800EC9D0;
L_800EC764:
        wt2 = 0u;
        a1 = c.A1 = 57344u;
        if (CpuTracking) { PgxpCpu.Ori(5, 0, 57344, c.A1, wt2); }
        goto L_800EC9D0;
// Direct path: A3 takes the unsigned halfword at offset 4, and A1 is set to 0 to mark that no mode
// bits are added.
L_800EC76C:
        a0 = c.A0;
        a3 = c.A3 = ps.ReadU16(a0 + 4u);
        if (CpuTracking) { PgxpCpu.Lh(7, a0+4u, c.A3); }
        a1 = c.A1 = 0u;
        if (CpuTracking) { PgxpCpu.Move(5, 0, c.A1); }
L_800EC9D0:
        a1 = c.A1;
        // With no mode bits, only the low 15 bits of A3 are kept; for example, 0x8005 becomes 5.
        // On the table path A3 is not loaded here, and its value is replaced by the clamp below.
        if (a1 == 0u) {
            a3 = c.A3;
            v0 = c.V0 = c.A3 & 32767u;
            if (CpuTracking) { PgxpCpu.Andi(2, 7, 32767, c.V0, a3); }
            goto L_800ECAA2;
        } else {
            a3 = c.A3;
            v0 = c.V0 = c.A3 & 32767u;
            if (CpuTracking) { PgxpCpu.Andi(2, 7, 32767, c.V0, a3); }
        }
        a0 = c.A0;
        // With mode bits set, offset 4 is read again as a signed halfword and clamped to the range
        // 0 to 127. For example, 200 becomes 127, -5 becomes 0, and 60 stays 60.
        a2 = c.A2 = (uint)(short)ps.ReadU16(a0 + 4u);
        if (CpuTracking) { PgxpCpu.Lh(6, a0+4u, c.A2); }
        a2 = c.A2;
        v0 = c.V0 = (uint)((int)a2 < 128 ? 1 : 0);
        if (CpuTracking) { PgxpCpu.Slti(2, 6, 128, c.V0, a2); }
        if (v0 != 0u) {
            v1 = c.V1 = c.A2;
            if (CpuTracking) { PgxpCpu.Move(3, 6, c.V1); }
        } else {
            v1 = c.V1 = c.A2;
            if (CpuTracking) { PgxpCpu.Move(3, 6, c.V1); }
            wa7 = 0u;
            a3 = c.A3 = 127u;
            if (CpuTracking) { PgxpCpu.Ori(7, 0, 127, c.A3, wa7); }
            goto L_800ECA74;
        }
        a2 = c.A2;
        if ((int)a2 >= 0) {
            a3 = c.A3 = c.V1;
            if (CpuTracking) { PgxpCpu.Move(7, 3, c.A3); }
        } else {
            a3 = c.A3 = c.V1;
            if (CpuTracking) { PgxpCpu.Move(7, 3, c.A3); }
            a3 = c.A3 = 0u;
            if (CpuTracking) { PgxpCpu.Move(7, 0, c.A3); }
        }
// The clamp branches meet here, and the clamped value is masked to 15 bits before the OR.
L_800ECA74:
        a3 = c.A3;
        v0 = c.V0 = c.A3 & 32767u;
        if (CpuTracking) { PgxpCpu.Andi(2, 7, 32767, c.V0, a3); }
// The target structure's address is read from a fixed word each time it is needed, rather than
// kept from an earlier read.
L_800ECAA2:
        v1 = c.V1 = 2148990976u;
        if (CpuTracking) { PgxpCpu.Lui(3, c.V1); }
        wa5 = c.V1 - 9852u;
        v1 = c.V1 = ps.ReadU32(wa5);
        if (CpuTracking) { PgxpCpu.Lw(3, wa5, c.V1); }
        wt3 = v0;
        a0 = c.A1;
        // The level and the mode bits are combined. For example, 127 with mode 36864 gives 36991,
        // which is stored as a halfword at offset 384.
        v0 = c.V0 = wt3 | a0;
        if (CpuTracking) { PgxpCpu.Bitwise(2, 2, 5, c.V0, wt3, a0); }
        ps.WriteU16(c.V1 + 384u, (ushort)c.V0);
        if (CpuTracking) { PgxpCpu.Sh(2, c.V1+384u, c.V0); }
// The second channel follows the same scheme as the first, using bit 2 in place of bit 1, bit 8 in
// place of bit 4, offset 6 for the value, offset 10 for the index, and offset 386 for the store.
L_Second:
        t1 = c.T1;
        if (t1 != 0u) {
            t0 = c.T0;
            v0 = c.V0 = c.T0 & 2u;
            if (CpuTracking) { PgxpCpu.Andi(2, 8, 2, c.V0, t0); }
            goto L_800ECAF4;
        } else {
            t0 = c.T0;
            v0 = c.V0 = c.T0 & 2u;
            if (CpuTracking) { PgxpCpu.Andi(2, 8, 2, c.V0, t0); }
        }
        // When bit 2 is clear, the whole second channel is skipped.
        if (v0 == 0u) {
            t0 = c.T0;
            v0 = c.V0 = c.T0 & 8u;
            if (CpuTracking) { PgxpCpu.Andi(2, 8, 8, c.V0, t0); }
            goto L_800ECB94;
        }
        t0 = c.T0;
        v0 = c.V0 = c.T0 & 8u;
        if (CpuTracking) { PgxpCpu.Andi(2, 8, 8, c.V0, t0); }
        // With bit 2 set and bit 8 clear, the second channel uses its direct value from offset 6.
        if (v0 == 0u) {
            goto L_800EC838;
        }
L_800ECAF4:
        a0 = c.A0;
        // The second index, from offset 10, is checked in the same unsigned way as the first:
        // values 0 to 7 use the table, and all others use the direct path.
        v1 = c.V1 = (uint)(short)ps.ReadU16(a0 + 10u);
        if (CpuTracking) { PgxpCpu.Lh(3, a0+10u, c.V1); }
        v1 = c.V1;
        v0 = c.V0 = (uint)(v1 < 8u ? 1u : 0u);
        if (CpuTracking) { PgxpCpu.Sltiu(2, 3, 8, c.V0, v1); }
        if (v0 == 0u) {
            v1 = c.V1;
            v0 = c.V0 = c.V1 << 2;
            if (CpuTracking) { PgxpCpu.Sll(2, 3, 2, c.V0, v1); }
            goto L_800EC838;
        }
        v1 = c.V1;
        v0 = c.V0 = c.V1 << 2;
        if (CpuTracking) { PgxpCpu.Sll(2, 3, 2, c.V0, v1); }
        // This table starts 32 bytes after the first, since 5808 minus 5776 is 32, which is room
        // for 8 four-byte entries.
        at = c.At = 0x800E0000u;
        if (CpuTracking) { PgxpCpu.Lui(1, c.At); }
        wa3 = c.At;
        c.At -= 5776u;
        if (CpuTracking) { PgxpCpu.Addi(1, 1, -5776, c.At, wa3); }
        wa4 = c.At;
        t2 = c.V0;
        c.At += t2;
        if (CpuTracking) { PgxpCpu.Add(1, 1, 2, c.At, wa4, t2); }
        wa5 = c.At;
        v0 = c.V0 = ps.ReadU32(wa5);
        if (CpuTracking) { PgxpCpu.Lw(2, wa5, c.V0); }
        wa6 = v0;
        // This switch lists only the second channel's cases. A table word outside them goes to
        // Dispatcher.Call, and the method returns.
        switch (wa6) {
            case 0x800EC800u: goto L_800EC800;
            case 0x800EC808u: goto L_800EC808;
            case 0x800EC810u: goto L_800EC810;
            case 0x800EC818u: goto L_800EC818;
            case 0x800EC820u: goto L_800EC820;
            case 0x800EC828u: goto L_800EC828;
            case 0x800EC830u: goto L_800EC830;
            case 0x800EC838u: goto L_800EC838;
        }
        Dispatcher.Call(c, m, c.V0);
        return;
L_800EC800:
        wt4 = 0u;
        a1 = c.A1 = 32768u;
        if (CpuTracking) { PgxpCpu.Ori(5, 0, 32768, c.A1, wt4); }
        goto L_800ECAFC;
L_800EC808:
        wt5 = 0u;
        a1 = c.A1 = 36864u;
        if (CpuTracking) { PgxpCpu.Ori(5, 0, 36864, c.A1, wt5); }
        goto L_800ECAFC;
L_800EC810:
        wt6 = 0u;
        a1 = c.A1 = 40960u;
        if (CpuTracking) { PgxpCpu.Ori(5, 0, 40960, c.A1, wt6); }
        goto L_800ECAFC;
L_800EC818:
        wt7 = 0u;
        a1 = c.A1 = 45056u;
        if (CpuTracking) { PgxpCpu.Ori(5, 0, 45056, c.A1, wt7); }
        goto L_800ECAFC;
L_800EC820:
        wt0 = 0u;
        a1 = c.A1 = 49152u;
        if (CpuTracking) { PgxpCpu.Ori(5, 0, 49152, c.A1, wt0); }
        goto L_800ECAFC;
L_800EC828:
        wt1 = 0u;
        a1 = c.A1 = 53248u;
        if (CpuTracking) { PgxpCpu.Ori(5, 0, 53248, c.A1, wt1); }
        goto L_800ECAFC;
L_800EC830:
        wt2 = 0u;
        a1 = c.A1 = 57344u;
        if (CpuTracking) { PgxpCpu.Ori(5, 0, 57344, c.A1, wt2); }
        goto L_800ECAFC;
// Direct path for the second channel: T2 takes the unsigned halfword at offset 6, and A1 is set to
// 0.
L_800EC838:
        a0 = c.A0;
        t2 = c.T2 = ps.ReadU16(a0 + 6u);
        if (CpuTracking) { PgxpCpu.Lh(10, a0+6u, c.T2); }
        a1 = c.A1 = 0u;
        if (CpuTracking) { PgxpCpu.Move(5, 0, c.A1); }
// Same as the first channel: with no mode bits, the value is masked to 15 bits; with mode bits,
// offset 6 is clamped to the range 0 to 127.
L_800ECAFC:
        a1 = c.A1;
        if (a1 == 0u) {
            t2 = c.T2;
            v0 = c.V0 = c.T2 & 32767u;
            if (CpuTracking) { PgxpCpu.Andi(2, 10, 32767, c.V0, t2); }
            goto L_800EC9CC;
        } else {
            t2 = c.T2;
            v0 = c.V0 = c.T2 & 32767u;
            if (CpuTracking) { PgxpCpu.Andi(2, 10, 32767, c.V0, t2); }
        }
        a0 = c.A0;
        a2 = c.A2 = (uint)(short)ps.ReadU16(a0 + 6u);
        if (CpuTracking) { PgxpCpu.Lh(6, a0+6u, c.A2); }
        a2 = c.A2;
        v0 = c.V0 = (uint)((int)a2 < 128 ? 1 : 0);
        if (CpuTracking) { PgxpCpu.Slti(2, 6, 128, c.V0, a2); }
        if (v0 != 0u) {
            v1 = c.V1 = c.A2;
            if (CpuTracking) { PgxpCpu.Move(3, 6, c.V1); }
        } else {
            v1 = c.V1 = c.A2;
            if (CpuTracking) { PgxpCpu.Move(3, 6, c.V1); }
            wa7 = 0u;
            t2 = c.T2 = 127u;
            if (CpuTracking) { PgxpCpu.Ori(10, 0, 127, c.T2, wa7); }
            goto L_800ECA38;
        }
        a2 = c.A2;
        if ((int)a2 >= 0) {
            t2 = c.T2 = c.V1;
            if (CpuTracking) { PgxpCpu.Move(10, 3, c.T2); }
        } else {
            t2 = c.T2 = c.V1;
            if (CpuTracking) { PgxpCpu.Move(10, 3, c.T2); }
            t2 = c.T2 = 0u;
            if (CpuTracking) { PgxpCpu.Move(10, 0, c.T2); }
        }
L_800ECA38:
        t2 = c.T2;
        v0 = c.V0 = c.T2 & 32767u;
        if (CpuTracking) { PgxpCpu.Andi(2, 10, 32767, c.V0, t2); }
// The combined value for the second channel is stored at offset 386 of the target structure.
L_800EC9CC:
        v1 = c.V1 = 2148990976u;
        if (CpuTracking) { PgxpCpu.Lui(3, c.V1); }
        wa5 = c.V1 - 9852u;
        v1 = c.V1 = ps.ReadU32(wa5);
        if (CpuTracking) { PgxpCpu.Lw(3, wa5, c.V1); }
        wt3 = v0;
        a0 = c.A1;
        v0 = c.V0 = wt3 | a0;
        if (CpuTracking) { PgxpCpu.Bitwise(2, 2, 5, c.V0, wt3, a0); }
        ps.WriteU16(c.V1 + 386u, (ushort)c.V0);
        if (CpuTracking) { PgxpCpu.Sh(2, c.V1+386u, c.V0); }
// Flag 64 copies the halfword at offset 16 to offset 432 unchanged.
L_800ECB94:
        t1 = c.T1;
        if (t1 != 0u) {
            t0 = c.T0;
            v0 = c.V0 = c.T0 & 64u;
            if (CpuTracking) { PgxpCpu.Andi(2, 8, 64, c.V0, t0); }
            goto L_800ECC50;
        } else {
            t0 = c.T0;
            v0 = c.V0 = c.T0 & 64u;
            if (CpuTracking) { PgxpCpu.Andi(2, 8, 64, c.V0, t0); }
        }
        if (v0 == 0u) {
            goto L_800ECC5C;
        }
L_800ECC50:
        v1 = c.V1 = 2148990976u;
        if (CpuTracking) { PgxpCpu.Lui(3, c.V1); }
        wa5 = c.V1 - 9852u;
        v1 = c.V1 = ps.ReadU32(wa5);
        if (CpuTracking) { PgxpCpu.Lw(3, wa5, c.V1); }
        a0 = c.A0;
        v0 = c.V0 = ps.ReadU16(a0 + 16u);
        if (CpuTracking) { PgxpCpu.Lh(2, a0+16u, c.V0); }
        ps.WriteU16(c.V1 + 432u, (ushort)c.V0);
        if (CpuTracking) { PgxpCpu.Sh(2, c.V1+432u, c.V0); }
// Flag 128 copies the halfword at offset 18 to offset 434.
L_800ECC5C:
        t1 = c.T1;
        if (t1 != 0u) {
            t0 = c.T0;
            v0 = c.V0 = c.T0 & 128u;
            if (CpuTracking) { PgxpCpu.Andi(2, 8, 128, c.V0, t0); }
            goto L_800ECD18;
        } else {
            t0 = c.T0;
            v0 = c.V0 = c.T0 & 128u;
            if (CpuTracking) { PgxpCpu.Andi(2, 8, 128, c.V0, t0); }
        }
        if (v0 == 0u) {
            goto L_800ECD24;
        }
L_800ECD18:
        v1 = c.V1 = 2148990976u;
        if (CpuTracking) { PgxpCpu.Lui(3, c.V1); }
        wa5 = c.V1 - 9852u;
        v1 = c.V1 = ps.ReadU32(wa5);
        if (CpuTracking) { PgxpCpu.Lw(3, wa5, c.V1); }
        a0 = c.A0;
        v0 = c.V0 = ps.ReadU16(a0 + 18u);
        if (CpuTracking) { PgxpCpu.Lh(2, a0+18u, c.V0); }
        ps.WriteU16(c.V1 + 434u, (ushort)c.V0);
        if (CpuTracking) { PgxpCpu.Sh(2, c.V1+434u, c.V0); }
// Flag 256 turns the word at offset 20 into bit value 4 of the halfword at offset 426. The
// halfword is read, changed and written back, so its other bits keep their values.
L_800ECD24:
        t1 = c.T1;
        if (t1 != 0u) {
            t0 = c.T0;
            v0 = c.V0 = c.T0 & 256u;
            if (CpuTracking) { PgxpCpu.Andi(2, 8, 256, c.V0, t0); }
            goto L_800ECE08;
        } else {
            t0 = c.T0;
            v0 = c.V0 = c.T0 & 256u;
            if (CpuTracking) { PgxpCpu.Andi(2, 8, 256, c.V0, t0); }
        }
        if (v0 == 0u) {
            goto L_800ECFCC;
        }
L_800ECE08:
        a0 = c.A0;
        // A nonzero word sets the bit. A zero word clears it with mask 65531, which is every bit
        // except 4.
        v0 = c.V0 = ps.ReadU32(a0 + 20u);
        if (CpuTracking) { PgxpCpu.Lw(2, a0+20u, c.V0); }
        if (v0 == 0u) {
            v0 = c.V0 = 2148990976u;
            if (CpuTracking) { PgxpCpu.Lui(2, c.V0); }
            wa5 = c.V0 - 9852u;
            v0 = c.V0 = ps.ReadU32(wa5);
            if (CpuTracking) { PgxpCpu.Lw(2, wa5, c.V0); }
            v1 = c.V1 = ps.ReadU16(c.V0 + 426u);
            if (CpuTracking) { PgxpCpu.Lh(3, c.V0+426u, c.V1); }
            // The local v1 keeps the value as loaded, but the store reads c.V1, which holds the
            // updated value.
            c.V1 = v1 & 65531u;
            if (CpuTracking) { PgxpCpu.Andi(3, 3, 65531, c.V1, v1); }
            goto L_800ECD94;
        }
        v0 = c.V0 = 2148990976u;
        if (CpuTracking) { PgxpCpu.Lui(2, c.V0); }
        wa5 = c.V0 - 9852u;
        v0 = c.V0 = ps.ReadU32(wa5);
        if (CpuTracking) { PgxpCpu.Lw(2, wa5, c.V0); }
        v1 = c.V1 = ps.ReadU16(c.V0 + 426u);
        if (CpuTracking) { PgxpCpu.Lh(3, c.V0+426u, c.V1); }
        c.V1 = v1 | 4u;
        if (CpuTracking) { PgxpCpu.Ori(3, 3, 4, c.V1, v1); }
L_800ECD94:
        ps.WriteU16(c.V0 + 426u, (ushort)c.V1);
        if (CpuTracking) { PgxpCpu.Sh(3, c.V0+426u, c.V1); }
// Flag 512 does the same with the word at offset 24 and bit value 1 (mask 65534).
L_800ECFCC:
        t1 = c.T1;
        if (t1 != 0u) {
            t0 = c.T0;
            v0 = c.V0 = c.T0 & 512u;
            if (CpuTracking) { PgxpCpu.Andi(2, 8, 512, c.V0, t0); }
            goto L_800ED0B0;
        } else {
            t0 = c.T0;
            v0 = c.V0 = c.T0 & 512u;
            if (CpuTracking) { PgxpCpu.Andi(2, 8, 512, c.V0, t0); }
        }
        if (v0 == 0u) {
            goto L_800ED274;
        }
L_800ED0B0:
        a0 = c.A0;
        v0 = c.V0 = ps.ReadU32(a0 + 24u);
        if (CpuTracking) { PgxpCpu.Lw(2, a0+24u, c.V0); }
        if (v0 == 0u) {
            v0 = c.V0 = 2148990976u;
            if (CpuTracking) { PgxpCpu.Lui(2, c.V0); }
            wa5 = c.V0 - 9852u;
            v0 = c.V0 = ps.ReadU32(wa5);
            if (CpuTracking) { PgxpCpu.Lw(2, wa5, c.V0); }
            v1 = c.V1 = ps.ReadU16(c.V0 + 426u);
            if (CpuTracking) { PgxpCpu.Lh(3, c.V0+426u, c.V1); }
            c.V1 = v1 & 65534u;
            if (CpuTracking) { PgxpCpu.Andi(3, 3, 65534, c.V1, v1); }
            goto L_800ED03C;
        }
        v0 = c.V0 = 2148990976u;
        if (CpuTracking) { PgxpCpu.Lui(2, c.V0); }
        wa5 = c.V0 - 9852u;
        v0 = c.V0 = ps.ReadU32(wa5);
        if (CpuTracking) { PgxpCpu.Lw(2, wa5, c.V0); }
        v1 = c.V1 = ps.ReadU16(c.V0 + 426u);
        if (CpuTracking) { PgxpCpu.Lh(3, c.V0+426u, c.V1); }
        c.V1 = v1 | 1u;
        if (CpuTracking) { PgxpCpu.Ori(3, 3, 1, c.V1, v1); }
L_800ED03C:
        ps.WriteU16(c.V0 + 426u, (ushort)c.V1);
        if (CpuTracking) { PgxpCpu.Sh(3, c.V0+426u, c.V1); }
// Flag 1024 copies the halfword at offset 28 to offset 436.
L_800ED274:
        t1 = c.T1;
        if (t1 != 0u) {
            t0 = c.T0;
            v0 = c.V0 = c.T0 & 1024u;
            if (CpuTracking) { PgxpCpu.Andi(2, 8, 1024, c.V0, t0); }
            goto L_800ED358;
        } else {
            t0 = c.T0;
            v0 = c.V0 = c.T0 & 1024u;
            if (CpuTracking) { PgxpCpu.Andi(2, 8, 1024, c.V0, t0); }
        }
        if (v0 == 0u) {
            goto L_800ED3E4;
        }
L_800ED358:
        v1 = c.V1 = 2148990976u;
        if (CpuTracking) { PgxpCpu.Lui(3, c.V1); }
        wa5 = c.V1 - 9852u;
        v1 = c.V1 = ps.ReadU32(wa5);
        if (CpuTracking) { PgxpCpu.Lw(3, wa5, c.V1); }
        a0 = c.A0;
        v0 = c.V0 = ps.ReadU16(a0 + 28u);
        if (CpuTracking) { PgxpCpu.Lh(2, a0+28u, c.V0); }
        ps.WriteU16(c.V1 + 436u, (ushort)c.V0);
        if (CpuTracking) { PgxpCpu.Sh(2, c.V1+436u, c.V0); }
// Flag 2048 copies the halfword at offset 30 to offset 438.
L_800ED3E4:
        t1 = c.T1;
        if (t1 != 0u) {
            t0 = c.T0;
            v0 = c.V0 = c.T0 & 2048u;
            if (CpuTracking) { PgxpCpu.Andi(2, 8, 2048, c.V0, t0); }
            goto L_800ED4C8;
        } else {
            t0 = c.T0;
            v0 = c.V0 = c.T0 & 2048u;
            if (CpuTracking) { PgxpCpu.Andi(2, 8, 2048, c.V0, t0); }
        }
        if (v0 == 0u) {
            goto L_800ED554;
        }
L_800ED4C8:
        v1 = c.V1 = 2148990976u;
        if (CpuTracking) { PgxpCpu.Lui(3, c.V1); }
        wa5 = c.V1 - 9852u;
        v1 = c.V1 = ps.ReadU32(wa5);
        if (CpuTracking) { PgxpCpu.Lw(3, wa5, c.V1); }
        a0 = c.A0;
        v0 = c.V0 = ps.ReadU16(a0 + 30u);
        if (CpuTracking) { PgxpCpu.Lh(2, a0+30u, c.V0); }
        ps.WriteU16(c.V1 + 438u, (ushort)c.V0);
        if (CpuTracking) { PgxpCpu.Sh(2, c.V1+438u, c.V0); }
// Flag 4096 uses the word at offset 32 to set or clear bit value 8 at offset 426 (mask 65527).
L_800ED554:
        t1 = c.T1;
        if (t1 != 0u) {
            t0 = c.T0;
            v0 = c.V0 = c.T0 & 4096u;
            if (CpuTracking) { PgxpCpu.Andi(2, 8, 4096, c.V0, t0); }
            goto L_800ED638;
        } else {
            t0 = c.T0;
            v0 = c.V0 = c.T0 & 4096u;
            if (CpuTracking) { PgxpCpu.Andi(2, 8, 4096, c.V0, t0); }
        }
        if (v0 == 0u) {
            goto L_800ED76C;
        }
L_800ED638:
        a0 = c.A0;
        v0 = c.V0 = ps.ReadU32(a0 + 32u);
        if (CpuTracking) { PgxpCpu.Lw(2, a0+32u, c.V0); }
        if (v0 == 0u) {
            v0 = c.V0 = 2148990976u;
            if (CpuTracking) { PgxpCpu.Lui(2, c.V0); }
            wa5 = c.V0 - 9852u;
            v0 = c.V0 = ps.ReadU32(wa5);
            if (CpuTracking) { PgxpCpu.Lw(2, wa5, c.V0); }
            v1 = c.V1 = ps.ReadU16(c.V0 + 426u);
            if (CpuTracking) { PgxpCpu.Lh(3, c.V0+426u, c.V1); }
            c.V1 = v1 & 65527u;
            if (CpuTracking) { PgxpCpu.Andi(3, 3, 65527, c.V1, v1); }
            goto L_800ED6C4;
        }
        v0 = c.V0 = 2148990976u;
        if (CpuTracking) { PgxpCpu.Lui(2, c.V0); }
        wa5 = c.V0 - 9852u;
        v0 = c.V0 = ps.ReadU32(wa5);
        if (CpuTracking) { PgxpCpu.Lw(2, wa5, c.V0); }
        v1 = c.V1 = ps.ReadU16(c.V0 + 426u);
        if (CpuTracking) { PgxpCpu.Lh(3, c.V0+426u, c.V1); }
        c.V1 = v1 | 8u;
        if (CpuTracking) { PgxpCpu.Ori(3, 3, 8, c.V1, v1); }
L_800ED6C4:
        ps.WriteU16(c.V0 + 426u, (ushort)c.V1);
        if (CpuTracking) { PgxpCpu.Sh(3, c.V0+426u, c.V1); }
// Flag 8192 uses the word at offset 36 to set or clear bit value 2 at offset 426 (mask 65533). It
// is the last of the four bit updates made to that halfword.
L_800ED76C:
        t1 = c.T1;
        if (t1 != 0u) {
            t0 = c.T0;
            v0 = c.V0 = c.T0 & 8192u;
            if (CpuTracking) { PgxpCpu.Andi(2, 8, 8192, c.V0, t0); }
            goto L_800ED850;
        } else {
            t0 = c.T0;
            v0 = c.V0 = c.T0 & 8192u;
            if (CpuTracking) { PgxpCpu.Andi(2, 8, 8192, c.V0, t0); }
        }
        if (v0 == 0u) {
            goto L_800ED928;
        }
L_800ED850:
        a0 = c.A0;
        v0 = c.V0 = ps.ReadU32(a0 + 36u);
        if (CpuTracking) { PgxpCpu.Lw(2, a0+36u, c.V0); }
        if (v0 == 0u) {
            v0 = c.V0 = 2148990976u;
            if (CpuTracking) { PgxpCpu.Lui(2, c.V0); }
            wa5 = c.V0 - 9852u;
            v0 = c.V0 = ps.ReadU32(wa5);
            if (CpuTracking) { PgxpCpu.Lw(2, wa5, c.V0); }
            v1 = c.V1 = ps.ReadU16(c.V0 + 426u);
            if (CpuTracking) { PgxpCpu.Lh(3, c.V0+426u, c.V1); }
            c.V1 = v1 & 65533u;
            if (CpuTracking) { PgxpCpu.Andi(3, 3, 65533, c.V1, v1); }
            goto L_800ED8E4;
        }
        v0 = c.V0 = 2148990976u;
        if (CpuTracking) { PgxpCpu.Lui(2, c.V0); }
        wa5 = c.V0 - 9852u;
        v0 = c.V0 = ps.ReadU32(wa5);
        if (CpuTracking) { PgxpCpu.Lw(2, wa5, c.V0); }
        v1 = c.V1 = ps.ReadU16(c.V0 + 426u);
        if (CpuTracking) { PgxpCpu.Lh(3, c.V0+426u, c.V1); }
        c.V1 = v1 | 2u;
        if (CpuTracking) { PgxpCpu.Ori(3, 3, 2, c.V1, v1); }
L_800ED8E4:
        ps.WriteU16(c.V0 + 426u, (ushort)c.V1);
        if (CpuTracking) { PgxpCpu.Sh(3, c.V0+426u, c.V1); }
// Every path that reaches the end raises SP by the 16 bytes taken on entry.
L_800ED928:
        wa0 = c.SP;
        c.SP += 16;
        if (CpuTracking) { PgxpCpu.Addi(29, 29, 16, c.SP, wa0); }
    }
}
