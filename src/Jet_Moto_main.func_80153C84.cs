/*
 * Two routines work on emulated CPU registers held in CpuContext and on guest memory reached
 * through PSMemory. They take their arguments in A0–A3 and return results only by storing them
 * into memory. func_80153C84 widens three signed 16-bit values at A0+36, +38 and +40 into three
 * 32-bit words at A1. func_80153CC8 picks two 84-byte records, by the indices in A0 and A1, from
 * memory starting at 0x801C0000+21112, and writes a three-component vector to A3. Bit 0 of the
 * first record's byte at offset 20 decides whether that vector is the first record copied as is or
 * a blend of both records weighted by A2.
 */
using System.Runtime;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
	public static partial class Jet_Moto_main {
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void func_80153C84(CpuContext c, IMemory m) {
			// The cast assumes the caller passes a PSMemory; any other IMemory makes it throw
			// InvalidCastException.
			PSMemory p = (PSMemory)m;
			// Passes this routine's own guest address to the execution trace on entry.
			ExecutionTrace.Enter(0x80153C84);
			// orig and orig0 hold a register's value from before each step, so every PgxpCpu call
			// gets both the old and the new value; those calls run only while Pgxp.CpuTracking is
			// on.
			uint orig;
			uint orig0;
			c.V0 = p.ReadU16(orig = c.A0 + 36);
			if (Pgxp.CpuTracking) PgxpCpu.Lh(2, orig, c.V0);
			orig0 = c.V0;
			// Shifting left 16 and then arithmetically right 16 sign-extends the halfword, for
			// example 0xFFFE becomes 0xFFFE0000 and then 0xFFFFFFFE, which is -2.
			c.V0 = c.V0 << 16;
			if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, orig0);
			orig = c.V0;
			c.V0 = (uint)((int)c.V0 >> 16);
			if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, orig);
			// Each value is stored as a full 32-bit word, so the destination advances by 4 while
			// the source advances by 2.
			p.WriteU32(c.A1, c.V0);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A1, c.V0);
			c.V0 = p.ReadU16(orig = c.A0 + 38);
			if (Pgxp.CpuTracking) PgxpCpu.Lh(2, orig, c.V0);
			orig0 = c.V0;
			c.V0 = c.V0 << 16;
			if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, orig0);
			orig = c.V0;
			c.V0 = (uint)((int)c.V0 >> 16);
			if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, orig);
			p.WriteU32(c.A1 + 4, c.V0);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A1 + 4, c.V0);
			c.V0 = p.ReadU16(orig = c.A0 + 40);
			if (Pgxp.CpuTracking) PgxpCpu.Lh(2, orig, c.V0);
			orig0 = c.V0;
			c.V0 = c.V0 << 16;
			if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, orig0);
			orig = c.V0;
			c.V0 = (uint)((int)c.V0 >> 16);
			if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, orig);
			p.WriteU32(c.A1 + 8, c.V0);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A1 + 8, c.V0);
		}
		/// <summary>
		/// Inputs are A0 (first record index), A1 (second record index), A2 (blend weight) and A3
		/// (destination of three 32-bit words).
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void func_80153CC8(CpuContext c, IMemory m) {
			PSMemory p = (PSMemory)m;
			ExecutionTrace.Enter(0x80153CC8);
			uint orig;
			uint orig0;
			long prod;
			orig0 = c.A0;
			// The shifts and adds build A0*84 without a multiply: 4A, 5A, 20A, 21A, then 84A, so
			// A0=2 gives 168.
			c.V1 = c.A0 << 2;
			if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 4, 2, c.V1, orig0);
			orig0 = c.V1;
			orig = c.A0;
			c.V1 = orig0 + orig;
			if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 4, c.V1, orig0, orig);
			orig = c.V1;
			c.V1 = c.V1 << 2;
			if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, orig);
			orig0 = c.V1;
			orig = c.A0;
			c.V1 = orig0 + orig;
			if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 4, c.V1, orig0, orig);
			orig = c.V1;
			c.V1 = c.V1 << 2;
			if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, orig);
			// T0 ends up pointing at record A0, which starts at 0x801C0000+21112+84*A0.
			c.A0 = 0x801C0000;
			if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
			orig = c.A0;
			c.A0 = c.A0 + 21112;
			if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 21112, c.A0, orig);
			orig0 = c.V1;
			orig = c.A0;
			c.T0 = orig0 + orig;
			if (Pgxp.CpuTracking) PgxpCpu.Add(8, 3, 4, c.T0, orig0, orig);
			orig0 = c.A1;
			// A1 is scaled by 84 in the same way, in steps interleaved with the flag load and
			// finished below.
			c.V0 = c.A1 << 2;
			if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 5, 2, c.V0, orig0);
			orig0 = c.V0;
			orig = c.A1;
			c.V0 = orig0 + orig;
			if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 5, c.V0, orig0, orig);
			orig = c.V0;
			c.V0 = c.V0 << 2;
			if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, orig);
			c.At = 0x801C0000;
			if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
			orig0 = c.At;
			orig = c.V1;
			c.At = orig0 + orig;
			if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 3, c.At, orig0, orig);
			// 21132 is 20 past the record base of 21112, so this loads the byte at offset 20 of
			// record A0.
			c.V1 = p.ReadU8(c.At + 21132);
			// The tracker gets no value for a byte load, so register 3 is marked untracked
			// instead.
			if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
			orig0 = c.V0;
			orig = c.A1;
			c.V0 = orig0 + orig;
			if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 5, c.V0, orig0, orig);
			orig0 = c.V0;
			c.V0 = c.V0 << 2;
			if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, orig0);
			orig = c.V1;
			// If bit 0 of that byte is set, the routine blends the two records; if it is clear, it
			// copies record A0 unchanged.
			c.V1 = c.V1 & 1;
			if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 3, 1, c.V1, orig);
			if (c.V1 == 0) goto L80153DAC;
			orig0 = c.V0;
			orig = c.A0;
			c.A1 = orig0 + orig;
			if (Pgxp.CpuTracking) PgxpCpu.Add(5, 2, 4, c.A1, orig0, orig);
			goto L80153F18;
		// Copy path: the halfwords at T0, T0+2 and T0+4 are sign-extended into A3, A3+4 and A3+8,
		// and the third store is shared with the blend path at L80153F68.
		L80153DAC:
			orig0 = c.V0;
			orig = c.A0;
			c.A1 = orig0 + orig;
			if (Pgxp.CpuTracking) PgxpCpu.Add(5, 2, 4, c.A1, orig0, orig);
			c.V0 = p.ReadU16(orig = c.T0);
			if (Pgxp.CpuTracking) PgxpCpu.Lh(2, orig, c.V0);
			orig0 = c.V0;
			c.V0 = c.V0 << 16;
			if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, orig0);
			orig = c.V0;
			c.V0 = (uint)((int)c.V0 >> 16);
			if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, orig);
			p.WriteU32(c.A3, c.V0);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A3, c.V0);
			c.V0 = p.ReadU16(orig = c.T0 + 2);
			if (Pgxp.CpuTracking) PgxpCpu.Lh(2, orig, c.V0);
			orig0 = c.V0;
			c.V0 = c.V0 << 16;
			if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, orig0);
			orig = c.V0;
			c.V0 = (uint)((int)c.V0 >> 16);
			if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, orig);
			p.WriteU32(c.A3 + 4, c.V0);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A3 + 4, c.V0);
			c.V0 = p.ReadU16(orig = c.T0 + 4);
			if (Pgxp.CpuTracking) PgxpCpu.Lh(2, orig, c.V0);
			orig0 = c.V0;
			c.V0 = c.V0 << 16;
			if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, orig0);
			orig = c.V0;
			c.V0 = (uint)((int)c.V0 >> 16);
			if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, orig);
			goto L80153F68;
		// Blend path: A1 now points at record A1, and each component becomes (first*(4096-A2) +
		// second*A2) >> 12.
		L80153F18:
			c.V0 = p.ReadU16(orig = c.T0);
			if (Pgxp.CpuTracking) PgxpCpu.Lh(2, orig, c.V0);
			orig = 0;
			// 4096 is 1.0 for the 12-bit fraction removed later, so V1 is the weight left over for
			// the first record, for example 4096-1024=3072.
			c.V1 = 0x00001000;
			if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 4096, c.V1, orig);
			orig0 = c.V1;
			orig = c.A2;
			c.V1 = orig0 - orig;
			if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 6, c.V1, orig0, orig);
			orig0 = c.V0;
			c.V0 = c.V0 << 16;
			if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, orig0);
			orig = c.V0;
			c.V0 = (uint)((int)c.V0 >> 16);
			if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, orig);
			// Only LO is read afterwards, so each product keeps just its low 32 bits.
			prod = (long)(int)c.V0 * (long)(int)c.V1;
			c.LO = (uint)prod;
			c.HI = (uint)(prod >> 32);
			if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 3, c.HI, c.LO, c.V0, c.V1, true);
			c.V0 = p.ReadU16(orig = c.A1);
			if (Pgxp.CpuTracking) PgxpCpu.Lh(2, orig, c.V0);
			c.A0 = c.LO;
			if (Pgxp.CpuTracking) PgxpCpu.Mflo(4, c.A0, c.LO);
			orig0 = c.V0;
			c.V0 = c.V0 << 16;
			if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, orig0);
			orig = c.V0;
			c.V0 = (uint)((int)c.V0 >> 16);
			if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, orig);
			// The second record's component is multiplied by A2 itself, so A2=0 yields the first
			// record and A2=4096 yields the second.
			prod = (long)(int)c.V0 * (long)(int)c.A2;
			c.LO = (uint)prod;
			c.HI = (uint)(prod >> 32);
			if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 6, c.HI, c.LO, c.V0, c.A2, true);
			c.V0 = c.LO;
			if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
			orig0 = c.A0;
			orig = c.V0;
			c.V0 = orig0 + orig;
			if (Pgxp.CpuTracking) PgxpCpu.Add(2, 4, 2, c.V0, orig0, orig);
			orig = c.V0;
			// The arithmetic shift drops the 12 fractional bits. For example, with first=100,
			// second=300 and A2=2048: 100*2048+300*2048=819200, and 819200>>12=200.
			c.V0 = (uint)((int)c.V0 >> 12);
			if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 12, c.V0, orig);
			p.WriteU32(c.A3, c.V0);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A3, c.V0);
			c.V0 = p.ReadU16(orig = c.T0 + 2);
			if (Pgxp.CpuTracking) PgxpCpu.Lh(2, orig, c.V0);
			orig0 = c.V0;
			c.V0 = c.V0 << 16;
			if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, orig0);
			orig = c.V0;
			c.V0 = (uint)((int)c.V0 >> 16);
			if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, orig);
			prod = (long)(int)c.V0 * (long)(int)c.V1;
			c.LO = (uint)prod;
			c.HI = (uint)(prod >> 32);
			if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 3, c.HI, c.LO, c.V0, c.V1, true);
			c.V0 = p.ReadU16(orig = c.A1 + 2);
			if (Pgxp.CpuTracking) PgxpCpu.Lh(2, orig, c.V0);
			c.A0 = c.LO;
			if (Pgxp.CpuTracking) PgxpCpu.Mflo(4, c.A0, c.LO);
			orig0 = c.V0;
			c.V0 = c.V0 << 16;
			if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, orig0);
			orig = c.V0;
			c.V0 = (uint)((int)c.V0 >> 16);
			if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, orig);
			prod = (long)(int)c.V0 * (long)(int)c.A2;
			c.LO = (uint)prod;
			c.HI = (uint)(prod >> 32);
			if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 6, c.HI, c.LO, c.V0, c.A2, true);
			c.V0 = c.LO;
			if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
			orig0 = c.A0;
			orig = c.V0;
			c.V0 = orig0 + orig;
			if (Pgxp.CpuTracking) PgxpCpu.Add(2, 4, 2, c.V0, orig0, orig);
			orig = c.V0;
			c.V0 = (uint)((int)c.V0 >> 12);
			if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 12, c.V0, orig);
			p.WriteU32(c.A3 + 4, c.V0);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A3 + 4, c.V0);
			c.V0 = p.ReadU16(orig = c.T0 + 4);
			if (Pgxp.CpuTracking) PgxpCpu.Lh(2, orig, c.V0);
			orig0 = c.V0;
			c.V0 = c.V0 << 16;
			if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, orig0);
			orig = c.V0;
			c.V0 = (uint)((int)c.V0 >> 16);
			if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, orig);
			prod = (long)(int)c.V0 * (long)(int)c.V1;
			c.LO = (uint)prod;
			c.HI = (uint)(prod >> 32);
			if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 3, c.HI, c.LO, c.V0, c.V1, true);
			c.V0 = p.ReadU16(orig = c.A1 + 4);
			if (Pgxp.CpuTracking) PgxpCpu.Lh(2, orig, c.V0);
			// The last component is the final use of the weight, so V1 can take the first product
			// here.
			c.V1 = c.LO;
			if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
			orig0 = c.V0;
			c.V0 = c.V0 << 16;
			if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, orig0);
			orig = c.V0;
			c.V0 = (uint)((int)c.V0 >> 16);
			if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, orig);
			prod = (long)(int)c.V0 * (long)(int)c.A2;
			c.LO = (uint)prod;
			c.HI = (uint)(prod >> 32);
			if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 6, c.HI, c.LO, c.V0, c.A2, true);
			c.V0 = c.LO;
			if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
			orig0 = c.V1;
			orig = c.V0;
			c.V0 = orig0 + orig;
			if (Pgxp.CpuTracking) PgxpCpu.Add(2, 3, 2, c.V0, orig0, orig);
			orig = c.V0;
			c.V0 = (uint)((int)c.V0 >> 12);
			if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 12, c.V0, orig);
		// Both paths meet here with the third component in V0 and store it at A3+8.
		L80153F68:
			p.WriteU32(c.A3 + 8, c.V0);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A3 + 8, c.V0);
		}
	} // class Jet_Moto_main
} // namespace Recompiled
