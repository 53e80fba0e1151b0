/*
 * Helpers that pass vectors and colors through the emulated geometry coprocessor (the static Gte
 * register file) and write the results to guest memory. Each public method takes its arguments
 * from c.A0–c.A3 (DpqColor3 also takes three pointers from the stack), loads them into GTE
 * registers, runs one or more GTE commands and stores the chosen result registers. MatrixNormal
 * chains two cross products with three calls to func_800FD03C, which scales the T0–T2 vector using
 * a halfword table and a shift. Whenever Pgxp.CpuTracking is on, each register move is mirrored to
 * PgxpCpu so its precision tracking follows the same data flow.
 */
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Scales the vector in c.T0–c.T2 in place by a factor looked up from a halfword table in
        /// guest memory, indexed by the vector's normalized squared length. It overwrites
        /// c.T3–c.T6, c.V0, c.V1, c.At and GTE IR0–IR3 and MAC1–MAC3, but leaves c.T7–c.T9,
        /// c.A0–c.A3 and c.RA alone; MatrixNormal depends on this to keep its cross product and
        /// return address across the three calls. For a positive sum of squares the table index
        /// (c.T4) is always an even byte offset from 0 to 382, so 192 entries.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800FD03C(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800FD03Cu);
            // The three components go into IR1–IR3 so that Sqr can square them together.
            RecompOne.Runtime.Gte.Write(9, c.T0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mtc2(9, 8, c.T0);
            RecompOne.Runtime.Gte.Write(10, c.T1); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mtc2(10, 9, c.T1);
            RecompOne.Runtime.Gte.Write(11, c.T2); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mtc2(11, 10, c.T2);
            // The GTE square command leaves the squares in MAC1–MAC3. With the shift flag set,
            // each square comes back already shifted down by the GTE's fixed-point shift.
            RecompOne.Runtime.Gte.Sqr(0, true);
            c.T3 = RecompOne.Runtime.Gte.Read(25); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mfc2(11, 25, c.T3);
            c.T4 = RecompOne.Runtime.Gte.Read(26); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mfc2(12, 26, c.T4);
            c.T5 = RecompOne.Runtime.Gte.Read(27); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mfc2(13, 27, c.T5);
            {
                // The three squares are summed with unsigned wrap-around into c.V0, the squared
                // length used for both the table index and the final shift.
                uint a = c.T3, b = c.T4;
                c.T3 = a + b;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(11, 11, 12, c.T3, a, b);
            }
            {
                uint a = c.T3, b = c.T5;
                c.V0 = a + b;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 11, 13, c.V0, a, b);
            }
            // Writing to data register 30 makes register 31 return its leading-bit count. For
            // example, V0 = 0x4000 has bit 14 as its highest set bit, so the count is 17.
            RecompOne.Runtime.Gte.Write(30, c.V0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mtc2(30, 2, c.V0);
            c.V1 = RecompOne.Runtime.Gte.Read(31); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mfc2(3, 31, c.V1);
            // Masking with -2 (…11110) rounds the count down to an even number, so 17 becomes 16.
            // An even count means the normalizing shift below moves V0 by an even power of two.
            c.At = unchecked((uint)-2); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(1, c.At);
            {
                uint a = c.V1, b = c.At;
                c.V1 = a & b;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(3, 3, 1, c.V1, a, b);
            }
            // The final right-shift for the scaled components is (31 - count) >> 1. For a count of
            // 16 that is 15 >> 1 = 7, and it is applied after both branches.
            c.T6 = 31; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(14, c.T6);
            {
                uint a = c.T6, b = c.V1;
                c.T6 = a - b;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sub(14, 14, 3, c.T6, a, b);
            }
            {
                uint a1 = c.V1;
                // c.T3 = count - 24 decides the direction of the normalizing shift. A negative
                // value means the highest set bit of V0 lies above bit 7, so V0 must shift right.
                c.T3 = c.V1 + unchecked((uint)-24); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(11, 3, unchecked((short)-24), c.T3, a1);
            }
            // Both branches bring V0 to a value whose highest set bit is bit 6 or 7, that is
            // 64..255. For V0 = 0x4000 (count 16), T3 = -8, so this branch shifts right by 24 - 16
            // = 8 and gets 64.
            if ((int)c.T3 < 0)
            {
                {
                    uint s = c.T6;
                    c.T6 = (uint)((int)c.T6 >> 1);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(14, 14, 1, c.T6, s);
                }
                c.T3 = 24; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(11, c.T3);
                {
                    uint a = c.T3, b = c.V1;
                    c.T3 = a - b;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sub(11, 11, 3, c.T3, a, b);
                }
                {
                    uint sh = c.T3, v = c.V0;
                    // An arithmetic right shift, masked to 5 bits as on the hardware shifter.
                    c.T4 = (uint)((int)v >> (int)(sh & 31));
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(12, 2, (int)sh & 31, c.T4, v);
                }
            }
            else
            {
                {
                    uint s = c.T6;
                    c.T6 = (uint)((int)c.T6 >> 1);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(14, 14, 1, c.T6, s);
                }
                {
                    uint sh = c.T3, v = c.V0;
                    // For small sums the count is at least 24, so V0 shifts left by count - 24.
                    // For V0 = 0x40 the count is 25, rounded to 24, the shift is 0 and T4 = 64.
                    c.T4 = v << (int)(sh & 31);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(12, 2, (int)sh & 31, c.T4, v);
                }
            }
            {
                uint a1 = c.T4;
                // Subtracting 64 and doubling turns the 64..255 value into a byte offset into a
                // table of signed halfwords. The example value 64 gives offset 0.
                c.T4 = c.T4 + unchecked((uint)-64);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(12, 12, unchecked((short)-64), c.T4, a1);
            }
            {
                uint s = c.T4;
                c.T4 = c.T4 << 1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(12, 12, 1, c.T4, s);
            }
            // The upper half of the table address; the load below adds the low offset 13356.
            c.T5 = 2148990976u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(13, c.T5);
            {
                uint a = c.T5, b = c.T4;
                c.T5 = a + b;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(13, 13, 12, c.T5, a, b);
            }
            {
                // A sign-extended halfword load, so table entries are signed 16-bit factors.
                uint vaddr = c.T5 + unchecked(13356u);
                c.T5 = unchecked((uint)(int)(short)mem.ReadU16(vaddr));
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(13, vaddr, c.T5);
            }
            // The table factor goes into IR0 and the original components go back into IR1–IR3,
            // because Sqr left its squares in IR1–IR3.
            RecompOne.Runtime.Gte.Write(8, c.T5); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mtc2(8, 13, c.T5);
            RecompOne.Runtime.Gte.Write(9, c.T0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mtc2(9, 8, c.T0);
            RecompOne.Runtime.Gte.Write(10, c.T1); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mtc2(10, 9, c.T1);
            RecompOne.Runtime.Gte.Write(11, c.T2); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mtc2(11, 10, c.T2);
            // A general-purpose interpolation with the shift flag clear puts IR0 × IRn into
            // MAC1–MAC3 without shifting; the right shift by c.T6 below reduces them.
            RecompOne.Runtime.Gte.Gpf(0, false);
            c.T0 = RecompOne.Runtime.Gte.Read(25); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mfc2(8, 25, c.T0);
            c.T1 = RecompOne.Runtime.Gte.Read(26); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mfc2(9, 26, c.T1);
            c.T2 = RecompOne.Runtime.Gte.Read(27); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mfc2(10, 27, c.T2);
            {
                // Each component is shifted arithmetically by the same amount, (31 - count) >> 1,
                // so the sign of each component is kept.
                uint sh = c.T6, v = c.T0;
                c.T0 = (uint)((int)v >> (int)(sh & 31));
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(8, 8, (int)sh & 31, c.T0, v);
            }
            {
                uint sh = c.T6, v = c.T1;
                c.T1 = (uint)((int)v >> (int)(sh & 31));
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(9, 9, (int)sh & 31, c.T1, v);
            }
            {
                uint sh = c.T6, v = c.T2;
                c.T2 = (uint)((int)v >> (int)(sh & 31));
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(10, 10, (int)sh & 31, c.T2, v);
            }
        }
        /// <summary>
        /// Reads two signed halfword 3-vectors a (offsets 0–4) and b (offsets 6–10) from c.A0 and
        /// writes a 3×3 matrix of halfwords (18 bytes) to c.A1. Row 0 is the scaled b × (a × b),
        /// row 1 is the scaled b and row 2 is the scaled a × b, each passed through func_800FD03C.
        /// GTE control registers 0, 2 and 4 are restored before returning; the GTE data and IR
        /// registers are not.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MatrixNormal(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800FD0F8u);
            {
                uint vaddr = c.A0;
                c.T0 = unchecked((uint)(int)(short)mem.ReadU16(vaddr));
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(8, vaddr, c.T0);
            }
            {
                uint vaddr = c.A0 + unchecked(2u);
                c.T1 = unchecked((uint)(int)(short)mem.ReadU16(vaddr));
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(9, vaddr, c.T1);
            }
            {
                uint vaddr = c.A0 + unchecked(4u);
                c.T2 = unchecked((uint)(int)(short)mem.ReadU16(vaddr));
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(10, vaddr, c.T2);
            }
            {
                uint vaddr = c.A0 + unchecked(6u);
                c.T3 = unchecked((uint)(int)(short)mem.ReadU16(vaddr));
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(11, vaddr, c.T3);
            }
            {
                uint vaddr = c.A0 + unchecked(8u);
                c.T4 = unchecked((uint)(int)(short)mem.ReadU16(vaddr));
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(12, vaddr, c.T4);
            }
            {
                uint vaddr = c.A0 + unchecked(10u);
                c.T5 = unchecked((uint)(int)(short)mem.ReadU16(vaddr));
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(13, vaddr, c.T5);
            }
            // The current control registers 0, 2 and 4 are saved, because the cross products below
            // reuse them for their input vector. They are written back once both products are
            // done.
            c.V0 = RecompOne.Runtime.Gte.ReadControl(0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
            c.V1 = RecompOne.Runtime.Gte.ReadControl(2); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(3);
            c.A2 = RecompOne.Runtime.Gte.ReadControl(4); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(6);
            // The GTE cross product takes one operand from the diagonal of the matrix in control
            // registers 0, 2 and 4 and the other from IR1–IR3. Here the diagonal is a.
            RecompOne.Runtime.Gte.WriteControl(0, c.T0);
            RecompOne.Runtime.Gte.WriteControl(2, c.T1);
            RecompOne.Runtime.Gte.WriteControl(4, c.T2);
            // IR1–IR3 receive b, in z, x, y order. Only the final values before Cross matter.
            RecompOne.Runtime.Gte.Write(11, c.T5); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mtc2(11, 13, c.T5);
            RecompOne.Runtime.Gte.Write(9, c.T3); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mtc2(9, 11, c.T3);
            RecompOne.Runtime.Gte.Write(10, c.T4); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mtc2(10, 12, c.T4);
            // The first cross product, a × b, is kept in c.T7–c.T9, which func_800FD03C does not
            // touch, for the last output row.
            RecompOne.Runtime.Gte.Cross(12, false);
            c.T7 = RecompOne.Runtime.Gte.Read(25); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mfc2(15, 25, c.T7);
            c.T8 = RecompOne.Runtime.Gte.Read(26); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mfc2(24, 26, c.T8);
            c.T9 = RecompOne.Runtime.Gte.Read(27); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mfc2(25, 27, c.T9);
            // The diagonal is now set to b, for the second cross product.
            RecompOne.Runtime.Gte.WriteControl(0, c.T3);
            RecompOne.Runtime.Gte.WriteControl(2, c.T4);
            RecompOne.Runtime.Gte.WriteControl(4, c.T5);
            // This Cross takes its IR operand from the IR1–IR3 values that the first Cross left
            // there, so it computes b × (a × b) without rewriting IR.
            RecompOne.Runtime.Gte.Cross(12, false);
            // Vector b is parked in GTE data registers 0–2, because func_800FD03C overwrites
            // c.T3–c.T5. It is read back from there after the first call.
            RecompOne.Runtime.Gte.Write(0, c.T3); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mtc2(0, 11, c.T3);
            RecompOne.Runtime.Gte.Write(1, c.T4); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mtc2(1, 12, c.T4);
            RecompOne.Runtime.Gte.Write(2, c.T5); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mtc2(2, 13, c.T5);
            c.T0 = RecompOne.Runtime.Gte.Read(25); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mfc2(8, 25, c.T0);
            c.T1 = RecompOne.Runtime.Gte.Read(26); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mfc2(9, 26, c.T1);
            c.T2 = RecompOne.Runtime.Gte.Read(27); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mfc2(10, 27, c.T2);
            // The caller's matrix entries are restored once both cross products have read their
            // operands.
            RecompOne.Runtime.Gte.WriteControl(0, c.V0);
            RecompOne.Runtime.Gte.WriteControl(2, c.V1);
            RecompOne.Runtime.Gte.WriteControl(4, c.A2);
            // The caller's return address is kept in c.A3, which func_800FD03C does not modify,
            // and put back in c.RA before the last stores. Each c.RA constant is the return point
            // the callee sees.
            c.A3 = c.RA; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(7, 31, c.A3);
            c.RA = 0x800FD18Cu; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            // This call scales b × (a × b) in c.T0–c.T2, and the result becomes row 0 at c.A1 +
            // 0..4.
            func_800FD03C(c, m);
            mem.WriteU16(c.A1, unchecked((ushort)c.T0)); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(8, c.A1, c.T0);
            mem.WriteU16(c.A1 + unchecked(2u), unchecked((ushort)c.T1)); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(9, c.A1 + unchecked(2u), c.T1);
            mem.WriteU16(c.A1 + unchecked(4u), unchecked((ushort)c.T2)); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(10, c.A1 + unchecked(4u), c.T2);
            // b is restored from the parked GTE registers and scaled into row 1 at c.A1 + 6..10.
            c.T0 = RecompOne.Runtime.Gte.Read(0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mfc2(8, 0, c.T0);
            c.T1 = RecompOne.Runtime.Gte.Read(1); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mfc2(9, 1, c.T1);
            c.T2 = RecompOne.Runtime.Gte.Read(2); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mfc2(10, 2, c.T2);
            c.RA = 0x800FD1ACu; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            func_800FD03C(c, m);
            mem.WriteU16(c.A1 + unchecked(6u), unchecked((ushort)c.T0)); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(8, c.A1 + unchecked(6u), c.T0);
            mem.WriteU16(c.A1 + unchecked(8u), unchecked((ushort)c.T1)); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(9, c.A1 + unchecked(8u), c.T1);
            mem.WriteU16(c.A1 + unchecked(10u), unchecked((ushort)c.T2)); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(10, c.A1 + unchecked(10u), c.T2);
            // The saved a × b is moved into c.T0–c.T2 to be scaled into row 2 at c.A1 + 12..16.
            c.T0 = c.T7; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(8, 15, c.T0);
            c.T1 = c.T8; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(9, 24, c.T1);
            c.T2 = c.T9; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(10, 25, c.T2);
            c.RA = 0x800FD1C8u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            func_800FD03C(c, m);
            c.RA = c.A3; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(31, 7, c.RA);
            mem.WriteU16(c.A1 + unchecked(12u), unchecked((ushort)c.T0)); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(8, c.A1 + unchecked(12u), c.T0);
            mem.WriteU16(c.A1 + unchecked(14u), unchecked((ushort)c.T1)); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(9, c.A1 + unchecked(14u), c.T1);
            mem.WriteU16(c.A1 + unchecked(16u), unchecked((ushort)c.T2)); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(10, c.A1 + unchecked(16u), c.T2);
        }
        /// <summary>
        /// Loads three 32-bit words from c.A0 into IR1–IR3, runs a matrix-vector multiply on them
        /// and stores the resulting IR1–IR3 as three words at c.A1. The matrix, vector and offset
        /// come from the GTE selectors 2, 3 and 1, and the state they pick must already be set in
        /// the GTE. The source and destination may be the same buffer, because all three reads
        /// happen before any write.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LightColor(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800FD1E0u);
            {
                uint val = mem.ReadU32(c.A0);
                RecompOne.Runtime.Gte.Write(9, val);
                RecompOne.Runtime.Pgxp.PgxpCpu.Lwc2(9, c.A0, val);
            }
            {
                uint val = mem.ReadU32(c.A0 + unchecked(4u));
                RecompOne.Runtime.Gte.Write(10, val);
                RecompOne.Runtime.Pgxp.PgxpCpu.Lwc2(10, c.A0 + unchecked(4u), val);
            }
            {
                uint val = mem.ReadU32(c.A0 + unchecked(8u));
                RecompOne.Runtime.Gte.Write(11, val);
                RecompOne.Runtime.Pgxp.PgxpCpu.Lwc2(11, c.A0 + unchecked(8u), val);
            }
            // The multiply reads IR1–IR3 and writes its result back into them, which is why the
            // output is read from registers 9–11.
            RecompOne.Runtime.Gte.MvmvaOp(12, true, 2, 3, 1);
            {
                uint val = RecompOne.Runtime.Gte.Read(9);
                mem.WriteU32(c.A1, val);
                RecompOne.Runtime.Pgxp.PgxpCpu.Swc2(9, c.A1, val);
            }
            {
                uint val = RecompOne.Runtime.Gte.Read(10);
                mem.WriteU32(c.A1 + unchecked(4u), val);
                RecompOne.Runtime.Pgxp.PgxpCpu.Swc2(10, c.A1 + unchecked(4u), val);
            }
            {
                uint val = RecompOne.Runtime.Gte.Read(11);
                mem.WriteU32(c.A1 + unchecked(8u), val);
                RecompOne.Runtime.Pgxp.PgxpCpu.Swc2(11, c.A1 + unchecked(8u), val);
            }
        }
        /// <summary>
        /// Loads a vector from c.A0 into IR1–IR3, a color word from c.A1 into register 6 and the
        /// interpolation factor from c.A2 into IR0, then runs the depth-cued color-light command.
        /// It stores the color the command pushes as its newest entry (register 22) as one word at
        /// c.A3.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DpqColorLight(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800FD208u);
            {
                uint val = mem.ReadU32(c.A0);
                RecompOne.Runtime.Gte.Write(9, val);
                RecompOne.Runtime.Pgxp.PgxpCpu.Lwc2(9, c.A0, val);
            }
            {
                uint val = mem.ReadU32(c.A0 + unchecked(4u));
                RecompOne.Runtime.Gte.Write(10, val);
                RecompOne.Runtime.Pgxp.PgxpCpu.Lwc2(10, c.A0 + unchecked(4u), val);
            }
            {
                uint val = mem.ReadU32(c.A0 + unchecked(8u));
                RecompOne.Runtime.Gte.Write(11, val);
                RecompOne.Runtime.Pgxp.PgxpCpu.Lwc2(11, c.A0 + unchecked(8u), val);
            }
            {
                // Register 6 is the color input the command reads; its fourth byte is carried into
                // the output color.
                uint val = mem.ReadU32(c.A1);
                RecompOne.Runtime.Gte.Write(6, val);
                RecompOne.Runtime.Pgxp.PgxpCpu.Lwc2(6, c.A1, val);
            }
            // IR0 holds the interpolation factor that blends the lit color toward the far color.
            RecompOne.Runtime.Gte.Write(8, c.A2); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mtc2(8, 6, c.A2);
            RecompOne.Runtime.Gte.Dcpl(12, false);
            {
                uint val = RecompOne.Runtime.Gte.Read(22);
                mem.WriteU32(c.A3, val);
                RecompOne.Runtime.Pgxp.PgxpCpu.Swc2(22, c.A3, val);
            }
        }
        /// <summary>
        /// Depth-cues three colors at once: words at c.A0, c.A1 and c.A2 fill the three color FIFO
        /// entries (registers 20–22), c.A3 becomes the IR0 factor, and the three results go to
        /// pointers passed at c.SP + 16, 20 and 24. Those stack offsets are the fifth to seventh
        /// argument slots under the MIPS calling convention, after the 16 bytes kept for c.A0–c.A3.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DpqColor3(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800FD230u);
            {
                uint val = mem.ReadU32(c.A0);
                RecompOne.Runtime.Gte.Write(20, val);
                RecompOne.Runtime.Pgxp.PgxpCpu.Lwc2(20, c.A0, val);
            }
            {
                uint val = mem.ReadU32(c.A1);
                RecompOne.Runtime.Gte.Write(21, val);
                RecompOne.Runtime.Pgxp.PgxpCpu.Lwc2(21, c.A1, val);
            }
            {
                uint val = mem.ReadU32(c.A2);
                RecompOne.Runtime.Gte.Write(22, val);
                RecompOne.Runtime.Pgxp.PgxpCpu.Lwc2(22, c.A2, val);
            }
            {
                // Register 6 is loaded from the third color's address as well, so the code byte
                // carried into all three outputs comes from the color at c.A2.
                uint val = mem.ReadU32(c.A2);
                RecompOne.Runtime.Gte.Write(6, val);
                RecompOne.Runtime.Pgxp.PgxpCpu.Lwc2(6, c.A2, val);
            }
            // IR0 is the shared interpolation factor for all three colors.
            RecompOne.Runtime.Gte.Write(8, c.A3); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mtc2(8, 7, c.A3);
            RecompOne.Runtime.Gte.Dpct(12, false);
            {
                // The output pointers are read only after Dpct, so they are loaded into c.T0–c.T2,
                // which the GTE command does not touch.
                uint vaddr = c.SP + unchecked(16u);
                c.T0 = mem.ReadU32(vaddr);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(8, vaddr, c.T0);
            }
            {
                uint vaddr = c.SP + unchecked(20u);
                c.T1 = mem.ReadU32(vaddr);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(9, vaddr, c.T1);
            }
            {
                uint vaddr = c.SP + unchecked(24u);
                c.T2 = mem.ReadU32(vaddr);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(10, vaddr, c.T2);
            }
            {
                // The command replaces the FIFO in order, so registers 20, 21 and 22 hold the
                // results for the inputs at c.A0, c.A1 and c.A2.
                uint val = RecompOne.Runtime.Gte.Read(20);
                mem.WriteU32(c.T0, val);
                RecompOne.Runtime.Pgxp.PgxpCpu.Swc2(20, c.T0, val);
            }
            {
                uint val = RecompOne.Runtime.Gte.Read(21);
                mem.WriteU32(c.T1, val);
                RecompOne.Runtime.Pgxp.PgxpCpu.Swc2(21, c.T1, val);
            }
            {
                uint val = RecompOne.Runtime.Gte.Read(22);
                mem.WriteU32(c.T2, val);
                RecompOne.Runtime.Pgxp.PgxpCpu.Swc2(22, c.T2, val);
            }
        }
        /// <summary>
        /// Loads a vector of three words from c.A0 into IR1–IR3, uses c.A1 as the IR0 factor and
        /// runs the interpolation command, which blends that vector toward the GTE's far color. It
        /// stores the newest color entry (register 22) as one word at c.A2.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Intpl(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800FD26Cu);
            {
                uint val = mem.ReadU32(c.A0);
                RecompOne.Runtime.Gte.Write(9, val);
                RecompOne.Runtime.Pgxp.PgxpCpu.Lwc2(9, c.A0, val);
            }
            {
                uint val = mem.ReadU32(c.A0 + unchecked(4u));
                RecompOne.Runtime.Gte.Write(10, val);
                RecompOne.Runtime.Pgxp.PgxpCpu.Lwc2(10, c.A0 + unchecked(4u), val);
            }
            {
                uint val = mem.ReadU32(c.A0 + unchecked(8u));
                RecompOne.Runtime.Gte.Write(11, val);
                RecompOne.Runtime.Pgxp.PgxpCpu.Lwc2(11, c.A0 + unchecked(8u), val);
            }
            // The factor comes straight from the register value, not from memory, so callers pass
            // it by value in c.A1.
            RecompOne.Runtime.Gte.Write(8, c.A1); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mtc2(8, 5, c.A1);
            RecompOne.Runtime.Gte.Intpl(12, false);
            {
                uint val = RecompOne.Runtime.Gte.Read(22);
                mem.WriteU32(c.A2, val);
                RecompOne.Runtime.Pgxp.PgxpCpu.Swc2(22, c.A2, val);
            }
        }
    }
}
