/*
 * Zeroes five consecutive words at offsets 192, 196, 200, 204 and 208 from the address in A0. The
 * first three are cleared through func_8014157C, each time with A0 rebuilt from the base held in
 * S0. The last two are written directly. Because S0 and RA change, the caller's values are saved
 * in a 24-byte frame and reloaded at the end. V0 is not set.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014150C(CpuContext c, IMemory m) {
            var M = (PSMemory)m;
            ExecutionTrace.Enter(2148799756u); // entry 0x8014150c
            var oldSp = c.SP;
            c.SP -= 24;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-24)), c.SP, oldSp);
            // The caller's S0 is stored before S0 is reused to hold the base address.
            M.WriteU32(c.SP + 16, c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, (c.SP + 16), c.S0);
            c.S0 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            M.WriteU32(c.SP + 20, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, (c.SP + 20), c.RA);
            // A0 is recomputed from S0 before each call instead of being incremented, so the
            // callee never has to preserve A0.
            var t1_ = c.S0; c.A0 = c.S0 + 192; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, 192, c.A0, t1_);
            c.RA = 2148799780u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA); func_8014157C(c, m); // jal 0x8014157c
            var t2_ = c.S0; c.A0 = c.S0 + 196; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, 196, c.A0, t2_);
            c.RA = 2148799788u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA); func_8014157C(c, m); // jal 0x8014157c
            var t3_ = c.S0; c.A0 = c.S0 + 200; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, 200, c.A0, t3_);
            c.RA = 2148799796u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA); func_8014157C(c, m); // jal 0x8014157c
            // The remaining offsets, 204 and 208, are cleared with direct stores of zero.
            M.WriteU32(c.S0 + 204, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (c.S0 + 204), 0u);
            M.WriteU32(c.S0 + 208, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (c.S0 + 208), 0u);
            var t15_ = c.SP + 20; c.RA = M.ReadU32(t15_); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, (c.SP + 20), c.RA);
            var t16_ = c.SP + 16; c.S0 = M.ReadU32(t16_); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, (c.SP + 16), c.S0);
            var old22 = c.SP; c.SP += 24; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, old22);
        }
    }
}
