/*
 * Keeps a table of 8-byte entries whose count is the word at GP+1504, along with small helpers for
 * GP-relative words at 1524 and 1984. Each entry holds a countdown word followed by a payload
 * word. func_8014CED8 subtracts an amount from every countdown. If any entry drops below zero, it
 * removes one of them by shifting the later entries down, stores that entry's payload at GP+1508
 * and returns 1 in V0; otherwise it returns 0. The counter at GP+1524 is added to, cleared and
 * read by three routines, while func_8014D064 sets the pointer at GP+1984 to one of two addresses
 * that the test routines compare against. Arguments arrive in A0 and results leave in V0 through
 * the shared CpuContext.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static partial class Jet_Moto_main {

        /// <summary>
        /// Ages every table entry and removes at most one expired entry per call. V0 ends as 1 when
        /// an entry was removed and 0 otherwise. RA and S0–S2 are saved on entry and restored
        /// before return.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014CED8(CpuContext c, IMemory m) {
            var p = (PSMemory)m;
            ExecutionTrace.Enter(0x8014CED8);
            // The entry count is read before the frame is built. A count of zero skips all work,
            // and the method returns 0.
            uint gpc = c.GP + 1504;
            c.V0 = p.ReadU32(gpc);
            // When PGXP CPU tracking is on, each register operation is mirrored with its register
            // index and values (2 is V0, 29 is SP), alongside the real operation on c.
            if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0002, gpc, c.V0);
            uint spPrev = c.SP;
            // A 40-byte frame holds RA and S0–S2 at offsets 36 down to 24. The loop calls
            // func_800F03F4 and keeps its own state in S registers across that call, so these must
            // survive.
            c.SP = c.SP - (uint)40;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(0x001d, 0x001d, -40, c.SP, spPrev);
            p.WriteU32(c.SP + (uint)36, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0x001f, c.SP + (uint)36, c.RA);
            p.WriteU32(c.SP + (uint)32, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0x0012, c.SP + (uint)32, c.S2);
            p.WriteU32(c.SP + (uint)28, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0x0011, c.SP + (uint)28, c.S1);
            // Set only when S2 ends up holding a real entry index. It picks between returning 0
            // and taking the removal path.
            bool found = false;
            if (c.V0 == 0) {
                // S0 is saved in both branches so that the shared restore at the end always reads
                // a valid slot.
                p.WriteU32(c.SP + (uint)24, c.S0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0x0010, c.SP + (uint)24, c.S0);
            } else {
                p.WriteU32(c.SP + (uint)24, c.S0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0x0010, c.SP + (uint)24, c.S0);
                // S2 = -1 means no expired entry has been seen yet.
                c.S2 = uint.MaxValue;
                if (Pgxp.CpuTracking) PgxpCpu.Const(0x0012, c.S2);
                // A count that is negative as a signed int skips the loop. S2 then stays -1 and
                // the result is 0.
                if ((int)(c.V0) <= 0) {
                    c.S0 = 0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(0x0010, 0x0000, c.S0);
                } else {
                    c.S0 = 0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(0x0010, 0x0000, c.S0);
                    // S1 points at the countdown word of entry 0 (2149449728 + 14756). The payload
                    // word sits 4 bytes later at +14760, and entries follow every 8 bytes.
                    c.S1 = 2149449728;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(0x0011, c.S1);
                    uint sPrev = c.S1;
                    c.S1 = c.S1 + 14756;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(0x0011, 0x0011, 14756, c.S1, sPrev);
                    while (true) {
                        ExecutionTrace.Block(0x8014CF08);
                        // Interrupts are polled on every pass, so they are serviced while the
                        // table is walked.
                        Interrupts.Poll(c, m);
                        c.RA = 0x8014CF10;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(0x001f, c.RA);
                        // The V0 that func_800F03F4 returns is the amount taken off this entry. It
                        // is called once per entry, so the amount may differ between entries.
                        func_800F03F4(c, m);
                        uint s1p = c.S1;
                        c.V1 = p.ReadU32(s1p);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0003, s1p, c.V1);
                        uint v0p = c.V0;
                        // Only the low 16 bits are kept, sign-extended. For example, V0 =
                        // 0x0001FFFF becomes 0xFFFF0000 after the left shift and -1 after the
                        // arithmetic shift, so the subtraction adds 1.
                        c.V0 = c.V0 << 16;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(0x0002, 0x0002, 16, c.V0, v0p);
                        uint v0p2 = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 16);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(0x0002, 0x0002, 16, c.V0, v0p2);
                        uint v1p = c.V1;
                        uint v0p3 = c.V0;
                        c.V1 = v1p - v0p3;
                        if (Pgxp.CpuTracking) PgxpCpu.Sub(0x0003, 0x0003, 0x0002, c.V1, v1p, v0p3);
                        // Both branches write the new countdown back; a negative result marks the
                        // entry as expired. S2 is overwritten each time, so the highest expired
                        // index wins, and lower expired entries stay negative for a later call.
                        // Example: count 3, countdowns [10, 2, 5], amount 3 gives [7, -1, 2] and
                        // S2 = 1.
                        if ((int)(c.V1) >= 0) {
                            p.WriteU32(c.S1, c.V1);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(0x0003, c.S1, c.V1);
                        } else {
                            p.WriteU32(c.S1, c.V1);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(0x0003, c.S1, c.V1);
                            c.S2 = c.S0;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(0x0012, 0x0010, c.S2);
                        }
                        // The count is re-read from memory on every pass instead of reusing the
                        // value read at entry, so the loop bound follows whatever is stored after
                        // each call.
                        uint gpi = c.GP + 1504;
                        c.V0 = p.ReadU32(gpi);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0002, gpi, c.V0);
                        uint s0p = c.S0;
                        c.S0 = c.S0 + 1;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(0x0010, 0x0010, 1, c.S0, s0p);
                        uint s0p2 = c.S0;
                        uint v0p4 = c.V0;
                        c.V0 = ((int)s0p2 < (int)v0p4) ? 1u : 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Slt(0x0002, 0x0010, 0x0002, c.V0, s0p2, v0p4);
                        // The loop exits once S0 reaches the count. S1 advances only when another
                        // pass follows.
                        if (c.V0 == 0) break;
                        uint s1p2 = c.S1;
                        c.S1 = c.S1 + 8;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(0x0011, 0x0011, 8, c.S1, s1p2);
                    }
                    // This final advance does not affect the result, because S1 is restored from
                    // the stack.
                    uint s1p3 = c.S1;
                    c.S1 = c.S1 + 8;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(0x0011, 0x0011, 8, c.S1, s1p3);
                }
                c.V0 = uint.MaxValue;
                if (Pgxp.CpuTracking) PgxpCpu.Const(0x0002, c.V0);
                // V0 = S2 * 8 is computed in both branches, but only the found path uses it as a
                // byte offset. For example, S2 = 1 gives 8.
                if (c.S2 != c.V0) {
                    uint s2p = c.S2;
                    c.V0 = c.S2 << 3;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(0x0002, 0x0012, 3, c.V0, s2p);
                    found = true;
                } else {
                    uint s2p2 = c.S2;
                    c.V0 = c.S2 << 3;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(0x0002, 0x0012, 3, c.V0, s2p2);
                }
            }
            if (!found) {
                c.V0 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(0x0002, 0x0000, c.V0);
            } else {
                // Base + S2 * 8 addresses the removed entry, and +14760 reads its payload word.
                // For S2 = 1 that is base + 8 + 14760.
                c.At = 2149449728;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(0x0001, c.At);
                uint atp = c.At;
                uint v0p5 = c.V0;
                c.At = atp + v0p5;
                if (Pgxp.CpuTracking) PgxpCpu.Add(0x0001, 0x0001, 0x0002, c.At, atp, v0p5);
                uint ti = c.At + 14760;
                c.V0 = p.ReadU32(ti);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0002, ti, c.V0);
                uint tgp = c.GP + 1504;
                c.A1 = p.ReadU32(tgp);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0005, tgp, c.A1);
                uint s2p3 = c.S2;
                c.S0 = c.S2 + 1;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(0x0010, 0x0012, 1, c.S0, s2p3);
                // The payload is stored at GP+1508 before the shift overwrites the removed entry.
                // The count is loaded into A1 once for the shift loop.
                p.WriteU32(c.GP + 1508, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0x0002, c.GP + 1508, c.V0);
                uint s0p3 = c.S0;
                uint a1p = c.A1;
                c.V0 = ((int)s0p3 < (int)a1p) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slt(0x0002, 0x0010, 0x0005, c.V0, s0p3, a1p);
                // When the removed entry is the last one (S2 + 1 >= count), nothing is shifted.
                if (c.V0 != 0) {
                    uint s0p4 = c.S0;
                    // A0 is the byte offset of entry S0. Each pass copies that entry's two words
                    // (+14756 and +14760) into the slot 8 bytes lower (+14748 and +14752), which
                    // is entry S0 - 1. Continuing the example, count 3 with S2 = 1 copies entry 2
                    // into slot 1 once, after which S0 = 3 ends the loop.
                    c.A0 = c.S0 << 3;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(0x0004, 0x0010, 3, c.A0, s0p4);
                    while (true) {
                        ExecutionTrace.Block(0x8014CF7C);
                        Interrupts.Poll(c, m);
                        c.At = 2149449728;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(0x0001, c.At);
                        uint atp2 = c.At;
                        uint a0p = c.A0;
                        c.At = atp2 + a0p;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(0x0001, 0x0001, 0x0004, c.At, atp2, a0p);
                        uint ti2 = c.At + 14760;
                        c.V0 = p.ReadU32(ti2);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0002, ti2, c.V0);
                        c.At = 2149449728;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(0x0001, c.At);
                        uint atp3 = c.At;
                        uint a0p2 = c.A0;
                        c.At = atp3 + a0p2;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(0x0001, 0x0001, 0x0004, c.At, atp3, a0p2);
                        uint ti3 = c.At + 14756;
                        c.V1 = p.ReadU32(ti3);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0003, ti3, c.V1);
                        uint s0p5 = c.S0;
                        c.S0 = c.S0 + 1;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(0x0010, 0x0010, 1, c.S0, s0p5);
                        c.At = 2149449728;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(0x0001, c.At);
                        uint atp4 = c.At;
                        uint a0p3 = c.A0;
                        c.At = atp4 + a0p3;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(0x0001, 0x0001, 0x0004, c.At, atp4, a0p3);
                        p.WriteU32(c.At + 14752, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(0x0002, c.At + 14752, c.V0);
                        c.At = 2149449728;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(0x0001, c.At);
                        uint atp5 = c.At;
                        uint a0p4 = c.A0;
                        c.At = atp5 + a0p4;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(0x0001, 0x0001, 0x0004, c.At, atp5, a0p4);
                        p.WriteU32(c.At + 14748, c.V1);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(0x0003, c.At + 14748, c.V1);
                        uint s0p6 = c.S0;
                        uint a1p2 = c.A1;
                        c.V0 = ((int)s0p6 < (int)a1p2) ? 1u : 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Slt(0x0002, 0x0010, 0x0005, c.V0, s0p6, a1p2);
                        if (c.V0 == 0) break;
                        uint a0p5 = c.A0;
                        c.A0 = c.A0 + 8;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(0x0004, 0x0004, 8, c.A0, a0p5);
                    }
                    // This last advance of A0 is not used afterwards.
                    uint a0p6 = c.A0;
                    c.A0 = c.A0 + 8;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(0x0004, 0x0004, 8, c.A0, a0p6);
                }
                uint tgp2 = c.GP + 1504;
                c.V1 = p.ReadU32(tgp2);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0003, tgp2, c.V1);
                // V0 = 1 is the return value. The count is decremented and written back; for
                // example, 3 becomes 2. The old last slot keeps a stale copy beyond the new count.
                uint iz = 0;
                c.V0 = 1;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(0x0002, 0x0000, 1, c.V0, iz);
                uint v1p = c.V1;
                c.V1 = c.V1 - 1;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(0x0003, 0x0003, -1, c.V1, v1p);
                p.WriteU32(c.GP + 1504, c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0x0003, c.GP + 1504, c.V1);
            }
            // The saved registers are reloaded from the same slots, and SP is raised by the same
            // 40 bytes.
            uint ri = c.SP + 36;
            c.RA = p.ReadU32(ri);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(0x001f, ri, c.RA);
            uint ri2 = c.SP + 32;
            c.S2 = p.ReadU32(ri2);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0012, ri2, c.S2);
            uint ri3 = c.SP + 28;
            c.S1 = p.ReadU32(ri3);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0011, ri3, c.S1);
            uint ri4 = c.SP + 24;
            c.S0 = p.ReadU32(ri4);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0010, ri4, c.S0);
            uint spPrev2 = c.SP;
            c.SP = c.SP + (uint)40;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(0x001d, 0x001d, 40, c.SP, spPrev2);
        }

        /// <summary>
        /// Adds A0 to the counter at GP+1524, writes the sum back and leaves it in V0. For example,
        /// 5 plus A0 = 3 gives 8. The unsigned add wraps on overflow.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014CFE8(CpuContext c, IMemory m) {
            var p = (PSMemory)m;
            ExecutionTrace.Enter(0x8014CFE8);
            uint gp = c.GP + 1524;
            c.V0 = p.ReadU32(gp);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0002, gp, c.V0);
            uint v0p = c.V0;
            uint a0p = c.A0;
            c.V0 = v0p + a0p;
            if (Pgxp.CpuTracking) PgxpCpu.Add(0x0002, 0x0002, 0x0004, c.V0, v0p, a0p);
            p.WriteU32(c.GP + 1524, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0x0002, c.GP + 1524, c.V0);
        }

        /// <summary>
        /// Zeroes the counter at GP+1524 and leaves V0 untouched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014D000(CpuContext c, IMemory m) {
            var p = (PSMemory)m;
            ExecutionTrace.Enter(0x8014D000);
            p.WriteU32(c.GP + 1524, 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0x0000, c.GP + 1524, 0);
        }

        /// <summary>
        /// Returns the counter at GP+1524 in V0 without changing it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014D00C(CpuContext c, IMemory m) {
            var p = (PSMemory)m;
            ExecutionTrace.Enter(0x8014D00C);
            uint gp = c.GP + 1524;
            c.V0 = p.ReadU32(gp);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0002, gp, c.V0);
        }

        /// <summary>
        /// Returns the address 2149449728 + 14788 in V0 without touching memory. This is the same
        /// address func_8014D064 stores and the tests compare against.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014D018(CpuContext c, IMemory m) {
            ExecutionTrace.Enter(0x8014D018);
            c.V0 = 2149449728;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(0x0002, c.V0);
            uint v0p = c.V0;
            c.V0 = c.V0 + 14788;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(0x0002, 0x0002, 14788, c.V0, v0p);
        }

        /// <summary>
        /// V0 = 1 when the pointer at GP+1984 equals base + 14788, otherwise 0. The XOR is zero
        /// only when the two are equal, and the unsigned compare with 1 maps zero to 1 and anything
        /// else to 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014D028(CpuContext c, IMemory m) {
            var p = (PSMemory)m;
            ExecutionTrace.Enter(0x8014D028);
            uint gp = c.GP + 1984;
            c.V0 = p.ReadU32(gp);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0002, gp, c.V0);
            c.V1 = 2149449728;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(0x0003, c.V1);
            uint v1p = c.V1;
            c.V1 = c.V1 + 14788;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(0x0003, 0x0003, 14788, c.V1, v1p);
            uint v0p = c.V0;
            uint v1p2 = c.V1;
            c.V0 = v0p ^ v1p2;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(0x0002, 0x0002, 0x0003, c.V0, v0p, v1p2);
            uint v0p2 = c.V0;
            c.V0 = (uint)((c.V0 < (uint)1) ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sltiu(0x0002, 0x0002, 1, c.V0, v0p2);
        }

        /// <summary>
        /// The inverse test: V0 = 1 when the pointer at GP+1984 differs from base + 14788, because
        /// 0 &lt; x (unsigned) holds for any nonzero XOR.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014D040(CpuContext c, IMemory m) {
            var p = (PSMemory)m;
            ExecutionTrace.Enter(0x8014D040);
            uint gp = c.GP + 1984;
            c.V0 = p.ReadU32(gp);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0002, gp, c.V0);
            c.V1 = 2149449728;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(0x0003, c.V1);
            uint v1p = c.V1;
            c.V1 = c.V1 + 14788;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(0x0003, 0x0003, 14788, c.V1, v1p);
            uint v0p = c.V0;
            uint v1p2 = c.V1;
            c.V0 = v0p ^ v1p2;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(0x0002, 0x0002, 0x0003, c.V0, v0p, v1p2);
            uint zero = 0;
            uint v0p2 = c.V0;
            c.V0 = (uint)((zero < v0p2) ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sltu(0x0002, 0x0000, 0x0002, c.V0, zero, v0p2);
        }

        /// <summary>
        /// Returns the pointer stored at GP+1984 in V0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014D058(CpuContext c, IMemory m) {
            var p = (PSMemory)m;
            ExecutionTrace.Enter(0x8014D058);
            uint gp = c.GP + 1984;
            c.V0 = p.ReadU32(gp);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0002, gp, c.V0);
        }

        /// <summary>
        /// Stores base + 14788 at GP+1984, then overwrites it with base + 14788 + 128 when A0 is
        /// nonzero. In both cases V0 ends as the +128 address, whatever was stored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014D064(CpuContext c, IMemory m) {
            var p = (PSMemory)m;
            ExecutionTrace.Enter(0x8014D064);
            c.V0 = 2149449728;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(0x0002, c.V0);
            uint v0p = c.V0;
            c.V0 = c.V0 + 14788;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(0x0002, 0x0002, 14788, c.V0, v0p);
            p.WriteU32(c.GP + 1984, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0x0002, c.GP + 1984, c.V0);
            if (c.A0 == 0) {
                uint v0p2 = c.V0;
                c.V0 = c.V0 + 128;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(0x0002, 0x0002, 128, c.V0, v0p2);
            } else {
                uint v0p2 = c.V0;
                c.V0 = c.V0 + 128;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(0x0002, 0x0002, 128, c.V0, v0p2);
                p.WriteU32(c.GP + 1984, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0x0002, c.GP + 1984, c.V0);
            }
        }

        /// <summary>
        /// Repeats the test in func_8014D040. Right after func_8014D064 with nonzero A0 it gives 1,
        /// since the stored +128 address differs from base + 14788; with A0 zero it gives 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014D084(CpuContext c, IMemory m) {
            var p = (PSMemory)m;
            ExecutionTrace.Enter(0x8014D084);
            uint gp = c.GP + 1984;
            c.V0 = p.ReadU32(gp);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0002, gp, c.V0);
            c.V1 = 2149449728;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(0x0003, c.V1);
            uint v1p = c.V1;
            c.V1 = c.V1 + 14788;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(0x0003, 0x0003, 14788, c.V1, v1p);
            uint v0p = c.V0;
            uint v1p2 = c.V1;
            c.V0 = v0p ^ v1p2;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(0x0002, 0x0002, 0x0003, c.V0, v0p, v1p2);
            uint zero = 0;
            uint v0p2 = c.V0;
            c.V0 = (uint)((zero < v0p2) ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sltu(0x0002, 0x0000, 0x0002, c.V0, zero, v0p2);
        }

        /// <summary>
        /// Returns the constant 2149122048 - 4892 in V0 without touching memory.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014D09C(CpuContext c, IMemory m) {
            ExecutionTrace.Enter(0x8014D09C);
            c.V0 = 2149122048;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(0x0002, c.V0);
            uint v0p = c.V0;
            c.V0 = c.V0 - 4892;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(0x0002, 0x0002, -4892, c.V0, v0p);
        }
    }
}
