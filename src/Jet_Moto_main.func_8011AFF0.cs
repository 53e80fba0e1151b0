/*
 * Sets up two stack records through func_800E1390 and passes them, with the fixed address
 * 0x800161A8, to func_800EDF28 and func_800EEA50, then hands func_800EEA50's result to
 * func_80132F0C. The entry routine keeps callee-saved registers and the return address in a
 * 0x70-byte stack frame, and restores them before returning. Each register or memory change is
 * mirrored into PgxpCpu while Pgxp.CpuTracking is on, passing register numbers such as 29 for SP
 * and 31 for RA. The two small routines share one word at GP+0x398: one stores 1 there and the
 * other loads it into V0.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8011AFF0(CpuContext c, IMemory m) {
        PSMemory memory = (PSMemory)m;

        ExecutionTrace.Enter(0x8011AFF0);

        {
            // Reserves 0x70 bytes: SP+0x10 and SP+0x38 hold the two records, and S0, S1, S2 and RA
            // are saved at 0x60 through 0x6C.
            uint v_old_SP = c.SP;
            c.SP = c.SP - 0x70;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -112, c.SP, v_old_SP);
        }
        memory.WriteU32((uint)(c.SP + 0x68), (c.S2));
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, (uint)(c.SP + 0x68), c.S2);
        // The incoming argument goes to S2 because A0 is reused for every call below, and it is
        // later passed as A2 to both func_800E1390 calls.
        c.S2 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(18, 4, c.S2);
        c.A0 = 0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
        memory.WriteU32((uint)(c.SP + 0x6C), (c.RA));
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, (uint)(c.SP + 0x6C), c.RA);
        memory.WriteU32((uint)(c.SP + 0x64), (c.S1));
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, (uint)(c.SP + 0x64), c.S1);
        memory.WriteU32((uint)(c.SP + 0x60), (c.S0));
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, (uint)(c.SP + 0x60), c.S0);
        // RA is set to the address just after each call so the callee sees the return address a
        // real call would leave; the caller's RA was saved first and is reloaded at the end.
        c.RA = 0x8011B010;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        DrawSync(c, m);
        {
            uint v_old_SP = c.SP;
            // First record lives at SP+0x10; A1 becomes 0x801D0000 - 0x4858 = 0x801CB7A8 and A3
            // becomes 0x801D0000 - 0x486C = 0x801CB794.
            c.A0 = c.SP + 0x10;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 16, c.A0, v_old_SP);
        }
        c.S0 = 0x801D0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
        {
            uint v_old_S0 = c.S0;
            c.S0 = c.S0 - 0x4858;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, -18520, c.S0, v_old_S0);
        }
        c.A1 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
        c.A3 = 0x801D0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(7, c.A3);
        {
            uint v_old_A3 = c.A3;
            c.A3 = c.A3 - 0x486C;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, -18540, c.A3, v_old_A3);
        }
        c.A2 = c.S2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 18, c.A2);
        c.RA = 0x8011B030;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800E1390(c, m);
        {
            uint v_old_SP = c.SP;
            // S1 keeps the second record's address, SP+0x38, so it survives the call and can be
            // passed to func_800EDF28. S0 still holds 0x801CB7A8 here, which relies on
            // func_800E1390 preserving S0.
            c.S1 = c.SP + 0x38;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 29, 56, c.S1, v_old_SP);
        }
        c.A0 = c.S1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
        c.A1 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
        c.A3 = 0x801D0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(7, c.A3);
        {
            uint v_old_A3 = c.A3;
            // The only difference from the first call is this A3: 0x801D0000 - 0x4868 =
            // 0x801CB798.
            c.A3 = c.A3 - 0x4868;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, -18536, c.A3, v_old_A3);
        }
        c.A2 = c.S2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 18, c.A2);
        c.RA = 0x8011B04C;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800E1390(c, m);
        c.A0 = 0x80010000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        {
            uint v_old_A0 = c.A0;
            // LUI then ORI build A0 = 0x80010000 | 0x61A8 = 0x800161A8, used for the next three
            // calls.
            c.A0 = c.A0 | 0x61A8;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, 25000, c.A0, v_old_A0);
        }
        c.A1 = c.S1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
        c.RA = 0x8011B05C;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800EDF28(c, m);
        c.A0 = 0x80010000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        {
            uint v_old_A0 = c.A0;
            c.A0 = c.A0 | 0x61A8;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, 25000, c.A0, v_old_A0);
        }
        c.RA = 0x8011B068;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800EEA50(c, m);
        c.A0 = 0x80010000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        {
            uint v_old_A0 = c.A0;
            c.A0 = c.A0 | 0x61A8;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, 25000, c.A0, v_old_A0);
        }
        {
            uint v_old_SP = c.SP;
            c.A1 = c.SP + 0x10;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, 16, c.A1, v_old_SP);
        }
        // V0 from func_800EEA50 is parked in S0 because the later calls may overwrite V0; it
        // becomes A0 for func_80132F0C.
        c.S0 = c.V0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 2, c.S0);
        c.RA = 0x8011B07C;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800EDF28(c, m);
        c.RA = 0x8011B084;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        ClearStatusFlag(c, m);
        c.A1 = 0x80120000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
        {
            uint v_old_A1 = c.A1;
            // A1 = 0x80120000 - 0x5030 = 0x8011AFD0.
            c.A1 = c.A1 - 0x5030;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, -20528, c.A1, v_old_A1);
        }
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        c.RA = 0x8011B094;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_80132F0C(c, m);
        {
            uint v_ea = (uint)(c.SP + 0x6C);
            // Reloads in reverse of the saves, then SP is raised by 0x70 so the caller sees its
            // registers and stack as before.
            c.RA = memory.ReadU32(v_ea);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, v_ea, c.RA);
        }
        {
            uint v_ea = (uint)(c.SP + 0x68);
            c.S2 = memory.ReadU32(v_ea);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, v_ea, c.S2);
        }
        {
            uint v_ea = (uint)(c.SP + 0x64);
            c.S1 = memory.ReadU32(v_ea);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, v_ea, c.S1);
        }
        {
            uint v_ea = (uint)(c.SP + 0x60);
            c.S0 = memory.ReadU32(v_ea);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, v_ea, c.S0);
        }
        {
            uint v_old_SP = c.SP;
            c.SP = c.SP + 0x70;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 112, c.SP, v_old_SP);
        }
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8011B0B0(CpuContext c, IMemory m) {
        PSMemory memory = (PSMemory)m;

        ExecutionTrace.Enter(0x8011B0B0);

        // ORI with register 0 loads the constant 1; storing it at GP+0x398 sets the word that
        // func_8011B0C0 reads back.
        c.V0 = (uint)1;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, (uint)(0));
        memory.WriteU32((uint)(c.GP + 0x398), (c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.GP + 0x398), c.V0);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8011B0C0(CpuContext c, IMemory m) {
        PSMemory memory = (PSMemory)m;

        ExecutionTrace.Enter(0x8011B0C0);

        {
            // Reads the word at GP+0x398 into V0, its return register, so it sees 1 after
            // func_8011B0B0 has run.
            uint v_ea = (uint)((c.GP + 0x398));
            c.V0 = memory.ReadU32(v_ea);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, v_ea, c.V0);
        }
    }
}
