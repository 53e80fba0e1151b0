using System.Diagnostics.CodeAnalysis;
using System.Runtime;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    { // start at 0x80105EC4
/// <summary>
/// Sets up the record at A0 (kept in S0) from the source block at A1 (S1), with A2 (S3) and A3 (S4)
/// as extra targets. It writes GP-relative globals, clears fixed offsets in the record, and keeps a
/// pointer to the source at 0x131C. Offsets not written below keep whatever they held before.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_80105EC4(CpuContext ctx, IMemory mem_)
{
    // Reads and writes go through the concrete PSMemory type. Any other IMemory implementation
    // makes this cast throw.
    var mem = (PSMemory)mem_;
    // Logs entry under the guest address of this routine.
    ExecutionTrace.Enter(0x80105ec4);
    // addiu       $sp, $sp, -0x28
    unchecked { uint _t = ctx.SP; ctx.SP += (uint)(short)0xffd8; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xffd8), ctx.SP, _t); }
    // sw          $s0, 0x10($sp)
    mem.WriteU32(ctx.SP + 16, (uint)ctx.S0);
    // The 0x28-byte frame holds S0 at SP+16 up to RA at SP+36. The lowest 16 bytes are the
    // argument area the MIPS o32 convention reserves for callees. The epilogue reloads every slot,
    // so the offsets must match it.
    if (Pgxp.CpuTracking) PgxpCpu.Sw(16, ctx.SP + 16, ctx.S0);
    // addu        $s0, $a0, $zero
    ctx.S0 = (uint)(ctx.A0 + 0);
    // S0–S4 hold the arguments and the 16384.0 pattern across every call below. They rely on
    // callees keeping saved registers intact, which is why their old values go to the frame first.
    if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, ctx.S0);
    // sw          $s1, 0x14($sp)
    mem.WriteU32(ctx.SP + 20, (uint)ctx.S1);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(17, ctx.SP + 20, ctx.S1);
    // addu        $s1, $a1, $zero
    ctx.S1 = (uint)(ctx.A1 + 0);
    if (Pgxp.CpuTracking) PgxpCpu.Move(17, 5, ctx.S1);
    // sw          $s3, 0x1c($sp)
    mem.WriteU32(ctx.SP + 28, (uint)ctx.S3);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(19, ctx.SP + 28, ctx.S3);
    // addu        $s3, $a2, $zero
    ctx.S3 = (uint)(ctx.A2 + 0);
    if (Pgxp.CpuTracking) PgxpCpu.Move(19, 6, ctx.S3);
    // sw          $s4, 0x20($sp)
    mem.WriteU32(ctx.SP + 32, (uint)ctx.S4);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(20, ctx.SP + 32, ctx.S4);
    // addu        $s4, $a3, $zero
    ctx.S4 = (uint)(ctx.A3 + 0);
    if (Pgxp.CpuTracking) PgxpCpu.Move(20, 7, ctx.S4);
    // lui         $a0, 0x8017
    ctx.A0 = 0x8017u << 16; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, ctx.A0);
    // addiu       $a0, $a0, 0x587c
    unchecked { uint _t = ctx.A0; ctx.A0 = _t + 0x587c; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)0x587c, ctx.A0, _t); }
    // addu        $a1, $zero, $zero
    ctx.A1 = (uint)(0 + 0);
    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, ctx.A1);
    // addu        $a2, $zero, $zero
    ctx.A2 = (uint)(0 + 0);
    if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, ctx.A2);
    // ori         $a3, $zero, 0x1
    unchecked { uint _t = (uint)(0 | 1); ctx.A3 = _t; if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 1, ctx.A3, 0); }
    // sw          $ra, 0x24($sp)
    mem.WriteU32(ctx.SP + 36, (uint)ctx.RA);
    // RA must reach SP+36 before the jal below overwrites it. The epilogue restores it from there.
    if (Pgxp.CpuTracking) PgxpCpu.Sw(31, ctx.SP + 36, ctx.RA);
    // sw          $s2, 0x18($sp)
    mem.WriteU32(ctx.SP + 24, (uint)ctx.S2);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(18, ctx.SP + 24, ctx.S2);
    // jal         0x8011348C
    ctx.RA = 2148556552u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
    // Called with A0 = 0x8017587C, A1 = A2 = 0 and A3 = 1. The S2 store just above is this jal's
    // delay slot, hoisted ahead of the call. It must stay before the lui that loads S2. RA becomes
    // the jal address plus 8 (0x80105F08), as on hardware.
    func_8011348C(ctx, mem_);
    // lui         $s2, 0x4680
    ctx.S2 = 0x4680u << 16; if (Pgxp.CpuTracking) PgxpCpu.Lui(18, ctx.S2);
    // lui         $a0, 0x3f4c
    ctx.A0 = 0x3f4cu << 16; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, ctx.A0);
    // ori         $a0, $a0, 0xCCCD
    unchecked { uint _t = ctx.A0; ctx.A0 = _t | 0xCCCD; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, 52429, ctx.A0, _t); }
    // addu        $a1, $s2, $zero
    ctx.A1 = (uint)(ctx.S2 + 0);
    // A0 now holds 0x3F4CCCCD, the single-precision pattern of 0.8. S2 holds 0x46800000, which is
    // 16384.0. 0.8 × 16384 = 13107.2, and the literal stored at GP+0x218 below is 13107 (0x3333).
    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, ctx.A1);
    // jal         0x80104200
    ctx.RA = 2148556572u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
    ComputeFloatProduct(ctx, mem_);
    // addu        $a0, $v0, $zero
    ctx.A0 = (uint)(ctx.V0 + 0);
    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, ctx.A0);
    // jal         0x80102394
    ctx.RA = 2148556580u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
    FloatToIntConvert(ctx, mem_);
    // lui         $a0, 0x3f33
    ctx.A0 = 0x3f33u << 16; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, ctx.A0);
    // ori         $a0, $a0, 0x3333
    unchecked { uint _t = ctx.A0; ctx.A0 = _t | 0x3333; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, 13107, ctx.A0, _t); }
    // addu        $a1, $s2, $zero
    ctx.A1 = (uint)(ctx.S2 + 0);
    // Next pair: 0x3F333333 is 0.7, so 0.7 × 16384 = 11468.8. This truncates to 0x2CCC, which goes
    // to GP+0x214.
    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, ctx.A1);
    // ori         $v0, $zero, 0x3333
    unchecked { uint _t = (uint)(0 | 13107); ctx.V0 = _t; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 13107, ctx.V0, 0); }
    // sw          $v0, 0x218($gp)
    mem.WriteU32(ctx.GP + 0x218, (uint)ctx.V0);
    // This store is the delay slot of the next jal and runs before that call. Moved after the
    // call, it would store the call's V0 instead of the literal.
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ctx.GP + 0x218, ctx.V0);
    // jal         0x80104200
    ctx.RA = 2148556608u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
    ComputeFloatProduct(ctx, mem_);
    // addu        $a0, $v0, $zero
    ctx.A0 = (uint)(ctx.V0 + 0);
    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, ctx.A0);
    // jal         0x80102394
    ctx.RA = 2148556616u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
    FloatToIntConvert(ctx, mem_);
    // lui         $a0, 0x3e4c
    ctx.A0 = 0x3e4cu << 16; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, ctx.A0);
    // ori         $a0, $a0, 0xCCCD
    unchecked { uint _t = ctx.A0; ctx.A0 = _t | 0xCCCD; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, 52429, ctx.A0, _t); }
    // addu        $a1, $s2, $zero
    ctx.A1 = (uint)(ctx.S2 + 0);
    // 0x3E4CCCCD is 0.2. 0.2 × 16384 = 3276.8, which truncates to 0xCCC at GP+0x210.
    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, ctx.A1);
    // ori         $v0, $zero, 0x2CCC
    unchecked { uint _t = (uint)(0 | 11468); ctx.V0 = _t; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 11468, ctx.V0, 0); }
    // sw          $v0, 0x214($gp)
    mem.WriteU32(ctx.GP + 0x214, (uint)ctx.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ctx.GP + 0x214, ctx.V0);
    // jal         0x80104200
    ctx.RA = 2148556644u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
    ComputeFloatProduct(ctx, mem_);
    // addu        $a0, $v0, $zero
    ctx.A0 = (uint)(ctx.V0 + 0);
    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, ctx.A0);
    // jal         0x80102394
    ctx.RA = 2148556652u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
    FloatToIntConvert(ctx, mem_);
    // ori         $v0, $zero, 0xCCC
    unchecked { uint _t = (uint)(0 | 3276); ctx.V0 = _t; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 3276, ctx.V0, 0); }
    // sw          $v0, 0x210($gp)
    mem.WriteU32(ctx.GP + 0x210, (uint)ctx.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ctx.GP + 0x210, ctx.V0);
    // sw          $zero, 0x60($s0)
    mem.WriteU32(ctx.S0 + 0x60, (uint)(0 + 0));
    // Five words at 0x60–0x70 are zeroed, then 0x74 takes the fourth argument.
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 0x60, 0);
    // sw          $zero, 0x64($s0)
    mem.WriteU32(ctx.S0 + 0x64, (uint)(0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 0x64, 0);
    // sw          $zero, 0x68($s0)
    mem.WriteU32(ctx.S0 + 0x68, (uint)(0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 0x68, 0);
    // sw          $zero, 0x6c($s0)
    mem.WriteU32(ctx.S0 + 0x6c, (uint)(0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 0x6c, 0);
    // sw          $zero, 0x70($s0)
    mem.WriteU32(ctx.S0 + 0x70, (uint)(0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 0x70, 0);
    // sw          $s4, 0x74($s0)
    mem.WriteU32(ctx.S0 + 0x74, (uint)ctx.S4);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(20, ctx.S0 + 0x74, ctx.S4);
    // sw          $zero, 0x690($s0)
    mem.WriteU32(ctx.S0 + 1680, (uint)(0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 1680, 0);
    // sw          $zero, 0x11D8($s0)
    mem.WriteU32(ctx.S0 + 4568, (uint)(0 + 0));
    // 0x11D8 and 0x11E0–0x11F0 are cleared. 0x11DC is skipped and keeps its old value.
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4568, 0);
    // sw          $zero, 0x11E0($s0)
    mem.WriteU32(ctx.S0 + 4576, (uint)(0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4576, 0);
    // sw          $zero, 0x11E4($s0)
    mem.WriteU32(ctx.S0 + 4580, (uint)(0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4580, 0);
    // sw          $zero, 0x11E8($s0)
    mem.WriteU32(ctx.S0 + 4584, (uint)(0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4584, 0);
    // sw          $zero, 0x11EC($s0)
    mem.WriteU32(ctx.S0 + 4588, (uint)(0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4588, 0);
    // sw          $zero, 0x11F0($s0)
    mem.WriteU32(ctx.S0 + 4592, (uint)(0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4592, 0);
    // sw          $zero, 0x120C($s0)
    mem.WriteU32(ctx.S0 + 4620, (uint)(0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4620, 0);
    // sw          $zero, 0x1210($s0)
    mem.WriteU32(ctx.S0 + 4624, (uint)(0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4624, 0);
    // sw          $zero, 0x1214($s0)
    mem.WriteU32(ctx.S0 + 4628, (uint)(0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4628, 0);
    // lw          $v0, 0xA8($s1)
    ctx.V0 = mem.ReadU32((uint)(ctx.S1 + (int)(short)0xa8));
    // The three source words at 0xA8, 0xAC and 0xB0 are stored doubled by a left shift. 100
    // becomes 200. Bit 31 is lost, so 0x40000000 becomes 0x80000000 and the sign flips. The
    // doubled triple goes to 0x11F4–0x11FC and again to 0x1200–0x1208.
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ctx.S1 + 168, ctx.V0);
    // sll         $v0, $v0, 1
    unchecked { uint _t = ctx.V0; ctx.V0 = _t << 1; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 1, ctx.V0, _t); }
    // sw          $v0, 0x11F4($s0)
    mem.WriteU32(ctx.S0 + 4596, (uint)ctx.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ctx.S0 + 4596, ctx.V0);
    // lw          $v0, 0xAC($s1)
    ctx.V0 = mem.ReadU32((uint)(ctx.S1 + (int)(short)0xac));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ctx.S1 + 172, ctx.V0);
    // sll         $v0, $v0, 1
    unchecked { uint _t = ctx.V0; ctx.V0 = _t << 1; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 1, ctx.V0, _t); }
    // sw          $v0, 0x11F8($s0)
    mem.WriteU32(ctx.S0 + 4600, (uint)ctx.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ctx.S0 + 4600, ctx.V0);
    // lw          $v0, 0xB0($s1)
    ctx.V0 = mem.ReadU32((uint)(ctx.S1 + (int)(short)0xb0));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ctx.S1 + 176, ctx.V0);
    // sll         $v0, $v0, 1
    unchecked { uint _t = ctx.V0; ctx.V0 = _t << 1; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 1, ctx.V0, _t); }
    // sw          $v0, 0x11FC($s0)
    mem.WriteU32(ctx.S0 + 4604, (uint)ctx.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ctx.S0 + 4604, ctx.V0);
    // lw          $v0, 0xA8($s1)
    ctx.V0 = mem.ReadU32((uint)(ctx.S1 + (int)(short)0xa8));
    // Each source word is read again, not reused from the first pass. So both triples match only
    // while nothing writes the source in between.
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ctx.S1 + 168, ctx.V0);
    // sll         $v0, $v0, 1
    unchecked { uint _t = ctx.V0; ctx.V0 = _t << 1; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 1, ctx.V0, _t); }
    // sw          $v0, 0x1200($s0)
    mem.WriteU32(ctx.S0 + 4608, (uint)ctx.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ctx.S0 + 4608, ctx.V0);
    // lw          $v0, 0xAC($s1)
    ctx.V0 = mem.ReadU32((uint)(ctx.S1 + (int)(short)0xac));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ctx.S1 + 172, ctx.V0);
    // sll         $v0, $v0, 1
    unchecked { uint _t = ctx.V0; ctx.V0 = _t << 1; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 1, ctx.V0, _t); }
    // sw          $v0, 0x1204($s0)
    mem.WriteU32(ctx.S0 + 4612, (uint)ctx.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ctx.S0 + 4612, ctx.V0);
    // lw          $v0, 0xB0($s1)
    ctx.V0 = mem.ReadU32((uint)(ctx.S1 + (int)(short)0xb0));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ctx.S1 + 176, ctx.V0);
    // addiu       $a0, $s0, 0x1320
    ctx.A0 = (uint)((int)ctx.S0 + 4896);
    // A0 = record + 0x1320 is set here, among the copies. It is the argument of the call after the
    // clears. No store in between writes A0.
    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, (short)0x1320, ctx.A0, ctx.S0);
    // sll         $v0, $v0, 1
    unchecked { uint _t = ctx.V0; ctx.V0 = _t << 1; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 1, ctx.V0, _t); }
    // sw          $v0, 0x1208($s0)
    mem.WriteU32(ctx.S0 + 4616, (uint)ctx.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ctx.S0 + 4616, ctx.V0);
    // sw          $zero, 0x1218($s0)
    mem.WriteU32(ctx.S0 + 4632, (uint)(0 + 0));
    // 0x1218–0x1220 are cleared. 0x1224–0x122C are left untouched.
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4632, 0);
    // sw          $zero, 0x121C($s0)
    mem.WriteU32(ctx.S0 + 4636, (uint)(0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4636, 0);
    // sw          $zero, 0x1220($s0)
    mem.WriteU32(ctx.S0 + 4640, (uint)(0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4640, 0);
    // sw          $zero, 0x1268($s0)
    mem.WriteU32(ctx.S0 + 4712, (uint)(0 + 0));
    // These clears are not in address order, which has no effect because every value is zero.
    // Inside 0x1230–0x1270, the words at 0x123C–0x1244 and 0x1254 are not written.
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4712, 0);
    // sw          $zero, 0x126C($s0)
    mem.WriteU32(ctx.S0 + 4716, (uint)(0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4716, 0);
    // sw          $zero, 0x1270($s0)
    mem.WriteU32(ctx.S0 + 4720, (uint)(0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4720, 0);
    // sw          $zero, 0x1248($s0)
    mem.WriteU32(ctx.S0 + 4680, (uint)(0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4680, 0);
    // sw          $zero, 0x124C($s0)
    mem.WriteU32(ctx.S0 + 4684, (uint)(0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4684, 0);
    // sw          $zero, 0x1250($s0)
    mem.WriteU32(ctx.S0 + 4688, (uint)(0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4688, 0);
    // sw          $zero, 0x1230($s0)
    mem.WriteU32(ctx.S0 + 4656, (uint)(0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4656, 0);
    // sw          $zero, 0x1234($s0)
    mem.WriteU32(ctx.S0 + 4660, (uint)(0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4660, 0);
    // sw          $zero, 0x1238($s0)
    mem.WriteU32(ctx.S0 + 4664, (uint)(0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4664, 0);
    // sw          $zero, 0x1264($s0)
    mem.WriteU32(ctx.S0 + 4708, (uint)(0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4708, 0);
    // sw          $zero, 0x1258($s0)
    mem.WriteU32(ctx.S0 + 4696, (uint)(0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4696, 0);
    // sw          $zero, 0x125C($s0)
    mem.WriteU32(ctx.S0 + 4700, (uint)(0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4700, 0);
    // sw          $zero, 0x1260($s0)
    mem.WriteU32(ctx.S0 + 4704, (uint)(0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4704, 0);
    // sw          $zero, 0x1284($s0)
    mem.WriteU32(ctx.S0 + 4740, (uint)(0 + 0));
    // Sixteen words, 0x1284 through 0x12C0, are zeroed. 0x1274–0x1280 and 0x12C4–0x12CC are not.
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4740, 0);
    // sw          $zero, 0x1288($s0)
    mem.WriteU32(ctx.S0 + 4744, (uint)(0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4744, 0);
    // sw          $zero, 0x128C($s0)
    mem.WriteU32(ctx.S0 + 4748, (uint)(0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4748, 0);
    // sw          $zero, 0x1290($s0)
    mem.WriteU32(ctx.S0 + 4752, (uint)(0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4752, 0);
    // sw          $zero, 0x1294($s0)
    mem.WriteU32(ctx.S0 + 4756, (uint)(0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4756, 0);
    // sw          $zero, 0x1298($s0)
    mem.WriteU32(ctx.S0 + 4760, (uint)(0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4760, 0);
    // sw          $zero, 0x129C($s0)
    mem.WriteU32(ctx.S0 + 4764, (uint)(0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4764, 0);
    // sw          $zero, 0x12A0($s0)
    mem.WriteU32(ctx.S0 + 4768, (uint)(0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4768, 0);
    // sw          $zero, 0x12A4($s0)
    mem.WriteU32(ctx.S0 + 4772, (uint)(0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4772, 0);
    // sw          $zero, 0x12A8($s0)
    mem.WriteU32(ctx.S0 + 4776, (uint)(0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4776, 0);
    // sw          $zero, 0x12AC($s0)
    mem.WriteU32(ctx.S0 + 4780, (uint)(0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4780, 0);
    // sw          $zero, 0x12B0($s0)
    mem.WriteU32(ctx.S0 + 4784, (uint)(0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4784, 0);
    // sw          $zero, 0x12B4($s0)
    mem.WriteU32(ctx.S0 + 4788, (uint)(0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4788, 0);
    // sw          $zero, 0x12B8($s0)
    mem.WriteU32(ctx.S0 + 4792, (uint)(0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4792, 0);
    // sw          $zero, 0x12BC($s0)
    mem.WriteU32(ctx.S0 + 4796, (uint)(0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4796, 0);
    // sw          $zero, 0x12C0($s0)
    mem.WriteU32(ctx.S0 + 4800, (uint)(0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4800, 0);
    // sw          $zero, 0x12D0($s0)
    mem.WriteU32(ctx.S0 + 4816, (uint)(0 + 0));
    // Six words, 0x12D0 through 0x12E4, are zeroed. 0x12E8 is skipped.
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4816, 0);
    // sw          $zero, 0x12D4($s0)
    mem.WriteU32(ctx.S0 + 4820, (uint)(0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4820, 0);
    // sw          $zero, 0x12D8($s0)
    mem.WriteU32(ctx.S0 + 4824, (uint)(0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4824, 0);
    // sw          $zero, 0x12DC($s0)
    mem.WriteU32(ctx.S0 + 4828, (uint)(0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4828, 0);
    // sw          $zero, 0x12E0($s0)
    mem.WriteU32(ctx.S0 + 4832, (uint)(0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4832, 0);
    // sw          $zero, 0x12E4($s0)
    mem.WriteU32(ctx.S0 + 4836, (uint)(0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4836, 0);
    // sw          $zero, 0x12EC($s0)
    mem.WriteU32(ctx.S0 + 4844, (uint)(0 + 0));
    // Twelve words, 0x12EC through 0x1318, are zeroed. They end just below the pointer slot at
    // 0x131C.
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4844, 0);
    // sw          $zero, 0x12F0($s0)
    mem.WriteU32(ctx.S0 + 4848, (uint)(0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4848, 0);
    // sw          $zero, 0x12F4($s0)
    mem.WriteU32(ctx.S0 + 4852, (uint)(0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4852, 0);
    // sw          $zero, 0x12F8($s0)
    mem.WriteU32(ctx.S0 + 4856, (uint)(0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4856, 0);
    // sw          $zero, 0x12FC($s0)
    mem.WriteU32(ctx.S0 + 4860, (uint)(0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4860, 0);
    // sw          $zero, 0x1300($s0)
    mem.WriteU32(ctx.S0 + 4864, (uint)(0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4864, 0);
    // sw          $zero, 0x1304($s0)
    mem.WriteU32(ctx.S0 + 4868, (uint)(0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4868, 0);
    // sw          $zero, 0x1308($s0)
    mem.WriteU32(ctx.S0 + 4872, (uint)(0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4872, 0);
    // sw          $zero, 0x130C($s0)
    mem.WriteU32(ctx.S0 + 4876, (uint)(0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4876, 0);
    // sw          $zero, 0x1310($s0)
    mem.WriteU32(ctx.S0 + 4880, (uint)(0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4880, 0);
    // sw          $zero, 0x1314($s0)
    mem.WriteU32(ctx.S0 + 4884, (uint)(0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4884, 0);
    // sw          $zero, 0x1318($s0)
    mem.WriteU32(ctx.S0 + 4888, (uint)(0 + 0));
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.S0 + 4888, 0);
    // sw          $s1, 0x131C($s0)
    mem.WriteU32(ctx.S0 + 4892, (uint)ctx.S1);
    // The source pointer is kept at 0x131C. It is read back from there after the two calls.
    if (Pgxp.CpuTracking) PgxpCpu.Sw(17, ctx.S0 + 4892, ctx.S1);
    // jal         0x801433BC
    ctx.RA = 2148557032u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
    // First component setup on record + 0x1320.
    func_801433BC(ctx, mem_);
    // addiu       $a0, $s0, 0x1344
    ctx.A0 = (uint)((int)ctx.S0 + 4932);
    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, (short)0x1344, ctx.A0, ctx.S0);
    // jal         0x801433BC
    ctx.RA = 2148557040u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
    // Second component setup on record + 0x1344, 0x24 bytes after the first.
    func_801433BC(ctx, mem_);
    // addu        $a0, $s3, $zero
    ctx.A0 = (uint)(ctx.S3 + 0);
    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, ctx.A0);
    // addiu       $a1, $s1, 0x80
    ctx.A1 = (uint)((int)ctx.S1 + 128);
    if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 17, (short)0x80, ctx.A1, ctx.S1);
    // ori         $a2, $zero, 0x20
    unchecked { uint _t = (uint)(0 | 32); ctx.A2 = _t; if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 32, ctx.A2, 0); }
    // jal         0x800EA0B0
    ctx.RA = 2148557056u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
    // Called with A0 = the third argument, A1 = source + 0x80 and A2 = 0x20 (32).
    func_800EA0B0(ctx, mem_);
    // lw          $v0, 0xA8($s1)
    ctx.V0 = mem.ReadU32((uint)(ctx.S1 + (int)(short)0xa8));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ctx.S1 + 168, ctx.V0);
    // lui         $a0, 0x3f70
    ctx.A0 = 0x3f70u << 16; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, ctx.A0);
    // ori         $a0, $a0, 0xA3D7
    unchecked { uint _t = ctx.A0; ctx.A0 = _t | 0xA3D7; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, 41943, ctx.A0, _t); }
    // sw          $v0, 0x20($s3)
    mem.WriteU32(ctx.S3 + 0x20, (uint)ctx.V0);
    // The third argument's block takes the source words 0xA8/0xAC/0xB0 undoubled at 0x20–0x28.
    // This is just past a 32-byte span from its start. A0 is loaded with 0x3F70A3D7 (0.94) here
    // for the call further down. No instruction before that call writes A0.
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ctx.S3 + 0x20, ctx.V0);
    // lw          $v0, 0xAC($s1)
    ctx.V0 = mem.ReadU32((uint)(ctx.S1 + (int)(short)0xac));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ctx.S1 + 172, ctx.V0);
    // sw          $v0, 0x24($s3)
    mem.WriteU32(ctx.S3 + 0x24, (uint)ctx.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ctx.S3 + 0x24, ctx.V0);
    // lw          $v0, 0xB0($s1)
    ctx.V0 = mem.ReadU32((uint)(ctx.S1 + (int)(short)0xb0));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ctx.S1 + 176, ctx.V0);
    // sw          $v0, 0x28($s3)
    mem.WriteU32(ctx.S3 + 0x28, (uint)ctx.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ctx.S3 + 0x28, ctx.V0);
    // lw          $v0, 0x131C($s0)
    ctx.V0 = mem.ReadU32((uint)(ctx.S0 + (int)(short)0x131c));
    // The pointer comes from 0x131C, not from S1. The word cleared next is +0xB4 of whatever that
    // slot holds after the two setups and the copy.
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ctx.S0 + 4892, ctx.V0);
    // lui         $v1, 0x34
    ctx.V1 = 0x34u << 16; if (Pgxp.CpuTracking) PgxpCpu.Lui(3, ctx.V1);
    // ori         $v1, $v1, 0x4000
    unchecked { uint _t = ctx.V1; ctx.V1 = _t | 0x4000; if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 3, 16384, ctx.V1, _t); }
    // addu        $a1, $s2, $zero
    ctx.A1 = (uint)(ctx.S2 + 0);
    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, ctx.A1);
    // sw          $zero, 0xB4($v0)
    mem.WriteU32(ctx.V0 + 0xB4, (uint)(0 + 0));
    // Offset 0xB4 follows the 0xA8/0xAC/0xB0 triple read above.
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.V0 + 0xb4, 0);
    // lui         $v0, 0x19
    ctx.V0 = 0x19u << 16; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, ctx.V0);
    // sw          $v0, 0x224($gp)
    mem.WriteU32(ctx.GP + 0x224, (uint)ctx.V0);
    // V0 = 0x190000 goes to both GP+0x224 and GP+0x21C. V1 = 0x344000 goes to GP+0x220.
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ctx.GP + 0x224, ctx.V0);
    // sw          $v1, 0x220($gp)
    mem.WriteU32(ctx.GP + 0x220, (uint)ctx.V1);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, ctx.GP + 0x220, ctx.V1);
    // sw          $v0, 0x21C($gp)
    mem.WriteU32(ctx.GP + 0x21C, (uint)ctx.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ctx.GP + 0x21C, ctx.V0);
    // jal         0x80104200
    ctx.RA = 2148557140u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
    // Uses the 0.94 pattern loaded into A0 earlier, with A1 = S2 set just above.
    ComputeFloatProduct(ctx, mem_);
    // addu        $a0, $v0, $zero
    ctx.A0 = (uint)(ctx.V0 + 0);
    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, ctx.A0);
    // jal         0x80102394
    ctx.RA = 2148557148u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
    FloatToIntConvert(ctx, mem_);
    // lui         $a0, 0x3f87
    ctx.A0 = 0x3f87u << 16; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, ctx.A0);
    // ori         $a0, $a0, 0xAE14
    unchecked { uint _t = ctx.A0; ctx.A0 = _t | 0xAE14; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, 44564, ctx.A0, _t); }
    // addu        $a1, $s2, $zero
    ctx.A1 = (uint)(ctx.S2 + 0);
    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, ctx.A1);
    // ori         $v0, $zero, 0x3C28
    unchecked { uint _t = (uint)(0 | 15400); ctx.V0 = _t; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 15400, ctx.V0, 0); }
    // sw          $v0, 0x754($gp)
    mem.WriteU32(ctx.GP + 0x754, (uint)ctx.V0);
    // 0.94 × 16384 = 15400.96, which truncates to 15400 (0x3C28).
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ctx.GP + 0x754, ctx.V0);
    // jal         0x80104200
    ctx.RA = 2148557176u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
    ComputeFloatProduct(ctx, mem_);
    // addu        $a0, $v0, $zero
    ctx.A0 = (uint)(ctx.V0 + 0);
    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, ctx.A0);
    // jal         0x80102394
    ctx.RA = 2148557184u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
    FloatToIntConvert(ctx, mem_);
    // lui         $a0, 0x3ed3
    ctx.A0 = 0x3ed3u << 16; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, ctx.A0);
    // ori         $a0, $a0, 0xF7CF
    unchecked { uint _t = ctx.A0; ctx.A0 = _t | 0xF7CF; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, 63439, ctx.A0, _t); }
    // addu        $a1, $s2, $zero
    ctx.A1 = (uint)(ctx.S2 + 0);
    // 0x3F87AE14 was 1.06. 1.06 × 16384 = 17367.04, which truncates to 0x43D7.
    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, ctx.A1);
    // ori         $v0, $zero, 0x43D7
    unchecked { uint _t = (uint)(0 | 17367); ctx.V0 = _t; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 17367, ctx.V0, 0); }
    // sw          $v0, 0x758($gp)
    mem.WriteU32(ctx.GP + 0x758, (uint)ctx.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ctx.GP + 0x758, ctx.V0);
    // sw          $v0, 0x75C($gp)
    mem.WriteU32(ctx.GP + 0x75C, (uint)ctx.V0);
    // The same 0x43D7 also goes to GP+0x75C. V0 is still unchanged here.
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ctx.GP + 0x75C, ctx.V0);
    // jal         0x80104200
    ctx.RA = 2148557216u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
    ComputeFloatProduct(ctx, mem_);
    // addu        $a0, $v0, $zero
    ctx.A0 = (uint)(ctx.V0 + 0);
    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, ctx.A0);
    // jal         0x80102394
    ctx.RA = 2148557224u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
    FloatToIntConvert(ctx, mem_);
    // lui         $a0, 0x4180
    ctx.A0 = 0x4180u << 16; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, ctx.A0);
    // addu        $a1, $s2, $zero
    ctx.A1 = (uint)(ctx.S2 + 0);
    // 0x3ED3F7CF is about 0.414. 0.414 × 16384 ≈ 6782.98, which truncates to 0x1A7E at GP+0x760.
    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, ctx.A1);
    // ori         $v0, $zero, 0x1A7E
    unchecked { uint _t = (uint)(0 | 6782); ctx.V0 = _t; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 6782, ctx.V0, 0); }
    // sw          $v0, 0x760($gp)
    mem.WriteU32(ctx.GP + 0x760, (uint)ctx.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ctx.GP + 0x760, ctx.V0);
    // jal         0x80104200
    ctx.RA = 2148557248u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
    ComputeFloatProduct(ctx, mem_);
    // addu        $a0, $v0, $zero
    ctx.A0 = (uint)(ctx.V0 + 0);
    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, ctx.A0);
    // jal         0x80102394
    ctx.RA = 2148557256u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
    FloatToIntConvert(ctx, mem_);
    // lui         $a0, 0x3f9b
    ctx.A0 = 0x3f9bu << 16; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, ctx.A0);
    // ori         $a0, $a0, 0xA5E3
    unchecked { uint _t = ctx.A0; ctx.A0 = _t | 0xA5E3; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, 42467, ctx.A0, _t); }
    // addu        $a1, $s2, $zero
    ctx.A1 = (uint)(ctx.S2 + 0);
    // 0x41800000 is 16.0, and 16 × 16384 = 262144 = 0x40000. That is built by lui 0x4 with no ori.
    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, ctx.A1);
    // lui         $v0, 0x4
    ctx.V0 = 0x4u << 16; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, ctx.V0);
    // sw          $v0, 0x764($gp)
    mem.WriteU32(ctx.GP + 0x764, (uint)ctx.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ctx.GP + 0x764, ctx.V0);
    // jal         0x80104200
    ctx.RA = 2148557284u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
    ComputeFloatProduct(ctx, mem_);
    // addu        $a0, $v0, $zero
    ctx.A0 = (uint)(ctx.V0 + 0);
    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, ctx.A0);
    // jal         0x80102394
    ctx.RA = 2148557292u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
    FloatToIntConvert(ctx, mem_);
    // lui         $a0, 0x3f99
    ctx.A0 = 0x3f99u << 16; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, ctx.A0);
    // ori         $a0, $a0, 0x999A
    unchecked { uint _t = ctx.A0; ctx.A0 = _t | 0x999A; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, 39322, ctx.A0, _t); }
    // addu        $a1, $s2, $zero
    ctx.A1 = (uint)(ctx.S2 + 0);
    // 0x3F9BA5E3 is about 1.216. 1.216 × 16384 ≈ 19922.9, giving 0x4DD2 at GP+0x768.
    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, ctx.A1);
    // ori         $v0, $zero, 0x4DD2
    unchecked { uint _t = (uint)(0 | 19922); ctx.V0 = _t; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 19922, ctx.V0, 0); }
    // sw          $v0, 0x768($gp)
    mem.WriteU32(ctx.GP + 0x768, (uint)ctx.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ctx.GP + 0x768, ctx.V0);
    // jal         0x80104200
    ctx.RA = 2148557320u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
    ComputeFloatProduct(ctx, mem_);
    // addu        $a0, $v0, $zero
    ctx.A0 = (uint)(ctx.V0 + 0);
    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, ctx.A0);
    // jal         0x80102394
    ctx.RA = 2148557328u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
    FloatToIntConvert(ctx, mem_);
    // ori         $v0, $zero, 0x4CCC
    unchecked { uint _t = (uint)(0 | 19660); ctx.V0 = _t; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 19660, ctx.V0, 0); }
    // sw          $v0, 0x76C($gp)
    mem.WriteU32(ctx.GP + 0x76C, (uint)ctx.V0);
    // 0x3F99999A was 1.2. 1.2 × 16384 = 19660.8, which truncates to 0x4CCC at GP+0x76C.
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ctx.GP + 0x76C, ctx.V0);
    // lw          $ra, 0x24($sp)
    ctx.RA = mem.ReadU32((uint)(ctx.SP + 36));
    // The epilogue restores RA and S4–S0 from the slots written at entry. SP must be raised by
    // 0x28 only after these reads.
    if (Pgxp.CpuTracking) PgxpCpu.Lw(31, ctx.SP + 36, ctx.RA);
    // lw          $s4, 0x20($sp)
    ctx.S4 = mem.ReadU32((uint)(ctx.SP + 32));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(20, ctx.SP + 32, ctx.S4);
    // lw          $s3, 0x1c($sp)
    ctx.S3 = mem.ReadU32((uint)(ctx.SP + 28));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(19, ctx.SP + 28, ctx.S3);
    // lw          $s2, 0x18($sp)
    ctx.S2 = mem.ReadU32((uint)(ctx.SP + 24));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(18, ctx.SP + 24, ctx.S2);
    // lw          $s1, 0x14($sp)
    ctx.S1 = mem.ReadU32((uint)(ctx.SP + 20));
    if (Pgxp.CpuTracking) PgxpCpu.Lw(17, ctx.SP + 20, ctx.S1);
    // lw          $s0, 0x10($sp)
    ctx.S0 = mem.ReadU32((uint)(ctx.SP + 16));
    // jr ra becomes a plain return. Its delay-slot SP restore below still has to run so the caller
    // sees the frame released.
    if (Pgxp.CpuTracking) PgxpCpu.Lw(16, ctx.SP + 16, ctx.S0);
    // jr          $ra
    // addiu       $sp, $sp, 0x28
    unchecked { uint _t = ctx.SP; ctx.SP += (uint)(short)0x28; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0x28), ctx.SP, _t); }
}
}
}
