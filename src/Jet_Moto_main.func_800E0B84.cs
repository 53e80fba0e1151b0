/*
 * Stores a selector value for one index, then processes that index through func_800E0AF4 and
 * func_800EECE8. The low byte of A0 must be below 5. Otherwise the routine only builds and tears
 * down its stack frame, with no selector write and no calls. The index in A1 is narrowed to a
 * signed 16-bit value kept in S0, which is passed in A0 to both calls.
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
    public static void func_800E0B84(CpuContext ctx, IMemory mem)
    {
        PSMemory ram = (PSMemory)mem;

        ExecutionTrace.Enter(0x800E0B84);
        // Block 0x800E0B84 — func_800E0B84
        //   $sp = $sp - 24
        uint __t1 = ctx.SP;
        ctx.SP = ctx.SP - 24u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)-24, ctx.SP, __t1);
        //   $v0 = _arg0 & 0xFF
        ctx.V0 = ctx.A0 & 255u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 4, (ushort)255, ctx.V0, ctx.A0);
        //   $v0 = $v0 < 5
        uint __t2 = ctx.V0;
        // This is an unsigned compare on the masked byte. A0 = 0x104 gives 4 and passes, while A0
        // = 7 or A0 = 0xFF fails.
        ctx.V0 = (uint)(ctx.V0 < 5u ? 1 : 0);
        if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, (ushort)5, ctx.V0, __t2);
        //   MEM_U32($sp + 20) = $ra
        ram.WriteU32(ctx.SP + 20u, ctx.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, ctx.SP + 20u, ctx.RA);
        // S0 is saved in both branches, so the shared epilogue can restore it unconditionally.
        if (ctx.V0 == 0u)
        {
            //   MEM_U32($sp + 16) = $s0
            ram.WriteU32(ctx.SP + 16u, ctx.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, ctx.SP + 16u, ctx.S0);
        }
        else
        {
            //   MEM_U32($sp + 16) = $s0
            ram.WriteU32(ctx.SP + 16u, ctx.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, ctx.SP + 16u, ctx.S0);
            //   $s0 = _arg1 << 16
            ctx.S0 = ctx.A1 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(16, 5, 16, ctx.S0, ctx.A1);
            //   $s0 = $s0 >> 16 (arithmetic)
            uint __t3 = ctx.S0;
            // A1 = 0x0000FFFF becomes -1 here, which writes the selector one byte below
            // 0x801CB430.
            ctx.S0 = (uint)((int)ctx.S0 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(16, 16, 16, ctx.S0, __t3);
            //   $at = 0x801D0000
            ctx.At = 0x801D0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, ctx.At);
            //   $at = $at + $s0
            uint __t4 = ctx.At;
            ctx.At = __t4 + ctx.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 16, ctx.At, __t4, ctx.S0);
            //   MEM_U8($at - 19408) = _arg0 & 0xFF
            ram.WriteU8(ctx.At - 19408u, (byte)ctx.A0);
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(ctx.At - 19408u, ctx.A0);
            //   $a0 = $s0
            ctx.A0 = ctx.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, ctx.A0);
            //   $ra = 0x800E0BB8
            ctx.RA = 0x800E0BB8u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
            // func_800E0AF4 restores S0 from its own frame before returning, so the same index can
            // be copied into A0 again for the second call.
            func_800E0AF4(ctx, mem);
            //   $a0 = $s0
            ctx.A0 = ctx.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, ctx.A0);
            //   $ra = 0x800E0BC0
            ctx.RA = 0x800E0BC0u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
            func_800EECE8(ctx, mem);
        }
        //   $ra = MEM_U32($sp + 20)
        uint __t5 = ctx.SP + 20u;
        ctx.RA = ram.ReadU32(__t5);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, __t5, ctx.RA);
        //   $s0 = MEM_U32($sp + 16)
        uint __t6 = ctx.SP + 16u;
        ctx.S0 = ram.ReadU32(__t6);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, __t6, ctx.S0);
        //   $sp = $sp + 24
        uint __t7 = ctx.SP;
        ctx.SP = ctx.SP + 24u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)24, ctx.SP, __t7);
    }
}
