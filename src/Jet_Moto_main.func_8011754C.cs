/*
 * Performs one of several drawing or storing actions for the record at A1, chosen by a one-based
 * kind number read from that record. The kind is turned into a table index, a word is read from a
 * table in emulated memory, and that word is matched against fixed addresses to pick a case. Words
 * that match no case go to Dispatcher.Call. The main method saves its registers in a 56-byte stack
 * frame and keeps its A0 and A2 arguments in S1 and S2. The private helpers share state only
 * through CpuContext registers and the stack slots at SP+16 and SP+20, so the order in which they
 * are called matters. When Pgxp.CpuTracking is on, register and memory steps are mirrored to
 * PgxpCpu.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// A0 is a base structure that all offsets below are added to, A1 is the record being handled,
    /// and A2 is a position block. The method returns without acting when the record's kind is
    /// unknown or out of range.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8011754C(CpuContext c, IMemory m)
    {
        // The cast requires the memory to be a PSMemory; any other IMemory makes it throw
        // InvalidCastException.
        var rdram = (PSMemory)m;
        ExecutionTrace.Enter(2148627788u);
        var ADDR = c.SP;
        // Frame layout: S0 at SP+24, S1 through S6 at SP+28 to SP+48, and RA at SP+52. SP+16 and
        // SP+20 are left free as outgoing stack-argument slots, which the helpers fill.
        c.SP = c.SP - (uint)56;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-56), c.SP, ADDR);
        rdram.WriteU32(c.SP + 28, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 28u, c.S1);
        c.S1 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, c.S1);
        rdram.WriteU32(c.SP + 52, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 52u, c.RA);
        rdram.WriteU32(c.SP + 48, c.S6);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP + 48u, c.S6);
        rdram.WriteU32(c.SP + 44, c.S5);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 44u, c.S5);
        rdram.WriteU32(c.SP + 40, c.S4);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 40u, c.S4);
        rdram.WriteU32(c.SP + 36, c.S3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 36u, c.S3);
        rdram.WriteU32(c.SP + 32, c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 32u, c.S2);
        rdram.WriteU32(c.SP + 24, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 24u, c.S0);
        // The record's first byte decides where the kind comes from. With 9 it is read from the
        // halfword at A1+4; with 0 it is read from the halfword at A1+20. Any other byte leaves V1
        // at 0xFFFFFFFF, so the method returns having done nothing.
        c.V0 = rdram.ReadU8(c.A1);
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        c.S2 = c.A2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(18, 6, c.S2);
        c.V1 = 9;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (ushort)9, c.V1, 0u);
        var previous = c.V0;
        c.V0 = c.V0 & (uint)(255);
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)255, c.V0, previous);
        if (c.V0 != c.V1)
        {
            c.A0 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
            c.V0 = rdram.ReadU8(c.A1);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            previous = c.A0;
            // 0 - 1 wraps to 0xFFFFFFFF, which is the default index that fails the range test.
            c.V1 = c.A0 - 1;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 4, (short)(-1), c.V1, previous);
            if (c.V0 == 0u)
            {
                var address = c.A1 + 20u;
                // ReadU16 zero-extends and the 65535 mask keeps 16 bits. Subtracting 1 turns the
                // one-based kind into a table index, so a stored 0 wraps to 0xFFFFFFFF and is
                // rejected.
                c.V0 = rdram.ReadU16(address);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, address, c.V0);
                previous = c.V0;
                c.A0 = c.V0 & 65535u;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(4, 2, (ushort)65535, c.A0, previous);
                previous = c.A0;
                c.V1 = c.A0 - 1;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 4, (short)(-1), c.V1, previous);
            }
        }
        else
        {
            c.A0 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
            var address = c.A1 + 4u;
            c.V0 = rdram.ReadU16(address);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, address, c.V0);
            previous = c.V0;
            c.A0 = c.V0 & 65535u;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(4, 2, (ushort)65535, c.A0, previous);
            previous = c.A0;
            c.V1 = c.A0 - 1;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 4, (short)(-1), c.V1, previous);
        }
        previous = c.V1;
        // The unsigned compare accepts only indices 0 to 5. For example, a halfword of 3 gives V1
        // = 2, which is in range, and V0 = 8 after the shift.
        c.V0 = c.V1 < 6u ? 1u : 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 3, (ushort)6, c.V0, previous);
        var inRange = c.V0 != 0u;
        previous = c.V1;
        // This is the byte offset into the table of 4-byte entries. It is computed before the
        // range test but is only used when the index is in range.
        c.V0 = c.V1 << 2;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 2, c.V0, previous);
        if (!inRange)
        {
            RestoreFrame56(c, rdram);
            return;
        }
        // entry = 2148401152 + 4*index - 4528. For index 2 that is 2148401152 + 8 - 4528 =
        // 2148396632.
        c.At = 2148401152u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        var high = c.At;
        previous = c.V0;
        c.At = high + previous;
        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, high, previous);
        var entry = c.At - 4528u;
        c.V0 = rdram.ReadU32(entry);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, entry, c.V0);
        // The loaded word is never called directly by any listed case; each case reproduces its
        // action inline.
        switch (c.V0)
        {
            // For the ten cases of this shape, the helpers load two stack arguments, set A0 = S1 +
            // offset and A2 = variant, and call func_801141C0 with A3 = S2. They then break to
            // RestoreFrame56.
            case 0x801175DCu:
                LoadScreenOrigin(c, rdram);
                SelectDrawTarget(c, 5216u, 0u);
                DrawAt(c, m, rdram, 2148628076u, false);
                break;
            case 0x801175F8u:
                LoadScreenOrigin(c, rdram);
                SelectDrawTarget(c, 5216u, 1u);
                DrawAt(c, m, rdram, 2148628076u, false);
                break;
            case 0x80117610u:
                LoadScreenOrigin(c, rdram);
                SelectDrawTarget(c, 5216u, 2u);
                DrawAt(c, m, rdram, 2148628076u, false);
                break;
            case 0x8011762Cu:
                LoadScreenOrigin(c, rdram);
                SelectDrawTarget(c, 5004u, 0u);
                DrawAt(c, m, rdram, 2148628076u, false);
                break;
            case 0x80117648u:
                LoadScreenOrigin(c, rdram);
                SelectDrawTarget(c, 5004u, 1u);
                DrawAt(c, m, rdram, 2148628076u, false);
                break;
            case 0x80117674u:
            {
                // func_801135B0 receives the incoming record as A0 and the first of two 20-byte
                // table entries (S1+4460, S1+4480) as A1. A2 is 2, equal to the number of sprites
                // placed per pass below.
                c.A0 = c.A1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 5, c.A0);
                previous = c.S1;
                c.A1 = c.S1 + 4460;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 17, (short)4460, c.A1, previous);
                c.A2 = 2;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)2, c.A2, 0u);
                c.RA = 2148628100u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_801135B0(c, m);
                // After this call, S4 counts passes and S0 walks records starting at S1 in
                // 2220-byte steps.
                InitPanelLoop(c);
                // The body runs exactly twice. FinishPanel returns true after the first pass (S4 =
                // 1) and false after the second (S4 = 2). The trailing AdvancePanel leaves S0 at
                // S1+4440.
                while (true)
                {
                    ExecutionTrace.Block(2148628120u);
                    Interrupts.Poll(c, m);
                    // Each sprite record starts 12 bytes below the draw-mode argument: offset 52
                    // pairs with the sprite at S0+40, and offset 84 with the sprite at S0+72.
                    PrepareDrawMode(c, m, rdram, 52u, 2148628164u);
                    PrepareDrawMode(c, m, rdram, 84u, 2148628208u);
                    PlaceSprite(c, rdram, c.S0 + 40u, c.S1 + 4460u, c.S2);
                    // V0 still holds the halfword that PlaceSprite read from table+6, and it is
                    // stored at sprite+10. FinishPanel does the same for the second sprite at
                    // S0+82.
                    rdram.WriteU16(c.S0 + 50, (ushort)(c.V0 & 0xFFFF));
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S0 + 50u, c.V0);
                    PlaceSprite(c, rdram, c.S0 + 72u, c.S1 + 4480u, c.S2);
                    if (!FinishPanel(c, rdram, c.S0 + 82u)) break;
                    AdvancePanel(c);
                }
                AdvancePanel(c);
                break;
            }
            case 0x801179C0u:
                LoadScreenOrigin(c, rdram);
                SelectDrawTarget(c, 5644u, 0u);
                DrawAt(c, m, rdram, 2148629072u, false);
                break;
            case 0x801179DCu:
                LoadScreenOrigin(c, rdram);
                SelectDrawTarget(c, 5644u, 1u);
                DrawAt(c, m, rdram, 2148629072u, false);
                break;
            case 0x801179F4u:
                LoadScreenOrigin(c, rdram);
                SelectDrawTarget(c, 5644u, 2u);
                DrawAt(c, m, rdram, 2148629072u, false);
                break;
            case 0x80117A10u:
                LoadScreenOrigin(c, rdram);
                SelectDrawTarget(c, 5432u, 0u);
                DrawAt(c, m, rdram, 2148629072u, false);
                break;
            case 0x80117A2Cu:
                LoadScreenOrigin(c, rdram);
                SelectDrawTarget(c, 5432u, 1u);
                DrawAt(c, m, rdram, 2148629072u, false);
                break;
            case 0x80117A58u:
            {
                // Same as the two-sprite case, but with three 20-byte table entries (S1+4500,
                // +4520, +4540), A2 = 3, and draw-mode offsets 116, 148 and 180 paired with
                // sprites at 104, 136 and 168.
                c.A0 = c.A1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 5, c.A0);
                previous = c.S1;
                c.A1 = c.S1 + 4500;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 17, (short)4500, c.A1, previous);
                c.A2 = 3;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)3, c.A2, 0u);
                c.RA = 2148629096u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_801135B0(c, m);
                InitPanelLoop(c);
                while (true)
                {
                    ExecutionTrace.Block(2148629116u);
                    Interrupts.Poll(c, m);
                    PrepareDrawMode(c, m, rdram, 116u, 2148629160u);
                    PrepareDrawMode(c, m, rdram, 148u, 2148629204u);
                    PrepareDrawMode(c, m, rdram, 180u, 2148629248u);
                    PlaceSprite(c, rdram, c.S0 + 104u, c.S1 + 4500u, c.S2);
                    rdram.WriteU16(c.S0 + 114, (ushort)(c.V0 & 0xFFFF));
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S0 + 114u, c.V0);
                    PlaceSprite(c, rdram, c.S0 + 136u, c.S1 + 4520u, c.S2);
                    rdram.WriteU16(c.S0 + 146, (ushort)(c.V0 & 0xFFFF));
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S0 + 146u, c.V0);
                    PlaceSprite(c, rdram, c.S0 + 168u, c.S1 + 4540u, c.S2);
                    if (!FinishPanel(c, rdram, c.S0 + 178u)) break;
                    AdvancePanel(c);
                }
                AdvancePanel(c);
                break;
            }
            case 0x80117E38u:
                // These three cases only store the incoming A1 into a word of the S1 structure, at
                // offsets 5868, 5864 and 6296 respectively, and then return.
                rdram.WriteU32(c.S1 + 5868, c.A1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.S1 + 5868u, c.A1);
                RestoreFrame64(c, rdram);
                return;
            case 0x80117E44u:
                rdram.WriteU32(c.S1 + 5864, c.A1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.S1 + 5864u, c.A1);
                RestoreFrame64(c, rdram);
                return;
            case 0x80117E50u:
                rdram.WriteU32(c.S1 + 6296, c.A1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.S1 + 6296u, c.A1);
                RestoreFrame64(c, rdram);
                return;
            case 0x80117E5Cu:
                // These are like the first group of cases, except that A3 comes from S6 instead of
                // S2.
                LoadScreenOrigin(c, rdram);
                SelectDrawTarget(c, 5872u, 0u);
                DrawAt(c, m, rdram, 2148630172u, true);
                RestoreFrame64(c, rdram);
                return;
            case 0x80117E78u:
                LoadScreenOrigin(c, rdram);
                SelectDrawTarget(c, 5872u, 1u);
                DrawAt(c, m, rdram, 2148630172u, true);
                RestoreFrame64(c, rdram);
                return;
            case 0x80117EA4u:
            {
                // A1 = S1 + 20*S0 + 4420, using S0 as the caller left it. For S0 = 2 this is
                // S1+4460.
                c.A0 = c.A1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 5, c.A0);
                previous = c.S0;
                c.A1 = c.S0 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 16, 2, c.A1, previous);
                var left = c.A1;
                var right = c.S0;
                c.A1 = left + right;
                if (Pgxp.CpuTracking) PgxpCpu.Add(5, 5, 16, c.A1, left, right);
                previous = c.A1;
                c.A1 = c.A1 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 2, c.A1, previous);
                previous = c.A1;
                c.A1 = c.A1 + 4420;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)4420, c.A1, previous);
                left = c.S1;
                right = c.A1;
                c.A1 = left + right;
                if (Pgxp.CpuTracking) PgxpCpu.Add(5, 17, 5, c.A1, left, right);
                c.A2 = 1;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)1, c.A2, 0u);
                c.RA = 2148630212u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_801135B0(c, m);
                // S7 plays the role that S3 has in InitPanelLoop. S5 = 32*S0 and FP = S5 - 32. S2
                // = S1 + 20*(S0-7), so S2+4560 is the same entry as A1 above: for S0 = 2, -140 +
                // 4560 = 4420 + 40.
                c.S4 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(20, 0, c.S4);
                c.S7 = 128;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(23, 0, (ushort)128, c.S7, 0u);
                previous = c.S0;
                c.S5 = c.S0 << 5;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(21, 16, 5, c.S5, previous);
                previous = c.S5;
                c.FP = c.S5 - 32;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(30, 21, (short)(-32), c.FP, previous);
                previous = c.S0;
                c.V1 = c.S0 - 7;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 16, (short)(-7), c.V1, previous);
                previous = c.V1;
                c.V0 = c.V1 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 2, c.V0, previous);
                left = c.V0;
                right = c.V1;
                c.V0 = left + right;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, left, right);
                previous = c.V0;
                c.V0 = c.V0 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, previous);
                left = c.S1;
                right = c.V0;
                c.S2 = left + right;
                if (Pgxp.CpuTracking) PgxpCpu.Add(18, 17, 2, c.S2, left, right);
                c.S3 = c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(19, 17, c.S3);
                left = c.S3;
                right = c.FP;
                c.A0 = left + right;
                if (Pgxp.CpuTracking) PgxpCpu.Add(4, 19, 30, c.A0, left, right);
                // The loop runs twice, with S3 at S1 and then at S1+2220. The new S0 is S3 + 32*S0
                // (the caller's S0), and A0 = S3 + FP + 20 equals the new S0 minus 12. As a
                // result, the style bytes at new S0 -29 to -25 sit at A0-17 to A0-13, the same
                // layout that PrepareDrawMode writes, and the sprite at new S0 -24 is A0-12.
                while (true)
                {
                    ExecutionTrace.Block(2148630256u);
                    Interrupts.Poll(c, m);
                    previous = c.A0;
                    c.A0 = c.A0 + 20;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)20, c.A0, previous);
                    c.A1 = 0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                    c.A2 = 0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                    c.A3 = 0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
                    left = c.S5;
                    right = c.S3;
                    c.S0 = left + right;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(16, 21, 19, c.S0, left, right);
                    c.V0 = 4;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)4, c.V0, 0u);
                    rdram.WriteU8(c.S0 - 29, (byte)(c.V0 & 0xFF));
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 - 29u, c.V0);
                    c.V0 = 100;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)100, c.V0, 0u);
                    rdram.WriteU8(c.S0 - 25, (byte)(c.V0 & 0xFF));
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 - 25u, c.V0);
                    rdram.WriteU8(c.S0 - 28, (byte)(c.S7 & 0xFF));
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 - 28u, c.S7);
                    rdram.WriteU8(c.S0 - 27, (byte)(c.S7 & 0xFF));
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 - 27u, c.S7);
                    rdram.WriteU8(c.S0 - 26, (byte)(c.S7 & 0xFF));
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 - 26u, c.S7);
                    // SP+16 is zeroed as the stack argument for SetDrawMode.
                    rdram.WriteU32(c.SP + 16, 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 16u, 0u);
                    c.RA = 2148630312u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    SetDrawMode(c, m);
                    PlaceSprite(c, rdram, c.S0 - 24u, c.S2 + 4560u, c.S6);
                    previous = c.S3;
                    c.S3 = c.S3 + 2220;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, (short)2220, c.S3, previous);
                    previous = c.S4;
                    c.S4 = c.S4 + 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 20, (short)1, c.S4, previous);
                    // This writes the table+6 halfword left in V0 by PlaceSprite into sprite+10
                    // (new S0 - 14).
                    rdram.WriteU16(c.S0 - 14, (ushort)(c.V0 & 0xFFFF));
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S0 - 14u, c.V0);
                    previous = c.S4;
                    // S4 reaches 2 after the second pass, which ends the loop.
                    c.V0 = (uint)((int)c.S4 < 2 ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 20, (short)2, c.V0, previous);
                    if (c.V0 == 0u) break;
                    left = c.S3;
                    right = c.FP;
                    c.A0 = left + right;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(4, 19, 30, c.A0, left, right);
                }
                left = c.S3;
                right = c.FP;
                c.A0 = left + right;
                if (Pgxp.CpuTracking) PgxpCpu.Add(4, 19, 30, c.A0, left, right);
                RestoreFrame64(c, rdram);
                return;
            }
            case 0x80117FACu:
                RestoreFrame64(c, rdram);
                return;
            // The table word matches no case, so control passes to Dispatcher.Call with that
            // address, and the method returns right after.
            default:
                Dispatcher.Call(c, m, c.V0);
                return;
        }
        // Only the cases that break reach this point: the ten draw cases and the two panel loops.
        RestoreFrame56(c, rdram);
    }

    /// <summary>
    /// Puts the word at S1+7300 into stack slot SP+16 and leaves the word at S1+7304 in V0. DrawAt
    /// stores that V0 into SP+20, so nothing called between the two may change V0.
    /// </summary>
    private static void LoadScreenOrigin(CpuContext c, PSMemory rdram)
    {
        var address = c.S1 + 7300u;
        c.V0 = rdram.ReadU32(address);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, address, c.V0);
        rdram.WriteU32(c.SP + 16, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0);
        address = c.S1 + 7304u;
        c.V0 = rdram.ReadU32(address);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, address, c.V0);
    }

    /// <summary>
    /// Sets A0 and A2 for func_801141C0 while A1 stays the incoming record. The Pgxp branch records
    /// a zero variant as a move from register 0 and any other variant as an ori.
    /// </summary>
    private static void SelectDrawTarget(CpuContext c, uint offset, uint variant)
    {
        var previous = c.S1;
        c.A0 = c.S1 + offset;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 17, (short)offset, c.A0, previous);
        c.A2 = variant;
        if (Pgxp.CpuTracking)
        {
            if (variant == 0u) PgxpCpu.Move(6, 0, c.A2);
            else PgxpCpu.Ori(6, 0, (ushort)variant, c.A2, 0u);
        }
    }

    /// <summary>
    /// Finishes the argument set for func_801141C0. A3 is either the saved third argument (S2) or
    /// S6, and SP+20 gets V0. RA is set to the given return address before the call.
    /// </summary>
    private static void DrawAt(CpuContext c, IMemory m, PSMemory rdram, uint returnAddress, bool targetFromS6)
    {
        if (targetFromS6)
        {
            c.A3 = c.S6;
            if (Pgxp.CpuTracking) PgxpCpu.Move(7, 22, c.A3);
        }
        else
        {
            c.A3 = c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(7, 18, c.A3);
        }
        rdram.WriteU32(c.SP + 20, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 20u, c.V0);
        c.RA = returnAddress;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_801141C0(c, m);
    }

    /// <summary>
    /// Loads the byte values that PrepareDrawMode writes (4, 100 and 128) and zeroes the pass
    /// counter. After this call, S3, S5 and S6 no longer hold the caller's values.
    /// </summary>
    private static void InitPanelLoop(CpuContext c)
    {
        c.S4 = 0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(20, 0, c.S4);
        c.S6 = 4;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(22, 0, (ushort)4, c.S6, 0u);
        c.S5 = 100;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(21, 0, (ushort)100, c.S5, 0u);
        c.S3 = 128;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(19, 0, (ushort)128, c.S3, 0u);
        c.S0 = c.S1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 17, c.S0);
    }

    /// <summary>
    /// Sets A0 = S0 + offset and clears A1 to A3. It writes S6 at A0-17, S5 at A0-13, and S3 at
    /// A0-16 to A0-14, zeroes SP+16, and then calls SetDrawMode. It depends on InitPanelLoop having
    /// set S3, S5 and S6 first.
    /// </summary>
    private static void PrepareDrawMode(CpuContext c, IMemory m, PSMemory rdram, uint offset, uint returnAddress)
    {
        var previous = c.S0;
        c.A0 = c.S0 + offset;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, (short)offset, c.A0, previous);
        c.A1 = 0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        c.A2 = 0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
        c.A3 = 0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
        var mode = c.A0;
        rdram.WriteU8(mode - 17, (byte)(c.S6 & 0xFF));
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(mode - 17u, c.S6);
        rdram.WriteU8(mode - 13, (byte)(c.S5 & 0xFF));
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(mode - 13u, c.S5);
        rdram.WriteU8(mode - 16, (byte)(c.S3 & 0xFF));
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(mode - 16u, c.S3);
        rdram.WriteU8(mode - 15, (byte)(c.S3 & 0xFF));
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(mode - 15u, c.S3);
        rdram.WriteU8(mode - 14, (byte)(c.S3 & 0xFF));
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(mode - 14u, c.S3);
        rdram.WriteU32(c.SP + 16, 0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 16u, 0u);
        c.RA = returnAddress;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        SetDrawMode(c, m);
    }

    /// <summary>
    /// The sprite's bytes 4 and 5 take the low bytes of table[0] and table[2]. X = ((pos[0] +
    /// table[12]) &gt;&gt; 5) + word at S1+7300, stored at sprite+0. For example, 320 + 0 gives 10,
    /// and with 160 that is 170.
    /// </summary>
    private static void PlaceSprite(CpuContext c, PSMemory rdram, uint sprite, uint table, uint position)
    {
        c.V0 = rdram.ReadU16(table);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, table, c.V0);
        rdram.WriteU8(sprite + 4, (byte)(c.V0 & 0xFF));
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(sprite + 4u, c.V0);
        c.V0 = rdram.ReadU16(table + 2);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, table + 2u, c.V0);
        rdram.WriteU8(sprite + 5, (byte)(c.V0 & 0xFF));
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(sprite + 5u, c.V0);
        c.V0 = rdram.ReadU32(position);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, position, c.V0);
        c.V1 = rdram.ReadU32(table + 12);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, table + 12u, c.V1);
        c.A0 = rdram.ReadU32(c.S1 + 7300);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S1 + 7300u, c.A0);
        var left = c.V0;
        var right = c.V1;
        c.V0 = left + right;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, left, right);
        left = c.V0;
        // The shift is arithmetic, so negative sums keep their sign: -64 >> 5 = -2.
        c.V0 = (uint)((int)c.V0 >> 5);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 5, c.V0, left);
        left = c.V0;
        right = c.A0;
        c.V0 = left + right;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, left, right);
        rdram.WriteU16(sprite, (ushort)(c.V0 & 0xFFFF));
        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, sprite, c.V0);
        c.V1 = rdram.ReadU32(c.S1 + 7304);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S1 + 7304u, c.V1);
        c.V0 = rdram.ReadU32(position + 8);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, position + 8u, c.V0);
        c.A0 = rdram.ReadU32(table + 16);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, table + 16u, c.A0);
        c.A1 = rdram.ReadU32(c.S1 + 7304);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, c.S1 + 7304u, c.A1);
        left = c.V1;
        // Y = 2*o - (((pos[8] + table[16]) >> 5) + o), which equals o - d, where o is the word at
        // S1+7304. For example, o = 120 and d = 640 >> 5 = 20 gives 240 - 140 = 100, stored at
        // sprite+2.
        c.V1 = c.V1 << 1;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 1, c.V1, left);
        left = c.V0;
        right = c.A0;
        c.V0 = left + right;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, left, right);
        left = c.V0;
        c.V0 = (uint)((int)c.V0 >> 5);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 5, c.V0, left);
        left = c.V0;
        right = c.A1;
        c.V0 = left + right;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 5, c.V0, left, right);
        left = c.V1;
        right = c.V0;
        c.V1 = left - right;
        if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, left, right);
        rdram.WriteU16(sprite + 2, (ushort)(c.V1 & 0xFFFF));
        if (Pgxp.CpuTracking) PgxpCpu.Sh(3, sprite + 2u, c.V1);
        c.V0 = rdram.ReadU16(table + 4);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, table + 4u, c.V0);
        rdram.WriteU16(sprite + 8, (ushort)(c.V0 & 0xFFFF));
        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, sprite + 8u, c.V0);
        c.V0 = rdram.ReadU16(table + 6);
        // The method ends with the halfword at table+6 in V0, which every caller stores at
        // sprite+10. It also overwrites V1, A0 and A1.
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, table + 6u, c.V0);
    }

    /// <summary>
    /// Counts a finished pass, writes the table+6 halfword from V0 to lastField, and returns true
    /// while fewer than 2 passes are done.
    /// </summary>
    private static bool FinishPanel(CpuContext c, PSMemory rdram, uint lastField)
    {
        var previous = c.S4;
        c.S4 = c.S4 + 1;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 20, (short)1, c.S4, previous);
        rdram.WriteU16(lastField, (ushort)(c.V0 & 0xFFFF));
        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, lastField, c.V0);
        previous = c.S4;
        c.V0 = (uint)((int)c.S4 < 2 ? 1 : 0);
        if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 20, (short)2, c.V0, previous);
        return c.V0 != 0u;
    }

    /// <summary>
    /// Consecutive records are 2220 bytes apart. The EA4 loop steps S3 by the same stride.
    /// </summary>
    private static void AdvancePanel(CpuContext c)
    {
        var previous = c.S0;
        c.S0 = c.S0 + 2220;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)2220, c.S0, previous);
    }

    /// <summary>
    /// Reverses the prologue: it reloads RA and S0 to S6 from the same slots and then releases the
    /// 56 bytes.
    /// </summary>
    private static void RestoreFrame56(CpuContext c, PSMemory rdram)
    {
        c.RA = rdram.ReadU32(c.SP + 52);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 52u, c.RA);
        c.S6 = rdram.ReadU32(c.SP + 48);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(22, c.SP + 48u, c.S6);
        c.S5 = rdram.ReadU32(c.SP + 44);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(21, c.SP + 44u, c.S5);
        c.S4 = rdram.ReadU32(c.SP + 40);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(20, c.SP + 40u, c.S4);
        c.S3 = rdram.ReadU32(c.SP + 36);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(19, c.SP + 36u, c.S3);
        c.S2 = rdram.ReadU32(c.SP + 32);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(18, c.SP + 32u, c.S2);
        c.S1 = rdram.ReadU32(c.SP + 28);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 28u, c.S1);
        c.S0 = rdram.ReadU32(c.SP + 24);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 24u, c.S0);
        var previous = c.SP;
        c.SP = c.SP + 56;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)56, c.SP, previous);
    }

    /// <summary>
    /// Reloads RA from SP+60, FP from SP+56, S7 from SP+52 and S6 to S0 from SP+48 to SP+24, and
    /// then adds 64 to SP.
    /// </summary>
    private static void RestoreFrame64(CpuContext c, PSMemory rdram)
    {
        c.RA = rdram.ReadU32(c.SP + 60);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 60u, c.RA);
        c.FP = rdram.ReadU32(c.SP + 56);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(30, c.SP + 56u, c.FP);
        c.S7 = rdram.ReadU32(c.SP + 52);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(23, c.SP + 52u, c.S7);
        c.S6 = rdram.ReadU32(c.SP + 48);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(22, c.SP + 48u, c.S6);
        c.S5 = rdram.ReadU32(c.SP + 44);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(21, c.SP + 44u, c.S5);
        c.S4 = rdram.ReadU32(c.SP + 40);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(20, c.SP + 40u, c.S4);
        c.S3 = rdram.ReadU32(c.SP + 36);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(19, c.SP + 36u, c.S3);
        c.S2 = rdram.ReadU32(c.SP + 32);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(18, c.SP + 32u, c.S2);
        c.S1 = rdram.ReadU32(c.SP + 28);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 28u, c.S1);
        c.S0 = rdram.ReadU32(c.SP + 24);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 24u, c.S0);
        var previous = c.SP;
        c.SP = c.SP + 64;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)64, c.SP, previous);
    }
}
