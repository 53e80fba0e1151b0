/*
 * Converts a double passed as two 32-bit words (low word in A0, high word in A1) into a
 * single-precision bit pattern returned in V0. A zero input returns only its sign bit. Any other
 * input has its exponent rebiased and its 53-bit mantissa handed to _dbl_shift through a stack
 * buffer. The word that comes back is rounded and packed with sign and exponent, or replaced by
 * infinity after a call to _err_math when the exponent reaches 255. When Pgxp.CpuTracking is set,
 * each register and memory step is mirrored into PgxpCpu, and the callee-saved registers and RA
 * are restored from the 0x40-byte frame on both exits.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ConvertDoubleToSingle(CpuContext c, IMemory m) {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8007B320);
            // The stack pointer before the frame is allocated is kept so the PGXP record gets both
            // the old and the new value of register 29.
            uint __sp = c.SP;
            c.SP -= 0x40;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, -0x40, c.SP, __sp); }
            // Function prologue
            c.V0 = 0x7FFF0000;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
            {uint __t0=c.V0; c.V0 = (c.V0 | 0xFFFF); if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 2, 0xFFFF, c.V0, __t0); }}
            {var __sa=c.SP+0x2C; mem.WriteU32(__sa, c.S1); if (Pgxp.CpuTracking) { PgxpCpu.Sw(17, __sa, c.S1); }}
            {var __sa=c.SP+0x28; mem.WriteU32(__sa, c.S0); if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, __sa, c.S0); }}
            // The low and high words are copied into S0 and S1 because A0 to A3 are reused as
            // arguments for _dbl_shift and _err_math.
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(16, 4, c.S0); }
            c.S1 = c.A1;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(17, 5, c.S1); }
            {uint __t0=c.S1;uint __t1=c.V0; c.V0 = (c.S1 & c.V0); if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(2, 17, 2, c.V0, __t0, __t1); }}
            {var __sa=c.SP+0x38; mem.WriteU32(__sa, c.RA); if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, __sa, c.RA); }}
            {var __sa=c.SP+0x34; mem.WriteU32(__sa, c.S3); if (Pgxp.CpuTracking) { PgxpCpu.Sw(19, __sa, c.S3); }}
            // The zero case needs the high word without its sign bit and the low word to both be
            // zero. V0 then holds only the sign, so -0.0 returns 0x80000000 and every later step
            // is skipped.
            bool isZero = false;
            if (c.V0 != 0) {
                {var __sa=c.SP+0x30; mem.WriteU32(__sa, c.S2); if (Pgxp.CpuTracking) { PgxpCpu.Sw(18, __sa, c.S2); }}
            } else {
                {var __sa=c.SP+0x30; mem.WriteU32(__sa, c.S2); if (Pgxp.CpuTracking) { PgxpCpu.Sw(18, __sa, c.S2); }}
                c.V0 = 0x80000000;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
                // If the high magnitude is zero but the low word is not, the general path runs
                // instead, and it overwrites the V0 set just above.
                if (c.S0 == 0) {
                    {uint __t0=c.S1;uint __t1=c.V0; c.V0 = (c.S1 & c.V0); if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(2, 17, 2, c.V0, __t0, __t1); }}
                    isZero = true;
                }
            }
            if (!isZero) {
                // The exponent is rebiased from 1023 to 127. For example, 1.0 has high word
                // 0x3FF00000, so S3 = 0x3FF and S2 = 0x3FF - 0x380 = 0x7F.
                c.V0 = (uint)((int)c.S1 >> 20);
                if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 17, 20, c.V0, c.S1); }
                c.S3 = (c.V0 & 0x7FF);
                if (Pgxp.CpuTracking) { PgxpCpu.Andi(19, 2, 0x7FF, c.S3, c.V0); }
                c.S2 = (c.S3 - 0x380);
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(18, 19, -0x380, c.S2, c.S3); }
                // The mask 0x000FFFFF keeps the 20 mantissa bits of the high word, and OR with
                // 0x100000 restores the implicit leading one. For 1.0 the stored high word is
                // 0x00100000.
                c.V0 = 0xF0000;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
                {uint __t0=c.V0; c.V0 = (c.V0 | 0xFFFF); if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 2, 0xFFFF, c.V0, __t0); }}
                // A0 points to the result area at SP+0x20. The low word (0x18) and high word
                // (0x1C) are stored and then reloaded into A2 and A3 as a register pair, while 4
                // goes into the first stack-argument slot at SP+0x10.
                c.A0 = (c.SP + 0x20);
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 29, 0x20, c.A0, c.SP); }
                {uint __t0=c.S1;uint __t1=c.V0; c.V0 = (c.S1 & c.V0); if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(2, 17, 2, c.V0, __t0, __t1); }}
                c.V1 = 0x100000;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
                {uint __t0=c.V0;uint __t1=c.V1; c.V0 = (c.V0 | c.V1); if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(2, 2, 3, c.V0, __t0, __t1); }}
                {var __sa=c.SP+0x1C; mem.WriteU32(__sa, c.V0); if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, __sa, c.V0); }}
                c.V0 = 4;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 0x4, c.V0, 0); }
                {var __sa=c.SP+0x18; mem.WriteU32(__sa, c.S0); if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, __sa, c.S0); }}
                {var __sa=c.SP+0x10; mem.WriteU32(__sa, c.V0); if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, __sa, c.V0); }}
                c.A2 = mem.ReadU32(c.SP+0x18); if (Pgxp.CpuTracking) { PgxpCpu.Lw(6, c.SP+0x18, c.A2); }
                c.A3 = mem.ReadU32(c.SP+0x1C); if (Pgxp.CpuTracking) { PgxpCpu.Lw(7, c.SP+0x1C, c.A3); }
                c.A1 = 0;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 0, c.A1); }
                c.RA = 0x8007B3A4;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                _dbl_shift(c, m);
                // Only the word at SP+0x24 of the result area is used, as the mantissa to round.
                c.A1 = mem.ReadU32(c.SP+0x24); if (Pgxp.CpuTracking) { PgxpCpu.Lw(5, c.SP+0x24, c.A1); }
                // A rebiased exponent at or below zero gives a denormal. The code adds 1 << (1 -
                // S2) and then shifts right by 2 - S2. With S2 = 0 it adds 2 and shifts by 2; with
                // S2 = -3 it adds 16 and shifts by 5. The exponent field is then set to 0.
                if ((int)c.S2 <= 0) {
                    c.V0 = 0xFF000000;
                    if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
                    {uint __t0=0;uint __t1=c.S2; c.V0 = (0 - c.S2); if (Pgxp.CpuTracking) { PgxpCpu.Sub(2, 0, 18, c.V0, __t0, __t1); }}
                    {uint __t0=c.V0; c.A0 = (c.V0 + 1); if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 2, 0x1, c.A0, __t0); }}
                    c.V1 = 1;
                    if (Pgxp.CpuTracking) { PgxpCpu.Ori(3, 0, 0x1, c.V1, 0); }
                    {uint __t0=c.V1; c.V1 = (c.V1 << (int)(c.A0 & 0x1F)); if (Pgxp.CpuTracking) { PgxpCpu.Sll(3, 3, (int)(c.A0 & 0x1F), c.V1, __t0); }}
                    {uint __t0=c.A1;uint __t1=c.V1; c.A1 = (c.A1 + c.V1); if (Pgxp.CpuTracking) { PgxpCpu.Add(5, 5, 3, c.A1, __t0, __t1); }}
                    {uint __t0=c.V0; c.V0 = (c.V0 + 2); if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, 0x2, c.V0, __t0); }}
                    {uint __t0=c.A1; c.A1 = (c.A1 >> (int)(c.V0 & 0x1F)); if (Pgxp.CpuTracking) { PgxpCpu.Srl(5, 5, (int)(c.V0 & 0x1F), c.A1, __t0); }}
                    c.S2 = 0;
                    if (Pgxp.CpuTracking) { PgxpCpu.Move(18, 0, c.S2); }
                    c.V0 = 0xFF7F0000;
                    if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
                } else {
                    // In the normal case the code adds 1 before shifting right by 1, which rounds
                    // on the dropped bit. If rounding carries into bit 24 or above, the mantissa
                    // is shifted once more and the exponent becomes S3 - 0x37F, one above S2.
                    c.V0 = 0xFF000000;
                    if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
                    {uint __t0=c.A1; c.A1 = (c.A1 + 1); if (Pgxp.CpuTracking) { PgxpCpu.Addi(5, 5, 0x1, c.A1, __t0); }}
                    {uint __t0=c.A1; c.A1 = (c.A1 >> 1); if (Pgxp.CpuTracking) { PgxpCpu.Srl(5, 5, 1, c.A1, __t0); }}
                    {uint __t0=c.A1;uint __t1=c.V0; c.V0 = (c.A1 & c.V0); if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(2, 5, 2, c.V0, __t0, __t1); }}
                    bool carried = c.V0 != 0;
                    // Both branches load 0xFF7F0000 so that after OR with 0xFFFF the mask
                    // 0xFF7FFFFF clears bit 23. That bit is the leading one, which the single
                    // format does not store.
                    c.V0 = 0xFF7F0000;
                    if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
                    if (carried) {
                        {uint __t0=c.A1; c.A1 = (c.A1 >> 1); if (Pgxp.CpuTracking) { PgxpCpu.Srl(5, 5, 1, c.A1, __t0); }}
                        c.S2 = (c.S3 - 0x37F);
                        if (Pgxp.CpuTracking) { PgxpCpu.Addi(18, 19, -0x37F, c.S2, c.S3); }
                    }
                }
                {uint __t0=c.V0; c.V0 = (c.V0 | 0xFFFF); if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 2, 0xFFFF, c.V0, __t0); }}
                {uint __t0=c.A1;uint __t1=c.V0; c.A1 = (c.A1 & c.V0); if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(5, 5, 2, c.A1, __t0, __t1); }}
                {uint __t0=c.S2; c.V0 = ((int)c.S2 < 0xFF ? 1u : 0u); if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 18, 0xFF, c.V0, __t0); }}
                // An exponent below 255 is packed as sign | exponent << 23 | mantissa. With S2 =
                // 0x7F and a rounded mantissa of 0x00800000, masking leaves 0 and the result is
                // 0x3F800000.
                if (c.V0 != 0) {
                    {uint __t0=c.S2; c.V1 = (c.S2 << 23); if (Pgxp.CpuTracking) { PgxpCpu.Sll(3, 18, 23, c.V1, __t0); }}
                    c.V0 = 0x80000000;
                    if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
                    {uint __t0=c.S1;uint __t1=c.V0; c.V0 = (c.S1 & c.V0); if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(2, 17, 2, c.V0, __t0, __t1); }}
                    {uint __t0=c.V0;uint __t1=c.V1; c.V0 = (c.V0 | c.V1); if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(2, 2, 3, c.V0, __t0, __t1); }}
                    {uint __t0=c.V0;uint __t1=c.A1; c.V0 = (c.V0 | c.A1); if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(2, 2, 5, c.V0, __t0, __t1); }}
                } else {
                    {uint __t0=c.S2; c.V1 = (c.S2 << 23); if (Pgxp.CpuTracking) { PgxpCpu.Sll(3, 18, 23, c.V1, __t0); }}
                    // An exponent of 255 or more calls _err_math with 0x22 and 0x10. The result is
                    // then 0x7F800000, or 0xFF800000 when the sign bit of the high word is set.
                    c.A0 = 0x22;
                    if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 0, 0x22, c.A0, 0); }
                    c.A1 = 0x10;
                    if (Pgxp.CpuTracking) { PgxpCpu.Ori(5, 0, 0x10, c.A1, 0); }
                    c.RA = 0x8007B414;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    _err_math(c, m);
                    c.V0 = 0x7F800000;
                    if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
                    if ((int)c.S1 < 0) {
                        c.V0 = 0xFF800000;
                        if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
                    }
                }
            }
            // The saved registers are restored from the same frame offsets they were written to.
            // V0 is not touched, so the result survives to the caller.
            c.RA = mem.ReadU32(c.SP+0x38); if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, c.SP+0x38, c.RA); }
            c.S3 = mem.ReadU32(c.SP+0x34); if (Pgxp.CpuTracking) { PgxpCpu.Lw(19, c.SP+0x34, c.S3); }
            c.S2 = mem.ReadU32(c.SP+0x30); if (Pgxp.CpuTracking) { PgxpCpu.Lw(18, c.SP+0x30, c.S2); }
            c.S1 = mem.ReadU32(c.SP+0x2C); if (Pgxp.CpuTracking) { PgxpCpu.Lw(17, c.SP+0x2C, c.S1); }
            c.S0 = mem.ReadU32(c.SP+0x28); if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, c.SP+0x28, c.S0); }
            {uint __t0=c.SP; c.SP += 0x40; if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, 0x40, c.SP, __t0); }}
        }
    }
}
