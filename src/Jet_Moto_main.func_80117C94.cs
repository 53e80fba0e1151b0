/*
 * Reads a signed count from offset 5428 of the structure whose address arrives in A0 and derives
 * several values from it by shifts, a division, a multiplication and remainder-style steps. Those
 * values are passed to func_8011A0D4 twice: first for the block at offset 5432 of the structure,
 * then for the block at offset 5644. A 48-byte stack frame holds the saved S0, S1, S2 and RA plus
 * scratch slots, and these registers are restored before returning. When Pgxp.CpuTracking is set,
 * each register or memory step is mirrored to PgxpCpu with its register numbers and prior values.
 */
using System.Numerics;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static unsafe partial class Jet_Moto_main {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80117C94(CpuContext c, IMemory m) {
            // The cast throws InvalidCastException if the IMemory passed in is not a PSMemory.
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x80117C94u);
            uint spPre = c.SP;
            // Frame layout: S0 at +32, S1 at +36, S2 at +40, RA at +44; +16, +24 and +28 are
            // scratch slots for intermediate results.
            c.SP = c.SP - 48U;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -48, c.SP, spPre);
            mem.WriteU32(((c.SP + 32U) + 0U), c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, ((c.SP + 32U) + 0U), c.S0);
            // S0 keeps the structure base for the rest of the function, so both calls can use it
            // to build their A0 argument.
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            mem.WriteU32(((c.SP + 44U) + 0U), c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, ((c.SP + 44U) + 0U), c.RA);
            mem.WriteU32(((c.SP + 40U) + 0U), c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, ((c.SP + 40U) + 0U), c.S2);
            mem.WriteU32(((c.SP + 36U) + 0U), c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, ((c.SP + 36U) + 0U), c.S1);
            // The count at S0+5428 is read fresh here and again before the multiply and before the
            // shifts, instead of being kept in a register.
            uint lwAddr = (c.S0 + 5428U);
            c.V0 = mem.ReadU32(lwAddr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, lwAddr, c.V0);
            uint dividePre = 0U;
            c.V1 = 60U;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 60, c.V1, dividePre);
            {
                uint lhs = c.V0;
                uint rhs = c.V1;
                // A zero divisor leaves LO and HI unchanged, matching the hardware, where the
                // result is left undefined rather than trapping.
                if (rhs != 0) {
                    // Handled separately because in C# int.MinValue / -1 throws OverflowException,
                    // while the emulated divide gives LO = 0x80000000 and HI = 0.
                    if (lhs == 0x80000000u && rhs == 0xFFFFFFFFu) {
                        c.LO = 0x80000000u;
                        c.HI = 0u;
                    } else {
                        c.LO = (uint)((int)lhs / (int)rhs);
                        c.HI = (uint)((int)lhs % (int)rhs);
                    }
                }
            }
            if (Pgxp.CpuTracking) PgxpCpu.Div(2, 3, c.HI, c.LO, c.V0, c.V1, true);
            // The break checks run after the divide, so LO and HI are already set when Bios.Break
            // is reached.
            if (c.V1 == 0U) {
                Bios.Break(c, m);
            }
            c.At = 0xFFFFFFFFU;
            if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
            bool divisorIsMinusOne = c.V1 == c.At;
            c.At = 0x80000000U;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            if (divisorIsMinusOne && c.V0 == c.At) {
                Bios.Break(c, m);
            }
            c.V0 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
            // The quotient goes to slot +24 and is reloaded into A1 before the first call, e.g. a
            // count of 7680 gives 128 here.
            mem.WriteU32(((c.SP + 16U) + 0U), c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ((c.SP + 16U) + 0U), c.V0);
            mem.WriteU32(((c.SP + 24U) + 0U), c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ((c.SP + 24U) + 0U), c.V0);
            uint lwAddr_1 = (c.S0 + 5428U);
            c.V0 = mem.ReadU32(lwAddr_1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, lwAddr_1, c.V0);
            uint mulPre = 0U;
            c.V1 = 10U;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 10, c.V1, mulPre);
            {
                // Full signed 64-bit product; only LO is used afterwards, e.g. a count of 500
                // gives 5000, which is stored in slot +28 and reloaded into A2.
                long res = (long)(int)c.V0 * (long)(int)c.V1;
                c.LO = (uint)res;
                c.HI = (uint)(res >> 32);
            }
            if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 3, c.HI, c.LO, c.V0, c.V1, true);
            uint lwAddr_2 = (c.SP + 24U);
            c.A1 = mem.ReadU32(lwAddr_2);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, lwAddr_2, c.A1);
            c.V0 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
            mem.WriteU32(((c.SP + 16U) + 0U), c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ((c.SP + 16U) + 0U), c.V0);
            mem.WriteU32(((c.SP + 28U) + 0U), c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ((c.SP + 28U) + 0U), c.V0);
            uint lwAddr_3 = (c.S0 + 5428U);
            c.V1 = mem.ReadU32(lwAddr_3);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, lwAddr_3, c.V1);
            // The 32-bit constant is built from an upper half (lui) and a lower half (ori), as are
            // the constants at 106 and 111.
            c.V0 = 2290614272U;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            uint __pgxp_pre = c.V0;
            c.V0 = (c.V0 | 34953U);
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, 34953, c.V0, __pgxp_pre);
            uint __pgxp_pre_1 = c.V1;
            // Arithmetic shift rounds toward negative infinity: 200 gives 3 and -1 gives -1. A3
            // keeps this value through the first call's setup.
            c.A3 = (uint)((int)c.V1 >> 6);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(7, 3, 6, c.A3, __pgxp_pre_1);
            {
                long res = (long)(int)c.A3 * (long)(int)c.V0;
                c.LO = (uint)res;
                c.HI = (uint)(res >> 32);
            }
            if (Pgxp.CpuTracking) PgxpCpu.Mult(7, 2, c.HI, c.LO, c.A3, c.V0, true);
            uint lwAddr_4 = (c.SP + 28U);
            c.A2 = mem.ReadU32(lwAddr_4);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(6, lwAddr_4, c.A2);
            c.V0 = 1717960704U;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            // T3 takes the upper 32 bits of the signed product A3 × V0, which feed the
            // quotient-like value built at 136.
            c.T3 = c.HI;
            if (Pgxp.CpuTracking) PgxpCpu.Mfhi(11, c.T3, c.HI);
            uint __pgxp_pre_2 = c.V0;
            c.V0 = (c.V0 | 26215U);
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, 26215, c.V0, __pgxp_pre_2);
            uint __pgxp_pre_3 = c.A2;
            c.T0 = (uint)((int)c.A2 >> 6);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(8, 6, 6, c.T0, __pgxp_pre_3);
            {
                long res = (long)(int)c.T0 * (long)(int)c.V0;
                c.LO = (uint)res;
                c.HI = (uint)(res >> 32);
            }
            if (Pgxp.CpuTracking) PgxpCpu.Mult(8, 2, c.HI, c.LO, c.T0, c.V0, true);
            uint __pgxp_pre_4 = c.S0;
            c.A0 = (c.S0 + 5432U);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, 5432, c.A0, __pgxp_pre_4);
            uint __pgxp_pre_5 = c.A1;
            // A1 becomes the quotient from slot +24 shifted right by 6, e.g. 128 becomes 2.
            c.A1 = (uint)((int)c.A1 >> 6);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 6, c.A1, __pgxp_pre_5);
            uint __pgxp_pre_6 = c.V1;
            // V1 becomes a sign mask, 0 for a non-negative count and -1 for a negative one;
            // subtracting it at 143 adds 1 for negative inputs.
            c.V1 = (uint)((int)c.V1 >> 31);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 31, c.V1, __pgxp_pre_6);
            uint __pgxp_pre_7 = c.A2;
            c.A2 = (uint)((int)c.A2 >> 31);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(6, 6, 31, c.A2, __pgxp_pre_7);
            uint __pgxp_pre_8 = c.T3;
            uint __pgxp_pre_9 = c.A3;
            // q = ((T3 + A3) >> 5) - signmask, held in S2.
            c.V0 = (__pgxp_pre_8 + __pgxp_pre_9);
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 11, 7, c.V0, __pgxp_pre_8, __pgxp_pre_9);
            uint __pgxp_pre_10 = c.V0;
            c.V0 = (uint)((int)c.V0 >> 5);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 5, c.V0, __pgxp_pre_10);
            uint __pgxp_pre_11 = c.V0;
            uint __pgxp_pre_12 = c.V1;
            c.S2 = (__pgxp_pre_11 - __pgxp_pre_12);
            if (Pgxp.CpuTracking) PgxpCpu.Sub(18, 2, 3, c.S2, __pgxp_pre_11, __pgxp_pre_12);
            uint __pgxp_pre_13 = c.S2;
            // (q << 4) - q = 15q, then << 2 gives 60q, so S2 ends as A3 - 60q.
            c.V0 = (c.S2 << 4);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 18, 4, c.V0, __pgxp_pre_13);
            uint __pgxp_pre_14 = c.V0;
            uint __pgxp_pre_15 = c.S2;
            c.V0 = (__pgxp_pre_14 - __pgxp_pre_15);
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 18, c.V0, __pgxp_pre_14, __pgxp_pre_15);
            uint __pgxp_pre_16 = c.V0;
            c.V0 = (c.V0 << 2);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, __pgxp_pre_16);
            uint __pgxp_pre_17 = c.A3;
            uint __pgxp_pre_18 = c.V0;
            c.S2 = (__pgxp_pre_17 - __pgxp_pre_18);
            if (Pgxp.CpuTracking) PgxpCpu.Sub(18, 7, 2, c.S2, __pgxp_pre_17, __pgxp_pre_18);
            // T1 is the upper half of the second product, T0 × V0, where T0 = (count × 10) >> 6.
            c.T1 = c.HI;
            if (Pgxp.CpuTracking) PgxpCpu.Mfhi(9, c.T1, c.HI);
            uint __pgxp_pre_19 = c.T1;
            // r = (T1 >> 2) - signmask of count × 10; then ((r << 2) + r) << 1 = 10r, so S1 ends
            // as T0 - 10r.
            c.V0 = (uint)((int)c.T1 >> 2);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 9, 2, c.V0, __pgxp_pre_19);
            uint __pgxp_pre_20 = c.V0;
            uint __pgxp_pre_21 = c.A2;
            c.S1 = (__pgxp_pre_20 - __pgxp_pre_21);
            if (Pgxp.CpuTracking) PgxpCpu.Sub(17, 2, 6, c.S1, __pgxp_pre_20, __pgxp_pre_21);
            uint __pgxp_pre_22 = c.S1;
            c.V0 = (c.S1 << 2);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 17, 2, c.V0, __pgxp_pre_22);
            uint __pgxp_pre_23 = c.V0;
            uint __pgxp_pre_24 = c.S1;
            c.V0 = (__pgxp_pre_23 + __pgxp_pre_24);
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 17, c.V0, __pgxp_pre_23, __pgxp_pre_24);
            uint __pgxp_pre_25 = c.V0;
            c.V0 = (c.V0 << 1);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 1, c.V0, __pgxp_pre_25);
            uint __pgxp_pre_26 = c.T0;
            uint __pgxp_pre_27 = c.V0;
            c.S1 = (__pgxp_pre_26 - __pgxp_pre_27);
            if (Pgxp.CpuTracking) PgxpCpu.Sub(17, 8, 2, c.S1, __pgxp_pre_26, __pgxp_pre_27);
            // RA is set to the address a hardware jal would leave, so the callee sees the expected
            // return address.
            c.RA = 0x80117D80u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // First call: A0 = S0+5432, A1 = (count/60) >> 6, A2 = sign mask of count × 10, A3 =
            // count >> 6.
            func_8011A0D4(c, m);
            uint __pgxp_pre_28 = c.S0;
            // S1 and S2 were computed before the first call and are read after it, so this step
            // relies on them surviving that call.
            c.A0 = (c.S0 + 5644U);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, 5644, c.A0, __pgxp_pre_28);
            uint __pgxp_pre_29 = c.S2;
            // A1 = ((S2 << 2) + S2) << 1 = 10 × S2, then S1 is added; e.g. S2 = 3 and S1 = 7 give
            // 37. A2 and A3 hold whatever the first call left.
            c.A1 = (c.S2 << 2);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 18, 2, c.A1, __pgxp_pre_29);
            uint __pgxp_pre_30 = c.A1;
            uint __pgxp_pre_31 = c.S2;
            c.A1 = (__pgxp_pre_30 + __pgxp_pre_31);
            if (Pgxp.CpuTracking) PgxpCpu.Add(5, 5, 18, c.A1, __pgxp_pre_30, __pgxp_pre_31);
            uint __pgxp_pre_32 = c.A1;
            c.A1 = (c.A1 << 1);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 1, c.A1, __pgxp_pre_32);
            uint __pgxp_pre_33 = c.A1;
            uint __pgxp_pre_34 = c.S1;
            c.A1 = (__pgxp_pre_33 + __pgxp_pre_34);
            if (Pgxp.CpuTracking) PgxpCpu.Add(5, 5, 17, c.A1, __pgxp_pre_33, __pgxp_pre_34);
            c.RA = 0x80117D98u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8011A0D4(c, m);
            uint lwAddr_5 = (c.SP + 44U);
            // Restores RA and the saved registers from the slots written at entry, so the caller
            // gets its S0 to S2 back.
            c.RA = mem.ReadU32(lwAddr_5);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, lwAddr_5, c.RA);
            uint lwAddr_6 = (c.SP + 40U);
            c.S2 = mem.ReadU32(lwAddr_6);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, lwAddr_6, c.S2);
            uint lwAddr_7 = (c.SP + 36U);
            c.S1 = mem.ReadU32(lwAddr_7);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, lwAddr_7, c.S1);
            uint lwAddr_8 = (c.SP + 32U);
            c.S0 = mem.ReadU32(lwAddr_8);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, lwAddr_8, c.S0);
            uint __pgxp_pre_35 = c.SP;
            // Releases the 48-byte frame, returning SP to its value on entry.
            c.SP = (c.SP + 48U);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 48, c.SP, __pgxp_pre_35);
        }
    }
}
