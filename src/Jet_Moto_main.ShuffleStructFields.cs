/*
 * Copies 32-bit words between fixed offsets inside one structure at A0, passing each word through
 * V0 and mirroring loads and stores to PGXP when tracking is on.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;

#nullable disable

namespace Recompiled;

public static partial class Jet_Moto_main {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ShuffleStructFields(CpuContext c, IMemory m) {
        var p = (PSMemory)m;
        ExecutionTrace.Enter(0x80143950);

        // Both offsets are relative to A0, and each move reads whatever the offset currently
        // holds.
        void Move(uint from, uint to) {
            uint src = c.A0 + from;
            c.V0 = p.ReadU32(src);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(2, src, c.V0);
            }
            uint dst = c.A0 + to;
            p.WriteU32(dst, c.V0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(2, dst, c.V0);
            }
        }

        Move(0xC, 0x4);
        Move(0x18, 0x8);
        // Offset 4 already holds the old 0xC word here, so 0x4 and 0xC both end with it; the 0x18
        // and 0x1C pairs behave the same way.
        Move(0x4, 0xC);
        Move(0x1C, 0x14);
        Move(0x8, 0x18);
        Move(0x14, 0x1C);
    }
}
