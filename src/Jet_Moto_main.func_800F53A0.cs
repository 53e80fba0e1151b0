/*
 * Runs guest MIPS routines as C#, working on the register file in CpuContext and on memory cast to
 * PSMemory, and mirroring each register step into PgxpCpu when Pgxp.CpuTracking is on. Three of
 * the routines decode A0 as a 16-bit id: the low byte picks a pointer from a word table, and the
 * high byte picks a 172-byte record past that pointer. Each of these also stores A0's low half in
 * a shared global halfword before reading fields at offsets 116 and 118. The fourth routine scans
 * a table of 52-byte entries up to a byte-sized count. For each entry whose key matches A0, it
 * records the index in a neighbouring global and calls func_800F2544.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Writes both halfword fields of the record selected by A0: the field at offset 116 goes
        /// to the address in A1, and the one at 118 to the address in A2. It leaves A0's
        /// sign-extended low half in V0. For example, A0 = 0x0203 takes the pointer in table slot 3
        /// (byte offset 12) and the record at offset 2*172 = 344 past it, so it reads pointer+460
        /// and pointer+462.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F53A0(CpuContext c, IMemory m)
        {
            uint cpu;
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x800F53A0);
            cpu = c.A0;
            // Masking before the arithmetic shift keeps the value non-negative, so A3 becomes the
            // high byte, 0..255.
            c.A3 = c.A0 & 65280u;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(7, 4, 65280, c.A3, cpu);
            cpu = c.A3;
            c.A3 = (uint)((int)c.A3 >> 8);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(7, 7, 8, c.A3, cpu);
            cpu = c.A3;
            // The record stride is built from shifts, adds and subtracts: 2h+h = 3h, times 4 =
            // 12h, minus h = 11h, times 4 = 44h, minus h = 43h, times 4 = 172h.
            c.V0 = c.A3 +c.A3;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 7, 1, c.V0, cpu);
            uint op_s1 = c.V0;
            uint op_s2 = c.A3;
            c.V0 = op_s1 +op_s2;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 7, c.V0, op_s1, op_s2);
            cpu = c.V0;
            c.V0 = c.V0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, cpu);
            uint op_s3 = c.V0;
            uint op_s4 = c.A3;
            c.V0 = op_s3 -op_s4;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 7, c.V0, op_s3, op_s4);
            cpu = c.V0;
            c.V0 = c.V0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, cpu);
            cpu = c.A0;
            // The low byte is scaled by 4 because the table it indexes holds 32-bit words.
            c.V1 = c.A0 & 255u;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 4, 255, c.V1, cpu);
            cpu = c.V1;
            c.V1 = c.V1 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, cpu);
            c.At = 2149515264u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            cpu = c.At;
            c.At = c.At + 7268u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, (short)(7268), c.At, cpu);
            uint op_v0 = c.At;
            uint op_v1 = c.V1;
            c.At = op_v0 +op_v1;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 3, c.At, op_v0, op_v1);
            cpu = c.At;
            // V1 now holds the base pointer for this low byte, and the record offset is added to
            // it below.
            c.V1 = mem.ReadU32(cpu);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, cpu, c.V1);
            uint op_a0 = c.V0;
            uint op_a3 = c.A3;
            // This second subtraction of the high byte turns 44h into 43h. The shift to 172h waits
            // until after the store below.
            c.V0 = op_a0 -op_a3;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 7, c.V0, op_a0, op_a3);
            c.A3 = 2149515264u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(7, c.A3);
            cpu = c.A3;
            c.A3 = c.A3 -24386u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, (short)(-24386), c.A3, cpu);
            // Keeps A0's low 16 bits in a global halfword. The final load reads this same halfword
            // back as the return value.
            mem.WriteU16(c.A3, (ushort)(c.A0));
            if (Pgxp.CpuTracking) PgxpCpu.Sh(4, c.A3, c.A0);
            cpu = c.V0;
            c.V0 = c.V0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, cpu);
            uint op_a1 = c.V0;
            uint op_a2 = c.V1;
            c.V0 = op_a1 +op_a2;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, op_a1, op_a2);
            uint op_s0 = c.V0 +116u;
            // ReadU16 is not sign-extended here, but the store that follows keeps only 16 bits, so
            // the copied field is bit-exact.
            c.V1 = mem.ReadU16(op_s0);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(3, op_s0, c.V1);
            mem.WriteU16(c.A1, (ushort)(c.V1));
            if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.A1, c.V1);
            // The second field sits 2 bytes after the first in the same record, and it is copied
            // to the address in A2.
            uint op_t6 = c.V0 +118u;
            c.V0 = mem.ReadU16(op_t6);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, op_t6, c.V0);
            mem.WriteU16(c.A2, (ushort)(c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.A2, c.V0);
            cpu = c.A3;
            // Reading the halfword just written gives V0 = A0's low half, sign-extended. For
            // example, 0x0203 yields 0x00000203, and 0x8001 yields 0xFFFF8001.
            c.V0 = (uint)(short)(mem.ReadU16(cpu));
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, cpu, c.V0);
        }

        /// <summary>
        /// Returns in V0 the sign-extended halfword at offset 116 of the record chosen by A0, and
        /// also stores A0 in the shared global halfword. It uses the same decoding and 172-byte
        /// stride as func_800F53A0, but it does not write through A1 or A2.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F5410(CpuContext c, IMemory m)
        {
            uint cpu;
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x800F5410);
            cpu = c.A0;
            c.A1 = c.A0 & 65280u;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(5, 4, 65280, c.A1, cpu);
            cpu = c.A1;
            c.A1 = (uint)((int)c.A1 >> 8);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 8, c.A1, cpu);
            cpu = c.A1;
            c.V0 = c.A1 +c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 5, 1, c.V0, cpu);
            uint op_v0 = c.V0;
            uint op_t8 = c.A1;
            c.V0 = op_v0 +op_t8;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 5, c.V0, op_v0, op_t8);
            cpu = c.V0;
            c.V0 = c.V0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, cpu);
            uint op_at = c.V0;
            uint op_t9 = c.A1;
            // At this point V0 = 11h. The word-table lookup is interleaved here before the
            // remaining steps (times 4, minus h, times 4) finish the 172h offset.
            c.V0 = op_at -op_t9;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 5, c.V0, op_at, op_t9);
            cpu = c.A0;
            c.V1 = c.A0 & 255u;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 4, 255, c.V1, cpu);
            cpu = c.V1;
            c.V1 = c.V1 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, cpu);
            c.At = 2149515264u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            cpu = c.At;
            c.At = c.At + 7268u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, (short)(7268), c.At, cpu);
            uint op_a2 = c.At;
            uint op_v1 = c.V1;
            c.At = op_a2 +op_v1;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 3, c.At, op_a2, op_v1);
            cpu = c.At;
            c.V1 = mem.ReadU32(cpu);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, cpu, c.V1);
            cpu = c.V0;
            c.V0 = c.V0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, cpu);
            uint op_a3 = c.V0;
            uint op_a1 = c.A1;
            c.V0 = op_a3 -op_a1;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 5, c.V0, op_a3, op_a1);
            c.At = 2149515264u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            // The same global halfword as in func_800F53A0 receives A0, so every one of the three
            // decoders leaves the last id it was given there.
            mem.WriteU16(c.At -24386u, (ushort)(c.A0));
            if (Pgxp.CpuTracking) PgxpCpu.Sh(4, c.At -24386u, c.A0);
            cpu = c.V0;
            c.V0 = c.V0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, cpu);
            uint op_s61 = c.V0;
            uint op_v12 = c.V1;
            c.V0 = op_s61 +op_v12;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, op_s61, op_v12);
            // Offset 116 is the first of the two fields, and the load sign-extends it into V0.
            cpu = c.V0 +116u;
            c.V0 = (uint)(short)(mem.ReadU16(cpu));
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, cpu, c.V0);
        }

        /// <summary>
        /// Identical to func_800F5410 except that the returned sign-extended halfword comes from
        /// offset 118 of the selected record.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F5464(CpuContext c, IMemory m)
        {
            uint cpu;
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x800F5464);
            cpu = c.A0;
            c.A1 = c.A0 & 65280u;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(5, 4, 65280, c.A1, cpu);
            cpu = c.A1;
            c.A1 = (uint)((int)c.A1 >> 8);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 8, c.A1, cpu);
            cpu = c.A1;
            c.V0 = c.A1 +c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 5, 1, c.V0, cpu);
            uint op_v0 = c.V0;
            uint op_t8 = c.A1;
            c.V0 = op_v0 +op_t8;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 5, c.V0, op_v0, op_t8);
            cpu = c.V0;
            c.V0 = c.V0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, cpu);
            uint op_at = c.V0;
            uint op_t9 = c.A1;
            c.V0 = op_at -op_t9;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 5, c.V0, op_at, op_t9);
            cpu = c.A0;
            c.V1 = c.A0 & 255u;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 4, 255, c.V1, cpu);
            cpu = c.V1;
            c.V1 = c.V1 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, cpu);
            c.At = 2149515264u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            cpu = c.At;
            c.At = c.At + 7268u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, (short)(7268), c.At, cpu);
            uint op_a2 = c.At;
            uint op_v1 = c.V1;
            c.At = op_a2 +op_v1;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 3, c.At, op_a2, op_v1);
            cpu = c.At;
            c.V1 = mem.ReadU32(cpu);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, cpu, c.V1);
            cpu = c.V0;
            c.V0 = c.V0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, cpu);
            uint op_a3 = c.V0;
            uint op_a1 = c.A1;
            c.V0 = op_a3 -op_a1;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 5, c.V0, op_a3, op_a1);
            c.At = 2149515264u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            mem.WriteU16(c.At -24386u, (ushort)(c.A0));
            if (Pgxp.CpuTracking) PgxpCpu.Sh(4, c.At -24386u, c.A0);
            cpu = c.V0;
            c.V0 = c.V0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, cpu);
            uint op_s61 = c.V0;
            uint op_v12 = c.V1;
            c.V0 = op_s61 +op_v12;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, op_s61, op_v12);
            // Only this offset differs from func_800F5410.
            cpu = c.V0 +118u;
            c.V0 = (uint)(short)(mem.ReadU16(cpu));
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, cpu, c.V0);
        }

        /// <summary>
        /// Walks entries 0..count-1 of a table of 52-byte entries, where the count is a global
        /// byte. For each entry whose signed halfword key equals A0's sign-extended low half, it
        /// stores the index in a global halfword and calls func_800F2544 with A0 = 0. It keeps
        /// scanning after a match, so several entries can trigger calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F54B8(CpuContext c, IMemory m)
        {
            uint cpu;
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x800F54B8);
            c.V0 = 2149515264u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            // The entry count is a single unsigned byte, so at most 255 entries are scanned.
            c.V0 = mem.ReadU8(c.V0 -24472u);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            cpu = c.SP;
            // The 32-byte frame holds RA, S1 and S0, because the loop keeps its index and key in
            // S0 and S1 across the call to func_800F2544.
            c.SP = c.SP -32u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-32), c.SP, cpu);
            mem.WriteU32(c.SP +24u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP +24u, c.RA);
            mem.WriteU32(c.SP +20u, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP +20u, c.S1);
            mem.WriteU32(c.SP +16u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP +16u, c.S0);
            // With a count of zero, the loop is skipped, S0 is still cleared, and V0 stays 0.
            if (c.V0 == 0u)
            {
                c.S0 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
            }
            else
            {
                c.S0 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
                uint op_a0 = c.A0;
                // Shifting left 16 and then arithmetic right 16 sign-extends A0's low half. This
                // matches the sign-extending load of each entry's key, so negative keys compare
                // equal too.
                c.V0 = c.A0 << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 4, 16, c.V0, op_a0);
                cpu = c.V0;
                c.S1 = (uint)((int)c.V0 >> 16);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(17, 2, 16, c.S1, cpu);
                cpu = c.S0;
                c.V0 = c.S0 & 255u;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, 255, c.V0, cpu);
                while (true)
                {
                    ExecutionTrace.Block(0x800F54E4);
                    // Polling on each pass lets interrupts be serviced during a long scan.
                    Interrupts.Poll(c, m);
                    cpu = c.V0;
                    // The entry offset is 52i: 2i+i = 3i, times 4 = 12i, plus i = 13i, times 4 =
                    // 52i. For example, index 3 reads the key 156 bytes past the table's first
                    // key.
                    c.V1 = c.V0 +c.V0;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 2, 1, c.V1, cpu);
                    cpu = c.V1;
                    c.V1 = c.V1 +c.V0;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, cpu, c.V0);
                    cpu = c.V1;
                    c.V1 = c.V1 << 2;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, cpu);
                    cpu = c.V1;
                    c.V1 = c.V1 +c.V0;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, cpu, c.V0);
                    cpu = c.V1;
                    c.V1 = c.V1 << 2;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, cpu);
                    c.At = 2149384192u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    cpu = c.At;
                    c.At = c.At + 10918u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, (short)(10918), c.At, cpu);
                    uint op_sp = c.At;
                    uint op_v1 = c.V1;
                    c.At = op_sp +op_v1;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 3, c.At, op_sp, op_v1);
                    cpu = c.At;
                    c.V0 = (uint)(short)(mem.ReadU16(cpu));
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, cpu, c.V0);
                    if (c.V0 != c.S1)
                    {
                        uint op_fp = c.S0;
                        c.V0 = c.S0 & 255u;
                        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, 255, c.V0, op_fp);
                    }
                    else
                    {
                        uint op_ra = c.S0;
                        c.V0 = c.S0 & 255u;
                        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, 255, c.V0, op_ra);
                        c.At = 2149515264u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        // The matching index, masked to 8 bits, goes into a global halfword 4
                        // bytes after the one written by the three decoders above.
                        mem.WriteU16(c.At -24382u, (ushort)(c.V0));
                        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.At -24382u, c.V0);
                        c.A0 = 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                        // RA is set to a guest return address before the call, matching the value
                        // the guest's jal would have left.
                        c.RA = 2148488484u;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_800F2544(c, m);
                    }
                    c.V1 = 2149515264u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                    // The count is re-read on every pass, so any change to it during func_800F2544
                    // affects the bound test that follows.
                    c.V1 = mem.ReadU8(c.V1 -24472u);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
                    cpu = c.S0;
                    c.S0 = c.S0 + 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)(1), c.S0, cpu);
                    cpu = c.S0;
                    c.V0 = c.S0 & 255u;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, 255, c.V0, cpu);
                    uint op_s2 = c.V0;
                    uint op_v13 = c.V1;
                    // The comparison is unsigned between the 8-bit index and the count, and the
                    // loop ends once the index reaches the count.
                    c.V0 = (uint)(op_s2 < op_v13 ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 2, 3, c.V0, op_s2, op_v13);
                    if (c.V0 == 0u) break;
                    uint op_s3 = c.S0;
                    c.V0 = c.S0 & 255u;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, 255, c.V0, op_s3);
                }
                uint op_s4 = c.S0;
                // On exit V0 holds the final 8-bit index, which is the index at which the bound
                // test failed.
                c.V0 = c.S0 & 255u;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, 255, c.V0, op_s4);
            }
            cpu = c.SP +24u;
            // S0, S1 and RA are restored from the frame in reverse of how they were saved, and SP
            // is then released.
            c.RA = mem.ReadU32(cpu);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, cpu, c.RA);
            cpu = c.SP +20u;
            c.S1 = mem.ReadU32(cpu);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, cpu, c.S1);
            cpu = c.SP +16u;
            c.S0 = mem.ReadU32(cpu);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, cpu, c.S0);
            cpu = c.SP;
            c.SP = c.SP +32u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(32), c.SP, cpu);
        }
    }
}
