/*
 * Routines run against a CpuContext register file and PSMemory, and each register change is
 * mirrored to PgxpCpu when Pgxp.CpuTracking is on. Several routines read one shared byte at base
 * minus 17502, where the base is 2148990976. At values of 2 or more, DrawSyncCallback and
 * SetDispMask first call through the function-pointer word at base minus 17508, passing a constant
 * A0 and the caller's argument in A1. func_800E7998 checks a four-halfword record against two
 * limit halfwords and reports through that same pointer. The remaining methods forward their
 * context and memory straight to LibGpu.
 */
using System.Numerics;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Sdk;

namespace Recompiled;

public static partial class Jet_Moto_main {
    /// <summary>
    /// Returns the shared byte in V0, zero-extended by the (byte) cast. The Pgxp tracker drops
    /// register 2 because a loaded byte carries no tracked value.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800E7824(CpuContext c, IMemory m) {
        // dynrec type: noinline
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x800E7824);
        // Every global in this file is addressed as this base minus a small offset, so one
        // constant serves the shared byte, the pointer words and the limits.
        c.V0 = unchecked(2148990976u);
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        c.V0 = (byte)mem.ReadU8(unchecked(c.V0 - 17502u));
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
    }

    /// <summary>
    /// Stores A0 into the word at base minus 17492 and returns that word's previous value in V0.
    /// When the shared byte is 2 or more, it first calls the function pointer at base minus 17508,
    /// with A0 set to a constant address and A1 set to the incoming value.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void DrawSyncCallback(CpuContext c, IMemory m) {
        // dynrec type: noinline
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x800E7834);
        c.V0 = unchecked(2148990976u);
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        c.V0 = (byte)mem.ReadU8(unchecked(c.V0 - 17502u));
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        uint addi_frs1 = c.SP;
        // Adding 4294967272 wraps to SP minus 24, which opens a 24-byte frame whose offsets 16 and
        // 20 hold S0 and RA.
        c.SP = unchecked(c.SP + 4294967272u);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)4294967272u), c.SP, addi_frs1);
        mem.WriteU32(unchecked(c.SP + 16u), c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, unchecked(c.SP + 16u), c.S0);
        // The incoming A0 is kept in callee-saved S0 because A0 is overwritten with a constant
        // before the optional call.
        c.S0 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
        uint sltu_prev = c.V0;
        // V0 becomes 1 for byte values 0 and 1 and 0 for 2 through 255. For example, byte 3 gives
        // 0 and takes the else branch, which makes the call.
        c.V0 = ((c.V0) < (2u)) ? 1u : 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, (ushort)2, c.V0, sltu_prev);
        if (c.V0 != 0) {
            // RA is saved on both paths because the epilogue reloads it from this slot either way.
            mem.WriteU32(unchecked(c.SP + 20u), c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, unchecked(c.SP + 20u), c.RA);
        } else {
            mem.WriteU32(unchecked(c.SP + 20u), c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, unchecked(c.SP + 20u), c.RA);
            c.V0 = unchecked(2148990976u);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            uint lw_addr_310 = unchecked(c.V0 - 17508u);
            c.V0 = mem.ReadU32(lw_addr_310);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, lw_addr_310, c.V0);
            c.A0 = unchecked(2148401152u);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            uint addiu_frs1 = c.A0;
            c.A0 = unchecked(c.A0 - 6684u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)4294960612u), c.A0, addiu_frs1);
            c.A1 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
            // RA is given the guest return link before the indirect call, whose target is the word
            // just loaded into V0.
            c.RA = unchecked(2148431980u);
            Dispatcher.Call(c, m, c.V0);
        }
        c.V0 = unchecked(2148990976u);
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        // The old word is read before the store so that V0 returns the previous contents; swapping
        // the order would return the new value instead.
        uint lw_addr_313 = unchecked(c.V0 - 17492u);
        c.V0 = mem.ReadU32(lw_addr_313);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, lw_addr_313, c.V0);
        c.At = unchecked(2148990976u);
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        mem.WriteU32(unchecked(c.At - 17492u), c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, unchecked(c.At - 17492u), c.S0);
        uint lw_addr_314 = unchecked(c.SP + 20u);
        // The epilogue restores RA and S0 from their slots and then adds 24 back to SP, matching
        // the prologue.
        c.RA = mem.ReadU32(lw_addr_314);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, lw_addr_314, c.RA);
        uint lw_addr_317 = unchecked(c.SP + 16u);
        c.S0 = mem.ReadU32(lw_addr_317);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, lw_addr_317, c.S0);
        uint addi_frs1_319 = c.SP;
        c.SP = unchecked(c.SP + 24u);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)24, c.SP, addi_frs1_319);
    }

    /// <summary>
    /// Takes a flag in A0. After the optional report, a zero flag calls func_800EA084 with A0 at
    /// the shared byte's address plus 106, A1 all ones and A2 = 20. It then loads a table pointer
    /// from base minus 17512 and calls the word at offset 16 of that table, passing A0 = 0x03000000
    /// for a nonzero flag or 0x03000001 for zero.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetDispMask(CpuContext c, IMemory m) {
        // dynrec type: noinline
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x800E7890);
        uint addi_frs1 = c.SP;
        c.SP = unchecked(c.SP + 4294967264u);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)4294967264u), c.SP, addi_frs1);
        // 0x800E7854: sw          $s1, 0x14($sp)
        mem.WriteU32(unchecked(c.SP + 20u), c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, unchecked(c.SP + 20u), c.S1);
        // S1 holds the shared byte's address for the whole routine, since it is needed again for
        // the +106 offset after a call that may clobber caller-saved registers.
        c.S1 = unchecked(2148990976u);
        if (Pgxp.CpuTracking) PgxpCpu.Lui(17, c.S1);
        uint addiu_frs1 = c.S1;
        c.S1 = unchecked(c.S1 - 17502u);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)4294949794u), c.S1, addiu_frs1);
        mem.WriteU32(unchecked(c.SP + 24u), c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, unchecked(c.SP + 24u), c.RA);
        mem.WriteU32(unchecked(c.SP + 16u), c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, unchecked(c.SP + 16u), c.S0);
        c.V0 = (byte)mem.ReadU8(c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        uint sltu_prev = c.V0;
        // As in DrawSyncCallback, byte values 0 and 1 skip the report, and 2 through 255 make it.
        c.V0 = ((c.V0) < (2u)) ? 1u : 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, (ushort)2, c.V0, sltu_prev);
        if (c.V0 != 0) {
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
        } else {
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            c.A0 = unchecked(2148401152u);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            uint addiu_frs1_337 = c.A0;
            c.A0 = unchecked(c.A0 - 6656u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)4294960640u), c.A0, addiu_frs1_337);
            c.V0 = unchecked(2148990976u);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            uint lw_addr_340 = unchecked(c.V0 - 17508u);
            c.V0 = mem.ReadU32(lw_addr_340);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, lw_addr_340, c.V0);
            c.A1 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
            c.RA = unchecked(2148432088u);
            Dispatcher.Call(c, m, c.V0);
        }
        // S0 still holds the flag after the dispatched call because it is callee-saved. Both
        // branches set A0, but only a zero flag supplies A1 and A2 and calls func_800EA084.
        if (c.S0 != 0) {
            uint move_src_354 = c.S1;
            c.A0 = unchecked(c.S1 + 106u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 17, (short)106, c.A0, move_src_354);
        } else {
            uint move_src_361 = c.S1;
            c.A0 = unchecked(c.S1 + 106u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 17, (short)106, c.A0, move_src_361);
            // 4294967295 has all bits set, which is -1 as a signed word.
            c.A1 = unchecked(4294967295u);
            if (Pgxp.CpuTracking) PgxpCpu.Const(5, c.A1);
            uint trace_prev = 0;
            c.A2 = unchecked(20u);
            if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)20, c.A2, trace_prev);
            c.RA = unchecked(2148432108u);
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800EA084(c, m);
        }
        // 50331648 is 0x03000000, and only the low bit is varied below.
        c.A0 = unchecked(50331648u);
        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        c.V0 = unchecked(2148990976u);
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        uint lw_addr_362 = unchecked(c.V0 - 17512u);
        c.V0 = mem.ReadU32(lw_addr_362);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, lw_addr_362, c.V0);
        // Trace: a flag of 0 gives A0 = 0x03000001. A flag of 5 first ORs A0 to 0x03000001, then
        // reloads it to 0x03000000, so only a zero flag leaves bit 0 set.
        if (c.S0 == 0) {
            uint trace_prev = c.A0;
            c.A0 = unchecked(c.A0 | 1u);
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, 1, c.A0, trace_prev);
        } else {
            uint trace_prev = c.A0;
            c.A0 = unchecked(c.A0 | 1u);
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, 1, c.A0, trace_prev);
            c.A0 = unchecked(50331648u);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        }
        // The target is the word at offset 16 of the table whose pointer was just loaded from base
        // minus 17512.
        uint lw_addr_363 = unchecked(c.V0 + 16u);
        c.V0 = mem.ReadU32(lw_addr_363);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, lw_addr_363, c.V0);
        c.RA = unchecked(2148432148u);
        Dispatcher.Call(c, m, c.V0);
        // Restores RA, S1 and S0 from the offsets where the prologue saved them, then adds 32 back
        // to SP.
        uint lw_addr_364 = unchecked(c.SP + 24u);
        c.RA = mem.ReadU32(lw_addr_364);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, lw_addr_364, c.RA);
        uint lw_addr_367 = unchecked(c.SP + 20u);
        c.S1 = mem.ReadU32(lw_addr_367);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, lw_addr_367, c.S1);
        uint lw_addr_370 = unchecked(c.SP + 16u);
        c.S0 = mem.ReadU32(lw_addr_370);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, lw_addr_370, c.S0);
        uint addi_frs1_372 = c.SP;
        c.SP = unchecked(c.SP + 32u);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)32, c.SP, addi_frs1_372);
    }

    /// <summary>
    /// Forwards the context and memory to LibGpu.DrawSync and builds no frame of its own.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void DrawSync(CpuContext c, IMemory m) {
        // dynrec type: noinline
        LibGpu.DrawSync(c, m);
    }

    /// <summary>
    /// Reads a record of four signed halfwords at A1, at offsets 0, 2, 4 and 6. At shared byte 1,
    /// it reports only when the record breaks a limit or has a nonpositive size; at byte 2 it
    /// always reports; at any other value it does nothing. A report makes two calls through the
    /// pointer at base minus 17508. The first passes a constant A0 and the caller's A0 as A1, and
    /// the second passes all four halfwords.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800E7998(CpuContext c, IMemory m) {
        // dynrec type: noinline
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x800E7998);
        uint addi_frs1 = c.SP;
        c.SP = unchecked(c.SP + 4294967264u);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)4294967264u), c.SP, addi_frs1);
        // The caller's A0 is parked in T0 because A0 is overwritten with a constant before the
        // first report call.
        c.T0 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(8, 4, c.T0);
        mem.WriteU32(unchecked(c.SP + 24u), c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, unchecked(c.SP + 24u), c.S0);
        // S0 keeps the record address across both dispatched calls.
        c.S0 = c.A1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 5, c.S0);
        c.V1 = unchecked(2148990976u);
        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        c.V1 = (byte)mem.ReadU8(unchecked(c.V1 - 17502u));
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
        uint trace_prev = 0;
        c.V0 = 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, trace_prev);
        // report starts true on the byte-1 path and is cleared only when every check passes.
        bool report;
        if (c.V1 == c.V0) {
            mem.WriteU32(unchecked(c.SP + 28u), c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, unchecked(c.SP + 28u), c.RA);
            report = true;
            uint lh_addr_425 = unchecked(c.S0 + 4u);
            c.A1 = (uint)(short)mem.ReadU16(lh_addr_425);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(5, lh_addr_425, c.A1);
            c.V1 = unchecked(2148990976u);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint lh_addr_428 = unchecked(c.V1 - 17500u);
            c.V1 = (uint)(short)mem.ReadU16(lh_addr_428);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(3, lh_addr_428, c.V1);
            uint slt_rs = c.V1;
            uint slt_rt = c.A1;
            // First check: if the limit halfword at base minus 17500 is less than halfword 4, the
            // record is reported. A value equal to the limit passes.
            c.V0 = (((int)slt_rs) < ((int)slt_rt)) ? 1u : 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 3, 5, c.V0, slt_rs, slt_rt);
            if (c.V0 == 0) {
                uint lh_addr_436 = unchecked(c.S0 + 0u);
                c.A3 = (uint)(short)mem.ReadU16(lh_addr_436);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(7, lh_addr_436, c.A3);
                uint addu_rs = c.A1;
                uint addu_rt = c.A3;
                c.V0 = unchecked(addu_rs + addu_rt);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 5, 7, c.V0, addu_rs, addu_rt);
                uint slt_rs_444 = c.V1;
                uint slt_rt_445 = c.V0;
                // Second check compares the same limit against halfword 0 plus halfword 4. With a
                // limit of 320, 220 + 100 gives 320 < 320, which is false, so it passes; 250 + 100
                // gives 350, which reports.
                c.V0 = (((int)slt_rs_444) < ((int)slt_rt_445)) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 3, 2, c.V0, slt_rs_444, slt_rt_445);
                if (c.V0 == 0) {
                    uint lh_addr_447 = unchecked(c.S0 + 2u);
                    c.V1 = (uint)(short)mem.ReadU16(lh_addr_447);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(3, lh_addr_447, c.V1);
                    c.A0 = unchecked(2148990976u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                    uint lh_addr_451 = unchecked(c.A0 - 17498u);
                    c.A0 = (uint)(short)mem.ReadU16(lh_addr_451);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(4, lh_addr_451, c.A0);
                    uint slt_rs_453 = c.A0;
                    uint slt_rt_454 = c.V1;
                    // The same pair of checks is repeated on the other axis, using the limit at
                    // base minus 17498 against halfword 2 and then halfword 2 plus halfword 6.
                    c.V0 = (((int)slt_rs_453) < ((int)slt_rt_454)) ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 4, 3, c.V0, slt_rs_453, slt_rt_454);
                    if (c.V0 == 0) {
                        uint lh_addr_458 = unchecked(c.S0 + 6u);
                        c.A2 = (uint)(short)mem.ReadU16(lh_addr_458);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(6, lh_addr_458, c.A2);
                        uint addu_rs_461 = c.V1;
                        uint addu_rt_462 = c.A2;
                        c.V0 = unchecked(addu_rs_461 + addu_rt_462);
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 3, 6, c.V0, addu_rs_461, addu_rt_462);
                        uint slt_rs_464 = c.A0;
                        uint slt_rt_465 = c.V0;
                        c.V0 = (((int)slt_rs_464) < ((int)slt_rt_465)) ? 1u : 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 4, 2, c.V0, slt_rs_464, slt_rt_465);
                        // Even inside the limits, halfwords 4 and 6 must be strictly positive and
                        // halfwords 0 and 2 non-negative. A zero at offset 4, for instance, still
                        // reports.
                        if (c.V0 == 0 && (int)(c.A1) > (int)(0) && (int)(c.A3) >= (int)(0) && (int)(c.V1) >= (int)(0) && (int)(c.A2) > (int)(0)) {
                            report = false;
                        }
                    }
                }
            }
            if (report) {
                // The byte-1 report uses the constant minus 6616 as A0, while the byte-2 path uses
                // minus 6584.
                c.A0 = unchecked(2148401152u);
                if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                uint addiu_frs1_434 = c.A0;
                c.A0 = unchecked(c.A0 - 6616u);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)4294960680u), c.A0, addiu_frs1_434);
            }
        } else {
            mem.WriteU32(unchecked(c.SP + 28u), c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, unchecked(c.SP + 28u), c.RA);
            uint trace_prev_414 = 0;
            c.V0 = unchecked(2u);
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)2, c.V0, trace_prev_414);
            // Byte 2 reports without reading the record, and byte 0 or 3 and up leave report false
            // and skip both calls.
            report = c.V1 == c.V0;
            if (report) {
                c.A0 = unchecked(2148401152u);
                if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                uint addiu_frs1_435 = c.A0;
                c.A0 = unchecked(c.A0 - 6584u);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)4294960712u), c.A0, addiu_frs1_435);
            }
        }
        if (report) {
            c.V0 = unchecked(2148990976u);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            uint lw_addr_472 = unchecked(c.V0 - 17508u);
            c.V0 = mem.ReadU32(lw_addr_472);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, lw_addr_472, c.V0);
            // A1 is the caller's original A0, restored from T0.
            c.A1 = c.T0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 8, c.A1);
            c.RA = unchecked(2148432516u);
            Dispatcher.Call(c, m, c.V0);
            // The halfwords are reloaded after the first call because A1 to A3 are caller-saved.
            // S0 still points at the record.
            uint lh_addr_471 = unchecked(c.S0 + 0u);
            c.A1 = (uint)(short)mem.ReadU16(lh_addr_471);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(5, lh_addr_471, c.A1);
            uint lh_addr_475 = unchecked(c.S0 + 2u);
            c.A2 = (uint)(short)mem.ReadU16(lh_addr_475);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(6, lh_addr_475, c.A2);
            uint lh_addr_479 = unchecked(c.S0 + 4u);
            c.A3 = (uint)(short)mem.ReadU16(lh_addr_479);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(7, lh_addr_479, c.A3);
            uint lh_addr_483 = unchecked(c.S0 + 6u);
            c.V0 = (uint)(short)mem.ReadU16(lh_addr_483);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, lh_addr_483, c.V0);
            c.V1 = unchecked(2148990976u);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint lw_addr_486 = unchecked(c.V1 - 17508u);
            c.V1 = mem.ReadU32(lw_addr_486);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, lw_addr_486, c.V1);
            c.A0 = unchecked(2148401152u);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            uint addiu_frs1 = c.A0;
            c.A0 = unchecked(c.A0 - 6604u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)4294960692u), c.A0, addiu_frs1);
            // Halfword 6 goes in the fifth-argument slot at SP+16, since offsets 0 to 15 are the
            // home area for A0 to A3 under the MIPS calling convention.
            mem.WriteU32(unchecked(c.SP + 16u), c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, unchecked(c.SP + 16u), c.V0);
            c.RA = unchecked(2148432556u);
            Dispatcher.Call(c, m, c.V1);
        }
        // Restores RA and S0 from offsets 28 and 24, then adds 32 back to SP.
        uint lw_addr_488 = unchecked(c.SP + 28u);
        c.RA = mem.ReadU32(lw_addr_488);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, lw_addr_488, c.RA);
        uint lw_addr_491 = unchecked(c.SP + 24u);
        c.S0 = mem.ReadU32(lw_addr_491);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, lw_addr_491, c.S0);
        uint addi_frs1_493 = c.SP;
        c.SP = unchecked(c.SP + 32u);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)32, c.SP, addi_frs1_493);
    }

    /// <summary>
    /// This wrapper, and the LoadImage, StoreImage and MoveImage wrappers after it, pass the
    /// context and memory unchanged to the LibGpu method of the same name, with no register work of
    /// their own.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ClearImage(CpuContext c, IMemory m) {
        // dynrec type: noinline
        LibGpu.ClearImage(c, m);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void LoadImage(CpuContext c, IMemory m) {
        // dynrec type: noinline
        LibGpu.LoadImage(c, m);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void StoreImage(CpuContext c, IMemory m) {
        // dynrec type: noinline
        LibGpu.StoreImage(c, m);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void MoveImage(CpuContext c, IMemory m) {
        // dynrec type: noinline
        LibGpu.MoveImage(c, m);
    }
}
