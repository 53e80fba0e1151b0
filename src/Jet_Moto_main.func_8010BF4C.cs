using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;
using JetMoto;
using RecompOne.Runtime;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
/// <summary>
/// Each method repeats one console routine, working directly on CpuContext registers and emulated
/// memory. Arguments arrive in A0–A2 and results leave in V0/V1, as O32 lays them out. Each PgxpCpu
/// call repeats the step just done using MIPS register numbers (2 = v0, 3 = v1, 4 = a0, 5 = a1, 16
/// = s0, 29 = sp, 31 = ra), and it runs only while tracking is on.
/// </summary>
public static partial class Jet_Moto_main {
    /// <summary>
    /// Uses the block at 0x801F0000 − 0x2CD0 = 0x801ED330. It passes that block to func_8010A7CC
    /// and func_8010E898, passes 0x801E84AC together with it to func_8010D054, and passes
    /// 0x801EA028 to func_8010F6AC. It then clears GP+0x24C..0x254 and runs func_8010BFB8.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010BF4C(CpuContext c, IMemory m) {
        PSMemory ps = (PSMemory)m;
        ExecutionTrace.Enter(0x8010BF4C);
        /* 8010BF4C addiu      $sp, $sp, -0x18 */
        uint u1 = c.SP;
        // 24-byte frame. O32 keeps the low 16 bytes for callee argument spill, so S0 goes at +16
        // and RA at +20.
        c.SP = c.SP - 24u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(29, 29, unchecked((short)-24), c.SP, u1);
        }
        /* 8010BF50 sw         $s0, 0x10($sp) */
        ps.WriteU32(c.SP + 16u, c.S0);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(16, c.SP + 16u, c.S0);
        }
        /* 8010BF54 lui        $s0, 0x801f */
        c.S0 = 0x801F0000u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lui(16, c.S0);
        }
        /* 8010BF58 addiu      $s0, $s0, -0x2cd0 */
        uint u2 = c.S0;
        // S0 is callee-saved, so 0x801ED330 survives every call below and can be copied into A0/A1
        // again without recomputing it.
        c.S0 = c.S0 - 11472u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(16, 16, unchecked((short)-11472), c.S0, u2);
        }
        /* 8010BF5C sw         $ra, 0x14($sp) */
        ps.WriteU32(c.SP + 20u, c.RA);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(31, c.SP + 20u, c.RA);
        }
        /* 8010BF60 jal        0x8010A7CC */

        c.A0 = c.S0;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Move(4, 16, c.A0);
        }
        // RA is the console return point, the jal address + 8 (0x8010BF60 + 8), which is past the
        // delay slot.
        c.RA = 0x8010BF68u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Const(31, c.RA);
        }
        func_8010A7CC(c, m);
        /* 8010BF64 or         $a0, $s0, $zero */

        /* 8010BF68 jal        0x8010E898 */

        c.A0 = c.S0;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Move(4, 16, c.A0);
        }
        c.RA = 0x8010BF70u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Const(31, c.RA);
        }
        func_8010E898(c, m);
        /* 8010BF6C lui        $a0, 0x801f */
        c.A0 = 0x801F0000u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lui(4, c.A0);
        }
        /* 8010BF70 addiu      $a0, $a0, -0x7b54 */
        uint u3 = c.A0;
        // 0x801F0000 − 0x7B54 = 0x801E84AC, the same address func_8010C008 starts from.
        c.A0 = c.A0 - 31572u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(4, 4, unchecked((short)-31572), c.A0, u3);
        }
        /* 8010BF74 or         $a1, $s0, $zero */
        c.A1 = c.S0;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Move(5, 16, c.A1);
        }
        /* 8010BF78 jal        0x8010D054 */

        c.RA = 0x8010BF80u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Const(31, c.RA);
        }
        func_8010D054(c, m);
        /* 8010BF7C lui        $a0, 0x801f */
        c.A0 = 0x801F0000u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lui(4, c.A0);
        }
        /* 8010BF80 addiu      $a0, $a0, -0x5fd8 */
        uint u4 = c.A0;
        // 0x801F0000 − 0x5FD8 = 0x801EA028.
        c.A0 = c.A0 - 24536u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(4, 4, unchecked((short)-24536), c.A0, u4);
        }
        /* 8010BF84 jal        0x8010F6AC */
        c.RA = 0x8010BF90u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Const(31, c.RA);
        }
        func_8010F6AC(c, m);
        /* 8010BF88 sw         $zero, 0x24c($gp) */
        ps.WriteU32(c.GP + 588u, 0u);
        // These clears come after the four calls, so a value written into these slots during those
        // calls does not survive. GP+0x254 is the slot func_8010C0B0 sets to 1.
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(0, c.GP + 588u, 0u);
        }
        /* 8010BF8C sw         $zero, 0x250($gp) */
        ps.WriteU32(c.GP + 592u, 0u);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(0, c.GP + 592u, 0u);
        }
        /* 8010BF90 sw         $zero, 0x254($gp) */
        ps.WriteU32(c.GP + 596u, 0u);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(0, c.GP + 596u, 0u);
        }
        /* 8010BF94 jal        0x8010BFB8 */
        c.RA = 0x8010BFA4u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Const(31, c.RA);
        }
        func_8010BFB8(c, m);
        /* Added call to func_8010BFB8 from func_8010BF4C */
        /* 8010BF98 lw         $ra, 0x14($sp) */
        uint u5 = c.SP + 20u;
        // RA and S0 are reloaded from the frame because the calls above overwrote RA, and the
        // caller expects S0 unchanged.
        c.RA = ps.ReadU32(u5);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(31, u5, c.RA);
        }
        /* 8010BF9C lw         $s0, 0x10($sp) */
        uint u6 = c.SP + 16u;
        c.S0 = ps.ReadU32(u6);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(16, u6, c.S0);
        }
        /* 8010BFA0 addiu      $sp, $sp, 0x18 */
        uint u7 = c.SP;
        c.SP = c.SP + 24u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(29, 29, unchecked((short)24), c.SP, u7);
        }
        /* 8010BFA4 jr         $ra */
        /* 8010BFA8 nop */
    }

    /// <summary>
    /// Clears two word tables that sit next to each other. func_8010C0C0 zeroes 100 words at
    /// 0x801DCA60, then this routine zeroes 20 words at 0x801E0000 − 0x35F0 = 0x801DCA10. 20 × 4 =
    /// 0x50 bytes ends exactly at 0x801DCA60, so together they clear 0x801DCA10 up to 0x801DCBF0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010BFB8(CpuContext c, IMemory m) {
        PSMemory ps = (PSMemory)m;
        ExecutionTrace.Enter(0x8010BFB8);
        /* 8010BFB8 addiu      $sp, $sp, -0x18 */
        uint u1 = c.SP;
        c.SP = c.SP - 24u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(29, 29, unchecked((short)-24), c.SP, u1);
        }
        /* 8010BFBC sw         $ra, 0x10($sp) */
        ps.WriteU32(c.SP + 16u, c.RA);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(31, c.SP + 16u, c.RA);
        }
        /* 8010BFC0 jal        0x8010C0C0 */
        c.RA = 0x8010BFC8u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Const(31, c.RA);
        }
        // This call comes first because it sets A0 and V1 itself; the loop's A0 and V1 are only
        // set after it returns.
        func_8010C0C0(c, m);
        /* Added call to func_8010C0C0 from func_8010BFB8 */
        /* 8010BFC4 or         $a0, $zero, $zero */
        c.A0 = 0u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Move(4, 0, c.A0);
        }
        /* 8010BFC8 lui        $v1, 0x801e */
        c.V1 = 0x801E0000u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lui(3, c.V1);
        }
        /* 8010BFCC addiu      $v1, $v1, -0x35f0 */
        uint u2 = c.V1;
        c.V1 = c.V1 - 13808u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(3, 3, unchecked((short)-13808), c.V1, u2);
        }
        /* 8010BFD0 sw         $zero, 0x0($v1) */
        while (true) {
            ExecutionTrace.Block(0x8010BFD4);
            // Interrupts are polled on every pass, so they are serviced while the loop runs.
            Interrupts.Poll(c, m);
            ps.WriteU32(c.V1 + 0u, 0u);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(0, c.V1, 0u);
            }
            /* 8010BFD4 addiu      $a0, $a0, 0x1 */
            uint u3 = c.A0;
            c.A0 = c.A0 + 1u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(4, 4, unchecked((short)1), c.A0, u3);
            }
            /* 8010BFD8 slti       $v0, $a0, 0x14 */
            c.V0 = (uint)((int)c.A0 < 20 ? 1 : 0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Slti(2, 4, unchecked((short)20), c.V0, c.A0);
            }
            // The word has already been stored when the count is checked, so exactly 20 words are
            // written (A0 runs 1..20). The break skips the pointer step inside the loop.
            if (c.V0 == 0u) {
                break;
            }
            /* 8010BFE0 bnez       $v0, 0x8010BFD0 */
            /* 8010BFDC addiu      $v1, $v1, 0x4 */
            uint u5 = c.V1;
            c.V1 = c.V1 + 4u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(3, 3, unchecked((short)4), c.V1, u5);
            }
            /* 8010BFE4 sw         $zero, 0x0($v1) */
        }
        /* 8010BFE8 addiu      $v1, $v1, 0x4 */
        uint u7 = c.V1;
        // The branch delay slot still advances V1 on exit, leaving V1 = 0x801DCA60, one word past
        // the last cleared word.
        c.V1 = c.V1 + 4u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(3, 3, unchecked((short)4), c.V1, u7);
        }
        /* 8010BFEC lw         $ra, 0x10($sp) */
        uint u8 = c.SP + 16u;
        c.RA = ps.ReadU32(u8);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(31, u8, c.RA);
        }
        /* 8010BFF0 addiu      $sp, $sp, 0x18 */
        uint u9 = c.SP;
        c.SP = c.SP + 24u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(29, 29, unchecked((short)24), c.SP, u9);
        }
        /* 8010BFF4 jr         $ra */
        /* 8010BFF8 nop */
    }

    /// <summary>
    /// Returns 0x801ED330 in V0, the same base func_8010BF4C hands to its setup calls. The addiu
    /// sits in the jr delay slot, so V0 is set before the return completes.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010BFF8(CpuContext c, IMemory m) {
        ExecutionTrace.Enter(0x8010BFF8);
        /* 8010BFF8 lui        $v0, 0x801f */
        c.V0 = 0x801F0000u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lui(2, c.V0);
        }
        /* 8010BFFC jr         $ra */
        /* 8010C000 addiu      $v0, $v0, -0x2cd0 */
        uint u1 = c.V0;
        c.V0 = c.V0 - 11472u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(2, 2, unchecked((short)-11472), c.V0, u1);
        }
        /* 8010C004 nop */
    }

    /// <summary>
    /// V0 starts as 0x801E84AC, the first argument func_8010BF4C passes to func_8010D054.
    /// RenderArena.RedirectViewBase may then replace it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010C008(CpuContext c, IMemory m) {
        ExecutionTrace.Enter(0x8010C008);
        /* 8010C008 lui        $v0, 0x801f */
        c.V0 = 0x801F0000u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lui(2, c.V0);
        }
        /* 8010C00C addiu      $v0, $v0, -0x7b54 */
        uint u1 = c.V0;
        c.V0 = c.V0 - 31572u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(2, 2, unchecked((short)-31572), c.V0, u1);
        }
        c.V0 = RenderArena.RedirectViewBase((PSMemory)m, c.V0);
        if (Pgxp.CpuTracking) {
            // V0 now comes from a host call rather than the lui/addiu the tracker recorded, so its
            // tracked value is dropped.
            PgxpCpu.Invalidate(2);
        }
        /* 8010C010 jr         $ra */
        /* 8010C014 nop */
    }

    /// <summary>
    /// Copies A2 32-bit words from A1 to A0 in ascending order. A2 is compared signed, so zero or
    /// any value with the top bit set copies nothing. Afterwards V1 = words copied, and A0 and A1
    /// each point just past their blocks; for example, A2 = 3 advances both by 12 bytes. With A0
    /// inside (A1, A1 + 4·A2), source words are overwritten before they are read. The 8-byte frame
    /// is reserved and released but never touched.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010C018(CpuContext c, IMemory m) {
        PSMemory ps = (PSMemory)m;
        ExecutionTrace.Enter(0x8010C018);
        /* 8010C018 addiu      $sp, $sp, -0x8 */
        uint u1 = c.SP;
        c.SP = c.SP - 8u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(29, 29, unchecked((short)-8), c.SP, u1);
        }
        /* 8010C01C blez       $a2, 0x8010C044 */
        if ((int)c.A2 <= 0) {
            /* 8010C020 or         $v1, $zero, $zero */
            c.V1 = 0u;
            // V1 is zeroed on this path too because the blez delay slot runs either way, so a
            // count of 0 still returns V1 = 0.
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(3, 0, c.V1);
            }
        } else {
            /* 8010C024 or         $v1, $zero, $zero */
            c.V1 = 0u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(3, 0, c.V1);
            }
            while (true) {
                ExecutionTrace.Block(0x8010C024);
                Interrupts.Poll(c, m);
                /* 8010C028 lw         $v0, 0x0($a1) */
                uint u3 = c.A1;
                c.V0 = ps.ReadU32(u3);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(2, u3, c.V0);
                }
                /* 8010C02C addiu      $a1, $a1, 0x4 */
                uint u4 = c.A1;
                c.A1 = c.A1 + 4u;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Addi(5, 5, unchecked((short)4), c.A1, u4);
                }
                /* 8010C030 addiu      $v1, $v1, 0x1 */
                uint u5 = c.V1;
                c.V1 = c.V1 + 1u;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Addi(3, 3, unchecked((short)1), c.V1, u5);
                }
                /* 8010C034 sw         $v0, 0x0($a0) */
                ps.WriteU32(c.A0, c.V0);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(2, c.A0, c.V0);
                }
                /* 8010C038 slt        $v0, $v1, $a2 */
                c.V0 = (uint)((int)c.V1 < (int)c.A2 ? 1 : 0);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Slt(2, 3, 6, c.V0, c.V1, c.A2);
                }
                // The final A0 step is skipped here and done after the loop, in the jr delay slot.
                if (c.V0 == 0u) {
                    break;
                }
                /* 8010C03C bnez       $v0, 0x8010C024 */
                /* 8010C040 addiu      $a0, $a0, 0x4 */
                uint u7 = c.A0;
                c.A0 = c.A0 + 4u;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Addi(4, 4, unchecked((short)4), c.A0, u7);
                }
            }
            /* 8010C048 jr         $ra */
            /* 8010C04C addiu      $a0, $a0, 0x4 */
            uint u9 = c.A0;
            c.A0 = c.A0 + 4u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(4, 4, unchecked((short)4), c.A0, u9);
            }
        }
        /* 8010C044 addiu      $sp, $sp, 0x8 */
        uint u12 = c.SP;
        c.SP = c.SP + 8u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(29, 29, unchecked((short)8), c.SP, u12);
        }
        /* 8010C050 jr         $ra */
        /* 8010C054 nop */
    }

    /// <summary>
    /// Writes A0 to both GP+0x238 and GP+0x234, so the two slots are equal afterwards.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010C04C(CpuContext c, IMemory m) {
        PSMemory ps = (PSMemory)m;
        ExecutionTrace.Enter(0x8010C04C);
        /* sw         $a0, 0x238($gp) */
        ps.WriteU32(c.GP + 568u, c.A0);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(4, c.GP + 568u, c.A0);
        }
        /* sw         $a0, 0x234($gp) */
        ps.WriteU32(c.GP + 564u, c.A0);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(4, c.GP + 564u, c.A0);
        }
    }

    /// <summary>
    /// Stores A0 at GP+0x240, then passes the same value to func_8010A800 and func_8010E8A4. The
    /// value is kept in S0 because A0 is caller-saved under O32.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010C05C(CpuContext c, IMemory m) {
        PSMemory ps = (PSMemory)m;
        ExecutionTrace.Enter(0x8010C05C);
        /* 8010C05C addiu      $sp, $sp, -0x18 */
        uint u1 = c.SP;
        c.SP = c.SP - 24u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(29, 29, unchecked((short)-24), c.SP, u1);
        }
        /* 8010C060 sw         $s0, 0x10($sp) */
        ps.WriteU32(c.SP + 16u, c.S0);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(16, c.SP + 16u, c.S0);
        }
        /* 8010C064 or         $s0, $a0, $zero */
        c.S0 = c.A0;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Move(16, 4, c.S0);
        }
        /* 8010C068 sw         $ra, 0x14($sp) */
        ps.WriteU32(c.SP + 20u, c.RA);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(31, c.SP + 20u, c.RA);
        }
        /* 8010C06C sw         $a0, 0x240($gp) */
        ps.WriteU32(c.GP + 576u, c.S0);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(16, c.GP + 576u, c.S0);
        }
        /* 8010C070 jal        0x8010A800 */

        c.RA = 0x8010C078u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Const(31, c.RA);
        }
        func_8010A800(c, m);
        /* 8010C074 or         $a0, $s0, $zero */
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Move(4, 16, c.A0);
        }
        /* 8010C078 jal        0x8010E8A4 */

        c.RA = 0x8010C080u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Const(31, c.RA);
        }
        func_8010E8A4(c, m);
        /* 8010C07C lw         $ra, 0x14($sp) */
        uint u2 = c.SP + 20u;
        c.RA = ps.ReadU32(u2);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(31, u2, c.RA);
        }
        /* 8010C080 lw         $s0, 0x10($sp) */
        uint u3 = c.SP + 16u;
        c.S0 = ps.ReadU32(u3);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(16, u3, c.S0);
        }
        /* 8010C084 addiu      $sp, $sp, 0x18 */
        uint u4 = c.SP;
        c.SP = c.SP + 24u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(29, 29, unchecked((short)24), c.SP, u4);
        }
        /* 8010C088 jr         $ra */
        /* 8010C08C nop */
    }

    /// <summary>
    /// Returns in V0 the value func_8010C05C last stored at GP+0x240.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010C094(CpuContext c, IMemory m) {
        PSMemory ps = (PSMemory)m;
        ExecutionTrace.Enter(0x8010C094);
        /* 8010C094 lw         $v0, 0x240($gp) */
        uint u1 = c.GP + 576u;
        c.V0 = ps.ReadU32(u1);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(2, u1, c.V0);
        }
        /* 8010C098 jr         $ra */
        /* 8010C09C nop */
    }

    /// <summary>
    /// Only returns; no register or memory changes, so V0 keeps the caller's value.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010C0A0(CpuContext c, IMemory m) {
        ExecutionTrace.Enter(0x8010C0A0);
        /* 8010C0A0 jr         $ra */
        /* 8010C0A4 nop */
    }

    /// <summary>
    /// Only returns; no register or memory changes.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010C0A8(CpuContext c, IMemory m) {
        ExecutionTrace.Enter(0x8010C0A8);
        /* 8010C0A8 jr         $ra */
        /* 8010C0AC nop */
    }

    /// <summary>
    /// Sets GP+0x254 to 1 and also returns 1 in V0. The store is in the jr delay slot, so it is
    /// done before the return. func_8010BF4C resets this slot to 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010C0B0(CpuContext c, IMemory m) {
        PSMemory ps = (PSMemory)m;
        ExecutionTrace.Enter(0x8010C0B0);
        /* 8010C0B0 ori        $v0, $zero, 0x1 */
        uint u1 = 0u;
        c.V0 = 1u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Ori(2, 0, (ushort)1, c.V0, u1);
        }
        /* 8010C0B4 jr         $ra */
        /* 8010C0B8 sw         $v0, 0x254($gp) */
        ps.WriteU32(c.GP + 596u, c.V0);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(2, c.GP + 596u, c.V0);
        }
        /* 8010C0BC nop */
    }

    /// <summary>
    /// Zeroes GP+0x25C and GP+0x260, then 100 words from 0x801E0000 − 0x35A0 = 0x801DCA60 (400
    /// bytes, up to 0x801DCBF0). It leaves A0 = 100 and V1 = 0x801DCBF0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010C0C0(CpuContext c, IMemory m) {
        PSMemory ps = (PSMemory)m;
        ExecutionTrace.Enter(0x8010C0C0);
        /* 8010C0C0 or         $a0, $zero, $zero */
        c.A0 = 0u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Move(4, 0, c.A0);
        }
        /* 8010C0C4 lui        $v1, 0x801e */
        c.V1 = 0x801E0000u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lui(3, c.V1);
        }
        /* 8010C0C8 addiu      $v1, $v1, -0x35a0 */
        uint u2 = c.V1;
        c.V1 = c.V1 - 13728u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(3, 3, unchecked((short)-13728), c.V1, u2);
        }
        /* 8010C0CC sw         $zero, 0x25c($gp) */
        ps.WriteU32(c.GP + 604u, 0u);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(0, c.GP + 604u, 0u);
        }
        /* 8010C0D0 sw         $zero, 0x260($gp) */
        ps.WriteU32(c.GP + 608u, 0u);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(0, c.GP + 608u, 0u);
        }
        /* 8010C0D4 nop */
        while (true) {
            ExecutionTrace.Block(0x8010C0D4);
            Interrupts.Poll(c, m);
            /* 8010C0D8 sw         $zero, 0x0($v1) */
            ps.WriteU32(c.V1 + 0u, 0u);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(0, c.V1, 0u);
            }
            /* 8010C0DC addiu      $a0, $a0, 0x1 */
            uint u3 = c.A0;
            c.A0 = c.A0 + 1u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(4, 4, unchecked((short)1), c.A0, u3);
            }
            /* 8010C0E0 slti       $v0, $a0, 0x64 */
            c.V0 = (uint)((int)c.A0 < 100 ? 1 : 0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Slti(2, 4, unchecked((short)100), c.V0, c.A0);
            }
            // As in func_8010BFB8, the word is stored before the check, so exactly 100 are
            // cleared. The last pointer step is done after the loop.
            if (c.V0 == 0u) {
                break;
            }
            /* 8010C0E8 bnez       $v0, 0x8010C0D4 */
            /* 8010C0E4 addiu      $v1, $v1, 0x4 */
            uint u5 = c.V1;
            c.V1 = c.V1 + 4u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(3, 3, unchecked((short)4), c.V1, u5);
            }
            /* 8010C0EC sw         $zero, 0x0($v1) */
        }
        /* 8010C0F0 jr         $ra */
        /* 8010C0F4 addiu      $v1, $v1, 0x4 */
        uint u7 = c.V1;
        c.V1 = c.V1 + 4u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(3, 3, unchecked((short)4), c.V1, u7);
        }
    }
}
}
