/*
 * Resets one 172-byte record in a table of record arrays. func_800F19AC takes a slot index in A0
 * and a record index in A1, both reduced to signed 16 bits, and finds the record through a fixed
 * table of 32-bit pointers. It adjusts the record's flag word at +144 and calls func_800F54B8 with
 * A0 = (record << 8) | slot. It then zeroes a set of small fields, copies a few fields into
 * neighbouring ones and fills three 16-entry arrays with default values. func_800F1B1C and
 * func_800F1B44 are thin wrappers that fill in the index arguments and call it.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Works on emulated MIPS state: the arguments arrive in A0 and A1, and every load and
        /// store goes through mem. When PGXP CPU tracking is enabled, each step is mirrored to
        /// PgxpCpu using MIPS register numbers (29 SP, 31 RA, 16 S0, 4 A0, 5 A1). It returns
        /// nothing in registers; its effect is the rewritten record.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F19AC(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            // The traced constant is this routine's own entry address. The wrappers pass their own
            // addresses in the same way.
            ExecutionTrace.Enter(2148473260u);
            {
                uint v = c.SP;
                // Opens a 24-byte frame. RA must be saved because the call below overwrites it. S0
                // is saved because it is reused to hold the record address and must go back to the
                // caller unchanged.
                c.SP = c.SP - 24u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, v);
            }
            mem.WriteU32(c.SP + 20u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20u, c.RA);
            mem.WriteU32(c.SP + 16u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
            {
                uint v = c.A1;
                // The shift left then arithmetic shift right by 16 sign-extends the low half of
                // A1. For example, 0x0001FFFF becomes 0xFFFFFFFF, which is -1.
                c.A1 = (uint)c.A1 << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 16, c.A1, v);
            }
            {
                uint v = c.A1;
                c.A1 = (uint)((int)c.A1 >> 16);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 16, c.A1, v);
            }
            {
                uint v = c.A1;
                // Builds record index j times 172 using only shifts and adds: 2j+j=3j, times 4 is
                // 12j, minus j is 11j, times 4 is 44j, then later minus j is 43j and times 4 is
                // 172j. For j=2 the offset is 344.
                c.V1 = (uint)c.A1 << 1;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 5, 1, c.V1, v);
            }
            {
                uint v = c.V1;
                c.V1 = c.V1 + c.A1;
                if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 5, c.V1, v, c.A1);
            }
            {
                uint v = c.V1;
                c.V1 = (uint)c.V1 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, v);
            }
            {
                uint v = c.V1;
                c.V1 = c.V1 - c.A1;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 5, c.V1, v, c.A1);
            }
            {
                uint v = c.V1;
                c.V1 = (uint)c.V1 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, v);
            }
            {
                uint v = c.A0;
                c.A0 = (uint)c.A0 << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, v);
            }
            {
                uint v = c.A0;
                c.A0 = (uint)((int)c.A0 >> 16);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, v);
            }
            // The lui/addi pair forms the table base address. T0 then becomes base + 4*i, the slot
            // that holds the pointer to slot i's record array.
            c.V0 = 2149515264u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            {
                uint v = c.V0;
                c.V0 = c.V0 + 7268u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 7268, c.V0, v);
            }
            {
                uint v = c.A0;
                c.T0 = (uint)c.A0 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(8, 4, 2, c.T0, v);
            }
            {
                uint v = c.T0;
                c.T0 = c.T0 + c.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Add(8, 8, 2, c.T0, v, c.V0);
            }
            c.V0 = mem.ReadU32(c.T0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T0, c.V0);
            {
                uint v = c.V1;
                c.V1 = c.V1 - c.A1;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 5, c.V1, v, c.A1);
            }
            {
                uint v = c.V1;
                c.V1 = (uint)c.V1 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, v);
            }
            // S0 = slot pointer + 172j is the record's address. It is kept in S0 so it is still
            // usable after the call, as the saved-register convention requires.
            c.S0 = c.V1 + c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Add(16, 3, 2, c.S0, c.V1, c.V0);
            c.V0 = mem.ReadU32(c.S0 + 144u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 144u, c.V0);
            // AND with 0xFFFFFFFE clears bit 0 of the flag word at +144.
            c.A2 = 4294967294u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(6, c.A2);
            {
                uint v = c.V0;
                c.V0 = c.V0 & c.A2;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 6, c.V0, v, c.A2);
            }
            mem.WriteU32(c.S0 + 144u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 144u, c.V0);
            // The slot pointer is re-read and the record address rebuilt before each flag update.
            // As long as the slot does not change, all four updates hit the same word at
            // record+144.
            c.A2 = mem.ReadU32(c.T0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(6, c.T0, c.A2);
            {
                uint v = c.A2;
                c.A2 = c.V1 + c.A2;
                if (Pgxp.CpuTracking) PgxpCpu.Add(6, 3, 6, c.A2, c.V1, v);
            }
            c.V0 = mem.ReadU32(c.A2 + 144u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A2 + 144u, c.V0);
            // AND with 0xFFFFFFFD clears bit 1.
            c.A3 = 4294967293u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(7, c.A3);
            {
                uint v = c.V0;
                c.V0 = c.V0 & c.A3;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 7, c.V0, v, c.A3);
            }
            mem.WriteU32(c.A2 + 144u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A2 + 144u, c.V0);
            c.A2 = mem.ReadU32(c.T0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(6, c.T0, c.A2);
            {
                uint v = c.A2;
                c.A2 = c.V1 + c.A2;
                if (Pgxp.CpuTracking) PgxpCpu.Add(6, 3, 6, c.A2, c.V1, v);
            }
            c.V0 = mem.ReadU32(c.A2 + 144u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A2 + 144u, c.V0);
            // AND with 0xFFFFFFF7 clears bit 3.
            c.A3 = 4294967287u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(7, c.A3);
            {
                uint v = c.V0;
                c.V0 = c.V0 & c.A3;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 7, c.V0, v, c.A3);
            }
            mem.WriteU32(c.A2 + 144u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A2 + 144u, c.V0);
            c.V0 = mem.ReadU32(c.T0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T0, c.V0);
            {
                uint v = c.V1;
                c.V1 = c.V1 + c.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, v, c.V0);
            }
            // V1 becomes the record address here and is loaded with the flag word again.
            c.V0 = mem.ReadU32(c.V1 + 144u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.V1 + 144u, c.V0);
            {
                uint v = c.A1;
                // Packs the callee's argument as (j << 8) | i. For i=3 and j=1, A0 = 0x103. The
                // two fields only stay apart while i is between 0 and 255.
                c.A1 = (uint)c.A1 << 8;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 8, c.A1, v);
            }
            {
                uint v = c.A0;
                c.A0 = c.A1 | c.A0;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(4, 5, 4, c.A0, c.A1, v);
            }
            {
                uint v = c.V0;
                // Sets bit 2. Together with the clears above, flags 0x0B end up as 0x04, and
                // higher bits are left as they were.
                c.V0 = c.V0 | 4u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, 4, c.V0, v);
            }
            mem.WriteU32(c.V1 + 144u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1 + 144u, c.V0);
            // RA is loaded with the emulated return address before the call, so the callee sees
            // the same link value as on the original hardware.
            c.RA = 2148473448u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800F54B8(c, m);
            // Zeroes bytes 16–22 and 39–43, the halfword at 72 and the word at 128. Byte 39 is
            // written twice, and since both writes store zero the order makes no difference.
            mem.WriteU8(c.S0 + 43u, (byte)0);
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 43u, 0u);
            mem.WriteU32(c.S0 + 128u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 128u, 0u);
            mem.WriteU8(c.S0 + 39u, (byte)0);
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 39u, 0u);
            mem.WriteU8(c.S0 + 19u, (byte)0);
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 19u, 0u);
            mem.WriteU8(c.S0 + 20u, (byte)0);
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 20u, 0u);
            mem.WriteU8(c.S0 + 41u, (byte)0);
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 41u, 0u);
            mem.WriteU8(c.S0 + 21u, (byte)0);
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 21u, 0u);
            mem.WriteU8(c.S0 + 22u, (byte)0);
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 22u, 0u);
            mem.WriteU8(c.S0 + 42u, (byte)0);
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 42u, 0u);
            mem.WriteU8(c.S0 + 18u, (byte)0);
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 18u, 0u);
            mem.WriteU16(c.S0 + 72u, (ushort)0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.S0 + 72u, 0u);
            mem.WriteU8(c.S0 + 39u, (byte)0);
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 39u, 0u);
            mem.WriteU8(c.S0 + 40u, (byte)0);
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 40u, 0u);
            mem.WriteU8(c.S0 + 16u, (byte)0);
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 16u, 0u);
            mem.WriteU8(c.S0 + 17u, (byte)0);
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 17u, 0u);
            // These are the loop's running values: T0 counts 0..15, T3 holds the fill byte 64 and
            // T2 holds the fill halfword 127.
            c.T0 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(8, 0, c.T0);
            c.T3 = 64u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(11, 0, 64, c.T3, 0u);
            c.T2 = 127u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(10, 0, 127, c.T2, 0u);
            // All source fields are loaded before any store. The copies are: word 124 to 136, word
            // 132 to 140, halfword 114 to 112, and word 8 to both 4 and 12.
            c.V0 = mem.ReadU32(c.S0 + 124u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 124u, c.V0);
            c.V1 = mem.ReadU32(c.S0 + 132u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S0 + 132u, c.V1);
            c.A0 = mem.ReadU16(c.S0 + 114u);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(4, c.S0 + 114u, c.A0);
            c.A1 = mem.ReadU32(c.S0 + 8u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, c.S0 + 8u, c.A1);
            c.A2 = mem.ReadU32(c.S0 + 8u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(6, c.S0 + 8u, c.A2);
            // T1 walks halfwords and A3 walks bytes, both starting at the record base.
            c.T1 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(9, 16, c.T1);
            c.A3 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(7, 16, c.A3);
            mem.WriteU32(c.S0 + 136u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 136u, c.V0);
            mem.WriteU32(c.S0 + 140u, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S0 + 140u, c.V1);
            mem.WriteU16(c.S0 + 112u, (ushort)c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(4, c.S0 + 112u, c.A0);
            mem.WriteU32(c.S0 + 4u, c.A1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.S0 + 4u, c.A1);
            mem.WriteU32(c.S0 + 12u, c.A2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(6, c.S0 + 12u, c.A2);
            // Runs exactly 16 times. Iteration k writes byte 44+k = k, byte 23+k = 64 and halfword
            // 78+2k = 127. So bytes 44..59 become 0..15, bytes 23..38 become 64 and halfwords
            // 78..108 become 127.
            while (true)
            {
                ExecutionTrace.Block(2148473568u);
                // Pending interrupts are polled on each pass through this block, so they can be
                // serviced while the loop runs.
                Interrupts.Poll(c, m);
                mem.WriteU8(c.A3 + 44u, (byte)c.T0);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A3 + 44u, c.T0);
                mem.WriteU8(c.A3 + 23u, (byte)c.T3);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A3 + 23u, c.T3);
                mem.WriteU16(c.T1 + 78u, (ushort)c.T2);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(10, c.T1 + 78u, c.T2);
                {
                    uint v = c.T1;
                    c.T1 = c.T1 + 2u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(9, 9, 2, c.T1, v);
                }
                {
                    uint v = c.T0;
                    c.T0 = c.T0 + 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 8, 1, c.T0, v);
                }
                // The loop stops once T0 reaches 16. A3 is advanced only when another pass
                // follows.
                c.V0 = (uint)((int)c.T0 < 16 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 8, 16, c.V0, c.T0);
                if (c.V0 == 0u) break;
                {
                    uint v = c.A3;
                    c.A3 = c.A3 + 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, 1, c.A3, v);
                }
            }
            {
                uint v = c.A3;
                // The final increment runs after the exit, leaving A3 at record+16. Nothing below
                // reads it.
                c.A3 = c.A3 + 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, 1, c.A3, v);
            }
            c.V0 = 127u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 127, c.V0, 0u);
            // Halfwords 120 and 122 get the same 127 default that the loop wrote.
            mem.WriteU16(c.S0 + 120u, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S0 + 120u, c.V0);
            mem.WriteU16(c.S0 + 122u, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S0 + 122u, c.V0);
            // Restores RA and S0 from the frame before releasing it, which hands the caller back
            // its own S0.
            c.RA = mem.ReadU32(c.SP + 20u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 20u, c.RA);
            c.S0 = mem.ReadU32(c.SP + 16u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 16u, c.S0);
            {
                uint v = c.SP;
                c.SP = c.SP + 24u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, v);
            }
        }
        /// <summary>
        /// Resets record 0 of slot A0 by calling func_800F19AC with A1 forced to zero. Only RA is
        /// saved, at +16 of its own 24-byte frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F1B1C(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(2148473628u);
            {
                uint v = c.SP;
                c.SP = c.SP - 24u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, v);
            }
            mem.WriteU32(c.SP + 16u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16u, c.RA);
            {
                uint v = c.A0;
                c.A0 = (uint)c.A0 << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, v);
            }
            {
                uint v = c.A0;
                c.A0 = (uint)((int)c.A0 >> 16);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, v);
            }
            // Zero in A1 selects the first record, so the record offset computed by the callee is
            // 0.
            c.A1 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            c.RA = 2148473652u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800F19AC(c, m);
            c.RA = mem.ReadU32(c.SP + 16u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 16u, c.RA);
            {
                uint v = c.SP;
                c.SP = c.SP + 24u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, v);
            }
        }
        /// <summary>
        /// Passes slot A0 and record A1 through to func_800F19AC after sign-extending both to 16
        /// bits, with its own frame holding only RA.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F1B44(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(2148473668u);
            {
                uint v = c.SP;
                c.SP = c.SP - 24u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, v);
            }
            mem.WriteU32(c.SP + 16u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16u, c.RA);
            {
                uint v = c.A0;
                c.A0 = (uint)c.A0 << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, v);
            }
            {
                uint v = c.A0;
                c.A0 = (uint)((int)c.A0 >> 16);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, v);
            }
            {
                // The callee sign-extends both arguments again, so the values it uses are
                // identical either way.
                uint v = c.A1;
                c.A1 = (uint)c.A1 << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 16, c.A1, v);
            }
            {
                uint v = c.A1;
                c.A1 = (uint)((int)c.A1 >> 16);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 16, c.A1, v);
            }
            c.RA = 2148473696u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800F19AC(c, m);
            c.RA = mem.ReadU32(c.SP + 16u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 16u, c.RA);
            {
                uint v = c.SP;
                c.SP = c.SP + 24u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, v);
            }
        }
    }
}
