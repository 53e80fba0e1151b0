/*
 * Reads the word at offset 0x10 of the structure A0 points to, and if that word is zero it returns
 * -1 in V0 without calling anything. Otherwise it calls func_800E1390 with a local buffer at
 * SP+0x10, a fixed address, A0+4 and the caller's A2. It then passes that buffer and the caller's
 * A1 to DispatchWithArg66. If that call succeeds, it calls DispatchWithArg67 on successive
 * 0x28-byte slots after A1 until one returns zero. V0 ends as the number of successful dispatch
 * calls, and RA, S0 and S1 are saved in a 0x40-byte frame and restored before returning.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;
using static RecompOne.Runtime.Pgxp.Pgxp;
using static RecompOne.Runtime.Pgxp.PgxpCpu;
using static RecompOne.Runtime.Interrupts;

namespace Recompiled;

public static partial class Jet_Moto_main {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8014FA98(CpuContext c, IMemory m) {
        // The cast requires m to be a PSMemory; any other IMemory implementation throws
        // InvalidCastException here.
        var ps = (PSMemory)m;
        ExecutionTrace.Enter(0x8014FA98);
        uint preSP = c.SP;
        c.SP -= 0x40;
        // Each CpuTracking line reports the register operation just performed to the Pgxp tracker,
        // using register numbers (29 is SP, 31 is RA) together with the new value and, for adds,
        // the value before it.
        if (CpuTracking) Addi(29, 29, -0x40, c.SP, preSP);
        c.V1 = c.A0;
        if (CpuTracking) Move(3, 4, c.V1);
        // RA, S1 and S0 are stored because the calls below overwrite RA and because S0 and S1
        // carry values across those calls; the same slots are read back at the end.
        ps.WriteU32(c.SP + 0x38, c.RA);
        if (CpuTracking) Sw(31, c.SP + 0x38, c.RA);
        ps.WriteU32(c.SP + 0x34, c.S1);
        if (CpuTracking) Sw(17, c.SP + 0x34, c.S1);
        ps.WriteU32(c.SP + 0x30, c.S0);
        if (CpuTracking) Sw(16, c.SP + 0x30, c.S0);
        uint addr_0x8014FACC = c.V1 + 0x10;
        c.V0 = ps.ReadU32(addr_0x8014FACC);
        if (CpuTracking) Lw(2, addr_0x8014FACC, c.V0);
        // A1 is kept in S0 so it survives the call to func_800E1390, and A2 moves to A3 so it
        // becomes that call's fourth argument.
        c.S0 = c.A1;
        if (CpuTracking) Move(16, 5, c.S0);
        c.A3 = c.A2;
        if (CpuTracking) Move(7, 6, c.A3);
        // With a zero word at A0+0x10, S1 and V0 both become 0xFFFFFFFF, which is -1 as a signed
        // result.
        if (c.V0 == 0) {
            c.S1 = 0xFFFFFFFF;
            if (CpuTracking) Const(17, c.S1);
            c.V0 = c.S1;
            if (CpuTracking) Move(2, 17, c.V0);
        } else {
            // This -1 in S1 is replaced by 0 after the first call, so only the zero-word branch
            // returns -1.
            c.S1 = 0xFFFFFFFF;
            if (CpuTracking) Const(17, c.S1);
            preSP = c.SP;
            c.A0 = c.SP + 0x10;
            if (CpuTracking) Addi(4, 29, 0x10, c.A0, preSP);
            c.A1 = 0x801D0000;
            if (CpuTracking) Lui(5, c.A1);
            uint preA1_0x8014FAF0 = c.A1;
            c.A1 = c.A1 - 0x45B0;
            if (CpuTracking) Addi(5, 5, -0x45B0, c.A1, preA1_0x8014FAF0);
            // preSP is reused here to hold V1's value for the tracker, not the stack pointer.
            preSP = c.V1;
            c.A2 = c.V1 + 0x4;
            if (CpuTracking) Addi(6, 3, 0x4, c.A2, preSP);
            c.RA = 0x8014FAD4;
            if (CpuTracking) Const(31, c.RA);
            func_800E1390(c, m);
            // S1 starts at 0, so a failing DispatchWithArg66 call yields a result of 0.
            c.S1 = 0;
            if (CpuTracking) Move(17, 0, c.S1);
            preSP = c.SP;
            c.A0 = c.SP + 0x10;
            if (CpuTracking) Addi(4, 29, 0x10, c.A0, preSP);
            c.A1 = c.S0;
            if (CpuTracking) Move(5, 16, c.A1);
            c.RA = 0x8014FAE4;
            if (CpuTracking) Const(31, c.RA);
            DispatchWithArg66(c, m);
            if (c.V0 == 0) {
                c.V0 = c.S1;
                if (CpuTracking) Move(2, 17, c.V0);
            } else {
                c.V0 = c.S1;
                if (CpuTracking) Move(2, 17, c.V0);
                uint preS0_0x8014FB30 = c.S0;
                // S0 advances 0x28 bytes per pass, so the k-th loop call receives A1 + 0x28*k.
                c.S0 = c.S0 + 0x28;
                if (CpuTracking) Addi(16, 16, 0x28, c.S0, preS0_0x8014FB30);
                while (true) {
                    ExecutionTrace.Block(0x8014FAF0);
                    Poll(c, m);
                    uint preS1_0x8014FB40 = c.S1;
                    // S1 is counted before each loop call. Example: DispatchWithArg66 succeeds,
                    // the call on A1+0x28 succeeds, and the call on A1+0x50 returns 0, which
                    // leaves S1 = 2.
                    c.S1 = c.S1 + 0x1;
                    if (CpuTracking) Addi(17, 17, 0x1, c.S1, preS1_0x8014FB40);
                    c.A0 = c.S0;
                    if (CpuTracking) Move(4, 16, c.A0);
                    c.RA = 0x8014FAFC;
                    if (CpuTracking) Const(31, c.RA);
                    DispatchWithArg67(c, m);
                    // The loop has no other bound and only ends when DispatchWithArg67 returns
                    // zero.
                    if (c.V0 == 0) break;
                    uint preS0_0x8014FB6C = c.S0;
                    c.S0 = c.S0 + 0x28;
                    if (CpuTracking) Addi(16, 16, 0x28, c.S0, preS0_0x8014FB6C);
                }
                uint preS0_0x8014FB70 = c.S0;
                c.S0 = c.S0 + 0x28;
                if (CpuTracking) Addi(16, 16, 0x28, c.S0, preS0_0x8014FB70);
                uint preS0_0x8014FB78 = c.S0;
                c.S0 = c.S0 - 0x28;
                if (CpuTracking) Addi(16, 16, -0x28, c.S0, preS0_0x8014FB78);
                c.V0 = c.S1;
                if (CpuTracking) Move(2, 17, c.V0);
            }
        }
        // Restores RA, S1 and S0 from the slots written on entry and releases the 0x40-byte frame,
        // leaving V0 as the result.
        uint addr_0x8014FAD8 = c.SP + 0x38;
        c.RA = ps.ReadU32(addr_0x8014FAD8);
        if (CpuTracking) Lw(31, addr_0x8014FAD8, c.RA);
        uint addr_0x8014FB10 = c.SP + 0x34;
        c.S1 = ps.ReadU32(addr_0x8014FB10);
        if (CpuTracking) Lw(17, addr_0x8014FB10, c.S1);
        uint addr_0x8014FAC0 = c.SP + 0x30;
        c.S0 = ps.ReadU32(addr_0x8014FAC0);
        if (CpuTracking) Lw(16, addr_0x8014FAC0, c.S0);
        uint post = c.SP;
        c.SP += 0x40;
        if (CpuTracking) Addi(29, 29, 0x40, c.SP, post);
    }
}
