/*
 * Multiplies 3×3 matrices of signed 16-bit elements on the emulated geometry coprocessor (Gte),
 * mirroring guest instructions one line at a time on the CpuContext registers. Both routines read
 * each column of the right-hand matrix from memory into GTE vector V0. They run one matrix-vector
 * multiply against the matrix held in GTE control registers 0–4, then read the three products from
 * data registers 9–11 before the next multiply overwrites them. MulMatrix0 first loads that
 * control matrix from A0, multiplies it by the matrix at A1 and stores the result at A2;
 * MulRotMatrix0 keeps whatever control matrix is already loaded, multiplies it by the matrix at A0
 * and stores the result at A1. When Pgxp.CpuTracking is set, each step is echoed to PgxpCpu with
 * the guest register numbers, so its shadow state follows the same values.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Matrices hold nine int16 elements in row-major order, with element [i][j] at byte offset
        /// 2*(3i+j), so [2][2] is at offset 16. Every read of A0 and A1 happens before the first
        /// store to A2, so A2 may point at either input. Control registers 0–4 still hold the A0
        /// matrix on return. The GTE vector and result registers, and T0–T8 and At, are
        /// overwritten.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MulMatrix0(CpuContext c, IMemory m)
        {
#pragma warning disable CS0219, CS0414, CS0162
            // The cast throws InvalidCastException unless the memory object is a PSMemory, whose
            // typed reads and writes the body calls directly.
            PSMemory rdram = (PSMemory)m;
            // Records entry into this routine before any register or memory is touched.
            ExecutionTrace.Enter(0x800F854CU);
            // prev holds a register's value from before an in-place operation, so the tracking
            // call receives both the operand and the result. When tracking is off it is assigned
            // but never read, which is why those warnings are disabled.
            uint prev;
            // The five words at A0 already use the packed pair layout of control registers 0–4, so
            // they are copied there without unpacking.
            c.T0 = rdram.ReadU32(c.A0);
            // lw rt=r8, 0(rs=r4)
            if (Pgxp.CpuTracking) PgxpCpu.Lw(8, c.A0 + 0U, c.T0);
            c.T1 = rdram.ReadU32(c.A0 + 4U);
            // lw rt=r9, 4(rs=r4)
            if (Pgxp.CpuTracking) PgxpCpu.Lw(9, c.A0 + 4U, c.T1);
            c.T2 = rdram.ReadU32(c.A0 + 8U);
            // lw rt=r10, 8(rs=r4)
            if (Pgxp.CpuTracking) PgxpCpu.Lw(10, c.A0 + 8U, c.T2);
            c.T3 = rdram.ReadU32(c.A0 + 12U);
            // lw rt=r11, 12(rs=r4)
            if (Pgxp.CpuTracking) PgxpCpu.Lw(11, c.A0 + 12U, c.T3);
            c.T4 = rdram.ReadU32(c.A0 + 16U);
            // lw rt=r12, 16(rs=r4)
            if (Pgxp.CpuTracking) PgxpCpu.Lw(12, c.A0 + 16U, c.T4);
            // ctc2
            Gte.WriteControl(0, c.T0);
            // ctc2
            Gte.WriteControl(1, c.T1);
            // ctc2
            Gte.WriteControl(2, c.T2);
            // ctc2
            Gte.WriteControl(3, c.T3);
            // ctc2
            Gte.WriteControl(4, c.T4);
            // First column: [0][0] comes from offset 0 and [1][0] from the upper half of the word
            // at 4 (offset 6). This 16-bit read is zero-extended, so the OR below leaves the upper
            // half exactly as the masked word supplies it.
            c.T0 = rdram.ReadU16(c.A1);
            // lh rt=r8, 0(rs=r5)
            if (Pgxp.CpuTracking) PgxpCpu.Lh(8, c.A1 + 0U, c.T0);
            c.T1 = rdram.ReadU32(c.A1 + 4U);
            // lw rt=r9, 4(rs=r5)
            if (Pgxp.CpuTracking) PgxpCpu.Lw(9, c.A1 + 4U, c.T1);
            // The whole word at 12 goes to GTE register 1, and its low half is [2][0], the
            // column's third component.
            c.T2 = rdram.ReadU32(c.A1 + 12U);
            // lw rt=r10, 12(rs=r5)
            if (Pgxp.CpuTracking) PgxpCpu.Lw(10, c.A1 + 12U, c.T2);
            // lui
            c.At = 0xFFFF0000U;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            prev = c.T1;
            // The mask keeps only the element at offset 6. For example, a word at 4 holding 0x0005
            // low and 0x0007 high becomes 0x00070000, and ORing in [0][0]=0x0003 gives 0x00070003.
            c.T1 = c.T1 & (c.At);
            // and
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(rd: 9, rs: 9, rt: 1, result: (c.T1), a: (prev), b: c.At);
            prev = c.T0;
            c.T0 = c.T0 | (c.T1);
            // or
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(rd: 8, rs: 8, rt: 9, result: (c.T0), a: (prev), b: c.T1);
            // Register 0 takes the first component in its low half and the second in its high
            // half; register 1 takes the third. Together they form V0 for the MvmvaOp call that
            // follows.
            Gte.Write(0, c.T0);
            // mtc2
            if (Pgxp.CpuTracking) PgxpCpu.Mtc2(0, 8, c.T0);
            Gte.Write(1, c.T2);
            // mtc2
            if (Pgxp.CpuTracking) PgxpCpu.Mtc2(1, 10, c.T2);
            // cop2
            Gte.MvmvaOp(12, false, 0, 0, 3);
            // Second column: [0][1] is at offset 2, [1][1] is the low half of the word at 8, and
            // [2][1] is at offset 14, sign-extended here.
            c.T0 = rdram.ReadU16(c.A1 + 2U);
            // lh rt=r8, 2(rs=r5)
            if (Pgxp.CpuTracking) PgxpCpu.Lh(8, c.A1 + 2U, c.T0);
            c.T1 = rdram.ReadU32(c.A1 + 8U);
            // lw rt=r9, 8(rs=r5)
            if (Pgxp.CpuTracking) PgxpCpu.Lw(9, c.A1 + 8U, c.T1);
            c.T2 = (uint)(short)rdram.ReadU16(c.A1 + 14U);
            // lh rt=r10, 14(rs=r5)
            if (Pgxp.CpuTracking) PgxpCpu.Lh(10, c.A1 + 14U, c.T2);
            prev = c.T1;
            // Shifting left by 16 drops [1][2] off the top and moves [1][1] into the upper half
            // beside [0][1].
            c.T1 = c.T1 << 16;
            // sll
            if (Pgxp.CpuTracking) PgxpCpu.Sll(rd: 9, rs: 9, sa: 16, result: (c.T1), a: (prev));
            prev = c.T0;
            c.T0 = c.T0 | (c.T1);
            // or
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(rd: 8, rs: 8, rt: 9, result: (c.T0), a: (prev), b: c.T1);
            // The first multiply's results must be taken out before the second multiply is issued,
            // because each multiply rewrites registers 9–11. T3, T4 and T5 now hold result
            // elements [0][0], [1][0] and [2][0].
            c.T3 = Gte.Read(9);
            // mfc2
            if (Pgxp.CpuTracking) PgxpCpu.Mfc2(11, 9, c.T3);
            c.T4 = Gte.Read(10);
            // mfc2
            if (Pgxp.CpuTracking) PgxpCpu.Mfc2(12, 10, c.T4);
            c.T5 = Gte.Read(11);
            // mfc2
            if (Pgxp.CpuTracking) PgxpCpu.Mfc2(13, 11, c.T5);
            Gte.Write(0, c.T0);
            // mtc2
            if (Pgxp.CpuTracking) PgxpCpu.Mtc2(0, 8, c.T0);
            Gte.Write(1, c.T2);
            // mtc2
            if (Pgxp.CpuTracking) PgxpCpu.Mtc2(1, 10, c.T2);
            // cop2
            Gte.MvmvaOp(12, false, 0, 0, 3);
            // Third column: [0][2] is at offset 4, [1][2] is the upper half of the word at 8
            // (offset 10), and [2][2] is the low half of the word at 16.
            c.T0 = rdram.ReadU16(c.A1 + 4U);
            // lh rt=r8, 4(rs=r5)
            if (Pgxp.CpuTracking) PgxpCpu.Lh(8, c.A1 + 4U, c.T0);
            c.T1 = rdram.ReadU32(c.A1 + 8U);
            // lw rt=r9, 8(rs=r5)
            if (Pgxp.CpuTracking) PgxpCpu.Lw(9, c.A1 + 8U, c.T1);
            c.T2 = rdram.ReadU32(c.A1 + 16U);
            // lw rt=r10, 16(rs=r5)
            if (Pgxp.CpuTracking) PgxpCpu.Lw(10, c.A1 + 16U, c.T2);
            // lui
            c.At = 0xFFFF0000U;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            prev = c.T1;
            c.T1 = c.T1 & (c.At);
            // and
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(rd: 9, rs: 9, rt: 1, result: (c.T1), a: (prev), b: c.At);
            prev = c.T0;
            c.T0 = c.T0 | (c.T1);
            // or
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(rd: 8, rs: 8, rt: 9, result: (c.T0), a: (prev), b: c.T1);
            // T6, T7 and T8 receive the second column's products, [0][1], [1][1] and [2][1], just
            // before the third multiply overwrites registers 9–11.
            c.T6 = Gte.Read(9);
            // mfc2
            if (Pgxp.CpuTracking) PgxpCpu.Mfc2(14, 9, c.T6);
            c.T7 = Gte.Read(10);
            // mfc2
            if (Pgxp.CpuTracking) PgxpCpu.Mfc2(15, 10, c.T7);
            c.T8 = Gte.Read(11);
            // mfc2
            if (Pgxp.CpuTracking) PgxpCpu.Mfc2(24, 11, c.T8);
            Gte.Write(0, c.T0);
            // mtc2
            if (Pgxp.CpuTracking) PgxpCpu.Mtc2(0, 8, c.T0);
            Gte.Write(1, c.T2);
            // mtc2
            if (Pgxp.CpuTracking) PgxpCpu.Mtc2(1, 10, c.T2);
            // cop2
            Gte.MvmvaOp(12, false, 0, 0, 3);
            // Repacking to the same layout pairs elements from different columns. The word at 0
            // holds [0][0] low and [0][1] high, so T3 is cut to 16 bits and T6 is moved up.
            prev = c.T3;
            c.T3 = c.T3 & (65535U);
            // andi
            if (Pgxp.CpuTracking) PgxpCpu.Andi(rt: 11, rs: 11, imm: 65535, result: (c.T3), a: (prev));
            prev = c.T6;
            c.T6 = c.T6 << 16;
            // sll
            if (Pgxp.CpuTracking) PgxpCpu.Sll(rd: 14, rs: 14, sa: 16, result: (c.T6), a: (prev));
            prev = c.T6;
            c.T6 = c.T6 | (c.T3);
            // or
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(rd: 14, rs: 14, rt: 11, result: (c.T6), a: (prev), b: c.T3);
            // These stores begin only after every input word has been read, which keeps an output
            // that overlaps an input correct.
            rdram.WriteU32(c.A2, c.T6);
            // sw rt=r14, 0(rs=r6)
            if (Pgxp.CpuTracking) PgxpCpu.Sw(14, c.A2 + 0U, c.T6);
            // The word at 12 holds [2][0] from T5 in its low half and [2][1] from T8 in its high
            // half.
            prev = c.T5;
            c.T5 = c.T5 & (65535U);
            // andi
            if (Pgxp.CpuTracking) PgxpCpu.Andi(rt: 13, rs: 13, imm: 65535, result: (c.T5), a: (prev));
            prev = c.T8;
            c.T8 = c.T8 << 16;
            // sll
            if (Pgxp.CpuTracking) PgxpCpu.Sll(rd: 24, rs: 24, sa: 16, result: (c.T8), a: (prev));
            prev = c.T8;
            c.T8 = c.T8 | (c.T5);
            // or
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(rd: 24, rs: 24, rt: 13, result: (c.T8), a: (prev), b: c.T5);
            rdram.WriteU32(c.A2 + 12U, c.T8);
            // sw rt=r24, 12(rs=r6)
            if (Pgxp.CpuTracking) PgxpCpu.Sw(24, c.A2 + 12U, c.T8);
            // The third column's products are needed only now. Register 9 is [0][2], which shares
            // the word at 4 with [1][0] from T4; register 10 is [1][2], which shares the word at 8
            // with [1][1] from T7.
            c.T0 = Gte.Read(9);
            // mfc2
            if (Pgxp.CpuTracking) PgxpCpu.Mfc2(8, 9, c.T0);
            c.T1 = Gte.Read(10);
            // mfc2
            if (Pgxp.CpuTracking) PgxpCpu.Mfc2(9, 10, c.T1);
            prev = c.T0;
            c.T0 = c.T0 & (65535U);
            // andi
            if (Pgxp.CpuTracking) PgxpCpu.Andi(rt: 8, rs: 8, imm: 65535, result: (c.T0), a: (prev));
            prev = c.T4;
            c.T4 = c.T4 << 16;
            // sll
            if (Pgxp.CpuTracking) PgxpCpu.Sll(rd: 12, rs: 12, sa: 16, result: (c.T4), a: (prev));
            prev = c.T0;
            c.T0 = c.T0 | (c.T4);
            // or
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(rd: 8, rs: 8, rt: 12, result: (c.T0), a: (prev), b: c.T4);
            rdram.WriteU32(c.A2 + 4U, c.T0);
            // sw rt=r8, 4(rs=r6)
            if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.A2 + 4U, c.T0);
            prev = c.T7;
            c.T7 = c.T7 & (65535U);
            // andi
            if (Pgxp.CpuTracking) PgxpCpu.Andi(rt: 15, rs: 15, imm: 65535, result: (c.T7), a: (prev));
            prev = c.T1;
            c.T1 = c.T1 << 16;
            // sll
            if (Pgxp.CpuTracking) PgxpCpu.Sll(rd: 9, rs: 9, sa: 16, result: (c.T1), a: (prev));
            prev = c.T1;
            c.T1 = c.T1 | (c.T7);
            // or
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(rd: 9, rs: 9, rt: 15, result: (c.T1), a: (prev), b: c.T7);
            rdram.WriteU32(c.A2 + 8U, c.T1);
            // sw rt=r9, 8(rs=r6)
            if (Pgxp.CpuTracking) PgxpCpu.Sw(9, c.A2 + 8U, c.T1);
            // [2][2] from register 11 is stored as a full 32-bit word at offset 16, so output
            // bytes 16 through 19 are all written.
            uint gteValue = Gte.Read(11);
            // swc2
            rdram.WriteU32(c.A2 + 16U, gteValue);
            PgxpCpu.Swc2(11, c.A2 + 16U, gteValue);
            // The output address is returned in V0.
            c.V0 = c.A2;
            // move
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 6, c.V0);
            return;
#pragma warning restore CS0219, CS0414, CS0162
        }
        /// <summary>
        /// Performs the same column-by-column multiply but never writes control registers 0–4. The
        /// left operand is whatever matrix the GTE already holds, such as the one MulMatrix0 leaves
        /// loaded. The right matrix is read from A0, and the product is written to A1, which is
        /// also returned in V0. The GTE matrix is left unchanged, so repeated calls keep reusing
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MulRotMatrix0(CpuContext c, IMemory m)
        {
#pragma warning disable CS0219, CS0414, CS0162
            // The cast throws InvalidCastException unless the memory object is a PSMemory.
            PSMemory rdram = (PSMemory)m;
            // Records entry into this routine before any work.
            ExecutionTrace.Enter(0x800F8658U);
            uint prev;
            // No control-register load comes before this multiply, so the result depends entirely
            // on the matrix loaded earlier. The first column is built as in MulMatrix0, with
            // [0][0] at offset 0 and [1][0] at offset 6.
            c.T0 = rdram.ReadU16(c.A0 + 0U);
            // lh rt=r8, 0(rs=r4)
            if (Pgxp.CpuTracking) PgxpCpu.Lh(8, c.A0 + 0U, c.T0);
            c.T1 = rdram.ReadU32(c.A0 + 4U);
            // lw rt=r9, 4(rs=r4)
            if (Pgxp.CpuTracking) PgxpCpu.Lw(9, c.A0 + 4U, c.T1);
            c.T2 = rdram.ReadU32(c.A0 + 12U);
            // lw rt=r10, 12(rs=r4)
            if (Pgxp.CpuTracking) PgxpCpu.Lw(10, c.A0 + 12U, c.T2);
            // lui
            c.At = 0xFFFF0000U;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            prev = c.T1;
            // The mask keeps [1][0] from the upper half of the word at 4 and drops [0][2].
            c.T1 = c.T1 & (c.At);
            // and
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(rd: 9, rs: 9, rt: 1, result: (c.T1), a: (prev), b: c.At);
            prev = c.T0;
            c.T0 = c.T0 | (c.T1);
            // or
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(rd: 8, rs: 8, rt: 9, result: (c.T0), a: (prev), b: c.T1);
            Gte.Write(0, c.T0);
            // mtc2
            if (Pgxp.CpuTracking) PgxpCpu.Mtc2(0, 8, c.T0);
            Gte.Write(1, c.T2);
            // mtc2
            if (Pgxp.CpuTracking) PgxpCpu.Mtc2(1, 10, c.T2);
            // cop2
            Gte.MvmvaOp(12, false, 0, 0, 3);
            // Second column: [0][1] at offset 2, [1][1] as the low half of the word at 8 shifted
            // up, and [2][1] at offset 14.
            c.T0 = rdram.ReadU16(c.A0 + 2U);
            // lh rt=r8, 2(rs=r4)
            if (Pgxp.CpuTracking) PgxpCpu.Lh(8, c.A0 + 2U, c.T0);
            c.T1 = rdram.ReadU32(c.A0 + 8U);
            // lw rt=r9, 8(rs=r4)
            if (Pgxp.CpuTracking) PgxpCpu.Lw(9, c.A0 + 8U, c.T1);
            c.T2 = (uint)(short)rdram.ReadU16(c.A0 + 14U);
            // lh rt=r10, 14(rs=r4)
            if (Pgxp.CpuTracking) PgxpCpu.Lh(10, c.A0 + 14U, c.T2);
            prev = c.T1;
            c.T1 = c.T1 << 16;
            // sll
            if (Pgxp.CpuTracking) PgxpCpu.Sll(rd: 9, rs: 9, sa: 16, result: (c.T1), a: (prev));
            prev = c.T0;
            c.T0 = c.T0 | (c.T1);
            // or
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(rd: 8, rs: 8, rt: 9, result: (c.T0), a: (prev), b: c.T1);
            // The first products are read before the second multiply replaces registers 9–11.
            c.T3 = Gte.Read(9);
            // mfc2
            if (Pgxp.CpuTracking) PgxpCpu.Mfc2(11, 9, c.T3);
            c.T4 = Gte.Read(10);
            // mfc2
            if (Pgxp.CpuTracking) PgxpCpu.Mfc2(12, 10, c.T4);
            c.T5 = Gte.Read(11);
            // mfc2
            if (Pgxp.CpuTracking) PgxpCpu.Mfc2(13, 11, c.T5);
            Gte.Write(0, c.T0);
            // mtc2
            if (Pgxp.CpuTracking) PgxpCpu.Mtc2(0, 8, c.T0);
            Gte.Write(1, c.T2);
            // mtc2
            if (Pgxp.CpuTracking) PgxpCpu.Mtc2(1, 10, c.T2);
            // cop2
            Gte.MvmvaOp(12, false, 0, 0, 3);
            // Third column: [0][2] at offset 4, [1][2] at offset 10, and [2][2] in the word at 16.
            c.T0 = rdram.ReadU16(c.A0 + 4U);
            // lh rt=r8, 4(rs=r4)
            if (Pgxp.CpuTracking) PgxpCpu.Lh(8, c.A0 + 4U, c.T0);
            c.T1 = rdram.ReadU32(c.A0 + 8U);
            // lw rt=r9, 8(rs=r4)
            if (Pgxp.CpuTracking) PgxpCpu.Lw(9, c.A0 + 8U, c.T1);
            c.T2 = rdram.ReadU32(c.A0 + 16U);
            // lw rt=r10, 16(rs=r4)
            if (Pgxp.CpuTracking) PgxpCpu.Lw(10, c.A0 + 16U, c.T2);
            // lui
            c.At = 0xFFFF0000U;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            prev = c.T1;
            c.T1 = c.T1 & (c.At);
            // and
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(rd: 9, rs: 9, rt: 1, result: (c.T1), a: (prev), b: c.At);
            prev = c.T0;
            c.T0 = c.T0 | (c.T1);
            // or
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(rd: 8, rs: 8, rt: 9, result: (c.T0), a: (prev), b: c.T1);
            // The second column's products are saved before the final multiply.
            c.T6 = Gte.Read(9);
            // mfc2
            if (Pgxp.CpuTracking) PgxpCpu.Mfc2(14, 9, c.T6);
            c.T7 = Gte.Read(10);
            // mfc2
            if (Pgxp.CpuTracking) PgxpCpu.Mfc2(15, 10, c.T7);
            c.T8 = Gte.Read(11);
            // mfc2
            if (Pgxp.CpuTracking) PgxpCpu.Mfc2(24, 11, c.T8);
            Gte.Write(0, c.T0);
            // mtc2
            if (Pgxp.CpuTracking) PgxpCpu.Mtc2(0, 8, c.T0);
            Gte.Write(1, c.T2);
            // mtc2
            if (Pgxp.CpuTracking) PgxpCpu.Mtc2(1, 10, c.T2);
            // cop2
            Gte.MvmvaOp(12, false, 0, 0, 3);
            // Every read of A0 is finished, so A1 may equal A0. The words are rebuilt in the same
            // pairing as MulMatrix0, starting with [0][0] low and [0][1] high at offset 0.
            prev = c.T3;
            c.T3 = c.T3 & (65535U);
            // andi
            if (Pgxp.CpuTracking) PgxpCpu.Andi(rt: 11, rs: 11, imm: 65535, result: (c.T3), a: (prev));
            prev = c.T6;
            c.T6 = c.T6 << 16;
            // sll
            if (Pgxp.CpuTracking) PgxpCpu.Sll(rd: 14, rs: 14, sa: 16, result: (c.T6), a: (prev));
            prev = c.T6;
            c.T6 = c.T6 | (c.T3);
            // or
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(rd: 14, rs: 14, rt: 11, result: (c.T6), a: (prev), b: c.T3);
            rdram.WriteU32(c.A1, c.T6);
            // sw rt=r14, 0(rs=r5)
            if (Pgxp.CpuTracking) PgxpCpu.Sw(14, c.A1 + 0U, c.T6);
            prev = c.T5;
            c.T5 = c.T5 & (65535U);
            // andi
            if (Pgxp.CpuTracking) PgxpCpu.Andi(rt: 13, rs: 13, imm: 65535, result: (c.T5), a: (prev));
            prev = c.T8;
            c.T8 = c.T8 << 16;
            // sll
            if (Pgxp.CpuTracking) PgxpCpu.Sll(rd: 24, rs: 24, sa: 16, result: (c.T8), a: (prev));
            prev = c.T8;
            c.T8 = c.T8 | (c.T5);
            // or
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(rd: 24, rs: 24, rt: 13, result: (c.T8), a: (prev), b: c.T5);
            rdram.WriteU32(c.A1 + 12U, c.T8);
            // sw rt=r24, 12(rs=r5)
            if (Pgxp.CpuTracking) PgxpCpu.Sw(24, c.A1 + 12U, c.T8);
            // The final products fill the remaining halves: [0][2] joins [1][0] at offset 4, and
            // [1][2] joins [1][1] at offset 8.
            c.T0 = Gte.Read(9);
            // mfc2
            if (Pgxp.CpuTracking) PgxpCpu.Mfc2(8, 9, c.T0);
            c.T1 = Gte.Read(10);
            // mfc2
            if (Pgxp.CpuTracking) PgxpCpu.Mfc2(9, 10, c.T1);
            prev = c.T0;
            c.T0 = c.T0 & (65535U);
            // andi
            if (Pgxp.CpuTracking) PgxpCpu.Andi(rt: 8, rs: 8, imm: 65535, result: (c.T0), a: (prev));
            prev = c.T4;
            c.T4 = c.T4 << 16;
            // sll
            if (Pgxp.CpuTracking) PgxpCpu.Sll(rd: 12, rs: 12, sa: 16, result: (c.T4), a: (prev));
            prev = c.T0;
            c.T0 = c.T0 | (c.T4);
            // or
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(rd: 8, rs: 8, rt: 12, result: (c.T0), a: (prev), b: c.T4);
            rdram.WriteU32(c.A1 + 4U, c.T0);
            // sw rt=r8, 4(rs=r5)
            if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.A1 + 4U, c.T0);
            prev = c.T7;
            c.T7 = c.T7 & (65535U);
            // andi
            if (Pgxp.CpuTracking) PgxpCpu.Andi(rt: 15, rs: 15, imm: 65535, result: (c.T7), a: (prev));
            prev = c.T1;
            c.T1 = c.T1 << 16;
            // sll
            if (Pgxp.CpuTracking) PgxpCpu.Sll(rd: 9, rs: 9, sa: 16, result: (c.T1), a: (prev));
            prev = c.T1;
            c.T1 = c.T1 | (c.T7);
            // or
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(rd: 9, rs: 9, rt: 15, result: (c.T1), a: (prev), b: c.T7);
            rdram.WriteU32(c.A1 + 8U, c.T1);
            // sw rt=r9, 8(rs=r5)
            if (Pgxp.CpuTracking) PgxpCpu.Sw(9, c.A1 + 8U, c.T1);
            // [2][2] is stored as a full word at offset 16, so bytes 16 through 19 of the output
            // are written.
            uint gteValue = Gte.Read(11);
            // swc2
            rdram.WriteU32(c.A1 + 16U, gteValue);
            PgxpCpu.Swc2(11, c.A1 + 16U, gteValue);
            c.V0 = c.A1;
            // move
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 5, c.V0);
            return;
#pragma warning restore CS0219, CS0414, CS0162
        }
    }
}
