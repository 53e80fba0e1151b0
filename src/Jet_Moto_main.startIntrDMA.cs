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
        /// Frame is 24 bytes and holds only RA. The other callee-saved registers are not touched,
        /// so none are saved.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void startIntrDMA(CpuContext c, IMemory m)
        {
            var ps = (PSMemory)m;
            ExecutionTrace.Enter(0x800ebfb0);
            // 0x800EBFB0: addiu       $sp, $sp, -0x18
            uint _beforeAddiu0 = c.SP;
            c.SP = c.SP + unchecked((uint)(short)-24); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)-24, c.SP, _beforeAddiu0);
            // 0x800EBFB4: lui         $a0, 0x8017
            c.A0 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            // 0x800EBFB8: addiu       $a0, $a0, -0x26d8
            uint _beforeAddiu1 = c.A0;
            c.A0 = c.A0 + unchecked((uint)(short)-9944); if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)-9944, c.A0, _beforeAddiu1);
            // 0x800EBFBC: sw          $ra, 0x10($sp)
            ulong _vaSw2 = (ulong)c.SP + unchecked((ulong)(short)16);
            uint _EAddrSw2 = (uint)_vaSw2;
            // RA is saved first because both calls below overwrite it.
            ps.WriteU32(_EAddrSw2, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, _EAddrSw2, c.RA);
            // 0x800EBFC4: ori         $a1, $zero, 0x8
            c.A1 = c.ZR | unchecked((uint)(ushort)8); if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)8, c.A1, c.ZR);
            // 0x800EBFC0: jal         0x800EC22C
            c.RA = 0x800ebfc8; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // A0 = 0x8016D928 and A1 = 8 are both set before this call. The ori that loads A1 is
            // the jal's delay slot, so it must come first.
            func_800EC22C(c, m);
            // 0x800EBFC8: ori         $a0, $zero, 0x3
            c.A0 = c.ZR | unchecked((uint)(ushort)3); if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)3, c.A0, c.ZR);
            // 0x800EBFCC: lui         $v0, 0x8017
            c.V0 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            // 0x800EBFD0: lw          $v0, -0x26dc($v0)
            ulong _vaLw3 = (ulong)c.V0 + unchecked((ulong)(short)-9948);
            uint _EAddrLw3 = (uint)_vaLw3;
            // The word at 0x8016D924 is used as a pointer with no check. It must already hold a
            // writable address when this runs.
            c.V0 = ps.ReadU32(_EAddrLw3); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _EAddrLw3, c.V0);
            // 0x800EBFD4: lui         $a1, 0x800F
            c.A1 = 2148466688u; if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
            // 0x800EBFD8: addiu       $a1, $a1, -0x4000
            uint _beforeAddiu4 = c.A1;
            c.A1 = c.A1 + unchecked((uint)(short)-16384); if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)-16384, c.A1, _beforeAddiu4);
            // 0x800EBFDC: sw          $zero, 0x0($v0)
            ulong _vaSw5 = (ulong)c.V0;
            uint _EAddrSw5 = (uint)_vaSw5;
            // The store goes through that pointer, not to 0x8016D924 itself. It is done before
            // InterruptCallback runs.
            ps.WriteU32(_EAddrSw5, c.ZR); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, _EAddrSw5, c.ZR);
            // 0x800EBFE0: jal         0x800C2428
            c.RA = 0x800ebfe8; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // Arguments are A0 = 3 and A1 = 0x800F0000 - 0x4000 = 0x800EC000. V0 from
            // func_800EC22C was already replaced by the load above.
            InterruptCallback(c, m);
            // 0x800EBFE8: lui         $v0, 0x800F
            c.V0 = 2148466688u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            // 0x800EBFEC: addiu       $v0, $v0, -0x3e7c
            uint _beforeAddiu6 = c.V0;
            // Returned value: 0x800F0000 - 0x3E7C = 0x800EC184. Any V0 from InterruptCallback is
            // replaced.
            c.V0 = c.V0 + unchecked((uint)(short)-15996); if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)-15996, c.V0, _beforeAddiu6);
            // 0x800EBFF0: lw          $ra, 0x10($sp)
            ulong _vaLw7 = (ulong)c.SP + unchecked((ulong)(short)16);
            uint _EAddrLw7 = (uint)_vaLw7;
            c.RA = ps.ReadU32(_EAddrLw7); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, _EAddrLw7, c.RA);
            // 0x800EBFF4: jr          $ra
            // 0x800EBFF8: addiu       $sp, $sp, 0x18
            uint _beforeAddiu8 = c.SP;
            c.SP = c.SP + unchecked((uint)(short)24); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)24, c.SP, _beforeAddiu8);
            return;
        }
    }
}
