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
        /// Acts only when the state word at gp+0x3D4 is 1. It clears the ready callback, waits for
        /// the drive, saves the position for the sector held at gp+0x3C4 into 0x801CB7E8 and sets
        /// the state to 4. In any other state it changes nothing. Returns A1 unchanged in V0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] // 0x8011D1C4: lw          $v1, 0x03D4($gp)
        public static void func_8011D1C4(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8011D1C4);
            uint _t;
            /* 8011D1C4 lw          $v1, 0x03D4($gp) */
            c.V1 = mem.ReadU32(c.GP + 0x000003D4u); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.GP + 0x000003D4u, c.V1);
            /* 8011D1C8 addiu       $sp, $sp, 0xFFE8 */ _t = c.SP; c.SP = unchecked(c.SP + 0xFFFFFFE8u); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xFFE8), c.SP, _t);
            /* 8011D1CC sw          $s0, 0x0010($sp) */ mem.WriteU32(c.SP + 0x00000010, c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x00000010, c.S0);
            /* 8011D1D0 or          $s0, $a1, $zero */ c.S0 = c.A1; if (Pgxp.CpuTracking) PgxpCpu.Move(16, 5, c.S0);
            /* 8011D1D4 ori         $v0, $zero, 0x0001 */ c.V0 = 0u | 0x0001u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)0x0001, c.V0, 0u);
            /* 8011D1D8 bne         $v1, $v0, L_8011D210 */
            if (c.V1 != c.V0)
            {
                /* 8011D1DC sw          $ra, 0x0014($sp) */ mem.WriteU32(c.SP + 0x00000014, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x00000014, c.RA);
            }
            else
            {
                /* 8011D1DC sw          $ra, 0x0014($sp) */
                mem.WriteU32(c.SP + 0x00000014, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x00000014, c.RA);
                /* 8011D1E4 or          $a0, $zero, $zero */ c.A0 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                /* 8011D1E0 jal         CdReadyCallback */
                c.RA = 0x8011D1E8u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // Clearing the callback first keeps it from running while the position is being
                // saved.
                CdReadyCallback(c, m);
                /* 8011D1E8 or          $a0, $zero, $zero */
                c.A0 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                /* 8011D1F0 or          $a1, $zero, $zero */ c.A1 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                /* 8011D1EC jal         0x8011D2B8 */
                c.RA = 0x8011D1F4u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8011D2B8(c, m);
                /* 8011D1F4 lw          $a0, 0x03C4($gp) */
                c.A0 = mem.ReadU32(c.GP + 0x000003C4u); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.GP + 0x000003C4u, c.A0);
                /* 8011D1F8 lui         $a1, 0x801D */
                c.A1 = 0x801D0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
                /* 8011D204 addiu       $a1, $a1, 0xB7E8 */ _t = c.A1; c.A1 = unchecked(c.A1 + 0xFFFFB7E8u); if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)0xB7E8), c.A1, _t);
                /* 8011D200 jal         CdIntToPos */
                c.RA = 0x8011D208u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // This overwrites the buffer func_8011D228 hands to CdControl, so a later resume
                // starts from this sector rather than from the track start.
                CdIntToPos(c, m);
                /* 8011D208 ori         $v0, $zero, 0x0004 */
                c.V0 = 0u | 0x0004u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)0x0004, c.V0, 0u);
                /* 8011D20C sw          $v0, 0x03D4($gp) */
                mem.WriteU32(c.GP + 0x000003D4u, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 0x000003D4u, c.V0);
            }
            /* 8011D210 or          $v0, $s0, $zero */ c.V0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
            /* 8011D214 lw          $ra, 0x0014($sp) */ c.RA = mem.ReadU32(c.SP + 0x00000014); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 0x00000014, c.RA);
            /* 8011D218 lw          $s0, 0x0010($sp) */ c.S0 = mem.ReadU32(c.SP + 0x00000010); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 0x00000010, c.S0);
            /* 8011D220 addiu       $sp, $sp, 0x0018 */ _t = c.SP; c.SP = unchecked(c.SP + 0x00000018u); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0x0018), c.SP, _t);
            /* 8011D21C jr          $ra */
            return;
        }
    }
}
