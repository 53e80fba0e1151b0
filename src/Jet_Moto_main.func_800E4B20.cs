/*
 * Zeroes a run of words in emulated RAM, then calls ResetCallback and InterruptCallback. The
 * CpuContext registers and the PSMemory are shared with those callees. It opens a 24-byte stack
 * frame and keeps RA at SP+16 across both calls, restoring both before returning. When CPU
 * tracking is on, each register or memory change is mirrored to PgxpCpu with the register number,
 * the new value and the prior value.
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
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800E4B20(CpuContext c, IMemory m)
    {
        // The cast requires m to be a PSMemory; any other IMemory throws InvalidCastException
        // here.
        var ram = (PSMemory)m;
        ExecutionTrace.Enter(0x800E4B20);
        uint t7 = c.SP;
        c.SP = c.SP - 24;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-24), c.SP, t7);
        c.V1 = 0x8017_0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        uint t8 = c.V1;
        c.V1 = c.V1 - 17868;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)-17868), c.V1, t8);
        uint v0 = 0u;
        c.V0 = v0 | 9u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 9, c.V0, v0);
        c.A0 = 0xFFFF_FFFF;
        if (Pgxp.CpuTracking) PgxpCpu.Const(4, c.A0);
        // RA is saved because the two nested calls below overwrite it.
        ram.WriteU32(c.SP + 16, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16, c.RA);
        c.At = 0x8017_0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        // Four single words at fixed offsets below 0x8017_0000 are cleared, with At rebuilt before
        // each store.
        ram.WriteU32(c.At - 18600, 0x0000_0000);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.At - 18600, 0x0000_0000);
        c.At = 0x8017_0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        ram.WriteU32(c.At - 18604, 0x0000_0000);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.At - 18604, 0x0000_0000);
        c.At = 0x8017_0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        ram.WriteU32(c.At - 18584, 0x0000_0000);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.At - 18584, 0x0000_0000);
        c.At = 0x8017_0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        ram.WriteU32(c.At - 18588, 0x0000_0000);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.At - 18588, 0x0000_0000);
        // V0 counts down from 9 and stops when it equals A0 (0xFFFFFFFF). Stores therefore happen
        // for V0 = 9 through 0, ten words from the base in V1 up to base+36.
        while (true)
        {
            ExecutionTrace.Block(0x800E4B58);
            Interrupts.Poll(c, m);
            ram.WriteU32(c.V1, 0x0000_0000);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.V1, 0x0000_0000);
            uint ra = c.V0;
            c.V0 = c.V0 - 1;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)-1), c.V0, ra);
            // The test follows the decrement, so the store made while V0 is 0 still happens before
            // the exit.
            if (c.V0 == c.A0)
            {
                break;
            }
            uint t4 = c.V1;
            c.V1 = c.V1 + 4;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 4, c.V1, t4);
        }
        uint t3 = c.V1;
        // V1 advances once more after the exit, so it holds base+40 on entry to ResetCallback.
        c.V1 = c.V1 + 4;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 4, c.V1, t3);
        c.RA = 0x800E4B70;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        ResetCallback(c, m);
        c.A1 = 0x800E_0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
        uint t6 = c.A1;
        c.A1 = c.A1 + 22568;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, 22568, c.A1, t6);
        uint a0 = 0u;
        // InterruptCallback is entered with A0 = 2 and A1 = 0x800E0000 + 22568 = 0x800E5828.
        c.A0 = a0 | 0x0002u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x0002, c.A0, a0);
        c.RA = 0x800E4B80;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        InterruptCallback(c, m);
        uint t5 = c.SP + 16;
        // RA is reloaded from the frame before the stack pointer is restored.
        c.RA = ram.ReadU32(t5);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, t5, c.RA);
        uint t9 = c.SP;
        c.SP = c.SP + 24;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)24, c.SP, t9);
    }
}
