/*
 * Advances a countdown held in the structure that A0 points to, and calls helpers at fixed points
 * of each cycle, mostly passing the word at offset 12 of that structure. The word at offset 4
 * counts down from the length at offset 0. The first tick, the halfway point, each later tick and
 * the tick that reaches zero each take a different path. A nonzero word at offset 24 selects the
 * first mode and a nonzero word at offset 28 the second. In each mode the word is scaled by 819 or
 * 640, and the share earned by the elapsed ticks is added to a base at offset 16 or 20 before
 * being passed to func_8014F204 or func_8014F218. When a cycle ends, that mode's word is cleared
 * and a shared tail sets offset 52 to 2; later calls that find both mode words zero count offset
 * 52 down before a last pair of helper calls.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Expects A0 to point at the structure that every offset below is taken from. The pointer
        /// stays in S0 and the word at its offset 12 stays in S1 for the whole body. Results leave
        /// only through memory writes and helper calls: on every path, L2 reloads S0, S1 and RA
        /// from the frame and pops it. The caller therefore sees those three registers unchanged,
        /// while the A and V registers, T0, At, HI and LO may differ.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8013DBA8(CpuContext c, IMemory m)
        {
            // Loads and stores below go through the PSMemory view, while the untyped m is what
            // gets forwarded to every helper. A memory object of any other type makes this cast
            // throw InvalidCastException before any register or memory is touched.
            var mem = (PSMemory)m;
            // Logs entry under the address that matches this method's name, before the stack
            // pointer moves.
            ExecutionTrace.Enter(0x8013DBA8);

            // Reserves 56 bytes. S0, S1 and RA go to SP+40, SP+44 and SP+48. SP+16 to SP+24 and
            // SP+28 to SP+36 are two groups of three words whose addresses are handed to
            // func_8014F1AC and func_8014F1D8. SP must not change again until L2, because every
            // slot, the saved registers included, is addressed relative to it.
            c.SP -= 56;
            // Every guarded block repeats the preceding register or memory operation into the PGXP
            // tracker when CpuTracking is on. The cpu, rs and rt numbers are MIPS register
            // indices: 29 is SP, 31 is RA, 16 is S0, 17 is S1, 2 and 3 are V0 and V1, and 4 to 7
            // are A0 to A3. A changed operation therefore needs a matching tracker call with the
            // same indices.
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(cpu: 29, rs: 29, imm: -56, value: c.SP, op: c.SP + 56);
            }
            // S0 and S1 are saved because the body overwrites them. RA is saved because every
            // helper call below loads RA with a new return address.
            mem.WriteU32(c.SP + 40, c.S0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(cpu: 16, addr: c.SP + 40, value: c.S0);
            }
            // A0 is copied to S0 before anything else touches it, because A0 is reloaded with
            // other arguments before nearly every call, and all structure offsets below are taken
            // from S0.
            c.S0 = c.A0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(cpu: 16, rs: 4, value: c.S0);
            }
            mem.WriteU32(c.SP + 48, c.RA);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(cpu: 31, addr: c.SP + 48, value: c.RA);
            }
            mem.WriteU32(c.SP + 44, c.S1);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(cpu: 17, addr: c.SP + 44, value: c.S1);
            }
            {
                var addr = c.S0 + 12;
                // S1 is the word at S0+12, loaded once and passed as the first argument to most
                // helpers. Only func_8013D5E4, which gets S0, and CheckFirstByteMismatch, which
                // gets a fixed address, receive a different A0.
                c.S1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(cpu: 17, addr: addr, value: c.S1);
                }
            }
            {
                var addr = c.S0 + 24;
                // A nonzero word at S0+24 selects the first mode. Zero falls through to the second
                // mode, which tests S0+28 instead and jumps to L1 when that is zero as well.
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(cpu: 2, addr: addr, value: c.V0);
                }
            }
            if (c.V0 != 0)
            {
                {
                    var addr = c.S0 + 4;
                    // In both modes S0+4 is the countdown and S0+0 its reload length. Equality
                    // means the countdown was just reloaded, so the start-of-cycle work runs;
                    // otherwise the halfway test runs. Either way, the countdown is decremented
                    // afterwards.
                    c.V1 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lw(cpu: 3, addr: addr, value: c.V1);
                    }
                }
                {
                    var addr = c.S0 + 0;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lw(cpu: 2, addr: addr, value: c.V0);
                    }
                }
                if (c.V1 == c.V0)
                {
                    {
                        var addr = c.S0 + 44;
                        // Start of a first-mode cycle: S0+44 becomes (S0+44 - S0+24 + 5) mod 5,
                        // computed without a divide instruction. Example: S0+44 = 1 and S0+24 = 3
                        // give 3, whose remainder is 3; S0+44 = 4 and S0+24 = 4 give 5, whose
                        // remainder is 0. The sum stays nonnegative only while S0+24 is at most
                        // S0+44 + 5. Beyond that the remainder comes out negative, because the
                        // quotient truncates toward zero.
                        c.A1 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Lw(cpu: 5, addr: addr, value: c.A1);
                        }
                    }
                    {
                        var addr = c.S0 + 24;
                        c.V0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Lw(cpu: 2, addr: addr, value: c.V0);
                        }
                    }
                    // 0x66666667 is about 0.4 times 2^32, so the high word of the signed product
                    // is roughly 0.4 * A1, and the arithmetic shift by one applied to it gives A1
                    // / 5. Example: A1 = 7 gives a 64-bit product whose high word is 2, and 2 >> 1
                    // = 1.
                    c.V1 = 0x66660000;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lui(cpu: 3, value: c.V1);
                    }
                    {
                        var op = c.V1; c.V1 |= 0x6667;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Ori(cpu: 3, rs: 3, imm: 0x6667, value: c.V1, op: op);
                        }
                    }
                    {
                        var op = c.A1; var op2 = c.V0; c.A1 -= c.V0;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Sub(cpu: 5, rs: 5, rt: 2, value: c.A1, op1: op, op2: op2);
                        }
                    }
                    {
                        var op = c.A1; c.A1 += 5;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Addi(cpu: 5, rs: 5, imm: 5, value: c.A1, op: op);
                        }
                    }
                    {
                        // The full signed 64-bit product is split into LO and HI as the MIPS MULT
                        // instruction does; only HI is used afterwards.
                        var op = c.A1;
                        var op2 = c.V1;
                        var prod = (long)(int)op * (long)(int)op2;
                        c.LO = (uint)prod;
                        c.HI = (uint)((ulong)prod >> 32);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Mult(cpu: 5, rs: 3, hi: c.HI, lo: c.LO, rsVal: op, rtVal: op2, signed: true);
                        }
                    }
                    {
                        // V0 is the sign of A1, either 0 or -1. Subtracting it below adds one to
                        // the quotient when A1 is negative, which turns the floor result taken
                        // from HI into truncation toward zero. Example: A1 = -3 gives HI = -2,
                        // then -2 >> 1 = -1, and -1 - (-1) = 0, which is -3 / 5 truncated.
                        var op = c.A1; c.V0 = unchecked((uint)((int)c.A1 >> 31));
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Sra(cpu: 2, rt: 5, sa: 31, value: c.V0, op: op);
                        }
                    }
                    c.T0 = c.HI;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Mfhi(cpu: 8, value: c.T0, hi: c.HI);
                    }
                    {
                        var op = c.T0; c.V1 = unchecked((uint)((int)c.T0 >> 1));
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Sra(cpu: 3, rt: 8, sa: 1, value: c.V1, op: op);
                        }
                    }
                    {
                        var op = c.V1; var op2 = c.V0; c.V1 -= c.V0;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Sub(cpu: 3, rs: 3, rt: 2, value: c.V1, op1: op, op2: op2);
                        }
                    }
                    {
                        // q * 5 is formed as (q << 2) + q, and subtracting that from A1 leaves the
                        // remainder. Continuing with A1 = 7: q = 1, q * 5 = 5, remainder 2.
                        var op = c.V1; c.V0 = c.V1 << 2;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Sll(cpu: 2, rt: 3, sa: 2, value: c.V0, op: op);
                        }
                    }
                    {
                        var op = c.V0; var op2 = c.V1; c.V0 += c.V1;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Add(cpu: 2, rs: 2, rt: 3, value: c.V0, op1: op, op2: op2);
                        }
                    }
                    {
                        var op = c.A1; var op2 = c.V0; c.A1 -= c.V0;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Sub(cpu: 5, rs: 5, rt: 2, value: c.A1, op1: op, op2: op2);
                        }
                    }
                    {
                        var addr = c.S0 + 44;
                        mem.WriteU32(addr, c.A1);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Sw(cpu: 5, addr: addr, value: c.A1);
                        }
                    }
                    // Before each helper call, RA is loaded with the address the call returns to
                    // on the MIPS side, so any helper that reads or saves RA sees that value.
                    // Control itself comes back here through the ordinary C# call.
                    c.RA = 0x8013DC28;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Const(cpu: 31, value: c.RA);
                    }
                    // A0 has not been overwritten since entry, so it still equals S0 here. The V0
                    // this call returns becomes the second argument of func_8013D2F4, with S1 as
                    // the first.
                    func_8013D5E4(c, m);
                    c.A0 = c.S1;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(cpu: 4, rs: 17, value: c.A0);
                    }
                    c.A1 = c.V0;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(cpu: 5, rs: 2, value: c.A1);
                    }
                    c.RA = 0x8013DC34;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Const(cpu: 31, value: c.RA);
                    }
                    func_8013D2F4(c, m);
                    // func_8013D5E4 runs a second time with A0 set back to S0, because the context
                    // is shared with callees and A0 is not preserved across calls. Its new V0 is
                    // passed on to func_8013D320.
                    c.A0 = c.S0;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(cpu: 4, rs: 16, value: c.A0);
                    }
                    c.RA = 0x8013DC3C;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Const(cpu: 31, value: c.RA);
                    }
                    func_8013D5E4(c, m);
                    c.A0 = c.S1;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(cpu: 4, rs: 17, value: c.A0);
                    }
                    c.A1 = c.V0;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(cpu: 5, rs: 2, value: c.A1);
                    }
                    c.RA = 0x8013DC48;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Const(cpu: 31, value: c.RA);
                    }
                    func_8013D320(c, m);
                    c.A0 = c.S1;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(cpu: 4, rs: 17, value: c.A0);
                    }
                    c.A1 = 0;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(cpu: 5, rs: 0, value: c.A1);
                    }
                    {
                        // Clearing S0+48 at the start of each cycle re-arms the halfway flag. The
                        // halfway branch sets it to 1 the first time the countdown falls below
                        // half of S0+0, and in the second mode the flag also limits func_8013D300
                        // to one call until it is cleared again. A1 = 0 above is the second
                        // argument for func_8013F7C4.
                        var addr = c.S0 + 48;
                        mem.WriteU32(addr, 0);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Sw(cpu: 0, addr: addr, value: 0);
                        }
                    }
                    c.RA = 0x8013DC5C;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Const(cpu: 31, value: c.RA);
                    }
                    func_8013F7C4(c, m);
                }
                else
                {
                    {
                        // Halfway test: S0+0 / 2 rounded toward zero, done by adding the sign bit
                        // before the arithmetic shift. Example: 7 gives 3, and -7 gives (-7 + 1)
                        // >> 1 = -3.
                        var addr = c.S0 + 0;
                        c.V0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Lw(cpu: 2, addr: addr, value: c.V0);
                        }
                    }
                    {
                        var addr = c.S0 + 4;
                        c.A0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Lw(cpu: 4, addr: addr, value: c.A0);
                        }
                    }
                    {
                        var op = c.V0; c.V1 = c.V0 >> 31;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Srl(cpu: 3, rt: 2, sa: 31, value: c.V1, op: op);
                        }
                    }
                    {
                        var op = c.V0; var op2 = c.V1; c.V0 += c.V1;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Add(cpu: 2, rs: 2, rt: 3, value: c.V0, op1: op, op2: op2);
                        }
                    }
                    {
                        var op = c.V0; c.V0 = unchecked((uint)((int)c.V0 >> 1));
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Sra(cpu: 2, rt: 2, sa: 1, value: c.V0, op: op);
                        }
                    }
                    {
                        // Signed comparison: A0 becomes 1 once the countdown at S0+4 is below that
                        // half, and stays 1 on every later tick until the countdown is reloaded.
                        var op = c.A0; var op2 = c.V0; c.A0 = (int)op < (int)op2 ? 1u : 0;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Slt(cpu: 4, rs: 4, rt: 2, value: c.A0, op1: op, op2: op2);
                        }
                    }
                    if (c.A0 != 0)
                    {
                        {
                            var addr = c.S0 + 48;
                            c.V0 = mem.ReadU32(addr);
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Lw(cpu: 2, addr: addr, value: c.V0);
                            }
                        }
                        // V0 ends up as 1 on both arms, but the next load overwrites it. The
                        // lasting effect is that S0+48 goes from 0 to 1 only when it was still 0.
                        if (c.V0 != 0)
                        {
                            c.V0 = 0 | 1;
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Ori(cpu: 2, rs: 0, imm: 0x1, value: c.V0, op: 0);
                            }
                        }
                        else
                        {
                            c.V0 = 0 | 1;
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Ori(cpu: 2, rs: 0, imm: 0x1, value: c.V0, op: 0);
                            }
                            {
                                var addr = c.S0 + 48;
                                mem.WriteU32(addr, c.V0);
                                if (Pgxp.CpuTracking)
                                {
                                    PgxpCpu.Sw(cpu: 2, addr: addr, value: c.V0);
                                }
                            }
                        }
                    }
                }
                {
                    // Decrements the countdown in memory. The value is then read back twice, and
                    // the second read supplies the zero test.
                    var addr = c.S0 + 4;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lw(cpu: 2, addr: addr, value: c.V0);
                    }
                }
                {
                    var op = c.V0; c.V0 -= 1;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Addi(cpu: 2, rs: 2, imm: -1, value: c.V0, op: op);
                    }
                }
                {
                    var addr = c.S0 + 4;
                    mem.WriteU32(addr, c.V0);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sw(cpu: 2, addr: addr, value: c.V0);
                    }
                }
                {
                    var addr = c.S0 + 4;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lw(cpu: 2, addr: addr, value: c.V0);
                    }
                }
                {
                    var addr = c.S0 + 4;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lw(cpu: 2, addr: addr, value: c.V0);
                    }
                }
                // If the countdown is not yet zero, an in-between value is computed and the method
                // finishes through L2. If it is zero, the countdown is reloaded and the method
                // finishes through the shared tail.
                if (c.V0 == 0)
                {
                    c.A0 = c.S1;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(cpu: 4, rs: 17, value: c.A0);
                    }
                }
                else
                {
                    c.A0 = c.S1;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(cpu: 4, rs: 17, value: c.A0);
                    }
                    {
                        // The addresses of the frame words SP+16, SP+20 and SP+24 go into A1 to
                        // A3. This method never writes SP+20 or SP+24 before reading them back
                        // after func_8014F1AC returns.
                        var op = c.SP;
                        c.A1 = c.SP + 16;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Addi(cpu: 5, rs: 29, imm: 16, value: c.A1, op: op);
                        }
                    }
                    {
                        var op = c.SP;
                        c.A2 = c.SP + 20;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Addi(cpu: 6, rs: 29, imm: 20, value: c.A2, op: op);
                        }
                    }
                    {
                        var op = c.SP;
                        c.A3 = c.SP + 24;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Addi(cpu: 7, rs: 29, imm: 24, value: c.A3, op: op);
                        }
                    }
                    c.RA = 0x8013DCCC;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Const(cpu: 31, value: c.RA);
                    }
                    func_8014F1AC(c, m);
                    {
                        var addr = c.S0 + 24;
                        c.V1 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Lw(cpu: 3, addr: addr, value: c.V1);
                        }
                    }
                    {
                        var addr = c.S0 + 0;
                        c.A0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Lw(cpu: 4, addr: addr, value: c.A0);
                        }
                    }
                    {
                        var addr = c.S0 + 4;
                        c.A1 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Lw(cpu: 5, addr: addr, value: c.A1);
                        }
                    }
                    {
                        // V1 becomes 819 * S0+24 through shifts and adds: 2x, 3x, 12x, 13x, then
                        // 832x - 13x. Example: S0+24 = 2 gives 1638.
                        var op = c.V1; c.V0 = c.V1 << 1;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Sll(cpu: 2, rt: 3, sa: 1, value: c.V0, op: op);
                        }
                    }
                    {
                        var op = c.V0; var op2 = c.V1; c.V0 += c.V1;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Add(cpu: 2, rs: 2, rt: 3, value: c.V0, op1: op, op2: op2);
                        }
                    }
                    {
                        var op = c.V0; c.V0 = c.V0 << 2;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Sll(cpu: 2, rt: 2, sa: 2, value: c.V0, op: op);
                        }
                    }
                    {
                        var op = c.V0; var op2 = c.V1; c.V0 += c.V1;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Add(cpu: 2, rs: 2, rt: 3, value: c.V0, op1: op, op2: op2);
                        }
                    }
                    {
                        var op = c.V0; c.V1 = c.V0 << 6;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Sll(cpu: 3, rt: 2, sa: 6, value: c.V1, op: op);
                        }
                    }
                    {
                        var op = c.V1; var op2 = c.V0; c.V1 -= c.V0;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Sub(cpu: 3, rs: 3, rt: 2, value: c.V1, op1: op, op2: op2);
                        }
                    }
                    {
                        // A0 is the number of ticks elapsed in this cycle: S0+0 minus the already
                        // decremented S0+4.
                        var op = c.A0; var op2 = c.A1; c.A0 -= c.A1;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Sub(cpu: 4, rs: 4, rt: 5, value: c.A0, op1: op, op2: op2);
                        }
                    }
                    {
                        // Only LO is read back, so the product of 819 * S0+24 and the elapsed
                        // ticks keeps only its low 32 bits before the division.
                        var op1 = c.V1;
                        var op2 = c.A0;
                        var prod = (long)(int)op1 * (long)(int)op2;
                        c.LO = (uint)prod;
                        c.HI = (uint)((ulong)prod >> 32);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Mult(cpu: 3, rs: 4, hi: c.HI, lo: c.LO, rsVal: op1, rtVal: op2, signed: true);
                        }
                    }
                    {
                        // S0+0 is reloaded as the divisor, so the quotient is 819 * S0+24 *
                        // elapsed / S0+0, a share of 819 * S0+24 proportional to progress through
                        // the cycle. Example: S0+24 = 2, S0+0 = 10 and S0+4 = 4 give 1638 * 6 / 10
                        // = 982.
                        var addr = c.S0 + 0;
                        c.V0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Lw(cpu: 2, addr: addr, value: c.V0);
                        }
                    }
                    c.V1 = c.LO;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Mflo(cpu: 3, value: c.V1, lo: c.LO);
                    }
                    {
                        // Mirrors MIPS DIV. A zero divisor leaves LO and HI unchanged instead of
                        // throwing DivideByZeroException. 0x80000000 / -1 gives quotient
                        // 0x80000000 and remainder 0 instead of throwing OverflowException. All
                        // other cases use C# division, which truncates toward zero as the hardware
                        // does.
                        var num = c.V1; var den = c.V0;
                        if (den != 0)
                        {
                            if (num == 0x80000000u && den == 0xFFFFFFFFu)
                            {
                                c.LO = 0x80000000u;
                                c.HI = 0;
                            }
                            else
                            {
                                c.LO = (uint)((int)num / (int)den);
                                c.HI = (uint)((int)num % (int)den);
                            }
                        }
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Div(cpu: 3, rs: 2, hi: c.HI, lo: c.LO, numVal: num, denVal: den, signed: true);
                        }
                    }
                    // After the divide, Bios.Break is invoked for a zero divisor and, in the else
                    // arm below, for 0x80000000 / -1. At is loaded with 0x80000000 on both arms.
                    if (c.V0 == 0)
                    {
                        Bios.Break(c, m);
                    }
                    c.At = 0xFFFFFFFF;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Const(cpu: 1, value: c.At);
                    }
                    if (c.V0 != c.At)
                    {
                        c.At = 0x80000000;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Lui(cpu: 1, value: c.At);
                        }
                    }
                    else
                    {
                        c.At = 0x80000000;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Lui(cpu: 1, value: c.At);
                        }
                        if (c.V1 == c.At)
                        {
                            Bios.Break(c, m);
                        }
                    }
                    c.V0 = c.LO;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Mflo(cpu: 2, value: c.V0, lo: c.LO);
                    }
                    {
                        var addr = c.SP + 20;
                        c.A2 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Lw(cpu: 6, addr: addr, value: c.A2);
                        }
                    }
                    {
                        // The in-between value is S0+16 plus the quotient; S0+16 itself is not
                        // changed. The sum goes both into SP+16 and into A1, with the words at
                        // SP+20 and SP+24 as A2 and A3.
                        var addr = c.S0 + 16;
                        c.A1 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Lw(cpu: 5, addr: addr, value: c.A1);
                        }
                    }
                    {
                        var addr = c.SP + 24;
                        c.A3 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Lw(cpu: 7, addr: addr, value: c.A3);
                        }
                    }
                    c.A0 = c.S1;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(cpu: 4, rs: 17, value: c.A0);
                    }
                    {
                        var op1 = c.A1;
                        var op2 = c.V0;
                        c.A1 = op1 + op2;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Add(cpu: 5, rs: 5, rt: 2, value: c.A1, op1: op1, op2: op2);
                        }
                    }
                    {
                        var addr = c.SP + 16;
                        mem.WriteU32(addr, c.A1);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Sw(cpu: 5, addr: addr, value: c.A1);
                        }
                    }
                    c.RA = 0x8013DD50;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Const(cpu: 31, value: c.RA);
                    }
                    // func_8014F204 receives S1, the sum and the two words from SP+20 and SP+24.
                    // The goto then skips both the shared tail and L1.
                    func_8014F204(c, m);
                    goto L2;
                }
                {
                    var addr = c.S0 + 0;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lw(cpu: 2, addr: addr, value: c.V0);
                    }
                }
                c.A0 = c.S1;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(cpu: 4, rs: 17, value: c.A0);
                }
                {
                    // Reload: S0+4 gets S0+0 again, so the countdown restarts at its full length.
                    // A0 = S1 above is the argument for func_8013F898.
                    var addr = c.S0 + 4;
                    mem.WriteU32(addr, c.V0);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sw(cpu: 2, addr: addr, value: c.V0);
                    }
                }
                c.RA = 0x8013DD6C;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Const(cpu: 31, value: c.RA);
                }
                // V1 = -819 * the func_8013F898 result, built with the same shift sequence, and
                // becomes the new base at S0+16. Example: a result of 2 gives -1638. func_8014F204
                // then receives that base with zero for its other two arguments.
                func_8013F898(c, m);
                {
                    var op = c.V0; c.V1 = c.V0 << 1;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sll(cpu: 3, rt: 2, sa: 1, value: c.V1, op: op);
                    }
                }
                {
                    var op = c.V1; var op2 = c.V0; c.V1 += c.V0;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Add(cpu: 3, rs: 3, rt: 2, value: c.V1, op1: op, op2: op2);
                    }
                }
                {
                    var op = c.V1; c.V1 = c.V1 << 2;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sll(cpu: 3, rt: 3, sa: 2, value: c.V1, op: op);
                    }
                }
                {
                    var op = c.V1; var op2 = c.V0; c.V1 += c.V0;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Add(cpu: 3, rs: 3, rt: 2, value: c.V1, op1: op, op2: op2);
                    }
                }
                {
                    var op = c.V1; c.V0 = c.V1 << 6;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sll(cpu: 2, rt: 3, sa: 6, value: c.V0, op: op);
                    }
                }
                {
                    var op = c.V1; var op2 = c.V0; c.V1 -= c.V0;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sub(cpu: 3, rs: 3, rt: 2, value: c.V1, op1: op, op2: op2);
                    }
                }
                {
                    // S0+16 is written and immediately read back into A1. The stored value is also
                    // the base that later first-mode ticks add their quotient to.
                    var addr = c.S0 + 16;
                    mem.WriteU32(addr, c.V1);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sw(cpu: 3, addr: addr, value: c.V1);
                    }
                }
                {
                    var addr = c.S0 + 16;
                    c.A1 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lw(cpu: 5, addr: addr, value: c.A1);
                    }
                }
                c.A0 = c.S1;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(cpu: 4, rs: 17, value: c.A0);
                }
                c.A2 = 0;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(cpu: 6, rs: 0, value: c.A2);
                }
                c.A3 = 0;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(cpu: 7, rs: 0, value: c.A3);
                }
                c.RA = 0x8013DD9C;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Const(cpu: 31, value: c.RA);
                }
                func_8014F204(c, m);
                c.A0 = c.S1;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(cpu: 4, rs: 17, value: c.A0);
                }
                c.A1 = 0;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(cpu: 5, rs: 0, value: c.A1);
                }
                c.RA = 0x8013DDA8;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Const(cpu: 31, value: c.RA);
                }
                // func_8013F8A4 gets S1 and 0 here. L1 later calls it with the value saved at
                // S0+36.
                func_8013F8A4(c, m);
                {
                    var addr = c.S0 + 24;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lw(cpu: 2, addr: addr, value: c.V0);
                    }
                }
                c.A0 = c.S1;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(cpu: 4, rs: 17, value: c.A0);
                }
                {
                    var addr = c.S0 + 36;
                    // S0+24 is copied to S0+36 before S0+24 is cleared. Clearing it ends the first
                    // mode, so later calls take the second mode or L1, and L1 eventually hands the
                    // saved copy to func_8013F8A4.
                    mem.WriteU32(addr, c.V0);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sw(cpu: 2, addr: addr, value: c.V0);
                    }
                }
                {
                    var addr = c.S0 + 24;
                    mem.WriteU32(addr, 0);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sw(cpu: 0, addr: addr, value: 0);
                    }
                }
            }
            else
            {
                {
                    // Second mode, reached only with S0+24 zero: S0+28 takes the role S0+24 had,
                    // and a zero here skips everything to L1.
                    var addr = c.S0 + 28;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lw(cpu: 2, addr: addr, value: c.V0);
                    }
                }
                if (c.V0 == 0)
                {
                    goto L1;
                }
                {
                    var addr = c.S0 + 4;
                    c.V1 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lw(cpu: 3, addr: addr, value: c.V1);
                    }
                }
                {
                    var addr = c.S0 + 0;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lw(cpu: 2, addr: addr, value: c.V0);
                    }
                }
                if (c.V1 == c.V0)
                {
                    {
                        // Start of a second-mode cycle: S0+28 is added to the running total at
                        // S0+40, wrapping on overflow. The helpers then run as at the start of the
                        // first mode, except that func_8013D2F4 is not called here.
                        var addr = c.S0 + 40;
                        c.V0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Lw(cpu: 2, addr: addr, value: c.V0);
                        }
                    }
                    {
                        var addr = c.S0 + 28;
                        c.V1 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Lw(cpu: 3, addr: addr, value: c.V1);
                        }
                    }
                    c.A0 = c.S0;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(cpu: 4, rs: 16, value: c.A0);
                    }
                    {
                        var op1 = c.V0;
                        var op2 = c.V1;
                        c.V0 = op1 + op2;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Add(cpu: 2, rs: 2, rt: 3, value: c.V0, op1: op1, op2: op2);
                        }
                    }
                    {
                        var addr = c.S0 + 40;
                        mem.WriteU32(addr, c.V0);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Sw(cpu: 2, addr: addr, value: c.V0);
                        }
                    }
                    c.RA = 0x8013DE00;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Const(cpu: 31, value: c.RA);
                    }
                    // A0 was set to S0 above. The returned V0 becomes the second argument of
                    // func_8013D320, with S1 as the first.
                    func_8013D5E4(c, m);
                    c.A0 = c.S1;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(cpu: 4, rs: 17, value: c.A0);
                    }
                    c.A1 = c.V0;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(cpu: 5, rs: 2, value: c.A1);
                    }
                    c.RA = 0x8013DE0C;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Const(cpu: 31, value: c.RA);
                    }
                    func_8013D320(c, m);
                    c.A0 = c.S1;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(cpu: 4, rs: 17, value: c.A0);
                    }
                    c.A1 = 0;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(cpu: 5, rs: 0, value: c.A1);
                    }
                    {
                        var addr = c.S0 + 48;
                        mem.WriteU32(addr, 0);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Sw(cpu: 0, addr: addr, value: 0);
                        }
                    }
                    c.RA = 0x8013DE20;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Const(cpu: 31, value: c.RA);
                    }
                    func_8013F7C4(c, m);
                    // This A0 = S1 stays in place for func_8014F1D8 after L0, which does not set
                    // A0 itself.
                    c.A0 = c.S1;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(cpu: 4, rs: 17, value: c.A0);
                    }
                }
                else
                {
                    {
                        // Same halfway test as in the first mode, with one difference. When S0+48
                        // is already 1, control jumps straight to L0. Otherwise func_8013D300 is
                        // called with S1 and S0+40 and the flag is then set, so that call happens
                        // at most once until S0+48 is cleared again.
                        var addr = c.S0 + 0;
                        c.V0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Lw(cpu: 2, addr: addr, value: c.V0);
                        }
                    }
                    {
                        var addr = c.S0 + 4;
                        c.A0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Lw(cpu: 4, addr: addr, value: c.A0);
                        }
                    }
                    {
                        var op = c.V0; c.V1 = c.V0 >> 31;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Srl(cpu: 3, rt: 2, sa: 31, value: c.V1, op: op);
                        }
                    }
                    {
                        var op = c.V0; var op2 = c.V1; c.V0 += c.V1;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Add(cpu: 2, rs: 2, rt: 3, value: c.V0, op1: op, op2: op2);
                        }
                    }
                    {
                        var op = c.V0; c.V0 = unchecked((uint)((int)c.V0 >> 1));
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Sra(cpu: 2, rt: 2, sa: 1, value: c.V0, op: op);
                        }
                    }
                    {
                        var op = c.A0; var op2 = c.V0; c.A0 = (int)op < (int)op2 ? 1u : 0;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Slt(cpu: 4, rs: 4, rt: 2, value: c.A0, op1: op, op2: op2);
                        }
                    }
                    if (c.A0 != 0)
                    {
                        {
                            var addr = c.S0 + 48;
                            c.V0 = mem.ReadU32(addr);
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Lw(cpu: 2, addr: addr, value: c.V0);
                            }
                        }
                        if (c.V0 != 0)
                        {
                            c.A0 = c.S1;
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Move(cpu: 4, rs: 17, value: c.A0);
                            }
                            goto L0;
                        }
                        else
                        {
                            c.A0 = c.S1;
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Move(cpu: 4, rs: 17, value: c.A0);
                            }
                            {
                                var addr = c.S0 + 40;
                                c.A1 = mem.ReadU32(addr);
                                if (Pgxp.CpuTracking)
                                {
                                    PgxpCpu.Lw(cpu: 5, addr: addr, value: c.A1);
                                }
                            }
                            c.A0 = c.S1;
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Move(cpu: 4, rs: 17, value: c.A0);
                            }
                            c.RA = 0x8013DE64;
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Const(cpu: 31, value: c.RA);
                            }
                            func_8013D300(c, m);
                            // Setting S0+48 to 1 here is what makes later ticks in this cycle take
                            // the goto L0 arm.
                            c.V0 = 0 | 1;
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Ori(cpu: 2, rs: 0, imm: 0x1, value: c.V0, op: 0);
                            }
                            {
                                var addr = c.S0 + 48;
                                mem.WriteU32(addr, c.V0);
                                if (Pgxp.CpuTracking)
                                {
                                    PgxpCpu.Sw(cpu: 2, addr: addr, value: c.V0);
                                }
                            }
                        }
                    }
                    c.A0 = c.S1;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(cpu: 4, rs: 17, value: c.A0);
                    }
                }
                // L0 is shared by every second-mode tick. The frame words at SP+28, SP+32 and
                // SP+36 are passed by address, and the countdown is decremented before
                // func_8014F1D8 runs, so V0 holds the new count when that call starts.
                L0:
                {
                    var addr = c.S0 + 4;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lw(cpu: 2, addr: addr, value: c.V0);
                    }
                }
                {
                    var op = c.SP;
                    c.A1 = c.SP + 28;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Addi(cpu: 5, rs: 29, imm: 28, value: c.A1, op: op);
                    }
                }
                {
                    var op = c.SP;
                    c.A2 = c.SP + 32;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Addi(cpu: 6, rs: 29, imm: 32, value: c.A2, op: op);
                    }
                }
                {
                    var op = c.SP;
                    c.A3 = c.SP + 36;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Addi(cpu: 7, rs: 29, imm: 36, value: c.A3, op: op);
                    }
                }
                {
                    var op = c.V0; c.V0 -= 1;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Addi(cpu: 2, rs: 2, imm: -1, value: c.V0, op: op);
                    }
                }
                {
                    var addr = c.S0 + 4;
                    mem.WriteU32(addr, c.V0);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sw(cpu: 2, addr: addr, value: c.V0);
                    }
                }
                {
                    var addr = c.S0 + 4;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lw(cpu: 2, addr: addr, value: c.V0);
                    }
                }
                c.RA = 0x8013DE94;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Const(cpu: 31, value: c.RA);
                }
                // func_8014F1D8 gets S1 and the three frame addresses. S0+4 is then read again
                // from memory rather than taken from V0.
                func_8014F1D8(c, m);
                {
                    var addr = c.S0 + 4;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lw(cpu: 2, addr: addr, value: c.V0);
                    }
                }
                // Nonzero: the in-between value is computed as in the first mode, but with factor
                // 640 and base S0+20. It is passed to func_8014F218 as the fourth argument,
                // alongside the words at SP+28 and SP+32.
                if (c.V0 != 0)
                {
                    {
                        var addr = c.S0 + 28;
                        c.A0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Lw(cpu: 4, addr: addr, value: c.A0);
                        }
                    }
                    {
                        var addr = c.S0 + 0;
                        c.V1 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Lw(cpu: 3, addr: addr, value: c.V1);
                        }
                    }
                    {
                        var addr = c.S0 + 4;
                        c.A1 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Lw(cpu: 5, addr: addr, value: c.A1);
                        }
                    }
                    {
                        // V0 becomes 640 * S0+28: (x << 2) + x = 5x, then << 7. Example: S0+28 = 3
                        // gives 1920.
                        var op = c.A0; c.V0 = c.A0 << 2;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Sll(cpu: 2, rt: 4, sa: 2, value: c.V0, op: op);
                        }
                    }
                    {
                        var op = c.V0; var op2 = c.A0; c.V0 += c.A0;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Add(cpu: 2, rs: 2, rt: 4, value: c.V0, op1: op, op2: op2);
                        }
                    }
                    {
                        var op = c.V0; c.V0 = c.V0 << 7;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Sll(cpu: 2, rt: 2, sa: 7, value: c.V0, op: op);
                        }
                    }
                    {
                        var op1 = c.V1;
                        var op2 = c.A1;
                        // Elapsed ticks: S0+0 minus the decremented S0+4. Example: S0+0 = 8 and
                        // S0+4 = 6 give 2, so the quotient below is 1920 * 2 / 8 = 480.
                        c.V1 = op1 - op2;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Sub(cpu: 3, rs: 3, rt: 5, value: c.V1, op1: op1, op2: op2);
                        }
                    }
                    {
                        var op1 = c.V0;
                        var op2 = c.V1;
                        var prod = (long)(int)op1 * (long)(int)op2;
                        c.LO = (uint)prod;
                        c.HI = (uint)((ulong)prod >> 32);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Mult(cpu: 2, rs: 3, hi: c.HI, lo: c.LO, rsVal: op1, rtVal: op2, signed: true);
                        }
                    }
                    {
                        var addr = c.S0 + 0;
                        c.V0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Lw(cpu: 2, addr: addr, value: c.V0);
                        }
                    }
                    c.V1 = c.LO;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Mflo(cpu: 3, value: c.V1, lo: c.LO);
                    }
                    {
                        // Same checked division as in the first mode. A zero divisor leaves LO
                        // untouched and 0x80000000 / -1 gives 0x80000000, and Bios.Break follows
                        // in both cases.
                        var num = c.V1; var den = c.V0;
                        if (den != 0)
                        {
                            if (num == 0x80000000u && den == 0xFFFFFFFFu)
                            {
                                c.LO = 0x80000000u;
                                c.HI = 0;
                            }
                            else
                            {
                                c.LO = (uint)((int)num / (int)den);
                                c.HI = (uint)((int)num % (int)den);
                            }
                        }
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Div(cpu: 3, rs: 2, hi: c.HI, lo: c.LO, numVal: num, denVal: den, signed: true);
                        }
                    }
                    if (c.V0 == 0)
                    {
                        Bios.Break(c, m);
                    }
                    c.At = 0xFFFFFFFF;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Const(cpu: 1, value: c.At);
                    }
                    if (c.V0 != c.At)
                    {
                        c.At = 0x80000000;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Lui(cpu: 1, value: c.At);
                        }
                    }
                    else
                    {
                        c.At = 0x80000000;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Lui(cpu: 1, value: c.At);
                        }
                        if (c.V1 == c.At)
                        {
                            Bios.Break(c, m);
                        }
                    }
                    c.V0 = c.LO;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Mflo(cpu: 2, value: c.V0, lo: c.LO);
                    }
                    {
                        var addr = c.SP + 32;
                        c.A2 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Lw(cpu: 6, addr: addr, value: c.A2);
                        }
                    }
                    {
                        // A3 becomes S0+20 plus the quotient. It is also stored at SP+36, the
                        // frame word whose address func_8014F1D8 received.
                        var addr = c.S0 + 20;
                        c.A3 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Lw(cpu: 7, addr: addr, value: c.A3);
                        }
                    }
                    {
                        var addr = c.SP + 28;
                        c.A1 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Lw(cpu: 5, addr: addr, value: c.A1);
                        }
                    }
                    c.A0 = c.S1;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(cpu: 4, rs: 17, value: c.A0);
                    }
                    {
                        var op1 = c.A3;
                        var op2 = c.V0;
                        c.A3 = op1 + op2;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Add(cpu: 7, rs: 7, rt: 2, value: c.A3, op1: op1, op2: op2);
                        }
                    }
                    {
                        var addr = c.SP + 36;
                        mem.WriteU32(addr, c.A3);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Sw(cpu: 7, addr: addr, value: c.A3);
                        }
                    }
                    c.RA = 0x8013DF1C;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Const(cpu: 31, value: c.RA);
                    }
                    // After func_8014F218, the goto skips the shared tail and L1, exactly as the
                    // first mode's in-between path does.
                    func_8014F218(c, m);
                    goto L2;
                }
                else
                {
                    // The countdown reached zero in the second mode. func_8013D5E4 and
                    // func_8013D2F4 run, the countdown is reloaded from S0+0, and a new base is
                    // built from the total at S0+40.
                    c.A0 = c.S0;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(cpu: 4, rs: 16, value: c.A0);
                    }
                    c.RA = 0x8013DF2C;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Const(cpu: 31, value: c.RA);
                    }
                    func_8013D5E4(c, m);
                    c.A0 = c.S1;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(cpu: 4, rs: 17, value: c.A0);
                    }
                    c.A1 = c.V0;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(cpu: 5, rs: 2, value: c.A1);
                    }
                    c.RA = 0x8013DF38;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Const(cpu: 31, value: c.RA);
                    }
                    func_8013D2F4(c, m);
                    {
                        var addr = c.S0 + 0;
                        c.V0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Lw(cpu: 2, addr: addr, value: c.V0);
                        }
                    }
                    {
                        var addr = c.S0 + 4;
                        mem.WriteU32(addr, c.V0);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Sw(cpu: 2, addr: addr, value: c.V0);
                        }
                    }
                    {
                        // The new base is 640 * S0+40, the total updated at the start of the
                        // cycle. It is stored to S0+20 for later ticks and also passed now.
                        // Example: S0+40 = 3 gives 1920.
                        var addr = c.S0 + 40;
                        c.V1 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Lw(cpu: 3, addr: addr, value: c.V1);
                        }
                    }
                    {
                        // SP+28 and SP+32 are read after func_8014F1D8 received their addresses
                        // earlier in this same call; this method never writes them itself.
                        var addr = c.SP + 28;
                        c.A1 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Lw(cpu: 5, addr: addr, value: c.A1);
                        }
                    }
                    {
                        var addr = c.SP + 32;
                        c.A2 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Lw(cpu: 6, addr: addr, value: c.A2);
                        }
                    }
                    {
                        var op = c.V1; c.V0 = c.V1 << 2;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Sll(cpu: 2, rt: 3, sa: 2, value: c.V0, op: op);
                        }
                    }
                    {
                        var op = c.V0; var op2 = c.V1; c.V0 += c.V1;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Add(cpu: 2, rs: 2, rt: 3, value: c.V0, op1: op, op2: op2);
                        }
                    }
                    {
                        var op = c.V0; c.V0 = c.V0 << 7;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Sll(cpu: 2, rt: 2, sa: 7, value: c.V0, op: op);
                        }
                    }
                    {
                        var addr = c.S0 + 20;
                        mem.WriteU32(addr, c.V0);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Sw(cpu: 2, addr: addr, value: c.V0);
                        }
                    }
                    {
                        var addr = c.S0 + 20;
                        c.A3 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Lw(cpu: 7, addr: addr, value: c.A3);
                        }
                    }
                    c.A0 = c.S1;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(cpu: 4, rs: 17, value: c.A0);
                    }
                    c.RA = 0x8013DF6C;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Const(cpu: 31, value: c.RA);
                    }
                    // func_8014F218 receives S1, the two frame words and the new base read back
                    // from S0+20.
                    func_8014F218(c, m);
                    c.A0 = c.S1;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(cpu: 4, rs: 17, value: c.A0);
                    }
                    c.A1 = 0;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(cpu: 5, rs: 0, value: c.A1);
                    }
                    c.RA = 0x8013DF78;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Const(cpu: 31, value: c.RA);
                    }
                    func_8013F8A4(c, m);
                    c.A0 = c.S1;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(cpu: 4, rs: 17, value: c.A0);
                    }
                    {
                        // Clearing S0+28 ends the second mode. With S0+24 also zero, following
                        // calls go to L1.
                        var addr = c.S0 + 28;
                        mem.WriteU32(addr, 0);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Sw(cpu: 0, addr: addr, value: 0);
                        }
                    }
                }
            }
            // Shared tail, reached when either mode's countdown hits zero. A0 already holds S1
            // from the block above, so func_8013D3DC gets S1.
            c.RA = 0x8013DF88;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(cpu: 31, value: c.RA);
            }
            func_8013D3DC(c, m);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(cpu: 4, rs: 17, value: c.A0);
            }
            c.V0 = 0 | 2;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(cpu: 2, rs: 0, imm: 0x2, value: c.V0, op: 0);
            }
            {
                // S0+52 = 2 arms the L1 countdown. Following calls that find both S0+24 and S0+28
                // zero decrement it, and the call that takes it to 0 runs the final pair of
                // helpers.
                var addr = c.S0 + 52;
                mem.WriteU32(addr, c.V0);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(cpu: 2, addr: addr, value: c.V0);
                }
            }
            c.RA = 0x8013DF9C;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(cpu: 31, value: c.RA);
            }
            func_8013F898(c, m);
            // A0 is the fixed address 0x8017626C, built as 0x80170000 + 25196, and A1 is the
            // func_8013F898 result. A zero return from CheckFirstByteMismatch leads to
            // func_8013F7C4 with S1 and 1; every other call to func_8013F7C4 in this method passes
            // 0.
            c.A0 = 0x80170000;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(cpu: 4, value: c.A0);
            }
            {
                var op = c.A0; c.A0 += 25196;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Addi(cpu: 4, rs: 4, imm: 25196, value: c.A0, op: op);
                }
            }
            c.A1 = c.V0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(cpu: 5, rs: 2, value: c.A1);
            }
            c.RA = 0x8013DFAC;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(cpu: 31, value: c.RA);
            }
            CheckFirstByteMismatch(c, m);
            if (c.V0 != 0)
            {
                c.A0 = c.S1;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(cpu: 4, rs: 17, value: c.A0);
                }
            }
            else
            {
                c.A0 = c.S1;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(cpu: 4, rs: 17, value: c.A0);
                }
                c.A1 = 0 | 1;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Ori(cpu: 5, rs: 0, imm: 0x1, value: c.A1, op: 0);
                }
                c.RA = 0x8013DFBC;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Const(cpu: 31, value: c.RA);
                }
                func_8013F7C4(c, m);
            }
            {
                // func_8013D4C0 receives S1 and the total at S0+40. The goto after it skips L1.
                var addr = c.S0 + 40;
                c.A1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(cpu: 5, addr: addr, value: c.A1);
                }
            }
            c.A0 = c.S1;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(cpu: 4, rs: 17, value: c.A0);
            }
            c.RA = 0x8013DFC8;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(cpu: 31, value: c.RA);
            }
            func_8013D4C0(c, m);
            goto L2;
            // L1 is reached only when S0+24 and S0+28 are both zero. Example after the tail set
            // S0+52 to 2: the first such call leaves 1 and does nothing more. The second leaves 0
            // and calls func_8013D37C with S1, then func_8013F8A4 with S1 and the value saved at
            // S0+36. With S0+52 already 0, the method just returns.
            L1:
            {
                var addr = c.S0 + 52;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(cpu: 2, addr: addr, value: c.V0);
                }
            }
            if (c.V0 != 0)
            {
                {
                    var addr = c.S0 + 52;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lw(cpu: 2, addr: addr, value: c.V0);
                    }
                }
                {
                    var op = c.V0; c.V0 -= 1;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Addi(cpu: 2, rs: 2, imm: -1, value: c.V0, op: op);
                    }
                }
                {
                    var addr = c.S0 + 52;
                    mem.WriteU32(addr, c.V0);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sw(cpu: 2, addr: addr, value: c.V0);
                    }
                }
                {
                    var addr = c.S0 + 52;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lw(cpu: 2, addr: addr, value: c.V0);
                    }
                }
                if (c.V0 == 0)
                {
                    c.A0 = c.S1;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(cpu: 4, rs: 17, value: c.A0);
                    }
                    c.RA = 0x8013E008;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Const(cpu: 31, value: c.RA);
                    }
                    func_8013D37C(c, m);
                    {
                        // S0+36 holds the first-mode word saved just before that mode was cleared,
                        // so func_8013F8A4 gets it back here.
                        var addr = c.S0 + 36;
                        c.A1 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Lw(cpu: 5, addr: addr, value: c.A1);
                        }
                    }
                    c.A0 = c.S1;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(cpu: 4, rs: 17, value: c.A0);
                    }
                    c.RA = 0x8013E014;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Const(cpu: 31, value: c.RA);
                    }
                    func_8013F8A4(c, m);
                }
            }
            // Epilogue shared by every path. RA, S1 and S0 are reloaded from the slots written at
            // entry, and SP is restored last because those loads are SP-relative.
            L2:
            {
                var addr = c.SP + 48;
                c.RA = mem.ReadU32(addr);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(cpu: 31, addr: addr, value: c.RA);
                }
            }
            {
                var addr = c.SP + 44;
                c.S1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(cpu: 17, addr: addr, value: c.S1);
                }
            }
            {
                var addr = c.SP + 40;
                c.S0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(cpu: 16, addr: addr, value: c.S0);
                }
            }
            {
                var op = c.SP; c.SP += 56;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Addi(cpu: 29, rs: 29, imm: 56, value: c.SP, op: op);
                }
            }
        }
    }
}
