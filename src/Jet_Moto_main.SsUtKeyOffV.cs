/*
 * Two routines run on an emulated CPU register set (CpuContext) and emulated memory. They save and
 * restore their own stack frames and pass arguments and results through the A and V registers.
 * Whenever Pgxp.CpuTracking is set, each register or memory step is repeated to PgxpCpu with the
 * register numbers and the previous value. SsUtKeyOffV guards its work with a word flag at
 * 0x801F0000 - 31580: it sets the flag to 1, calls func_800F2544, then clears it. func_800F65F0
 * calls SpuVmVSetUp and then func_800F43DC, and turns the second call's 16-bit result into 0 or
 * -1.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
namespace Recompiled;
public static partial class Jet_Moto_main
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void SsUtKeyOffV(CpuContext c, IMemory m)
	{
		PSMemory memory = (PSMemory)m;
		ExecutionTrace.Enter(2148492668u);
		// V0 gets the base 0x801F0000; the flag word and the halfword store later in the method
		// are addressed relative to it.
		uint num = (c.V0 = 2149515264u);
		if (Pgxp.CpuTracking)
		{
			PgxpCpu.Lui(2, c.V0);
		}
		uint num2 = c.V0 - 31580;
		c.V0 = memory.ReadU32(num2);
		if (Pgxp.CpuTracking)
		{
			PgxpCpu.Lw(2, num2, c.V0);
		}
		num = c.SP;
		// A 24-byte frame is opened, and RA is kept at SP+16 on both branches below, so the shared
		// exit at the end can reload RA and pop the frame.
		c.SP -= 24u;
		if (Pgxp.CpuTracking)
		{
			PgxpCpu.Addi(29, 29, -24, c.SP, num);
		}
		uint num3 = 0u;
		c.V1 = 1u;
		if (Pgxp.CpuTracking)
		{
			PgxpCpu.Ori(3, 0, 1, c.V1, num3);
		}
		// If the flag word already holds 1, the branch is skipped and the method returns -1 (V0 =
		// 0xFFFFFFFF) without touching the flag.
		if (c.V0 != c.V1)
		{
			memory.WriteU32(c.SP + 16, c.RA);
			if (Pgxp.CpuTracking)
			{
				PgxpCpu.Sw(31, c.SP + 16, c.RA);
			}
			c.At = 2149515264u;
			if (Pgxp.CpuTracking)
			{
				PgxpCpu.Lui(1, c.At);
			}
			// The flag is set to 1 before the range check, and both inner branches clear it again,
			// so it stays 1 only while func_800F2544 runs.
			memory.WriteU32(c.At - 31580, c.V1);
			if (Pgxp.CpuTracking)
			{
				PgxpCpu.Sw(3, c.At - 31580, c.V1);
			}
			num = c.A0;
			c.V0 = c.A0 & 0xFFFF;
			if (Pgxp.CpuTracking)
			{
				PgxpCpu.Andi(2, 4, 65535, c.V0, num);
			}
			num = c.V0;
			// sltiu on the low 16 bits accepts only 0..23; for example, A0 = 0x00010005 gives 5
			// and proceeds, while A0 = 30 takes the else branch.
			c.V0 = ((c.V0 < 24) ? 1u : 0u);
			if (Pgxp.CpuTracking)
			{
				PgxpCpu.Sltiu(2, 2, (ushort)24, c.V0, num);
			}
			if (c.V0 != 0)
			{
				c.V0 = uint.MaxValue;
				if (Pgxp.CpuTracking)
				{
					PgxpCpu.Const(2, c.V0);
				}
				c.At = 2149515264u;
				if (Pgxp.CpuTracking)
				{
					PgxpCpu.Lui(1, c.At);
				}
				// Only the low halfword of A0 is stored, at base - 24382; A0 is then zeroed as the
				// argument to func_800F2544.
				memory.WriteU16(c.At - 24382, (ushort)c.A0);
				if (Pgxp.CpuTracking)
				{
					PgxpCpu.Sh(4, c.At - 24382, c.A0);
				}
				c.A0 = 0u;
				if (Pgxp.CpuTracking)
				{
					PgxpCpu.Move(4, 0, c.A0);
				}
				// RA is set to the return address the callee would use before the call is made.
				c.RA = 2148492756u;
				if (Pgxp.CpuTracking)
				{
					PgxpCpu.Const(31, c.RA);
				}
				func_800F2544(c, m);
				c.At = 2149515264u;
				if (Pgxp.CpuTracking)
				{
					PgxpCpu.Lui(1, c.At);
				}
				// After the call, the flag is cleared and V0 becomes 0, which overwrites the -1
				// loaded earlier on this branch.
				memory.WriteU32(c.At - 31580, 0u);
				if (Pgxp.CpuTracking)
				{
					PgxpCpu.Sw(0, c.At - 31580, 0u);
				}
				c.V0 = 0u;
				if (Pgxp.CpuTracking)
				{
					PgxpCpu.Move(2, 0, c.V0);
				}
			}
			else
			{
				// For an index of 24 or more, the flag is cleared and -1 is returned.
				c.V0 = uint.MaxValue;
				if (Pgxp.CpuTracking)
				{
					PgxpCpu.Const(2, c.V0);
				}
				c.At = 2149515264u;
				if (Pgxp.CpuTracking)
				{
					PgxpCpu.Lui(1, c.At);
				}
				memory.WriteU32(c.At - 31580, 0u);
				if (Pgxp.CpuTracking)
				{
					PgxpCpu.Sw(0, c.At - 31580, 0u);
				}
			}
		}
		else
		{
			memory.WriteU32(c.SP + 16, c.RA);
			if (Pgxp.CpuTracking)
			{
				PgxpCpu.Sw(31, c.SP + 16, c.RA);
			}
			c.V0 = uint.MaxValue;
			if (Pgxp.CpuTracking)
			{
				PgxpCpu.Const(2, c.V0);
			}
		}
		uint num4 = c.SP + 16;
		// RA is reloaded from the slot written on whichever branch ran, and the frame is popped.
		c.RA = memory.ReadU32(num4);
		if (Pgxp.CpuTracking)
		{
			PgxpCpu.Lw(31, num4, c.RA);
		}
		num = c.SP;
		c.SP += 24u;
		if (Pgxp.CpuTracking)
		{
			PgxpCpu.Addi(29, 29, 24, c.SP, num);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void func_800F65F0(CpuContext c, IMemory m)
	{
		PSMemory memory = (PSMemory)m;
		ExecutionTrace.Enter(2148492784u);
		uint num = c.SP;
		// The 48-byte frame keeps RA at SP+40 and S3..S0 at SP+36..SP+24; SP+16 is used for the
		// outgoing fifth argument.
		c.SP -= 48u;
		if (Pgxp.CpuTracking)
		{
			PgxpCpu.Addi(29, 29, -48, c.SP, num);
		}
		memory.WriteU32(c.SP + 40, c.RA);
		if (Pgxp.CpuTracking)
		{
			PgxpCpu.Sw(31, c.SP + 40, c.RA);
		}
		memory.WriteU32(c.SP + 36, c.S3);
		if (Pgxp.CpuTracking)
		{
			PgxpCpu.Sw(19, c.SP + 36, c.S3);
		}
		memory.WriteU32(c.SP + 32, c.S2);
		if (Pgxp.CpuTracking)
		{
			PgxpCpu.Sw(18, c.SP + 32, c.S2);
		}
		memory.WriteU32(c.SP + 28, c.S1);
		if (Pgxp.CpuTracking)
		{
			PgxpCpu.Sw(17, c.SP + 28, c.S1);
		}
		memory.WriteU32(c.SP + 24, c.S0);
		if (Pgxp.CpuTracking)
		{
			PgxpCpu.Sw(16, c.SP + 24, c.S0);
		}
		c.S3 = c.A0;
		if (Pgxp.CpuTracking)
		{
			PgxpCpu.Move(19, 4, c.S3);
		}
		num = c.A1;
		// Shifting left and then arithmetic right by 16 sign-extends the low halfword; for
		// example, A1 = 0x0000FFFE becomes 0xFFFFFFFE (-2).
		c.S2 = c.A1 << 16;
		if (Pgxp.CpuTracking)
		{
			PgxpCpu.Sll(18, 5, 16, c.S2, num);
		}
		num = c.S2;
		c.S2 = (uint)((int)c.S2 >> 16);
		if (Pgxp.CpuTracking)
		{
			PgxpCpu.Sra(18, 18, 16, c.S2, num);
		}
		c.A0 = c.S2;
		if (Pgxp.CpuTracking)
		{
			PgxpCpu.Move(4, 18, c.A0);
		}
		num = c.A2;
		c.S1 = c.A2 << 16;
		if (Pgxp.CpuTracking)
		{
			PgxpCpu.Sll(17, 6, 16, c.S1, num);
		}
		// SP+64 is SP+16 in the caller's frame, because this frame is 48 bytes, so S0 receives the
		// caller's fifth argument.
		uint num2 = c.SP + 64;
		c.S0 = memory.ReadU32(num2);
		if (Pgxp.CpuTracking)
		{
			PgxpCpu.Lw(16, num2, c.S0);
		}
		num = c.S1;
		c.S1 = (uint)((int)c.S1 >> 16);
		if (Pgxp.CpuTracking)
		{
			PgxpCpu.Sra(17, 17, 16, c.S1, num);
		}
		c.A1 = c.S1;
		if (Pgxp.CpuTracking)
		{
			PgxpCpu.Move(5, 17, c.A1);
		}
		c.RA = 2148492844u;
		if (Pgxp.CpuTracking)
		{
			PgxpCpu.Const(31, c.RA);
		}
		// SpuVmVSetUp receives the sign-extended A1 and A2 values as its A0 and A1.
		SpuVmVSetUp(c, m);
		uint num3 = 0u;
		c.V0 = 33u;
		if (Pgxp.CpuTracking)
		{
			PgxpCpu.Ori(2, 0, 33, c.V0, num3);
		}
		c.At = 2149515264u;
		if (Pgxp.CpuTracking)
		{
			PgxpCpu.Lui(1, c.At);
		}
		// The constant 33 is stored as a halfword at base - 24386 and is also passed as A1 to
		// func_800F43DC.
		memory.WriteU16(c.At - 24386, (ushort)c.V0);
		if (Pgxp.CpuTracking)
		{
			PgxpCpu.Sh(2, c.At - 24386, c.V0);
		}
		num = c.S3;
		c.S3 = c.S3 << 16;
		if (Pgxp.CpuTracking)
		{
			PgxpCpu.Sll(19, 19, 16, c.S3, num);
		}
		num = c.S3;
		c.A0 = (uint)((int)c.S3 >> 16);
		if (Pgxp.CpuTracking)
		{
			PgxpCpu.Sra(4, 19, 16, c.A0, num);
		}
		uint num4 = 0u;
		c.A1 = 33u;
		if (Pgxp.CpuTracking)
		{
			PgxpCpu.Ori(5, 0, 33, c.A1, num4);
		}
		c.A2 = c.S2;
		if (Pgxp.CpuTracking)
		{
			PgxpCpu.Move(6, 18, c.A2);
		}
		c.A3 = c.S1;
		if (Pgxp.CpuTracking)
		{
			PgxpCpu.Move(7, 17, c.A3);
		}
		num = c.S0;
		c.S0 = c.S0 << 16;
		if (Pgxp.CpuTracking)
		{
			PgxpCpu.Sll(16, 16, 16, c.S0, num);
		}
		num = c.S0;
		c.S0 = (uint)((int)c.S0 >> 16);
		if (Pgxp.CpuTracking)
		{
			PgxpCpu.Sra(16, 16, 16, c.S0, num);
		}
		// The sign-extended fifth argument is written to SP+16, the slot where func_800F43DC reads
		// its own fifth argument.
		memory.WriteU32(c.SP + 16, c.S0);
		if (Pgxp.CpuTracking)
		{
			PgxpCpu.Sw(16, c.SP + 16, c.S0);
		}
		c.RA = 2148492892u;
		if (Pgxp.CpuTracking)
		{
			PgxpCpu.Const(31, c.RA);
		}
		func_800F43DC(c, m);
		num = c.V0;
		// Only the low 16 bits of the callee result count: if they are zero, sltiu gives 1 and 0 -
		// 1 gives -1; otherwise V0 ends as 0. For example, 0x00010000 yields -1, and 5 yields 0.
		c.V0 = c.V0 << 16;
		if (Pgxp.CpuTracking)
		{
			PgxpCpu.Sll(2, 2, 16, c.V0, num);
		}
		num = c.V0;
		c.V0 = ((c.V0 < 1) ? 1u : 0u);
		if (Pgxp.CpuTracking)
		{
			PgxpCpu.Sltiu(2, 2, (ushort)1, c.V0, num);
		}
		num = 0u;
		num3 = c.V0;
		c.V0 = num - num3;
		if (Pgxp.CpuTracking)
		{
			PgxpCpu.Sub(2, 0, 2, c.V0, num, num3);
		}
		uint num5 = c.SP + 40;
		// RA and S3..S0 are restored from their slots before the frame is released.
		c.RA = memory.ReadU32(num5);
		if (Pgxp.CpuTracking)
		{
			PgxpCpu.Lw(31, num5, c.RA);
		}
		uint num6 = c.SP + 36;
		c.S3 = memory.ReadU32(num6);
		if (Pgxp.CpuTracking)
		{
			PgxpCpu.Lw(19, num6, c.S3);
		}
		uint num7 = c.SP + 32;
		c.S2 = memory.ReadU32(num7);
		if (Pgxp.CpuTracking)
		{
			PgxpCpu.Lw(18, num7, c.S2);
		}
		uint num8 = c.SP + 28;
		c.S1 = memory.ReadU32(num8);
		if (Pgxp.CpuTracking)
		{
			PgxpCpu.Lw(17, num8, c.S1);
		}
		uint num9 = c.SP + 24;
		c.S0 = memory.ReadU32(num9);
		if (Pgxp.CpuTracking)
		{
			PgxpCpu.Lw(16, num9, c.S0);
		}
		num = c.SP;
		c.SP += 48u;
		if (Pgxp.CpuTracking)
		{
			PgxpCpu.Addi(29, 29, 48, c.SP, num);
		}
	}
}
