/*
 * Takes a destination pointer in A0 and three input words in A1, A2 and A3. For each input in turn
 * it calls ComputeFloatProduct with the constant 0x42800000 as the second operand. It passes that
 * product to FloatToIntConvert and stores the returned V0 at A0+0, A0+4 or A0+8. The inputs and
 * the destination are parked in callee-saved S0–S3 so they survive the six calls. The 40-byte
 * frame saves S0–S3 and RA at offsets 0x10 to 0x20 and restores them before returning.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8011322C(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;

        ExecutionTrace.Enter(0x8011322C);
        uint sp_old = c.SP;
        c.SP -= 40;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -40, c.SP, sp_old);
        mem.WriteU32(c.SP + 0x10, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x10, c.S0);
        // S0 keeps the constant that is reloaded into A1 before every ComputeFloatProduct call.
        // This only works because each callee preserves S0.
        c.S0 = 0x42800000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
        mem.WriteU32(c.SP + 0x14, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 0x14, c.S1);
        // The destination pointer moves to S1, and the first input moves into A0 as
        // ComputeFloatProduct's first operand. The second and third inputs are kept in S2 and S3
        // for the later rounds.
        c.S1 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, c.S1);
        c.A0 = c.A1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 5, c.A0);
        mem.WriteU32(c.SP + 0x18, c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 0x18, c.S2);
        c.S2 = c.A2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(18, 6, c.S2);
        mem.WriteU32(c.SP + 0x1C, c.S3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 0x1C, c.S3);
        c.S3 = c.A3;
        if (Pgxp.CpuTracking) PgxpCpu.Move(19, 7, c.S3);
        mem.WriteU32(c.SP + 0x20, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x20, c.RA);
        c.A1 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
        c.RA = 0x80113260u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // The product comes back in V0 and becomes FloatToIntConvert's argument in A0.
        ComputeFloatProduct(c, m);

        c.A0 = c.V0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
        c.RA = 0x80113268u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // FloatToIntConvert's result in V0 is written to the destination only after the next
        // round's A0 and A1 are loaded. No call comes between, so V0 is still intact.
        FloatToIntConvert(c, m);

        c.A0 = c.S2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
        c.A1 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
        // The first result goes to S1+0. The second round then goes to S1+4 and the third to S1+8.
        mem.WriteU32(c.S1, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1, c.V0);
        c.RA = 0x8011327Cu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        ComputeFloatProduct(c, m);

        c.A0 = c.V0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
        c.RA = 0x80113284u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        FloatToIntConvert(c, m);

        c.A0 = c.S3;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
        c.A1 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
        mem.WriteU32(c.S1 + 0x4, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 0x4, c.V0);
        c.RA = 0x80113298u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        ComputeFloatProduct(c, m);

        c.A0 = c.V0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
        c.RA = 0x801132A0u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        FloatToIntConvert(c, m);

        mem.WriteU32(c.S1 + 0x8, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 0x8, c.V0);
        // RA and the four saved registers are reloaded in the reverse order of their stores, and
        // then SP is raised by 40.
        c.RA = mem.ReadU32(c.SP + 0x20);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 0x20, c.RA);
        c.S3 = mem.ReadU32(c.SP + 0x1C);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(19, c.SP + 0x1C, c.S3);
        c.S2 = mem.ReadU32(c.SP + 0x18);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(18, c.SP + 0x18, c.S2);
        c.S1 = mem.ReadU32(c.SP + 0x14);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 0x14, c.S1);
        c.S0 = mem.ReadU32(c.SP + 0x10);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 0x10, c.S0);
        sp_old = c.SP;
        c.SP = c.SP + 40;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)40, c.SP, sp_old);
        return;
    }
}
