/*
 * Advances two countdown counters in a record whose address arrives in A0, then runs a fixed chain
 * of routines on that same record. A step value comes from func_800F03F4. It is cut to a signed
 * 16-bit amount and subtracted from the words at offsets 7308 and 7316. When either word drops
 * below zero, its paired flag word flips between zero and one and the counter is reloaded. S0
 * carries the record address across every call, so it and RA are saved in the stack frame first
 * and restored last.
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
    public static void func_801148BC(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        PSMemory u = (PSMemory)m;
        ExecutionTrace.Enter(0x801148BCu);
        uint oldSp = c.SP;
        // Opens a 24-byte frame whose offsets 16 and 20 hold the caller's S0 and RA; the 24-byte
        // release at the end must stay paired with it.
        c.SP -= 24u;
        // Each Pgxp call repeats the step just performed, and only while CpuTracking is set.
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, unchecked((short)-24), c.SP, oldSp); }
        u.WriteU32(c.SP + 16u, c.S0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, c.SP + 16u, c.S0); }
        u.WriteU32(c.SP + 20u, c.RA);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.SP + 20u, c.RA); }
        c.S0 = c.A0;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(16, 4, c.S0); }
        // RA is loaded with the address the call returns to, and the same is done before every
        // later call.
        c.RA = 2148616400u;
        if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
        func_800F03F4(c, m);
        ulong t7 = c.S0 + 7308u;
        c.V1 = u.ReadU32((uint)t7);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, (uint)t7, c.V1); }
        uint prev = c.V0;
        // Shifting left and then arithmetic-right by 16 sign-extends the low half of the result:
        // 0x00010002 becomes 2 and 0x0000FFFF becomes -1, so a negative step makes the counter
        // grow.
        c.V0 <<= 16;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 16, c.V0, prev); }
        uint a0before = c.V0;
        c.A0 = (uint)((int)c.V0 >> 16);
        if (Pgxp.CpuTracking) { PgxpCpu.Sra(4, 2, 16, c.A0, a0before); }
        uint v1before = c.V1;
        uint a0v = c.A0;
        c.V1 = v1before - a0v;
        if (Pgxp.CpuTracking) { PgxpCpu.Sub(3, 3, 4, c.V1, v1before, a0v); }
        u.WriteU32((uint)(c.S0 + 7308u), c.V1);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.S0 + 7308u, c.V1); }
        ulong t8 = c.S0 + 7308u;
        c.V0 = u.ReadU32((uint)t8);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, (uint)t8, c.V0); }
        // A counter below zero means its period ran out. For example, 1 minus a step of 2 gives
        // -1, which flips the flag and reloads 60. The overshoot is dropped rather than carried
        // into the new period.
        if ((int)c.V0 < 0)
        {
            ulong t9 = c.S0 + 7312u;
            c.V0 = u.ReadU32((uint)t9);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, (uint)t9, c.V0); }
            uint v0before = c.V0;
            // Produces 1 when the flag was 0 and 0 for any nonzero value, so the flag alternates
            // on each expiry.
            c.V0 = c.V0 < 1u ? 1u : 0u;
            if (Pgxp.CpuTracking) { PgxpCpu.Sltiu(2, 2, unchecked((ushort)1), c.V0, v0before); }
            u.WriteU32((uint)(c.S0 + 7312u), c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.S0 + 7312u, c.V0); }
            uint oriRsBefore = 0u;
            c.V0 = 60u;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 60, c.V0, oriRsBefore); }
            u.WriteU32((uint)(c.S0 + 7308u), c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.S0 + 7308u, c.V0); }
        }
        ulong t6 = c.S0 + 7316u;
        c.V0 = u.ReadU32((uint)t6);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, (uint)t6, c.V0); }
        uint v0before2 = c.V0;
        // A0 still holds the sign-extended step, because nothing between the two subtractions
        // writes it.
        uint a0v2 = c.A0;
        c.V0 = v0before2 - a0v2;
        if (Pgxp.CpuTracking) { PgxpCpu.Sub(2, 2, 4, c.V0, v0before2, a0v2); }
        u.WriteU32((uint)(c.S0 + 7316u), c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.S0 + 7316u, c.V0); }
        ulong t7b = c.S0 + 7316u;
        c.V0 = u.ReadU32((uint)t7b);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, (uint)t7b, c.V0); }
        if ((int)c.V0 < 0)
        {
            ulong t8b = c.S0 + 7320u;
            c.V0 = u.ReadU32((uint)t8b);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, (uint)t8b, c.V0); }
            uint v0before3 = c.V0;
            c.V0 = c.V0 < 1u ? 1u : 0u;
            if (Pgxp.CpuTracking) { PgxpCpu.Sltiu(2, 2, unchecked((ushort)1), c.V0, v0before3); }
            u.WriteU32((uint)(c.S0 + 7320u), c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.S0 + 7320u, c.V0); }
            uint oriRsBefore2 = 0u;
            // This counter reloads to 6 instead of 60. With a steady step of 1, its flag flips
            // every seven calls after a reload, against every sixty-one for the first counter.
            c.V0 = 6u;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 6, c.V0, oriRsBefore2); }
            u.WriteU32((uint)(c.S0 + 7316u), c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.S0 + 7316u, c.V0); }
        }
        // Each following routine gets the record address in A0, copied again from S0 before every
        // call because A0 is not preserved across a call. They run in this fixed order, after both
        // counters have been updated.
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }
        c.RA = 2148616524u;
        if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
        UpdateLapTimer(c, m);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }
        c.RA = 2148616532u;
        if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
        func_80118EBC(c, m);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }
        c.RA = 2148616540u;
        if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
        func_80118A84(c, m);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }
        c.RA = 2148616548u;
        if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
        func_80117FE0(c, m);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }
        c.RA = 2148616556u;
        if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
        TickCooldownTimer(c, m);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }
        c.RA = 2148616564u;
        if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
        func_801182DC(c, m);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }
        c.RA = 2148616572u;
        if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
        func_801193E4(c, m);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }
        c.RA = 2148616580u;
        if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
        func_801192A0(c, m);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }
        c.RA = 2148616588u;
        if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
        ProcessActorFrame(c, m);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }
        c.RA = 2148616596u;
        if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
        func_801195D0(c, m);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }
        c.RA = 2148616604u;
        if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
        func_80117C94(c, m);
        ulong t3 = c.SP + 20u;
        // RA and S0 are read back from the frame before it is released, so the caller gets its own
        // S0 back.
        c.RA = u.ReadU32((uint)t3);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, (uint)t3, c.RA); }
        ulong t4 = c.SP + 16u;
        c.S0 = u.ReadU32((uint)t4);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, (uint)t4, c.S0); }
        uint spBeforeB = c.SP;
        c.SP += 24u;
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, 24, c.SP, spBeforeB); }
    }
}
