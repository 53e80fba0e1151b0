/*
 * Reads three signed 16-bit values from the address in A0 and passes each one through
 * func_800FC6B8 and through RotSin. It combines the six results into nine signed 16-bit entries,
 * written as three rows of three at offsets 0 to 16 of the buffer at A1. Every product of two
 * results is shifted right arithmetically by 12, and three-factor terms are shifted twice. S0–S5
 * and RA are held in a 48-byte stack frame and restored before returning, while the A, T and V
 * registers, HI and LO are left changed. When Pgxp.CpuTracking is on, each register and memory
 * step is mirrored to PgxpCpu using MIPS register numbers.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Expects A0 to point at three consecutive signed halfwords and A1 at eighteen writable
        /// bytes. On return V0 holds the destination address, not a computed result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800FBE88(CpuContext c, IMemory m)
        {
            // The cast requires m to be a PSMemory; any other IMemory throws InvalidCastException
            // before the trace entry is made.
            PSMemory ps = (PSMemory)m;
            // The traced value is this function's own address, 0x800FBE88, the same number the
            // method name carries.
            ExecutionTrace.Enter(2148515464u);
            // Reserves 48 bytes; the saves below fill SP+16 to SP+43, and the lowest 16 bytes of
            // the frame are not written here.
            uint prev0 = c.SP;
            c.SP = c.SP - 48u;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, -48, c.SP, prev0); }
            ps.WriteU32(c.SP + 16u, c.S0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, c.SP + 16u, c.S0); }
            // A0 is copied to S0 because every call below reloads A0 with the next input, so S0
            // carries the input base across all six calls.
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(16, 4, c.S0); }
            ps.WriteU32(c.SP + 40u, c.RA);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.SP + 40u, c.RA); }
            ps.WriteU32(c.SP + 36u, c.S5);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(21, c.SP + 36u, c.S5); }
            ps.WriteU32(c.SP + 32u, c.S4);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(20, c.SP + 32u, c.S4); }
            ps.WriteU32(c.SP + 28u, c.S3);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(19, c.SP + 28u, c.S3); }
            ps.WriteU32(c.SP + 24u, c.S2);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(18, c.SP + 24u, c.S2); }
            ps.WriteU32(c.SP + 20u, c.S1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(17, c.SP + 20u, c.S1); }
            // Each input is read as a halfword and sign-extended, so 0xFFFF becomes -1 rather than
            // 65535.
            uint addr0 = c.S0;
            c.A0 = (uint)(short)ps.ReadU16(addr0);
            if (Pgxp.CpuTracking) { PgxpCpu.Lh(4, addr0, c.A0); }
            // The destination address is parked in S5 so that it survives the calls; it becomes
            // the store base near the end.
            c.S5 = c.A1;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(21, 5, c.S5); }
            // RA is set to the address just past the call site before each call, as the hardware
            // jump would, so a callee that reads or saves RA sees that value; the actual return is
            // the C# call returning.
            c.RA = 2148515512u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            func_800FC6B8(c, m);
            uint addr1 = c.S0 + 2u;
            c.A0 = (uint)(short)ps.ReadU16(addr1);
            if (Pgxp.CpuTracking) { PgxpCpu.Lh(4, addr1, c.A0); }
            // Results arrive in V0. The three func_800FC6B8 results for inputs 0, 1 and 2 go to
            // S3, S4 and S2, so the register order differs from the input order.
            c.S3 = c.V0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(19, 2, c.S3); }
            c.RA = 2148515524u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            func_800FC6B8(c, m);
            uint addr2 = c.S0 + 4u;
            c.A0 = (uint)(short)ps.ReadU16(addr2);
            if (Pgxp.CpuTracking) { PgxpCpu.Lh(4, addr2, c.A0); }
            c.S4 = c.V0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(20, 2, c.S4); }
            c.RA = 2148515536u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            func_800FC6B8(c, m);
            uint addr3 = c.S0;
            c.A0 = (uint)(short)ps.ReadU16(addr3);
            if (Pgxp.CpuTracking) { PgxpCpu.Lh(4, addr3, c.A0); }
            c.S2 = c.V0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(18, 2, c.S2); }
            c.RA = 2148515548u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            RotSin(c, m);
            uint addr4 = c.S0 + 2u;
            c.A0 = (uint)(short)ps.ReadU16(addr4);
            if (Pgxp.CpuTracking) { PgxpCpu.Lh(4, addr4, c.A0); }
            c.S1 = c.V0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(17, 2, c.S1); }
            c.RA = 2148515560u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            RotSin(c, m);
            uint addr5 = c.S0 + 4u;
            c.A0 = (uint)(short)ps.ReadU16(addr5);
            if (Pgxp.CpuTracking) { PgxpCpu.Lh(4, addr5, c.A0); }
            // S0 is overwritten only after addr5 was taken from it; reversing these steps would
            // make the third load use a returned value as its address. The RotSin results for
            // inputs 0, 1 and 2 end in S1, S0 and V0.
            c.S0 = c.V0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(16, 2, c.S0); }
            c.RA = 2148515572u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            RotSin(c, m);
            // Below, C0, C1 and C2 stand for the func_800FC6B8 results (S3, S4, S2), and R0, R1
            // and R2 for the RotSin results (S1, S0, V0). Each Mult overwrites HI and LO, and only
            // LO is ever read.
            uint t23_0 = c.S2;
            uint t24_0 = c.S4;
            long m0 = (long)(int)t23_0 * (long)(int)t24_0;
            c.LO = (uint)m0; c.HI = (uint)((ulong)m0 >> 32);
            if (Pgxp.CpuTracking) { PgxpCpu.Mult(18, 20, c.HI, c.LO, t23_0, t24_0, true); }
            c.T4 = c.LO;
            if (Pgxp.CpuTracking) { PgxpCpu.Mflo(12, c.T4, c.LO); }
            uint t23_1 = c.V0;
            uint t24_1 = c.S3;
            long m1 = (long)(int)t23_1 * (long)(int)t24_1;
            c.LO = (uint)m1; c.HI = (uint)((ulong)m1 >> 32);
            if (Pgxp.CpuTracking) { PgxpCpu.Mult(2, 19, c.HI, c.LO, t23_1, t24_1, true); }
            c.T0 = c.LO;
            if (Pgxp.CpuTracking) { PgxpCpu.Mflo(8, c.T0, c.LO); }
            // A2 becomes -R1, a factor in the two three-factor terms C2·-R1 and R2·-R1.
            uint prev1 = 0u;
            uint t25 = c.S0;
            c.A2 = prev1 - t25;
            if (Pgxp.CpuTracking) { PgxpCpu.Sub(6, 0, 16, c.A2, prev1, t25); }
            uint t23_2 = c.S2;
            uint t24_2 = c.A2;
            long m2 = (long)(int)t23_2 * (long)(int)t24_2;
            c.LO = (uint)m2; c.HI = (uint)((ulong)m2 >> 32);
            if (Pgxp.CpuTracking) { PgxpCpu.Mult(18, 6, c.HI, c.LO, t23_2, t24_2, true); }
            c.V1 = c.LO;
            if (Pgxp.CpuTracking) { PgxpCpu.Mflo(3, c.V1, c.LO); }
            uint prev2 = c.V1;
            // The partial product is rescaled before it is multiplied by R0 and C0. For example,
            // C2 = 4096 and R1 = 2048 give -8388608 >> 12 = -2048, which is then multiplied again.
            c.V1 = (uint)((int)c.V1 >> 12);
            if (Pgxp.CpuTracking) { PgxpCpu.Sra(3, 3, 12, c.V1, prev2); }
            uint t23_3 = c.V1;
            uint t24_3 = c.S1;
            long m3 = (long)(int)t23_3 * (long)(int)t24_3;
            c.LO = (uint)m3; c.HI = (uint)((ulong)m3 >> 32);
            if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 17, c.HI, c.LO, t23_3, t24_3, true); }
            c.T1 = c.LO;
            if (Pgxp.CpuTracking) { PgxpCpu.Mflo(9, c.T1, c.LO); }
            uint t23_4 = c.V0;
            uint t24_4 = c.S1;
            long m4 = (long)(int)t23_4 * (long)(int)t24_4;
            c.LO = (uint)m4; c.HI = (uint)((ulong)m4 >> 32);
            if (Pgxp.CpuTracking) { PgxpCpu.Mult(2, 17, c.HI, c.LO, t23_4, t24_4, true); }
            c.A0 = c.LO;
            if (Pgxp.CpuTracking) { PgxpCpu.Mflo(4, c.A0, c.LO); }
            uint t23_5 = c.V1;
            uint t24_5 = c.S3;
            long m5 = (long)(int)t23_5 * (long)(int)t24_5;
            c.LO = (uint)m5; c.HI = (uint)((ulong)m5 >> 32);
            if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 19, c.HI, c.LO, t23_5, t24_5, true); }
            c.V1 = c.LO;
            if (Pgxp.CpuTracking) { PgxpCpu.Mflo(3, c.V1, c.LO); }
            uint t23_6 = c.V0;
            uint t24_6 = c.S4;
            long m6 = (long)(int)t23_6 * (long)(int)t24_6;
            c.LO = (uint)m6; c.HI = (uint)((ulong)m6 >> 32);
            if (Pgxp.CpuTracking) { PgxpCpu.Mult(2, 20, c.HI, c.LO, t23_6, t24_6, true); }
            c.A1 = c.LO;
            if (Pgxp.CpuTracking) { PgxpCpu.Mflo(5, c.A1, c.LO); }
            uint t23_7 = c.S2;
            uint t24_7 = c.S3;
            long m7 = (long)(int)t23_7 * (long)(int)t24_7;
            c.LO = (uint)m7; c.HI = (uint)((ulong)m7 >> 32);
            if (Pgxp.CpuTracking) { PgxpCpu.Mult(18, 19, c.HI, c.LO, t23_7, t24_7, true); }
            c.A3 = c.LO;
            if (Pgxp.CpuTracking) { PgxpCpu.Mflo(7, c.A3, c.LO); }
            uint t23_8 = c.V0;
            uint t24_8 = c.A2;
            long m8 = (long)(int)t23_8 * (long)(int)t24_8;
            c.LO = (uint)m8; c.HI = (uint)((ulong)m8 >> 32);
            if (Pgxp.CpuTracking) { PgxpCpu.Mult(2, 6, c.HI, c.LO, t23_8, t24_8, true); }
            c.V0 = c.LO;
            if (Pgxp.CpuTracking) { PgxpCpu.Mflo(2, c.V0, c.LO); }
            // R2·-R1 is rescaled the same way and reused for the entries at offsets 8 and 14.
            uint prev3 = c.V0;
            c.V0 = (uint)((int)c.V0 >> 12);
            if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 12, c.V0, prev3); }
            uint t23_9 = c.V0;
            uint t24_9 = c.S1;
            long m9 = (long)(int)t23_9 * (long)(int)t24_9;
            c.LO = (uint)m9; c.HI = (uint)((ulong)m9 >> 32);
            if (Pgxp.CpuTracking) { PgxpCpu.Mult(2, 17, c.HI, c.LO, t23_9, t24_9, true); }
            c.T2 = c.LO;
            if (Pgxp.CpuTracking) { PgxpCpu.Mflo(10, c.T2, c.LO); }
            uint t23_10 = c.S2;
            uint t24_10 = c.S1;
            long m10 = (long)(int)t23_10 * (long)(int)t24_10;
            c.LO = (uint)m10; c.HI = (uint)((ulong)m10 >> 32);
            if (Pgxp.CpuTracking) { PgxpCpu.Mult(18, 17, c.HI, c.LO, t23_10, t24_10, true); }
            c.A2 = c.LO;
            if (Pgxp.CpuTracking) { PgxpCpu.Mflo(6, c.A2, c.LO); }
            uint t23_11 = c.V0;
            uint t24_11 = c.S3;
            long m11 = (long)(int)t23_11 * (long)(int)t24_11;
            c.LO = (uint)m11; c.HI = (uint)((ulong)m11 >> 32);
            if (Pgxp.CpuTracking) { PgxpCpu.Mult(2, 19, c.HI, c.LO, t23_11, t24_11, true); }
            c.T3 = c.LO;
            if (Pgxp.CpuTracking) { PgxpCpu.Mflo(11, c.T3, c.LO); }
            // Products are taken from LO alone, so a product outside the int range has already
            // wrapped before this shift.
            uint prev4 = c.T4;
            c.T4 = (uint)((int)c.T4 >> 12);
            if (Pgxp.CpuTracking) { PgxpCpu.Sra(12, 12, 12, c.T4, prev4); }
            uint prev5 = c.T0;
            c.T0 = (uint)((int)c.T0 >> 12);
            if (Pgxp.CpuTracking) { PgxpCpu.Sra(8, 8, 12, c.T0, prev5); }
            // C1·R0 is left in LO and read only at the later Mflo; none of the steps in between
            // write LO.
            uint t23_12 = c.S4;
            uint t24_12 = c.S1;
            long m12 = (long)(int)t23_12 * (long)(int)t24_12;
            c.LO = (uint)m12; c.HI = (uint)((ulong)m12 >> 32);
            if (Pgxp.CpuTracking) { PgxpCpu.Mult(20, 17, c.HI, c.LO, t23_12, t24_12, true); }
            uint prev6 = c.T1;
            c.T1 = (uint)((int)c.T1 >> 12);
            if (Pgxp.CpuTracking) { PgxpCpu.Sra(9, 9, 12, c.T1, prev6); }
            // This gives the entry at offset 6: (R2·C0 >> 12) - ((C2·-R1 >> 12)·R0 >> 12).
            uint lhs0 = c.T0;
            uint rhs0 = c.T1;
            c.T0 = lhs0 - rhs0;
            if (Pgxp.CpuTracking) { PgxpCpu.Sub(8, 8, 9, c.T0, lhs0, rhs0); }
            uint prev7 = c.A0;
            c.A0 = (uint)((int)c.A0 >> 12);
            if (Pgxp.CpuTracking) { PgxpCpu.Sra(4, 4, 12, c.A0, prev7); }
            uint prev8 = c.V1;
            c.V1 = (uint)((int)c.V1 >> 12);
            if (Pgxp.CpuTracking) { PgxpCpu.Sra(3, 3, 12, c.V1, prev8); }
            uint lhs1 = c.A0;
            uint rhs1 = c.V1;
            // This gives the entry at offset 12: (R2·R0 >> 12) + ((C2·-R1 >> 12)·C0 >> 12).
            c.A0 = lhs1 + rhs1;
            if (Pgxp.CpuTracking) { PgxpCpu.Add(4, 4, 3, c.A0, lhs1, rhs1); }
            // The entry at offset 2 is -(R2·C1) >> 12. Negating before the shift changes rounding:
            // a product of 4095 gives -1 here, while negating after the shift would give 0.
            uint prev9 = 0u;
            uint prev10 = c.A1;
            c.A1 = prev9 - prev10;
            if (Pgxp.CpuTracking) { PgxpCpu.Sub(5, 0, 5, c.A1, prev9, prev10); }
            uint prev11 = c.A1;
            c.A1 = (uint)((int)c.A1 >> 12);
            if (Pgxp.CpuTracking) { PgxpCpu.Sra(5, 5, 12, c.A1, prev11); }
            uint prev12 = c.A3;
            c.A3 = (uint)((int)c.A3 >> 12);
            if (Pgxp.CpuTracking) { PgxpCpu.Sra(7, 7, 12, c.A3, prev12); }
            uint prev13 = c.T2;
            c.T2 = (uint)((int)c.T2 >> 12);
            if (Pgxp.CpuTracking) { PgxpCpu.Sra(10, 10, 12, c.T2, prev13); }
            uint lhs2 = c.A3;
            uint rhs2 = c.T2;
            // This gives the entry at offset 8: (C2·C0 >> 12) + ((R2·-R1 >> 12)·R0 >> 12).
            c.A3 = lhs2 + rhs2;
            if (Pgxp.CpuTracking) { PgxpCpu.Add(7, 7, 10, c.A3, lhs2, rhs2); }
            c.V0 = c.S5;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 21, c.V0); }
            // This reads the C1·R0 product from the earlier Mult, and it must come before the next
            // Mult replaces LO.
            c.V1 = c.LO;
            if (Pgxp.CpuTracking) { PgxpCpu.Mflo(3, c.V1, c.LO); }
            uint prev14 = c.A2;
            c.A2 = (uint)((int)c.A2 >> 12);
            if (Pgxp.CpuTracking) { PgxpCpu.Sra(6, 6, 12, c.A2, prev14); }
            // Offset 4 receives R1 itself, unscaled, truncated to its low 16 bits.
            ps.WriteU16(c.V0 + 4u, (ushort)c.S0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(16, c.V0 + 4u, c.S0); }
            // The last multiply, C1·C0, stays in LO until offset 16 is written, and HI and LO
            // still hold it at return.
            uint t23_23 = c.S4;
            uint t24_23 = c.S3;
            long m23 = (long)(int)t23_23 * (long)(int)t24_23;
            c.LO = (uint)m23; c.HI = (uint)((ulong)m23 >> 32);
            if (Pgxp.CpuTracking) { PgxpCpu.Mult(20, 19, c.HI, c.LO, t23_23, t24_23, true); }
            // Each store keeps only the low 16 bits, so a shifted value of 40000 would read back
            // as -25536. Offset 0 holds (C2·C1) >> 12.
            ps.WriteU16(c.V0, (ushort)c.T4);
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(12, c.V0, c.T4); }
            ps.WriteU16(c.V0 + 6u, (ushort)c.T0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(8, c.V0 + 6u, c.T0); }
            ps.WriteU16(c.V0 + 12u, (ushort)c.A0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(4, c.V0 + 12u, c.A0); }
            ps.WriteU16(c.V0 + 2u, (ushort)c.A1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(5, c.V0 + 2u, c.A1); }
            ps.WriteU16(c.V0 + 8u, (ushort)c.A3);
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(7, c.V0 + 8u, c.A3); }
            uint prev15 = c.T3;
            c.T3 = (uint)((int)c.T3 >> 12);
            if (Pgxp.CpuTracking) { PgxpCpu.Sra(11, 11, 12, c.T3, prev15); }
            uint lhs3 = c.A2;
            uint rhs3 = c.T3;
            // This gives the entry at offset 14: (C2·R0 >> 12) - ((R2·-R1 >> 12)·C0 >> 12).
            c.A2 = lhs3 - rhs3;
            if (Pgxp.CpuTracking) { PgxpCpu.Sub(6, 6, 11, c.A2, lhs3, rhs3); }
            ps.WriteU16(c.V0 + 14u, (ushort)c.A2);
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(6, c.V0 + 14u, c.A2); }
            // The entry at offset 10 is -(C1·R0) >> 12, negated before the shift just like offset
            // 2.
            uint prev16 = 0u;
            uint prev17 = c.V1;
            c.V1 = prev16 - prev17;
            if (Pgxp.CpuTracking) { PgxpCpu.Sub(3, 0, 3, c.V1, prev16, prev17); }
            uint prev18 = c.V1;
            c.V1 = (uint)((int)c.V1 >> 12);
            if (Pgxp.CpuTracking) { PgxpCpu.Sra(3, 3, 12, c.V1, prev18); }
            ps.WriteU16(c.V0 + 10u, (ushort)c.V1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(3, c.V0 + 10u, c.V1); }
            // The entry at offset 16 is (C1·C0) >> 12.
            c.V1 = c.LO;
            if (Pgxp.CpuTracking) { PgxpCpu.Mflo(3, c.V1, c.LO); }
            uint prev19 = c.V1;
            c.V1 = (uint)((int)c.V1 >> 12);
            if (Pgxp.CpuTracking) { PgxpCpu.Sra(3, 3, 12, c.V1, prev19); }
            ps.WriteU16(c.V0 + 16u, (ushort)c.V1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(3, c.V0 + 16u, c.V1); }
            // RA and S0–S5 are reloaded from the slots they were saved to. Each slot is distinct,
            // so the reload order has no effect.
            uint addr10 = c.SP + 40u;
            c.RA = ps.ReadU32(addr10);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, addr10, c.RA); }
            uint addr11 = c.SP + 36u;
            c.S5 = ps.ReadU32(addr11);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(21, addr11, c.S5); }
            uint addr12 = c.SP + 32u;
            c.S4 = ps.ReadU32(addr12);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(20, addr12, c.S4); }
            uint addr13 = c.SP + 28u;
            c.S3 = ps.ReadU32(addr13);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(19, addr13, c.S3); }
            uint addr14 = c.SP + 24u;
            c.S2 = ps.ReadU32(addr14);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(18, addr14, c.S2); }
            uint addr15 = c.SP + 20u;
            c.S1 = ps.ReadU32(addr15);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(17, addr15, c.S1); }
            uint addr16 = c.SP + 16u;
            c.S0 = ps.ReadU32(addr16);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, addr16, c.S0); }
            // Releases the 48-byte frame, returning SP to its value on entry.
            uint prev20 = c.SP;
            c.SP = c.SP + 48u;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, 48, c.SP, prev20); }
            return;
        }
    }
}
