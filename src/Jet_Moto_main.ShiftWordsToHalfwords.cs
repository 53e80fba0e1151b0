/*
 * Reads nine 32-bit words starting at A0, arithmetic-shifts each right by 2 and stores the low 16
 * bits as consecutive halfwords starting at A1, with PGXP mirroring each step when tracking is on.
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
    public static void ShiftWordsToHalfwords(CpuContext c, IMemory m) {
        var p = (PSMemory)m;
        ExecutionTrace.Enter(0x801438B8);
        for (uint i = 0; i < 9; i++) {
            uint src = c.A0 + i * 4;
            c.V0 = p.ReadU32(src);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(2, src, c.V0);
            }
            uint raw = c.V0;
            // The signed shift keeps the sign: 0xFFFFFFF8 (-8) becomes 0xFFFFFFFE (-2).
            c.V0 = (uint)((int)c.V0 >> 2);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sra(2, 2, 2, c.V0, raw);
            }
            uint dst = c.A1 + i * 2;
            // The upper 16 bits are dropped, so the source steps 4 bytes while the destination
            // steps 2.
            p.WriteU16(dst, (ushort)c.V0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sh(2, dst, c.V0);
            }
        }
    }
}
