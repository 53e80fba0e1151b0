/*
 * Updates the word at offset 0x44 of the record whose address arrives in A0. It does this by
 * running a sequence of MIPS instructions against the emulated registers in CpuContext and the
 * PSMemory address space. The current value is first rescaled from hundredths to a 0..64 working
 * value kept in a stack slot. If the word at 0x100 is zero, the working value is stepped toward a
 * bound. Otherwise the word at 0x8 picks a mode, and a linear interpolation between limits read
 * from the block that the record's first word points to replaces the working value. The result is
 * clamped to 0..64, scaled back by 99/64 and stored, and when Pgxp.CpuTracking is on the register
 * and memory steps are mirrored to PgxpCpu.
 */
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
        /// The JIT keeps this method as a separate call. Callers pass the record address in A0. The
        /// method returns nothing in C# terms and reports its result only through memory, at record
        /// offsets 0x10 and 0x44, while leaving scratch values behind in V0, V1, A0, A2, AT, T9,
        /// the other temporaries, LO and HI.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static void func_80101F68(CpuContext c, IMemory m)
        {
            // The explicit cast requires the IMemory argument to be a PSMemory at run time. Any
            // other non-null implementation throws InvalidCastException here, before any register
            // or memory has been touched.
            PSMemory mem = (PSMemory)m;
            // The traced entry address is the same value that appears in the method name, so trace
            // output can be matched back to this body.
            ExecutionTrace.Enter(0x80101F68u);
            // The frame of 0x48 bytes is carved from the emulated stack and given back by the
            // matching addition at the very end. Slot 0 holds the upper clamp 64, slot 4 holds the
            // lower clamp 0 and slot 8 holds the working value that every path updates. oldSp is
            // kept so the tracker receives both the old and new stack pointer.
            uint oldSp = c.SP;
            c.SP -= 0x48u;
            // The integer arguments passed to PgxpCpu are MIPS register numbers: 29 is SP, 5 is
            // A1, 4 is A0, 2 is V0, 3 is V1, 6 is A2 and 25 is T9. Each call follows the real
            // register or memory update and receives the result and the source values, so the
            // tracked state stays in step with CpuContext.
            if (Pgxp.CpuTracking)
                PgxpCpu.Addi(29, 29, -0x48, c.SP, oldSp);
            // A0 is reused as scratch almost at once, so the record address is parked in A1. A1 is
            // never assigned again in this method, and every record field below is addressed as an
            // offset from it.
            c.A1 = c.A0;
            if (Pgxp.CpuTracking)
                PgxpCpu.Move(5, 4, c.A1);
            // The constant is built as an OR with the zero register. zeroReg1 stands for that
            // register's value so the tracker sees both operands.
            uint zeroReg1 = 0;
            c.V0 = 64;
            if (Pgxp.CpuTracking)
                PgxpCpu.Ori(2, 0, 64, c.V0, zeroReg1);
            // The value 64 in slot 0 is the upper bound of the working value. It is read back by
            // the upward step in the disabled path and by the final clamp.
            mem.WriteU32(c.SP + 0, c.V0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(2, c.SP + 0, c.V0);
            // Slot 4 holds 0, the lower bound of the working value. It is read back by the
            // downward step in the disabled path and by the final clamp.
            mem.WriteU32(c.SP + 4, 0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(0, c.SP + 4, 0);
            // The word at record offset 0x44 is the same field this method overwrites at the end,
            // so each call feeds on the value the previous call stored.
            uint speedAddr = 0x44 + c.A1;
            c.V0 = mem.ReadU32(speedAddr);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(2, speedAddr, c.V0);
            uint speedRaw = c.V0;
            // A shift left by 6 multiplies by 64, for example 50 becomes 3200. This is 32-bit
            // arithmetic, so inputs of 2^25 or more lose their high bits.
            c.V0 = c.V0 << 6;
            if (Pgxp.CpuTracking)
                PgxpCpu.Sll(2, 2, 6, c.V0, speedRaw);
            // The scaled value goes through the working slot and is read straight back before the
            // division, which keeps the memory traffic in the same order the tracker expects.
            mem.WriteU32(c.SP + 8, c.V0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(2, c.SP + 8, c.V0);
            uint scaledAddr = 0x8 + c.SP;
            c.V0 = mem.ReadU32(scaledAddr);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(2, scaledAddr, c.V0);
            uint zeroReg2 = 0;
            // The divisor 99 together with the earlier multiply by 64 converts a 0..99 value to
            // the 0..64 working scale.
            c.V1 = 99;
            if (Pgxp.CpuTracking)
                PgxpCpu.Ori(3, 0, 99, c.V1, zeroReg2);
            // This block emulates signed division: LO receives the quotient and HI the remainder.
            // A zero divisor leaves LO and HI as they were, which is what later steps then read.
            uint num1 = c.V0;
            uint den1 = c.V1;
            if (den1 != 0)
            {
                // C# throws OverflowException for int.MinValue divided by -1, so that one pair is
                // handled explicitly. It yields quotient 0x80000000 and remainder 0 instead of an
                // exception.
                if (num1 == 0x80000000u && den1 == 0xFFFFFFFFu)
                {
                    c.LO = 0x80000000u;
                    c.HI = 0u;
                }
                else
                {
                    // C# division truncates toward zero. For example, 3200 / 99 gives LO = 32 and
                    // HI = 32, and -3200 / 99 gives LO = -32.
                    c.LO = (uint)((int)num1 / (int)den1);
                    c.HI = (uint)((int)num1 % (int)den1);
                }
            }
            // The final argument true marks the division as signed for the tracker.
            if (Pgxp.CpuTracking)
                PgxpCpu.Div(2, 3, c.HI, c.LO, num1, den1, true);
            // These checks model the divide-by-zero trap and the signed-overflow trap that
            // accompany a guest division. Because V1 was just set to the constant 99, neither
            // Bios.Break call can be reached from here.
            if (c.V1 == 0)
                Bios.Break(c, m);
            // AT is loaded with -1 for the overflow test. Both arms then load 0x80000000, but only
            // when the divisor equals -1 is the dividend compared against it.
            c.At = 0xFFFFFFFF;
            if (Pgxp.CpuTracking)
                PgxpCpu.Const(1, c.At);
            if (c.V1 != c.At)
            {
                c.At = 0x80000000;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Lui(1, c.At);
            }
            else
            {
                c.At = 0x80000000;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Lui(1, c.At);
                if (c.V0 == c.At)
                    Bios.Break(c, m);
            }
            // The quotient becomes the working value in 0..64 units. For example, a stored field
            // of 50 gives 3200 / 99 = 32.
            c.V0 = c.LO;
            if (Pgxp.CpuTracking)
                PgxpCpu.Mflo(2, c.V0, c.LO);
            mem.WriteU32(c.SP + 16, c.V0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(2, c.SP + 16, c.V0);
            // Slot 8 now holds the rescaled field. Only the path taken when the word at record
            // offset 0x100 is zero keeps building on it; the other path overwrites slot 8 with its
            // own result.
            mem.WriteU32(c.SP + 8, c.V0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(2, c.SP + 8, c.V0);
            // The word at record offset 0x100 chooses the path. Nonzero goes to the mode-driven
            // interpolation and accumulator path; zero goes to the step-toward-a-bound path
            // further down.
            uint enabledAddr = 0x100 + c.A1;
            c.V0 = mem.ReadU32(enabledAddr);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(2, enabledAddr, c.V0);
            // resetAccumulator stays true on every path except the final mode branch inside the
            // nonzero path. When it is true, interrupts are polled and record offset 0x10 is
            // zeroed near the end. When it is false, both are skipped so that the offset-0x10
            // value can persist across calls.
            bool resetAccumulator = true;
            if (c.V0 != 0)
            {
                // The word at record offset 0x1300 is the input that the interpolations measure.
                // It is copied into several scratch stack slots that this method does not read
                // back.
                uint addr1 = 0x1300 + c.A1;
                c.V0 = mem.ReadU32(addr1);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Lw(2, addr1, c.V0);
                mem.WriteU32(c.SP + 32, c.V0);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Sw(2, c.SP + 32, c.V0);
                mem.WriteU32(c.SP + 24, c.V0);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Sw(2, c.SP + 24, c.V0);
                mem.WriteU32(c.SP + 16, c.V0);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Sw(2, c.SP + 16, c.V0);
                // The record's first word is itself an address. Every limit from here on is read
                // at a fixed offset, 0x578 to 0x5B4, from the block it points to.
                uint addr2 = c.A1;
                c.V1 = mem.ReadU32(addr2);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Lw(3, addr2, c.V1);
                // The word at block offset 0x580 is the ceiling for the input.
                uint addr3 = 0x580 + c.V1;
                c.V1 = mem.ReadU32(addr3);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Lw(3, addr3, c.V1);
                uint lhs1 = c.V0;
                uint rhs1 = c.V1;
                // The signed compare picks A2 = min(input, ceiling). For example, input 120 with
                // ceiling 100 gives A2 = 100, while input 80 gives A2 = 80. Both arms reread their
                // value from memory and leave it in A2, which all later interpolations use.
                c.V0 = (uint)((int)lhs1 < (int)rhs1 ? 1 : 0);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Slt(2, 2, 3, c.V0, lhs1, rhs1);
                // A result of zero means input >= ceiling, so the ceiling is taken.
                if (c.V0 == 0)
                {
                    mem.WriteU32(c.SP + 24, c.V1);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sw(3, c.SP + 24, c.V1);
                    uint addr4 = c.A1;
                    c.V0 = mem.ReadU32(addr4);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(2, addr4, c.V0);
                    uint addr5 = 0x580 + c.V0;
                    c.V0 = mem.ReadU32(addr5);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(2, addr5, c.V0);
                    c.A2 = c.V0;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Move(6, 2, c.A2);
                    mem.WriteU32(c.SP + 24, c.A2);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sw(6, c.SP + 24, c.A2);
                }
                else
                {
                    // Here input < ceiling, so the value at record offset 0x1300 is reread and
                    // kept unchanged.
                    mem.WriteU32(c.SP + 24, c.V1);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sw(3, c.SP + 24, c.V1);
                    uint addr6 = 0x1300 + c.A1;
                    c.V0 = mem.ReadU32(addr6);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(2, addr6, c.V0);
                    c.A2 = c.V0;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Move(6, 2, c.A2);
                    mem.WriteU32(c.SP + 32, c.A2);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sw(6, c.SP + 32, c.A2);
                    mem.WriteU32(c.SP + 24, c.A2);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sw(6, c.SP + 24, c.A2);
                    mem.WriteU32(c.SP + 16, c.A2);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sw(6, c.SP + 16, c.A2);
                }

                // The mode word at record offset 0x8 is tested for 3 first, then for 2; any other
                // value falls to the accumulator branch. The same word is compared against record
                // offset 0x4 in that last branch.
                uint addr7 = 0x8 + c.A1;
                c.V1 = mem.ReadU32(addr7);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Lw(3, addr7, c.V1);
                uint zeroReg3 = 0;
                c.V0 = 3;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Ori(2, 0, 3, c.V0, zeroReg3);
                // Mode 3 maps A2 from the input range [block 0x57C, block 0x580] onto the output
                // range [block 0x5A8, block 0x5AC].
                if (c.V1 == c.V0)
                {
                    uint addr8 = c.A1;
                    c.V0 = mem.ReadU32(addr8);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(2, addr8, c.V0);
                    // A0 = A2 minus the input floor at block offset 0x57C. If A2 lies below the
                    // floor, this is negative and produces a negative fraction, which only the
                    // final 0..64 clamp bounds.
                    uint addr9 = 0x57C + c.V0;
                    c.A0 = mem.ReadU32(addr9);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(4, addr9, c.A0);
                    mem.WriteU32(c.SP + 32, c.A0);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sw(4, c.SP + 32, c.A0);
                    uint lhs2 = c.A2;
                    uint rhs2 = c.A0;
                    c.A0 = lhs2 - rhs2;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sub(4, 6, 4, c.A0, lhs2, rhs2);
                    mem.WriteU32(c.SP + 24, c.A0);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sw(4, c.SP + 24, c.A0);
                    uint addr10 = c.A1;
                    c.V0 = mem.ReadU32(addr10);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(2, addr10, c.V0);
                    // V1 becomes the input span, ceiling minus floor, computed with wrapping
                    // 32-bit subtraction.
                    uint addr11 = 0x580 + c.V0;
                    c.V1 = mem.ReadU32(addr11);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(3, addr11, c.V1);
                    mem.WriteU32(c.SP + 40, c.V1);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sw(3, c.SP + 40, c.V1);
                    uint addr12 = c.A1;
                    c.V0 = mem.ReadU32(addr12);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(2, addr12, c.V0);
                    uint addr13 = 0x57C + c.V0;
                    c.V0 = mem.ReadU32(addr13);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(2, addr13, c.V0);
                    uint lhs3 = c.V1;
                    uint rhs3 = c.V0;
                    c.V1 = lhs3 - rhs3;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sub(3, 3, 2, c.V1, lhs3, rhs3);
                    mem.WriteU32(c.SP + 48, c.V0);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sw(2, c.SP + 48, c.V0);
                    mem.WriteU32(c.SP + 32, c.V1);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sw(3, c.SP + 32, c.V1);
                    // Dividing 2^30 by the span gives a fixed-point reciprocal. For example, a
                    // span of 100 gives 10737418. No trap check guards this division, so a zero
                    // span leaves LO holding the earlier quotient from the /99 step and that
                    // becomes T9.
                    c.T9 = 0x40000000;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lui(25, c.T9);
                    uint num2 = c.T9;
                    uint den2 = c.V1;
                    // The same division emulation as before. Since the dividend is the constant
                    // 0x40000000, the int.MinValue guard cannot match here.
                    if (den2 != 0)
                    {
                        if (num2 == 0x80000000u && den2 == 0xFFFFFFFFu)
                        {
                            c.LO = 0x80000000u;
                            c.HI = 0u;
                        }
                        else
                        {
                            c.LO = (uint)((int)num2 / (int)den2);
                            c.HI = (uint)((int)num2 % (int)den2);
                        }
                    }
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Div(25, 3, c.HI, c.LO, num2, den2, true);
                    c.T9 = c.LO;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Mflo(25, c.T9, c.LO);
                    uint lhs4 = c.A0;
                    uint rhs4 = c.T9;
                    // The signed 64-bit product of offset and reciprocal is split into LO and HI,
                    // like a MIPS mult.
                    long product1 = (long)(int)lhs4 * (long)(int)rhs4;
                    c.LO = (uint)product1;
                    c.HI = (uint)(product1 >> 32);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Mult(4, 25, c.HI, c.LO, lhs4, rhs4, true);
                    c.A3 = c.LO;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Mflo(7, c.A3, c.LO);
                    c.T9 = c.HI;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Mfhi(25, c.T9, c.HI);
                    // Combining LO >> 24 with HI << 8 yields bits 24..55 of the product, that is,
                    // the product shifted right by 24. The result is the input's position in the
                    // span on a 0..64 scale. For example, an offset of 50 in a span of 100 gives
                    // 50 * 10737418 = 536870900, which shifts down to 31 rather than 32 because
                    // the reciprocal was truncated.
                    uint lo1 = c.A3;
                    c.A3 = c.A3 >> 24;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Srl(7, 7, 24, c.A3, lo1);
                    uint hi1 = c.T9;
                    c.T9 = c.T9 << 8;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sll(25, 25, 8, c.T9, hi1);
                    uint lhs5 = c.T9;
                    uint rhs5 = c.A3;
                    c.A3 = lhs5 | rhs5;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Bitwise(7, 25, 7, c.A3, lhs5, rhs5);
                    // The fraction is kept in A0 for the next multiply and also written to the
                    // working slot.
                    c.A0 = c.A3;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Move(4, 7, c.A0);
                    mem.WriteU32(c.SP + 16, c.A0);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sw(4, c.SP + 16, c.A0);
                    mem.WriteU32(c.SP + 8, c.A0);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sw(4, c.SP + 8, c.A0);
                    uint addr14 = c.A1;
                    c.V0 = mem.ReadU32(addr14);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(2, addr14, c.V0);
                    // V1 becomes the output span, block offset 0x5AC minus block offset 0x5A8.
                    uint addr15 = 0x5AC + c.V0;
                    c.V1 = mem.ReadU32(addr15);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(3, addr15, c.V1);
                    mem.WriteU32(c.SP + 32, c.V1);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sw(3, c.SP + 32, c.V1);
                    uint addr16 = c.A1;
                    c.V0 = mem.ReadU32(addr16);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(2, addr16, c.V0);
                    uint addr17 = 0x5A8 + c.V0;
                    c.V0 = mem.ReadU32(addr17);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(2, addr17, c.V0);
                    uint lhs6 = c.V1;
                    uint rhs6 = c.V0;
                    c.V1 = lhs6 - rhs6;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sub(3, 3, 2, c.V1, lhs6, rhs6);
                    mem.WriteU32(c.SP + 40, c.V0);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sw(2, c.SP + 40, c.V0);
                    mem.WriteU32(c.SP + 24, c.V1);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sw(3, c.SP + 24, c.V1);
                    // The fraction is multiplied by the output span. Bits 6..37 of the 64-bit
                    // product are kept (LO >> 6 | HI << 26), which divides by 64. For example, 31
                    // * 200 = 6200 gives 96.
                    uint lhs7 = c.A0;
                    uint rhs7 = c.V1;
                    long product2 = (long)(int)lhs7 * (long)(int)rhs7;
                    c.LO = (uint)product2;
                    c.HI = (uint)(product2 >> 32);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Mult(4, 3, c.HI, c.LO, lhs7, rhs7, true);
                    c.T0 = c.LO;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Mflo(8, c.T0, c.LO);
                    c.T9 = c.HI;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Mfhi(25, c.T9, c.HI);
                    uint lo2 = c.T0;
                    c.T0 = c.T0 >> 6;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Srl(8, 8, 6, c.T0, lo2);
                    uint hi2 = c.T9;
                    c.T9 = c.T9 << 26;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sll(25, 25, 26, c.T9, hi2);
                    uint lhs8 = c.T9;
                    uint rhs8 = c.T0;
                    c.T0 = lhs8 | rhs8;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Bitwise(8, 25, 8, c.T0, lhs8, rhs8);
                    c.V1 = c.T0;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Move(3, 8, c.V1);
                    mem.WriteU32(c.SP + 16, c.V1);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sw(3, c.SP + 16, c.V1);
                    mem.WriteU32(c.SP + 8, c.V1);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sw(3, c.SP + 8, c.V1);
                    uint addr18 = c.A1;
                    c.V0 = mem.ReadU32(addr18);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(2, addr18, c.V0);
                    uint addr19 = 0x5A8 + c.V0;
                    c.V0 = mem.ReadU32(addr19);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(2, addr19, c.V0);
                    // Adding the output base completes the interpolation. For example, 96 + a base
                    // of 100 = 196.
                    uint lhs9 = c.V1;
                    uint rhs9 = c.V0;
                    c.V1 = lhs9 + rhs9;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Add(3, 3, 2, c.V1, lhs9, rhs9);
                    mem.WriteU32(c.SP + 24, c.V0);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sw(2, c.SP + 24, c.V0);
                    mem.WriteU32(c.SP + 16, c.V1);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sw(3, c.SP + 16, c.V1);
                    mem.WriteU32(c.SP + 8, c.V1);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sw(3, c.SP + 8, c.V1);
                    uint addr20 = c.A1;
                    c.V0 = mem.ReadU32(addr20);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(2, addr20, c.V0);
                    uint addr21 = 0x5AC + c.V0;
                    c.V0 = mem.ReadU32(addr21);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(2, addr21, c.V0);
                    mem.WriteU32(c.SP + 16, c.V0);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sw(2, c.SP + 16, c.V0);
                    // The result is capped at the output top at block offset 0x5AC: V0 =
                    // min(result, top). For example, with a top of 300, 196 stays, while 350 would
                    // become 300. No lower bound is applied here.
                    uint lhs10 = c.V0;
                    uint rhs10 = c.V1;
                    c.V0 = (uint)((int)lhs10 < (int)rhs10 ? 1 : 0);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Slt(2, 2, 3, c.V0, lhs10, rhs10);
                    // When the top is not below the result, V0 keeps the interpolated value. The
                    // other arm first copies it too and then overwrites it with the top.
                    if (c.V0 == 0)
                    {
                        c.V0 = c.V1;
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Move(2, 3, c.V0);
                    }
                    else
                    {
                        c.V0 = c.V1;
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Move(2, 3, c.V0);
                        uint addr22 = c.A1;
                        c.V0 = mem.ReadU32(addr22);
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Lw(2, addr22, c.V0);
                        uint addr23 = 0x5AC + c.V0;
                        c.V0 = mem.ReadU32(addr23);
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Lw(2, addr23, c.V0);
                        mem.WriteU32(c.SP + 16, c.V0);
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Sw(2, c.SP + 16, c.V0);
                    }
                }
                else
                {
                    // The mode word is checked against 2. Mode 2 interpolates over the input range
                    // [block 0x578, block 0x57C] onto an output starting at block 0x59C. Its upper
                    // output limit comes from block 0x5A0 or block 0x5A4, depending on the flag
                    // test below.
                    uint addr24 = 0x8 + c.A1;
                    c.V1 = mem.ReadU32(addr24);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(3, addr24, c.V1);
                    uint zeroReg4 = 0;
                    c.V0 = 2;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Ori(2, 0, 2, c.V0, zeroReg4);
                    if (c.V1 == c.V0)
                    {
                        // (flags >> 5) & 1 isolates bit 5 of the word at record offset 0x145C.
                        uint addr25 = 0x145C + c.A1;
                        c.V0 = mem.ReadU32(addr25);
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Lw(2, addr25, c.V0);
                        uint flags1 = c.V0;
                        c.V0 = c.V0 >> 5;
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Srl(2, 2, 5, c.V0, flags1);
                        uint bit1 = c.V0;
                        c.V0 = c.V0 & 1;
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Andi(2, 2, 1, c.V0, bit1);
                        // A0 ends as 1 only when bit 5 is clear and either the global word is zero
                        // or bit 13 (0x2000) of the same flags word is clear. Any other
                        // combination leaves A0 at 0.
                        if (c.V0 != 0)
                        {
                            c.A0 = 0;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Move(4, 0, c.A0);
                        }
                        else
                        {
                            c.A0 = 0;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Move(4, 0, c.A0);
                            c.V0 = 0x801D0000;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lui(2, c.V0);
                            // The global word sits at 0x801D0000 - 0x4570 = 0x801CBA90. When it is
                            // zero, V1 is forced to 0 and bit 13 is not consulted.
                            uint addr26 = c.V0 - 0x4570;
                            c.V0 = mem.ReadU32(addr26);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(2, addr26, c.V0);
                            if (c.V0 == 0)
                            {
                                c.V1 = 0;
                                if (Pgxp.CpuTracking)
                                    PgxpCpu.Move(3, 0, c.V1);
                            }
                            else
                            {
                                c.V1 = 0;
                                if (Pgxp.CpuTracking)
                                    PgxpCpu.Move(3, 0, c.V1);
                                uint addr27 = 0x145C + c.A1;
                                c.V0 = mem.ReadU32(addr27);
                                if (Pgxp.CpuTracking)
                                    PgxpCpu.Lw(2, addr27, c.V0);
                                uint flags2 = c.V0;
                                // Masking with 8192 keeps bit 13. The unsigned compare 0 < masked
                                // turns it into 1 when the bit is set and 0 when it is clear.
                                c.V0 = c.V0 & 8192;
                                if (Pgxp.CpuTracking)
                                    PgxpCpu.Andi(2, 2, 8192, c.V0, flags2);
                                uint zeroReg5 = 0;
                                uint masked1 = c.V0;
                                c.V1 = (uint)(zeroReg5 < masked1 ? 1 : 0);
                                if (Pgxp.CpuTracking)
                                    PgxpCpu.Sltu(3, 0, 2, c.V1, zeroReg5, masked1);
                            }
                            // V1 == 0 means the bit-13 condition did not block, so A0 becomes 1.
                            if (c.V1 == 0)
                            {
                                uint zeroReg6 = 0;
                                c.A0 = 1;
                                if (Pgxp.CpuTracking)
                                    PgxpCpu.Ori(4, 0, 1, c.A0, zeroReg6);
                            }
                        }
                        // A0 = 1 selects block offset 0x5A0 as the output top. A0 = 0 falls to the
                        // arm that uses block offset 0x5A4. Both arms share the input floor at
                        // 0x578, the input top at 0x57C and the output base at 0x59C.
                        if (c.A0 != 0)
                        {
                            uint addr28 = c.A1;
                            c.V0 = mem.ReadU32(addr28);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(2, addr28, c.V0);
                            // A0 = A2 minus the floor at block offset 0x578. A2 was capped at
                            // block offset 0x580, not 0x57C, so the fraction can exceed 64 here;
                            // the cap against the output top then limits the result.
                            uint addr29 = 0x578 + c.V0;
                            c.A0 = mem.ReadU32(addr29);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(4, addr29, c.A0);
                            mem.WriteU32(c.SP + 32, c.A0);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sw(4, c.SP + 32, c.A0);
                            uint lhs11 = c.A2;
                            uint rhs11 = c.A0;
                            c.A0 = lhs11 - rhs11;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sub(4, 6, 4, c.A0, lhs11, rhs11);
                            mem.WriteU32(c.SP + 24, c.A0);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sw(4, c.SP + 24, c.A0);
                            uint addr30 = c.A1;
                            c.V0 = mem.ReadU32(addr30);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(2, addr30, c.V0);
                            uint addr31 = 0x57C + c.V0;
                            c.V1 = mem.ReadU32(addr31);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(3, addr31, c.V1);
                            mem.WriteU32(c.SP + 40, c.V1);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sw(3, c.SP + 40, c.V1);
                            uint addr32 = c.A1;
                            c.V0 = mem.ReadU32(addr32);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(2, addr32, c.V0);
                            uint addr33 = 0x578 + c.V0;
                            c.V0 = mem.ReadU32(addr33);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(2, addr33, c.V0);
                            uint lhs12 = c.V1;
                            uint rhs12 = c.V0;
                            c.V1 = lhs12 - rhs12;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sub(3, 3, 2, c.V1, lhs12, rhs12);
                            mem.WriteU32(c.SP + 56, c.V0);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sw(2, c.SP + 56, c.V0);
                            mem.WriteU32(c.SP + 32, c.V1);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sw(3, c.SP + 32, c.V1);
                            // This is the reciprocal of the span (block 0x57C minus block 0x578)
                            // in 2^30 fixed point. A zero span leaves LO holding its previous
                            // contents.
                            c.T9 = 0x40000000;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lui(25, c.T9);
                            uint num3 = c.T9;
                            uint den3 = c.V1;
                            if (den3 != 0)
                            {
                                if (num3 == 0x80000000u && den3 == 0xFFFFFFFFu)
                                {
                                    c.LO = 0x80000000u;
                                    c.HI = 0u;
                                }
                                else
                                {
                                    c.LO = (uint)((int)num3 / (int)den3);
                                    c.HI = (uint)((int)num3 % (int)den3);
                                }
                            }
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Div(25, 3, c.HI, c.LO, num3, den3, true);
                            c.T9 = c.LO;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Mflo(25, c.T9, c.LO);
                            // The fraction is bits 24..55 of offset * reciprocal, on the same
                            // 0..64 scale as in mode 3.
                            uint lhs13 = c.A0;
                            uint rhs13 = c.T9;
                            long product3 = (long)(int)lhs13 * (long)(int)rhs13;
                            c.LO = (uint)product3;
                            c.HI = (uint)(product3 >> 32);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Mult(4, 25, c.HI, c.LO, lhs13, rhs13, true);
                            c.T1 = c.LO;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Mflo(9, c.T1, c.LO);
                            c.T9 = c.HI;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Mfhi(25, c.T9, c.HI);
                            uint lo3 = c.T1;
                            c.T1 = c.T1 >> 24;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Srl(9, 9, 24, c.T1, lo3);
                            uint hi3 = c.T9;
                            c.T9 = c.T9 << 8;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sll(25, 25, 8, c.T9, hi3);
                            uint lhs14 = c.T9;
                            uint rhs14 = c.T1;
                            c.T1 = lhs14 | rhs14;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Bitwise(9, 25, 9, c.T1, lhs14, rhs14);
                            c.A0 = c.T1;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Move(4, 9, c.A0);
                            mem.WriteU32(c.SP + 16, c.A0);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sw(4, c.SP + 16, c.A0);
                            mem.WriteU32(c.SP + 8, c.A0);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sw(4, c.SP + 8, c.A0);
                            uint addr34 = c.A1;
                            c.V0 = mem.ReadU32(addr34);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(2, addr34, c.V0);
                            // The output span is block 0x5A0 minus the base at block 0x59C.
                            uint addr35 = 0x5A0 + c.V0;
                            c.V1 = mem.ReadU32(addr35);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(3, addr35, c.V1);
                            mem.WriteU32(c.SP + 32, c.V1);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sw(3, c.SP + 32, c.V1);
                            uint addr36 = c.A1;
                            c.V0 = mem.ReadU32(addr36);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(2, addr36, c.V0);
                            uint addr37 = 0x59C + c.V0;
                            c.V0 = mem.ReadU32(addr37);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(2, addr37, c.V0);
                            uint lhs15 = c.V1;
                            uint rhs15 = c.V0;
                            c.V1 = lhs15 - rhs15;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sub(3, 3, 2, c.V1, lhs15, rhs15);
                            mem.WriteU32(c.SP + 40, c.V0);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sw(2, c.SP + 40, c.V0);
                            mem.WriteU32(c.SP + 24, c.V1);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sw(3, c.SP + 24, c.V1);
                            // This multiplies by the output span and divides by 64 through the
                            // LO/HI split, exactly as in mode 3.
                            uint lhs16 = c.A0;
                            uint rhs16 = c.V1;
                            long product4 = (long)(int)lhs16 * (long)(int)rhs16;
                            c.LO = (uint)product4;
                            c.HI = (uint)(product4 >> 32);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Mult(4, 3, c.HI, c.LO, lhs16, rhs16, true);
                            c.T2 = c.LO;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Mflo(10, c.T2, c.LO);
                            c.T9 = c.HI;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Mfhi(25, c.T9, c.HI);
                            uint lo4 = c.T2;
                            c.T2 = c.T2 >> 6;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Srl(10, 10, 6, c.T2, lo4);
                            uint hi4 = c.T9;
                            c.T9 = c.T9 << 26;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sll(25, 25, 26, c.T9, hi4);
                            uint lhs17 = c.T9;
                            uint rhs17 = c.T2;
                            c.T2 = lhs17 | rhs17;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Bitwise(10, 25, 10, c.T2, lhs17, rhs17);
                            c.V1 = c.T2;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Move(3, 10, c.V1);
                            mem.WriteU32(c.SP + 16, c.V1);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sw(3, c.SP + 16, c.V1);
                            mem.WriteU32(c.SP + 8, c.V1);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sw(3, c.SP + 8, c.V1);
                            uint addr38 = c.A1;
                            c.V0 = mem.ReadU32(addr38);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(2, addr38, c.V0);
                            uint addr39 = 0x59C + c.V0;
                            c.V0 = mem.ReadU32(addr39);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(2, addr39, c.V0);
                            // Adding the base at block 0x59C gives the interpolated value.
                            uint lhs18 = c.V1;
                            uint rhs18 = c.V0;
                            c.V1 = lhs18 + rhs18;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Add(3, 3, 2, c.V1, lhs18, rhs18);
                            mem.WriteU32(c.SP + 24, c.V0);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sw(2, c.SP + 24, c.V0);
                            mem.WriteU32(c.SP + 16, c.V1);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sw(3, c.SP + 16, c.V1);
                            mem.WriteU32(c.SP + 8, c.V1);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sw(3, c.SP + 8, c.V1);
                            uint addr40 = c.A1;
                            c.V0 = mem.ReadU32(addr40);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(2, addr40, c.V0);
                            uint addr41 = 0x5A0 + c.V0;
                            c.V0 = mem.ReadU32(addr41);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(2, addr41, c.V0);
                            mem.WriteU32(c.SP + 16, c.V0);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sw(2, c.SP + 16, c.V0);
                            // The value is capped at block offset 0x5A0: V0 = min(value, 0x5A0
                            // top).
                            uint lhs19 = c.V0;
                            uint rhs19 = c.V1;
                            c.V0 = (uint)((int)lhs19 < (int)rhs19 ? 1 : 0);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Slt(2, 2, 3, c.V0, lhs19, rhs19);
                            if (c.V0 == 0)
                            {
                                c.V0 = c.V1;
                                if (Pgxp.CpuTracking)
                                    PgxpCpu.Move(2, 3, c.V0);
                            }
                            else
                            {
                                c.V0 = c.V1;
                                if (Pgxp.CpuTracking)
                                    PgxpCpu.Move(2, 3, c.V0);
                                uint addr42 = c.A1;
                                c.V0 = mem.ReadU32(addr42);
                                if (Pgxp.CpuTracking)
                                    PgxpCpu.Lw(2, addr42, c.V0);
                                uint addr43 = 0x5A0 + c.V0;
                                c.V0 = mem.ReadU32(addr43);
                                if (Pgxp.CpuTracking)
                                    PgxpCpu.Lw(2, addr43, c.V0);
                                mem.WriteU32(c.SP + 16, c.V0);
                                if (Pgxp.CpuTracking)
                                    PgxpCpu.Sw(2, c.SP + 16, c.V0);
                            }
                        }
                        else
                        {
                            // This arm is identical to the previous one except that block offset
                            // 0x5A4, not 0x5A0, supplies both the output span's top and the cap.
                            uint addr44 = c.A1;
                            c.V0 = mem.ReadU32(addr44);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(2, addr44, c.V0);
                            uint addr45 = 0x578 + c.V0;
                            c.A0 = mem.ReadU32(addr45);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(4, addr45, c.A0);
                            mem.WriteU32(c.SP + 32, c.A0);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sw(4, c.SP + 32, c.A0);
                            // The input offset is measured from block offset 0x578, as in the
                            // other mode-2 arm.
                            uint lhs20 = c.A2;
                            uint rhs20 = c.A0;
                            c.A0 = lhs20 - rhs20;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sub(4, 6, 4, c.A0, lhs20, rhs20);
                            mem.WriteU32(c.SP + 24, c.A0);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sw(4, c.SP + 24, c.A0);
                            uint addr46 = c.A1;
                            c.V0 = mem.ReadU32(addr46);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(2, addr46, c.V0);
                            uint addr47 = 0x57C + c.V0;
                            c.V1 = mem.ReadU32(addr47);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(3, addr47, c.V1);
                            mem.WriteU32(c.SP + 40, c.V1);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sw(3, c.SP + 40, c.V1);
                            uint addr48 = c.A1;
                            c.V0 = mem.ReadU32(addr48);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(2, addr48, c.V0);
                            uint addr49 = 0x578 + c.V0;
                            c.V0 = mem.ReadU32(addr49);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(2, addr49, c.V0);
                            uint lhs21 = c.V1;
                            uint rhs21 = c.V0;
                            c.V1 = lhs21 - rhs21;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sub(3, 3, 2, c.V1, lhs21, rhs21);
                            mem.WriteU32(c.SP + 64, c.V0);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sw(2, c.SP + 64, c.V0);
                            mem.WriteU32(c.SP + 32, c.V1);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sw(3, c.SP + 32, c.V1);
                            c.T9 = 0x40000000;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lui(25, c.T9);
                            uint num4 = c.T9;
                            uint den4 = c.V1;
                            if (den4 != 0)
                            {
                                if (num4 == 0x80000000u && den4 == 0xFFFFFFFFu)
                                {
                                    c.LO = 0x80000000u;
                                    c.HI = 0u;
                                }
                                else
                                {
                                    c.LO = (uint)((int)num4 / (int)den4);
                                    c.HI = (uint)((int)num4 % (int)den4);
                                }
                            }
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Div(25, 3, c.HI, c.LO, num4, den4, true);
                            c.T9 = c.LO;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Mflo(25, c.T9, c.LO);
                            uint lhs22 = c.A0;
                            uint rhs22 = c.T9;
                            long product5 = (long)(int)lhs22 * (long)(int)rhs22;
                            c.LO = (uint)product5;
                            c.HI = (uint)(product5 >> 32);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Mult(4, 25, c.HI, c.LO, lhs22, rhs22, true);
                            c.T3 = c.LO;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Mflo(11, c.T3, c.LO);
                            c.T9 = c.HI;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Mfhi(25, c.T9, c.HI);
                            uint lo5 = c.T3;
                            c.T3 = c.T3 >> 24;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Srl(11, 11, 24, c.T3, lo5);
                            uint hi5 = c.T9;
                            c.T9 = c.T9 << 8;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sll(25, 25, 8, c.T9, hi5);
                            uint lhs23 = c.T9;
                            uint rhs23 = c.T3;
                            c.T3 = lhs23 | rhs23;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Bitwise(11, 25, 11, c.T3, lhs23, rhs23);
                            c.A0 = c.T3;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Move(4, 11, c.A0);
                            mem.WriteU32(c.SP + 16, c.A0);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sw(4, c.SP + 16, c.A0);
                            mem.WriteU32(c.SP + 8, c.A0);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sw(4, c.SP + 8, c.A0);
                            uint addr50 = c.A1;
                            c.V0 = mem.ReadU32(addr50);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(2, addr50, c.V0);
                            // The output span here is block 0x5A4 minus the base at block 0x59C.
                            uint addr51 = 0x5A4 + c.V0;
                            c.V1 = mem.ReadU32(addr51);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(3, addr51, c.V1);
                            mem.WriteU32(c.SP + 32, c.V1);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sw(3, c.SP + 32, c.V1);
                            uint addr52 = c.A1;
                            c.V0 = mem.ReadU32(addr52);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(2, addr52, c.V0);
                            uint addr53 = 0x59C + c.V0;
                            c.V0 = mem.ReadU32(addr53);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(2, addr53, c.V0);
                            uint lhs24 = c.V1;
                            uint rhs24 = c.V0;
                            c.V1 = lhs24 - rhs24;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sub(3, 3, 2, c.V1, lhs24, rhs24);
                            mem.WriteU32(c.SP + 40, c.V0);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sw(2, c.SP + 40, c.V0);
                            mem.WriteU32(c.SP + 24, c.V1);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sw(3, c.SP + 24, c.V1);
                            // Fraction times output span, shifted right by 6 through the LO/HI
                            // split.
                            uint lhs25 = c.A0;
                            uint rhs25 = c.V1;
                            long product6 = (long)(int)lhs25 * (long)(int)rhs25;
                            c.LO = (uint)product6;
                            c.HI = (uint)(product6 >> 32);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Mult(4, 3, c.HI, c.LO, lhs25, rhs25, true);
                            c.T4 = c.LO;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Mflo(12, c.T4, c.LO);
                            c.T9 = c.HI;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Mfhi(25, c.T9, c.HI);
                            uint lo6 = c.T4;
                            c.T4 = c.T4 >> 6;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Srl(12, 12, 6, c.T4, lo6);
                            uint hi6 = c.T9;
                            c.T9 = c.T9 << 26;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sll(25, 25, 26, c.T9, hi6);
                            uint lhs26 = c.T9;
                            uint rhs26 = c.T4;
                            c.T4 = lhs26 | rhs26;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Bitwise(12, 25, 12, c.T4, lhs26, rhs26);
                            c.V1 = c.T4;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Move(3, 12, c.V1);
                            mem.WriteU32(c.SP + 16, c.V1);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sw(3, c.SP + 16, c.V1);
                            mem.WriteU32(c.SP + 8, c.V1);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sw(3, c.SP + 8, c.V1);
                            uint addr54 = c.A1;
                            c.V0 = mem.ReadU32(addr54);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(2, addr54, c.V0);
                            uint addr55 = 0x59C + c.V0;
                            c.V0 = mem.ReadU32(addr55);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(2, addr55, c.V0);
                            // The base at block offset 0x59C is added back to give the
                            // interpolated value.
                            uint lhs27 = c.V1;
                            uint rhs27 = c.V0;
                            c.V1 = lhs27 + rhs27;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Add(3, 3, 2, c.V1, lhs27, rhs27);
                            mem.WriteU32(c.SP + 24, c.V0);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sw(2, c.SP + 24, c.V0);
                            mem.WriteU32(c.SP + 16, c.V1);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sw(3, c.SP + 16, c.V1);
                            mem.WriteU32(c.SP + 8, c.V1);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sw(3, c.SP + 8, c.V1);
                            uint addr56 = c.A1;
                            c.V0 = mem.ReadU32(addr56);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(2, addr56, c.V0);
                            uint addr57 = 0x5A4 + c.V0;
                            c.V0 = mem.ReadU32(addr57);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(2, addr57, c.V0);
                            mem.WriteU32(c.SP + 16, c.V0);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sw(2, c.SP + 16, c.V0);
                            // The value is capped at block offset 0x5A4: V0 = min(value, 0x5A4
                            // top).
                            uint lhs28 = c.V0;
                            uint rhs28 = c.V1;
                            c.V0 = (uint)((int)lhs28 < (int)rhs28 ? 1 : 0);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Slt(2, 2, 3, c.V0, lhs28, rhs28);
                            if (c.V0 == 0)
                            {
                                c.V0 = c.V1;
                                if (Pgxp.CpuTracking)
                                    PgxpCpu.Move(2, 3, c.V0);
                            }
                            else
                            {
                                c.V0 = c.V1;
                                if (Pgxp.CpuTracking)
                                    PgxpCpu.Move(2, 3, c.V0);
                                uint addr58 = c.A1;
                                c.V0 = mem.ReadU32(addr58);
                                if (Pgxp.CpuTracking)
                                    PgxpCpu.Lw(2, addr58, c.V0);
                                uint addr59 = 0x5A4 + c.V0;
                                c.V0 = mem.ReadU32(addr59);
                                if (Pgxp.CpuTracking)
                                    PgxpCpu.Lw(2, addr59, c.V0);
                                mem.WriteU32(c.SP + 16, c.V0);
                                if (Pgxp.CpuTracking)
                                    PgxpCpu.Sw(2, c.SP + 16, c.V0);
                            }
                        }
                    }
                    else
                    {
                        // Modes other than 2 and 3 keep the value at record offset 0x10 between
                        // calls, so they clear resetAccumulator. This also skips the interrupt
                        // poll below.
                        resetAccumulator = false;
                        // This is the same flag test as in mode 2: A0 = 1 when bit 5 is clear and
                        // either the global word is zero or bit 13 is clear.
                        uint addr60 = 0x145C + c.A1;
                        c.V0 = mem.ReadU32(addr60);
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Lw(2, addr60, c.V0);
                        uint flags3 = c.V0;
                        c.V0 = c.V0 >> 5;
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Srl(2, 2, 5, c.V0, flags3);
                        uint bit3 = c.V0;
                        c.V0 = c.V0 & 1;
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Andi(2, 2, 1, c.V0, bit3);
                        if (c.V0 != 0)
                        {
                            c.A0 = 0;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Move(4, 0, c.A0);
                        }
                        else
                        {
                            c.A0 = 0;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Move(4, 0, c.A0);
                            c.V0 = 0x801D0000;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lui(2, c.V0);
                            uint addr61 = c.V0 - 0x4570;
                            c.V0 = mem.ReadU32(addr61);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(2, addr61, c.V0);
                            if (c.V0 == 0)
                            {
                                c.V1 = 0;
                                if (Pgxp.CpuTracking)
                                    PgxpCpu.Move(3, 0, c.V1);
                            }
                            else
                            {
                                c.V1 = 0;
                                if (Pgxp.CpuTracking)
                                    PgxpCpu.Move(3, 0, c.V1);
                                uint addr62 = 0x145C + c.A1;
                                c.V0 = mem.ReadU32(addr62);
                                if (Pgxp.CpuTracking)
                                    PgxpCpu.Lw(2, addr62, c.V0);
                                uint flags4 = c.V0;
                                c.V0 = c.V0 & 8192;
                                if (Pgxp.CpuTracking)
                                    PgxpCpu.Andi(2, 2, 8192, c.V0, flags4);
                                uint zeroReg7 = 0;
                                uint masked2 = c.V0;
                                c.V1 = (uint)(zeroReg7 < masked2 ? 1 : 0);
                                if (Pgxp.CpuTracking)
                                    PgxpCpu.Sltu(3, 0, 2, c.V1, zeroReg7, masked2);
                            }
                            if (c.V1 == 0)
                            {
                                uint zeroReg8 = 0;
                                c.A0 = 1;
                                if (Pgxp.CpuTracking)
                                    PgxpCpu.Ori(4, 0, 1, c.A0, zeroReg8);
                            }
                        }
                        // With A0 = 1, A2 is measured from zero against block offset 0x578 and no
                        // floor is subtracted. The resulting fraction is added to block offset
                        // 0x590, and the sum is scaled by the span (block 0x594 minus block
                        // 0x590), offset by 0x590 again and capped at 0x594.
                        if (c.A0 != 0)
                        {
                            uint addr63 = c.A1;
                            c.V0 = mem.ReadU32(addr63);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(2, addr63, c.V0);
                            uint addr64 = 0x578 + c.V0;
                            c.V0 = mem.ReadU32(addr64);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(2, addr64, c.V0);
                            c.A0 = c.T5;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Move(4, 13, c.A0);
                            mem.WriteU32(c.SP + 32, c.V0);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sw(2, c.SP + 32, c.V0);
                            // This is the reciprocal of block offset 0x578 alone in 2^30 fixed
                            // point. A zero value there leaves LO holding its previous contents.
                            c.T9 = 0x40000000;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lui(25, c.T9);
                            uint num5 = c.T9;
                            uint den5 = c.V0;
                            if (den5 != 0)
                            {
                                if (num5 == 0x80000000u && den5 == 0xFFFFFFFFu)
                                {
                                    c.LO = 0x80000000u;
                                    c.HI = 0u;
                                }
                                else
                                {
                                    c.LO = (uint)((int)num5 / (int)den5);
                                    c.HI = (uint)((int)num5 % (int)den5);
                                }
                            }
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Div(25, 2, c.HI, c.LO, num5, den5, true);
                            c.T9 = c.LO;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Mflo(25, c.T9, c.LO);
                            // The fraction is bits 24..55 of A2 * reciprocal. For example, A2 = 50
                            // with 100 at block offset 0x578 gives 31.
                            uint lhs29 = c.A2;
                            uint rhs29 = c.T9;
                            long product7 = (long)(int)lhs29 * (long)(int)rhs29;
                            c.LO = (uint)product7;
                            c.HI = (uint)(product7 >> 32);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Mult(6, 25, c.HI, c.LO, lhs29, rhs29, true);
                            c.A0 = c.LO;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Mflo(4, c.A0, c.LO);
                            c.T9 = c.HI;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Mfhi(25, c.T9, c.HI);
                            uint lo7 = c.A0;
                            c.A0 = c.A0 >> 24;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Srl(4, 4, 24, c.A0, lo7);
                            uint hi7 = c.T9;
                            c.T9 = c.T9 << 8;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sll(25, 25, 8, c.T9, hi7);
                            uint lhs30 = c.T9;
                            uint rhs30 = c.A0;
                            c.A0 = lhs30 | rhs30;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Bitwise(4, 25, 4, c.A0, lhs30, rhs30);
                            mem.WriteU32(c.SP + 24, c.A0);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sw(4, c.SP + 24, c.A0);
                            uint addr65 = c.A1;
                            c.V0 = mem.ReadU32(addr65);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(2, addr65, c.V0);
                            // The base at block offset 0x590 is added to the fraction before
                            // scaling. For example, 31 + 10 = 41.
                            uint addr66 = 0x590 + c.V0;
                            c.V0 = mem.ReadU32(addr66);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(2, addr66, c.V0);
                            uint lhs31 = c.A0;
                            uint rhs31 = c.V0;
                            c.A0 = lhs31 + rhs31;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Add(4, 4, 2, c.A0, lhs31, rhs31);
                            mem.WriteU32(c.SP + 32, c.V0);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sw(2, c.SP + 32, c.V0);
                            mem.WriteU32(c.SP + 16, c.A0);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sw(4, c.SP + 16, c.A0);
                            mem.WriteU32(c.SP + 8, c.A0);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sw(4, c.SP + 8, c.A0);
                            uint addr67 = c.A1;
                            c.V0 = mem.ReadU32(addr67);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(2, addr67, c.V0);
                            // V1 becomes the span from block offset 0x590 to block offset 0x594.
                            uint addr68 = 0x594 + c.V0;
                            c.V1 = mem.ReadU32(addr68);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(3, addr68, c.V1);
                            mem.WriteU32(c.SP + 32, c.V1);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sw(3, c.SP + 32, c.V1);
                            uint addr69 = c.A1;
                            c.V0 = mem.ReadU32(addr69);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(2, addr69, c.V0);
                            uint addr70 = 0x590 + c.V0;
                            c.V0 = mem.ReadU32(addr70);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(2, addr70, c.V0);
                            uint lhs32 = c.V1;
                            uint rhs32 = c.V0;
                            c.V1 = lhs32 - rhs32;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sub(3, 3, 2, c.V1, lhs32, rhs32);
                            mem.WriteU32(c.SP + 40, c.V0);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sw(2, c.SP + 40, c.V0);
                            mem.WriteU32(c.SP + 24, c.V1);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sw(3, c.SP + 24, c.V1);
                            // The sum is multiplied by the span and divided by 64. For example, 41
                            // * 64 = 2624 gives 41.
                            uint lhs33 = c.A0;
                            uint rhs33 = c.V1;
                            long product8 = (long)(int)lhs33 * (long)(int)rhs33;
                            c.LO = (uint)product8;
                            c.HI = (uint)(product8 >> 32);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Mult(4, 3, c.HI, c.LO, lhs33, rhs33, true);
                            c.T6 = c.LO;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Mflo(14, c.T6, c.LO);
                            c.T9 = c.HI;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Mfhi(25, c.T9, c.HI);
                            uint lo8 = c.T6;
                            c.T6 = c.T6 >> 6;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Srl(14, 14, 6, c.T6, lo8);
                            uint hi8 = c.T9;
                            c.T9 = c.T9 << 26;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sll(25, 25, 26, c.T9, hi8);
                            uint lhs34 = c.T9;
                            uint rhs34 = c.T6;
                            c.T6 = lhs34 | rhs34;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Bitwise(14, 25, 14, c.T6, lhs34, rhs34);
                            c.V1 = c.T6;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Move(3, 14, c.V1);
                            mem.WriteU32(c.SP + 16, c.V1);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sw(3, c.SP + 16, c.V1);
                            mem.WriteU32(c.SP + 8, c.V1);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sw(3, c.SP + 8, c.V1);
                            uint addr71 = c.A1;
                            c.V0 = mem.ReadU32(addr71);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(2, addr71, c.V0);
                            uint addr72 = 0x590 + c.V0;
                            c.V0 = mem.ReadU32(addr72);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(2, addr72, c.V0);
                            // The base at block offset 0x590 is added once more. Continuing the
                            // example, 41 + 10 = 51.
                            uint lhs35 = c.V1;
                            uint rhs35 = c.V0;
                            c.V1 = lhs35 + rhs35;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Add(3, 3, 2, c.V1, lhs35, rhs35);
                            mem.WriteU32(c.SP + 24, c.V0);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sw(2, c.SP + 24, c.V0);
                            mem.WriteU32(c.SP + 16, c.V1);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sw(3, c.SP + 16, c.V1);
                            mem.WriteU32(c.SP + 8, c.V1);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sw(3, c.SP + 8, c.V1);
                            uint addr73 = c.A1;
                            c.V0 = mem.ReadU32(addr73);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(2, addr73, c.V0);
                            uint addr74 = 0x594 + c.V0;
                            c.V0 = mem.ReadU32(addr74);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(2, addr74, c.V0);
                            mem.WriteU32(c.SP + 16, c.V0);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sw(2, c.SP + 16, c.V0);
                            // The value is capped at block offset 0x594: V0 = min(value, 0x594
                            // top). For example, 51 stays when the top is 74.
                            uint lhs36 = c.V0;
                            uint rhs36 = c.V1;
                            c.V0 = (uint)((int)lhs36 < (int)rhs36 ? 1 : 0);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Slt(2, 2, 3, c.V0, lhs36, rhs36);
                            if (c.V0 == 0)
                            {
                                c.V0 = c.V1;
                                if (Pgxp.CpuTracking)
                                    PgxpCpu.Move(2, 3, c.V0);
                            }
                            else
                            {
                                c.V0 = c.V1;
                                if (Pgxp.CpuTracking)
                                    PgxpCpu.Move(2, 3, c.V0);
                                uint addr75 = c.A1;
                                c.V0 = mem.ReadU32(addr75);
                                if (Pgxp.CpuTracking)
                                    PgxpCpu.Lw(2, addr75, c.V0);
                                uint addr76 = 0x594 + c.V0;
                                c.V0 = mem.ReadU32(addr76);
                                if (Pgxp.CpuTracking)
                                    PgxpCpu.Lw(2, addr76, c.V0);
                                mem.WriteU32(c.SP + 16, c.V0);
                                if (Pgxp.CpuTracking)
                                    PgxpCpu.Sw(2, c.SP + 16, c.V0);
                            }
                        }
                        else
                        {
                            // With A0 = 0, the fraction of A2 against block offset 0x578 plus the
                            // base at 0x590 becomes the working value directly, with no span
                            // scaling. The accumulator rules below then apply, followed by a cap
                            // at block offset 0x598.
                            uint addr77 = c.A1;
                            c.V0 = mem.ReadU32(addr77);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(2, addr77, c.V0);
                            uint addr78 = 0x578 + c.V0;
                            c.V0 = mem.ReadU32(addr78);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(2, addr78, c.V0);
                            c.V1 = c.T7;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Move(3, 15, c.V1);
                            mem.WriteU32(c.SP + 32, c.V0);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sw(2, c.SP + 32, c.V0);
                            c.T9 = 0x40000000;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lui(25, c.T9);
                            uint num6 = c.T9;
                            uint den6 = c.V0;
                            if (den6 != 0)
                            {
                                if (num6 == 0x80000000u && den6 == 0xFFFFFFFFu)
                                {
                                    c.LO = 0x80000000u;
                                    c.HI = 0u;
                                }
                                else
                                {
                                    c.LO = (uint)((int)num6 / (int)den6);
                                    c.HI = (uint)((int)num6 % (int)den6);
                                }
                            }
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Div(25, 2, c.HI, c.LO, num6, den6, true);
                            c.T9 = c.LO;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Mflo(25, c.T9, c.LO);
                            // The fraction is bits 24..55 of A2 times the reciprocal, the same
                            // formula as in the other arm. For example, 50 against 100 gives 31.
                            uint lhs37 = c.A2;
                            uint rhs37 = c.T9;
                            long product9 = (long)(int)lhs37 * (long)(int)rhs37;
                            c.LO = (uint)product9;
                            c.HI = (uint)(product9 >> 32);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Mult(6, 25, c.HI, c.LO, lhs37, rhs37, true);
                            c.V1 = c.LO;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Mflo(3, c.V1, c.LO);
                            c.T9 = c.HI;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Mfhi(25, c.T9, c.HI);
                            uint lo9 = c.V1;
                            c.V1 = c.V1 >> 24;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Srl(3, 3, 24, c.V1, lo9);
                            uint hi9 = c.T9;
                            c.T9 = c.T9 << 8;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sll(25, 25, 8, c.T9, hi9);
                            uint lhs38 = c.T9;
                            uint rhs38 = c.V1;
                            c.V1 = lhs38 | rhs38;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Bitwise(3, 25, 3, c.V1, lhs38, rhs38);
                            mem.WriteU32(c.SP + 24, c.V1);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sw(3, c.SP + 24, c.V1);
                            uint addr79 = c.A1;
                            c.V0 = mem.ReadU32(addr79);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(2, addr79, c.V0);
                            // Adding the base gives, for example, 31 + 10 = 41, which is written
                            // to the working slot.
                            uint addr80 = 0x590 + c.V0;
                            c.V0 = mem.ReadU32(addr80);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(2, addr80, c.V0);
                            uint lhs39 = c.V1;
                            uint rhs39 = c.V0;
                            c.V1 = lhs39 + rhs39;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Add(3, 3, 2, c.V1, lhs39, rhs39);
                            mem.WriteU32(c.SP + 32, c.V0);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sw(2, c.SP + 32, c.V0);
                            mem.WriteU32(c.SP + 16, c.V1);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sw(3, c.SP + 16, c.V1);
                            mem.WriteU32(c.SP + 8, c.V1);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sw(3, c.SP + 8, c.V1);
                            // The word at record offset 0x4 is compared with the mode word at
                            // offset 0x8. If they differ, the value at record offset 0x10 is
                            // zeroed. If they match, it may grow.
                            uint addr81 = c.A1 + 4;
                            c.V1 = mem.ReadU32(addr81);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(3, addr81, c.V1);
                            uint addr82 = c.A1 + 8;
                            c.V0 = mem.ReadU32(addr82);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(2, addr82, c.V0);
                            if (c.V1 == c.V0)
                            {
                                uint addr83 = c.A1 + 12;
                                c.V1 = mem.ReadU32(addr83);
                                if (Pgxp.CpuTracking)
                                    PgxpCpu.Lw(3, addr83, c.V1);
                                // A2 is compared with the signed limit stored at record offset
                                // 0x0C.
                                uint lhs40 = c.A2;
                                uint rhs40 = c.V1;
                                c.V0 = (uint)((int)lhs40 < (int)rhs40 ? 1 : 0);
                                if (Pgxp.CpuTracking)
                                    PgxpCpu.Slt(2, 6, 3, c.V0, lhs40, rhs40);
                                // setFirst starts true so that the less-than case also sets A0.
                                // The other arm sets it only on equality, so A0 = 1 exactly when
                                // A2 <= the limit. For example, A2 = 80 with a limit of 80 passes,
                                // and 81 does not.
                                bool setFirst = true;
                                if (c.V0 != 0)
                                {
                                    c.A0 = 0;
                                    if (Pgxp.CpuTracking)
                                        PgxpCpu.Move(4, 0, c.A0);
                                }
                                else
                                {
                                    c.A0 = 0;
                                    if (Pgxp.CpuTracking)
                                        PgxpCpu.Move(4, 0, c.A0);
                                    setFirst = c.A2 == c.V1;
                                }
                                if (setFirst)
                                {
                                    uint zeroReg9 = 0;
                                    c.A0 = 1;
                                    if (Pgxp.CpuTracking)
                                        PgxpCpu.Ori(4, 0, 1, c.A0, zeroReg9);
                                }
                                // When A2 exceeds the limit, neither this block nor the mismatch
                                // arm runs, so record offset 0x10 keeps its old value and nothing
                                // is added to the working value.
                                if (c.A0 != 0)
                                {
                                    uint addr84 = 0x145C + c.A1;
                                    c.V0 = mem.ReadU32(addr84);
                                    if (Pgxp.CpuTracking)
                                        PgxpCpu.Lw(2, addr84, c.V0);
                                    uint flags5 = c.V0;
                                    c.V0 = c.V0 >> 5;
                                    if (Pgxp.CpuTracking)
                                        PgxpCpu.Srl(2, 2, 5, c.V0, flags5);
                                    uint bit5 = c.V0;
                                    c.V0 = c.V0 & 1;
                                    if (Pgxp.CpuTracking)
                                        PgxpCpu.Andi(2, 2, 1, c.V0, bit5);
                                    // setSecond repeats the flag test that selected this arm. It
                                    // is true when bit 5 is set, or when the global word is
                                    // nonzero and bit 13 is set.
                                    bool setSecond;
                                    if (c.V0 != 0)
                                    {
                                        c.A0 = 0;
                                        if (Pgxp.CpuTracking)
                                            PgxpCpu.Move(4, 0, c.A0);
                                        setSecond = true;
                                    }
                                    else
                                    {
                                        c.A0 = 0;
                                        if (Pgxp.CpuTracking)
                                            PgxpCpu.Move(4, 0, c.A0);
                                        c.V0 = 0x801D0000;
                                        if (Pgxp.CpuTracking)
                                            PgxpCpu.Lui(2, c.V0);
                                        uint addr85 = c.V0 - 0x4570;
                                        c.V0 = mem.ReadU32(addr85);
                                        if (Pgxp.CpuTracking)
                                            PgxpCpu.Lw(2, addr85, c.V0);
                                        if (c.V0 == 0)
                                        {
                                            c.V1 = 0;
                                            if (Pgxp.CpuTracking)
                                                PgxpCpu.Move(3, 0, c.V1);
                                        }
                                        else
                                        {
                                            c.V1 = 0;
                                            if (Pgxp.CpuTracking)
                                                PgxpCpu.Move(3, 0, c.V1);
                                            uint addr86 = 0x145C + c.A1;
                                            c.V0 = mem.ReadU32(addr86);
                                            if (Pgxp.CpuTracking)
                                                PgxpCpu.Lw(2, addr86, c.V0);
                                            uint flags6 = c.V0;
                                            c.V0 = c.V0 & 8192;
                                            if (Pgxp.CpuTracking)
                                                PgxpCpu.Andi(2, 2, 8192, c.V0, flags6);
                                            uint zeroReg10 = 0;
                                            uint masked3 = c.V0;
                                            c.V1 = (uint)(zeroReg10 < masked3 ? 1 : 0);
                                            if (Pgxp.CpuTracking)
                                                PgxpCpu.Sltu(3, 0, 2, c.V1, zeroReg10, masked3);
                                        }
                                        setSecond = c.V1 != 0;
                                    }
                                    if (setSecond)
                                    {
                                        uint zeroReg11 = 0;
                                        c.A0 = 1;
                                        if (Pgxp.CpuTracking)
                                            PgxpCpu.Ori(4, 0, 1, c.A0, zeroReg11);
                                    }
                                    // The step at block offset 0x5B0 is added to record offset
                                    // 0x10, and the new total is added to the working value. For
                                    // example, 6 + 2 = 8 at offset 0x10 turns a working value of
                                    // 41 into 49. Repeated calls under the same conditions keep
                                    // raising the total.
                                    if (c.A0 != 0)
                                    {
                                        uint addr87 = c.A1;
                                        c.V0 = mem.ReadU32(addr87);
                                        if (Pgxp.CpuTracking)
                                            PgxpCpu.Lw(2, addr87, c.V0);
                                        uint addr88 = 0x5B0 + c.V0;
                                        c.V1 = mem.ReadU32(addr88);
                                        if (Pgxp.CpuTracking)
                                            PgxpCpu.Lw(3, addr88, c.V1);
                                        mem.WriteU32(c.SP + 16, c.V1);
                                        if (Pgxp.CpuTracking)
                                            PgxpCpu.Sw(3, c.SP + 16, c.V1);
                                        uint addr89 = 0x10 + c.A1;
                                        c.V0 = mem.ReadU32(addr89);
                                        if (Pgxp.CpuTracking)
                                            PgxpCpu.Lw(2, addr89, c.V0);
                                        uint lhs41 = c.V0;
                                        uint rhs41 = c.V1;
                                        c.V0 = lhs41 + rhs41;
                                        if (Pgxp.CpuTracking)
                                            PgxpCpu.Add(2, 2, 3, c.V0, lhs41, rhs41);
                                        mem.WriteU32(c.A1 + 16, c.V0);
                                        if (Pgxp.CpuTracking)
                                            PgxpCpu.Sw(2, c.A1 + 16, c.V0);
                                        uint addr90 = 0x10 + c.A1;
                                        c.V1 = mem.ReadU32(addr90);
                                        if (Pgxp.CpuTracking)
                                            PgxpCpu.Lw(3, addr90, c.V1);
                                        // The working value is reread from its slot so that the
                                        // sum uses the stored value.
                                        uint addr91 = 0x8 + c.SP;
                                        c.V0 = mem.ReadU32(addr91);
                                        if (Pgxp.CpuTracking)
                                            PgxpCpu.Lw(2, addr91, c.V0);
                                        uint lhs42 = c.V0;
                                        uint rhs42 = c.V1;
                                        c.V0 = lhs42 + rhs42;
                                        if (Pgxp.CpuTracking)
                                            PgxpCpu.Add(2, 2, 3, c.V0, lhs42, rhs42);
                                        mem.WriteU32(c.SP + 8, c.V0);
                                        if (Pgxp.CpuTracking)
                                            PgxpCpu.Sw(2, c.SP + 8, c.V0);
                                    }
                                }
                            }
                            else
                            {
                                // Writing zero restarts the total at record offset 0x10 whenever
                                // the words at record offsets 0x4 and 0x8 differ.
                                mem.WriteU32(c.A1 + 16, 0);
                                if (Pgxp.CpuTracking)
                                    PgxpCpu.Sw(0, c.A1 + 16, 0);
                            }
                            // The working value is capped at block offset 0x598: V0 = min(working
                            // value, 0x598 top), whichever of the earlier steps produced it.
                            uint addr92 = c.A1;
                            c.V0 = mem.ReadU32(addr92);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(2, addr92, c.V0);
                            uint addr93 = 0x8 + c.SP;
                            c.V1 = mem.ReadU32(addr93);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(3, addr93, c.V1);
                            uint addr94 = 0x598 + c.V0;
                            c.V0 = mem.ReadU32(addr94);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(2, addr94, c.V0);
                            mem.WriteU32(c.SP + 16, c.V0);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Sw(2, c.SP + 16, c.V0);
                            uint lhs43 = c.V0;
                            uint rhs43 = c.V1;
                            c.V0 = (uint)((int)lhs43 < (int)rhs43 ? 1 : 0);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Slt(2, 2, 3, c.V0, lhs43, rhs43);
                            if (c.V0 == 0)
                            {
                                c.V0 = c.V1;
                                if (Pgxp.CpuTracking)
                                    PgxpCpu.Move(2, 3, c.V0);
                            }
                            else
                            {
                                c.V0 = c.V1;
                                if (Pgxp.CpuTracking)
                                    PgxpCpu.Move(2, 3, c.V0);
                                uint addr95 = c.A1;
                                c.V0 = mem.ReadU32(addr95);
                                if (Pgxp.CpuTracking)
                                    PgxpCpu.Lw(2, addr95, c.V0);
                                uint addr96 = 0x598 + c.V0;
                                c.V0 = mem.ReadU32(addr96);
                                if (Pgxp.CpuTracking)
                                    PgxpCpu.Lw(2, addr96, c.V0);
                                mem.WriteU32(c.SP + 16, c.V0);
                                if (Pgxp.CpuTracking)
                                    PgxpCpu.Sw(2, c.SP + 16, c.V0);
                            }
                        }
                    }
                }
                // Only modes 2 and 3 reach the poll. The traced block address marks this point for
                // trace output before pending interrupts are serviced.
                if (resetAccumulator)
                {
                    RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x8010217Cu);
                    RecompOne.Runtime.Interrupts.Poll(c, m);
                }
                // The chosen path's result in V0 replaces the working value, so the rescaled value
                // from record offset 0x44 does not survive this path.
                mem.WriteU32(c.SP + 8, c.V0);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Sw(2, c.SP + 8, c.V0);
            }
            else
            {
                // With the word at record offset 0x100 zero, the flag test has the inverted sense:
                // setThird is true when bit 5 is set, or when the global word is nonzero and bit
                // 13 is set.
                uint addr97 = 0x145C + c.A1;
                c.V0 = mem.ReadU32(addr97);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Lw(2, addr97, c.V0);
                uint flags7 = c.V0;
                c.V0 = c.V0 >> 5;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Srl(2, 2, 5, c.V0, flags7);
                uint bit7 = c.V0;
                c.V0 = c.V0 & 1;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Andi(2, 2, 1, c.V0, bit7);
                bool setThird;
                if (c.V0 != 0)
                {
                    c.A0 = 0;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Move(4, 0, c.A0);
                    setThird = true;
                }
                else
                {
                    c.A0 = 0;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Move(4, 0, c.A0);
                    c.V0 = 0x801D0000;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lui(2, c.V0);
                    uint addr98 = c.V0 - 0x4570;
                    c.V0 = mem.ReadU32(addr98);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(2, addr98, c.V0);
                    if (c.V0 == 0)
                    {
                        c.V1 = 0;
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Move(3, 0, c.V1);
                    }
                    else
                    {
                        c.V1 = 0;
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Move(3, 0, c.V1);
                        uint addr99 = 0x145C + c.A1;
                        c.V0 = mem.ReadU32(addr99);
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Lw(2, addr99, c.V0);
                        uint flags8 = c.V0;
                        c.V0 = c.V0 & 8192;
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Andi(2, 2, 8192, c.V0, flags8);
                        uint zeroReg12 = 0;
                        uint masked4 = c.V0;
                        c.V1 = (uint)(zeroReg12 < masked4 ? 1 : 0);
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Sltu(3, 0, 2, c.V1, zeroReg12, masked4);
                    }
                    setThird = c.V1 != 0;
                }
                if (setThird)
                {
                    uint zeroReg13 = 0;
                    c.A0 = 1;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Ori(4, 0, 1, c.A0, zeroReg13);
                }
                // When set, the working value moves up by block offset 0x5B0 and is capped at the
                // 64 in slot 0. For example, 32 + 5 gives 37, and 62 + 5 gives 64.
                if (c.A0 != 0)
                {
                    uint addr100 = c.A1;
                    c.V0 = mem.ReadU32(addr100);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(2, addr100, c.V0);
                    uint addr101 = 0x5B0 + c.V0;
                    c.V1 = mem.ReadU32(addr101);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(3, addr101, c.V1);
                    // The working value and the upper bound 64 are both reread from their stack
                    // slots.
                    uint addr102 = 0x8 + c.SP;
                    c.V0 = mem.ReadU32(addr102);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(2, addr102, c.V0);
                    uint addr103 = c.SP;
                    c.A2 = mem.ReadU32(addr103);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(6, addr103, c.A2);
                    uint lhs44 = c.V0;
                    uint rhs44 = c.V1;
                    c.V0 = lhs44 + rhs44;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Add(2, 2, 3, c.V0, lhs44, rhs44);
                    c.A0 = c.V0;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Move(4, 2, c.A0);
                    uint lhs45 = c.A2;
                    uint rhs45 = c.A0;
                    c.V0 = (uint)((int)lhs45 < (int)rhs45 ? 1 : 0);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Slt(2, 6, 4, c.V0, lhs45, rhs45);
                    mem.WriteU32(c.SP + 24, c.V1);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sw(3, c.SP + 24, c.V1);
                    mem.WriteU32(c.SP + 16, c.A0);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sw(4, c.SP + 16, c.A0);
                    // Both arms store the unclamped sum first. The final store that follows writes
                    // the capped value, which is what remains in the slot.
                    if (c.V0 == 0)
                    {
                        mem.WriteU32(c.SP + 8, c.A0);
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Sw(4, c.SP + 8, c.A0);
                    }
                    else
                    {
                        mem.WriteU32(c.SP + 8, c.A0);
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Sw(4, c.SP + 8, c.A0);
                        // The sum exceeds 64, so A0 is replaced with the bound from slot 0.
                        c.A0 = c.A2;
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Move(4, 6, c.A0);
                    }
                    mem.WriteU32(c.SP + 8, c.A0);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sw(4, c.SP + 8, c.A0);
                }
                else
                {
                    // When not set, the working value moves down by block offset 0x5B4 and is
                    // floored at the 0 in slot 4. For example, 32 - 5 gives 27, and 3 - 5 gives 0.
                    uint addr104 = c.A1;
                    c.V0 = mem.ReadU32(addr104);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(2, addr104, c.V0);
                    uint addr105 = 0x5B4 + c.V0;
                    c.A0 = mem.ReadU32(addr105);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(4, addr105, c.A0);
                    uint addr106 = 0x4 + c.SP;
                    c.V0 = mem.ReadU32(addr106);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(2, addr106, c.V0);
                    uint addr107 = 0x8 + c.SP;
                    c.V1 = mem.ReadU32(addr107);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(3, addr107, c.V1);
                    c.A2 = c.V0;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Move(6, 2, c.A2);
                    // V1 = working value minus the step, using wrapping 32-bit subtraction.
                    uint lhs46 = c.V1;
                    uint rhs46 = c.A0;
                    c.V1 = lhs46 - rhs46;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sub(3, 3, 4, c.V1, lhs46, rhs46);
                    // The lower bound is less than the difference only when the difference is
                    // positive. In that case A2 takes the difference; otherwise A2 keeps 0.
                    uint lhs47 = c.A2;
                    uint rhs47 = c.V1;
                    c.V0 = (uint)((int)lhs47 < (int)rhs47 ? 1 : 0);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Slt(2, 6, 3, c.V0, lhs47, rhs47);
                    mem.WriteU32(c.SP + 24, c.A0);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sw(4, c.SP + 24, c.A0);
                    mem.WriteU32(c.SP + 16, c.V1);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sw(3, c.SP + 16, c.V1);
                    if (c.V0 == 0)
                    {
                        mem.WriteU32(c.SP + 8, c.V1);
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Sw(3, c.SP + 8, c.V1);
                    }
                    else
                    {
                        mem.WriteU32(c.SP + 8, c.V1);
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Sw(3, c.SP + 8, c.V1);
                        c.A2 = c.V1;
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Move(6, 3, c.A2);
                    }
                    // This final store leaves max(0, working value - step) in the slot.
                    mem.WriteU32(c.SP + 8, c.A2);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sw(6, c.SP + 8, c.A2);
                }
            }
            // Every path except the last mode branch zeroes record offset 0x10, so a running total
            // survives only while the mode is neither 2 nor 3 and the word at record offset 0x100
            // is nonzero.
            if (resetAccumulator)
            {
                mem.WriteU32(c.A1 + 16, 0);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Sw(0, c.A1 + 16, 0);
            }
            // The final clamp starts here: V1 becomes max(0, working value), using the 0 in slot
            // 4.
            uint addr108 = 0x4 + c.SP;
            c.V0 = mem.ReadU32(addr108);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(2, addr108, c.V0);
            uint addr109 = 0x8 + c.SP;
            c.A0 = mem.ReadU32(addr109);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(4, addr109, c.A0);
            c.V1 = c.V0;
            if (Pgxp.CpuTracking)
                PgxpCpu.Move(3, 2, c.V1);
            uint lhs48 = c.V1;
            uint rhs48 = c.A0;
            c.V0 = (uint)((int)lhs48 < (int)rhs48 ? 1 : 0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Slt(2, 3, 4, c.V0, lhs48, rhs48);
            // The working value is taken only when it is greater than 0. For example, -5 yields 0.
            if (c.V0 != 0)
            {
                c.V1 = c.A0;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Move(3, 4, c.V1);
            }
            // A0 becomes min(V1, 64), using slot 0. For example, 70 yields 64, so the working
            // value is now within 0..64.
            uint addr110 = c.SP;
            c.A2 = mem.ReadU32(addr110);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(6, addr110, c.A2);
            c.A0 = c.V1;
            if (Pgxp.CpuTracking)
                PgxpCpu.Move(4, 3, c.A0);
            uint lhs49 = c.A2;
            uint rhs49 = c.A0;
            c.V0 = (uint)((int)lhs49 < (int)rhs49 ? 1 : 0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Slt(2, 6, 4, c.V0, lhs49, rhs49);
            // Both arms store the value before it is capped. For the final result, only the later
            // stores of the product matter.
            if (c.V0 == 0)
            {
                mem.WriteU32(c.SP + 8, c.A0);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Sw(4, c.SP + 8, c.A0);
            }
            else
            {
                mem.WriteU32(c.SP + 8, c.A0);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Sw(4, c.SP + 8, c.A0);
                c.A0 = c.A2;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Move(4, 6, c.A0);
            }
            // Multiplying by 99 reverses the earlier 99/64 scaling. The largest possible product,
            // 64 * 99 = 6336, fits easily in LO.
            uint zeroReg14 = 0;
            c.V1 = 99;
            if (Pgxp.CpuTracking)
                PgxpCpu.Ori(3, 0, 99, c.V1, zeroReg14);
            uint lhs50 = c.A0;
            uint rhs50 = c.V1;
            long product10 = (long)(int)lhs50 * (long)(int)rhs50;
            c.LO = (uint)product10;
            c.HI = (uint)(product10 >> 32);
            if (Pgxp.CpuTracking)
                PgxpCpu.Mult(4, 3, c.HI, c.LO, lhs50, rhs50, true);
            // The working slot briefly receives the clamped value and is then overwritten with the
            // product.
            mem.WriteU32(c.SP + 8, c.A0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(4, c.SP + 8, c.A0);
            c.V1 = c.LO;
            if (Pgxp.CpuTracking)
                PgxpCpu.Mflo(3, c.V1, c.LO);
            mem.WriteU32(c.SP + 8, c.V1);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(3, c.SP + 8, c.V1);
            uint addr111 = 0x8 + c.SP;
            c.V0 = mem.ReadU32(addr111);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(2, addr111, c.V0);
            mem.WriteU32(c.SP + 16, c.V1);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(3, c.SP + 16, c.V1);
            // The arithmetic shift right by 6 divides by 64 rounding down; after the clamp the
            // value is non-negative. For example, 32 gives 3168, which becomes 49, and 64 gives
            // 6336, which becomes 99. A field of 50 therefore returns as 49 when the working value
            // is left unchanged.
            uint shiftSource = c.V0;
            c.V0 = (uint)((int)c.V0 >> 6);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sra(2, 2, 6, c.V0, shiftSource);
            // The field at record offset 0x44 receives a value in 0..99, and the next call reads
            // it back.
            mem.WriteU32(c.A1 + 0x44, c.V0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(2, c.A1 + 0x44, c.V0);
            // Releasing exactly the 0x48 bytes taken on entry restores SP for the caller; the
            // tracker receives the value before the restore.
            uint spBeforeRestore = c.SP;
            c.SP += 0x48u;
            if (Pgxp.CpuTracking)
                PgxpCpu.Addi(29, 29, 0x48, c.SP, spBeforeRestore);
        }
    }
}
