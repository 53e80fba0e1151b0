/*
 * Stores the second argument into the word at offset 8 of the structure the first argument points
 * to, then calls func_801298D0 with that stored word, inside a 24-byte stack frame that preserves
 * the return address.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;


namespace Recompiled {
    public static partial class Jet_Moto_main {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8011E200(CpuContext c, IMemory m) {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8011E200);
            // Reserves 24 bytes of stack, which the closing add must release by the same amount.
            uint src = c.SP; c.SP -= 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-24), c.SP, src);
            mem.WriteU32(c.SP + 16u, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16u, c.RA);
            mem.WriteU32(c.A0 + 8u, c.A1); if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.A0 + 8u, c.A1);
            // A0 is reloaded from the field just written, so the callee gets the stored value
            // instead of the structure pointer.
            uint addr1 = c.A0 + 8u; c.A0 = mem.ReadU32(addr1); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr1, c.A0);
            c.RA = 0x8011E218u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_801298D0(c, m);
            // Restores the return address saved at SP+16, since the callee can overwrite RA.
            uint addr2 = c.SP + 16u; c.RA = mem.ReadU32(addr2); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr2, c.RA);
            uint src2 = c.SP; c.SP += 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, src2);
            return;
        }
    }
}
