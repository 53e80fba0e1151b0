/*
 * Four routines that act on emulated MIPS CPU state: each takes the register file c and memory m
 * and performs its machine steps as C# statements. When Pgxp.CpuTracking is on, each step is also
 * reported to PgxpCpu, using MIPS register numbers (29 SP, 30 FP, 31 RA). func_800F7664 sets up a
 * structure at A0: it stores a constant at offset 56, calls func_800F76EC with A1 and A2 zero to
 * fill other fields, then returns the pointer in V0. func_800F76A4 writes fixed values into
 * GP-relative globals, and func_800F7634 only builds and removes a stack frame.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F7634(CpuContext c, IMemory m) {
            PSMemory u0 = (PSMemory)m;

            // Records entry to this routine by its address before any register changes.
            ExecutionTrace.Enter(0x800F7634);
            uint t0 = c.SP;
            c.SP = c.SP - 0x8;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -8, c.SP, t0);
            // Saves the caller's FP in the new 8-byte frame; SP and FP are then copied into each
            // other with no other work between.
            u0.WriteU32(c.SP, c.FP);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(30, c.SP, c.FP);
            c.FP = c.SP;
            if (Pgxp.CpuTracking) PgxpCpu.Move(30, 29, c.FP);
            c.SP = c.FP;
            if (Pgxp.CpuTracking) PgxpCpu.Move(29, 30, c.SP);
            // Reloads FP from the slot saved at entry. FP and SP end as they began, and the only
            // lasting effect is the old FP left in memory 8 bytes below the caller's SP.
            t0 = c.SP;
            c.FP = u0.ReadU32(t0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(30, t0, c.FP);
            t0 = c.SP;
            c.SP = c.SP + 0x8;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 8, c.SP, t0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F7664(CpuContext c, IMemory m) {
            PSMemory u0 = (PSMemory)m;

            ExecutionTrace.Enter(0x800F7664);
            uint t0 = c.SP;
            // Opens a 24-byte frame with S0 saved at SP+16 and RA at SP+20; both are reloaded
            // before SP is restored.
            c.SP = c.SP - 0x18;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, t0);
            u0.WriteU32(c.SP + 16, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
            // Keeps the structure pointer in S0 so it can be returned after the call.
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            c.V0 = 0x800E0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            uint t1 = c.V0;
            // 0x800E0000 - 0x1508 gives 0x800DEAF8, the constant stored at A0+56.
            c.V0 = c.V0 - 0x1508;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -5384, c.V0, t1);
            c.A1 = 0x0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            u0.WriteU32(c.SP + 20, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20, c.RA);
            // Written before the call: func_800F76EC never touches offset 56, so this value
            // survives it.
            u0.WriteU32(c.S0 + 56, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 56, c.V0);
            c.A2 = 0x0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
            // Sets RA to the address after the call site, as the machine call would.
            c.RA = 0x800F768C;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800F76EC(c, m);
            // Returns the same pointer that came in through A0.
            c.V0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
            t0 = c.SP + 20;
            c.RA = u0.ReadU32(t0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, t0, c.RA);
            t0 = c.SP + 16;
            c.S0 = u0.ReadU32(t0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, t0, c.S0);
            t0 = c.SP;
            c.SP = c.SP + 0x18;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, t0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F76A4(CpuContext c, IMemory m) {
            PSMemory u0 = (PSMemory)m;

            ExecutionTrace.Enter(0x800F76A4);
            // A leaf routine with no stack frame; t0 to t4 are zero only as the source operand
            // passed to PgxpCpu.Ori.
            uint t0 = 0x0;
            c.V1 = 0x16b7;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 5815, c.V1, t0);
            uint t1 = 0x0;
            c.V0 = 0xd1d;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 3357, c.V0, t1);
            u0.WriteU32(c.GP + 236, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 236, c.V0);
            // 0xfffff2e3 is -3357 in two's complement, so GP+236 and GP+232 hold 3357 and -3357.
            c.V0 = 0xfffff2e3;
            if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
            u0.WriteU32(c.GP + 232, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 232, c.V0);
            uint t2 = 0x0;
            c.V0 = 0x280;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 640, c.V0, t2);
            u0.WriteU32(c.GP + 252, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 252, c.V0);
            // 0xfffffd80 is -640, so GP+252 and GP+248 hold 640 and -640.
            c.V0 = 0xfffffd80;
            if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
            u0.WriteU32(c.GP + 248, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 248, c.V0);
            uint t3 = 0x0;
            c.V0 = 0x400;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1024, c.V0, t3);
            u0.WriteU32(c.GP + 256, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 256, c.V0);
            uint t4 = 0x0;
            // V0 is reloaded with 500 only after its 1024 has been stored to GP+256; moving this
            // load earlier would change that store.
            c.V0 = 0x1f4;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 500, c.V0, t4);
            // V1's 5815 goes to both GP+244 and GP+228, GP+240 is cleared, and GP+224 gets 500.
            u0.WriteU32(c.GP + 244, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.GP + 244, c.V1);
            u0.WriteU32(c.GP + 240, 0x0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.GP + 240, 0x0);
            u0.WriteU32(c.GP + 228, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.GP + 228, c.V1);
            u0.WriteU32(c.GP + 224, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 224, c.V0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F76EC(CpuContext c, IMemory m) {
            PSMemory u0 = (PSMemory)m;

            ExecutionTrace.Enter(0x800F76EC);
            // -1 is the only nonzero constant this routine writes, and it goes to offset 24.
            c.V0 = 0xffffffff;
            if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
            // Clears offsets 4, 8, 16, 20, 32, 36, 40 and 52 but leaves 0, 12, 28 and 56 as they
            // were.
            u0.WriteU32(c.A0 + 16, 0x0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A0 + 16, 0x0);
            u0.WriteU32(c.A0 + 20, 0x0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A0 + 20, 0x0);
            u0.WriteU32(c.A0 + 4, 0x0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A0 + 4, 0x0);
            u0.WriteU32(c.A0 + 8, 0x0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A0 + 8, 0x0);
            u0.WriteU32(c.A0 + 24, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0 + 24, c.V0);
            u0.WriteU32(c.A0 + 32, 0x0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A0 + 32, 0x0);
            u0.WriteU32(c.A0 + 36, 0x0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A0 + 36, 0x0);
            u0.WriteU32(c.A0 + 40, 0x0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A0 + 40, 0x0);
            // Offsets 44 and 48 take the caller's A1 and A2; func_800F7664 passes zero for both.
            u0.WriteU32(c.A0 + 44, c.A1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.A0 + 44, c.A1);
            u0.WriteU32(c.A0 + 48, c.A2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(6, c.A0 + 48, c.A2);
            u0.WriteU32(c.A0 + 52, 0x0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A0 + 52, 0x0);
        }
    }
}
