/*
 * Moves a selection through a cyclic list, or confirms the current entry, for the structure whose
 * address arrives in A0. The code is written as MIPS-style register operations over CpuContext and
 * PSMemory. The word at offset +20 of that structure is passed to every list helper:
 * InvokeSecondSubroutine returns the entry count and func_801373E8 returns the current index. If
 * the flag word at +32 is set, the call only runs two follow-up helpers and clears the flag.
 * Otherwise a series of func_800EF9D8 queries chooses between stepping forward, stepping backward
 * or confirming the entry. Steps wrap modulo the count and skip entries that an optional callback
 * at +28 rejects, and confirming sets +32 so the next call takes the follow-up branch.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ProcessEntryList(CpuContext c, IMemory m)
    {
        // The interface is cast to PSMemory for direct word access, so passing any other IMemory
        // implementation throws InvalidCastException here.
        var ram = (PSMemory)m;
        // Records entry into the routine under its MIPS address for execution tracing.
        ExecutionTrace.Enter(0x80137428);
        uint tmp;
        uint v;
        bool stepped;
        // wrapped records whether a step crossed the list boundary relative to the starting index.
        // stepped records whether a forward or backward step ran, as opposed to the confirm
        // checks.
        bool wrapped = false;
    // 0x80137428 prologue: addiu $sp, $sp, -0x28
        {
            // Allocates a 40-byte frame whose slots 16 through 36 hold S0–S4 and RA until the
            // epilogue. Each PGXP call mirrors the register operation beside it only while CPU
            // tracking is on, and keeps the shadow values in step with the real registers.
            uint oldSp = c.SP;
            c.SP = c.SP - 40u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-40), c.SP, oldSp);
        }
        ram.WriteU32(c.SP + 16, c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
        // S0 keeps the structure pointer for the whole routine, because A0 is reloaded before
        // every call and the callees may change it.
        c.S0 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
        ram.WriteU32(c.SP + 36, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 36, c.RA);
        ram.WriteU32(c.SP + 32, c.S4); if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 32, c.S4);
        ram.WriteU32(c.SP + 28, c.S3); if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 28, c.S3);
        ram.WriteU32(c.SP + 24, c.S2); if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 24, c.S2);
        ram.WriteU32(c.SP + 20, c.S1); if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20, c.S1);
        // InvokeSecondSubroutine receives the +20 word, and its V0 result is kept in S1 as the
        // entry count used as the divisor in every step.
        tmp = c.S0 + 20u;
        c.A0 = ram.ReadU32(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, tmp, c.A0);
        c.RA = 0x80137454u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        InvokeSecondSubroutine(c, m);
        tmp = c.S0 + 20u;
        c.A0 = ram.ReadU32(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, tmp, c.A0);
        c.S1 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(17, 2, c.S1);
        c.RA = 0x80137460u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // func_801373E8 returns the current index, which S3 keeps as the starting point for wrap
        // tests and for restoring the selection.
        func_801373E8(c, m);
        tmp = c.S0 + 32u;
        c.V1 = ram.ReadU32(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, tmp, c.V1);
        c.S4 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(20, 0, c.S4);
        c.S3 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(19, 2, c.S3);
        // A nonzero +32 word means the previous call confirmed an entry. This branch runs
        // func_801372F8 on the +20 word, clears the flag and calls func_800EF958, with no
        // navigation on this call.
        if (c.V1 != 0u)
        {
            tmp = c.S0 + 20u;
            c.A0 = ram.ReadU32(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, tmp, c.A0);
            c.RA = 0x8013747Cu; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_801372F8(c, m);
            ram.WriteU32(c.S0 + 32, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 32, 0u);
            c.RA = 0x80137488u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800EF958(c, m);
        }
        else
        {
            // S2 becomes 1 when func_800EF9D8 returns a nonzero low byte for argument 3, or
            // failing that for argument 10, each with A1 = 0. Only the low byte is tested, so a
            // result of 0x100 counts as zero.
            c.S2 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(18, 0, c.S2);
            tmp = 0u; c.A0 = 3u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 3, c.A0, tmp);
            c.A1 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            c.RA = 0x801374A0u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800EF9D8(c, m);
            tmp = c.V0; c.V0 = c.V0 & 0xFFu; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 0xFF, c.V0, tmp);
            if (c.V0 != 0u)
            {
                tmp = 0u; c.A0 = 10u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 10, c.A0, tmp);
            }
            else
            {
                tmp = 0u; c.A0 = 10u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 10, c.A0, tmp);
                c.A1 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                c.RA = 0x801374B4u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800EF9D8(c, m);
                tmp = c.V0; c.V0 = c.V0 & 0xFFu; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 0xFF, c.V0, tmp);
            }
            if (c.V0 != 0u)
            {
                tmp = 0u; c.S2 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(18, 0, 1, c.S2, tmp);
            }
            // Forward step: the current index is advanced by one, wrapping modulo the count.
            if (c.S2 != 0u)
            {
                tmp = 0u; c.A0 = 2u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 2, c.A0, tmp);
                tmp = c.S0 + 20u;
                c.A0 = ram.ReadU32(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, tmp, c.A0);
                c.RA = 0x801374D8u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_801373E8(c, m);
                // The target index is (current + 1) mod count, using signed division with the
                // remainder in HI. For example, with count 5 and current 4, 5 mod 5 gives 0.
                tmp = c.V0; c.V0 = c.V0 + 1u; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)1, c.V0, tmp);
                { uint rs = c.V0; uint rt = c.S1; if (rt != 0) { if (rs == 0x80000000u && rt == 0xFFFFFFFFu) { c.LO = 0x80000000u; c.HI = 0u; } else { c.LO = (uint)((int)rs / (int)rt); c.HI = (uint)((int)rs % (int)rt); } } }
                if (Pgxp.CpuTracking) PgxpCpu.Div(2, 17, c.HI, c.LO, c.V0, c.S1, true);
                // A count of 0 leaves HI and LO unchanged and raises a BIOS break. The At
                // comparisons also raise a break for 0x80000000 divided by -1, where LO was set to
                // 0x80000000 and HI to 0.
                if (c.S1 == 0u) { Bios.Break(c, m); }
                c.At = 0xFFFFFFFFu; if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                if (c.S1 != c.At)
                {
                    c.At = 0x80000000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                }
                else
                {
                    c.At = 0x80000000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At); if (c.V0 == c.At) { Bios.Break(c, m); }
                }
                // The remainder becomes A1, the target index handed with the +20 word to
                // DecodeBlockPair.
                c.A1 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(5, c.A1, c.HI);
                tmp = c.S0 + 20u;
                c.A0 = ram.ReadU32(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, tmp, c.A0);
                c.RA = 0x80137514u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                DecodeBlockPair(c, m);
                tmp = c.S0 + 28u;
                c.V0 = ram.ReadU32(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp, c.V0);
                // A nonzero +28 word is a callback address, called through the dispatcher with the
                // current index. A zero result steps forward again and decodes, and a nonzero
                // result ends the loop. Since that is the only exit, the callback has to accept
                // some entry.
                if (c.V0 != 0u)
                {
                    while (true)
                    {
                        ExecutionTrace.Block(0x80137524);
                        // Polling inside the loop lets interrupt-driven state advance while it
                        // repeats.
                        Interrupts.Poll(c, m);
                        tmp = c.S0 + 20u;
                        c.A0 = ram.ReadU32(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, tmp, c.A0);
                        c.RA = 0x80137530u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_801373E8(c, m);
                        tmp = c.S0 + 28u;
                        c.V1 = ram.ReadU32(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, tmp, c.V1);
                        c.A0 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
                        // Dispatcher.Call runs the recompiled code found at the address in V1,
                        // with RA set so it returns here.
                        c.RA = 0x80137540u; Dispatcher.Call(c, m, c.V1);
                        if (c.V0 != 0u) break;
                        tmp = c.S0 + 20u;
                        c.A0 = ram.ReadU32(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, tmp, c.A0);
                        c.RA = 0x80137554u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_801373E8(c, m);
                        tmp = c.V0; c.V0 = c.V0 + 1u; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)1, c.V0, tmp);
                        { uint rs = c.V0; uint rt = c.S1; if (rt != 0) { if (rs == 0x80000000u && rt == 0xFFFFFFFFu) { c.LO = 0x80000000u; c.HI = 0u; } else { c.LO = (uint)((int)rs / (int)rt); c.HI = (uint)((int)rs % (int)rt); } } }
                        if (Pgxp.CpuTracking) PgxpCpu.Div(2, 17, c.HI, c.LO, c.V0, c.S1, true);
                        if (c.S1 == 0u) { Bios.Break(c, m); }
                        c.At = 0xFFFFFFFFu; if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                        if (c.S1 != c.At)
                        {
                            c.At = 0x80000000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        }
                        else
                        {
                            c.At = 0x80000000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At); if (c.V0 == c.At) { Bios.Break(c, m); }
                        }
                        c.A1 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(5, c.A1, c.HI);
                        tmp = c.S0 + 20u;
                        c.A0 = ram.ReadU32(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, tmp, c.A0);
                        c.RA = 0x80137590u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        DecodeBlockPair(c, m);
                    }
                }
                // Wrap detection runs only when the +24 word is zero; otherwise wrapped stays
                // false. A forward step wraps when the new index is below the start, compared
                // signed: with count 5, start 4 and new index 0, wrapped becomes true.
                tmp = c.S0 + 24u;
                c.V0 = ram.ReadU32(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp, c.V0);
                if (c.V0 == 0u)
                {
                    tmp = c.S0 + 20u;
                    c.A0 = ram.ReadU32(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, tmp, c.A0);
                    c.RA = 0x801375B4u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_801373E8(c, m);
                    tmp = c.V0; v = c.S3; c.V0 = (uint)((int)tmp < (int)v ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 19, c.V0, tmp, v);
                    wrapped = c.V0 != 0u;
                }
                stepped = true;
            }
            else
            {
                // func_800EF9D8(2, 0) decides whether to step backward. A zero low byte leads to
                // the confirm checks, with A0 and S2 both left at 0.
                tmp = 0u; c.A0 = 2u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 2, c.A0, tmp);
                c.S2 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(18, 0, c.S2);
                c.A1 = c.S2; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
                c.RA = 0x801375D4u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800EF9D8(c, m);
                tmp = c.V0; c.V0 = c.V0 & 0xFFu; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 0xFF, c.V0, tmp);
                if (c.V0 == 0u)
                {
                    c.A0 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                    stepped = false;
                }
                else
                {
                    c.A0 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                    tmp = c.S0 + 20u;
                    c.A0 = ram.ReadU32(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, tmp, c.A0);
                    // S2 = count - 1, so adding it and taking the remainder steps back by one.
                    // With count 5, current 0 gives 4 mod 5 = 4, and current 3 gives 7 mod 5 = 2.
                    tmp = c.S1; c.S2 = c.S1 - 1u; if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 17, unchecked((short)-1), c.S2, tmp);
                    c.RA = 0x801375ECu; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_801373E8(c, m);
                    tmp = c.V0; v = c.S2; c.V0 = tmp + v; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 18, c.V0, tmp, v);
                    { uint rs = c.V0; uint rt = c.S1; if (rt != 0) { if (rs == 0x80000000u && rt == 0xFFFFFFFFu) { c.LO = 0x80000000u; c.HI = 0u; } else { c.LO = (uint)((int)rs / (int)rt); c.HI = (uint)((int)rs % (int)rt); } } }
                    if (Pgxp.CpuTracking) PgxpCpu.Div(2, 17, c.HI, c.LO, c.V0, c.S1, true);
                    // The same zero-count and overflow breaks as in the forward step apply to this
                    // division.
                    if (c.S1 == 0u) { Bios.Break(c, m); }
                    c.At = 0xFFFFFFFFu; if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                    if (c.S1 != c.At)
                    {
                        c.At = 0x80000000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    }
                    else
                    {
                        c.At = 0x80000000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At); if (c.V0 == c.At) { Bios.Break(c, m); }
                    }
                    c.A1 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(5, c.A1, c.HI);
                    tmp = c.S0 + 20u;
                    c.A0 = ram.ReadU32(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, tmp, c.A0);
                    c.RA = 0x80137628u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    DecodeBlockPair(c, m);
                    tmp = c.S0 + 28u;
                    c.V0 = ram.ReadU32(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp, c.V0);
                    // This is the same callback-driven skip loop as the forward path, but each
                    // retry moves back by adding count - 1.
                    if (c.V0 != 0u)
                    {
                        while (true)
                        {
                            ExecutionTrace.Block(0x80137638);
                            Interrupts.Poll(c, m);
                            tmp = c.S0 + 20u;
                            c.A0 = ram.ReadU32(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, tmp, c.A0);
                            c.RA = 0x80137644u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                            func_801373E8(c, m);
                            tmp = c.S0 + 28u;
                            c.V1 = ram.ReadU32(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, tmp, c.V1);
                            c.A0 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
                            c.RA = 0x80137654u; Dispatcher.Call(c, m, c.V1);
                            if (c.V0 != 0u) break;
                            tmp = c.S0 + 20u;
                            c.A0 = ram.ReadU32(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, tmp, c.A0);
                            c.RA = 0x80137668u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                            func_801373E8(c, m);
                            tmp = c.V0; v = c.S2; c.V0 = tmp + v; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 18, c.V0, tmp, v);
                            { uint rs = c.V0; uint rt = c.S1; if (rt != 0) { if (rs == 0x80000000u && rt == 0xFFFFFFFFu) { c.LO = 0x80000000u; c.HI = 0u; } else { c.LO = (uint)((int)rs / (int)rt); c.HI = (uint)((int)rs % (int)rt); } } }
                            if (Pgxp.CpuTracking) PgxpCpu.Div(2, 17, c.HI, c.LO, c.V0, c.S1, true);
                            if (c.S1 == 0u) { Bios.Break(c, m); }
                            c.At = 0xFFFFFFFFu; if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                            if (c.S1 != c.At)
                            {
                                c.At = 0x80000000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                            }
                            else
                            {
                                c.At = 0x80000000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At); if (c.V0 == c.At) { Bios.Break(c, m); }
                            }
                            c.A1 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(5, c.A1, c.HI);
                            tmp = c.S0 + 20u;
                            c.A0 = ram.ReadU32(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, tmp, c.A0);
                            c.RA = 0x801376A4u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                            DecodeBlockPair(c, m);
                        }
                    }
                    // When the +24 word is zero, a backward step wraps when the start is below the
                    // new index. With start 0 and new index 4, wrapped becomes true.
                    tmp = c.S0 + 24u;
                    c.V0 = ram.ReadU32(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp, c.V0);
                    if (c.V0 == 0u)
                    {
                        tmp = c.S0 + 20u;
                        c.A0 = ram.ReadU32(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, tmp, c.A0);
                        c.RA = 0x801376C8u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_801373E8(c, m);
                        tmp = c.S3; v = c.V0; c.V0 = (uint)((int)tmp < (int)v ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 19, 2, c.V0, tmp, v);
                        wrapped = c.V0 != 0u;
                    }
                    stepped = true;
                }
            }
            if (stepped)
            {
                // A wrapped step decodes the starting index held in S3 again, undoing the move,
                // and then calls func_80134E88 with 42. An unwrapped step calls func_80134E88 with
                // 40 instead.
                if (wrapped)
                {
                    tmp = c.S0 + 20u;
                    c.A0 = ram.ReadU32(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, tmp, c.A0);
                    c.A1 = c.S3; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 19, c.A1);
                    c.RA = 0x801376E0u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    DecodeBlockPair(c, m);
                    tmp = 0u; c.A0 = 42u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 42, c.A0, tmp);
                    c.RA = 0x801376E8u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_80134E88(c, m);
                }
                else
                {
                    tmp = 0u; c.A0 = 40u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 40, c.A0, tmp);
                    c.RA = 0x801376F8u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_80134E88(c, m);
                }
            }
            else
            {
                // S1 no longer holds the count here and is reused as a hit flag. func_800EF9D8 is
                // queried with 0, 1, 11 and 8 in turn, each with A1 = S2 = 0, and the chain stops
                // at the first nonzero low byte.
                c.S1 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(17, 0, c.S1);
                c.A1 = c.S2; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
                c.RA = 0x8013770Cu; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800EF9D8(c, m);
                tmp = c.V0; c.V0 = c.V0 & 0xFFu; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 0xFF, c.V0, tmp);
                if (c.V0 != 0u)
                {
                    tmp = 0u; c.A0 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 1, c.A0, tmp);
                }
                else
                {
                    tmp = 0u; c.A0 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 1, c.A0, tmp);
                    c.A1 = c.S2; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
                    c.RA = 0x80137720u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_800EF9D8(c, m);
                    tmp = c.V0; c.V0 = c.V0 & 0xFFu; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 0xFF, c.V0, tmp);
                    if (c.V0 != 0u)
                    {
                        tmp = 0u; c.A0 = 11u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 11, c.A0, tmp);
                    }
                    else
                    {
                        tmp = 0u; c.A0 = 11u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 11, c.A0, tmp);
                        c.A1 = c.S2; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
                        c.RA = 0x80137734u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_800EF9D8(c, m);
                        tmp = c.V0; c.V0 = c.V0 & 0xFFu; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 0xFF, c.V0, tmp);
                        if (c.V0 != 0u)
                        {
                            tmp = 0u; c.A0 = 8u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 8, c.A0, tmp);
                        }
                        else
                        {
                            tmp = 0u; c.A0 = 8u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 8, c.A0, tmp);
                            c.A1 = c.S2; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
                            c.RA = 0x80137748u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                            func_800EF9D8(c, m);
                            tmp = c.V0; c.V0 = c.V0 & 0xFFu; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 0xFF, c.V0, tmp);
                        }
                    }
                }
                if (c.V0 != 0u)
                {
                    tmp = 0u; c.S1 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(17, 0, 1, c.S1, tmp);
                }
                // Confirm path: DecodeBlock runs on the +20 word, and S1 is cleared first so it
                // can serve as the zero A1 for the queries that follow.
                if (c.S1 != 0u)
                {
                    tmp = c.S0 + 20u;
                    c.A0 = ram.ReadU32(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, tmp, c.A0);
                    c.S1 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(17, 0, c.S1);
                    c.RA = 0x8013776Cu; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    DecodeBlock(c, m);
                    // A second chain of queries picks the mode passed in A1 to func_8014E090: 7 if
                    // argument 0 hits, 8 if only argument 1 hits, and 2 otherwise. A0 carries the
                    // +16 word in each case.
                    c.A0 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                    c.A1 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
                    c.RA = 0x80137778u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_800EF9D8(c, m);
                    tmp = c.V0; c.V0 = c.V0 & 0xFFu; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 0xFF, c.V0, tmp);
                    if (c.V0 != 0u)
                    {
                        tmp = 0u; c.A0 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 1, c.A0, tmp);
                        tmp = c.S0 + 16u;
                        c.A0 = ram.ReadU32(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, tmp, c.A0);
                        tmp = 0u; c.A1 = 7u; if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 7, c.A1, tmp);
                    }
                    else
                    {
                        tmp = 0u; c.A0 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 1, c.A0, tmp);
                        c.A1 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
                        c.RA = 0x80137798u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_800EF9D8(c, m);
                        tmp = c.V0; c.V0 = c.V0 & 0xFFu; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 0xFF, c.V0, tmp);
                        if (c.V0 != 0u)
                        {
                            tmp = c.S0 + 16u;
                            c.A0 = ram.ReadU32(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, tmp, c.A0);
                            tmp = 0u; c.A1 = 8u; if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 8, c.A1, tmp);
                        }
                        else
                        {
                            tmp = c.S0 + 16u;
                            c.A0 = ram.ReadU32(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, tmp, c.A0);
                            tmp = 0u; c.A1 = 2u; if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 2, c.A1, tmp);
                        }
                    }
                    // func_8014E090 receives the +16 word, the chosen mode and the structure
                    // pointer. func_8014DFC4 then receives the +16 word and the structure pointer.
                    c.A2 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(6, 16, c.A2);
                    c.RA = 0x801377C0u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_8014E090(c, m);
                    tmp = c.S0 + 16u;
                    c.A0 = ram.ReadU32(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, tmp, c.A0);
                    c.A1 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
                    c.RA = 0x801377CCu; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_8014DFC4(c, m);
                    // Setting +32 to 1 routes the next call into the follow-up branch that clears
                    // the flag again.
                    tmp = 0u; c.V0 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, tmp);
                    ram.WriteU32(c.S0 + 32, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 32, c.V0);
                }
            }
        }
        // The epilogue reads the same frame slots the prologue wrote, so SP must be back at its
        // post-prologue value here before the 40 bytes are released.
        tmp = c.SP + 36u;
        c.RA = ram.ReadU32(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, tmp, c.RA);
        tmp = c.SP + 32u;
        c.S4 = ram.ReadU32(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lw(20, tmp, c.S4);
        tmp = c.SP + 28u;
        c.S3 = ram.ReadU32(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lw(19, tmp, c.S3);
        tmp = c.SP + 24u;
        c.S2 = ram.ReadU32(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lw(18, tmp, c.S2);
        tmp = c.SP + 20u;
        c.S1 = ram.ReadU32(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lw(17, tmp, c.S1);
        tmp = c.SP + 16u;
        c.S0 = ram.ReadU32(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, tmp, c.S0);
        { uint oldSp = c.SP; c.SP = c.SP + 40u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)40), c.SP, oldSp); }
    }
}
