/*
 * Runs one recompiled routine over the shared CpuContext and memory. It opens a 104-byte stack
 * frame, saves S0 and RA, and keeps the first argument in S0. Whether the second argument is zero
 * decides which of two addresses, 16 bytes apart, goes with a stack buffer, the result of
 * func_8011AB6C and the first argument into func_800E1390. The buffer and a word read from a fixed
 * global then go to func_800EDF28, three calls with constant arguments follow, and the saved
 * registers and SP are restored.
 */
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80134F20(CpuContext c, IMemory m)
        {
            // Throws InvalidCastException if m is not a PSMemory.
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x80134F20u);
            uint t = c.SP;
            // Frame layout: saved S0 at SP+96, saved RA at SP+100, and the region from SP+16 up to
            // SP+96 is the buffer handed to the callees.
            c.SP = c.SP - 104u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29,29,(short)-104,c.SP,t);
            mem.WriteU32(c.SP+96u, (uint)c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16,c.SP+96u,c.S0);
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16,4,c.S0);
            // Both branches call func_8011AB6C with A0 equal to the first argument.
            if (c.A1 == 0u)
            {
                // RA is saved before any call because each call overwrites it with its link
                // address.
                mem.WriteU32(c.SP+100u, (uint)c.RA);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(31,c.SP+100u,c.RA);
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4,16,c.A0);
                c.RA = 0x80134F54u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31,c.RA);
                func_8011AB6C(c, m);
                uint tmpSP3 = c.SP;
                c.A0 = c.SP + 16u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4,29,(short)16,c.A0,tmpSP3);
                c.A1 = 0x800E0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(5,c.A1);
                uint tmp4 = c.A1;
                // 0x800E0000 - 3436 gives 0x800DF294; the other branch subtracts 3452, giving
                // 0x800DF284.
                c.A1 = c.A1 - 3436u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5,5,(short)-3436,c.A1,tmp4);
            }
            else
            {
                mem.WriteU32(c.SP+100u, (uint)c.RA);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(31,c.SP+100u,c.RA);
                c.RA = 0x80134F3Cu;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31,c.RA);
                func_8011AB6C(c, m);
                c.A1 = 0x800E0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(5,c.A1);
                uint tmp = c.A1;
                c.A1 = c.A1 - 3452u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5,5,(short)-3452,c.A1,tmp);
                uint tmpSP = c.SP;
                c.A0 = c.SP + 16u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4,29,(short)16,c.A0,tmpSP);
            }
            // The V0 result of func_8011AB6C becomes the third argument, and the saved first
            // argument the fourth.
            c.A2 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6,2,c.A2);
            c.A3 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(7,16,c.A3);
            c.RA = 0x80134F6Cu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31,c.RA);
            func_800E1390(c, m);
            c.A0 = 0x801D0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4,c.A0);
            // 0x801D0000 - 19380 is 0x801CB44C; the word stored there is passed on, not the
            // address itself.
            uint ptrAddr = c.A0 - 19380u;
            c.A0 = mem.ReadU32(ptrAddr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4,ptrAddr,c.A0);
            uint tmp7 = c.SP;
            c.A1 = c.SP + 16u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5,29,(short)16,c.A1,tmp7);
            c.RA = 0x80134F7Cu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31,c.RA);
            func_800EDF28(c, m);
            c.A1 = 0x801D0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(5,c.A1);
            uint ptrAddr2 = c.A1 - 19380u;
            // Read again because A1 was reused for the buffer address and argument registers are
            // not kept across calls.
            c.A1 = mem.ReadU32(ptrAddr2);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5,ptrAddr2,c.A1);
            c.A0 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4,0,c.A0);
            c.A2 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6,0,c.A2);
            c.A3 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(7,0,c.A3);
            c.RA = 0x80134F94u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31,c.RA);
            func_8014D294(c, m);
            c.A0 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4,0,c.A0);
            c.A1 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5,0,c.A1);
            c.RA = 0x80134FA0u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31,c.RA);
            func_8014D7A0(c, m);
            uint tmp15 = 0u;
            c.A0 = 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4,0,(ushort)1,c.A0,tmp15);
            c.RA = 0x80134FA8u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31,c.RA);
            func_8014D250(c, m);
            uint tmp16 = c.SP + 100u;
            // S0 is callee-saved under the MIPS convention, so its entry value is put back before
            // the frame is released.
            c.RA = mem.ReadU32(tmp16);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31,tmp16,c.RA);
            uint tmp17 = c.SP + 96u;
            c.S0 = mem.ReadU32(tmp17);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16,tmp17,c.S0);
            uint tmp18 = c.SP;
            c.SP = c.SP + 104u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29,29,(short)104,c.SP,tmp18);
        }
    }
}
