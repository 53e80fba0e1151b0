/*
 * Keeps a doubly linked list in RAM whose header holds a count at +8, the first node at +12 and
 * the last node at +16, with each node linking forward at +4 and back at +8. func_800F7EE0 links a
 * node in just before a given node, or appends it when that node is zero, then updates the
 * header's end pointers and count. func_800F7FC0 finds the insertion point by walking for the
 * first node with a larger unsigned key at +32, then calls func_800F7EE0. func_800F8028 compares a
 * new node's key with the last node's key. If it is not smaller, it calls a routine found through
 * the node's +56 record and returns zero; otherwise it calls func_800F81F0 with the last node,
 * inserts the new node by key and returns it. Every step works on the shared CpuContext registers
 * and PSMemory, and mirrors each load and store to PGXP when CPU tracking is on.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
	public static partial class Jet_Moto_main
	{
		// func_800F7EE0 @ 0x800F7EE0
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void func_800F7EE0(CpuContext ctx, IMemory mem)
		{
			PSMemory ram = (PSMemory)mem;
			ExecutionTrace.Enter(0x800F7EE0u);
			// A2 picks the mode: nonzero inserts A1 immediately before node A2, zero appends A1 at
			// the tail of the list headed by A0.
			if (ctx.A2 != 0u)
			{
				uint pgxp_addr_1 = ctx.A2 + 8u;
				ctx.V0 = ram.ReadU32(pgxp_addr_1);
				if (Pgxp.CpuTracking) PgxpCpu.Lw(2, pgxp_addr_1, ctx.V0);
				// The predecessor's forward link is patched only when A2 has one; when A2 is the
				// first node its +8 word is zero and there is nothing to patch.
				if (ctx.V0 != 0u)
				{
					uint pgxp_addr_3 = ctx.A2 + 8u;
					ctx.V0 = ram.ReadU32(pgxp_addr_3);
					if (Pgxp.CpuTracking) PgxpCpu.Lw(2, pgxp_addr_3, ctx.V0);
					ram.WriteU32(ctx.V0 + 4u, ctx.A1);
					if (Pgxp.CpuTracking) PgxpCpu.Sw(5, ctx.V0 + 4u, ctx.A1);
				}
				uint pgxp_addr_5 = ctx.A2 + 8u;
				ctx.V0 = ram.ReadU32(pgxp_addr_5);
				if (Pgxp.CpuTracking) PgxpCpu.Lw(2, pgxp_addr_5, ctx.V0);
				// Order matters here: A1 copies A2's old predecessor before A2+8 is overwritten
				// with A1 three stores later.
				ram.WriteU32(ctx.A1 + 8u, ctx.V0);
				if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ctx.A1 + 8u, ctx.V0);
				ram.WriteU32(ctx.A1 + 4u, ctx.A2);
				if (Pgxp.CpuTracking) PgxpCpu.Sw(6, ctx.A1 + 4u, ctx.A2);
				ram.WriteU32(ctx.A2 + 8u, ctx.A1);
				if (Pgxp.CpuTracking) PgxpCpu.Sw(5, ctx.A2 + 8u, ctx.A1);
				uint pgxp_addr_9 = ctx.A0 + 8u;
				ctx.V0 = ram.ReadU32(pgxp_addr_9);
				if (Pgxp.CpuTracking) PgxpCpu.Lw(2, pgxp_addr_9, ctx.V0);
				{ uint pgxp_old_12 = ctx.V0; ctx.V0 = unchecked(ctx.V0 + 1u); if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)(1u)), ctx.V0, pgxp_old_12); }
				ram.WriteU32(ctx.A0 + 8u, ctx.V0);
				if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ctx.A0 + 8u, ctx.V0);
				uint pgxp_addr_13 = ctx.A0 + 8u;
				ctx.V0 = ram.ReadU32(pgxp_addr_13);
				if (Pgxp.CpuTracking) PgxpCpu.Lw(2, pgxp_addr_13, ctx.V0);
				uint pgxp_addr_15 = ctx.A1 + 8u;
				ctx.V0 = ram.ReadU32(pgxp_addr_15);
				if (Pgxp.CpuTracking) PgxpCpu.Lw(2, pgxp_addr_15, ctx.V0);
				// A1 with a zero back link is now the first node, so the header's first pointer at
				// +12 moves to it.
				if (ctx.V0 == 0u)
				{
					ram.WriteU32(ctx.A0 + 12u, ctx.A1);
					if (Pgxp.CpuTracking) PgxpCpu.Sw(5, ctx.A0 + 12u, ctx.A1);
				}
				// The same test on A1's forward link would move the last pointer at +16; V0 leaves
				// this branch holding that forward word.
				uint pgxp_addr_17 = ctx.A1 + 4u;
				ctx.V0 = ram.ReadU32(pgxp_addr_17);
				if (Pgxp.CpuTracking) PgxpCpu.Lw(2, pgxp_addr_17, ctx.V0);
				if (ctx.V0 == 0u)
				{
					ram.WriteU32(ctx.A0 + 16u, ctx.A1);
					if (Pgxp.CpuTracking) PgxpCpu.Sw(5, ctx.A0 + 16u, ctx.A1);
				}
				return;
			}
			uint pgxp_addr_18 = ctx.A0 + 8u;
			ctx.V0 = ram.ReadU32(pgxp_addr_18);
			if (Pgxp.CpuTracking) PgxpCpu.Lw(2, pgxp_addr_18, ctx.V0);
			// An empty list (count zero) makes A1 both first and last with both links cleared. For
			// example, count 0 gives first = last = A1 and the count becomes 1.
			if (ctx.V0 == 0u)
			{
				ram.WriteU32(ctx.A0 + 12u, ctx.A1);
				if (Pgxp.CpuTracking) PgxpCpu.Sw(5, ctx.A0 + 12u, ctx.A1);
				ram.WriteU32(ctx.A0 + 16u, ctx.A1);
				if (Pgxp.CpuTracking) PgxpCpu.Sw(5, ctx.A0 + 16u, ctx.A1);
				ram.WriteU32(ctx.A1 + 4u, 0u);
				if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.A1 + 4u, 0u);
				ram.WriteU32(ctx.A1 + 8u, 0u);
				if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.A1 + 8u, 0u);
			}
			else
			{
				// Otherwise A1 is linked after the current last node: the old last node's +4
				// points to A1, A1's forward link is cleared, its back link is the old last node,
				// and +16 becomes A1.
				uint pgxp_addr_19 = ctx.A0 + 16u;
				ctx.V0 = ram.ReadU32(pgxp_addr_19);
				if (Pgxp.CpuTracking) PgxpCpu.Lw(2, pgxp_addr_19, ctx.V0);
				ram.WriteU32(ctx.V0 + 4u, ctx.A1);
				if (Pgxp.CpuTracking) PgxpCpu.Sw(5, ctx.V0 + 4u, ctx.A1);
				ram.WriteU32(ctx.A1 + 4u, 0u);
				if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.A1 + 4u, 0u);
				uint pgxp_addr_22 = ctx.A0 + 16u;
				ctx.V0 = ram.ReadU32(pgxp_addr_22);
				if (Pgxp.CpuTracking) PgxpCpu.Lw(2, pgxp_addr_22, ctx.V0);
				ram.WriteU32(ctx.A1 + 8u, ctx.V0);
				if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ctx.A1 + 8u, ctx.V0);
				ram.WriteU32(ctx.A0 + 16u, ctx.A1);
				if (Pgxp.CpuTracking) PgxpCpu.Sw(5, ctx.A0 + 16u, ctx.A1);
			}
			// The count is incremented and reloaded so V0 returns the new count, e.g. 3 after
			// appending to a two-node list.
			uint pgxp_addr_24 = ctx.A0 + 8u;
			ctx.V0 = ram.ReadU32(pgxp_addr_24);
			if (Pgxp.CpuTracking) PgxpCpu.Lw(2, pgxp_addr_24, ctx.V0);
			{ uint pgxp_old_27 = ctx.V0; ctx.V0 = unchecked(ctx.V0 + 1u); if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)(1u)), ctx.V0, pgxp_old_27); }
			ram.WriteU32(ctx.A0 + 8u, ctx.V0);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ctx.A0 + 8u, ctx.V0);
			uint pgxp_addr_28 = ctx.A0 + 8u;
			ctx.V0 = ram.ReadU32(pgxp_addr_28);
			if (Pgxp.CpuTracking) PgxpCpu.Lw(2, pgxp_addr_28, ctx.V0);
		}

		// func_800F7FC0 @ 0x800F7FC0
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void func_800F7FC0(CpuContext ctx, IMemory mem)
		{
			PSMemory ram = (PSMemory)mem;
			ExecutionTrace.Enter(0x800F7FC0u);
			// A 24-byte frame is reserved to keep RA across the nested call to func_800F7EE0.
			uint pgxp_old_0 = ctx.SP;
			ctx.SP = ctx.SP - 24u;
			if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-24)), ctx.SP, pgxp_old_0);
			ram.WriteU32(ctx.SP + 16u, ctx.RA);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(31, ctx.SP + 16u, ctx.RA);
			uint pgxp_addr_1 = ctx.A0 + 8u;
			ctx.V0 = ram.ReadU32(pgxp_addr_1);
			if (Pgxp.CpuTracking) PgxpCpu.Lw(2, pgxp_addr_1, ctx.V0);
			// An empty list leaves A2 at zero, so func_800F7EE0 takes its append path.
			if (ctx.V0 == 0u)
			{
				ctx.A2 = 0x0u;
				if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, ctx.A2);
			}
			else
			{
				ctx.A2 = 0x0u;
				if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, ctx.A2);
				uint pgxp_addr_3 = ctx.A0 + 12u;
				ctx.A2 = ram.ReadU32(pgxp_addr_3);
				if (Pgxp.CpuTracking) PgxpCpu.Lw(6, pgxp_addr_3, ctx.A2);
				// The walk starts at the first node, follows +4 links and stops at the first node
				// whose +32 key is greater than A1's key, compared unsigned. If no node qualifies,
				// A2 ends at zero and A1 is appended. Example: keys 3, 5, 9 with a new key 5 stop
				// at 9, so equal keys land after existing ones and ascending order holds.
				while (true)
				{
					ExecutionTrace.Block(0x800F7FDCu);
					// Interrupts are polled on every pass of the walk.
					Interrupts.Poll(ctx, mem);
					if (ctx.A2 == 0u)
					{
						ctx.A2 = 0x0u;
						if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, ctx.A2);
						break;
					}
					uint pgxp_addr_12 = ctx.A2 + 32u;
					ctx.V1 = ram.ReadU32(pgxp_addr_12);
					if (Pgxp.CpuTracking) PgxpCpu.Lw(3, pgxp_addr_12, ctx.V1);
					uint pgxp_addr_13 = ctx.A1 + 32u;
					ctx.V0 = ram.ReadU32(pgxp_addr_13);
					if (Pgxp.CpuTracking) PgxpCpu.Lw(2, pgxp_addr_13, ctx.V0);
					uint pgxp_old_14 = ctx.V0;
					uint pgxp_old_15 = ctx.V1;
					ctx.V0 = (pgxp_old_14 < pgxp_old_15) ? 1u : 0u;
					if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 2, 3, ctx.V0, pgxp_old_14, pgxp_old_15);
					if (ctx.V0 != 0u) { break; }
					uint pgxp_addr_17 = ctx.A2 + 4u;
					ctx.A2 = ram.ReadU32(pgxp_addr_17);
					if (Pgxp.CpuTracking) PgxpCpu.Lw(6, pgxp_addr_17, ctx.A2);
				}
			}
			// The walk never changes A0 or A1, so func_800F7EE0 receives the header, the new node
			// and the chosen successor.
			ctx.RA = 0x800F8018u;
			if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
			func_800F7EE0(ctx, mem);
			uint pgxp_addr_21 = ctx.SP + 16u;
			ctx.RA = ram.ReadU32(pgxp_addr_21);
			if (Pgxp.CpuTracking) PgxpCpu.Lw(31, pgxp_addr_21, ctx.RA);
			uint pgxp_old_22 = ctx.SP;
			ctx.SP = ctx.SP + 24u;
			if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(24)), ctx.SP, pgxp_old_22);
		}

		// func_800F8028 @ 0x800F8028
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void func_800F8028(CpuContext ctx, IMemory mem)
		{
			PSMemory ram = (PSMemory)mem;
			ExecutionTrace.Enter(0x800F8028u);
			uint pgxp_old_0 = ctx.SP;
			ctx.SP = ctx.SP - 32u;
			if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-32)), ctx.SP, pgxp_old_0);
			// S0 and S1 are saved with RA in the 32-byte frame because they hold the header and
			// the node across the calls below.
			ram.WriteU32(ctx.SP + 16u, ctx.S0);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(16, ctx.SP + 16u, ctx.S0);
			ctx.S0 = ctx.A0;
			if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, ctx.S0);
			ram.WriteU32(ctx.SP + 24u, ctx.RA);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(31, ctx.SP + 24u, ctx.RA);
			ram.WriteU32(ctx.SP + 20u, ctx.S1);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(17, ctx.SP + 20u, ctx.S1);
			uint pgxp_addr_1 = ctx.S0 + 16u;
			ctx.V0 = ram.ReadU32(pgxp_addr_1);
			if (Pgxp.CpuTracking) PgxpCpu.Lw(2, pgxp_addr_1, ctx.V0);
			ctx.S1 = ctx.A1;
			if (Pgxp.CpuTracking) PgxpCpu.Move(17, 5, ctx.S1);
			// A1's +32 key is compared unsigned with the key of the node at header +16, and that
			// result alone picks the path.
			uint pgxp_addr_3 = ctx.V0 + 32u;
			ctx.V1 = ram.ReadU32(pgxp_addr_3);
			if (Pgxp.CpuTracking) PgxpCpu.Lw(3, pgxp_addr_3, ctx.V1);
			uint pgxp_addr_4 = ctx.S1 + 32u;
			ctx.V0 = ram.ReadU32(pgxp_addr_4);
			if (Pgxp.CpuTracking) PgxpCpu.Lw(2, pgxp_addr_4, ctx.V0);
			uint pgxp_old_5 = ctx.V0;
			uint pgxp_old_6 = ctx.V1;
			ctx.V0 = (pgxp_old_5 < pgxp_old_6) ? 1u : 0u;
			if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 2, 3, ctx.V0, pgxp_old_5, pgxp_old_6);
			if (ctx.V0 == 0u)
			{
				// When the key is not below the last node's key, A1 is not inserted. The word at
				// A1+56 points to a record with a signed 16-bit offset at +16 and a routine
				// address at +20, and that routine is called with A0 = A1 + offset.
				uint pgxp_addr_7 = ctx.S1 + 56u;
				ctx.V0 = ram.ReadU32(pgxp_addr_7);
				if (Pgxp.CpuTracking) PgxpCpu.Lw(2, pgxp_addr_7, ctx.V0);
				uint pgxp_addr_8 = ctx.V0 + 16u;
				ctx.A0 = ram.ReadU16(pgxp_addr_8);
				if (Pgxp.CpuTracking) PgxpCpu.Lh(4, pgxp_addr_8, ctx.A0);
				uint pgxp_addr_10 = ctx.V0 + 20u;
				ctx.V0 = ram.ReadU32(pgxp_addr_10);
				if (Pgxp.CpuTracking) PgxpCpu.Lw(2, pgxp_addr_10, ctx.V0);
				uint pgxp_old_12 = ctx.A0;
				// Shifting left then arithmetic right by 16 sign-extends the halfword from
				// ReadU16. Example: 0xFFF8 becomes -8, so A0 = A1 - 8.
				ctx.A0 = ctx.A0 << 16;
				if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, ctx.A0, pgxp_old_12);
				uint pgxp_old_14 = ctx.A0;
				ctx.A0 = (uint)((int)ctx.A0 >> 16);
				if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, ctx.A0, pgxp_old_14);
				uint pgxp_old_15 = ctx.S1;
				uint pgxp_old_16 = ctx.A0;
				ctx.A0 = pgxp_old_15 + pgxp_old_16;
				if (Pgxp.CpuTracking) PgxpCpu.Add(4, 17, 4, ctx.A0, pgxp_old_15, pgxp_old_16);
				ctx.RA = 0x800F807Cu;
				Dispatcher.Call(ctx, mem, ctx.V0);
				// This path returns zero in V0.
				ctx.V0 = 0x0u;
				if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, ctx.V0);
			}
			else
			{
				// Otherwise the header and its last node are passed to func_800F81F0, then A1 is
				// placed by key through func_800F7FC0 and returned in V0.
				uint pgxp_addr_17 = ctx.S0 + 16u;
				ctx.A1 = ram.ReadU32(pgxp_addr_17);
				if (Pgxp.CpuTracking) PgxpCpu.Lw(5, pgxp_addr_17, ctx.A1);
				ctx.A0 = ctx.S0;
				if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, ctx.A0);
				ctx.RA = 0x800F8090u;
				if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
				func_800F81F0(ctx, mem);
				// A0 and A1 are reloaded from S0 and S1 because argument registers are not
				// preserved across calls.
				ctx.A0 = ctx.S0;
				if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, ctx.A0);
				ctx.A1 = ctx.S1;
				if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, ctx.A1);
				ctx.RA = 0x800F809Cu;
				if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
				func_800F7FC0(ctx, mem);
				ctx.V0 = ctx.S1;
				if (Pgxp.CpuTracking) PgxpCpu.Move(2, 17, ctx.V0);
			}
			// Restores RA from +24, S1 from +20 and S0 from +16, then releases the frame.
			uint pgxp_addr_24 = ctx.SP + 24u;
			ctx.RA = ram.ReadU32(pgxp_addr_24);
			if (Pgxp.CpuTracking) PgxpCpu.Lw(31, pgxp_addr_24, ctx.RA);
			uint pgxp_addr_25 = ctx.SP + 20u;
			ctx.S1 = ram.ReadU32(pgxp_addr_25);
			if (Pgxp.CpuTracking) PgxpCpu.Lw(17, pgxp_addr_25, ctx.S1);
			uint pgxp_addr_26 = ctx.SP + 16u;
			ctx.S0 = ram.ReadU32(pgxp_addr_26);
			if (Pgxp.CpuTracking) PgxpCpu.Lw(16, pgxp_addr_26, ctx.S0);
			uint pgxp_old_27 = ctx.SP;
			ctx.SP = ctx.SP + 32u;
			if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(32)), ctx.SP, pgxp_old_27);
		}
	}
}
