/*
 * Polls a status word, reached through the pointer at 0x8016_0000 - 26972, until its bit
 * 0x2000_0000 reads clear. It returns 0 in V0 if the bit was clear at once or clears within the
 * countdown. If the countdown runs out, it calls func_800E2520 with A0 = 0x800E_0000 - 8248 and
 * returns 0xFFFF_FFFF. The countdown lives in stack slot SP + 16 and is reloaded from memory each
 * pass, and each pass calls Interrupts.Poll first. Only RA is saved; V1 holds the mask, and A0 is
 * overwritten whenever the loop is entered.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class Jet_Moto_main {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800E23F0(CpuContext c, IMemory m) {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x800E23F0u);
        {
            uint __psT0 = c.SP;
            c.SP = c.SP - 32u;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)(-32), c.SP, __psT0); }
        }
        c.V1 = 0x8016_0000u;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
        {
            // The pointer is loaded again inside the loop, so a change to the word at 0x8016_0000
            // - 26972 takes effect on the next pass.
            uint __psT1 = c.V1 - 26972u;
            c.V1 = mem.ReadU32(__psT1);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, __psT1, c.V1); }
        }
        // The countdown starts at 0x10_0000 (1,048,576) and is kept in the frame slot at SP + 16.
        c.V0 = 0x10_0000u;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
        mem.WriteU32(c.SP + 24u, c.RA);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.SP + 24u, c.RA); }
        mem.WriteU32(c.SP + 16u, c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 16u, c.V0); }
        {
            uint __psT2 = c.V1;
            c.V0 = mem.ReadU32(__psT2);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, __psT2, c.V0); }
        }
        // V1 holds the mask for the whole function; the loop ANDs with it again without reloading
        // it.
        c.V1 = 0x2000_0000u;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
        {
            uint __psT3 = c.V0;
            uint __psT4 = c.V1;
            c.V0 = __psT3 & __psT4;
            if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(2, 2, 3, c.V0, __psT3, __psT4); }
        }
        // If the bit is already clear, the function returns 0 at once, without calling
        // Interrupts.Poll or touching A0.
        if (c.V0 == 0u) {
            c.V0 = 0u;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 0, c.V0); }
        } else {
            c.V0 = 0u;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 0, c.V0); }
            // 0xFFFF_FFFF is the value the counter reaches when decremented past zero; the test is
            // plain equality on unsigned values.
            c.A0 = 0xFFFF_FFFFu;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(4, c.A0); }
            bool __timedOut = false;
            while (true) {
                ExecutionTrace.Block(0x800E2420u);
                // Interrupts are polled on every pass, before the counter step and the bit test.
                RecompOne.Runtime.Interrupts.Poll(c, m);
                {
                    uint __psT5 = c.SP + 16u;
                    c.V0 = mem.ReadU32(__psT5);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, __psT5, c.V0); }
                }
                {
                    uint __psT6 = c.V0;
                    // Trace: the counter goes from 0x10_0000 to 0x0F_FFFF on pass 1 and reaches
                    // 0xFFFF_FFFF on pass 1,048,577. The bit is therefore tested at most 1,048,576
                    // times in the loop before the timeout.
                    c.V0 = c.V0 - 1u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, (short)(-1), c.V0, __psT6); }
                }
                mem.WriteU32(c.SP + 16u, c.V0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 16u, c.V0); }
                {
                    uint __psT9 = c.SP + 16u;
                    c.V0 = mem.ReadU32(__psT9);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, __psT9, c.V0); }
                }
                if (c.V0 == c.A0) {
                    // The value 0x800E_0000 - 8248 is passed in A0 to func_800E2520, and then -1
                    // is returned.
                    c.A0 = 0x800E_0000u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Lui(4, c.A0); }
                    {
                        uint __psT12 = c.A0;
                        c.A0 = c.A0 - 8248u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 4, (short)(-8248), c.A0, __psT12); }
                    }
                    c.RA = 0x800E2450u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    func_800E2520(c, m);
                    // V0 is set after the call, so the -1 result holds regardless of what
                    // func_800E2520 leaves in V0.
                    c.V0 = 0xFFFF_FFFFu;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(2, c.V0); }
                    // The flag stops the code after the loop from replacing the -1 with 0.
                    __timedOut = true;
                    break;
                }
                c.V0 = 0x8016_0000u;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
                {
                    uint __psT16 = c.V0 - 26972u;
                    c.V0 = mem.ReadU32(__psT16);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, __psT16, c.V0); }
                }
                {
                    uint __psT18 = c.V0;
                    c.V0 = mem.ReadU32(__psT18);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, __psT18, c.V0); }
                }
                {
                    uint __psT19 = c.V0;
                    uint __psT20 = c.V1;
                    c.V0 = __psT19 & __psT20;
                    if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(2, 2, 3, c.V0, __psT19, __psT20); }
                }
                // A clear bit ends the wait with V0 already 0 from the AND.
                if (c.V0 == 0u) {
                    break;
                }
                c.V0 = 0u;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 0, c.V0); }
            }
            // Only the normal exit, where the bit cleared, reaches this and returns 0.
            if (!__timedOut) {
                c.V0 = 0u;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 0, c.V0); }
            }
        }
        {
            uint __psT25 = c.SP + 24u;
            // Only RA was saved, so it is the only register restored before the frame is released.
            c.RA = mem.ReadU32(__psT25);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, __psT25, c.RA); }
        }
        {
            uint __psT26 = c.SP;
            c.SP = c.SP + 32u;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)32, c.SP, __psT26); }
        }
    }
}
