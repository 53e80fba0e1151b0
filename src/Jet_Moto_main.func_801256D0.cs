/*
 * Two routines work on fixed-size records in RAM reached through PSMemory. Each group of
 * statements performs one MIPS-style register operation on CpuContext. When Pgxp.CpuTracking is
 * on, each group also reports that operation to PgxpCpu, using MIPS register numbers (1 at, 2 v0,
 * 3 v1, 4 a0, 5 a1, 6 a2) and the values involved. Both routines find a record at A0 plus 940
 * times A1, then index a second table in 892-byte steps. func_801256D0 stores A2 twice and loads
 * one word; func_8012572C steps a three-state counter on the rising edge of a flag bit.
 */
using System.Runtime.CompilerServices;
using Recompiled;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Stores A2 into the words at A0 + 940*A1 + 0xF2B0 and A0 + 940*A1 + 0xF2B4. It then loads
        /// the word at A0 + 892*A2 + 0x2B84 into V0, the MIPS return register, and leaves A0
        /// holding A0 + 892*A2. Example: with A1 = 2 and A2 = 1, both stores land 1880 bytes past
        /// A0 + 0xF2B0, and the load reads A0 + 892 + 0x2B84.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801256D0(CpuContext ctx, IMemory mem)
        {
            // The cast requires mem to be a PSMemory; any other IMemory makes it throw
            // InvalidCastException.
            var ram = (PSMemory)mem;
            ExecutionTrace.Enter(0x801256D0);
            // ra and the numbered t0/ra locals copy source registers before each write, so the
            // tracking call gets the operand values rather than the updated result.
            uint ra;
            ra = ctx.A1;
            // The shift/subtract chain builds 940*A1 in steps: 16x, 15x, 60x, 59x, 236x, 235x,
            // then 940x. With A1 = 3, V0 ends as 2820.
            ctx.V0 = ctx.A1 << 4;
            // Tracking arguments are the destination register, the source register or registers,
            // any immediate or shift amount, the result, and then the source values.
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 5, 4, ctx.V0, ra);
            uint t0;
            uint ra_1;
            t0 = ctx.V0;
            ra_1 = ctx.A1;
            ctx.V0 = ctx.V0 - ctx.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 5, ctx.V0, t0, ra_1);
            uint t0_1;
            t0_1 = ctx.V0;
            ctx.V0 = ctx.V0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, ctx.V0, t0_1);
            uint t0_2;
            uint ra_2;
            t0_2 = ctx.V0;
            ra_2 = ctx.A1;
            ctx.V0 = ctx.V0 - ctx.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 5, ctx.V0, t0_2, ra_2);
            uint t0_3;
            t0_3 = ctx.V0;
            ctx.V0 = ctx.V0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, ctx.V0, t0_3);
            uint t0_4;
            uint ra_3;
            t0_4 = ctx.V0;
            ra_3 = ctx.A1;
            ctx.V0 = ctx.V0 - ctx.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 5, ctx.V0, t0_4, ra_3);
            uint t0_5;
            t0_5 = ctx.V0;
            ctx.V0 = ctx.V0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, ctx.V0, t0_5);
            uint a0;
            uint t0_6;
            a0 = ctx.A0;
            t0_6 = ctx.V0;
            ctx.V0 = ctx.A0 + ctx.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 4, 2, ctx.V0, a0, t0_6);
            // At gets 0x10000 and is added to the record address. Together with the negative
            // displacement below, the store lands at V0 + 0xF2B0, an offset too large for one
            // signed 16-bit displacement.
            ctx.At = 0x10000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, ctx.At);
            uint t0_7;
            uint at;
            t0_7 = ctx.V0;
            at = ctx.At;
            ctx.At = ctx.V0 + ctx.At;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 2, 1, ctx.At, t0_7, at);
            ram.WriteU32((ctx.At - 0xD50), ctx.A2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(6, (ctx.At - 0xD50), ctx.A2);
            // At is rebuilt rather than reused. The second store targets V0 + 0xF2B4, the word
            // after the first, and writes the same A2.
            ctx.At = 0x10000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, ctx.At);
            uint t0_8;
            uint at_1;
            t0_8 = ctx.V0;
            at_1 = ctx.At;
            ctx.At = ctx.V0 + ctx.At;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 2, 1, ctx.At, t0_8, at_1);
            ram.WriteU32((ctx.At - 0xD4C), ctx.A2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(6, (ctx.At - 0xD4C), ctx.A2);
            uint t0_9;
            t0_9 = ctx.A2;
            // A second chain builds 892*A2 in steps: 8x, 7x, 224x, 223x, then 892x. A2 = 2 gives
            // 1784.
            ctx.V0 = ctx.A2 << 3;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 6, 3, ctx.V0, t0_9);
            uint t0_10;
            uint ra_4;
            t0_10 = ctx.V0;
            ra_4 = ctx.A2;
            ctx.V0 = ctx.V0 - ctx.A2;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 6, ctx.V0, t0_10, ra_4);
            uint t0_11;
            t0_11 = ctx.V0;
            ctx.V0 = ctx.V0 << 5;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 5, ctx.V0, t0_11);
            uint t0_12;
            uint ra_5;
            t0_12 = ctx.V0;
            ra_5 = ctx.A2;
            ctx.V0 = ctx.V0 - ctx.A2;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 6, ctx.V0, t0_12, ra_5);
            uint t0_13;
            t0_13 = ctx.V0;
            ctx.V0 = ctx.V0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, ctx.V0, t0_13);
            uint a0_1;
            uint t0_14;
            a0_1 = ctx.A0;
            t0_14 = ctx.V0;
            // A0 itself is overwritten with the advanced pointer, not a temporary, so its incoming
            // value is lost from here on.
            ctx.A0 = ctx.A0 + ctx.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 2, ctx.A0, a0_1, t0_14);
            uint addr;
            addr = ctx.A0 + 0x2B84;
            ctx.V0 = ram.ReadU32((addr));
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, ctx.V0);
        }
        /// <summary>
        /// Puts the record pointer P = A0 + 940*A1 + 0xEF50 into A1 and reads an index from P +
        /// 0x33C. It then tests bit 16 of the word at A0 + 892*index + 0x290C + 0x280. The word at
        /// P + 0x39C holds the bit's previous state. Only when the bit is set and that word is 0
        /// does the counter at P + 0xC step 0→2→1→0, so holding the bit set steps it once. Counter
        /// values other than 0, 1 and 2 stay unchanged. A0, A1, V0 and V1 are all overwritten.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8012572C(CpuContext ctx, IMemory mem)
        {
            var ram = (PSMemory)mem;
            ExecutionTrace.Enter(0x8012572C);
            uint ra;
            ra = ctx.A1;
            // This is the same 940*A1 chain as in func_801256D0; A1 = 1 gives 940.
            ctx.V0 = ctx.A1 << 4;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 5, 4, ctx.V0, ra);
            uint t0;
            uint ra_1;
            t0 = ctx.V0;
            ra_1 = ctx.A1;
            ctx.V0 = ctx.V0 - ctx.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 5, ctx.V0, t0, ra_1);
            uint t0_1;
            t0_1 = ctx.V0;
            ctx.V0 = ctx.V0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, ctx.V0, t0_1);
            uint t0_2;
            uint ra_2;
            t0_2 = ctx.V0;
            ra_2 = ctx.A1;
            ctx.V0 = ctx.V0 - ctx.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 5, ctx.V0, t0_2, ra_2);
            uint t0_3;
            t0_3 = ctx.V0;
            ctx.V0 = ctx.V0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, ctx.V0, t0_3);
            uint t0_4;
            uint ra_3;
            t0_4 = ctx.V0;
            ra_3 = ctx.A1;
            ctx.V0 = ctx.V0 - ctx.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 5, ctx.V0, t0_4, ra_3);
            uint t0_5;
            t0_5 = ctx.V0;
            ctx.V0 = ctx.V0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, ctx.V0, t0_5);
            // Ori from register 0 zero-extends the 16-bit immediate, so 0xEF50 is added as a
            // positive offset.
            ctx.V1 = 0xEF50;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, unchecked((ushort)0xEF50), ctx.V1, 0x00000000);
            uint t0_6;
            uint v1;
            t0_6 = ctx.V0;
            v1 = ctx.V1;
            ctx.V0 = ctx.V0 + ctx.V1;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, ctx.V0, t0_6, v1);
            uint a0;
            uint v0;
            a0 = ctx.A0;
            v0 = ctx.V0;
            // A1 now holds P and stays the base for every later access, including the writes in
            // both branches.
            ctx.A1 = ctx.A0 + ctx.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Add(5, 4, 2, ctx.A1, a0, v0);
            uint addr;
            addr = ctx.A1 + 0x33C;
            // V1 is the index into the second table.
            ctx.V1 = ram.ReadU32((addr));
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, ctx.V1);
            uint t0_7;
            t0_7 = ctx.V1;
            // This builds 892*V1 (8x, 7x, 224x, 223x, 892x), and 0x290C is added after it. Index 1
            // gives 892 + 0x290C.
            ctx.V0 = ctx.V1 << 3;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 3, ctx.V0, t0_7);
            uint t0_8;
            uint v1_1;
            t0_8 = ctx.V0;
            v1_1 = ctx.V1;
            ctx.V0 = ctx.V0 - ctx.V1;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, ctx.V0, t0_8, v1_1);
            uint t0_9;
            t0_9 = ctx.V0;
            ctx.V0 = ctx.V0 << 5;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 5, ctx.V0, t0_9);
            uint t0_10;
            uint v1_2;
            t0_10 = ctx.V0;
            v1_2 = ctx.V1;
            ctx.V0 = ctx.V0 - ctx.V1;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, ctx.V0, t0_10, v1_2);
            uint t0_11;
            t0_11 = ctx.V0;
            ctx.V0 = ctx.V0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, ctx.V0, t0_11);
            uint t0_12;
            t0_12 = ctx.V0;
            ctx.V0 = ctx.V0 + 0x290C;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)0x290C), ctx.V0, t0_12);
            uint a0_1;
            uint v0_1;
            a0_1 = ctx.A0;
            v0_1 = ctx.V0;
            ctx.A0 = ctx.A0 + ctx.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 2, ctx.A0, a0_1, v0_1);
            uint addr_1;
            addr_1 = ctx.A0 + 0x280;
            ctx.V0 = ram.ReadU32((addr_1));
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_1, ctx.V0);
            uint t0_13;
            t0_13 = ctx.V0;
            // Shifting right by 16 and masking with 1 isolates bit 16. A word of 0x00010000 passes
            // and 0x0000FFFF does not.
            ctx.V0 = ctx.V0 >> 16;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 16, ctx.V0, t0_13);
            uint t0_14;
            t0_14 = ctx.V0;
            ctx.V0 = ctx.V0 & 1;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, unchecked((ushort)1), ctx.V0, t0_14);
            // Bit set: the counter steps only on a rising edge, and the state at P + 0x39C is then
            // marked 1.
            if (ctx.V0 != 0)
            {
                uint addr_2;
                addr_2 = ctx.A1 + 0x39C;
                ctx.V0 = ram.ReadU32((addr_2));
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_2, ctx.V0);
                // A previous state of 0 means the bit has just become set, so the counter is
                // stepped.
                if (ctx.V0 == 0)
                {
                    uint addr_3;
                    addr_3 = ctx.A1 + 0xC;
                    ctx.V1 = ram.ReadU32((addr_3));
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr_3, ctx.V1);
                    ctx.A0 = 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, unchecked((ushort)1), ctx.A0, 0x00000000);
                    uint v1_3;
                    v1_3 = ctx.V1;
                    // The compare is signed, so negative counters also take the middle branch; not
                    // being 0, they are left alone.
                    ctx.V0 = (uint)((int)ctx.V1 < 2 ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, unchecked((short)2), ctx.V0, v1_3);
                    // A counter of 1 becomes 0.
                    if (ctx.V1 == ctx.A0)
                    {
                        ram.WriteU32((ctx.A1 + 0xC), 0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (ctx.A1 + 0xC), 0x00000000);
                    }
                    else if (ctx.V0 != 0)
                    {
                        ctx.V0 = 2;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)2), ctx.V0, 0x00000000);
                        // A counter of 0 becomes 2.
                        if (ctx.V1 == 0)
                        {
                            ram.WriteU32((ctx.A1 + 0xC), ctx.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (ctx.A1 + 0xC), ctx.V0);
                        }
                    }
                    else
                    {
                        ctx.V0 = 2;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)2), ctx.V0, 0x00000000);
                        // A counter of 2 becomes 1, written from A0, which was set to 1 above; V0
                        // is also set to 1.
                        if (ctx.V1 == ctx.V0)
                        {
                            ctx.V0 = 1;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)1), ctx.V0, 0x00000000);
                            ram.WriteU32((ctx.A1 + 0xC), ctx.A0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(4, (ctx.A1 + 0xC), ctx.A0);
                        }
                    }
                }
                // This runs whether or not the counter stepped, so a bit still set on the next
                // call finds 1 and skips the step.
                ctx.V0 = 1;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)1), ctx.V0, 0x00000000);
                ram.WriteU32((ctx.A1 + 0x39C), ctx.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (ctx.A1 + 0x39C), ctx.V0);
            }
            else
            {
                // A clear bit resets the previous state, so the next time the bit is set the
                // counter steps again.
                ram.WriteU32((ctx.A1 + 0x39C), 0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (ctx.A1 + 0x39C), 0x00000000);
            }
        }
    }
}
