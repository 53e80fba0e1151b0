/*
 * These routines work on guest CPU registers held in CpuContext and on guest memory accessed
 * through PSMemory. Arguments go in A0 to A2, results come back in V0, and return addresses go in
 * RA. func_800FF774 and func_800FF810 both walk a word table at 0x8017393C, and both use the count
 * at GP+0x160 as their limit. func_800FF774 claims the first zero entry whose SpuGetKeyStatus
 * result is zero, and func_800FF810 calls SsUtSetVVol with zeros for each zero entry.
 * func_800FF6B0 takes a record pointer in A0; when the record's word at +0x54 is 1 or 3, it runs
 * SsUtKeyOffV and func_800FFF18 for it, clears +0x54 and decrements the counter at GP+0x15C.
 * GsSetLsMatrix runs func_800FEFDC and then func_800FF6B0 on the same pointer.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800FF6B0(CpuContext c, IMemory m) {
            PSMemory a = (PSMemory)m;
            ExecutionTrace.Enter(0x800FF6B0u);
            uint v10 = c.SP;
            c.SP -= 0x18;
            // Each Pgxp.CpuTracking block repeats the preceding register operation for PgxpCpu
            // using register numbers (29 is SP, 16 is S0, 31 is RA, 4 is A0, 2 is V0), so it must
            // stay in step with the line just above it.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(unchecked((int)(uint)(0u - 0x18))), c.SP, v10);
            a.WriteU32(c.SP + 0x10, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x10, c.S0);
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            a.WriteU32(c.SP + 0x14, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x14, c.RA);
            uint v50;
            v50 = c.S0 + 0x54;
            c.V0 = a.ReadU32(v50);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, v50, c.V0);
            uint v2 = 0;
            c.A0 = 0x1;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)1, c.A0, v2);
            // The record counts as active when its word at +0x54 is 1 or 3; any other value,
            // including 0, skips straight to the epilogue. A0 keeps the constant 1 for the +0x6C
            // comparison below.
            bool active = c.V0 == c.A0;
            if (!active) {
                uint v10x;
                v10x = c.S0 + 0x54;
                c.V1 = a.ReadU32(v10x);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, v10x, c.V1);
                uint v13x = 0;
                c.V0 = 3;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)3, c.V0, v13x);
                active = c.V1 == c.V0;
            }
            if (active) {
                uint v17;
                v17 = c.S0 + 0x6c;
                c.V0 = a.ReadU32(v17);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, v17, c.V0);
                // This runs only when +0x6C equals 1. V0 is then 1, so A1 becomes 1 shifted left
                // by the low five bits of the +0x28 word: 5 gives 0x20, and 37 also gives 0x20. A0
                // is 0 for SpuSetNoiseVoice.
                if (c.V0 == c.A0) {
                    uint v40;
                    v40 = c.S0 + 0x28;
                    c.A1 = a.ReadU32(v40);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(5, v40, c.A1);
                    c.A0 = 0x0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                    uint v41 = c.A1;
                    uint v42 = c.V0;
                    uint v43 = v42;
                    c.A1 = v43 << ((int)(v41) & 31);
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 2, (int)(v41) & 31, c.A1, v42);
                    // Every call is preceded by loading RA with the address execution resumes at,
                    // which is the value the callee sees in RA.
                    c.RA = 0x800FF700;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    SpuSetNoiseVoice(c, m);
                }
                uint v47;
                v47 = c.S0 + 0x28;
                c.A0 = a.ReadU32(v47);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, v47, c.A0);
                uint v51 = c.A0;
                // Shifting left and then arithmetic right by 16 sign-extends the low half of the
                // +0x28 word before SsUtKeyOffV receives it in A0. For example, 0x0001FFFF becomes
                // 0xFFFFFFFF (-1), and 7 stays 7.
                c.A0 = (uint)(c.A0 << 16);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, v51);
                uint v52 = c.A0;
                c.A0 = (uint)((int)(c.A0) >> 16);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, v52);
                c.RA = 0x800FF714;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                SsUtKeyOffV(c, m);
                uint v53;
                v53 = c.S0 + 0x28;
                // func_800FFF18 gets the full, unextended +0x28 word. It is reloaded here because
                // the code keeps only S0 across the previous call.
                c.A0 = a.ReadU32(v53);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, v53, c.A0);
                c.RA = 0x800FF720;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800FFF18(c, m);
                uint v54;
                // The counter at GP+0x15C is loaded before +0x54 is zeroed, then stored back one
                // lower, so 3 becomes 2. There is no zero check, so 0 becomes 0xFFFFFFFF.
                v54 = c.GP + 0x15C;
                c.V0 = a.ReadU32(v54);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, v54, c.V0);
                a.WriteU32(c.S0 + 0x54, 0x0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 0x54, 0x0);
                uint v55 = c.V0;
                c.V0 -= 0x1;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)(unchecked((int)(uint)(0u - 0x1))), c.V0, v55);
                a.WriteU32(c.GP + 0x15C, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 0x15C, c.V0);
            }
            uint v56;
            v56 = c.SP + 0x14;
            // Restores RA and S0 from the frame and pops the 0x18 bytes, leaving SP as it was on
            // entry.
            c.RA = a.ReadU32(v56);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, v56, c.RA);
            uint v57;
            v57 = c.SP + 0x10;
            c.S0 = a.ReadU32(v57);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, v57, c.S0);
            uint v4 = c.SP;
            c.SP += 0x18;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)24, c.SP, v4);
        }

        /// <summary>
        /// Calls func_800FEFDC with the incoming registers unchanged, then calls func_800FF6B0 with
        /// the original A0. That pointer is copied to S0 first because the code reloads A0 from S0
        /// after the first call. S0 and RA live in a 0x18-byte frame.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void GsSetLsMatrix(CpuContext c, IMemory m) {
            PSMemory a = (PSMemory)m;
            ExecutionTrace.Enter(0x800FF744u);
            uint v6 = c.SP;
            c.SP -= 0x18;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(unchecked((int)(uint)(0u - 0x18))), c.SP, v6);
            a.WriteU32(c.SP + 0x10, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x10, c.S0);
            a.WriteU32(c.SP + 0x14, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x14, c.RA);
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            c.RA = 0x800FF758;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800FEFDC(c, m);
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            c.RA = 0x800FF760;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800FF6B0(c, m);
            uint v9;
            v9 = c.SP + 0x14;
            c.RA = a.ReadU32(v9);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, v9, c.RA);
            uint v10;
            v10 = c.SP + 0x10;
            c.S0 = a.ReadU32(v10);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, v10, c.S0);
            uint v4 = c.SP;
            c.SP += 0x18;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)24, c.SP, v4);
        }

        /// <summary>
        /// Returns in V0 the first index below the count at GP+0x160 whose table word is zero and
        /// whose SpuGetKeyStatus result is zero, and sets that word to 1. If no index qualifies, it
        /// returns 0xFFFFFFFF. Example: with count 3 and words {1,0,0}, where status is nonzero for
        /// index 1 and zero for index 2, it returns 2 and sets the third word to 1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800FF774(CpuContext c, IMemory m) {
            PSMemory a = (PSMemory)m;
            ExecutionTrace.Enter(0x800FF774u);
            uint v28;
            v28 = c.GP + 0x160;
            c.V0 = a.ReadU32(v28);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, v28, c.V0);
            uint v31 = c.SP;
            c.SP -= 0x30;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(unchecked((int)(uint)(0u - 0x30))), c.SP, v31);
            // S0 to S3 and RA are saved in the 0x30-byte frame because the loop keeps its index,
            // table pointer, result and the constant 1 in them across SpuGetKeyStatus.
            a.WriteU32(c.SP + 0x20, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 0x20, c.S2);
            // S2 holds the result and starts at -1, so a count of zero or below, or a search that
            // finds nothing, returns -1.
            c.S2 = 0xFFFFFFFF;
            if (Pgxp.CpuTracking) PgxpCpu.Const(18, c.S2);
            a.WriteU32(c.SP + 0x18, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x18, c.S0);
            c.S0 = 0x0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
            a.WriteU32(c.SP + 0x28, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x28, c.RA);
            a.WriteU32(c.SP + 0x24, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 0x24, c.S3);
            a.WriteU32(c.SP + 0x1C, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 0x1C, c.S1);
            bool found = false;
            // The signed test means a count whose top bit is set skips the search entirely.
            if ((int)(c.V0) > 0) {
                uint v35 = 0;
                c.S3 = 0x1;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(19, 0, (ushort)1, c.S3, v35);
                // S1 walks the table of 32-bit words at 0x8017393C, one word per index, and moves
                // 4 bytes forward with each index.
                c.S1 = 0x80170000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(17, c.S1);
                uint v37 = c.S1;
                c.S1 += 0x393C;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)14652, c.S1, v37);
                while (true) {
                    ExecutionTrace.Block(0x800FF7A8u);
                    // Polling on every pass lets pending interrupts be serviced while the loop
                    // runs.
                    Interrupts.Poll(c, m);
                    uint v38 = c.S1;
                    c.V0 = a.ReadU32(v38);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, v38, c.V0);
                    if (c.V0 == 0x0) {
                        uint v40 = c.S0;
                        uint v42 = c.S3;
                        // A0 becomes a one-bit mask for the index, 1 << (index & 31); index 3
                        // gives 0x8, and index 35 gives the same 0x8.
                        c.A0 = v42 << ((int)(v40) & 31);
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 19, (int)(v40) & 31, c.A0, v42);
                        c.RA = 0x800FF7C0;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        SpuGetKeyStatus(c, m);
                        if (c.V0 == 0x0) {
                            c.S2 = c.S0;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(18, 16, c.S2);
                            a.WriteU32(c.S1, c.S3);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.S1, c.S3);
                            found = true;
                            break;
                        }
                    }
                    // The count is reread on every pass, so a change to GP+0x160 made during the
                    // call or the interrupt poll moves the loop limit.
                    uint v49 = c.GP + 0x160;
                    c.V0 = a.ReadU32(v49);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, v49, c.V0);
                    uint v51 = c.S0;
                    c.S0 = (uint)(c.S0 + 0x1);
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)1, c.S0, v51);
                    uint v54 = c.S0;
                    uint v57 = c.V0;
                    // A signed compare of the incremented index with the count ends the loop once
                    // the index reaches the count.
                    uint v59 = ((int)v54 < (int)v57) ? 1u : 0u;
                    c.V0 = v59;
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 16, 2, c.V0, v54, v57);
                    if (c.V0 == 0x0) break;
                    uint v61 = c.S1;
                    c.S1 = (uint)(c.S1 + 0x4);
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)4, c.S1, v61);
                }
                if (!found) {
                    uint v63 = c.S1;
                    c.S1 = (uint)(c.S1 + 0x4);
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)4, c.S1, v63);
                }
            }
            // V0 takes S2 before the saved registers, including S2 itself, are restored from the
            // frame.
            c.V0 = c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 18, c.V0);
            uint v78;
            v78 = c.SP + 0x28;
            c.RA = a.ReadU32(v78);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, v78, c.RA);
            uint v79;
            v79 = c.SP + 0x24;
            c.S3 = a.ReadU32(v79);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, v79, c.S3);
            uint v80;
            v80 = c.SP + 0x20;
            c.S2 = a.ReadU32(v80);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, v80, c.S2);
            uint v81;
            v81 = c.SP + 0x1C;
            c.S1 = a.ReadU32(v81);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, v81, c.S1);
            uint v82;
            v82 = c.SP + 0x18;
            c.S0 = a.ReadU32(v82);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, v82, c.S0);
            uint v4 = c.SP;
            c.SP += 0x30;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)48, c.SP, v4);
        }

        /// <summary>
        /// For each index below the count at GP+0x160 whose word in the table at 0x8017393C is
        /// zero, calls SsUtSetVVol with the sign-extended index in A0 and 0 in A1 and A2; nonzero
        /// entries get no call. S0 and S1 keep the index and table pointer across the calls and are
        /// saved, with RA, in a 0x28-byte frame.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800FF810(CpuContext c, IMemory m) {
            PSMemory a = (PSMemory)m;
            ExecutionTrace.Enter(0x800FF810u);
            uint v92;
            v92 = c.GP + 0x160;
            c.V0 = a.ReadU32(v92);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, v92, c.V0);
            uint v94 = c.SP;
            c.SP -= 0x28;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(unchecked((int)(uint)(0u - 0x28))), c.SP, v94);
            a.WriteU32(c.SP + 0x18, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x18, c.S0);
            c.S0 = 0x0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
            a.WriteU32(c.SP + 0x20, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x20, c.RA);
            a.WriteU32(c.SP + 0x1C, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 0x1C, c.S1);
            // A count of zero or below makes no calls.
            if ((int)(c.V0) > 0) {
                c.S1 = 0x80170000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(17, c.S1);
                uint v97 = c.S1;
                c.S1 += 0x393C;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)14652, c.S1, v97);
                while (true) {
                    ExecutionTrace.Block(0x800FF834u);
                    Interrupts.Poll(c, m);
                    uint v100 = c.S1;
                    c.V0 = a.ReadU32(v100);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, v100, c.V0);
                    if (c.V0 != 0x0) {
                        uint v104 = c.S0;
                        c.A0 = (uint)(c.S0 << 16);
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 16, 16, c.A0, v104);
                    } else {
                        uint v107 = c.S0;
                        // Shifting left and arithmetic right by 16 turns the index into a
                        // sign-extended 16-bit value. Indexes below 0x8000 pass through unchanged
                        // (5 stays 5), while 0x8000 would become -32768.
                        c.A0 = (uint)(c.S0 << 16);
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 16, 16, c.A0, v107);
                        uint v110 = c.A0;
                        c.A0 = (uint)((int)(c.A0) >> 16);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, v110);
                        c.A1 = 0x0;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                        c.A2 = 0x0;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                        c.RA = 0x800FF854;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        SsUtSetVVol(c, m);
                    }
                    // As in func_800FF774, the count is reread on every pass, so a change made
                    // during SsUtSetVVol or the interrupt poll moves the limit.
                    uint v112 = c.GP + 0x160;
                    c.V0 = a.ReadU32(v112);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, v112, c.V0);
                    uint v115 = c.S0;
                    c.S0 = (uint)(c.S0 + 0x1);
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)1, c.S0, v115);
                    uint v118 = c.S0;
                    uint v124 = c.V0;
                    uint v127 = ((int)v118 < (int)v124) ? 1u : 0u;
                    c.V0 = v127;
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 16, 2, c.V0, v118, v124);
                    if (c.V0 == 0x0) break;
                    uint v129 = c.S1;
                    c.S1 = (uint)(c.S1 + 0x4);
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)4, c.S1, v129);
                }
                uint v131 = c.S1;
                c.S1 = (uint)(c.S1 + 0x4);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)4, c.S1, v131);
            }
            uint v188;
            v188 = c.SP + 0x20;
            // Restores RA, S1 and S0 from the frame and pops its 0x28 bytes, leaving SP as it was
            // on entry.
            c.RA = a.ReadU32(v188);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, v188, c.RA);
            uint v189;
            v189 = c.SP + 0x1C;
            c.S1 = a.ReadU32(v189);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, v189, c.S1);
            uint v190;
            v190 = c.SP + 0x18;
            c.S0 = a.ReadU32(v190);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, v190, c.S0);
            uint v4 = c.SP;
            c.SP += 0x28;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)40, c.SP, v4);
        }
    }
}
