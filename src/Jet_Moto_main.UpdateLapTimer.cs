/*
 * Translates a MIPS routine that reads a signed 32-bit count at S0+5000 and splits it into values
 * passed to two calls of func_8011A0D4. It builds a 48-byte stack frame that saves RA, S0, S1 and
 * S2, and restores them from the frame before returning. The count is divided by 60 with a DIV and
 * scaled by 10 with a MULT. Each result is shifted right by 6 and then reduced with multiply-high
 * reciprocal sequences to get a quotient and a remainder. The first call receives S0+5004 and the
 * second S0+5216, each with an A1 value built from those pieces, and every step is mirrored into
 * the PGXP tracker when CPU tracking is on.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void UpdateLapTimer(CpuContext c, IMemory m) {
            // The cast requires the IMemory passed in to be a PSMemory; any other implementation
            // throws InvalidCastException here.
            PSMemory ram = (PSMemory)m;
            ExecutionTrace.Enter(2148628496u);
            // Prologue: reserves 48 bytes of stack, with saved registers at SP+32..44 and scratch
            // words at SP+16..28.
            uint temp_sp = c.SP;
            c.SP = c.SP - 48u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -48, c.SP, temp_sp);
            // S0 is saved before it is replaced by the incoming A0 pointer, which every later
            // S0-relative access uses as its base.
            ram.WriteU32(c.SP + 32u, c.S0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, c.SP + 32u, c.S0); }
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            ram.WriteU32(c.SP + 44u, c.RA);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.SP + 44u, c.RA); }
            ram.WriteU32(c.SP + 40u, c.S2);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(18, c.SP + 40u, c.S2); }
            ram.WriteU32(c.SP + 36u, c.S1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(17, c.SP + 36u, c.S1); }
            // Loads the signed count that all later arithmetic derives from.
            uint temp_a0 = c.S0 + 5000u;
            c.V0 = ram.ReadU32(temp_a0);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, temp_a0, c.V0); }
            uint temp_zero = 0u;
            c.V1 = 60u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 60, c.V1, temp_zero);
            uint temp_v0 = c.V0;
            uint temp_v1 = c.V1;
            // Reproduces MIPS DIV: a zero divisor leaves LO/HI untouched, and int.MinValue / -1 is
            // special-cased because C# would throw on it.
            if (temp_v1 != 0) {
                if (temp_v0 == 0x80000000u && temp_v1 == 0xFFFFFFFFu) {
                    c.LO = 0x80000000u;
                    c.HI = 0;
                } else {
                    c.LO = (uint)((int)temp_v0 / (int)temp_v1);
                    c.HI = (uint)((int)temp_v0 % (int)temp_v1);
                }
            }
            if (Pgxp.CpuTracking) PgxpCpu.Div(2, 3, c.HI, c.LO, temp_v0, temp_v1, true);
            // These Break calls reproduce the divide-by-zero and overflow trap checks placed after
            // the DIV; with the constant divisor 60, neither branch can fire.
            if (c.V1 == 0) {
                Bios.Break(c, m);
            }
            c.At = 0xFFFFFFFFu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
            if (c.V1 != c.At) {
                c.At = 0x80000000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            } else {
                c.At = 0x80000000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                if (c.V0 == c.At) {
                    Bios.Break(c, m);
                }
            }
            // LO is the quotient truncated toward zero, e.g. count 12345 gives 205.
            c.V0 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
            // SP+16 is a scratch slot overwritten again at the next store pair, while SP+24 keeps
            // count/60 until it is reloaded into A1.
            ram.WriteU32(c.SP + 16u, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 16u, c.V0); }
            ram.WriteU32(c.SP + 24u, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 24u, c.V0); }
            uint temp_a0_2 = c.S0 + 5000u;
            c.V0 = ram.ReadU32(temp_a0_2);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, temp_a0_2, c.V0); }
            uint temp_zero_2 = 0u;
            c.V1 = 10u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 10, c.V1, temp_zero_2);
            uint temp_v0_variable = c.V0;
            uint temp_v1_2 = c.V1;
            // The product is formed in 64 bits from sign-extended operands so HI/LO match MULT,
            // e.g. 12345 * 10 = 123450 in LO with HI 0.
            long product = ((long)(int)temp_v0_variable) * ((long)(int)temp_v1_2);
            c.LO = (uint)product;
            c.HI = (uint)(product >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 3, c.HI, c.LO, temp_v0_variable, temp_v1_2, true);
            uint temp_a1 = c.SP + 24u;
            c.A1 = ram.ReadU32(temp_a1);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(5, temp_a1, c.A1); }
            c.V0 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
            ram.WriteU32(c.SP + 16u, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 16u, c.V0); }
            ram.WriteU32(c.SP + 28u, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 28u, c.V0); }
            uint temp_a0_3 = c.S0 + 5000u;
            c.V1 = ram.ReadU32(temp_a0_3);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, temp_a0_3, c.V1); }
            c.V0 = 0x88880000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            uint temp_v0_input = c.V0;
            c.V0 = c.V0 | 0x8889u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, 0x8889, c.V0, temp_v0_input);
            uint temp_v1_variable_input = c.V1;
            // Arithmetic shift, so negative counts round toward negative infinity: 12345 >> 6 =
            // 192.
            c.A3 = (uint)(((int)c.V1) >> 6);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(7, 3, 6, c.A3, temp_v1_variable_input);
            uint temp_a3 = c.A3;
            uint temp_v1_2_variable = c.V0;
            // Multiply-high step: HI plus A3, shifted right 5, minus the sign mask gives A3/60.
            // The remainder step below confirms the divisor by subtracting 60 times the quotient;
            // 192 yields 3.
            product = ((long)(int)temp_a3) * ((long)(int)temp_v1_2_variable);
            c.LO = (uint)product;
            c.HI = (uint)(product >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(7, 2, c.HI, c.LO, temp_a3, temp_v1_2_variable, true);
            uint temp_a2 = c.SP + 28u;
            c.A2 = ram.ReadU32(temp_a2);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(6, temp_a2, c.A2); }
            c.V0 = 0x66660000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            // HI must be read now because the next MULT overwrites it.
            c.T3 = c.HI;
            if (Pgxp.CpuTracking) PgxpCpu.Mfhi(11, c.T3, c.HI);
            uint temp_v0_input_constant = c.V0;
            c.V0 = c.V0 | 0x6667u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, 0x6667, c.V0, temp_v0_input_constant);
            uint temp_a2_input = c.A2;
            // T0 = (count*10) >> 6; for 123450 this is 1928.
            c.T0 = (uint)(((int)c.A2) >> 6);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(8, 6, 6, c.T0, temp_a2_input);
            uint temp_t0 = c.T0;
            uint temp_v0_2_constant_var = c.V0;
            // Second multiply-high: HI >> 2 minus the sign mask gives T0/10, e.g. 1928 gives 192.
            product = ((long)(int)temp_t0) * ((long)(int)temp_v0_2_constant_var);
            c.LO = (uint)product;
            c.HI = (uint)(product >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(8, 2, c.HI, c.LO, temp_t0, temp_v0_2_constant_var, true);
            uint temp_s0 = c.S0;
            c.A0 = c.S0 + 5004u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, 5004, c.A0, temp_s0);
            uint temp_a1_input = c.A1;
            // Becomes the first call's A1: (count/60) >> 6, e.g. 205 >> 6 = 3.
            c.A1 = (uint)(((int)c.A1) >> 6);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 6, c.A1, temp_a1_input);
            uint temp_v1_input = c.V1;
            // Sign masks are 0 for non-negative values and 0xFFFFFFFF (-1) for negative ones;
            // subtracting them adds 1 to negative quotients so they truncate toward zero.
            c.V1 = (uint)(((int)c.V1) >> 31);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 31, c.V1, temp_v1_input);
            uint temp_a2_sign_input = c.A2;
            c.A2 = (uint)(((int)c.A2) >> 31);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(6, 6, 31, c.A2, temp_a2_sign_input);
            uint temp_t3 = c.T3;
            uint temp_a3_variable = c.A3;
            c.V0 = temp_t3 + temp_a3_variable;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 11, 7, c.V0, temp_t3, temp_a3_variable);
            uint temp_v0_4_variable;
            temp_v0_4_variable = c.V0;
            c.V0 = (uint)(((int)c.V0) >> 5);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 5, c.V0, temp_v0_4_variable);
            uint temp_v0_5_variable;
            uint temp_v1_3_variable;
            temp_v0_5_variable = c.V0;
            temp_v1_3_variable = c.V1;
            // S2 now holds the quotient (count>>6)/60.
            c.S2 = temp_v0_5_variable - temp_v1_3_variable;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(18, 2, 3, c.S2, temp_v0_5_variable, temp_v1_3_variable);
            uint temp_s2 = c.S2;
            // Builds 60*q as (q*16 - q)*4. S2 is then replaced by the remainder, 192 - 180 = 12.
            c.V0 = c.S2 << 4;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 18, 4, c.V0, temp_s2);
            uint temp_v0_6_variable;
            temp_v0_6_variable = c.V0;
            temp_v1_3_variable = c.S2;
            c.V0 = temp_v0_6_variable - temp_v1_3_variable;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 18, c.V0, temp_v0_6_variable, temp_v1_3_variable);
            uint temp_v0_7_variable;
            temp_v0_7_variable = c.V0;
            c.V0 = c.V0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, temp_v0_7_variable);
            uint temp_a3_2_variable;
            uint temp_v0_8_variable;
            temp_a3_2_variable = c.A3;
            temp_v0_8_variable = c.V0;
            c.S2 = temp_a3_2_variable - temp_v0_8_variable;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(18, 7, 2, c.S2, temp_a3_2_variable, temp_v0_8_variable);
            // HI from the second MULT; the following steps turn it into q2 = T0/10 and then 10*q2
            // as (q2*4 + q2)*2.
            c.T1 = c.HI;
            if (Pgxp.CpuTracking) PgxpCpu.Mfhi(9, c.T1, c.HI);
            uint temp_t1 = c.T1;
            c.V0 = (uint)(((int)c.T1) >> 2);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 9, 2, c.V0, temp_t1);
            uint temp_v0_9_variable;
            uint temp_a2_2_variable;
            temp_v0_9_variable = c.V0;
            temp_a2_2_variable = c.A2;
            c.S1 = temp_v0_9_variable - temp_a2_2_variable;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(17, 2, 6, c.S1, temp_v0_9_variable, temp_a2_2_variable);
            uint temp_s1 = c.S1;
            c.V0 = c.S1 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 17, 2, c.V0, temp_s1);
            uint temp_v0_10_variable;
            uint temp_a2_3_variable;
            temp_v0_10_variable = c.V0;
            temp_a2_3_variable = c.S1;
            c.V0 = temp_v0_10_variable + temp_a2_3_variable;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 17, c.V0, temp_v0_10_variable, temp_a2_3_variable);
            uint temp_v0_11_variable;
            temp_v0_11_variable = c.V0;
            c.V0 = c.V0 << 1;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 1, c.V0, temp_v0_11_variable);
            uint temp_t0_2_variable;
            uint temp_v0_12_variable;
            temp_t0_2_variable = c.T0;
            temp_v0_12_variable = c.V0;
            // S1 = T0 - 10*q2, the remainder mod 10, e.g. 1928 - 1920 = 8.
            c.S1 = temp_t0_2_variable - temp_v0_12_variable;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(17, 8, 2, c.S1, temp_t0_2_variable, temp_v0_12_variable);
            // RA is set to the return address a JAL would supply. At this point A0 = S0+5004, A1 =
            // (count/60)>>6, A2 is the sign mask of count*10, and A3 = count>>6.
            c.RA = 0x801178FCu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8011A0D4(c, m);
            // S2 and S1 are S registers, which the MIPS calling convention has callees preserve,
            // so the remainders computed earlier are still available after the first call.
            uint temp_s0_2 = c.S0;
            c.A0 = c.S0 + 5216u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, 5216, c.A0, temp_s0_2);
            uint temp_v0_13_variable;
            temp_v0_13_variable = c.S2;
            // A1 = S2*10 + S1, built as (S2*4 + S2)*2 + S1; with the example values, 12*10 + 8 =
            // 128.
            c.A1 = c.S2 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 18, 2, c.A1, temp_v0_13_variable);
            uint temp_a1_2_variable;
            uint temp_a1_constant;
            temp_a1_2_variable = c.A1;
            temp_a1_constant = c.S2;
            c.A1 = temp_a1_2_variable + temp_a1_constant;
            if (Pgxp.CpuTracking) PgxpCpu.Add(5, 5, 18, c.A1, temp_a1_2_variable, temp_a1_constant);
            uint temp_a1_3_variable;
            temp_a1_3_variable = c.A1;
            c.A1 = c.A1 << 1;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 1, c.A1, temp_a1_3_variable);
            uint temp_a1_4_variable;
            uint temp_a1_4_constant;
            temp_a1_4_variable = c.A1;
            temp_a1_4_constant = c.S1;
            c.A1 = temp_a1_4_variable + temp_a1_4_constant;
            if (Pgxp.CpuTracking) PgxpCpu.Add(5, 5, 17, c.A1, temp_a1_4_variable, temp_a1_4_constant);
            // Second call, with A0 = S0+5216 and the combined value in A1.
            c.RA = 0x80117914u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8011A0D4(c, m);
            // Epilogue: reloads the saved registers from the frame and releases its 48 bytes, so
            // SP matches its value on entry.
            uint temp_ra = c.SP + 44u;
            c.RA = ram.ReadU32(temp_ra);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, temp_ra, c.RA); }
            uint temp_s2_2 = c.SP + 40u;
            c.S2 = ram.ReadU32(temp_s2_2);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(18, temp_s2_2, c.S2); }
            uint temp_s1_2 = c.SP + 36u;
            c.S1 = ram.ReadU32(temp_s1_2);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(17, temp_s1_2, c.S1); }
            uint temp_s0_3 = c.SP + 32u;
            c.S0 = ram.ReadU32(temp_s0_3);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, temp_s0_3, c.S0); }
            uint temp_sp_2 = c.SP;
            c.SP = c.SP + 48u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 48, c.SP, temp_sp_2);
        }
    }
}
