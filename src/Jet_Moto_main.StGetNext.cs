/*
 * Exposes two entry points that pass the CPU context and memory unchanged to the matching
 * LibCdStream routines, so all work happens there.
 */
using RecompOne.Runtime.Sdk;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// NoInlining keeps each wrapper a separate method in the call stack.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void StGetNext(CpuContext c, IMemory m)
    {
        LibCdStream.StGetNext(c, m);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void StSetMask(CpuContext c, IMemory m)
    {
        LibCdStream.StSetMask(c, m);
    }
}
