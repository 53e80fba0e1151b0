/*
 * Two routines that work on a shared CpuContext and PSMemory. Each lowers SP to make a frame,
 * saves the registers it changes, and then runs a chain of call pairs. Each pair passes a value in
 * A0 and a fixed 32-bit constant in A1 to ComputeFloatProduct, then passes the V0 result as A0 to
 * FloatToIntConvert. func_8014BA18 runs eleven caller-supplied inputs through this chain and
 * writes the results in order to the buffer that A0 points to. func_8014BBCC runs two pairs on
 * constants and stores two fixed words at global addresses. When Pgxp.CpuTracking is set, each
 * register and memory step is followed by a matching PgxpCpu call, which keeps that shadow state
 * in step with the registers.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Converts eleven inputs into consecutive words at the address in A0. The inputs are A1, A2,
    /// A3 and then eight stack words at caller SP+0x10 through SP+0x2C. Each input goes through
    /// ComputeFloatProduct with the multiplier 0x46800000, except the input at caller SP+0x1C,
    /// which uses 0x42800000. The ComputeFloatProduct result is then passed to FloatToIntConvert.
    /// The eleven results land at A0+0x00 through A0+0x28, which is 44 bytes. All saved registers
    /// and SP are restored before returning.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8014BA18(CpuContext c, IMemory m)
    {
        // The cast throws InvalidCastException if m is any IMemory implementation other than
        // PSMemory, so callers must pass that type.
        var mem = (PSMemory)m;
        // Records entry to this routine under the same address that appears in its name.
        ExecutionTrace.Enter(0x8014BA18u);
        uint t;
        // Adding 0xFFFFFFC8 wraps modulo 2^32, so it subtracts 0x38. For example, an SP of
        // 0x801FFF00 becomes 0x801FFEC8. The (short) cast below hands PGXP the signed immediate
        // -56.
        uint f = 0xFFFFFFC8; // addiu
        uint f2 = c.SP;
        c.SP = c.SP + f;
        // This guard repeats after every step. It tells PgxpCpu which register or address changed
        // and to what value, so the precision-tracking shadow registers follow the plain ones;
        // skipping one would leave that shadow out of step.
        if (Pgxp.CpuTracking)
            PgxpCpu.Addi(RecompOne.Runtime.Pgxp.GprReg.SP, RecompOne.Runtime.Pgxp.GprReg.SP, (short)f, c.SP, f2);
        // Saved registers occupy SP+0x10 through SP+0x34. SP+0x00..0x0F is left free as the o32
        // argument area below the frame.
        uint fa0 = c.SP + 0x00000010;
        mem.WriteU32(fa0, c.S0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(RecompOne.Runtime.Pgxp.GprReg.S0, fa0, c.S0);
        // S0 is written only after its old value was stored at SP+0x10. From here on it holds the
        // multiplier that is copied into A1 before ten of the eleven ComputeFloatProduct calls.
        uint f3 = 0x46800000; // lui
        c.S0 = f3;
        if (Pgxp.CpuTracking)
            PgxpCpu.Lui(RecompOne.Runtime.Pgxp.GprReg.S0, c.S0);
        uint fa1 = c.SP + 0x00000020;
        mem.WriteU32(fa1, c.S4);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(RecompOne.Runtime.Pgxp.GprReg.S4, fa1, c.S4);
        // With the 0x38 frame, SP+0x48 is the caller's SP+0x10, the fifth argument word. S4 must
        // be saved at SP+0x20 before this load overwrites it; the same save-then-load order holds
        // for S5, S6, S7 and FP below.
        uint fa2 = c.SP + 0x00000048;
        c.S4 = mem.ReadU32(fa2);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(RecompOne.Runtime.Pgxp.GprReg.S4, fa2, c.S4);
        uint fa3 = c.SP + 0x00000024;
        mem.WriteU32(fa3, c.S5);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(RecompOne.Runtime.Pgxp.GprReg.S5, fa3, c.S5);
        uint fa4 = c.SP + 0x0000004C;
        c.S5 = mem.ReadU32(fa4);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(RecompOne.Runtime.Pgxp.GprReg.S5, fa4, c.S5);
        uint fa5 = c.SP + 0x00000028;
        mem.WriteU32(fa5, c.S6);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(RecompOne.Runtime.Pgxp.GprReg.S6, fa5, c.S6);
        uint fa6 = c.SP + 0x00000050;
        c.S6 = mem.ReadU32(fa6);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(RecompOne.Runtime.Pgxp.GprReg.S6, fa6, c.S6);
        uint fa7 = c.SP + 0x0000002C;
        mem.WriteU32(fa7, c.S7);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(RecompOne.Runtime.Pgxp.GprReg.S7, fa7, c.S7);
        uint fa8 = c.SP + 0x00000054;
        c.S7 = mem.ReadU32(fa8);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(RecompOne.Runtime.Pgxp.GprReg.S7, fa8, c.S7);
        uint fa9 = c.SP + 0x00000030;
        mem.WriteU32(fa9, c.FP);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(RecompOne.Runtime.Pgxp.GprReg.FP, fa9, c.FP);
        // SP+0x58 is the caller's SP+0x20. This is the last stack input kept in a saved register,
        // because the later ones are read straight into A0 when needed.
        uint faa = c.SP + 0x00000058;
        c.FP = mem.ReadU32(faa);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(RecompOne.Runtime.Pgxp.GprReg.FP, faa, c.FP);
        uint fab = c.SP + 0x00000014;
        mem.WriteU32(fab, c.S1);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(RecompOne.Runtime.Pgxp.GprReg.S1, fab, c.S1);
        // The output pointer moves from A0 into S1 because A0 is reused as the argument of every
        // call that follows.
        t = c.A0;
        c.S1 = t;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(RecompOne.Runtime.Pgxp.GprReg.S1, RecompOne.Runtime.Pgxp.GprReg.A0, c.S1);
        // The first input, from A1, becomes A0 for the first ComputeFloatProduct call.
        t = c.A1;
        c.A0 = t;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(RecompOne.Runtime.Pgxp.GprReg.A0, RecompOne.Runtime.Pgxp.GprReg.A1, c.A0);
        uint fac = c.SP + 0x00000018;
        mem.WriteU32(fac, c.S2);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(RecompOne.Runtime.Pgxp.GprReg.S2, fac, c.S2);
        // A2 and A3 are copied into saved registers S2 and S3 because the calls may overwrite the
        // argument registers before those inputs are used.
        t = c.A2;
        c.S2 = t;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(RecompOne.Runtime.Pgxp.GprReg.S2, RecompOne.Runtime.Pgxp.GprReg.A2, c.S2);
        uint fad = c.SP + 0x0000001C;
        mem.WriteU32(fad, c.S3);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(RecompOne.Runtime.Pgxp.GprReg.S3, fad, c.S3);
        t = c.A3;
        c.S3 = t;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(RecompOne.Runtime.Pgxp.GprReg.S3, RecompOne.Runtime.Pgxp.GprReg.A3, c.S3);
        // RA is saved because every call below sets it anew. It is reloaded from SP+0x34 at the
        // end so this routine returns to its own caller.
        uint fae = c.SP + 0x00000034;
        mem.WriteU32(fae, c.RA);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(RecompOne.Runtime.Pgxp.GprReg.RA, fae, c.RA);
        t = c.S0;
        c.A1 = t;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(RecompOne.Runtime.Pgxp.GprReg.A1, RecompOne.Runtime.Pgxp.GprReg.S0, c.A1);
        // RA is set to the address just past this call site, as a jal would. This way a callee
        // that stores or compares RA sees that value; the constant changes at each call site
        // below.
        c.RA = 0x8014BA74;
        if (Pgxp.CpuTracking)
            PgxpCpu.Const(RecompOne.Runtime.Pgxp.GprReg.RA, c.RA);
        ComputeFloatProduct(c, m);
        // The product in V0 becomes the sole input to FloatToIntConvert, whose V0 is the word
        // stored to the buffer.
        t = c.V0;
        c.A0 = t;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(RecompOne.Runtime.Pgxp.GprReg.A0, RecompOne.Runtime.Pgxp.GprReg.V0, c.A0);
        c.RA = 0x8014BA7C;
        if (Pgxp.CpuTracking)
            PgxpCpu.Const(RecompOne.Runtime.Pgxp.GprReg.RA, c.RA);
        FloatToIntConvert(c, m);
        // The next input (S2) and the multiplier are staged in A0/A1 before the previous result is
        // stored. This is harmless because the store reads only S1 and V0.
        t = c.S2;
        c.A0 = t;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(RecompOne.Runtime.Pgxp.GprReg.A0, RecompOne.Runtime.Pgxp.GprReg.S2, c.A0);
        t = c.S0;
        c.A1 = t;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(RecompOne.Runtime.Pgxp.GprReg.A1, RecompOne.Runtime.Pgxp.GprReg.S0, c.A1);
        // The first result goes to S1+0x00; each later result is stored 4 bytes higher.
        mem.WriteU32(c.S1, c.V0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(RecompOne.Runtime.Pgxp.GprReg.V0, c.S1, c.V0);
        c.RA = 0x8014BA90;
        if (Pgxp.CpuTracking)
            PgxpCpu.Const(RecompOne.Runtime.Pgxp.GprReg.RA, c.RA);
        ComputeFloatProduct(c, m);
        t = c.V0;
        c.A0 = t;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(RecompOne.Runtime.Pgxp.GprReg.A0, RecompOne.Runtime.Pgxp.GprReg.V0, c.A0);
        c.RA = 0x8014BA98;
        if (Pgxp.CpuTracking)
            PgxpCpu.Const(RecompOne.Runtime.Pgxp.GprReg.RA, c.RA);
        FloatToIntConvert(c, m);
        t = c.S3;
        c.A0 = t;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(RecompOne.Runtime.Pgxp.GprReg.A0, RecompOne.Runtime.Pgxp.GprReg.S3, c.A0);
        t = c.S0;
        c.A1 = t;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(RecompOne.Runtime.Pgxp.GprReg.A1, RecompOne.Runtime.Pgxp.GprReg.S0, c.A1);
        // The result for the A2 input is stored at S1+0x04.
        mem.WriteU32(c.S1 + 0x00000004, c.V0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(RecompOne.Runtime.Pgxp.GprReg.V0, c.S1 + 0x00000004, c.V0);
        c.RA = 0x8014BAAC;
        if (Pgxp.CpuTracking)
            PgxpCpu.Const(RecompOne.Runtime.Pgxp.GprReg.RA, c.RA);
        ComputeFloatProduct(c, m);
        t = c.V0;
        c.A0 = t;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(RecompOne.Runtime.Pgxp.GprReg.A0, RecompOne.Runtime.Pgxp.GprReg.V0, c.A0);
        c.RA = 0x8014BAB4;
        if (Pgxp.CpuTracking)
            PgxpCpu.Const(RecompOne.Runtime.Pgxp.GprReg.RA, c.RA);
        FloatToIntConvert(c, m);
        t = c.S4;
        c.A0 = t;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(RecompOne.Runtime.Pgxp.GprReg.A0, RecompOne.Runtime.Pgxp.GprReg.S4, c.A0);
        t = c.S0;
        c.A1 = t;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(RecompOne.Runtime.Pgxp.GprReg.A1, RecompOne.Runtime.Pgxp.GprReg.S0, c.A1);
        // The result for the A3 input is stored at S1+0x08. The next three words come from the
        // stack inputs held in S4, S5 and S6.
        mem.WriteU32(c.S1 + 0x00000008, c.V0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(RecompOne.Runtime.Pgxp.GprReg.V0, c.S1 + 0x00000008, c.V0);
        c.RA = 0x8014BAC8;
        if (Pgxp.CpuTracking)
            PgxpCpu.Const(RecompOne.Runtime.Pgxp.GprReg.RA, c.RA);
        ComputeFloatProduct(c, m);
        t = c.V0;
        c.A0 = t;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(RecompOne.Runtime.Pgxp.GprReg.A0, RecompOne.Runtime.Pgxp.GprReg.V0, c.A0);
        c.RA = 0x8014BAD0;
        if (Pgxp.CpuTracking)
            PgxpCpu.Const(RecompOne.Runtime.Pgxp.GprReg.RA, c.RA);
        FloatToIntConvert(c, m);
        t = c.S5;
        c.A0 = t;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(RecompOne.Runtime.Pgxp.GprReg.A0, RecompOne.Runtime.Pgxp.GprReg.S5, c.A0);
        t = c.S0;
        c.A1 = t;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(RecompOne.Runtime.Pgxp.GprReg.A1, RecompOne.Runtime.Pgxp.GprReg.S0, c.A1);
        mem.WriteU32(c.S1 + 0x0000000C, c.V0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(RecompOne.Runtime.Pgxp.GprReg.V0, c.S1 + 0x0000000C, c.V0);
        c.RA = 0x8014BAE4;
        if (Pgxp.CpuTracking)
            PgxpCpu.Const(RecompOne.Runtime.Pgxp.GprReg.RA, c.RA);
        ComputeFloatProduct(c, m);
        t = c.V0;
        c.A0 = t;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(RecompOne.Runtime.Pgxp.GprReg.A0, RecompOne.Runtime.Pgxp.GprReg.V0, c.A0);
        c.RA = 0x8014BAEC;
        if (Pgxp.CpuTracking)
            PgxpCpu.Const(RecompOne.Runtime.Pgxp.GprReg.RA, c.RA);
        FloatToIntConvert(c, m);
        t = c.S6;
        c.A0 = t;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(RecompOne.Runtime.Pgxp.GprReg.A0, RecompOne.Runtime.Pgxp.GprReg.S6, c.A0);
        t = c.S0;
        c.A1 = t;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(RecompOne.Runtime.Pgxp.GprReg.A1, RecompOne.Runtime.Pgxp.GprReg.S0, c.A1);
        mem.WriteU32(c.S1 + 0x00000010, c.V0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(RecompOne.Runtime.Pgxp.GprReg.V0, c.S1 + 0x00000010, c.V0);
        c.RA = 0x8014BB00;
        if (Pgxp.CpuTracking)
            PgxpCpu.Const(RecompOne.Runtime.Pgxp.GprReg.RA, c.RA);
        ComputeFloatProduct(c, m);
        t = c.V0;
        c.A0 = t;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(RecompOne.Runtime.Pgxp.GprReg.A0, RecompOne.Runtime.Pgxp.GprReg.V0, c.A0);
        c.RA = 0x8014BB08;
        if (Pgxp.CpuTracking)
            PgxpCpu.Const(RecompOne.Runtime.Pgxp.GprReg.RA, c.RA);
        FloatToIntConvert(c, m);
        // This is the single case that uses a different multiplier: the input in S7 (caller
        // SP+0x1C) is paired with 0x42800000 instead of S0. A1 goes back to S0 for the next input.
        t = 0x42800000; // lui
        c.A1 = t;
        if (Pgxp.CpuTracking)
            PgxpCpu.Lui(RecompOne.Runtime.Pgxp.GprReg.A1, c.A1);
        t = c.S7;
        c.A0 = t;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(RecompOne.Runtime.Pgxp.GprReg.A0, RecompOne.Runtime.Pgxp.GprReg.S7, c.A0);
        // The S6 result is stored at S1+0x14. A0/A1 already hold the S7 input and its separate
        // multiplier for the next pair.
        mem.WriteU32(c.S1 + 0x00000014, c.V0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(RecompOne.Runtime.Pgxp.GprReg.V0, c.S1 + 0x00000014, c.V0);
        c.RA = 0x8014BB1C;
        if (Pgxp.CpuTracking)
            PgxpCpu.Const(RecompOne.Runtime.Pgxp.GprReg.RA, c.RA);
        ComputeFloatProduct(c, m);
        t = c.V0;
        c.A0 = t;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(RecompOne.Runtime.Pgxp.GprReg.A0, RecompOne.Runtime.Pgxp.GprReg.V0, c.A0);
        c.RA = 0x8014BB24;
        if (Pgxp.CpuTracking)
            PgxpCpu.Const(RecompOne.Runtime.Pgxp.GprReg.RA, c.RA);
        FloatToIntConvert(c, m);
        t = c.FP;
        c.A0 = t;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(RecompOne.Runtime.Pgxp.GprReg.A0, RecompOne.Runtime.Pgxp.GprReg.FP, c.A0);
        t = c.S0;
        c.A1 = t;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(RecompOne.Runtime.Pgxp.GprReg.A1, RecompOne.Runtime.Pgxp.GprReg.S0, c.A1);
        // The S7 result, made with the 0x42800000 multiplier, is stored at S1+0x18.
        mem.WriteU32(c.S1 + 0x00000018, c.V0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(RecompOne.Runtime.Pgxp.GprReg.V0, c.S1 + 0x00000018, c.V0);
        c.RA = 0x8014BB38;
        if (Pgxp.CpuTracking)
            PgxpCpu.Const(RecompOne.Runtime.Pgxp.GprReg.RA, c.RA);
        ComputeFloatProduct(c, m);
        t = c.V0;
        c.A0 = t;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(RecompOne.Runtime.Pgxp.GprReg.A0, RecompOne.Runtime.Pgxp.GprReg.V0, c.A0);
        c.RA = 0x8014BB40;
        if (Pgxp.CpuTracking)
            PgxpCpu.Const(RecompOne.Runtime.Pgxp.GprReg.RA, c.RA);
        FloatToIntConvert(c, m);
        // SP+0x5C is the caller's SP+0x24. It is loaded directly into A0 just before use, because
        // no saved register holds it.
        uint ffa = c.SP + 0x0000005C;
        t = mem.ReadU32(ffa);
        c.A0 = t;
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(RecompOne.Runtime.Pgxp.GprReg.A0, ffa, c.A0);
        t = c.S0;
        c.A1 = t;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(RecompOne.Runtime.Pgxp.GprReg.A1, RecompOne.Runtime.Pgxp.GprReg.S0, c.A1);
        mem.WriteU32(c.S1 + 0x0000001C, c.V0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(RecompOne.Runtime.Pgxp.GprReg.V0, c.S1 + 0x0000001C, c.V0);
        c.RA = 0x8014BB54;
        if (Pgxp.CpuTracking)
            PgxpCpu.Const(RecompOne.Runtime.Pgxp.GprReg.RA, c.RA);
        ComputeFloatProduct(c, m);
        t = c.V0;
        c.A0 = t;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(RecompOne.Runtime.Pgxp.GprReg.A0, RecompOne.Runtime.Pgxp.GprReg.V0, c.A0);
        c.RA = 0x8014BB5C;
        if (Pgxp.CpuTracking)
            PgxpCpu.Const(RecompOne.Runtime.Pgxp.GprReg.RA, c.RA);
        FloatToIntConvert(c, m);
        // SP+0x60 is the caller's SP+0x28, the next-to-last input.
        uint ffb = c.SP + 0x00000060;
        t = mem.ReadU32(ffb);
        c.A0 = t;
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(RecompOne.Runtime.Pgxp.GprReg.A0, ffb, c.A0);
        t = c.S0;
        c.A1 = t;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(RecompOne.Runtime.Pgxp.GprReg.A1, RecompOne.Runtime.Pgxp.GprReg.S0, c.A1);
        mem.WriteU32(c.S1 + 0x00000020, c.V0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(RecompOne.Runtime.Pgxp.GprReg.V0, c.S1 + 0x00000020, c.V0);
        c.RA = 0x8014BB70;
        if (Pgxp.CpuTracking)
            PgxpCpu.Const(RecompOne.Runtime.Pgxp.GprReg.RA, c.RA);
        ComputeFloatProduct(c, m);
        t = c.V0;
        c.A0 = t;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(RecompOne.Runtime.Pgxp.GprReg.A0, RecompOne.Runtime.Pgxp.GprReg.V0, c.A0);
        c.RA = 0x8014BB78;
        if (Pgxp.CpuTracking)
            PgxpCpu.Const(RecompOne.Runtime.Pgxp.GprReg.RA, c.RA);
        FloatToIntConvert(c, m);
        // SP+0x64 is the caller's SP+0x2C, the eleventh and final input.
        uint ffc = c.SP + 0x00000064;
        t = mem.ReadU32(ffc);
        c.A0 = t;
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(RecompOne.Runtime.Pgxp.GprReg.A0, ffc, c.A0);
        t = c.S0;
        c.A1 = t;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(RecompOne.Runtime.Pgxp.GprReg.A1, RecompOne.Runtime.Pgxp.GprReg.S0, c.A1);
        mem.WriteU32(c.S1 + 0x00000024, c.V0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(RecompOne.Runtime.Pgxp.GprReg.V0, c.S1 + 0x00000024, c.V0);
        c.RA = 0x8014BB8C;
        if (Pgxp.CpuTracking)
            PgxpCpu.Const(RecompOne.Runtime.Pgxp.GprReg.RA, c.RA);
        ComputeFloatProduct(c, m);
        t = c.V0;
        c.A0 = t;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(RecompOne.Runtime.Pgxp.GprReg.A0, RecompOne.Runtime.Pgxp.GprReg.V0, c.A0);
        c.RA = 0x8014BB94;
        if (Pgxp.CpuTracking)
            PgxpCpu.Const(RecompOne.Runtime.Pgxp.GprReg.RA, c.RA);
        FloatToIntConvert(c, m);
        // The last result lands at S1+0x28. S1 still holds the buffer address here because it is
        // restored from the frame only afterwards.
        mem.WriteU32(c.S1 + 0x00000028, c.V0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(RecompOne.Runtime.Pgxp.GprReg.V0, c.S1 + 0x00000028, c.V0);
        // The registers are reloaded from the same slots they were saved to. This must happen
        // before SP is raised, because the offsets are relative to the lowered SP.
        uint fac0 = c.SP + 0x00000034;
        c.RA = mem.ReadU32(fac0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(RecompOne.Runtime.Pgxp.GprReg.RA, fac0, c.RA);
        uint fad0 = c.SP + 0x00000030;
        c.FP = mem.ReadU32(fad0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(RecompOne.Runtime.Pgxp.GprReg.FP, fad0, c.FP);
        uint fae0 = c.SP + 0x0000002C;
        c.S7 = mem.ReadU32(fae0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(RecompOne.Runtime.Pgxp.GprReg.S7, fae0, c.S7);
        uint faf = c.SP + 0x00000028;
        c.S6 = mem.ReadU32(faf);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(RecompOne.Runtime.Pgxp.GprReg.S6, faf, c.S6);
        uint fb0 = c.SP + 0x00000024;
        c.S5 = mem.ReadU32(fb0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(RecompOne.Runtime.Pgxp.GprReg.S5, fb0, c.S5);
        uint fb1 = c.SP + 0x00000020;
        c.S4 = mem.ReadU32(fb1);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(RecompOne.Runtime.Pgxp.GprReg.S4, fb1, c.S4);
        uint fb2 = c.SP + 0x0000001C;
        c.S3 = mem.ReadU32(fb2);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(RecompOne.Runtime.Pgxp.GprReg.S3, fb2, c.S3);
        uint fb3 = c.SP + 0x00000018;
        c.S2 = mem.ReadU32(fb3);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(RecompOne.Runtime.Pgxp.GprReg.S2, fb3, c.S2);
        uint fb4 = c.SP + 0x00000014;
        c.S1 = mem.ReadU32(fb4);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(RecompOne.Runtime.Pgxp.GprReg.S1, fb4, c.S1);
        uint fb5 = c.SP + 0x00000010;
        c.S0 = mem.ReadU32(fb5);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(RecompOne.Runtime.Pgxp.GprReg.S0, fb5, c.S0);
        uint fb6 = c.SP;
        // Adding 0x38 undoes the entry adjustment, so SP equals its value on entry when the
        // routine returns.
        c.SP = c.SP + 0x00000038;
        if (Pgxp.CpuTracking)
            PgxpCpu.Addi(RecompOne.Runtime.Pgxp.GprReg.SP, RecompOne.Runtime.Pgxp.GprReg.SP, (short)0x00000038, c.SP, fb6);
        return;
    }

    /// <summary>
    /// Builds a frame that saves only S0 and RA. It runs two ComputeFloatProduct/FloatToIntConvert
    /// pairs, both with multiplier 0x42800000: first with A0 = 0x4422F983, then with A0 =
    /// 0x3F000000. It also stores 0xA2F9 at 0x801CB9B4 and 0x20 at 0x801CB9B0, and V0 holds 0x20 on
    /// return.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8014BBCC(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x8014BBCC);
        uint t;
        // 0xFFFFFFE8 wraps to subtract 0x18, giving room for the two saved words at SP+0x10 and
        // SP+0x14 above the 16-byte argument area.
        uint f = 0xFFFFFFE8; // addiu
        uint f2 = c.SP;
        c.SP = c.SP + f;
        if (Pgxp.CpuTracking)
            PgxpCpu.Addi(RecompOne.Runtime.Pgxp.GprReg.SP, RecompOne.Runtime.Pgxp.GprReg.SP, (short)f, c.SP, f2);
        uint fbc = c.SP + 0x00000010;
        mem.WriteU32(fbc, c.S0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(RecompOne.Runtime.Pgxp.GprReg.S0, fbc, c.S0);
        // S0 is loaded after its old value is saved and keeps the multiplier for both
        // ComputeFloatProduct calls. It is the same constant that func_8014BA18 uses for its one
        // special input.
        uint f3 = 0x42800000; // lui
        c.S0 = f3;
        if (Pgxp.CpuTracking)
            PgxpCpu.Lui(RecompOne.Runtime.Pgxp.GprReg.S0, c.S0);
        // lui puts 0x4422 in the upper half, giving 0x44220000.
        uint f4 = 0x44220000;
        t = f4; // lui 0x4422
        c.A0 = t;
        if (Pgxp.CpuTracking)
            PgxpCpu.Lui(RecompOne.Runtime.Pgxp.GprReg.A0, c.A0);
        t = c.A0;
        // ori zero-extends its immediate, so 0x44220000 | 0xF983 gives 0x4422F983 with no carry
        // correction to the upper half.
        c.A0 = t | 0x0000F983;
        if (Pgxp.CpuTracking)
            PgxpCpu.Ori(RecompOne.Runtime.Pgxp.GprReg.A0, RecompOne.Runtime.Pgxp.GprReg.A0, (ushort)0x0000F983, c.A0, t);
        uint fbd = c.SP + 0x00000014;
        // RA is saved because the calls below overwrite it. It is reloaded from SP+0x14 just
        // before the frame is released.
        mem.WriteU32(fbd, c.RA);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(RecompOne.Runtime.Pgxp.GprReg.RA, fbd, c.RA);
        t = c.S0;
        c.A1 = t;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(RecompOne.Runtime.Pgxp.GprReg.A1, RecompOne.Runtime.Pgxp.GprReg.S0, c.A1);
        c.RA = 0x8014BBEC;
        if (Pgxp.CpuTracking)
            PgxpCpu.Const(RecompOne.Runtime.Pgxp.GprReg.RA, c.RA);
        // First pair: the product of A0 and A1 comes back in V0, is moved to A0, and is passed to
        // FloatToIntConvert.
        ComputeFloatProduct(c, m);
        t = c.V0;
        c.A0 = t;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(RecompOne.Runtime.Pgxp.GprReg.A0, RecompOne.Runtime.Pgxp.GprReg.V0, c.A0);
        c.RA = 0x8014BBF4;
        if (Pgxp.CpuTracking)
            PgxpCpu.Const(RecompOne.Runtime.Pgxp.GprReg.RA, c.RA);
        FloatToIntConvert(c, m);
        // The second product's operand and multiplier are staged in A0/A1 before the global store
        // below, since that store uses only V0 and V1.
        t = 0x3F000000; // lui
        c.A0 = t;
        if (Pgxp.CpuTracking)
            PgxpCpu.Lui(RecompOne.Runtime.Pgxp.GprReg.A0, c.A0);
        t = c.S0;
        c.A1 = t;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(RecompOne.Runtime.Pgxp.GprReg.A1, RecompOne.Runtime.Pgxp.GprReg.S0, c.A1);
        // Upper half of a global address. The addiu below sign-extends its 16-bit immediate, so
        // 0x801D0000 - 0x464C = 0x801CB9B4.
        f = 0x801D0000; // lui
        c.V1 = f;
        if (Pgxp.CpuTracking)
            PgxpCpu.Lui(RecompOne.Runtime.Pgxp.GprReg.V1, c.V1);
        t = c.V1;
        c.V1 = t - 0x0000464C;
        if (Pgxp.CpuTracking)
            PgxpCpu.Addi(RecompOne.Runtime.Pgxp.GprReg.V1, RecompOne.Runtime.Pgxp.GprReg.V1, (short)(-0x464C), c.V1, t);
        // t = 0 stands for the zero register as the ori source, so V0 gets the plain value 0xA2F9
        // and PGXP sees an ori from ZERO.
        t = 0;
        c.V0 = 0x0000A2F9;
        if (Pgxp.CpuTracking)
            PgxpCpu.Ori(RecompOne.Runtime.Pgxp.GprReg.V0, RecompOne.Runtime.Pgxp.GprReg.ZERO, (ushort)0x0000A2F9, c.V0, t);
        // Writes the word 0xA2F9 to 0x801CB9B4 before the second ComputeFloatProduct call.
        mem.WriteU32(c.V1, c.V0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(RecompOne.Runtime.Pgxp.GprReg.V0, c.V1, c.V0);
        c.RA = 0x8014BC14;
        if (Pgxp.CpuTracking)
            PgxpCpu.Const(RecompOne.Runtime.Pgxp.GprReg.RA, c.RA);
        // Second pair: ComputeFloatProduct with A0 = 0x3F000000 and A1 = 0x42800000, then
        // FloatToIntConvert on its V0.
        ComputeFloatProduct(c, m);
        t = c.V0;
        c.A0 = t;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(RecompOne.Runtime.Pgxp.GprReg.A0, RecompOne.Runtime.Pgxp.GprReg.V0, c.A0);
        c.RA = 0x8014BC1C;
        if (Pgxp.CpuTracking)
            PgxpCpu.Const(RecompOne.Runtime.Pgxp.GprReg.RA, c.RA);
        FloatToIntConvert(c, m);
        f = 0x801D0000; // lui
        c.V1 = f;
        if (Pgxp.CpuTracking)
            PgxpCpu.Lui(RecompOne.Runtime.Pgxp.GprReg.V1, c.V1);
        t = c.V1;
        // Same base as before, minus 0x4650: 0x801D0000 - 0x4650 = 0x801CB9B0, one word below the
        // 0xA2F9 store.
        c.V1 = t - 0x00004650;
        if (Pgxp.CpuTracking)
            PgxpCpu.Addi(RecompOne.Runtime.Pgxp.GprReg.V1, RecompOne.Runtime.Pgxp.GprReg.V1, (short)(-0x4650), c.V1, t);
        t = 0;
        c.V0 = 0x00000020;
        if (Pgxp.CpuTracking)
            PgxpCpu.Ori(RecompOne.Runtime.Pgxp.GprReg.V0, RecompOne.Runtime.Pgxp.GprReg.ZERO, (ushort)0x00000020, c.V0, t);
        // Writes 0x20 to 0x801CB9B0. V0 is not changed again, so it still holds 0x20 when the
        // routine returns.
        mem.WriteU32(c.V1, c.V0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(RecompOne.Runtime.Pgxp.GprReg.V0, c.V1, c.V0);
        // RA and S0 are reloaded from SP+0x14 and SP+0x10 while SP is still lowered. The add of
        // 0x18 then returns SP to its entry value.
        uint fbe = c.SP + 0x00000014;
        c.RA = mem.ReadU32(fbe);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(RecompOne.Runtime.Pgxp.GprReg.RA, fbe, c.RA);
        uint fbf = c.SP + 0x00000010;
        c.S0 = mem.ReadU32(fbf);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(RecompOne.Runtime.Pgxp.GprReg.S0, fbf, c.S0);
        uint fc0 = c.SP;
        c.SP = c.SP + 0x00000018;
        if (Pgxp.CpuTracking)
            PgxpCpu.Addi(RecompOne.Runtime.Pgxp.GprReg.SP, RecompOne.Runtime.Pgxp.GprReg.SP, (short)0x00000018, c.SP, fc0);
        return;
    }
}
