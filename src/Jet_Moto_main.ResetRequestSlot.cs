/*
 * Manages a shared block at 0x80174E4C (a count word followed by 16-byte entries) together with
 * per-object fields at +140, +144 and +148. EnqueueRequestWhenDue advances the timer at +140,
 * appends an entry when the timer passes a global threshold, and always leaves +148 set to 1.
 * UpdateRequestCounter adds to +144 while +148 is set; while it is clear, it wipes the fields and
 * the block count. ResetRequestSlot hands the block's used size to func_800EDF94 and clears the
 * flags. Every step updates CpuContext registers and is mirrored to PgxpCpu when Pgxp.CpuTracking
 * is on.
 */
using System.Runtime;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main {
    // ROM: 0x80103114 — PC=0x80103114

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ResetRequestSlot(CpuContext c, IMemory m) {
        var _mem = (PSMemory)m;

        ExecutionTrace.Enter(0x80103114);

        uint sp_pre = c.SP;
        // A 24-byte frame. S0 and RA are saved at +16 and +20 and restored at the end, so the
        // caller gets them back unchanged.
        c.SP = c.SP - 24; // PGXP-tracked ADDI
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-24), c.SP, sp_pre);
        _mem.WriteU32(c.SP + 16, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
        // S0 keeps the object pointer across the call, because A0 is reused as that call's first
        // argument.
        c.S0 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
        // 0x80170000 + 20044 gives 0x80174E4C, the block's count word. The address stays in A0 as
        // the first argument of func_800EDF94.
        c.A0 = 2148990976;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        uint lui_c = c.A0;
        c.A0 = lui_c + 20044;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)20044, c.A0, lui_c);
        _mem.WriteU32(c.SP + 20, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20, c.RA);
        uint count_addr = c.A0;
        c.A2 = _mem.ReadU32(count_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(6, count_addr, c.A2);
        // With an empty block the method returns 0, makes no call and leaves +148 untouched, but
        // +144 is still cleared below.
        if (c.A2 == 0) {
            c.V0 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
        } else {
            c.V0 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
            // The size is count*16 + 4, covering the count word plus every entry. For example, 3
            // entries gives 48 | 4 = 52. The OR acts as an addition because the shift leaves the
            // low four bits zero.
            uint sll_d = c.A2;
            c.A2 = c.A2 << 4;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(6, 6, 4, c.A2, sll_d);
            // The second argument is 0x800E0000 - 4896.
            c.A1 = 2148401152;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
            uint lui_c2 = c.A1;
            c.A1 = lui_c2 - 4896;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)(-4896), c.A1, lui_c2);
            uint ori_d = c.A2;
            c.A2 = c.A2 | 4;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 6, (ushort)4, c.A2, ori_d);
            // RA is loaded with the return address for the call. The caller's RA comes back from
            // the stack before returning.
            c.RA = 2148544848;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800EDF94(c, m);
            // Once the call returns, +148 is cleared and V0 is set to 1. Whatever the callee left
            // in V0 is replaced.
            _mem.WriteU32(c.S0 + 148, 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 148, 0);
            uint ori_d2 = 0;
            c.V0 = 1;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, ori_d2);
        }
        // This runs on both paths, so +144 is always zero afterwards.
        _mem.WriteU32(c.S0 + 144, 0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 144, 0);
        uint ra_addr = c.SP + 20;
        c.RA = _mem.ReadU32(ra_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, ra_addr, c.RA);
        uint s0_addr = c.SP + 16;
        c.S0 = _mem.ReadU32(s0_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, s0_addr, c.S0);
        uint sp_post = c.SP;
        c.SP = c.SP + 24; // PGXP-tracked ADDI
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)24, c.SP, sp_post);
    }

    // ROM: 0x80103170 — PC=0x80103170

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void UpdateRequestCounter(CpuContext c, IMemory m) {
        var _mem = (PSMemory)m;

        ExecutionTrace.Enter(0x80103170);

        // A0 is the object and A1 the amount. The flag at +148 chooses between accumulating and
        // wiping.
        uint flag_addr = c.A0 + 148;
        c.V0 = _mem.ReadU32(flag_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, flag_addr, c.V0);
        uint sp_pre = c.SP;
        // The 8-byte frame holds only the scratch word written at SP.
        c.SP = c.SP - 8; // PGXP-tracked ADDI
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-8), c.SP, sp_pre);
        bool copy_result;
        if (c.V0 == 0) {
            c.A2 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
            uint flag_addr2 = c.A0 + 148;
            c.V0 = _mem.ReadU32(flag_addr2);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, flag_addr2, c.V0);
            // The flag is read a second time. If that read is nonzero, the method returns 0
            // without clearing anything.
            if (c.V0 != 0) {
                c.V0 = c.A2;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 6, c.V0);
                copy_result = false;
            } else {
                // Otherwise it returns 1 after zeroing +148, +144, +140 and the global count at
                // 0x80174E4C, which leaves the block with no entries.
                c.V0 = c.A2;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 6, c.V0);
                uint ori_d = 0;
                c.A2 = 1;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)1, c.A2, ori_d);
                _mem.WriteU32(c.A0 + 148, 0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A0 + 148, 0);
                _mem.WriteU32(c.A0 + 144, 0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A0 + 144, 0);
                _mem.WriteU32(c.A0 + 140, 0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A0 + 140, 0);
                c.At = 2148990976;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                _mem.WriteU32(c.At + 20044, 0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.At + 20044, 0);
                copy_result = true;
            }
        } else {
            // With the flag set, A1 is added to +144; for example 1000 + 24 = 1024. The sum goes
            // to the stack scratch word and back to the field.
            c.A2 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
            uint counter_addr = c.A0 + 144;
            c.V0 = _mem.ReadU32(counter_addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, counter_addr, c.V0);
            uint add_c = c.V0;
            uint add_c2 = c.A1;
            c.V0 = add_c + add_c2;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 5, c.V0, add_c, add_c2);
            _mem.WriteU32(c.SP, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP, c.V0);
            _mem.WriteU32(c.A0 + 144, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0 + 144, c.V0);
            uint counter_addr2 = c.A0 + 144;
            c.V0 = _mem.ReadU32(counter_addr2);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, counter_addr2, c.V0);
            // The limit is 0x30000 | 0xC000 = 245760. It is compared as a signed value.
            c.V1 = 196608;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint ori_c = c.V1;
            c.V1 = c.V1 | 49152;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 3, (ushort)49152, c.V1, ori_c);
            uint slt_a = c.V0;
            uint slt_b = c.V1;
            c.V0 = (uint)((int)slt_a < (int)slt_b ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, slt_a, slt_b);
            // Both outcomes return 0. Below the limit, copy_result is false. At or above it, A2 is
            // copied, and A2 is 0 on this path. So a set flag always yields 0 while +144 keeps
            // growing.
            if (c.V0 == 0) {
                c.V0 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
                copy_result = true;
            } else {
                c.V0 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
                copy_result = false;
            }
        }
        // Only paths that set copy_result take their result from A2.
        if (copy_result) {
            c.V0 = c.A2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 6, c.V0);
        }
        uint sp_post = c.SP;
        // No callee-saved register is touched, so only SP needs restoring.
        c.SP = c.SP + 8; // PGXP-tracked ADDI
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)8, c.SP, sp_post);
    }

    // ROM: 0x801031EC — PC=0x801031EC

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void EnqueueRequestWhenDue(CpuContext c, IMemory m) {
        var _mem = (PSMemory)m;

        ExecutionTrace.Enter(0x801031EC);

        uint sp_pre = c.SP;
        // A 56-byte frame. S0, S1, S2 and RA are saved at 40 to 52. SP+16 onward serves as an
        // output slot and scratch space.
        c.SP = c.SP - 56; // PGXP-tracked ADDI
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-56), c.SP, sp_pre);
        _mem.WriteU32(c.SP + 44, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 44, c.S1);
        // S1 holds the object for the whole method. The caller's A1 moves to A2 so it becomes the
        // third argument below.
        c.S1 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, c.S1);
        c.A2 = c.A1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 5, c.A2);
        _mem.WriteU32(c.SP + 52, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 52, c.RA);
        _mem.WriteU32(c.SP + 48, c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 48, c.S2);
        _mem.WriteU32(c.SP + 40, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 40, c.S0);
        // func_8010412C is called with A0 = SP+16 (output slot), A1 = current +140 and A2 = the
        // caller's A1. The word it leaves at SP+16 becomes the new +140.
        uint timer_addr = c.S1 + 140;
        c.A1 = _mem.ReadU32(timer_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, timer_addr, c.A1);
        uint addi_c = c.SP;
        c.A0 = c.SP + 16; // PGXP-tracked ADDI
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, (short)16, c.A0, addi_c);
        c.RA = 2148545044;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8010412C(c, m);
        uint result_addr = c.SP + 16;
        c.V0 = _mem.ReadU32(result_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, result_addr, c.V0);
        _mem.WriteU32(c.S1 + 140, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 140, c.V0);
        uint timer_addr2 = c.S1 + 140;
        c.V1 = _mem.ReadU32(timer_addr2);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, timer_addr2, c.V1);
        // The new +140 is compared, signed, against the word at GP+388. It counts as due only when
        // it is greater. For example, a threshold of 100 with a timer of 101 is due, while 100 is
        // not.
        uint gp_addr = c.GP + 388;
        c.V0 = _mem.ReadU32(gp_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, gp_addr, c.V0);
        uint slt_a = c.V0;
        uint slt_b = c.V1;
        c.V0 = (uint)((int)slt_a < (int)slt_b ? 1 : 0);
        if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, slt_a, slt_b);
        // When not due, the timer keeps its value and only +148 is written, with 1.
        if (c.V0 == 0) {
            uint ori_d = 0;
            c.V0 = 1;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, ori_d);
        } else {
            uint ori_d2 = 0;
            c.V0 = 1;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, ori_d2);
            // S2 holds the count word's address 0x80174E4C across the call, and S0 = S2 + 4 is
            // where the entries start.
            c.S2 = 2148990976;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(18, c.S2);
            uint lui_c = c.S2;
            c.S2 = lui_c + 20044;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, (short)20044, c.S2, lui_c);
            uint count_addr = c.S2;
            c.V0 = _mem.ReadU32(count_addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, count_addr, c.V0);
            uint slti_d = c.V0;
            // The capacity is 152 entries. At or above that count nothing is appended, but the
            // timer is still reset and the flag set.
            c.V0 = (uint)((int)c.V0 < 152 ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, (short)152, c.V0, slti_d);
            if (c.V0 == 0) {
                uint addi_s = c.S1;
                c.A1 = c.S1 + 4752; // PGXP-tracked ADDI
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 17, (short)4752, c.A1, addi_s);
            } else {
                uint addi_s2 = c.S1;
                c.A1 = c.S1 + 4752; // PGXP-tracked ADDI
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 17, (short)4752, c.A1, addi_s2);
                // The destination is entries + count*16; for example, a count of 2 gives S2 + 4 +
                // 32. func_800EA0B0 is called with A0 = that address, A1 = object+4752 and A2 =
                // 12.
                c.A0 = 2148990976;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                uint lui_a = c.A0 + 20044;
                c.A0 = _mem.ReadU32(lui_a);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, lui_a, c.A0);
                uint ori_d3 = 0;
                c.A2 = 12;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)12, c.A2, ori_d3);
                uint addi_s3 = c.S2;
                c.S0 = c.S2 + 4; // PGXP-tracked ADDI
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 18, (short)4, c.S0, addi_s3);
                uint sll_d = c.A0;
                c.A0 = c.A0 << 4;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 4, c.A0, sll_d);
                uint add_d = c.A0;
                uint add_c = c.S0;
                c.A0 = add_d + add_c;
                if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 16, c.A0, add_d, add_c);
                c.RA = 2148545136;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800EA0B0(c, m);
                // The count is reloaded after the call. The word at object+4864 goes to entry+12,
                // the last word of the 16-byte entry. The SP+16/24/32 stores are frame slots not
                // read again in this method.
                c.V0 = 2148990976;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                uint lui_b = c.V0 + 20044;
                c.V0 = _mem.ReadU32(lui_b);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, lui_b, c.V0);
                uint src_addr = c.S1 + 4864;
                c.V1 = _mem.ReadU32(src_addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, src_addr, c.V1);
                uint sll_d2 = c.V0;
                c.V0 = c.V0 << 4;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 4, c.V0, sll_d2);
                uint add_d2 = c.V0;
                uint add_c2 = c.S0;
                c.V0 = add_d2 + add_c2;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 16, c.V0, add_d2, add_c2);
                _mem.WriteU32(c.SP + 32, c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 32, c.V1);
                _mem.WriteU32(c.SP + 24, c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 24, c.V1);
                _mem.WriteU32(c.SP + 16, c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 16, c.V1);
                _mem.WriteU32(c.V0 + 12, c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.V0 + 12, c.V1);
                uint count_addr2 = c.S2;
                c.V0 = _mem.ReadU32(count_addr2);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, count_addr2, c.V0);
                // Incrementing the count places the next entry 16 bytes further on and grows the
                // size that ResetRequestSlot computes.
                uint addi_d = c.V0;
                c.V0 = c.V0 + 1;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)1, c.V0, addi_d);
                _mem.WriteU32(c.S2, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S2, c.V0);
            }
            // The timer restarts at 0 after every due pass, whether or not an entry was added.
            _mem.WriteU32(c.S1 + 140, 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 140, 0);
            uint ori_d4 = 0;
            c.V0 = 1;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, ori_d4);
        }
        // V0 is 1 on every path here, so +148 always ends set. That is the flag
        // UpdateRequestCounter tests and ResetRequestSlot clears.
        _mem.WriteU32(c.S1 + 148, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 148, c.V0);
        // Callee-saved registers and RA are restored from the frame before SP is released.
        uint ra_addr = c.SP + 52;
        c.RA = _mem.ReadU32(ra_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, ra_addr, c.RA);
        uint s2_addr = c.SP + 48;
        c.S2 = _mem.ReadU32(s2_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(18, s2_addr, c.S2);
        uint s1_addr = c.SP + 44;
        c.S1 = _mem.ReadU32(s1_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, s1_addr, c.S1);
        uint s0_addr = c.SP + 40;
        c.S0 = _mem.ReadU32(s0_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, s0_addr, c.S0);
        uint sp_post = c.SP;
        c.SP = c.SP + 56; // PGXP-tracked ADDI
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)56, c.SP, sp_post);
    }
}
