/*
 * Appends one record to a count-indexed table inside the structure at A0. It reads the count at
 * A0+0xDB0 and copies the three words at A2, each doubled, into the 12-byte entry at
 * A0+0xD10+count*12. It then stores A3 into the word slot at A0+0xD88+count*4, increments the
 * count and leaves the new count in V0. When Pgxp.CpuTracking is on, every step is mirrored to
 * PgxpCpu using MIPS register numbers (2 = V0, 3 = V1, 4 = A0, 7 = A3).
 */
using static RecompOne.Runtime.Context.CpuContext;
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

#pragma warning disable CS0649

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80155E74(CpuContext c, IMemory m)
        {
            // The cast requires the caller's memory to be a PSMemory; any other IMemory throws
            // InvalidCastException.
            PSMemory mem = (PSMemory)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x80155E74);
            c.V0 = mem.ReadU32(c.A0 + 0xDB0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(2, c.A0 + 0xDB0, c.V0);
            uint prev_sll_2_rt_31d8c1ff_0 = c.V0;
            // Shifting left by one and then adding the count gives count*3, which is turned into
            // count*12 below.
            c.V1 = c.V0 << 1;
            if (Pgxp.CpuTracking)
                PgxpCpu.Sll(3, 2, 1, c.V1, prev_sll_2_rt_31d8c1ff_0);
            uint prev_addu_3_rs_acffbad1_0 = c.V1;
            uint prev_addu_3_rt_acffbad1_0 = c.V0;
            c.V1 = prev_addu_3_rs_acffbad1_0 + prev_addu_3_rt_acffbad1_0;
            if (Pgxp.CpuTracking)
                PgxpCpu.Add(3, 3, 2, c.V1, prev_addu_3_rs_acffbad1_0, prev_addu_3_rt_acffbad1_0);
            // V0 is reused for the source words from here on, while V1 keeps the entry address.
            c.V0 = mem.ReadU32(c.A2);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(2, c.A2, c.V0);
            uint prev_sll_3_rt_31d8c1ff_0 = c.V1;
            // Byte offset of the 12-byte entry: a count of 2 gives 2*3*4 = 24.
            c.V1 = c.V1 << 2;
            if (Pgxp.CpuTracking)
                PgxpCpu.Sll(3, 3, 2, c.V1, prev_sll_3_rt_31d8c1ff_0);
            uint prev_addu_2_rs_3734d9b4_0 = c.V1;
            uint prev_addu_2_rt_3734d9b4_0 = c.A0;
            c.V1 = prev_addu_2_rs_3734d9b4_0 + prev_addu_2_rt_3734d9b4_0;
            if (Pgxp.CpuTracking)
                PgxpCpu.Add(3, 3, 4, c.V1, prev_addu_2_rs_3734d9b4_0, prev_addu_2_rt_3734d9b4_0);
            uint prev_addiu_2_rt_2eeb510f_0 = c.V1;
            // Entry address; with a count of 2 this is A0+0xD10+24 = A0+0xD28.
            c.V1 = c.V1 + 0xD10;
            if (Pgxp.CpuTracking)
                PgxpCpu.Addi(3, 3, (short)(ushort)0xD10, c.V1, prev_addiu_2_rt_2eeb510f_0);
            uint prev_sll_2_rt_31d8c1ff_1 = c.V0;
            // Doubling by shift wraps in 32 bits, so the top bit of each source word is lost.
            c.V0 = c.V0 << 1;
            if (Pgxp.CpuTracking)
                PgxpCpu.Sll(2, 2, 1, c.V0, prev_sll_2_rt_31d8c1ff_1);
            mem.WriteU32(c.V1, c.V0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(2, c.V1, c.V0);
            c.V0 = mem.ReadU32(c.A2 + 4);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(2, c.A2 + 4, c.V0);
            uint prev_sll_2_rt_31d8c1ff_2 = c.V0;
            c.V0 = c.V0 << 1;
            if (Pgxp.CpuTracking)
                PgxpCpu.Sll(2, 2, 1, c.V0, prev_sll_2_rt_31d8c1ff_2);
            mem.WriteU32(c.V1 + 4, c.V0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(2, c.V1 + 4, c.V0);
            c.V0 = mem.ReadU32(c.A2 + 8);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(2, c.A2 + 8, c.V0);
            uint prev_sll_2_rt_31d8c1ff_3 = c.V0;
            c.V0 = c.V0 << 1;
            if (Pgxp.CpuTracking)
                PgxpCpu.Sll(2, 2, 1, c.V0, prev_sll_2_rt_31d8c1ff_3);
            mem.WriteU32(c.V1 + 8, c.V0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(2, c.V1 + 8, c.V0);
            // The count is read again from memory because V0 no longer holds it.
            c.V0 = mem.ReadU32(c.A0 + 0xDB0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(2, c.A0 + 0xDB0, c.V0);
            uint prev_sll_2_rt_3734d9b4_0 = c.V0;
            // count*4 indexes the word array; a count of 2 writes A3 to A0+0xD88+8.
            c.V0 = c.V0 << 2;
            if (Pgxp.CpuTracking)
                PgxpCpu.Sll(2, 2, 2, c.V0, prev_sll_2_rt_3734d9b4_0);
            uint prev_addu_2_rs_acffbad1_0 = c.V0;
            uint prev_addu_2_rt_acffbad1_0 = c.A0;
            c.V0 = prev_addu_2_rs_acffbad1_0 + prev_addu_2_rt_acffbad1_0;
            if (Pgxp.CpuTracking)
                PgxpCpu.Add(2, 2, 4, c.V0, prev_addu_2_rs_acffbad1_0, prev_addu_2_rt_acffbad1_0);
            mem.WriteU32(c.V0 + 0xD88, c.A3);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(7, c.V0 + 0xD88, c.A3);
            c.V0 = mem.ReadU32(c.A0 + 0xDB0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(2, c.A0 + 0xDB0, c.V0);
            uint prev_addiu_2_rt_0cd161f1_0 = c.V0;
            // The increment happens only after both stores, so they use the old count as their
            // index.
            c.V0 = c.V0 + 1;
            if (Pgxp.CpuTracking)
                PgxpCpu.Addi(2, 2, (short)1, c.V0, prev_addiu_2_rt_0cd161f1_0);
            mem.WriteU32(c.A0 + 0xDB0, c.V0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(2, c.A0 + 0xDB0, c.V0);
            // Reading the field back leaves the incremented count in V0 for the caller.
            c.V0 = mem.ReadU32(c.A0 + 0xDB0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(2, c.A0 + 0xDB0, c.V0);
        }
    }
}
