/*
 * Resets fields of a record in emulated memory and, when its mode word equals 4, multiplies a
 * three-word vector from the record by a nine-word fixed-point table and stores the result as
 * three 16-bit values. The record address arrives in A0 and is copied to A1. The pointer at record
 * offset 24 is used twice: the word at +12 of the object it points to is set to 1, and it is also
 * the base of an 8-byte-stride array that receives the result. Each of the nine products is a
 * signed 64-bit multiply shifted right by 14, and each output component sums three such products,
 * then shifts right by 9 more before truncation to 16 bits. The stack pointer drops by 96 in
 * either branch and rises by 96 at the end, so it is unchanged on return.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Expects the record address in c.A0; its results are memory writes only. It changes A1,
        /// V0 and V1 on every path, and on the mode-4 path also A0, A2, A3, T0 to T6, T9, HI and
        /// LO, so callers must not rely on those registers afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void TransformAndStoreVertices(CpuContext c, IMemory m)
        {
            // The cast requires the IMemory argument to be a PSMemory; any other implementation
            // throws InvalidCastException before anything is written.
            PSMemory mem = (PSMemory)m;
            // Records entry to this routine under its fixed address constant before any state
            // changes.
            ExecutionTrace.Enter(0x80110508u);
            // A1 holds the record base for the rest of the routine; A0 is later reused for vector
            // components and then the array base, so the argument survives only in A1.
            c.A1 = c.A0;
            // Each guarded PGXP call mirrors the step just performed, passing the register numbers
            // that pair with the fields touched (here 5 with A1 and 4 with A0); keep each call
            // beside its step, in the same order, when editing.
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 4, c.A1);
            uint linkAddr = c.A1 + 24;
            // V1 gets the pointer stored at record offset 24, used for the write at +12 below; the
            // same field is read again near the end because V1 is overwritten in between.
            c.V1 = mem.ReadU32(linkAddr);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, linkAddr, c.V1); }
            uint zeroReg1 = 0;
            // OR with a zero value builds the constant 10 in V0 for the write to offset 20; the
            // same pattern builds 1 and 4 further down.
            c.V0 = zeroReg1 | 10;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, unchecked((ushort)10), c.V0, zeroReg1); }
            // Clears the words at record offsets 0, 4, 8 and 12 and sets offset 20 to 10; these
            // writes run on every path, whatever the mode word holds.
            mem.WriteU32(c.A1, 0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.A1, 0u); }
            mem.WriteU32(c.A1 + 4, 0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.A1 + 4, 0u); }
            mem.WriteU32(c.A1 + 20, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.A1 + 20, c.V0); }
            uint zeroReg2 = 0;
            c.V0 = zeroReg2 | 1;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, unchecked((ushort)1), c.V0, zeroReg2); }
            mem.WriteU32(c.A1 + 8, 0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.A1 + 8, 0u); }
            mem.WriteU32(c.A1 + 12, 0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.A1 + 12, 0u); }
            // Sets the word at offset 12 of the object referenced by the record's offset-24
            // pointer to 1.
            mem.WriteU32(c.V1 + 12, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.V1 + 12, c.V0); }
            // The mode word at offset 200 selects the path: only the value 4 runs the transform,
            // and any other value leaves the record with just the resets above.
            uint modeAddr = c.A1 + 200;
            c.V1 = mem.ReadU32(modeAddr);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, modeAddr, c.V1); }
            uint zeroReg3 = 0;
            c.V0 = zeroReg3 | 4;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, unchecked((ushort)4), c.V0, zeroReg3); }
            // Both branches lower SP by 96 so the shared restore after the if/else balances it;
            // any new path added here must also subtract 96 or SP would differ on return.
            if (c.V1 != c.V0) {
                {
                    // This path only reserves the frame and falls through to the restore; no
                    // vector values are read or written.
                    uint spBefore1 = c.SP;
                    c.SP = c.SP - 96;
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, unchecked((short)(-96)), c.SP, spBefore1); }
                }
            } else {
                {
                    // Reserves 96 bytes; the scratch slots used below run from SP+0 to SP+88, all
                    // inside this frame.
                    uint spBefore2 = c.SP;
                    c.SP = c.SP - 96;
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, unchecked((short)(-96)), c.SP, spBefore2); }
                        // First product of the first component: vector x at offset 176 times the
                        // table word at +4896. The table pointer at offset 28 is reloaded before
                        // each of the nine products, so each one sees memory as it stands after
                        // the preceding stack stores.
                        uint tableAddrM0 = c.A1 + 28;
                        c.V0 = mem.ReadU32(tableAddrM0);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, tableAddrM0, c.V0); }
                        uint vecAddrM0 = c.A1 + 176;
                        c.V1 = mem.ReadU32(vecAddrM0);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, vecAddrM0, c.V1); }
                        // The nine table words at +4896 to +4928 form a 3x3 block in steps of 4.
                        // Output component k sums the words at 4896+4k, 4908+4k and 4920+4k times
                        // x, y and z, so words 0, 3, 6 feed the first result, 1, 4, 7 the second
                        // and 2, 5, 8 the third.
                        uint elemAddrM0 = c.V0 + 4896;
                        c.V0 = mem.ReadU32(elemAddrM0);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, elemAddrM0, c.V0); }
                        uint vecM0 = c.V1;
                        uint elemM0 = c.V0;
                        // Both operands are taken as signed 32-bit values and multiplied in 64
                        // bits, so the product cannot overflow; LO and HI receive its low and high
                        // halves.
                        long productM0 = (long)unchecked((int)vecM0) * (long)unchecked((int)elemM0);
                        c.LO = unchecked((uint)productM0);
                        c.HI = unchecked((uint)((ulong)productM0 >> 32));
                        if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 2, c.HI, c.LO, vecM0, elemM0, true); }
                        // The low half goes to a per-product register (A2 here, then A3 and T0 to
                        // T6), while T9 serves as the shared scratch for the high half.
                        c.A2 = c.LO;
                        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(6, c.A2, c.LO); }
                        c.T9 = c.HI;
                        if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
                        uint loM0 = c.A2;
                        // (HI << 18) | (LO >> 14) keeps bits 14 to 45 of the 64-bit product, an
                        // arithmetic shift right by 14 truncated to 32 bits. Example: x 16384
                        // times table word 16384 gives 268435456, HI 0, LO 0x10000000, result
                        // 16384; with x -16384, HI is 0xFFFFFFFF and LO 0xF0000000, and 0xFFFC0000
                        // | 0x3C000 = 0xFFFFC000, which is -16384, so the sign carries through HI.
                        c.A2 = c.A2 >> 14;
                        if (Pgxp.CpuTracking) { PgxpCpu.Srl(6, 6, 14, c.A2, loM0); }
                        uint hiM0 = c.T9;
                        c.T9 = c.T9 << 18;
                        if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, hiM0); }
                        uint hiPartM0 = c.T9;
                        uint loPartM0 = c.A2;
                        c.A2 = unchecked(hiPartM0 | loPartM0);
                        if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(6, 25, 6, c.A2, hiPartM0, loPartM0); }
                        c.V1 = c.A2;
                        if (Pgxp.CpuTracking) { PgxpCpu.Move(3, 6, c.V1); }
                        // The first scaled product is stored at SP+32 and kept in V1 as the
                        // running sum for the first component.
                        mem.WriteU32(c.SP + 32, c.V1);
                        if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.SP + 32, c.V1); }
                        uint tableAddrM3 = c.A1 + 28;
                        c.V0 = mem.ReadU32(tableAddrM3);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, tableAddrM3, c.V0); }
                        uint vecAddrM3 = c.A1 + 180;
                        c.A0 = mem.ReadU32(vecAddrM3);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, vecAddrM3, c.A0); }
                        // Second product of the first component: y at offset 180 times table word
                        // +4908, scaled the same way in A3.
                        uint elemAddrM3 = c.V0 + 4908;
                        c.V0 = mem.ReadU32(elemAddrM3);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, elemAddrM3, c.V0); }
                        uint vecM3 = c.A0;
                        uint elemM3 = c.V0;
                        long productM3 = (long)unchecked((int)vecM3) * (long)unchecked((int)elemM3);
                        c.LO = unchecked((uint)productM3);
                        c.HI = unchecked((uint)((ulong)productM3 >> 32));
                        if (Pgxp.CpuTracking) { PgxpCpu.Mult(4, 2, c.HI, c.LO, vecM3, elemM3, true); }
                        c.A3 = c.LO;
                        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(7, c.A3, c.LO); }
                        c.T9 = c.HI;
                        if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
                        uint loM3 = c.A3;
                        c.A3 = c.A3 >> 14;
                        if (Pgxp.CpuTracking) { PgxpCpu.Srl(7, 7, 14, c.A3, loM3); }
                        uint hiM3 = c.T9;
                        c.T9 = c.T9 << 18;
                        if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, hiM3); }
                        uint hiPartM3 = c.T9;
                        uint loPartM3 = c.A3;
                        c.A3 = unchecked( hiPartM3 | loPartM3 );
                        if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(7, 25, 7, c.A3, hiPartM3, loPartM3); }
                        c.V0 = c.A3;
                        if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 7, c.V0); }
                        uint accM3 = c.V1;
                        uint addM3 = c.V0;
                        // Adds the new term with wrapping 32-bit arithmetic; a sum that exceeds
                        // the int range wraps rather than saturating.
                        c.V1 = unchecked(accM3 + addM3);
                        if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 3, 2, c.V1, accM3, addM3); }
                        // Stores the y term at SP+40 and the partial sum at SP+24; SP+24 is
                        // overwritten with the second component's full sum later, so this value
                        // does not last to the end.
                        mem.WriteU32(c.SP + 40, c.V0);
                        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 40, c.V0); }
                        mem.WriteU32(c.SP + 24, c.V1);
                        if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.SP + 24, c.V1); }
                        uint tableAddrM6 = c.A1 + 28;
                        c.V0 = mem.ReadU32(tableAddrM6);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, tableAddrM6, c.V0); }
                        uint vecAddrM6 = c.A1 + 184;
                        c.A0 = mem.ReadU32(vecAddrM6);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, vecAddrM6, c.A0); }
                        // Third product: z at offset 184 times table word +4920, scaled in T0.
                        uint elemAddrM6 = c.V0 + 4920;
                        c.V0 = mem.ReadU32(elemAddrM6);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, elemAddrM6, c.V0); }
                        uint vecM6 = c.A0;
                        uint elemM6 = c.V0;
                        long productM6 = (long)unchecked((int)vecM6) * (long)unchecked((int)elemM6);
                        c.LO = unchecked((uint)productM6);
                        c.HI = unchecked((uint)((ulong)productM6 >> 32));
                        if (Pgxp.CpuTracking) { PgxpCpu.Mult(4, 2, c.HI, c.LO, vecM6, elemM6, true); }
                        c.T0 = c.LO;
                        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(8, c.T0, c.LO); }
                        c.T9 = c.HI;
                        if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
                        uint loM6 = c.T0;
                        c.T0 = c.T0 >> 14;
                        if (Pgxp.CpuTracking) { PgxpCpu.Srl(8, 8, 14, c.T0, loM6); }
                        uint hiM6 = c.T9;
                        c.T9 = c.T9 << 18;
                        if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, hiM6); }
                        uint hiPartM6 = c.T9;
                        uint loPartM6 = c.T0;
                        c.T0 = unchecked(hiPartM6 | loPartM6);
                        if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(8, 25, 8, c.T0, hiPartM6, loPartM6); }
                        c.V0 = c.T0;
                        if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 8, c.V0); }
                        uint accM6 = c.V1;
                        uint addM6 = c.V0;
                        c.V1 = unchecked(accM6 + addM6);
                        if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 3, 2, c.V1, accM6, addM6); }
                        // SP+32 now gets the z term, replacing the x term stored earlier. The
                        // finished first component goes to SP+16 and SP+0, and SP+0 is the copy
                        // read back for output.
                        mem.WriteU32(c.SP + 32, c.V0);
                        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 32, c.V0); }
                        mem.WriteU32(c.SP + 16, c.V1);
                        if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.SP + 16, c.V1); }
                        mem.WriteU32(c.SP + 0, c.V1);
                        if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.SP + 0, c.V1); }
                        // The second component starts again from x, now paired with table word
                        // +4900, and repeats the multiply, scale and sum steps through T1, T2 and
                        // T3.
                        uint tableAddrM1 = c.A1 + 28;
                        c.V0 = mem.ReadU32(tableAddrM1);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, tableAddrM1, c.V0); }
                        uint vecAddrM1 = c.A1 + 176;
                        c.V1 = mem.ReadU32(vecAddrM1);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, vecAddrM1, c.V1); }
                        uint elemAddrM1 = c.V0 + 4900;
                        c.V0 = mem.ReadU32(elemAddrM1);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, elemAddrM1, c.V0); }
                        uint vecM1 = c.V1;
                        uint elemM1 = c.V0;
                        long productM1 = (long)unchecked((int)vecM1) * (long)unchecked((int)elemM1);
                        c.LO = unchecked((uint)productM1);
                        c.HI = unchecked((uint)((ulong)productM1 >> 32));
                        if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 2, c.HI, c.LO, vecM1, elemM1, true); }
                        c.T1 = c.LO;
                        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(9, c.T1, c.LO); }
                        c.T9 = c.HI;
                        if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
                        uint loM1 = c.T1;
                        c.T1 = c.T1 >> 14;
                        if (Pgxp.CpuTracking) { PgxpCpu.Srl(9, 9, 14, c.T1, loM1); }
                        uint hiM1 = c.T9;
                        c.T9 = c.T9 << 18;
                        if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, hiM1); }
                        uint hiPartM1 = c.T9;
                        uint loPartM1 = c.T1;
                        c.T1 = unchecked(hiPartM1 | loPartM1);
                        if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(9, 25, 9, c.T1, hiPartM1, loPartM1); }
                        c.V1 = c.T1;
                        if (Pgxp.CpuTracking) { PgxpCpu.Move(3, 9, c.V1); }
                        mem.WriteU32(c.SP + 56, c.V1);
                        if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.SP + 56, c.V1); }
                        uint tableAddrM4 = c.A1 + 28;
                        c.V0 = mem.ReadU32(tableAddrM4);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, tableAddrM4, c.V0); }
                        uint vecAddrM4 = c.A1 + 180;
                        c.A0 = mem.ReadU32(vecAddrM4);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, vecAddrM4, c.A0); }
                        // The y term of the second component uses table word +4912.
                        uint elemAddrM4 = c.V0 + 4912;
                        c.V0 = mem.ReadU32(elemAddrM4);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, elemAddrM4, c.V0); }
                        uint vecM4 = c.A0;
                        uint elemM4 = c.V0;
                        long productM4 = (long)unchecked((int)vecM4) * (long)unchecked((int)elemM4);
                        c.LO = unchecked((uint)productM4);
                        c.HI = unchecked((uint)((ulong)productM4 >> 32));
                        if (Pgxp.CpuTracking) { PgxpCpu.Mult(4, 2, c.HI, c.LO, vecM4, elemM4, true); }
                        c.T2 = c.LO;
                        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(10, c.T2, c.LO); }
                        c.T9 = c.HI;
                        if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
                        uint loM4 = c.T2;
                        c.T2 = c.T2 >> 14;
                        if (Pgxp.CpuTracking) { PgxpCpu.Srl(10, 10, 14, c.T2, loM4); }
                        uint hiM4 = c.T9;
                        c.T9 = c.T9 << 18;
                        if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, hiM4); }
                        uint hiPartM4 = c.T9;
                        uint loPartM4 = c.T2;
                        c.T2 = unchecked(hiPartM4 | loPartM4);
                        if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(10, 25, 10, c.T2, hiPartM4, loPartM4); }
                        c.V0 = c.T2;
                        if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 10, c.V0); }
                        uint accM4 = c.V1;
                        uint addM4 = c.V0;
                        c.V1 = unchecked(accM4 + addM4);
                        if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 3, 2, c.V1, accM4, addM4); }
                        mem.WriteU32(c.SP + 64, c.V0);
                        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 64, c.V0); }
                        mem.WriteU32(c.SP + 48, c.V1);
                        if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.SP + 48, c.V1); }
                        uint tableAddrM7 = c.A1 + 28;
                        c.V0 = mem.ReadU32(tableAddrM7);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, tableAddrM7, c.V0); }
                        uint vecAddrM7 = c.A1 + 184;
                        c.A0 = mem.ReadU32(vecAddrM7);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, vecAddrM7, c.A0); }
                        // The z term of the second component uses table word +4924.
                        uint elemAddrM7 = c.V0 + 4924;
                        c.V0 = mem.ReadU32(elemAddrM7);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, elemAddrM7, c.V0); }
                        uint vecM7 = c.A0;
                        uint elemM7 = c.V0;
                        long productM7 = (long)unchecked((int)vecM7) * (long)unchecked((int)elemM7);
                        c.LO = unchecked((uint)productM7);
                        c.HI = unchecked((uint)((ulong)productM7 >> 32));
                        if (Pgxp.CpuTracking) { PgxpCpu.Mult(4, 2, c.HI, c.LO, vecM7, elemM7, true); }
                        c.T3 = c.LO;
                        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(11, c.T3, c.LO); }
                        c.T9 = c.HI;
                        if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
                        uint loM7 = c.T3;
                        c.T3 = c.T3 >> 14;
                        if (Pgxp.CpuTracking) { PgxpCpu.Srl(11, 11, 14, c.T3, loM7); }
                        uint hiM7 = c.T9;
                        c.T9 = c.T9 << 18;
                        if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, hiM7); }
                        uint hiPartM7 = c.T9;
                        uint loPartM7 = c.T3;
                        c.T3 = unchecked(hiPartM7 | loPartM7);
                        if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(11, 25, 11, c.T3, hiPartM7, loPartM7); }
                        c.V0 = c.T3;
                        if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 11, c.V0); }
                        uint accM7 = c.V1;
                        uint addM7 = c.V0;
                        c.V1 = unchecked(accM7 + addM7);
                        if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 3, 2, c.V1, accM7, addM7); }
                        // SP+56 is reused for the z term, and the second component's total goes to
                        // SP+24 and to SP+4, the slot read back for the second output.
                        mem.WriteU32(c.SP + 56, c.V0);
                        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 56, c.V0); }
                        mem.WriteU32(c.SP + 24, c.V1);
                        if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.SP + 24, c.V1); }
                        mem.WriteU32(c.SP + 4, c.V1);
                        if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.SP + 4, c.V1); }
                        uint tableAddrM2 = c.A1 + 28;
                        c.V0 = mem.ReadU32(tableAddrM2);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, tableAddrM2, c.V0); }
                        uint vecAddrM2 = c.A1 + 176;
                        c.V1 = mem.ReadU32(vecAddrM2);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, vecAddrM2, c.V1); }
                        // The third component uses table words +4904, +4916 and +4928 with x, y
                        // and z, accumulating through T4, T5 and T6.
                        uint elemAddrM2 = c.V0 + 4904;
                        c.V0 = mem.ReadU32(elemAddrM2);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, elemAddrM2, c.V0); }
                        uint vecM2 = c.V1;
                        uint elemM2 = c.V0;
                        long productM2 = (long)unchecked((int)vecM2) * (long)unchecked((int)elemM2);
                        c.LO = unchecked((uint)productM2);
                        c.HI = unchecked((uint)((ulong)productM2 >> 32));
                        if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 2, c.HI, c.LO, vecM2, elemM2, true); }
                        c.T4 = c.LO;
                        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(12, c.T4, c.LO); }
                        c.T9 = c.HI;
                        if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
                        uint loM2 = c.T4;
                        c.T4 = c.T4 >> 14;
                        if (Pgxp.CpuTracking) { PgxpCpu.Srl(12, 12, 14, c.T4, loM2); }
                        uint hiM2 = c.T9;
                        c.T9 = c.T9 << 18;
                        if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, hiM2); }
                        uint hiPartM2 = c.T9;
                        uint loPartM2 = c.T4;
                        c.T4 = unchecked(hiPartM2 | loPartM2);
                        if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(12, 25, 12, c.T4, hiPartM2, loPartM2); }
                        c.V1 = c.T4;
                        if (Pgxp.CpuTracking) { PgxpCpu.Move(3, 12, c.V1); }
                        mem.WriteU32(c.SP + 80, c.V1);
                        if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.SP + 80, c.V1); }
                        uint tableAddrM5 = c.A1 + 28;
                        c.V0 = mem.ReadU32(tableAddrM5);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, tableAddrM5, c.V0); }
                        uint vecAddrM5 = c.A1 + 180;
                        c.A0 = mem.ReadU32(vecAddrM5);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, vecAddrM5, c.A0); }
                        uint elemAddrM5 = c.V0 + 4916;
                        c.V0 = mem.ReadU32(elemAddrM5);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, elemAddrM5, c.V0); }
                        uint vecM5 = c.A0;
                        uint elemM5 = c.V0;
                        long productM5 = (long)unchecked((int)vecM5) * (long)unchecked((int)elemM5);
                        c.LO = unchecked((uint)productM5);
                        c.HI = unchecked((uint)((ulong)productM5 >> 32));
                        if (Pgxp.CpuTracking) { PgxpCpu.Mult(4, 2, c.HI, c.LO, vecM5, elemM5, true); }
                        c.T5 = c.LO;
                        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(13, c.T5, c.LO); }
                        c.T9 = c.HI;
                        if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
                        uint loM5 = c.T5;
                        c.T5 = c.T5 >> 14;
                        if (Pgxp.CpuTracking) { PgxpCpu.Srl(13, 13, 14, c.T5, loM5); }
                        uint hiM5 = c.T9;
                        c.T9 = c.T9 << 18;
                        if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, hiM5); }
                        uint hiPartM5 = c.T9;
                        uint loPartM5 = c.T5;
                        c.T5 = unchecked(hiPartM5 | loPartM5);
                        if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(13, 25, 13, c.T5, hiPartM5, loPartM5); }
                        c.V0 = c.T5;
                        if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 13, c.V0); }
                        uint accM5 = c.V1;
                        uint addM5 = c.V0;
                        c.V1 = unchecked(accM5 + addM5);
                        if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 3, 2, c.V1, accM5, addM5); }
                        mem.WriteU32(c.SP + 88, c.V0);
                        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 88, c.V0); }
                        mem.WriteU32(c.SP + 72, c.V1);
                        if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.SP + 72, c.V1); }
                        uint tableAddrM8 = c.A1 + 28;
                        c.V0 = mem.ReadU32(tableAddrM8);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, tableAddrM8, c.V0); }
                        uint vecAddrM8 = c.A1 + 184;
                        c.A0 = mem.ReadU32(vecAddrM8);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, vecAddrM8, c.A0); }
                        uint elemAddrM8 = c.V0 + 4928;
                        c.V0 = mem.ReadU32(elemAddrM8);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, elemAddrM8, c.V0); }
                        uint vecM8 = c.A0;
                        uint elemM8 = c.V0;
                        long productM8 = (long)unchecked((int)vecM8) * (long)unchecked((int)elemM8);
                        c.LO = unchecked((uint)productM8);
                        c.HI = unchecked((uint)((ulong)productM8 >> 32));
                        if (Pgxp.CpuTracking) { PgxpCpu.Mult(4, 2, c.HI, c.LO, vecM8, elemM8, true); }
                        c.T6 = c.LO;
                        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(14, c.T6, c.LO); }
                        c.T9 = c.HI;
                        if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
                        uint loM8 = c.T6;
                        c.T6 = c.T6 >> 14;
                        if (Pgxp.CpuTracking) { PgxpCpu.Srl(14, 14, 14, c.T6, loM8); }
                        uint hiM8 = c.T9;
                        c.T9 = c.T9 << 18;
                        if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, hiM8); }
                        uint hiPartM8 = c.T9;
                        uint loPartM8 = c.T6;
                        c.T6 = unchecked(hiPartM8 | loPartM8);
                        if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(14, 25, 14, c.T6, hiPartM8, loPartM8); }
                        c.V0 = c.T6;
                        if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 14, c.V0); }
                        uint accM8 = c.V1;
                        uint addM8 = c.V0;
                        c.V1 = unchecked(accM8 + addM8);
                        if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 3, 2, c.V1, accM8, addM8); }
                        // SP+80 is overwritten with the z term; the third total is stored at SP+48
                        // and at SP+8, the slot read back for the third output.
                        mem.WriteU32(c.SP + 80, c.V0);
                        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 80, c.V0); }
                        mem.WriteU32(c.SP + 48, c.V1);
                        if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.SP + 48, c.V1); }
                        mem.WriteU32(c.SP + 8, c.V1);
                        if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.SP + 8, c.V1); }
                        // The element index at offset 132 and the array base at offset 24 locate
                        // the output entry as index * 8 + base + 184. Example: index 3 with base B
                        // gives B + 24 + 184 = B + 208.
                        uint indexAddr = c.A1 + 132;
                        c.V1 = mem.ReadU32(indexAddr);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, indexAddr, c.V1); }
                        // The base pointer is reloaded because V1, which held it at the start, has
                        // since been overwritten by the sums.
                        uint basePtrAddr = c.A1 + 24;
                        c.A0 = mem.ReadU32(basePtrAddr);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, basePtrAddr, c.A0); }
                        uint resultXAddr = c.SP + 0;
                        c.V0 = mem.ReadU32(resultXAddr);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, resultXAddr, c.V0); }
                        uint indexBefore = c.V1;
                        // Shifting left by 3 multiplies the index by the 8-byte entry size; an
                        // index of 2^29 or more wraps in 32 bits.
                        c.V1 = c.V1 << 3;
                        if (Pgxp.CpuTracking) { PgxpCpu.Sll(3, 3, 3, c.V1, indexBefore); }
                        uint entryOffset = c.V1;
                        uint basePtr = c.A0;
                        c.V1 = unchecked(entryOffset + basePtr);
                        if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 3, 4, c.V1, entryOffset, basePtr); }
                        uint entryBefore = c.V1;
                        c.V1 = c.V1 + 184;
                        if (Pgxp.CpuTracking) { PgxpCpu.Addi(3, 3, unchecked((short)184), c.V1, entryBefore); }
                        uint resultXBefore = c.V0;
                        // The arithmetic shift right by 9 keeps the sign and rounds toward
                        // negative infinity: -1024 becomes -2, -1 stays -1, 1023 becomes 1, and
                        // the earlier 16384 becomes 32.
                        c.V0 = unchecked((uint)((int)c.V0 >> 9));
                        if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 9, c.V0, resultXBefore); }
                        // Only the low 16 bits are stored, so a shifted value outside -32768 to
                        // 32767 wraps. The three halves go to entry offsets 0, 2 and 4, and bytes
                        // 6 and 7 of the 8-byte entry are left untouched.
                        mem.WriteU16(c.V1, unchecked((ushort)c.V0));
                        if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.V1, c.V0); }
                        // The second total is read back from SP+4 because V0 and V1 have been
                        // reused; the same shift and 16-bit store follow at entry offset 2.
                        uint resultYAddr = c.SP + 4;
                        c.V0 = mem.ReadU32(resultYAddr);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, resultYAddr, c.V0); }
                        uint resultYBefore = c.V0;
                        c.V0 = unchecked((uint)((int)c.V0 >> 9));
                        if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 9, c.V0, resultYBefore); }
                        mem.WriteU16(c.V1 + 2, unchecked((ushort)c.V0));
                        if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.V1 + 2, c.V0); }
                        // The third total comes back from SP+8 and is shifted and stored the same
                        // way at entry offset 4.
                        uint resultZAddr = c.SP + 8;
                        c.V0 = mem.ReadU32(resultZAddr);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, resultZAddr, c.V0); }
                        uint resultZBefore = c.V0;
                        c.V0 = unchecked((uint)((int)c.V0 >> 9));
                        if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 9, c.V0, resultZBefore); }
                        mem.WriteU16(c.V1 + 4, unchecked((ushort)c.V0));
                        if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.V1 + 4, c.V0); }
                }
            }

            // Undoes the 96-byte reservation made in whichever branch ran, so SP on return equals
            // SP on entry.
            uint spBeforeRestore = c.SP;
            c.SP = c.SP + 96;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, unchecked((short)96), c.SP, spBeforeRestore); }
        }
    }
}
