using System;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Waits on CdSync with the caller's A0 and A1 unchanged; every caller shown passes 0 for
        /// both. RA is kept in the 24-byte frame because the call overwrites it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] // 0x8011D2B8: addiu $sp, $sp, 0xFFE8
        public static void func_8011D2B8(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8011D2B8);
            uint _t;
            /* 8011D2B8 addiu       $sp, $sp, 0xFFE8 */ _t = c.SP; c.SP = unchecked(c.SP + 0xFFFFFFE8u); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xFFE8), c.SP, _t);
            /* 8011D2BC sw          $ra, 0x0010($sp) */ mem.WriteU32(c.SP + 0x00000010, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x00000010, c.RA);
            /* 8011D2C0 jal         CdSync */ c.RA = 0x8011D2C8u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            CdSync(c, m);
            /* 8011D2C8 lw          $ra, 0x0010($sp) */ c.RA = mem.ReadU32(c.SP + 0x00000010); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 0x00000010, c.RA);
            /* 8011D2D0 addiu       $sp, $sp, 0x0018 */ _t = c.SP; c.SP = unchecked(c.SP + 0x00000018u); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0x0018), c.SP, _t);
            /* 8011D2CC jr          $ra */
            return;
        }
    }
}
