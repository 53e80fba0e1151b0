/*
 * Swaps a new mode value into a per-object field, applies a matching setup for modes 1, 2 and 3,
 * then runs ProcessEntries2 on the object and returns the field's previous value. The object
 * address comes in A0 and is kept in S1. The new value comes in A1 and is stored at S1 + 0x1069C
 * before the branch is chosen. Each mode branch makes a fixed sequence of helper calls, passing
 * results through V0 into A0 or A1. It also writes three words into a record whose address is read
 * from the global word at 0x801CB724. Every CpuContext register change is mirrored to the PGXP
 * tracker when Pgxp.CpuTracking is set.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main {
    /// <summary>
    /// Follows the MIPS calling convention through c: A0 is the object and A1 the new field value,
    /// and V0 returns the old field value. S0 to S3 and RA are saved and restored, so callers find
    /// them unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8011E634(CpuContext c, IMemory m) {
        // The cast assumes the memory passed in is a PSMemory; any other IMemory implementation
        // makes it throw InvalidCastException.
        PSMemory ram = (PSMemory)m;
        ExecutionTrace.Enter(0x8011E634u);
        // t_0 keeps the old SP only so the PGXP tracker can see both the source and the result of
        // the 40-byte frame allocation.
        uint t_0 = c.SP;
        c.SP = c.SP - 40;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(29, 29, -40, c.SP, t_0);
        }
        // S0 to S3 and RA are saved to SP+16 through SP+32. The epilogue reads the same slots
        // back, so both ends must keep the same frame layout.
        ram.WriteU32(c.SP + 20, c.S1);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(17, c.SP + 20, c.S1);
        }
        // S1 keeps the object pointer across all the helper calls below, which are free to
        // overwrite A0.
        c.S1 = c.A0;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Move(17, 4, c.S1);
        }
        ram.WriteU32(c.SP + 32, c.RA);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(31, c.SP + 32, c.RA);
        }
        ram.WriteU32(c.SP + 28, c.S3);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(19, c.SP + 28, c.S3);
        }
        ram.WriteU32(c.SP + 24, c.S2);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(18, c.SP + 24, c.S2);
        }
        ram.WriteU32(c.SP + 16, c.S0);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(16, c.SP + 16, c.S0);
        }
        // At = S1 + 0x10000, and with the +1692 displacement the field sits at S1 + 0x1069C. The
        // base is rebuilt before each access because At is a scratch register.
        c.At = 65536;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lui(1, c.At);
        }
        uint t_1 = c.S1; uint t_2 = c.At;
        c.At = t_1 + t_2;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Add(1, 17, 1, c.At, t_1, t_2);
        }
        // S3 receives the field's old value. It is kept across all calls and returned in V0 at the
        // end.
        uint t_3 = c.At + 1692;
        c.S3 = ram.ReadU32(t_3);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(19, t_3, c.S3);
        }
        c.At = 65536;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lui(1, c.At);
        }
        uint t_4 = c.S1; uint t_5 = c.At;
        c.At = t_4 + t_5;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Add(1, 17, 1, c.At, t_4, t_5);
        }
        // Stores the new value from A1. The reload into S0 below reads this same word back, so the
        // branches test the new value.
        ram.WriteU32(c.At + 1692, c.A1);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(5, c.At + 1692, c.A1);
        }
        c.At = 65536;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lui(1, c.At);
        }
        uint t_6 = c.S1; uint t_7 = c.At;
        c.At = t_6 + t_7;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Add(1, 17, 1, c.At, t_6, t_7);
        }
        uint t_8 = c.At + 1692;
        c.S0 = ram.ReadU32(t_8);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(16, t_8, c.S0);
        }
        uint t_9 = 0;
        // S2 holds the constant 2 for the compare. The mode 2 and mode 3 branches later write it
        // as the object's first word.
        c.S2 = 2;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Ori(18, 0, 2, c.S2, t_9);
        }
        // This is a three-way dispatch. A value of 2 goes to the else branch at the bottom, values
        // below 3 go to the mode 1 check, and 3 and above go to the mode 3 check. Any other value,
        // such as 0, 4 or a negative number, skips all setup and falls straight through to
        // ProcessEntries2.
        if (c.S0 != c.S2) {
            uint t_10 = c.S0;
            // This is a signed compare, as in MIPS slti. For example, 0xFFFFFFFF reads as -1, goes
            // to the mode 1 check and does not match it.
            c.V0 = (uint)((int)c.S0 < 3 ? 1 : 0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Slti(2, 16, 3, c.V0, t_10);
            }
            if (c.V0 == 0) {
                uint t_11 = 0;
                c.V0 = 1;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Ori(2, 0, 1, c.V0, t_11);
                }
                uint t_13 = 0;
                c.V0 = 3;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Ori(2, 0, 3, c.V0, t_13);
                }
                // Mode 3 setup follows the same call pattern as mode 2. The differences are that
                // the two func_800F90D4 calls get 5 and 6 in A1, and the record's third word gets
                // 640 instead of 224.
                if (c.S0 == c.V0) {
                    uint t_25 = 0;
                    c.A0 = 1;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Ori(4, 0, 1, c.A0, t_25);
                    }
                    // RA is set to the guest return address each MIPS jal would leave, so a callee
                    // that reads or saves RA sees the value it expects.
                    c.RA = 0x8011E774;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Const(31, c.RA);
                    }
                    Jet_Moto_main.func_8014D190(c, ram);
                    c.RA = 0x8011E77C;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Const(31, c.RA);
                    }
                    Jet_Moto_main.func_8014D018(c, ram);
                    // The result of func_8014D018 in V0 becomes the first argument of
                    // func_800F90D4.
                    c.A0 = c.V0;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Move(4, 2, c.A0);
                    }
                    uint t_26 = 0;
                    c.A1 = 5;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Ori(5, 0, 5, c.A1, t_26);
                    }
                    c.A2 = 0;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Move(6, 0, c.A2);
                    }
                    c.RA = 0x8011E78C;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Const(31, c.RA);
                    }
                    Jet_Moto_main.func_800F90D4(c, ram);
                    c.RA = 0x8011E794;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Const(31, c.RA);
                    }
                    Jet_Moto_main.func_8014D180(c, ram);
                    c.A0 = c.V0;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Move(4, 2, c.A0);
                    }
                    uint t_27 = 0;
                    c.A1 = 6;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Ori(5, 0, 6, c.A1, t_27);
                    }
                    uint t_28 = 0;
                    c.A2 = 1;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Ori(6, 0, 1, c.A2, t_28);
                    }
                    c.RA = 0x8011E7A4;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Const(31, c.RA);
                    }
                    Jet_Moto_main.func_800F90D4(c, ram);
                    c.A0 = 0;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Move(4, 0, c.A0);
                    }
                    c.RA = 0x8011E7AC;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Const(31, c.RA);
                    }
                    // func_800F9BEC is called with A0 = 0. Its result is parked in S0 because the
                    // next call may overwrite V0.
                    Jet_Moto_main.func_800F9BEC(c, ram);
                    c.S0 = c.V0;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Move(16, 2, c.S0);
                    }
                    c.RA = 0x8011E7B4;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Const(31, c.RA);
                    }
                    Jet_Moto_main.func_8014D174(c, ram);
                    c.A0 = c.S0;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Move(4, 16, c.A0);
                    }
                    c.A1 = c.V0;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Move(5, 2, c.A1);
                    }
                    c.RA = 0x8011E7C0;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Const(31, c.RA);
                    }
                    // This call gets the func_800F9BEC result in A0 and the func_8014D174 result
                    // in A1.
                    Jet_Moto_main.func_800F9B90(c, ram);
                    c.V1 = 0x801D0000;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lui(3, c.V1);
                    }
                    // 0x801D0000 - 18652 = 0x801CB724. The word stored there is a pointer to the
                    // record whose offsets 24, 28 and 32 are written next.
                    uint t_29 = c.V1 - 18652;
                    c.V1 = ram.ReadU32(t_29);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(3, t_29, c.V1);
                    }
                    uint t_30 = 0;
                    c.V0 = 1280;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Ori(2, 0, 1280, c.V0, t_30);
                    }
                    // The object's first word is set from S2, which holds 2.
                    ram.WriteU32(c.S1, c.S2);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sw(18, c.S1, c.S2);
                    }
                    // The record gets 0 at +24, 1280 at +28 and 640 at +32.
                    ram.WriteU32(c.V1 + 24, 0);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sw(0, c.V1 + 24, 0);
                    }
                    ram.WriteU32(c.V1 + 28, c.V0);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sw(2, c.V1 + 28, c.V0);
                    }
                    uint t_31 = 0;
                    c.V0 = 640;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Ori(2, 0, 640, c.V0, t_31);
                    }
                    ram.WriteU32(c.V1 + 32, c.V0);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sw(2, c.V1 + 32, c.V0);
                    }
                }
            } else {
                uint t_12 = 0;
                c.V0 = 1;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Ori(2, 0, 1, c.V0, t_12);
                }
                // Mode 1 setup makes a single func_800F90D4 call with A1 = 9 and has no
                // func_800F9BEC/func_800F9B90 pair. The record gets 0, 1280 and 480.
                if (c.S0 == c.V0) {
                    c.A0 = 0;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Move(4, 0, c.A0);
                    }
                    c.RA = 0x8011E6B8;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Const(31, c.RA);
                    }
                    // A0 is 0 here, whereas modes 2 and 3 pass 1 to func_8014D190.
                    Jet_Moto_main.func_8014D190(c, ram);
                    c.RA = 0x8011E6C0;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Const(31, c.RA);
                    }
                    Jet_Moto_main.func_8014D018(c, ram);
                    c.A0 = c.V0;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Move(4, 2, c.A0);
                    }
                    uint t_14 = 0;
                    c.A1 = 9;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Ori(5, 0, 9, c.A1, t_14);
                    }
                    c.A2 = 0;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Move(6, 0, c.A2);
                    }
                    c.RA = 0x8011E6D0;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Const(31, c.RA);
                    }
                    Jet_Moto_main.func_800F90D4(c, ram);
                    c.V0 = 0x801D0000;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lui(2, c.V0);
                    }
                    uint t_15 = c.V0 - 18652;
                    c.V0 = ram.ReadU32(t_15);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(2, t_15, c.V0);
                    }
                    uint t_16 = 0;
                    c.V1 = 1280;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Ori(3, 0, 1280, c.V1, t_16);
                    }
                    ram.WriteU32(c.V0 + 24, 0);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sw(0, c.V0 + 24, 0);
                    }
                    ram.WriteU32(c.V0 + 28, c.V1);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sw(3, c.V0 + 28, c.V1);
                    }
                    uint t_17 = 0;
                    c.V1 = 480;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Ori(3, 0, 480, c.V1, t_17);
                    }
                    ram.WriteU32(c.V0 + 32, c.V1);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sw(3, c.V0 + 32, c.V1);
                    }
                    // Unlike modes 2 and 3, the object's first word is written after the record.
                    // It takes S0, which is 1 in this branch.
                    ram.WriteU32(c.S1, c.S0);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sw(16, c.S1, c.S0);
                    }
                }
            }
        } else {
            // Mode 2 setup runs when the field equals 2. It calls func_8014D190(1), then
            // func_800F90D4 twice: first with the func_8014D018 result and (2, 0), then with the
            // func_8014D180 result and (3, 1).
            uint t_18 = 0;
            c.A0 = 1;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Ori(4, 0, 1, c.A0, t_18);
            }
            c.RA = 0x8011E700;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Const(31, c.RA);
            }
            Jet_Moto_main.func_8014D190(c, ram);
            c.RA = 0x8011E708;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Const(31, c.RA);
            }
            Jet_Moto_main.func_8014D018(c, ram);
            c.A0 = c.V0;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(4, 2, c.A0);
            }
            uint t_19 = 0;
            c.A1 = 2;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Ori(5, 0, 2, c.A1, t_19);
            }
            c.A2 = 0;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(6, 0, c.A2);
            }
            c.RA = 0x8011E718;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Const(31, c.RA);
            }
            Jet_Moto_main.func_800F90D4(c, ram);
            c.RA = 0x8011E720;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Const(31, c.RA);
            }
            Jet_Moto_main.func_8014D180(c, ram);
            c.A0 = c.V0;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(4, 2, c.A0);
            }
            uint t_20 = 0;
            c.A1 = 3;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Ori(5, 0, 3, c.A1, t_20);
            }
            uint t_21 = 0;
            c.A2 = 1;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Ori(6, 0, 1, c.A2, t_21);
            }
            c.RA = 0x8011E730;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Const(31, c.RA);
            }
            Jet_Moto_main.func_800F90D4(c, ram);
            c.A0 = 0;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(4, 0, c.A0);
            }
            c.RA = 0x8011E738;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Const(31, c.RA);
            }
            // This is the same hand-off as in mode 3: func_800F9BEC(0) goes into S0, func_8014D174
            // goes into A1, then func_800F9B90 is called.
            Jet_Moto_main.func_800F9BEC(c, ram);
            c.S0 = c.V0;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(16, 2, c.S0);
            }
            c.RA = 0x8011E740;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Const(31, c.RA);
            }
            Jet_Moto_main.func_8014D174(c, ram);
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(4, 16, c.A0);
            }
            c.A1 = c.V0;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(5, 2, c.A1);
            }
            c.RA = 0x8011E74C;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Const(31, c.RA);
            }
            Jet_Moto_main.func_800F9B90(c, ram);
            c.V1 = 0x801D0000;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lui(3, c.V1);
            }
            uint t_22 = c.V1 - 18652;
            c.V1 = ram.ReadU32(t_22);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(3, t_22, c.V1);
            }
            uint t_23 = 0;
            c.V0 = 1600;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Ori(2, 0, 1600, c.V0, t_23);
            }
            ram.WriteU32(c.S1, c.S2);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(18, c.S1, c.S2);
            }
            // The record gets 0 at +24, 1600 at +28 and 224 at +32. The object's first word was
            // set to 2 just above.
            ram.WriteU32(c.V1 + 24, 0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(0, c.V1 + 24, 0);
            }
            ram.WriteU32(c.V1 + 28, c.V0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(2, c.V1 + 28, c.V0);
            }
            uint t_24 = 0;
            c.V0 = 224;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Ori(2, 0, 224, c.V0, t_24);
            }
            ram.WriteU32(c.V1 + 32, c.V0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(2, c.V1 + 32, c.V0);
            }
        }
        // This call runs for every value of the field, including values that matched no branch. S1
        // still holds the object pointer originally passed in A0.
        c.A0 = c.S1;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Move(4, 17, c.A0);
        }
        c.RA = 0x8011E7E8;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Const(31, c.RA);
        }
        Jet_Moto_main.ProcessEntries2(c, ram);
        // Returns the value the field held before this call, which was captured in S3 before A1
        // was stored.
        c.V0 = c.S3;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Move(2, 19, c.V0);
        }
        // Restores the callee-saved registers from the prologue's slots. S3 is reloaded only after
        // its value was copied to V0, so the return value survives.
        uint t_32 = c.SP + 32;
        c.RA = ram.ReadU32(t_32);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(31, t_32, c.RA);
        }
        uint t_33 = c.SP + 28;
        c.S3 = ram.ReadU32(t_33);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(19, t_33, c.S3);
        }
        uint t_34 = c.SP + 24;
        c.S2 = ram.ReadU32(t_34);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(18, t_34, c.S2);
        }
        uint t_35 = c.SP + 20;
        c.S1 = ram.ReadU32(t_35);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(17, t_35, c.S1);
        }
        uint t_36 = c.SP + 16;
        c.S0 = ram.ReadU32(t_36);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(16, t_36, c.S0);
        }
        // Releases the 40-byte frame, bringing SP back to its value on entry.
        uint t_37 = c.SP;
        c.SP = c.SP + 40;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(29, 29, 40, c.SP, t_37);
        }
    }
}
