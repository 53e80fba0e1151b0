/*
 * Computes three halfwords for one entry and hands them, or a closest-point request, to other
 * routines. All of its work goes through the shared CpuContext registers and emulated memory, and
 * each register operation is mirrored to the PGXP tracker when CPU tracking is on. From A0 and the
 * index in A1 it finds a 940-byte record (S2), reads an index from it (S3), and uses that index to
 * find an 892-byte record (S1) and an 8-byte slot in two halfword tables at 0x801E0000 minus 12600
 * and minus 12440. If S1+820 equals 1, or the block pointer at S1+628 is zero, it only calls
 * FollowPath or a closest-point search, chosen by S2+4; otherwise it scales a block value, calls
 * two helpers, fills the slot either with two ratan2 angles from a direction vector or with
 * halfwords from the object at S1+632, and copies the slot to the second table. It ends with
 * SeekTrackPoint or with func_80158A64 given the slot's address, then restores the registers saved
 * in its 112-byte frame.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;
using System.Collections.Concurrent;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        // Function: func_80125814
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UpdateTrackPosition(CpuContext c, IMemory m) {
            // The cast needs m to be a PSMemory; any other IMemory implementation makes it throw
            // InvalidCastException before anything is traced or written. Inputs arrive in
            // registers: A0 is a base address kept in S5, A1 is an index, and A2 is a multiplier
            // that is read only in the S1+628 branch.
            PSMemory ram = (PSMemory)m;
            ExecutionTrace.Enter(0x80125814u);
            // The old SP is kept so that the PGXP mirror call can record both the source and the
            // result of the 112-byte frame allocation. Each if (Pgxp.CpuTracking) line below
            // repeats the operation just performed, using MIPS register numbers such as 29 for SP,
            // 31 for RA and 2 for V0.
            uint temp_sp = c.SP;
            c.SP = c.SP - 112u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xff90), c.SP, temp_sp);
            // S5 is saved first because the next step overwrites it with A0. The other
            // callee-saved registers are stored a few steps later, each before it is first
            // changed.
            ram.WriteU32(c.SP + 100u, c.S5);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 100u, c.S5);
            c.S5 = c.A0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(21, 4, c.S5);
            uint temp_a1_3 = c.A1;
            // The shift/subtract chain computes 940 * A1 without a multiply: 16a, 15a, 60a, 59a,
            // 236a, 235a, 940a. For A1 = 2 it gives 1880, and adding 61296 below gives an offset
            // of 63176 from A0.
            c.V0 = c.A1 << 4;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 5, 4, c.V0, temp_a1_3);
            uint temp_v0_10 = c.V0;
            uint temp_a1_4 = c.A1;
            c.V0 = temp_v0_10 - temp_a1_4;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 5, c.V0, temp_v0_10, temp_a1_4);
            uint temp_v0_11 = c.V0;
            c.V0 = c.V0 << 2;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, temp_v0_11);
            uint temp_v0_12 = c.V0;
            uint temp_a1_5 = c.A1;
            c.V0 = temp_v0_12 - temp_a1_5;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 5, c.V0, temp_v0_12, temp_a1_5);
            uint temp_v0_13 = c.V0;
            c.V0 = c.V0 << 2;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, temp_v0_13);
            uint temp_v0_14 = c.V0;
            uint temp_a1_6 = c.A1;
            c.V0 = temp_v0_14 - temp_a1_6;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 5, c.V0, temp_v0_14, temp_a1_6);
            uint temp_v0_15 = c.V0;
            c.V0 = c.V0 << 2;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, temp_v0_15);
            uint temp_zero_3 = 0;
            // 61296 is loaded with ORI from register zero, so it is zero-extended and added as a
            // positive offset.
            c.V1 = 61296u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, unchecked((ushort)0xef70), c.V1, temp_zero_3);
            uint temp_v0_16 = c.V0;
            uint temp_v1_12 = c.V1;
            c.V0 = temp_v0_16 + temp_v1_12;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, temp_v0_16, temp_v1_12);
            ram.WriteU32(c.SP + 88u, c.S2);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 88u, c.S2);
            uint temp_s5 = c.S5;
            uint temp_v0_17 = c.V0;
            // S2 = A0 + 940 * A1 + 61296 and stays fixed until the epilogue. The +4, +8, +12, +22,
            // +492 and +832 accesses below are relative to this record.
            c.S2 = temp_s5 + temp_v0_17;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(18, 21, 2, c.S2, temp_s5, temp_v0_17);
            // RA is saved because the nested calls below overwrite it with their own return
            // addresses.
            ram.WriteU32(c.SP + 108u, c.RA);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 108u, c.RA);
            ram.WriteU32(c.SP + 104u, c.S6);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP + 104u, c.S6);
            ram.WriteU32(c.SP + 96u, c.S4);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 96u, c.S4);
            ram.WriteU32(c.SP + 92u, c.S3);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 92u, c.S3);
            ram.WriteU32(c.SP + 84u, c.S1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 84u, c.S1);
            ram.WriteU32(c.SP + 80u, c.S0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 80u, c.S0);
            // The word at S2+832 is an index kept in S3 for the whole method. It selects both the
            // 892-byte record reached through S1 and the 8-byte slot in the two halfword tables.
            uint temp_s2_3 = c.S2 + 832u;
            c.S3 = ram.ReadU32(temp_s2_3);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(19, temp_s2_3, c.S3);
            uint temp_s3_3 = c.S3;
            // S0 = 8 * S3 is the byte offset of this index's slot in the halfword tables, and the
            // 0x801E0000-based accesses of the direction path add it to At.
            c.S0 = c.S3 << 3;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(16, 19, 3, c.S0, temp_s3_3);
            uint temp_s0_3 = c.S0;
            uint temp_s3_4 = c.S3;
            // This chain builds 892 * S3 from S0 = 8s: 7s, 224s, 223s, 892s. With S3 = 1 it yields
            // 892, and with the +10492 below it gives S1 = S5 + 11384.
            c.V0 = temp_s0_3 - temp_s3_4;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 16, 19, c.V0, temp_s0_3, temp_s3_4);
            uint temp_v0_26 = c.V0;
            c.V0 = c.V0 << 5;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 5, c.V0, temp_v0_26);
            uint temp_v0_27 = c.V0;
            uint temp_s3_5 = c.S3;
            c.V0 = temp_v0_27 - temp_s3_5;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 19, c.V0, temp_v0_27, temp_s3_5);
            uint temp_v0_28 = c.V0;
            c.V0 = c.V0 << 2;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, temp_v0_28);
            uint temp_v0_37 = c.V0;
            c.V0 = c.V0 + 10492u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)0x28fc), c.V0, temp_v0_37);
            uint temp_s5_6 = c.S5;
            uint temp_v0_38 = c.V0;
            // S1 addresses the second record; this method reads its fields at +48, +464, +628,
            // +632 and +820.
            c.S1 = temp_s5_6 + temp_v0_38;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(17, 21, 2, c.S1, temp_s5_6, temp_v0_38);
            uint temp_s1_1 = c.S1 + 48u;
            c.V0 = ram.ReadU32(temp_s1_1);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_s1_1, c.V0);
            uint temp_v0_39 = c.V0;
            // Masking with 32 and then testing < 1 inverts bit 5. A word with bit 5 set stores 0
            // and a word with it clear stores 1. The flag is written to S2+492 before any
            // branching, so it is updated on every path.
            c.V0 = c.V0 & 32u;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, unchecked((ushort)0x20), c.V0, temp_v0_39);
            uint temp_v0_40 = c.V0;
            c.V0 = (c.V0 < 1u) ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, unchecked((ushort)0x1), c.V0, temp_v0_40);
            ram.WriteU32(c.S2 + 492u, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S2 + 492u, c.V0);
            uint temp_s1_2 = c.S1 + 820u;
            c.V0 = ram.ReadU32(temp_s1_2);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_s1_2, c.V0);
            uint temp_zero_4 = 0;
            // S4 is set to the constant 1 and holds it until the epilogue. It serves as the
            // comparison value here, as the fifth argument to func_80158A64 on two paths, and as
            // the replacement for a zero y component.
            c.S4 = 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(20, 0, unchecked((ushort)0x1), c.S4, temp_zero_4);
            // A value of exactly 1 at S1+820 skips all slot work. Any other value, including 0,
            // takes the long branch.
            if (c.V0 == c.S4) {
                uint temp_s2_4 = c.S2 + 4u;
                c.V0 = ram.ReadU32(temp_s2_4);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_s2_4, c.V0);
                // A zero word at S2+4 selects the path call; a nonzero word selects the
                // closest-point search.
                if (c.V0 == 0u) {
                    // On this branch the halfword at S2+22 is cleared. The long branch instead
                    // writes it from a computed 0/1 flag before its own func_80158A64 call.
                    ram.WriteU16(c.S2 + 22u, (ushort)0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.S2 + 22u, 0u);
                    uint temp_s1_3 = c.S1 + 464u;
                    // A1 and A2 both receive the same pointer from S1+464. FollowPath then
                    // advances A2 by 160, so func_80158A64 gets the block in A1 and its +160 field
                    // in A2.
                    c.A1 = ram.ReadU32(temp_s1_3);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(5, temp_s1_3, c.A1);
                    uint temp_s1_4 = c.S1 + 464u;
                    c.A2 = ram.ReadU32(temp_s1_4);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(6, temp_s1_4, c.A2);
                    uint temp_s2_5 = c.S2;
                    // A0 = S2+8, A3 = 1, and the stack word at SP+16 (the fifth argument under the
                    // MIPS calling convention) = 1 are the remaining arguments passed to
                    // func_80158A64 here.
                    c.A0 = c.S2 + 8u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 18, unchecked((short)8), c.A0, temp_s2_5);
                    uint temp_zero_5 = 0;
                    c.A3 = 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, unchecked((ushort)0x1), c.A3, temp_zero_5);
                    ram.WriteU32(c.SP + 16u, c.S4);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 16u, c.S4);
                    FollowPath();
                } else {
                    // Only A1 and A0 are set here. A0 is the record at S2 itself, not S2+8, and
                    // SeekClosestPoint adds 168 to A1 before calling FindClosestPointAngle.
                    uint temp_s1_17 = c.S1 + 464u;
                    c.A1 = ram.ReadU32(temp_s1_17);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(5, temp_s1_17, c.A1);
                    c.A0 = c.S2;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
                    SeekClosestPoint();
                }
            } else {
            // A zero word at S1+628 skips all slot work and goes to the simpler S2+4 choice in the
            // final else.
            uint temp_s1_5 = c.S1 + 628u;
            c.V0 = ram.ReadU32(temp_s1_5);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_s1_5, c.V0);
            if (c.V0 != 0u) {
            uint temp_sp_1 = c.SP + 72u;
            c.T0 = ram.ReadU32(temp_sp_1);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(8, temp_sp_1, c.T0);
            // V0 becomes the word at offset 4864 of the block pointed to by S1+628. It is also
            // stored to the three stack words at SP+48, +56 and +64.
            uint temp_v0_48 = c.V0 + 4864u;
            c.V0 = ram.ReadU32(temp_v0_48);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_v0_48, c.V0);
            ram.WriteU32(c.SP + 64u, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 64u, c.V0);
            ram.WriteU32(c.SP + 56u, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 56u, c.V0);
            ram.WriteU32(c.SP + 48u, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 48u, c.V0);
            uint temp_v0_49 = c.V0;
            uint temp_a2_3 = c.A2;
            // The signed 64-bit product of that word and the caller's A2 is split into LO and HI,
            // as the MIPS mult instruction does. T0 takes LO and T9 takes HI for the recombination
            // below.
            long long_result = (long)(int)temp_v0_49 * (long)(int)temp_a2_3;
            c.LO = (uint)(long_result);
            c.HI = (uint)(long_result >> 32);
                    if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 6, c.HI, c.LO, temp_v0_49, temp_a2_3, true);
            c.T0 = c.LO;
                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(8, c.T0, c.LO);
            c.T9 = c.HI;
                    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            uint temp_t0_4 = c.T0;
            // (LO >> 14) | (HI << 18) is the 64-bit product shifted right by 14 and truncated to
            // 32 bits. For example, 16384 * 1000 = 16,384,000 gives 1000. A negative product keeps
            // its sign as long as the shifted value fits in 32 bits, because HI holds the
            // sign-extended upper half.
            c.T0 = c.T0 >> 14;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(8, 8, 14, c.T0, temp_t0_4);
            uint temp_t9_1 = c.T9;
            c.T9 = c.T9 << 18;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, temp_t9_1);
            uint temp_t9_2 = c.T9;
            uint temp_t0_5 = c.T0;
            c.T0 = temp_t9_2 | temp_t0_5;
                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(8, 25, 8, c.T0, temp_t9_2, temp_t0_5);
            // The value makes a round trip through SP+40 before use; the reload returns the word
            // just stored.
            ram.WriteU32(c.SP + 40u, c.T0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.SP + 40u, c.T0);
            uint temp_sp_3 = c.SP + 40u;
            c.V0 = ram.ReadU32(temp_sp_3);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_sp_3, c.V0);
            uint temp_s5_7 = c.S5;
            c.A0 = temp_s5_7;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 21, c.A0);
            uint temp_v0_51 = c.V0;
            // S6 holds half the scaled product, rounded toward negative infinity by the arithmetic
            // shift: 1000 gives 500 and -7 gives -4. It is passed to func_800FE2A0 next and later
            // becomes A3 for func_80158A64.
            c.S6 = (uint)((int)temp_v0_51 >> 1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(22, 2, 1, c.S6, temp_v0_51);
            // RA is loaded with a constant before each call. Control still resumes at the next
            // statement when the call returns, and the epilogue reloads RA from the frame.
            c.RA = 0x80125938u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // func_8012572C receives the base pointer from S5 in A0. None of its return registers
            // are read before the next call.
            func_8012572C(c, m);
            uint temp_s6_1 = c.S6;
            // A0 = S6 for func_800FE2A0, whose V0 result decides whether the direction-vector path
            // is tried.
            c.A0 = temp_s6_1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 22, c.A0);
            c.RA = 0x80125940u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800FE2A0(c, m);
            uint temp_v0_55 = c.V0;
            // The signed comparison sends results of 64 or less, negatives included, to the
            // fallback block. Only 65 or more can reach the direction-vector path.
            c.V0 = ((int)c.V0 < 65) ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, unchecked((short)0x41), c.V0, temp_v0_55);
            // anglesFromDirection records whether the direction-vector path ran to completion. It
            // starts false, so failing either nested check falls through to the fallback block.
            bool anglesFromDirection = false;
            if (c.V0 == 0u) {
            uint temp_s2_6 = c.S2 + 12u;
            c.V0 = ram.ReadU32(temp_s2_6);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_s2_6, c.V0);
            // The flag at S2+12 must also be nonzero. When it is clear, the fallback copies the
            // three halfwords without calling func_8011A670.
            if (c.V0 != 0u) {
            // V1 keeps the S1+628 block pointer through the three loads and both multiplies;
            // nothing between here and its reuse after SquareRoot0 overwrites it.
            uint temp_s1_6 = c.S1 + 628u;
            c.V1 = ram.ReadU32(temp_s1_6);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, temp_s1_6, c.V1);
            // The words at offsets 4852, 4856 and 4860 of that block are each shifted right
            // arithmetically by 2 and stored at SP+24, +28 and +32, called x, y and z here. For
            // instance, 400 becomes 100 and -300 becomes -75, while -301 becomes -76 because the
            // shift rounds downward.
            uint temp_v1_14 = c.V1 + 4852u;
            c.V0 = ram.ReadU32(temp_v1_14);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_v1_14, c.V0);
            uint temp_v0_59 = c.V0;
            c.V0 = (uint)((int)c.V0 >> 2);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 2, c.V0, temp_v0_59);
            ram.WriteU32(c.SP + 24u, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 24u, c.V0);
            uint temp_sp_4 = c.SP + 24u;
            c.V0 = ram.ReadU32(temp_sp_4);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_sp_4, c.V0);
            uint temp_v0_61 = c.V0;
            uint temp_v0_62 = c.V0;
            // x*x is formed as a signed 64-bit product, but only its low 32 bits in LO are used.
            long long_result_2 = (long)(int)temp_v0_61 * (long)(int)temp_v0_62;
            c.LO = (uint)(long_result_2);
            c.HI = (uint)(long_result_2 >> 32);
                    if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 2, c.HI, c.LO, temp_v0_61, temp_v0_62, true);
            uint temp_v1_15 = c.V1 + 4856u;
            c.V0 = ram.ReadU32(temp_v1_15);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_v1_15, c.V0);
            uint temp_v0_63 = c.V0;
            c.V0 = (uint)((int)c.V0 >> 2);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 2, c.V0, temp_v0_63);
            ram.WriteU32(c.SP + 28u, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 28u, c.V0);
            uint temp_sp_5 = c.SP + 28u;
            c.V0 = ram.ReadU32(temp_sp_5);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_sp_5, c.V0);
            // A0 takes x*x from LO before the second mult overwrites LO with y*y.
            c.A0 = c.LO;
                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(4, c.A0, c.LO);
            uint temp_v0_65 = c.V0;
            uint temp_v0_66 = c.V0;
            long long_result_3 = (long)(int)temp_v0_65 * (long)(int)temp_v0_66;
            c.LO = (uint)(long_result_3);
            c.HI = (uint)(long_result_3 >> 32);
                    if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 2, c.HI, c.LO, temp_v0_65, temp_v0_66, true);
            uint temp_v1_16 = c.V1 + 4860u;
            c.V0 = ram.ReadU32(temp_v1_16);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_v1_16, c.V0);
            uint temp_v0_67 = c.V0;
            c.V0 = (uint)((int)c.V0 >> 2);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 2, c.V0, temp_v0_67);
            ram.WriteU32(c.SP + 32u, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 32u, c.V0);
            // T1 = y*y. z is stored but not squared, so only x and y feed the root.
            c.T1 = c.LO;
                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(9, c.T1, c.LO);
            uint temp_a0_4 = c.A0;
            uint temp_t1_1 = c.T1;
            // A0 = x*x + y*y in 32-bit arithmetic; x = 100 and y = -75 give 10000 + 5625 = 15625.
            // The sum stays within the signed 32-bit range while both components are at most 32767
            // in magnitude.
            c.A0 = temp_a0_4 + temp_t1_1;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 9, c.A0, temp_a0_4, temp_t1_1);
            c.RA = 0x801259C0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // SquareRoot0 takes the sum in A0 and leaves its result in V0. That result becomes the
            // second argument of the first ratan2 call.
            SquareRoot0(c, m);
            uint temp_sp_6 = c.SP + 28u;
            c.V1 = ram.ReadU32(temp_sp_6);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, temp_sp_6, c.V1);
            // A zero y is replaced in its stack word by 1 (from S4). The second ratan2 call
            // reloads y from there, so it never receives a zero second argument.
            if (c.V1 == 0u) {
                ram.WriteU32(c.SP + 28u, c.S4);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 28u, c.S4);
            }
            // A zero root likewise becomes 1. x and z are not adjusted, so either may still reach
            // ratan2 as 0.
            if (c.V0 == 0u) {
                uint temp_zero_10 = 0;
                c.V0 = 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)0x1), c.V0, temp_zero_10);
            }
            uint temp_sp_7 = c.SP + 32u;
            // A0 = z from SP+32 and A1 = the root, so this call is ratan2(z, root).
            c.A0 = ram.ReadU32(temp_sp_7);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, temp_sp_7, c.A0);
            uint temp_v0_70 = c.V0;
            c.A1 = temp_v0_70;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 2, c.A1);
            c.RA = 0x801259ECu;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            ratan2(c, m);
            uint temp_zero_11 = 0;
            uint temp_v0_71 = c.V0;
            // The first angle is negated and then stored truncated to 16 bits: a negated result of
            // -1024 is written as 0xFC00 into the slot's first halfword at 0x801E0000 - 12600 + 8
            // * S3.
            c.V0 = temp_zero_11 - temp_v0_71;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 2, c.V0, temp_zero_11, temp_v0_71);
            c.At = 0x801E0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint temp_at_22 = c.At;
            uint temp_s0_4 = c.S0;
            c.At = temp_at_22 + temp_s0_4;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 16, c.At, temp_at_22, temp_s0_4);
            ram.WriteU16(c.At - 12600u, (ushort)(c.V0));
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.At - 12600u, c.V0);
            // The slot's second halfword is not computed; it is copied from offset 162 of the
            // object pointed to by S1+632.
            uint temp_s1_7 = c.S1 + 632u;
            c.V0 = ram.ReadU32(temp_s1_7);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_s1_7, c.V0);
            uint temp_v0_74 = c.V0 + 162u;
            c.V0 = ram.ReadU16(temp_v0_74);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, temp_v0_74, c.V0);
            c.At = 0x801E0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint temp_at_23 = c.At;
            uint temp_s0_5 = c.S0;
            c.At = temp_at_23 + temp_s0_5;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 16, c.At, temp_at_23, temp_s0_5);
            ram.WriteU16(c.At - 12598u, (ushort)(c.V0));
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.At - 12598u, c.V0);
            uint temp_sp_8 = c.SP + 24u;
            // The second ratan2 reloads x and the possibly adjusted y from their stack words and
            // returns ratan2(x, y) in V0, which is held while the next loads run.
            c.A0 = ram.ReadU32(temp_sp_8);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, temp_sp_8, c.A0);
            uint temp_sp_9 = c.SP + 28u;
            c.A1 = ram.ReadU32(temp_sp_9);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(5, temp_sp_9, c.A1);
            c.RA = 0x80125A24u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            ratan2(c, m);
            c.At = 0x801E0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint temp_at_24 = c.At;
            uint temp_s0_6 = c.S0;
            c.At = temp_at_24 + temp_s0_6;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 16, c.At, temp_at_24, temp_s0_6);
            uint temp_at_25 = c.At - 12440u;
            // A0 is the sign-extended previous first angle, taken from the second table at -12440,
            // and A1 is the new first angle just written at -12600. The (short) casts keep
            // negative angles negative.
            c.A0 = (uint)(int)(short)ram.ReadU16(temp_at_25);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(4, temp_at_25, c.A0);
            c.At = 0x801E0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint temp_at_26 = c.At;
            uint temp_s0_7 = c.S0;
            c.At = temp_at_26 + temp_s0_7;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 16, c.At, temp_at_26, temp_s0_7);
            uint temp_at_27 = c.At - 12600u;
            c.A1 = (uint)(int)(short)ram.ReadU16(temp_at_27);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(5, temp_at_27, c.A1);
            c.At = 0x801E0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint temp_at_28 = c.At;
            uint temp_s0_8 = c.S0;
            c.At = temp_at_28 + temp_s0_8;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 16, c.At, temp_at_28, temp_s0_8);
            // The second angle is written to the slot's third halfword only now, after waiting in
            // V0 through the loads above.
            ram.WriteU16(c.At - 12596u, (ushort)(c.V0));
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.At - 12596u, c.V0);
            uint temp_zero_12 = 0;
            c.A2 = 80u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, unchecked((ushort)0x50), c.A2, temp_zero_12);
            c.RA = 0x80125A50u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // func_8011A670 receives the previous value, the new value and 80. Its V0 result is
            // written over the first halfword after the operands for the third halfword have been
            // loaded.
            func_8011A670(c, m);
            c.At = 0x801E0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint temp_at_29 = c.At;
            uint temp_s0_9 = c.S0;
            c.At = temp_at_29 + temp_s0_9;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 16, c.At, temp_at_29, temp_s0_9);
            uint temp_at_30 = c.At - 12436u;
            // The third halfword repeats the pattern: its previous value comes from -12436 and its
            // new value from -12596, then the first call's result is stored at -12600 before the
            // second call.
            c.A0 = (uint)(int)(short)ram.ReadU16(temp_at_30);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(4, temp_at_30, c.A0);
            c.At = 0x801E0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint temp_at_31 = c.At;
            uint temp_s0_10 = c.S0;
            c.At = temp_at_31 + temp_s0_10;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 16, c.At, temp_at_31, temp_s0_10);
            uint temp_at_32 = c.At - 12596u;
            c.A1 = (uint)(int)(short)ram.ReadU16(temp_at_32);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(5, temp_at_32, c.A1);
            c.At = 0x801E0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint temp_at_33 = c.At;
            uint temp_s0_11 = c.S0;
            c.At = temp_at_33 + temp_s0_11;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 16, c.At, temp_at_33, temp_s0_11);
            ram.WriteU16(c.At - 12600u, (ushort)(c.V0));
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.At - 12600u, c.V0);
            uint temp_zero_13 = 0;
            c.A2 = 80u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, unchecked((ushort)0x50), c.A2, temp_zero_13);
            c.RA = 0x80125A7Cu;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8011A670(c, m);
            c.At = 0x801E0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint temp_at_34 = c.At;
            uint temp_s0_12 = c.S0;
            c.At = temp_at_34 + temp_s0_12;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 16, c.At, temp_at_34, temp_s0_12);
            // The second func_8011A670 result replaces the third halfword. The second halfword at
            // -12598 is not passed through func_8011A670 on this path.
            ram.WriteU16(c.At - 12596u, (ushort)(c.V0));
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.At - 12596u, c.V0);
            c.At = 0x801E0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint temp_at_35 = c.At;
            uint temp_s0_13 = c.S0;
            c.At = temp_at_35 + temp_s0_13;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 16, c.At, temp_at_35, temp_s0_13);
            uint temp_at_36 = c.At - 12600u;
            // The finished halfwords at -12600, -12598 and -12596 are copied to -12440, -12438 and
            // -12436, so the next call for this index reads them as previous values. These loads
            // skip sign extension, but only the low 16 bits are written back, so the copy is
            // exact.
            c.V0 = ram.ReadU16(temp_at_36);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, temp_at_36, c.V0);
            c.At = 0x801E0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint temp_at_37 = c.At;
            uint temp_s0_14 = c.S0;
            c.At = temp_at_37 + temp_s0_14;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 16, c.At, temp_at_37, temp_s0_14);
            uint temp_at_38 = c.At - 12598u;
            c.V1 = ram.ReadU16(temp_at_38);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(3, temp_at_38, c.V1);
            c.At = 0x801E0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint temp_at_39 = c.At;
            uint temp_s0_15 = c.S0;
            c.At = temp_at_39 + temp_s0_15;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 16, c.At, temp_at_39, temp_s0_15);
            uint temp_at_40 = c.At - 12596u;
            c.A0 = ram.ReadU16(temp_at_40);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(4, temp_at_40, c.A0);
            c.At = 0x801E0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint temp_at_41 = c.At;
            uint temp_s0_16 = c.S0;
            c.At = temp_at_41 + temp_s0_16;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 16, c.At, temp_at_41, temp_s0_16);
            ram.WriteU16(c.At - 12440u, (ushort)(c.V0));
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.At - 12440u, c.V0);
            c.At = 0x801E0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint temp_at_42 = c.At;
            uint temp_s0_17 = c.S0;
            c.At = temp_at_42 + temp_s0_17;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 16, c.At, temp_at_42, temp_s0_17);
            ram.WriteU16(c.At - 12438u, (ushort)(c.V1));
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.At - 12438u, c.V1);
            c.At = 0x801E0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint temp_at_43 = c.At;
            uint temp_s0_18 = c.S0;
            c.At = temp_at_43 + temp_s0_18;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 16, c.At, temp_at_43, temp_s0_18);
            ram.WriteU16(c.At - 12436u, (ushort)(c.A0));
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(4, c.At - 12436u, c.A0);
            // Setting the flag skips the fallback block, and execution continues at the S2+4
            // check.
            anglesFromDirection = true;
            }
            }
            // The fallback runs when func_800FE2A0 returned 64 or less, or when the S2+12 flag is
            // clear.
            if (!anglesFromDirection) {
            uint temp_s2_7 = c.S2 + 12u;
            c.V0 = ram.ReadU32(temp_s2_7);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_s2_7, c.V0);
            // With the S2+12 flag set, the first and third halfwords pass through func_8011A670
            // against the values already in the slot, with 80 as the third argument, while the
            // second halfword is copied unchanged.
            if (c.V0 != 0u) {
            uint temp_zero_19 = 0;
            c.A2 = 80u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, unchecked((ushort)0x50), c.A2, temp_zero_19);
            uint temp_s1_8 = c.S1 + 632u;
            c.V0 = ram.ReadU32(temp_s1_8);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_s1_8, c.V0);
            uint temp_v0_75 = c.V0 + 160u;
            c.A1 = ram.ReadU16(temp_v0_75);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(5, temp_v0_75, c.A1);
            uint temp_s3_6 = c.S3;
            // S0 is set to 8 * S3 again, the same slot offset computed at the start.
            c.S0 = c.S3 << 3;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(16, 19, 3, c.S0, temp_s3_6);
            c.At = 0x801E0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint temp_at_46 = c.At;
            uint temp_s0_19 = c.S0;
            c.At = temp_at_46 + temp_s0_19;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 16, c.At, temp_at_46, temp_s0_19);
            uint temp_at_47 = c.At - 12600u;
            c.A0 = (uint)(int)(short)ram.ReadU16(temp_at_47);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(4, temp_at_47, c.A0);
            uint temp_a1_37 = c.A1;
            // Shifting left and then arithmetically right by 16 sign-extends the halfword: 0xFF00
            // becomes -256 and 0x0100 stays 256.
            c.A1 = c.A1 << 16;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 16, c.A1, temp_a1_37);
            uint temp_a1_38 = c.A1;
            c.A1 = (uint)((int)c.A1 >> 16);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 16, c.A1, temp_a1_38);
            c.RA = 0x80125B64u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8011A670(c, m);
            c.At = 0x801E0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint temp_at_48 = c.At;
            uint temp_s0_20 = c.S0;
            c.At = temp_at_48 + temp_s0_20;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 16, c.At, temp_at_48, temp_s0_20);
            // The first func_8011A670 result replaces the slot's first halfword before the third
            // halfword is processed.
            ram.WriteU16(c.At - 12600u, (ushort)(c.V0));
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.At - 12600u, c.V0);
            uint temp_s1_9 = c.S1 + 632u;
            c.V0 = ram.ReadU32(temp_s1_9);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_s1_9, c.V0);
            uint temp_v0_76 = c.V0 + 162u;
            c.V0 = ram.ReadU16(temp_v0_76);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, temp_v0_76, c.V0);
            c.At = 0x801E0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint temp_at_49 = c.At;
            uint temp_s0_21 = c.S0;
            c.At = temp_at_49 + temp_s0_21;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 16, c.At, temp_at_49, temp_s0_21);
            // The second halfword is copied from offset 162 as read.
            ram.WriteU16(c.At - 12598u, (ushort)(c.V0));
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.At - 12598u, c.V0);
            uint temp_s1_10 = c.S1 + 632u;
            c.V0 = ram.ReadU32(temp_s1_10);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_s1_10, c.V0);
            uint temp_v0_77 = c.V0 + 164u;
            c.A1 = ram.ReadU16(temp_v0_77);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(5, temp_v0_77, c.A1);
            c.At = 0x801E0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint temp_at_50 = c.At;
            uint temp_s0_22 = c.S0;
            c.At = temp_at_50 + temp_s0_22;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 16, c.At, temp_at_50, temp_s0_22);
            uint temp_at_51 = c.At - 12596u;
            c.A0 = (uint)(int)(short)ram.ReadU16(temp_at_51);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(4, temp_at_51, c.A0);
            uint temp_zero_14 = 0;
            c.A2 = 80u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, unchecked((ushort)0x50), c.A2, temp_zero_14);
            uint temp_a1_39 = c.A1;
            c.A1 = c.A1 << 16;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 16, c.A1, temp_a1_39);
            uint temp_a1_40 = c.A1;
            c.A1 = (uint)((int)c.A1 >> 16);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 16, c.A1, temp_a1_40);
            c.RA = 0x80125BB0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8011A670(c, m);
            c.At = 0x801E0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint temp_at_52 = c.At;
            uint temp_s0_23 = c.S0;
            c.At = temp_at_52 + temp_s0_23;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 16, c.At, temp_at_52, temp_s0_23);
            // The second func_8011A670 result becomes the slot's third halfword.
            ram.WriteU16(c.At - 12596u, (ushort)(c.V0));
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.At - 12596u, c.V0);
            uint temp_s3_7 = c.S3;
            // V0 = 8 * S3 is set on both fallback paths because the shared copy below indexes the
            // tables through V0, not S0.
            c.V0 = c.S3 << 3;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 19, 3, c.V0, temp_s3_7);
            } else {
            // With the S2+12 flag clear, the halfwords at offsets 160, 162 and 164 of the S1+632
            // object go into the slot unchanged. V1 holds 8 * S3 as the slot offset here.
            uint temp_zero_20 = 0;
            c.A2 = 80u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, unchecked((ushort)0x50), c.A2, temp_zero_20);
            uint temp_s1_18 = c.S1 + 632u;
            c.V0 = ram.ReadU32(temp_s1_18);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_s1_18, c.V0);
            uint temp_v0_91 = c.V0 + 160u;
            c.V0 = ram.ReadU16(temp_v0_91);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, temp_v0_91, c.V0);
            uint temp_s3_9 = c.S3;
            c.V1 = c.S3 << 3;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 19, 3, c.V1, temp_s3_9);
            c.At = 0x801E0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint temp_at_69 = c.At;
            uint temp_v1_33 = c.V1;
            c.At = temp_at_69 + temp_v1_33;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 3, c.At, temp_at_69, temp_v1_33);
            ram.WriteU16(c.At - 12600u, (ushort)(c.V0));
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.At - 12600u, c.V0);
            uint temp_s1_19 = c.S1 + 632u;
            c.V0 = ram.ReadU32(temp_s1_19);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_s1_19, c.V0);
            uint temp_v0_92 = c.V0 + 162u;
            c.V0 = ram.ReadU16(temp_v0_92);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, temp_v0_92, c.V0);
            c.At = 0x801E0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint temp_at_70 = c.At;
            uint temp_v1_34 = c.V1;
            c.At = temp_at_70 + temp_v1_34;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 3, c.At, temp_at_70, temp_v1_34);
            ram.WriteU16(c.At - 12598u, (ushort)(c.V0));
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.At - 12598u, c.V0);
            uint temp_s1_20 = c.S1 + 632u;
            c.V0 = ram.ReadU32(temp_s1_20);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_s1_20, c.V0);
            uint temp_v0_93 = c.V0 + 164u;
            c.V0 = ram.ReadU16(temp_v0_93);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, temp_v0_93, c.V0);
            c.At = 0x801E0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint temp_at_71 = c.At;
            uint temp_v1_35 = c.V1;
            c.At = temp_at_71 + temp_v1_35;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 3, c.At, temp_at_71, temp_v1_35);
            ram.WriteU16(c.At - 12596u, (ushort)(c.V0));
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.At - 12596u, c.V0);
            uint temp_s3_10 = c.S3;
            c.V0 = c.S3 << 3;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 19, 3, c.V0, temp_s3_10);
            }
            // Both fallback paths end by copying the slot's three halfwords to the slot 160 bytes
            // higher at -12440, the same copy the direction path makes. After either path, both
            // tables hold the same values for this index.
            c.At = 0x801E0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint temp_at_54 = c.At;
            uint temp_v0_78 = c.V0;
            c.At = temp_at_54 + temp_v0_78;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, temp_at_54, temp_v0_78);
            uint temp_at_55 = c.At - 12600u;
            c.V1 = ram.ReadU16(temp_at_55);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(3, temp_at_55, c.V1);
            c.At = 0x801E0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint temp_at_56 = c.At;
            uint temp_v0_79 = c.V0;
            c.At = temp_at_56 + temp_v0_79;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, temp_at_56, temp_v0_79);
            uint temp_at_57 = c.At - 12598u;
            c.A0 = ram.ReadU16(temp_at_57);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(4, temp_at_57, c.A0);
            c.At = 0x801E0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint temp_at_58 = c.At;
            uint temp_v0_80 = c.V0;
            c.At = temp_at_58 + temp_v0_80;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, temp_at_58, temp_v0_80);
            uint temp_at_59 = c.At - 12596u;
            c.A1 = ram.ReadU16(temp_at_59);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(5, temp_at_59, c.A1);
            c.At = 0x801E0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint temp_at_60 = c.At;
            uint temp_v0_81 = c.V0;
            c.At = temp_at_60 + temp_v0_81;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, temp_at_60, temp_v0_81);
            ram.WriteU16(c.At - 12440u, (ushort)(c.V1));
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.At - 12440u, c.V1);
            c.At = 0x801E0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint temp_at_61 = c.At;
            uint temp_v0_82 = c.V0;
            c.At = temp_at_61 + temp_v0_82;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, temp_at_61, temp_v0_82);
            ram.WriteU16(c.At - 12438u, (ushort)(c.A0));
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(4, c.At - 12438u, c.A0);
            c.At = 0x801E0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint temp_at_62 = c.At;
            uint temp_v0_83 = c.V0;
            c.At = temp_at_62 + temp_v0_83;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, temp_at_62, temp_v0_83);
            ram.WriteU16(c.At - 12436u, (ushort)(c.A1));
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(5, c.At - 12436u, c.A1);
            }
            // A nonzero word at S2+4 hands off to the closest-point search using the S1+632
            // object. Otherwise the path call below runs with the slot as its third argument.
            uint temp_s2_9 = c.S2 + 4u;
            c.V0 = ram.ReadU32(temp_s2_9);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_s2_9, c.V0);
            if (c.V0 != 0u) {
                SeekTrackPoint();
            } else {
            uint temp_s1_11 = c.S1 + 628u;
            c.V0 = ram.ReadU32(temp_s1_11);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_s1_11, c.V0);
            uint temp_v0_84 = c.V0 + 224u;
            c.V0 = ram.ReadU32(temp_v0_84);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_v0_84, c.V0);
            // V1 is the value for S2+22. It is 0 when the word at offset 224 of the S1+628 block
            // is nonzero; otherwise it is 1 if the word at S5 + 82628 is nonzero and 0 if that
            // word is zero.
            if (c.V0 != 0u) {
            c.V1 = 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
            } else {
            c.V1 = 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
            // The offset 82628 does not fit a 16-bit signed displacement, so 0x10000 is added to
            // S5 first and 17092 is used as the displacement.
            c.At = 0x10000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint temp_s5_8 = c.S5;
            uint temp_at_65 = c.At;
            c.At = temp_s5_8 + temp_at_65;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 21, 1, c.At, temp_s5_8, temp_at_65);
            uint temp_at_66 = c.At + 17092u;
            c.V0 = ram.ReadU32(temp_at_66);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_at_66, c.V0);
            uint temp_zero_17 = 0;
            uint temp_v0_86 = c.V0;
            // The unsigned test 0 < word gives 1 for any nonzero word, so the flag is strictly 0
            // or 1.
            c.V0 = (temp_zero_17 < temp_v0_86) ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 0, 2, c.V0, temp_zero_17, temp_v0_86);
            c.V1 = c.V0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(3, 2, c.V1);
            }
            // Only the low 16 bits of V1 are stored, which holds the whole 0-or-1 flag.
            ram.WriteU16(c.S2 + 22u, (ushort)(c.V1));
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.S2 + 22u, c.V1);
            uint temp_s1_12 = c.S1 + 628u;
            // The offset-224 word is reloaded and passed as the fifth argument in the stack word
            // at SP+16.
            c.V0 = ram.ReadU32(temp_s1_12);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_s1_12, c.V0);
            uint temp_v0_88 = c.V0 + 224u;
            c.V0 = ram.ReadU32(temp_v0_88);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_v0_88, c.V0);
            uint temp_s2_10 = c.S2;
            c.A0 = c.S2 + 8u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 18, unchecked((short)8), c.A0, temp_s2_10);
            // A2 = 0x801E0000 - 12600 + 8 * S3 is the address of the slot just filled, so
            // func_80158A64 receives the three halfwords through a pointer rather than in
            // registers.
            c.A2 = 0x801E0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
            uint temp_a2_6 = c.A2;
            c.A2 = c.A2 - 12600u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, unchecked((short)0xcec8), c.A2, temp_a2_6);
            ram.WriteU32(c.SP + 16u, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0);
            uint temp_s1_13 = c.S1 + 632u;
            c.A1 = ram.ReadU32(temp_s1_13);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(5, temp_s1_13, c.A1);
            // A3 = S6, the halved scaled product set earlier in this branch.
            c.A3 = c.S6;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(7, 22, c.A3);
            uint temp_s3_8 = c.S3;
            c.V0 = c.S3 << 3;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 19, 3, c.V0, temp_s3_8);
            uint temp_v0_90 = c.V0;
            uint temp_a2_7 = c.A2;
            c.A2 = temp_v0_90 + temp_a2_7;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(6, 2, 6, c.A2, temp_v0_90, temp_a2_7);
            c.RA = 0x80125C7Cu;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_80158A64(c, m);
            }
            } else {
            // With a zero S1+628 word no slot values are computed. A nonzero S2+4 still goes to
            // SeekTrackPoint; otherwise FollowPath runs with the S1+632 object in A1, that object
            // + 160 in A2, A3 = 1 and a fifth argument of 1.
            uint temp_s2_11 = c.S2 + 4u;
            c.V0 = ram.ReadU32(temp_s2_11);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_s2_11, c.V0);
            if (c.V0 != 0u) {
                SeekTrackPoint();
            } else {
            uint temp_s1_14 = c.S1 + 632u;
            c.A2 = ram.ReadU32(temp_s1_14);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(6, temp_s1_14, c.A2);
            ram.WriteU32(c.SP + 16u, c.S4);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 16u, c.S4);
            uint temp_s1_15 = c.S1 + 632u;
            c.A1 = ram.ReadU32(temp_s1_15);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(5, temp_s1_15, c.A1);
            uint temp_s2_12 = c.S2;
            c.A0 = c.S2 + 8u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 18, unchecked((short)8), c.A0, temp_s2_12);
            uint temp_zero_18 = 0;
            c.A3 = 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, unchecked((ushort)0x1), c.A3, temp_zero_18);
            FollowPath();
            }
            }
            }
            // The epilogue reloads RA and S6 down to S0 from the offsets used in the prologue and
            // releases the 112-byte frame. Every branch above reaches it, since each local
            // function returns here after its single call.
            uint temp_sp_10 = c.SP + 108u;
            c.RA = ram.ReadU32(temp_sp_10);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(31, temp_sp_10, c.RA);
            uint temp_sp_11 = c.SP + 104u;
            c.S6 = ram.ReadU32(temp_sp_11);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(22, temp_sp_11, c.S6);
            uint temp_sp_12 = c.SP + 100u;
            c.S5 = ram.ReadU32(temp_sp_12);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(21, temp_sp_12, c.S5);
            uint temp_sp_13 = c.SP + 96u;
            c.S4 = ram.ReadU32(temp_sp_13);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(20, temp_sp_13, c.S4);
            uint temp_sp_14 = c.SP + 92u;
            c.S3 = ram.ReadU32(temp_sp_14);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(19, temp_sp_14, c.S3);
            uint temp_sp_15 = c.SP + 88u;
            c.S2 = ram.ReadU32(temp_sp_15);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(18, temp_sp_15, c.S2);
            uint temp_sp_16 = c.SP + 84u;
            c.S1 = ram.ReadU32(temp_sp_16);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(17, temp_sp_16, c.S1);
            uint temp_sp_17 = c.SP + 80u;
            c.S0 = ram.ReadU32(temp_sp_17);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(16, temp_sp_17, c.S0);
            uint temp_sp_18 = c.SP;
            c.SP = c.SP + 112u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)0x70, c.SP, temp_sp_18);

            // FollowPath relies on its caller to have set A0, A1, A3, the stack argument, and A2
            // as a block pointer. It only moves A2 to that block + 160 before calling
            // func_80158A64. Both callers load A2 from a record field (S1+464 or S1+632).
            void FollowPath() {
            uint temp_a2_5 = c.A2;
            c.A2 = c.A2 + 160u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, unchecked((short)0xa0), c.A2, temp_a2_5);
            c.RA = 0x80125CB0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_80158A64(c, m);
            }

            // SeekTrackPoint sets A1 to the S1+632 object and A0 to the record in S2, then reuses
            // SeekClosestPoint. It reads S1 and S2, so it depends on the values set in the
            // prologue.
            void SeekTrackPoint() {
            uint temp_s1_16 = c.S1 + 632u;
            c.A1 = ram.ReadU32(temp_s1_16);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(5, temp_s1_16, c.A1);
            uint temp_s2_13 = c.S2;
            c.A0 = temp_s2_13;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
            SeekClosestPoint();
            }

            // SeekClosestPoint advances A1 by 168 and calls FindClosestPointAngle with A0
            // unchanged. Its callers supply A1 from S1+464 or S1+632, so the +168 field of either
            // object is passed.
            void SeekClosestPoint() {
            uint temp_a1_44 = c.A1;
            c.A1 = c.A1 + 168u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)0xa8), c.A1, temp_a1_44);
            c.RA = 0x80125CC8u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            FindClosestPointAngle(c, m);
            }
        }
    }
}
