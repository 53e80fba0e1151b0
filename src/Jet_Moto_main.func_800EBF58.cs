/*
 * Stores the word in A1 into slot A0 of a table of 32-bit entries at 0x8016D8FC, the same table
 * whose first eight entries func_800EBEDC walks and calls when non-zero. The store is skipped when
 * the slot already holds that value, and the slot's previous contents stay in V0 on return.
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
        public static void func_800EBF58(CpuContext c, IMemory m)
        {
            var ps = (PSMemory)m;
            ExecutionTrace.Enter(0x800ebf58);
            // 0x800EBF58: lui         $v0, 0x8017
            c.V0 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            // 0x800EBF5C: addiu       $v0, $v0, -0x2704
            uint _beforeAddiu0 = c.V0;
            // 0x80170000 plus -0x2704 gives the table base, 0x8016D8FC.
            c.V0 = c.V0 + unchecked((uint)(short)-9988); if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)-9988, c.V0, _beforeAddiu0);
            // 0x800EBF60: sll         $a0, $a0, 2
            uint _beforeSll1 = c.A0;
            // Scales the index to a byte offset: index 3 becomes 12.
            c.A0 = c.A0 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 2, c.A0, _beforeSll1);
            // 0x800EBF64: addu        $a0, $a0, $v0
            uint _beforeAddu2 = c.A0;
            uint _beforeAddu3 = c.V0;
            // For index 3 this gives 0x8016D8FC + 12 = 0x8016D908.
            c.A0 = _beforeAddu2 + _beforeAddu3; if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 2, c.A0, _beforeAddu2, _beforeAddu3);
            // 0x800EBF68: lw          $v0, 0x0($a0)
            ulong _vaLw4 = (ulong)c.A0;
            uint _EAddrLw4 = (uint)_vaLw4;
            // V0 now holds the slot's prior value, and it is still there when the method returns.
            c.V0 = ps.ReadU32(_EAddrLw4); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _EAddrLw4, c.V0);
            // 0x800EBF6C: beq         $a1, $v0, L_800EBF80
            if (c.A1 != c.V0)
            {
                // 0x800EBF70: sw          $a1, 0x0($a0)
                ulong _vaSw5 = (ulong)c.A0;
                uint _EAddrSw5 = (uint)_vaSw5;
                // The store only runs when the new value differs from what was read, so writing
                // the same value twice leaves memory untouched.
                ps.WriteU32(_EAddrSw5, c.A1); if (Pgxp.CpuTracking) PgxpCpu.Sw(5, _EAddrSw5, c.A1);
            }
            // 0x800EBF74: jr          $ra
            // 0x800EBF78: nop
            return;
        }
    }
}
