/*
 * Two routines each take a base pointer in A0 and an index in A1. Each finds a record at A0 +
 * 1532*A1 + 0x71C4 and passes it through the same fixed chain of helper calls on a 0x50-byte stack
 * frame. Every helper gets an output slot on that frame in A0, and the next call reloads one word
 * from a slot into A1 or A2, so the order of the calls is what links the steps. func_80140AB4
 * starts with ProcessVectorPair and calls CopyWordFromGlobal18128 and 18112, while func_80140B60
 * starts with RunPipeline and calls the 18124 and 18108 variants; the rest is the same in both.
 * When CpuTracking is on, each register move, load and store is also reported to PgxpCpu with its
 * MIPS register numbers.
 */
using System.Runtime.CompilerServices;
using System.Numerics;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
using static RecompOne.Runtime.Pgxp.Pgxp;
using static RecompOne.Runtime.Pgxp.PgxpCpu;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80140AB4(CpuContext c, IMemory m)
    {
        // The cast throws InvalidCastException if m is not a PSMemory, so callers must pass that
        // implementation; every frame read and write below goes through psm.
        var psm = (PSMemory)m;
        ExecutionTrace.Enter(0x80140AB4u);
        { uint t0_addr = c.SP; c.SP = unchecked(c.SP + 0xFFFFFFB0u); /* addiu */ if (CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xFFB0), c.SP, t0_addr); }
        // The frame holds S0 at +0x48, RA at +0x4C and scratch slots from +0x10 to +0x40 spaced 8
        // apart. S0 must be saved because it is reused to hold SP+0x20 and later SP+0x40 across
        // the calls.
        psm.WriteU32(unchecked(c.SP + 0x48u), c.S0);
        if (CpuTracking) PgxpCpu.Sw(16, unchecked(c.SP) + 0x48u, c.S0);
        { uint t0_addr = c.SP; c.S0 = unchecked(c.SP + 0x20u); /* addiu */ if (CpuTracking) PgxpCpu.Addi(16, 29, unchecked((short)0x20), c.S0, t0_addr); }
        { uint t0_val = c.A1; c.V0 = unchecked(c.A1 << 1); /* sll */ if (CpuTracking) PgxpCpu.Sll(2, 5, 1, c.V0, t0_val); }
        { uint t0_addr = c.V0; uint t0_b = c.A1; c.V0 = unchecked(c.V0 + c.A1); /* add */ if (CpuTracking) PgxpCpu.Add(2, 2, 5, c.V0, t0_addr, t0_b); }
        { uint t0_val = c.V0; c.V0 = unchecked(c.V0 << 7); /* sll */ if (CpuTracking) PgxpCpu.Sll(2, 2, 7, c.V0, t0_val); }
        { uint t0_addr = c.V0; uint t0_b = c.A1; c.V0 = unchecked(c.V0 - c.A1); /* subu */ if (CpuTracking) PgxpCpu.Sub(2, 2, 5, c.V0, t0_addr, t0_b); }
        { uint t0_val = c.V0; c.V0 = unchecked(c.V0 << 2); /* sll */ if (CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, t0_val); }
        { uint t0_addr = c.V0; c.V0 = unchecked(c.V0 + 0x71C4u); /* addiu */ if (CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)0x71C4), c.V0, t0_addr); }
        { uint t0_addr = c.A0; uint t0_b = c.V0; c.A1 = unchecked(c.A0 + c.V0); /* addu */ if (CpuTracking) PgxpCpu.Add(5, 4, 2, c.A1, t0_addr, t0_b); }
        // The shift chain above leaves V0 = (((A1*3)<<7) - A1)<<2 + 0x71C4 = 1532*A1 + 0x71C4, and
        // A1 becomes A0 plus that. For example, index 2 gives 6, then 768, then 766, then 3064,
        // plus 29124 = A0 + 32188. RA is saved here, before the first call overwrites it.
        psm.WriteU32(unchecked(c.SP) + 0x4Cu, c.RA);
        if (CpuTracking) PgxpCpu.Sw(31, unchecked(c.SP) + 0x4Cu, c.RA);
        c.A0 = c.S0;
        if (CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        // Before each call RA is set to this call site's return address, so callees that save and
        // restore RA see the value the MIPS code would, and PGXP records it as a constant.
        c.RA = 0x80140AE8u;
        if (CpuTracking) PgxpCpu.Const(31, c.RA);
        // The first step writes into SP+0x20, using the table entry in A1; that slot's word later
        // becomes A1 of the first func_801415DC call.
        ProcessVectorPair(c, m);
        { uint t0_addr = c.SP; c.A0 = unchecked(c.SP + 0x28u); /* addiu */ if (CpuTracking) PgxpCpu.Addi(4, 29, unchecked((short)0x28), c.A0, t0_addr); }
        c.RA = 0x80140AF0u;
        if (CpuTracking) PgxpCpu.Const(31, c.RA);
        // Fills SP+0x28, which pairs with SP+0x20 as the A2 input just below.
        CopyWordFromGlobal18128(c, m);
        { uint t0_addr = unchecked(c.SP + 0x20u); c.A1 = psm.ReadU32(t0_addr); if (CpuTracking) PgxpCpu.Lw(5, t0_addr, c.A1); }
        { uint t0_addr = unchecked(c.SP + 0x28u); c.A2 = psm.ReadU32(t0_addr); if (CpuTracking) PgxpCpu.Lw(6, t0_addr, c.A2); }
        { uint t0_addr = c.SP; c.A0 = unchecked(c.SP + 0x18u); /* addiu */ if (CpuTracking) PgxpCpu.Addi(4, 29, unchecked((short)0x18), c.A0, t0_addr); }
        c.RA = 0x80140B00u;
        if (CpuTracking) PgxpCpu.Const(31, c.RA);
        // Takes the destination in A0 and two words read back from the frame (SP+0x20 and
        // SP+0x28), and writes its result to SP+0x18.
        func_801415DC(c, m);
        { uint t0_addr = c.SP; c.A0 = unchecked(c.SP + 0x30u); /* addiu */ if (CpuTracking) PgxpCpu.Addi(4, 29, unchecked((short)0x30), c.A0, t0_addr); }
        c.RA = 0x80140B08u;
        if (CpuTracking) PgxpCpu.Const(31, c.RA);
        // The second input pair starts here: SP+0x30 from this helper, then SP+0x38 from the same
        // helper that filled SP+0x28.
        CopyWordFromGlobal18112(c, m);
        { uint t0_addr = c.SP; c.A0 = unchecked(c.SP + 0x38u); /* addiu */ if (CpuTracking) PgxpCpu.Addi(4, 29, unchecked((short)0x38), c.A0, t0_addr); }
        c.RA = 0x80140B10u;
        if (CpuTracking) PgxpCpu.Const(31, c.RA);
        CopyWordFromGlobal18128(c, m);
        { uint t0_addr = unchecked(c.SP + 0x30u); c.A1 = psm.ReadU32(t0_addr); if (CpuTracking) PgxpCpu.Lw(5, t0_addr, c.A1); }
        { uint t0_addr = unchecked(c.SP + 0x38u); c.A2 = psm.ReadU32(t0_addr); if (CpuTracking) PgxpCpu.Lw(6, t0_addr, c.A2); }
        // S0 still equals SP+0x20, so this call overwrites the first step's slot, whose word was
        // already loaded for the earlier func_801415DC call.
        c.A0 = c.S0;
        if (CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        c.RA = 0x80140B20u;
        if (CpuTracking) PgxpCpu.Const(31, c.RA);
        func_801415DC(c, m);
        { uint t0_addr = unchecked(c.SP + 0x18u); c.A1 = psm.ReadU32(t0_addr); if (CpuTracking) PgxpCpu.Lw(5, t0_addr, c.A1); }
        { uint t0_addr = unchecked(c.SP + 0x20u); c.A2 = psm.ReadU32(t0_addr); if (CpuTracking) PgxpCpu.Lw(6, t0_addr, c.A2); }
        { uint t0_addr = c.SP; c.A0 = unchecked(c.SP + 0x10u); /* addiu */ if (CpuTracking) PgxpCpu.Addi(4, 29, unchecked((short)0x10), c.A0, t0_addr); }
        c.RA = 0x80140B30u;
        if (CpuTracking) PgxpCpu.Const(31, c.RA);
        // Combines the two func_801415DC results, SP+0x18 as A1 and the rewritten SP+0x20 as A2,
        // into SP+0x10.
        PackScaledWordCopy(c, m);
        { uint t0_addr = unchecked(c.SP + 0x10u); c.A1 = psm.ReadU32(t0_addr); if (CpuTracking) PgxpCpu.Lw(5, t0_addr, c.A1); }
        { uint t0_addr = c.SP; c.S0 = unchecked(c.SP + 0x40u); /* addiu */ if (CpuTracking) PgxpCpu.Addi(16, 29, unchecked((short)0x40), c.S0, t0_addr); }
        // S0 is moved to SP+0x40 so that both remaining calls share that slot; A1 carries the word
        // from SP+0x10.
        c.A0 = c.S0;
        if (CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        { uint t0_val = 0u; c.A2 = 99u; /* ori */ if (CpuTracking) PgxpCpu.Ori(6, 0, unchecked((ushort)0x63), c.A2, t0_val); }
        c.RA = 0x80140B44u;
        if (CpuTracking) PgxpCpu.Const(31, c.RA);
        // A2 holds the constant 99, built just above by an ori with register zero.
        func_8014167C(c, m);
        c.A0 = c.S0;
        if (CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        c.RA = 0x80140B4Cu;
        if (CpuTracking) PgxpCpu.Const(31, c.RA);
        // Receives only the SP+0x40 slot. V0 is not written after this call, so whatever it leaves
        // there reaches the caller.
        func_801415D0(c, m);
        { uint t0_addr = unchecked(c.SP + 0x4Cu); c.RA = psm.ReadU32(t0_addr); if (CpuTracking) PgxpCpu.Lw(31, t0_addr, c.RA); }
        { uint t0_addr = unchecked(c.SP + 0x48u); c.S0 = psm.ReadU32(t0_addr); if (CpuTracking) PgxpCpu.Lw(16, t0_addr, c.S0); }
        { uint t0_addr = c.SP; c.SP = unchecked(c.SP + 0x50u); /* addiu */ if (CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0x50), c.SP, t0_addr); }
        // RA and S0 were reloaded from +0x4C and +0x48 and SP was raised by 0x50, which undoes the
        // prologue so the caller's S0 and stack are as they were.
        return;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80140B60(CpuContext c, IMemory m)
    {
        var psm = (PSMemory)m;
        ExecutionTrace.Enter(0x80140B60u);
        { uint t0_addr = c.SP; c.SP = unchecked(c.SP + 0xFFFFFFB0u); /* addiu */ if (CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xFFB0), c.SP, t0_addr); }
        psm.WriteU32(unchecked(c.SP + 0x48u), c.S0);
        if (CpuTracking) PgxpCpu.Sw(16, unchecked(c.SP) + 0x48u, c.S0);
        { uint t0_addr = c.SP; c.S0 = unchecked(c.SP + 0x20u); /* addiu */ if (CpuTracking) PgxpCpu.Addi(16, 29, unchecked((short)0x20), c.S0, t0_addr); }
        { uint t0_val = c.A1; c.V0 = unchecked(c.A1 << 1); /* sll */ if (CpuTracking) PgxpCpu.Sll(2, 5, 1, c.V0, t0_val); }
        { uint t0_addr = c.V0; uint t0_b = c.A1; c.V0 = unchecked(c.V0 + c.A1); /* add */ if (CpuTracking) PgxpCpu.Add(2, 2, 5, c.V0, t0_addr, t0_b); }
        { uint t0_val = c.V0; c.V0 = unchecked(c.V0 << 7); /* sll */ if (CpuTracking) PgxpCpu.Sll(2, 2, 7, c.V0, t0_val); }
        { uint t0_addr = c.V0; uint t0_b = c.A1; c.V0 = unchecked(c.V0 - c.A1); /* subu */ if (CpuTracking) PgxpCpu.Sub(2, 2, 5, c.V0, t0_addr, t0_b); }
        { uint t0_val = c.V0; c.V0 = unchecked(c.V0 << 2); /* sll */ if (CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, t0_val); }
        { uint t0_addr = c.V0; c.V0 = unchecked(c.V0 + 0x71C4u); /* addiu */ if (CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)0x71C4), c.V0, t0_addr); }
        { uint t0_addr = c.A0; uint t0_b = c.V0; c.A1 = unchecked(c.A0 + c.V0); /* addu */ if (CpuTracking) PgxpCpu.Add(5, 4, 2, c.A1, t0_addr, t0_b); }
        // Same index formula as func_80140AB4. For example, index 0 gives A1 = A0 + 0x71C4
        // (29124).
        psm.WriteU32(unchecked(c.SP) + 0x4Cu, c.RA);
        if (CpuTracking) PgxpCpu.Sw(31, unchecked(c.SP) + 0x4Cu, c.RA);
        c.A0 = c.S0;
        if (CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        c.RA = 0x80140B94u;
        if (CpuTracking) PgxpCpu.Const(31, c.RA);
        // Here RunPipeline fills SP+0x20 from the table entry in A1; this call and the copy
        // helpers are the only differences from func_80140AB4.
        RunPipeline(c, m);
        { uint t0_addr = c.SP; c.A0 = unchecked(c.SP + 0x28u); /* addiu */ if (CpuTracking) PgxpCpu.Addi(4, 29, unchecked((short)0x28), c.A0, t0_addr); }
        c.RA = 0x80140B9Cu;
        if (CpuTracking) PgxpCpu.Const(31, c.RA);
        // CopyWordFromGlobal18124 fills SP+0x28 here and SP+0x38 below, the role
        // CopyWordFromGlobal18128 plays in the other routine.
        CopyWordFromGlobal18124(c, m);
        { uint t0_addr = unchecked(c.SP + 0x20u); c.A1 = psm.ReadU32(t0_addr); if (CpuTracking) PgxpCpu.Lw(5, t0_addr, c.A1); }
        { uint t0_addr = unchecked(c.SP + 0x28u); c.A2 = psm.ReadU32(t0_addr); if (CpuTracking) PgxpCpu.Lw(6, t0_addr, c.A2); }
        { uint t0_addr = c.SP; c.A0 = unchecked(c.SP + 0x18u); /* addiu */ if (CpuTracking) PgxpCpu.Addi(4, 29, unchecked((short)0x18), c.A0, t0_addr); }
        c.RA = 0x80140BACu;
        if (CpuTracking) PgxpCpu.Const(31, c.RA);
        func_801415DC(c, m);
        { uint t0_addr = c.SP; c.A0 = unchecked(c.SP + 0x30u); /* addiu */ if (CpuTracking) PgxpCpu.Addi(4, 29, unchecked((short)0x30), c.A0, t0_addr); }
        c.RA = 0x80140BB4u;
        if (CpuTracking) PgxpCpu.Const(31, c.RA);
        // CopyWordFromGlobal18108 fills SP+0x30, in place of the 18112 helper used by
        // func_80140AB4.
        CopyWordFromGlobal18108(c, m);
        { uint t0_addr = c.SP; c.A0 = unchecked(c.SP + 0x38u); /* addiu */ if (CpuTracking) PgxpCpu.Addi(4, 29, unchecked((short)0x38), c.A0, t0_addr); }
        c.RA = 0x80140BBCu;
        if (CpuTracking) PgxpCpu.Const(31, c.RA);
        CopyWordFromGlobal18124(c, m);
        { uint t0_addr = unchecked(c.SP + 0x30u); c.A1 = psm.ReadU32(t0_addr); if (CpuTracking) PgxpCpu.Lw(5, t0_addr, c.A1); }
        { uint t0_addr = unchecked(c.SP + 0x38u); c.A2 = psm.ReadU32(t0_addr); if (CpuTracking) PgxpCpu.Lw(6, t0_addr, c.A2); }
        c.A0 = c.S0;
        if (CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        c.RA = 0x80140BCCu;
        if (CpuTracking) PgxpCpu.Const(31, c.RA);
        // A0 is S0 = SP+0x20 again, so this result replaces the RunPipeline output, which was
        // already consumed by the first func_801415DC call.
        func_801415DC(c, m);
        { uint t0_addr = unchecked(c.SP + 0x18u); c.A1 = psm.ReadU32(t0_addr); if (CpuTracking) PgxpCpu.Lw(5, t0_addr, c.A1); }
        { uint t0_addr = unchecked(c.SP + 0x20u); c.A2 = psm.ReadU32(t0_addr); if (CpuTracking) PgxpCpu.Lw(6, t0_addr, c.A2); }
        { uint t0_addr = c.SP; c.A0 = unchecked(c.SP + 0x10u); /* addiu */ if (CpuTracking) PgxpCpu.Addi(4, 29, unchecked((short)0x10), c.A0, t0_addr); }
        c.RA = 0x80140BDCu;
        if (CpuTracking) PgxpCpu.Const(31, c.RA);
        // Writes to SP+0x10 from SP+0x18 and the rewritten SP+0x20, as in the other routine.
        PackScaledWordCopy(c, m);
        { uint t0_addr = unchecked(c.SP + 0x10u); c.A1 = psm.ReadU32(t0_addr); if (CpuTracking) PgxpCpu.Lw(5, t0_addr, c.A1); }
        { uint t0_addr = c.SP; c.S0 = unchecked(c.SP + 0x40u); /* addiu */ if (CpuTracking) PgxpCpu.Addi(16, 29, unchecked((short)0x40), c.S0, t0_addr); }
        c.A0 = c.S0;
        if (CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        { uint t0_val = 0u; c.A2 = 99u; /* ori */ if (CpuTracking) PgxpCpu.Ori(6, 0, unchecked((ushort)0x63), c.A2, t0_val); }
        c.RA = 0x80140BF0u;
        if (CpuTracking) PgxpCpu.Const(31, c.RA);
        // A0 and S0 both point to SP+0x40, A1 is the word from SP+0x10 and A2 is 99.
        func_8014167C(c, m);
        c.A0 = c.S0;
        if (CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        c.RA = 0x80140BF8u;
        if (CpuTracking) PgxpCpu.Const(31, c.RA);
        // Whatever func_801415D0 leaves in V0 is returned unchanged, since nothing after this
        // writes V0.
        func_801415D0(c, m);
        { uint t0_addr = unchecked(c.SP + 0x4Cu); c.RA = psm.ReadU32(t0_addr); if (CpuTracking) PgxpCpu.Lw(31, t0_addr, c.RA); }
        { uint t0_addr = unchecked(c.SP + 0x48u); c.S0 = psm.ReadU32(t0_addr); if (CpuTracking) PgxpCpu.Lw(16, t0_addr, c.S0); }
        { uint t0_addr = c.SP; c.SP = unchecked(c.SP + 0x50u); /* addiu */ if (CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0x50), c.SP, t0_addr); }
        // The frame was popped after RA and S0 were restored, so the stack matches the caller's on
        // return.
        return;
    }

}
