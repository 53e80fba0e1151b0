/*
 * Forms a 64-bit product of the 32-bit values in A1 (x) and A2 (y) from their 16-bit halves and
 * writes it as two words, low word first, to the address in A0, which is also returned in V0. The
 * low-by-low product seeds a stack accumulator at SP+0x18/0x1C. Each cross product is widened to a
 * 64-bit value shifted left 16 and passed to _add_mant_d together with that accumulator's address.
 * The high-by-high product is added straight into the accumulator's high word. S0–S3 and RA are
 * saved in a 64-byte frame and reloaded from it before return.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80152A34(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter((uint)0x80152A34); uint t0; uint t1; uint t2; uint t3; uint t4; uint t6; uint t8; uint t9;

            // Each PgxpCpu call after an operation mirrors that operation into the PGXP tracker
            // when Pgxp.CpuTracking is set. Registers are named by MIPS number: 29 is SP, 16–19
            // are S0–S3 and 31 is RA.
            t3 = c.SP;
            c.SP = t3 - 0x40;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -64, c.SP, t3);
            mem.WriteU32(c.SP + 0x2C, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 0x2C, c.S1);
            c.S1 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 5, c.S1);
            mem.WriteU32(c.SP + 0x28, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x28, c.S0);
            c.S0 = c.A2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 6, c.S0);
            mem.WriteU32(c.SP + 0x30, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 0x30, c.S2);
            t6 = c.S1;
            // S2 keeps x's low half, which is needed for both the x_lo*y_lo and the x_lo*y_hi
            // products.
            c.S2 = c.S1 & 0xFFFF;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(18, 17, (ushort)0xFFFF, c.S2, t6);
            t8 = c.S0;
            c.V0 = c.S0 & 0xFFFF;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, (ushort)0xFFFF, c.V0, t8);
            // Both operands are at most 0xFFFF, so the signed 64-bit multiply never sees a
            // negative input. LO therefore holds the exact unsigned product, up to 0xFFFE0001 for
            // 0xFFFF*0xFFFF.
            t3 = c.S2; t9 = c.V0;
            { long r = (long)unchecked((int)t3) * unchecked((int)t9); c.LO = (uint)r; c.HI = (uint)(r >> 32); }
            if (Pgxp.CpuTracking) PgxpCpu.Mult(18, 2, c.HI, c.LO, t3, t9, true);
            c.V1 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
            t3 = c.S1;
            // S1 now holds x's high half, so the next multiply forms x_hi*y_lo.
            c.S1 = c.S1 >> 16;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(17, 17, 16, c.S1, t3);
            t3 = c.S1; t9 = c.V0;
            { long r = (long)unchecked((int)t3) * unchecked((int)t9); c.LO = (uint)r; c.HI = (uint)(r >> 32); }
            if (Pgxp.CpuTracking) PgxpCpu.Mult(17, 2, c.HI, c.LO, t3, t9, true);
            mem.WriteU32(c.SP + 0x34, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 0x34, c.S3);
            c.S3 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(19, 4, c.S3);
            t1 = c.SP;
            c.A0 = c.SP + 0x18;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 24, c.A0, t1);
            // The accumulator, with its low word at SP+0x18 and high word at SP+0x1C, starts as
            // x_lo*y_lo with a zero high word.
            mem.WriteU32(c.SP + 0x1C, 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 0x1C, 0);
            mem.WriteU32(c.SP + 0x18, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x18, c.V1);
            c.V0 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
            t8 = c.V0;
            // A cross product p carries weight 2^16, so as 64 bits it has high word p>>16 and low
            // word p<<16. For example, p = 0x12345678 becomes 0x00001234:0x56780000.
            c.V1 = c.V0 >> 16;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 2, 16, c.V1, t8);
            t3 = c.V0;
            c.V0 = c.V0 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, t3);
            mem.WriteU32(c.SP + 0x24, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x24, c.V1);
            mem.WriteU32(c.SP + 0x20, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x20, c.V0);
            // The high word goes in SP+0x10, the outgoing stack-argument slot after A0–A3, and the
            // low word goes in A3. A1 and A2 carry the accumulator words, reloaded from the frame.
            mem.WriteU32(c.SP + 0x10, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x10, c.V1);
            t0 = c.SP + 0x20;
            c.A3 = mem.ReadU32(t0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(7, t0, c.A3);
            t1 = c.SP + 0x18;
            c.A1 = mem.ReadU32(t1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, t1, c.A1);
            t2 = c.SP + 0x1C;
            c.A2 = mem.ReadU32(t2);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(6, t2, c.A2);
            mem.WriteU32(c.SP + 0x38, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x38, c.RA);
            t4 = c.S0;
            // S0 becomes y_hi here because y's full value is no longer needed.
            c.S0 = c.S0 >> 16;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(16, 16, 16, c.S0, t4);
            // RA gets the address after the call site, as a jal would set it. A0 already points
            // the callee at the accumulator at SP+0x18.
            c.RA = 0x80152AA8;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            _add_mant_d(c, m);
            // The second cross product, x_lo*y_hi, is split and passed the same way, against the
            // accumulator as the first call left it.
            t3 = c.S2; t9 = c.S0;
            { long r = (long)unchecked((int)t3) * unchecked((int)t9); c.LO = (uint)r; c.HI = (uint)(r >> 32); }
            if (Pgxp.CpuTracking) PgxpCpu.Mult(18, 16, c.HI, c.LO, t3, t9, true);
            c.V0 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
            t8 = c.V0;
            c.V1 = c.V0 >> 16;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 2, 16, c.V1, t8);
            t3 = c.V0;
            c.V0 = c.V0 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, t3);
            mem.WriteU32(c.SP + 0x24, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x24, c.V1);
            mem.WriteU32(c.SP + 0x20, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x20, c.V0);
            mem.WriteU32(c.SP + 0x10, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x10, c.V1);
            t0 = c.SP + 0x20;
            c.A3 = mem.ReadU32(t0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(7, t0, c.A3);
            t1 = c.SP + 0x18;
            c.A1 = mem.ReadU32(t1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, t1, c.A1);
            t2 = c.SP + 0x1C;
            c.A2 = mem.ReadU32(t2);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(6, t2, c.A2);
            // A0 is set again because it is an argument register that the callee need not
            // preserve.
            t1 = c.SP;
            c.A0 = c.SP + 0x18;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 24, c.A0, t1);
            c.RA = 0x80152AD8;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            _add_mant_d(c, m);
            // x_hi*y_hi carries weight 2^32, so it only affects the high word. It is added to
            // SP+0x1C directly, wrapping mod 2^32, with no call needed.
            t3 = c.S1; t9 = c.S0;
            { long r = (long)unchecked((int)t3) * unchecked((int)t9); c.LO = (uint)r; c.HI = (uint)(r >> 32); }
            if (Pgxp.CpuTracking) PgxpCpu.Mult(17, 16, c.HI, c.LO, t3, t9, true);
            t0 = c.SP + 0x1C;
            c.V1 = mem.ReadU32(t0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, t0, c.V1);
            c.V0 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
            t8 = c.V0; t9 = c.V1;
            c.V0 = t8 + t9;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, t8, t9);
            // For x = 0x00020003 and y = 0x00040005 the partial products are 15, 10, 12 and 8.
            // Then 15 + (10<<16) + (12<<16) + (8<<32) = 0x8_0016_000F, which equals x*y.
            mem.WriteU32(c.SP + 0x1C, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x1C, c.V0);
            t1 = c.SP + 0x18;
            c.V0 = mem.ReadU32(t1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t1, c.V0);
            t2 = c.SP + 0x1C;
            c.V1 = mem.ReadU32(t2);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, t2, c.V1);
            // The accumulator is copied to the caller's buffer at the original A0 (kept in S3),
            // with the low word at offset 0 and the high word at 4. That address is returned in
            // V0.
            mem.WriteU32(c.S3, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S3, c.V0);
            mem.WriteU32(c.S3 + 4, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S3 + 4, c.V1);
            c.V0 = c.S3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 19, c.V0);
            // The saved registers are reloaded from the frame, and SP is raised by the 0x40 it was
            // lowered by at entry.
            t0 = c.SP + 0x38;
            c.RA = mem.ReadU32(t0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, t0, c.RA);
            t1 = c.SP + 0x34;
            c.S3 = mem.ReadU32(t1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, t1, c.S3);
            t2 = c.SP + 0x30;
            c.S2 = mem.ReadU32(t2);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, t2, c.S2);
            t3 = c.SP + 0x2C;
            c.S1 = mem.ReadU32(t3);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, t3, c.S1);
            t4 = c.SP + 0x28;
            c.S0 = mem.ReadU32(t4);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, t4, c.S0);
            t8 = c.SP;
            c.SP = c.SP + 0x40;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 64, c.SP, t8);
        }
    }
}
