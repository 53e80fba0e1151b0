/*
 * Runs a per-frame loop that moves an index S1 through S4 entries (the A1 argument), starting at
 * the A2 argument, and returns the final index in V0. Each pass waits on VSync, then queries
 * func_800EF9D8 with several codes, passing the sign-extended low half of the fifth stack
 * argument. The answers step the index up or down: with modular wraparound when the A3 flag is
 * nonzero, and stopping at the ends when it is zero. func_80134E88 is called with 39, 40 or 42
 * alongside these moves, and func_80134DA4 receives the A0 argument and the index whenever the
 * index changes. The loop ends when a branch sets S5, when the code-11 query forces a result of
 * 0xFFFFFFFF, or after 18000 passes in which the idle counter S2 is not reset.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main {
    /// <summary>
    /// Arguments follow the MIPS convention. A0 is kept in FP, A1 in S4 as the entry count and A2
    /// in S1 as the index. A3 is spilled to SP+16, and the fifth argument is read from the caller's
    /// frame at SP+80. S0–S7, FP and RA are saved in this frame and restored before return.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80134FBC(CpuContext c, IMemory m) {
        // The cast gives the body PSMemory's word reads and writes for frame slots; callees still
        // receive the original m.
        var ms = (PSMemory)m;
        // ExecutionTrace.Enter records this function's entry address, and the Block calls inside
        // the loop mark each pass.
        ExecutionTrace.Enter(0x80134FBCu);
        // Allocates 64 bytes. The saved registers occupy SP+24 to SP+60 and SP+16 holds the A3
        // flag, so the caller's fifth argument, at old SP+16, is now at SP+80.
        uint sp0 = c.SP; c.SP = unchecked((uint)(c.SP - 64u)); if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, unchecked((short)(-64)), c.SP, sp0); }
        // S0 is saved before being overwritten with the fifth argument. Its low halfword, shifted
        // up into S6 and back down into S3, becomes the A1 argument of most func_800EF9D8 queries.
        ms.WriteU32(unchecked(c.SP + 24u), c.S0); if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, unchecked(c.SP + 24u), c.S0); }
        { uint __a = unchecked(c.SP + 80u); c.S0 = ms.ReadU32(__a); if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, __a, c.S0); } }
        ms.WriteU32(unchecked(c.SP + 56u), c.FP); if (Pgxp.CpuTracking) { PgxpCpu.Sw(30, unchecked(c.SP + 56u), c.FP); }
        // FP keeps the A0 argument across every call so it can be handed to func_80134DA4 again
        // whenever the index changes.
        c.FP = c.A0; if (Pgxp.CpuTracking) { PgxpCpu.Move(30, 4, c.FP); }
        ms.WriteU32(unchecked(c.SP + 40u), c.S4); if (Pgxp.CpuTracking) { PgxpCpu.Sw(20, unchecked(c.SP + 40u), c.S4); }
        // S4 is the entry count: the modulus for wraparound, with S4 - 1 as the last index reached
        // by stepping.
        c.S4 = c.A1; if (Pgxp.CpuTracking) { PgxpCpu.Move(20, 5, c.S4); }
        ms.WriteU32(unchecked(c.SP + 28u), c.S1); if (Pgxp.CpuTracking) { PgxpCpu.Sw(17, unchecked(c.SP + 28u), c.S1); }
        // S1 is the current index and the value returned in V0.
        c.S1 = c.A2; if (Pgxp.CpuTracking) { PgxpCpu.Move(17, 6, c.S1); }
        ms.WriteU32(unchecked(c.SP + 44u), c.S5); if (Pgxp.CpuTracking) { PgxpCpu.Sw(21, unchecked(c.SP + 44u), c.S5); }
        // S5 is the exit flag; any nonzero value ends the loop at the end of the current pass.
        c.S5 = 0u; if (Pgxp.CpuTracking) { PgxpCpu.Move(21, 0, c.S5); }
        ms.WriteU32(unchecked(c.SP + 52u), c.S7); if (Pgxp.CpuTracking) { PgxpCpu.Sw(23, unchecked(c.SP + 52u), c.S7); }
        // S7 remembers the index last passed to func_80134DA4, so that call is repeated only when
        // S1 differs from it.
        c.S7 = c.S1; if (Pgxp.CpuTracking) { PgxpCpu.Move(23, 17, c.S7); }
        ms.WriteU32(unchecked(c.SP + 32u), c.S2); if (Pgxp.CpuTracking) { PgxpCpu.Sw(18, unchecked(c.SP + 32u), c.S2); }
        // S2 counts passes since its last reset; the loop continues only while it is below 18000.
        c.S2 = 0u; if (Pgxp.CpuTracking) { PgxpCpu.Move(18, 0, c.S2); }
        // A0 still holds the first argument, so this sets up the initial func_80134DA4(first
        // argument, starting index) call.
        c.A1 = c.S1; if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 17, c.A1); }
        ms.WriteU32(unchecked(c.SP + 60u), c.RA); if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, unchecked(c.SP + 60u), c.RA); }
        ms.WriteU32(unchecked(c.SP + 48u), c.S6); if (Pgxp.CpuTracking) { PgxpCpu.Sw(22, unchecked(c.SP + 48u), c.S6); }
        ms.WriteU32(unchecked(c.SP + 36u), c.S3); if (Pgxp.CpuTracking) { PgxpCpu.Sw(19, unchecked(c.SP + 36u), c.S3); }
        // A3 goes to the frame because it is reread every pass to choose between the wrap branch
        // and the end-stop branch.
        ms.WriteU32(unchecked(c.SP + 16u), c.A3); if (Pgxp.CpuTracking) { PgxpCpu.Sw(7, unchecked(c.SP + 16u), c.A3); }
        // RA is loaded with the call site's return address before every call, as a MIPS jal would.
        c.RA = 0x80135010u; if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
        func_80134DA4(c, m);
        { uint __p = c.S0; c.S6 = unchecked(c.S0 << 16); if (Pgxp.CpuTracking) { PgxpCpu.Sll(22, 16, 16, c.S6, __p); } }
        c.RA = 0x80135018u; if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
        // func_800EF958 runs once before the loop. V0 is overwritten by the timeout comparison
        // right after, so its result is not read.
        func_800EF958(c, m);
        { uint __p = c.S6; c.S3 = (uint)((int)c.S6 >> 16); if (Pgxp.CpuTracking) { PgxpCpu.Sra(19, 22, 16, c.S3, __p); } }
        { uint __p = c.S2; c.V0 = ((int)c.S2 < 18000) ? 1u : 0u; if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 18, unchecked((short)18000), c.V0, __p); } }
        // S3 is the sign-extended low halfword of the fifth argument; for example, 0x0001FFFF
        // becomes 0xFFFFFFFF. V0 enters as 1 because S2 is 0. Each pass either breaks on S5 or
        // ends by recomputing V0 = (S2 < 18000).
        while (true) {
            // Interrupts are polled at the top of every pass, including the final one that only
            // returns.
            ExecutionTrace.Block(0x80135020u); Interrupts.Poll(c, m);
            // Timeout exit: 18000 passes ran without S2 being reset, and the current index is
            // returned unchanged.
            if (c.V0 == 0u) {
                c.V0 = c.S1; if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 17, c.V0); }
                break;
            }
            c.V0 = c.S1; if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 17, c.V0); }
            c.A0 = 0u; if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 0, c.A0); }
            c.RA = 0x80135030u; if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            // VSync(0) waits for the next vertical blank, so each pass is one video frame and S2
            // counts frames.
            VSync(c, m);
            { uint __p = c.S2; c.S2 = unchecked(c.S2 + 1u); if (Pgxp.CpuTracking) { PgxpCpu.Addi(18, 18, unchecked((short)1), c.S2, __p); } }
            c.RA = 0x80135038u; if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            // func_800EFADC runs every frame after the wait and before any func_800EF9D8 query.
            func_800EFADC(c, m);
            { uint __a = unchecked(c.SP + 16u); c.V1 = ms.ReadU32(__a); if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, __a, c.V1); } }
            // A nonzero A3 selects the wrap branch, where moves are taken modulo S4. Zero selects
            // the branch below, where stepping stops at 0 and at S4 - 1.
            if (c.V1 != 0u) {
                // S0 records whether code 10 or code 8 answered nonzero; code 8 is queried only
                // when code 10 did not.
                c.S0 = 0u; if (Pgxp.CpuTracking) { PgxpCpu.Move(16, 0, c.S0); }
                c.A0 = 10u; if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 0, unchecked((ushort)10), c.A0, 0u); }
                c.A1 = c.S3; if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 19, c.A1); }
                c.RA = 0x80135054u; if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                // Each func_800EF9D8 result is masked to its low byte and used as a yes/no answer.
                func_800EF9D8(c, m);
                { uint __p = c.V0; c.V0 = unchecked(c.V0 & 255u); if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, unchecked((ushort)255), c.V0, __p); } }
                // When code 10 already answered, code 8 is skipped, and the nonzero V0 still sets
                // S0 below.
                if (c.V0 != 0u) {
                    c.A0 = 8u; if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 0, unchecked((ushort)8), c.A0, 0u); }
                } else {
                    c.A0 = 8u; if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 0, unchecked((ushort)8), c.A0, 0u); }
                    c.A1 = c.S3; if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 19, c.A1); }
                    c.RA = 0x80135068u; if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    func_800EF9D8(c, m);
                    { uint __p = c.V0; c.V0 = unchecked(c.V0 & 255u); if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, unchecked((ushort)255), c.V0, __p); } }
                }
                if (c.V0 != 0u) {
                    c.S0 = 1u; if (Pgxp.CpuTracking) { PgxpCpu.Ori(16, 0, unchecked((ushort)1), c.S0, 0u); }
                }
                if (c.S0 != 0u) {
                    c.A0 = 3u; if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 0, unchecked((ushort)3), c.A0, 0u); }
                    // Code 10 or 8 in wrap mode calls func_80134E88 with 40 and sets S5, so the
                    // loop returns the current index after this pass.
                    c.A0 = 40u; if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 0, unchecked((ushort)40), c.A0, 0u); }
                    c.RA = 0x80135088u; if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    func_80134E88(c, m);
                    c.S5 = 1u; if (Pgxp.CpuTracking) { PgxpCpu.Ori(21, 0, unchecked((ushort)1), c.S5, 0u); }
                } else {
                    c.A0 = 3u; if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 0, unchecked((ushort)3), c.A0, 0u); }
                    c.A1 = c.S3; if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 19, c.A1); }
                    c.RA = 0x80135098u; if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    // Otherwise code 3 steps forward, with S1 + 1 as the dividend.
                    func_800EF9D8(c, m);
                    { uint __p = c.V0; c.V0 = unchecked(c.V0 & 255u); if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, unchecked((ushort)255), c.V0, __p); } }
                    // wrap stays true when code 3 or code 2 answered. If neither did, the index,
                    // S2 and func_80134E88 are left alone this frame.
                    bool wrap = true;
                    if (c.V0 != 0u) {
                        c.A0 = 39u; if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 0, unchecked((ushort)39), c.A0, 0u); }
                        { uint __p = c.S1; c.V0 = unchecked(c.S1 + 1u); if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 17, unchecked((short)1), c.V0, __p); } }
                    } else {
                        c.A0 = 39u; if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 0, unchecked((ushort)39), c.A0, 0u); }
                        c.A0 = 2u; if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 0, unchecked((ushort)2), c.A0, 0u); }
                        c.A1 = c.S3; if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 19, c.A1); }
                        c.RA = 0x801350F0u; if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                        // Code 2 is queried only when code 3 did not answer, and it steps
                        // backward.
                        func_800EF9D8(c, m);
                        { uint __p = c.V0; c.V0 = unchecked(c.V0 & 255u); if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, unchecked((ushort)255), c.V0, __p); } }
                        if (c.V0 == 0u) {
                            { uint __p = c.S4; c.V0 = unchecked(c.S4 - 1u); if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 20, unchecked((short)(-1)), c.V0, __p); } }
                            wrap = false;
                        } else {
                            { uint __p = c.S4; c.V0 = unchecked(c.S4 - 1u); if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 20, unchecked((short)(-1)), c.V0, __p); } }
                            // Adding S4 - 1 is congruent to subtracting 1 modulo S4 and keeps the
                            // dividend non-negative. With S4 = 5 and S1 = 0, V0 = 4 and 4 % 5 = 4.
                            c.A0 = 39u; if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 0, unchecked((ushort)39), c.A0, 0u); }
                            { uint va = c.S1; uint vb = c.V0; c.V0 = unchecked(va + vb); if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 17, 2, c.V0, va, vb); } }
                        }
                    }
                    if (wrap) {
                        ExecutionTrace.Block(0x801350A8u); Interrupts.Poll(c, m);
                        // Signed division, where only the remainder in HI is used. With S4 = 5 and
                        // S1 = 4, a forward step gives V0 = 5 and HI = 0, so the index wraps to 0.
                        // 0x80000000 / -1 is special-cased because C# would throw
                        // OverflowException.
                        uint va = c.V0; uint vb = c.S4; if (vb != 0u) { if (va == 0x80000000u && vb == 0xFFFFFFFFu) { c.LO = 0x80000000u; c.HI = 0u; } else { c.LO = (uint)((int)va / (int)vb); c.HI = (uint)((int)va % (int)vb); } } if (Pgxp.CpuTracking) { PgxpCpu.Div(2, 20, c.HI, c.LO, va, vb, true); }
                        // A zero count leaves LO and HI unchanged by the division and then raises
                        // Bios.Break.
                        if (c.S4 == 0u) { Bios.Break(c, m); }
                        c.At = 0xFFFFFFFFu; if (Pgxp.CpuTracking) { PgxpCpu.Const(1, c.At); }
                        // Bios.Break is also raised for 0x80000000 divided by -1; both checks
                        // follow the division, mirroring the MIPS trap sequence.
                        if (c.S4 != c.At) {
                            c.At = 0x80000000u; if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                        } else {
                            c.At = 0x80000000u; if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                            if (c.V0 == c.At) { Bios.Break(c, m); }
                        }
                        // The remainder becomes the new index, and S2 restarts at 0, so every move
                        // postpones the timeout.
                        c.S1 = c.HI; if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(17, c.S1, c.HI); }
                        c.S2 = 0u; if (Pgxp.CpuTracking) { PgxpCpu.Move(18, 0, c.S2); }
                        c.RA = 0x801350DCu; if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                        // func_80134E88 receives 39 for both wrap directions; A0 was set on the
                        // branch that computed V0.
                        func_80134E88(c, m);
                    }
                }
            } else {
                // End-stop mode queries codes 10, 8 and 1 in that order, stopping at the first
                // nonzero answer; any answer sets S0.
                c.S0 = 0u; if (Pgxp.CpuTracking) { PgxpCpu.Move(16, 0, c.S0); }
                c.A0 = 10u; if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 0, unchecked((ushort)10), c.A0, 0u); }
                c.A1 = c.S3; if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 19, c.A1); }
                c.RA = 0x80135114u; if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_800EF9D8(c, m);
                { uint __p = c.V0; c.V0 = unchecked(c.V0 & 255u); if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, unchecked((ushort)255), c.V0, __p); } }
                if (c.V0 != 0u) {
                    c.A0 = 8u; if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 0, unchecked((ushort)8), c.A0, 0u); }
                } else {
                    c.A0 = 8u; if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 0, unchecked((ushort)8), c.A0, 0u); }
                    c.A1 = c.S3; if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 19, c.A1); }
                    c.RA = 0x80135128u; if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    func_800EF9D8(c, m);
                    { uint __p = c.V0; c.V0 = unchecked(c.V0 & 255u); if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, unchecked((ushort)255), c.V0, __p); } }
                    if (c.V0 != 0u) {
                        c.A0 = 1u; if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 0, unchecked((ushort)1), c.A0, 0u); }
                    } else {
                        c.A0 = 1u; if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 0, unchecked((ushort)1), c.A0, 0u); }
                        c.A1 = c.S3; if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 19, c.A1); }
                        c.RA = 0x8013513Cu; if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                        func_800EF9D8(c, m);
                        { uint __p = c.V0; c.V0 = unchecked(c.V0 & 255u); if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, unchecked((ushort)255), c.V0, __p); } }
                    }
                }
                if (c.V0 != 0u) {
                    c.S0 = 1u; if (Pgxp.CpuTracking) { PgxpCpu.Ori(16, 0, unchecked((ushort)1), c.S0, 0u); }
                }
                // With S0 set and the index below S4 - 1, the index advances by one and
                // func_80134E88 gets 39.
                if (c.S0 != 0u) {
                    { uint __p = c.S4; c.V0 = unchecked(c.S4 - 1u); if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 20, unchecked((short)(-1)), c.V0, __p); } }
                    if (c.S1 != c.V0) {
                        c.A0 = 1u; if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 0, unchecked((ushort)1), c.A0, 0u); }
                        c.A0 = 39u; if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 0, unchecked((ushort)39), c.A0, 0u); }
                        c.RA = 0x80135188u; if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                        func_80134E88(c, m);
                        { uint __p = c.S1; c.S1 = unchecked(c.S1 + 1u); if (Pgxp.CpuTracking) { PgxpCpu.Addi(17, 17, unchecked((short)1), c.S1, __p); } }
                    } else {
                        // At the last index, code 1 is queried again with S3, since S6 >> 16
                        // equals S3. A nonzero answer calls func_80134E88 with 42 and stays in the
                        // loop. Zero calls it with 40 and sets S5 to exit.
                        c.A0 = 1u; if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 0, unchecked((ushort)1), c.A0, 0u); }
                        { uint __p = c.S6; c.A1 = (uint)((int)c.S6 >> 16); if (Pgxp.CpuTracking) { PgxpCpu.Sra(5, 22, 16, c.A1, __p); } }
                        c.RA = 0x80135164u; if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                        func_800EF9D8(c, m);
                        { uint __p = c.V0; c.V0 = unchecked(c.V0 & 255u); if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, unchecked((ushort)255), c.V0, __p); } }
                        if (c.V0 != 0u) {
                            c.A0 = 42u; if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 0, unchecked((ushort)42), c.A0, 0u); }
                            c.RA = 0x801351B8u; if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                            func_80134E88(c, m);
                        } else {
                            c.A0 = 40u; if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 0, unchecked((ushort)40), c.A0, 0u); }
                            c.RA = 0x80135178u; if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                            func_80134E88(c, m);
                            c.S5 = 1u; if (Pgxp.CpuTracking) { PgxpCpu.Ori(21, 0, unchecked((ushort)1), c.S5, 0u); }
                        }
                    }
                    // S2 is reset whenever S0 was set, even when the index did not change.
                    c.S2 = 0u; if (Pgxp.CpuTracking) { PgxpCpu.Move(18, 0, c.S2); }
                } else {
                    { uint __p = c.S4; c.V0 = unchecked(c.S4 - 1u); if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 20, unchecked((short)(-1)), c.V0, __p); } }
                    // With S0 clear, code 0 steps backward. At index 0, func_80134E88 gets 42
                    // instead and S1 stays 0.
                    c.A0 = 0u; if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 0, c.A0); }
                    { uint __p = c.S6; c.A1 = (uint)((int)c.S6 >> 16); if (Pgxp.CpuTracking) { PgxpCpu.Sra(5, 22, 16, c.A1, __p); } }
                    c.RA = 0x8013519Cu; if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    func_800EF9D8(c, m);
                    { uint __p = c.V0; c.V0 = unchecked(c.V0 & 255u); if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, unchecked((ushort)255), c.V0, __p); } }
                    if (c.V0 != 0u) {
                        if (c.S1 != 0u) {
                            c.A0 = 39u; if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 0, unchecked((ushort)39), c.A0, 0u); }
                            c.RA = 0x801351C8u; if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                            func_80134E88(c, m);
                            { uint __p = c.S1; c.S1 = unchecked(c.S1 - 1u); if (Pgxp.CpuTracking) { PgxpCpu.Addi(17, 17, unchecked((short)(-1)), c.S1, __p); } }
                        } else {
                            c.A0 = 42u; if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 0, unchecked((ushort)42), c.A0, 0u); }
                            c.RA = 0x801351B8u; if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                            func_80134E88(c, m);
                        }
                        // S2 resets only when code 0 answered, so a frame with no answers lets the
                        // timeout keep counting.
                        c.S2 = 0u; if (Pgxp.CpuTracking) { PgxpCpu.Move(18, 0, c.S2); }
                    }
                }
            }
            // If the index changed since the last call, func_80134DA4 gets FP and the new index,
            // and S7 catches up. For example, S7 = 2 and S1 = 3 calls it once, and the next frame
            // with S1 still 3 skips it.
            if (c.S1 == c.S7) {
                c.A0 = c.FP; if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 30, c.A0); }
            } else {
                c.A0 = c.FP; if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 30, c.A0); }
                c.A1 = c.S1; if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 17, c.A1); }
                c.RA = 0x801351E0u; if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_80134DA4(c, m);
                c.S7 = c.S1; if (Pgxp.CpuTracking) { PgxpCpu.Move(23, 17, c.S7); }
            }
            c.A0 = 11u; if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 0, unchecked((ushort)11), c.A0, 0u); }
            // Code 11 with A1 = 2, not S3, is checked every frame in both modes after the index
            // update.
            c.A1 = 2u; if (Pgxp.CpuTracking) { PgxpCpu.Ori(5, 0, unchecked((ushort)2), c.A1, 0u); }
            c.RA = 0x801351F0u; if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            func_800EF9D8(c, m);
            { uint __p = c.V0; c.V0 = unchecked(c.V0 & 255u); if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, unchecked((ushort)255), c.V0, __p); } }
            if (c.V0 != 0u) {
                // A nonzero answer overrides the index: after func_80134E88(42) the loop exits
                // returning 0xFFFFFFFF, which is -1 as a signed value.
                c.S1 = 0xFFFFFFFFu; if (Pgxp.CpuTracking) { PgxpCpu.Const(17, c.S1); }
                c.S5 = 1u; if (Pgxp.CpuTracking) { PgxpCpu.Ori(21, 0, unchecked((ushort)1), c.S5, 0u); }
                c.A0 = 42u; if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 0, unchecked((ushort)42), c.A0, 0u); }
                c.RA = 0x8013520Cu; if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_80134E88(c, m);
            }
            // Any branch that set S5 exits here with V0 = S1. The comparison result is overwritten
            // at once, so the timeout is not tested on this path.
            if (c.S5 != 0u) {
                { uint __p = c.S2; c.V0 = ((int)c.S2 < 18000) ? 1u : 0u; if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 18, unchecked((short)18000), c.V0, __p); } }
                c.V0 = c.S1; if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 17, c.V0); }
                break;
            }
            { uint __p = c.S2; c.V0 = ((int)c.S2 < 18000) ? 1u : 0u; if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 18, unchecked((short)18000), c.V0, __p); } }
        }
        { uint __a = unchecked(c.SP + 60u); c.RA = ms.ReadU32(__a); if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, __a, c.RA); } }
        { uint __a = unchecked(c.SP + 56u); c.FP = ms.ReadU32(__a); if (Pgxp.CpuTracking) { PgxpCpu.Lw(30, __a, c.FP); } }
        { uint __a = unchecked(c.SP + 52u); c.S7 = ms.ReadU32(__a); if (Pgxp.CpuTracking) { PgxpCpu.Lw(23, __a, c.S7); } }
        { uint __a = unchecked(c.SP + 48u); c.S6 = ms.ReadU32(__a); if (Pgxp.CpuTracking) { PgxpCpu.Lw(22, __a, c.S6); } }
        { uint __a = unchecked(c.SP + 44u); c.S5 = ms.ReadU32(__a); if (Pgxp.CpuTracking) { PgxpCpu.Lw(21, __a, c.S5); } }
        { uint __a = unchecked(c.SP + 40u); c.S4 = ms.ReadU32(__a); if (Pgxp.CpuTracking) { PgxpCpu.Lw(20, __a, c.S4); } }
        { uint __a = unchecked(c.SP + 36u); c.S3 = ms.ReadU32(__a); if (Pgxp.CpuTracking) { PgxpCpu.Lw(19, __a, c.S3); } }
        { uint __a = unchecked(c.SP + 32u); c.S2 = ms.ReadU32(__a); if (Pgxp.CpuTracking) { PgxpCpu.Lw(18, __a, c.S2); } }
        { uint __a = unchecked(c.SP + 28u); c.S1 = ms.ReadU32(__a); if (Pgxp.CpuTracking) { PgxpCpu.Lw(17, __a, c.S1); } }
        { uint __a = unchecked(c.SP + 24u); c.S0 = ms.ReadU32(__a); if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, __a, c.S0); } }
        // SP is released only after all saved registers are read back through it; V0 carries the
        // index to the caller.
        uint spf = c.SP; c.SP = unchecked(c.SP + 64u); if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, unchecked((short)64), c.SP, spf); }
    }
}
