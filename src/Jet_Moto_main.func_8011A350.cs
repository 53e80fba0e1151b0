/*
 * Folds signed values stored at the address in A0 into the range -2048 to 2047 by adding or
 * subtracting 4096. Depending on the entry point, it handles three 32-bit words, three 16-bit
 * halves or one word. Each entry point runs a helper per field offset. The helpers work step by
 * step through V0, mirror each step to Pgxp when CPU tracking is on, and poll interrupts on every
 * loop pass, so V0 is overwritten on return.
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
        public static void func_8011A350(CpuContext c, IMemory m)
        {
            // The cast throws if m is not a PSMemory.
            var ps = (PSMemory)(object)m;
            ExecutionTrace.Enter(0x8011A350u);
            // Each field gets its own pair of trace block addresses, one for its subtract loop and
            // one for its add loop.
            WrapWord(c, m, ps, 0x0u, 0x8011A358u, 0x8011A384u);
            WrapWord(c, m, ps, 0x4u, 0x8011A3B0u, 0x8011A3DCu);
            WrapWord(c, m, ps, 0x8u, 0x8011A408u, 0x8011A434u);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8011A460(CpuContext c, IMemory m)
        {
            var ps = (PSMemory)(object)m;
            ExecutionTrace.Enter(0x8011A460u);
            WrapHalf(c, m, ps, 0x0u, 0x8011A468u, 0x8011A49Cu);
            WrapHalf(c, m, ps, 0x2u, 0x8011A4D0u, 0x8011A504u);
            WrapHalf(c, m, ps, 0x4u, 0x8011A538u, 0x8011A56Cu);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8011A5A0(CpuContext c, IMemory m)
        {
            var ps = (PSMemory)(object)m;
            ExecutionTrace.Enter(0x8011A5A0u);
            WrapWord(c, m, ps, 0x0u, 0x8011A5A8u, 0x8011A5D4u);
        }

        /// <summary>
        /// Subtracts 4096 while the word is at least 2048, then adds 4096 while it is below -2048.
        /// For example, 5000 becomes 904 in one pass and -9000 becomes -808 in two. After the first
        /// loop the value is already at least -2048, so at most one loop ever runs.
        /// </summary>
        private static void WrapWord(CpuContext c, IMemory m, PSMemory ps, uint offset, uint lowerBlock, uint raiseBlock)
        {
            while (!WordLessThan(c, ps, offset, 2048))
            {
                ExecutionTrace.Block(lowerBlock);
                Interrupts.Poll(c, m);
                AddToWord(c, ps, offset, -4096);
            }
            while (WordLessThan(c, ps, offset, -2048))
            {
                ExecutionTrace.Block(raiseBlock);
                Interrupts.Poll(c, m);
                AddToWord(c, ps, offset, 4096);
            }
        }

        private static bool WordLessThan(CpuContext c, PSMemory ps, uint offset, short limit)
        {
            uint address = c.A0 + offset;
            c.V0 = ps.ReadU32(address);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, address, c.V0); }
            uint value = c.V0;
            // The cast to int makes the comparison signed, so 0xFFFFF000 counts as -4096.
            c.V0 = (uint)((int)c.V0 < limit ? 1 : 0);
            if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 2, limit, c.V0, value); }
            return c.V0 != 0u;
        }

        private static void AddToWord(CpuContext c, PSMemory ps, uint offset, short delta)
        {
            uint address = c.A0 + offset;
            c.V0 = ps.ReadU32(address);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, address, c.V0); }
            uint value = c.V0;
            // Unchecked addition wraps modulo 2^32, so a delta of -4096 is added as 0xFFFFF000.
            c.V0 = unchecked(c.V0 + (uint)delta);
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, delta, c.V0, value); }
            ps.WriteU32(address, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, address, c.V0); }
        }

        private static void WrapHalf(CpuContext c, IMemory m, PSMemory ps, uint offset, uint lowerBlock, uint raiseBlock)
        {
            while (!HalfLessThan(c, ps, offset, 2048))
            {
                ExecutionTrace.Block(lowerBlock);
                Interrupts.Poll(c, m);
                AddToHalf(c, ps, offset, -4096);
            }
            while (HalfLessThan(c, ps, offset, -2048))
            {
                ExecutionTrace.Block(raiseBlock);
                Interrupts.Poll(c, m);
                AddToHalf(c, ps, offset, 4096);
            }
        }

        private static bool HalfLessThan(CpuContext c, PSMemory ps, uint offset, short limit)
        {
            uint address = c.A0 + offset;
            c.V0 = ps.ReadU16(address);
            if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, address, c.V0); }
            uint loaded = c.V0;
            // The left shift followed by an arithmetic right shift sign-extends the zero-extended
            // halfword, so 0xF000 is compared as -4096.
            c.V0 = c.V0 << 16;
            if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 16, c.V0, loaded); }
            uint shifted = c.V0;
            c.V0 = (uint)((int)c.V0 >> 16);
            if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 16, c.V0, shifted); }
            uint value = c.V0;
            c.V0 = (uint)((int)c.V0 < limit ? 1 : 0);
            if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 2, limit, c.V0, value); }
            return c.V0 != 0u;
        }

        private static void AddToHalf(CpuContext c, PSMemory ps, uint offset, short delta)
        {
            uint address = c.A0 + offset;
            c.V0 = ps.ReadU16(address);
            if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, address, c.V0); }
            uint value = c.V0;
            // The sum uses the zero-extended value, but only its low 16 bits are stored, so 0xF000
            // plus 4096 writes 0.
            c.V0 = unchecked(c.V0 + (uint)delta);
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, delta, c.V0, value); }
            ps.WriteU16(address, (ushort)c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, address, c.V0); }
        }
    }
}
