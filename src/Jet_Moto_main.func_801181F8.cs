/*
 * Two of the routines here work on a memory region whose base address arrives in A0. They read and
 * write it through PSMemory, and each register operation is mirrored into the PGXP shadow CPU when
 * CpuTracking is on. func_801181F8 tests a byte addressed by A1 and, for the value 0, copies two
 * words from A2 into the region and then sets up two blocks 2220 bytes apart through
 * func_80113F68, SetDrawMode and SetSemiTrans. func_801182E4 tests a halfword at A1+36 and either
 * stores A1 in one GP-relative global, or builds an object through the func_800FB* calls, keeps
 * its pointer at A0+6992 and stores A1 in a second global. Both keep MIPS conventions: arguments
 * in A0–A3, and S0–S2 and RA saved on their own stack frame.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;

namespace Recompiled {
	public static partial class Jet_Moto_main {
		/// <summary>
		/// Inputs are A0 (region base), A1 (address of a one-byte selector, also handed to
		/// func_80113F68) and A2 (source of two words). Selector 5 stores A1 at A0+6960. Selector 0
		/// runs the copy-and-setup path. Any other value changes nothing in memory beyond the stack
		/// frame.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void func_801181F8(CpuContext c, IMemory m) {
			// Records entry under the routine's MIPS address so traces can be matched against the
			// address used for RA values below.
			RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x801181F8);

			PSMemory psmem = (PSMemory)m;

			// A 40-byte frame. Offsets 24 through 36 hold the saved S0, S1, S2 and RA, and offset
			// 16 is the outgoing fifth-argument slot used for SetDrawMode.
			uint uVar0_u32 = c.SP;
			c.SP = c.SP - 40;
			if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
				RecompOne.Runtime.Pgxp.PgxpCpu.Addi(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_29, RecompOne.Runtime.Pgxp.PgxpCpu.Reg_29, -1*40, c.SP, uVar0_u32);
			}
			// S2 is callee-saved, so its caller's value is stored here and reloaded in the
			// epilogue before this routine overwrites it.
			psmem.WriteU32(c.SP + 32, (uint)c.S2);
			if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
				RecompOne.Runtime.Pgxp.PgxpCpu.Sw(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_18, (c.SP + 32), (uint)c.S2);
			}
			// A1 is an argument register that callees may overwrite, so the selector address is
			// kept in S2 for the whole routine, including every loop pass.
			c.S2 = c.A1;
			if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
				RecompOne.Runtime.Pgxp.PgxpCpu.Move(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_18, RecompOne.Runtime.Pgxp.PgxpCpu.Reg_5, (uint)c.S2);
			}
			psmem.WriteU32(c.SP + 36, (uint)c.RA);
			if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
				RecompOne.Runtime.Pgxp.PgxpCpu.Sw(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_31, (c.SP + 36), (uint)c.RA);
			}
			psmem.WriteU32(c.SP + 28, (uint)c.S1);
			if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
				RecompOne.Runtime.Pgxp.PgxpCpu.Sw(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_17, (c.SP + 28), (uint)c.S1);
			}
			psmem.WriteU32(c.SP + 24, (uint)c.S0);
			if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
				RecompOne.Runtime.Pgxp.PgxpCpu.Sw(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_16, (c.SP + 24), (uint)c.S0);
			}
			// ReadU8 zero-extends, so V0 holds 0 to 255 before the mask below.
			c.V0 = psmem.ReadU8(c.S2);
			if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
				RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_2);
			}
			uint uVar0_u32_2 = 0;
			c.V1 = 5;
			if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
				RecompOne.Runtime.Pgxp.PgxpCpu.Ori(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_3, RecompOne.Runtime.Pgxp.PgxpCpu.Reg_0, 5, c.V1, uVar0_u32_2);
			}
			// Masking a zero-extended byte with 0xff leaves it unchanged; the PGXP call still
			// records the operation so the shadow register stays in step with V0.
			uint uVar0_u32_3 = (uint)c.V0;
			c.V0 = c.V0 & 0xff;
			if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
				RecompOne.Runtime.Pgxp.PgxpCpu.Andi(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_2, RecompOne.Runtime.Pgxp.PgxpCpu.Reg_2, 255, c.V0, uVar0_u32_3);
			}
			// Example: a selector byte of 5 takes this branch, writes A1 to A0+6960 and goes
			// straight to the epilogue.
			if (c.V0 == c.V1) {
				uint uVar0_u32_4 = (uint)c.S2;
				psmem.WriteU32(c.A0 + 6960, uVar0_u32_4);
				if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
				RecompOne.Runtime.Pgxp.PgxpCpu.Sw(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_18, c.A0 + 6960, uVar0_u32_4);
			}
			}
			else {
				// Same byte read again; only the value 0 continues, so for example 3 falls through
				// to the epilogue with no writes.
				c.V0 = psmem.ReadU8(c.S2);
				if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
					RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_2);
				}
				if (c.V0 == 0) {
					uint uVar0_u32_5 = (uint)c.A2;
					// Words at A2 and A2+8 are copied to A0+4824 and A0+4828; the word at A2+4 is
					// not read.
					c.V0 = psmem.ReadU32(uVar0_u32_5);
					if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
						RecompOne.Runtime.Pgxp.PgxpCpu.Lw(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_2, uVar0_u32_5, (uint)c.V0);
					}
					uint uVar0_u32_6 = (uint)c.V0;
					psmem.WriteU32(c.A0 + 4824, uVar0_u32_6);
					if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
				RecompOne.Runtime.Pgxp.PgxpCpu.Sw(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_2, c.A0 + 4824, uVar0_u32_6);
			}
					uint uVar0_u32_7 = (uint)c.A2 + 8;
					c.V0 = psmem.ReadU32(uVar0_u32_7);
					if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
						RecompOne.Runtime.Pgxp.PgxpCpu.Lw(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_2, uVar0_u32_7, (uint)c.V0);
					}
					// S1 counts passes and S0 walks the region; both are callee-saved, so their
					// values survive the three calls in each pass.
					c.S1 = 0;
					if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
				RecompOne.Runtime.Pgxp.PgxpCpu.Move(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_17, RecompOne.Runtime.Pgxp.PgxpCpu.Reg_0, (uint)c.S1);
			}
					c.S0 = c.A0;
					if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
				RecompOne.Runtime.Pgxp.PgxpCpu.Move(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_16, RecompOne.Runtime.Pgxp.PgxpCpu.Reg_4, (uint)c.S0);
			}
					uint uVar0_u32_8 = (uint)c.V0;
					psmem.WriteU32(c.A0 + 4828, uVar0_u32_8);
					if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
				RecompOne.Runtime.Pgxp.PgxpCpu.Sw(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_2, c.A0 + 4828, uVar0_u32_8);
			}
					// Runs exactly twice: with S1 = 0 and S0 = A0, then with S1 = 1 and S0 =
					// A0+2220. After the second pass S1 becomes 2, the slti test gives 0 and the
					// loop ends.
					while (true) {

						RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x8011825C);
						// Lets pending emulated interrupts run once per pass, at the loop head
						// address logged just above.
						RecompOne.Runtime.Interrupts.Poll(c, m);
						// func_80113F68 receives the selector address, the block at S0+1460 and
						// the constant 1.
						c.A0 = c.S2;
						if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
							RecompOne.Runtime.Pgxp.PgxpCpu.Move(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_4, RecompOne.Runtime.Pgxp.PgxpCpu.Reg_18, (uint)c.A0);
						}
						uint uVar0_u32_9 = (uint)c.S0;
						c.A1 = c.S0 + 1460;
						if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
							RecompOne.Runtime.Pgxp.PgxpCpu.Addi(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_5, RecompOne.Runtime.Pgxp.PgxpCpu.Reg_16, 1460, c.A1, uVar0_u32_9);
						}
						uint uVar0_u32_10 = 0;
						c.A2 = 1;
						if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
							RecompOne.Runtime.Pgxp.PgxpCpu.Ori(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_6, RecompOne.Runtime.Pgxp.PgxpCpu.Reg_0, 1, c.A2, uVar0_u32_10);
						}
						// RA is set to the address just after the call site so callees that read
						// or save RA see the value the MIPS code would have.
						c.RA = 0x8011826C;
						if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
							RecompOne.Runtime.Pgxp.PgxpCpu.Const(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_31, (uint)c.RA);
						}
						func_80113F68(c, m);
						uint uVar0_u32_11 = (uint)c.S0;
						// A0 is set before the byte stores below because it is SetDrawMode's first
						// argument, and those stores only use S0, so the order between them does
						// not matter.
						c.A0 = c.S0 + 1532;
						if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
							RecompOne.Runtime.Pgxp.PgxpCpu.Addi(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_4, RecompOne.Runtime.Pgxp.PgxpCpu.Reg_16, 1532, c.A0, uVar0_u32_11);
						}
						c.A1 = 0;
						if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
				RecompOne.Runtime.Pgxp.PgxpCpu.Move(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_5, RecompOne.Runtime.Pgxp.PgxpCpu.Reg_0, (uint)c.A1);
			}
						c.A2 = 0;
						if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
				RecompOne.Runtime.Pgxp.PgxpCpu.Move(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_6, RecompOne.Runtime.Pgxp.PgxpCpu.Reg_0, (uint)c.A2);
			}
						uint uVar0_u32_14 = 0;
						c.V0 = 5;
						if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
							RecompOne.Runtime.Pgxp.PgxpCpu.Ori(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_2, RecompOne.Runtime.Pgxp.PgxpCpu.Reg_0, 5, c.V0, uVar0_u32_14);
						}
						// Five bytes are written at S0+1511 through S0+1515: 5, 255, 0, 0 and 40,
						// stored in the order 1511, 1515, 1512, 1513, 1514. They sit at offsets 3
						// to 7 from the S0+1508 address later passed to SetSemiTrans.
						psmem.WriteU8(c.S0 + 1511, (byte)c.V0);
						if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
							RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.S0 + 1511, c.V0);
						}
						uint uVar0_u32_15 = 0;
						c.V0 = 40;
						if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
							RecompOne.Runtime.Pgxp.PgxpCpu.Ori(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_2, RecompOne.Runtime.Pgxp.PgxpCpu.Reg_0, 40, c.V0, uVar0_u32_15);
						}
						psmem.WriteU8(c.S0 + 1515, (byte)c.V0);
						if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
							RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.S0 + 1515, c.V0);
						}
						uint uVar0_u32_16 = 0;
						c.V0 = 255;
						if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
							RecompOne.Runtime.Pgxp.PgxpCpu.Ori(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_2, RecompOne.Runtime.Pgxp.PgxpCpu.Reg_0, 255, c.V0, uVar0_u32_16);
						}
						// A3 = 0 is SetDrawMode's fourth argument; A1 and A2 were already zeroed
						// above.
						c.A3 = 0;
						if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
				RecompOne.Runtime.Pgxp.PgxpCpu.Move(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_7, RecompOne.Runtime.Pgxp.PgxpCpu.Reg_0, (uint)c.A3);
			}
						psmem.WriteU8(c.S0 + 1512, (byte)c.V0);
						if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
							RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.S0 + 1512, c.V0);
						}
						psmem.WriteU8(c.S0 + 1513, (byte)0);
						if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
							RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.S0 + 1513, 0);
						}
						psmem.WriteU8(c.S0 + 1514, (byte)0);
						if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
							RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.S0 + 1514, 0);
						}
						// The fifth SetDrawMode argument goes on the stack at SP+16, the slot the
						// MIPS convention reserves past the four register arguments, and here it
						// is 0.
						psmem.WriteU32(c.SP + 16, 0);
						if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
							RecompOne.Runtime.Pgxp.PgxpCpu.Sw(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_0, (c.SP + 16), 0);
						}
						c.RA = 0x801182A4;
						if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
							RecompOne.Runtime.Pgxp.PgxpCpu.Const(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_31, (uint)c.RA);
						}
						SetDrawMode(c, m);
						uint uVar0_u32_17 = (uint)c.S0;
						// SetSemiTrans gets the S0+1508 address and the flag 1, after the bytes at
						// offsets 3 to 7 from it have been filled.
						c.A0 = c.S0 + 1508;
						if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
							RecompOne.Runtime.Pgxp.PgxpCpu.Addi(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_4, RecompOne.Runtime.Pgxp.PgxpCpu.Reg_16, 1508, c.A0, uVar0_u32_17);
						}
						uint uVar0_u32_18 = 0;
						c.A1 = 1;
						if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
							RecompOne.Runtime.Pgxp.PgxpCpu.Ori(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_5, RecompOne.Runtime.Pgxp.PgxpCpu.Reg_0, 1, c.A1, uVar0_u32_18);
						}
						c.RA = 0x801182B0;
						if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
							RecompOne.Runtime.Pgxp.PgxpCpu.Const(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_31, (uint)c.RA);
						}
						SetSemiTrans(c, m);
						uint uVar0_u32_19 = (uint)c.S1;
						c.S1 = c.S1 + 1;
						if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
							RecompOne.Runtime.Pgxp.PgxpCpu.Addi(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_17, RecompOne.Runtime.Pgxp.PgxpCpu.Reg_17, 1, c.S1, uVar0_u32_19);
						}
						uint uVar0_u32_20 = (uint)c.S1;
						c.V0 = (((int)c.S1 < 2) ? 1u : 0u);
						if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
							RecompOne.Runtime.Pgxp.PgxpCpu.Slti(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_2, RecompOne.Runtime.Pgxp.PgxpCpu.Reg_17, 2, c.V0, uVar0_u32_20);
						}
						// Exit once the count reaches 2; otherwise S0 steps forward 2220 bytes for
						// the next pass.
						if (c.V0 == 0) {
							break;
						}
						uint uVar0_u32_21 = (uint)c.S0;
						c.S0 = c.S0 + 2220;
						if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
							RecompOne.Runtime.Pgxp.PgxpCpu.Addi(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_16, RecompOne.Runtime.Pgxp.PgxpCpu.Reg_16, 2220, c.S0, uVar0_u32_21);
						}
				}
					// Runs after the loop exit as well, so S0 ends at A0+4440. The epilogue
					// restores S0 immediately, so that value is never used.
					uint uVar0_u32_22 = (uint)c.S0;
					c.S0 = c.S0 + 2220;
					if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
						RecompOne.Runtime.Pgxp.PgxpCpu.Addi(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_16, RecompOne.Runtime.Pgxp.PgxpCpu.Reg_16, 2220, c.S0, uVar0_u32_22);
					}
			}
		}
	// Restores RA, S2, S1 and S0 from the offsets they were saved to, on every path through the
	// routine.
	uint uVar0_u32_23 = (uint)c.SP + 36;
	c.RA = psmem.ReadU32(uVar0_u32_23);
		if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
		RecompOne.Runtime.Pgxp.PgxpCpu.Lw(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_31, uVar0_u32_23, (uint)c.RA);
	}
	uint uVar0_u32_24 = (uint)c.SP + 32;
	c.S2 = psmem.ReadU32(uVar0_u32_24);
		if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
		RecompOne.Runtime.Pgxp.PgxpCpu.Lw(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_18, uVar0_u32_24, (uint)c.S2);
	}
	uint uVar0_u32_25 = (uint)c.SP + 28;
	c.S1 = psmem.ReadU32(uVar0_u32_25);
		if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
		RecompOne.Runtime.Pgxp.PgxpCpu.Lw(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_17, uVar0_u32_25, (uint)c.S1);
	}
	uint uVar0_u32_26 = (uint)c.SP + 24;
	c.S0 = psmem.ReadU32(uVar0_u32_26);
		if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
		RecompOne.Runtime.Pgxp.PgxpCpu.Lw(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_16, uVar0_u32_26, (uint)c.S0);
	}
	uint uVar0_u32_27 = (uint)c.SP;
	// Releases the 40-byte frame; SP must match its value on entry because callers address their
	// own frames from it.
	c.SP = c.SP + 40;
	if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
		RecompOne.Runtime.Pgxp.PgxpCpu.Addi(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_29, RecompOne.Runtime.Pgxp.PgxpCpu.Reg_29, 40, c.SP, uVar0_u32_27);
	}
	return;
}

		/// <summary>
		/// Records its entry address and returns, leaving every register and all memory unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void func_801182DC(CpuContext c, IMemory m) {
			RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x801182DC);
		}

		/// <summary>
		/// Inputs are A0 (region base) and A1 (an object pointer). If the halfword at A1+36 equals
		/// 1, A1 is stored at GP+776. Otherwise an object is obtained from func_800FB1CC and set
		/// up, and A1 is stored at GP+780.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void func_801182E4(CpuContext c, IMemory m) {
			RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x801182E4);

			PSMemory psmem = (PSMemory)m;

			// A 32-byte frame: S0 at offset 16, S1 at 20, S2 at 24 and RA at 28.
			uint uVar0_u32 = c.SP;
			c.SP = c.SP - 32;
			if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
				RecompOne.Runtime.Pgxp.PgxpCpu.Addi(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_29, RecompOne.Runtime.Pgxp.PgxpCpu.Reg_29, -1*32, c.SP, uVar0_u32);
			}
			psmem.WriteU32(c.SP + 20, (uint)c.S1);
			if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
				RecompOne.Runtime.Pgxp.PgxpCpu.Sw(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_17, (c.SP + 20), (uint)c.S1);
			}
			// A1 is moved into callee-saved S1 so it survives the four calls on the longer path
			// and is still available for the final global store.
			c.S1 = c.A1;
			if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
			RecompOne.Runtime.Pgxp.PgxpCpu.Move(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_17, RecompOne.Runtime.Pgxp.PgxpCpu.Reg_5, (uint)c.S1);
		}
		psmem.WriteU32(c.SP + 28, (uint)c.RA);
		if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
			RecompOne.Runtime.Pgxp.PgxpCpu.Sw(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_31, (c.SP + 28), (uint)c.RA);
		}
		psmem.WriteU32(c.SP + 24, (uint)c.S2);
		if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
			RecompOne.Runtime.Pgxp.PgxpCpu.Sw(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_18, (c.SP + 24), (uint)c.S2);
		}
		psmem.WriteU32(c.SP + 16, (uint)c.S0);
		if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
			RecompOne.Runtime.Pgxp.PgxpCpu.Sw(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_16, (c.SP + 16), (uint)c.S0);
		}
		// The halfword at A1+36 is read as unsigned, so the 0xffff mask below leaves it unchanged.
		// Example: a stored 1 compares equal to S2 and takes the short path.
		uint uVar0_u32_2 = (uint)c.S1 + 36;
		c.V0 = psmem.ReadU16(uVar0_u32_2);
		if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
			RecompOne.Runtime.Pgxp.PgxpCpu.Lh(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_2, uVar0_u32_2, (uint)c.V0);
		}
		uint uVar0_u32_3 = 0;
		// S2 = 1 serves both as the comparison value and as the word later written to the start of
		// the new object.
		c.S2 = 1;
		if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
				RecompOne.Runtime.Pgxp.PgxpCpu.Ori(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_18, RecompOne.Runtime.Pgxp.PgxpCpu.Reg_0, 1, c.S2, uVar0_u32_3);
			}
		uint uVar0_u32_4 = (uint)c.V0;
		c.V0 = c.V0 & 0xffff;
		if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
			RecompOne.Runtime.Pgxp.PgxpCpu.Andi(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_2, RecompOne.Runtime.Pgxp.PgxpCpu.Reg_2, 65535, c.V0, uVar0_u32_4);
		}
		if (c.V0 != c.S2) {
			// A0 is kept in S0 because func_800FB1CC and the calls after it may overwrite A0.
			c.S0 = c.A0;
			if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
				RecompOne.Runtime.Pgxp.PgxpCpu.Move(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_16, RecompOne.Runtime.Pgxp.PgxpCpu.Reg_4, (uint)c.S0);
			}
			c.RA = 0x80118324;
			if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
				RecompOne.Runtime.Pgxp.PgxpCpu.Const(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_31, (uint)c.RA);
			}
			// func_800FB1CC returns a pointer in V0. It is stored at region offset 6992 and
			// reloaded from there before each later use, because V0 and A0 are not preserved
			// across the calls.
			func_800FB1CC(c, m);
			psmem.WriteU32(c.S0 + 6992, (uint)c.V0);
			if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
				RecompOne.Runtime.Pgxp.PgxpCpu.Sw(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_2, c.S0 + 6992, (uint)c.V0);
			}
			uint uVar0_u32_7 = (uint)c.S0 + 6992;
			c.A0 = psmem.ReadU32(uVar0_u32_7);
			if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
				RecompOne.Runtime.Pgxp.PgxpCpu.Lw(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_4, uVar0_u32_7, (uint)c.A0);
			}
			// func_800FB248 gets the new object pointer and the saved A1.
			c.A1 = c.S1;
			if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
				RecompOne.Runtime.Pgxp.PgxpCpu.Move(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_5, RecompOne.Runtime.Pgxp.PgxpCpu.Reg_17, (uint)c.A1);
			}
			c.RA = 0x80118334;
			if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
				RecompOne.Runtime.Pgxp.PgxpCpu.Const(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_31, (uint)c.RA);
			}
			func_800FB248(c, m);
			uint uVar0_u32_8 = (uint)c.S0 + 6992;
			c.V0 = psmem.ReadU32(uVar0_u32_8);
			if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
				RecompOne.Runtime.Pgxp.PgxpCpu.Lw(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_2, uVar0_u32_8, (uint)c.V0);
			}
			// After func_800FB248 returns, the object's first word is set to 1 and the word at
			// object+12 to 0.
			psmem.WriteU32(c.V0, (uint)c.S2);
			if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
				RecompOne.Runtime.Pgxp.PgxpCpu.Sw(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_18, c.V0, (uint)c.S2);
			}
			uint uVar0_u32_9 = (uint)c.S0 + 6992;
			c.V0 = psmem.ReadU32(uVar0_u32_9);
			if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
				RecompOne.Runtime.Pgxp.PgxpCpu.Lw(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_2, uVar0_u32_9, (uint)c.V0);
			}
			psmem.WriteU32(c.V0 + 12, 0);
			if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
				RecompOne.Runtime.Pgxp.PgxpCpu.Sw(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_0, c.V0 + 12, 0);
			}
			uint uVar0_u32_10 = (uint)c.S0 + 6992;
			c.A0 = psmem.ReadU32(uVar0_u32_10);
			if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
				RecompOne.Runtime.Pgxp.PgxpCpu.Lw(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_4, uVar0_u32_10, (uint)c.A0);
			}
			c.RA = 0x80118358;
			if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
				RecompOne.Runtime.Pgxp.PgxpCpu.Const(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_31, (uint)c.RA);
			}
			// func_800FB0E4 takes the object pointer alone; func_800FB2A4 then takes it with the
			// constant 1.
			func_800FB0E4(c, m);
			uint uVar0_u32_11 = (uint)c.S0 + 6992;
			c.A0 = psmem.ReadU32(uVar0_u32_11);
			if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
				RecompOne.Runtime.Pgxp.PgxpCpu.Lw(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_4, uVar0_u32_11, (uint)c.A0);
			}
			uint uVar0_u32_12 = 0;
			c.A1 = 1;
			if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
				RecompOne.Runtime.Pgxp.PgxpCpu.Ori(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_5, RecompOne.Runtime.Pgxp.PgxpCpu.Reg_0, 1, c.A1, uVar0_u32_12);
			}
			c.RA = 0x80118364;
			if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
				RecompOne.Runtime.Pgxp.PgxpCpu.Const(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_31, (uint)c.RA);
			}
			func_800FB2A4(c, m);
			// Only this longer path writes GP+780; GP+776 is written only on the short path below.
			uint uVar0_u32_13 = (uint)c.GP + 780;
			psmem.WriteU32(uVar0_u32_13, (uint)c.S1);
			if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
				RecompOne.Runtime.Pgxp.PgxpCpu.Sw(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_17, uVar0_u32_13, (uint)c.S1);
			}
		}
		else {
			// S0 is set on this path too, though nothing here reads it before the epilogue
			// restores it.
			c.S0 = c.A0;
			if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
				RecompOne.Runtime.Pgxp.PgxpCpu.Move(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_16, RecompOne.Runtime.Pgxp.PgxpCpu.Reg_4, (uint)c.S0);
			}
			uint uVar0_u32_5 = (uint)c.GP + 776;
			psmem.WriteU32(uVar0_u32_5, (uint)c.S1);
			if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
				RecompOne.Runtime.Pgxp.PgxpCpu.Sw(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_17, uVar0_u32_5, (uint)c.S1);
			}
		}
		// Common epilogue for both branches: reloads RA, S2, S1 and S0 and releases the 32-byte
		// frame.
		uint uVar0_u32_14 = (uint)c.SP + 28;
		c.RA = psmem.ReadU32(uVar0_u32_14);
		if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
			RecompOne.Runtime.Pgxp.PgxpCpu.Lw(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_31, uVar0_u32_14, (uint)c.RA);
		}
		uint uVar0_u32_15 = (uint)c.SP + 24;
		c.S2 = psmem.ReadU32(uVar0_u32_15);
		if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
			RecompOne.Runtime.Pgxp.PgxpCpu.Lw(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_18, uVar0_u32_15, (uint)c.S2);
		}
		uint uVar0_u32_16 = (uint)c.SP + 20;
		c.S1 = psmem.ReadU32(uVar0_u32_16);
		if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
			RecompOne.Runtime.Pgxp.PgxpCpu.Lw(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_17, uVar0_u32_16, (uint)c.S1);
		}
		uint uVar0_u32_17 = (uint)c.SP + 16;
		c.S0 = psmem.ReadU32(uVar0_u32_17);
		if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
			RecompOne.Runtime.Pgxp.PgxpCpu.Lw(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_16, uVar0_u32_17, (uint)c.S0);
		}
		uint uVar0_u32_6 = (uint)c.SP;
		c.SP = c.SP + 32;
		if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
			RecompOne.Runtime.Pgxp.PgxpCpu.Addi(RecompOne.Runtime.Pgxp.PgxpCpu.Reg_29, RecompOne.Runtime.Pgxp.PgxpCpu.Reg_29, 32, c.SP, uVar0_u32_6);
		}
	return;
}

	}
}
