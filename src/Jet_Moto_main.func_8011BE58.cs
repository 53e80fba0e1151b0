using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
	public static partial class Jet_Moto_main
	{
		/// <summary>
		/// Takes a0 as the base of a block (kept in s4) holding two tables of 20 entries, 24 bytes
		/// each. Table A starts at +0x34 and table B at +0x214. Table A ends exactly where table B
		/// begins: 0x34 + 20*24 = 0x214.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void func_8011BE58(CpuContext c, IMemory m)
		{
			// m must be a PSMemory; any other IMemory makes this cast throw InvalidCastException
			// before any state changes.
			PSMemory ps = (PSMemory)m;
			ExecutionTrace.Enter(0x8011BE58u);
			// addiu $sp, $sp, -0x218
			{
				uint _gprOld = c.SP;
				// The 536-byte frame holds a 16-byte argument area, a 480-byte buffer at sp+16 (20
				// records of 24 bytes, ending at sp+496), and the saved registers at
				// sp+496..sp+531.
				c.SP = (uint)(c.SP + -536);
				if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -536, c.SP, _gprOld);
			}
			// sw $s4, 0x200($sp)
			ps.WriteU32((uint)(c.SP + 512), c.S4);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(20, (uint)(c.SP + 512), c.S4);
			// move $s4, $a0
			{
				uint _gprOld = c.S4;
				c.S4 = c.A0;
				if (Pgxp.CpuTracking) PgxpCpu.Move(20, 4, c.S4);
			}
			// lui $a0, 0x8017
			{
				// func_801284C4 gets a0 = 0x80170000 + 0x6694 and a1 = the stack buffer, which the
				// first loop then reads as 20 records.
				c.A0 = 0x80170000u;
				if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
			}
			// addiu $a0, $a0, 0x6694
			{
				uint _gprOld = c.A0;
				c.A0 = (uint)(c.A0 + 26260);
				if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 26260, c.A0, _gprOld);
			}
			// addiu $a1, $sp, 0x10
			{
				uint _gprOld = c.SP;
				c.A1 = (uint)(c.SP + 16);
				if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, 16, c.A1, _gprOld);
			}
			// sw $ra, 0x210($sp)
			ps.WriteU32((uint)(c.SP + 528), c.RA);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(31, (uint)(c.SP + 528), c.RA);
			// sw $s7, 0x20C($sp)
			ps.WriteU32((uint)(c.SP + 524), c.S7);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(23, (uint)(c.SP + 524), c.S7);
			// sw $s6, 0x208($sp)
			ps.WriteU32((uint)(c.SP + 520), c.S6);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(22, (uint)(c.SP + 520), c.S6);
			// sw $s5, 0x204($sp)
			ps.WriteU32((uint)(c.SP + 516), c.S5);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(21, (uint)(c.SP + 516), c.S5);
			// sw $s3, 0x1FC($sp)
			ps.WriteU32((uint)(c.SP + 508), c.S3);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(19, (uint)(c.SP + 508), c.S3);
			// sw $s2, 0x1F8($sp)
			ps.WriteU32((uint)(c.SP + 504), c.S2);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(18, (uint)(c.SP + 504), c.S2);
			// sw $s1, 0x1F4($sp)
			ps.WriteU32((uint)(c.SP + 500), c.S1);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(17, (uint)(c.SP + 500), c.S1);
			// sw $s0, 0x1F0($sp)
			ps.WriteU32((uint)(c.SP + 496), c.S0);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(16, (uint)(c.SP + 496), c.S0);
			// jal 0x801284C4
			c.RA = 0x8011BE94u;
			if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
			CopyEntryTable(c, m);
			// move $s3, $zero
			{
				// s3 counts entries. s6 and s7 are the offsets of the current table A and table B
				// entries from s4, and s5 is the offset into the buffer. On entry 3 these are s6 =
				// 52+72 = 124, s7 = 532+72 = 604 and s5 = 72.
				c.S3 = 0u;
				if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
			}
			// ori $s7, $zero, 0x214
			{
				uint _gprOld = 0u;
				c.S7 = 0u | 532u;
				if (Pgxp.CpuTracking) PgxpCpu.Ori(23, 0, 532, c.S7, _gprOld);
			}
			// ori $s6, $zero, 0x34
			{
				uint _gprOld = 0u;
				c.S6 = 0u | 52u;
				if (Pgxp.CpuTracking) PgxpCpu.Ori(22, 0, 52, c.S6, _gprOld);
			}
			// move $s5, $zero
			{
				c.S5 = 0u;
				if (Pgxp.CpuTracking) PgxpCpu.Move(21, 0, c.S5);
			}
			// addiu $s0, $sp, 0x10
			{
				uint _gprOld = c.SP;
				c.S0 = (uint)(c.SP + 16);
				if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 29, 16, c.S0, _gprOld);
			}
			// Copies buffer record i into table A entry i and table B entry i for i = 0..19.
			while (true)
			{
				// addu $s0, $s0, $s5
				ExecutionTrace.Block(0x8011BEA8u);
				// Interrupts are polled once per pass of this loop.
				Interrupts.Poll(c, m);
				{
					uint _vs = c.S0;
					uint _vt = c.S5;
					uint _gprOld = c.S0;
					// s0 is reset to sp+16 at the bottom of each pass, so this gives sp+16+24*i
					// rather than a running sum.
					c.S0 = (uint)(_vs + _vt);
					if (Pgxp.CpuTracking) PgxpCpu.Add(16, 16, 21, c.S0, _vs, _vt);
				}
				// lw $v0, 4($s0)
				{
					uint _ea;
					_ea = (uint)(c.S0 + 4);
					c.V0 = ps.ReadU32(_ea);
					if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _ea, c.V0);
				}
				// addu $s1, $s4, $s6
				{
					// Table A's word +8 takes record word +4 directly. Table B's word +8 is
					// instead passed to func_8011CD20 as a0 = entry+8, with the same value in a1.
					uint _vs = c.S4;
					uint _vt = c.S6;
					uint _gprOld = c.S1;
					c.S1 = (uint)(_vs + _vt);
					if (Pgxp.CpuTracking) PgxpCpu.Add(17, 20, 22, c.S1, _vs, _vt);
				}
				// sw $v0, 8($s1)
				ps.WriteU32((uint)(c.S1 + 8), c.V0);
				if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.S1 + 8), c.V0);
				// lw $a1, 4($s0)
				{
					uint _ea;
					_ea = (uint)(c.S0 + 4);
					c.A1 = ps.ReadU32(_ea);
					if (Pgxp.CpuTracking) PgxpCpu.Lw(5, _ea, c.A1);
				}
				// addu $s2, $s4, $s7
				{
					uint _vs = c.S4;
					uint _vt = c.S7;
					uint _gprOld = c.S2;
					c.S2 = (uint)(_vs + _vt);
					if (Pgxp.CpuTracking) PgxpCpu.Add(18, 20, 23, c.S2, _vs, _vt);
				}
				// addiu $a0, $s2, 8
				{
					uint _gprOld = c.S2;
					c.A0 = (uint)(c.S2 + 8);
					if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 18, 8, c.A0, _gprOld);
				}
				// jal 0x8011CD20
				c.RA = 0x8011BEC8u;
				if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
				// Everything after this call reaches memory through s0, s1 and s2, which the MIPS
				// calling convention requires callees to preserve.
				func_8011CD20(c, m);
				// lw $v0, 8($s0)
				{
					uint _ea;
					_ea = (uint)(c.S0 + 8);
					c.V0 = ps.ReadU32(_ea);
					if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _ea, c.V0);
				}
				// sh $v0, 0($s1)
				{
					// sh stores only the low 16 bits of record word +8, so entry bytes 2 and 3
					// keep their old contents. The byte 2 read by the later loops is not set here.
					ps.WriteU16(c.S1, (ushort)c.V0);
					if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S1, c.V0);
				}
				// lw $v0, 8($s0)
				{
					uint _ea;
					_ea = (uint)(c.S0 + 8);
					c.V0 = ps.ReadU32(_ea);
					if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _ea, c.V0);
				}
				// sh $v0, 0($s2)
				{
					ps.WriteU16(c.S2, (ushort)c.V0);
					if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S2, c.V0);
				}
				// lw $v0, 0x10($s0)
				{
					uint _ea;
					_ea = (uint)(c.S0 + 16);
					c.V0 = ps.ReadU32(_ea);
					if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _ea, c.V0);
				}
				// sw $v0, 0xc($s1)
				ps.WriteU32((uint)(c.S1 + 12), c.V0);
				if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.S1 + 12), c.V0);
				// lw $v0, 0x10($s0)
				{
					uint _ea;
					_ea = (uint)(c.S0 + 16);
					c.V0 = ps.ReadU32(_ea);
					if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _ea, c.V0);
				}
				// sw $v0, 0xc($s2)
				ps.WriteU32((uint)(c.S2 + 12), c.V0);
				if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.S2 + 12), c.V0);
				// lw $v0, 0x10($s1)
				{
					// Record word +20 is ORed into entry word +16, so bits already set in the
					// entry stay set.
					uint _ea;
					_ea = (uint)(c.S1 + 16);
					c.V0 = ps.ReadU32(_ea);
					if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _ea, c.V0);
				}
				// lw $v1, 0x14($s0)
				{
					uint _ea;
					_ea = (uint)(c.S0 + 20);
					c.V1 = ps.ReadU32(_ea);
					if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _ea, c.V1);
				}
				// or $v0, $v0, $v1
				{
					uint _vs = c.V0;
					uint _vt = c.V1;
					uint _gprOld = c.V0;
					c.V0 = (uint)(_vs | _vt);
					if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 3, c.V0, _vs, _vt);
				}
				// sw $v0, 0x10($s1)
				ps.WriteU32((uint)(c.S1 + 16), c.V0);
				if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.S1 + 16), c.V0);
				// lw $v0, 0x10($s2)
				{
					uint _ea;
					_ea = (uint)(c.S2 + 16);
					c.V0 = ps.ReadU32(_ea);
					if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _ea, c.V0);
				}
				// lw $v1, 0x14($s0)
				{
					uint _ea;
					_ea = (uint)(c.S0 + 20);
					c.V1 = ps.ReadU32(_ea);
					if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _ea, c.V1);
				}
				// or $v0, $v0, $v1
				{
					uint _vs = c.V0;
					uint _vt = c.V1;
					uint _gprOld = c.V0;
					c.V0 = (uint)(_vs | _vt);
					if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 3, c.V0, _vs, _vt);
				}
				// sw $v0, 0x10($s2)
				ps.WriteU32((uint)(c.S2 + 16), c.V0);
				if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.S2 + 16), c.V0);
				// lw $v1, 0x14($s1)
				{
					uint _ea;
					_ea = (uint)(c.S1 + 20);
					c.V1 = ps.ReadU32(_ea);
					if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _ea, c.V1);
				}
				// lw $v0, 0x10($s0)
				{
					uint _ea;
					_ea = (uint)(c.S0 + 16);
					c.V0 = ps.ReadU32(_ea);
					if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _ea, c.V0);
				}
				// addiu $s7, $s7, 0x18
				{
					// The offsets step before the bound test, so they already point at the next
					// entry when the loop exits.
					uint _gprOld = c.S7;
					c.S7 = (uint)(c.S7 + 24);
					if (Pgxp.CpuTracking) PgxpCpu.Addi(23, 23, 24, c.S7, _gprOld);
				}
				// sltiu $v0, $v0, 1
				{
					uint _vs = c.V0;
					uint _gprOld = c.V0;
					// This is 1 exactly when record word +16 is 0, so bit 0 of entry word +20 is
					// forced on for such records. An old value of 4 becomes 5.
					c.V0 = (uint)(_vs < 1 ? 1 : 0);
					if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, 1, c.V0, _vs);
				}
				// or $v1, $v1, $v0
				{
					uint _vs = c.V1;
					uint _vt = c.V0;
					uint _gprOld = c.V1;
					c.V1 = (uint)(_vs | _vt);
					if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 3, 2, c.V1, _vs, _vt);
				}
				// sw $v1, 0x14($s1)
				ps.WriteU32((uint)(c.S1 + 20), c.V1);
				if (Pgxp.CpuTracking) PgxpCpu.Sw(3, (uint)(c.S1 + 20), c.V1);
				// lw $v1, 0x14($s2)
				{
					uint _ea;
					_ea = (uint)(c.S2 + 20);
					c.V1 = ps.ReadU32(_ea);
					if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _ea, c.V1);
				}
				// lw $v0, 0x10($s0)
				{
					uint _ea;
					_ea = (uint)(c.S0 + 16);
					c.V0 = ps.ReadU32(_ea);
					if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _ea, c.V0);
				}
				// addiu $s6, $s6, 0x18
				{
					uint _gprOld = c.S6;
					c.S6 = (uint)(c.S6 + 24);
					if (Pgxp.CpuTracking) PgxpCpu.Addi(22, 22, 24, c.S6, _gprOld);
				}
				// addiu $s5, $s5, 0x18
				{
					uint _gprOld = c.S5;
					c.S5 = (uint)(c.S5 + 24);
					if (Pgxp.CpuTracking) PgxpCpu.Addi(21, 21, 24, c.S5, _gprOld);
				}
				// addiu $s3, $s3, 1
				{
					uint _gprOld = c.S3;
					c.S3 = (uint)(c.S3 + 1);
					if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, 1, c.S3, _gprOld);
				}
				// sltiu $v0, $v0, 1
				{
					uint _vs = c.V0;
					uint _gprOld = c.V0;
					c.V0 = (uint)(_vs < 1 ? 1 : 0);
					if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, 1, c.V0, _vs);
				}
				// or $v1, $v1, $v0
				{
					uint _vs = c.V1;
					uint _vt = c.V0;
					uint _gprOld = c.V1;
					c.V1 = (uint)(_vs | _vt);
					if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 3, 2, c.V1, _vs, _vt);
				}
				// slti $v0, $s3, 0x14
				{
					uint _vs = c.S3;
					uint _gprOld = c.V0;
					c.V0 = (uint)((int)_vs < 20 ? 1 : 0);
					if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 19, 20, c.V0, _vs);
				}
				// sw $v1, 0x14($s2)
				ps.WriteU32((uint)(c.S2 + 20), c.V1);
				if (Pgxp.CpuTracking) PgxpCpu.Sw(3, (uint)(c.S2 + 20), c.V1);
				// The store just above was the branch delay slot, so it has to run before this
				// exit test, including on the 20th pass.
				if (c.V0 == 0)
				{
					break;
				}
				// addiu $s0, $sp, 0x10
				{
					uint _gprOld = c.SP;
					c.S0 = (uint)(c.SP + 16);
					if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 29, 16, c.S0, _gprOld);
				}
			}
			// addiu $s0, $sp, 0x10
			{
				uint _gprOld = c.SP;
				c.S0 = (uint)(c.SP + 16);
				if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 29, 16, c.S0, _gprOld);
			}
			// move $a0, $s4
			{
				uint _gprOld = c.A0;
				c.A0 = c.S4;
				if (Pgxp.CpuTracking) PgxpCpu.Move(4, 20, c.A0);
			}
			// addiu $a1, $s4, 0x34
			{
				// First func_8011C2A0 call: table A (a1 = s4+0x34) with a2 = 1.
				uint _gprOld = c.S4;
				c.A1 = (uint)(c.S4 + 52);
				if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 20, 52, c.A1, _gprOld);
			}
			// ori $a2, $zero, 1
			{
				uint _gprOld = 0u;
				c.A2 = 0u | 1u;
				if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 1, c.A2, _gprOld);
			}
			// jal 0x8011C2A0
			c.RA = 0x8011BF74u;
			if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
			func_8011C2A0(c, m);
			// move $s3, $zero
			{
				c.S3 = 0u;
				if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
			}
			// ori $a1, $zero, 0x214
			{
				// The second loop starts with a0 and a1 at the table A and table B offsets. v0 is
				// primed here because the head test reads it before any pass has run.
				uint _gprOld = 0u;
				c.A1 = 0u | 532u;
				if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 532, c.A1, _gprOld);
			}
			// ori $a0, $zero, 0x34
			{
				uint _gprOld = 0u;
				c.A0 = 0u | 52u;
				if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 52, c.A0, _gprOld);
			}
			// slti $v0, $s3, 0x14
			{
				uint _vs = c.S3;
				uint _gprOld = c.V0;
				c.V0 = (uint)((int)_vs < 20 ? 1 : 0);
				if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 19, 20, c.V0, _vs);
			}
			// For each entry, table A byte 2 indexes a byte table. The value found replaces table
			// A byte 4 and is added to table B byte 4.
			while (true)
			{
				// addu $s1, $s4, $a0
				ExecutionTrace.Block(0x8011BF84u);
				Interrupts.Poll(c, m);
				{
					uint _vs = c.S4;
					uint _vt = c.A0;
					uint _gprOld = c.S1;
					// s1 is computed before the exit test because it was the branch delay slot.
					c.S1 = (uint)(_vs + _vt);
					if (Pgxp.CpuTracking) PgxpCpu.Add(17, 20, 4, c.S1, _vs, _vt);
				}
				if (c.V0 == 0)
				{
					break;
				}
				// lbu $v0, 2($s1)
				{
					uint _ea;
					_ea = (uint)(c.S1 + 2);
					c.V0 = ps.ReadU8(_ea);
					if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
				}
				// andi $v0, $v0, 0xff
				{
					uint _vs = c.V0;
					uint _gprOld = c.V0;
					// ReadU8 already yields 0..255, so the mask leaves the value unchanged and the
					// index stays within 0..255.
					c.V0 = _vs & 255u;
					if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 255, c.V0, _vs);
				}
				// lui $at, 0x8019
				{
					c.At = 0x80190000u;
					if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
				}
				// addu $at, $at, $v0
				{
					uint _vs = c.At;
					uint _vt = c.V0;
					uint _gprOld = c.At;
					c.At = (uint)(_vs + _vt);
					if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, _vs, _vt);
				}
				// lbu $v1, -0x55DC($at)
				{
					uint _ea;
					// The lookup reads the byte at 0x80190000 - 0x55DC plus the index.
					_ea = (uint)(c.At - 21980);
					c.V1 = ps.ReadU8(_ea);
					if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
				}
				// addu $s2, $s4, $a1
				{
					uint _vs = c.S4;
					uint _vt = c.A1;
					uint _gprOld = c.S2;
					c.S2 = (uint)(_vs + _vt);
					if (Pgxp.CpuTracking) PgxpCpu.Add(18, 20, 5, c.S2, _vs, _vt);
				}
				// andi $v1, $v1, 0xff
				{
					uint _vs = c.V1;
					uint _gprOld = c.V1;
					c.V1 = _vs & 255u;
					if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 3, 255, c.V1, _vs);
				}
				// sb $v1, 4($s1)
				{
					uint _ea;
					_ea = (uint)(c.S1 + 4);
					{
						uint v = c.V1;
						ps.WriteU8(_ea, (byte)(v));
						if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(_ea, v);
					}
				}
				// lbu $v0, 4($s2)
				{
					uint _ea;
					_ea = (uint)(c.S2 + 4);
					c.V0 = ps.ReadU8(_ea);
					if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
				}
				// addiu $a1, $a1, 0x18
				{
					uint _gprOld = c.A1;
					c.A1 = (uint)(c.A1 + 24);
					if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, 24, c.A1, _gprOld);
				}
				// addiu $a0, $a0, 0x18
				{
					uint _gprOld = c.A0;
					c.A0 = (uint)(c.A0 + 24);
					if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 24, c.A0, _gprOld);
				}
				// addiu $s3, $s3, 1
				{
					uint _gprOld = c.S3;
					c.S3 = (uint)(c.S3 + 1);
					if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, 1, c.S3, _gprOld);
				}
				// addu $v0, $v0, $v1
				{
					uint _vs = c.V0;
					uint _vt = c.V1;
					uint _gprOld = c.V0;
					c.V0 = (uint)(_vs + _vt);
					if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, _vs, _vt);
				}
				// sb $v0, 4($s2)
				{
					uint _ea;
					_ea = (uint)(c.S2 + 4);
					{
						uint v = c.V0;
						// Stored as a byte, the sum wraps modulo 256: 250 + 10 stores 4.
						ps.WriteU8(_ea, (byte)(v));
						if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(_ea, v);
					}
				}
				// slti $v0, $s3, 0x14
				{
					uint _vs = c.S3;
					uint _gprOld = c.V0;
					c.V0 = (uint)((int)_vs < 20 ? 1 : 0);
					if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 19, 20, c.V0, _vs);
				}
			}
			// lw $v0, 4($s4)
			{
				uint _ea;
				_ea = (uint)(c.S4 + 4);
				c.V0 = ps.ReadU32(_ea);
				if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _ea, c.V0);
			}
			// addiu $v0, $v0, -2
			{
				uint _gprOld = c.V0;
				// Subtracting 2 and comparing unsigned against 2 is true only for modes 2 and 3.
				// Modes 0 and 1 wrap to 0xFFFFFFFE and 0xFFFFFFFF and fail, as does any mode of 4
				// or more.
				c.V0 = (uint)(c.V0 + -2);
				if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -2, c.V0, _gprOld);
			}
			// sltiu $v0, $v0, 2
			{
				uint _vs = c.V0;
				uint _gprOld = c.V0;
				c.V0 = (uint)(_vs < 2 ? 1 : 0);
				if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, 2, c.V0, _vs);
			}
			// move $a0, $s4
			{
				uint _gprOld = c.A0;
				c.A0 = c.S4;
				if (Pgxp.CpuTracking) PgxpCpu.Move(4, 20, c.A0);
			}
			// addiu $a1, $s4, 0x214
			{
				uint _gprOld = c.S4;
				c.A1 = (uint)(c.S4 + 532);
				if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 20, 532, c.A1, _gprOld);
			}
			// The second func_8011C2A0 call handles table B and passes a2 = 1 except in modes 2
			// and 3, where a2 is 0.
			if (c.V0 == 0)
			{
				// ori $a2, $zero, 1
				{
					uint _gprOld = 0u;
					c.A2 = 0u | 1u;
					if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 1, c.A2, _gprOld);
				}
			}
			else
			{
				// move $a2, $zero
				{
					c.A2 = 0u;
					if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
				}
			}
			// jal 0x8011C2A0
			c.RA = 0x8011C004u;
			if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
			func_8011C2A0(c, m);
			// lw $v1, 4($s4)
			{
				uint _ea;
				_ea = (uint)(c.S4 + 4);
				// The mode is reloaded because the call may change v0 and v1. The branch below
				// runs only when the mode is exactly 3.
				c.V1 = ps.ReadU32(_ea);
				if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _ea, c.V1);
			}
			// ori $v0, $zero, 3
			{
				uint _gprOld = 0u;
				c.V0 = 0u | 3u;
				if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 3, c.V0, _gprOld);
			}
			if (c.V1 == c.V0)
			{
				// move $a0, $s4
				{
					uint _gprOld = c.A0;
					c.A0 = c.S4;
					if (Pgxp.CpuTracking) PgxpCpu.Move(4, 20, c.A0);
				}
				// jal 0x8011CB3C
				c.RA = 0x8011C01Cu;
				if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
				func_8011CB3C(c, m);
				// move $a0, $s4
				{
					uint _gprOld = c.A0;
					c.A0 = c.S4;
					if (Pgxp.CpuTracking) PgxpCpu.Move(4, 20, c.A0);
				}
				// move $s0, $v0
				{
					uint _gprOld = c.S0;
					c.S0 = c.V0;
					if (Pgxp.CpuTracking) PgxpCpu.Move(16, 2, c.S0);
				}
				// jal 0x8011CB48
				c.RA = 0x8011C028u;
				if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
				func_8011CB48(c, m);
				// The threshold in v1 depends on whether func_8011CB3C and func_8011CB48 return
				// the same value.
				if (c.S0 == c.V0)
				{
					// lbu $v0, 0x26($s4)
					{
						uint _ea;
						_ea = (uint)(c.S4 + 38);
						c.V0 = ps.ReadU8(_ea);
						if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
					}
					// When byte +0x26 is zero, the threshold is 20 and no table is read.
					if (c.V0 == 0)
					{
						// ori $v1, $zero, 0x14
						{
							uint _gprOld = 0u;
							c.V1 = 0u | 20u;
							if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 20, c.V1, _gprOld);
						}
					}
					else
					{
						// ori $v1, $zero, 0x14
						{
							uint _gprOld = 0u;
							c.V1 = 0u | 20u;
							if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 20, c.V1, _gprOld);
						}
						// lbu $v0, 0x26($s4)
						{
							uint _ea;
							_ea = (uint)(c.S4 + 38);
							c.V0 = ps.ReadU8(_ea);
							if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
						}
						// lui $v1, 0x8019
						c.V1 = 0x80190000u;
						if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
						// addiu $v1, $v1, -0x55CC
						{
							uint _gprOld = c.V1;
							// Words are indexed by byte*4. The unequal path's base, -0x55C8, is 4
							// higher, so for the same byte it reads the next word. For byte 2 this
							// path reads base+8 and the other reads base+12.
							c.V1 = (uint)(c.V1 + -21964);
							if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, -21964, c.V1, _gprOld);
						}
						// sll $v0, $v0, 2
						{
							uint _sa = 2;
							uint _vt = c.V0;
							uint _gprOld = c.V0;
							c.V0 = (uint)(_vt << (int)_sa);
							if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, _vt);
						}
						// addu $v0, $v0, $v1
						{
							uint _vs = c.V0;
							uint _vt = c.V1;
							uint _gprOld = c.V0;
							c.V0 = (uint)(_vs + _vt);
							if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, _vs, _vt);
						}
						// lw $v1, 0($v0)
						{
							uint _ea;
							_ea = (uint)c.V0;
							c.V1 = ps.ReadU32(_ea);
							if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _ea, c.V1);
						}
					}
				}
				else
				{
					// lbu $v0, 0x26($s4)
					{
						uint _ea;
						_ea = (uint)(c.S4 + 38);
						c.V0 = ps.ReadU8(_ea);
						if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
					}
					// lui $v1, 0x8019
					c.V1 = 0x80190000u;
					if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
					// addiu $v1, $v1, -0x55C8
					{
						uint _gprOld = c.V1;
						c.V1 = (uint)(c.V1 + -21960);
						if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, -21960, c.V1, _gprOld);
					}
					// sll $v0, $v0, 2
					{
						uint _sa = 2;
						uint _vt = c.V0;
						uint _gprOld = c.V0;
						c.V0 = (uint)(_vt << (int)_sa);
						if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, _vt);
					}
					// addu $v0, $v0, $v1
					{
						uint _vs = c.V0;
						uint _vt = c.V1;
						uint _gprOld = c.V0;
						c.V0 = (uint)(_vs + _vt);
						if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, _vs, _vt);
					}
					// lw $v1, 0($v0)
					{
						uint _ea;
						_ea = (uint)c.V0;
						c.V1 = ps.ReadU32(_ea);
						if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _ea, c.V1);
					}
				}
				// addiu $s2, $s4, 0x214
				{
					uint _gprOld = c.S4;
					c.S2 = (uint)(c.S4 + 532);
					if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 20, 532, c.S2, _gprOld);
				}
				// addiu $s1, $s4, 0x34
				{
					uint _gprOld = c.S4;
					c.S1 = (uint)(c.S4 + 52);
					if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 20, 52, c.S1, _gprOld);
				}
				// move $s3, $zero
				{
					c.S3 = 0u;
					if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
				}
				// ori $a0, $zero, 1
				{
					uint _gprOld = 0u;
					c.A0 = 0u | 1u;
					if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 1, c.A0, _gprOld);
				}
				// Marks every entry whose table A byte 2 is at least the threshold. The compare is
				// signed, but the byte is zero-extended, so it ranges over 0..255.
				do
				{
					// lbu $v0, 2($s1)
					ExecutionTrace.Block(0x8011C07Cu);
					Interrupts.Poll(c, m);
					{
						uint _ea;
						_ea = (uint)(c.S1 + 2);
						c.V0 = ps.ReadU8(_ea);
						if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
					}
					// slt $v0, $v0, $v1
					{
						uint _vs = c.V0;
						uint _vt = c.V1;
						uint _gprOld = c.V0;
						c.V0 = (uint)((int)_vs < (int)_vt ? 1 : 0);
						if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, _vs, _vt);
					}
					// Word +20 of both tables is set to 1, replacing any bits the first loop ORed
					// in.
					if (c.V0 == 0)
					{
						// sw $a0, 0x14($s2)
						ps.WriteU32((uint)(c.S2 + 20), c.A0);
						if (Pgxp.CpuTracking) PgxpCpu.Sw(4, (uint)(c.S2 + 20), c.A0);
						// sw $a0, 0x14($s1)
						ps.WriteU32((uint)(c.S1 + 20), c.A0);
						if (Pgxp.CpuTracking) PgxpCpu.Sw(4, (uint)(c.S1 + 20), c.A0);
					}
					// addiu $s2, $s2, 0x18
					{
						uint _gprOld = c.S2;
						c.S2 = (uint)(c.S2 + 24);
						if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, 24, c.S2, _gprOld);
					}
					// addiu $s3, $s3, 1
					{
						uint _gprOld = c.S3;
						c.S3 = (uint)(c.S3 + 1);
						if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, 1, c.S3, _gprOld);
					}
					// slti $v0, $s3, 0x14
					{
						uint _vs = c.S3;
						uint _gprOld = c.V0;
						c.V0 = (uint)((int)_vs < 20 ? 1 : 0);
						if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 19, 20, c.V0, _vs);
					}
					if (c.V0 == 0)
					{
						break;
					}
					// addiu $s1, $s1, 0x18
					{
						uint _gprOld = c.S1;
						c.S1 = (uint)(c.S1 + 24);
						if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, 24, c.S1, _gprOld);
					}
				}
				while (true);
				// addiu $s1, $s1, 0x18
				{
					uint _gprOld = c.S1;
					c.S1 = (uint)(c.S1 + 24);
					if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, 24, c.S1, _gprOld);
				}
			}
			// move $a0, $s4
			{
				uint _gprOld = c.A0;
				c.A0 = c.S4;
				if (Pgxp.CpuTracking) PgxpCpu.Move(4, 20, c.A0);
			}
			// jal 0x8011CB3C
			c.RA = 0x8011C0B4u;
			if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
			// Follow-up work happens only when func_8011CB3C and func_8011CB48 return equal
			// values. Otherwise the only step left is setting a0 (the delay slot) before the
			// epilogue.
			func_8011CB3C(c, m);
			// move $a0, $s4
			{
				uint _gprOld = c.A0;
				c.A0 = c.S4;
				if (Pgxp.CpuTracking) PgxpCpu.Move(4, 20, c.A0);
			}
			// move $s0, $v0
			{
				uint _gprOld = c.S0;
				c.S0 = c.V0;
				if (Pgxp.CpuTracking) PgxpCpu.Move(16, 2, c.S0);
			}
			// jal 0x8011CB48
			c.RA = 0x8011C0C0u;
			if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
			func_8011CB48(c, m);
			if (c.S0 != c.V0)
			{
				// move $a0, $s4
				{
					uint _gprOld = c.A0;
					c.A0 = c.S4;
					if (Pgxp.CpuTracking) PgxpCpu.Move(4, 20, c.A0);
				}
			}
			else
			{
				// move $a0, $s4
				{
					uint _gprOld = c.A0;
					c.A0 = c.S4;
					if (Pgxp.CpuTracking) PgxpCpu.Move(4, 20, c.A0);
				}
				// move $a1, $zero
				{
					c.A1 = 0u;
					if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
				}
				// jal 0x8011BDA8
				c.RA = 0x8011C0D0u;
				if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
				func_8011BDA8(c, m);
				// move $s0, $zero
				{
					c.S0 = 0u;
					if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
				}
				// move $a0, $s4
				{
					uint _gprOld = c.A0;
					c.A0 = c.S4;
					if (Pgxp.CpuTracking) PgxpCpu.Move(4, 20, c.A0);
				}
				// move $s2, $v0
				{
					c.S2 = c.V0;
					if (Pgxp.CpuTracking) PgxpCpu.Move(18, 2, c.S2);
				}
				// jal 0x8011CB54
				c.RA = 0x8011C0E0u;
				if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
				func_8011CB54(c, m);
				// ori $s3, $zero, 1
				{
					uint _gprOld = 0u;
					c.S3 = 0u | 1u;
					if (Pgxp.CpuTracking) PgxpCpu.Ori(19, 0, 1, c.S3, _gprOld);
				}
				if (c.V0 == c.S3)
				{
					// move $a0, $s4
					{
						uint _gprOld = c.A0;
						c.A0 = c.S4;
						if (Pgxp.CpuTracking) PgxpCpu.Move(4, 20, c.A0);
					}
					// jal 0x8011CB24
					c.RA = 0x8011C0F4u;
					if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
					func_8011CB24(c, m);
					// sltu $s0, $zero, $v0
					{
						uint _vs = 0u;
						uint _vt = c.V0;
						c.S0 = (uint)((_vs < _vt) ? 1 : 0);
						if (Pgxp.CpuTracking) PgxpCpu.Sltu(16, 0, 2, c.S0, _vs, _vt);
					}
				}
				if (c.S0 == 0)
				{
					// sll $v0, $s2, 1
					{
						uint _sa = 1;
						uint _vt = c.S2;
						uint _gprOld = c.V0;
						c.V0 = (uint)(_vt << (int)_sa);
						if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 18, 1, c.V0, _vt);
					}
				}
				else
				{
					// sll $v0, $s2, 1
					{
						// (s2*2 + s2) << 3 = 24*s2, and 0x216 is 0x214 + 2, so this reads byte 2
						// of table B entry s2. For s2 = 5 that is s4+120+534 = s4+654.
						uint _sa = 1;
						uint _vt = c.S2;
						uint _gprOld = c.V0;
						c.V0 = (uint)(_vt << (int)_sa);
						if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 18, 1, c.V0, _vt);
					}
					// addu $v0, $v0, $s2
					{
						uint _vs = c.V0;
						uint _vt = c.S2;
						uint _gprOld = c.V0;
						c.V0 = _vs + _vt;
						if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 18, c.V0, _vs, _vt);
					}
					// sll $v0, $v0, 3
					{
						uint _vs = c.V0;
						uint _gprOld = c.V0;
						c.V0 = (uint)(_vs << 3);
						if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, _vs);
					}
					// addu $v0, $s4, $v0
					{
						uint _vs = c.S4;
						uint _vt = c.V0;
						uint _gprOld = c.V0;
						c.V0 = _vs + _vt;
						if (Pgxp.CpuTracking) PgxpCpu.Add(2, 20, 2, c.V0, _vs, _vt);
					}
					// lbu $v0, 0x216($v0)
					{
						uint _ea;
						_ea = (uint)(c.V0 + 534);
						c.V0 = ps.ReadU8(_ea);
						if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
					}
					// The rest runs only when that byte is zero.
					if (c.V0 == 0)
					{
						// move $a0, $s4
						{
							uint _gprOld = c.A0;
							c.A0 = c.S4;
							if (Pgxp.CpuTracking) PgxpCpu.Move(4, 20, c.A0);
						}
						// jal 0x8011CB18
						c.RA = 0x8011C124u;
						if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
						func_8011CB18(c, m);
						// move $a0, $s4
						{
							uint _gprOld = c.A0;
							c.A0 = c.S4;
							if (Pgxp.CpuTracking) PgxpCpu.Move(4, 20, c.A0);
						}
						// move $s0, $v0
						{
							uint _gprOld = c.S0;
							c.S0 = c.V0;
							if (Pgxp.CpuTracking) PgxpCpu.Move(16, 2, c.S0);
						}
						// jal 0x8011CB30
						c.RA = 0x8011C130u;
						if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
						func_8011CB30(c, m);
						// move $s1, $v0
						{
							c.S1 = c.V0;
							if (Pgxp.CpuTracking) PgxpCpu.Move(17, 2, c.S1);
						}
						// advance is true for s0 == 0 with s1 > 0, or for s0 of 1 or 2 with s1 >=
						// 2. s1 is compared signed. For example, s0 = 1 and s1 = 1 does not
						// advance.
						bool advance = false;
						if (c.S0 == 0)
						{
							advance = (int)c.S1 > 0;
							// move $a0, $s4
							{
								uint _gprOld = c.A0;
								c.A0 = c.S4;
								if (Pgxp.CpuTracking) PgxpCpu.Move(4, 20, c.A0);
							}
						}
						if (!advance)
						{
							if (c.S0 != c.S3)
							{
								// ori $v0, $zero, 2
								{
									uint _gprOld = 0u;
									c.V0 = 0u | 2u;
									if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 2, c.V0, _gprOld);
								}
							}
							else
							{
								// ori $v0, $zero, 2
								{
									uint _gprOld = 0u;
									c.V0 = 0u | 2u;
									if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 2, c.V0, _gprOld);
								}
								// slti $v0, $s1, 2
								{
									uint _vs = c.S1;
									uint _gprOld = c.V0;
									c.V0 = (uint)((int)_vs < 2 ? 1 : 0);
									if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 17, 2, c.V0, _vs);
								}
								// The s0 == 1 and s0 == 2 cases both test s1 < 2; neither uses a
								// larger bound.
								advance = c.V0 == 0;
								// ori $v0, $zero, 2
								{
									uint _gprOld = 0u;
									c.V0 = 0u | 2u;
									if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 2, c.V0, _gprOld);
								}
							}
							if (!advance)
							{
								// v0 holds 2 here from the preceding branch.
								if (c.S0 != c.V0)
								{
									// ori $v0, $zero, 3
									{
										uint _gprOld = 0u;
										c.V0 = 0u | 3u;
										if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 3, c.V0, _gprOld);
									}
								}
								else
								{
									// ori $v0, $zero, 3
									{
										uint _gprOld = 0u;
										c.V0 = 0u | 3u;
										if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 3, c.V0, _gprOld);
									}
									// slti $v0, $s1, 2
									{
										uint _vs = c.S1;
										uint _gprOld = c.V0;
										c.V0 = (uint)((int)_vs < 2 ? 1 : 0);
										if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 17, 2, c.V0, _vs);
									}
									advance = c.V0 == 0;
									// ori $v0, $zero, 3
									{
										uint _gprOld = 0u;
										c.V0 = 0u | 3u;
										if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 3, c.V0, _gprOld);
									}
								}
							}
							if (advance)
							{
								// move $a0, $s4
								{
									uint _gprOld = c.A0;
									c.A0 = c.S4;
									if (Pgxp.CpuTracking) PgxpCpu.Move(4, 20, c.A0);
								}
							}
						}
						// Calls func_8011C764(s4, s0+1). func_8011BB64(s4, 2) follows only when s1
						// == 1, which can happen only through s0 == 0, since the other cases need
						// s1 >= 2.
						if (advance)
						{
							// addiu $a1, $s0, 1
							{
								uint _gprOld = c.S0;
								c.A1 = (uint)(c.S0 + 1);
								if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 16, 1, c.A1, _gprOld);
							}
							// jal 0x8011C764
							c.RA = 0x8011C174u;
							if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
							func_8011C764(c, m);
							// ori $v0, $zero, 1
							{
								uint _gprOld = 0u;
								c.V0 = 0u | 1u;
								if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, _gprOld);
							}
							if (c.S1 != c.V0)
							{
								// move $a0, $s4
								{
									uint _gprOld = c.A0;
									c.A0 = c.S4;
									if (Pgxp.CpuTracking) PgxpCpu.Move(4, 20, c.A0);
								}
							}
							else
							{
								// move $a0, $s4
								{
									uint _gprOld = c.A0;
									c.A0 = c.S4;
									if (Pgxp.CpuTracking) PgxpCpu.Move(4, 20, c.A0);
								}
								// ori $a1, $zero, 2
								{
									uint _gprOld = 0u;
									c.A1 = 0u | 2u;
									if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 2, c.A1, _gprOld);
								}
								// jal 0x8011BB64
								c.RA = 0x8011C188u;
								if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
								func_8011BB64(c, m);
							}
						}
						else
						{
							// Every non-advancing path leaves v0 = 3 here. Only s0 == 3 with s1 >=
							// 2 stores byte 1 at s4+0x414 and then calls func_8011C88C(s4, s2).
							if (c.S0 != c.V0)
							{
								// slti $v0, $s1, 2
								{
									uint _vs = c.S1;
									uint _gprOld = c.V0;
									c.V0 = (uint)((int)_vs < 2 ? 1 : 0);
									if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 17, 2, c.V0, _vs);
								}
							}
							else
							{
								// slti $v0, $s1, 2
								{
									uint _vs = c.S1;
									uint _gprOld = c.V0;
									c.V0 = (uint)((int)_vs < 2 ? 1 : 0);
									if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 17, 2, c.V0, _vs);
								}
								if (c.V0 != 0)
								{
									// ori $v0, $zero, 1
									{
										uint _gprOld = 0u;
										c.V0 = 0u | 1u;
										if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, _gprOld);
									}
								}
								else
								{
									// ori $v0, $zero, 1
									{
										uint _gprOld = 0u;
										c.V0 = 0u | 1u;
										if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, _gprOld);
									}
									// sb $v0, 0x414($s4)
									{
										uint _ea;
										_ea = (uint)(c.S4 + 1044);
										{
											uint v = c.V0;
											ps.WriteU8(_ea, (byte)(v));
											if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(_ea, v);
										}
									}
									// move $a0, $s4
									{
										uint _gprOld = c.A0;
										c.A0 = c.S4;
										if (Pgxp.CpuTracking) PgxpCpu.Move(4, 20, c.A0);
									}
									// move $a1, $s2
									{
										uint _gprOld = c.A1;
										c.A1 = c.S2;
										if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
									}
									// jal 0x8011C88C
									c.RA = 0x8011C1B0u;
									if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
									func_8011C88C(c, m);
								}
							}
						}
					}
				}
			}
			// lw $ra, 0x210($sp)
			{
				// Registers are reloaded from the same offsets they were saved at. sp is restored
				// last because each load is addressed through it.
				uint _ea;
				_ea = (uint)(c.SP + 528);
				c.RA = ps.ReadU32(_ea);
				if (Pgxp.CpuTracking) PgxpCpu.Lw(31, _ea, c.RA);
			}
			// lw $s7, 0x20C($sp)
			{
				uint _ea;
				_ea = (uint)(c.SP + 524);
				c.S7 = ps.ReadU32(_ea);
				if (Pgxp.CpuTracking) PgxpCpu.Lw(23, _ea, c.S7);
			}
			// lw $s6, 0x208($sp)
			{
				uint _ea;
				_ea = (uint)(c.SP + 520);
				c.S6 = ps.ReadU32(_ea);
				if (Pgxp.CpuTracking) PgxpCpu.Lw(22, _ea, c.S6);
			}
			// lw $s5, 0x204($sp)
			{
				uint _ea;
				_ea = (uint)(c.SP + 516);
				c.S5 = ps.ReadU32(_ea);
				if (Pgxp.CpuTracking) PgxpCpu.Lw(21, _ea, c.S5);
			}
			// lw $s4, 0x200($sp)
			{
				uint _ea;
				_ea = (uint)(c.SP + 512);
				c.S4 = ps.ReadU32(_ea);
				if (Pgxp.CpuTracking) PgxpCpu.Lw(20, _ea, c.S4);
			}
			// lw $s3, 0x1FC($sp)
			{
				uint _ea;
				_ea = (uint)(c.SP + 508);
				c.S3 = ps.ReadU32(_ea);
				if (Pgxp.CpuTracking) PgxpCpu.Lw(19, _ea, c.S3);
			}
			// lw $s2, 0x1F8($sp)
			{
				uint _ea;
				_ea = (uint)(c.SP + 504);
				c.S2 = ps.ReadU32(_ea);
				if (Pgxp.CpuTracking) PgxpCpu.Lw(18, _ea, c.S2);
			}
			// lw $s1, 0x1F4($sp)
			{
				uint _ea;
				_ea = (uint)(c.SP + 500);
				c.S1 = ps.ReadU32(_ea);
				if (Pgxp.CpuTracking) PgxpCpu.Lw(17, _ea, c.S1);
			}
			// lw $s0, 0x1F0($sp)
			{
				uint _ea;
				_ea = (uint)(c.SP + 496);
				c.S0 = ps.ReadU32(_ea);
				if (Pgxp.CpuTracking) PgxpCpu.Lw(16, _ea, c.S0);
			}
			// addiu $sp, $sp, 0x218
			{
				uint _gprOld = c.SP;
				c.SP = (uint)(c.SP + 536);
				if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 536, c.SP, _gprOld);
			}
		}
	}
}
