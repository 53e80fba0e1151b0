using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
	public static partial class Jet_Moto_main
	{
		/// <summary>
		/// Stores a three-word vector at half scale. A0 is the object and A1 points at three 32-bit
		/// words. When the word at A0+0x274 is nonzero, the linked object at that address is used;
		/// otherwise the halved words go to offsets 0xA8 to 0xB0 of the block at A0+0x278.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void UpdateScaledState(CpuContext c, IMemory m)
		{
			PSMemory mem = (PSMemory)m;
			ExecutionTrace.Enter(0x80149714u);
			// addiu $sp, $sp, -0x18
			uint t_29 = c.SP;

			// This is a 24-byte frame that uses only the slots for RA at +20 and S0 at +16. Both
			// are read back before SP is raised again.
			c.SP = c.SP - 24u;
			if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, t_29);
			// sw $ra, 0x14($sp)
			mem.WriteU32(c.SP + 20, (uint)c.RA);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20, c.RA);
			// sw $s0, 0x10($sp)
			mem.WriteU32(c.SP + 16, (uint)c.S0);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
			// lw $v0, 0x274($a0)
			{
				uint addr = c.A0 + (uint)(int)(short)0x274;
				c.V0 = mem.ReadU32(addr);
				if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
			}
			// beq $v0, $zero
			if (c.V0 != 0)
			{
				// ori $a2, $zero, 12
				c.A2 = 0u | (uint)0xC;
				if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 12, c.A2, 0u);
				// lw $s0, 0x274($a0)
				{
					// The link is reloaded into S0 because S0 survives the call, while A0 is
					// replaced by the destination address below.
					uint addr = c.A0 + (uint)(int)(short)0x274;
					c.S0 = mem.ReadU32(addr);
					if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, c.S0);
				}
				// nop

				// addiu $a0, $s0, 0x12A0
				uint t_4 = c.S0;

				// The call gets A0 = link+0x12A0, A1 = the caller's vector unchanged, and A2 = 12,
				// the size of three words. The words halved below are read back from link+0x12A0,
				// so they are whatever the call left there.
				c.A0 = (uint)(c.S0 + (uint)(int)(short)0x12A0);
				if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, 4752, c.A0, t_4);
				// jal func_800EA0B0
				c.RA = 0x8014973Cu;
				// RA is set as the jal would set it, because it is saved to and restored from
				// emulated stack memory.
				if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8014973Cu);
				func_800EA0B0(c, m);
				// nop

				// lw $v0, 0x12A0($s0)
				{
					uint addr = c.S0 + (uint)(int)(short)0x12A0;
					c.V0 = mem.ReadU32(addr);
					if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
				}
				// lw $v1, 0x13B8($s0)
				{
					uint addr = c.S0 + (uint)(int)(short)0x13B8;
					c.V1 = mem.ReadU32(addr);
					if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
				}
				// sra $v0, $v0, 1
				uint t_2 = c.V0;

				// The arithmetic shift halves with rounding toward negative infinity, so 7 gives 3
				// and -7 gives -4. The low bit is lost.
				c.V0 = (uint)((int)c.V0 >> 1);
				if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 1, c.V0, t_2);
				// sw $v0, 0xA8($v1)
				mem.WriteU32(c.V1 + 168, (uint)c.V0);
				if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1 + 168, c.V0);
				// lw $v0, 0x12A4($s0)
				{
					uint addr = c.S0 + (uint)(int)(short)0x12A4;
					c.V0 = mem.ReadU32(addr);
					if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
				}
				// nop

				// sra $v0, $v0, 1
				uint t_6 = c.V0;

				c.V0 = (uint)((int)c.V0 >> 1);
				if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 1, c.V0, t_6);
				// sw $v0, 0xAC($v1)
				mem.WriteU32(c.V1 + 172, (uint)c.V0);
				if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1 + 172, c.V0);
				// lw $v0, 0x12A8($s0)
				{
					uint addr = c.S0 + (uint)(int)(short)0x12A8;
					c.V0 = mem.ReadU32(addr);
					if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
				}
				// nop

				// sra $v0, $v0, 1
				uint t_7 = c.V0;

				c.V0 = (uint)((int)c.V0 >> 1);
				if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 1, c.V0, t_7);
				// sw $v0, 0xB0($v1)
				mem.WriteU32(c.V1 + 176, (uint)c.V0);
				if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1 + 176, c.V0);
			}
			else
			{
				// ori $a2, $zero, 12
				c.A2 = 0u | (uint)0xC;
				if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 12, c.A2, 0u);
				// lw $v0, 0x0($a1)
				{
					uint addr = (uint)(c.A1 + (uint)(int)(short)0x0);
					c.V0 = mem.ReadU32(addr);
					if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
				}
				// lw $v1, 0x278($a0)
				{
					uint addr = c.A0 + (uint)(int)(short)0x278;
					c.V1 = mem.ReadU32(addr);
					if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
				}
				// sra $v0, $v0, 1
				uint t_0 = c.V0;

				c.V0 = (uint)((int)c.V0 >> 1);
				if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 1, c.V0, t_0);
				// sw $v0, 0xA8($v1)
				mem.WriteU32(c.V1 + 168, (uint)c.V0);
				if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1 + 168, c.V0);
				// lw $v0, 0x4($a1)
				{
					uint addr = (uint)(c.A1 + (uint)(int)(short)0x4);
					c.V0 = mem.ReadU32(addr);
					if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
				}
				// nop

				// sra $v0, $v0, 1
				uint t_1 = c.V0;

				c.V0 = (uint)((int)c.V0 >> 1);
				if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 1, c.V0, t_1);
				// sw $v0, 0xAC($v1)
				mem.WriteU32(c.V1 + 172, (uint)c.V0);
				if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1 + 172, c.V0);
				// lw $v0, 0x8($a1)
				{
					uint addr = (uint)(c.A1 + (uint)(int)(short)0x8);
					c.V0 = mem.ReadU32(addr);
					if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
				}
				// nop

				// sra $v0, $v0, 1
				uint t_3 = c.V0;

				c.V0 = (uint)((int)c.V0 >> 1);
				if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 1, c.V0, t_3);
				// sw $v0, 0xB0($v1)
				mem.WriteU32(c.V1 + 176, (uint)c.V0);
				if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1 + 176, c.V0);
				// lw $v1, 0xF4($a0)
				{
					// Only when the word at A0+0xF4 equals 2 is the half-scale vector just stored
					// passed on to func_8012E4F4.
					uint addr = c.A0 + (uint)(int)(short)0xF4;
					c.V1 = mem.ReadU32(addr);
					if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
				}
				// ori $v0, $zero, 2
				c.V0 = 0u | (uint)0x2;
				if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 2, c.V0, 0u);
				// bne $v1, $v0
				if (c.V1 == c.V0)
				{
					// lw $a1, 0x278($a0)
					{
						// A1 must be loaded before A0 is overwritten, because both loads use the
						// object in A0 as their base.
						uint addr = (uint)(c.A0 + (uint)(int)(short)0x278);
						c.A1 = mem.ReadU32(addr);
						if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
					}
					// lw $a0, 0xF8($a0)
					{
						uint addr = c.A0 + (uint)(int)(short)0xF8;
						c.A0 = mem.ReadU32(addr);
						if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
					}
					// nop

					// addiu $a1, $a1, 0xA8
					uint t_5 = c.A1;

					// A1 now points at the halved words just stored at block+0xA8, and A0 holds
					// the word from object+0xF8.
					c.A1 = (uint)(c.A1 + (uint)(int)(short)0xA8);
					if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, 168, c.A1, t_5);
					// jal func_8012E4F4
					c.RA = 0x801497C4u;
					if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x801497C4u);
					func_8012E4F4(c, m);
				}
			}
			// lw $ra, 0x14($sp)
			{
				uint addr = (uint)((uint)((int)(c.SP + 20)));
				c.RA = mem.ReadU32(addr);
				if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA);
			}
			// lw $s0, 0x10($sp)
			{
				uint addr = (uint)((uint)((int)(c.SP + 16)));
				c.S0 = mem.ReadU32(addr);
				if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, c.S0);
			}
			// addiu $sp, $sp, 0x18
			t_29 = c.SP;

			c.SP = (uint)(c.SP + (uint)(int)(short)0x18);
			if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, t_29);
			// jr $ra
			return;
		}

		/// <summary>
		/// Writes the full-scale vector of the object in A1 to three words at A0 and returns A0 in
		/// V0. A linked object supplies its words from link+0x12A0 without scaling. Otherwise the
		/// half-scale words at block+0xA8 are doubled.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void GetFullScaleState(CpuContext c, IMemory m)
		{
			PSMemory mem = (PSMemory)m;
			ExecutionTrace.Enter(0x801497D8u);
			// addiu $sp, $sp, -0x28
			uint t_29 = c.SP;

			// This is a 40-byte frame. Both paths fill a 12-byte buffer at SP+16 to SP+24, S0 is
			// saved at +32, and RA at +36.
			c.SP = c.SP - 40u;
			if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -40, c.SP, t_29);
			// sw $ra, 0x24($sp)
			mem.WriteU32(c.SP + 36, (uint)c.RA);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 36, c.RA);
			// sw $s0, 0x20($sp)
			mem.WriteU32(c.SP + 32, (uint)c.S0);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 32, c.S0);
			// lw $v0, 0x274($a1)
			{
				uint addr = c.A1 + (uint)(int)(short)0x274;
				c.V0 = mem.ReadU32(addr);
				if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
			}
			// nop
			// beq $v0, $zero
			if (c.V0 == 0)
			{
				// add $s0, $a0, $zero
				c.S0 = c.A0;
				if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
				// lw $v1, 0x278($a1)
				{
					uint addr = c.A1 + (uint)(int)(short)0x278;
					c.V1 = mem.ReadU32(addr);
					if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
				}
				// lw $v0, 0xA8($v1)
				{
					uint addr = c.V1 + (uint)(int)(short)0xA8;
					c.V0 = mem.ReadU32(addr);
					if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
				}
				// sll $v0, $v0, 1
				uint t_0 = c.V0;

				// Doubling is a plain left shift, so 3 gives 6 and -4 gives -8. A
				// halve-then-double round trip drops the low bit (7 becomes 3, then 6). Values of
				// 2^30 or more change sign.
				c.V0 = c.V0 << 1;
				if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 1, c.V0, t_0);
				// sw $v0, 0x10($sp)
				mem.WriteU32(c.SP + 16, (uint)c.V0);
				if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16, c.V0);
				// lw $v0, 0xAC($v1)
				{
					uint addr = c.V1 + (uint)(int)(short)0xAC;
					c.V0 = mem.ReadU32(addr);
					if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
				}
				// sll $v0, $v0, 1
				uint t_1 = c.V0;

				c.V0 = c.V0 << 1;
				if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 1, c.V0, t_1);
				// sw $v0, 0x14($sp)
				mem.WriteU32(c.SP + 20, (uint)c.V0);
				if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 20, c.V0);
				// lw $v0, 0xB0($v1)
				{
					uint addr = c.V1 + (uint)(int)(short)0xB0;
					c.V0 = mem.ReadU32(addr);
					if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
				}
				// sll $v0, $v0, 1
				uint t_2 = c.V0;

				c.V0 = c.V0 << 1;
				if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 1, c.V0, t_2);
				// sw $v0, 0x18($sp)
				mem.WriteU32(c.SP + 24, (uint)c.V0);
				if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 24, c.V0);
			}
			else
			{
				// add $s0, $a0, $zero
				c.S0 = c.A0;
				if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
				// lw $a1, 0x274($a1)
				{
					uint addr = (uint)(c.A1 + (uint)(int)(short)0x274);
					c.A1 = mem.ReadU32(addr);
					if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
				}
				// addiu $a0, $sp, 0x10
				uint t_9 = c.SP;

				// The call gets A0 = the stack buffer, A1 = link+0x12A0, and A2 = 12 bytes. This
				// path does no doubling.
				c.A0 = (uint)(c.SP + (uint)(int)(short)0x10);
				if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 16, c.A0, t_9);
				// nop

				// ori $a2, $zero, 12
				c.A2 = 0u | (uint)0xC;
				if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 12, c.A2, 0u);
				// nop

				// addiu $a1, $a1, 0x12A0
				uint t_3 = c.A1;

				c.A1 = (uint)(c.A1 + (uint)(int)(short)0x12A0);
				if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, 4752, c.A1, t_3);
				// jal func_800EA0B0
				c.RA = 0x80149808u;
				if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x80149808u);
				func_800EA0B0(c, m);
				// nop
			}

			// lw $v0, 0x10($sp)
			{
				// Both paths meet here. The buffer is copied to the output pointer that S0 kept
				// across the call.
				uint addr = (uint)((int)(c.SP + 16));
				c.V0 = mem.ReadU32(addr);
				if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
			}
			// lw $v1, 0x14($sp)
			{
				uint addr = (uint)((int)(c.SP + 20));
				c.V1 = mem.ReadU32(addr);
				if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
			}
			// lw $a0, 0x18($sp)
			{
				uint addr = (uint)((int)(c.SP + 24));
				c.A0 = mem.ReadU32(addr);
				if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
			}
			// sw $v0, 0x0($s0)
			mem.WriteU32(c.S0 + 0, (uint)c.V0);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 0, c.V0);
			// sw $v1, 0x4($s0)
			mem.WriteU32(c.S0 + 4, (uint)c.V1);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S0 + 4, c.V1);
			// sw $a0, 0x8($s0)
			mem.WriteU32(c.S0 + 8, (uint)c.A0);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.S0 + 8, c.A0);
			// add $v0, $s0, $zero
			c.V0 = c.S0;
			if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
			// lw $ra, 0x24($sp)
			{
				uint addr = (uint)((uint)((int)(c.SP + 36)));
				c.RA = mem.ReadU32(addr);
				if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA);
			}
			// lw $s0, 0x20($sp)
			{
				uint addr = (uint)((uint)((int)(c.SP + 32)));
				c.S0 = mem.ReadU32(addr);
				if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, c.S0);
			}
			// addiu $sp, $sp, 0x28
			t_29 = c.SP;

			// SP is raised only after the buffer and the saved registers have been read from the
			// frame.
			c.SP = (uint)(c.SP + (uint)(int)(short)0x28);
			if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 40, c.SP, t_29);
			// jr $ra
			return;
		}
	}
}
