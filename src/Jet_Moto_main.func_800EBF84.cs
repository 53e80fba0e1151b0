/*
 * Writes zero to A1 consecutive 32-bit words starting at address A0. A1 is read as an unsigned
 * count, and a count of zero writes nothing. On return A0 points one word past the last cleared
 * word, and V0 and V1 are both 0xFFFFFFFF.
 */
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
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800EBF84(CpuContext c, IMemory m)
        {
            var ps = (PSMemory)m;
            ExecutionTrace.Enter(0x800ebf84);
            // 0x800EBF84: addiu       $sp, $sp, -0x8
            uint _beforeAddiu0 = c.SP;
            // Reserves an 8-byte stack frame that is never written, and 224 releases it.
            c.SP = c.SP + unchecked((uint)(short)-8); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)-8, c.SP, _beforeAddiu0);
            // 0x800EBF88: beq         $a1, $zero, L_800EBFA4
            if (c.A1 == c.ZR)
            {
                // 0x800EBF8C: addiu       $v0, $a1, -0x1
                uint _beforeAddiu1 = c.A1;
                // On the zero-count path V0 becomes 0xFFFFFFFF and the loop is skipped, so A0 is
                // left unchanged.
                c.V0 = c.A1 + unchecked((uint)(short)-1); if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 5, (short)-1, c.V0, _beforeAddiu1);
            }
            else
            {
                // 0x800EBF8C: addiu       $v0, $a1, -0x1
                uint _beforeAddiu2 = c.A1;
                // V0 counts the words still to clear after the current one, so the loop ends when
                // it goes below zero.
                c.V0 = c.A1 + unchecked((uint)(short)-1); if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 5, (short)-1, c.V0, _beforeAddiu2);
                // 0x800EBF90: addiu       $v1, $zero, -0x1
                uint _beforeAddiu3 = c.ZR;
                // V1 holds -1 (0xFFFFFFFF), the value V0 reaches after the last word is cleared.
                c.V1 = _beforeAddiu3 + unchecked((uint)(short)-1); if (Pgxp.CpuTracking) PgxpCpu.Const(3, c.V1);
                while (true)
                {
                    // 0x800EBF94: sw          $zero, 0x0($a0)
                    ExecutionTrace.Block(0x800ebf94);
                    // Interrupts are polled once for each word cleared.
                    Interrupts.Poll(c, m);
                    ulong _vaSw4 = (ulong)c.A0;
                    uint _EAddrSw4 = (uint)_vaSw4;
                    ps.WriteU32(_EAddrSw4, c.ZR); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, _EAddrSw4, c.ZR);
                    // 0x800EBF98: addiu       $v0, $v0, -0x1
                    uint _beforeAddiu5 = c.V0;
                    // With a count of 2, V0 goes from 1 to 0 after the first store and from 0 to
                    // -1 after the second.
                    c.V0 = c.V0 + unchecked((uint)(short)-1); if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)-1, c.V0, _beforeAddiu5);
                    // 0x800EBF9C: bne         $v0, $v1, L_800EBF94
                    if (c.V0 == c.V1)
                    {
                        // The exit comes before A0 is advanced, so the step at 219 supplies the
                        // final advance.
                        break;
                    }
                    // 0x800EBFA0: addiu       $a0, $a0, 0x4
                    uint _beforeAddiu6 = c.A0;
                    // A0 only moves forward when another word is still to be cleared.
                    c.A0 = c.A0 + unchecked((uint)(short)4); if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)4, c.A0, _beforeAddiu6);
                }
                // 0x800EBFA0: addiu       $a0, $a0, 0x4
                uint _beforeAddiu8 = c.A0;
                // After the loop this step moves A0 past the last cleared word. With a count of 2,
                // A0 ends 8 bytes beyond where it started.
                c.A0 = c.A0 + unchecked((uint)(short)4); if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)4, c.A0, _beforeAddiu8);
            }
            // 0x800EBFA4: jr          $ra
            // 0x800EBFA8: addiu       $sp, $sp, 0x8
            uint _beforeAddiu7 = c.SP;
            c.SP = c.SP + unchecked((uint)(short)8); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)8, c.SP, _beforeAddiu7);
            return;
        }
    }
}
