/*
 * Scales the three words at A1, A1+4 and A1+8 by the word at A2, then by the word at A0+4588, and
 * adds each result into the words at A0+4764, A0+4768 and A0+4772. Each multiply is a signed
 * 32×32→64-bit product whose LO and HI halves are rejoined into one 32-bit word, first shifted
 * right by 14 and then by 6. Intermediate values are also written into a 72-byte stack frame that
 * is released before returning. Results reach the caller through memory and through the changed
 * V0, V1, A3, T0, T1, T3, T4, T9, LO and HI. Whenever Pgxp.CpuTracking is set, every step is
 * mirrored to PgxpCpu with MIPS register numbers (29 is SP, 25 is T9, 7 is A3).
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static unsafe partial class Jet_Moto_main {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8014C138(CpuContext c, IMemory mem) {
        // The cast requires mem to be a PSMemory; any other IMemory makes it throw
        // InvalidCastException before any register or memory changes.
        var rd = (PSMemory)mem;
        // Reports entry under this routine's own address before any state is touched.
        ExecutionTrace.Enter(0x8014C138u);
        // A1 points to three consecutive words and A2 to one shared factor; A2 is re-read before
        // each of the three multiplies.
        c.V1 = rd.ReadU32(c.A1); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.A1, c.V1);
        c.V0 = rd.ReadU32(c.A2); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A2, c.V0);
        {
            var b = c.SP;
            // The 72-byte frame holds the slots at SP+0 through SP+64 used below; SP is restored
            // by the same amount at the end.
            c.SP -= 72;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-72), c.SP, b);
        }
        {
            var a = c.V1;
            var b = c.V0;
            // Both operands are reinterpreted as signed, so the full product fits in 64 bits; for
            // example 65536 × 32768 gives 2^31, so LO is 0x80000000 and HI is 0.
            unchecked { var p = (long)(int)a * (long)(int)b; c.LO = (uint)p; c.HI = (uint)(p >> 32); }
            if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, a, b, true);
        }
        c.A3 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(7, c.A3, c.LO);
        c.T9 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
        {
            var b = c.A3;
            c.A3 >>= 14;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(7, 7, 14, c.A3, b);
        }
        {
            var b = c.T9;
            c.T9 <<= 18;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, b);
        }
        {
            // HI carries the sign, so negative products shift arithmetically: −16384 × 1 gives LO
            // 0xFFFFC000 and HI 0xFFFFFFFF, and the OR yields 0xFFFFFFFF, i.e. −1. Products above
            // 2^45 in magnitude lose their top bits.
            var a = c.T9;
            var b = c.A3;
            c.A3 = (uint)(a | b);
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(7, 25, 7, c.A3, a, b);
        }
        // The first scaled value goes to SP+16 and SP+0, and stays in A3 for the next multiply.
        rd.WriteU32(c.SP + 16, c.A3); if (Pgxp.CpuTracking) PgxpCpu.Sw(7, c.SP + 16, c.A3);
        rd.WriteU32(c.SP, c.A3); if (Pgxp.CpuTracking) PgxpCpu.Sw(7, c.SP, c.A3);
        // The second word gets the same multiply and recombining step as the first, with T0 as the
        // working register.
        c.V1 = rd.ReadU32(c.A1 + 4); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.A1 + 4, c.V1);
        c.V0 = rd.ReadU32(c.A2); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A2, c.V0);
        {
            var a = c.V1;
            var b = c.V0;
            unchecked { var p = (long)(int)a * (long)(int)b; c.LO = (uint)p; c.HI = (uint)(p >> 32); }
            if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, a, b, true);
        }
        c.T0 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(8, c.T0, c.LO);
        c.T9 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
        {
            var a = c.T0;
            c.T0 >>= 14;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(8, 8, 14, c.T0, a);
        }
        {
            var b = c.T9;
            c.T9 <<= 18;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, b);
        }
        {
            var a = c.T9;
            var b = c.T0;
            c.T0 = (uint)(a | b);
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(8, 25, 8, c.T0, a, b);
        }
        c.V0 = c.T0; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 8, c.V0);
        // The second scaled value is stored at SP+24 and SP+4; SP+4 is read back later for the
        // second accumulation.
        rd.WriteU32(c.SP + 24, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 24, c.V0);
        rd.WriteU32(c.SP + 4, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 4, c.V0);
        // The third word follows the same steps with T1, and its result lands at SP+32 and SP+8.
        c.V1 = rd.ReadU32(c.A1 + 8); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.A1 + 8, c.V1);
        c.V0 = rd.ReadU32(c.A2); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A2, c.V0);
        {
            var a = c.V1;
            var b = c.V0;
            unchecked { var p = (long)(int)a * (long)(int)b; c.LO = (uint)p; c.HI = (uint)(p >> 32); }
            if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, a, b, true);
        }
        c.T1 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(9, c.T1, c.LO);
        c.T9 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
        {
            var a = c.T1;
            c.T1 >>= 14;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(9, 9, 14, c.T1, a);
        }
        {
            var b = c.T9;
            c.T9 <<= 18;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, b);
        }
        {
            var a = c.T9;
            var b = c.T1;
            c.T1 = (uint)(a | b);
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(9, 25, 9, c.T1, a, b);
        }
        c.V0 = c.T1; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 9, c.V0);
        rd.WriteU32(c.SP + 32, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 32, c.V0);
        rd.WriteU32(c.SP + 8, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 8, c.V0);
        // The second factor lives at A0+4588 and is loaded again from memory before each of its
        // three uses.
        c.V0 = rd.ReadU32(c.A0 + 4588); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A0 + 4588, c.V0);
        c.V1 = c.T2; if (Pgxp.CpuTracking) PgxpCpu.Move(3, 10, c.V1);
        {
            var a = c.A3;
            var b = c.V0;
            // A3 still holds the first scaled value from above. This product is taken as bits
            // 6..37, i.e. >> 6: 131072 × 64 gives 8388608, which becomes 131072 again.
            unchecked { var p = (long)(int)a * (long)(int)b; c.LO = (uint)p; c.HI = (uint)(p >> 32); }
            if (Pgxp.CpuTracking) PgxpCpu.Mult(7, 2, c.HI, c.LO, a, b, true);
        }
        c.V1 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
        c.T9 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
        {
            var a = c.V1;
            c.V1 >>= 6;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 3, 6, c.V1, a);
        }
        {
            var b = c.T9;
            c.T9 <<= 26;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 26, c.T9, b);
        }
        {
            var a = c.T9;
            var b = c.V1;
            c.V1 = (uint)(a | b);
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 25, 3, c.V1, a, b);
        }
        rd.WriteU32(c.SP + 48, c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 48, c.V1);
        // The accumulator at A0+4764 is read, increased and written back, so repeated calls keep
        // adding to it.
        c.V0 = rd.ReadU32(c.A0 + 4764); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A0 + 4764, c.V0);
        {
            var a = c.V0;
            var b = c.V1;
            // The addition is unchecked and wraps modulo 2^32 instead of trapping on overflow.
            unchecked { c.V0 = (uint)(a + b); }
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, a, b);
        }
        rd.WriteU32(c.SP + 40, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 40, c.V0);
        rd.WriteU32(c.A0 + 4764, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0 + 4764, c.V0);
        // The second scaled value is taken back from the slot written at SP+4, not from a
        // register.
        c.V1 = rd.ReadU32(c.SP + 4); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.SP + 4, c.V1);
        c.V0 = rd.ReadU32(c.A0 + 4588); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A0 + 4588, c.V0);
        {
            var a = c.V1;
            var b = c.V0;
            unchecked { var p = (long)(int)a * (long)(int)b; c.LO = (uint)p; c.HI = (uint)(p >> 32); }
            if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, a, b, true);
        }
        c.T3 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(11, c.T3, c.LO);
        c.T9 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
        {
            var a = c.T3;
            c.T3 >>= 6;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(11, 11, 6, c.T3, a);
        }
        {
            var b = c.T9;
            c.T9 <<= 26;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 26, c.T9, b);
        }
        {
            var a = c.T9;
            var b = c.T3;
            c.T3 = (uint)(a | b);
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(11, 25, 11, c.T3, a, b);
        }
        c.V1 = c.T3; if (Pgxp.CpuTracking) PgxpCpu.Move(3, 11, c.V1);
        rd.WriteU32(c.SP + 56, c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 56, c.V1);
        c.V0 = rd.ReadU32(c.A0 + 4768); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A0 + 4768, c.V0);
        {
            var a = c.V0;
            var b = c.V1;
            unchecked { c.V0 = (uint)(a + b); }
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, a, b);
        }
        // SP+48 now receives this sum, replacing the product stored there earlier.
        rd.WriteU32(c.SP + 48, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 48, c.V0);
        rd.WriteU32(c.A0 + 4768, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0 + 4768, c.V0);
        // The third path reads SP+8 and the factor, then accumulates into A0+4772 the same way.
        c.V1 = rd.ReadU32(c.SP + 8); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.SP + 8, c.V1);
        c.V0 = rd.ReadU32(c.A0 + 4588); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A0 + 4588, c.V0);
        {
            var a = c.V1;
            var b = c.V0;
            unchecked { var p = (long)(int)a * (long)(int)b; c.LO = (uint)p; c.HI = (uint)(p >> 32); }
            if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, a, b, true);
        }
        c.T4 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(12, c.T4, c.LO);
        c.T9 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
        {
            var a = c.T4;
            c.T4 >>= 6;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(12, 12, 6, c.T4, a);
        }
        {
            var b = c.T9;
            c.T9 <<= 26;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 26, c.T9, b);
        }
        {
            var a = c.T9;
            var b = c.T4;
            c.T4 = (uint)(a | b);
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(12, 25, 12, c.T4, a, b);
        }
        c.V1 = c.T4; if (Pgxp.CpuTracking) PgxpCpu.Move(3, 12, c.V1);
        // The final product is kept at SP+64, and the new total at A0+4772 is also copied to
        // SP+56.
        rd.WriteU32(c.SP + 64, c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 64, c.V1);
        c.V0 = rd.ReadU32(c.A0 + 4772); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A0 + 4772, c.V0);
        {
            var a = c.V0;
            var b = c.V1;
            unchecked { c.V0 = (uint)(a + b); }
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, a, b);
        }
        rd.WriteU32(c.SP + 56, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 56, c.V0);
        rd.WriteU32(c.A0 + 4772, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0 + 4772, c.V0);
        {
            var b = c.SP;
            // Releasing the frame does not clear it; the values written at SP+0 to SP+64 stay in
            // memory below the restored SP.
            c.SP += 72;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)72, c.SP, b);
        }
        }
    }
}
