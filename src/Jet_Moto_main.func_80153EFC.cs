/*
 * Blends two entries of a table at 0x801C5280 that are 84 bytes apart per index. Entry A0 and
 * entry A1 each supply three signed 16-bit values at byte offsets 0, 2 and 4. Each pair is mixed
 * by the 4.12 fixed-point weight A2 as a*(0x1000-A2)>>12 plus b*A2>>12. The three results are
 * stored as 32-bit words at A3, A3+4 and A3+8. Inputs arrive in CpuContext registers; A1, A2 and
 * A3 come out unchanged, while T0, T1, T2, V0, V1, A0, HI and LO are overwritten.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static unsafe partial class Jet_Moto_main {
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static void func_80153EFC(CpuContext c, IMemory m) {
    // The cast requires the IMemory passed in to be a PSMemory; any other implementation throws
    // InvalidCastException here.
    var mem = (PSMemory)m;
    // Logs entry under this method's own address before any register or memory work.
    RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x80153EFCu);
    // temp keeps each step's source value so the tracker calls can receive the operand as it was
    // before its register was overwritten.
    uint temp;
    temp = c.A0;
    // This shift-and-add chain forms 84*A0 without a multiply: 4a, +a = 5a, <<2 = 20a, +a = 21a,
    // <<2 = 84a. For A0 = 3 that gives 252.
    c.T0 = c.A0 << 2;
    // Each Pgxp call runs only while CpuTracking is on and mirrors the operation just done. The
    // small integers are register numbers matching the fields involved (8 for T0, 4 for A0, 3 for
    // V1, 2 for V0, 9 for T1, 6 for A2), so they must change together with any change of register.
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
    // V1 holds the table base until it is added into the second entry's address below.
    c.V1 = 0x801C0000;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1);
    temp = c.V1;
    c.V1 = c.V1 + 0x5280;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, 0x5280, c.V1, temp);
    // T0 now addresses entry A0 and stays live for the reads at +2 and +4 further down.
    temp = c.T0;
    c.T0 = c.T0 + c.V1;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(8, 8, 3, c.T0, temp, c.V1);
    temp = c.T0;
    // ReadU16 gives a zero-extended value. The shift left 16 and the arithmetic shift right 16
    // that follow make it a signed halfword, so 0xFFFE becomes -2.
    c.V0 = mem.ReadU16(temp);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp, c.V0);
    // T1 = 0x1000 - A2 is the first entry's weight; with A2 = 0x400 (0.25) it is 0xC00. A2 is not
    // range-checked, so an A2 above 0x1000 makes this weight negative.
    c.T1 = (uint)(0 | 0x1000);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(9, 0, 0x1000, c.T1, 0u);
    temp = c.T1;
    c.T1 = c.T1 - c.A2;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sub(9, 9, 6, c.T1, temp, c.A2);
    temp = c.V0;
    c.V0 = c.V0 << 16;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 16, c.V0, temp);
    temp = c.V0;
    c.V0 = (uint)((int)c.V0 >> 16);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 16, c.V0, temp);
    temp = c.V0;
    {
        // The signed 64-bit product is split into LO and HI like the MIPS multiply. Only LO is
        // read later, so each product counts as its low 32 bits.
        var mult = (long)(int)temp * (long)(int)c.T1;
        c.LO = (uint)mult;
        c.HI = (uint)(mult >> 32);
    }
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mult(2, 9, c.HI, c.LO, temp, c.T1, true);
    // A0 is reused because the first index is no longer needed once T0 holds its address. The same
    // 84*n chain now forms the address of entry A1.
    temp = c.A1;
    c.A0 = c.A1 << 2;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(4, 5, 2, c.A0, temp);
    temp = c.A0;
    c.A0 = c.A0 + c.A1;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(4, 4, 5, c.A0, temp, c.A1);
    temp = c.A0;
    c.A0 = c.A0 << 2;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(4, 4, 2, c.A0, temp);
    temp = c.A0;
    c.A0 = c.A0 + c.A1;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(4, 4, 5, c.A0, temp, c.A1);
    temp = c.A0;
    c.A0 = c.A0 << 2;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(4, 4, 2, c.A0, temp);
    temp = c.A0;
    c.A0 = c.A0 + c.V1;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(4, 4, 3, c.A0, temp, c.V1);
    temp = c.A0;
    c.V0 = mem.ReadU16(temp);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp, c.V0);
    // The first product is moved out of LO before the next multiply replaces it.
    c.T2 = c.LO;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mflo(10, c.T2, c.LO);
    temp = c.V0;
    c.V0 = c.V0 << 16;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 16, c.V0, temp);
    temp = c.V0;
    c.V0 = (uint)((int)c.V0 >> 16);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 16, c.V0, temp);
    temp = c.V0;
    {
        var mult = (long)(int)temp * (long)(int)c.A2;
        c.LO = (uint)mult;
        c.HI = (uint)(mult >> 32);
    }
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mult(2, 6, c.HI, c.LO, temp, c.A2, true);
    temp = c.T2;
    // Each product is shifted down by 12 on its own before the add, so each term drops its
    // fraction separately, rounding toward negative infinity. With a = 100, b = 200 and A2 =
    // 0x400, 307200>>12 = 75 plus 204800>>12 = 50 gives 125.
    c.V0 = (uint)((int)c.T2 >> 12);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 10, 12, c.V0, temp);
    c.V1 = c.LO;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mflo(3, c.V1, c.LO);
    temp = c.V1;
    c.V1 = (uint)((int)c.V1 >> 12);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(3, 3, 12, c.V1, temp);
    temp = c.V0;
    c.V0 = c.V0 + c.V1;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, temp, c.V1);
    // The first blended component is stored as a full 32-bit word, not a halfword.
    mem.WriteU32(c.A3 + 0, c.V0);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.A3 + 0, c.V0);
    // The second component repeats the pattern at offset +2 of both entries and is written to
    // A3+4.
    temp = c.T0;
    c.V0 = mem.ReadU16(temp + 2);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp + 2, c.V0);
    temp = c.V0;
    c.V0 = c.V0 << 16;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 16, c.V0, temp);
    temp = c.V0;
    c.V0 = (uint)((int)c.V0 >> 16);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 16, c.V0, temp);
    temp = c.V0;
    {
        // T1 and A2 have not changed since the first component, so both weights are reused as they
        // are.
        var mult = (long)(int)temp * (long)(int)c.T1;
        c.LO = (uint)mult;
        c.HI = (uint)(mult >> 32);
    }
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mult(2, 9, c.HI, c.LO, temp, c.T1, true);
    temp = c.A0;
    c.V0 = mem.ReadU16(temp + 2);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp + 2, c.V0);
    c.V1 = c.LO;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mflo(3, c.V1, c.LO);
    temp = c.V0;
    c.V0 = c.V0 << 16;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 16, c.V0, temp);
    temp = c.V0;
    c.V0 = (uint)((int)c.V0 >> 16);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 16, c.V0, temp);
    temp = c.V0;
    {
        var mult = (long)(int)temp * (long)(int)c.A2;
        c.LO = (uint)mult;
        c.HI = (uint)(mult >> 32);
    }
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mult(2, 6, c.HI, c.LO, temp, c.A2, true);
    temp = c.V1;
    c.V0 = (uint)((int)c.V1 >> 12);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 3, 12, c.V0, temp);
    c.T2 = c.LO;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mflo(10, c.T2, c.LO);
    temp = c.T2;
    c.V1 = (uint)((int)c.T2 >> 12);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(3, 10, 12, c.V1, temp);
    temp = c.V0;
    c.V0 = c.V0 + c.V1;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, temp, c.V1);
    mem.WriteU32(c.A3 + 4, c.V0);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.A3 + 4, c.V0);
    // The third component is read at offset +4 and is written to A3+8.
    temp = c.T0;
    c.V0 = mem.ReadU16(temp + 4);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp + 4, c.V0);
    temp = c.V0;
    c.V0 = c.V0 << 16;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 16, c.V0, temp);
    temp = c.V0;
    c.V0 = (uint)((int)c.V0 >> 16);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 16, c.V0, temp);
    temp = c.V0;
    {
        var mult = (long)(int)temp * (long)(int)c.T1;
        c.LO = (uint)mult;
        c.HI = (uint)(mult >> 32);
    }
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mult(2, 9, c.HI, c.LO, temp, c.T1, true);
    temp = c.A0;
    c.V0 = mem.ReadU16(temp + 4);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp + 4, c.V0);
    c.V1 = c.LO;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mflo(3, c.V1, c.LO);
    temp = c.V0;
    c.V0 = c.V0 << 16;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 16, c.V0, temp);
    temp = c.V0;
    c.V0 = (uint)((int)c.V0 >> 16);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 16, c.V0, temp);
    temp = c.V0;
    {
        var mult = (long)(int)temp * (long)(int)c.A2;
        c.LO = (uint)mult;
        c.HI = (uint)(mult >> 32);
    }
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mult(2, 6, c.HI, c.LO, temp, c.A2, true);
    temp = c.V1;
    c.V0 = (uint)((int)c.V1 >> 12);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 3, 12, c.V0, temp);
    // T0 can take the last product here because no further reads go through the first entry's
    // address.
    c.T0 = c.LO;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mflo(8, c.T0, c.LO);
    temp = c.T0;
    c.V1 = (uint)((int)c.T0 >> 12);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(3, 8, 12, c.V1, temp);
    temp = c.V0;
    c.V0 = c.V0 + c.V1;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, temp, c.V1);
    mem.WriteU32(c.A3 + 8, c.V0);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.A3 + 8, c.V0);
}
}
