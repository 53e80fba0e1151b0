/*
 * Makes three or four calls against one record, given by a base pointer in A0 and an index in A1,
 * each at an offset derived from that index. It sets up a 0x28-byte frame, saves S0–S3 and RA, and
 * reads the fifth and sixth arguments from the caller's stack. Base, index, fourth and fifth
 * arguments are kept in S1, S0, S2 and S3 so they outlive the calls. func_8014DA0C runs on
 * base+8*index+0xA0, func_8013575C on base+424*index+0x1270, func_8014DA0C again on base+8*index
 * with 2, and a last func_8014DA0C on base+8*index+0x140 only when the fifth argument is not
 * negative.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_801359D8(CpuContext ctx, IMemory mem)
    {
        // The cast requires mem to be a PSMemory; any other IMemory implementation throws
        // InvalidCastException here.
        PSMemory m = (PSMemory)mem;
        ExecutionTrace.Enter(0x801359D8u);
        uint tmp = ctx.SP;
        // Opens a 0x28-byte frame; every stack offset below is relative to the lowered SP, and the
        // add at the end must use the same size.
        ctx.SP = ctx.SP - 0x28u;
        // Each Pgxp.CpuTracking block reports the step just performed to the tracker, naming
        // registers by MIPS number: 29 is SP, 31 RA, 16–19 S0–S3, 4–7 A0–A3, 2 V0.
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, unchecked((short)(0xFFD8u)), ctx.SP, tmp); };
            // SP+0x3C is the caller's SP+0x14, the sixth argument word under the MIPS o32
            // convention; it only decides whether the first call's second argument is shifted.
            ctx.V0 = m.ReadU32((uint)(ctx.SP + 0x3Cu));
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, (uint)(ctx.SP + 0x3Cu), ctx.V0); };
            // SD: offset 0x1C = S3
            m.WriteU32((uint)(ctx.SP + 0x1Cu), ctx.S3);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(19, (uint)(ctx.SP + 0x1Cu), ctx.S3); };
            // SP+0x38 is the caller's SP+0x10, the fifth argument; holding it in S3 keeps it
            // across the calls until it decides whether the last call happens.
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
            // A2 becomes the first call's second argument, while A3 is kept in S2 for the
            // func_8013575C call.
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
            uint _tmp11 = ctx.S0;
        // First target is base + index*8 + 0xA0; for index 2 that is base+0xB0.
        ctx.A0 = ctx.S0 << 3;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(4, 16, 3, ctx.A0, _tmp11); };
            uint _tmp12 = ctx.A0;
        ctx.A0 = ctx.A0 + 0xA0u;
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 4, (short)0xA0u, ctx.A0, _tmp12); };
            uint _tmp13 = ctx.S1;
        uint _tmp14 = ctx.A0;
        ctx.A0 = _tmp13 + _tmp14;
        if (Pgxp.CpuTracking) { PgxpCpu.Add(4, 17, 4, ctx.A0, _tmp13, _tmp14); };
        // A nonzero sixth argument moves the first call's second argument 0x14 bytes past A2; zero
        // passes A2 unchanged.
        if (ctx.V0 != 0u)
        {
            uint _tmp15 = ctx.A1;
            ctx.A1 = ctx.A1 + 0x14u;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(5, 5, (short)0x14u, ctx.A1, _tmp15); };
        }
        // RA is set to the address after this call, as the MIPS jal would, so a callee that saves
        // or compares RA sees the expected value.
        ctx.RA = 0x80135A34u;   // LA template=2 addr=0x80135a34
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, ctx.RA); };
            func_8014DA0C(ctx, mem);
            uint _tmp16 = ctx.S0;
        // The shift-and-add chain builds index*424 in steps 2s, 3s, 12s, 13s, 52s, 53s, then 424s
        // after the final shift by 3; index 2 gives 848 (0x350).
        ctx.A0 = ctx.S0 << 1;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(4, 16, 1, ctx.A0, _tmp16); };
            uint _tmp17 = ctx.A0;
        uint _tmp18 = ctx.S0;
        ctx.A0 = _tmp17 + _tmp18;
        if (Pgxp.CpuTracking) { PgxpCpu.Add(4, 4, 16, ctx.A0, _tmp17, _tmp18); };
            uint _tmp19 = ctx.A0;
        ctx.A0 = ctx.A0 << 2;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(4, 4, 2, ctx.A0, _tmp19); };
            uint _tmp20 = ctx.A0;
        uint _tmp21 = ctx.S0;
        ctx.A0 = _tmp20 + _tmp21;
        if (Pgxp.CpuTracking) { PgxpCpu.Add(4, 4, 16, ctx.A0, _tmp20, _tmp21); };
            uint _tmp22 = ctx.A0;
        ctx.A0 = ctx.A0 << 2;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(4, 4, 2, ctx.A0, _tmp22); };
            uint _tmp23 = ctx.A0;
        uint _tmp24 = ctx.S0;
        ctx.A0 = _tmp23 + _tmp24;
        if (Pgxp.CpuTracking) { PgxpCpu.Add(4, 4, 16, ctx.A0, _tmp23, _tmp24); };
            uint _tmp25 = ctx.A0;
        ctx.A0 = ctx.A0 << 3;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(4, 4, 3, ctx.A0, _tmp25); };
            uint _tmp26 = ctx.A0;
        // Adding 0x1270 and then the base gives base + index*424 + 0x1270; for index 2 that is
        // base+0x15C0.
        ctx.A0 = ctx.A0 + 0x1270u;
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 4, (short)0x1270u, ctx.A0, _tmp26); };
            uint _tmp27 = ctx.S1;
        uint _tmp28 = ctx.A0;
        ctx.A0 = _tmp27 + _tmp28;
        if (Pgxp.CpuTracking) { PgxpCpu.Add(4, 17, 4, ctx.A0, _tmp27, _tmp28); };
            ctx.A1 = ctx.S2;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 18, ctx.A1); };
            ctx.RA = 0x80135A60u;   // LA template=2 addr=0x80135a60
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, ctx.RA); };
            func_8013575C(ctx, mem);
        uint _tmp29 = ctx.S0;
        // S0 is overwritten with index*8; every later step needs only this scaled value.
        ctx.S0 = ctx.S0 << 3;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(16, 16, 3, ctx.S0, _tmp29); };
            uint _tmp30 = ctx.S1;
        uint _tmp31 = ctx.S0;
        ctx.A0 = _tmp30 + _tmp31;
        if (Pgxp.CpuTracking) { PgxpCpu.Add(4, 17, 16, ctx.A0, _tmp30, _tmp31); };
            // The second func_8014DA0C call gets base + index*8 with the constant 2.
            ctx.A1 = 0x2u;
        if (Pgxp.CpuTracking) { PgxpCpu.Ori(5, 0, (ushort)0x2u, ctx.A1, 0x0u); };
            ctx.RA = 0x80135A70u;   // LA template=2 addr=0x80135a70
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, ctx.RA); };
            func_8014DA0C(ctx, mem);
            // A negative fifth argument skips the last call; zero or positive passes it as the
            // second argument for base + index*8 + 0x140, which is base+0x150 for index 2.
            if ((int)ctx.S3 < 0)
        {
            uint _tmp32 = ctx.S0;
            ctx.A0 = ctx.S0 + 0x140u;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 16, (short)0x140u, ctx.A0, _tmp32); };
        }
        else
        {
            uint _tmp33 = ctx.S0;
            ctx.A0 = ctx.S0 + 0x140u;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 16, (short)0x140u, ctx.A0, _tmp33); };
            uint _tmp34 = ctx.S1;
            uint _tmp35 = ctx.A0;
            ctx.A0 = _tmp34 + _tmp35;
            if (Pgxp.CpuTracking) { PgxpCpu.Add(4, 17, 4, ctx.A0, _tmp34, _tmp35); };
            ctx.A1 = ctx.S3;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 19, ctx.A1); };
            ctx.RA = 0x80135A84u;   // LA template=2 addr=0x80135a84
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
