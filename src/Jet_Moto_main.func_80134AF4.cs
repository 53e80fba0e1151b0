/*
 * Maintains a table of 13 eight-byte entries inside a structure, using emulated CPU registers
 * (CpuContext) and memory (PSMemory), with an optional Pgxp shadow-tracking call after each step.
 * func_80134B88 sets the structure up: it fills each entry with a word from a source array (or
 * zero), clears each entry's progress byte, sets the byte at +0x80 to 0xFF and copies 300 into
 * +0x84 and +0x88. func_80134C2C then takes one value per call and checks it against each entry,
 * advancing or resetting its progress. When an entry's progress reaches 8, it calls two helpers
 * and records that entry's index at +0x80. func_80134AF4 is a separate helper that clears an
 * indexed slot to all-ones and, if the slot was set, copies three words between linked records.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {

        /// <summary>
        /// A0 is a base pointer and A1 an index; the return value in V0 is 1 if the slot at A0 + 8
        /// + A1*4 held anything other than 0xFFFFFFFF before the call, else 0. Example: A1 = 2
        /// reads the word at A0+0x10.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80134AF4(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x80134AF4);
                c.V0 = c.A1 << 2;
            // Each Pgxp call repeats the step on shadow state only when tracking is on; its
            // leading integers are register numbers (2 = V0, 4 = A0, 5 = A1, 29 = SP, 31 = RA),
            // and it never changes the emulated result.
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 5, 2, c.V0, c.A1);
                c.A2 = c.V0 + c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Add(6, 2, 4, c.A2, c.V0, c.A0);
                c.V0 = mem.ReadU32(c.A2 + 8);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A2 + 8, c.V0);
            uint prev = c.V0;
                // Inverting and then testing for a nonzero result is how A3 becomes 1 exactly when
                // the loaded word is not 0xFFFFFFFF.
                c.V0 = ~c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 0, 2, c.V0, 0, prev);
                c.A3 = (0 < c.V0 ? 1u : 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sltu(7, 0, 2, c.A3, 0, c.V0);
            if (c.A3 == 0)
            {
                    c.V1 = uint.MaxValue;
                if (Pgxp.CpuTracking) PgxpCpu.Const(3, c.V1);
            }
            else
            {
                    c.V1 = uint.MaxValue;
                if (Pgxp.CpuTracking) PgxpCpu.Const(3, c.V1);
                    // These shifts and subtractions build A1*892 (0x37C) without a multiply: A1*8
                    // - A1 = 7*A1, <<5 gives 224*A1, minus A1 gives 223*A1, and <<2 gives 892*A1.
                    // For A1 = 2 the offset is 1784.
                    c.V0 = c.A1 << 3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 5, 3, c.V0, c.A1);
                prev = c.V0;
                    c.V0 = c.V0 - c.A1;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 5, c.V0, prev, c.A1);
                    // The slot is marked as 0xFFFFFFFF before anything else, so a second call with
                    // the same index returns 0 and skips the copy.
                    mem.WriteU32(c.A2 + 8, c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.A2 + 8, c.V1);
                    c.V1 = mem.ReadU32(c.A0 + 0);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.A0 + 0, c.V1);
                prev = c.V0;
                    c.V0 = c.V0 << 5;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 5, c.V0, prev);
                prev = c.V0;
                    c.V0 = c.V0 - c.A1;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 5, c.V0, prev, c.A1);
                prev = c.V0;
                    c.V0 = c.V0 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, prev);
                    // A0 now points to record A1 in the array whose address is stored in the first
                    // word of the base, with records 892 bytes apart.
                    c.A0 = c.V0 + c.V1;
                if (Pgxp.CpuTracking) PgxpCpu.Add(4, 2, 3, c.A0, c.V0, c.V1);
                    c.V0 = mem.ReadU32(c.A0 + 0x274);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A0 + 0x274, c.V0);
                // The copy runs only when the record's word at +0x274 is nonzero; otherwise the
                // slot is still cleared and the result is still 1.
                if (c.V0 != 0)
                {
                        // The target pointer at +0x104 is reloaded before each store. The three
                        // words at +0x360..+0x368 go to +0x53C..+0x544 of the record it points to.
                        c.V1 = mem.ReadU32(c.A0 + 0x104);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.A0 + 0x104, c.V1);
                        c.V0 = mem.ReadU32(c.A0 + 0x360);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A0 + 0x360, c.V0);
                        mem.WriteU32(c.V1 + 0x53C, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1 + 0x53C, c.V0);
                        c.V1 = mem.ReadU32(c.A0 + 0x104);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.A0 + 0x104, c.V1);
                        c.V0 = mem.ReadU32(c.A0 + 0x364);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A0 + 0x364, c.V0);
                        mem.WriteU32(c.V1 + 0x540, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1 + 0x540, c.V0);
                        c.V1 = mem.ReadU32(c.A0 + 0x104);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.A0 + 0x104, c.V1);
                        c.V0 = mem.ReadU32(c.A0 + 0x368);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A0 + 0x368, c.V0);
                        mem.WriteU32(c.V1 + 0x544, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1 + 0x544, c.V0);
                }
            }
                // A3 already holds the result from the test on the slot, whichever branch ran.
                c.V0 = c.A3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 7, c.V0);
            return;
        }
        /// <summary>
        /// Stores the word in A1 at the address in A0; nothing else is touched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80134B7C(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x80134B7C);
                mem.WriteU32(c.A0, c.A1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.A0, c.A1);
            return;
        }
        /// <summary>
        /// A0 is the structure to set up and A3 is the source array of 13 words, or zero. The word
        /// from the caller's stack slot at SP+0x10 is passed on as A3 to func_8014ECA8. The
        /// structure pointer is returned in V0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80134B88(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x80134B88);
            uint prev = c.SP;
                // The 0x20-byte frame holds S0, S1 and RA, so they come back to the caller
                // unchanged.
                c.SP -= 0x20;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -0x20, c.SP, prev);
                mem.WriteU32(c.SP + 0x14, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 0x14, c.S1);
                c.S1 = c.A3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 7, c.S1);
                // After the frame is opened, SP+0x30 is the caller's SP+0x10, where the o32
                // convention places a fifth argument.
                c.A3 = mem.ReadU32(c.SP + 0x30);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(7, c.SP + 0x30, c.A3);
                mem.WriteU32(c.SP + 0x10, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x10, c.S0);
                mem.WriteU32(c.SP + 0x18, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x18, c.RA);
                c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
                c.RA = 0x80134BA8;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // A0, A1 and A2 reach func_8014ECA8 exactly as this method received them. S0 and S1
            // keep the structure and source pointers across the call.
            func_8014ECA8(c, m);
                c.A1 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                c.V1 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(3, 16, c.V1);
                c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
                c.V0 = 0x800E0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            prev = c.V0;
                c.V0 = c.V0 - 0x98C;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -0x98C, c.V0, prev);
                mem.WriteU32(c.S0 + 0x08, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 0x08, c.V0);
            // Fills 13 entries at +0x18, +0x20 … +0x78. Each entry's word is at +0 and its
            // progress byte at +4, so the table ends right before the byte at +0x80.
            while (true)
            {
                ExecutionTrace.Block(0x80134BC0);
                RecompOne.Runtime.Interrupts.Poll(c, m);
                // A zero source pointer gives every entry a zero word. Only S1 is checked, not the
                // advancing A0, so a nonzero source must supply all 13 words.
                if (c.S1 == 0)
                {
                        mem.WriteU32(c.V1 + 0x18, 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.V1 + 0x18, 0);
                }
                else
                {
                        c.V0 = mem.ReadU32(c.A0);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A0, c.V0);
                        mem.WriteU32(c.V1 + 0x18, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1 + 0x18, c.V0);
                }
                    mem.WriteU8(c.V1 + 0x1C, 0);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V1 + 0x1C, 0);
                prev = c.V1;
                    c.V1 = c.V1 + 8;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 8, c.V1, prev);
                prev = c.A1;
                    c.A1 = c.A1 + 1;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, 1, c.A1, prev);
                    // A signed compare against 13 ends the loop after A1 = 12, so exactly 13
                    // entries are written.
                    c.V0 = ((int)c.A1 < 0xD ? 1u : 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 5, 0xD, c.V0, c.A1);
                if (c.V0 == 0) break;
                prev = c.A0;
                    c.A0 = c.A0 + 4;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 4, c.A0, prev);
            }
            prev = c.A0;
                c.A0 = c.A0 + 4;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 4, c.A0, prev);
                c.V0 = uint.MaxValue;
            if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                // 0xFF at +0x80 is the initial value. func_80134C2C overwrites it with an entry
                // index from 0 to 12 once that entry completes.
                mem.WriteU8(c.S0 + 0x80, (byte)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 0x80, c.V0);
                c.V0 = 0x12C;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 300, c.V0, 0);
                // 300 is stored at +0x88 and copied to +0x84. func_80134C2C copies +0x88 into
                // +0x84 again on every matching value.
                mem.WriteU32(c.S0 + 0x88, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 0x88, c.V0);
                c.V1 = mem.ReadU32(c.S0 + 0x88);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S0 + 0x88, c.V1);
                c.V0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
                mem.WriteU32(c.V0 + 0x84, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.V0 + 0x84, c.V1);
                // Saved registers are restored from the same offsets they were stored at, and the
                // frame is released.
                c.RA = mem.ReadU32(c.SP + 0x18);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 0x18, c.RA);
                c.S1 = mem.ReadU32(c.SP + 0x14);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 0x14, c.S1);
                c.S0 = mem.ReadU32(c.SP + 0x10);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 0x10, c.S0);
            prev = c.SP;
                c.SP = c.SP + 0x20;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 0x20, c.SP, prev);
            return;
        }
        /// <summary>
        /// A0 is the structure set up by func_80134B88 and A1 the value to test. For each of the 13
        /// entries, the entry's word is used as the address of a word array, and element [progress]
        /// of it is compared with A1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80134C2C(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x80134C2C);
            uint prev = c.SP;
                c.SP -= 0x28;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -0x28, c.SP, prev);
                mem.WriteU32(c.SP + 0x14, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 0x14, c.S1);
                c.S1 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, c.S1);
                mem.WriteU32(c.SP + 0x20, c.S4);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 0x20, c.S4);
                c.S4 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(20, 5, c.S4);
                mem.WriteU32(c.SP + 0x18, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 0x18, c.S2);
                c.S2 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(18, 0, c.S2);
                mem.WriteU32(c.SP + 0x1C, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 0x1C, c.S3);
                // S3 is the byte offset of the current entry, starting at 0x18 and growing by 8.
                // S2 is its index, 0 to 12.
                c.S3 = 0x18;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(19, 0, 24, c.S3, 0);
                mem.WriteU32(c.SP + 0x24, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x24, c.RA);
                mem.WriteU32(c.SP + 0x10, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x10, c.S0);
            while (true)
            {
                ExecutionTrace.Block(0x80134C58);
                RecompOne.Runtime.Interrupts.Poll(c, m);
                    c.S0 = c.S1 + c.S3;
                if (Pgxp.CpuTracking) PgxpCpu.Add(16, 17, 19, c.S0, c.S1, c.S3);
                    // Progress is a byte, so it is shifted by 2 and used as a word index into the
                    // entry's array. Example: progress 3 reads the word at array+12.
                    c.V0 = mem.ReadU8(c.S0 + 4);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    c.V1 = mem.ReadU32(c.S0 + 0);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S0 + 0, c.V1);
                prev = c.V0;
                    c.V0 = c.V0 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, prev);
                prev = c.V0;
                    c.V0 = c.V0 + c.V1;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, prev, c.V1);
                prev = c.V0;
                    c.V0 = mem.ReadU32(c.V0 + 0);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, prev + 0, c.V0);
                // On a match, progress advances by one and +0x84 is set again from +0x88. A
                // mismatch sets progress to 0 without testing A1 against element 0.
                if (c.V0 == c.S4)
                {
                        c.V0 = mem.ReadU8(c.S0 + 4);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    prev = c.V0;
                        c.V0 = c.V0 + 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 1, c.V0, prev);
                        // WriteU8 keeps only the low 8 bits, so progress wraps after 255. In
                        // practice it is reset to 0 when it reaches 8.
                        mem.WriteU8(c.S0 + 4, (byte)c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 4, c.V0);
                        c.V0 = mem.ReadU8(c.S0 + 4);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                        c.V0 = mem.ReadU32(c.S1 + 0x88);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S1 + 0x88, c.V0);
                        mem.WriteU32(c.S1 + 0x84, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 0x84, c.V0);
                }
                else
                {
                        mem.WriteU8(c.S0 + 4, 0);
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 4, 0);
                }
                    c.V0 = mem.ReadU8(c.S0 + 4);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    c.V1 = 8;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 8, c.V1, 0);
                prev = c.V0;
                    // Masking to 0xFF makes the compare use only the byte value, even though V0 is
                    // a full register.
                    c.V0 = c.V0 & 0xFF;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 255, c.V0, prev);
                // Eight matches in a row complete the entry. The completion branch runs in the
                // same call as the eighth match.
                if (c.V0 == c.V1)
                {
                        // The word at +0xC is passed to func_801408B4. It is loaded again
                        // afterward because the call may change A0.
                        c.A0 = mem.ReadU32(c.S1 + 0xC);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S1 + 0xC, c.A0);
                        c.RA = 0x80134CC8;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_801408B4(c, m);
                        c.A0 = mem.ReadU32(c.S1 + 0xC);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S1 + 0xC, c.A0);
                        // func_8014E090 gets the word at +0xC, the entry index plus 0x11 (0x11 to
                        // 0x1D), and func_801408B4's return value in A2.
                        c.A1 = c.S2 + 0x11;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 18, 17, c.A1, c.S2);
                        c.A2 = c.V0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(6, 2, c.A2);
                        c.RA = 0x80134CD8;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_8014E090(c, m);
                        // The completed entry's index is stored at +0x80, replacing the 0xFF set
                        // by func_80134B88 or an earlier index. Progress then restarts at 0.
                        mem.WriteU8(c.S1 + 0x80, (byte)c.S2);
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 0x80, c.S2);
                        mem.WriteU8(c.S0 + 4, 0);
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 4, 0);
                }
                prev = c.S2;
                    c.S2 = c.S2 + 1;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, 1, c.S2, prev);
                    // All 13 entries are checked on every call. More than one can complete in the
                    // same call, in which case +0x80 keeps the highest index.
                    c.V0 = ((int)c.S2 < 0xD ? 1u : 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 18, 0xD, c.V0, c.S2);
                if (c.V0 == 0) break;
                prev = c.S3;
                    c.S3 = c.S3 + 8;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, 8, c.S3, prev);
            }
            prev = c.S3;
                c.S3 = c.S3 + 8;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, 8, c.S3, prev);
                // S0–S4 and RA are restored from the 0x28-byte frame, so the caller sees its
                // registers unchanged.
                c.RA = mem.ReadU32(c.SP + 0x24);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 0x24, c.RA);
                c.S4 = mem.ReadU32(c.SP + 0x20);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, c.SP + 0x20, c.S4);
                c.S3 = mem.ReadU32(c.SP + 0x1C);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, c.SP + 0x1C, c.S3);
                c.S2 = mem.ReadU32(c.SP + 0x18);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, c.SP + 0x18, c.S2);
                c.S1 = mem.ReadU32(c.SP + 0x14);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 0x14, c.S1);
                c.S0 = mem.ReadU32(c.SP + 0x10);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 0x10, c.S0);
            prev = c.SP;
                c.SP = c.SP + 0x28;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 0x28, c.SP, prev);
            return;
        }
    }
}
