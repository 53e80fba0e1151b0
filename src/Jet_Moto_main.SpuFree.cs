/*
 * Emulates a set of sound-unit library routines by running guest code on a CpuContext register
 * file and guest memory, with each register change also reported to PgxpCpu (using MIPS register
 * numbers) whenever Pgxp.CpuTracking is on. SpuFree marks a matching entry in a table and then
 * calls CollectSpuGarbage. func_801588EC limits a size before calling _spu_write. func_8015894C
 * wraps _spu_FsetRXXa. SpuSetTransferMode and SpuIsTransferCompleted share the mode word at
 * 0x80170000 - 8824 and the flag word at 0x80170000 - 9804, and func_801588EC can also clear that
 * flag. Each method works only through registers and memory; V0 holds the result.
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
    /// <summary>
    /// Scans a table of 8-byte entries for a first word equal to A0 and sets bit 31 of that word.
    /// It then always calls CollectSpuGarbage. The scan reads the entry count from 0x80170000 -
    /// 7704 and the table address from the word at 0x80170000 - 7696.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SpuFree(CpuContext c, IMemory m)
    {
        PSMemory t = (PSMemory)m;
        ExecutionTrace.Enter(0x80158870u);
        uint sp0 = c.SP;
        // Opens a 32-byte frame so RA can be saved at SP+24 across the call to CollectSpuGarbage;
        // the same offset is read back before the frame closes.
        c.SP -= 32;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)-32, c.SP, sp0);
        c.V1 = 0x80170000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        uint p = c.V1 - 7704u;
        c.V1 = t.ReadU32(p);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, p, c.V1);
        c.A2 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
        // The count is compared as signed, so a count of zero or a negative count skips the scan
        // entirely, but RA is still saved in both branches.
        if ((int)c.V1 <= 0)
        {
            t.WriteU32(c.SP + 24u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 24u, c.RA);
        }
        else
        {
            t.WriteU32(c.SP + 24u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 24u, c.RA);
            // An entry with bit 30 set ends the scan. T0 is the value written into a matching
            // entry: A0 with bit 31 set.
            c.T1 = 0x40000000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(9, c.T1);
            c.V0 = 0x80000000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            uint a0a = c.A0;
            uint v0v = c.V0;
            c.T0 = a0a | v0v;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(8, 4, 2, c.T0, a0a, v0v);
            c.A3 = c.V1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(7, 3, c.A3);
            c.A1 = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
            uint a1a = c.A1 - 7696u;
            c.A1 = t.ReadU32(a1a);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, a1a, c.A1);
            // Example with count 3, A0 = 0x2000 and entries 0x1000 then 0x2000. The first entry
            // does not match, so A2 becomes 1; 1 < 3, so A1 moves on by 8. The second entry
            // matches, so A2 becomes 2, 0x80002000 is stored into it, and the scan stops.
            while (true)
            {
                ExecutionTrace.Block(0x801588A0u);
                // Lets pending guest interrupts run on each pass, because this loop can run as
                // many times as the count allows.
                Interrupts.Poll(c, m);
                uint a1c = c.A1;
                c.V1 = t.ReadU32(a1c);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, a1c, c.V1);
                uint v1v = c.V1;
                uint t1v = c.T1;
                c.V0 = v1v & t1v;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 3, 9, c.V0, v1v, t1v);
                if (c.V0 != 0u) break;
                // A2 counts entries examined and is incremented on both paths, so a match also
                // leaves A2 one past the matching index.
                if (c.V1 != c.A0)
                {
                    uint a2a = c.A2;
                    c.A2 += 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, 1, c.A2, a2a);
                }
                else
                {
                    uint a2b = c.A2;
                    c.A2 += 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, 1, c.A2, a2b);
                    t.WriteU32(c.A1, c.T0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.A1, c.T0);
                    break;
                }
                uint a2c = c.A2;
                uint a3c = c.A3;
                // Signed compare of the examined count against the entry count taken from memory.
                // When it reaches the count, A1 still moves past the last entry before the loop
                // exits.
                c.V0 = (int)a2c < (int)a3c ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 6, 7, c.V0, a2c, a3c);
                if (c.V0 == 0u)
                {
                    uint a1e = c.A1;
                    c.A1 += 8u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, 8, c.A1, a1e);
                    break;
                }
                uint a1d = c.A1;
                c.A1 += 8u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, 8, c.A1, a1d);
            }
        }
        // RA is set to the guest return address so the callee sees the same link value the guest
        // code would.
        c.RA = 0x801588DCu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        CollectSpuGarbage(c, m);
        uint sp_a = c.SP + 24u;
        c.RA = t.ReadU32(sp_a);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, sp_a, c.RA);
        uint sp1 = c.SP;
        c.SP += 32u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 32, c.SP, sp1);
    }

    /// <summary>
    /// Clamps the byte count in A1 to at most 0x7F000, then calls _spu_write with A0 unchanged. It
    /// returns the clamped count in V0. If the word at 0x80170000 - 9800 is zero, it also clears
    /// the completion flag at 0x80170000 - 9804.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801588EC(CpuContext c, IMemory m)
    {
        PSMemory t = (PSMemory)m;
        ExecutionTrace.Enter(0x801588ECu);
        uint sp0 = c.SP;
        c.SP -= 24;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)-24, c.SP, sp0);
        t.WriteU32(c.SP + 16u, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
        c.S0 = c.A1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 5, c.S0);
        c.V0 = 0x00070000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        uint v0a = c.V0; c.V0 = c.V0 | 0xF000u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, 0xF000, c.V0, v0a);
        uint a = c.V0;
        uint b = c.S0;
        // Unsigned compare: 0x7F000 < A1. For A1 = 0x80000 the result is 1, so S0 is replaced by
        // 0x7F000. For A1 = 0x1000 the result is 0, so S0 keeps 0x1000.
        c.V0 = (uint)((a < b) ? 1 : 0);
        if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 2, 16, c.V0, a, b);
        if (c.V0 == 0u)
        {
            t.WriteU32(c.SP + 20u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20u, c.RA);
        }
        else
        {
            t.WriteU32(c.SP + 20u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20u, c.RA);
            c.S0 = 0x00070000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
            uint s0a = c.S0; c.S0 = c.S0 | 0xF000u; if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 16, 0xF000, c.S0, s0a);
        }
        c.A1 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
        c.RA = 0x8015891Cu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // S0 is callee-saved, so the clamped count survives this call and can be returned
        // afterwards.
        _spu_write(c, m);
        c.V0 = 0x80170000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        uint v0b = c.V0 - 9800u;
        c.V0 = t.ReadU32(v0b);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, v0b, c.V0);
        // The clamped count is returned on both paths. Only when the word at -9800 is zero is the
        // flag that SpuIsTransferCompleted reads reset to 0.
        if (c.V0 != 0u)
        {
            c.V0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
        }
        else
        {
            c.V0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
            c.At = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            t.WriteU32(c.At - 9804u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.At - 9804u, 0u);
        }
        uint sp_a = c.SP + 20u;
        c.RA = t.ReadU32(sp_a);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, sp_a, c.RA);
        uint sp_b = c.SP + 16u;
        c.S0 = t.ReadU32(sp_b);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, sp_b, c.S0);
        uint sp1 = c.SP;
        c.SP += 24u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, sp1);
    }

    /// <summary>
    /// Calls _spu_FsetRXXa with A0 = -1 and A1 = the caller's A0. It stores the low 16 bits of that
    /// call's result at 0x80170000 - 9856 and returns the caller's A0 unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8015894C(CpuContext c, IMemory m)
    {
        PSMemory t = (PSMemory)m;
        ExecutionTrace.Enter(0x8015894Cu);
        uint sp0 = c.SP;
        c.SP -= 24;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)-24, c.SP, sp0);
        t.WriteU32(c.SP + 16u, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
        c.S0 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
        c.A0 = 0xFFFFFFFFu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(4, c.A0);
        t.WriteU32(c.SP + 20u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20u, c.RA);
        c.A1 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
        c.RA = 0x80158968u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        _spu_FsetRXXa(c, m);
        c.At = 0x80170000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        t.WriteU16(c.At - 9856u, (ushort)c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.At - 9856u, c.V0);
        c.V0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
        uint sp_a = c.SP + 20u;
        c.RA = t.ReadU32(sp_a);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, sp_a, c.RA);
        uint sp_b = c.SP + 16u;
        c.S0 = t.ReadU32(sp_b);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, sp_b, c.S0);
        uint sp1 = c.SP;
        c.SP += 24u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, sp1);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SpuSetTransferMode(CpuContext c, IMemory m)
    {
        PSMemory t = (PSMemory)m;
        ExecutionTrace.Enter(0x80158988u);
        // V0 ends as 1 only when A0 is exactly 1; A0 = 0 or A0 = 2 both give 0. Each branch writes
        // V0 twice, and only the final value matters.
        if (c.A0 != 0u)
        {
            c.V0 = 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, 0u);
            if (c.A0 != c.V0)
            {
                c.V0 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
            }
            else
            {
                c.V0 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
                c.V0 = 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, 0u);
            }
        }
        else
        {
            c.V0 = 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, 0u);
            c.V0 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
        }
        c.At = 0x80170000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        // A0 is stored unfiltered as the mode, so values other than 0 and 1 are kept as given. The
        // derived 0 or 1 goes to the word at -9828.
        t.WriteU32(c.At - 8824u, c.A0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.At - 8824u, c.A0);
        c.At = 0x80170000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        t.WriteU32(c.At - 9828u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 9828u, c.V0);
    }

    /// <summary>
    /// Returns 1 in V0 immediately if the stored transfer mode is 1 or the flag at -9804 is 1.
    /// Otherwise it asks DispatchWithArg11 about the handle at 0x80170000 - 8736. When the caller's
    /// A0 is 1, it waits until that call reports nonzero and then sets the flag to 1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SpuIsTransferCompleted(CpuContext c, IMemory m)
    {
        PSMemory t = (PSMemory)m;
        ExecutionTrace.Enter(0x801589BCu);
        c.V0 = 0x80170000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        // The mode is read before the frame is opened. That is safe because it only uses V0 and
        // does not touch the stack.
        uint c0 = c.V0 - 8824u;
        c.V0 = t.ReadU32(c0);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c0, c.V0);
        uint spA = c.SP;
        c.SP -= 32;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)-32, c.SP, spA);
        t.WriteU32(c.SP + 20u, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20u, c.S1);
        c.S1 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, c.S1);
        t.WriteU32(c.SP + 16u, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
        c.S0 = 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, (ushort)1, c.S0, 0u);
        bool complete;
        if (c.V0 != c.S0)
        {
            t.WriteU32(c.SP + 24u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 24u, c.RA);
            c.V0 = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            uint c1 = c.V0 - 9804u;
            c.V0 = t.ReadU32(c1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c1, c.V0);
            // S0 holds 1 here, so the flag must equal exactly 1 to count as complete; any other
            // nonzero value falls through to the query.
            complete = c.V0 == c.S0;
        }
        else
        {
            t.WriteU32(c.SP + 24u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 24u, c.RA);
            complete = true;
        }
        if (complete)
        {
            c.V0 = 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, 0u);
        }
        else
        {
            c.A0 = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            uint t0 = c.A0 - 8736u;
            c.A0 = t.ReadU32(t0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, t0, c.A0);
            c.RA = 0x80158A0Cu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            DispatchWithArg11(c, m);
            bool store = true;
            // S1 holds the caller's A0. The value 1 selects waiting: whatever DispatchWithArg11
            // returns, V0 is forced to 1 and stored as the flag.
            if (c.S1 == c.S0)
            {
                if (c.V0 != 0u)
                {
                    c.V0 = 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, 0u);
                }
                else
                {
                    c.V0 = 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, 0u);
                    // Polls interrupts and repeats the query until it returns nonzero. The loop
                    // has no exit other than that result.
                    while (true)
                    {
                        ExecutionTrace.Block(0x80158A1Cu);
                        Interrupts.Poll(c, m);
                        c.A0 = 0x80170000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                        uint t1 = c.A0 - 8736u;
                        c.A0 = t.ReadU32(t1);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, t1, c.A0);
                        c.RA = 0x80158A2Cu;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        DispatchWithArg11(c, m);
                        if (c.V0 != 0u) break;
                        c.V0 = 1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, 0u);
                    }
                    c.V0 = 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, 0u);
                }
            }
            else if (c.V0 != c.S0) store = false;

            if (store)
            {
                c.At = 0x80170000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                t.WriteU32(c.At - 9804u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 9804u, c.V0);
            }
        }
        // Restores RA, S1 and S0 from the offsets used at entry and closes the 32-byte frame.
        // Every path through the method reaches this point.
        uint spB = c.SP + 24u;
        c.RA = t.ReadU32(spB);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, spB, c.RA);
        uint spC = c.SP + 20u;
        c.S1 = t.ReadU32(spC);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, spC, c.S1);
        uint spD = c.SP + 16u;
        c.S0 = t.ReadU32(spD);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, spD, c.S0);
        uint spE = c.SP;
        c.SP += 32u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 32, c.SP, spE);
    }
}
