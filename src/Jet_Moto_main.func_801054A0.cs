/*
 * Scales a three-word vector read from the address in A2 by the word at A3. Both are treated as
 * signed fixed-point numbers with 14 fraction bits, and the three results are kept in the first
 * words of a 96-byte stack frame. When bit 0x20 of A1 is set, the method then walks a count of
 * 128-byte records reached from the address in A0. For each record it multiplies every scaled
 * component by the record's first word, shifts the product down by 6, and adds it into the words
 * at offsets 52, 56 and 60 of that record. Each step is mirrored into PGXP tracking when tracking
 * is enabled.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_801054A0(CpuContext c, IMemory m)
        {
            // The cast requires the memory passed in to be a PSMemory; any other IMemory throws
            // InvalidCastException here, before any register or memory changes.
            PSMemory memory = (PSMemory)m;
            ExecutionTrace.Enter(0x801054A0u);
            // Reserves 96 bytes of stack, and the matching add at the end releases it on both
            // paths. Every scratch word from SP+0 to SP+88 used below lies inside this frame. The
            // PGXP call records the same addiu on register 29, the MIPS stack pointer.
            var __spOld = c.SP; c.SP -= 96u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xFFA0), c.SP, __spOld);
            // Reads the first vector component at A2 and the scalar at A3. The scalar is reloaded
            // before each of the three products instead of being kept in a register.
            c.V1 = memory.ReadU32((uint)c.A2 + 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, (uint)c.A2 + 0u, c.V1);
            c.V0 = memory.ReadU32((uint)c.A3 + 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (uint)c.A3 + 0u, c.V0);
            // T5 keeps the incoming A0 because A0 is reused later as the record offset inside the
            // loop.
            c.T5 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(13, 4, c.T5);
            {
                // Signed 32x32 multiply into a 64-bit value, split into LO (low word) and HI (high
                // word) as the MIPS mult instruction does. The PGXP call receives the same
                // operands and both halves.
                var __lhs = (long)(int)c.V1;
                var __rhs = (long)(int)c.V0;
                var __r = (long)__lhs * (long)__rhs;
                c.LO = (uint)__r;
                c.HI = (uint)(__r >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, (uint)__lhs, (uint)__rhs, true);
            }
            c.T0 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(8, c.T0, c.LO);
            c.T9 = c.HI;
            if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            // This shift, the shift of HI left by 18 and the OR below together take bits 14..45 of
            // the 64-bit product. That is an arithmetic shift right by 14, truncated to 32 bits.
            // Example: 0x4000 (1.0) times 0x8000 (2.0) is 0x20000000, which yields 0x8000 (2.0). A
            // product of 2^40 has LO 0 and HI 256, and 256 << 18 gives 2^26.
            var __srlRt0_14 = c.T0; c.T0 >>= 14; if (Pgxp.CpuTracking) PgxpCpu.Srl(8, 8, 14, c.T0, __srlRt0_14);
            var __sllRt0_18 = c.T9; c.T9 <<= 18; if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, __sllRt0_18);
            { var __pgxpA0 = c.T9; var __pgxpA1 = c.T0; c.T0 = c.T9 | c.T0; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(8, 25, 8, c.T0, __pgxpA0, __pgxpA1); }
            c.V0 = c.T0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 8, c.V0);
            // The scaled X is stored at both SP+16 and SP+0; the loop reads back only the copy at
            // SP+0.
            memory.WriteU32((uint)(c.SP + 16u), (uint)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.SP + 16u), c.V0);
            memory.WriteU32((uint)(c.SP + 0u), (uint)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.SP + 0u), c.V0);
            // Second component, at byte offset 4 of the A2 vector, scaled by the same scalar in
            // the same way.
            c.V1 = memory.ReadU32((uint)c.A2 + 4u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, (uint)c.A2 + 4u, c.V1);
            c.V0 = memory.ReadU32((uint)c.A3 + 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (uint)c.A3 + 0u, c.V0);
            {
                var __lhs = (long)(int)c.V1;
                var __rhs = (long)(int)c.V0;
                var __r = (long)__lhs * (long)__rhs;
                c.LO = (uint)__r;
                c.HI = (uint)(__r >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, (uint)__lhs, (uint)__rhs, true);
            }
            c.T1 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(9, c.T1, c.LO);
            c.T9 = c.HI;
            if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            var __srlRt1_14 = c.T1; c.T1 >>= 14; if (Pgxp.CpuTracking) PgxpCpu.Srl(9, 9, 14, c.T1, __srlRt1_14);
            var __sllRt1_18 = c.T9; c.T9 <<= 18; if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, __sllRt1_18);
            { var __pgxpA0 = c.T9; var __pgxpA1 = c.T1; c.T1 = c.T9 | c.T1; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(9, 25, 9, c.T1, __pgxpA0, __pgxpA1); }
            c.V0 = c.T1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 9, c.V0);
            // Scaled Y goes to SP+24 and SP+4; SP+4 is the copy the loop multiplies.
            memory.WriteU32((uint)(c.SP + 24u), (uint)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.SP + 24u), c.V0);
            memory.WriteU32((uint)(c.SP + 4u), (uint)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.SP + 4u), c.V0);
            // Third component, at offset 8, scaled like the first two.
            c.V1 = memory.ReadU32((uint)c.A2 + 8u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, (uint)c.A2 + 8u, c.V1);
            c.V0 = memory.ReadU32((uint)c.A3 + 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (uint)c.A3 + 0u, c.V0);
            {
                var __lhs = (long)(int)c.V1;
                var __rhs = (long)(int)c.V0;
                var __r = (long)__lhs * (long)__rhs;
                c.LO = (uint)__r;
                c.HI = (uint)(__r >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, (uint)__lhs, (uint)__rhs, true);
            }
            c.T6 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(14, c.T6, c.LO);
            c.T9 = c.HI;
            if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            var __srlRt6_14 = c.T6; c.T6 >>= 14; if (Pgxp.CpuTracking) PgxpCpu.Srl(14, 14, 14, c.T6, __srlRt6_14);
            var __sllRt9_18 = c.T9; c.T9 <<= 18; if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, __sllRt9_18);
            { var __pgxpA0 = c.T9; var __pgxpA1 = c.T6; c.T6 = c.T9 | c.T6; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(14, 25, 14, c.T6, __pgxpA0, __pgxpA1); }
            c.V0 = c.T6;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 14, c.V0);
            // From here only bit 0x20 of the A1 flags argument matters, and it decides whether the
            // record loop runs. A1 can be reused afterwards because its incoming value is not read
            // again.
            var __pgxpU0 = c.A1; c.A1 &= 32u; if (Pgxp.CpuTracking) PgxpCpu.Andi(5, 5, unchecked((ushort)0x20), c.A1, __pgxpU0);
            memory.WriteU32((uint)(c.SP + 32u), (uint)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.SP + 32u), c.V0);
            // Both branches store the scaled Z to SP+8. With the bit clear, the method does
            // nothing further and just releases the frame.
            if (c.A1 == 0u)
            {
                memory.WriteU32((uint)(c.SP + 8u), (uint)c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.SP + 8u), c.V0);
            }
            else
            {
                memory.WriteU32((uint)(c.SP + 8u), (uint)c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.SP + 8u), c.V0);
                // T1 is the record index and starts at 0.
                c.T1 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(9, 0, c.T1);
                {
                    var __pgxpS1 = c.T5;
                    // T0 is the incoming A0 plus 4. With the 144 added later, each record starts
                    // at incoming A0 + 148 + index * 128.
                    c.T0 = (uint)((int)c.T5 + (int)(4));
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 13, unchecked((short)0x0004), c.T0, __pgxpS1);
                }
                // Runs while the index is below the signed count. The count is reloaded from
                // memory on every pass, not cached before the loop.
                while (true)
                {
                    ExecutionTrace.Block(0x801054C4u);
                    // Interrupts are polled once per pass at the loop head, before the count is
                    // read.
                    Interrupts.Poll(c, m);
                    // The record count lives at byte offset 0x694 from the incoming A0. It is
                    // compared as signed, so a zero or negative count means no record is touched.
                    c.V0 = memory.ReadU32((uint)(((int)c.T5 + (int)0x694)) + 0u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (uint)(((int)c.T5 + (int)0x694)) + 0u, c.V0);
                    { var __a = c.T1; var __b = c.V0; c.V0 = ((int)__a < (int)__b) ? 1u : 0u; if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 9, 2, c.V0, __a, __b); }
                    // Exits once index >= count. The shift in the branch delay slot still runs, so
                    // A0 ends as index * 128.
                    if (c.V0 == 0u)
                    {
                        c.A0 = c.T1 << 7;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 9, 7, c.A0, c.T1);
                        break;
                    }
                    // A0 becomes index * 128, the byte offset of the current record from T0.
                    // Example: index 2 gives 256, so the record starts at incoming A0 + 4 + 256 +
                    // 144 = A0 + 404.
                    c.A0 = c.T1 << 7;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 9, 7, c.A0, c.T1);
                    {
                        var __pgxpS1 = c.A0;
                        var __pgxpS2 = c.T0;
                        // The record base is rebuilt as A0 + T0 + 144 into several registers.
                        // Within one pass every such sum is the same address, so all reads and
                        // writes below hit one record.
                        c.A2 = (uint)((int)c.A0 + (int)c.T0);
                        if (Pgxp.CpuTracking) PgxpCpu.Add(6, 4, 8, c.A2, __pgxpS1, __pgxpS2);
                    }
                    {
                        var __pgxpS1 = c.A0;
                        var __pgxpS2 = c.T0;
                        c.V0 = (uint)((int)c.A0 + (int)c.T0);
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 4, 8, c.V0, __pgxpS1, __pgxpS2);
                    }
                    {
                        var __pgxpS1 = c.V0;
                        c.V0 = (uint)((int)c.V0 + (int)(144));
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)0x0090), c.V0, __pgxpS1);
                    }
                    // Loads the record's first word, which is the multiplier for all three
                    // components, together with the scaled X from SP+0.
                    c.V1 = memory.ReadU32((uint)c.V0 + 0u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, (uint)c.V0 + 0u, c.V1);
                    c.A1 = memory.ReadU32((uint)c.SP + 0u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(5, (uint)c.SP + 0u, c.A1);
                    {
                        var __pgxpS1 = c.A2;
                        c.A2 = (uint)((int)c.A2 + (int)(144));
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, unchecked((short)0x0090), c.A2, __pgxpS1);
                    }
                    {
                        var __pgxpS1 = c.A0;
                        var __pgxpS2 = c.T0;
                        c.V0 = (uint)((int)c.A0 + (int)c.T0);
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 4, 8, c.V0, __pgxpS1, __pgxpS2);
                    }
                    {
                        var __pgxpS1 = c.V0;
                        c.V0 = (uint)((int)c.V0 + (int)(144));
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)0x0090), c.V0, __pgxpS1);
                    }
                    // The multiplier and each intermediate value are copied in turn into frame
                    // slots between SP+40 and SP+88.
                    memory.WriteU32((uint)(c.SP + 56u), (uint)c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, (uint)(c.SP + 56u), c.V1);
                    {
                        // Scaled X times the record multiplier, as a signed 64-bit product.
                        var __lhs = (long)(int)c.A1;
                        var __rhs = (long)(int)c.V1;
                        var __r = (long)__lhs * (long)__rhs;
                        c.LO = (uint)__r;
                        c.HI = (uint)(__r >> 32);
                        if (Pgxp.CpuTracking) PgxpCpu.Mult(5, 3, c.HI, c.LO, (uint)__lhs, (uint)__rhs, true);
                    }
                    c.T2 = c.LO;
                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(10, c.T2, c.LO);
                    c.T9 = c.HI;
                    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                    // LO >> 6 combined with HI << 26 takes bits 6..37 of the product: a shift
                    // right by 6, truncated to 32 bits. Example: 0x100 times 0x40 is 0x4000, which
                    // yields 0x100.
                    var __srlRt2_6 = c.T2; c.T2 >>= 6; if (Pgxp.CpuTracking) PgxpCpu.Srl(10, 10, 6, c.T2, __srlRt2_6);
                    var __sllRt9_26 = c.T9; c.T9 <<= 26; if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 26, c.T9, __sllRt9_26);
                    { var __pgxpA0 = c.T9; var __pgxpA1 = c.T2; c.T2 = c.T9 | c.T2; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(10, 25, 10, c.T2, __pgxpA0, __pgxpA1); }
                    c.A1 = c.T2;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 10, c.A1);
                    memory.WriteU32((uint)(c.SP + 48u), (uint)c.A1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(5, (uint)(c.SP + 48u), c.A1);
                    // V0 holds the record base at this point, so this loads the word at offset 52,
                    // which receives the X delta.
                    c.V0 = memory.ReadU32((uint)c.V0 + 52u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (uint)c.V0 + 52u, c.V0);
                    {
                        var __pgxpS1 = c.A0;
                        var __pgxpS2 = c.T0;
                        c.A3 = (uint)((int)c.A0 + (int)c.T0);
                        if (Pgxp.CpuTracking) PgxpCpu.Add(7, 4, 8, c.A3, __pgxpS1, __pgxpS2);
                    }
                    {
                        var __pgxpS1 = c.A0;
                        var __pgxpS2 = c.T0;
                        c.V1 = (uint)((int)c.A0 + (int)c.T0);
                        if (Pgxp.CpuTracking) PgxpCpu.Add(3, 4, 8, c.V1, __pgxpS1, __pgxpS2);
                    }
                    {
                        var __pgxpS1 = c.V1;
                        c.V1 = (uint)((int)c.V1 + (int)(144));
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)0x0090), c.V1, __pgxpS1);
                    }
                    {
                        var __pgxpS1 = c.A3;
                        c.A3 = (uint)((int)c.A3 + (int)(144));
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, unchecked((short)0x0090), c.A3, __pgxpS1);
                    }
                    {
                        var __pgxpS1 = c.V0;
                        var __pgxpS2 = c.A1;
                        c.V0 = (uint)((int)c.V0 + (int)c.A1);
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 5, c.V0, __pgxpS1, __pgxpS2);
                    }
                    memory.WriteU32((uint)(c.SP + 40u), (uint)c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.SP + 40u), c.V0);
                    // Writes the sum back to offset 52 through A2, which holds the same record
                    // base.
                    memory.WriteU32((uint)c.A2 + 52u, (uint)c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)c.A2 + 52u, c.V0);
                    // Reloads the multiplier from offset 0 of the same record, and the scaled Y
                    // from SP+4, for the second product.
                    c.V1 = memory.ReadU32((uint)c.V1 + 0u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, (uint)c.V1 + 0u, c.V1);
                    c.A2 = memory.ReadU32((uint)c.SP + 4u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(6, (uint)c.SP + 4u, c.A2);
                    {
                        var __pgxpS1 = c.A0;
                        var __pgxpS2 = c.T0;
                        c.V0 = (uint)((int)c.A0 + (int)c.T0);
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 4, 8, c.V0, __pgxpS1, __pgxpS2);
                    }
                    {
                        var __pgxpS1 = c.V0;
                        c.V0 = (uint)((int)c.V0 + (int)(144));
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)0x0090), c.V0, __pgxpS1);
                    }
                    c.A1 = c.T3;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 11, c.A1);
                    memory.WriteU32((uint)(c.SP + 72u), (uint)c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, (uint)(c.SP + 72u), c.V1);
                    {
                        var __lhs = (long)(int)c.A2;
                        var __rhs = (long)(int)c.V1;
                        var __r = (long)__lhs * (long)__rhs;
                        c.LO = (uint)__r;
                        c.HI = (uint)(__r >> 32);
                        if (Pgxp.CpuTracking) PgxpCpu.Mult(6, 3, c.HI, c.LO, (uint)__lhs, (uint)__rhs, true);
                    }
                    // The Y product is reduced by the same shift of 6 as the X product.
                    c.A1 = c.LO;
                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(5, c.A1, c.LO);
                    c.T9 = c.HI;
                    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                    var __srlRt1_6 = c.A1; c.A1 >>= 6; if (Pgxp.CpuTracking) PgxpCpu.Srl(5, 5, 6, c.A1, __srlRt1_6);
                    var __sllRt1_26 = c.T9; c.T9 <<= 26; if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 26, c.T9, __sllRt1_26);
                    { var __pgxpA0 = c.T9; var __pgxpA1 = c.A1; c.A1 = c.T9 | c.A1; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(5, 25, 5, c.A1, __pgxpA0, __pgxpA1); }
                    memory.WriteU32((uint)(c.SP + 64u), (uint)c.A1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(5, (uint)(c.SP + 64u), c.A1);
                    // Offset 56 receives the Y delta. The sum is written back through A3, which
                    // was set to the same record base earlier in this pass.
                    c.V0 = memory.ReadU32((uint)c.V0 + 56u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (uint)c.V0 + 56u, c.V0);
                    {
                        var __pgxpS1 = c.A0;
                        var __pgxpS2 = c.T0;
                        c.A2 = (uint)((int)c.A0 + (int)c.T0);
                        if (Pgxp.CpuTracking) PgxpCpu.Add(6, 4, 8, c.A2, __pgxpS1, __pgxpS2);
                    }
                    {
                        var __pgxpS1 = c.A0;
                        var __pgxpS2 = c.T0;
                        c.V1 = (uint)((int)c.A0 + (int)c.T0);
                        if (Pgxp.CpuTracking) PgxpCpu.Add(3, 4, 8, c.V1, __pgxpS1, __pgxpS2);
                    }
                    {
                        var __pgxpS1 = c.V1;
                        c.V1 = (uint)((int)c.V1 + (int)(144));
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)0x0090), c.V1, __pgxpS1);
                    }
                    {
                        var __pgxpS1 = c.A2;
                        c.A2 = (uint)((int)c.A2 + (int)(144));
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, unchecked((short)0x0090), c.A2, __pgxpS1);
                    }
                    {
                        var __pgxpS1 = c.V0;
                        var __pgxpS2 = c.A1;
                        c.V0 = (uint)((int)c.V0 + (int)c.A1);
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 5, c.V0, __pgxpS1, __pgxpS2);
                    }
                    memory.WriteU32((uint)(c.SP + 48u), (uint)c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.SP + 48u), c.V0);
                    memory.WriteU32((uint)c.A3 + 56u, (uint)c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)c.A3 + 56u, c.V0);
                    // Third read of the multiplier, now paired with the scaled Z from SP+8.
                    c.V0 = memory.ReadU32((uint)c.V1 + 0u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (uint)c.V1 + 0u, c.V0);
                    c.V1 = memory.ReadU32((uint)c.SP + 8u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, (uint)c.SP + 8u, c.V1);
                    {
                        var __pgxpS1 = c.A0;
                        var __pgxpS2 = c.T0;
                        // A0 turns from the record offset into the record base address. It is
                        // recomputed from the index at the top of the next pass, so this change
                        // does not leak into the next record.
                        c.A0 = (uint)((int)c.A0 + (int)c.T0);
                        if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 8, c.A0, __pgxpS1, __pgxpS2);
                    }
                    {
                        var __pgxpS1 = c.A0;
                        c.A0 = (uint)((int)c.A0 + (int)(144));
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)0x0090), c.A0, __pgxpS1);
                    }
                    c.T3 = c.A1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(11, 5, c.T3);
                    memory.WriteU32((uint)(c.SP + 88u), (uint)c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.SP + 88u), c.V0);
                    {
                        var __lhs = (long)(int)c.V1;
                        var __rhs = (long)(int)c.V0;
                        var __r = (long)__lhs * (long)__rhs;
                        c.LO = (uint)__r;
                        c.HI = (uint)(__r >> 32);
                        if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, (uint)__lhs, (uint)__rhs, true);
                    }
                    c.T4 = c.LO;
                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(12, c.T4, c.LO);
                    c.T9 = c.HI;
                    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                    var __srlRt4_6 = c.T4; c.T4 >>= 6; if (Pgxp.CpuTracking) PgxpCpu.Srl(12, 12, 6, c.T4, __srlRt4_6);
                    var __sllRt4_26 = c.T9; c.T9 <<= 26; if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 26, c.T9, __sllRt4_26);
                    { var __pgxpA0 = c.T9; var __pgxpA1 = c.T4; c.T4 = c.T9 | c.T4; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(12, 25, 12, c.T4, __pgxpA0, __pgxpA1); }
                    c.V1 = c.T4;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(3, 12, c.V1);
                    memory.WriteU32((uint)(c.SP + 80u), (uint)c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, (uint)(c.SP + 80u), c.V1);
                    // Offset 60 receives the Z delta. It is written back through A2, which was
                    // reset to the record base just before.
                    c.V0 = memory.ReadU32((uint)c.A0 + 60u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (uint)c.A0 + 60u, c.V0);
                    {
                        var __pgxpS1 = c.V0;
                        var __pgxpS2 = c.V1;
                        c.V0 = (uint)((int)c.V0 + (int)c.V1);
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, __pgxpS1, __pgxpS2);
                    }
                    memory.WriteU32((uint)(c.SP + 64u), (uint)c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.SP + 64u), c.V0);
                    memory.WriteU32((uint)c.A2 + 60u, (uint)c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)c.A2 + 60u, c.V0);
                    // Advances to the next record; the loop head then compares the new index with
                    // the freshly reloaded count.
                    c.T1 = c.T1 + 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(9, 9, unchecked((short)0x0001), c.T1, c.T1 - 1u);
                    continue;
                }
            }
            // Releases the 96-byte frame on both the flag-clear path and after the loop. The
            // scratch words left in it are not cleared.
            var __spOld2 = c.SP; c.SP += 96u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0x0060), c.SP, __spOld2);
        }
    }

}
