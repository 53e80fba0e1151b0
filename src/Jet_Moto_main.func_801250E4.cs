/*
 * Updates per-entry state for a structure whose base address arrives in A0 and stays in S2, so
 * every field below is an offset from that base. A first loop visits the 892-byte records named by
 * a fixed list of 20 indices. For records whose flag at +656 is set, it stores three position
 * deltas, runs a chain of per-record routines and saves one value per index into a side table. A
 * second loop walks a count-limited array of 940-byte entries and updates only those whose linked
 * record is in state 3 or state 2. A tail step then adjusts the accumulator at base+67200 and the
 * word at base+24.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Emulates one MIPS routine over the shared CpuContext registers and PS memory. Callers pass
    /// the base pointer in A0, and the routine returns nothing in registers. S0–S6 and RA are saved
    /// to the stack on entry and restored before return, so callers see them unchanged. Each call
    /// below passes its arguments in A0–A2 and sets RA to the matching MIPS return address before
    /// the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801250E4(CpuContext c, IMemory m)
    {
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x801250E4);
        uint addr;
        uint lhs;
        uint rhs;
        uint prev;
        uint zero;
        prev = c.SP;
        // Reserves a 64-byte frame. Saved registers go in bytes 32–63, and the words at SP+16 and
        // SP+24 are only used as store targets in the tail step.
        c.SP = c.SP - 64;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(0x001D, 0x001D, -64, c.SP, prev);
        mem.WriteU32(c.SP + 40U, c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0x0012, c.SP + 40u, c.S2);
        // S2 keeps the base pointer for the whole routine, because A0 is overwritten for every
        // call.
        c.S2 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(0x0012, 0x0004, c.S2);
        zero = 0u;
        // S3 starts at base+63276 and moves 4 bytes per iteration, reading one record index per
        // pass.
        c.V0 = 63276U;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(0x0002, 0x0000, (ushort)0xF72C, c.V0, zero);
        mem.WriteU32(c.SP + 44U, c.S3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0x0013, c.SP + 44u, c.S3);
        lhs = c.S2;
        rhs = c.V0;
        c.S3 = lhs + rhs;
        if (Pgxp.CpuTracking) PgxpCpu.Add(0x0013, 0x0012, 0x0002, c.S3, lhs, rhs);
        mem.WriteU32(c.SP + 48U, c.S4);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0x0014, c.SP + 48u, c.S4);
        // S4 counts iterations of the first loop, from 0 up to 20.
        c.S4 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(0x0014, 0x0000, c.S4);
        zero = 0u;
        // S5 = base+63436 is the start of a word table indexed by record number. The loop reads it
        // at offset +8 + 4*index.
        c.V0 = 63436U;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(0x0002, 0x0000, (ushort)0xF7CC, c.V0, zero);
        mem.WriteU32(c.SP + 52U, c.S5);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0x0015, c.SP + 52u, c.S5);
        lhs = c.S2;
        rhs = c.V0;
        c.S5 = lhs + rhs;
        if (Pgxp.CpuTracking) PgxpCpu.Add(0x0015, 0x0012, 0x0002, c.S5, lhs, rhs);
        // RA must be stored because the calls below overwrite it.
        mem.WriteU32(c.SP + 60U, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0x001F, c.SP + 60u, c.RA);
        mem.WriteU32(c.SP + 56U, c.S6);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0x0016, c.SP + 56u, c.S6);
        mem.WriteU32(c.SP + 36U, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0x0011, c.SP + 36u, c.S1);
        mem.WriteU32(c.SP + 32U, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0x0010, c.SP + 32u, c.S0);
        // First loop: exactly 20 passes, with no early exit other than the counter test.
        while (true)
        {
            ExecutionTrace.Block(0x80125120u);
            // Interrupts are polled once per pass, so pending interrupts can run between record
            // updates.
            Interrupts.Poll(c, m);

            prev = c.S4;
            // Unsigned compare, so the loop stops once S4 reaches 20.
            c.V0 = (prev < 20U ? 1u : 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sltiu(0x0002, 0x0014, 20, c.V0, prev);
            if (c.V0 == 0) break;
            addr = c.S3;
            // S1 is the record index for this pass, read from the list rather than taken from the
            // counter.
            c.S1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0011, addr, c.S1);
            prev = c.S1;
            // Shift/subtract chain computing 892*S1: (S1*8 - S1) = 7*S1, *32 = 224*S1, minus S1 =
            // 223*S1, *4 = 892*S1. Adding 10492 and the base gives the record address, so index 2
            // gives base+1784+10492 = base+12276.
            c.V0 = c.S1 << 3;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(0x0002, 0x0011, 3, c.V0, prev);
            lhs = c.V0;
            rhs = c.S1;
            c.V0 = lhs - rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(0x0002, 0x0002, 0x0011, c.V0, lhs, rhs);
            prev = c.V0;
            c.V0 = c.V0 << 5;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(0x0002, 0x0002, 5, c.V0, prev);
            lhs = c.V0;
            rhs = c.S1;
            c.V0 = lhs - rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(0x0002, 0x0002, 0x0011, c.V0, lhs, rhs);
            prev = c.V0;
            c.V0 = c.V0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(0x0002, 0x0002, 2, c.V0, prev);
            prev = c.V0;
            c.V0 = c.V0 + 10492U;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(0x0002, 0x0002, (short)0x28fc, c.V0, prev);
            lhs = c.S2;
            rhs = c.V0;
            c.S0 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(0x0010, 0x0012, 0x0002, c.S0, lhs, rhs);
            addr = c.S0 + 656U;
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0002, addr, c.V0);
            // Only records with a nonzero word at +656 are processed. Others are skipped straight
            // to the cursor advance.
            if (c.V0 != 0)
            {
                // The word at +632 is a pointer to another block, P. The next three groups store
                // P[168]-rec[168], P[172]-rec[172] and P[176]-rec[176] at rec+180, +184 and +188.
                // For example, P[168]=500 and rec[168]=320 give 180 at rec+180.
                addr = c.S0 + 632U;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0002, addr, c.V0);
                addr = c.V0 + 168U;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0002, addr, c.V0);
                addr = c.S0 + 168U;
                c.V1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0003, addr, c.V1);
                addr = c.S0 + 632U;
                // A0 re-reads the +632 pointer before each group, so the stored deltas use
                // whatever pointer the field holds at that moment.
                c.A0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0004, addr, c.A0);
                lhs = c.V0;
                rhs = c.V1;
                c.V0 = lhs - rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(0x0002, 0x0002, 0x0003, c.V0, lhs, rhs);
                mem.WriteU32(c.S0 + 180U, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0x0002, c.S0 + 180u, c.V0);
                addr = c.A0 + 172U;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0002, addr, c.V0);
                addr = c.S0 + 172U;
                c.V1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0003, addr, c.V1);
                addr = c.S0 + 632U;
                c.A0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0004, addr, c.A0);
                lhs = c.V0;
                rhs = c.V1;
                c.V0 = lhs - rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(0x0002, 0x0002, 0x0003, c.V0, lhs, rhs);
                mem.WriteU32(c.S0 + 184U, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0x0002, c.S0 + 184u, c.V0);
                addr = c.A0 + 176U;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0002, addr, c.V0);
                addr = c.S0 + 176U;
                c.V1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0003, addr, c.V1);
                // The record address is passed in A0 to the next four calls, in this fixed order.
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(0x0004, 0x0010, c.A0);
                lhs = c.V0;
                rhs = c.V1;
                c.V0 = lhs - rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(0x0002, 0x0002, 0x0003, c.V0, lhs, rhs);
                mem.WriteU32(c.S0 + 188U, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0x0002, c.S0 + 188u, c.V0);
                c.RA = 0x801251ACu;
                if (Pgxp.CpuTracking) PgxpCpu.Const(0x001F, c.RA);
                func_801482C4(c, m);
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(0x0004, 0x0010, c.A0);
                c.RA = 0x801251B4u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(0x001F, c.RA);
                func_801490AC(c, m);
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(0x0004, 0x0010, c.A0);
                c.RA = 0x801251BCu;
                if (Pgxp.CpuTracking) PgxpCpu.Const(0x001F, c.RA);
                UpdateStatusFlags(c, m);
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(0x0004, 0x0010, c.A0);
                zero = 0u;
                // func_8014A68C also gets base+63604 as its second argument in A1.
                c.A1 = 63604U;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(0x0005, 0x0000, (ushort)0xF874, c.A1, zero);
                lhs = c.S2;
                rhs = c.A1;
                c.A1 = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(0x0005, 0x0012, 0x0005, c.A1, lhs, rhs);
                c.RA = 0x801251CCu;
                if (Pgxp.CpuTracking) PgxpCpu.Const(0x001F, c.RA);
                func_8014A68C(c, m);
                prev = c.S1;
                // Reads the word at S5+8+4*S1, which is base+63444+4*index. For index 3 that is
                // base+63456.
                c.V0 = c.S1 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(0x0002, 0x0011, 2, c.V0, prev);
                lhs = c.V0;
                rhs = c.S5;
                c.V0 = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(0x0002, 0x0002, 0x0015, c.V0, lhs, rhs);
                addr = c.V0 + 8U;
                c.A1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0005, addr, c.A1);
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(0x0004, 0x0010, c.A0);
                lhs = 0u;
                rhs = c.A1;
                // NOR with zero is bitwise NOT, and 0 < ~w is true unless ~w is 0. So A1 = 0 only
                // when the word is 0xFFFFFFFF (-1), and 1 otherwise. For example, w=5 gives 1 and
                // w=-1 gives 0.
                c.A1 = ~(lhs | rhs);
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(0x0005, 0x0000, 0x0005, c.A1, lhs, rhs);
                lhs = 0u;
                rhs = c.A1;
                c.A1 = (lhs < rhs ? 1u : 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Sltu(0x0005, 0x0000, 0x0005, c.A1, lhs, rhs);
                c.RA = 0x801251E8u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(0x001F, c.RA);
                func_801499F4(c, m);
                // Reads a flag at base+65536+17092 = base+82628. The high part is formed with lui,
                // since the offset does not fit the 16-bit load immediate.
                c.At = 65536U;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(0x0001, c.At);
                lhs = c.S2;
                rhs = c.At;
                c.At = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(0x0001, 0x0012, 0x0001, c.At, lhs, rhs);
                addr = c.At + 17092U;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0002, addr, c.V0);
                if (c.V0 != 0)
                {
                    c.At = 65536U;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(0x0001, c.At);
                    lhs = c.S2;
                    rhs = c.At;
                    c.At = lhs + rhs;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(0x0001, 0x0012, 0x0001, c.At, lhs, rhs);
                    // When the flag is set, func_8014A9EC gets the record plus the word at
                    // base+67204 as arguments.
                    addr = c.At + 1668U;
                    c.A1 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0005, addr, c.A1);
                    c.A0 = c.S0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(0x0004, 0x0010, c.A0);
                    c.RA = 0x80125214u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(0x001F, c.RA);
                    func_8014A9EC(c, m);
                }
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(0x0004, 0x0010, c.A0);
                c.RA = 0x8012521Cu;
                if (Pgxp.CpuTracking) PgxpCpu.Const(0x001F, c.RA);
                func_801468CC(c, m);
                // Reads the optional pointer at rec+628. The value tested is the word at +180 of
                // that block, or 0 when the pointer is null.
                addr = c.S0 + 628U;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0002, addr, c.V0);
                if (c.V0 != 0)
                {
                    addr = c.V0 + 180U;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0002, addr, c.V0);
                }
                else
                {
                    c.V0 = 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(0x0002, 0x0000, c.V0);
                }
                if (c.V0 != 0)
                {
                    addr = c.S0 + 628U;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0002, addr, c.V0);
                    // V1 becomes the word at +184 of the block at rec+628, with -1 used when that
                    // pointer reads as zero.
                    if (c.V0 == 0)
                    {
                        c.V1 = 4294967295U;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(0x0003, c.V1);
                    }
                    else
                    {
                        c.V1 = 4294967295U;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(0x0003, c.V1);
                        addr = c.V0 + 184U;
                        c.V1 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0003, addr, c.V1);
                    }
                    // The index is re-read from the list at S3 rather than taken from S1. V1 is
                    // stored at base+28892+4*index, so index 3 writes base+28904.
                    addr = c.S3;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0002, addr, c.V0);
                    prev = c.V0;
                    c.V0 = c.V0 << 2;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(0x0002, 0x0002, 2, c.V0, prev);
                    lhs = c.V0;
                    rhs = c.S2;
                    c.V0 = lhs + rhs;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(0x0002, 0x0002, 0x0012, c.V0, lhs, rhs);
                    mem.WriteU32(c.V0 + 28892U, c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(0x0003, c.V0 + 28892u, c.V1);
                    // Increments the counter at base+28972 once for each record that passed the
                    // +628/+180 test. The counter is then loaded again, leaving the new count in
                    // V0.
                    addr = c.S2 + 28972U;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0002, addr, c.V0);
                    prev = c.V0;
                    c.V0 = c.V0 + 1U;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(0x0002, 0x0002, 0x0001, c.V0, prev);
                    mem.WriteU32(c.S2 + 28972U, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(0x0002, c.S2 + 28972u, c.V0);
                    addr = c.S2 + 28972U;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0002, addr, c.V0);
                }
            }
            prev = c.S4;
            // S4 and S3 advance together, keeping the counter and the list cursor in step.
            c.S4 = c.S4 + 1U;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(0x0014, 0x0014, 0x0001, c.S4, prev);
            prev = c.S3;
            c.S3 = c.S3 + 4U;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(0x0013, 0x0013, 0x0004, c.S3, prev);
        }
        c.S4 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(0x0014, 0x0000, c.S4);
        // S6 = 2149449728-12612 = 2149437116 is a fixed address holding three words.
        // ApplyTransposeMatrixLV is given it in A2, and the words at S6, S6+4 and S6+8 are read
        // back after that call.
        c.S6 = 2149449728U;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(0x0016, c.S6);
        prev = c.S6;
        c.S6 = c.S6 - 12612U;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(0x0016, 0x0016, (short)(-12612), c.S6, prev);
        // S3 now becomes a cursor over a fixed array of words at 2149366708. It moves 4 bytes per
        // entry, in step with the 940-byte entries.
        c.S3 = 2149384192U;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(0x0013, c.S3);
        prev = c.S3;
        c.S3 = c.S3 - 17484U;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(0x0013, 0x0013, (short)(-17484), c.S3, prev);
        // S5 is the byte offset of the current 940-byte entry and grows by 940 per pass.
        c.S5 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(0x0015, 0x0000, c.S5);
        while (true)
        {
            ExecutionTrace.Block(0x801252A4u);
            Interrupts.Poll(c, m);

            addr = c.S2;
            // The entry count is the word at base+0. The compare is unsigned, so a count of 0
            // skips the loop entirely.
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0002, addr, c.V0);
            lhs = c.S4;
            rhs = c.V0;
            c.V0 = (lhs < rhs ? 1u : 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sltu(0x0002, 0x0014, 0x0002, c.V0, lhs, rhs);
            if (c.V0 == 0)
            {
                zero = 0u;
                // V0 is set here only as the exit path; the next call overwrites it.
                c.V0 = 61296U;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(0x0002, 0x0000, (ushort)0xEF70, c.V0, zero);
                break;
            }
            zero = 0u;
            c.V0 = 61296U;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(0x0002, 0x0000, (ushort)0xEF70, c.V0, zero);
            lhs = c.S5;
            rhs = c.V0;
            c.V0 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(0x0002, 0x0015, 0x0002, c.V0, lhs, rhs);
            lhs = c.S2;
            rhs = c.V0;
            // S1 = base+61296+S5 is entry number S4, so entry 2 starts at base+61296+1880 =
            // base+63176.
            c.S1 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(0x0011, 0x0012, 0x0002, c.S1, lhs, rhs);
            addr = c.S1 + 836U;
            // The word at entry+836 is a record index. It is scaled by the same 892*index+10492
            // formula as the first loop, to find the linked record in S0.
            c.V1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0003, addr, c.V1);
            prev = c.V1;
            c.V0 = c.V1 << 3;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(0x0002, 0x0003, 3, c.V0, prev);
            lhs = c.V0;
            rhs = c.V1;
            c.V0 = lhs - rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(0x0002, 0x0002, 0x0003, c.V0, lhs, rhs);
            prev = c.V0;
            c.V0 = c.V0 << 5;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(0x0002, 0x0002, 5, c.V0, prev);
            lhs = c.V0;
            rhs = c.V1;
            c.V0 = lhs - rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(0x0002, 0x0002, 0x0003, c.V0, lhs, rhs);
            prev = c.V0;
            c.V0 = c.V0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(0x0002, 0x0002, 2, c.V0, prev);
            prev = c.V0;
            c.V0 = c.V0 + 10492U;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(0x0002, 0x0002, (short)0x28fc, c.V0, prev);
            lhs = c.S2;
            rhs = c.V0;
            c.S0 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(0x0010, 0x0012, 0x0002, c.S0, lhs, rhs);
            addr = c.S0 + 820U;
            c.V1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0003, addr, c.V1);
            zero = 0u;
            c.V0 = 3U;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(0x0002, 0x0000, (ushort)0x0003, c.V0, zero);
            // State 3 in the linked record's +820 field: entry+4 is copied into the S3 slot, then
            // func_8013290C is called with the entry and A1 = 1.
            if (c.V1 == c.V0)
            {
                addr = c.S1 + 4U;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0002, addr, c.V0);
                c.A0 = c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(0x0004, 0x0011, c.A0);
                zero = 0u;
                c.A1 = 1U;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(0x0005, 0x0000, (ushort)0x0001, c.A1, zero);
                mem.WriteU32(c.S3, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0x0002, c.S3, c.V0);
                c.RA = 0x801253D8u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(0x001F, c.RA);
                func_8013290C(c, m);
            }
            else
            {
                // State 2 is handled in this branch. Any state other than 2 or 3 leaves the entry
                // untouched and only advances the cursors.
                addr = c.S0 + 820U;
                c.V1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0003, addr, c.V1);
                zero = 0u;
                c.V0 = 2U;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(0x0002, 0x0000, (ushort)0x0002, c.V0, zero);
                if (c.V1 == c.V0)
                {
                    // Arguments to ApplyTransposeMatrixLV are A0 = (pointer at record+632)+128, A1
                    // = entry+148 and A2 = the S6 vector.
                    addr = c.S0 + 632U;
                    c.A0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0004, addr, c.A0);
                    prev = c.S1;
                    c.A1 = c.S1 + 148U;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(0x0005, 0x0011, (short)0x0094, c.A1, prev);
                    c.A2 = c.S6;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(0x0006, 0x0016, c.A2);
                    prev = c.A0;
                    c.A0 = c.A0 + 128U;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(0x0004, 0x0004, (short)0x80, c.A0, prev);
                    c.RA = 0x80125330u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(0x001F, c.RA);
                    ApplyTransposeMatrixLV(c, m);
                    // Entry words +40, +44 and +48 become P[168], P[172] and P[176] plus the three
                    // result words at S6, S6+4 and S6+8. The addresses 2149449728-12608 and -12604
                    // are S6+4 and S6+8.
                    addr = c.S0 + 632U;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0002, addr, c.V0);
                    addr = c.S6;
                    c.V1 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0003, addr, c.V1);
                    addr = c.V0 + 168U;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0002, addr, c.V0);
                    lhs = c.V0;
                    rhs = c.V1;
                    c.V0 = lhs + rhs;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(0x0002, 0x0002, 0x0003, c.V0, lhs, rhs);
                    mem.WriteU32(c.S1 + 40U, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(0x0002, c.S1 + 40u, c.V0);
                    addr = c.S0 + 632U;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0002, addr, c.V0);
                    c.V1 = 2149449728U;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(0x0003, c.V1);
                    addr = c.V1 - 12608U;
                    c.V1 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0003, addr, c.V1);
                    addr = c.V0 + 172U;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0002, addr, c.V0);
                    lhs = c.V0;
                    rhs = c.V1;
                    c.V0 = lhs + rhs;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(0x0002, 0x0002, 0x0003, c.V0, lhs, rhs);
                    mem.WriteU32(c.S1 + 44U, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(0x0002, c.S1 + 44u, c.V0);
                    addr = c.S0 + 632U;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0002, addr, c.V0);
                    c.V1 = 2149449728U;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(0x0003, c.V1);
                    addr = c.V1 - 12604U;
                    c.V1 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0003, addr, c.V1);
                    addr = c.V0 + 176U;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0002, addr, c.V0);
                    lhs = c.V0;
                    rhs = c.V1;
                    c.V0 = lhs + rhs;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(0x0002, 0x0002, 0x0003, c.V0, lhs, rhs);
                    mem.WriteU32(c.S1 + 48U, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(0x0002, c.S1 + 48u, c.V0);
                    addr = c.S0 + 632U;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0002, addr, c.V0);
                    // Halfwords at P+160, +162 and +164 are copied to entry+24, +26 and +28. Only
                    // 16 bits are read and written, so sign extension of the load does not matter.
                    addr = c.V0 + 160U;
                    c.V0 = mem.ReadU16(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(0x0002, addr, c.V0);
                    mem.WriteU16(c.S1 + 24U, (ushort)c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(0x0002, c.S1 + 24u, c.V0);
                    addr = c.S0 + 632U;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0002, addr, c.V0);
                    addr = c.V0 + 162U;
                    c.V0 = mem.ReadU16(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(0x0002, addr, c.V0);
                    mem.WriteU16(c.S1 + 26U, (ushort)c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(0x0002, c.S1 + 26u, c.V0);
                    addr = c.S0 + 632U;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0002, addr, c.V0);
                    addr = c.V0 + 164U;
                    c.V0 = mem.ReadU16(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(0x0002, addr, c.V0);
                    mem.WriteU16(c.S1 + 28U, (ushort)c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(0x0002, c.S1 + 28u, c.V0);
                    // Clears the three halfwords at entry+64, +66 and +68.
                    mem.WriteU16(c.S1 + 64U, (ushort)0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(0x0000, c.S1 + 64u, 0u);
                    mem.WriteU16(c.S1 + 66U, (ushort)0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(0x0000, c.S1 + 66u, 0u);
                    mem.WriteU16(c.S1 + 68U, (ushort)0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(0x0000, c.S1 + 68u, 0u);
                    addr = c.S3;
                    // A1 is the word in the current S3 slot, which is the slot the state-3 branch
                    // writes entry+4 into. Both branches call func_8013290C with the entry in A0.
                    c.A1 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0005, addr, c.A1);
                    c.A0 = c.S1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(0x0004, 0x0011, c.A0);
                    c.RA = 0x801253D8u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(0x001F, c.RA);
                    func_8013290C(c, m);
                }
            }
            prev = c.S3;
            // All three cursors advance by one entry: 4 bytes, 940 bytes and a count of 1.
            c.S3 = c.S3 + 4U;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(0x0013, 0x0013, 0x0004, c.S3, prev);
            prev = c.S5;
            c.S5 = c.S5 + 940U;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(0x0015, 0x0015, 0x03ac, c.S5, prev);
            prev = c.S4;
            c.S4 = c.S4 + 1U;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(0x0014, 0x0014, 0x0001, c.S4, prev);
        }
        zero = 0u;
        // Calls func_800EF9B4 with A0 = 2 and tests only the low 8 bits of its result.
        c.A0 = 2U;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(0x0004, 0x0000, (ushort)0x0002, c.A0, zero);
        c.RA = 0x801253F0u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(0x001F, c.RA);
        func_800EF9B4(c, m);
        prev = c.V0;
        c.V0 = c.V0 & 255U;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(0x0002, 0x0002, (ushort)0x00ff, c.V0, prev);
        if (c.V0 == 0)
        {
            c.V0 = 65536U;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(0x0002, c.V0);
            c.At = 65536U;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(0x0001, c.At);
            lhs = c.S2;
            rhs = c.At;
            c.At = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(0x0001, 0x0012, 0x0001, c.At, lhs, rhs);
            // Reads the value at base+67208 (v) and the accumulator at base+67200. The accumulator
            // is increased by v shifted right arithmetically by 8. For example, v=1280 adds 5 and
            // v=-256 adds -1.
            addr = c.At + 1672U;
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0002, addr, c.V0);
            c.At = 65536U;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(0x0001, c.At);
            lhs = c.S2;
            rhs = c.At;
            c.At = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(0x0001, 0x0012, 0x0001, c.At, lhs, rhs);
            addr = c.At + 1664U;
            c.V1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0003, addr, c.V1);
            prev = c.V0;
            c.V0 = (uint)((int)c.V0 >> 8);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(0x0002, 0x0002, 8, c.V0, prev);
            lhs = c.V1;
            rhs = c.V0;
            c.V1 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(0x0003, 0x0003, 0x0002, c.V1, lhs, rhs);
            // The new accumulator is written both to the frame slot SP+16 and back to base+67200.
            mem.WriteU32(c.SP + 16U, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0x0003, c.SP + 16u, c.V1);
            c.At = 65536U;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(0x0001, c.At);
            lhs = c.S2;
            rhs = c.At;
            c.At = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(0x0001, 0x0012, 0x0001, c.At, lhs, rhs);
            mem.WriteU32(c.At + 1664U, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0x0003, c.At + 1664u, c.V1);
            addr = c.S2 + 20U;
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0002, addr, c.V0);
            prev = c.V0;
            // XOR with 1 gives zero only when base[20] equals exactly 1. Only then is base[24]
            // touched.
            c.V0 = c.V0 ^ 1U;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(0x0002, 0x0002, (ushort)0x0001, c.V0, prev);
            if (c.V0 == 0)
            {
                addr = c.S2 + 24U;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0002, addr, c.V0);
                c.At = 65536U;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(0x0001, c.At);
                lhs = c.S2;
                rhs = c.At;
                c.At = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(0x0001, 0x0012, 0x0001, c.At, lhs, rhs);
                addr = c.At + 1672U;
                c.V1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0003, addr, c.V1);
                lhs = c.V0;
                rhs = c.V1;
                // base[24] drops by the full value v from base+67208, and the result is also
                // written to SP+24. For example, base[24]=4000 and v=1280 leave 2720.
                c.V0 = lhs - rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(0x0002, 0x0002, 0x0003, c.V0, lhs, rhs);
                mem.WriteU32(c.SP + 24U, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0x0002, c.SP + 24u, c.V0);
                mem.WriteU32(c.S2 + 24U, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0x0002, c.S2 + 24u, c.V0);
            }
        }
        else
        {
            c.V0 = 65536U;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(0x0002, c.V0);
            prev = c.V0;
            // 65536|1664 equals 65536+1664, so this zeroes the same accumulator at base+67200 that
            // the other branch adds to.
            c.V0 = c.V0 | 1664U;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(0x0002, 0x0002, (ushort)0x0680, c.V0, prev);
            lhs = c.S2;
            rhs = c.V0;
            c.V0 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(0x0002, 0x0012, 0x0002, c.V0, lhs, rhs);
            mem.WriteU32(c.V0, 0U);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0x0000, c.V0, 0u);
            addr = c.S2 + 20U;
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0002, addr, c.V0);
            prev = c.V0;
            c.V0 = c.V0 ^ 1U;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(0x0002, 0x0002, (ushort)0x0001, c.V0, prev);
            if (c.V0 == 0)
            {
                // With a nonzero low byte and base[20]==1, base[24] is set to 0 instead of being
                // reduced.
                mem.WriteU32(c.S2 + 24U, 0U);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0x0000, c.S2 + 24u, 0u);
            }
        }
        addr = c.SP + 60U;
        // Restores RA and S0–S6 from the slots written in the prologue, so callers get their saved
        // registers back.
        c.RA = mem.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(0x001F, addr, c.RA);
        addr = c.SP + 56U;
        c.S6 = mem.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0016, addr, c.S6);
        addr = c.SP + 52U;
        c.S5 = mem.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0015, addr, c.S5);
        addr = c.SP + 48U;
        c.S4 = mem.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0014, addr, c.S4);
        addr = c.SP + 44U;
        c.S3 = mem.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0013, addr, c.S3);
        addr = c.SP + 40U;
        c.S2 = mem.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0012, addr, c.S2);
        addr = c.SP + 36U;
        c.S1 = mem.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0011, addr, c.S1);
        addr = c.SP + 32U;
        c.S0 = mem.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0010, addr, c.S0);
        prev = c.SP;
        // Releases the 64-byte frame, returning SP to its value on entry.
        c.SP = c.SP + 64U;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(0x001D, 0x001D, 0x0040, c.SP, prev);
    }
}
