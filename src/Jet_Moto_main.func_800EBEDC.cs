using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Runs an 8-slot table of code addresses at 0x8016D8FC, calling each nonzero slot in index
        /// order, after bumping the word at 0x8016D91C. That counter sits directly after the table:
        /// 0x8016D8FC + 8*4 = 0x8016D91C.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800EBEDC(CpuContext c, IMemory m)
        {
            var ps = (PSMemory)m;
            ExecutionTrace.Enter(0x800ebedc);
            // 0x800EBEDC: lui         $v0, 0x8017
            c.V0 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            // 0x800EBEE0: lw          $v0, -0x26e4($v0)
            ulong _vaLw28 = (ulong)c.V0 + unchecked((ulong)(short)-9956);
            uint _EAddrLw28 = (uint)_vaLw28;
            // The counter is read, incremented and written back before any slot runs, so callbacks
            // see the bumped value. The add wraps at 2^32.
            c.V0 = ps.ReadU32(_EAddrLw28); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _EAddrLw28, c.V0);
            // 0x800EBEE4: addiu       $sp, $sp, -0x20
            uint _beforeAddiu29 = c.SP;
            c.SP = c.SP + unchecked((uint)(short)-32); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)-32, c.SP, _beforeAddiu29);
            // 0x800EBEE8: sw          $s1, 0x14($sp)
            ulong _vaSw30 = (ulong)c.SP + unchecked((ulong)(short)20);
            uint _EAddrSw30 = (uint)_vaSw30;
            ps.WriteU32(_EAddrSw30, c.S1); if (Pgxp.CpuTracking) PgxpCpu.Sw(17, _EAddrSw30, c.S1);
            // 0x800EBEEC: addu        $s1, $zero, $zero
            c.S1 = c.ZR + c.ZR; if (Pgxp.CpuTracking) PgxpCpu.Move(17, 0, c.S1);
            // 0x800EBEF0: sw          $s0, 0x10($sp)
            ulong _vaSw31 = (ulong)c.SP + unchecked((ulong)(short)16);
            uint _EAddrSw31 = (uint)_vaSw31;
            ps.WriteU32(_EAddrSw31, c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, _EAddrSw31, c.S0);
            // 0x800EBEF4: lui         $s0, 0x8017
            c.S0 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
            // 0x800EBEF8: addiu       $s0, $s0, -0x2704
            uint _beforeAddiu32 = c.S0;
            // S0 walks the table and S1 counts slots. Both are saved above and restored at exit,
            // and callees keep them, so the loop state survives each call.
            c.S0 = c.S0 + unchecked((uint)(short)-9988); if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)-9988, c.S0, _beforeAddiu32);
            // 0x800EBEFC: sw          $ra, 0x18($sp)
            ulong _vaSw33 = (ulong)c.SP + unchecked((ulong)(short)24);
            uint _EAddrSw33 = (uint)_vaSw33;
            ps.WriteU32(_EAddrSw33, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, _EAddrSw33, c.RA);
            // 0x800EBF00: addiu       $v0, $v0, 0x1
            uint _beforeAddiu34 = c.V0;
            c.V0 = c.V0 + unchecked((uint)(short)1); if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)1, c.V0, _beforeAddiu34);
            // 0x800EBF04: lui         $at, 0x8017
            c.At = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            // 0x800EBF08: sw          $v0, -0x26e4($at)
            ulong _vaSw35 = (ulong)c.At + unchecked((ulong)(short)-9956);
            uint _EAddrSw35 = (uint)_vaSw35;
            ps.WriteU32(_EAddrSw35, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, _EAddrSw35, c.V0);
            // 0x800EBF0C: lui         $v0, 0x8017
            c.V0 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            // 0x800EBF10: lw          $v0, -0x26e4($v0)
            ulong _vaLw36 = (ulong)c.V0 + unchecked((ulong)(short)-9956);
            uint _EAddrLw36 = (uint)_vaLw36;
            c.V0 = ps.ReadU32(_EAddrLw36); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _EAddrLw36, c.V0);
            do
            {
                // 0x800EBF14: lw          $v0, 0x0($s0)
                ExecutionTrace.Block(0x800ebf14);
                // Polled once per slot, so pending interrupts can fire between callbacks.
                Interrupts.Poll(c, m);
                ulong _vaLw37 = (ulong)c.S0;
                uint _EAddrLw37 = (uint)_vaLw37;
                // Each slot is read on its own turn, so a callback that writes a later slot makes
                // that entry run in this same pass.
                c.V0 = ps.ReadU32(_EAddrLw37); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _EAddrLw37, c.V0);
                // 0x800EBF18: beq         $v0, $zero, L_800EBF30
                if (c.V0 == c.ZR)
                {
                    // 0x800EBF1C: addiu       $s0, $s0, 0x4
                    uint _beforeAddiu41 = c.S0;
                    // This add sits in the branch delay slot, so it runs on both paths. An empty
                    // slot still advances to the next one.
                    c.S0 = c.S0 + unchecked((uint)(short)4); if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)4, c.S0, _beforeAddiu41);
                }
                else
                {
                    // 0x800EBF1C: addiu       $s0, $s0, 0x4
                    uint _beforeAddiu39 = c.S0;
                    c.S0 = c.S0 + unchecked((uint)(short)4); if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)4, c.S0, _beforeAddiu39);
                    // 0x800EBF28: jalr        $v0
                    c.RA = 0x800EBF30;
                    // RA is set before the call, so any nonzero word is treated as a code address.
                    // S0 already points past the slot being called.
                    Dispatcher.Call(c, m, c.V0);
                }
                // 0x800EBF30: addiu       $s1, $s1, 0x1
                uint _beforeAddiu42 = c.S1;
                // Signed compare against 8 gives exactly slots 0..7. S1 starts at 0, so it never
                // goes negative.
                c.S1 = c.S1 + unchecked((uint)(short)1); if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)1, c.S1, _beforeAddiu42);
                // 0x800EBF34: slti        $v0, $s1, 0x8
                c.V0 = ((int)(c.S1) < (int)(8u)) ? 1u : 0u; if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 17, (short)8, c.V0, c.S1);
                // 0x800EBF38: bne         $v0, $zero, L_800EBF14
            } while (c.V0 != c.ZR);
            // 0x800EBF40: lw          $ra, 0x18($sp)
            ulong _vaLw44 = (ulong)c.SP + unchecked((ulong)(short)24);
            uint _EAddrLw44 = (uint)_vaLw44;
            // RA, S1 and S0 come back from the same offsets they were saved to, so the caller's
            // registers are unchanged.
            c.RA = ps.ReadU32(_EAddrLw44); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, _EAddrLw44, c.RA);
            // 0x800EBF44: lw          $s1, 0x14($sp)
            ulong _vaLw45 = (ulong)c.SP + unchecked((ulong)(short)20);
            uint _EAddrLw45 = (uint)_vaLw45;
            c.S1 = ps.ReadU32(_EAddrLw45); if (Pgxp.CpuTracking) PgxpCpu.Lw(17, _EAddrLw45, c.S1);
            // 0x800EBF48: lw          $s0, 0x10($sp)
            ulong _vaLw46 = (ulong)c.SP + unchecked((ulong)(short)16);
            uint _EAddrLw46 = (uint)_vaLw46;
            c.S0 = ps.ReadU32(_EAddrLw46); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, _EAddrLw46, c.S0);
            // 0x800EBF4C: jr          $ra
            // 0x800EBF50: addiu       $sp, $sp, 0x20
            uint _beforeAddiu47 = c.SP;
            c.SP = c.SP + unchecked((uint)(short)32); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)32, c.SP, _beforeAddiu47);
            return;
        }
    }
}
