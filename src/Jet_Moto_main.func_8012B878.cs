using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    // ============================================================
    // 0x8012B878 - func_8012B878
    // ============================================================

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8012B878(CpuContext c, IMemory m)
    {
        // Returns in V0 a three-way ratio test on the signed words at +0x98 (p) and +0x9C (q) of
        // the record in A0. It gives 1 when 3q < 2p, -1 when 3p < 2q, and 0 otherwise. Example:
        // p=10, q=5 gives 1; p=5, q=10 gives -1; p=q=6 gives 0.
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x8012B878);
        // The record pointer is kept in A1 because the load below overwrites A0.
        c.A1 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(cop0r: 5, rs: 4, c.A1);
        // 0x8012B87C: lw         $v0, 0x98($a1)
        {
            uint addr = c.A1 + 152u;
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(rt: 2, addr, c.V0);
        }
        // 0x8012B880: lw         $a0, 0x9C($a1)
        {
            uint addr = c.A1 + 156u;
            c.A0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(rt: 4, addr, c.A0);
        }
        // 0x8012B884: sll        $v0, $v0, 1
        { uint r_rt = c.V0; c.V0 = c.V0 << 1; if (Pgxp.CpuTracking) PgxpCpu.Sll(rd: 2, rt: 2, 1, c.V0, r_rt); }
        // 0x8012B888: sll        $v1, $a0, 1
        { uint r_rt = c.A0; c.V1 = c.A0 << 1; if (Pgxp.CpuTracking) PgxpCpu.Sll(rd: 3, rt: 4, 1, c.V1, r_rt); }
        // 0x8012B88C: addu       $v1, $v1, $a0
        { uint r_rs = c.V1; uint r_rt = c.A0; c.V1 = r_rs + r_rt; if (Pgxp.CpuTracking) PgxpCpu.Add(rd: 3, rs: 3, rt: 4, c.V1, r_rs, r_rt); }
        // 0x8012B890: slt        $v1, $v1, $v0
        { uint r_rs = c.V1; uint r_rt = c.V0; c.V1 = ((int)r_rs < (int)r_rt) ? 1u : 0u; if (Pgxp.CpuTracking) PgxpCpu.Slt(rd: 3, rs: 3, rt: 2, c.V1, r_rs, r_rt); }
        // 0x8012B89C: addiu      $v0, $zero, 0x1
        { uint r_rs = 0u; c.V0 = (uint)(r_rs + 1); if (Pgxp.CpuTracking) PgxpCpu.Ori(rt: 2, rs: 0, 1 /*imm16*/, c.V0, r_rs); }
        // V0 is already set to 1, so this early exit returns 1. The products keep only 32 bits and
        // can wrap, and the comparison is signed.
        if (c.V1 != 0u) return;
        // 0x8012B8A0: lw         $v1, 0x9C($a1)
        {
            // Both words are read again and the test runs with the roles swapped. Its 0 or 1
            // result is then negated, so this path returns -1 or 0.
            uint addr = c.A1 + 156u;
            c.V1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(rt: 3, addr, c.V1);
        }
        // 0x8012B8A4: lw         $a0, 0x98($a1)
        {
            uint addr = c.A1 + 152u;
            c.A0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(rt: 4, addr, c.A0);
        }
        // 0x8012B8A8: sll        $v1, $v1, 1
        { uint r_rt = c.V1; c.V1 = c.V1 << 1; if (Pgxp.CpuTracking) PgxpCpu.Sll(rd: 3, rt: 3, 1, c.V1, r_rt); }
        // 0x8012B8AC: sll        $v0, $a0, 1
        { uint r_rt = c.A0; c.V0 = c.A0 << 1; if (Pgxp.CpuTracking) PgxpCpu.Sll(rd: 2, rt: 4, 1, c.V0, r_rt); }
        // 0x8012B8B0: addu       $v0, $v0, $a0
        { uint r_rs = c.V0; uint r_rt = c.A0; c.V0 = r_rs + r_rt; if (Pgxp.CpuTracking) PgxpCpu.Add(rd: 2, rs: 2, rt: 4, c.V0, r_rs, r_rt); }
        // 0x8012B8B4: slt        $v0, $v0, $v1
        { uint r_rs = c.V0; uint r_rt = c.V1; c.V0 = ((int)r_rs < (int)r_rt) ? 1u : 0u; if (Pgxp.CpuTracking) PgxpCpu.Slt(rd: 2, rs: 2, rt: 3, c.V0, r_rs, r_rt); }
        // 0x8012B8B8: subu       $v0, $zero, $v0
        { uint r_rs = 0u; uint r_rt = c.V0; c.V0 = r_rs - r_rt; if (Pgxp.CpuTracking) PgxpCpu.Sub(rd: 2, rs: 0, rt: 2, c.V0, r_rs, r_rt); }
        // 0x8012B8BC: jr         $ra
        return;
    }


    // ============================================================
    // 0x8012B8C0 - func_8012B8C0
    // ============================================================

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8012B8C0(CpuContext c, IMemory m)
    {
        // SP only moves down 16 bytes and back again. No memory or other register changes, so a
        // call has no effect beyond the trace entry.
        ExecutionTrace.Enter(0x8012B8C0);
        // 0x8012B8C0: addiu      $sp, $sp, -0x10
        { uint r_rt = c.SP; c.SP = c.SP - 16u; if (Pgxp.CpuTracking) PgxpCpu.Addi(rt: 29, rs: 29, (short)(-16), c.SP, r_rt); }
        // 0x8012B8C4: jr         $ra
        // 0x8012B8C8: addiu      $sp, $sp, 0x10
        { uint r_rt = c.SP; c.SP = c.SP + 16u; if (Pgxp.CpuTracking) PgxpCpu.Addi(rt: 29, rs: 29, (short)16, c.SP, r_rt); }
        return;
    }


    // ============================================================
    // 0x8012B8D0 - func_8012B8D0
    // ============================================================

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8012B8D0(CpuContext c, IMemory m)
    {
        // Clamps the word at +0x88 to at most 0 and adds half of it to the word at +0x78. That sum
        // is floored at 0 and also stored times 16 at +0x28. Example: +0x78=100 and +0x88=-7 give
        // +0x78=97 and +0x28=1552.
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x8012B8D0);
        // 0x8012B8D0: lw         $a1, 0x88($a0)
        {
            uint addr = c.A0 + 136u;
            c.A1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(rt: 5, addr, c.A1);
        }
        // Positive values are treated as zero, so this routine can only lower +0x78 or leave it
        // unchanged. The word at +0x88 itself is never written here.
        if ((int)c.A1 > 0)
        {
            // 0x8012B8E4: or         $a1, $zero, $zero
            { uint r_rs = 0u; c.A1 = 0u | r_rs; if (Pgxp.CpuTracking) PgxpCpu.Move(cop0r: 5, rs: 0, c.A1); }
        }
        // 0x8012B8E8: lw         $v0, 0x78($a0)
        {
            // The sign bit is added before the arithmetic shift, so the halving rounds toward
            // zero. For example, -7 becomes -3, not -4.
            uint addr = c.A0 + 120u;
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(rt: 2, addr, c.V0);
        }
        // 0x8012B8F0: srl        $v1, $a1, 31
        { uint r_rt = c.A1; c.V1 = c.A1 >> 31; if (Pgxp.CpuTracking) PgxpCpu.Srl(rd: 3, rt: 5, 31, c.V1, r_rt); }
        // 0x8012B8F4: addu       $v1, $a1, $v1
        { uint r_rs = c.A1; uint r_rt = c.V1; c.V1 = r_rs + r_rt; if (Pgxp.CpuTracking) PgxpCpu.Add(rd: 3, rs: 5, rt: 3, c.V1, r_rs, r_rt); }
        // 0x8012B8F8: sra        $v1, $v1, 1
        { uint r_rt = c.V1; c.V1 = (uint)((int)c.V1 >> 1); if (Pgxp.CpuTracking) PgxpCpu.Sra(rd: 3, rt: 3, 1, c.V1, r_rt); }
        // 0x8012B8FC: addu       $v0, $v0, $v1
        { uint r_rs = c.V0; uint r_rt = c.V1; c.V0 = r_rs + r_rt; if (Pgxp.CpuTracking) PgxpCpu.Add(rd: 2, rs: 2, rt: 3, c.V0, r_rs, r_rt); }
        // 0x8012B900: sw         $v0, 0x78($a0)
        mem.WriteU32(c.A0 + 120u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(rt: 2, c.A0 + 120u, c.V0);
        // 0x8012B908: lw         $v0, 0x78($a0)
        {
            uint addr = c.A0 + 120u;
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(rt: 2, addr, c.V0);
        }
        // A negative sum is replaced by 0, so +0x78 is never left below 0.
        if ((int)c.V0 < 0)
        {
            // 0x8012B91C: sw         $zero, 0x78($a0)
            mem.WriteU32(c.A0 + 120u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(rt: 0, c.A0 + 120u, 0u);
        }
        // 0x8012B920: lw         $v0, 0x78($a0)
        {
            // Shifting by 4 multiplies by 16. Any value of 2^28 or more loses its top bits.
            uint addr = c.A0 + 120u;
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(rt: 2, addr, c.V0);
        }
        // sll        $v0, $v0, 4
        { uint r_rt = c.V0; c.V0 = c.V0 << 4; if (Pgxp.CpuTracking) PgxpCpu.Sll(rd: 2, rt: 2, 4, c.V0, r_rt); }
        // sw         $v0, 0x28($a0)
        mem.WriteU32(c.A0 + 40u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(rt: 2, c.A0 + 40u, c.V0);
        // jr         $ra
        return;
    }


    // ============================================================
    // 0x8012B928 - func_8012B928
    // ============================================================

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8012B928(CpuContext c, IMemory m)
    {
        // Adds A1 times each of the words at +0x80, +0x84 and +0x88 of the record in A0 to the
        // words at +0xA8, +0xAC and +0xB0 of the record pointed to by +0x3C. It then lowers +0x88
        // by A1 with a floor of -120. Finally it advances the byte counter at +0xEF, which calls
        // func_80129E9C once the counter reaches 121.
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x8012B928);
        // 0x8012B928: addiu      $sp, $sp, -0x18
        { uint r_rt = c.SP; c.SP = c.SP - 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(rt: 29, rs: 29, (short)(-24), c.SP, r_rt); }
        // 0x8012B92C: sw         $s0, 0x10($sp)
        mem.WriteU32(c.SP + 16u, c.S0);
        // S0 keeps the record pointer across the call below and must reach the caller unchanged.
        // RA is saved because that call overwrites it.
        if (Pgxp.CpuTracking) PgxpCpu.Sw(rt: 16, c.SP + 16u, c.S0);
        // 0x8012B930: or         $s0, $a0, $zero
        { uint r_rt = c.A0; c.S0 = c.A0 | 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(cop0r: 16, rs: 4, c.S0); }
        // 0x8012B934: sw         $ra, 0x14($sp)
        mem.WriteU32(c.SP + 20u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(rt: 31, c.SP + 20u, c.RA);
        // 0x8012B938: lw         $v0, 0x80($s0)
        {
            // Only the low 32 bits of each signed product are added and HI is ignored. Example: a
            // component of 50 with A1=3 adds 150.
            uint addr = c.S0 + 128u;
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(rt: 2, addr, c.V0);
        }
        // 0x8012B93C: mult       $v0, $a1
        { long p = (long)(int)c.V0 * (long)(int)c.A1; c.LO = (uint)p; c.HI = (uint)(p >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(rs: 2, rt: 5, c.HI, c.LO, c.V0, c.A1, signed: true); }
        // 0x8012B940: lw         $v1, 0x3C($s0)
        {
            // The pointer at +0x3C is read again before each component rather than kept in a
            // register. Each component's load, add and store stay in this order.
            uint addr = c.S0 + 60u;
            c.V1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(rt: 3, addr, c.V1);
        }
        // 0x8012B944: lw         $v0, 0xA8($v1)
        {
            uint addr = c.V1 + 168u;
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(rt: 2, addr, c.V0);
        }
        // 0x8012B948: mflo       $a2
        { c.A2 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(6, c.A2, c.LO); }
        // 0x8012B94C: addu       $v0, $v0, $a2
        { uint r_rs = c.V0; uint r_rt = c.A2; c.V0 = r_rs + r_rt; if (Pgxp.CpuTracking) PgxpCpu.Add(rd: 2, rs: 2, rt: 6, c.V0, r_rs, r_rt); }
        // 0x8012B950: sw         $v0, 0xA8($v1)
        mem.WriteU32(c.V1 + 168u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(rt: 2, c.V1 + 168u, c.V0);
        // 0x8012B954: lw         $v0, 0x84($s0)
        {
            uint addr = c.S0 + 132u;
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(rt: 2, addr, c.V0);
        }
        // 0x8012B95C: mult       $v0, $a1
        { long p = (long)(int)c.V0 * (long)(int)c.A1; c.LO = (uint)p; c.HI = (uint)(p >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(rs: 2, rt: 5, c.HI, c.LO, c.V0, c.A1, signed: true); }
        // 0x8012B960: lw         $v1, 0x3C($s0)
        {
            uint addr = c.S0 + 60u;
            c.V1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(rt: 3, addr, c.V1);
        }
        // 0x8012B964: lw         $v0, 0xAC($v1)
        {
            uint addr = c.V1 + 172u;
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(rt: 2, addr, c.V0);
        }
        // 0x8012B968: mflo       $a2
        { c.A2 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(6, c.A2, c.LO); }
        // 0x8012B96C: addu       $v0, $v0, $a2
        { uint r_rs = c.V0; uint r_rt = c.A2; c.V0 = r_rs + r_rt; if (Pgxp.CpuTracking) PgxpCpu.Add(rd: 2, rs: 2, rt: 6, c.V0, r_rs, r_rt); }
        // 0x8012B970: sw         $v0, 0xAC($v1)
        mem.WriteU32(c.V1 + 172u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(rt: 2, c.V1 + 172u, c.V0);
        // 0x8012B974: lw         $v0, 0x88($s0)
        {
            uint addr = c.S0 + 136u;
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(rt: 2, addr, c.V0);
        }
        // 0x8012B97C: mult       $v0, $a1
        { long p = (long)(int)c.V0 * (long)(int)c.A1; c.LO = (uint)p; c.HI = (uint)(p >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(rs: 2, rt: 5, c.HI, c.LO, c.V0, c.A1, signed: true); }
        // 0x8012B980: lw         $v1, 0x3C($s0)
        {
            uint addr = c.S0 + 60u;
            c.V1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(rt: 3, addr, c.V1);
        }
        // 0x8012B984: lw         $v0, 0xB0($v1)
        {
            uint addr = c.V1 + 176u;
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(rt: 2, addr, c.V0);
        }
        // 0x8012B988: mflo       $a2
        { c.A2 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(6, c.A2, c.LO); }
        // 0x8012B98C: addu       $v0, $v0, $a2
        { uint r_rs = c.V0; uint r_rt = c.A2; c.V0 = r_rs + r_rt; if (Pgxp.CpuTracking) PgxpCpu.Add(rd: 2, rs: 2, rt: 6, c.V0, r_rs, r_rt); }
        // 0x8012B990: sw         $v0, 0xB0($v1)
        mem.WriteU32(c.V1 + 176u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(rt: 2, c.V1 + 176u, c.V0);
        // 0x8012B994: lw         $v0, 0x88($s0)
        {
            // The +0xB0 step above already used the value of +0x88 from before this decrement.
            // Example: -118 with A1=5 gives -123, which is raised to -120.
            uint addr = c.S0 + 136u;
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(rt: 2, addr, c.V0);
        }
        // 0x8012B99C: subu       $v1, $v0, $a1
        { uint r_rs = c.V0; uint r_rt = c.A1; c.V1 = r_rs - r_rt; if (Pgxp.CpuTracking) PgxpCpu.Sub(rd: 3, rs: 2, rt: 5, c.V1, r_rs, r_rt); }
        // 0x8012B9A0: slti       $v0, $v1, -0x78
        { uint r_rs = c.V1; c.V0 = ((int)r_rs < (int)unchecked((int)(-120))) ? 1u : 0u; if (Pgxp.CpuTracking) PgxpCpu.Slti(rt: 2, rs: 3, unchecked((short)(-120)), c.V0, r_rs); }
        if (c.V0 != 0u)
        {
            // 0x8012B9AC: lui        $v1, 0xFFFF
            // 0x8012B9B0: ori        $v1, $v1, 0xFF88
            c.V1 = 4294967176u; if (Pgxp.CpuTracking) PgxpCpu.Const(cop0r: 3, c.V1);
        }
        // 0x8012B9B4: sw         $v1, 0x88($s0)
        mem.WriteU32(c.S0 + 136u, c.V1);
        // This store always happens. V1 holds either the difference or the floor value.
        if (Pgxp.CpuTracking) PgxpCpu.Sw(rt: 3, c.S0 + 136u, c.V1);
        // 0x8012B9B8: lbu        $v0, 0xEF($s0)
        { c.V0 = mem.ReadU8(c.S0 + 239u); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2); }
        // 0x8012B9C0: addu       $v0, $v0, $a1
        { uint r_rs = c.V0; uint r_rt = c.A1; c.V0 = r_rs + r_rt; if (Pgxp.CpuTracking) PgxpCpu.Add(rd: 2, rs: 2, rt: 5, c.V0, r_rs, r_rt); }
        // 0x8012B9C4: sb         $v0, 0xEF($s0)
        mem.WriteU8(c.S0 + 239u, (byte)c.V0);
        // Only the low 8 bits are stored, and the test below reads the stored byte back. A sum of
        // 256 or more therefore wraps before the comparison: 200 plus A1=100 stores 44 and does
        // not fire.
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 239u, c.V0);
        // 0x8012B9C8: lbu        $v0, 0xEF($s0)
        { c.V0 = mem.ReadU8(c.S0 + 239u); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2); }
        // 0x8012B9D0: sltiu      $v0, $v0, 0x79
        { uint r_rs = c.V0; c.V0 = (r_rs < unchecked((uint)(short)(ushort)121)) ? 1u : 0u; if (Pgxp.CpuTracking) PgxpCpu.Sltiu(rt: 2, rs: 2, 121 /*imm16*/, c.V0, r_rs); }
        // Fires when the byte is 121 or more, compared unsigned. Example: 118 plus 5 gives 123,
        // the call runs, and the counter restarts at 0 without carrying the extra 2.
        if (c.V0 == 0u)
        {
            // 0x8012B9D8: or         $a0, $s0, $zero
            { uint r_rt = c.S0; c.A0 = c.S0 | 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(cop0r: 4, rs: 16, c.A0); }
            // 0x8012B9DC: jalr       $ra
            c.RA = 2148710896u; if (Pgxp.CpuTracking) PgxpCpu.Const(cop0r: 31, c.RA);
            // 0x8012B9E0: sb         $zero, 0xEF($s0)
            // The clear sits in the call's delay slot, so func_80129E9C already sees 0 at +0xEF.
            mem.WriteU8(c.S0 + 239u, (byte)0);
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 239u, 0u);
            func_80129E9C(c, m);
        }
        // 0x8012B9EC: lw         $ra, 0x14($sp)
        {
            // RA and S0 are restored from the frame written on entry before the 24 bytes are
            // released.
            uint addr = c.SP + 20u;
            c.RA = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(rt: 31, addr, c.RA);
        }
        // 0x8012B9F0: lw         $s0, 0x10($sp)
        {
            uint addr = c.SP + 16u;
            c.S0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(rt: 16, addr, c.S0);
        }
        // 0x8012B9F4: jr         $ra
        // 0x8012B9F8: addiu      $sp, $sp, 0x18
        { uint r_rt = c.SP; c.SP = c.SP + 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(rt: 29, rs: 29, (short)24, c.SP, r_rt); }
        return;
    }

}
