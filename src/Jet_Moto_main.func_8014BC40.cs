/*
 * Two routines that work on a CpuContext register file and on PSMemory, each step following the
 * instruction named in the comment above it. Registers live in c, memory goes through mem, and
 * calls pass the same c and m, so arguments travel in A0–A3 and results come back in V0.
 * func_8014BC40 builds constants, passes them to ComputeFloatProduct and FloatToIntConvert, and
 * writes two fixed words to absolute addresses. func_8014BCB8 takes a record pointer in A0 and two
 * more pointers in A1 and A2, fills record fields at fixed offsets, calls several helpers on the
 * record, and sets four GP-relative globals. Both routines push a stack frame, save RA and the
 * callee-saved registers they use, and restore them before returning; while Pgxp.CpuTracking is
 * set, each step also reports its registers and values to PgxpCpu.
 */
namespace Recompiled;

public static partial class Jet_Moto_main {
    /// <summary>
    /// Uses a 24-byte frame, with S0 at SP+16 and RA at SP+20. S0 holds 0x46800000 as the shared A1
    /// of both ComputeFloatProduct calls and is restored on exit, so the caller gets it back
    /// unchanged. When the routine returns, memory holds 0x00A2F983 at 0x801CB9AC and 0x2000 at
    /// 0x801CB9A8, and V0 holds 0x2000.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8014BC40(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
        // Callers must pass a PSMemory, because any other IMemory makes this cast throw
        // InvalidCastException. Callees still receive the original m, not mem.
        RecompOne.Runtime.Memory.PSMemory mem = (RecompOne.Runtime.Memory.PSMemory)m;
        // Logs entry under this routine's own address before any register changes.
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x8014BC40u);
        // addiu       $sp, $sp, -0x18
        {
            uint prev = c.SP;
            // A uint plus a negative int is computed as long and cast back, so the drop wraps the
            // way a 32-bit subtract would. For example, SP 0x801FFF00 becomes 0x801FFEE8.
            c.SP = (uint)(c.SP + -24);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(0x1D, 0x1D, unchecked((short)0xFFE8), c.SP, prev); }
        }
        // sw          $s0, 0x10($sp)
        mem.WriteU32(c.SP + 16, c.S0);
        // S0 has to be saved before the lui below overwrites it, because the caller expects it
        // back unchanged.
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0x10, c.SP + 16, c.S0); }
        // lui         $s0, 0x4680
        c.S0 = 1182793728;
        // lui puts 0x4680 in the upper half and zeros below, giving 0x46800000. The value sits in
        // a callee-saved register because it must stay fixed across both ComputeFloatProduct
        // calls.
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lui(0x10, c.S0); }
        // lui         $a0, 0x4422
        c.A0 = 1143078912;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lui(0x4, c.A0); }
        // ori         $a0, $a0, 0xF983
        {
            uint prev = c.A0;
            // lui followed by ori joins two 16-bit halves: 0x44220000 | 0xF983 = 0x4422F983. ori
            // zero-extends its immediate, so unlike addiu the upper half needs no adjustment.
            c.A0 |= 63875;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(0x4, 0x4, 0xF983, c.A0, prev); }
        }
        // sw          $ra, 0x14($sp)
        mem.WriteU32(c.SP + 20, c.RA);
        // RA must be saved before the first jal replaces it; it is reloaded at the end so the
        // routine returns to its caller.
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0x1F, c.SP + 20, c.RA); }
        // or          $a1, $s0, $zero
        c.A1 = c.S0;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(0x5, 0x10, c.A1); }
        // jal         ComputeFloatProduct
        c.RA = 0x8014BC60;
        // RA is set to the address after the call, so the callee sees the same return register it
        // would see on the CPU.
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Const(0x1F, c.RA); }
        // Called with A0 = 0x4422F983 and A1 = 0x46800000. Its result comes back in V0 and is
        // passed on as A0 to FloatToIntConvert.
        ComputeFloatProduct(c, m);
        // or          $a0, $v0, $zero
        c.A0 = c.V0;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(0x4, 0x2, c.A0); }
        // jal         FloatToIntConvert
        c.RA = 0x8014BC68;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Const(0x1F, c.RA); }
        FloatToIntConvert(c, m);
        // lui         $v1, 0x00A2
        c.V1 = 10616832;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lui(0x3, c.V1); }
        // lui         $a0, 0x3F00
        c.A0 = 1056964608;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lui(0x4, c.A0); }
        // ori         $v1, $v1, 0xF983
        {
            uint prev = c.V1;
            // 0x00A20000 | 0xF983 = 0x00A2F983, which is the word stored below.
            c.V1 |= 63875;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(0x3, 0x3, 0xF983, c.V1, prev); }
        }
        // or          $a1, $s0, $zero
        c.A1 = c.S0;
        // A1 is taken again from S0 because the callees just run may change argument registers,
        // while S0 survives calls.
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(0x5, 0x10, c.A1); }
        // lui         $v0, 0x801D
        c.V0 = 2149384192;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lui(0x2, c.V0); }
        // addiu       $v0, $v0, -0x4654
        {
            uint prev = c.V0;
            // lui 0x801D followed by addiu -0x4654 gives 0x801D0000 - 0x4654 = 0x801CB9AC. addiu
            // sign-extends its immediate, which is why the upper half is 0x801D rather than the
            // final 0x801C.
            c.V0 -= 18004;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(0x2, 0x2, unchecked((short)0xB9AC), c.V0, prev); }
        }
        // sw          $v1, 0x0($v0)
        mem.WriteU32(c.V0, c.V1);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0x3, c.V0, c.V1); }
        // jal         ComputeFloatProduct
        c.RA = 0x8014BC8C;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Const(0x1F, c.RA); }
        // The second call pairs A0 = 0x3F000000 with the same A1 used in the first call.
        ComputeFloatProduct(c, m);
        // or          $a0, $v0, $zero
        c.A0 = c.V0;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(0x4, 0x2, c.A0); }
        // jal         FloatToIntConvert
        c.RA = 0x8014BC94;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Const(0x1F, c.RA); }
        FloatToIntConvert(c, m);
        // lui         $v1, 0x801D
        c.V1 = 2149384192;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lui(0x3, c.V1); }
        // addiu       $v1, $v1, -0x4658
        {
            uint prev = c.V1;
            // 0x801D0000 - 0x4658 = 0x801CB9A8, the word just below the one written earlier.
            c.V1 -= 18008;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(0x3, 0x3, unchecked((short)0xB9A8), c.V1, prev); }
        }
        // ori         $v0, $zero, 0x2000
        c.V0 = 8192;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(0x2, 0x0, 0x2000, c.V0, 0u); }
        // sw          $v0, 0x0($v1)
        mem.WriteU32(c.V1, c.V0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0x2, c.V1, c.V0); }
        // lw          $ra, 0x14($sp)
        {
            uint tmp = c.SP + 20;
            // RA and S0 are reloaded from the slots they were saved in, undoing the prologue
            // before the frame is released.
            c.RA = mem.ReadU32(tmp);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(0x1F, tmp, c.RA); }
        }
        // lw          $s0, 0x10($sp)
        {
            uint tmp = c.SP + 16;
            c.S0 = mem.ReadU32(tmp);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(0x10, tmp, c.S0); }
        }
        // jr          $ra
        // addiu       $sp, $sp, 0x18
        {
            // The stack add listed after jr still takes effect before the return, as the
            // instruction after a MIPS jump does, so the frame is always released on exit.
            uint prev = c.SP;
            // +24 exactly cancels the -24 of the prologue, so any change to the frame size has to
            // change both.
            c.SP = (uint)(c.SP + 24);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(0x1D, 0x1D, 0x18, c.SP, prev); }
        }
        return;
    }
    /// <summary>
    /// A0 is a record base kept in S0, A1 is a source block kept in S1, and A2 is a block whose
    /// word at 0x5E4 scales a record field. The 56-byte frame saves S0–S3 at SP+32..SP+44, S4 at
    /// SP+48 and RA at SP+52, with SP+16 and SP+24 used as scratch. Because S0, S1, S3 and S4 are
    /// reused after calls, the code relies on every callee preserving the S registers.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8014BCB8(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
        RecompOne.Runtime.Memory.PSMemory mem = (RecompOne.Runtime.Memory.PSMemory)m;
        // Logs entry under this routine's own address.
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x8014BCB8u);
        // addiu       $sp, $sp, -0x38
        {
            uint prev = c.SP;
            // The sum is computed as long and cast to uint, so the 56-byte drop wraps as a 32-bit
            // subtract.
            c.SP = (uint)(c.SP + -56);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(0x1D, 0x1D, unchecked((short)0xFFC8), c.SP, prev); }
        }
        // sw          $s0, 0x20($sp)
        mem.WriteU32(c.SP + 32, c.S0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0x10, c.SP + 32, c.S0); }
        // or          $s0, $a0, $zero
        c.S0 = c.A0;
        // S0 keeps A0 across every call, and each record field written below is an offset from it.
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(0x10, 0x4, c.S0); }
        // sw          $s4, 0x30($sp)
        mem.WriteU32(c.SP + 48, c.S4);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0x14, c.SP + 48, c.S4); }
        // lui         $s4, 0x4280
        c.S4 = 1115684864;
        // S4 = 0x42800000 is kept for the A1 of both ComputeFloatProduct calls.
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lui(0x14, c.S4); }
        // lui         $a0, 0x3DAA
        c.A0 = 1034551296;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lui(0x4, c.A0); }
        // ori         $a0, $a0, 0xAA7E
        {
            uint prev = c.A0;
            // 0x3DAA0000 | 0xAA7E = 0x3DAAAA7E, the A0 of the first ComputeFloatProduct call.
            c.A0 |= 43646;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(0x4, 0x4, 0xAA7E, c.A0, prev); }
        }
        // sw          $s1, 0x24($sp)
        mem.WriteU32(c.SP + 36, c.S1);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0x11, c.SP + 36, c.S1); }
        // or          $s1, $a1, $zero
        c.S1 = c.A1;
        // A1 and A2 are copied into S1 and S2 before the first call, because argument registers
        // are not kept across calls.
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(0x11, 0x5, c.S1); }
        // sw          $s2, 0x28($sp)
        mem.WriteU32(c.SP + 40, c.S2);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0x12, c.SP + 40, c.S2); }
        // or          $s2, $a2, $zero
        c.S2 = c.A2;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(0x12, 0x6, c.S2); }
        // sw          $ra, 0x34($sp)
        mem.WriteU32(c.SP + 52, c.RA);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0x1F, c.SP + 52, c.RA); }
        // sw          $s3, 0x2C($sp)
        mem.WriteU32(c.SP + 44, c.S3);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0x13, c.SP + 44, c.S3); }
        // or          $a1, $s4, $zero
        c.A1 = c.S4;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(0x5, 0x14, c.A1); }
        // jal         ComputeFloatProduct
        c.RA = 0x8014BCF4;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Const(0x1F, c.RA); }
        // Called with A0 = 0x3DAAAA7E and A1 = 0x42800000; the V0 it returns is forwarded to
        // FloatToIntConvert.
        ComputeFloatProduct(c, m);
        // or          $a0, $v0, $zero
        c.A0 = c.V0;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(0x4, 0x2, c.A0); }
        // jal         FloatToIntConvert
        c.RA = 0x8014BCFC;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Const(0x1F, c.RA); }
        FloatToIntConvert(c, m);
        // ori         $v0, $zero, 0x5
        c.V0 = 5;
        // S0+0x1380 first receives 5, which is read straight back below as the multiplicand and
        // later replaced by the scaled product.
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(0x2, 0x0, 0x5, c.V0, 0u); }
        // sw          $v0, 0x1380($s0)
        mem.WriteU32(c.S0 + 4992, c.V0);
        // The multiplier is read from offset 0x5E4 of the A2 block. This is the only use of the
        // original A2, which is why S2 can be reused as S0+0x1384 afterwards.
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0x2, c.S0 + 4992, c.V0); }
        // lw          $v1, 0x5E4($s2)
        c.V1 = mem.ReadU32(c.S2 + 1508);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(0x3, c.S2 + 1508, c.V1); }
        // sw          $v1, 0x18($sp)
        mem.WriteU32(c.SP + 24, c.V1);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0x3, c.SP + 24, c.V1); }
        // lw          $v0, 0x1380($s0)
        c.V0 = mem.ReadU32(c.S0 + 4992);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(0x2, c.S0 + 4992, c.V0); }
        // mult        $v0, $v1
        {
            uint lhs = c.V0;
            uint rhs = c.V1;
            // Signed 32×32 multiply into a 64-bit product, with each operand sign-extended through
            // int before widening. For example, -2 * 3 gives LO = 0xFFFFFFFA and HI = 0xFFFFFFFF.
            long product = (long)(int)lhs * (long)(int)rhs;
            c.LO = (uint)product;
            // The shift of a long is arithmetic, so HI keeps the sign of the product.
            c.HI = (uint)(product >> 32);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Mult(0x2, 0x3, c.HI, c.LO, lhs, rhs, true); }
        }
        // mflo        $s3
        c.S3 = c.LO;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Mflo(0x13, c.S3, c.LO); }
        // mfhi        $t9
        c.T9 = c.HI;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Mfhi(0x19, c.T9, c.HI); }
        // srl         $s3, $s3, 6
        {
            uint prev = c.S3;
            // Together with the sll by 26 and the or below, this takes bits 6..37 of the 64-bit
            // product: an arithmetic right shift by 6 that rounds toward minus infinity. Bits
            // above 37 are dropped.
            c.S3 >>= 6;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Srl(0x13, 0x13, 6, c.S3, prev); }
        }
        // sll         $t9, $t9, 26
        {
            uint prev = c.T9;
            c.T9 <<= 26;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(0x19, 0x19, 26, c.T9, prev); }
        }
        // or          $s3, $t9, $s3
        {
            uint lhs = c.T9;
            uint rhs = c.S3;
            // For multiplier 128: 5*128 = 640, LO>>6 = 10 and HI<<26 = 0, so the result is 10. For
            // multiplier -64: -320 gives LO>>6 = 0x03FFFFFB and HI<<26 = 0xFC000000, so the result
            // is 0xFFFFFFFB = -5.
            c.S3 = c.T9 | c.S3;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(0x13, 0x19, 0x13, c.S3, lhs, rhs); }
        }
        // or          $v0, $s3, $zero
        c.V0 = c.S3;
        // The scaled value goes through V0 to SP+16 and back into S0+0x1380, replacing the 5.
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(0x2, 0x13, c.V0); }
        // addiu       $s2, $s0, 0x1384
        {
            uint prev = c.S0;
            // From here S2 holds S0+0x1384 instead of the A2 pointer, and it is later passed as
            // the A2 of func_80105EC4.
            c.S2 = (uint)(c.S0 + 4996);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(0x12, 0x10, unchecked((short)0x1384), c.S2, prev); }
        }
        // or          $a0, $s2, $zero
        c.A0 = c.S2;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(0x4, 0x12, c.A0); }
        // addiu       $a1, $s1, 0x80
        {
            uint prev = c.S1;
            // func_800EA0B0 receives A0 = S0+0x1384, A1 = S1+0x80 and A2 = 32.
            c.A1 = (uint)(c.S1 + 128);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(0x5, 0x11, 0x80, c.A1, prev); }
        }
        // sw          $v0, 0x10($sp)
        mem.WriteU32(c.SP + 16, c.V0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0x2, c.SP + 16, c.V0); }
        // sw          $v0, 0x1380($s0)
        mem.WriteU32(c.S0 + 4992, c.V0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0x2, c.S0 + 4992, c.V0); }
        // ori         $a2, $zero, 0x20
        c.A2 = 32;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(0x6, 0x0, 0x20, c.A2, 0u); }
        // jal         func_800EA0B0
        c.RA = 0x8014BD50;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Const(0x1F, c.RA); }
        func_800EA0B0(c, m);
        // addiu       $a0, $s0, 0x13A4
        {
            uint prev = c.S0;
            // 0x13A4 is 0x1384 plus 0x20, the A2 of the previous call. This call pairs that
            // address with S1+0xA8 and A2 = 12.
            c.A0 = (uint)(c.S0 + 5028);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(0x4, 0x10, unchecked((short)0x13A4), c.A0, prev); }
        }
        // addiu       $a1, $s1, 0xA8
        {
            uint prev = c.S1;
            c.A1 = (uint)(c.S1 + 168);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(0x5, 0x11, 0xA8, c.A1, prev); }
        }
        // ori         $a2, $zero, 0xC
        c.A2 = 12;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(0x6, 0x0, 0xC, c.A2, 0u); }
        // jal         func_800EA0B0
        c.RA = 0x8014BD60;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Const(0x1F, c.RA); }
        func_800EA0B0(c, m);
        // addiu       $s3, $s0, 0x8
        {
            uint prev = c.S0;
            // S3 = S0+8 serves as A0 for func_80105EC4 now and for func_8010637C later, relying on
            // the callees in between to preserve S3.
            c.S3 = (uint)(c.S0 + 8);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(0x13, 0x10, 0x8, c.S3, prev); }
        }
        // or          $a0, $s3, $zero
        c.A0 = c.S3;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(0x4, 0x13, c.A0); }
        // or          $a1, $s1, $zero
        c.A1 = c.S1;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(0x5, 0x11, c.A1); }
        // or          $a2, $s2, $zero
        c.A2 = c.S2;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(0x6, 0x12, c.A2); }
        // or          $a3, $zero, $zero
        c.A3 = 0;
        // func_80105EC4 receives A0 = S0+8, A1 = S1, A2 = S0+0x1384 and A3 = 0.
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(0x7, 0x0, c.A3); }
        // jal         func_80105EC4
        c.RA = 0x8014BD78;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Const(0x1F, c.RA); }
        func_80105EC4(c, m);
        // lw          $v0, 0xA8($s1)
        c.V0 = mem.ReadU32(c.S1 + 168);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(0x2, c.S1 + 168, c.V0); }
        // sll         $v0, $v0, 1
        {
            uint prev = c.V0;
            // The three words at S1+0xA8, 0xAC and 0xB0 are each doubled by a left shift of 1 and
            // stored at S0+0x11FC, 0x1200 and 0x1204. For example, 0x30 becomes 0x60, and the top
            // bit of the source is lost.
            c.V0 <<= 1;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(0x2, 0x2, 1, c.V0, prev); }
        }
        // sw          $v0, 0x11FC($s0)
        mem.WriteU32(c.S0 + 4604, c.V0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0x2, c.S0 + 4604, c.V0); }
        // lw          $v0, 0xAC($s1)
        c.V0 = mem.ReadU32(c.S1 + 172);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(0x2, c.S1 + 172, c.V0); }
        // sll         $v0, $v0, 1
        {
            uint prev = c.V0;
            c.V0 <<= 1;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(0x2, 0x2, 1, c.V0, prev); }
        }
        // sw          $v0, 0x1200($s0)
        mem.WriteU32(c.S0 + 4608, c.V0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0x2, c.S0 + 4608, c.V0); }
        // lw          $v0, 0xB0($s1)
        c.V0 = mem.ReadU32(c.S1 + 176);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(0x2, c.S1 + 176, c.V0); }
        // or          $a0, $s0, $zero
        c.A0 = c.S0;
        // A0 is set to S0 here so it serves both as the base of the next store, whose address
        // matches S0+0x1204, and as the only argument of func_8014BE2C.
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(0x4, 0x10, c.A0); }
        // sll         $v0, $v0, 1
        {
            uint prev = c.V0;
            c.V0 <<= 1;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(0x2, 0x2, 1, c.V0, prev); }
        }
        // sw          $v0, 0x1204($a0)
        mem.WriteU32(c.A0 + 4612, c.V0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0x2, c.A0 + 4612, c.V0); }
        // jal         func_8014BE2C
        c.RA = 0x8014BDB0;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Const(0x1F, c.RA); }
        func_8014BE2C(c, m);
        // or          $a0, $s3, $zero
        c.A0 = c.S3;
        // func_8010637C takes S3, which still holds S0+8 as long as func_8014BE2C preserved it.
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(0x4, 0x13, c.A0); }
        // jal         func_8010637C
        c.RA = 0x8014BDB8;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Const(0x1F, c.RA); }
        func_8010637C(c, m);
        // lui         $a0, 0x3F33
        c.A0 = 1060306944;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lui(0x4, c.A0); }
        // ori         $a0, $a0, 0x3333
        {
            uint prev = c.A0;
            // 0x3F330000 | 0x3333 = 0x3F333333, paired again with A1 = S4 = 0x42800000.
            c.A0 |= 13107;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(0x4, 0x4, 0x3333, c.A0, prev); }
        }
        // or          $a1, $s4, $zero
        c.A1 = c.S4;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(0x5, 0x14, c.A1); }
        // jal         ComputeFloatProduct
        c.RA = 0x8014BDC8;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Const(0x1F, c.RA); }
        ComputeFloatProduct(c, m);
        // or          $a0, $v0, $zero
        c.A0 = c.V0;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(0x4, 0x2, c.A0); }
        // jal         FloatToIntConvert
        c.RA = 0x8014BDD0;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Const(0x1F, c.RA); }
        FloatToIntConvert(c, m);
        // lui         $a0, 0x2
        c.A0 = 131072;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lui(0x4, c.A0); }
        // ori         $a0, $a0, 0xD500
        {
            uint prev = c.A0;
            // 0x00020000 | 0xD500 = 0x2D500 (185600); below, 0x50000 | 0xDC00 = 0x5DC00 (384000).
            c.A0 |= 54528;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(0x4, 0x4, 0xD500, c.A0, prev); }
        }
        // lui         $v1, 0x5
        c.V1 = 327680;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lui(0x3, c.V1); }
        // ori         $v1, $v1, 0xDC00
        {
            uint prev = c.V1;
            c.V1 |= 56320;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(0x3, 0x3, 0xDC00, c.V1, prev); }
        }
        // ori         $v0, $zero, 0x2C
        c.V0 = 44;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(0x2, 0x0, 0x2C, c.V0, 0u); }
        // sw          $v0, 0x5CC($gp)
        mem.WriteU32(c.GP + 1484, c.V0);
        // The three words sit 4 bytes apart at GP+0x5C4, 0x5C8 and 0x5CC, and GP+0x5C0 below them
        // takes the difference. All four addresses depend on the current value of GP.
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0x2, c.GP + 1484, c.V0); }
        // sw          $a0, 0x5C8($gp)
        mem.WriteU32(c.GP + 1480, c.A0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0x4, c.GP + 1480, c.A0); }
        // sw          $v1, 0x5C4($gp)
        mem.WriteU32(c.GP + 1476, c.V1);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0x3, c.GP + 1476, c.V1); }
        // lw          $v0, 0x5C4($gp)
        c.V0 = mem.ReadU32(c.GP + 1476);
        // Both values are read back from memory instead of reused from registers, so the
        // difference reflects what the stores just left there.
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(0x2, c.GP + 1476, c.V0); }
        // lw          $v1, 0x5C8($gp)
        c.V1 = mem.ReadU32(c.GP + 1480);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(0x3, c.GP + 1480, c.V1); }
        // subu        $v0, $v0, $v1
        {
            uint lhs = c.V0;
            uint rhs = c.V1;
            // A wrapping unsigned subtract: 384000 - 185600 = 198400 (0x30700). The result is
            // stored at SP+24 and GP+0x5C0.
            c.V0 = (uint)(c.V0 - c.V1);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sub(0x2, 0x2, 0x3, c.V0, lhs, rhs); }
        }
        // sw          $v0, 0x18($sp)
        mem.WriteU32(c.SP + 24, c.V0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0x2, c.SP + 24, c.V0); }
        // sw          $v0, 0x5C0($gp)
        mem.WriteU32(c.GP + 1472, c.V0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0x2, c.GP + 1472, c.V0); }
        // lw          $ra, 0x34($sp)
        {
            uint tmp = c.SP + 52;
            // RA and S4 down to S0 are reloaded from the slots saved in the prologue; all of them
            // must be restored before SP is released.
            c.RA = mem.ReadU32(tmp);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(0x1F, tmp, c.RA); }
        }
        // lw          $s4, 0x30($sp)
        {
            uint tmp = c.SP + 48;
            c.S4 = mem.ReadU32(tmp);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(0x14, tmp, c.S4); }
        }
        // lw          $s3, 0x2C($sp)
        {
            uint tmp = c.SP + 44;
            c.S3 = mem.ReadU32(tmp);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(0x13, tmp, c.S3); }
        }
        // lw          $s2, 0x28($sp)
        {
            uint tmp = c.SP + 40;
            c.S2 = mem.ReadU32(tmp);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(0x12, tmp, c.S2); }
        }
        // lw          $s1, 0x24($sp)
        {
            uint tmp = c.SP + 36;
            c.S1 = mem.ReadU32(tmp);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(0x11, tmp, c.S1); }
        }
        // lw          $s0, 0x20($sp)
        {
            uint tmp = c.SP + 32;
            c.S0 = mem.ReadU32(tmp);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(0x10, tmp, c.S0); }
        }
        // jr          $ra
        // addiu       $sp, $sp, 0x38
        {
            // The add listed after jr takes effect before the return, and +56 exactly cancels the
            // prologue's -56, so both must change together.
            uint prev = c.SP;
            c.SP = (uint)(c.SP + 56);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(0x1D, 0x1D, 0x38, c.SP, prev); }
        }
        return;
    }

}
