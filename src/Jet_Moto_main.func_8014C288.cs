/*
 * Five translated MIPS routines run against a CpuContext register file and PSMemory. The first
 * scales a three-word vector by a fixed-point scalar and adds it into the three words at a0+0x129c
 * through a0+0x12a4. Two predicates return 1 in V0 when the word at a0+0x82c is nonzero and the
 * word at a0+0xa48 is one of a few codes. Two wrappers rebase A0 before calling ProcessEntries or
 * func_8010782C. Arguments arrive in A0-A3 and results leave in V0; each routine moves SP on entry
 * and restores it on return. When Pgxp.CpuTracking is set, each register write and memory access
 * is repeated to PgxpCpu using MIPS register numbers (2=V0, 3=V1, 29=SP, 31=RA).
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Reads the scalar at a2 and the components at a1, a1+4 and a1+8, and multiplies each
    /// component by the scalar as signed 32-bit numbers. It keeps bits 14..45 of each 64-bit
    /// product and adds the result to a0+0x129c, a0+0x12a0 and a0+0x12a4 in turn. On return V0
    /// holds the new a0+0x12a4 value, and A3, T0, T1, T9, V1, LO and HI hold intermediates.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8014C288(CpuContext c, IMemory m)
    {
        ExecutionTrace.Enter(0x8014C288u);
        // Throws InvalidCastException if m is not a PSMemory; the same cast appears in every
        // routine here.
        var mem = (PSMemory)m;
        uint a0 = c.A0;
        uint a1 = c.A1;
        uint a2 = c.A2;
        c.V1 = mem.ReadU32(a1 + 0x0);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, a1 + 0x0, c.V1);
        c.V0 = mem.ReadU32(a2 + 0x0);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, a2 + 0x0, c.V0);
        uint old_sp = c.SP;
        // Reserves a 0x40-byte frame that serves only as scratch for the scaled values and sums,
        // and releases it before returning.
        c.SP = c.SP - 0x40;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -0x40, c.SP, old_sp);
        { uint _a=c.V1,_b=c.V0; long _r=(long)(int)_a * (long)(int)_b; c.LO=(uint)_r; c.HI=(uint)(_r>>32); if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, _a, _b, true); }
        // ORing LO>>14 with HI<<18 gives the signed 64-bit product shifted right by 14 and cut to
        // 32 bits, a multiply with 14 fraction bits. For example, 0x8000 (2.0) times 0x6000 (1.5)
        // is 0x30000000, and 0x30000000>>14 is 0xC000 (3.0). For -16384 times 16384, LO is
        // 0xF0000000 and HI is 0xFFFFFFFF, and the OR gives 0xFFFFC000, so the sign is carried in
        // through the HI bits.
        c.A3 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(7, c.A3, c.LO);
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
        uint old_a3 = c.A3;
        c.A3 = c.A3 >> 14;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(7, 7, 14, c.A3, old_a3);
        uint old_t9 = c.T9;
        c.T9 = c.T9 << 18;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, old_t9);
        uint __and_a = c.T9, __and_b = c.A3;
        c.A3 = __and_a | __and_b;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(7, 25, 7, c.A3, __and_a, __and_b);
        // Only SP+0x4 and SP+0x8 are read back, for the second and third sums. The first sum uses
        // A3 directly, and the slots at 0x0, 0x10, 0x18, 0x20, 0x28, 0x30 and 0x38 are only
        // written.
        mem.WriteU32(c.SP + 0x10, c.A3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(7, c.SP + 0x10, c.A3);
        mem.WriteU32(c.SP + 0x0, c.A3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(7, c.SP + 0x0, c.A3);
        uint addr = a1 + 0x4;
        c.V1 = mem.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
        uint addr_1 = a2 + 0x0;
        // The scalar is read again from a2+0 for each component rather than kept in a register.
        c.V0 = mem.ReadU32(addr_1);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_1, c.V0);
        { uint _a=c.V1,_b=c.V0; long _r=(long)(int)_a * (long)(int)_b; c.LO=(uint)_r; c.HI=(uint)(_r>>32); if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, _a, _b, true); }
        c.T0 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(8, c.T0, c.LO);
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
        uint old_t0 = c.T0;
        c.T0 = c.T0 >> 14;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(8, 8, 14, c.T0, old_t0);
        uint old_t9_1 = c.T9;
        c.T9 = c.T9 << 18;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, old_t9_1);
        uint __and_a_1 = c.T9, __and_b_1 = c.T0;
        c.T0 = __and_a_1 | __and_b_1;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(8, 25, 8, c.T0, __and_a_1, __and_b_1);
        c.V0 = c.T0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 8, c.V0);
        mem.WriteU32(c.SP + 0x18, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x18, c.V0);
        mem.WriteU32(c.SP + 0x4, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x4, c.V0);
        uint addr_2 = a1 + 0x8;
        c.V1 = mem.ReadU32(addr_2);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr_2, c.V1);
        uint addr_3 = a2 + 0x0;
        c.V0 = mem.ReadU32(addr_3);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_3, c.V0);
        { uint _a=c.V1,_b=c.V0; long _r=(long)(int)_a * (long)(int)_b; c.LO=(uint)_r; c.HI=(uint)(_r>>32); if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, _a, _b, true); }
        c.T1 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(9, c.T1, c.LO);
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
        uint old_t1 = c.T1;
        c.T1 = c.T1 >> 14;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(9, 9, 14, c.T1, old_t1);
        uint old_t9_2 = c.T9;
        c.T9 = c.T9 << 18;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, old_t9_2);
        uint __and_a_2 = c.T9, __and_b_2 = c.T1;
        c.T1 = __and_a_2 | __and_b_2;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(9, 25, 9, c.T1, __and_a_2, __and_b_2);
        c.V0 = c.T1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 9, c.V0);
        mem.WriteU32(c.SP + 0x20, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x20, c.V0);
        mem.WriteU32(c.SP + 0x8, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x8, c.V0);
        // Each accumulation is a uint add, so it wraps modulo 2^32 with no overflow check.
        uint addr_4 = a0 + 0x129c;
        c.V0 = mem.ReadU32(addr_4);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_4, c.V0);
        uint __and_a_3 = c.V0, __and_b_3 = c.A3;
        c.V0 = __and_a_3 + __and_b_3;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 7, c.V0, __and_a_3, __and_b_3);
        mem.WriteU32(c.SP + 0x28, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x28, c.V0);
        mem.WriteU32(a0 + 0x129c, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, a0 + 0x129c, c.V0);
        uint addr_5 = a0 + 0x12a0;
        c.V0 = mem.ReadU32(addr_5);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_5, c.V0);
        uint addr_6 = c.SP + 0x4;
        c.V1 = mem.ReadU32(addr_6);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr_6, c.V1);
        uint __and_a_4 = c.V0, __and_b_4 = c.V1;
        c.V0 = __and_a_4 + __and_b_4;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, __and_a_4, __and_b_4);
        mem.WriteU32(c.SP + 0x30, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x30, c.V0);
        mem.WriteU32(a0 + 0x12a0, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, a0 + 0x12a0, c.V0);
        uint addr_7 = a0 + 0x12a4;
        c.V0 = mem.ReadU32(addr_7);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_7, c.V0);
        uint addr_8 = c.SP + 0x8;
        c.V1 = mem.ReadU32(addr_8);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr_8, c.V1);
        uint __and_a_5 = c.V0, __and_b_5 = c.V1;
        c.V0 = __and_a_5 + __and_b_5;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, __and_a_5, __and_b_5);
        mem.WriteU32(c.SP + 0x38, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x38, c.V0);
        mem.WriteU32(a0 + 0x12a4, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, a0 + 0x12a4, c.V0);
        uint old_sp_1 = c.SP;
        // Releasing the frame returns SP to its value at entry.
        c.SP = c.SP + 0x40;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 0x40, c.SP, old_sp_1);
        return;
    }

    /// <summary>
    /// Returns 1 in V0 and V1 when the word at a0+0x82c is nonzero and the word at a0+0xa48 equals
    /// 5, 14 or 25, and returns 0 otherwise. On the lookup path the A0 register is overwritten with
    /// the a0+0xa48 word, so a caller cannot count on A0 surviving.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8014C364(CpuContext c, IMemory m)
    {
        ExecutionTrace.Enter(0x8014C364u);
        var mem = (PSMemory)m;
        uint a0 = c.A0;
        uint addr = a0 + 0x82c;
        c.V0 = mem.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
        // A zero flag gives 0 at once, and a0+0xa48 is never read.
        if (c.V0 == 0)
        {
            c.V1 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
        }
        else
        {
            c.V1 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
            uint addr_1 = a0 + 0xa48;
            c.A0 = mem.ReadU32(addr_1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr_1, c.A0);
            uint b = 0;
            c.V0 = 0x5;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x5, c.V0, b);
            // matched stays true on any hit, and only the branch that misses 25 clears it. The
            // V0=0 stores on the 25 branches are replaced by 1 whenever matched is true. For
            // example, code 14 fails the 5 test and hits 14, then V0 becomes 1 and V1 becomes 1.
            // Code 7 misses all three tests, so V0 stays 0.
            bool matched = true;
            if (c.A0 == c.V0)
            {
                uint b1 = 0;
                c.V0 = 0xe;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0xe, c.V0, b1);
            }
            else
            {
                uint b2 = 0;
                c.V0 = 0xe;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0xe, c.V0, b2);
                if (c.A0 == c.V0)
                {
                    uint b3 = 0;
                    c.V0 = 0x19;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x19, c.V0, b3);
                }
                else
                {
                    uint b4 = 0;
                    c.V0 = 0x19;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x19, c.V0, b4);
                    if (c.A0 != c.V0)
                    {
                        c.V0 = 0;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
                        matched = false;
                    }
                    else
                    {
                        c.V0 = 0;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
                    }
                }
            }
            if (matched)
            {
                uint b5 = 0;
                c.V0 = 0x1;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x1, c.V0, b5);
            }
            // V0 is already 0 or 1 at this point, and only a 1 raises V1 from its starting value
            // of 0.
            if (c.V0 != 0)
            {
                uint b6 = 0;
                c.V1 = 0x1;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 0x1, c.V1, b6);
            }
        }
        // Copies the result into V0, the return register, on both the zero-flag path and the
        // lookup path.
        c.V0 = c.V1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 3, c.V0);
        return;
    }

    /// <summary>
    /// Uses the same flag test at a0+0x82c as func_8014C364, but accepts only codes 2 and 26 (0x1a)
    /// at a0+0xa48. Returns 1 or 0 in V0 and V1, and overwrites A0 on the lookup path.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8014C3AC(CpuContext c, IMemory m)
    {
        ExecutionTrace.Enter(0x8014C3AC);
        var mem = (PSMemory)m;
        uint a0 = c.A0;
        uint addr = a0 + 0x82c;
        c.V0 = mem.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
        if (c.V0 == 0)
        {
            c.V1 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
        }
        else
        {
            c.V1 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
            uint addr_1 = a0 + 0xa48;
            c.A0 = mem.ReadU32(addr_1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr_1, c.A0);
            uint b = 0;
            c.V0 = 0x2;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x2, c.V0, b);
            // A code of 2 or 26 leaves matched true, so V0 becomes 1. Any other code, such as 5,
            // takes the mismatch branch and V0 stays 0.
            bool matched = true;
            if (c.A0 == c.V0)
            {
                uint b1 = 0;
                c.V0 = 0x1a;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x1a, c.V0, b1);
            }
            else
            {
                uint b2 = 0;
                c.V0 = 0x1a;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x1a, c.V0, b2);
                if (c.A0 != c.V0)
                {
                    c.V0 = 0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
                    matched = false;
                }
                else
                {
                    c.V0 = 0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
                }
            }
            if (matched)
            {
                uint b3 = 0;
                c.V0 = 0x1;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x1, c.V0, b3);
            }
            if (c.V0 != 0)
            {
                uint b4 = 0;
                c.V1 = 0x1;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 0x1, c.V1, b4);
            }
        }
        c.V0 = c.V1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 3, c.V0);
        return;
    }

    /// <summary>
    /// Calls ProcessEntries with a0+0x8 and a0+0x1384 as the first two arguments and the incoming
    /// A1 and A2 moved up to A2 and A3. The incoming A3 is stored at SP+0x10 of the new frame, the
    /// fifth-argument slot under the MIPS O32 convention.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8014C3EC(CpuContext c, IMemory m)
    {
        ExecutionTrace.Enter(0x8014C3EC);
        var mem = (PSMemory)m;
        uint old_sp = c.SP;
        c.SP = c.SP - 0x20;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -0x20, c.SP, old_sp);
        // A0-A2 are copied into V0, V1 and T0 first because they are overwritten below, before
        // their old values are used.
        c.V0 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);
        c.V1 = c.A1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(3, 5, c.V1);
        c.T0 = c.A2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(8, 6, c.T0);
        uint a0 = c.V0;
        c.A0 = c.V0 + 0x8;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 2, 0x8, c.A0, a0);
        uint a1 = c.V0;
        c.A1 = c.V0 + 0x1384;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 2, 0x1384, c.A1, a1);
        c.A2 = c.V1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 3, c.A2);
        // The old A3 has to be stored here, before A3 is reassigned from T0.
        mem.WriteU32(c.SP + 0x10, c.A3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(7, c.SP + 0x10, c.A3);
        // RA is saved because the call below overwrites it, and it is reloaded after the call
        // returns.
        mem.WriteU32(c.SP + 0x18, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x18, c.RA);
        c.A3 = c.T0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(7, 8, c.A3);
        // Sets RA to the address just past the call site, the same value a jal would leave.
        c.RA = 0x8014c418;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        ProcessEntries(c, m);
        uint addr = c.SP + 0x18;
        c.RA = mem.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA);
        uint old_sp_1 = c.SP;
        c.SP = c.SP + 0x20;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 0x20, c.SP, old_sp_1);
        return;
    }

    /// <summary>
    /// Calls func_8010782C with A0 advanced by 8 and A1-A3 passed through unchanged, saving RA at
    /// SP+0x10 of a 0x18-byte frame around the call. Whatever the callee leaves in V0 is returned
    /// as is.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8014C428(CpuContext c, IMemory m)
    {
        ExecutionTrace.Enter(0x8014C428);
        var mem = (PSMemory)m;
        uint old_sp = c.SP;
        c.SP = c.SP - 0x18;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -0x18, c.SP, old_sp);
        mem.WriteU32(c.SP + 0x10, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x10, c.RA);
        uint old_a0 = c.A0;
        c.A0 = c.A0 + 0x8;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 0x8, c.A0, old_a0);
        c.RA = 0x8014c438;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8010782C(c, m);
        uint addr = c.SP + 0x10;
        c.RA = mem.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA);
        uint old_sp_1 = c.SP;
        c.SP = c.SP + 0x18;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 0x18, c.SP, old_sp_1);
        return;
    }

}
