using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using u32 = System.UInt32;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;
public static partial class Jet_Moto_main
{
    // 0x80129DF8: V0 = A0 << 5
    //      V0 = V0 + A0
    //      V0 = V0 << 3
    //      V1 = 0 | 0001
    //      AT = 0x801E0000
    //      AT = AT + V0
    //      *(u8*)(AT - 12279) = V1
    //      AT = 0x801E0000
    //      AT = AT + V0
    //      *(u16*)(AT - 12190) = 0x0000
    //      AT = 0x801E0000
    //      AT = AT + V0
    //      *(u8*)(AT - 12278) = A0
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80129DF8(CpuContext c, IMemory m)
    {
        var memory = (PSMemory)m;
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x80129DF8u);
        // V0 = A0 << 5
        {
            // There is no 0..19 check here, and A0 feeds both the slot address and the stored
            // index byte.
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
            c.V0 = (u32)((uint)c.V0 << 3);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, __rt);
        }
        // V1 = 0x00000001
        {
            // The value 1 is the flag that func_80129E34 later sets back to 0 for the same slot.
            var __imm = (uint)0;
            c.V1 = 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (ushort)1, c.V1, __imm);
        }
        // AT = 0x801E0000
        c.At = 2149449728u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        // AT = AT + V0
        {
            var __rs = (uint)c.At;
            var __rt = (uint)c.V0;
            // Sets the flag byte at 0x801DD009 + 264*A0. This is the same byte func_80129E34 and
            // func_80129E54 clear.
            c.At = (u32)(c.At + c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, __rs, __rt);
        }
        // *(u8*)(AT - 12279) = V1
        memory.WriteU8(c.At - 12279u, (byte)c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At - 12279u, c.V1);
        // AT = 0x801E0000
        c.At = 2149449728u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        // AT = AT + V0
        {
            var __rs = (uint)c.At;
            var __rt = (uint)c.V0;
            c.At = (u32)(c.At + c.V0);
            // Zeroes the halfword at 0x801DD062 + 264*A0 each time a slot is marked.
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, __rs, __rt);
        }
        // *(u16*)(AT - 12190) = 0x0000
        memory.WriteU16(c.At - 12190u, (ushort)0);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.At - 12190u, 0u);
        // AT = 0x801E0000
        c.At = 2149449728u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        // AT = AT + V0
        {
            var __rs = (uint)c.At;
            var __rt = (uint)c.V0;
            c.At = (u32)(c.At + c.V0);
            // Stores the slot's own index as a byte at 0x801DD00A + 264*A0. Only the low 8 bits of
            // A0 are kept.
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, __rs, __rt);
        }
        // *(u8*)(AT - 12278) = A0
        memory.WriteU8(c.At - 12278u, (byte)c.A0);
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At - 12278u, c.A0);
    }

}
