using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using static RecompOne.Runtime.Pgxp.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Blends entry A0 and entry A1 of a table of 84-byte records by weight A2 out of 4096, and
    /// writes three 32-bit results at A3, A3+4 and A3+8. A2 = 0 yields entry A0 exactly and A2 =
    /// 4096 yields entry A1 exactly. Each result is (e0 * (4096 - A2) &gt;&gt; 12) + (e1 * A2
    /// &gt;&gt; 12).
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80153E04(CpuContext c, IMemory m)
    {
        // Type the memory parameter as PSMemory so generated load/store calls use direct typed methods.
        PSMemory pm = (PSMemory)m;
        // Static function at 80153E04. Args: a0 a1 a2 a3
        ExecutionTrace.Enter(2148875780);
        // Operands are copied before their register is overwritten, so the tracking call still
        // receives the original input values.
        uint tAt = c.A0;
        // sll t0, a0, 2
        c.T0 = c.A0 << 2;
        if (CpuTracking)
            PgxpCpu.Sll(8, 4, 2, c.T0, tAt);
        uint tS0 = c.T0;
        uint tS1 = c.A0;
        // addu t0, t0, a0
        c.T0 = tS0 + tS1;
        if (CpuTracking)
            PgxpCpu.Add(8, 8, 4, c.T0, tS0, tS1);
        uint tS2 = c.T0;
        // sll t0, t0, 2
        c.T0 = c.T0 << 2;
        if (CpuTracking)
            PgxpCpu.Sll(8, 8, 2, c.T0, tS2);
        uint tS3 = c.T0;
        uint tS4 = c.A0;
        // addu t0, t0, a0
        c.T0 = tS3 + tS4;
        if (CpuTracking)
            PgxpCpu.Add(8, 8, 4, c.T0, tS3, tS4);
        uint tS5 = c.T0;
        // sll t0, t0, 2
        c.T0 = c.T0 << 2;
        // Finishes the shift-and-add multiply: ((A0*5)*4 + A0)*4 = A0*84. For example, A0 = 2
        // gives a byte offset of 168.
        if (CpuTracking)
            PgxpCpu.Sll(8, 8, 2, c.T0, tS5);
        // lui v1, 0x801C
        c.V1 = 2149318656U;
        if (CpuTracking)
            PgxpCpu.Lui(3, c.V1);
        // V1 now holds the table base, 0x801C529E. Both entry addresses are built from it before
        // V1 is reused at the first mflo into V1.
        uint tS6 = c.V1;
        // addiu v1, v1, 0x529E
        c.V1 = (uint)(c.V1 + 21150);
        if (CpuTracking)
            PgxpCpu.Addi(3, 3, 21150, c.V1, tS6);
        uint tS7 = c.T0;
        uint tS8 = c.V1;
        // addu t0, t0, v1
        c.T0 = tS7 + tS8;
        if (CpuTracking)
            PgxpCpu.Add(8, 8, 3, c.T0, tS7, tS8);
        uint tS9 = c.T0;
        // lhu v0, 0x0(t0)
        c.V0 = pm.ReadU16(tS9);
        if (CpuTracking)
            PgxpCpu.Lh(2, tS9, c.V0);
        uint tS10 = 0;
        // ori t1, zero, 0x1000
        c.T1 = (uint)(0 | 4096);
        // T1 is the complementary weight, 4096 - A2. It stays live for all three components.
        if (CpuTracking)
            PgxpCpu.Ori(9, 0, 4096, c.T1, tS10);
        uint tS11 = c.T1;
        uint tS12 = c.A2;
        // subu t1, t1, a2
        c.T1 = tS11 - tS12;
        if (CpuTracking)
            PgxpCpu.Sub(9, 9, 6, c.T1, tS11, tS12);
        uint tS13 = c.V0;
        // sll v0, v0, 16
        c.V0 = c.V0 << 16;
        if (CpuTracking)
            PgxpCpu.Sll(2, 2, 16, c.V0, tS13);
        // Together with the next shift, this sign-extends the halfword read by the unsigned load,
        // so table values are treated as signed 16-bit numbers.
        uint tS14 = c.V0;
        // sra v0, v0, 16
        c.V0 = (uint)((int)c.V0 >> 16);
        if (CpuTracking)
            PgxpCpu.Sra(2, 2, 16, c.V0, tS14);
        uint tS15 = c.V0;
        uint tS16 = c.T1;
        // mult v0, t1
        {
            // Only LO is used afterwards. A 16-bit value times a weight from 0 to 4096 fits easily
            // in 32 bits.
            long tProd = (long)(int)tS15 * (long)(int)tS16;
            c.LO = (uint)tProd;
            c.HI = (uint)(tProd >> 32);
        }
        if (CpuTracking)
            PgxpCpu.Mult(2, 9, c.HI, c.LO, tS15, tS16, true);
        uint tS17 = c.A1;
        // sll a0, a1, 2
        c.A0 = c.A1 << 2;
        if (CpuTracking)
            PgxpCpu.Sll(4, 5, 2, c.A0, tS17);
        uint tS18 = c.A0;
        uint tS19 = c.A1;
        // addu a0, a0, a1
        c.A0 = tS18 + tS19;
        if (CpuTracking)
            PgxpCpu.Add(4, 4, 5, c.A0, tS18, tS19);
        uint tS20 = c.A0;
        // sll a0, a0, 2
        c.A0 = c.A0 << 2;
        if (CpuTracking)
            PgxpCpu.Sll(4, 4, 2, c.A0, tS20);
        uint tS21 = c.A0;
        uint tS22 = c.A1;
        // addu a0, a0, a1
        c.A0 = tS21 + tS22;
        if (CpuTracking)
            PgxpCpu.Add(4, 4, 5, c.A0, tS21, tS22);
        uint tS23 = c.A0;
        // sll a0, a0, 2
        c.A0 = c.A0 << 2;
        if (CpuTracking)
            PgxpCpu.Sll(4, 4, 2, c.A0, tS23);
        uint tS24 = c.A0;
        uint tS25 = c.V1;
        // addu a0, a0, v1
        c.A0 = tS24 + tS25;
        if (CpuTracking)
            PgxpCpu.Add(4, 4, 3, c.A0, tS24, tS25);
        // A0 now holds the address of the second entry. T0 and A0 are both kept so the +2 and +4
        // components can be read from the same entries.
        uint tS26 = c.A0;
        // lhu v0, 0x0(a0)
        c.V0 = pm.ReadU16(tS26);
        if (CpuTracking)
            PgxpCpu.Lh(2, tS26, c.V0);
        // mflo t2
        c.T2 = c.LO;
        if (CpuTracking)
            PgxpCpu.Mflo(10, c.T2, c.LO);
        uint tS27 = c.V0;
        // sll v0, v0, 16
        c.V0 = c.V0 << 16;
        if (CpuTracking)
            PgxpCpu.Sll(2, 2, 16, c.V0, tS27);
        uint tS28 = c.V0;
        // sra v0, v0, 16
        c.V0 = (uint)((int)c.V0 >> 16);
        if (CpuTracking)
            PgxpCpu.Sra(2, 2, 16, c.V0, tS28);
        uint tS29 = c.V0;
        uint tS30 = c.A2;
        // mult v0, a2
        {
            long tProd = (long)(int)tS29 * (long)(int)tS30;
            c.LO = (uint)tProd;
            c.HI = (uint)(tProd >> 32);
        }
        if (CpuTracking)
            PgxpCpu.Mult(2, 6, c.HI, c.LO, tS29, tS30, true);
        uint tS31 = c.T2;
        // sra v0, t2, 12
        c.V0 = (uint)((int)c.T2 >> 12);
        if (CpuTracking)
            PgxpCpu.Sra(2, 10, 12, c.V0, tS31);
        // mflo v1
        c.V1 = c.LO;
        if (CpuTracking)
            PgxpCpu.Mflo(3, c.V1, c.LO);
        uint tS32 = c.V1;
        // sra v1, v1, 12
        c.V1 = (uint)((int)c.V1 >> 12);
        if (CpuTracking)
            PgxpCpu.Sra(3, 3, 12, c.V1, tS32);
        uint tS33 = c.V0;
        uint tS34 = c.V1;
        // addu v0, v0, v1
        c.V0 = tS33 + tS34;
        if (CpuTracking)
            PgxpCpu.Add(2, 2, 3, c.V0, tS33, tS34);
        // sw v0, 0x0(a3)
        pm.WriteU32(c.A3, c.V0);
        if (CpuTracking)
            PgxpCpu.Sw(2, c.A3, c.V0);
        uint tS35 = c.T0 + 2;
        // lhu v0, 0x2(t0)
        c.V0 = pm.ReadU16(tS35);
        if (CpuTracking)
            PgxpCpu.Lh(2, tS35, c.V0);
        uint tS36 = c.V0;
        // sll v0, v0, 16
        c.V0 = c.V0 << 16;
        if (CpuTracking)
            PgxpCpu.Sll(2, 2, 16, c.V0, tS36);
        uint tS37 = c.V0;
        // sra v0, v0, 16
        c.V0 = (uint)((int)c.V0 >> 16);
        if (CpuTracking)
            PgxpCpu.Sra(2, 2, 16, c.V0, tS37);
        uint tS38 = c.V0;
        uint tS39 = c.T1;
        // mult v0, t1
        {
            long tProd = (long)(int)tS38 * (long)(int)tS39;
            c.LO = (uint)tProd;
            c.HI = (uint)(tProd >> 32);
        }
        if (CpuTracking)
            PgxpCpu.Mult(2, 9, c.HI, c.LO, tS38, tS39, true);
        uint tS40 = c.A0 + 2;
        // lhu v0, 0x2(a0)
        c.V0 = pm.ReadU16(tS40);
        if (CpuTracking)
            PgxpCpu.Lh(2, tS40, c.V0);
        // mflo v1
        c.V1 = c.LO;
        if (CpuTracking)
            PgxpCpu.Mflo(3, c.V1, c.LO);
        uint tS41 = c.V0;
        // sll v0, v0, 16
        c.V0 = c.V0 << 16;
        if (CpuTracking)
            PgxpCpu.Sll(2, 2, 16, c.V0, tS41);
        uint tS42 = c.V0;
        // sra v0, v0, 16
        c.V0 = (uint)((int)c.V0 >> 16);
        if (CpuTracking)
            PgxpCpu.Sra(2, 2, 16, c.V0, tS42);
        uint tS43 = c.V0;
        uint tS44 = c.A2;
        // mult v0, a2
        {
            long tProd = (long)(int)tS43 * (long)(int)tS44;
            c.LO = (uint)tProd;
            c.HI = (uint)(tProd >> 32);
        }
        if (CpuTracking)
            PgxpCpu.Mult(2, 6, c.HI, c.LO, tS43, tS44, true);
        uint tS45 = c.V1;
        // sra v0, v1, 12
        c.V0 = (uint)((int)c.V1 >> 12);
        if (CpuTracking)
            PgxpCpu.Sra(2, 3, 12, c.V0, tS45);
        // mflo t2
        c.T2 = c.LO;
        if (CpuTracking)
            PgxpCpu.Mflo(10, c.T2, c.LO);
        uint tS46 = c.T2;
        // sra v1, t2, 12
        c.V1 = (uint)((int)c.T2 >> 12);
        if (CpuTracking)
            PgxpCpu.Sra(3, 10, 12, c.V1, tS46);
        uint tS47 = c.V0;
        uint tS48 = c.V1;
        // addu v0, v0, v1
        c.V0 = tS47 + tS48;
        if (CpuTracking)
            PgxpCpu.Add(2, 2, 3, c.V0, tS47, tS48);
        // sw v0, 0x4(a3)
        pm.WriteU32(c.A3 + 4, c.V0);
        if (CpuTracking)
            PgxpCpu.Sw(2, c.A3 + 4, c.V0);
        uint tS49 = c.T0 + 4;
        // lhu v0, 0x4(t0)
        c.V0 = pm.ReadU16(tS49);
        if (CpuTracking)
            PgxpCpu.Lh(2, tS49, c.V0);
        uint tS50 = c.V0;
        // sll v0, v0, 16
        c.V0 = c.V0 << 16;
        if (CpuTracking)
            PgxpCpu.Sll(2, 2, 16, c.V0, tS50);
        uint tS51 = c.V0;
        // sra v0, v0, 16
        c.V0 = (uint)((int)c.V0 >> 16);
        if (CpuTracking)
            PgxpCpu.Sra(2, 2, 16, c.V0, tS51);
        uint tS52 = c.V0;
        uint tS53 = c.T1;
        // mult v0, t1
        {
            long tProd = (long)(int)tS52 * (long)(int)tS53;
            c.LO = (uint)tProd;
            c.HI = (uint)(tProd >> 32);
        }
        if (CpuTracking)
            PgxpCpu.Mult(2, 9, c.HI, c.LO, tS52, tS53, true);
        uint tS54 = c.A0 + 4;
        // lhu v0, 0x4(a0)
        c.V0 = pm.ReadU16(tS54);
        if (CpuTracking)
            PgxpCpu.Lh(2, tS54, c.V0);
        // mflo v1
        c.V1 = c.LO;
        if (CpuTracking)
            PgxpCpu.Mflo(3, c.V1, c.LO);
        uint tS55 = c.V0;
        // sll v0, v0, 16
        c.V0 = c.V0 << 16;
        if (CpuTracking)
            PgxpCpu.Sll(2, 2, 16, c.V0, tS55);
        uint tS56 = c.V0;
        // sra v0, v0, 16
        c.V0 = (uint)((int)c.V0 >> 16);
        if (CpuTracking)
            PgxpCpu.Sra(2, 2, 16, c.V0, tS56);
        uint tS57 = c.V0;
        uint tS58 = c.A2;
        // mult v0, a2
        {
            long tProd = (long)(int)tS57 * (long)(int)tS58;
            c.LO = (uint)tProd;
            c.HI = (uint)(tProd >> 32);
        }
        if (CpuTracking)
            PgxpCpu.Mult(2, 6, c.HI, c.LO, tS57, tS58, true);
        uint tS59 = c.V1;
        // sra v0, v1, 12
        c.V0 = (uint)((int)c.V1 >> 12);
        if (CpuTracking)
            PgxpCpu.Sra(2, 3, 12, c.V0, tS59);
        // mflo t0
        c.T0 = c.LO;
        if (CpuTracking)
            PgxpCpu.Mflo(8, c.T0, c.LO);
        uint tS60 = c.T0;
        // sra v1, t0, 12
        c.V1 = (uint)((int)c.T0 >> 12);
        if (CpuTracking)
            PgxpCpu.Sra(3, 8, 12, c.V1, tS60);
        uint tS61 = c.V0;
        uint tS62 = c.V1;
        // addu v0, v0, v1
        c.V0 = tS61 + tS62;
        if (CpuTracking)
            PgxpCpu.Add(2, 2, 3, c.V0, tS61, tS62);
        // sw v0, 0x8(a3)
        pm.WriteU32(c.A3 + 8, c.V0);
        if (CpuTracking)
            PgxpCpu.Sw(2, c.A3 + 8, c.V0);
    }
}
