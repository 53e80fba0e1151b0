/*
 * Two register-level routines that work on a CPU context and PlayStation memory. The first appends
 * a six-word record (A0, then T1 to T5) to one of two buffers addressed by T6 and T7. It picks the
 * buffer from the counter in T8 and stops that counter at 200. The second transforms a
 * three-component vector held in A0 to A2 with two GTE matrix-vector operations, splitting each
 * component into a high part and a 15-bit low part. It leaves the combined results in V0, V1 and
 * A3. Both methods act only through the registers in c and the memory m, and they mirror most
 * steps to PGXP when tracking is on.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using System.Runtime;
using System.Runtime.CompilerServices;


namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// T8 is compared as unsigned. A value that is negative as a signed word therefore fails both
    /// the 33 and the 200 tests and lands in the capped path, where T8 is left unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010AF80(CpuContext c, IMemory m)
    {
        // m must be a PSMemory; any other IMemory makes this cast throw InvalidCastException.
        var mem = (PSMemory)m;
        // Records entry using the method's own address in decimal.
        ExecutionTrace.Enter(2148577152u);
        uint t8_v = c.T8;
        c.V1 = (uint)(((c.T8 < 0x00000021)) ? 1 : 0);
        // Each PGXP hook passes MIPS register numbers (3 is v1, 24 is t8) together with the source
        // value from before the write. This is why every operand is first copied into a local.
        if (Pgxp.CpuTracking) PgxpCpu.Sltiu(3, 24, unchecked((ushort)(33)), c.V1, t8_v);
        // Calls with T8 from 0 through 32 take this path, so the first 33 records go to the T6
        // buffer.
        if (c.V1 != 0)
        {
            // Record layout: offsets 0, 4, 8, 12, 16 and 20 hold A0 and T1 to T5. T6 then moves 24
            // bytes to the next free slot.
            mem.WriteU32(c.T6, c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.T6, c.A0);
            mem.WriteU32(c.T6 + 4, c.T1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(9, c.T6 + 4, c.T1);
            mem.WriteU32(c.T6 + 8, c.T2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(10, c.T6 + 8, c.T2);
            mem.WriteU32(c.T6 + 12, c.T3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(11, c.T6 + 12, c.T3);
            mem.WriteU32(c.T6 + 16, c.T4);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(12, c.T6 + 16, c.T4);
            mem.WriteU32(c.T6 + 20, c.T5);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(13, c.T6 + 20, c.T5);
            uint t6_v18008c = c.T6;
            c.T6 = c.T6 + 0x00000018;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(14, 14, unchecked((short)(24)), c.T6, t6_v18008c);
        }
        else
        {
            // A0 is also written to T6's current slot. T6 is not advanced here, so this word sits
            // where the next T6 record would begin.
            mem.WriteU32(c.T6, c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.T6, c.A0);
            // The full record goes to the T7 buffer, using the same offsets as the T6 layout.
            mem.WriteU32(c.T7, c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.T7, c.A0);
            mem.WriteU32(c.T7 + 4, c.T1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(9, c.T7 + 4, c.T1);
            mem.WriteU32(c.T7 + 8, c.T2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(10, c.T7 + 8, c.T2);
            mem.WriteU32(c.T7 + 12, c.T3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(11, c.T7 + 12, c.T3);
            mem.WriteU32(c.T7 + 16, c.T4);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(12, c.T7 + 16, c.T4);
            mem.WriteU32(c.T7 + 20, c.T5);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(13, c.T7 + 20, c.T5);
            uint t8_v180086 = c.T8;
            // Second threshold: T7 advances only while T8 is below 200.
            c.V1 = (uint)(((c.T8 < 0x000000C8)) ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sltiu(3, 24, unchecked((ushort)(200)), c.V1, t8_v180086);
            if (c.V1 != 0)
            {
                uint t7_v18008a = c.T7;
                c.T7 = c.T7 + 0x00000018;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(15, 15, unchecked((short)(24)), c.T7, t7_v18008a);
            }
            else
            {
                // At T8 of 200 or more, T7 moves forward and back by 24 (net zero) and T8 drops by
                // one, which the final increment cancels. Trace: with T8 at 199, T7 advances and
                // T8 becomes 200. On the next call T8 is 200, so the same slot is rewritten and T8
                // stays at 200.
                uint t7_v18008e = c.T7;
                c.T7 = c.T7 + 0x00000018;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(15, 15, unchecked((short)(24)), c.T7, t7_v18008e);
                uint t7_v180094 = c.T7;
                c.T7 = c.T7 - 0x00000018;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(15, 15, unchecked((short)(-24)), c.T7, t7_v180094);
                uint t8_v180098 = c.T8;
                c.T8 = c.T8 - 0x00000001;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(24, 24, unchecked((short)(-1)), c.T8, t8_v180098);
            }
        }
        // Runs on every path. T8 counts calls up to the cap, and on the capped path it undoes the
        // decrement above.
        uint t8_v180090 = c.T8;
        c.T8 = c.T8 + 0x00000001;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(24, 24, unchecked((short)(1)), c.T8, t8_v180090);
    }

    /// <summary>
    /// Transforms the signed 32-bit components in A0, A1 and A2 and leaves the results in V0, V1
    /// and A3. S0+36 to S0+44 serve as scratch for the inputs, and S7 points to three words that
    /// are loaded into GP, SP and FP. A0 to A2 hold their input values again on return. The GTE
    /// state that the two operations read is not set here and must already be loaded.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010AFDC(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(2148577244u);
        // The inputs are saved because the split below overwrites A0 to A2. They are reloaded at
        // the end.
        mem.WriteU32(c.S0 + 36, c.A0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.S0 + 36, c.A0);
        mem.WriteU32(c.S0 + 40, c.A1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.S0 + 40, c.A1);
        mem.WriteU32(c.S0 + 44, c.A2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(6, c.S0 + 44, c.A2);
        // Splits x into h = x >> 15 and l = x & 0x7FFF, so that h*32768 + l = x. For example,
        // 40000 gives h = 1 and l = 7232.
        if ((int)c.A0 >= 0)
        {
            uint a0_v1800f1 = c.A0;
            c.V0 = (uint)((int)c.A0 >> 0x0000000F);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 4, 15, c.V0, a0_v1800f1);
            uint a0_v180110 = c.A0;
            c.A0 = c.A0 & 0x00007FFF;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(4, 4, unchecked((ushort)(32767)), c.A0, a0_v180110);
        }
        else
        {
            // A negative value is split on its magnitude, then both parts are negated, so l keeps
            // the sign of x and stays within ±32767. Trace: -40000 becomes 40000, giving h = 1 and
            // l = 7232, then h = -1 and l = -7232; -32768 - 7232 = -40000.
            uint a0_v1800f5 = c.A0;
            c.V0 = (uint)((int)c.A0 >> 0x0000000F);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 4, 15, c.V0, a0_v1800f5);
            uint zero_v1801 = 0u;
            uint a0_v1801 = c.A0;
            c.A0 = zero_v1801 - a0_v1801;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(4, 0, 4, c.A0, zero_v1801, a0_v1801);
            uint a0_v180102 = c.A0;
            c.V0 = (uint)((int)c.A0 >> 0x0000000F);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 4, 15, c.V0, a0_v180102);
            uint a0_v180104 = c.A0;
            c.A0 = c.A0 & 0x00007FFF;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(4, 4, unchecked((ushort)(32767)), c.A0, a0_v180104);
            uint zero_v180108 = 0u;
            uint v0_v180108 = c.V0;
            c.V0 = zero_v180108 - v0_v180108;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 2, c.V0, zero_v180108, v0_v180108);
            uint zero_v18010c = 0u;
            uint a0_v18010c = c.A0;
            c.A0 = zero_v18010c - a0_v18010c;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(4, 0, 4, c.A0, zero_v18010c, a0_v18010c);
        }
        // Same split for the second component: the high part goes to V1 and the low part stays in
        // A1.
        if ((int)c.A1 >= 0)
        {
            uint a1_v180118 = c.A1;
            c.V1 = (uint)((int)c.A1 >> 0x0000000F);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 5, 15, c.V1, a1_v180118);
            uint a1_v180131 = c.A1;
            c.A1 = c.A1 & 0x00007FFF;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(5, 5, unchecked((ushort)(32767)), c.A1, a1_v180131);
        }
        else
        {
            uint a1_v18011c = c.A1;
            c.V1 = (uint)((int)c.A1 >> 0x0000000F);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 5, 15, c.V1, a1_v18011c);
            uint zero_v180120 = 0u;
            uint a1_v180120 = c.A1;
            c.A1 = zero_v180120 - a1_v180120;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(5, 0, 5, c.A1, zero_v180120, a1_v180120);
            uint a1_v180123 = c.A1;
            c.V1 = (uint)((int)c.A1 >> 0x0000000F);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 5, 15, c.V1, a1_v180123);
            uint a1_v180125 = c.A1;
            c.A1 = c.A1 & 0x00007FFF;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(5, 5, unchecked((ushort)(32767)), c.A1, a1_v180125);
            uint zero_v180129 = 0u;
            uint v1_v180129 = c.V1;
            c.V1 = zero_v180129 - v1_v180129;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 0, 3, c.V1, zero_v180129, v1_v180129);
            uint zero_v18012d = 0u;
            uint a1_v18012d = c.A1;
            c.A1 = zero_v18012d - a1_v18012d;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(5, 0, 5, c.A1, zero_v18012d, a1_v18012d);
        }
        // Same split for the third component. Its high part goes to A3, so A3's incoming value is
        // overwritten.
        if ((int)c.A2 >= 0)
        {
            uint a2_v180139 = c.A2;
            c.A3 = (uint)((int)c.A2 >> 0x0000000F);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(7, 6, 15, c.A3, a2_v180139);
            uint a2_v180152 = c.A2;
            c.A2 = c.A2 & 0x00007FFF;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(6, 6, unchecked((ushort)(32767)), c.A2, a2_v180152);
        }
        else
        {
            uint a2_v18013d = c.A2;
            c.A3 = (uint)((int)c.A2 >> 0x0000000F);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(7, 6, 15, c.A3, a2_v18013d);
            uint zero_v180141 = 0u;
            uint a2_v180141 = c.A2;
            c.A2 = zero_v180141 - a2_v180141;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(6, 0, 6, c.A2, zero_v180141, a2_v180141);
            uint a2_v180144 = c.A2;
            c.A3 = (uint)((int)c.A2 >> 0x0000000F);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(7, 6, 15, c.A3, a2_v180144);
            uint a2_v180146 = c.A2;
            c.A2 = c.A2 & 0x00007FFF;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(6, 6, unchecked((ushort)(32767)), c.A2, a2_v180146);
            uint zero_v18014a = 0u;
            uint v1_v18014a = c.A3;
            c.A3 = zero_v18014a - v1_v18014a;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(7, 0, 7, c.A3, zero_v18014a, v1_v18014a);
            uint zero_v18014e = 0u;
            uint a2_v18014e = c.A2;
            c.A2 = zero_v18014e - a2_v18014e;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(6, 0, 6, c.A2, zero_v18014e, a2_v18014e);
        }
        // The high parts go into GTE data registers 9 to 11 (IR1 to IR3) as the vector for the
        // first operation.
        RecompOne.Runtime.Gte.Write(9, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Mtc2(9, 2, c.V0);
        RecompOne.Runtime.Gte.Write(10, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Mtc2(10, 3, c.V1);
        RecompOne.Runtime.Gte.Write(11, c.A3);
        if (Pgxp.CpuTracking) PgxpCpu.Mtc2(11, 7, c.A3);
        // The two operations differ only in their first argument, 0 here and 12 for the low-part
        // operation.
        RecompOne.Runtime.Gte.MvmvaOp(0, false, 0, 3, 3);
        // GP, SP and FP are reloaded from the three words at S7 between starting the operation and
        // reading its results. None of these loads touch the GTE.
        c.GP = mem.ReadU32(c.S7);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(28, c.S7, c.GP);
        c.SP = mem.ReadU32(c.S7 + 4);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(29, c.S7 + 4, c.SP);
        c.FP = mem.ReadU32(c.S7 + 8);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(30, c.S7 + 8, c.FP);
        // Holds the high-part results from MAC1 to MAC3 (registers 25 to 27) in V0, V1 and A3,
        // because the same registers are reused by the second operation.
        c.V0 = RecompOne.Runtime.Gte.Read(25);
        if (Pgxp.CpuTracking) PgxpCpu.Mfc2(2, 25, c.V0);
        c.V1 = RecompOne.Runtime.Gte.Read(26);
        if (Pgxp.CpuTracking) PgxpCpu.Mfc2(3, 26, c.V1);
        c.A3 = RecompOne.Runtime.Gte.Read(27);
        if (Pgxp.CpuTracking) PgxpCpu.Mfc2(7, 27, c.A3);
        // The low parts become the vector for the second operation.
        RecompOne.Runtime.Gte.Write(9, c.A0);
        if (Pgxp.CpuTracking) PgxpCpu.Mtc2(9, 4, c.A0);
        RecompOne.Runtime.Gte.Write(10, c.A1);
        if (Pgxp.CpuTracking) PgxpCpu.Mtc2(10, 5, c.A1);
        RecompOne.Runtime.Gte.Write(11, c.A2);
        if (Pgxp.CpuTracking) PgxpCpu.Mtc2(11, 6, c.A2);
        RecompOne.Runtime.Gte.MvmvaOp(12, false, 0, 3, 3);
        // Each high-part result is multiplied by 8, which equals 32768 / 4096. This lines the
        // results up with the low-part results if the operation given 12 scales its products down
        // by 4096. For a negative value the code negates, shifts and negates back, which gives the
        // same 32-bit value as a plain shift: -5 becomes 5, then 40, then -40.
        if ((int)c.V0 < 0)
        {
            uint zero_v18017d = 0u;
            uint v0_v18017d = c.V0;
            c.V0 = zero_v18017d - v0_v18017d;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 2, c.V0, zero_v18017d, v0_v18017d);
            uint v0_v180180 = c.V0;
            c.V0 = c.V0 << 0x00000003;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, v0_v180180);
            uint zero_v180183 = 0u;
            uint v0_v180183 = c.V0;
            c.V0 = zero_v180183 - v0_v180183;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 2, c.V0, zero_v180183, v0_v180183);
        }
        else
        {
            uint v0_v180186 = c.V0;
            c.V0 = c.V0 << 0x00000003;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, v0_v180186);
        }
        if ((int)c.V1 < 0)
        {
            uint zero_v180189 = 0u;
            uint v1_v180189 = c.V1;
            c.V1 = zero_v180189 - v1_v180189;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 0, 3, c.V1, zero_v180189, v1_v180189);
            uint v1_v18018c = c.V1;
            c.V1 = c.V1 << 0x00000003;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 3, c.V1, v1_v18018c);
            uint zero_v18018f = 0u;
            uint v1_v18018f = c.V1;
            c.V1 = zero_v18018f - v1_v18018f;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 0, 3, c.V1, zero_v18018f, v1_v18018f);
        }
        else
        {
            uint v1_v180190 = c.V1;
            c.V1 = c.V1 << 0x00000003;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 3, c.V1, v1_v180190);
        }
        if ((int)c.A3 < 0)
        {
            uint zero_v180192 = 0u;
            uint v1_v180192 = c.A3;
            c.A3 = zero_v180192 - v1_v180192;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(7, 0, 7, c.A3, zero_v180192, v1_v180192);
            uint v1_v180195 = c.A3;
            c.A3 = c.A3 << 0x00000003;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(7, 7, 3, c.A3, v1_v180195);
            uint zero_v180198 = 0u;
            uint v1_v180198 = c.A3;
            c.A3 = zero_v180198 - v1_v180198;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(7, 0, 7, c.A3, zero_v180198, v1_v180198);
        }
        else
        {
            uint v1_v180199 = c.A3;
            c.A3 = c.A3 << 0x00000003;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(7, 7, 3, c.A3, v1_v180199);
        }
        // Reads the low-part operation's results from the same MAC registers.
        c.A0 = RecompOne.Runtime.Gte.Read(25);
        if (Pgxp.CpuTracking) PgxpCpu.Mfc2(4, 25, c.A0);
        c.A1 = RecompOne.Runtime.Gte.Read(26);
        if (Pgxp.CpuTracking) PgxpCpu.Mfc2(5, 26, c.A1);
        c.A2 = RecompOne.Runtime.Gte.Read(27);
        if (Pgxp.CpuTracking) PgxpCpu.Mfc2(6, 27, c.A2);
        // Each final component is the low-part result plus eight times the high-part result; with
        // 100 and 3 the result is 124. The uint addition wraps on overflow.
        uint a0_v1801b0 = c.A0;
        uint v0_v1801b0 = c.V0;
        c.V0 = a0_v1801b0 + v0_v1801b0;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 4, 2, c.V0, a0_v1801b0, v0_v1801b0);
        uint a1_v1801b3 = c.A1;
        uint v1_v1801b3 = c.V1;
        c.V1 = a1_v1801b3 + v1_v1801b3;
        if (Pgxp.CpuTracking) PgxpCpu.Add(3, 5, 3, c.V1, a1_v1801b3, v1_v1801b3);
        uint a2_v1801b6 = c.A2;
        uint a3_v1801b6 = c.A3;
        c.A3 = a2_v1801b6 + a3_v1801b6;
        if (Pgxp.CpuTracking) PgxpCpu.Add(7, 6, 7, c.A3, a2_v1801b6, a3_v1801b6);
        // Restores the original inputs so callers see A0 to A2 unchanged, with the results in V0,
        // V1 and A3.
        c.A0 = mem.ReadU32(c.S0 + 36);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S0 + 36, c.A0);
        c.A1 = mem.ReadU32(c.S0 + 40);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, c.S0 + 40, c.A1);
        c.A2 = mem.ReadU32(c.S0 + 44);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(6, c.S0 + 44, c.A2);
    }
}
