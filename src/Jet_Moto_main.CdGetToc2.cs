/*
 * Reads a table of disc entries into the caller's buffer at A1 and returns in V0 how many entries
 * follow the leading one, or 0 on failure. It first swaps the sync callback for 0 through
 * CdSyncCallback and asks CdControlB (command 19) for a first and last number as BCD bytes. It
 * then issues command 20 with a zero parameter for the leading 4-byte entry, and once per number
 * from first to last for the entries after it. Numbers are decoded from BCD for counting and
 * re-encoded for each request. A word global acts as a level: at 2 or more, func_800E2664 also
 * receives the numbers read; on failure, it is called when the global is nonzero. The saved
 * callback is put back on every path before the saved registers are reloaded.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Uses a 64-byte stack frame. RA and S0–S5 are saved at SP+32 through SP+56. SP+16 holds
        /// the one-byte parameter given to CdControlB, and SP+24 receives its reply, of which only
        /// bytes 25 and 26 are read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CdGetToc2(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            // Marks entry to this routine in the execution trace before any register changes.
            ExecutionTrace.Enter(2148652604u);
            uint tmp;
            c.SP = c.SP - 64u;
            // Each PgxpCpu call runs only when Pgxp.CpuTracking is set and mirrors the step just
            // made on c or memory into that tracker.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -64, c.SP, tmp = c.SP + 64u);
            mem.WriteU32((c.SP + 48u), c.S4);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, (c.SP + 48u), c.S4);
            // The output pointer moves to callee-saved S4, because A1 is reloaded as an argument
            // for every later call.
            c.S4 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(20, 5, c.S4);
            uint tmp4 = 0u;
            c.V0 = 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, tmp4);
            c.A0 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
            mem.WriteU32((c.SP + 56u), c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, (c.SP + 56u), c.RA);
            mem.WriteU32((c.SP + 52u), c.S5);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(21, (c.SP + 52u), c.S5);
            mem.WriteU32((c.SP + 44u), c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, (c.SP + 44u), c.S3);
            mem.WriteU32((c.SP + 40u), c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, (c.SP + 40u), c.S2);
            mem.WriteU32((c.SP + 36u), c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, (c.SP + 36u), c.S1);
            mem.WriteU32((c.SP + 32u), c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, (c.SP + 32u), c.S0);
            mem.WriteU8((c.SP + 16u), unchecked((byte)c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.SP + 16u, c.V0);
            // RA is set to a fixed return address before each call, as a jump-and-link would set
            // it. The value saved on entry is reloaded at the end, so these writes do not leak to
            // the caller.
            c.RA = 2148652656u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // Passing 0 in A0 removes the sync callback while the commands run. The previous
            // callback comes back in V0 and is kept in S5 so both exit paths can restore it.
            CdSyncCallback(c, m);
            uint tmp13 = 0u;
            // Command 19 is sent with no parameter (A1 = 0), and the reply goes to SP+24. S1 keeps
            // that reply address for the later command-20 calls.
            c.A0 = 19u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 19, c.A0, tmp13);
            c.A1 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            c.S1 = c.SP + 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 29, 24, c.S1, tmp = c.SP);
            c.A2 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 17, c.A2);
            c.S5 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(21, 2, c.S5);
            c.RA = 2148652680u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // A nonzero V0 means the command succeeded. A zero result falls through to the failure
            // path, which returns 0.
            CdControlB(c, m);
            bool tocRead = false;
            if (c.V0 != 0u)
            {
                // Reply bytes 1 and 2 hold the first and last numbers in BCD.
                c.A0 = mem.ReadU8((c.SP + 25u));
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(4);
                c.A1 = mem.ReadU8((c.SP + 26u));
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(5);
                uint tmp34;
                tmp34 = c.A0;
                // Decodes BCD as (high nibble) * 10 + low nibble. The times-ten is built as ((h <<
                // 2) + h) << 1. For example, 0x12 gives 1 * 10 + 2 = 12 in S0.
                c.V1 = ((c.A0) >> 4);
                if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 4, 4, c.V1, tmp34);
                uint tmp36;
                tmp36 = c.V1;
                c.V0 = ((c.V1) << 2);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 2, c.V0, tmp36);
                uint tmp38;
                uint tmp39;
                tmp38 = c.V0;
                tmp39 = c.V1;
                c.V0 = tmp38 + tmp39;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, tmp38, tmp39);
                uint tmp41;
                tmp41 = c.V0;
                c.V0 = ((c.V0) << 1);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 1, c.V0, tmp41);
                uint tmp43;
                tmp43 = c.A0;
                c.A0 = ((c.A0) & 15u);
                if (Pgxp.CpuTracking) PgxpCpu.Andi(4, 4, 15, c.A0, tmp43);
                uint tmp45;
                uint tmp46;
                tmp45 = c.V0;
                tmp46 = c.A0;
                c.S0 = tmp45 + tmp46;
                if (Pgxp.CpuTracking) PgxpCpu.Add(16, 2, 4, c.S0, tmp45, tmp46);
                uint tmp48;
                tmp48 = c.A1;
                // Decodes the last number the same way. The tens part stays in V1 and the units in
                // A1 until both branches below add them into S3.
                c.V0 = ((c.A1) >> 4);
                if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 5, 4, c.V0, tmp48);
                uint tmp50;
                tmp50 = c.V0;
                c.V1 = ((c.V0) << 2);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 2, 2, c.V1, tmp50);
                uint tmp52;
                uint tmp53;
                tmp52 = c.V1;
                tmp53 = c.V0;
                c.V1 = tmp52 + tmp53;
                if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, tmp52, tmp53);
                uint tmp55;
                tmp55 = c.V1;
                c.V1 = ((c.V1) << 1);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 1, c.V1, tmp55);
                uint tmp57;
                tmp57 = c.A1;
                c.A1 = ((c.A1) & 15u);
                if (Pgxp.CpuTracking) PgxpCpu.Andi(5, 5, 15, c.A1, tmp57);
                c.V0 = (2148990976u);
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                uint tmp61;
                // Reads the level word. A signed compare below 2 selects the branch that skips the
                // extra call.
                tmp61 = (unchecked(c.V0 - 18592u));
                c.V0 = mem.ReadU32(tmp61);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp61, c.V0);
                uint tmp63;
                tmp63 = c.V0;
                c.V0 = (((int)(unchecked((int)c.V0)) < (int)(unchecked((int)2))) ? 1u : 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, 2, c.V0, tmp63);
                // Both branches set S3 to the decoded last number. Only the else branch also calls
                // func_800E2664, with a fixed address in A0, the first number in A1 and the last
                // in A2.
                if (c.V0 != 0u)
                {
                    uint tmp65;
                    uint tmp66;
                    tmp65 = c.V1;
                    tmp66 = c.A1;
                    c.S3 = tmp65 + tmp66;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(19, 3, 5, c.S3, tmp65, tmp66);
                }
                else
                {
                    uint tmp67;
                    uint tmp68;
                    tmp67 = c.V1;
                    tmp68 = c.A1;
                    c.S3 = tmp67 + tmp68;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(19, 3, 5, c.S3, tmp67, tmp68);
                    c.A0 = (2148401152u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                    uint tmp72;
                    tmp72 = c.A0;
                    c.A0 = (unchecked(c.A0 - 4136u));
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, -4136, c.A0, tmp72);
                    c.A1 = c.S0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
                    c.A2 = c.S3;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(6, 19, c.A2);
                    c.RA = 2148652784u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_800E2664(c, m);
                }
                // The parameter byte is set to 0 for the leading command-20 request. A2 comes from
                // S1, which still holds SP+24 because S1 is callee-saved across func_800E2664.
                mem.WriteU8((c.SP + 16u), unchecked((byte)0));
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.SP + 16u, 0u);
                uint tmp80 = 0u;
                c.A0 = 20u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 20, c.A0, tmp80);
                uint tmp82;
                c.A1 = c.SP + 16u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, 16, c.A1, tmp82 = c.SP);
                c.A2 = c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 17, c.A2);
                c.RA = 2148652804u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                CdControlB(c, m);
                if (c.V0 != 0u)
                {
                    // Copies reply bytes 1 and 2 unchanged, still in BCD, into bytes 0 and 1 of
                    // the leading entry and zeroes byte 2. Byte 3 of each entry is never written.
                    c.V0 = mem.ReadU8((c.SP + 25u));
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    mem.WriteU8(c.S4, unchecked((byte)c.V0));
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S4, c.V0);
                    c.V0 = mem.ReadU8((c.SP + 26u));
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    mem.WriteU8((c.S4 + 2u), unchecked((byte)0));
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S4 + 2u, 0u);
                    mem.WriteU8((c.S4 + 1u), unchecked((byte)c.V0));
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S4 + 1u, c.V0);
                    uint tmp88;
                    tmp88 = c.S3;
                    uint tmp90;
                    tmp90 = c.S0;
                    // When last is less than first (signed), the loop is skipped and S2 stays 1,
                    // so the value returned is 0.
                    c.V0 = (((int)(unchecked((int)tmp88)) < (int)(unchecked((int)tmp90))) ? 1u : 0u);
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 19, 16, c.V0, tmp88, tmp90);
                    bool tracksRead = true;
                    if (c.V0 != 0u)
                    {
                        uint tmp92 = 0u;
                        c.S2 = 1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(18, 0, 1, c.S2, tmp92);
                    }
                    else
                    {
                        uint tmp94 = 0u;
                        // S2 starts at 1 to count the leading entry, and S1 points at the next
                        // 4-byte slot. S0 walks from first to last inclusive.
                        c.S2 = 1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(18, 0, 1, c.S2, tmp94);
                        uint tmp96;
                        c.S1 = c.S4 + 4u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 20, 4, c.S1, tmp96 = c.S4);
                        while (true)
                        {
                            ExecutionTrace.Block(2148652852u);
                            // Each pass records a trace block and polls interrupts before sending
                            // the next command.
                            RecompOne.Runtime.Interrupts.Poll(c, m);
                            // Multiplying by 0x66666667 and keeping the high word shifted right by
                            // 2, minus the sign bit, gives S0 / 10 truncated toward zero. For S0 =
                            // 12, HI is 4, 4 >> 2 = 1 and the sign is 0, so the quotient is 1.
                            c.V0 = (1717960704u);
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                            uint tmp98;
                            tmp98 = c.V0;
                            c.V0 = (((c.V0) | 26215u));
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, 26215, c.V0, tmp98);
                            uint tmp100;
                            uint tmp101;
                            tmp101 = c.V0;
                            long tmp102;
                            tmp100 = c.S0;
                            tmp102 = ((long)((int)tmp100) * (long)((int)tmp101));
                            c.LO = (uint)tmp102;
                            c.HI = (uint)(tmp102 >> 32);
                            if (Pgxp.CpuTracking) PgxpCpu.Mult(16, 2, c.HI, c.LO, tmp100, tmp101, true);
                            uint tmp104 = 0u;
                            c.A0 = 20u;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 20, c.A0, tmp104);
                            uint tmp106;
                            c.A1 = c.SP + 16u;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, 16, c.A1, tmp106 = c.SP);
                            uint tmp108;
                            c.A2 = c.SP + 24u;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, 24, c.A2, tmp108 = c.SP);
                            uint tmp110;
                            tmp110 = c.S0;
                            c.V0 = (uint)((int)c.S0 >> 31);
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 16, 31, c.V0, tmp110);
                            uint tmp112;
                            tmp112 = c.HI;
                            c.V1 = c.HI;
                            if (Pgxp.CpuTracking) PgxpCpu.Mfhi(3, c.V1, tmp112);
                            uint tmp114;
                            tmp114 = c.V1;
                            c.V1 = (uint)((int)c.V1 >> 2);
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 2, c.V1, tmp114);
                            uint tmp116;
                            uint tmp117;
                            tmp116 = c.V1;
                            tmp117 = c.V0;
                            c.V1 = (uint)((int)tmp116 - (int)tmp117);
                            if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, tmp116, tmp117);
                            uint tmp119;
                            tmp119 = c.V1;
                            // Re-encodes S0 as BCD: (quotient << 4) + (S0 - 10 * quotient). For
                            // 12, this is 0x10 + 2 = 0x12. Only the low byte is written as the
                            // parameter.
                            c.A3 = ((c.V1) << 4);
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(7, 3, 4, c.A3, tmp119);
                            uint tmp121;
                            tmp121 = c.V1;
                            c.V0 = ((c.V1) << 2);
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 2, c.V0, tmp121);
                            uint tmp123;
                            uint tmp124;
                            tmp123 = c.V0;
                            tmp124 = c.V1;
                            c.V0 = tmp123 + tmp124;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, tmp123, tmp124);
                            uint tmp126;
                            tmp126 = c.V0;
                            c.V0 = ((c.V0) << 1);
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 1, c.V0, tmp126);
                            uint tmp128;
                            uint tmp129;
                            tmp128 = c.S0;
                            tmp129 = c.V0;
                            c.V0 = (uint)((int)tmp128 - (int)tmp129);
                            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 16, 2, c.V0, tmp128, tmp129);
                            uint tmp131;
                            uint tmp132;
                            tmp131 = c.A3;
                            tmp132 = c.V0;
                            c.A3 = tmp131 + tmp132;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(7, 7, 2, c.A3, tmp131, tmp132);
                            mem.WriteU8((c.SP + 16u), unchecked((byte)c.A3));
                            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.SP + 16u, c.A3);
                            c.RA = 2148652924u;
                            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                            // Requests the entry for the current number, with the reply again at
                            // SP+24.
                            CdControlB(c, m);
                            uint tmp135;
                            tmp135 = c.S2;
                            // S2 is incremented before the result is checked, so it counts
                            // attempts. On failure, its value is dropped, because the failure path
                            // returns 0.
                            c.S2 = (unchecked(c.S2 + 1u));
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, 1, c.S2, tmp135);
                            if (c.V0 == 0u)
                            {
                                // A failed request leaves tracksRead false. Control then goes to
                                // the failure path, and entries already written stay in the
                                // buffer.
                                tracksRead = false;
                                break;
                            }
                            // Stores the same three bytes into the current slot, then advances S0
                            // to the next number.
                            c.V0 = mem.ReadU8((c.SP + 25u));
                            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                            mem.WriteU8(c.S1, unchecked((byte)c.V0));
                            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1, c.V0);
                            c.V0 = mem.ReadU8((c.SP + 26u));
                            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                            uint tmp140;
                            tmp140 = c.S0;
                            c.S0 = (unchecked(c.S0 + 1u));
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 1, c.S0, tmp140);
                            mem.WriteU8((c.S1 + 2u), unchecked((byte)0));
                            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 2u, 0u);
                            mem.WriteU8((c.S1 + 1u), unchecked((byte)c.V0));
                            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 1u, c.V0);
                            uint tmp144;
                            tmp144 = c.S3;
                            uint tmp146;
                            tmp146 = c.S0;
                            // Leaves once S0 has passed last, with S1 still on the slot just
                            // filled. Otherwise S1 moves to the next slot. For first = 1 and last
                            // = 12, twelve entries follow the leading one and S2 ends at 13.
                            c.V0 = (((int)(unchecked((int)tmp144)) < (int)(unchecked((int)tmp146))) ? 1u : 0u);
                            if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 19, 16, c.V0, tmp144, tmp146);
                            if (c.V0 != 0u)
                            {
                                break;
                            }
                            uint tmp148;
                            tmp148 = c.S1;
                            c.S1 = c.S1 + 4u;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, 4, c.S1, tmp148);
                        }
                        if (tracksRead)
                        {
                            uint tmp152;
                            tmp152 = c.S1;
                            c.S1 = c.S1 + 4u;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, 4, c.S1, tmp152);
                        }
                    }
                    if (tracksRead)
                    {
                        // The level is read again, so a change made by func_800E2664 or by an
                        // interrupt handler polled in the loop is seen here.
                        c.V0 = (2148990976u);
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                        uint tmp153;
                        tmp153 = (unchecked(c.V0 - 18592u));
                        c.V0 = mem.ReadU32(tmp153);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp153, c.V0);
                        uint tmp155;
                        tmp155 = c.V0;
                        c.V0 = (((int)(unchecked((int)c.V0)) < (int)(unchecked((int)2))) ? 1u : 0u);
                        if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, 2, c.V0, tmp155);
                        if (c.V0 != 0u)
                        {
                            uint tmp157;
                            // S1 = S2 - 1 is the count of entries after the leading one, and it
                            // becomes the return value. In the example above it is 12.
                            c.S1 = c.S2 - 1u;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 18, -1, c.S1, tmp157 = c.S2);
                        }
                        else
                        {
                            uint tmp158;
                            c.S1 = c.S2 - 1u;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 18, -1, c.S1, tmp158 = c.S2);
                            // S1 cannot be negative here, because S2 is at least 1. The loop below
                            // therefore runs S1 + 1 times, covering the leading entry too.
                            if (((int)c.S1) < (int)0)
                            {
                                c.S2 = 0u;
                                if (Pgxp.CpuTracking) PgxpCpu.Move(18, 0, c.S2);
                            }
                            else
                            {
                                // S0 walks the buffer 4 bytes at a time from S4. Each entry's
                                // first two bytes go to func_800E2664 with another fixed address
                                // in A0.
                                c.S2 = 0u;
                                if (Pgxp.CpuTracking) PgxpCpu.Move(18, 0, c.S2);
                                c.S0 = c.S4;
                                if (Pgxp.CpuTracking) PgxpCpu.Move(16, 20, c.S0);
                                while (true) {
                                ExecutionTrace.Block(2148653008u);
                                RecompOne.Runtime.Interrupts.Poll(c, m);
                                c.A0 = (2148401152u);
                                if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                                uint tmp163;
                                tmp163 = c.A0;
                                c.A0 = (unchecked(c.A0 - 4120u));
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, -4120, c.A0, tmp163);
                                c.A1 = mem.ReadU8(c.S0);
                                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(5);
                                c.A2 = mem.ReadU8((c.S0 + 1u));
                                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(6);
                                uint tmp166;
                                tmp166 = c.S0;
                                c.S0 = (unchecked(c.S0 + 4u));
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 4, c.S0, tmp166);
                                uint tmp168;
                                tmp168 = c.S2;
                                c.S2 = (unchecked(c.S2 + 1u));
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, 1, c.S2, tmp168);
                                c.RA = 2148653036u;
                                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                                func_800E2664(c, m);
                                uint tmp170;
                                tmp170 = c.S1;
                                uint tmp172;
                                tmp172 = c.S2;
                                // The loop continues while S2 <= S1. This uses signed compares,
                                // like every count in this routine.
                                c.V0 = (((int)(unchecked((int)tmp170)) < (int)(unchecked((int)tmp172))) ? 1u : 0u);
                                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 17, 18, c.V0, tmp170, tmp172);
                                if (c.V0 == 0u)
                                {
                                    continue;
                                }
                                break;
                                }
                            }
                        }
                        // Restores the callback saved on entry, then returns the count from S1 in
                        // V0.
                        c.A0 = c.S5;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 21, c.A0);
                        c.RA = 2148653056u;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        CdSyncCallback(c, m);
                        c.V0 = c.S1;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 17, c.V0);
                        tocRead = true;
                    }
                }
            }
            // Reached when either command-19 or command-20 setup fails or any per-number request
            // fails. The level word is read once more.
            if (!tocRead)
            {
                c.V0 = (2148990976u);
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                uint tmp174;
                tmp174 = (unchecked(c.V0 - 18592u));
                c.V0 = mem.ReadU32(tmp174);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp174, c.V0);
                // Any nonzero level, not just 2 or more, triggers a call with a third fixed
                // address and no other arguments set here.
                if (c.V0 != 0u)
                {
                    c.A0 = (2148401152u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                    uint tmp176;
                    tmp176 = c.A0;
                    c.A0 = (unchecked(c.A0 - 4092u));
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, -4092, c.A0, tmp176);
                    c.RA = 2148653100u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_800E2664(c, m);
                }
                // The callback is restored on this path as well, and V0 is set to 0 after the
                // call, so the caller always sees 0 on failure.
                c.A0 = c.S5;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 21, c.A0);
                c.RA = 2148653108u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                CdSyncCallback(c, m);
                c.V0 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
            }
            // Reloads RA and S0–S5 from the frame and releases the 64 bytes, leaving SP as it was
            // on entry.
            c.RA = mem.ReadU32((c.SP + 56u));
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, (c.SP + 56u), c.RA);
            c.S5 = mem.ReadU32((c.SP + 52u));
            if (Pgxp.CpuTracking) PgxpCpu.Lw(21, (c.SP + 52u), c.S5);
            c.S4 = mem.ReadU32((c.SP + 48u));
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, (c.SP + 48u), c.S4);
            c.S3 = mem.ReadU32((c.SP + 44u));
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, (c.SP + 44u), c.S3);
            c.S2 = mem.ReadU32((c.SP + 40u));
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, (c.SP + 40u), c.S2);
            c.S1 = mem.ReadU32((c.SP + 36u));
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, (c.SP + 36u), c.S1);
            c.S0 = mem.ReadU32((c.SP + 32u));
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, (c.SP + 32u), c.S0);
            c.SP = c.SP + 64u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 64, c.SP, tmp = c.SP - 64u);
            return;
        }
    }
}
