/*
 * Runs a loop of passes that stops early when either of two limits is reached. It saves the
 * callee-saved registers and stores a deadline equal to the VSync(-1) result plus 480. It also
 * zeroes a pass counter. On each pass it either stops because the deadline or counter has passed,
 * reporting through func_800E5A74, func_800E2664 and func_800E4944 and returning 0xFFFFFFFF, or it
 * continues. A continuing pass lets CheckCallback gate a flag loop that calls handler pointers
 * read from memory, copies eight bytes into the caller's buffer, and runs the func_800E4EA0 and
 * func_800E55CC checks. Passes repeat while the word 4 below S2 stays positive, unless the first
 * argument is nonzero, and that word is returned in V0.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
using Pgxp = RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800E5314(CpuContext c, IMemory m)
    {
        // Reads and writes go through the PSMemory cast, while callees receive the untouched
        // IMemory m.
        var p = (PSMemory)m;
        // 2148422420 is 0x800E5314, the address in the method's name.
        ExecutionTrace.Enter(2148422420u);
        // Opens a 64-byte frame: offsets 24 to 56 hold S0 to S7 and RA, and offset 16 is the stack
        // argument slot used for func_800E2664.
        uint tPost_0 = c.SP;
        c.SP -= 64u;
        // Each CpuTracking guard replays the step just done into PgxpCpu with the same register
        // numbers and values, so the tracking follows every register and memory change while it is
        // enabled.
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-64), c.SP, tPost_0);
        p.WriteU32(c.SP + 48u, c.S6);
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP + 48u, c.S6);
        // S6 holds the first argument for the whole call; only its zero or nonzero state matters,
        // tested at the end of each pass.
        c.S6 = c.A0;
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(22, 4, c.S6);
        p.WriteU32(c.SP + 52u, c.S7);
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(23, c.SP + 52u, c.S7);
        // S7 keeps the second argument, the address the eight-byte copy writes to.
        c.S7 = c.A1;
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(23, 5, c.S7);
        // VSync is called with -1 here and once or twice per pass; its V0 result is what the
        // deadline and the 60-step check compare against.
        c.A0 = 4294967295u;
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(4, c.A0);
        p.WriteU32(c.SP + 56u, c.RA);
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 56u, c.RA);
        p.WriteU32(c.SP + 44u, c.S5);
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 44u, c.S5);
        p.WriteU32(c.SP + 40u, c.S4);
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 40u, c.S4);
        p.WriteU32(c.SP + 36u, c.S3);
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 36u, c.S3);
        p.WriteU32(c.SP + 32u, c.S2);
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 32u, c.S2);
        p.WriteU32(c.SP + 28u, c.S1);
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 28u, c.S1);
        p.WriteU32(c.SP + 24u, c.S0);
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 24u, c.S0);
        // RA is set to the guest return address before each call, matching the link value a
        // jump-and-link would leave.
        c.RA = 2148422476u;
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        VSync(c, m);
        // S4 is the base of a word table indexed by byte values times 4 in the expiry path.
        c.S4 = 2148990976u;
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lui(20, c.S4);
        uint tPost_1 = c.S4;
        c.S4 -= 18440u;
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(20, 20, unchecked((short)-18440), c.S4, tPost_1);
        c.S3 = 2148990976u;
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lui(19, c.S3);
        uint tPost_2 = c.S3;
        c.S3 -= 17872u;
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, unchecked((short)-17872), c.S3, tPost_2);
        uint tPost_3 = c.S3;
        // S3 and S5 point at two adjacent bytes: S3's byte feeds the table lookup for A3 and the
        // bit-0x2 handler, and S5's byte feeds the stack argument lookup and the bit-0x4 handler.
        c.S5 = c.S3 + 1u;
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(21, 19, (short)1, c.S5, tPost_3);
        // S2 addresses the reference word for the 60-step check; the word 4 bytes below it is the
        // status that drives looping and the return value.
        c.S2 = 2148990976u;
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lui(18, c.S2);
        uint tPost_4 = c.S2;
        c.S2 -= 17840u;
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, unchecked((short)-17840), c.S2, tPost_4);
        uint tPost_5 = c.V0;
        // V0 still holds the first VSync result, so the deadline stored at At-17272 is that result
        // plus 480; a result of 1000 arms a deadline of 1480.
        c.V0 += 480u;
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)480, c.V0, tPost_5);
        c.At = 2149384192u;
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        p.WriteU32(c.At - 17272u, c.V0);
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 17272u, c.V0);
        c.V0 = 2148401152u;
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        uint tPost_6 = c.V0;
        c.V0 -= 7412u;
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)-7412), c.V0, tPost_6);
        c.At = 2149384192u;
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        // The pass counter at At-17268 starts at zero; At-17264 gets the pointer later passed as
        // A1 to func_800E2664.
        p.WriteU32(c.At - 17268u, 0);
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(0, c.At - 17268u, 0);
        c.At = 2149384192u;
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        p.WriteU32(c.At - 17264u, c.V0);
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 17264u, c.V0);
        // aborted marks the expiry exit so the final status reload does not overwrite the
        // 0xFFFFFFFF result.
        bool aborted = false;
        do
        {
            ExecutionTrace.Block(2148422540u);
            // Interrupts.Poll runs at the head of every pass of each of the three loops.
            Interrupts.Poll(c, m);
            c.A0 = 4294967295u;
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(4, c.A0);
            c.RA = 2148422548u;
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            VSync(c, m);
            c.V1 = 2149384192u;
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint tPost_7 = c.V1 - 17272u;
            c.V1 = p.ReadU32(tPost_7);
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(3, tPost_7, c.V1);
            uint tPost_8 = c.V1;
            uint tPost_9 = c.V0;
            // Signed test: the pass expires when the stored deadline is below the fresh VSync
            // value; with a deadline of 1480, 1481 expires and 1480 does not.
            c.V1 = (int)tPost_8 < (int)tPost_9 ? 1u : 0;
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Slt(3, 3, 2, c.V1, tPost_8, tPost_9);
            bool expired = c.V1 != 0;
            // The counter is checked only while the deadline holds: the old value is compared
            // against 0x1E0000 (1966080) and the incremented value is stored. Checks read 0, 1, 2
            // and so on, and the first one to read 1966081 expires.
            if (c.V1 == 0)
            {
                c.V1 = 2149384192u;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                uint tPost_10 = c.V1 - 17268u;
                c.V1 = p.ReadU32(tPost_10);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(3, tPost_10, c.V1);
                uint tPost_11 = c.V1;
                c.V0 = c.V1 + 1u;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, (short)1, c.V0, tPost_11);
                c.At = 2149384192u;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                p.WriteU32(c.At - 17268u, c.V0);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 17268u, c.V0);
                c.V0 = 1966080u;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                uint tPost_12 = c.V0;
                uint tPost_13 = c.V1;
                c.V0 = (int)tPost_12 < (int)tPost_13 ? 1u : 0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, tPost_12, tPost_13);
                expired = c.V0 != 0;
            }
            if (expired)
            {
                // Expiry path: func_800E5A74 gets a fixed address in A0, then five values are
                // gathered for func_800E2664.
                c.A0 = 2148401152u;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                uint tPost_14 = c.A0;
                c.A0 -= 7752u;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)-7752), c.A0, tPost_14);
                c.RA = 2148422628u;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800E5A74(c, m);
                // The bytes at S3 and S3+1 are scaled by 4 into S4's word table; a byte of 3 reads
                // the word at S4+12.
                c.A0 = p.ReadU8(c.S3);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Invalidate(4);
                c.V0 = p.ReadU8(c.S3 + 1u);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                c.A1 = 2149384192u;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
                uint tPost_15 = c.A1 - 17264u;
                c.A1 = p.ReadU32(tPost_15);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(5, tPost_15, c.A1);
                uint tPost_16 = c.V0;
                c.V0 <<= 2;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, tPost_16);
                uint tPost_17 = c.V0;
                uint tPost_18 = c.S4;
                c.V0 = tPost_17 + tPost_18;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 20, c.V0, tPost_17, tPost_18);
                uint tPost_19 = c.A0;
                c.A0 <<= 2;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 2, c.A0, tPost_19);
                uint tPost_20 = c.V0;
                c.V1 = p.ReadU32(tPost_20);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(3, tPost_20, c.V1);
                c.V0 = 2148990976u;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                // The byte at 0x80170000-18571 indexes a second word table starting 3 bytes
                // higher, at 0x80170000-18568, to supply A2.
                c.V0 = p.ReadU8(c.V0 - 18571u);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                uint tPost_21 = c.A0;
                uint tPost_22 = c.S4;
                c.A0 = tPost_21 + tPost_22;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 20, c.A0, tPost_21, tPost_22);
                uint tPost_23 = c.V0;
                c.V0 <<= 2;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, tPost_23);
                // The word chosen by the S3+1 byte goes to SP+16, the o32 slot for a fifth
                // argument. A0 holds a fixed address, A1 the pointer from At-17264, A2 the
                // second-table word and A3 the word chosen by S3.
                p.WriteU32(c.SP + 16u, c.V1);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 16u, c.V1);
                c.At = 2148990976u;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint tPost_24 = c.At;
                c.At -= 18568u;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, unchecked((short)-18568), c.At, tPost_24);
                uint tPost_25 = c.At;
                uint tPost_26 = c.V0;
                c.At = tPost_25 + tPost_26;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, tPost_25, tPost_26);
                uint tPost_27 = c.At;
                c.A2 = p.ReadU32(tPost_27);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(6, tPost_27, c.A2);
                uint tPost_28 = c.A0;
                c.A3 = p.ReadU32(tPost_28);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(7, tPost_28, c.A3);
                c.A0 = 2148401152u;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                uint tPost_29 = c.A0;
                c.A0 -= 7736u;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)-7736), c.A0, tPost_29);
                c.RA = 2148422716u;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800E2664(c, m);
                c.RA = 2148422724u;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800E4944(c, m);
                // The result becomes 0xFFFFFFFF and the loop is left at once, skipping the copy,
                // the later checks and the status reload.
                c.V0 = 4294967295u;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                aborted = true;
                break;
            }
            // V0 is zeroed before CheckCallback and tested after it: nonzero enters the flag loop,
            // zero goes straight to the copy with A0 = S7.
            c.V0 = 0u;
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
            c.RA = 2148422752u;
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            CheckCallback(c, m);
            if (c.V0 == 0)
            {
                c.A0 = c.S7;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 23, c.A0);
            }
            else
            {
                c.A0 = c.S7;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 23, c.A0);
                // The byte behind the pointer at 0x80170000-17896 is sampled, and only its low two
                // bits are kept in S1 for writing back after the flag loop.
                c.V0 = 2148990976u;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                uint tPost_30 = c.V0 - 17896u;
                c.V0 = p.ReadU32(tPost_30);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, tPost_30, c.V0);
                c.V0 = p.ReadU8(c.V0);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                uint tPost_31 = c.V0;
                c.S1 = c.V0 & 3u;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Andi(17, 2, (ushort)3, c.S1, tPost_31);
                while (true)
                {
                    ExecutionTrace.Block(2148422784u);
                    Interrupts.Poll(c, m);
                    c.RA = 2148422792u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    // func_800E38AC returns a flag set, kept in S0; the loop ends the first time
                    // it returns 0.
                    func_800E38AC(c, m);
                    c.S0 = c.V0;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(16, 2, c.S0);
                    c.V0 = c.S0 & 0x4u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, (ushort)4, c.V0, c.S0);
                    if (c.S0 == 0) break;
                    // When bit 0x4 is set, the nonzero handler pointer at 0x80170000-18600 is
                    // called with the S5 byte in A0 and 0x801D0000-17288 in A1. Bit 0x2 is
                    // recomputed afterwards because that path reloads V0.
                    if (c.V0 == 0)
                    {
                        c.V0 = c.S0 & 0x2u;
                        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, (ushort)2, c.V0, c.S0);
                    }
                    else
                    {
                        c.V0 = c.S0 & 0x2u;
                        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, (ushort)2, c.V0, c.S0);
                        c.V0 = 2148990976u;
                        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                        uint tPost_32 = c.V0 - 18600u;
                        c.V0 = p.ReadU32(tPost_32);
                        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, tPost_32, c.V0);
                        if (c.V0 != 0)
                        {
                            c.A0 = p.ReadU8(c.S5);
                            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Invalidate(4);
                            c.A1 = 2149384192u;
                            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
                            uint tPost_33 = c.A1;
                            c.A1 -= 17288u;
                            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)-17288), c.A1, tPost_33);
                            c.RA = 2148422852u;
                            Dispatcher.Call(c, m, c.V0);
                        }
                        c.V0 = c.S0 & 0x2u;
                        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, (ushort)2, c.V0, c.S0);
                    }
                    // When bit 0x2 is set, the nonzero pointer at 0x80170000-18604 is called with
                    // the S3 byte and 0x801D0000-17296; a flag value of 6 runs both handlers, 0x4
                    // first.
                    if (c.V0 != 0)
                    {
                        c.V0 = 2148990976u;
                        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                        uint tPost_34 = c.V0 - 18604u;
                        c.V0 = p.ReadU32(tPost_34);
                        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, tPost_34, c.V0);
                        if (c.V0 != 0)
                        {
                            c.A0 = p.ReadU8(c.S3);
                            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Invalidate(4);
                            c.A1 = 2149384192u;
                            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
                            uint tPost_35 = c.A1;
                            c.A1 -= 17296u;
                            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)-17296), c.A1, tPost_35);
                            c.RA = 2148422904u;
                            Dispatcher.Call(c, m, c.V0);
                        }
                    }
                }
                c.V0 = 2148990976u;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                uint tPost_36 = c.V0 - 17896u;
                c.V0 = p.ReadU32(tPost_36);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, tPost_36, c.V0);
                // Only the two saved low bits are written back, through a fresh read of the
                // pointer, so the other six bits become zero; a sampled 0xB7 is written back as
                // 0x03.
                p.WriteU8(c.V0, (byte)(c.S1 & 0xFF));
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V0, c.S1);
                // A0 is reloaded from S7 because the handler calls above reassigned it.
                c.A0 = c.S7;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 23, c.A0);
            }
            // The copy source is 0x801D0000-17288, the same address given as A1 to the bit-0x4
            // handler.
            c.A1 = 2149384192u;
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
            uint tPost_37 = c.A1;
            c.A1 -= 17288u;
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)-17288), c.A1, tPost_37);
            // A zero destination skips the copy entirely.
            if (c.A0 == 0)
            {
                c.V1 = 7u;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (ushort)7, c.V1, 0u);
            }
            else
            {
                c.V1 = 7u;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (ushort)7, c.V1, 0u);
                // V1 counts down from 7, and the loop stops after the write that takes it to -1
                // (A2). Exactly eight bytes therefore move one at a time from A1 upward into A0
                // upward.
                c.A2 = 4294967295u;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(6, c.A2);
                while (true)
                {
                    ExecutionTrace.Block(2148422952u);
                    Interrupts.Poll(c, m);
                    c.V0 = p.ReadU8(c.A1);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    uint tPost_38 = c.A1;
                    c.A1 = c.A1 + 1u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)1, c.A1, tPost_38);
                    uint tPost_39 = c.V1;
                    c.V1 = c.V1 - 1u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)-1, c.V1, tPost_39);
                    p.WriteU8(c.A0, (byte)c.V0);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A0, c.V0);
                    if (c.V1 == c.A2) break;
                    uint tPost_40 = c.A0;
                    c.A0 = c.A0 + 1u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)1, c.A0, tPost_40);
                }
                uint tPost_41 = c.A0;
                c.A0 = c.A0 + 1u;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)1, c.A0, tPost_41);
            }
            c.A0 = 4294967295u;
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(4, c.A0);
            c.RA = 2148422984u;
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // A further VSync result is compared with the word at S2 plus 60.
            VSync(c, m);
            uint tPost_42 = c.S2;
            c.V1 = p.ReadU32(tPost_42);
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(3, tPost_42, c.V1);
            uint tPost_43 = c.V1;
            c.V1 = c.V1 + 60u;
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)60, c.V1, tPost_43);
            uint tPost_44 = c.V1;
            uint tPost_45 = c.V0;
            c.V1 = (int)tPost_44 < (int)tPost_45 ? 1u : 0;
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Slt(3, 3, 2, c.V1, tPost_44, tPost_45);
            // func_800E4EA0 runs when the VSync value exceeds that word by more than 60, signed;
            // with a word of 1000, 1061 calls it and 1060 does not.
            if (c.V1 != 0)
            {
                c.RA = 2148423016u;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800E4EA0(c, m);
            }
            uint tPost_46 = c.S2 - 4u;
            c.V0 = p.ReadU32(tPost_46);
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, tPost_46, c.V0);
            // A status of zero calls func_800E55CC with A0 = 0 before the loop test.
            if (c.V0 == 0)
            {
                c.A0 = 0u;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                c.RA = 2148423040u;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800E55CC(c, m);
            }
            // A nonzero first argument limits the call to this single pass.
            if (c.S6 != 0) break;
            uint tPost_47 = c.S2 - 4u;
            c.V0 = p.ReadU32(tPost_47);
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, tPost_47, c.V0);
        } while ((int)c.V0 > 0);
        // Both normal exits reread the status so it becomes the result in V0; the expiry exit
        // keeps 0xFFFFFFFF.
        if (!aborted)
        {
            uint tPost_48 = c.S2 - 4u;
            c.V0 = p.ReadU32(tPost_48);
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, tPost_48, c.V0);
        }
        // The registers are restored from the offsets they were saved at and the frame is
        // released, leaving V0 untouched.
        uint tPost_49 = c.SP + 56u;
        c.RA = p.ReadU32(tPost_49);
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(31, tPost_49, c.RA);
        uint tPost_50 = c.SP + 52u;
        c.S7 = p.ReadU32(tPost_50);
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(23, tPost_50, c.S7);
        uint tPost_51 = c.SP + 48u;
        c.S6 = p.ReadU32(tPost_51);
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(22, tPost_51, c.S6);
        uint tPost_52 = c.SP + 44u;
        c.S5 = p.ReadU32(tPost_52);
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(21, tPost_52, c.S5);
        uint tPost_53 = c.SP + 40u;
        c.S4 = p.ReadU32(tPost_53);
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(20, tPost_53, c.S4);
        uint tPost_54 = c.SP + 36u;
        c.S3 = p.ReadU32(tPost_54);
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(19, tPost_54, c.S3);
        uint tPost_55 = c.SP + 32u;
        c.S2 = p.ReadU32(tPost_55);
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(18, tPost_55, c.S2);
        uint tPost_56 = c.SP + 28u;
        c.S1 = p.ReadU32(tPost_56);
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(17, tPost_56, c.S1);
        uint tPost_57 = c.SP + 24u;
        c.S0 = p.ReadU32(tPost_57);
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(16, tPost_57, c.S0);
        uint tPost_58 = c.SP;
        c.SP += 64u;
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)64, c.SP, tPost_58);
    }
}
