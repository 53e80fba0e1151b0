/*
 * Picks one of two addresses and leaves it in V0, in the form of a MIPS routine that runs against
 * the CPU context and memory. It passes 0x8017626C to LoadWordAt4 and reads that call's result
 * from V0. A zero result marks the case as done. A nonzero result is checked with a second call,
 * and only a value of 4 marks it done. When the case is not done, it calls IncrementByteAt38 on
 * the same address and returns 0x8013F008. Otherwise it returns 0x8013ED0C.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;
using System.Runtime.CompilerServices;
namespace Recompiled {
    using static RecompOne.Runtime.Context.CpuContext;
    public static partial class Jet_Moto_main {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80136ABC(CpuContext c, IMemory m) { PSMemory a = (PSMemory)m; ExecutionTrace.Enter(0x80136ABCu);
            // Opens a 32-byte stack frame and stores S1, S0 and RA at SP+20, +16 and +24, so the
            // caller's values come back at the end. When tracking is on, each Pgxp call mirrors
            // the step just done, using MIPS register numbers (29 is SP, 16 and 17 are S0 and S1,
            // 31 is RA).
            var p = c.SP;
            c.SP = c.SP - 32;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -32, c.SP, p);
            a.WriteU32(c.SP + 20u, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20u, c.S1);
            c.S1 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 0, c.S1);
            a.WriteU32(c.SP + 16u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
            c.S0 = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
            var saved_t8 = c.S0;
            // 0x80170000 + 0x626C = 0x8017626C. S0 keeps this address so that each call can get it
            // as A0.
            c.S0 = c.S0 + (uint)unchecked((short)0x626C);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)0x626C), c.S0, saved_t8);
            a.WriteU32(c.SP + 24u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 24u, c.RA);
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            c.RA = 0x80136AE0u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            LoadWordAt4(c, m);
            // Starts as true, so a zero first result skips the second call and still sets S1 to 1.
            bool setFlag = true;
            if (c.V0 != 0) {
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            c.RA = 0x80136AF0u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            LoadWordAt4(c, m);
            c.V1 = 4;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, unchecked((ushort)0x4), c.V1, (uint)0);
            // A second result of exactly 4 sets S1. Any other value leaves S1 at 0.
            setFlag = c.V0 == c.V1;
            }
            if (setFlag) {
            c.S1 = 1;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(17, 0, unchecked((ushort)0x1), c.S1, (uint)0);
            }
            // S1 is still 0 only when both results were nonzero and the second was not 4.
            if (c.S1 == 0) {
            c.A0 = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            var saved_t9 = c.A0;
            c.A0 = c.A0 + (uint)unchecked((short)0x626C);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)0x626C), c.A0, saved_t9);
            c.RA = 0x80136B18u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            IncrementByteAt38(c, m);
            c.V0 = 0x80140000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            var saved_t10 = c.V0;
            // 0x80140000 - 0xFF8 gives 0x8013F008.
            c.V0 = c.V0 - (uint)unchecked((short)0xFF8);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)-0xFF8), c.V0, saved_t10);
            }
            else {
            c.V0 = 0x80140000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            var saved_t11 = c.V0;
            // 0x80140000 - 0x12F4 gives 0x8013ED0C.
            c.V0 = c.V0 - (uint)unchecked((short)0x12F4);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)-0x12F4), c.V0, saved_t11);
            }
            // Restores RA, S1 and S0 from the frame, then pops the 32 bytes. V0 is not touched
            // here, so it still holds the chosen address.
            var p2 = c.SP + 24u;
            c.RA = a.ReadU32(p2);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, p2, c.RA);
            var p3 = c.SP + 20u;
            c.S1 = a.ReadU32(p3);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, p3, c.S1);
            var p4 = c.SP + 16u;
            c.S0 = a.ReadU32(p4);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, p4, c.S0);
            var p5 = c.SP;
            c.SP = c.SP + 32;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 32, c.SP, p5);
        }
    }
}
