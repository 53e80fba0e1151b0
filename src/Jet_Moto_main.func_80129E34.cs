/*
 * Clears the single byte at offset -12279 of record A0 in the 264-byte table. func_80129E54 uses
 * it to reset that byte in all 20 records. A0 is not range-checked, and any index is scaled by
 * 264. V0 ends as A0*264 and AT as the record base.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using u32 = System.UInt32;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;
public static partial class Jet_Moto_main
{
    // 0x80129E34: V0 = A0 << 5
    //      V0 = V0 + A0
    //      V0 = V0 << 3
    //      AT = 0x801E0000
    //      AT = AT + V0
    //      *(u8*)(AT - 12279) = 0x00
    //      ret
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80129E34(CpuContext c, IMemory m)
    {
        var memory = (PSMemory)m;
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x80129E34u);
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
            // Example: A0=19, the last record func_80129E54 passes, gives 608, 627, then 5016.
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
        // *(u8*)(AT - 12279) = 0x00
        memory.WriteU8(c.At - 12279u, (byte)0);
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At - 12279u, 0u);
        return;
    }

}
