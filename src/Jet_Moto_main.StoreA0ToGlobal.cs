/*
 * Small routines that work on words addressed from GP. One routine stores A0 at GP+1604. Another
 * reads that word back and passes it to func_80150A90. A pair of routines hands a fixed code to
 * Dispatcher.Call. The rest manage a byte cursor at GP+1612 and an inclusive end address at
 * GP+1616. SetRangeAndReset sets both words before ReadLineFromRange copies bytes from the cursor
 * into a caller buffer, stopping at a newline, the end of the range or a length limit.
 * ResetCursorCounters and RewindCursor set GP+1620 to 0xFFFFFFFF and clear the cursor, while
 * SetRangeAndReset clears GP+1620.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;
public static partial class Jet_Moto_main
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void StoreA0ToGlobal(CpuContext c, IMemory m)
    {
        PSMemory rm = (PSMemory)m;
        ExecutionTrace.Enter(0x80151714u);
        // Keeps the caller's A0 so ReadGlobalAndInvoke can later pass it as the first argument to
        // func_80150A90.
        rm.WriteU32(c.GP + 1604u, c.A0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.GP + 1604u, c.A0);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ReadGlobalAndInvoke(CpuContext c, IMemory m)
    {
        {
            PSMemory rm = (PSMemory)m;
            ExecutionTrace.Enter(0x80151720u);
            // The original A0 is parked in V0 because A0 is about to be replaced by the stored
            // global; it becomes the callee's A1.
            c.V0 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);
            {
                uint ea = c.GP + 1604u;
                c.A0 = rm.ReadU32(ea);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, ea, c.A0);
            }
            {
                // The 24-byte frame holds only the return address at SP+16. The nested call
                // overwrites RA, so without this save the routine would return to the wrong place.
                uint __p = c.SP; c.SP -= 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, __p);
            }
            c.A2 = c.A1; if (Pgxp.CpuTracking) PgxpCpu.Move(6, 5, c.A2);
            {
                uint ea = c.SP + 16u;
                rm.WriteU32(ea, c.RA);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(31, ea, c.RA);
            }
            // Zeroes the word at the caller's A1 pointer before the call. A2 still carries that
            // same pointer into func_80150A90 as its third argument.
            rm.WriteU32(c.A2, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A2, 0u);
            c.A1 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 2, c.A1);
            // RA is set to the address that follows the call site before the callee runs, matching
            // the return address the traced code expects.
            c.RA = 0x80151740u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_80150A90(c, m);
            {
                uint ea = c.SP + 16u;
                c.RA = rm.ReadU32(ea);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(31, ea, c.RA);
            }
            {
                // SP is restored only after RA has been reloaded from the frame, undoing the setup
                // in reverse order.
                uint __p = c.SP; c.SP += 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, __p);
            }
            return;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void DispatchWrapper(CpuContext c, IMemory m)
    {
        PSMemory rm = (PSMemory)m;
        ExecutionTrace.Enter(0x80151750u);
        {
            // Uses the same 24-byte frame as ReadGlobalAndInvoke, because the dispatched call may
            // change RA.
            uint __p = c.SP; c.SP -= 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, __p);
        }
        {
            uint ea = c.SP + 16u;
            rm.WriteU32(ea, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, ea, c.RA);
        }
        c.RA = 0x80151760u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        DispatchWithCode(c, m);
        {
            uint ea = c.SP + 16u;
            c.RA = rm.ReadU32(ea);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, ea, c.RA);
        }
        {
            uint __p = c.SP; c.SP += 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, __p);
        }
        return;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void DispatchWithCode(CpuContext c, IMemory m)
    {
        ExecutionTrace.Enter(0x80151770u);
        // T2 selects the target passed to Dispatcher.Call. T1 is loaded with 0x45 beforehand and
        // reaches the target only through the shared CpuContext.
        c.T2 = 0xb0u; if (Pgxp.CpuTracking) PgxpCpu.Const(10, c.T2);
        c.T1 = 0x45u; if (Pgxp.CpuTracking) PgxpCpu.Const(9, c.T1);
        Dispatcher.Call(c, m, c.T2);
        return;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ResetCursorCounters(CpuContext c, IMemory m)
    {
        PSMemory rm = (PSMemory)m;
        ExecutionTrace.Enter(0x80151780u);
        // Sets GP+1620 to 0xFFFFFFFF and clears both the cursor and the end word; RewindCursor, by
        // contrast, leaves the end word alone.
        c.V0 = 0xffffffffu; if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
        {
            uint ea = c.GP + 1620u;
            rm.WriteU32(ea, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ea, c.V0);
        }
        {
            uint ea = c.GP + 1612u;
            rm.WriteU32(ea, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ea, 0u);
        }
        {
            uint ea = c.GP + 1616u;
            rm.WriteU32(ea, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ea, 0u);
        }
        return;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetRangeAndReset(CpuContext c, IMemory m)
    {
        PSMemory rm = (PSMemory)m;
        ExecutionTrace.Enter(0x80151798u);
        {
            uint ea = c.GP + 1612u;
            // A0 is the start address and A1 the byte length, and the stored end is inclusive. For
            // example, start 0x80100000 with length 16 gives an end of 0x8010000F. A length of 0
            // stores start−1, so ReadLineFromRange finds the range empty at once.
            rm.WriteU32(ea, c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(4, ea, c.A0);
        }
        {
            uint ra = c.A0; uint rb = c.A1;
            c.A0 = ra + rb; if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 5, c.A0, ra, rb);
        }
        {
            uint __p = c.A0; c.A0 = (uint)((int)c.A0 - 1); if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, -1, c.A0, __p);
        }
        {
            uint ea = c.GP + 1616u;
            rm.WriteU32(ea, c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(4, ea, c.A0);
        }
        {
            uint ea = c.GP + 1620u;
            // GP+1620 is cleared here, the opposite of the 0xFFFFFFFF that the reset routines
            // write.
            rm.WriteU32(ea, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ea, 0u);
        }
        c.V0 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
        return;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void RewindCursor(CpuContext c, IMemory m)
    {
        PSMemory rm = (PSMemory)m;
        ExecutionTrace.Enter(0x801517B4u);
        // Clears the cursor and sets GP+1620 to 0xFFFFFFFF but keeps the end at GP+1616; returns 0
        // in V0.
        c.V0 = 0xffffffffu; if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
        {
            uint ea = c.GP + 1620u;
            rm.WriteU32(ea, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ea, c.V0);
        }
        {
            uint ea = c.GP + 1612u;
            rm.WriteU32(ea, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ea, 0u);
        }
        c.V0 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
        return;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ReadLineFromRange(CpuContext c, IMemory m)
    {
        PSMemory rm = (PSMemory)m;
        ExecutionTrace.Enter(0x801517C8u);
        {
            uint __p = c.SP; c.SP -= 8u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -8, c.SP, __p);
        }
        // A0 counts the bytes stored, excluding any newline. A1 is the destination pointer and A2
        // the maximum count. A non-positive A2 skips the loop, so only the terminator is written.
        c.A0 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
        if ((int)c.A2 <= 0)
        {
            c.T0 = 0xffffffffu; if (Pgxp.CpuTracking) PgxpCpu.Const(8, c.T0);
        }
        else
        {
            c.T0 = 0xffffffffu; if (Pgxp.CpuTracking) PgxpCpu.Const(8, c.T0);
            {
                // A3 holds 10, the line-feed byte that ends a line.
                uint __hi = 0u; c.A3 = 10u; if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 10, c.A3, __hi);
            }
            bool countReached = false;
            for (; ; )
            {
                ExecutionTrace.Block(0x801517DCu);
                // Polls pending interrupts once per copied byte.
                Interrupts.Poll(c, m);
                {
                    uint ea = c.GP + 1612u;
                    c.V1 = rm.ReadU32(ea);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, ea, c.V1);
                }
                {
                    uint ea = c.GP + 1616u;
                    c.V0 = rm.ReadU32(ea);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0);
                }
                {
                    uint va = c.V0; uint vb = c.V1;
                    // An unsigned end below the cursor means the inclusive range is used up, so
                    // the loop ends without moving the cursor.
                    c.V0 = (uint)((va < vb) ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 2, 3, c.V0, va, vb);
                }
                if (c.V0 != 0u)
                {
                    uint __p = c.V1; c.V0 = c.V1 + 1u; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, 1, c.V0, __p);
                    break;
                }
                {
                    uint __p = c.V1; c.V0 = c.V1 + 1u; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, 1, c.V0, __p);
                }
                {
                    // The cursor is advanced before the copy, so a newline that stops the loop is
                    // consumed and the next call starts after it.
                    uint ea = c.GP + 1612u;
                    rm.WriteU32(ea, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ea, c.V0);
                }
                c.V0 = rm.ReadU8(c.V1); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                // The byte is stored in the buffer and read back from there, so the newline test
                // checks the stored byte. On a newline A1 is not advanced, so the terminator
                // written after the loop replaces the newline.
                rm.WriteU8(c.A1, (byte)c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A1, c.V0);
                c.V0 = rm.ReadU8(c.A1); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                if (c.V0 == c.A3)
                {
                    break;
                }
                {
                    uint __p = c.A0; c.A0 = c.A0 + 1u; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 1, c.A0, __p);
                }
                {
                    uint va = c.A0; uint vb = c.A2;
                    c.V0 = (uint)(((int)va < (int)vb) ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 4, 6, c.V0, va, vb);
                    // Reaching the limit stops after A2 bytes, and A1 is then moved past the last
                    // byte so the terminator follows it; the buffer therefore needs A2+1 bytes.
                    // For example, "ABC" with A2=2 stores "AB" and a 0, returns 2 and leaves the
                    // cursor on "C".
                    if (c.V0 == 0u) { countReached = true; break; }
                }
                {
                    uint __p = c.A1; c.A1 = c.A1 + 1u; if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, 1, c.A1, __p);
                }
                continue;
            }
            if (countReached)
            {
                uint __p = c.A1; c.A1 = c.A1 + 1u; if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, 1, c.A1, __p);
            }
        }
        rm.WriteU8(c.A1, (byte)0);
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A1, 0u);
        // A non-zero count is returned unchanged. T0 holds 0xFFFFFFFF on both paths, so a zero
        // count returns 0xFFFFFFFF, and an empty line looks the same to the caller as an exhausted
        // range. For example, a range holding "AB\nC" returns 2 ("AB"), then 1 ("C"), then
        // 0xFFFFFFFF.
        if (c.A0 != 0u)
        {
            c.V0 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);
        }
        else
        {
            c.V0 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);
            c.V0 = 0xffffffffu; if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
            if (c.T0 != c.V0)
            {
                c.V0 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);
            }
            else
            {
                c.V0 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);
                c.V0 = 0xffffffffu; if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
            }
        }
        {
            uint __p = c.SP; c.SP += 8u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 8, c.SP, __p);
        }
        return;
    }
}
