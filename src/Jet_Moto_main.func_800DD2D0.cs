/*
 * Sign-extends four memory bytes into S1, S3 and S4, drops PGXP tracking for each written
 * register, then runs func_800DD2E0.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
namespace Recompiled;
public static partial class Jet_Moto_main
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800DD2D0(CpuContext c, IMemory m)
    {
        PSMemory a = (PSMemory)(object)m;
        ExecutionTrace.Enter(2148389584u);
        // Sign-extends, so byte 0xFF becomes 0xFFFFFFFF.
        c.S1 = (uint)(sbyte)a.ReadU8(4294953696u);
        if (Pgxp.CpuTracking)
        {
            // 17 is S1's register number; a byte load carries no tracked precision.
            PgxpCpu.Invalidate(17);
        }

        c.S3 = (uint)(sbyte)a.ReadU8(9704u);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Invalidate(19);
        }

        c.S4 = (uint)(sbyte)a.ReadU8(4294949176u);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Invalidate(20);
        }

        c.S4 = (uint)(sbyte)a.ReadU8(4294953372u);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Invalidate(20);
        }

        // The same context is passed on, so these register values reach the next routine.
        func_800DD2E0(c, m);
    }
}
