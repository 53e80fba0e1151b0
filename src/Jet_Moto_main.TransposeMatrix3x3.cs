/*
 * Writes the transpose of a row-major 3x3 matrix of 32-bit words at A0 into the matrix at A1,
 * copying one element per inner step through V0 with PGXP mirroring when tracking is on.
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
    public static void TransposeMatrix3x3(CpuContext c, IMemory m) {
        var p = (PSMemory)m;
        ExecutionTrace.Enter(0x801439A0);
        for (uint row = 0; row < 3; row++) {
            for (uint col = 0; col < 3; col++) {
                // Example: row 0, col 1 reads word 3 (offset 12) and stores it as word 1 (offset
                // 4) of A1.
                uint src = c.A0 + (col * 3 + row) * 4;
                c.V0 = p.ReadU32(src);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(2, src, c.V0);
                }
                uint dst = c.A1 + (row * 3 + col) * 4;
                // A1 must not equal A0: word 1 would be overwritten before row 1, col 0 reads it.
                p.WriteU32(dst, c.V0);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(2, dst, c.V0);
                }
            }
        }
    }
}
