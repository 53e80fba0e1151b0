/*
 * Stores A1 as a 32-bit word in one of 20 records of 264 bytes each, with A0 as the record index.
 * The word goes at record start plus 0x801E0000 minus 12224. Indices of 20 or more write nothing.
 * V0 ends as A0<<5 when the index is rejected and as A0*264 when it is accepted.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using u32 = System.UInt32;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;
public static partial class Jet_Moto_main
{
    // 0x80129D68: V0 = A0 < 20 ? 1 : 0
    //      beq v0, zero (delay slot: V0 = A0 << 5)
    //      otherwise *(u32*)(0x801E0000 + A0 * 264 - 12224) = A1
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80129D68(CpuContext c, IMemory m)
    {
        var memory = (PSMemory)m;
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x80129D68u);
        // V0 = A0 < 20 ? 1 : 0
        {
            var __rs = (uint)c.A0;
            // The compare is unsigned, so an index that is negative as a signed value reads as
            // huge here and is rejected along with 20 and up.
            c.V0 = (u32)((c.A0 < (uint)20) ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 4, (ushort)20, c.V0, __rs);
        }
        // beq v0, zero
        if (c.V0 == 0u)
        {
            // V0 = A0 << 5
            {
                // This shift comes from the branch delay slot, so it runs on the rejected path
                // too. V0 changes even though no store happens.
                var __rt = (uint)c.A0;
                c.V0 = (u32)((uint)c.A0 << 5);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 4, 5, c.V0, __rt);
            }
            return;
        }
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
            // (A0<<5)+A0, then <<3, gives A0*264. For A0=3: 96+3=99, then 99*8=792.
            c.V0 = (u32)(c.V0 + c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, __rs, __rt);
        }
        // V0 = V0 << 3
        {
            var __rt = (uint)c.V0;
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
        // *(u32*)(AT - 12224) = A1
        memory.WriteU32(c.At - 12224u, c.A1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.At - 12224u, c.A1);
    }

}
