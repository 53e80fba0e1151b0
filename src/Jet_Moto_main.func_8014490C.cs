/*
 * Multiplies a 3x3 matrix of signed 32-bit words at A0 (stored row by row, offsets 0 through 32)
 * by a three-word vector at A2, and stores the three resulting words at A1, A1+4 and A1+8. Every
 * value is treated as fixed point with 14 fractional bits. Each of the nine products is formed as
 * a full signed 64-bit value and rescaled by dropping its low 14 bits before it is summed into its
 * row, so truncation happens once per product rather than once per row. Every emulated step is
 * mirrored to the PGXP tracker when CPU tracking is on. The stack pointer is lowered by 80 on
 * entry and restored on exit.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;
public static partial class Jet_Moto_main {

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8014490C(CpuContext c, IMemory m) {
        // Cast memory
        var psMem = (PSMemory)m;
        // Records entry into this routine under its own address before any register or memory is
        // touched.
        ExecutionTrace.Enter(0x8014490Cu);
        // Row 0, column 0 loads the vector's first word and the matrix's first word. The same
        // sequence of two loads, a multiply, a rescale and an add repeats nine times below, with
        // only the offsets and destination registers changing.
        c.V1 = psMem.ReadU32(c.A2 + 0);
        // Each tracking call passes MIPS register numbers (2 for V0, 3 for V1, 7 for A3, 25 for
        // T9, 29 for SP) together with the values involved. When tracking is off these calls are
        // skipped and the computed results are the same.
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.A2 + 0u, c.V1); }
        c.V0 = psMem.ReadU32(c.A0 + 0);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.A0 + 0u, c.V0); }
        // The old stack pointer is kept so the tracker receives both the source and the result of
        // the subtraction. The 80-byte frame holds the intermediate words stored below and is
        // released at the end.
        uint evSaved_func_8014490C_1_1 = c.SP;
        c.SP = c.SP - 80u;
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, -80, c.SP, evSaved_func_8014490C_1_1); }
        // mult
        {
            uint evMultA = c.V1;
            uint evMultB = c.V0;
            // Both operands are sign-extended to 64 bits before multiplying, so the full product
            // always fits. LO receives bits 0 to 31 and HI receives bits 32 to 63, matching the
            // register pair a signed MIPS mult fills.
            long p = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)p;
            c.HI = (uint)(p >> 32);
            // The operands are captured before LO and HI are written, so the tracker gets the
            // inputs even though V1 and V0 are reassigned shortly after.
            if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 2, c.HI, c.LO, evMultA, evMultB, true); }
        }
        c.A3 = c.LO;
        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(7, c.A3, c.LO); }
        // T9 is scratch for HI in every product and is overwritten each time, so on exit it holds
        // the shifted high word of the last product.
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
        // Shifting LO right logically by 14, shifting HI left by 18 and ORing the two gives bits
        // 14 through 45 of the product, which is the product divided by 16384 and truncated to 32
        // bits. For example, 16384 * 16384 leaves HI 0 and LO 0x10000000, which gives 0x4000. For
        // -16384 * 16384, HI is 0xFFFFFFFF and LO is 0xF0000000, so the result is 0xFFFC0000 |
        // 0x0003C000 = 0xFFFFC000, which is -16384.
        uint evSaved_func_8014490C_1_2 = c.A3;
        c.A3 = c.A3 >> 14;
        if (Pgxp.CpuTracking) { PgxpCpu.Srl(7, 7, 14, c.A3, evSaved_func_8014490C_1_2); }
        uint evSaved_func_8014490C_1_3 = c.T9;
        c.T9 = c.T9 << 18;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, evSaved_func_8014490C_1_3); }
        uint evOr_func_8014490C_1_1 = c.T9;
        uint evOr_func_8014490C_1_2 = c.A3;
        // OR loses nothing here because LO>>14 can occupy only bits 0 to 17 and HI<<18 only bits
        // 18 to 31. Any product whose magnitude needs more than bit 45 is truncated.
        c.A3 = evOr_func_8014490C_1_1 | evOr_func_8014490C_1_2;
        if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(7, 25, 7, c.A3, evOr_func_8014490C_1_1, evOr_func_8014490C_1_2); }
        c.V1 = c.A3;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(3, 7, c.V1); }
        // The first rescaled product is stored at frame offset 16 and kept in V1 as the running
        // row sum. Slot 16 is overwritten later by row 0's third product.
        psMem.WriteU32(c.SP + 16, c.V1);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.SP + 16u, c.V1); }
        // Row 0, column 1 pairs the vector's second word with the matrix word at offset 4.
        c.A3 = psMem.ReadU32(c.A2 + 4);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(7, c.A2 + 4u, c.A3); }
        c.V0 = psMem.ReadU32(c.A0 + 4);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.A0 + 4u, c.V0); }
        // mult
        {
            uint evMultA = c.A3;
            uint evMultB = c.V0;
            long p = (long)(int)c.A3 * (long)(int)c.V0;
            c.LO = (uint)p;
            c.HI = (uint)(p >> 32);
            if (Pgxp.CpuTracking) { PgxpCpu.Mult(7, 2, c.HI, c.LO, evMultA, evMultB, true); }
        }
        // Each product gets its own temporary (A3, then T0 through T7), while T9 is reused for
        // every HI.
        c.T0 = c.LO;
        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(8, c.T0, c.LO); }
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
        uint evSaved_func_8014490C_2_1 = c.T0;
        c.T0 = c.T0 >> 14;
        if (Pgxp.CpuTracking) { PgxpCpu.Srl(8, 8, 14, c.T0, evSaved_func_8014490C_2_1); }
        uint evSaved_func_8014490C_2_2 = c.T9;
        c.T9 = c.T9 << 18;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, evSaved_func_8014490C_2_2); }
        uint evOr_func_8014490C_2_1 = c.T9;
        uint evOr_func_8014490C_2_2 = c.T0;
        c.T0 = evOr_func_8014490C_2_1 | evOr_func_8014490C_2_2;
        if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(8, 25, 8, c.T0, evOr_func_8014490C_2_1, evOr_func_8014490C_2_2); }
        c.V0 = c.T0;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 8, c.V0); }
        uint evAdd_func_8014490C_1_1 = c.V1;
        uint evAdd_func_8014490C_1_2 = c.V0;
        // The row sum is a plain 32-bit unsigned addition, so it wraps modulo 2^32 without any
        // overflow check. For two's-complement inputs this produces the same bits as a signed add.
        c.V1 = evAdd_func_8014490C_1_1 + evAdd_func_8014490C_1_2;
        if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 3, 2, c.V1, evAdd_func_8014490C_1_1, evAdd_func_8014490C_1_2); }
        psMem.WriteU32(c.SP + 24, c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 24u, c.V0); }
        psMem.WriteU32(c.SP + 8, c.V1);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.SP + 8u, c.V1); }
        // Row 0, column 2 pairs the vector's third word with the matrix word at offset 8.
        c.A3 = psMem.ReadU32(c.A2 + 8);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(7, c.A2 + 8u, c.A3); }
        c.V0 = psMem.ReadU32(c.A0 + 8);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.A0 + 8u, c.V0); }
        // mult
        {
            uint evMultA = c.A3;
            uint evMultB = c.V0;
            long p = (long)(int)c.A3 * (long)(int)c.V0;
            c.LO = (uint)p;
            c.HI = (uint)(p >> 32);
            if (Pgxp.CpuTracking) { PgxpCpu.Mult(7, 2, c.HI, c.LO, evMultA, evMultB, true); }
        }
        c.T1 = c.LO;
        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(9, c.T1, c.LO); }
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
        uint evSaved_func_8014490C_3_1 = c.T1;
        c.T1 = c.T1 >> 14;
        if (Pgxp.CpuTracking) { PgxpCpu.Srl(9, 9, 14, c.T1, evSaved_func_8014490C_3_1); }
        uint evSaved_func_8014490C_3_2 = c.T9;
        c.T9 = c.T9 << 18;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, evSaved_func_8014490C_3_2); }
        uint evOr_func_8014490C_3_1 = c.T9;
        uint evOr_func_8014490C_3_2 = c.T1;
        c.T1 = evOr_func_8014490C_3_1 | evOr_func_8014490C_3_2;
        if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(9, 25, 9, c.T1, evOr_func_8014490C_3_1, evOr_func_8014490C_3_2); }
        c.V0 = c.T1;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 9, c.V0); }
        uint evAdd_func_8014490C_2_1 = c.V1;
        uint evAdd_func_8014490C_2_2 = c.V0;
        c.V1 = evAdd_func_8014490C_2_1 + evAdd_func_8014490C_2_2;
        if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 3, 2, c.V1, evAdd_func_8014490C_2_1, evAdd_func_8014490C_2_2); }
        psMem.WriteU32(c.SP + 16, c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 16u, c.V0); }
        psMem.WriteU32(c.SP + 0, c.V1);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.SP + 0u, c.V1); }
        // Row 0's sum is written to the output before row 1 starts. The vector at A2 is read again
        // from memory for every row, so an output buffer that overlaps the vector would feed this
        // value into the later rows.
        psMem.WriteU32(c.A1 + 0, c.V1);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.A1 + 0u, c.V1); }
        // Row 1 uses the matrix words at offsets 12, 16 and 20 against the same three vector
        // words, which are reloaded rather than kept in registers.
        c.V1 = psMem.ReadU32(c.A2 + 0);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.A2 + 0u, c.V1); }
        c.V0 = psMem.ReadU32(c.A0 + 12);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.A0 + 12u, c.V0); }
        // mult
        {
            uint evMultA = c.V1;
            uint evMultB = c.V0;
            long p = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)p;
            c.HI = (uint)(p >> 32);
            if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 2, c.HI, c.LO, evMultA, evMultB, true); }
        }
        c.T2 = c.LO;
        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(10, c.T2, c.LO); }
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
        uint evSaved_func_8014490C_4_1 = c.T2;
        c.T2 = c.T2 >> 14;
        if (Pgxp.CpuTracking) { PgxpCpu.Srl(10, 10, 14, c.T2, evSaved_func_8014490C_4_1); }
        uint evSaved_func_8014490C_4_2 = c.T9;
        c.T9 = c.T9 << 18;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, evSaved_func_8014490C_4_2); }
        uint evOr_func_8014490C_4_1 = c.T9;
        uint evOr_func_8014490C_4_2 = c.T2;
        c.T2 = evOr_func_8014490C_4_1 | evOr_func_8014490C_4_2;
        if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(10, 25, 10, c.T2, evOr_func_8014490C_4_1, evOr_func_8014490C_4_2); }
        c.V1 = c.T2;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(3, 10, c.V1); }
        // Frame slot 40 receives the first rescaled product of row 1 and is overwritten later by
        // that row's third product.
        psMem.WriteU32(c.SP + 40, c.V1);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.SP + 40u, c.V1); }
        c.A3 = psMem.ReadU32(c.A2 + 4);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(7, c.A2 + 4u, c.A3); }
        c.V0 = psMem.ReadU32(c.A0 + 16);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.A0 + 16u, c.V0); }
        // mult
        {
            uint evMultA = c.A3;
            uint evMultB = c.V0;
            long p = (long)(int)c.A3 * (long)(int)c.V0;
            c.LO = (uint)p;
            c.HI = (uint)(p >> 32);
            if (Pgxp.CpuTracking) { PgxpCpu.Mult(7, 2, c.HI, c.LO, evMultA, evMultB, true); }
        }
        c.T3 = c.LO;
        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(11, c.T3, c.LO); }
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
        uint evSaved_func_8014490C_5_1 = c.T3;
        c.T3 = c.T3 >> 14;
        if (Pgxp.CpuTracking) { PgxpCpu.Srl(11, 11, 14, c.T3, evSaved_func_8014490C_5_1); }
        uint evSaved_func_8014490C_5_2 = c.T9;
        c.T9 = c.T9 << 18;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, evSaved_func_8014490C_5_2); }
        uint evOr_func_8014490C_5_1 = c.T9;
        uint evOr_func_8014490C_5_2 = c.T3;
        c.T3 = evOr_func_8014490C_5_1 | evOr_func_8014490C_5_2;
        if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(11, 25, 11, c.T3, evOr_func_8014490C_5_1, evOr_func_8014490C_5_2); }
        c.V0 = c.T3;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 11, c.V0); }
        uint evAdd_func_8014490C_3_1 = c.V1;
        uint evAdd_func_8014490C_3_2 = c.V0;
        c.V1 = evAdd_func_8014490C_3_1 + evAdd_func_8014490C_3_2;
        if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 3, 2, c.V1, evAdd_func_8014490C_3_1, evAdd_func_8014490C_3_2); }
        psMem.WriteU32(c.SP + 48, c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 48u, c.V0); }
        psMem.WriteU32(c.SP + 32, c.V1);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.SP + 32u, c.V1); }
        c.A3 = psMem.ReadU32(c.A2 + 8);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(7, c.A2 + 8u, c.A3); }
        c.V0 = psMem.ReadU32(c.A0 + 20);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.A0 + 20u, c.V0); }
        // mult
        {
            uint evMultA = c.A3;
            uint evMultB = c.V0;
            long p = (long)(int)c.A3 * (long)(int)c.V0;
            c.LO = (uint)p;
            c.HI = (uint)(p >> 32);
            if (Pgxp.CpuTracking) { PgxpCpu.Mult(7, 2, c.HI, c.LO, evMultA, evMultB, true); }
        }
        c.T4 = c.LO;
        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(12, c.T4, c.LO); }
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
        uint evSaved_func_8014490C_6_1 = c.T4;
        c.T4 = c.T4 >> 14;
        if (Pgxp.CpuTracking) { PgxpCpu.Srl(12, 12, 14, c.T4, evSaved_func_8014490C_6_1); }
        uint evSaved_func_8014490C_6_2 = c.T9;
        c.T9 = c.T9 << 18;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, evSaved_func_8014490C_6_2); }
        uint evOr_func_8014490C_6_1 = c.T9;
        uint evOr_func_8014490C_6_2 = c.T4;
        c.T4 = evOr_func_8014490C_6_1 | evOr_func_8014490C_6_2;
        if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(12, 25, 12, c.T4, evOr_func_8014490C_6_1, evOr_func_8014490C_6_2); }
        c.V0 = c.T4;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 12, c.V0); }
        uint evAdd_func_8014490C_4_1 = c.V1;
        uint evAdd_func_8014490C_4_2 = c.V0;
        c.V1 = evAdd_func_8014490C_4_1 + evAdd_func_8014490C_4_2;
        if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 3, 2, c.V1, evAdd_func_8014490C_4_1, evAdd_func_8014490C_4_2); }
        psMem.WriteU32(c.SP + 40, c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 40u, c.V0); }
        psMem.WriteU32(c.SP + 8, c.V1);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.SP + 8u, c.V1); }
        // Row 1's sum lands at A1+4, the second output word.
        psMem.WriteU32(c.A1 + 4, c.V1);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.A1 + 4u, c.V1); }
        // Row 2 uses the matrix words at offsets 24, 28 and 32.
        c.V1 = psMem.ReadU32(c.A2 + 0);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.A2 + 0u, c.V1); }
        c.V0 = psMem.ReadU32(c.A0 + 24);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.A0 + 24u, c.V0); }
        // mult
        {
            uint evMultA = c.V1;
            uint evMultB = c.V0;
            long p = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)p;
            c.HI = (uint)(p >> 32);
            if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 2, c.HI, c.LO, evMultA, evMultB, true); }
        }
        c.T5 = c.LO;
        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(13, c.T5, c.LO); }
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
        uint evSaved_func_8014490C_7_1 = c.T5;
        c.T5 = c.T5 >> 14;
        if (Pgxp.CpuTracking) { PgxpCpu.Srl(13, 13, 14, c.T5, evSaved_func_8014490C_7_1); }
        uint evSaved_func_8014490C_7_2 = c.T9;
        c.T9 = c.T9 << 18;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, evSaved_func_8014490C_7_2); }
        uint evOr_func_8014490C_7_1 = c.T9;
        uint evOr_func_8014490C_7_2 = c.T5;
        c.T5 = evOr_func_8014490C_7_1 | evOr_func_8014490C_7_2;
        if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(13, 25, 13, c.T5, evOr_func_8014490C_7_1, evOr_func_8014490C_7_2); }
        c.V1 = c.T5;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(3, 13, c.V1); }
        // Row 2's first rescaled product goes to frame slot 64, which is overwritten by its third
        // product.
        psMem.WriteU32(c.SP + 64, c.V1);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.SP + 64u, c.V1); }
        c.A3 = psMem.ReadU32(c.A2 + 4);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(7, c.A2 + 4u, c.A3); }
        c.V0 = psMem.ReadU32(c.A0 + 28);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.A0 + 28u, c.V0); }
        // mult
        {
            uint evMultA = c.A3;
            uint evMultB = c.V0;
            long p = (long)(int)c.A3 * (long)(int)c.V0;
            c.LO = (uint)p;
            c.HI = (uint)(p >> 32);
            if (Pgxp.CpuTracking) { PgxpCpu.Mult(7, 2, c.HI, c.LO, evMultA, evMultB, true); }
        }
        c.T6 = c.LO;
        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(14, c.T6, c.LO); }
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
        uint evSaved_func_8014490C_8_1 = c.T6;
        c.T6 = c.T6 >> 14;
        if (Pgxp.CpuTracking) { PgxpCpu.Srl(14, 14, 14, c.T6, evSaved_func_8014490C_8_1); }
        uint evSaved_func_8014490C_8_2 = c.T9;
        c.T9 = c.T9 << 18;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, evSaved_func_8014490C_8_2); }
        uint evOr_func_8014490C_8_1 = c.T9;
        uint evOr_func_8014490C_8_2 = c.T6;
        c.T6 = evOr_func_8014490C_8_1 | evOr_func_8014490C_8_2;
        if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(14, 25, 14, c.T6, evOr_func_8014490C_8_1, evOr_func_8014490C_8_2); }
        c.V0 = c.T6;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 14, c.V0); }
        uint evAdd_func_8014490C_5_1 = c.V1;
        uint evAdd_func_8014490C_5_2 = c.V0;
        c.V1 = evAdd_func_8014490C_5_1 + evAdd_func_8014490C_5_2;
        if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 3, 2, c.V1, evAdd_func_8014490C_5_1, evAdd_func_8014490C_5_2); }
        psMem.WriteU32(c.SP + 72, c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 72u, c.V0); }
        psMem.WriteU32(c.SP + 56, c.V1);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.SP + 56u, c.V1); }
        // For the final product, A2 itself receives the vector's third word. As a result, the
        // caller's A2 does not survive this routine, while A0 and A1 do. The address is taken
        // before the load because the load replaces its own base register.
        uint evAddr_func_8014490C_1 = c.A2 + 8u;
        c.A2 = psMem.ReadU32(evAddr_func_8014490C_1);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(6, evAddr_func_8014490C_1, c.A2); }
        c.V0 = psMem.ReadU32(c.A0 + 32);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.A0 + 32u, c.V0); }
        // mult
        {
            uint evMultA = c.A2;
            uint evMultB = c.V0;
            long p = (long)(int)c.A2 * (long)(int)c.V0;
            c.LO = (uint)p;
            c.HI = (uint)(p >> 32);
            if (Pgxp.CpuTracking) { PgxpCpu.Mult(6, 2, c.HI, c.LO, evMultA, evMultB, true); }
        }
        c.T7 = c.LO;
        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(15, c.T7, c.LO); }
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
        uint evSaved_func_8014490C_9_1 = c.T7;
        c.T7 = c.T7 >> 14;
        if (Pgxp.CpuTracking) { PgxpCpu.Srl(15, 15, 14, c.T7, evSaved_func_8014490C_9_1); }
        uint evSaved_func_8014490C_9_2 = c.T9;
        c.T9 = c.T9 << 18;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, evSaved_func_8014490C_9_2); }
        uint evOr_func_8014490C_9_1 = c.T9;
        uint evOr_func_8014490C_9_2 = c.T7;
        c.T7 = evOr_func_8014490C_9_1 | evOr_func_8014490C_9_2;
        if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(15, 25, 15, c.T7, evOr_func_8014490C_9_1, evOr_func_8014490C_9_2); }
        c.V0 = c.T7;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 15, c.V0); }
        uint evAdd_func_8014490C_6_1 = c.V1;
        uint evAdd_func_8014490C_6_2 = c.V0;
        c.V1 = evAdd_func_8014490C_6_1 + evAdd_func_8014490C_6_2;
        if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 3, 2, c.V1, evAdd_func_8014490C_6_1, evAdd_func_8014490C_6_2); }
        psMem.WriteU32(c.SP + 64, c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 64u, c.V0); }
        psMem.WriteU32(c.SP + 32, c.V1);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.SP + 32u, c.V1); }
        // Row 2's sum goes to A1+8, completing the three output words. On exit V0 still holds the
        // last rescaled product and V1 holds the row 2 sum.
        psMem.WriteU32(c.A1 + 8, c.V1);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.A1 + 8u, c.V1); }
        uint evSaved_func_8014490C_10_1 = c.SP;
        // Adding the same 80 bytes back releases the frame, and the tracker again receives both
        // the old and new stack pointer values.
        c.SP = c.SP + 80;
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, 80, c.SP, evSaved_func_8014490C_10_1); }
    }

}
