/*
 * Emulated MIPS routines that run on a CpuContext register file and a PSMemory address space, with
 * PGXP shadow tracking and interrupt polling mixed in. func_800E71E8 copies a count of 32-bit
 * words from one pointer to another. func_800E721C works on a 16-byte register block at 0x1F801080
 * plus 16 times an index. It first waits, up to a limit, for bit 24 of the block's third word to
 * clear. It then sets or clears the index's bit in a byte reached through a pointer at 0x8016BB24,
 * and sets bit 4*index+3 in a word reached through a pointer at 0x8016BB20. Last, it writes the
 * block's three words, with the third word written last.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;
public static partial class Jet_Moto_main
{
    /// <summary>
    /// Copies A2 words from the address in A1 to the address in A0, one 32-bit word at a time. Both
    /// pointers are left just past the last word moved, and V1 ends equal to the count. With A2
    /// zero, nothing is read or written and only the stack pointer moves.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800E71E8(CpuContext c, IMemory m)
    {
        PSMemory x = (PSMemory)(object)m;
        ExecutionTrace.Enter(0x800E71E8);
        uint t0;
        t0 = c.SP;
        c.SP = c.SP - 0x00000008;
        // When PGXP tracking is on, each register operation is mirrored to the tracker using MIPS
        // register numbers (29 is SP, 3 is V1, 5 is A1), so these calls must stay in step with the
        // assignment above them.
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)-8), c.SP, t0);
        // V1 counts the words copied so far and is compared with A2 after each copy.
        c.V1 = 0x00000000;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(3, 0, c.V1);
        // The count is tested before the loop, because the loop body always copies one word before
        // checking; without this guard a zero count would still copy a word.
        if (c.A2 != 0)
        {
            while (true)
            {
                RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x800E71F4);
                // Polled once per word, so interrupts can be serviced during long copies.
                RecompOne.Runtime.Interrupts.Poll(c, m);
                t0 = c.A1;
                c.V0 = x.ReadU32(t0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, t0, c.V0);
                t0 = c.A1;
                c.A1 = (uint)c.A1 + 4;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(5, 5, unchecked((short)4), c.A1, t0);
                t0 = c.V1;
                c.V1 = (uint)c.V1 + 1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, unchecked((short)1), c.V1, t0);
                // The store goes to the current A0 before A0 is advanced, so the first word lands
                // at the original A0.
                x.WriteU32(c.A0 + 0, c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.A0, c.V0);
                t0 = c.V1;
                // The comparison is unsigned, as with sltu, so a count with the top bit set is
                // treated as a very large count, not a negative one.
                c.V0 = (uint)(t0 < c.A2 ? 1 : 0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sltu(2, 3, 6, c.V0, t0, c.A2);
                // The loop exits before advancing A0, so the step after the loop makes the final
                // advance. For example, with A2 = 3 and A0 = 0x1000, the words go to 0x1000,
                // 0x1004 and 0x1008, and A0 ends at 0x100C.
                if (c.V0 == 0) break;
                t0 = c.A0;
                c.A0 = (uint)c.A0 + 4;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, unchecked((short)4), c.A0, t0);
            }
            t0 = c.A0;
            c.A0 = (uint)c.A0 + 4;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, unchecked((short)4), c.A0, t0);
        }
        t0 = c.SP;
        c.SP = (uint)(c.SP + 8);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)8), c.SP, t0);
    }

    /// <summary>
    /// Takes an index in A0, three values in A1, A2 and A3, a word from the caller's stack slot at
    /// +0x10, and a byte from the slot at +0x14. Callee-saved S0 to S5 and RA are restored before
    /// returning, and V0 returns the value read back from the block's third word.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800E721C(CpuContext c, IMemory m)
    {
        PSMemory x = (PSMemory)(object)m;
        ExecutionTrace.Enter(0x800E721C);
        uint t0, t1;
        t0 = c.SP;
        // The 0x38-byte frame holds S0 to S5 at 0x18 to 0x2C and RA at 0x30. The slot at 0x10 is
        // used as scratch.
        c.SP = c.SP - 0x00000038;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)-0x38), c.SP, t0);
        x.WriteU32((c.SP + 0x00000018), c.S0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, c.SP + 0x00000018, c.S0);
        // S0 keeps the index for the whole routine, because A0 is reused as a loop counter and a
        // pointer.
        c.S0 = c.A0;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 4, c.S0);
        x.WriteU32((c.SP + 0x00000020), c.S2);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(18, c.SP + 0x00000020, c.S2);
        c.S2 = c.A1;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(18, 5, c.S2);
        x.WriteU32((c.SP + 0x00000024), c.S3);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(19, c.SP + 0x00000024, c.S3);
        c.S3 = c.A2;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(19, 6, c.S3);
        x.WriteU32((c.SP + 0x00000028), c.S4);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(20, c.SP + 0x00000028, c.S4);
        c.S4 = c.A3;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(20, 7, c.S4);
        // A0 becomes the wait-loop counter, and it starts at zero.
        c.A0 = 0x00000000;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);
        t0 = c.S0;
        // Each index selects a 16-byte block, so the index times 16 is the block offset.
        c.A1 = c.S0 << 4;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(5, 16, 4, c.A1, t0);
        c.V0 = 0x01000000;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
        x.WriteU32((c.SP + 0x00000030), c.RA);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 0x00000030, c.RA);
        x.WriteU32((c.SP + 0x0000002C), c.S5);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(21, c.SP + 0x0000002C, c.S5);
        x.WriteU32((c.SP + 0x0000001C), c.S1);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(17, c.SP + 0x0000001C, c.S1);
        c.At = 0x1F800000;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
        t0 = c.A1;
        t1 = c.At;
        c.At = t0 + t1;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 5, 1, c.At, t0, t1);
        // 0x1F800000 + offset + 0x1088 is the third word of the selected block. For example, index
        // 2 gives 0x1F8010A8.
        c.V1 = x.ReadU32(c.At + 0x00001088);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, c.At + 0x00001088, c.V1);
        // With the 0x38 frame, SP+0x48 is the caller's SP+0x10, the fifth argument slot. That word
        // is later written as the block's third word.
        c.S5 = x.ReadU32(c.SP + 0x00000048);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(21, c.SP + 0x00000048, c.S5);
        // Only the low byte of the sixth argument slot is read. It chooses later between setting
        // and clearing the index's bit.
        c.S1 = x.ReadU8(c.SP + 0x0000004C);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(17);
        t0 = c.V1;
        c.V1 = (uint)(c.V1 & c.V0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(3, 3, 2, c.V1, t0, c.V0);
        // If bit 24 is already clear, there is no wait and control goes straight to the bit
        // update.
        if (c.V1 == 0)
        {
            t0 = c.S1;
            c.V0 = (uint)(c.S1 & 0x000000FF);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 17, unchecked((ushort)0x00FF), c.V0, t0);
        }
        else
        {
            t0 = c.S1;
            c.V0 = (uint)(c.S1 & 0x000000FF);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 17, unchecked((ushort)0x00FF), c.V0, t0);
            // A2 holds the wait limit of 0x10000 polls, and V1 holds the bit-24 mask.
            c.A2 = 0x00010000;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(6, c.A2);
            c.V1 = 0x01000000;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1);
            bool timedOut = false;
            while (true)
            {
                RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x800E7280);
                RecompOne.Runtime.Interrupts.Poll(c, m);
                // The limit is checked before each read, so at most 0x10000 reads are made before
                // the timeout path is taken.
                if (c.A0 == c.A2)
                {
                    timedOut = true;
                    break;
                }
                c.At = 0x1F800000;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                t0 = c.A1;
                t1 = c.At;
                c.At = t0 + t1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 5, 1, c.At, t0, t1);
                c.V0 = x.ReadU32(c.At + 0x00001088);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, c.At + 0x00001088, c.V0);
                t0 = c.V0;
                c.V0 = (uint)(c.V0 & c.V1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(2, 2, 3, c.V0, t0, c.V1);
                // Bit 24 has cleared, so the wait ends normally.
                if (c.V0 == 0)
                {
                    break;
                }
                t0 = c.A0;
                c.A0 = (uint)c.A0 + 1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, unchecked((short)1), c.A0, t0);
            }
            if (timedOut)
            {
                // Timeout path: the block's third word is read again, with bit 24 still set, and
                // passed in A1.
                c.At = 0x1F800000;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                t0 = c.A1;
                t1 = c.At;
                c.At = t0 + t1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 5, 1, c.At, t0, t1);
                c.A1 = x.ReadU32(c.At + 0x00001088);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(5, c.At + 0x00001088, c.A1);
                c.A0 = 0x800E0000;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, c.A0);
                t0 = c.A0;
                // A0 becomes 0x800E0000 - 0x1AF4 = 0x800DE50C, a fixed address passed to the call
                // below.
                c.A0 = c.A0 - 0x00001AF4;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, unchecked((short)-0x1AF4), c.A0, t0);
                c.RA = 0x800E72E8;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                // RA is set to the return point first, so the callee sees the same return address
                // as it would on the original CPU.
                func_800E2664(c, m);
                // V0 is rebuilt from S1 after the call. S1 is callee-saved, while V0 may have been
                // changed by the callee.
                t0 = c.S1;
                c.V0 = (uint)(c.S1 & 0x000000FF);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 17, unchecked((ushort)0x00FF), c.V0, t0);
            }
            else
            {
                t0 = c.A0;
                c.A0 = (uint)c.A0 + 1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, unchecked((short)1), c.A0, t0);
                t0 = c.S1;
                c.V0 = (uint)(c.S1 & 0x000000FF);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 17, unchecked((ushort)0x00FF), c.V0, t0);
            }
        }
        // All three paths meet here with V0 holding the argument byte.
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x800E72A8);
        RecompOne.Runtime.Interrupts.Poll(c, m);
        // A1 is reloaded with 1 here, so any value the timeout call left in A1 does not matter.
        c.A1 = 0x00000001;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, unchecked((ushort)0x0001), c.A1, 0);
        // A byte equal to 1 sets the index's bit. Any other value clears it. For example, index 2
        // and byte 1 OR 0x04 into the byte, while byte 0 ANDs it with 0xFFFFFFFB.
        if (c.V0 != c.A1)
        {
            t0 = c.S0;
            c.V0 = c.A1 << ((int)t0 & 31);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 5, (int)t0 & 31, c.V0, c.A1);
            // The byte at offset 2 of the structure pointed to by the word at 0x8016BB24 is
            // updated with a read-modify-write, so other bits are kept.
            c.V1 = 0x80170000;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1);
            t0 = c.V1 - 0x000044DC;
            c.V1 = x.ReadU32(t0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, t0, c.V1);
            c.A0 = x.ReadU8(c.V1 + 0x00000002);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(4);
            t0 = c.V0;
            // ~(0 | mask) is the complement of the index bit, used to clear only that bit.
            c.V0 = ~(0x00000000 | t0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(2, 0, 2, c.V0, 0x00000000, t0);
            t0 = c.A0;
            c.A0 = (uint)(c.A0 & c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(4, 4, 2, c.A0, t0, c.V0);
        }
        else
        {
            t0 = c.S0;
            c.V0 = c.A1 << ((int)t0 & 31);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 5, (int)t0 & 31, c.V0, c.A1);
            c.V1 = 0x80170000;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1);
            t0 = c.V1 - 0x000044DC;
            c.V1 = x.ReadU32(t0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, t0, c.V1);
            c.A0 = x.ReadU8(c.V1 + 0x00000002);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(4);
            t0 = c.A0;
            c.A0 = (uint)(c.A0 | c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(4, 4, 2, c.A0, t0, c.V0);
        }
        // Both branches leave the new byte in A0 and the structure pointer in V1, so one shared
        // store finishes the update.
        x.WriteU8(c.V1 + 0x00000002, (byte)c.A0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.V1 + 0x00000002, c.A0);
        c.V0 = 0x80170000;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
        t0 = c.V0 - 0x000044DC;
        // This follows the same pointer, and the first word of the structure is read and put in
        // the scratch slot. That slot is overwritten again before the return.
        c.V0 = x.ReadU32(t0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, t0, c.V0);
        t0 = c.V0;
        c.V0 = x.ReadU32(t0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, t0, c.V0);
        x.WriteU32((c.SP + 0x00000010), c.V0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.SP + 0x00000010, c.V0);
        t0 = c.S0;
        c.A2 = c.S0 << 2;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(6, 16, 2, c.A2, t0);
        t0 = c.A2;
        // The bit number is 4*index+3. For example, index 2 gives bit 11, and the mask is 0x800.
        c.A2 = (uint)(c.A2 + 0x00000003);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(6, 6, unchecked((short)3), c.A2, t0);
        c.V0 = 0x00000001;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, unchecked((ushort)0x0001), c.V0, 0);
        t0 = c.A2;
        t1 = c.V0;
        c.V0 = t1 << ((int)t0 & 31);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, (int)t0 & 31, c.V0, t1);
        c.A1 = 0x1F800000;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(5, c.A1);
        t0 = c.A1;
        // A1 is the base 0x1F801080 of the 16-byte blocks. Adding index*16 gives the block start.
        c.A1 = (uint)(c.A1 | 0x00001080);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 5, unchecked((ushort)0x1080), c.A1, t0);
        c.A0 = 0x80170000;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, c.A0);
        t0 = c.A0 - 0x000044E0;
        // The word at 0x8016BB20 is a pointer to a word that gets the 4*index+3 bit.
        c.A0 = x.ReadU32(t0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, t0, c.A0);
        t0 = c.S0;
        c.V1 = c.S0 << 4;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 16, 4, c.V1, t0);
        t0 = c.A0;
        c.A2 = x.ReadU32(c.A0 + 0x00000000);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(6, c.A0 + 0x00000000, c.A2);
        t0 = c.V1;
        c.V1 = (uint)(c.V1 + c.A1);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 5, c.V1, t0, c.A1);
        t0 = c.A2;
        // The bit is ORed into the current word, so bits set for other indexes stay as they are.
        c.A2 = (uint)(c.A2 | c.V0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(6, 6, 2, c.A2, t0, c.V0);
        // This enable bit is written before any of the block's words are written.
        x.WriteU32((c.A0 + 0x00000000), c.A2);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(6, c.A0 + 0x00000000, c.A2);
        // The first word of the block gets the original A1.
        x.WriteU32((c.V1 + 0x00000000), c.S2);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(18, c.V1 + 0x00000000, c.S2);
        t0 = c.V1;
        c.V1 = (uint)(c.V1 + 4);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, unchecked((short)4), c.V1, t0);
        t0 = c.S3;
        c.V0 = c.S3 << 16;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 19, 16, c.V0, t0);
        t0 = c.V0;
        // The second word packs the original A2 into the upper half and ORs in A3 without masking.
        // For example, A2 = 0x10 and A3 = 0x20 give 0x00100020, but any A3 bits above bit 15 would
        // merge into the upper half.
        c.V0 = (uint)(c.V0 | c.S4);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(2, 2, 20, c.V0, t0, c.S4);
        x.WriteU32((c.V1 + 0x00000000), c.V0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.V1 + 0x00000000, c.V0);
        t0 = c.V1;
        c.V1 = (uint)(c.V1 + 4);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, unchecked((short)4), c.V1, t0);
        // The third word, the same one polled for bit 24, is written last with the caller's
        // fifth-argument word, after the first and second words are in place.
        x.WriteU32((c.V1 + 0x00000000), c.S5);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(21, c.V1 + 0x00000000, c.S5);
        // The third word is read back. This value stays in V0 as the result and is also put in the
        // scratch slot.
        c.V0 = x.ReadU32(c.V1 + 0x00000000);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, c.V1 + 0x00000000, c.V0);
        x.WriteU32((c.SP + 0x00000010), c.V0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.SP + 0x00000010, c.V0);
        // The saved registers are reloaded from the frame offsets used in the prologue, and then
        // the 0x38-byte frame is released.
        c.RA = x.ReadU32(c.SP + 0x00000030);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, c.SP + 0x00000030, c.RA);
        c.S5 = x.ReadU32(c.SP + 0x0000002C);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(21, c.SP + 0x0000002C, c.S5);
        c.S4 = x.ReadU32(c.SP + 0x00000028);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(20, c.SP + 0x00000028, c.S4);
        c.S3 = x.ReadU32(c.SP + 0x00000024);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(19, c.SP + 0x00000024, c.S3);
        c.S2 = x.ReadU32(c.SP + 0x00000020);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(18, c.SP + 0x00000020, c.S2);
        c.S1 = x.ReadU32(c.SP + 0x0000001C);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(17, c.SP + 0x0000001C, c.S1);
        c.S0 = x.ReadU32(c.SP + 0x00000018);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, c.SP + 0x00000018, c.S0);
        t0 = c.SP;
        c.SP = (uint)(c.SP + 0x00000038);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)0x38), c.SP, t0);
        return;
    }
}
