/*
 * Orders a range of 32-bit entries in a guest-memory array the way a Lomuto quicksort does, using
 * the emulated PlayStation CPU context and RAM; each entry holds an address, and the key is the
 * unsigned byte at offset 2 of the record it points to. func_800FFD24 takes the array base in A0
 * and inclusive signed indices lo and hi in A1 and A2, and partitions around the middle entry. At
 * each point where such a sort exchanges two entries, it calls func_800FFBEC with the base and two
 * indices, then recurses on both sides. func_800FFE30 calls func_800FFC18 and then passes its own
 * three arguments unchanged to func_800FFD24. Both follow the MIPS calling convention on the
 * shared CpuContext, saving the S registers they use in a stack frame and restoring them before
 * returning.
 */
namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Recursive partition step over array A0, indices A1..A2 inclusive; a range with lo &gt;= hi
    /// returns at once with nothing written except the saved registers.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_800FFD24(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        RecompOne.Runtime.Memory.PSMemory ram = (RecompOne.Runtime.Memory.PSMemory)m;
        // Records entry for the execution trace; the loop body below records its own block
        // address.
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800FFD24);
        uint tmp, tmp2;
        tmp = (uint)(c.SP);
        // Opens a 48-byte frame: RA goes at +44 and S0 through S6 at +16..+40, so the recursive
        // calls below each get their own save area.
        c.SP = c.SP - 48;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)((-48)), c.SP, (uint)(tmp));
        tmp = (uint)(c.SP + 28);
        ram.WriteU32(tmp, c.S3);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(19, c.SP + 28, c.S3);
        // S3, S4 and S5 keep base, lo and hi across every call, because each callee restores the S
        // registers before returning.
        c.S3 = c.A0;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(19, 4, (uint)(c.S3));
        tmp = (uint)(c.SP + 32);
        ram.WriteU32(tmp, c.S4);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(20, c.SP + 32, c.S4);
        c.S4 = c.A1;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(20, 5, (uint)(c.S4));
        tmp = (uint)(c.SP + 36);
        ram.WriteU32(tmp, c.S5);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(21, c.SP + 36, c.S5);
        c.S5 = c.A2;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(21, 6, (uint)(c.S5));
        tmp = (uint)(c.S4);
        tmp2 = (uint)(c.S5);
        // Signed test lo < hi, computed before the remaining saves but only consumed by the branch
        // below.
        c.V0 = (uint)((int)tmp < (int)tmp2 ? 1 : 0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slt(2, 20, 21, (uint)(c.V0), tmp, (uint)(tmp2));
        tmp = (uint)(c.SP + 44);
        ram.WriteU32(tmp, c.RA);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 44, c.RA);
        tmp = (uint)(c.SP + 40);
        ram.WriteU32(tmp, c.S6);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(22, c.SP + 40, c.S6);
        tmp = (uint)(c.SP + 24);
        ram.WriteU32(tmp, c.S2);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(18, c.SP + 24, c.S2);
        tmp = (uint)(c.SP + 20);
        ram.WriteU32(tmp, c.S1);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(17, c.SP + 20, c.S1);
        // Both arms save S0 to the same slot, so the frame is identical whichever way the branch
        // goes.
        if (c.V0 == 0)
        {
            tmp = (uint)(c.SP + 16);
            ram.WriteU32(tmp, c.S0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, c.SP + 16, c.S0);
        }
        else
        {
            tmp = (uint)(c.SP + 16);
            ram.WriteU32(tmp, c.S0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, c.SP + 16, c.S0);
            tmp = (uint)(c.S4);
            tmp2 = (uint)(c.S5);
            // Middle index (lo+hi)/2, truncated toward zero: the sign bit added next makes
            // negative sums round up before the arithmetic shift, e.g. lo=3, hi=8 gives 11>>1 = 5,
            // while lo=-3, hi=0 gives (-3+1)>>1 = -1.
            c.A2 = (uint)(tmp + tmp2);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(6, 20, 21, (uint)(c.A2), tmp, (uint)(tmp2));
            tmp = (uint)(c.A2);
            c.V0 = (uint)(c.A2 >> 31);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Srl(2, 6, 31, (uint)(c.V0), (uint)(tmp));
            tmp = (uint)(c.A2);
            tmp2 = (uint)(c.V0);
            c.A2 = (uint)(tmp + tmp2);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(6, 6, 2, (uint)(c.A2), tmp, (uint)(tmp2));
            tmp = (uint)(c.A2);
            c.A2 = (uint)((int)c.A2 >> 1);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(6, 6, 1, (uint)(c.A2), (uint)(tmp));
            // RA is loaded with the guest return address so the tracked register state matches the
            // original call.
            c.RA = 0x800FFD70;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            // A0 and A1 still hold the incoming base and lo, so this passes base, lo and the
            // middle index.
            func_800FFBEC(c, m);
            // S1 is the boundary index: entries from lo+1 through S1 have keys not greater than
            // the key at lo.
            c.S1 = (uint)(c.S4);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(17, 20, (uint)(c.S1));
            tmp = (uint)(c.S1);
            // S0 is the scan index, starting just past lo.
            c.S0 = (uint)(c.S1 + 1);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(16, 17, (short)(1), (uint)(c.S0), tmp);
            tmp = (uint)(c.S5);
            tmp2 = (uint)(c.S0);
            c.V0 = (uint)((int)tmp < (int)tmp2 ? 1 : 0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slt(2, 21, 16, (uint)(c.V0), tmp, (uint)(tmp2));
            // If lo+1 > hi there is nothing to scan and control goes straight to the final call
            // with S1 still equal to lo.
            if (c.V0 != 0)
            {
                c.A0 = (uint)(c.S3);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 19, (uint)(c.A0));
            }
            else
            {
                c.A0 = (uint)(c.S3);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 19, (uint)(c.A0));
                tmp = (uint)(c.S1);
                c.V0 = (uint)(c.S1 << 2);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 17, 2, (uint)(c.V0), tmp);
                tmp = (uint)(c.V0);
                tmp2 = (uint)(c.S3);
                // S6 points at the slot for index lo, which is read again on every pass rather
                // than cached.
                c.S6 = (uint)(tmp + tmp2);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(22, 2, 19, (uint)(c.S6), tmp, (uint)(tmp2));
                tmp = (uint)(c.S0);
                c.V0 = (uint)(c.S0 << 2);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 16, 2, (uint)(c.V0), tmp);
                tmp = (uint)(c.V0);
                tmp2 = (uint)(c.S3);
                // S2 points at the slot for the scan index S0 and advances by 4 bytes in step with
                // it.
                c.S2 = (uint)(tmp + tmp2);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(18, 2, 19, (uint)(c.S2), tmp, (uint)(tmp2));
                while (true)
                {
                    RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x800FFD94);
                    // Gives pending guest interrupts a chance to run on every pass of this loop.
                    RecompOne.Runtime.Interrupts.Poll(c, m);
                    tmp = (uint)(c.S2);
                    // Each array slot is itself an address; the keys are read through these
                    // addresses, not from the array.
                    c.V0 = ram.ReadU32(tmp);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, tmp, (uint)(c.V0));
                    tmp = (uint)(c.S6);
                    c.V1 = ram.ReadU32(tmp);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, tmp, (uint)(c.V1));
                    // Byte loads are not tracked as geometry, so PGXP data for the destination
                    // register is invalidated.
                    c.A0 = ram.ReadU8(c.V0 + 2);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(4);
                    c.V0 = ram.ReadU8(c.V1 + 2);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
                    tmp = (uint)(c.V0);
                    tmp2 = (uint)(c.A0);
                    // Unsigned byte compare: set when the key at lo is smaller than the key at the
                    // scan index, and then the entry stays where it is.
                    c.V0 = (uint)(tmp < tmp2 ? 1 : 0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sltu(2, 2, 4, (uint)(c.V0), tmp, (uint)(tmp2));
                    // Only entries whose key is less than or equal to the key at lo take the else
                    // branch.
                    if (c.V0 != 0)
                    {
                        c.A0 = (uint)(c.S3);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 19, (uint)(c.A0));
                    }
                    else
                    {
                        c.A0 = (uint)(c.S3);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 19, (uint)(c.A0));
                        tmp = (uint)(c.S1);
                        // Grows the boundary by one and passes (base, new boundary, scan index),
                        // e.g. with lo=0, the first qualifying entry at index 2 gives the call
                        // (base, 1, 2).
                        c.S1 = (uint)(c.S1 + 1);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(17, 17, (short)(1), (uint)(c.S1), tmp);
                        c.A1 = (uint)(c.S1);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 17, (uint)(c.A1));
                        c.A2 = (uint)(c.S0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(6, 16, (uint)(c.A2));
                        c.RA = 0x800FFDC4;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                        func_800FFBEC(c, m);
                    }
                    tmp = (uint)(c.S0);
                    // The scan index advances after every entry, whichever branch ran.
                    c.S0 = (uint)(c.S0 + 1);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(16, 16, (short)(1), (uint)(c.S0), tmp);
                    tmp = (uint)(c.S5);
                    tmp2 = (uint)(c.S0);
                    // Stops once the scan index passes hi, so the last index examined is hi
                    // itself.
                    c.V0 = (uint)((int)tmp < (int)tmp2 ? 1 : 0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slt(2, 21, 16, (uint)(c.V0), tmp, (uint)(tmp2));
                    if (c.V0 != 0)
                    {
                        break;
                    }
                    tmp = (uint)(c.S2);
                    c.S2 = (uint)(c.S2 + 4);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(18, 18, (short)(4), (uint)(c.S2), tmp);
                }
                // This extra advance of S2 after the loop has no later reader here, since S2 is
                // restored from the frame before returning.
                tmp = (uint)(c.S2);
                c.S2 = (uint)(c.S2 + 4);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(18, 18, (short)(4), (uint)(c.S2), tmp);
                c.A0 = (uint)(c.S3);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 19, (uint)(c.A0));
            }
            c.A1 = (uint)(c.S4);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 20, (uint)(c.A1));
            c.A2 = (uint)(c.S1);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(6, 17, (uint)(c.A2));
            c.RA = 0x800FFDE4;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            // Final call of the partition with (base, lo, boundary); at this point the boundary
            // index S1 is the split point for the two recursive calls.
            func_800FFBEC(c, m);
            c.A0 = (uint)(c.S3);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 19, (uint)(c.A0));
            c.A1 = (uint)(c.S4);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 20, (uint)(c.A1));
            tmp = (uint)(c.S1);
            // Left side is lo..S1-1; when S1 equals lo, the recursive call sees lo > hi and
            // returns immediately.
            c.A2 = (uint)(c.S1 - 1);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(6, 17, (short)((-1)), (uint)(c.A2), tmp);
            c.RA = 0x800FFDF4;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            // Direct recursion: the recursion depth is bounded only by guest stack space, 48 bytes
            // per level.
            func_800FFD24(c, m);
            c.A0 = (uint)(c.S3);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 19, (uint)(c.A0));
            tmp = (uint)(c.S1);
            // Right side is S1+1..hi, with A0 reloaded from S3 because the previous call may have
            // changed the argument registers.
            c.A1 = (uint)(c.S1 + 1);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(5, 17, (short)(1), (uint)(c.A1), tmp);
            c.A2 = (uint)(c.S5);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(6, 21, (uint)(c.A2));
            c.RA = 0x800FFE04;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            func_800FFD24(c, m);
        }
        // Restores RA and S0 through S6 from the frame, so the caller's S3..S5 survive even though
        // this method rewrote them.
        tmp = (uint)(c.SP + 44);
        c.RA = ram.ReadU32(tmp);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, tmp, (uint)(c.RA));
        tmp = (uint)(c.SP + 40);
        c.S6 = ram.ReadU32(tmp);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(22, tmp, (uint)(c.S6));
        tmp = (uint)(c.SP + 36);
        c.S5 = ram.ReadU32(tmp);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(21, tmp, (uint)(c.S5));
        tmp = (uint)(c.SP + 32);
        c.S4 = ram.ReadU32(tmp);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(20, tmp, (uint)(c.S4));
        tmp = (uint)(c.SP + 28);
        c.S3 = ram.ReadU32(tmp);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(19, tmp, (uint)(c.S3));
        tmp = (uint)(c.SP + 24);
        c.S2 = ram.ReadU32(tmp);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(18, tmp, (uint)(c.S2));
        tmp = (uint)(c.SP + 20);
        c.S1 = ram.ReadU32(tmp);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(17, tmp, (uint)(c.S1));
        tmp = (uint)(c.SP + 16);
        c.S0 = ram.ReadU32(tmp);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, tmp, (uint)(c.S0));
        tmp = (uint)(c.SP);
        // Releases the frame; the method leaves no defined result in V0.
        c.SP = c.SP + 48;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)(48), c.SP, (uint)(tmp));
        return;
    }

    /// <summary>
    /// Calls func_800FFC18 with the incoming A0..A2, then runs the partition sort above over the
    /// same base and index range.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_800FFE30(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        RecompOne.Runtime.Memory.PSMemory ram = (RecompOne.Runtime.Memory.PSMemory)m;
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800FFE30);
        uint tmp;
        tmp = (uint)(c.SP);
        // 32-byte frame holding S0..S2 at +16..+24 and RA at +28.
        c.SP = c.SP - 32;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)((-32)), c.SP, (uint)(tmp));
        tmp = (uint)(c.SP + 16);
        ram.WriteU32(tmp, c.S0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, c.SP + 16, c.S0);
        // The three arguments are parked in S0..S2 because the first call may overwrite A0..A2.
        c.S0 = c.A0;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 4, (uint)(c.S0));
        tmp = (uint)(c.SP + 20);
        ram.WriteU32(tmp, c.S1);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(17, c.SP + 20, c.S1);
        c.S1 = c.A1;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(17, 5, (uint)(c.S1));
        tmp = (uint)(c.SP + 24);
        ram.WriteU32(tmp, c.S2);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(18, c.SP + 24, c.S2);
        tmp = (uint)(c.SP + 28);
        ram.WriteU32(tmp, c.RA);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 28, c.RA);
        c.S2 = c.A2;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(18, 6, (uint)(c.S2));
        c.RA = 0x800FFE54;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
        // A0..A2 still hold the caller's arguments here, since only S registers and RA have
        // changed.
        func_800FFC18(c, m);
        // Reloads the argument registers from their saved copies so the sort sees the original
        // base and range.
        c.A0 = (uint)(c.S0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 16, (uint)(c.A0));
        c.A1 = (uint)(c.S1);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 17, (uint)(c.A1));
        c.A2 = (uint)(c.S2);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(6, 18, (uint)(c.A2));
        c.RA = 0x800FFE64;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
        // The sort's own saves keep S0..S2 intact, so the restores below return the caller's
        // values rather than these arguments.
        func_800FFD24(c, m);
        tmp = (uint)(c.SP + 28);
        c.RA = ram.ReadU32(tmp);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, tmp, (uint)(c.RA));
        tmp = (uint)(c.SP + 24);
        c.S2 = ram.ReadU32(tmp);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(18, tmp, (uint)(c.S2));
        tmp = (uint)(c.SP + 20);
        c.S1 = ram.ReadU32(tmp);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(17, tmp, (uint)(c.S1));
        tmp = (uint)(c.SP + 16);
        c.S0 = ram.ReadU32(tmp);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, tmp, (uint)(c.S0));
        tmp = (uint)(c.SP);
        // Frame released; like the sort, this method leaves no defined result in V0.
        c.SP = c.SP + 32;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)(32), c.SP, (uint)(tmp));
        return;
    }
}
