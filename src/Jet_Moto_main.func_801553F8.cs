/*
 * Treats A0 as a pointer to a structure and copies its three 32-bit words at offsets 3240, 3244
 * and 3248 into offsets 3264–3272, then again into 3276–3284. It rescales that second copy by the
 * inverse of its length. The length comes from fixed-point squares summed together, a byte-table
 * walk over the sum that sets a shift count, a call to SquareRoot0, and a shift chosen from that
 * count. The length shifted right by 8 is stored at offset 3288. A 128-byte stack frame saves and
 * restores RA and S0–S6 around the work, so callers keep those registers.
 */
namespace Recompiled;

using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Keeps the JIT from inlining this long body into its callers, so it stays a method of its
    /// own.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_801553F8(CpuContext c, IMemory m)
    {
        // The memory must be a PSMemory; the cast throws InvalidCastException for any other
        // IMemory implementation.
        var _ram = (PSMemory)m;
        // Records entry with the address 0x801553F8 before any register changes.
        ExecutionTrace.Enter(0x801553F8u);
        // tmp0 keeps the old stack pointer so PGXP tracking can see both the old and new values of
        // register 29.
        var tmp0 = c.SP;
        // Opens a 128-byte frame. Offsets 96–124 hold saved registers, and lower offsets serve as
        // scratch for intermediate sums.
        c.SP = (uint)(c.SP - 128);
        // Every PgxpCpu call below is guarded the same way and passes MIPS register numbers (29 is
        // SP, 16 is S0, 2 is V0, 0 is the zero register) with the new value and the old source
        // values. Precision tracking therefore mirrors each integer step only when
        // Pgxp.CpuTracking is on.
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(29, 29, unchecked((short)(-128)), c.SP, tmp0);
        }
        // S0 is saved before being overwritten, because it becomes the structure base pointer for
        // the rest of the routine.
        _ram.WriteU32(c.SP + 96, (uint)(c.S0));
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(16, c.SP + 96, c.S0);
        }
        // From here S0 is the structure base; every field offset below is relative to it, and A0
        // is free for reuse.
        c.S0 = (uint)(c.A0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(16, 4, c.S0);
        }
        // RA and S1–S6 are saved so the epilogue can put them back. S0, S1, S2 and S4 are changed
        // below, and RA is changed before the SquareRoot0 call.
        _ram.WriteU32(c.SP + 124, (uint)(c.RA));
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(31, c.SP + 124, c.RA);
        }
        _ram.WriteU32(c.SP + 120, (uint)(c.S6));
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(22, c.SP + 120, c.S6);
        }
        _ram.WriteU32(c.SP + 116, (uint)(c.S5));
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(21, c.SP + 116, c.S5);
        }
        _ram.WriteU32(c.SP + 112, (uint)(c.S4));
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(20, c.SP + 112, c.S4);
        }
        _ram.WriteU32(c.SP + 108, (uint)(c.S3));
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(19, c.SP + 108, c.S3);
        }
        _ram.WriteU32(c.SP + 104, (uint)(c.S2));
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(18, c.SP + 104, c.S2);
        }
        _ram.WriteU32(c.SP + 100, (uint)(c.S1));
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(17, c.SP + 100, c.S1);
        }
        // First source component; it is loaded before the zero stores, so the sum below sees the
        // original value.
        var tmp = (uint)(c.S0 + 3240);
        c.V0 = _ram.ReadU32(tmp);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(2, tmp, c.V0);
        }
        // The word at 3252 is zeroed and then read back, so V1 is 0 and the following add leaves
        // V0 equal to the word at 3240.
        _ram.WriteU32(c.S0 + 3252, 0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(0, c.S0 + 3252, 0);
        }
        var tmp2 = (uint)(c.S0 + 3252);
        c.V1 = _ram.ReadU32(tmp2);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(3, tmp2, c.V1);
        }
        // Offsets 3256 and 3260 are zeroed the same way and later added to the 3244 and 3248
        // words, which therefore pass through unchanged.
        _ram.WriteU32(c.S0 + 3256, 0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(0, c.S0 + 3256, 0);
        }
        _ram.WriteU32(c.S0 + 3260, 0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(0, c.S0 + 3260, 0);
        }
        var tmp3 = c.V0;
        var tmp4 = c.V1;
        c.V0 = (uint)(tmp3 + tmp4);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Add(2, 2, 3, c.V0, tmp3, tmp4);
        }
        // Stack slots 16, 24 and 32 receive the three component sums as scratch.
        _ram.WriteU32(c.SP + 16, (uint)(c.V0));
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(2, c.SP + 16, c.V0);
        }
        var tmp5 = (uint)(c.S0 + 3244);
        c.V1 = _ram.ReadU32(tmp5);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(3, tmp5, c.V1);
        }
        var tmp6 = (uint)(c.S0 + 3256);
        c.A0 = _ram.ReadU32(tmp6);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(4, tmp6, c.A0);
        }
        // Offsets 3264, 3268 and 3272 get the first copy of the three components; this copy is
        // left as is.
        _ram.WriteU32(c.S0 + 3264, (uint)(c.V0));
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(2, c.S0 + 3264, c.V0);
        }
        var tmp7 = c.V1;
        var tmp8 = c.A0;
        c.V1 = (uint)(tmp7 + tmp8);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Add(3, 3, 4, c.V1, tmp7, tmp8);
        }
        _ram.WriteU32(c.SP + 24, (uint)(c.V1));
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(3, c.SP + 24, c.V1);
        }
        var tmp9 = (uint)(c.S0 + 3248);
        c.V0 = _ram.ReadU32(tmp9);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(2, tmp9, c.V0);
        }
        var tmp10 = (uint)(c.S0 + 3260);
        c.A0 = _ram.ReadU32(tmp10);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(4, tmp10, c.A0);
        }
        _ram.WriteU32(c.S0 + 3268, (uint)(c.V1));
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(3, c.S0 + 3268, c.V1);
        }
        var tmp11 = c.V0;
        var tmp12 = c.A0;
        c.V0 = (uint)(tmp11 + tmp12);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Add(2, 2, 4, c.V0, tmp11, tmp12);
        }
        _ram.WriteU32(c.SP + 32, (uint)(c.V0));
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(2, c.SP + 32, c.V0);
        }
        _ram.WriteU32(c.S0 + 3272, (uint)(c.V0));
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(2, c.S0 + 3272, c.V0);
        }
        // The first copy is read back and written to 3276, 3280 and 3284. The interleaved loads
        // and stores are ordered so each word is read only after it has been written.
        var tmp13 = (uint)(c.S0 + 3264);
        c.V0 = _ram.ReadU32(tmp13);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(2, tmp13, c.V0);
        }
        _ram.WriteU32(c.S0 + 3276, (uint)(c.V0));
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(2, c.S0 + 3276, c.V0);
        }
        var tmp14 = (uint)(c.S0 + 3268);
        c.V0 = _ram.ReadU32(tmp14);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(2, tmp14, c.V0);
        }
        var tmp15 = (uint)(c.S0 + 3276);
        // V1 takes the x value at 3276 for squaring while the y and z copies are still being made.
        c.V1 = _ram.ReadU32(tmp15);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(3, tmp15, c.V1);
        }
        _ram.WriteU32(c.S0 + 3280, (uint)(c.V0));
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(2, c.S0 + 3280, c.V0);
        }
        var tmp16 = (uint)(c.S0 + 3272);
        c.V0 = _ram.ReadU32(tmp16);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(2, tmp16, c.V0);
        }
        var tmp17 = c.S0;
        // S2 points at the second copy: x at S2, y at S2+4 and z at S2+8. The normalization writes
        // back through it.
        c.S2 = (uint)(c.S0 + 3276);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(18, 16, unchecked((short)(3276)), c.S2, tmp17);
        }
        _ram.WriteU32(c.S0 + 3284, (uint)(c.V0));
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(2, c.S0 + 3284, c.V0);
        }
        var tmp18 = c.V1;
        var tmp19 = c.V1;
        // Squares x as a signed 64-bit product, then rebuilds bits 14–45 from HI and LO (LO >> 14
        // joined with HI << 18). That is the product shifted right 14 and cut to 32 bits. For x =
        // 16384 the product is 268435456 and the result is 16384.
        var mul = (long)((int)tmp18) * (long)((int)tmp19);
        c.LO = (uint)mul;
        c.HI = (uint)((ulong)mul >> 32);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mult(3, 3, c.HI, c.LO, tmp18, tmp19, true);
        }
        c.A1 = (uint)(c.LO);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mflo(5, c.A1, c.LO);
        }
        c.T9 = (uint)(c.HI);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mfhi(25, c.T9, c.HI);
        }
        var _tmp_r5 = c.A1;
        c.A1 = (uint)(c.A1 >> 14);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Srl(5, 5, 14, c.A1, _tmp_r5);
        }
        var _tmp_r25 = c.T9;
        c.T9 = (uint)(c.T9 << 18);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sll(25, 25, 18, c.T9, _tmp_r25);
        }
        var tmp21 = c.T9;
        var tmp22 = c.A1;
        c.A1 = (uint)(tmp21 | tmp22);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Bitwise(5, 25, 5, c.A1, tmp21, tmp22);
        }
        c.V1 = (uint)(c.A1);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(3, 5, c.V1);
        }
        // Slot 80 briefly holds x squared; it is overwritten by z squared further down.
        _ram.WriteU32(c.SP + 80, (uint)(c.V1));
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(3, c.SP + 80, c.V1);
        }
        var tmp24 = (uint)(c.S0 + 3280);
        c.V0 = _ram.ReadU32(tmp24);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(2, tmp24, c.V0);
        }
        var tmp25 = c.V0;
        var tmp26 = c.V0;
        // y is squared with the same HI/LO shift by 14.
        var mul27 = (long)((int)tmp25) * (long)((int)tmp26);
        c.LO = (uint)mul27;
        c.HI = (uint)((ulong)mul27 >> 32);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mult(2, 2, c.HI, c.LO, tmp25, tmp26, true);
        }
        c.A2 = (uint)(c.LO);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mflo(6, c.A2, c.LO);
        }
        c.T9 = (uint)(c.HI);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mfhi(25, c.T9, c.HI);
        }
        var _tmp_r6 = c.A2;
        c.A2 = (uint)(c.A2 >> 14);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Srl(6, 6, 14, c.A2, _tmp_r6);
        }
        var _tmp_r25_2 = c.T9;
        c.T9 = (uint)(c.T9 << 18);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sll(25, 25, 18, c.T9, _tmp_r25_2);
        }
        var tmp29 = c.T9;
        var tmp30 = c.A2;
        c.A2 = (uint)(tmp29 | tmp30);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Bitwise(6, 25, 6, c.A2, tmp29, tmp30);
        }
        c.V0 = (uint)(c.A2);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(2, 6, c.V0);
        }
        // V1 accumulates the squared terms while V0 keeps the latest term for its scratch store.
        var tmp32 = c.V1;
        var tmp33 = c.V0;
        c.V1 = (uint)(tmp32 + tmp33);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Add(3, 3, 2, c.V1, tmp32, tmp33);
        }
        _ram.WriteU32(c.SP + 88, (uint)(c.V0));
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(2, c.SP + 88, c.V0);
        }
        // Slot 72 holds the partial sum x² + y²; the positive branch replaces it with the full
        // sum.
        _ram.WriteU32(c.SP + 72, (uint)(c.V1));
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(3, c.SP + 72, c.V1);
        }
        var tmp35 = (uint)(c.S0 + 3284);
        c.V0 = _ram.ReadU32(tmp35);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(2, tmp35, c.V0);
        }
        var tmp36 = c.V0;
        var tmp37 = c.V0;
        // z squared, with the same scaling, completes V1 = x² + y² + z², each term already shifted
        // right by 14.
        var mul38 = (long)((int)tmp36) * (long)((int)tmp37);
        c.LO = (uint)mul38;
        c.HI = (uint)((ulong)mul38 >> 32);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mult(2, 2, c.HI, c.LO, tmp36, tmp37, true);
        }
        c.A3 = (uint)(c.LO);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mflo(7, c.A3, c.LO);
        }
        c.T9 = (uint)(c.HI);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mfhi(25, c.T9, c.HI);
        }
        var _tmp_r7 = c.A3;
        c.A3 = (uint)(c.A3 >> 14);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Srl(7, 7, 14, c.A3, _tmp_r7);
        }
        var _tmp_r25_3 = c.T9;
        c.T9 = (uint)(c.T9 << 18);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sll(25, 25, 18, c.T9, _tmp_r25_3);
        }
        var tmp40 = c.T9;
        var tmp41 = c.A3;
        c.A3 = (uint)(tmp40 | tmp41);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Bitwise(7, 25, 7, c.A3, tmp40, tmp41);
        }
        c.V0 = (uint)(c.A3);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(2, 7, c.V0);
        }
        var tmp43 = c.V1;
        var tmp44 = c.V0;
        c.V1 = (uint)(tmp43 + tmp44);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Add(3, 3, 2, c.V1, tmp43, tmp44);
        }
        _ram.WriteU32(c.SP + 80, (uint)(c.V0));
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(2, c.SP + 80, c.V0);
        }
        // A sum that is zero or negative as a signed word, such as a zero vector or a sum that
        // wrapped to negative, gives a length of 0 in A1. That case skips the table walk and
        // SquareRoot0.
        if ((int)(c.V1) <= 0)
        {
            _ram.WriteU32(c.SP + 64, (uint)(c.V1));
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(3, c.SP + 64, c.V1);
            }
            c.A1 = 0u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(5, 0, c.A1);
            }
        }
        else
        {
            _ram.WriteU32(c.SP + 64, (uint)(c.V1));
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(3, c.SP + 64, c.V1);
            }
            // The sum is stored in slot 72 so its four bytes can be read one at a time. With the
            // little-endian layout, byte 75 is the most significant and byte 72 the least.
            _ram.WriteU32(c.SP + 72, (uint)(c.V1));
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(3, c.SP + 72, c.V1);
            }
            // Reads the top byte of the sum, masked to 0–255, to index the first table.
            c.V0 = _ram.ReadU8(c.SP + 75);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Invalidate(2);
            }
            var _tmp_r2 = c.V0;
            c.V0 = (uint)(c.V0 & 255);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Andi(2, 2, unchecked((ushort)(255)), c.V0, _tmp_r2);
            }
            // At is built to the base used by the first lookup; the later lookups use a base 368
            // bytes lower, held in A0.
            c.At = (uint)(2149515264);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(1, c.At);
            }
            var tmp51 = c.At;
            var tmp52 = c.V0;
            c.At = (uint)(tmp51 + tmp52);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Add(1, 1, 2, c.At, tmp51, tmp52);
            }
            // Loads a table entry and sign-extends it from 8 bits with the shift-left-24,
            // arithmetic-shift-right-24 pair, so entries above 127 become negative.
            c.V0 = _ram.ReadU8(c.At - 24792);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Invalidate(2);
            }
            var _tmp_r2_2 = c.V0;
            c.V0 = (uint)(c.V0 << 24);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sll(2, 2, 24, c.V0, _tmp_r2_2);
            }
            var _tmp_r2_3 = c.V0;
            c.V1 = (uint)((int)(c.V0) >> 24);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sra(3, 2, 24, c.V1, _tmp_r2_3);
            }
            var tmp56 = 0u;
            // An entry other than 7 ends the walk. S1 becomes the entry plus 14, and V1 keeps the
            // entry as the shift count used below.
            c.V0 = (uint)(7);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(2, 0, unchecked((ushort)(7)), c.V0, tmp56);
            }
            if (c.V1 != c.V0)
            {
                var tmp58 = c.V1;
                c.S1 = (uint)(c.V1 + 14);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Addi(17, 3, unchecked((short)(14)), c.S1, tmp58);
                }
            }
            else
            {
                // On an entry of exactly 7 the walk continues with the next lower byte at 74. S1
                // is set provisionally in case that later entry ends the walk.
                var tmp59 = c.V1;
                c.S1 = (uint)(c.V1 + 14);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Addi(17, 3, unchecked((short)(14)), c.S1, tmp59);
                }
                c.V0 = _ram.ReadU8(c.SP + 74);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Invalidate(2);
                }
                // A0 holds the base for the three remaining lookups and is reused for each byte.
                c.A0 = (uint)(2149515264);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lui(4, c.A0);
                }
                var _tmp_r4 = c.A0;
                c.A0 = (uint)(c.A0 - 25160);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Addi(4, 4, unchecked((short)(-25160)), c.A0, _tmp_r4);
                }
                var tmp64 = c.V0;
                var tmp65 = c.A0;
                c.V0 = (uint)(tmp64 + tmp65);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Add(2, 2, 4, c.V0, tmp64, tmp65);
                }
                c.V0 = _ram.ReadU8(c.V0);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Invalidate(2);
                }
                var _tmp_r2_4 = c.V0;
                c.V0 = (uint)(c.V0 << 24);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sll(2, 2, 24, c.V0, _tmp_r2_4);
                }
                var _tmp_r2_5 = c.V0;
                c.V0 = (uint)((int)(c.V0) >> 24);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sra(2, 2, 24, c.V0, _tmp_r2_5);
                }
                // The second entry plus 7 becomes the running count; a total of exactly 15
                // continues the walk with byte 73.
                c.V1 = (uint)(c.V0 + 7);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Addi(3, 2, unchecked((short)(7)), c.V1, c.V0);
                }
                var tmp70 = 0u;
                c.V0 = (uint)(15);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Ori(2, 0, unchecked((ushort)(15)), c.V0, tmp70);
                }
                if (c.V1 != c.V0)
                {
                    var tmp72 = c.V1;
                    c.S1 = (uint)(c.V1 + 14);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Addi(17, 3, unchecked((short)(14)), c.S1, tmp72);
                    }
                }
                else
                {
                    var tmp73 = c.V1;
                    c.S1 = (uint)(c.V1 + 14);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Addi(17, 3, unchecked((short)(14)), c.S1, tmp73);
                    }
                    c.V0 = _ram.ReadU8(c.SP + 73);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Invalidate(2);
                    }
                    var tmp75 = c.V0;
                    var tmp76 = c.A0;
                    c.V0 = (uint)(tmp75 + tmp76);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Add(2, 2, 4, c.V0, tmp75, tmp76);
                    }
                    c.V0 = _ram.ReadU8(c.V0);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Invalidate(2);
                    }
                    var _tmp_r2_6 = c.V0;
                    c.V0 = (uint)(c.V0 << 24);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sll(2, 2, 24, c.V0, _tmp_r2_6);
                    }
                    var _tmp_r2_7 = c.V0;
                    c.V0 = (uint)((int)(c.V0) >> 24);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sra(2, 2, 24, c.V0, _tmp_r2_7);
                    }
                    // The third entry plus 15 is the running count; a total of exactly 23 moves on
                    // to the lowest byte at 72.
                    c.V1 = (uint)(c.V0 + 15);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Addi(3, 2, unchecked((short)(15)), c.V1, c.V0);
                    }
                    var tmp81 = 0u;
                    c.V0 = (uint)(23);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Ori(2, 0, unchecked((ushort)(23)), c.V0, tmp81);
                    }
                    if (c.V1 != c.V0)
                    {
                        var tmp83 = c.V1;
                        c.S1 = (uint)(c.V1 + 14);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Addi(17, 3, unchecked((short)(14)), c.S1, tmp83);
                        }
                    }
                    else
                    {
                        var tmp84 = c.V1;
                        c.S1 = (uint)(c.V1 + 14);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Addi(17, 3, unchecked((short)(14)), c.S1, tmp84);
                        }
                        // The lowest byte is the last step. Its entry plus 23 becomes the count
                        // with no further test, and S1 is that count plus 14.
                        c.V0 = _ram.ReadU8(c.SP + 72);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Invalidate(2);
                        }
                        var tmp86 = c.V0;
                        var tmp87 = c.A0;
                        c.V0 = (uint)(tmp86 + tmp87);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Add(2, 2, 4, c.V0, tmp86, tmp87);
                        }
                        c.V0 = _ram.ReadU8(c.V0);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Invalidate(2);
                        }
                        var _tmp_r2_8 = c.V0;
                        c.V0 = (uint)(c.V0 << 24);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Sll(2, 2, 24, c.V0, _tmp_r2_8);
                        }
                        var _tmp_r2_9 = c.V0;
                        c.V0 = (uint)((int)(c.V0) >> 24);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Sra(2, 2, 24, c.V0, _tmp_r2_9);
                        }
                        c.V1 = (uint)(c.V0 + 23);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Addi(3, 2, unchecked((short)(23)), c.V1, c.V0);
                        }
                        var tmp88 = c.V1;
                        c.S1 = (uint)(c.V1 + 14);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Addi(17, 3, unchecked((short)(14)), c.S1, tmp88);
                        }
                    }
                }
            }
            // Tests whether S1 is odd. Since S1 is always the count plus 14, it has the count's
            // parity. The shifts below make S1 even, so halving it after SquareRoot0 loses no bit.
            var _tmp_r17 = c.S1;
            c.V0 = (uint)(c.S1 & 1);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Andi(2, 17, unchecked((ushort)(1)), c.V0, _tmp_r17);
            }
            if (c.V0 != 0u)
            {
                // Odd S1 with a count of zero or less: V1 is lowered by one, but the sum is
                // shifted right by a single bit instead.
                if ((int)(c.V1) <= 0)
                {
                    var _tmp_r3 = c.V1;
                    c.V1 = (uint)(c.V1 - 1);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Addi(3, 3, unchecked((short)(-1)), c.V1, _tmp_r3);
                    }
                    var tmp98 = (uint)(c.SP + 72);
                    c.V0 = _ram.ReadU32(tmp98);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lw(2, tmp98, c.V0);
                    }
                    var _tmp_r2_10 = c.V0;
                    c.V0 = (uint)((int)(c.V0) >> 1);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sra(2, 2, 1, c.V0, _tmp_r2_10);
                    }
                }
                else
                {
                    // Odd S1 with a positive count: the sum is shifted left by the count minus 1.
                    // For a count of 3, S1 is 17, the shift is 2, and S1 drops to 16.
                    var _tmp_r3 = c.V1;
                    c.V1 = (uint)(c.V1 - 1);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Addi(3, 3, unchecked((short)(-1)), c.V1, _tmp_r3);
                    }
                    var tmp95 = (uint)(c.SP + 72);
                    c.V0 = _ram.ReadU32(tmp95);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lw(2, tmp95, c.V0);
                    }
                    var tmp96 = c.V1;
                    var tmp97 = c.V0;
                    c.V0 = (uint)(tmp97 << ((int)(tmp96) & 31));
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sll(2, 2, (int)(tmp96) & 31, c.V0, tmp97);
                    }
                }
                _ram.WriteU32(c.SP + 72, (uint)(c.V0));
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(2, c.SP + 72, c.V0);
                }
                // Lowering S1 by one makes it even on both odd paths.
                var _tmp_r17_2 = c.S1;
                c.S1 = (uint)(c.S1 - 1);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Addi(17, 17, unchecked((short)(-1)), c.S1, _tmp_r17_2);
                }
            }
            else
            {
                // Even S1: the sum is shifted left by the full count. Only the low five bits of
                // the count are used as the shift amount.
                var tmp100 = (uint)(c.SP + 72);
                c.V0 = _ram.ReadU32(tmp100);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(2, tmp100, c.V0);
                }
                var tmp101 = c.V1;
                var tmp102 = c.V0;
                c.V0 = (uint)(tmp102 << ((int)(tmp101) & 31));
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sll(2, 2, (int)(tmp101) & 31, c.V0, tmp102);
                }
                _ram.WriteU32(c.SP + 72, (uint)(c.V0));
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(2, c.SP + 72, c.V0);
                }
            }
            var tmp103 = (uint)(c.SP + 72);
            // A0 carries the shifted sum as the argument to SquareRoot0.
            c.A0 = _ram.ReadU32(tmp103);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(4, tmp103, c.A0);
            }
            // RA gets a fixed return address before the call. The caller's RA is still in slot 124
            // and is restored at the end.
            c.RA = 2148881952u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            // The result is read from V0 right after the call.
            Recompiled.Jet_Moto_main.SquareRoot0(c, m);
            c.A1 = (uint)(c.V0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(5, 2, c.A1);
            }
            var _tmp_r17_3 = c.S1;
            // V1 = 14 − (S1 >> 1) picks the final rescaling. S1 = 16 gives 6, and the root is
            // shifted left 6; S1 = 30 gives −1, and it is shifted right 1. S1 >> 1 is arithmetic,
            // so a negative S1 rounds toward minus infinity.
            c.V1 = (uint)((int)(c.S1) >> 1);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sra(3, 17, 1, c.V1, _tmp_r17_3);
            }
            var tmp106 = 0u;
            c.V0 = (uint)(14);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(2, 0, unchecked((ushort)(14)), c.V0, tmp106);
            }
            var tmp107 = c.V0;
            var tmp108 = c.V1;
            c.V1 = (uint)(tmp107 - tmp108);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sub(3, 2, 3, c.V1, tmp107, tmp108);
            }
            // A non-negative difference shifts the root left by that many bits.
            if ((int)(c.V1) >= 0)
            {
                var tmp110 = 0u;
                var tmp111 = c.V1;
                c.V0 = (uint)(tmp110 - tmp111);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sub(2, 0, 3, c.V0, tmp110, tmp111);
                }
                var tmp116 = c.V1;
                var tmp117 = c.A1;
                c.A1 = (uint)(tmp117 << ((int)(tmp116) & 31));
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sll(5, 5, (int)(tmp116) & 31, c.A1, tmp117);
                }
            }
            else
            {
                // A negative difference is negated and used as an arithmetic right shift, which
                // keeps the sign of the root.
                var tmp112 = 0u;
                var tmp113 = c.V1;
                c.V0 = (uint)(tmp112 - tmp113);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sub(2, 0, 3, c.V0, tmp112, tmp113);
                }
                var tmp114 = c.V0;
                var tmp115 = c.A1;
                c.A1 = (uint)((int)(tmp115) >> ((int)(tmp114) & 31));
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sra(5, 5, (int)(tmp114) & 31, c.A1, tmp115);
                }
            }
        }
        // A1 now holds the length, or 0 from the non-positive branch; slot 56 gets it as scratch.
        _ram.WriteU32(c.SP + 56, (uint)(c.A1));
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(5, c.SP + 56, c.A1);
        }
        // A zero length skips the division entirely, so the second copy at 3276–3284 keeps the
        // unscaled components.
        if (c.A1 == 0u)
        {
            _ram.WriteU32(c.SP + 48, (uint)(c.A1));
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(5, c.SP + 48, c.A1);
            }
        }
        else
        {
            _ram.WriteU32(c.SP + 48, (uint)(c.A1));
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(5, c.SP + 48, c.A1);
            }
            c.A0 = (uint)(c.S3);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(4, 19, c.A0);
            }
            var tmp125 = 0u;
            c.T0 = (uint)(1);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(8, 0, unchecked((ushort)(1)), c.T0, tmp125);
            }
            // T9 = 2^30 is the dividend for the reciprocal.
            c.T9 = (uint)(1073741824);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(25, c.T9);
            }
            var tmp127 = c.T9;
            var tmp128 = c.A1;
            // Signed divide into LO (quotient) and HI (remainder). The 0x80000000 / −1 case is
            // handled by hand because C# int division would throw OverflowException there. A zero
            // divisor leaves LO and HI unchanged.
            if (tmp128 != 0)
            {
                if (tmp127 == 0x80000000u && tmp128 == 4294967295u)
                {
                    c.LO = 0x80000000u;
                    c.HI = 0u;
                }
                else
                {
                    c.LO = (uint)((int)tmp127 / (int)tmp128);
                    c.HI = (uint)((int)tmp127 % (int)tmp128);
                }
            }
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Div(25, 5, c.HI, c.LO, tmp127, tmp128, true);
            }
            c.T9 = (uint)(c.LO);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Mflo(25, c.T9, c.LO);
            }
            var tmp130 = c.T0;
            var tmp131 = c.T9;
            // Multiplies the quotient by T0 = 1 and takes the 64-bit product shifted right 2 (LO
            // >> 2 joined with HI << 30), so A0 = quotient >> 2. For a length of 4096, 2^30 / 4096
            // = 262144 and A0 = 65536.
            var mul132 = (long)((int)tmp130) * (long)((int)tmp131);
            c.LO = (uint)mul132;
            c.HI = (uint)((ulong)mul132 >> 32);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Mult(8, 25, c.HI, c.LO, tmp130, tmp131, true);
            }
            c.A0 = (uint)(c.LO);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Mflo(4, c.A0, c.LO);
            }
            c.T9 = (uint)(c.HI);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Mfhi(25, c.T9, c.HI);
            }
            var _tmp_r4 = c.A0;
            c.A0 = (uint)(c.A0 >> 2);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Srl(4, 4, 2, c.A0, _tmp_r4);
            }
            var _tmp_r25_4 = c.T9;
            c.T9 = (uint)(c.T9 << 30);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sll(25, 25, 30, c.T9, _tmp_r25_4);
            }
            var tmp134 = c.T9;
            var tmp135 = c.A0;
            c.A0 = (uint)(tmp134 | tmp135);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Bitwise(4, 25, 4, c.A0, tmp134, tmp135);
            }
            // Slots 48, 56 and 64 receive the scaled x, y and z as scratch.
            _ram.WriteU32(c.SP + 48, (uint)(c.A0));
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(4, c.SP + 48, c.A0);
            }
            // Scales x to (x × A0) >> 14 through the same HI/LO step and writes it back to S2.
            // With A0 = 65536 and x = 8192, the product is 536870912 and the new x is 32768.
            var tmp137 = (uint)(c.S2);
            c.V0 = _ram.ReadU32(tmp137);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, tmp137, c.V0);
            }
            var tmp138 = c.V0;
            var tmp139 = c.A0;
            var mul140 = (long)((int)tmp138) * (long)((int)tmp139);
            c.LO = (uint)mul140;
            c.HI = (uint)((ulong)mul140 >> 32);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Mult(2, 4, c.HI, c.LO, tmp138, tmp139, true);
            }
            c.S4 = (uint)(c.LO);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Mflo(20, c.S4, c.LO);
            }
            c.T9 = (uint)(c.HI);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Mfhi(25, c.T9, c.HI);
            }
            var _tmp_r20 = c.S4;
            c.S4 = (uint)(c.S4 >> 14);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Srl(20, 20, 14, c.S4, _tmp_r20);
            }
            var _tmp_r25_5 = c.T9;
            c.T9 = (uint)(c.T9 << 18);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sll(25, 25, 18, c.T9, _tmp_r25_5);
            }
            var tmp142 = c.T9;
            var tmp143 = c.S4;
            c.S4 = (uint)(tmp142 | tmp143);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Bitwise(20, 25, 20, c.S4, tmp142, tmp143);
            }
            c.V0 = (uint)(c.S4);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(2, 20, c.V0);
            }
            _ram.WriteU32(c.SP + 48, (uint)(c.V0));
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(2, c.SP + 48, c.V0);
            }
            var tmp145 = (uint)(c.S2 + 4);
            // y is loaded before x is written back; they are distinct words, so the order does not
            // change the result.
            c.V1 = _ram.ReadU32(tmp145);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(3, tmp145, c.V1);
            }
            _ram.WriteU32(c.S2, (uint)(c.V0));
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(2, c.S2, c.V0);
            }
            c.V0 = (uint)(c.S5);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(2, 21, c.V0);
            }
            // y × A0 >> 14, written back at S2 + 4.
            var tmp147 = c.V1;
            var tmp148 = c.A0;
            var mul149 = (long)((int)tmp147) * (long)((int)tmp148);
            c.LO = (uint)mul149;
            c.HI = (uint)((ulong)mul149 >> 32);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Mult(3, 4, c.HI, c.LO, tmp147, tmp148, true);
            }
            c.V0 = (uint)(c.LO);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Mflo(2, c.V0, c.LO);
            }
            c.T9 = (uint)(c.HI);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Mfhi(25, c.T9, c.HI);
            }
            var _tmp_r2_11 = c.V0;
            c.V0 = (uint)(c.V0 >> 14);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Srl(2, 2, 14, c.V0, _tmp_r2_11);
            }
            var _tmp_r25_6 = c.T9;
            c.T9 = (uint)(c.T9 << 18);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sll(25, 25, 18, c.T9, _tmp_r25_6);
            }
            var tmp150 = c.T9;
            var tmp151 = c.V0;
            c.V0 = (uint)(tmp150 | tmp151);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Bitwise(2, 25, 2, c.V0, tmp150, tmp151);
            }
            _ram.WriteU32(c.SP + 56, (uint)(c.V0));
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(2, c.SP + 56, c.V0);
            }
            var tmp153 = (uint)(c.S2 + 8);
            c.V1 = _ram.ReadU32(tmp153);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(3, tmp153, c.V1);
            }
            _ram.WriteU32(c.S2 + 4, (uint)(c.V0));
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(2, c.S2 + 4, c.V0);
            }
            c.V0 = (uint)(c.S6);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(2, 22, c.V0);
            }
            // z × A0 >> 14, written back at S2 + 8.
            var tmp155 = c.V1;
            var tmp156 = c.A0;
            var mul157 = (long)((int)tmp155) * (long)((int)tmp156);
            c.LO = (uint)mul157;
            c.HI = (uint)((ulong)mul157 >> 32);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Mult(3, 4, c.HI, c.LO, tmp155, tmp156, true);
            }
            c.V0 = (uint)(c.LO);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Mflo(2, c.V0, c.LO);
            }
            c.T9 = (uint)(c.HI);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Mfhi(25, c.T9, c.HI);
            }
            var _tmp_r2_12 = c.V0;
            c.V0 = (uint)(c.V0 >> 14);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Srl(2, 2, 14, c.V0, _tmp_r2_12);
            }
            var _tmp_r25_7 = c.T9;
            c.T9 = (uint)(c.T9 << 18);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sll(25, 25, 18, c.T9, _tmp_r25_7);
            }
            var tmp158 = c.T9;
            var tmp159 = c.V0;
            c.V0 = (uint)(tmp158 | tmp159);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Bitwise(2, 25, 2, c.V0, tmp158, tmp159);
            }
            _ram.WriteU32(c.SP + 64, (uint)(c.V0));
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(2, c.SP + 64, c.V0);
            }
            _ram.WriteU32(c.S2 + 8, (uint)(c.V0));
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(2, c.S2 + 8, c.V0);
            }
        }
        var _tmp_r2_13 = c.A1;
        // V0 = length >> 8, arithmetic. A length of 4096 gives 16, and a zero length gives 0.
        c.V0 = (uint)((int)(c.A1) >> 8);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sra(2, 5, 8, c.V0, _tmp_r2_13);
        }
        // Slot 40 receives the length as scratch.
        _ram.WriteU32(c.SP + 40, (uint)(c.A1));
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(5, c.SP + 40, c.A1);
        }
        // Offset 3288 receives the shifted length on both paths; V0 still holds it on return.
        _ram.WriteU32(c.S0 + 3288, (uint)(c.V0));
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(2, c.S0 + 3288, c.V0);
        }
        // Restores RA and then S6 down to S0 from the frame. S0 is last because it was the base
        // pointer until now.
        var tmp162 = (uint)(c.SP + 124);
        c.RA = _ram.ReadU32(tmp162);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(31, tmp162, c.RA);
        }
        var tmp163 = (uint)(c.SP + 120);
        c.S6 = _ram.ReadU32(tmp163);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(22, tmp163, c.S6);
        }
        var tmp164 = (uint)(c.SP + 116);
        c.S5 = _ram.ReadU32(tmp164);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(21, tmp164, c.S5);
        }
        var tmp165 = (uint)(c.SP + 112);
        c.S4 = _ram.ReadU32(tmp165);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(20, tmp165, c.S4);
        }
        var tmp166 = (uint)(c.SP + 108);
        c.S3 = _ram.ReadU32(tmp166);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(19, tmp166, c.S3);
        }
        var tmp167 = (uint)(c.SP + 104);
        c.S2 = _ram.ReadU32(tmp167);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(18, tmp167, c.S2);
        }
        var tmp168 = (uint)(c.SP + 100);
        c.S1 = _ram.ReadU32(tmp168);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(17, tmp168, c.S1);
        }
        var tmp169 = (uint)(c.SP + 96);
        c.S0 = _ram.ReadU32(tmp169);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(16, tmp169, c.S0);
        }
        var tmp170 = c.SP;
        // Releases the 128-byte frame, matching the prologue, so SP is as the caller left it.
        c.SP = (uint)(c.SP + 128);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(29, 29, unchecked((short)(128)), c.SP, tmp170);
        }
        return;
    }
}
