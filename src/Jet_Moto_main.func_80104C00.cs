/*
 * Adds three 32-bit addends, read from the address in A2, to one or more groups of three
 * consecutive words in the record whose address is in A0. The flag bits in A1 choose the groups.
 * When bit 32 is set, the code walks a table of 128-byte entries whose count is read from
 * record+1684, adds the addends into each entry, and then exits without checking any other bit.
 * Otherwise bits 2, 8 and 16 each select a fixed group, at record+316, +572 and +4760, and are
 * tested in that order. Each sum is also copied into a 24-byte stack frame that is reserved on
 * entry and released on exit.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Inputs arrive in context registers: A0 is the record address, A1 the flag mask and A2 the
    /// address of three consecutive addend words. T0 and T2 keep copies of A0 and A2 for the whole
    /// body, because A0, A1 and A2 are reused as scratch. The method's effect is the memory writes,
    /// and V0, V1, A0 to A3 and T0 to T2 are overwritten.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    /// <summary>func_80104C00 @ 0x80104C00</summary>
    public static void func_80104C00(CpuContext c, IMemory m)
    {
        // The cast throws InvalidCastException if m is any IMemory other than PSMemory.
        var ram = (PSMemory)m;
        ExecutionTrace.Enter(0x80104C00);
        uint __sp = c.SP;
        // Reserves 24 bytes. Offsets 0, 8 and 16 receive copies of the first, second and third
        // sums of whichever group was updated last.
        c.SP -= 24;
        // Each PgxpCpu call mirrors the operation just done, using MIPS register numbers (29 = sp,
        // 8 = t0, 4 = a0, 5 = a1, 6 = a2). Calls happen only when Pgxp.CpuTracking is true.
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, __sp); // SP register
        c.T0 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(8, 4, c.T0); // identity
        uint __imm_0 = c.A1;
        c.V0 = c.A1 & 32u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 5, 32, c.V0, __imm_0); // native
        // Bit 32 takes priority: with A1 = 0x22, only the table loop runs and bit 2 is never
        // examined.
        if (c.V0 != 0) goto L_80104C78;
        c.T2 = c.A2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(10, 6, c.T2); // identity
        goto L_80104D58;
    L_80104C78:
        c.T2 = c.A2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(10, 6, c.T2); // identity
        // T1 is the entry index and starts at 0. A3 = record+4 is the table base, so entry i
        // starts at record + 4 + 128*i.
        c.T1 = 0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(9, 0, c.T1); // constant_0
        uint __addr_1 = c.T0;
        c.A3 = c.T0 + 4u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 8, 4, c.A3, __addr_1); // native
    L_80104CA0:
        ExecutionTrace.Block(0x80104C1C);
        // Interrupts are polled once per pass, before the count is reloaded. A count changed in
        // memory during the loop therefore takes effect at the next check.
        Interrupts.Poll(c, m);
        uint __addr_2 = c.T0 + 1684u;
        c.V0 = ram.ReadU32(__addr_2);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __addr_2, c.V0); // native
        uint __lhs_3 = c.T1;
        uint __rhs_3 = c.V0;
        // The comparison is signed, so a count of zero or one with the top bit set touches no
        // entries.
        c.V0 = (int)__lhs_3 < (int)__rhs_3 ? 1u : 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 9, 2, c.V0, __lhs_3, __rhs_3); // native
        if (c.V0 == 0) goto L_80104D4C;
        uint __src_4 = c.T1;
        // Shifting left by 7 multiplies by the 128-byte entry size; for i = 2 the offset is 256.
        c.A1 = c.T1 << 7;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 9, 7, c.A1, __src_4); // native
        uint __lhs_5 = c.A1;
        uint __rhs_5 = c.A3;
        c.V0 = __lhs_5 + __rhs_5;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 5, 7, c.V0, __lhs_5, __rhs_5); // native
        // V0 is the entry start, so the word read is record+188+128*i. For i = 2 that is
        // record+444, and the next two words are at +448 and +452.
        uint __addr_6 = c.V0 + 184u;
        c.A0 = ram.ReadU32(__addr_6);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, __addr_6, c.A0); // native
        uint __addr_7 = c.T2;
        c.A2 = ram.ReadU32(__addr_7);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(6, __addr_7, c.A2); // native
        uint __lhs_8 = c.A1;
        uint __rhs_8 = c.A3;
        c.V1 = __lhs_8 + __rhs_8;
        if (Pgxp.CpuTracking) PgxpCpu.Add(3, 5, 7, c.V1, __lhs_8, __rhs_8); // native
        uint __imm_9 = c.V1;
        // V1 is the entry start plus 144, so the store at V1+40 hits the same word just read at
        // entry+184, which makes the add in place.
        c.V1 = c.V1 + 144u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)144, c.V1, __imm_9); // native
        uint __lhs_10 = c.A1;
        uint __rhs_10 = c.A3;
        c.V0 = __lhs_10 + __rhs_10;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 5, 7, c.V0, __lhs_10, __rhs_10); // native
        uint __lhs_11 = c.A0;
        uint __rhs_11 = c.A2;
        // The sum is an unsigned 32-bit add that wraps modulo 2^32 with no overflow check.
        c.A0 = __lhs_11 + __rhs_11;
        if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 6, c.A0, __lhs_11, __rhs_11); // native
        ram.WriteU32(c.SP, c.A0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP, c.A0); // native
        ram.WriteU32(c.V1 + 40u, c.A0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.V1 + 40u, c.A0); // native
        uint __addr_12 = c.V0 + 188u;
        c.A0 = ram.ReadU32(__addr_12);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, __addr_12, c.A0); // native
        uint __addr_13 = c.T2 + 4u;
        c.A2 = ram.ReadU32(__addr_13);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(6, __addr_13, c.A2); // native
        uint __lhs_14 = c.A1;
        uint __rhs_14 = c.A3;
        c.V1 = __lhs_14 + __rhs_14;
        if (Pgxp.CpuTracking) PgxpCpu.Add(3, 5, 7, c.V1, __lhs_14, __rhs_14); // native
        uint __imm_15 = c.V1;
        c.V1 = c.V1 + 144u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)144, c.V1, __imm_15); // native
        uint __lhs_16 = c.A1;
        uint __rhs_16 = c.A3;
        c.V0 = __lhs_16 + __rhs_16;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 5, 7, c.V0, __lhs_16, __rhs_16); // native
        uint __lhs_17 = c.A0;
        uint __rhs_17 = c.A2;
        c.A0 = __lhs_17 + __rhs_17;
        if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 6, c.A0, __lhs_17, __rhs_17); // native
        // The second sum goes to frame offset 8 and back into entry+188.
        ram.WriteU32(c.SP + 8u, c.A0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 8u, c.A0); // native
        ram.WriteU32(c.V1 + 44u, c.A0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.V1 + 44u, c.A0); // native
        uint __addr_18 = c.V0 + 192u;
        // This load overwrites V0, the entry start, which is not needed after the third address.
        c.V0 = ram.ReadU32(__addr_18);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __addr_18, c.V0); // native
        uint __addr_19 = c.T2 + 8u;
        c.V1 = ram.ReadU32(__addr_19);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __addr_19, c.V1); // native
        uint __lhs_20 = c.A1;
        uint __rhs_20 = c.A3;
        // A1, which held i*128, becomes the store base here. That is harmless because the offset
        // is recomputed from T1 on the next pass.
        c.A1 = __lhs_20 + __rhs_20;
        if (Pgxp.CpuTracking) PgxpCpu.Add(5, 5, 7, c.A1, __lhs_20, __rhs_20); // native
        uint __imm_21 = c.A1;
        c.A1 = c.A1 + 144u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)144, c.A1, __imm_21); // native
        uint __lhs_22 = c.V0;
        uint __rhs_22 = c.V1;
        c.V0 = __lhs_22 + __rhs_22;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, __lhs_22, __rhs_22); // native
        ram.WriteU32(c.SP + 16u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0); // native
        ram.WriteU32(c.A1 + 48u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A1 + 48u, c.V0); // native
        uint __imm_23 = c.T1;
        // The only way out of the loop is the count test at its top.
        c.T1 = c.T1 + 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(9, 9, (short)1, c.T1, __imm_23); // native
        goto L_80104CA0;
    L_80104D4C:
        uint __src_exit = c.T1;
        // On exit, A1 holds the final index times 128, e.g. 384 after three entries, and control
        // goes straight to the epilogue.
        c.A1 = c.T1 << 7;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 9, 7, c.A1, __src_exit); // native
        goto L_80105030;
    L_80104D58:
        uint __imm_24 = c.A1;
        // Bit 2 selects the group at record+316, +320 and +324.
        c.V0 = c.A1 & 2u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 5, 2, c.V0, __imm_24); // native
        if (c.V0 != 0) goto L_80104E58;
        uint __imm_25 = c.A1;
        // With bit 2 clear, the bit-8 test is computed here so that both paths reach the shared
        // branch below with V0 = A1 & 8.
        c.V0 = c.A1 & 8u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 5, 8, c.V0, __imm_25); // native
        goto L_80104EF8;
    L_80104E58:
        uint __imm_26 = c.A1;
        // This test result is overwritten by the load that follows; the test that counts is the
        // one repeated after this group.
        c.V0 = c.A1 & 8u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 5, 8, c.V0, __imm_26); // native
        // Each word of the group gets the matching addend from A2, A2+4 or A2+8 added in place.
        uint __addr_27 = c.T0 + 316u;
        c.V0 = ram.ReadU32(__addr_27);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __addr_27, c.V0); // native
        uint __addr_28 = c.T2;
        c.V1 = ram.ReadU32(__addr_28);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __addr_28, c.V1); // native
        uint __lhs_29 = c.V0;
        uint __rhs_29 = c.V1;
        c.V0 = __lhs_29 + __rhs_29;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, __lhs_29, __rhs_29); // native
        ram.WriteU32(c.SP, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP, c.V0); // native
        ram.WriteU32(c.T0 + 316u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T0 + 316u, c.V0); // native
        uint __addr_30 = c.T0 + 320u;
        c.V0 = ram.ReadU32(__addr_30);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __addr_30, c.V0); // native
        uint __addr_31 = c.T2 + 4u;
        c.V1 = ram.ReadU32(__addr_31);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __addr_31, c.V1); // native
        uint __lhs_32 = c.V0;
        uint __rhs_32 = c.V1;
        c.V0 = __lhs_32 + __rhs_32;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, __lhs_32, __rhs_32); // native
        ram.WriteU32(c.SP + 8u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 8u, c.V0); // native
        ram.WriteU32(c.T0 + 320u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T0 + 320u, c.V0); // native
        uint __addr_33 = c.T0 + 324u;
        c.V0 = ram.ReadU32(__addr_33);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __addr_33, c.V0); // native
        uint __addr_34 = c.T2 + 8u;
        c.V1 = ram.ReadU32(__addr_34);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __addr_34, c.V1); // native
        uint __lhs_35 = c.V0;
        uint __rhs_35 = c.V1;
        c.V0 = __lhs_35 + __rhs_35;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, __lhs_35, __rhs_35); // native
        ram.WriteU32(c.SP + 16u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0); // native
        ram.WriteU32(c.T0 + 324u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T0 + 324u, c.V0); // native
        uint __imm_36 = c.A1;
        // Redoes the bit-8 test, because V0 was used for the sums above.
        c.V0 = c.A1 & 8u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 5, 8, c.V0, __imm_36); // native
    L_80104EF8:
        if (c.V0 != 0) goto L_80104F58;
        uint __imm_37 = c.A1;
        // With bit 8 clear, the bit-16 test is prepared for the shared check at L_80104FD0.
        c.V0 = c.A1 & 16u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 5, 16, c.V0, __imm_37); // native
        goto L_80104FD0;
    L_80104F58:
        uint __imm_38 = c.A1;
        c.V0 = c.A1 & 16u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 5, 16, c.V0, __imm_38); // native
        uint __addr_39 = c.T0 + 572u;
        // Bit 8 selects the group at record+572, +576 and +580, updated the same way as the 316
        // group.
        c.V0 = ram.ReadU32(__addr_39);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __addr_39, c.V0); // native
        uint __addr_40 = c.T2;
        c.V1 = ram.ReadU32(__addr_40);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __addr_40, c.V1); // native
        uint __lhs_41 = c.V0;
        uint __rhs_41 = c.V1;
        c.V0 = __lhs_41 + __rhs_41;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, __lhs_41, __rhs_41); // native
        ram.WriteU32(c.SP, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP, c.V0); // native
        ram.WriteU32(c.T0 + 572u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T0 + 572u, c.V0); // native
        uint __addr_42 = c.T0 + 576u;
        c.V0 = ram.ReadU32(__addr_42);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __addr_42, c.V0); // native
        uint __addr_43 = c.T2 + 4u;
        c.V1 = ram.ReadU32(__addr_43);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __addr_43, c.V1); // native
        uint __lhs_44 = c.V0;
        uint __rhs_44 = c.V1;
        c.V0 = __lhs_44 + __rhs_44;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, __lhs_44, __rhs_44); // native
        ram.WriteU32(c.SP + 8u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 8u, c.V0); // native
        ram.WriteU32(c.T0 + 576u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T0 + 576u, c.V0); // native
        uint __addr_45 = c.T0 + 580u;
        c.V0 = ram.ReadU32(__addr_45);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __addr_45, c.V0); // native
        uint __addr_46 = c.T2 + 8u;
        c.V1 = ram.ReadU32(__addr_46);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __addr_46, c.V1); // native
        uint __lhs_47 = c.V0;
        uint __rhs_47 = c.V1;
        c.V0 = __lhs_47 + __rhs_47;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, __lhs_47, __rhs_47); // native
        ram.WriteU32(c.SP + 16u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0); // native
        ram.WriteU32(c.T0 + 580u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T0 + 580u, c.V0); // native
        uint __imm_48 = c.A1;
        // Redoes the bit-16 test after V0 was reused for the sums.
        c.V0 = c.A1 & 16u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 5, 16, c.V0, __imm_48); // native
    L_80104FD0:
        if (c.V0 == 0) goto L_80105030;
        uint __addr_49 = c.T0 + 4760u;
        // These three words are updated in place like the other groups, and each sum is mirrored
        // into the frame at offsets 0, 8 and 16.
        c.V0 = ram.ReadU32(__addr_49);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __addr_49, c.V0); // native
        uint __addr_50 = c.T2;
        c.V1 = ram.ReadU32(__addr_50);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __addr_50, c.V1); // native
        uint __lhs_51 = c.V0;
        uint __rhs_51 = c.V1;
        c.V0 = __lhs_51 + __rhs_51;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, __lhs_51, __rhs_51); // native
        ram.WriteU32(c.SP, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP, c.V0); // native
        ram.WriteU32(c.T0 + 4760u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T0 + 4760u, c.V0); // native
        uint __addr_52 = c.T0 + 4764u;
        c.V0 = ram.ReadU32(__addr_52);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __addr_52, c.V0); // native
        uint __addr_53 = c.T2 + 4u;
        c.V1 = ram.ReadU32(__addr_53);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __addr_53, c.V1); // native
        uint __lhs_54 = c.V0;
        uint __rhs_54 = c.V1;
        c.V0 = __lhs_54 + __rhs_54;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, __lhs_54, __rhs_54); // native
        ram.WriteU32(c.SP + 8u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 8u, c.V0); // native
        ram.WriteU32(c.T0 + 4764u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T0 + 4764u, c.V0); // native
        uint __addr_55 = c.T0 + 4768u;
        c.V0 = ram.ReadU32(__addr_55);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __addr_55, c.V0); // native
        uint __addr_56 = c.T2 + 8u;
        c.V1 = ram.ReadU32(__addr_56);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __addr_56, c.V1); // native
        uint __lhs_57 = c.V0;
        uint __rhs_57 = c.V1;
        c.V0 = __lhs_57 + __rhs_57;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, __lhs_57, __rhs_57); // native
        ram.WriteU32(c.SP + 16u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0); // native
        ram.WriteU32(c.T0 + 4768u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T0 + 4768u, c.V0); // native
    L_80105030:
        uint __sp_58 = c.SP;
        // Every path ends here, so SP always returns to its entry value.
        c.SP += 24;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, __sp_58); // SP register
    }
}
