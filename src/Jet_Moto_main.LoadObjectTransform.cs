/*
 * Copies a caller-supplied block into the record whose address is held at A0+0x1B50, then builds a
 * three-halfword stack vector and passes it to RotMatrixYXZ. A1 supplies nine halfwords for record
 * offsets 0x80–0x8E, ending at 0x90, and A2 supplies three words for offsets 0xA8–0xB0.
 * func_8011A670 receives three values: the halfword previously kept at A0+0x1B54, the low halfword
 * of A3 (both sign-extended), and the constant 0x62. Its V0 result becomes the vector's third
 * element, and A3's low halfword is then stored back at A0+0x1B54, so each call sees the previous
 * call's value. Emulated loads, stores and register updates are mirrored into PgxpCpu whenever
 * Pgxp.CpuTracking is set, using MIPS register numbers (29 stack pointer, 31 return address, 16
 * and 17 the saved registers).
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    // PS1 VA: 0x80118384
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void LoadObjectTransform(global::RecompOne.Runtime.Context.CpuContext c, IMemory m)
    {
        // All reads and writes below go through the PSMemory view, so the cast requires m to be a
        // PSMemory instance.
        var ps = (PSMemory)m;
        // Records entry under the same address given in the PS1 VA comment above.
        global::RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x80118384);
        // Scratch registers start at zero. t7, t8 and t9 hold addresses or pre-shift values, and
        // the shift mirrors are given those pre-shift values.
        uint t0, t1, t2, t3, t4, t5, t6, t7, t8, t9, v0, v1, a0, a1, a2, a3;
        t0 = t1 = t2 = t3 = t4 = t5 = t6 = t7 = t8 = t9 = v0 = v1 = a0 = a1 = a2 = a3 = 0;
        // Opens a 40-byte frame. S0, S1 and RA are saved at offsets 0x18, 0x1C and 0x20, and the
        // vector passed to RotMatrixYXZ lives at 0x10–0x14 of this frame.
        c.SP = c.SP - 40u;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)((uint)-40)), c.SP, c.SP + 40u);
        }
        ps.WriteU32(c.SP + 0x18u, c.S0);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, c.SP + 0x18u, c.S0);
        }
        // S0 keeps the original A0 for the whole body, because A0 is reused later as an argument
        // register for both calls.
        c.S0 = c.A0;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 4, c.S0);
        }
        ps.WriteU32(c.SP + 0x20u, c.RA);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 0x20u, c.RA);
        }
        ps.WriteU32(c.SP + 0x1Cu, c.S1);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(17, c.SP + 0x1Cu, c.S1);
        }
        // The record pointer at S0+0x1B50 is loaded again before every store. If a store ever
        // lands on that slot, the following copies go to the newly written address.
        t7 = c.S0 + 0x1B50u;
        c.V1 = ps.ReadU32(t7);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, t7 + 0u, c.V1);
        }
        a1 = c.A1;
        // Each source halfword is zero-extended here and truncated again by the 16-bit write, so
        // sign does not matter for the copy.
        c.V0 = ps.ReadU16(a1);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, a1 + 0u, c.V0);
        }
        ps.WriteU16(c.V1 + 0x80u, (ushort)(c.V0));
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 0x80u, c.V0);
        }
        // Same pattern repeats for source offsets 2 through 0x10, mapped to record offsets 0x82
        // through 0x90, so source offset n always lands at record offset 0x80+n.
        t7 = c.S0 + 0x1B50u;
        c.V1 = ps.ReadU32(t7);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, t7 + 0u, c.V1);
        }
        a1 = c.A1 + 0x2u;
        c.V0 = ps.ReadU16(a1);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, a1 + 0u, c.V0);
        }
        ps.WriteU16(c.V1 + 0x82u, (ushort)(c.V0));
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 0x82u, c.V0);
        }
        t7 = c.S0 + 0x1B50u;
        c.V1 = ps.ReadU32(t7);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, t7 + 0u, c.V1);
        }
        a1 = c.A1 + 0x4u;
        c.V0 = ps.ReadU16(a1);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, a1 + 0u, c.V0);
        }
        ps.WriteU16(c.V1 + 0x84u, (ushort)(c.V0));
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 0x84u, c.V0);
        }
        t7 = c.S0 + 0x1B50u;
        c.V1 = ps.ReadU32(t7);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, t7 + 0u, c.V1);
        }
        a1 = c.A1 + 0x6u;
        c.V0 = ps.ReadU16(a1);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, a1 + 0u, c.V0);
        }
        ps.WriteU16(c.V1 + 0x86u, (ushort)(c.V0));
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 0x86u, c.V0);
        }
        t7 = c.S0 + 0x1B50u;
        c.V1 = ps.ReadU32(t7);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, t7 + 0u, c.V1);
        }
        a1 = c.A1 + 0x8u;
        c.V0 = ps.ReadU16(a1);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, a1 + 0u, c.V0);
        }
        ps.WriteU16(c.V1 + 0x88u, (ushort)(c.V0));
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 0x88u, c.V0);
        }
        t7 = c.S0 + 0x1B50u;
        c.V1 = ps.ReadU32(t7);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, t7 + 0u, c.V1);
        }
        a1 = c.A1 + 0xAu;
        c.V0 = ps.ReadU16(a1);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, a1 + 0u, c.V0);
        }
        ps.WriteU16(c.V1 + 0x8Au, (ushort)(c.V0));
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 0x8Au, c.V0);
        }
        t7 = c.S0 + 0x1B50u;
        c.V1 = ps.ReadU32(t7);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, t7 + 0u, c.V1);
        }
        a1 = c.A1 + 0xCu;
        c.V0 = ps.ReadU16(a1);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, a1 + 0u, c.V0);
        }
        ps.WriteU16(c.V1 + 0x8Cu, (ushort)(c.V0));
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 0x8Cu, c.V0);
        }
        t7 = c.S0 + 0x1B50u;
        c.V1 = ps.ReadU32(t7);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, t7 + 0u, c.V1);
        }
        a1 = c.A1 + 0xEu;
        c.V0 = ps.ReadU16(a1);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, a1 + 0u, c.V0);
        }
        ps.WriteU16(c.V1 + 0x8Eu, (ushort)(c.V0));
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 0x8Eu, c.V0);
        }
        t7 = c.S0 + 0x1B50u;
        c.V1 = ps.ReadU32(t7);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, t7 + 0u, c.V1);
        }
        a1 = c.A1 + 0x10u;
        c.V0 = ps.ReadU16(a1);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, a1 + 0u, c.V0);
        }
        ps.WriteU16(c.V1 + 0x90u, (ushort)(c.V0));
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 0x90u, c.V0);
        }
        t7 = c.S0 + 0x1B50u;
        c.V1 = ps.ReadU32(t7);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, t7 + 0u, c.V1);
        }
        // The source switches to A2, and whole 32-bit words are copied from offsets 0, 4 and 8
        // into record offsets 0xA8, 0xAC and 0xB0.
        a2 = c.A2 + 0x0u;
        c.V0 = ps.ReadU32(a2);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, a2 + 0u, c.V0);
        }
        ps.WriteU32(c.V1 + 0xA8u, (c.V0));
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.V1 + 0xA8u, c.V0);
        }
        t7 = c.S0 + 0x1B50u;
        c.V1 = ps.ReadU32(t7);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, t7 + 0u, c.V1);
        }
        a2 = c.A2 + 0x4u;
        c.V0 = ps.ReadU32(a2);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, a2 + 0u, c.V0);
        }
        ps.WriteU32(c.V1 + 0xACu, (c.V0));
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.V1 + 0xACu, c.V0);
        }
        t7 = c.S0 + 0x1B50u;
        c.V1 = ps.ReadU32(t7);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, t7 + 0u, c.V1);
        }
        a2 = c.A2 + 0x8u;
        c.V0 = ps.ReadU32(a2);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, a2 + 0u, c.V0);
        }
        // The third word from A2 is still in V0 at this point and is only stored after A3 is
        // copied into S1. S1 is callee-saved, so it still holds A3 after both calls.
        c.S1 = c.A3;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Move(17, 7, c.S1);
        }
        t9 = c.S1;
        // The left shift here and the arithmetic right shift below sign-extend the low 16 bits of
        // A3. For example, A3 = 0x0001FFFF gives 0xFFFF0000 and then 0xFFFFFFFF, which is -1.
        c.A1 = (c.S1 << 16);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Sll(5, 17, 16, c.A1, t9);
        }
        ps.WriteU32(c.V1 + 0xB0u, (c.V0));
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.V1 + 0xB0u, c.V0);
        }
        // The first two halfwords of the stack vector are zero. Only the third, at 0x14, is filled
        // from func_8011A670.
        ps.WriteU16(c.SP + 0x10u, (ushort)(0x0u));
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Sh(0, c.SP + 0x10u, 0x00000000u);
        }
        ps.WriteU16(c.SP + 0x12u, (ushort)(0x0u));
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Sh(0, c.SP + 0x12u, 0x00000000u);
        }
        // Reads the value stored by the previous call before it is overwritten at the end. For
        // example, a stored 0x8000 reads as 0x00008000 and, after the shifts below, becomes
        // 0xFFFF8000, which is -32768.
        t8 = c.S0 + 0x1B54u;
        c.A0 = ps.ReadU16(t8);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Lh(4, t8 + 0u, c.A0);
        }
        t9 = c.A1;
        c.A1 = ((uint)((int)c.A1 >> 16));
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Sra(5, 5, 16, c.A1, t9);
        }
        t4 = 0x0u;
        // A2 becomes the constant 0x62 as func_8011A670's third argument. OR with zero simply
        // loads the immediate.
        c.A2 = (t4 | (0x62u & 0xFFFFu));
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Ori(6, 0, 98, c.A2, t4);
        }
        t8 = c.A0;
        c.A0 = (c.A0 << 16);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Sll(4, 4, 16, c.A0, t8);
        }
        t9 = c.A0;
        c.A0 = ((uint)((int)c.A0 >> 16));
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Sra(4, 4, 16, c.A0, t9);
        }
        // RA is set to the return address the emulated code would use, and the call below runs
        // synchronously.
        c.RA = 0x8011847C;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
        }
        // On entry A0 holds the stored old halfword, A1 the new one from A3, and A2 0x62. The
        // result returned in V0 is used next.
        func_8011A670(c, ps);
        // The second argument to RotMatrixYXZ is the word at GP+0x30C plus 4, so it points four
        // bytes past whatever address that global slot holds.
        t5 = c.GP + 0x30Cu;
        c.A1 = ps.ReadU32(t5);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(5, t5 + 0u, c.A1);
        }
        t6 = c.SP;
        // The first argument to RotMatrixYXZ is the stack vector at SP+0x10, so its halfwords read
        // 0, 0 and the func_8011A670 result.
        c.A0 = c.SP + 0x10u;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 29, (short)(0x10u), c.A0, t6);
        }
        // Only the low 16 bits of V0 are kept as the vector's third element.
        ps.WriteU16(c.SP + 0x14u, (ushort)(c.V0));
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.SP + 0x14u, c.V0);
        }
        t6 = c.A1;
        c.A1 = c.A1 + 0x4u;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(5, 5, (short)(0x4u), c.A1, t6);
        }
        c.RA = 0x80118490;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
        }
        RotMatrixYXZ(c, ps);
        // Saves the low halfword of A3 as the next call's previous value. This must come after the
        // read at S0+0x1B54 above, or func_8011A670 would receive the new value twice.
        t8 = c.S0 + 0x1B54u;
        ps.WriteU16(t8, (ushort)(c.S1));
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Sh(17, t8 + 0u, c.S1);
        }
        t7 = c.SP + 0x20u;
        // Restores RA, S1 and S0 from the same offsets they were saved to, then releases the
        // 40-byte frame.
        c.RA = ps.ReadU32(t7);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, t7 + 0u, c.RA);
        }
        t7 = c.SP + 0x1Cu;
        c.S1 = ps.ReadU32(t7);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(17, t7 + 0u, c.S1);
        }
        t7 = c.SP + 0x18u;
        c.S0 = ps.ReadU32(t7);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, t7 + 0u, c.S0);
        }
        c.SP = c.SP + 40u;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)(40u)), c.SP, c.SP - 40u);
        }
        // No return value is set here, so V0 holds whatever RotMatrixYXZ left in it.
        return;
    }
}
