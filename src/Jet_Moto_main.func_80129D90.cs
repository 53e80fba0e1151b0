/*
 * Stores A1 as a 32-bit word in record A0 of the same 264-byte, 20-entry table that func_80129D68
 * writes. It uses offset -12216, which is 8 bytes past that function's field. When A0 is 20 or
 * more it leaves only V0=A0<<5 and skips the store. Otherwise V0 ends holding the byte offset
 * A0*264.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using u32 = System.UInt32;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;
public static partial class Jet_Moto_main
{
    // 0x80129D90: sltiu v0, a0, 0x14
    //      beq v0, zero (delay slot: V0 = A0 << 5)
    //      otherwise *(u32*)(0x801E0000 + A0 * 264 - 12216) = A1
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80129D90(CpuContext c, IMemory m)
    {
        var memory = (PSMemory)m;
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x80129D90u);
        // V0 = A0 < 20 ? 1 : 0
        {
            var __rs = (uint)c.A0;
            // Unsigned range check: only 0 through 19 pass. A signed negative such as -1 becomes
            // 0xFFFFFFFF and fails.
            c.V0 = (u32)((c.A0 < (uint)20) ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 4, (ushort)20, c.V0, __rs);
        }
        // beq v0, zero
        if (c.V0 == 0u)
        {
            // V0 = A0 << 5
            {
                var __rt = (uint)c.A0;
                // The delay-slot instruction still executes before the early return, so callers
                // see V0 changed on both paths.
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
            c.V0 = (u32)(c.V0 + c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, __rs, __rt);
        }
        // V0 = V0 << 3
        {
            var __rt = (uint)c.V0;
            // Worked example: A0=2 gives 64, then 66, then 528 bytes into the table.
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
        // *(u32*)(AT - 12216) = A1
        memory.WriteU32(c.At - 12216u, c.A1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.At - 12216u, c.A1);
    }

}
