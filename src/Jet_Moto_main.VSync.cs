/*
 * These methods run guest routines against a CpuContext holding the registers and a PSMemory
 * holding guest memory. There is a bounded wait loop, seven wrappers that call through a shared
 * function table, and three small 16-bit accessors. When Pgxp.CpuTracking is set, each register or
 * memory step is mirrored to PgxpCpu using MIPS register numbers (2 = V0, 3 = V1, 4 = A0, 5 = A1,
 * 29 = SP, 31 = RA). Every callback wrapper reads the table pointer from the word at 0x8016D8E8
 * afresh on each call, so a change to that pointer or table takes effect on the next call.
 * GetIntrMask and SetIntrMask reach their halfword through the pointer stored at 0x8016D8F0.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Sdk;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Hands the call straight to LibEtc.VSync with the same context and memory; unlike the other
    /// methods here it records no ExecutionTrace entry and builds no stack frame.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void VSync(CpuContext c, IMemory m)
    {
        LibEtc.VSync(c, m);
    }

    /// <summary>
    /// Waits while the signed word at 0x8016D91C stays below A0, using a countdown of A1 &lt;&lt;
    /// 15 kept at SP+16 as a timeout. The countdown expires when a decrement turns it from 0 into
    /// 0xFFFFFFFF, so a start value N allows N+1 passes, and A1 = 0 expires on the first pass. On
    /// expiry it calls func_800E5A74, func_800EC2F0 and func_800EC300 in that order and returns. If
    /// the word is not below A0 at entry, no loop runs and V0 is 0. A1 is returned shifted.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800EB6C4(CpuContext c, IMemory m)
    {
        PSMemory r = (PSMemory)m;
        ExecutionTrace.Enter(0x800EB6C4u);
        uint t0;
        uint t1;
        uint t2;
        uint t3;
        uint t4;
        uint t5;
        uint t6;
        uint t7;
        uint t8;
        uint t9;
        t0 = c.SP;
        // The 32-byte frame holds the countdown at SP+16 and the saved RA at SP+24; it is popped
        // at the end on every path.
        c.SP = c.SP - 32u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(29, 29, unchecked((short)(-32)), c.SP, t0);
        }
        t3 = c.A1;
        // The shift is done in uint and drops the high bits: A1 = 0x20000 gives 0x100000000, which
        // wraps to 0 and times out at once.
        c.A1 = c.A1 << 15;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sll(5, 5, 15, c.A1, t3);
        }
        r.WriteU32(c.SP + 16u, c.A1);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(5, c.SP + 16u, c.A1);
        }
        c.V0 = 0x80170000u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(2, c.V0);
        }
        // 0x80170000 - 9956 = 0x8016D91C, the word being waited on.
        t4 = c.V0 - 9956u;
        c.V0 = r.ReadU32(t4);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(2, t4, c.V0);
        }
        t6 = c.V0;
        t7 = c.A0;
        // Signed compare, so a stored 0xFFFFFFFF counts as -1 and is below A0 = 0; V0 = 1 means
        // keep waiting.
        c.V0 = (uint)((int)t6 < (int)t7 ? 1 : 0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Slt(2, 2, 4, c.V0, t6, t7);
        }
        // beq
        if (c.V0 == 0u)
        {
            // RA is saved on both paths so the shared epilogue can reload it; this path skips the
            // loop and leaves V0 = 0 from the compare.
            r.WriteU32(c.SP + 24u, c.RA);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(31, c.SP + 24u, c.RA);
            }
        } 
        else
        {
            // delay slot
            r.WriteU32(c.SP + 24u, c.RA);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(31, c.SP + 24u, c.RA);
            }
            // V1 = -1 is the value the countdown is compared against after each decrement.
            c.V1 = unchecked((uint)-1);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(3, c.V1);
            }
            do {
            // Marks the loop head for tracing on each pass.
            ExecutionTrace.Block(0x800EB6ECu);
            // Nothing in the loop writes the word at 0x8016D91C, so only a change made outside
            // these statements between reads, for example during this poll, can end the wait
            // before the countdown does.
            Interrupts.Poll(c, m);
            t0 = c.SP + 16u;
            c.V0 = r.ReadU32(t0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, t0, c.V0);
            }
            t2 = c.V0;
            // The countdown makes a round trip through the stack slot: it is loaded, decremented,
            // stored and then loaded again for the test below.
            c.V0 = c.V0 - 1u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(2, 2, unchecked((short)(-1)), c.V0, t2);
            }
            r.WriteU32(c.SP + 16u, c.V0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(2, c.SP + 16u, c.V0);
            }
            t5 = c.SP + 16u;
            c.V0 = r.ReadU32(t5);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, t5, c.V0);
            }
            // Expiry example: A1 = 1 gives 32768, which reaches 0xFFFFFFFF on the 32769th pass and
            // enters this branch.
            if (c.V0 == c.V1)
            {
                c.A0 = 0x800E0000u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lui(4, c.A0);
                }
                t7 = c.A0;
                // A0 = 0x800E0000 - 5976 = 0x800DE8A8 is the only argument passed to
                // func_800E5A74.
                c.A0 = c.A0 - 5976u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Addi(4, 4, unchecked((short)(-5976)), c.A0, t7);
                }
                // RA is set to the guest address just past each call, matching what a jal would
                // leave for the callee.
                c.RA = 0x800EB71Cu;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Const(31, c.RA);
                }
                func_800E5A74(c, m);
                c.A0 = 0u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(4, 0, c.A0);
                }
                c.RA = 0x800EB724u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Const(31, c.RA);
                }
                func_800EC2F0(c, m);
                t8 = 0u;
                // The or with the zero register (t8) just loads the constant 3 into A0; A1 = 0 is
                // the second argument to func_800EC300.
                c.A0 = 3u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Ori(4, 0, 3, c.A0, t8);
                }
                c.A1 = 0u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(5, 0, c.A1);
                }
                c.RA = 0x800EB730u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Const(31, c.RA);
                }
                func_800EC300(c, m);
                // Leaves the loop without retesting the word; V0 then holds whatever func_800EC300
                // left in it.
                break;
            } 
            // Re-reads the word and compares it with A0 again; A0 is unchanged here because only
            // the expiry branch writes it.
            c.V0 = 0x80170000u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(2, c.V0);
            }
            t9 = c.V0 - 9956u;
            c.V0 = r.ReadU32(t9);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, t9, c.V0);
            }
            t6 = c.V0;
            t7 = c.A0;
            c.V0 = (uint)((int)t6 < (int)t7 ? 1 : 0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Slt(2, 2, 4, c.V0, t6, t7);
            }

            } while (c.V0 != 0u);
        } 
        t1 = c.SP + 24u;
        // RA must be reloaded because the calls on the expiry path overwrite it; without this the
        // caller's return address would be lost.
        c.RA = r.ReadU32(t1);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(31, t1, c.RA);
        }
        t8 = c.SP;
        c.SP = c.SP + 32u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(29, 29, unchecked((short)32), c.SP, t8);
        }
    }

    /// <summary>
    /// Calls the function whose address sits at offset +12 of the table pointed to by the word at
    /// 0x80170000 - 10008 = 0x8016D8E8, with A0 to A3 passed through as received. It keeps RA in a
    /// 24-byte frame across the indirect call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ResetCallback(CpuContext c, IMemory m)
    {
        PSMemory r = (PSMemory)m;
        ExecutionTrace.Enter(0x800EB760u);
        c.V0 = 0x80170000u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(2, c.V0);
        }
        uint t3;
        t3 = c.V0 - 10008u;
        c.V0 = r.ReadU32(t3);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(2, t3, c.V0);
        }
        uint t0;
        uint t1;
        t0 = c.SP;
        c.SP = c.SP - 24u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(29, 29, unchecked((short)(-24)), c.SP, t0);
        }
        // RA is saved before the dispatch sets it to 0x800EB780, and it is restored afterwards so
        // this method returns to its own caller.
        r.WriteU32(c.SP + 16u, c.RA);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(31, c.SP + 16u, c.RA);
        }
        t1 = c.V0 + 12u;
        c.V0 = r.ReadU32(t1);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(2, t1, c.V0);
        }
        // The address after the jalr is loaded into RA so the callee returns there; V0 still holds
        // the target read from slot +12.
        c.RA = 0x800EB780u;
        // Indirect dispatch (jalr)
        Dispatcher.Call(c, m, c.V0);
        t0 = c.SP + 16u;
        c.RA = r.ReadU32(t0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(31, t0, c.RA);
        }
        t0 = c.SP;
        c.SP = c.SP + 24u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(29, 29, unchecked((short)24), c.SP, t0);
        }
    }

    /// <summary>
    /// Same pattern as ResetCallback, but it dispatches through slot +8 of the table at 0x8016D8E8
    /// and leaves the arguments unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void InterruptCallback(CpuContext c, IMemory m)
    {
        PSMemory r = (PSMemory)m;
        ExecutionTrace.Enter(0x800EB790u);
        c.V0 = 0x80170000u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(2, c.V0);
        }
        uint t3;
        t3 = c.V0 - 10008u;
        c.V0 = r.ReadU32(t3);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(2, t3, c.V0);
        }
        uint t0;
        uint t1;
        t0 = c.SP;
        c.SP = c.SP - 24u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(29, 29, unchecked((short)(-24)), c.SP, t0);
        }
        r.WriteU32(c.SP + 16u, c.RA);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(31, c.SP + 16u, c.RA);
        }
        // Slot +8 holds the target address.
        t1 = c.V0 + 8u;
        c.V0 = r.ReadU32(t1);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(2, t1, c.V0);
        }
        c.RA = 0x800EB7B0u;
        // Indirect dispatch (jalr)
        Dispatcher.Call(c, m, c.V0);
        t0 = c.SP + 16u;
        c.RA = r.ReadU32(t0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(31, t0, c.RA);
        }
        t0 = c.SP;
        c.SP = c.SP + 24u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(29, 29, unchecked((short)24), c.SP, t0);
        }
    }

    /// <summary>
    /// Same pattern, dispatching through slot +4 of the table at 0x8016D8E8 with the arguments
    /// unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void DMACallback(CpuContext c, IMemory m)
    {
        PSMemory r = (PSMemory)m;
        ExecutionTrace.Enter(0x800EB7C0u);
        c.V0 = 0x80170000u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(2, c.V0);
        }
        uint t3;
        t3 = c.V0 - 10008u;
        c.V0 = r.ReadU32(t3);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(2, t3, c.V0);
        }
        uint t0;
        uint t1;
        t0 = c.SP;
        c.SP = c.SP - 24u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(29, 29, unchecked((short)(-24)), c.SP, t0);
        }
        r.WriteU32(c.SP + 16u, c.RA);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(31, c.SP + 16u, c.RA);
        }
        // Slot +4 holds the target address.
        t1 = c.V0 + 4u;
        c.V0 = r.ReadU32(t1);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(2, t1, c.V0);
        }
        c.RA = 0x800EB7E0u;
        // Indirect dispatch (jalr)
        Dispatcher.Call(c, m, c.V0);
        t0 = c.SP + 16u;
        c.RA = r.ReadU32(t0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(31, t0, c.RA);
        }
        t0 = c.SP;
        c.SP = c.SP + 24u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(29, 29, unchecked((short)24), c.SP, t0);
        }
    }

    /// <summary>
    /// Dispatches through slot +20 of the table at 0x8016D8E8, the same slot VSyncCallbacks uses,
    /// but it first moves its own A0 into A1 and passes 0 as A0. For example, a call with A0 =
    /// 0x80010000 reaches the target as A0 = 0, A1 = 0x80010000.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void VSyncCallback(CpuContext c, IMemory m)
    {
        PSMemory r = (PSMemory)m;
        ExecutionTrace.Enter(0x800EB7F0u);
        uint t0;
        uint t1;
        t0 = c.SP;
        c.SP = c.SP - 24u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(29, 29, unchecked((short)(-24)), c.SP, t0);
        }
        c.V0 = 0x80170000u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(2, c.V0);
        }
        uint t3;
        t3 = c.V0 - 10008u;
        c.V0 = r.ReadU32(t3);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(2, t3, c.V0);
        }
        // The copy has to come before A0 is zeroed below, or the caller's argument would be lost.
        c.A1 = c.A0;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(5, 4, c.A1);
        }
        r.WriteU32(c.SP + 16u, c.RA);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(31, c.SP + 16u, c.RA);
        }
        // Slot +20 holds the target address.
        t1 = c.V0 + 20u;
        c.V0 = r.ReadU32(t1);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(2, t1, c.V0);
        }
        c.A0 = 0u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(4, 0, c.A0);
        }
        c.RA = 0x800EB814u;
        // Indirect dispatch (jalr)
        Dispatcher.Call(c, m, c.V0);
        t0 = c.SP + 16u;
        c.RA = r.ReadU32(t0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(31, t0, c.RA);
        }
        t0 = c.SP;
        c.SP = c.SP + 24u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(29, 29, unchecked((short)24), c.SP, t0);
        }
    }

    /// <summary>
    /// Dispatches through slot +20 of the table at 0x8016D8E8 like VSyncCallback, but it passes A0
    /// and A1 through exactly as received.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void VSyncCallbacks(CpuContext c, IMemory m)
    {
        PSMemory r = (PSMemory)m;
        ExecutionTrace.Enter(0x800EB824u);
        c.V0 = 0x80170000u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(2, c.V0);
        }
        uint t3;
        t3 = c.V0 - 10008u;
        c.V0 = r.ReadU32(t3);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(2, t3, c.V0);
        }
        uint t0;
        uint t1;
        t0 = c.SP;
        c.SP = c.SP - 24u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(29, 29, unchecked((short)(-24)), c.SP, t0);
        }
        r.WriteU32(c.SP + 16u, c.RA);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(31, c.SP + 16u, c.RA);
        }
        t1 = c.V0 + 20u;
        c.V0 = r.ReadU32(t1);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(2, t1, c.V0);
        }
        c.RA = 0x800EB844u;
        // Indirect dispatch (jalr)
        Dispatcher.Call(c, m, c.V0);
        t0 = c.SP + 16u;
        c.RA = r.ReadU32(t0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(31, t0, c.RA);
        }
        t0 = c.SP;
        c.SP = c.SP + 24u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(29, 29, unchecked((short)24), c.SP, t0);
        }
    }

    /// <summary>
    /// Same pattern, dispatching through slot +16 of the table at 0x8016D8E8 with the arguments
    /// unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void StopCallback(CpuContext c, IMemory m)
    {
        PSMemory r = (PSMemory)m;
        ExecutionTrace.Enter(0x800EB854u);
        c.V0 = 0x80170000u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(2, c.V0);
        }
        uint t3;
        t3 = c.V0 - 10008u;
        c.V0 = r.ReadU32(t3);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(2, t3, c.V0);
        }
        uint t0;
        uint t1;
        t0 = c.SP;
        c.SP = c.SP - 24u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(29, 29, unchecked((short)(-24)), c.SP, t0);
        }
        r.WriteU32(c.SP + 16u, c.RA);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(31, c.SP + 16u, c.RA);
        }
        t1 = c.V0 + 16u;
        c.V0 = r.ReadU32(t1);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(2, t1, c.V0);
        }
        c.RA = 0x800EB874u;
        // Indirect dispatch (jalr)
        Dispatcher.Call(c, m, c.V0);
        t0 = c.SP + 16u;
        c.RA = r.ReadU32(t0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(31, t0, c.RA);
        }
        t0 = c.SP;
        c.SP = c.SP + 24u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(29, 29, unchecked((short)24), c.SP, t0);
        }
    }

    /// <summary>
    /// Same pattern, dispatching through slot +24 of the table at 0x8016D8E8 with the arguments
    /// unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void RestartCallback(CpuContext c, IMemory m)
    {
        PSMemory r = (PSMemory)m;
        ExecutionTrace.Enter(0x800EB884u);
        c.V0 = 0x80170000u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(2, c.V0);
        }
        uint t3;
        t3 = c.V0 - 10008u;
        c.V0 = r.ReadU32(t3);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(2, t3, c.V0);
        }
        uint t0;
        uint t1;
        t0 = c.SP;
        c.SP = c.SP - 24u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(29, 29, unchecked((short)(-24)), c.SP, t0);
        }
        r.WriteU32(c.SP + 16u, c.RA);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(31, c.SP + 16u, c.RA);
        }
        t1 = c.V0 + 24u;
        c.V0 = r.ReadU32(t1);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(2, t1, c.V0);
        }
        c.RA = 0x800EB8A4u;
        // Indirect dispatch (jalr)
        Dispatcher.Call(c, m, c.V0);
        t0 = c.SP + 16u;
        c.RA = r.ReadU32(t0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(31, t0, c.RA);
        }
        t0 = c.SP;
        c.SP = c.SP + 24u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(29, 29, unchecked((short)24), c.SP, t0);
        }
    }

    /// <summary>
    /// Only returns in V0 the halfword at 0x80170000 - 14238 = 0x8016C862. It makes no call, so it
    /// builds no frame and leaves RA untouched.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckCallback(CpuContext c, IMemory m)
    {
        PSMemory r = (PSMemory)m;
        ExecutionTrace.Enter(0x800EB8B4u);
        c.V0 = 0x80170000u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(2, c.V0);
        }
        uint t2;
        t2 = c.V0 - 14238u;
        c.V0 = r.ReadU16(t2);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lh(2, t2, c.V0);
        }
    }

    /// <summary>
    /// Reads a pointer from the word at 0x80170000 - 10000 = 0x8016D8F0, then returns in V0 the
    /// halfword that pointer addresses. It does two dependent loads, so changing the stored pointer
    /// redirects which halfword is read.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void GetIntrMask(CpuContext c, IMemory m)
    {
        PSMemory r = (PSMemory)m;
        uint t2;
        uint t3;
        ExecutionTrace.Enter(0x800EB8C4u);
        c.V0 = 0x80170000u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(2, c.V0);
        }
        t2 = c.V0 - 10000u;
        c.V0 = r.ReadU32(t2);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(2, t2, c.V0);
        }
        t3 = c.V0;
        c.V0 = r.ReadU16(t3);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lh(2, t3, c.V0);
        }
    }

    /// <summary>
    /// Replaces the halfword reached through the pointer at 0x8016D8F0 with the low 16 bits of A0
    /// and returns the previous halfword in V0. The read must come before the write, or V0 would
    /// hold the new value instead of the old one.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetIntrMask(CpuContext c, IMemory m)
    {
        PSMemory r = (PSMemory)m;
        uint t0;
        uint t2;
        ExecutionTrace.Enter(0x800EB8DCu);
        c.V1 = 0x80170000u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(3, c.V1);
        }
        t0 = c.V1 - 10000u;
        c.V1 = r.ReadU32(t0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(3, t0, c.V1);
        }
        t2 = c.V1;
        c.V0 = r.ReadU16(t2);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lh(2, t2, c.V0);
        }
        // The cast keeps only the low 16 bits: A0 = 0x12345 stores 0x2345. V1 still holds the
        // pointer loaded above, so the write goes to the same halfword that was just read.
        r.WriteU16(c.V1, (ushort)c.A0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sh(4, c.V1, c.A0);
        }
    }

}
