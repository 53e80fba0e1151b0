/*
 * Takes the low byte of A0, and when it lies from 1 to 24 stores it in one byte of emulated RAM
 * and returns it in V0; otherwise it leaves memory untouched and returns 0xFF. When Pgxp CPU
 * tracking is on, each step is mirrored to PgxpCpu.
 */
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;


namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SsSetReservedVoice(CpuContext cpu, IMemory mem) { var ram = (PSMemory)mem;
            ExecutionTrace.Enter(0x800F1D7Cu);
            unchecked
            {
                uint a0 = cpu.A0;
                cpu.V1 = cpu.A0 & 0xFFu; // andi
                if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 4, (ushort)0xFF, cpu.V1, a0);
                // sltiu      $v0, $v1, 0x19
                uint temp_v1_7 = cpu.V1;
                // After the mask V1 is at most 255, so this test and the zero check below accept
                // exactly 1 to 24; for example A0 = 0x119 masks to 25 and is rejected.
                cpu.V0 = (uint)(cpu.V1 < 25u ? 1 : 0); // sltiu
                if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 3, (ushort)0x19, cpu.V0, temp_v1_7);
                // beq        $v0, $zero / beq $v1, $zero
                if (cpu.V0 == 0u || cpu.V1 == 0u)
                {
                    // li         $v0, 0xFF
                    cpu.V0 = 0x000000FFu; // ori
                    // The rejected path returns here with 0xFF in V0 and writes nothing.
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)0xFF, cpu.V0, 0x00000000u);
                    return;
                }
                // lui        $at, 0x801F
                cpu.At = 0x801F0000u; // lui
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, cpu.At);
                // sb         $a0, -0x5f98($at)
                ram.WriteU8(cpu.At - 24472u, (byte)(cpu.A0)); // sb
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(cpu.At - 24472u, cpu.A0);
                // lui        $v0, 0x801F
                cpu.V0 = 0x801F0000u; // lui
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, cpu.V0);
                // lbu        $v0, -0x5f98($v0)
                cpu.V0 = ram.ReadU8(cpu.V0 - 24472u);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            }
            return;
        }
    }
}
