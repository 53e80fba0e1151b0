/*
 * Merges the record passed in A1 into a singly linked list whose head word sits at offset 12 of
 * the A0 block and whose nodes link through offset 4. One walk looks for a node whose word at
 * offset 44 equals the record's, while tracking the last node whose word at offset 32 is,
 * unsigned, at least the running maximum seeded from the record. A match copies the record's
 * fields into that node and returns it. Otherwise the tracked node is overwritten and returned, or
 * 0 is returned when no node reached the record's value. Every path ends by calling the entry at
 * offsets 16/20 of the table that the record's word at offset 56 points to.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using global::System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class Jet_Moto_main {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800F7CD8(CpuContext c, IMemory m) {
        PSMemory ram = (PSMemory)m;
        ExecutionTrace.Enter(0x800F7CD8); //L800F7CD8
        uint _origSp = c.SP;
        // The frame is 0x20 bytes. Slots 16, 20, 24 and 28 hold S0, S1, S2 and RA, and the
        // epilogue reads them back from the same offsets.
        c.SP -= 0x20u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-32), c.SP, _origSp);
        ram.WriteU32(c.SP + 20, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20u, c.S1);
        // S1 keeps the record pointer for the whole call, because A1 and A0 are overwritten before
        // each dispatch.
        c.S1 = c.A1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(17, 5, c.S1);
        ram.WriteU32(c.SP + 28, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 28u, c.RA);
        ram.WriteU32(c.SP + 24, c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 24u, c.S2);
        ram.WriteU32(c.SP + 16, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
        // S0 is the walk cursor, starting at the list head. A zero head skips the loop, so S2
        // stays S1 and the second branch runs.
        c.S0 = ram.ReadU32(c.A0 + 12);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.A0 + 12u, c.S0);
        // S2 starts at the record itself, so the first comparison is against the record's own
        // offset-32 value.
        c.S2 = c.S1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(18, 17, c.S2);
        // found is set only by the offset-44 match. Leaving the loop with S0 == 0 means no node
        // matched.
        bool found = false;
        while (true) {
            ExecutionTrace.Block(0x800F7CF8); //L800F7CF8
            // Interrupts are polled once per node, so a long list still lets pending interrupts
            // run.
            RecompOne.Runtime.Interrupts.Poll(c, m);
            if (c.S0 == 0) break;
            c.V0 = ram.ReadU32(c.S0 + 32);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 32u, c.V0);
            c.V1 = ram.ReadU32(c.S2 + 32);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S2 + 32u, c.V1);
            {
                uint _a = c.V0, _b = c.V1;
                // This is an unsigned comparison. For example, node value 5 against running value
                // 3 gives 5 < 3 = 0.
                c.V0 = _a < _b ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 2, 3, c.V0, _a, _b);
            }
            {
                uint _o = c.V0;
                // Flipping bit 0 turns "less than" into "at least". Continuing the example, 0
                // becomes 1, so S2 moves to this node. Equal values also move it, so among ties
                // the later node wins.
                c.V0 ^= 1;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, 1, c.V0, _o);
            }
            if (c.V0 != 0) {
                c.S2 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(18, 16, c.S2);
            }
            // The offset-32 update runs before the match test, so a matching node can also become
            // S2 before the loop exits.
            c.V1 = ram.ReadU32(c.S0 + 44);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S0 + 44u, c.V1);
            c.V0 = ram.ReadU32(c.S1 + 44);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S1 + 44u, c.V0);
            if (c.V1 == c.V0) {
                found = true;
                break;
            }
            // Advance to the next node through offset 4. A stored 0 ends the list.
            c.S0 = ram.ReadU32(c.S0 + 4);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.S0 + 4u, c.S0);
        }
        // Match found: S0 receives the record's words at 32, 36, 40 and 48. Offset 44 already
        // holds the same value, so it is not copied.
        if (found) {
            c.V0 = ram.ReadU32(c.S1 + 32);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S1 + 32u, c.V0);
            c.V1 = ram.ReadU32(c.S1 + 36);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S1 + 36u, c.V1);
            ram.WriteU32(c.S0 + 32, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 32u, c.V0);
            ram.WriteU32(c.S0 + 36, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S0 + 36u, c.V1);
            c.V0 = ram.ReadU32(c.S1 + 40);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S1 + 40u, c.V0);
            ram.WriteU32(c.S0 + 40, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 40u, c.V0);
            c.V0 = ram.ReadU32(c.S1 + 48);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S1 + 48u, c.V0);
            ram.WriteU32(c.S0 + 48, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 48u, c.V0);
            // Reads the table pointer from offset 56 of the record. The halfword at 16 and the
            // word at 20 of that table form one call entry.
            c.V0 = ram.ReadU32(c.S1 + 56);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S1 + 56u, c.V0);
            c.A0 = ram.ReadU16(c.V0 + 16);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(4, c.V0 + 16u, c.A0);
            c.V0 = ram.ReadU32(c.V0 + 20);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.V0 + 20u, c.V0);
            {
                // Shifting left 16 and then arithmetic right 16 sign-extends the halfword. For
                // example, 0xFFF8 becomes 0xFFF80000 and then 0xFFFFFFF8 (-8), so the call below
                // receives S1 - 8 in A0.
                uint _y = c.A0;
                c.A0 <<= 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, _y);
            }
            {
                uint _y = c.A0;
                c.A0 = unchecked((uint)((int)c.A0 >> 16));
                if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, _y);
            }
            {
                uint _sa = c.S1, _sb = c.A0;
                c.A0 = _sa + _sb;
                if (Pgxp.CpuTracking) PgxpCpu.Add(4, 17, 4, c.A0, _sa, _sb);
            }
            c.RA = 0x800F7DB8;
            // Calls the function pointer read from offset 20 of the table. RA carries the return
            // address that the dispatcher expects.
            Dispatcher.Call(c, m, c.V0);
            // Returns the node that matched. The record itself is not linked into the list.
            c.V0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
        } else if (c.S1 == c.S2) {
            c.V0 = ram.ReadU32(c.S2 + 56);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S2 + 56u, c.V0);
            c.A0 = ram.ReadU16(c.V0 + 16);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(4, c.V0 + 16u, c.A0);
            c.V0 = ram.ReadU32(c.V0 + 20);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.V0 + 20u, c.V0);
            {
                uint _y = c.A0;
                c.A0 <<= 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, _y);
            }
            {
                uint _y = c.A0;
                c.A0 = unchecked((uint)((int)c.A0 >> 16));
                if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, _y);
            }
            {
                uint _sa = c.S2, _sb = c.A0;
                c.A0 = _sa + _sb;
                if (Pgxp.CpuTracking) PgxpCpu.Add(4, 18, 4, c.A0, _sa, _sb);
            }
            c.RA = 0x800F7D68;
            Dispatcher.Call(c, m, c.V0);
            // Zero in V0 tells the caller that no node was chosen.
            c.V0 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
        } else {
            // Overwrites the tracked node S2 with the record's words at 32 through 48, including
            // offset 44. S2 thus takes on the record's key.
            c.V0 = ram.ReadU32(c.S1 + 32);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S1 + 32u, c.V0);
            c.V1 = ram.ReadU32(c.S1 + 36);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S1 + 36u, c.V1);
            ram.WriteU32(c.S2 + 32, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S2 + 32u, c.V0);
            ram.WriteU32(c.S2 + 36, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S2 + 36u, c.V1);
            c.V0 = ram.ReadU32(c.S1 + 40);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S1 + 40u, c.V0);
            ram.WriteU32(c.S2 + 40, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S2 + 40u, c.V0);
            c.V0 = ram.ReadU32(c.S1 + 44);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S1 + 44u, c.V0);
            ram.WriteU32(c.S2 + 44, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S2 + 44u, c.V0);
            c.V0 = ram.ReadU32(c.S1 + 48);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S1 + 48u, c.V0);
            ram.WriteU32(c.S2 + 48, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S2 + 48u, c.V0);
            // The offset-28 word is compared against 5, then 6, 7, 8 and 9 in turn. Any of these
            // values leaves checkFlag true.
            c.V1 = ram.ReadU32(c.S1 + 28);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S1 + 28u, c.V1);
            c.V0 = 5;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 5, c.V0, 0u);
            // A0 doubles as the "extra calls" flag. It is cleared on both paths and set only when
            // offset 28 is in 5..9 and offset 48 equals 1.
            bool checkFlag = true;
            if (c.V1 == c.V0) {
                c.A0 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
            } else {
                c.A0 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                c.V1 = ram.ReadU32(c.S1 + 28);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S1 + 28u, c.V1);
                c.V0 = 6;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 6, c.V0, 0u);
                if (c.V1 != c.V0) {
                    c.V1 = ram.ReadU32(c.S1 + 28);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S1 + 28u, c.V1);
                    c.V0 = 7;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 7, c.V0, 0u);
                    if (c.V1 != c.V0) {
                        c.V1 = ram.ReadU32(c.S1 + 28);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S1 + 28u, c.V1);
                        c.V0 = 8;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 8, c.V0, 0u);
                        if (c.V1 != c.V0) {
                            c.V1 = ram.ReadU32(c.S1 + 28);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S1 + 28u, c.V1);
                            c.V0 = 9;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 9, c.V0, 0u);
                            if (c.V1 != c.V0) checkFlag = false;
                        }
                    }
                }
            }
            // The offset-48 value read here is the record's, which was just copied into S2 as
            // well.
            if (checkFlag) {
                c.V1 = ram.ReadU32(c.S1 + 48);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S1 + 48u, c.V1);
                c.V0 = 1;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, 0u);
                if (c.V1 == c.V0) {
                    c.A0 = 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 1, c.A0, 0u);
                }
            }
            if (c.A0 != 0) {
                // These two extra calls go through S2's own table at offset 56, not the record's.
                // They use the entries at 32/36 and then 24/28, each with S2 plus its
                // sign-extended halfword in A0.
                c.V0 = ram.ReadU32(c.S2 + 56);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S2 + 56u, c.V0);
                c.A0 = ram.ReadU16(c.V0 + 32);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(4, c.V0 + 32u, c.A0);
                c.V0 = ram.ReadU32(c.V0 + 36);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.V0 + 36u, c.V0);
                {
                    uint _y = c.A0;
                    c.A0 <<= 16;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, _y);
                }
                {
                    uint _y = c.A0;
                    c.A0 = unchecked((uint)((int)c.A0 >> 16));
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, _y);
                }
                {
                    uint _sa = c.S2, _sb = c.A0;
                    c.A0 = _sa + _sb;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(4, 18, 4, c.A0, _sa, _sb);
                }
                c.RA = 0x800F7E80;
                Dispatcher.Call(c, m, c.V0);
                // S2's table pointer is read again after the first call, so a table changed by
                // that call is honoured.
                c.V0 = ram.ReadU32(c.S2 + 56);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S2 + 56u, c.V0);
                c.A0 = ram.ReadU16(c.V0 + 24);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(4, c.V0 + 24u, c.A0);
                c.V0 = ram.ReadU32(c.V0 + 28);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.V0 + 28u, c.V0);
                {
                    uint _y = c.A0;
                    c.A0 <<= 16;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, _y);
                }
                {
                    uint _y = c.A0;
                    c.A0 = unchecked((uint)((int)c.A0 >> 16));
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, _y);
                }
                {
                    uint _sa = c.S2, _sb = c.A0;
                    c.A0 = _sa + _sb;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(4, 18, 4, c.A0, _sa, _sb);
                }
                c.RA = 0x800F7EA0;
                Dispatcher.Call(c, m, c.V0);
            }
            // Whether or not the extra calls ran, the record's own 16/20 entry is called last, as
            // in the other two branches.
            c.V0 = ram.ReadU32(c.S1 + 56);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S1 + 56u, c.V0);
            c.A0 = ram.ReadU16(c.V0 + 16);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(4, c.V0 + 16u, c.A0);
            c.V0 = ram.ReadU32(c.V0 + 20);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.V0 + 20u, c.V0);
            {
                uint _y = c.A0;
                c.A0 <<= 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, _y);
            }
            {
                uint _y = c.A0;
                c.A0 = unchecked((uint)((int)c.A0 >> 16));
                if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, _y);
            }
            {
                uint _sa = c.S1, _sb = c.A0;
                c.A0 = _sa + _sb;
                if (Pgxp.CpuTracking) PgxpCpu.Add(4, 17, 4, c.A0, _sa, _sb);
            }
            c.RA = 0x800F7EC0;
            Dispatcher.Call(c, m, c.V0);
            // Returns the overwritten list node S2.
            c.V0 = c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 18, c.V0);
        }
        // Restores the saved registers from the slots written in the prologue. The caller
        // therefore sees S0, S1 and S2 unchanged.
        c.RA = ram.ReadU32(c.SP + 28);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 28u, c.RA);
        c.S2 = ram.ReadU32(c.SP + 24);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(18, c.SP + 24u, c.S2);
        c.S1 = ram.ReadU32(c.SP + 20);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 20u, c.S1);
        c.S0 = ram.ReadU32(c.SP + 16);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 16u, c.S0);
        {
            uint _restoreSp = c.SP;
            // Releases the 32-byte frame, matching the prologue's subtraction.
            c.SP += 32u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)32), c.SP, _restoreSp);
        }
    }
}
