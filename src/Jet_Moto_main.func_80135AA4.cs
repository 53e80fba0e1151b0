/*
 * Makes four or five calls against one record, given by a base pointer in A0 and an index in A1,
 * at offsets scaled from the index. It builds a 0x28-byte frame, saves S0–S3 and RA, reads the
 * fifth and sixth arguments from the caller's stack, and keeps base, index, fourth and fifth
 * arguments in S1, S0, S2 and S3 across the calls. func_8014DA0C runs on base+8*index+0xA0,
 * func_8011A0D4 on base+212*index+0x1E0 with the fourth argument, and func_8014DA0C on
 * base+8*index with 1 or 3. A last func_8014DA0C on base+8*index+0x140 happens only when the fifth
 * argument is not negative.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80135AA4(CpuContext ctx, IMemory mem)
    {
        // The cast requires mem to be a PSMemory; any other IMemory implementation throws
        // InvalidCastException here.
        PSMemory m = (PSMemory)mem;
        ExecutionTrace.Enter(0x80135AA4u);
        uint tmp = ctx.SP;
        // Opens a 0x28-byte frame; all stack offsets below are relative to the lowered SP, and the
        // add at the end must use the same size.
        ctx.SP = ctx.SP - 0x28u;
        // Each Pgxp.CpuTracking block reports the step just performed to the tracker, naming
        // registers by MIPS number: 29 SP, 31 RA, 16–19 S0–S3, 4–7 A0–A3, 2 V0.
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, unchecked((short)(0xFFD8u)), ctx.SP, tmp); };
            // SP+0x3C is the caller's SP+0x14, the sixth o32 argument word; it only decides
            // whether the first call's second argument is shifted by 0x14.
            ctx.V0 = m.ReadU32((uint)(ctx.SP + 0x3Cu));
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, (uint)(ctx.SP + 0x3Cu), ctx.V0); };
            // SD: offset 0x1C = S3
            m.WriteU32((uint)(ctx.SP + 0x1Cu), ctx.S3);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(19, (uint)(ctx.SP + 0x1Cu), ctx.S3); };
            // SP+0x38 is the caller's SP+0x10, the fifth argument, held in S3 until it decides
            // whether the last call happens.
            ctx.S3 = m.ReadU32((uint)(ctx.SP + 0x38u));
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(19, (uint)(ctx.SP + 0x38u), ctx.S3); };
            // SD: offset 0x14 = S1
            m.WriteU32((uint)(ctx.SP + 0x14u), ctx.S1);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(17, (uint)(ctx.SP + 0x14u), ctx.S1); };
            // The base moves to S1 and the index to S0 because the A registers are reloaded before
            // each call.
            ctx.S1 = ctx.A0;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(17, 4, ctx.S1); };
            // SD: offset 0x10 = S0
            m.WriteU32((uint)(ctx.SP + 0x10u), ctx.S0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, (uint)(ctx.SP + 0x10u), ctx.S0); };
            ctx.S0 = ctx.A1;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(16, 5, ctx.S0); };
            // A2 feeds the first call; A3 is kept in S2 for func_8011A0D4 and for the later
            // comparison with -1.
            ctx.A1 = ctx.A2;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 6, ctx.A1); };
            // SD: offset 0x18 = S2
            m.WriteU32((uint)(ctx.SP + 0x18u), ctx.S2);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(18, (uint)(ctx.SP + 0x18u), ctx.S2); };
            ctx.S2 = ctx.A3;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(18, 7, ctx.S2); };
        // SD: offset 0x20 = RA
        m.WriteU32((uint)(ctx.SP + 0x20u), ctx.RA);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, (uint)(ctx.SP + 0x20u), ctx.RA); };
            uint _tmp35 = ctx.S0;
        // First target is base + index*8 + 0xA0; for index 3 that is base+0xB8.
        ctx.A0 = ctx.S0 << 3;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(4, 16, 3, ctx.A0, _tmp35); };
            uint _tmp36 = ctx.A0;
        ctx.A0 = ctx.A0 + 0xA0u;
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 4, (short)0xA0u, ctx.A0, _tmp36); };
            uint _tmp37 = ctx.S1;
        uint _tmp38 = ctx.A0;
        ctx.A0 = _tmp37 + _tmp38;
        if (Pgxp.CpuTracking) { PgxpCpu.Add(4, 17, 4, ctx.A0, _tmp37, _tmp38); };
        // A nonzero sixth argument moves the first call's second argument 0x14 bytes past A2; zero
        // passes A2 unchanged.
        if (ctx.V0 != 0u)
        {
            uint _tmp39 = ctx.A1;
            ctx.A1 = ctx.A1 + 0x14u;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(5, 5, (short)0x14u, ctx.A1, _tmp39); };
        }
        // RA is set to the address after this call, as the MIPS jal would, so a callee that saves
        // or compares RA sees the expected value.
        ctx.RA = 0x80135B00u;   // LA template=2 addr=0x80135b00
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, ctx.RA); };
            func_8014DA0C(ctx, mem);
            uint _tmp40 = ctx.S0;
        // The shift-and-add chain builds index*212 in steps 2s, 3s, 12s, 13s, 52s, 53s, then 212s
        // after the last shift by 2, half the 424 stride used by func_801359D8; index 3 gives 636
        // (0x27C).
        ctx.A0 = ctx.S0 << 1;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(4, 16, 1, ctx.A0, _tmp40); };
            uint _tmp41 = ctx.A0;
        uint _tmp42 = ctx.S0;
        ctx.A0 = _tmp41 + _tmp42;
        if (Pgxp.CpuTracking) { PgxpCpu.Add(4, 4, 16, ctx.A0, _tmp41, _tmp42); };
            uint _tmp43 = ctx.A0;
        ctx.A0 = ctx.A0 << 2;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(4, 4, 2, ctx.A0, _tmp43); };
            uint _tmp44 = ctx.A0;
        uint _tmp45 = ctx.S0;
        ctx.A0 = _tmp44 + _tmp45;
        if (Pgxp.CpuTracking) { PgxpCpu.Add(4, 4, 16, ctx.A0, _tmp44, _tmp45); };
            uint _tmp46 = ctx.A0;
        ctx.A0 = ctx.A0 << 2;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(4, 4, 2, ctx.A0, _tmp46); };
            uint _tmp47 = ctx.A0;
        uint _tmp48 = ctx.S0;
        ctx.A0 = _tmp47 + _tmp48;
        if (Pgxp.CpuTracking) { PgxpCpu.Add(4, 4, 16, ctx.A0, _tmp47, _tmp48); };
            uint _tmp49 = ctx.A0;
        ctx.A0 = ctx.A0 << 2;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(4, 4, 2, ctx.A0, _tmp49); };
            uint _tmp50 = ctx.A0;
        // Adding 0x1E0 and the base gives base + index*212 + 0x1E0; for index 3 that is
        // base+0x45C.
        ctx.A0 = ctx.A0 + 0x1E0u;
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 4, (short)0x1E0u, ctx.A0, _tmp50); };
            uint _tmp51 = ctx.S1;
        uint _tmp52 = ctx.A0;
        ctx.A0 = _tmp51 + _tmp52;
        if (Pgxp.CpuTracking) { PgxpCpu.Add(4, 17, 4, ctx.A0, _tmp51, _tmp52); };
            ctx.A1 = ctx.S2;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 18, ctx.A1); };
            ctx.RA = 0x80135B2Cu;   // LA template=2 addr=0x80135b2c
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, ctx.RA); };
            func_8011A0D4(ctx, mem);
            // V0 is loaded with -1 only as the comparison value for the fourth argument below;
            // func_8011A0D4's result in V0 is not used.
            ctx.V0 = 0xFFFFFFFFu;
        if (Pgxp.CpuTracking) { PgxpCpu.Const(2, ctx.V0); };
            uint _tmp53 = ctx.S0;
        // Unlike func_801359D8, S0 keeps the unscaled index here, so each later address recomputes
        // index*8.
        ctx.A0 = ctx.S0 << 3;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(4, 16, 3, ctx.A0, _tmp53); };
            uint _tmp55 = ctx.S1;
        uint _tmp56 = ctx.A0;
        ctx.A0 = _tmp55 + _tmp56;
        if (Pgxp.CpuTracking) { PgxpCpu.Add(4, 17, 4, ctx.A0, _tmp55, _tmp56); };
            // The fourth argument picks the constant for the next call: 3 when it equals
            // 0xFFFFFFFF (-1), otherwise 1.
            if (ctx.S2 != ctx.V0)
        {
            ctx.A1 = 0x1u;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(5, 0, (ushort)0x1u, ctx.A1, 0x0u); };
        }
        else
        {
            ctx.A1 = 0x3u;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(5, 0, (ushort)0x3u, ctx.A1, 0x0u); };
        }
        ctx.RA = 0x80135B54u;   // LA template=2 addr=0x80135b54
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, ctx.RA); };
            func_8014DA0C(ctx, mem);
            // A negative fifth argument skips the last call; zero or positive passes it as the
            // second argument for base + index*8 + 0x140, which is base+0x158 for index 3.
            if ((int)ctx.S3 < 0)
        {
            uint _tmp59 = ctx.S0;
            ctx.A0 = ctx.S0 << 3;
            if (Pgxp.CpuTracking) { PgxpCpu.Sll(4, 16, 3, ctx.A0, _tmp59); };
        }
        else
        {
            uint _tmp60 = ctx.S0;
            ctx.A0 = ctx.S0 << 3;
            if (Pgxp.CpuTracking) { PgxpCpu.Sll(4, 16, 3, ctx.A0, _tmp60); };
            uint _tmp61 = ctx.A0;
            ctx.A0 = ctx.A0 + 0x140u;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 4, (short)0x140u, ctx.A0, _tmp61); };
            uint _tmp62 = ctx.S1;
            uint _tmp63 = ctx.A0;
            ctx.A0 = _tmp62 + _tmp63;
            if (Pgxp.CpuTracking) { PgxpCpu.Add(4, 17, 4, ctx.A0, _tmp62, _tmp63); };
            ctx.A1 = ctx.S3;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 19, ctx.A1); };
            ctx.RA = 0x80135B6Cu;   // LA template=2 addr=0x80135b6c
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, ctx.RA); };
            func_8014DA0C(ctx, mem);
        }
            // RA and S0–S3 are reloaded from the frame before SP is raised, so the caller gets its
            // saved registers back.
            ctx.RA = m.ReadU32((uint)(ctx.SP + 0x20u));
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, (uint)(ctx.SP + 0x20u), ctx.RA); };
            // LW: offset 0x1C = S3
            ctx.S3 = m.ReadU32((uint)(ctx.SP + 0x1Cu));
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(19, (uint)(ctx.SP + 0x1Cu), ctx.S3); };
            // LW: offset 0x18 = S2
            ctx.S2 = m.ReadU32((uint)(ctx.SP + 0x18u));
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(18, (uint)(ctx.SP + 0x18u), ctx.S2); };
            // LW: offset 0x14 = S1
            ctx.S1 = m.ReadU32((uint)(ctx.SP + 0x14u));
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(17, (uint)(ctx.SP + 0x14u), ctx.S1); };
            // LW: offset 0x10 = S0
            ctx.S0 = m.ReadU32((uint)(ctx.SP + 0x10u));
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, (uint)(ctx.SP + 0x10u), ctx.S0); };
            uint _tmpSp = ctx.SP;
            ctx.SP = ctx.SP + 0x28u;
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)0x28u, ctx.SP, _tmpSp); };
            return;
    }
}
