namespace Recompiled;

using System.Runtime;
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;


public static partial class Jet_Moto_main {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800F6B3C(CpuContext c, IMemory m_) {
        var m = (PSMemory)m_;
        ExecutionTrace.Enter(0x800F6B3C);

        uint entrySp = c.SP;
        c.SP = c.SP - 24;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-24)), c.SP, entrySp);

        c.V0 = c.A0 & 0xffff;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 4, 0xffff, c.V0, c.A0);

        uint masked = c.V0;
        c.V0 = (uint)(c.V0 < 0x18 ? 1 : 0);
        if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, 0x18, c.V0, masked);
        if (c.V0 != 0) {
            // RA is saved before it is overwritten with 0x800F6B7C for the call. The reload from
            // SP+16 at the end restores the caller's return address.
            m.WriteU32(c.SP + 16, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16, c.RA);

            uint a0Raw = c.A0;
            // Each argument keeps only its low 16 bits, sign-extended, so 0x00018000 becomes
            // 0xFFFF8000 (-32768) and 0x00000005 stays 5.
            c.A0 = c.A0 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, a0Raw);

            uint a0Shifted = c.A0;
            c.A0 = (uint)((int)c.A0 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, a0Shifted);

            uint a1Raw = c.A1;
            c.A1 = c.A1 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 16, c.A1, a1Raw);

            uint a1Shifted = c.A1;
            c.A1 = (uint)((int)c.A1 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 16, c.A1, a1Shifted);

            uint a2Raw = c.A2;
            c.A2 = c.A2 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(6, 6, 16, c.A2, a2Raw);

            uint a2Shifted = c.A2;
            c.A2 = (uint)((int)c.A2 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(6, 6, 16, c.A2, a2Shifted);

            uint a3Raw = c.A3;
            c.A3 = c.A3 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(7, 7, 16, c.A3, a3Raw);

            uint a3Shifted = c.A3;
            c.A3 = (uint)((int)c.A3 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(7, 7, 16, c.A3, a3Shifted);

            c.RA = 0x800F6B7C;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);

            func_800F397C(c, m);
            // V0 is overwritten after func_800F397C returns, so a valid index always reports 0
            // whatever the callee produced.
            c.V0 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
        } else {
            // RA is stored on the failure path as well, which keeps the common reload below
            // correct on both branches.
            m.WriteU32(c.SP + 16, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16, c.RA);
            c.V0 = unchecked((uint)-1);
            if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
        }

        c.RA = m.ReadU32(c.SP + 16); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 16, c.RA);

        uint frameSp = c.SP;
        c.SP = c.SP + 24;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(24)), c.SP, frameSp);
    }
}
