/*
 * Stores (A1 * (2^30 / A2)) >> 24 in the word at A0 and returns that address in V0. The work is a
 * signed divide, then a signed 64-bit multiply, then a join of HI and LO. The dividend is always
 * 0x40000000, so the special 0x80000000 / -1 branch inside the divide can never be taken here.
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
        public static void PackScaledWordCopy(CpuContext c, IMemory m) {
            var M = (PSMemory)m;
            ExecutionTrace.Enter(2148800052u); // entry 0x80141634
            var oldSp = c.SP;
            c.SP -= 8;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-8)), c.SP, oldSp);
            c.V1 = M.ReadU32(c.SP); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.SP, c.V1);
            c.V0 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);
            c.T9 = 1073741824u; if (Pgxp.CpuTracking) PgxpCpu.Lui(25, c.T9);
            { var __rmn = c.T9; var __rdn = c.A2; if (__rdn != 0) { if (__rmn == 0x80000000u && __rdn == 0xFFFFFFFFu) { c.LO = 0x80000000u; c.HI = 0u; } else { c.LO = (uint)((int)__rmn / (int)__rdn); c.HI = (uint)((int)__rmn % (int)__rdn); } } }
            if (Pgxp.CpuTracking) PgxpCpu.Div(25, 6, c.HI, c.LO, c.T9, c.A2, true);
            c.T9 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(25, c.T9, c.LO);
            { var __mu1 = c.A1; var __mu2 = c.T9; var __mp = (long)(int)__mu1 * (long)(int)__mu2; c.LO = (uint)__mp; c.HI = (uint)(__mp >> 32); }
            if (Pgxp.CpuTracking) PgxpCpu.Mult(5, 25, c.HI, c.LO, c.A1, c.T9, true);
            c.V1 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
            c.T9 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            var o19_ = c.V1; c.V1 = c.V1 >> 24; if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 3, 24, c.V1, o19_);
            // Shifting HI left by 8 drops its top 8 bits. In the example it becomes 0x40000000, so
            // 2^30 (that is, 2^54 / 2^24) is stored.
            var o20_ = c.T9; c.T9 = c.T9 << 8; if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 8, c.T9, o20_);
            var u21_ = c.T9; var v21_ = c.V1; c.V1 = u21_ | v21_; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 25, 3, c.V1, u21_, v21_);
            M.WriteU32(c.V0, c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.V0, c.V1);
            var o23_ = c.SP; c.SP += 8; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 8, c.SP, o23_);
        }
    }
}
