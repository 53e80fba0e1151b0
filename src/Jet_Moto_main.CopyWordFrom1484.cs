/*
 * Copies single 32-bit words between memory locations and stores register values at fixed offsets,
 * working directly on the CpuContext register fields and a PSMemory view. Each copy helper reads a
 * word from a source address, either A1 plus a fixed offset or a fixed global address, writes it
 * to the address held in A0, and returns that destination in V0. ForwardCallResult reaches one
 * such copy through a 32-byte stack frame and then copies the value onward.
 * ClearSlotTableAndFinish runs a three-pass loop over consecutive words before calling another
 * routine. When Pgxp.CpuTracking is on, every register change is mirrored to PgxpCpu, and every
 * method reports its entry to ExecutionTrace.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
using static RecompOne.Runtime.Interrupts;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Copies the word at A1 + 0x5CC (1484) into the word at address A0 and returns A0 in V0. V1 is
    /// left holding the copied value.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]

    public static void CopyWordFrom1484(CpuContext c, IMemory m)
    {
        // The cast throws InvalidCastException for any IMemory that is not a PSMemory, so callers
        // must pass the PSMemory instance.
        var mem = (PSMemory)m;

        // Records entry under this routine's constant 0x80141350. Each method uses a different
        // constant, which is what tells them apart in a trace.
        ExecutionTrace.Enter(0x8014_1350);


        {
            // The source is A1 + 0x5CC, so with A1 = 0x80100000 the word is read from 0x801005CC.
            var addr = c.A1 + 0x000005CC; uint usrc; c.V1 = ((uint)(usrc=mem.ReadU32(addr)));

            // With tracking on, the load is reported against register 3 (V1), so the tracker's
            // copy of V1 follows the value just read. With tracking off, nothing extra runs.
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);

        }

        {
            // V0 takes the destination pointer from A0 (register 4 to register 2), and this is
            // also the value the caller gets back.
            c.V0 = (uint)(c.A0);

            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);

        }

        {
            // The store uses V0 with a zero offset, so it writes exactly to the address the caller
            // passed in A0.
            var addr = c.V0 + 0x00000000; mem.WriteU32(addr, c.V1);

            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, addr, c.V1);

        }

        return;

    }

    /// <summary>
    /// Same sequence as CopyWordFrom1484, but the source is A1 + 0x5C0 (1472).
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]

    public static void CopyWordFrom1472(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;

        ExecutionTrace.Enter(0x8014_1360);


        {
            var addr = c.A1 + 0x000005C0; uint usrc; c.V1 = ((uint)(usrc=mem.ReadU32(addr)));

            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);

        }

        {
            c.V0 = (uint)(c.A0);

            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);

        }

        {
            var addr = c.V0 + 0x00000000; mem.WriteU32(addr, c.V1);

            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, addr, c.V1);

        }

        return;

    }

    /// <summary>
    /// Same sequence, with the source at A1 + 0x5BC (1468).
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]

    public static void CopyWordFrom1468(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;

        ExecutionTrace.Enter(0x8014_1370);


        {
            var addr = c.A1 + 0x000005BC; uint usrc; c.V1 = ((uint)(usrc=mem.ReadU32(addr)));

            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);

        }

        {
            c.V0 = (uint)(c.A0);

            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);

        }

        {
            var addr = c.V0 + 0x00000000; mem.WriteU32(addr, c.V1);

            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, addr, c.V1);

        }

        return;

    }

    /// <summary>
    /// Same sequence, with the source at A1 + 0x5B8 (1464). The four sources are 0x5B8, 0x5BC,
    /// 0x5C0 and 0x5CC, so the last gap is 12 bytes, not 4.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]

    public static void CopyWordFrom1464(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;

        ExecutionTrace.Enter(0x8014_1380);


        {
            var addr = c.A1 + 0x000005B8; uint usrc; c.V1 = ((uint)(usrc=mem.ReadU32(addr)));

            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);

        }

        {
            c.V0 = (uint)(c.A0);

            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);

        }

        {
            var addr = c.V0 + 0x00000000; mem.WriteU32(addr, c.V1);

            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, addr, c.V1);

        }

        return;

    }

    /// <summary>
    /// Copies the word at A1 + 0x5E4 to the address in A0 by way of a stack temporary.
    /// CopyWordFrom1508 first writes into the frame slot SP+16, then the value is read back, stored
    /// at the caller's A0, and A0 is returned in V0. S0 and RA are saved and restored.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]

    public static void ForwardCallResult(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;

        ExecutionTrace.Enter(0x8014_1390);


        {
            // Opens a 32-byte frame. SP drops by 32 with wraparound, for example from 0x801FFF00
            // to 0x801FFEE0, while addr keeps the old SP for the tracker.
            var addr = c.SP; c.SP = (uint)((int)c.SP + -32);

            // Read as a signed 16-bit immediate, 0xFFE0 is -32, which matches the subtraction
            // above.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xFFE0), c.SP, addr);

        }

        {
            // S0 is saved at SP+24 before it is reused to carry the destination across the nested
            // call, so the caller's S0 can be put back.
            var addr = c.SP + 0x00000018; mem.WriteU32(addr, c.S0);

            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, addr, c.S0);

        }

        {
            c.S0 = (uint)(c.A0);

            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);

        }

        {
            // RA is saved at SP+28 because it is overwritten just before the nested call.
            var addr = c.SP + 0x0000001C; mem.WriteU32(addr, c.RA);

            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, addr, c.RA);

        }

        {
            // A0 now points at the frame slot SP+16, so the nested copy writes into this frame and
            // not to the caller's destination. A1 passes through unchanged.
            var addr = c.SP; c.A0 = (uint)((int)c.SP + 16);

            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, unchecked((short)0x0010), c.A0, addr);

        }

        {
            // RA gets the constant 0x801413A8 so the register file holds a return address during
            // the nested call. The C# call below returns normally whatever RA holds.
            c.RA = 0x8014_13A8;

            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);

        }

        // Reads A1 + 0x5E4 and writes it to SP+16. It also overwrites V0 and V1, which is why the
        // destination is kept in S0.
        CopyWordFrom1508(c, m);

        {
            // Reads back the word the nested copy just stored in the frame.
            var addr = c.SP + 0x00000010; uint usrc; c.V0 = ((uint)(usrc=mem.ReadU32(addr)));

            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);

        }

        {
            // Stores the word at the caller's original A0, which was kept in S0.
            var addr = c.S0 + 0x00000000; mem.WriteU32(addr, c.V0);

            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, addr, c.V0);

        }

        {
            // The return value is the caller's destination, not the frame slot that the nested
            // call left in V0.
            c.V0 = (uint)(c.S0);

            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);

        }

        {
            // RA and S0 are reloaded from the same slots they were saved to at entry.
            var addr = c.SP + 0x0000001C; uint usrc; c.RA = ((uint)(usrc=mem.ReadU32(addr)));

            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA);

        }

        {
            var addr = c.SP + 0x00000018; uint usrc; c.S0 = ((uint)(usrc=mem.ReadU32(addr)));

            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, c.S0);

        }

        {
            // Closes the frame. The +32 here must match the -32 at entry for SP to end where it
            // began.
            var addr = c.SP; c.SP = (uint)((int)c.SP + 32);

            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0x0020), c.SP, addr);

        }

        return;

    }

    /// <summary>
    /// Reads the word at A1 + 0x5E4 (1508), writes it to the address in A0, and returns A0 in V0.
    /// ForwardCallResult calls it with A0 pointing into its own frame.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]

    public static void CopyWordFrom1508(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;

        ExecutionTrace.Enter(0x8014_13CC);


        {
            var addr = c.A1 + 0x000005E4; uint usrc; c.V1 = ((uint)(usrc=mem.ReadU32(addr)));

            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);

        }

        {
            c.V0 = (uint)(c.A0);

            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);

        }

        {
            var addr = c.V0 + 0x00000000; mem.WriteU32(addr, c.V1);

            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, addr, c.V1);

        }

        return;

    }

    /// <summary>
    /// Copies a word from a fixed address instead of an A1 offset: 0x801D0000 - 0x46D0 =
    /// 0x801CB930. The word is stored at A0 and A0 is returned in V0, while A1 is ignored.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]

    public static void CopyWordFromGlobal18128(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;

        ExecutionTrace.Enter(0x8014_13DC);


        {
            // Builds the upper half 0x801D0000 in V1. The int shift and unchecked cast give this
            // value even though the top bit ends up set.
            c.V1 = unchecked((uint)((int)0x801D << 16));

            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, 0x801D0000u);

        }

        {
            // Subtracting the offset from the upper half gives the full address, and V1 is then
            // reused to hold the loaded word.
            var addr = c.V1 - 0x000046D0; uint usrc; c.V1 = ((uint)(usrc=mem.ReadU32(addr)));

            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);

        }

        {
            c.V0 = (uint)(c.A0);

            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);

        }

        {
            var addr = c.V0 + 0x00000000; mem.WriteU32(addr, c.V1);

            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, addr, c.V1);

        }

        return;

    }

    /// <summary>
    /// Same as CopyWordFromGlobal18128, but the source is 0x801D0000 - 0x46CC = 0x801CB934.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]

    public static void CopyWordFromGlobal18124(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;

        ExecutionTrace.Enter(0x8014_13F0);


        {
            c.V1 = unchecked((uint)((int)0x801D << 16));

            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, 0x801D0000u);

        }

        {
            var addr = c.V1 - 0x000046CC; uint usrc; c.V1 = ((uint)(usrc=mem.ReadU32(addr)));

            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);

        }

        {
            c.V0 = (uint)(c.A0);

            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);

        }

        {
            var addr = c.V0 + 0x00000000; mem.WriteU32(addr, c.V1);

            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, addr, c.V1);

        }

        return;

    }

    /// <summary>
    /// The source here is 0x801D0000 - 0x46C8 = 0x801CB938.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]

    public static void CopyWordFromGlobal18120(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;

        ExecutionTrace.Enter(0x8014_1404);


        {
            c.V1 = unchecked((uint)((int)0x801D << 16));

            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, 0x801D0000u);

        }

        {
            var addr = c.V1 - 0x000046C8; uint usrc; c.V1 = ((uint)(usrc=mem.ReadU32(addr)));

            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);

        }

        {
            c.V0 = (uint)(c.A0);

            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);

        }

        {
            var addr = c.V0 + 0x00000000; mem.WriteU32(addr, c.V1);

            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, addr, c.V1);

        }

        return;

    }

    /// <summary>
    /// The source here is 0x801D0000 - 0x46C4 = 0x801CB93C.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]

    public static void CopyWordFromGlobal18116(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;

        ExecutionTrace.Enter(0x8014_1418);


        {
            c.V1 = unchecked((uint)((int)0x801D << 16));

            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, 0x801D0000u);

        }

        {
            var addr = c.V1 - 0x000046C4; uint usrc; c.V1 = ((uint)(usrc=mem.ReadU32(addr)));

            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);

        }

        {
            c.V0 = (uint)(c.A0);

            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);

        }

        {
            var addr = c.V0 + 0x00000000; mem.WriteU32(addr, c.V1);

            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, addr, c.V1);

        }

        return;

    }

    /// <summary>
    /// The source here is 0x801D0000 - 0x46C0 = 0x801CB940.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]

    public static void CopyWordFromGlobal18112(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;

        ExecutionTrace.Enter(0x8014_142C);


        {
            c.V1 = unchecked((uint)((int)0x801D << 16));

            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, 0x801D0000u);

        }

        {
            var addr = c.V1 - 0x000046C0; uint usrc; c.V1 = ((uint)(usrc=mem.ReadU32(addr)));

            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);

        }

        {
            c.V0 = (uint)(c.A0);

            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);

        }

        {
            var addr = c.V0 + 0x00000000; mem.WriteU32(addr, c.V1);

            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, addr, c.V1);

        }

        return;

    }

    /// <summary>
    /// The source here is 0x801D0000 - 0x46BC = 0x801CB944.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]

    public static void CopyWordFromGlobal18108(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;

        ExecutionTrace.Enter(0x8014_1440);


        {
            c.V1 = unchecked((uint)((int)0x801D << 16));

            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, 0x801D0000u);

        }

        {
            var addr = c.V1 - 0x000046BC; uint usrc; c.V1 = ((uint)(usrc=mem.ReadU32(addr)));

            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);

        }

        {
            c.V0 = (uint)(c.A0);

            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);

        }

        {
            var addr = c.V0 + 0x00000000; mem.WriteU32(addr, c.V1);

            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, addr, c.V1);

        }

        return;

    }

    /// <summary>
    /// The source here is 0x801D0000 - 0x46B8 = 0x801CB948.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]

    public static void CopyWordFromGlobal18104(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;

        ExecutionTrace.Enter(0x8014_1454);


        {
            c.V1 = unchecked((uint)((int)0x801D << 16));

            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, 0x801D0000u);

        }

        {
            var addr = c.V1 - 0x000046B8; uint usrc; c.V1 = ((uint)(usrc=mem.ReadU32(addr)));

            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);

        }

        {
            c.V0 = (uint)(c.A0);

            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);

        }

        {
            var addr = c.V0 + 0x00000000; mem.WriteU32(addr, c.V1);

            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, addr, c.V1);

        }

        return;

    }

    /// <summary>
    /// The source here is 0x801D0000 - 0x46B4 = 0x801CB94C. Together these eight helpers read the
    /// consecutive words from 0x801CB930 to 0x801CB94C.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]

    public static void CopyWordFromGlobal18100(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;

        ExecutionTrace.Enter(0x8014_1468);


        {
            c.V1 = unchecked((uint)((int)0x801D << 16));

            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, 0x801D0000u);

        }

        {
            var addr = c.V1 - 0x000046B4; uint usrc; c.V1 = ((uint)(usrc=mem.ReadU32(addr)));

            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);

        }

        {
            c.V0 = (uint)(c.A0);

            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);

        }

        {
            var addr = c.V0 + 0x00000000; mem.WriteU32(addr, c.V1);

            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, addr, c.V1);

        }

        return;

    }

    /// <summary>
    /// Copies the word at A1 + 12 to the address in A0 and returns A0 in V0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]

    public static void CopyWordFrom12(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;

        ExecutionTrace.Enter(0x8014_147C);


        {
            var addr = c.A1 + 0x0000000C; uint usrc; c.V1 = ((uint)(usrc=mem.ReadU32(addr)));

            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);

        }

        {
            c.V0 = (uint)(c.A0);

            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);

        }

        {
            var addr = c.V0 + 0x00000000; mem.WriteU32(addr, c.V1);

            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, addr, c.V1);

        }

        return;

    }

    /// <summary>
    /// Stores A1 at A0 + 0x1A54 (6740), so A0 = 0x80100000 writes to 0x80101A54. Nothing is placed
    /// in V0, so the caller's V0 is left as it was.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]

    public static void StoreWordAt6740(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;

        ExecutionTrace.Enter(0x8014_148C);


        {
            var addr = c.A0 + 0x00001A54; mem.WriteU32(addr, c.A1);

            if (Pgxp.CpuTracking) PgxpCpu.Sw(5, addr, c.A1);

        }

        return;

    }

    /// <summary>
    /// Stores A1 at A0 + 0xCC (204). Like StoreWordAt6740, it leaves V0 and V1 alone.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]

    public static void StoreWordAt204(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;

        ExecutionTrace.Enter(0x8014_1498);


        {
            var addr = c.A0 + 0x000000CC; mem.WriteU32(addr, c.A1);

            if (Pgxp.CpuTracking) PgxpCpu.Sw(5, addr, c.A1);

        }

        return;

    }

    /// <summary>
    /// Calls ClearWordAndReturn on the words at A0+192, A0+196 and A0+200, then calls func_8014150C
    /// with the original A0 and returns A0 in V0. S0 through S3 and RA serve as loop state, so they
    /// are saved in a 40-byte frame and restored at the end.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]

    public static void ClearSlotTableAndFinish(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;

        ExecutionTrace.Enter(0x8014_14A4);


        {
            // 0xFFD8 is -40 as a signed 16-bit immediate. The slots from SP+16 to SP+32 hold S0,
            // S1, S2, S3 and RA.
            var addr = c.SP; c.SP = (uint)((int)c.SP + -40);

            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xFFD8), c.SP, addr);

        }

        {
            var addr = c.SP + 0x00000018; mem.WriteU32(addr, c.S2);

            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, addr, c.S2);

        }

        {
            // S2 keeps the base pointer across both calls, because A0 is rewritten before each
            // one.
            c.S2 = (uint)(c.A0);

            if (Pgxp.CpuTracking) PgxpCpu.Move(18, 4, c.S2);

        }

        {
            var addr = c.SP + 0x00000014; mem.WriteU32(addr, c.S1);

            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, addr, c.S1);

        }

        {
            // S1 is the cursor and starts at base + 192 (0xC0).
            var addr = c.S2; c.S1 = (uint)((int)c.S2 + 192);

            if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 18, unchecked((short)0x00C0), c.S1, addr);

        }

        {
            var addr = c.SP + 0x00000010; mem.WriteU32(addr, c.S0);

            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, addr, c.S0);

        }

        {
            // S0 is the countdown and starts at 2. With S3 = -1 as the stop value, the loop runs
            // for S0 = 2, 1 and 0, making three calls.
            c.S0 = (uint)(0 | 2);

            if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, 0x0002, c.S0, 0);

        }

        {
            var addr = c.SP + 0x0000001C; mem.WriteU32(addr, c.S3);

            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, addr, c.S3);

        }

        {
            // 0xFFFFFFFF is the unsigned form of -1, the value S0 reaches after the third
            // decrement.
            c.S3 = uint.MaxValue;

            if (Pgxp.CpuTracking) PgxpCpu.Const(19, c.S3);

        }

        {
            var addr = c.SP + 0x00000020; mem.WriteU32(addr, c.RA);

            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, addr, c.RA);

        }

        // Trace with base 0x1000: the first call gets 0x10C0 and S0 becomes 1 with cursor 0x10C4.
        // The second call leaves S0 at 0 with cursor 0x10C8. After the third call S0 wraps to
        // 0xFFFFFFFF and the loop exits.
        while (true)
        {
            ExecutionTrace.Block(0x8014_14CC);
            // Interrupts are polled once at the top of each pass, before the call.
            Poll(c, m);

            {
                // The current cursor is passed to the callee in A0.
                c.A0 = (uint)(c.S1);

                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);

            }

            {
                c.RA = 0x8014_14D4;

                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);

            }

            // The callee receives only the cursor, and this loop does not read anything it leaves
            // in V0.
            ClearWordAndReturn(c, m);

            {
                // The count drops after each call, and the signed add wraps 0 to 0xFFFFFFFF.
                var addr = c.S0; c.S0 = (uint)((int)c.S0 + -1);

                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)0xFFFF), c.S0, addr);

            }

            // The exit test comes before the cursor step, so no step follows the third call inside
            // the loop.
            if (c.S0 == c.S3) break;

            {
                var addr = c.S1; c.S1 = (uint)((int)c.S1 + 4);

                if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)0x0004), c.S1, addr);

            }
        }

        {
            // The step runs once more on exit, leaving S1 at base + 204 until it is restored from
            // the frame below.
            var addr = c.S1; c.S1 = (uint)((int)c.S1 + 4);

            if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)0x0004), c.S1, addr);

        }

        {
            c.A0 = (uint)(c.S2);

            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);

        }

        {
            c.RA = 0x8014_14E8;

            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);

        }

        // Called with the unchanged base pointer taken from S2.
        func_8014150C(c, m);

        {
            // Returns the base pointer in V0, replacing whatever the last call left there.
            c.V0 = (uint)(c.S2);

            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 18, c.V0);

        }

        {
            // Reloads RA, S3, S2, S1 and S0 from the slots written at entry.
            var addr = c.SP + 0x00000020; uint usrc; c.RA = ((uint)(usrc=mem.ReadU32(addr)));

            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA);

        }

        {
            var addr = c.SP + 0x0000001C; uint usrc; c.S3 = ((uint)(usrc=mem.ReadU32(addr)));

            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, addr, c.S3);

        }

        {
            var addr = c.SP + 0x00000018; uint usrc; c.S2 = ((uint)(usrc=mem.ReadU32(addr)));

            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, addr, c.S2);

        }

        {
            var addr = c.SP + 0x00000014; uint usrc; c.S1 = ((uint)(usrc=mem.ReadU32(addr)));

            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, addr, c.S1);

        }

        {
            var addr = c.SP + 0x00000010; uint usrc; c.S0 = ((uint)(usrc=mem.ReadU32(addr)));

            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, c.S0);

        }

        {
            // Releases the 40-byte frame so SP matches its value on entry.
            var addr = c.SP; c.SP = (uint)((int)c.SP + 40);

            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0x0028), c.SP, addr);

        }

        return;

    }
}
