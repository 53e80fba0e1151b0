/*
 * Sets up a stack frame, keeps its four arguments in callee-saved registers, and calls
 * func_800DFCC8 with the fourth argument in A1. It then subtracts half of that call's V0 from the
 * second argument. That difference and the third argument go into the words at GP+0x10 and
 * GP+0x14, and func_800DFE90 is called with the first and fourth arguments. Finally the saved
 * registers are restored and the frame is released. When Pgxp.CpuTracking is on, each register or
 * memory step is mirrored to the PGXP tracker using its MIPS register number.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800DFE24(CpuContext c, IMemory m)
        {
            var ps = (PSMemory)m;
            ExecutionTrace.Enter(0x800DFE24);
            {
                // Reserves a 0x28-byte frame. The old SP is kept only so the tracker can relate
                // the new SP to its source.
                uint __i0t0 = c.SP;
                c.SP = c.SP - 0x28u;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Addi(29, 29, unchecked((short)-0x28), c.SP, __i0t0);
            }
            // Each S register is saved to the frame before an argument overwrites it. That way the
            // arguments survive both calls, and the caller's S0–S3 can be put back at the end.
            ps.WriteU32(c.SP + 0x18u, c.S2);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(18, c.SP + 0x18u, c.S2);
            c.S2 = c.A0;
            if (Pgxp.CpuTracking)
                PgxpCpu.Move(18, 4, c.S2);
            ps.WriteU32(c.SP + 0x10u, c.S0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(16, c.SP + 0x10u, c.S0);
            c.S0 = c.A1;
            if (Pgxp.CpuTracking)
                PgxpCpu.Move(16, 5, c.S0);
            ps.WriteU32(c.SP + 0x1Cu, c.S3);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(19, c.SP + 0x1Cu, c.S3);
            c.S3 = c.A2;
            if (Pgxp.CpuTracking)
                PgxpCpu.Move(19, 6, c.S3);
            ps.WriteU32(c.SP + 0x14u, c.S1);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(17, c.SP + 0x14u, c.S1);
            c.S1 = c.A3;
            if (Pgxp.CpuTracking)
                PgxpCpu.Move(17, 7, c.S1);
            ps.WriteU32(c.SP + 0x20u, c.RA);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(31, c.SP + 0x20u, c.RA);
            // A0 and A2 still hold the first and third arguments for this call.
            c.A1 = c.S1;
            if (Pgxp.CpuTracking)
                PgxpCpu.Move(5, 17, c.A1);
            c.RA = 0x800DFE54u;
            if (Pgxp.CpuTracking)
                PgxpCpu.Const(31, c.RA);
            func_800DFCC8(c, m);
            c.A0 = c.S2;
            if (Pgxp.CpuTracking)
                PgxpCpu.Move(4, 18, c.A0);
            {
                uint __i8t1 = c.V0;
                // The arithmetic shift halves the signed result and rounds toward negative
                // infinity, so 31 becomes 15 and -3 becomes -2.
                c.V0 = (uint)((int)c.V0 >> (int)(1 & 31));
                if (Pgxp.CpuTracking)
                    PgxpCpu.Sra(2, 2, 1, c.V0, __i8t1);
            }
            {
                uint __i9t0 = c.S0;
                uint __i9t1 = c.V0;
                // With a second argument of 100 and a V0 of 31, the result is 100 - 15 = 85. The
                // subtraction wraps as unsigned if V0/2 is larger.
                c.S0 = __i9t0 - __i9t1;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Sub(16, 16, 2, c.S0, __i9t0, __i9t1);
            }
            ps.WriteU32(c.GP + 0x00000010u, c.S0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(16, c.GP + 0x00000010u, c.S0);
            ps.WriteU32(c.GP + 0x00000014u, c.S3);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(19, c.GP + 0x00000014u, c.S3);
            // A1 is reloaded from S1 because the first call may have changed it.
            c.A1 = c.S1;
            if (Pgxp.CpuTracking)
                PgxpCpu.Move(5, 17, c.A1);
            c.RA = 0x800DFE70u;
            if (Pgxp.CpuTracking)
                PgxpCpu.Const(31, c.RA);
            // V0 is not touched after this call, so its value is still in V0 when this routine
            // returns.
            func_800DFE90(c, m);
            {
                uint __i13t30 = c.SP + 0x20u;
                // These restores read from SP-relative slots, so SP must come back from both calls
                // unchanged.
                c.RA = ps.ReadU32(__i13t30);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Lw(31, __i13t30, c.RA);
            }
            {
                uint __i14t29 = c.SP + 0x1Cu;
                c.S3 = ps.ReadU32(__i14t29);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Lw(19, __i14t29, c.S3);
            }
            {
                uint __i15t28 = c.SP + 0x18u;
                c.S2 = ps.ReadU32(__i15t28);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Lw(18, __i15t28, c.S2);
            }
            {
                uint __i16t27 = c.SP + 0x14u;
                c.S1 = ps.ReadU32(__i16t27);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Lw(17, __i16t27, c.S1);
            }
            {
                uint __i17t26 = c.SP + 0x10u;
                c.S0 = ps.ReadU32(__i17t26);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Lw(16, __i17t26, c.S0);
            }
            {
                uint __i18t25 = c.SP;
                // The frame is released last because every restore above is addressed through SP.
                c.SP = c.SP + 0x28u;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Addi(29, 29, unchecked((short)0x28), c.SP, __i18t25);
            }
        }
    }
}
