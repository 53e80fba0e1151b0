using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
	public static partial class Jet_Moto_main
	{
		/// <summary>
		/// Fills the record at A0 with defaults and returns its address in V0. The steps run in a
		/// fixed order: header fields, then func_8011BB9C, then bytes 0x3F5 to 0x401. After that
		/// comes the ten-byte copy to 0x402, then the fields from 0x40C to 0x424, and last the
		/// twenty entry pairs through func_8011BA90.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void func_8011B99C(CpuContext c, IMemory m)
		{
			var psm = (PSMemory)m;
			ExecutionTrace.Enter(0x8011B99Cu);
			// 0x8011B99C: addiu       $sp, $sp, -0x18
			uint oldSP16 = c.SP;
			// The 0x18-byte frame holds S0 at SP+0x10 and RA at SP+0x14. The return path must undo
			// exactly 0x18 or the caller's stack is shifted.
			c.SP = c.SP - 0x18u;
			if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-0x18)), c.SP, oldSP16);;
			// 0x8011B9A0: sw          $s0, 0x10($sp)
			psm.WriteU32(c.SP + 0x10u, c.S0);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x10u, c.S0);
			// 0x8011B9A4: addu        $s0, $a0, $zero
			c.S0 = c.A0;
			if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
			// 0x8011B9A8: addiu       $v0, $zero, 0x11
			uint __old_v0 = 0;
			c.V0 = 0x11u;
			if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)(0x11)), c.V0, __old_v0);;
			// 0x8011B9AC: sw          $ra, 0x14($sp)
			psm.WriteU32(c.SP + 0x14u, c.RA);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x14u, c.RA);
			// 0x8011B9B0: sb          $v0, 0x0($s0)
			psm.WriteU8(c.S0 + 0x0u, (byte)c.V0);
			if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 0x0u, c.V0);
			// 0x8011B9B4: addiu       $v0, $zero, -0x1
			c.V0 = unchecked((uint)((0u) + (-0x1)));
			if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
			// 0x8011B9B8: sb          $v0, 0x1($s0)
			psm.WriteU8(c.S0 + 0x1u, (byte)c.V0);
			if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 0x1u, c.V0);
			// 0x8011B9BC: addiu       $v0, $zero, 0x1
			uint __old_v02a = 0;
			c.V0 = 0x1u;
			if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)(0x1)), c.V0, __old_v02a);;
			// 0x8011B9C0: sw          $zero, 0x4($s0)
			psm.WriteU32(c.S0 + 0x4u, 0u);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 0x4u, 0u);
			// 0x8011B9C4: sw          $v0, 0x8($s0)
			psm.WriteU32(c.S0 + 0x8u, c.V0);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 0x8u, c.V0);
			// 0x8011B9C8: addiu       $v0, $zero, 0x3
			uint __old_v0a = 0;
			c.V0 = 0x3u;
			if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)(0x3)), c.V0, __old_v0a);;
			// 0x8011B9CC: addiu       $v1, $zero, 0x1
			uint __old_v1 = 0;
			// V1 stays 1 for the byte stores at 0xE to 0x11 and at 0x24.
			c.V1 = 0x1u;
			if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, unchecked((ushort)(0x1)), c.V1, __old_v1);;
			// 0x8011B9D0: sb          $v0, 0xD($s0)
			psm.WriteU8(c.S0 + 0xDu, (byte)c.V0);
			if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 0xDu, c.V0);
			// 0x8011B9D4: addiu       $v0, $zero, 0x12
			uint __old_v0b = 0;
			// V0 is reloaded only after its 3 has reached byte 0xD. The words at 0x18, 0x1C and
			// 0x20 all get 0x12.
			c.V0 = 0x12u;
			if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)(0x12)), c.V0, __old_v0b);;
			// 0x8011B9D8: sb          $v1, 0xE($s0)
			psm.WriteU8(c.S0 + 0xEu, (byte)c.V1);
			if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 0xEu, c.V1);
			// 0x8011B9DC: sb          $v1, 0xF($s0)
			psm.WriteU8(c.S0 + 0xFu, (byte)c.V1);
			if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 0xFu, c.V1);
			// 0x8011B9E0: sb          $v1, 0x10($s0)
			psm.WriteU8(c.S0 + 0x10u, (byte)c.V1);
			if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 0x10u, c.V1);
			// 0x8011B9E4: sb          $v1, 0x11($s0)
			psm.WriteU8(c.S0 + 0x11u, (byte)c.V1);
			if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 0x11u, c.V1);
			// 0x8011B9E8: sb          $zero, 0xC($s0)
			psm.WriteU8(c.S0 + 0xCu, (byte)(0u));
			if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 0xCu, 0);
			// 0x8011B9EC: sw          $zero, 0x14($s0)
			psm.WriteU32(c.S0 + 0x14u, 0u);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 0x14u, 0u);
			// 0x8011B9F0: sw          $v0, 0x18($s0)
			psm.WriteU32(c.S0 + 0x18u, c.V0);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 0x18u, c.V0);
			// 0x8011B9F4: sw          $v0, 0x1C($s0)
			psm.WriteU32(c.S0 + 0x1Cu, c.V0);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 0x1Cu, c.V0);
			// 0x8011B9F8: sw          $v0, 0x20($s0)
			psm.WriteU32(c.S0 + 0x20u, c.V0);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 0x20u, c.V0);
			// 0x8011B9FC: sb          $v1, 0x24($s0)
			psm.WriteU8(c.S0 + 0x24u, (byte)c.V1);
			if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 0x24u, c.V1);
			// 0x8011BA00: jal         0x8011BB9C
			// 0x8011BA04: nop

			c.RA = 0x8011BA08u;
			if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
			// A0 has not changed since entry, so func_8011BB9C receives the record pointer.
			func_8011BB9C(c, m);
			// 0x8011BA08: addu        $a0, $zero, $zero
			c.A0 = 0u;
			if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
			// 0x8011BA0C: sb          $zero, 0x3F5($s0)
			psm.WriteU8(c.S0 + 0x3F5u, (byte)(0u));
			if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 0x3F5u, 0);
			// 0x8011BA10: sb          $zero, 0x3F6($s0)
			psm.WriteU8(c.S0 + 0x3F6u, (byte)(0u));
			if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 0x3F6u, 0);
			// 0x8011BA14: sw          $zero, 0x3F8($s0)
			psm.WriteU32(c.S0 + 0x3F8u, 0u);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 0x3F8u, 0u);
			// 0x8011BA18: sb          $zero, 0x3FC($s0)
			psm.WriteU8(c.S0 + 0x3FCu, (byte)(0u));
			if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 0x3FCu, 0);
			// 0x8011BA1C: sb          $zero, 0x3FD($s0)
			psm.WriteU8(c.S0 + 0x3FDu, (byte)(0u));
			if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 0x3FDu, 0);
			// 0x8011BA20: sb          $zero, 0x3FE($s0)
			psm.WriteU8(c.S0 + 0x3FEu, (byte)(0u));
			if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 0x3FEu, 0);
			// 0x8011BA24: sb          $zero, 0x3FF($s0)
			psm.WriteU8(c.S0 + 0x3FFu, (byte)(0u));
			if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 0x3FFu, 0);
			// 0x8011BA28: sb          $zero, 0x400($s0)
			psm.WriteU8(c.S0 + 0x400u, (byte)(0u));
			if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 0x400u, 0);
			// 0x8011BA2C: sb          $zero, 0x401($s0)
			psm.WriteU8(c.S0 + 0x401u, (byte)(0u));
			if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 0x401u, 0);
			// Copies ten bytes from the fixed table at 0x80190000 - 0x561C = 0x8018A9E4 into
			// record+0x402 to 0x40B. For example, index 9 reads 0x8018A9ED and writes
			// record+0x40B.
			while (true) {
				ExecutionTrace.Block(0x8011BA30u);
				Interrupts.Poll(c, m);
				// 0x8011BA30: lui         $at, 0x8019
				c.At = 0x80190000u;
				if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
				// 0x8011BA34: addu        $at, $at, $a0
				{
					uint lhs_ = c.At;
					uint rhs_ = c.A0;
					c.At = lhs_ + rhs_;
					if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, c.At, lhs_, rhs_);
				}
				// 0x8011BA38: lbu         $v1, -0x561C($at)
				c.V1 = psm.ReadU8(c.At - 0x561Cu);
				if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
				// 0x8011BA3C: addu        $v0, $s0, $a0
				{
					uint lhs_ = c.S0;
					uint rhs_ = c.A0;
					c.V0 = lhs_ + rhs_;
					if (Pgxp.CpuTracking) PgxpCpu.Add(2, 16, 4, c.V0, lhs_, rhs_);
				}
				// 0x8011BA40: addiu       $a0, $a0, 0x1
				{
					// A0 is bumped before the store, but V0 was computed from the old index, so
					// byte i still lands at 0x402+i.
					uint old_ = c.A0;
					c.A0 = c.A0 + 0x1u;
					if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)(0x1)), c.A0, old_);
				}
				// 0x8011BA44: sb          $v1, 0x402($v0)
				psm.WriteU8(c.V0 + 0x402u, (byte)c.V1);
				if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V0 + 0x402u, c.V1);
				// 0x8011BA48: slti        $v0, $a0, 0xA
				c.V0 = (((int)c.A0 < (int)(0xAu)) ? 1u : 0u);
				// This is a signed test, so the loop runs for indices 0 to 9 and leaves with A0 =
				// 10.
				if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 4, unchecked((short)(0xA)), c.V0, c.A0);
				// 0x8011BA4C: bnel        $v0, $zero, 0x8011BA30
				// 0x8011BA50: addiu       $v0, $zero, -0x1
				if (c.V0 == 0u) {
					break;
				}
				// This is the delay slot of a branch-likely, so it runs only when the loop
				// repeats. The exit path sets V0 to -1 again at 0x8011BA54.
				c.V0 = unchecked((uint)((0u) + (-0x1)));
				if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
			}
			// 0x8011BA54: addiu       $v0, $zero, -0x1
			c.V0 = unchecked((uint)((0u) + (-0x1)));
			if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
			// 0x8011BA58: addu        $a0, $s0, $zero
			c.A0 = c.S0;
			if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
			// 0x8011BA5C: sw          $zero, 0x418($s0)
			psm.WriteU32(c.S0 + 0x418u, 0u);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 0x418u, 0u);
			// 0x8011BA60: sb          $zero, 0x40C($s0)
			psm.WriteU8(c.S0 + 0x40Cu, (byte)(0u));
			if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 0x40Cu, 0);
			// 0x8011BA64: sw          $zero, 0x41C($s0)
			psm.WriteU32(c.S0 + 0x41Cu, 0u);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 0x41Cu, 0u);
			// 0x8011BA68: sb          $zero, 0x420($s0)
			psm.WriteU8(c.S0 + 0x420u, (byte)(0u));
			if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 0x420u, 0);
			// 0x8011BA6C: sb          $zero, 0x421($s0)
			psm.WriteU8(c.S0 + 0x421u, (byte)(0u));
			if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 0x421u, 0);
			// 0x8011BA70: jal         0x8011BA90
			// 0x8011BA74: sw          $v0, 0x424($s0)
			psm.WriteU32(c.S0 + 0x424u, c.V0);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 0x424u, c.V0);

			c.RA = 0x8011BA78u;
			if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
			func_8011BA90(c, m);
			// 0x8011BA78: addu        $v0, $s0, $zero
			c.V0 = c.S0;
			if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
			// 0x8011BA7C: lw          $ra, 0x14($sp)
			{
				uint ea_ = c.SP + 0x14u;
				c.RA = psm.ReadU32(ea_);
				if (Pgxp.CpuTracking) PgxpCpu.Lw(31, ea_, c.RA);
			}
			// 0x8011BA80: lw          $s0, 0x10($sp)
			{
				uint ea_ = c.SP + 0x10u;
				c.S0 = psm.ReadU32(ea_);
				if (Pgxp.CpuTracking) PgxpCpu.Lw(16, ea_, c.S0);
			}
			// 0x8011BA84: jr          $ra
			// 0x8011BA88: addiu       $sp, $sp, 0x18
			{
				uint oldSP17 = c.SP;
				c.SP = c.SP + 0x18u;
				if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(0x18)), c.SP, oldSP17);;
			}
			return;
		}
		/// <summary>
		/// Resets twenty pairs of 0x18-byte entries in the record at A0. The first array starts at
		/// 0x34 and the second at 0x214, which equals 0x34 + 20*0x18. Entry i is at 0x34+i*0x18 and
		/// 0x214+i*0x18; for i = 3 that is 0x7C and 0x25C. For each entry, bytes 2 and 4 are
		/// cleared and func_8011CD3C(entry+8, 0) is called. Then word 0xC is set to 1 and words
		/// 0x10 and 0x14 are cleared. RA and S0 to S7 are saved in a 0x38-byte frame and restored
		/// on return.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void func_8011BA90(CpuContext c, IMemory m)
		{
			var psm = (PSMemory)m;
			ExecutionTrace.Enter(0x8011BA90u);
			// 0x8011BA90: addiu       $sp, $sp, -0x38
			uint oldSP18 = c.SP;
			c.SP = c.SP - 0x38u;
			if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-0x38)), c.SP, oldSP18);;
			// 0x8011BA94: sw          $s5, 0x24($sp)
			psm.WriteU32(c.SP + 0x24u, c.S5);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 0x24u, c.S5);
			// 0x8011BA98: addu        $s5, $a0, $zero
			c.S5 = c.A0;
			if (Pgxp.CpuTracking) PgxpCpu.Move(21, 4, c.S5);
			// 0x8011BA9C: sw          $s4, 0x20($sp)
			psm.WriteU32(c.SP + 0x20u, c.S4);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 0x20u, c.S4);
			// 0x8011BAA0: addu        $s4, $zero, $zero
			c.S4 = 0u;
			// S4 counts pairs, S7 is the constant 0 argument and S6 the constant 1. They sit in
			// callee-saved registers so they survive the calls to func_8011CD3C.
			if (Pgxp.CpuTracking) PgxpCpu.Move(20, 0, c.S4);
			// 0x8011BAA4: sw          $s7, 0x2C($sp)
			psm.WriteU32(c.SP + 0x2Cu, c.S7);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(23, c.SP + 0x2Cu, c.S7);
			// 0x8011BAA8: addu        $s7, $zero, $zero
			c.S7 = 0u;
			if (Pgxp.CpuTracking) PgxpCpu.Move(23, 0, c.S7);
			// 0x8011BAAC: sw          $s6, 0x28($sp)
			psm.WriteU32(c.SP + 0x28u, c.S6);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP + 0x28u, c.S6);
			// 0x8011BAB0: addiu       $s6, $zero, 0x1
			uint __old_s6 = 0;
			c.S6 = 0x1u;
			if (Pgxp.CpuTracking) PgxpCpu.Ori(22, 0, unchecked((ushort)(0x1)), c.S6, __old_s6);;
			// 0x8011BAB4: sw          $s3, 0x1C($sp)
			psm.WriteU32(c.SP + 0x1Cu, c.S3);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 0x1Cu, c.S3);
			// 0x8011BAB8: addiu       $s3, $zero, 0x214
			c.S3 = 0x214u;
			if (Pgxp.CpuTracking) PgxpCpu.Ori(19, 0, unchecked((ushort)(0x214)), c.S3, 0u);
			// 0x8011BABC: sw          $s2, 0x18($sp)
			psm.WriteU32(c.SP + 0x18u, c.S2);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 0x18u, c.S2);
			// 0x8011BAC0: addiu       $s2, $zero, 0x34
			c.S2 = 0x34u;
			if (Pgxp.CpuTracking) PgxpCpu.Ori(18, 0, unchecked((ushort)(0x34)), c.S2, 0u);
			// 0x8011BAC4: sw          $ra, 0x30($sp)
			psm.WriteU32(c.SP + 0x30u, c.RA);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x30u, c.RA);
			// 0x8011BAC8: sw          $s1, 0x14($sp)
			psm.WriteU32(c.SP + 0x14u, c.S1);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 0x14u, c.S1);
			// 0x8011BACC: sw          $s0, 0x10($sp)
			psm.WriteU32(c.SP + 0x10u, c.S0);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x10u, c.S0);
			// 0x8011BAD0: slti        $v0, $s4, 0x14
			c.V0 = (((int)c.S4 < (int)(0x14u)) ? 1u : 0u);
			if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 20, unchecked((short)(0x14)), c.V0, c.S4);
			while (true) {
				ExecutionTrace.Block(0x8011BAD4u);
				Interrupts.Poll(c, m);
				// 0x8011BAD4: beq         $v0, $zero, 0x8011BB34
				// 0x8011BAD8: addu        $s1, $s5, $s2
				if (c.V0 == 0u) {
					{
						uint lhs_ = c.S5;
						uint rhs_ = c.S2;
						c.S1 = lhs_ + rhs_;
						if (Pgxp.CpuTracking) PgxpCpu.Add(17, 21, 18, c.S1, lhs_, rhs_);
					}
					break;
				}
				{
					uint lhs_ = c.S5;
					uint rhs_ = c.S2;
					c.S1 = lhs_ + rhs_;
					if (Pgxp.CpuTracking) PgxpCpu.Add(17, 21, 18, c.S1, lhs_, rhs_);
				}
				// 0x8011BADC: addiu       $a0, $s1, 0x8
				{
					uint oldS1_ = c.S1;
					c.A0 = c.S1 + 0x8u;
					if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 17, unchecked((short)(0x8)), c.A0, oldS1_);;
				}
				// 0x8011BAE0: addu        $a1, $s7, $zero
				c.A1 = c.S7;
				if (Pgxp.CpuTracking) PgxpCpu.Move(5, 23, c.A1);
				// 0x8011BAE4: addu        $s0, $s5, $s3
				{
					uint lhs_ = c.S5;
					uint rhs_ = c.S3;
					c.S0 = lhs_ + rhs_;
					if (Pgxp.CpuTracking) PgxpCpu.Add(16, 21, 19, c.S0, lhs_, rhs_);
				}
				// 0x8011BAE8: sb          $zero, 0x2($s1)
				psm.WriteU8(c.S1 + 0x2u, (byte)(0u));
				if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 0x2u, 0);
				// 0x8011BAEC: sb          $zero, 0x2($s0)
				psm.WriteU8(c.S0 + 0x2u, (byte)(0u));
				if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 0x2u, 0);
				// 0x8011BAF0: sb          $zero, 0x4($s1)
				psm.WriteU8(c.S1 + 0x4u, (byte)(0u));
				if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 0x4u, 0);
				// 0x8011BAF4: sb          $zero, 0x4($s0)
				psm.WriteU8(c.S0 + 0x4u, (byte)(0u));
				if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 0x4u, 0);
				// 0x8011BAF8: jal         0x8011CD3C
				// 0x8011BAFC: addiu       $s3, $s3, 0x18
				{
					// S3 is advanced in the jal delay slot, before the call. S0 already holds this
					// entry's address, so the advance only affects the next pass.
					uint old_ = c.S3;
					c.S3 = c.S3 + 0x18u;
					if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, unchecked((short)(0x18)), c.S3, old_);
				}
				c.RA = 0x8011BB00u;
				if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
				func_8011CD3C(c, m);
				// 0x8011BB00: addiu       $a0, $s0, 0x8
				{
					uint oldS0_ = c.S0;
					c.A0 = c.S0 + 0x8u;
					if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, unchecked((short)(0x8)), c.A0, oldS0_);
				}
				// 0x8011BB04: jal         0x8011CD3C
				// 0x8011BB08: addu        $a1, $s7, $zero
				c.A1 = c.S7;
				if (Pgxp.CpuTracking) PgxpCpu.Move(5, 23, c.A1);
				c.RA = 0x8011BB0Cu;
				if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
				func_8011CD3C(c, m);
				// 0x8011BB0C: addiu       $s2, $s2, 0x18
				{
					uint old_ = c.S2;
					// S2 and S3 both step by 0x18, so the i-th entry of each array is always
					// handled in the same pass.
					c.S2 = c.S2 + 0x18u;
					if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, unchecked((short)(0x18)), c.S2, old_);
				}
				// 0x8011BB10: addiu       $s4, $s4, 0x1
				{
					uint old_ = c.S4;
					c.S4 = c.S4 + 0x1u;
					if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 20, unchecked((short)(0x1)), c.S4, old_);
				}
				// 0x8011BB14: sw          $s6, 0xC($s1)
				psm.WriteU32(c.S1 + 0xCu, c.S6);
				if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.S1 + 0xCu, c.S6);
				// 0x8011BB18: sw          $s6, 0xC($s0)
				psm.WriteU32(c.S0 + 0xCu, c.S6);
				if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.S0 + 0xCu, c.S6);
				// 0x8011BB1C: sw          $zero, 0x10($s1)
				psm.WriteU32(c.S1 + 0x10u, 0u);
				if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 0x10u, 0u);
				// 0x8011BB20: sw          $zero, 0x10($s0)
				psm.WriteU32(c.S0 + 0x10u, 0u);
				if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 0x10u, 0u);
				// 0x8011BB24: sw          $zero, 0x14($s1)
				psm.WriteU32(c.S1 + 0x14u, 0u);
				if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 0x14u, 0u);
				// 0x8011BB28: sw          $zero, 0x14($s0)
				psm.WriteU32(c.S0 + 0x14u, 0u);
				if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 0x14u, 0u);
				// 0x8011BB2C: j           0x8011BAD4
				// 0x8011BB30: slti        $v0, $s4, 0x14
				c.V0 = (((int)c.S4 < (int)(0x14u)) ? 1u : 0u);
				if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 20, unchecked((short)(0x14)), c.V0, c.S4);
			}
			// 0x8011BB34: lw          $ra, 0x30($sp)
			{
				uint ea_ = c.SP + 0x30u;
				c.RA = psm.ReadU32(ea_);
				if (Pgxp.CpuTracking) PgxpCpu.Lw(31, ea_, c.RA);
			}
			// 0x8011BB38: lw          $s7, 0x2C($sp)
			{
				uint ea_ = c.SP + 0x2Cu;
				c.S7 = psm.ReadU32(ea_);
				if (Pgxp.CpuTracking) PgxpCpu.Lw(23, ea_, c.S7);
			}
			// 0x8011BB3C: lw          $s6, 0x28($sp)
			{
				uint ea_ = c.SP + 0x28u;
				c.S6 = psm.ReadU32(ea_);
				if (Pgxp.CpuTracking) PgxpCpu.Lw(22, ea_, c.S6);
			}
			// 0x8011BB40: lw          $s5, 0x24($sp)
			{
				uint ea_ = c.SP + 0x24u;
				c.S5 = psm.ReadU32(ea_);
				if (Pgxp.CpuTracking) PgxpCpu.Lw(21, ea_, c.S5);
			}
			// 0x8011BB44: lw          $s4, 0x20($sp)
			{
				uint ea_ = c.SP + 0x20u;
				c.S4 = psm.ReadU32(ea_);
				if (Pgxp.CpuTracking) PgxpCpu.Lw(20, ea_, c.S4);
			}
			// 0x8011BB48: lw          $s3, 0x1C($sp)
			{
				uint ea_ = c.SP + 0x1Cu;
				c.S3 = psm.ReadU32(ea_);
				if (Pgxp.CpuTracking) PgxpCpu.Lw(19, ea_, c.S3);
			}
			// 0x8011BB4C: lw          $s2, 0x18($sp)
			{
				uint ea_ = c.SP + 0x18u;
				c.S2 = psm.ReadU32(ea_);
				if (Pgxp.CpuTracking) PgxpCpu.Lw(18, ea_, c.S2);
			}
			// 0x8011BB50: lw          $s1, 0x14($sp)
			{
				uint ea_ = c.SP + 0x14u;
				c.S1 = psm.ReadU32(ea_);
				if (Pgxp.CpuTracking) PgxpCpu.Lw(17, ea_, c.S1);
			}
			// 0x8011BB54: lw          $s0, 0x10($sp)
			{
				uint ea_ = c.SP + 0x10u;
				c.S0 = psm.ReadU32(ea_);
				if (Pgxp.CpuTracking) PgxpCpu.Lw(16, ea_, c.S0);
			}
			// 0x8011BB58: jr          $ra
			// 0x8011BB5C: addiu       $sp, $sp, 0x38
			{
				uint oldSP19 = c.SP;
				c.SP = c.SP + 0x38u;
				if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(0x38)), c.SP, oldSP19);;
			}
			return;
		}
		/// <summary>
		/// Stores A1 as a word at A0+0x8, the field that func_8011B99C sets to 1. The store sits in
		/// the jr delay slot, so this leaf needs no frame.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void func_8011BB64(CpuContext c, IMemory m)
		{
			var psm = (PSMemory)m;
			ExecutionTrace.Enter(0x8011BB64u);
			// 0x8011BB64: jr          $ra
			// 0x8011BB68: sw          $a1, 0x8($a0)
			psm.WriteU32(c.A0 + 0x8u, c.A1);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.A0 + 0x8u, c.A1);
		}
		/// <summary>
		/// Stores only the low byte of A1 at A0+0xC, the byte that func_8011B99C clears; higher
		/// bits are dropped.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void func_8011BB70(CpuContext c, IMemory m)
		{
			var psm = (PSMemory)m;
			ExecutionTrace.Enter(0x8011BB70u);
			// 0x8011BB70: jr          $ra
			// 0x8011BB74: sb          $a1, 0xC($a0)
			psm.WriteU8(c.A0 + 0xCu, (byte)c.A1);
			if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A0 + 0xCu, c.A1);
		}
	}
}
