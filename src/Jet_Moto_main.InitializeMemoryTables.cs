/*
 * Runs as translated MIPS code over a CpuContext and PSMemory, filling state in a guest memory
 * block based at register S2. It calls func_801196C4 twice, then divides two stored settings by 5
 * and uses each quotient to pick a three-byte value that is written to two places. Two loops then
 * walk records 940 bytes apart: the first clears a byte on objects linked from the first two
 * records, and the second prepares each of the count records stored at S2 using
 * ApplyTransposeMatrixLV, func_800EA0B0 and fixed values. It ends by copying one word to two
 * slots, calling four more routines and restoring the caller's registers from the stack. Most
 * addresses are At = S2 or S1 plus 0x10000 plus a signed offset, so At is rebuilt before each
 * access.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
namespace Recompiled {
	public static partial class Jet_Moto_main {
[MethodImpl(MethodImplOptions.NoInlining)]
public static void InitializeMemoryTables(CpuContext c, IMemory m) {
	// The cast throws InvalidCastException if m is not a PSMemory; every read and write below goes
	// through ps.
	PSMemory ps = (PSMemory)m;
	// Sets At to 0x10000 + baseValue as a load-upper and add pair. baseIndex is only the register
	// number reported to PGXP. At keeps this value afterwards, and the following load or store
	// adds its offset to it.
	void LoadUpperAt(int baseIndex, uint baseValue) {
		c.At = 0x0001_0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
		uint upper = c.At; c.At = baseValue + upper; if (Pgxp.CpuTracking) PgxpCpu.Add(1, baseIndex, 1, c.At, baseValue, upper);
	}
	// Always based on S2: writes the low 8 bits of value to S2 + 0x10000 + offset and tells PGXP
	// that the address changed.
	void StoreByte(uint offset, uint value) {
		LoadUpperAt(18, c.S2);
		ps.WriteU8(c.At + offset, (byte)value); if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + offset, value);
	}
	// Records entry at this guest address for execution tracing.
	ExecutionTrace.Enter(0x80120000u);
	uint old, lhs, rhs, ea;
	// The OR keeps whatever upper bits A0 had on entry. The sum with S2 becomes the first
	// argument, and A1 = 3 is the second.
	old = c.A0; c.A0 = c.A0 | 2424; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, (ushort)2424, c.A0, old);
	lhs = c.S2; rhs = c.A0; c.A0 = lhs + rhs; if (Pgxp.CpuTracking) PgxpCpu.Add(4, 18, 4, c.A0, lhs, rhs);
	c.A1 = 3; if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)3, c.A1, 0u);
	// RA is set to the guest return address before each call, so the callee sees the same link
	// value it would on the guest CPU. The same pattern recurs at every call below.
	c.RA = 0x80120010u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
	func_801196C4(c, m);
	// The second call gets S2 + 0x1261C in A0 and 4 in A1.
	c.A0 = 0x10000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
	old = c.A0; c.A0 = c.A0 | 9756; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, (ushort)9756, c.A0, old);
	lhs = c.S2; rhs = c.A0; c.A0 = lhs + rhs; if (Pgxp.CpuTracking) PgxpCpu.Add(4, 18, 4, c.A0, lhs, rhs);
	c.A1 = 4; if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)4, c.A1, 0u);
	c.RA = 0x80120024u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
	func_801196C4(c, m);
	LoadUpperAt(18, c.S2);
	// Loads the first setting from S2 + 0x10000 - 2464.
	ea = c.At - 2464u; c.V0 = ps.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0);
	// 0x66666667 is the multiplier for signed division by 5. HI keeps the top 32 bits of the
	// product, a later shift divides by 2 once more, and subtracting the sign mask (0 or -1)
	// rounds toward zero. For 7: the product's high word is 2, shifted it is 1, minus 0 gives 1.
	// For -7: high word -3, shifted -2, minus -1 gives -1.
	c.V1 = 0x66660000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
	old = c.V1; c.V1 = c.V1 | 26215; if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 3, (ushort)26215, c.V1, old);
	{ long product = (long)(int)c.V0 * (long)(int)c.V1; c.LO = (uint)product; c.HI = (uint)(product >> 32); } if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 3, c.HI, c.LO, c.V0, c.V1, true);
	LoadUpperAt(18, c.S2);
	// The undivided value is stored at S2 + 0x10000 + 9440 before the quotient is finished.
	ps.WriteU32(c.At + 9440, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At + 9440, c.V0);
	old = c.V0; c.V0 = (uint)((int)c.V0 >> 31); if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 31, c.V0, old);
	c.T1 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(9, c.T1, c.HI);
	old = c.T1; c.V1 = (uint)((int)c.T1 >> 1); if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 9, 1, c.V1, old);
	lhs = c.V1; rhs = c.V0; c.V1 = lhs - rhs; if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, lhs, rhs);
	c.V0 = 1; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, 0u);
	// A quotient of 1 writes the byte triple (0, 0, 255) at offsets 3856 and 6076.
	if (c.V1 == c.V0) {
		old = c.V1; c.V0 = (uint)((int)c.V1 < 2 ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, (short)2, c.V0, old);
		c.V0 = 255; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)255, c.V0, 0u);
		StoreByte(3856, 0);
		StoreByte(3857, 0);
		StoreByte(3858, c.V0);
		StoreByte(6076, 0);
		StoreByte(6077, 0);
		StoreByte(6078, c.V0);
	} else {
		// A signed quotient below 2 is split here. A quotient of 0 writes (255, 128, 0), and a
		// negative quotient writes nothing.
		old = c.V1; c.V0 = (uint)((int)c.V1 < 2 ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, (short)2, c.V0, old);
		if (c.V0 != 0) {
			if (c.V1 == 0) {
				c.V1 = 255; if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (ushort)255, c.V1, 0u);
				c.V0 = 128; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)128, c.V0, 0u);
				StoreByte(3856, c.V1);
				StoreByte(3857, c.V0);
				StoreByte(3858, 0);
				StoreByte(6076, c.V1);
				StoreByte(6077, c.V0);
				StoreByte(6078, 0);
			} else {
				c.V1 = 255; if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (ushort)255, c.V1, 0u);
			}
		} else if (c.V1 == c.S1) {
			// The quotient is compared with the S1 value the caller left, not with a constant. A
			// match writes (255, 255, 128) to both triples.
			c.V0 = 255; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)255, c.V0, 0u);
			c.V1 = 128; if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (ushort)128, c.V1, 0u);
			StoreByte(3856, c.V0);
			StoreByte(3857, c.V0);
			StoreByte(3858, c.V1);
			StoreByte(6076, c.V0);
			StoreByte(6077, c.V0);
			StoreByte(6078, c.V1);
		} else {
			c.V0 = 255; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)255, c.V0, 0u);
			// A match with the caller's S0 writes (0, 255, 0). Any other quotient leaves both
			// triples as they were.
			if (c.V1 == c.S0) {
				StoreByte(3856, 0);
				StoreByte(3857, c.V0);
				StoreByte(3858, 0);
				StoreByte(6076, 0);
				StoreByte(6077, c.V0);
				StoreByte(6078, 0);
			}
		}
	}
	LoadUpperAt(18, c.S2);
	// The second setting, read from S2 + 0x10000 - 3404, goes through the same divide by 5, and
	// the raw value is stored at +16772. Here the quotient picks the triple written at offsets
	// 11188 and 13408, and 2 and 3 are compared as constants.
	ea = c.At - 3404u; c.V0 = ps.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0);
	c.V1 = 0x66660000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
	old = c.V1; c.V1 = c.V1 | 26215; if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 3, (ushort)26215, c.V1, old);
	{ long product = (long)(int)c.V0 * (long)(int)c.V1; c.LO = (uint)product; c.HI = (uint)(product >> 32); } if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 3, c.HI, c.LO, c.V0, c.V1, true);
	LoadUpperAt(18, c.S2);
	ps.WriteU32(c.At + 16772, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At + 16772, c.V0);
	old = c.V0; c.V0 = (uint)((int)c.V0 >> 31); if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 31, c.V0, old);
	c.T1 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(9, c.T1, c.HI);
	old = c.T1; c.V1 = (uint)((int)c.T1 >> 1); if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 9, 1, c.V1, old);
	lhs = c.V1; rhs = c.V0; c.V1 = lhs - rhs; if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, lhs, rhs);
	c.V0 = 1; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, 0u);
	if (c.V1 == c.V0) {
		old = c.V1; c.V0 = (uint)((int)c.V1 < 2 ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, (short)2, c.V0, old);
		c.V0 = 255; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)255, c.V0, 0u);
		StoreByte(11188, 0);
		StoreByte(11189, 0);
		StoreByte(11190, c.V0);
		StoreByte(13408, 0);
		StoreByte(13409, 0);
		StoreByte(13410, c.V0);
		// Every path of this block zeroes S3, which counts the next loop.
		c.S3 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
	} else {
		old = c.V1; c.V0 = (uint)((int)c.V1 < 2 ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, (short)2, c.V0, old);
		if (c.V0 != 0) {
			if (c.V1 == 0) {
				c.V1 = 255; if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (ushort)255, c.V1, 0u);
				c.V0 = 128; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)128, c.V0, 0u);
				StoreByte(11188, c.V1);
				StoreByte(11189, c.V0);
				StoreByte(11190, 0);
				StoreByte(13408, c.V1);
				StoreByte(13409, c.V0);
				StoreByte(13410, 0);
				c.S3 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
			} else {
				c.V1 = 255; if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (ushort)255, c.V1, 0u);
				c.S3 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
			}
		} else {
			c.V0 = 2; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)2, c.V0, 0u);
			if (c.V1 == c.V0) {
				c.V0 = 3; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)3, c.V0, 0u);
				c.V0 = 255; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)255, c.V0, 0u);
				c.V1 = 128; if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (ushort)128, c.V1, 0u);
				StoreByte(11188, c.V0);
				StoreByte(11189, c.V0);
				StoreByte(11190, c.V1);
				StoreByte(13408, c.V0);
				StoreByte(13409, c.V0);
				StoreByte(13410, c.V1);
				c.S3 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
			} else {
				c.V0 = 3; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)3, c.V0, 0u);
				if (c.V1 == c.V0) {
					c.V0 = 255; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)255, c.V0, 0u);
					StoreByte(11188, 0);
					StoreByte(11189, c.V0);
					StoreByte(11190, 0);
					StoreByte(13408, 0);
					StoreByte(13409, c.V0);
					StoreByte(13410, 0);
					c.S3 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
				} else {
					c.V0 = 255; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)255, c.V0, 0u);
					c.S3 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
				}
			}
		}
	}
	// V1 walks records 940 bytes apart, starting at S2. With S3 at 0, the loop runs exactly twice,
	// for S2 and S2 + 940.
	c.V1 = c.S2; if (Pgxp.CpuTracking) PgxpCpu.Move(3, 18, c.V1);
	while (true) {
		ExecutionTrace.Block(0x8012036Cu);
		// Gives pending interrupts a chance to be serviced on each pass.
		Interrupts.Poll(c, m);
		LoadUpperAt(3, c.V1);
		// The word at record + 0x10000 - 3312 is treated as a pointer. When it is non-zero, its
		// byte at +38 is cleared, and a null pointer is skipped.
		ea = c.At - 3312u; c.V0 = ps.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0);
		if (c.V0 != 0) {
			ps.WriteU8(c.V0 + 38, (byte)0); if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V0 + 38, 0u);
		}
		old = c.S3; c.S3 = c.S3 + 1; if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, (short)1, c.S3, old);
		old = c.S3; c.V0 = (uint)(c.S3 < 2 ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 19, (ushort)2, c.V0, old);
		if (c.V0 == 0) {
			break;
		}
		old = c.V1; c.V1 = c.V1 + 940; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)940, c.V1, old);
	}
	old = c.V1; c.V1 = c.V1 + 940; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)940, c.V1, old);
	c.S3 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
	// S4 = 0x801DCEB0 holds a three-word input vector, and S5 = 0x801DCEBC, directly after it,
	// receives the transformed result.
	c.S4 = 0x801E_0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(20, c.S4);
	old = c.S4; c.S4 = c.S4 - 12624; if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 20, (short)(-12624), c.S4, old);
	c.S5 = 0x801E_0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(21, c.S5);
	old = c.S5; c.S5 = c.S5 - 12612; if (Pgxp.CpuTracking) PgxpCpu.Addi(21, 21, (short)(-12612), c.S5, old);
	// S1 is the current record base and moves on by 940 each pass. S2 stays fixed as the start of
	// the block.
	c.S1 = c.S2; if (Pgxp.CpuTracking) PgxpCpu.Move(17, 18, c.S1);
	while (true) {
		ExecutionTrace.Block(0x801203B0u);
		Interrupts.Poll(c, m);
		// The loop count is the unsigned word at S2. A count of 0 skips the body entirely.
		ea = c.S2; c.V0 = ps.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0);
		lhs = c.S3; rhs = c.V0; c.V0 = (uint)(lhs < rhs ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 19, 2, c.V0, lhs, rhs);
		if (c.V0 == 0) {
			break;
		}
		LoadUpperAt(17, c.S1);
		// Index n is read from record + 0x10000 - 3408 and scaled without a multiply: 8n - n = 7n,
		// times 32 is 224n, minus n is 223n. The next steps make that 892n + 10492. For n = 2 this
		// gives 12276, so S0 = S2 + 12276, an entry in a table with an 892-byte stride based on
		// S2, not on the record.
		ea = c.At - 3408u; c.V0 = ps.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0);
		old = c.V0; c.V1 = c.V0 << 3; if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 2, 3, c.V1, old);
		lhs = c.V1; rhs = c.V0; c.V1 = lhs - rhs; if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, lhs, rhs);
		old = c.V1; c.V1 = c.V1 << 5; if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 5, c.V1, old);
		lhs = c.V1; rhs = c.V0; c.V1 = lhs - rhs; if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, lhs, rhs);
		LoadUpperAt(17, c.S1);
		ea = c.At - 3312u; c.V0 = ps.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0);
		old = c.V1; c.V1 = c.V1 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, old);
		old = c.V1; c.V1 = c.V1 + 10492; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)10492, c.V1, old);
		// Both branches set S0 the same way. A non-zero linked pointer also gets its byte at +38
		// cleared, as in the first loop.
		if (c.V0 == 0) {
			lhs = c.S2; rhs = c.V1; c.S0 = lhs + rhs; if (Pgxp.CpuTracking) PgxpCpu.Add(16, 18, 3, c.S0, lhs, rhs);
		} else {
			lhs = c.S2; rhs = c.V1; c.S0 = lhs + rhs; if (Pgxp.CpuTracking) PgxpCpu.Add(16, 18, 3, c.S0, lhs, rhs);
			LoadUpperAt(17, c.S1);
			ea = c.At - 3312u; c.V0 = ps.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0);
			ps.WriteU8(c.V0 + 38, (byte)0); if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V0 + 38, 0u);
		}
		// Builds the vector (0, -8000, 960) as signed words at S4, S4 + 4 and S4 + 8.
		c.V0 = 0xFFFF_E0C0u; if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
		ps.WriteU32(c.S4 + 4, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S4 + 4, c.V0);
		c.V0 = 960; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)960, c.V0, 0u);
		ps.WriteU32(c.S4, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S4, 0u);
		ps.WriteU32(c.S4 + 8, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S4 + 8, c.V0);
		// A0 is the object pointer held at S0 + 632 plus 128, with S4 as the input and S5 as the
		// output.
		ea = c.S0 + 632; c.A0 = ps.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, ea, c.A0);
		c.A1 = c.S4; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 20, c.A1);
		c.A2 = c.S5; if (Pgxp.CpuTracking) PgxpCpu.Move(6, 21, c.A2);
		old = c.A0; c.A0 = c.A0 + 128; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)128, c.A0, old);
		c.RA = 0x8012043Cu; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
		ApplyTransposeMatrixLV(c, m);
		// Each output word from S5 to S5 + 8 is added to the word at offset 168, 172 or 176 of the
		// same object. The three sums go to record + 0x10000 - 4200, -4196 and -4192.
		ea = c.S0 + 632; c.V0 = ps.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0);
		ea = c.S5; c.V1 = ps.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, ea, c.V1);
		ea = c.V0 + 168; c.V0 = ps.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0);
		lhs = c.V0; rhs = c.V1; c.V0 = lhs + rhs; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
		LoadUpperAt(17, c.S1);
		ps.WriteU32(c.At - 4200u, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 4200u, c.V0);
		ea = c.S0 + 632; c.V0 = ps.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0);
		c.V1 = 0x801E_0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
		ea = c.V1 - 12608u; c.V1 = ps.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, ea, c.V1);
		ea = c.V0 + 172; c.V0 = ps.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0);
		lhs = c.V0; rhs = c.V1; c.V0 = lhs + rhs; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
		LoadUpperAt(17, c.S1);
		ps.WriteU32(c.At - 4196u, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 4196u, c.V0);
		ea = c.S0 + 632; c.V0 = ps.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0);
		c.V1 = 0x801E_0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
		ea = c.V1 - 12604u; c.V1 = ps.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, ea, c.V1);
		ea = c.V0 + 176; c.V0 = ps.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0);
		// S3 is advanced in the middle of the body, and the loop test reads it only at the top of
		// the next pass.
		old = c.S3; c.S3 = c.S3 + 1; if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, (short)1, c.S3, old);
		c.A2 = 8; if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)8, c.A2, 0u);
		lhs = c.V0; rhs = c.V1; c.V0 = lhs + rhs; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
		LoadUpperAt(17, c.S1);
		ps.WriteU32(c.At - 4192u, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 4192u, c.V0);
		ea = c.S0 + 632; c.A1 = ps.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(5, ea, c.A1);
		// Unlike addi, ori zero-extends, so 61320 is added as a positive value and S0 = S1 +
		// 61320. The two later calls read S0 again after func_800EA0B0 returns, so they rely on S0
		// surviving the call.
		c.S0 = 61320; if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, (ushort)61320, c.S0, 0u);
		lhs = c.S1; rhs = c.S0; c.S0 = lhs + rhs; if (Pgxp.CpuTracking) PgxpCpu.Add(16, 17, 16, c.S0, lhs, rhs);
		c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
		old = c.A1; c.A1 = c.A1 + 160; if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)160, c.A1, old);
		c.RA = 0x801204C0u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
		// All three func_800EA0B0 calls pass 8 in A2 and S1 + 61320 in one argument. This call
		// pairs it with the object pointer plus 160, and the next two pair it with 0x801DCEC8 + 8n
		// and 0x801DCF68 + 8n.
		func_800EA0B0(c, m);
		LoadUpperAt(17, c.S1);
		ea = c.At - 3408u; c.A0 = ps.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, ea, c.A0);
		c.A1 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
		c.A2 = 8; if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)8, c.A2, 0u);
		c.V0 = 0x801E_0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
		old = c.V0; c.V0 = c.V0 - 12600; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)(-12600), c.V0, old);
		old = c.A0; c.A0 = c.A0 << 3; if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 3, c.A0, old);
		lhs = c.A0; rhs = c.V0; c.A0 = lhs + rhs; if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 2, c.A0, lhs, rhs);
		c.RA = 0x801204E8u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
		func_800EA0B0(c, m);
		LoadUpperAt(17, c.S1);
		ea = c.At - 3408u; c.A0 = ps.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, ea, c.A0);
		c.A1 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
		c.A2 = 8; if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)8, c.A2, 0u);
		c.V0 = 0x801E_0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
		old = c.V0; c.V0 = c.V0 - 12440; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)(-12440), c.V0, old);
		old = c.A0; c.A0 = c.A0 << 3; if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 3, c.A0, old);
		lhs = c.A0; rhs = c.V0; c.A0 = lhs + rhs; if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 2, c.A0, lhs, rhs);
		c.RA = 0x80120510u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
		func_800EA0B0(c, m);
		// Finishes the record: a halfword of 284 at -4216, zero halfwords at -4176, -4174 and
		// -4172, and a zero word at -3308, all relative to record + 0x10000.
		c.V0 = 284; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)284, c.V0, 0u);
		LoadUpperAt(17, c.S1);
		ps.WriteU16(c.At - 4216u, (ushort)c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.At - 4216u, c.V0);
		LoadUpperAt(17, c.S1);
		ps.WriteU16(c.At - 4176u, (ushort)0); if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.At - 4176u, 0u);
		LoadUpperAt(17, c.S1);
		ps.WriteU16(c.At - 4174u, (ushort)0); if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.At - 4174u, 0u);
		LoadUpperAt(17, c.S1);
		ps.WriteU16(c.At - 4172u, (ushort)0); if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.At - 4172u, 0u);
		LoadUpperAt(17, c.S1);
		ps.WriteU32(c.At - 3308u, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.At - 3308u, 0u);
		old = c.S1; c.S1 = c.S1 + 940; if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)940, c.S1, old);
	}
	LoadUpperAt(18, c.S2);
	// The word at S2 + 0x10000 + 17120 is read again before each store and copied to +9164 and
	// +16496.
	ea = c.At + 17120; c.V0 = ps.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0);
	LoadUpperAt(18, c.S2);
	ps.WriteU32(c.At + 9164, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At + 9164, c.V0);
	LoadUpperAt(18, c.S2);
	ea = c.At + 17120; c.V0 = ps.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0);
	LoadUpperAt(18, c.S2);
	ps.WriteU32(c.At + 16496, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At + 16496, c.V0);
	// Stores 20 at S2 + 0x10000 - 2096.
	c.V0 = 20; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)20, c.V0, 0u);
	LoadUpperAt(18, c.S2);
	ps.WriteU32(c.At - 2096u, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 2096u, c.V0);
	c.RA = 0x801205A0u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
	func_8012E35C(c, m);
	c.A0 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
	c.A1 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
	c.RA = 0x801205ACu; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
	// Calls the sound library's SsUtSetReverbDepth with both depth arguments 0.
	SsUtSetReverbDepth(c, m);
	// func_801295C8 gets 5 in A0, and func_801289DC takes no set arguments.
	c.A0 = 5; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)5, c.A0, 0u);
	c.RA = 0x801205B4u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
	func_801295C8(c, m);
	c.RA = 0x801205BCu; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
	func_801289DC(c, m);
	// Reloads RA, FP and S7 down to S0 from SP + 100 down to SP + 64, then pops the 104-byte
	// frame. This must come last, because S2 and S1 serve as base registers up to the final call.
	ea = c.SP + 100; c.RA = ps.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, ea, c.RA);
	ea = c.SP + 96; c.FP = ps.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(30, ea, c.FP);
	ea = c.SP + 92; c.S7 = ps.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(23, ea, c.S7);
	ea = c.SP + 88; c.S6 = ps.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(22, ea, c.S6);
	ea = c.SP + 84; c.S5 = ps.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(21, ea, c.S5);
	ea = c.SP + 80; c.S4 = ps.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(20, ea, c.S4);
	ea = c.SP + 76; c.S3 = ps.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(19, ea, c.S3);
	ea = c.SP + 72; c.S2 = ps.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(18, ea, c.S2);
	ea = c.SP + 68; c.S1 = ps.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(17, ea, c.S1);
	ea = c.SP + 64; c.S0 = ps.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, ea, c.S0);
	old = c.SP; c.SP = c.SP + 104; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)104, c.SP, old);
}
} }
