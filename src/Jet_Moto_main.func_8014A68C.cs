/*
 * Works out two neighbouring entries for a record whose address arrives in A0, using a shared data
 * block at A1, and stores them in the record's words 0x70 and 0x74. The record's word 0x6C may
 * first be refreshed to ten times word 0x3C, or copied from it, depending on bits 4 and 8 of word
 * 0x30. Word 0x8C gives the direction: -1 steps backward through a table of 20-byte entries at
 * A1+0x600, and any other value steps forward. The direction is flipped wherever the word array at
 * A1+0x5A0 holds a nonzero flag. Word 0x78 is set afterwards so an unchanged 0x6C is not
 * recomputed.
 */
namespace Recompiled {
	using System.Runtime.CompilerServices;
	using RecompOne.Runtime.Context;
	using RecompOne.Runtime.Memory;
	using RecompOne.Runtime.Diagnostics;
	using RecompOne.Runtime.Pgxp;
	public static partial class Jet_Moto_main {
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void func_8014A68C(CpuContext c, IMemory m) {
			var __psm = (PSMemory)m;
			// Records entry with this routine's address before any register changes.
			ExecutionTrace.Enter(0x8014A68C);
			// A2 keeps the record pointer for the whole routine, because A0 is reused for the 0x6C
			// value and for the neighbour values.
			c.A2 = c.A0;
			// Each Pgxp guard mirrors the preceding register operation into the tracker using
			// standard register numbers (2 is V0, 3 is V1, 4 is A0, 5 is A1, 6 is A2, 8 is T0). It
			// has no effect on the emulated result.
			if (Pgxp.CpuTracking) { PgxpCpu.Move(6, 4, c.A2); }
			uint addr_8014A688 = c.A2+0xF4;
			c.V1 = m.ReadU32(addr_8014A688);
			if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, addr_8014A688, c.V1); }
			uint v_8014A690 = 0;
			c.V0 = 3;
			if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 3, c.V0, v_8014A690); }
			// A record whose word 0xF4 equals 3 is left completely untouched.
			if (c.V1 != c.V0) {
				uint addr_8014A698 = c.A2+0xA4;
				c.V0 = m.ReadU32(addr_8014A698);
				if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, addr_8014A698, c.V0); }
				// A nonzero word 0xA4 also skips all work.
				if (c.V0 == 0) {
					uint addr_8014A6A4 = c.A2+0x6C;
					c.A0 = m.ReadU32(addr_8014A6A4);
					if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, addr_8014A6A4, c.A0); }
					uint addr_8014A6A8 = c.A2+0x8C;
					// T0 is the direction. It is compared against -1 later and may be negated, so
					// -1 and 1 swap.
					c.T0 = m.ReadU32(addr_8014A6A8);
					if (Pgxp.CpuTracking) { PgxpCpu.Lw(8, addr_8014A6A8, c.T0); }
					uint addr_8014A6B4 = c.A2+0x30;
					c.V0 = m.ReadU32(addr_8014A6B4);
					if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, addr_8014A6B4, c.V0); }
					uint v_8014A6BC = c.V0;
					c.V0 &= 4;
					if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, 4, c.V0, v_8014A6BC); }
					// Bit 4 of word 0x30 is tested before bit 8. When both are set, only the bit-4
					// path runs.
					if (c.V0 != 0) {
						uint addr_8014A6C8 = c.A2+0x3C;
						c.V1 = m.ReadU32(addr_8014A6C8);
						if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, addr_8014A6C8, c.V1); }
						uint addr_8014A6CC = c.A2+0x88;
						c.V0 = m.ReadU32(addr_8014A6CC);
						if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, addr_8014A6CC, c.V0); }
						if (c.V1 != c.V0) {
							uint v_8014A6D4 = 0;
							c.V1 = 1;
							if (Pgxp.CpuTracking) { PgxpCpu.Ori(3, 0, 1, c.V1, v_8014A6D4); }
						} else {
							uint v_8014A6DC = 0;
							c.V1 = 1;
							if (Pgxp.CpuTracking) { PgxpCpu.Ori(3, 0, 1, c.V1, v_8014A6DC); }
							// The flag word 0x9C is set only when 0x3C equals 0x88.
							m.WriteU32(c.A2+0x9C, c.V1);
							if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.A2+0x9C, c.V1); }
							uint v_8014A6E8 = c.V0;
							c.V0 <<= 2;
							if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 2, c.V0, v_8014A6E8); }
							uint v_8014A6EC = c.A1;
							uint v_8014A6F0 = c.V0;
							c.V0 = v_8014A6EC + v_8014A6F0;
							if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 5, 2, c.V0, v_8014A6EC, v_8014A6F0); }
							// Index 0x88 is scaled by 4 to read a word from the flag array at
							// A1+0x5A0. For example, index 2 reads A1+0x5A8.
							uint addr_8014A6F8 = c.V0+0x5A0;
							c.V0 = m.ReadU32(addr_8014A6F8);
							if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, addr_8014A6F8, c.V0); }
							// A nonzero flag for this slot reverses the direction in T0.
							if (c.V0 != 0) {
								uint v_8014A700 = 0;
								uint v_8014A704 = c.T0;
								c.T0 = v_8014A700 - v_8014A704;
								if (Pgxp.CpuTracking) { PgxpCpu.Sub(8, 0, 8, c.T0, v_8014A700, v_8014A704); }
							}
						}
						uint addr_8014A708 = c.A2+0x3C;
						c.V1 = m.ReadU32(addr_8014A708);
						if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, addr_8014A708, c.V1); }
						uint v_8014A710 = c.V1;
						// The shift and add give 5x, and the final shift doubles that, so 0x6C
						// becomes 10 times word 0x3C. For example, 7 gives 70.
						c.V0 = c.V1 << 2;
						if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 3, 2, c.V0, v_8014A710); }
						uint v_8014A714 = c.V0;
						uint v_8014A718 = c.V1;
						c.V0 = v_8014A714 + v_8014A718;
						if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, v_8014A714, v_8014A718); }
						uint v_8014A71C = c.V0;
						c.V0 <<= 1;
						if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 1, c.V0, v_8014A71C); }
						m.WriteU32(c.A2+0x6C, c.V0);
						if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.A2+0x6C, c.V0); }
					} else {
						uint addr_8014A720 = c.A2+0x30;
						c.V0 = m.ReadU32(addr_8014A720);
						if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, addr_8014A720, c.V0); }
						uint v_8014A728 = c.V0;
						c.V0 &= 8;
						if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, 8, c.V0, v_8014A728); }
						// With bit 4 clear and bit 8 set, 0x6C takes word 0x3C unscaled. With
						// neither bit set, 0x6C is left as it was.
						if (c.V0 != 0) {
							uint addr_8014A734 = c.A2+0x3C;
							c.V0 = m.ReadU32(addr_8014A734);
							if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, addr_8014A734, c.V0); }
							m.WriteU32(c.A2+0x6C, c.V0);
							if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.A2+0x6C, c.V0); }
						}
					}
					uint addr_8014A754 = c.A2+0xF4;
					c.V0 = m.ReadU32(addr_8014A754);
					if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, addr_8014A754, c.V0); }
					uint v_8014A75C = c.V0;
					c.V0 = (c.V0 < 2) ? 1u : 0u;
					if (Pgxp.CpuTracking) { PgxpCpu.Sltiu(2, 2, 2, c.V0, v_8014A75C); }
					// Word 0xF4 values 0 and 1 pass here straight to the neighbour lookup.
					if (c.V0 == 0) {
						uint addr_8014A764 = c.A2+0xF4;
						c.V0 = m.ReadU32(addr_8014A764);
						if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, addr_8014A764, c.V0); }
						uint v_8014A76C = c.V0;
						c.V0 -= 6;
						if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, -6, c.V0, v_8014A76C); }
						uint v_8014A770 = c.V0;
						// Subtracting 6 and comparing unsigned against 2 accepts only 6 and 7.
						// Smaller values wrap to large numbers and fail.
						c.V0 = (c.V0 < 2) ? 1u : 0u;
						if (Pgxp.CpuTracking) { PgxpCpu.Sltiu(2, 2, 2, c.V0, v_8014A770); }
						if (c.V0 == 0) {
							uint addr_8014A778 = c.A2+0xF4;
							c.V1 = m.ReadU32(addr_8014A778);
							if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, addr_8014A778, c.V1); }
							uint v_8014A77C = 0;
							c.V0 = 8;
							if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 8, c.V0, v_8014A77C); }
							// After the checks, only values 0, 1, 6, 7 and 8 reach the lookup;
							// every other value returns with 0x6C possibly updated but 0x70, 0x74
							// and 0x78 untouched.
							if (c.V1 != c.V0) { return; }
						}
					}
					uint addr_8014A784 = c.A2+0x6C;
					c.V0 = m.ReadU32(addr_8014A784);
					if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, addr_8014A784, c.V0); }
					// Recomputation is skipped only when 0x6C still equals its value on entry and
					// 0x78 is already nonzero.
					if (c.V0 == c.A0) {
						uint addr_8014A790 = c.A2+0x78;
						c.V0 = m.ReadU32(addr_8014A790);
						if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, addr_8014A790, c.V0); }
						if (c.V0 != 0) { return; }
					}
					uint addr_8014A7B4 = c.A2+0x6C;
					c.A0 = m.ReadU32(addr_8014A7B4);
					if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, addr_8014A7B4, c.A0); }
					uint v_8014A7BC = 0xFFFF;
					// This builds 0xFFFFFFFF, which is -1 and marks the backward direction.
					c.V0 = (v_8014A7BC << 16) | (v_8014A7BC & 0xFFFF);
					if (Pgxp.CpuTracking) { PgxpCpu.Const(2, c.V0); }
					bool useTable = true;
					if (c.T0 == c.V0) {
						// Backward step. A nonzero value looks up its entry index in the byte
						// table at A1+0xBD4 and takes the previous index. A zero value wraps to
						// the last index, which is the count at A1+0xBD0 minus 1.
						if (c.A0 != 0) {
							uint v_8014A7C4 = c.A1;
							uint v_8014A7CC = c.A0;
							c.V0 = v_8014A7C4 + v_8014A7CC;
							if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 5, 4, c.V0, v_8014A7C4, v_8014A7CC); }
							// The byte table is indexed directly by the value, not scaled.
							c.V1 = m.ReadU8(c.V0+0xBD4);
							if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(3); }
							uint v_8014A7F0 = c.V1;
							c.V1 = c.V1 - 1;
							if (Pgxp.CpuTracking) { PgxpCpu.Addi(3, 3, -1, c.V1, v_8014A7F0); }
						} else {
							uint v_8014A7D0 = c.A1;
							uint v_8014A7D8 = c.A0;
							c.V0 = v_8014A7D0 + v_8014A7D8;
							if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 5, 4, c.V0, v_8014A7D0, v_8014A7D8); }
							uint addr_8014A7E0 = c.A1+0xBD0;
							c.V1 = m.ReadU32(addr_8014A7E0);
							if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, addr_8014A7E0, c.V1); }
							uint v_8014A7E4 = c.V1;
							c.V1 = c.V1 - 1;
							if (Pgxp.CpuTracking) { PgxpCpu.Addi(3, 3, -1, c.V1, v_8014A7E4); }
						}
					} else {
						// Forward step. The value is first compared against the first word of the
						// last entry.
						uint addr_8014A7F8 = c.A1+0xBD0;
						c.V0 = m.ReadU32(addr_8014A7F8);
						if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, addr_8014A7F8, c.V0); }
						uint v_8014A800 = c.V0;
						c.V0 = c.V0 - 1;
						if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, -1, c.V0, v_8014A800); }
						uint v_8014A808 = c.V0;
						// Index times 20 is built as (i*4+i)*4. For example, count 4 gives last
						// index 3, offset 60, and address A1+0x63C.
						c.V1 = c.V0 << 2;
						if (Pgxp.CpuTracking) { PgxpCpu.Sll(3, 2, 2, c.V1, v_8014A808); }
						uint v_8014A80C = c.V1;
						uint v_8014A810 = c.V0;
						c.V1 = v_8014A80C + v_8014A810;
						if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 3, 2, c.V1, v_8014A80C, v_8014A810); }
						uint v_8014A814 = c.V1;
						c.V1 <<= 2;
						if (Pgxp.CpuTracking) { PgxpCpu.Sll(3, 3, 2, c.V1, v_8014A814); }
						uint v_8014A818 = c.A1;
						uint v_8014A81C = c.V1;
						c.V1 = v_8014A818 + v_8014A81C;
						if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 5, 3, c.V1, v_8014A818, v_8014A81C); }
						uint addr_8014A824 = c.V1+0x600;
						c.V0 = m.ReadU32(addr_8014A824);
						if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, addr_8014A824, c.V0); }
						// A value that differs from the last entry's value steps to the entry
						// after its own index.
						if (c.A0 != c.V0) {
							uint v_8014A82C = c.A1;
							uint v_8014A834 = c.A0;
							c.V0 = v_8014A82C + v_8014A834;
							if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 5, 4, c.V0, v_8014A82C, v_8014A834); }
							c.V1 = m.ReadU8(c.V0+0xBD4);
							if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(3); }
							uint v_8014A850 = c.V1;
							c.V1 = c.V1 + 1;
							if (Pgxp.CpuTracking) { PgxpCpu.Addi(3, 3, 1, c.V1, v_8014A850); }
						} else {
							uint v_8014A838 = c.A1;
							uint v_8014A840 = c.A0;
							c.V0 = v_8014A838 + v_8014A840;
							if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 5, 4, c.V0, v_8014A838, v_8014A840); }
							uint v_8014A848 = 0;
							// A value that matches the last entry wraps forward to 0 directly,
							// with no table read.
							c.V0 = v_8014A848;
							if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 0, c.V0); }
							useTable = false;
						}
					}
					// Reads the first word of the chosen entry at A1+0x600 plus 20 times V1.
					if (useTable) {
						uint v_8014A85C = c.V1;
						c.V0 = c.V1 << 2;
						if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 3, 2, c.V0, v_8014A85C); }
						uint v_8014A860 = c.V0;
						uint v_8014A864 = c.V1;
						c.V0 = v_8014A860 + v_8014A864;
						if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, v_8014A860, v_8014A864); }
						uint v_8014A868 = c.V0;
						c.V0 <<= 2;
						if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 2, c.V0, v_8014A868); }
						uint v_8014A86C = c.A1;
						uint v_8014A874 = c.V0;
						c.V0 = v_8014A86C + v_8014A874;
						if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 5, 2, c.V0, v_8014A86C, v_8014A874); }
						uint addr_8014A878 = c.V0+0x600;
						c.V0 = m.ReadU32(addr_8014A878);
						if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, addr_8014A878, c.V0); }
					}
					// The first neighbour goes to 0x70. It is read back at once because the second
					// step starts from it.
					m.WriteU32(c.A2+0x70, c.V0);
					if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.A2+0x70, c.V0); }
					uint addr_8014A8A0 = c.A2+0x70;
					c.A0 = m.ReadU32(addr_8014A8A0);
					if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, addr_8014A8A0, c.A0); }
					uint v_8014A8A8 = 0x6666;
					c.A3 = v_8014A8A8 << 16;
					if (Pgxp.CpuTracking) { PgxpCpu.Lui(7, c.A3); }
					uint v_8014A8AC = c.A3;
					c.A3 |= 0x6667;
					if (Pgxp.CpuTracking) { PgxpCpu.Ori(7, 7, 0x6667, c.A3, v_8014A8AC); }
					uint v_8014A8B0 = c.A0;
					uint v_8014A8B4 = c.A3;
					// Multiplying by 0x66666667, keeping the high word, shifting right by 2 and
					// subtracting the sign gives signed truncating division by 10. For example, 25
					// gives 2 and 30 gives 3. For -30, the high word is -13, shifting gives -4,
					// and subtracting -1 gives -3.
					long n_8014A8B8 = (long)(int)v_8014A8B0 * (long)(int)v_8014A8B4;
					c.LO = (uint)n_8014A8B8;
					c.HI = (uint)(n_8014A8B8 >> 32);
					if (Pgxp.CpuTracking) { PgxpCpu.Mult(4, 7, c.HI, c.LO, v_8014A8B0, v_8014A8B4, true); }
					uint v_8014A8BC = c.A0;
					c.V0 = (uint)((int)c.A0 >> 31);
					if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 4, 31, c.V0, v_8014A8BC); }
					c.T1 = c.HI;
					if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(9, c.T1, c.HI); }
					uint v_8014A8C0 = c.T1;
					c.V1 = (uint)((int)c.T1 >> 2);
					if (Pgxp.CpuTracking) { PgxpCpu.Sra(3, 9, 2, c.V1, v_8014A8C0); }
					uint v_8014A8C4 = c.V1;
					uint v_8014A8C8 = c.V0;
					c.V1 = v_8014A8C4 - v_8014A8C8;
					if (Pgxp.CpuTracking) { PgxpCpu.Sub(3, 3, 2, c.V1, v_8014A8C4, v_8014A8C8); }
					uint v_8014A8CC = c.V1;
					// The quotient times 10 is rebuilt as (q*4+q)*2. A mismatch with A0 means the
					// neighbour is not a multiple of 10.
					c.V0 = c.V1 << 2;
					if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 3, 2, c.V0, v_8014A8CC); }
					uint v_8014A8D0 = c.V0;
					uint v_8014A8D4 = c.V1;
					c.V0 = v_8014A8D0 + v_8014A8D4;
					if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, v_8014A8D0, v_8014A8D4); }
					uint v_8014A8D8 = c.V0;
					c.V0 <<= 1;
					if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 1, c.V0, v_8014A8D8); }
					if (c.A0 != c.V0) {
						uint v_8014A8E0 = 0xFFFF;
						c.V0 = (v_8014A8E0 << 16) | (v_8014A8E0 & 0xFFFF);
						if (Pgxp.CpuTracking) { PgxpCpu.Const(2, c.V0); }
					} else {
						uint v_8014A8EC = 0xFFFF;
						c.V0 = (v_8014A8EC << 16) | (v_8014A8EC & 0xFFFF);
						if (Pgxp.CpuTracking) { PgxpCpu.Const(2, c.V0); }
						uint addr_8014A8F0 = c.A2+0x70;
						c.V1 = m.ReadU32(addr_8014A8F0);
						if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, addr_8014A8F0, c.V1); }
						uint v_8014A8F8 = c.V1;
						uint v_8014A8FC = c.A3;
						long n_8014A900 = (long)(int)v_8014A8F8 * (long)(int)v_8014A8FC;
						c.LO = (uint)n_8014A900;
						c.HI = (uint)(n_8014A900 >> 32);
						if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 7, c.HI, c.LO, v_8014A8F8, v_8014A8FC, true); }
						uint v_8014A904 = c.V1;
						c.V1 = (uint)((int)c.V1 >> 31);
						if (Pgxp.CpuTracking) { PgxpCpu.Sra(3, 3, 31, c.V1, v_8014A904); }
						c.T1 = c.HI;
						if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(9, c.T1, c.HI); }
						uint v_8014A908 = c.T1;
						c.V0 = (uint)((int)c.T1 >> 2);
						if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 9, 2, c.V0, v_8014A908); }
						uint v_8014A90C = c.V0;
						uint v_8014A910 = c.V1;
						c.V0 = v_8014A90C - v_8014A910;
						if (Pgxp.CpuTracking) { PgxpCpu.Sub(2, 2, 3, c.V0, v_8014A90C, v_8014A910); }
						uint v_8014A914 = c.V0;
						c.V0 = c.V0 << 2;
						if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 2, c.V0, v_8014A914); }
						uint v_8014A918 = c.A1;
						uint v_8014A91C = c.V0;
						c.V0 = v_8014A918 + v_8014A91C;
						if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 5, 2, c.V0, v_8014A918, v_8014A91C); }
						// For a multiple of 10, value/10 indexes the same flag array at A1+0x5A0.
						// For example, 30 reads A1+0x5AC.
						uint addr_8014A920 = c.V0+0x5A0;
						c.V0 = m.ReadU32(addr_8014A920);
						if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, addr_8014A920, c.V0); }
						if (c.V0 == 0) {
							uint v_8014A928 = 0xFFFF;
							c.V0 = (v_8014A928 << 16) | (v_8014A928 & 0xFFFF);
							if (Pgxp.CpuTracking) { PgxpCpu.Const(2, c.V0); }
						} else {
							uint v_8014A934 = 0xFFFF;
							c.V0 = (v_8014A934 << 16) | (v_8014A934 & 0xFFFF);
							if (Pgxp.CpuTracking) { PgxpCpu.Const(2, c.V0); }
							uint v_8014A938 = 0;
							uint v_8014A93C = c.T0;
							// A nonzero flag at the neighbour's slot reverses the direction again
							// before the second step.
							c.T0 = v_8014A938 - v_8014A93C;
							if (Pgxp.CpuTracking) { PgxpCpu.Sub(8, 0, 8, c.T0, v_8014A938, v_8014A93C); }
							uint addr_8014A944 = c.A2+0x70;
							c.A0 = m.ReadU32(addr_8014A944);
							if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, addr_8014A944, c.A0); }
						}
					}
					// The second step repeats the first lookup, starting from the neighbour in A0
					// and using the possibly reversed T0.
					useTable = true;
					if (c.T0 == c.V0) {
						// Same backward rule as before: previous byte-table index, or the last
						// index when the value is 0.
						if (c.A0 != 0) {
							uint v_8014A94C = c.A1;
							uint v_8014A954 = c.A0;
							c.V0 = v_8014A94C + v_8014A954;
							if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 5, 4, c.V0, v_8014A94C, v_8014A954); }
							c.V1 = m.ReadU8(c.V0+0xBD4);
							if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(3); }
							uint v_8014A978 = c.V1;
							c.V1 = c.V1 - 1;
							if (Pgxp.CpuTracking) { PgxpCpu.Addi(3, 3, -1, c.V1, v_8014A978); }
						} else {
							uint v_8014A958 = c.A1;
							uint v_8014A960 = c.A0;
							c.V0 = v_8014A958 + v_8014A960;
							if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 5, 4, c.V0, v_8014A958, v_8014A960); }
							uint addr_8014A968 = c.A1+0xBD0;
							c.V1 = m.ReadU32(addr_8014A968);
							if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, addr_8014A968, c.V1); }
							uint v_8014A96C = c.V1;
							c.V1 = c.V1 - 1;
							if (Pgxp.CpuTracking) { PgxpCpu.Addi(3, 3, -1, c.V1, v_8014A96C); }
						}
					} else {
						uint addr_8014A980 = c.A1+0xBD0;
						c.V0 = m.ReadU32(addr_8014A980);
						if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, addr_8014A980, c.V0); }
						uint v_8014A988 = c.V0;
						c.V0 = c.V0 - 1;
						if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, -1, c.V0, v_8014A988); }
						uint v_8014A990 = c.V0;
						c.V1 = c.V0 << 2;
						if (Pgxp.CpuTracking) { PgxpCpu.Sll(3, 2, 2, c.V1, v_8014A990); }
						uint v_8014A994 = c.V1;
						uint v_8014A998 = c.V0;
						c.V1 = v_8014A994 + v_8014A998;
						if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 3, 2, c.V1, v_8014A994, v_8014A998); }
						uint v_8014A99C = c.V1;
						c.V1 <<= 2;
						if (Pgxp.CpuTracking) { PgxpCpu.Sll(3, 3, 2, c.V1, v_8014A99C); }
						uint v_8014A9A0 = c.A1;
						uint v_8014A9A4 = c.V1;
						c.V1 = v_8014A9A0 + v_8014A9A4;
						if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 5, 3, c.V1, v_8014A9A0, v_8014A9A4); }
						uint addr_8014A9AC = c.V1+0x600;
						c.V0 = m.ReadU32(addr_8014A9AC);
						if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, addr_8014A9AC, c.V0); }
						// Same forward rule as before: next index, or 0 when the value matches the
						// last entry's first word.
						if (c.A0 != c.V0) {
							uint v_8014A9B4 = c.A1;
							uint v_8014A9BC = c.A0;
							c.V0 = v_8014A9B4 + v_8014A9BC;
							if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 5, 4, c.V0, v_8014A9B4, v_8014A9BC); }
							c.V1 = m.ReadU8(c.V0+0xBD4);
							if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(3); }
							uint v_8014A9D8 = c.V1;
							c.V1 = c.V1 + 1;
							if (Pgxp.CpuTracking) { PgxpCpu.Addi(3, 3, 1, c.V1, v_8014A9D8); }
						} else {
							uint v_8014A9C0 = c.A1;
							uint v_8014A9C8 = c.A0;
							c.V0 = v_8014A9C0 + v_8014A9C8;
							if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 5, 4, c.V0, v_8014A9C0, v_8014A9C8); }
							uint v_8014A9D0 = 0;
							c.V0 = v_8014A9D0;
							if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 0, c.V0); }
							useTable = false;
						}
					}
					// Reads the second neighbour's first word unless the forward wrap already
					// produced 0.
					if (useTable) {
						uint v_8014A9E4 = c.V1;
						c.V0 = c.V1 << 2;
						if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 3, 2, c.V0, v_8014A9E4); }
						uint v_8014A9E8 = c.V0;
						uint v_8014A9EC = c.V1;
						c.V0 = v_8014A9E8 + v_8014A9EC;
						if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, v_8014A9E8, v_8014A9EC); }
						uint v_8014A9F0 = c.V0;
						c.V0 <<= 2;
						if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 2, c.V0, v_8014A9F0); }
						uint v_8014A9F4 = c.A1;
						uint v_8014A9F8 = c.V0;
						c.V0 = v_8014A9F4 + v_8014A9F8;
						if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 5, 2, c.V0, v_8014A9F4, v_8014A9F8); }
						uint addr_8014A9FC = c.V0+0x600;
						c.V0 = m.ReadU32(addr_8014A9FC);
						if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, addr_8014A9FC, c.V0); }
					}
					// The second neighbour goes to 0x74.
					m.WriteU32(c.A2+0x74, c.V0);
					if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.A2+0x74, c.V0); }
					uint v_8014AA00 = 0;
					c.V0 = 1;
					if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 1, c.V0, v_8014AA00); }
					m.WriteU32(c.A2+0x78, c.V0);
					if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.A2+0x78, c.V0); }
				}
			}
		}
	}
}
