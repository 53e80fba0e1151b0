/*
 * Three routines that work on machine state held in CpuContext registers and PSMemory, following
 * MIPS calling conventions. Arguments arrive in A0–A3, with a fifth at the caller's SP+16, and RA
 * and the S registers are spilled to a local frame and restored before SP is released.
 * func_8010A5E0 and func_8010A664 both turn an index in A1 into the address of a 208-byte record
 * at offset 2072 of the structure in A0, then pass it on with other pointers. func_8010A6B0 fills
 * fields of a structure reached through a GP-relative pointer, calls a setup routine and possibly
 * func_8010A868, then walks a table of entry pointers and hands entries tagged 8 to func_8010C980.
 * When Pgxp.CpuTracking is on, register changes and word accesses are reported to PgxpCpu by MIPS
 * register number, and byte loads invalidate the tracked value of the destination register.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010A5E0(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(2148574688);
            var sp = c.SP;
            // Reserves a 40-byte frame. SP+16 through SP+28 become outgoing argument slots for the
            // callee, and SP+32 holds the saved RA.
            c.SP -= 40;
            // With tracking on, the SP change is reported as register 29 so the tracker's copy
            // stays in step; each later step follows the same pattern.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -40, c.SP, sp);
            // T0 keeps the base structure pointer because A0 is reused for arguments below.
            c.T0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(8, 4, c.T0);
            mem.WriteU32(c.SP + 32, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 32, c.RA);
            var _at_0 = c.T0 + 4568;
            c.V0 = mem.ReadU32(_at_0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _at_0, c.V0);
            // After the 40-byte drop, SP+56 is the caller's SP+16, which is this routine's fifth
            // argument. It is passed on at SP+28 as the callee's eighth argument.
            var _at_1 = c.SP + 56;
            c.A0 = mem.ReadU32(_at_1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _at_1, c.A0);
            var __old__ = c.A1;
            c.V1 = c.A1 + 1;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 5, 1, c.V1, __old__);
            var __old__0 = c.V0;
            var __old__1 = c.V1;
            // Signed compare: the counter at T0+4568 is bumped only while it is at most A1, and
            // only by one per call. Example: counter 2 with A1 5 gives 2 < 6, so it becomes 3;
            // counter 6 with A1 5 stays 6.
            c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, __old__0, __old__1);
            if (c.V0 != 0)
            {
                var _at_2 = c.T0 + 4568;
                c.V0 = mem.ReadU32(_at_2);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _at_2, c.V0);
                var __old__2 = c.V0;
                c.V0 = c.V0 + 1;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 1, c.V0, __old__2);
                mem.WriteU32(c.T0 + 4568, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T0 + 4568, c.V0);
                var _at_3 = c.T0 + 4568;
                c.V0 = mem.ReadU32(_at_3);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _at_3, c.V0);
            }
            mem.WriteU32(c.SP + 28, c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 28, c.A0);
            var __old__3 = c.A1;
            // Shift-and-add multiplies A1 by 208 through the steps 2a, 3a, 12a, 13a and 208a, then
            // adds 2072 to give the offset of record A1. Example: A1 = 3 gives 624 + 2072 = 2696.
            c.A0 = c.A1 << 1;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 5, 1, c.A0, __old__3);
            var __old__4 = c.A0;
            var __old__5 = c.A1;
            c.A0 = c.A0 + c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 5, c.A0, __old__4, __old__5);
            var __old__6 = c.A0;
            c.A0 = c.A0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 2, c.A0, __old__6);
            var __old__7 = c.A0;
            var __old__8 = c.A1;
            c.A0 = c.A0 + c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 5, c.A0, __old__7, __old__8);
            var __old__9 = c.A0;
            c.A0 = c.A0 << 4;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 4, c.A0, __old__9);
            var __old__10 = c.A0;
            c.A0 = c.A0 + 2072;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 2072, c.A0, __old__10);
            // The incoming A1–A3 are stored as the callee's fifth to seventh arguments before A1
            // and A3 are overwritten.
            mem.WriteU32(c.SP + 16, c.A1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.SP + 16, c.A1);
            mem.WriteU32(c.SP + 20, c.A2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(6, c.SP + 20, c.A2);
            mem.WriteU32(c.SP + 24, c.A3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(7, c.SP + 24, c.A3);
            // Callee arguments: A0 is the record address, A1 is the word at T0+4892, A2 is the
            // base and A3 is base+1684.
            var _at_4 = c.T0 + 4892;
            c.A1 = mem.ReadU32(_at_4);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, _at_4, c.A1);
            var __old__11 = c.T0;
            var __old__12 = c.A0;
            c.A0 = c.T0 + c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Add(4, 8, 4, c.A0, __old__11, __old__12);
            c.A2 = c.T0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 8, c.A2);
            var __old__13 = c.A2;
            c.A3 = c.A2 + 1684;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 6, 1684, c.A3, __old__13);
            // RA gets the fixed return address of this call site before the call.
            c.RA = 2148574804;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_801101D8(c, m);
            // RA is reloaded from the frame because the callee may change it, and then the frame
            // is released.
            var _at_5 = c.SP + 32;
            c.RA = mem.ReadU32(_at_5);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, _at_5, c.RA);
            var __old__14 = c.SP;
            c.SP = c.SP + 40;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 40, c.SP, __old__14);
        }

        /// <summary>
        /// Computes two addresses inside the structure in A0 and calls AppendRecordIfBelowLimit
        /// with them and A3. No stack arguments are passed, so the 24-byte frame only holds RA at
        /// SP+16.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010A664(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(2148574820);
            var sp = c.SP;
            c.SP -= 24;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, sp);
            mem.WriteU32(c.SP + 16, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16, c.RA);
            // V0 keeps the base because A0 becomes the first computed address.
            c.V0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);
            var __old__ = c.A1;
            // Uses the same multiply-by-208 shift-and-add as func_8010A5E0, giving A0 = base +
            // 208*A1 + 2072.
            c.A0 = c.A1 << 1;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 5, 1, c.A0, __old__);
            var __old__0 = c.A0;
            var __old__1 = c.A1;
            c.A0 = c.A0 + c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 5, c.A0, __old__0, __old__1);
            var __old__2 = c.A0;
            c.A0 = c.A0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 2, c.A0, __old__2);
            var __old__3 = c.A0;
            var __old__4 = c.A1;
            c.A0 = c.A0 + c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 5, c.A0, __old__3, __old__4);
            var __old__5 = c.A0;
            c.A0 = c.A0 << 4;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 4, c.A0, __old__5);
            var __old__6 = c.A0;
            c.A0 = c.A0 + 2072;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 2072, c.A0, __old__6);
            var __old__7 = c.A2;
            // A1 = base + 128*A2 + 144, a 128-byte stride. Example: A1 = 1 and A2 = 2 give A0 =
            // base + 2280 and A1 = base + 400.
            c.A1 = c.A2 << 7;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 6, 7, c.A1, __old__7);
            var __old__8 = c.A1;
            c.A1 = c.A1 + 144;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, 144, c.A1, __old__8);
            var __old__9 = c.V0;
            var __old__10 = c.A0;
            c.A0 = c.V0 + c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Add(4, 2, 4, c.A0, __old__9, __old__10);
            var __old__11 = c.V0;
            var __old__12 = c.A1;
            c.A1 = c.V0 + c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Add(5, 2, 5, c.A1, __old__11, __old__12);
            // A3 moves into A2 to become the callee's third argument.
            c.A2 = c.A3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 7, c.A2);
            c.RA = 2148574880;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            AppendRecordIfBelowLimit(c, m);
            var _at_0 = c.SP + 16;
            c.RA = mem.ReadU32(_at_0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, _at_0, c.RA);
            var __old__13 = c.SP;
            c.SP = c.SP + 24;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, __old__13);
        }

        /// <summary>
        /// Saves S0–S3 and RA in a 56-byte frame because the S registers carry values across
        /// several calls. S0 and S1 hold the incoming A0 and A1, S3 holds a table address and S2
        /// holds the tag being matched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010A6B0(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(2148574896);
            var sp = c.SP;
            c.SP -= 56;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -56, c.SP, sp);
            // After the 56-byte drop, SP+72 is the caller's SP+16, the fifth argument. It is
            // stored again at SP+16 so func_8010BAF4 receives it as its own fifth argument, while
            // A0–A3 reach that callee unchanged.
            var _at_0 = c.SP + 72;
            c.T2 = mem.ReadU32(_at_0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(10, _at_0, c.T2);
            // GP+560 holds a pointer to a structure, and the word at GP+1904 is written into that
            // structure's first word.
            var _at_1 = c.GP + 560;
            c.V1 = mem.ReadU32(_at_1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _at_1, c.V1);
            var _at_2 = c.GP + 1904;
            c.V0 = mem.ReadU32(_at_2);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _at_2, c.V0);
            mem.WriteU32(c.SP + 32, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 32, c.S0);
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            mem.WriteU32(c.SP + 36, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 36, c.S1);
            c.S1 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 5, c.S1);
            mem.WriteU32(c.SP + 48, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 48, c.RA);
            mem.WriteU32(c.SP + 44, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 44, c.S3);
            mem.WriteU32(c.SP + 40, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 40, c.S2);
            mem.WriteU32(c.V1, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1, c.V0);
            // The pointer is reloaded after the store. The structure then gets built addresses at
            // offsets 4, 32 and 180, and the globals from GP+552 and GP+556 at offsets 28 and 196.
            var _at_3 = c.GP + 560;
            c.V1 = mem.ReadU32(_at_3);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _at_3, c.V1);
            var _at_4 = c.GP + 552;
            c.T0 = mem.ReadU32(_at_4);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(8, _at_4, c.T0);
            var _at_5 = c.GP + 556;
            c.T1 = mem.ReadU32(_at_5);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(9, _at_5, c.T1);
            // Lui plus Addi builds addresses below a fixed base. S3 keeps the table address for
            // the loop because S registers survive the calls in between.
            c.S3 = 2149449728;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(19, c.S3);
            var __old__ = c.S3;
            c.S3 = c.S3 - 13956;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, -13956, c.S3, __old__);
            c.V0 = 2149449728;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            var __old__0 = c.V0;
            c.V0 = c.V0 - 13916;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -13916, c.V0, __old__0);
            mem.WriteU32(c.V1 + 4, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1 + 4, c.V0);
            c.V0 = 2149449728;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            var __old__1 = c.V0;
            c.V0 = c.V0 - 14772;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -14772, c.V0, __old__1);
            mem.WriteU32(c.V1 + 28, c.T0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.V1 + 28, c.T0);
            mem.WriteU32(c.V1 + 32, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1 + 32, c.V0);
            mem.WriteU32(c.V1 + 180, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.V1 + 180, c.S3);
            mem.WriteU32(c.V1 + 196, c.T1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(9, c.V1 + 196, c.T1);
            mem.WriteU32(c.SP + 16, c.T2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(10, c.SP + 16, c.T2);
            c.RA = 2148575008;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8010BAF4(c, m);
            c.V0 = 2149449728;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            // A byte flag four bytes below the table address decides whether func_8010A868 runs,
            // with A0 = first argument, A1 = first argument + 168 and A2 = second argument.
            c.V0 = mem.ReadU8(c.V0 - 13960);
            // A byte load is not mirrored as a value; the tracker marks register 2 invalid
            // instead.
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            if (c.V0 == 0)
            {
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            }
            else
            {
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                var __old__2 = c.A0;
                c.A1 = c.A0 + 168;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 4, 168, c.A1, __old__2);
                c.A2 = c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 17, c.A2);
                c.RA = 2148575040;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8010A868(c, m);
            }
            // The entry count is at offset 176 of the GP+560 structure, and a count of zero skips
            // the loop.
            var _at_6 = c.GP + 560;
            c.V0 = mem.ReadU32(_at_6);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _at_6, c.V0);
            var _at_7 = c.V0 + 176;
            c.V0 = mem.ReadU32(_at_7);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _at_7, c.V0);
            if (c.V0 == 0)
            {
                c.S1 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(17, 0, c.S1);
            }
            else
            {
                c.S1 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(17, 0, c.S1);
                // S1 is the index, S2 holds the tag value 8, and S0 walks the 4-byte pointer table
                // whose address was also stored at offset 180.
                c.S2 = 8;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(18, 0, 8, c.S2, 0);
                c.S0 = c.S3;
                if (Pgxp.CpuTracking) PgxpCpu.Move(16, 19, c.S0);
                while (true)
                {
                    ExecutionTrace.Block(2148575072);
                    // Interrupts are polled once per iteration before the entry is examined.
                    Interrupts.Poll(c, m);
                    var _at_8 = c.S0;
                    c.V0 = mem.ReadU32(_at_8);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _at_8, c.V0);
                    // The first byte of the pointed-to entry is compared with 8, and only matching
                    // entries are passed on.
                    c.V0 = mem.ReadU8(c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    if (c.V0 == c.S2)
                    {
                        var _at_9 = c.S0;
                        c.V0 = mem.ReadU32(_at_9);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _at_9, c.V0);
                        // func_8010C980 receives the word at entry+12 in A0 and the byte at
                        // entry+11 in A1.
                        c.A1 = mem.ReadU8(c.V0 + 11);
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(5);
                        var _at_10 = c.V0 + 12;
                        c.A0 = mem.ReadU32(_at_10);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _at_10, c.A0);
                        c.RA = 2148575120;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_8010C980(c, m);
                    }
                    // The count is read again on every iteration, so a callee that changes it
                    // changes how many entries are visited. The unsigned compare ends the loop
                    // once the next index reaches the current count; for example, a count of 3
                    // visits indexes 0, 1 and 2.
                    var _at_11 = c.GP + 560;
                    c.V0 = mem.ReadU32(_at_11);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _at_11, c.V0);
                    var _at_12 = c.V0 + 176;
                    c.V0 = mem.ReadU32(_at_12);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _at_12, c.V0);
                    var __old__3 = c.S1;
                    c.S1 = c.S1 + 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, 1, c.S1, __old__3);
                    var __old__4 = c.S1;
                    var __old__5 = c.V0;
                    c.V0 = (c.S1 < c.V0) ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 17, 2, c.V0, __old__4, __old__5);
                    if (c.V0 == 0) break;
                    var __old__6 = c.S0;
                    c.S0 = c.S0 + 4;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 4, c.S0, __old__6);
                }
                var __old__7 = c.S0;
                c.S0 = c.S0 + 4;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 4, c.S0, __old__7);
            }
            // Restores RA and S0–S3 from the frame, then releases the 56 bytes.
            var _at_13 = c.SP + 48;
            c.RA = mem.ReadU32(_at_13);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, _at_13, c.RA);
            var _at_14 = c.SP + 44;
            c.S3 = mem.ReadU32(_at_14);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, _at_14, c.S3);
            var _at_15 = c.SP + 40;
            c.S2 = mem.ReadU32(_at_15);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, _at_15, c.S2);
            var _at_16 = c.SP + 36;
            c.S1 = mem.ReadU32(_at_16);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, _at_16, c.S1);
            var _at_17 = c.SP + 32;
            c.S0 = mem.ReadU32(_at_17);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, _at_17, c.S0);
            var __old__8 = c.SP;
            c.SP = c.SP + 56;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 56, c.SP, __old__8);
        }
    }
}
