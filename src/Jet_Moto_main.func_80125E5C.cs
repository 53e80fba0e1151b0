/*
 * Resets 20 consecutive 892-byte entries starting at A0: in each one, the words at offsets 0x29F0
 * and 0x2B84 become 2 and the word at 0x2B7C becomes 0. V1 counts the entries and A0 advances by
 * 0x37C per pass. On return A0 points 17840 bytes past where it started, V1 is 20 and V0 is 0.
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
        public static void func_80125E5C(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8012_5e5c);
            // $v1 = 0x0
            c.V1 = 0u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Move(3, 0, (uint)((c.V1)));
            }
            // $a1 = 0x2
            c.A1 = 0x2u;
            // A1 holds the constant 2 that is stored into both words. It is set once before the
            // loop and is not changed inside it.
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, (ushort)2, (uint)((c.A1)), (uint)(0x0u));
            }
            while (true)
            {
                // Each pass marks the loop head in the execution trace and lets the runtime poll
                // for interrupts while the loop runs.
                ExecutionTrace.Block(0x8012_5e64);
                RecompOne.Runtime.Interrupts.Poll(c, m);
                // $v0 = ($v1 < 0x14) ? 1 : 0
                {
                    uint t0 = c.V1;
                    // The compare against 20 is signed, so passes with V1 = 0 through 19 run and
                    // the loop exits when V1 reaches 20.
                    c.V0 = ((int)c.V1 < 20) ? 1u : 0u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 3, (short)20, (uint)((c.V0)), (uint)((t0)));
                    }
                }
                if (c.V0 == 0) break;
                // $a0 + 0x29f0 <- $a1
                mem.WriteU32(c.A0 + 0x29f0, c.A1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sw(5, (uint)((c.A0 + 0x29f0)), (uint)((c.A1)));
                }
                // $a0 + 0x2b7c <- $zero
                mem.WriteU32(c.A0 + 0x2b7c, 0u);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, (uint)((c.A0 + 0x2b7c)), 0u);
                }
                // $a0 + 0x2b84 <- $a1
                mem.WriteU32(c.A0 + 0x2b84, c.A1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sw(5, (uint)((c.A0 + 0x2b84)), (uint)((c.A1)));
                }
                // $a0 = $a0 + 0x37c
                {
                    uint t0 = c.A0;
                    c.A0 = c.A0 + 0x3_7cu;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        // 892 is the entry size, so after this step A0 points at the next entry,
                        // the same one func_80125E34 reaches with index V1 + 1 from the original
                        // base.
                        RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, (short)892, (uint)((c.A0)), (uint)((t0)));
                    }
                }
                // $v1 = $v1 + 0x1
                {
                    uint t0 = c.V1;
                    c.V1 = c.V1 + 0x1u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, (short)1, (uint)((c.V1)), (uint)((t0)));
                    }
                }
            }
            return;
        }
        
    }
}
