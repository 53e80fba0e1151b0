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
        /// Selects music track A1 for the player block at A0. It stores the track at A0+4. When
        /// needed, it waits for the drive, reads the disc's table of contents, computes the track's
        /// start and end sectors and sets the state word at gp+0x3D4 to 1. Returns the track number
        /// in V0. The 40-byte frame (0xFFD8 is -40) holds S0 through S3 and RA.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] // 0x8011D0E4: addiu $sp, $sp, 0xFFD8
        public static void func_8011D0E4(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            // Throws InvalidCastException unless the runtime passes a PSMemory; the typed
            // reference is used for every load and store.
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8011D0E4);
            uint _t;
            // Stays true unless the state word is 2, 3 or above 4 and the requested track equals
            // the one already stored at A0+4. In that case only the word at gp+0x3BC is cleared.
            bool seek = true;
            /* 8011D0E4 addiu $sp, $sp, 0xFFD8 */ _t = c.SP; c.SP = unchecked(c.SP + 0xFFFFFFD8u); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xFFD8), c.SP, _t);
            /* 8011D0E8 sw          $s2, 0x0018($sp) */ mem.WriteU32(c.SP + 0x00000018, c.S2); if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 0x00000018, c.S2);
            /* 8011D0EC or          $s2, $a0, $zero */ c.S2 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(18, 4, c.S2);
            /* 8011D0F0 sw          $ra, 0x0020($sp) */ mem.WriteU32(c.SP + 0x00000020, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x00000020, c.RA);
            /* 8011D0F4 sw          $s3, 0x001C($sp) */ mem.WriteU32(c.SP + 0x0000001C, c.S3); if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 0x0000001C, c.S3);
            /* 8011D0F8 sw          $s1, 0x0014($sp) */ mem.WriteU32(c.SP + 0x00000014, c.S1); if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 0x00000014, c.S1);
            /* 8011D0FC sw          $s0, 0x0010($sp) */ mem.WriteU32(c.SP + 0x00000010, c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x00000010, c.S0);
            /* 8011D100 lw          $v0, 0x0004($s2) */ c.V0 = mem.ReadU32(c.S2 + 0x00000004); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S2 + 0x00000004, c.V0);
            /* 8011D104 lw          $v1, 0x03D4($gp) */ c.V1 = mem.ReadU32(c.GP + 0x000003D4u); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.GP + 0x000003D4u, c.V1);
            /* 8011D108 or          $s3, $a1, $zero */ c.S3 = c.A1; if (Pgxp.CpuTracking) PgxpCpu.Move(19, 5, c.S3);
            /* 8011D10C sw          $s3, 0x0004($s2) */ mem.WriteU32(c.S2 + 0x00000004, c.S3); if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.S2 + 0x00000004, c.S3);
            /* 8011D110 xor         $v0, $v0, $s3 */ _t = c.V0; c.V0 = c.V0 ^ c.S3; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 19, c.V0, _t, c.S3);
            /* 8011D114 sltu        $v0, $zero, $v0 */ _t = c.V0; c.V0 = 0u < _t ? 1u : 0u; if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 0, 2, c.V0, 0u, _t);
            /* 8011D118 or          $a0, $v0, $zero */ c.A0 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
            /* 8011D11C sltiu       $v0, $v1, 0x0002 */ c.V0 = c.V1 < 2u ? 1u : 0u; if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 3, unchecked((ushort)0x0002), c.V0, c.V1);
            /* 8011D120 bne         $v0, $zero, L_8011D138 */
            if (c.V0 != 0u)
            {
                /* 8011D124 ori         $v0, $zero, 0x0004 */ c.V0 = 0u | 0x0004u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)0x0004, c.V0, 0u);
            }
            else
            {
                /* 8011D124 ori         $v0, $zero, 0x0004 */ c.V0 = 0u | 0x0004u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)0x0004, c.V0, 0u);
                /* 8011D128 beq         $v1, $v0, L_8011D138 */
                if (c.V1 == c.V0)
                {
                    /* 8011D12C andi        $v0, $a0, 0x00FF */ c.V0 = c.A0 & 0x00FFu; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 4, unchecked((ushort)0x00FF), c.V0, c.A0);
                }
                else
                {
                    /* 8011D12C andi        $v0, $a0, 0x00FF */ c.V0 = c.A0 & 0x00FFu; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 4, unchecked((ushort)0x00FF), c.V0, c.A0);
                    /* 8011D130 beq         $v0, $zero, L_8011D19C */
                    seek = c.V0 != 0u;
                }
            }
            if (seek)
            {
                /* 8011D138 or          $a0, $zero, $zero */ c.A0 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                /* 8011D140 or          $a1, $zero, $zero */ c.A1 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                /* 8011D13C jal         0x8011D2B8 */
                c.RA = 0x8011D144u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // Each delay-slot move written above a call runs first, so the callee already sees
                // A0 = A1 = 0. func_8011D2B8 waits on CdSync before the table is read.
                func_8011D2B8(c, m);
                /* 8011D144 lui         $s0, 0x801E */
                c.S0 = 0x801E0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
                /* 8011D148 addiu       $s0, $s0, 0xCD20 */ _t = c.S0; c.S0 = unchecked(c.S0 + 0xFFFFCD20u); if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)0xCD20), c.S0, _t);
                /* 8011D150 or          $a0, $s0, $zero */ c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                /* 8011D14C jal         CdGetToc */
                c.RA = 0x8011D154u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // The table base is 0x801E0000 + (short)0xCD20 = 0x801DCD20. Each entry is 4 bytes
                // and track n sits at n*4, so track 3 is read from 0x801DCD2C.
                CdGetToc(c, m);
                /* 8011D154 sll         $s1, $s3, 2 */
                c.S1 = c.S3 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(17, 19, 2, c.S1, c.S3);
                /* 8011D15C addu        $a0, $s1, $s0 */
                c.A0 = c.S1 + c.S0; if (Pgxp.CpuTracking) PgxpCpu.Add(4, 17, 16, c.A0, c.S1, c.S0);
                /* 8011D158 jal         CdPosToInt */
                c.RA = 0x8011D160u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // This first conversion reads the requested track's entry. Its result is copied to
                // S0 before the second call. That copy frees S0's table pointer and keeps the
                // start sector after V0 is overwritten.
                CdPosToInt(c, m);
                /* 8011D160 addiu       $s0, $s0, 0x0004 */
                _t = c.S0; c.S0 = unchecked(c.S0 + 0x00000004u); if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)0x0004, c.S0, _t);
                /* 8011D164 addu        $a0, $s1, $s0 */
                c.A0 = c.S1 + c.S0; if (Pgxp.CpuTracking) PgxpCpu.Add(4, 17, 16, c.A0, c.S1, c.S0);
                /* 8011D16C or          $s0, $v0, $zero */ c.S0 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(16, 2, c.S0);
                /* 8011D168 jal         CdPosToInt */
                c.RA = 0x8011D170u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // This second conversion reads the entry 4 bytes later, the following track.
                // 0xFF6A is -150, so the end passed in A2 is that start minus 150: a next track at
                // sector 22500 gives 22350.
                CdPosToInt(c, m);
                /* 8011D170 or          $a0, $s2, $zero */
                c.A0 = c.S2; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
                /* 8011D174 or          $a1, $s0, $zero */
                c.A1 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
                /* 8011D17C addiu       $a2, $v0, 0xFF6A */
                c.A2 = unchecked(c.V0 + 0xFFFFFF6Au); if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 2, unchecked((short)0xFF6A), c.A2, c.V0);
                /* 8011D178 jal         0x8011D2D8 */
                c.RA = 0x8011D180u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // Arguments are the player block, the start sector and the end sector.
                func_8011D2D8(c, m);
                /* 8011D180 lw          $a0, 0x03C4($gp) */
                c.A0 = mem.ReadU32(c.GP + 0x000003C4u); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.GP + 0x000003C4u, c.A0);
                /* 8011D184 lui         $a1, 0x801D */
                c.A1 = 0x801D0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
                /* 8011D188 addiu       $a1, $a1, 0xB7E8 */ _t = c.A1; c.A1 = unchecked(c.A1 + 0xFFFFB7E8u); if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)0xB7E8), c.A1, _t);
                /* 8011D18C ori         $v0, $zero, 0x0001 */
                c.V0 = 0u | 0x0001u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)0x0001, c.V0, 0u);
                /* 8011D198 sw          $v0, 0x03D4($gp) */
                mem.WriteU32(c.GP + 0x000003D4u, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 0x000003D4u, c.V0);
                /* 8011D194 jal         CdIntToPos */
                c.RA = 0x8011D19Cu; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // The state becomes 1 before this call, because the store sat in its delay slot.
                // CdIntToPos converts the sector read from gp+0x3C4 after func_8011D2D8 returns.
                // It writes the position into 0x801D0000 + (short)0xB7E8 = 0x801CB7E8, the buffer
                // func_8011D228 passes to CdControl.
                CdIntToPos(c, m);
            }
            /* 8011D19C sw          $zero, 0x03BC($gp) */ mem.WriteU32(c.GP + 0x000003BCu, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.GP + 0x000003BCu, 0u);
            /* 8011D1A0 or          $v0, $s3, $zero */ c.V0 = c.S3; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 19, c.V0);
            /* 8011D1A4 lw          $ra, 0x0020($sp) */ c.RA = mem.ReadU32(c.SP + 0x00000020); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 0x00000020, c.RA);
            /* 8011D1A8 lw          $s3, 0x001C($sp) */ c.S3 = mem.ReadU32(c.SP + 0x0000001C); if (Pgxp.CpuTracking) PgxpCpu.Lw(19, c.SP + 0x0000001C, c.S3);
            /* 8011D1AC lw          $s2, 0x0018($sp) */ c.S2 = mem.ReadU32(c.SP + 0x00000018); if (Pgxp.CpuTracking) PgxpCpu.Lw(18, c.SP + 0x00000018, c.S2);
            /* 8011D1B0 lw          $s1, 0x0014($sp) */ c.S1 = mem.ReadU32(c.SP + 0x00000014); if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 0x00000014, c.S1);
            /* 8011D1B4 lw          $s0, 0x0010($sp) */ c.S0 = mem.ReadU32(c.SP + 0x00000010); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 0x00000010, c.S0);
            /* 8011D1BC addiu       $sp, $sp, 0x0028 */ _t = c.SP; c.SP = unchecked(c.SP + 0x00000028u); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0x0028), c.SP, _t);
            /* 8011D1B8 jr          $ra */
            return;
        }
    }
}
