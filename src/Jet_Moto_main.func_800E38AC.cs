/*
 * Reads a three-bit status through one global pointer and waits until two reads in a row agree. It
 * then copies up to eight bytes, fetched through a second pointer, into a stack buffer while bit
 * 0x20 of the flag byte stays set, and zero-fills the rest. The status decides what follows. It
 * can update globals from the first two buffer bytes, call func_800E5A74 and func_800E2664, and,
 * through a five-entry table of code addresses, pick a case that records a code byte and copies
 * the buffer into one or two fixed areas. The result comes back in V0: 0 for status 0, -1 for
 * status 6 or 7, or a small code set by the chosen case.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// NoInlining keeps this method as its own frame. State flows only through the registers in c
    /// and the memory in m; no C# argument or return value carries data.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_800E38AC(CpuContext c, IMemory m) // vram: 0x800E38AC
    {
        // The cast assumes m is a PSMemory; any other IMemory makes it throw InvalidCastException.
        // Loads and stores below go through mem, while Interrupts.Poll and the callees still
        // receive m.
        PSMemory mem = (PSMemory)m;
        // Records entry at this routine's address for ExecutionTrace. The Block calls further down
        // mark each loop head the same way, so a trace shows how many passes each loop made.
        ExecutionTrace.Enter(0x800E38ACu);
        // sp_old exists only to hand PgxpCpu the previous value of SP.
        var sp_old = c.SP;
        // Opens a 40-byte frame. SP+16 holds the settled status byte, SP+24 to SP+31 the
        // eight-byte buffer, SP+32 the saved S0 and SP+36 the saved RA. The epilogue undoes
        // exactly this.
        c.SP = c.SP - 40u;

        // Each line guarded by Pgxp.CpuTracking mirrors the step just done into PgxpCpu. It passes
        // register numbers (29 is SP, 31 is RA, 2 is V0, 3 is V1, 4 is A0) with the new and old
        // values. These calls run only while tracking is on, and they receive plain values, not c.
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-40)), c.SP, sp_old);
        // 2148990976 is 0x80170000. Every global this routine touches sits at a negative offset
        // from it, and the next line subtracts 17896 to reach a word that holds a pointer.
        c.V1 = 2148990976u;

        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        var addr_800E3AA4 = c.V1 - 17896u;
        // V1 now holds the pointer stored in that global. The same global is reloaded on every
        // pass of the copy loop and again after the copy, so a change to it between those points
        // takes effect.
        c.V1 = mem.ReadU32(addr_800E3AA4);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr_800E3AA4, c.V1);
        // var_v0_2 is the old-value argument PgxpCpu.Ori needs, because V0 = 0 | 1 uses register
        // zero as its source.
        var var_v0_2 = 0u;

        c.V0 = 1u;

        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)1), c.V0, var_v0_2);
        var addr_800E3AB4 = c.SP + 36u;
        // RA must be saved before any call. The calls to func_800E5A74 and func_800E2664 below
        // overwrite it, and the epilogue needs this routine's own return address back.
        mem.WriteU32(addr_800E3AB4, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, addr_800E3AB4, c.RA);
        var addr_800E3AB0 = c.SP + 32u;
        // S0 is stored because this routine reuses it as the case flag, and the caller's value
        // must come back in the epilogue.
        mem.WriteU32(addr_800E3AB0, c.S0);

        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, addr_800E3AB0, c.S0);
        // Stores byte 1 through the pointer just loaded. The same store is repeated through the
        // same global once the buffer is full.
        mem.WriteU8(c.V1, (byte)(c.V0 & 0xFFu));

        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V1, c.V0);
        // Loads a second pointer from 0x80170000 - 17884. A0 keeps that pointer through the whole
        // settling loop, which rereads the status byte through A0 on each pass.
        c.A0 = 2148990976u;

        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        var addr_800E3AB8 = c.A0 - 17884u;
        c.A0 = mem.ReadU32(addr_800E3AB8);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr_800E3AB8, c.A0);
        c.V0 = mem.ReadU8(c.A0);

        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        var temp_v0_5 = c.V0;
        // Only the low three bits survive, so the status is always 0 to 7. The later tests rely on
        // this bound: 0 exits early, 1 to 5 use the table, and only 6 and 7 reach the default
        // path.
        c.V0 = c.V0 & 7u;

        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, unchecked((ushort)7), c.V0, temp_v0_5);
        var addr_800E3ABC = c.SP + 16u;
        // The status is kept in the stack byte SP+16 and read back from memory wherever it is
        // needed. That way it survives the calls below, which are free to change the V and A
        // registers.
        mem.WriteU8(addr_800E3ABC, (byte)(c.V0 & 0xFFu));

        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.SP + 16u, c.V0);
        c.V0 = mem.ReadU8(c.SP + 16u);

        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        // A first reading of 0 ends the routine at once with V0 = 0. That path skips the wait, the
        // buffer and every store that follows. S0 is zeroed on both branches.
        if (c.V0 != 0u)
        {
            // This zero matters later. When status 3 skips the update block, S0 is never
            // recomputed, so the case code sees this 0.
            c.S0 = 0u;

            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
            goto L_800E38FC_check;
        }
        c.S0 = 0u;

        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
        // Result code 0 for a zero status.
        c.V0 = 0u;

        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
        goto L_epilogue;
    // Loop body of the settling wait. It stores a fresh three-bit reading into SP+16 and falls
    // into the check, so the wait ends only when two reads in a row give the same bits.
    L_800E38FC:

        ExecutionTrace.Block(0x800E38FCu);
        // Interrupts.Poll is called at the head of every loop in this method. Long waits and
        // copies still let pending interrupts be handled between passes.
        Interrupts.Poll(c, m);
        c.V0 = mem.ReadU8(c.A0);

        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        var temp_v0_7 = c.V0;
        c.V0 = c.V0 & 7u;

        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, unchecked((ushort)7), c.V0, temp_v0_7);
        var addr_800E3B78 = c.SP + 16u;
        mem.WriteU8(addr_800E3B78, (byte)(c.V0 & 0xFFu));

        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.SP + 16u, c.V0);
    // The first entry compares against the initial reading. Example: SP+16 holds 3 and the new
    // read gives 3, so the wait ends. If the new read gives 5 instead, L_800E38FC stores 5 and
    // compares again.
    L_800E38FC_check:
        c.V0 = mem.ReadU8(c.A0);

        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        // V1 takes the saved byte here, so the SP+24 value placed in V1 on the loop-back path
        // never reaches this compare.
        c.V1 = mem.ReadU8(c.SP + 16u);

        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
        var temp_v0_9 = c.V0;
        c.V0 = c.V0 & 7u;

        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, unchecked((ushort)7), c.V0, temp_v0_9);
        // A mismatch jumps back with V1 set to the buffer base. On exit, the same SP+24 becomes
        // the write cursor for the copy.
        if (c.V1 != c.V0)
        {
            var temp_sp_1 = c.SP;
            c.V1 = c.SP + 24u;

            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 29, unchecked((short)24), c.V1, temp_sp_1);
            goto L_800E38FC;
        }
        var temp_sp_2 = c.SP;
        c.V1 = c.SP + 24u;

        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 29, unchecked((short)24), c.V1, temp_sp_2);
        // A0 changes role from status pointer to byte count, starting at 0. It counts bytes stored
        // into the buffer and stops at 8.
        c.A0 = 0u;

        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
    // Copy loop. Each pass reloads the flag pointer from 0x80170000 - 17896 and tests bit 0x20 of
    // the byte it points to. A clear bit ends the copy early, and a set bit copies one byte.
    L_800E3924:

        ExecutionTrace.Block(0x800E3924u);
        Interrupts.Poll(c, m);
        c.V0 = 2148990976u;

        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        var addr_800E3BCC = c.V0 - 17896u;
        c.V0 = mem.ReadU32(addr_800E3BCC);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_800E3BCC, c.V0);
        c.V0 = mem.ReadU8(c.V0);

        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        var temp_v0_11 = c.V0;
        c.V0 = c.V0 & 0x20u;

        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, unchecked((ushort)32), c.V0, temp_v0_11);
        // Leaving on a clear bit still computes V0 = (A0 < 8). The tail uses it to tell whether
        // any buffer slots are left to zero.
        if (c.V0 == 0u)
        {
            var temp_a0_1 = c.A0;
            c.V0 = (int)c.A0 < 8 ? 1u : 0u;

            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 4, unchecked((short)8), c.V0, temp_a0_1);
            goto L_800E3924_tail;
        }
        var temp_a0_2 = c.A0;
        c.V0 = (int)c.A0 < 8 ? 1u : 0u;

        if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 4, unchecked((short)8), c.V0, temp_a0_2);
        c.V0 = 2148990976u;

        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        // The data byte comes through a third pointer, loaded from 0x80170000 - 17892. The flag
        // and the data are read through different pointers.
        var addr_800E3BD8 = c.V0 - 17892u;
        c.V0 = mem.ReadU32(addr_800E3BD8);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_800E3BD8, c.V0);
        c.V0 = mem.ReadU8(c.V0);

        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        var temp_a0_3 = c.A0;
        // A0 is bumped before the bound check. After the eighth byte, A0 is 8 and the loop stops
        // even if bit 0x20 is still set, so at most eight bytes are read.
        c.A0 = unchecked(c.A0 + 1u);

        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)1), c.A0, temp_a0_3);
        var addr_800E3BDC = c.V1;
        // Stores into the buffer slot at V1, which equals SP+24 plus the count taken before the
        // increment. Because the count stays below 8 here, writes stay inside SP+24 to SP+31.
        mem.WriteU8(addr_800E3BDC, (byte)(c.V0 & 0xFFu));

        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V1, c.V0);
        var temp_a0_4 = c.A0;
        c.V0 = (int)c.A0 < 8 ? 1u : 0u;

        if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 4, unchecked((short)8), c.V0, temp_a0_4);
        if (c.V0 == 0u)
        {
            goto L_800E3924_done;
        }
        var temp_v1_2 = c.V1;
        // V1 advances only when another pass follows. The done path advances it too, so V1 ends
        // one past the last byte written.
        c.V1 = unchecked(c.V1 + 1u);

        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)1), c.V1, temp_v1_2);
        goto L_800E3924;
    L_800E3924_done:
        var temp_v1_3 = c.V1;
        c.V1 = unchecked(c.V1 + 1u);

        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)1), c.V1, temp_v1_3);
        var temp_a0_5 = c.A0;
        // A0 is 8 on this path, so V0 becomes 0 and the tail skips the zero fill.
        c.V0 = (int)c.A0 < 8 ? 1u : 0u;

        if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 4, unchecked((short)8), c.V0, temp_a0_5);
    // V0 = 1 means fewer than eight bytes came in. The fill then writes zeros from SP+24 + A0 up
    // to SP+31. Example: three bytes read leaves A0 = 3, so five zeros go to SP+27 through SP+31,
    // and A0 ends at 8.
    L_800E3924_tail:
        if (c.V0 == 0u)
        {
            var temp_sp_4 = c.SP;
            c.V0 = c.SP + 24u;

            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 29, unchecked((short)24), c.V0, temp_sp_4);
        }
        else
        {
            var temp_sp_5 = c.SP;
            c.V0 = c.SP + 24u;

            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 29, unchecked((short)24), c.V0, temp_sp_5);
            var temp_a0_7 = c.A0;
            var temp_v0_1 = c.V0;
            // V1 is rebuilt from the count plus the buffer base, which gives the first unfilled
            // slot.
            c.V1 = unchecked(temp_a0_7 + temp_v0_1);

            if (Pgxp.CpuTracking) PgxpCpu.Add(3, 4, 2, c.V1, temp_a0_7, temp_v0_1);
        L_800E3978:

            ExecutionTrace.Block(0x800E3978u);
            Interrupts.Poll(c, m);
            var addr_800E3C54 = c.V1;
            // Only zero bytes are stored, so slots already copied keep their values.
            mem.WriteU8(addr_800E3C54, (byte)(0u & 0xFFu));

            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V1, 0u);
            var temp_a0_8 = c.A0;
            c.A0 = unchecked(c.A0 + 1u);

            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)1), c.A0, temp_a0_8);
            var temp_a0_9 = c.A0;
            c.V0 = (int)c.A0 < 8 ? 1u : 0u;

            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 4, unchecked((short)8), c.V0, temp_a0_9);
            if (c.V0 == 0u)
            {
                goto L_800E3978_done;
            }
            var temp_v1_7 = c.V1;
            c.V1 = unchecked(c.V1 + 1u);

            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)1), c.V1, temp_v1_7);
            goto L_800E3978;
        L_800E3978_done:
            var temp_v1_8 = c.V1;
            c.V1 = unchecked(c.V1 + 1u);

            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)1), c.V1, temp_v1_8);
        }
        // Once the buffer is complete, byte 1 goes through the pointer at 0x80170000 - 17896
        // again, and byte 7 goes through the pointers at -17884 and -17888. These stores come
        // before any branch, so every path past the wait performs them.
        c.V1 = 2148990976u;

        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        var addr_800E3C8C = c.V1 - 17896u;
        c.V1 = mem.ReadU32(addr_800E3C8C);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr_800E3C8C, c.V1);
        var var_v0_17 = 0u;

        c.V0 = 1u;

        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)1), c.V0, var_v0_17);
        var addr_800E3C90 = c.V1;
        mem.WriteU8(addr_800E3C90, (byte)(c.V0 & 0xFFu));

        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V1, c.V0);
        c.V0 = 2148990976u;

        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        var addr_800E3C9C = c.V0 - 17884u;
        c.V0 = mem.ReadU32(addr_800E3C9C);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_800E3C9C, c.V0);
        var var_v1_9 = 0u;

        c.V1 = 7u;

        if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, unchecked((ushort)7), c.V1, var_v1_9);
        var addr_800E3CA0 = c.V0;
        mem.WriteU8(addr_800E3CA0, (byte)(c.V1 & 0xFFu));

        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V0, c.V1);
        c.V0 = 2148990976u;

        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        var addr_800E3CA4 = c.V0 - 17888u;
        c.V0 = mem.ReadU32(addr_800E3CA4);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_800E3CA4, c.V0);
        var addr_800E3CA8 = c.V0;
        mem.WriteU8(addr_800E3CA8, (byte)(c.V1 & 0xFFu));

        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V0, c.V1);
        // The settled status is read back from SP+16 to pick what follows. Status 3 alone is
        // tested against a table before the update block runs.
        c.V0 = mem.ReadU8(c.SP + 16u);

        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        var var_v1_11 = 0u;

        c.V1 = 3u;

        if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, unchecked((ushort)3), c.V1, var_v1_11);
        var temp_v0_20 = c.V0;
        c.V0 = c.V0 & 0xFFu;

        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, unchecked((ushort)255), c.V0, temp_v0_20);
        if (c.V0 == c.V1)
        {
            c.V0 = 2148990976u;

            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            // The byte at 0x80170000 - 18571 is an index used by three word tables here (-18152,
            // -18408 and -18568), each scaled by 4. Example: byte 2 reads offset 8 of the table.
            c.V0 = mem.ReadU8(c.V0 - 18571u);

            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            var temp_v0 = c.V0;
            c.V0 = temp_v0 << 2;

            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, temp_v0);
            c.At = 2148990976u;

            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            var temp_at = c.At;
            c.At = c.At - 18152u;

            if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, unchecked((short)(-18152)), c.At, temp_at);
            var temp_at_2 = c.At;
            var temp_v0_8 = c.V0;
            c.At = unchecked(temp_at_2 + temp_v0_8);

            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, temp_at_2, temp_v0_8);
            var temp_at_3 = c.At;
            c.V0 = mem.ReadU32(temp_at_3);

            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_at_3, c.V0);
            // For status 3, a zero word in the table at -18152 jumps to L_mode_check. That path
            // leaves the globals at -18588, -18584 and -18580 untouched, and S0 stays 0.
            if (c.V0 == 0u)
            {
                goto L_mode_check;
            }
        }
        // Update block, reached for every status except 3, and for 3 when its table word is
        // nonzero. The word at 0x80170000 - 18588 holds the first buffer byte stored by the last
        // pass through here, so this test looks for a rising bit 0x10.
        c.V0 = 2148990976u;

        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        var addr_800E3D74 = c.V0 - 18588u;
        c.V0 = mem.ReadU32(addr_800E3D74);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_800E3D74, c.V0);
        var temp_v0_23 = c.V0;
        c.V0 = c.V0 & 0x10u;

        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, unchecked((ushort)16), c.V0, temp_v0_23);
        // The counter at 0x80170000 - 18580 goes up by one only when bit 0x10 was clear in the
        // stored byte and is set in the new buffer[0]. Example: stored 0x02 and new 0x12 give +1;
        // stored 0x12 and new 0x12 give nothing.
        if (c.V0 == 0u)
        {
            c.V0 = mem.ReadU8(c.SP + 24u);

            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            var temp_v0_24 = c.V0;
            c.V0 = c.V0 & 0x10u;

            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, unchecked((ushort)16), c.V0, temp_v0_24);
            if (c.V0 != 0u)
            {
                c.V0 = 2148990976u;

                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                var addr_800E3DC0 = c.V0 - 18580u;
                c.V0 = mem.ReadU32(addr_800E3DC0);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_800E3DC0, c.V0);
                var temp_v0_13 = c.V0;
                c.V0 = unchecked(c.V0 + 1u);

                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)1), c.V0, temp_v0_13);
                c.At = 2148990976u;

                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                mem.WriteU32(c.At - 18580u, c.V0);

                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 18580u, c.V0);
            }
        }
        // buffer[0] and buffer[1] are stored as whole words at -18588 and -18584, replacing the
        // old values. The next edge test reads the -18588 word.
        c.V0 = mem.ReadU8(c.SP + 24u);

        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        c.V1 = mem.ReadU8(c.SP + 25u);

        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
        var temp_v0_25 = c.V0;
        c.V0 = c.V0 & 0xFFu;

        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, unchecked((ushort)255), c.V0, temp_v0_25);
        var temp_v0_14 = c.V0;
        // S0 keeps bits 0x01, 0x04, 0x08 and 0x10 of buffer[0] (mask 0x1D). The cases below test
        // it only for zero. Example: buffer[0] = 0x02 gives S0 = 0, while 0x03 gives 1.
        var var_s0_2 = c.V0 & 0x1Du;

        c.S0 = var_s0_2;

        if (Pgxp.CpuTracking) PgxpCpu.Andi(16, 2, unchecked((ushort)29), c.S0, temp_v0_14);
        c.At = 2148990976u;

        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        mem.WriteU32(c.At - 18588u, c.V0);

        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 18588u, c.V0);
        c.At = 2148990976u;

        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        mem.WriteU32(c.At - 18584u, c.V1);

        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.At - 18584u, c.V1);
    // Status 5 makes up to two calls before the table dispatch. Every other status passes straight
    // through to the dispatch.
    L_mode_check:
        c.V0 = mem.ReadU8(c.SP + 16u);

        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        var var_v1_26 = 0u;

        c.V1 = 5u;

        if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, unchecked((ushort)5), c.V1, var_v1_26);
        var temp_v0_27 = c.V0;
        c.V0 = c.V0 & 0xFFu;

        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, unchecked((ushort)255), c.V0, temp_v0_27);
        if (c.V0 == c.V1)
        {
            // 2148401152 is 0x800E0000. The fixed address 0x800E0000 - 7708 is the only argument
            // set for func_800E5A74.
            c.A0 = 2148401152u;

            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            var temp_a0 = c.A0;
            c.A0 = c.A0 - 7708u;

            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)(-7708)), c.A0, temp_a0);
            // Before each direct call, RA is set to a fixed value tied to this call site, as a
            // jump-and-link would do. Callees that inspect RA therefore see a consistent return
            // address.
            c.RA = 2148416132u;

            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800E5A74(c, m);
            c.V0 = 2148990976u;

            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            var addr_800E3E14 = c.V0 - 18592u;
            c.V0 = mem.ReadU32(addr_800E3E14);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_800E3E14, c.V0);
            // The second call happens only when the word at 0x80170000 - 18592 is above zero when
            // read as signed. A value of 0 or a negative value skips it.
            if ((int)c.V0 > 0)
            {
                // Arguments for func_800E2664: A0 is a fixed address, A1 is the word chosen from
                // the table at 0x80170000 - 18568 by the -18571 byte, and A2 and A3 are the
                // buffer[0] and buffer[1] words. Status 5 always runs the update block first, so
                // A2 and A3 are this run's values.
                c.V0 = 2148990976u;

                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                c.V0 = mem.ReadU8(c.V0 - 18571u);

                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                c.A2 = 2148990976u;

                if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
                var addr_800E3E30 = c.A2 - 18588u;
                c.A2 = mem.ReadU32(addr_800E3E30);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(6, addr_800E3E30, c.A2);
                c.A3 = 2148990976u;

                if (Pgxp.CpuTracking) PgxpCpu.Lui(7, c.A3);
                var addr_800E3E40 = c.A3 - 18584u;
                c.A3 = mem.ReadU32(addr_800E3E40);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(7, addr_800E3E40, c.A3);
                var temp_v0_30 = c.V0;
                c.V0 = temp_v0_30 << 2;

                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, temp_v0_30);
                c.At = 2148990976u;

                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                var temp_at_6 = c.At;
                c.At = c.At - 18568u;

                if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, unchecked((short)(-18568)), c.At, temp_at_6);
                var temp_at_7 = c.At;
                var temp_v0_33 = c.V0;
                c.At = unchecked(temp_at_7 + temp_v0_33);

                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, temp_at_7, temp_v0_33);
                var temp_at_8 = c.At;
                c.A1 = mem.ReadU32(temp_at_8);

                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, temp_at_8, c.A1);
                c.A0 = 2148401152u;

                if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                var temp_a0_30 = c.A0;
                c.A0 = c.A0 - 7696u;

                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)(-7696)), c.A0, temp_a0_30);
                c.RA = 2148416212u;

                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800E2664(c, m);
            }
        }
        // Status minus one is compared unsigned against 5, so only statuses 1 to 5 use the table.
        // For 6 and 7 the difference is 5 or 6, which falls to the default at the end. Status 0
        // never gets here, because it returned earlier.
        c.V0 = mem.ReadU8(c.SP + 16u);

        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        var temp_v1_13 = c.V0;
        c.V1 = unchecked(temp_v1_13 - 1u);

        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 2, unchecked((short)(-1)), c.V1, temp_v1_13);
        var temp_v1_15 = c.V1;
        c.V0 = c.V1 < 5u ? 1u : 0u;

        if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 3, unchecked((ushort)5), c.V0, temp_v1_15);
        if (c.V0 == 0u)
        {
            var temp_v1_16 = c.V1;
            c.V0 = temp_v1_16 << 2;

            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 2, c.V0, temp_v1_16);
        }
        else
        {
            var temp_v1_17 = c.V1;
            c.V0 = temp_v1_17 << 2;

            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 2, c.V0, temp_v1_17);
            // The table at 0x800E0000 - 7636 holds one code address per status, read at (status -
            // 1) * 4. Example: status 4 reads offset 12.
            c.At = 2148401152u;

            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            var temp_at_13 = c.At;
            c.At = c.At - 7636u;

            if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, unchecked((short)(-7636)), c.At, temp_at_13);
            var temp_at_14 = c.At;
            var temp_v0_43 = c.V0;
            c.At = unchecked(temp_at_14 + temp_v0_43);

            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, temp_at_14, temp_v0_43);
            var temp_at_15 = c.At;
            c.V0 = mem.ReadU32(temp_at_15);

            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_at_15, c.V0);
            var var_v0_30 = c.V0;
            // The loaded address is matched against the five case labels below, each named after
            // its address. The split at 2148416524 only orders the tests.
            if (var_v0_30 <= 2148416524u)
            {
                if (var_v0_30 == 2148416264u)
                {
                    goto L_800E3B08;
                }
                if (var_v0_30 == 2148416524u)
                {
                    goto L_800E3C0C;
                }
            }
            else
            {
                if (var_v0_30 == 2148416600u)
                {
                    goto L_800E3C58;
                }
                if (var_v0_30 == 2148416676u)
                {
                    goto L_800E3CA4;
                }
                if (var_v0_30 == 2148416812u)
                {
                    goto L_800E3D2C;
                }
            }
            // An address that matches no case is run through Dispatcher.Call with the current
            // context. This method returns right after, without passing through the stack and
            // register restore at L_epilogue.
            Dispatcher.Call(c, m, c.V0);
            return;
        // Case 800E3B08. With S0 nonzero, it writes 5 to the byte at 0x80170000 - 17872, copies
        // the buffer to 0x801D0000 - 17296 and returns 2. With S0 zero, the table at -18408
        // decides: a nonzero word writes 3, copies and returns 1, and a zero word writes 2, copies
        // and returns 2.
        L_800E3B08:
            if (c.S0 == 0u)
            {
                var var_v0_34 = 0u;

                c.V0 = 5u;

                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)5), c.V0, var_v0_34);
            }
            else
            {
                var var_v0_35 = 0u;

                c.V0 = 5u;

                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)5), c.V0, var_v0_35);
                c.V1 = 2148990976u;

                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                var temp_v1_19 = c.V1;
                c.V1 = c.V1 - 17872u;

                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)(-17872)), c.V1, temp_v1_19);
                var addr_800E3FF4 = c.V1;
                mem.WriteU8(addr_800E3FF4, (byte)(c.V0 & 0xFFu));

                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V1, c.V0);
                // 2149384192 is 0x801D0000. The eight-byte areas that receive the buffer sit at
                // -17296, -17288 and -17280 from it, each eight bytes after the one before.
                c.V1 = 2149384192u;

                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                var temp_v1_21 = c.V1;
                c.V1 = c.V1 - 17296u;

                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)(-17296)), c.V1, temp_v1_21);
                if (c.V1 == 0u)
                {
                    var temp_sp_8 = c.SP;
                    c.A1 = c.SP + 24u;

                    if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, unchecked((short)24), c.A1, temp_sp_8);
                    goto L_800E3C0C_done;
                }
                var temp_sp_9 = c.SP;
                c.A1 = c.SP + 24u;

                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, unchecked((short)24), c.A1, temp_sp_9);
                var var_a0_2 = 0u;

                // Copy loop shared in form by every case. A0 counts down from 7, and the loop
                // stops when the decrement reaches A2 = 0xFFFFFFFF, so exactly eight bytes move
                // from SP+24 to the area at V1.
                c.A0 = 7u;

                if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, unchecked((ushort)7), c.A0, var_a0_2);
                c.A2 = 4294967295u;

                if (Pgxp.CpuTracking) PgxpCpu.Const(6, c.A2);
            L_800E3B34:

                ExecutionTrace.Block(0x800E3B34u);
                Interrupts.Poll(c, m);
                // Each pass reads one buffer byte through A1 and stores it at V1. Both cursors
                // step by one, so the target receives the bytes in order.
                c.V0 = mem.ReadU8(c.A1);

                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                var temp_a1_4 = c.A1;
                c.A1 = unchecked(c.A1 + 1u);

                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)1), c.A1, temp_a1_4);
                var temp_a0_10 = c.A0;
                c.A0 = unchecked(temp_a0_10 - 1u);

                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)(-1)), c.A0, temp_a0_10);
                var addr_800E40B0 = c.V1;
                mem.WriteU8(addr_800E40B0, (byte)(c.V0 & 0xFFu));

                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V1, c.V0);
                if (c.A0 == c.A2)
                {
                    goto L_800E3B34_done;
                }
                var var_v1_25 = c.V1;
                c.V1 = unchecked(c.V1 + 1u);

                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)1), c.V1, var_v1_25);
                goto L_800E3B34;
            L_800E3B34_done:
                var var_v1_27 = c.V1;
                c.V1 = unchecked(c.V1 + 1u);

                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)1), c.V1, var_v1_27);
                var var_v0_36 = 0u;

                // Return code 2 for the S0-nonzero branch of this case.
                c.V0 = 2u;

                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)2), c.V0, var_v0_36);
                goto L_epilogue;
            }
            // With S0 zero, the word at 0x80170000 - 18408 plus four times the -18571 byte chooses
            // between code bytes 3 and 2 for -17872.
            c.V0 = 2148990976u;

            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            c.V0 = mem.ReadU8(c.V0 - 18571u);

            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            var temp_v0_44 = c.V0;
            c.V0 = temp_v0_44 << 2;

            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, temp_v0_44);
            c.At = 2148990976u;

            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            var temp_at_16 = c.At;
            c.At = c.At - 18408u;

            if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, unchecked((short)(-18408)), c.At, temp_at_16);
            var temp_at_17 = c.At;
            var temp_v0_45 = c.V0;
            c.At = unchecked(temp_at_17 + temp_v0_45);

            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, temp_at_17, temp_v0_45);
            var temp_at_18 = c.At;
            c.V0 = mem.ReadU32(temp_at_18);

            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_at_18, c.V0);
            if (c.V0 == 0u)
            {
                var var_v0_37 = 0u;

                c.V0 = 3u;

                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)3), c.V0, var_v0_37);
            }
            else
            {
                // A nonzero table word writes 3 at -17872, copies the buffer to 0x801D0000 -
                // 17296, and returns 1, the only case that returns 1.
                var var_v0_38 = 0u;

                c.V0 = 3u;

                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)3), c.V0, var_v0_38);
                c.V1 = 2148990976u;

                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                var temp_v1_23 = c.V1;
                c.V1 = c.V1 - 17872u;

                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)(-17872)), c.V1, temp_v1_23);
                mem.WriteU8(c.V1, (byte)(c.V0 & 0xFFu));

                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V1, c.V0);
                c.V1 = 2149384192u;

                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                var temp_v1_24 = c.V1;
                c.V1 = c.V1 - 17296u;

                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)(-17296)), c.V1, temp_v1_24);
                if (c.V1 == 0u)
                {
                    var temp_sp_20 = c.SP;
                    c.A1 = c.SP + 24u;

                    if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, unchecked((short)24), c.A1, temp_sp_20);
                }
                else
                {
                    var temp_sp_21 = c.SP;
                    c.A1 = c.SP + 24u;

                    if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, unchecked((short)24), c.A1, temp_sp_21);
                    var var_a0_6 = 0u;

                    c.A0 = 7u;

                    if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, unchecked((ushort)7), c.A0, var_a0_6);
                    c.A2 = 4294967295u;

                    if (Pgxp.CpuTracking) PgxpCpu.Const(6, c.A2);
                L_800E3BA4:

                    ExecutionTrace.Block(0x800E3BA4u);
                    Interrupts.Poll(c, m);
                    c.V0 = mem.ReadU8(c.A1);

                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    var temp_a1_5 = c.A1;
                    c.A1 = unchecked(c.A1 + 1u);

                    if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)1), c.A1, temp_a1_5);
                    var temp_a0_11 = c.A0;
                    c.A0 = unchecked(temp_a0_11 - 1u);

                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)(-1)), c.A0, temp_a0_11);
                    mem.WriteU8(c.V1, (byte)(c.V0 & 0xFFu));

                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V1, c.V0);
                    if (c.A0 == c.A2)
                    {
                        goto L_800E3BA4_done;
                    }
                    var var_v1_28 = c.V1;
                    c.V1 = unchecked(c.V1 + 1u);

                    if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)1), c.V1, var_v1_28);
                    goto L_800E3BA4;
                L_800E3BA4_done:
                    var var_v1_29 = c.V1;
                    c.V1 = unchecked(c.V1 + 1u);

                    if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)1), c.V1, var_v1_29);
                }
                var var_v0_42 = 0u;

                c.V0 = 1u;

                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)1), c.V0, var_v0_42);
                goto L_epilogue;
            }
            // A zero table word writes 2 at -17872, copies the buffer to the same area, and
            // returns 2.
            c.V1 = 2148990976u;

            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            var temp_v1_26 = c.V1;
            c.V1 = c.V1 - 17872u;

            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)(-17872)), c.V1, temp_v1_26);
            var var_v0_44 = 0u;

            c.V0 = 2u;

            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)2), c.V0, var_v0_44);
            mem.WriteU8(c.V1, (byte)(c.V0 & 0xFFu));

            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V1, c.V0);
            c.V1 = 2149384192u;

            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            var temp_v1_29 = c.V1;
            c.V1 = c.V1 - 17296u;

            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)(-17296)), c.V1, temp_v1_29);
            if (c.V1 == 0u)
            {
                var temp_sp_22 = c.SP;
                c.A1 = c.SP + 24u;

                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, unchecked((short)24), c.A1, temp_sp_22);
                goto L_800E3C0C_done;
            }
            var temp_sp_23 = c.SP;
            c.A1 = c.SP + 24u;

            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, unchecked((short)24), c.A1, temp_sp_23);
            var var_a0_7 = 0u;

            c.A0 = 7u;

            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, unchecked((ushort)7), c.A0, var_a0_7);
            c.A2 = 4294967295u;

            if (Pgxp.CpuTracking) PgxpCpu.Const(6, c.A2);
        L_800E3BEC:

            ExecutionTrace.Block(0x800E3BECu);
            Interrupts.Poll(c, m);
            c.V0 = mem.ReadU8(c.A1);

            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            var temp_a1_6 = c.A1;
            c.A1 = unchecked(c.A1 + 1u);

            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)1), c.A1, temp_a1_6);
            var temp_a0_12 = c.A0;
            c.A0 = unchecked(temp_a0_12 - 1u);

            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)(-1)), c.A0, temp_a0_12);
            var addr_800E4184 = c.V1;
            mem.WriteU8(addr_800E4184, (byte)(c.V0 & 0xFFu));

            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V1, c.V0);
            if (c.A0 == c.A2)
            {
                goto L_800E3BEC_done;
            }
            var var_v1_30 = c.V1;
            c.V1 = unchecked(c.V1 + 1u);

            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)1), c.V1, var_v1_30);
            goto L_800E3BEC;
        L_800E3BEC_done:
            var var_v1_31 = c.V1;
            c.V1 = unchecked(c.V1 + 1u);

            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)1), c.V1, var_v1_31);
            var var_v0_43 = 0u;

            c.V0 = 2u;

            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)2), c.V0, var_v0_43);
            goto L_epilogue;
        // Case 800E3C0C. The byte at 0x80170000 - 17872 gets 2 when S0 is zero and 5 otherwise.
        // The buffer is copied to 0x801D0000 - 17296 and the result is 2.
        L_800E3C0C:
            if (c.S0 == 0u)
            {
                var var_v0_45 = 0u;

                c.V0 = 2u;

                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)2), c.V0, var_v0_45);
            }
            else
            {
                var var_v0_46 = 0u;

                c.V0 = 2u;

                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)2), c.V0, var_v0_46);
                var var_v0_47 = 0u;

                c.V0 = 5u;

                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)5), c.V0, var_v0_47);
            }
            c.At = 2148990976u;

            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            // The -17872 byte is written before the copy starts. Both orders leave the same
            // memory, but any reader that runs between the steps sees the new code first.
            mem.WriteU8(c.At - 17872u, (byte)(c.V0 & 0xFFu));

            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At - 17872u, c.V0);
            c.V1 = 2149384192u;

            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            var temp_v1_30 = c.V1;
            c.V1 = c.V1 - 17296u;

            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)(-17296)), c.V1, temp_v1_30);
            if (c.V1 == 0u)
            {
                var temp_sp_24 = c.SP;
                c.A1 = c.SP + 24u;

                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, unchecked((short)24), c.A1, temp_sp_24);
            }
            else
            {
                var temp_sp_25 = c.SP;
                c.A1 = c.SP + 24u;

                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, unchecked((short)24), c.A1, temp_sp_25);
                var var_a0_8 = 0u;

                c.A0 = 7u;

                if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, unchecked((ushort)7), c.A0, var_a0_8);
                c.A2 = 4294967295u;

                if (Pgxp.CpuTracking) PgxpCpu.Const(6, c.A2);
            L_800E3C38:

                ExecutionTrace.Block(0x800E3C38u);
                Interrupts.Poll(c, m);
                c.V0 = mem.ReadU8(c.A1);

                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                var temp_a1_7 = c.A1;
                c.A1 = unchecked(c.A1 + 1u);

                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)1), c.A1, temp_a1_7);
                var temp_a0_13 = c.A0;
                c.A0 = unchecked(temp_a0_13 - 1u);

                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)(-1)), c.A0, temp_a0_13);
                mem.WriteU8(c.V1, (byte)(c.V0 & 0xFFu));

                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V1, c.V0);
                if (c.A0 == c.A2)
                {
                    goto L_800E3C38_done;
                }
                var var_v1_32 = c.V1;
                c.V1 = unchecked(c.V1 + 1u);

                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)1), c.V1, var_v1_32);
                goto L_800E3C38;
            L_800E3C38_done:
                var var_v1_33 = c.V1;
                c.V1 = unchecked(c.V1 + 1u);

                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)1), c.V1, var_v1_33);
            }
        // Shared exit with code 2. It is also the target of the branches in case 800E3B08 that
        // skip their copy.
        L_800E3C0C_done:
            var var_v0_48 = 0u;

            c.V0 = 2u;

            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)2), c.V0, var_v0_48);
            goto L_epilogue;
        // Case 800E3C58 works on the neighbouring byte at 0x80170000 - 17871, writing 1 when S0 is
        // zero and 5 otherwise. The buffer goes to 0x801D0000 - 17288, eight bytes past the area
        // used by the two cases above, and the result is 4.
        L_800E3C58:
            if (c.S0 == 0u)
            {
                var var_v0_39 = 0u;

                c.V0 = 1u;

                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)1), c.V0, var_v0_39);
            }
            else
            {
                var var_v0_40 = 0u;

                c.V0 = 1u;

                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)1), c.V0, var_v0_40);
                var var_v0_41 = 0u;

                c.V0 = 5u;

                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)5), c.V0, var_v0_41);
            }
            c.At = 2148990976u;

            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            mem.WriteU8(c.At - 17871u, (byte)(c.V0 & 0xFFu));

            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At - 17871u, c.V0);
            c.V1 = 2149384192u;

            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            var temp_v1_27 = c.V1;
            c.V1 = c.V1 - 17288u;

            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)(-17288)), c.V1, temp_v1_27);
            if (c.V1 == 0u)
            {
                var temp_sp_10 = c.SP;
                c.A1 = c.SP + 24u;

                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, unchecked((short)24), c.A1, temp_sp_10);
                goto L_800E3CA4_done;
            }
            var temp_sp_11 = c.SP;
            c.A1 = c.SP + 24u;

            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, unchecked((short)24), c.A1, temp_sp_11);
            var var_a0_3 = 0u;

            c.A0 = 7u;

            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, unchecked((ushort)7), c.A0, var_a0_3);
            c.A2 = 4294967295u;

            if (Pgxp.CpuTracking) PgxpCpu.Const(6, c.A2);
        L_800E3C84:

            ExecutionTrace.Block(0x800E3C84u);
            Interrupts.Poll(c, m);
            c.V0 = mem.ReadU8(c.A1);

            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            var temp_a1_8 = c.A1;
            c.A1 = unchecked(c.A1 + 1u);

            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)1), c.A1, temp_a1_8);
            var temp_a0_14 = c.A0;
            c.A0 = unchecked(temp_a0_14 - 1u);

            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)(-1)), c.A0, temp_a0_14);
            mem.WriteU8(c.V1, (byte)(c.V0 & 0xFFu));

            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V1, c.V0);
            if (c.A0 == c.A2)
            {
                goto L_800E3C84_done;
            }
            var var_v1_34 = c.V1;
            c.V1 = unchecked(c.V1 + 1u);

            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)1), c.V1, var_v1_34);
            goto L_800E3C84;
        L_800E3C84_done:
            var var_v1_35 = c.V1;
            c.V1 = unchecked(c.V1 + 1u);

            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)1), c.V1, var_v1_35);
            var var_v0_49 = 0u;

            c.V0 = 4u;

            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)4), c.V0, var_v0_49);
            goto L_epilogue;
        // Case 800E3CA4 ignores S0. It writes 4 at 0x80170000 - 17870, then copies that byte to
        // -17871 so both hold 4. It fills 0x801D0000 - 17280 and then -17288 with the buffer and
        // returns 4.
        L_800E3CA4:
            c.A0 = 2149384192u;

            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            var temp_a0_15 = c.A0;
            c.A0 = c.A0 - 17280u;

            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)(-17280)), c.A0, temp_a0_15);
            var temp_sp_12 = c.SP;
            c.A1 = c.SP + 24u;

            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, unchecked((short)24), c.A1, temp_sp_12);
            var var_v0_50 = 0u;

            c.V0 = 4u;

            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)4), c.V0, var_v0_50);
            c.At = 2148990976u;

            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            mem.WriteU8(c.At - 17870u, (byte)(c.V0 & 0xFFu));

            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At - 17870u, c.V0);
            c.V1 = 2148990976u;

            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            // The byte is read back and stored at -17871, so the two code bytes stay equal. The
            // store at -17870 must come first, because -17871 copies whatever -17870 holds.
            c.V1 = mem.ReadU8(c.V1 - 17870u);

            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
            c.V0 = 2148990976u;

            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            var temp_v0_47 = c.V0;
            c.V0 = c.V0 - 17871u;

            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)(-17871)), c.V0, temp_v0_47);
            mem.WriteU8(c.V0, (byte)(c.V1 & 0xFFu));

            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V0, c.V1);
            if (c.A0 == 0u)
            {
                var var_v1_36 = 0u;

                c.V1 = 7u;

                if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, unchecked((ushort)7), c.V1, var_v1_36);
            }
            else
            {
                var var_v1_37 = 0u;

                c.V1 = 7u;

                if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, unchecked((ushort)7), c.V1, var_v1_37);
                // This copy swaps the register roles. V1 counts down from 7 and A0 is the target
                // cursor, starting at 0x801D0000 - 17280. The stop rule against A2 = 0xFFFFFFFF is
                // unchanged, so eight bytes move.
                c.A2 = 4294967295u;

                if (Pgxp.CpuTracking) PgxpCpu.Const(6, c.A2);
            L_800E3CDC:

                ExecutionTrace.Block(0x800E3CDCu);
                Interrupts.Poll(c, m);
                c.V0 = mem.ReadU8(c.A1);

                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                var temp_a1_9 = c.A1;
                c.A1 = unchecked(c.A1 + 1u);

                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)1), c.A1, temp_a1_9);
                var temp_v1_34 = c.V1;
                c.V1 = unchecked(temp_v1_34 - 1u);

                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)(-1)), c.V1, temp_v1_34);
                var addr_800E4510 = c.A0;
                mem.WriteU8(addr_800E4510, (byte)(c.V0 & 0xFFu));

                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A0, c.V0);
                if (c.V1 == c.A2)
                {
                    goto L_800E3CDC_done;
                }
                var temp_a0_16 = c.A0;
                c.A0 = unchecked(c.A0 + 1u);

                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)1), c.A0, temp_a0_16);
                goto L_800E3CDC;
            L_800E3CDC_done:
                var temp_a0_17 = c.A0;
                c.A0 = unchecked(c.A0 + 1u);

                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)1), c.A0, temp_a0_17);
            }
            // A1 is reset to SP+24 so the second copy starts again at buffer[0]. Without the reset
            // it would read the eight bytes after the buffer, where the saved S0 and RA sit.
            c.V1 = 2149384192u;

            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            var temp_v1_35 = c.V1;
            c.V1 = c.V1 - 17288u;

            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)(-17288)), c.V1, temp_v1_35);
            if (c.V1 == 0u)
            {
                var temp_sp_13 = c.SP;
                c.A1 = c.SP + 24u;

                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, unchecked((short)24), c.A1, temp_sp_13);
            }
            else
            {
                var temp_sp_14 = c.SP;
                c.A1 = c.SP + 24u;

                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, unchecked((short)24), c.A1, temp_sp_14);
                var var_a0_4 = 0u;

                c.A0 = 7u;

                if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, unchecked((ushort)7), c.A0, var_a0_4);
                c.A2 = 4294967295u;

                if (Pgxp.CpuTracking) PgxpCpu.Const(6, c.A2);
            L_800E3D0C:

                ExecutionTrace.Block(0x800E3D0Cu);
                Interrupts.Poll(c, m);
                c.V0 = mem.ReadU8(c.A1);

                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                var temp_a1_10 = c.A1;
                c.A1 = unchecked(c.A1 + 1u);

                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)1), c.A1, temp_a1_10);
                var temp_a0_18 = c.A0;
                c.A0 = unchecked(temp_a0_18 - 1u);

                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)(-1)), c.A0, temp_a0_18);
                var addr_800E4580 = c.V1;
                mem.WriteU8(addr_800E4580, (byte)(c.V0 & 0xFFu));

                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V1, c.V0);
                if (c.A0 == c.A2)
                {
                    goto L_800E3D0C_done;
                }
                var var_v1_38 = c.V1;
                c.V1 = unchecked(c.V1 + 1u);

                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)1), c.V1, var_v1_38);
                goto L_800E3D0C;
            L_800E3D0C_done:
                var var_v1_39 = c.V1;
                c.V1 = unchecked(c.V1 + 1u);

                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)1), c.V1, var_v1_39);
            }
        L_800E3CA4_done:
            var var_v0_51 = 0u;

            // Return code 4, the same code as case 800E3C58.
            c.V0 = 4u;

            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)4), c.V0, var_v0_51);
            goto L_epilogue;
        // Case 800E3D2C also ignores S0. It writes 5 at -17871 and copies that byte to -17872. It
        // then fills 0x801D0000 - 17296 and -17288 with the buffer, sixteen bytes in all, and
        // returns 6.
        L_800E3D2C:
            c.A0 = 2149384192u;

            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            var temp_a0_19 = c.A0;
            c.A0 = c.A0 - 17296u;

            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)(-17296)), c.A0, temp_a0_19);
            var temp_sp_15 = c.SP;
            c.A1 = c.SP + 24u;

            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, unchecked((short)24), c.A1, temp_sp_15);
            var var_v0_53 = 0u;

            c.V0 = 5u;

            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)5), c.V0, var_v0_53);
            c.At = 2148990976u;

            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            mem.WriteU8(c.At - 17871u, (byte)(c.V0 & 0xFFu));

            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At - 17871u, c.V0);
            c.V1 = 2148990976u;

            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            c.V1 = mem.ReadU8(c.V1 - 17871u);

            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
            c.V0 = 2148990976u;

            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            var temp_v0_51 = c.V0;
            c.V0 = c.V0 - 17872u;

            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)(-17872)), c.V0, temp_v0_51);
            // The order mirrors case 800E3CA4 with the two bytes swapped: -17871 is written first
            // and -17872 copies it.
            mem.WriteU8(c.V0, (byte)(c.V1 & 0xFFu));

            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V0, c.V1);
            if (c.A0 == 0u)
            {
                var var_v1_40 = 0u;

                c.V1 = 7u;

                if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, unchecked((ushort)7), c.V1, var_v1_40);
            }
            else
            {
                var var_v1_41 = 0u;

                c.V1 = 7u;

                if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, unchecked((ushort)7), c.V1, var_v1_41);
                c.A2 = 4294967295u;

                if (Pgxp.CpuTracking) PgxpCpu.Const(6, c.A2);
            L_800E3D64:

                ExecutionTrace.Block(0x800E3D64u);
                Interrupts.Poll(c, m);
                c.V0 = mem.ReadU8(c.A1);

                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                var temp_a1_12 = c.A1;
                c.A1 = unchecked(c.A1 + 1u);

                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)1), c.A1, temp_a1_12);
                var temp_v1_43 = c.V1;
                c.V1 = unchecked(temp_v1_43 - 1u);

                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)(-1)), c.V1, temp_v1_43);
                var addr_800E469C = c.A0;
                mem.WriteU8(addr_800E469C, (byte)(c.V0 & 0xFFu));

                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A0, c.V0);
                if (c.V1 == c.A2)
                {
                    goto L_800E3D64_done;
                }
                var temp_a0_21 = c.A0;
                c.A0 = unchecked(c.A0 + 1u);

                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)1), c.A0, temp_a0_21);
                goto L_800E3D64;
            L_800E3D64_done:
                var temp_a0_22 = c.A0;
                c.A0 = unchecked(c.A0 + 1u);

                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)1), c.A0, temp_a0_22);
            }
            c.V1 = 2149384192u;

            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            var temp_v1_44 = c.V1;
            c.V1 = c.V1 - 17288u;

            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)(-17288)), c.V1, temp_v1_44);
            if (c.V1 == 0u)
            {
                var temp_sp_16 = c.SP;
                c.A1 = c.SP + 24u;

                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, unchecked((short)24), c.A1, temp_sp_16);
            }
            else
            {
                var temp_sp_17 = c.SP;
                c.A1 = c.SP + 24u;

                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, unchecked((short)24), c.A1, temp_sp_17);
                var var_a0_5 = 0u;

                c.A0 = 7u;

                if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, unchecked((ushort)7), c.A0, var_a0_5);
                c.A2 = 4294967295u;

                if (Pgxp.CpuTracking) PgxpCpu.Const(6, c.A2);
            L_800E3D94:

                ExecutionTrace.Block(0x800E3D94u);
                Interrupts.Poll(c, m);
                c.V0 = mem.ReadU8(c.A1);

                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                var temp_a1_14 = c.A1;
                c.A1 = unchecked(c.A1 + 1u);

                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)1), c.A1, temp_a1_14);
                var temp_a0_25 = c.A0;
                c.A0 = unchecked(temp_a0_25 - 1u);

                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)(-1)), c.A0, temp_a0_25);
                var addr_800E470C = c.V1;
                mem.WriteU8(addr_800E470C, (byte)(c.V0 & 0xFFu));

                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V1, c.V0);
                if (c.A0 == c.A2)
                {
                    goto L_800E3D94_done;
                }
                var var_v1_47 = c.V1;
                c.V1 = unchecked(c.V1 + 1u);

                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)1), c.V1, var_v1_47);
                goto L_800E3D94;
            L_800E3D94_done:
                var var_v1_48 = c.V1;
                c.V1 = unchecked(c.V1 + 1u);

                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)1), c.V1, var_v1_48);
            }
            var var_v0_59 = 0u;

            // Return code 6, used only by this case.
            c.V0 = 6u;

            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)6), c.V0, var_v0_59);
            goto L_epilogue;
        }
        // Default path, taken only for status 6 and 7. func_800E5A74 gets a fixed address in A0,
        // then func_800E2664 gets another fixed address in A0 and the status in A1, and the result
        // is -1.
        c.A0 = 2148401152u;

        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        var temp_a0_26 = c.A0;
        c.A0 = c.A0 - 7668u;

        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)(-7668)), c.A0, temp_a0_26);
        c.RA = 2148416964u;

        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800E5A74(c, m);
        // The status is reloaded from SP+16 after the first call, because the frame slot, not a
        // register, is what carries it across the call.
        c.A1 = mem.ReadU8(c.SP + 16u);

        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(5);
        c.A0 = 2148401152u;

        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        var temp_a0_6 = c.A0;
        c.A0 = c.A0 - 7648u;

        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)(-7648)), c.A0, temp_a0_6);
        c.RA = 2148416984u;

        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800E2664(c, m);
        // All ones is -1 when read as signed, the result for statuses that have no case.
        c.V0 = 4294967295u;

        if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
    // Every path except the Dispatcher.Call one ends here with its code in V0. RA and S0 are
    // reloaded from the slots written at entry.
    L_epilogue:
        ;
        var addr_800E40C4 = c.SP + 36u;
        c.RA = mem.ReadU32(addr_800E40C4);

        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr_800E40C4, c.RA);
        var addr_800E40C0 = c.SP + 32u;
        c.S0 = mem.ReadU32(addr_800E40C0);

        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr_800E40C0, c.S0);
        var temp_sp_7 = c.SP;
        // Adding 40 balances the subtraction at entry, so the caller gets SP back exactly as it
        // was.
        c.SP = c.SP + 40u;

        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)40), c.SP, temp_sp_7);
    }
}
