/*
 * Two routines over a pair of shared words and two status words reached through global pointers.
 * With a nonzero A0, func_800E9CBC returns in V0 the difference of the pair masked to 0..63, and a
 * zero result becomes 1 unless the status bits say otherwise. With A0 zero, it first calls
 * func_800E9E04 to store a VSync-based value and clear a companion word. It then polls until the
 * pair matches and a status bit is set, returning 0, or returns -1 once func_800E9E38 reports
 * nonzero. Each emulated register change is mirrored into PgxpCpu only while Pgxp.CpuTracking is
 * on.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;
namespace Recompiled;
public static partial class Jet_Moto_main
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void func_800E9CBC(CpuContext c, IMemory m)
	{
		// The memory is cast to PSMemory because all reads and writes below use its typed word
		// accessors.
		var a = (PSMemory)m;
		ExecutionTrace.Enter(2148441276u);
		uint b;
		uint e;
		uint f;
		uint g;
		uint h;
		uint i;
		uint o;
		uint p;
		uint s;
		uint u;
		uint v;
		b = c.SP;
		// This opens a 24-byte frame: RA is kept at +20 and S0 at +16, and both are restored from
		// the same slots in the shared epilogue.
		c.SP = c.SP - 24u;
		if (Pgxp.CpuTracking)
		{
			PgxpCpu.Addi(29, 29, -24, c.SP, b);
		}
		a.WriteU32(c.SP + 20u, c.RA);
		if (Pgxp.CpuTracking)
		{
			PgxpCpu.Sw(31, c.SP + 20u, c.RA);
		}
		if (c.A0 != 0u)
		{
			a.WriteU32(c.SP + 16u, c.S0);
			if (Pgxp.CpuTracking)
			{
				PgxpCpu.Sw(16, c.SP + 16u, c.S0);
			}
			c.V0 = 2148990976u;
			if (Pgxp.CpuTracking)
			{
				PgxpCpu.Lui(2, c.V0);
			}
			uint w;
			w = c.V0 - 17244u;
			c.V0 = a.ReadU32(w);
			if (Pgxp.CpuTracking)
			{
				PgxpCpu.Lw(2, w, c.V0);
			}
			c.V1 = 2148990976u;
			if (Pgxp.CpuTracking)
			{
				PgxpCpu.Lui(3, c.V1);
			}
			uint x;
			x = c.V1 - 17240u;
			c.V1 = a.ReadU32(x);
			if (Pgxp.CpuTracking)
			{
				PgxpCpu.Lw(3, x, c.V1);
			}
			uint y;
			uint z;
			y = c.V0;
			z = c.V1;
			// The pair is subtracted and masked with 63, so the count wraps modulo 64: 5 minus 3
			// gives 2, while 1 minus 63 gives 0xFFFFFFC2, which masks to 2.
			c.V0 = y - z;
			if (Pgxp.CpuTracking)
			{
				PgxpCpu.Sub(2, 2, 3, c.V0, y, z);
			}
			uint @as;
			@as = c.V0;
			c.S0 = c.V0 & 63u;
			if (Pgxp.CpuTracking)
			{
				PgxpCpu.Andi(16, 2, (ushort)63, c.S0, @as);
			}
			// func_800E986C runs only for a nonzero count; S0 is read again after the call, as a
			// saved register.
			if (c.S0 != 0u)
			{
				c.RA = 2148441500u;
				if (Pgxp.CpuTracking)
				{
					PgxpCpu.Const(31, c.RA);
				}
				func_800E986C(c, m);
			}
			c.V0 = 2148990976u;
			if (Pgxp.CpuTracking)
			{
				PgxpCpu.Lui(2, c.V0);
			}
			uint by;
			by = c.V0 - 17280u;
			c.V0 = a.ReadU32(by);
			if (Pgxp.CpuTracking)
			{
				PgxpCpu.Lw(2, by, c.V0);
			}
			uint cx;
			cx = c.V0;
			c.V0 = a.ReadU32(cx);
			if (Pgxp.CpuTracking)
			{
				PgxpCpu.Lw(2, cx, c.V0);
			}
			// This tests bit 24 (0x01000000) of the word the global pointer refers to.
			c.V1 = 16777216u;
			if (Pgxp.CpuTracking)
			{
				PgxpCpu.Lui(3, c.V1);
			}
			uint cy;
			uint @do;
			cy = c.V0;
			@do = c.V1;
			c.V0 = cy & @do;
			if (Pgxp.CpuTracking)
			{
				PgxpCpu.Bitwise(2, 2, 3, c.V0, cy, @do);
			}
			bool keepCount = false;
			// Only when bit 24 is clear is bit 26 (0x04000000) of a second pointed-to word
			// checked; keepCount stays false otherwise.
			if (c.V0 == 0u)
			{
				uint id;
				uint @if;
				uint @in;
				uint @is;
				c.V0 = 2148990976u;
				if (Pgxp.CpuTracking)
				{
					PgxpCpu.Lui(2, c.V0);
				}
				id = c.V0 - 17292u;
				c.V0 = a.ReadU32(id);
				if (Pgxp.CpuTracking)
				{
					PgxpCpu.Lw(2, id, c.V0);
				}
				@if = c.V0;
				c.V0 = a.ReadU32(@if);
				if (Pgxp.CpuTracking)
				{
					PgxpCpu.Lw(2, @if, c.V0);
				}
				c.V1 = 67108864u;
				if (Pgxp.CpuTracking)
				{
					PgxpCpu.Lui(3, c.V1);
				}
				@in = c.V0;
				@is = c.V1;
				c.V0 = @in & @is;
				if (Pgxp.CpuTracking)
				{
					PgxpCpu.Bitwise(2, 2, 3, c.V0, @in, @is);
				}
				keepCount = c.V0 != 0u;
			}
			c.V0 = c.S0;
			if (Pgxp.CpuTracking)
			{
				PgxpCpu.Move(2, 16, c.V0);
			}
			// A nonzero count is returned unchanged. A zero count becomes 1 except when bit 24 is
			// clear and bit 26 is set, which is the only case that returns 0.
			if (!keepCount && c.S0 == 0u)
			{
				uint on;
				on = 0u;
				c.V0 = 1u;
				if (Pgxp.CpuTracking)
				{
					PgxpCpu.Ori(2, 0, (ushort)1, c.V0, on);
				}
			}
		}
		else
		{
			// S0 is saved here too even though this branch never changes it, so the common
			// epilogue can restore it unconditionally.
			a.WriteU32(c.SP + 16u, c.S0);
			if (Pgxp.CpuTracking)
			{
				PgxpCpu.Sw(16, c.SP + 16u, c.S0);
			}
			c.RA = 2148441300u;
			if (Pgxp.CpuTracking)
			{
				PgxpCpu.Const(31, c.RA);
			}
			// func_800E9E04 must run before either loop, since it sets the globals the loops work
			// against.
			func_800E9E04(c, m);
			bool finished = false;
			// The first phase repeats until the two shared words are equal, and on each pass it
			// calls func_800E986C and then func_800E9E38.
			while (true)
			{
				c.V1 = 2148990976u;
				if (Pgxp.CpuTracking)
				{
					PgxpCpu.Lui(3, c.V1);
				}
				e = c.V1 - 17244u;
				c.V1 = a.ReadU32(e);
				if (Pgxp.CpuTracking)
				{
					PgxpCpu.Lw(3, e, c.V1);
				}
				c.V0 = 2148990976u;
				if (Pgxp.CpuTracking)
				{
					PgxpCpu.Lui(2, c.V0);
				}
				f = c.V0 - 17240u;
				c.V0 = a.ReadU32(f);
				if (Pgxp.CpuTracking)
				{
					PgxpCpu.Lw(2, f, c.V0);
				}
				if (c.V1 == c.V0)
				{
					break;
				}
				ExecutionTrace.Block(2148441308u);
				// Polling gives pending interrupts a chance to run on each pass, since nothing
				// else in the loop yields.
				Interrupts.Poll(c, m);
				c.RA = 2148441316u;
				if (Pgxp.CpuTracking)
				{
					PgxpCpu.Const(31, c.RA);
				}
				func_800E986C(c, m);
				c.RA = 2148441324u;
				if (Pgxp.CpuTracking)
				{
					PgxpCpu.Const(31, c.RA);
				}
				func_800E9E38(c, m);
				finished = c.V0 != 0u;
				// V0 is set to -1 after the result is tested, so leaving through a nonzero
				// func_800E9E38 result returns -1.
				c.V0 = uint.MaxValue;
				if (Pgxp.CpuTracking)
				{
					PgxpCpu.Const(2, c.V0);
				}
				if (finished)
				{
					break;
				}
			}
			// This phase is skipped when the first ended through func_800E9E38. It waits for bit
			// 24 to be clear and bit 26 to be set, polling func_800E9E38 while either condition
			// fails.
			while (!finished)
			{
				c.V0 = 2148990976u;
				if (Pgxp.CpuTracking)
				{
					PgxpCpu.Lui(2, c.V0);
				}
				g = c.V0 - 17280u;
				c.V0 = a.ReadU32(g);
				if (Pgxp.CpuTracking)
				{
					PgxpCpu.Lw(2, g, c.V0);
				}
				h = c.V0;
				c.V0 = a.ReadU32(h);
				if (Pgxp.CpuTracking)
				{
					PgxpCpu.Lw(2, h, c.V0);
				}
				c.V1 = 16777216u;
				if (Pgxp.CpuTracking)
				{
					PgxpCpu.Lui(3, c.V1);
				}
				i = c.V0;
				o = c.V1;
				c.V0 = i & o;
				if (Pgxp.CpuTracking)
				{
					PgxpCpu.Bitwise(2, 2, 3, c.V0, i, o);
				}
				if (c.V0 == 0u)
				{
					c.V0 = 2148990976u;
					if (Pgxp.CpuTracking)
					{
						PgxpCpu.Lui(2, c.V0);
					}
					p = c.V0 - 17292u;
					c.V0 = a.ReadU32(p);
					if (Pgxp.CpuTracking)
					{
						PgxpCpu.Lw(2, p, c.V0);
					}
					s = c.V0;
					c.V0 = a.ReadU32(s);
					if (Pgxp.CpuTracking)
					{
						PgxpCpu.Lw(2, s, c.V0);
					}
					c.V1 = 67108864u;
					if (Pgxp.CpuTracking)
					{
						PgxpCpu.Lui(3, c.V1);
					}
					u = c.V0;
					v = c.V1;
					c.V0 = u & v;
					if (Pgxp.CpuTracking)
					{
						PgxpCpu.Bitwise(2, 2, 3, c.V0, u, v);
					}
					bool idle = c.V0 != 0u;
					// V0 is cleared before the branch, so leaving through the status test returns
					// 0.
					c.V0 = 0u;
					if (Pgxp.CpuTracking)
					{
						PgxpCpu.Move(2, 0, c.V0);
					}
					if (idle)
					{
						break;
					}
				}
				ExecutionTrace.Block(2148441368u);
				Interrupts.Poll(c, m);
				c.RA = 2148441376u;
				if (Pgxp.CpuTracking)
				{
					PgxpCpu.Const(31, c.RA);
				}
				func_800E9E38(c, m);
				finished = c.V0 != 0u;
				c.V0 = uint.MaxValue;
				if (Pgxp.CpuTracking)
				{
					PgxpCpu.Const(2, c.V0);
				}
			}
		}
		// The shared epilogue restores RA and S0 and releases the frame for both branches.
		uint op;
		op = c.SP + 20u;
		c.RA = a.ReadU32(op);
		if (Pgxp.CpuTracking)
		{
			PgxpCpu.Lw(31, op, c.RA);
		}
		uint @or;
		@or = c.SP + 16u;
		c.S0 = a.ReadU32(@or);
		if (Pgxp.CpuTracking)
		{
			PgxpCpu.Lw(16, @or, c.S0);
		}
		uint sy;
		sy = c.SP;
		c.SP = c.SP + 24u;
		if (Pgxp.CpuTracking)
		{
			PgxpCpu.Addi(29, 29, 24, c.SP, sy);
		}
	}
	/// <summary>
	/// Calls VSync with A0 set to -1, adds 240 to the returned V0 and stores the sum in one global
	/// word and zero in the next. Only RA is saved, in a 24-byte frame.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void func_800E9E04(CpuContext c, IMemory m)
	{
		var a = (PSMemory)m;
		ExecutionTrace.Enter(2148441604u);
		uint b;
		uint e;
		uint f;
		uint g;
		b = c.SP;
		c.SP = c.SP - 24u;
		if (Pgxp.CpuTracking)
		{
			PgxpCpu.Addi(29, 29, -24, c.SP, b);
		}
		a.WriteU32(c.SP + 16u, c.RA);
		if (Pgxp.CpuTracking)
		{
			PgxpCpu.Sw(31, c.SP + 16u, c.RA);
		}
		c.A0 = uint.MaxValue;
		if (Pgxp.CpuTracking)
		{
			PgxpCpu.Const(4, c.A0);
		}
		c.RA = 2148441620u;
		if (Pgxp.CpuTracking)
		{
			PgxpCpu.Const(31, c.RA);
		}
		VSync(c, m);
		e = c.V0;
		// For example, a VSync result of 1000 is stored as 1240.
		c.V0 = c.V0 + 240u;
		if (Pgxp.CpuTracking)
		{
			PgxpCpu.Addi(2, 2, 240, c.V0, e);
		}
		c.At = 2148990976u;
		if (Pgxp.CpuTracking)
		{
			PgxpCpu.Lui(1, c.At);
		}
		a.WriteU32(c.At - 17224u, c.V0);
		if (Pgxp.CpuTracking)
		{
			PgxpCpu.Sw(2, c.At - 17224u, c.V0);
		}
		c.At = 2148990976u;
		if (Pgxp.CpuTracking)
		{
			PgxpCpu.Lui(1, c.At);
		}
		a.WriteU32(c.At - 17220u, 0u);
		if (Pgxp.CpuTracking)
		{
			PgxpCpu.Sw(0, c.At - 17220u, 0u);
		}
		f = c.SP + 16u;
		c.RA = a.ReadU32(f);
		if (Pgxp.CpuTracking)
		{
			PgxpCpu.Lw(31, f, c.RA);
		}
		g = c.SP;
		c.SP = c.SP + 24u;
		if (Pgxp.CpuTracking)
		{
			PgxpCpu.Addi(29, 29, 24, c.SP, g);
		}
	}
}
