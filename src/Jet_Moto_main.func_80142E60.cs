/*
 * Two guest routines work on records of signed 16-bit values in emulated memory. func_80142E60
 * takes a source pointer in A0 and a destination pointer in A1. It sums the squares of the source
 * halfwords at +16 and +4 and passes the sum to SquareRoot0. It then calls ratan2 two or three
 * times and writes halfwords to destination +0, +2 and +4; a root that is not positive changes the
 * operands and sets +2 to zero. func_80142F74 copies nine source halfwords from A1 into nine words
 * at A0, each sign-extended and scaled by four, and returns A0 in V0.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class Jet_Moto_main {
	/// <summary>
	/// A0 points to the source halfwords and A1 to a six-byte output of three halfwords. The
	/// routine builds a 32-byte stack frame and keeps A0 in S0 and A1 in S1 across the calls,
	/// because argument registers are caller-saved in the guest convention. It restores S0, S1, RA
	/// and SP before returning.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public static void func_80142E60(CpuContext c, IMemory m) {
		// The cast needs the concrete PSMemory; any other IMemory implementation throws
		// InvalidCastException here.
		var mem = (PSMemory)m;
		// Records entry into this routine under its guest address for execution tracing.
		global::RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x80142E60);
		// The old SP is kept only to pass to the PGXP tracker with the new value.
		var tmpVPGXP364 = c.SP;
		// Reserve a 32-byte frame. Slots +16, +20 and +24 hold S0, S1 and RA, and the matching add
		// at the end releases the frame.
		c.SP = c.SP - 32u;
		// Each CpuTracking-guarded call like this one mirrors the step just done into PGXP. The
		// register or memory result is computed before it and does not depend on it.
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29 /* $sp */, 29 /* $sp */, (short)-32, c.SP, tmpVPGXP364);
		// S0 goes to frame +16 before it is overwritten with the source pointer.
		mem.WriteU32(c.SP + 16, c.S0);
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16 /* $s0 */, c.SP + 16, c.S0);
		// S0 holds the source pointer for the rest of the routine, so it stays valid across
		// SquareRoot0 and ratan2.
		c.S0 = c.A0;
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Move(16 /* $s0 */, 4 /* $a0 */, c.S0);
		// RA must be saved because each call below overwrites it with its own link value.
		mem.WriteU32(c.SP + 24, c.RA);
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31 /* $ra */, c.SP + 24, c.RA);
		// S1 is saved to +20 before it is reused for the destination pointer.
		mem.WriteU32(c.SP + 20, c.S1);
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(17 /* $s1 */, c.SP + 20, c.S1);
		// The same halfword at +16 is read into both V1 and V0 so it can be squared. ReadU16
		// zero-extends, so the shift pairs below turn each value into a signed one.
		c.V1 = mem.ReadU16(c.S0 + 16);
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lh(3 /* $v1 */, c.S0 + 16, c.V1);
		c.V0 = mem.ReadU16(c.S0 + 16);
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2 /* $v0 */, c.S0 + 16, c.V0);
		var tmpVPGXP365 = c.V1;
		// Shifting left and then arithmetically right by 16 sign-extends the low halfword: 0xFFFD
		// becomes 0xFFFD0000 and then 0xFFFFFFFD, which is -3.
		c.V1 = c.V1 << 16;
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3 /* $v1 */, 3 /* $v1 */, 16, c.V1, tmpVPGXP365);
		var tmpVPGXP366 = c.V1;
		c.V1 = (uint)((int)c.V1 >> 16);
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sra(3 /* $v1 */, 3 /* $v1 */, 16, c.V1, tmpVPGXP366);
		var tmpVPGXP367 = c.V0;
		c.V0 = c.V0 << 16;
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2 /* $v0 */, 2 /* $v0 */, 16, c.V0, tmpVPGXP367);
		var tmpVPGXP368 = c.V0;
		c.V0 = (uint)((int)c.V0 >> 16);
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2 /* $v0 */, 2 /* $v0 */, 16, c.V0, tmpVPGXP368);
		var tmpVPGXP369 = c.V1;
		var tmpVPGXP370 = c.V0;
		{ var r = (long)(int)(tmpVPGXP369) * (long)(int)(tmpVPGXP370); c.LO = (uint)r; c.HI = (uint)(r >> 32); }
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Mult(3 /* $v1 */, 2 /* $v0 */, c.HI, c.LO, tmpVPGXP369, tmpVPGXP370, true);
		// Same squaring for the halfword at +4, with both copies sign-extended the same way.
		c.V1 = mem.ReadU16(c.S0 + 4);
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lh(3 /* $v1 */, c.S0 + 4, c.V1);
		c.V0 = mem.ReadU16(c.S0 + 4);
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2 /* $v0 */, c.S0 + 4, c.V0);
		var tmpVPGXP373 = c.V1;
		c.V1 = c.V1 << 16;
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3 /* $v1 */, 3 /* $v1 */, 16, c.V1, tmpVPGXP373);
		var tmpVPGXP374 = c.V1;
		c.V1 = (uint)((int)c.V1 >> 16);
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sra(3 /* $v1 */, 3 /* $v1 */, 16, c.V1, tmpVPGXP374);
		// Copy the first square out of LO now, since the second multiply below overwrites LO.
		c.A0 = c.LO;
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Mflo(4 /* $a0 */, c.A0, c.LO);
		var tmpVPGXP375 = c.V0;
		c.V0 = c.V0 << 16;
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2 /* $v0 */, 2 /* $v0 */, 16, c.V0, tmpVPGXP375);
		var tmpVPGXP376 = c.V0;
		c.V0 = (uint)((int)c.V0 >> 16);
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2 /* $v0 */, 2 /* $v0 */, 16, c.V0, tmpVPGXP376);
		var tmpVPGXP377 = c.V1;
		var tmpVPGXP378 = c.V0;
		{ var r = (long)(int)(tmpVPGXP377) * (long)(int)(tmpVPGXP378); c.LO = (uint)r; c.HI = (uint)(r >> 32); }
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Mult(3 /* $v1 */, 2 /* $v0 */, c.HI, c.LO, tmpVPGXP377, tmpVPGXP378, true);
		// The destination pointer moves into callee-saved S1 so it survives SquareRoot0 and the
		// ratan2 calls.
		c.S1 = c.A1;
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Move(17 /* $s1 */, 5 /* $a1 */, c.S1);
		c.V1 = c.LO;
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Mflo(3 /* $v1 */, c.V1, c.LO);
		var tmpVPGXP379 = c.A0;
		var tmpVPGXP380 = c.V1;
		// A0 = square(+16) + square(+4) with 32-bit wraparound. For example, halfwords -3 and 4
		// give 9 + 16 = 25, which becomes SquareRoot0's argument.
		c.A0 = tmpVPGXP379 + tmpVPGXP380;
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Add(4 /* $a0 */, 4 /* $a0 */, 3 /* $v1 */, c.A0, tmpVPGXP379, tmpVPGXP380);
		// RA gets a fixed link value, as a guest call would set it. The C# call returns normally,
		// so this value is seen only by the callee and by tracking.
		c.RA = 2148806336u;
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Const(31 /* $ra */, c.RA);
		SquareRoot0(c, m);
		// SquareRoot0's V0 is tested as signed. A positive root takes the first path; zero or a
		// negative value takes the second path.
		if ((int)c.V0 > 0) {
			// First ratan2 call on this path: A0 is the negated signed halfword at +10 and A1 is
			// the root. The result goes to destination +0.
			c.A0 = mem.ReadU16(c.S0 + 10);
			if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lh(4 /* $a0 */, c.S0 + 10, c.A0);
			c.A1 = c.V0;
			if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Move(5 /* $a1 */, 2 /* $v0 */, c.A1);
			var tmpVPGXP381 = c.A0;
			c.A0 = c.A0 << 16;
			if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sll(4 /* $a0 */, 4 /* $a0 */, 16, c.A0, tmpVPGXP381);
			var tmpVPGXP382 = c.A0;
			c.A0 = (uint)((int)c.A0 >> 16);
			if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sra(4 /* $a0 */, 4 /* $a0 */, 16, c.A0, tmpVPGXP382);
			var tmpVPGXP383 = c.A0;
			// Negation by unsigned wraparound: a halfword of 100 becomes 0 - 100 = 0xFFFFFF9C,
			// which reads as -100 when treated as signed.
			c.A0 = 0u - tmpVPGXP383;
			if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sub(4 /* $a0 */, 0 /* $zero */, 4 /* $a0 */, c.A0, 0u, tmpVPGXP383);
			c.RA = 2148806368u;
			if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Const(31 /* $ra */, c.RA);
			ratan2(c, m);
			// Only the low 16 bits of ratan2's V0 are stored.
			mem.WriteU16(c.S1, (ushort)c.V0);
			if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2 /* $v0 */, c.S1, c.V0);
			// Second call: A0 is the signed halfword at +4 and A1 the one at +16, the same two
			// values that were squared. The result goes to destination +2.
			c.A0 = mem.ReadU16(c.S0 + 4);
			if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lh(4 /* $a0 */, c.S0 + 4, c.A0);
			c.A1 = mem.ReadU16(c.S0 + 16);
			if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lh(5 /* $a1 */, c.S0 + 16, c.A1);
			// Both operands are sign-extended as in the squaring step; ratan2 gets A0 as its first
			// argument and A1 as its second.
			var tmpVPGXP384 = c.A0;
			c.A0 = c.A0 << 16;
			if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sll(4 /* $a0 */, 4 /* $a0 */, 16, c.A0, tmpVPGXP384);
			var tmpVPGXP385 = c.A0;
			c.A0 = (uint)((int)c.A0 >> 16);
			if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sra(4 /* $a0 */, 4 /* $a0 */, 16, c.A0, tmpVPGXP385);
			var tmpVPGXP386 = c.A1;
			c.A1 = c.A1 << 16;
			if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sll(5 /* $a1 */, 5 /* $a1 */, 16, c.A1, tmpVPGXP386);
			var tmpVPGXP387 = c.A1;
			c.A1 = (uint)((int)c.A1 >> 16);
			if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sra(5 /* $a1 */, 5 /* $a1 */, 16, c.A1, tmpVPGXP387);
			c.RA = 2148806400u;
			if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Const(31 /* $ra */, c.RA);
			ratan2(c, m);
			mem.WriteU16(c.S1 + 2, (ushort)c.V0);
			if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2 /* $v0 */, c.S1 + 2, c.V0);
			// Operands for the third call on this path: A0 is the signed halfword at +6 and A1 the
			// halfword at +8. A1 is sign-extended after the branches join, and ratan2 runs there.
			c.A0 = mem.ReadU16(c.S0 + 6);
			if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lh(4 /* $a0 */, c.S0 + 6, c.A0);
			c.A1 = mem.ReadU16(c.S0 + 8);
			if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lh(5 /* $a1 */, c.S0 + 8, c.A1);
			var tmpVPGXP388 = c.A0;
			c.A0 = c.A0 << 16;
			if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sll(4 /* $a0 */, 4 /* $a0 */, 16, c.A0, tmpVPGXP388);
			var tmpVPGXP389 = c.A0;
			c.A0 = (uint)((int)c.A0 >> 16);
			if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sra(4 /* $a0 */, 4 /* $a0 */, 16, c.A0, tmpVPGXP389);
		}
		else {
			// Second path: the first call matches the one above, with +10 negated and the root in
			// A1. The root is passed as it is, without sign extension.
			c.A0 = mem.ReadU16(c.S0 + 10);
			if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lh(4 /* $a0 */, c.S0 + 10, c.A0);
			c.A1 = c.V0;
			if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Move(5 /* $a1 */, 2 /* $v0 */, c.A1);
			var tmpVPGXP392 = c.A0;
			c.A0 = c.A0 << 16;
			if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sll(4 /* $a0 */, 4 /* $a0 */, 16, c.A0, tmpVPGXP392);
			var tmpVPGXP393 = c.A0;
			c.A0 = (uint)((int)c.A0 >> 16);
			if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sra(4 /* $a0 */, 4 /* $a0 */, 16, c.A0, tmpVPGXP393);
			var tmpVPGXP394 = c.A0;
			c.A0 = 0u - tmpVPGXP394;
			if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sub(4 /* $a0 */, 0 /* $zero */, 4 /* $a0 */, c.A0, 0u, tmpVPGXP394);
			c.RA = 2148806448u;
			if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Const(31 /* $ra */, c.RA);
			ratan2(c, m);
			mem.WriteU16(c.S1, (ushort)c.V0);
			if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2 /* $v0 */, c.S1, c.V0);
			// When the root is not positive, the second ratan2 call is skipped and destination +2
			// is written as zero.
			mem.WriteU16(c.S1 + 2, (ushort)0);
			if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sh(0 /* $zero */, c.S1 + 2, 0u);
			// Operands for the third call on this path: A0 is the negated signed halfword at +2
			// and A1 the halfword at +0, which is sign-extended after the branches join.
			c.A0 = mem.ReadU16(c.S0 + 2);
			if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lh(4 /* $a0 */, c.S0 + 2, c.A0);
			c.A1 = mem.ReadU16(c.S0);
			if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lh(5 /* $a1 */, c.S0, c.A1);
			var tmpVPGXP395 = c.A0;
			c.A0 = c.A0 << 16;
			if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sll(4 /* $a0 */, 4 /* $a0 */, 16, c.A0, tmpVPGXP395);
			var tmpVPGXP396 = c.A0;
			c.A0 = (uint)((int)c.A0 >> 16);
			if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sra(4 /* $a0 */, 4 /* $a0 */, 16, c.A0, tmpVPGXP396);
			var tmpVPGXP397 = c.A0;
			c.A0 = 0u - tmpVPGXP397;
			if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sub(4 /* $a0 */, 0 /* $zero */, 4 /* $a0 */, c.A0, 0u, tmpVPGXP397);
		}
		// Shared tail: A1 holds the unextended halfword from +8 or +0, depending on the branch. It
		// is sign-extended here before the last ratan2 call.
		var tmpVPGXP398 = c.A1;
		c.A1 = c.A1 << 16;
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sll(5 /* $a1 */, 5 /* $a1 */, 16, c.A1, tmpVPGXP398);
		var tmpVPGXP399 = c.A1;
		c.A1 = (uint)((int)c.A1 >> 16);
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sra(5 /* $a1 */, 5 /* $a1 */, 16, c.A1, tmpVPGXP399);
		c.RA = 2148806488u;
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Const(31 /* $ra */, c.RA);
		ratan2(c, m);
		// The last result fills destination +4, so both paths write all three output halfwords.
		mem.WriteU16(c.S1 + 4, (ushort)c.V0);
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2 /* $v0 */, c.S1 + 4, c.V0);
		// Restore RA, S1 and S0 from the frame slots used at entry, then drop the 32-byte frame.
		// V0 still holds the last ratan2 result.
		c.RA = mem.ReadU32(c.SP + 24);
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31 /* $ra */, c.SP + 24, c.RA);
		c.S1 = mem.ReadU32(c.SP + 20);
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(17 /* $s1 */, c.SP + 20, c.S1);
		c.S0 = mem.ReadU32(c.SP + 16);
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16 /* $s0 */, c.SP + 16, c.S0);
		var tmpVPGXP400 = c.SP;
		c.SP = c.SP + 32u;
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29 /* $sp */, 29 /* $sp */, (short)32, c.SP, tmpVPGXP400);
	}

	/// <summary>
	/// A0 points to a 36-byte destination and A1 to nine consecutive source halfwords. Each
	/// halfword is sign-extended and multiplied by four into a 32-bit word, and V0 returns the
	/// destination pointer. No stack frame or calls are needed.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public static void func_80142F74(CpuContext c, IMemory m) {
		var mem = (PSMemory)m;
		global::RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x80142F74);
		// V0 keeps the destination pointer, both as the return value and because A0 is reused for
		// the second halfword.
		c.V0 = c.A0;
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Move(2 /* $v0 */, 4 /* $a0 */, c.V0);
		// All nine halfwords are loaded before any store, and the stores then follow in the same
		// order.
		c.V1 = mem.ReadU16(c.A1);
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lh(3 /* $v1 */, c.A1, c.V1);
		c.A0 = mem.ReadU16(c.A1 + 2);
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lh(4 /* $a0 */, c.A1 + 2, c.A0);
		c.A2 = mem.ReadU16(c.A1 + 4);
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lh(6 /* $a2 */, c.A1 + 4, c.A2);
		c.A3 = mem.ReadU16(c.A1 + 6);
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lh(7 /* $a3 */, c.A1 + 6, c.A3);
		c.T0 = mem.ReadU16(c.A1 + 8);
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lh(8 /* $t0 */, c.A1 + 8, c.T0);
		c.T1 = mem.ReadU16(c.A1 + 10);
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lh(9 /* $t1 */, c.A1 + 10, c.T1);
		c.T2 = mem.ReadU16(c.A1 + 12);
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lh(10 /* $t2 */, c.A1 + 12, c.T2);
		c.T3 = mem.ReadU16(c.A1 + 14);
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lh(11 /* $t3 */, c.A1 + 14, c.T3);
		// The address of the last halfword is computed first because the load overwrites A1, which
		// holds the source pointer.
		var tmpVPGXP401 = c.A1 + 16;
		c.A1 = mem.ReadU16(tmpVPGXP401);
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lh(5 /* $a1 */, tmpVPGXP401, c.A1);
		var tmpVPGXP402 = c.V1;
		// Shifting left 16 and then arithmetically right 14 sign-extends and multiplies by 4 in
		// one step. 0x0400 (1024) becomes 0x04000000 and then 0x1000 (4096), and 0xFFFE (-2)
		// becomes 0xFFFFFFF8 (-8).
		c.V1 = c.V1 << 16;
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3 /* $v1 */, 3 /* $v1 */, 16, c.V1, tmpVPGXP402);
		var tmpVPGXP403 = c.V1;
		c.V1 = (uint)((int)c.V1 >> 14);
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sra(3 /* $v1 */, 3 /* $v1 */, 14, c.V1, tmpVPGXP403);
		var tmpVPGXP404 = c.A0;
		c.A0 = c.A0 << 16;
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sll(4 /* $a0 */, 4 /* $a0 */, 16, c.A0, tmpVPGXP404);
		var tmpVPGXP405 = c.A0;
		c.A0 = (uint)((int)c.A0 >> 14);
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sra(4 /* $a0 */, 4 /* $a0 */, 14, c.A0, tmpVPGXP405);
		var tmpVPGXP406 = c.A2;
		c.A2 = c.A2 << 16;
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sll(6 /* $a2 */, 6 /* $a2 */, 16, c.A2, tmpVPGXP406);
		var tmpVPGXP407 = c.A2;
		c.A2 = (uint)((int)c.A2 >> 14);
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sra(6 /* $a2 */, 6 /* $a2 */, 14, c.A2, tmpVPGXP407);
		var tmpVPGXP408 = c.A3;
		c.A3 = c.A3 << 16;
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sll(7 /* $a3 */, 7 /* $a3 */, 16, c.A3, tmpVPGXP408);
		var tmpVPGXP409 = c.A3;
		c.A3 = (uint)((int)c.A3 >> 14);
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sra(7 /* $a3 */, 7 /* $a3 */, 14, c.A3, tmpVPGXP409);
		var tmpVPGXP410 = c.T0;
		c.T0 = c.T0 << 16;
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sll(8 /* $t0 */, 8 /* $t0 */, 16, c.T0, tmpVPGXP410);
		var tmpVPGXP411 = c.T0;
		c.T0 = (uint)((int)c.T0 >> 14);
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sra(8 /* $t0 */, 8 /* $t0 */, 14, c.T0, tmpVPGXP411);
		var tmpVPGXP412 = c.T1;
		c.T1 = c.T1 << 16;
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sll(9 /* $t1 */, 9 /* $t1 */, 16, c.T1, tmpVPGXP412);
		var tmpVPGXP413 = c.T1;
		c.T1 = (uint)((int)c.T1 >> 14);
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sra(9 /* $t1 */, 9 /* $t1 */, 14, c.T1, tmpVPGXP413);
		var tmpVPGXP414 = c.T2;
		c.T2 = c.T2 << 16;
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sll(10 /* $t2 */, 10 /* $t2 */, 16, c.T2, tmpVPGXP414);
		var tmpVPGXP415 = c.T2;
		c.T2 = (uint)((int)c.T2 >> 14);
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sra(10 /* $t2 */, 10 /* $t2 */, 14, c.T2, tmpVPGXP415);
		var tmpVPGXP416 = c.T3;
		c.T3 = c.T3 << 16;
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sll(11 /* $t3 */, 11 /* $t3 */, 16, c.T3, tmpVPGXP416);
		var tmpVPGXP417 = c.T3;
		c.T3 = (uint)((int)c.T3 >> 14);
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sra(11 /* $t3 */, 11 /* $t3 */, 14, c.T3, tmpVPGXP417);
		var tmpVPGXP418 = c.A1;
		c.A1 = c.A1 << 16;
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sll(5 /* $a1 */, 5 /* $a1 */, 16, c.A1, tmpVPGXP418);
		var tmpVPGXP419 = c.A1;
		c.A1 = (uint)((int)c.A1 >> 14);
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sra(5 /* $a1 */, 5 /* $a1 */, 14, c.A1, tmpVPGXP419);
		// Each word goes to destination + 4 * index, so source +2k lands at destination +4k. That
		// covers bytes 0 to 17 of the source and 0 to 35 of the destination.
		mem.WriteU32(c.V0, c.V1);
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3 /* $v1 */, c.V0, c.V1);
		mem.WriteU32(c.V0 + 4, c.A0);
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(4 /* $a0 */, c.V0 + 4, c.A0);
		mem.WriteU32(c.V0 + 8, c.A2);
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(6 /* $a2 */, c.V0 + 8, c.A2);
		mem.WriteU32(c.V0 + 12, c.A3);
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(7 /* $a3 */, c.V0 + 12, c.A3);
		mem.WriteU32(c.V0 + 16, c.T0);
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(8 /* $t0 */, c.V0 + 16, c.T0);
		mem.WriteU32(c.V0 + 20, c.T1);
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(9 /* $t1 */, c.V0 + 20, c.T1);
		mem.WriteU32(c.V0 + 24, c.T2);
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(10 /* $t2 */, c.V0 + 24, c.T2);
		mem.WriteU32(c.V0 + 28, c.T3);
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(11 /* $t3 */, c.V0 + 28, c.T3);
		mem.WriteU32(c.V0 + 32, c.A1);
		if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(5 /* $a1 */, c.V0 + 32, c.A1);
	}
}
