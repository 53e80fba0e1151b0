/*
 * Tests one vector against a list of entries and then calls one of two handlers depending on the
 * outcome. func_8010E574 takes a record pointer in A0 and two values in A1 and A2. It reads a
 * descriptor pointer from the record's first word and walks the descriptor's entry words. For each
 * entry it calls func_8010E680 with the vector at record+4, stopping at the first call that
 * returns 1. func_8010E680 transforms that vector with ApplyMatrixLV by one or two matrices held
 * in the entry, and returns 1 only when every required transformed component plus its translation
 * is strictly positive. func_8010E574 then calls func_8010DAAC through descriptor+0xC if an entry
 * matched, or descriptor+8 if none did, and skips the call when that word is zero.
 */
namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        // Function: func_8010E574 (0x8010E574)
        // Stack: 56 bytes
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8010E574(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            // The cast gives the typed ReadU8, ReadU32 and WriteU32 accessors used for every guest
            // memory access below; an m that is not a PSMemory makes this cast throw
            // InvalidCastException.
            var x = (RecompOne.Runtime.Memory.PSMemory)m;
            // Records entry to the guest routine at this address in the execution trace; the Block
            // calls below mark each loop pass the same way.
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x8010E574u);
            var prevSp = c.SP;
            // Reserves a 56-byte frame: the word at SP+0x10 carries the fifth argument to
            // func_8010DAAC, and slots 0x18 through 0x34 hold S0–S6 and RA.
            unchecked { c.SP = c.SP - 0x38u; }
            // Each Pgxp line repeats the operation just performed (here an addi on register 29)
            // into the Pgxp tracking state, and only when CpuTracking is on; keep every one paired
            // with its operation and its register numbers when editing.
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)0xFFC8u), c.SP, prevSp);
            // Callee-saved registers are spilled before reuse; S1 keeps the record pointer from
            // A0, because A0 is overwritten for every call below.
            x.WriteU32(c.SP + 0x1Cu, c.S1);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(17, c.SP + 0x1Cu, c.S1);
            c.S1 = c.A0;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(17, 4, c.S1);
            x.WriteU32(c.SP + 0x2Cu, c.S5);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(21, c.SP + 0x2Cu, c.S5);
            // S5 and S6 keep the incoming A1 and A2 until the final call, where only their low 16
            // bits are used.
            c.S5 = c.A1;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(21, 5, c.S5);
            // RA must be saved because each call below overwrites it; the epilogue reloads it from
            // SP+0x34.
            x.WriteU32(c.SP + 0x34u, c.RA);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 0x34u, c.RA);
            x.WriteU32(c.SP + 0x30u, c.S6);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(22, c.SP + 0x30u, c.S6);
            x.WriteU32(c.SP + 0x28u, c.S4);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(20, c.SP + 0x28u, c.S4);
            x.WriteU32(c.SP + 0x24u, c.S3);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(19, c.SP + 0x24u, c.S3);
            x.WriteU32(c.SP + 0x20u, c.S2);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(18, c.SP + 0x20u, c.S2);
            x.WriteU32(c.SP + 0x18u, c.S0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, c.SP + 0x18u, c.S0);
            var t0 = c.S1;
            // S3 is the descriptor pointer from the record's first word: its byte at +6 is the
            // entry count, the words at +8 and +0xC are the two handler values, and entry words
            // start at +0x10.
            c.S3 = x.ReadU32(t0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(19, t0, c.S3);
            c.S6 = c.A2;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(22, 6, c.S6);
            // S2 is the loop index and S4 the no-match flag, starting at 1; S0 walks the entry
            // words, so entry i is read from S3+0x10+4*i.
            c.S2 = 0u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(18, 0, c.S2);
            var t1 = 0u;
            c.S4 = 1u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(20, 0, (ushort)0x1u, c.S4, t1);
            c.S0 = c.S3;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 19, c.S0);
        L_LoopTop:
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x8010E5B4u);
            // Polls interrupts once per pass so they are still serviced while the scan runs.
            RecompOne.Runtime.Interrupts.Poll(c, m);
            // The count byte is re-read on each pass; the signed test index < count ends the loop,
            // so a count of 0 skips the scan entirely and leaves S4 at 1.
            c.V0 = x.ReadU8(c.S3 + 0x6u);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
            var t2 = c.S2;
            var t3 = c.V0;
            c.V0 = ((int)t2 < unchecked((int)t3)) ? 1u : 0u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slt(2, 18, 2, c.V0, t2, t3);
            if (c.V0 == 0u) goto L_ScanDone;
            var t4 = c.S0 + 0x10u;
            // Calls func_8010E680 with the entry word in A0 and the record's vector address S1+4
            // in A1; its 0 or 1 result returns in V0.
            c.A0 = x.ReadU32(t4);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, t4, c.A0);
            var t5 = c.S1;
            unchecked { c.A1 = c.S1 + 0x4u; }
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(5, 17, unchecked((short)0x4u), c.A1, t5);
            c.RA = 0x8010E5D4u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            func_8010E680(c, m);
            // A nonzero result clears S4 to mark that an entry matched.
            if (c.V0 == 0u) goto L_Advance;
            c.S4 = 0u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(20, 0, c.S4);
        L_Advance:
            var t6 = c.S0;
            // S0 steps to the next entry word before the flag is tested.
            unchecked { c.S0 = c.S0 + 0x4u; }
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(16, 16, unchecked((short)0x4u), c.S0, t6);
            // The scan stops at the first match: with a count of 3 and a match at entry 1, entries
            // 0 and 1 are tested and entry 2 never is.
            if (c.S4 == 0u) goto L_LoopExit;
            var t7 = c.S2;
            unchecked { c.S2 = c.S2 + 0x1u; }
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(18, 18, unchecked((short)0x1u), c.S2, t7);
            goto L_LoopTop;
        L_LoopExit:
            var t8 = c.S2;
            unchecked { c.S2 = c.S2 + 0x1u; }
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(18, 18, unchecked((short)0x1u), c.S2, t8);
        L_ScanDone:
            if (c.S4 == 0u) goto L_AltHandler;
            var t9 = c.S3 + 0x8u;
            c.V0 = x.ReadU32(t9);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, t9, c.V0);
            // A zero handler word skips the call entirely, and V0 is 0 on return.
            if (c.V0 == 0u) goto L_Epilogue;
            var t10 = c.S1 + 0x14u;
            // The word at record+0x14 becomes the fifth argument, stored at SP+0x10 where the MIPS
            // o32 convention places stack-passed arguments.
            c.V0 = x.ReadU32(t10);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, t10, c.V0);
            var t11 = c.S1;
            unchecked { c.A1 = c.S1 + 0x4u; }
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(5, 17, unchecked((short)0x4u), c.A1, t11);
            var t12 = c.S5;
            // A left shift by 16 followed by an arithmetic right shift by 16 sign-extends the low
            // half of S5: 0x0001FFFF gives 0xFFFFFFFF (-1), and 0x00008000 gives 0xFFFF8000
            // (-32768).
            c.A2 = c.S5 << 16;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(6, 21, 16, c.A2, t12);
            x.WriteU32(c.SP + 0x10u, c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.SP + 0x10u, c.V0);
            var t13 = c.S3 + 0x8u;
            // A0 receives the handler word itself, reloaded because V0 was reused to stage the
            // fifth argument.
            c.A0 = x.ReadU32(t13);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, t13, c.A0);
            var t14 = c.A2;
            c.A2 = (uint)((int)c.A2 >> 16);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(6, 6, 16, c.A2, t14);
            goto L_CallHandler;
        L_AltHandler:
            var t15 = c.S3 + 0xCu;
            c.V0 = x.ReadU32(t15);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, t15, c.V0);
            if (c.V0 == 0u) goto L_Epilogue;
            var t16 = c.S1 + 0x14u;
            c.V0 = x.ReadU32(t16);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, t16, c.V0);
            var t17 = c.S1;
            unchecked { c.A1 = c.S1 + 0x4u; }
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(5, 17, unchecked((short)0x4u), c.A1, t17);
            var t18 = c.S5;
            c.A2 = c.S5 << 16;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(6, 21, 16, c.A2, t18);
            x.WriteU32(c.SP + 0x10u, c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.SP + 0x10u, c.V0);
            var t19 = c.S3 + 0xCu;
            c.A0 = x.ReadU32(t19);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, t19, c.A0);
            var t20 = c.A2;
            c.A2 = (uint)((int)c.A2 >> 16);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(6, 6, 16, c.A2, t20);
        L_CallHandler:
            var t21 = c.S6;
            // A3 gets the sign-extended low 16 bits of S6, the incoming A2, by the same shift
            // pair; both branches share this step.
            c.A3 = c.S6 << 16;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(7, 22, 16, c.A3, t21);
            var t22 = c.A3;
            c.A3 = (uint)((int)c.A3 >> 16);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(7, 7, 16, c.A3, t22);
            c.RA = 0x8010E654u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            // func_8010DAAC receives the handler word in A0, record+4 in A1, the two sign-extended
            // 16-bit values in A2 and A3, and the stack word; whatever it leaves in V0 is what
            // this routine returns.
            func_8010DAAC(c, m);
        L_Epilogue:
            var t23 = c.SP + 0x34u;
            // Reloads RA and S0–S6 from the slots they were saved to and then releases the 56
            // bytes, so the caller gets back its own saved registers.
            c.RA = x.ReadU32(t23);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, t23, c.RA);
            var t24 = c.SP + 0x30u;
            c.S6 = x.ReadU32(t24);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(22, t24, c.S6);
            var t25 = c.SP + 0x2Cu;
            c.S5 = x.ReadU32(t25);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(21, t25, c.S5);
            var t26 = c.SP + 0x28u;
            c.S4 = x.ReadU32(t26);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(20, t26, c.S4);
            var t27 = c.SP + 0x24u;
            c.S3 = x.ReadU32(t27);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(19, t27, c.S3);
            var t28 = c.SP + 0x20u;
            c.S2 = x.ReadU32(t28);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(18, t28, c.S2);
            var t29 = c.SP + 0x1Cu;
            c.S1 = x.ReadU32(t29);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(17, t29, c.S1);
            var t30 = c.SP + 0x18u;
            c.S0 = x.ReadU32(t30);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, t30, c.S0);
            var t31 = c.SP;
            unchecked { c.SP = c.SP + 0x38u; }
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)0x38u), c.SP, t31);
        }

        // Function: func_8010E680 (0x8010E680)
        // Stack: 64 bytes
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8010E680(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            var x = (RecompOne.Runtime.Memory.PSMemory)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x8010E680u);
            var prevSp = c.SP;
            // 64-byte frame: SP+0x10..0x1B and SP+0x20..0x2B receive the two ApplyMatrixLV
            // results, three 32-bit words each, and SP+0x30..0x3C hold S0, S1, S2 and RA.
            unchecked { c.SP = c.SP - 0x40u; }
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)0xFFC0u), c.SP, prevSp);
            x.WriteU32(c.SP + 0x30u, c.S0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, c.SP + 0x30u, c.S0);
            // S0 keeps the entry pointer and S2 the vector pointer from A1, which the second
            // transform needs again after the first call.
            c.S0 = c.A0;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 4, c.S0);
            x.WriteU32(c.SP + 0x38u, c.S2);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(18, c.SP + 0x38u, c.S2);
            c.S2 = c.A1;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(18, 5, c.S2);
            var t0 = c.S0;
            // First transform, in libgte's ApplyMatrixLV(matrix, input, output) order: matrix at
            // entry+4, input vector in the unchanged incoming A1, output written to SP+0x10.
            unchecked { c.A0 = c.S0 + 0x4u; }
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 16, unchecked((short)0x4u), c.A0, t0);
            var t1 = c.SP;
            unchecked { c.A2 = c.SP + 0x10u; }
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(6, 29, unchecked((short)0x10u), c.A2, t1);
            x.WriteU32(c.SP + 0x3Cu, c.RA);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 0x3Cu, c.RA);
            x.WriteU32(c.SP + 0x34u, c.S1);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(17, c.SP + 0x34u, c.S1);
            c.RA = 0x8010E6A8u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            ApplyMatrixLV(c, m);
            var t2 = c.S0 + 0x18u;
            // entry+0x18 lies 0x14 bytes past the matrix start, where a libgte MATRIX keeps its
            // translation t[0]; ApplyMatrixLV does not add translation, so it is added here one
            // component at a time.
            c.V0 = x.ReadU32(t2);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, t2, c.V0);
            var t3 = c.SP + 0x10u;
            c.V1 = x.ReadU32(t3);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, t3, c.V1);
            var t4 = c.V0;
            var t5 = c.V1;
            c.V0 = t4 + t5;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, t4, t5);
            // Each test needs the signed sum to be strictly greater than 0: t[0] = -100 with a
            // transformed x of 150 gives 50 and passes, while a sum of exactly 0 fails and returns
            // 0.
            if ((int)c.V0 > 0) goto L_CheckSecond;
            // S1 holds the result; 0 here means the first test failed.
            c.S1 = 0u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(17, 0, c.S1);
            goto L_Result;
        L_CheckSecond:
            c.S1 = 0u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(17, 0, c.S1);
            var t6 = c.S0 + 0x1Cu;
            // Second test, using t[1] at entry+0x1C with the transformed y at SP+0x14.
            c.V0 = x.ReadU32(t6);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, t6, c.V0);
            var t7 = c.SP + 0x14u;
            c.V1 = x.ReadU32(t7);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, t7, c.V1);
            var t8 = c.V0;
            var t9 = c.V1;
            c.V0 = t8 + t9;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, t8, t9);
            if ((int)c.V0 > 0) goto L_CheckThird;
            c.V0 = c.S1;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 17, c.V0);
            goto L_Epilogue;
        L_CheckThird:
            c.V0 = c.S1;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 17, c.V0);
            var t10 = c.S0 + 0x20u;
            // Third test, using t[2] at entry+0x20 with the transformed z at SP+0x18.
            c.V0 = x.ReadU32(t10);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, t10, c.V0);
            var t11 = c.SP + 0x18u;
            c.V1 = x.ReadU32(t11);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, t11, c.V1);
            var t12 = c.V0;
            var t13 = c.V1;
            c.V0 = t12 + t13;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, t12, t13);
            if ((int)c.V0 > 0) goto L_CheckKind;
            c.V0 = c.S1;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 17, c.V0);
            goto L_Epilogue;
        L_CheckKind:
            c.V0 = c.S1;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 17, c.V0);
            // The entry's first byte, compared unsigned, sets how many tests apply: 3 for values
            // 0–3, 4 for 4, 5 for 5, and 6 for 6–255; below 4, passing the three tests above is
            // enough to return 1.
            c.V0 = x.ReadU8(c.S0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
            var t14 = c.V0;
            c.V0 = (c.V0 < 0x4u) ? 1u : 0u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sltiu(2, 2, (ushort)0x4u, c.V0, t14);
            if (c.V0 == 0u) goto L_SecondStage;
            var t15 = c.S0;
            unchecked { c.A0 = c.S0 + 0x24u; }
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 16, unchecked((short)0x24u), c.A0, t15);
            goto L_SetOne;
        L_SecondStage:
            var t16 = c.S0;
            // Value 4 or more: a second transform by the matrix at entry+0x24 applied to the same
            // vector in S2, with output to SP+0x20; entry+0x38 is that matrix's t[0].
            unchecked { c.A0 = c.S0 + 0x24u; }
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 16, unchecked((short)0x24u), c.A0, t16);
            c.A1 = c.S2;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 18, c.A1);
            var t17 = c.SP;
            unchecked { c.A2 = c.SP + 0x20u; }
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(6, 29, unchecked((short)0x20u), c.A2, t17);
            c.RA = 0x8010E710u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            ApplyMatrixLV(c, m);
            var t18 = c.S0 + 0x38u;
            c.V0 = x.ReadU32(t18);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, t18, c.V0);
            var t19 = c.SP + 0x20u;
            c.V1 = x.ReadU32(t19);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, t19, c.V1);
            var t20 = c.V0;
            var t21 = c.V1;
            c.V0 = t20 + t21;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, t20, t21);
            if ((int)c.V0 > 0) goto L_CheckKindFive;
            c.V0 = c.S1;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 17, c.V0);
            goto L_Epilogue;
        L_CheckKindFive:
            c.V0 = c.S1;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 17, c.V0);
            // The first byte is read again; a value of 4 returns 1 after this fourth test.
            c.V0 = x.ReadU8(c.S0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
            var t27 = c.V0;
            c.V0 = (c.V0 < 0x5u) ? 1u : 0u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sltiu(2, 2, (ushort)0x5u, c.V0, t27);
            if (c.V0 != 0u) goto L_SetOne;
            var t28 = c.S0 + 0x3Cu;
            // Fifth test: t[1] of the second matrix at entry+0x3C plus the result at SP+0x24.
            c.V0 = x.ReadU32(t28);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, t28, c.V0);
            var t29 = c.SP + 0x24u;
            c.V1 = x.ReadU32(t29);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, t29, c.V1);
            var t30 = c.V0;
            var t31 = c.V1;
            c.V0 = t30 + t31;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, t30, t31);
            if ((int)c.V0 > 0) goto L_CheckKindSix;
            c.V0 = c.S1;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 17, c.V0);
            goto L_Epilogue;
        L_CheckKindSix:
            c.V0 = c.S1;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 17, c.V0);
            c.V0 = x.ReadU8(c.S0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
            var t32 = c.V0;
            // A value of 5 returns 1 after the fifth test.
            c.V0 = (c.V0 < 0x6u) ? 1u : 0u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sltiu(2, 2, (ushort)0x6u, c.V0, t32);
            if (c.V0 == 0u) goto L_LastCheck;
            var t33 = 0u;
            c.S1 = 1u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(17, 0, (ushort)0x1u, c.S1, t33);
            goto L_Result;
        L_LastCheck:
            var t34 = 0u;
            c.S1 = 1u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(17, 0, (ushort)0x1u, c.S1, t34);
            // For 6 and above, the sixth sum (entry+0x40 plus SP+0x28) decides alone: S1 becomes 1
            // when 0 < sum, so a sum of 0 or any negative sum returns 0.
            var t35 = c.S0 + 0x40u;
            c.V0 = x.ReadU32(t35);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, t35, c.V0);
            var t36 = c.SP + 0x28u;
            c.V1 = x.ReadU32(t36);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, t36, c.V1);
            var t37 = c.V0;
            var t38 = c.V1;
            c.V0 = t37 + t38;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, t37, t38);
            var t39 = 0u;
            var t40 = c.V0;
            c.S1 = ((int)t39 < unchecked((int)t40)) ? 1u : 0u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slt(17, 0, 2, c.S1, t39, t40);
            goto L_Result;
        L_SetOne:
            var t41 = 0u;
            c.S1 = 1u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(17, 0, (ushort)0x1u, c.S1, t41);
        L_Result:
            c.V0 = c.S1;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 17, c.V0);
        L_Epilogue:
            var t22 = c.SP + 0x3Cu;
            // Reloads RA and S0–S2 and releases the 64-byte frame; V0 is not touched here, so the
            // result reaches the caller.
            c.RA = x.ReadU32(t22);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, t22, c.RA);
            var t23 = c.SP + 0x38u;
            c.S2 = x.ReadU32(t23);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(18, t23, c.S2);
            var t24 = c.SP + 0x34u;
            c.S1 = x.ReadU32(t24);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(17, t24, c.S1);
            var t25 = c.SP + 0x30u;
            c.S0 = x.ReadU32(t25);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, t25, c.S0);
            var t26 = c.SP;
            unchecked { c.SP = c.SP + 0x40u; }
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)0x40u), c.SP, t26);
        }
    }
}
