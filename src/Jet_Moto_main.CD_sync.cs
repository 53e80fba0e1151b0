/*
 * Forwards two CD-related entry points of the Jet_Moto_main partial class, passing the CPU context
 * and memory unchanged to LibCd handlers.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Sdk;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// NoInlining stops the JIT from folding this wrapper into its callers.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static void CD_sync(CpuContext c, IMemory m) => LibCd.CdSync(c, m);
    [MethodImpl(MethodImplOptions.NoInlining)] public static void CD_ready(CpuContext c, IMemory m) => LibCd.CdReady(c, m);
}
