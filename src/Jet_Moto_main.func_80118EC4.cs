/*
 * Fills two groups of four 32-byte records inside a base structure from a 20-byte-per-entry table
 * and a position pointer, or, for a type byte of 9, only stores a pointer in that structure.
 * func_80118EC4 takes the base in A0, a source record in A1 and a position pointer in A2. When the
 * source's first byte is not 9, it calls func_801135B0 and then, for each record, calls
 * SetDrawMode and SetSemiTrans. ProcessActorFrame passes base+6976 (the slot written in the type-9
 * case) and the word before it to func_8011A7EC.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
namespace Recompiled;
public static partial class Jet_Moto_main {
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_80118EC4(CpuContext c, IMemory m) {
	PSMemory memory = ((PSMemory)(m));
	ExecutionTrace.Enter(0x80118EC4u);
	uint v0, v1;
	uint a0, a1, a2;
	uint t0;
	uint s0, s1, s2, s3, s4, s6, s7, fp;
	uint sp;
	// 0x80118EC4: addiu       $sp, $sp, -0x50
	sp = c.SP; c.SP = c.SP - 80u;
	if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-80), c.SP, sp);
	// 0x80118EC8: sw          $s5, 0x3C($sp)
	memory.WriteU32(c.SP + 60u, c.S5);
	if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 60u, c.S5);
	// 0x80118ECC: move        $s5, $a0
	c.S5 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(21, 4, c.S5);
	// 0x80118ED0: move        $a0, $a1
	c.A0 = c.A1; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 5, c.A0);
	// 0x80118ED4: sw          $ra, 0x4C($sp)
	memory.WriteU32(c.SP + 76u, c.RA);
	if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 76u, c.RA);
	// 0x80118ED8: sw          $fp, 0x48($sp)
	memory.WriteU32(c.SP + 72u, c.FP);
	if (Pgxp.CpuTracking) PgxpCpu.Sw(30, c.SP + 72u, c.FP);
	// 0x80118EDC: sw          $s7, 0x44($sp)
	memory.WriteU32(c.SP + 68u, c.S7);
	if (Pgxp.CpuTracking) PgxpCpu.Sw(23, c.SP + 68u, c.S7);
	// 0x80118EE0: sw          $s6, 0x40($sp)
	memory.WriteU32(c.SP + 64u, c.S6);
	if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP + 64u, c.S6);
	// 0x80118EE4: sw          $s4, 0x38($sp)
	memory.WriteU32(c.SP + 56u, c.S4);
	if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 56u, c.S4);
	// 0x80118EE8: sw          $s3, 0x34($sp)
	memory.WriteU32(c.SP + 52u, c.S3);
	if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 52u, c.S3);
	// 0x80118EEC: sw          $s2, 0x30($sp)
	memory.WriteU32(c.SP + 48u, c.S2);
	if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 48u, c.S2);
	// 0x80118EF0: sw          $s1, 0x2C($sp)
	memory.WriteU32(c.SP + 44u, c.S1);
	if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 44u, c.S1);
	// 0x80118EF4: sw          $s0, 0x28($sp)
	memory.WriteU32(c.SP + 40u, c.S0);
	if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 40u, c.S0);
	// 0x80118EF8: sw          $a2, 0x18($sp)
	memory.WriteU32(c.SP + 24u, c.A2);
	// A2 is spilled because the argument setup for SetDrawMode and the calls overwrite it. The
	// spilled value is reloaded at each inner iteration.
	if (Pgxp.CpuTracking) PgxpCpu.Sw(6, c.SP + 24u, c.A2);
	// 0x80118EFC: lbu         $v0, 0x0($a0)
	c.V0 = memory.ReadU8(c.A0); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
	v1 = 0;
	c.V1 = 9u; if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, unchecked((ushort)9), c.V1, v1);
	v0 = c.V0;
	c.V0 = c.V0 & 255u; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, unchecked((ushort)255), c.V0, v0);
	if (c.V0 == c.V1) {
		c.V0 = memory.ReadU16(c.A0 + 4u); if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.A0 + 4u, c.V0);
	} else {
		c.V0 = memory.ReadU16(c.A0 + 20u); if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.A0 + 20u, c.V0);
	}
	// The type byte is read again, and this comparison decides which path runs.
	c.V0 = memory.ReadU8(c.A0); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
	v1 = 0;
	c.V1 = 9u; if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, unchecked((ushort)9), c.V1, v1);
	v0 = c.V0;
	c.V0 = c.V0 & 255u; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, unchecked((ushort)255), c.V0, v0);
	if (c.V0 != c.V1) {
		a1 = c.S5;
		// Calls func_801135B0(source, base+4640, 4). base+4640 is also the start of the 20-byte
		// entries read in the loop below.
		c.A1 = c.S5 + 4640u; if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 21, unchecked((short)4640), c.A1, a1);
		// 0x80118F44: ori         $a2, $zero, 0x4
		a2 = 0;
		c.A2 = 4u; if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, unchecked((ushort)4), c.A2, a2);
		// 0x80118F40: jal         0x801135B0
		c.RA = 0x80118F48u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
		func_801135B0(c, m);
		// 0x80118F48: move        $fp, $zero
		c.FP = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(30, 0, c.FP);
		// 0x80118F4C: ori         $s7, $zero, 0x80
		s7 = 0;
		c.S7 = 128u; if (Pgxp.CpuTracking) PgxpCpu.Ori(23, 0, unchecked((ushort)128), c.S7, s7);
		// 0x80118F50: move        $s6, $s5
		c.S6 = c.S5; if (Pgxp.CpuTracking) PgxpCpu.Move(22, 21, c.S6);
		while (true) {
			ExecutionTrace.Block(0x80118F54u);
			Interrupts.Poll(c, m);
			// 0x80118F54: slti        $v0, $fp, 0x2
			fp = c.FP;
			// The outer loop runs for FP = 0 and FP = 1, so two blocks are filled.
			c.V0 = (int)c.FP < 2 ? 1u : 0u;
			if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 30, unchecked((short)2), c.V0, fp);
			if (c.V0 == 0u) {
				// 0x80118F5C: move        $s4, $zero
				c.S4 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(20, 0, c.S4);
				break;
			}
			// 0x80118F5C: move        $s4, $zero
			c.S4 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(20, 0, c.S4);
			// 0x80118F60: sw          $s6, 0x20($sp)
			memory.WriteU32(c.SP + 32u, c.S6);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP + 32u, c.S6);
			// 0x80118F64: move        $s2, $s5
			c.S2 = c.S5; if (Pgxp.CpuTracking) PgxpCpu.Move(18, 21, c.S2);
			// 0x80118F68: ori         $s3, $zero, 0x140
			s3 = 0;
			// S1 = block+32k and S0 = block+320+32k, so S0 always equals S1+320. The S1+323..338
			// stores therefore fill S0+3..S0+18. Example: k=2 gives S0 = block+384.
			c.S3 = 320u; if (Pgxp.CpuTracking) PgxpCpu.Ori(19, 0, unchecked((ushort)320), c.S3, s3);
			// 0x80118F6C: move        $s1, $s6
			c.S1 = c.S6; if (Pgxp.CpuTracking) PgxpCpu.Move(17, 22, c.S1);
			do {
				ExecutionTrace.Block(0x80118F70u);
				Interrupts.Poll(c, m);
				// 0x80118F70: lw          $t0, 0x20($sp)
				c.T0 = memory.ReadU32(c.SP + 32u);
				if (Pgxp.CpuTracking) PgxpCpu.Lw(8, c.SP + 32u, c.T0);
				// 0x80118F74: move        $a1, $zero
				c.A1 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
				// 0x80118F78: move        $a2, $zero
				c.A2 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
				// 0x80118F7C: ori         $v0, $zero, 0x4
				v0 = 0;
				c.V0 = 4u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)4), c.V0, v0);
				// 0x80118F80: sb          $v0, 0x143($s1)
				memory.WriteU8(c.S1 + 323u, (byte)c.V0);
				if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 323u, c.V0);
				// 0x80118F84: ori         $v0, $zero, 0x64
				v0 = 0;
				c.V0 = 100u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)100), c.V0, v0);
				// 0x80118F88: move        $a3, $zero
				c.A3 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
				// 0x80118F8C: sb          $v0, 0x147($s1)
				memory.WriteU8(c.S1 + 327u, (byte)c.V0);
				if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 327u, c.V0);
				// 0x80118F90: sb          $s7, 0x144($s1)
				memory.WriteU8(c.S1 + 324u, (byte)c.S7);
				if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 324u, c.S7);
				// 0x80118F94: sb          $s7, 0x145($s1)
				memory.WriteU8(c.S1 + 325u, (byte)c.S7);
				if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 325u, c.S7);
				// 0x80118F98: sb          $s7, 0x146($s1)
				memory.WriteU8(c.S1 + 326u, (byte)c.S7);
				if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 326u, c.S7);
				// 0x80118F9C: sw          $zero, 0x10($sp)
				memory.WriteU32(c.SP + 16u, 0u);
				if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 16u, 0u);
				// 0x80118FA0: addu        $s0, $t0, $s3
				t0 = c.T0;
				s3 = c.S3;
				c.S0 = t0 + s3; if (Pgxp.CpuTracking) PgxpCpu.Add(16, 8, 19, c.S0, t0, s3);
				// 0x80118FA8: addiu       $a0, $s0, 0x14
				s0 = c.S0;
				// SetDrawMode writes to S0+20, just past the fields filled around this call.
				c.A0 = c.S0 + 20u; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, unchecked((short)20), c.A0, s0);
				c.RA = 0x80118FACu; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
				SetDrawMode(c, m);
				// Only the low byte of each halfword at entry+0 and entry+2 is kept, stored to
				// S0+12 and S0+13.
				c.V0 = memory.ReadU16(c.S2 + 4640u);
				if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.S2 + 4640u, c.V0);
				memory.WriteU8(c.S1 + 332u, (byte)c.V0);
				if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 332u, c.V0);
				c.V0 = memory.ReadU16(c.S2 + 4642u);
				if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.S2 + 4642u, c.V0);
				memory.WriteU8(c.S1 + 333u, (byte)c.V0);
				if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 333u, c.V0);
				c.T0 = memory.ReadU32(c.SP + 24u);
				if (Pgxp.CpuTracking) PgxpCpu.Lw(8, c.SP + 24u, c.T0);
				// S0+8 = ((A2[0] + entry word at +12) >> 5, arithmetic) + base word at 7300.
				// Example: 64 + 32 = 96, 96 >> 5 = 3, and 3 + 100 gives 103.
				c.V0 = memory.ReadU32(c.T0); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T0, c.V0);
				c.V1 = memory.ReadU32(c.S2 + 4652u); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S2 + 4652u, c.V1);
				c.A0 = memory.ReadU32(c.S5 + 7300u); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S5 + 7300u, c.A0);
				v0 = c.V0;
				v1 = c.V1;
				c.V0 = v0 + v1; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, v0, v1);
				v0 = c.V0;
				c.V0 = (uint)((int)c.V0 >> 5); if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 5, c.V0, v0);
				v0 = c.V0;
				a0 = c.A0;
				c.V0 = v0 + a0; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, v0, a0);
				// Only the low 16 bits of the sum are stored.
				memory.WriteU16(c.S1 + 328u, (ushort)c.V0);
				if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S1 + 328u, c.V0);
				c.V1 = memory.ReadU32(c.S5 + 7304u); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S5 + 7304u, c.V1);
				c.V0 = memory.ReadU32(c.T0 + 8u); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T0 + 8u, c.V0);
				c.A0 = memory.ReadU32(c.S2 + 4656u); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S2 + 4656u, c.A0);
				c.A1 = memory.ReadU32(c.S5 + 7304u); if (Pgxp.CpuTracking) PgxpCpu.Lw(5, c.S5 + 7304u, c.A1);
				v1 = c.V1;
				// S0+10 = 2·W − (((A2[2] + entry word at +16) >> 5) + W), where W is the base word
				// at 7304. This equals W minus the shifted term. Example: W = 120, (64 + 0) >> 5 =
				// 2, and 240 − 122 gives 118.
				c.V1 = c.V1 << 1; if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 1, c.V1, v1);
				v0 = c.V0;
				a0 = c.A0;
				c.V0 = v0 + a0; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, v0, a0);
				v0 = c.V0;
				c.V0 = (uint)((int)c.V0 >> 5); if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 5, c.V0, v0);
				v0 = c.V0;
				a1 = c.A1;
				c.V0 = v0 + a1; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 5, c.V0, v0, a1);
				v1 = c.V1;
				v0 = c.V0;
				c.V1 = v1 - v0; if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, v1, v0);
				memory.WriteU16(c.S1 + 330u, (ushort)c.V1);
				if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.S1 + 330u, c.V1);
				// Halfwords at entry+4 and entry+6 are copied to S0+16 and S0+18.
				c.V0 = memory.ReadU16(c.S2 + 4644u); if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.S2 + 4644u, c.V0);
				s3 = c.S3;
				c.S3 = c.S3 + 32u; if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, unchecked((short)32), c.S3, s3);
				s4 = c.S4;
				c.S4 = c.S4 + 1u; if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 20, unchecked((short)1), c.S4, s4);
				memory.WriteU16(c.S1 + 336u, (ushort)c.V0);
				if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S1 + 336u, c.V0);
				c.V0 = memory.ReadU16(c.S2 + 4646u); if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.S2 + 4646u, c.V0);
				// Calls SetSemiTrans(S0, 1) on the record just filled. S2 and S1 have already
				// advanced to the next entry.
				c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
				a1 = 0;
				c.A1 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, unchecked((ushort)1), c.A1, a1);
				s2 = c.S2;
				c.S2 = c.S2 + 20u; if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, unchecked((short)20), c.S2, s2);
				memory.WriteU16(c.S1 + 338u, (ushort)c.V0);
				if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S1 + 338u, c.V0);
				s1 = c.S1;
				c.S1 = c.S1 + 32u; if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)32), c.S1, s1);
				c.RA = 0x8011903Cu; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
				SetSemiTrans(c, m);
				s4 = c.S4;
				// S4 was incremented before this test, so the inner loop runs for S4 = 0..3, four
				// records per block.
				c.V0 = (int)c.S4 < 4 ? 1u : 0u;
				if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 20, unchecked((short)4), c.V0, s4);
			} while (c.V0 != 0u);
			s6 = c.S6;
			// Each block lies 2220 bytes after the previous one, so the blocks start at base and
			// base+2220.
			c.S6 = c.S6 + 2220u; if (Pgxp.CpuTracking) PgxpCpu.Addi(22, 22, unchecked((short)2220), c.S6, s6);
			fp = c.FP;
			c.FP = c.FP + 1u; if (Pgxp.CpuTracking) PgxpCpu.Addi(30, 30, unchecked((short)1), c.FP, fp);
		}
	} else {
		// Type-9 path: nothing is drawn. The source pointer is stored at base+6976.
		a1 = c.S5;
		c.A1 = c.S5 + 4640u; if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 21, unchecked((short)4640), c.A1, a1);
		memory.WriteU32(c.S5 + 6976u, c.A0); if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.S5 + 6976u, c.A0);
	}
	// Common exit for both paths. The saved registers are reloaded from the same slots the
	// prologue used, and then the frame is released.
	c.RA = memory.ReadU32(c.SP + 76u);
	if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 76u, c.RA);
	c.FP = memory.ReadU32(c.SP + 72u); if (Pgxp.CpuTracking) PgxpCpu.Lw(30, c.SP + 72u, c.FP);
	c.S7 = memory.ReadU32(c.SP + 68u); if (Pgxp.CpuTracking) PgxpCpu.Lw(23, c.SP + 68u, c.S7);
	c.S6 = memory.ReadU32(c.SP + 64u); if (Pgxp.CpuTracking) PgxpCpu.Lw(22, c.SP + 64u, c.S6);
	c.S5 = memory.ReadU32(c.SP + 60u); if (Pgxp.CpuTracking) PgxpCpu.Lw(21, c.SP + 60u, c.S5);
	c.S4 = memory.ReadU32(c.SP + 56u); if (Pgxp.CpuTracking) PgxpCpu.Lw(20, c.SP + 56u, c.S4);
	c.S3 = memory.ReadU32(c.SP + 52u); if (Pgxp.CpuTracking) PgxpCpu.Lw(19, c.SP + 52u, c.S3);
	c.S2 = memory.ReadU32(c.SP + 48u); if (Pgxp.CpuTracking) PgxpCpu.Lw(18, c.SP + 48u, c.S2);
	c.S1 = memory.ReadU32(c.SP + 44u); if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 44u, c.S1);
	c.S0 = memory.ReadU32(c.SP + 40u); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 40u, c.S0);
	sp = c.SP; c.SP = c.SP + 80u;
	if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)80), c.SP, sp);
	return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
public static void ProcessActorFrame(CpuContext c, IMemory m) {
	PSMemory memory = ((PSMemory)(m));
	ExecutionTrace.Enter(0x80119088u);
	uint a0;
	uint sp;
	// 0x80119088: addiu       $sp, $sp, -0x18
	sp = c.SP; c.SP = c.SP - 24u;
	if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-24), c.SP, sp);
	// 0x8011908C: sw          $ra, 0x10($sp)
	memory.WriteU32(c.SP + 16u, c.RA);
	if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16u, c.RA);
	// 0x80119090: lw          $a1, 0x1B3C($a0)
	c.A1 = memory.ReadU32(c.A0 + 6972u); if (Pgxp.CpuTracking) PgxpCpu.Lw(5, c.A0 + 6972u, c.A1);
	// 0x80119098: addiu       $a0, $a0, 0x1B40
	a0 = c.A0;
	// In the original sequence this add sits in the call's delay slot, so it takes effect before
	// func_8011A7EC runs, as it does here.
	c.A0 = c.A0 + 6976u; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)6976), c.A0, a0);
	// 0x80119094: jal         0x8011A7EC
	c.RA = 0x8011909Cu; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
	func_8011A7EC(c, m);
	// 0x8011909C: lw          $ra, 0x10($sp)
	c.RA = memory.ReadU32(c.SP + 16u);
	if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 16u, c.RA);
	sp = c.SP; c.SP = c.SP + 24u;
	if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)24), c.SP, sp);
	return;
}
}
