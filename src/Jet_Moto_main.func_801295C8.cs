/*
 * Takes an index in A0, looks up a word for it in a ten-entry table at 0x8016E1F4, and, if
 * func_800F7280 accepts that word, splits a derived length into chunks of at most 1024. Each chunk
 * gets three func_800ED728 calls and one DispatchWithArgs call. The length and a starting offset
 * both come from the table word and a shift count read from 0x8016D9A8. Around the loop, the
 * globals at 0x8016D99C and 0x8016D9B8 are cleared when set and written back afterwards. V0
 * returns 0 on success and 0xFFFFFFFF for a bad index or a rejected table word, and each register
 * step is mirrored to PgxpCpu while Pgxp.CpuTracking is on.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        /// <summary>
        /// Index-driven chunk loop; S0–S5 and RA are saved on entry and restored on every exit
        /// path, so callers see them unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801295C8(CpuContext c, IMemory m) {
            PSMemory mem = (PSMemory)m;
            // Records entry at this routine's address for execution tracing.
            ExecutionTrace.Enter(0x801295C8u);
            uint t = c.SP;
            // Reserves a 0x38-byte frame: S0–S5 and RA go at offsets 0x18–0x30, and the word at
            // 0x10 holds the saved value of 0x8016D9B8.
            c.SP = c.SP - 0x38u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-56), c.SP, t);
            mem.WriteU32(c.SP + 0x18u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x18u, c.S0);
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            mem.WriteU32(c.SP + 0x2Cu, c.S5);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 0x2Cu, c.S5);
            uint t2 = c.S0;
            // The unsigned compare makes V0 = 1 only for indices 0..9, so a negative index wraps
            // to a large value and fails as well.
            c.V0 = (c.S0 < 10u) ? 1u : 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 16, 10, c.V0, t2);
            mem.WriteU32(c.SP + 0x30u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x30u, c.RA);
            mem.WriteU32(c.SP + 0x28u, c.S4);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 0x28u, c.S4);
            mem.WriteU32(c.SP + 0x24u, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 0x24u, c.S3);
            mem.WriteU32(c.SP + 0x20u, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 0x20u, c.S2);
            mem.WriteU32(c.SP + 0x1Cu, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 0x1Cu, c.S1);
            // The save slot starts at zero so the final step writes nothing back to 0x8016D9B8
            // unless that global was nonzero on entry.
            mem.WriteU32(c.SP + 0x10u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 0x10u, 0u);
            // S5 records whether 0x8016D99C was cleared and must be set back after the loop.
            c.S5 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(21, 0, c.S5);
            bool failed = c.V0 == 0;
            if (!failed) {
                c.V1 = 0x80170000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                uint t3 = c.V1;
                // V1 = 0x8016E1F4, the table base; the index is scaled by 4, so index 3 reads the
                // word at 0x8016E200.
                c.V1 = c.V1 - 0x1E0Cu;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)(-7692), c.V1, t3);
                uint t4 = c.S0;
                c.V0 = c.S0 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 16, 2, c.V0, t4);
                uint t5 = c.V0;
                uint t6 = c.V1;
                c.S1 = t5 + t6;
                if (Pgxp.CpuTracking) PgxpCpu.Add(17, 2, 3, c.S1, t5, t6);
                uint t7 = c.S1;
                c.A0 = mem.ReadU32(t7);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, t7, c.A0);
                c.RA = 0x80129618u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800F7280(c, m);
                // Any nonzero result from func_800F7280 takes the same failure path as an
                // out-of-range index.
                failed = c.V0 != 0;
            }
            if (failed) {
                // Failure returns 0xFFFFFFFF with no global touched.
                c.V0 = 0xFFFFFFFFu;
                if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
            } else {
                // The length is computed as 0x10000 minus the table word.
                c.V0 = 0x10000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                // Index 0 ignores its table word and uses the fixed values 16 and 0xFFF0 instead.
                if (c.S0 != 0) {
                    uint t15 = c.S1;
                    c.A0 = mem.ReadU32(t15);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, t15, c.A0);
                    c.V1 = 0x80170000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                    uint t16 = c.V1 - 0x2658u;
                    c.V1 = mem.ReadU32(t16);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, t16, c.V1);
                    uint t17 = c.V0;
                    uint t18 = c.A0;
                    c.V0 = t17 - t18;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 4, c.V0, t17, t18);
                    uint t19 = c.V1;
                    uint t20 = c.V0;
                    // Worked example: table word 0xC000 and shift 2 give length 0x4000 << 2 =
                    // 0x10000 and start 0xC000 << 2 = 0x30000; C# masks the shift count to 5 bits,
                    // matching MIPS sllv.
                    c.S1 = t20 << (int)t19;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(17, 2, (int)t19 & 31, c.S1, t20);
                    uint t21 = c.V1;
                    uint t22 = c.A0;
                    c.S2 = t22 << (int)t21;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(18, 4, (int)t21 & 31, c.S2, t22);
                } else {
                    c.V0 = 0x80170000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                    uint t8 = c.V0 - 0x2658u;
                    c.V0 = mem.ReadU32(t8);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t8, c.V0);
                    uint t9 = 0u;
                    c.V1 = 16u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 16, c.V1, t9);
                    uint t10 = c.V0;
                    uint t11 = c.V1;
                    // With shift 0 this gives length 16 and start 0xFFF0, the same result the
                    // other branch yields for a table word of 0xFFF0.
                    c.S1 = t11 << (int)t10;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(17, 3, (int)t10 & 31, c.S1, t11);
                    uint t12 = 0u;
                    c.V1 = 0xFFF0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 65520, c.V1, t12);
                    uint t13 = c.V0;
                    uint t14 = c.V1;
                    c.S2 = t14 << (int)t13;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(18, 3, (int)t13 & 31, c.S2, t14);
                }
                c.S4 = 0x80170000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(20, c.S4);
                uint t23 = c.S4 - 0x2664u;
                c.S4 = mem.ReadU32(t23);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(20, t23, c.S4);
                uint t24 = 0u;
                c.V0 = 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, t24);
                // Only the exact value 1 is cleared for the loop's duration; any other value is
                // left alone and S5 stays 0.
                if (c.S4 == c.V0) {
                    c.At = 0x80170000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    mem.WriteU32(c.At - 0x2664u, 0u);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.At - 0x2664u, 0u);
                    uint t25 = 0u;
                    c.S5 = 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(21, 0, 1, c.S5, t25);
                }
                c.V0 = 0x80170000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                uint t26 = c.V0 - 0x2648u;
                c.V0 = mem.ReadU32(t26);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t26, c.V0);
                // Both branches set S3 = 1, which keeps the loop running until a chunk of at most
                // 1024 is reached.
                if (c.V0 == 0) {
                    uint t27 = 0u;
                    c.S3 = 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(19, 0, 1, c.S3, t27);
                } else {
                    uint t28 = 0u;
                    c.S3 = 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(19, 0, 1, c.S3, t28);
                    c.V0 = 0x80170000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                    uint t29 = c.V0 - 0x2648u;
                    c.V0 = mem.ReadU32(t29);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t29, c.V0);
                    // The nonzero value is stashed in the frame before the global is zeroed.
                    mem.WriteU32(c.SP + 0x10u, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x10u, c.V0);
                    c.At = 0x80170000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    mem.WriteU32(c.At - 0x2648u, 0u);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.At - 0x2648u, 0u);
                }
                uint t30 = c.S1;
                // Computes the test for the first pass; later passes recompute it at the bottom of
                // the loop.
                c.V0 = (c.S1 < 1025u) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 17, 1025, c.V0, t30);
                // Trace with length 2500: passes of 1024, 1024 and 452, with S1 dropping to 1476,
                // 452 and then wrapping below zero, and S2 rising by 0x400 each pass.
                while (true) {
                    ExecutionTrace.Block(0x801296B4u);
                    // Interrupts are polled once per chunk, so they are serviced during long runs.
                    Interrupts.Poll(c, m);
                    c.S0 = c.S1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(16, 17, c.S0);
                    // When the remaining length fits in one chunk, S3 is cleared so this pass is
                    // the last and the full remainder is used; otherwise the chunk is capped at
                    // 1024.
                    if (c.V0 != 0) {
                        c.S3 = 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
                    } else {
                        c.S0 = 1024u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, 1024, c.S0, 0u);
                    }
                    c.A0 = 2u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 2, c.A0, 0u);
                    c.A1 = c.S2;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
                    c.RA = 0x801296D4u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    // The first call passes A0 = 2 and A1 = the current start offset.
                    func_800ED728(c, m);
                    c.A0 = 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 1, c.A0, 0u);
                    c.RA = 0x801296DCu;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_800ED728(c, m);
                    c.A0 = 3u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 3, c.A0, 0u);
                    c.A1 = 0x80170000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
                    uint t31 = c.A1;
                    // A1 = 0x8016DDE4, and A2 carries this chunk's size.
                    c.A1 = c.A1 - 0x221Cu;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)(-8732), c.A1, t31);
                    c.A2 = c.S0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(6, 16, c.A2);
                    c.RA = 0x801296F0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_800ED728(c, m);
                    c.A0 = 0x80170000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                    uint t32 = c.A0 - 0x2220u;
                    // The word at 0x8016DDE0 becomes A0 for DispatchWithArgs.
                    c.A0 = mem.ReadU32(t32);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, t32, c.A0);
                    uint t33 = c.S1;
                    // Moves to the next chunk: the remaining length shrinks and the offset grows
                    // by 1024.
                    c.S1 = c.S1 - 0x400u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)(-1024), c.S1, t33);
                    uint t34 = c.S2;
                    c.S2 = c.S2 + 0x400u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, (short)1024, c.S2, t34);
                    c.RA = 0x80129704u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    DispatchWithArgs(c, m);
                    // S3 is zero only after the final, short chunk.
                    if (c.S3 == 0) break;
                    uint t35 = c.S1;
                    c.V0 = (c.S1 < 1025u) ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 17, 1025, c.V0, t35);
                }
                uint t36 = c.S1;
                c.V0 = (c.S1 < 1025u) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 17, 1025, c.V0, t36);
                // Puts back the 1 that was cleared from 0x8016D99C before the loop.
                if (c.S5 != 0) {
                    c.At = 0x80170000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    mem.WriteU32(c.At - 0x2664u, c.S4);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.At - 0x2664u, c.S4);
                }
                uint t37 = c.SP + 0x10u;
                c.V0 = mem.ReadU32(t37);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t37, c.V0);
                // Both branches return 0; the nonzero branch first writes the stashed value back
                // to 0x8016D9B8.
                if (c.V0 == 0) {
                    c.V0 = 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
                } else {
                    c.V0 = 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
                    uint t38 = c.SP + 0x10u;
                    c.V0 = mem.ReadU32(t38);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t38, c.V0);
                    c.At = 0x80170000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    mem.WriteU32(c.At - 0x2648u, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 0x2648u, c.V0);
                    c.V0 = 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
                }
            }
            uint t39 = c.SP + 0x30u;
            // The epilogue reloads the saved registers and releases the 0x38-byte frame on the
            // success and failure paths alike.
            c.RA = mem.ReadU32(t39);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, t39, c.RA);
            uint t40 = c.SP + 0x2Cu;
            c.S5 = mem.ReadU32(t40);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(21, t40, c.S5);
            uint t41 = c.SP + 0x28u;
            c.S4 = mem.ReadU32(t41);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, t41, c.S4);
            uint t42 = c.SP + 0x24u;
            c.S3 = mem.ReadU32(t42);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, t42, c.S3);
            uint t43 = c.SP + 0x20u;
            c.S2 = mem.ReadU32(t43);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, t43, c.S2);
            uint t44 = c.SP + 0x1Cu;
            c.S1 = mem.ReadU32(t44);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, t44, c.S1);
            uint t45 = c.SP + 0x18u;
            c.S0 = mem.ReadU32(t45);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, t45, c.S0);
            uint t46 = c.SP;
            c.SP = c.SP + 0x38u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)56, c.SP, t46);
        }
        /// <summary>
        /// Sets T2 = 0xB0 and T1 = 0xA, then hands control to Dispatcher.Call with target 0xB0;
        /// argument registers such as A0 are not touched here and pass through from the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DispatchWithArgs(CpuContext c, IMemory m) {
            ExecutionTrace.Enter(0x80129768u);
            c.T2 = 0xB0u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(10, c.T2);
            c.T1 = 0xAu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(9, c.T1);
            Dispatcher.Call(c, m, c.T2);
        }
    }
}
