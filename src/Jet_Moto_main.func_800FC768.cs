/*
 * Takes a 3x3 matrix of 16-bit entries at A0, subtracts 4096 from its diagonal, and writes a new
 * 3x3 matrix of halfwords to the buffer at A1, one column at a time. From the adjusted entries it
 * forms nine differences of paired products in a 32-bit table on the stack, replaces them by their
 * absolute values, and finds the index of the largest. A word table indexed by that index decides
 * which two rows of the adjusted matrix are copied into two three-word vectors. Those vectors go
 * through OuterProduct12 and VectorNormal twice, and the normalized results become the output's
 * three columns. Register and memory steps are mirrored to PgxpCpu whenever Pgxp.CpuTracking is
 * set.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Register contract as used below: A0 points at nine halfwords laid out as three rows of three
    /// with a 6-byte row stride, and A1 points at a buffer that receives nine halfwords in the same
    /// layout; the body uses a 216-byte stack frame for all its scratch data.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800FC768(CpuContext c, IMemory m)
    {
        // The explicit cast throws InvalidCastException if the IMemory passed in is not a
        // PSMemory.
        PSMemory mem = (PSMemory)m;
        // ExecutionTrace.Enter marks entry into this function, and the ExecutionTrace.Block calls
        // inside the loops mark the start of each loop pass.
        ExecutionTrace.Enter(2148517736u);
        // t keeps the old SP only so that the Pgxp tracker can be given the source value of the
        // frame allocation.
        uint t = c.SP;
        c.SP -= 216u;
        // Pattern repeated throughout: when CPU tracking is on, the same operation is reported to
        // PgxpCpu with MIPS register numbers (29 is SP, 31 is RA, 16 to 22 are S0 to S6) plus the
        // values just computed, so the shadow state stays in step; with tracking off the block is
        // skipped.
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(29, 29, -216, c.SP, t);
        }
        // RA and S6 down to S0 are saved at SP+212 down to SP+184; the body overwrites all of them
        // and sets RA before each helper call, and the epilogue reloads them from these same
        // slots.
        mem.WriteU32(c.SP + 212, c.RA);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(31, c.SP + 212, c.RA);
        }
        mem.WriteU32(c.SP + 208, c.S6);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(22, c.SP + 208, c.S6);
        }
        mem.WriteU32(c.SP + 204, c.S5);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(21, c.SP + 204, c.S5);
        }
        mem.WriteU32(c.SP + 200, c.S4);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(20, c.SP + 200, c.S4);
        }
        mem.WriteU32(c.SP + 196, c.S3);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(19, c.SP + 196, c.S3);
        }
        mem.WriteU32(c.SP + 192, c.S2);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(18, c.SP + 192, c.S2);
        }
        mem.WriteU32(c.SP + 188, c.S1);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(17, c.SP + 188, c.S1);
        }
        mem.WriteU32(c.SP + 184, c.S0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(16, c.SP + 184, c.S0);
        }
        // Input entries are read with zero-extending 16-bit loads; they are sign-extended later by
        // shift pairs, just before they are multiplied.
        uint t0 = c.A0;
        c.A2 = mem.ReadU16(t0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lh(6, t0, c.A2);
        }
        uint t1 = c.A2;
        // Entry (0,0) is reduced by 4096, as are (1,1) at A0+8 and (2,2) at A0+16; a raw 4096
        // becomes 0, and a raw 0 becomes 0xFFFFF000, whose low half 0xF000 reads back as -4096
        // when taken as a short.
        c.A2 -= 4096u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(6, 6, -4096, c.A2, t1);
        }
        // Adjusted copy: entry (r,c) is kept as a halfword at SP+16+6r+2c, so row 0 sits at
        // SP+16..20, row 1 at SP+22..26 and row 2 at SP+28..32; the row-selection cases near the
        // end read their rows back from here.
        mem.WriteU16(c.SP + 16, (ushort)c.A2);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sh(6, c.SP + 16, c.A2);
        }
        // Off-diagonal entries such as (0,1) are copied unchanged; only the three diagonal entries
        // get the 4096 offset.
        uint t2 = c.A0 + 2u;
        c.T2 = mem.ReadU16(t2);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lh(10, t2, c.T2);
        }
        mem.WriteU16(c.SP + 18, (ushort)c.T2);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sh(10, c.SP + 18, c.T2);
        }
        uint t3 = c.A0 + 4u;
        c.T0 = mem.ReadU16(t3);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lh(8, t3, c.T0);
        }
        mem.WriteU16(c.SP + 20, (ushort)c.T0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sh(8, c.SP + 20, c.T0);
        }
        uint t4 = c.A0 + 6u;
        c.T1 = mem.ReadU16(t4);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lh(9, t4, c.T1);
        }
        // S6 holds the output pointer for the whole body, because A1 is reused below for a matrix
        // entry and for helper arguments.
        c.S6 = c.A1;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(22, 5, c.S6);
        }
        mem.WriteU16(c.SP + 22, (ushort)c.T1);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sh(9, c.SP + 22, c.T1);
        }
        uint t5 = c.A0 + 8u;
        c.A1 = mem.ReadU16(t5);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lh(5, t5, c.A1);
        }
        uint t6 = c.A1;
        c.A1 -= 4096u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(5, 5, -4096, c.A1, t6);
        }
        mem.WriteU16(c.SP + 24, (ushort)c.A1);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sh(5, c.SP + 24, c.A1);
        }
        uint t7 = c.A0 + 10u;
        c.A3 = mem.ReadU16(t7);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lh(7, t7, c.A3);
        }
        mem.WriteU16(c.SP + 26, (ushort)c.A3);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sh(7, c.SP + 26, c.A3);
        }
        uint t8 = c.A0 + 12u;
        c.V1 = mem.ReadU16(t8);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lh(3, t8, c.V1);
        }
        mem.WriteU16(c.SP + 28, (ushort)c.V1);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sh(3, c.SP + 28, c.V1);
        }
        uint t9 = c.A0 + 14u;
        c.V0 = mem.ReadU16(t9);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lh(2, t9, c.V0);
        }
        uint t10 = c.A1;
        // The <<16 then arithmetic >>16 pair sign-extends the low 16 bits: 0xF000 becomes
        // 0xF0000000 and then 0xFFFFF000, which is -4096.
        c.A1 <<= 16;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sll(5, 5, 16, c.A1, t10);
        }
        mem.WriteU16(c.SP + 30, (ushort)c.V0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sh(2, c.SP + 30, c.V0);
        }
        uint t11 = c.A0 + 16u;
        c.T7 = mem.ReadU16(t11);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lh(15, t11, c.T7);
        }
        uint t12 = c.A1;
        c.A1 = (uint)((int)c.A1 >> 16);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sra(5, 5, 16, c.A1, t12);
        }
        uint t13 = c.T7;
        c.T7 -= 4096u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(15, 15, -4096, c.T7, t13);
        }
        // T7 keeps the adjusted (2,2) value for the halfword store at SP+32, while A0 receives its
        // sign-extended copy for the products.
        uint t14 = c.T7;
        c.A0 = c.T7 << 16;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sll(4, 15, 16, c.A0, t14);
        }
        uint t15 = c.A0;
        c.A0 = (uint)((int)c.A0 >> 16);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sra(4, 4, 16, c.A0, t15);
        }
        // Signed 32x32 to 64-bit multiply: LO gets the low word and HI the high word. Both
        // operands are sign-extended 16-bit values, so every product fits in LO (for example -4096
        // * 4096 = -16777216), and only LO is moved into a register afterwards.
        uint rsI = c.A1;
        uint rtI = c.A0;
        long product = (long)(int)rsI * (int)rtI;
        c.LO = (uint)product;
        c.HI = (uint)(product >> 32);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mult(5, 4, c.HI, c.LO, rsI, rtI, signed: true);
        }
        uint t17 = c.A3;
        c.A3 = c.A3 << 16;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sll(7, 7, 16, c.A3, t17);
        }
        uint t18 = c.A3;
        c.A3 = (uint)((int)c.A3 >> 16);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sra(7, 7, 16, c.A3, t18);
        }
        // Products land in separate registers: S0 = (1,1)*(2,2), then S5 = (1,2)*(2,1), T6 =
        // (1,0)*(2,2), S2 = (0,2)*(2,0), T5 = (1,0)*(2,1), S4 = (1,1)*(2,0), T3 = (0,1)*(2,2), S3
        // = (0,2)*(2,1), A0 = (0,0)*(2,2), T4 = (0,0)*(2,1), S1 = (0,1)*(2,0), V0 = (0,0)*(1,2)
        // and A3 = (0,2)*(1,0).
        c.S0 = c.LO;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mflo(16, c.S0, c.LO);
        }
        uint t19 = c.V0;
        c.V0 = c.V0 << 16;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sll(2, 2, 16, c.V0, t19);
        }
        uint t20 = c.V0;
        c.V0 = (uint)((int)c.V0 >> 16);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sra(2, 2, 16, c.V0, t20);
        }
        uint rsI2 = c.A3;
        uint rtI2 = c.V0;
        long product2 = (long)(int)rsI2 * (int)rtI2;
        c.LO = (uint)product2;
        c.HI = (uint)(product2 >> 32);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mult(7, 2, c.HI, c.LO, rsI2, rtI2, signed: true);
        }
        c.S5 = c.LO;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mflo(21, c.S5, c.LO);
        }
        uint t21 = c.T1;
        c.T1 = c.T1 << 16;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sll(9, 9, 16, c.T1, t21);
        }
        uint t22 = c.T1;
        c.T1 = (uint)((int)c.T1 >> 16);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sra(9, 9, 16, c.T1, t22);
        }
        uint rsI3 = c.T1;
        uint rtI3 = c.A0;
        long product3 = (long)(int)rsI3 * (int)rtI3;
        c.LO = (uint)product3;
        c.HI = (uint)(product3 >> 32);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mult(9, 4, c.HI, c.LO, rsI3, rtI3, signed: true);
        }
        uint t23 = c.T0;
        c.T0 = c.T0 << 16;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sll(8, 8, 16, c.T0, t23);
        }
        uint t24 = c.T0;
        c.T0 = (uint)((int)c.T0 >> 16);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sra(8, 8, 16, c.T0, t24);
        }
        c.T6 = c.LO;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mflo(14, c.T6, c.LO);
        }
        uint t25 = c.V1;
        c.V1 = c.V1 << 16;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sll(3, 3, 16, c.V1, t25);
        }
        uint t26 = c.V1;
        c.V1 = (uint)((int)c.V1 >> 16);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sra(3, 3, 16, c.V1, t26);
        }
        uint rsI4 = c.T0;
        uint rtI4 = c.V1;
        long product4 = (long)(int)rsI4 * (int)rtI4;
        c.LO = (uint)product4;
        c.HI = (uint)(product4 >> 32);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mult(8, 3, c.HI, c.LO, rsI4, rtI4, signed: true);
        }
        c.S2 = c.LO;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mflo(18, c.S2, c.LO);
        }
        uint rsI5 = c.T1;
        uint rtI5 = c.V0;
        long product5 = (long)(int)rsI5 * (int)rtI5;
        c.LO = (uint)product5;
        c.HI = (uint)(product5 >> 32);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mult(9, 2, c.HI, c.LO, rsI5, rtI5, signed: true);
        }
        c.T5 = c.LO;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mflo(13, c.T5, c.LO);
        }
        uint rsI6 = c.A1;
        uint rtI6 = c.V1;
        long product6 = (long)(int)rsI6 * (int)rtI6;
        c.LO = (uint)product6;
        c.HI = (uint)(product6 >> 32);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mult(5, 3, c.HI, c.LO, rsI6, rtI6, signed: true);
        }
        c.S4 = c.LO;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mflo(20, c.S4, c.LO);
        }
        uint t27 = c.T2;
        c.T2 = c.T2 << 16;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sll(10, 10, 16, c.T2, t27);
        }
        uint t28 = c.T2;
        c.T2 = (uint)((int)c.T2 >> 16);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sra(10, 10, 16, c.T2, t28);
        }
        uint rsI7 = c.T2;
        uint rtI7 = c.A0;
        long product7 = (long)(int)rsI7 * (int)rtI7;
        c.LO = (uint)product7;
        c.HI = (uint)(product7 >> 32);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mult(10, 4, c.HI, c.LO, rsI7, rtI7, signed: true);
        }
        c.T3 = c.LO;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mflo(11, c.T3, c.LO);
        }
        uint rsI8 = c.T0;
        uint rtI8 = c.V0;
        long product8 = (long)(int)rsI8 * (int)rtI8;
        c.LO = (uint)product8;
        c.HI = (uint)(product8 >> 32);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mult(8, 2, c.HI, c.LO, rsI8, rtI8, signed: true);
        }
        c.S3 = c.LO;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mflo(19, c.S3, c.LO);
        }
        uint t29 = c.A2;
        c.A2 = c.A2 << 16;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sll(6, 6, 16, c.A2, t29);
        }
        uint t30 = c.A2;
        c.A2 = (uint)((int)c.A2 >> 16);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sra(6, 6, 16, c.A2, t30);
        }
        uint rsI9 = c.A2;
        uint rtI9 = c.A0;
        long product9 = (long)(int)rsI9 * (int)rtI9;
        c.LO = (uint)product9;
        c.HI = (uint)(product9 >> 32);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mult(6, 4, c.HI, c.LO, rsI9, rtI9, signed: true);
        }
        // A0 stops holding (2,2) here; the four products that need it as a factor have all been
        // issued before this point, so moving this line earlier would corrupt them.
        c.A0 = c.LO;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mflo(4, c.A0, c.LO);
        }
        uint rsI10 = c.A2;
        uint rtI10 = c.V0;
        long product10 = (long)(int)rsI10 * (int)rtI10;
        c.LO = (uint)product10;
        c.HI = (uint)(product10 >> 32);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mult(6, 2, c.HI, c.LO, rsI10, rtI10, signed: true);
        }
        c.T4 = c.LO;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mflo(12, c.T4, c.LO);
        }
        uint rsI11 = c.T2;
        uint rtI11 = c.V1;
        long product11 = (long)(int)rsI11 * (int)rtI11;
        c.LO = (uint)product11;
        c.HI = (uint)(product11 >> 32);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mult(10, 3, c.HI, c.LO, rsI11, rtI11, signed: true);
        }
        c.S1 = c.LO;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mflo(17, c.S1, c.LO);
        }
        uint rsI12 = c.A2;
        uint rtI12 = c.A3;
        long product12 = (long)(int)rsI12 * (int)rtI12;
        c.LO = (uint)product12;
        c.HI = (uint)(product12 >> 32);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mult(6, 7, c.HI, c.LO, rsI12, rtI12, signed: true);
        }
        c.V0 = c.LO;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mflo(2, c.V0, c.LO);
        }
        uint rsI13 = c.T0;
        uint rtI13 = c.T1;
        long product13 = (long)(int)rsI13 * (int)rtI13;
        c.LO = (uint)product13;
        c.HI = (uint)(product13 >> 32);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mult(8, 9, c.HI, c.LO, rsI13, rtI13, signed: true);
        }
        c.A3 = c.LO;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mflo(7, c.A3, c.LO);
        }
        // This multiply, (0,0)*(1,1), stays in LO while the following subtractions run, and is
        // picked up into V1 after two of them.
        uint rsI14 = c.A2;
        uint rtI14 = c.A1;
        long product14 = (long)(int)rsI14 * (int)rtI14;
        c.LO = (uint)product14;
        c.HI = (uint)(product14 >> 32);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mult(6, 5, c.HI, c.LO, rsI14, rtI14, signed: true);
        }
        // T8 is the base of the adjusted copy; the first scan addresses the difference table as
        // T8+32+4*index, which is SP+48+4*index.
        uint t31 = c.SP;
        c.T8 = c.SP + 16u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(24, 29, 16, c.T8, t31);
        }
        mem.WriteU16(c.SP + 32, (ushort)c.T7);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sh(15, c.SP + 32, c.T7);
        }
        // Differences are stored as 32-bit words at SP+48+4k: k0 = (1,1)(2,2)-(1,2)(2,1), k1 =
        // (1,0)(2,2)-(0,2)(2,0), k2 = (1,0)(2,1)-(1,1)(2,0), k3 = (0,1)(2,2)-(0,2)(2,1), k4 =
        // (0,0)(2,2)-(0,2)(2,0), k5 = (0,0)(2,1)-(0,1)(2,0), k7 = (0,0)(1,2)-(0,2)(1,0) and k8 =
        // (0,0)(1,1)-(0,1)(1,0).
        uint t32 = c.S0;
        uint t33 = c.S5;
        c.S0 = t32 - t33;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sub(16, 16, 21, c.S0, t32, t33);
        }
        mem.WriteU32(c.SP + 48, c.S0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(16, c.SP + 48, c.S0);
        }
        uint t34 = c.T6;
        uint t35 = c.S2;
        c.T6 = t34 - t35;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sub(14, 14, 18, c.T6, t34, t35);
        }
        mem.WriteU32(c.SP + 52, c.T6);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(14, c.SP + 52, c.T6);
        }
        c.V1 = c.LO;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mflo(3, c.V1, c.LO);
        }
        uint t36 = c.T5;
        uint t37 = c.S4;
        c.T5 = t36 - t37;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sub(13, 13, 20, c.T5, t36, t37);
        }
        mem.WriteU32(c.SP + 56, c.T5);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(13, c.SP + 56, c.T5);
        }
        // (0,1)*(1,0) is queued in LO now and is only read back when slot k8 is formed at the end
        // of this setup.
        uint rsI15 = c.T2;
        uint rtI15 = c.T1;
        long product15 = (long)(int)rsI15 * (int)rtI15;
        c.LO = (uint)product15;
        c.HI = (uint)(product15 >> 32);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mult(10, 9, c.HI, c.LO, rsI15, rtI15, signed: true);
        }
        uint t38 = c.T3;
        uint t39 = c.S3;
        c.T3 = t38 - t39;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sub(11, 11, 19, c.T3, t38, t39);
        }
        mem.WriteU32(c.SP + 60, c.T3);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(11, c.SP + 60, c.T3);
        }
        // Slot k6 at SP+72 receives the same value as slot k3 at SP+60.
        mem.WriteU32(c.SP + 72, c.T3);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(11, c.SP + 72, c.T3);
        }
        uint t40 = c.A0;
        uint t41 = c.S2;
        c.A0 = t40 - t41;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sub(4, 4, 18, c.A0, t40, t41);
        }
        mem.WriteU32(c.SP + 64, c.A0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(4, c.SP + 64, c.A0);
        }
        uint t42 = c.T4;
        uint t43 = c.S1;
        c.T4 = t42 - t43;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sub(12, 12, 17, c.T4, t42, t43);
        }
        mem.WriteU32(c.SP + 68, c.T4);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(12, c.SP + 68, c.T4);
        }
        // T0 counts rows and A2 holds the row base index (0, 3, 6) for the scan that follows.
        c.T0 = 0u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(8, 0, c.T0);
        }
        c.A2 = 0u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(6, 0, c.A2);
        }
        uint t44 = c.V0;
        uint t45 = c.A3;
        c.V0 = t44 - t45;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sub(2, 2, 7, c.V0, t44, t45);
        }
        mem.WriteU32(c.SP + 76, c.V0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(2, c.SP + 76, c.V0);
        }
        c.V0 = c.LO;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mflo(2, c.V0, c.LO);
        }
        uint t46 = c.V1;
        uint t47 = c.V0;
        c.V1 = t46 - t47;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sub(3, 3, 2, c.V1, t46, t47);
        }
        mem.WriteU32(c.SP + 80, c.V1);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(3, c.SP + 80, c.V1);
        }
        // First scan: replaces each of the nine table words by its absolute value, row by row; the
        // outer counter T0 runs 0..2 with row base A2, and the inner column counter A0 runs 0..2
        // with V0 = A1 + A0 as the flat index.
        while (true)
        {
            ExecutionTrace.Block(2148518156u);
            // Interrupts.Poll runs at the start of every pass of this block and of each nested
            // loop block below.
            Interrupts.Poll(c, m); { 
            c.A0 = 0u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(4, 0, c.A0);
            }
            c.A1 = c.A2;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(5, 6, c.A1);
            }
            uint rs = c.A1;
            uint rt = c.A0;
            c.V0 = rs + rt;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Add(2, 5, 4, c.V0, rs, rt);
            }
            while (true)
            {
                ExecutionTrace.Block(2148518168u);
                Interrupts.Poll(c, m); { 
                uint t48 = c.V0;
                // Index to address: for row base 3 and column 1 the index is 4, V0 becomes 16, V1
                // becomes SP+32, and the word read is at SP+64, slot k4.
                c.V0 = c.V0 << 2;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sll(2, 2, 2, c.V0, t48);
                }
                uint rs2 = c.V0;
                uint rt2 = c.T8;
                c.V1 = rs2 + rt2;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Add(3, 2, 24, c.V1, rs2, rt2);
                }
                uint t49 = c.V1 + 32u;
                c.V0 = mem.ReadU32(t49);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(2, t49, c.V0);
                }
                // Non-negative words are left alone; negative ones are negated and written back,
                // so -5 becomes 5. A word equal to int.MinValue negates to itself and stays
                // negative. Both paths advance the column counter.
                if ((int)c.V0 >= 0)
                {
                    uint t51 = c.A0;
                    c.A0 = c.A0 + 1u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Addi(4, 4, 1, c.A0, t51);
                    }
                }
                else
                {
                    uint t50 = c.A0;
                    c.A0 = c.A0 + 1u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Addi(4, 4, 1, c.A0, t50);
                    }
                    uint vj = 0u;
                    uint vk = c.V0;
                    c.V0 = vj - vk;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sub(2, 0, 2, c.V0, vj, vk);
                    }
                    mem.WriteU32(c.V1 + 32, c.V0);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sw(2, c.V1 + 32, c.V0);
                    }
                }
                uint t52 = c.A0;
                // The inner loop ends once the column counter reaches 3; otherwise V0 is
                // recomputed as row base plus column for the next word.
                c.V0 = ((int)c.A0 < 3) ? 1u : 0u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Slti(2, 4, 3, c.V0, t52);
                }
                if ((int)c.V0 == 0) { 
                    break;
                }
                uint t53 = c.A1;
                uint t54 = c.A0;
                c.V0 = t53 + t54;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Add(2, 5, 4, c.V0, t53, t54);
                }
                } // end block 2148518168u
            }
            uint t55 = c.A1;
            uint rs3 = c.A0;
            c.V0 = t55 + rs3;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Add(2, 5, 4, c.V0, t55, rs3);
            }
            // After three columns T0 advances, and A2 moves to the next row base only while
            // another row remains.
            uint t56 = c.T0;
            c.T0 = c.T0 + 1u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(8, 8, 1, c.T0, t56);
            }
            uint t57 = c.T0;
            c.V0 = ((int)c.T0 < 3) ? 1u : 0u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Slti(2, 8, 3, c.V0, t57);
            }
            if ((int)c.V0 == 0) { 
                break;
            }
            uint t58 = c.A2;
            c.A2 = c.A2 + 3u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(6, 6, 3, c.A2, t58);
            }
            } // end block 2148518156u
        }
        // A2 gets one more +3 as the scan ends; it is reset to 0 before the second scan reads it.
        uint t59 = c.A2;
        c.A2 = c.A2 + 3u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(6, 6, 3, c.A2, t59);
        }
        // Second scan finds the largest word in the now non-negative table: T1 holds its index and
        // A3 its value, both seeded from slot 0, so slot 0 is first compared against itself with
        // no effect.
        c.T1 = 0u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(9, 0, c.T1);
        }
        uint t60 = c.SP + 48u;
        c.A3 = mem.ReadU32(t60);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(7, t60, c.A3);
        }
        c.T0 = 0u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(8, 0, c.T0);
        }
        uint t62 = c.SP;
        c.T2 = c.SP + 16u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(10, 29, 16, c.T2, t62);
        }
        c.A2 = 0u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(6, 0, c.A2);
        }
        while (true)
        {
            ExecutionTrace.Block(2148518248u);
            Interrupts.Poll(c, m); { 
            c.A0 = 0u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(4, 0, c.A0);
            }
            c.A1 = c.A2;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(5, 6, c.A1);
            }
            while (true)
            {
                ExecutionTrace.Block(2148518256u);
                Interrupts.Poll(c, m); { 
                uint t63 = c.A1;
                // Same address form as the first scan: A1 is the flat index 0..8 here, so after
                // the +32 the word read is at SP+48+4*A1.
                c.V0 = c.A1 << 2;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sll(2, 5, 2, c.V0, t63);
                }
                uint rs4 = c.V0;
                uint rt3 = c.T2;
                c.V0 = rs4 + rt3;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Add(2, 2, 10, c.V0, rs4, rt3);
                }
                uint t64 = c.V0 + 32u;
                c.V1 = mem.ReadU32(t64);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(3, t64, c.V1);
                }
                uint rs5 = c.A3;
                uint rt4 = c.V1;
                // Signed compare: the best is replaced only when the new word is strictly larger,
                // so among equal maxima the lowest index wins; with words 5, 9, 9 at k0..k2, T1
                // ends at 1.
                c.V0 = ((int)rs5 < (int)rt4) ? 1u : 0u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Slt(2, 7, 3, c.V0, rs5, rt4);
                }
                if ((int)c.V0 == 0)
                {
                    uint t65 = c.A0;
                    c.A0 = c.A0 + 1u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Addi(4, 4, 1, c.A0, t65);
                    }
                }
                else
                {
                    uint t66 = c.A0;
                    c.A0 = c.A0 + 1u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Addi(4, 4, 1, c.A0, t66);
                    }
                    // New maximum: remember its index in T1 and its value in A3 for the following
                    // comparisons.
                    c.T1 = c.A1;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(9, 5, c.T1);
                    }
                    c.A3 = c.V1;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(7, 3, c.A3);
                    }
                }
                uint t67 = c.A0;
                c.V0 = ((int)c.A0 < 3) ? 1u : 0u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Slti(2, 4, 3, c.V0, t67);
                }
                if ((int)c.V0 == 0) { 
                    break;
                }
                uint t68 = c.A1;
                c.A1 = c.A1 + 1u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Addi(5, 5, 1, c.A1, t68);
                }
                } // end block 2148518256u
            }
            // A1 is bumped once more after the inner loop; the next outer pass reloads it from A2,
            // so this value is not used for addressing.
            uint t69 = c.A1;
            c.A1 = c.A1 + 1u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(5, 5, 1, c.A1, t69);
            }
            uint t70 = c.T0;
            c.T0 = c.T0 + 1u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(8, 8, 1, c.T0, t70);
            }
            uint t71 = c.T0;
            c.V0 = ((int)c.T0 < 3) ? 1u : 0u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Slti(2, 8, 3, c.V0, t71);
            }
            if ((int)c.V0 == 0) { 
                break;
            }
            uint t72 = c.A2;
            c.A2 = c.A2 + 3u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(6, 6, 3, c.A2, t72);
            }
            } // end block 2148518248u
        }
        uint t73 = c.A2;
        c.A2 = c.A2 + 3u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(6, 6, 3, c.A2, t73);
        }
        // T1 is only ever set to 0 or to an A1 value from 0 to 8 in the scan, so this unsigned
        // range check passes and the table lookup runs.
        uint t74 = c.T1;
        c.V0 = (uint)((c.T1 < 9u) ? 1 : 0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sltiu(2, 9, 9, c.V0, t74);
        }
        if (c.V0 == 0)
        {
            uint t75 = c.T1;
            c.V0 = c.T1 << 2;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sll(2, 9, 2, c.V0, t75);
            }
        }
        else
        {
            uint t76 = c.T1;
            c.V0 = c.T1 << 2;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sll(2, 9, 2, c.V0, t76);
            }
            // The lui/addi pair builds a table base and T1*4 indexes it; the word read is compared
            // against three known target addresses below, each of which selects a case.
            c.At = 2148401152u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(1, c.At);
            }
            uint t77 = c.At;
            c.At -= 5172u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(1, 1, -5172, c.At, t77);
            }
            uint rs6 = c.At;
            uint rt5 = c.V0;
            c.At = rs6 + rt5;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Add(1, 1, 2, c.At, rs6, rt5);
            }
            uint t78 = c.At;
            c.V0 = mem.ReadU32(t78);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, t78, c.V0);
            }
            // Each case fills vector P (words at SP+88, 92, 96) with one row of the adjusted copy
            // and vector Q (words at SP+104, 108, 112) with another: the first target picks rows 0
            // and 1, the second rows 0 and 2, and the third rows 1 and 2.
            uint jumpAddress = c.V0;
            if (jumpAddress == 2148518360)
            {
                uint t79 = c.SP + 16u;
                // Signed halfword loads: each 16-bit entry becomes a sign-extended 32-bit word in
                // P or Q, so an entry of 0xF000 is stored as -4096.
                c.V0 = (uint)(short)mem.ReadU16(t79);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lh(2, t79, c.V0);
                }
                uint t80 = c.SP + 18u;
                c.V1 = (uint)(short)mem.ReadU16(t80);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lh(3, t80, c.V1);
                }
                uint t81 = c.SP + 20u;
                c.A0 = (uint)(short)mem.ReadU16(t81);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lh(4, t81, c.A0);
                }
                uint t82 = c.SP + 22u;
                c.A1 = (uint)(short)mem.ReadU16(t82);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lh(5, t82, c.A1);
                }
                uint t83 = c.SP + 24u;
                c.A2 = (uint)(short)mem.ReadU16(t83);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lh(6, t83, c.A2);
                }
                uint t84 = c.SP + 26u;
                c.A3 = (uint)(short)mem.ReadU16(t84);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lh(7, t84, c.A3);
                }
                mem.WriteU32(c.SP + 88, c.V0);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(2, c.SP + 88, c.V0);
                }
            }
            else
            {
                if (jumpAddress == 2148518392)
                {
                    uint t85 = c.SP + 16u;
                    c.V0 = (uint)(short)mem.ReadU16(t85);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lh(2, t85, c.V0);
                    }
                    uint t86 = c.SP + 18u;
                    c.V1 = (uint)(short)mem.ReadU16(t86);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lh(3, t86, c.V1);
                    }
                    uint t87 = c.SP + 20u;
                    c.A0 = (uint)(short)mem.ReadU16(t87);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lh(4, t87, c.A0);
                    }
                }
                else if (jumpAddress == 2148518412)
                {
                    // Third target: P takes row 1 (SP+22, 24, 26); the shared code below then
                    // loads row 2 into Q.
                    uint t88 = c.SP + 22u;
                    c.V0 = (uint)(short)mem.ReadU16(t88);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lh(2, t88, c.V0);
                    }
                    uint t89 = c.SP + 24u;
                    c.V1 = (uint)(short)mem.ReadU16(t89);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lh(3, t89, c.V1);
                    }
                    uint t90 = c.SP + 26u;
                    c.A0 = (uint)(short)mem.ReadU16(t90);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lh(4, t90, c.A0);
                    }
                }
                else
                {
                    // A target outside the three handled ones is passed to Dispatcher.Call, and
                    // this method returns as soon as that call comes back, so none of the code
                    // below runs on this path.
                    Dispatcher.Call(c, m, c.V0);
                    return;
                }

                // Shared by the second and third targets: Q always takes row 2 (SP+28, 30, 32).
                uint t91 = c.SP + 28u;
                c.A1 = (uint)(short)mem.ReadU16(t91);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lh(5, t91, c.A1);
                }
                uint t92 = c.SP + 30u;
                c.A2 = (uint)(short)mem.ReadU16(t92);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lh(6, t92, c.A2);
                }
                uint t93 = c.SP + 32u;
                c.A3 = (uint)(short)mem.ReadU16(t93);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lh(7, t93, c.A3);
                }
                // P's first word goes to SP+88 here; the first target stores it in its own branch
                // instead.
                mem.WriteU32(c.SP + 88, c.V0);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(2, c.SP + 88, c.V0);
                }
            }
            // Common to all three cases: the rest of P and all of Q are written, completing two
            // 3-word vectors at SP+88 and SP+104; the word at SP+100 between them is not written.
            mem.WriteU32(c.SP + 92, c.V1);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(3, c.SP + 92, c.V1);
            }
            mem.WriteU32(c.SP + 96, c.A0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(4, c.SP + 96, c.A0);
            }
            mem.WriteU32(c.SP + 104, c.A1);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(5, c.SP + 104, c.A1);
            }
            mem.WriteU32(c.SP + 108, c.A2);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(6, c.SP + 108, c.A2);
            }
            mem.WriteU32(c.SP + 112, c.A3);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(7, c.SP + 112, c.A3);
            }
        }
        uint t94 = c.SP;
        // S1 and S0 keep the P and result-buffer addresses in S registers, and the code below
        // relies on them keeping those values across the helper calls.
        c.S1 = c.SP + 88u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(17, 29, 88, c.S1, t94);
        }
        c.A0 = c.S1;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(4, 17, c.A0);
        }
        uint t95 = c.SP;
        c.A1 = c.SP + 104u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(5, 29, 104, c.A1, t95);
        }
        uint t96 = c.SP;
        c.S0 = c.SP + 120u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(16, 29, 120, c.S0, t96);
        }
        c.A2 = c.S0;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(6, 16, c.A2);
        }
        // RA is set to the address the call would return to before each helper call, so the callee
        // sees the same RA a MIPS call would give it; the helper itself is invoked directly as a
        // C# method.
        c.RA = 2148518484u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        // First OuterProduct12 call: A0 = P, A1 = Q, and the result buffer A2 = SP+120.
        OuterProduct12(c, m);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(4, 16, c.A0);
        }
        uint t97 = c.SP;
        c.S2 = c.SP + 136u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(18, 29, 136, c.S2, t97);
        }
        c.A1 = c.S2;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(5, 18, c.A1);
        }
        c.RA = 2148518500u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        // VectorNormal reads the vector at A0 (SP+120) and writes to A1 (SP+136); S2 keeps SP+136
        // for the second helper round.
        VectorNormal(c, m);
        uint t98 = c.SP + 136u;
        // Column 0 of the output: the halfword at the start of each result word at SP+136, 140 and
        // 144 is stored at out+0, +6 and +12, which are rows 0, 1 and 2 under the 6-byte row
        // stride.
        c.V0 = mem.ReadU16(t98);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lh(2, t98, c.V0);
        }
        // A0 is given P now, before S1 is repointed to SP+168 just below, so the next VectorNormal
        // call works on P itself.
        c.A0 = c.S1;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(4, 17, c.A0);
        }
        mem.WriteU16(c.S6, (ushort)c.V0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sh(2, c.S6, c.V0);
        }
        uint t99 = c.SP + 140u;
        c.V0 = mem.ReadU16(t99);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lh(2, t99, c.V0);
        }
        uint t100 = c.SP;
        c.S1 = c.SP + 168u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(17, 29, 168, c.S1, t100);
        }
        mem.WriteU16(c.S6 + 6, (ushort)c.V0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sh(2, c.S6 + 6, c.V0);
        }
        uint t101 = c.SP + 144u;
        c.V0 = mem.ReadU16(t101);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lh(2, t101, c.V0);
        }
        c.A1 = c.S1;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(5, 17, c.A1);
        }
        mem.WriteU16(c.S6 + 12, (ushort)c.V0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sh(2, c.S6 + 12, c.V0);
        }
        c.RA = 2148518540u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        // VectorNormal(P into SP+168); its three result words become column 1 of the output.
        VectorNormal(c, m);
        uint t102 = c.SP + 168u;
        c.V0 = mem.ReadU16(t102);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lh(2, t102, c.V0);
        }
        // Second round uses the two normalized vectors: A0 = SP+136 (first result) and A1 = SP+168
        // (second result), with A2 set to SP+120 for the product.
        c.A0 = c.S2;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(4, 18, c.A0);
        }
        mem.WriteU16(c.S6 + 2, (ushort)c.V0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sh(2, c.S6 + 2, c.V0);
        }
        uint t103 = c.SP + 172u;
        c.V0 = mem.ReadU16(t103);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lh(2, t103, c.V0);
        }
        c.A1 = c.S1;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(5, 17, c.A1);
        }
        mem.WriteU16(c.S6 + 8, (ushort)c.V0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sh(2, c.S6 + 8, c.V0);
        }
        uint t104 = c.SP + 176u;
        c.V0 = mem.ReadU16(t104);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lh(2, t104, c.V0);
        }
        c.A2 = c.S0;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(6, 16, c.A2);
        }
        mem.WriteU16(c.S6 + 14, (ushort)c.V0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sh(2, c.S6 + 14, c.V0);
        }
        c.RA = 2148518580u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        // Second OuterProduct12 call; SP+120 is reused as its output because the first product
        // there has already been consumed.
        OuterProduct12(c, m);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(4, 16, c.A0);
        }
        uint t105 = c.SP;
        c.A1 = c.SP + 152u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(5, 29, 152, c.A1, t105);
        }
        c.RA = 2148518592u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        // Normalized into SP+152; its three words give column 2 at out+4, +10 and +16.
        VectorNormal(c, m);
        uint t106 = c.SP + 152u;
        c.V0 = mem.ReadU16(t106);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lh(2, t106, c.V0);
        }
        mem.WriteU16(c.S6 + 4, (ushort)c.V0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sh(2, c.S6 + 4, c.V0);
        }
        uint t107 = c.SP + 156u;
        c.V0 = mem.ReadU16(t107);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lh(2, t107, c.V0);
        }
        mem.WriteU16(c.S6 + 10, (ushort)c.V0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sh(2, c.S6 + 10, c.V0);
        }
        uint t108 = c.SP + 160u;
        c.V0 = mem.ReadU16(t108);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lh(2, t108, c.V0);
        }
        mem.WriteU16(c.S6 + 16, (ushort)c.V0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sh(2, c.S6 + 16, c.V0);
        }
        // Epilogue: RA and S6 down to S0 come back from the slots written in the prologue, so the
        // caller sees its registers as they were, and the 216-byte frame is then released.
        uint t109 = c.SP + 212u;
        c.RA = mem.ReadU32(t109);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(31, t109, c.RA);
        }
        uint t111 = c.SP + 208u;
        c.S6 = mem.ReadU32(t111);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(22, t111, c.S6);
        }
        uint t112 = c.SP + 204u;
        c.S5 = mem.ReadU32(t112);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(21, t112, c.S5);
        }
        uint t113 = c.SP + 200u;
        c.S4 = mem.ReadU32(t113);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(20, t113, c.S4);
        }
        uint t114 = c.SP + 196u;
        c.S3 = mem.ReadU32(t114);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(19, t114, c.S3);
        }
        uint t115 = c.SP + 192u;
        c.S2 = mem.ReadU32(t115);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(18, t115, c.S2);
        }
        uint t116 = c.SP + 188u;
        c.S1 = mem.ReadU32(t116);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(17, t116, c.S1);
        }
        uint t117 = c.SP + 184u;
        c.S0 = mem.ReadU32(t117);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(16, t117, c.S0);
        }
        uint t118 = c.SP;
        c.SP += 216u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(29, 29, 216, c.SP, t118);
        }
    }
}
