/*
 * Fills four words of a caller-supplied output block from one input word, with 14-fractional-bit
 * fixed-point math, on an emulated MIPS register context. On entry A0 points at the output and A1
 * at the input. Both are kept in callee-saved registers S1 and S0 so they survive the helper
 * calls. Four times, the input word at [S0] is multiplied by a global word, scaled down, and
 * passed to func_800FC6B8 or RotSin. Each helper result is multiplied by 4 and stored at output
 * offsets 0, 8, 24 (negated) and 32. Every step is mirrored to PgxpCpu when Pgxp.CpuTracking is
 * on.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class Jet_Moto_main {
    /// <summary>
    /// Needs mem to be a PSMemory, or the cast on entry throws InvalidCastException. Leaves the
    /// output words at offsets 4..7, 12..23 and 28..31 untouched. Saved registers and SP come back
    /// as they were on entry.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ComputeFixedPointRotation(CpuContext c, IMemory mem) {
        PSMemory m = (PSMemory)mem;
        // Records entry under the guest address of the routine, before any register or memory is
        // touched.
        ExecutionTrace.Enter(0x80143718u);
        // Kept only so the Pgxp tracker can see the pre-adjust stack pointer.
        uint old_sp = c.SP;
        // Addiu -> Addi (pattern: Addiu)
        c.SP = (c.SP + unchecked((uint)-128));
        // Each Pgxp block repeats the preceding operation for the tracker, using the guest
        // register numbers (29 SP, 31 RA, 16..21 S0..S5, 2 V0, 3 V1, 4 A0, 25 T9). The blocks do
        // not change the computed values.
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(29, 29, unchecked((short)0xffffff80), c.SP, old_sp);
        }
        // Sw (pattern: MemSource)
        m.WriteU32((c.SP + 100u), c.S1);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(17, c.SP + 100u, c.S1);
        }
        // Move (pattern: Move)
        c.S1 = c.A0;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Move(17, 4, c.S1);
        }
        // Sw (pattern: MemSource)
        m.WriteU32((c.SP + 96u), c.S0);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(16, c.SP + 96u, c.S0);
        }
        // Move (pattern: Move)
        c.S0 = c.A1;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Move(16, 5, c.S0);
        }
        // Sw (pattern: MemSource)
        m.WriteU32((c.SP + 120u), c.RA);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(31, c.SP + 120u, c.RA);
        }
        // Sw (pattern: MemSource)
        m.WriteU32((c.SP + 116u), c.S5);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(21, c.SP + 116u, c.S5);
        }
        // Sw (pattern: MemSource)
        m.WriteU32((c.SP + 112u), c.S4);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(20, c.SP + 112u, c.S4);
        }
        // Sw (pattern: MemSource)
        m.WriteU32((c.SP + 108u), c.S3);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(19, c.SP + 108u, c.S3);
        }
        // Sw (pattern: MemSource)
        m.WriteU32((c.SP + 104u), c.S2);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(18, c.SP + 104u, c.S2);
        }
        // Jal (pattern: Call) - RA = 0x80143744
        c.RA = 0x80143744u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Const(31, c.RA);
        }
        // Called with A0 and A1 still holding the original pointers. Its effect on memory is not
        // used directly here, but the input word and global are read only afterwards.
        func_801433BC(c, m);
        // Lw (pattern: MemSource)
        uint instrAddr_7 = c.S0;
        // First read of the input word. It is re-read before each of the three later
        // multiplications.
        c.V1 = m.ReadU32(instrAddr_7);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(3, instrAddr_7, c.V1);
        }
        // Lui (pattern: SmallLoadUpperImmediate)
        c.V0 = 2149384192u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lui(2, c.V0);
        }
        // Lw (pattern: MemSource)
        uint instrAddr_8 = (c.V0 - 18004u);
        c.V0 = m.ReadU32(instrAddr_8);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(2, instrAddr_8, c.V0);
        }
        // Mult (pattern: HiLoResult)
        {
            uint __op0 = c.V1;
            uint __op1 = c.V0;
            // Both operands are treated as signed 32-bit values, and the full 64-bit product is
            // split into LO and HI.
            long __mr = ((long)((int)__op0) * (long)((int)__op1));
            c.LO = (uint)__mr;
            c.HI = (uint)(__mr >> 32);
        }
        if (Pgxp.CpuTracking) {
                PgxpCpu.Mult(3, 2, c.HI, c.LO, c.V1, c.V0, true);
            }
        // Mflo (pattern: HiLoCopy)
        c.S2 = c.LO;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Mflo(18, c.S2, c.LO);
        }
        // Mfhi (pattern: HiLoCopy)
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Mfhi(25, c.T9, c.HI);
        }
        // Srl (pattern: ShiftRight)
        uint __op89 = c.S2;
        // This shift and the next two steps together take the 64-bit product shifted right by 14
        // and keep its low 32 bits. For example, 0x4000 times 0x4000 gives LO 0x10000000 and HI 0,
        // so the result is 0x4000.
        c.S2 = c.S2 >> (14 & 31);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Srl(18, 18, 14, c.S2, __op89);
        }
        // Sll (pattern: ShiftLeft)
        uint __op108 = c.T9;
        c.T9 = c.T9 << (18 & 31);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sll(25, 25, 18, c.T9, __op108);
        }
        // Or (pattern: Bitwise)
        uint __op127 = c.T9;
        uint __op128 = c.S2;
        // The HI bits shifted in carry the sign. For example, -2 times 0x4000 gives LO 0xFFFF8000
        // and HI 0xFFFFFFFF. LO>>14 is 0x3FFFE and HI<<18 is 0xFFFC0000, which OR to 0xFFFFFFFE,
        // or -2.
        c.S2 = (__op127 | __op128);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Bitwise(18, 25, 18, c.S2, __op127, __op128);
        }
        // Move (pattern: Move)
        c.V0 = c.S2;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Move(2, 18, c.V0);
        }
        // Sra (pattern: ShiftRight)
        uint __op159 = c.V0;
        // The argument for the next call is the scaled product shifted arithmetically by another
        // 14 bits, so the sign is kept. For example, 0x4000 becomes A0 = 1, and -0x8000 becomes
        // -2.
        c.A0 = (uint)((int)c.V0 >> (14 & 31));
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sra(4, 2, 14, c.A0, __op159);
        }
        // Sw (pattern: MemSource)
        m.WriteU32((c.SP + 24u), c.V0);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(2, c.SP + 24u, c.V0);
        }
        // Sw (pattern: MemSource)
        m.WriteU32((c.SP + 32u), c.V0);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(2, c.SP + 32u, c.V0);
        }
        // Jal (pattern: Call) - RA = 0x80143780
        c.RA = 0x80143780u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Const(31, c.RA);
        }
        // The result comes back in V0, and only V0 is used afterwards.
        func_800FC6B8(c, m);
        // Sll (pattern: ShiftLeft)
        uint __op174 = c.V0;
        // Multiplies the helper result by 4 with a wrapping shift, e.g. 0x1000 becomes 0x4000.
        c.V0 = c.V0 << (2 & 31);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sll(2, 2, 2, c.V0, __op174);
        }
        // Sw (pattern: MemSource)
        m.WriteU32((c.SP + 32u), c.V0);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(2, c.SP + 32u, c.V0);
        }
        // Lw (pattern: MemSource)
        uint instrAddr_178 = (c.SP + 32u);
        c.V0 = m.ReadU32(instrAddr_178);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(2, instrAddr_178, c.V0);
        }
        // Lw (pattern: MemSource)
        uint instrAddr_179 = c.S0;
        // Re-reads the input word after the call rather than reusing the earlier value, so a
        // change made by the callee is picked up.
        c.V1 = m.ReadU32(instrAddr_179);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(3, instrAddr_179, c.V1);
        }
        // Sw (pattern: MemSource)
        m.WriteU32((c.SP + 16u), c.V0);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(2, c.SP + 16u, c.V0);
        }
        // Sw (pattern: MemSourceDynamic)
        m.WriteU32(c.S1, c.V0);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(2, c.S1, c.V0);
        }
        // Lui (pattern: SmallLoadUpperImmediate)
        c.V0 = 2149384192u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lui(2, c.V0);
        }
        // Lw (pattern: MemSource)
        uint instrAddr_183 = (c.V0 - 18004u);
        // Re-reads the global for the second multiplication.
        c.V0 = m.ReadU32(instrAddr_183);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(2, instrAddr_183, c.V0);
        }
        // Mult (pattern: HiLoResult)
        {
            uint __op182 = c.V1;
            uint __op183 = c.V0;
            long __mr = ((long)((int)__op182) * (long)((int)__op183));
            c.LO = (uint)__mr;
            c.HI = (uint)(__mr >> 32);
        }
        if (Pgxp.CpuTracking) {
                PgxpCpu.Mult(3, 2, c.HI, c.LO, c.V1, c.V0, true);
            }
        // Mflo (pattern: HiLoCopy)
        c.S3 = c.LO;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Mflo(19, c.S3, c.LO);
        }
        // Mfhi (pattern: HiLoCopy)
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Mfhi(25, c.T9, c.HI);
        }
        // Srl (pattern: ShiftRight)
        uint __op196 = c.S3;
        // Same fixed-point scaling as before, now kept in S3.
        c.S3 = c.S3 >> (14 & 31);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Srl(19, 19, 14, c.S3, __op196);
        }
        // Sll (pattern: ShiftLeft)
        uint __op215 = c.T9;
        c.T9 = c.T9 << (18 & 31);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sll(25, 25, 18, c.T9, __op215);
        }
        // Or (pattern: Bitwise)
        uint __op234 = c.T9;
        uint __op235 = c.S3;
        c.S3 = (__op234 | __op235);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Bitwise(19, 25, 19, c.S3, __op234, __op235);
        }
        // Move (pattern: Move)
        c.V0 = c.S3;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Move(2, 19, c.V0);
        }
        // Sra (pattern: ShiftRight)
        uint __op266 = c.V0;
        c.A0 = (uint)((int)c.V0 >> (14 & 31));
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sra(4, 2, 14, c.A0, __op266);
        }
        // Sw (pattern: MemSource)
        m.WriteU32((c.SP + 40u), c.V0);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(2, c.SP + 40u, c.V0);
        }
        // Sw (pattern: MemSource)
        m.WriteU32((c.SP + 48u), c.V0);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(2, c.SP + 48u, c.V0);
        }
        // Jal (pattern: Call) - RA = 0x801437D0
        c.RA = 0x801437D0u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Const(31, c.RA);
        }
        // The result of this call, times 4, becomes the output word at offset 8.
        RotSin(c, m);
        // Sll (pattern: ShiftLeft)
        uint __op281 = c.V0;
        c.V0 = c.V0 << (2 & 31);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sll(2, 2, 2, c.V0, __op281);
        }
        // Sw (pattern: MemSource)
        m.WriteU32((c.SP + 48u), c.V0);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(2, c.SP + 48u, c.V0);
        }
        // Lw (pattern: MemSource)
        uint instrAddr_285 = (c.SP + 48u);
        c.V0 = m.ReadU32(instrAddr_285);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(2, instrAddr_285, c.V0);
        }
        // Lw (pattern: MemSource)
        uint instrAddr_286 = c.S0;
        c.V1 = m.ReadU32(instrAddr_286);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(3, instrAddr_286, c.V1);
        }
        // Sw (pattern: MemSource)
        m.WriteU32((c.SP + 24u), c.V0);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(2, c.SP + 24u, c.V0);
        }
        // Sw (pattern: MemSource)
        m.WriteU32((c.S1 + 8u), c.V0);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(2, c.S1 + 8u, c.V0);
        }
        // Lui (pattern: SmallLoadUpperImmediate)
        c.V0 = 2149384192u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lui(2, c.V0);
        }
        // Lw (pattern: MemSource)
        uint instrAddr_290 = (c.V0 - 18004u);
        c.V0 = m.ReadU32(instrAddr_290);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(2, instrAddr_290, c.V0);
        }
        // Mult (pattern: HiLoResult)
        {
            uint __op289 = c.V1;
            uint __op290 = c.V0;
            long __mr = ((long)((int)__op289) * (long)((int)__op290));
            c.LO = (uint)__mr;
            c.HI = (uint)(__mr >> 32);
        }
        if (Pgxp.CpuTracking) {
                PgxpCpu.Mult(3, 2, c.HI, c.LO, c.V1, c.V0, true);
            }
        // Mflo (pattern: HiLoCopy)
        c.S4 = c.LO;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Mflo(20, c.S4, c.LO);
        }
        // Mfhi (pattern: HiLoCopy)
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Mfhi(25, c.T9, c.HI);
        }
        // Srl (pattern: ShiftRight)
        uint __op303 = c.S4;
        // Same fixed-point scaling, now kept in S4, feeding a second RotSin call.
        c.S4 = c.S4 >> (14 & 31);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Srl(20, 20, 14, c.S4, __op303);
        }
        // Sll (pattern: ShiftLeft)
        uint __op322 = c.T9;
        c.T9 = c.T9 << (18 & 31);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sll(25, 25, 18, c.T9, __op322);
        }
        // Or (pattern: Bitwise)
        uint __op341 = c.T9;
        uint __op342 = c.S4;
        c.S4 = (__op341 | __op342);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Bitwise(20, 25, 20, c.S4, __op341, __op342);
        }
        // Move (pattern: Move)
        c.V0 = c.S4;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Move(2, 20, c.V0);
        }
        // Sra (pattern: ShiftRight)
        uint __op373 = c.V0;
        c.A0 = (uint)((int)c.V0 >> (14 & 31));
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sra(4, 2, 14, c.A0, __op373);
        }
        // Sw (pattern: MemSource)
        m.WriteU32((c.SP + 64u), c.V0);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(2, c.SP + 64u, c.V0);
        }
        // Sw (pattern: MemSource)
        m.WriteU32((c.SP + 72u), c.V0);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(2, c.SP + 72u, c.V0);
        }
        // Jal (pattern: Call) - RA = 0x80143820
        c.RA = 0x80143820u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Const(31, c.RA);
        }
        // This result, times 4 and negated, becomes the output word at offset 24.
        RotSin(c, m);
        // Sll (pattern: ShiftLeft)
        uint __op388 = c.V0;
        c.V0 = c.V0 << (2 & 31);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sll(2, 2, 2, c.V0, __op388);
        }
        // Sw (pattern: MemSource)
        m.WriteU32((c.SP + 72u), c.V0);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(2, c.SP + 72u, c.V0);
        }
        // Lw (pattern: MemSource)
        uint instrAddr_392 = (c.SP + 72u);
        c.V0 = m.ReadU32(instrAddr_392);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(2, instrAddr_392, c.V0);
        }
        // Lw (pattern: MemSource)
        uint instrAddr_393 = c.S0;
        c.V1 = m.ReadU32(instrAddr_393);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(3, instrAddr_393, c.V1);
        }
        // Sw (pattern: MemSource)
        m.WriteU32((c.SP + 56u), c.V0);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(2, c.SP + 56u, c.V0);
        }
        // Subu (pattern: Sub)
        uint __op397 = (uint)0;
        uint __op398 = c.V0;
        // Negation by wrapping subtraction from zero, e.g. 0x4000 becomes 0xFFFFC000 (-0x4000).
        // Zero stays zero.
        c.V0 = (__op397 - __op398);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sub(2, 0, 2, c.V0, __op397, __op398);
        }
        // Sw (pattern: MemSource)
        m.WriteU32((c.SP + 40u), c.V0);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(2, c.SP + 40u, c.V0);
        }
        // Sw (pattern: MemSource)
        m.WriteU32((c.S1 + 24u), c.V0);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(2, c.S1 + 24u, c.V0);
        }
        // Lui (pattern: SmallLoadUpperImmediate)
        c.V0 = 2149384192u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lui(2, c.V0);
        }
        // Lw (pattern: MemSource)
        uint instrAddr_401 = (c.V0 - 18004u);
        c.V0 = m.ReadU32(instrAddr_401);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(2, instrAddr_401, c.V0);
        }
        // Mult (pattern: HiLoResult)
        {
            uint __op400 = c.V1;
            uint __op401 = c.V0;
            long __mr = ((long)((int)__op400) * (long)((int)__op401));
            c.LO = (uint)__mr;
            c.HI = (uint)(__mr >> 32);
        }
        if (Pgxp.CpuTracking) {
                PgxpCpu.Mult(3, 2, c.HI, c.LO, c.V1, c.V0, true);
            }
        // Mflo (pattern: HiLoCopy)
        c.S5 = c.LO;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Mflo(21, c.S5, c.LO);
        }
        // Mfhi (pattern: HiLoCopy)
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Mfhi(25, c.T9, c.HI);
        }
        // Srl (pattern: ShiftRight)
        uint __op410 = c.S5;
        // Same fixed-point scaling, now kept in S5, feeding a second func_800FC6B8 call.
        c.S5 = c.S5 >> (14 & 31);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Srl(21, 21, 14, c.S5, __op410);
        }
        // Sll (pattern: ShiftLeft)
        uint __op429 = c.T9;
        c.T9 = c.T9 << (18 & 31);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sll(25, 25, 18, c.T9, __op429);
        }
        // Or (pattern: Bitwise)
        uint __op448 = c.T9;
        uint __op449 = c.S5;
        c.S5 = (__op448 | __op449);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Bitwise(21, 25, 21, c.S5, __op448, __op449);
        }
        // Move (pattern: Move)
        c.V0 = c.S5;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Move(2, 21, c.V0);
        }
        // Sra (pattern: ShiftRight)
        uint __op480 = c.V0;
        c.A0 = (uint)((int)c.V0 >> (14 & 31));
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sra(4, 2, 14, c.A0, __op480);
        }
        // Sw (pattern: MemSource)
        m.WriteU32((c.SP + 80u), c.V0);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(2, c.SP + 80u, c.V0);
        }
        // Sw (pattern: MemSource)
        m.WriteU32((c.SP + 88u), c.V0);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(2, c.SP + 88u, c.V0);
        }
        // Jal (pattern: Call) - RA = 0x80143878
        c.RA = 0x80143878u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Const(31, c.RA);
        }
        // This result, times 4, becomes the last output word at offset 32. It pairs with offset 0,
        // which came from the same helper.
        func_800FC6B8(c, m);
        // Sll (pattern: ShiftLeft)
        uint __op495 = c.V0;
        c.V0 = c.V0 << (2 & 31);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sll(2, 2, 2, c.V0, __op495);
        }
        // Sw (pattern: MemSource)
        m.WriteU32((c.SP + 88u), c.V0);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(2, c.SP + 88u, c.V0);
        }
        // Lw (pattern: MemSource)
        uint instrAddr_499 = (c.SP + 88u);
        c.V0 = m.ReadU32(instrAddr_499);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(2, instrAddr_499, c.V0);
        }
        // Sw (pattern: MemSource)
        m.WriteU32((c.SP + 64u), c.V0);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(2, c.SP + 64u, c.V0);
        }
        // Sw (pattern: MemSource)
        m.WriteU32((c.S1 + 32u), c.V0);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(2, c.S1 + 32u, c.V0);
        }
        // Lw (pattern: MemSource)
        uint instrAddr_501 = (c.SP + 120u);
        // RA and S5..S0 are restored from the slots written at entry. S2..S5 lose the fixed-point
        // products computed above, so the caller sees its own values again.
        c.RA = m.ReadU32(instrAddr_501);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(31, instrAddr_501, c.RA);
        }
        // Lw (pattern: MemSource)
        uint instrAddr_504 = (c.SP + 116u);
        c.S5 = m.ReadU32(instrAddr_504);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(21, instrAddr_504, c.S5);
        }
        // Lw (pattern: MemSource)
        uint instrAddr_507 = (c.SP + 112u);
        c.S4 = m.ReadU32(instrAddr_507);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(20, instrAddr_507, c.S4);
        }
        // Lw (pattern: MemSource)
        uint instrAddr_510 = (c.SP + 108u);
        c.S3 = m.ReadU32(instrAddr_510);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(19, instrAddr_510, c.S3);
        }
        // Lw (pattern: MemSource)
        uint instrAddr_513 = (c.SP + 104u);
        c.S2 = m.ReadU32(instrAddr_513);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(18, instrAddr_513, c.S2);
        }
        // Lw (pattern: MemSource)
        uint instrAddr_516 = (c.SP + 100u);
        c.S1 = m.ReadU32(instrAddr_516);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(17, instrAddr_516, c.S1);
        }
        // Lw (pattern: MemSource)
        uint instrAddr_519 = (c.SP + 96u);
        c.S0 = m.ReadU32(instrAddr_519);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(16, instrAddr_519, c.S0);
        }
        // Addiu -> Addi (pattern: Addiu)
        uint frame_sp = c.SP;
        // Closes the frame. The 128 must equal the size opened at entry, or the caller's stack
        // pointer ends up shifted.
        c.SP = (c.SP + 128u);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(29, 29, unchecked((short)0x80), c.SP, frame_sp);
        }
    }
}
