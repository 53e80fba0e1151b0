/*
 * Stores nine words as three rows of three, each row starting at a base register plus V0 and
 * stepping by T3, then stores two more words at T5 and T6. S1 is the only register changed: it
 * serves as the running address and ends at the last row's third slot. When tracking is on, each
 * add and store is echoed to PgxpCpu with MIPS register numbers, so the precision tracker follows
 * the same values.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        [MethodImpl(MethodImplOptions.NoInlining)] public static void func_8010FEFC(CpuContext cpu, IMemory memory) {
            var mem = (PSMemory)memory;
            ExecutionTrace.Enter(0x8010FEFC);
            // V0 is copied so every PGXP call reports the offset as it was read at entry.
            uint _v0_in = cpu.V0;
            // First row example: with T8=0x1000, V0=0x20 and T3=4, S3, S6 and S2 land at 0x1020,
            // 0x1024 and 0x1028. The sums are unsigned and wrap on overflow.
            cpu.S1 = cpu.T8 + cpu.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Add(17, 24, 2, cpu.S1, cpu.T8, _v0_in);
            mem.WriteU32(cpu.S1, cpu.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, cpu.S1, cpu.S3);
            // _s1_prev keeps the address from before the step, so the tracker receives both the
            // input and the output of the add.
            uint _s1_prev = cpu.S1;
            cpu.S1 = _s1_prev + cpu.T3;
            if (Pgxp.CpuTracking) PgxpCpu.Add(17, 17, 11, cpu.S1, _s1_prev, cpu.T3);
            mem.WriteU32(cpu.S1, cpu.S6);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(22, cpu.S1, cpu.S6);
            _s1_prev = cpu.S1;
            cpu.S1 = _s1_prev + cpu.T3;
            if (Pgxp.CpuTracking) PgxpCpu.Add(17, 17, 11, cpu.S1, _s1_prev, cpu.T3);
            mem.WriteU32(cpu.S1, cpu.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, cpu.S1, cpu.S2);
            // The second row restarts from T9 rather than continuing from S1, so its start does
            // not depend on the first row's stride.
            cpu.S1 = cpu.T9 + cpu.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Add(17, 25, 2, cpu.S1, cpu.T9, _v0_in);
            mem.WriteU32(cpu.S1, cpu.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, cpu.S1, cpu.S3);
            _s1_prev = cpu.S1;
            cpu.S1 = _s1_prev + cpu.T3;
            if (Pgxp.CpuTracking) PgxpCpu.Add(17, 17, 11, cpu.S1, _s1_prev, cpu.T3);
            mem.WriteU32(cpu.S1, cpu.S4);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, cpu.S1, cpu.S4);
            _s1_prev = cpu.S1;
            cpu.S1 = _s1_prev + cpu.T3;
            if (Pgxp.CpuTracking) PgxpCpu.Add(17, 17, 11, cpu.S1, _s1_prev, cpu.T3);
            mem.WriteU32(cpu.S1, cpu.S7);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(23, cpu.S1, cpu.S7);
            // The third row starts from A3, and S1 ends at A3+V0+2*T3.
            cpu.S1 = cpu.A3 + cpu.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Add(17, 7, 2, cpu.S1, cpu.A3, _v0_in);
            mem.WriteU32(cpu.S1, cpu.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, cpu.S1, cpu.S3);
            _s1_prev = cpu.S1;
            cpu.S1 = _s1_prev + cpu.T3;
            if (Pgxp.CpuTracking) PgxpCpu.Add(17, 17, 11, cpu.S1, _s1_prev, cpu.T3);
            mem.WriteU32(cpu.S1, cpu.S4);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, cpu.S1, cpu.S4);
            _s1_prev = cpu.S1;
            cpu.S1 = _s1_prev + cpu.T3;
            if (Pgxp.CpuTracking) PgxpCpu.Add(17, 17, 11, cpu.S1, _s1_prev, cpu.T3);
            mem.WriteU32(cpu.S1, cpu.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, cpu.S1, cpu.S2);
            // The last two stores use T5 and T6 directly as addresses, with no V0 offset.
            mem.WriteU32(cpu.T5, cpu.S4);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, cpu.T5, cpu.S4);
            mem.WriteU32(cpu.T6, cpu.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, cpu.T6, cpu.S2);
        }
    }
}
