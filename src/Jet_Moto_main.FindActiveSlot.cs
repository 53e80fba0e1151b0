/*
 * These routines work on a record passed in A0, with CpuContext fields standing in for the MIPS
 * registers. Each register change is mirrored to PgxpCpu when Pgxp.CpuTracking is on, using MIPS
 * register numbers: 2 is V0, 4 is A0, 29 is SP and 31 is RA. FindActiveSlot scans five 208-byte
 * slots in the record and returns 1 in V0 if any of them holds a nonzero word, otherwise 0.
 * ProcessEntryGroup and ForwardToHandler each build a stack frame and save RA. They then rebase
 * the arguments past the record's first word, call another routine, and restore RA and SP.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
namespace Recompiled;
public static partial class Jet_Moto_main {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void FindActiveSlot(CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
        var p = (RecompOne.Runtime.Memory.PSMemory)m;
        ExecutionTrace.Enter(0x80105670u);
        c.A2 = 0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
        {
            uint _base = 0;
            // A1 only counts the iterations. It starts at 4 and the loop stops at 9, so five slots
            // are checked, and A1 never enters the address.
            c.A1 = 4;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 4, c.A1, _base);
        }
        {
            uint _oldRs = c.A0;
            c.A0 = c.A0 + 4;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 4, c.A0, _oldRs);
        }
        {
            uint _base = 0;
            // V1 is the current slot's byte offset from A0. Since A0 was already advanced by 4,
            // the first word checked is at original A0 + 4 + 2904 + 12 = A0 + 2920.
            c.V1 = 2904;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 2904, c.V1, _base);
        }
        while (true) {
            ExecutionTrace.Block(0x80105680u);
            // Interrupts are polled at the top of every iteration, before the bound check.
            RecompOne.Runtime.Interrupts.Poll(c, m);
            // The comparison is signed. When A1 reaches 9 the loop exits with A2 still 0, so V0
            // returns 0.
            c.V0 = ((int)c.A1 < 9 ? 1U : 0U);
            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 5, 9, c.V0, c.A1);
            if (c.V0 == 0) break;
            c.V0 = c.A0 + c.V1;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 4, 3, c.V0, c.A0, c.V1);
            {
                uint _offset = c.V0 + 12;
                c.V0 = p.ReadU32(_offset);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _offset, c.V0);
            }
            // The first nonzero word ends the scan. V1 still advances by 208 as on the normal
            // path, and A2 becomes the result 1.
            if (c.V0 != 0) {
                uint _oldV1 = c.V1;
                c.V1 = c.V1 + 208;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 208, c.V1, _oldV1);
                uint _base = 0;
                c.A2 = 1;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 1, c.A2, _base);
                break;
            }
            {
                uint _oldV1 = c.V1;
                // Slots are 208 bytes apart, so the fifth and last word checked is at original A0
                // + 2920 + 4 × 208 = A0 + 3752.
                c.V1 = c.V1 + 208;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 208, c.V1, _oldV1);
            }
            {
                uint _oldA1 = c.A1;
                c.A1 = c.A1 + 1;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, 1, c.A1, _oldA1);
            }
        }
        // V0 carries the result, 0 or 1, back to the caller.
        c.V0 = c.A2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 6, c.V0);
        return;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ProcessEntryGroup(CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
        var p = (RecompOne.Runtime.Memory.PSMemory)m;
        ExecutionTrace.Enter(0x801056B4u);
        uint _oldSp;
        _oldSp = c.SP;
        // The 32-byte frame uses SP+16 for the caller's A3, the slot the MIPS o32 convention gives
        // a fifth argument. SP+24 holds the saved RA.
        c.SP = c.SP - 32;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -32, c.SP, _oldSp);
        // The incoming A0 to A2 are copied aside because A0 to A3 are rewritten below. The callee
        // receives A0+4, A0+5008, old A1 and old A2 in registers, and old A3 on the stack.
        c.V0 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);
        c.V1 = c.A1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(3, 5, c.V1);
        c.T0 = c.A2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(8, 6, c.T0);
        {
            uint _oldRs = c.V0;
            c.A0 = c.V0 + 4;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 2, 4, c.A0, _oldRs);
        }
        {
            uint _oldRs = c.V0;
            c.A1 = c.V0 + 5008;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 2, 5008, c.A1, _oldRs);
        }
        c.A2 = c.V1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 3, c.A2);
        p.WriteU32(c.SP + 16, c.A3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(7, c.SP + 16, c.A3);
        p.WriteU32(c.SP + 24, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 24, c.RA);
        c.A3 = c.T0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(7, 8, c.A3);
        // RA holds the return address 0x801056E0 during the call. The saved value is reloaded from
        // SP+24 afterward, since the call leaves RA changed.
        c.RA = 0x801056E0u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        ProcessEntries(c, m);
        {
            uint _offset = c.SP + 24;
            c.RA = p.ReadU32(_offset);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, _offset, c.RA);
        }
        _oldSp = c.SP;
        c.SP = c.SP + 32;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 32, c.SP, _oldSp);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ForwardToHandler(CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
        var p = (RecompOne.Runtime.Memory.PSMemory)m;
        ExecutionTrace.Enter(0x801056F0u);
        uint _oldSp;
        _oldSp = c.SP;
        c.SP = c.SP - 24;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, _oldSp);
        p.WriteU32(c.SP + 16, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16, c.RA);
        {
            uint _oldRs = c.A0;
            // Only A0 changes: it is advanced by 4, past the record's first word. A1 to A3 reach
            // func_8010782C unchanged.
            c.A0 = c.A0 + 4;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 4, c.A0, _oldRs);
        }
        c.RA = 0x80105700u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8010782C(c, m);
        {
            uint _offset = c.SP + 16;
            // Reloading RA from the frame replaces the constant written before the call.
            c.RA = p.ReadU32(_offset);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, _offset, c.RA);
        }
        _oldSp = c.SP;
        // Adding back 24 balances the earlier subtraction, so SP matches its value at entry.
        c.SP = c.SP + 24;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, _oldSp);
    }
}
