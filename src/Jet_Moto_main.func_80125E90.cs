/*
 * Initialises the 20-entry array at A0. First func_80125E5C sets the words at offsets 0x29F0 and
 * 0x2B84 of every entry to 2 and clears 0x2B7C. Then func_80125E34 overwrites entry 0's two words
 * with 0 and entry 1's with 1. The reset must come first, or it would overwrite those two entries
 * with 2. The base is kept in S0 because both callees change A0. The caller's S0 and RA are held
 * in a 0x18-byte frame.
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
        public static void func_80125E90(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8012_5e90);
            {
                uint t0 = c.SP;
                // Reserves 24 bytes: the caller's S0 goes at SP+0x10 and RA at SP+0x14.
                c.SP -= 0x18;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)-24, (uint)((c.SP)), (uint)(t0));
                }
            }
            // $sp + 0x10 <- $s0
            mem.WriteU32(c.SP + 0x10, c.S0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, (uint)((c.SP + 0x10)), (uint)((c.S0)));
            }
            // $sp + 0x14 <- $ra
            mem.WriteU32(c.SP + 0x14, c.RA);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, (uint)((c.SP + 0x14)), (uint)((c.RA)));
            }
            // $s0 = $a0
            c.S0 = c.A0;
            // S0 holds the array base for all three calls, since each callee leaves A0 moved.
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 4, (uint)((c.S0)));
            }
            // $ra = 0x80125EA4
            c.RA = 0x8012_5ea4u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, (uint)((c.RA)));
            }
            // jal 0x80125e5c
            func_80125E5C(c, m);
            // $a0 = $s0
            c.A0 = c.S0;
            // Reloading A0 is required here because func_80125E5C returns with A0 pointing 17840
            // bytes past the base.
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 16, (uint)((c.A0)));
            }
            // $a1 = 0x0
            c.A1 = 0u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 0, (uint)((c.A1)));
            }
            // $a2 = 0x0
            c.A2 = 0u;
            // Index 0 with value 0 makes the words at base+0x29F0 and base+0x2B84 become 0.
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Move(6, 0, (uint)((c.A2)));
            }
            // $ra = 0x80125EB4
            c.RA = 0x8012_5eb4u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, (uint)((c.RA)));
            }
            // jal 0x80125e34
            func_80125E34(c, m);
            // $a0 = $s0
            c.A0 = c.S0;
            // After the index-0 call A0 still equals the base, since 0 * 892 adds nothing. Loading
            // it from S0 keeps the next call from depending on that.
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 16, (uint)((c.A0)));
            }
            // $a1 = 0x1
            c.A1 = 0x1u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, (ushort)1, (uint)((c.A1)), (uint)(0x0u));
            }
            // $a2 = 0x1
            c.A2 = 0x1u;
            // Index 1 with value 1 makes the words at base+892+0x29F0 and base+892+0x2B84 become
            // 1.
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Ori(6, 0, (ushort)1, (uint)((c.A2)), (uint)(0x0u));
            }
            // $ra = 0x80125EC4
            c.RA = 0x8012_5ec4u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, (uint)((c.RA)));
            }
            // jal 0x80125e34
            func_80125E34(c, m);
            // $ra = lw($sp + 0x14)
            c.RA = mem.ReadU32(c.SP + 0x0014);
            // At this point entry 0 holds 0, entry 1 holds 1, and entries 2 through 19 hold 2 in
            // both words.
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, (uint)((c.SP + 0x0014)), (uint)(c.RA));
            }
            // $s0 = lw($sp + 0x10)
            c.S0 = mem.ReadU32(c.SP + 0x0010);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, (uint)((c.SP + 0x0010)), (uint)(c.S0));
            }
            {
                uint t0 = c.SP;
                // Releases the 24-byte frame after S0 and RA are restored.
                c.SP += 0x18;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)24, (uint)((c.SP)), (uint)(t0));
                }
            }
            return;
        }
        
    }
}
