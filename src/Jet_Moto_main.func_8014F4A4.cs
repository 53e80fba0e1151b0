/*
 * Two routines that run on a CpuContext register set and PSMemory. Each reserves a 24-byte stack
 * frame, saves RA at SP+16, loads arguments into A0–A2, calls another routine with RA preset, then
 * reloads RA and releases the frame. func_8014F4A4 reads four consecutive words from the
 * GP-relative area and passes each in turn to DispatchWithArg11. func_8014F4EC writes two words
 * into the block at A0 and hands the block, one word in, to func_800E1390. Whenever
 * Pgxp.CpuTracking is set, each register or memory step is also reported to PgxpCpu using MIPS
 * register numbers (4 A0, 5 A1, 6 A2, 29 SP, 31 RA).
 */
namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8014F4A4(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            // The cast requires m to actually be a PSMemory; any other IMemory throws
            // InvalidCastException here.
            var p = (RecompOne.Runtime.Memory.PSMemory)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x8014F4A4u);

            uint _ea;
            // First of four word slots 4 bytes apart, at GP+0x61C, 0x620, 0x624 and 0x628, each
            // handed to DispatchWithArg11 in that order.
            _ea = c.GP + 0x61C;
            c.A0 = p.ReadU32(_ea);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, _ea, c.A0);

            {
                uint _v = c.SP;
                c.SP = c.SP - 0x18;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)(-0x18)), c.SP, _v);
            }
            // RA is saved because every nested call below overwrites c.RA; it is reloaded from
            // SP+16 before returning.
            p.WriteU32(c.SP + 16, c.RA);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 16, c.RA);

            // RA is given a fixed value before each call so the callee sees a return value in RA,
            // which it may read or save.
            c.RA = 0x8014F4B8u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            DispatchWithArg11(c, m);

            _ea = c.GP + 0x620;
            // A0 is reloaded from GP each time rather than stepped, since DispatchWithArg11 may
            // change A0.
            c.A0 = p.ReadU32(_ea);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, _ea, c.A0);

            c.RA = 0x8014F4C4u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            DispatchWithArg11(c, m);

            _ea = c.GP + 0x624;
            c.A0 = p.ReadU32(_ea);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, _ea, c.A0);

            c.RA = 0x8014F4D0u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            DispatchWithArg11(c, m);

            _ea = c.GP + 0x628;
            c.A0 = p.ReadU32(_ea);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, _ea, c.A0);

            c.RA = 0x8014F4DCu;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            DispatchWithArg11(c, m);

            _ea = c.SP + 16;
            // Restores the caller's RA from the frame before the stack pointer is moved back, so
            // the caller gets its own RA back.
            c.RA = p.ReadU32(_ea);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, _ea, c.RA);

            {
                uint _v = c.SP;
                c.SP = c.SP + 0x18;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)0x18), c.SP, _v);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8014F4EC(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            var p = (RecompOne.Runtime.Memory.PSMemory)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x8014F4ECu);

            {
                uint _v = c.SP;
                c.SP = c.SP - 0x18;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)(-0x18)), c.SP, _v);
            }

            // A2 keeps the incoming A1, because A1 is replaced by a constant below and the callee
            // still receives the original value.
            c.A2 = c.A1;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(6, 5, c.A2);

            {
                uint _v = c.A2;
                // Example: A1 = 3 gives V0 = 48 (0x30); the shift is on a uint, so the top four
                // bits of A1 are dropped.
                c.V0 = c.A2 << 4;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 6, 4, c.V0, _v);
            }
            p.WriteU32(c.SP + 16, c.RA);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 16, c.RA);

            // Both stores happen before A0 is advanced, so offsets 0 and 16 are relative to the
            // block base passed in.
            p.WriteU32(c.A0, c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.A0, c.V0);

            p.WriteU32(c.A0 + 16, 0u);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.A0 + 16, 0u);

            c.A1 = 0x801D0000u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(5, c.A1);

            {
                uint _v = c.A1;
                // 0x801D0000 - 0x45BC gives A1 = 0x801CBA44.
                c.A1 = c.A1 - 0x45BC;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(5, 5, unchecked((short)(-0x45BC)), c.A1, _v);
            }

            {
                uint _v = c.A0;
                c.A0 = c.A0 + 4;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, (short)4, c.A0, _v);
            }

            c.RA = 0x8014F514u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            // func_800E1390 receives A0 = block + 4, A1 = 0x801CBA44 and A2 = the incoming A1.
            func_800E1390(c, m);

            uint _ea;
            _ea = c.SP + 16;
            // The saved RA is read back only after func_800E1390 returns, so the 24-byte frame
            // must stay untouched by the callee.
            c.RA = p.ReadU32(_ea);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, _ea, c.RA);

            {
                uint _v = c.SP;
                c.SP = c.SP + 0x18;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)0x18), c.SP, _v);
            }
        }
    }
}
