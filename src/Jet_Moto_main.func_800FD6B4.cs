using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        /// <summary>
        /// Sets up the object at A0 from the record at A1. After the shared setup call, it stores
        /// five sign-extended bytes and one word into the object and zeroes 0x68 and 0x6C.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800FD6B4(CpuContext c, IMemory m) {
    // This cast throws InvalidCastException if m is not a PSMemory.
    var mem = (PSMemory)m;
    ExecutionTrace.Enter(0x800FD6B4u);
// 0x800FD6B4: addiu    $sp, $sp, -0x0020
var __pgxp_pre_800FD6B4_SP = c.SP;
// This 0x20-byte frame holds S0 at 0x10, S1 at 0x14 and RA at 0x18. All three are reloaded before
// SP is restored.
c.SP = unchecked(c.SP - 0x0020u);
if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-0x0020), c.SP, __pgxp_pre_800FD6B4_SP);
// 0x800FD6B8: sw       $s0, 0x0010($sp)
mem.WriteU32(c.SP + 0x0010u, c.S0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(16, (c.SP + 0x0010u), c.S0);
// 0x800FD6BC: addu     $s0, $a0, $zero
c.S0 = c.A0;
if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
// 0x800FD6C0: sw       $s1, 0x0014($sp)
mem.WriteU32(c.SP + 0x0014u, c.S1);
if (Pgxp.CpuTracking) PgxpCpu.Sw(17, (c.SP + 0x0014u), c.S1);
// 0x800FD6C4: addu     $s1, $a1, $zero
c.S1 = c.A1;
if (Pgxp.CpuTracking) PgxpCpu.Move(17, 5, c.S1);
// 0x800FD6C8: addu     $a1, $a2, $zero
c.A1 = c.A2;
if (Pgxp.CpuTracking) PgxpCpu.Move(5, 6, c.A1);
// 0x800FD6CC: sw       $ra, 0x0018($sp)
mem.WriteU32(c.SP + 0x0018u, c.RA);
if (Pgxp.CpuTracking) PgxpCpu.Sw(31, (c.SP + 0x0018u), c.RA);
// 0x800FD6D4: addu     $a2, $a3, $zero
c.A2 = c.A3;
// This copy at 0x800FD6D4 sits in the jal delay slot, so it must run before the call:
// func_800F76EC receives A1 = old A2 and A2 = old A3.
if (Pgxp.CpuTracking) PgxpCpu.Move(6, 7, c.A2);
// 0x800FD6D0: jal      0x800f76ec
c.RA = 0x800FD6D8u;
if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
// S0 and S1 keep the original A0 and A1 across the call, so the field copies below use the
// caller's pointers.
func_800F76EC(c, m);
            // 0x800FD6D8: lbu      $v0, 0x0004($s1)
c.V0 = mem.ReadU8(c.S1 + 0x0004u);
if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
// 0x800FD6DC: sll      $v0, $v0, 24
var __pgxp_pre_800FD6DC_V0 = c.V0;
// Shifting left 24 and then arithmetically right 24 sign-extends the byte. For example, 0xF0
// becomes 0xF0000000 and then 0xFFFFFFF0 (-16), while 0x7F stays 127.
c.V0 = unchecked(c.V0 << 24);
if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, __pgxp_pre_800FD6DC_V0);
// 0x800FD6E0: sra      $v0, $v0, 24
var __pgxp_pre_800FD6E0_V0 = c.V0;
// The cast to int makes >> arithmetic; an unsigned shift would give 0xF0 instead of -16.
c.V0 = unchecked((uint)((int)c.V0 >> 24));
if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 24, c.V0, __pgxp_pre_800FD6E0_V0);
// 0x800FD6E4: sw       $v0, 0x0018($s0)
mem.WriteU32(c.S0 + 0x0018u, c.V0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (c.S0 + 0x0018u), c.V0);
// 0x800FD6E8: lbu      $v0, 0x0005($s1)
c.V0 = mem.ReadU8(c.S1 + 0x0005u);
if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
// 0x800FD6EC: sll      $v0, $v0, 24
var __pgxp_pre_800FD6EC_V0 = c.V0;
c.V0 = unchecked(c.V0 << 24);
if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, __pgxp_pre_800FD6EC_V0);
// 0x800FD6F0: sra      $v0, $v0, 24
var __pgxp_pre_800FD6F0_V0 = c.V0;
c.V0 = unchecked((uint)((int)c.V0 >> 24));
if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 24, c.V0, __pgxp_pre_800FD6F0_V0);
// 0x800FD6F4: sw       $v0, 0x003C($s0)
mem.WriteU32(c.S0 + 0x003Cu, c.V0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (c.S0 + 0x003Cu), c.V0);
// 0x800FD6F8: lbu      $v0, 0x0006($s1)
c.V0 = mem.ReadU8(c.S1 + 0x0006u);
if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
// 0x800FD6FC: sll      $v0, $v0, 24
var __pgxp_pre_800FD6FC_V0 = c.V0;
c.V0 = unchecked(c.V0 << 24);
if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, __pgxp_pre_800FD6FC_V0);
// 0x800FD700: sra      $v0, $v0, 24
var __pgxp_pre_800FD700_V0 = c.V0;
c.V0 = unchecked((uint)((int)c.V0 >> 24));
if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 24, c.V0, __pgxp_pre_800FD700_V0);
// 0x800FD704: sw       $v0, 0x0040($s0)
mem.WriteU32(c.S0 + 0x0040u, c.V0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (c.S0 + 0x0040u), c.V0);
// 0x800FD708: lbu      $v0, 0x0007($s1)
c.V0 = mem.ReadU8(c.S1 + 0x0007u);
if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
// 0x800FD70C: sll      $v0, $v0, 24
var __pgxp_pre_800FD70C_V0 = c.V0;
c.V0 = unchecked(c.V0 << 24);
if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, __pgxp_pre_800FD70C_V0);
// 0x800FD710: sra      $v0, $v0, 24
var __pgxp_pre_800FD710_V0 = c.V0;
c.V0 = unchecked((uint)((int)c.V0 >> 24));
if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 24, c.V0, __pgxp_pre_800FD710_V0);
// 0x800FD714: sw       $v0, 0x0044($s0)
mem.WriteU32(c.S0 + 0x0044u, c.V0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (c.S0 + 0x0044u), c.V0);
// 0x800FD718: lbu      $v0, 0x0008($s1)
c.V0 = mem.ReadU8(c.S1 + 0x0008u);
if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
// 0x800FD71C: sll      $v0, $v0, 24
var __pgxp_pre_800FD71C_V0 = c.V0;
c.V0 = unchecked(c.V0 << 24);
if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, __pgxp_pre_800FD71C_V0);
// 0x800FD720: sra      $v0, $v0, 24
var __pgxp_pre_800FD720_V0 = c.V0;
c.V0 = unchecked((uint)((int)c.V0 >> 24));
if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 24, c.V0, __pgxp_pre_800FD720_V0);
// 0x800FD724: sw       $v0, 0x0048($s0)
mem.WriteU32(c.S0 + 0x0048u, c.V0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (c.S0 + 0x0048u), c.V0);
// 0x800FD728: lw       $v0, 0x000C($s1)
var __addr_800FD728 = c.S1 + 0x000Cu;
c.V0 = mem.ReadU32(__addr_800FD728);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __addr_800FD728, c.V0);
// 0x800FD72C: sw       $v0, 0x001C($s0)
mem.WriteU32(c.S0 + 0x001Cu, c.V0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (c.S0 + 0x001Cu), c.V0);
// 0x800FD730: sw       $zero, 0x006C($s0)
mem.WriteU32(c.S0 + 0x006Cu, 0u);
if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (c.S0 + 0x006Cu), 0u);
// 0x800FD734: sw       $zero, 0x0068($s0)
mem.WriteU32(c.S0 + 0x0068u, 0u);
if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (c.S0 + 0x0068u), 0u);
// 0x800FD738: lw       $ra, 0x0018($sp)
var __addr_800FD738 = c.SP + 0x0018u;
c.RA = mem.ReadU32(__addr_800FD738);
if (Pgxp.CpuTracking) PgxpCpu.Lw(31, __addr_800FD738, c.RA);
// 0x800FD73C: lw       $s1, 0x0014($sp)
var __addr_800FD73C = c.SP + 0x0014u;
c.S1 = mem.ReadU32(__addr_800FD73C);
if (Pgxp.CpuTracking) PgxpCpu.Lw(17, __addr_800FD73C, c.S1);
// 0x800FD740: lw       $s0, 0x0010($sp)
var __addr_800FD740 = c.SP + 0x0010u;
c.S0 = mem.ReadU32(__addr_800FD740);
if (Pgxp.CpuTracking) PgxpCpu.Lw(16, __addr_800FD740, c.S0);
// 0x800FD748: addiu    $sp, $sp, 0x0020
var __pgxp_pre_800FD748_SP = c.SP;
// The frame is released only after every restore has read from it.
c.SP = unchecked(c.SP + 0x0020u);
if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0x0020), c.SP, __pgxp_pre_800FD748_SP);
        }
    }
}
