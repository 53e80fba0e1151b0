/*
 * Both methods do 64-bit integer arithmetic on pairs of 32-bit words, using the emulated registers
 * in CpuContext and the stack in PSMemory. _add_mant_d adds two 64-bit values in 16-bit halves
 * with explicit carries. _dbl_shift shifts one 64-bit value left or right by a count, one bit per
 * loop pass. Each takes its result pointer in A0, spills its argument registers into the stack
 * slots just above its own frame, works on them there, then writes the low word to the pointer and
 * the high word four bytes after it and returns the pointer in V0. Register and memory steps are
 * mirrored by PgxpCpu calls that run only while Pgxp.CpuTracking is on, so that tracker sees the
 * same operations in the same order.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using System.Runtime.Intrinsics.X86;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        /// <summary>
        /// Adds the 64-bit value in A1 (low word) and A2 (high word) to the one in A3 (low word)
        /// and the stack word at SP+40 after the frame is allocated (high word), storing the sum at
        /// the address in A0. The low words are added as two 16-bit halves so each carry can be
        /// read from bit 16. For example, A1=0xFFFFFFFF and A3=0x00000001 give 0xFFFF+0x1=0x10000
        /// (carry), then 0xFFFF+0x0+1=0x10000 (carry), so the low word becomes 0 and the high word
        /// becomes A2+1 plus the second high word.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void _add_mant_d(CpuContext c, IMemory m) {
            // The cast requires the IMemory passed in to be a PSMemory; any other implementation
            // throws InvalidCastException here.
            PSMemory r = (PSMemory) m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x80152208);
            uint tmp_190 = c.SP;
            // Allocates a 24-byte frame. Offsets 0 to 12 hold locals, while offsets 28, 32 and 36
            // reach above the frame and receive A1, A2 and A3, and 40 holds the second value's
            // high word.
            c.SP = c.SP - 24u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, -24, c.SP, tmp_190);
            // T1 keeps the result pointer because A0 is reused for the low-half sum.
            c.T1 = c.A0;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(9, 4, c.T1);
            // T0 gets the high 16 bits of the first low word; A1 is saved whole at SP+28 before
            // being masked to its low 16 bits.
            c.T0 = c.A1 >> 16;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Srl(8, 5, 16, c.T0, c.A1);
            r.WriteU32(c.SP + 28, c.A1);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(5, c.SP + 28, c.A1);
            uint tmp_191 = c.A1;
            c.A1 = c.A1 & 65535;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(5, 5, 65535, c.A1, tmp_191);
            // Same split for the second low word: V1 gets its high 16 bits and A3 keeps its low 16
            // bits, after the full word is saved at SP+36.
            c.V1 = c.A3 >> 16;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Srl(3, 7, 16, c.V1, c.A3);
            r.WriteU32(c.SP + 36, c.A3);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(7, c.SP + 36, c.A3);
            uint tmp_191b = c.A3;
            c.A3 = c.A3 & 65535;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(7, 7, 65535, c.A3, tmp_191b);
            uint tmp_192 = c.A1;
            uint tmp_193 = c.A3;
            // Two values below 0x10000 sum to at most 0x1FFFE, so bit 16 is exactly the carry into
            // the upper halves.
            c.A0 = tmp_192 + tmp_193;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(4, 5, 7, c.A0, tmp_192, tmp_193);
            r.WriteU32(c.SP + 0, c.A1);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(5, c.SP + 0, c.A1);
            // 65536 is bit 16, used as the carry mask for both half-sums.
            c.A1 = 65536;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(5, c.A1);
            uint tmp_198 = c.A0;
            uint tmp_199 = c.A1;
            c.V0 = tmp_198 & tmp_199;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(2, 4, 5, c.V0, tmp_198, tmp_199);
            // A2, the first high word, is parked at SP+32 so a later carry can be added to it in
            // memory.
            r.WriteU32(c.SP + 32, c.A2);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(6, c.SP + 32, c.A2);
            // Locals: SP+4 holds the first word's high half, SP+12 the second's high half, SP+8
            // the second's low half, and SP+0 the low-half sum.
            r.WriteU32(c.SP + 4, c.T0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(8, c.SP + 4, c.T0);
            r.WriteU32(c.SP + 12, c.V1);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, c.SP + 12, c.V1);
            r.WriteU32(c.SP + 8, c.A3);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(7, c.SP + 8, c.A3);
            // Both branches store the raw half-sum, carry bit included, at SP+0; only the carry
            // branch also bumps the first high half at SP+4. The carry bit is dropped later by the
            // 0xFFFF mask.
            if (c.V0 == 0) {
                r.WriteU32(c.SP + 0, c.A0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(4, c.SP + 0, c.A0);
            } else {
                uint tmp_209;
                r.WriteU32(c.SP + 0, c.A0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(4, c.SP + 0, c.A0);
                tmp_209 = c.T0;
                // Propagates the lower carry into the first upper half.
                c.V0 = c.T0 + 1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 8, 1, c.V0, tmp_209);
                r.WriteU32(c.SP + 4, c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.SP + 4, c.V0);
            }
            uint tmp_211 = c.SP + 4;
            // Reloads the upper half so both branches continue with the same, possibly
            // incremented, value.
            c.V0 = r.ReadU32(tmp_211);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, tmp_211, c.V0);
            uint tmp_212 = c.V0;
            uint tmp_213 = c.V1;
            // Upper-half sum; for example, 0xFFFF + 0x0000 + carry 1 = 0x10000, which sets the bit
            // tested next.
            c.A3 = tmp_212 + tmp_213;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(7, 2, 3, c.A3, tmp_212, tmp_213);
            uint tmp_217 = c.A3;
            uint tmp_218 = c.A1;
            c.V0 = tmp_217 & tmp_218;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(2, 7, 5, c.V0, tmp_217, tmp_218);
            // A carry out of the upper halves means the low 32-bit word overflowed, so the first
            // high word at SP+32 is incremented.
            if (c.V0 == 0) {
                r.WriteU32(c.SP + 4, c.A3);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(7, c.SP + 4, c.A3);
            } else {
                uint tmp_222;
                r.WriteU32(c.SP + 4, c.A3);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(7, c.SP + 4, c.A3);
                tmp_222 = c.A2;
                c.A2 = c.A2 + 1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(6, 6, 1, c.A2, tmp_222);
                r.WriteU32(c.SP + 32, c.A2);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(6, c.SP + 32, c.A2);
            }
            uint tmp_225 = c.A3;
            // Shifting left by 16 pushes the upper-half carry bit out of the word and puts the
            // remaining 16 bits at the top of the new low word.
            c.V0 = c.A3 << 16;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 7, 16, c.V0, tmp_225);
            uint tmp_229 = c.A0;
            // Clears the lower carry bit so only the 16-bit half lands in the bottom of the low
            // word.
            c.A0 = c.A0 & 65535;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(4, 4, 65535, c.A0, tmp_229);
            uint tmp_233 = c.SP + 32;
            // Loads the first high word (with any carry) from SP+32 and the second high word from
            // SP+40.
            c.V1 = r.ReadU32(tmp_233);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, tmp_233, c.V1);
            uint tmp_237 = c.SP + 40;
            c.A1 = r.ReadU32(tmp_237);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(5, tmp_237, c.A1);
            uint tmp_238 = c.V0;
            uint tmp_239 = c.A0;
            // The rebuilt low word overwrites A1's slot at SP+28.
            c.V0 = tmp_238 | tmp_239;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(2, 2, 4, c.V0, tmp_238, tmp_239);
            r.WriteU32(c.SP + 28, c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.SP + 28, c.V0);
            uint tmp_242 = c.V1;
            uint tmp_243 = c.A1;
            // The high-word sum is plain uint addition and wraps modulo 2^32 with no overflow
            // check.
            c.V1 = tmp_242 + tmp_243;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 5, c.V1, tmp_242, tmp_243);
            r.WriteU32(c.SP + 32, c.V1);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, c.SP + 32, c.V1);
            uint tmp_245 = c.SP + 28;
            // Both words are reread from their slots, so the stored result comes from memory
            // rather than from registers.
            c.V0 = r.ReadU32(tmp_245);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, tmp_245, c.V0);
            uint tmp_248 = c.SP + 32;
            c.V1 = r.ReadU32(tmp_248);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, tmp_248, c.V1);
            // Low word goes at the result pointer and high word at pointer+4; the pointer is then
            // returned in V0.
            r.WriteU32(c.T1, c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.T1, c.V0);
            r.WriteU32(c.T1 + 4, c.V1);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, c.T1 + 4, c.V1);
            c.V0 = c.T1;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 9, c.V0);
            uint tmp_254 = c.SP;
            // Releases the 24-byte frame.
            c.SP = c.SP + 24u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, 24, c.SP, tmp_254);
        }
        /// <summary>
        /// Shifts the 64-bit value in A2 (low word) and A3 (high word) by the count found on the
        /// stack, writes the result to the address in A0 and returns that address in V0. A nonzero
        /// A1 selects an arithmetic right shift, where the high word's sign fills in from the top;
        /// a zero A1 selects a left shift, where zeros enter at the bottom. Each pass moves one bit
        /// and carries the bit crossing between the words by hand; for example, low=0x00000001 and
        /// high=0x00000001 shifted right by 1 give low=0x80000000 and high=0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void _dbl_shift(CpuContext c, IMemory m) {
            PSMemory r = (PSMemory) m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x801522b8);
            uint tmp_255 = c.SP;
            // After the 16-byte frame is allocated, the value lives at SP+24 (low word) and SP+28
            // (high word), and the count is at SP+32.
            c.SP = c.SP - 16u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, -16, c.SP, tmp_255);
            r.WriteU32(c.SP + 24, c.A2);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(6, c.SP + 24, c.A2);
            uint tmp_256 = c.SP + 32;
            // A2 is saved first because it is then overwritten by the shift count, which is
            // compared as signed.
            c.A2 = r.ReadU32(tmp_256);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(6, tmp_256, c.A2);
            // T0 keeps the result pointer because A0 becomes the loop counter.
            c.T0 = c.A0;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(8, 4, c.T0);
            if (c.A1 != 0) {
                r.WriteU32(c.SP + 28, c.A3);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(7, c.SP + 28, c.A3);
                // A count of zero or below leaves the value unshifted; only A0 is cleared.
                if ((int)c.A2 <= 0) {
                    c.A0 = 0;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);
                } else {
                    c.A0 = 0;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);
                    // 0x80000000 is the mask for the bit that moves from the high word into the
                    // low word.
                    c.A3 = 2147483648;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(7, c.A3);
                    // The loop runs exactly count times: A0 starts at 0, is incremented at the end
                    // of each pass, and the loop exits once A0 is no longer below the count, so a
                    // count of 3 gives three passes.
                    while (true) {
                        RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x80152328);
                        // Polls interrupts on every pass, so a long shift still lets the runtime
                        // service them.
                        RecompOne.Runtime.Interrupts.Poll(c, m);
                        uint tmp_300 = c.SP + 24;
                        c.V0 = r.ReadU32(tmp_300);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, tmp_300, c.V0);
                        uint tmp_301 = c.SP + 28;
                        c.A1 = r.ReadU32(tmp_301);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(5, tmp_301, c.A1);
                        uint tmp_302 = c.V0;
                        // The logical shift clears the low word's top bit, which is then set if
                        // the high word's bottom bit is 1.
                        c.V1 = c.V0 >> 1;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Srl(3, 2, 1, c.V1, tmp_302);
                        uint tmp_303 = c.A1;
                        c.V0 = c.A1 & 1;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 5, 1, c.V0, tmp_303);
                        if (c.V0 == 0) {
                            r.WriteU32(c.SP + 24, c.V1);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, c.SP + 24, c.V1);
                        } else {
                            r.WriteU32(c.SP + 24, c.V1);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, c.SP + 24, c.V1);
                            uint tmp_304 = c.V1;
                            uint tmp_305 = c.A3;
                            c.V0 = tmp_304 | tmp_305;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(2, 3, 7, c.V0, tmp_304, tmp_305);
                            r.WriteU32(c.SP + 24, c.V0);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.SP + 24, c.V0);
                        }
                        uint tmp_306 = c.A1;
                        // The arithmetic shift keeps the high word's sign; for example, 0xFFFFFFFE
                        // becomes 0xFFFFFFFF.
                        c.V0 = (uint)((int)c.A1 >> 1);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 5, 1, c.V0, tmp_306);
                        r.WriteU32(c.SP + 28, c.V0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.SP + 28, c.V0);
                        uint tmp_307 = c.A0;
                        c.A0 = c.A0 + 1;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, 1, c.A0, tmp_307);
                        uint tmp_308 = c.A0;
                        uint tmp_309 = c.A2;
                        // Signed comparison, matching the signed test against zero on entry.
                        c.V0 = (uint)((int)tmp_308 < (int)tmp_309 ? 1 : 0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slt(2, 4, 6, c.V0, tmp_308, tmp_309);
                        if (c.V0 == 0) break;
                    }
                }
            } else {
                r.WriteU32(c.SP + 28, c.A3);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(7, c.SP + 28, c.A3);
                // Same zero-or-negative guard as the right-shift path.
                if ((int)c.A2 <= 0) {
                    c.A0 = 0;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);
                } else {
                    c.A0 = 0;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);
                    // Here 0x80000000 tests the low word's top bit, which moves into the high
                    // word's bit 0.
                    c.A3 = 2147483648;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(7, c.A3);
                    while (true) {
                        RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x801522dc);
                        RecompOne.Runtime.Interrupts.Poll(c, m);
                        uint tmp_260 = c.SP + 28;
                        c.V0 = r.ReadU32(tmp_260);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, tmp_260, c.V0);
                        uint tmp_261 = c.SP + 24;
                        c.A1 = r.ReadU32(tmp_261);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(5, tmp_261, c.A1);
                        uint tmp_262 = c.V0;
                        // The high word moves up one bit, and its bottom bit is then filled from
                        // the low word's top bit.
                        c.V1 = c.V0 << 1;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 2, 1, c.V1, tmp_262);
                        uint tmp_266 = c.A1;
                        uint tmp_267 = c.A3;
                        c.V0 = tmp_266 & tmp_267;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(2, 5, 7, c.V0, tmp_266, tmp_267);
                        if (c.V0 == 0) {
                            r.WriteU32(c.SP + 28, c.V1);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, c.SP + 28, c.V1);
                        } else {
                            uint tmp_272;
                            r.WriteU32(c.SP + 28, c.V1);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, c.SP + 28, c.V1);
                            tmp_272 = c.V1;
                            c.V0 = c.V1 | 1;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 3, 1, c.V0, tmp_272);
                            r.WriteU32(c.SP + 28, c.V0);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.SP + 28, c.V0);
                        }
                        uint tmp_275 = c.A1;
                        // The low word moves up one bit with zero entering at bit 0; for example,
                        // low=0x80000000 and high=0 become low=0 and high=1.
                        c.V0 = c.A1 << 1;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 5, 1, c.V0, tmp_275);
                        r.WriteU32(c.SP + 24, c.V0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.SP + 24, c.V0);
                        uint tmp_279 = c.A0;
                        c.A0 = c.A0 + 1;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, 1, c.A0, tmp_279);
                        uint tmp_281 = c.A0;
                        uint tmp_282 = c.A2;
                        // Same counting rule as the right-shift loop.
                        c.V0 = (uint)((int)tmp_281 < (int)tmp_282 ? 1 : 0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slt(2, 4, 6, c.V0, tmp_281, tmp_282);
                        if (c.V0 == 0) break;
                    }
                }
            }
            {
                // Both paths meet here; when the count is zero or below, the slots still hold the
                // unshifted A2 and A3.
                uint tmp_288 = c.SP + 24;
                c.V0 = r.ReadU32(tmp_288);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, tmp_288, c.V0);
                uint tmp_291 = c.SP + 28;
                c.V1 = r.ReadU32(tmp_291);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, tmp_291, c.V1);
                // Low word goes at the pointer and high word at pointer+4; the pointer is then
                // returned in V0.
                r.WriteU32(c.T0, c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.T0, c.V0);
                r.WriteU32(c.T0 + 4, c.V1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, c.T0 + 4, c.V1);
                c.V0 = c.T0;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 8, c.V0);
                uint tmp_297 = c.SP;
                // Restores SP to its value on entry.
                c.SP = c.SP + 16u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, 16, c.SP, tmp_297);
            }
        }
    }
}
