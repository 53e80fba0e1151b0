/*
 * Calls func_800F7664 with the pointer in A0. It then stores the address 0x800DEBF0 into the word
 * at offset 56 of that pointer and returns the pointer in V0.
 */
namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Uses a 24-byte stack frame that holds S0 at SP+16 and RA at SP+20. Both are reloaded before
    /// SP is restored, so callers see S0 and RA unchanged.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_800FD3F0(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        RecompOne.Runtime.Memory.PSMemory mem = (RecompOne.Runtime.Memory.PSMemory)m;
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800FD3F0u);
        { uint pre = c.SP; c.SP = c.SP - 24u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)-24, c.SP, pre); } }
        { uint ea = c.SP + 16u; mem.WriteU32(ea, c.S0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, ea, c.S0); } }
        { uint ea = c.SP + 20u; mem.WriteU32(ea, c.RA); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, ea, c.RA); } }
        // A0 is copied into S0 because the callee may change A0. S0 keeps the pointer across the
        // call.
        c.S0 = c.A0; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 4, c.S0); }
        // RA is pointed back into this routine before the call. The caller's RA is already saved
        // at SP+20.
        c.RA = 0x800FD404u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA); }
        func_800F7664(c, m);
        // 0x800E0000 plus the signed immediate -5136 (-0x1410) gives 0x800DEBF0, the value stored
        // at S0+56.
        c.V0 = 0x800E0000u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0); }
        { uint pre = c.V0; c.V0 = c.V0 - 5136u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 2, (short)-5136, c.V0, pre); } }
        { uint ea = c.S0 + 56u; mem.WriteU32(ea, c.V0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, ea, c.V0); } }
        // Returns the same pointer that arrived in A0, not a value from func_800F7664.
        c.V0 = c.S0; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 16, c.V0); }
        { uint ea = c.SP + 20u; c.RA = mem.ReadU32(ea); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, ea, c.RA); } }
        { uint ea = c.SP + 16u; c.S0 = mem.ReadU32(ea); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, ea, c.S0); } }
        { uint pre = c.SP; c.SP = c.SP + 24u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)24, c.SP, pre); } }
    }
}
