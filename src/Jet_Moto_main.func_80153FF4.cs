/*
 * Blends three signed 32-bit words at offsets 0, 4 and 8 from entries A0 and A1 of a table at
 * 0x801C526C with an 84-byte stride. Each pair is mixed as (a*(0x1000-A2) + b*A2) >> 7, and the
 * results are stored at A3, A3+4 and A3+8. The weights add up to 0x1000 and the shift is only 7,
 * so each result is the blended value scaled by 32. The base lies 0x14 below the one func_80153EFC
 * uses, with the same stride. A2 and A3 are preserved; T0, T1, T2, A0, A1, V0, V1, HI and LO are
 * overwritten.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static unsafe partial class Jet_Moto_main {
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static void func_80153FF4(CpuContext c, IMemory m) {
    // As in func_80153EFC, anything other than a PSMemory makes this cast throw.
    var mem = (PSMemory)m;
    RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x80153FF4u);
    uint temp;
    temp = c.A0;
    // This is the same shift-and-add chain, giving 84*A0; A0 = 2 yields 168.
    c.T0 = c.A0 << 2;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(8, 4, 2, c.T0, temp);
    temp = c.T0;
    c.T0 = c.T0 + c.A0;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(8, 8, 4, c.T0, temp, c.A0);
    temp = c.T0;
    c.T0 = c.T0 << 2;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(8, 8, 2, c.T0, temp);
    temp = c.T0;
    c.T0 = c.T0 + c.A0;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(8, 8, 4, c.T0, temp, c.A0);
    temp = c.T0;
    c.T0 = c.T0 << 2;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(8, 8, 2, c.T0, temp);
    // T1 keeps the table base so it can be added again when entry A1's address is formed.
    c.T1 = 0x801C0000;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(9, c.T1);
    temp = c.T1;
    c.T1 = c.T1 + 0x526C;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(9, 9, 0x526C, c.T1, temp);
    temp = c.T0;
    c.T0 = c.T0 + c.T1;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(8, 8, 9, c.T0, temp, c.T1);
    temp = c.T0;
    // These are full 32-bit loads, so no sign-extension step follows.
    c.V0 = mem.ReadU32(temp);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, temp, c.V0);
    // A0 = 0x1000 - A2 is the first entry's weight. A0's index is free once T0 holds the address.
    c.A0 = (uint)(0 | 0x1000);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 0, 0x1000, c.A0, 0u);
    temp = c.A0;
    c.A0 = c.A0 - c.A2;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sub(4, 4, 6, c.A0, temp, c.A2);
    temp = c.V0;
    {
        var mult = (long)(int)temp * (long)(int)c.A0;
        c.LO = (uint)mult;
        c.HI = (uint)(mult >> 32);
    }
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mult(2, 4, c.HI, c.LO, temp, c.A0, true);
    temp = c.A1;
    // V1 becomes entry A1's address and, like T0, stays live for the +4 and +8 reads.
    c.V1 = c.A1 << 2;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 5, 2, c.V1, temp);
    temp = c.V1;
    c.V1 = c.V1 + c.A1;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 5, c.V1, temp, c.A1);
    temp = c.V1;
    c.V1 = c.V1 << 2;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 3, 2, c.V1, temp);
    temp = c.V1;
    c.V1 = c.V1 + c.A1;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 5, c.V1, temp, c.A1);
    temp = c.V1;
    c.V1 = c.V1 << 2;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 3, 2, c.V1, temp);
    temp = c.V1;
    c.V1 = c.V1 + c.T1;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 9, c.V1, temp, c.T1);
    temp = c.V1;
    c.V0 = mem.ReadU32(temp);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, temp, c.V0);
    c.T2 = c.LO;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mflo(10, c.T2, c.LO);
    temp = c.V0;
    {
        // Only LO is kept, so each product and the sum wrap at 32 bits. Inputs need |a| below
        // about 2^19 for a*4096 to fit.
        var mult = (long)(int)temp * (long)(int)c.A2;
        c.LO = (uint)mult;
        c.HI = (uint)(mult >> 32);
    }
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mult(2, 6, c.HI, c.LO, temp, c.A2, true);
    c.V0 = c.LO;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mflo(2, c.V0, c.LO);
    temp = c.V0;
    // Here the two products are added first and shifted once. With a = 64, b = 128 and A2 = 0x800,
    // 131072 + 262144 = 393216, and >>7 gives 3072, which is 96 scaled by 32.
    c.V0 = c.T2 + c.V0;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 10, 2, c.V0, c.T2, temp);
    temp = c.V0;
    c.V0 = (uint)((int)c.V0 >> 7);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 7, c.V0, temp);
    mem.WriteU32(c.A3 + 0, c.V0);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.A3 + 0, c.V0);
    temp = c.T0;
    c.V0 = mem.ReadU32(temp + 4);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, temp + 4, c.V0);
    temp = c.V0;
    {
        var mult = (long)(int)temp * (long)(int)c.A0;
        c.LO = (uint)mult;
        c.HI = (uint)(mult >> 32);
    }
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mult(2, 4, c.HI, c.LO, temp, c.A0, true);
    temp = c.V1;
    c.V0 = mem.ReadU32(temp + 4);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, temp + 4, c.V0);
    // A1 is free after its address was formed, so it holds the first product of the second
    // component.
    c.A1 = c.LO;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mflo(5, c.A1, c.LO);
    temp = c.V0;
    {
        var mult = (long)(int)temp * (long)(int)c.A2;
        c.LO = (uint)mult;
        c.HI = (uint)(mult >> 32);
    }
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mult(2, 6, c.HI, c.LO, temp, c.A2, true);
    c.V0 = c.LO;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mflo(2, c.V0, c.LO);
    temp = c.V0;
    c.V0 = c.A1 + c.V0;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 5, 2, c.V0, c.A1, temp);
    temp = c.V0;
    c.V0 = (uint)((int)c.V0 >> 7);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 7, c.V0, temp);
    mem.WriteU32(c.A3 + 4, c.V0);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.A3 + 4, c.V0);
    temp = c.T0;
    c.V0 = mem.ReadU32(temp + 8);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, temp + 8, c.V0);
    temp = c.V0;
    {
        var mult = (long)(int)temp * (long)(int)c.A0;
        c.LO = (uint)mult;
        c.HI = (uint)(mult >> 32);
    }
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mult(2, 4, c.HI, c.LO, temp, c.A0, true);
    temp = c.V1;
    c.V0 = mem.ReadU32(temp + 8);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, temp + 8, c.V0);
    // A0's weight was last used by the multiply just above, so A0 can hold the third component's
    // first product.
    c.A0 = c.LO;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mflo(4, c.A0, c.LO);
    temp = c.V0;
    {
        var mult = (long)(int)temp * (long)(int)c.A2;
        c.LO = (uint)mult;
        c.HI = (uint)(mult >> 32);
    }
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mult(2, 6, c.HI, c.LO, temp, c.A2, true);
    c.V0 = c.LO;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mflo(2, c.V0, c.LO);
    temp = c.V0;
    c.V0 = c.A0 + c.V0;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 4, 2, c.V0, c.A0, temp);
    temp = c.V0;
    c.V0 = (uint)((int)c.V0 >> 7);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 7, c.V0, temp);
    // The third blended value completes the three-word output at A3+8.
    mem.WriteU32(c.A3 + 8, c.V0);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.A3 + 8, c.V0);
}
}
