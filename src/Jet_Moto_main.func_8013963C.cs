/*
 * Runs one step of a staged check and dispatch on the emulated CPU, working through the register
 * context `c` and memory `m`. A chain of queries against one fixed base address chooses one of
 * four outcomes. The first is a short sequence of three calls. The second is a nested 10×3×20 loop
 * that builds text in a stack buffer, draws it and waits on input-style queries. The third is a
 * 20-pass clear loop. The last is a single call to func_80134FBC. Callee-saved registers S0–S6 and
 * RA are spilled to a 136-byte stack frame on entry and restored on exit. The incoming A0 is
 * handed back unchanged in V0.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using static RecompOne.Runtime.Pgxp.Pgxp;
using static RecompOne.Runtime.Pgxp.PgxpCpu;
using static RecompOne.Runtime.Diagnostics.ExecutionTrace;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        /// <summary>
        /// The JIT never inlines this method, so each emulated routine keeps its own .NET frame.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8013963C(CpuContext c, IMemory m) {
            // The cast throws InvalidCastException if `m` is not a PSMemory; all direct stack
            // reads and writes below go through `ram`.
            var ram = (PSMemory)m;
            uint prev;
            uint address;
            // Records entry in the execution trace under this routine's address, which is the
            // number in the method name written in hex.
            Enter(2148767292);

            // Frame layout: SP+16 is the fifth-argument slot for callees, SP+24 up to SP+104 is an
            // 80-byte scratch buffer, and SP+104 through SP+132 hold the saved S0, S1, S2, S3, S4,
            // S5, S6 and RA.
            prev = c.SP;
            c.SP = c.SP - 136u;
            // Every register change is mirrored into the Pgxp tracker only when CpuTracking is on;
            // the emulated values do not depend on it.
            if (CpuTracking) PgxpCpu.Addi(29, 29, -136, c.SP, prev);
            ram.WriteU32(c.SP + 128u, c.S6);
            if (CpuTracking) PgxpCpu.Sw(22, c.SP + 128u, c.S6);
            // S6 keeps the caller's A0 for the whole call, because it is copied to V0 as the
            // return value at the end.
            c.S6 = c.A0;
            if (CpuTracking) PgxpCpu.Move(22, 4, c.S6);
            ram.WriteU32(c.SP + 108u, c.S1);
            if (CpuTracking) PgxpCpu.Sw(17, c.SP + 108u, c.S1);
            // S1 starts at 0 and becomes the result of the first gate; it stays 0 unless every
            // check in that chain passes.
            c.S1 = 0u;
            if (CpuTracking) PgxpCpu.Move(17, 0, c.S1);
            ram.WriteU32(c.SP + 104u, c.S0);
            if (CpuTracking) PgxpCpu.Sw(16, c.SP + 104u, c.S0);
            // S0 holds the fixed base address, built with an upper/add pair, and it is passed as
            // A0 to each of the Load/Store helpers below.
            c.S0 = 2148990976u;
            if (CpuTracking) PgxpCpu.Lui(16, c.S0);
            prev = c.S0;
            c.S0 = c.S0 + 25196u;
            if (CpuTracking) PgxpCpu.Addi(16, 16, 25196, c.S0, prev);
            c.A0 = c.S0;
            if (CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            c.A1 = 0u;
            if (CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            ram.WriteU32(c.SP + 132u, c.RA);
            if (CpuTracking) PgxpCpu.Sw(31, c.SP + 132u, c.RA);
            ram.WriteU32(c.SP + 124u, c.S5);
            if (CpuTracking) PgxpCpu.Sw(21, c.SP + 124u, c.S5);
            ram.WriteU32(c.SP + 120u, c.S4);
            if (CpuTracking) PgxpCpu.Sw(20, c.SP + 120u, c.S4);
            ram.WriteU32(c.SP + 116u, c.S3);
            if (CpuTracking) PgxpCpu.Sw(19, c.SP + 116u, c.S3);
            ram.WriteU32(c.SP + 112u, c.S2);
            if (CpuTracking) PgxpCpu.Sw(18, c.SP + 112u, c.S2);
            c.RA = 2148767356u;
            if (CpuTracking) PgxpCpu.Const(31, c.RA);
            // func_8011BDA8 is called with A0 = base and A1 = 0; the first gate needs its result
            // to equal 17.
            func_8011BDA8(c, m);
            c.V1 = 17u;
            if (CpuTracking) PgxpCpu.Ori(3, 0, 17, c.V1, 0u);

            if (c.V0 == c.V1) {
                c.A0 = c.S0;
                if (CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                c.RA = 2148767376u;
                if (CpuTracking) PgxpCpu.Const(31, c.RA);
                // Second check: LoadWordAt20 on the base must return exactly 1.
                LoadWordAt20(c, m);
                c.V1 = 1u;
                if (CpuTracking) PgxpCpu.Ori(3, 0, 1, c.V1, 0u);
                if (c.V0 == c.V1) {
                    c.A0 = c.S0;
                    if (CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                    c.RA = 2148767396u;
                    if (CpuTracking) PgxpCpu.Const(31, c.RA);
                    // Third check: LoadByteAt13 on the base must return exactly 2.
                    LoadByteAt13(c, m);
                    c.V1 = 2u;
                    if (CpuTracking) PgxpCpu.Ori(3, 0, 2, c.V1, 0u);
                    if (c.V0 != c.V1) {
                        c.A0 = 17u;
                        if (CpuTracking) PgxpCpu.Ori(4, 0, 17, c.A0, 0u);
                    } else {
                        c.A0 = 17u;
                        if (CpuTracking) PgxpCpu.Ori(4, 0, 17, c.A0, 0u);
                        c.A1 = 0u;
                        if (CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                        c.RA = 2148767416u;
                        if (CpuTracking) PgxpCpu.Const(31, c.RA);
                        // Final check: func_800EF9D8 is called with A0 = 17 and A1 = 0, and only
                        // the low byte of its result counts.
                        func_800EF9D8(c, m);
                        prev = c.V0;
                        c.V0 = c.V0 & 255u;
                        if (CpuTracking) PgxpCpu.Andi(2, 2, 255, c.V0, prev);
                        prev = c.V0;
                        // S1 = 1 when that low byte is nonzero. For example, a result of 0x100
                        // masks to 0, so S1 stays 0 and control takes the second path.
                        c.S1 = 0u < prev ? 1u : 0u;
                        if (CpuTracking) PgxpCpu.Sltu(17, 0, 2, c.S1, 0u, prev);
                    }
                }
            }

            // Taken when any part of the first chain failed. The else branch at the bottom handles
            // the case where all of them passed.
            if (c.S1 == 0u) {
                c.S1 = 0u;
                if (CpuTracking) PgxpCpu.Move(17, 0, c.S1);
                // Reloads the base, because S0 was not guaranteed to hold it here on every path
                // above.
                c.S0 = 2148990976u;
                if (CpuTracking) PgxpCpu.Lui(16, c.S0);
                prev = c.S0;
                c.S0 = c.S0 + 25196u;
                if (CpuTracking) PgxpCpu.Addi(16, 16, 25196, c.S0, prev);
                c.A0 = c.S0;
                if (CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                c.RA = 2148767492u;
                if (CpuTracking) PgxpCpu.Const(31, c.RA);
                // The second gate sets S1 = 1 only when LoadWordAt8, LoadByteAt14 and LoadByteAt15
                // on the base all return 0. The first nonzero result skips the rest and leaves S1
                // at 0.
                LoadWordAt8(c, m);
                if (c.V0 == 0u) {
                    c.A0 = c.S0;
                    if (CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                    c.RA = 2148767508u;
                    if (CpuTracking) PgxpCpu.Const(31, c.RA);
                    LoadByteAt14(c, m);
                    if (c.V0 == 0u) {
                        c.A0 = c.S0;
                        if (CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                        c.RA = 2148767524u;
                        if (CpuTracking) PgxpCpu.Const(31, c.RA);
                        LoadByteAt15(c, m);
                        prev = c.V0;
                        // Unsigned "< 1" is true only for 0, so S1 is 1 exactly when LoadByteAt15
                        // returned 0.
                        c.S1 = prev < 1u ? 1u : 0u;
                        if (CpuTracking) PgxpCpu.Sltiu(17, 2, 1, c.S1, prev);
                    }
                }

                // runFallback stays true unless the query-21 loop or the query-16 loop runs. When
                // it is still true at the end, only the func_80134FBC call runs.
                bool runFallback = true;
                // If the second gate failed, control goes straight to the func_80134FBC fallback.
                if (c.S1 == 0u) {
                    c.A0 = 21u;
                    if (CpuTracking) PgxpCpu.Ori(4, 0, 21, c.A0, 0u);
                } else {
                    c.A0 = 21u;
                    if (CpuTracking) PgxpCpu.Ori(4, 0, 21, c.A0, 0u);
                    c.A1 = 0u;
                    if (CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                    c.RA = 2148767544u;
                    if (CpuTracking) PgxpCpu.Const(31, c.RA);
                    // Query 21: a nonzero low byte enters the nested display loop. A zero low byte
                    // moves on to query 16.
                    func_800EF9D8(c, m);
                    prev = c.V0;
                    c.V0 = c.V0 & 255u;
                    if (CpuTracking) PgxpCpu.Andi(2, 2, 255, c.V0, prev);
                    if (c.V0 == 0u) {
                        c.S3 = 0u;
                        if (CpuTracking) PgxpCpu.Move(19, 0, c.S3);
                    } else {
                        c.S3 = 0u;
                        if (CpuTracking) PgxpCpu.Move(19, 0, c.S3);
                        // finished is set when query 11 reports nonzero inside the wait loop. It
                        // is then checked after each enclosing loop so that all loops unwind at
                        // once.
                        bool finished = false;
                        while (true) {
                            Block(2148767556);
                            Interrupts.Poll(c, m);
                            prev = c.S3;
                            // Signed compare; the outer loop runs S3 = 0 through 9. On exit S4 is
                            // cleared before the break.
                            c.V0 = (int)c.S3 < 10 ? 1u : 0u;
                            if (CpuTracking) PgxpCpu.Slti(2, 19, 10, c.V0, prev);
                            if (c.V0 == 0u) {
                                c.S4 = 0u;
                                if (CpuTracking) PgxpCpu.Move(20, 0, c.S4);
                                break;
                            }
                            c.S4 = 0u;
                            if (CpuTracking) PgxpCpu.Move(20, 0, c.S4);
                            while (true) {
                                Block(2148767568);
                                Interrupts.Poll(c, m);
                                prev = c.S4;
                                // The middle loop runs S4 = 0 through 2 for each S3, so up to 30
                                // (S3, S4) pairs are processed.
                                c.V0 = (int)c.S4 < 3 ? 1u : 0u;
                                if (CpuTracking) PgxpCpu.Slti(2, 20, 3, c.V0, prev);
                                if (c.V0 == 0u) {
                                    break;
                                }
                                c.A0 = c.S3;
                                if (CpuTracking) PgxpCpu.Move(4, 19, c.A0);
                                c.RA = 2148767588u;
                                if (CpuTracking) PgxpCpu.Const(31, c.RA);
                                // func_8011AB6C(S3) supplies the value passed as A2 to the next
                                // call.
                                func_8011AB6C(c, m);
                                // S3 goes into the stack argument slot at SP+16, so func_800E1390
                                // receives five values: buffer, fixed address, that result, S4 and
                                // S3.
                                ram.WriteU32(c.SP + 16u, c.S3);
                                if (CpuTracking) PgxpCpu.Sw(19, c.SP + 16u, c.S3);
                                prev = c.SP;
                                // A0 points at the 80-byte scratch buffer in this frame. The same
                                // buffer is handed to func_80134DA4 and func_800EDF28 next.
                                c.A0 = c.SP + 24u;
                                if (CpuTracking) PgxpCpu.Addi(4, 29, 24, c.A0, prev);
                                c.A1 = 2148401152u;
                                if (CpuTracking) PgxpCpu.Lui(5, c.A1);
                                prev = c.A1;
                                c.A1 = c.A1 - 3316u;
                                if (CpuTracking) PgxpCpu.Addi(5, 5, -3316, c.A1, prev);
                                c.A2 = c.V0;
                                if (CpuTracking) PgxpCpu.Move(6, 2, c.A2);
                                c.A3 = c.S4;
                                if (CpuTracking) PgxpCpu.Move(7, 20, c.A3);
                                c.RA = 2148767616u;
                                if (CpuTracking) PgxpCpu.Const(31, c.RA);
                                func_800E1390(c, m);
                                prev = c.SP;
                                c.A0 = c.SP + 24u;
                                if (CpuTracking) PgxpCpu.Addi(4, 29, 24, c.A0, prev);
                                c.A1 = uint.MaxValue;
                                if (CpuTracking) PgxpCpu.Const(5, c.A1);
                                c.RA = 2148767628u;
                                if (CpuTracking) PgxpCpu.Const(31, c.RA);
                                // func_80134DA4 receives the buffer and A1 = 0xFFFFFFFF, which is
                                // -1 as a signed value.
                                func_80134DA4(c, m);
                                c.A0 = 2148990976u;
                                if (CpuTracking) PgxpCpu.Lui(4, c.A0);
                                prev = c.A0;
                                c.A0 = c.A0 + 25196u;
                                if (CpuTracking) PgxpCpu.Addi(4, 4, 25196, c.A0, prev);
                                c.A1 = c.S3;
                                if (CpuTracking) PgxpCpu.Move(5, 19, c.A1);
                                c.RA = 2148767644u;
                                if (CpuTracking) PgxpCpu.Const(31, c.RA);
                                // func_8011BD70(base, S3) returns a value kept in S5 across the
                                // whole inner repeat loop.
                                func_8011BD70(c, m);
                                c.S5 = c.V0;
                                if (CpuTracking) PgxpCpu.Move(21, 2, c.S5);
                                // S2 counts repeats of the draw-and-wait step; the do/while runs
                                // it 20 times (S2 = 0..19) unless query 11 aborts first.
                                c.S2 = 0u;
                                if (CpuTracking) PgxpCpu.Move(18, 0, c.S2);
                                do {
                                    Block(2148767652);
                                    Interrupts.Poll(c, m);
                                    c.A0 = c.S3;
                                    if (CpuTracking) PgxpCpu.Move(4, 19, c.A0);
                                    c.RA = 2148767660u;
                                    if (CpuTracking) PgxpCpu.Const(31, c.RA);
                                    // Each repeat refills the scratch buffer through
                                    // func_800E1390. It passes a different fixed address than
                                    // before, the new func_8011AB6C(S3) result, S5, and S2 in the
                                    // stack slot.
                                    func_8011AB6C(c, m);
                                    prev = c.SP;
                                    c.A0 = c.SP + 24u;
                                    if (CpuTracking) PgxpCpu.Addi(4, 29, 24, c.A0, prev);
                                    c.A1 = 2148401152u;
                                    if (CpuTracking) PgxpCpu.Lui(5, c.A1);
                                    prev = c.A1;
                                    c.A1 = c.A1 - 3288u;
                                    if (CpuTracking) PgxpCpu.Addi(5, 5, -3288, c.A1, prev);
                                    c.A2 = c.V0;
                                    if (CpuTracking) PgxpCpu.Move(6, 2, c.A2);
                                    c.A3 = c.S5;
                                    if (CpuTracking) PgxpCpu.Move(7, 21, c.A3);
                                    ram.WriteU32(c.SP + 16u, c.S2);
                                    if (CpuTracking) PgxpCpu.Sw(18, c.SP + 16u, c.S2);
                                    c.RA = 2148767688u;
                                    if (CpuTracking) PgxpCpu.Const(31, c.RA);
                                    func_800E1390(c, m);
                                    // This fixed address is formed with OR, not ADD, and is shared
                                    // by func_800EDF28 (together with the buffer) and
                                    // func_8013F51C.
                                    c.A0 = 2147745792u;
                                    if (CpuTracking) PgxpCpu.Lui(4, c.A0);
                                    prev = c.A0;
                                    c.A0 = c.A0 | 18392u;
                                    if (CpuTracking) PgxpCpu.Ori(4, 4, 18392, c.A0, prev);
                                    prev = c.SP;
                                    c.A1 = c.SP + 24u;
                                    if (CpuTracking) PgxpCpu.Addi(5, 29, 24, c.A1, prev);
                                    c.RA = 2148767704u;
                                    if (CpuTracking) PgxpCpu.Const(31, c.RA);
                                    func_800EDF28(c, m);
                                    c.A0 = 2147745792u;
                                    if (CpuTracking) PgxpCpu.Lui(4, c.A0);
                                    prev = c.A0;
                                    c.A0 = c.A0 | 18392u;
                                    if (CpuTracking) PgxpCpu.Ori(4, 4, 18392, c.A0, prev);
                                    // func_8013F51C gets A1 = 256, A2 = 448, A3 = 192, and 0 in
                                    // the fifth-argument slot.
                                    c.A1 = 256u;
                                    if (CpuTracking) PgxpCpu.Ori(5, 0, 256, c.A1, 0u);
                                    c.A2 = 448u;
                                    if (CpuTracking) PgxpCpu.Ori(6, 0, 448, c.A2, 0u);
                                    c.A3 = 192u;
                                    if (CpuTracking) PgxpCpu.Ori(7, 0, 192, c.A3, 0u);
                                    ram.WriteU32(c.SP + 16u, 0u);
                                    if (CpuTracking) PgxpCpu.Sw(0, c.SP + 16u, 0u);
                                    c.RA = 2148767732u;
                                    if (CpuTracking) PgxpCpu.Const(31, c.RA);
                                    func_8013F51C(c, m);
                                    // S1 is reused here as the frame counter for the wait loop
                                    // below, so its value from the gates is gone.
                                    c.S1 = 0u;
                                    if (CpuTracking) PgxpCpu.Move(17, 0, c.S1);
                                    c.RA = 2148767740u;
                                    if (CpuTracking) PgxpCpu.Const(31, c.RA);
                                    // func_800EFADC is called once before waiting and again after
                                    // every VSync.
                                    func_800EFADC(c, m);
                                    c.S0 = 0u;
                                    if (CpuTracking) PgxpCpu.Move(16, 0, c.S0);
                                    // The wait loop ends in one of three ways. It leaves when
                                    // query 10 or query 8 reports nonzero, when S1 passes 300, or
                                    // when query 11 reports nonzero; only the last sets finished.
                                    while (true) {
                                        Block(2148767744);
                                        Interrupts.Poll(c, m);
                                        c.A0 = 10u;
                                        if (CpuTracking) PgxpCpu.Ori(4, 0, 10, c.A0, 0u);
                                        c.A1 = 0u;
                                        if (CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                                        c.RA = 2148767756u;
                                        if (CpuTracking) PgxpCpu.Const(31, c.RA);
                                        func_800EF9D8(c, m);
                                        prev = c.V0;
                                        c.V0 = c.V0 & 255u;
                                        if (CpuTracking) PgxpCpu.Andi(2, 2, 255, c.V0, prev);
                                        // If query 10 is nonzero, S0 stays 0 and the loop breaks
                                        // below. Query 8 is asked only when query 10 is zero.
                                        if (c.V0 != 0u) {
                                            c.A0 = 8u;
                                            if (CpuTracking) PgxpCpu.Ori(4, 0, 8, c.A0, 0u);
                                        } else {
                                            c.A0 = 8u;
                                            if (CpuTracking) PgxpCpu.Ori(4, 0, 8, c.A0, 0u);
                                            c.A1 = 0u;
                                            if (CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                                            c.RA = 2148767776u;
                                            if (CpuTracking) PgxpCpu.Const(31, c.RA);
                                            func_800EF9D8(c, m);
                                            prev = c.V0;
                                            c.V0 = c.V0 & 255u;
                                            if (CpuTracking) PgxpCpu.Andi(2, 2, 255, c.V0, prev);
                                            prev = c.V0;
                                            // S0 = 1 only if query 8's low byte is 0, which means
                                            // keep waiting.
                                            c.S0 = prev < 1u ? 1u : 0u;
                                            if (CpuTracking) PgxpCpu.Sltiu(16, 2, 1, c.S0, prev);
                                        }
                                        // S0 = 0 means query 10 or query 8 fired. The slt result
                                        // computed here is not used after the break.
                                        if (c.S0 == 0u) {
                                            prev = c.S1;
                                            c.V0 = (int)c.S1 < 300 ? 1u : 0u;
                                            if (CpuTracking) PgxpCpu.Slti(2, 17, 300, c.V0, prev);
                                            break;
                                        }
                                        prev = c.S1;
                                        c.V0 = (int)c.S1 < 300 ? 1u : 0u;
                                        if (CpuTracking) PgxpCpu.Slti(2, 17, 300, c.V0, prev);
                                        // Timeout: S1 counts passes from 0. When S1 reaches 300
                                        // the compare fails, S1 is bumped to 301 and the loop
                                        // exits. At most 300 VSync calls happen per wait.
                                        if (c.V0 == 0u) {
                                            prev = c.S1;
                                            c.S1 = c.S1 + 1u;
                                            if (CpuTracking) PgxpCpu.Addi(17, 17, 1, c.S1, prev);
                                            break;
                                        }
                                        prev = c.S1;
                                        c.S1 = c.S1 + 1u;
                                        if (CpuTracking) PgxpCpu.Addi(17, 17, 1, c.S1, prev);
                                        c.A0 = 0u;
                                        if (CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                                        c.RA = 2148767808u;
                                        if (CpuTracking) PgxpCpu.Const(31, c.RA);
                                        // VSync is called with A0 = 0 once per waiting pass, so
                                        // the timeout is measured in those calls.
                                        VSync(c, m);
                                        c.RA = 2148767816u;
                                        if (CpuTracking) PgxpCpu.Const(31, c.RA);
                                        func_800EFADC(c, m);
                                        c.A0 = 11u;
                                        if (CpuTracking) PgxpCpu.Ori(4, 0, 11, c.A0, 0u);
                                        c.A1 = 0u;
                                        if (CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                                        c.RA = 2148767828u;
                                        if (CpuTracking) PgxpCpu.Const(31, c.RA);
                                        func_800EF9D8(c, m);
                                        prev = c.V0;
                                        c.V0 = c.V0 & 255u;
                                        if (CpuTracking) PgxpCpu.Andi(2, 2, 255, c.V0, prev);
                                        // A nonzero query 11 aborts the draw loop, the S4 loop and
                                        // the S3 loop together via finished.
                                        if (c.V0 != 0u) {
                                            finished = true;
                                            break;
                                        }
                                        // Clears S0 so the next pass starts with the same state as
                                        // the first.
                                        c.S0 = 0u;
                                        if (CpuTracking) PgxpCpu.Move(16, 0, c.S0);
                                    }
                                    // Unwinds the 20-repeat loop; S0 is cleared on the way out.
                                    if (finished) {
                                        c.S0 = 0u;
                                        if (CpuTracking) PgxpCpu.Move(16, 0, c.S0);
                                        break;
                                    }
                                    prev = c.S2;
                                    c.S2 = c.S2 + 1u;
                                    if (CpuTracking) PgxpCpu.Addi(18, 18, 1, c.S2, prev);
                                    prev = c.S2;
                                    // Signed compare; when S2 reaches 20, the do/while condition
                                    // in V0 ends the repeats.
                                    c.V0 = (int)c.S2 < 20 ? 1u : 0u;
                                    if (CpuTracking) PgxpCpu.Slti(2, 18, 20, c.V0, prev);
                                } while (c.V0 != 0u);
                                // Both the middle and outer loops check finished, so one query-11
                                // hit skips every remaining S4 and S3 value.
                                if (finished) {
                                    break;
                                }
                                prev = c.S4;
                                c.S4 = c.S4 + 1u;
                                if (CpuTracking) PgxpCpu.Addi(20, 20, 1, c.S4, prev);
                            }
                            if (finished) {
                                break;
                            }
                            prev = c.S3;
                            c.S3 = c.S3 + 1u;
                            if (CpuTracking) PgxpCpu.Addi(19, 19, 1, c.S3, prev);
                        }
                        // Whether the loops end through finished or by S3 reaching 10, the
                        // query-16 path and the fallback are both skipped.
                        runFallback = false;
                    }

                    if (runFallback) {
                        c.A0 = 16u;
                        if (CpuTracking) PgxpCpu.Ori(4, 0, 16, c.A0, 0u);
                        c.A1 = 0u;
                        if (CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                        c.RA = 2148767892u;
                        if (CpuTracking) PgxpCpu.Const(31, c.RA);
                        // Query 16 is asked only when query 21's low byte was 0. A nonzero low
                        // byte runs the 20-pass loop; a zero one leads to the func_80134FBC
                        // fallback.
                        func_800EF9D8(c, m);
                        prev = c.V0;
                        c.V0 = c.V0 & 255u;
                        if (CpuTracking) PgxpCpu.Andi(2, 2, 255, c.V0, prev);
                        if (c.V0 == 0u) {
                            c.S0 = 0u;
                            if (CpuTracking) PgxpCpu.Move(16, 0, c.S0);
                        } else {
                            c.S0 = 0u;
                            if (CpuTracking) PgxpCpu.Move(16, 0, c.S0);
                            // Runs exactly 20 passes, S0 = 0..19. Each pass calls
                            // StoreByteAtOffset(base, S0, 0) and then InitializeSystem(0, 0).
                            while (true) {
                                Block(2148767904);
                                Interrupts.Poll(c, m);
                                c.A0 = 2148990976u;
                                if (CpuTracking) PgxpCpu.Lui(4, c.A0);
                                prev = c.A0;
                                c.A0 = c.A0 + 25196u;
                                if (CpuTracking) PgxpCpu.Addi(4, 4, 25196, c.A0, prev);
                                c.A1 = c.S0;
                                if (CpuTracking) PgxpCpu.Move(5, 16, c.A1);
                                c.A2 = 0u;
                                if (CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                                c.RA = 2148767924u;
                                if (CpuTracking) PgxpCpu.Const(31, c.RA);
                                StoreByteAtOffset(c, m);
                                c.A0 = 0u;
                                if (CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                                c.A1 = 0u;
                                if (CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                                c.RA = 2148767936u;
                                if (CpuTracking) PgxpCpu.Const(31, c.RA);
                                InitializeSystem(c, m);
                                prev = c.S0;
                                c.S0 = c.S0 + 1u;
                                if (CpuTracking) PgxpCpu.Addi(16, 16, 1, c.S0, prev);
                                prev = c.S0;
                                // The signed check happens after the increment, so the last pass
                                // uses S0 = 19.
                                c.V0 = (int)c.S0 < 20 ? 1u : 0u;
                                if (CpuTracking) PgxpCpu.Slti(2, 16, 20, c.V0, prev);
                                if (c.V0 == 0u) {
                                    break;
                                }
                                // V0 is overwritten by the next compare or the final return move,
                                // so this copy has no effect on the result.
                                c.V0 = c.S6;
                                if (CpuTracking) PgxpCpu.Move(2, 22, c.V0);
                            }
                            // The fallback is skipped once the 20 passes are done.
                            runFallback = false;
                        }
                    }
                }

                // Reached when the second gate failed, or when it passed but neither query 21 nor
                // query 16 reported nonzero.
                if (runFallback) {
                    // The fifth-argument slot is zeroed, so func_80134FBC receives a fixed
                    // address, 8, 0, 0 and a stacked 0.
                    ram.WriteU32(c.SP + 16u, 0u);
                    if (CpuTracking) PgxpCpu.Sw(0, c.SP + 16u, 0u);
                    c.A0 = 2148401152u;
                    if (CpuTracking) PgxpCpu.Lui(4, c.A0);
                    prev = c.A0;
                    c.A0 = c.A0 - 3016u;
                    if (CpuTracking) PgxpCpu.Addi(4, 4, -3016, c.A0, prev);
                    c.A1 = 8u;
                    if (CpuTracking) PgxpCpu.Ori(5, 0, 8, c.A1, 0u);
                    c.A2 = 0u;
                    if (CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                    c.A3 = 0u;
                    if (CpuTracking) PgxpCpu.Move(7, 0, c.A3);
                    c.RA = 2148767988u;
                    if (CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_80134FBC(c, m);
                }
            } else {
                // First gate passed: S1 is cleared, then three calls run in sequence with no
                // further checks.
                c.S1 = 0u;
                if (CpuTracking) PgxpCpu.Move(17, 0, c.S1);
                c.A0 = 2148401152u;
                if (CpuTracking) PgxpCpu.Lui(4, c.A0);
                prev = c.A0;
                c.A0 = c.A0 - 3040u;
                if (CpuTracking) PgxpCpu.Addi(4, 4, -3040, c.A0, prev);
                c.A1 = 0u;
                if (CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                c.RA = 2148767448u;
                if (CpuTracking) PgxpCpu.Const(31, c.RA);
                // func_8014D204 receives a fixed address and A1 = 0.
                func_8014D204(c, m);
                c.A0 = 30u;
                if (CpuTracking) PgxpCpu.Ori(4, 0, 30, c.A0, 0u);
                c.A1 = 18000u;
                if (CpuTracking) PgxpCpu.Ori(5, 0, 18000, c.A1, 0u);
                c.RA = 2148767460u;
                if (CpuTracking) PgxpCpu.Const(31, c.RA);
                // func_8014D6EC receives A0 = 30 and A1 = 18000.
                func_8014D6EC(c, m);
                c.A0 = 40u;
                if (CpuTracking) PgxpCpu.Ori(4, 0, 40, c.A0, 0u);
                c.RA = 2148767468u;
                if (CpuTracking) PgxpCpu.Const(31, c.RA);
                // func_80134E88 receives A0 = 40 and is the last call on this path.
                func_80134E88(c, m);
            }

            // On every path the return value is the caller's A0, as saved in S6 at entry, not any
            // callee's result.
            c.V0 = c.S6;
            if (CpuTracking) PgxpCpu.Move(2, 22, c.V0);

            // Restores RA and S0–S6 from the same offsets they were saved to. S6 is reloaded only
            // after its value was copied to V0.
            address = c.SP + 132u;
            c.RA = ram.ReadU32(address);
            if (CpuTracking) PgxpCpu.Lw(31, address, c.RA);
            address = c.SP + 128u;
            c.S6 = ram.ReadU32(address);
            if (CpuTracking) PgxpCpu.Lw(22, address, c.S6);
            address = c.SP + 124u;
            c.S5 = ram.ReadU32(address);
            if (CpuTracking) PgxpCpu.Lw(21, address, c.S5);
            address = c.SP + 120u;
            c.S4 = ram.ReadU32(address);
            if (CpuTracking) PgxpCpu.Lw(20, address, c.S4);
            address = c.SP + 116u;
            c.S3 = ram.ReadU32(address);
            if (CpuTracking) PgxpCpu.Lw(19, address, c.S3);
            address = c.SP + 112u;
            c.S2 = ram.ReadU32(address);
            if (CpuTracking) PgxpCpu.Lw(18, address, c.S2);
            address = c.SP + 108u;
            c.S1 = ram.ReadU32(address);
            if (CpuTracking) PgxpCpu.Lw(17, address, c.S1);
            address = c.SP + 104u;
            c.S0 = ram.ReadU32(address);
            if (CpuTracking) PgxpCpu.Lw(16, address, c.S0);
            // Releasing the 136 bytes returns SP to its value at entry; the caller sees the same
            // SP and callee-saved registers it passed in.
            prev = c.SP;
            c.SP = c.SP + 136u;
            if (CpuTracking) PgxpCpu.Addi(29, 29, 136, c.SP, prev);
        }
    }
}
