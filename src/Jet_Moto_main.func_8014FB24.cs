/*
 * Calls func_8014FA98 with the caller's A0, a 0x260-byte local area at SP+0x10 and a fixed
 * address, which returns a count n of 0x28-byte entries laid out from SP+0x10. Each entry is then
 * passed in turn as A1 to func_800E648C, with the caller's A1 (held in S4) as A0. The loop stops
 * at the first call that returns zero or after n calls. V0 is 1 if such a zero result occurred and
 * 0 otherwise, which includes the cases where n is 0 or -1. S0 to S4 and RA are kept in a
 * 0x288-byte frame and restored on exit.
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
    public static void func_8014FB24(CpuContext c, IMemory m) {
        var ps = (PSMemory)m;
        ExecutionTrace.Enter(0x8014FB24);
        uint preSP = c.SP;
        c.SP -= 0x288;
        if (CpuTracking) Addi(29, 29, -0x288, c.SP, preSP);
        ps.WriteU32(c.SP + 0x280, c.S4);
        if (CpuTracking) Sw(20, c.SP + 0x280, c.S4);
        // A1 goes to S4 before A1 is reused as the local-area pointer, because S4 survives the
        // calls and supplies A0 for every func_800E648C call.
        c.S4 = c.A1;
        if (CpuTracking) Move(20, 5, c.S4);
        preSP = c.SP;
        c.A1 = c.SP + 0x10;
        if (CpuTracking) Addi(5, 29, 0x10, c.A1, preSP);
        // The fixed address goes in A2, which func_8014FA98 forwards as the fourth argument of
        // func_800E1390.
        c.A2 = 0x801D0000;
        if (CpuTracking) Lui(6, c.A2);
        uint preA2_0x8014FB54 = c.A2;
        c.A2 = c.A2 - 0x45A8;
        if (CpuTracking) Addi(6, 6, -0x45A8, c.A2, preA2_0x8014FB54);
        // None of the registers saved here are argument registers, so storing them after the
        // argument setup changes nothing about the call.
        ps.WriteU32(c.SP + 0x284, c.RA);
        if (CpuTracking) Sw(31, c.SP + 0x284, c.RA);
        ps.WriteU32(c.SP + 0x27C, c.S3);
        if (CpuTracking) Sw(19, c.SP + 0x27C, c.S3);
        ps.WriteU32(c.SP + 0x278, c.S2);
        if (CpuTracking) Sw(18, c.SP + 0x278, c.S2);
        ps.WriteU32(c.SP + 0x274, c.S1);
        if (CpuTracking) Sw(17, c.SP + 0x274, c.S1);
        ps.WriteU32(c.SP + 0x270, c.S0);
        if (CpuTracking) Sw(16, c.SP + 0x270, c.S0);
        c.RA = 0x8014FB54;
        if (CpuTracking) Const(31, c.RA);
        // A0 reaches func_8014FA98 unchanged from this function's caller.
        func_8014FA98(c, m);
        c.S2 = 0;
        if (CpuTracking) Move(18, 0, c.S2);
        c.S3 = c.V0;
        if (CpuTracking) Move(19, 2, c.S3);
        // The comparison is signed, so both -1 (zero word at A0+0x10) and 0 skip the loop and
        // return 0.
        if ((int)c.S3 <= 0) {
            c.S0 = 0;
            if (CpuTracking) Move(16, 0, c.S0);
        }
        else {
            c.S0 = 0;
            if (CpuTracking) Move(16, 0, c.S0);
            preSP = c.SP;
            // S1 walks the local area, starting at the first 0x28-byte entry.
            c.S1 = c.SP + 0x10;
            if (CpuTracking) Addi(17, 29, 0x10, c.S1, preSP);
            // A0 is reloaded from S4 before every call because A0 is not restored across calls.
            c.A0 = c.S4;
            if (CpuTracking) Move(4, 20, c.A0);
            while (true) {
                ExecutionTrace.Block(0x8014FB6C);
                Poll(c, m);
                c.A1 = c.S1;
                if (CpuTracking) Move(5, 17, c.A1);
                c.RA = 0x8014FB74;
                if (CpuTracking) Const(31, c.RA);
                func_800E648C(c, m);
                uint preV0_0x8014FB98 = c.V0;
                // S0 becomes 1 only when V0 is 0, since V0 is unsigned and 0 is the only value
                // below 1.
                c.S0 = c.V0 < 1 ? 1u : 0u;
                if (CpuTracking) Sltiu(16, 2, 0x1, c.S0, preV0_0x8014FB98);
                uint preS2_0x8014FBA0 = c.S2;
                c.S2 = c.S2 + 0x1;
                if (CpuTracking) Addi(18, 18, 0x1, c.S2, preS2_0x8014FBA0);
                uint preS2_0x8014FBA8 = c.S2;
                uint preS3_0x8014FBA8 = c.S3;
                // Signed test of calls made against n. Example with n = 3: results 5 then 0 give
                // S0 = 1 with S2 = 2, so the exit below returns 1. Results 5, 7 and 9 reach S2 = 3
                // and return 0.
                c.V0 = (int)preS2_0x8014FBA8 < (int)preS3_0x8014FBA8 ? 1u : 0u;
                if (CpuTracking) Slt(2, 18, 19, c.V0, preS2_0x8014FBA8, preS3_0x8014FBA8);
                // When n calls are done, the last call's result, already in S0, still decides V0.
                if (c.V0 == 0) {
                    uint preS1_0x8014FBB0 = c.S1;
                    c.S1 = c.S1 + 0x28;
                    if (CpuTracking) Addi(17, 17, 0x28, c.S1, preS1_0x8014FBB0);
                    break;
                }
                uint preS1_0x8014FBB4 = c.S1;
                c.S1 = c.S1 + 0x28;
                if (CpuTracking) Addi(17, 17, 0x28, c.S1, preS1_0x8014FBB4);
                // A zero result ends the search before the count is reached.
                if (c.S0 != 0) {
                    c.A0 = c.S4;
                    if (CpuTracking) Move(4, 20, c.A0);
                    break;
                }
                c.A0 = c.S4;
                if (CpuTracking) Move(4, 20, c.A0);
            }
        }
        // V0 takes the found flag before the saved registers are reloaded and the frame is
        // released.
        c.V0 = c.S0;
        if (CpuTracking) Move(2, 16, c.V0);
        uint addr_0x8014FB4C = c.SP + 0x284;
        c.RA = ps.ReadU32(addr_0x8014FB4C);
        if (CpuTracking) Lw(31, addr_0x8014FB4C, c.RA);
        uint addr_0x8014FB48 = c.SP + 0x280;
        c.S4 = ps.ReadU32(addr_0x8014FB48);
        if (CpuTracking) Lw(20, addr_0x8014FB48, c.S4);
        uint addr_0x8014FB44 = c.SP + 0x27C;
        c.S3 = ps.ReadU32(addr_0x8014FB44);
        if (CpuTracking) Lw(19, addr_0x8014FB44, c.S3);
        uint addr_0x8014FB40 = c.SP + 0x278;
        c.S2 = ps.ReadU32(addr_0x8014FB40);
        if (CpuTracking) Lw(18, addr_0x8014FB40, c.S2);
        uint addr_0x8014FB3C = c.SP + 0x274;
        c.S1 = ps.ReadU32(addr_0x8014FB3C);
        if (CpuTracking) Lw(17, addr_0x8014FB3C, c.S1);
        uint addr_0x8014FB38 = c.SP + 0x270;
        c.S0 = ps.ReadU32(addr_0x8014FB38);
        if (CpuTracking) Lw(16, addr_0x8014FB38, c.S0);
        uint post = c.SP;
        c.SP += 0x288;
        if (CpuTracking) Addi(29, 29, 0x288, c.SP, post);
    }
}
