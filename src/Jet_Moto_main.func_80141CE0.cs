using System;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;
using Console = System.Console;

namespace Recompiled;
public static partial class Jet_Moto_main
{
    /// <summary>
    /// Converts the record at A0 into the layout at A1. Both pointers are kept in S0 and S1 for the
    /// whole body. It masks the source's first word into a type key and finds that key with a fixed
    /// binary search over unsigned compares. A matching key runs one BlockN, or calls
    /// func_80142B6C, func_80142A84 or func_80142CCC directly. Any other key ends in func_80142E2C.
    /// Every exit is a call followed by return, so whatever that call does is the last thing this
    /// method does.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80141CE0(CpuContext c, IMemory m) {
        // The cast needs m to be a PSMemory at run time; any other IMemory implementation throws
        // InvalidCastException here, before the trace entry or any register change.
        PSMemory ps = (PSMemory)m;
        ExecutionTrace.Enter(0x80141CE0);
        // before0 keeps the old SP because PgxpCpu.Addi takes both the new and the old value.
        // Reading c.SP after the subtraction would hand it the new value twice.
        uint before0 = c.SP;
        // Opens a 32-byte frame with S0 at SP+16, S1 at SP+20 and RA at SP+24. Nothing in this
        // method restores SP, S0, S1 or RA. The frame and the saved words are still in place when
        // the final call runs.
        c.SP = c.SP - 32u;
        if (Pgxp.CpuTracking) { // addiu $sp, $sp, -0x20
            PgxpCpu.Addi(29, 29, -32, c.SP, before0);
        }
        // The store has to come before the move below. Otherwise the caller's S0 is gone before it
        // is saved.
        ps.WriteU32(c.SP + 16, c.S0);
        if (Pgxp.CpuTracking) { // sw $s0, 0x10($sp)
            PgxpCpu.Sw(16, c.SP + 16, c.S0);
        }
        // The source pointer is moved to S0, and the destination to S1, because the calls below
        // are free to change A0 to A3 and V0/V1. Under the MIPS calling convention, S registers
        // survive calls.
        c.S0 = c.A0;
        if (Pgxp.CpuTracking) { // move $s0, $a0
            PgxpCpu.Move(16, 4, c.S0);
        }
        ps.WriteU32(c.SP + 20, c.S1);
        if (Pgxp.CpuTracking) { // sw $s1, 0x14($sp)
            PgxpCpu.Sw(17, c.SP + 20, c.S1);
        }
        c.S1 = c.A1;
        if (Pgxp.CpuTracking) { // move $s1, $a1
            PgxpCpu.Move(17, 5, c.S1);
        }
        // Arguments for func_800EAB88 are the destination pointer, 0 and 4, in A0, A1 and A2.
        c.A0 = c.S1;
        if (Pgxp.CpuTracking) { // move $a0, $s1
            PgxpCpu.Move(4, 17, c.A0);
        }
        c.A1 = 0u;
        if (Pgxp.CpuTracking) { // move $a1, $zero
            PgxpCpu.Move(5, 0, c.A1);
        }
        ps.WriteU32(c.SP + 24, c.RA);
        if (Pgxp.CpuTracking) { // sw $ra, 0x18($sp)
            PgxpCpu.Sw(31, c.SP + 24, c.RA);
        }
        c.A2 = 4u;
        if (Pgxp.CpuTracking) { // addiu $a2, $zero, 0x4
            PgxpCpu.Ori(6, 0, (ushort)4, c.A2, 0u);
        }
        // RA is set to the address just after the call, so a callee that saves RA stores the
        // expected value. Each later call does the same with its own constant.
        c.RA = 0x80141D08u;
        if (Pgxp.CpuTracking) { // ori $ra, $zero, 0x1d08
            PgxpCpu.Const(31, c.RA);
        }
        // After this call only S0 and S1 are relied on. Every value the code below needs is
        // reloaded or rebuilt.
        func_800EAB88(c, m);
        // Builds the key mask in two steps: 0xFE000000 | 0xFFFF = 0xFE00FFFF. The mask keeps bits
        // 31 to 25 and bits 15 to 0, and clears bits 24 to 16.
        c.V1 = 4261347328u;
        if (Pgxp.CpuTracking) { // lui $v1, 0xfe00
            PgxpCpu.Lui(3, c.V1);
        }
        before0 = c.V1;
        c.V1 = c.V1 | 65535u;
        if (Pgxp.CpuTracking) { // ori $v1, $v1, 0xffff
            PgxpCpu.Ori(3, 3, (ushort)65535, c.V1, before0);
        }
        // First pivot of the search, built in two halves: 0x2D000000 | 0x709 = 0x2D000709. The
        // source load between the two halves does not depend on A0, so the interleaving does not
        // change either value.
        c.A0 = 755040256u;
        if (Pgxp.CpuTracking) { // lui $a0, 0x2d00
            PgxpCpu.Lui(4, c.A0);
        }
        before0 = c.S0;
        // The unmasked first word stays in V0. It is the value copied to the destination, so the
        // bits the mask removes still reach the output.
        c.V0 = ps.ReadU32(before0);
        if (Pgxp.CpuTracking) { // lw $v0, 0x0 ($s0)
            PgxpCpu.Lw(2, before0, c.V0);
        }
        before0 = c.A0;
        c.A0 = c.A0 | 1801u;
        if (Pgxp.CpuTracking) { // ori $a0, $a0, 0x709
            PgxpCpu.Ori(4, 4, (ushort)1801, c.A0, before0);
        }
        // before1 and before2 hold both operands because V1 is both an input and the output of the
        // AND. PgxpCpu.Bitwise needs the values from before the write.
        uint before1 = c.V0, before2 = c.V1;
        // Example: a first word of 0x2D7F0709 masked with 0xFE00FFFF gives the key 0x2C000709. The
        // top byte 0x2D becomes 0x2C and the middle byte 0x7F becomes 0.
        c.V1 = before1 & before2;
        if (Pgxp.CpuTracking) { // and $v1, $v0, $v1
            PgxpCpu.Bitwise(3, 2, 3, c.V1, before1, before2);
        }
        // Equality is tested before the ordering test at each node of the search. A key equal to
        // the pivot never reaches the less-than or greater-than subtrees.
        if (c.V1 == c.A0) {
            // The full source word 0 is written to destination word 0 on this path as well as on
            // the path below. Every path out of the method leaves destination word 0 equal to
            // source word 0. This write happens after func_800EAB88 has returned.
            ps.WriteU32(c.S1, c.V0);
            if (Pgxp.CpuTracking) { // sw $v0, 0x0 ($s1)
                PgxpCpu.Sw(2, c.S1, c.V0);
            }
            func_80142B6C(c, m);
            return;
        }
        // Same copy of source word 0 for every key that does not equal 0x2D000709.
        ps.WriteU32(c.S1, c.V0);
        if (Pgxp.CpuTracking) { // sw $v0, 0x0 ($s1)
            PgxpCpu.Sw(2, c.S1, c.V0);
        }
        before1 = c.A0;
        before2 = c.V1;
        // sltu is an unsigned compare, so V0 = 1 means the key is above 0x2D000709. Keys with bit
        // 31 set count as larger than every pivot and go down the high side. Example path for key
        // 0x2C000709: not above 0x2D000709, so low side; above 0x25000607; above 0x29000305; equal
        // to 0x2C000709, so Block10.
        c.V0 = (uint)(before1 < before2 ? 1 : 0);
        if (Pgxp.CpuTracking) { // sltu $v0, $a0, $v1
            PgxpCpu.Sltu(2, 4, 3, c.V0, before1, before2);
        }
        if (c.V0 != 0) {
            c.V0 = 889257984u;
            if (Pgxp.CpuTracking) { // lui $v0, 0x3500
                PgxpCpu.Lui(2, c.V0);
            }
        } else {
            c.V0 = 889257984u;
            if (Pgxp.CpuTracking) { // lui $v0, 0x3500
                PgxpCpu.Lui(2, c.V0);
            }
            // Low side of 0x2D000709. Next pivot: 0x25000000 | 0x607 = 0x25000607.
            c.V0 = 620822528u;
            if (Pgxp.CpuTracking) { // lui $v0, 0x2500
                PgxpCpu.Lui(2, c.V0);
            }
            before0 = c.V0;
            c.V0 = c.V0 | 1543u;
            if (Pgxp.CpuTracking) { // ori $v0, $v0, 0x607
                PgxpCpu.Ori(2, 2, (ushort)1543, c.V0, before0);
            }
            // A key of 0x25000607 selects Block6. V0 is set to the sltu result before the call, as
            // on the other path.
            if (c.V1 == c.V0) {
                before1 = c.V0;
                before2 = c.V1;
                c.V0 = (uint)(before1 < before2 ? 1 : 0);
                if (Pgxp.CpuTracking) { // sltu $v0, $v0, $v1
                    PgxpCpu.Sltu(2, 2, 3, c.V0, before1, before2);
                }
                Block6();
                return;
            }
            before1 = c.V0;
            before2 = c.V1;
            // V0 = 1 when the key is above 0x25000607. That leads to the 0x29000305 node;
            // otherwise the search goes to the 0x21000304 node.
            c.V0 = (uint)(before1 < before2 ? 1 : 0);
            if (Pgxp.CpuTracking) { // sltu $v0, $v0, $v1
                PgxpCpu.Sltu(2, 2, 3, c.V0, before1, before2);
            }
            if (c.V0 != 0) {
                c.V0 = 687931392u;
                if (Pgxp.CpuTracking) { // lui $v0, 0x2900
                    PgxpCpu.Lui(2, c.V0);
                }
            } else {
                c.V0 = 687931392u;
                if (Pgxp.CpuTracking) { // lui $v0, 0x2900
                    PgxpCpu.Lui(2, c.V0);
                }
                // Keys below 0x25000607 are compared next with 0x21000000 | 0x304 = 0x21000304.
                c.V0 = 553713664u;
                if (Pgxp.CpuTracking) { // lui $v0, 0x2100
                    PgxpCpu.Lui(2, c.V0);
                }
                before0 = c.V0;
                c.V0 = c.V0 | 772u;
                if (Pgxp.CpuTracking) { // ori $v0, $v0, 0x304
                    PgxpCpu.Ori(2, 2, (ushort)772, c.V0, before0);
                }
                // A key of 0x21000304 selects Block4.
                if (c.V1 == c.V0) {
                    before1 = c.V0;
                    before2 = c.V1;
                    c.V0 = (uint)(before1 < before2 ? 1 : 0);
                    if (Pgxp.CpuTracking) { // sltu $v0, $v0, $v1
                        PgxpCpu.Sltu(2, 2, 3, c.V0, before1, before2);
                    }
                    Block4();
                    return;
                }
                before1 = c.V0;
                before2 = c.V1;
                c.V0 = (uint)(before1 < before2 ? 1 : 0);
                if (Pgxp.CpuTracking) { // sltu $v0, $v0, $v1
                    PgxpCpu.Sltu(2, 2, 3, c.V0, before1, before2);
                }
                if (c.V0 != 0) {
                    c.V0 = 603979776u;
                    if (Pgxp.CpuTracking) { // lui $v0, 0x2400
                        PgxpCpu.Lui(2, c.V0);
                    }
                } else {
                    c.V0 = 603979776u;
                    if (Pgxp.CpuTracking) { // lui $v0, 0x2400
                        PgxpCpu.Lui(2, c.V0);
                    }
                    // Keys below 0x21000304 have one candidate left: 0x20000000 | 0x304 =
                    // 0x20000304.
                    c.V0 = 536870912u;
                    if (Pgxp.CpuTracking) { // lui $v0, 0x2000
                        PgxpCpu.Lui(2, c.V0);
                    }
                    before0 = c.V0;
                    c.V0 = c.V0 | 772u;
                    if (Pgxp.CpuTracking) { // ori $v0, $v0, 0x304
                        PgxpCpu.Ori(2, 2, (ushort)772, c.V0, before0);
                    }
                    if (c.V1 == c.V0) {
                        // V0 = 0xFE000000 is loaded on both the match and the miss path of every
                        // leaf that has it. The value in V0 at the call is the same either way.
                        c.V0 = 4261347328u;
                        if (Pgxp.CpuTracking) { // lui $v0, 0xfe00
                            PgxpCpu.Lui(2, c.V0);
                        }
                        Block0();
                        return;
                    }
                    c.V0 = 4261347328u;
                    if (Pgxp.CpuTracking) { // lui $v0, 0xfe00
                        PgxpCpu.Lui(2, c.V0);
                    }
                    // Fallback for keys below 0x21000304 other than 0x20000304. Like every
                    // fallback call, it runs with V1 still holding the masked key and V0 =
                    // 0xFE000000. Destination word 0 has already been written.
                    func_80142E2C(c, m);
                    return;
                }
                // Keys between 0x21000304 and 0x25000607 have one candidate: 0x24000507.
                before0 = c.V0;
                c.V0 = c.V0 | 1287u;
                if (Pgxp.CpuTracking) { // ori $v0, $v0, 0x507
                    PgxpCpu.Ori(2, 2, (ushort)1287, c.V0, before0);
                }
                if (c.V1 == c.V0) {
                    c.V0 = 4261347328u;
                    if (Pgxp.CpuTracking) { // lui $v0, 0xfe00
                        PgxpCpu.Lui(2, c.V0);
                    }
                    // A key of 0x24000507 selects Block2.
                    Block2();
                    return;
                }
                c.V0 = 4261347328u;
                if (Pgxp.CpuTracking) { // lui $v0, 0xfe00
                    PgxpCpu.Lui(2, c.V0);
                }
                // Fallback for keys strictly between 0x21000304 and 0x25000607 other than
                // 0x24000507.
                func_80142E2C(c, m);
                return;
            }
            // Builds the node 0x29000000 | 0x305 = 0x29000305 for keys between 0x25000607 and
            // 0x2D000709.
            before0 = c.V0;
            c.V0 = c.V0 | 773u;
            if (Pgxp.CpuTracking) { // ori $v0, $v0, 0x305
                PgxpCpu.Ori(2, 2, (ushort)773, c.V0, before0);
            }
            // A key of 0x29000305 selects Block12.
            if (c.V1 == c.V0) {
                before1 = c.V0;
                before2 = c.V1;
                c.V0 = (uint)(before1 < before2 ? 1 : 0);
                if (Pgxp.CpuTracking) { // sltu $v0, $v0, $v1
                    PgxpCpu.Sltu(2, 2, 3, c.V0, before1, before2);
                }
                Block12();
                return;
            }
            before1 = c.V0;
            before2 = c.V1;
            c.V0 = (uint)(before1 < before2 ? 1 : 0);
            if (Pgxp.CpuTracking) { // sltu $v0, $v0, $v1
                PgxpCpu.Sltu(2, 2, 3, c.V0, before1, before2);
            }
            if (c.V0 != 0) {
                c.V0 = 738197504u;
                if (Pgxp.CpuTracking) { // lui $v0, 0x2c00
                    PgxpCpu.Lui(2, c.V0);
                }
            } else {
                c.V0 = 738197504u;
                if (Pgxp.CpuTracking) { // lui $v0, 0x2c00
                    PgxpCpu.Lui(2, c.V0);
                }
                // Keys between 0x25000607 and 0x29000305 have one candidate: 0x28000000 | 0x405 =
                // 0x28000405.
                c.V0 = 671088640u;
                if (Pgxp.CpuTracking) { // lui $v0, 0x2800
                    PgxpCpu.Lui(2, c.V0);
                }
                before0 = c.V0;
                c.V0 = c.V0 | 1029u;
                if (Pgxp.CpuTracking) { // ori $v0, $v0, 0x405
                    PgxpCpu.Ori(2, 2, (ushort)1029, c.V0, before0);
                }
                if (c.V1 == c.V0) {
                    c.V0 = 4261347328u;
                    if (Pgxp.CpuTracking) { // lui $v0, 0xfe00
                        PgxpCpu.Lui(2, c.V0);
                    }
                    // A key of 0x28000405 selects Block8.
                    Block8();
                    return;
                }
                c.V0 = 4261347328u;
                if (Pgxp.CpuTracking) { // lui $v0, 0xfe00
                    PgxpCpu.Lui(2, c.V0);
                }
                // Fallback for keys strictly between 0x25000607 and 0x29000305 other than
                // 0x28000405.
                func_80142E2C(c, m);
                return;
            }
            before0 = c.V0;
            c.V0 = c.V0 | 1801u;
            if (Pgxp.CpuTracking) { // ori $v0, $v0, 0x709
                PgxpCpu.Ori(2, 2, (ushort)1801, c.V0, before0);
            }
            if (c.V1 == c.V0) {
                c.V0 = 4261347328u;
                if (Pgxp.CpuTracking) { // lui $v0, 0xfe00
                    PgxpCpu.Lui(2, c.V0);
                }
                // A key of 0x2C000709 selects Block10.
                Block10();
                return;
            }
            c.V0 = 4261347328u;
            if (Pgxp.CpuTracking) { // lui $v0, 0xfe00
                PgxpCpu.Lui(2, c.V0);
            }
            // Fallback for keys strictly between 0x29000305 and 0x2D000709 other than 0x2C000709.
            func_80142E2C(c, m);
            return;
        }
        before0 = c.V0;
        c.V0 = c.V0 | 2057u;
        if (Pgxp.CpuTracking) { // ori $v0, $v0, 0x809
            PgxpCpu.Ori(2, 2, (ushort)2057, c.V0, before0);
        }
        // A key of 0x35000809 selects Block7.
        if (c.V1 == c.V0) {
            before1 = c.V0;
            before2 = c.V1;
            c.V0 = (uint)(before1 < before2 ? 1 : 0);
            if (Pgxp.CpuTracking) { // sltu $v0, $v0, $v1
                PgxpCpu.Sltu(2, 2, 3, c.V0, before1, before2);
            }
            Block7();
            return;
        }
        before1 = c.V0;
        before2 = c.V1;
        c.V0 = (uint)(before1 < before2 ? 1 : 0);
        if (Pgxp.CpuTracking) { // sltu $v0, $v0, $v1
            PgxpCpu.Sltu(2, 2, 3, c.V0, before1, before2);
        }
        if (c.V0 != 0) {
            c.V0 = 956366848u;
            if (Pgxp.CpuTracking) { // lui $v0, 0x3900
                PgxpCpu.Lui(2, c.V0);
            }
        } else {
            c.V0 = 956366848u;
            if (Pgxp.CpuTracking) { // lui $v0, 0x3900
                PgxpCpu.Lui(2, c.V0);
            }
            // Keys between 0x2D000709 and 0x35000809 are compared with 0x31000000 | 0x506 =
            // 0x31000506.
            c.V0 = 822149120u;
            if (Pgxp.CpuTracking) { // lui $v0, 0x3100
                PgxpCpu.Lui(2, c.V0);
            }
            before0 = c.V0;
            c.V0 = c.V0 | 1286u;
            if (Pgxp.CpuTracking) { // ori $v0, $v0, 0x506
                PgxpCpu.Ori(2, 2, (ushort)1286, c.V0, before0);
            }
            // A key of 0x31000506 selects Block5.
            if (c.V1 == c.V0) {
                before1 = c.V0;
                before2 = c.V1;
                c.V0 = (uint)(before1 < before2 ? 1 : 0);
                if (Pgxp.CpuTracking) { // sltu $v0, $v0, $v1
                    PgxpCpu.Sltu(2, 2, 3, c.V0, before1, before2);
                }
                Block5();
                return;
            }
            before1 = c.V0;
            before2 = c.V1;
            c.V0 = (uint)(before1 < before2 ? 1 : 0);
            if (Pgxp.CpuTracking) { // sltu $v0, $v0, $v1
                PgxpCpu.Sltu(2, 2, 3, c.V0, before1, before2);
            }
            if (c.V0 != 0) {
                c.V0 = 872415232u;
                if (Pgxp.CpuTracking) { // lui $v0, 0x3400
                    PgxpCpu.Lui(2, c.V0);
                }
            } else {
                c.V0 = 872415232u;
                if (Pgxp.CpuTracking) { // lui $v0, 0x3400
                    PgxpCpu.Lui(2, c.V0);
                }
                // Keys between 0x2D000709 and 0x31000506 have one candidate: 0x30000000 | 0x406 =
                // 0x30000406.
                c.V0 = 805306368u;
                if (Pgxp.CpuTracking) { // lui $v0, 0x3000
                    PgxpCpu.Lui(2, c.V0);
                }
                before0 = c.V0;
                c.V0 = c.V0 | 1030u;
                if (Pgxp.CpuTracking) { // ori $v0, $v0, 0x406
                    PgxpCpu.Ori(2, 2, (ushort)1030, c.V0, before0);
                }
                if (c.V1 == c.V0) {
                    c.V0 = 4261347328u;
                    if (Pgxp.CpuTracking) { // lui $v0, 0xfe00
                        PgxpCpu.Lui(2, c.V0);
                    }
                    // A key of 0x30000406 selects Block1.
                    Block1();
                    return;
                }
                c.V0 = 4261347328u;
                if (Pgxp.CpuTracking) { // lui $v0, 0xfe00
                    PgxpCpu.Lui(2, c.V0);
                }
                // Fallback for keys strictly between 0x2D000709 and 0x31000506 other than
                // 0x30000406.
                func_80142E2C(c, m);
                return;
            }
            // Keys between 0x31000506 and 0x35000809 have one candidate: 0x34000609.
            before0 = c.V0;
            c.V0 = c.V0 | 1545u;
            if (Pgxp.CpuTracking) { // ori $v0, $v0, 0x609
                PgxpCpu.Ori(2, 2, (ushort)1545, c.V0, before0);
            }
            if (c.V1 == c.V0) {
                c.V0 = 4261347328u;
                if (Pgxp.CpuTracking) { // lui $v0, 0xfe00
                    PgxpCpu.Lui(2, c.V0);
                }
                // A key of 0x34000609 selects Block3.
                Block3();
                return;
            }
            c.V0 = 4261347328u;
            if (Pgxp.CpuTracking) { // lui $v0, 0xfe00
                PgxpCpu.Lui(2, c.V0);
            }
            // Fallback for keys strictly between 0x31000506 and 0x35000809 other than 0x34000609.
            func_80142E2C(c, m);
            return;
        }
        // Keys above 0x35000809 are compared with 0x39000608.
        before0 = c.V0;
        c.V0 = c.V0 | 1544u;
        if (Pgxp.CpuTracking) { // ori $v0, $v0, 0x608
            PgxpCpu.Ori(2, 2, (ushort)1544, c.V0, before0);
        }
        if (c.V1 == c.V0) {
            before1 = c.V0;
            before2 = c.V1;
            c.V0 = (uint)(before1 < before2 ? 1 : 0);
            if (Pgxp.CpuTracking) { // sltu $v0, $v0, $v1
                PgxpCpu.Sltu(2, 2, 3, c.V0, before1, before2);
            }
            // A key of 0x39000608 has no local block here. The copy for it is all in
            // func_80142A84, which gets V0 as the sltu result.
            func_80142A84(c, m);
            return;
        }
        before1 = c.V0;
        before2 = c.V1;
        c.V0 = (uint)(before1 < before2 ? 1 : 0);
        if (Pgxp.CpuTracking) { // sltu $v0, $v0, $v1
            PgxpCpu.Sltu(2, 2, 3, c.V0, before1, before2);
        }
        if (c.V0 != 0) {
            c.V0 = 1006632960u;
            if (Pgxp.CpuTracking) { // lui $v0, 0x3c00
                PgxpCpu.Lui(2, c.V0);
            }
        } else {
            c.V0 = 1006632960u;
            if (Pgxp.CpuTracking) { // lui $v0, 0x3c00
                PgxpCpu.Lui(2, c.V0);
            }
            // Keys between 0x35000809 and 0x39000608 have one candidate: 0x38000000 | 0x508 =
            // 0x38000508.
            c.V0 = 939524096u;
            if (Pgxp.CpuTracking) { // lui $v0, 0x3800
                PgxpCpu.Lui(2, c.V0);
            }
            before0 = c.V0;
            c.V0 = c.V0 | 1288u;
            if (Pgxp.CpuTracking) { // ori $v0, $v0, 0x508
                PgxpCpu.Ori(2, 2, (ushort)1288, c.V0, before0);
            }
            if (c.V1 == c.V0) {
                c.V0 = 4261347328u;
                if (Pgxp.CpuTracking) { // lui $v0, 0xfe00
                    PgxpCpu.Lui(2, c.V0);
                }
                // A key of 0x38000508 selects Block9.
                Block9();
                return;
            }
            c.V0 = 4261347328u;
            if (Pgxp.CpuTracking) { // lui $v0, 0xfe00
                PgxpCpu.Lui(2, c.V0);
            }
            // Fallback for keys strictly between 0x35000809 and 0x39000608 other than 0x38000508.
            func_80142E2C(c, m);
            return;
        }
        // Keys above 0x39000608 are first tested against 0x3C00080C. Unlike the other nodes, there
        // is no ordering test after it.
        before0 = c.V0;
        c.V0 = c.V0 | 2060u;
        if (Pgxp.CpuTracking) { // ori $v0, $v0, 0x80c
            PgxpCpu.Ori(2, 2, (ushort)2060, c.V0, before0);
        }
        if (c.V1 == c.V0) {
            c.V0 = 1023475712u;
            if (Pgxp.CpuTracking) { // lui $v0, 0x3d00
                PgxpCpu.Lui(2, c.V0);
            }
            // A key of 0x3C00080C selects Block11. V0 = 0x3D000000 is loaded on this path as well.
            Block11();
            return;
        }
        // Every key above 0x39000608 other than 0x3C00080C is tested against one last value:
        // 0x3D000000 | 0xA0C = 0x3D000A0C. This happens whether the key is above or below
        // 0x3C00080C.
        c.V0 = 1023475712u;
        if (Pgxp.CpuTracking) { // lui $v0, 0x3d00
            PgxpCpu.Lui(2, c.V0);
        }
        before0 = c.V0;
        c.V0 = c.V0 | 2572u;
        if (Pgxp.CpuTracking) { // ori $v0, $v0, 0xa0c
            PgxpCpu.Ori(2, 2, (ushort)2572, c.V0, before0);
        }
        if (c.V1 == c.V0) {
            c.V0 = 4261347328u;
            if (Pgxp.CpuTracking) { // lui $v0, 0xfe00
                PgxpCpu.Lui(2, c.V0);
            }
            // A key of 0x3D000A0C is handled entirely by func_80142CCC.
            func_80142CCC(c, m);
            return;
        }
        c.V0 = 4261347328u;
        if (Pgxp.CpuTracking) { // lui $v0, 0xfe00
            PgxpCpu.Lui(2, c.V0);
        }
        // Fallback for all remaining keys above 0x39000608. This includes every key with bit 31
        // set, because the compares are unsigned.
        func_80142E2C(c, m);
        return;

        // Block0 writes one 3-byte group into three slots and three halfwords at 104 to 108, and
        // repeats one halfword at 112 to 116. Like every BlockN, it is a local function that
        // shares c, m, ps and before0 with the method. It may overwrite before0, because the outer
        // code returns right after calling it.
        void Block0() {
            c.RA = 0x80141E7Cu;
            if (Pgxp.CpuTracking) { // ori $ra, $zero, 0x1e7c
                PgxpCpu.Const(31, c.RA);
            }
            // When func_800E7824 returns exactly 2 in V0, func_800E2664 is called first. Any other
            // return value skips it, and the field copy runs either way.
            func_800E7824(c, m);
            c.V1 = 2u;
            if (Pgxp.CpuTracking) { // addiu $v1, $zero, 0x2
                PgxpCpu.Ori(3, 0, (ushort)2, c.V1, 0u);
            }
            if (c.V0 == c.V1) {
                // A0 = 0x800E0000 - 2036 = 0x800DF80C. Each block passes its own fixed address
                // here.
                c.A0 = 2148401152u;
                if (Pgxp.CpuTracking) { // lui $a0, 0x800e
                    PgxpCpu.Lui(4, c.A0);
                }
                before0 = c.A0;
                c.A0 = c.A0 - 2036u;
                if (Pgxp.CpuTracking) { // addiu $a0, $a0, -0x7f4
                    PgxpCpu.Addi(4, 4, -2036, c.A0, before0);
                }
                c.RA = 0x80141E98u;
                if (Pgxp.CpuTracking) { // ori $ra, $zero, 0x1e98
                    PgxpCpu.Const(31, c.RA);
                }
                func_800E2664(c, m);
            }
            // Source bytes 4, 5 and 6 are copied unchanged to destination 4 to 6, then again to 8
            // to 10 and 12 to 14. All three slots end up equal.
            c.V0 = ps.ReadU8(c.S0 + 4u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x4 ($s0)
                // Byte loads invalidate the tracked register instead of carrying a value. Only the
                // halfword copies below go through PgxpCpu.Lh and PgxpCpu.Sh.
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 4u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x4 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 4u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 5u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x5 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 5u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x5 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 5u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 6u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x6 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 6u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x6 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 6u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 4u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x4 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 8u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x8 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 8u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 5u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x5 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 9u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x9 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 9u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 6u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x6 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 10u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0xa ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 10u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 4u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x4 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 12u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0xc ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 12u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 5u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x5 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 13u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0xd ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 13u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 6u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x6 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 14u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0xe ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 14u, c.V0);
            }
            // Source halfwords 10, 12 and 14 go to destination 104, 106 and 108, in that order.
            before0 = c.S0 + 10u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0xa ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 104u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x68 ($s1)
                PgxpCpu.Sh(2, c.S1 + 104u, c.V0);
            }
            before0 = c.S0 + 12u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0xc ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 106u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x6a ($s1)
                PgxpCpu.Sh(2, c.S1 + 106u, c.V0);
            }
            before0 = c.S0 + 14u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0xe ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 108u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x6c ($s1)
                PgxpCpu.Sh(2, c.S1 + 108u, c.V0);
            }
            // Source halfword 8 is read three times and stored at 112, 114 and 116.
            before0 = c.S0 + 8u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0x8 ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 112u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x70 ($s1)
                PgxpCpu.Sh(2, c.S1 + 112u, c.V0);
            }
            before0 = c.S0 + 8u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0x8 ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 114u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x72 ($s1)
                PgxpCpu.Sh(2, c.S1 + 114u, c.V0);
            }
            // The last halfword is loaded into V1 because V0 is taken by the constant set before
            // the store.
            before0 = c.S0 + 8u;
            c.V1 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v1, 0x8 ($s0)
                PgxpCpu.Lh(3, before0, c.V1);
            }
            // 16 is the first word-aligned offset past the last source byte this layout reads: the
            // halfword at 14 to 15 ends at 16.
            c.V0 = 16u;
            if (Pgxp.CpuTracking) { // ori $v0, $zero, 0x10
                PgxpCpu.Ori(2, 0, (ushort)16, c.V0, 0u);
            }
            ps.WriteU16(c.S1 + 116u, (ushort)c.V1);
            if (Pgxp.CpuTracking) { // sh $v1, 0x74 ($s1)
                PgxpCpu.Sh(3, c.S1 + 116u, c.V1);
            }
            // Control passes to func_80142E48 with S0, S1 and V0 set as above.
            func_80142E48(c, m);
        }

        // Block1 uses the same three-slot copy of source bytes 4 to 6 as Block0. Its halfwords
        // come in pairs from source 8/10, 12/14 and 16/18: the second of each pair goes to 104 to
        // 108 and the first to 112 to 116.
        void Block1() {
            c.RA = 0x80141F58u;
            if (Pgxp.CpuTracking) { // ori $ra, $zero, 0x1f58
                PgxpCpu.Const(31, c.RA);
            }
            func_800E7824(c, m);
            c.V1 = 2u;
            if (Pgxp.CpuTracking) { // addiu $v1, $zero, 0x2
                PgxpCpu.Ori(3, 0, (ushort)2, c.V1, 0u);
            }
            if (c.V0 == c.V1) {
                c.A0 = 2148401152u;
                if (Pgxp.CpuTracking) { // lui $a0, 0x800e
                    PgxpCpu.Lui(4, c.A0);
                }
                before0 = c.A0;
                // A0 = 0x800E0000 - 2028 = 0x800DF814.
                c.A0 = c.A0 - 2028u;
                if (Pgxp.CpuTracking) { // addiu $a0, $a0, -0x7ec
                    PgxpCpu.Addi(4, 4, -2028, c.A0, before0);
                }
                c.RA = 0x80141F74u;
                if (Pgxp.CpuTracking) { // ori $ra, $zero, 0x1f74
                    PgxpCpu.Const(31, c.RA);
                }
                func_800E2664(c, m);
            }
            c.V0 = ps.ReadU8(c.S0 + 4u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x4 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 4u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x4 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 4u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 5u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x5 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 5u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x5 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 5u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 6u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x6 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 6u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x6 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 6u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 4u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x4 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 8u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x8 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 8u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 5u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x5 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 9u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x9 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 9u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 6u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x6 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 10u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0xa ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 10u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 4u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x4 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 12u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0xc ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 12u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 5u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x5 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 13u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0xd ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 13u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 6u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x6 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 14u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0xe ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 14u, c.V0);
            }
            // Source halfwords 10, 14 and 18 go to destination 104, 106 and 108.
            before0 = c.S0 + 10u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0xa ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 104u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x68 ($s1)
                PgxpCpu.Sh(2, c.S1 + 104u, c.V0);
            }
            before0 = c.S0 + 14u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0xe ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 106u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x6a ($s1)
                PgxpCpu.Sh(2, c.S1 + 106u, c.V0);
            }
            before0 = c.S0 + 18u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0x12 ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 108u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x6c ($s1)
                PgxpCpu.Sh(2, c.S1 + 108u, c.V0);
            }
            // Source halfwords 8, 12 and 16 go to destination 112, 114 and 116.
            before0 = c.S0 + 8u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0x8 ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 112u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x70 ($s1)
                PgxpCpu.Sh(2, c.S1 + 112u, c.V0);
            }
            before0 = c.S0 + 12u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0xc ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 114u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x72 ($s1)
                PgxpCpu.Sh(2, c.S1 + 114u, c.V0);
            }
            before0 = c.S0 + 16u;
            c.V1 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v1, 0x10 ($s0)
                PgxpCpu.Lh(3, before0, c.V1);
            }
            // 20 is the first word-aligned offset past the last source field read, the halfword at
            // 18 to 19.
            c.V0 = 20u;
            if (Pgxp.CpuTracking) { // ori $v0, $zero, 0x14
                PgxpCpu.Ori(2, 0, (ushort)20, c.V0, 0u);
            }
            ps.WriteU16(c.S1 + 116u, (ushort)c.V1);
            if (Pgxp.CpuTracking) { // sh $v1, 0x74 ($s1)
                PgxpCpu.Sh(3, c.S1 + 116u, c.V1);
            }
            func_80142E48(c, m);
        }

        // Block2 writes no bytes at destination 4 to 18. It fills destination 20 to 29 and the
        // halfwords at 104 to 108 and 112 to 116.
        void Block2() {
            c.RA = 0x80142034u;
            if (Pgxp.CpuTracking) { // ori $ra, $zero, 0x2034
                PgxpCpu.Const(31, c.RA);
            }
            func_800E7824(c, m);
            c.V1 = 2u;
            if (Pgxp.CpuTracking) { // addiu $v1, $zero, 0x2
                PgxpCpu.Ori(3, 0, (ushort)2, c.V1, 0u);
            }
            if (c.V0 == c.V1) {
                c.A0 = 2148401152u;
                if (Pgxp.CpuTracking) { // lui $a0, 0x800e
                    PgxpCpu.Lui(4, c.A0);
                }
                before0 = c.A0;
                // A0 = 0x800E0000 - 2020 = 0x800DF81C.
                c.A0 = c.A0 - 2020u;
                if (Pgxp.CpuTracking) { // addiu $a0, $a0, -0x7e4
                    PgxpCpu.Addi(4, 4, -2020, c.A0, before0);
                }
                c.RA = 0x80142050u;
                if (Pgxp.CpuTracking) { // ori $ra, $zero, 0x2050
                    PgxpCpu.Const(31, c.RA);
                }
                func_800E2664(c, m);
            }
            // Source halfword 10 goes to destination 20 and source halfword 6 to destination 22.
            // The order within the destination is the reverse of the source order.
            before0 = c.S0 + 10u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0xa ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 20u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x14 ($s1)
                PgxpCpu.Sh(2, c.S1 + 20u, c.V0);
            }
            before0 = c.S0 + 6u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0x6 ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 22u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x16 ($s1)
                PgxpCpu.Sh(2, c.S1 + 22u, c.V0);
            }
            // Source byte pairs 4/5, 8/9 and 12/13 go to destination 24/25, 26/27 and 28/29.
            // Source bytes 6, 7, 10 and 11 are not byte-copied. Source halfword 6 has already gone
            // to destination 22.
            c.V0 = ps.ReadU8(c.S0 + 4u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x4 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 24u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x18 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 24u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 5u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x5 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 25u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x19 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 25u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 8u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x8 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 26u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x1a ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 26u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 9u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x9 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 27u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x1b ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 27u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 12u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0xc ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 28u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x1c ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 28u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 13u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0xd ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 29u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x1d ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 29u, c.V0);
            }
            // Source halfwords 18, 20 and 22 go to destination 104, 106 and 108.
            before0 = c.S0 + 18u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0x12 ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 104u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x68 ($s1)
                PgxpCpu.Sh(2, c.S1 + 104u, c.V0);
            }
            before0 = c.S0 + 20u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0x14 ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 106u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x6a ($s1)
                PgxpCpu.Sh(2, c.S1 + 106u, c.V0);
            }
            before0 = c.S0 + 22u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0x16 ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 108u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x6c ($s1)
                PgxpCpu.Sh(2, c.S1 + 108u, c.V0);
            }
            // Source halfword 16 is repeated into destination 112, 114 and 116.
            before0 = c.S0 + 16u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0x10 ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 112u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x70 ($s1)
                PgxpCpu.Sh(2, c.S1 + 112u, c.V0);
            }
            before0 = c.S0 + 16u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0x10 ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 114u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x72 ($s1)
                PgxpCpu.Sh(2, c.S1 + 114u, c.V0);
            }
            before0 = c.S0 + 16u;
            c.V1 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v1, 0x10 ($s0)
                PgxpCpu.Lh(3, before0, c.V1);
            }
            // 24 is the offset just past the last source field read, the halfword at 22 to 23.
            c.V0 = 24u;
            if (Pgxp.CpuTracking) { // ori $v0, $zero, 0x18
                PgxpCpu.Ori(2, 0, (ushort)24, c.V0, 0u);
            }
            ps.WriteU16(c.S1 + 116u, (ushort)c.V1);
            if (Pgxp.CpuTracking) { // sh $v1, 0x74 ($s1)
                PgxpCpu.Sh(3, c.S1 + 116u, c.V1);
            }
            func_80142E48(c, m);
        }

        // Block3 has the same header and byte pairs as Block2. Its halfwords are in pairs at
        // source 16/18, 20/22 and 24/26: the second of each pair goes to 104 to 108 and the first
        // to 112 to 116.
        void Block3() {
            c.RA = 0x80142104u;
            if (Pgxp.CpuTracking) { // ori $ra, $zero, 0x2104
                PgxpCpu.Const(31, c.RA);
            }
            func_800E7824(c, m);
            c.V1 = 2u;
            if (Pgxp.CpuTracking) { // addiu $v1, $zero, 0x2
                PgxpCpu.Ori(3, 0, (ushort)2, c.V1, 0u);
            }
            if (c.V0 == c.V1) {
                c.A0 = 2148401152u;
                if (Pgxp.CpuTracking) { // lui $a0, 0x800e
                    PgxpCpu.Lui(4, c.A0);
                }
                before0 = c.A0;
                // A0 = 0x800E0000 - 2012 = 0x800DF824.
                c.A0 = c.A0 - 2012u;
                if (Pgxp.CpuTracking) { // addiu $a0, $a0, -0x7dc
                    PgxpCpu.Addi(4, 4, -2012, c.A0, before0);
                }
                c.RA = 0x80142120u;
                if (Pgxp.CpuTracking) { // ori $ra, $zero, 0x2120
                    PgxpCpu.Const(31, c.RA);
                }
                func_800E2664(c, m);
            }
            before0 = c.S0 + 10u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0xa ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 20u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x14 ($s1)
                PgxpCpu.Sh(2, c.S1 + 20u, c.V0);
            }
            before0 = c.S0 + 6u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0x6 ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 22u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x16 ($s1)
                PgxpCpu.Sh(2, c.S1 + 22u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 4u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x4 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 24u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x18 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 24u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 5u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x5 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 25u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x19 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 25u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 8u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x8 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 26u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x1a ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 26u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 9u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x9 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 27u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x1b ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 27u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 12u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0xc ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 28u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x1c ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 28u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 13u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0xd ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 29u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x1d ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 29u, c.V0);
            }
            // Source halfwords 18, 22 and 26 go to destination 104, 106 and 108.
            before0 = c.S0 + 18u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0x12 ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 104u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x68 ($s1)
                PgxpCpu.Sh(2, c.S1 + 104u, c.V0);
            }
            before0 = c.S0 + 22u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0x16 ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 106u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x6a ($s1)
                PgxpCpu.Sh(2, c.S1 + 106u, c.V0);
            }
            before0 = c.S0 + 26u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0x1a ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 108u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x6c ($s1)
                PgxpCpu.Sh(2, c.S1 + 108u, c.V0);
            }
            // Source halfwords 16, 20 and 24 go to destination 112, 114 and 116.
            before0 = c.S0 + 16u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0x10 ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 112u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x70 ($s1)
                PgxpCpu.Sh(2, c.S1 + 112u, c.V0);
            }
            before0 = c.S0 + 20u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0x14 ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 114u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x72 ($s1)
                PgxpCpu.Sh(2, c.S1 + 114u, c.V0);
            }
            before0 = c.S0 + 24u;
            c.V1 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v1, 0x18 ($s0)
                PgxpCpu.Lh(3, before0, c.V1);
            }
            // 28 is the offset just past the last source field read, the halfword at 26 to 27.
            c.V0 = 28u;
            if (Pgxp.CpuTracking) { // ori $v0, $zero, 0x1c
                PgxpCpu.Ori(2, 0, (ushort)28, c.V0, 0u);
            }
            ps.WriteU16(c.S1 + 116u, (ushort)c.V1);
            if (Pgxp.CpuTracking) { // sh $v1, 0x74 ($s1)
                PgxpCpu.Sh(3, c.S1 + 116u, c.V1);
            }
            func_80142E48(c, m);
        }

        // Block4 copies the single group at source 4 to 6 into three slots and three consecutive
        // halfwords. It writes nothing at 112 or above.
        void Block4() {
            c.RA = 0x801421D4u;
            if (Pgxp.CpuTracking) { // ori $ra, $zero, 0x21d4
                PgxpCpu.Const(31, c.RA);
            }
            func_800E7824(c, m);
            c.V1 = 2u;
            if (Pgxp.CpuTracking) { // addiu $v1, $zero, 0x2
                PgxpCpu.Ori(3, 0, (ushort)2, c.V1, 0u);
            }
            if (c.V0 == c.V1) {
                c.A0 = 2148401152u;
                if (Pgxp.CpuTracking) { // lui $a0, 0x800e
                    PgxpCpu.Lui(4, c.A0);
                }
                before0 = c.A0;
                // A0 = 0x800E0000 - 2004 = 0x800DF82C.
                c.A0 = c.A0 - 2004u;
                if (Pgxp.CpuTracking) { // addiu $a0, $a0, -0x7d4
                    PgxpCpu.Addi(4, 4, -2004, c.A0, before0);
                }
                c.RA = 0x801421F0u;
                if (Pgxp.CpuTracking) { // ori $ra, $zero, 0x21f0
                    PgxpCpu.Const(31, c.RA);
                }
                func_800E2664(c, m);
            }
            c.V0 = ps.ReadU8(c.S0 + 4u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x4 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 4u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x4 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 4u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 5u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x5 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 5u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x5 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 5u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 6u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x6 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 6u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x6 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 6u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 4u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x4 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 8u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x8 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 8u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 5u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x5 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 9u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x9 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 9u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 6u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x6 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 10u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0xa ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 10u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 4u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x4 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 12u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0xc ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 12u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 5u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x5 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 13u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0xd ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 13u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 6u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x6 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 14u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0xe ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 14u, c.V0);
            }
            // Source halfwords 8, 10 and 12 go to destination 104, 106 and 108.
            before0 = c.S0 + 8u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0x8 ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 104u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x68 ($s1)
                PgxpCpu.Sh(2, c.S1 + 104u, c.V0);
            }
            before0 = c.S0 + 10u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0xa ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 106u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x6a ($s1)
                PgxpCpu.Sh(2, c.S1 + 106u, c.V0);
            }
            before0 = c.S0 + 12u;
            c.V1 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v1, 0xc ($s0)
                PgxpCpu.Lh(3, before0, c.V1);
            }
            // 16 is source offset 14, just past the halfword at 12 to 13, rounded up to a multiple
            // of 4.
            c.V0 = 16u;
            if (Pgxp.CpuTracking) { // ori $v0, $zero, 0x10
                PgxpCpu.Ori(2, 0, (ushort)16, c.V0, 0u);
            }
            ps.WriteU16(c.S1 + 108u, (ushort)c.V1);
            if (Pgxp.CpuTracking) { // sh $v1, 0x6c ($s1)
                PgxpCpu.Sh(3, c.S1 + 108u, c.V1);
            }
            func_80142E48(c, m);
        }

        // Block5 copies three separate byte groups to the same offsets they have in the source,
        // unlike Block0. It then copies three halfwords.
        void Block5() {
            c.RA = 0x8014228Cu;
            if (Pgxp.CpuTracking) { // ori $ra, $zero, 0x228c
                PgxpCpu.Const(31, c.RA);
            }
            func_800E7824(c, m);
            c.V1 = 2u;
            if (Pgxp.CpuTracking) { // addiu $v1, $zero, 0x2
                PgxpCpu.Ori(3, 0, (ushort)2, c.V1, 0u);
            }
            if (c.V0 == c.V1) {
                c.A0 = 2148401152u;
                if (Pgxp.CpuTracking) { // lui $a0, 0x800e
                    PgxpCpu.Lui(4, c.A0);
                }
                before0 = c.A0;
                // A0 = 0x800E0000 - 2000 = 0x800DF830. The step from Block4's address is 4 here,
                // not 8.
                c.A0 = c.A0 - 2000u;
                if (Pgxp.CpuTracking) { // addiu $a0, $a0, -0x7d0
                    PgxpCpu.Addi(4, 4, -2000, c.A0, before0);
                }
                c.RA = 0x801422A8u;
                if (Pgxp.CpuTracking) { // ori $ra, $zero, 0x22a8
                    PgxpCpu.Const(31, c.RA);
                }
                func_800E2664(c, m);
            }
            // Source bytes 4 to 6, 8 to 10 and 12 to 14 land at the same destination offsets.
            c.V0 = ps.ReadU8(c.S0 + 4u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x4 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 4u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x4 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 4u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 5u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x5 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 5u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x5 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 5u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 6u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x6 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 6u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x6 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 6u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 8u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x8 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 8u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x8 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 8u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 9u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x9 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 9u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x9 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 9u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 10u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0xa ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 10u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0xa ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 10u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 12u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0xc ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 12u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0xc ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 12u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 13u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0xd ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 13u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0xd ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 13u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 14u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0xe ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 14u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0xe ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 14u, c.V0);
            }
            // Source halfwords 16, 18 and 20 go to destination 104, 106 and 108.
            before0 = c.S0 + 16u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0x10 ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 104u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x68 ($s1)
                PgxpCpu.Sh(2, c.S1 + 104u, c.V0);
            }
            before0 = c.S0 + 18u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0x12 ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 106u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x6a ($s1)
                PgxpCpu.Sh(2, c.S1 + 106u, c.V0);
            }
            before0 = c.S0 + 20u;
            c.V1 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v1, 0x14 ($s0)
                PgxpCpu.Lh(3, before0, c.V1);
            }
            // 24 is source offset 22, just past the halfword at 20 to 21, rounded up to a multiple
            // of 4.
            c.V0 = 24u;
            if (Pgxp.CpuTracking) { // ori $v0, $zero, 0x18
                PgxpCpu.Ori(2, 0, (ushort)24, c.V0, 0u);
            }
            ps.WriteU16(c.S1 + 108u, (ushort)c.V1);
            if (Pgxp.CpuTracking) { // sh $v1, 0x6c ($s1)
                PgxpCpu.Sh(3, c.S1 + 108u, c.V1);
            }
            func_80142E48(c, m);
        }

        // Block6 fills the same destination 20 to 29 header as Block2. It then copies one byte
        // group from source 16 to 18 into all three slots at 4, 8 and 12.
        void Block6() {
            c.RA = 0x80142344u;
            if (Pgxp.CpuTracking) { // ori $ra, $zero, 0x2344
                PgxpCpu.Const(31, c.RA);
            }
            func_800E7824(c, m);
            c.V1 = 2u;
            if (Pgxp.CpuTracking) { // addiu $v1, $zero, 0x2
                PgxpCpu.Ori(3, 0, (ushort)2, c.V1, 0u);
            }
            if (c.V0 == c.V1) {
                c.A0 = 2148401152u;
                if (Pgxp.CpuTracking) { // lui $a0, 0x800e
                    PgxpCpu.Lui(4, c.A0);
                }
                before0 = c.A0;
                // A0 = 0x800E0000 - 1996 = 0x800DF834.
                c.A0 = c.A0 - 1996u;
                if (Pgxp.CpuTracking) { // addiu $a0, $a0, -0x7cc
                    PgxpCpu.Addi(4, 4, -1996, c.A0, before0);
                }
                c.RA = 0x80142360u;
                if (Pgxp.CpuTracking) { // ori $ra, $zero, 0x2360
                    PgxpCpu.Const(31, c.RA);
                }
                func_800E2664(c, m);
            }
            before0 = c.S0 + 10u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0xa ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 20u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x14 ($s1)
                PgxpCpu.Sh(2, c.S1 + 20u, c.V0);
            }
            before0 = c.S0 + 6u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0x6 ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 22u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x16 ($s1)
                PgxpCpu.Sh(2, c.S1 + 22u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 4u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x4 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 24u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x18 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 24u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 5u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x5 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 25u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x19 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 25u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 8u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x8 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 26u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x1a ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 26u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 9u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x9 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 27u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x1b ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 27u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 12u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0xc ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 28u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x1c ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 28u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 13u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0xd ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 29u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x1d ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 29u, c.V0);
            }
            // Source bytes 16 to 18 are copied into destination 4 to 6, 8 to 10 and 12 to 14. All
            // three slots end up equal.
            c.V0 = ps.ReadU8(c.S0 + 16u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x10 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 4u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x4 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 4u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 17u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x11 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 5u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x5 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 5u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 18u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x12 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 6u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x6 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 6u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 16u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x10 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 8u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x8 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 8u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 17u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x11 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 9u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x9 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 9u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 18u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x12 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 10u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0xa ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 10u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 16u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x10 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 12u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0xc ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 12u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 17u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x11 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 13u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0xd ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 13u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 18u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x12 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 14u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0xe ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 14u, c.V0);
            }
            // Source halfwords 20, 22 and 24 go to destination 104, 106 and 108.
            before0 = c.S0 + 20u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0x14 ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 104u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x68 ($s1)
                PgxpCpu.Sh(2, c.S1 + 104u, c.V0);
            }
            before0 = c.S0 + 22u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0x16 ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 106u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x6a ($s1)
                PgxpCpu.Sh(2, c.S1 + 106u, c.V0);
            }
            before0 = c.S0 + 24u;
            c.V1 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v1, 0x18 ($s0)
                PgxpCpu.Lh(3, before0, c.V1);
            }
            // 28 is source offset 26, just past the halfword at 24 to 25, rounded up to a multiple
            // of 4.
            c.V0 = 28u;
            if (Pgxp.CpuTracking) { // ori $v0, $zero, 0x1c
                PgxpCpu.Ori(2, 0, (ushort)28, c.V0, 0u);
            }
            ps.WriteU16(c.S1 + 108u, (ushort)c.V1);
            if (Pgxp.CpuTracking) { // sh $v1, 0x6c ($s1)
                PgxpCpu.Sh(3, c.S1 + 108u, c.V1);
            }
            func_80142E48(c, m);
        }

        // Block7 has the Block2 header. Its three byte groups are at source 16, 20 and 24 and go
        // to separate slots, and its halfwords are at source 28 to 32.
        void Block7() {
            c.RA = 0x8014245Cu;
            if (Pgxp.CpuTracking) { // ori $ra, $zero, 0x245c
                PgxpCpu.Const(31, c.RA);
            }
            func_800E7824(c, m);
            c.V1 = 2u;
            if (Pgxp.CpuTracking) { // addiu $v1, $zero, 0x2
                PgxpCpu.Ori(3, 0, (ushort)2, c.V1, 0u);
            }
            if (c.V0 == c.V1) {
                c.A0 = 2148401152u;
                if (Pgxp.CpuTracking) { // lui $a0, 0x800e
                    PgxpCpu.Lui(4, c.A0);
                }
                before0 = c.A0;
                // A0 = 0x800E0000 - 1988 = 0x800DF83C.
                c.A0 = c.A0 - 1988u;
                if (Pgxp.CpuTracking) { // addiu $a0, $a0, -0x7c4
                    PgxpCpu.Addi(4, 4, -1988, c.A0, before0);
                }
                c.RA = 0x80142478u;
                if (Pgxp.CpuTracking) { // ori $ra, $zero, 0x2478
                    PgxpCpu.Const(31, c.RA);
                }
                func_800E2664(c, m);
            }
            before0 = c.S0 + 10u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0xa ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 20u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x14 ($s1)
                PgxpCpu.Sh(2, c.S1 + 20u, c.V0);
            }
            before0 = c.S0 + 6u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0x6 ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 22u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x16 ($s1)
                PgxpCpu.Sh(2, c.S1 + 22u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 4u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x4 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 24u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x18 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 24u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 5u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x5 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 25u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x19 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 25u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 8u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x8 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 26u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x1a ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 26u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 9u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x9 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 27u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x1b ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 27u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 12u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0xc ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 28u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x1c ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 28u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 13u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0xd ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 29u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x1d ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 29u, c.V0);
            }
            // Source halfwords 28, 30 and 32 go to destination 104, 106 and 108. They are copied
            // before the byte groups, but the two sets of offsets do not overlap.
            before0 = c.S0 + 28u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0x1c ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 104u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x68 ($s1)
                PgxpCpu.Sh(2, c.S1 + 104u, c.V0);
            }
            before0 = c.S0 + 30u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0x1e ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 106u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x6a ($s1)
                PgxpCpu.Sh(2, c.S1 + 106u, c.V0);
            }
            before0 = c.S0 + 32u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0x20 ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 108u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x6c ($s1)
                PgxpCpu.Sh(2, c.S1 + 108u, c.V0);
            }
            // Byte groups at source 16 to 18, 20 to 22 and 24 to 26 go to destination 4 to 6, 8 to
            // 10 and 12 to 14 respectively.
            c.V0 = ps.ReadU8(c.S0 + 16u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x10 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 4u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x4 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 4u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 17u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x11 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 5u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x5 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 5u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 18u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x12 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 6u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x6 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 6u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 20u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x14 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 8u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x8 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 8u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 21u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x15 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 9u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x9 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 9u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 22u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x16 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 10u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0xa ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 10u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 24u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x18 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 12u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0xc ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 12u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 25u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x19 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 13u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0xd ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 13u, c.V0);
            }
            // The last byte goes through V1 because V0 is taken by the constant set before the
            // store.
            c.V1 = ps.ReadU8(c.S0 + 26u);
            if (Pgxp.CpuTracking) { // lbu $v1, 0x1a ($s0)
                PgxpCpu.Invalidate(3);
            }
            // 36 is source offset 34, just past the halfword at 32 to 33, rounded up to a multiple
            // of 4.
            c.V0 = 36u;
            if (Pgxp.CpuTracking) { // ori $v0, $zero, 0x24
                PgxpCpu.Ori(2, 0, (ushort)36, c.V0, 0u);
            }
            ps.WriteU8(c.S1 + 14u, (byte)c.V1);
            if (Pgxp.CpuTracking) { // sb $v1, 0xe ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 14u, c.V1);
            }
            func_80142E48(c, m);
        }

        // Block8 is the four-slot form of Block0. Source bytes 4 to 6 go to four slots, and source
        // halfword 8 goes to all of 112 to 118.
        void Block8() {
            c.RA = 0x80142574u;
            if (Pgxp.CpuTracking) { // ori $ra, $zero, 0x2574
                PgxpCpu.Const(31, c.RA);
            }
            func_800E7824(c, m);
            c.V1 = 2u;
            if (Pgxp.CpuTracking) { // addiu $v1, $zero, 0x2
                PgxpCpu.Ori(3, 0, (ushort)2, c.V1, 0u);
            }
            if (c.V0 == c.V1) {
                c.A0 = 2148401152u;
                if (Pgxp.CpuTracking) { // lui $a0, 0x800e
                    PgxpCpu.Lui(4, c.A0);
                }
                before0 = c.A0;
                // A0 = 0x800E0000 - 1980 = 0x800DF844.
                c.A0 = c.A0 - 1980u;
                if (Pgxp.CpuTracking) { // addiu $a0, $a0, -0x7bc
                    PgxpCpu.Addi(4, 4, -1980, c.A0, before0);
                }
                c.RA = 0x80142590u;
                if (Pgxp.CpuTracking) { // ori $ra, $zero, 0x2590
                    PgxpCpu.Const(31, c.RA);
                }
                func_800E2664(c, m);
            }
            c.V0 = ps.ReadU8(c.S0 + 4u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x4 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 4u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x4 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 4u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 5u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x5 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 5u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x5 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 5u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 6u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x6 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 6u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x6 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 6u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 4u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x4 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 8u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x8 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 8u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 5u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x5 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 9u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x9 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 9u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 6u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x6 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 10u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0xa ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 10u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 4u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x4 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 12u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0xc ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 12u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 5u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x5 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 13u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0xd ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 13u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 6u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x6 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 14u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0xe ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 14u, c.V0);
            }
            // The fourth slot, destination 16 to 18, gets the same three bytes as the first three.
            c.V0 = ps.ReadU8(c.S0 + 4u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x4 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 16u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x10 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 16u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 5u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x5 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 17u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x11 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 17u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 6u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x6 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 18u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x12 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 18u, c.V0);
            }
            // Source halfwords 10, 12, 14 and 16 go to destination 104, 106, 108 and 110.
            before0 = c.S0 + 10u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0xa ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 104u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x68 ($s1)
                PgxpCpu.Sh(2, c.S1 + 104u, c.V0);
            }
            before0 = c.S0 + 12u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0xc ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 106u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x6a ($s1)
                PgxpCpu.Sh(2, c.S1 + 106u, c.V0);
            }
            before0 = c.S0 + 14u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0xe ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 108u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x6c ($s1)
                PgxpCpu.Sh(2, c.S1 + 108u, c.V0);
            }
            before0 = c.S0 + 16u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0x10 ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 110u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x6e ($s1)
                PgxpCpu.Sh(2, c.S1 + 110u, c.V0);
            }
            // Source halfword 8 is read four times and stored at 112, 114, 116 and 118.
            before0 = c.S0 + 8u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0x8 ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 112u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x70 ($s1)
                PgxpCpu.Sh(2, c.S1 + 112u, c.V0);
            }
            before0 = c.S0 + 8u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0x8 ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 114u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x72 ($s1)
                PgxpCpu.Sh(2, c.S1 + 114u, c.V0);
            }
            before0 = c.S0 + 8u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0x8 ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 116u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x74 ($s1)
                PgxpCpu.Sh(2, c.S1 + 116u, c.V0);
            }
            before0 = c.S0 + 8u;
            c.V1 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v1, 0x8 ($s0)
                PgxpCpu.Lh(3, before0, c.V1);
            }
            // 20 is source offset 18, just past the halfword at 16 to 17, rounded up to a multiple
            // of 4.
            c.V0 = 20u;
            if (Pgxp.CpuTracking) { // ori $v0, $zero, 0x14
                PgxpCpu.Ori(2, 0, (ushort)20, c.V0, 0u);
            }
            ps.WriteU16(c.S1 + 118u, (ushort)c.V1);
            if (Pgxp.CpuTracking) { // sh $v1, 0x76 ($s1)
                PgxpCpu.Sh(3, c.S1 + 118u, c.V1);
            }
            func_80142E48(c, m);
        }

        // Block9 is the four-slot form of Block1. Its halfwords are in pairs at source 8/10,
        // 12/14, 16/18 and 20/22.
        void Block9() {
            c.RA = 0x8014268Cu;
            if (Pgxp.CpuTracking) { // ori $ra, $zero, 0x268c
                PgxpCpu.Const(31, c.RA);
            }
            func_800E7824(c, m);
            c.V1 = 2u;
            if (Pgxp.CpuTracking) { // addiu $v1, $zero, 0x2
                PgxpCpu.Ori(3, 0, (ushort)2, c.V1, 0u);
            }
            if (c.V0 == c.V1) {
                c.A0 = 2148401152u;
                if (Pgxp.CpuTracking) { // lui $a0, 0x800e
                    PgxpCpu.Lui(4, c.A0);
                }
                before0 = c.A0;
                // A0 = 0x800E0000 - 1972 = 0x800DF84C.
                c.A0 = c.A0 - 1972u;
                if (Pgxp.CpuTracking) { // addiu $a0, $a0, -0x7b4
                    PgxpCpu.Addi(4, 4, -1972, c.A0, before0);
                }
                c.RA = 0x801426A8u;
                if (Pgxp.CpuTracking) { // ori $ra, $zero, 0x26a8
                    PgxpCpu.Const(31, c.RA);
                }
                func_800E2664(c, m);
            }
            c.V0 = ps.ReadU8(c.S0 + 4u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x4 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 4u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x4 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 4u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 5u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x5 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 5u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x5 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 5u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 6u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x6 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 6u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x6 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 6u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 4u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x4 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 8u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x8 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 8u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 5u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x5 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 9u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x9 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 9u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 6u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x6 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 10u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0xa ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 10u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 4u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x4 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 12u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0xc ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 12u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 5u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x5 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 13u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0xd ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 13u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 6u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x6 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 14u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0xe ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 14u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 4u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x4 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 16u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x10 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 16u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 5u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x5 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 17u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x11 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 17u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 6u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x6 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 18u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x12 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 18u, c.V0);
            }
            // The second halfword of each pair (source 10, 14, 18 and 22) goes to destination 104
            // to 110.
            before0 = c.S0 + 10u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0xa ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 104u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x68 ($s1)
                PgxpCpu.Sh(2, c.S1 + 104u, c.V0);
            }
            before0 = c.S0 + 14u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0xe ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 106u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x6a ($s1)
                PgxpCpu.Sh(2, c.S1 + 106u, c.V0);
            }
            before0 = c.S0 + 18u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0x12 ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 108u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x6c ($s1)
                PgxpCpu.Sh(2, c.S1 + 108u, c.V0);
            }
            before0 = c.S0 + 22u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0x16 ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 110u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x6e ($s1)
                PgxpCpu.Sh(2, c.S1 + 110u, c.V0);
            }
            // The first halfword of each pair (source 8, 12, 16 and 20) goes to destination 112 to
            // 118.
            before0 = c.S0 + 8u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0x8 ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 112u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x70 ($s1)
                PgxpCpu.Sh(2, c.S1 + 112u, c.V0);
            }
            before0 = c.S0 + 12u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0xc ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 114u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x72 ($s1)
                PgxpCpu.Sh(2, c.S1 + 114u, c.V0);
            }
            before0 = c.S0 + 16u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0x10 ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 116u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x74 ($s1)
                PgxpCpu.Sh(2, c.S1 + 116u, c.V0);
            }
            before0 = c.S0 + 20u;
            c.V1 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v1, 0x14 ($s0)
                PgxpCpu.Lh(3, before0, c.V1);
            }
            // 24 is the offset just past the last source field read, the halfword at 22 to 23.
            c.V0 = 24u;
            if (Pgxp.CpuTracking) { // ori $v0, $zero, 0x18
                PgxpCpu.Ori(2, 0, (ushort)24, c.V0, 0u);
            }
            ps.WriteU16(c.S1 + 118u, (ushort)c.V1);
            if (Pgxp.CpuTracking) { // sh $v1, 0x76 ($s1)
                PgxpCpu.Sh(3, c.S1 + 118u, c.V1);
            }
            func_80142E48(c, m);
        }

        // Block10 is the four-slot form of Block2. It has one more byte pair, at destination
        // 30/31, and four halfwords at 104 to 110. Source halfword 20 is repeated into 112 to 118.
        void Block10() {
            c.RA = 0x801427A4u;
            if (Pgxp.CpuTracking) { // ori $ra, $zero, 0x27a4
                PgxpCpu.Const(31, c.RA);
            }
            func_800E7824(c, m);
            c.V1 = 2u;
            if (Pgxp.CpuTracking) { // addiu $v1, $zero, 0x2
                PgxpCpu.Ori(3, 0, (ushort)2, c.V1, 0u);
            }
            if (c.V0 == c.V1) {
                c.A0 = 2148401152u;
                if (Pgxp.CpuTracking) { // lui $a0, 0x800e
                    PgxpCpu.Lui(4, c.A0);
                }
                before0 = c.A0;
                // A0 = 0x800E0000 - 1964 = 0x800DF854.
                c.A0 = c.A0 - 1964u;
                if (Pgxp.CpuTracking) { // addiu $a0, $a0, -0x7ac
                    PgxpCpu.Addi(4, 4, -1964, c.A0, before0);
                }
                c.RA = 0x801427C0u;
                if (Pgxp.CpuTracking) { // ori $ra, $zero, 0x27c0
                    PgxpCpu.Const(31, c.RA);
                }
                func_800E2664(c, m);
            }
            before0 = c.S0 + 10u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0xa ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 20u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x14 ($s1)
                PgxpCpu.Sh(2, c.S1 + 20u, c.V0);
            }
            before0 = c.S0 + 6u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0x6 ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 22u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x16 ($s1)
                PgxpCpu.Sh(2, c.S1 + 22u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 4u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x4 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 24u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x18 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 24u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 5u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x5 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 25u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x19 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 25u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 8u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x8 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 26u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x1a ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 26u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 9u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x9 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 27u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x1b ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 27u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 12u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0xc ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 28u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x1c ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 28u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 13u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0xd ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 29u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x1d ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 29u, c.V0);
            }
            // The fourth byte pair comes from source 16/17 and goes to destination 30/31, after
            // the three pairs at 24 to 29.
            c.V0 = ps.ReadU8(c.S0 + 16u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x10 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 30u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x1e ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 30u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 17u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x11 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 31u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x1f ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 31u, c.V0);
            }
            // Source halfwords 22, 24, 26 and 28 go to destination 104, 106, 108 and 110.
            before0 = c.S0 + 22u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0x16 ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 104u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x68 ($s1)
                PgxpCpu.Sh(2, c.S1 + 104u, c.V0);
            }
            before0 = c.S0 + 24u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0x18 ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 106u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x6a ($s1)
                PgxpCpu.Sh(2, c.S1 + 106u, c.V0);
            }
            before0 = c.S0 + 26u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0x1a ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 108u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x6c ($s1)
                PgxpCpu.Sh(2, c.S1 + 108u, c.V0);
            }
            before0 = c.S0 + 28u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0x1c ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 110u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x6e ($s1)
                PgxpCpu.Sh(2, c.S1 + 110u, c.V0);
            }
            // Source halfword 20 is read four times and stored at 112, 114, 116 and 118.
            before0 = c.S0 + 20u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0x14 ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 112u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x70 ($s1)
                PgxpCpu.Sh(2, c.S1 + 112u, c.V0);
            }
            before0 = c.S0 + 20u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0x14 ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 114u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x72 ($s1)
                PgxpCpu.Sh(2, c.S1 + 114u, c.V0);
            }
            before0 = c.S0 + 20u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0x14 ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 116u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x74 ($s1)
                PgxpCpu.Sh(2, c.S1 + 116u, c.V0);
            }
            before0 = c.S0 + 20u;
            c.V1 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v1, 0x14 ($s0)
                PgxpCpu.Lh(3, before0, c.V1);
            }
            // 32 is source offset 30, just past the halfword at 28 to 29, rounded up to a multiple
            // of 4.
            c.V0 = 32u;
            if (Pgxp.CpuTracking) { // ori $v0, $zero, 0x20
                PgxpCpu.Ori(2, 0, (ushort)32, c.V0, 0u);
            }
            ps.WriteU16(c.S1 + 118u, (ushort)c.V1);
            if (Pgxp.CpuTracking) { // sh $v1, 0x76 ($s1)
                PgxpCpu.Sh(3, c.S1 + 118u, c.V1);
            }
            func_80142E48(c, m);
        }

        // Block11 is the four-slot form of Block3: the same header and four byte pairs as Block10.
        // Its halfwords are in pairs at source 20/22, 24/26, 28/30 and 32/34.
        void Block11() {
            c.RA = 0x801428A4u;
            if (Pgxp.CpuTracking) { // ori $ra, $zero, 0x28a4
                PgxpCpu.Const(31, c.RA);
            }
            func_800E7824(c, m);
            c.V1 = 2u;
            if (Pgxp.CpuTracking) { // addiu $v1, $zero, 0x2
                PgxpCpu.Ori(3, 0, (ushort)2, c.V1, 0u);
            }
            if (c.V0 == c.V1) {
                c.A0 = 2148401152u;
                if (Pgxp.CpuTracking) { // lui $a0, 0x800e
                    PgxpCpu.Lui(4, c.A0);
                }
                before0 = c.A0;
                // A0 = 0x800E0000 - 1956 = 0x800DF85C.
                c.A0 = c.A0 - 1956u;
                if (Pgxp.CpuTracking) { // addiu $a0, $a0, -0x7a4
                    PgxpCpu.Addi(4, 4, -1956, c.A0, before0);
                }
                c.RA = 0x801428C0u;
                if (Pgxp.CpuTracking) { // ori $ra, $zero, 0x28c0
                    PgxpCpu.Const(31, c.RA);
                }
                func_800E2664(c, m);
            }
            before0 = c.S0 + 10u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0xa ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 20u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x14 ($s1)
                PgxpCpu.Sh(2, c.S1 + 20u, c.V0);
            }
            before0 = c.S0 + 6u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0x6 ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 22u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x16 ($s1)
                PgxpCpu.Sh(2, c.S1 + 22u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 4u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x4 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 24u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x18 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 24u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 5u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x5 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 25u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x19 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 25u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 8u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x8 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 26u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x1a ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 26u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 9u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x9 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 27u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x1b ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 27u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 12u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0xc ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 28u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x1c ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 28u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 13u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0xd ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 29u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x1d ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 29u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 16u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x10 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 30u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x1e ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 30u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 17u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x11 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 31u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x1f ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 31u, c.V0);
            }
            // The second halfword of each pair (source 22, 26, 30 and 34) goes to destination 104
            // to 110.
            before0 = c.S0 + 22u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0x16 ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 104u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x68 ($s1)
                PgxpCpu.Sh(2, c.S1 + 104u, c.V0);
            }
            before0 = c.S0 + 26u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0x1a ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 106u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x6a ($s1)
                PgxpCpu.Sh(2, c.S1 + 106u, c.V0);
            }
            before0 = c.S0 + 30u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0x1e ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 108u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x6c ($s1)
                PgxpCpu.Sh(2, c.S1 + 108u, c.V0);
            }
            before0 = c.S0 + 34u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0x22 ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 110u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x6e ($s1)
                PgxpCpu.Sh(2, c.S1 + 110u, c.V0);
            }
            // The first halfword of each pair (source 20, 24, 28 and 32) goes to destination 112
            // to 118.
            before0 = c.S0 + 20u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0x14 ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 112u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x70 ($s1)
                PgxpCpu.Sh(2, c.S1 + 112u, c.V0);
            }
            before0 = c.S0 + 24u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0x18 ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 114u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x72 ($s1)
                PgxpCpu.Sh(2, c.S1 + 114u, c.V0);
            }
            before0 = c.S0 + 28u;
            c.V0 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v0, 0x1c ($s0)
                PgxpCpu.Lh(2, before0, c.V0);
            }
            ps.WriteU16(c.S1 + 116u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { // sh $v0, 0x74 ($s1)
                PgxpCpu.Sh(2, c.S1 + 116u, c.V0);
            }
            before0 = c.S0 + 32u;
            c.V1 = ps.ReadU16(before0);
            if (Pgxp.CpuTracking) { // lhu $v1, 0x20 ($s0)
                PgxpCpu.Lh(3, before0, c.V1);
            }
            // 36 is the offset just past the last source field read, the halfword at 34 to 35.
            c.V0 = 36u;
            if (Pgxp.CpuTracking) { // ori $v0, $zero, 0x24
                PgxpCpu.Ori(2, 0, (ushort)36, c.V0, 0u);
            }
            ps.WriteU16(c.S1 + 118u, (ushort)c.V1);
            if (Pgxp.CpuTracking) { // sh $v1, 0x76 ($s1)
                PgxpCpu.Sh(3, c.S1 + 118u, c.V1);
            }
            func_80142E48(c, m);
        }

        // Block12 copies only the group at source 4 to 6, into destination 4, 8 and 12. It then
        // calls func_80142A2C, not func_80142E48.
        void Block12() {
            c.RA = 0x801429A4u;
            if (Pgxp.CpuTracking) { // ori $ra, $zero, 0x29a4
                PgxpCpu.Const(31, c.RA);
            }
            func_800E7824(c, m);
            c.V1 = 2u;
            if (Pgxp.CpuTracking) { // addiu $v1, $zero, 0x2
                PgxpCpu.Ori(3, 0, (ushort)2, c.V1, 0u);
            }
            if (c.V0 == c.V1) {
                c.A0 = 2148401152u;
                if (Pgxp.CpuTracking) { // lui $a0, 0x800e
                    PgxpCpu.Lui(4, c.A0);
                }
                before0 = c.A0;
                // A0 = 0x800E0000 - 1948 = 0x800DF864.
                c.A0 = c.A0 - 1948u;
                if (Pgxp.CpuTracking) { // addiu $a0, $a0, -0x79c
                    PgxpCpu.Addi(4, 4, -1948, c.A0, before0);
                }
                c.RA = 0x801429C0u;
                if (Pgxp.CpuTracking) { // ori $ra, $zero, 0x29c0
                    PgxpCpu.Const(31, c.RA);
                }
                func_800E2664(c, m);
            }
            c.V0 = ps.ReadU8(c.S0 + 4u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x4 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 4u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x4 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 4u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 5u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x5 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 5u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x5 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 5u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 6u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x6 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 6u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x6 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 6u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 4u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x4 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 8u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x8 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 8u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 5u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x5 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 9u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0x9 ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 9u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 6u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x6 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 10u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0xa ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 10u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 4u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x4 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 12u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0xc ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 12u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 5u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x5 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 13u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0xd ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 13u, c.V0);
            }
            c.V0 = ps.ReadU8(c.S0 + 6u);
            if (Pgxp.CpuTracking) { // lbu $v0, 0x6 ($s0)
                PgxpCpu.Invalidate(2);
            }
            ps.WriteU8(c.S1 + 14u, (byte)c.V0);
            if (Pgxp.CpuTracking) { // sb $v0, 0xe ($s1)
                PgxpCpu.InvalidateMem(c.S1 + 14u, c.V0);
            }
            // Unlike the other blocks, V0 is not set to a size before this call. It still holds
            // whatever the earlier calls left there.
            func_80142A2C(c, m);
        }
    }
}
