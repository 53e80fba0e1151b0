/*
 * Gates a per-object setup step on a flag bit, then optionally loads a record and rescales eight
 * words, all through the object pointer held in A3. The entry method reserves a 64-byte stack
 * frame, tests bit 0x00100000 of the word at +96, and acts only while the word at +24 is zero.
 * LoadRecord runs only when the word at +104 is also zero: it copies 383 words from the buffer
 * pointed to by +260 into one of two table slots, chosen by +244, and marks +104. ScaleEntries
 * then multiplies eight words at offset 1368 of that same buffer by a global fixed-point factor,
 * and the entry method sets +24 to 1.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// The caller passes the object pointer in A0; both helpers depend on A3 and on the 64-byte
        /// frame set up here, so they must run only between the two SP adjustments.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014B628(CpuContext c, IMemory m)
        {
            var a = (PSMemory)m;
            ExecutionTrace.Enter(0x8014B628u);

            c.A3 = c.A0;
            // Each step is mirrored to the PGXP tracker when CPU tracking is on, using MIPS
            // register numbers (2 = V0, 3 = V1, 4 = A0, 7 = A3, 29 = SP).
            if (Pgxp.CpuTracking) PgxpCpu.Move(7, 4, c.A3);

            var flagsAddr = c.A3 + 96u;
            c.V0 = a.ReadU32(flagsAddr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, flagsAddr, c.V0);

            c.V1 = 0x00100000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);

            var flags = c.V0;
            var mask = c.V1;
            c.V0 = flags & mask;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 3, c.V0, flags, mask);

            // The frame is reserved before the flag test and released at the end, so SP is
            // balanced on every path; ScaleEntries stores its eight results into this frame.
            var spOnEntry = c.SP;
            c.SP = c.SP - 64u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-64), c.SP, spOnEntry);

            if (c.V0 != 0u)
            {
                var readyAddr = c.A3 + 24u;
                c.V0 = a.ReadU32(readyAddr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, readyAddr, c.V0);

                // A nonzero word at +24 means the work was already done, so later calls skip both
                // helpers while it stays nonzero.
                if (c.V0 == 0u)
                {
                    var loadedAddr = c.A3 + 104u;
                    c.V0 = a.ReadU32(loadedAddr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, loadedAddr, c.V0);

                    if (c.V0 == 0u)
                        LoadRecord(c, a, m);

                    // Scaling runs whether or not LoadRecord ran on this call, so it happens once
                    // per transition of +24 from zero to one.
                    ScaleEntries(c, a);

                    c.V0 = 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, 0u);

                    a.WriteU32(c.A3 + 24u, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A3 + 24u, c.V0);
                }
            }

            var spOnExit = c.SP;
            c.SP = c.SP + 64u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)64, c.SP, spOnExit);
        }

        /// <summary>
        /// Derives a 0/1 slot index from the mode word, stores it at +100, copies 383 words into
        /// that slot of a fixed table, and then sets +104 to 1.
        /// </summary>
        private static void LoadRecord(CpuContext c, PSMemory a, IMemory m)
        {
            var modeAddr = c.A3 + 244u;
            c.V0 = a.ReadU32(modeAddr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, modeAddr, c.V0);

            var storeResult = false;
            if (c.V0 != 0u)
            {
                c.V1 = a.ReadU32(modeAddr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, modeAddr, c.V1);

                c.V0 = 6u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)6, c.V0, 0u);

                // The index becomes 1 only when the mode is nonzero and not 6; a zero mode or a
                // mode of 6 both yield 0.
                storeResult = c.V1 != c.V0;

                c.V0 = 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, 0u);
            }

            var counterAddr = c.A3 + 100u;
            if (storeResult)
            {
                a.WriteU32(counterAddr, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, counterAddr, c.V0);
            }
            else
            {
                a.WriteU32(counterAddr, 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, counterAddr, 0u);
            }

            // The index is read back from memory rather than taken from storeResult, and it drives
            // the offset computed below.
            c.V0 = a.ReadU32(counterAddr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, counterAddr, c.V0);

            var sourceAddr = c.A3 + 260u;
            c.A0 = a.ReadU32(sourceAddr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, sourceAddr, c.A0);

            c.A1 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);

            // A2 is the word count for the copy loop; A1 is the count of trailing bytes copied
            // after it.
            c.A2 = 383u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)383, c.A2, 0u);

            // The shifts and adds compute index × 1532, which is 383 words × 4 bytes; for index 1
            // this gives 1 → 2 → 3 → 384 → 383 → 1532, so slot 1 begins right after slot 0's 383
            // words.
            var index = c.V0;
            c.V1 = c.V0 << 1;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 2, 1, c.V1, index);

            var doubled = c.V1;
            var single = c.V0;
            c.V1 = doubled + single;
            if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, doubled, single);

            var tripled = c.V1;
            c.V1 = c.V1 << 7;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 7, c.V1, tripled);

            var minuend = c.V1;
            var subtrahend = c.V0;
            c.V1 = minuend - subtrahend;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, minuend, subtrahend);

            var unshifted = c.V1;
            c.V1 = c.V1 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, unshifted);

            c.V0 = 0x80190000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);

            var baseHigh = c.V0;
            // The upper half minus 18064 forms the table base, 0x8018B970, the same way a
            // lui/addiu pair would.
            c.V0 = c.V0 - 18064u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)-18064, c.V0, baseHigh);

            var offset = c.V1;
            var tableBase = c.V0;
            c.V1 = offset + tableBase;
            if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, offset, tableBase);

            while (true)
            {
                ExecutionTrace.Block(0x8014B6C0u);
                // Interrupts are polled on each iteration, so the long copy leaves room for
                // pending interrupt work.
                Interrupts.Poll(c, m);

                var wordSource = c.A0;
                c.V0 = a.ReadU32(wordSource);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, wordSource, c.V0);

                var sourceBefore = c.A0;
                c.A0 = c.A0 + 4u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)4, c.A0, sourceBefore);

                var countBefore = c.A2;
                c.A2 = c.A2 - 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, unchecked((short)-1), c.A2, countBefore);

                a.WriteU32(c.V1, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1, c.V0);

                // The count is decremented before the store and tested after it, so exactly 383
                // words are copied and V1 is left on the last word written.
                if (c.A2 == 0u) break;

                var targetBefore = c.V1;
                c.V1 = c.V1 + 4u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)4, c.V1, targetBefore);
            }

            var wordTargetEnd = c.V1;
            // This step moves V1 one word past the copied block, the place where the byte copy
            // continues.
            c.V1 = c.V1 + 4u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)4, c.V1, wordTargetEnd);

            if (c.A1 == 0u)
            {
                c.V0 = 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, 0u);
            }
            else
            {
                c.V0 = 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, 0u);

                // Copies A1 bytes one at a time from where the word copy stopped, using the same
                // decrement-then-test pattern as the word loop.
                while (true)
                {
                    ExecutionTrace.Block(0x8014B6E0u);
                    Interrupts.Poll(c, m);

                    c.V0 = a.ReadU8(c.A0);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);

                    var byteSourceBefore = c.A0;
                    c.A0 = c.A0 + 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)1, c.A0, byteSourceBefore);

                    var byteCountBefore = c.A1;
                    c.A1 = c.A1 - 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)-1), c.A1, byteCountBefore);

                    a.WriteU8(c.V1, (byte)c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V1, c.V0);

                    if (c.A1 == 0u) break;

                    var byteTargetBefore = c.V1;
                    c.V1 = c.V1 + 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)1, c.V1, byteTargetBefore);
                }

                var byteTargetEnd = c.V1;
                c.V1 = c.V1 + 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)1, c.V1, byteTargetEnd);

                c.V0 = 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, 0u);
            }

            // Both branches leave V0 at 1, so +104 is set to 1 and later calls skip LoadRecord.
            a.WriteU32(c.A3 + 104u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A3 + 104u, c.V0);
        }

        /// <summary>
        /// Rescales eight consecutive signed words at offset 1368 of the +260 buffer in place,
        /// keeping each result in T0–T7 and in the caller's stack frame.
        /// </summary>
        private static void ScaleEntries(CpuContext c, PSMemory a)
        {
            var tableAddr = c.A3 + 260u;
            c.V1 = a.ReadU32(tableAddr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, tableAddr, c.V1);

            for (var i = 0; i < 8; i++)
            {
                c.V0 = 0x801D0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);

                // The factor address resolves to 0x801CB92C, and the factor is reloaded on every
                // pass rather than kept from the first one.
                var factorAddr = c.V0 - 18132u;
                c.V0 = a.ReadU32(factorAddr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, factorAddr, c.V0);

                var entryAddr = c.V1 + 1368u + (uint)(i * 4);
                if (i == 0)
                {
                    // Only the first entry is read here; each later entry is read at the end of
                    // the previous pass.
                    c.A0 = a.ReadU32(entryAddr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, entryAddr, c.A0);
                }

                var value = c.A0;
                var factor = c.V0;
                // The multiply is signed 32×32 into 64 bits, split into HI and LO as the MIPS mult
                // instruction does.
                long product = (long)(int)value * (long)(int)factor;
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 2, c.HI, c.LO, value, factor, true);

                byte reg = (byte)(8 + i);

                var low = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(reg, low, c.LO);

                c.T9 = c.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);

                // Combining HI << 18 with LO >> 14 yields bits 14–45 of the product, which is
                // (value × factor) >> 14; for example, 8192 × 16384 gives 134217728, and shifting
                // it right by 14 returns 8192.
                var shifted = low >> 14;
                if (Pgxp.CpuTracking) PgxpCpu.Srl(reg, reg, 14, shifted, low);

                var high = c.T9;
                c.T9 = c.T9 << 18;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, high);

                var result = c.T9 | shifted;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(reg, 25, reg, result, c.T9, shifted);
                SetTempRegister(c, i, result);

                c.V0 = result;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, reg, c.V0);

                // Results go to SP + 0, 8, …, 56, each within the 64-byte frame reserved by the
                // caller.
                var stackAddr = c.SP + (uint)(i * 8);
                a.WriteU32(stackAddr, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, stackAddr, c.V0);

                if (i < 7)
                {
                    // The next entry is fetched before the current one is overwritten, keeping the
                    // load-then-store order of the original sequence.
                    var nextAddr = entryAddr + 4u;
                    c.A0 = a.ReadU32(nextAddr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, nextAddr, c.A0);
                }

                a.WriteU32(entryAddr, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, entryAddr, c.V0);
            }
        }

        /// <summary>
        /// Indices 0–6 map to T0–T6; any other index, including 7, writes T7.
        /// </summary>
        private static void SetTempRegister(CpuContext c, int index, uint value)
        {
            switch (index)
            {
                case 0: c.T0 = value; break;
                case 1: c.T1 = value; break;
                case 2: c.T2 = value; break;
                case 3: c.T3 = value; break;
                case 4: c.T4 = value; break;
                case 5: c.T5 = value; break;
                case 6: c.T6 = value; break;
                default: c.T7 = value; break;
            }
        }
    }
}
