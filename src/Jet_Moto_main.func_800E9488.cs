/*
 * Writes 0x04000000 through the pointer at 0x8016BC74, then copies A1 consecutive words starting
 * at address A0 into the single word addressed by the pointer at 0x8016BC70. Interrupts are polled
 * before each word. Every word goes to the same destination, so the words arrive there one after
 * another. V0 returns 0, and A0 ends just past the last word read.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800E9488(CpuContext c, IMemory m)
    {
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x800E9488);
        uint t_0 = c.SP;
        // The 8-byte frame is reserved and released, but nothing is stored in it.
        c.SP = (uint)(c.SP - 8);
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, unchecked((short)(0xFFF8)), c.SP, t_0); }
        uint t_1 = c.A1;
        // A2 holds the remaining count minus one, and the loop stops once it drops to 0xFFFFFFFF.
        c.A2 = (uint)(c.A1 - 1);
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(6, 5, unchecked((short)(0xFFFF)), c.A2, t_1); }
        c.V1 = 0x80170000;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
        {
            uint ea = (uint)(c.V1 - 0x438C);
            c.V1 = mem.ReadU32(ea);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, ea, c.V1); }
        }
        c.V0 = 0x4000000;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
        mem.WriteU32(c.V1, c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.V1, c.V0); }
        // A count of 0 skips the copy. Without this check A2 would start at 0xFFFFFFFF, be
        // decremented before its first test, and the loop would run about four billion times
        // before wrapping back.
        if (c.A1 == 0)
        {
            c.V0 = 0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 0, c.V0); }
        }
        else
        {
            c.V0 = 0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 0, c.V0); }
            c.A1 = 0xFFFFFFFF;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(5, c.A1); }
            do
            {
                ExecutionTrace.Block(0x800E94AC);
                // Interrupts are polled once per word, before that word is read.
                Interrupts.Poll(c, m);
                uint t_2 = c.A0;
                {
                    uint ea = t_2;
                    c.V1 = mem.ReadU32(ea);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, ea, c.V1); }
                }
                uint t_3 = c.A0;
                c.A0 = (uint)(c.A0 + 4);
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 4, unchecked((short)(4)), c.A0, t_3); }
                c.V0 = 0x80170000;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
                {
                    // The destination pointer is reloaded from 0x8016BC70 on every pass, so a new
                    // value written there by code run from the poll is picked up for the next
                    // word.
                    uint ea = (uint)(c.V0 - 0x4390);
                    c.V0 = mem.ReadU32(ea);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, ea, c.V0); }
                }
                uint t_4 = c.A2;
                c.A2 = (uint)(c.A2 - 1);
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(6, 6, unchecked((short)(0xFFFF)), c.A2, t_4); }
                mem.WriteU32(c.V0, c.V1);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.V0, c.V1); }
                // Example: A1 = 3 starts A2 at 2, and the passes leave 1, 0, then 0xFFFFFFFF, so
                // exactly three words are written.
                if (c.A2 == c.A1)
                {
                    break;
                }
                c.V0 = 0;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 0, c.V0); }
            } while (true);
            c.V0 = 0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 0, c.V0); }
        }
        uint t_5 = c.SP;
        c.SP = (uint)(c.SP + 8);
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, unchecked((short)(8)), c.SP, t_5); }
    }
}
