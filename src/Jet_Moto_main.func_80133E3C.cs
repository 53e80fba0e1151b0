/*
 * Runs two passes over a table of 0x37C-byte entries whose base address and count are the first
 * two words of the structure passed in A0. The first pass changes a signed value at offset 0x32C
 * of each active entry, lowering it by (A2/2)*100 with a floor of 0 or raising it by (A2/10)*100
 * with a cap of 0x190000, and calls helpers depending on entry flags and the result. The second
 * pass, for each entry whose word at 0xF4 is not 2, compares a doubled position read through the
 * entry's pointer at 0x278 against every 12-byte record held in the A1 structure, turns the offset
 * into a magnitude with SquareRoot0, and when it falls below three times a global value, makes
 * mode-dependent calls that end in an indirect dispatch. A byte flag on the stack records whether
 * any record was in range, and if none was, one or two further calls run after both loops. Guest
 * registers S0–S7, FP and RA are saved in a 0xD8-byte frame on entry and restored before
 * returning.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
	public static partial class Jet_Moto_main
	{
		// ---- Functions from program 'Jet_Moto' ----
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void func_80133E3C(CpuContext c, IMemory m)
		{
			// _tmp1 and _tmp2 capture each guest instruction's operands before the destination
			// register is written, so in-place updates such as S0 = S0 + 0x37C compute from the
			// old value and the PGXP call receives the original operands too.
			uint _tmp1, _tmp2;
			// Holds the full signed 64-bit product of a guest mult; LO receives its low 32 bits
			// and HI its high 32 bits.
			long _prod;
			// The concrete PSMemory type is needed for the byte, halfword and word accessors; the
			// cast throws if m is any other IMemory implementation.
			var mem = (PSMemory)m;
			// Each `if (Pgxp.CpuTracking)` line below mirrors the operation just performed into
			// the PgxpCpu tracker, using register numbers and the values already computed; the
			// guest result is written before that call runs.
			ExecutionTrace.Enter(0x80133E3C);
			_tmp1 = c.SP;
			// The 0xD8-byte frame holds the saved registers at 0xB0–0xD4, outgoing stack arguments
			// at 0x10–0x18, and local scratch words between 0x20 and 0xA8.
			c.SP = c.SP-0xD8;
			if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -0xD8, c.SP, _tmp1);
			mem.WriteU32(c.SP+0xBC, c.S3);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP+0xBC, c.S3);
			// S3 keeps the A0 structure for the whole call: word 0 is the entry base address, word
			// 4 the entry count, and the words from offset 8 form one word per entry.
			c.S3 = c.A0;
			if (Pgxp.CpuTracking) PgxpCpu.Move(19, 4, c.S3);
			mem.WriteU32(c.SP+0xD0, c.FP);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(30, c.SP+0xD0, c.FP);
			// FP keeps the A1 structure; the second pass reads its record count at 0xDB0 and its
			// 12-byte records starting at 0xD10.
			c.FP = c.A1;
			if (Pgxp.CpuTracking) PgxpCpu.Move(30, 5, c.FP);
			mem.WriteU32(c.SP+0xB8, c.S2);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP+0xB8, c.S2);
			// S2 keeps the A2 amount; the first pass divides it by 2 or by 10 to size the change
			// to each entry's 0x32C value.
			c.S2 = c.A2;
			if (Pgxp.CpuTracking) PgxpCpu.Move(18, 6, c.S2);
			mem.WriteU32(c.SP+0xB4, c.S1);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP+0xB4, c.S1);
			// S1 is the entry index compared against the count at S3+4.
			c.S1 = 0;
			if (Pgxp.CpuTracking) PgxpCpu.Move(17, 0, c.S1);
			mem.WriteU32(c.SP+0xCC, c.S7);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(23, c.SP+0xCC, c.S7);
			_tmp1 = 0;
			// S7 = 100 is the multiplier applied to each quotient in the first pass; it is
			// replaced by a global before the second pass.
			c.S7 = 0x64;
			if (Pgxp.CpuTracking) PgxpCpu.Ori(23, 0, 0x64, c.S7, _tmp1);
			mem.WriteU32(c.SP+0xC8, c.S6);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP+0xC8, c.S6);
			_tmp1 = 0;
			// S6 = 10 is the divisor for the raising case in the first pass; the second pass
			// reuses S6 as its entry byte offset.
			c.S6 = 0xA;
			if (Pgxp.CpuTracking) PgxpCpu.Ori(22, 0, 0xA, c.S6, _tmp1);
			mem.WriteU32(c.SP+0xC4, c.S5);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP+0xC4, c.S5);
			// S5 = 0x190000 is the upper cap for the raised value; the second pass reuses S5 as
			// its entry index.
			c.S5 = 0x190000;
			if (Pgxp.CpuTracking) PgxpCpu.Lui(21, c.S5);
			mem.WriteU32(c.SP+0xB0, c.S0);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP+0xB0, c.S0);
			// S0 is the byte offset of the current entry from the base, stepping by 0x37C per
			// entry.
			c.S0 = 0;
			if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
			mem.WriteU32(c.SP+0xC0, c.S4);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP+0xC0, c.S4);
			// S4 walks the per-entry word array: it starts at S3 and advances by 4 per entry, so
			// S4+8 is the word for entry S1 (entry 3 reads S3+0x14).
			c.S4 = c.S3;
			if (Pgxp.CpuTracking) PgxpCpu.Move(20, 19, c.S4);
			mem.WriteU32(c.SP+0xD4, c.RA);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP+0xD4, c.RA);
			// The count at S3+4 is read again on every iteration, so a change to it made by any
			// called helper takes effect at the next check.
			while (true)
			{
				ExecutionTrace.Block(0x80133E8C);
				// Interrupts are polled once per iteration so a long table does not hold them off
				// for the whole pass.
				Interrupts.Poll(c, m);
				_tmp1 = c.S3+4;
				c.V0 = mem.ReadU32(_tmp1);
				if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _tmp1, c.V0);
				_tmp1 = c.S1;
				_tmp2 = c.V0;
				c.V0 = (uint)((int)_tmp1 < (int)_tmp2 ? 1 : 0);
				if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 17, 2, c.V0, _tmp1, _tmp2);
				// Signed comparison: a count of zero or a negative count runs no iterations and
				// goes straight to the second pass setup.
				if (c.V0 == 0) break;
				_tmp1 = c.S3;
				c.V0 = mem.ReadU32(_tmp1);
				if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _tmp1, c.V0);
				_tmp1 = c.S0;
				_tmp2 = c.V0;
				// A2 is the current entry's address, base + S0; for example entry 2 lives at base
				// + 0x6F8.
				c.A2 = _tmp1+_tmp2;
				if (Pgxp.CpuTracking) PgxpCpu.Add(6, 16, 2, c.A2, _tmp1, _tmp2);
				_tmp1 = c.A2+0x290;
				c.V0 = mem.ReadU32(_tmp1);
				if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _tmp1, c.V0);
				// A zero word at entry+0x290 marks the entry inactive; it is skipped except for
				// advancing the three counters at the bottom of the loop.
				if (c.V0 == 0)
				{
					c.A1 = 0;
					if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
				}
				else
				{
					c.A1 = 0;
					if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
					_tmp1 = c.S3;
					c.V0 = mem.ReadU32(_tmp1);
					if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _tmp1, c.V0);
					// The global word at 0x801D0000-0x4574 gates the flag test: when it is zero,
					// A0 stays 0 and A1 cannot become 1.
					c.V1 = 0x801D0000;
					if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
					_tmp1 = c.V1-0x4574;
					c.V1 = mem.ReadU32(_tmp1);
					if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _tmp1, c.V1);
					c.A0 = 0;
					if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
					if (c.V1 == 0)
					{
						_tmp1 = c.V0;
						_tmp2 = c.S0;
						c.V0 = _tmp1+_tmp2;
						if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 16, c.V0, _tmp1, _tmp2);
					}
					else
					{
						_tmp1 = c.V0;
						_tmp2 = c.S0;
						c.V0 = _tmp1+_tmp2;
						if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 16, c.V0, _tmp1, _tmp2);
						_tmp1 = c.V0+0x280;
						c.V0 = mem.ReadU32(_tmp1);
						if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _tmp1, c.V0);
						_tmp1 = c.V0;
						// A0 becomes 1 exactly when bit 0x800 is set in the entry's word at 0x280,
						// since an unsigned 0 < x holds for every nonzero x.
						c.V0 = _tmp1&0x800;
						if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 0x800, c.V0, _tmp1);
						_tmp1 = 0;
						_tmp2 = c.V0;
						c.A0 = (uint)(_tmp1 < _tmp2 ? 1 : 0);
						if (Pgxp.CpuTracking) PgxpCpu.Sltu(4, 0, 2, c.A0, _tmp1, _tmp2);
					}
					// A1 is set to 1 only when the global gate is nonzero, bit 0x800 is set, and
					// the entry's word at 0x334 is zero; any other combination takes the plain
					// raising path further down.
					if (c.A0 != 0)
					{
						_tmp1 = c.A2+0x334;
						c.V0 = mem.ReadU32(_tmp1);
						if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _tmp1, c.V0);
						if (c.V0 == 0)
						{
							_tmp1 = 0;
							c.A1 = 1;
							if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 1, c.A1, _tmp1);
						}
					}
					if (c.A1 != 0)
					{
						_tmp1 = c.S4+8;
						c.V1 = mem.ReadU32(_tmp1);
						if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _tmp1, c.V1);
						c.V0 = 0xFFFFFFFF;
						if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
						// A per-entry word of 0xFFFFFFFF (-1) selects the raising branch below;
						// before that, a positive value at entry+0x32C triggers func_801345D4 with
						// the table, the index and the A1 structure.
						if (c.V1 == c.V0)
						{
							_tmp1 = c.S3;
							c.V0 = mem.ReadU32(_tmp1);
							if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _tmp1, c.V0);
							_tmp1 = c.S0;
							_tmp2 = c.V0;
							c.V0 = _tmp1+_tmp2;
							if (Pgxp.CpuTracking) PgxpCpu.Add(2, 16, 2, c.V0, _tmp1, _tmp2);
							_tmp1 = c.V0;
							c.V0 = _tmp1+0x32C;
							if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 0x32C, c.V0, _tmp1);
							_tmp1 = c.V0;
							c.V0 = mem.ReadU32(_tmp1);
							if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _tmp1, c.V0);
							// A value of zero or less is only copied to the stack slot at 0x20; a
							// positive value is copied there as well and then passed on to
							// func_801345D4.
							if ((int)c.V0 <= 0)
							{
								mem.WriteU32(c.SP+0x20, c.V0);
								if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP+0x20, c.V0);
							}
							else
							{
								mem.WriteU32(c.SP+0x20, c.V0);
								if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP+0x20, c.V0);
								c.A0 = c.S3;
								if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
								c.A1 = c.S1;
								if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
								c.A2 = c.FP;
								if (Pgxp.CpuTracking) PgxpCpu.Move(6, 30, c.A2);
								c.RA = 0x80133F48;
								if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
								func_801345D4(c, m);
							}
						}
						// The per-entry word is read again after the possible call instead of
						// reusing the earlier value, so whatever func_801345D4 leaves in it
						// decides which of the two branches runs next.
						_tmp1 = c.S4+8;
						c.V1 = mem.ReadU32(_tmp1);
						if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _tmp1, c.V1);
						c.V0 = 0xFFFFFFFF;
						if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
						if (c.V1 != c.V0)
						{
							_tmp1 = c.S3;
							c.V0 = mem.ReadU32(_tmp1);
							if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _tmp1, c.V0);
							_tmp1 = c.S0;
							_tmp2 = c.V0;
							c.V0 = _tmp1+_tmp2;
							if (Pgxp.CpuTracking) PgxpCpu.Add(2, 16, 2, c.V0, _tmp1, _tmp2);
							_tmp1 = c.V0+0x274;
							c.V0 = mem.ReadU32(_tmp1);
							if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _tmp1, c.V0);
							// ProcessTableEntries receives the table, entry index, A1 structure
							// and amount, and runs only when the entry's word at 0x274 is nonzero;
							// A0 is set in both arms.
							if (c.V0 == 0)
							{
								c.A0 = c.S3;
								if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
							}
							else
							{
								c.A0 = c.S3;
								if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
								c.A1 = c.S1;
								if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
								c.A2 = c.FP;
								if (Pgxp.CpuTracking) PgxpCpu.Move(6, 30, c.A2);
								c.A3 = c.S2;
								if (Pgxp.CpuTracking) PgxpCpu.Move(7, 18, c.A3);
								c.RA = 0x80133F84;
								if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
								ProcessTableEntries(c, m);
							}
							// Lowering case: quotient = S2 / 2 with C# truncation toward zero,
							// matching the guest divide, so -5 / 2 gives -2.
							_tmp1 = 0;
							c.V1 = 2;
							if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 2, c.V1, _tmp1);
							_tmp1 = c.S2;
							_tmp2 = c.V1;
							// A zero divisor leaves LO and HI unchanged instead of raising
							// DivideByZeroException, and int.MinValue / -1, which throws in C#, is
							// given the guest result directly.
							if (_tmp2 != 0)
							{
								if (_tmp1 == 0x80000000 && _tmp2 == 0xFFFFFFFF) { c.LO = 0x80000000; c.HI = 0; }
								else unchecked { c.LO = (uint)((int)_tmp1 / (int)_tmp2); c.HI = (uint)((int)_tmp1 % (int)_tmp2); }
							}
							if (Pgxp.CpuTracking) PgxpCpu.Div(18, 3, c.HI, c.LO, _tmp1, _tmp2, true);
							// The two Break checks reproduce the guest's trap on a zero divisor
							// and on int.MinValue / -1; with the constant divisor 2 neither ever
							// fires.
							if (c.V1 == 0) Bios.Break(c, m);
							c.At = 0xFFFFFFFF;
							if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
							if (c.V1 != c.At)
							{
								c.At = 0x80000000;
								if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
							}
							else
							{
								c.At = 0x80000000;
								if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
								if (c.S2 == c.At) Bios.Break(c, m);
							}
							c.V1 = c.LO;
							if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
							_tmp1 = c.V1;
							_tmp2 = c.S7;
							// The quotient times 100 is formed as a signed 64-bit product and only
							// LO is used; for S2 = 25 the quotient is 12 and the amount 1200.
							_prod = (long)(int)_tmp1 * (long)(int)_tmp2;
							c.LO = (uint)_prod;
							c.HI = (uint)(_prod >> 32);
							if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 23, c.HI, c.LO, _tmp1, _tmp2, true);
							_tmp1 = c.S3;
							c.V0 = mem.ReadU32(_tmp1);
							if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _tmp1, c.V0);
							_tmp1 = c.S0;
							_tmp2 = c.V0;
							c.A1 = _tmp1+_tmp2;
							if (Pgxp.CpuTracking) PgxpCpu.Add(5, 16, 2, c.A1, _tmp1, _tmp2);
							_tmp1 = c.A1;
							c.A1 = _tmp1+0x32C;
							if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, 0x32C, c.A1, _tmp1);
							// The quotient and the amount are also written to stack slots 0x38 and
							// 0x30, and the new value to 0x28.
							mem.WriteU32(c.SP+0x38, c.V1);
							if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP+0x38, c.V1);
							c.A0 = c.LO;
							if (Pgxp.CpuTracking) PgxpCpu.Mflo(4, c.A0, c.LO);
							mem.WriteU32(c.SP+0x30, c.A0);
							if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP+0x30, c.A0);
							_tmp1 = c.A1;
							c.V0 = mem.ReadU32(_tmp1);
							if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _tmp1, c.V0);
							_tmp1 = c.V0;
							_tmp2 = c.A0;
							// The amount is subtracted in place at entry+0x32C, with 32-bit
							// wraparound.
							c.V0 = _tmp1-_tmp2;
							if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 4, c.V0, _tmp1, _tmp2);
							mem.WriteU32(c.SP+0x28, c.V0);
							if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP+0x28, c.V0);
							mem.WriteU32(c.A1, c.V0);
							if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A1, c.V0);
							_tmp1 = c.A1;
							c.V0 = mem.ReadU32(_tmp1);
							if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _tmp1, c.V0);
							// The stored result is read back and a negative one is clamped to 0;
							// for example 500 minus 1200 gives -700 and is stored as 0.
							if ((int)c.V0 < 0)
							{
								mem.WriteU32(c.A1, 0);
								if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A1, 0);
							}
						}
						else
						{
							// Raising case, used when the per-entry word is -1: (S2 / 10) * 100 is
							// added to entry+0x32C, so S2 = 25 adds 200 and any S2 from -9 to 9
							// adds nothing.
							_tmp1 = c.S2;
							_tmp2 = c.S6;
							if (_tmp2 != 0)
							{
								if (_tmp1 == 0x80000000 && _tmp2 == 0xFFFFFFFF) { c.LO = 0x80000000; c.HI = 0; }
								else unchecked { c.LO = (uint)((int)_tmp1 / (int)_tmp2); c.HI = (uint)((int)_tmp1 % (int)_tmp2); }
							}
							if (Pgxp.CpuTracking) PgxpCpu.Div(18, 22, c.HI, c.LO, _tmp1, _tmp2, true);
							// The divisor is the constant 10 held in S6, so neither Break check
							// can fire here.
							if (c.S6 == 0) Bios.Break(c, m);
							c.At = 0xFFFFFFFF;
							if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
							if (c.S6 != c.At)
							{
								c.At = 0x80000000;
								if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
							}
							else
							{
								c.At = 0x80000000;
								if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
								if (c.S2 == c.At) Bios.Break(c, m);
							}
							c.V1 = c.LO;
							if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
							_tmp1 = c.V1;
							_tmp2 = c.S7;
							_prod = (long)(int)_tmp1 * (long)(int)_tmp2;
							c.LO = (uint)_prod;
							c.HI = (uint)(_prod >> 32);
							if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 23, c.HI, c.LO, _tmp1, _tmp2, true);
							_tmp1 = c.S3;
							c.V0 = mem.ReadU32(_tmp1);
							if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _tmp1, c.V0);
							_tmp1 = c.S0;
							_tmp2 = c.V0;
							c.A1 = _tmp1+_tmp2;
							if (Pgxp.CpuTracking) PgxpCpu.Add(5, 16, 2, c.A1, _tmp1, _tmp2);
							_tmp1 = c.A1;
							c.A1 = _tmp1+0x32C;
							if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, 0x32C, c.A1, _tmp1);
							mem.WriteU32(c.SP+0x30, c.V1);
							if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP+0x30, c.V1);
							c.A0 = c.LO;
							if (Pgxp.CpuTracking) PgxpCpu.Mflo(4, c.A0, c.LO);
							mem.WriteU32(c.SP+0x28, c.A0);
							if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP+0x28, c.A0);
							_tmp1 = c.A1;
							c.V0 = mem.ReadU32(_tmp1);
							if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _tmp1, c.V0);
							_tmp1 = c.V0;
							_tmp2 = c.A0;
							c.V0 = _tmp1+_tmp2;
							if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, _tmp1, _tmp2);
							mem.WriteU32(c.SP+0x20, c.V0);
							if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP+0x20, c.V0);
							mem.WriteU32(c.A1, c.V0);
							if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A1, c.V0);
							_tmp1 = c.A1;
							c.V0 = mem.ReadU32(_tmp1);
							if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _tmp1, c.V0);
							// Only an upper cap is applied: if 0x190000 < value (signed), the
							// value is replaced by 0x190000; a negative result is left as it is.
							_tmp1 = c.S5;
							_tmp2 = c.V0;
							c.V0 = (uint)((int)_tmp1 < (int)_tmp2 ? 1 : 0);
							if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 21, 2, c.V0, _tmp1, _tmp2);
							if (c.V0 != 0)
							{
								mem.WriteU32(c.A1, c.S5);
								if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.A1, c.S5);
							}
						}
						// After either branch, an entry whose 0x32C value is now zero or less gets
						// func_80134AF4 called with the table and entry index; a positive value
						// skips the call.
						_tmp1 = c.S3;
						c.V0 = mem.ReadU32(_tmp1);
						if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _tmp1, c.V0);
						_tmp1 = c.S0;
						_tmp2 = c.V0;
						c.V0 = _tmp1+_tmp2;
						if (Pgxp.CpuTracking) PgxpCpu.Add(2, 16, 2, c.V0, _tmp1, _tmp2);
						_tmp1 = c.V0;
						c.V0 = _tmp1+0x32C;
						if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 0x32C, c.V0, _tmp1);
						_tmp1 = c.V0;
						c.V0 = mem.ReadU32(_tmp1);
						if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _tmp1, c.V0);
						if ((int)c.V0 > 0)
						{
							mem.WriteU32(c.SP+0x20, c.V0);
							if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP+0x20, c.V0);
						}
						else
						{
							mem.WriteU32(c.SP+0x20, c.V0);
							if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP+0x20, c.V0);
							c.A0 = c.S3;
							if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
							c.A1 = c.S1;
							if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
							c.RA = 0x80134140;
							if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
							func_80134AF4(c, m);
						}
					}
					else
					{
						// Plain path when A1 is 0: the same raising step by (S2 / 10) * 100 with
						// the 0x190000 cap, followed by an unconditional call to func_80134AF4
						// whatever the new value is.
						_tmp1 = c.S2;
						_tmp2 = c.S6;
						if (_tmp2 != 0)
						{
							if (_tmp1 == 0x80000000 && _tmp2 == 0xFFFFFFFF) { c.LO = 0x80000000; c.HI = 0; }
							else unchecked { c.LO = (uint)((int)_tmp1 / (int)_tmp2); c.HI = (uint)((int)_tmp1 % (int)_tmp2); }
						}
						if (Pgxp.CpuTracking) PgxpCpu.Div(18, 22, c.HI, c.LO, _tmp1, _tmp2, true);
						if (c.S6 == 0) Bios.Break(c, m);
						c.At = 0xFFFFFFFF;
						if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
						if (c.S6 != c.At)
						{
							c.At = 0x80000000;
							if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
						}
						else
						{
							c.At = 0x80000000;
							if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
							if (c.S2 == c.At) Bios.Break(c, m);
						}
						c.V1 = c.LO;
						if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
						_tmp1 = c.V1;
						_tmp2 = c.S7;
						_prod = (long)(int)_tmp1 * (long)(int)_tmp2;
						c.LO = (uint)_prod;
						c.HI = (uint)(_prod >> 32);
						if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 23, c.HI, c.LO, _tmp1, _tmp2, true);
						_tmp1 = c.S3;
						c.V0 = mem.ReadU32(_tmp1);
						if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _tmp1, c.V0);
						_tmp1 = c.S0;
						_tmp2 = c.V0;
						c.A1 = _tmp1+_tmp2;
						if (Pgxp.CpuTracking) PgxpCpu.Add(5, 16, 2, c.A1, _tmp1, _tmp2);
						_tmp1 = c.A1;
						c.A1 = _tmp1+0x32C;
						if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, 0x32C, c.A1, _tmp1);
						mem.WriteU32(c.SP+0x30, c.V1);
						if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP+0x30, c.V1);
						c.A0 = c.LO;
						if (Pgxp.CpuTracking) PgxpCpu.Mflo(4, c.A0, c.LO);
						mem.WriteU32(c.SP+0x28, c.A0);
						if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP+0x28, c.A0);
						_tmp1 = c.A1;
						c.V0 = mem.ReadU32(_tmp1);
						if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _tmp1, c.V0);
						_tmp1 = c.V0;
						_tmp2 = c.A0;
						c.V0 = _tmp1+_tmp2;
						if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, _tmp1, _tmp2);
						mem.WriteU32(c.SP+0x20, c.V0);
						if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP+0x20, c.V0);
						mem.WriteU32(c.A1, c.V0);
						if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A1, c.V0);
						_tmp1 = c.A1;
						c.V0 = mem.ReadU32(_tmp1);
						if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _tmp1, c.V0);
						_tmp1 = c.S5;
						_tmp2 = c.V0;
						c.V0 = (uint)((int)_tmp1 < (int)_tmp2 ? 1 : 0);
						if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 21, 2, c.V0, _tmp1, _tmp2);
						// A0 is loaded with the table in both arms; only the arm where the value
						// exceeded 0x190000 also writes the cap back.
						if (c.V0 == 0)
						{
							c.A0 = c.S3;
							if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
						}
						else
						{
							c.A0 = c.S3;
							if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
							mem.WriteU32(c.A1, c.S5);
							if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.A1, c.S5);
							c.A0 = c.S3;
							if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
						}
						c.A1 = c.S1;
						if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
						c.RA = 0x80134140;
						if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
						func_80134AF4(c, m);
					}
				}
				// Advance to the next entry: byte offset by 0x37C, per-entry word pointer by 4,
				// index by 1. These three steps must stay in step with each other.
				_tmp1 = c.S0;
				c.S0 = _tmp1+0x37C;
				if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 0x37C, c.S0, _tmp1);
				_tmp1 = c.S4;
				c.S4 = _tmp1+4;
				if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 20, 4, c.S4, _tmp1);
				_tmp1 = c.S1;
				c.S1 = _tmp1+1;
				if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, 1, c.S1, _tmp1);
			}
			// The two globals loaded here are held in stack slots 0x88 and 0x90 and compared later
			// against the entry index; S7 is replaced by a third global that selects the mode of
			// the in-range calls.
			c.T1 = 0x80180000;
			if (Pgxp.CpuTracking) PgxpCpu.Lui(9, c.T1);
			_tmp1 = c.T1+0x5944;
			c.T1 = mem.ReadU32(_tmp1);
			if (Pgxp.CpuTracking) PgxpCpu.Lw(9, _tmp1, c.T1);
			mem.WriteU32(c.SP+0x88, c.T1);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(9, c.SP+0x88, c.T1);
			c.T1 = 0x80180000;
			if (Pgxp.CpuTracking) PgxpCpu.Lui(9, c.T1);
			_tmp1 = c.T1+0x5CF0;
			c.T1 = mem.ReadU32(_tmp1);
			if (Pgxp.CpuTracking) PgxpCpu.Lw(9, _tmp1, c.T1);
			c.S7 = 0x80180000;
			if (Pgxp.CpuTracking) PgxpCpu.Lui(23, c.S7);
			_tmp1 = c.S7+0x6D30;
			c.S7 = mem.ReadU32(_tmp1);
			if (Pgxp.CpuTracking) PgxpCpu.Lw(23, _tmp1, c.S7);
			// S2 now holds 0x1F800000, the scratchpad base; offsets 0xD4–0xF4 from it hold the
			// working vectors of the second pass.
			c.S2 = 0x1F800000;
			if (Pgxp.CpuTracking) PgxpCpu.Lui(18, c.S2);
			c.S5 = 0;
			if (Pgxp.CpuTracking) PgxpCpu.Move(21, 0, c.S5);
			c.S6 = 0;
			if (Pgxp.CpuTracking) PgxpCpu.Move(22, 0, c.S6);
			// The flag byte at SP+0x80 starts at 0 and is set to 1 whenever any record in any
			// entry falls within range; it decides the calls made after this loop.
			mem.WriteU8(c.SP+0x80, 0);
			if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.SP+0x80, 0);
			mem.WriteU32(c.SP+0x90, c.T1);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(9, c.SP+0x90, c.T1);
			// Second pass over the same table: S5 is the index and S6 the byte offset, again
			// stepping by 0x37C.
			while (true)
			{
				ExecutionTrace.Block(0x80134184);
				Interrupts.Poll(c, m);
				_tmp1 = c.S3+4;
				c.V0 = mem.ReadU32(_tmp1);
				if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _tmp1, c.V0);
				_tmp1 = c.S5;
				_tmp2 = c.V0;
				c.V0 = (uint)((int)_tmp1 < (int)_tmp2 ? 1 : 0);
				if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 21, 2, c.V0, _tmp1, _tmp2);
				if (c.V0 == 0) break;
				_tmp1 = c.S3;
				c.V0 = mem.ReadU32(_tmp1);
				if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _tmp1, c.V0);
				_tmp1 = c.S6;
				_tmp2 = c.V0;
				c.V0 = _tmp1+_tmp2;
				if (Pgxp.CpuTracking) PgxpCpu.Add(2, 22, 2, c.V0, _tmp1, _tmp2);
				_tmp1 = c.V0+0xF4;
				c.V1 = mem.ReadU32(_tmp1);
				if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _tmp1, c.V1);
				_tmp1 = 0;
				c.V0 = 2;
				if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 2, c.V0, _tmp1);
				// An entry whose word at 0xF4 equals 2 skips the inner record loop entirely; every
				// other value scans all records.
				if (c.V1 == c.V0)
				{
					c.S1 = 0;
					if (Pgxp.CpuTracking) PgxpCpu.Move(17, 0, c.S1);
				}
				else
				{
					c.S1 = 0;
					if (Pgxp.CpuTracking) PgxpCpu.Move(17, 0, c.S1);
					// Inner loop over the records of the A1 structure; the record count at
					// FP+0xDB0 is re-read every iteration.
					while (true)
					{
						ExecutionTrace.Block(0x801341B4);
						Interrupts.Poll(c, m);
						_tmp1 = c.FP+0xDB0;
						c.V0 = mem.ReadU32(_tmp1);
						if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _tmp1, c.V0);
						_tmp1 = c.S1;
						_tmp2 = c.V0;
						c.V0 = (uint)((int)_tmp1 < (int)_tmp2 ? 1 : 0);
						if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 17, 2, c.V0, _tmp1, _tmp2);
						// A0 = SP+0x20 is computed on both the exit path and the loop path, so it
						// holds the same value either way.
						if (c.V0 == 0)
						{
							_tmp1 = c.SP;
							c.A0 = _tmp1+0x20;
							if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 0x20, c.A0, _tmp1);
							break;
						}
						_tmp1 = c.SP;
						c.A0 = _tmp1+0x20;
						if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 0x20, c.A0, _tmp1);
						_tmp1 = c.S1;
						// A1 = ((S1 << 1) + S1) << 2 = S1 * 12; for S1 = 3 this gives 36, so the
						// record sits at FP + 0xD10 + 36.
						c.A1 = _tmp1<<1;
						if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 17, 1, c.A1, _tmp1);
						_tmp1 = c.A1;
						_tmp2 = c.S1;
						c.A1 = _tmp1+_tmp2;
						if (Pgxp.CpuTracking) PgxpCpu.Add(5, 5, 17, c.A1, _tmp1, _tmp2);
						_tmp1 = c.A1;
						c.A1 = _tmp1<<2;
						if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 2, c.A1, _tmp1);
						_tmp1 = c.A1;
						_tmp2 = c.FP;
						c.A1 = _tmp1+_tmp2;
						if (Pgxp.CpuTracking) PgxpCpu.Add(5, 5, 30, c.A1, _tmp1, _tmp2);
						_tmp1 = c.A1;
						c.A1 = _tmp1+0xD10;
						if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, 0xD10, c.A1, _tmp1);
						_tmp1 = 0;
						c.A2 = 0xC;
						if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 0xC, c.A2, _tmp1);
						c.RA = 0x801341E4;
						if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
						// func_800EA0B0 gets SP+0x20, the record address and the size 12;
						// afterwards the three words at SP+0x20, 0x24 and 0x28 are read as the
						// record's components.
						func_800EA0B0(c, m);
						_tmp1 = c.S3;
						c.V0 = mem.ReadU32(_tmp1);
						if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _tmp1, c.V0);
						_tmp1 = c.S6;
						_tmp2 = c.V0;
						c.V0 = _tmp1+_tmp2;
						if (Pgxp.CpuTracking) PgxpCpu.Add(2, 22, 2, c.V0, _tmp1, _tmp2);
						// The entry's pointer at 0x278 leads to three words at 0xA8, 0xAC and
						// 0xB0; each is doubled with a left shift and stored at scratchpad 0xE0,
						// 0xE4 and 0xE8.
						_tmp1 = c.V0+0x278;
						c.V1 = mem.ReadU32(_tmp1);
						if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _tmp1, c.V1);
						_tmp1 = c.V1+0xA8;
						c.V0 = mem.ReadU32(_tmp1);
						if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _tmp1, c.V0);
						_tmp1 = c.V0;
						c.V0 = _tmp1<<1;
						if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 1, c.V0, _tmp1);
						mem.WriteU32(c.S2+0xE0, c.V0);
						if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S2+0xE0, c.V0);
						_tmp1 = c.V1+0xAC;
						c.V0 = mem.ReadU32(_tmp1);
						if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _tmp1, c.V0);
						_tmp1 = c.S2+0xE0;
						c.A0 = mem.ReadU32(_tmp1);
						if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _tmp1, c.A0);
						_tmp1 = c.V0;
						c.V0 = _tmp1<<1;
						if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 1, c.V0, _tmp1);
						mem.WriteU32(c.S2+0xE4, c.V0);
						if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S2+0xE4, c.V0);
						_tmp1 = c.V1+0xB0;
						c.V0 = mem.ReadU32(_tmp1);
						if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _tmp1, c.V0);
						_tmp1 = c.SP+0x20;
						c.V1 = mem.ReadU32(_tmp1);
						if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _tmp1, c.V1);
						_tmp1 = c.V0;
						c.V0 = _tmp1<<1;
						if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 1, c.V0, _tmp1);
						mem.WriteU32(c.S2+0xE8, c.V0);
						if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S2+0xE8, c.V0);
						_tmp1 = c.S2+0xE4;
						c.V0 = mem.ReadU32(_tmp1);
						if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _tmp1, c.V0);
						_tmp1 = c.A0;
						_tmp2 = c.V1;
						// The offsets dx, dy and dz (doubled entry value minus record component)
						// go to scratchpad 0xD4, 0xD8 and 0xDC, with stack copies at 0x30, 0x40
						// and 0x48.
						c.A0 = _tmp1-_tmp2;
						if (Pgxp.CpuTracking) PgxpCpu.Sub(4, 4, 3, c.A0, _tmp1, _tmp2);
						mem.WriteU32(c.S2+0xD4, c.A0);
						if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.S2+0xD4, c.A0);
						_tmp1 = c.SP+0x24;
						c.A2 = mem.ReadU32(_tmp1);
						if (Pgxp.CpuTracking) PgxpCpu.Lw(6, _tmp1, c.A2);
						_tmp1 = c.S2+0xE8;
						c.V1 = mem.ReadU32(_tmp1);
						if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _tmp1, c.V1);
						_tmp1 = c.SP+0x28;
						c.A3 = mem.ReadU32(_tmp1);
						if (Pgxp.CpuTracking) PgxpCpu.Lw(7, _tmp1, c.A3);
						_tmp1 = c.S2+0xD4;
						c.A1 = mem.ReadU32(_tmp1);
						if (Pgxp.CpuTracking) PgxpCpu.Lw(5, _tmp1, c.A1);
						mem.WriteU32(c.SP+0x30, c.A0);
						if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP+0x30, c.A0);
						_tmp1 = c.V0;
						_tmp2 = c.A2;
						c.V0 = _tmp1-_tmp2;
						if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 6, c.V0, _tmp1, _tmp2);
						_tmp1 = c.V1;
						_tmp2 = c.A3;
						c.V1 = _tmp1-_tmp2;
						if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 7, c.V1, _tmp1, _tmp2);
						mem.WriteU32(c.SP+0x40, c.V0);
						if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP+0x40, c.V0);
						mem.WriteU32(c.S2+0xD8, c.V0);
						if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S2+0xD8, c.V0);
						mem.WriteU32(c.SP+0x48, c.V1);
						if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP+0x48, c.V1);
						mem.WriteU32(c.S2+0xDC, c.V1);
						if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S2+0xDC, c.V1);
						_tmp1 = c.SP+0x98;
						c.V0 = mem.ReadU32(_tmp1);
						if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _tmp1, c.V0);
						_tmp1 = c.SP;
						c.S4 = _tmp1+0x20;
						if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 29, 0x20, c.S4, _tmp1);
						// Each offset is squared as a signed 64-bit product, and (LO >> 6) | (HI
						// << 26) yields the low 32 bits of product >> 6. For dx = 0x10000, LO = 0
						// and HI = 1, which gives 0x4000000; for dx = 1000 it gives 15625.
						_tmp1 = c.A1;
						_tmp2 = c.A1;
						_prod = (long)(int)_tmp1 * (long)(int)_tmp2;
						c.LO = (uint)_prod;
						c.HI = (uint)(_prod >> 32);
						if (Pgxp.CpuTracking) PgxpCpu.Mult(5, 5, c.HI, c.LO, _tmp1, _tmp2, true);
						c.V0 = c.LO;
						if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
						c.T9 = c.HI;
						if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
						_tmp1 = c.V0;
						c.V0 = _tmp1>>6;
						if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 6, c.V0, _tmp1);
						_tmp1 = c.T9;
						c.T9 = _tmp1<<26;
						if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 26, c.T9, _tmp1);
						_tmp1 = c.T9;
						_tmp2 = c.V0;
						c.V0 = _tmp1|_tmp2;
						if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 25, 2, c.V0, _tmp1, _tmp2);
						mem.WriteU32(c.SP+0x70, c.V0);
						if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP+0x70, c.V0);
						mem.WriteU32(c.SP+0x98, c.V0);
						if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP+0x98, c.V0);
						_tmp1 = c.S2+0xD8;
						c.V0 = mem.ReadU32(_tmp1);
						if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _tmp1, c.V0);
						_tmp1 = c.SP+0xA0;
						c.T1 = mem.ReadU32(_tmp1);
						if (Pgxp.CpuTracking) PgxpCpu.Lw(9, _tmp1, c.T1);
						_tmp1 = c.V0;
						_tmp2 = c.V0;
						_prod = (long)(int)_tmp1 * (long)(int)_tmp2;
						c.LO = (uint)_prod;
						c.HI = (uint)(_prod >> 32);
						if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 2, c.HI, c.LO, _tmp1, _tmp2, true);
						c.T1 = c.LO;
						if (Pgxp.CpuTracking) PgxpCpu.Mflo(9, c.T1, c.LO);
						c.T9 = c.HI;
						if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
						_tmp1 = c.T1;
						c.T1 = _tmp1>>6;
						if (Pgxp.CpuTracking) PgxpCpu.Srl(9, 9, 6, c.T1, _tmp1);
						_tmp1 = c.T9;
						c.T9 = _tmp1<<26;
						if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 26, c.T9, _tmp1);
						_tmp1 = c.T9;
						_tmp2 = c.T1;
						c.T1 = _tmp1|_tmp2;
						if (Pgxp.CpuTracking) PgxpCpu.Bitwise(9, 25, 9, c.T1, _tmp1, _tmp2);
						c.V0 = c.T1;
						if (Pgxp.CpuTracking) PgxpCpu.Move(2, 9, c.V0);
						_tmp1 = c.S2+0xDC;
						c.V1 = mem.ReadU32(_tmp1);
						if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _tmp1, c.V1);
						// The word re-read from SP+0x98 is the dx term stored just above; adding
						// the dy term to it starts the sum of the three scaled squares.
						_tmp1 = c.SP+0x98;
						c.T1 = mem.ReadU32(_tmp1);
						if (Pgxp.CpuTracking) PgxpCpu.Lw(9, _tmp1, c.T1);
						mem.WriteU32(c.SP+0x78, c.V0);
						if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP+0x78, c.V0);
						mem.WriteU32(c.SP+0xA0, c.V0);
						if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP+0xA0, c.V0);
						_tmp1 = c.T1;
						_tmp2 = c.V0;
						c.A0 = _tmp1+_tmp2;
						if (Pgxp.CpuTracking) PgxpCpu.Add(4, 9, 2, c.A0, _tmp1, _tmp2);
						_tmp1 = c.SP+0xA8;
						c.V0 = mem.ReadU32(_tmp1);
						if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _tmp1, c.V0);
						mem.WriteU32(c.SP+0x68, c.A0);
						if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP+0x68, c.A0);
						_tmp1 = c.V1;
						_tmp2 = c.V1;
						_prod = (long)(int)_tmp1 * (long)(int)_tmp2;
						c.LO = (uint)_prod;
						c.HI = (uint)(_prod >> 32);
						if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 3, c.HI, c.LO, _tmp1, _tmp2, true);
						c.V0 = c.LO;
						if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
						c.T9 = c.HI;
						if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
						_tmp1 = c.V0;
						c.V0 = _tmp1>>6;
						if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 6, c.V0, _tmp1);
						_tmp1 = c.T9;
						c.T9 = _tmp1<<26;
						if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 26, c.T9, _tmp1);
						_tmp1 = c.T9;
						_tmp2 = c.V0;
						c.V0 = _tmp1|_tmp2;
						if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 25, 2, c.V0, _tmp1, _tmp2);
						_tmp1 = c.A0;
						_tmp2 = c.V0;
						c.A0 = _tmp1+_tmp2;
						if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 2, c.A0, _tmp1, _tmp2);
						mem.WriteU32(c.SP+0x70, c.V0);
						if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP+0x70, c.V0);
						mem.WriteU32(c.SP+0x60, c.A0);
						if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP+0x60, c.A0);
						// The sum is treated as signed. A positive sum is normalized and passed to
						// SquareRoot0; zero, or a sum that has wrapped past 0x7FFFFFFF, takes the
						// branch that sets A0 to 0.
						if ((int)c.A0 > 0)
						{
							mem.WriteU32(c.SP+0xA8, c.V0);
							if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP+0xA8, c.V0);
							mem.WriteU32(c.SP+0x68, c.A0);
							if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP+0x68, c.A0);
							// Byte 0x6B is the most significant byte of the little-endian sum
							// stored at 0x68; it indexes a byte table based at 0x801F0000-0x60D8,
							// and the entry is sign-extended with << 24 then >> 24.
							c.V0 = mem.ReadU8(c.SP+0x6B);
							if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
							_tmp1 = c.V0;
							c.V0 = _tmp1&0xFF;
							if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 0xFF, c.V0, _tmp1);
							c.At = 0x801F0000;
							if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
							_tmp1 = c.At;
							_tmp2 = c.V0;
							c.At = _tmp1+_tmp2;
							if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, _tmp1, _tmp2);
							c.V0 = mem.ReadU8(c.At-0x60D8);
							if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
							_tmp1 = c.V0;
							c.V0 = _tmp1<<24;
							if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, _tmp1);
							_tmp1 = c.V0;
							c.V1 = (uint)((int)_tmp1>>24);
							if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 2, 24, c.V1, _tmp1);
							_tmp1 = 0;
							c.V0 = 7;
							if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 7, c.V0, _tmp1);
							// A table result of exactly 7 moves on to the next lower byte through
							// a second table based at 0x801F0000-0x6248, adding 7, then 15, then
							// 23 as the check continues down to byte 0x68; S0 = V1 + 6 is set at
							// every level.
							if (c.V1 != c.V0)
							{
								_tmp1 = c.V1;
								c.S0 = _tmp1+6;
								if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, 6, c.S0, _tmp1);
							}
							else
							{
								_tmp1 = c.V1;
								c.S0 = _tmp1+6;
								if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, 6, c.S0, _tmp1);
								c.V0 = mem.ReadU8(c.SP+0x6A);
								if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
								c.A0 = 0x801F0000;
								if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
								_tmp1 = c.A0;
								c.A0 = _tmp1-0x6248;
								if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, -0x6248, c.A0, _tmp1);
								_tmp1 = c.V0;
								_tmp2 = c.A0;
								c.V0 = _tmp1+_tmp2;
								if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, _tmp1, _tmp2);
								c.V0 = mem.ReadU8(c.V0);
								if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
								_tmp1 = c.V0;
								c.V0 = _tmp1<<24;
								if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, _tmp1);
								_tmp1 = c.V0;
								c.V0 = (uint)((int)_tmp1>>24);
								if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 24, c.V0, _tmp1);
								_tmp1 = c.V0;
								c.V1 = _tmp1+7;
								if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 2, 7, c.V1, _tmp1);
								_tmp1 = 0;
								c.V0 = 0xF;
								if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0xF, c.V0, _tmp1);
								if (c.V1 != c.V0)
								{
									_tmp1 = c.V1;
									c.S0 = _tmp1+6;
									if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, 6, c.S0, _tmp1);
								}
								else
								{
									_tmp1 = c.V1;
									c.S0 = _tmp1+6;
									if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, 6, c.S0, _tmp1);
									c.V0 = mem.ReadU8(c.SP+0x69);
									if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
									_tmp1 = c.V0;
									_tmp2 = c.A0;
									c.V0 = _tmp1+_tmp2;
									if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, _tmp1, _tmp2);
									c.V0 = mem.ReadU8(c.V0);
									if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
									_tmp1 = c.V0;
									c.V0 = _tmp1<<24;
									if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, _tmp1);
									_tmp1 = c.V0;
									c.V0 = (uint)((int)_tmp1>>24);
									if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 24, c.V0, _tmp1);
									_tmp1 = c.V0;
									c.V1 = _tmp1+0xF;
									if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 2, 0xF, c.V1, _tmp1);
									_tmp1 = 0;
									c.V0 = 0x17;
									if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x17, c.V0, _tmp1);
									if (c.V1 != c.V0)
									{
										_tmp1 = c.V1;
										c.S0 = _tmp1+6;
										if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, 6, c.S0, _tmp1);
									}
									else
									{
										_tmp1 = c.V1;
										c.S0 = _tmp1+6;
										if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, 6, c.S0, _tmp1);
										c.V0 = mem.ReadU8(c.SP+0x68);
										if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
										_tmp1 = c.V0;
										_tmp2 = c.A0;
										c.V0 = _tmp1+_tmp2;
										if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, _tmp1, _tmp2);
										c.V0 = mem.ReadU8(c.V0);
										if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
										_tmp1 = c.V0;
										c.V0 = _tmp1<<24;
										if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, _tmp1);
										_tmp1 = c.V0;
										c.V0 = (uint)((int)_tmp1>>24);
										if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 24, c.V0, _tmp1);
										_tmp1 = c.V0;
										c.V1 = _tmp1+0x17;
										if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 2, 0x17, c.V1, _tmp1);
										_tmp1 = c.V1;
										c.S0 = _tmp1+6;
										if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, 6, c.S0, _tmp1);
									}
								}
							}
							_tmp1 = c.S0;
							c.V0 = _tmp1&1;
							if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, 1, c.V0, _tmp1);
							// When S0 is odd, the shift is reduced by one (or, for V1 <= 0, the
							// sum is shifted right arithmetically by 1) and S0 is decremented, so
							// S0 always reaches SquareRoot0's follow-up even. Example: V1 = 3
							// gives S0 = 9, then the sum shifted left by 2 and S0 = 8.
							if (c.V0 != 0)
							{
								if ((int)c.V1 <= 0)
								{
									_tmp1 = c.V1;
									c.V1 = _tmp1-1;
									if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, -1, c.V1, _tmp1);
									_tmp1 = c.SP+0x68;
									c.V0 = mem.ReadU32(_tmp1);
									if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _tmp1, c.V0);
									_tmp1 = c.V0;
									c.V0 = (uint)((int)_tmp1>>1);
									if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 1, c.V0, _tmp1);
								}
								else
								{
									_tmp1 = c.V1;
									c.V1 = _tmp1-1;
									if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, -1, c.V1, _tmp1);
									_tmp1 = c.SP+0x68;
									c.V0 = mem.ReadU32(_tmp1);
									if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _tmp1, c.V0);
									_tmp1 = c.V1;
									_tmp2 = c.V0;
									// Variable shift amounts are masked to the low 5 bits, so a
									// shift count of 32 acts as 0.
									c.V0 = _tmp2<<((int)_tmp1&31);
									if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, (int)_tmp1&31, c.V0, _tmp2);
								}
								mem.WriteU32(c.SP+0x68, c.V0);
								if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP+0x68, c.V0);
								_tmp1 = c.S0;
								c.S0 = _tmp1-1;
								if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, -1, c.S0, _tmp1);
							}
							else
							{
								// When S0 is already even, the sum is shifted left by the full V1
								// and S0 is left unchanged.
								_tmp1 = c.SP+0x68;
								c.V0 = mem.ReadU32(_tmp1);
								if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _tmp1, c.V0);
								_tmp1 = c.V1;
								_tmp2 = c.V0;
								c.V0 = _tmp2<<((int)_tmp1&31);
								if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, (int)_tmp1&31, c.V0, _tmp2);
								mem.WriteU32(c.SP+0x68, c.V0);
								if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP+0x68, c.V0);
							}
							_tmp1 = c.SP+0x68;
							c.A0 = mem.ReadU32(_tmp1);
							if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _tmp1, c.A0);
							c.RA = 0x80134404;
							if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
							// SquareRoot0 receives the normalized sum in A0; its result comes back
							// in V0 and is copied to A0.
							SquareRoot0(c, m);
							c.A0 = c.V0;
							if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
							// The result is rescaled by 6 - S0/2 to account for the normalization
							// shift: S0 = 8 shifts left by 2, and S0 = 16 gives -2, an arithmetic
							// right shift by 2.
							_tmp1 = c.S0;
							c.V1 = (uint)((int)_tmp1>>1);
							if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 16, 1, c.V1, _tmp1);
							_tmp1 = 0;
							c.V0 = 6;
							if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 6, c.V0, _tmp1);
							_tmp1 = c.V0;
							_tmp2 = c.V1;
							c.V1 = _tmp1-_tmp2;
							if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 2, 3, c.V1, _tmp1, _tmp2);
							if ((int)c.V1 >= 0)
							{
								_tmp1 = 0;
								_tmp2 = c.V1;
								c.V0 = _tmp1-_tmp2;
								if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 3, c.V0, _tmp1, _tmp2);
								_tmp1 = c.V1;
								_tmp2 = c.A0;
								c.A0 = _tmp2<<((int)_tmp1&31);
								if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, (int)_tmp1&31, c.A0, _tmp2);
							}
							else
							{
								_tmp1 = 0;
								_tmp2 = c.V1;
								c.V0 = _tmp1-_tmp2;
								if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 3, c.V0, _tmp1, _tmp2);
								_tmp1 = c.V0;
								_tmp2 = c.A0;
								c.A0 = (uint)((int)_tmp2>>((int)_tmp1&31));
								if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, (int)_tmp1&31, c.A0, _tmp2);
							}
						}
						else
						{
							// A non-positive sum gives a magnitude of 0, which is below the
							// threshold whenever the threshold is positive; the dz term is still
							// saved at 0xA8 as in the other branch.
							mem.WriteU32(c.SP+0xA8, c.V0);
							if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP+0xA8, c.V0);
							c.A0 = 0;
							if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
						}
						// The threshold is three times the global word at 0x801D0000-0x48F4, taken
						// from LO; with a global of 1000 a record is in range when the magnitude
						// is below 3000 (signed).
						c.V1 = 0x801D0000;
						if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
						_tmp1 = c.V1-0x48F4;
						c.V1 = mem.ReadU32(_tmp1);
						if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _tmp1, c.V1);
						_tmp1 = 0;
						c.V0 = 3;
						if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 3, c.V0, _tmp1);
						_tmp1 = c.V1;
						_tmp2 = c.V0;
						_prod = (long)(int)_tmp1 * (long)(int)_tmp2;
						c.LO = (uint)_prod;
						c.HI = (uint)(_prod >> 32);
						if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, _tmp1, _tmp2, true);
						mem.WriteU32(c.SP+0x58, c.A0);
						if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP+0x58, c.A0);
						mem.WriteU32(c.SP+0x50, c.A0);
						if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP+0x50, c.A0);
						mem.WriteU32(c.SP+0x58, c.V1);
						if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP+0x58, c.V1);
						c.V0 = c.LO;
						if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
						mem.WriteU32(c.SP+0x50, c.V0);
						if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP+0x50, c.V0);
						_tmp1 = c.A0;
						_tmp2 = c.V0;
						c.V0 = (uint)((int)_tmp1 < (int)_tmp2 ? 1 : 0);
						if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 4, 2, c.V0, _tmp1, _tmp2);
						if (c.V0 != 0)
						{
							// S4 was set to SP+0x20 above, so these are the record's three
							// components; each is halved with an arithmetic shift (-3 becomes -2)
							// into scratchpad 0xEC, 0xF0 and 0xF4.
							_tmp1 = c.S4;
							c.V0 = mem.ReadU32(_tmp1);
							if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _tmp1, c.V0);
							_tmp1 = c.V0;
							c.V0 = (uint)((int)_tmp1>>1);
							if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 1, c.V0, _tmp1);
							mem.WriteU32(c.S2+0xEC, c.V0);
							if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S2+0xEC, c.V0);
							_tmp1 = c.S4+4;
							c.V0 = mem.ReadU32(_tmp1);
							if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _tmp1, c.V0);
							_tmp1 = c.V0;
							c.V0 = (uint)((int)_tmp1>>1);
							if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 1, c.V0, _tmp1);
							mem.WriteU32(c.S2+0xF0, c.V0);
							if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S2+0xF0, c.V0);
							_tmp1 = c.S4+8;
							c.V0 = mem.ReadU32(_tmp1);
							if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _tmp1, c.V0);
							_tmp1 = 0;
							c.T1 = 1;
							if (Pgxp.CpuTracking) PgxpCpu.Ori(9, 0, 1, c.T1, _tmp1);
							// Mark that at least one record was in range; this is set before the
							// mode check, so it happens whatever S7 holds.
							mem.WriteU8(c.SP+0x80, (byte)c.T1);
							if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.SP+0x80, c.T1);
							_tmp1 = c.V0;
							c.V0 = (uint)((int)_tmp1>>1);
							if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 1, c.V0, _tmp1);
							mem.WriteU32(c.S2+0xF4, c.V0);
							if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S2+0xF4, c.V0);
							_tmp1 = 0;
							c.V0 = 1;
							if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, _tmp1);
							// dispatch becomes true only in the branches that have loaded T0, V1,
							// A0–A3 for the indirect call below.
							bool dispatch = false;
							// S7 selects the action: 1 calls func_800F7724 with scratchpad+0xEC
							// and 0, then dispatches; 2 or 3 may call it depending on the entry
							// index, then dispatch with A3 = 0; any value of 0 or less, or of 4
							// and above, does nothing more for this record.
							if (c.S7 != c.V0)
							{
								_tmp1 = c.S2;
								c.A0 = _tmp1+0xEC;
								if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 18, 0xEC, c.A0, _tmp1);
								_tmp1 = c.S7;
								c.V0 = (uint)((int)_tmp1 < 2 ? 1 : 0);
								if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 23, 2, c.V0, _tmp1);
								// Because S7 is not 1 here, S7 < 2 means zero or negative; that
								// arm only computes a comparison and sets dispatch to nothing.
								if (c.V0 != 0)
								{
									_tmp1 = c.S7;
									c.V0 = (uint)((int)_tmp1 < 4 ? 1 : 0);
									if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 23, 4, c.V0, _tmp1);
								}
								else
								{
									_tmp1 = c.S7;
									c.V0 = (uint)((int)_tmp1 < 4 ? 1 : 0);
									if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 23, 4, c.V0, _tmp1);
									if (c.V0 != 0)
									{
										_tmp1 = c.SP+0x88;
										c.T1 = mem.ReadU32(_tmp1);
										if (Pgxp.CpuTracking) PgxpCpu.Lw(9, _tmp1, c.T1);
										// The entry index is matched against the two indices saved
										// before the pass: a match with slot 0x88 calls
										// func_800F7724 with A1 = 0, otherwise a match with slot
										// 0x90 calls it with A1 = 1, and no match skips the call.
										// The first match is checked first.
										if (c.T1 == c.S5)
										{
											c.A1 = 0;
											if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
											c.RA = 0x80134508;
											if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
											func_800F7724(c, m);
										}
										else
										{
											c.A1 = 0;
											if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
											_tmp1 = c.SP+0x90;
											c.T1 = mem.ReadU32(_tmp1);
											if (Pgxp.CpuTracking) PgxpCpu.Lw(9, _tmp1, c.T1);
											if (c.T1 != c.S5)
											{
												_tmp1 = 0;
												c.A1 = 1;
												if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 1, c.A1, _tmp1);
											}
											else
											{
												_tmp1 = 0;
												c.A1 = 1;
												if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 1, c.A1, _tmp1);
												c.RA = 0x80134508;
												if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
												func_800F7724(c, m);
											}
										}
										// T0 is the object at the global 0x801D0000-0x4874. Its
										// word at 0xC8 points to a descriptor whose halfword at 8
										// is an offset added to T0 and whose word at 0xC is the
										// call target.
										c.T0 = 0x801D0000;
										if (Pgxp.CpuTracking) PgxpCpu.Lui(8, c.T0);
										_tmp1 = c.T0-0x4874;
										c.T0 = mem.ReadU32(_tmp1);
										if (Pgxp.CpuTracking) PgxpCpu.Lw(8, _tmp1, c.T0);
										_tmp1 = c.T0+0xC8;
										c.V1 = mem.ReadU32(_tmp1);
										if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _tmp1, c.V1);
										c.A2 = 0x801D0000;
										if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
										_tmp1 = c.A2-0x4AD0;
										c.A2 = mem.ReadU32(_tmp1);
										if (Pgxp.CpuTracking) PgxpCpu.Lw(6, _tmp1, c.A2);
										_tmp1 = c.V1+8;
										// ReadU16 returns the halfword zero-extended; the << 16,
										// >> 16 pair before the call sign-extends it, so 0xFFF0
										// becomes -16 and A0 = T0 - 16.
										c.A0 = mem.ReadU16(_tmp1);
										if (Pgxp.CpuTracking) PgxpCpu.Lh(4, _tmp1, c.A0);
										_tmp1 = 0;
										c.A1 = 0x17;
										if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 0x17, c.A1, _tmp1);
										c.A3 = 0;
										if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
										dispatch = true;
									}
								}
							}
							else
							{
								_tmp1 = c.S2;
								c.A0 = _tmp1+0xEC;
								if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 18, 0xEC, c.A0, _tmp1);
								c.A1 = 0;
								if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
								c.RA = 0x801344A0;
								if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
								func_800F7724(c, m);
								c.T0 = 0x801D0000;
								if (Pgxp.CpuTracking) PgxpCpu.Lui(8, c.T0);
								_tmp1 = c.T0-0x4874;
								c.T0 = mem.ReadU32(_tmp1);
								if (Pgxp.CpuTracking) PgxpCpu.Lw(8, _tmp1, c.T0);
								_tmp1 = c.T0+0xC8;
								c.V1 = mem.ReadU32(_tmp1);
								if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _tmp1, c.V1);
								c.A2 = 0x801D0000;
								if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
								_tmp1 = c.A2-0x4AD0;
								c.A2 = mem.ReadU32(_tmp1);
								if (Pgxp.CpuTracking) PgxpCpu.Lw(6, _tmp1, c.A2);
								c.A3 = 0x801D0000;
								if (Pgxp.CpuTracking) PgxpCpu.Lui(7, c.A3);
								_tmp1 = c.A3-0x4AE0;
								c.A3 = mem.ReadU32(_tmp1);
								if (Pgxp.CpuTracking) PgxpCpu.Lw(7, _tmp1, c.A3);
								_tmp1 = c.V1+8;
								c.A0 = mem.ReadU16(_tmp1);
								if (Pgxp.CpuTracking) PgxpCpu.Lh(4, _tmp1, c.A0);
								_tmp1 = 0;
								c.A1 = 0x17;
								if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 0x17, c.A1, _tmp1);
								dispatch = true;
							}
							if (dispatch)
							{
								// Stack words 0x10, 0x14 and 0x18 carry the extra arguments 0x63,
								// the record index S1 and 0; in the MIPS o32 convention these are
								// the fifth to seventh arguments.
								_tmp1 = 0;
								c.V0 = 0x63;
								if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x63, c.V0, _tmp1);
								mem.WriteU32(c.SP+0x10, c.V0);
								if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP+0x10, c.V0);
								mem.WriteU32(c.SP+0x14, c.S1);
								if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP+0x14, c.S1);
								mem.WriteU32(c.SP+0x18, 0);
								if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP+0x18, 0);
								_tmp1 = c.V1+0xC;
								c.V0 = mem.ReadU32(_tmp1);
								if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _tmp1, c.V0);
								_tmp1 = c.A0;
								c.A0 = _tmp1<<16;
								if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, _tmp1);
								_tmp1 = c.A0;
								c.A0 = (uint)((int)_tmp1>>16);
								if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, _tmp1);
								_tmp1 = c.T0;
								_tmp2 = c.A0;
								c.A0 = _tmp1+_tmp2;
								if (Pgxp.CpuTracking) PgxpCpu.Add(4, 8, 4, c.A0, _tmp1, _tmp2);
								c.RA = 0x80134550;
								// The target read from descriptor+0xC is called through the
								// dispatcher with A0 = T0 + signed offset, A1 = 0x17, and A2/A3 as
								// loaded by the chosen mode.
								Dispatcher.Call(c, m, c.V0);
							}
						}
						// Move on to the next record of the A1 structure.
						_tmp1 = c.S1;
						c.S1 = _tmp1+1;
						if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, 1, c.S1, _tmp1);
					}
				}
				// Advance to the next entry; the offset and index must move together, as in the
				// first pass.
				_tmp1 = c.S6;
				c.S6 = _tmp1+0x37C;
				if (Pgxp.CpuTracking) PgxpCpu.Addi(22, 22, 0x37C, c.S6, _tmp1);
				_tmp1 = c.S5;
				c.S5 = _tmp1+1;
				if (Pgxp.CpuTracking) PgxpCpu.Addi(21, 21, 1, c.S5, _tmp1);
			}
			// A flag still at 0 means no record came within range for any entry; func_80156E10 is
			// then called with the object at 0x801D0000-0x4874 and 0x17, and a nonzero low byte of
			// its result leads to func_801575F8 with the same arguments.
			c.V0 = mem.ReadU8(c.SP+0x80);
			if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
			if (c.V0 == 0)
			{
				c.A0 = 0x801D0000;
				if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
				_tmp1 = c.A0-0x4874;
				c.A0 = mem.ReadU32(_tmp1);
				if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _tmp1, c.A0);
				_tmp1 = 0;
				c.A1 = 0x17;
				if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 0x17, c.A1, _tmp1);
				c.RA = 0x80134584;
				if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
				func_80156E10(c, m);
				_tmp1 = c.V0;
				c.V0 = _tmp1&0xFF;
				if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 0xFF, c.V0, _tmp1);
				if (c.V0 != 0)
				{
					c.A0 = 0x801D0000;
					if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
					_tmp1 = c.A0-0x4874;
					c.A0 = mem.ReadU32(_tmp1);
					if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _tmp1, c.A0);
					_tmp1 = 0;
					c.A1 = 0x17;
					if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 0x17, c.A1, _tmp1);
					c.RA = 0x801345A4;
					if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
					func_801575F8(c, m);
				}
			}
			// The epilogue reloads RA, FP and S7–S0 from the slots written in the prologue, then
			// releases the 0xD8-byte frame, so the caller sees these registers unchanged.
			_tmp1 = c.SP+0xD4;
			c.RA = mem.ReadU32(_tmp1);
			if (Pgxp.CpuTracking) PgxpCpu.Lw(31, _tmp1, c.RA);
			_tmp1 = c.SP+0xD0;
			c.FP = mem.ReadU32(_tmp1);
			if (Pgxp.CpuTracking) PgxpCpu.Lw(30, _tmp1, c.FP);
			_tmp1 = c.SP+0xCC;
			c.S7 = mem.ReadU32(_tmp1);
			if (Pgxp.CpuTracking) PgxpCpu.Lw(23, _tmp1, c.S7);
			_tmp1 = c.SP+0xC8;
			c.S6 = mem.ReadU32(_tmp1);
			if (Pgxp.CpuTracking) PgxpCpu.Lw(22, _tmp1, c.S6);
			_tmp1 = c.SP+0xC4;
			c.S5 = mem.ReadU32(_tmp1);
			if (Pgxp.CpuTracking) PgxpCpu.Lw(21, _tmp1, c.S5);
			_tmp1 = c.SP+0xC0;
			c.S4 = mem.ReadU32(_tmp1);
			if (Pgxp.CpuTracking) PgxpCpu.Lw(20, _tmp1, c.S4);
			_tmp1 = c.SP+0xBC;
			c.S3 = mem.ReadU32(_tmp1);
			if (Pgxp.CpuTracking) PgxpCpu.Lw(19, _tmp1, c.S3);
			_tmp1 = c.SP+0xB8;
			c.S2 = mem.ReadU32(_tmp1);
			if (Pgxp.CpuTracking) PgxpCpu.Lw(18, _tmp1, c.S2);
			_tmp1 = c.SP+0xB4;
			c.S1 = mem.ReadU32(_tmp1);
			if (Pgxp.CpuTracking) PgxpCpu.Lw(17, _tmp1, c.S1);
			_tmp1 = c.SP+0xB0;
			c.S0 = mem.ReadU32(_tmp1);
			if (Pgxp.CpuTracking) PgxpCpu.Lw(16, _tmp1, c.S0);
			_tmp1 = c.SP;
			c.SP = c.SP+0xD8;
			if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 0xD8, c.SP, _tmp1);
		}
	}
}
