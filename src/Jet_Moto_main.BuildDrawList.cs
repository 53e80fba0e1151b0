/*
 * Picks one drawing action from a type byte and a 1-based index in the record at A1, then carries
 * it out on the CpuContext registers and PSMemory. An index from 1 to 6 selects a word from a jump
 * table in emulated memory; any other index restores the saved registers and returns. The selected
 * word decides the work. Some targets call func_801141C0 with values from the block at A0, which
 * is kept in S1. Some call func_801135B0 and then fill two rounds of draw-mode blocks 2220 bytes
 * apart through SetDrawMode, some store A1 into a field of the A0 block, and one does nothing.
 * Each register and memory step is mirrored to PgxpCpu when Pgxp.CpuTracking is set. A word not
 * matched by any case goes to Dispatcher.Call, and the method returns without running either of
 * its epilogues.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;

namespace Recompiled
{
    using static Dispatcher;

	public static partial class Jet_Moto_main
	{
		/// <summary>
		/// Register contract: A0 is the base block used for every large offset below (4500 to
		/// 7304), A1 is the record holding the type byte and index, and A2 is a pointer kept in S2.
		/// The S0 and S6 values left by the caller are read, unchanged, by the 0x80117EA4 and
		/// 0x80117E5C/0x80117E78 cases.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void BuildDrawList(CpuContext c, IMemory m)
		{
			// The cast throws InvalidCastException if m is some other IMemory implementation;
			// callees still receive the original m.
			var mem = (PSMemory)m;
			// Records entry under this routine's address; the ExecutionTrace.Block calls inside
			// the two loops mark each loop pass.
			ExecutionTrace.Enter(0x80117930u);
			// __hi and __t0..__t3 are scratch values that hold an operation's source value from
			// before the register is overwritten, so each Pgxp call gets both old and new values;
			// they carry no meaning from one step to the next.
			uint __t0, __t1, __t2, __t3, __hi;
			// Set only when the type byte is neither 9 nor 0; V1 then keeps the 0 - 1 value, and
			// the range test below rejects it.
			bool __skipDecrement = false;
			// Chooses the epilogue: false reloads a 56-byte frame, true reloads the 64-byte layout
			// at the end of the method.
			bool __wideFrame = false;
			// The old SP is kept in __hi only so the Pgxp Addi record can show the source value.
			__hi = c.SP;
			c.SP = c.SP - 56u;
			// Every `if (Pgxp.CpuTracking)` block that follows reports the step just performed,
			// with register indices and values, so the tracker's state follows the same order as
			// the real registers.
			if (Pgxp.CpuTracking)
			{
				PgxpCpu.Addi((int)RegIndex.SP, (int)RegIndex.SP, (short)(-56), c.SP, __hi);
			}
			// S1 is saved before it is overwritten by A0; the prologue fills the slots SP+24
			// through SP+52, which the narrow epilogue reads back.
			mem.WriteU32(c.SP + 28u, c.S1);
			if (Pgxp.CpuTracking)
			{
				PgxpCpu.Sw((int)RegIndex.S1, c.SP + 28u, c.S1);
			}
			// S1 keeps the A0 base block for the whole method, because A0 is reused for call
			// arguments.
			c.S1 = c.A0;
			if (Pgxp.CpuTracking)
			{
				PgxpCpu.Move((int)RegIndex.S1, (int)RegIndex.A0, c.S1);
			}
			// RA must be saved here because the first group and the loop cases overwrite it before
			// their calls.
			mem.WriteU32(c.SP + 52u, c.RA);
			if (Pgxp.CpuTracking)
			{
				PgxpCpu.Sw((int)RegIndex.RA, c.SP + 52u, c.RA);
			}
			mem.WriteU32(c.SP + 48u, c.S6);
			if (Pgxp.CpuTracking)
			{
				PgxpCpu.Sw((int)RegIndex.S6, c.SP + 48u, c.S6);
			}
			mem.WriteU32(c.SP + 44u, c.S5);
			if (Pgxp.CpuTracking)
			{
				PgxpCpu.Sw((int)RegIndex.S5, c.SP + 44u, c.S5);
			}
			mem.WriteU32(c.SP + 40u, c.S4);
			if (Pgxp.CpuTracking)
			{
				PgxpCpu.Sw((int)RegIndex.S4, c.SP + 40u, c.S4);
			}
			mem.WriteU32(c.SP + 36u, c.S3);
			if (Pgxp.CpuTracking)
			{
				PgxpCpu.Sw((int)RegIndex.S3, c.SP + 36u, c.S3);
			}
			mem.WriteU32(c.SP + 32u, c.S2);
			if (Pgxp.CpuTracking)
			{
				PgxpCpu.Sw((int)RegIndex.S2, c.SP + 32u, c.S2);
			}
			mem.WriteU32(c.SP + 24u, c.S0);
			if (Pgxp.CpuTracking)
			{
				PgxpCpu.Sw((int)RegIndex.S0, c.SP + 24u, c.S0);
			}
			// The first read of the type byte is checked only against 9.
			c.V0 = mem.ReadU8(c.A1);
			if (Pgxp.CpuTracking)
			{
				PgxpCpu.Invalidate((int)RegIndex.V0);
			}
			// S2 keeps the caller's A2 pointer: the first group passes it as A3, and the
			// 0x80117A58 case reads words at S2 and S2+8 from it.
			c.S2 = c.A2;
			if (Pgxp.CpuTracking)
			{
				PgxpCpu.Move((int)RegIndex.S2, (int)RegIndex.A2, c.S2);
			}
			__hi = 0u;
			// V1 is set to 9 by an OR with the zero register; __hi = 0 is the source value
			// recorded for that.
			c.V1 = 9u;
			if (Pgxp.CpuTracking)
			{
				PgxpCpu.Ori((int)RegIndex.V1, (int)RegIndex.ZERO, (ushort)9, c.V1, __hi);
			}
			__hi = c.V0;
			// ReadU8 already gives 0..255, so this mask leaves the value unchanged; it is kept as
			// its own step for the Pgxp record.
			c.V0 = c.V0 & 255u;
			if (Pgxp.CpuTracking)
			{
				PgxpCpu.Andi((int)RegIndex.V0, (int)RegIndex.V0, (ushort)255, c.V0, __hi);
			}
			// Type 9 takes the index from the halfword at A1+4. Any other type reads the byte
			// again and uses A1+20 only when the byte is 0.
			if (c.V0 != c.V1)
			{
				// A0 is cleared so that, for a nonzero type other than 9, the decrement gives 0 -
				// 1 = 4294967295.
				c.A0 = 0u;
				if (Pgxp.CpuTracking)
				{
					PgxpCpu.Move((int)RegIndex.A0, (int)RegIndex.ZERO, c.A0);
				}
				// This second read gives the same byte as the first unless memory changed between
				// the two reads.
				c.V0 = mem.ReadU8(c.A1);
				if (Pgxp.CpuTracking)
				{
					PgxpCpu.Invalidate((int)RegIndex.V0);
				}
				// Example: type byte 5 makes V1 = 4294967295, which fails the test `< 6`, so no
				// table word is loaded and the narrow epilogue runs.
				if (c.V0 != 0u)
				{
					__hi = c.A0;
					c.V1 = c.A0 - 1u;
					if (Pgxp.CpuTracking)
					{
						PgxpCpu.Addi((int)RegIndex.V1, (int)RegIndex.A0, (short)(-1), c.V1, __hi);
					}
					// This keeps the shared decrement below from recomputing V1 out of A0.
					__skipDecrement = true;
				}
				else
				{
					// This V1 is overwritten by the shared decrement, because __skipDecrement
					// stays false on this path.
					__hi = c.A0;
					c.V1 = c.A0 - 1u;
					if (Pgxp.CpuTracking)
					{
						PgxpCpu.Addi((int)RegIndex.V1, (int)RegIndex.A0, (short)(-1), c.V1, __hi);
					}
					// When the type byte is 0, the index comes from the halfword at A1+20.
					__t1 = c.A1 + 20u;
					c.V0 = mem.ReadU16(__t1);
					if (Pgxp.CpuTracking)
					{
						PgxpCpu.Lh((int)RegIndex.V0, __t1, c.V0);
					}
					__hi = c.V0;
					// ReadU16 zero-extends, so the index ranges from 0 to 65535 before the
					// decrement.
					c.A0 = c.V0 & 65535u;
					if (Pgxp.CpuTracking)
					{
						PgxpCpu.Andi((int)RegIndex.A0, (int)RegIndex.V0, (ushort)65535, c.A0, __hi);
					}
				}
			}
			else
			{
				// Type 9 path: A0 is zeroed and then replaced by the halfword at A1+4.
				c.A0 = 0u;
				if (Pgxp.CpuTracking)
				{
					PgxpCpu.Move((int)RegIndex.A0, (int)RegIndex.ZERO, c.A0);
				}
				__t0 = c.A1 + 4u;
				c.V0 = mem.ReadU16(__t0);
				if (Pgxp.CpuTracking)
				{
					PgxpCpu.Lh((int)RegIndex.V0, __t0, c.V0);
				}
				__hi = c.V0;
				c.A0 = c.V0 & 65535u;
				if (Pgxp.CpuTracking)
				{
					PgxpCpu.Andi((int)RegIndex.A0, (int)RegIndex.V0, (ushort)65535, c.A0, __hi);
				}
			}
			// Turns the 1-based index into a 0-based slot. An index of 0 wraps to 4294967295.
			if (!__skipDecrement)
			{
				__hi = c.A0;
				c.V1 = c.A0 - 1u;
				if (Pgxp.CpuTracking)
				{
					PgxpCpu.Addi((int)RegIndex.V1, (int)RegIndex.A0, (short)(-1), c.V1, __hi);
				}
			}
			__hi = c.V1;
			// One unsigned test rejects both an index of 0 (wrapped) and any index above 6.
			// Example: index 6 gives V1 = 5 and V0 = 1, while index 7 gives V1 = 6 and V0 = 0.
			c.V0 = (c.V1 < 6u) ? 1u : 0u;
			if (Pgxp.CpuTracking)
			{
				PgxpCpu.Sltiu((int)RegIndex.V0, (int)RegIndex.V1, (ushort)6, c.V0, __hi);
			}
			// The index is out of range: V0 is left holding V1 * 4, and control falls through to
			// the narrow epilogue with no table access.
			if (c.V0 == 0u)
			{
				__hi = c.V1;
				c.V0 = c.V1 << 2;
				if (Pgxp.CpuTracking)
				{
					PgxpCpu.Sll((int)RegIndex.V0, (int)RegIndex.V1, 2, c.V0, __hi);
				}
			}
			else
			{
				__hi = c.V1;
				// Each table entry is one 4-byte word, so the slot is scaled by 4.
				c.V0 = c.V1 << 2;
				if (Pgxp.CpuTracking)
				{
					PgxpCpu.Sll((int)RegIndex.V0, (int)RegIndex.V1, 2, c.V0, __hi);
				}
				// The entry address is built from a fixed upper constant plus V1 * 4, with 4504
				// subtracted at the load. Example: V1 = 2 reads the word at that constant + 8 -
				// 4504.
				c.At = 2148401152u;
				if (Pgxp.CpuTracking)
				{
					PgxpCpu.Lui((int)RegIndex.AT, c.At);
				}
				__t2 = c.At;
				__t3 = c.V0;
				c.At = __t2 + __t3;
				if (Pgxp.CpuTracking)
				{
					PgxpCpu.Add((int)RegIndex.AT, (int)RegIndex.AT, (int)RegIndex.V0, c.At, __t2, __t3);
				}
				__t0 = c.At - 4504u;
				// The loaded word is an address; it is matched against the case labels below and
				// not called directly unless no case matches.
				c.V0 = mem.ReadU32(__t0);
				if (Pgxp.CpuTracking)
				{
					PgxpCpu.Lw((int)RegIndex.V0, __t0, c.V0);
				}
				var __target = c.V0;
				switch (__target)
				{
					// These five targets share one call to func_801141C0 and differ only in the A0
					// block and the A2 value chosen below.
					case 0x801179C0u:
					case 0x801179DCu:
					case 0x801179F4u:
					case 0x80117A10u:
					case 0x80117A2Cu:
						// The word at S1+7300 goes into the stack argument slot SP+16, and the
						// word at S1+7304 goes into SP+20 just before the call. The loop cases add
						// the same two words to their computed coordinates.
						__hi = c.S1 + 7300u;
						c.V0 = mem.ReadU32(__hi);
						if (Pgxp.CpuTracking)
						{
							PgxpCpu.Lw((int)RegIndex.V0, __hi, c.V0);
						}
						mem.WriteU32(c.SP + 16u, c.V0);
						if (Pgxp.CpuTracking)
						{
							PgxpCpu.Sw((int)RegIndex.V0, c.SP + 16u, c.V0);
						}
						__hi = c.S1 + 7304u;
						c.V0 = mem.ReadU32(__hi);
						if (Pgxp.CpuTracking)
						{
							PgxpCpu.Lw((int)RegIndex.V0, __hi, c.V0);
						}
						// This depends on the numeric order of the labels: 0x801179C0, 0x801179DC
						// and 0x801179F4 use the block at S1+5644, while 0x80117A10 and 0x80117A2C
						// use S1+5432.
						if (__target <= 0x801179F4u)
						{
							__hi = c.S1;
							c.A0 = c.S1 + 5644u;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Addi((int)RegIndex.A0, (int)RegIndex.S1, (short)5644, c.A0, __hi);
							}
						}
						else
						{
							__hi = c.S1;
							c.A0 = c.S1 + 5432u;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Addi((int)RegIndex.A0, (int)RegIndex.S1, (short)5432, c.A0, __hi);
							}
						}
						// A2 mode: 0 for 0x801179C0 and 0x80117A10, 2 for 0x801179F4, and 1 for
						// 0x801179DC and 0x80117A2C.
						if (__target == 0x801179C0u || __target == 0x80117A10u)
						{
							c.A2 = 0u;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Move((int)RegIndex.A2, (int)RegIndex.ZERO, c.A2);
							}
						}
						else
						{
							__hi = 0u;
							// The Pgxp record treats this as an OR of the chosen constant with the
							// zero register.
							c.A2 = (__target == 0x801179F4u) ? 2u : 1u;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Ori((int)RegIndex.A2, (int)RegIndex.ZERO, (ushort)c.A2, c.A2, __hi);
							}
						}
						// The fourth argument is the caller's A2 pointer, which has been kept
						// unchanged in S2.
						c.A3 = c.S2;
						if (Pgxp.CpuTracking)
						{
							PgxpCpu.Move((int)RegIndex.A3, (int)RegIndex.S2, c.A3);
						}
						// The second stack argument is written after the register arguments are
						// set and before the call.
						mem.WriteU32(c.SP + 20u, c.V0);
						if (Pgxp.CpuTracking)
						{
							PgxpCpu.Sw((int)RegIndex.V0, c.SP + 20u, c.V0);
						}
						// RA receives this call site's return address constant. The call is a
						// plain C# call that returns here, and `break` then leads to the narrow
						// epilogue.
						c.RA = 2148629072u;
						if (Pgxp.CpuTracking)
						{
							PgxpCpu.Const((int)RegIndex.RA, c.RA);
						}
						func_801141C0(c, m);
						break;
					// Passes the record pointer from A1 together with the S1+4500 record and mode
					// 3 to func_801135B0, then fills blocks for indices k = 4, 5 and 6 in two
					// passes.
					case 0x80117A58u:
						c.A0 = c.A1;
						if (Pgxp.CpuTracking)
						{
							PgxpCpu.Move((int)RegIndex.A0, (int)RegIndex.A1, c.A0);
						}
						__hi = c.S1;
						c.A1 = c.S1 + 4500u;
						if (Pgxp.CpuTracking)
						{
							PgxpCpu.Addi((int)RegIndex.A1, (int)RegIndex.S1, (short)4500, c.A1, __hi);
						}
						__hi = 0u;
						c.A2 = 3u;
						if (Pgxp.CpuTracking)
						{
							PgxpCpu.Ori((int)RegIndex.A2, (int)RegIndex.ZERO, (ushort)3, c.A2, __hi);
						}
						c.RA = 2148629096u;
						if (Pgxp.CpuTracking)
						{
							PgxpCpu.Const((int)RegIndex.RA, c.RA);
						}
						func_801135B0(c, m);
						// Loop setup: S4 counts passes, and S6, S5 and S3 hold the byte constants
						// 4, 100 and 128 written into every block. S0 is the cursor, starting at
						// S1. These saved registers are reloaded by the narrow epilogue.
						c.S4 = 0u;
						if (Pgxp.CpuTracking)
						{
							PgxpCpu.Move((int)RegIndex.S4, (int)RegIndex.ZERO, c.S4);
						}
						__hi = 0u;
						c.S6 = 4u;
						if (Pgxp.CpuTracking)
						{
							PgxpCpu.Ori((int)RegIndex.S6, (int)RegIndex.ZERO, (ushort)4, c.S6, __hi);
						}
						__hi = 0u;
						c.S5 = 100u;
						if (Pgxp.CpuTracking)
						{
							PgxpCpu.Ori((int)RegIndex.S5, (int)RegIndex.ZERO, (ushort)100, c.S5, __hi);
						}
						__hi = 0u;
						c.S3 = 128u;
						if (Pgxp.CpuTracking)
						{
							PgxpCpu.Ori((int)RegIndex.S3, (int)RegIndex.ZERO, (ushort)128, c.S3, __hi);
						}
						c.S0 = c.S1;
						if (Pgxp.CpuTracking)
						{
							PgxpCpu.Move((int)RegIndex.S0, (int)RegIndex.S1, c.S0);
						}
						// The body runs exactly twice, with S4 = 0 and then 1, and S0 = S1 and
						// then S1 + 2220.
						while (true)
						{
							// Interrupts are polled once per pass, so pending interrupts are
							// serviced between the two rounds of SetDrawMode calls.
							ExecutionTrace.Block(0x80117A7Cu);
							Interrupts.Poll(c, m);
							__hi = c.S0;
							// Each block is 32 bytes. The draw-mode slot is at base + 20, and its
							// bytes are at base + 3 through base + 7. Here the bases are S0 + 96,
							// S0 + 128 and S0 + 160, which give slots at +116, +148 and +180.
							c.A0 = c.S0 + 116u;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Addi((int)RegIndex.A0, (int)RegIndex.S0, (short)116, c.A0, __hi);
							}
							c.A1 = 0u;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Move((int)RegIndex.A1, (int)RegIndex.ZERO, c.A1);
							}
							c.A2 = 0u;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Move((int)RegIndex.A2, (int)RegIndex.ZERO, c.A2);
							}
							c.A3 = 0u;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Move((int)RegIndex.A3, (int)RegIndex.ZERO, c.A3);
							}
							// Byte layout relative to the block base: +3 = 4, +7 = 100, and +4,
							// +5, +6 = 128 each. These are written before SetDrawMode, and the
							// same pattern repeats for all three blocks.
							mem.WriteU8(c.S0 + 99u, (byte)c.S6);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.InvalidateMem(c.S0 + 99u, c.S6);
							}
							mem.WriteU8(c.S0 + 103u, (byte)c.S5);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.InvalidateMem(c.S0 + 103u, c.S5);
							}
							mem.WriteU8(c.S0 + 100u, (byte)c.S3);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.InvalidateMem(c.S0 + 100u, c.S3);
							}
							mem.WriteU8(c.S0 + 101u, (byte)c.S3);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.InvalidateMem(c.S0 + 101u, c.S3);
							}
							mem.WriteU8(c.S0 + 102u, (byte)c.S3);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.InvalidateMem(c.S0 + 102u, c.S3);
							}
							// The fifth argument word at SP+16 is set to zero for each call. A0 to
							// A3 are also reloaded before each call rather than assumed to survive
							// the previous one.
							mem.WriteU32(c.SP + 16u, 0u);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Sw((int)RegIndex.ZERO, c.SP + 16u, 0u);
							}
							c.RA = 2148629160u;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Const((int)RegIndex.RA, c.RA);
							}
							// Called directly and returns here. S0, S1, S2 and the constant
							// registers are the values used after the call.
							SetDrawMode(c, m);
							__hi = c.S0;
							c.A0 = c.S0 + 148u;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Addi((int)RegIndex.A0, (int)RegIndex.S0, (short)148, c.A0, __hi);
							}
							c.A1 = 0u;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Move((int)RegIndex.A1, (int)RegIndex.ZERO, c.A1);
							}
							c.A2 = 0u;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Move((int)RegIndex.A2, (int)RegIndex.ZERO, c.A2);
							}
							c.A3 = 0u;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Move((int)RegIndex.A3, (int)RegIndex.ZERO, c.A3);
							}
							mem.WriteU8(c.S0 + 131u, (byte)c.S6);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.InvalidateMem(c.S0 + 131u, c.S6);
							}
							mem.WriteU8(c.S0 + 135u, (byte)c.S5);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.InvalidateMem(c.S0 + 135u, c.S5);
							}
							mem.WriteU8(c.S0 + 132u, (byte)c.S3);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.InvalidateMem(c.S0 + 132u, c.S3);
							}
							mem.WriteU8(c.S0 + 133u, (byte)c.S3);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.InvalidateMem(c.S0 + 133u, c.S3);
							}
							mem.WriteU8(c.S0 + 134u, (byte)c.S3);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.InvalidateMem(c.S0 + 134u, c.S3);
							}
							mem.WriteU32(c.SP + 16u, 0u);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Sw((int)RegIndex.ZERO, c.SP + 16u, 0u);
							}
							c.RA = 2148629204u;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Const((int)RegIndex.RA, c.RA);
							}
							SetDrawMode(c, m);
							__hi = c.S0;
							c.A0 = c.S0 + 180u;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Addi((int)RegIndex.A0, (int)RegIndex.S0, (short)180, c.A0, __hi);
							}
							c.A1 = 0u;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Move((int)RegIndex.A1, (int)RegIndex.ZERO, c.A1);
							}
							c.A2 = 0u;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Move((int)RegIndex.A2, (int)RegIndex.ZERO, c.A2);
							}
							c.A3 = 0u;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Move((int)RegIndex.A3, (int)RegIndex.ZERO, c.A3);
							}
							mem.WriteU8(c.S0 + 163u, (byte)c.S6);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.InvalidateMem(c.S0 + 163u, c.S6);
							}
							mem.WriteU8(c.S0 + 167u, (byte)c.S5);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.InvalidateMem(c.S0 + 167u, c.S5);
							}
							mem.WriteU8(c.S0 + 164u, (byte)c.S3);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.InvalidateMem(c.S0 + 164u, c.S3);
							}
							mem.WriteU8(c.S0 + 165u, (byte)c.S3);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.InvalidateMem(c.S0 + 165u, c.S3);
							}
							mem.WriteU8(c.S0 + 166u, (byte)c.S3);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.InvalidateMem(c.S0 + 166u, c.S3);
							}
							mem.WriteU32(c.SP + 16u, 0u);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Sw((int)RegIndex.ZERO, c.SP + 16u, 0u);
							}
							c.RA = 2148629248u;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Const((int)RegIndex.RA, c.RA);
							}
							SetDrawMode(c, m);
							// After the three calls, the first block takes its fields from the
							// record at S1+4500: the low bytes of the halfwords at +4500 and +4502
							// go to S0+108 and S0+109.
							__hi = c.S1 + 4500u;
							c.V0 = mem.ReadU16(__hi);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Lh((int)RegIndex.V0, __hi, c.V0);
							}
							mem.WriteU8(c.S0 + 108u, (byte)c.V0);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.InvalidateMem(c.S0 + 108u, c.V0);
							}
							__hi = c.S1 + 4502u;
							c.V0 = mem.ReadU16(__hi);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Lh((int)RegIndex.V0, __hi, c.V0);
							}
							mem.WriteU8(c.S0 + 109u, (byte)c.V0);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.InvalidateMem(c.S0 + 109u, c.V0);
							}
							// X = ((word[S2] + word[S1+4512]) >> 5) + word[S1+7300], using an
							// arithmetic shift, so negative sums round toward minus infinity.
							// Example: 320 + 32 = 352, 352 >> 5 = 11, and 11 + 100 = 111, stored
							// as 16 bits at S0+104.
							__hi = c.S2;
							c.V0 = mem.ReadU32(__hi);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Lw((int)RegIndex.V0, __hi, c.V0);
							}
							__hi = c.S1 + 4512u;
							c.V1 = mem.ReadU32(__hi);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Lw((int)RegIndex.V1, __hi, c.V1);
							}
							__hi = c.S1 + 7300u;
							c.A0 = mem.ReadU32(__hi);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Lw((int)RegIndex.A0, __hi, c.A0);
							}
							__t0 = c.V0;
							__t1 = c.V1;
							c.V0 = __t0 + __t1;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Add((int)RegIndex.V0, (int)RegIndex.V0, (int)RegIndex.V1, c.V0, __t0, __t1);
							}
							__hi = c.V0;
							c.V0 = (uint)((int)c.V0 >> 5);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Sra((int)RegIndex.V0, (int)RegIndex.V0, 5, c.V0, __hi);
							}
							__t2 = c.V0;
							__t3 = c.A0;
							c.V0 = __t2 + __t3;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Add((int)RegIndex.V0, (int)RegIndex.V0, (int)RegIndex.A0, c.V0, __t2, __t3);
							}
							mem.WriteU16(c.S0 + 104u, (ushort)c.V0);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Sh((int)RegIndex.V0, c.S0 + 104u, c.V0);
							}
							// Y = 2c - (((word[S2+8] + word[S1+4516]) >> 5) + c), with c =
							// word[S1+7304], which reduces to c - (v >> 5). Example: c = 120 and v
							// = 64 give 240 - 122 = 118, stored at S0+106.
							__hi = c.S1 + 7304u;
							c.V1 = mem.ReadU32(__hi);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Lw((int)RegIndex.V1, __hi, c.V1);
							}
							__hi = c.S2 + 8u;
							c.V0 = mem.ReadU32(__hi);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Lw((int)RegIndex.V0, __hi, c.V0);
							}
							__hi = c.S1 + 4516u;
							c.A0 = mem.ReadU32(__hi);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Lw((int)RegIndex.A0, __hi, c.A0);
							}
							__hi = c.S1 + 7304u;
							c.A1 = mem.ReadU32(__hi);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Lw((int)RegIndex.A1, __hi, c.A1);
							}
							__hi = c.V1;
							c.V1 = c.V1 << 1;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Sll((int)RegIndex.V1, (int)RegIndex.V1, 1, c.V1, __hi);
							}
							__t1 = c.V0;
							__t2 = c.A0;
							c.V0 = __t1 + __t2;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Add((int)RegIndex.V0, (int)RegIndex.V0, (int)RegIndex.A0, c.V0, __t1, __t2);
							}
							__hi = c.V0;
							c.V0 = (uint)((int)c.V0 >> 5);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Sra((int)RegIndex.V0, (int)RegIndex.V0, 5, c.V0, __hi);
							}
							__t3 = c.V0;
							__hi = c.A1;
							c.V0 = __t3 + __hi;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Add((int)RegIndex.V0, (int)RegIndex.V0, (int)RegIndex.A1, c.V0, __t3, __hi);
							}
							__t0 = c.V1;
							__t1 = c.V0;
							c.V1 = __t0 - __t1;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Sub((int)RegIndex.V1, (int)RegIndex.V1, (int)RegIndex.V0, c.V1, __t0, __t1);
							}
							mem.WriteU16(c.S0 + 106u, (ushort)c.V1);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Sh((int)RegIndex.V1, c.S0 + 106u, c.V1);
							}
							// The halfwords at S1+4504 and S1+4506 are copied unchanged to S0+112
							// and S0+114.
							__hi = c.S1 + 4504u;
							c.V0 = mem.ReadU16(__hi);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Lh((int)RegIndex.V0, __hi, c.V0);
							}
							mem.WriteU16(c.S0 + 112u, (ushort)c.V0);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Sh((int)RegIndex.V0, c.S0 + 112u, c.V0);
							}
							__hi = c.S1 + 4506u;
							c.V0 = mem.ReadU16(__hi);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Lh((int)RegIndex.V0, __hi, c.V0);
							}
							mem.WriteU16(c.S0 + 114u, (ushort)c.V0);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Sh((int)RegIndex.V0, c.S0 + 114u, c.V0);
							}
							// The second block uses the record at S1+4520: bytes 140 and 141,
							// coordinates 136 and 138 from the words at +12 and +16 (S1+4532 and
							// S1+4536), and halfwords 144 and 146.
							__hi = c.S1 + 4520u;
							c.V0 = mem.ReadU16(__hi);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Lh((int)RegIndex.V0, __hi, c.V0);
							}
							mem.WriteU8(c.S0 + 140u, (byte)c.V0);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.InvalidateMem(c.S0 + 140u, c.V0);
							}
							__hi = c.S1 + 4522u;
							c.V0 = mem.ReadU16(__hi);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Lh((int)RegIndex.V0, __hi, c.V0);
							}
							mem.WriteU8(c.S0 + 141u, (byte)c.V0);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.InvalidateMem(c.S0 + 141u, c.V0);
							}
							__hi = c.S2;
							c.V0 = mem.ReadU32(__hi);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Lw((int)RegIndex.V0, __hi, c.V0);
							}
							__hi = c.S1 + 4532u;
							c.V1 = mem.ReadU32(__hi);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Lw((int)RegIndex.V1, __hi, c.V1);
							}
							__hi = c.S1 + 7300u;
							c.A0 = mem.ReadU32(__hi);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Lw((int)RegIndex.A0, __hi, c.A0);
							}
							__t0 = c.V0;
							__t1 = c.V1;
							c.V0 = __t0 + __t1;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Add((int)RegIndex.V0, (int)RegIndex.V0, (int)RegIndex.V1, c.V0, __t0, __t1);
							}
							__hi = c.V0;
							c.V0 = (uint)((int)c.V0 >> 5);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Sra((int)RegIndex.V0, (int)RegIndex.V0, 5, c.V0, __hi);
							}
							__t2 = c.V0;
							__t3 = c.A0;
							c.V0 = __t2 + __t3;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Add((int)RegIndex.V0, (int)RegIndex.V0, (int)RegIndex.A0, c.V0, __t2, __t3);
							}
							mem.WriteU16(c.S0 + 136u, (ushort)c.V0);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Sh((int)RegIndex.V0, c.S0 + 136u, c.V0);
							}
							__hi = c.S1 + 7304u;
							c.V1 = mem.ReadU32(__hi);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Lw((int)RegIndex.V1, __hi, c.V1);
							}
							__hi = c.S2 + 8u;
							c.V0 = mem.ReadU32(__hi);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Lw((int)RegIndex.V0, __hi, c.V0);
							}
							__hi = c.S1 + 4536u;
							c.A0 = mem.ReadU32(__hi);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Lw((int)RegIndex.A0, __hi, c.A0);
							}
							__hi = c.S1 + 7304u;
							c.A1 = mem.ReadU32(__hi);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Lw((int)RegIndex.A1, __hi, c.A1);
							}
							__hi = c.V1;
							c.V1 = c.V1 << 1;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Sll((int)RegIndex.V1, (int)RegIndex.V1, 1, c.V1, __hi);
							}
							__t1 = c.V0;
							__t2 = c.A0;
							c.V0 = __t1 + __t2;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Add((int)RegIndex.V0, (int)RegIndex.V0, (int)RegIndex.A0, c.V0, __t1, __t2);
							}
							__hi = c.V0;
							c.V0 = (uint)((int)c.V0 >> 5);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Sra((int)RegIndex.V0, (int)RegIndex.V0, 5, c.V0, __hi);
							}
							__t3 = c.V0;
							__hi = c.A1;
							c.V0 = __t3 + __hi;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Add((int)RegIndex.V0, (int)RegIndex.V0, (int)RegIndex.A1, c.V0, __t3, __hi);
							}
							__t0 = c.V1;
							__t1 = c.V0;
							c.V1 = __t0 - __t1;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Sub((int)RegIndex.V1, (int)RegIndex.V1, (int)RegIndex.V0, c.V1, __t0, __t1);
							}
							mem.WriteU16(c.S0 + 138u, (ushort)c.V1);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Sh((int)RegIndex.V1, c.S0 + 138u, c.V1);
							}
							__hi = c.S1 + 4524u;
							c.V0 = mem.ReadU16(__hi);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Lh((int)RegIndex.V0, __hi, c.V0);
							}
							mem.WriteU16(c.S0 + 144u, (ushort)c.V0);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Sh((int)RegIndex.V0, c.S0 + 144u, c.V0);
							}
							__hi = c.S1 + 4526u;
							c.V0 = mem.ReadU16(__hi);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Lh((int)RegIndex.V0, __hi, c.V0);
							}
							mem.WriteU16(c.S0 + 146u, (ushort)c.V0);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Sh((int)RegIndex.V0, c.S0 + 146u, c.V0);
							}
							// The third block uses the record at S1+4540 in the same way. The
							// record offset is 4420 + 20k and the block base is 32k - 32 for k =
							// 4, 5 and 6, the same formula the 0x80117EA4 case applies to a single
							// k.
							__hi = c.S1 + 4540u;
							c.V0 = mem.ReadU16(__hi);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Lh((int)RegIndex.V0, __hi, c.V0);
							}
							mem.WriteU8(c.S0 + 172u, (byte)c.V0);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.InvalidateMem(c.S0 + 172u, c.V0);
							}
							__hi = c.S1 + 4542u;
							c.V0 = mem.ReadU16(__hi);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Lh((int)RegIndex.V0, __hi, c.V0);
							}
							mem.WriteU8(c.S0 + 173u, (byte)c.V0);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.InvalidateMem(c.S0 + 173u, c.V0);
							}
							__hi = c.S2;
							c.V0 = mem.ReadU32(__hi);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Lw((int)RegIndex.V0, __hi, c.V0);
							}
							__hi = c.S1 + 4552u;
							c.V1 = mem.ReadU32(__hi);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Lw((int)RegIndex.V1, __hi, c.V1);
							}
							__hi = c.S1 + 7300u;
							c.A0 = mem.ReadU32(__hi);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Lw((int)RegIndex.A0, __hi, c.A0);
							}
							__t0 = c.V0;
							__t1 = c.V1;
							c.V0 = __t0 + __t1;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Add((int)RegIndex.V0, (int)RegIndex.V0, (int)RegIndex.V1, c.V0, __t0, __t1);
							}
							__hi = c.V0;
							c.V0 = (uint)((int)c.V0 >> 5);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Sra((int)RegIndex.V0, (int)RegIndex.V0, 5, c.V0, __hi);
							}
							__t2 = c.V0;
							__t3 = c.A0;
							c.V0 = __t2 + __t3;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Add((int)RegIndex.V0, (int)RegIndex.V0, (int)RegIndex.A0, c.V0, __t2, __t3);
							}
							mem.WriteU16(c.S0 + 168u, (ushort)c.V0);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Sh((int)RegIndex.V0, c.S0 + 168u, c.V0);
							}
							__hi = c.S1 + 7304u;
							c.V1 = mem.ReadU32(__hi);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Lw((int)RegIndex.V1, __hi, c.V1);
							}
							__hi = c.S2 + 8u;
							c.V0 = mem.ReadU32(__hi);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Lw((int)RegIndex.V0, __hi, c.V0);
							}
							__hi = c.S1 + 4556u;
							c.A0 = mem.ReadU32(__hi);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Lw((int)RegIndex.A0, __hi, c.A0);
							}
							__hi = c.S1 + 7304u;
							c.A1 = mem.ReadU32(__hi);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Lw((int)RegIndex.A1, __hi, c.A1);
							}
							__hi = c.V1;
							c.V1 = c.V1 << 1;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Sll((int)RegIndex.V1, (int)RegIndex.V1, 1, c.V1, __hi);
							}
							__t1 = c.V0;
							__t2 = c.A0;
							c.V0 = __t1 + __t2;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Add((int)RegIndex.V0, (int)RegIndex.V0, (int)RegIndex.A0, c.V0, __t1, __t2);
							}
							__hi = c.V0;
							c.V0 = (uint)((int)c.V0 >> 5);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Sra((int)RegIndex.V0, (int)RegIndex.V0, 5, c.V0, __hi);
							}
							__t3 = c.V0;
							__hi = c.A1;
							c.V0 = __t3 + __hi;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Add((int)RegIndex.V0, (int)RegIndex.V0, (int)RegIndex.A1, c.V0, __t3, __hi);
							}
							__t0 = c.V1;
							__t1 = c.V0;
							c.V1 = __t0 - __t1;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Sub((int)RegIndex.V1, (int)RegIndex.V1, (int)RegIndex.V0, c.V1, __t0, __t1);
							}
							mem.WriteU16(c.S0 + 170u, (ushort)c.V1);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Sh((int)RegIndex.V1, c.S0 + 170u, c.V1);
							}
							__hi = c.S1 + 4544u;
							c.V0 = mem.ReadU16(__hi);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Lh((int)RegIndex.V0, __hi, c.V0);
							}
							mem.WriteU16(c.S0 + 176u, (ushort)c.V0);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Sh((int)RegIndex.V0, c.S0 + 176u, c.V0);
							}
							__hi = c.S1 + 4546u;
							c.V0 = mem.ReadU16(__hi);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Lh((int)RegIndex.V0, __hi, c.V0);
							}
							// S4 is advanced between the halfword load and its store; the two do
							// not interact, because S4 is used only as the pass counter.
							__t0 = c.S4;
							c.S4 = c.S4 + 1u;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Addi((int)RegIndex.S4, (int)RegIndex.S4, (short)1, c.S4, __t0);
							}
							mem.WriteU16(c.S0 + 178u, (ushort)c.V0);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Sh((int)RegIndex.V0, c.S0 + 178u, c.V0);
							}
							__t0 = c.S4;
							// A signed compare against 2; the loop ends after the second pass.
							c.V0 = ((int)c.S4 < 2) ? 1u : 0u;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Slti((int)RegIndex.V0, (int)RegIndex.S4, (short)2, c.V0, __t0);
							}
							if (c.V0 == 0u)
							{
								break;
							}
							__t0 = c.S0;
							// The cursor moves 2220 bytes to the next block set, but only when
							// another pass will run.
							c.S0 = c.S0 + 2220u;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Addi((int)RegIndex.S0, (int)RegIndex.S0, (short)2220, c.S0, __t0);
							}
						}
						// One more advance after the loop leaves S0 at S1 + 4440; the narrow
						// epilogue then reloads S0 from the stack.
						__t0 = c.S0;
						c.S0 = c.S0 + 2220u;
						if (Pgxp.CpuTracking)
						{
							PgxpCpu.Addi((int)RegIndex.S0, (int)RegIndex.S0, (short)2220, c.S0, __t0);
						}
						break;
					// These three targets store the A1 record pointer into a field of the base
					// block (S1+5868, S1+5864 or S1+6296) and leave through the 64-byte epilogue.
					case 0x80117E38u:
						mem.WriteU32(c.S1 + 5868u, c.A1);
						if (Pgxp.CpuTracking)
						{
							PgxpCpu.Sw((int)RegIndex.A1, c.S1 + 5868u, c.A1);
						}
						__wideFrame = true;
						break;
					case 0x80117E44u:
						mem.WriteU32(c.S1 + 5864u, c.A1);
						if (Pgxp.CpuTracking)
						{
							PgxpCpu.Sw((int)RegIndex.A1, c.S1 + 5864u, c.A1);
						}
						__wideFrame = true;
						break;
					case 0x80117E50u:
						mem.WriteU32(c.S1 + 6296u, c.A1);
						if (Pgxp.CpuTracking)
						{
							PgxpCpu.Sw((int)RegIndex.A1, c.S1 + 6296u, c.A1);
						}
						__wideFrame = true;
						break;
					// Works like the first group, but A0 is the block at S1+5872 and A3 is S6. No
					// earlier step on this path assigns S6, so it still holds the caller's value.
					case 0x80117E5Cu:
					case 0x80117E78u:
						__hi = c.S1 + 7300u;
						c.V0 = mem.ReadU32(__hi);
						if (Pgxp.CpuTracking)
						{
							PgxpCpu.Lw((int)RegIndex.V0, __hi, c.V0);
						}
						mem.WriteU32(c.SP + 16u, c.V0);
						if (Pgxp.CpuTracking)
						{
							PgxpCpu.Sw((int)RegIndex.V0, c.SP + 16u, c.V0);
						}
						__hi = c.S1 + 7304u;
						c.V0 = mem.ReadU32(__hi);
						if (Pgxp.CpuTracking)
						{
							PgxpCpu.Lw((int)RegIndex.V0, __hi, c.V0);
						}
						__hi = c.S1;
						c.A0 = c.S1 + 5872u;
						if (Pgxp.CpuTracking)
						{
							PgxpCpu.Addi((int)RegIndex.A0, (int)RegIndex.S1, (short)5872, c.A0, __hi);
						}
						// A2 is 0 for 0x80117E5C and 1 for 0x80117E78.
						if (__target == 0x80117E5Cu)
						{
							c.A2 = 0u;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Move((int)RegIndex.A2, (int)RegIndex.ZERO, c.A2);
							}
						}
						else
						{
							__hi = 0u;
							c.A2 = 1u;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Ori((int)RegIndex.A2, (int)RegIndex.ZERO, (ushort)1, c.A2, __hi);
							}
						}
						c.A3 = c.S6;
						if (Pgxp.CpuTracking)
						{
							PgxpCpu.Move((int)RegIndex.A3, (int)RegIndex.S6, c.A3);
						}
						mem.WriteU32(c.SP + 20u, c.V0);
						if (Pgxp.CpuTracking)
						{
							PgxpCpu.Sw((int)RegIndex.V0, c.SP + 20u, c.V0);
						}
						// This call site uses its own return address constant; control returns
						// here and then sets __wideFrame.
						c.RA = 2148630172u;
						if (Pgxp.CpuTracking)
						{
							PgxpCpu.Const((int)RegIndex.RA, c.RA);
						}
						func_801141C0(c, m);
						__wideFrame = true;
						break;
					// Uses the caller's S0 as an index k. The record passed to func_801135B0 is S1
					// + 20k + 4420; for example, k = 8 gives S1 + 4580, and the mode in A2 is 1.
					case 0x80117EA4u:
						c.A0 = c.A1;
						if (Pgxp.CpuTracking)
						{
							PgxpCpu.Move((int)RegIndex.A0, (int)RegIndex.A1, c.A0);
						}
						__hi = c.S0;
						// 20k is formed as ((k << 2) + k) << 2. Example: k = 8 gives 32 + 8 = 40,
						// and 40 << 2 = 160.
						c.A1 = c.S0 << 2;
						if (Pgxp.CpuTracking)
						{
							PgxpCpu.Sll((int)RegIndex.A1, (int)RegIndex.S0, 2, c.A1, __hi);
						}
						__t0 = c.A1;
						__t1 = c.S0;
						c.A1 = __t0 + __t1;
						if (Pgxp.CpuTracking)
						{
							PgxpCpu.Add((int)RegIndex.A1, (int)RegIndex.A1, (int)RegIndex.S0, c.A1, __t0, __t1);
						}
						__t2 = c.A1;
						c.A1 = c.A1 << 2;
						if (Pgxp.CpuTracking)
						{
							PgxpCpu.Sll((int)RegIndex.A1, (int)RegIndex.A1, 2, c.A1, __t2);
						}
						__t3 = c.A1;
						c.A1 = c.A1 + 4420u;
						if (Pgxp.CpuTracking)
						{
							PgxpCpu.Addi((int)RegIndex.A1, (int)RegIndex.A1, (short)4420, c.A1, __t3);
						}
						__t0 = c.S1;
						__t1 = c.A1;
						c.A1 = __t0 + __t1;
						if (Pgxp.CpuTracking)
						{
							PgxpCpu.Add((int)RegIndex.A1, (int)RegIndex.S1, (int)RegIndex.A1, c.A1, __t0, __t1);
						}
						__hi = 0u;
						c.A2 = 1u;
						if (Pgxp.CpuTracking)
						{
							PgxpCpu.Ori((int)RegIndex.A2, (int)RegIndex.ZERO, (ushort)1, c.A2, __hi);
						}
						c.RA = 2148630212u;
						if (Pgxp.CpuTracking)
						{
							PgxpCpu.Const((int)RegIndex.RA, c.RA);
						}
						func_801135B0(c, m);
						// Setup: S7 = 128, S5 = 32k and FP = 32k - 32. S2 = S1 + 20(k - 7), so S2
						// + 4560 equals S1 + 20k + 4420, the same record given to func_801135B0.
						// For k = 8, S2 = S1 + 20.
						c.S4 = 0u;
						if (Pgxp.CpuTracking)
						{
							PgxpCpu.Move((int)RegIndex.S4, (int)RegIndex.ZERO, c.S4);
						}
						__hi = 0u;
						c.S7 = 128u;
						if (Pgxp.CpuTracking)
						{
							PgxpCpu.Ori((int)RegIndex.S7, (int)RegIndex.ZERO, (ushort)128, c.S7, __hi);
						}
						__hi = c.S0;
						c.S5 = c.S0 << 5;
						if (Pgxp.CpuTracking)
						{
							PgxpCpu.Sll((int)RegIndex.S5, (int)RegIndex.S0, 5, c.S5, __hi);
						}
						__hi = c.S5;
						c.FP = c.S5 - 32u;
						if (Pgxp.CpuTracking)
						{
							PgxpCpu.Addi((int)RegIndex.FP, (int)RegIndex.S5, (short)(-32), c.FP, __hi);
						}
						__hi = c.S0;
						c.V1 = c.S0 - 7u;
						if (Pgxp.CpuTracking)
						{
							PgxpCpu.Addi((int)RegIndex.V1, (int)RegIndex.S0, (short)(-7), c.V1, __hi);
						}
						__hi = c.V1;
						c.V0 = c.V1 << 2;
						if (Pgxp.CpuTracking)
						{
							PgxpCpu.Sll((int)RegIndex.V0, (int)RegIndex.V1, 2, c.V0, __hi);
						}
						__t0 = c.V0;
						__t1 = c.V1;
						c.V0 = __t0 + __t1;
						if (Pgxp.CpuTracking)
						{
							PgxpCpu.Add((int)RegIndex.V0, (int)RegIndex.V0, (int)RegIndex.V1, c.V0, __t0, __t1);
						}
						__t2 = c.V0;
						c.V0 = c.V0 << 2;
						if (Pgxp.CpuTracking)
						{
							PgxpCpu.Sll((int)RegIndex.V0, (int)RegIndex.V0, 2, c.V0, __t2);
						}
						__t3 = c.S1;
						__t0 = c.V0;
						c.S2 = __t3 + __t0;
						if (Pgxp.CpuTracking)
						{
							PgxpCpu.Add((int)RegIndex.S2, (int)RegIndex.S1, (int)RegIndex.V0, c.S2, __t3, __t0);
						}
						// S3 is the 2220-stride cursor starting at S1. Together with the +20 at
						// the top of the loop, the draw-mode slot is at S3 + 32k - 12.
						c.S3 = c.S1;
						if (Pgxp.CpuTracking)
						{
							PgxpCpu.Move((int)RegIndex.S3, (int)RegIndex.S1, c.S3);
						}
						__t0 = c.S3;
						__t1 = c.FP;
						c.A0 = __t0 + __t1;
						if (Pgxp.CpuTracking)
						{
							PgxpCpu.Add((int)RegIndex.A0, (int)RegIndex.S3, (int)RegIndex.FP, c.A0, __t0, __t1);
						}
						// Two passes, as in the 0x80117A58 loop, but only one block, selected by
						// k, is filled per pass.
						while (true)
						{
							ExecutionTrace.Block(0x80117EF0u);
							Interrupts.Poll(c, m);
							__hi = c.A0;
							c.A0 = c.A0 + 20u;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Addi((int)RegIndex.A0, (int)RegIndex.A0, (short)20, c.A0, __hi);
							}
							c.A1 = 0u;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Move((int)RegIndex.A1, (int)RegIndex.ZERO, c.A1);
							}
							c.A2 = 0u;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Move((int)RegIndex.A2, (int)RegIndex.ZERO, c.A2);
							}
							c.A3 = 0u;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Move((int)RegIndex.A3, (int)RegIndex.ZERO, c.A3);
							}
							// S0 = S3 + 32k, so the block base is S0 - 32. The offsets -29, -25
							// and -28 to -26 correspond to base + 3, + 7 and + 4 to + 6 in the
							// 0x80117A58 layout.
							__t0 = c.S5;
							__t1 = c.S3;
							c.S0 = __t0 + __t1;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Add((int)RegIndex.S0, (int)RegIndex.S5, (int)RegIndex.S3, c.S0, __t0, __t1);
							}
							__hi = 0u;
							c.V0 = 4u;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Ori((int)RegIndex.V0, (int)RegIndex.ZERO, (ushort)4, c.V0, __hi);
							}
							mem.WriteU8(c.S0 - 29u, (byte)c.V0);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.InvalidateMem(c.S0 - 29u, c.V0);
							}
							__hi = 0u;
							c.V0 = 100u;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Ori((int)RegIndex.V0, (int)RegIndex.ZERO, (ushort)100, c.V0, __hi);
							}
							mem.WriteU8(c.S0 - 25u, (byte)c.V0);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.InvalidateMem(c.S0 - 25u, c.V0);
							}
							mem.WriteU8(c.S0 - 28u, (byte)c.S7);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.InvalidateMem(c.S0 - 28u, c.S7);
							}
							mem.WriteU8(c.S0 - 27u, (byte)c.S7);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.InvalidateMem(c.S0 - 27u, c.S7);
							}
							mem.WriteU8(c.S0 - 26u, (byte)c.S7);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.InvalidateMem(c.S0 - 26u, c.S7);
							}
							mem.WriteU32(c.SP + 16u, 0u);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Sw((int)RegIndex.ZERO, c.SP + 16u, 0u);
							}
							c.RA = 2148630312u;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Const((int)RegIndex.RA, c.RA);
							}
							SetDrawMode(c, m);
							// After SetDrawMode, the byte fields at S0-20 and S0-19 come from the
							// halfwords at the start of the selected record.
							__hi = c.S2 + 4560u;
							c.V0 = mem.ReadU16(__hi);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Lh((int)RegIndex.V0, __hi, c.V0);
							}
							mem.WriteU8(c.S0 - 20u, (byte)c.V0);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.InvalidateMem(c.S0 - 20u, c.V0);
							}
							__hi = c.S2 + 4562u;
							c.V0 = mem.ReadU16(__hi);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Lh((int)RegIndex.V0, __hi, c.V0);
							}
							mem.WriteU8(c.S0 - 19u, (byte)c.V0);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.InvalidateMem(c.S0 - 19u, c.V0);
							}
							// The X input here is the word at the caller's S6, not at S2. The
							// record's +12 word (S2+4572) is added, matching the role of S1+4512
							// for k = 4.
							__hi = c.S6;
							c.V0 = mem.ReadU32(__hi);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Lw((int)RegIndex.V0, __hi, c.V0);
							}
							__hi = c.S2 + 4572u;
							c.V1 = mem.ReadU32(__hi);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Lw((int)RegIndex.V1, __hi, c.V1);
							}
							__hi = c.S1 + 7300u;
							c.A0 = mem.ReadU32(__hi);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Lw((int)RegIndex.A0, __hi, c.A0);
							}
							__t0 = c.V0;
							__t1 = c.V1;
							c.V0 = __t0 + __t1;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Add((int)RegIndex.V0, (int)RegIndex.V0, (int)RegIndex.V1, c.V0, __t0, __t1);
							}
							__hi = c.V0;
							c.V0 = (uint)((int)c.V0 >> 5);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Sra((int)RegIndex.V0, (int)RegIndex.V0, 5, c.V0, __hi);
							}
							__t2 = c.V0;
							__t3 = c.A0;
							c.V0 = __t2 + __t3;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Add((int)RegIndex.V0, (int)RegIndex.V0, (int)RegIndex.A0, c.V0, __t2, __t3);
							}
							mem.WriteU16(c.S0 - 24u, (ushort)c.V0);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Sh((int)RegIndex.V0, c.S0 - 24u, c.V0);
							}
							// Y is computed the same way as in the other loop: word[S1+7304] -
							// ((word[S6+8] + record +16) >> 5), using an arithmetic shift.
							__hi = c.S1 + 7304u;
							c.V1 = mem.ReadU32(__hi);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Lw((int)RegIndex.V1, __hi, c.V1);
							}
							__hi = c.S6 + 8u;
							c.V0 = mem.ReadU32(__hi);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Lw((int)RegIndex.V0, __hi, c.V0);
							}
							__hi = c.S2 + 4576u;
							c.A0 = mem.ReadU32(__hi);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Lw((int)RegIndex.A0, __hi, c.A0);
							}
							__hi = c.S1 + 7304u;
							c.A1 = mem.ReadU32(__hi);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Lw((int)RegIndex.A1, __hi, c.A1);
							}
							__hi = c.V1;
							c.V1 = c.V1 << 1;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Sll((int)RegIndex.V1, (int)RegIndex.V1, 1, c.V1, __hi);
							}
							__t1 = c.V0;
							__t2 = c.A0;
							c.V0 = __t1 + __t2;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Add((int)RegIndex.V0, (int)RegIndex.V0, (int)RegIndex.A0, c.V0, __t1, __t2);
							}
							__hi = c.V0;
							c.V0 = (uint)((int)c.V0 >> 5);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Sra((int)RegIndex.V0, (int)RegIndex.V0, 5, c.V0, __hi);
							}
							__t3 = c.V0;
							__hi = c.A1;
							c.V0 = __t3 + __hi;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Add((int)RegIndex.V0, (int)RegIndex.V0, (int)RegIndex.A1, c.V0, __t3, __hi);
							}
							__t0 = c.V1;
							__t1 = c.V0;
							c.V1 = __t0 - __t1;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Sub((int)RegIndex.V1, (int)RegIndex.V1, (int)RegIndex.V0, c.V1, __t0, __t1);
							}
							mem.WriteU16(c.S0 - 22u, (ushort)c.V1);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Sh((int)RegIndex.V1, c.S0 - 22u, c.V1);
							}
							// The record's halfwords at +4 and +6 are copied to S0-16 and S0-14.
							__hi = c.S2 + 4564u;
							c.V0 = mem.ReadU16(__hi);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Lh((int)RegIndex.V0, __hi, c.V0);
							}
							mem.WriteU16(c.S0 - 16u, (ushort)c.V0);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Sh((int)RegIndex.V0, c.S0 - 16u, c.V0);
							}
							__hi = c.S2 + 4566u;
							c.V0 = mem.ReadU16(__hi);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Lh((int)RegIndex.V0, __hi, c.V0);
							}
							// The cursor and counter advance before the test, so the next pass's
							// A0 (S3 + FP) already uses the new S3.
							__t0 = c.S3;
							c.S3 = c.S3 + 2220u;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Addi((int)RegIndex.S3, (int)RegIndex.S3, (short)2220, c.S3, __t0);
							}
							__t0 = c.S4;
							c.S4 = c.S4 + 1u;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Addi((int)RegIndex.S4, (int)RegIndex.S4, (short)1, c.S4, __t0);
							}
							mem.WriteU16(c.S0 - 14u, (ushort)c.V0);
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Sh((int)RegIndex.V0, c.S0 - 14u, c.V0);
							}
							__t0 = c.S4;
							// The loop ends when S4 reaches 2.
							c.V0 = ((int)c.S4 < 2) ? 1u : 0u;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Slti((int)RegIndex.V0, (int)RegIndex.S4, (short)2, c.V0, __t0);
							}
							if (c.V0 == 0u)
							{
								break;
							}
							__t0 = c.S3;
							__t1 = c.FP;
							c.A0 = __t0 + __t1;
							if (Pgxp.CpuTracking)
							{
								PgxpCpu.Add((int)RegIndex.A0, (int)RegIndex.S3, (int)RegIndex.FP, c.A0, __t0, __t1);
							}
						}
						__t0 = c.S3;
						__t1 = c.FP;
						c.A0 = __t0 + __t1;
						if (Pgxp.CpuTracking)
						{
							PgxpCpu.Add((int)RegIndex.A0, (int)RegIndex.S3, (int)RegIndex.FP, c.A0, __t0, __t1);
						}
						__wideFrame = true;
						break;
					// This target does no work and only selects the 64-byte epilogue.
					case 0x80117FACu:
						__wideFrame = true;
						break;
					// Any other loaded word is run as code through Dispatcher.Call, and the method
					// returns at once. SP stays 56 bytes lower, and the saved registers are not
					// reloaded here.
					default:
						Dispatcher.Call(c, m, c.V0);
						return;
				}
			}
			// Taken by an out-of-range index, by the first group and by the 0x80117A58 case. It
			// reads the same slots the prologue wrote, from RA at SP+52 down to S0 at SP+24.
			if (!__wideFrame)
			{
				__t0 = c.SP + 52u;
				c.RA = mem.ReadU32(__t0);
				if (Pgxp.CpuTracking)
				{
					PgxpCpu.Lw((int)RegIndex.RA, __t0, c.RA);
				}
				__t1 = c.SP + 48u;
				c.S6 = mem.ReadU32(__t1);
				if (Pgxp.CpuTracking)
				{
					PgxpCpu.Lw((int)RegIndex.S6, __t1, c.S6);
				}
				__t2 = c.SP + 44u;
				c.S5 = mem.ReadU32(__t2);
				if (Pgxp.CpuTracking)
				{
					PgxpCpu.Lw((int)RegIndex.S5, __t2, c.S5);
				}
				__t3 = c.SP + 40u;
				c.S4 = mem.ReadU32(__t3);
				if (Pgxp.CpuTracking)
				{
					PgxpCpu.Lw((int)RegIndex.S4, __t3, c.S4);
				}
				__t0 = c.SP + 36u;
				c.S3 = mem.ReadU32(__t0);
				if (Pgxp.CpuTracking)
				{
					PgxpCpu.Lw((int)RegIndex.S3, __t0, c.S3);
				}
				__t1 = c.SP + 32u;
				c.S2 = mem.ReadU32(__t1);
				if (Pgxp.CpuTracking)
				{
					PgxpCpu.Lw((int)RegIndex.S2, __t1, c.S2);
				}
				__t2 = c.SP + 28u;
				c.S1 = mem.ReadU32(__t2);
				if (Pgxp.CpuTracking)
				{
					PgxpCpu.Lw((int)RegIndex.S1, __t2, c.S1);
				}
				__t3 = c.SP + 24u;
				c.S0 = mem.ReadU32(__t3);
				if (Pgxp.CpuTracking)
				{
					PgxpCpu.Lw((int)RegIndex.S0, __t3, c.S0);
				}
				// SP is raised by the same 56 bytes the prologue subtracted.
				__hi = c.SP;
				c.SP = c.SP + 56u;
				if (Pgxp.CpuTracking)
				{
					PgxpCpu.Addi((int)RegIndex.SP, (int)RegIndex.SP, (short)56, c.SP, __hi);
				}
				return;
			}
			// Taken by every case that sets __wideFrame. This layout reads RA at SP+60, FP at
			// SP+56 and S7 at SP+52, then S6 through S0 from the same offsets the prologue used.
			__t0 = c.SP + 60u;
			c.RA = mem.ReadU32(__t0);
			if (Pgxp.CpuTracking)
			{
				PgxpCpu.Lw((int)RegIndex.RA, __t0, c.RA);
			}
			__t1 = c.SP + 56u;
			c.FP = mem.ReadU32(__t1);
			if (Pgxp.CpuTracking)
			{
				PgxpCpu.Lw((int)RegIndex.FP, __t1, c.FP);
			}
			__t2 = c.SP + 52u;
			c.S7 = mem.ReadU32(__t2);
			if (Pgxp.CpuTracking)
			{
				PgxpCpu.Lw((int)RegIndex.S7, __t2, c.S7);
			}
			__t3 = c.SP + 48u;
			c.S6 = mem.ReadU32(__t3);
			if (Pgxp.CpuTracking)
			{
				PgxpCpu.Lw((int)RegIndex.S6, __t3, c.S6);
			}
			__t0 = c.SP + 44u;
			c.S5 = mem.ReadU32(__t0);
			if (Pgxp.CpuTracking)
			{
				PgxpCpu.Lw((int)RegIndex.S5, __t0, c.S5);
			}
			__t1 = c.SP + 40u;
			c.S4 = mem.ReadU32(__t1);
			if (Pgxp.CpuTracking)
			{
				PgxpCpu.Lw((int)RegIndex.S4, __t1, c.S4);
			}
			__t2 = c.SP + 36u;
			c.S3 = mem.ReadU32(__t2);
			if (Pgxp.CpuTracking)
			{
				PgxpCpu.Lw((int)RegIndex.S3, __t2, c.S3);
			}
			__t3 = c.SP + 32u;
			c.S2 = mem.ReadU32(__t3);
			if (Pgxp.CpuTracking)
			{
				PgxpCpu.Lw((int)RegIndex.S2, __t3, c.S2);
			}
			__t0 = c.SP + 28u;
			c.S1 = mem.ReadU32(__t0);
			if (Pgxp.CpuTracking)
			{
				PgxpCpu.Lw((int)RegIndex.S1, __t0, c.S1);
			}
			__t1 = c.SP + 24u;
			c.S0 = mem.ReadU32(__t1);
			if (Pgxp.CpuTracking)
			{
				PgxpCpu.Lw((int)RegIndex.S0, __t1, c.S0);
			}
			__t2 = c.SP;
			// This epilogue raises SP by 64 instead of 56.
			c.SP = c.SP + 64u;
			if (Pgxp.CpuTracking)
			{
				PgxpCpu.Addi((int)RegIndex.SP, (int)RegIndex.SP, (short)64, c.SP, __t2);
			}
		}
	}
}
