/*
 * Writes the value in A2 into two words of one entry in an array of 892-byte entries, at entry
 * offsets 0x29F0 and 0x2B84. A0 is the array base and A1 the index. The index is scaled with
 * shifts and subtractions and added to A0, so on return A0 points at the chosen entry and V0 holds
 * the byte offset. The routine uses no stack frame and makes no calls.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
namespace Recompiled
{
    
    public static partial class Jet_Moto_main
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80125E34(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8012_5e34);
            // $v0 = $a1 << 3
            c.V0 = c.A1 << 3;
            // The code multiplies by 892 without a multiply instruction: A1*8 - A1 = A1*7,
            // shifting left 5 gives A1*224, subtracting A1 gives A1*223, and shifting left 2 gives
            // A1*892. For A1 = 2 the steps are 16, 14, 448, 446, 1784.
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 5, 3, (uint)((c.V0)), (uint)(c.A1));
            }
            // $v0 = $v0 - $a1
            {
                uint t0 = c.V0;
                uint t1 = c.A1;
                c.V0 = t0 - t1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sub(2, 2, 5, (uint)((c.V0)), (uint)((t0)), (uint)((t1)));
                }
            }
            // $v0 = $v0 << 5
            {
                uint t0 = c.V0;
                c.V0 <<= 5;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 5, (uint)((c.V0)), (uint)((t0)));
                }
            }
            // $v0 = $v0 - $a1
            {
                uint t0 = c.V0;
                uint t1 = c.A1;
                c.V0 = t0 - t1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sub(2, 2, 5, (uint)((c.V0)), (uint)((t0)), (uint)((t1)));
                }
            }
            // $v0 = $v0 << 2
            {
                uint t0 = c.V0;
                c.V0 <<= 2;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 2, (uint)((c.V0)), (uint)((t0)));
                }
            }
            // $a0 = $a0 + $v0
            {
                uint t0 = c.A0;
                uint t1 = c.V0;
                c.A0 = t0 + t1;
                // The arithmetic is unsigned 32-bit and wraps, so a very large index yields an
                // address modulo 2^32 instead of an error.
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(4, 4, 2, (uint)((c.A0)), (uint)((t0)), (uint)((t1)));
                }
            }
            // $a0 + 0x29f0 <- $a2
            mem.WriteU32(c.A0 + 0x29f0, c.A2);
            // The stride of 892 (0x37C) is the same one func_80125E5C steps by, so index n here
            // addresses the nth entry that loop visits.
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(6, (uint)((c.A0 + 0x29f0)), (uint)((c.A2)));
            }
            // $a0 + 0x2b84 <- $a2
            mem.WriteU32(c.A0 + 0x2b84, c.A2);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(6, (uint)((c.A0 + 0x2b84)), (uint)((c.A2)));
            }
        }
        
    }
}
