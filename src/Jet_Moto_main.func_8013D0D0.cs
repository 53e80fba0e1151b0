/*
 * Routes a record, passed in A1, by the 16-bit type code at its offset 2. Types 105, 106, 107,
 * 110, 111, 300, 310 and 400 go to handler routines. Any other code falls to a local routine that
 * files records of types 200 through 219 into word tables at fixed addresses. Both methods work on
 * the emulated CPU context and memory: arguments in A0 to A2, result in V0, return address in RA,
 * and a 24-byte stack frame holding the saved RA. Register and memory steps are mirrored by a PGXP
 * tracking call when CpuTracking is on, so the tracker's shadow state follows the same sequence.
 */
namespace Recompiled {
    public static partial class Jet_Moto_main {
        /// <summary>
        /// Returns 1 in V0 when a handler routine was run, otherwise the 0 or 1 left by
        /// HandleOtherTypes. The frame is built before dispatch and torn down after it, so RA is
        /// restored from the stack even though CallHandler overwrites it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8013D0D0(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
            var mem = (RecompOne.Runtime.Memory.PSMemory)m;
            // Logs entry with this routine's own address, the hex number in the method name
            // written in decimal.
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(2148782288u);

            // Opens a 24-byte frame; only the word at SP + 16 is used, to keep RA across the
            // handler calls.
            uint prevSP = c.SP;
            c.SP = c.SP - 24u;
            // Register numbers in the Pgxp calls follow MIPS numbering: 2 is V0, 3 is V1, 4 is A0,
            // 5 is A1, 6 is A2, 29 is SP and 31 is RA.
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, -24, c.SP, prevSP);
            // The record pointer is copied to A2, which every later step reads; CallHandler copies
            // it back into A1 before each handler.
            c.A2 = c.A1;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(6, 5, c.A2);
            mem.WriteU32(c.SP + 16u, c.RA);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 16u, c.RA);
            // The type code is read as 16 bits and masked to 0..65535, so the signed comparisons
            // below give the same answers as unsigned ones.
            uint addr = c.A2 + 2u;
            c.V0 = mem.ReadU16(addr);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, addr, c.V0);
            uint tmpS2 = c.V0;
            c.V1 = c.V0 & 0xFFFFu;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(3, 2, 0xFFFF, c.V1, tmpS2);
            uint tmpZero = 0u;
            c.V0 = 110u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 110, c.V0, tmpZero);
            // The tests form a binary search: 110 splits the codes, 106 and 300 split each half,
            // then 105, 107, 111, 310 and 400 finish it. For example, type 300 is not 110 and not
            // below 111, but equals 300, so func_8013D050 runs.
            if (c.V1 == c.V0) {
                uint tmpV0 = c.V1;
                // V0 gets the same compare result on both arms, so the handler on the equal arm
                // starts with the V0 that the fall-through test leaves.
                c.V0 = (uint)((int)c.V1 < 111 ? 1 : 0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 3, 111, c.V0, tmpV0);
                CallHandler(2148782488u, func_8013F858);
            } else {
                uint tmpV0 = c.V1;
                c.V0 = (uint)((int)c.V1 < 111 ? 1 : 0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 3, 111, c.V0, tmpV0);
                // Codes below 111 other than 110 are handled here.
                if (c.V0 != 0u) {
                    uint tmpZero1 = 0u;
                    c.V0 = 106u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 106, c.V0, tmpZero1);
                    if (c.V1 == c.V0) {
                        uint tmpV01 = c.V1;
                        c.V0 = (uint)((int)c.V1 < 107 ? 1 : 0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 3, 107, c.V0, tmpV01);
                        CallHandler(2148782472u, func_8013D070);
                    } else {
                        uint tmpV01 = c.V1;
                        c.V0 = (uint)((int)c.V1 < 107 ? 1 : 0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 3, 107, c.V0, tmpV01);
                        // Codes below 107: only 105 has a handler, and the rest go to
                        // HandleOtherTypes.
                        if (c.V0 != 0u) {
                            uint tmpZero2 = 0u;
                            c.V0 = 105u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 105, c.V0, tmpZero2);
                            if (c.V1 == c.V0) CallHandler(2148782456u, func_8013D0A0);
                            else HandleOtherTypes();
                        } else {
                            // Codes 107 to 109 land here. A0 is advanced by 272 before the 107
                            // check, so for 108 and 109 it stays advanced while HandleOtherTypes
                            // runs.
                            uint tmpZero2 = 0u;
                            c.V0 = 105u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 105, c.V0, tmpZero2);
                            uint tmpZero3 = 0u;
                            c.V0 = 107u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 107, c.V0, tmpZero3);
                            bool is107 = c.V1 == c.V0;
                            uint tmpA0 = c.A0;
                            c.A0 = c.A0 + 272u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, 272, c.A0, tmpA0);
                            // Type 107 passes A0 + 272 to func_80140A40, while type 310 below
                            // passes A0 + 344 to the same routine.
                            if (is107) CallHandler(2148782540u, func_80140A40);
                            else HandleOtherTypes();
                        }
                    }
                } else {
                    // Codes 111 and above land here; the load of 106 into V0 is replaced at once
                    // by 300.
                    uint tmpZero1 = 0u;
                    c.V0 = 106u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 106, c.V0, tmpZero1);
                    uint tmpZero4 = 0u;
                    c.V0 = 300u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 300, c.V0, tmpZero4);
                    if (c.V1 == c.V0) {
                        uint tmpV02 = c.V1;
                        c.V0 = (uint)((int)c.V1 < 301 ? 1 : 0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 3, 301, c.V0, tmpV02);
                        CallHandler(2148782520u, func_8013D050);
                    } else {
                        uint tmpV02 = c.V1;
                        c.V0 = (uint)((int)c.V1 < 301 ? 1 : 0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 3, 301, c.V0, tmpV02);
                        // Codes 111 to 299: only 111 has a handler.
                        if (c.V0 != 0u) {
                            uint tmpZero5 = 0u;
                            c.V0 = 111u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 111, c.V0, tmpZero5);
                            if (c.V1 == c.V0) CallHandler(2148782504u, func_8013F804);
                            else HandleOtherTypes();
                        } else {
                            // Codes 301 and above: 310 and 400 have handlers, and any other code
                            // goes to HandleOtherTypes.
                            uint tmpZero5 = 0u;
                            c.V0 = 111u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 111, c.V0, tmpZero5);
                            uint tmpZero6 = 0u;
                            c.V0 = 310u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 310, c.V0, tmpZero6);
                            if (c.V1 == c.V0) {
                                uint tmpZero7 = 0u;
                                // V0 is set to 400 before the call, matching the test chain, and
                                // CallHandler later replaces it with 1.
                                c.V0 = 400u;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 400, c.V0, tmpZero7);
                                uint tmpA02 = c.A0;
                                c.A0 = c.A0 + 344u;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, 344, c.A0, tmpA02);
                                CallHandler(2148782540u, func_80140A40);
                            } else {
                                uint tmpZero7 = 0u;
                                c.V0 = 400u;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 400, c.V0, tmpZero7);
                                if (c.V1 == c.V0) CallHandler(2148782556u, func_8013CFA8);
                                else HandleOtherTypes();
                            }
                        }
                    }
                }
            }

            // Restores the RA saved at entry and releases the frame. This runs after every branch,
            // HandleOtherTypes included, so V0 is left as that branch set it.
            uint tmpAddr14 = c.SP + 16u;
            c.RA = mem.ReadU32(tmpAddr14);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, tmpAddr14, c.RA);
            uint tmpA17 = c.SP;
            c.SP = c.SP + 24u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, 24, c.SP, tmpA17);

            // Calls a handler with the record in A1, RA set to the given return address and the
            // other registers as the dispatch left them. It then sets V0 to 1, whatever the
            // handler returned.
            void CallHandler(uint returnAddress, System.Action<RecompOne.Runtime.Context.CpuContext, RecompOne.Runtime.Memory.IMemory> handler) {
                c.A1 = c.A2;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 6, c.A1);
                c.RA = returnAddress;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                handler(c, m);
                uint zeroReg = 0u;
                c.V0 = 1u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 1, c.V0, zeroReg);
            }

            // Handles codes not matched above, and any code outside 200..219 returns 0. Inside
            // that range, byte 0 of the record selects a kind. Kind 5 with field36 in 2..8 is
            // filed into a per-type row of seven word slots and returns 1. Kind 4 may be filed
            // into a one-word-per-type table and returns 0. Every other case returns 0.
            void HandleOtherTypes() {
                uint typeAddr = c.A2 + 2u;
                c.V0 = mem.ReadU16(typeAddr);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, typeAddr, c.V0);
                uint tmpS2_2 = c.V0;
                // Subtracting 200 and making one unsigned compare with 20 accepts only 200..219,
                // because a code below 200 wraps to a large value. Example: 205 gives 5 and is
                // accepted; 199 wraps and is rejected.
                c.V0 = c.V0 - 200u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 2, -200, c.V0, tmpS2_2);
                uint tmpS2_3 = c.V0;
                c.V0 = (uint)(c.V0 < 20u ? 1 : 0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sltiu(2, 2, 20, c.V0, tmpS2_3);
                if (c.V0 == 0u) {
                    c.V0 = 0u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 0, c.V0);
                    return;
                }
                c.V0 = 0u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 0, c.V0);
                // Byte 0 of the record is read twice: here for kind 5, and again below for kind 4.
                c.V0 = mem.ReadU8(c.A2);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
                uint tmpZero17 = 0u;
                c.V1 = 5u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(3, 0, 5, c.V1, tmpZero17);
                uint tmpS2_4 = c.V0;
                c.V0 = c.V0 & 0xFFu;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 2, 0xFF, c.V0, tmpS2_4);
                if (c.V0 == c.V1) {
                    // For kind 5, the 16-bit field at offset 36 must be 2..8. The two signed
                    // compares reject 9 and above, and anything below 2, with result 0.
                    uint tmpAddr3 = c.A2 + 36u;
                    c.V0 = mem.ReadU16(tmpAddr3);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, tmpAddr3, c.V0);
                    uint tmpS2_5 = c.V0;
                    c.V1 = c.V0 & 0xFFFFu;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(3, 2, 0xFFFF, c.V1, tmpS2_5);
                    uint tmpS2_6 = c.V1;
                    c.V0 = (uint)((int)c.V1 < 9 ? 1 : 0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 3, 9, c.V0, tmpS2_6);
                    bool below9 = c.V0 != 0u;
                    uint tmpS2_7 = c.V1;
                    c.V0 = (uint)((int)c.V1 < 2 ? 1 : 0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 3, 2, c.V0, tmpS2_7);
                    if (!below9 || c.V0 != 0u) {
                        c.V0 = 0u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 0, c.V0);
                        return;
                    }
                    c.V0 = 0u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 0, c.V0);
                    uint tmpAddr4 = c.A2 + 2u;
                    c.A0 = mem.ReadU16(tmpAddr4);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(4, tmpAddr4, c.A0);
                    c.A1 = 2149449728u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(5, c.A1);
                    uint tmpA12 = c.A1;
                    c.A1 = c.A1 + 8468u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(5, 5, 8468, c.A1, tmpA12);
                    uint tmpAddr5 = c.A2 + 36u;
                    c.V1 = mem.ReadU16(tmpAddr5);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(3, tmpAddr5, c.V1);
                    uint tmpS2_8 = c.A0;
                    // Computes base + 8468 + 28 * type + 4 * field36 - 8 and stores the record
                    // pointer there. Shifting 7 * type left by 2 gives rows of 28 bytes, and
                    // field36 of 2..8 selects word 0..6 of a row. For type 203 and field36 4: 28 *
                    // 203 = 5684, plus 16, minus 8, gives 5692 bytes past base + 8468.
                    c.V0 = c.A0 << 3;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 4, 3, c.V0, tmpS2_8);
                    uint tmpS2_9 = c.V0;
                    uint tmpS2_10 = c.A0;
                    c.V0 = tmpS2_9 - tmpS2_10;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sub(2, 2, 4, c.V0, tmpS2_9, tmpS2_10);
                    uint tmpS2_11 = c.V0;
                    c.V0 = c.V0 << 2;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 2, c.V0, tmpS2_11);
                    uint tmpS2_12 = c.V0;
                    uint tmpA13 = c.A1;
                    c.V0 = tmpS2_12 + tmpA13;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 5, c.V0, tmpS2_12, tmpA13);
                    uint tmpS2_13 = c.V1;
                    c.V1 = c.V1 << 2;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 3, 2, c.V1, tmpS2_13);
                    uint tmpS2_14 = c.V1;
                    uint tmpS2_15 = c.V0;
                    c.V1 = tmpS2_14 + tmpS2_15;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 2, c.V1, tmpS2_14, tmpS2_15);
                    mem.WriteU32(c.V1 - 8u, c.A2);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(6, c.V1 - 8u, c.A2);
                    uint tmpAddr7 = c.A2 + 36u;
                    c.V0 = mem.ReadU16(tmpAddr7);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, tmpAddr7, c.V0);
                    uint tmpS2_16 = c.V0;
                    // Checking whether field36 - 3 is below 2, unsigned, picks 3 and 4; the else
                    // arm tests field36 - 7 to pick 7 and 8. Values 2, 5 and 6 return 1 without
                    // the flag write below.
                    c.V0 = c.V0 - 3u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 2, -3, c.V0, tmpS2_16);
                    uint tmpS2_17 = c.V0;
                    c.V0 = (uint)(c.V0 < 2u ? 1 : 0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sltiu(2, 2, 2, c.V0, tmpS2_17);
                    if (c.V0 != 0u) {
                        uint tmpZero19 = 0u;
                        c.V0 = 1u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 1, c.V0, tmpZero19);
                    } else {
                        uint tmpZero20 = 0u;
                        c.V0 = 1u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 1, c.V0, tmpZero20);
                        uint tmpAddr8 = c.A2 + 36u;
                        c.V0 = mem.ReadU16(tmpAddr8);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, tmpAddr8, c.V0);
                        uint tmpS2_18 = c.V0;
                        c.V0 = c.V0 - 7u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 2, -7, c.V0, tmpS2_18);
                        uint tmpS2_19 = c.V0;
                        c.V0 = (uint)(c.V0 < 2u ? 1 : 0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sltiu(2, 2, 2, c.V0, tmpS2_19);
                        if (c.V0 == 0u) {
                            uint tmpZero21 = 0u;
                            c.V0 = 1u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 1, c.V0, tmpZero21);
                            uint tmpZero22 = 0u;
                            c.V0 = 1u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 1, c.V0, tmpZero22);
                            return;
                        }
                        uint tmpZero21b = 0u;
                        c.V0 = 1u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 1, c.V0, tmpZero21b);
                    }
                    // For field36 of 3, 4, 7 or 8, the byte at offset 38 is set to 1, the value in
                    // V0, and the routine then returns 1.
                    uint tmpAddr9 = c.A2 + 38u;
                    mem.WriteU8(tmpAddr9, (byte)c.V0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.A2 + 38u, c.V0);
                    uint tmpZero23 = 0u;
                    c.V0 = 1u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 1, c.V0, tmpZero23);
                    return;
                }
                // Kind 4 path: any byte other than 4 returns 0.
                c.V0 = mem.ReadU8(c.A2);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
                uint tmpZero24 = 0u;
                c.V1 = 4u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(3, 0, 4, c.V1, tmpZero24);
                uint tmpS2_20 = c.V0;
                c.V0 = c.V0 & 0xFFu;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 2, 0xFF, c.V0, tmpS2_20);
                if (c.V0 != c.V1) {
                    c.V0 = 0u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 0, c.V0);
                    return;
                }
                c.V0 = 0u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 0, c.V0);
                // When the 16-bit field at offset 16 equals 1, the record pointer is stored at
                // base + 13188 + 4 * type, one word per type code. For type 210 that is 840 bytes
                // past base + 13188. The result is 0 whether or not the store happens.
                uint tmpAddr11 = c.A2 + 16u;
                c.V0 = mem.ReadU16(tmpAddr11);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, tmpAddr11, c.V0);
                uint tmpZero25 = 0u;
                c.V1 = 1u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(3, 0, 1, c.V1, tmpZero25);
                uint tmpS2_21 = c.V0;
                c.V0 = c.V0 & 0xFFFFu;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 2, 0xFFFF, c.V0, tmpS2_21);
                if (c.V0 == c.V1) {
                    uint tmpAddr12 = c.A2 + 2u;
                    c.V0 = mem.ReadU16(tmpAddr12);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, tmpAddr12, c.V0);
                    c.V1 = 2149449728u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1);
                    uint tmpA15 = c.V1;
                    c.V1 = c.V1 + 13188u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, 13188, c.V1, tmpA15);
                    uint tmpS2_22 = c.V0;
                    c.V0 = c.V0 << 2;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 2, c.V0, tmpS2_22);
                    uint tmpS2_23 = c.V0;
                    uint tmpA16 = c.V1;
                    c.V0 = tmpS2_23 + tmpA16;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, tmpS2_23, tmpA16);
                    mem.WriteU32(c.V0, c.A2);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(6, c.V0, c.A2);
                }
                c.V0 = 0u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 0, c.V0);
            }
        }

        /// <summary>
        /// Stores A1 as the word at offset 56 of the block that A0 points to, and leaves V0
        /// unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8013D2F4(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
            var mem = (RecompOne.Runtime.Memory.PSMemory)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(2148782836u);
            mem.WriteU32(c.A0 + 56u, c.A1);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(5, c.A0 + 56u, c.A1);
        }
    }
}
