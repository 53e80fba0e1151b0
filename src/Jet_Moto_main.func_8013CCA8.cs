/*
 * Sets up a structure whose base address arrives in A0 and returns that same address in V0. It
 * follows the MIPS register convention over CpuContext and PSMemory, saving S0–S5 and RA in a
 * 48-byte stack frame and restoring them on exit. First it passes the base to func_801409F0 and
 * stores a fixed word. Counted loops then hand consecutive field addresses to func_801401B8 and
 * func_80140A64. It passes caller arguments on to func_8014F218 and clears a 20-entry block while
 * calling func_801401E4 on the same 20 slots the first loop prepared. Every loop pass polls
 * interrupts, and each register change is mirrored to PgxpCpu while CPU tracking is on.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using Recompiled;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Inputs are A0 (base address), A1 (only its low 16 bits are used), A2 and A3 (kept in S5 and
    /// S4 for func_8014F218), and two stack words at the caller's SP+16 and SP+20. After the
    /// 48-byte drop these are read here as SP+64 and SP+68.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8013CCA8(CpuContext c, IMemory m)
    {
        // The cast throws InvalidCastException unless m is a PSMemory.
        var ms = (PSMemory)m;

        ExecutionTrace.Enter(0x8013CCA8u);
        // Frame layout: S0 at +16, S1 +20, S2 +24, S3 +28, S4 +32, S5 +36, RA +40. The epilogue
        // reads the same offsets.
        c.SP = c.SP - 48u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-48)), c.SP, c.SP + 48u);
        ms.WriteU32(c.SP + 32u, c.S4);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 32u, c.S4);
        // A3 is about to be overwritten with the sixth argument, so the fourth argument is parked
        // in S4 first.
        c.S4 = c.A3;
        if (Pgxp.CpuTracking) PgxpCpu.Move(20, 7, c.S4);
        // SP+68 is 48+20, the caller's second stack argument slot.
        c.A3 = ms.ReadU32(c.SP + 68u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(7, c.SP + 68u, c.A3);
        ms.WriteU32(c.SP + 24u, c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 24u, c.S2);
        c.S2 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(18, 4, c.S2);
        var temp_a1 = c.A1;
        // Keeps only the low half, so 0x12345 becomes 0x2345.
        c.A1 = c.A1 & 0xFFFFu;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(5, 5, (ushort)0xFFFF, c.A1, temp_a1);
        ms.WriteU32(c.SP + 36u, c.S5);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 36u, c.S5);
        c.S5 = c.A2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(21, 6, c.S5);
        c.A2 = 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 1, c.A2, 0u);
        ms.WriteU32(c.SP + 20u, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20u, c.S1);
        // S1 becomes the cursor for the first loop, starting at base+64.
        c.S1 = c.S2 + 64u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 18, unchecked((short)64), c.S1, c.S2);
        ms.WriteU32(c.SP + 16u, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
        c.S0 = 19u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, 19, c.S0, 0u);
        ms.WriteU32(c.SP + 28u, c.S3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 28u, c.S3);
        ms.WriteU32(c.SP + 40u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 40u, c.RA);
        c.S3 = 0xFFFFFFFFu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(19, c.S3);
        // RA is the call site plus 8, the address after the branch delay slot, so the callee sees
        // the real return point.
        c.RA = 0x8013CCE8u + 8u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // Called with A0 = base, A1 = masked value, A2 = 1, A3 = sixth argument. The S registers
        // are expected to survive the call.
        func_801409F0(c, m);
        // The lui/addi pair yields 0x800E0000 minus 2588, which is then stored at base+48.
        c.V0 = 2148401152u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        c.V0 = c.V0 - 2588u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)(-2588)), c.V0, c.V0 + 2588u);
        ms.WriteU32(c.S2 + 48u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S2 + 48u, c.V0);
        // S0 starts at 19 and the loop exits only when the decrement reaches S3 = 0xFFFFFFFF. The
        // body therefore runs 20 times, for S0 = 19 down to 0, covering base+64 to base+140 in
        // 4-byte steps.
        while (true)
        {
            ExecutionTrace.Block(0x8013CCFCu);
            // Polling once per pass lets pending interrupts run during long loops.
            Interrupts.Poll(c, m);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            c.RA = 0x8013CCFCu + 8u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_801401B8(c, m);
            var temp_s0 = c.S0;
            c.S0 = c.S0 - 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)(-1)), c.S0, temp_s0);
            if (c.S0 != c.S3)
            {
                var temp_s1 = c.S1;
                c.S1 = c.S1 + 4u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)4), c.S1, temp_s1);
                continue;
            }
            break;
        }
        var temp_s1_2 = c.S1;
        c.S1 = c.S1 + 4u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)4), c.S1, temp_s1_2);
        // Two single func_801401B8 calls cover base+264 and base+268, which sit after the looped
        // range.
        c.A0 = c.S2 + 264u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 18, unchecked((short)264), c.A0, c.S2);
        c.RA = 0x8013CD10u + 8u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_801401B8(c, m);
        c.A0 = c.S2 + 268u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 18, unchecked((short)268), c.A0, c.S2);
        c.RA = 0x8013CD18u + 8u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_801401B8(c, m);
        c.A0 = c.S2 + 272u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 18, unchecked((short)272), c.A0, c.S2);
        // A1 is set to 0 before every func_80140A64 call, including inside the loops, because
        // argument registers are not preserved across calls.
        c.A1 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        c.RA = 0x8013CD24u + 8u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_80140A64(c, m);
        c.S1 = c.S2 + 280u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 18, unchecked((short)280), c.S1, c.S2);
        c.S0 = 3u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, 3, c.S0, 0u);
        c.S3 = 0xFFFFFFFFu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(19, c.S3);
        // Four passes (S0 = 3 down to 0) with an 8-byte stride reach base+280, +288, +296 and
        // +304.
        while (true)
        {
            ExecutionTrace.Block(0x8013CD38u);
            Interrupts.Poll(c, m);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            c.A1 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            c.RA = 0x8013CD3Cu + 8u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_80140A64(c, m);
            var temp_s0_2 = c.S0;
            c.S0 = c.S0 - 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)(-1)), c.S0, temp_s0_2);
            if (c.S0 != c.S3)
            {
                var temp_s1_3 = c.S1;
                c.S1 = c.S1 + 8u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)8), c.S1, temp_s1_3);
                continue;
            }
            break;
        }
        var temp_s1_4 = c.S1;
        c.S1 = c.S1 + 8u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)8), c.S1, temp_s1_4);
        c.S1 = c.S2 + 312u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 18, unchecked((short)312), c.S1, c.S2);
        c.S0 = 3u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, 3, c.S0, 0u);
        c.S3 = 0xFFFFFFFFu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(19, c.S3);
        // Same shape as the previous loop: four calls at base+312, +320, +328 and +336.
        while (true)
        {
            ExecutionTrace.Block(0x8013CD5Cu);
            Interrupts.Poll(c, m);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            c.A1 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            c.RA = 0x8013CD60u + 8u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_80140A64(c, m);
            var temp_s0_3 = c.S0;
            c.S0 = c.S0 - 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)(-1)), c.S0, temp_s0_3);
            if (c.S0 != c.S3)
            {
                var temp_s1_5 = c.S1;
                c.S1 = c.S1 + 8u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)8), c.S1, temp_s1_5);
                continue;
            }
            break;
        }
        var temp_s1_6 = c.S1;
        c.S1 = c.S1 + 8u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)8), c.S1, temp_s1_6);
        c.A0 = c.S2 + 344u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 18, unchecked((short)344), c.A0, c.S2);
        c.A1 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        c.RA = 0x8013CD78u + 8u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_80140A64(c, m);
        // SP+64 is the caller's first stack argument. func_8014F218 then receives base, the
        // original A2, the original A3 and this word.
        c.A3 = ms.ReadU32(c.SP + 64u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(7, c.SP + 64u, c.A3);
        c.A0 = c.S2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
        c.A1 = c.S5;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 21, c.A1);
        c.A2 = c.S4;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 20, c.A2);
        c.RA = 0x8013CD8Cu + 8u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014F218(c, m);
        // Second phase: S4 is the index from 0 to 19, S3 a 4-byte cursor from base, S1 the offset
        // 64, and S0 a 2-byte cursor from base.
        c.S4 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(20, 0, c.S4);
        c.S3 = c.S2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(19, 18, c.S3);
        c.S1 = 64u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(17, 0, 64, c.S1, 0u);
        c.S0 = c.S2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 18, c.S0);
        // Zeroes the two words at base+56 and base+60 before the per-slot loop.
        ms.WriteU32(c.S2 + 60u, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S2 + 60u, 0u);
        ms.WriteU32(c.S2 + 56u, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S2 + 56u, 0u);
        // Pass i hands base+64+4i to func_801401E4, the same slot func_801401B8 got in the first
        // loop. It also zeroes the halfword at base+144+2i and the word at base+184+4i. For i = 19
        // these are base+140, base+182 and base+260.
        while (true)
        {
            ExecutionTrace.Block(0x8013CDACu);
            Interrupts.Poll(c, m);
            c.A0 = c.S2 + c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Add(4, 18, 17, c.A0, c.S2, c.S1);
            // The halfword is cleared before func_801401E4 runs; the word at +184 is cleared only
            // after it returns.
            ms.WriteU16(c.S0 + 144u, (ushort)0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.S0 + 144u, 0u);
            c.RA = 0x8013CDB4u + 8u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_801401E4(c, m);
            ms.WriteU32(c.S3 + 184u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S3 + 184u, 0u);
            var temp_s3 = c.S3;
            c.S3 = c.S3 + 4u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, unchecked((short)4), c.S3, temp_s3);
            var temp_s1_7 = c.S1;
            c.S1 = c.S1 + 4u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)4), c.S1, temp_s1_7);
            var temp_s4 = c.S4;
            c.S4 = c.S4 + 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 20, unchecked((short)1), c.S4, temp_s4);
            // A signed compare ends the loop once S4 reaches 20, after exactly 20 passes.
            c.V0 = (uint)((int)c.S4 < 20 ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 20, 20, c.V0, c.S4);
            if (c.V0 != 0u)
            {
                var temp_s0_4 = c.S0;
                c.S0 = c.S0 + 2u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)2), c.S0, temp_s0_4);
                continue;
            }
            break;
        }
        var temp_s0_5 = c.S0;
        c.S0 = c.S0 + 2u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)2), c.S0, temp_s0_5);
        // Calls func_8013F8A4 with the base and A1 = 1.
        c.A0 = c.S2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
        c.A1 = 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 1, c.A1, 0u);
        c.RA = 0x8013CDDCu + 8u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8013F8A4(c, m);
        // base+268 gets the matching func_801401E4 call, but base+264 does not.
        c.A0 = c.S2 + 268u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 18, unchecked((short)268), c.A0, c.S2);
        c.RA = 0x8013CDE4u + 8u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_801401E4(c, m);
        // The base address is returned in V0.
        c.V0 = c.S2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 18, c.V0);
        // Restores RA and S5 down to S0 from the offsets used at entry, then raises SP by 48 last
        // so the frame stays valid while it is read.
        c.RA = ms.ReadU32(c.SP + 40u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 40u, c.RA);
        c.S5 = ms.ReadU32(c.SP + 36u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(21, c.SP + 36u, c.S5);
        c.S4 = ms.ReadU32(c.SP + 32u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(20, c.SP + 32u, c.S4);
        c.S3 = ms.ReadU32(c.SP + 28u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(19, c.SP + 28u, c.S3);
        c.S2 = ms.ReadU32(c.SP + 24u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(18, c.SP + 24u, c.S2);
        c.S1 = ms.ReadU32(c.SP + 20u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 20u, c.S1);
        c.S0 = ms.ReadU32(c.SP + 16u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 16u, c.S0);
        c.SP = c.SP + 48u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)48), c.SP, c.SP - 48u);
        return;
    }
}
