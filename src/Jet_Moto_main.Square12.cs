/*
 * Wraps single geometry-coprocessor operations as routines over the emulated CPU context. Each
 * method takes its inputs from memory at the address in A0 (and A1) or from argument registers,
 * loads them into Gte registers, runs one Gte operation, and returns the result in one of two
 * ways: it stores three words at an output address or puts a value in V0. Every method first
 * records its entry in ExecutionTrace. Values moved through coprocessor registers are mirrored
 * into PgxpCpu so its tracking stays in step. All methods share the Gte register file, so a caller
 * cannot expect Gte data registers to survive a call; the outer-product routines restore only
 * control registers 0, 2 and 4.
 */
namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Squares a three-word vector. It reads the words at A0, A0+4 and A0+8 and writes three result
    /// words to A1, A1+4 and A1+8. It returns A1 in V0 so the caller gets the output pointer back.
    /// The input and output areas may be the same address, because all three inputs are loaded into
    /// Gte before any output is stored.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void Square12(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        // The cast assumes m is a PSMemory. Any other IMemory throws InvalidCastException here,
        // before the trace entry is recorded.
        RecompOne.Runtime.Memory.PSMemory mem = (RecompOne.Runtime.Memory.PSMemory)m;
        // The Lwc2 and Swc2 mirror calls below run whether or not CpuTracking is set, unlike the
        // guarded Move at the end.
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800FD290u);
        { uint tmp = mem.ReadU32(c.A0); RecompOne.Runtime.Gte.Write(9, tmp); RecompOne.Runtime.Pgxp.PgxpCpu.Lwc2(9, c.A0, tmp); }
        { uint tmp = mem.ReadU32(c.A0 + 4u); RecompOne.Runtime.Gte.Write(10, tmp); RecompOne.Runtime.Pgxp.PgxpCpu.Lwc2(10, c.A0 + 4u, tmp); }
        { uint tmp = mem.ReadU32(c.A0 + 8u); RecompOne.Runtime.Gte.Write(11, tmp); RecompOne.Runtime.Pgxp.PgxpCpu.Lwc2(11, c.A0 + 8u, tmp); }
        // Works on the three words just placed in data registers 9–11 and leaves its results in
        // 25–27, which are read back next. The first argument 12 is the only difference from
        // Square0, which passes 0.
        RecompOne.Runtime.Gte.Sqr(12, true);
        { uint tmp = RecompOne.Runtime.Gte.Read(25); mem.WriteU32(c.A1, tmp); RecompOne.Runtime.Pgxp.PgxpCpu.Swc2(25, c.A1, tmp); }
        { uint tmp = RecompOne.Runtime.Gte.Read(26); mem.WriteU32(c.A1 + 4u, tmp); RecompOne.Runtime.Pgxp.PgxpCpu.Swc2(26, c.A1 + 4u, tmp); }
        { uint tmp = RecompOne.Runtime.Gte.Read(27); mem.WriteU32(c.A1 + 8u, tmp); RecompOne.Runtime.Pgxp.PgxpCpu.Swc2(27, c.A1 + 8u, tmp); }
        // The numbers given to Move are the MIPS register numbers of V0 (2) and A1 (5), so the
        // tracker sees the same copy as the assignment.
        c.V0 = c.A1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 5, c.V0); }
    }

    /// <summary>
    /// Same sequence as Square12, except that 0 is passed as the first argument to Gte.Sqr. Inputs
    /// are read from A0..A0+8, outputs go to A1..A1+8, and V0 is set to A1.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void Square0(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        RecompOne.Runtime.Memory.PSMemory mem = (RecompOne.Runtime.Memory.PSMemory)m;
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800FD2B8u);
        { uint tmp = mem.ReadU32(c.A0); RecompOne.Runtime.Gte.Write(9, tmp); RecompOne.Runtime.Pgxp.PgxpCpu.Lwc2(9, c.A0, tmp); }
        { uint tmp = mem.ReadU32(c.A0 + 4u); RecompOne.Runtime.Gte.Write(10, tmp); RecompOne.Runtime.Pgxp.PgxpCpu.Lwc2(10, c.A0 + 4u, tmp); }
        { uint tmp = mem.ReadU32(c.A0 + 8u); RecompOne.Runtime.Gte.Write(11, tmp); RecompOne.Runtime.Pgxp.PgxpCpu.Lwc2(11, c.A0 + 8u, tmp); }
        RecompOne.Runtime.Gte.Sqr(0, true);
        { uint tmp = RecompOne.Runtime.Gte.Read(25); mem.WriteU32(c.A1, tmp); RecompOne.Runtime.Pgxp.PgxpCpu.Swc2(25, c.A1, tmp); }
        { uint tmp = RecompOne.Runtime.Gte.Read(26); mem.WriteU32(c.A1 + 4u, tmp); RecompOne.Runtime.Pgxp.PgxpCpu.Swc2(26, c.A1 + 4u, tmp); }
        { uint tmp = RecompOne.Runtime.Gte.Read(27); mem.WriteU32(c.A1 + 8u, tmp); RecompOne.Runtime.Pgxp.PgxpCpu.Swc2(27, c.A1 + 8u, tmp); }
        c.V0 = c.A1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 5, c.V0); }
    }

    /// <summary>
    /// Passes the three values in A0–A2 straight into data registers 17–19, runs Avsz3, and returns
    /// data register 7 in V0. There is no memory access, so m is not touched and no PSMemory cast
    /// is made.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void AverageZ3(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800FD2E0u);
        RecompOne.Runtime.Gte.Write(17, c.A0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Mtc2(17, 4, c.A0); }
        RecompOne.Runtime.Gte.Write(18, c.A1); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Mtc2(18, 5, c.A1); }
        RecompOne.Runtime.Gte.Write(19, c.A2); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Mtc2(19, 6, c.A2); }
        RecompOne.Runtime.Gte.Avsz3();
        // Mfc2(2, 7, ...) tells the tracker that MIPS register 2, V0, now holds the value of Gte
        // register 7.
        c.V0 = RecompOne.Runtime.Gte.Read(7); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Mfc2(2, 7, c.V0); }
    }

    /// <summary>
    /// Four-value counterpart of AverageZ3. A0–A3 go to data registers 16–19 in that order, Avsz4
    /// runs, and V0 receives register 7.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void AverageZ4(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800FD300u);
        RecompOne.Runtime.Gte.Write(16, c.A0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Mtc2(16, 4, c.A0); }
        RecompOne.Runtime.Gte.Write(17, c.A1); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Mtc2(17, 5, c.A1); }
        RecompOne.Runtime.Gte.Write(18, c.A2); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Mtc2(18, 6, c.A2); }
        RecompOne.Runtime.Gte.Write(19, c.A3); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Mtc2(19, 7, c.A3); }
        RecompOne.Runtime.Gte.Avsz4();
        c.V0 = RecompOne.Runtime.Gte.Read(7); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Mfc2(2, 7, c.V0); }
    }

    /// <summary>
    /// Computes an outer product of two three-word vectors. It loads the first vector (at A0) into
    /// Gte control registers 0, 2 and 4 for the duration of the call and the second vector (at A1)
    /// into data registers 9–11. It then runs Gte.Cross and stores data registers 25–27 to
    /// A2..A2+8. T0–T2 and T5–T7 come back changed, and V0 is not set.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void OuterProduct12(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        RecompOne.Runtime.Memory.PSMemory mem = (RecompOne.Runtime.Memory.PSMemory)m;
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800FD324u);
        // Saves control registers 0, 2 and 4 in T5–T7 for the restore at the end. Invalidate(13)
        // clears tracking for MIPS register 13, T5, which has just been overwritten from a control
        // register.
        c.T5 = RecompOne.Runtime.Gte.ReadControl(0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(13); }
        c.T6 = RecompOne.Runtime.Gte.ReadControl(2); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(14); }
        c.T7 = RecompOne.Runtime.Gte.ReadControl(4); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(15); }
        { uint ea = c.A0; c.T0 = mem.ReadU32(ea); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(8, ea, c.T0); } }
        { uint ea = c.A0 + 4u; c.T1 = mem.ReadU32(ea); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(9, ea, c.T1); } }
        { uint ea = c.A0 + 8u; c.T2 = mem.ReadU32(ea); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(10, ea, c.T2); } }
        // Overwrites control registers 0, 2 and 4 with the first vector. Their earlier contents
        // exist only in T5–T7 until the restore.
        RecompOne.Runtime.Gte.WriteControl(0, c.T0);
        RecompOne.Runtime.Gte.WriteControl(2, c.T1);
        RecompOne.Runtime.Gte.WriteControl(4, c.T2);
        { uint tmp = mem.ReadU32(c.A1 + 8u); RecompOne.Runtime.Gte.Write(11, tmp); RecompOne.Runtime.Pgxp.PgxpCpu.Lwc2(11, c.A1 + 8u, tmp); }
        { uint tmp = mem.ReadU32(c.A1); RecompOne.Runtime.Gte.Write(9, tmp); RecompOne.Runtime.Pgxp.PgxpCpu.Lwc2(9, c.A1, tmp); }
        { uint tmp = mem.ReadU32(c.A1 + 4u); RecompOne.Runtime.Gte.Write(10, tmp); RecompOne.Runtime.Pgxp.PgxpCpu.Lwc2(10, c.A1 + 4u, tmp); }
        // The loads above fetch the second vector in the order +8, +0, +4, but each word goes to
        // its own register, so the order does not change what Cross sees. The first argument 12 is
        // the only difference from OuterProduct0.
        RecompOne.Runtime.Gte.Cross(12, false);
        { uint tmp = RecompOne.Runtime.Gte.Read(25); mem.WriteU32(c.A2, tmp); RecompOne.Runtime.Pgxp.PgxpCpu.Swc2(25, c.A2, tmp); }
        { uint tmp = RecompOne.Runtime.Gte.Read(26); mem.WriteU32(c.A2 + 4u, tmp); RecompOne.Runtime.Pgxp.PgxpCpu.Swc2(26, c.A2 + 4u, tmp); }
        { uint tmp = RecompOne.Runtime.Gte.Read(27); mem.WriteU32(c.A2 + 8u, tmp); RecompOne.Runtime.Pgxp.PgxpCpu.Swc2(27, c.A2 + 8u, tmp); }
        // Must stay after Gte.Cross, which uses the values placed in control registers 0, 2 and 4.
        // Without these writes, the first vector would remain in those registers for later Gte
        // users in place of the saved values.
        RecompOne.Runtime.Gte.WriteControl(0, c.T5);
        RecompOne.Runtime.Gte.WriteControl(2, c.T6);
        RecompOne.Runtime.Gte.WriteControl(4, c.T7);
    }

    /// <summary>
    /// Identical to OuterProduct12 except that Gte.Cross gets 0 as its first argument. The same
    /// save, load, compute, store and restore order applies, with inputs at A0 and A1 and output at
    /// A2.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void OuterProduct0(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        RecompOne.Runtime.Memory.PSMemory mem = (RecompOne.Runtime.Memory.PSMemory)m;
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800FD37Cu);
        c.T5 = RecompOne.Runtime.Gte.ReadControl(0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(13); }
        c.T6 = RecompOne.Runtime.Gte.ReadControl(2); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(14); }
        c.T7 = RecompOne.Runtime.Gte.ReadControl(4); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(15); }
        { uint ea = c.A0; c.T0 = mem.ReadU32(ea); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(8, ea, c.T0); } }
        { uint ea = c.A0 + 4u; c.T1 = mem.ReadU32(ea); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(9, ea, c.T1); } }
        { uint ea = c.A0 + 8u; c.T2 = mem.ReadU32(ea); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(10, ea, c.T2); } }
        RecompOne.Runtime.Gte.WriteControl(0, c.T0);
        RecompOne.Runtime.Gte.WriteControl(2, c.T1);
        RecompOne.Runtime.Gte.WriteControl(4, c.T2);
        { uint tmp = mem.ReadU32(c.A1 + 8u); RecompOne.Runtime.Gte.Write(11, tmp); RecompOne.Runtime.Pgxp.PgxpCpu.Lwc2(11, c.A1 + 8u, tmp); }
        { uint tmp = mem.ReadU32(c.A1); RecompOne.Runtime.Gte.Write(9, tmp); RecompOne.Runtime.Pgxp.PgxpCpu.Lwc2(9, c.A1, tmp); }
        { uint tmp = mem.ReadU32(c.A1 + 4u); RecompOne.Runtime.Gte.Write(10, tmp); RecompOne.Runtime.Pgxp.PgxpCpu.Lwc2(10, c.A1 + 4u, tmp); }
        RecompOne.Runtime.Gte.Cross(0, false);
        { uint tmp = RecompOne.Runtime.Gte.Read(25); mem.WriteU32(c.A2, tmp); RecompOne.Runtime.Pgxp.PgxpCpu.Swc2(25, c.A2, tmp); }
        { uint tmp = RecompOne.Runtime.Gte.Read(26); mem.WriteU32(c.A2 + 4u, tmp); RecompOne.Runtime.Pgxp.PgxpCpu.Swc2(26, c.A2 + 4u, tmp); }
        { uint tmp = RecompOne.Runtime.Gte.Read(27); mem.WriteU32(c.A2 + 8u, tmp); RecompOne.Runtime.Pgxp.PgxpCpu.Swc2(27, c.A2 + 8u, tmp); }
        RecompOne.Runtime.Gte.WriteControl(0, c.T5);
        RecompOne.Runtime.Gte.WriteControl(2, c.T6);
        RecompOne.Runtime.Gte.WriteControl(4, c.T7);
    }

    /// <summary>
    /// Writes A0 to data register 30 and returns data register 31 in V0. There is no separate Gte
    /// operation call, so the result is whatever Gte reports in register 31 once register 30 has
    /// been written. m is not used.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void LeadingZeroCount(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800FD3D4u);
        RecompOne.Runtime.Gte.Write(30, c.A0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Mtc2(30, 4, c.A0); }
        c.V0 = RecompOne.Runtime.Gte.Read(31); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Mfc2(2, 31, c.V0); }
    }

}
