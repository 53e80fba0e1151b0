/*
 * Two routines that work on a structure passed in A0, with slots addressed as base + table offset
 * + index*8. The structure holds a slot index at 0xc94, a high-water mark at 0xc98, and three
 * tables at 0x7f8, 0x838 and 0x878, spaced 0x40 bytes apart, which is room for eight 8-byte
 * entries each. func_8013A3AC moves the slot index forward (A1 nonzero, wrapping modulo 8) or
 * backward (A1 zero) and raises the mark to cover the new index. func_8013A50C steps the value of
 * the current slot up or down by one, wrapping by a count from func_8014DA88. Every register
 * operation is mirrored to the PGXP tracker while CpuTracking is on.
 */
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        /// <summary>
        /// Takes the structure base in A0 and a direction flag in A1. Passes the outgoing slot's
        /// 0x878 entry to func_8014DA0C with A1 = 0 and the incoming slot's entry with A1 = 1, so
        /// the two calls bracket the index change.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8013A3AC(RecompOne.Runtime.Context.CpuContext c, IMemory m) {
            // The routine assumes the memory object is a PSMemory; any other IMemory makes this
            // cast throw InvalidCastException.
            PSMemory memory = (PSMemory)m;
            // Records this routine's entry address in the execution trace before any register is
            // touched.
            ExecutionTrace.Enter(0x8013a3acu);
            uint originalSP = c.SP;
            // Opens a 0x20-byte frame, of which offsets 16, 20 and 24 hold S0, S1 and RA. The
            // exact amount is added back at the end, so SP is balanced on every path.
            c.SP = c.SP - 0x20;
            // PGXP calls take the instruction's register indices first (29 is SP), then the result
            // and input values, so they must follow the assignment they describe.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -0x20, c.SP, originalSP);
            memory.WriteU32(c.SP + 20, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20, c.S1);
            // The structure base lives in S1 for the rest of the routine, because every later
            // address is rebuilt from it after each call overwrites the argument registers.
            c.S1 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, c.S1);
            memory.WriteU32(c.SP + 24, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 24, c.RA);
            memory.WriteU32(c.SP + 16, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
            uint tmp1 = c.S1 + 0xc94;
            c.A0 = memory.ReadU32(tmp1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, tmp1, c.A0);
            // The flag is copied to S0 before A1 is overwritten with 0, and it is read only once,
            // at the branch below.
            c.S0 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 5, c.S0);
            c.A1 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            uint tmp2 = c.A0;
            // Entry address is base + 0x878 + index*8; for index 3 that is base + 0x890.
            c.A0 = c.A0 << (3 & 31);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 3, c.A0, tmp2);
            uint tmp3 = c.A0;
            c.A0 = c.A0 + 0x878;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 0x878, c.A0, tmp3);
            uint tmp4 = c.S1;
            uint tmp5 = c.A0;
            c.A0 = tmp4 + tmp5;
            if (Pgxp.CpuTracking) PgxpCpu.Add(4, 17, 4, c.A0, tmp4, tmp5);
            c.RA = 0x8013a3dc;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // Runs while the index still names the outgoing slot, so that slot's 0x878 entry gets
            // A1 = 0.
            func_8014DA0C(c, m);
            // A nonzero flag steps the index forward; a zero flag takes the backward path further
            // down.
            if (c.S0 != 0) {
                // The index is re-read from memory instead of reused, since the call above may
                // have changed A0.
                uint tmp6 = c.S1 + 0xc94;
                c.A0 = memory.ReadU32(tmp6);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, tmp6, c.A0);
                uint tmp7 = c.A0;
                c.A0 = c.A0 << (3 & 31);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 3, c.A0, tmp7);
                uint tmp8 = c.A0;
                c.A0 = c.A0 + 0x7f8;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 0x7f8, c.A0, tmp8);
                uint tmp9 = c.S1;
                uint tmp10 = c.A0;
                c.A0 = tmp9 + tmp10;
                if (Pgxp.CpuTracking) PgxpCpu.Add(4, 17, 4, c.A0, tmp9, tmp10);
                c.RA = 0x8013a3fc;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // func_8014DA44 is given the current slot's 0x7f8 entry. Its V0 result goes into
                // S0, whose flag value is no longer needed, to be carried into the copy below.
                func_8014DA44(c, m);
                uint tmp11 = c.S1 + 0xc94;
                c.A1 = memory.ReadU32(tmp11);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, tmp11, c.A1);
                c.S0 = c.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(16, 2, c.S0);
                uint tmp12 = c.A1;
                // The next index, before wrapping.
                c.V1 = c.A1 + 1;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 5, 1, c.V1, tmp12);
                // Biases a negative value by 7 (index + 8 equals V1 + 7) so the shift below rounds
                // toward zero like a signed divide by 8.
                if ((int)(c.V1) >= 0) {
                    c.A0 = c.V1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 3, c.A0);
                } else {
                    c.A0 = c.V1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 3, c.A0);
                    uint tmp13 = c.A1;
                    c.A0 = c.A1 + 8;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 5, 8, c.A0, tmp13);
                }
                uint tmp14 = c.A0;
                // V1 minus (A0 >> 3) << 3 is the remainder of V1 divided by 8, truncated toward
                // zero. For index 7: V1 = 8, A0 = 8, 8 >> 3 << 3 = 8, so the new index is 0. For
                // index 2 the new index is 3.
                c.V0 = (uint)((int)(c.A0) >> (3 & 31));
                if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 4, 3, c.V0, tmp14);
                uint tmp15 = c.V0;
                c.V0 = c.V0 << (3 & 31);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, tmp15);
                uint tmp16 = c.V1;
                uint tmp17 = c.V0;
                c.V0 = tmp16 - tmp17;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 3, 2, c.V0, tmp16, tmp17);
                // Stores the wrapped index, then reloads it for the comparison against the
                // high-water mark.
                memory.WriteU32(c.S1 + 0xc94, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 0xc94, c.V0);
                uint tmp18 = c.S1 + 0xc94;
                c.V1 = memory.ReadU32(tmp18);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, tmp18, c.V1);
                uint tmp19 = c.S1 + 0xc98;
                c.V0 = memory.ReadU32(tmp19);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp19, c.V0);
                uint tmp20 = c.V0;
                uint tmp21 = c.V1;
                // Signed comparison of the mark against the new index.
                c.V0 = (uint)((int)(tmp20) < (int)(tmp21) ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, tmp20, tmp21);
                // Runs only when the new index passes the high-water mark. For example, with mark
                // 2 a step from 2 to 3 enters here but a step from 1 to 2 does not. The new slot's
                // 0x7f8 and 0x838 entries are then passed to func_8014DA0C with A1 set to the
                // value read from the old slot.
                if (c.V0 != 0) {
                    uint tmp22 = c.S1 + 0xc94;
                    c.A0 = memory.ReadU32(tmp22);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, tmp22, c.A0);
                    c.A1 = c.S0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
                    uint tmp23 = c.A0;
                    c.A0 = c.A0 << (3 & 31);
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 3, c.A0, tmp23);
                    uint tmp24 = c.A0;
                    c.A0 = c.A0 + 0x7f8;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 0x7f8, c.A0, tmp24);
                    uint tmp25 = c.S1;
                    uint tmp26 = c.A0;
                    c.A0 = tmp25 + tmp26;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(4, 17, 4, c.A0, tmp25, tmp26);
                    c.RA = 0x8013a454;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_8014DA0C(c, m);
                    // The address is rebuilt from memory and S1 again because the first call may
                    // have changed A0; A1 is reloaded from S0 for the same reason.
                    uint tmp27 = c.S1 + 0xc94;
                    c.A0 = memory.ReadU32(tmp27);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, tmp27, c.A0);
                    c.A1 = c.S0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
                    uint tmp28 = c.A0;
                    c.A0 = c.A0 << (3 & 31);
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 3, c.A0, tmp28);
                    uint tmp29 = c.A0;
                    c.A0 = c.A0 + 0x838;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 0x838, c.A0, tmp29);
                    uint tmp30 = c.S1;
                    uint tmp31 = c.A0;
                    c.A0 = tmp30 + tmp31;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(4, 17, 4, c.A0, tmp30, tmp31);
                    c.RA = 0x8013a46c;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_8014DA0C(c, m);
                }
            } else {
                // Backward step when the flag is zero.
                uint tmp32 = c.S1 + 0xc94;
                c.V0 = memory.ReadU32(tmp32);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp32, c.V0);
                // Index 0 wraps to the high-water mark itself, not the mark minus one. With mark
                // 5, index 0 becomes 5, while index 3 simply becomes 2.
                if (c.V0 == 0) {
                    uint tmp33 = c.S1 + 0xc98;
                    c.V0 = memory.ReadU32(tmp33);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp33, c.V0);
                    memory.WriteU32(c.S1 + 0xc94, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 0xc94, c.V0);
                } else {
                    uint tmp34 = c.S1 + 0xc94;
                    c.V0 = memory.ReadU32(tmp34);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp34, c.V0);
                    uint tmp35 = c.V0;
                    c.V0 = c.V0 - 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -1, c.V0, tmp35);
                    memory.WriteU32(c.S1 + 0xc94, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 0xc94, c.V0);
                    uint tmp36 = c.S1 + 0xc94;
                    c.V0 = memory.ReadU32(tmp36);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp36, c.V0);
                }
            }
            // Sets the high-water mark to the larger of itself and the index, compared as signed.
            // With index 4 and mark 3 the mark becomes 4; with index 2 and mark 5 the mark stays
            // 5.
            uint tmp37 = c.S1 + 0xc94;
            c.V0 = memory.ReadU32(tmp37);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp37, c.V0);
            uint tmp38 = c.S1 + 0xc98;
            c.V1 = memory.ReadU32(tmp38);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, tmp38, c.V1);
            uint tmp39 = c.V0;
            uint tmp40 = c.V1;
            c.V0 = (uint)((int)(tmp39) < (int)(tmp40) ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, tmp39, tmp40);
            if (c.V0 == 0) {
                uint tmp41 = c.S1 + 0xc94;
                c.V0 = memory.ReadU32(tmp41);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp41, c.V0);
            } else {
                uint tmp42 = c.S1 + 0xc98;
                c.V0 = memory.ReadU32(tmp42);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp42, c.V0);
            }
            memory.WriteU32(c.S1 + 0xc98, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 0xc98, c.V0);
            uint tmp43 = c.S1 + 0xc94;
            c.A0 = memory.ReadU32(tmp43);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, tmp43, c.A0);
            uint tmpZero = 0;
            // A1 = 1 is built by OR-ing register 0 with 1, which is why the tracker is given a
            // zero source value.
            c.A1 = 1;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 1, c.A1, tmpZero);
            uint tmp44 = c.A0;
            c.A0 = c.A0 << (3 & 31);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 3, c.A0, tmp44);
            uint tmp45 = c.A0;
            c.A0 = c.A0 + 0x878;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 0x878, c.A0, tmp45);
            uint tmp46 = c.S1;
            uint tmp47 = c.A0;
            c.A0 = tmp46 + tmp47;
            if (Pgxp.CpuTracking) PgxpCpu.Add(4, 17, 4, c.A0, tmp46, tmp47);
            c.RA = 0x8013a4f4;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // Passes the incoming slot's 0x878 entry with A1 = 1, the counterpart of the A1 = 0
            // call made at entry.
            func_8014DA0C(c, m);
            uint tmp48 = c.SP + 24;
            // RA, S1 and S0 come back from the frame before SP is raised, so the caller sees its
            // saved registers unchanged.
            c.RA = memory.ReadU32(tmp48);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, tmp48, c.RA);
            uint tmp49 = c.SP + 20;
            c.S1 = memory.ReadU32(tmp49);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, tmp49, c.S1);
            uint tmp50 = c.SP + 16;
            c.S0 = memory.ReadU32(tmp50);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, tmp50, c.S0);
            uint tmp51 = c.SP;
            c.SP = c.SP + 0x20;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 0x20, c.SP, tmp51);
        }
        /// <summary>
        /// Takes the structure base in A0 and a direction flag in A1. The current slot's 0x7f8
        /// value goes up by one for a nonzero flag or down by one for zero, wrapped by the count
        /// from func_8014DA88, and the result is sent to the slot's 0x7f8 and 0x838 entries.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8013A50C(RecompOne.Runtime.Context.CpuContext c, IMemory m) {
            PSMemory memory = (PSMemory)m;
            ExecutionTrace.Enter(0x8013a50cu);
            uint originalSP = c.SP;
            // Opens a 0x20-byte frame using offsets 16, 20, 24 and 28 for S0, S1, S2 and RA. All
            // four are restored and the frame is released before returning.
            c.SP = c.SP - 0x20;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -0x20, c.SP, originalSP);
            memory.WriteU32(c.SP + 20, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20, c.S1);
            c.S1 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, c.S1);
            memory.WriteU32(c.SP + 28, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 28, c.RA);
            memory.WriteU32(c.SP + 24, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 24, c.S2);
            memory.WriteU32(c.SP + 16, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
            uint tmp1 = c.S1 + 0xc94;
            c.A0 = memory.ReadU32(tmp1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, tmp1, c.A0);
            // The flag is kept in S0 because the two helper calls that follow can overwrite A1.
            c.S0 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 5, c.S0);
            uint tmp2 = c.A0;
            c.A0 = c.A0 << (3 & 31);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 3, c.A0, tmp2);
            uint tmp3 = c.A0;
            c.A0 = c.A0 + 0x7f8;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 0x7f8, c.A0, tmp3);
            uint tmp4 = c.S1;
            uint tmp5 = c.A0;
            c.A0 = tmp4 + tmp5;
            if (Pgxp.CpuTracking) PgxpCpu.Add(4, 17, 4, c.A0, tmp4, tmp5);
            c.RA = 0x8013a53c;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // func_8014DA44 reads from the current slot's 0x7f8 entry; its result is kept in S2 as
            // the value to step.
            func_8014DA44(c, m);
            // The address is rebuilt because A0 is not preserved across the call.
            uint tmp6 = c.S1 + 0xc94;
            c.A0 = memory.ReadU32(tmp6);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, tmp6, c.A0);
            c.S2 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(18, 2, c.S2);
            uint tmp7 = c.A0;
            c.A0 = c.A0 << (3 & 31);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 3, c.A0, tmp7);
            uint tmp8 = c.A0;
            c.A0 = c.A0 + 0x7f8;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 0x7f8, c.A0, tmp8);
            uint tmp9 = c.S1;
            uint tmp10 = c.A0;
            c.A0 = tmp9 + tmp10;
            if (Pgxp.CpuTracking) PgxpCpu.Add(4, 17, 4, c.A0, tmp9, tmp10);
            c.RA = 0x8013a554;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // The same entry goes to func_8014DA88, whose V0 becomes the divisor of the wrap
            // below.
            func_8014DA88(c, m);
            // Stepping down adds count - 1 instead of subtracting 1, keeping the dividend
            // non-negative when the value is 0. With count 5: value 0 gives 4 % 5 = 4, and value 3
            // gives 7 % 5 = 2. Stepping up: value 4 gives 5 % 5 = 0.
            if (c.S0 == 0) {
                c.V1 = c.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(3, 2, c.V1);
                uint tmp12 = c.V1;
                c.V0 = c.V1 - 1;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, -1, c.V0, tmp12);
                uint tmp13 = c.S2;
                uint tmp14 = c.V0;
                c.V0 = tmp13 + tmp14;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 18, 2, c.V0, tmp13, tmp14);
            } else {
                c.V1 = c.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(3, 2, c.V1);
                uint tmp11 = c.S2;
                c.V0 = c.S2 + 1;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 18, 1, c.V0, tmp11);
            }
            uint tmp15 = c.V0;
            uint tmp16 = c.V1;
            // Signed division into LO and HI. A zero divisor leaves both unchanged. 0x80000000
            // divided by -1 is set by hand because C# throws OverflowException for int.MinValue /
            // -1.
            if (tmp16 != 0) {
                if (tmp15 == 0x80000000u && tmp16 == unchecked((uint)-1)) {
                    c.LO = 0x80000000u; c.HI = 0;
                } else {
                    c.LO = (uint)((int)tmp15 / (int)tmp16);
                    c.HI = (uint)((int)tmp15 % (int)tmp16);
                }
            }
            if (Pgxp.CpuTracking) PgxpCpu.Div(2, 3, c.HI, c.LO, tmp15, tmp16, true);
            // Raises a break when the divisor is zero, after the tracker has been told about the
            // division.
            if (c.V1 == 0) Bios.Break(c, m);
            // AT is scratch. A second break is raised only for divisor -1 with dividend
            // 0x80000000, and both branches leave AT at 0x80000000.
            c.At = unchecked((uint)-1);
            if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
            if (c.V1 != c.At) {
                c.At = 0x80000000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            } else {
                c.At = 0x80000000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                if (c.V0 == c.At) Bios.Break(c, m);
            }
            // Only the remainder is kept, as the new value; the quotient is dropped. The remainder
            // takes the sign of the dividend.
            c.S2 = c.HI;
            if (Pgxp.CpuTracking) PgxpCpu.Mfhi(18, c.S2, c.HI);
            uint tmp17 = c.S1 + 0xc94;
            c.A0 = memory.ReadU32(tmp17);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, tmp17, c.A0);
            c.A1 = c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
            uint tmp18 = c.A0;
            c.A0 = c.A0 << (3 & 31);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 3, c.A0, tmp18);
            uint tmp19 = c.A0;
            c.A0 = c.A0 + 0x7f8;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 0x7f8, c.A0, tmp19);
            uint tmp20 = c.S1;
            uint tmp21 = c.A0;
            c.A0 = tmp20 + tmp21;
            if (Pgxp.CpuTracking) PgxpCpu.Add(4, 17, 4, c.A0, tmp20, tmp21);
            c.RA = 0x8013a5b0;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // Sends the wrapped value to the slot's 0x7f8 entry first, then rebuilds the address
            // from memory for the 0x838 entry.
            func_8014DA0C(c, m);
            uint tmp22 = c.S1 + 0xc94;
            c.A0 = memory.ReadU32(tmp22);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, tmp22, c.A0);
            c.A1 = c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
            uint tmp23 = c.A0;
            c.A0 = c.A0 << (3 & 31);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 3, c.A0, tmp23);
            uint tmp24 = c.A0;
            c.A0 = c.A0 + 0x838;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 0x838, c.A0, tmp24);
            uint tmp25 = c.S1;
            uint tmp26 = c.A0;
            c.A0 = tmp25 + tmp26;
            if (Pgxp.CpuTracking) PgxpCpu.Add(4, 17, 4, c.A0, tmp25, tmp26);
            c.RA = 0x8013a5c8;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8014DA0C(c, m);
            // Restores RA, S2, S1 and S0 from the frame, then releases it.
            uint tmp27 = c.SP + 28;
            c.RA = memory.ReadU32(tmp27);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, tmp27, c.RA);
            uint tmp28 = c.SP + 24;
            c.S2 = memory.ReadU32(tmp28);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, tmp28, c.S2);
            uint tmp29 = c.SP + 20;
            c.S1 = memory.ReadU32(tmp29);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, tmp29, c.S1);
            uint tmp30 = c.SP + 16;
            c.S0 = memory.ReadU32(tmp30);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, tmp30, c.S0);
            uint tmp31 = c.SP;
            c.SP = c.SP + 0x20;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 0x20, c.SP, tmp31);
        }
    }
}
