/*
 * Returns in V0 the 32-bit word at offset -12224 of record A0. This is the same word func_80129D68
 * stores, so it reads back what that setter last wrote for the index. A0 has no bounds check. The
 * index goes through the same shift-add-shift steps to get A0*264, and AT keeps the record base
 * afterwards.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using u32 = System.UInt32;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;
public static partial class Jet_Moto_main
{
    // 0x80129DD8: V0 = A0 << 5
    //      V0 = V0 + A0
    //      V0 = V0 << 3
    //      AT = 0x801E0000
    //      AT = AT + V0
    //      V0 = *(u32*)(AT - 12224)
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80129DD8(CpuContext c, IMemory m)
    {
        var memory = (PSMemory)m;
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x80129DD8u);
        // V0 = A0 << 5
        {
            var __rt = (uint)c.A0;
            c.V0 = (u32)((uint)c.A0 << 5);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 4, 5, c.V0, __rt);
        }
        // V0 = V0 + A0
        {
            var __rs = (uint)c.V0;
            var __rt = (uint)c.A0;
            c.V0 = (u32)(c.V0 + c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, __rs, __rt);
        }
        // V0 = V0 << 3
        {
            var __rt = (uint)c.V0;
            // A0=5 gives 160, then 165, then 1320 bytes from the table start.
            c.V0 = (u32)((uint)c.V0 << 3);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, __rt);
        }
        // AT = 0x801E0000
        c.At = 2149449728u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        // AT = AT + V0
        {
            var __rs = (uint)c.At;
            var __rt = (uint)c.V0;
            c.At = (u32)(c.At + c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, __rs, __rt);
        }
        // V0 = *(u32*)(AT - 12224)
        {
            // For A0=5 the word is read from 0x801E0000+1320-12224.
            var __addr = (uint)(c.At - 12224u); c.V0 = memory.ReadU32(__addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __addr, c.V0);
        }
    }

}
