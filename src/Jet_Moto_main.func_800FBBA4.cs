/*
 * Reads values from a block of globals at fixed addresses just below 0x803F0000, passes them to
 * other routines, and provides small helpers that return addresses inside that block.
 * func_800FBBA4 loads a pointer from GP+304 and three signed halfwords and calls func_800FB7F8
 * with them. It then calls func_800FB3A4 three times, with indexes 0, 1 and 2, each time taking
 * two words and three halfwords from its own part of the block. Three helpers return fixed
 * addresses in V0, and func_800FBCD0 turns an index into the address of a 76-byte record. Each
 * step is also sent to PgxpCpu when Pgxp.CpuTracking is on, so tracked register values match the
 * CpuContext.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using Pgxp = RecompOne.Runtime.Pgxp.Pgxp;
using PgxpCpu = RecompOne.Runtime.Pgxp.PgxpCpu;

namespace Recompiled {

public static partial class Jet_Moto_main {
    [MethodImpl(MethodImplOptions.NoInlining)]
    /// <summary>Function at 0x800FBBA4</summary>
    public static void func_800FBBA4(CpuContext c, IMemory m) {
        // The cast needs m to be a PSMemory at run time; any other IMemory makes it throw
        // InvalidCastException.
        var _pmem = (PSMemory)m;
        ExecutionTrace.Enter(0x800FBBA4);
        // The word at GP+304 becomes the first argument, A0, of every call this method makes.
        c.A0 = _pmem.ReadU32(c.GP + 304); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.GP + 304, c.A0);
        c.A1 = 0x803F0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
        // The (uint)(short) cast sign-extends the halfword, so a stored 0xFFFF reaches A1 as
        // 0xFFFFFFFF, which is -1.
        uint _t0 = c.A1 - 15160u; c.A1 = (uint)(short)_pmem.ReadU16(_t0); if (Pgxp.CpuTracking) PgxpCpu.Lh(5, _t0, c.A1);
        c.A2 = 0x803F0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
        uint _t1 = c.A2 - 15156u; c.A2 = (uint)(short)_pmem.ReadU16(_t1); if (Pgxp.CpuTracking) PgxpCpu.Lh(6, _t1, c.A2);
        c.A3 = 0x803F0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(7, c.A3);
        uint _t2 = c.A3 - 15152u; c.A3 = (uint)(short)_pmem.ReadU16(_t2); if (Pgxp.CpuTracking) PgxpCpu.Lh(7, _t2, c.A3);
        // The 40-byte frame holds the outgoing stack arguments at SP+16, SP+20 and SP+24 and the
        // saved return address at SP+32.
        c.SP -= 40; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -40, c.SP, c.SP + 40);
        // RA is saved here because every nested call below overwrites c.RA.
        _pmem.WriteU32((uint)(c.SP + 32), c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 32, c.RA);
        // RA is set to the address after the call, which is what a jump-and-link would leave for
        // the callee.
        c.RA = 0x800FBBD0; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800FB7F8(c, m);
        c.A2 = 0x803F0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
        uint _t3 = c.A2 - 15140u; c.A2 = _pmem.ReadU32(_t3); if (Pgxp.CpuTracking) PgxpCpu.Lw(6, _t3, c.A2);
        c.A3 = 0x803F0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(7, c.A3);
        uint _t4 = c.A3 - 15148u; c.A3 = _pmem.ReadU32(_t4); if (Pgxp.CpuTracking) PgxpCpu.Lw(7, _t4, c.A3);
        // A0 is read again because the callee may have changed the argument registers.
        c.A0 = _pmem.ReadU32(c.GP + 304); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.GP + 304, c.A0);
        c.V0 = 0x803F0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        uint _t5 = c.V0 - 15112u; c.V0 = (uint)(short)_pmem.ReadU16(_t5); if (Pgxp.CpuTracking) PgxpCpu.Lh(2, _t5, c.V0);
        c.V1 = 0x803F0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        uint _t6 = c.V1 - 15108u; c.V1 = (uint)(short)_pmem.ReadU16(_t6); if (Pgxp.CpuTracking) PgxpCpu.Lh(3, _t6, c.V1);
        c.T0 = 0x803F0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(8, c.T0);
        uint _t7 = c.T0 - 15104u; c.T0 = (uint)(short)_pmem.ReadU16(_t7); if (Pgxp.CpuTracking) PgxpCpu.Lh(8, _t7, c.T0);
        // Index argument: later calls pass 1 and then 2 in A1.
        c.A1 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        // Under the o32 convention, arguments after the four register arguments go on the stack
        // past a 16-byte home area. So these three halfwords are the callee's fifth to seventh
        // arguments.
        _pmem.WriteU32((uint)(c.SP + 16), c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16, c.V0);
        _pmem.WriteU32((uint)(c.SP + 20), c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 20, c.V1);
        _pmem.WriteU32((uint)(c.SP + 24), c.T0); if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.SP + 24, c.T0);
        c.RA = 0x800FBC10; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800FB3A4(c, m);
        c.A2 = 0x803F0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
        // Each call's word pair is 12 bytes further on than the previous pair: the first call
        // reads -15140/-15148, this call -15128/-15136 and the last -15116/-15124.
        uint _t8 = c.A2 - 15128u; c.A2 = _pmem.ReadU32(_t8); if (Pgxp.CpuTracking) PgxpCpu.Lw(6, _t8, c.A2);
        c.A3 = 0x803F0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(7, c.A3);
        uint _t9 = c.A3 - 15136u; c.A3 = _pmem.ReadU32(_t9); if (Pgxp.CpuTracking) PgxpCpu.Lw(7, _t9, c.A3);
        c.A0 = _pmem.ReadU32(c.GP + 304); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.GP + 304, c.A0);
        c.V0 = 0x803F0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        // The halfword triples are also 12 bytes apart: -15112, -15100 and -15088 start the three
        // calls' stack arguments.
        uint _t10 = c.V0 - 15100u; c.V0 = (uint)(short)_pmem.ReadU16(_t10); if (Pgxp.CpuTracking) PgxpCpu.Lh(2, _t10, c.V0);
        c.V1 = 0x803F0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        uint _t11 = c.V1 - 15096u; c.V1 = (uint)(short)_pmem.ReadU16(_t11); if (Pgxp.CpuTracking) PgxpCpu.Lh(3, _t11, c.V1);
        c.T0 = 0x803F0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(8, c.T0);
        uint _t12 = c.T0 - 15092u; c.T0 = (uint)(short)_pmem.ReadU16(_t12); if (Pgxp.CpuTracking) PgxpCpu.Lh(8, _t12, c.T0);
        c.A1 = 0 | 1; if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 1, c.A1, 0);
        _pmem.WriteU32((uint)(c.SP + 16), c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16, c.V0);
        _pmem.WriteU32((uint)(c.SP + 20), c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 20, c.V1);
        _pmem.WriteU32((uint)(c.SP + 24), c.T0); if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.SP + 24, c.T0);
        c.RA = 0x800FBC50; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800FB3A4(c, m);
        c.A2 = 0x803F0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
        uint _t13 = c.A2 - 15116u; c.A2 = _pmem.ReadU32(_t13); if (Pgxp.CpuTracking) PgxpCpu.Lw(6, _t13, c.A2);
        c.A3 = 0x803F0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(7, c.A3);
        uint _t14 = c.A3 - 15124u; c.A3 = _pmem.ReadU32(_t14); if (Pgxp.CpuTracking) PgxpCpu.Lw(7, _t14, c.A3);
        c.A0 = _pmem.ReadU32(c.GP + 304); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.GP + 304, c.A0);
        c.V0 = 0x803F0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        uint _t15 = c.V0 - 15088u; c.V0 = (uint)(short)_pmem.ReadU16(_t15); if (Pgxp.CpuTracking) PgxpCpu.Lh(2, _t15, c.V0);
        c.V1 = 0x803F0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        uint _t16 = c.V1 - 15084u; c.V1 = (uint)(short)_pmem.ReadU16(_t16); if (Pgxp.CpuTracking) PgxpCpu.Lh(3, _t16, c.V1);
        c.T0 = 0x803F0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(8, c.T0);
        uint _t17 = c.T0 - 15080u; c.T0 = (uint)(short)_pmem.ReadU16(_t17); if (Pgxp.CpuTracking) PgxpCpu.Lh(8, _t17, c.T0);
        c.A1 = 0 | 2; if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 2, c.A1, 0);
        _pmem.WriteU32((uint)(c.SP + 16), c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16, c.V0);
        _pmem.WriteU32((uint)(c.SP + 20), c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 20, c.V1);
        _pmem.WriteU32((uint)(c.SP + 24), c.T0); if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.SP + 24, c.T0);
        c.RA = 0x800FBC90; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800FB3A4(c, m);
        // RA must come back from the frame before SP is released; otherwise the method would
        // return to the last call site it set.
        c.RA = _pmem.ReadU32((uint)(c.SP + 32)); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 32, c.RA);
        c.SP += 40; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 40, c.SP, c.SP - 40);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    /// <summary>Function at 0x800FBCA0</summary>
    public static void func_800FBCA0(CpuContext c, IMemory m) {
        ExecutionTrace.Enter(0x800FBCA0);
        c.V0 = 0x803F0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        // The returned address is the first halfword that func_800FBBA4 reads into A1.
        c.V0 = c.V0 - 15160u; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -15160, c.V0, c.V0 + 15160);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    /// <summary>Function at 0x800FBCB0</summary>
    public static void func_800FBCB0(CpuContext c, IMemory m) {
        ExecutionTrace.Enter(0x800FBCB0);
        c.V0 = 0x803F0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        // The returned address is the word that the first func_800FB3A4 call receives in A3.
        c.V0 = c.V0 - 15148u; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -15148, c.V0, c.V0 + 15148);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    /// <summary>Function at 0x800FBCC0</summary>
    public static void func_800FBCC0(CpuContext c, IMemory m) {
        ExecutionTrace.Enter(0x800FBCC0);
        c.V0 = 0x803F0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        // The returned address is where the first call's three stack halfwords begin.
        c.V0 = c.V0 - 15112u; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -15112, c.V0, c.V0 + 15112);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    /// <summary>Function at 0x800FBCD0</summary>
    public static void func_800FBCD0(CpuContext c, IMemory m) {
        ExecutionTrace.Enter(0x800FBCD0);
        // The comparison is signed, so a negative A0 also takes the indexed path.
        uint _t0 = c.A0; c.V0 = ((int)c.A0 < 4) ? 1u : 0u; if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 4, 4, c.V0, _t0);
        if (c.V0 != 0) {
            uint _t1 = c.A0; c.V0 = (uint)(c.A0 << 2); if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 4, 2, c.V0, _t1);
        } else {
        // On this path the shifted value is thrown away and V0 becomes the bare base. An index of
        // 4 or more therefore gives the same address as index 0.
        uint _t2 = c.A0; c.V0 = (uint)(c.A0 << 2); if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 4, 2, c.V0, _t2);
        c.V0 = 0x803F0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        uint _t3 = c.V0; c.V0 = c.V0 - 15076u; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -15076, c.V0, _t3);
        return; }
        // The steps build 76n from n: 4n+n = 5n, times 4 is 20n, minus n is 19n, times 4 is 76n.
        // For A0 = 2 that gives 152.
        uint _t4 = c.V0; uint _t5 = c.A0; c.V0 = _t4 + _t5; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, _t4, _t5);
        uint _t6 = c.V0; c.V0 = (uint)(c.V0 << 2); if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, _t6);
        uint _t7 = c.V0; uint _t8 = c.A0; c.V0 = _t7 - _t8; if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 4, c.V0, _t7, _t8);
        uint _t9 = c.V0; c.V0 = (uint)(c.V0 << 2); if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, _t9);
        c.V1 = 0x803F0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        uint _t10 = c.V1; c.V1 = c.V1 - 15076u; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, -15076, c.V1, _t10);
        // The result is base + 76n, so A0 = 3 gives base + 228. V1 is left holding the base.
        uint _t11 = c.V0; uint _t12 = c.V1; c.V0 = _t11 + _t12; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, _t11, _t12);
    }
}

}
