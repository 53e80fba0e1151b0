/*
 * Picks three byte values according to the entry index in A0 and passes them, with that index, to
 * func_800E0A64, which stores them at offsets 4 to 6 of the matching 20-byte record. Index 0 gets
 * 105, 105, 105, and index 1 gets 127, 94, 0. Any other index keeps its own A0 and gets 128, 128,
 * 128. A 24-byte stack frame holds only the return address across the call.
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
    public static void func_800E0A90(CpuContext ctx, IMemory mem)
    {
        PSMemory ram = (PSMemory)mem;

        ExecutionTrace.Enter(0x800E0A90);
        // Block 0x800E0A90 — func_800E0A90
        //   $sp = $sp - 24
        uint __t1 = ctx.SP;
        ctx.SP = ctx.SP - 24u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)-24, ctx.SP, __t1);
        // Both branches save RA at SP+16 before anything else. That slot is read back after the
        // call, because setting RA for the callee overwrites the caller's return address.
        if (ctx.A0 == 0u)
        {
            //   MEM_U32($sp + 16) = $ra
            ram.WriteU32(ctx.SP + 16u, ctx.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, ctx.SP + 16u, ctx.RA);
            //   $a0 = $zero
            ctx.A0 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, ctx.A0);
            //   $a1 = 105
            ctx.A1 = 105u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)105, ctx.A1, 0u);
            //   $a2 = 105
            ctx.A2 = 105u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)105, ctx.A2, 0u);
            //   $a3 = 105
            ctx.A3 = 105u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, (ushort)105, ctx.A3, 0u);
        }
        else
        {
            //   MEM_U32($sp + 16) = $ra
            ram.WriteU32(ctx.SP + 16u, ctx.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, ctx.SP + 16u, ctx.RA);
            //   $v0 = 1
            ctx.V0 = 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, ctx.V0, 0u);
            // V0 was just set to 1, so this tests A0 == 1. The else branch covers every index
            // other than 0 and 1, compared as unsigned values.
            if (ctx.A0 == ctx.V0)
            {
                //   $a1 = 127
                ctx.A1 = 127u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)127, ctx.A1, 0u);
                //   $a0 = 1
                ctx.A0 = 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)1, ctx.A0, 0u);
                //   $a2 = 94
                ctx.A2 = 94u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)94, ctx.A2, 0u);
                //   $a3 = $zero
                ctx.A3 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, ctx.A3);
            }
            else
            {
                //   $a1 = 127
                ctx.A1 = 127u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)127, ctx.A1, 0u);
                //   $a1 = 128
                ctx.A1 = 128u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)128, ctx.A1, 0u);
                //   $a2 = 128
                ctx.A2 = 128u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)128, ctx.A2, 0u);
                //   $a3 = 128
                ctx.A3 = 128u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, (ushort)128, ctx.A3, 0u);
            }
        }
        //   $ra = 0x800E0AE4
        ctx.RA = 0x800E0AE4u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
        func_800E0A64(ctx, mem);
        //   $ra = MEM_U32($sp + 16)
        uint __t2 = ctx.SP + 16u;
        ctx.RA = ram.ReadU32(__t2);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, __t2, ctx.RA);
        //   $sp = $sp + 24
        uint __t3 = ctx.SP;
        // Releases the 24-byte frame, returning SP to its value on entry, after RA has been
        // reloaded from it.
        ctx.SP = ctx.SP + 24u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)24, ctx.SP, __t3);
    }
}
