/*
 * Writes three byte values into one entry of a table of 20-byte records that starts at 0x801CBC18.
 * The entry index comes in A0, and the bytes come in A1, A2 and A3; they are stored at offsets 4,
 * 5 and 6 of the entry. The routine uses no stack frame and leaves the entry address in V0.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800E0A64(CpuContext ctx, IMemory mem)
    {
        PSMemory ram = (PSMemory)mem;

        ExecutionTrace.Enter(0x800E0A64);
        // Block 0x800E0A64 — func_800E0A64
        //   $v1 = 0x801D0000
        ctx.V1 = 0x801D0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, ctx.V1);
        //   $v1 = $v1 - 17384
        uint __t1 = ctx.V1;
        ctx.V1 = ctx.V1 - 17384u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)-17384, ctx.V1, __t1);
        //   $v0 = _arg0 << 2
        ctx.V0 = ctx.A0 << 2;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 4, 2, ctx.V0, ctx.A0);
        //   $v0 = $v0 + _arg0
        uint __t2 = ctx.V0;
        ctx.V0 = __t2 + ctx.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, ctx.V0, __t2, ctx.A0);
        //   $v0 = $v0 << 2
        uint __t3 = ctx.V0;
        // Together with the shift and add above, this multiplies A0 by 20 without a multiply
        // instruction. For A0 = 3: 3<<2 = 12, plus 3 = 15, then 15<<2 = 60.
        ctx.V0 = ctx.V0 << 2;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, ctx.V0, __t3);
        //   $v0 = $v0 + $v1
        uint __t4 = ctx.V0;
        ctx.V0 = __t4 + ctx.V1;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, ctx.V0, __t4, ctx.V1);
        //   MEM_U8($v0 + 4) = _arg1 & 0xFF
        ram.WriteU8(ctx.V0 + 4u, (byte)ctx.A1);
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(ctx.V0 + 4u, ctx.A1);
        //   MEM_U8($v0 + 5) = _arg2 & 0xFF
        ram.WriteU8(ctx.V0 + 5u, (byte)ctx.A2);
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(ctx.V0 + 5u, ctx.A2);
        //   MEM_U8($v0 + 6) = _arg3 & 0xFF
        ram.WriteU8(ctx.V0 + 6u, (byte)ctx.A3);
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(ctx.V0 + 6u, ctx.A3);
    }
}
