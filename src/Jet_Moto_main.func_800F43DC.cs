/*
 * Looks up a 52-byte record chosen by the sign-extended 16-bit A0, with fields addressed from
 * 0x801D2AA4, and continues only if three of its signed halfwords equal the low 16 bits of A1, A2
 * and A3. On a match it takes the fifth (stack) argument minus 64 and multiplies it by a byte from
 * a 32-byte entry reached through the pointer stored at 0x801E9EF4. It splits that product into a
 * whole-step adjustment of the record's first halfword and a remainder, and passes both to
 * func_800F30A0. It then stores the callee's V0 into a 16-byte-stride array, sets bit 2 of a
 * per-index flag byte and returns 1 in V0; any mismatch returns 0. Each guarded PgxpCpu call
 * mirrors the preceding operation into the PGXP tracker when Pgxp.CpuTracking is on.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static partial class Jet_Moto_main {
    // Address: 0x800F43DC
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800F43DC(CpuContext c, IMemory m) {
        // Every memory access below goes through psm, so m must really be a PSMemory or this cast
        // throws.
        var psm = (PSMemory)m;
        ExecutionTrace.Enter(0x800F43DC);
        // Opens a 24-byte frame: RA goes to SP+0x14 and S0 to SP+0x10, and the epilogue restores
        // both. The caller's fifth argument therefore sits at new SP+0x28.
        uint __frame0 = c.SP;
        c.SP = c.SP - 0x18u;
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, -24,  c.SP, __frame0); };
        psm.WriteU32(c.SP + 0x00000014u, c.RA);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.SP + 0x00000014u, c.RA); };
        psm.WriteU32(c.SP + 0x00000010u, c.S0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, c.SP + 0x00000010u, c.S0); };
        uint v0_0 = c.A0;
        // The shift pair sign-extends the low 16 bits of A0 into a signed index i. The following
        // shifts and adds build 13*i, which is later shifted once more into the byte offset 52*i.
        // For example, i=3 gives 6+3=9, then 36+3=39, then 156.
        c.V0 = (uint)(c.A0 << 16);
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 4, 16, c.V0, v0_0); };
        uint v0_1 = c.V0;
        c.V0 = (uint)((int)c.V0 >> 16);
        if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 16, c.V0, v0_1); };
        uint v0_2 = c.V0;
        c.V1 = (uint)(c.V0 << 1);
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(3, 2, 1, c.V1, v0_2); };
        uint v1_0 = c.V1;
        uint v0_3 = c.V0;
        c.V1 = (uint)(v1_0 + v0_3);
        if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 3, 2, c.V1, v1_0, v0_3); };
        uint v1_1 = c.V1;
        c.V1 = (uint)(c.V1 << 2);
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(3, 3, 2, c.V1, v1_1); };
        uint v1_2 = c.V1;
        uint v0_4 = c.V0;
        c.V1 = (uint)(v1_2 + v0_4);
        if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 3, 2, c.V1, v1_2, v0_4); };
        // A2 is about to be overwritten with the stack argument, so its original value is parked
        // in T0 for the second key comparison.
        c.T0 = c.A2;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(8, 6, c.T0); };
        // S0 keeps the raw index for the whole call, including across func_800F30A0, because A0 is
        // reused for the adjusted value.
        c.S0 = c.A0;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(16, 4, c.S0); };
        uint a2_0 = c.SP + 0x00000028u;
        // Loads the fifth argument passed on the caller's stack.
        c.A2 = psm.ReadU32(a2_0);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(6, a2_0, c.A2); };
        uint v0_5 = (uint)0x00000000;
        c.V0 = (uint)0x0000FFC0;
        if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 65472, c.V0, v0_5); };
        uint v1_3 = c.V1;
        c.A0 = (uint)(c.V1 << 2);
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(4, 3, 2, c.A0, v1_3); };
        uint a2_1 = c.A2;
        uint v0_6 = c.V0;
        // Adding 0xFFC0 equals subtracting 64 in the low 16 bits, which is all the later sign
        // extension keeps. For example, 100 gives 0x10024, whose low half is 36.
        c.A2 = (uint)(a2_1 + v0_6);
        if (Pgxp.CpuTracking) { PgxpCpu.Add(6, 6, 2, c.A2, a2_1, v0_6); };
        c.At = (uint)0x801D0000;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); };
        uint at_0 = c.At;
        c.At = (uint)(c.At + 0x00002AA6);
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(1, 1, 10918, c.At, at_0); };
        uint at_1 = c.At;
        uint a0_0 = c.A0;
        c.At = (uint)(at_1 + a0_0);
        if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 4, c.At, at_1, a0_0); };
        // First key check: the signed halfword at record offset 2 must equal the sign-extended low
        // 16 bits of A1.
        uint v0_7 = (uint)(short)psm.ReadU16(c.At);
        c.V0 = v0_7;
        if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, c.At, c.V0); };
        uint a1_0 = c.A1;
        c.A1 = (uint)(c.A1 << 16);
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(5, 5, 16, c.A1, a1_0); };
        uint a1_1 = c.A1;
        c.A1 = (uint)((int)c.A1 >> 16);
        if (Pgxp.CpuTracking) { PgxpCpu.Sra(5, 5, 16, c.A1, a1_1); };
        // V0 is cleared on both paths, so any failed comparison falls through to the epilogue with
        // a return value of 0.
        if (c.V0 != c.A1) {
            uint v0_8 = (uint)0x00000000;
            c.V0 = v0_8;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 0, c.V0); };
        } else {
        uint v0_9 = (uint)0x00000000;
        c.V0 = v0_9;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 0, c.V0); };
        c.At = (uint)0x801D0000;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); };
        uint at_2 = c.At;
        c.At = (uint)(c.At + 0x00002AAE);
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(1, 1, 10926, c.At, at_2); };
        uint at_3 = c.At;
        uint a0_1 = c.A0;
        c.At = (uint)(at_3 + a0_1);
        if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 4, c.At, at_3, a0_1); };
        // Second key check: the signed halfword at record offset 0xA against the original A2 saved
        // in T0.
        uint v1_4 = (uint)(short)psm.ReadU16(c.At);
        c.V1 = v1_4;
        if (Pgxp.CpuTracking) { PgxpCpu.Lh(3, c.At, c.V1); };
        uint t0_0 = c.T0;
        c.V0 = (uint)(c.T0 << 16);
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 8, 16, c.V0, t0_0); };
        uint v0_10 = c.V0;
        c.V0 = (uint)((int)c.V0 >> 16);
        if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 16, c.V0, v0_10); };
        if (c.V1 != c.V0) {
            uint v0_11 = (uint)0x00000000;
            c.V0 = v0_11;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 0, c.V0); };
        } else {
        uint v0_12 = (uint)0x00000000;
        c.V0 = v0_12;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 0, c.V0); };
        c.At = (uint)0x801D0000;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); };
        uint at_4 = c.At;
        c.At = (uint)(c.At + 0x00002AAA);
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(1, 1, 10922, c.At, at_4); };
        uint at_5 = c.At;
        uint a0_2 = c.A0;
        c.At = (uint)(at_5 + a0_2);
        if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 4, c.At, at_5, a0_2); };
        // Third key check: the signed halfword at record offset 6 against the sign-extended A3.
        uint v1_5 = (uint)(short)psm.ReadU16(c.At);
        c.V1 = v1_5;
        if (Pgxp.CpuTracking) { PgxpCpu.Lh(3, c.At, c.V1); };
        uint a3_0 = c.A3;
        c.V0 = (uint)(c.A3 << 16);
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 7, 16, c.V0, a3_0); };
        uint v0_13 = c.V0;
        c.V0 = (uint)((int)c.V0 >> 16);
        if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 16, c.V0, v0_13); };
        if (c.V1 != c.V0) {
            uint v0_14 = (uint)0x00000000;
            c.V0 = v0_14;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 0, c.V0); };
        } else {
        uint v0_15 = (uint)0x00000000;
        c.V0 = v0_15;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 0, c.V0); };
        c.At = (uint)0x801D0000;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); };
        uint at_6 = c.At;
        c.At = (uint)(c.At + 0x00002AAC);
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(1, 1, 10924, c.At, at_6); };
        uint at_7 = c.At;
        uint a0_3 = c.A0;
        c.At = (uint)(at_7 + a0_3);
        if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 4, c.At, at_7, a0_3); };
        // Unlike the key fields, this halfword at record offset 8 is zero-extended. It becomes the
        // base of a combined index.
        uint v1_6 = psm.ReadU16(c.At);
        c.V1 = v1_6;
        if (Pgxp.CpuTracking) { PgxpCpu.Lh(3, c.At, c.V1); };
        c.V0 = (uint)0x801F0000;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); };
        // The byte at 0x801EA0AF is scaled by 16 and added to the offset-8 halfword, giving A3.
        // For example, a halfword of 5 and a byte of 2 give 37. The low 16 bits of A3 select a
        // 32-byte entry.
        uint v0_16 = psm.ReadU8((uint)(c.V0 - 0x5F51));
        c.V0 = v0_16;
        if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); };
        c.At = (uint)0x801D0000;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); };
        uint at_8 = c.At;
        c.At = (uint)(c.At + 0x00002AA4);
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(1, 1, 10916, c.At, at_8); };
        uint at_9 = c.At;
        uint a0_4 = c.A0;
        c.At = (uint)(at_9 + a0_4);
        if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 4, c.At, at_9, a0_4); };
        // A0 takes the zero-extended halfword at record offset 0. This is the value the scaled
        // stack argument adjusts.
        uint v0_17 = psm.ReadU16(c.At);
        c.A0 = v0_17;
        if (Pgxp.CpuTracking) { PgxpCpu.Lh(4, c.At, c.A0); };
        var __outV0_18 = c.V0;
        c.V0 = (uint)(c.V0 << 4);
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 4, c.V0, __outV0_18); };
        var __outV1_12 = c.V1;
        var __outV0_13 = c.V0;
        c.A3 = (uint)(__outV1_12 + __outV0_13);
        if (Pgxp.CpuTracking) { PgxpCpu.Add(7, 3, 2, c.A3, __outV1_12, __outV0_13); };
        var __outA2_15 = c.A2;
        c.V0 = (uint)(c.A2 << 16);
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 6, 16, c.V0, __outA2_15); };
        var __outV0_16 = c.V0;
        // A1 now holds d, the signed 16-bit value of the stack argument minus 64. Its sign chooses
        // among three paths: d<0, d==0 and d>0.
        c.A1 = (uint)((int)c.V0 >> 16);
        if (Pgxp.CpuTracking) { PgxpCpu.Sra(5, 2, 16, c.A1, __outV0_16); };
        if ((int)c.A1 <= 0) {
        var __outA3_31 = c.A3;
        c.V0 = (uint)(c.A3 & 0x0000FFFF);
        if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 7, 65535, c.V0, __outA3_31); };
        if ((int)c.A1 >= 0) {
        uint a3_3 = c.A3;
        c.V1 = (uint)(c.A3 & 0x0000FFFF);
        if (Pgxp.CpuTracking) { PgxpCpu.Andi(3, 7, 65535, c.V1, a3_3); };
        // When d is exactly 0, the first halfword stays unchanged and the remainder argument is 0.
        c.A1 = (uint)0x00000000;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 0, c.A1); };
        } else {
        var __outA3_4 = c.A3;
        c.V1 = (uint)(c.A3 & 0x0000FFFF);
        if (Pgxp.CpuTracking) { PgxpCpu.Andi(3, 7, 65535, c.V1, __outA3_4); };
        c.V0 = (uint)0x801F0000;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); };
        uint v0_50 = c.V0 - 0x0000610Cu;
        // Negative d: loads the table base pointer from 0x801E9EF4 and reads byte 0xC of entry (A3
        // & 0xFFFF). Positive d uses byte 0xD of the same entry instead.
        c.V0 = psm.ReadU32(v0_50);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, v0_50, c.V0); };
        uint v1_50 = c.V1;
        c.V1 = (uint)(c.V1 << 5);
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(3, 3, 5, c.V1, v1_50); };
        uint v1_51 = c.V1;
        uint v0_51 = c.V0;
        c.V1 = (uint)(v1_51 + v0_51);
        if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 3, 2, c.V1, v1_51, v0_51); };
        uint v0_52 = psm.ReadU8((uint)(c.V1 + 0x0000000C));
        c.V0 = v0_52;
        if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); };
        var __outA1_25 = c.A1;
        var __outV0_26 = c.V0;
        // The product d*byte is at most 0 here, because the byte is unsigned and d is negative.
        // Its magnitude stays below 32768*256, so LO holds it exactly.
        c.LO = (uint)((long)(int)__outA1_25 * (long)(int)__outV0_26);
        c.HI = (uint)(((long)(int)__outA1_25 * (long)(int)__outV0_26) >> 32);
        if (Pgxp.CpuTracking) { PgxpCpu.Mult(5, 2, c.HI, c.LO, __outA1_25, __outV0_26, true); };
        c.V1 = c.LO;
        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(3, c.V1, c.LO); };
        // Adding 63 to a negative value before the arithmetic shift by 6 makes the shift round
        // toward zero, like signed division by 64. Non-negative values are shifted as they are.
        if ((int)c.V1 >= 0) {
        c.V0 = c.V1;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 3, c.V0); };
        } else {
        c.V0 = c.V1;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 3, c.V0); };
        uint v1_32 = c.V1;
        c.V0 = (uint)(c.V1 + 0x0000003F);
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 3, 63, c.V0, v1_32); };
        }
        uint v0_21 = c.V0;
        c.V0 = (uint)((int)c.V0 >> 6);
        if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 6, c.V0, v0_21); };
        uint a0_50 = c.A0;
        uint v0_53 = c.V0;
        c.V0 = (uint)(a0_50 + v0_53);
        if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 4, 2, c.V0, a0_50, v0_53); };
        uint v0_54 = c.V0;
        // A0 becomes base + q - 1. With d=-10 and a byte of 10, the product is -100, (-100+63)>>6
        // is -1, and A0 becomes base - 2.
        c.A0 = (uint)(c.V0 - 0x00000001);
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 2, -1, c.A0, v0_54); };
        // The same quotient q is recomputed so that the remainder r = product - 64*q can be
        // formed. r lies in -63..0.
        if ((int)c.V1 >= 0) {
        c.V0 = c.V1;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 3, c.V0); };
        } else {
        c.V0 = c.V1;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 3, c.V0); };
        uint v1_33 = c.V1;
        c.V0 = (uint)(c.V1 + 0x0000003F);
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 3, 63, c.V0, v1_33); };
        }
        uint v0_23 = c.V0;
        c.V0 = (uint)((int)c.V0 >> 6);
        if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 6, c.V0, v0_23); };
        var __outV0_27 = c.V0;
        c.V0 = (uint)(c.V0 << 6);
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 6, c.V0, __outV0_27); };
        var __outV1_23 = c.V1;
        var __outV0_28 = c.V0;
        c.V0 = (uint)(__outV1_23 - __outV0_28);
        if (Pgxp.CpuTracking) { PgxpCpu.Sub(2, 3, 2, c.V0, __outV1_23, __outV0_28); };
        uint v0_24 = c.V0;
        c.V0 = (uint)(c.V0 << 1);
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 1, c.V0, v0_24); };
        uint v0_25 = c.V0;
        // A1 = 2r + 127, so it falls in 1..127. For example, r = -100 - (-64) = -36 gives 55.
        c.A1 = (uint)(c.V0 + 0x0000007F);
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(5, 2, 127, c.A1, v0_25); };
        }
        } else {
        // Positive d: the same entry lookup, but the factor is read from byte 0xD.
        var __outA3_17 = c.A3;
        c.V0 = (uint)(c.A3 & 0x0000FFFF);
        if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 7, 65535, c.V0, __outA3_17); };
        c.V1 = (uint)0x801F0000;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); };
        uint v1_18 = c.V1 - 0x0000610Cu;
        c.V1 = psm.ReadU32(v1_18);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, v1_18, c.V1); };
        var __outV0_19 = c.V0;
        c.V0 = (uint)(c.V0 << 5);
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 5, c.V0, __outV0_19); };
        uint v0_20 = c.V0;
        uint v1_21 = c.V1;
        c.V0 = (uint)(v0_20 + v1_21);
        if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, v0_20, v1_21); };
        uint v0_22 = psm.ReadU8((uint)(c.V0 + 0x0000000D));
        c.V0 = v0_22;
        if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); };
        var __outA1_23 = c.A1;
        var __outV0_24 = c.V0;
        c.LO = (uint)((long)(int)__outA1_23 * (long)(int)__outV0_24);
        c.HI = (uint)(((long)(int)__outA1_23 * (long)(int)__outV0_24) >> 32);
        if (Pgxp.CpuTracking) { PgxpCpu.Mult(5, 2, c.HI, c.LO, __outA1_23, __outV0_24, true); };
        c.V0 = c.LO;
        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(2, c.V0, c.LO); };
        uint v1_26 = (uint)0x00000000;
        // The positive path divides the product by 63 rather than 64. For example, d=10 and a byte
        // of 20 give 200, which is 3 remainder 11. A0 then gains 3 and A1 becomes 22, so A1 stays
        // within 0..124.
        c.V1 = (uint)0x0000003F;
        if (Pgxp.CpuTracking) { PgxpCpu.Ori(3, 0, 63, c.V1, v1_26); };
        var __outV0_45 = c.V0;
        var __outV1_17 = c.V1;
        // Emulates signed division: LO gets the quotient truncated toward zero and HI the
        // remainder. The int.MinValue / -1 case is set explicitly because C# division would throw
        // OverflowException there.
        if (__outV1_17 != 0) {
            if (__outV0_45 == 0x80000000u && __outV1_17 == uint.MaxValue) {
                c.LO = 0x80000000u;
                c.HI = 0u;
            } else {
                c.LO = (uint)((int)__outV0_45 / (int)__outV1_17);
                c.HI = (uint)((int)__outV0_45 % (int)__outV1_17);
            }
        }
        if (Pgxp.CpuTracking) { PgxpCpu.Div(2, 3, c.HI, c.LO, __outV0_45, __outV1_17, true); };
        if (c.V1 == 0) { Bios.Break(c, m); };
        c.At = uint.MaxValue;
        if (Pgxp.CpuTracking) { PgxpCpu.Const(1, c.At); };
        if (c.V1 != c.At) {
        c.At = (uint)0x80000000u;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); };
        } else {
        c.At = (uint)0x80000000u;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); };
        if (c.V0 == c.At) { Bios.Break(c, m); };
        };
        c.V0 = c.LO;
        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(2, c.V0, c.LO); };
        c.V1 = c.HI;
        if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(3, c.V1, c.HI); };
        uint a0_5 = c.A0;
        uint v0_36 = c.V0;
        // Adds the whole-step quotient to the base halfword and doubles the remainder into A1.
        // Unlike the negative path, there is no -1 or +127 offset here.
        c.A0 = (uint)(a0_5 + v0_36);
        if (Pgxp.CpuTracking) { PgxpCpu.Add(4, 4, 2, c.A0, a0_5, v0_36); };
        uint v1_31 = c.V1;
        c.A1 = (uint)(c.V1 << 1);
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(5, 3, 1, c.A1, v1_31); };
        }
        var __outS0_10 = c.S0;
        // A0 now holds the adjusted value, so the record offset 52*i is rebuilt from the index
        // saved in S0, using the same 13*i-then-shift sequence.
        c.V1 = (uint)(c.S0 << 16);
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(3, 16, 16, c.V1, __outS0_10); };
        uint v1_10 = c.V1;
        c.V1 = (uint)((int)c.V1 >> 16);
        if (Pgxp.CpuTracking) { PgxpCpu.Sra(3, 3, 16, c.V1, v1_10); };
        uint v1_11 = c.V1;
        c.V0 = (uint)(c.V1 << 1);
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 3, 1, c.V0, v1_11); };
        uint v0_29 = c.V0;
        uint v1_13 = c.V1;
        c.V0 = (uint)(v0_29 + v1_13);
        if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, v0_29, v1_13); };
        uint v0_30 = c.V0;
        c.V0 = (uint)(c.V0 << 2);
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 2, c.V0, v0_30); };
        uint v0_31 = c.V0;
        uint v1_14 = c.V1;
        c.V0 = (uint)(v0_31 + v1_14);
        if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, v0_31, v1_14); };
        uint v0_32 = c.V0;
        c.V0 = (uint)(c.V0 << 2);
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 2, c.V0, v0_32); };
        c.At = (uint)0x801D0000;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); };
        uint at_10 = c.At;
        c.At = (uint)(c.At + 0x00002AAC);
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(1, 1, 10924, c.At, at_10); };
        uint at_11 = c.At;
        uint v0_34 = c.V0;
        c.At = (uint)(at_11 + v0_34);
        if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 2, c.At, at_11, v0_34); };
        // Reads the single byte at record offset 8 to be stored in a fixed location before the
        // call.
        uint v0_35 = psm.ReadU8(c.At);
        c.V0 = v0_35;
        if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); };
        c.At = (uint)0x801F0000;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); };
        // Writes the index halfword to 0x801EA0C2 and the offset-8 byte to 0x801EA0B4 ahead of
        // calling func_800F30A0.
        psm.WriteU16((uint)(c.At - 0x5F3E), (ushort)c.S0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sh(16, c.At - 0x5F3E, c.S0); };
        var __outA0_37 = c.A0;
        // Arguments to func_800F30A0 are the adjusted halfword in A0 and the remainder-derived
        // value in A1, both masked to 16 bits. A2 still holds the stack argument minus 64, and A3
        // the combined entry index.
        c.A0 = (uint)(c.A0 & 0x0000FFFF);
        if (Pgxp.CpuTracking) { PgxpCpu.Andi(4, 4, 65535, c.A0, __outA0_37); };
        c.At = (uint)0x801F0000;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); };
        psm.WriteU8((uint)(c.At - 0x5F4C), (byte)c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.At - 0x5F4C, c.V0); };
        var __outA1_38 = c.A1;
        c.A1 = (uint)(c.A1 & 0x0000FFFF);
        if (Pgxp.CpuTracking) { PgxpCpu.Andi(5, 5, 65535, c.A1, __outA1_38); };
        // Sets RA to the call's return address, matching the calling convention func_800F30A0
        // follows.
        c.RA = 0x800F45D4u;
        if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); };
        func_800F30A0(c, m);
        var __outS0_42 = c.S0;
        // Re-derives the signed index from S0, which this code expects to still hold the index
        // after func_800F30A0 returns.
        c.A0 = (uint)(c.S0 << 16);
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(4, 16, 16, c.A0, __outS0_42); };
        uint a0_10 = c.A0;
        c.A0 = (uint)((int)c.A0 >> 16);
        if (Pgxp.CpuTracking) { PgxpCpu.Sra(4, 4, 16, c.A0, a0_10); };
        uint a0_11 = c.A0;
        c.V1 = (uint)(c.A0 << 4);
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(3, 4, 4, c.V1, a0_11); };
        c.At = (uint)0x801D0000;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); };
        uint at_12 = c.At;
        c.At = (uint)(c.At + 0x00002904);
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(1, 1, 10500, c.At, at_12); };
        uint at_13 = c.At;
        uint v1_16 = c.V1;
        c.At = (uint)(at_13 + v1_16);
        if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 3, c.At, at_13, v1_16); };
        // Stores the low half of the V0 left by func_800F30A0 into the array at 0x801D2904 with a
        // 16-byte stride per index.
        psm.WriteU16(c.At, (ushort)c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.At, c.V0); };
        c.At = (uint)0x801D0000;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); };
        uint at_18 = c.At;
        c.At = (uint)(c.At + 0x00002A80);
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(1, 1, 10880, c.At, at_18); };
        uint at_19 = c.At;
        uint a0_12 = c.A0;
        c.At = (uint)(at_19 + a0_12);
        if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 4, c.At, at_19, a0_12); };
        // Read-modify-write of the flag byte at 0x801D2A80 + i: bit 2 is set and all other bits
        // are kept.
        uint v1_38 = psm.ReadU8(c.At);
        c.V1 = v1_38;
        if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(3); };
        var __outV1_39 = c.V1;
        var __outV1_40 = c.V1;
        c.V1 = (uint)(__outV1_39 | 0x00000004);
        if (Pgxp.CpuTracking) { PgxpCpu.Ori(3, 3, 4, c.V1, __outV1_40); };
        c.At = (uint)0x801D0000;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); };
        uint at_20 = c.At;
        c.At = (uint)(c.At + 0x00002A80);
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(1, 1, 10880, c.At, at_20); };
        uint at_21 = c.At;
        uint a0_6 = c.A0;
        c.At = (uint)(at_21 + a0_6);
        if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 4, c.At, at_21, a0_6); };
        psm.WriteU8(c.At, (byte)c.V1);
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.At, c.V1); };
        uint v0_39 = (uint)0x00000000;
        // A return value of 1 tells the caller the keys matched and the update was applied.
        c.V0 = (uint)0x00000001;
        if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 1, c.V0, v0_39); };
        }
        }
        }
        uint ra_1 = c.SP + 0x00000014u;
        // Epilogue shared by every path: restores RA and S0 from the frame and pops the 24 bytes.
        // V0 is left as 0 or 1.
        c.RA = psm.ReadU32(ra_1);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, ra_1, c.RA); };
        uint s0_1 = c.SP + 0x00000010u;
        c.S0 = psm.ReadU32(s0_1);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, s0_1, c.S0); };
        uint __frame38 = c.SP;
        c.SP = c.SP + 0x00000018u;
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, 24,  c.SP, __frame38); };
        return;
    }
    }
}
