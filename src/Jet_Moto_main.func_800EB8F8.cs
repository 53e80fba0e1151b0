/*
 * Performs a one-time setup guarded by a halfword flag at 0x80170000 - 14240. If the flag is
 * already nonzero, it returns 0 at once. Otherwise it sets up shared words, registers a setjmp
 * resume point, starts the VSync and DMA interrupt handlers, leaves the critical section and
 * returns the flag's address. Guest calls take arguments in A0/A1 and return results in V0. The
 * order matters: the flag is set to 1 only after func_800EC2C0 runs, and ExitCriticalSection comes
 * after both handler results are stored.
 */
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class Jet_Moto_main {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_800EB8F8(CpuContext c, IMemory m) {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x800EB8F8u);
        // Opens a 24-byte frame; S0 and RA are saved at SP+16 and SP+20 and restored from there
        // before returning, so the caller's S0 survives.
        uint ___oldSP_800EB8F8 = c.SP;
        c.SP = c.SP - 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, ___oldSP_800EB8F8);
        mem.WriteU32(c.SP + 16u, c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
        // 2148990976 is 0x80170000; minus 14240 gives the flag halfword, which is also the A0
        // block later passed to func_800EBE48.
        c.S0 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
        { uint ___oldS0_800EB8FC = c.S0; c.S0 = c.S0 - 14240u; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, -14240, c.S0, ___oldS0_800EB8FC); }
        mem.WriteU32(c.SP + 20u, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20u, c.RA);
        { uint ___cse_addr_lh_linux = c.S0; c.V0 = mem.ReadU16(___cse_addr_lh_linux); if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ___cse_addr_lh_linux, c.V0); }
        // A nonzero flag means setup already ran, so everything is skipped and V0 is returned as
        // 0.
        if (c.V0 != 0u) {
        c.V0 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
        } else {
        c.V0 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
        c.V1 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        { uint ___cse_addr_lw_linux = c.V1 - 10004u; c.V1 = mem.ReadU32(___cse_addr_lw_linux); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, ___cse_addr_lw_linux, c.V1); }
        c.V0 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        { uint ___cse_addr_lw_linux = c.V0 - 10000u; c.V0 = mem.ReadU32(___cse_addr_lw_linux); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ___cse_addr_lw_linux, c.V0); }
        // A1 is built in two steps, 0x33330000 and then OR 0x3333, giving 0x33333333, which is
        // written to the pointer read from base-9996.
        c.A1 = 858980352u; if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
        // Clears the halfword at the pointer read from base-10000, reads it back and copies the
        // result into the halfword at the pointer read from base-10004.
        mem.WriteU16(c.V0, 0); if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.V0, 0);
        { uint ___cse_addr_lh_linux = c.V0; c.V0 = mem.ReadU16(___cse_addr_lh_linux); if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ___cse_addr_lh_linux, c.V0); }
        { uint ___oldA1_800EB974 = c.A1; c.A1 = c.A1 | 13107u; if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 5, 13107, c.A1, ___oldA1_800EB974); }
        mem.WriteU16(c.V1, (ushort)c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.V1, c.V0);
        c.V0 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        { uint ___cse_addr_lw_linux = c.V0 - 9996u; c.V0 = mem.ReadU32(___cse_addr_lw_linux); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ___cse_addr_lw_linux, c.V0); }
        c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        mem.WriteU32(c.V0, c.A1); if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.V0, c.A1);
        { uint ___cse_val_ori_linux_4 = 0u; c.A1 = 1050u; if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 1050, c.A1, ___cse_val_ori_linux_4); }
        c.RA = 2148448600u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800EBE48(c, m);
        { uint ___cse_addr_addiu_linux = c.S0; c.A0 = c.S0 + 56u; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, 56, c.A0, ___cse_addr_addiu_linux); }
        // 2148448608 is 0x800EB960, the resume point handled by func_800EB960, which a later
        // return through the buffer at S0+56 reaches.
        c.RA = 2148448608u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800EBE74(c, m);
        // Zero is setjmp's first return, so setup continues; a nonzero result hands control to the
        // dispatcher func_800EB9D4.
        if (c.V0 != 0u) { c.RA = 2148448624u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800EB9D4(c, m); }
        c.S0 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
        { uint ___cse_addr_addiu_linux = c.S0; c.S0 = c.S0 - 14180u; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, -14180, c.S0, ___cse_addr_addiu_linux); }
        { uint ___cse_addr_addiu_linux = c.S0; c.A0 = c.S0 - 4u; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, -4, c.A0, ___cse_addr_addiu_linux); }
        { uint ___cse_addr_addiu_linux = c.S0; c.V0 = c.S0 + 4060u; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 16, 4060, c.V0, ___cse_addr_addiu_linux); }
        // S0 now points at base-14180; the word there gets its own address plus 4060, and A0 =
        // S0-4 is the argument for func_800EC2C0.
        mem.WriteU32(c.S0, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0, c.V0);
        c.RA = 2148448648u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800EC2C0(c, m);
        { uint ___cse_val_ori_linux_110 = 0u; c.V0 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, ___cse_val_ori_linux_110); }
        // S0-60 is base-14240 again, so this sets the guard flag to 1, and every later call takes
        // the early return.
        mem.WriteU16(c.S0 - 60u, (ushort)c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S0 - 60u, c.V0);
        c.RA = 2148448660u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        startIntrVSync(c, m);
        c.V1 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        { uint ___cse_addr_lw_linux = c.V1 - 10008u; c.V1 = mem.ReadU32(___cse_addr_lw_linux); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, ___cse_addr_lw_linux, c.V1); }
        // The startIntrVSync result goes to offset 20 of the structure whose pointer sits at
        // base-10008, and the startIntrDMA result goes to offset 4. The pointer is reloaded after
        // each call because the callee may change V1 or A0.
        mem.WriteU32(c.V1 + 20u, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1 + 20u, c.V0);
        c.RA = 2148448676u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        startIntrDMA(c, m);
        c.A0 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        { uint ___cse_addr_lw_linux = c.A0 - 10008u; c.A0 = mem.ReadU32(___cse_addr_lw_linux); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, ___cse_addr_lw_linux, c.A0); }
        mem.WriteU32(c.A0 + 4u, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0 + 4u, c.V0);
        c.RA = 2148448692u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800EC290(c, m);
        { uint ___oldS0_800EBA4C = c.S0; c.S0 = c.S0 - 60u; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, -60, c.S0, ___oldS0_800EBA4C); }
        c.RA = 2148448700u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        ExitCriticalSection(c, m);
        c.V0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
        }
        { uint ___cse_addr_lw_linux = c.SP + 20u; c.RA = mem.ReadU32(___cse_addr_lw_linux); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, ___cse_addr_lw_linux, c.RA); }
        { uint ___cse_addr_lw_linux = c.SP + 16u; c.S0 = mem.ReadU32(___cse_addr_lw_linux); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, ___cse_addr_lw_linux, c.S0); }
        { uint ___oldSP_800EBA8C = c.SP; c.SP = c.SP + 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, ___oldSP_800EBA8C); }
        return;
    }

    /// <summary>
    /// 0x800EB960, the return point of the setjmp (func_800EBE74) above. The kernel's custom
    /// exception exit, which func_800EC2C0 points at that setjmp buffer, resumes here with setjmp
    /// returning nonzero, so the interrupt dispatcher func_800EB9D4 runs.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_800EB960(CpuContext c, IMemory m) {
        ExecutionTrace.Enter(0x800EB960u);
        // V0 = 1 is the nonzero setjmp result, and RA 2148448624 (0x800EB970) is the same return
        // address the dispatcher branch in func_800EB8F8 sets.
        c.V0 = 1u;
        c.RA = 2148448624u;
        func_800EB9D4(c, m);
    }
}
