/*
 * Walks a singly linked list whose head word sits at offset 12 of the structure in A0 and whose
 * nodes link through offset 4, calling helper routines per node in the MIPS register convention.
 * func_800F82BC has two modes. With A2 equal to 0xFFFFFFFF, it runs each node's callback (reached
 * through the descriptor at node+56) and hands nodes whose callback returns zero to func_800FE560
 * along with A1. With any other A2, it hands only the first node whose word at +44 equals A2 to
 * func_800FE560. func_800F8368 runs the same callback test and passes nodes whose callback returns
 * nonzero to func_800F81F0 together with the list owner. Both keep their walk state in S0/S1, save
 * them in a 32-byte stack frame, and mirror each register step to PGXP tracking when it is
 * enabled.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Inputs use the MIPS argument registers: A0 points at the list owner, A1 is passed unchanged
    /// as A0 of every func_800FE560 call, and A2 selects the mode (0xFFFFFFFF for the callback
    /// walk, any other value as a key).
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800F82BC(CpuContext c, IMemory m)
    {
        PSMemory mem0 = (PSMemory)m;
        ExecutionTrace.Enter(0x800F82BC);
        // Opens a 32-byte frame whose slots 16, 20 and 24 hold S0, S1 and RA, so the callee-saved
        // registers survive the nested calls and are handed back intact.
        uint t7 = c.SP;
        c.SP = (uint)(c.SP - 32u);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-32)), c.SP, t7);
        mem0.WriteU32((uint)c.SP + 20u, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, (uint)(c.SP + 20u), c.S1);
        c.S1 = c.A1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(17, 5, c.S1);
        mem0.WriteU32((uint)c.SP + 24u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, (uint)(c.SP + 24u), c.RA);
        mem0.WriteU32((uint)c.SP + 16u, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, (uint)(c.SP + 16u), c.S0);
        uint t71 = (uint)(c.A0 + 12u);
        c.S0 = mem0.ReadU32(t71);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, t71, c.S0);
        // 0xFFFFFFFF is -1 as a 32-bit value; a selector of -1 runs the callback walk, and
        // anything else runs the key search.
        c.V0 = 4294967295u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
        if (c.A2 == c.V0)
        {
            while (true)
            {
                ExecutionTrace.Block(0x800F82E0);
                // Polled on every node so pending interrupts are serviced during a long walk; an
                // empty list (head word 0) exits at once.
                Interrupts.Poll(c, m);
                if (c.S0 == 0u)
                {
                    break;
                }

                // Node+56 points at a descriptor whose halfword at +40 is a signed offset and
                // whose word at +44 is the callback address.
                uint t72 = (uint)(c.S0 + 56u);
                c.V0 = mem0.ReadU32(t72);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t72, c.V0);
                uint t73 = (uint)(c.V0 + 40u);
                c.A0 = mem0.ReadU16(t73);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(4, t73, c.A0);
                uint t74 = (uint)(c.V0 + 44u);
                c.V0 = mem0.ReadU32(t74);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t74, c.V0);
                uint t75;
                t75 = c.A0;
                // The shift pair sign-extends the halfword: 0xFFF8 becomes 0xFFF80000 and then
                // 0xFFFFFFF8, so A0 = node - 8, while 0x0010 gives node + 16.
                c.A0 = c.A0 << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, t75);
                uint t76;
                t76 = c.A0;
                c.A0 = (uint)((int)c.A0 >> 16);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, t76);
                uint t77;
                uint t78;
                t77 = c.S0;
                t78 = c.A0;
                c.A0 = t77 + t78;
                if (Pgxp.CpuTracking) PgxpCpu.Add(4, 16, 4, c.A0, t77, t78);
                // RA is set to the instruction after the indirect call, as jalr would set it,
                // before Dispatcher.Call jumps to the callback address held in V0.
                c.RA = 0x800F8308;
                Dispatcher.Call(c, m, c.V0);
                // A nonzero callback result skips the node; only a zero result passes it to
                // func_800FE560 as (S1, node).
                if (c.V0 != 0u)
                {
                    c.A0 = c.S1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
                }
                else
                {
                    c.A0 = c.S1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
                    c.A1 = c.S0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
                    c.RA = 0x800F8318;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_800FE560(c, m);
                }

                // The successor at node+4 is read only after func_800FE560 has returned.
                uint t79 = (uint)(c.S0 + 4u);
                c.S0 = mem0.ReadU32(t79);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(16, t79, c.S0);
            }
        }
        else
        {
            while (true)
            {
                ExecutionTrace.Block(0x800F8324);
                Interrupts.Poll(c, m);
                if (c.S0 == 0u)
                {
                    break;
                }

                // Key mode compares the node's word at +44 with A2; the first match goes to
                // func_800FE560 and ends the walk, so later nodes with the same key are left
                // alone.
                uint t712 = (uint)(c.S0 + 44u);
                c.V0 = mem0.ReadU32(t712);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t712, c.V0);
                if (c.V0 == c.A2)
                {
                    c.A0 = c.S1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
                    c.A1 = c.S0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
                    c.RA = 0x800F8350;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_800FE560(c, m);
                    break;
                }

                c.A0 = c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
                uint t713 = (uint)(c.S0 + 4u);
                c.S0 = mem0.ReadU32(t713);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(16, t713, c.S0);
            }
        }

        // Restores S0, S1 and RA from the frame and releases the 32 bytes, leaving SP as it was on
        // entry.
        uint t714 = (uint)(c.SP + 24u);
        c.RA = mem0.ReadU32(t714);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, t714, c.RA);
        uint t715 = (uint)(c.SP + 20u);
        c.S1 = mem0.ReadU32(t715);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, t715, c.S1);
        uint t716 = (uint)(c.SP + 16u);
        c.S0 = mem0.ReadU32(t716);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, t716, c.S0);
        uint t717 = c.SP;
        c.SP = (uint)(c.SP + 32u);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)32, c.SP, t717);
    }

    /// <summary>
    /// Takes the list owner in A0 and keeps it in S1, so it can be passed as A0 to func_800F81F0
    /// for each selected node.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800F8368(CpuContext c, IMemory m)
    {
        PSMemory mem0 = (PSMemory)m;
        ExecutionTrace.Enter(0x800F8368);
        uint t7 = c.SP;
        c.SP = (uint)(c.SP - 32u);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-32)), c.SP, t7);
        mem0.WriteU32((uint)c.SP + 20u, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, (uint)(c.SP + 20u), c.S1);
        c.S1 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, c.S1);
        mem0.WriteU32((uint)c.SP + 24u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, (uint)(c.SP + 24u), c.RA);
        mem0.WriteU32((uint)c.SP + 16u, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, (uint)(c.SP + 16u), c.S0);
        uint t71 = (uint)(c.S1 + 12u);
        c.S0 = mem0.ReadU32(t71);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, t71, c.S0);
        while (true)
        {
            ExecutionTrace.Block(0x800F8380);
            Interrupts.Poll(c, m);
            if (c.S0 == 0u)
            {
                break;
            }

            uint t72 = (uint)(c.S0 + 56u);
            c.V0 = mem0.ReadU32(t72);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t72, c.V0);
            uint t73 = (uint)(c.V0 + 40u);
            c.A0 = mem0.ReadU16(t73);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(4, t73, c.A0);
            uint t74 = (uint)(c.V0 + 44u);
            c.V0 = mem0.ReadU32(t74);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t74, c.V0);
            uint t75;
            t75 = c.A0;
            c.A0 = c.A0 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, t75);
            uint t76;
            t76 = c.A0;
            c.A0 = (uint)((int)c.A0 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, t76);
            uint t77;
            uint t78;
            t77 = c.S0;
            t78 = c.A0;
            c.A0 = t77 + t78;
            if (Pgxp.CpuTracking) PgxpCpu.Add(4, 16, 4, c.A0, t77, t78);
            c.RA = 0x800F83AC;
            Dispatcher.Call(c, m, c.V0);
            // On a zero result the node is kept, and the walk advances at the bottom of the loop.
            if (c.V0 == 0u)
            {
                c.A1 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
            }
            else
            {
                c.A1 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
                // On a nonzero result the successor is loaded into S0 before func_800F81F0 runs,
                // so the walk continues from the link as it stood before the call; continue then
                // skips the second advance below.
                uint t79 = (uint)(c.S0 + 4u);
                c.S0 = mem0.ReadU32(t79);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(16, t79, c.S0);
                c.A0 = c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
                c.RA = 0x800F83C0;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800F81F0(c, m);
                continue;
            }

            uint t712 = (uint)(c.S0 + 4u);
            c.S0 = mem0.ReadU32(t712);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, t712, c.S0);
        }

        // Same epilogue as func_800F82BC: restore the saved registers and pop the frame.
        uint t713 = (uint)(c.SP + 24u);
        c.RA = mem0.ReadU32(t713);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, t713, c.RA);
        uint t714 = (uint)(c.SP + 20u);
        c.S1 = mem0.ReadU32(t714);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, t714, c.S1);
        uint t715 = (uint)(c.SP + 16u);
        c.S0 = mem0.ReadU32(t715);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, t715, c.S0);
        uint t716 = c.SP;
        c.SP = (uint)(c.SP + 32u);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)32, c.SP, t716);
    }
}
