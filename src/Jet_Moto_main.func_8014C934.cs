/*
 * Runs five routines on a CpuContext register set and on PSMemory, and each one returns its result
 * in V0. One makes up to five passes checking a word behind A0 and returns 1 or 0. One saves
 * registers to a stack frame and calls func_80105DD4 for two records 5048 bytes apart. Two clear
 * and read the same global word at GP+1520, one does nothing, and one returns zero. When
 * Pgxp.CpuTracking is set, each register or memory write is repeated to PgxpCpu, and the loops
 * call Interrupts.Poll on every pass.
 */
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8014C934(CpuContext c, IMemory m)
    {
        // The cast to PSMemory throws InvalidCastException if m is an IMemory of another type.
        PSMemory mp = (PSMemory)m;
        ExecutionTrace.Enter(2148845876u);
        // A1 holds the result flag and stays 0 until a match is found. V1 counts passes, and A2
        // and A3 hold the two accepted values, 2 and 26.
        c.A1 = 0U;
        if (Pgxp.CpuTracking)
        {
            // With tracking on, the write is mirrored to PgxpCpu with the register numbers (5 for
            // A1, 0 for zero) and the new value, so precision data stays in step with the register
            // file.
            PgxpCpu.Move(5, 0, c.A1); // fd=5, fs=0
        }

        c.V1 = 0U;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(3, 0, c.V1); // fd=3, fs=0
        }

        var uVar1 = 0u;
        c.A2 = 2U;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(6, 0, 2, c.A2, uVar1); // fd=6, fs=0, imm=2
        }

        var uVar2 = 0u;
        c.A3 = 26U;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(7, 0, 26, c.A3, uVar2); // fd=7, fs=0, imm=26
        }

        while (true)
        {
            ExecutionTrace.Block(2148845892u);
            Interrupts.Poll(c, m);
            var uVar3 = c.V1;
            // V1 is compared with 5 as a signed value. For V1 = 0 to 4 the loop goes on; at V1 = 5
            // V0 becomes 0, and the loop ends with A1 still 0.
            c.V0 = ((int)c.V1 < 5) ? 1u : 0u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Slti(2, 3, 5, c.V0, uVar3); // fd=2, fs=3, imm=5
            }

            if (c.V0 == 0)
            {
                break;
            }

            // The word at A0+2300 is read again on every pass, since V1 takes no part in the
            // address. A0 changes only on the pass that finds a nonzero word.
            var uVar4 = c.A0 + 2300u;
            c.V0 = mp.ReadU32(uVar4);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, uVar4, c.V0); // fd=2, addr=uVar4
            }

            if (c.V0 != 0)
            {
                var uVar5 = c.A0 + 2424u;
                // A0 is overwritten by the word at the old A0+2424, so the base pointer is lost
                // from here on.
                c.A0 = mp.ReadU32(uVar5);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(4, uVar5, c.A0); // fd=4, addr=uVar5
                }

                // V0 ends as 1 when the loaded value is 2 or 26 and as 0 otherwise. For 26 the
                // inner branch writes 0, and the assignment after it sets V0 back to 1.
                if (c.A0 != c.A2 && c.A0 != c.A3)
                {
                    c.V0 = 0U;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(2, 0, c.V0); // fd=2, fs=0
                    }
                }
                else
                {
                    if (c.A0 != c.A2)
                    {
                        c.V0 = 0U;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Move(2, 0, c.V0); // fd=2, fs=0
                        }
                    }

                    var uVar6 = 0u;
                    c.V0 = 1U;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Ori(2, 0, 1, c.V0, uVar6); // fd=2, fs=0, imm=1
                    }
                }

                // The loop ends at the first nonzero word either way. A value other than 2 or 26
                // leaves A1 at 0, and a match sets A1 to 1.
                if (c.V0 == 0)
                {
                    break;
                }

                var uVar7 = 0u;
                c.A1 = 1U;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Ori(5, 0, 1, c.A1, uVar7); // fd=5, fs=0, imm=1
                }

                break;
            }

            var uVar8 = c.V1;
            c.V1 = c.V1 + 1u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(3, 3, 1, c.V1, uVar8); // fd=3, fs=3, imm=1
            }

        }

        // The flag in A1 is returned in V0.
        c.V0 = c.A1;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(2, 5, c.V0); // fd=2, fs=5
        }

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8014C99C(CpuContext c, IMemory m)
    {
        PSMemory mp = (PSMemory)m;
        ExecutionTrace.Enter(2148845980u);
        // Opens a 32-byte frame and saves S1, S0, S2 and RA at SP+20, +16, +24 and +28. The
        // epilogue reads the same offsets back so the caller gets its registers unchanged.
        var uVar8 = c.SP;
        // addiu      $sp, $sp, -0x20
        c.SP = c.SP - 32u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(29, 29, -32, c.SP, uVar8); // fd=29, fs=29, imm=-32
        }

        var uVar9 = c.SP + 20u;
        // sw         $s1, 0x14($sp)
        mp.WriteU32(uVar9, c.S1);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(17, uVar9, c.S1); // rt=17, addr=uVar9
        }

        // lui        $s1, 0x8019
        c.S1 = 2149122048;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(17, c.S1); // fd=17
        }

        var uVar10 = 0u;
        var uVar11 = c.S1;
        // addiu      $s1, $s1, -0x3A8C
        c.S1 = c.S1 - 14988u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(17, 17, -14988, c.S1, uVar11); // fd=17, fs=17, imm=-14988
        }

        var uVar12 = c.SP + 16u;
        // sw         $s0, 0x10($sp)
        mp.WriteU32(uVar12, c.S0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(16, uVar12, c.S0); // rt=16, addr=uVar12
        }

        // ori        $s0, $zero, 0x1
        c.S0 = 1U;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(16, 0, 1, c.S0, uVar10); // fd=16, fs=0, imm=1
        }

        var uVar13 = c.SP + 24u;
        // sw         $s2, 0x18($sp)
        mp.WriteU32(uVar13, c.S2);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(18, uVar13, c.S2); // rt=18, addr=uVar13
        }

        c.S2 = 4294967295u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(18, c.S2); // fd=18
        }

        var uVar14 = c.SP + 28u;
        // sw         $ra, 0x1C($sp)
        mp.WriteU32(uVar14, c.RA);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(31, uVar14, c.RA); // rt=31, addr=uVar14
        }

        while (true)
        {
            ExecutionTrace.Block(2148846016u);
            Interrupts.Poll(c, m);
            var uVar15 = c.S1;
            // addiu      $a0, $s1, 8
            c.A0 = c.S1 + 8u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(4, 17, 8, c.A0, uVar15); // fd=4, fs=17, imm=8
            }

            // RA is set to the return point before the call. The caller's own RA is safe in the
            // stack slot at SP+28.
            c.RA = 2148846024u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA); // fd=31
            }
            func_80105DD4(c, m); // 0x80105DD4

            var uVar16 = c.S0;
            // addiu      $s0, $s0, -0x1
            c.S0 = c.S0 - 1u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(16, 16, -1, c.S0, uVar16); // fd=16, fs=16, imm=-1
            }

            // S0 goes 1, then 0, then 4294967295, so func_80105DD4 runs exactly twice before the
            // break.
            if (c.S0 == c.S2)
            {
                break;
            }

            // addiu      $s1, $s1, 0x13B8
            var uVar17 = c.S1;
            c.S1 = c.S1 + 5048u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(17, 17, 5048, c.S1, uVar17); // fd=17, fs=17, imm=5048
            }

        }

        var uVar18 = c.S1;
        // addiu      $s1, $s1, 0x13B8
        c.S1 = c.S1 + 5048u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(17, 17, 5048, c.S1, uVar18); // fd=17, fs=17, imm=5048
        }

        var uVar19 = c.SP + 28u;
        // lw         $ra, 0x1C($sp)
        c.RA = mp.ReadU32(uVar19);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(31, uVar19, c.RA); // fd=31, addr=uVar19
        }

        var uVar20 = c.SP + 24u;
        // lw         $s2, 0x18($sp)
        c.S2 = mp.ReadU32(uVar20);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(18, uVar20, c.S2); // fd=18, addr=uVar20
        }

        var uVar21 = c.SP + 20u;
        // lw         $s1, 0x14($sp)
        c.S1 = mp.ReadU32(uVar21);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(17, uVar21, c.S1); // fd=17, addr=uVar21
        }

        var uVar22 = c.SP + 16u;
        // lw         $s0, 0x10($sp)
        c.S0 = mp.ReadU32(uVar22);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(16, uVar22, c.S0); // fd=16, addr=uVar22
        }

        var uVar23 = c.SP;
        // addiu      $sp, $sp, 0x20
        c.SP = c.SP + 32u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(29, 29, 32, c.SP, uVar23); // fd=29, fs=29, imm=32
        }

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8014C9F0(CpuContext c, IMemory m)
    {
        // Only records entry in the trace; no register or memory changes.
        ExecutionTrace.Enter(2148846064u);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8014C9F8(CpuContext c, IMemory m)
    {
        PSMemory mp = (PSMemory)m;
        ExecutionTrace.Enter(2148846072u);
        // Clears the word at GP+1520, the same slot that func_8014CA04 reads, so GP must already
        // point at the global area.
        var uVar3 = c.GP + 1520u;
        // sw         $zero, 0x5F0($gp)
        mp.WriteU32(uVar3, 0u);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(0, uVar3, 0u); // rt=0, addr=uVar3
        }

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8014CA04(CpuContext c, IMemory m)
    {
        PSMemory mp = (PSMemory)m;
        ExecutionTrace.Enter(2148846084u);
        // Returns in V0 the word at GP+1520, which reads 0 after func_8014C9F8 until another write
        // changes it.
        var uVar2 = c.GP + 1520u;
        // lw         $v0, 0x5F0($gp)
        c.V0 = mp.ReadU32(uVar2);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(2, uVar2, c.V0); // fd=2, addr=uVar2
        }

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8014CA10(CpuContext c, IMemory m)
    {
        ExecutionTrace.Enter(2148846096u);
        // jr         $ra
        // move       $v0, $zero
        c.V0 = 0U;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(2, 0, c.V0); // fd=2, fs=0
        }
    }

}
