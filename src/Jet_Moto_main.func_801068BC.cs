/*
 * Advances a state block whose base arrives in A0 (kept in S0) by one step of size k, the signed
 * word that A1 points to. All arithmetic uses Q14 fixed point on the emulated MIPS registers in
 * CpuContext and on PSMemory. First, for three components, it forms b·k + c·k²/2 from the words at
 * S0+4632..4640 and S0+4740..4748, snapshots the vectors, and adds c·k into S0+4632..4640. It
 * takes that vector's length with SquareRoot0, scales the vector to unit length, clamps the length
 * (>> 8) to the word at A3+1352, and rescales the vector by the clamped value. It then writes the
 * change against the snapshot, a second length and products with S0+4580, calls func_8014490C and
 * func_8010726C, and adds the first-step sums into S0+4596..4604, with RA and the callee-saved
 * registers kept in a 344-byte frame and restored before return.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Expects A0 to hold the state-block base that every S0-relative offset below addresses, A1 to
    /// point to a signed Q14 word k, and A3 to point to a block whose word at +1352 caps a
    /// magnitude. k is read several times, all before the first call, so nothing here changes it
    /// between reads. Results go only to memory: fields of the state block, words at the fixed
    /// address kept in S3, and stack scratch slots. The callee-saved registers, RA and SP get their
    /// entry values back at the end.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801068BC(CpuContext ctx, IMemory memory)
    {
        // The cast throws InvalidCastException for any IMemory that is not a PSMemory. The uncast
        // memory is still what gets passed to Bios.Break, SquareRoot0 and the two other callees.
        var mem = (PSMemory)memory;
        // Records entry under this routine's address before any register or memory is changed, so
        // a trace shows the call even if a later step throws.
        ExecutionTrace.Enter(0x801068BCu);
        // k is loaded twice, into V1 and V0, so the first multiply below forms k times k. Both
        // loads use the same address and nothing is stored between them.
        uint t0 = ctx.A1;
        ctx.V1 = mem.ReadU32(t0);
        // Each PgxpCpu call mirrors the operation just done, using MIPS register numbers (1 = At,
        // 2 = V0, 3 = V1, 4–7 = A0–A3, 8–15 = T0–T7, 16–23 = S0–S7, 24 = T8, 25 = T9, 29 = SP, 30
        // = FP, 31 = RA). These calls run only while Pgxp.CpuTracking is on, and none of their
        // results is read back by this method.
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(3, t0, ctx.V1);
        uint t1 = ctx.A1;
        ctx.V0 = mem.ReadU32(t1);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(2, t1, ctx.V0);
        // Opens a 344-byte frame. Offsets 304–340 hold the ten saved registers and 16–296 serve as
        // scratch slots. The matching add of 344 at the end must stay in step with this value, or
        // every restore reads the wrong slot.
        uint oldSp = ctx.SP;
        ctx.SP = ctx.SP - 344;
        if (Pgxp.CpuTracking)
            PgxpCpu.Addi(29, 29, -344, ctx.SP, oldSp);
        // S0 is saved before the next step overwrites it with A0. The same save-then-reuse order
        // holds for S4 and S3, which also take new values right after being stored.
        mem.WriteU32(ctx.SP + 304, ctx.S0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(16, ctx.SP + 304, ctx.S0);
        // S0 becomes the state-block base for the rest of the method. It is read again after
        // SquareRoot0 and func_8014490C return, so the code relies on those calls leaving S0 as it
        // was.
        ctx.S0 = ctx.A0;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(16, 4, ctx.S0);
        mem.WriteU32(ctx.SP + 320, ctx.S4);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(20, ctx.SP + 320, ctx.S4);
        // S4 keeps A3 for the single later read of the limit word at S4+1352, which happens after
        // SquareRoot0 has already run once.
        ctx.S4 = ctx.A3;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(20, 7, ctx.S4);
        mem.WriteU32(ctx.SP + 316, ctx.S3);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(19, ctx.SP + 316, ctx.S3);
        // S3 holds the fixed address 528482304 for the whole method. Its first word receives k
        // squared, which is reloaded for three later products, and offsets 176, 180 and 184
        // receive the three component differences.
        ctx.S3 = 528482304;
        if (Pgxp.CpuTracking)
            PgxpCpu.Lui(19, ctx.S3);
        // RA has to be saved because each call below loads RA with a new return address. RA is
        // reloaded from this slot just before the frame is released.
        mem.WriteU32(ctx.SP + 340, ctx.RA);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(31, ctx.SP + 340, ctx.RA);
        // FP, S5, S6, S7 and S2 are saved because the length, scaling and root passes below
        // overwrite them. S1 is saved last, at SP+308, next to S0.
        mem.WriteU32(ctx.SP + 336, ctx.FP);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(30, ctx.SP + 336, ctx.FP);
        mem.WriteU32(ctx.SP + 332, ctx.S7);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(23, ctx.SP + 332, ctx.S7);
        mem.WriteU32(ctx.SP + 328, ctx.S6);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(22, ctx.SP + 328, ctx.S6);
        mem.WriteU32(ctx.SP + 324, ctx.S5);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(21, ctx.SP + 324, ctx.S5);
        mem.WriteU32(ctx.SP + 312, ctx.S2);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(18, ctx.SP + 312, ctx.S2);
        mem.WriteU32(ctx.SP + 308, ctx.S1);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(17, ctx.SP + 308, ctx.S1);
        uint rs1 = ctx.V1;
        uint rt1 = ctx.V0;
        // Emulates a signed 32-by-32 multiply. Both operands are reinterpreted as int and widened
        // to long, so the full 64-bit product fits. LO takes bits 0–31 and HI bits 32–63, the pair
        // a MIPS mult leaves behind.
        long product1 = (long)(int)rs1 * (long)(int)rt1;
        ctx.LO = (uint)product1;
        ctx.HI = (uint)(product1 >> 32);
        if (Pgxp.CpuTracking)
            PgxpCpu.Mult(3, 2, ctx.HI, ctx.LO, rs1, rt1, true);
        ctx.A2 = ctx.LO;
        if (Pgxp.CpuTracking)
            PgxpCpu.Mflo(6, ctx.A2, ctx.LO);
        ctx.T9 = ctx.HI;
        if (Pgxp.CpuTracking)
            PgxpCpu.Mfhi(25, ctx.T9, ctx.HI);
        uint prev1 = ctx.A2;
        // Shifting LO right by 14 and HI left by 18, then OR-ing them, gives bits 14–45 of the
        // 64-bit product. That is the product divided by 16384 and truncated to 32 bits. With
        // 16384 standing for one, this is the Q14 multiply the method uses for every product.
        ctx.A2 = ctx.A2 >> 14;
        if (Pgxp.CpuTracking)
            PgxpCpu.Srl(6, 6, 14, ctx.A2, prev1);
        uint prev2 = ctx.T9;
        ctx.T9 = ctx.T9 << 18;
        if (Pgxp.CpuTracking)
            PgxpCpu.Sll(25, 25, 18, ctx.T9, prev2);
        uint left1 = ctx.T9;
        uint right1 = ctx.A2;
        // Worked case: k = 8192 gives the product 67108864, so LO >> 14 = 4096 and HI = 0, and k
        // squared is 4096. For -16384 times 16384, HI = 0xFFFFFFFF and LO = 0xF0000000, and
        // 0xFFFC0000 OR 0x3C000 = 0xFFFFC000, which is -16384. The sign survives the split across
        // HI and LO.
        ctx.A2 = left1 | right1;
        if (Pgxp.CpuTracking)
            PgxpCpu.Bitwise(6, 25, 6, ctx.A2, left1, right1);
        ctx.V0 = ctx.A2;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(2, 6, ctx.V0);
        // k squared goes to stack slot SP+16 and to the first word at the S3 address. The three
        // later loads from S3, for the terms with offsets 4740, 4744 and 4748, read this value, so
        // this store must come before them.
        mem.WriteU32(ctx.SP + 16, ctx.V0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(2, ctx.SP + 16, ctx.V0);
        mem.WriteU32(ctx.S3, ctx.V0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(2, ctx.S3, ctx.V0);
        // First component, first term: the word at S0+4632 times k in Q14. S0+4632 must be read
        // here, before it is rewritten further down with its incremented value; reading it later
        // would use the new value.
        uint t2 = ctx.S0 + 4632;
        ctx.V1 = mem.ReadU32(t2);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(3, t2, ctx.V1);
        uint t3 = ctx.A1;
        // k is reloaded from A1 for each product instead of being held in a register, so every
        // product in this first pass uses the same word.
        ctx.V0 = mem.ReadU32(t3);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(2, t3, ctx.V0);
        ctx.A2 = ctx.S2;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(6, 18, ctx.A2);
        uint rs2 = ctx.V1;
        uint rt2 = ctx.V0;
        long product2 = (long)(int)rs2 * (long)(int)rt2;
        ctx.LO = (uint)product2;
        ctx.HI = (uint)(product2 >> 32);
        if (Pgxp.CpuTracking)
            PgxpCpu.Mult(3, 2, ctx.HI, ctx.LO, rs2, rt2, true);
        ctx.A2 = ctx.LO;
        if (Pgxp.CpuTracking)
            PgxpCpu.Mflo(6, ctx.A2, ctx.LO);
        ctx.T9 = ctx.HI;
        if (Pgxp.CpuTracking)
            PgxpCpu.Mfhi(25, ctx.T9, ctx.HI);
        uint prev3 = ctx.A2;
        ctx.A2 = ctx.A2 >> 14;
        if (Pgxp.CpuTracking)
            PgxpCpu.Srl(6, 6, 14, ctx.A2, prev3);
        uint prev4 = ctx.T9;
        ctx.T9 = ctx.T9 << 18;
        if (Pgxp.CpuTracking)
            PgxpCpu.Sll(25, 25, 18, ctx.T9, prev4);
        uint left2 = ctx.T9;
        uint right2 = ctx.A2;
        ctx.A2 = left2 | right2;
        if (Pgxp.CpuTracking)
            PgxpCpu.Bitwise(6, 25, 6, ctx.A2, left2, right2);
        mem.WriteU32(ctx.SP + 32, ctx.A2);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(6, ctx.SP + 32, ctx.A2);
        // The word at S0+4740 times k squared in Q14, which is then halved. Together with the
        // first term this forms b·k + c·k²/2 for the component pair at S0+4632 and S0+4740.
        uint t4 = ctx.S0 + 4740;
        ctx.V1 = mem.ReadU32(t4);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(3, t4, ctx.V1);
        uint t5 = ctx.S3;
        ctx.V0 = mem.ReadU32(t5);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(2, t5, ctx.V0);
        uint rs3 = ctx.V1;
        uint rt3 = ctx.V0;
        long product3 = (long)(int)rs3 * (long)(int)rt3;
        ctx.LO = (uint)product3;
        ctx.HI = (uint)(product3 >> 32);
        if (Pgxp.CpuTracking)
            PgxpCpu.Mult(3, 2, ctx.HI, ctx.LO, rs3, rt3, true);
        ctx.T1 = ctx.LO;
        if (Pgxp.CpuTracking)
            PgxpCpu.Mflo(9, ctx.T1, ctx.LO);
        ctx.T9 = ctx.HI;
        if (Pgxp.CpuTracking)
            PgxpCpu.Mfhi(25, ctx.T9, ctx.HI);
        uint prev5 = ctx.T1;
        ctx.T1 = ctx.T1 >> 14;
        if (Pgxp.CpuTracking)
            PgxpCpu.Srl(9, 9, 14, ctx.T1, prev5);
        uint prev6 = ctx.T9;
        ctx.T9 = ctx.T9 << 18;
        if (Pgxp.CpuTracking)
            PgxpCpu.Sll(25, 25, 18, ctx.T9, prev6);
        uint left3 = ctx.T9;
        uint right3 = ctx.T1;
        ctx.T1 = left3 | right3;
        if (Pgxp.CpuTracking)
            PgxpCpu.Bitwise(9, 25, 9, ctx.T1, left3, right3);
        // The unhalved product also lands at SP+48 below. Only the halved quotient feeds the sum.
        ctx.V0 = ctx.T1;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(2, 9, ctx.V0);
        uint temp1 = 0;
        // Divisor 2 for halving the k-squared terms. A0 keeps this value through all three
        // halvings and is replaced only when the third quotient is moved into it.
        ctx.A0 = 2;
        if (Pgxp.CpuTracking)
            PgxpCpu.Ori(4, 0, 2, ctx.A0, temp1);
        uint lo1 = ctx.V0;
        uint div1 = ctx.A0;
        // A zero divisor leaves LO and HI holding their previous values. The
        // int.MinValue-by-minus-one case is handled on its own, because C# integer division would
        // throw OverflowException for it.
        if (div1 != 0)
        {
            if (lo1 == 0x80000000u && div1 == 0xFFFFFFFFu)
            {
                ctx.LO = 0x80000000u;
                ctx.HI = 0;
            }
            else
            {
                // C# division truncates toward zero, like the signed divide it models. T1 = -7
                // gives LO = -3 and HI = -1, and T1 = 7 gives LO = 3 and HI = 1, so halving a
                // negative term rounds toward zero, not down.
                ctx.LO = (uint)((int)lo1 / (int)div1);
                ctx.HI = (uint)((int)lo1 % (int)div1);
            }
        }
        if (Pgxp.CpuTracking)
            PgxpCpu.Div(2, 4, ctx.HI, ctx.LO, lo1, div1, true);
        // The divide checks follow: Bios.Break runs for a zero divisor, and for a divisor of -1
        // with a dividend of 0x80000000. A0 is 2 here, so neither condition can hold and the Break
        // calls are not reached.
        if (ctx.A0 == 0)
            Bios.Break(ctx, memory);
        ctx.At = 0xFFFFFFFF;
        if (Pgxp.CpuTracking)
            PgxpCpu.Const(1, ctx.At);
        // At is reloaded with 0x80000000 on both paths, but only the divisor-minus-one path
        // compares V0 against it. After this block At is left at 0x80000000.
        if (ctx.A0 != ctx.At)
        {
            ctx.At = 0x80000000;
            if (Pgxp.CpuTracking)
                PgxpCpu.Lui(1, ctx.At);
        }
        else
        {
            ctx.At = 0x80000000;
            if (Pgxp.CpuTracking)
                PgxpCpu.Lui(1, ctx.At);
            // Reached only when the divisor is -1 and V0 is 0x80000000, the single signed quotient
            // that does not fit in 32 bits.
            if (ctx.V0 == ctx.At)
                Bios.Break(ctx, memory);
        }
        // The halved term is taken from LO after the checks, so the Break calls, if reached, run
        // before the quotient is used.
        ctx.V1 = ctx.LO;
        if (Pgxp.CpuTracking)
            PgxpCpu.Mflo(3, ctx.V1, ctx.LO);
        mem.WriteU32(ctx.SP + 48, ctx.V0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(2, ctx.SP + 48, ctx.V0);
        uint t6 = ctx.A1;
        ctx.V0 = mem.ReadU32(t6);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(2, t6, ctx.V0);
        // Adds the two terms. Worked case with b = 16384, c = 16384 and k = 8192: b·k gives 8192,
        // k squared gives 4096, c times that gives 4096, halving gives 2048, and the sum is 10240.
        // The uint addition wraps modulo 2^32 on overflow.
        uint left4 = ctx.A2;
        uint right4 = ctx.V1;
        ctx.A2 = left4 + right4;
        if (Pgxp.CpuTracking)
            PgxpCpu.Add(6, 6, 3, ctx.A2, left4, right4);
        mem.WriteU32(ctx.SP + 40, ctx.V1);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(3, ctx.SP + 40, ctx.V1);
        mem.WriteU32(ctx.SP + 24, ctx.A2);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(6, ctx.SP + 24, ctx.A2);
        uint t7 = ctx.S0 + 4636;
        ctx.V1 = mem.ReadU32(t7);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(3, t7, ctx.V1);
        // The first component's sum goes to S0+4620. Near the end it is shifted right by 8 and
        // added into S0+4596.
        mem.WriteU32(ctx.S0 + 4620, ctx.A2);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(6, ctx.S0 + 4620, ctx.A2);
        // Second component: the word at S0+4636 times k, using the k reloaded from A1 just above.
        // The product is kept at SP+56 until the halved term is added.
        uint rs4 = ctx.V1;
        uint rt4 = ctx.V0;
        long product4 = (long)(int)rs4 * (long)(int)rt4;
        ctx.LO = (uint)product4;
        ctx.HI = (uint)(product4 >> 32);
        if (Pgxp.CpuTracking)
            PgxpCpu.Mult(3, 2, ctx.HI, ctx.LO, rs4, rt4, true);
        ctx.T2 = ctx.LO;
        if (Pgxp.CpuTracking)
            PgxpCpu.Mflo(10, ctx.T2, ctx.LO);
        ctx.T9 = ctx.HI;
        if (Pgxp.CpuTracking)
            PgxpCpu.Mfhi(25, ctx.T9, ctx.HI);
        uint prev7 = ctx.T2;
        ctx.T2 = ctx.T2 >> 14;
        if (Pgxp.CpuTracking)
            PgxpCpu.Srl(10, 10, 14, ctx.T2, prev7);
        uint prev8 = ctx.T9;
        ctx.T9 = ctx.T9 << 18;
        if (Pgxp.CpuTracking)
            PgxpCpu.Sll(25, 25, 18, ctx.T9, prev8);
        uint left5 = ctx.T9;
        uint right5 = ctx.T2;
        ctx.T2 = left5 | right5;
        if (Pgxp.CpuTracking)
            PgxpCpu.Bitwise(10, 25, 10, ctx.T2, left5, right5);
        ctx.V1 = ctx.T2;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(3, 10, ctx.V1);
        mem.WriteU32(ctx.SP + 56, ctx.V1);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(3, ctx.SP + 56, ctx.V1);
        // The word at S0+4744 times k squared, reloaded from the S3 address, then halved by the 2
        // still in A0.
        uint t8 = ctx.S0 + 4744;
        ctx.A2 = mem.ReadU32(t8);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(6, t8, ctx.A2);
        uint t9 = ctx.S3;
        ctx.V0 = mem.ReadU32(t9);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(2, t9, ctx.V0);
        uint rs5 = ctx.A2;
        uint rt5 = ctx.V0;
        long product5 = (long)(int)rs5 * (long)(int)rt5;
        ctx.LO = (uint)product5;
        ctx.HI = (uint)(product5 >> 32);
        if (Pgxp.CpuTracking)
            PgxpCpu.Mult(6, 2, ctx.HI, ctx.LO, rs5, rt5, true);
        ctx.T3 = ctx.LO;
        if (Pgxp.CpuTracking)
            PgxpCpu.Mflo(11, ctx.T3, ctx.LO);
        ctx.T9 = ctx.HI;
        if (Pgxp.CpuTracking)
            PgxpCpu.Mfhi(25, ctx.T9, ctx.HI);
        uint prev9 = ctx.T3;
        ctx.T3 = ctx.T3 >> 14;
        if (Pgxp.CpuTracking)
            PgxpCpu.Srl(11, 11, 14, ctx.T3, prev9);
        uint prev10 = ctx.T9;
        ctx.T9 = ctx.T9 << 18;
        if (Pgxp.CpuTracking)
            PgxpCpu.Sll(25, 25, 18, ctx.T9, prev10);
        uint left6 = ctx.T9;
        uint right6 = ctx.T3;
        ctx.T3 = left6 | right6;
        if (Pgxp.CpuTracking)
            PgxpCpu.Bitwise(11, 25, 11, ctx.T3, left6, right6);
        ctx.V0 = ctx.T3;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(2, 11, ctx.V0);
        // Same guarded divide as the first component. A0 has not been written since it was set to
        // 2, so the Break checks again cannot fire.
        uint lo2 = ctx.V0;
        uint div2 = ctx.A0;
        if (div2 != 0)
        {
            if (lo2 == 0x80000000u && div2 == 0xFFFFFFFFu)
            {
                ctx.LO = 0x80000000u;
                ctx.HI = 0;
            }
            else
            {
                ctx.LO = (uint)((int)lo2 / (int)div2);
                ctx.HI = (uint)((int)lo2 % (int)div2);
            }
        }
        if (Pgxp.CpuTracking)
            PgxpCpu.Div(2, 4, ctx.HI, ctx.LO, lo2, div2, true);
        if (ctx.A0 == 0)
            Bios.Break(ctx, memory);
        ctx.At = 0xFFFFFFFF;
        if (Pgxp.CpuTracking)
            PgxpCpu.Const(1, ctx.At);
        if (ctx.A0 != ctx.At)
        {
            ctx.At = 0x80000000;
            if (Pgxp.CpuTracking)
                PgxpCpu.Lui(1, ctx.At);
        }
        else
        {
            ctx.At = 0x80000000;
            if (Pgxp.CpuTracking)
                PgxpCpu.Lui(1, ctx.At);
            if (ctx.V0 == ctx.At)
                Bios.Break(ctx, memory);
        }
        // The halved second term lands in A2 and is added to the first term in V1 below.
        ctx.A2 = ctx.LO;
        if (Pgxp.CpuTracking)
            PgxpCpu.Mflo(6, ctx.A2, ctx.LO);
        mem.WriteU32(ctx.SP + 72, ctx.V0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(2, ctx.SP + 72, ctx.V0);
        uint t10 = ctx.A1;
        ctx.V0 = mem.ReadU32(t10);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(2, t10, ctx.V0);
        uint left7 = ctx.V1;
        uint right7 = ctx.A2;
        ctx.V1 = left7 + right7;
        if (Pgxp.CpuTracking)
            PgxpCpu.Add(3, 3, 6, ctx.V1, left7, right7);
        mem.WriteU32(ctx.SP + 64, ctx.A2);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(6, ctx.SP + 64, ctx.A2);
        // The second component's sum is written to SP+32, replacing the first component's product
        // kept there earlier, and to S0+4624, which is later folded into S0+4600.
        mem.WriteU32(ctx.SP + 32, ctx.V1);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(3, ctx.SP + 32, ctx.V1);
        uint t11 = ctx.S0 + 4640;
        ctx.A2 = mem.ReadU32(t11);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(6, t11, ctx.A2);
        mem.WriteU32(ctx.S0 + 4624, ctx.V1);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(3, ctx.S0 + 4624, ctx.V1);
        ctx.V1 = ctx.T4;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(3, 12, ctx.V1);
        // Third component: the word at S0+4640 times k. The product replaces whatever V1 held just
        // before.
        uint rs6 = ctx.A2;
        uint rt6 = ctx.V0;
        long product6 = (long)(int)rs6 * (long)(int)rt6;
        ctx.LO = (uint)product6;
        ctx.HI = (uint)(product6 >> 32);
        if (Pgxp.CpuTracking)
            PgxpCpu.Mult(6, 2, ctx.HI, ctx.LO, rs6, rt6, true);
        ctx.V1 = ctx.LO;
        if (Pgxp.CpuTracking)
            PgxpCpu.Mflo(3, ctx.V1, ctx.LO);
        ctx.T9 = ctx.HI;
        if (Pgxp.CpuTracking)
            PgxpCpu.Mfhi(25, ctx.T9, ctx.HI);
        uint prev11 = ctx.V1;
        ctx.V1 = ctx.V1 >> 14;
        if (Pgxp.CpuTracking)
            PgxpCpu.Srl(3, 3, 14, ctx.V1, prev11);
        uint prev12 = ctx.T9;
        ctx.T9 = ctx.T9 << 18;
        if (Pgxp.CpuTracking)
            PgxpCpu.Sll(25, 25, 18, ctx.T9, prev12);
        uint left8 = ctx.T9;
        uint right8 = ctx.V1;
        ctx.V1 = left8 | right8;
        if (Pgxp.CpuTracking)
            PgxpCpu.Bitwise(3, 25, 3, ctx.V1, left8, right8);
        mem.WriteU32(ctx.SP + 80, ctx.V1);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(3, ctx.SP + 80, ctx.V1);
        // The word at S0+4748 times k squared; the third halving still divides by the 2 in A0.
        uint t12 = ctx.S0 + 4748;
        ctx.A2 = mem.ReadU32(t12);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(6, t12, ctx.A2);
        uint t13 = ctx.S3;
        ctx.V0 = mem.ReadU32(t13);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(2, t13, ctx.V0);
        uint rs7 = ctx.A2;
        uint rt7 = ctx.V0;
        long product7 = (long)(int)rs7 * (long)(int)rt7;
        ctx.LO = (uint)product7;
        ctx.HI = (uint)(product7 >> 32);
        if (Pgxp.CpuTracking)
            PgxpCpu.Mult(6, 2, ctx.HI, ctx.LO, rs7, rt7, true);
        ctx.T5 = ctx.LO;
        if (Pgxp.CpuTracking)
            PgxpCpu.Mflo(13, ctx.T5, ctx.LO);
        ctx.T9 = ctx.HI;
        if (Pgxp.CpuTracking)
            PgxpCpu.Mfhi(25, ctx.T9, ctx.HI);
        uint prev13 = ctx.T5;
        ctx.T5 = ctx.T5 >> 14;
        if (Pgxp.CpuTracking)
            PgxpCpu.Srl(13, 13, 14, ctx.T5, prev13);
        uint prev14 = ctx.T9;
        ctx.T9 = ctx.T9 << 18;
        if (Pgxp.CpuTracking)
            PgxpCpu.Sll(25, 25, 18, ctx.T9, prev14);
        uint left9 = ctx.T9;
        uint right9 = ctx.T5;
        ctx.T5 = left9 | right9;
        if (Pgxp.CpuTracking)
            PgxpCpu.Bitwise(13, 25, 13, ctx.T5, left9, right9);
        ctx.V0 = ctx.T5;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(2, 13, ctx.V0);
        uint lo3 = ctx.V0;
        uint div3 = ctx.A0;
        if (div3 != 0)
        {
            if (lo3 == 0x80000000u && div3 == 0xFFFFFFFFu)
            {
                ctx.LO = 0x80000000u;
                ctx.HI = 0;
            }
            else
            {
                ctx.LO = (uint)((int)lo3 / (int)div3);
                ctx.HI = (uint)((int)lo3 % (int)div3);
            }
        }
        if (Pgxp.CpuTracking)
            PgxpCpu.Div(2, 4, ctx.HI, ctx.LO, lo3, div3, true);
        if (ctx.A0 == 0)
            Bios.Break(ctx, memory);
        ctx.At = 0xFFFFFFFF;
        if (Pgxp.CpuTracking)
            PgxpCpu.Const(1, ctx.At);
        if (ctx.A0 != ctx.At)
        {
            ctx.At = 0x80000000;
            if (Pgxp.CpuTracking)
                PgxpCpu.Lui(1, ctx.At);
        }
        else
        {
            ctx.At = 0x80000000;
            if (Pgxp.CpuTracking)
                PgxpCpu.Lui(1, ctx.At);
            if (ctx.V0 == ctx.At)
                Bios.Break(ctx, memory);
        }
        // A0 now takes the third quotient, so from here on it no longer holds the divisor 2.
        ctx.A0 = ctx.LO;
        if (Pgxp.CpuTracking)
            PgxpCpu.Mflo(4, ctx.A0, ctx.LO);
        mem.WriteU32(ctx.SP + 96, ctx.V0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(2, ctx.SP + 96, ctx.V0);
        uint left10 = ctx.V1;
        uint right10 = ctx.A0;
        ctx.V1 = left10 + right10;
        if (Pgxp.CpuTracking)
            PgxpCpu.Add(3, 3, 4, ctx.V1, left10, right10);
        mem.WriteU32(ctx.SP + 88, ctx.A0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(4, ctx.SP + 88, ctx.A0);
        mem.WriteU32(ctx.SP + 56, ctx.V1);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(3, ctx.SP + 56, ctx.V1);
        // The third sum goes to S0+4628. Together with S0+4620 and S0+4624 it forms the step that
        // is added, shifted right by 8, into S0+4596..4604 after func_8014490C returns.
        mem.WriteU32(ctx.S0 + 4628, ctx.V1);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(3, ctx.S0 + 4628, ctx.V1);
        // Snapshots taken before any update: S0+4644..4652 are copied to S0+4668..4676, and
        // S0+4632..4640 to S0+4656..4664. The second copy must come before S0+4632..4640 are
        // incremented, because the later difference subtracts the final vector from these saved
        // values.
        uint t14 = ctx.S0 + 4644;
        ctx.V0 = mem.ReadU32(t14);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(2, t14, ctx.V0);
        uint t15 = ctx.S0 + 4740;
        // A0 is loaded with the word at S0+4740 between the copies, so it is ready as the
        // multiplier when the product with k runs below.
        ctx.A0 = mem.ReadU32(t15);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(4, t15, ctx.A0);
        mem.WriteU32(ctx.S0 + 4668, ctx.V0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(2, ctx.S0 + 4668, ctx.V0);
        uint t16 = ctx.S0 + 4648;
        ctx.V0 = mem.ReadU32(t16);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(2, t16, ctx.V0);
        mem.WriteU32(ctx.S0 + 4672, ctx.V0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(2, ctx.S0 + 4672, ctx.V0);
        uint t17 = ctx.S0 + 4652;
        ctx.V0 = mem.ReadU32(t17);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(2, t17, ctx.V0);
        mem.WriteU32(ctx.S0 + 4676, ctx.V0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(2, ctx.S0 + 4676, ctx.V0);
        uint t18 = ctx.S0 + 4632;
        ctx.V0 = mem.ReadU32(t18);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(2, t18, ctx.V0);
        mem.WriteU32(ctx.S0 + 4656, ctx.V0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(2, ctx.S0 + 4656, ctx.V0);
        uint t19 = ctx.S0 + 4636;
        ctx.V0 = mem.ReadU32(t19);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(2, t19, ctx.V0);
        mem.WriteU32(ctx.S0 + 4660, ctx.V0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(2, ctx.S0 + 4660, ctx.V0);
        uint t20 = ctx.S0 + 4640;
        ctx.V1 = mem.ReadU32(t20);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(3, t20, ctx.V1);
        uint t21 = ctx.A1;
        ctx.V0 = mem.ReadU32(t21);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(2, t21, ctx.V0);
        mem.WriteU32(ctx.S0 + 4664, ctx.V1);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(3, ctx.S0 + 4664, ctx.V1);
        ctx.V1 = ctx.T6;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(3, 14, ctx.V1);
        // Increment of the first component: S0+4740 times k in Q14, added to the word at S0+4632
        // and written back. For S0+4632 = 1000, S0+4740 = 16384 and k = 8192, the product is 8192
        // and the new value is 9192.
        uint rs8 = ctx.A0;
        uint rt8 = ctx.V0;
        long product8 = (long)(int)rs8 * (long)(int)rt8;
        ctx.LO = (uint)product8;
        ctx.HI = (uint)(product8 >> 32);
        if (Pgxp.CpuTracking)
            PgxpCpu.Mult(4, 2, ctx.HI, ctx.LO, rs8, rt8, true);
        ctx.V1 = ctx.LO;
        if (Pgxp.CpuTracking)
            PgxpCpu.Mflo(3, ctx.V1, ctx.LO);
        ctx.T9 = ctx.HI;
        if (Pgxp.CpuTracking)
            PgxpCpu.Mfhi(25, ctx.T9, ctx.HI);
        uint prev15 = ctx.V1;
        ctx.V1 = ctx.V1 >> 14;
        if (Pgxp.CpuTracking)
            PgxpCpu.Srl(3, 3, 14, ctx.V1, prev15);
        uint prev16 = ctx.T9;
        ctx.T9 = ctx.T9 << 18;
        if (Pgxp.CpuTracking)
            PgxpCpu.Sll(25, 25, 18, ctx.T9, prev16);
        uint left11 = ctx.T9;
        uint right11 = ctx.V1;
        ctx.V1 = left11 | right11;
        if (Pgxp.CpuTracking)
            PgxpCpu.Bitwise(3, 25, 3, ctx.V1, left11, right11);
        mem.WriteU32(ctx.SP + 104, ctx.V1);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(3, ctx.SP + 104, ctx.V1);
        uint t22 = ctx.S0 + 4632;
        ctx.V0 = mem.ReadU32(t22);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(2, t22, ctx.V0);
        uint left12 = ctx.V0;
        uint right12 = ctx.V1;
        ctx.V0 = left12 + right12;
        if (Pgxp.CpuTracking)
            PgxpCpu.Add(2, 2, 3, ctx.V0, left12, right12);
        mem.WriteU32(ctx.SP + 80, ctx.V0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(2, ctx.SP + 80, ctx.V0);
        // The second component is incremented by S0+4744 times k, and the result replaces S0+4636.
        uint t23 = ctx.S0 + 4744;
        ctx.A0 = mem.ReadU32(t23);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(4, t23, ctx.A0);
        uint t24 = ctx.A1;
        ctx.V1 = mem.ReadU32(t24);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(3, t24, ctx.V1);
        // The new first component is stored only after the next multiplier and k have been loaded.
        // The result does not depend on this order, since those loads read other words.
        mem.WriteU32(ctx.S0 + 4632, ctx.V0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(2, ctx.S0 + 4632, ctx.V0);
        uint rs9 = ctx.A0;
        uint rt9 = ctx.V1;
        long product9 = (long)(int)rs9 * (long)(int)rt9;
        ctx.LO = (uint)product9;
        ctx.HI = (uint)(product9 >> 32);
        if (Pgxp.CpuTracking)
            PgxpCpu.Mult(4, 3, ctx.HI, ctx.LO, rs9, rt9, true);
        ctx.T7 = ctx.LO;
        if (Pgxp.CpuTracking)
            PgxpCpu.Mflo(15, ctx.T7, ctx.LO);
        ctx.T9 = ctx.HI;
        if (Pgxp.CpuTracking)
            PgxpCpu.Mfhi(25, ctx.T9, ctx.HI);
        uint prev17 = ctx.T7;
        ctx.T7 = ctx.T7 >> 14;
        if (Pgxp.CpuTracking)
            PgxpCpu.Srl(15, 15, 14, ctx.T7, prev17);
        uint prev18 = ctx.T9;
        ctx.T9 = ctx.T9 << 18;
        if (Pgxp.CpuTracking)
            PgxpCpu.Sll(25, 25, 18, ctx.T9, prev18);
        uint left13 = ctx.T9;
        uint right13 = ctx.T7;
        ctx.T7 = left13 | right13;
        if (Pgxp.CpuTracking)
            PgxpCpu.Bitwise(15, 25, 15, ctx.T7, left13, right13);
        ctx.V1 = ctx.T7;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(3, 15, ctx.V1);
        mem.WriteU32(ctx.SP + 112, ctx.V1);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(3, ctx.SP + 112, ctx.V1);
        uint t25 = ctx.S0 + 4636;
        ctx.V0 = mem.ReadU32(t25);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(2, t25, ctx.V0);
        uint left14 = ctx.V0;
        uint right14 = ctx.V1;
        ctx.V0 = left14 + right14;
        if (Pgxp.CpuTracking)
            PgxpCpu.Add(2, 2, 3, ctx.V0, left14, right14);
        mem.WriteU32(ctx.SP + 104, ctx.V0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(2, ctx.SP + 104, ctx.V0);
        // The third component is incremented by S0+4748 times k, and the result replaces S0+4640.
        // All three components are updated before the length pass reads them.
        uint t26 = ctx.S0 + 4748;
        ctx.A0 = mem.ReadU32(t26);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(4, t26, ctx.A0);
        uint t27 = ctx.A1;
        ctx.V1 = mem.ReadU32(t27);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(3, t27, ctx.V1);
        mem.WriteU32(ctx.S0 + 4636, ctx.V0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(2, ctx.S0 + 4636, ctx.V0);
        uint rs10 = ctx.A0;
        uint rt10 = ctx.V1;
        long product10 = (long)(int)rs10 * (long)(int)rt10;
        ctx.LO = (uint)product10;
        ctx.HI = (uint)(product10 >> 32);
        if (Pgxp.CpuTracking)
            PgxpCpu.Mult(4, 3, ctx.HI, ctx.LO, rs10, rt10, true);
        ctx.S1 = ctx.LO;
        if (Pgxp.CpuTracking)
            PgxpCpu.Mflo(17, ctx.S1, ctx.LO);
        ctx.T9 = ctx.HI;
        if (Pgxp.CpuTracking)
            PgxpCpu.Mfhi(25, ctx.T9, ctx.HI);
        uint prev19 = ctx.S1;
        ctx.S1 = ctx.S1 >> 14;
        if (Pgxp.CpuTracking)
            PgxpCpu.Srl(17, 17, 14, ctx.S1, prev19);
        uint prev20 = ctx.T9;
        ctx.T9 = ctx.T9 << 18;
        if (Pgxp.CpuTracking)
            PgxpCpu.Sll(25, 25, 18, ctx.T9, prev20);
        uint left15 = ctx.T9;
        uint right15 = ctx.S1;
        ctx.S1 = left15 | right15;
        if (Pgxp.CpuTracking)
            PgxpCpu.Bitwise(17, 25, 17, ctx.S1, left15, right15);
        ctx.V1 = ctx.S1;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(3, 17, ctx.V1);
        mem.WriteU32(ctx.SP + 120, ctx.V1);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(3, ctx.SP + 120, ctx.V1);
        uint t28 = ctx.S0 + 4640;
        ctx.V0 = mem.ReadU32(t28);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(2, t28, ctx.V0);
        uint left16 = ctx.V0;
        uint right16 = ctx.V1;
        ctx.V0 = left16 + right16;
        if (Pgxp.CpuTracking)
            PgxpCpu.Add(2, 2, 3, ctx.V0, left16, right16);
        mem.WriteU32(ctx.SP + 112, ctx.V0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(2, ctx.SP + 112, ctx.V0);
        // Length pass: each updated component at S0+4632..4640 is squared in Q14 and the squares
        // are summed in V1.
        uint t29 = ctx.S0 + 4632;
        ctx.V1 = mem.ReadU32(t29);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(3, t29, ctx.V1);
        uint left17 = ctx.S0;
        // S2 points at the first component for the scaling pass after the square root. S2 is read
        // after SquareRoot0 returns, so the code relies on that call leaving it unchanged.
        ctx.S2 = ctx.S0 + 4632;
        if (Pgxp.CpuTracking)
            PgxpCpu.Addi(18, 16, 4632, ctx.S2, left17);
        mem.WriteU32(ctx.S0 + 4640, ctx.V0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(2, ctx.S0 + 4640, ctx.V0);
        // Both operands are the same register, so this is a square. A component of 16384 squares
        // to 16384 and one of -8192 to 4096, because the signed 64-bit product of a value with
        // itself is never negative.
        uint rs11 = ctx.V1;
        uint rt11 = ctx.V1;
        long product11 = (long)(int)rs11 * (long)(int)rt11;
        ctx.LO = (uint)product11;
        ctx.HI = (uint)(product11 >> 32);
        if (Pgxp.CpuTracking)
            PgxpCpu.Mult(3, 3, ctx.HI, ctx.LO, rs11, rt11, true);
        ctx.T8 = ctx.LO;
        if (Pgxp.CpuTracking)
            PgxpCpu.Mflo(24, ctx.T8, ctx.LO);
        ctx.T9 = ctx.HI;
        if (Pgxp.CpuTracking)
            PgxpCpu.Mfhi(25, ctx.T9, ctx.HI);
        uint prev21 = ctx.T8;
        ctx.T8 = ctx.T8 >> 14;
        if (Pgxp.CpuTracking)
            PgxpCpu.Srl(24, 24, 14, ctx.T8, prev21);
        uint prev22 = ctx.T9;
        ctx.T9 = ctx.T9 << 18;
        if (Pgxp.CpuTracking)
            PgxpCpu.Sll(25, 25, 18, ctx.T9, prev22);
        uint left18 = ctx.T9;
        uint right18 = ctx.T8;
        ctx.T8 = left18 | right18;
        if (Pgxp.CpuTracking)
            PgxpCpu.Bitwise(24, 25, 24, ctx.T8, left18, right18);
        ctx.V1 = ctx.T8;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(3, 24, ctx.V1);
        mem.WriteU32(ctx.SP + 160, ctx.V1);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(3, ctx.SP + 160, ctx.V1);
        uint t30 = ctx.S0 + 4636;
        ctx.V0 = mem.ReadU32(t30);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(2, t30, ctx.V0);
        uint rs12 = ctx.V0;
        uint rt12 = ctx.V0;
        long product12 = (long)(int)rs12 * (long)(int)rt12;
        ctx.LO = (uint)product12;
        ctx.HI = (uint)(product12 >> 32);
        if (Pgxp.CpuTracking)
            PgxpCpu.Mult(2, 2, ctx.HI, ctx.LO, rs12, rt12, true);
        // The second square is kept in S5 and the third in S6. Both registers were saved at entry
        // and are restored from the frame before return.
        ctx.S5 = ctx.LO;
        if (Pgxp.CpuTracking)
            PgxpCpu.Mflo(21, ctx.S5, ctx.LO);
        ctx.T9 = ctx.HI;
        if (Pgxp.CpuTracking)
            PgxpCpu.Mfhi(25, ctx.T9, ctx.HI);
        uint prev23 = ctx.S5;
        ctx.S5 = ctx.S5 >> 14;
        if (Pgxp.CpuTracking)
            PgxpCpu.Srl(21, 21, 14, ctx.S5, prev23);
        uint prev24 = ctx.T9;
        ctx.T9 = ctx.T9 << 18;
        if (Pgxp.CpuTracking)
            PgxpCpu.Sll(25, 25, 18, ctx.T9, prev24);
        uint left19 = ctx.T9;
        uint right19 = ctx.S5;
        ctx.S5 = left19 | right19;
        if (Pgxp.CpuTracking)
            PgxpCpu.Bitwise(21, 25, 21, ctx.S5, left19, right19);
        ctx.V0 = ctx.S5;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(2, 21, ctx.V0);
        // Running sum of squares: components of 16384, 0 and 0 sum to 16384. Squares whose total
        // passes 2^31 wrap to a negative int, which the sign test below sends to the zero-length
        // path.
        uint left20 = ctx.V1;
        uint right20 = ctx.V0;
        ctx.V1 = left20 + right20;
        if (Pgxp.CpuTracking)
            PgxpCpu.Add(3, 3, 2, ctx.V1, left20, right20);
        mem.WriteU32(ctx.SP + 168, ctx.V0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(2, ctx.SP + 168, ctx.V0);
        mem.WriteU32(ctx.SP + 152, ctx.V1);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(3, ctx.SP + 152, ctx.V1);
        uint t31 = ctx.S0 + 4640;
        ctx.V0 = mem.ReadU32(t31);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(2, t31, ctx.V0);
        uint rs13 = ctx.V0;
        uint rt13 = ctx.V0;
        long product13 = (long)(int)rs13 * (long)(int)rt13;
        ctx.LO = (uint)product13;
        ctx.HI = (uint)(product13 >> 32);
        if (Pgxp.CpuTracking)
            PgxpCpu.Mult(2, 2, ctx.HI, ctx.LO, rs13, rt13, true);
        ctx.S6 = ctx.LO;
        if (Pgxp.CpuTracking)
            PgxpCpu.Mflo(22, ctx.S6, ctx.LO);
        ctx.T9 = ctx.HI;
        if (Pgxp.CpuTracking)
            PgxpCpu.Mfhi(25, ctx.T9, ctx.HI);
        uint prev25 = ctx.S6;
        ctx.S6 = ctx.S6 >> 14;
        if (Pgxp.CpuTracking)
            PgxpCpu.Srl(22, 22, 14, ctx.S6, prev25);
        uint prev26 = ctx.T9;
        ctx.T9 = ctx.T9 << 18;
        if (Pgxp.CpuTracking)
            PgxpCpu.Sll(25, 25, 18, ctx.T9, prev26);
        uint left21 = ctx.T9;
        uint right21 = ctx.S6;
        ctx.S6 = left21 | right21;
        if (Pgxp.CpuTracking)
            PgxpCpu.Bitwise(22, 25, 22, ctx.S6, left21, right21);
        ctx.V0 = ctx.S6;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(2, 22, ctx.V0);
        uint left22 = ctx.V1;
        uint right22 = ctx.V0;
        ctx.V1 = left22 + right22;
        if (Pgxp.CpuTracking)
            PgxpCpu.Add(3, 3, 2, ctx.V1, left22, right22);
        mem.WriteU32(ctx.SP + 160, ctx.V0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(2, ctx.SP + 160, ctx.V0);
        // A sum that is zero or negative as an int skips the square root and yields a length of 0
        // in A1. The sum is stored at SP+144 on both paths.
        if ((int)ctx.V1 <= 0)
        {
            mem.WriteU32(ctx.SP + 144, ctx.V1);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(3, ctx.SP + 144, ctx.V1);
            ctx.A1 = 0;
            if (Pgxp.CpuTracking)
                PgxpCpu.Move(5, 0, ctx.A1);
        }
        else
        {
            mem.WriteU32(ctx.SP + 144, ctx.V1);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(3, ctx.SP + 144, ctx.V1);
            // The sum is parked at SP+152 so its bytes can be read one at a time. The walk starts
            // with SP+155, which holds bits 24–31 when the word is stored little-endian.
            mem.WriteU32(ctx.SP + 152, ctx.V1);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(3, ctx.SP + 152, ctx.V1);
            ctx.V0 = mem.ReadU8(ctx.SP + 155);
            if (Pgxp.CpuTracking)
                PgxpCpu.Invalidate(2);
            uint prev27 = ctx.V0;
            ctx.V0 = ctx.V0 & 255;
            if (Pgxp.CpuTracking)
                PgxpCpu.Andi(2, 2, 255, ctx.V0, prev27);
            // The byte indexes a signed byte table starting at 2149515264 - 24792. The entry is
            // sign-extended by the shift-left-24, arithmetic-shift-right-24 pair below.
            ctx.At = 2149515264;
            if (Pgxp.CpuTracking)
                PgxpCpu.Lui(1, ctx.At);
            uint left23 = ctx.At;
            uint right23 = ctx.V0;
            ctx.At = left23 + right23;
            if (Pgxp.CpuTracking)
                PgxpCpu.Add(1, 1, 2, ctx.At, left23, right23);
            ctx.V0 = mem.ReadU8(ctx.At - 24792);
            if (Pgxp.CpuTracking)
                PgxpCpu.Invalidate(2);
            uint prev28 = ctx.V0;
            ctx.V0 = ctx.V0 << 24;
            if (Pgxp.CpuTracking)
                PgxpCpu.Sll(2, 2, 24, ctx.V0, prev28);
            uint rt14 = ctx.V0;
            ctx.V1 = (uint)((int)ctx.V0 >> 24);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sra(3, 2, 24, ctx.V1, rt14);
            uint temp2 = 0;
            ctx.V0 = 7;
            if (Pgxp.CpuTracking)
                PgxpCpu.Ori(2, 0, 7, ctx.V0, temp2);
            // Only an entry of 7 moves the walk on to the next lower byte. In every case S1 is set
            // to the latest V1 plus 14, so S1 tracks the value the walk stops on; an entry of 3
            // gives V1 = 3 and S1 = 17.
            if (ctx.V1 != ctx.V0)
            {
                uint left24 = ctx.V1;
                ctx.S1 = ctx.V1 + 14;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Addi(17, 3, 14, ctx.S1, left24);
            }
            else
            {
                uint left25 = ctx.V1;
                ctx.S1 = ctx.V1 + 14;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Addi(17, 3, 14, ctx.S1, left25);
                // The next byte is SP+154 (bits 16–23). From here on the lookups use a second
                // table at 2149515264 - 25160, kept in A0, and the entry is offset by 7.
                ctx.V0 = mem.ReadU8(ctx.SP + 154);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Invalidate(2);
                ctx.A0 = 2149515264;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Lui(4, ctx.A0);
                uint left26 = ctx.A0;
                ctx.A0 = ctx.A0 - 25160;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Addi(4, 4, -25160, ctx.A0, left26);
                uint left27 = ctx.V0;
                uint right27 = ctx.A0;
                ctx.V0 = left27 + right27;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Add(2, 2, 4, ctx.V0, left27, right27);
                ctx.V0 = mem.ReadU8(ctx.V0);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Invalidate(2);
                uint prev29 = ctx.V0;
                ctx.V0 = ctx.V0 << 24;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Sll(2, 2, 24, ctx.V0, prev29);
                uint rt15 = ctx.V0;
                ctx.V0 = (uint)((int)ctx.V0 >> 24);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Sra(2, 2, 24, ctx.V0, rt15);
                uint left28 = ctx.V0;
                // V1 = entry + 7. The walk continues only when that equals 15, that is, when this
                // table's entry is 8.
                ctx.V1 = ctx.V0 + 7;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Addi(3, 2, 7, ctx.V1, left28);
                uint temp3 = 0;
                ctx.V0 = 15;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Ori(2, 0, 15, ctx.V0, temp3);
                if (ctx.V1 != ctx.V0)
                {
                    uint left29 = ctx.V1;
                    ctx.S1 = ctx.V1 + 14;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Addi(17, 3, 14, ctx.S1, left29);
                }
                else
                {
                    uint left30 = ctx.V1;
                    ctx.S1 = ctx.V1 + 14;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Addi(17, 3, 14, ctx.S1, left30);
                    // The third byte is SP+153 (bits 8–15), looked up in the same second table and
                    // offset by 15. The walk continues only when the total is 23.
                    ctx.V0 = mem.ReadU8(ctx.SP + 153);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Invalidate(2);
                    uint left31 = ctx.V0;
                    uint right31 = ctx.A0;
                    ctx.V0 = left31 + right31;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Add(2, 2, 4, ctx.V0, left31, right31);
                    ctx.V0 = mem.ReadU8(ctx.V0);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Invalidate(2);
                    uint prev30 = ctx.V0;
                    ctx.V0 = ctx.V0 << 24;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sll(2, 2, 24, ctx.V0, prev30);
                    uint rt16 = ctx.V0;
                    ctx.V0 = (uint)((int)ctx.V0 >> 24);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sra(2, 2, 24, ctx.V0, rt16);
                    uint left32 = ctx.V0;
                    ctx.V1 = ctx.V0 + 15;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Addi(3, 2, 15, ctx.V1, left32);
                    uint temp4 = 0;
                    ctx.V0 = 23;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Ori(2, 0, 23, ctx.V0, temp4);
                    if (ctx.V1 != ctx.V0)
                    {
                        uint left33 = ctx.V1;
                        ctx.S1 = ctx.V1 + 14;
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Addi(17, 3, 14, ctx.S1, left33);
                    }
                    else
                    {
                        uint left34 = ctx.V1;
                        ctx.S1 = ctx.V1 + 14;
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Addi(17, 3, 14, ctx.S1, left34);
                        // The lowest byte, SP+152 (bits 0–7), ends the walk: V1 = entry + 23 and
                        // S1 = V1 + 14, with no further test.
                        ctx.V0 = mem.ReadU8(ctx.SP + 152);
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Invalidate(2);
                        uint left35 = ctx.V0;
                        uint right35 = ctx.A0;
                        ctx.V0 = left35 + right35;
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Add(2, 2, 4, ctx.V0, left35, right35);
                        ctx.V0 = mem.ReadU8(ctx.V0);
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Invalidate(2);
                        uint prev31 = ctx.V0;
                        ctx.V0 = ctx.V0 << 24;
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Sll(2, 2, 24, ctx.V0, prev31);
                        uint rt17 = ctx.V0;
                        ctx.V0 = (uint)((int)ctx.V0 >> 24);
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Sra(2, 2, 24, ctx.V0, rt17);
                        uint left36 = ctx.V0;
                        ctx.V1 = ctx.V0 + 23;
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Addi(3, 2, 23, ctx.V1, left36);
                        uint left37 = ctx.V1;
                        ctx.S1 = ctx.V1 + 14;
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Addi(17, 3, 14, ctx.S1, left37);
                    }
                }
            }
            // S1 is made even before the root, so the later S1 >> 1 halves it exactly. An odd S1
            // is decremented, and the value is shifted by one place less than V1 to match.
            uint left38 = ctx.S1;
            ctx.V0 = ctx.S1 & 1;
            if (Pgxp.CpuTracking)
                PgxpCpu.Andi(2, 17, 1, ctx.V0, left38);
            if (ctx.V0 != 0)
            {
                // Odd S1 with V1 of zero or less: the value is shifted right arithmetically by
                // one. Example: V1 = -1 and S1 = 13 give value >> 1 and S1 = 12.
                if ((int)ctx.V1 <= 0)
                {
                    uint prev32 = ctx.V1;
                    ctx.V1 = ctx.V1 - 1;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Addi(3, 3, -1, ctx.V1, prev32);
                    uint t33 = ctx.SP + 152;
                    ctx.V0 = mem.ReadU32(t33);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(2, t33, ctx.V0);
                    uint rt19 = ctx.V0;
                    ctx.V0 = (uint)((int)ctx.V0 >> 1);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sra(2, 2, 1, ctx.V0, rt19);
                }
                else
                {
                    // Odd S1 with a positive V1: the value is shifted left by V1 - 1. Example: V1
                    // = 3 and S1 = 17 give value << 2 and S1 = 16.
                    uint prev33 = ctx.V1;
                    ctx.V1 = ctx.V1 - 1;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Addi(3, 3, -1, ctx.V1, prev33);
                    uint t32 = ctx.SP + 152;
                    ctx.V0 = mem.ReadU32(t32);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(2, t32, ctx.V0);
                    uint rt18 = ctx.V1;
                    uint rs14 = ctx.V0;
                    ctx.V0 = rs14 << ((int)rt18 & 31);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sll(2, 2, (int)rt18 & 31, ctx.V0, rs14);
                }
                // The shifted value replaces SP+152 and S1 drops by one, so S1 is even on both odd
                // paths.
                mem.WriteU32(ctx.SP + 152, ctx.V0);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Sw(2, ctx.SP + 152, ctx.V0);
                uint prev34 = ctx.S1;
                ctx.S1 = ctx.S1 - 1;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Addi(17, 17, -1, ctx.S1, prev34);
            }
            else
            {
                // Even S1: the value is shifted left by V1, masked to five bits as the shift
                // instruction does. Example: V1 = 0 and S1 = 14 leave the value unchanged.
                uint t34 = ctx.SP + 152;
                ctx.V0 = mem.ReadU32(t34);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Lw(2, t34, ctx.V0);
                uint rt20 = ctx.V1;
                uint rs15 = ctx.V0;
                ctx.V0 = rs15 << ((int)rt20 & 31);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Sll(2, 2, (int)rt20 & 31, ctx.V0, rs15);
                mem.WriteU32(ctx.SP + 152, ctx.V0);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Sw(2, ctx.SP + 152, ctx.V0);
            }
            uint t35 = ctx.SP + 152;
            // The adjusted sum is reloaded from SP+152 into A0, the single argument SquareRoot0
            // receives.
            ctx.A0 = mem.ReadU32(t35);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(4, t35, ctx.A0);
            // RA is set to the return address a jump-and-link at this call would leave, so a
            // callee that reads or saves RA sees that value.
            ctx.RA = 2148560228u;
            if (Pgxp.CpuTracking)
                PgxpCpu.Const(31, ctx.RA);
            // Square root of the adjusted sum; the result in V0 is taken as the unscaled length.
            // S1 is read after the call, so the shift count depends on SquareRoot0 leaving S1 as
            // it was.
            SquareRoot0(ctx, memory);
            ctx.A1 = ctx.V0;
            if (Pgxp.CpuTracking)
                PgxpCpu.Move(5, 2, ctx.A1);
            // Rescale count: V1 = 14 - S1/2. S1 = 16 gives 6, S1 = 14 gives 7, and S1 = 30 gives
            // -1.
            uint rt21 = ctx.S1;
            ctx.V1 = (uint)((int)ctx.S1 >> 1);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sra(3, 17, 1, ctx.V1, rt21);
            uint temp5 = 0;
            ctx.V0 = 14;
            if (Pgxp.CpuTracking)
                PgxpCpu.Ori(2, 0, 14, ctx.V0, temp5);
            uint left39 = ctx.V0;
            uint right39 = ctx.V1;
            ctx.V1 = left39 - right39;
            if (Pgxp.CpuTracking)
                PgxpCpu.Sub(3, 2, 3, ctx.V1, left39, right39);
            // A non-negative count shifts the root left by that count; a negative one shifts it
            // right arithmetically by its negation. V0 gets the negated count on both paths but is
            // used only for the right shift. Example: count 6 turns a root of 300 into 19200, and
            // count -1 turns 300 into 150.
            if ((int)ctx.V1 >= 0)
            {
                uint sub1 = 0;
                uint sub2 = ctx.V1;
                ctx.V0 = sub1 - sub2;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Sub(2, 0, 3, ctx.V0, sub1, sub2);
                uint rt23 = ctx.V1;
                uint rs17 = ctx.A1;
                ctx.A1 = rs17 << ((int)rt23 & 31);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Sll(5, 5, (int)rt23 & 31, ctx.A1, rs17);
            }
            else
            {
                uint sub3 = 0;
                uint sub4 = ctx.V1;
                ctx.V0 = sub3 - sub4;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Sub(2, 0, 3, ctx.V0, sub3, sub4);
                uint rt22 = ctx.V0;
                uint rs16 = ctx.A1;
                ctx.A1 = (uint)((int)rs16 >> ((int)rt22 & 31));
                if (Pgxp.CpuTracking)
                    PgxpCpu.Sra(5, 5, (int)rt22 & 31, ctx.A1, rs16);
            }
        }
        // The first-pass length, zero or computed, is kept at SP+136 and SP+128. It drives the
        // scaling and the value of S0+4692 below.
        mem.WriteU32(ctx.SP + 136, ctx.A1);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(5, ctx.SP + 136, ctx.A1);
        // A zero length skips the reciprocal and the scaling, so S0+4632..4640 keep their unscaled
        // values and no divide by zero is attempted.
        if (ctx.A1 == 0)
        {
            mem.WriteU32(ctx.SP + 128, ctx.A1);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(5, ctx.SP + 128, ctx.A1);
        }
        else
        {
            mem.WriteU32(ctx.SP + 128, ctx.A1);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(5, ctx.SP + 128, ctx.A1);
            ctx.A0 = ctx.S7;
            if (Pgxp.CpuTracking)
                PgxpCpu.Move(4, 23, ctx.A0);
            uint temp6 = 0;
            ctx.T0 = 1;
            if (Pgxp.CpuTracking)
                PgxpCpu.Ori(8, 0, 1, ctx.T0, temp6);
            // Reciprocal of the length: 0x40000000 (2^30) divided by A1 as signed ints. For A1 =
            // 16384 the quotient is 65536. A1 is non-zero on this path, so the zero-divisor guard
            // is never the branch taken.
            ctx.T9 = 0x40000000u;
            if (Pgxp.CpuTracking)
                PgxpCpu.Lui(25, ctx.T9);
            uint t36 = ctx.T9;
            uint div4 = ctx.A1;
            if (div4 != 0)
            {
                if (t36 == 0x80000000u && div4 == 0xFFFFFFFFu)
                {
                    ctx.LO = 0x80000000u;
                    ctx.HI = 0;
                }
                else
                {
                    ctx.LO = (uint)((int)t36 / (int)div4);
                    ctx.HI = (uint)((int)t36 % (int)div4);
                }
            }
            if (Pgxp.CpuTracking)
                PgxpCpu.Div(25, 5, ctx.HI, ctx.LO, t36, div4, true);
            ctx.T9 = ctx.LO;
            if (Pgxp.CpuTracking)
                PgxpCpu.Mflo(25, ctx.T9, ctx.LO);
            // Multiplying by T0 = 1 and combining HI << 30 with LO >> 2 shifts the quotient right
            // by 2 arithmetically, giving 2^28 / length. A length of 16384 yields 16384 and a
            // length of 32768 yields 8192, so A0 holds the reciprocal in the same Q14 form.
            uint rs18 = ctx.T0;
            uint rt24 = ctx.T9;
            long product14 = (long)(int)rs18 * (long)(int)rt24;
            ctx.LO = (uint)product14;
            ctx.HI = (uint)(product14 >> 32);
            if (Pgxp.CpuTracking)
                PgxpCpu.Mult(8, 25, ctx.HI, ctx.LO, rs18, rt24, true);
            ctx.A0 = ctx.LO;
            if (Pgxp.CpuTracking)
                PgxpCpu.Mflo(4, ctx.A0, ctx.LO);
            ctx.T9 = ctx.HI;
            if (Pgxp.CpuTracking)
                PgxpCpu.Mfhi(25, ctx.T9, ctx.HI);
            uint prev35 = ctx.A0;
            ctx.A0 = ctx.A0 >> 2;
            if (Pgxp.CpuTracking)
                PgxpCpu.Srl(4, 4, 2, ctx.A0, prev35);
            uint prev36 = ctx.T9;
            ctx.T9 = ctx.T9 << 30;
            if (Pgxp.CpuTracking)
                PgxpCpu.Sll(25, 25, 30, ctx.T9, prev36);
            uint left40 = ctx.T9;
            uint right40 = ctx.A0;
            ctx.A0 = left40 | right40;
            if (Pgxp.CpuTracking)
                PgxpCpu.Bitwise(4, 25, 4, ctx.A0, left40, right40);
            mem.WriteU32(ctx.SP + 128, ctx.A0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(4, ctx.SP + 128, ctx.A0);
            // Each component at S2 = S0+4632 is multiplied by the reciprocal in Q14 and written
            // back, scaling the vector toward length 16384. Example: a component of 32768 with a
            // length of 32768 gives 32768 × 8192 >> 14 = 16384.
            uint t37 = ctx.S2;
            ctx.V0 = mem.ReadU32(t37);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(2, t37, ctx.V0);
            uint rs19 = ctx.V0;
            uint rt25 = ctx.A0;
            long product15 = (long)(int)rs19 * (long)(int)rt25;
            ctx.LO = (uint)product15;
            ctx.HI = (uint)(product15 >> 32);
            if (Pgxp.CpuTracking)
                PgxpCpu.Mult(2, 4, ctx.HI, ctx.LO, rs19, rt25, true);
            ctx.FP = ctx.LO;
            if (Pgxp.CpuTracking)
                PgxpCpu.Mflo(30, ctx.FP, ctx.LO);
            ctx.T9 = ctx.HI;
            if (Pgxp.CpuTracking)
                PgxpCpu.Mfhi(25, ctx.T9, ctx.HI);
            uint prev37 = ctx.FP;
            ctx.FP = ctx.FP >> 14;
            if (Pgxp.CpuTracking)
                PgxpCpu.Srl(30, 30, 14, ctx.FP, prev37);
            uint prev38 = ctx.T9;
            ctx.T9 = ctx.T9 << 18;
            if (Pgxp.CpuTracking)
                PgxpCpu.Sll(25, 25, 18, ctx.T9, prev38);
            uint left41 = ctx.T9;
            uint right41 = ctx.FP;
            ctx.FP = left41 | right41;
            if (Pgxp.CpuTracking)
                PgxpCpu.Bitwise(30, 25, 30, ctx.FP, left41, right41);
            ctx.V0 = ctx.FP;
            if (Pgxp.CpuTracking)
                PgxpCpu.Move(2, 30, ctx.V0);
            mem.WriteU32(ctx.SP + 128, ctx.V0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(2, ctx.SP + 128, ctx.V0);
            // The next component is read from S2+4 before the scaled first component is stored at
            // S2. A0 still holds the reciprocal for all three products.
            uint t38 = ctx.S2 + 4;
            ctx.V1 = mem.ReadU32(t38);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(3, t38, ctx.V1);
            mem.WriteU32(ctx.S2, ctx.V0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(2, ctx.S2, ctx.V0);
            uint t39 = ctx.SP + 216;
            ctx.V0 = mem.ReadU32(t39);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(2, t39, ctx.V0);
            uint rs20 = ctx.V1;
            uint rt26 = ctx.A0;
            long product16 = (long)(int)rs20 * (long)(int)rt26;
            ctx.LO = (uint)product16;
            ctx.HI = (uint)(product16 >> 32);
            if (Pgxp.CpuTracking)
                PgxpCpu.Mult(3, 4, ctx.HI, ctx.LO, rs20, rt26, true);
            ctx.V0 = ctx.LO;
            if (Pgxp.CpuTracking)
                PgxpCpu.Mflo(2, ctx.V0, ctx.LO);
            ctx.T9 = ctx.HI;
            if (Pgxp.CpuTracking)
                PgxpCpu.Mfhi(25, ctx.T9, ctx.HI);
            uint prev39 = ctx.V0;
            ctx.V0 = ctx.V0 >> 14;
            if (Pgxp.CpuTracking)
                PgxpCpu.Srl(2, 2, 14, ctx.V0, prev39);
            uint prev40 = ctx.T9;
            ctx.T9 = ctx.T9 << 18;
            if (Pgxp.CpuTracking)
                PgxpCpu.Sll(25, 25, 18, ctx.T9, prev40);
            uint left42 = ctx.T9;
            uint right42 = ctx.V0;
            ctx.V0 = left42 | right42;
            if (Pgxp.CpuTracking)
                PgxpCpu.Bitwise(2, 25, 2, ctx.V0, left42, right42);
            mem.WriteU32(ctx.SP + 136, ctx.V0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(2, ctx.SP + 136, ctx.V0);
            uint t40 = ctx.S2 + 8;
            ctx.V1 = mem.ReadU32(t40);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(3, t40, ctx.V1);
            // The second component is written back at S2+4. The third is read from S2+8 first and
            // written back last, after its product is formed.
            mem.WriteU32(ctx.S2 + 4, ctx.V0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(2, ctx.S2 + 4, ctx.V0);
            uint t41 = ctx.SP + 224;
            ctx.V0 = mem.ReadU32(t41);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(2, t41, ctx.V0);
            uint rs21 = ctx.V1;
            uint rt27 = ctx.A0;
            long product17 = (long)(int)rs21 * (long)(int)rt27;
            ctx.LO = (uint)product17;
            ctx.HI = (uint)(product17 >> 32);
            if (Pgxp.CpuTracking)
                PgxpCpu.Mult(3, 4, ctx.HI, ctx.LO, rs21, rt27, true);
            ctx.V0 = ctx.LO;
            if (Pgxp.CpuTracking)
                PgxpCpu.Mflo(2, ctx.V0, ctx.LO);
            ctx.T9 = ctx.HI;
            if (Pgxp.CpuTracking)
                PgxpCpu.Mfhi(25, ctx.T9, ctx.HI);
            uint prev41 = ctx.V0;
            ctx.V0 = ctx.V0 >> 14;
            if (Pgxp.CpuTracking)
                PgxpCpu.Srl(2, 2, 14, ctx.V0, prev41);
            uint prev42 = ctx.T9;
            ctx.T9 = ctx.T9 << 18;
            if (Pgxp.CpuTracking)
                PgxpCpu.Sll(25, 25, 18, ctx.T9, prev42);
            uint left43 = ctx.T9;
            uint right43 = ctx.V0;
            ctx.V0 = left43 | right43;
            if (Pgxp.CpuTracking)
                PgxpCpu.Bitwise(2, 25, 2, ctx.V0, left43, right43);
            mem.WriteU32(ctx.SP + 144, ctx.V0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(2, ctx.SP + 144, ctx.V0);
            mem.WriteU32(ctx.S2 + 8, ctx.V0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(2, ctx.S2 + 8, ctx.V0);
        }
        // The length, shifted right arithmetically by 8, becomes S0+4692. A length of 25600 gives
        // 100, and a zero length gives 0.
        uint rt28 = ctx.A1;
        ctx.V0 = (uint)((int)ctx.A1 >> 8);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sra(2, 5, 8, ctx.V0, rt28);
        mem.WriteU32(ctx.SP + 120, ctx.A1);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(5, ctx.SP + 120, ctx.A1);
        mem.WriteU32(ctx.S0 + 4692, ctx.V0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(2, ctx.S0 + 4692, ctx.V0);
        uint t42 = ctx.S0 + 4632;
        ctx.V0 = mem.ReadU32(t42);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(2, t42, ctx.V0);
        // The current vector at S0+4632..4640, scaled if the length was non-zero, is copied to
        // S0+4644..4652. Those words were read at the start of this method into S0+4668..4676
        // before being replaced here.
        mem.WriteU32(ctx.S0 + 4644, ctx.V0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(2, ctx.S0 + 4644, ctx.V0);
        uint t43 = ctx.S0 + 4636;
        ctx.V0 = mem.ReadU32(t43);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(2, t43, ctx.V0);
        mem.WriteU32(ctx.S0 + 4648, ctx.V0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(2, ctx.S0 + 4648, ctx.V0);
        uint t44 = ctx.S0 + 4640;
        ctx.V0 = mem.ReadU32(t44);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(2, t44, ctx.V0);
        mem.WriteU32(ctx.S0 + 4652, ctx.V0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(2, ctx.S0 + 4652, ctx.V0);
        // The limit word at S4+1352 is read, and a signed compare keeps the smaller of it and
        // S0+4692.
        uint t45 = ctx.S4 + 1352;
        ctx.V0 = mem.ReadU32(t45);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(2, t45, ctx.V0);
        mem.WriteU32(ctx.SP + 120, ctx.V0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(2, ctx.SP + 120, ctx.V0);
        uint t46 = ctx.S0 + 4692;
        ctx.V1 = mem.ReadU32(t46);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(3, t46, ctx.V1);
        uint left44 = ctx.V0;
        uint right44 = ctx.V1;
        ctx.V0 = (uint)((int)left44 < (int)right44 ? 1 : 0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Slt(2, 2, 3, ctx.V0, left44, right44);
        // When the limit is less than S0+4692, the limit is used; otherwise, including equal
        // values, S0+4692 stays. Example: 100 against a limit of 80 gives 80.
        if (ctx.V0 != 0)
        {
            uint t47 = ctx.S4 + 1352;
            ctx.V0 = mem.ReadU32(t47);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(2, t47, ctx.V0);
            mem.WriteU32(ctx.SP + 120, ctx.V0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(2, ctx.SP + 120, ctx.V0);
        }
        else
        {
            uint t48 = ctx.S0 + 4692;
            ctx.V0 = mem.ReadU32(t48);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(2, t48, ctx.V0);
        }
        uint t49 = ctx.S0 + 4632;
        ctx.V1 = mem.ReadU32(t49);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(3, t49, ctx.V1);
        // The clamped value is written back to S0+4692 and read again as the multiplier for each
        // of the three components.
        mem.WriteU32(ctx.S0 + 4692, ctx.V0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(2, ctx.S0 + 4692, ctx.V0);
        uint t50 = ctx.S0 + 4692;
        ctx.V0 = mem.ReadU32(t50);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(2, t50, ctx.V0);
        uint t51 = ctx.SP + 232;
        ctx.T0 = mem.ReadU32(t51);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(8, t51, ctx.T0);
        // Component times the clamped value in Q14, then shifted left by 8 to undo the >> 8
        // applied to the length. Example: a scaled component of 16384 and a value of 80 give 80,
        // then 20480, which replaces S0+4632.
        uint rs22 = ctx.V1;
        uint rt29 = ctx.V0;
        long product18 = (long)(int)rs22 * (long)(int)rt29;
        ctx.LO = (uint)product18;
        ctx.HI = (uint)(product18 >> 32);
        if (Pgxp.CpuTracking)
            PgxpCpu.Mult(3, 2, ctx.HI, ctx.LO, rs22, rt29, true);
        ctx.T0 = ctx.LO;
        if (Pgxp.CpuTracking)
            PgxpCpu.Mflo(8, ctx.T0, ctx.LO);
        ctx.T9 = ctx.HI;
        if (Pgxp.CpuTracking)
            PgxpCpu.Mfhi(25, ctx.T9, ctx.HI);
        uint prev43 = ctx.T0;
        ctx.T0 = ctx.T0 >> 14;
        if (Pgxp.CpuTracking)
            PgxpCpu.Srl(8, 8, 14, ctx.T0, prev43);
        uint prev44 = ctx.T9;
        ctx.T9 = ctx.T9 << 18;
        if (Pgxp.CpuTracking)
            PgxpCpu.Sll(25, 25, 18, ctx.T9, prev44);
        uint left45 = ctx.T9;
        uint right45 = ctx.T0;
        ctx.T0 = left45 | right45;
        if (Pgxp.CpuTracking)
            PgxpCpu.Bitwise(8, 25, 8, ctx.T0, left45, right45);
        ctx.V0 = ctx.T0;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(2, 8, ctx.V0);
        mem.WriteU32(ctx.SP + 120, ctx.V0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(2, ctx.SP + 120, ctx.V0);
        // Same rescale for S0+4636, reading its multiplier from S0+4692 again.
        uint t52 = ctx.S0 + 4636;
        ctx.A0 = mem.ReadU32(t52);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(4, t52, ctx.A0);
        uint t53 = ctx.S0 + 4692;
        ctx.V1 = mem.ReadU32(t53);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(3, t53, ctx.V1);
        uint prev45 = ctx.V0;
        ctx.V0 = ctx.V0 << 8;
        if (Pgxp.CpuTracking)
            PgxpCpu.Sll(2, 2, 8, ctx.V0, prev45);
        mem.WriteU32(ctx.S0 + 4632, ctx.V0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(2, ctx.S0 + 4632, ctx.V0);
        uint t54 = ctx.SP + 240;
        ctx.V0 = mem.ReadU32(t54);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(2, t54, ctx.V0);
        uint rs23 = ctx.A0;
        uint rt30 = ctx.V1;
        long product19 = (long)(int)rs23 * (long)(int)rt30;
        ctx.LO = (uint)product19;
        ctx.HI = (uint)(product19 >> 32);
        if (Pgxp.CpuTracking)
            PgxpCpu.Mult(4, 3, ctx.HI, ctx.LO, rs23, rt30, true);
        ctx.V0 = ctx.LO;
        if (Pgxp.CpuTracking)
            PgxpCpu.Mflo(2, ctx.V0, ctx.LO);
        ctx.T9 = ctx.HI;
        if (Pgxp.CpuTracking)
            PgxpCpu.Mfhi(25, ctx.T9, ctx.HI);
        uint prev46 = ctx.V0;
        ctx.V0 = ctx.V0 >> 14;
        if (Pgxp.CpuTracking)
            PgxpCpu.Srl(2, 2, 14, ctx.V0, prev46);
        uint prev47 = ctx.T9;
        ctx.T9 = ctx.T9 << 18;
        if (Pgxp.CpuTracking)
            PgxpCpu.Sll(25, 25, 18, ctx.T9, prev47);
        uint left46 = ctx.T9;
        uint right46 = ctx.V0;
        ctx.V0 = left46 | right46;
        if (Pgxp.CpuTracking)
            PgxpCpu.Bitwise(2, 25, 2, ctx.V0, left46, right46);
        mem.WriteU32(ctx.SP + 120, ctx.V0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(2, ctx.SP + 120, ctx.V0);
        // Same rescale for S0+4640. After this store all three components hold direction times
        // clamped magnitude.
        uint t55 = ctx.S0 + 4640;
        ctx.A0 = mem.ReadU32(t55);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(4, t55, ctx.A0);
        uint t56 = ctx.S0 + 4692;
        ctx.V1 = mem.ReadU32(t56);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(3, t56, ctx.V1);
        uint prev48 = ctx.V0;
        ctx.V0 = ctx.V0 << 8;
        if (Pgxp.CpuTracking)
            PgxpCpu.Sll(2, 2, 8, ctx.V0, prev48);
        mem.WriteU32(ctx.S0 + 4636, ctx.V0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(2, ctx.S0 + 4636, ctx.V0);
        uint t57 = ctx.SP + 248;
        ctx.V0 = mem.ReadU32(t57);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(2, t57, ctx.V0);
        uint rs24 = ctx.A0;
        uint rt31 = ctx.V1;
        long product20 = (long)(int)rs24 * (long)(int)rt31;
        ctx.LO = (uint)product20;
        ctx.HI = (uint)(product20 >> 32);
        if (Pgxp.CpuTracking)
            PgxpCpu.Mult(4, 3, ctx.HI, ctx.LO, rs24, rt31, true);
        ctx.V0 = ctx.LO;
        if (Pgxp.CpuTracking)
            PgxpCpu.Mflo(2, ctx.V0, ctx.LO);
        ctx.T9 = ctx.HI;
        if (Pgxp.CpuTracking)
            PgxpCpu.Mfhi(25, ctx.T9, ctx.HI);
        uint prev49 = ctx.V0;
        ctx.V0 = ctx.V0 >> 14;
        if (Pgxp.CpuTracking)
            PgxpCpu.Srl(2, 2, 14, ctx.V0, prev49);
        uint prev50 = ctx.T9;
        ctx.T9 = ctx.T9 << 18;
        if (Pgxp.CpuTracking)
            PgxpCpu.Sll(25, 25, 18, ctx.T9, prev50);
        uint left47 = ctx.T9;
        uint right47 = ctx.V0;
        ctx.V0 = left47 | right47;
        if (Pgxp.CpuTracking)
            PgxpCpu.Bitwise(2, 25, 2, ctx.V0, left47, right47);
        mem.WriteU32(ctx.SP + 120, ctx.V0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(2, ctx.SP + 120, ctx.V0);
        // Differences: the pre-increment snapshot at S0+4656..4664 minus the rescaled vector at
        // S0+4632..4640. They are written to stack slots and to the S3 address at +176, +180 and
        // +184, and the uint subtraction wraps.
        uint t58 = ctx.S0 + 4656;
        ctx.V1 = mem.ReadU32(t58);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(3, t58, ctx.V1);
        uint t59 = ctx.S0 + 4632;
        ctx.A0 = mem.ReadU32(t59);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(4, t59, ctx.A0);
        uint prev51 = ctx.V0;
        ctx.V0 = ctx.V0 << 8;
        if (Pgxp.CpuTracking)
            PgxpCpu.Sll(2, 2, 8, ctx.V0, prev51);
        mem.WriteU32(ctx.S0 + 4640, ctx.V0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(2, ctx.S0 + 4640, ctx.V0);
        uint left48 = ctx.V1;
        uint right48 = ctx.A0;
        ctx.V1 = left48 - right48;
        if (Pgxp.CpuTracking)
            PgxpCpu.Sub(3, 3, 4, ctx.V1, left48, right48);
        mem.WriteU32(ctx.SP + 120, ctx.V1);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(3, ctx.SP + 120, ctx.V1);
        mem.WriteU32(ctx.S3 + 176, ctx.V1);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(3, ctx.S3 + 176, ctx.V1);
        uint t60 = ctx.S0 + 4660;
        ctx.V0 = mem.ReadU32(t60);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(2, t60, ctx.V0);
        uint t61 = ctx.S0 + 4636;
        ctx.V1 = mem.ReadU32(t61);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(3, t61, ctx.V1);
        uint left49 = ctx.V0;
        uint right49 = ctx.V1;
        ctx.V0 = left49 - right49;
        if (Pgxp.CpuTracking)
            PgxpCpu.Sub(2, 2, 3, ctx.V0, left49, right49);
        mem.WriteU32(ctx.SP + 128, ctx.V0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(2, ctx.SP + 128, ctx.V0);
        mem.WriteU32(ctx.S3 + 180, ctx.V0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(2, ctx.S3 + 180, ctx.V0);
        uint t62 = ctx.S0 + 4664;
        ctx.V0 = mem.ReadU32(t62);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(2, t62, ctx.V0);
        uint t63 = ctx.S0 + 4640;
        ctx.V1 = mem.ReadU32(t63);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(3, t63, ctx.V1);
        uint t64 = ctx.S3 + 176;
        // The first difference is read back from S3+176 for squaring. The three squares are summed
        // as in the first length pass.
        ctx.A0 = mem.ReadU32(t64);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(4, t64, ctx.A0);
        uint left50 = ctx.V0;
        uint right50 = ctx.V1;
        ctx.V0 = left50 - right50;
        if (Pgxp.CpuTracking)
            PgxpCpu.Sub(2, 2, 3, ctx.V0, left50, right50);
        mem.WriteU32(ctx.SP + 136, ctx.V0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(2, ctx.SP + 136, ctx.V0);
        mem.WriteU32(ctx.S3 + 184, ctx.V0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(2, ctx.S3 + 184, ctx.V0);
        uint t65 = ctx.SP + 256;
        ctx.V1 = mem.ReadU32(t65);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(3, t65, ctx.V1);
        uint rs25 = ctx.A0;
        uint rt32 = ctx.A0;
        long product21 = (long)(int)rs25 * (long)(int)rt32;
        ctx.LO = (uint)product21;
        ctx.HI = (uint)(product21 >> 32);
        if (Pgxp.CpuTracking)
            PgxpCpu.Mult(4, 4, ctx.HI, ctx.LO, rs25, rt32, true);
        ctx.V1 = ctx.LO;
        if (Pgxp.CpuTracking)
            PgxpCpu.Mflo(3, ctx.V1, ctx.LO);
        ctx.T9 = ctx.HI;
        if (Pgxp.CpuTracking)
            PgxpCpu.Mfhi(25, ctx.T9, ctx.HI);
        uint prev52 = ctx.V1;
        ctx.V1 = ctx.V1 >> 14;
        if (Pgxp.CpuTracking)
            PgxpCpu.Srl(3, 3, 14, ctx.V1, prev52);
        uint prev53 = ctx.T9;
        ctx.T9 = ctx.T9 << 18;
        if (Pgxp.CpuTracking)
            PgxpCpu.Sll(25, 25, 18, ctx.T9, prev53);
        uint left51 = ctx.T9;
        uint right51 = ctx.V1;
        ctx.V1 = left51 | right51;
        if (Pgxp.CpuTracking)
            PgxpCpu.Bitwise(3, 25, 3, ctx.V1, left51, right51);
        mem.WriteU32(ctx.SP + 200, ctx.V1);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(3, ctx.SP + 200, ctx.V1);
        uint t66 = ctx.S3 + 180;
        ctx.V0 = mem.ReadU32(t66);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(2, t66, ctx.V0);
        uint t67 = ctx.SP + 264;
        ctx.T0 = mem.ReadU32(t67);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(8, t67, ctx.T0);
        uint rs26 = ctx.V0;
        uint rt33 = ctx.V0;
        long product22 = (long)(int)rs26 * (long)(int)rt33;
        ctx.LO = (uint)product22;
        ctx.HI = (uint)(product22 >> 32);
        if (Pgxp.CpuTracking)
            PgxpCpu.Mult(2, 2, ctx.HI, ctx.LO, rs26, rt33, true);
        ctx.T0 = ctx.LO;
        if (Pgxp.CpuTracking)
            PgxpCpu.Mflo(8, ctx.T0, ctx.LO);
        ctx.T9 = ctx.HI;
        if (Pgxp.CpuTracking)
            PgxpCpu.Mfhi(25, ctx.T9, ctx.HI);
        uint prev54 = ctx.T0;
        ctx.T0 = ctx.T0 >> 14;
        if (Pgxp.CpuTracking)
            PgxpCpu.Srl(8, 8, 14, ctx.T0, prev54);
        uint prev55 = ctx.T9;
        ctx.T9 = ctx.T9 << 18;
        if (Pgxp.CpuTracking)
            PgxpCpu.Sll(25, 25, 18, ctx.T9, prev55);
        uint left52 = ctx.T9;
        uint right52 = ctx.T0;
        ctx.T0 = left52 | right52;
        if (Pgxp.CpuTracking)
            PgxpCpu.Bitwise(8, 25, 8, ctx.T0, left52, right52);
        uint t68 = ctx.S3 + 184;
        ctx.A0 = mem.ReadU32(t68);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(4, t68, ctx.A0);
        ctx.V0 = ctx.T0;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(2, 8, ctx.V0);
        uint left53 = ctx.V1;
        uint right53 = ctx.V0;
        ctx.V1 = left53 + right53;
        if (Pgxp.CpuTracking)
            PgxpCpu.Add(3, 3, 2, ctx.V1, left53, right53);
        mem.WriteU32(ctx.SP + 208, ctx.V0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(2, ctx.SP + 208, ctx.V0);
        uint t69 = ctx.SP + 272;
        ctx.V0 = mem.ReadU32(t69);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(2, t69, ctx.V0);
        mem.WriteU32(ctx.SP + 192, ctx.V1);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(3, ctx.SP + 192, ctx.V1);
        uint rs27 = ctx.A0;
        uint rt34 = ctx.A0;
        long product23 = (long)(int)rs27 * (long)(int)rt34;
        ctx.LO = (uint)product23;
        ctx.HI = (uint)(product23 >> 32);
        if (Pgxp.CpuTracking)
            PgxpCpu.Mult(4, 4, ctx.HI, ctx.LO, rs27, rt34, true);
        ctx.V0 = ctx.LO;
        if (Pgxp.CpuTracking)
            PgxpCpu.Mflo(2, ctx.V0, ctx.LO);
        ctx.T9 = ctx.HI;
        if (Pgxp.CpuTracking)
            PgxpCpu.Mfhi(25, ctx.T9, ctx.HI);
        uint prev56 = ctx.V0;
        ctx.V0 = ctx.V0 >> 14;
        if (Pgxp.CpuTracking)
            PgxpCpu.Srl(2, 2, 14, ctx.V0, prev56);
        uint prev57 = ctx.T9;
        ctx.T9 = ctx.T9 << 18;
        if (Pgxp.CpuTracking)
            PgxpCpu.Sll(25, 25, 18, ctx.T9, prev57);
        uint left54 = ctx.T9;
        uint right54 = ctx.V0;
        ctx.V0 = left54 | right54;
        if (Pgxp.CpuTracking)
            PgxpCpu.Bitwise(2, 25, 2, ctx.V0, left54, right54);
        uint left55 = ctx.V1;
        uint right55 = ctx.V0;
        ctx.V1 = left55 + right55;
        if (Pgxp.CpuTracking)
            PgxpCpu.Add(3, 3, 2, ctx.V1, left55, right55);
        mem.WriteU32(ctx.SP + 200, ctx.V0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(2, ctx.SP + 200, ctx.V0);
        // Same zero-or-negative test as before: such a sum gives a second length of 0 without
        // calling SquareRoot0.
        if ((int)ctx.V1 <= 0)
        {
            mem.WriteU32(ctx.SP + 184, ctx.V1);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(3, ctx.SP + 184, ctx.V1);
            ctx.A1 = 0;
            if (Pgxp.CpuTracking)
                PgxpCpu.Move(5, 0, ctx.A1);
        }
        else
        {
            mem.WriteU32(ctx.SP + 184, ctx.V1);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(3, ctx.SP + 184, ctx.V1);
            mem.WriteU32(ctx.SP + 192, ctx.V1);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(3, ctx.SP + 192, ctx.V1);
            // The second table walk matches the first in tables, offsets and parity handling. It
            // works on the sum parked at SP+192, reading its bytes from SP+195 down to SP+192.
            ctx.V0 = mem.ReadU8(ctx.SP + 195);
            if (Pgxp.CpuTracking)
                PgxpCpu.Invalidate(2);
            uint prev58 = ctx.V0;
            ctx.V0 = ctx.V0 & 255;
            if (Pgxp.CpuTracking)
                PgxpCpu.Andi(2, 2, 255, ctx.V0, prev58);
            ctx.At = 2149515264;
            if (Pgxp.CpuTracking)
                PgxpCpu.Lui(1, ctx.At);
            uint left56 = ctx.At;
            uint right56 = ctx.V0;
            ctx.At = left56 + right56;
            if (Pgxp.CpuTracking)
                PgxpCpu.Add(1, 1, 2, ctx.At, left56, right56);
            ctx.V0 = mem.ReadU8(ctx.At - 24792);
            if (Pgxp.CpuTracking)
                PgxpCpu.Invalidate(2);
            uint prev59 = ctx.V0;
            ctx.V0 = ctx.V0 << 24;
            if (Pgxp.CpuTracking)
                PgxpCpu.Sll(2, 2, 24, ctx.V0, prev59);
            uint rt35 = ctx.V0;
            ctx.V1 = (uint)((int)ctx.V0 >> 24);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sra(3, 2, 24, ctx.V1, rt35);
            uint temp7 = 0;
            ctx.V0 = 7;
            if (Pgxp.CpuTracking)
                PgxpCpu.Ori(2, 0, 7, ctx.V0, temp7);
            if (ctx.V1 != ctx.V0)
            {
                uint left57 = ctx.V1;
                ctx.S1 = ctx.V1 + 14;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Addi(17, 3, 14, ctx.S1, left57);
            }
            else
            {
                uint left58 = ctx.V1;
                ctx.S1 = ctx.V1 + 14;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Addi(17, 3, 14, ctx.S1, left58);
                ctx.V0 = mem.ReadU8(ctx.SP + 194);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Invalidate(2);
                ctx.A0 = 2149515264;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Lui(4, ctx.A0);
                uint left59 = ctx.A0;
                ctx.A0 = ctx.A0 - 25160;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Addi(4, 4, -25160, ctx.A0, left59);
                uint left60 = ctx.V0;
                uint right60 = ctx.A0;
                ctx.V0 = left60 + right60;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Add(2, 2, 4, ctx.V0, left60, right60);
                ctx.V0 = mem.ReadU8(ctx.V0);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Invalidate(2);
                uint prev60 = ctx.V0;
                ctx.V0 = ctx.V0 << 24;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Sll(2, 2, 24, ctx.V0, prev60);
                uint rt36 = ctx.V0;
                ctx.V0 = (uint)((int)ctx.V0 >> 24);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Sra(2, 2, 24, ctx.V0, rt36);
                uint left61 = ctx.V0;
                ctx.V1 = ctx.V0 + 7;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Addi(3, 2, 7, ctx.V1, left61);
                uint temp8 = 0;
                ctx.V0 = 15;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Ori(2, 0, 15, ctx.V0, temp8);
                if (ctx.V1 != ctx.V0)
                {
                    uint left62 = ctx.V1;
                    ctx.S1 = ctx.V1 + 14;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Addi(17, 3, 14, ctx.S1, left62);
                }
                else
                {
                    uint left63 = ctx.V1;
                    ctx.S1 = ctx.V1 + 14;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Addi(17, 3, 14, ctx.S1, left63);
                    ctx.V0 = mem.ReadU8(ctx.SP + 193);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Invalidate(2);
                    uint left64 = ctx.V0;
                    uint right64 = ctx.A0;
                    ctx.V0 = left64 + right64;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Add(2, 2, 4, ctx.V0, left64, right64);
                    ctx.V0 = mem.ReadU8(ctx.V0);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Invalidate(2);
                    uint prev61 = ctx.V0;
                    ctx.V0 = ctx.V0 << 24;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sll(2, 2, 24, ctx.V0, prev61);
                    uint rt37 = ctx.V0;
                    ctx.V0 = (uint)((int)ctx.V0 >> 24);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sra(2, 2, 24, ctx.V0, rt37);
                    uint left65 = ctx.V0;
                    ctx.V1 = ctx.V0 + 15;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Addi(3, 2, 15, ctx.V1, left65);
                    uint temp9 = 0;
                    ctx.V0 = 23;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Ori(2, 0, 23, ctx.V0, temp9);
                    if (ctx.V1 != ctx.V0)
                    {
                        uint left66 = ctx.V1;
                        ctx.S1 = ctx.V1 + 14;
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Addi(17, 3, 14, ctx.S1, left66);
                    }
                    else
                    {
                        uint left67 = ctx.V1;
                        ctx.S1 = ctx.V1 + 14;
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Addi(17, 3, 14, ctx.S1, left67);
                        ctx.V0 = mem.ReadU8(ctx.SP + 192);
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Invalidate(2);
                        uint left68 = ctx.V0;
                        uint right68 = ctx.A0;
                        ctx.V0 = left68 + right68;
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Add(2, 2, 4, ctx.V0, left68, right68);
                        ctx.V0 = mem.ReadU8(ctx.V0);
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Invalidate(2);
                        uint prev62 = ctx.V0;
                        ctx.V0 = ctx.V0 << 24;
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Sll(2, 2, 24, ctx.V0, prev62);
                        uint rt38 = ctx.V0;
                        ctx.V0 = (uint)((int)ctx.V0 >> 24);
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Sra(2, 2, 24, ctx.V0, rt38);
                        uint left69 = ctx.V0;
                        ctx.V1 = ctx.V0 + 23;
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Addi(3, 2, 23, ctx.V1, left69);
                        uint left70 = ctx.V1;
                        ctx.S1 = ctx.V1 + 14;
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Addi(17, 3, 14, ctx.S1, left70);
                    }
                }
            }
            uint left71 = ctx.S1;
            ctx.V0 = ctx.S1 & 1;
            if (Pgxp.CpuTracking)
                PgxpCpu.Andi(2, 17, 1, ctx.V0, left71);
            // The parity adjustment repeats with SP+192 as the value slot, so the count in S1 is
            // again even before the root.
            if (ctx.V0 != 0)
            {
                if ((int)ctx.V1 <= 0)
                {
                    uint prev63 = ctx.V1;
                    ctx.V1 = ctx.V1 - 1;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Addi(3, 3, -1, ctx.V1, prev63);
                    uint t71 = ctx.SP + 192;
                    ctx.V0 = mem.ReadU32(t71);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(2, t71, ctx.V0);
                    uint rt40 = ctx.V0;
                    ctx.V0 = (uint)((int)ctx.V0 >> 1);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sra(2, 2, 1, ctx.V0, rt40);
                }
                else
                {
                    uint prev64 = ctx.V1;
                    ctx.V1 = ctx.V1 - 1;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Addi(3, 3, -1, ctx.V1, prev64);
                    uint t70 = ctx.SP + 192;
                    ctx.V0 = mem.ReadU32(t70);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(2, t70, ctx.V0);
                    uint rt39 = ctx.V1;
                    uint rs28 = ctx.V0;
                    ctx.V0 = rs28 << ((int)rt39 & 31);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sll(2, 2, (int)rt39 & 31, ctx.V0, rs28);
                }
                mem.WriteU32(ctx.SP + 192, ctx.V0);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Sw(2, ctx.SP + 192, ctx.V0);
                uint prev65 = ctx.S1;
                ctx.S1 = ctx.S1 - 1;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Addi(17, 17, -1, ctx.S1, prev65);
            }
            else
            {
                uint t72 = ctx.SP + 192;
                ctx.V0 = mem.ReadU32(t72);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Lw(2, t72, ctx.V0);
                uint rt41 = ctx.V1;
                uint rs29 = ctx.V0;
                ctx.V0 = rs29 << ((int)rt41 & 31);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Sll(2, 2, (int)rt41 & 31, ctx.V0, rs29);
                mem.WriteU32(ctx.SP + 192, ctx.V0);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Sw(2, ctx.SP + 192, ctx.V0);
            }
            uint t73 = ctx.SP + 192;
            ctx.A0 = mem.ReadU32(t73);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(4, t73, ctx.A0);
            // This return address differs from the first call's because it names the point after
            // this second call.
            ctx.RA = 2148561172u;
            if (Pgxp.CpuTracking)
                PgxpCpu.Const(31, ctx.RA);
            // Root of the second adjusted sum. S1 again carries the shift count across the call
            // and sets the same 14 - S1/2 rescale.
            SquareRoot0(ctx, memory);
            ctx.A1 = ctx.V0;
            if (Pgxp.CpuTracking)
                PgxpCpu.Move(5, 2, ctx.A1);
            uint rt42 = ctx.S1;
            ctx.V1 = (uint)((int)ctx.S1 >> 1);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sra(3, 17, 1, ctx.V1, rt42);
            uint temp10 = 0;
            ctx.V0 = 14;
            if (Pgxp.CpuTracking)
                PgxpCpu.Ori(2, 0, 14, ctx.V0, temp10);
            uint left72 = ctx.V0;
            uint right72 = ctx.V1;
            ctx.V1 = left72 - right72;
            if (Pgxp.CpuTracking)
                PgxpCpu.Sub(3, 2, 3, ctx.V1, left72, right72);
            if ((int)ctx.V1 >= 0)
            {
                uint sub5 = 0;
                uint sub6 = ctx.V1;
                ctx.V0 = sub5 - sub6;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Sub(2, 0, 3, ctx.V0, sub5, sub6);
                uint rt44 = ctx.V1;
                uint rs31 = ctx.A1;
                ctx.A1 = rs31 << ((int)rt44 & 31);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Sll(5, 5, (int)rt44 & 31, ctx.A1, rs31);
            }
            else
            {
                uint sub7 = 0;
                uint sub8 = ctx.V1;
                ctx.V0 = sub7 - sub8;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Sub(2, 0, 3, ctx.V0, sub7, sub8);
                uint rt43 = ctx.V0;
                uint rs30 = ctx.A1;
                ctx.A1 = (uint)((int)rs30 >> ((int)rt43 & 31));
                if (Pgxp.CpuTracking)
                    PgxpCpu.Sra(5, 5, (int)rt43 & 31, ctx.A1, rs30);
            }
        }
        // The second length is kept at SP+176 and SP+144, and S0+4736 gets it shifted right
        // arithmetically by 8.
        mem.WriteU32(ctx.SP + 176, ctx.A1);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(5, ctx.SP + 176, ctx.A1);
        mem.WriteU32(ctx.SP + 144, ctx.A1);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(5, ctx.SP + 144, ctx.A1);
        uint t74 = ctx.S0 + 4632;
        ctx.A0 = mem.ReadU32(t74);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(4, t74, ctx.A0);
        // The factor at S0+4580 multiplies each rescaled component in Q14, and the three products
        // go to S0+4780, S0+4784 and S0+4788. Example: 20480 with a factor of 8192 gives 10240.
        uint t75 = ctx.S0 + 4580;
        ctx.V1 = mem.ReadU32(t75);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(3, t75, ctx.V1);
        uint prev66 = ctx.A1;
        ctx.V0 = (uint)((int)ctx.A1 >> 8);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sra(2, 5, 8, ctx.V0, prev66);
        mem.WriteU32(ctx.S0 + 4736, ctx.V0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(2, ctx.S0 + 4736, ctx.V0);
        uint t76 = ctx.SP + 280;
        ctx.T0 = mem.ReadU32(t76);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(8, t76, ctx.T0);
        uint rs32 = ctx.A0;
        uint rt45 = ctx.V1;
        long product24 = (long)(int)rs32 * (long)(int)rt45;
        ctx.LO = (uint)product24;
        ctx.HI = (uint)(product24 >> 32);
        if (Pgxp.CpuTracking)
            PgxpCpu.Mult(4, 3, ctx.HI, ctx.LO, rs32, rt45, true);
        ctx.T0 = ctx.LO;
        if (Pgxp.CpuTracking)
            PgxpCpu.Mflo(8, ctx.T0, ctx.LO);
        ctx.T9 = ctx.HI;
        if (Pgxp.CpuTracking)
            PgxpCpu.Mfhi(25, ctx.T9, ctx.HI);
        uint prev67 = ctx.T0;
        ctx.T0 = ctx.T0 >> 14;
        if (Pgxp.CpuTracking)
            PgxpCpu.Srl(8, 8, 14, ctx.T0, prev67);
        uint prev68 = ctx.T9;
        ctx.T9 = ctx.T9 << 18;
        if (Pgxp.CpuTracking)
            PgxpCpu.Sll(25, 25, 18, ctx.T9, prev68);
        uint left73 = ctx.T9;
        uint right73 = ctx.T0;
        ctx.T0 = left73 | right73;
        if (Pgxp.CpuTracking)
            PgxpCpu.Bitwise(8, 25, 8, ctx.T0, left73, right73);
        ctx.V1 = ctx.T0;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(3, 8, ctx.V1);
        mem.WriteU32(ctx.SP + 144, ctx.V1);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(3, ctx.SP + 144, ctx.V1);
        uint t77 = ctx.S0 + 4636;
        ctx.A0 = mem.ReadU32(t77);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(4, t77, ctx.A0);
        uint t78 = ctx.S0 + 4580;
        ctx.V0 = mem.ReadU32(t78);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(2, t78, ctx.V0);
        mem.WriteU32(ctx.S0 + 4780, ctx.V1);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(3, ctx.S0 + 4780, ctx.V1);
        uint t79 = ctx.SP + 288;
        ctx.V1 = mem.ReadU32(t79);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(3, t79, ctx.V1);
        uint rs33 = ctx.A0;
        uint rt46 = ctx.V0;
        long product25 = (long)(int)rs33 * (long)(int)rt46;
        ctx.LO = (uint)product25;
        ctx.HI = (uint)(product25 >> 32);
        if (Pgxp.CpuTracking)
            PgxpCpu.Mult(4, 2, ctx.HI, ctx.LO, rs33, rt46, true);
        ctx.V1 = ctx.LO;
        if (Pgxp.CpuTracking)
            PgxpCpu.Mflo(3, ctx.V1, ctx.LO);
        ctx.T9 = ctx.HI;
        if (Pgxp.CpuTracking)
            PgxpCpu.Mfhi(25, ctx.T9, ctx.HI);
        uint prev69 = ctx.V1;
        ctx.V1 = ctx.V1 >> 14;
        if (Pgxp.CpuTracking)
            PgxpCpu.Srl(3, 3, 14, ctx.V1, prev69);
        uint prev70 = ctx.T9;
        ctx.T9 = ctx.T9 << 18;
        if (Pgxp.CpuTracking)
            PgxpCpu.Sll(25, 25, 18, ctx.T9, prev70);
        uint left74 = ctx.T9;
        uint right74 = ctx.V1;
        ctx.V1 = left74 | right74;
        if (Pgxp.CpuTracking)
            PgxpCpu.Bitwise(3, 25, 3, ctx.V1, left74, right74);
        mem.WriteU32(ctx.SP + 152, ctx.V1);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(3, ctx.SP + 152, ctx.V1);
        uint t80 = ctx.S0 + 4640;
        ctx.A0 = mem.ReadU32(t80);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(4, t80, ctx.A0);
        uint t81 = ctx.S0 + 4580;
        ctx.V0 = mem.ReadU32(t81);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(2, t81, ctx.V0);
        mem.WriteU32(ctx.S0 + 4784, ctx.V1);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(3, ctx.S0 + 4784, ctx.V1);
        uint t82 = ctx.SP + 296;
        ctx.T0 = mem.ReadU32(t82);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(8, t82, ctx.T0);
        uint rs34 = ctx.A0;
        uint rt47 = ctx.V0;
        long product26 = (long)(int)rs34 * (long)(int)rt47;
        ctx.LO = (uint)product26;
        ctx.HI = (uint)(product26 >> 32);
        if (Pgxp.CpuTracking)
            PgxpCpu.Mult(4, 2, ctx.HI, ctx.LO, rs34, rt47, true);
        ctx.T0 = ctx.LO;
        if (Pgxp.CpuTracking)
            PgxpCpu.Mflo(8, ctx.T0, ctx.LO);
        ctx.T9 = ctx.HI;
        if (Pgxp.CpuTracking)
            PgxpCpu.Mfhi(25, ctx.T9, ctx.HI);
        uint prev71 = ctx.T0;
        ctx.T0 = ctx.T0 >> 14;
        if (Pgxp.CpuTracking)
            PgxpCpu.Srl(8, 8, 14, ctx.T0, prev71);
        uint prev72 = ctx.T9;
        ctx.T9 = ctx.T9 << 18;
        if (Pgxp.CpuTracking)
            PgxpCpu.Sll(25, 25, 18, ctx.T9, prev72);
        uint left75 = ctx.T9;
        uint right75 = ctx.T0;
        ctx.T0 = left75 | right75;
        if (Pgxp.CpuTracking)
            PgxpCpu.Bitwise(8, 25, 8, ctx.T0, left75, right75);
        ctx.V0 = ctx.T0;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(2, 8, ctx.V0);
        // Arguments for func_8014490C: A0 = S0+4896, A1 = S0+4680, and A2 = S0+4632, the rescaled
        // vector. All three are set after the last product, since A0 and A1 held working values
        // until then.
        uint left79 = ctx.S0;
        ctx.A0 = ctx.S0 + 4896;
        if (Pgxp.CpuTracking)
            PgxpCpu.Addi(4, 16, 4896, ctx.A0, left79);
        uint left80 = ctx.S0;
        ctx.A1 = ctx.S0 + 4680;
        if (Pgxp.CpuTracking)
            PgxpCpu.Addi(5, 16, 4680, ctx.A1, left80);
        mem.WriteU32(ctx.SP + 160, ctx.V0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(2, ctx.SP + 160, ctx.V0);
        mem.WriteU32(ctx.S0 + 4788, ctx.V0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(2, ctx.S0 + 4788, ctx.V0);
        uint left81 = ctx.S0;
        ctx.A2 = ctx.S0 + 4632;
        if (Pgxp.CpuTracking)
            PgxpCpu.Addi(6, 16, 4632, ctx.A2, left81);
        ctx.RA = 2148561380u;
        if (Pgxp.CpuTracking)
            PgxpCpu.Const(31, ctx.RA);
        func_8014490C(ctx, memory);
        // After the call, the three first-step sums at S0+4620..4628 are shifted right
        // arithmetically by 8 and added to S0+4596, S0+4600 and S0+4604. Example: 10240 >> 8 = 40,
        // so S0+4596 grows by 40, while -300 >> 8 is -2, rounding down.
        uint t83 = ctx.S0 + 4620;
        ctx.V0 = mem.ReadU32(t83);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(2, t83, ctx.V0);
        uint t84 = ctx.S0 + 4596;
        ctx.V1 = mem.ReadU32(t84);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(3, t84, ctx.V1);
        uint prev73 = ctx.V0;
        ctx.V0 = (uint)((int)ctx.V0 >> 8);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sra(2, 2, 8, ctx.V0, prev73);
        uint left76 = ctx.V1;
        uint right76 = ctx.V0;
        ctx.V1 = left76 + right76;
        if (Pgxp.CpuTracking)
            PgxpCpu.Add(3, 3, 2, ctx.V1, left76, right76);
        mem.WriteU32(ctx.SP + 168, ctx.V1);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(3, ctx.SP + 168, ctx.V1);
        uint t85 = ctx.S0 + 4600;
        ctx.A1 = mem.ReadU32(t85);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(5, t85, ctx.A1);
        uint t86 = ctx.S0 + 4624;
        ctx.V0 = mem.ReadU32(t86);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(2, t86, ctx.V0);
        mem.WriteU32(ctx.S0 + 4596, ctx.V1);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(3, ctx.S0 + 4596, ctx.V1);
        uint prev74 = ctx.V0;
        ctx.V0 = (uint)((int)ctx.V0 >> 8);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sra(2, 2, 8, ctx.V0, prev74);
        uint left77 = ctx.A1;
        uint right77 = ctx.V0;
        ctx.A1 = left77 + right77;
        if (Pgxp.CpuTracking)
            PgxpCpu.Add(5, 5, 2, ctx.A1, left77, right77);
        mem.WriteU32(ctx.SP + 176, ctx.A1);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(5, ctx.SP + 176, ctx.A1);
        uint t87 = ctx.S0 + 4604;
        ctx.V1 = mem.ReadU32(t87);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(3, t87, ctx.V1);
        uint t88 = ctx.S0 + 4628;
        ctx.V0 = mem.ReadU32(t88);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(2, t88, ctx.V0);
        // A0 is set to S0, so the last two stores use A0 as the base and func_8010726C receives
        // the state block as its first argument.
        ctx.A0 = ctx.S0;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(4, 16, ctx.A0);
        mem.WriteU32(ctx.A0 + 4600, ctx.A1);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(5, ctx.A0 + 4600, ctx.A1);
        uint prev75 = ctx.V0;
        ctx.V0 = (uint)((int)ctx.V0 >> 8);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sra(2, 2, 8, ctx.V0, prev75);
        uint left78 = ctx.V1;
        uint right78 = ctx.V0;
        ctx.V1 = left78 + right78;
        if (Pgxp.CpuTracking)
            PgxpCpu.Add(3, 3, 2, ctx.V1, left78, right78);
        mem.WriteU32(ctx.SP + 184, ctx.V1);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(3, ctx.SP + 184, ctx.V1);
        mem.WriteU32(ctx.A0 + 4604, ctx.V1);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(3, ctx.A0 + 4604, ctx.V1);
        // RA is set to the address after this last call, as for the earlier calls.
        ctx.RA = 2148561464u;
        if (Pgxp.CpuTracking)
            PgxpCpu.Const(31, ctx.RA);
        func_8010726C(ctx, memory);
        // RA, FP and S7 down to S0 are reloaded from the same slots they were saved to. SP itself
        // is changed only after all ten loads, since every slot is addressed from it.
        uint t89 = ctx.SP + 340;
        ctx.RA = mem.ReadU32(t89);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(31, t89, ctx.RA);
        uint t90 = ctx.SP + 336;
        ctx.FP = mem.ReadU32(t90);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(30, t90, ctx.FP);
        uint t91 = ctx.SP + 332;
        ctx.S7 = mem.ReadU32(t91);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(23, t91, ctx.S7);
        uint t92 = ctx.SP + 328;
        ctx.S6 = mem.ReadU32(t92);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(22, t92, ctx.S6);
        uint t93 = ctx.SP + 324;
        ctx.S5 = mem.ReadU32(t93);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(21, t93, ctx.S5);
        uint t94 = ctx.SP + 320;
        ctx.S4 = mem.ReadU32(t94);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(20, t94, ctx.S4);
        uint t95 = ctx.SP + 316;
        ctx.S3 = mem.ReadU32(t95);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(19, t95, ctx.S3);
        uint t96 = ctx.SP + 312;
        ctx.S2 = mem.ReadU32(t96);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(18, t96, ctx.S2);
        uint t97 = ctx.SP + 308;
        ctx.S1 = mem.ReadU32(t97);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(17, t97, ctx.S1);
        uint t98 = ctx.SP + 304;
        ctx.S0 = mem.ReadU32(t98);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(16, t98, ctx.S0);
        uint t99 = ctx.SP;
        // Releases the 344-byte frame, returning SP to its entry value.
        ctx.SP = ctx.SP + 344;
        if (Pgxp.CpuTracking)
            PgxpCpu.Addi(29, 29, 344, ctx.SP, t99);
    }
}
