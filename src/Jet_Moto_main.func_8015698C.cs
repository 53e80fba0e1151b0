/*
 * Splits the offset between two three-word vectors into evenly spaced steps and stores them in the
 * next free record of a table of 88-byte records based at 0x801D0000 - 20576. The word at GP+1696
 * is the record index and must be below 3. The record's first word must point to an object, or
 * nothing is written. func_800FE2A0 rates each component of the offset, and the largest rating
 * divided by 160 gives the step count, kept between 3 and 20. Each step k writes
 * offset*(k+1)/count into the object that the record's word k+1 points to, and the index then goes
 * up by one so the next call uses the next record.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Takes A0 as a pointer to the start vector and A1 as a pointer to the end vector, each three
    /// 32-bit words. It changes S0, S1 and S2 but restores them, along with RA and SP, before it
    /// returns.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8015698C(CpuContext context, IMemory memIface)
    {
        // The direct reads and writes below need the concrete PSMemory type, so any other IMemory
        // implementation fails this cast.
        PSMemory mem = (PSMemory)memIface;
        // Records entry into this routine for execution tracing; the loop further down records its
        // own block address on every pass.
        ExecutionTrace.Enter(0x8015698Cu);
        // GP+1696 holds the record index. The same word is read again before each group of record
        // writes and incremented at the end.
        uint addr_1 = context.GP + 1696u;
        uint loaded_0 = mem.ReadU32(addr_1);
        context.V1 = loaded_0;
        // Each line guarded by Pgxp.CpuTracking mirrors the operation just above it into the PGXP
        // precision tracker. These lines never change context registers or memory values.
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr_1, loaded_0);
        uint oldSp_2 = context.SP;
        // Reserves a 56-byte frame. Offsets 16, 20 and 24 hold the offset vector, 40 to 52 hold
        // the saved S0, S1, S2 and RA, and the epilogue releases the frame by adding 56 back.
        context.SP -= 56u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xFFC8), context.SP, oldSp_2);
        mem.WriteU32(context.SP + 48u, context.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, context.SP + 48u, context.S2);
        // S2 keeps the start-vector pointer across the calls to func_800FE2A0, which take their
        // argument in A0.
        context.S2 = context.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(18, 4, context.S2);
        mem.WriteU32(context.SP + 52u, context.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, context.SP + 52u, context.RA);
        mem.WriteU32(context.SP + 44u, context.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, context.SP + 44u, context.S1);
        uint prev_3 = context.V1;
        // The comparison is signed. An index of 3 or more, or a negative word read as an unsigned
        // large value, skips all of the work below.
        context.V0 = (int)context.V1 < 3 ? 1u : 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, unchecked((short)0x0003), context.V0, prev_3);
        // These temporaries hold operand values from before each register write so the tracking
        // calls can see the old and new values together; several of them are reused for unrelated
        // values later in the method.
        uint tV0_4;
        uint tV1_5;
        uint tA0_6;
        uint tLo_8;
        uint tHi_9;
        uint tV0_10;
        uint tV1_11;
        uint tAt_12;
        uint tAt_13;
        uint tLo_14;
        uint tHi_15;
        uint tV0_16;
        uint tV0_17;
        uint tLo_22;
        uint tHi_23;
        uint tAt_24;
        uint tLo_26;
        uint tHi_27;
        uint tA0_28;
        uint tHi_29;
        uint tAt_30;
        uint tLo_30;
        uint tAt_31;
        uint tHi_31;
        uint tAt_32;
        uint tLo_32;
        uint tAt_33;
        uint tHi_33;
        uint tAt_34;
        uint tLo_34;
        uint tV0_35;
        uint tAt_35;
        uint tAt_36;
        uint addr_37;
        uint tAt_37;
        uint tV0_38;
        uint tAt_38;
        uint addr_39;
        uint tAt_39;
        uint tV1_40;
        uint tAt_40;
        uint tV0_41;
        uint tAt_41;
        uint tV0_42;
        uint tAt_42;
        uint addr_43;
        uint tA0_44;
        uint tV0_44;
        uint addr_45;
        uint tA0_45;
        uint tV0_46;
        uint tV0_47;
        uint addr_48;
        uint tA0_49;
        uint tV0_48;
        uint tAt_48;
        uint tV0_49;
        uint tAt_49;
        uint addr_50;
        uint tAt_50;
        uint addr_51;
        uint tV0_51;
        uint tAt_51;
        uint addr_52;
        uint tA0_52;
        uint tAt_52;
        uint tA0_53;
        uint tAt_53;
        uint prev_54;
        uint tA0_54;
        uint tAt_54;
        uint addr_55;
        uint tV0_55;
        uint tAt_55;
        uint prev_56;
        uint tA0_56;
        uint tAt_56;
        uint tV0_57;
        uint addr_57;
        uint tAt_57;
        uint tV0_58;
        uint tA0_58;
        uint addr_58;
        uint tAt_58;
        uint prev_59;
        uint tV1_60;
        uint addr_60;
        uint tV0_60;
        uint tAt_60;
        uint tA0_61;
        uint addr_61;
        uint prev_62;
        uint addr_62;
        uint tAt_62;
        uint tV1_63;
        uint tA0_64;
        uint addr_64;
        uint prev_65;
        uint tV0_65;
        uint tAt_65;
        uint tA0_66;
        uint tAt_66;
        uint tA0_67;
        uint tAt_67;
        uint tA0_68;
        uint tV0_68;
        uint tAt_68;
        uint addr_68;
        uint tA0_69;
        uint tAt_69;
        uint tV0_70;
        uint tAt_70;
        uint tV0_71;
        uint tAt_71;
        uint addr_72;
        uint tV0_72;
        uint tV0_73;
        uint tA0_74;
        uint tV0_74;
        uint tAt_74;
        uint addr_75;
        uint tAt_77;
        uint tAt_78;
        uint addr_79;
        uint tAt_79;
        uint addr_81;
        uint tAt_81;
        uint addr_84;
        uint addr_86;
        uint addr_90;
        uint addr_91;
        uint addr_93;
        uint addr_95;
        uint addr_96;
        uint addr_97;
        uint prev_97;
        uint addr_99;
        uint addr_100;
        uint addr_103;
        // Index out of range: only S0 is saved, so the epilogue can restore it the same way on
        // both paths.
        if (context.V0 == 0u)
        {
            mem.WriteU32(context.SP + 40u, context.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, context.SP + 40u, context.S0);
        }
        else
        {
            // S0 is saved on this path as well, because the code below uses S0 as scratch.
            mem.WriteU32(context.SP + 40u, context.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, context.SP + 40u, context.S0);
            // These shifts and adds compute index*88: i*2, plus i gives 3i, times 4 gives 12i,
            // minus i gives 11i, times 8 gives 88i. For example, index 2 gives a byte offset of
            // 176 into the table.
            tV0_4 = context.V1;
            context.V0 = context.V1 << 1;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 1, context.V0, tV0_4);
            tV1_5 = context.V0;
            tA0_6 = context.V1;
            context.V0 = tV1_5 + tA0_6;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, context.V0, tV1_5, tA0_6);
            tV0_10 = context.V0;
            context.V0 = context.V0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, context.V0, tV0_10);
            tV1_11 = context.V0;
            tA0_28 = context.V1;
            context.V0 = tV1_11 - tA0_28;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, context.V0, tV1_11, tA0_28);
            tV0_41 = context.V0;
            context.V0 = context.V0 << 3;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, context.V0, tV0_41);
            context.At = 0x801D0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, context.At);
            tAt_12 = context.At;
            tAt_30 = context.V0;
            context.At = tAt_12 + tAt_30;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, context.At, tAt_12, tAt_30);
            // Subtracting 20576 from 0x801D0000 + 88i gives the address of word 0 of record i.
            addr_37 = context.At - 20576u;
            tAt_34 = mem.ReadU32(addr_37);
            context.V0 = tAt_34;
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_37, tAt_34);
            // A zero first word means the record has no object attached. In that case nothing is
            // computed or stored and the index stays the same.
            if (context.V0 != 0u)
            {
                // Builds the offset (end minus start) one component at a time into the frame: x at
                // SP+16, y at SP+20 and z at SP+24. The subtractions wrap on overflow.
                tAt_13 = context.A1;
                tA0_44 = mem.ReadU32(tAt_13);
                context.V0 = tA0_44;
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tAt_13, tA0_44);
                tAt_24 = context.S2;
                tLo_8 = mem.ReadU32(tAt_24);
                context.V1 = tLo_8;
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, tAt_24, tLo_8);
                tHi_9 = context.V0;
                tLo_14 = context.V1;
                context.V0 = tHi_9 - tLo_14;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, context.V0, tHi_9, tLo_14);
                mem.WriteU32(context.SP + 16u, context.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, context.SP + 16u, context.V0);
                addr_39 = context.A1 + 4u;
                tLo_22 = mem.ReadU32(addr_39);
                context.V0 = tLo_22;
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_39, tLo_22);
                addr_43 = context.S2 + 4u;
                tHi_15 = mem.ReadU32(addr_43);
                context.V1 = tHi_15;
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr_43, tHi_15);
                tV1_40 = context.V0;
                tV0_42 = context.V1;
                context.V0 = tV1_40 - tV0_42;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, context.V0, tV1_40, tV0_42);
                mem.WriteU32(context.SP + 20u, context.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, context.SP + 20u, context.V0);
                addr_45 = context.A1 + 8u;
                tA0_6 = mem.ReadU32(addr_45);
                context.A0 = tA0_6;
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr_45, tA0_6);
                addr_48 = context.S2 + 8u;
                tA0_49 = mem.ReadU32(addr_48);
                context.V0 = tA0_49;
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_48, tA0_49);
                tA0_52 = context.A0;
                tAt_36 = context.V0;
                context.A0 = tA0_52 - tAt_36;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(4, 4, 2, context.A0, tA0_52, tAt_36);
                mem.WriteU32(context.SP + 24u, context.A0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(4, context.SP + 24u, context.A0);
                // RA is set to the return address before each call so the called routine sees the
                // same link value it would in the running program.
                context.RA = 0x80156A1Cu;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, context.RA);
                // The first call rates z, because A0 still holds the z offset from the subtraction
                // above; the result is kept in S1.
                func_800FE2A0(context, memIface);
                addr_50 = context.SP + 16u;
                tA0_53 = mem.ReadU32(addr_50);
                context.A0 = tA0_53;
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr_50, tA0_53);
                context.S1 = context.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(17, 2, context.S1);
                context.RA = 0x80156A28u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, context.RA);
                // This second call rates x, loaded from SP+16 just before it; the result goes to
                // S0.
                func_800FE2A0(context, memIface);
                addr_51 = context.SP + 20u;
                tV0_51 = mem.ReadU32(addr_51);
                context.A0 = tV0_51;
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr_51, tV0_51);
                context.S0 = context.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(16, 2, context.S0);
                context.RA = 0x80156A34u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, context.RA);
                // Third call rates y, and S0 becomes 1 if rating(x) < rating(y), signed.
                func_800FE2A0(context, memIface);
                prev_54 = context.S0;
                tV0_55 = context.V0;
                context.S0 = (int)prev_54 < (int)tV0_55 ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slt(16, 16, 2, context.S0, prev_54, tV0_55);
                // Compares the larger of the x and y ratings with the z rating. Each branch calls
                // func_800FE2A0 again instead of reusing a saved result.
                if (context.S0 != 0u)
                {
                    // y rated higher than x, so this branch checks whether rating(y) < rating(z).
                    addr_52 = context.SP + 20u;
                    tA0_54 = mem.ReadU32(addr_52);
                    context.A0 = tA0_54;
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr_52, tA0_54);
                    context.RA = 0x80156A4Cu;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, context.RA);
                    func_800FE2A0(context, memIface);
                    prev_56 = context.V0;
                    tV0_57 = context.S1;
                    context.V0 = (int)prev_56 < (int)tV0_57 ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 17, context.V0, prev_56, tV0_57);
                }
                else
                {
                    // x rated at least as high as y, so this branch checks whether rating(x) <
                    // rating(z).
                    addr_55 = context.SP + 16u;
                    tA0_56 = mem.ReadU32(addr_55);
                    context.A0 = tA0_56;
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr_55, tA0_56);
                    context.RA = 0x80156A6Cu;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, context.RA);
                    func_800FE2A0(context, memIface);
                    prev_59 = context.V0;
                    tV1_60 = context.S1;
                    context.V0 = (int)prev_59 < (int)tV1_60 ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 17, context.V0, prev_59, tV1_60);
                }
                // Choosing the component: z wins only if its rating is strictly the largest.
                // Otherwise y wins only if it is strictly above x, and x wins ties. For example,
                // ratings 5, 5, 5 choose x.
                if (context.V0 != 0u)
                {
                    // z is chosen, and A0 is loaded with the z offset for the final call.
                    addr_57 = context.SP + 24u;
                    tA0_58 = mem.ReadU32(addr_57);
                    context.A0 = tA0_58;
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr_57, tA0_58);
                }
                else
                {
                    // z is not the largest, so x and y are rated again and compared the same way
                    // as before to pick between them.
                    addr_58 = context.SP + 16u;
                    tA0_61 = mem.ReadU32(addr_58);
                    context.A0 = tA0_61;
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr_58, tA0_61);
                    context.RA = 0x80156A90u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, context.RA);
                    func_800FE2A0(context, memIface);
                    addr_60 = context.SP + 20u;
                    tA0_64 = mem.ReadU32(addr_60);
                    context.A0 = tA0_64;
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr_60, tA0_64);
                    context.S0 = context.V0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(16, 2, context.S0);
                    context.RA = 0x80156A9Cu;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, context.RA);
                    func_800FE2A0(context, memIface);
                    prev_62 = context.S0;
                    tV1_63 = context.V0;
                    context.S0 = (int)prev_62 < (int)tV1_63 ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(16, 16, 2, context.S0, prev_62, tV1_63);
                    if (context.S0 != 0u)
                    {
                        addr_61 = context.SP + 20u;
                        tA0_66 = mem.ReadU32(addr_61);
                        context.A0 = tA0_66;
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr_61, tA0_66);
                    }
                    else
                    {
                        addr_62 = context.SP + 16u;
                        tA0_67 = mem.ReadU32(addr_62);
                        context.A0 = tA0_67;
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr_62, tA0_67);
                    }
                }
                // Rates the chosen component once more; that rating decides the step count.
                context.RA = 0x80156AC0u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, context.RA);
                func_800FE2A0(context, memIface);
                context.A1 = context.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 2, context.A1);
                // Multiplying by 0x66666667, keeping the high word, shifting right by 6 and then
                // subtracting the sign bit is signed division by 160, rounded toward zero. For
                // example, 800 gives a high word of 320, then 320>>6 = 5, so the quotient is 5.
                context.V0 = 0x66660000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, context.V0);
                prev_65 = context.V0;
                context.V0 = context.V0 | 26215u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, unchecked((ushort)0x6667), context.V0, prev_65);
                tHi_23 = context.A1;
                tLo_26 = context.V0;
                // The 64-bit signed product is split into the LO and HI words; only HI is used
                // below.
                context.LO = (uint)((long)(int)tHi_23 * (long)(int)tLo_26);
                context.HI = (uint)((long)(int)tHi_23 * (long)(int)tLo_26 >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(5, 2, context.HI, context.LO, tHi_23, tLo_26, true);
                tAt_31 = context.A1;
                // V1 becomes all ones for a negative rating and zero otherwise, so subtracting it
                // adds 1 to the quotient of a negative rating, which rounds it toward zero.
                context.V1 = (uint)((int)context.A1 >> 31);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 5, 31, context.V1, tAt_31);
                context.T0 = context.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(8, context.T0, context.HI);
                tHi_27 = context.T0;
                context.V0 = (uint)((int)context.T0 >> 6);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 8, 6, context.V0, tHi_27);
                tV0_16 = context.V0;
                tV1_5 = context.V1;
                context.V0 = tV0_16 - tV1_5;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, context.V0, tV0_16, tV1_5);
                tV0_17 = context.V0;
                // The step count is the quotient plus one; a rating of 800 gives 6 steps.
                context.A2 = context.V0 + 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 2, unchecked((short)0x0001), context.A2, tV0_17);
                tAt_32 = context.A2;
                // Clamps the step count: at least 21 becomes 20, and below 3 becomes 3. The
                // compare with 3 is done in both branches so the check after them sees a current
                // flag.
                context.V0 = (uint)((int)context.A2 < 21 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 6, unchecked((short)0x0015), context.V0, tAt_32);
                if (context.V0 != 0u)
                {
                    tAt_33 = context.A2;
                    context.V0 = (uint)((int)context.A2 < 3 ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 6, unchecked((short)0x0003), context.V0, tAt_33);
                }
                else
                {
                    tAt_35 = context.A2;
                    context.V0 = (uint)((int)context.A2 < 3 ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 6, unchecked((short)0x0003), context.V0, tAt_35);
                    tA0_45 = 0u;
                    // At most 20 steps, so the step slots at record offsets 4 to 80 stay below the
                    // pointer at offset 84.
                    context.A2 = 20u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, unchecked((ushort)0x0014), context.A2, tA0_45);
                    tAt_37 = context.A2;
                    context.V0 = (uint)((int)context.A2 < 3 ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 6, unchecked((short)0x0003), context.V0, tAt_37);
                }
                // A count below 3, including zero or negative counts from small or negative
                // ratings, is raised to 3. This guarantees a positive divisor in the loop.
                if (context.V0 != 0u)
                {
                    tAt_38 = 0u;
                    context.A2 = 3u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, unchecked((ushort)0x0003), context.A2, tAt_38);
                }
                // The index is read again and multiplied by 88, because V1 and V0 were overwritten
                // above; the resulting offset in V0 is used for the next two record fields.
                addr_64 = context.GP + 1696u;
                tA0_68 = mem.ReadU32(addr_64);
                context.V1 = tA0_68;
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr_64, tA0_68);
                tAt_39 = context.V1;
                context.V0 = context.V1 << 1;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 1, context.V0, tAt_39);
                tV0_47 = context.V0;
                tV1_11 = context.V1;
                context.V0 = tV0_47 + tV1_11;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, context.V0, tV0_47, tV1_11);
                tV0_48 = context.V0;
                context.V0 = context.V0 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, context.V0, tV0_48);
                tAt_40 = context.V0;
                tA0_53 = context.V1;
                context.V0 = tAt_40 - tA0_53;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, context.V0, tAt_40, tA0_53);
                tAt_41 = context.V0;
                context.V0 = context.V0 << 3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, context.V0, tAt_41);
                context.At = 0x801D0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, context.At);
                tAt_42 = context.At;
                tAt_54 = context.V0;
                context.At = tAt_42 + tAt_54;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, context.At, tAt_42, tAt_54);
                addr_68 = context.At - 20576u;
                tAt_48 = mem.ReadU32(addr_68);
                context.A0 = tAt_48;
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr_68, tAt_48);
                tAt_49 = 0u;
                context.V1 = 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, unchecked((ushort)0x0001), context.V1, tAt_49);
                // Stores 1 in the word at offset 8 of the object that record word 0 points to.
                mem.WriteU32(context.A0 + 8u, context.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, context.A0 + 8u, context.V1);
                context.At = 0x801D0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, context.At);
                tAt_50 = context.At;
                tAt_55 = context.V0;
                context.At = tAt_50 + tAt_55;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, context.At, tAt_50, tAt_55);
                // 20576 - 20492 = 84, so this reads the pointer in word 84 of record i; the low
                // byte of the step count goes to byte 38 of that object.
                addr_72 = context.At - 20492u;
                tAt_65 = mem.ReadU32(addr_72);
                context.V0 = tAt_65;
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_72, tAt_65);
                mem.WriteU8(context.V0 + 38u, (byte)context.A2);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(context.V0 + 38u, context.A2);
                // Third recomputation of index*88, now kept in A1, so the record address can be
                // rebuilt for each of the three stores below.
                addr_75 = context.GP + 1696u;
                tA0_69 = mem.ReadU32(addr_75);
                context.V1 = tA0_69;
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr_75, tA0_69);
                tAt_51 = context.V1;
                context.V0 = context.V1 << 1;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 1, context.V0, tAt_51);
                tAt_52 = context.V0;
                tV1_40 = context.V1;
                context.V0 = tAt_52 + tV1_40;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, context.V0, tAt_52, tV1_40);
                tV0_49 = context.V0;
                context.V0 = context.V0 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, context.V0, tV0_49);
                tAt_53 = context.V0;
                tA0_44 = context.V1;
                context.V0 = tAt_53 - tA0_44;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, context.V0, tAt_53, tA0_44);
                tV0_44 = context.V0;
                context.A1 = context.V0 << 3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 2, 3, context.A1, tV0_44);
                context.At = 0x801D0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, context.At);
                tAt_56 = context.At;
                tAt_66 = context.A1;
                context.At = tAt_56 + tAt_66;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 5, context.At, tAt_56, tAt_66);
                // Record word 0 is loaded again before each store, and the start vector's x, y and
                // z go to offsets 168, 172 and 176 of its object.
                addr_79 = context.At - 20576u;
                tAt_69 = mem.ReadU32(addr_79);
                context.V1 = tAt_69;
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr_79, tAt_69);
                addr_81 = context.S2;
                tV0_35 = mem.ReadU32(addr_81);
                context.V0 = tV0_35;
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_81, tV0_35);
                mem.WriteU32(context.V1 + 168u, context.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, context.V1 + 168u, context.V0);
                context.At = 0x801D0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, context.At);
                tAt_57 = context.At;
                tAt_67 = context.A1;
                context.At = tAt_57 + tAt_67;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 5, context.At, tAt_57, tAt_67);
                addr_84 = context.At - 20576u;
                tAt_70 = mem.ReadU32(addr_84);
                context.V1 = tAt_70;
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr_84, tAt_70);
                addr_86 = context.S2 + 4u;
                tV0_38 = mem.ReadU32(addr_86);
                context.V0 = tV0_38;
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_86, tV0_38);
                mem.WriteU32(context.V1 + 172u, context.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, context.V1 + 172u, context.V0);
                context.At = 0x801D0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, context.At);
                tAt_58 = context.At;
                tAt_68 = context.A1;
                context.At = tAt_58 + tAt_68;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 5, context.At, tAt_58, tAt_68);
                addr_90 = context.At - 20576u;
                tAt_71 = mem.ReadU32(addr_90);
                context.V1 = tAt_71;
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr_90, tAt_71);
                addr_91 = context.S2 + 8u;
                tV0_46 = mem.ReadU32(addr_91);
                context.V0 = tV0_46;
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_91, tV0_46);
                // A0 is the loop counter k and starts at 0; the move comes before the last store,
                // which does not read A0.
                context.A0 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, context.A0);
                mem.WriteU32(context.V1 + 176u, context.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, context.V1 + 176u, context.V0);
                // After the clamp the count is between 3 and 20, so the loop runs at least three
                // times.
                if ((int)context.A2 > 0)
                {
                    // A3 = 0x801D0000 - 20572 + 88i is word 1 of record i (offset 4), the first of
                    // the per-step object pointers.
                    context.V0 = 0x801D0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, context.V0);
                    tAt_60 = context.V0;
                    context.V0 = context.V0 - 20572u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)0xAFA4), context.V0, tAt_60);
                    tA0_52 = context.A1;
                    tAt_62 = context.V0;
                    context.A3 = tA0_52 + tAt_62;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(7, 5, 2, context.A3, tA0_52, tAt_62);
                    // On each pass k = 0 to count-1, the object that record word k+1 points to
                    // gets offset*(k+1)/count at offsets 4, 8 and 12. For example, with an x
                    // offset of 600 and 3 steps, its x values are 200, 400 and 600.
                    do
                    {
                        ExecutionTrace.Block(0x80156BC0u);
                        // Pending interrupts are polled once per pass, so they are serviced while
                        // the loop runs.
                        global::RecompOne.Runtime.Interrupts.Poll(context, memIface);
                        addr_93 = context.SP + 16u;
                        tV0_58 = mem.ReadU32(addr_93);
                        context.V0 = tV0_58;
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_93, tV0_58);
                        prev_97 = context.A0;
                        // A1 holds k+1 for the whole pass: it multiplies each component, and it
                        // becomes the next k at the end.
                        context.A1 = context.A0 + 1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 4, unchecked((short)0x0001), context.A1, prev_97);
                        tHi_29 = context.V0;
                        tLo_30 = context.A1;
                        // Only the low 32 bits of offset*(k+1) are kept (MFLO), so a large
                        // component times up to 20 wraps before the division.
                        context.LO = (uint)((long)(int)tHi_29 * (long)(int)tLo_30);
                        context.HI = (uint)((long)(int)tHi_29 * (long)(int)tLo_30 >> 32);
                        if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 5, context.HI, context.LO, tHi_29, tLo_30, true);
                        context.V0 = context.LO;
                        if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, context.V0, context.LO);
                        tV0_60 = context.V0;
                        tAt_74 = context.A2;
                        // Signed division in the CPU's way: a zero divisor leaves LO and HI
                        // unchanged, and 0x80000000 divided by -1 gives LO 0x80000000 and HI 0.
                        if (tAt_74 != 0u)
                        {
                            if (tV0_60 == 2147483648u && tAt_74 == 4294967295u)
                            {
                                context.LO = 2147483648u;
                                context.HI = 0u;
                            }
                            else
                            {
                                context.LO = (uint)((int)tV0_60 / (int)tAt_74);
                                context.HI = (uint)((int)tV0_60 % (int)tAt_74);
                            }
                        }
                        if (Pgxp.CpuTracking) PgxpCpu.Div(2, 6, context.HI, context.LO, tV0_60, tAt_74, true);
                        // This divide-by-zero break, and the -1 overflow break below, come from
                        // the division code; with the count clamped to at least 3, neither branch
                        // is taken here.
                        if (context.A2 == 0u)
                        {
                            Bios.Break(context, memIface);
                        }
                        context.At = 4294967295u;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(1, context.At);
                        if (context.A2 != context.At)
                        {
                            context.At = 2147483648u;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, context.At);
                        }
                        else
                        {
                            context.At = 2147483648u;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, context.At);
                            if (context.V0 == context.At)
                            {
                                Bios.Break(context, memIface);
                            }
                        }
                        // The truncated quotient offset_x*(k+1)/count is kept in V1 for the store
                        // below.
                        context.V1 = context.LO;
                        if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, context.V1, context.LO);
                        addr_95 = context.A0;
                        // A0 is turned into the address of the current slot: A3 + k*4. A0 keeps
                        // that address through the y and z stores, until it is set to k+1.
                        context.A0 = context.A0 << 2;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 2, context.A0, addr_95);
                        tA0_52 = context.A0;
                        tAt_77 = context.A3;
                        context.A0 = tA0_52 + tAt_77;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 7, context.A0, tA0_52, tAt_77);
                        addr_96 = context.A0;
                        tV0_65 = mem.ReadU32(addr_96);
                        context.V0 = tV0_65;
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_96, tV0_65);
                        // Writes the x step at offset 4 of the object pointed to by slot k; the y
                        // and z steps follow at offsets 8 and 12.
                        mem.WriteU32(context.V0 + 4u, context.V1);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, context.V0 + 4u, context.V1);
                        // Same multiply, divide and store sequence for the y offset from SP+20,
                        // using the slot address still in A0.
                        addr_97 = context.SP + 20u;
                        tV0_58 = mem.ReadU32(addr_97);
                        context.V0 = tV0_58;
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_97, tV0_58);
                        tHi_31 = context.V0;
                        tLo_32 = context.A1;
                        context.LO = (uint)((long)(int)tHi_31 * (long)(int)tLo_32);
                        context.HI = (uint)((long)(int)tHi_31 * (long)(int)tLo_32 >> 32);
                        if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 5, context.HI, context.LO, tHi_31, tLo_32, true);
                        context.V0 = context.LO;
                        if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, context.V0, context.LO);
                        tV0_68 = context.V0;
                        tAt_78 = context.A2;
                        if (tAt_78 != 0u)
                        {
                            if (tV0_68 == 2147483648u && tAt_78 == 4294967295u)
                            {
                                context.LO = 2147483648u;
                                context.HI = 0u;
                            }
                            else
                            {
                                context.LO = (uint)((int)tV0_68 / (int)tAt_78);
                                context.HI = (uint)((int)tV0_68 % (int)tAt_78);
                            }
                        }
                        if (Pgxp.CpuTracking) PgxpCpu.Div(2, 6, context.HI, context.LO, tV0_68, tAt_78, true);
                        if (context.A2 == 0u)
                        {
                            Bios.Break(context, memIface);
                        }
                        context.At = 4294967295u;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(1, context.At);
                        if (context.A2 != context.At)
                        {
                            context.At = 2147483648u;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, context.At);
                        }
                        else
                        {
                            context.At = 2147483648u;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, context.At);
                            if (context.V0 == context.At)
                            {
                                Bios.Break(context, memIface);
                            }
                        }
                        context.V1 = context.LO;
                        if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, context.V1, context.LO);
                        addr_99 = context.A0;
                        tV0_70 = mem.ReadU32(addr_99);
                        context.V0 = tV0_70;
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_99, tV0_70);
                        mem.WriteU32(context.V0 + 8u, context.V1);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, context.V0 + 8u, context.V1);
                        // Same sequence for the z offset from SP+24.
                        addr_100 = context.SP + 24u;
                        tV0_71 = mem.ReadU32(addr_100);
                        context.V0 = tV0_71;
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_100, tV0_71);
                        tHi_33 = context.V0;
                        tLo_34 = context.A1;
                        context.LO = (uint)((long)(int)tHi_33 * (long)(int)tLo_34);
                        context.HI = (uint)((long)(int)tHi_33 * (long)(int)tLo_34 >> 32);
                        if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 5, context.HI, context.LO, tHi_33, tLo_34, true);
                        context.V0 = context.LO;
                        if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, context.V0, context.LO);
                        tV0_72 = context.V0;
                        tAt_79 = context.A2;
                        if (tAt_79 != 0u)
                        {
                            if (tV0_72 == 2147483648u && tAt_79 == 4294967295u)
                            {
                                context.LO = 2147483648u;
                                context.HI = 0u;
                            }
                            else
                            {
                                context.LO = (uint)((int)tV0_72 / (int)tAt_79);
                                context.HI = (uint)((int)tV0_72 % (int)tAt_79);
                            }
                        }
                        if (Pgxp.CpuTracking) PgxpCpu.Div(2, 6, context.HI, context.LO, tV0_72, tAt_79, true);
                        if (context.A2 == 0u)
                        {
                            Bios.Break(context, memIface);
                        }
                        context.At = 4294967295u;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(1, context.At);
                        if (context.A2 != context.At)
                        {
                            context.At = 2147483648u;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, context.At);
                        }
                        else
                        {
                            context.At = 2147483648u;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, context.At);
                            if (context.V0 == context.At)
                            {
                                Bios.Break(context, memIface);
                            }
                        }
                        context.V1 = context.LO;
                        if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, context.V1, context.LO);
                        tA0_52 = context.A0;
                        tV0_73 = mem.ReadU32(tA0_52);
                        context.V0 = tV0_73;
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tA0_52, tV0_73);
                        // The slot pointer is read before A0 is overwritten, and the next counter
                        // value moves into A0 ahead of the store.
                        context.A0 = context.A1;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 5, context.A0);
                        mem.WriteU32(context.V0 + 12u, context.V1);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, context.V0 + 12u, context.V1);
                        tA0_53 = context.A0;
                        tV0_74 = context.A2;
                        // The loop keeps running while k+1 < count (signed), so exactly count
                        // slots are written.
                        context.V0 = (uint)((int)tA0_53 < (int)tV0_74 ? 1 : 0);
                        if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 4, 6, context.V0, tA0_53, tV0_74);
                    } while (context.V0 != 0u);
                }
                // Advances the record index only after a record has been filled, so the next call
                // writes record i+1. V0 is left holding the new index.
                addr_103 = context.GP + 1696u;
                tA0_74 = mem.ReadU32(addr_103);
                context.V0 = tA0_74;
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_103, tA0_74);
                tAt_81 = context.V0;
                context.V0 = context.V0 + 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)0x0001), context.V0, tAt_81);
                // The new index is written back; a later call will fill nothing once the index
                // reaches 3.
                mem.WriteU32(context.GP + 1696u, context.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, context.GP + 1696u, context.V0);
            }
        }
        // Restores RA, S2, S1 and S0 from the frame on every path; S0 was saved at SP+40 on both
        // paths.
        uint addr_107 = context.SP + 52u;
        uint tV0_78 = mem.ReadU32(addr_107);
        context.RA = tV0_78;
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr_107, tV0_78);
        uint addr_108 = context.SP + 48u;
        uint tV0_79 = mem.ReadU32(addr_108);
        context.S2 = tV0_79;
        if (Pgxp.CpuTracking) PgxpCpu.Lw(18, addr_108, tV0_79);
        uint addr_109 = context.SP + 44u;
        uint tV0_80 = mem.ReadU32(addr_109);
        context.S1 = tV0_80;
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, addr_109, tV0_80);
        uint addr_110 = context.SP + 40u;
        uint tV0_81 = mem.ReadU32(addr_110);
        context.S0 = tV0_81;
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr_110, tV0_81);
        uint tV0_82 = context.SP;
        // Frees the 56-byte frame so SP matches its value at entry.
        context.SP = context.SP + 56u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0x0038), context.SP, tV0_82);
    }
}
