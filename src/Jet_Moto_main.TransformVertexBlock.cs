/*
 * Computes three signed sums of products from a table of 16-bit coefficients in emulated memory
 * and a three-word input vector, and writes them to a three-word output. The CpuContext registers
 * carry the inputs: A0 is a record index, A1 is the input vector address and A2 is the output
 * address. They also carry every intermediate value, while PSMemory supplies the loads and stores.
 * Each step is mirrored to PgxpCpu when Pgxp.CpuTracking is set, so the tracker sees the same
 * operations in the same order as the registers. V0, V1, A0, A3, T0, T1, T3, LO and HI are left
 * modified on return.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Memory;

using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static partial class Jet_Moto_main {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void TransformVertexBlock(CpuContext c, IMemory m) {
        var mem = (PSMemory)m;
        // Registers entry with the execution trace under a fixed numeric id before any register is
        // touched.
        ExecutionTrace.Enter(2148878152u);
        uint prev;
// The shift-add chain scales A0 by 84 without a multiply, giving 4, 5, 20, 21 and then 84 times
// A0; for A0 = 2, V1 goes 8, 10, 40, 42, 168. V1 keeps this record offset for all three rows.
c.V1 = unchecked((uint)((uint)((uint)((uint)c.A0) << (int)((uint)2))));
// Register indices passed to PgxpCpu follow MIPS numbering (2 = V0, 3 = V1, 4 = A0, 7 = A3, 8 =
// T0, 9 = T1, 11 = T3), with the written register first.
if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 4, 2, c.V1, c.A0);
prev = c.V1;
c.V1 = unchecked((uint)((uint)((uint)((uint)c.V1)) + unchecked((uint)((uint)(((uint)c.A0))))));
if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 4, c.V1, prev, (uint)c.A0);
prev = c.V1;
c.V1 = unchecked((uint)((uint)((uint)((uint)c.V1) << (int)((uint)2))));
if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, prev);
prev = c.V1;
c.V1 = unchecked((uint)((uint)((uint)((uint)c.V1)) + unchecked((uint)((uint)(((uint)c.A0))))));
if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 4, c.V1, prev, (uint)c.A0);
prev = c.V1;
c.V1 = unchecked((uint)((uint)((uint)((uint)c.V1) << (int)((uint)2))));
if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, prev);
// T0 becomes 0x801C0000 + 21120 = 0x801C5280, the table base; it stays in T0 because A0 is reused
// for data.
c.T0 = 0x801C0000u;
if (Pgxp.CpuTracking) PgxpCpu.Lui(8, c.T0);
prev = c.T0;
c.T0 = unchecked((uint)((uint)((uint)((uint)c.T0)) + unchecked((uint)((uint)(((int)(short)21120))))));
if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 8, (short)21120, c.T0, prev);
// First row address is base plus 84 times the index, so index 2 reads from 0x801C5328.
c.A0 = unchecked((uint)((uint)((uint)((uint)c.V1)) + unchecked((uint)((uint)(((uint)c.T0))))));
if (Pgxp.CpuTracking) PgxpCpu.Add(4, 3, 8, c.A0, (uint)c.V1, (uint)c.T0);
// ReadU16 zero-extends, so the shift left 16 then arithmetic shift right 16 sign-extends the
// coefficient: 0xFFFE becomes 0xFFFE0000, then 0xFFFFFFFE, which is -2.
c.V0 = mem.ReadU16(c.A0 + 0);
if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.A0 + 0, c.V0);
c.A3 = mem.ReadU32(c.A1 + 0);
if (Pgxp.CpuTracking) PgxpCpu.Lw(7, c.A1 + 0, c.A3);
prev = c.V0;
c.V0 = unchecked((uint)((uint)((uint)((uint)c.V0) << (int)((uint)16))));
if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, prev);
prev = c.V0;
c.V0 = unchecked((uint)((int)c.V0 >> 16));
if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, prev);
{
    // Signed 32-bit input component times the signed coefficient, kept as 64 bits; only LO is read
    // back below, so the sums wrap at 32 bits.
    long mult = ((long)(int)c.A3) * ((long)(int)((uint)c.V0));
    c.LO = unchecked((uint)mult);
    c.HI = unchecked((uint)(mult >> 32));
    if (Pgxp.CpuTracking) PgxpCpu.Mult(7, 2, c.HI, c.LO, c.A3, (uint)c.V0, true);
}
c.V0 = mem.ReadU16(c.A0 + 2);
if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.A0 + 2, c.V0);
c.A3 = mem.ReadU32(c.A1 + 4);
if (Pgxp.CpuTracking) PgxpCpu.Lw(7, c.A1 + 4, c.A3);
// The first product is copied out of LO into T1 before the next multiply overwrites LO; the next
// loads are placed between the two.
c.T1 = c.LO;
if (Pgxp.CpuTracking) PgxpCpu.Mflo(9, c.T1, c.LO);
prev = c.V0;
c.V0 = unchecked((uint)((uint)((uint)((uint)c.V0) << (int)((uint)16))));
if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, prev);
prev = c.V0;
c.V0 = unchecked((uint)((int)c.V0 >> 16));
if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, prev);
{
    long mult = ((long)(int)c.A3) * ((long)(int)((uint)c.V0));
    c.LO = unchecked((uint)mult);
    c.HI = unchecked((uint)(mult >> 32));
    if (Pgxp.CpuTracking) PgxpCpu.Mult(7, 2, c.HI, c.LO, c.A3, (uint)c.V0, true);
}
c.V0 = mem.ReadU16(c.A0 + 4);
if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.A0 + 4, c.V0);
// A0 now holds the third input component, so the second row's address has to be rebuilt from T0
// and V1 below.
c.A0 = mem.ReadU32(c.A1 + 8);
if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.A1 + 8, c.A0);
// The second product moves to A3 before the third multiply replaces LO.
c.A3 = c.LO;
if (Pgxp.CpuTracking) PgxpCpu.Mflo(7, c.A3, c.LO);
prev = c.V0;
c.V0 = unchecked((uint)((uint)((uint)((uint)c.V0) << (int)((uint)16))));
if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, prev);
prev = c.V0;
c.V0 = unchecked((uint)((int)c.V0 >> 16));
if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, prev);
{
    long mult = ((long)(int)c.A0) * ((long)(int)((uint)c.V0));
    c.LO = unchecked((uint)mult);
    c.HI = unchecked((uint)(mult >> 32));
    if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 2, c.HI, c.LO, c.A0, (uint)c.V0, true);
}
// Adds the first two products; the third is still pending in LO.
c.V0 = unchecked((uint)((uint)((uint)((uint)c.T1)) + unchecked((uint)((uint)(((uint)c.A3))))));
if (Pgxp.CpuTracking) PgxpCpu.Add(2, 9, 7, c.V0, (uint)c.T1, (uint)c.A3);
// The second row starts 30 bytes past the table base, at the same 84-byte record offset as the
// first row.
c.A0 = unchecked((uint)((uint)((uint)((uint)c.T0)) + unchecked((uint)((uint)(((int)(short)30))))));
if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 8, unchecked((short)30), c.A0, (uint)c.T0);
prev = c.A0;
c.A0 = unchecked((uint)((uint)((uint)((uint)c.V1)) + unchecked((uint)((uint)(((uint)c.A0))))));
if (Pgxp.CpuTracking) PgxpCpu.Add(4, 3, 4, c.A0, (uint)c.V1, prev);
c.T3 = c.LO;
if (Pgxp.CpuTracking) PgxpCpu.Mflo(11, c.T3, c.LO);
prev = c.V0;
c.V0 = unchecked((uint)((uint)((uint)((uint)c.V0)) + unchecked((uint)((uint)(((uint)c.T3))))));
if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 11, c.V0, prev, (uint)c.T3);
prev = c.V0;
// Arithmetic shift right by 12 divides the sum by 4096, rounding toward negative infinity. With
// coefficients (4096, 0, 0) and input (100, 7, 9), 409600 >> 12 = 100; a sum of -1 stays -1 rather
// than becoming 0.
c.V0 = unchecked((uint)((int)c.V0 >> 12));
if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 12, c.V0, prev);
// The first result goes to the first output word.
mem.WriteU32(c.A2 + 0, c.V0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A2 + 0, c.V0);
// The second row repeats the same load, sign-extend, multiply and save pattern with the same three
// input words.
c.V0 = mem.ReadU16(c.A0 + 0);
if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.A0 + 0, c.V0);
c.A3 = mem.ReadU32(c.A1 + 0);
if (Pgxp.CpuTracking) PgxpCpu.Lw(7, c.A1 + 0, c.A3);
prev = c.V0;
c.V0 = unchecked((uint)((uint)((uint)((uint)c.V0) << (int)((uint)16))));
if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, prev);
prev = c.V0;
c.V0 = unchecked((uint)((int)c.V0 >> 16));
if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, prev);
{
    long mult = ((long)(int)c.A3) * ((long)(int)((uint)c.V0));
    c.LO = unchecked((uint)mult);
    c.HI = unchecked((uint)(mult >> 32));
    if (Pgxp.CpuTracking) PgxpCpu.Mult(7, 2, c.HI, c.LO, c.A3, (uint)c.V0, true);
}
c.V0 = mem.ReadU16(c.A0 + 2);
if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.A0 + 2, c.V0);
c.A3 = mem.ReadU32(c.A1 + 4);
if (Pgxp.CpuTracking) PgxpCpu.Lw(7, c.A1 + 4, c.A3);
c.T1 = c.LO;
if (Pgxp.CpuTracking) PgxpCpu.Mflo(9, c.T1, c.LO);
prev = c.V0;
c.V0 = unchecked((uint)((uint)((uint)((uint)c.V0) << (int)((uint)16))));
if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, prev);
prev = c.V0;
c.V0 = unchecked((uint)((int)c.V0 >> 16));
if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, prev);
{
    long mult = ((long)(int)c.A3) * ((long)(int)((uint)c.V0));
    c.LO = unchecked((uint)mult);
    c.HI = unchecked((uint)(mult >> 32));
    if (Pgxp.CpuTracking) PgxpCpu.Mult(7, 2, c.HI, c.LO, c.A3, (uint)c.V0, true);
}
c.V0 = mem.ReadU16(c.A0 + 4);
if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.A0 + 4, c.V0);
c.A0 = mem.ReadU32(c.A1 + 8);
if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.A1 + 8, c.A0);
c.A3 = c.LO;
if (Pgxp.CpuTracking) PgxpCpu.Mflo(7, c.A3, c.LO);
prev = c.V0;
c.V0 = unchecked((uint)((uint)((uint)((uint)c.V0) << (int)((uint)16))));
if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, prev);
prev = c.V0;
c.V0 = unchecked((uint)((int)c.V0 >> 16));
if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, prev);
{
    long mult = ((long)(int)c.A0) * ((long)(int)((uint)c.V0));
    c.LO = unchecked((uint)mult);
    c.HI = unchecked((uint)(mult >> 32));
    if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 2, c.HI, c.LO, c.A0, (uint)c.V0, true);
}
prev = c.T0;
// T0 drops to 0x801C5278, so the third row starts 8 bytes below the table base; adding it into V1
// turns V1 into that row's address.
c.T0 = unchecked((uint)((uint)((uint)((uint)c.T0)) + unchecked((uint)((uint)(((int)(short)-8))))));
if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 8, unchecked((short)-8), c.T0, prev);
prev = c.V1;
c.V1 = unchecked((uint)((uint)((uint)((uint)c.V1)) + unchecked((uint)((uint)(((uint)c.T0))))));
if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 8, c.V1, prev, (uint)c.T0);
c.V0 = unchecked((uint)((uint)((uint)((uint)c.T1)) + unchecked((uint)((uint)(((uint)c.A3))))));
if (Pgxp.CpuTracking) PgxpCpu.Add(2, 9, 7, c.V0, (uint)c.T1, (uint)c.A3);
c.T3 = c.LO;
if (Pgxp.CpuTracking) PgxpCpu.Mflo(11, c.T3, c.LO);
prev = c.V0;
c.V0 = unchecked((uint)((uint)((uint)((uint)c.V0)) + unchecked((uint)((uint)(((uint)c.T3))))));
if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 11, c.V0, prev, (uint)c.T3);
prev = c.V0;
c.V0 = unchecked((uint)((int)c.V0 >> 12));
if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 12, c.V0, prev);
// The second result goes to the output word at offset 4.
mem.WriteU32(c.A2 + 4, c.V0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A2 + 4, c.V0);
// The third row is addressed through V1, which is overwritten by the third input component only
// after its last use as an address.
c.V0 = mem.ReadU16(c.V1 + 0);
if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.V1 + 0, c.V0);
c.A0 = mem.ReadU32(c.A1 + 0);
if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.A1 + 0, c.A0);
prev = c.V0;
c.V0 = unchecked((uint)((uint)((uint)((uint)c.V0) << (int)((uint)16))));
if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, prev);
prev = c.V0;
c.V0 = unchecked((uint)((int)c.V0 >> 16));
if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, prev);
{
    long mult = ((long)(int)c.A0) * ((long)(int)((uint)c.V0));
    c.LO = unchecked((uint)mult);
    c.HI = unchecked((uint)(mult >> 32));
    if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 2, c.HI, c.LO, c.A0, (uint)c.V0, true);
}
c.V0 = mem.ReadU16(c.V1 + 2);
if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.V1 + 2, c.V0);
c.A0 = mem.ReadU32(c.A1 + 4);
if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.A1 + 4, c.A0);
// The first product of the third row is saved in A3, because A0 is reused for the next input
// component.
c.A3 = c.LO;
if (Pgxp.CpuTracking) PgxpCpu.Mflo(7, c.A3, c.LO);
prev = c.V0;
c.V0 = unchecked((uint)((uint)((uint)((uint)c.V0) << (int)((uint)16))));
if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, prev);
prev = c.V0;
c.V0 = unchecked((uint)((int)c.V0 >> 16));
if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, prev);
{
    long mult = ((long)(int)c.A0) * ((long)(int)((uint)c.V0));
    c.LO = unchecked((uint)mult);
    c.HI = unchecked((uint)(mult >> 32));
    if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 2, c.HI, c.LO, c.A0, (uint)c.V0, true);
}
c.V0 = mem.ReadU16(c.V1 + 4);
if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.V1 + 4, c.V0);
c.V1 = mem.ReadU32(c.A1 + 8);
if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.A1 + 8, c.V1);
// The second product moves into A0 before the final multiply overwrites LO.
c.A0 = c.LO;
if (Pgxp.CpuTracking) PgxpCpu.Mflo(4, c.A0, c.LO);
prev = c.V0;
c.V0 = unchecked((uint)((uint)((uint)((uint)c.V0) << (int)((uint)16))));
if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, prev);
prev = c.V0;
c.V0 = unchecked((uint)((int)c.V0 >> 16));
if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, prev);
{
    long mult = ((long)(int)((uint)c.V1)) * ((long)(int)((uint)c.V0));
    c.LO = unchecked((uint)mult);
    c.HI = unchecked((uint)(mult >> 32));
    if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, (uint)c.V1, (uint)c.V0, true);
}
// Adds the first two products of the third row; the last one is taken from LO next.
c.V0 = unchecked((uint)((uint)((uint)((uint)c.A3)) + unchecked((uint)((uint)(((uint)c.A0))))));
if (Pgxp.CpuTracking) PgxpCpu.Add(2, 7, 4, c.V0, (uint)c.A3, (uint)c.A0);
c.V1 = c.LO;
if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
prev = c.V0;
c.V0 = unchecked((uint)((uint)((uint)((uint)c.V0)) + unchecked((uint)((uint)(((uint)c.V1))))));
if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, prev, (uint)c.V1);
prev = c.V0;
c.V0 = unchecked((uint)((int)c.V0 >> 12));
if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 12, c.V0, prev);
// The third result goes to the output word at offset 8, and the method returns without restoring
// any of the registers it used.
mem.WriteU32(c.A2 + 8, c.V0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A2 + 8, c.V0);
    }
}
}
