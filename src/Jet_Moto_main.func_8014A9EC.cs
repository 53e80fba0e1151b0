using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// NoInlining stops the .NET JIT from inlining this method into its callers; it changes nothing
    /// in guest registers or guest memory.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8014A9EC(CpuContext c, IMemory m)
    {
        // The cast requires m to be a PSMemory. Any other IMemory implementation throws
        // InvalidCastException here, before the trace call and before any guest state changes.
        PSMemory mem = (PSMemory)m;
        // Records entry into this routine under its guest address, which is the same number the
        // method name carries.
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x8014A9ECu);
        {
            // rd keeps the old SP so the tracker can relate the new value to it.
            var rd = c.SP;
            // Allocates a 0x70-byte (112) frame. Offsets 0x10 through 0x60 hold scratch copies of
            // intermediate values, and 0x68 and 0x6C hold the saved S0 and RA.
            c.SP -= 0x70;
            // Each Pgxp line mirrors the step just before it to the PGXP tracker. It passes MIPS
            // register numbers (29 SP, 31 RA, 16 S0, 2 V0, 3 V1, 4 to 7 A0 to A3, 25 T9, 0 for the
            // zero register) together with the values just computed, and it runs only when
            // CpuTracking is set.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -112, c.SP, rd);
        }
        // S0 is callee-saved in the MIPS convention, so the caller's value is parked at SP+0x68
        // before S0 is reused for the object base. The epilogue reads it back.
        mem.WriteU32(c.SP + 0x68, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x68, c.S0);
        // S0 holds the object pointer for the whole routine, because A0 is later overwritten with
        // call arguments, quotients and products.
        c.S0 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
        // RA must be saved, because the three func_800FE2A0 calls below overwrite it. Without this
        // store, the epilogue could not restore the caller's return address.
        mem.WriteU32(c.SP + 0x6C, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x6C, c.RA);
        {
            var addr = c.S0 + 0xF4;
            // First gate test on the +0xF4 word.
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
        }
        {
            var rs = c.V0;
            // SLTIU compares unsigned, so V0 becomes 1 only for a +0xF4 word of 0 or 1. Values
            // that are negative as signed ints are huge here and give 0.
            c.V0 = c.V0 < 2 ? 1u : 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, 2, c.V0, rs);
        }
        // The second test runs only when the first one fails. It overwrites V0, so the if after it
        // sees the result of whichever test ran last.
        if (c.V0 == 0)
        {
            {
                var addr = c.S0 + 0xF4;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            }
            {
                var rs = c.V0;
                // Subtracting 6 and then testing unsigned below 2 accepts exactly 6 and 7. For
                // example, 5 wraps to 0xFFFFFFFF and 8 becomes 2, and both fail. Together with the
                // first test, the gate passes for 0, 1, 6 and 7.
                c.V0 -= 6;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -6, c.V0, rs);
            }
            {
                var rs = c.V0;
                c.V0 = c.V0 < 2 ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, 2, c.V0, rs);
            }
        }
        // When the gate fails, everything up to the epilogue is skipped and no object field is
        // written.
        if (c.V0 != 0)
        {
            {
                var addr = c.S0 + 0x274;
                // The +0x274 word is used below as a pointer to a second block.
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            }
            // A zero pointer at +0x274 skips all the work, so none of the reads through it below
            // runs with a zero base.
            if (c.V0 != 0)
            {
                {
                    var addr = c.S0 + 0x334;
                    // The +0x334 word is compared against 3.
                    c.V1 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                }
                {
                    var rd = ((uint)0);
                    // ORI from the zero register (rd is that register's value, 0) loads the
                    // constant 3 into V0 for the comparison.
                    c.V0 = 3;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 3, c.V0, rd);
                }
                // Equality takes the full-reset path, and nothing in the +0x274 block is read on
                // that path.
                if (c.V1 == c.V0)
                {
                    // Full reset: clears the total at +0xC, the words at +0x8 and +0x10, the
                    // accumulator at +0x1C, the three sums at +0x20, +0x24 and +0x28, and the
                    // counter at +0x2C. The reset after the weighted total below leaves +0xC, +0x8
                    // and +0x10 alone.
                    mem.WriteU32(c.S0 + 0xC, 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 0xC, 0);
                    mem.WriteU32(c.S0 + 0x8, 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 0x8, 0);
                    mem.WriteU32(c.S0 + 0x10, 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 0x10, 0);
                    mem.WriteU32(c.S0 + 0x20, 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 0x20, 0);
                    mem.WriteU32(c.S0 + 0x24, 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 0x24, 0);
                    mem.WriteU32(c.S0 + 0x28, 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 0x28, 0);
                    mem.WriteU32(c.S0 + 0x2C, 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 0x2C, 0);
                    mem.WriteU32(c.S0 + 0x1C, 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 0x1C, 0);
                }
                else
                {
                    {
                        var addr = c.S0 + 0x274;
                        // V1 must hold the block pointer here, because the non-zero branch further
                        // down reads +0xE0 through V1 without loading it again.
                        c.V1 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                    }
                    {
                        var addr = c.V1 + 0x100;
                        // The +0x100 word of the block picks the mode.
                        c.V0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                    }
                    // Zero means new samples are accumulated. A non-zero word leads to the counter
                    // and conversion branch in the else.
                    if (c.V0 == 0)
                    {
                        {
                            var addr = c.S0 + 0x1C;
                            // The current +0x1C value, about to have A1 added to it.
                            c.V0 = mem.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                        }
                        {
                            var rs = c.V0;
                            var rt = c.A1;
                            // A1 is still the caller's second argument, since nothing before this
                            // point writes it. For example, +0x1C = 40 and A1 = 3 gives 43, which
                            // is stored back at +0x1C. The addition wraps on overflow rather than
                            // trapping.
                            c.V0 = c.V0 + c.A1;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 5, c.V0, rs, rt);
                        }
                        // A copy goes to the frame at SP+0x10, which later steps keep overwriting
                        // with the newest intermediate value.
                        mem.WriteU32(c.SP + 0x10, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x10, c.V0);
                        {
                            var addr = c.S0 + 0x274;
                            // The block pointer is loaded again here, because the halfword read
                            // needs it as a base.
                            c.V1 = mem.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                        }
                        mem.WriteU32(c.S0 + 0x1C, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 0x1C, c.V0);
                        {
                            var addr = c.V1 + 0x140C;
                            // ReadU16 returns the halfword zero-extended, so the two shifts that
                            // follow are needed to get a signed value.
                            c.A0 = mem.ReadU16(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lh(4, addr, c.A0);
                        }
                        {
                            var rt = c.A0;
                            // Shifting left 16 and then arithmetic right 16 sign-extends the
                            // halfword. For example, 0xFFFE becomes 0xFFFFFFFE (-2), while 0x0123
                            // stays 0x123. The result in A0 is func_800FE2A0's only set argument.
                            c.A0 <<= 16;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, rt);
                        }
                        {
                            var rt = c.A0;
                            c.A0 = (uint)((int)c.A0 >> 16);
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, rt);
                        }
                        // RA gets the fixed guest return address, just as a jump-and-link would
                        // set it. The copy at SP+0x6C still holds the caller's RA.
                        c.RA = 0x8014AAB4;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        // Whatever this call leaves in V0 is treated as its result and added to
                        // the +0x20 sum.
                        func_800FE2A0(c, m);
                        {
                            var addr = c.S0 + 0x20;
                            c.V1 = mem.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                        }
                        {
                            var addr = c.S0 + 0x274;
                            // A0 now holds the sign-extended halfword, not the block pointer, so
                            // +0x274 is read again for the next halfword read.
                            c.A0 = mem.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
                        }
                        {
                            var rs = c.V1;
                            var rt = c.V0;
                            // Adds the call's V0 result to the +0x20 sum. For example, a sum of
                            // 100 and a result of 25 stores 125.
                            c.V1 = c.V1 + c.V0;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, rs, rt);
                        }
                        mem.WriteU32(c.S0 + 0x20, c.V1);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S0 + 0x20, c.V1);
                        {
                            var addr = c.A0 + 0x140E;
                            // Second input: the halfword at +0x140E, sign-extended the same way.
                            // The call's result then accumulates into +0x24.
                            c.A0 = mem.ReadU16(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lh(4, addr, c.A0);
                        }
                        {
                            var rt = c.A0;
                            c.A0 <<= 16;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, rt);
                        }
                        {
                            var rt = c.A0;
                            c.A0 = (uint)((int)c.A0 >> 16);
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, rt);
                        }
                        c.RA = 0x8014AAD8;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_800FE2A0(c, m);
                        {
                            var addr = c.S0 + 0x24;
                            c.V1 = mem.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                        }
                        {
                            var addr = c.S0 + 0x274;
                            // The block pointer is loaded once more as the base for the third
                            // halfword read.
                            c.A0 = mem.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
                        }
                        {
                            var rs = c.V1;
                            var rt = c.V0;
                            c.V1 = c.V1 + c.V0;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, rs, rt);
                        }
                        mem.WriteU32(c.S0 + 0x24, c.V1);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S0 + 0x24, c.V1);
                        {
                            var addr = c.A0 + 0x1410;
                            // Third input: the halfword at +0x1410. Its call result accumulates
                            // into +0x28, and no block read follows this call in this branch.
                            c.A0 = mem.ReadU16(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lh(4, addr, c.A0);
                        }
                        {
                            var rt = c.A0;
                            c.A0 <<= 16;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, rt);
                        }
                        {
                            var rt = c.A0;
                            c.A0 = (uint)((int)c.A0 >> 16);
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, rt);
                        }
                        c.RA = 0x8014AAFC;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_800FE2A0(c, m);
                        {
                            var addr = c.S0 + 0x28;
                            c.V1 = mem.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                        }
                        {
                            var rs = c.V1;
                            var rt = c.V0;
                            c.V1 = c.V1 + c.V0;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, rs, rt);
                        }
                        {
                            var rd = ((uint)0);
                            // Each accumulating call sets the counter at +0x2C to 1.
                            c.V0 = 1;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, rd);
                        }
                        mem.WriteU32(c.S0 + 0x28, c.V1);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S0 + 0x28, c.V1);
                        // This 1 is what lets the non-zero +0x100 branch start advancing the
                        // counter, since that branch only increments values above zero.
                        mem.WriteU32(c.S0 + 0x2C, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 0x2C, c.V0);
                    }
                    else
                    {
                        {
                            var addr = c.S0 + 0x2C;
                            // The counter at +0x2C is checked against 6.
                            c.V0 = mem.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                        }
                        {
                            var rs = c.V0;
                            // SLTI is a signed compare. A negative counter therefore also counts
                            // as below 6 and never reaches the +0xE0 test.
                            c.V0 = (uint)((int)c.V0 < 6 ? 1 : 0);
                            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, 6, c.V0, rs);
                        }
                        // limitReached starts false, so a counter below 6 goes straight to the
                        // increment path without reading +0xE0.
                        var limitReached = false;
                        if (c.V0 == 0)
                        {
                            {
                                var addr = c.V1 + 0xE0;
                                // V1 still holds the +0x274 block pointer loaded before the +0x100
                                // test. limitReached needs both a counter of at least 6 and a
                                // non-zero +0xE0 word.
                                c.V0 = mem.ReadU32(addr);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                            }
                            limitReached = c.V0 != 0;
                        }
                        // When both conditions hold, the sums are checked and the accumulators are
                        // then reset, even when no total is computed.
                        if (limitReached)
                        {
                            {
                                var addr = c.S0 + 0x20;
                                // The +0x20 sum is the first of the three tested.
                                c.V0 = mem.ReadU32(addr);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                            }
                            {
                                var rs = c.V0;
                                // Signed tests of each sum against 1025 (0x401), in the order
                                // +0x20, +0x24, +0x28. The chain stops at the first sum that is
                                // 1025 or more, leaving V0 = 0. For example, sums 300, 1100, 50
                                // stop at +0x24 with V0 = 0, while 300, 400, 50 end with V0 = 1.
                                c.V0 = (uint)((int)c.V0 < 0x401 ? 1 : 0);
                                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, 1025, c.V0, rs);
                            }
                            if (c.V0 != 0)
                            {
                                {
                                    var addr = c.S0 + 0x24;
                                    c.V0 = mem.ReadU32(addr);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                                }
                                {
                                    var rs = c.V0;
                                    c.V0 = (uint)((int)c.V0 < 0x401 ? 1 : 0);
                                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, 1025, c.V0, rs);
                                }
                                if (c.V0 != 0)
                                {
                                    {
                                        var addr = c.S0 + 0x28;
                                        c.V0 = mem.ReadU32(addr);
                                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                                    }
                                    {
                                        var rs = c.V0;
                                        c.V0 = (uint)((int)c.V0 < 0x401 ? 1 : 0);
                                        if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, 1025, c.V0, rs);
                                    }
                                }
                            }
                            // V0 = 0 means at least one sum reached 1025, so the weighted total is
                            // computed. When all three sums stay below 1025, only the reset after
                            // this block runs.
                            if (c.V0 == 0)
                            {
                                // SP+0x18 starts at zero and ends up holding the weighted total
                                // after clamping and optional doubling. That is the value added to
                                // +0xC.
                                mem.WriteU32(c.SP + 0x18, 0);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 0x18, 0);
                                {
                                    var addr = c.S0 + 0x20;
                                    c.V0 = mem.ReadU32(addr);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                                }
                                {
                                    var rt = c.V0;
                                    // Shifting left 14 turns the sum into a fixed-point value with
                                    // 14 fraction bits. The sum must stay below 131072 (2^17) for
                                    // the shifted value to stay positive as an int.
                                    c.V0 <<= 14;
                                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 14, c.V0, rt);
                                }
                                // The shifted value is parked on the frame and read back as the
                                // dividend.
                                mem.WriteU32(c.SP + 0x1C, c.V0);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x1C, c.V0);
                                {
                                    var addr = c.SP + 0x1C;
                                    c.A1 = mem.ReadU32(addr);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
                                }
                                {
                                    var rd = ((uint)0);
                                    // The divisor 4096 (0x1000) stays in V1 through all three
                                    // divisions. Since it is neither 0 nor -1, the Break guards
                                    // after each division cannot fire.
                                    c.V1 = 0x1000;
                                    if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 4096, c.V1, rd);
                                }
                                {
                                    // Signed MIPS DIV: LO gets the quotient, truncated toward
                                    // zero, and HI gets the remainder. The 0x80000000 / -1 case is
                                    // handled separately because C# int division throws
                                    // OverflowException there. A zero divisor leaves LO and HI
                                    // unchanged.
                                    var rt = c.A1;
                                    var rs = c.V1;
                                    if (rs != 0)
                                    {
                                        if (rt == 0x80000000u && rs == 0xFFFFFFFFu)
                                        {
                                            c.LO = 0x80000000u;
                                            c.HI = 0u;
                                        }
                                        else
                                        {
                                            c.LO = (uint)((int)rt / (int)rs);
                                            c.HI = (uint)((int)rt % (int)rs);
                                        }
                                    }
                                    if (Pgxp.CpuTracking) PgxpCpu.Div(5, 3, c.HI, c.LO, rt, rs, true);
                                }
                                // Divide-by-zero guard: Bios.Break is reached only with a zero
                                // divisor.
                                if (c.V1 == 0)
                                {
                                    Bios.Break(c, m);
                                }
                                // Overflow guard: At is loaded with -1 and then 0x80000000. Break
                                // runs only when the divisor is -1 and the dividend is 0x80000000,
                                // and At ends as 0x80000000 on both branches.
                                c.At = 0xFFFFFFFFu;
                                if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                                if (c.V1 != c.At)
                                {
                                    c.At = 0x80000000;
                                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                                }
                                else
                                {
                                    c.At = 0x80000000;
                                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                                    if (c.A1 == c.At)
                                    {
                                        Bios.Break(c, m);
                                    }
                                }
                                // MFLO takes the quotient. For example, +0x20 = 1500 gives 1500 <<
                                // 14 = 24,576,000, and dividing by 4096 gives 6000, so the sum
                                // ends up multiplied by 4.
                                c.A1 = c.LO;
                                if (Pgxp.CpuTracking) PgxpCpu.Mflo(5, c.A1, c.LO);
                                // The scaled first sum stays in A1 for the multiply below and is
                                // also kept at SP+0x1C.
                                mem.WriteU32(c.SP + 0x10, c.A1);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.SP + 0x10, c.A1);
                                mem.WriteU32(c.SP + 0x1C, c.A1);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.SP + 0x1C, c.A1);
                                {
                                    var addr = c.S0 + 0x24;
                                    // The same shift-and-divide scales the +0x24 sum, with the
                                    // result in A0 and at SP+0x20.
                                    c.V0 = mem.ReadU32(addr);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                                }
                                {
                                    var rt = c.V0;
                                    c.V0 <<= 14;
                                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 14, c.V0, rt);
                                }
                                mem.WriteU32(c.SP + 0x20, c.V0);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x20, c.V0);
                                {
                                    var addr = c.SP + 0x20;
                                    c.A0 = mem.ReadU32(addr);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
                                }
                                {
                                    var rt = c.A0;
                                    var rs = c.V1;
                                    if (rs != 0)
                                    {
                                        if (rt == 0x80000000u && rs == 0xFFFFFFFFu)
                                        {
                                            c.LO = 0x80000000u;
                                            c.HI = 0u;
                                        }
                                        else
                                        {
                                            c.LO = (uint)((int)rt / (int)rs);
                                            c.HI = (uint)((int)rt % (int)rs);
                                        }
                                    }
                                    if (Pgxp.CpuTracking) PgxpCpu.Div(4, 3, c.HI, c.LO, rt, rs, true);
                                }
                                if (c.V1 == 0)
                                {
                                    Bios.Break(c, m);
                                }
                                c.At = 0xFFFFFFFFu;
                                if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                                if (c.V1 != c.At)
                                {
                                    c.At = 0x80000000;
                                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                                }
                                else
                                {
                                    c.At = 0x80000000;
                                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                                    if (c.A0 == c.At)
                                    {
                                        Bios.Break(c, m);
                                    }
                                }
                                c.A0 = c.LO;
                                if (Pgxp.CpuTracking) PgxpCpu.Mflo(4, c.A0, c.LO);
                                mem.WriteU32(c.SP + 0x10, c.A0);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 0x10, c.A0);
                                mem.WriteU32(c.SP + 0x20, c.A0);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 0x20, c.A0);
                                {
                                    var addr = c.S0 + 0x28;
                                    // The same again for the +0x28 sum, with the result in A2 and
                                    // at SP+0x24. The three scaled sums now sit in A1, A0 and A2.
                                    c.V0 = mem.ReadU32(addr);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                                }
                                {
                                    var rt = c.V0;
                                    c.V0 <<= 14;
                                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 14, c.V0, rt);
                                }
                                mem.WriteU32(c.SP + 0x24, c.V0);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x24, c.V0);
                                {
                                    var addr = c.SP + 0x24;
                                    c.A2 = mem.ReadU32(addr);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(6, addr, c.A2);
                                }
                                {
                                    var rt = c.A2;
                                    var rs = c.V1;
                                    if (rs != 0)
                                    {
                                        if (rt == 0x80000000u && rs == 0xFFFFFFFFu)
                                        {
                                            c.LO = 0x80000000u;
                                            c.HI = 0u;
                                        }
                                        else
                                        {
                                            c.LO = (uint)((int)rt / (int)rs);
                                            c.HI = (uint)((int)rt % (int)rs);
                                        }
                                    }
                                    if (Pgxp.CpuTracking) PgxpCpu.Div(6, 3, c.HI, c.LO, rt, rs, true);
                                }
                                if (c.V1 == 0)
                                {
                                    Bios.Break(c, m);
                                }
                                c.At = 0xFFFFFFFFu;
                                if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                                if (c.V1 != c.At)
                                {
                                    c.At = 0x80000000;
                                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                                }
                                else
                                {
                                    c.At = 0x80000000;
                                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                                    if (c.A2 == c.At)
                                    {
                                        Bios.Break(c, m);
                                    }
                                }
                                c.A2 = c.LO;
                                if (Pgxp.CpuTracking) PgxpCpu.Mflo(6, c.A2, c.LO);
                                {
                                    var addr = c.GP + 0x550;
                                    // A3 gets the GP-relative word at +0x550. It multiplies each
                                    // of the three scaled sums before their separate weights are
                                    // applied.
                                    c.A3 = mem.ReadU32(addr);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(7, addr, c.A3);
                                }
                                c.V1 = c.T0;
                                if (Pgxp.CpuTracking) PgxpCpu.Move(3, 8, c.V1);
                                mem.WriteU32(c.SP + 0x10, c.A2);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(6, c.SP + 0x10, c.A2);
                                mem.WriteU32(c.SP + 0x24, c.A2);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(6, c.SP + 0x24, c.A2);
                                {
                                    var rs = c.A1;
                                    var rt = c.A3;
                                    // Signed 32x32 multiply into the 64-bit HI:LO pair, done in
                                    // long so nothing is lost before the split.
                                    c.LO = (uint)((long)(int)rs * (int)rt);
                                    c.HI = (uint)(((ulong)((long)(int)rs * (int)rt)) >> 32);
                                    if (Pgxp.CpuTracking) PgxpCpu.Mult(5, 7, c.HI, c.LO, rs, rt, true);
                                }
                                c.V1 = c.LO;
                                if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
                                c.T9 = c.HI;
                                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                                {
                                    var rd = c.V1;
                                    // (LO >> 14) | (HI << 18) takes bits 14 through 45 of the
                                    // product, which is the product shifted right 14, a multiply
                                    // with 14 fraction bits. For example, A1 = 6000 and A3 = 8192
                                    // gives 49,152,000, and shifting right 14 gives 3000. T9 only
                                    // carries the high half here.
                                    c.V1 >>= 14;
                                    if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 3, 14, c.V1, rd);
                                }
                                {
                                    var rd = c.T9;
                                    c.T9 <<= 18;
                                    if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, rd);
                                }
                                {
                                    var rs = c.T9;
                                    var rt = c.V1;
                                    c.V1 = rs | rt;
                                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 25, 3, c.V1, rs, rt);
                                }
                                mem.WriteU32(c.SP + 0x38, c.V1);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x38, c.V1);
                                {
                                    var addr = c.S0 + 0x104;
                                    // The weights are read through the pointer at +0x104 of the
                                    // object. Its +0x53C word weights the first term, and +0x540
                                    // and +0x544 weight the second and third.
                                    c.V0 = mem.ReadU32(addr);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                                }
                                {
                                    var addr = c.V0 + 0x53C;
                                    c.V0 = mem.ReadU32(addr);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                                }
                                mem.WriteU32(c.SP + 0x40, c.V0);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x40, c.V0);
                                {
                                    var rs = c.V1;
                                    var rt = c.V0;
                                    // Same 14-bit fixed-point multiply: first scaled term times
                                    // its +0x53C weight. The result becomes the running total in
                                    // V1 and is copied to SP+0x30.
                                    c.LO = (uint)((long)(int)rs * (int)rt);
                                    c.HI = (uint)(((ulong)((long)(int)rs * (int)rt)) >> 32);
                                    if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, rs, rt, true);
                                }
                                c.T1 = c.LO;
                                if (Pgxp.CpuTracking) PgxpCpu.Mflo(9, c.T1, c.LO);
                                c.T9 = c.HI;
                                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                                {
                                    var rd = c.T1;
                                    c.T1 >>= 14;
                                    if (Pgxp.CpuTracking) PgxpCpu.Srl(9, 9, 14, c.T1, rd);
                                }
                                {
                                    var rd = c.T9;
                                    c.T9 <<= 18;
                                    if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, rd);
                                }
                                {
                                    var rs = c.T9;
                                    var rt = c.T1;
                                    c.T1 = rs | rt;
                                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(9, 25, 9, c.T1, rs, rt);
                                }
                                c.V1 = c.T1;
                                if (Pgxp.CpuTracking) PgxpCpu.Move(3, 9, c.V1);
                                mem.WriteU32(c.SP + 0x30, c.V1);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x30, c.V1);
                                {
                                    var rs = c.A0;
                                    var rt = c.A3;
                                    // The second scaled sum times the GP+0x550 factor, computed
                                    // through T2 and then moved into A0.
                                    c.LO = (uint)((long)(int)rs * (int)rt);
                                    c.HI = (uint)(((ulong)((long)(int)rs * (int)rt)) >> 32);
                                    if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 7, c.HI, c.LO, rs, rt, true);
                                }
                                c.T2 = c.LO;
                                if (Pgxp.CpuTracking) PgxpCpu.Mflo(10, c.T2, c.LO);
                                c.T9 = c.HI;
                                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                                {
                                    var rd = c.T2;
                                    c.T2 >>= 14;
                                    if (Pgxp.CpuTracking) PgxpCpu.Srl(10, 10, 14, c.T2, rd);
                                }
                                {
                                    var rd = c.T9;
                                    c.T9 <<= 18;
                                    if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, rd);
                                }
                                {
                                    var rs = c.T9;
                                    var rt = c.T2;
                                    c.T2 = rs | rt;
                                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(10, 25, 10, c.T2, rs, rt);
                                }
                                c.A0 = c.T2;
                                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 10, c.A0);
                                mem.WriteU32(c.SP + 0x48, c.A0);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 0x48, c.A0);
                                {
                                    var addr = c.S0 + 0x104;
                                    c.V0 = mem.ReadU32(addr);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                                }
                                {
                                    var addr = c.V0 + 0x540;
                                    // The +0x540 weight for the second term, also kept at SP+0x50.
                                    c.V0 = mem.ReadU32(addr);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                                }
                                mem.WriteU32(c.SP + 0x50, c.V0);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x50, c.V0);
                                {
                                    var rs = c.A0;
                                    var rt = c.V0;
                                    // The second term times its weight, produced through T3.
                                    c.LO = (uint)((long)(int)rs * (int)rt);
                                    c.HI = (uint)(((ulong)((long)(int)rs * (int)rt)) >> 32);
                                    if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 2, c.HI, c.LO, rs, rt, true);
                                }
                                c.T3 = c.LO;
                                if (Pgxp.CpuTracking) PgxpCpu.Mflo(11, c.T3, c.LO);
                                c.T9 = c.HI;
                                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                                {
                                    var rd = c.T3;
                                    c.T3 >>= 14;
                                    if (Pgxp.CpuTracking) PgxpCpu.Srl(11, 11, 14, c.T3, rd);
                                }
                                {
                                    var rd = c.T9;
                                    c.T9 <<= 18;
                                    if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, rd);
                                }
                                {
                                    var rs = c.T9;
                                    var rt = c.T3;
                                    c.T3 = rs | rt;
                                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(11, 25, 11, c.T3, rs, rt);
                                }
                                c.V0 = c.T3;
                                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 11, c.V0);
                                {
                                    var rs = c.V1;
                                    var rt = c.V0;
                                    // Adds the second term to the running total. For example,
                                    // terms 1200 and 800 give 2000, kept in V1 and at SP+0x28.
                                    c.V1 = c.V1 + c.V0;
                                    if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, rs, rt);
                                }
                                c.A0 = c.T4;
                                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 12, c.A0);
                                mem.WriteU32(c.SP + 0x38, c.V0);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x38, c.V0);
                                mem.WriteU32(c.SP + 0x28, c.V1);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x28, c.V1);
                                {
                                    var rs = c.A2;
                                    var rt = c.A3;
                                    // The third scaled sum times the GP+0x550 factor, left in A0
                                    // and at SP+0x38.
                                    c.LO = (uint)((long)(int)rs * (int)rt);
                                    c.HI = (uint)(((ulong)((long)(int)rs * (int)rt)) >> 32);
                                    if (Pgxp.CpuTracking) PgxpCpu.Mult(6, 7, c.HI, c.LO, rs, rt, true);
                                }
                                c.A0 = c.LO;
                                if (Pgxp.CpuTracking) PgxpCpu.Mflo(4, c.A0, c.LO);
                                c.T9 = c.HI;
                                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                                {
                                    var rd = c.A0;
                                    c.A0 >>= 14;
                                    if (Pgxp.CpuTracking) PgxpCpu.Srl(4, 4, 14, c.A0, rd);
                                }
                                {
                                    var rd = c.T9;
                                    c.T9 <<= 18;
                                    if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, rd);
                                }
                                {
                                    var rs = c.T9;
                                    var rt = c.A0;
                                    c.A0 = rs | rt;
                                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(4, 25, 4, c.A0, rs, rt);
                                }
                                mem.WriteU32(c.SP + 0x38, c.A0);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 0x38, c.A0);
                                {
                                    var addr = c.S0 + 0x104;
                                    c.V0 = mem.ReadU32(addr);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                                }
                                {
                                    var addr = c.V0 + 0x544;
                                    // The +0x544 weight for the third term, also kept at SP+0x58.
                                    c.V0 = mem.ReadU32(addr);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                                }
                                mem.WriteU32(c.SP + 0x58, c.V0);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x58, c.V0);
                                {
                                    var rs = c.A0;
                                    var rt = c.V0;
                                    // The third term times its weight, produced through T5.
                                    c.LO = (uint)((long)(int)rs * (int)rt);
                                    c.HI = (uint)(((ulong)((long)(int)rs * (int)rt)) >> 32);
                                    if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 2, c.HI, c.LO, rs, rt, true);
                                }
                                c.T5 = c.LO;
                                if (Pgxp.CpuTracking) PgxpCpu.Mflo(13, c.T5, c.LO);
                                c.T9 = c.HI;
                                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                                {
                                    var rd = c.T5;
                                    c.T5 >>= 14;
                                    if (Pgxp.CpuTracking) PgxpCpu.Srl(13, 13, 14, c.T5, rd);
                                }
                                {
                                    var rd = c.T9;
                                    c.T9 <<= 18;
                                    if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, rd);
                                }
                                {
                                    var rs = c.T9;
                                    var rt = c.T5;
                                    c.T5 = rs | rt;
                                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(13, 25, 13, c.T5, rs, rt);
                                }
                                {
                                    var addr = c.GP + 0x558;
                                    // A0 gets the GP-relative word at +0x558, which scales the
                                    // whole three-term sum in one last fixed-point multiply.
                                    c.A0 = mem.ReadU32(addr);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
                                }
                                c.V0 = c.T5;
                                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 13, c.V0);
                                {
                                    var rs = c.V1;
                                    var rt = c.V0;
                                    // Adding the third term completes the weighted sum of the
                                    // three scaled sums.
                                    c.V1 = c.V1 + c.V0;
                                    if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, rs, rt);
                                }
                                mem.WriteU32(c.SP + 0x30, c.V0);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x30, c.V0);
                                mem.WriteU32(c.SP + 0x10, c.V1);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x10, c.V1);
                                mem.WriteU32(c.SP + 0x18, c.V1);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x18, c.V1);
                                {
                                    var rs = c.V1;
                                    var rt = c.A0;
                                    // Final 14-bit fixed-point multiply of the weighted sum by the
                                    // +0x558 word. For example, a sum of 2000 and a factor of 8192
                                    // give 1000.
                                    c.LO = (uint)((long)(int)rs * (int)rt);
                                    c.HI = (uint)(((ulong)((long)(int)rs * (int)rt)) >> 32);
                                    if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 4, c.HI, c.LO, rs, rt, true);
                                }
                                c.T6 = c.LO;
                                if (Pgxp.CpuTracking) PgxpCpu.Mflo(14, c.T6, c.LO);
                                c.T9 = c.HI;
                                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                                {
                                    var rd = c.T6;
                                    c.T6 >>= 14;
                                    if (Pgxp.CpuTracking) PgxpCpu.Srl(14, 14, 14, c.T6, rd);
                                }
                                {
                                    var rd = c.T9;
                                    c.T9 <<= 18;
                                    if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, rd);
                                }
                                {
                                    var rs = c.T9;
                                    var rt = c.T6;
                                    c.T6 = rs | rt;
                                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(14, 25, 14, c.T6, rs, rt);
                                }
                                c.V1 = c.T6;
                                if (Pgxp.CpuTracking) PgxpCpu.Move(3, 14, c.V1);
                                mem.WriteU32(c.SP + 0x10, c.V1);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x10, c.V1);
                                // A non-negative total is kept, and the else branch replaces a
                                // negative one with zero. The amount added to +0xC below is
                                // therefore never negative.
                                if ((int)c.V1 >= 0)
                                {
                                    {
                                        var rd = c.V1;
                                        mem.WriteU32(c.SP + 0x18, rd);
                                        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x18, rd);
                                    }
                                    {
                                        var addr = c.S0 + 0x60;
                                        c.V0 = mem.ReadU32(addr);
                                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                                    }
                                    {
                                        var rs = c.V0;
                                        // Bit 0x20 of the +0x60 flags word decides doubling.
                                        c.V0 &= 0x20;
                                        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 32, c.V0, rs);
                                    }
                                    // Only the branch where the bit is set stores V1 << 1 back to
                                    // SP+0x18, so a total of 1000 becomes 2000. With the bit
                                    // clear, SP+0x18 keeps the plain total.
                                    if (c.V0 == 0)
                                    {
                                        var rt = c.V1;
                                        c.V0 = c.V1 << 1;
                                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 1, c.V0, rt);
                                    }
                                    else
                                    {
                                        {
                                            var rt = c.V1;
                                            c.V0 = c.V1 << 1;
                                            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 1, c.V0, rt);
                                        }
                                        mem.WriteU32(c.SP + 0x10, c.V0);
                                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x10, c.V0);
                                        mem.WriteU32(c.SP + 0x18, c.V0);
                                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x18, c.V0);
                                    }
                                }
                                else
                                {
                                    {
                                        var rd = c.V1;
                                        mem.WriteU32(c.SP + 0x18, rd);
                                        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x18, rd);
                                    }
                                    // A negative total ends as zero at SP+0x18.
                                    mem.WriteU32(c.SP + 0x18, 0);
                                    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 0x18, 0);
                                }
                                {
                                    var addr = c.SP + 0x18;
                                    // The total that will be added, after clamping and optional
                                    // doubling.
                                    c.V0 = mem.ReadU32(addr);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                                }
                                {
                                    var addr = c.S0 + 0xC;
                                    c.V1 = mem.ReadU32(addr);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                                }
                                {
                                    var rs = c.V0;
                                    // SRA by 8 divides by 256, rounding down. For example, 51,200
                                    // becomes 200.
                                    c.V0 = (uint)((int)c.V0 >> 8);
                                    if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 8, c.V0, rs);
                                }
                                {
                                    var rs = c.V1;
                                    var rt = c.V0;
                                    // Adds the amount to the +0xC word, and the sum is stored back
                                    // before clamping.
                                    c.V1 = c.V1 + c.V0;
                                    if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, rs, rt);
                                }
                                {
                                    var rd = ((uint)0);
                                    // 6336 (0x18C0) is the cap. It passes through the frame at
                                    // SP+0x60 and comes back in V1 for the comparison.
                                    c.V0 = 0x18C0;
                                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 6336, c.V0, rd);
                                }
                                {
                                    var rd = c.V1;
                                    mem.WriteU32(c.SP + 0x10, rd);
                                    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x10, rd);
                                }
                                mem.WriteU32(c.S0 + 0xC, c.V1);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S0 + 0xC, c.V1);
                                {
                                    var rd = c.V0;
                                    mem.WriteU32(c.SP + 0x60, rd);
                                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x60, rd);
                                }
                                {
                                    var addr = c.SP + 0x60;
                                    c.V1 = mem.ReadU32(addr);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                                }
                                {
                                    var addr = c.S0 + 0xC;
                                    c.V0 = mem.ReadU32(addr);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                                }
                                {
                                    var rs = c.V1;
                                    var rt = c.V0;
                                    // Signed SLT tests 6336 < +0xC. When that holds, V1 keeps
                                    // 6336; otherwise V1 takes the +0xC value. The store below
                                    // therefore leaves min(+0xC, 6336). For example, 6000 plus 500
                                    // stores 6336, while 6000 plus 200 stores 6200, and a value
                                    // already above the cap before the addition is also brought
                                    // down to 6336.
                                    c.V0 = (uint)((int)rs < (int)rt ? 1 : 0);
                                    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 3, 2, c.V0, rs, rt);
                                }
                                if (c.V0 == 0)
                                {
                                    var addr = c.S0 + 0xC;
                                    c.V1 = mem.ReadU32(addr);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                                }
                                mem.WriteU32(c.S0 + 0xC, c.V1);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S0 + 0xC, c.V1);
                            }
                            // Reset after the threshold check: the counter and the accumulators at
                            // +0x1C, +0x20, +0x24 and +0x28 go to zero whether or not a total was
                            // computed. +0xC, +0x8 and +0x10 are left as they are.
                            mem.WriteU32(c.S0 + 0x2C, 0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 0x2C, 0);
                            mem.WriteU32(c.S0 + 0x1C, 0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 0x1C, 0);
                            mem.WriteU32(c.S0 + 0x20, 0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 0x20, 0);
                            mem.WriteU32(c.S0 + 0x24, 0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 0x24, 0);
                            mem.WriteU32(c.S0 + 0x28, 0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 0x28, 0);
                        }
                        else
                        {
                            {
                                var addr = c.S0 + 0x2C;
                                // This path runs when the counter is below 6 or the +0xE0 word is
                                // zero.
                                c.V0 = mem.ReadU32(addr);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                            }
                            // Only a positive counter moves up, by one per call (for example, 3
                            // becomes 4). A zero or negative counter stays put until the
                            // zero-+0x100 branch sets it to 1.
                            if ((int)c.V0 > 0)
                            {
                                {
                                    var addr = c.S0 + 0x2C;
                                    c.V0 = mem.ReadU32(addr);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                                }
                                {
                                    var rs = c.V0;
                                    c.V0 = c.V0 + 1;
                                    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 1, c.V0, rs);
                                }
                                mem.WriteU32(c.S0 + 0x2C, c.V0);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 0x2C, c.V0);
                                {
                                    var addr = c.S0 + 0x2C;
                                    c.V0 = mem.ReadU32(addr);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                                }
                            }
                        }
                    }
                }
            }
        }
        {
            var addr = c.SP + 0x6C;
            // Epilogue, reached on every path including the early gate failures: RA and S0 are
            // reloaded from the frame.
            c.RA = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA);
        }
        {
            var addr = c.SP + 0x68;
            c.S0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, c.S0);
        }
        {
            var rd = c.SP;
            // Releases the 112-byte frame, so SP, S0 and RA leave exactly as they arrived.
            c.SP += 0x70;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 112, c.SP, rd);
        }
    }
}
