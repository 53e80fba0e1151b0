/*
 * Runs a set of MIPS routines against an emulated CPU context. Each method works on the registers
 * in CpuContext and on memory through PSMemory, and mirrors every register step into the PGXP
 * shadow while Pgxp.CpuTracking is on. Two routines use a table of 128-byte records at 0x801D25F8,
 * indexed by a signed 16-bit number. func_800EECE8 calls func_800EEBFC and then copies the record
 * two slots ahead onto the indexed one, while func_800EEE04 reads one byte of a record and passes
 * it to func_800EF2F8. The rest set an argument, mask a result or store A0 into GP-relative words.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Takes the record index in the low 16 bits of A0, passes it to func_800EEBFC, then copies
        /// the 128 bytes at 0x801D26F8 + index*128 over the 128 bytes at 0x801D25F8 + index*128. S0
        /// and RA are saved in a 24-byte frame at +16 and +20 and restored before return. A2 is
        /// left at the end of the destination.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800EECE8(CpuContext c, IMemory m)
        {
            // All loads and stores here go through the PSMemory view, which also provides the
            // partial-word reads and writes; callees still receive the original IMemory.
            var ms = (PSMemory)m;
            ExecutionTrace.Enter(0x800EECE8u);
            var _old_sp = c.SP;
            c.SP = c.SP - 24;
            if (Pgxp.CpuTracking)
                PgxpCpu.Addi(29, 29, -24, c.SP, _old_sp);
            ms.WriteU32(c.SP + 16, c.S0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(16, c.SP + 16, c.S0);
            var _old_a0 = c.A0;
            // The shift left by 16 followed by the arithmetic shift right by 16 sign-extends the
            // low half. For example, A0 = 0x0003FFFE becomes 0xFFFE0000 and then 0xFFFFFFFE, that
            // is -2.
            c.S0 = c.A0 << 16;
            if (Pgxp.CpuTracking)
                PgxpCpu.Sll(16, 4, 16, c.S0, _old_a0);
            var _old_s0 = c.S0;
            c.S0 = (uint)((int)c.S0 >> 16);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sra(16, 16, 16, c.S0, _old_s0);
            ms.WriteU32(c.SP + 20, c.RA);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(31, c.SP + 20, c.RA);
            c.A0 = c.S0;
            if (Pgxp.CpuTracking)
                PgxpCpu.Move(4, 16, c.A0);
            // RA is loaded with the address after the call so the callee sees the same link value
            // it would on the real CPU.
            c.RA = 0x800EED04u;
            if (Pgxp.CpuTracking)
                PgxpCpu.Const(31, c.RA);
            // The code after this call relies on S0 still holding the sign-extended index, because
            // S0 is used for the address math below.
            func_800EEBFC(c, m);
            c.V0 = 0x801D0000u;
            if (Pgxp.CpuTracking)
                PgxpCpu.Lui(2, c.V0);
            var _old_v0 = c.V0;
            // V0 becomes 0x801D0000 + 9720 = 0x801D25F8, the start of the record table.
            c.V0 = c.V0 + 9720;
            if (Pgxp.CpuTracking)
                PgxpCpu.Addi(2, 2, 9720, c.V0, _old_v0);
            var _old_s0_1 = c.S0;
            // Each record is 128 bytes, so index 3 becomes offset 384.
            c.S0 = c.S0 << 7;
            if (Pgxp.CpuTracking)
                PgxpCpu.Sll(16, 16, 7, c.S0, _old_s0_1);
            var _old_s0_2 = c.S0;
            var _old_v0_1 = c.V0;
            // A2 is the destination record. For index 1 it is 0x801D25F8 + 128 = 0x801D2678.
            c.A2 = _old_s0_2 + _old_v0_1;
            if (Pgxp.CpuTracking)
                PgxpCpu.Add(6, 16, 2, c.A2, _old_s0_2, _old_v0_1);
            c.V0 = 0x801D0000u;
            if (Pgxp.CpuTracking)
                PgxpCpu.Lui(2, c.V0);
            var _old_v0_2 = c.V0;
            c.V0 = c.V0 + 9976;
            if (Pgxp.CpuTracking)
                PgxpCpu.Addi(2, 2, 9976, c.V0, _old_v0_2);
            var _old_s0_3 = c.S0;
            var _old_v0_3 = c.V0;
            // S0 is the source, 256 bytes (two records) past the destination. For index 1 it is
            // 0x801D26F8 + 128 = 0x801D2778.
            c.S0 = _old_s0_3 + _old_v0_3;
            if (Pgxp.CpuTracking)
                PgxpCpu.Add(16, 16, 2, c.S0, _old_s0_3, _old_v0_3);
            var _old_s0_4 = c.S0;
            var _old_a2 = c.A2;
            // OR-ing both addresses and masking with 3 gives zero only when source and destination
            // are both word-aligned, which selects the plain-word copy below.
            c.V0 = _old_s0_4 | _old_a2;
            if (Pgxp.CpuTracking)
                PgxpCpu.Bitwise(2, 16, 6, c.V0, _old_s0_4, _old_a2);
            var _old_v0_4 = c.V0;
            c.V0 = c.V0 & 3;
            if (Pgxp.CpuTracking)
                PgxpCpu.Andi(2, 2, 3, c.V0, _old_v0_4);

            if (c.V0 == 0)
            {
                var _old_s0_5 = c.S0;
                // A3 marks the end of the source, 128 bytes on, so the loop runs eight passes of
                // 16 bytes.
                c.A3 = c.S0 + 128;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Addi(7, 16, 128, c.A3, _old_s0_5);
                while (true)
                {
                    ExecutionTrace.Block(0x800EED84u);
                    // Pending interrupts are polled on every pass, so a handler can run between
                    // chunks of the copy.
                    Interrupts.Poll(c, m);
                    var _old_s0_8 = c.S0;
                    // All four words of a chunk are loaded into V0, V1, A0 and A1 before any is
                    // stored.
                    c.V0 = ms.ReadU32(_old_s0_8 + 0);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(2, _old_s0_8, c.V0);
                    var _old_s0_9 = c.S0;
                    c.V1 = ms.ReadU32(_old_s0_9 + 4);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(3, _old_s0_9 + 4, c.V1);
                    var _old_s0_10 = c.S0;
                    c.A0 = ms.ReadU32(_old_s0_10 + 8);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(4, _old_s0_10 + 8, c.A0);
                    var _old_s0_11 = c.S0;
                    c.A1 = ms.ReadU32(_old_s0_11 + 12);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(5, _old_s0_11 + 12, c.A1);
                    ms.WriteU32(c.A2, c.V0);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sw(2, c.A2, c.V0);
                    ms.WriteU32(c.A2 + 4, c.V1);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sw(3, c.A2 + 4, c.V1);
                    ms.WriteU32(c.A2 + 8, c.A0);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sw(4, c.A2 + 8, c.A0);
                    ms.WriteU32(c.A2 + 12, c.A1);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sw(5, c.A2 + 12, c.A1);
                    var _old_s0_12 = c.S0;
                    c.S0 = c.S0 + 16;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Addi(16, 16, 16, c.S0, _old_s0_12);
                    // The end test uses the already advanced source pointer. On the last pass it
                    // breaks before A2 is stepped, so A2 still points at the last destination
                    // chunk here.
                    if (c.S0 == c.A3)
                        break;
                    var _old_a2_3 = c.A2;
                    c.A2 = c.A2 + 16;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Addi(6, 6, 16, c.A2, _old_a2_3);
                }
                var _old_a2_4 = c.A2;
                // This final step leaves A2 at destination + 128, matching where a non-breaking
                // pass would have put it.
                c.A2 = c.A2 + 16;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Addi(6, 6, 16, c.A2, _old_a2_4);
            }
            else
            {
                var _old_s0_6 = c.S0;
                // Same end marker as the aligned path: the source plus 128 bytes, giving eight
                // 16-byte passes.
                c.A3 = c.S0 + 128;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Addi(7, 16, 128, c.A3, _old_s0_6);
                while (true)
                {
                    ExecutionTrace.Block(0x800EED30u);
                    Interrupts.Poll(c, m);
                    // Each word is assembled from a left-part read at offset +3 and a right-part
                    // read at offset +0, which together gather four bytes at any alignment. PGXP
                    // cannot follow these merges, so the register's shadow is invalidated instead
                    // of tracked.
                    c.V0 = ms.ReadWordLeft(c.V0, c.S0 + 3);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Invalidate(2);
                    c.V0 = ms.ReadWordRight(c.V0, c.S0);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Invalidate(2);
                    c.V1 = ms.ReadWordLeft(c.V1, c.S0 + 7);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Invalidate(3);
                    c.V1 = ms.ReadWordRight(c.V1, c.S0 + 4);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Invalidate(3);
                    c.A0 = ms.ReadWordLeft(c.A0, c.S0 + 11);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Invalidate(4);
                    c.A0 = ms.ReadWordRight(c.A0, c.S0 + 8);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Invalidate(4);
                    c.A1 = ms.ReadWordLeft(c.A1, c.S0 + 15);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Invalidate(5);
                    c.A1 = ms.ReadWordRight(c.A1, c.S0 + 12);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Invalidate(5);
                    // Stores are split the same way into left and right parts at +3 and +0, and
                    // the PGXP memory shadow at each touched address is invalidated.
                    ms.WriteWordLeft(c.A2 + 3, c.V0);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.InvalidateMem(c.A2 + 3, c.V0);
                    ms.WriteWordRight(c.A2, c.V0);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.InvalidateMem(c.A2, c.V0);
                    ms.WriteWordLeft(c.A2 + 7, c.V1);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.InvalidateMem(c.A2 + 7, c.V1);
                    ms.WriteWordRight(c.A2 + 4, c.V1);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.InvalidateMem(c.A2 + 4, c.V1);
                    ms.WriteWordLeft(c.A2 + 11, c.A0);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.InvalidateMem(c.A2 + 11, c.A0);
                    ms.WriteWordRight(c.A2 + 8, c.A0);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.InvalidateMem(c.A2 + 8, c.A0);
                    ms.WriteWordLeft(c.A2 + 15, c.A1);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.InvalidateMem(c.A2 + 15, c.A1);
                    ms.WriteWordRight(c.A2 + 12, c.A1);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.InvalidateMem(c.A2 + 12, c.A1);
                    var _old_s0_7 = c.S0;
                    c.S0 = c.S0 + 16;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Addi(16, 16, 16, c.S0, _old_s0_7);
                    if (c.S0 == c.A3)
                        break;
                    var _old_a2_1 = c.A2;
                    c.A2 = c.A2 + 16;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Addi(6, 6, 16, c.A2, _old_a2_1);
                }
                var _old_a2_2 = c.A2;
                // As in the aligned path, A2 ends at destination + 128.
                c.A2 = c.A2 + 16;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Addi(6, 6, 16, c.A2, _old_a2_2);
            }
            var _old_sp_1 = c.SP;
            // RA and S0 are reloaded from the offsets they were saved to, and the frame is
            // released last.
            c.RA = ms.ReadU32(_old_sp_1 + 20);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(31, _old_sp_1 + 20, c.RA);
            var _old_sp_2 = c.SP;
            c.S0 = ms.ReadU32(_old_sp_2 + 16);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(16, _old_sp_2 + 16, c.S0);
            var _old_sp_3 = c.SP;
            c.SP = c.SP + 24;
            if (Pgxp.CpuTracking)
                PgxpCpu.Addi(29, 29, 24, c.SP, _old_sp_3);
        }

        /// <summary>
        /// Saves only RA in a 24-byte frame at +16, calls func_800EF088 with A0–A3 exactly as
        /// received, and returns with whatever V0 that call left.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800EEDC4(CpuContext c, IMemory m)
        {
            var ms = (PSMemory)m;
            ExecutionTrace.Enter(0x800EEDC4u);
            var _old_sp = c.SP;
            c.SP = c.SP - 24;
            if (Pgxp.CpuTracking)
                PgxpCpu.Addi(29, 29, -24, c.SP, _old_sp);
            ms.WriteU32(c.SP + 16, c.RA);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(31, c.SP + 16, c.RA);
            c.RA = 0x800EEDD4u;
            if (Pgxp.CpuTracking)
                PgxpCpu.Const(31, c.RA);
            func_800EF088(c, m);
            var _old_sp_1 = c.SP;
            c.RA = ms.ReadU32(_old_sp_1 + 16);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(31, _old_sp_1 + 16, c.RA);
            var _old_sp_2 = c.SP;
            c.SP = c.SP + 24;
            if (Pgxp.CpuTracking)
                PgxpCpu.Addi(29, 29, 24, c.SP, _old_sp_2);
        }

        /// <summary>
        /// Calls func_800EF4CC with A0 set to 2 and returns only the low byte of its V0. For
        /// example, 0x1234 comes back as 0x34.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800EEDE4(CpuContext c, IMemory m)
        {
            var ms = (PSMemory)m;
            ExecutionTrace.Enter(0x800EEDE4u);
            var _old_sp = c.SP;
            c.SP = c.SP - 24;
            if (Pgxp.CpuTracking)
                PgxpCpu.Addi(29, 29, -24, c.SP, _old_sp);
            ms.WriteU32(c.SP + 16, c.RA);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(31, c.SP + 16, c.RA);
            var _old_zero = 0u;
            // A0 is built by OR-ing the constant with register zero, so the PGXP shadow records it
            // as a constant derived from zero.
            c.A0 = 2;
            if (Pgxp.CpuTracking)
                PgxpCpu.Ori(4, 0, 2, c.A0, _old_zero);
            c.RA = 0x800EEDF4u;
            if (Pgxp.CpuTracking)
                PgxpCpu.Const(31, c.RA);
            func_800EF4CC(c, m);
            var _old_sp_1 = c.SP;
            c.RA = ms.ReadU32(_old_sp_1 + 16);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(31, _old_sp_1 + 16, c.RA);
            var _old_v0 = c.V0;
            // The mask runs after RA is restored and before the frame is freed, and only the low
            // eight bits of V0 reach the caller.
            c.V0 = c.V0 & 255;
            if (Pgxp.CpuTracking)
                PgxpCpu.Andi(2, 2, 255, c.V0, _old_v0);
            var _old_sp_2 = c.SP;
            c.SP = c.SP + 24;
            if (Pgxp.CpuTracking)
                PgxpCpu.Addi(29, 29, 24, c.SP, _old_sp_2);
        }

        /// <summary>
        /// Uses A1 as a signed 16-bit record index and the low byte of A0 as a byte offset within
        /// that record. It reads the byte at 0x801D25F8 + index*128 + offset and passes it in A0 to
        /// func_800EF2F8, returning the low byte of that call's V0. For example, A0 = 0x105 and A1
        /// = 2 read address 0x801D26FD.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800EEE04(CpuContext c, IMemory m)
        {
            var ms = (PSMemory)m;
            ExecutionTrace.Enter(0x800EEE04u);
            var _old_sp = c.SP;
            c.SP = c.SP - 24;
            if (Pgxp.CpuTracking)
                PgxpCpu.Addi(29, 29, -24, c.SP, _old_sp);
            var _old_a1 = c.A1;
            c.A1 = c.A1 << 16;
            if (Pgxp.CpuTracking)
                PgxpCpu.Sll(5, 5, 16, c.A1, _old_a1);
            var _old_a1_1 = c.A1;
            // Sign-extends the index the same way func_800EECE8 does, so 0xFFFF in the low half
            // gives -1.
            c.A1 = (uint)((int)c.A1 >> 16);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sra(5, 5, 16, c.A1, _old_a1_1);
            c.V1 = 0x801D0000u;
            if (Pgxp.CpuTracking)
                PgxpCpu.Lui(3, c.V1);
            var _old_v1 = c.V1;
            c.V1 = c.V1 + 9720;
            if (Pgxp.CpuTracking)
                PgxpCpu.Addi(3, 3, 9720, c.V1, _old_v1);
            var _old_a1_2 = c.A1;
            c.V0 = _old_a1_2 << 7;
            if (Pgxp.CpuTracking)
                PgxpCpu.Sll(2, 5, 7, c.V0, _old_a1_2);
            var _old_v0 = c.V0;
            var _old_v1_1 = c.V1;
            c.V0 = _old_v0 + _old_v1_1;
            if (Pgxp.CpuTracking)
                PgxpCpu.Add(2, 2, 3, c.V0, _old_v0, _old_v1_1);
            var _old_a0 = c.A0;
            // Limits the offset to 0–255. Because a record is 128 bytes, offsets above 127 reach
            // into the following record.
            c.A0 = c.A0 & 255;
            if (Pgxp.CpuTracking)
                PgxpCpu.Andi(4, 4, 255, c.A0, _old_a0);
            var _old_v0_1 = c.V0;
            var _old_a0_1 = c.A0;
            c.V0 = _old_v0_1 + _old_a0_1;
            if (Pgxp.CpuTracking)
                PgxpCpu.Add(2, 2, 4, c.V0, _old_v0_1, _old_a0_1);
            // RA is saved only after the address is computed, but still before the call that
            // overwrites it.
            ms.WriteU32(c.SP + 16, c.RA);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(31, c.SP + 16, c.RA);
            // The byte is zero-extended into A0. A plain byte read cannot be followed by PGXP, so
            // A0's shadow is invalidated.
            c.A0 = ms.ReadU8(c.V0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Invalidate(4);
            c.RA = 0x800EEE38u;
            if (Pgxp.CpuTracking)
                PgxpCpu.Const(31, c.RA);
            func_800EF2F8(c, m);
            var _old_sp_1 = c.SP;
            c.RA = ms.ReadU32(_old_sp_1 + 16);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(31, _old_sp_1 + 16, c.RA);
            var _old_v0_2 = c.V0;
            // Only the low eight bits of func_800EF2F8's result are returned.
            c.V0 = c.V0 & 255;
            if (Pgxp.CpuTracking)
                PgxpCpu.Andi(2, 2, 255, c.V0, _old_v0_2);
            var _old_sp_2 = c.SP;
            c.SP = c.SP + 24;
            if (Pgxp.CpuTracking)
                PgxpCpu.Addi(29, 29, 24, c.SP, _old_sp_2);
        }

        /// <summary>
        /// Stores A0 into the word at GP + 60. There is no stack frame and no return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800EEE48(CpuContext c, IMemory m)
        {
            var ms = (PSMemory)m;
            ExecutionTrace.Enter(0x800EEE48u);
            ms.WriteU32(c.GP + 60, c.A0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(4, c.GP + 60, c.A0);
        }

        /// <summary>
        /// Stores A0 into the word at GP + 64, the word right after the one func_800EEE48 writes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800EEE54(CpuContext c, IMemory m)
        {
            var ms = (PSMemory)m;
            ExecutionTrace.Enter(0x800EEE54u);
            ms.WriteU32(c.GP + 64, c.A0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(4, c.GP + 64, c.A0);
        }
    }
}
