/*
 * Runs a throttled, per-call update on a record whose address arrives in A0 and is kept in S1
 * throughout, reading and writing its words at offsets 0, 4, 12, 16, 24 and 28. A counter at +16
 * lets the main body run only when the counter reaches 2. The body then repeatedly calls
 * func_800EF9D8 with a code in A0 and A1 = 0, and treats the low byte of V0 as a yes/no answer.
 * The first of codes 2, 3, 0, 1 and 15 that answers yes picks one handler; if none does, codes 10
 * and 8 decide whether func_8013B088 runs. A final query with code 11 and a countdown at +4 can
 * each lead to calls of func_8014E090 and func_8014DFC4 that use the fixed address 0x801C2F04, and
 * every register or memory step is mirrored to PgxpCpu while Pgxp.CpuTracking is on.
 */
namespace Recompiled;

using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;

public static partial class Jet_Moto_main {
    /// <summary>
    /// Results come back only through the registers in c and through memory. The caller must put
    /// the record address in A0 and must pass an m that really is a PSMemory.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static void func_8013AA28(CpuContext c, IMemory m) {
        // The cast throws InvalidCastException when m is some other IMemory implementation. No
        // register or memory state has been touched at that point.
        PSMemory mem = (PSMemory)m;
        // Logs entry into this routine under its own address, before the stack frame is built.
        ExecutionTrace.Enter(0x8013AA28);
        // t0 to t4 are scratch values, mostly holding a register's value from before an operation
        // so that the matching PgxpCpu call can see both the old and the new value. They are
        // reused freely and carry nothing from one step to the next.
        uint t0;
        uint t1;
        uint t2;
        uint t3;
        uint t4;
        // handled is set once a handler in the priority chain has run. It makes every remaining
        // query in the chain be skipped, so control goes straight to the code-11 query.
        bool handled;
        // useLookup is true when func_8013FB74 returned 6, 7 or 8. It then selects the
        // func_8013FC8C/func_8013FB28 path instead of the fixed-address calls.
        bool useLookup;
        // addiu       $sp, $sp, -0x20
        uint sp_80 = c.SP;
        // Builds a 32-byte frame with S0 at +16, S1 at +20 and RA at +24. The same slots are read
        // back before returning, and both the early exit and the full path pass through that
        // restore.
        c.SP -= 32;
        // The same guard follows every step. With tracking on, PgxpCpu receives the register
        // numbers (29 = SP, 17 = S1, 16 = S0, 31 = RA, 4 = A0, 5 = A1, 2 = V0) and the values
        // involved. With tracking off, nothing extra happens.
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(29, 29, -32, c.SP, sp_80);
        }
        // sw          $s1, 0x14($sp)
        mem.WriteU32(c.SP + 20, c.S1);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(17, c.SP + 20, c.S1);
        }
        // or          $s1, $a0, $zero
        c.S1 = c.A0;
        // S1 keeps the record address because A0 is overwritten with query codes and handler
        // arguments many times below. Every later record access goes through S1.
        if (Pgxp.CpuTracking) {
            PgxpCpu.Move(17, 4, c.S1);
        }
        // sw          $ra, 0x18($sp)
        mem.WriteU32(c.SP + 24, c.RA);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(31, c.SP + 24, c.RA);
        }
        // sw          $s0, 0x10($sp)
        mem.WriteU32(c.SP + 16, c.S0);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(16, c.SP + 16, c.S0);
        }
        // lw          $v0, 0x10($s1)
        c.V0 = mem.ReadU32(c.S1 + 16);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(2, c.S1 + 16, c.V0);
        }
        // addiu       $v0, $v0, 0x1
        t0 = c.V0;
        // The counter at +16 is incremented, written back, and then re-read before it is tested.
        // The test therefore uses the stored value.
        c.V0 = c.V0 + 1;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(2, 2, 1, c.V0, t0);
        }
        // sw          $v0, 0x10($s1)
        mem.WriteU32(c.S1 + 16, c.V0);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(2, c.S1 + 16, c.V0);
        }
        // lw          $v0, 0x10($s1)
        c.V0 = mem.ReadU32(c.S1 + 16);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(2, c.S1 + 16, c.V0);
        }
        // slti        $v0, $v0, 0x2
        t1 = c.V0;
        // This is a signed test. Starting from 0, the first call stores 1 and skips to the
        // epilogue; the next call stores 2, runs the body and resets the counter to 0, so the body
        // runs on every second call. A stored -3 would need five calls before the body runs.
        c.V0 = (int)c.V0 < 2 ? 1u : 0u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Slti(2, 2, (short)2, c.V0, t1);
        }
        if (c.V0 == 0) {
            // sw          $zero, 0x10($s1)
            mem.WriteU32(c.S1 + 16, 0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(0, c.S1 + 16, 0);
            }
            // jal         func_800EFADC
            c.RA = 0x8013AA6C;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Const(31, c.RA);
            }
            // A0 still holds the record address here, since nothing has changed it since entry.
            func_800EFADC(c, m);
            // ori         $a0, $zero, 0x6
            t2 = 0;
            c.A0 = 6;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Ori(4, 0, (ushort)6, c.A0, t2);
            }
            // or          $a1, $zero, $zero
            c.A1 = 0;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(5, 0, c.A1);
            }
            // jal         func_800EF9D8
            c.RA = 0x8013AA78;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Const(31, c.RA);
            }
            // This is the first query, with code 6. The low byte of V0 is kept, so a result such
            // as 0x100 counts as no and 0x101 counts as yes.
            func_800EF9D8(c, m);
            // andi        $v0, $v0, 0xff
            t3 = c.V0;
            c.V0 = c.V0 & 255;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Andi(2, 2, (ushort)255, c.V0, t3);
            }
            // Both arms load code 2 for the next query, so that query runs whatever this one
            // answered. A yes here also copies the word at +0 into +4, restarting the countdown
            // that is handled near the end.
            if (c.V0 == 0) {
                // ori         $a0, $zero, 0x2
                t2 = 0;
                c.A0 = 2;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Ori(4, 0, (ushort)2, c.A0, t2);
                }
            } else {
                // ori         $a0, $zero, 0x2
                t2 = 0;
                c.A0 = 2;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Ori(4, 0, (ushort)2, c.A0, t2);
                }
                // lw          $v0, 0x0($s1)
                t4 = c.S1;
                c.V0 = mem.ReadU32(t4);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(2, t4, c.V0);
                }
                // sw          $v0, 0x4($s1)
                mem.WriteU32(c.S1 + 4, c.V0);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(2, c.S1 + 4, c.V0);
                }
                // ori         $a0, $zero, 0x2
                t2 = 0;
                c.A0 = 2;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Ori(4, 0, (ushort)2, c.A0, t2);
                }
            }
            // The priority chain starts here. Codes 2, 3, 0, 1 and 15 are asked in that order, and
            // the first yes runs its handler and ends the chain.
            handled = false;
            // or          $a1, $zero, $zero
            c.A1 = 0;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(5, 0, c.A1);
            }
            // jal         func_800EF9D8
            c.RA = 0x8013AA9C;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Const(31, c.RA);
            }
            func_800EF9D8(c, m);
            // andi        $v0, $v0, 0xff
            t3 = c.V0;
            c.V0 = c.V0 & 255;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Andi(2, 2, (ushort)255, c.V0, t3);
            }
            // A yes to code 2 runs func_8013AC8C. A no loads code 3 for the next query.
            if (c.V0 == 0) {
                // ori         $a0, $zero, 0x3
                t0 = 0;
                c.A0 = 3;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Ori(4, 0, (ushort)3, c.A0, t0);
                }
            } else {
                // ori         $a0, $zero, 0x3
                t0 = 0;
                c.A0 = 3;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Ori(4, 0, (ushort)3, c.A0, t0);
                }
                // or          $a0, $s1, $zero
                c.A0 = c.S1;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Move(4, 17, c.A0);
                }
                // jal         func_8013AC8C
                c.RA = 0x8013AAB0;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Const(31, c.RA);
                }
                func_8013AC8C(c, m);
                // ori         $a0, $zero, 0xb
                t2 = 0;
                // Code 11 is left in A0 because handled skips every remaining chain step. The
                // shared query at the end therefore runs with code 11.
                c.A0 = 11;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Ori(4, 0, (ushort)11, c.A0, t2);
                }
                handled = true;
            }
            if (!handled) {
                // or          $a1, $zero, $zero
                c.A1 = 0;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Move(5, 0, c.A1);
                }
                // jal         func_800EF9D8
                c.RA = 0x8013AAC0;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Const(31, c.RA);
                }
                func_800EF9D8(c, m);
                // andi        $v0, $v0, 0xff
                t3 = c.V0;
                c.V0 = c.V0 & 255;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Andi(2, 2, (ushort)255, c.V0, t3);
                }
                // A yes to code 3 runs func_8013AD9C. A no loads code 0 for the next query.
                if (c.V0 == 0) {
                    // or          $a0, $zero, $zero
                    c.A0 = 0;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Move(4, 0, c.A0);
                    }
                } else {
                    // or          $a0, $zero, $zero
                    c.A0 = 0;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Move(4, 0, c.A0);
                    }
                    // or          $a0, $s1, $zero
                    c.A0 = c.S1;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Move(4, 17, c.A0);
                    }
                    // jal         func_8013AD9C
                    c.RA = 0x8013AAD4;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Const(31, c.RA);
                    }
                    func_8013AD9C(c, m);
                    // ori         $a0, $zero, 0xb
                    t2 = 0;
                    c.A0 = 11;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Ori(4, 0, (ushort)11, c.A0, t2);
                    }
                    handled = true;
                }
            }
            if (!handled) {
                // or          $a1, $zero, $zero
                c.A1 = 0;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Move(5, 0, c.A1);
                }
                // jal         func_800EF9D8
                c.RA = 0x8013AAE4;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Const(31, c.RA);
                }
                func_800EF9D8(c, m);
                // andi        $v0, $v0, 0xff
                t3 = c.V0;
                c.V0 = c.V0 & 255;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Andi(2, 2, (ushort)255, c.V0, t3);
                }
                // A yes to code 0 runs func_8013ADFC. A no loads code 1 for the next query.
                if (c.V0 == 0) {
                    // ori         $a0, $zero, 0x1
                    t0 = 0;
                    c.A0 = 1;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Ori(4, 0, (ushort)1, c.A0, t0);
                    }
                } else {
                    // ori         $a0, $zero, 0x1
                    t0 = 0;
                    c.A0 = 1;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Ori(4, 0, (ushort)1, c.A0, t0);
                    }
                    // or          $a0, $s1, $zero
                    c.A0 = c.S1;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Move(4, 17, c.A0);
                    }
                    // jal         func_8013ADFC
                    c.RA = 0x8013AAF8;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Const(31, c.RA);
                    }
                    func_8013ADFC(c, m);
                    // ori         $a0, $zero, 0xb
                    t2 = 0;
                    c.A0 = 11;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Ori(4, 0, (ushort)11, c.A0, t2);
                    }
                    handled = true;
                }
            }
            if (!handled) {
                // or          $a1, $zero, $zero
                c.A1 = 0;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Move(5, 0, c.A1);
                }
                // jal         func_800EF9D8
                c.RA = 0x8013AB08;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Const(31, c.RA);
                }
                func_800EF9D8(c, m);
                // andi        $v0, $v0, 0xff
                t3 = c.V0;
                c.V0 = c.V0 & 255;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Andi(2, 2, (ushort)255, c.V0, t3);
                }
                // A yes to code 1 runs func_8013AEF8. A no loads code 15 for the next query.
                if (c.V0 == 0) {
                    // ori         $a0, $zero, 0xf
                    t0 = 0;
                    c.A0 = 15;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Ori(4, 0, (ushort)15, c.A0, t0);
                    }
                } else {
                    // ori         $a0, $zero, 0xf
                    t0 = 0;
                    c.A0 = 15;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Ori(4, 0, (ushort)15, c.A0, t0);
                    }
                    // or          $a0, $s1, $zero
                    c.A0 = c.S1;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Move(4, 17, c.A0);
                    }
                    // jal         func_8013AEF8
                    c.RA = 0x8013AB1C;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Const(31, c.RA);
                    }
                    func_8013AEF8(c, m);
                    // ori         $a0, $zero, 0xb
                    t2 = 0;
                    c.A0 = 11;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Ori(4, 0, (ushort)11, c.A0, t2);
                    }
                    handled = true;
                }
            }
            if (!handled) {
                // or          $a1, $zero, $zero
                c.A1 = 0;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Move(5, 0, c.A1);
                }
                // jal         func_800EF9D8
                c.RA = 0x8013AB2C;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Const(31, c.RA);
                }
                func_800EF9D8(c, m);
                // andi        $v0, $v0, 0xff
                t3 = c.V0;
                c.V0 = c.V0 & 255;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Andi(2, 2, (ushort)255, c.V0, t3);
                }
                // S0 is cleared on both arms. On the no arm it starts as the flag for the
                // code-10/code-8 step below.
                if (c.V0 == 0) {
                    // or          $s0, $zero, $zero
                    c.S0 = 0;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Move(16, 0, c.S0);
                    }
                } else {
                    // or          $s0, $zero, $zero
                    c.S0 = 0;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Move(16, 0, c.S0);
                    }
                    // or          $a0, $s1, $zero
                    c.A0 = c.S1;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Move(4, 17, c.A0);
                    }
                    // jal         func_8013B000
                    c.RA = 0x8013AB40;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Const(31, c.RA);
                    }
                    func_8013B000(c, m);
                    // ori         $a0, $zero, 0xb
                    t2 = 0;
                    c.A0 = 11;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Ori(4, 0, (ushort)11, c.A0, t2);
                    }
                    handled = true;
                }
            }
            // This step is reached only when all five chain queries answered no. func_8013B088
            // then runs if code 10 or code 8 answers yes.
            if (!handled) {
                // ori         $a0, $zero, 0xa
                t0 = 0;
                c.A0 = 10;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Ori(4, 0, (ushort)10, c.A0, t0);
                }
                // or          $a1, $zero, $zero
                c.A1 = 0;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Move(5, 0, c.A1);
                }
                // jal         func_800EF9D8
                c.RA = 0x8013AB54;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Const(31, c.RA);
                }
                func_800EF9D8(c, m);
                // andi        $v0, $v0, 0xff
                t3 = c.V0;
                c.V0 = c.V0 & 255;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Andi(2, 2, (ushort)255, c.V0, t3);
                }
                // A yes to code 10 skips the code-8 query entirely, and V0 stays nonzero. A no
                // asks code 8, and its answer becomes the new V0.
                if (c.V0 != 0) {
                    // ori         $a0, $zero, 0x8
                    t0 = 0;
                    c.A0 = 8;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Ori(4, 0, (ushort)8, c.A0, t0);
                    }
                } else {
                    // ori         $a0, $zero, 0x8
                    t0 = 0;
                    c.A0 = 8;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Ori(4, 0, (ushort)8, c.A0, t0);
                    }
                    // or          $a1, $zero, $zero
                    c.A1 = 0;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Move(5, 0, c.A1);
                    }
                    // jal         func_800EF9D8
                    c.RA = 0x8013AB68;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Const(31, c.RA);
                    }
                    func_800EF9D8(c, m);
                    // andi        $v0, $v0, 0xff
                    t3 = c.V0;
                    c.V0 = c.V0 & 255;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Andi(2, 2, (ushort)255, c.V0, t3);
                    }
                }
                // S0 becomes 1 when either query answered yes. For example, code 10 = no and code
                // 8 = yes gives S0 = 1.
                if (c.V0 != 0) {
                    // ori         $s0, $zero, 0x1
                    t0 = 0;
                    c.S0 = 1;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Ori(16, 0, (ushort)1, c.S0, t0);
                    }
                }
                // Both arms end with A0 = 11, so the shared query below always uses code 11.
                if (c.S0 == 0) {
                    // ori         $a0, $zero, 0xb
                    t0 = 0;
                    c.A0 = 11;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Ori(4, 0, (ushort)11, c.A0, t0);
                    }
                } else {
                    // ori         $a0, $zero, 0xb
                    t0 = 0;
                    c.A0 = 11;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Ori(4, 0, (ushort)11, c.A0, t0);
                    }
                    // or          $a0, $s1, $zero
                    c.A0 = c.S1;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Move(4, 17, c.A0);
                    }
                    // jal         func_8013B088
                    c.RA = 0x8013AB88;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Const(31, c.RA);
                    }
                    func_8013B088(c, m);
                    // ori         $a0, $zero, 0xb
                    t0 = 0;
                    c.A0 = 11;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Ori(4, 0, (ushort)11, c.A0, t0);
                    }
                }
            }
            // or          $a1, $zero, $zero
            c.A1 = 0;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(5, 0, c.A1);
            }
            // jal         func_800EF9D8
            c.RA = 0x8013AB94;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Const(31, c.RA);
            }
            // Every path into this point leaves A0 = 11. This query runs once per active cycle,
            // whether or not a handler ran.
            func_800EF9D8(c, m);
            // andi        $v0, $v0, 0xff
            t3 = c.V0;
            c.V0 = c.V0 & 255;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Andi(2, 2, (ushort)255, c.V0, t3);
            }
            if (c.V0 != 0) {
                // lw          $a0, 0x1c($s1)
                t4 = c.S1 + 28;
                // The word at +28 is the argument to func_8013FB74.
                c.A0 = mem.ReadU32(t4);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(4, t4, c.A0);
                }
                // jal         func_8013FB74
                c.RA = 0x8013ABAC;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Const(31, c.RA);
                }
                func_8013FB74(c, m);
                // ori         $a0, $zero, 0x2a
                t0 = 0;
                c.A0 = 42;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Ori(4, 0, (ushort)42, c.A0, t0);
                }
                // or          $s0, $v0, $zero
                c.S0 = c.V0;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Move(16, 2, c.S0);
                }
                // jal         func_80134E88
                c.RA = 0x8013ABB8;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Const(31, c.RA);
                }
                func_80134E88(c, m);
                // ori         $v0, $zero, 0x6
                t0 = 0;
                c.V0 = 6;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Ori(2, 0, (ushort)6, c.V0, t0);
                }
                // 6 is matched directly. For other values, subtracting 7 and doing an unsigned
                // compare against 2 accepts only 7 and 8: 8 gives 1 and passes, while 5 wraps to
                // 0xFFFFFFFE and fails. The V0 computed on the equal arm is not read afterwards.
                if (c.S0 == c.V0) {
                    // addiu       $v0, $s0, -0x7
                    t1 = c.S0;
                    c.V0 = c.S0 - 7;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Addi(2, 16, -7, c.V0, t1);
                    }
                    useLookup = true;
                } else {
                    // addiu       $v0, $s0, -0x7
                    t1 = c.S0;
                    c.V0 = c.S0 - 7;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Addi(2, 16, -7, c.V0, t1);
                    }
                    // sltiu       $v0, $v0, 0x2
                    t2 = c.V0;
                    c.V0 = c.V0 < 2 ? 1u : 0u;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sltiu(2, 2, (ushort)2, c.V0, t2);
                    }
                    useLookup = c.V0 != 0;
                }
                if (useLookup) {
                    // lw          $a0, 0x18($s1)
                    t0 = c.S1 + 24;
                    c.A0 = mem.ReadU32(t0);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(4, t0, c.A0);
                    }
                    // jal         func_8013FC8C
                    c.RA = 0x8013ABDC;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Const(31, c.RA);
                    }
                    // func_8013FC8C is given the word at +24. Its V0 then becomes A1, with the
                    // word at +28 as A0, for func_8013FB28.
                    func_8013FC8C(c, m);
                    // lw          $a0, 0x1c($s1)
                    t2 = c.S1 + 28;
                    c.A0 = mem.ReadU32(t2);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(4, t2, c.A0);
                    }
                    // or          $a1, $v0, $zero
                    c.A1 = c.V0;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Move(5, 2, c.A1);
                    }
                    // jal         func_8013FB28
                    c.RA = 0x8013ABE8;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Const(31, c.RA);
                    }
                    func_8013FB28(c, m);
                } else {
                    // lw          $a2, 0xc($s1)
                    t2 = c.S1 + 12;
                    // For any other result, A2 is loaded from +12. S0 is then built as 0x801C0000
                    // + 0x2F04 = 0x801C2F04, which overwrites the saved func_8013FB74 result, and
                    // func_8014E090 receives A1 = 13.
                    c.A2 = mem.ReadU32(t2);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(6, t2, c.A2);
                    }
                    // lui         $s0, 0x801C
                    c.S0 = 2149318656;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lui(16, c.S0);
                    }
                    t4 = c.S0;
                    // addiu       $s0, $s0, 0x2F04
                    c.S0 = c.S0 + 12036;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Addi(16, 16, 12036, c.S0, t4);
                    }
                    // or          $a0, $s0, $zero
                    c.A0 = c.S0;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Move(4, 16, c.A0);
                    }
                    // ori         $a1, $zero, 0xd
                    t4 = 0;
                    c.A1 = 13;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Ori(5, 0, (ushort)13, c.A1, t4);
                    }
                    // jal         func_8014E090
                    c.RA = 0x8013AC08;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Const(31, c.RA);
                    }
                    func_8014E090(c, m);
                    // or          $a0, $s0, $zero
                    c.A0 = c.S0;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Move(4, 16, c.A0);
                    }
                    // or          $a1, $s1, $zero
                    c.A1 = c.S1;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Move(5, 17, c.A1);
                    }
                    // jal         func_8014DFC4
                    c.RA = 0x8013AC14;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Const(31, c.RA);
                    }
                    func_8014DFC4(c, m);
                }
            }
            // lw          $v0, 0x4($s1)
            t4 = c.S1 + 4;
            // The word at +4 is a countdown. It is refilled from +0 when it reaches zero, and also
            // by the code-6 yes branch above.
            c.V0 = mem.ReadU32(t4);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(2, t4, c.V0);
            }
            // On zero, the same fixed-address pair of calls runs as in the branch above, except
            // func_8014E090 gets A1 = 1 instead of 13. After the calls, +4 is reloaded from +0.
            if (c.V0 == 0) {
                // lw          $a2, 0xc($s1)
                t0 = c.S1 + 12;
                c.A2 = mem.ReadU32(t0);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(6, t0, c.A2);
                }
                // lui         $s0, 0x801C
                c.S0 = 2149318656;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lui(16, c.S0);
                }
                t1 = c.S0;
                // addiu       $s0, $s0, 0x2F04
                c.S0 = c.S0 + 12036;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Addi(16, 16, 12036, c.S0, t1);
                }
                // or          $a0, $s0, $zero
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Move(4, 16, c.A0);
                }
                // ori         $a1, $zero, 0x1
                t4 = 0;
                c.A1 = 1;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Ori(5, 0, (ushort)1, c.A1, t4);
                }
                // jal         func_8014E090
                c.RA = 0x8013AC3C;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Const(31, c.RA);
                }
                func_8014E090(c, m);
                // or          $a0, $s0, $zero
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Move(4, 16, c.A0);
                }
                // or          $a1, $s1, $zero
                c.A1 = c.S1;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Move(5, 17, c.A1);
                }
                // jal         func_8014DFC4
                c.RA = 0x8013AC48;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Const(31, c.RA);
                }
                func_8014DFC4(c, m);
                // lw          $v0, 0x0($s1)
                t2 = c.S1;
                c.V0 = mem.ReadU32(t2);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(2, t2, c.V0);
                }
                // sw          $v0, 0x4($s1)
                mem.WriteU32(c.S1 + 4, c.V0);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(2, c.S1 + 4, c.V0);
                }
            } else {
                // lw          $v0, 0x4($s1)
                t2 = c.S1 + 4;
                c.V0 = mem.ReadU32(t2);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(2, t2, c.V0);
                }
                // A positive count drops by 2 on each active cycle. With +0 = 6, the count goes 6,
                // 4, 2, 0, and the fourth active cycle makes the calls and reloads 6. With an odd
                // start such as 5, the count goes 3, 1, -1, and a negative count matches neither
                // branch, so it stays as it is.
                if ((int)c.V0 > 0) {
                    // lw          $v0, 0x4($s1)
                    t3 = c.S1 + 4;
                    c.V0 = mem.ReadU32(t3);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(2, t3, c.V0);
                    }
                    t4 = c.V0;
                    // addiu       $v0, $v0, -0x2
                    c.V0 = c.V0 - 2;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Addi(2, 2, -2, c.V0, t4);
                    }
                    // sw          $v0, 0x4($s1)
                    mem.WriteU32(c.S1 + 4, c.V0);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sw(2, c.S1 + 4, c.V0);
                    }
                }
            }
        }
        // lw          $ra, 0x18($sp)
        t4 = c.SP + 24;
        // RA, S1 and S0 are restored from the slots written in the prologue, and SP is moved back
        // by 32. The caller sees its callee-saved registers unchanged.
        c.RA = mem.ReadU32(t4);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(31, t4, c.RA);
        }
        // lw          $s1, 0x14($sp)
        t0 = c.SP + 20;
        c.S1 = mem.ReadU32(t0);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(17, t0, c.S1);
        }
        // lw          $s0, 0x10($sp)
        t3 = c.SP + 16;
        c.S0 = mem.ReadU32(t3);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(16, t3, c.S0);
        }
        // addiu       $sp, $sp, 0x20
        t1 = c.SP;
        c.SP = c.SP + 32;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(29, 29, 32, c.SP, t1);
        }
    }
}
