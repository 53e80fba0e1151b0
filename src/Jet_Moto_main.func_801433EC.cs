using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
	/// <summary>
	/// Builds nine 14-bit fixed-point words at the buffer passed in a0, from the three words at a1,
	/// the word at a2 and a global word. s0-s7, fp and ra are saved in a 216-byte frame and
	/// restored before return. v0, v1, a0-a3, t0-t4, t9, HI and LO are left holding intermediates.
	/// Example: if the first helper's scaled result is 0x4000 and RotSin's is 0, words 0, 4 and 8
	/// come out as 0x4000 and the other six as 0.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void func_801433EC(CpuContext c, IMemory m)
	{
		// Any other IMemory implementation makes this cast throw before anything is written.
		var mem = (PSMemory)m;
		ExecutionTrace.Enter(0x801433ECu);
		// addr keeps the value before the update so the tracker gets both source and result. The
		// shift and or steps below reuse addr the same way.
		var addr = c.SP;
		// The frame size must match the 216 added back at the end. The saved registers sit at
		// offsets 176-215 and the lower slots are scratch.
		c.SP -= 216;
		// Tracker calls take MIPS register numbers (29 sp, 31 ra, 16-23 s0-s7). Each must name the
		// register actually written, or precision data attaches to the wrong register.
		if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-216), c.SP, addr);
		/* sw $s2, 0xb8 ($sp) */
		addr = (c.SP + 184);
		// s2 is saved before it is overwritten with a2, since the caller expects it back
		// unchanged.
		mem.WriteU32(addr, c.S2);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(18, addr, c.S2);
		/* move $s2, $a2 */
		c.S2 = c.A2;
		if (Pgxp.CpuTracking) PgxpCpu.Move(18, 6, c.S2);
		/* lw $v1, 0x0 ($s2) */
		addr = (c.S2);
		c.V1 = mem.ReadU32(addr);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
		/* lui $v0, 0x8019 */
		c.V0 = 2149384192;
		if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
		/* lw $v0, -0x466c ($v0) */
		addr = (c.V0 - 18004);
		c.V0 = mem.ReadU32(addr);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
		/* sw $s1, 0xb4 ($sp) */
		addr = (c.SP + 180);
		mem.WriteU32(addr, c.S1);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(17, addr, c.S1);
		/* move $s1, $a0 */
		c.S1 = c.A0;
		if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, c.S1);
		/* sw $s0, 0xb0 ($sp) */
		addr = (c.SP + 176);
		mem.WriteU32(addr, c.S0);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(16, addr, c.S0);
		/* move $s0, $a1 */
		c.S0 = c.A1;
		if (Pgxp.CpuTracking) PgxpCpu.Move(16, 5, c.S0);
		/* sw $ra, 0xd4 ($sp) */
		addr = (c.SP + 212);
		// RA must be saved before the first jal, because setting up that call replaces c.RA. It is
		// reloaded from this slot before return.
		mem.WriteU32(addr, c.RA);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(31, addr, c.RA);
		/* sw $fp, 0xd0 ($sp) */
		addr = (c.SP + 208);
		mem.WriteU32(addr, c.FP);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(30, addr, c.FP);
		/* sw $s7, 0xcc ($sp) */
		addr = (c.SP + 204);
		mem.WriteU32(addr, c.S7);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(23, addr, c.S7);
		/* sw $s6, 0xc8 ($sp) */
		addr = (c.SP + 200);
		mem.WriteU32(addr, c.S6);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(22, addr, c.S6);
		/* sw $s5, 0xc4 ($sp) */
		addr = (c.SP + 196);
		mem.WriteU32(addr, c.S5);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(21, addr, c.S5);
		/* sw $s4, 0xc0 ($sp) */
		addr = (c.SP + 192);
		mem.WriteU32(addr, c.S4);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(20, addr, c.S4);
		/* sw $s3, 0xbc ($sp) */
		addr = (c.SP + 188);
		mem.WriteU32(addr, c.S3);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(19, addr, c.S3);
		/* mult $v1, $v0 */
		/* mult $v1, $v0 */
		{
			// The (int) casts make this a signed 32x32 to 64 multiply. Without them, negative
			// inputs would be zero-extended.
			var a = (long)(int)(c.V1) * (long)(int)(c.V0);
			c.LO = (uint)a;
			c.HI = (uint)(a >> 32);
		}
		if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, c.V1, c.V0, true);
		/* mflo $a3 */
		c.A3 = c.LO;
		if (Pgxp.CpuTracking) PgxpCpu.Mflo(7, c.A3, c.LO);
		/* mfhi $t9 */
		c.T9 = c.HI;
		if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
		/* srl $a3, $a3, 14 */
		addr = (c.A3);
		// This line and the next ten form (HI:LO) >> 14, truncated to 32 bits, i.e. bits 14-45 of
		// the product. The srl must stay logical so the low 18 bits come only from LO, while HI <<
		// 18 supplies the top 14. Example: 0x4000 * 0x4000 = 0x10000000, which gives 0x4000, so
		// 0x4000 acts as 1.0. Products wider than 46 bits lose their top bits.
		c.A3 >>= (14 & 0x1F);
		if (Pgxp.CpuTracking) PgxpCpu.Srl(7, 7, 14, c.A3, addr);
		/* sll $t9, $t9, 18 */
		addr = (c.T9);
		c.T9 <<= (18 & 0x1F);
		if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, addr);
		/* or $a3, $t9, $a3 */
		addr = (c.T9);
		var lhs = (addr);
		var rhs = (c.A3);
		c.A3 = lhs | rhs;
		if (Pgxp.CpuTracking) PgxpCpu.Bitwise(7, 25, 7, c.A3, lhs, rhs);
		/* move $v0, $a3 */
		c.V0 = c.A3;
		if (Pgxp.CpuTracking) PgxpCpu.Move(2, 7, c.V0);
		/* sra $a0, $v0, 14 */
		addr = (c.V0);
		// The arithmetic shift keeps the sign. v0 = 0xFFFFC000 gives a0 = -1, whereas srl would
		// give 0x3FFFF.
		c.A0 = (uint)((int)c.V0 >> (14 & 0x1F));
		if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 2, 14, c.A0, addr);
		/* sw $v0, 0x18 ($sp) */
		addr = (c.SP + 24);
		mem.WriteU32(addr, c.V0);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(2, addr, c.V0);
		/* sw $v0, 0x20 ($sp) */
		addr = (c.SP + 32);
		mem.WriteU32(addr, c.V0);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(2, addr, c.V0);
		/* jal 0x800fc6b8 */
		c.RA = 0x8014345Cu;
		if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
		// This call may change v0, v1, a0-a3 and the t registers. That is why *s2 and the global
		// word are read again afterwards, and why the result is moved into s3.
		func_800FC6B8(c, m);
		/* sll $v0, $v0, 2 */
		addr = (c.V0);
		// Scales by 4, so a result of 4096 becomes 0x4000, the 1.0 of the >> 14 products.
		c.V0 <<= (2 & 0x1F);
		if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, addr);
		/* sw $v0, 0x20 ($sp) */
		addr = (c.SP + 32);
		mem.WriteU32(addr, c.V0);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(2, addr, c.V0);
		/* lw $s3, 0x20 ($sp) */
		addr = (c.SP + 32);
		// s3 keeps the first helper's value across RotSin and the products below. It is added into
		// output words 0, 4 and 8 and subtracted from 0x4000.
		c.S3 = mem.ReadU32(addr);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(19, addr, c.S3);
		/* lw $v1, 0x0 ($s2) */
		addr = (c.S2);
		c.V1 = mem.ReadU32(addr);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
		/* lui $v0, 0x8019 */
		c.V0 = 2149384192;
		if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
		/* lw $v0, -0x466c ($v0) */
		addr = (c.V0 - 18004);
		c.V0 = mem.ReadU32(addr);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
		/* sw $s3, 0x10 ($sp) */
		addr = (c.SP + 16);
		mem.WriteU32(addr, c.S3);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(19, addr, c.S3);
		/* mult $v1, $v0 */
		/* mult $v1, $v0 */
		{
			// Same product as above from freshly read inputs. It matches the first one unless the
			// helper changed *s2 or the global word.
			var a = (long)(int)(c.V1) * (long)(int)(c.V0);
			c.LO = (uint)a;
			c.HI = (uint)(a >> 32);
		}
		if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, c.V1, c.V0, true);
		/* mflo $s4 */
		c.S4 = c.LO;
		if (Pgxp.CpuTracking) PgxpCpu.Mflo(20, c.S4, c.LO);
		/* mfhi $t9 */
		c.T9 = c.HI;
		if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
		/* srl $s4, $s4, 14 */
		addr = (c.S4);
		c.S4 >>= (14 & 0x1F);
		if (Pgxp.CpuTracking) PgxpCpu.Srl(20, 20, 14, c.S4, addr);
		/* sll $t9, $t9, 18 */
		addr = (c.T9);
		c.T9 <<= (18 & 0x1F);
		if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, addr);
		/* or $s4, $t9, $s4 */
		addr = (c.T9);
		lhs = (addr);
		rhs = (c.S4);
		c.S4 = lhs | rhs;
		if (Pgxp.CpuTracking) PgxpCpu.Bitwise(20, 25, 20, c.S4, lhs, rhs);
		/* move $v0, $s4 */
		c.V0 = c.S4;
		if (Pgxp.CpuTracking) PgxpCpu.Move(2, 20, c.V0);
		/* sra $a0, $v0, 14 */
		addr = (c.V0);
		c.A0 = (uint)((int)c.V0 >> (14 & 0x1F));
		if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 2, 14, c.A0, addr);
		/* sw $v0, 0x28 ($sp) */
		addr = (c.SP + 40);
		mem.WriteU32(addr, c.V0);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(2, addr, c.V0);
		/* sw $v0, 0x30 ($sp) */
		addr = (c.SP + 48);
		mem.WriteU32(addr, c.V0);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(2, addr, c.V0);
		/* jal RotSin */
		c.RA = 0x801434A4u;
		if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
		// RotSin gets the same kind of argument. Its result, scaled by 4, is read back into a0 and
		// feeds t2, t0 and a3 below.
		RotSin(c, m);
		/* sll $v0, $v0, 2 */
		addr = (c.V0);
		c.V0 <<= (2 & 0x1F);
		if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, addr);
		/* sw $v0, 0x30 ($sp) */
		addr = (c.SP + 48);
		mem.WriteU32(addr, c.V0);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(2, addr, c.V0);
		/* lw $a0, 0x30 ($sp) */
		addr = (c.SP + 48);
		c.A0 = mem.ReadU32(addr);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
		/* ori $v1, $zero, 0x4000 */
		/* ori $v1, $zero, 0x4000 */
		{
			static void Compute(CpuContext c, ref uint v1, uint lhs, ushort imm, bool pgxp)
			{
				v1 = lhs | imm;
				if (pgxp) PgxpCpu.Ori(3, 0, imm, v1, lhs);
			}
			// The zero register is passed as the 0 operand. Together with the subtraction below
			// this yields d = 0x4000 - s3: s3 = 0x4000 gives 0, and s3 = 0 gives 0x4000.
			Compute(c, ref c.V1, 0, 16384, Pgxp.CpuTracking);
		}
		/* subu $v1, $v1, $s3 */
		/* subu $v1, $v1, $s3 */
		{
			static void Compute(CpuContext c, ref uint v1, uint lhs, uint rhs, bool pgxp)
			{
				v1 = lhs - rhs;
				if (pgxp) PgxpCpu.Sub(3, 3, 19, v1, lhs, rhs);
			}
			// lhs and rhs are passed by value, so they are read before the ref write to c.V1, and
			// the tracker sees the operands as they were before the write.
			Compute(c, ref c.V1, c.V1, c.S3, Pgxp.CpuTracking);
		}
		/* sw $v1, 0x10 ($sp) */
		addr = (c.SP + 16);
		mem.WriteU32(addr, c.V1);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(3, addr, c.V1);
		/* lw $v0, 0x0 ($s0) */
		addr = (c.S0);
		c.V0 = mem.ReadU32(addr);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
		/* move $a2, $s5 */
		c.A2 = c.S5;
		if (Pgxp.CpuTracking) PgxpCpu.Move(6, 21, c.A2);
		/* mult $v1, $v0 */
		/* mult $v1, $v0 */
		{
			// With x, y, z the words at a1+0, +4, +8, the next three products are a2 = d*x, t1 =
			// d*y and t3 = d*z. They must come before v1 (d) is reused at the a2*y product.
			var a = (long)(int)(c.V1) * (long)(int)(c.V0);
			c.LO = (uint)a;
			c.HI = (uint)(a >> 32);
		}
		if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, c.V1, c.V0, true);
		/* mflo $a2 */
		c.A2 = c.LO;
		if (Pgxp.CpuTracking) PgxpCpu.Mflo(6, c.A2, c.LO);
		/* mfhi $t9 */
		c.T9 = c.HI;
		if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
		/* srl $a2, $a2, 14 */
		addr = (c.A2);
		c.A2 >>= (14 & 0x1F);
		if (Pgxp.CpuTracking) PgxpCpu.Srl(6, 6, 14, c.A2, addr);
		/* sll $t9, $t9, 18 */
		addr = (c.T9);
		c.T9 <<= (18 & 0x1F);
		if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, addr);
		/* or $a2, $t9, $a2 */
		addr = (c.T9);
		lhs = (addr);
		rhs = (c.A2);
		c.A2 = lhs | rhs;
		if (Pgxp.CpuTracking) PgxpCpu.Bitwise(6, 25, 6, c.A2, lhs, rhs);
		/* sw $a2, 0x10 ($sp) */
		addr = (c.SP + 16);
		mem.WriteU32(addr, c.A2);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(6, addr, c.A2);
		/* lw $v0, 0x4 ($s0) */
		addr = (c.S0 + 4);
		c.V0 = mem.ReadU32(addr);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
		/* move $t1, $s6 */
		c.T1 = c.S6;
		if (Pgxp.CpuTracking) PgxpCpu.Move(9, 22, c.T1);
		/* mult $v1, $v0 */
		/* mult $v1, $v0 */
		{
			var a = (long)(int)(c.V1) * (long)(int)(c.V0);
			c.LO = (uint)a;
			c.HI = (uint)(a >> 32);
		}
		if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, c.V1, c.V0, true);
		/* mflo $t1 */
		c.T1 = c.LO;
		if (Pgxp.CpuTracking) PgxpCpu.Mflo(9, c.T1, c.LO);
		/* mfhi $t9 */
		c.T9 = c.HI;
		if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
		/* srl $t1, $t1, 14 */
		addr = (c.T1);
		c.T1 >>= (14 & 0x1F);
		if (Pgxp.CpuTracking) PgxpCpu.Srl(9, 9, 14, c.T1, addr);
		/* sll $t9, $t9, 18 */
		addr = (c.T9);
		c.T9 <<= (18 & 0x1F);
		if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, addr);
		/* or $t1, $t9, $t1 */
		addr = (c.T9);
		lhs = (addr);
		rhs = (c.T1);
		c.T1 = lhs | rhs;
		if (Pgxp.CpuTracking) PgxpCpu.Bitwise(9, 25, 9, c.T1, lhs, rhs);
		/* sw $t1, 0x10 ($sp) */
		addr = (c.SP + 16);
		mem.WriteU32(addr, c.T1);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(9, addr, c.T1);
		/* lw $v0, 0x8 ($s0) */
		addr = (c.S0 + 8);
		c.V0 = mem.ReadU32(addr);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
		/* move $t3, $s7 */
		c.T3 = c.S7;
		if (Pgxp.CpuTracking) PgxpCpu.Move(11, 23, c.T3);
		/* mult $v1, $v0 */
		/* mult $v1, $v0 */
		{
			var a = (long)(int)(c.V1) * (long)(int)(c.V0);
			c.LO = (uint)a;
			c.HI = (uint)(a >> 32);
		}
		if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, c.V1, c.V0, true);
		/* mflo $t3 */
		c.T3 = c.LO;
		if (Pgxp.CpuTracking) PgxpCpu.Mflo(11, c.T3, c.LO);
		/* mfhi $t9 */
		c.T9 = c.HI;
		if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
		/* srl $t3, $t3, 14 */
		addr = (c.T3);
		c.T3 >>= (14 & 0x1F);
		if (Pgxp.CpuTracking) PgxpCpu.Srl(11, 11, 14, c.T3, addr);
		/* sll $t9, $t9, 18 */
		addr = (c.T9);
		c.T9 <<= (18 & 0x1F);
		if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, addr);
		/* or $t3, $t9, $t3 */
		addr = (c.T9);
		lhs = (addr);
		rhs = (c.T3);
		c.T3 = lhs | rhs;
		if (Pgxp.CpuTracking) PgxpCpu.Bitwise(11, 25, 11, c.T3, lhs, rhs);
		/* sw $t3, 0x10 ($sp) */
		addr = (c.SP + 16);
		mem.WriteU32(addr, c.T3);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(11, addr, c.T3);
		/* lw $v0, 0x0 ($s0) */
		addr = (c.S0);
		c.V0 = mem.ReadU32(addr);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
		/* move $t2, $fp */
		c.T2 = c.FP;
		if (Pgxp.CpuTracking) PgxpCpu.Move(10, 30, c.T2);
		/* mult $a0, $v0 */
		/* mult $a0, $v0 */
		{
			// The next three products are t2 = RotSin*x, t0 = RotSin*y and a3 = RotSin*z. They
			// must come before a0 is overwritten at the a2*z product.
			var a = (long)(int)(c.A0) * (long)(int)(c.V0);
			c.LO = (uint)a;
			c.HI = (uint)(a >> 32);
		}
		if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 2, c.HI, c.LO, c.A0, c.V0, true);
		/* mflo $t2 */
		c.T2 = c.LO;
		if (Pgxp.CpuTracking) PgxpCpu.Mflo(10, c.T2, c.LO);
		/* mfhi $t9 */
		c.T9 = c.HI;
		if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
		/* srl $t2, $t2, 14 */
		addr = (c.T2);
		c.T2 >>= (14 & 0x1F);
		if (Pgxp.CpuTracking) PgxpCpu.Srl(10, 10, 14, c.T2, addr);
		/* sll $t9, $t9, 18 */
		addr = (c.T9);
		c.T9 <<= (18 & 0x1F);
		if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, addr);
		/* or $t2, $t9, $t2 */
		addr = (c.T9);
		lhs = (addr);
		rhs = (c.T2);
		c.T2 = lhs | rhs;
		if (Pgxp.CpuTracking) PgxpCpu.Bitwise(10, 25, 10, c.T2, lhs, rhs);
		/* sw $t2, 0x10 ($sp) */
		addr = (c.SP + 16);
		mem.WriteU32(addr, c.T2);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(10, addr, c.T2);
		/* lw $v0, 0x4 ($s0) */
		addr = (c.S0 + 4);
		c.V0 = mem.ReadU32(addr);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
		/* lw $t0, 0x70 ($sp) */
		addr = (c.SP + 112);
		c.T0 = mem.ReadU32(addr);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(8, addr, c.T0);
		/* mult $a0, $v0 */
		/* mult $a0, $v0 */
		{
			var a = (long)(int)(c.A0) * (long)(int)(c.V0);
			c.LO = (uint)a;
			c.HI = (uint)(a >> 32);
		}
		if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 2, c.HI, c.LO, c.A0, c.V0, true);
		/* mflo $t0 */
		c.T0 = c.LO;
		if (Pgxp.CpuTracking) PgxpCpu.Mflo(8, c.T0, c.LO);
		/* mfhi $t9 */
		c.T9 = c.HI;
		if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
		/* srl $t0, $t0, 14 */
		addr = (c.T0);
		c.T0 >>= (14 & 0x1F);
		if (Pgxp.CpuTracking) PgxpCpu.Srl(8, 8, 14, c.T0, addr);
		/* sll $t9, $t9, 18 */
		addr = (c.T9);
		c.T9 <<= (18 & 0x1F);
		if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, addr);
		/* or $t0, $t9, $t0 */
		addr = (c.T9);
		lhs = (addr);
		rhs = (c.T0);
		c.T0 = lhs | rhs;
		if (Pgxp.CpuTracking) PgxpCpu.Bitwise(8, 25, 8, c.T0, lhs, rhs);
		/* sw $t0, 0x10 ($sp) */
		addr = (c.SP + 16);
		mem.WriteU32(addr, c.T0);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(8, addr, c.T0);
		/* lw $v0, 0x8 ($s0) */
		addr = (c.S0 + 8);
		c.V0 = mem.ReadU32(addr);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
		/* lw $a3, 0x78 ($sp) */
		addr = (c.SP + 120);
		c.A3 = mem.ReadU32(addr);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(7, addr, c.A3);
		/* mult $a0, $v0 */
		/* mult $a0, $v0 */
		{
			var a = (long)(int)(c.A0) * (long)(int)(c.V0);
			c.LO = (uint)a;
			c.HI = (uint)(a >> 32);
		}
		if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 2, c.HI, c.LO, c.A0, c.V0, true);
		/* mflo $a3 */
		c.A3 = c.LO;
		if (Pgxp.CpuTracking) PgxpCpu.Mflo(7, c.A3, c.LO);
		/* mfhi $t9 */
		c.T9 = c.HI;
		if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
		/* srl $a3, $a3, 14 */
		addr = (c.A3);
		c.A3 >>= (14 & 0x1F);
		if (Pgxp.CpuTracking) PgxpCpu.Srl(7, 7, 14, c.A3, addr);
		/* sll $t9, $t9, 18 */
		addr = (c.T9);
		c.T9 <<= (18 & 0x1F);
		if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, addr);
		/* or $a3, $t9, $a3 */
		addr = (c.T9);
		lhs = (addr);
		rhs = (c.A3);
		c.A3 = lhs | rhs;
		if (Pgxp.CpuTracking) PgxpCpu.Bitwise(7, 25, 7, c.A3, lhs, rhs);
		/* sw $a3, 0x10 ($sp) */
		addr = (c.SP + 16);
		mem.WriteU32(addr, c.A3);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(7, addr, c.A3);
		/* lw $v0, 0x4 ($s0) */
		addr = (c.S0 + 4);
		c.V0 = mem.ReadU32(addr);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
		/* lw $v1, 0x80 ($sp) */
		addr = (c.SP + 128);
		c.V1 = mem.ReadU32(addr);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
		/* mult $a2, $v0 */
		/* mult $a2, $v0 */
		{
			// From here, v1 = a2*y, a0 = a2*z, a1 = t1*z and t4 = a2*x. Each is shifted right 14
			// like every product here.
			var a = (long)(int)(c.A2) * (long)(int)(c.V0);
			c.LO = (uint)a;
			c.HI = (uint)(a >> 32);
		}
		if (Pgxp.CpuTracking) PgxpCpu.Mult(6, 2, c.HI, c.LO, c.A2, c.V0, true);
		/* mflo $v1 */
		c.V1 = c.LO;
		if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
		/* mfhi $t9 */
		c.T9 = c.HI;
		if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
		/* srl $v1, $v1, 14 */
		addr = (c.V1);
		c.V1 >>= (14 & 0x1F);
		if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 3, 14, c.V1, addr);
		/* sll $t9, $t9, 18 */
		addr = (c.T9);
		c.T9 <<= (18 & 0x1F);
		if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, addr);
		/* or $v1, $t9, $v1 */
		addr = (c.T9);
		lhs = (addr);
		rhs = (c.V1);
		c.V1 = lhs | rhs;
		if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 25, 3, c.V1, lhs, rhs);
		/* sw $v1, 0x10 ($sp) */
		addr = (c.SP + 16);
		mem.WriteU32(addr, c.V1);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(3, addr, c.V1);
		/* lw $v0, 0x8 ($s0) */
		addr = (c.S0 + 8);
		c.V0 = mem.ReadU32(addr);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
		/* lw $a0, 0x88 ($sp) */
		addr = (c.SP + 136);
		c.A0 = mem.ReadU32(addr);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
		/* mult $a2, $v0 */
		/* mult $a2, $v0 */
		{
			var a = (long)(int)(c.A2) * (long)(int)(c.V0);
			c.LO = (uint)a;
			c.HI = (uint)(a >> 32);
		}
		if (Pgxp.CpuTracking) PgxpCpu.Mult(6, 2, c.HI, c.LO, c.A2, c.V0, true);
		/* mflo $a0 */
		c.A0 = c.LO;
		if (Pgxp.CpuTracking) PgxpCpu.Mflo(4, c.A0, c.LO);
		/* mfhi $t9 */
		c.T9 = c.HI;
		if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
		/* srl $a0, $a0, 14 */
		addr = (c.A0);
		c.A0 >>= (14 & 0x1F);
		if (Pgxp.CpuTracking) PgxpCpu.Srl(4, 4, 14, c.A0, addr);
		/* sll $t9, $t9, 18 */
		addr = (c.T9);
		c.T9 <<= (18 & 0x1F);
		if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, addr);
		/* or $a0, $t9, $a0 */
		addr = (c.T9);
		lhs = (addr);
		rhs = (c.A0);
		c.A0 = lhs | rhs;
		if (Pgxp.CpuTracking) PgxpCpu.Bitwise(4, 25, 4, c.A0, lhs, rhs);
		/* sw $a0, 0x10 ($sp) */
		addr = (c.SP + 16);
		mem.WriteU32(addr, c.A0);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(4, addr, c.A0);
		/* lw $v0, 0x8 ($s0) */
		addr = (c.S0 + 8);
		c.V0 = mem.ReadU32(addr);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
		/* lw $a1, 0x90 ($sp) */
		addr = (c.SP + 144);
		c.A1 = mem.ReadU32(addr);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
		/* mult $t1, $v0 */
		/* mult $t1, $v0 */
		{
			var a = (long)(int)(c.T1) * (long)(int)(c.V0);
			c.LO = (uint)a;
			c.HI = (uint)(a >> 32);
		}
		if (Pgxp.CpuTracking) PgxpCpu.Mult(9, 2, c.HI, c.LO, c.T1, c.V0, true);
		/* mflo $a1 */
		c.A1 = c.LO;
		if (Pgxp.CpuTracking) PgxpCpu.Mflo(5, c.A1, c.LO);
		/* mfhi $t9 */
		c.T9 = c.HI;
		if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
		/* srl $a1, $a1, 14 */
		addr = (c.A1);
		c.A1 >>= (14 & 0x1F);
		if (Pgxp.CpuTracking) PgxpCpu.Srl(5, 5, 14, c.A1, addr);
		/* sll $t9, $t9, 18 */
		addr = (c.T9);
		c.T9 <<= (18 & 0x1F);
		if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, addr);
		/* or $a1, $t9, $a1 */
		addr = (c.T9);
		lhs = (addr);
		rhs = (c.A1);
		c.A1 = lhs | rhs;
		if (Pgxp.CpuTracking) PgxpCpu.Bitwise(5, 25, 5, c.A1, lhs, rhs);
		/* sw $a1, 0x10 ($sp) */
		addr = (c.SP + 16);
		mem.WriteU32(addr, c.A1);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(5, addr, c.A1);
		/* lw $v0, 0x0 ($s0) */
		addr = (c.S0);
		c.V0 = mem.ReadU32(addr);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
		/* lw $t4, 0x98 ($sp) */
		addr = (c.SP + 152);
		c.T4 = mem.ReadU32(addr);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(12, addr, c.T4);
		/* mult $a2, $v0 */
		/* mult $a2, $v0 */
		{
			var a = (long)(int)(c.A2) * (long)(int)(c.V0);
			c.LO = (uint)a;
			c.HI = (uint)(a >> 32);
		}
		if (Pgxp.CpuTracking) PgxpCpu.Mult(6, 2, c.HI, c.LO, c.A2, c.V0, true);
		/* mflo $t4 */
		c.T4 = c.LO;
		if (Pgxp.CpuTracking) PgxpCpu.Mflo(12, c.T4, c.LO);
		/* mfhi $t9 */
		c.T9 = c.HI;
		if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
		/* srl $t4, $t4, 14 */
		addr = (c.T4);
		c.T4 >>= (14 & 0x1F);
		if (Pgxp.CpuTracking) PgxpCpu.Srl(12, 12, 14, c.T4, addr);
		/* sll $t9, $t9, 18 */
		addr = (c.T9);
		c.T9 <<= (18 & 0x1F);
		if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, addr);
		/* or $t4, $t9, $t4 */
		addr = (c.T9);
		lhs = (addr);
		rhs = (c.T4);
		c.T4 = lhs | rhs;
		if (Pgxp.CpuTracking) PgxpCpu.Bitwise(12, 25, 12, c.T4, lhs, rhs);
		/* move $v0, $t4 */
		c.V0 = c.T4;
		if (Pgxp.CpuTracking) PgxpCpu.Move(2, 12, c.V0);
		/* sw $v0, 0x18 ($sp) */
		addr = (c.SP + 24);
		mem.WriteU32(addr, c.V0);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(2, addr, c.V0);
		/* addu $v0, $v0, $s3 */
		/* addu $v0, $v0, $s3 */
		{
			static void Compute(CpuContext c, ref uint v0, uint lhs, uint rhs, bool pgxp)
			{
				v0 = lhs + rhs;
				if (pgxp) PgxpCpu.Add(2, 2, 19, v0, lhs, rhs);
			}
			// Output word 0 = a2*x + s3.
			Compute(c, ref c.V0, c.V0, c.S3, Pgxp.CpuTracking);
		}
		/* sw $v0, 0x10 ($sp) */
		addr = (c.SP + 16);
		mem.WriteU32(addr, c.V0);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(2, addr, c.V0);
		/* sw $v0, 0x0 ($s1) */
		addr = (c.S1);
		// The output buffer takes nine consecutive words, at offsets 0-32 from the a0 pointer.
		mem.WriteU32(addr, c.V0);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(2, addr, c.V0);
		/* subu $v0, $v1, $a3 */
		/* subu $v0, $v1, $a3 */
		{
			static void Compute(CpuContext c, ref uint v0, uint lhs, uint rhs, bool pgxp)
			{
				v0 = lhs - rhs;
				if (pgxp) PgxpCpu.Sub(2, 3, 7, v0, lhs, rhs);
			}
			// Word 1 = a2*y - a3. This must run before v1 += a3 below, which reuses v1 for word 3.
			Compute(c, ref c.V0, c.V1, c.A3, Pgxp.CpuTracking);
		}
		/* sw $v0, 0x18 ($sp) */
		addr = (c.SP + 24);
		mem.WriteU32(addr, c.V0);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(2, addr, c.V0);
		/* sw $v0, 0x4 ($s1) */
		addr = (c.S1 + 4);
		mem.WriteU32(addr, c.V0);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(2, addr, c.V0);
		/* addu $v0, $a0, $t0 */
		/* addu $v0, $a0, $t0 */
		{
			static void Compute(CpuContext c, ref uint v0, uint lhs, uint rhs, bool pgxp)
			{
				v0 = lhs + rhs;
				if (pgxp) PgxpCpu.Add(2, 4, 8, v0, lhs, rhs);
			}
			// Word 2 = a2*z + t0. a0 itself is left unchanged so it can also feed word 6.
			Compute(c, ref c.V0, c.A0, c.T0, Pgxp.CpuTracking);
		}
		/* addu $v1, $v1, $a3 */
		/* addu $v1, $v1, $a3 */
		{
			static void Compute(CpuContext c, ref uint v1, uint lhs, uint rhs, bool pgxp)
			{
				v1 = lhs + rhs;
				if (pgxp) PgxpCpu.Add(3, 3, 7, v1, lhs, rhs);
			}
			Compute(c, ref c.V1, c.V1, c.A3, Pgxp.CpuTracking);
		}
		/* sw $v0, 0x20 ($sp) */
		addr = (c.SP + 32);
		mem.WriteU32(addr, c.V0);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(2, addr, c.V0);
		/* sw $v0, 0x8 ($s1) */
		addr = (c.S1 + 8);
		mem.WriteU32(addr, c.V0);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(2, addr, c.V0);
		/* addu $v0, $a1, $s3 */
		/* addu $v0, $a1, $s3 */
		{
			static void Compute(CpuContext c, ref uint v0, uint lhs, uint rhs, bool pgxp)
			{
				v0 = lhs + rhs;
				if (pgxp) PgxpCpu.Add(2, 5, 19, v0, lhs, rhs);
			}
			// Word 4 = a1 + s3, with a1 = t1*z. a1 itself is kept for word 7.
			Compute(c, ref c.V0, c.A1, c.S3, Pgxp.CpuTracking);
		}
		/* sw $v1, 0x38 ($sp) */
		addr = (c.SP + 56);
		mem.WriteU32(addr, c.V1);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(3, addr, c.V1);
		/* sw $v1, 0xc ($s1) */
		addr = (c.S1 + 12);
		mem.WriteU32(addr, c.V1);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(3, addr, c.V1);
		/* sw $v0, 0x40 ($sp) */
		addr = (c.SP + 64);
		mem.WriteU32(addr, c.V0);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(2, addr, c.V0);
		/* sw $v0, 0x10 ($s1) */
		addr = (c.S1 + 16);
		mem.WriteU32(addr, c.V0);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(2, addr, c.V0);
		/* lw $v0, 0x8 ($s0) */
		addr = (c.S0 + 8);
		c.V0 = mem.ReadU32(addr);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
		/* lw $t4, 0xa0 ($sp) */
		addr = (c.SP + 160);
		c.T4 = mem.ReadU32(addr);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(12, addr, c.T4);
		/* mult $t1, $v0 */
		/* mult $t1, $v0 */
		{
			// t1*z is recomputed into t4 because t4 was reused for word 0.
			var a = (long)(int)(c.T1) * (long)(int)(c.V0);
			c.LO = (uint)a;
			c.HI = (uint)(a >> 32);
		}
		if (Pgxp.CpuTracking) PgxpCpu.Mult(9, 2, c.HI, c.LO, c.T1, c.V0, true);
		/* mflo $t4 */
		c.T4 = c.LO;
		if (Pgxp.CpuTracking) PgxpCpu.Mflo(12, c.T4, c.LO);
		/* mfhi $t9 */
		c.T9 = c.HI;
		if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
		/* srl $t4, $t4, 14 */
		addr = (c.T4);
		c.T4 >>= (14 & 0x1F);
		if (Pgxp.CpuTracking) PgxpCpu.Srl(12, 12, 14, c.T4, addr);
		/* sll $t9, $t9, 18 */
		addr = (c.T9);
		c.T9 <<= (18 & 0x1F);
		if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, addr);
		/* or $t4, $t9, $t4 */
		addr = (c.T9);
		lhs = (addr);
		rhs = (c.T4);
		c.T4 = lhs | rhs;
		if (Pgxp.CpuTracking) PgxpCpu.Bitwise(12, 25, 12, c.T4, lhs, rhs);
		/* move $v0, $t4 */
		c.V0 = c.T4;
		if (Pgxp.CpuTracking) PgxpCpu.Move(2, 12, c.V0);
		/* sw $v0, 0x50 ($sp) */
		addr = (c.SP + 80);
		mem.WriteU32(addr, c.V0);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(2, addr, c.V0);
		/* subu $v0, $v0, $t2 */
		/* subu $v0, $v0, $t2 */
		{
			static void Compute(CpuContext c, ref uint v0, uint lhs, uint rhs, bool pgxp)
			{
				v0 = lhs - rhs;
				if (pgxp) PgxpCpu.Sub(2, 2, 10, v0, lhs, rhs);
			}
			// Word 5 = t1*z - t2.
			Compute(c, ref c.V0, c.V0, c.T2, Pgxp.CpuTracking);
		}
		/* subu $a0, $a0, $t0 */
		/* subu $a0, $a0, $t0 */
		{
			static void Compute(CpuContext c, ref uint a0, uint lhs, uint rhs, bool pgxp)
			{
				a0 = lhs - rhs;
				if (pgxp) PgxpCpu.Sub(4, 4, 8, a0, lhs, rhs);
			}
			// Word 6 = a2*z - t0, updated in place now that word 2 has used a0.
			Compute(c, ref c.A0, c.A0, c.T0, Pgxp.CpuTracking);
		}
		/* addu $a1, $a1, $t2 */
		/* addu $a1, $a1, $t2 */
		{
			static void Compute(CpuContext c, ref uint a1, uint lhs, uint rhs, bool pgxp)
			{
				a1 = lhs + rhs;
				if (pgxp) PgxpCpu.Add(5, 5, 10, a1, lhs, rhs);
			}
			// Word 7 = t1*z + t2, updated in place now that word 4 has used a1.
			Compute(c, ref c.A1, c.A1, c.T2, Pgxp.CpuTracking);
		}
		/* sw $v0, 0x48 ($sp) */
		addr = (c.SP + 72);
		mem.WriteU32(addr, c.V0);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(2, addr, c.V0);
		/* sw $v0, 0x14 ($s1) */
		addr = (c.S1 + 20);
		mem.WriteU32(addr, c.V0);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(2, addr, c.V0);
		/* sw $a0, 0x50 ($sp) */
		addr = (c.SP + 80);
		mem.WriteU32(addr, c.A0);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(4, addr, c.A0);
		/* sw $a0, 0x18 ($s1) */
		addr = (c.S1 + 24);
		mem.WriteU32(addr, c.A0);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(4, addr, c.A0);
		/* sw $a1, 0x58 ($sp) */
		addr = (c.SP + 88);
		mem.WriteU32(addr, c.A1);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(5, addr, c.A1);
		/* sw $a1, 0x1c ($s1) */
		addr = (c.S1 + 28);
		mem.WriteU32(addr, c.A1);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(5, addr, c.A1);
		/* lw $v0, 0x8 ($s0) */
		addr = (c.S0 + 8);
		c.V0 = mem.ReadU32(addr);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
		/* lw $t4, 0xa8 ($sp) */
		addr = (c.SP + 168);
		c.T4 = mem.ReadU32(addr);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(12, addr, c.T4);
		/* mult $t3, $v0 */
		/* mult $t3, $v0 */
		{
			var a = (long)(int)(c.T3) * (long)(int)(c.V0);
			c.LO = (uint)a;
			c.HI = (uint)(a >> 32);
		}
		if (Pgxp.CpuTracking) PgxpCpu.Mult(11, 2, c.HI, c.LO, c.T3, c.V0, true);
		/* mflo $t4 */
		c.T4 = c.LO;
		if (Pgxp.CpuTracking) PgxpCpu.Mflo(12, c.T4, c.LO);
		/* mfhi $t9 */
		c.T9 = c.HI;
		if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
		/* srl $t4, $t4, 14 */
		addr = (c.T4);
		c.T4 >>= (14 & 0x1F);
		if (Pgxp.CpuTracking) PgxpCpu.Srl(12, 12, 14, c.T4, addr);
		/* sll $t9, $t9, 18 */
		addr = (c.T9);
		c.T9 <<= (18 & 0x1F);
		if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, addr);
		/* or $t4, $t9, $t4 */
		addr = (c.T9);
		lhs = (addr);
		rhs = (c.T4);
		c.T4 = lhs | rhs;
		if (Pgxp.CpuTracking) PgxpCpu.Bitwise(12, 25, 12, c.T4, lhs, rhs);
		/* move $v0, $t4 */
		c.V0 = c.T4;
		if (Pgxp.CpuTracking) PgxpCpu.Move(2, 12, c.V0);
		/* sw $v0, 0x68 ($sp) */
		addr = (c.SP + 104);
		mem.WriteU32(addr, c.V0);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(2, addr, c.V0);
		/* addu $v0, $v0, $s3 */
		/* addu $v0, $v0, $s3 */
		{
			static void Compute(CpuContext c, ref uint v0, uint lhs, uint rhs, bool pgxp)
			{
				v0 = lhs + rhs;
				if (pgxp) PgxpCpu.Add(2, 2, 19, v0, lhs, rhs);
			}
			// Word 8 = t3*z + s3.
			Compute(c, ref c.V0, c.V0, c.S3, Pgxp.CpuTracking);
		}
		/* sw $v0, 0x60 ($sp) */
		addr = (c.SP + 96);
		mem.WriteU32(addr, c.V0);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(2, addr, c.V0);
		/* sw $v0, 0x20 ($s1) */
		addr = (c.S1 + 32);
		mem.WriteU32(addr, c.V0);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(2, addr, c.V0);
		/* lw $ra, 0xd4 ($sp) */
		addr = (c.SP + 212);
		c.RA = mem.ReadU32(addr);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA);
		/* lw $fp, 0xd0 ($sp) */
		addr = (c.SP + 208);
		c.FP = mem.ReadU32(addr);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(30, addr, c.FP);
		/* lw $s7, 0xcc ($sp) */
		addr = (c.SP + 204);
		c.S7 = mem.ReadU32(addr);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(23, addr, c.S7);
		/* lw $s6, 0xc8 ($sp) */
		addr = (c.SP + 200);
		c.S6 = mem.ReadU32(addr);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(22, addr, c.S6);
		/* lw $s5, 0xc4 ($sp) */
		addr = (c.SP + 196);
		c.S5 = mem.ReadU32(addr);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(21, addr, c.S5);
		/* lw $s4, 0xc0 ($sp) */
		addr = (c.SP + 192);
		c.S4 = mem.ReadU32(addr);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(20, addr, c.S4);
		/* lw $s3, 0xbc ($sp) */
		addr = (c.SP + 188);
		c.S3 = mem.ReadU32(addr);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(19, addr, c.S3);
		/* lw $s2, 0xb8 ($sp) */
		addr = (c.SP + 184);
		c.S2 = mem.ReadU32(addr);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(18, addr, c.S2);
		/* lw $s1, 0xb4 ($sp) */
		addr = (c.SP + 180);
		c.S1 = mem.ReadU32(addr);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(17, addr, c.S1);
		/* lw $s0, 0xb0 ($sp) */
		addr = (c.SP + 176);
		c.S0 = mem.ReadU32(addr);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, c.S0);
		/* addiu $sp, $sp, 0xd8 */
		addr = (c.SP);
		// Must release exactly the 216 bytes taken on entry, or the caller's frame is misaligned.
		c.SP += 216;
		if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)216, c.SP, addr);
	}
}
