/*
 * Runs a fixed loop of 22 passes over a table of six-byte records starting at 0x801594A4, calling
 * func_800EEC98 once per record. The index argument in A0 is narrowed to a signed 16-bit value
 * kept in S3. Each pass rereads a selector byte at 0x801CB430 plus that index. It then passes the
 * record's byte 0 in A0, the record's byte at offset 1 plus the selector in A1, and the index in
 * A2. S0 to S3 and RA are saved in a 40-byte frame because the loop state lives in them across the
 * calls; they are restored before return.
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
    public static void func_800E0AF4(CpuContext ctx, IMemory mem)
    {
        PSMemory ram = (PSMemory)mem;

        ExecutionTrace.Enter(0x800E0AF4);
        // Block 0x800E0AF4 — func_800E0AF4
        //   $sp = $sp - 40
        uint __t1 = ctx.SP;
        ctx.SP = ctx.SP - 40u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)-40, ctx.SP, __t1);
        //   MEM_U32($sp + 24) = $s2
        ram.WriteU32(ctx.SP + 24u, ctx.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, ctx.SP + 24u, ctx.S2);
        //   $s2 = $zero
        ctx.S2 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(18, 0, ctx.S2);
        //   $a0 = _arg0 << 16
        uint __t2 = ctx.A0;
        ctx.A0 = ctx.A0 << 16;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, ctx.A0, __t2);
        //   MEM_U32($sp + 28) = $s3
        ram.WriteU32(ctx.SP + 28u, ctx.S3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(19, ctx.SP + 28u, ctx.S3);
        //   $s3 = $a0 >> 16 (arithmetic)
        ctx.S3 = (uint)((int)ctx.A0 >> 16);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(19, 4, 16, ctx.S3, ctx.A0);
        //   MEM_U32($sp + 20) = $s1
        ram.WriteU32(ctx.SP + 20u, ctx.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, ctx.SP + 20u, ctx.S1);
        //   $s1 = 0x80160000
        ctx.S1 = 0x80160000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(17, ctx.S1);
        //   $s1 = $s1 - 27484
        uint __t3 = ctx.S1;
        // S1 becomes 0x801594A4, a pointer to the first record. S0 tracks the same position as an
        // offset from that base, and both advance by 6 each pass.
        ctx.S1 = ctx.S1 - 27484u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)-27484, ctx.S1, __t3);
        //   MEM_U32($sp + 16) = $s0
        ram.WriteU32(ctx.SP + 16u, ctx.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, ctx.SP + 16u, ctx.S0);
        //   $s0 = $zero
        ctx.S0 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, ctx.S0);
        //   MEM_U32($sp + 32) = $ra
        ram.WriteU32(ctx.SP + 32u, ctx.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, ctx.SP + 32u, ctx.RA);
        // The body runs before the test, and S2 is incremented from 0 before each compare, so
        // func_800EEC98 is called exactly 22 times. Interrupts are polled at the top of every
        // pass.
        do
        {
            // Block 0x800E0B24
            ExecutionTrace.Block(0x800E0B24);
            RecompOne.Runtime.Interrupts.Poll(ctx, mem);
            //   $at = 0x801D0000
            ctx.At = 0x801D0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, ctx.At);
            //   $at = $at + $s3
            uint __t4 = ctx.At;
            ctx.At = __t4 + ctx.S3;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 19, ctx.At, __t4, ctx.S3);
            //   $v0 = MEM_U8($at - 19408)
            ctx.V0 = ram.ReadU8(ctx.At - 19408u);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            //   $at = 0x80160000
            ctx.At = 0x80160000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, ctx.At);
            //   $at = $at + $s0
            uint __t5 = ctx.At;
            ctx.At = __t5 + ctx.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 16, ctx.At, __t5, ctx.S0);
            //   $a0 = MEM_U8($at - 27484)
            ctx.A0 = ram.ReadU8(ctx.At - 27484u);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(4);
            //   $s0 = $s0 + 6
            uint __t6 = ctx.S0;
            ctx.S0 = ctx.S0 + 6u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)6, ctx.S0, __t6);
            //   $v0 = $v0 + $s1
            uint __t7 = ctx.V0;
            ctx.V0 = __t7 + ctx.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 17, ctx.V0, __t7, ctx.S1);
            //   $a1 = MEM_U8($v0 + 1)
            ctx.A1 = ram.ReadU8(ctx.V0 + 1u);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(5);
            //   $s2 = $s2 + 1
            uint __t8 = ctx.S2;
            ctx.S2 = ctx.S2 + 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, (short)1, ctx.S2, __t8);
            //   $a2 = $s3
            ctx.A2 = ctx.S3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 19, ctx.A2);
            //   $s1 = $s1 + 6
            uint __t9 = ctx.S1;
            ctx.S1 = ctx.S1 + 6u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)6, ctx.S1, __t9);
            //   $ra = 0x800E0B58
            ctx.RA = 0x800E0B58u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
            func_800EEC98(ctx, mem);
            //   $v0 = (int)$s2 < 22
            ctx.V0 = (uint)((int)ctx.S2 < 22 ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 18, (short)22, ctx.V0, ctx.S2);
        }
        while (ctx.V0 != 0u);
        //   $ra = MEM_U32($sp + 32)
        uint __t10 = ctx.SP + 32u;
        ctx.RA = ram.ReadU32(__t10);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, __t10, ctx.RA);
        //   $s3 = MEM_U32($sp + 28)
        uint __t11 = ctx.SP + 28u;
        ctx.S3 = ram.ReadU32(__t11);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(19, __t11, ctx.S3);
        //   $s2 = MEM_U32($sp + 24)
        uint __t12 = ctx.SP + 24u;
        ctx.S2 = ram.ReadU32(__t12);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(18, __t12, ctx.S2);
        //   $s1 = MEM_U32($sp + 20)
        uint __t13 = ctx.SP + 20u;
        ctx.S1 = ram.ReadU32(__t13);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, __t13, ctx.S1);
        //   $s0 = MEM_U32($sp + 16)
        uint __t14 = ctx.SP + 16u;
        ctx.S0 = ram.ReadU32(__t14);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, __t14, ctx.S0);
        //   $sp = $sp + 40
        uint __t15 = ctx.SP;
        // Releases the 40-byte frame only after all five saved registers have been reloaded from
        // it.
        ctx.SP = ctx.SP + 40u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)40, ctx.SP, __t15);
    }
}
