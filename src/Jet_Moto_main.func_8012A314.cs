/*
 * Builds two three-component points from one 84-byte record, passes each to TransformVertices,
 * then copies four result words into the structure whose pointer arrives in A0. The word at
 * structure offset 12 selects the record, in a table whose base is in V0 after GetStateBasePointer
 * returns. For each axis, a record word times 32 has a signed halfword times the record's scale
 * word at offset 60, divided by 128, subtracted for the first point and added for the second. The
 * copied words land at offsets 152 to 164, and the first two are raised to at least 32.
 */
namespace Recompiled {
    using RecompOne.Runtime.Context;
    using RecompOne.Runtime.Diagnostics;
    using RecompOne.Runtime.Memory;
    using RecompOne.Runtime.Pgxp;

    public static partial class Jet_Moto_main {
        /// <summary>
        /// Reads arguments from and writes results to the registers in c and to memory m. S0 and RA
        /// are saved in an 88-byte stack frame and restored before returning, so callers see them
        /// unchanged. V0, V1, A0 to A3, HI and LO are all overwritten. The work runs in a fixed
        /// order: find the record, build the first point, build the second point, make two calls,
        /// copy out, clamp.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8012A314(CpuContext c, IMemory m) {
            // The cast assumes the memory passed in is a PSMemory; any other IMemory
            // implementation throws InvalidCastException here.
            var mem = (PSMemory)m;
            // Records entry with this routine's address before any register or memory is touched.
            ExecutionTrace.Enter(0x8012A314u);
            // Frame layout after the 88-byte drop: SP+16..24 hold the subtracted point, SP+32..40
            // the added point, SP+48 and SP+64 are output areas for the two TransformVertices
            // calls, SP+80 holds the saved S0 and SP+84 the saved RA.
            uint SP0 = c.SP;
            c.SP = c.SP - 88u;
            // Each Pgxp line repeats the operation just done for the precision tracker, using MIPS
            // register numbers: 29 is SP, 16 is S0, 31 is RA, 2 and 3 are V0 and V1, and 4 to 7
            // are A0 to A3. It is given values, not c or mem.
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, unchecked((short)0xFFA8), c.SP, SP0); }
            mem.WriteU32(c.SP + 80u, c.S0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, c.SP + 80u, c.S0); }
            mem.WriteU32(c.SP + 84u, c.RA);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.SP + 84u, c.RA); }
            // S0 keeps the structure pointer across both calls, because A0 is reused below as
            // scratch and as an argument.
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(16, 4, c.S0); }
            // RA is set to the address just past the call site before each call, the same return
            // address a hardware jump-and-link would leave.
            c.RA = 0x8012a328u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            // Only V0 is used from this call, and it is taken as the base address of the record
            // table.
            GetStateBasePointer(c, m);
            uint A0_2 = c.S0 + 12u;
            // The record index n is read from structure offset 12.
            c.A0 = mem.ReadU32(A0_2);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, A0_2, c.A0); }
            uint TMP_3 = c.A0;
            // These shifts and adds compute 84n without a multiply: 4n+n gives 5n, times 4 gives
            // 20n, plus n gives 21n, times 4 gives 84n. Adding 12 then skips the table's first 12
            // bytes. For example, n = 2 gives 168 + 12 = 180 bytes past the base.
            c.V1 = c.A0 << 2;
            if (Pgxp.CpuTracking) { PgxpCpu.Sll(3, 4, 2, c.V1, TMP_3); }
            uint TMP_4 = c.V1;
            uint TMP_5 = c.A0;
            c.V1 = TMP_4 + TMP_5;
            if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 3, 4, c.V1, TMP_4, TMP_5); }
            uint TMP_6 = c.V1;
            c.V1 = c.V1 << 2;
            if (Pgxp.CpuTracking) { PgxpCpu.Sll(3, 3, 2, c.V1, TMP_6); }
            uint TMP_7 = c.V1;
            uint TMP_8 = c.A0;
            c.V1 = TMP_7 + TMP_8;
            if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 3, 4, c.V1, TMP_7, TMP_8); }
            uint TMP_9 = c.V1;
            c.V1 = c.V1 << 2;
            if (Pgxp.CpuTracking) { PgxpCpu.Sll(3, 3, 2, c.V1, TMP_9); }
            uint TMP_10 = c.V1;
            c.V1 = c.V1 + 12u;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(3, 3, (short)12, c.V1, TMP_10); }
            uint TMP_11 = c.V0;
            uint TMP_12 = c.V1;
            // A1 now points at record n and stays fixed through all six axis computations below.
            c.A1 = TMP_11 + TMP_12;
            if (Pgxp.CpuTracking) { PgxpCpu.Add(5, 2, 3, c.A1, TMP_11, TMP_12); }
            uint A0_13 = c.A1 + 24u;
            // The first axis uses the word at record offset 24, the halfword at 44 and the scale
            // word at 60, which is shared by all axes.
            c.A0 = mem.ReadU32(A0_13);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, A0_13, c.A0); }
            uint V0_14 = c.A1 + 44u;
            // ReadU16 returns the halfword zero-extended. The shift left by 16 and arithmetic
            // shift right by 16 below sign-extend it, so 0xFFFF becomes -1 and 0x7FFF stays 32767.
            c.V0 = mem.ReadU16(V0_14);
            if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, V0_14, c.V0); }
            uint V1_15 = c.A1 + 60u;
            c.V1 = mem.ReadU32(V1_15);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, V1_15, c.V1); }
            uint TMP_16 = c.V0;
            c.V0 = c.V0 << 16;
            if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 16, c.V0, TMP_16); }
            uint TMP_17 = c.V0;
            c.V0 = (uint)((int)c.V0 >> 16);
            if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 16, c.V0, TMP_17); }
            uint MULT_HI_18 = 0;
            uint MULT_LO_19 = 0;
            {
                uint l = c.V0, r = c.V1;
                // This is a signed 32-by-32 product held in 64 bits. Only LO is used afterwards,
                // so a product outside the 32-bit range wraps. HI is still written because it is
                // part of the CPU state.
                long res = (long)(int)l * (int)r;
                MULT_LO_19 = (uint)res;
                MULT_HI_18 = (uint)(res >> 32);
                if (Pgxp.CpuTracking) { PgxpCpu.Mult(2, 3, MULT_HI_18, MULT_LO_19, l, r, true); }
            }
            c.LO = MULT_LO_19;
            c.HI = MULT_HI_18;
            c.V0 = c.LO;
            if (Pgxp.CpuTracking) { PgxpCpu.Mflo(2, c.V0, MULT_LO_19); }
            uint TMP_20, TMP_21, TMP_22;
            // A negative product gets 127 added before the divide-by-128 shift, so the result
            // rounds toward zero like signed division. For example, -200 becomes -73, which shifts
            // to -1, while -200 >> 7 alone would give -2. A0 is multiplied by 32 on both paths.
            if ((int)c.V0 >= 0) {
                TMP_20 = c.A0;
                c.A0 = c.A0 << 5;
                if (Pgxp.CpuTracking) { PgxpCpu.Sll(4, 4, 5, c.A0, TMP_20); }
            }
            else {
                TMP_21 = c.A0;
                c.A0 = c.A0 << 5;
                if (Pgxp.CpuTracking) { PgxpCpu.Sll(4, 4, 5, c.A0, TMP_21); }
                TMP_22 = c.V0;
                c.V0 = c.V0 + 127u;
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, (short)127, c.V0, TMP_22); }
            }
            uint TMP_23 = c.V0;
            c.V0 = (uint)((int)c.V0 >> 7);
            if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 7, c.V0, TMP_23); }
            uint SUB_24 = c.A0;
            uint SUB_25 = c.V0;
            // The first component of the subtracted point is word*32 - product/128. For example,
            // word 10, halfword 64 and scale 4 give 320 - 256/128 = 318, which is stored at SP+16.
            c.V0 = SUB_24 - SUB_25;
            if (Pgxp.CpuTracking) { PgxpCpu.Sub(2, 4, 2, c.V0, SUB_24, SUB_25); }
            mem.WriteU32(c.SP + 16u, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 16u, c.V0); }
            // The second axis repeats the same steps with the word at offset 28 and the halfword
            // at 46, and stores its result at SP+20.
            uint A0_26 = c.A1 + 28u;
            c.A0 = mem.ReadU32(A0_26);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, A0_26, c.A0); }
            uint V0_27 = c.A1 + 46u;
            c.V0 = mem.ReadU16(V0_27);
            if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, V0_27, c.V0); }
            uint V1_28 = c.A1 + 60u;
            c.V1 = mem.ReadU32(V1_28);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, V1_28, c.V1); }
            uint TMP_29 = c.V0;
            c.V0 = c.V0 << 16;
            if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 16, c.V0, TMP_29); }
            uint TMP_30 = c.V0;
            c.V0 = (uint)((int)c.V0 >> 16);
            if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 16, c.V0, TMP_30); }
            uint MULT_HI_32 = 0;
            uint MULT_LO_33 = 0;
            {
                uint l = c.V0, r = c.V1;
                long res = (long)(int)l * (int)r;
                MULT_LO_33 = (uint)res;
                MULT_HI_32 = (uint)(res >> 32);
                if (Pgxp.CpuTracking) { PgxpCpu.Mult(2, 3, MULT_HI_32, MULT_LO_33, l, r, true); }
            }
            c.LO = MULT_LO_33;
            c.HI = MULT_HI_32;
            c.V0 = c.LO;
            if (Pgxp.CpuTracking) { PgxpCpu.Mflo(2, c.V0, MULT_LO_33); }
            uint TMP_34, TMP_35, TMP_36;
            if ((int)c.V0 >= 0) {
                TMP_34 = c.A0;
                c.A0 = c.A0 << 5;
                if (Pgxp.CpuTracking) { PgxpCpu.Sll(4, 4, 5, c.A0, TMP_34); }
            }
            else {
                TMP_35 = c.A0;
                c.A0 = c.A0 << 5;
                if (Pgxp.CpuTracking) { PgxpCpu.Sll(4, 4, 5, c.A0, TMP_35); }
                TMP_36 = c.V0;
                c.V0 = c.V0 + 127u;
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, (short)127, c.V0, TMP_36); }
            }
            uint TMP_37 = c.V0;
            c.V0 = (uint)((int)c.V0 >> 7);
            if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 7, c.V0, TMP_37); }
            uint SUB_38 = c.A0;
            uint SUB_39 = c.V0;
            c.V0 = SUB_38 - SUB_39;
            if (Pgxp.CpuTracking) { PgxpCpu.Sub(2, 4, 2, c.V0, SUB_38, SUB_39); }
            mem.WriteU32(c.SP + 20u, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 20u, c.V0); }
            // The third axis uses offsets 32 and 48 and stores at SP+24, completing the subtracted
            // point.
            uint A0_40 = c.A1 + 32u;
            c.A0 = mem.ReadU32(A0_40);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, A0_40, c.A0); }
            uint V0_41 = c.A1 + 48u;
            c.V0 = mem.ReadU16(V0_41);
            if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, V0_41, c.V0); }
            uint V1_42 = c.A1 + 60u;
            c.V1 = mem.ReadU32(V1_42);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, V1_42, c.V1); }
            uint TMP_43 = c.V0;
            c.V0 = c.V0 << 16;
            if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 16, c.V0, TMP_43); }
            uint TMP_44 = c.V0;
            c.V0 = (uint)((int)c.V0 >> 16);
            if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 16, c.V0, TMP_44); }
            uint MULT_HI_45 = 0;
            uint MULT_LO_46 = 0;
            {
                uint l = c.V0, r = c.V1;
                long res = (long)(int)l * (int)r;
                MULT_LO_46 = (uint)res;
                MULT_HI_45 = (uint)(res >> 32);
                if (Pgxp.CpuTracking) { PgxpCpu.Mult(2, 3, MULT_HI_45, MULT_LO_46, l, r, true); }
            }
            c.LO = MULT_LO_46;
            c.HI = MULT_HI_45;
            c.V0 = c.LO;
            if (Pgxp.CpuTracking) { PgxpCpu.Mflo(2, c.V0, MULT_LO_46); }
            uint TMP_47, TMP_48, TMP_49;
            if ((int)c.V0 >= 0) {
                TMP_47 = c.A0;
                c.A0 = c.A0 << 5;
                if (Pgxp.CpuTracking) { PgxpCpu.Sll(4, 4, 5, c.A0, TMP_47); }
            }
            else {
                TMP_48 = c.A0;
                c.A0 = c.A0 << 5;
                if (Pgxp.CpuTracking) { PgxpCpu.Sll(4, 4, 5, c.A0, TMP_48); }
                TMP_49 = c.V0;
                c.V0 = c.V0 + 127u;
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, (short)127, c.V0, TMP_49); }
            }
            uint TMP_50 = c.V0;
            c.V0 = (uint)((int)c.V0 >> 7);
            if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 7, c.V0, TMP_50); }
            uint SUB_51 = c.A0;
            uint SUB_52 = c.V0;
            c.V0 = SUB_51 - SUB_52;
            if (Pgxp.CpuTracking) { PgxpCpu.Sub(2, 4, 2, c.V0, SUB_51, SUB_52); }
            mem.WriteU32(c.SP + 24u, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 24u, c.V0); }
            // The same three axes are computed again with the halfword term added instead of
            // subtracted, building the second point at SP+32..40. With the example above this
            // gives 320 + 2 = 322. All record fields are read again from memory.
            uint A0_53 = c.A1 + 24u;
            c.A0 = mem.ReadU32(A0_53);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, A0_53, c.A0); }
            uint V0_54 = c.A1 + 44u;
            c.V0 = mem.ReadU16(V0_54);
            if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, V0_54, c.V0); }
            uint V1_55 = c.A1 + 60u;
            c.V1 = mem.ReadU32(V1_55);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, V1_55, c.V1); }
            uint TMP_56 = c.V0;
            c.V0 = c.V0 << 16;
            if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 16, c.V0, TMP_56); }
            uint TMP_57 = c.V0;
            c.V0 = (uint)((int)c.V0 >> 16);
            if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 16, c.V0, TMP_57); }
            uint MULT_HI_58 = 0;
            uint MULT_LO_59 = 0;
            {
                uint l = c.V0, r = c.V1;
                long res = (long)(int)l * (int)r;
                MULT_LO_59 = (uint)res;
                MULT_HI_58 = (uint)(res >> 32);
                if (Pgxp.CpuTracking) { PgxpCpu.Mult(2, 3, MULT_HI_58, MULT_LO_59, l, r, true); }
            }
            c.LO = MULT_LO_59;
            c.HI = MULT_HI_58;
            c.V0 = c.LO;
            if (Pgxp.CpuTracking) { PgxpCpu.Mflo(2, c.V0, MULT_LO_59); }
            uint TMP_60, TMP_61, TMP_62;
            if ((int)c.V0 >= 0) {
                TMP_60 = c.A0;
                c.A0 = c.A0 << 5;
                if (Pgxp.CpuTracking) { PgxpCpu.Sll(4, 4, 5, c.A0, TMP_60); }
            }
            else {
                TMP_61 = c.A0;
                c.A0 = c.A0 << 5;
                if (Pgxp.CpuTracking) { PgxpCpu.Sll(4, 4, 5, c.A0, TMP_61); }
                TMP_62 = c.V0;
                c.V0 = c.V0 + 127u;
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, (short)127, c.V0, TMP_62); }
            }
            uint TMP_63 = c.V0;
            c.V0 = (uint)((int)c.V0 >> 7);
            if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 7, c.V0, TMP_63); }
            uint ADDU_64 = c.A0;
            uint ADDU_65 = c.V0;
            // Addition instead of subtraction is the only difference from the first pass, so the
            // two points sit symmetrically around word*32 on each axis.
            c.V0 = ADDU_64 + ADDU_65;
            if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 4, 2, c.V0, ADDU_64, ADDU_65); }
            mem.WriteU32(c.SP + 32u, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 32u, c.V0); }
            uint A0_79 = c.A1 + 28u;
            c.A0 = mem.ReadU32(A0_79);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, A0_79, c.A0); }
            uint V0_80 = c.A1 + 46u;
            c.V0 = mem.ReadU16(V0_80);
            if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, V0_80, c.V0); }
            uint V1_81 = c.A1 + 60u;
            c.V1 = mem.ReadU32(V1_81);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, V1_81, c.V1); }
            uint TMP_82 = c.V0;
            c.V0 = c.V0 << 16;
            if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 16, c.V0, TMP_82); }
            uint TMP_83 = c.V0;
            c.V0 = (uint)((int)c.V0 >> 16);
            if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 16, c.V0, TMP_83); }
            uint MULT_HI_84 = 0;
            uint MULT_LO_85 = 0;
            {
                uint l = c.V0, r = c.V1;
                long res = (long)(int)l * (int)r;
                MULT_LO_85 = (uint)res;
                MULT_HI_84 = (uint)(res >> 32);
                if (Pgxp.CpuTracking) { PgxpCpu.Mult(2, 3, MULT_HI_84, MULT_LO_85, l, r, true); }
            }
            c.LO = MULT_LO_85;
            c.HI = MULT_HI_84;
            c.V0 = c.LO;
            if (Pgxp.CpuTracking) { PgxpCpu.Mflo(2, c.V0, MULT_LO_85); }
            uint TMP_86, TMP_87, TMP_88;
            if ((int)c.V0 >= 0) {
                TMP_86 = c.A0;
                c.A0 = c.A0 << 5;
                if (Pgxp.CpuTracking) { PgxpCpu.Sll(4, 4, 5, c.A0, TMP_86); }
            }
            else {
                TMP_87 = c.A0;
                c.A0 = c.A0 << 5;
                if (Pgxp.CpuTracking) { PgxpCpu.Sll(4, 4, 5, c.A0, TMP_87); }
                TMP_88 = c.V0;
                c.V0 = c.V0 + 127u;
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, (short)127, c.V0, TMP_88); }
            }
            uint TMP_89 = c.V0;
            c.V0 = (uint)((int)c.V0 >> 7);
            if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 7, c.V0, TMP_89); }
            uint ADDU_90 = c.A0;
            uint ADDU_91 = c.V0;
            c.V0 = ADDU_90 + ADDU_91;
            if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 4, 2, c.V0, ADDU_90, ADDU_91); }
            mem.WriteU32(c.SP + 36u, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 36u, c.V0); }
            uint A0_92 = c.A1 + 32u;
            c.A0 = mem.ReadU32(A0_92);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, A0_92, c.A0); }
            uint V0_93 = c.A1 + 48u;
            c.V0 = mem.ReadU16(V0_93);
            if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, V0_93, c.V0); }
            uint V1_94 = c.A1 + 60u;
            c.V1 = mem.ReadU32(V1_94);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, V1_94, c.V1); }
            uint TMP_95 = c.V0;
            c.V0 = c.V0 << 16;
            if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 16, c.V0, TMP_95); }
            uint TMP_96 = c.V0;
            c.V0 = (uint)((int)c.V0 >> 16);
            if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 16, c.V0, TMP_96); }
            uint MULT_HI_97 = 0;
            uint MULT_LO_98 = 0;
            {
                uint l = c.V0, r = c.V1;
                long res = (long)(int)l * (int)r;
                MULT_LO_98 = (uint)res;
                MULT_HI_97 = (uint)(res >> 32);
                if (Pgxp.CpuTracking) { PgxpCpu.Mult(2, 3, MULT_HI_97, MULT_LO_98, l, r, true); }
            }
            c.LO = MULT_LO_98;
            c.HI = MULT_HI_97;
            c.V0 = c.LO;
            if (Pgxp.CpuTracking) { PgxpCpu.Mflo(2, c.V0, MULT_LO_98); }
            uint TMP_99, TMP_100, TMP_101;
            if ((int)c.V0 >= 0) {
                TMP_99 = c.A0;
                c.A0 = c.A0 << 5;
                if (Pgxp.CpuTracking) { PgxpCpu.Sll(4, 4, 5, c.A0, TMP_99); }
            }
            else {
                TMP_100 = c.A0;
                c.A0 = c.A0 << 5;
                if (Pgxp.CpuTracking) { PgxpCpu.Sll(4, 4, 5, c.A0, TMP_100); }
                TMP_101 = c.V0;
                c.V0 = c.V0 + 127u;
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, (short)127, c.V0, TMP_101); }
            }
            uint TMP_102 = c.V0;
            c.V0 = (uint)((int)c.V0 >> 7);
            if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 7, c.V0, TMP_102); }
            uint ADDU_103 = c.A0;
            uint ADDU_104 = c.V0;
            c.V0 = ADDU_103 + ADDU_104;
            if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 4, 2, c.V0, ADDU_103, ADDU_104); }
            mem.WriteU32(c.SP + 40u, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 40u, c.V0); }
            // Both calls get the same arguments except the point. A1 is the byte at structure
            // offset 24, A0 is the word at offset 20, A2 is the input point and A3 is the output
            // area. The byte load is zero-extended, and its tracked value is dropped instead of
            // carried.
            c.A1 = mem.ReadU8(c.S0 + 24u);
            if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(5); }
            uint A0_105 = c.S0 + 20u;
            c.A0 = mem.ReadU32(A0_105);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, A0_105, c.A0); }
            uint A2_106 = c.SP;
            c.A2 = c.SP + 16u;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(6, 29, (short)16, c.A2, A2_106); }
            uint A3_107 = c.SP;
            // The first call writes its output at SP+48, which is 32 bytes above its input at
            // SP+16.
            c.A3 = c.SP + 48u;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(7, 29, (short)48, c.A3, A3_107); }
            c.RA = 0x8012a498u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            TransformVertices(c, m);
            // The called routine may change A0 to A3, so the byte and word are reloaded from the
            // structure through S0 rather than reused.
            c.A1 = mem.ReadU8(c.S0 + 24u);
            if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(5); }
            uint A0_108 = c.S0 + 20u;
            c.A0 = mem.ReadU32(A0_108);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, A0_108, c.A0); }
            uint A2_109 = c.SP;
            c.A2 = c.SP + 32u;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(6, 29, (short)32, c.A2, A2_109); }
            uint A3_110 = c.SP;
            c.A3 = c.SP + 64u;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(7, 29, (short)64, c.A3, A3_110); }
            c.RA = 0x8012a4acu;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            // The second call reads the added point at SP+32 and writes to SP+64.
            TransformVertices(c, m);
            uint V0_111 = c.SP + 52u;
            // Results are copied out crosswise. SP+52, the second word of the first output, goes
            // to offset 152, and SP+68 goes to 156. The first words, SP+48 and SP+64, go to 160
            // and 164.
            c.V0 = mem.ReadU32(V0_111);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, V0_111, c.V0); }
            mem.WriteU32(c.S0 + 152u, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.S0 + 152u, c.V0); }
            uint V0_112 = c.SP + 68u;
            c.V0 = mem.ReadU32(V0_112);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, V0_112, c.V0); }
            mem.WriteU32(c.S0 + 156u, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.S0 + 156u, c.V0); }
            uint V0_113 = c.SP + 48u;
            c.V0 = mem.ReadU32(V0_113);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, V0_113, c.V0); }
            mem.WriteU32(c.S0 + 160u, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.S0 + 160u, c.V0); }
            uint V0_114 = c.SP + 64u;
            c.V0 = mem.ReadU32(V0_114);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, V0_114, c.V0); }
            mem.WriteU32(c.S0 + 164u, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.S0 + 164u, c.V0); }
            uint V0_115 = c.S0 + 152u;
            // The word at offset 152 is given a lower bound of 32, compared as a signed value. For
            // example, 5 or -3 becomes 32, while 40 is left alone. Both branches load 32 into V0,
            // but only the below-32 branch stores it, so V0 holds 32 on exit either way.
            c.V0 = mem.ReadU32(V0_115);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, V0_115, c.V0); }
            uint TMP_116 = c.V0;
            c.V0 = (int)c.V0 < 32 ? 1u : 0u;
            if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 2, (short)32, c.V0, TMP_116); }
            uint TMP_117, TMP_118;
            if (c.V0 == 0) {
                TMP_117 = 0;
                c.V0 = unchecked((uint)(int)0x20) | TMP_117;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, (ushort)32, c.V0, TMP_117); }
            }
            else {
                TMP_118 = 0;
                c.V0 = unchecked((uint)(int)0x20) | TMP_118;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, (ushort)32, c.V0, TMP_118); }
                mem.WriteU32(c.S0 + 152u, c.V0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.S0 + 152u, c.V0); }
            }
            uint V0_119 = c.S0 + 156u;
            // The word at offset 156 gets the same signed lower bound of 32, with the same
            // below-32-only store.
            c.V0 = mem.ReadU32(V0_119);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, V0_119, c.V0); }
            uint TMP_120 = c.V0;
            c.V0 = (int)c.V0 < 32 ? 1u : 0u;
            if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 2, (short)32, c.V0, TMP_120); }
            uint TMP_121, TMP_122;
            if (c.V0 == 0) {
                TMP_121 = 0;
                c.V0 = unchecked((uint)(int)0x20) | TMP_121;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, (ushort)32, c.V0, TMP_121); }
            }
            else {
                TMP_122 = 0;
                c.V0 = unchecked((uint)(int)0x20) | TMP_122;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, (ushort)32, c.V0, TMP_122); }
                mem.WriteU32(c.S0 + 156u, c.V0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.S0 + 156u, c.V0); }
            }
            uint RA_123 = c.SP + 84u;
            // RA and S0 are reloaded from the frame before SP is raised by 88, because both loads
            // address the frame through SP.
            c.RA = mem.ReadU32(RA_123);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, RA_123, c.RA); }
            uint S0_124 = c.SP + 80u;
            c.S0 = mem.ReadU32(S0_124);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, S0_124, c.S0); }
            uint SP0_125 = c.SP;
            c.SP = c.SP + 88u;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)88, c.SP, SP0_125); }
        }
    }

}
