/*
 * Does nothing but record its own entry in the execution trace, so it leaves the CPU context and
 * memory unchanged.
 */
namespace Recompiled;

using System.Runtime;
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

public static partial class Jet_Moto_main {
  /// <summary>Entry 2148722824u (0x8012E888)</summary>
  [MethodImpl(MethodImplOptions.NoInlining)]
  public static void func_8012E888(CpuContext c, IMemory m) {
  // The trace still logs each call to this routine even though it has no other effect.
  ExecutionTrace.Enter(2148722824u);
  }
}
