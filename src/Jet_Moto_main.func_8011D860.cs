namespace Recompiled;

using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Returns at once without touching any register or memory, so the caller's arguments and v0
    /// stay as they were.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8011D860(CpuContext c, IMemory m)
    {
        // Records entry under the routine's console address, the same number its name carries.
        ExecutionTrace.Enter(0x8011D860);
        // jr $ra
        return;
    }

    /// <summary>
    /// Fills the record at a0 and returns the same pointer in v0. Offset 8 gets 0x800DF018 and
    /// offset 4 gets -1 (0xFFFFFFFF).
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8011D868(CpuContext c, IMemory m)
    {
        // The cast throws InvalidCastException if m is any other IMemory implementation.
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x8011D868);
        // move $v0, $a0
        c.V0 = c.A0;
        // Tracker register numbers are the MIPS ones (2 = v0, 3 = v1, 4 = a0, 29 = sp, 31 = ra).
        // Each call must name the register just written, or the tracked values drift from the real
        // ones.
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);
        // lui $v1, 800E0000
        c.V1 = 0x800E0000u;
        // 0x800E0000 plus the sign-extended -4072 (0xFFFFF018) wraps to 0x800DF018.
        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        // addiu $v1, $v1, -4072
        { uint t = c.V1; c.V1 = c.V1 + 0xFFFFF018u; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, -4072, c.V1, t); }
        // sw $v1, 8($v0)
        mem.WriteU32(c.V0 + 8, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.V0 + 8, c.V1);
        // li $v1, -1
        c.V1 = 0xFFFFFFFFu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(3, c.V1);
        // sw $v1, 4($v0)
        mem.WriteU32(c.V0 + 4, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.V0 + 4, c.V1);
        // jr $ra
        return;
    }

    /// <summary>
    /// Forwards to func_80144E80 with a0 advanced to a0 + a1 * 1532 + 0x71C4 and the other
    /// arguments shifted down one slot.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8011D888(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;
        // The shift-and-add chain multiplies without a mul: ((a1 * 3) << 7) - a1 = 383 * a1, and
        // << 2 gives 1532 * a1. For a1 = 2 that is 3064, plus 29124 gives an offset of 32188. All
        // of it wraps modulo 2^32 as on the console, so a large a1 never throws.
        ExecutionTrace.Enter(0x8011D888);
        // addiu $sp, $sp, -0x18
        { uint t = c.SP; c.SP = c.SP + 0xFFFFFFE8u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, t); }
        // sw $ra, 0x10($sp)
        mem.WriteU32(c.SP + 16, c.RA);
        // The 24-byte frame keeps ra at sp+16. The lower 16 bytes are the argument save area the
        // MIPS calling convention reserves for the callee.
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16, c.RA);
        // sll $v0, $a1, 1
        { uint s = c.A1; c.V0 = c.A1 << 1; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 5, 1, c.V0, s); }
        // addu $v0, $v0, $a1
        { uint lv = c.V0; uint rv = c.A1; c.V0 = lv + rv; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 5, c.V0, lv, rv); }
        // sll $v0, $v0, 7
        { uint s = c.V0; c.V0 = c.V0 << 7; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 7, c.V0, s); }
        // subu $v0, $v0, $a1
        { uint lv = c.V0; uint rv = c.A1; c.V0 = lv - rv; if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 5, c.V0, lv, rv); }
        // sll $v0, $v0, 2
        { uint s = c.V0; c.V0 = c.V0 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, s); }
        // addiu $v0, $v0, 0x71C4
        { uint t = c.V0; c.V0 = c.V0 + 0x000071C4u; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 29124, c.V0, t); }
        // addu $a0, $a0, $v0
        { uint lv = c.A0; uint rv = c.V0; c.A0 = lv + rv; if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 2, c.A0, lv, rv); }
        // move $a1, $a2
        c.A1 = c.A2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 6, c.A1);
        // move $a2, $a3
        c.A2 = c.A3;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 7, c.A2);
        // jal func_80144E80
        c.RA = 0x8011D8B8u;
        // ra is set to the console return address so the callee sees the value it would on
        // hardware. It is reloaded from the stack afterwards because the callee may overwrite it.
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // a1 and a2 now carry the old a2 and a3, and a3 keeps its old value, so the callee gets it
        // twice.
        func_80144E80(c, m);
        // lw $ra, 0x10($sp)
        { uint addr = c.SP + 16; c.RA = mem.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA); }
        // addiu $sp, $sp, 0x18
        { uint t = c.SP; c.SP = c.SP + 0x00000018u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, t); }
        // jr $ra
        return;
    }

    /// <summary>
    /// Forwards to func_80144E80 with a0 advanced by 0xE974 (59764). a1 to a3 pass through
    /// untouched.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8011D8C8(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x8011D8C8);
        // addiu $sp, $sp, -0x18
        { uint t = c.SP; c.SP = c.SP + 0xFFFFFFE8u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, t); }
        // sw $ra, 0x10($sp)
        mem.WriteU32(c.SP + 16, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16, c.RA);
        // ori  $v0, $zero, 59764
        c.V0 = 0x0000E974u;
        // ori zero-extends its immediate, so 0xE974 is added as +59764. addiu with the same bits
        // would sign-extend to -5772.
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 59764, c.V0, 0u);
        // addu $a0, $a0, $v0
        { uint lv = c.A0; uint rv = c.V0; c.A0 = lv + rv; if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 2, c.A0, lv, rv); }
        // jal func_80144E80
        c.RA = 0x8011D8DCu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_80144E80(c, m);
        // lw $ra, 0x10($sp)
        { uint addr = c.SP + 16; c.RA = mem.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA); }
        // addiu $sp, $sp, 0x18
        { uint t = c.SP; c.SP = c.SP + 0x00000018u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, t); }
        // jr $ra
        return;
    }

    /// <summary>
    /// Drops a0 and shifts a1 and a2 into a0 and a1 before calling func_801030A4. a2 and a3 are not
    /// cleared, so a2 still equals the new a1.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8011D8EC(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x8011D8EC);
        // addiu $sp, $sp, -0x18
        { uint t = c.SP; c.SP = c.SP + 0xFFFFFFE8u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, t); }
        // sw $ra, 0x10($sp)
        mem.WriteU32(c.SP + 16, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16, c.RA);
        // move $a0, $a1
        c.A0 = c.A1;
        // a0 must take a1 before a1 is overwritten by a2.
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 5, c.A0);
        // move $a1, $a2
        c.A1 = c.A2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 6, c.A1);
        // jal func_801030A4
        c.RA = 0x8011D900u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_801030A4(c, m);
        // lw $ra, 0x10($sp)
        { uint addr = c.SP + 16; c.RA = mem.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA); }
        // addiu $sp, $sp, 0x18
        { uint t = c.SP; c.SP = c.SP + 0x00000018u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, t); }
        // jr $ra
        return;
    }

    /// <summary>
    /// Same argument shift as func_8011D8EC, forwarding to func_80132DE4.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8011D910(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x8011D910);
        // addiu $sp, $sp, -0x18
        { uint t = c.SP; c.SP = c.SP + 0xFFFFFFE8u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, t); }
        // sw $ra, 0x10($sp)
        mem.WriteU32(c.SP + 16, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16, c.RA);
        // move $a0, $a1
        c.A0 = c.A1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 5, c.A0);
        // move $a1, $a2
        c.A1 = c.A2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 6, c.A1);
        // jal func_80132DE4
        c.RA = 0x8011D924u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_80132DE4(c, m);
        // lw $ra, 0x10($sp)
        { uint addr = c.SP + 16; c.RA = mem.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA); }
        // addiu $sp, $sp, 0x18
        { uint t = c.SP; c.SP = c.SP + 0x00000018u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, t); }
        // jr $ra
        return;
    }

    /// <summary>
    /// Same argument shift as func_8011D8EC, forwarding to func_801549A8.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8011D934(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x8011D934);
        // addiu $sp, $sp, -0x18
        { uint t = c.SP; c.SP = c.SP + 0xFFFFFFE8u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, t); }
        // sw $ra, 0x10($sp)
        mem.WriteU32(c.SP + 16, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16, c.RA);
        // move $a0, $a1
        c.A0 = c.A1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 5, c.A0);
        // move $a1, $a2
        c.A1 = c.A2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 6, c.A1);
        // jal func_801549A8
        c.RA = 0x8011D948u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_801549A8(c, m);
        // lw $ra, 0x10($sp)
        { uint addr = c.SP + 16; c.RA = mem.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA); }
        // addiu $sp, $sp, 0x18
        { uint t = c.SP; c.SP = c.SP + 0x00000018u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, t); }
        // jr $ra
        return;
    }

    /// <summary>
    /// Same argument shift as func_8011D8EC, forwarding to func_80130578.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8011D958(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x8011D958);
        // addiu $sp, $sp, -0x18
        { uint t = c.SP; c.SP = c.SP + 0xFFFFFFE8u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, t); }
        // sw $ra, 0x10($sp)
        mem.WriteU32(c.SP + 16, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16, c.RA);
        // move $a0, $a1
        c.A0 = c.A1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 5, c.A0);
        // move $a1, $a2
        c.A1 = c.A2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 6, c.A1);
        // jal func_80130578
        c.RA = 0x8011D96Cu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_80130578(c, m);
        // lw $ra, 0x10($sp)
        { uint addr = c.SP + 16; c.RA = mem.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA); }
        // addiu $sp, $sp, 0x18
        { uint t = c.SP; c.SP = c.SP + 0x00000018u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, t); }
        // jr $ra
        return;
    }

}
