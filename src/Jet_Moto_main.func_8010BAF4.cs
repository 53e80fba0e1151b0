/*
 * Clears a table of 32-byte records and a ten-word buffer, picks a limit value, and then hands
 * objects to helper routines, using the fixed block at 0x1F7F0000 as shared scratch space. The
 * caller's registers are parked there first and all of them are put back at the end. After
 * func_800FB298 returns an object, func_8010AAA4 is called once and records are then cleared and
 * counted. After func_800FB0D8, a list linked through each node's word at +288 is walked. Each
 * eligible node has its rotation loaded into the GTE and is passed through func_8010AFDC and
 * func_8010AAA4. Values that must survive the helper calls are kept in the block and reloaded
 * after each call.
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
    /// A0 is an object whose words at +168 to +176, +180, +184 and +284 are read. The records start
    /// at A1+4. A2 gates the first helper step. A3 and the stacked fifth argument are only stashed
    /// in the block.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010BAF4(CpuContext c, IMemory m)
    {
        // The memory interface is cast to the concrete PSMemory type, so any other IMemory
        // implementation passed in makes this cast throw InvalidCastException.
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x8010BAF4u);
        // T0 is the base for this first store because S0 still holds the caller's value, and that
        // value has to be saved before S0 is reused as the block pointer.
        c.T0 = 0x1F7F0000u;
        // Each Pgxp line passes the register numbers and values of the operation just before it to
        // the precision tracker, and only while CPU tracking is on. Keep each one directly after
        // its operation so it sees the same values.
        if (Pgxp.CpuTracking) PgxpCpu.Lui(8, c.T0);
        mem.WriteU32(c.T0 + 108u, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.T0 + 108u, c.S0);
        // From here S0 is the block base. The saved-register area holds one word each, from the
        // old S0 at +108 to FP at +160.
        c.S0 = 0x1F7F0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
        mem.WriteU32(c.S0 + 112u, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.S0 + 112u, c.S1);
        mem.WriteU32(c.S0 + 116u, c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.S0 + 116u, c.S2);
        mem.WriteU32(c.S0 + 120u, c.S3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.S0 + 120u, c.S3);
        mem.WriteU32(c.S0 + 124u, c.S4);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.S0 + 124u, c.S4);
        mem.WriteU32(c.S0 + 128u, c.S5);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.S0 + 128u, c.S5);
        mem.WriteU32(c.S0 + 132u, c.S6);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.S0 + 132u, c.S6);
        mem.WriteU32(c.S0 + 136u, c.S7);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(23, c.S0 + 136u, c.S7);
        // The saved SP, GP and FP are reloaded from these slots before each helper call and again
        // at the exit.
        mem.WriteU32(c.S0 + 140u, c.SP);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(29, c.S0 + 140u, c.SP);
        mem.WriteU32(c.S0 + 144u, c.GP);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(28, c.S0 + 144u, c.GP);
        mem.WriteU32(c.S0 + 148u, c.A0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.S0 + 148u, c.A0);
        mem.WriteU32(c.S0 + 152u, c.A1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.S0 + 152u, c.A1);
        mem.WriteU32(c.S0 + 156u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.S0 + 156u, c.RA);
        mem.WriteU32(c.S0 + 160u, c.FP);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(30, c.S0 + 160u, c.FP);
        // This second copy of A0 at +8 survives the helper calls. The list loop reads it back to
        // compare each node against and to take its words at +168 to +176.
        mem.WriteU32(c.S0 + 8u, c.A0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.S0 + 8u, c.A0);
        // The object's word at +180 is the record count. It is kept at +16 for the clearing loop
        // and at +188 as the starting value of the counter that the clearing loop increments.
        c.S7 = mem.ReadU32(c.A0 + 180u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(23, c.A0 + 180u, c.S7);
        var tmp_00 = c.A0;
        c.S2 = c.A0 + 184u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 4, unchecked((short)(184u)), c.S2, tmp_00);
        mem.WriteU32(c.S0 + 16u, c.S7);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(23, c.S0 + 16u, c.S7);
        mem.WriteU32(c.S0 + 188u, c.S7);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(23, c.S0 + 188u, c.S7);
        mem.WriteU32(c.S0 + 20u, c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.S0 + 20u, c.S2);
        var tmp_01 = c.A1;
        // The records start 4 bytes into the A1 table. Their start address is kept at +24 so the
        // clearing loop can walk the same records again after the helper calls.
        c.S6 = c.A1 + 4u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(22, 5, unchecked((short)(4u)), c.S6, tmp_01);
        mem.WriteU32(c.S0 + 24u, c.S6);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.S0 + 24u, c.S6);
        // Under the standard MIPS calling convention the fifth argument sits at SP+16. It is
        // stashed at +168, next to A3 at +164.
        c.S1 = mem.ReadU32(c.SP + 16u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 16u, c.S1);
        mem.WriteU32(c.S0 + 164u, c.A3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(7, c.S0 + 164u, c.A3);
        mem.WriteU32(c.S0 + 168u, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.S0 + 168u, c.S1);
        // +176 and +184 start at zero on every call. +184 is later read as the flag that makes the
        // clearing loop clear every record, whatever its first word.
        mem.WriteU32(c.S0 + 176u, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 176u, 0u);
        mem.WriteU32(c.S0 + 184u, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 184u, 0u);
        // Only the low 16 bits of this all-ones value, 0xFFFF, are written into each record's
        // halfword at +28.
        c.S1 = 0xFFFFFFFFu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(17, c.S1);
        // The record is reset before the count is tested, so a count of 0 or below still resets
        // one record. A count of 3 resets the records at A1+4, A1+36 and A1+68. Each pass polls
        // interrupts.
        while (true)
        {
            ExecutionTrace.Block(0x8010BB6Cu);
            Interrupts.Poll(c, m);
            // Resets one record: the words at 0, 20 and 24 and the halfwords at 26 and 30 become
            // zero, and the halfword at 28 becomes 0xFFFF.
            mem.WriteU32(c.S6, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S6, 0u);
            mem.WriteU16(c.S6 + 26u, (ushort)(0x0u));
            if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.S6 + 26u, 0u);
            mem.WriteU32(c.S6 + 20u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S6 + 20u, 0u);
            mem.WriteU16(c.S6 + 28u, (ushort)(c.S1));
            if (Pgxp.CpuTracking) PgxpCpu.Sh(17, c.S6 + 28u, c.S1);
            mem.WriteU16(c.S6 + 30u, (ushort)(0x0u));
            if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.S6 + 30u, 0u);
            mem.WriteU32(c.S6 + 24u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S6 + 24u, 0u);
            var tmp_02 = c.S7;
            c.S7 = c.S7 - 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(23, 23, unchecked((short)(-1)), c.S7, tmp_02);
            // The test is signed, so a count with its top bit set counts as negative and stops
            // after the first record.
            if ((int)(c.S7) <= 0)
                break;
            var tmp_03 = c.S6;
            c.S6 = c.S6 + 32u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(22, 22, unchecked((short)(32u)), c.S6, tmp_03);
        }
        // This last step leaves S6 one record past the last one reset. If the helper step below is
        // skipped, that address is what gets stored at +188.
        var tmp_04 = c.S6;
        c.S6 = c.S6 + 32u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(22, 22, unchecked((short)(32u)), c.S6, tmp_04);
        // The block's word at +180 holds a buffer address. The loop below zeroes ten words there,
        // 40 bytes, and leaves S1 just past them.
        c.S1 = mem.ReadU32(c.S0 + 180u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.S0 + 180u, c.S1);
        c.S2 = 0xAu;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(18, 0, unchecked((ushort)(0xAu)), c.S2, 0x0u);
        while (true)
        {
            ExecutionTrace.Block(0x8010BB98u);
            Interrupts.Poll(c, m);
            mem.WriteU32(c.S1, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1, 0u);
            var tmp_05 = c.S2;
            c.S2 = c.S2 - 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, unchecked((short)(-1)), c.S2, tmp_05);
            if ((int)(c.S2) <= 0)
                break;
            var tmp_06 = c.S1;
            c.S1 = c.S1 + 4u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)(4u)), c.S1, tmp_06);
        }
        var tmp_07 = c.S1;
        c.S1 = c.S1 + 4u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)(4u)), c.S1, tmp_07);
        // The object's word at +284 is an optional pointer. If it is non-zero and its first byte
        // is 1, its word at +16 replaces the default limit of 100. A null pointer or any other
        // first byte keeps 100.
        c.T0 = mem.ReadU32(c.A0 + 284u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(8, c.A0 + 284u, c.T0);
        c.S3 = 0x1u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(19, 0, unchecked((ushort)(0x1u)), c.S3, 0x0u);
        if (c.T0 == 0u)
        {
            c.S4 = 0x64u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(20, 0, unchecked((ushort)(0x64u)), c.S4, 0x0u);
        }
        else
        {
            c.S4 = 0x64u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(20, 0, unchecked((ushort)(0x64u)), c.S4, 0x0u);
            c.S2 = mem.ReadU8(c.T0 + 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(18);
            if (c.S2 == c.S3)
            {
                c.S4 = mem.ReadU32(c.T0 + 16u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(20, c.T0 + 16u, c.S4);
            }
        }
        // GP, FP and SP come back from their saved copies so the helper runs with the caller's
        // values.
        c.GP = mem.ReadU32(c.S0 + 144u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(28, c.S0 + 144u, c.GP);
        c.FP = mem.ReadU32(c.S0 + 160u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(30, c.S0 + 160u, c.FP);
        c.SP = mem.ReadU32(c.S0 + 140u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(29, c.S0 + 140u, c.SP);
        // The chosen limit is kept at +192 before the first helper call.
        mem.WriteU32(c.S0 + 192u, c.S4);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.S0 + 192u, c.S4);
        // RA is set to the address after the call site before each helper call, as the emulated
        // return address.
        c.RA = 0x8010BBE0u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800FB298(c, m);
        // The helper's V0 is used as an object pointer. Both A2, as it stands after the call, and
        // that object's word at +284 must be non-zero for the next step to run.
        c.T0 = mem.ReadU32(c.V0 + 284u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(8, c.V0 + 284u, c.T0);
        // If either is zero, the squaring, the func_8010AAA4 call and the clearing loop are all
        // skipped.
        if (c.A2 != 0u && c.T0 != 0u)
        {
            var tmp_08 = c.S4;
            var tmp_09 = c.S4;
            // This is a signed 64-bit product split into HI and LO, and only LO is kept. A limit
            // of 100 gives 10000, which is stored at +12.
            var tmp_10 = (long)(int)(tmp_08) * (long)(int)(tmp_09);
            c.LO = (uint)tmp_10;
            c.HI = (uint)(tmp_10 >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(20, 20, c.HI, c.LO, tmp_08, tmp_09, true);
            c.S2 = mem.ReadU32(c.S0 + 28u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, c.S0 + 28u, c.S2);
            c.T4 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(12, 0, c.T4);
            var tmp_11 = c.S2;
            // T4 gets the block's word at +28 in its upper half and zero in its lower half, so 3
            // gives 0x00030000. The list loop builds the same value with 1 in the lower half.
            c.S2 = c.S2 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(18, 18, 16, c.S2, tmp_11);
            var tmp_12 = c.T4;
            var tmp_13 = c.S2;
            c.T4 = tmp_12 | tmp_13;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(12, 12, 18, c.T4, tmp_12, tmp_13);
            // The object returned by the helper is kept at +172.
            mem.WriteU32(c.S0 + 172u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 172u, c.V0);
            c.S4 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(20, c.S4, c.LO);
            // T1 to T3 take the words at +168, +172 and +176 of A0 as it stands after
            // func_800FB298. A0 is not reloaded from +8 here.
            c.T1 = mem.ReadU32(c.A0 + 168u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(9, c.A0 + 168u, c.T1);
            c.T2 = mem.ReadU32(c.A0 + 172u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(10, c.A0 + 172u, c.T2);
            c.T3 = mem.ReadU32(c.A0 + 176u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(11, c.A0 + 176u, c.T3);
            mem.WriteU32(c.S0 + 12u, c.S4);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.S0 + 12u, c.S4);
            c.T5 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(13, 0, c.T5);
            c.RA = 0x8010BC28u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8010AAA4(c, m);
            // The loop state is reloaded from the block because the helper call may have changed
            // registers: the count from +16, the flag from +184, the first record from +24 and the
            // counter from +188.
            c.S1 = mem.ReadU32(c.S0 + 16u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.S0 + 16u, c.S1);
            c.S3 = mem.ReadU32(c.S0 + 184u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, c.S0 + 184u, c.S3);
            c.S2 = mem.ReadU32(c.S0 + 24u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, c.S0 + 24u, c.S2);
            c.S6 = mem.ReadU32(c.S0 + 188u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(22, c.S0 + 188u, c.S6);
            // The count is tested before each pass, so a count of 0 clears nothing. For example,
            // with count 4, the flag at zero and first words 2, 0, 2, 1, the first and third
            // records are cleared and S6 grows by 2.
            while (true)
            {
                ExecutionTrace.Block(0x8010BC38u);
                Interrupts.Poll(c, m);
                if ((int)(c.S1) <= 0)
                    break;
                bool clearSlot;
                // A non-zero flag at +184 clears the record outright. Otherwise the record is
                // cleared only when its first word equals 2.
                if (c.S3 != 0u)
                {
                    c.S7 = 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(23, 0, c.S7);
                    clearSlot = true;
                }
                else
                {
                    c.S7 = 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(23, 0, c.S7);
                    c.S4 = mem.ReadU32(c.S2 + 0u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(20, c.S2 + 0u, c.S4);
                    c.S5 = 0x2u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(21, 0, unchecked((ushort)(0x2u)), c.S5, 0x0u);
                    clearSlot = c.S4 == c.S5;
                }
                if (clearSlot)
                {
                    // Clearing means zeroing the record's first word and adding 1 to the counter
                    // in S6.
                    mem.WriteU32(c.S2 + 0u, c.S7);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(23, c.S2 + 0u, c.S7);
                    var tmp_14 = c.S6;
                    c.S6 = c.S6 + 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(22, 22, unchecked((short)(1u)), c.S6, tmp_14);
                }
                var tmp_15 = c.S1;
                c.S1 = c.S1 - 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)(-1)), c.S1, tmp_15);
                var tmp_16 = c.S2;
                c.S2 = c.S2 + 32u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, unchecked((short)(32u)), c.S2, tmp_16);
            }
        }
        c.GP = mem.ReadU32(c.S0 + 144u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(28, c.S0 + 144u, c.GP);
        c.FP = mem.ReadU32(c.S0 + 160u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(30, c.S0 + 160u, c.FP);
        c.SP = mem.ReadU32(c.S0 + 140u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(29, c.S0 + 140u, c.SP);
        // The counter is written back to +188 before func_800FB0D8 runs. The list loop reads it
        // back from there on every pass.
        mem.WriteU32(c.S0 + 188u, c.S6);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.S0 + 188u, c.S6);
        c.RA = 0x8010BC80u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // The V0 from func_800FB0D8 is taken as the head of the list.
        func_800FB0D8(c, m);
        // Stops at a null node, or when the counter at +188 is zero or below; the counter is
        // reloaded at the end of each pass, so the calls can end the walk early. Both exits leave
        // S1 holding the block's word at +28.
        while (true)
        {
            ExecutionTrace.Block(0x8010BC80u);
            Interrupts.Poll(c, m);
            if ((int)(c.S6) <= 0)
            {
                c.S1 = mem.ReadU32(c.S0 + 28u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.S0 + 28u, c.S1);
                break;
            }
            c.S1 = mem.ReadU32(c.S0 + 28u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.S0 + 28u, c.S1);
            // The current node is kept at +172 because the calls below overwrite V0. The end of
            // the pass reads it back from there to follow the node's link.
            mem.WriteU32(c.S0 + 172u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 172u, c.V0);
            if (c.V0 == 0u)
            {
                c.T4 = 0x1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(12, 0, unchecked((ushort)(0x1u)), c.T4, 0x0u);
                break;
            }
            c.T4 = 0x1u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(12, 0, unchecked((ushort)(0x1u)), c.T4, 0x0u);
            // A node is skipped when its words at +8 and +12 have no set bit in common, or when it
            // is the object saved at +8. Either way T4 becomes (word at +28 << 16) | 1.
            c.S2 = mem.ReadU32(c.V0 + 8u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, c.V0 + 8u, c.S2);
            c.S3 = mem.ReadU32(c.V0 + 12u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, c.V0 + 12u, c.S3);
            var tmp_17 = c.S1;
            c.S1 = c.S1 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(17, 17, 16, c.S1, tmp_17);
            var tmp_18 = c.S2;
            var tmp_19 = c.S3;
            c.S2 = tmp_18 & tmp_19;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(18, 18, 19, c.S2, tmp_18, tmp_19);
            c.S4 = mem.ReadU32(c.S0 + 8u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, c.S0 + 8u, c.S4);
            if (c.S2 == 0u)
            {
                var tmp_20 = c.T4;
                var tmp_21 = c.S1;
                c.T4 = tmp_20 | tmp_21;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(12, 12, 17, c.T4, tmp_20, tmp_21);
            }
            else
            {
                var tmp_22 = c.T4;
                var tmp_23 = c.S1;
                c.T4 = tmp_22 | tmp_23;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(12, 12, 17, c.T4, tmp_22, tmp_23);
                if (c.S4 != c.V0)
                {
                    // The block's word at +32 holds an address, and the node's +128 address is
                    // written through it.
                    c.S1 = mem.ReadU32(c.S0 + 32u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.S0 + 32u, c.S1);
                    var tmp_24 = c.V0;
                    c.S2 = c.V0 + 128u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 2, unchecked((short)(128u)), c.S2, tmp_24);
                    mem.WriteU32(c.S1, c.S2);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.S1, c.S2);
                    c.S3 = mem.ReadU32(c.S2 + 0u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(19, c.S2 + 0u, c.S3);
                    c.S5 = mem.ReadU32(c.S2 + 4u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(21, c.S2 + 4u, c.S5);
                    c.S6 = mem.ReadU32(c.S2 + 8u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(22, c.S2 + 8u, c.S6);
                    c.S7 = mem.ReadU32(c.S2 + 12u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(23, c.S2 + 12u, c.S7);
                    c.V1 = mem.ReadU32(c.S2 + 16u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S2 + 16u, c.V1);
                    // The five words at node+128 to +144 go into GTE control registers 0 to 4,
                    // which hold the rotation matrix used by later GTE transforms.
                    Gte.WriteControl(0, c.S3);
                    Gte.WriteControl(1, c.S5);
                    Gte.WriteControl(2, c.S6);
                    Gte.WriteControl(3, c.S7);
                    Gte.WriteControl(4, c.V1);
                    c.S3 = mem.ReadU32(c.S4 + 168u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(19, c.S4 + 168u, c.S3);
                    c.S5 = mem.ReadU32(c.S4 + 172u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(21, c.S4 + 172u, c.S5);
                    c.S7 = mem.ReadU32(c.S4 + 176u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(23, c.S4 + 176u, c.S7);
                    c.A0 = mem.ReadU32(c.V0 + 168u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.V0 + 168u, c.A0);
                    c.A1 = mem.ReadU32(c.V0 + 172u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(5, c.V0 + 172u, c.A1);
                    c.A2 = mem.ReadU32(c.V0 + 176u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(6, c.V0 + 176u, c.A2);
                    c.T0 = mem.ReadU32(c.V0 + 284u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(8, c.V0 + 284u, c.T0);
                    var tmp_25 = c.S3;
                    var tmp_26 = c.A0;
                    // A0 to A2 become the saved object's words at +168 to +176 minus the node's.
                    // For example, 500 minus 200 gives 300.
                    c.A0 = tmp_25 - tmp_26;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(4, 19, 4, c.A0, tmp_25, tmp_26);
                    var tmp_27 = c.S5;
                    var tmp_28 = c.A1;
                    c.A1 = tmp_27 - tmp_28;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(5, 21, 5, c.A1, tmp_27, tmp_28);
                    var tmp_29 = c.S7;
                    var tmp_30 = c.A2;
                    c.A2 = tmp_29 - tmp_30;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(6, 23, 6, c.A2, tmp_29, tmp_30);
                    // S7 holds the saved object pointer during the func_8010AFDC call.
                    c.S7 = c.S4;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(23, 20, c.S7);
                    c.RA = 0x8010BD1Cu;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_8010AFDC(c, m);
                    // The V0, V1 and A3 that func_8010AFDC leaves become T1 to T3 for
                    // func_8010AAA4, with T5 zero as in the first call.
                    c.T1 = c.V0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(9, 2, c.T1);
                    c.T2 = c.V1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(10, 3, c.T2);
                    c.T3 = c.A3;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(11, 7, c.T3);
                    c.T5 = 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(13, 0, c.T5);
                    c.RA = 0x8010BD30u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_8010AAA4(c, m);
                }
            }
            c.V0 = mem.ReadU32(c.S0 + 172u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 172u, c.V0);
            c.S6 = mem.ReadU32(c.S0 + 188u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(22, c.S0 + 188u, c.S6);
            // The node's word at +288 links to the next node.
            c.V0 = mem.ReadU32(c.V0 + 288u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.V0 + 288u, c.V0);
        }
        // The registers are restored from the block. The S0 slot address is computed before S0
        // itself is reloaded last, because every other load uses S0 as its base.
        c.S1 = mem.ReadU32(c.S0 + 112u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.S0 + 112u, c.S1);
        c.S2 = mem.ReadU32(c.S0 + 116u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(18, c.S0 + 116u, c.S2);
        c.S3 = mem.ReadU32(c.S0 + 120u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(19, c.S0 + 120u, c.S3);
        c.S4 = mem.ReadU32(c.S0 + 124u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(20, c.S0 + 124u, c.S4);
        c.S5 = mem.ReadU32(c.S0 + 128u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(21, c.S0 + 128u, c.S5);
        c.S6 = mem.ReadU32(c.S0 + 132u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(22, c.S0 + 132u, c.S6);
        c.S7 = mem.ReadU32(c.S0 + 136u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(23, c.S0 + 136u, c.S7);
        c.SP = mem.ReadU32(c.S0 + 140u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(29, c.S0 + 140u, c.SP);
        c.GP = mem.ReadU32(c.S0 + 144u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(28, c.S0 + 144u, c.GP);
        c.A0 = mem.ReadU32(c.S0 + 148u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S0 + 148u, c.A0);
        c.A1 = mem.ReadU32(c.S0 + 152u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, c.S0 + 152u, c.A1);
        c.RA = mem.ReadU32(c.S0 + 156u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.S0 + 156u, c.RA);
        c.FP = mem.ReadU32(c.S0 + 160u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(30, c.S0 + 160u, c.FP);
        var tmp_31 = c.S0 + 108u;
        c.S0 = mem.ReadU32(tmp_31);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, tmp_31, c.S0);
    }
}
