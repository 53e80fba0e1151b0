/*
 * Fills a 20-row table of 24-byte rows at base+28332 from 20 records spaced 892 bytes apart
 * starting at base+10492. Here base is the pointer passed in A0, and it is kept in S0 for the
 * whole call. A first scan sets a flag when any word in a counted array is nonzero, and that flag
 * picks how the scale at SP+24 is formed. The second loop writes each row's index, a value (copied
 * from record+128 or scaled from it) and a -1/0/1 code from record+244, while keeping a running
 * maximum at SP+16 and minimum at SP+20. The spread between these two bounds is clamped to zero
 * when negative, or otherwise raised by up to 64 using func_8010413C's result, and is then added
 * to each row whose record has +164 zero and +132 positive.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Takes the base pointer in A0 and follows the MIPS register convention through CpuContext. S0
    /// and RA are saved in a 72-byte stack frame and restored before returning. Every step is
    /// mirrored to PgxpCpu when Pgxp.CpuTracking is on.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void BuildLookupTables(CpuContext c, IMemory m)
    {
        // The IMemory argument must be a PSMemory; any other implementation makes this cast throw
        // InvalidCastException.
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x80128144);
        uint tSp = c.SP;
        // Frame slots used below: +16 running maximum, +20 running minimum, +24 scale,
        // +32/+40/+48/+60 scratch, +56 offset added in the last loop, +64 saved S0, +68 saved RA.
        c.SP = c.SP - 72u;
        // Register numbers passed to PgxpCpu are MIPS indices: 29 is SP, 16 is S0, 2 and 3 are V0
        // and V1, 4 to 7 are A0 to A3, 31 is RA.
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-72)), c.SP, tSp);
        mem.WriteU32(c.SP + 64, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 64, c.S0);
        c.S0 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
        // LUI 0x7FFF followed by ORI 0xFFFF builds 0x7FFFFFFF (int.MaxValue), the starting minimum
        // stored at SP+20 below.
        c.V0 = 2147418112u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        uint t0 = c.V0;
        c.V0 = c.V0 | 65535u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, 65535, c.V0, t0);
        c.A0 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
        c.A2 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
        uint t1;
        t1 = 0u;
        // V1 becomes a walking pointer at S0+63604; with the +1440 used in the loop, it reads
        // words at S0+65044, S0+65048 and so on.
        c.V1 = 63604u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 63604, c.V1, t1);
        uint t2, t3;
        t2 = c.S0;
        t3 = c.V1;
        c.V1 = t2 + t3;
        if (Pgxp.CpuTracking) PgxpCpu.Add(3, 16, 3, c.V1, t2, t3);
        // SP+16 is zeroed here and then overwritten with 0x80000000 (int.MinValue), the starting
        // maximum, so any larger signed value compared later replaces it.
        mem.WriteU32(c.SP + 16, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 16, 0u);
        mem.WriteU32(c.SP + 20, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 20, c.V0);
        c.V0 = 2147483648u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        mem.WriteU32(c.SP + 68, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 68, c.RA);
        mem.WriteU32(c.SP + 16, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16, c.V0);
        // Scans i = A2 upward while i is below the signed count, stopping at the first nonzero
        // word. A0 ends as 1 if one was found and 0 otherwise. A count of zero or less skips the
        // scan and leaves A0 at 0.
        while (true)
        {
            // Each loop head records its block address for tracing and polls interrupts, so
            // pending interrupts can run during the loop.
            ExecutionTrace.Block(0x8012817C);
            Interrupts.Poll(c, m);
            uint t4, t6, t8, t9, t10, t11, t13, t14;
            c.At = 65536u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            t4 = c.S0;
            t6 = c.At;
            c.At = t4 + t6;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 16, 1, c.At, t4, t6);
            t8 = c.At - 412u;
            // S0+0x10000-412 is S0+65124. The count is re-read from memory on every pass rather
            // than cached.
            c.V0 = mem.ReadU32(t8);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t8, c.V0);
            t9 = c.A2;
            t10 = c.V0;
            c.V0 = (int)t9 < (int)t10 ? 1u : 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 6, 2, c.V0, t9, t10);
            if (c.V0 == 0) break;
            // Word i of the array at S0+65044; V1 moves by 4 per element.
            t11 = c.V1 + 1440u;
            c.V0 = mem.ReadU32(t11);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t11, c.V0);
            if (c.V0 != 0)
            {
                uint t12 = c.V1;
                c.V1 = c.V1 + 4u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 4, c.V1, t12);
                uint t15;
                t15 = 0u;
                c.A0 = 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 1, c.A0, t15);
                break;
            }
            t13 = c.V1;
            c.V1 = c.V1 + 4u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 4, c.V1, t13);
            t14 = c.A2;
            c.A2 = c.A2 + 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, 1, c.A2, t14);
        }
        uint t16, t18, t20, t21, t23, t24, t26, t27, t29, t31, t32, t34, t35, t38;
        // Scale inputs: with the flag set, V1 is the word at S0+82656 and V0 is 2*count-2. Without
        // the flag, V1 is the count and V0 is that word. Example with count 3 and word 5: 5*4 = 20
        // with the flag, 3*5 = 15 without.
        if (c.A0 != 0)
        {
            c.At = 65536u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            t16 = c.S0;
            t18 = c.At;
            c.At = t16 + t18;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 16, 1, c.At, t16, t18);
            t20 = c.At - 412u;
            c.V0 = mem.ReadU32(t20);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t20, c.V0);
            c.At = 65536u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            t21 = c.S0;
            t23 = c.At;
            c.At = t21 + t23;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 16, 1, c.At, t21, t23);
            // 0x10000+17120 addresses S0+82656.
            t24 = c.At + 17120u;
            c.V1 = mem.ReadU32(t24);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, t24, c.V1);
            t26 = c.V0;
            c.V0 = c.V0 << 1;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 1, c.V0, t26);
            t27 = c.V0;
            c.V0 = c.V0 - 2u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)(-2)), c.V0, t27);
        }
        else
        {
            c.At = 65536u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            t29 = c.S0;
            t31 = c.At;
            c.At = t29 + t31;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 16, 1, c.At, t29, t31);
            t32 = c.At - 412u;
            c.V1 = mem.ReadU32(t32);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, t32, c.V1);
            c.At = 65536u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            t34 = c.S0;
            t35 = c.At;
            c.At = t34 + t35;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 16, 1, c.At, t34, t35);
            t38 = c.At + 17120u;
            c.V0 = mem.ReadU32(t38);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t38, c.V0);
        }
        uint t40 = c.V1;
        var t42 = c.V0;
        // Signed 32x32 multiply as MIPS MULT does, keeping only LO. The shift left by 6 multiplies
        // by 64, so the examples above store 1280 or 960 at SP+24. Bits past 32 are dropped.
        var t41SignedProd = (long)(int)t40 * (long)(int)t42;
        c.LO = (uint)t41SignedProd;
        c.HI = (uint)(t41SignedProd >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, t40, t42, true);
        c.T4 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(12, c.T4, c.LO);
        uint t43;
        t43 = c.T4;
        c.V0 = c.T4 << 6;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 12, 6, c.V0, t43);
        mem.WriteU32(c.SP + 24, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 24, c.V0);
        // A2 is the row index, A1 and T0 start at S0 and step by 24 and 892, A3 is the record
        // offset from S0, and T3 holds the constant 1 that may be written as a flag.
        c.A2 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
        uint t45;
        t45 = 0u;
        c.T3 = 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(11, 0, 1, c.T3, t45);
        c.A1 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
        c.T0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(8, 16, c.T0);
        c.A3 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
        while (true)
        {
            ExecutionTrace.Block(0x80128220);
            Interrupts.Poll(c, m);
            uint t46, t51, t53, t56, t59;
            t46 = c.A2;
            // Runs exactly 20 times, a fixed count unlike the first loop.
            c.V0 = (int)c.A2 < 20 ? 1u : 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 6, 20, c.V0, t46);
            if (c.V0 == 0) { uint t48 = c.A3; uint t50 = c.S0; c.V0 = t48 + t50; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 7, 16, c.V0, t48, t50); break; }
            t51 = c.A3;
            t53 = c.S0;
            c.V0 = t51 + t53;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 7, 16, c.V0, t51, t53);
            t56 = c.V0;
            // V0 = S0 + 10492 + 892*i, the base of record i. Its fields at +128, +132, +164 and
            // +244 decide this row.
            c.V0 = c.V0 + 10492u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 10492, c.V0, t56);
            // Row i lives at S0+28332+24*i: +0 and +12 get the index, +4 the value, +8 the flag
            // code.
            mem.WriteU32(c.A1 + 28332, c.A2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(6, c.A1 + 28332, c.A2);
            mem.WriteU32(c.A1 + 28344, c.A2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(6, c.A1 + 28344, c.A2);
            t59 = c.V0 + 164u;
            c.V0 = mem.ReadU32(t59);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t59, c.V0);
            // If record+164 is zero, the value is derived from +132 and +128; if it is nonzero,
            // +128 is copied directly.
            if (c.V0 == 0)
            {
                uint t60 = c.A3;
                uint t62 = c.S0;
                c.V0 = t60 + t62;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 7, 16, c.V0, t60, t62);
                uint t81 = c.V0;
                c.V0 = c.V0 + 10492u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 10492, c.V0, t81);
                uint t83 = c.V0 + 132u;
                c.V0 = mem.ReadU32(t83);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t83, c.V0);
                // A non-positive +132 gives the fixed value 0xE1000 (921600) and leaves both
                // running bounds untouched.
                if ((int)c.V0 <= 0)
                {
                    uint t86 = c.A3;
                    uint t87 = c.S0;
                    c.V0 = t86 + t87;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 7, 16, c.V0, t86, t87);
                    c.V0 = 917504u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                    uint t137 = c.V0;
                    c.V0 = c.V0 | 4096u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, 4096, c.V0, t137);
                    mem.WriteU32(c.A1 + 28336, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A1 + 28336, c.V0);
                }
                else
                {
                    uint t90 = c.A3;
                    uint t91 = c.S0;
                    c.V0 = t90 + t91;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 7, 16, c.V0, t90, t91);
                    uint t95 = c.V0;
                    c.V0 = c.V0 + 10492u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 10492, c.V0, t95);
                    // The value is about record+128 * (SP+24 / 64) / record+132, computed in fixed
                    // point. First 2^24/r132, then the scale times that shifted right 24, then
                    // +128 times that shifted right 6.
                    uint t98 = c.V0 + 128u;
                    c.A0 = mem.ReadU32(t98);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, t98, c.A0);
                    uint t99 = c.A3;
                    uint t101 = c.S0;
                    c.V0 = t99 + t101;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 7, 16, c.V0, t99, t101);
                    uint t104 = c.V0;
                    c.V0 = c.V0 + 10492u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 10492, c.V0, t104);
                    mem.WriteU32(c.SP + 32, c.A0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 32, c.A0);
                    uint t107 = c.V0 + 132u;
                    c.V0 = mem.ReadU32(t107);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t107, c.V0);
                    uint t108 = c.SP + 24;
                    c.V1 = mem.ReadU32(t108);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, t108, c.V1);
                    uint t110 = c.V0;
                    c.V0 = c.V0 << 6;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 6, c.V0, t110);
                    mem.WriteU32(c.SP + 40, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 40, c.V0);
                    uint t113 = c.SP + 40;
                    c.V0 = mem.ReadU32(t113);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t113, c.V0);
                    // 0x40000000 / (r132*64) equals 2^24 / r132 in integer division. The guards
                    // skip a zero divisor and the int.MinValue / -1 case, which would otherwise
                    // throw in C#.
                    c.T9 = 1073741824u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(25, c.T9);
                    uint t114 = c.T9;
                    uint t117 = c.V0;
                    if (t117 != 0)
                    {
                        if (t114 == 0x80000000u && t117 == 0xFFFFFFFFu) { c.LO = 0x80000000u; c.HI = 0u; }
                        else { c.LO = (uint)((int)t114 / (int)t117); c.HI = (uint)((int)t114 % (int)t117); }
                    }
                    if (Pgxp.CpuTracking) PgxpCpu.Div(25, 2, c.HI, c.LO, t114, t117, true);
                    c.T9 = c.LO;
                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(25, c.T9, c.LO);
                    // HI<<8 | LO>>24 is the signed 64-bit product shifted right by 24, truncated
                    // to 32 bits.
                    uint t116 = c.V1;
                    uint t118 = c.T9;
                    var t116s = (long)(int)t116 * (long)(int)t118;
                    c.LO = (uint)t116s;
                    c.HI = (uint)(t116s >> 32);
                    if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 25, c.HI, c.LO, t116, t118, true);
                    c.T1 = c.LO;
                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(9, c.T1, c.LO);
                    c.T9 = c.HI;
                    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                    uint t119;
                    t119 = c.T1;
                    c.T1 = c.T1 >> 24;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(9, 9, 24, c.T1, t119);
                    uint t121 = c.T9;
                    c.T9 = c.T9 << 8;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 8, c.T9, t121);
                    uint t122 = c.T9;
                    uint t125 = c.T1;
                    c.T1 = t122 | t125;
                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(9, 25, 9, c.T1, t122, t125);
                    c.V0 = c.T1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 9, c.V0);
                    c.V1 = c.T2;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(3, 10, c.V1);
                    mem.WriteU32(c.SP + 48, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 48, c.V0);
                    uint t126;
                    // Same pattern with a shift of 6: HI<<26 | LO>>6. Worked example with r132 =
                    // 4, SP+24 = 960, r128 = 8: 2^30/256 = 4194304, 960*4194304>>24 = 240, and
                    // 8*240>>6 = 30, matching 8*15/4.
                    t126 = c.A0;
                    uint t129 = c.T1;
                    var t126s = (long)(int)t126 * (long)(int)t129;
                    c.LO = (uint)t126s;
                    c.HI = (uint)(t126s >> 32);
                    if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 9, c.HI, c.LO, t126, t129, true);
                    c.V1 = c.LO;
                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
                    c.T9 = c.HI;
                    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                    uint t127;
                    t127 = c.V1;
                    c.V1 = c.V1 >> 6;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 3, 6, c.V1, t127);
                    uint t130;
                    t130 = c.T9;
                    c.T9 = c.T9 << 26;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 26, c.T9, t130);
                    uint t131 = c.T9;
                    uint t132 = c.V1;
                    c.V1 = t131 | t132;
                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 25, 3, c.V1, t131, t132);
                    mem.WriteU32(c.SP + 32, c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 32, c.V1);
                    mem.WriteU32(c.A1 + 28336, c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.A1 + 28336, c.V1);
                    uint t133 = c.A1 + 28336;
                    c.V0 = mem.ReadU32(t133);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t133, c.V0);
                    // Only this computed path can lower the running minimum at SP+20, using a
                    // signed strict less-than.
                    uint t134 = c.SP + 20;
                    c.A0 = mem.ReadU32(t134);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, t134, c.A0);
                    uint t135 = c.V0;
                    uint t136 = c.A0;
                    c.V0 = (int)t135 < (int)t136 ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 4, c.V0, t135, t136);
                    c.T2 = c.V1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(10, 3, c.T2);
                    if (c.V0 != 0)
                    {
                        uint t138 = c.A1 + 28336;
                        c.V0 = mem.ReadU32(t138);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t138, c.V0);
                        mem.WriteU32(c.SP + 20, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 20, c.V0);
                    }
                }
            }
            else
            {
                // When record+164 is nonzero, record+128 becomes the row value as is. Only this
                // path can raise the running maximum at SP+16.
                uint t64 = c.A3;
                uint t65 = c.S0;
                c.V0 = t64 + t65;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 7, 16, c.V0, t64, t65);
                uint t69 = c.V0;
                c.V0 = c.V0 + 10492u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 10492, c.V0, t69);
                uint t72 = c.V0 + 128u;
                c.V0 = mem.ReadU32(t72);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t72, c.V0);
                mem.WriteU32(c.SP + 32, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 32, c.V0);
                mem.WriteU32(c.A1 + 28336, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A1 + 28336, c.V0);
                uint t73 = c.SP + 16;
                c.V0 = mem.ReadU32(t73);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t73, c.V0);
                uint t75 = c.A1 + 28336;
                c.V1 = mem.ReadU32(t75);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, t75, c.V1);
                uint t76 = c.V0;
                uint t78 = c.V1;
                c.V0 = (int)t76 < (int)t78 ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, t76, t78);
                if (c.V0 != 0)
                {
                    uint t80 = c.A1 + 28336;
                    c.V0 = mem.ReadU32(t80);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t80, c.V0);
                    mem.WriteU32(c.SP + 16, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16, c.V0);
                }
            }
            // T0+10736 is record i + 244. Its code maps to the row flag: 1 or 7 give 1, 0 or 6
            // give 0, and any other value (negatives included) gives -1. flagSource records
            // whether zero, T3 or V0 is stored.
            uint t139 = c.T0 + 10736u;
            c.V1 = mem.ReadU32(t139);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, t139, c.V1);
            // 0: store zero, 1: store T3, 2: store V0
            int flagSource;
            if (c.V1 == c.T3)
            {
                uint t140 = c.V1;
                c.V0 = (int)c.V1 < 2 ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, 2, c.V0, t140);
                flagSource = 1;
            }
            else
            {
                uint t142 = c.V1;
                c.V0 = (int)c.V1 < 2 ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, 2, c.V0, t142);
                if (c.V0 != 0)
                {
                    // Here V1 is below 2 but not 1: zero selects 0, and a negative value selects
                    // the -1 left in V0.
                    flagSource = c.V1 == 0u ? 0 : 2;
                    c.V0 = 0xFFFFFFFFu;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                }
                else
                {
                    uint t144 = 0u;
                    c.V0 = 6u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 6, c.V0, t144);
                    // For values of 2 or more: 6 stores zero, 7 stores T3 (1), and the rest store
                    // -1.
                    if (c.V1 == c.V0)
                    {
                        uint t146 = 0u;
                        c.V0 = 7u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 7, c.V0, t146);
                        flagSource = 0;
                    }
                    else
                    {
                        uint t148 = 0u;
                        c.V0 = 7u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 7, c.V0, t148);
                        flagSource = c.V1 == c.V0 ? 1 : 2;
                        c.V0 = 0xFFFFFFFFu;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                    }
                }
            }
            // Writes the chosen code into row+8.
            if (flagSource == 0)
            {
                mem.WriteU32(c.A1 + 28340, 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A1 + 28340, 0u);
            }
            else if (flagSource == 1)
            {
                mem.WriteU32(c.A1 + 28340, c.T3);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(11, c.A1 + 28340, c.T3);
            }
            else
            {
                mem.WriteU32(c.A1 + 28340, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A1 + 28340, c.V0);
            }
            // Moves to the next row (24 bytes) and the next record (892 bytes). T0 and A3 advance
            // together, T0 as an absolute address and A3 as an offset from S0.
            uint t150 = c.A1;
            c.A1 = c.A1 + 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, 24, c.A1, t150);
            uint t157 = c.T0;
            c.T0 = c.T0 + 892u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 8, 892, c.T0, t157);
            uint t158 = c.A3;
            c.A3 = c.A3 + 892u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, 892, c.A3, t158);
            uint t159 = c.A2;
            c.A2 = c.A2 + 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, 1, c.A2, t159);
        }
        // The spread is the maximum minus the minimum in wrapping unsigned arithmetic. If no row
        // updated either bound, 0x80000000 - 0x7FFFFFFF wraps to 1.
        uint t160 = c.SP + 16;
        c.V0 = mem.ReadU32(t160);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t160, c.V0);
        uint t162 = c.SP + 20;
        c.V1 = mem.ReadU32(t162);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, t162, c.V1);
        uint t161;
        t161 = c.V0;
        uint t163 = c.V1;
        c.V0 = t161 - t163;
        if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, t161, t163);
        mem.WriteU32(c.SP + 48, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 48, c.V0);
        // A non-negative spread gets an extra amount from func_8010413C; a negative one is
        // replaced by zero at SP+56.
        if ((int)c.V0 >= 0)
        {
            mem.WriteU32(c.SP + 56, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 56, c.V0);
            // RA is loaded with the return address expected by the MIPS code before the direct
            // call.
            c.RA = 2148697064u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8010413C(c, m);
            uint t164 = c.V0;
            // The low 4 bits of the call's V0, times 64 and divided by 15, give 0..64. Example: V0
            // 0x2B gives 11, then 704, then 704/15 = 46.
            c.V0 = c.V0 & 15u;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 15, c.V0, t164);
            uint t165 = c.V0;
            c.V0 = c.V0 << 6;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 6, c.V0, t165);
            mem.WriteU32(c.SP + 60, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 60, c.V0);
            uint t166 = c.SP + 60;
            c.V1 = mem.ReadU32(t166);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, t166, c.V1);
            uint t167 = 0u;
            c.V0 = 15u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 15, c.V0, t167);
            uint t170 = c.V1;
            uint t173 = c.V0;
            if (t173 != 0)
            {
                if (t170 == 0x80000000u && t173 == 0xFFFFFFFFu) { c.LO = 0x80000000u; c.HI = 0u; }
                else { c.LO = (uint)((int)t170 / (int)t173); c.HI = (uint)((int)t170 % (int)t173); }
            }
            if (Pgxp.CpuTracking) PgxpCpu.Div(3, 2, c.HI, c.LO, t170, t173, true);
            // These checks mirror MIPS divide traps. With a constant divisor of 15, neither the
            // zero case nor the -1 case can occur.
            if (c.V0 == 0) Bios.Break(c, m);
            c.At = 0xFFFFFFFFu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
            if (c.V0 != c.At) { c.At = 0x80000000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At); }
            else
            {
                c.At = 0x80000000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                if (c.V1 == c.At) Bios.Break(c, m);
            }
            c.V1 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
            uint t168 = c.SP + 56;
            c.V0 = mem.ReadU32(t168);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t168, c.V0);
            uint t169;
            t169 = c.V0;
            uint t172 = c.V1;
            // SP+56 becomes spread plus extra, the offset used by the last loop; SP+48 and SP+60
            // keep the extra alone.
            c.V0 = t169 + t172;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, t169, t172);
            mem.WriteU32(c.SP + 48, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 48, c.V1);
            mem.WriteU32(c.SP + 60, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 60, c.V1);
            mem.WriteU32(c.SP + 56, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 56, c.V0);
            c.A2 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
        }
        else
        {
            // The negative spread is stored first and then overwritten with zero, so the last loop
            // adds nothing.
            mem.WriteU32(c.SP + 56, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 56, c.V0);
            mem.WriteU32(c.SP + 56, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 56, 0u);
            c.A2 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
        }
        // A third pass over the same 20 rows: A0 walks the rows by 24, A1 walks the record offsets
        // by 892, and A2 is written into row+0 again.
        c.A1 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        while (true)
        {
            ExecutionTrace.Block(0x8012844C);
            Interrupts.Poll(c, m);
            uint t174, t179, t181, t183, t192, t213, t216, t218;
            t174 = c.A2;
            c.V0 = (int)c.A2 < 20 ? 1u : 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 6, 20, c.V0, t174);
            if (c.V0 == 0) { uint t176 = c.A1; uint t178 = c.S0; c.V0 = t176 + t178; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 5, 16, c.V0, t176, t178); break; }
            t179 = c.A1;
            t181 = c.S0;
            c.V0 = t179 + t181;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 5, 16, c.V0, t179, t181);
            t183 = c.V0;
            c.V0 = c.V0 + 10492u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 10492, c.V0, t183);
            mem.WriteU32(c.A0 + 28332, c.A2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(6, c.A0 + 28332, c.A2);
            t192 = c.V0 + 164u;
            c.V0 = mem.ReadU32(t192);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t192, c.V0);
            // V1 becomes 1 only when record+164 is zero and record+132 is positive. This is the
            // same test that chose the scaled path in the second loop.
            if (c.V0 != 0)
            {
                c.V1 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
            }
            else
            {
                c.V1 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
                uint t193 = c.A1;
                uint t196 = c.S0;
                c.V0 = t193 + t196;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 5, 16, c.V0, t193, t196);
                uint t197 = c.V0;
                c.V0 = c.V0 + 10492u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 10492, c.V0, t197);
                uint t200 = c.V0 + 132u;
                c.V0 = mem.ReadU32(t200);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t200, c.V0);
                uint t203 = 0u;
                uint t204 = c.V0;
                c.V1 = (int)t203 < (int)t204 ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slt(3, 0, 2, c.V1, t203, t204);
            }
            // Those rows get the SP+56 offset added to their value at row+4 with wrapping
            // addition. Rows copied from +128 or set to 0xE1000 keep their value.
            if (c.V1 != 0) { uint t205 = c.SP + 56; c.V1 = mem.ReadU32(t205); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, t205, c.V1); uint t208 = c.A0 + 28336; c.V0 = mem.ReadU32(t208); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t208, c.V0); uint t209 = c.V0; uint t210 = c.V1; c.V0 = t209 + t210; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, t209, t210); mem.WriteU32(c.A0 + 28336, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0 + 28336, c.V0); }
            t213 = c.A1;
            c.A1 = c.A1 + 892u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, 892, c.A1, t213);
            t216 = c.A0;
            c.A0 = c.A0 + 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 24, c.A0, t216);
            t218 = c.A2;
            c.A2 = c.A2 + 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, 1, c.A2, t218);
        }
        // Restores RA and S0 from the frame and releases the 72 bytes, undoing the prologue in
        // reverse.
        uint t219 = c.SP + 68;
        c.RA = mem.ReadU32(t219);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, t219, c.RA);
        uint t222 = c.SP + 64;
        c.S0 = mem.ReadU32(t222);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, t222, c.S0);
        uint t223 = c.SP;
        c.SP = c.SP + 72u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 72, c.SP, t223);
    }
}
