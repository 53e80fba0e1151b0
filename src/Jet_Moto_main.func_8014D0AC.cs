/*
 * Small routines that work on a CpuContext register file and a PSMemory word store. Some only load
 * a fixed address into V0 as their result. func_8014D0BC fills two records 256 bytes apart with
 * addresses and saves pointers to them in GP-relative slots 1984 and 1988, and func_8014D1A4 later
 * re-derives slot 1988 from slot 1984, so that routine expects func_8014D0BC to have run first. A
 * getter/setter pair shares the word at GP+1512, and three stack-framed routines chain calls to
 * func_800EDF28, VSync and func_8014D294. Arguments and results travel in A0–A3 and V0, and while
 * Pgxp.CpuTracking is on each register change is echoed to PgxpCpu with its register number so the
 * tracked values stay in step.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
using Func = System.Action<RecompOne.Runtime.Context.CpuContext, RecompOne.Runtime.Memory.IMemory>;

namespace Recompiled;

public static partial class Jet_Moto_main {
    /// <summary>
    /// Returns in V0 the fixed address 2149253120 + 12036 = 2149265156, the same value
    /// func_8014D0BC writes as word 0 of its first record; no memory is read.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8014D0AC(CpuContext c, IMemory m) {
        // The trace id equals the hex suffix of the method name (0x8014D0AC), as it does in every
        // routine below.
        ExecutionTrace.Enter(2148847788u);
        c.V0 = 2149253120u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lui(2, c.V0);
        }
        // The old V0 is kept in t02 before the add because PgxpCpu.Addi takes both the new and the
        // previous value of register 2.
        uint t02 = c.V0;
        c.V0 = c.V0 + 12036u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(2, 2, 12036, c.V0, t02);
        }
    }
    /// <summary>
    /// Builds two records with the same layout, the first at 2149464516 (2149449728 + 14788) and
    /// the second 256 bytes later at 2149464772. In each record, offsets 0 and 128 get addresses of
    /// their own, while offsets 4, 12, 132 and 140 get the same four values A2, A3, A1 and A0. It
    /// ends by storing the first base at GP+1984 and the second at GP+1988, leaving A0–A3, V0 and
    /// V1 holding the last computed values.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8014D0BC(CpuContext c, IMemory m) {
        // The cast needs m to be a PSMemory; any other IMemory throws InvalidCastException here.
        var mem = (PSMemory)m;
        uint addr; ulong addr64; ulong tmp64; uint tmp32; Cop0Status status;
        ExecutionTrace.Enter(2148847804u);
        // A0 becomes 65536 | 8384 = 73920, the step added below to A2 and A1 to derive A3 and the
        // new A0.
        c.A0 = 65536u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lui(4, c.A0);
        }
        uint t20 = c.A0;
        c.A0 = c.A0 | 8384u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Ori(4, 4, 8384, c.A0, t20);
        }
        // V1 = 2149449728 + 14792 = 2149464520, which is 4 bytes past the first record base;
        // stores below use both V1 and V1 - 4 before V1 is lowered.
        c.V1 = 2149449728u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lui(3, c.V1);
        }
        uint t31 = c.V1;
        c.V1 = c.V1 + 14792u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(3, 3, 14792, c.V1, t31);
        }
        // A2 = 2149122048 - 4892 = 2149117156 and, next, A1 = 2149187584 + 3572 = 2149191156;
        // these and their 73920-step copies go into both records.
        c.A2 = 2149122048u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lui(6, c.A2);
        }
        uint t62 = c.A2;
        c.A2 = c.A2 - 4892u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(6, 6, -4892, c.A2, t62);
        }
        c.A1 = 2149187584u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lui(5, c.A1);
        }
        uint t51 = c.A1;
        c.A1 = c.A1 + 3572u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(5, 5, 3572, c.A1, t51);
        }
        c.V0 = 2149253120u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lui(2, c.V0);
        }
        uint t02 = c.V0;
        c.V0 = c.V0 + 12036u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(2, 2, 12036, c.V0, t02);
        }
        // Offset 4 of the first record (2149464520) gets A2; the following store to At + 14920 =
        // 2149464648 is that record's offset 132.
        mem.WriteU32(c.V1, c.A2);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(6, c.V1, c.A2);
        }
        c.At = 2149449728u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lui(1, c.At);
        }
        mem.WriteU32(c.At + 14920u, c.A1);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(5, c.At + 14920u, c.A1);
        }
        // V1 - 4 = 2149464516 is the first record base, so its offset 0 gets 2149265156.
        mem.WriteU32(c.V1 - 4, c.V0);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(2, c.V1 - 4, c.V0);
        }
        c.V0 = 2149253120u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lui(2, c.V0);
        }
        uint t03 = c.V0;
        c.V0 = c.V0 + 28420u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(2, 2, 28420, c.V0, t03);
        }
        // A3 = 2149117156 + 73920 = 2149191076; this must happen before the next step, which
        // overwrites A0 and loses the 73920 step.
        uint t74 = c.A2;
        uint t64 = c.A0;
        c.A3 = t74 + t64;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Add(7, 6, 4, c.A3, t74, t64);
        }
        // A0 is both input and output, so t44 keeps the old 73920 for the tracker; the result is
        // 2149191156 + 73920 = 2149265076.
        uint t54 = c.A1;
        uint t44 = c.A0;
        c.A0 = t54 + t44;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Add(4, 5, 4, c.A0, t54, t44);
        }
        // V1 drops to the first record base, 2149464516, and that pointer is saved at GP+1984.
        uint t35 = c.V1;
        c.V1 = c.V1 - 4u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(3, 3, -4, c.V1, t35);
        }
        mem.WriteU32(c.GP + 1984u, c.V1);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(3, c.GP + 1984u, c.V1);
        }
        c.V1 = 2149449728u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lui(3, c.V1);
        }
        // V1 becomes the second record base, 2149449728 + 15044 = 2149464772, used for its
        // offset-0 store and saved at GP+1988 at the end.
        uint t36 = c.V1;
        c.V1 = c.V1 + 15044u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(3, 3, 15044, c.V1, t36);
        }
        c.At = 2149449728u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lui(1, c.At);
        }
        // Offset 128 of the first record (14916 - 14788) gets 2149253120 + 28420 = 2149281540,
        // computed earlier into V0.
        mem.WriteU32(c.At + 14916u, c.V0);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(2, c.At + 14916u, c.V0);
        }
        c.V0 = 2149318656u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lui(2, c.V0);
        }
        // 2149318656 - 20732 = 2149297924 goes to offset 0 of the second record, after A3 and A0
        // fill the first record's offsets 12 (14800) and 140 (14928).
        uint t07 = c.V0;
        c.V0 = c.V0 - 20732u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(2, 2, -20732, c.V0, t07);
        }
        c.At = 2149449728u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lui(1, c.At);
        }
        mem.WriteU32(c.At + 14800u, c.A3);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(7, c.At + 14800u, c.A3);
        }
        c.At = 2149449728u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lui(1, c.At);
        }
        mem.WriteU32(c.At + 14928u, c.A0);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(4, c.At + 14928u, c.A0);
        }
        mem.WriteU32(c.V1, c.V0);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(2, c.V1, c.V0);
        }
        c.V0 = 2149318656u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lui(2, c.V0);
        }
        // 2149318656 - 4348 = 2149314308 goes to offset 128 of the second record (15172 - 15044);
        // the stores that follow put A2, A1, A3 and A0 at its offsets 4, 132, 12 and 140.
        uint t08 = c.V0;
        c.V0 = c.V0 - 4348u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(2, 2, -4348, c.V0, t08);
        }
        c.At = 2149449728u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lui(1, c.At);
        }
        mem.WriteU32(c.At + 15172u, c.V0);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(2, c.At + 15172u, c.V0);
        }
        c.At = 2149449728u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lui(1, c.At);
        }
        mem.WriteU32(c.At + 15048u, c.A2);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(6, c.At + 15048u, c.A2);
        }
        c.At = 2149449728u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lui(1, c.At);
        }
        mem.WriteU32(c.At + 15176u, c.A1);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(5, c.At + 15176u, c.A1);
        }
        c.At = 2149449728u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lui(1, c.At);
        }
        mem.WriteU32(c.At + 15056u, c.A3);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(7, c.At + 15056u, c.A3);
        }
        c.At = 2149449728u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lui(1, c.At);
        }
        mem.WriteU32(c.At + 15184u, c.A0);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(4, c.At + 15184u, c.A0);
        }
        // GP+1988 gets the second record base; func_8014D1A4 may later replace it with that base +
        // 128.
        mem.WriteU32(c.GP + 1988u, c.V1);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(3, c.GP + 1988u, c.V1);
        }
    }
    /// <summary>
    /// Returns in V0 the word at GP+1512, which func_8014D190 writes; the result is whatever was
    /// last stored there.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8014D174(CpuContext c, IMemory m) {
        var mem = (PSMemory)m;
        uint addr; ulong addr64; ulong tmp64; uint tmp32; Cop0Status status;
        ExecutionTrace.Enter(2148847988u);
        addr = c.GP + 1512u;
        c.V0 = mem.ReadU32(addr);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(2, addr, c.V0);
        }
    }
    /// <summary>
    /// Returns in V0 the constant 2149464772, the second record base that func_8014D0BC stores at
    /// GP+1988; the slot itself is not read.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8014D180(CpuContext c, IMemory m) {
        ExecutionTrace.Enter(2148848000u);
        c.V0 = 2149449728u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lui(2, c.V0);
        }
        uint t02 = c.V0;
        c.V0 = c.V0 + 15044u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(2, 2, 15044, c.V0, t02);
        }
    }
    /// <summary>
    /// Stores A0 into the word at GP+1512, which func_8014D174 reads back; no register changes.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8014D190(CpuContext c, IMemory m) {
        var mem = (PSMemory)m;
        uint addr; ulong addr64; ulong tmp64; uint tmp32; Cop0Status status;
        ExecutionTrace.Enter(2148848016u);
        addr = c.GP + 1512u;
        mem.WriteU32(addr, c.A0);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(4, addr, c.A0);
        }
    }
    /// <summary>
    /// Only records the trace entry; registers and memory are left as they were, so V0 is not set.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8014D19C(CpuContext c, IMemory m) {
        ExecutionTrace.Enter(2148848028u);
    }
    /// <summary>
    /// Points GP+1988 at one half of the second record, chosen by GP+1984. If GP+1984 holds
    /// 2149464516 (the first base written by func_8014D0BC), V0 becomes 2149449728 + 15172 =
    /// 2149464900, offset 128 of the second record; for any other value it becomes the second base
    /// 2149464772. V0 still holds the stored pointer on return.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8014D1A4(CpuContext c, IMemory m) {
        var mem = (PSMemory)m;
        uint addr; ulong addr64; ulong tmp64; uint tmp32; Cop0Status status;
        ExecutionTrace.Enter(2148848036u);
        addr = c.GP + 1984u;
        c.V1 = mem.ReadU32(addr);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(3, addr, c.V1);
        }
        // 2149449728 + 14788 = 2149464516, compared with the loaded word as plain unsigned values.
        c.V0 = 2149449728u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lui(2, c.V0);
        }
        uint t02 = c.V0;
        c.V0 = c.V0 + 14788u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(2, 2, 14788, c.V0, t02);
        }
        if (c.V1 == c.V0) {
            c.V0 = 2149449728u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lui(2, c.V0);
            }
            uint t23 = c.V0;
            c.V0 = c.V0 + 15172u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(2, 2, 15172, c.V0, t23);
            }
        } else {
            c.V0 = 2149449728u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lui(2, c.V0);
            }
            uint t34 = c.V0;
            c.V0 = c.V0 + 15044u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(2, 2, 15044, c.V0, t34);
            }
        }
        mem.WriteU32(c.GP + 1988u, c.V0);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(2, c.GP + 1988u, c.V0);
        }
    }
    /// <summary>
    /// Calls func_800EDF28 with A0 = 2147549184 | 25000 = 2147574184 and A1 = the caller's A0, so
    /// the caller's one argument becomes the second one. A 24-byte frame keeps RA at SP+16 across
    /// the call; values the callee leaves in V0 and other registers pass back unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8014D1DC(CpuContext c, IMemory m) {
        var mem = (PSMemory)m;
        uint addr; ulong addr64; ulong tmp64; uint tmp32; Cop0Status status;
        ExecutionTrace.Enter(2148848092u);
        uint t00 = c.SP;
        c.SP = c.SP - 24u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(29, 29, -24, c.SP, t00);
        }
        mem.WriteU32(c.SP + 16u, c.RA);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(31, c.SP + 16u, c.RA);
        }
        c.A1 = c.A0;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Move(5, 4, c.A1);
        }
        c.A0 = 2147549184u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lui(4, c.A0);
        }
        uint t20 = c.A0;
        c.A0 = c.A0 | 25000u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Ori(4, 4, 25000, c.A0, t20);
        }
        // RA is set to the address after this call site before the callee runs; the saved RA is
        // reloaded afterwards so the caller's return address survives.
        c.RA = 2148848116u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Const(31, c.RA);
        }
        func_800EDF28(c, m);
        addr = c.SP + 16u;
        c.RA = mem.ReadU32(addr);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(31, addr, c.RA);
        }
        uint fc2C = c.SP;
        c.SP = c.SP + 24u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(29, 29, 24, c.SP, fc2C);
        }
    }
    /// <summary>
    /// Takes A0 and A1. A0 goes through func_8014D1DC to func_800EDF28 as its second argument;
    /// after VSync(0), A1 goes to func_8014D294 as A0, with A1 = 2147574184 and A2 = A3 = 0. S0 is
    /// saved at SP+16 and RA at SP+20, and both are reloaded before the frame is popped.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8014D204(CpuContext c, IMemory m) {
        var mem = (PSMemory)m;
        uint addr; ulong addr64; ulong tmp64; uint tmp32; Cop0Status status;
        ExecutionTrace.Enter(2148848132u);
        uint t00 = c.SP;
        c.SP = c.SP - 24u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(29, 29, -24, c.SP, t00);
        }
        mem.WriteU32(c.SP + 16u, c.S0);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(16, c.SP + 16u, c.S0);
        }
        // A1 is copied into S0 because the calls below may overwrite argument registers; S0's old
        // value was saved first so it can be restored on exit.
        c.S0 = c.A1;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Move(16, 5, c.S0);
        }
        mem.WriteU32(c.SP + 20u, c.RA);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(31, c.SP + 20u, c.RA);
        }
        c.A1 = 0u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Move(5, 0, c.A1);
        }
        c.RA = 2148848156u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Const(31, c.RA);
        }
        func_8014D1DC(c, m);
        // VSync is called with A0 = 0, between the func_8014D1DC and func_8014D294 calls.
        c.A0 = 0u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Move(4, 0, c.A0);
        }
        c.RA = 2148848164u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Const(31, c.RA);
        }
        VSync(c, m);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Move(4, 16, c.A0);
        }
        // 2147549184 | 25000 = 2147574184, the constant func_8014D1DC passes as A0, here given to
        // func_8014D294 as A1.
        c.A1 = 2147549184u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lui(5, c.A1);
        }
        uint t51 = c.A1;
        c.A1 = c.A1 | 25000u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Ori(5, 5, 25000, c.A1, t51);
        }
        c.A2 = 0u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Move(6, 0, c.A2);
        }
        c.A3 = 0u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Move(7, 0, c.A3);
        }
        c.RA = 2148848188u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Const(31, c.RA);
        }
        func_8014D294(c, m);
        addr = c.SP + 20u;
        c.RA = mem.ReadU32(addr);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(31, addr, c.RA);
        }
        addr = c.SP + 16u;
        c.S0 = mem.ReadU32(addr);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(16, addr, c.S0);
        }
        uint fc3C = c.SP;
        c.SP = c.SP + 24u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(29, 29, 24, c.SP, fc3C);
        }
    }
    /// <summary>
    /// Follows func_8014D204 without the func_8014D1DC step: keeps its A0 in S0, calls VSync(0),
    /// then calls func_8014D294 with that argument as A0, A1 = 2147574184 and A2 = A3 = 0, and
    /// restores S0, RA and SP afterwards.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8014D250(CpuContext c, IMemory m) {
        var mem = (PSMemory)m;
        uint addr; ulong addr64; ulong tmp64; uint tmp32; Cop0Status status;
        ExecutionTrace.Enter(2148848208u);
        uint t00 = c.SP;
        c.SP = c.SP - 24u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(29, 29, -24, c.SP, t00);
        }
        mem.WriteU32(c.SP + 16u, c.S0);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(16, c.SP + 16u, c.S0);
        }
        // S0 keeps the argument across VSync, which receives A0 = 0.
        c.S0 = c.A0;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Move(16, 4, c.S0);
        }
        mem.WriteU32(c.SP + 20u, c.RA);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(31, c.SP + 20u, c.RA);
        }
        c.A0 = 0u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Move(4, 0, c.A0);
        }
        c.RA = 2148848232u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Const(31, c.RA);
        }
        VSync(c, m);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Move(4, 16, c.A0);
        }
        c.A1 = 2147549184u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lui(5, c.A1);
        }
        uint t51 = c.A1;
        c.A1 = c.A1 | 25000u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Ori(5, 5, 25000, c.A1, t51);
        }
        c.A2 = 0u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Move(6, 0, c.A2);
        }
        c.A3 = 0u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Move(7, 0, c.A3);
        }
        c.RA = 2148848256u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Const(31, c.RA);
        }
        func_8014D294(c, m);
        addr = c.SP + 20u;
        c.RA = mem.ReadU32(addr);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(31, addr, c.RA);
        }
        addr = c.SP + 16u;
        c.S0 = mem.ReadU32(addr);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(16, addr, c.S0);
        }
        uint fc3C = c.SP;
        c.SP = c.SP + 24u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(29, 29, 24, c.SP, fc3C);
        }
    }
}

/// <summary>
/// Type of the `status` locals declared above; none of these routines reads or writes it.
/// </summary>
public struct Cop0Status { }
