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
        /// Acts only when the state word at gp+0x3D4 is 4. It sends command 0x0E, reinstalls the
        /// ready callback, replays from the position saved in 0x801CB7E8 and then sets the state to
        /// 1. In any other state it changes nothing. Returns A1 unchanged in V0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] // 0x8011D228: lw          $v1, 0x03D4($gp)
        public static void func_8011D228(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8011D228);
            uint _t;
            /* 8011D228 lw          $v1, 0x03D4($gp) */
            c.V1 = mem.ReadU32(c.GP + 0x000003D4u); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.GP + 0x000003D4u, c.V1);
            /* 8011D22C addiu       $sp, $sp, 0xFFE0 */ _t = c.SP; c.SP = unchecked(c.SP + 0xFFFFFFE0u); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xFFE0), c.SP, _t);
            /* 8011D230 sw          $s0, 0x0018($sp) */ mem.WriteU32(c.SP + 0x00000018, c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x00000018, c.S0);
            /* 8011D234 or          $s0, $a1, $zero */ c.S0 = c.A1; if (Pgxp.CpuTracking) PgxpCpu.Move(16, 5, c.S0);
            /* 8011D238 ori         $v0, $zero, 0x0004 */ c.V0 = 0u | 0x0004u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)0x0004, c.V0, 0u);
            /* 8011D23C bne         $v1, $v0, L_8011D2A0 */
            if (c.V1 != c.V0)
            {
                /* 8011D240 sw          $ra, 0x001C($sp) */ mem.WriteU32(c.SP + 0x0000001C, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x0000001C, c.RA);
            }
            else
            {
                /* 8011D240 sw          $ra, 0x001C($sp) */
                mem.WriteU32(c.SP + 0x0000001C, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x0000001C, c.RA);
                /* 8011D244 or          $a0, $zero, $zero */ c.A0 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                /* 8011D248 or          $a1, $zero, $zero */
                c.A1 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                /* 8011D24C ori         $v0, $zero, 0x0005 */ c.V0 = 0u | 0x0005u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)0x0005, c.V0, 0u);
                /* 8011D254 sb          $v0, 0x0010($sp) */ mem.WriteU8(c.SP + 0x00000010, (byte)c.V0); if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.SP + 0x00000010, c.V0);
                /* 8011D250 jal         0x8011D2B8 */ c.RA = 0x8011D258u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // The byte 5 is written to SP+0x10 before this sync, because its store is in the
                // delay slot. It must be in place when CdControl reads it.
                func_8011D2B8(c, m);
                /* 8011D258 ori         $a0, $zero, 0x000E */
                c.A0 = 0u | 0x000Eu; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)0x000E, c.A0, 0u);
                /* 8011D25C addiu       $a1, $sp, 0x0010 */ c.A1 = unchecked(c.SP + 0x00000010u); if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, unchecked((short)0x0010), c.A1, c.SP);
                /* 8011D264 or          $a2, $zero, $zero */
                c.A2 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                /* 8011D260 jal         CdControl */ c.RA = 0x8011D268u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // Command 0x0E takes its one-byte parameter from the frame buffer in A1. That
                // buffer exists only until this function returns.
                CdControl(c, m);
                /* 8011D268 lui         $a0, 0x8012 */ c.A0 = 0x80120000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                /* 8011D274 addiu       $a0, $a0, 0xD400 */
                _t = c.A0; c.A0 = unchecked(c.A0 + 0xFFFFD400u); if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)0xD400), c.A0, _t);
                /* 8011D270 jal         CdReadyCallback */
                c.RA = 0x8011D278u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // The callback address is 0x80120000 + (short)0xD400 = 0x8011D400.
                CdReadyCallback(c, m);
                /* 8011D278 or          $a0, $zero, $zero */
                c.A0 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                /* 8011D280 or          $a1, $zero, $zero */
                c.A1 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                /* 8011D27C jal         0x8011D2B8 */
                c.RA = 0x8011D284u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // A sync comes before each CdControl so the drive has finished the previous
                // command.
                func_8011D2B8(c, m);
                /* 8011D284 ori         $a0, $zero, 0x0003 */
                c.A0 = 0u | 0x0003u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)0x0003, c.A0, 0u);
                /* 8011D288 lui         $a1, 0x801D */
                c.A1 = 0x801D0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
                /* 8011D28C addiu       $a1, $a1, 0xB7E8 */ _t = c.A1; c.A1 = unchecked(c.A1 + 0xFFFFB7E8u); if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)0xB7E8), c.A1, _t);
                /* 8011D294 or          $a2, $zero, $zero */ c.A2 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                /* 8011D290 jal         CdControl */
                c.RA = 0x8011D298u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // Command 3 reads its position from 0x801CB7E8, written last by func_8011D0E4 or
                // func_8011D1C4. The state becomes 1 only after this call returns.
                CdControl(c, m);
                /* 8011D298 ori         $v0, $zero, 0x0001 */
                c.V0 = 0u | 0x0001u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)0x0001, c.V0, 0u);
                /* 8011D29C sw          $v0, 0x03D4($gp) */
                mem.WriteU32(c.GP + 0x000003D4u, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 0x000003D4u, c.V0);
            }
            /* 8011D2A0 or          $v0, $s0, $zero */ c.V0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
            /* 8011D2A4 lw          $ra, 0x001C($sp) */ c.RA = mem.ReadU32(c.SP + 0x0000001C); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 0x0000001C, c.RA);
            /* 8011D2A8 lw          $s0, 0x0018($sp) */
            c.S0 = mem.ReadU32(c.SP + 0x00000018); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 0x00000018, c.S0);
            /* 8011D2B0 addiu       $sp, $sp, 0x0020 */ _t = c.SP; c.SP = unchecked(c.SP + 0x00000020u); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0x0020), c.SP, _t);
            /* 8011D2AC jr          $ra */
            return;
        }
    }
}
