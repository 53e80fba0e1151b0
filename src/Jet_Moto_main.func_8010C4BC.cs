using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using PsMemory = RecompOne.Runtime.Memory.PSMemory;
using SysMath = System.Math;
using PsTrace = RecompOne.Runtime.Diagnostics.ExecutionTrace;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main {
    /// <summary>
    /// Steps the timer at +0xE, and once it passes the limit at +6 moves the byte index at +0xC by
    /// the signed step at +0xD. The step turns around at the bounds in +9 and +8, follow-up
    /// handlers fire, and the timer resets.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8010C4BC(CpuContext c, IMemory rdram) {
        var mem = (PsMemory)rdram;
        // The trace id is this routine's own address in decimal.
        PsTrace.Enter(2148582588u);
        // addiu        $sp, $sp, -0x18
        { uint __t = c.SP; c.SP = c.SP + (unchecked((uint)(0xFFFFFFE8))); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(0xFFE8)), c.SP, __t); }
        // sw           $s0, 0x10($sp)
        mem.WriteU32(c.SP + 16u, c.S0);
        // S0 and RA are saved because this routine makes calls that overwrite RA. Both are
        // restored before returning.
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
        // or           $s0, $a0, $zero
        c.S0 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
        // sw           $ra, 0x14($sp)
        mem.WriteU32(c.SP + 20u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20u, c.RA);
        // lhu          $v0, 0xe($s0)
        c.V0 = mem.ReadU16(c.S0 + 14u);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.S0 + 14u, c.V0);
        // lw           $v1, 0x778($gp)
        c.V1 = mem.ReadU32(c.GP + 1912u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.GP + 1912u, c.V1);
        // addu         $v0, $v0, $v1
        { uint __t = c.V0; c.V0 = c.V0 + c.V1; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, __t, c.V1); }
        // sh           $v0, 0xe($s0)
        mem.WriteU16(c.S0 + 14u, (ushort)c.V0);
        // The sum is cut to 16 bits and read back, so the compare sees the wrapped value. For
        // example, 65530 + 10 is stored as 4.
        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S0 + 14u, c.V0);
        // lhu          $v1, 0xe($s0)
        c.V1 = mem.ReadU16(c.S0 + 14u);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(3, c.S0 + 14u, c.V1);
        // lhu          $v0, 6($s0)
        c.V0 = mem.ReadU16(c.S0 + 6u);
        // Fires only when the timer is strictly above the limit. With limit 10 and step 4, the
        // timer runs 4, 8, 12, so the third call fires.
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.S0 + 6u, c.V0);
        // sltu         $v0, $v0, $v1
        { uint __t = c.V0; c.V0 = (uint)(c.V0 < c.V1 ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 2, 3, c.V0, __t, c.V1); }
        // beqz         $v0, 0x8010c5b4
        if (c.V0 != 0) {
            // lbu          $v0, 0xc($s0)
            c.V0 = mem.ReadU8(c.S0 + 12u);
            // When the index is still 0 before stepping, the handler gets A1 = 1. A0 here still
            // holds the object pointer from entry.
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            // bnez         $v0, 0x8010c57c
            if (c.V0 == 0) {
                // ori          $a1, $zero, 1
                c.A1 = 0u | 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 1, c.A1, 0u);
                // jal          0x8010c7e4
                c.RA = 2148582672u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8010C7E4(c, mem);
            }
            // lbu          $v0, 0xc($s0)
            c.V0 = mem.ReadU8(c.S0 + 12u);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            // lbu          $v1, 0xd($s0)
            c.V1 = mem.ReadU8(c.S0 + 13u);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
            // nop

            // addu         $v0, $v0, $v1
            { uint __t = c.V0; c.V0 = c.V0 + c.V1; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, __t, c.V1); }
            // sb           $v0, 0xc($s0)
            mem.WriteU8(c.S0 + 12u, (byte)(c.V0));
            // The add wraps at 8 bits, so a step of 0xFF acts as -1. For example, 3 + 255 = 258 is
            // stored as 2.
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 12u, c.V0);
            // lbu          $v0, 0xc($s0)
            c.V0 = mem.ReadU8(c.S0 + 12u);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            // nop

            // bnez         $v0, 0x8010c5bc
            if (c.V0 != 0) {
                // addu         $a0, $s0, $zero
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            } else {
                // addu         $a0, $s0, $zero
                c.A0 = c.S0;
                // A0 is set again from S0 because the earlier call may have changed it. Landing on
                // 0 passes A1 = 0.
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                // or           $a1, $zero, $zero
                c.A1 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                // jal          0x8010c7e4
                c.RA = 2148582716u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8010C7E4(c, mem);
            }
            // lbu          $v1, 0xc($s0)
            c.V1 = mem.ReadU8(c.S0 + 12u);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
            // lbu          $v0, 9($s0)
            c.V0 = mem.ReadU8(c.S0 + 9u);
            // The bound at +9 is tested first. If +8 and +9 are equal, the step becomes 0xFF and
            // the +8 test never runs.
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            // nop

            // beq          $v1, $v0, 0x8010c5e0
            if (c.V1 == c.V0) {
                // ori          $v0, $zero, 0xff
                c.V0 = 0u | 255u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 255, c.V0, 0u);
                // sb           $v0, 0xd($s0)
                mem.WriteU8(c.S0 + 13u, (byte)(c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 13u, c.V0);
            } else {
                // ori          $v0, $zero, 0xff
                c.V0 = 0u | 255u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 255, c.V0, 0u);
                // lbu          $v1, 0xc($s0)
                c.V1 = mem.ReadU8(c.S0 + 12u);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
                // lbu          $v0, 8($s0)
                c.V0 = mem.ReadU8(c.S0 + 8u);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                // nop

                // bne          $v1, $v0, 0x8010c5f8
                if (c.V1 != c.V0) {
                    // ori          $v0, $zero, 1
                    c.V0 = 0u | 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, 0u);
                } else {
                    // ori          $v0, $zero, 1
                    c.V0 = 0u | 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, 0u);
                    // sb           $v0, 0xd($s0)
                    mem.WriteU8(c.S0 + 13u, (byte)(c.V0));
                    // Reaching the bound at +8 sets the step to +1. An index at neither bound
                    // keeps its step.
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 13u, c.V0);
                }
            }
            // lw           $v0, 0x1c($s0)
            c.V0 = mem.ReadU32(c.S0 + 28u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 28u, c.V0);
            // nop

            // beqz         $v0, 0x8010c674
            if (c.V0 != 0) {
                // lbu          $v1, 0xc($s0)
                c.V1 = mem.ReadU8(c.S0 + 12u);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
                // lbu          $v0, 5($s0)
                c.V0 = mem.ReadU8(c.S0 + 5u);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                // nop

                // bne          $v1, $v0, 0x8010c674
                if (c.V1 == c.V0) {
                    // lbu          $a1, 0x13($s0)
                    c.A1 = mem.ReadU8(c.S0 + 19u);
                    // The second handler runs only when the word at +0x1C is nonzero and the new
                    // index equals the byte at +5. That word goes in A0 and the byte at +0x13 goes
                    // in A1.
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(5);
                    // jal          0x8010c980
                    c.RA = 2148582812u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    // lw           $a0, 0x1c($s0)
                    c.A0 = mem.ReadU32(c.S0 + 28u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S0 + 28u, c.A0);
                    func_8010C980(c, mem);
                }
            }
            // sh           $zero, 0xe($s0)
            mem.WriteU16(c.S0 + 14u, (ushort)0);
            // The timer resets only after firing. Otherwise it keeps adding the step on each call.
            if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.S0 + 14u, 0);
        }
        // lw           $ra, 0x14($sp)
        c.RA = mem.ReadU32(c.SP + 20u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 20u, c.RA);
        // lw           $s0, 0x10($sp)
        c.S0 = mem.ReadU32(c.SP + 16u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 16u, c.S0);
        // nop

        // addiu        $sp, $sp, 0x18
        c.SP = c.SP + 24u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, c.SP - 24u);
    }

    /// <summary>
    /// Same timer as func_8010C4BC, but when it fires the new index is taken from func_8010413C's
    /// result modulo (byte +0xB - 1) instead of stepping.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8010C5B4(CpuContext c, IMemory rdram) {
        var mem = (PsMemory)rdram;
        PsTrace.Enter(2148582836u);
        // addiu        $sp, $sp, -0x18
        { uint __t = c.SP; c.SP = c.SP + (unchecked((uint)(0xFFFFFFE8))); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(0xFFE8)), c.SP, __t); }
        // sw           $s0, 0x10($sp)
        mem.WriteU32(c.SP + 16u, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
        // or           $s0, $a0, $zero
        c.S0 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
        // sw           $ra, 0x14($sp)
        mem.WriteU32(c.SP + 20u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20u, c.RA);
        // lhu          $v0, 0xe($s0)
        c.V0 = mem.ReadU16(c.S0 + 14u);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.S0 + 14u, c.V0);
        // lw           $v1, 0x778($gp)
        c.V1 = mem.ReadU32(c.GP + 1912u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.GP + 1912u, c.V1);
        // addu         $v0, $v0, $v1
        { uint __t = c.V0; c.V0 = c.V0 + c.V1; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, __t, c.V1); }
        // sh           $v0, 0xe($s0)
        mem.WriteU16(c.S0 + 14u, (ushort)c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S0 + 14u, c.V0);
        // lhu          $v1, 0xe($s0)
        c.V1 = mem.ReadU16(c.S0 + 14u);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(3, c.S0 + 14u, c.V1);
        // lhu          $v0, 6($s0)
        c.V0 = mem.ReadU16(c.S0 + 6u);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.S0 + 6u, c.V0);
        // sltu         $v0, $v0, $v1
        { uint __t = c.V0; c.V0 = (uint)(c.V0 < c.V1 ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 2, 3, c.V0, __t, c.V1); }
        // beqz         $v0, 0x8010c96c
        if (c.V0 != 0) {
            // jal          0x8010413c
            c.RA = 2148582904u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // The V0 left by this call is the dividend below.
            func_8010413C(c, mem);
            // lbu          $v1, 0xb($s0)
            c.V1 = mem.ReadU8(c.S0 + 11u);
            // The divisor is byte +0xB minus 1. For example, with +0xB = 6 and V0 = 17, 17 mod 5
            // gives index 2. In C#, int.MinValue / -1 throws, so the divide handles that case
            // apart and sets LO = 0x80000000 and HI = 0.
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
            // nop

            // addiu        $v1, $v1, -1
            { uint __t = c.V1; c.V1 = c.V1 + (unchecked((uint)(0xFFFFFFFF))); if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)(0xFFFF)), c.V1, __t); }
            // nop

            // div          $v0, $v1
            { uint dividend=c.V0, divisor=c.V1; if (divisor != 0) { if (dividend == 0x80000000u && divisor == 0xFFFFFFFFu) { c.LO = 0x80000000u; c.HI = 0; } else { c.LO = (uint)((int)dividend / (int)divisor); c.HI = (uint)((int)dividend % (int)divisor); } } if (Pgxp.CpuTracking) PgxpCpu.Div(2, 3, c.HI, c.LO, dividend, divisor, true); }
            // nop

            // break        0x1c00
            if (c.V1 == 0) Bios.Break(c, rdram);
            // nop

            // addiu        $at, $zero, -1
            c.At = 0u + (unchecked((uint)(0xFFFFFFFF)));
            // A divisor of 0 (+0xB == 1) leaves HI and LO as they were and then breaks. If +0xB ==
            // 0 the divisor becomes -1, and only V0 = 0x80000000 breaks.
            if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
            // bne          $v1, $at, 0x8010c650
            if (c.V1 != c.At) {
                // lui          $at, 0x8000
                c.At = 0u + 2147483648u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            } else {
                // lui          $at, 0x8000
                c.At = 0u + 2147483648u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                // nop

                // bne          $v0, $at, 0x8010c650
                if (c.V0 == c.At) {
                    // break        0x1c00
                    Bios.Break(c, rdram);
                }
            }
            // mfhi         $v1
            c.V1 = c.HI;
            // The remainder is signed, so a negative V0 gives a negative remainder. Only its low
            // byte is kept: -3 mod 5 = -3 is stored as 253.
            if (Pgxp.CpuTracking) PgxpCpu.Mfhi(3, c.V1, c.HI);
            // nop

            // sb           $v1, 0xc($s0)
            mem.WriteU8(c.S0 + 12u, (byte)(c.V1));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 12u, c.V1);
            // lbu          $v0, 0xc($s0)
            c.V0 = mem.ReadU8(c.S0 + 12u);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            // nop

            // bnez         $v0, 0x8010c66c
            if (c.V0 != 0) {
                // addu         $a0, $s0, $zero
                c.A0 = c.S0;
                // A1 is 1 when the new index is nonzero and 0 when it is zero, matching the two
                // calls in func_8010C4BC.
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                // ori          $a1, $zero, 1
                c.A1 = 0u | 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 1, c.A1, 0u);
            } else {
                // addu         $a0, $s0, $zero
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                // or           $a1, $zero, $zero
                c.A1 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            }
            // jal          0x8010c7e4
            c.RA = 2148583004u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8010C7E4(c, mem);
            // lw           $v0, 0x1c($s0)
            c.V0 = mem.ReadU32(c.S0 + 28u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 28u, c.V0);
            // nop

            // beqz         $v0, 0x8010c6bc
            if (c.V0 != 0) {
                // lbu          $v1, 0xc($s0)
                c.V1 = mem.ReadU8(c.S0 + 12u);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
                // lbu          $v0, 5($s0)
                c.V0 = mem.ReadU8(c.S0 + 5u);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                // nop

                // bne          $v1, $v0, 0x8010c6bc
                if (c.V1 == c.V0) {
                    // lbu          $a1, 0x13($s0)
                    c.A1 = mem.ReadU8(c.S0 + 19u);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(5);
                    // jal          0x8010c980
                    c.RA = 2148583056u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    // lw           $a0, 0x1c($s0)
                    c.A0 = mem.ReadU32(c.S0 + 28u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S0 + 28u, c.A0);
                    // Runs under the same rule as in func_8010C4BC: only when +0x1C is nonzero and
                    // the index equals +5.
                    func_8010C980(c, mem);
                }
            }
            // sh           $zero, 0xe($s0)
            mem.WriteU16(c.S0 + 14u, (ushort)0);
            // The timer resets only on the firing path.
            if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.S0 + 14u, 0);
        }
        // lw           $ra, 0x14($sp)
        c.RA = mem.ReadU32(c.SP + 20u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 20u, c.RA);
        // lw           $s0, 0x10($sp)
        c.S0 = mem.ReadU32(c.SP + 16u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 16u, c.S0);
        // nop

        // addiu        $sp, $sp, 0x18
        c.SP = c.SP + 24u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, c.SP - 24u);
    }
}
