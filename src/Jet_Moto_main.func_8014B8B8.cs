/*
 * Both methods work on a table at 0x8018B970 (0x80190000 plus −18064) made of 1532-byte blocks.
 * func_8014B8B8 copies the block chosen by an index held in an object to a destination pointer
 * also held in that object. func_8014B938 walks the first two blocks in 44-byte records and calls
 * func_8014BA18 on each record. Registers live in CpuContext and memory in PSMemory, and each
 * register change is mirrored to PgxpCpu when CPU tracking is on. Every loop pass polls
 * interrupts.
 */
namespace Recompiled;
using System.Runtime.CompilerServices;

using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

public static partial class Jet_Moto_main {
	/// <summary>
	/// Copies 383 words from the selected table block to the pointer at A0+260, but only when the
	/// word at A0+104 is nonzero; otherwise it returns without writing memory. V0, V1, A0, A1 and
	/// A2 are overwritten, and A0 ends one word past the last store.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void func_8014B8B8(CpuContext c, IMemory m) {
		// The cast requires the passed memory to be a PSMemory; any other IMemory throws
		// InvalidCastException.
		PSMemory ps = (PSMemory) m;
		ExecutionTrace.Enter(0x8014B8B8u);
		c.V0 = ps.ReadU32(c.A0 + 104u);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A0 + 104u, c.V0);
		if (c.V0 != 0) {
			c.V0 = ps.ReadU32(c.A0 + 100u);
			if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A0 + 100u, c.V0);
			{
				uint _t1 = c.A0 + 260u;
				c.A0 = ps.ReadU32(_t1);
				if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _t1, c.A0);
			}
			c.A1 = 0;
			if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
			{
				uint _t2 = 0u;
				c.A2 = (0u | 383u);
				if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)383, c.A2, _t2);
			}
			c.V1 = (uint) (((long) (int) c.V0) << 1);
			if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 2, 1, c.V1, c.V0);
			{
				uint _t3 = c.V1;
				c.V1 = (uint) ((int) c.V1 + (int) c.V0);
				if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, _t3, c.V0);
			}
			{
				uint _t4 = c.V1;
				c.V1 = (uint) (((long) (int) c.V1) << 7);
				if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 7, c.V1, _t4);
			}
			{
				uint _t5 = c.V1;
				c.V1 = (uint) ((int) c.V1 - (int) c.V0);
				if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, _t5, c.V0);
			}
			{
				uint _t6 = c.V1;
				c.V1 = (uint) (((long) (int) c.V1) << 2);
				if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, _t6);
			}
			// 0x80190000 plus −18064 is 0x8018B970, the same table start that func_8014B938 loads
			// into S4. After the next add, V1 points at the chosen block.
			c.V0 = 0x80190000u;
			if (Pgxp.CpuTracking) PgxpCpu.Lui(2, 0x80190000u);
			{
				uint _t7 = c.V0;
				c.V0 = (uint) ((int) c.V0 + -18064);
				if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)-18064, c.V0, _t7);
			}
			{
				uint _t8 = c.V1;
				c.V1 = (uint) ((int) c.V1 + (int) c.V0);
				if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, _t8, c.V0);
			}

			// A2 is decremented before the store and tested after it, so exactly 383 words (1532
			// bytes, one whole block) are copied. A0 advances inside the loop only when another
			// pass follows.
			while (true) {
				ExecutionTrace.Block(0x8014B8F8u);
				Interrupts.Poll(c, m);

				c.V0 = ps.ReadU32(c.V1);
				if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.V1, c.V0);
				{
					uint _t9 = c.V1;
					c.V1 = (uint) ((int) c.V1 + 4);
					if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)4, c.V1, _t9);
				}
				{
					uint _t10 = c.A2;
					c.A2 = (uint) ((int) c.A2 - 1);
					if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, (short)-1, c.A2, _t10);
				}
				ps.WriteU32(c.A0, c.V0);
				if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0, c.V0);
				if (c.A2 == 0) break;
				{
					uint _t11 = c.A0;
					c.A0 = (uint) ((int) c.A0 + 4);
					if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)4, c.A0, _t11);
				}
			}
			{
				// Moves A0 past the final stored word, so A0 ends just beyond the copied block.
				uint _t12 = c.A0;
				c.A0 = (uint) ((int) c.A0 + 4);
				if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)4, c.A0, _t12);
			}

			if (c.A1 != 0) {

			while (true) {
				ExecutionTrace.Block(0x8014B918u);
				Interrupts.Poll(c, m);

				c.V0 = ps.ReadU8(c.V1);
				if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
				{
					uint _t13 = c.V1;
					c.V1 = (uint) ((int) c.V1 + 1);
					if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)1, c.V1, _t13);
				}
				{
					uint _t14 = c.A1;
					c.A1 = (uint) ((int) c.A1 - 1);
					if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)-1, c.A1, _t14);
				}
				ps.WriteU8(c.A0, (byte) c.V0);
				if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A0, c.V0);
				if (c.A1 == 0) break;
				{
					uint _t15 = c.A0;
					c.A0 = (uint) ((int) c.A0 + 1);
					if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)1, c.A0, _t15);
				}
			}
			{
				uint _t16 = c.A0;
				c.A0 = (uint) ((int) c.A0 + 1);
				if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)1, c.A0, _t16);
			}

			}
		}
	}

	/// <summary>
	/// Builds an 88-byte stack frame and saves RA and S0–S7. It then calls func_8014BA18 once per
	/// 44-byte record, for 30 records in each of two consecutive 1532-byte blocks, passing the same
	/// constant words on every call.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void func_8014B938(CpuContext c, IMemory m) {
		PSMemory ps = (PSMemory) m;
		ExecutionTrace.Enter(0x8014B938u);
		{
			uint _t10 = c.SP;
			c.SP = (uint) ((int) c.SP + -88);
			if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)-88, c.SP, _t10);
		}
		// Callee-saved registers are stored at SP+48 to SP+80 before being reused and are reloaded
		// from the same slots at the end. S7, S6, S5 and S2 then hold fixed bit patterns that are
		// stored on the stack before each call.
		ps.WriteU32(c.SP + 76u, c.S7);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(23, c.SP + 76u, c.S7);
		c.S7 = 0x447a0000u;
		if (Pgxp.CpuTracking) PgxpCpu.Lui(23, 0x447a0000u);
		ps.WriteU32(c.SP + 72u, c.S6);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP + 72u, c.S6);
		c.S6 = 0x42700000u;
		if (Pgxp.CpuTracking) PgxpCpu.Lui(22, 0x42700000u);
		ps.WriteU32(c.SP + 68u, c.S5);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 68u, c.S5);
		c.S5 = 0x3fc00000u;
		if (Pgxp.CpuTracking) PgxpCpu.Lui(21, 0x3fc00000u);
		ps.WriteU32(c.SP + 56u, c.S2);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 56u, c.S2);
		c.S2 = 0x3bc40000u;
		if (Pgxp.CpuTracking) PgxpCpu.Lui(18, 0x3bc40000u);
		{
			uint _t11 = c.S2;
			c.S2 = c.S2 | 39846u;
			if (Pgxp.CpuTracking) PgxpCpu.Ori(18, 18, (ushort)39846, c.S2, _t11);
		}
		ps.WriteU32(c.SP + 64u, c.S4);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 64u, c.S4);
		c.S4 = 0x80190000u;
		if (Pgxp.CpuTracking) PgxpCpu.Lui(20, 0x80190000u);
		{
			uint _t12 = c.S4;
			c.S4 = (uint) ((int) c.S4 + -18064);
			if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 20, (short)-18064, c.S4, _t12);
		}
		ps.WriteU32(c.SP + 60u, c.S3);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 60u, c.S3);
		{
			// S3 counts outer passes. It starts at 1 and drops to 0 after the first block, which
			// does not match S0's 0xFFFFFFFF. It then drops to 0xFFFFFFFF after the second block,
			// matching S0 and ending the loop after two blocks.
			uint _t13 = 0u;
			c.S3 = (0u | 1u);
			if (Pgxp.CpuTracking) PgxpCpu.Ori(19, 0, (ushort)1, c.S3, _t13);
		}
		ps.WriteU32(c.SP + 80u, c.RA);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 80u, c.RA);
		ps.WriteU32(c.SP + 52u, c.S1);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 52u, c.S1);
		ps.WriteU32(c.SP + 48u, c.S0);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 48u, c.S0);

		while (true) {
			ExecutionTrace.Block(0x8014B980u);
			Interrupts.Poll(c, m);

			// S1 steps through the current block in 44-byte records while S0 counts down from 29.
			c.S1 = c.S4;
			if (Pgxp.CpuTracking) PgxpCpu.Move(17, 20, c.S1);
			{
				uint _t14 = 0u;
				c.S0 = (0u | 29u);
				if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, (ushort)29, c.S0, _t14);
			}
			c.V1 = 0;
			if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);

			while (true) {
				ExecutionTrace.Block(0x8014B98Cu);
				Interrupts.Poll(c, m);

				// V1, which is zero, goes to SP+24 and SP+32. S7, S6, S5 and S2 fill SP+16, +20,
				// +28, +36, +40 and +44, so every word above the first 16 bytes of the frame is
				// set before each call.
				ps.WriteU32(c.SP + 24u, c.V1);
				if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 24u, c.V1);
				c.A1 = 0x3ea50000u;
				if (Pgxp.CpuTracking) PgxpCpu.Lui(5, 0x3ea50000u);
				{
					uint _t15 = c.A1;
					c.A1 = c.A1 | 24642u;
					if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 5, (ushort)24642, c.A1, _t15);
				}
				c.A2 = 0x3d3b0000u;
				if (Pgxp.CpuTracking) PgxpCpu.Lui(6, 0x3d3b0000u);
				{
					uint _t16 = c.A2;
					c.A2 = c.A2 | 12268u;
					if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 6, (ushort)12268, c.A2, _t16);
				}
				// A0 takes the record address before S1 moves on, so the calls receive offsets 0,
				// 44, 88 and so on up to 29*44 = 1276 within the block.
				c.A0 = c.S1;
				if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
				{
					uint _t17 = c.S1;
					c.S1 = (uint) ((int) c.S1 + 44);
					if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)44, c.S1, _t17);
				}
				{
					uint _t18 = c.S0;
					c.S0 = (uint) ((int) c.S0 - 1);
					if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)-1, c.S0, _t18);
				}
				c.A3 = 0;
				if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
				ps.WriteU32(c.SP + 32u, c.V1);
				if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 32u, c.V1);
				ps.WriteU32(c.SP + 16u, c.S7);
				if (Pgxp.CpuTracking) PgxpCpu.Sw(23, c.SP + 16u, c.S7);
				ps.WriteU32(c.SP + 20u, c.S6);
				if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP + 20u, c.S6);
				ps.WriteU32(c.SP + 28u, c.S5);
				if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 28u, c.S5);
				ps.WriteU32(c.SP + 36u, c.S2);
				if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 36u, c.S2);
				ps.WriteU32(c.SP + 40u, c.S2);
				if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 40u, c.S2);
				ps.WriteU32(c.SP + 44u, c.S2);
				if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 44u, c.S2);
				// RA is loaded with 0x8014B9D0 before the call, so func_8014BA18 sees that value
				// as its return address.
				c.RA = 0x8014B9D0u;
				if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
				Jet_Moto_main.func_8014BA18(c, m);
				// S0 is decremented before the call and tested after it. The values 28 down to −1
				// give 30 calls per block, and the break leaves S0 at 0xFFFFFFFF for the outer
				// test.
				c.V0 = 0xFFFFFFFFu;
				if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
				if (c.S0 == c.V0) break;
				c.V1 = 0;
				if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
			}
			c.V1 = 0;
			if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
			{
				uint _t19 = c.S3;
				c.S3 = (uint) ((int) c.S3 - 1);
				if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, (short)-1, c.S3, _t19);
			}
			// S4 moves ahead by 1532 bytes only when another block follows.
			if (c.S3 == c.S0) break;
			{
				uint _t20 = c.S4;
				c.S4 = (uint) ((int) c.S4 + 1532);
				if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 20, (short)1532, c.S4, _t20);
			}
		}
		{
			uint _t21 = c.S4;
			c.S4 = (uint) ((int) c.S4 + 1532);
			if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 20, (short)1532, c.S4, _t21);
		}
		// Reloads RA and S0–S7 from their frame slots, then releases the 88 bytes, returning the
		// caller's saved registers unchanged.
		c.RA = ps.ReadU32(c.SP + 80u);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 80u, c.RA);
		c.S7 = ps.ReadU32(c.SP + 76u);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(23, c.SP + 76u, c.S7);
		c.S6 = ps.ReadU32(c.SP + 72u);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(22, c.SP + 72u, c.S6);
		c.S5 = ps.ReadU32(c.SP + 68u);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(21, c.SP + 68u, c.S5);
		c.S4 = ps.ReadU32(c.SP + 64u);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(20, c.SP + 64u, c.S4);
		c.S3 = ps.ReadU32(c.SP + 60u);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(19, c.SP + 60u, c.S3);
		c.S2 = ps.ReadU32(c.SP + 56u);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(18, c.SP + 56u, c.S2);
		c.S1 = ps.ReadU32(c.SP + 52u);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 52u, c.S1);
		c.S0 = ps.ReadU32(c.SP + 48u);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 48u, c.S0);
		{
			uint _t22 = c.SP;
			c.SP = (uint) ((int) c.SP + 88);
			if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)88, c.SP, _t22);
		}
	}
}
