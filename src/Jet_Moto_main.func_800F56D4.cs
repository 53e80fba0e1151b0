/*
 * Computes two 16-bit levels for every entry in a table of 52-byte records whose three key
 * halfwords match the caller's arguments. It writes each pair into a 16-byte output record, sets
 * the low two bits of that entry's flag byte, and returns the number of matching entries in V0.
 * First it calls SpuVmVSetUp with the sign-extended low halves of A1 and A2 and stores A0's low
 * halfword in a global. It then walks indices from 0 up to a byte-sized global count. Each level
 * starts from a record field and is scaled in turn by a ratio to A3, by several table bytes, by
 * two fields of a 172-byte block chosen by A0, and by three 0–127 bytes split at 64, and is
 * finally squared and divided by 16383. All state passes through ctx registers and emulated RAM,
 * and every register step is mirrored to PgxpCpu while Pgxp.CpuTracking is set.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        /// <summary>
        /// NoInlining stops the JIT from folding this large body into its callers, so it always
        /// runs in its own .NET frame.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800F56D4(CpuContext ctx, IMemory memory) {
            var ram = (PSMemory)memory;
            // Reports entry under this routine's address. The loop head reports itself separately
            // through ExecutionTrace.Block.
            ExecutionTrace.Enter(0x800F56D4u);
            // tmp and the lowercase locals hold an operand's value from before its register is
            // overwritten, so each Pgxp mirror call gets the inputs the step actually used. prod
            // holds the full signed 64-bit product, which is then split into HI and LO.
            uint tmp;
            uint t0;
            uint v0;
            uint v1;
            uint a1;
            uint a3;
            long prod;
            // The stack pointer from entry is kept only so the Pgxp record of the frame allocation
            // can see both the old and the new value.
            uint sp = ctx.SP;
            // Allocates a 64-byte frame. RA goes at offset 56 and S7 down to S0 at offsets 52 down
            // to 24, and the epilogue reads them back from the same offsets, so both lists must be
            // changed together.
            ctx.SP = ctx.SP - 64u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -64, ctx.SP, sp);
            ram.WriteU32(ctx.SP + 56, ctx.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, ctx.SP + 56, ctx.RA);
            ram.WriteU32(ctx.SP + 52, ctx.S7);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(23, ctx.SP + 52, ctx.S7);
            ram.WriteU32(ctx.SP + 48, ctx.S6);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(22, ctx.SP + 48, ctx.S6);
            ram.WriteU32(ctx.SP + 44, ctx.S5);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(21, ctx.SP + 44, ctx.S5);
            ram.WriteU32(ctx.SP + 40, ctx.S4);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, ctx.SP + 40, ctx.S4);
            ram.WriteU32(ctx.SP + 36, ctx.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, ctx.SP + 36, ctx.S3);
            ram.WriteU32(ctx.SP + 32, ctx.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, ctx.SP + 32, ctx.S2);
            ram.WriteU32(ctx.SP + 28, ctx.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, ctx.SP + 28, ctx.S1);
            ram.WriteU32(ctx.SP + 24, ctx.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, ctx.SP + 24, ctx.S0);
            // The next steps compute 43 times the high byte of A0's low halfword. (A0<<16)>>24
            // isolates bits 8–15 as x, then 2x+x=3x, <<2 gives 12x, minus x gives 11x, <<2 gives
            // 44x, and minus x gives 43x. For example, A0=0x0203 gives x=2 and 86.
            tmp = ctx.A0;
            ctx.T0 = ctx.A0 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(8, 4, 16, ctx.T0, tmp);
            tmp = ctx.T0;
            ctx.V1 = ctx.T0 >> 24;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 8, 24, ctx.V1, tmp);
            tmp = ctx.V1;
            ctx.V0 = ctx.V1 << 1;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 1, ctx.V0, tmp);
            tmp = ctx.V0;
            t0 = ctx.V1;
            ctx.V0 = tmp + t0;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, ctx.V0, tmp, t0);
            tmp = ctx.V0;
            ctx.V0 = ctx.V0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, ctx.V0, tmp);
            tmp = ctx.V0;
            a1 = ctx.V1;
            ctx.V0 = tmp - a1;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, ctx.V0, tmp, a1);
            tmp = ctx.V0;
            ctx.V0 = ctx.V0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, ctx.V0, tmp);
            tmp = ctx.V0;
            a3 = ctx.V1;
            ctx.V0 = tmp - a3;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, ctx.V0, tmp, a3);
            // A0, A1 and A3 are copied into S0, S7 and S4 because those registers survive the
            // SpuVmVSetUp call, while the A registers are reused below as call arguments.
            ctx.S0 = ctx.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, ctx.S0);
            ctx.S7 = ctx.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(23, 5, ctx.S7);
            ctx.S4 = ctx.A3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(20, 7, ctx.S4);
            // The low byte of A0 times 4 is the byte offset of a 32-bit word in the table at
            // 2149515264 + 7268. For example, low byte 3 selects offset 12.
            tmp = ctx.A0;
            ctx.A0 = ctx.A0 & 255;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(4, 4, 255, ctx.A0, tmp);
            tmp = ctx.A0;
            ctx.A0 = ctx.A0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 2, ctx.A0, tmp);
            tmp = ctx.T0;
            // T0 still holds A0<<16, so an arithmetic shift by 16 gives A0's low halfword
            // sign-extended into S2. For example, 0xFFFF becomes -1. This is the first key the
            // loop matches against.
            ctx.S2 = (uint)((int)ctx.T0 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(18, 8, 16, ctx.S2, tmp);
            tmp = ctx.V0;
            // Multiplies 43x by 4 to give 172x, the offset of block x in 172-byte strides. With
            // x=2 that is 344.
            ctx.V0 = ctx.V0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, ctx.V0, tmp);
            tmp = ctx.A1;
            ctx.A1 = ctx.A1 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 16, ctx.A1, tmp);
            ctx.At = 2149515264u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, ctx.At);
            tmp = ctx.At;
            ctx.At = ctx.At + 7268u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, 7268, ctx.At, tmp);
            tmp = ctx.At;
            t0 = ctx.A0;
            ctx.At = tmp + t0;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, ctx.At, tmp, t0);
            uint addr = ctx.At;
            ctx.V1 = ram.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, ctx.V1);
            tmp = ctx.A2;
            ctx.A2 = ctx.A2 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(6, 6, 16, ctx.A2, tmp);
            tmp = ctx.A2;
            // S1 becomes A2's low halfword, sign-extended. It is the second key and is also passed
            // to the call as its A1.
            ctx.S1 = (uint)((int)ctx.A2 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(17, 6, 16, ctx.S1, tmp);
            tmp = ctx.A1;
            ctx.A0 = (uint)((int)ctx.A1 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 5, 16, ctx.A0, tmp);
            uint addr1 = ctx.SP + 80;
            ctx.S6 = ram.ReadU16(addr1);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(22, addr1, ctx.S6);
            ctx.A1 = ctx.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, ctx.A1);
            tmp = ctx.V0;
            v0 = ctx.V1;
            // S3 is computed before the call because it lives in a callee-saved register and is
            // needed at every match.
            ctx.S3 = tmp + v0;
            if (Pgxp.CpuTracking) PgxpCpu.Add(19, 2, 3, ctx.S3, tmp, v0);
            // Loads RA with the return address the emulated call would leave there, so code
            // reached through SpuVmVSetUp sees the same RA value.
            ctx.RA = 0x800F5768u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
            // Receives A0 = sign-extended low half of the second argument and A1 = sign-extended
            // low half of the third. Everything this routine needs afterwards is held in S0 to S7.
            SpuVmVSetUp(ctx, memory);
            ctx.V0 = 2149515264u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, ctx.V0);
            // Reads the loop count as an unsigned byte. The same byte is read again at the bottom
            // of each iteration, so a change made during the loop takes effect at the next test.
            ctx.V0 = ram.ReadU8(ctx.V0 - 24472u);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            // S5 counts matching entries and is copied into V0 as the return value.
            ctx.S5 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(21, 0, ctx.S5);
            ctx.At = 2149515264u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, ctx.At);
            // Stores the low 16 bits of the original A0, kept in S0, into a global halfword. This
            // happens even when the count is zero.
            ram.WriteU16(ctx.At - 24386u, (ushort)ctx.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(16, ctx.At - 24386u, ctx.S0);
            tmp = ctx.S5;
            a3 = ctx.V0;
            // Tests 0 < count as unsigned. When the count is zero the loop is skipped, T3 is
            // cleared and the routine returns 0.
            ctx.V0 = (tmp < a3) ? 1u : 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 21, 2, ctx.V0, tmp, a3);
            if (ctx.V0 == 0) {
                ctx.T3 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(11, 0, ctx.T3);
            } else {
                ctx.T3 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(11, 0, ctx.T3);
                // Sets up the loop's fixed values. T0 is the first key, A3 is the fourth
                // argument's low half zero-extended, A2 is the second key, and T5=127, T4=63 and
                // T6=16129 serve as divisors.
                ctx.T0 = ctx.S2;
                if (Pgxp.CpuTracking) PgxpCpu.Move(8, 18, ctx.T0);
                tmp = ctx.S4;
                ctx.A3 = ctx.S4 & 65535u;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(7, 20, 65535, ctx.A3, tmp);
                tmp = 0u;
                // 16129 is 127*127. Dividing by it removes the scale of two factors that are each
                // at most 127.
                ctx.T6 = 16129u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(14, 0, 16129, ctx.T6, tmp);
                ctx.A2 = ctx.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 17, ctx.A2);
                tmp = ctx.A2;
                // T7 = second key * 16, the byte offset of a 16-byte entry in the table reached
                // through the word at 2149515264-24872. For example, key 5 gives offset 80.
                ctx.T7 = ctx.A2 << 4;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(15, 6, 4, ctx.T7, tmp);
                tmp = 0u;
                ctx.T5 = 127u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(13, 0, 127, ctx.T5, tmp);
                tmp = 0u;
                ctx.T4 = 63u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(12, 0, 63, ctx.T4, tmp);
                ctx.S0 = 2149384192u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(16, ctx.S0);
                tmp = ctx.S0;
                ctx.S0 = ctx.S0 + 10496u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 10496, ctx.S0, tmp);
                tmp = ctx.S0;
                ctx.S1 = ctx.S0 + 2u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 16, 2, ctx.S1, tmp);
                tmp = ctx.T3;
                // T3 is the loop index i. Every use takes only its low byte, and V0 carries that
                // byte into the body.
                ctx.V0 = ctx.T3 & 255u;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 11, 255, ctx.V0, tmp);
                while (true) {
                    ExecutionTrace.Block(0x800F57B4u);
                    // Services pending emulated interrupts once per iteration, before any entry is
                    // read.
                    Interrupts.Poll(ctx, memory);
                    tmp = ctx.V0;
                    // Builds A0 = 52*i: 2i+i=3i, <<2 gives 12i, +i gives 13i, and <<2 gives 52i.
                    // For example, i=3 gives 156. The entries start at 2149384192+10912, so the
                    // loads at +10918, +10922, +10926, +10912, +10924 and +10920 read fields 6,
                    // 10, 14, 0, 12 and 8.
                    ctx.V1 = ctx.V0 << 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 2, 1, ctx.V1, tmp);
                    tmp = ctx.V1;
                    t0 = ctx.V0;
                    ctx.V1 = tmp + t0;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, ctx.V1, tmp, t0);
                    tmp = ctx.V1;
                    ctx.V1 = ctx.V1 << 2;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, ctx.V1, tmp);
                    tmp = ctx.V1;
                    t0 = ctx.V0;
                    ctx.V1 = tmp + t0;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, ctx.V1, tmp, t0);
                    tmp = ctx.V1;
                    ctx.A0 = ctx.V1 << 2;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 3, 2, ctx.A0, tmp);
                    ctx.At = 2149384192u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, ctx.At);
                    tmp = ctx.At;
                    ctx.At = ctx.At + 10918u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, 10918, ctx.At, tmp);
                    tmp = ctx.At;
                    t0 = ctx.A0;
                    ctx.At = tmp + t0;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, ctx.At, tmp, t0);
                    uint addr2 = ctx.At;
                    // Field 6 is sign-extended and compared with the first key, which was extended
                    // the same way, so equal 16-bit patterns always match.
                    ctx.V0 = (uint)(short)ram.ReadU16(addr2);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr2, ctx.V0);
                    // Any key mismatch skips straight to the loop tail. The entry then gets no
                    // output, no flag bits and no count.
                    if (ctx.V0 == ctx.T0) {
                        ctx.At = 2149384192u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, ctx.At);
                        tmp = ctx.At;
                        ctx.At = ctx.At + 10922u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, 10922, ctx.At, tmp);
                        tmp = ctx.At;
                        t0 = ctx.A0;
                        ctx.At = tmp + t0;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, ctx.At, tmp, t0);
                        uint addr3 = ctx.At;
                        // Field 10 must equal the second key (A2) for processing to continue.
                        ctx.V0 = (uint)(short)ram.ReadU16(addr3);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr3, ctx.V0);
                        if (ctx.V0 != ctx.A2) {
                            tmp = ctx.S7;
                            ctx.V0 = ctx.S7 << 16;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 23, 16, ctx.V0, tmp);
                        } else {
                            tmp = ctx.S7;
                            ctx.V0 = ctx.S7 << 16;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 23, 16, ctx.V0, tmp);
                            ctx.At = 2149384192u;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, ctx.At);
                            tmp = ctx.At;
                            ctx.At = ctx.At + 10926u;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, 10926, ctx.At, tmp);
                            tmp = ctx.At;
                            t0 = ctx.A0;
                            ctx.At = tmp + t0;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, ctx.At, tmp, t0);
                            uint addr4 = ctx.At;
                            // Field 14 is compared with S7<<16 shifted arithmetically right by 16,
                            // the sign-extended low half of the second argument.
                            ctx.V1 = (uint)(short)ram.ReadU16(addr4);
                            if (Pgxp.CpuTracking) PgxpCpu.Lh(3, addr4, ctx.V1);
                            tmp = ctx.V0;
                            ctx.V0 = (uint)((int)ctx.V0 >> 16);
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, ctx.V0, tmp);
                            if (ctx.V1 == ctx.V0) {
                                // The byte at S3+18 selects a halfword in the array at S3+78, at
                                // address S3 + 78 + 2*byte. For example, byte 5 reads S3+88.
                                ctx.V0 = ram.ReadU8(ctx.S3 + 18u);
                                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                                tmp = ctx.V0;
                                ctx.V0 = ctx.V0 << 1;
                                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 1, ctx.V0, tmp);
                                tmp = ctx.V0;
                                t0 = ctx.S3;
                                ctx.V0 = tmp + t0;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 19, ctx.V0, tmp, t0);
                                uint addr5 = ctx.V0 + 78u;
                                ctx.V0 = (uint)(short)ram.ReadU16(addr5);
                                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr5, ctx.V0);
                                // When that halfword equals A3, the ratio is 1 and the division is
                                // skipped. The table value is sign-extended but A3 is
                                // zero-extended, so this shortcut only fires for values below
                                // 32768.
                                if (ctx.V0 == ctx.A3) {
                                    // Shortcut path. V1 = field 0, A0 = the byte at offset 24 of
                                    // the structure the word at 2149515264-24856 points to, and V0
                                    // = field0<<14. Field 0 is read through A0, which still holds
                                    // 52*i, before A0 is reloaded with the byte.
                                    ctx.V0 = 2149515264u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, ctx.V0);
                                    uint addr6 = ctx.V0 - 24856u;
                                    ctx.V0 = ram.ReadU32(addr6);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr6, ctx.V0);
                                    ctx.At = 2149384192u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, ctx.At);
                                    tmp = ctx.At;
                                    ctx.At = ctx.At + 10912u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, 10912, ctx.At, tmp);
                                    tmp = ctx.At;
                                    t0 = ctx.A0;
                                    ctx.At = tmp + t0;
                                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, ctx.At, tmp, t0);
                                    uint addr7 = ctx.At;
                                    ctx.V1 = (uint)(short)ram.ReadU16(addr7);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lh(3, addr7, ctx.V1);
                                    uint addr8 = ctx.V0 + 24u;
                                    ctx.A0 = ram.ReadU8(addr8);
                                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(4);
                                    tmp = ctx.V1;
                                    ctx.V0 = ctx.V1 << 14;
                                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 14, ctx.V0, tmp);
                                } else {
                                    // Divides A3 by the table halfword, both signed, and
                                    // multiplies field 0 by the quotient. For example, A3=200 and
                                    // table value 50 give 4, so field 0 is scaled by 4. The
                                    // quotient is truncated, so A3=70 with 50 gives 1.
                                    tmp = ctx.A3;
                                    t0 = ctx.V0;
                                    if (t0 != 0) {
                                        if ((int)tmp == int.MinValue && (int)t0 == -1) {
                                            ctx.LO = 2147483648u;
                                            ctx.HI = 0u;
                                        } else {
                                            ctx.LO = (uint)((int)tmp / (int)(uint)t0);
                                            ctx.HI = (uint)((int)tmp % (int)(uint)t0);
                                        }
                                    }
                                    if (Pgxp.CpuTracking) PgxpCpu.Div(7, 2, ctx.HI, ctx.LO, tmp, t0, signed: true);
                                    // A zero divisor leaves LO and HI as they were and raises
                                    // Bios.Break.
                                    if (ctx.V0 == 0) { Bios.Break(ctx, memory); }
                                    // This branch raises a second Break only when the divisor is
                                    // -1 and the dividend is int.MinValue. At ends up holding
                                    // 0x80000000 on both paths.
                                    ctx.At = 4294967295u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Const(1, ctx.At);
                                    if (ctx.V0 != ctx.At) {
                                        ctx.At = 2147483648u;
                                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, ctx.At);
                                    } else {
                                        ctx.At = 2147483648u;
                                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, ctx.At);
                                        if (ctx.A3 == ctx.At) { Bios.Break(ctx, memory); }
                                    }
                                    ctx.V1 = ctx.LO;
                                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, ctx.V1, ctx.LO);
                                    ctx.At = 2149384192u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, ctx.At);
                                    tmp = ctx.At;
                                    ctx.At = ctx.At + 10912u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, 10912, ctx.At, tmp);
                                    tmp = ctx.At;
                                    t0 = ctx.A0;
                                    ctx.At = tmp + t0;
                                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, ctx.At, tmp, t0);
                                    uint addr9 = ctx.At;
                                    ctx.V0 = (uint)(short)ram.ReadU16(addr9);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr9, ctx.V0);
                                    tmp = ctx.V0;
                                    v1 = ctx.V1;
                                    prod = (long)(int)tmp * (int)v1;
                                    ctx.LO = (uint)prod;
                                    ctx.HI = (uint)((ulong)prod >> 32);
                                    if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 3, ctx.HI, ctx.LO, tmp, v1, signed: true);
                                    ctx.V0 = 2149515264u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, ctx.V0);
                                    uint addr10 = ctx.V0 - 24856u;
                                    ctx.V0 = ram.ReadU32(addr10);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr10, ctx.V0);
                                    uint addr11 = ctx.V0 + 24u;
                                    ctx.A0 = ram.ReadU8(addr11);
                                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(4);
                                    ctx.V1 = ctx.LO;
                                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, ctx.V1, ctx.LO);
                                    tmp = ctx.V1;
                                    ctx.V0 = ctx.V1 << 14;
                                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 14, ctx.V0, tmp);
                                }
                                // value<<14 minus value gives value*16383. For example, field 0 =
                                // 100 gives 1638400-100 = 1638300.
                                tmp = ctx.V0;
                                v1 = ctx.V1;
                                ctx.V0 = tmp - v1;
                                if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, ctx.V0, tmp, v1);
                                tmp = ctx.A0;
                                v0 = ctx.V0;
                                // Multiplies by the byte from offset 24 and divides signed by
                                // 16129 into T1. With field 0 = 100 and byte 127, this gives
                                // 208064100/16129 = 12900, which equals 100*129. Byte 64 gives
                                // 6500 after truncation.
                                prod = (long)(int)tmp * (int)v0;
                                ctx.LO = (uint)prod;
                                ctx.HI = (uint)((ulong)prod >> 32);
                                if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 2, ctx.HI, ctx.LO, tmp, v0, signed: true);
                                ctx.V0 = ctx.LO;
                                if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, ctx.V0, ctx.LO);
                                tmp = ctx.V0;
                                v1 = ctx.T6;
                                if (v1 != 0) {
                                    if ((int)tmp == int.MinValue && (int)v1 == -1) {
                                        ctx.LO = 2147483648u;
                                        ctx.HI = 0u;
                                    } else {
                                        ctx.LO = (uint)((int)tmp / (int)(uint)v1);
                                        ctx.HI = (uint)((int)tmp % (int)(uint)v1);
                                    }
                                }
                                if (Pgxp.CpuTracking) PgxpCpu.Div(2, 14, ctx.HI, ctx.LO, tmp, v1, signed: true);
                                // A zero divisor in T6 would raise Break. The -1 branch checks the
                                // dividend for int.MinValue.
                                if (ctx.T6 == 0) { Bios.Break(ctx, memory); }
                                ctx.At = 4294967295u;
                                if (Pgxp.CpuTracking) PgxpCpu.Const(1, ctx.At);
                                if (ctx.T6 != ctx.At) {
                                    ctx.At = 2147483648u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, ctx.At);
                                } else {
                                    ctx.At = 2147483648u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, ctx.At);
                                    if (ctx.V0 == ctx.At) { Bios.Break(ctx, memory); }
                                }
                                ctx.T1 = ctx.LO;
                                if (Pgxp.CpuTracking) PgxpCpu.Mflo(9, ctx.T1, ctx.LO);
                                ctx.V0 = 2149515264u;
                                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, ctx.V0);
                                uint addr12 = ctx.V0 - 24872u;
                                ctx.V0 = ram.ReadU32(addr12);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr12, ctx.V0);
                                tmp = ctx.T7;
                                v0 = ctx.V0;
                                ctx.V0 = tmp + v0;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 15, 2, ctx.V0, tmp, v0);
                                uint addr13 = ctx.V0 + 1u;
                                ctx.V0 = ram.ReadU8(addr13);
                                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                                tmp = ctx.T1;
                                v0 = ctx.V0;
                                prod = (long)(int)tmp * (int)v0;
                                ctx.LO = (uint)prod;
                                ctx.HI = (uint)((ulong)prod >> 32);
                                if (Pgxp.CpuTracking) PgxpCpu.Mult(9, 2, ctx.HI, ctx.LO, tmp, v0, signed: true);
                                tmp = ctx.T3;
                                // A0 was overwritten by the byte, so 52*i is rebuilt from T3 to
                                // read field 12 into A0.
                                ctx.V1 = ctx.T3 & 255u;
                                if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 11, 255, ctx.V1, tmp);
                                tmp = ctx.V1;
                                ctx.V0 = ctx.V1 << 1;
                                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 1, ctx.V0, tmp);
                                tmp = ctx.V0;
                                t0 = ctx.V1;
                                ctx.V0 = tmp + t0;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, ctx.V0, tmp, t0);
                                tmp = ctx.V0;
                                ctx.V0 = ctx.V0 << 2;
                                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, ctx.V0, tmp);
                                tmp = ctx.V0;
                                t0 = ctx.V1;
                                ctx.V0 = tmp + t0;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, ctx.V0, tmp, t0);
                                tmp = ctx.V0;
                                ctx.V0 = ctx.V0 << 2;
                                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, ctx.V0, tmp);
                                ctx.At = 2149384192u;
                                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, ctx.At);
                                tmp = ctx.At;
                                ctx.At = ctx.At + 10924u;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, 10924, ctx.At, tmp);
                                tmp = ctx.At;
                                t0 = ctx.V0;
                                ctx.At = tmp + t0;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, ctx.At, tmp, t0);
                                uint addr14 = ctx.At;
                                ctx.A0 = (uint)(short)ram.ReadU16(addr14);
                                if (Pgxp.CpuTracking) PgxpCpu.Lh(4, addr14, ctx.A0);
                                // Reads byte 2 of a 32-byte entry at index second-key*16 +
                                // field12, based on the word at 2149515264-24844. For example, key
                                // 1 and field 12 = 3 give (16+3)*32 = 608.
                                ctx.A1 = 2149515264u;
                                if (Pgxp.CpuTracking) PgxpCpu.Lui(5, ctx.A1);
                                uint addr15 = ctx.A1 - 24844u;
                                ctx.A1 = ram.ReadU32(addr15);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr15, ctx.A1);
                                tmp = ctx.T7;
                                v0 = ctx.A0;
                                ctx.V0 = tmp + v0;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 15, 4, ctx.V0, tmp, v0);
                                tmp = ctx.V0;
                                ctx.V0 = ctx.V0 << 5;
                                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 5, ctx.V0, tmp);
                                tmp = ctx.V0;
                                v0 = ctx.A1;
                                ctx.V0 = tmp + v0;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 5, ctx.V0, tmp, v0);
                                uint addr16 = ctx.V0 + 2u;
                                ctx.V0 = ram.ReadU8(addr16);
                                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                                // Takes T1*byte1 from LO, multiplies it by byte 2, and divides
                                // unsigned by 16129. For example, 12900 with both bytes 127 gives
                                // 12900*127*127/16129 = 12900.
                                ctx.V1 = ctx.LO;
                                if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, ctx.V1, ctx.LO);
                                tmp = ctx.V1;
                                v0 = ctx.V0;
                                prod = (long)(int)tmp * (int)v0;
                                ctx.LO = (uint)prod;
                                ctx.HI = (uint)((ulong)prod >> 32);
                                if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, ctx.HI, ctx.LO, tmp, v0, signed: true);
                                ctx.V1 = ctx.LO;
                                if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, ctx.V1, ctx.LO);
                                tmp = ctx.V1;
                                v0 = ctx.T6;
                                if (v0 != 0) { ctx.LO = tmp / v0; ctx.HI = tmp % v0; }
                                if (Pgxp.CpuTracking) PgxpCpu.Div(3, 14, ctx.HI, ctx.LO, tmp, v0, signed: false);
                                if (ctx.T6 == 0) { Bios.Break(ctx, memory); }
                                ctx.V1 = ctx.LO;
                                if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, ctx.V1, ctx.LO);
                                // The halfword at S3+116 times the shared level, divided unsigned
                                // by 127, becomes the first level T1. For example, 12900 with 127
                                // stays 12900, and with 64 it becomes 6500.
                                uint addr17 = ctx.S3 + 116u;
                                ctx.V0 = ram.ReadU16(addr17);
                                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr17, ctx.V0);
                                tmp = ctx.V1;
                                v0 = ctx.V0;
                                prod = (long)(int)tmp * (int)v0;
                                ctx.LO = (uint)prod;
                                ctx.HI = (uint)((ulong)prod >> 32);
                                if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, ctx.HI, ctx.LO, tmp, v0, signed: true);
                                ctx.V0 = ctx.LO;
                                if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, ctx.V0, ctx.LO);
                                tmp = ctx.V0;
                                v0 = ctx.T5;
                                if (v0 != 0) { ctx.LO = tmp / v0; ctx.HI = tmp % v0; }
                                if (Pgxp.CpuTracking) PgxpCpu.Div(2, 13, ctx.HI, ctx.LO, tmp, v0, signed: false);
                                if (ctx.T5 == 0) { Bios.Break(ctx, memory); }
                                ctx.T1 = ctx.LO;
                                if (Pgxp.CpuTracking) PgxpCpu.Mflo(9, ctx.T1, ctx.LO);
                                // Still using the same V1, the halfword at S3+118 gives the second
                                // level T2 by the same formula. The two levels therefore differ
                                // only by these two block fields.
                                uint addr18 = ctx.S3 + 118u;
                                ctx.V0 = ram.ReadU16(addr18);
                                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr18, ctx.V0);
                                tmp = ctx.V1;
                                v0 = ctx.V0;
                                prod = (long)(int)tmp * (int)v0;
                                ctx.LO = (uint)prod;
                                ctx.HI = (uint)((ulong)prod >> 32);
                                if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, ctx.HI, ctx.LO, tmp, v0, signed: true);
                                ctx.V0 = ctx.LO;
                                if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, ctx.V0, ctx.LO);
                                tmp = ctx.V0;
                                v0 = ctx.T5;
                                if (v0 != 0) { ctx.LO = tmp / v0; ctx.HI = tmp % v0; }
                                if (Pgxp.CpuTracking) PgxpCpu.Div(2, 13, ctx.HI, ctx.LO, tmp, v0, signed: false);
                                if (ctx.T5 == 0) { Bios.Break(ctx, memory); }
                                ctx.T2 = ctx.LO;
                                if (Pgxp.CpuTracking) PgxpCpu.Mflo(10, ctx.T2, ctx.LO);
                                tmp = ctx.A0;
                                ctx.A0 = ctx.A0 << 5;
                                if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 5, ctx.A0, tmp);
                                tmp = ctx.A0;
                                v0 = ctx.A1;
                                ctx.A0 = tmp + v0;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 5, ctx.A0, tmp, v0);
                                uint addr19 = ctx.A0 + 3u;
                                ctx.V1 = ram.ReadU8(addr19);
                                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
                                tmp = ctx.V1;
                                ctx.V0 = (tmp < 64u) ? 1u : 0u;
                                if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 3, 64, ctx.V0, tmp);
                                // A byte of 64 or more lowers the first level: A1 = T1*(127-b)/63,
                                // and T2 is kept. For example, b=64 keeps T1, b=127 gives 0, and
                                // b=95 gives T1*32/63.
                                if (ctx.V0 == 0) {
                                    tmp = ctx.T2;
                                    v1 = ctx.V1;
                                    prod = (long)(int)tmp * (int)v1;
                                    ctx.LO = (uint)prod;
                                    ctx.HI = (uint)((ulong)prod >> 32);
                                    if (Pgxp.CpuTracking) PgxpCpu.Mult(10, 3, ctx.HI, ctx.LO, tmp, v1, signed: true);
                                    tmp = ctx.T5;
                                    v1 = ctx.V1;
                                    ctx.V0 = tmp - v1;
                                    if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 13, 3, ctx.V0, tmp, v1);
                                    tmp = ctx.T1;
                                    v0 = ctx.V0;
                                    prod = (long)(int)tmp * (int)v0;
                                    ctx.LO = (uint)prod;
                                    ctx.HI = (uint)((ulong)prod >> 32);
                                    if (Pgxp.CpuTracking) PgxpCpu.Mult(9, 2, ctx.HI, ctx.LO, tmp, v0, signed: true);
                                    ctx.V0 = ctx.LO;
                                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, ctx.V0, ctx.LO);
                                    tmp = ctx.V0;
                                    v0 = ctx.T4;
                                    if (v0 != 0) { ctx.LO = tmp / v0; ctx.HI = tmp % v0; }
                                    if (Pgxp.CpuTracking) PgxpCpu.Div(2, 12, ctx.HI, ctx.LO, tmp, v0, signed: false);
                                    if (ctx.T4 == 0) { Bios.Break(ctx, memory); }
                                    ctx.A1 = ctx.LO;
                                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(5, ctx.A1, ctx.LO);
                                } else {
                                    tmp = ctx.T2;
                                    v1 = ctx.V1;
                                    prod = (long)(int)tmp * (int)v1;
                                    ctx.LO = (uint)prod;
                                    ctx.HI = (uint)((ulong)prod >> 32);
                                    if (Pgxp.CpuTracking) PgxpCpu.Mult(10, 3, ctx.HI, ctx.LO, tmp, v1, signed: true);
                                    ctx.V0 = ctx.LO;
                                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, ctx.V0, ctx.LO);
                                    tmp = ctx.V0;
                                    v1 = ctx.T4;
                                    if (v1 != 0) { ctx.LO = tmp / v1; ctx.HI = tmp % v1; }
                                    if (Pgxp.CpuTracking) PgxpCpu.Div(2, 12, ctx.HI, ctx.LO, tmp, v1, signed: false);
                                    if (ctx.T4 == 0) { Bios.Break(ctx, memory); }
                                    ctx.T2 = ctx.LO;
                                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(10, ctx.T2, ctx.LO);
                                    ctx.A1 = ctx.T1;
                                    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 9, ctx.A1);
                                }
                                tmp = ctx.T3;
                                ctx.V1 = ctx.T3 & 255u;
                                if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 11, 255, ctx.V1, tmp);
                                tmp = ctx.V1;
                                ctx.V0 = ctx.V1 << 1;
                                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 1, ctx.V0, tmp);
                                tmp = ctx.V0;
                                t0 = ctx.V1;
                                ctx.V0 = tmp + t0;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, ctx.V0, tmp, t0);
                                tmp = ctx.V0;
                                ctx.V0 = ctx.V0 << 2;
                                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, ctx.V0, tmp);
                                tmp = ctx.V0;
                                t0 = ctx.V1;
                                ctx.V0 = tmp + t0;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, ctx.V0, tmp, t0);
                                tmp = ctx.V0;
                                ctx.V0 = ctx.V0 << 2;
                                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, ctx.V0, tmp);
                                ctx.At = 2149384192u;
                                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, ctx.At);
                                tmp = ctx.At;
                                ctx.At = ctx.At + 10920u;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, 10920, ctx.At, tmp);
                                tmp = ctx.At;
                                t0 = ctx.V0;
                                ctx.At = tmp + t0;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, ctx.At, tmp, t0);
                                uint addr20 = ctx.At;
                                ctx.V0 = (uint)(short)ram.ReadU16(addr20);
                                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr20, ctx.V0);
                                ctx.V1 = 2149515264u;
                                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, ctx.V1);
                                uint addr21 = ctx.V1 - 24872u;
                                ctx.V1 = ram.ReadU32(addr21);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr21, ctx.V1);
                                tmp = ctx.V0;
                                ctx.V0 = ctx.V0 << 4;
                                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 4, ctx.V0, tmp);
                                tmp = ctx.V0;
                                v1 = ctx.V1;
                                ctx.V0 = tmp + v1;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, ctx.V0, tmp, v1);
                                uint addr22 = ctx.V0 + 4u;
                                ctx.V1 = ram.ReadU8(addr22);
                                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
                                tmp = ctx.V1;
                                ctx.V0 = (tmp < 64u) ? 1u : 0u;
                                if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 3, 64, ctx.V0, tmp);
                                // Applies the same split at 64, but to A1 rather than T1, so the
                                // cuts from the earlier bytes add up. Both branches set V0 back to
                                // i & 255.
                                if (ctx.V0 == 0) {
                                    tmp = ctx.T2;
                                    v1 = ctx.V1;
                                    prod = (long)(int)tmp * (int)v1;
                                    ctx.LO = (uint)prod;
                                    ctx.HI = (uint)((ulong)prod >> 32);
                                    if (Pgxp.CpuTracking) PgxpCpu.Mult(10, 3, ctx.HI, ctx.LO, tmp, v1, signed: true);
                                    tmp = ctx.T5;
                                    v1 = ctx.V1;
                                    ctx.V0 = tmp - v1;
                                    if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 13, 3, ctx.V0, tmp, v1);
                                    tmp = ctx.A1;
                                    v0 = ctx.V0;
                                    prod = (long)(int)tmp * (int)v0;
                                    ctx.LO = (uint)prod;
                                    ctx.HI = (uint)((ulong)prod >> 32);
                                    if (Pgxp.CpuTracking) PgxpCpu.Mult(5, 2, ctx.HI, ctx.LO, tmp, v0, signed: true);
                                    ctx.V0 = ctx.LO;
                                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, ctx.V0, ctx.LO);
                                    tmp = ctx.V0;
                                    v0 = ctx.T4;
                                    if (v0 != 0) { ctx.LO = tmp / v0; ctx.HI = tmp % v0; }
                                    if (Pgxp.CpuTracking) PgxpCpu.Div(2, 12, ctx.HI, ctx.LO, tmp, v0, signed: false);
                                    if (ctx.T4 == 0) { Bios.Break(ctx, memory); }
                                    ctx.A1 = ctx.LO;
                                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(5, ctx.A1, ctx.LO);
                                    tmp = ctx.T3;
                                    ctx.V0 = ctx.T3 & 255u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 11, 255, ctx.V0, tmp);
                                } else {
                                    tmp = ctx.T2;
                                    v1 = ctx.V1;
                                    prod = (long)(int)tmp * (int)v1;
                                    ctx.LO = (uint)prod;
                                    ctx.HI = (uint)((ulong)prod >> 32);
                                    if (Pgxp.CpuTracking) PgxpCpu.Mult(10, 3, ctx.HI, ctx.LO, tmp, v1, signed: true);
                                    ctx.V0 = ctx.LO;
                                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, ctx.V0, ctx.LO);
                                    tmp = ctx.V0;
                                    v1 = ctx.T4;
                                    if (v1 != 0) { ctx.LO = tmp / v1; ctx.HI = tmp % v1; }
                                    if (Pgxp.CpuTracking) PgxpCpu.Div(2, 12, ctx.HI, ctx.LO, tmp, v1, signed: false);
                                    if (ctx.T4 == 0) { Bios.Break(ctx, memory); }
                                    ctx.T2 = ctx.LO;
                                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(10, ctx.T2, ctx.LO);
                                    tmp = ctx.T3;
                                    ctx.V0 = ctx.T3 & 255u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 11, 255, ctx.V0, tmp);
                                }
                                tmp = ctx.V0;
                                ctx.V1 = ctx.V0 << 1;
                                if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 2, 1, ctx.V1, tmp);
                                tmp = ctx.V1;
                                t0 = ctx.V0;
                                ctx.V1 = tmp + t0;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, ctx.V1, tmp, t0);
                                tmp = ctx.V1;
                                ctx.V1 = ctx.V1 << 2;
                                if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, ctx.V1, tmp);
                                // The third split byte is the low byte of the fifth, stack-passed
                                // argument, and the same rule at 64 is applied again.
                                tmp = ctx.S6;
                                ctx.V1 = ctx.S6 & 255u;
                                if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 22, 255, ctx.V1, tmp);
                                tmp = ctx.V1;
                                ctx.V0 = (tmp < 64u) ? 1u : 0u;
                                if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 3, 64, ctx.V0, tmp);
                                if (ctx.V0 == 0) {
                                    tmp = ctx.T2;
                                    v1 = ctx.V1;
                                    prod = (long)(int)tmp * (int)v1;
                                    ctx.LO = (uint)prod;
                                    ctx.HI = (uint)((ulong)prod >> 32);
                                    if (Pgxp.CpuTracking) PgxpCpu.Mult(10, 3, ctx.HI, ctx.LO, tmp, v1, signed: true);
                                    tmp = ctx.T5;
                                    v1 = ctx.V1;
                                    ctx.V0 = tmp - v1;
                                    if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 13, 3, ctx.V0, tmp, v1);
                                    tmp = ctx.A1;
                                    v0 = ctx.V0;
                                    prod = (long)(int)tmp * (int)v0;
                                    ctx.LO = (uint)prod;
                                    ctx.HI = (uint)((ulong)prod >> 32);
                                    if (Pgxp.CpuTracking) PgxpCpu.Mult(5, 2, ctx.HI, ctx.LO, tmp, v0, signed: true);
                                    ctx.V0 = ctx.LO;
                                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, ctx.V0, ctx.LO);
                                    tmp = ctx.V0;
                                    v0 = ctx.T4;
                                    if (v0 != 0) { ctx.LO = tmp / v0; ctx.HI = tmp % v0; }
                                    if (Pgxp.CpuTracking) PgxpCpu.Div(2, 12, ctx.HI, ctx.LO, tmp, v0, signed: false);
                                    if (ctx.T4 == 0) { Bios.Break(ctx, memory); }
                                    ctx.A1 = ctx.LO;
                                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(5, ctx.A1, ctx.LO);
                                } else {
                                    tmp = ctx.T2;
                                    v1 = ctx.V1;
                                    prod = (long)(int)tmp * (int)v1;
                                    ctx.LO = (uint)prod;
                                    ctx.HI = (uint)((ulong)prod >> 32);
                                    if (Pgxp.CpuTracking) PgxpCpu.Mult(10, 3, ctx.HI, ctx.LO, tmp, v1, signed: true);
                                    ctx.V0 = ctx.LO;
                                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, ctx.V0, ctx.LO);
                                    tmp = ctx.V0;
                                    v1 = ctx.T4;
                                    if (v1 != 0) { ctx.LO = tmp / v1; ctx.HI = tmp % v1; }
                                    if (Pgxp.CpuTracking) PgxpCpu.Div(2, 12, ctx.HI, ctx.LO, tmp, v1, signed: false);
                                    if (ctx.T4 == 0) { Bios.Break(ctx, memory); }
                                    ctx.T2 = ctx.LO;
                                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(10, ctx.T2, ctx.LO);
                                }
                                // When the global halfword at 2149449728+21200 equals 1, both
                                // levels are replaced by the larger of the two (unsigned compare)
                                // before squaring. For example, 9000 and 4000 both become 9000.
                                // Any other value keeps them separate.
                                ctx.V1 = 2149449728u;
                                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, ctx.V1);
                                uint addr23 = ctx.V1 + 21200u;
                                ctx.V1 = (uint)(short)ram.ReadU16(addr23);
                                if (Pgxp.CpuTracking) PgxpCpu.Lh(3, addr23, ctx.V1);
                                tmp = 0u;
                                ctx.V0 = 1u;
                                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, ctx.V0, tmp);
                                if (ctx.V1 != ctx.V0) {
                                    tmp = ctx.A1;
                                    v0 = ctx.A1;
                                    prod = (long)(int)tmp * (int)v0;
                                    ctx.LO = (uint)prod;
                                    ctx.HI = (uint)((ulong)prod >> 32);
                                    if (Pgxp.CpuTracking) PgxpCpu.Mult(5, 5, ctx.HI, ctx.LO, tmp, v0, signed: true);
                                } else {
                                    tmp = ctx.A1;
                                    v0 = ctx.A1;
                                    prod = (long)(int)tmp * (int)v0;
                                    ctx.LO = (uint)prod;
                                    ctx.HI = (uint)((ulong)prod >> 32);
                                    if (Pgxp.CpuTracking) PgxpCpu.Mult(5, 5, ctx.HI, ctx.LO, tmp, v0, signed: true);
                                    tmp = ctx.A1;
                                    v0 = ctx.T2;
                                    ctx.V0 = (tmp < v0) ? 1u : 0u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 5, 10, ctx.V0, tmp, v0);
                                    if (ctx.V0 != 0) {
                                        ctx.A1 = ctx.T2;
                                        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 10, ctx.A1);
                                    } else {
                                        ctx.T2 = ctx.A1;
                                        if (Pgxp.CpuTracking) PgxpCpu.Move(10, 5, ctx.T2);
                                    }
                                    tmp = ctx.A1;
                                    v0 = ctx.A1;
                                    prod = (long)(int)tmp * (int)v0;
                                    ctx.LO = (uint)prod;
                                    ctx.HI = (uint)((ulong)prod >> 32);
                                    if (Pgxp.CpuTracking) PgxpCpu.Mult(5, 5, ctx.HI, ctx.LO, tmp, v0, signed: true);
                                }
                                // Squares each level and divides unsigned by 16383, which is held
                                // in V1 for both divisions. For example, 16383 stays 16383 and
                                // 8192 becomes 4096. A level above 46340 overflows the signed
                                // 32-bit square.
                                ctx.V0 = ctx.LO;
                                if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, ctx.V0, ctx.LO);
                                tmp = 0u;
                                ctx.V1 = 16383u;
                                if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 16383, ctx.V1, tmp);
                                tmp = ctx.V0;
                                v0 = ctx.V1;
                                if (v0 != 0) { ctx.LO = tmp / v0; ctx.HI = tmp % v0; }
                                if (Pgxp.CpuTracking) PgxpCpu.Div(2, 3, ctx.HI, ctx.LO, tmp, v0, signed: false);
                                if (ctx.V1 == 0) { Bios.Break(ctx, memory); }
                                ctx.A1 = ctx.LO;
                                if (Pgxp.CpuTracking) PgxpCpu.Mflo(5, ctx.A1, ctx.LO);
                                tmp = ctx.T2;
                                v0 = ctx.T2;
                                prod = (long)(int)tmp * (int)v0;
                                ctx.LO = (uint)prod;
                                ctx.HI = (uint)((ulong)prod >> 32);
                                if (Pgxp.CpuTracking) PgxpCpu.Mult(10, 10, ctx.HI, ctx.LO, tmp, v0, signed: true);
                                ctx.V0 = ctx.LO;
                                if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, ctx.V0, ctx.LO);
                                tmp = ctx.V0;
                                v0 = ctx.V1;
                                if (v0 != 0) { ctx.LO = tmp / v0; ctx.HI = tmp % v0; }
                                if (Pgxp.CpuTracking) PgxpCpu.Div(2, 3, ctx.HI, ctx.LO, tmp, v0, signed: false);
                                if (ctx.V1 == 0) { Bios.Break(ctx, memory); }
                                ctx.T2 = ctx.LO;
                                if (Pgxp.CpuTracking) PgxpCpu.Mflo(10, ctx.T2, ctx.LO);
                                // Writes A1 to offset 0 and T2 to offset 2 of output record i at
                                // S0 + 16*i. For example, i=2 writes to S0+32 and S0+34.
                                tmp = ctx.T3;
                                ctx.A0 = ctx.T3 & 255u;
                                if (Pgxp.CpuTracking) PgxpCpu.Andi(4, 11, 255, ctx.A0, tmp);
                                tmp = ctx.A0;
                                ctx.V1 = ctx.A0 << 4;
                                if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 4, 4, ctx.V1, tmp);
                                tmp = ctx.V1;
                                t0 = ctx.S0;
                                ctx.V0 = tmp + t0;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 3, 16, ctx.V0, tmp, t0);
                                tmp = ctx.V1;
                                t0 = ctx.S1;
                                ctx.V1 = tmp + t0;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 17, ctx.V1, tmp, t0);
                                ram.WriteU16(ctx.V0, (ushort)ctx.A1);
                                if (Pgxp.CpuTracking) PgxpCpu.Sh(5, ctx.V0, ctx.A1);
                                ram.WriteU16(ctx.V1, (ushort)ctx.T2);
                                if (Pgxp.CpuTracking) PgxpCpu.Sh(10, ctx.V1, ctx.T2);
                                // Reads the flag byte at 2149384192+10880+i, sets bits 0 and 1
                                // while keeping the rest, and writes it back. The match counter S5
                                // is incremented between the read and the write.
                                ctx.At = 2149384192u;
                                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, ctx.At);
                                tmp = ctx.At;
                                ctx.At = ctx.At + 10880u;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, 10880, ctx.At, tmp);
                                tmp = ctx.At;
                                t0 = ctx.A0;
                                ctx.At = tmp + t0;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, ctx.At, tmp, t0);
                                uint addr24 = ctx.At;
                                ctx.V0 = ram.ReadU8(addr24);
                                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                                tmp = ctx.S5;
                                ctx.S5 = ctx.S5 + 1u;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(21, 21, 1, ctx.S5, tmp);
                                tmp = ctx.V0;
                                ctx.V0 = ctx.V0 | 3u;
                                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, 3, ctx.V0, tmp);
                                ctx.At = 2149384192u;
                                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, ctx.At);
                                tmp = ctx.At;
                                ctx.At = ctx.At + 10880u;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, 10880, ctx.At, tmp);
                                tmp = ctx.At;
                                t0 = ctx.A0;
                                ctx.At = tmp + t0;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, ctx.At, tmp, t0);
                                ram.WriteU8(ctx.At, (byte)ctx.V0);
                                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(ctx.At, ctx.V0);
                            }
                        }
                    }
                    // Loop tail, reached for both matches and mismatches. It rereads the count,
                    // increments T3, and continues while (T3 & 255) < count, unsigned. With a
                    // fixed count this means at most 255 iterations.
                    ctx.V1 = 2149515264u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(3, ctx.V1);
                    uint addr25 = ctx.V1 - 24472u;
                    ctx.V1 = ram.ReadU8(addr25);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
                    tmp = ctx.T3;
                    ctx.T3 = ctx.T3 + 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(11, 11, 1, ctx.T3, tmp);
                    tmp = ctx.T3;
                    ctx.V0 = ctx.T3 & 255u;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 11, 255, ctx.V0, tmp);
                    tmp = ctx.V0;
                    v1 = ctx.V1;
                    ctx.V0 = (tmp < v1) ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 2, 3, ctx.V0, tmp, v1);
                    if (ctx.V0 == 0) { break; }
                    tmp = ctx.T3;
                    ctx.V0 = ctx.T3 & 255u;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 11, 255, ctx.V0, tmp);
                }
                tmp = ctx.T3;
                ctx.V0 = ctx.T3 & 255u;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 11, 255, ctx.V0, tmp);
            }
            // Returns the number of entries where all three keys matched. It is 0 when the count
            // was zero or nothing matched.
            ctx.V0 = ctx.S5;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 21, ctx.V0);
            // Restores RA and S7 to S0 from the offsets used in the prologue. S5 is reloaded only
            // after its count has been copied to V0, so the result survives.
            uint addr26 = ctx.SP + 56u;
            ctx.RA = ram.ReadU32(addr26);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr26, ctx.RA);
            uint addr27 = ctx.SP + 52u;
            ctx.S7 = ram.ReadU32(addr27);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(23, addr27, ctx.S7);
            uint addr28 = ctx.SP + 48u;
            ctx.S6 = ram.ReadU32(addr28);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(22, addr28, ctx.S6);
            uint addr29 = ctx.SP + 44u;
            ctx.S5 = ram.ReadU32(addr29);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(21, addr29, ctx.S5);
            uint addr30 = ctx.SP + 40u;
            ctx.S4 = ram.ReadU32(addr30);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, addr30, ctx.S4);
            uint addr31 = ctx.SP + 36u;
            ctx.S3 = ram.ReadU32(addr31);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, addr31, ctx.S3);
            uint addr32 = ctx.SP + 32u;
            ctx.S2 = ram.ReadU32(addr32);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, addr32, ctx.S2);
            uint addr33 = ctx.SP + 28u;
            ctx.S1 = ram.ReadU32(addr33);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, addr33, ctx.S1);
            uint addr34 = ctx.SP + 24u;
            ctx.S0 = ram.ReadU32(addr34);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr34, ctx.S0);
            // addr35 holds the stack pointer from before the frame is released, so the Pgxp record
            // sees both values.
            uint addr35 = ctx.SP;
            ctx.SP = ctx.SP + 64u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 64, ctx.SP, addr35);
        }
    }
}
