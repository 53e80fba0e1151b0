/*
 * Multiplies two IEEE 754 doubles passed as register pairs (A0 low and A1 high word for the first,
 * A2 and A3 for the second) and returns the product with its low word in V0 and its high word in
 * V1, using a 128-byte frame in emulated memory. __muldf3 extracts the signs, the 11-bit exponents
 * and the 53-bit mantissas with their implicit bit. It then builds the mantissa product from
 * partial products made by func_80152A34, realigned by _dbl_shift_us and summed by _add_mant_d,
 * passing every intermediate by address through stack slots. After rounding and normalising, it
 * packs sign, exponent and fraction. A zero operand instead gives a signed zero, and an exponent
 * of 2047 or more gives a signed infinity after a call to _err_math.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
using static RecompOne.Runtime.Pgxp.Pgxp;
using static RecompOne.Runtime.Pgxp.PgxpCpu;
namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void __muldf3(CpuContext ctx, IMemory rdram)
        {
            // The cast requires rdram to be a PSMemory; all frame reads and writes below go
            // through m, while the callees receive the original rdram.
            var m = (PSMemory)rdram;
            ExecutionTrace.Enter(2148869920u);
            // __sp52 keeps the caller's SP so the tracking call can see the old value; the
            // 128-byte frame reserved here is released by the matching add at the end, and every
            // slot used lies between SP+16 and SP+124.
            var __sp52 = ctx.SP;
            ctx.SP = ctx.SP - 128;
            // Every operation is followed by a PgxpCpu call when CpuTracking is on, naming MIPS
            // register numbers (29 is SP, 12 is T4) and passing new and old values, so the tracker
            // sees the same writes as ctx.
            if (CpuTracking) PgxpCpu.Addi(29, 29, (short)-128, ctx.SP, __sp52);
            // After the ori below, T4 is 0x7FFFFFFF, a mask that drops the sign bit so a high word
            // can be tested for a zero magnitude.
            ctx.T4 = 2147418112u;
            if (CpuTracking) PgxpCpu.Lui(12, ctx.T4);
            var __old__ = ctx.T4;
            ctx.T4 = ctx.T4 | 65535;
            if (CpuTracking) PgxpCpu.Ori(12, 12, (ushort)65535, ctx.T4, __old__);
            // The inputs are copied to T0–T3 because A0–A3 are reused as call arguments later;
            // T0/T1 hold the first operand's low/high words and T2/T3 the second's.
            ctx.T0 = ctx.A0;
            if (CpuTracking) PgxpCpu.Move(8, 4, ctx.T0);
            ctx.T1 = ctx.A1;
            if (CpuTracking) PgxpCpu.Move(9, 5, ctx.T1);
            ctx.T2 = ctx.A2;
            if (CpuTracking) PgxpCpu.Move(10, 6, ctx.T2);
            ctx.T3 = ctx.A3;
            if (CpuTracking) PgxpCpu.Move(11, 7, ctx.T3);
            // 0x80000000 isolates the sign bits: V1 gets the first operand's sign and V0 the
            // second's, and their XOR in S7 is the product's sign, e.g. negative times negative
            // gives 0.
            ctx.V0 = 2147483648u;
            if (CpuTracking) PgxpCpu.Lui(2, ctx.V0);
            var __old__0 = ctx.T1;
            var __old__1 = ctx.V0;
            ctx.V1 = ctx.T1 & ctx.V0;
            if (CpuTracking) PgxpCpu.Bitwise(3, 9, 2, ctx.V1, __old__0, __old__1);
            var __old__2 = ctx.T3;
            var __old__3 = ctx.V0;
            ctx.V0 = ctx.T3 & ctx.V0;
            if (CpuTracking) PgxpCpu.Bitwise(2, 11, 2, ctx.V0, __old__2, __old__3);
            // S7 is saved just before it is overwritten with the result sign; the other
            // callee-saved registers, FP and RA follow, and all are restored from the same offsets
            // before returning.
            m.WriteU32(ctx.SP + 116, ctx.S7);
            if (CpuTracking) PgxpCpu.Sw(23, ctx.SP + 116, ctx.S7);
            var __old__4 = ctx.V1;
            var __old__5 = ctx.V0;
            ctx.S7 = ctx.V1 ^ ctx.V0;
            if (CpuTracking) PgxpCpu.Bitwise(23, 3, 2, ctx.S7, __old__4, __old__5);
            var __old__6 = ctx.T1;
            var __old__7 = ctx.T4;
            // V0 is the first operand's high word without its sign, tested below together with its
            // low word.
            ctx.V0 = ctx.T1 & ctx.T4;
            if (CpuTracking) PgxpCpu.Bitwise(2, 9, 12, ctx.V0, __old__6, __old__7);
            m.WriteU32(ctx.SP + 124, ctx.RA);
            if (CpuTracking) PgxpCpu.Sw(31, ctx.SP + 124, ctx.RA);
            m.WriteU32(ctx.SP + 120, ctx.FP);
            if (CpuTracking) PgxpCpu.Sw(30, ctx.SP + 120, ctx.FP);
            m.WriteU32(ctx.SP + 112, ctx.S6);
            if (CpuTracking) PgxpCpu.Sw(22, ctx.SP + 112, ctx.S6);
            m.WriteU32(ctx.SP + 108, ctx.S5);
            if (CpuTracking) PgxpCpu.Sw(21, ctx.SP + 108, ctx.S5);
            m.WriteU32(ctx.SP + 104, ctx.S4);
            if (CpuTracking) PgxpCpu.Sw(20, ctx.SP + 104, ctx.S4);
            m.WriteU32(ctx.SP + 100, ctx.S3);
            if (CpuTracking) PgxpCpu.Sw(19, ctx.SP + 100, ctx.S3);
            m.WriteU32(ctx.SP + 96, ctx.S2);
            if (CpuTracking) PgxpCpu.Sw(18, ctx.SP + 96, ctx.S2);
            m.WriteU32(ctx.SP + 92, ctx.S1);
            if (CpuTracking) PgxpCpu.Sw(17, ctx.SP + 92, ctx.S1);
            // Both branches store S0 the same way; only the else path, where the high magnitude is
            // zero, goes on to test the low word. An operand counts as zero only when both words
            // are zero apart from the sign, and then control jumps to L0.
            if (ctx.V0 != 0)
            {
                m.WriteU32(ctx.SP + 88, ctx.S0);
                if (CpuTracking) PgxpCpu.Sw(16, ctx.SP + 88, ctx.S0);
            }
            else
            {
                m.WriteU32(ctx.SP + 88, ctx.S0);
                if (CpuTracking) PgxpCpu.Sw(16, ctx.SP + 88, ctx.S0);
                if (ctx.T0 == 0) goto L0;
            }
            var __old__8 = ctx.T3;
            var __old__9 = ctx.T4;
            ctx.V0 = ctx.T3 & ctx.T4;
            if (CpuTracking) PgxpCpu.Bitwise(2, 11, 12, ctx.V0, __old__8, __old__9);
            // Same zero test for the second operand using T3 and T2; V1 is set to 0x000FFFFF on
            // both paths because it is needed as the fraction mask either way.
            if (ctx.V0 != 0)
            {
                ctx.V1 = 983040u;
                if (CpuTracking) PgxpCpu.Lui(3, ctx.V1);
                var __old__10 = ctx.V1;
                ctx.V1 = ctx.V1 | 65535;
                if (CpuTracking) PgxpCpu.Ori(3, 3, (ushort)65535, ctx.V1, __old__10);
            }
            else
            {
                ctx.V1 = 983040u;
                if (CpuTracking) PgxpCpu.Lui(3, ctx.V1);
                var __old__11 = ctx.V1;
                ctx.V1 = ctx.V1 | 65535;
                if (CpuTracking) PgxpCpu.Ori(3, 3, (ushort)65535, ctx.V1, __old__11);
                if (ctx.T2 == 0) goto L0;
            }
            var __sp53 = ctx.SP;
            // S5 points at the 8-byte scratch slot at SP+56, which is passed as A0 to
            // _dbl_shift_us and read back after each such call; A1 is 1 on every one of those
            // calls.
            ctx.S5 = ctx.SP + 56;
            if (CpuTracking) PgxpCpu.Addi(21, 29, (short)56, ctx.S5, __sp53);
            ctx.A0 = ctx.S5;
            if (CpuTracking) PgxpCpu.Move(4, 21, ctx.A0);
            var __old__13 = 0u;
            ctx.A1 = 1u;
            if (CpuTracking) PgxpCpu.Ori(5, 0, (ushort)1, ctx.A1, __old__13);
            var __old__14 = ctx.T1;
            var __old__15 = ctx.V1;
            // Each mantissa's high part is the 20 fraction bits of its high word with 0x100000
            // (bit 20) ORed in as the implicit leading 1, so together with the 32-bit low word it
            // forms a 53-bit value; e.g. a high word of 0x3FF00000 gives 0x00100000.
            ctx.V0 = ctx.T1 & ctx.V1;
            if (CpuTracking) PgxpCpu.Bitwise(2, 9, 3, ctx.V0, __old__14, __old__15);
            ctx.A2 = 1048576u;
            if (CpuTracking) PgxpCpu.Lui(6, ctx.A2);
            var __old__16 = ctx.V0;
            var __old__17 = ctx.A2;
            ctx.V0 = ctx.V0 | ctx.A2;
            if (CpuTracking) PgxpCpu.Bitwise(2, 2, 6, ctx.V0, __old__16, __old__17);
            var __old__18 = ctx.T3;
            var __old__19 = ctx.V1;
            ctx.V1 = ctx.T3 & ctx.V1;
            if (CpuTracking) PgxpCpu.Bitwise(3, 11, 3, ctx.V1, __old__18, __old__19);
            var __old__20 = ctx.V1;
            var __old__21 = ctx.A2;
            ctx.V1 = ctx.V1 | ctx.A2;
            if (CpuTracking) PgxpCpu.Bitwise(3, 3, 6, ctx.V1, __old__20, __old__21);
            var __old__22 = 0u;
            // S3 = 21 is the count stored at SP+16, the stack slot for a fifth argument, before
            // each of the first four _dbl_shift_us calls; the 0x1FFFFF masks later keep the
            // matching 21 low bits.
            ctx.S3 = 21u;
            if (CpuTracking) PgxpCpu.Ori(19, 0, (ushort)21, ctx.S3, __old__22);
            m.WriteU32(ctx.SP + 52, ctx.V1);
            if (CpuTracking) PgxpCpu.Sw(3, ctx.SP + 52, ctx.V1);
            var __old__23 = ctx.T1;
            // The exponent is the 11 bits above bit 20: an arithmetic shift right by 20, then a
            // mask of 2047 that discards whatever sign bits the shift copied in. A high word of
            // 0x3FF00000 gives 1023.
            ctx.V1 = (uint)((int)ctx.T1 >> 20);
            if (CpuTracking) PgxpCpu.Sra(3, 9, 20, ctx.V1, __old__23);
            var __old__24 = ctx.V1;
            ctx.V1 = ctx.V1 & 2047;
            if (CpuTracking) PgxpCpu.Andi(3, 3, (ushort)2047, ctx.V1, __old__24);
            // The mantissas are spilled as 64-bit pairs at SP+40/44 (first) and SP+48/52 (second),
            // low word first, so they can be reloaded into A2/A3 and re-read later for their low
            // words.
            m.WriteU32(ctx.SP + 44, ctx.V0);
            if (CpuTracking) PgxpCpu.Sw(2, ctx.SP + 44, ctx.V0);
            var __old__25 = ctx.T3;
            ctx.V0 = (uint)((int)ctx.T3 >> 20);
            if (CpuTracking) PgxpCpu.Sra(2, 11, 20, ctx.V0, __old__25);
            var __old__26 = ctx.V0;
            ctx.V0 = ctx.V0 & 2047;
            if (CpuTracking) PgxpCpu.Andi(2, 2, (ushort)2047, ctx.V0, __old__26);
            m.WriteU32(ctx.SP + 40, ctx.T0);
            if (CpuTracking) PgxpCpu.Sw(8, ctx.SP + 40, ctx.T0);
            m.WriteU32(ctx.SP + 48, ctx.T2);
            if (CpuTracking) PgxpCpu.Sw(10, ctx.SP + 48, ctx.T2);
            m.WriteU32(ctx.SP + 16, ctx.S3);
            if (CpuTracking) PgxpCpu.Sw(19, ctx.SP + 16, ctx.S3);
            var __sp54 = ctx.SP + 40;
            ctx.A2 = m.ReadU32(__sp54);
            if (CpuTracking) PgxpCpu.Lw(6, __sp54, ctx.A2);
            var __sp55 = ctx.SP + 44;
            ctx.A3 = m.ReadU32(__sp55);
            if (CpuTracking) PgxpCpu.Lw(7, __sp55, ctx.A3);
            var __old__27 = ctx.V1;
            var __old__28 = ctx.V0;
            // FP holds the sum of the raw exponents; the bias is removed later as FP-1022 or
            // FP-1023. For example, two exponents of 1023 sum to 2046.
            ctx.FP = ctx.V1 + ctx.V0;
            if (CpuTracking) PgxpCpu.Add(30, 3, 2, ctx.FP, __old__27, __old__28);
            // RA is overwritten with a fixed value before every call; the caller's RA survives
            // only because it was saved at SP+124 and is reloaded at the end.
            ctx.RA = 2148870144u;
            if (CpuTracking) PgxpCpu.Const(31, ctx.RA);
            // The first _dbl_shift_us call takes A0 = SP+56, A1 = 1, the first mantissa in A2/A3
            // and the count 21 on the stack.
            _dbl_shift_us(ctx, rdram);
            var __sp56 = ctx.SP + 56;
            // The word at SP+56 is kept in S6 because the second call reuses the same slot for the
            // second mantissa.
            ctx.S6 = m.ReadU32(__sp56);
            if (CpuTracking) PgxpCpu.Lw(22, __sp56, ctx.S6);
            ctx.A0 = ctx.S5;
            if (CpuTracking) PgxpCpu.Move(4, 21, ctx.A0);
            m.WriteU32(ctx.SP + 16, ctx.S3);
            if (CpuTracking) PgxpCpu.Sw(19, ctx.SP + 16, ctx.S3);
            var __sp57 = ctx.SP + 48;
            ctx.A2 = m.ReadU32(__sp57);
            if (CpuTracking) PgxpCpu.Lw(6, __sp57, ctx.A2);
            var __sp58 = ctx.SP + 52;
            ctx.A3 = m.ReadU32(__sp58);
            if (CpuTracking) PgxpCpu.Lw(7, __sp58, ctx.A3);
            var __old__29 = 0u;
            ctx.A1 = 1u;
            if (CpuTracking) PgxpCpu.Ori(5, 0, (ushort)1, ctx.A1, __old__29);
            ctx.RA = 2148870172u;
            if (CpuTracking) PgxpCpu.Const(31, ctx.RA);
            // The second call does the same for the second mantissa, reloaded from SP+48/52; its
            // word at SP+56 is picked up into S2 below.
            _dbl_shift_us(ctx, rdram);
            // 0x001FFFFF keeps the 21 low bits of each mantissa's low word: S0 for the first
            // operand and S1 for the second.
            ctx.V0 = 2031616u;
            if (CpuTracking) PgxpCpu.Lui(2, ctx.V0);
            var __old__30 = ctx.V0;
            ctx.V0 = ctx.V0 | 65535;
            if (CpuTracking) PgxpCpu.Ori(2, 2, (ushort)65535, ctx.V0, __old__30);
            var __sp59 = ctx.SP;
            // func_80152A34 is called three times, each with A0 pointing at an 8-byte result slot
            // and two 32-bit words in A1 and A2. Here it gets the two words taken from SP+56, and
            // SP+24/28 then serves as the running total that _add_mant_d updates in place.
            ctx.A0 = ctx.SP + 24;
            if (CpuTracking) PgxpCpu.Addi(4, 29, (short)24, ctx.A0, __sp59);
            ctx.A1 = ctx.S6;
            if (CpuTracking) PgxpCpu.Move(5, 22, ctx.A1);
            var __sp60 = ctx.SP + 56;
            ctx.S2 = m.ReadU32(__sp60);
            if (CpuTracking) PgxpCpu.Lw(18, __sp60, ctx.S2);
            var __sp61 = ctx.SP + 40;
            ctx.S0 = m.ReadU32(__sp61);
            if (CpuTracking) PgxpCpu.Lw(16, __sp61, ctx.S0);
            var __sp62 = ctx.SP + 48;
            ctx.S1 = m.ReadU32(__sp62);
            if (CpuTracking) PgxpCpu.Lw(17, __sp62, ctx.S1);
            ctx.A2 = ctx.S2;
            if (CpuTracking) PgxpCpu.Move(6, 18, ctx.A2);
            var __old__31 = ctx.S0;
            var __old__32 = ctx.V0;
            ctx.S0 = ctx.S0 & ctx.V0;
            if (CpuTracking) PgxpCpu.Bitwise(16, 16, 2, ctx.S0, __old__31, __old__32);
            var __old__33 = ctx.S1;
            var __old__34 = ctx.V0;
            ctx.S1 = ctx.S1 & ctx.V0;
            if (CpuTracking) PgxpCpu.Bitwise(17, 17, 2, ctx.S1, __old__33, __old__34);
            ctx.RA = 2148870216u;
            if (CpuTracking) PgxpCpu.Const(31, ctx.RA);
            func_80152A34(ctx, rdram);
            var __sp63 = ctx.SP;
            // S4 = SP+64 is the slot for the two cross terms: first the first operand's low 21
            // bits with S2, later the second operand's low 21 bits with S6.
            ctx.S4 = ctx.SP + 64;
            if (CpuTracking) PgxpCpu.Addi(20, 29, (short)64, ctx.S4, __sp63);
            ctx.A0 = ctx.S4;
            if (CpuTracking) PgxpCpu.Move(4, 20, ctx.A0);
            ctx.A1 = ctx.S0;
            if (CpuTracking) PgxpCpu.Move(5, 16, ctx.A1);
            ctx.A2 = ctx.S2;
            if (CpuTracking) PgxpCpu.Move(6, 18, ctx.A2);
            ctx.RA = 2148870236u;
            if (CpuTracking) PgxpCpu.Const(31, ctx.RA);
            func_80152A34(ctx, rdram);
            ctx.A0 = ctx.S5;
            if (CpuTracking) PgxpCpu.Move(4, 21, ctx.A0);
            m.WriteU32(ctx.SP + 16, ctx.S3);
            if (CpuTracking) PgxpCpu.Sw(19, ctx.SP + 16, ctx.S3);
            var __sp64 = ctx.SP + 64;
            ctx.A2 = m.ReadU32(__sp64);
            if (CpuTracking) PgxpCpu.Lw(6, __sp64, ctx.A2);
            var __sp65 = ctx.SP + 68;
            ctx.A3 = m.ReadU32(__sp65);
            if (CpuTracking) PgxpCpu.Lw(7, __sp65, ctx.A3);
            var __old__35 = 0u;
            ctx.A1 = 1u;
            if (CpuTracking) PgxpCpu.Ori(5, 0, (ushort)1, ctx.A1, __old__35);
            ctx.RA = 2148870260u;
            if (CpuTracking) PgxpCpu.Const(31, ctx.RA);
            // Each cross term at SP+64/68 is passed through _dbl_shift_us with count 21 into
            // SP+56, and then its words are added to the total at SP+24.
            _dbl_shift_us(ctx, rdram);
            var __sp66 = ctx.SP + 60;
            ctx.V0 = m.ReadU32(__sp66);
            if (CpuTracking) PgxpCpu.Lw(2, __sp66, ctx.V0);
            // _add_mant_d takes the total's address in A0 and its words in A1/A2, plus the
            // addend's low word in A3; the addend's high word from SP+60 has to go in the SP+16
            // stack slot.
            m.WriteU32(ctx.SP + 16, ctx.V0);
            if (CpuTracking) PgxpCpu.Sw(2, ctx.SP + 16, ctx.V0);
            var __sp67 = ctx.SP + 56;
            ctx.A3 = m.ReadU32(__sp67);
            if (CpuTracking) PgxpCpu.Lw(7, __sp67, ctx.A3);
            var __sp68 = ctx.SP + 24;
            ctx.A1 = m.ReadU32(__sp68);
            if (CpuTracking) PgxpCpu.Lw(5, __sp68, ctx.A1);
            var __sp69 = ctx.SP + 28;
            ctx.A2 = m.ReadU32(__sp69);
            if (CpuTracking) PgxpCpu.Lw(6, __sp69, ctx.A2);
            var __sp70 = ctx.SP;
            ctx.A0 = ctx.SP + 24;
            if (CpuTracking) PgxpCpu.Addi(4, 29, (short)24, ctx.A0, __sp70);
            ctx.RA = 2148870292u;
            if (CpuTracking) PgxpCpu.Const(31, ctx.RA);
            _add_mant_d(ctx, rdram);
            ctx.A0 = ctx.S4;
            if (CpuTracking) PgxpCpu.Move(4, 20, ctx.A0);
            // S1 still holds the second operand's low 21 bits here; it is overwritten with FP-1022
            // only after being passed as A1.
            ctx.A1 = ctx.S1;
            if (CpuTracking) PgxpCpu.Move(5, 17, ctx.A1);
            ctx.A2 = ctx.S6;
            if (CpuTracking) PgxpCpu.Move(6, 22, ctx.A2);
            ctx.RA = 2148870308u;
            if (CpuTracking) PgxpCpu.Const(31, ctx.RA);
            func_80152A34(ctx, rdram);
            ctx.A0 = ctx.S5;
            if (CpuTracking) PgxpCpu.Move(4, 21, ctx.A0);
            m.WriteU32(ctx.SP + 16, ctx.S3);
            if (CpuTracking) PgxpCpu.Sw(19, ctx.SP + 16, ctx.S3);
            var __sp71 = ctx.SP + 64;
            ctx.A2 = m.ReadU32(__sp71);
            if (CpuTracking) PgxpCpu.Lw(6, __sp71, ctx.A2);
            var __sp72 = ctx.SP + 68;
            ctx.A3 = m.ReadU32(__sp72);
            if (CpuTracking) PgxpCpu.Lw(7, __sp72, ctx.A3);
            var __old__36 = 0u;
            ctx.A1 = 1u;
            if (CpuTracking) PgxpCpu.Ori(5, 0, (ushort)1, ctx.A1, __old__36);
            ctx.RA = 2148870332u;
            if (CpuTracking) PgxpCpu.Const(31, ctx.RA);
            _dbl_shift_us(ctx, rdram);
            var __sp73 = ctx.SP + 60;
            ctx.V0 = m.ReadU32(__sp73);
            if (CpuTracking) PgxpCpu.Lw(2, __sp73, ctx.V0);
            var __sp74 = ctx.FP;
            // This is the exponent for the path where the total's top bit ends up set; e.g. a sum
            // of 2046 gives 1024 here, and 1023 on the path that subtracts one more.
            ctx.S1 = ctx.FP - 1022;
            if (CpuTracking) PgxpCpu.Addi(17, 30, (short)-1022, ctx.S1, __sp74);
            m.WriteU32(ctx.SP + 16, ctx.V0);
            if (CpuTracking) PgxpCpu.Sw(2, ctx.SP + 16, ctx.V0);
            var __sp75 = ctx.SP + 56;
            ctx.A3 = m.ReadU32(__sp75);
            if (CpuTracking) PgxpCpu.Lw(7, __sp75, ctx.A3);
            var __sp76 = ctx.SP + 24;
            ctx.A1 = m.ReadU32(__sp76);
            if (CpuTracking) PgxpCpu.Lw(5, __sp76, ctx.A1);
            var __sp77 = ctx.SP + 28;
            ctx.A2 = m.ReadU32(__sp77);
            if (CpuTracking) PgxpCpu.Lw(6, __sp77, ctx.A2);
            var __sp78 = ctx.SP;
            ctx.A0 = ctx.SP + 24;
            if (CpuTracking) PgxpCpu.Addi(4, 29, (short)24, ctx.A0, __sp78);
            ctx.RA = 2148870364u;
            if (CpuTracking) PgxpCpu.Const(31, ctx.RA);
            _add_mant_d(ctx, rdram);
            var __sp79 = ctx.SP + 28;
            ctx.V0 = m.ReadU32(__sp79);
            if (CpuTracking) PgxpCpu.Lw(2, __sp79, ctx.V0);
            // The sign bit of the total's high word picks the normalisation: if it is set, round
            // and shift right by 11, keeping FP-1022; if it is clear, round at the lower position
            // and check again. S0 = 0x80000000 is loaded on both paths for that check.
            if ((int)ctx.V0 >= 0)
            {
                ctx.S0 = 2147483648u;
                if (CpuTracking) PgxpCpu.Lui(16, ctx.S0);
            }
            else
            {
                ctx.S0 = 2147483648u;
                if (CpuTracking) PgxpCpu.Lui(16, ctx.S0);
                {
                    var __old__37 = 0u;
                    // Rounding for the 11-bit shift: 1024, half of 1<<11, becomes the low word of
                    // an addend whose high word is 0 (A3 from SP+32, and 0 in the stack slot), and
                    // _add_mant_d adds it to the total in place.
                    ctx.V0 = 1024u;
                    if (CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1024, ctx.V0, __old__37);
                    m.WriteU32(ctx.SP + 36, 0);
                    if (CpuTracking) PgxpCpu.Sw(0, ctx.SP + 36, 0);
                    m.WriteU32(ctx.SP + 32, ctx.V0);
                    if (CpuTracking) PgxpCpu.Sw(2, ctx.SP + 32, ctx.V0);
                    m.WriteU32(ctx.SP + 16, 0);
                    if (CpuTracking) PgxpCpu.Sw(0, ctx.SP + 16, 0);
                    var __sp80 = ctx.SP + 32;
                    ctx.A3 = m.ReadU32(__sp80);
                    if (CpuTracking) PgxpCpu.Lw(7, __sp80, ctx.A3);
                    var __sp81 = ctx.SP + 24;
                    ctx.A1 = m.ReadU32(__sp81);
                    if (CpuTracking) PgxpCpu.Lw(5, __sp81, ctx.A1);
                    var __sp82 = ctx.SP + 28;
                    ctx.A2 = m.ReadU32(__sp82);
                    if (CpuTracking) PgxpCpu.Lw(6, __sp82, ctx.A2);
                    var __sp83 = ctx.SP;
                    ctx.A0 = ctx.SP + 24;
                    if (CpuTracking) PgxpCpu.Addi(4, 29, (short)24, ctx.A0, __sp83);
                    ctx.RA = 2148870416u;
                    if (CpuTracking) PgxpCpu.Const(31, ctx.RA);
                    _add_mant_d(ctx, rdram);
                    var __sp84 = ctx.SP;
                    ctx.A0 = ctx.SP + 24;
                    if (CpuTracking) PgxpCpu.Addi(4, 29, (short)24, ctx.A0, __sp84);
                    var __old__38 = 0u;
                    // This sets up the final _dbl_shift_us at L6, with the total at SP+24 as both
                    // destination and source, count 11 and A1 = 1; S1 keeps FP-1022.
                    ctx.V0 = 11u;
                    if (CpuTracking) PgxpCpu.Ori(2, 0, (ushort)11, ctx.V0, __old__38);
                    m.WriteU32(ctx.SP + 16, ctx.V0);
                    if (CpuTracking) PgxpCpu.Sw(2, ctx.SP + 16, ctx.V0);
                    var __sp85 = ctx.SP + 24;
                    ctx.A2 = m.ReadU32(__sp85);
                    if (CpuTracking) PgxpCpu.Lw(6, __sp85, ctx.A2);
                    var __sp86 = ctx.SP + 28;
                    ctx.A3 = m.ReadU32(__sp86);
                    if (CpuTracking) PgxpCpu.Lw(7, __sp86, ctx.A3);
                    var __old__39 = 0u;
                    ctx.A1 = 1u;
                    if (CpuTracking) PgxpCpu.Ori(5, 0, (ushort)1, ctx.A1, __old__39);
                    goto L6;
                }
            }
            {
                var __old__40 = 0u;
                // When the top bit is clear, the total is rounded with 512, half of 1<<10, in the
                // same way before the shift is chosen.
                ctx.V0 = 512u;
                if (CpuTracking) PgxpCpu.Ori(2, 0, (ushort)512, ctx.V0, __old__40);
                m.WriteU32(ctx.SP + 36, 0);
                if (CpuTracking) PgxpCpu.Sw(0, ctx.SP + 36, 0);
                m.WriteU32(ctx.SP + 32, ctx.V0);
                if (CpuTracking) PgxpCpu.Sw(2, ctx.SP + 32, ctx.V0);
                m.WriteU32(ctx.SP + 16, 0);
                if (CpuTracking) PgxpCpu.Sw(0, ctx.SP + 16, 0);
                var __sp87 = ctx.SP + 32;
                ctx.A3 = m.ReadU32(__sp87);
                if (CpuTracking) PgxpCpu.Lw(7, __sp87, ctx.A3);
                var __sp88 = ctx.SP + 24;
                ctx.A1 = m.ReadU32(__sp88);
                if (CpuTracking) PgxpCpu.Lw(5, __sp88, ctx.A1);
                var __sp89 = ctx.SP + 28;
                ctx.A2 = m.ReadU32(__sp89);
                if (CpuTracking) PgxpCpu.Lw(6, __sp89, ctx.A2);
                var __sp90 = ctx.SP;
                ctx.A0 = ctx.SP + 24;
                if (CpuTracking) PgxpCpu.Addi(4, 29, (short)24, ctx.A0, __sp90);
                ctx.RA = 2148870480u;
                if (CpuTracking) PgxpCpu.Const(31, ctx.RA);
                _add_mant_d(ctx, rdram);
                var __sp91 = ctx.SP + 28;
                ctx.V0 = m.ReadU32(__sp91);
                if (CpuTracking) PgxpCpu.Lw(2, __sp91, ctx.V0);
                var __old__41 = ctx.V0;
                var __old__42 = ctx.S0;
                ctx.V0 = ctx.V0 & ctx.S0;
                if (CpuTracking) PgxpCpu.Bitwise(2, 2, 16, ctx.V0, __old__41, __old__42);
                // Rounding can carry into bit 31 of the high word. If it does, the total is
                // shifted by 11 and keeps FP-1022, as on the other path; otherwise it is shifted
                // by 10 with FP-1023.
                if (ctx.V0 == 0)
                {
                    var __sp92 = ctx.SP;
                    ctx.A0 = ctx.SP + 24;
                    if (CpuTracking) PgxpCpu.Addi(4, 29, (short)24, ctx.A0, __sp92);
                }
                else
                {
                    var __sp93 = ctx.SP;
                    ctx.A0 = ctx.SP + 24;
                    if (CpuTracking) PgxpCpu.Addi(4, 29, (short)24, ctx.A0, __sp93);
                    var __old__43 = 0u;
                    ctx.V0 = 11u;
                    if (CpuTracking) PgxpCpu.Ori(2, 0, (ushort)11, ctx.V0, __old__43);
                    m.WriteU32(ctx.SP + 16, ctx.V0);
                    if (CpuTracking) PgxpCpu.Sw(2, ctx.SP + 16, ctx.V0);
                    var __sp94 = ctx.SP + 24;
                    ctx.A2 = m.ReadU32(__sp94);
                    if (CpuTracking) PgxpCpu.Lw(6, __sp94, ctx.A2);
                    var __sp95 = ctx.SP + 28;
                    ctx.A3 = m.ReadU32(__sp95);
                    if (CpuTracking) PgxpCpu.Lw(7, __sp95, ctx.A3);
                    var __old__44 = 0u;
                    ctx.A1 = 1u;
                    if (CpuTracking) PgxpCpu.Ori(5, 0, (ushort)1, ctx.A1, __old__44);
                    goto L6;
                }
                var __old__45 = 0u;
                ctx.A1 = 1u;
                if (CpuTracking) PgxpCpu.Ori(5, 0, (ushort)1, ctx.A1, __old__45);
                var __old__46 = 0u;
                ctx.V0 = 10u;
                if (CpuTracking) PgxpCpu.Ori(2, 0, (ushort)10, ctx.V0, __old__46);
                m.WriteU32(ctx.SP + 16, ctx.V0);
                if (CpuTracking) PgxpCpu.Sw(2, ctx.SP + 16, ctx.V0);
                var __sp96 = ctx.SP + 24;
                ctx.A2 = m.ReadU32(__sp96);
                if (CpuTracking) PgxpCpu.Lw(6, __sp96, ctx.A2);
                var __sp97 = ctx.SP + 28;
                ctx.A3 = m.ReadU32(__sp97);
                if (CpuTracking) PgxpCpu.Lw(7, __sp97, ctx.A3);
                var __sp98 = ctx.FP;
                // The exponent is one less than FP-1022 because the top bit was clear, which makes
                // the value one binary place smaller.
                ctx.S1 = ctx.FP - 1023;
                if (CpuTracking) PgxpCpu.Addi(17, 30, (short)-1023, ctx.S1, __sp98);
            }
            // All paths meet here with A0 = SP+24, A1 = 1, the total in A2/A3 and a count of 10 or
            // 11 at SP+16; the shifted result is read back from SP+24/28.
            L6:;
            ctx.RA = 2148870556u;
            if (CpuTracking) PgxpCpu.Const(31, ctx.RA);
            _dbl_shift_us(ctx, rdram);
            // 0xFFEFFFFF clears bit 20, the implicit leading 1, so that bit is not packed into the
            // high word; the masked word is stored back at SP+28 on both branches below.
            ctx.V1 = 4293853184u;
            if (CpuTracking) PgxpCpu.Lui(3, ctx.V1);
            var __sp99 = ctx.SP + 28;
            ctx.V0 = m.ReadU32(__sp99);
            if (CpuTracking) PgxpCpu.Lw(2, __sp99, ctx.V0);
            var __old__47 = ctx.V1;
            ctx.V1 = ctx.V1 | 65535;
            if (CpuTracking) PgxpCpu.Ori(3, 3, (ushort)65535, ctx.V1, __old__47);
            var __old__48 = ctx.V0;
            var __old__49 = ctx.V1;
            ctx.V1 = ctx.V0 & ctx.V1;
            if (CpuTracking) PgxpCpu.Bitwise(3, 2, 3, ctx.V1, __old__48, __old__49);
            var __old__50 = ctx.S1;
            // An S1 of 2047 or more does not fit below the all-ones value of the 11-bit exponent
            // field, so the result becomes infinity; smaller values are packed directly.
            ctx.V0 = (int)ctx.S1 < 2047 ? 1u : 0;
            if (CpuTracking) PgxpCpu.Slti(2, 17, (short)2047, ctx.V0, __old__50);
            if (ctx.V0 != 0)
            {
                m.WriteU32(ctx.SP + 28, ctx.V1);
                if (CpuTracking) PgxpCpu.Sw(3, ctx.SP + 28, ctx.V1);
            }
            else
            {
                m.WriteU32(ctx.SP + 28, ctx.V1);
                if (CpuTracking) PgxpCpu.Sw(3, ctx.SP + 28, ctx.V1);
                {
                    var __old__51 = 0u;
                    // _err_math receives 34 and 13 in A0/A1 before the overflow result is built;
                    // its return values are not read here.
                    ctx.A0 = 34u;
                    if (CpuTracking) PgxpCpu.Ori(4, 0, (ushort)34, ctx.A0, __old__51);
                    var __old__52 = 0u;
                    ctx.A1 = 13u;
                    if (CpuTracking) PgxpCpu.Ori(5, 0, (ushort)13, ctx.A1, __old__52);
                    ctx.RA = 2148870596u;
                    if (CpuTracking) PgxpCpu.Const(31, ctx.RA);
                    _err_math(ctx, rdram);
                    // The high word is 0x7FF00000 for a positive product and 0xFFF00000 for a
                    // negative one, with a zero low word: an all-ones exponent and zero fraction,
                    // which IEEE 754 reads as infinity with S7's sign.
                    if (ctx.S7 == 0)
                    {
                        ctx.V0 = 2146435072u;
                        if (CpuTracking) PgxpCpu.Lui(2, ctx.V0);
                    }
                    else
                    {
                        ctx.V0 = 2146435072u;
                        if (CpuTracking) PgxpCpu.Lui(2, ctx.V0);
                        ctx.V0 = 4293918720u;
                        if (CpuTracking) PgxpCpu.Lui(2, ctx.V0);
                    }
                    m.WriteU32(ctx.SP + 76, ctx.V0);
                    if (CpuTracking) PgxpCpu.Sw(2, ctx.SP + 76, ctx.V0);
                    m.WriteU32(ctx.SP + 72, 0);
                    if (CpuTracking) PgxpCpu.Sw(0, ctx.SP + 72, 0);
                }
                goto L4;
            }
            var __old__53 = ctx.S1;
            // The high word is packed as sign | exponent<<20 | fraction; e.g. S1 = 1023 with a
            // positive sign and zero fraction gives 0x3FF00000.
            ctx.V0 = ctx.S1 << 20;
            if (CpuTracking) PgxpCpu.Sll(2, 17, 20, ctx.V0, __old__53);
            var __old__54 = ctx.S7;
            var __old__55 = ctx.V0;
            ctx.V0 = ctx.S7 | ctx.V0;
            if (CpuTracking) PgxpCpu.Bitwise(2, 23, 2, ctx.V0, __old__54, __old__55);
            var __old__56 = ctx.V0;
            var __old__57 = ctx.V1;
            ctx.V0 = ctx.V0 | ctx.V1;
            if (CpuTracking) PgxpCpu.Bitwise(2, 2, 3, ctx.V0, __old__56, __old__57);
            m.WriteU32(ctx.SP + 76, ctx.V0);
            if (CpuTracking) PgxpCpu.Sw(2, ctx.SP + 76, ctx.V0);
            var __sp113 = ctx.SP + 24;
            ctx.T5 = m.ReadU32(__sp113);
            if (CpuTracking) PgxpCpu.Lw(13, __sp113, ctx.T5);
            // The low word of the result is the shifted total's low word at SP+24.
            m.WriteU32(ctx.SP + 72, ctx.T5);
            if (CpuTracking) PgxpCpu.Sw(13, ctx.SP + 72, ctx.T5);
            goto L4;
            // L0 is reached only from the zero-operand tests; the result is a zero whose high word
            // is just the sign in S7, e.g. -0.0 times a positive value gives 0x80000000 high and 0
            // low.
            L0:;
            m.WriteU32(ctx.SP + 76, ctx.S7);
            if (CpuTracking) PgxpCpu.Sw(23, ctx.SP + 76, ctx.S7);
            m.WriteU32(ctx.SP + 72, 0);
            if (CpuTracking) PgxpCpu.Sw(0, ctx.SP + 72, 0);
            // Every exit path has written the result to SP+72 (low) and SP+76 (high); it is loaded
            // into V0 and V1 here, before the frame is released.
            L4:;
            var __sp100 = ctx.SP + 72;
            ctx.V0 = m.ReadU32(__sp100);
            if (CpuTracking) PgxpCpu.Lw(2, __sp100, ctx.V0);
            var __sp101 = ctx.SP + 76;
            ctx.V1 = m.ReadU32(__sp101);
            if (CpuTracking) PgxpCpu.Lw(3, __sp101, ctx.V1);
            var __sp102 = ctx.SP + 124;
            // RA, FP and S0–S7 are restored from the offsets saved on entry, undoing the
            // overwrites by the calls and by the local use of the S registers.
            ctx.RA = m.ReadU32(__sp102);
            if (CpuTracking) PgxpCpu.Lw(31, __sp102, ctx.RA);
            var __sp103 = ctx.SP + 120;
            ctx.FP = m.ReadU32(__sp103);
            if (CpuTracking) PgxpCpu.Lw(30, __sp103, ctx.FP);
            var __sp104 = ctx.SP + 116;
            ctx.S7 = m.ReadU32(__sp104);
            if (CpuTracking) PgxpCpu.Lw(23, __sp104, ctx.S7);
            var __sp105 = ctx.SP + 112;
            ctx.S6 = m.ReadU32(__sp105);
            if (CpuTracking) PgxpCpu.Lw(22, __sp105, ctx.S6);
            var __sp106 = ctx.SP + 108;
            ctx.S5 = m.ReadU32(__sp106);
            if (CpuTracking) PgxpCpu.Lw(21, __sp106, ctx.S5);
            var __sp107 = ctx.SP + 104;
            ctx.S4 = m.ReadU32(__sp107);
            if (CpuTracking) PgxpCpu.Lw(20, __sp107, ctx.S4);
            var __sp108 = ctx.SP + 100;
            ctx.S3 = m.ReadU32(__sp108);
            if (CpuTracking) PgxpCpu.Lw(19, __sp108, ctx.S3);
            var __sp109 = ctx.SP + 96;
            ctx.S2 = m.ReadU32(__sp109);
            if (CpuTracking) PgxpCpu.Lw(18, __sp109, ctx.S2);
            var __sp110 = ctx.SP + 92;
            ctx.S1 = m.ReadU32(__sp110);
            if (CpuTracking) PgxpCpu.Lw(17, __sp110, ctx.S1);
            var __sp111 = ctx.SP + 88;
            ctx.S0 = m.ReadU32(__sp111);
            if (CpuTracking) PgxpCpu.Lw(16, __sp111, ctx.S0);
            var __sp112 = ctx.SP;
            // Releasing exactly the 128 bytes reserved on entry returns SP to the caller's value.
            ctx.SP = ctx.SP + 128;
            if (CpuTracking) PgxpCpu.Addi(29, 29, (short)128, ctx.SP, __sp112);
        }
    }
}
