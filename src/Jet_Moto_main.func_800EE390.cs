/*
 * Walks a chain of variable-length records described by a header at A0 and fills one 16-byte
 * output entry per record, starting at A1. The number of entries comes from A2, capped by a limit
 * stored in the header. For each record it looks up a pair of signed halfwords through an index,
 * stores them divided by 8 (the second negated), and hands a block inside the record plus four
 * output pointers to func_800EE26C. It then copies two halfwords from that block into the entry.
 * V0 returns the clamped count, or 0 when A0 is null or the header's first byte is nonzero.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_800EE390(CpuContext c, IMemory m)
{
    PSMemory mem = (PSMemory)m;
	// When Pgxp CPU tracking is on, every register operation below is mirrored into the tracker
	// with its register numbers, so these calls must stay paired with the operation they follow.
	ExecutionTrace.Enter(0x800EE390U);
	uint _base;
	uint offset;
	uint addr;
	uint prev;
	uint lhs;
	uint rhs;
	bool proceed = false;

	// A 0x40-byte frame: S0–S5 and RA go to SP+0x20..0x38, and SP+0x10 holds the fifth argument
	// for the call inside the loop.
	c.SP = c.SP - 0x40u;
	if (Pgxp.CpuTracking) PgxpCpu.Addi(0x1D, 0x1D, unchecked((short)-0x40), c.SP, c.SP + 0x40u);
	_base = c.SP;
	offset = 0x20u;
	addr = _base + offset;
	m.WriteU32(addr, c.S0);
	if (Pgxp.CpuTracking) PgxpCpu.Sw(0x10, addr, c.S0);
	// S0 is the output cursor, advanced by 0x10 per entry; S4 starts as the requested count.
	c.S0 = c.A1;
	if (Pgxp.CpuTracking) PgxpCpu.Move(0x10, 0x5, c.S0);
	_base = c.SP;
	offset = 0x30u;
	addr = _base + offset;
	m.WriteU32(addr, c.S4);
	if (Pgxp.CpuTracking) PgxpCpu.Sw(0x14, addr, c.S4);
	c.S4 = c.A2;
	if (Pgxp.CpuTracking) PgxpCpu.Move(0x14, 0x6, c.S4);
	_base = c.SP;
	offset = 0x38u;
	addr = _base + offset;
	m.WriteU32(addr, c.RA);
	if (Pgxp.CpuTracking) PgxpCpu.Sw(0x1F, addr, c.RA);
	_base = c.SP;
	offset = 0x34u;
	addr = _base + offset;
	m.WriteU32(addr, c.S5);
	if (Pgxp.CpuTracking) PgxpCpu.Sw(0x15, addr, c.S5);
	_base = c.SP;
	offset = 0x2Cu;
	addr = _base + offset;
	m.WriteU32(addr, c.S3);
	if (Pgxp.CpuTracking) PgxpCpu.Sw(0x13, addr, c.S3);
	_base = c.SP;
	offset = 0x28u;
	addr = _base + offset;
	m.WriteU32(addr, c.S2);
	if (Pgxp.CpuTracking) PgxpCpu.Sw(0x12, addr, c.S2);
	// S1 is saved on both paths so the shared epilogue can restore it; a null header leaves
	// proceed false and returns 0.
	if (c.A0 == 0u)
	{
		_base = c.SP;
		offset = 0x24u;
		addr = _base + offset;
		m.WriteU32(addr, c.S1);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(0x11, addr, c.S1);
	}
	else
	{
		_base = c.SP;
		offset = 0x24u;
		addr = _base + offset;
		m.WriteU32(addr, c.S1);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(0x11, addr, c.S1);
		_base = c.A0;
		offset = 0x0u;
		addr = _base + offset;
		c.V0 = m.ReadU8(addr);
		if (Pgxp.CpuTracking) PgxpCpu.Invalidate(0x2);
		// Only a zero first byte in the header lets processing go ahead; any other value returns
		// 0.
		proceed = (c.V0 == 0u);
	}
	if (!proceed)
	{
		c.V0 = 0u;
		if (Pgxp.CpuTracking) PgxpCpu.Move(0x2, 0x0, c.V0);
	}
	else
	{
		_base = c.A0;
		offset = 0x4u;
		addr = _base + offset;
		// S5 is the base of a table of 8-byte entries, S2 is the first record, and the word at
		// +0x10 is the entry limit.
		c.S5 = m.ReadU32(addr);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(0x15, addr, c.S5);
		_base = c.A0;
		offset = 0xCu;
		addr = _base + offset;
		c.S2 = m.ReadU32(addr);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(0x12, addr, c.S2);
		_base = c.A0;
		offset = 0x10u;
		addr = _base + offset;
		c.V0 = m.ReadU32(addr);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(0x2, addr, c.V0);
		c.A2 = c.S4;
		if (Pgxp.CpuTracking) PgxpCpu.Move(0x6, 0x14, c.A2);
		lhs = c.S4;
		rhs = c.V0;
		// Unsigned minimum of the requested count and the limit; e.g. A2=5 with limit 3 gives
		// S4=3, and A2=2 gives S4=2.
		c.V0 = (lhs < rhs) ? 1u : 0u;
		if (Pgxp.CpuTracking) PgxpCpu.Sltu(0x2, 0x14, 0x2, c.V0, lhs, rhs);
		if (c.V0 != 0u)
		{
			c.S4 = c.A2;
			if (Pgxp.CpuTracking) PgxpCpu.Move(0x14, 0x6, c.S4);
		}
		else
		{
			c.S4 = c.A2;
			if (Pgxp.CpuTracking) PgxpCpu.Move(0x14, 0x6, c.S4);
			_base = c.A0;
			offset = 0x10u;
			addr = _base + offset;
			c.A2 = m.ReadU32(addr);
			if (Pgxp.CpuTracking) PgxpCpu.Lw(0x6, addr, c.A2);
			c.S4 = c.A2;
			if (Pgxp.CpuTracking) PgxpCpu.Move(0x14, 0x6, c.S4);
		}
		c.S3 = 0u;
		if (Pgxp.CpuTracking) PgxpCpu.Move(0x13, 0x0, c.S3);
		// Signed test: a zero or negative count skips the loop and is returned unchanged.
		if ((int)c.S4 > 0)
		{
			while (true)
			{
				ExecutionTrace.Block(0x800EE404u);
				// Gives pending interrupts a chance to run once per record.
				Interrupts.Poll(c, m);
				_base = c.S2;
				offset = 0xFu;
				addr = _base + offset;
				c.V1 = m.ReadU8(addr);
				if (Pgxp.CpuTracking) PgxpCpu.Invalidate(0x3);
				_base = c.S2;
				offset = 0x4u;
				addr = _base + offset;
				c.V0 = m.ReadU16(addr);
				if (Pgxp.CpuTracking) PgxpCpu.Lh(0x2, addr, c.V0);
				prev = c.V0;
				// Shifting left 16 and then arithmetic right 13 sign-extends the halfword index
				// and multiplies it by 8. For example, index 3 becomes byte offset 24, and 0xFFFF
				// becomes -8.
				c.V0 = c.V0 << 16;
				if (Pgxp.CpuTracking) PgxpCpu.Sll(0x2, 0x2, 0x10, c.V0, prev);
				prev = c.V0;
				c.V0 = (uint)((int)c.V0 >> 13);
				if (Pgxp.CpuTracking) PgxpCpu.Sra(0x2, 0x2, 0xD, c.V0, prev);
				lhs = c.V0;
				rhs = c.S5;
				c.V0 = lhs + rhs;
				if (Pgxp.CpuTracking) PgxpCpu.Add(0x2, 0x2, 0x15, c.V0, lhs, rhs);
				_base = c.V0;
				offset = 0x0u;
				addr = _base + offset;
				c.V0 = m.ReadU16(addr);
				if (Pgxp.CpuTracking) PgxpCpu.Lh(0x2, addr, c.V0);
				prev = c.V1;
				// Takes bits 4–6 of the byte at record+0xF, times 4, giving 0..28; e.g. 0x50 gives
				// 0x14 & 0x1C = 20.
				c.V1 = c.V1 >> 2;
				if (Pgxp.CpuTracking) PgxpCpu.Srl(0x3, 0x3, 0x2, c.V1, prev);
				prev = c.V1;
				c.V1 = c.V1 & 0x1Cu;
				if (Pgxp.CpuTracking) PgxpCpu.Andi(0x3, 0x3, (ushort)0x1C, c.V1, prev);
				prev = c.V0;
				c.V0 = c.V0 << 16;
				if (Pgxp.CpuTracking) PgxpCpu.Sll(0x2, 0x2, 0x10, c.V0, prev);
				prev = c.V0;
				c.A0 = (uint)((int)c.V0 >> 16);
				if (Pgxp.CpuTracking) PgxpCpu.Sra(0x4, 0x2, 0x10, c.A0, prev);
				prev = c.S2;
				c.V0 = c.S2 + 0x10u;
				if (Pgxp.CpuTracking) PgxpCpu.Addi(0x2, 0x12, (short)0x10, c.V0, prev);
				lhs = c.V0;
				rhs = c.V1;
				// S1 points into the record body past its 16-byte head, at the block selected
				// above.
				c.S1 = lhs + rhs;
				if (Pgxp.CpuTracking) PgxpCpu.Add(0x11, 0x2, 0x3, c.S1, lhs, rhs);
				// Adding 7 before the arithmetic shift makes the divide by 8 round toward zero: -9
				// becomes -2 >> 3 = -1 rather than -2.
				if ((int)c.A0 < 0)
				{
					prev = c.A0;
					c.A0 = c.A0 + 0x7u;
					if (Pgxp.CpuTracking) PgxpCpu.Addi(0x4, 0x4, (short)0x7, c.A0, prev);
				}
				prev = c.A0;
				c.V0 = (uint)((int)c.A0 >> 3);
				if (Pgxp.CpuTracking) PgxpCpu.Sra(0x2, 0x4, 0x3, c.V0, prev);
				_base = c.S0;
				offset = 0xCu;
				addr = _base + offset;
				mem.WriteU16(addr, (ushort)c.V0);
				if (Pgxp.CpuTracking) PgxpCpu.Sh(0x2, addr, c.V0);
				_base = c.S2;
				offset = 0x4u;
				addr = _base + offset;
				// The index is reloaded because V0 was overwritten. The second halfword of the
				// same table entry is negated and then divided by 8, again rounding toward zero.
				c.V0 = m.ReadU16(addr);
				if (Pgxp.CpuTracking) PgxpCpu.Lh(0x2, addr, c.V0);
				prev = c.V0;
				c.V0 = c.V0 << 16;
				if (Pgxp.CpuTracking) PgxpCpu.Sll(0x2, 0x2, 0x10, c.V0, prev);
				prev = c.V0;
				c.V0 = (uint)((int)c.V0 >> 13);
				if (Pgxp.CpuTracking) PgxpCpu.Sra(0x2, 0x2, 0xD, c.V0, prev);
				lhs = c.V0;
				rhs = c.S5;
				c.V0 = lhs + rhs;
				if (Pgxp.CpuTracking) PgxpCpu.Add(0x2, 0x2, 0x15, c.V0, lhs, rhs);
				_base = c.V0;
				offset = 0x2u;
				addr = _base + offset;
				c.V0 = m.ReadU16(addr);
				if (Pgxp.CpuTracking) PgxpCpu.Lh(0x2, addr, c.V0);
				prev = c.V0;
				c.V0 = c.V0 << 16;
				if (Pgxp.CpuTracking) PgxpCpu.Sll(0x2, 0x2, 0x10, c.V0, prev);
				prev = c.V0;
				c.V0 = (uint)((int)c.V0 >> 16);
				if (Pgxp.CpuTracking) PgxpCpu.Sra(0x2, 0x2, 0x10, c.V0, prev);
				lhs = 0u;
				rhs = c.V0;
				c.V0 = lhs - rhs;
				if (Pgxp.CpuTracking) PgxpCpu.Sub(0x2, 0x0, 0x2, c.V0, lhs, rhs);
				if ((int)c.V0 < 0)
				{
					prev = c.V0;
					c.V0 = c.V0 + 0x7u;
					if (Pgxp.CpuTracking) PgxpCpu.Addi(0x2, 0x2, (short)0x7, c.V0, prev);
				}
				prev = c.V0;
				c.V0 = (uint)((int)c.V0 >> 3);
				if (Pgxp.CpuTracking) PgxpCpu.Sra(0x2, 0x2, 0x3, c.V0, prev);
				_base = c.S0;
				offset = 0xEu;
				addr = _base + offset;
				mem.WriteU16(addr, (ushort)c.V0);
				if (Pgxp.CpuTracking) PgxpCpu.Sh(0x2, addr, c.V0);
				prev = c.S0;
				// S0+6 is the fifth argument, passed on the stack at SP+0x10 alongside A0–A3.
				c.V0 = c.S0 + 0x6u;
				if (Pgxp.CpuTracking) PgxpCpu.Addi(0x2, 0x10, (short)0x6, c.V0, prev);
				c.A0 = c.S1;
				if (Pgxp.CpuTracking) PgxpCpu.Move(0x4, 0x11, c.A0);
				c.A1 = c.S0;
				if (Pgxp.CpuTracking) PgxpCpu.Move(0x5, 0x10, c.A1);
				prev = c.S0;
				c.A2 = c.S0 + 0x2u;
				if (Pgxp.CpuTracking) PgxpCpu.Addi(0x6, 0x10, (short)0x2, c.A2, prev);
				prev = c.S0;
				c.A3 = c.S0 + 0x4u;
				if (Pgxp.CpuTracking) PgxpCpu.Addi(0x7, 0x10, (short)0x4, c.A3, prev);
				_base = c.SP;
				offset = 0x10u;
				addr = _base + offset;
				m.WriteU32(addr, c.V0);
				if (Pgxp.CpuTracking) PgxpCpu.Sw(0x2, addr, c.V0);
				c.RA = 0x800EE4A0u;
				if (Pgxp.CpuTracking) PgxpCpu.Const(0x1F, c.RA);
				// The callee receives the record block in A0 and output pointers S0, S0+2 and S0+4
				// in A1–A3. The halfwords at entry offsets 0–7 are left to it.
				func_800EE26C(c, m);
				_base = c.S1;
				offset = 0x2u;
				addr = _base + offset;
				// After the call, halfwords at block+2 and block+6 are copied to entry+0xA and
				// entry+8. This relies on S1 keeping its value across the call.
				c.V0 = m.ReadU16(addr);
				if (Pgxp.CpuTracking) PgxpCpu.Lh(0x2, addr, c.V0);
				_base = c.S0;
				offset = 0xAu;
				addr = _base + offset;
				mem.WriteU16(addr, (ushort)c.V0);
				if (Pgxp.CpuTracking) PgxpCpu.Sh(0x2, addr, c.V0);
				_base = c.S1;
				offset = 0x6u;
				addr = _base + offset;
				c.V0 = m.ReadU16(addr);
				if (Pgxp.CpuTracking) PgxpCpu.Lh(0x2, addr, c.V0);
				_base = c.S0;
				offset = 0x8u;
				addr = _base + offset;
				mem.WriteU16(addr, (ushort)c.V0);
				if (Pgxp.CpuTracking) PgxpCpu.Sh(0x2, addr, c.V0);
				_base = c.S2;
				offset = 0x2u;
				addr = _base + offset;
				// The byte at record+2 is the record length in 4-byte words. For example, 6 moves
				// S2 forward 24 bytes; a 0 would process the same record again.
				c.V0 = m.ReadU8(addr);
				if (Pgxp.CpuTracking) PgxpCpu.Invalidate(0x2);
				prev = c.S3;
				c.S3 = c.S3 + 0x1u;
				if (Pgxp.CpuTracking) PgxpCpu.Addi(0x13, 0x13, (short)0x1, c.S3, prev);
				prev = c.V0;
				c.V0 = c.V0 << 2;
				if (Pgxp.CpuTracking) PgxpCpu.Sll(0x2, 0x2, 0x2, c.V0, prev);
				lhs = c.S2;
				rhs = c.V0;
				c.S2 = lhs + rhs;
				if (Pgxp.CpuTracking) PgxpCpu.Add(0x12, 0x12, 0x2, c.S2, lhs, rhs);
				lhs = c.S3;
				rhs = c.S4;
				// The loop exits once S3 reaches S4, before S0 is advanced, so exactly S4 entries
				// are written.
				c.V0 = ((int)lhs < (int)rhs) ? 1u : 0u;
				if (Pgxp.CpuTracking) PgxpCpu.Slt(0x2, 0x13, 0x14, c.V0, lhs, rhs);
				if (c.V0 == 0u) break;
				prev = c.S0;
				c.S0 = c.S0 + 0x10u;
				if (Pgxp.CpuTracking) PgxpCpu.Addi(0x10, 0x10, (short)0x10, c.S0, prev);
			}
			prev = c.S0;
			c.S0 = c.S0 + 0x10u;
			if (Pgxp.CpuTracking) PgxpCpu.Addi(0x10, 0x10, (short)0x10, c.S0, prev);
		}
		// Returns the clamped count, not the requested one.
		c.V0 = c.S4;
		if (Pgxp.CpuTracking) PgxpCpu.Move(0x2, 0x14, c.V0);
	}
	// The epilogue restores RA and S5..S0 from the frame on every path, including the early return
	// of 0.
	_base = c.SP;
	offset = 0x38u;
	addr = _base + offset;
	c.RA = m.ReadU32(addr);
	if (Pgxp.CpuTracking) PgxpCpu.Lw(0x1F, addr, c.RA);
	_base = c.SP;
	offset = 0x34u;
	addr = _base + offset;
	c.S5 = m.ReadU32(addr);
	if (Pgxp.CpuTracking) PgxpCpu.Lw(0x15, addr, c.S5);
	_base = c.SP;
	offset = 0x30u;
	addr = _base + offset;
	c.S4 = m.ReadU32(addr);
	if (Pgxp.CpuTracking) PgxpCpu.Lw(0x14, addr, c.S4);
	_base = c.SP;
	offset = 0x2Cu;
	addr = _base + offset;
	c.S3 = m.ReadU32(addr);
	if (Pgxp.CpuTracking) PgxpCpu.Lw(0x13, addr, c.S3);
	_base = c.SP;
	offset = 0x28u;
	addr = _base + offset;
	c.S2 = m.ReadU32(addr);
	if (Pgxp.CpuTracking) PgxpCpu.Lw(0x12, addr, c.S2);
	_base = c.SP;
	offset = 0x24u;
	addr = _base + offset;
	c.S1 = m.ReadU32(addr);
	if (Pgxp.CpuTracking) PgxpCpu.Lw(0x11, addr, c.S1);
	_base = c.SP;
	offset = 0x20u;
	addr = _base + offset;
	c.S0 = m.ReadU32(addr);
	if (Pgxp.CpuTracking) PgxpCpu.Lw(0x10, addr, c.S0);
	c.SP = c.SP + 0x40u;
	if (Pgxp.CpuTracking) PgxpCpu.Addi(0x1D, 0x1D, (short)0x40, c.SP, c.SP - 0x40u);
	return;
}
    }
}
