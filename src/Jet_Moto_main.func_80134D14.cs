/*
 * Four routines run on a CpuContext register file and PSMemory. They take arguments in A0 to A3
 * and in stack slots from SP+16 upward, and each one that makes calls saves RA (and S0 where used)
 * in its own frame and reloads them before releasing SP. func_80134D14 steps a per-record state:
 * it calls a helper, counts down a positive word at offset 132, dispatches on a signed word at
 * offset 20, and clears a strided byte table once the counter is not positive. func_80134DA4 and
 * func_80134E2C share a pattern: func_800E1390 is given an 80-byte stack area and the caller's A0,
 * and that area then goes to func_800EDF28 with a fixed global address before further setup calls.
 * func_80134E88 makes two indirect calls through a table reached from a global object pointer,
 * each time adjusting the pointer by a signed 16-bit offset stored next to the function address.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Takes the record pointer in A0 and keeps it in S0 for the whole routine, so func_8014E9CC
    /// and func_80134C2C can overwrite A0 without losing it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80134D14(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x80134D14);
        // Opens a 24-byte frame: S0 goes to SP+16 and RA to SP+20, and both are reloaded before SP
        // is restored.
        var t0 = c.SP; c.SP -= 24; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, t0);
        mem.WriteU32(c.SP + 16, c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
        mem.WriteU32(c.SP + 20, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20, c.RA);
        c.S0 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
        // RA is loaded with the address after the call, so a callee that saves or reads RA sees
        // the return point of the original code.
        c.RA = 0x80134D28; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014E9CC(c, m);
        c.V0 = mem.ReadU32(c.S0 + 132); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 132, c.V0);
        // The test is signed, so a zero or negative counter is left alone; for example 3 becomes
        // 2, and 1 becomes 0, but 0 is not moved to 0xFFFFFFFF.
        if ((int)c.V0 > 0)
        {
            c.V0 = mem.ReadU32(c.S0 + 132); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 132, c.V0);
            { var t_V0 = c.V0; c.V0 = c.V0 - 1; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -1, c.V0, t_V0); }
            mem.WriteU32(c.S0 + 132, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 132, c.V0);
            c.V0 = mem.ReadU32(c.S0 + 132); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 132, c.V0);
        }
        c.V0 = mem.ReadU32(c.S0 + 20); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 20, c.V0);
        // A negative word at offset 20, such as 0xFFFFFFFF, skips the call; any non-negative value
        // goes to func_80134C2C as A1, with the record as A0.
        if ((int)c.V0 >= 0)
        {
            c.A1 = mem.ReadU32(c.S0 + 20); if (Pgxp.CpuTracking) PgxpCpu.Lw(5, c.S0 + 20, c.A1);
            c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            c.RA = 0x80134D68; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_80134C2C(c, m);
        }
        // The counter is read again after func_80134C2C, so any value that call stored decides the
        // branch; a positive counter leaves the byte table untouched.
        c.V0 = mem.ReadU32(c.S0 + 132); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 132, c.V0);
        if ((int)c.V0 > 0)
        {
            c.V1 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
        }
        else
        {
            // V1 counts slots while A0 walks the record in 8-byte steps, so the byte for slot k is
            // at offset 28 + 8k.
            c.V1 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
            c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);

            while (true)
            {
                ExecutionTrace.Block(0x80134D7C);
                // Interrupts are polled once per iteration of the clearing loop.
                RecompOne.Runtime.Interrupts.Poll(c, m);
                mem.WriteU8(c.A0 + 28, (byte)0); if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A0 + 28, 0);
                { var t_V1 = c.V1; c.V1 = c.V1 + 1; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)(1), c.V1, t_V1); }
                // The loop ends after the store made with V1 at 12, so exactly 13 bytes are
                // zeroed, at offsets 28, 36 and so on up to 124.
                c.V0 = (int)c.V1 < (int)13 ? 1u : 0u; if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, (short)13, c.V0, c.V1);
                if (c.V0 == 0) break;
                { var t_A0 = c.A0; c.A0 = c.A0 + 8; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)8, c.A0, t_A0); }
            }

            { var t_A0 = c.A0; c.A0 = c.A0 + 8; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)8, c.A0, t_A0); }
        }
        c.RA = mem.ReadU32(c.SP + 20); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 20, c.RA);
        c.S0 = mem.ReadU32(c.SP + 16); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 16, c.S0);
        var t14 = c.SP; c.SP += 24; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, t14);
    }
    /// <summary>
    /// Takes a source in A0 and a selector in A1. When the selector is not 0xFFFFFFFF,
    /// func_800E1390 gets the stack area at SP+24, the source and the selector, and that area is
    /// then passed on. When it is 0xFFFFFFFF, the source goes straight to func_800EDF28. On both
    /// paths func_800EDF28 receives 0x800447D8 as A0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80134DA4(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x80134DA4);
        // The 112-byte frame holds the fifth-argument slot at SP+16, the 80-byte area from SP+24
        // to SP+103 and the saved RA at SP+104.
        var t4 = c.SP; c.SP -= 112; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -112, c.SP, t4);
        mem.WriteU32(c.SP + 104, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 104, c.RA);
        // Copying A1 to A2 before A1 is reused keeps the selector as the third argument of
        // func_800E1390.
        c.A2 = c.A1; if (Pgxp.CpuTracking) PgxpCpu.Move(6, 5, c.A2);
        c.V0 = 0xFFFFFFFF; if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
        if (c.A2 != c.V0)
        {
            c.V1 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(3, 4, c.V1);
            var t5 = c.SP; c.A0 = c.SP + 24; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, (short)24, c.A0, t5);
            c.A1 = c.V1; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 3, c.A1);
            c.RA = 0x80134DD8; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800E1390(c, m);
            // The two halves combine to 0x800447D8, the same address built on the other branch and
            // again before func_8013F51C.
            c.A0 = 0x80040000; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            { var t_A0 = c.A0; c.A0 = c.A0 | 0x47D8; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, (ushort)18392, c.A0, t_A0); }
            var t6 = c.SP; c.A1 = c.SP + 24; if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, (short)24, c.A1, t6);
        }
        else
        {
            // On this path A2 still holds 0xFFFFFFFF when func_800EDF28 runs.
            c.V1 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(3, 4, c.V1);
            c.A0 = 0x80040000; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            { var t_A0 = c.A0; c.A0 = c.A0 | 0x47D8; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, (ushort)18392, c.A0, t_A0); }
            c.A1 = c.V1; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 3, c.A1);
        }
        c.RA = 0x80134DEC; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800EDF28(c, m);
        c.A0 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
        c.A1 = 0x1; if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)1, c.A1, (uint)0);
        c.RA = 0x80134DF8; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014D7A0(c, m);
        // The zero at SP+16 is the fifth argument of func_8013F51C, whose register arguments are
        // 0x800447D8, 640, 480 and 0.
        mem.WriteU32(c.SP + 16, 0); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 16, 0u);
        c.A0 = 0x80040000; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        { var t_A0 = c.A0; c.A0 = c.A0 | 0x47D8; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, (ushort)18392, c.A0, t_A0); }
        c.A1 = 0x280; if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)640, c.A1, (uint)0);
        c.A2 = 0x1E0; if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)480, c.A2, (uint)0);
        c.A3 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
        c.RA = 0x80134E14; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8013F51C(c, m);
        c.A0 = 0x1; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)1, c.A0, (uint)0);
        c.RA = 0x80134E1C; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // SetDispMask is called with 1 as the last step, after the three setup calls.
        SetDispMask(c, m);
        c.RA = mem.ReadU32(c.SP + 104); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 104, c.RA);
        var t7 = c.SP; c.SP += 112; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 112, c.SP, t7);
    }
    /// <summary>
    /// Takes a source in A0 and a second value in A1. The source and the stack area at SP+16 go to
    /// func_800E1390, that area goes with 0x800161A8 to func_800EDF28, and the second value goes
    /// with 0x800161A8 and two zeros to func_8014D294.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80134E2C(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x80134E2C);
        // The 104-byte frame holds the 80-byte area from SP+16 to SP+95, S0 at SP+96 and RA at
        // SP+100.
        var t8 = c.SP; c.SP -= 104; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -104, c.SP, t8);
        c.V0 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);
        mem.WriteU32(c.SP + 96, c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 96, c.S0);
        // The second argument is parked in S0 because A1 is reused for the first two calls.
        c.S0 = c.A1; if (Pgxp.CpuTracking) PgxpCpu.Move(16, 5, c.S0);
        var t9 = c.SP; c.A0 = c.SP + 16; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, (short)16, c.A0, t9);
        mem.WriteU32(c.SP + 100, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 100, c.RA);
        c.A1 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 2, c.A1);
        c.RA = 0x80134E4C; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800E1390(c, m);
        // Forms 0x800161A8, which is passed both to func_800EDF28 and to func_8014D294.
        c.A0 = 0x80010000; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        { var t_A0 = c.A0; c.A0 = c.A0 | 0x61A8; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, (ushort)25000, c.A0, t_A0); }
        var tA = c.SP; c.A1 = c.SP + 16; if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, (short)16, c.A1, tA);
        c.RA = 0x80134E5C; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800EDF28(c, m);
        c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        c.A1 = 0x80010000; if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
        { var t_A1 = c.A1; c.A1 = c.A1 | 0x61A8; if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 5, (ushort)25000, c.A1, t_A1); }
        c.A2 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
        c.A3 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
        c.RA = 0x80134E74; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014D294(c, m);
        c.RA = mem.ReadU32(c.SP + 100); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 100, c.RA);
        c.S0 = mem.ReadU32(c.SP + 96); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 96, c.S0);
        var tB = c.SP; c.SP += 104; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 104, c.SP, tB);
    }
    /// <summary>
    /// Forwards its A0 as A1 to the first of two indirect calls made through the table at offset
    /// 200 of the object whose pointer is stored at 0x801CB78C.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80134E88(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x80134E88);
        c.V1 = 0x801D0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        // 0x801D0000 minus 18548 is 0x801CB78C, the word holding the object pointer.
        c.V1 = mem.ReadU32(c.V1 - 18548); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.V1 - 18548, c.V1);
        var tC = c.SP; c.SP -= 40; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -40, c.SP, tC);
        mem.WriteU32(c.SP + 32, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 32, c.RA);
        c.A2 = mem.ReadU32(c.V1 + 200); if (Pgxp.CpuTracking) PgxpCpu.Lw(6, c.V1 + 200, c.A2);
        c.A1 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 4, c.A1);
        // The halfword at table+8 is sign-extended by the shift pair that follows: 0xFFF8 becomes
        // 0xFFF80000 and then 0xFFFFFFF8, so A0 ends up as object minus 8.
        c.A0 = mem.ReadU16(c.A2 + 8); if (Pgxp.CpuTracking) PgxpCpu.Lh(4, c.A2 + 8, c.A0);
        // The first call's stack arguments five to seven are 99 at SP+16, 0xFFFFFFFF at SP+20 and
        // 0 at SP+24, with A2 and A3 set to zero.
        c.V0 = 0x63; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)99, c.V0, (uint)0);
        c.A3 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
        mem.WriteU32(c.SP + 16, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16, c.V0);
        c.V0 = 0xFFFFFFFF; if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
        mem.WriteU32(c.SP + 20, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 20, c.V0);
        mem.WriteU32(c.SP + 24, 0); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 24, 0u);
        // The call target at table+12 is read before A2 is cleared, because A2 still holds the
        // table pointer.
        c.V0 = mem.ReadU32(c.A2 + 12); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A2 + 12, c.V0);
        c.A2 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
        { var t_A0 = c.A0; c.A0 = c.A0 << 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, t_A0); }
        { var t_A0 = c.A0; c.A0 = (uint)((int)c.A0 >> 16); if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, t_A0); }
        { var t_V1 = c.V1; var t_A0 = c.A0; c.A0 = t_V1 + t_A0; if (Pgxp.CpuTracking) PgxpCpu.Add(4, 3, 4, c.A0, t_V1, t_A0); }
        // Dispatcher.Call resolves the target address at run time; RA is set to the return address
        // the original jump would have left.
        c.RA = 0x80134ED4; { var tgt = (uint)c.V0; Dispatcher.Call(c, m, tgt); }
        c.A0 = 0x801D0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        // The pointer is reloaded from memory rather than reused from V1, which the indirect call
        // need not preserve; func_800FE984 gets the unadjusted object.
        c.A0 = mem.ReadU32(c.A0 - 18548); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.A0 - 18548, c.A0);
        c.RA = 0x80134EE4; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800FE984(c, m);
        c.V1 = 0x801D0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        // Object and table are read afresh after func_800FE984; the second entry uses the offset
        // at +16 and the target at +20, the same layout 8 bytes further on.
        c.V1 = mem.ReadU32(c.V1 - 18548); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.V1 - 18548, c.V1);
        c.V0 = mem.ReadU32(c.V1 + 200); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.V1 + 200, c.V0);
        c.A0 = mem.ReadU16(c.V0 + 16); if (Pgxp.CpuTracking) PgxpCpu.Lh(4, c.V0 + 16, c.A0);
        c.V0 = mem.ReadU32(c.V0 + 20); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.V0 + 20, c.V0);
        { var t_A0 = c.A0; c.A0 = c.A0 << 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, t_A0); }
        { var t_A0 = c.A0; c.A0 = (uint)((int)c.A0 >> 16); if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, t_A0); }
        { var t_V1 = c.V1; var t_A0 = c.A0; c.A0 = t_V1 + t_A0; if (Pgxp.CpuTracking) PgxpCpu.Add(4, 3, 4, c.A0, t_V1, t_A0); }
        c.RA = 0x80134F10; { var tgt = (uint)c.V0; Dispatcher.Call(c, m, tgt); }
        c.RA = mem.ReadU32(c.SP + 32); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 32, c.RA);
        var tD = c.SP; c.SP += 40; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 40, c.SP, tD);
    }
}
