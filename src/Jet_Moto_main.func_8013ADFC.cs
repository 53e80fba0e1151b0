/*
 * Two sibling routines take a structure pointer in A0, ask func_8013FB74 for a status code from
 * the word at offset 0x1C, and act on it: they call func_8013A50C, return early, or compute a new
 * index from func_8013FD2C and func_8013FD84 and pass it to func_8013A124. Both save S0 to S3 and
 * RA in a 40-byte frame and keep the structure pointer in S2 across calls. Most paths end by
 * calling func_80134E88 with 39 or 42 in A0. func_8013ADFC moves the index down by two and
 * func_8013AEF8 moves it up by two, each folding out-of-range values back using the count's
 * parity. Each register and memory operation is mirrored to the Pgxp tracker when CPU tracking is
 * on.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled 
{
    public static partial class Jet_Moto_main 
    {
        /// <summary>
        /// Branches on the status code from func_8013FB74. Code 6 calls func_8013A50C with A1 = 1.
        /// Codes 5, 7 and 8 return without the final call. Any other code moves the index down. On
        /// return V0 holds func_80134E88's result, or a leftover value on the paths that skip that
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8013ADFC( CpuContext c, IMemory m) {
            // _ is the same memory object cast to PSMemory for direct word access, while m itself
            // is passed on to callees.
            PSMemory _ = (PSMemory)m;
            ExecutionTrace.Enter(0x8013ADFC);
            uint temp_sp;
            uint temp_s0;
            uint temp_s1;
            uint temp_v0;
            uint temp_v1;
            // Cleared on the paths that must return without calling func_80134E88 at the end.
            bool callTail = true;
            
            temp_sp = c.SP;
            // Reserves a 40-byte frame with slots S0 +0x10, S1 +0x14, S2 +0x18, S3 +0x1C and RA
            // +0x20, reloaded from the same slots before the frame is released.
            c.SP += 0xFFFFFFD8;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -40, c.SP, temp_sp);
            _.WriteU32(c.SP + 0x18, c.S2); if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 24, c.S2);
            // S2 keeps the structure pointer for the whole routine because A0 is overwritten by
            // each call's argument.
            c.S2 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(18, 4, c.S2);
            _.WriteU32(c.SP + 0x20, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 32, c.RA);
            _.WriteU32(c.SP + 0x1C, c.S3); if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 28, c.S3);
            _.WriteU32(c.SP + 0x14, c.S1); if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20, c.S1);
            _.WriteU32(c.SP + 0x10, c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
            c.A0 = _.ReadU32(c.S2 + 0x1C); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S2 + 28, c.A0);
            // RA is set to the address after the call site so the callee sees the same return
            // address as on the original CPU, and the same pattern precedes every call.
            c.RA = 0x8013ADFC + 0x28; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8013FB74(c, m);
            c.V1 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(3, 2, c.V1);
            // Each comparison loads its constant into V0 first, so V0 can be left holding that
            // constant on paths that make no later call.
            c.V0 = 6; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 6, c.V0, 0);
            if (c.V1 == c.V0) {
                c.V0 = 5; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 5, c.V0, 0);
                c.A0 = _.ReadU32(c.S2 + 0x18); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S2 + 24, c.A0);
                c.A1 = 1; if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 1, c.A1, 0);
                c.RA = 0x8013ADFC + 0x44; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8013A50C(c, m);
                c.A0 = 39; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 39, c.A0, 0);
            } else {
                c.V0 = 5; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 5, c.V0, 0);
                if (c.V1 == c.V0) {
                    temp_v1 = c.V1;
                    // For code 5 this leaves V0 = 0xFFFFFFFE as the value the caller sees, and no
                    // final call is made.
                    c.V0 = c.V1 + 0xFFFFFFF9; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, -7, c.V0, temp_v1);
                    callTail = false;
                } else {
                    temp_v1 = c.V1;
                    c.V0 = c.V1 + 0xFFFFFFF9; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, -7, c.V0, temp_v1);
                    temp_v0 = c.V0;
                    // Subtracting 7 and then testing unsigned below 2 selects codes 7 and 8 in one
                    // comparison, because smaller codes wrap to large unsigned values and fail it.
                    c.V0 = c.V0 < 2U ? 1U : 0U; if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, 2, c.V0, temp_v0);
                    if (c.V0 != 0) {
                        callTail = false;
                    } else {
                        c.A0 = _.ReadU32(c.S2 + 0x18); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S2 + 24, c.A0);
                        c.RA = 0x8013ADFC + 0x6C; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_8013FD2C(c, m);
                        // S1 holds the count from func_8013FD2C; it is callee-saved, so it
                        // survives the later calls.
                        c.S1 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(17, 2, c.S1);
                        temp_s1 = c.S1;
                        // This is a signed test, so counts below 3, including negative ones, skip
                        // the index update and go straight to the final call with 42.
                        c.V0 = (int) c.S1 < 3 ? 1U : 0U; if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 17, 3, c.V0, temp_s1);
                        if (c.V0 != 0) {
                            c.A0 = 42; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 42, c.A0, 0);
                        } else {
                            c.A0 = 42; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 42, c.A0, 0);
                            c.A0 = _.ReadU32(c.S2 + 0x18); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S2 + 24, c.A0);
                            c.RA = 0x8013ADFC + 0x88; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                            func_8013FD84(c, m);
                            // S0 holds the current index from func_8013FD84, and S3 keeps that old
                            // value for the comparison after func_8013A124.
                            c.S0 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(16, 2, c.S0);
                            temp_s0 = c.S0;
                            c.V0 = c.S0 < 2U ? 1U : 0U; if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 16, 2, c.V0, temp_s0);
                            if (c.V0 == 0) {
                                c.S3 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(19, 16, c.S3);
                                temp_s0 = c.S0;
                                // Indices of 2 and above simply move down by two, so 5 becomes 3.
                                c.S0 += 0xFFFFFFFE; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, -2, c.S0, temp_s0);
                            } else {
                                c.S3 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(19, 16, c.S3);
                                temp_s1 = c.S1;
                                // Indices 0 and 1 wrap upward, chosen by the count's parity. With
                                // an odd count the result is count - index - 1 (count 5: 0 → 4, 1
                                // → 3). With an even count it is index - 2 + count (count 4: 0 →
                                // 2, 1 → 3).
                                c.V0 = c.S1 & 1; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 17, 1, c.V0, temp_s1);
                                if (c.V0 != 0) {
                                    temp_s0 = c.S0;
                                    c.V0 = c.S0 + 1; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 16, 1, c.V0, temp_s0);
                                    temp_s1 = c.S1;
                                    temp_v0 = c.V0;
                                    c.S0 = temp_s1 - temp_v0; if (Pgxp.CpuTracking) PgxpCpu.Sub(16, 17, 2, c.S0, temp_s1, temp_v0);
                                } else {
                                    temp_s0 = c.S0;
                                    c.V0 = c.S0 + 1; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 16, 1, c.V0, temp_s0);
                                    temp_s0 = c.S0;
                                    c.V0 = c.S0 + 0xFFFFFFFE; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 16, -2, c.V0, temp_s0);
                                    temp_v0 = c.V0;
                                    temp_s1 = c.S1;
                                    c.S0 = temp_v0 + temp_s1; if (Pgxp.CpuTracking) PgxpCpu.Add(16, 2, 17, c.S0, temp_v0, temp_s1);
                                }
                            }
                            c.A0 = _.ReadU32(c.S2 + 0x18); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S2 + 24, c.A0);
                            c.A1 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
                            c.RA = 0x8013ADFC + 0xC8; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                            // Gets the structure's word at 0x18 and the new index. S0 and S3 are
                            // callee-saved, so the comparison below still sees the new and old
                            // indices.
                            func_8013A124(c, m);
                            // The new index differs from the old one except when the count is 3
                            // and the index is 1, where the odd-count wrap gives 1 again. That
                            // case passes 42 and every other case passes 39.
                            if (c.S3 != c.S0) {
                                c.A0 = 39; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 39, c.A0, 0);
                            } else {
                                c.A0 = 39; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 39, c.A0, 0);
                                c.A0 = 42; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 42, c.A0, 0);
                            }
                        }
                    }
                }
            }
            // Reached with 39 after code 6 or a changed index, and with 42 for a small count or an
            // unchanged index.
            if (callTail) {
                c.RA = 0x8013ADFC + 0xDC; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_80134E88(c, m);
            }
            // Reloads RA and S0 to S3 from the frame so the caller finds them unchanged.
            c.RA = _.ReadU32(c.SP + 0x20); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 32, c.RA);
            c.S3 = _.ReadU32(c.SP + 0x1C); if (Pgxp.CpuTracking) PgxpCpu.Lw(19, c.SP + 28, c.S3);
            c.S2 = _.ReadU32(c.SP + 0x18); if (Pgxp.CpuTracking) PgxpCpu.Lw(18, c.SP + 24, c.S2);
            c.S1 = _.ReadU32(c.SP + 0x14); if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 20, c.S1);
            c.S0 = _.ReadU32(c.SP + 0x10); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 16, c.S0);
            temp_sp = c.SP;
            c.SP += 0x28; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 40, c.SP, temp_sp);
        }
    
        /// <summary>
        /// Uses the same dispatch as func_8013ADFC, except that code 6 calls func_8013A50C with A1
        /// = 0 and the general path moves the index up by two.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8013AEF8( CpuContext c, IMemory m) {
            PSMemory _ = (PSMemory)m;
            ExecutionTrace.Enter(0x8013AEF8);
            uint temp_sp;
            uint temp_s0;
            uint temp_s1;
            uint temp_v0;
            uint temp_v1;
            bool callTail = true;
            // True when the index is count - 2 or count - 1, the two positions that wrap past the
            // end when raised by two.
            bool adjacent;
            
            temp_sp = c.SP;
            c.SP += 0xFFFFFFD8;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -40, c.SP, temp_sp);
            _.WriteU32(c.SP + 0x18, c.S2); if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 24, c.S2);
            c.S2 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(18, 4, c.S2);
            _.WriteU32(c.SP + 0x20, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 32, c.RA);
            _.WriteU32(c.SP + 0x1C, c.S3); if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 28, c.S3);
            _.WriteU32(c.SP + 0x14, c.S1); if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20, c.S1);
            _.WriteU32(c.SP + 0x10, c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
            c.A0 = _.ReadU32(c.S2 + 0x1C); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S2 + 28, c.A0);
            c.RA = 0x8013AEF8 + 0x28; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8013FB74(c, m);
            c.V1 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(3, 2, c.V1);
            c.V0 = 6; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 6, c.V0, 0);
            if (c.V1 == c.V0) {
                c.V0 = 5; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 5, c.V0, 0);
                c.A0 = _.ReadU32(c.S2 + 0x18); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S2 + 24, c.A0);
                c.A1 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                c.RA = 0x8013AEF8 + 0x44; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8013A50C(c, m);
                c.A0 = 39; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 39, c.A0, 0);
            } else {
                c.V0 = 5; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 5, c.V0, 0);
                if (c.V1 == c.V0) {
                    temp_v1 = c.V1;
                    c.V0 = c.V1 + 0xFFFFFFF9; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, -7, c.V0, temp_v1);
                    // As in the sibling, code 5 returns with V0 = 0xFFFFFFFE and makes no final
                    // call.
                    callTail = false;
                } else {
                    temp_v1 = c.V1;
                    c.V0 = c.V1 + 0xFFFFFFF9; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, -7, c.V0, temp_v1);
                    temp_v0 = c.V0;
                    c.V0 = c.V0 < 2U ? 1U : 0U; if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, 2, c.V0, temp_v0);
                    if (c.V0 != 0) {
                        callTail = false;
                    } else {
                        c.A0 = _.ReadU32(c.S2 + 0x18); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S2 + 24, c.A0);
                        c.RA = 0x8013AEF8 + 0x6C; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_8013FD2C(c, m);
                        c.S1 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(17, 2, c.S1);
                        temp_s1 = c.S1;
                        c.V0 = (int) c.S1 < 3 ? 1U : 0U; if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 17, 3, c.V0, temp_s1);
                        if (c.V0 != 0) {
                            c.A0 = 42; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 42, c.A0, 0);
                        } else {
                            c.A0 = 42; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 42, c.A0, 0);
                            c.A0 = _.ReadU32(c.S2 + 0x18); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S2 + 24, c.A0);
                            c.RA = 0x8013AEF8 + 0x88; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                            func_8013FD84(c, m);
                            c.S0 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(16, 2, c.S0);
                            temp_s1 = c.S1;
                            c.V0 = c.S1 + 0xFFFFFFFE; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 17, -2, c.V0, temp_s1);
                            if (c.S0 == c.V0) {
                                c.S3 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(19, 16, c.S3);
                                adjacent = true;
                            } else {
                                c.S3 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(19, 16, c.S3);
                                temp_s1 = c.S1;
                                c.V0 = c.S1 + 0xFFFFFFFF; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 17, -1, c.V0, temp_s1);
                                adjacent = c.S0 == c.V0;
                            }
                            if (adjacent) {
                                temp_s1 = c.S1;
                                // With an odd count the result is count - index - 1 (count 5: 3 →
                                // 1, 4 → 0). With an even count it is index + 2 - count (count 4:
                                // 2 → 0, 3 → 1).
                                c.V0 = c.S1 & 1; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 17, 1, c.V0, temp_s1);
                                if (c.V0 != 0) {
                                    temp_s1 = c.S1;
                                    temp_s0 = c.S0;
                                    c.V0 = temp_s1 - temp_s0; if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 17, 16, c.V0, temp_s1, temp_s0);
                                    temp_v0 = c.V0;
                                    c.S0 = c.V0 + 0xFFFFFFFF; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 2, -1, c.S0, temp_v0);
                                } else {
                                    temp_s1 = c.S1;
                                    temp_s0 = c.S0;
                                    c.V0 = temp_s1 - temp_s0; if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 17, 16, c.V0, temp_s1, temp_s0);
                                    temp_s0 = c.S0;
                                    c.V0 = c.S0 + 2; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 16, 2, c.V0, temp_s0);
                                    temp_v0 = c.V0;
                                    temp_s1 = c.S1;
                                    c.S0 = temp_v0 - temp_s1; if (Pgxp.CpuTracking) PgxpCpu.Sub(16, 2, 17, c.S0, temp_v0, temp_s1);
                                }
                            } else {
                                temp_s0 = c.S0;
                                // Any other index is raised by two, so 1 becomes 3.
                                c.S0 += 2; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 2, c.S0, temp_s0);
                            }
                            c.A0 = _.ReadU32(c.S2 + 0x18); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S2 + 24, c.A0);
                            c.A1 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
                            c.RA = 0x8013AEF8 + 0xD4; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                            func_8013A124(c, m);
                            // Only count 3 with index 1 maps back to itself, through the odd-count
                            // wrap, and selects 42; every other case passes 39.
                            if (c.S3 != c.S0) {
                                c.A0 = 39; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 39, c.A0, 0);
                            } else {
                                c.A0 = 39; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 39, c.A0, 0);
                                c.A0 = 42; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 42, c.A0, 0);
                            }
                        }
                    }
                }
            }
            if (callTail) {
                c.RA = 0x8013AEF8 + 0xE8; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_80134E88(c, m);
            }
            // The epilogue mirrors the prologue slots so the caller's callee-saved registers come
            // back intact.
            c.RA = _.ReadU32(c.SP + 0x20); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 32, c.RA);
            c.S3 = _.ReadU32(c.SP + 0x1C); if (Pgxp.CpuTracking) PgxpCpu.Lw(19, c.SP + 28, c.S3);
            c.S2 = _.ReadU32(c.SP + 0x18); if (Pgxp.CpuTracking) PgxpCpu.Lw(18, c.SP + 24, c.S2);
            c.S1 = _.ReadU32(c.SP + 0x14); if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 20, c.S1);
            c.S0 = _.ReadU32(c.SP + 0x10); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 16, c.S0);
            temp_sp = c.SP;
            // Releases the 40-byte frame, returning SP to its value on entry.
            c.SP += 0x28; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 40, c.SP, temp_sp);
        }
        
    }
}
