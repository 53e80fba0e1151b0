using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using static System.MathF;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /*
     * [0x80139AC0-0x80139B40] Size: 128
     * [i] static void func_80139AC0(CpuContext c, IMemory m)
     * [i] [c.pc]: 0x80139ac0
     */
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80139AC0(CpuContext c, IMemory m)
    {
        // Widens the zero-terminated byte string at A1 into the buffer at A0, using two bytes per
        // character and ending with two zero bytes. If either pointer is zero, nothing is written.
        PSMemory r = (PSMemory)m;
        ExecutionTrace.Enter(0x80139AC0);
        {
            // The 32-byte frame holds S0 at +16, S1 at +20 and RA at +24. The exit reads all three
            // back on every path, including the early ones for a zero pointer.
            uint beforeValue = c.SP;
            c.SP = c.SP - 32u;
            // Each Pgxp call mirrors the step above it into the tracker; keep the pair together
            // when changing either.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -32, c.SP, beforeValue);
        }
        // [i] sw $s1, 0x14($sp)
        r.WriteU32(c.SP + 20u, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20, c.S1);
        // [s] s1 = a1
        c.S1 = c.A1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(17, 5, c.S1);
        // [i] sw $ra, 0x18($sp)
        r.WriteU32(c.SP + 24u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 24, c.RA);
        // [i] beqz $a0, 0x80139B30
        if (c.A0 == 0u)
        {
            // [i] sw $s0, 0x10($sp)
            r.WriteU32(c.SP + 16u, c.S0);
            // S0 is saved on both paths because the shared exit restores it unconditionally.
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
        }
        else
        {
            // [i] sw $s0, 0x10($sp)
            r.WriteU32(c.SP + 16u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
            // [i] beqz $s1, 0x80139B18
            if (c.S1 != 0u)
            {
                // [i] lbu $v0, 0x0($s1)
                c.V0 = r.ReadU8(c.S1);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                // [i] beqz $v0, 0x80139B28
                if (c.V0 == 0u)
                {
                    // [s] s0 = a0
                    c.S0 = c.A0;
                    // An empty source writes only the two zero bytes below.
                    if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
                }
                else
                {
                    // [s] s0 = a0
                    c.S0 = c.A0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
                    // Each source byte is read once for the end test and again at the top of the
                    // pass for conversion, so the zero terminator is never converted.
                    do
                    {
                        // Interrupts are polled once per character, so a long string does not hold
                        // them off.
                        ExecutionTrace.Block(0x80139AF0);
                        // [r] Poll for interrupts
                        Interrupts.Poll(c, m);
                        // [i] lbu $a0, 0x0($s1)
                        c.A0 = r.ReadU8(c.S1);
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(4);
                        // [i] addiu $s1, $s1, 0x1
                        {
                            uint beforeValue = c.S1;
                            c.S1 = c.S1 + 1u;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, 1, c.S1, beforeValue);
                        }
                        // [i] jal 0x801399B0
                        c.RA = 0x80139AFCu;
                        // RA is overwritten for the call, which is why it was saved in the frame
                        // and is reloaded before returning.
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        // The result in V0 is written high byte first, then low byte, and bits
                        // above 15 are dropped; V0 = 0x1234 stores 0x12 then 0x34.
                        ConvertAsciiToShiftJis(c, m);
                        // [i] srl $v1, $v0, 8
                        {
                            uint beforeValue = c.V0;
                            c.V1 = c.V0 >> 8;
                            if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 2, 8, c.V1, beforeValue);
                        }
                        // [i] sb $v1, 0x0($s0)
                        r.WriteU8(c.S0, (byte)(c.V1));
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0, c.V1);
                        // [i] addiu $s0, $s0, 0x1
                        {
                            uint beforeValue = c.S0;
                            c.S0 = c.S0 + 1u;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 1, c.S0, beforeValue);
                        }
                        // [i] sb $v0, 0x0($s0)
                        r.WriteU8(c.S0, (byte)(c.V0));
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0, c.V0);
                        // [i] lbu $v0, 0x0($s1)
                        c.V0 = r.ReadU8(c.S1);
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                        // [i] beqz $v0, 0x80139B08
                        if (c.V0 == 0u)
                        {
                            break;
                        }
                        // [i] addiu $s0, $s0, 0x1
                        {
                            // Move to the next two-byte slot only when another character follows,
                            // so on exit S0 still points at the low byte just written.
                            uint beforeValue = c.S0;
                            c.S0 = c.S0 + 1u;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 1, c.S0, beforeValue);
                        }
                    } while (true);
                    // [i] addiu $s0, $s0, 0x1
                    {
                        // Step past that low byte so the terminator lands right after the last
                        // character; "AB" yields six bytes, two per character plus the two zeros.
                        uint beforeValue = c.S0;
                        c.S0 = c.S0 + 1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 1, c.S0, beforeValue);
                    }
                }
                // [i] sb $zero, 0x0($s0)
                r.WriteU8(c.S0, (byte)(0));
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0, 0);
                // [i] addiu $s0, $s0, 0x1
                {
                    uint beforeValue = c.S0;
                    c.S0 = c.S0 + 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 1, c.S0, beforeValue);
                }
                // [s] sb $zero, 0x0($s0)
                r.WriteU8(c.S0, (byte)(0));
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0, 0);
            }
        }
        // [i] lw $ra, 0x18($sp)
        c.RA = r.ReadU32(c.SP + 24u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 24, c.RA);
        // [i] lw $s1, 0x14($sp)
        c.S1 = r.ReadU32(c.SP + 20u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 20, c.S1);
        // [i] lw $s0, 0x10($sp)
        c.S0 = r.ReadU32(c.SP + 16u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 16, c.S0);
        // [i] jr $ra
        {
            uint beforeValue = c.SP;
            c.SP = c.SP + 32u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 32, c.SP, beforeValue);
        }
        return;
    }

    /*
     * [0x80139B40-0x80139BC0] Size: 128
     * [i] static void func_80139B40(CpuContext c, IMemory m)
     * [i] [c.pc]: 0x80139b40
     */
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80139B40(CpuContext c, IMemory m)
    {
        // Narrows the zero-terminated halfword string at A1 into the buffer at A0, using one byte
        // per character and ending with one zero byte. If either pointer is zero, nothing is
        // written.
        PSMemory r = (PSMemory)m;
        ExecutionTrace.Enter(0x80139B40);
        {
            uint beforeValue = c.SP;
            c.SP = c.SP - 32u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -32, c.SP, beforeValue);
        }
        // [i] sw $s1, 0x14($sp)
        r.WriteU32(c.SP + 20u, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20, c.S1);
        // [s] s1 = a0
        c.S1 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, c.S1);
        // [i] sw $s0, 0x10($sp)
        r.WriteU32(c.SP + 16u, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
        // [s] s0 = a1
        c.S0 = c.A1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 5, c.S0);
        // [i] beqz $a1, 0x80139BB0
        if (c.S0 == 0u)
        {
            // [i] sw $ra, 0x18($sp)
            r.WriteU32(c.SP + 24u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 24, c.RA);
        }
        else
        {
            // [i] sw $ra, 0x18($sp)
            r.WriteU32(c.SP + 24u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 24, c.RA);
            // [i] beqz $s1, 0x80139BA0
            if (c.S1 != 0u)
            {
                // [i] lhu $v0, 0x0($s0)
                c.V0 = r.ReadU16(c.S0);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.S0, c.V0);
                // [i] beqz $v0, 0x80139BA8
                if (c.V0 != 0u)
                {
                    // Each halfword is read twice, once to test for the terminator and once at the
                    // top of the pass to convert it, so the terminator is never converted. An
                    // empty source skips the loop and gets only the single zero.
                    do
                    {
                        ExecutionTrace.Block(0x80139B74);
                        // [r] Poll for interrupts
                        Interrupts.Poll(c, m);
                        // [i] lhu $a0, 0x0($s0)
                        c.A0 = r.ReadU16(c.S0);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(4, c.S0, c.A0);
                        // [i] addiu $s0, $s0, 0x2
                        {
                            uint beforeValue = c.S0;
                            c.S0 = c.S0 + 2u;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 2, c.S0, beforeValue);
                        }
                        // [i] jal 0x80139A30
                        c.RA = 0x80139B80u;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        // Only the low 8 bits of the result in V0 reach the output; V0 = 0x0141
                        // stores 0x41.
                        ConvertShiftJisToAscii(c, m);
                        // [i] sb $v0, 0x0($s1)
                        r.WriteU8(c.S1, (byte)(c.V0));
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1, c.V0);
                        // [i] lhu $v0, 0x0($s0)
                        c.V0 = r.ReadU16(c.S0);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.S0, c.V0);
                        // [i] beqz $v0, 0x80139BB8
                        if (c.V0 == 0u)
                        {
                            break;
                        }
                        // [i] addiu $s1, $s1, 0x1
                        {
                            uint beforeValue = c.S1;
                            c.S1 = c.S1 + 1u;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, 1, c.S1, beforeValue);
                        }
                    } while (true);
                    // [i] addiu $s1, $s1, 0x1
                    {
                        // Step past the last written byte so the zero lands after it; three
                        // halfword characters yield three bytes plus one zero.
                        uint beforeValue = c.S1;
                        c.S1 = c.S1 + 1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, 1, c.S1, beforeValue);
                    }
                }
                // [i] sb $zero, 0x0($s1)
                r.WriteU8(c.S1, (byte)(0));
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1, 0);
            }
        }
        // [i] lw $ra, 0x18($sp)
        c.RA = r.ReadU32(c.SP + 24u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 24, c.RA);
        // [i] lw $s1, 0x14($sp)
        c.S1 = r.ReadU32(c.SP + 20u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 20, c.S1);
        // [i] lw $s0, 0x10($sp)
        c.S0 = r.ReadU32(c.SP + 16u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 16, c.S0);
        // [i] jr $ra
        {
            uint beforeValue = c.SP;
            c.SP = c.SP + 32u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 32, c.SP, beforeValue);
        }
        return;
    }
}
