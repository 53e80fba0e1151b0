/*
 * Builds a 3D position from a record type and a table value, or for some types sets up a linked
 * entry through further calls. The word at A0+4 is the type, and A1 indexes a word table. The
 * table value is split into a quotient and a remainder to form an offset vector in the globals at
 * 0x801DCEB0..0x801DCEB8. A jump table keyed by the type then writes a base position (three words
 * at A2) and an angle triple (three halfwords at A3). On the rotation path, RotMatrixYXZ and
 * ApplyTransposeMatrixLV turn the offset, and the result is added to the base. On the chain paths,
 * this routine calls itself, func_801465F4, func_80134AF4 and StoreIndexedWord with record
 * addresses built from S2 and S3.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

    public static partial class Jet_Moto_main
    {

        /// <summary>
        /// All arguments arrive in CpuContext registers. A0 points to a record whose word at +4
        /// picks the case, A1 indexes a word table, A2 receives three words and A3 receives three
        /// halfwords. The chain cases also read S0, S2, S3 and S4 as the caller left them. S0, S1
        /// and RA are saved in a 0x40-byte frame and restored before both ordinary returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8011D97C(CpuContext c, IMemory m) {
            // The cast requires the IMemory to be a PSMemory; any other implementation makes it
            // throw InvalidCastException.
            PSMemory ram = (PSMemory)m;
	// Records entry to this routine under its own start address.
	ExecutionTrace.Enter(0x8011D97Cu);
	// r1 keeps the old SP so the tracking call on the next line receives the source value of the
	// subtraction.
	uint r1 = c.SP;
	// The frame holds scratch data at 0x10..0x2F (the matrix, or outgoing arguments and the
	// recursive call's outputs on the chain path) and the saved S0, S1 and RA at 0x30..0x3B.
	c.SP -= 0x00000040u;
	// Each "if (Pgxp.CpuTracking)" line repeats the operation just done for PgxpCpu, using the
	// register numbers from reg and the values involved. The emulated result itself comes only
	// from the plain statement before it.
	if (Pgxp.CpuTracking) PgxpCpu.Addi(Jet_Moto_main.reg.r29, Jet_Moto_main.reg.r29, unchecked((short)0xFFC0), c.SP, r1);
	// T0 keeps the record pointer, because A0 is reused below for the quotient and later for call
	// arguments.
	c.T0 = c.A0;
	if (Pgxp.CpuTracking) PgxpCpu.Move(Jet_Moto_main.reg.r8, Jet_Moto_main.reg.r4, c.T0);
	// RA, S1 and S0 are saved because this routine overwrites S1 and S0 and makes calls that set
	// RA.
	ram.WriteU32(c.SP + 0x00000038u, c.RA);
	if (Pgxp.CpuTracking) PgxpCpu.Sw(Jet_Moto_main.reg.r31, c.SP + 0x00000038u, c.RA);
	ram.WriteU32(c.SP + 0x00000034u, c.S1);
	if (Pgxp.CpuTracking) PgxpCpu.Sw(Jet_Moto_main.reg.r17, c.SP + 0x00000034u, c.S1);
	ram.WriteU32(c.SP + 0x00000030u, c.S0);
	if (Pgxp.CpuTracking) PgxpCpu.Sw(Jet_Moto_main.reg.r16, c.SP + 0x00000030u, c.S0);
	// First test: is the type word 6?
	c.V1 = ram.ReadU32(c.T0 + 0x00000004u);
	if (Pgxp.CpuTracking) PgxpCpu.Lw(Jet_Moto_main.reg.r3, c.T0 + 0x00000004u, c.V1);
	uint r2 = 0x00000000u;
	c.V0 = 0x00000006u;
	if (Pgxp.CpuTracking) PgxpCpu.Ori(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r0, 6, c.V0, r2);
	// When the type is 6, V1 and V0 both hold 6, so the next test passes too. Otherwise the type
	// is reread and compared with 8. Types 6 and 8 therefore take the divide-by-10 branch, and
	// every other type takes the divide-by-5 branch.
	if (c.V1 == c.V0) {
		// Both arms copy the output pointer into S1, because A2 is overwritten later by call
		// arguments.
		c.S1 = c.A2;
		if (Pgxp.CpuTracking) PgxpCpu.Move(Jet_Moto_main.reg.r17, Jet_Moto_main.reg.r6, c.S1);
	} else {
		c.S1 = c.A2;
		if (Pgxp.CpuTracking) PgxpCpu.Move(Jet_Moto_main.reg.r17, Jet_Moto_main.reg.r6, c.S1);
		c.V1 = ram.ReadU32(c.T0 + 0x00000004u);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(Jet_Moto_main.reg.r3, c.T0 + 0x00000004u, c.V1);
		uint r2b = 0x00000000u;
		c.V0 = 0x00000008u;
		if (Pgxp.CpuTracking) PgxpCpu.Ori(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r0, 8, c.V0, r2b);
	}
	// This branch reads the table at 0x8018AAD4 and divides the entry by 10 with truncation toward
	// zero.
	if (c.V1 == c.V0) {
		c.V1 = 0x80190000u;
		if (Pgxp.CpuTracking) PgxpCpu.Lui(Jet_Moto_main.reg.r3, c.V1);
		uint r3b = c.V1;
		// V1 becomes 0x8018AAD4, and A1 is scaled by 4 to index words. For example, A1 = 3 reads
		// 0x8018AAE0.
		c.V1 = c.V1 - 0x552Cu;
		if (Pgxp.CpuTracking) PgxpCpu.Addi(Jet_Moto_main.reg.r3, Jet_Moto_main.reg.r3, unchecked((short)0xAAD4), c.V1, r3b);
		uint r5s = c.A1;
		c.V0 = c.A1 << 2;
		if (Pgxp.CpuTracking) PgxpCpu.Sll(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r5, 2, c.V0, r5s);
		uint a1 = c.V0;
		uint a2 = c.V1;
		c.V0 = a1 + a2;
		if (Pgxp.CpuTracking) PgxpCpu.Add(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r3, c.V0, a1, a2);
		// A1 now holds the table value, and later steps (including the bias tail) still use it.
		c.A1 = ram.ReadU32(c.V0 + 0x00000000u);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(Jet_Moto_main.reg.r5, c.V0 + 0x00000000u, c.A1);
		c.V0 = 0x66660000u;
		if (Pgxp.CpuTracking) PgxpCpu.Lui(Jet_Moto_main.reg.r2, c.V0);
		uint r2c = c.V0;
		// Multiplying by 0x66666667 leaves roughly value*0.4 in HI. For example, 37 gives
		// 63565516003, whose high word is 14.
		c.V0 = c.V0 | 0x00006667u;
		if (Pgxp.CpuTracking) PgxpCpu.Ori(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r2, 26215, c.V0, r2c);
		uint m5 = c.A1;
		uint m2 = c.V0;
		long madd = (long)(int)m5 * (long)(int)m2;
		c.LO = (uint)madd;
		c.HI = (uint)((ulong)(long)madd >> 32);
		if (Pgxp.CpuTracking) PgxpCpu.Mult(Jet_Moto_main.reg.r5, Jet_Moto_main.reg.r2, c.HI, c.LO, m5, m2, true);
		c.At = 0x801E0000u;
		if (Pgxp.CpuTracking) PgxpCpu.Lui(Jet_Moto_main.reg.r1, c.At);
		// The third word of the offset vector, at 0x801DCEB8, is always zeroed.
		ram.WriteU32(c.At - 0x3148u, 0);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(Jet_Moto_main.reg.r0, c.At - 0x3148u, 0);
		uint r5b = c.A1;
		// This sign word is -1 for a negative value and 0 otherwise. Subtracting it rounds the
		// quotient toward zero. For example, with -37, HI is -15, shifting by 2 gives -4, and
		// subtracting -1 gives -3.
		c.V0 = (uint)((int)c.A1 >> 31);
		if (Pgxp.CpuTracking) PgxpCpu.Sra(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r5, 31, c.V0, r5b);
		c.T1 = c.HI;
		if (Pgxp.CpuTracking) PgxpCpu.Mfhi(Jet_Moto_main.reg.r9, c.T1, c.HI);
		uint r9a = c.T1;
		// Shifting HI right by 2 completes the division by 10. For example, 14 >> 2 = 3, which is
		// 37/10.
		c.A0 = (uint)((int)c.T1 >> 2);
		if (Pgxp.CpuTracking) PgxpCpu.Sra(Jet_Moto_main.reg.r4, Jet_Moto_main.reg.r9, 2, c.A0, r9a);
		uint r4a = c.A0;
		uint r2d = c.V0;
		c.A0 = r4a - r2d;
		if (Pgxp.CpuTracking) PgxpCpu.Sub(Jet_Moto_main.reg.r4, Jet_Moto_main.reg.r4, Jet_Moto_main.reg.r2, c.A0, r4a, r2d);
		uint r4b = c.A0;
		// Computes V0 = quotient*10 as (q*4 + q)*2. For example, q = 3 gives 30.
		c.V0 = c.A0 << 2;
		if (Pgxp.CpuTracking) PgxpCpu.Sll(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r4, 2, c.V0, r4b);
		uint r2e = c.V0;
		uint r4c = c.A0;
		c.V0 = r2e + r4c;
		if (Pgxp.CpuTracking) PgxpCpu.Add(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r4, c.V0, r2e, r4c);
		uint r2f = c.V0;
		c.V0 = c.V0 << 1;
		if (Pgxp.CpuTracking) PgxpCpu.Sll(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r2, 1, c.V0, r2f);
	} else {
		// This branch reads the table at 0x8018AA84 and divides the entry by 5. The same magic
		// multiply is used, but HI is shifted by 1. For example, 37 gives HI 14, then 7, and V0 =
		// 7*5 = 35.
		c.V1 = 0x80190000u;
		if (Pgxp.CpuTracking) PgxpCpu.Lui(Jet_Moto_main.reg.r3, c.V1);
		uint r3c = c.V1;
		c.V1 = c.V1 - 0x557Cu;
		if (Pgxp.CpuTracking) PgxpCpu.Addi(Jet_Moto_main.reg.r3, Jet_Moto_main.reg.r3, unchecked((short)0xAA84), c.V1, r3c);
		uint r5c = c.A1;
		c.V0 = c.A1 << 2;
		if (Pgxp.CpuTracking) PgxpCpu.Sll(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r5, 2, c.V0, r5c);
		uint r2g = c.V0;
		uint r3d = c.V1;
		c.V0 = r2g + r3d;
		if (Pgxp.CpuTracking) PgxpCpu.Add(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r3, c.V0, r2g, r3d);
		c.A1 = ram.ReadU32(c.V0 + 0x00000000u);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(Jet_Moto_main.reg.r5, c.V0 + 0x00000000u, c.A1);
		c.V0 = 0x66660000u;
		if (Pgxp.CpuTracking) PgxpCpu.Lui(Jet_Moto_main.reg.r2, c.V0);
		uint r2h = c.V0;
		c.V0 = c.V0 | 0x00006667u;
		if (Pgxp.CpuTracking) PgxpCpu.Ori(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r2, 26215, c.V0, r2h);
		uint m5b = c.A1;
		uint m2b = c.V0;
		long cdq = (long)(int)m5b * (long)(int)m2b;
		c.LO = (uint)cdq;
		c.HI = (uint)((ulong)(long)cdq >> 32);
		if (Pgxp.CpuTracking) PgxpCpu.Mult(Jet_Moto_main.reg.r5, Jet_Moto_main.reg.r2, c.HI, c.LO, m5b, m2b, true);
		c.At = 0x801E0000u;
		if (Pgxp.CpuTracking) PgxpCpu.Lui(Jet_Moto_main.reg.r1, c.At);
		ram.WriteU32(c.At - 0x3148u, 0);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(Jet_Moto_main.reg.r0, c.At - 0x3148u, 0);
		uint r5d = c.A1;
		c.V0 = (uint)((int)c.A1 >> 31);
		if (Pgxp.CpuTracking) PgxpCpu.Sra(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r5, 31, c.V0, r5d);
		c.T1 = c.HI;
		if (Pgxp.CpuTracking) PgxpCpu.Mfhi(Jet_Moto_main.reg.r9, c.T1, c.HI);
		uint r9b = c.T1;
		c.A0 = (uint)((int)c.T1 >> 1);
		if (Pgxp.CpuTracking) PgxpCpu.Sra(Jet_Moto_main.reg.r4, Jet_Moto_main.reg.r9, 1, c.A0, r9b);
		uint r4d = c.A0;
		uint r2i = c.V0;
		c.A0 = r4d - r2i;
		if (Pgxp.CpuTracking) PgxpCpu.Sub(Jet_Moto_main.reg.r4, Jet_Moto_main.reg.r4, Jet_Moto_main.reg.r2, c.A0, r4d, r2i);
		uint r4e = c.A0;
		c.V0 = c.A0 << 2;
		if (Pgxp.CpuTracking) PgxpCpu.Sll(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r4, 2, c.V0, r4e);
		uint r2j = c.V0;
		uint r4f = c.A0;
		c.V0 = r2j + r4f;
		if (Pgxp.CpuTracking) PgxpCpu.Add(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r4, c.V0, r2j, r4f);
	}
	uint r5e = c.A1;
	uint r2k = c.V0;
	// The remainder is value - quotient*divisor. For example, 37 leaves 7 under /10 and 2 under
	// /5. The remainder takes the value's sign because the quotient truncates.
	c.V0 = r5e - r2k;
	if (Pgxp.CpuTracking) PgxpCpu.Sub(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r5, Jet_Moto_main.reg.r2, c.V0, r5e, r2k);
	uint r2l = c.V0;
	// Computes x = (rem*8 + (q odd ? 4 : 0))*32. For example, 37 under /10 gives (56 + 4)*32 =
	// 1920. The & 1 test also marks odd negative quotients.
	c.V0 = c.V0 << 3;
	if (Pgxp.CpuTracking) PgxpCpu.Sll(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r2, 3, c.V0, r2l);
	uint r4g = c.A0;
	c.V1 = c.A0 & 1u;
	if (Pgxp.CpuTracking) PgxpCpu.Andi(Jet_Moto_main.reg.r3, Jet_Moto_main.reg.r4, 1, c.V1, r4g);
	uint r3e = c.V1;
	c.V1 = c.V1 << 2;
	if (Pgxp.CpuTracking) PgxpCpu.Sll(Jet_Moto_main.reg.r3, Jet_Moto_main.reg.r3, 2, c.V1, r3e);
	uint r2m = c.V0;
	uint r3f = c.V1;
	c.V0 = r2m + r3f;
	if (Pgxp.CpuTracking) PgxpCpu.Add(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r3, c.V0, r2m, r3f);
	uint r2n = c.V0;
	c.V0 = c.V0 << 5;
	if (Pgxp.CpuTracking) PgxpCpu.Sll(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r2, 5, c.V0, r2n);
	uint _zero = 0u;
	uint r4h = c.A0;
	// Negates the quotient, then computes y = -q*320 as (-q*4 + -q) << 6. For example, q = 3 gives
	// -960.
	c.A0 = _zero - r4h;
	if (Pgxp.CpuTracking) PgxpCpu.Sub(Jet_Moto_main.reg.r4, Jet_Moto_main.reg.r0, Jet_Moto_main.reg.r4, c.A0, _zero, r4h);
	c.At = 0x801E0000u;
	if (Pgxp.CpuTracking) PgxpCpu.Lui(Jet_Moto_main.reg.r1, c.At);
	// x is stored at 0x801DCEB0, and y is stored three lines later at 0x801DCEB4.
	ram.WriteU32(c.At - 0x3150u, c.V0);
	if (Pgxp.CpuTracking) PgxpCpu.Sw(Jet_Moto_main.reg.r2, c.At - 0x3150u, c.V0);
	uint r4i = c.A0;
	c.V0 = c.A0 << 2;
	if (Pgxp.CpuTracking) PgxpCpu.Sll(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r4, 2, c.V0, r4i);
	uint r2o = c.V0;
	uint r4j = c.A0;
	c.V0 = r2o + r4j;
	if (Pgxp.CpuTracking) PgxpCpu.Add(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r4, c.V0, r2o, r4j);
	uint r2p = c.V0;
	c.V0 = c.V0 << 6;
	if (Pgxp.CpuTracking) PgxpCpu.Sll(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r2, 6, c.V0, r2p);
	c.At = 0x801E0000u;
	if (Pgxp.CpuTracking) PgxpCpu.Lui(Jet_Moto_main.reg.r1, c.At);
	ram.WriteU32(c.At - 0x314Cu, c.V0);
	if (Pgxp.CpuTracking) PgxpCpu.Sw(Jet_Moto_main.reg.r2, c.At - 0x314Cu, c.V0);
	// Clears angle halfwords 0 and 2. Only the halfword at A3+4 is set per case, and the depth
	// tail leaves it at 0.
	ram.WriteU16(c.A3, 0);
	if (Pgxp.CpuTracking) PgxpCpu.Sh(Jet_Moto_main.reg.r0, c.A3, 0);
	ram.WriteU16(c.A3 + 0x00000002u, 0);
	if (Pgxp.CpuTracking) PgxpCpu.Sh(Jet_Moto_main.reg.r0, c.A3 + 0x00000002u, 0);
	// The type is compared as unsigned, so a negative type reads as a large number and fails the <
	// 10 test.
	c.V0 = ram.ReadU32(c.T0 + 0x00000004u);
	if (Pgxp.CpuTracking) PgxpCpu.Lw(Jet_Moto_main.reg.r2, c.T0 + 0x00000004u, c.V0);
	uint r2q = c.V0;
	c.V0 = (uint)(c.V0 < 10u ? 1 : 0);
	if (Pgxp.CpuTracking) PgxpCpu.Sltiu(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r2, 10, c.V0, r2q);
	// These flags route control to shared blocks after the switch. Each case sets at most one
	// flag. The bias block then sets the depth flag, and the chain block sets the spawn flag.
	bool viaOffsetTail = false;
	bool viaDepthTail = false;
	bool viaBiasTail = false;
	bool viaChainTail = false;
	bool viaSpawnTail = false;
	// Types of 10 or more go to the bias block with the upper half of 0x66666667 already in V0.
	if (c.V0 == 0u) {
		c.V0 = 0x66660000u;
		if (Pgxp.CpuTracking) PgxpCpu.Lui(Jet_Moto_main.reg.r2, c.V0);
		viaBiasTail = true;
	} else {
		c.V0 = 0x66660000u;
		if (Pgxp.CpuTracking) PgxpCpu.Lui(Jet_Moto_main.reg.r2, c.V0);
		c.V0 = ram.ReadU32(c.T0 + 0x00000004u);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(Jet_Moto_main.reg.r2, c.T0 + 0x00000004u, c.V0);
		uint r2r = c.V0;
		c.V0 = c.V0 << 2;
		if (Pgxp.CpuTracking) PgxpCpu.Sll(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r2, 2, c.V0, r2r);
		c.At = 0x800E0000u;
		if (Pgxp.CpuTracking) PgxpCpu.Lui(Jet_Moto_main.reg.r1, c.At);
		uint r1g = c.At;
		uint r2s = c.V0;
		c.At = r1g + r2s;
		if (Pgxp.CpuTracking) PgxpCpu.Add(Jet_Moto_main.reg.r1, Jet_Moto_main.reg.r1, Jet_Moto_main.reg.r2, c.At, r1g, r2s);
		// The jump table sits at 0x800DF040 + type*4. For example, type 2 reads 0x800DF048. The
		// loaded word selects the case below.
		c.V0 = ram.ReadU32(c.At - 0x00000FC0u);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(Jet_Moto_main.reg.r2, c.At - 0x00000FC0u, c.V0);
		// Jump table dispatch
		switch (c.V0) {
		// Sets base (-14528, -15360, 96) and angle 324. A0 is pointed at the angles, and control
		// goes straight to the rotation.
		case 0x8011DAB0u:
			c.V0 = 0xFFFFC740u;
			if (Pgxp.CpuTracking) PgxpCpu.Const(Jet_Moto_main.reg.r2, c.V0);
			ram.WriteU32(c.S1, c.V0);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(Jet_Moto_main.reg.r2, c.S1, c.V0);
			c.V0 = 0xFFFFC400u;
			if (Pgxp.CpuTracking) PgxpCpu.Const(Jet_Moto_main.reg.r2, c.V0);
			ram.WriteU32(c.S1 + 0x00000004u, c.V0);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(Jet_Moto_main.reg.r2, c.S1 + 0x00000004u, c.V0);
			c.V0 = 0x00000060u;
			if (Pgxp.CpuTracking) PgxpCpu.Ori(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r0, 96, c.V0, 0u);
			ram.WriteU32(c.S1 + 0x00000008u, c.V0);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(Jet_Moto_main.reg.r2, c.S1 + 0x00000008u, c.V0);
			c.V0 = 0x00000144u;
			if (Pgxp.CpuTracking) PgxpCpu.Ori(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r0, 324, c.V0, 0u);
			ram.WriteU16(c.A3 + 0x00000004u, (ushort)c.V0);
			if (Pgxp.CpuTracking) PgxpCpu.Sh(Jet_Moto_main.reg.r2, c.A3 + 0x00000004u, c.V0);
			c.A0 = c.A3;
			if (Pgxp.CpuTracking) PgxpCpu.Move(Jet_Moto_main.reg.r4, Jet_Moto_main.reg.r7, c.A0);
			break;
		// Sets base (7520, -15648). The depth block writes the third word, 1600, and zeroes the
		// angle.
		case 0x8011DAD8u:
			c.V0 = 0x00001D60u;
			if (Pgxp.CpuTracking) PgxpCpu.Ori(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r0, 7520, c.V0, 0u);
			ram.WriteU32(c.S1, c.V0);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(Jet_Moto_main.reg.r2, c.S1, c.V0);
			c.V0 = 0xFFFFC2E0u;
			if (Pgxp.CpuTracking) PgxpCpu.Const(Jet_Moto_main.reg.r2, c.V0);
			ram.WriteU32(c.S1 + 0x00000004u, c.V0);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(Jet_Moto_main.reg.r2, c.S1 + 0x00000004u, c.V0);
			c.V0 = 0x00000640u;
			if (Pgxp.CpuTracking) PgxpCpu.Ori(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r0, 1600, c.V0, 0u);
			viaDepthTail = true;
			break;
		// Sets base (3520, -11200, 96). The angle halfword 0xFEDE is stored as -290.
		case 0x8011DAF0u:
			c.V0 = 0x00000DC0u;
			if (Pgxp.CpuTracking) PgxpCpu.Ori(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r0, 3520, c.V0, 0u);
			ram.WriteU32(c.S1, c.V0);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(Jet_Moto_main.reg.r2, c.S1, c.V0);
			c.V0 = 0xFFFFD440u;
			if (Pgxp.CpuTracking) PgxpCpu.Const(Jet_Moto_main.reg.r2, c.V0);
			ram.WriteU32(c.S1 + 0x00000004u, c.V0);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(Jet_Moto_main.reg.r2, c.S1 + 0x00000004u, c.V0);
			c.V0 = 0x00000060u;
			if (Pgxp.CpuTracking) PgxpCpu.Ori(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r0, 96, c.V0, 0u);
			ram.WriteU32(c.S1 + 0x00000008u, c.V0);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(Jet_Moto_main.reg.r2, c.S1 + 0x00000008u, c.V0);
			c.V0 = 0xFFFFFEDEu;
			if (Pgxp.CpuTracking) PgxpCpu.Const(Jet_Moto_main.reg.r2, c.V0);
			ram.WriteU16(c.A3 + 0x00000004u, (ushort)c.V0);
			if (Pgxp.CpuTracking) PgxpCpu.Sh(Jet_Moto_main.reg.r2, c.A3 + 0x00000004u, c.V0);
			c.A0 = c.A3;
			if (Pgxp.CpuTracking) PgxpCpu.Move(Jet_Moto_main.reg.r4, Jet_Moto_main.reg.r7, c.A0);
			break;
		// Sets base (45280, 39936, 96) and angle 1256.
		case 0x8011DB18u:
			c.V0 = 0x0000B0E0u;
			if (Pgxp.CpuTracking) PgxpCpu.Ori(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r0, 45280, c.V0, 0u);
			ram.WriteU32(c.S1, c.V0);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(Jet_Moto_main.reg.r2, c.S1, c.V0);
			c.V0 = 0x00009C00u;
			if (Pgxp.CpuTracking) PgxpCpu.Ori(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r0, 39936, c.V0, 0u);
			ram.WriteU32(c.S1 + 0x00000004u, c.V0);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(Jet_Moto_main.reg.r2, c.S1 + 0x00000004u, c.V0);
			c.V0 = 0x00000060u;
			if (Pgxp.CpuTracking) PgxpCpu.Ori(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r0, 96, c.V0, 0u);
			ram.WriteU32(c.S1 + 0x00000008u, c.V0);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(Jet_Moto_main.reg.r2, c.S1 + 0x00000008u, c.V0);
			c.V0 = 0x000004E8u;
			if (Pgxp.CpuTracking) PgxpCpu.Ori(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r0, 1256, c.V0, 0u);
			ram.WriteU16(c.A3 + 0x00000004u, (ushort)c.V0);
			if (Pgxp.CpuTracking) PgxpCpu.Sh(Jet_Moto_main.reg.r2, c.A3 + 0x00000004u, c.V0);
			c.A0 = c.A3;
			if (Pgxp.CpuTracking) PgxpCpu.Move(Jet_Moto_main.reg.r4, Jet_Moto_main.reg.r7, c.A0);
			break;
		// Sets base (-6944, -12608, 96). The angle halfword 0xFEEA is stored as -278.
		case 0x8011DB40u:
			c.V0 = 0xFFFFE4E0u;
			if (Pgxp.CpuTracking) PgxpCpu.Const(Jet_Moto_main.reg.r2, c.V0);
			ram.WriteU32(c.S1, c.V0);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(Jet_Moto_main.reg.r2, c.S1, c.V0);
			c.V0 = 0xFFFFCEC0u;
			if (Pgxp.CpuTracking) PgxpCpu.Const(Jet_Moto_main.reg.r2, c.V0);
			ram.WriteU32(c.S1 + 0x00000004u, c.V0);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(Jet_Moto_main.reg.r2, c.S1 + 0x00000004u, c.V0);
			c.V0 = 0x00000060u;
			if (Pgxp.CpuTracking) PgxpCpu.Ori(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r0, 96, c.V0, 0u);
			ram.WriteU32(c.S1 + 0x00000008u, c.V0);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(Jet_Moto_main.reg.r2, c.S1 + 0x00000008u, c.V0);
			c.V0 = 0xFFFFFEEAu;
			if (Pgxp.CpuTracking) PgxpCpu.Const(Jet_Moto_main.reg.r2, c.V0);
			ram.WriteU16(c.A3 + 0x00000004u, (ushort)c.V0);
			if (Pgxp.CpuTracking) PgxpCpu.Sh(Jet_Moto_main.reg.r2, c.A3 + 0x00000004u, c.V0);
			c.A0 = c.A3;
			if (Pgxp.CpuTracking) PgxpCpu.Move(Jet_Moto_main.reg.r4, Jet_Moto_main.reg.r7, c.A0);
			break;
		// Sets base (-2432, -640). The offset block stores the third word, 1056, and sets the
		// angle to -1024.
		case 0x8011DB68u:
			c.V0 = 0xFFFFF680u;
			if (Pgxp.CpuTracking) PgxpCpu.Const(Jet_Moto_main.reg.r2, c.V0);
			ram.WriteU32(c.S1, c.V0);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(Jet_Moto_main.reg.r2, c.S1, c.V0);
			c.V0 = 0xFFFFFD80u;
			if (Pgxp.CpuTracking) PgxpCpu.Const(Jet_Moto_main.reg.r2, c.V0);
			ram.WriteU32(c.S1 + 0x00000004u, c.V0);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(Jet_Moto_main.reg.r2, c.S1 + 0x00000004u, c.V0);
			c.V0 = 0x00000420u;
			if (Pgxp.CpuTracking) PgxpCpu.Ori(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r0, 1056, c.V0, 0u);
			viaOffsetTail = true;
			break;
		// V0 = 0x177C0 = 96192 becomes the third word through the depth block. The first two words
		// go through V1 so that V0 keeps this value.
		case 0x8011DB80u:
			c.V0 = 0x00010000u;
			if (Pgxp.CpuTracking) PgxpCpu.Lui(Jet_Moto_main.reg.r2, c.V0);
			uint r2t = c.V0;
			c.V0 = c.V0 | 0x000077C0u;
			if (Pgxp.CpuTracking) PgxpCpu.Ori(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r2, 30656, c.V0, r2t);
			c.V1 = 0xFFFFF960u;
			if (Pgxp.CpuTracking) PgxpCpu.Const(Jet_Moto_main.reg.r3, c.V1);
			ram.WriteU32(c.S1, c.V1);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(Jet_Moto_main.reg.r3, c.S1, c.V1);
			c.V1 = 0xFFFFFB40u;
			if (Pgxp.CpuTracking) PgxpCpu.Const(Jet_Moto_main.reg.r3, c.V1);
			ram.WriteU32(c.S1 + 0x00000004u, c.V1);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(Jet_Moto_main.reg.r3, c.S1 + 0x00000004u, c.V1);
			viaDepthTail = true;
			break;
		// Sets base (-25216, 3872, 91488). The third word goes through V1, and V0 holds the angle
		// halfword 0xF884, stored as -1916.
		case 0x8011DBA0u:
			c.V1 = 0x00010000u;
			if (Pgxp.CpuTracking) PgxpCpu.Lui(Jet_Moto_main.reg.r3, c.V1);
			uint r3g = c.V1;
			c.V1 = c.V1 | 0x00006560u;
			if (Pgxp.CpuTracking) PgxpCpu.Ori(Jet_Moto_main.reg.r3, Jet_Moto_main.reg.r3, 25952, c.V1, r3g);
			c.V0 = 0xFFFF9D80u;
			if (Pgxp.CpuTracking) PgxpCpu.Const(Jet_Moto_main.reg.r2, c.V0);
			ram.WriteU32(c.S1, c.V0);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(Jet_Moto_main.reg.r2, c.S1, c.V0);
			c.V0 = 0x00000F20u;
			if (Pgxp.CpuTracking) PgxpCpu.Ori(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r0, 3872, c.V0, 0u);
			ram.WriteU32(c.S1 + 0x00000004u, c.V0);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(Jet_Moto_main.reg.r2, c.S1 + 0x00000004u, c.V0);
			c.V0 = 0xFFFFF884u;
			if (Pgxp.CpuTracking) PgxpCpu.Const(Jet_Moto_main.reg.r2, c.V0);
			ram.WriteU32(c.S1 + 0x00000008u, c.V1);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(Jet_Moto_main.reg.r3, c.S1 + 0x00000008u, c.V1);
			ram.WriteU16(c.A3 + 0x00000004u, (ushort)c.V0);
			if (Pgxp.CpuTracking) PgxpCpu.Sh(Jet_Moto_main.reg.r2, c.A3 + 0x00000004u, c.V0);
			c.A0 = c.A3;
			if (Pgxp.CpuTracking) PgxpCpu.Move(Jet_Moto_main.reg.r4, Jet_Moto_main.reg.r7, c.A0);
			break;
		// Sets base (736, -1408). The offset block stores the third word, 96, and sets the angle
		// to -1024.
		case 0x8011DBCCu:
			c.V0 = 0x000002E0u;
			if (Pgxp.CpuTracking) PgxpCpu.Ori(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r0, 736, c.V0, 0u);
			ram.WriteU32(c.S1, c.V0);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(Jet_Moto_main.reg.r2, c.S1, c.V0);
			c.V0 = 0xFFFFFA80u;
			if (Pgxp.CpuTracking) PgxpCpu.Const(Jet_Moto_main.reg.r2, c.V0);
			ram.WriteU32(c.S1 + 0x00000004u, c.V0);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(Jet_Moto_main.reg.r2, c.S1 + 0x00000004u, c.V0);
			c.V0 = 0x00000060u;
			if (Pgxp.CpuTracking) PgxpCpu.Ori(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r0, 96, c.V0, 0u);
			viaOffsetTail = true;
			break;
		// Takes the same bias block as types of 10 or more.
		case 0x8011DBF4u:
			c.V0 = 0x66660000u;
			if (Pgxp.CpuTracking) PgxpCpu.Lui(Jet_Moto_main.reg.r2, c.V0);
			viaBiasTail = true;
			break;
		// Reads counter n from S2+0x20. A0 becomes S2 + 892*S3 + 0x2A0C, and S4 becomes S2 +
		// 5228*n + 36. n+1 is then written back. For example, n = 2 gives S4 = S2 + 10492.
		case 0x8011DD40u:
			c.V1 = ram.ReadU32(c.S2 + 0x00000020u);
			if (Pgxp.CpuTracking) PgxpCpu.Lw(Jet_Moto_main.reg.r3, c.S2 + 0x00000020u, c.V1);
			uint r19a = c.S3;
			// Computes 892*S3 as ((S3*8 - S3)*32 - S3)*4. For example, S3 = 1 gives 7, then 224,
			// then 223, then 892.
			c.A0 = c.S3 << 3;
			if (Pgxp.CpuTracking) PgxpCpu.Sll(Jet_Moto_main.reg.r4, Jet_Moto_main.reg.r19, 3, c.A0, r19a);
			uint r4k = c.A0;
			uint r19b = c.S3;
			c.A0 = r4k - r19b;
			if (Pgxp.CpuTracking) PgxpCpu.Sub(Jet_Moto_main.reg.r4, Jet_Moto_main.reg.r4, Jet_Moto_main.reg.r19, c.A0, r4k, r19b);
			uint r4l = c.A0;
			c.A0 = c.A0 << 5;
			if (Pgxp.CpuTracking) PgxpCpu.Sll(Jet_Moto_main.reg.r4, Jet_Moto_main.reg.r4, 5, c.A0, r4l);
			uint r4m = c.A0;
			uint r19c = c.S3;
			c.A0 = r4m - r19c;
			if (Pgxp.CpuTracking) PgxpCpu.Sub(Jet_Moto_main.reg.r4, Jet_Moto_main.reg.r4, Jet_Moto_main.reg.r19, c.A0, r4m, r19c);
			uint r4n = c.A0;
			c.A0 = c.A0 << 2;
			if (Pgxp.CpuTracking) PgxpCpu.Sll(Jet_Moto_main.reg.r4, Jet_Moto_main.reg.r4, 2, c.A0, r4n);
			uint r4o = c.A0;
			uint r18a = c.S2;
			c.A0 = r4o + r18a;
			if (Pgxp.CpuTracking) PgxpCpu.Add(Jet_Moto_main.reg.r4, Jet_Moto_main.reg.r4, Jet_Moto_main.reg.r18, c.A0, r4o, r18a);
			uint r4p = c.A0;
			c.A0 = c.A0 + 0x2A0Cu;
			if (Pgxp.CpuTracking) PgxpCpu.Addi(Jet_Moto_main.reg.r4, Jet_Moto_main.reg.r4, unchecked((short)0x2A0C), c.A0, r4p);
			uint r3m = c.V1;
			// Computes 5228*n by the chain 5n, 40n, 41n, 328n, 327n, 1308n, 1307n, 5228n, and then
			// adds 36.
			c.V0 = c.V1 << 2;
			if (Pgxp.CpuTracking) PgxpCpu.Sll(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r3, 2, c.V0, r3m);
			uint r2aa = c.V0;
			uint r3n = c.V1;
			c.V0 = r2aa + r3n;
			if (Pgxp.CpuTracking) PgxpCpu.Add(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r3, c.V0, r2aa, r3n);
			uint r2ab = c.V0;
			c.V0 = c.V0 << 3;
			if (Pgxp.CpuTracking) PgxpCpu.Sll(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r2, 3, c.V0, r2ab);
			uint r2ac = c.V0;
			uint r3o = c.V1;
			c.V0 = r2ac + r3o;
			if (Pgxp.CpuTracking) PgxpCpu.Add(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r3, c.V0, r2ac, r3o);
			uint r2ad = c.V0;
			c.V0 = c.V0 << 3;
			if (Pgxp.CpuTracking) PgxpCpu.Sll(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r2, 3, c.V0, r2ad);
			uint r2ae = c.V0;
			uint r3p = c.V1;
			c.V0 = r2ae - r3p;
			if (Pgxp.CpuTracking) PgxpCpu.Sub(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r3, c.V0, r2ae, r3p);
			uint r2af = c.V0;
			c.V0 = c.V0 << 2;
			if (Pgxp.CpuTracking) PgxpCpu.Sll(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r2, 2, c.V0, r2af);
			uint r2ag = c.V0;
			uint r3q = c.V1;
			c.V0 = r2ag - r3q;
			if (Pgxp.CpuTracking) PgxpCpu.Sub(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r3, c.V0, r2ag, r3q);
			uint r2ah = c.V0;
			c.V0 = c.V0 << 2;
			if (Pgxp.CpuTracking) PgxpCpu.Sll(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r2, 2, c.V0, r2ah);
			uint r2ai = c.V0;
			c.V0 = c.V0 + 0x00000024u;
			if (Pgxp.CpuTracking) PgxpCpu.Addi(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r2, 36, c.V0, r2ai);
			uint r18b = c.S2;
			uint r2aj = c.V0;
			c.S4 = r18b + r2aj;
			if (Pgxp.CpuTracking) PgxpCpu.Add(Jet_Moto_main.reg.r20, Jet_Moto_main.reg.r18, Jet_Moto_main.reg.r2, c.S4, r18b, r2aj);
			uint r3r = c.V1;
			c.V1 = c.V1 + 0x00000001u;
			if (Pgxp.CpuTracking) PgxpCpu.Addi(Jet_Moto_main.reg.r3, Jet_Moto_main.reg.r3, 1, c.V1, r3r);
			// The incremented counter is stored before the chain call, so a later pass through
			// this case picks the next 5228-byte slot.
			ram.WriteU32(c.S2 + 0x00000020u, c.V1);
			if (Pgxp.CpuTracking) PgxpCpu.Sw(Jet_Moto_main.reg.r3, c.S2 + 0x00000020u, c.V1);
			viaChainTail = true;
			break;
		// Computes the same A0 as the previous case, but S4 is zero and no counter is touched.
		case 0x8011DD9Cu:
			c.S4 = 0;
			if (Pgxp.CpuTracking) PgxpCpu.Move(Jet_Moto_main.reg.r20, Jet_Moto_main.reg.r0, c.S4);
			uint r19d = c.S3;
			c.A0 = c.S3 << 3;
			if (Pgxp.CpuTracking) PgxpCpu.Sll(Jet_Moto_main.reg.r4, Jet_Moto_main.reg.r19, 3, c.A0, r19d);
			uint r4q = c.A0;
			uint r19e = c.S3;
			c.A0 = r4q - r19e;
			if (Pgxp.CpuTracking) PgxpCpu.Sub(Jet_Moto_main.reg.r4, Jet_Moto_main.reg.r4, Jet_Moto_main.reg.r19, c.A0, r4q, r19e);
			uint r4r = c.A0;
			c.A0 = c.A0 << 5;
			if (Pgxp.CpuTracking) PgxpCpu.Sll(Jet_Moto_main.reg.r4, Jet_Moto_main.reg.r4, 5, c.A0, r4r);
			uint r4s = c.A0;
			uint r19f = c.S3;
			c.A0 = r4s - r19f;
			if (Pgxp.CpuTracking) PgxpCpu.Sub(Jet_Moto_main.reg.r4, Jet_Moto_main.reg.r4, Jet_Moto_main.reg.r19, c.A0, r4s, r19f);
			uint r4t = c.A0;
			c.A0 = c.A0 << 2;
			if (Pgxp.CpuTracking) PgxpCpu.Sll(Jet_Moto_main.reg.r4, Jet_Moto_main.reg.r4, 2, c.A0, r4t);
			uint r4u = c.A0;
			uint r18c = c.S2;
			c.A0 = r4u + r18c;
			if (Pgxp.CpuTracking) PgxpCpu.Add(Jet_Moto_main.reg.r4, Jet_Moto_main.reg.r4, Jet_Moto_main.reg.r18, c.A0, r4u, r18c);
			uint r4v = c.A0;
			c.A0 = c.A0 + 0x2A0Cu;
			if (Pgxp.CpuTracking) PgxpCpu.Addi(Jet_Moto_main.reg.r4, Jet_Moto_main.reg.r4, unchecked((short)0x2A0C), c.A0, r4v);
			viaChainTail = true;
			break;
		// Goes straight to the recursive spawn block without calling ProcessEntryChain. S4 is left
		// as the caller set it.
		case 0x8011DDC4u:
			viaSpawnTail = true;
			break;
		// Any other table word is handed to Dispatcher.Call, and this routine returns at once.
		// None of the blocks below run for this call.
		default:
			Dispatcher.Call(c, m, c.V0);
			return;
		}
	}
	// A1 still holds the table value, and it is divided by 5 here even when the /10 branch ran
	// earlier.
	if (viaBiasTail) {
		uint r2u = c.V0;
		c.V0 = c.V0 | 0x00006667u;
		if (Pgxp.CpuTracking) PgxpCpu.Ori(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r2, 26215, c.V0, r2u);
		uint m5c = c.A1;
		uint m2c = c.V0;
		long mbias = (long)(int)m5c * (long)(int)m2c;
		c.LO = (uint)mbias;
		c.HI = (uint)((ulong)(long)mbias >> 32);
		if (Pgxp.CpuTracking) PgxpCpu.Mult(Jet_Moto_main.reg.r5, Jet_Moto_main.reg.r2, c.HI, c.LO, m5c, m2c, true);
		uint r5f = c.A1;
		c.V0 = (uint)((int)c.A1 >> 31);
		if (Pgxp.CpuTracking) PgxpCpu.Sra(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r5, 31, c.V0, r5f);
		c.T1 = c.HI;
		if (Pgxp.CpuTracking) PgxpCpu.Mfhi(Jet_Moto_main.reg.r9, c.T1, c.HI);
		uint r9c = c.T1;
		// Computes q = value/5, truncated toward zero through the sign-word subtraction. For
		// example, 37 gives 7.
		c.V1 = (uint)((int)c.T1 >> 1);
		if (Pgxp.CpuTracking) PgxpCpu.Sra(Jet_Moto_main.reg.r3, Jet_Moto_main.reg.r9, 1, c.V1, r9c);
		uint r3h = c.V1;
		uint r2w = c.V0;
		c.V1 = r3h - r2w;
		if (Pgxp.CpuTracking) PgxpCpu.Sub(Jet_Moto_main.reg.r3, Jet_Moto_main.reg.r3, Jet_Moto_main.reg.r2, c.V1, r3h, r2w);
		uint _zero2 = 0u;
		uint r3i = c.V1;
		// Computes y = -q*320 - 640. For example, 37 gives -2240 - 640 = -2880. This replaces the
		// y at 0x801DCEB4, while x and the zero z stay.
		c.V1 = _zero2 - r3i;
		if (Pgxp.CpuTracking) PgxpCpu.Sub(Jet_Moto_main.reg.r3, Jet_Moto_main.reg.r0, Jet_Moto_main.reg.r3, c.V1, _zero2, r3i);
		uint r3j = c.V1;
		c.V0 = c.V1 << 2;
		if (Pgxp.CpuTracking) PgxpCpu.Sll(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r3, 2, c.V0, r3j);
		uint r2x = c.V0;
		uint r3k = c.V1;
		c.V0 = r2x + r3k;
		if (Pgxp.CpuTracking) PgxpCpu.Add(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r3, c.V0, r2x, r3k);
		uint r2y = c.V0;
		c.V0 = c.V0 << 6;
		if (Pgxp.CpuTracking) PgxpCpu.Sll(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r2, 6, c.V0, r2y);
		uint r2z = c.V0;
		c.V0 = c.V0 - 0x00000280u;
		if (Pgxp.CpuTracking) PgxpCpu.Addi(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r2, unchecked((short)0xFD80), c.V0, r2z);
		c.At = 0x801E0000u;
		if (Pgxp.CpuTracking) PgxpCpu.Lui(Jet_Moto_main.reg.r1, c.At);
		ram.WriteU32(c.At - 0x314Cu, c.V0);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(Jet_Moto_main.reg.r2, c.At - 0x314Cu, c.V0);
		// Sets base (-832, -1024). The depth block writes the third word, 32160, and a zero angle.
		c.V0 = 0xFFFFFCC0u;
		if (Pgxp.CpuTracking) PgxpCpu.Const(Jet_Moto_main.reg.r2, c.V0);
		ram.WriteU32(c.S1, c.V0);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(Jet_Moto_main.reg.r2, c.S1, c.V0);
		c.V0 = 0xFFFFFC00u;
		if (Pgxp.CpuTracking) PgxpCpu.Const(Jet_Moto_main.reg.r2, c.V0);
		ram.WriteU32(c.S1 + 0x00000004u, c.V0);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(Jet_Moto_main.reg.r2, c.S1 + 0x00000004u, c.V0);
		c.V0 = 0x00007DA0u;
		if (Pgxp.CpuTracking) PgxpCpu.Ori(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r0, 32160, c.V0, 0u);
		viaDepthTail = true;
	}
	// RA is set to the spawn block's address before calling ProcessEntryChain with the A0 built by
	// the case. Control then continues into the spawn block.
	if (viaChainTail) {
		c.RA = 0x8011DDC4u;
		if (Pgxp.CpuTracking) PgxpCpu.Const(Jet_Moto_main.reg.r31, c.RA);
		ProcessEntryChain(c, m);
		viaSpawnTail = true;
	}
	// Calls this routine on record S2 with index S0. Its position goes to three words at SP+0x18
	// and its angles to halfwords at SP+0x28. S1 is repointed to SP+0x28 so the same area can be
	// passed on afterwards.
	if (viaSpawnTail) {
		c.A0 = c.S2;
		if (Pgxp.CpuTracking) PgxpCpu.Move(Jet_Moto_main.reg.r4, Jet_Moto_main.reg.r18, c.A0);
		c.A1 = c.S0;
		if (Pgxp.CpuTracking) PgxpCpu.Move(Jet_Moto_main.reg.r5, Jet_Moto_main.reg.r16, c.A1);
		c.A2 = c.SP + 0x00000018u;
		if (Pgxp.CpuTracking) PgxpCpu.Addi(Jet_Moto_main.reg.r6, Jet_Moto_main.reg.r29, 24, c.A2, c.SP);
		c.S1 = c.SP + 0x00000028u;
		if (Pgxp.CpuTracking) PgxpCpu.Addi(Jet_Moto_main.reg.r17, Jet_Moto_main.reg.r29, 40, c.S1, c.SP);
		c.A3 = c.S1;
		if (Pgxp.CpuTracking) PgxpCpu.Move(Jet_Moto_main.reg.r7, Jet_Moto_main.reg.r17, c.A3);
		c.RA = 0x8011DDDCu;
		if (Pgxp.CpuTracking) PgxpCpu.Const(Jet_Moto_main.reg.r31, c.RA);
		// The nested call opens its own 0x40 frame below this one, so SP+0x18..0x2D survive it. If
		// S2's type again leads into the spawn block, the nesting goes one level deeper.
		func_8011D97C(c, m);
		uint r19g = c.S3;
		// S0 = 892*S3, and S2 + S0 + 0x28FC is the record base used for the following calls and
		// stores.
		c.S0 = c.S3 << 3;
		if (Pgxp.CpuTracking) PgxpCpu.Sll(Jet_Moto_main.reg.r16, Jet_Moto_main.reg.r19, 3, c.S0, r19g);
		uint r16a = c.S0;
		uint r19h = c.S3;
		c.S0 = r16a - r19h;
		if (Pgxp.CpuTracking) PgxpCpu.Sub(Jet_Moto_main.reg.r16, Jet_Moto_main.reg.r16, Jet_Moto_main.reg.r19, c.S0, r16a, r19h);
		uint r16b = c.S0;
		c.S0 = c.S0 << 5;
		if (Pgxp.CpuTracking) PgxpCpu.Sll(Jet_Moto_main.reg.r16, Jet_Moto_main.reg.r16, 5, c.S0, r16b);
		uint r16c = c.S0;
		uint r19i = c.S3;
		c.S0 = r16c - r19i;
		if (Pgxp.CpuTracking) PgxpCpu.Sub(Jet_Moto_main.reg.r16, Jet_Moto_main.reg.r16, Jet_Moto_main.reg.r19, c.S0, r16c, r19i);
		uint r16d = c.S0;
		c.S0 = c.S0 << 2;
		if (Pgxp.CpuTracking) PgxpCpu.Sll(Jet_Moto_main.reg.r16, Jet_Moto_main.reg.r16, 2, c.S0, r16d);
		uint r16e = c.S0;
		// Following MIPS convention, the first four arguments go in A0..A3 and two more go on the
		// stack at SP+0x10 and SP+0x14. A0 is the record base, A1 the nested position, A2 the
		// angles and A3 = S2 + 0xE974.
		c.A0 = c.S0 + 0x28FCu;
		if (Pgxp.CpuTracking) PgxpCpu.Addi(Jet_Moto_main.reg.r4, Jet_Moto_main.reg.r16, unchecked((short)0x28FC), c.A0, r16e);
		uint r18d = c.S2;
		uint r4w = c.A0;
		c.A0 = r18d + r4w;
		if (Pgxp.CpuTracking) PgxpCpu.Add(Jet_Moto_main.reg.r4, Jet_Moto_main.reg.r18, Jet_Moto_main.reg.r4, c.A0, r18d, r4w);
		c.A1 = c.SP + 0x00000018u;
		if (Pgxp.CpuTracking) PgxpCpu.Addi(Jet_Moto_main.reg.r5, Jet_Moto_main.reg.r29, 24, c.A1, c.SP);
		c.A2 = c.S1;
		if (Pgxp.CpuTracking) PgxpCpu.Move(Jet_Moto_main.reg.r6, Jet_Moto_main.reg.r17, c.A2);
		c.A3 = 0x0000E974u;
		if (Pgxp.CpuTracking) PgxpCpu.Ori(Jet_Moto_main.reg.r7, Jet_Moto_main.reg.r0, 59764, c.A3, 0u);
		uint r18e = c.S2;
		uint r7v = c.A3;
		c.A3 = r18e + r7v;
		if (Pgxp.CpuTracking) PgxpCpu.Add(Jet_Moto_main.reg.r7, Jet_Moto_main.reg.r18, Jet_Moto_main.reg.r7, c.A3, r18e, r7v);
		uint r19j = c.S3;
		// Computes 1532*S3 as ((S3*2 + S3)*128 - S3)*4, then adds 0x71C4 and S2 to form the fifth
		// argument. For example, S3 = 1 gives S2 + 30656.
		c.V0 = c.S3 << 1;
		if (Pgxp.CpuTracking) PgxpCpu.Sll(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r19, 1, c.V0, r19j);
		uint r2ak = c.V0;
		uint r19k = c.S3;
		c.V0 = r2ak + r19k;
		if (Pgxp.CpuTracking) PgxpCpu.Add(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r19, c.V0, r2ak, r19k);
		uint r2al = c.V0;
		c.V0 = c.V0 << 7;
		if (Pgxp.CpuTracking) PgxpCpu.Sll(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r2, 7, c.V0, r2al);
		uint r2am = c.V0;
		uint r19l = c.S3;
		c.V0 = r2am - r19l;
		if (Pgxp.CpuTracking) PgxpCpu.Sub(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r19, c.V0, r2am, r19l);
		uint r2an = c.V0;
		c.V0 = c.V0 << 2;
		if (Pgxp.CpuTracking) PgxpCpu.Sll(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r2, 2, c.V0, r2an);
		uint r2ao = c.V0;
		c.V0 = c.V0 + 0x000071C4u;
		if (Pgxp.CpuTracking) PgxpCpu.Addi(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r2, unchecked((short)0x71C4), c.V0, r2ao);
		uint r18f = c.S2;
		uint r2ap = c.V0;
		c.V0 = r18f + r2ap;
		if (Pgxp.CpuTracking) PgxpCpu.Add(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r18, Jet_Moto_main.reg.r2, c.V0, r18f, r2ap);
		// SP+0x10 and SP+0x14 serve as outgoing argument slots on this path, which never builds
		// the rotation matrix.
		ram.WriteU32(c.SP + 0x00000010u, c.V0);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(Jet_Moto_main.reg.r2, c.SP + 0x00000010u, c.V0);
		ram.WriteU32(c.SP + 0x00000014u, c.S4);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(Jet_Moto_main.reg.r20, c.SP + 0x00000014u, c.S4);
		c.RA = 0x8011DE30u;
		if (Pgxp.CpuTracking) PgxpCpu.Const(Jet_Moto_main.reg.r31, c.RA);
		func_801465F4(c, m);
		uint r16f = c.S0;
		uint r18g = c.S2;
		c.V0 = r16f + r18g;
		if (Pgxp.CpuTracking) PgxpCpu.Add(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r16, Jet_Moto_main.reg.r18, c.V0, r16f, r18g);
		uint r2aq = c.V0;
		c.V0 = c.V0 + 0x28FCu;
		if (Pgxp.CpuTracking) PgxpCpu.Addi(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r2, unchecked((short)0x28FC), c.V0, r2aq);
		uint r3s = 0x00000000u;
		c.V1 = 1u;
		if (Pgxp.CpuTracking) PgxpCpu.Ori(Jet_Moto_main.reg.r3, Jet_Moto_main.reg.r0, 1, c.V1, r3s);
		// Sets the word at record base + 0x40 to 1.
		ram.WriteU32(c.V0 + 0x00000040u, c.V1);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(Jet_Moto_main.reg.r3, c.V0 + 0x00000040u, c.V1);
		// Copies the word at S2+0xC into record base + 0x48.
		c.V1 = ram.ReadU32(c.S2 + 0x0000000Cu);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(Jet_Moto_main.reg.r3, c.S2 + 0x0000000Cu, c.V1);
		uint r16g = c.S0;
		uint r18h = c.S2;
		c.V0 = r16g + r18h;
		if (Pgxp.CpuTracking) PgxpCpu.Add(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r16, Jet_Moto_main.reg.r18, c.V0, r16g, r18h);
		uint r2ar = c.V0;
		c.V0 = c.V0 + 0x28FCu;
		if (Pgxp.CpuTracking) PgxpCpu.Addi(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r2, unchecked((short)0x28FC), c.V0, r2ar);
		ram.WriteU32(c.V0 + 0x00000048u, c.V1);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(Jet_Moto_main.reg.r3, c.V0 + 0x00000048u, c.V1);
		// Increments the counter at S2+0x1C and reads it back into V0 before the next call.
		c.V0 = ram.ReadU32(c.S2 + 0x0000001Cu);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(Jet_Moto_main.reg.r2, c.S2 + 0x0000001Cu, c.V0);
		uint r4x = 0;
		// A0 = S2 + 0xF7CC, and A1 = S3.
		c.A0 = 63436u;
		if (Pgxp.CpuTracking) PgxpCpu.Ori(Jet_Moto_main.reg.r4, Jet_Moto_main.reg.r0, 63436, c.A0, r4x);
		uint r18i = c.S2;
		uint r4y = c.A0;
		c.A0 = r18i + r4y;
		if (Pgxp.CpuTracking) PgxpCpu.Add(Jet_Moto_main.reg.r4, Jet_Moto_main.reg.r18, Jet_Moto_main.reg.r4, c.A0, r18i, r4y);
		c.A1 = c.S3;
		if (Pgxp.CpuTracking) PgxpCpu.Move(Jet_Moto_main.reg.r5, Jet_Moto_main.reg.r19, c.A1);
		uint r2as = c.V0;
		c.V0 = c.V0 + 0x00000001u;
		if (Pgxp.CpuTracking) PgxpCpu.Addi(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r2, 1, c.V0, r2as);
		ram.WriteU32(c.S2 + 0x0000001Cu, c.V0);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(Jet_Moto_main.reg.r2, c.S2 + 0x0000001Cu, c.V0);
		c.V0 = ram.ReadU32(c.S2 + 0x0000001Cu);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(Jet_Moto_main.reg.r2, c.S2 + 0x0000001Cu, c.V0);
		uint r18j = c.S2;
		uint r16h = c.S0;
		// S0 becomes S2 + 892*S3, so the word at +0x2B74 (0x278 past the record base) can be read
		// after the call. S0 is saved by callees, so the value survives.
		c.S0 = r18j + r16h;
		if (Pgxp.CpuTracking) PgxpCpu.Add(Jet_Moto_main.reg.r16, Jet_Moto_main.reg.r18, Jet_Moto_main.reg.r16, c.S0, r18j, r16h);
		c.RA = 0x8011DE74u;
		if (Pgxp.CpuTracking) PgxpCpu.Const(Jet_Moto_main.reg.r31, c.RA);
		func_80134AF4(c, m);
		// A2 = that record word, A0 = S2 + 0xF874 and A1 = S3 are passed to StoreIndexedWord.
		c.A2 = ram.ReadU32(c.S0 + 0x00002B74u);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(Jet_Moto_main.reg.r6, c.S0 + 0x00002B74u, c.A2);
		uint r4z = 0;
		c.A0 = 63604u;
		if (Pgxp.CpuTracking) PgxpCpu.Ori(Jet_Moto_main.reg.r4, Jet_Moto_main.reg.r0, 63604, c.A0, r4z);
		uint r18k = c.S2;
		uint r4aa = c.A0;
		c.A0 = r18k + r4aa;
		if (Pgxp.CpuTracking) PgxpCpu.Add(Jet_Moto_main.reg.r4, Jet_Moto_main.reg.r18, Jet_Moto_main.reg.r4, c.A0, r18k, r4aa);
		c.A1 = c.S3;
		if (Pgxp.CpuTracking) PgxpCpu.Move(Jet_Moto_main.reg.r5, Jet_Moto_main.reg.r19, c.A1);
		c.RA = 0x8011DE88u;
		if (Pgxp.CpuTracking) PgxpCpu.Const(Jet_Moto_main.reg.r31, c.RA);
		StoreIndexedWord(c, m);
		// The chain paths end here, restoring the frame and skipping the rotation below.
		c.RA = ram.ReadU32(c.SP + 0x00000038u);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(Jet_Moto_main.reg.r31, c.SP + 0x00000038u, c.RA);
		c.S1 = ram.ReadU32(c.SP + 0x00000034u);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(Jet_Moto_main.reg.r17, c.SP + 0x00000034u, c.S1);
		c.S0 = ram.ReadU32(c.SP + 0x00000030u);
		if (Pgxp.CpuTracking) PgxpCpu.Lw(Jet_Moto_main.reg.r16, c.SP + 0x00000030u, c.S0);
		uint r29h = c.SP;
		c.SP = c.SP + 0x00000040u;
		if (Pgxp.CpuTracking) PgxpCpu.Addi(Jet_Moto_main.reg.r29, Jet_Moto_main.reg.r29, 64, c.SP, r29h);
		return;
	}
	// The offset block stores the third base word from V0 and sets the angle halfword to -1024.
	if (viaOffsetTail) {
		ram.WriteU32(c.S1 + 0x00000008u, c.V0);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(Jet_Moto_main.reg.r2, c.S1 + 0x00000008u, c.V0);
		c.V0 = 0xFFFFFC00u;
		if (Pgxp.CpuTracking) PgxpCpu.Const(Jet_Moto_main.reg.r2, c.V0);
		ram.WriteU16(c.A3 + 0x00000004u, (ushort)c.V0);
		if (Pgxp.CpuTracking) PgxpCpu.Sh(Jet_Moto_main.reg.r2, c.A3 + 0x00000004u, c.V0);
		c.A0 = c.A3;
		if (Pgxp.CpuTracking) PgxpCpu.Move(Jet_Moto_main.reg.r4, Jet_Moto_main.reg.r7, c.A0);
	}
	// The depth block stores the third base word from V0 and leaves the angle at 0.
	if (viaDepthTail) {
		ram.WriteU32(c.S1 + 0x00000008u, c.V0);
		if (Pgxp.CpuTracking) PgxpCpu.Sw(Jet_Moto_main.reg.r2, c.S1 + 0x00000008u, c.V0);
		ram.WriteU16(c.A3 + 0x00000004u, 0);
		if (Pgxp.CpuTracking) PgxpCpu.Sh(Jet_Moto_main.reg.r0, c.A3 + 0x00000004u, 0);
		c.A0 = c.A3;
		if (Pgxp.CpuTracking) PgxpCpu.Move(Jet_Moto_main.reg.r4, Jet_Moto_main.reg.r7, c.A0);
	}
	// Every case that reaches this point has set A0 = A3, the angle triple. RotMatrixYXZ receives
	// the frame scratch area SP+0x10 as its second argument.
	c.A1 = c.SP + 0x00000010u;
	if (Pgxp.CpuTracking) PgxpCpu.Addi(Jet_Moto_main.reg.r5, Jet_Moto_main.reg.r29, 16, c.A1, c.SP);
	c.RA = 0x8011DC54u;
	if (Pgxp.CpuTracking) PgxpCpu.Const(Jet_Moto_main.reg.r31, c.RA);
	RotMatrixYXZ(c, m);
	// Passes the SP+0x10 matrix, the offset vector at 0x801DCEB0 (x, y, 0) and the result area at
	// 0x801DCEBC. S0 keeps the result address for the adds below.
	c.A0 = c.SP + 0x00000010u;
	if (Pgxp.CpuTracking) PgxpCpu.Addi(Jet_Moto_main.reg.r4, Jet_Moto_main.reg.r29, 16, c.A0, c.SP);
	c.A1 = 0x801E0000u;
	if (Pgxp.CpuTracking) PgxpCpu.Lui(Jet_Moto_main.reg.r5, c.A1);
	uint r5j = c.A1;
	c.A1 = c.A1 - 0x3150u;
	if (Pgxp.CpuTracking) PgxpCpu.Addi(Jet_Moto_main.reg.r5, Jet_Moto_main.reg.r5, unchecked((short)0xCEB0), c.A1, r5j);
	c.S0 = 0x801E0000u;
	if (Pgxp.CpuTracking) PgxpCpu.Lui(Jet_Moto_main.reg.r16, c.S0);
	uint r16i = c.S0;
	c.S0 = c.S0 - 0x3144u;
	if (Pgxp.CpuTracking) PgxpCpu.Addi(Jet_Moto_main.reg.r16, Jet_Moto_main.reg.r16, unchecked((short)0xCEBC), c.S0, r16i);
	c.A2 = c.S0;
	if (Pgxp.CpuTracking) PgxpCpu.Move(Jet_Moto_main.reg.r6, Jet_Moto_main.reg.r16, c.A2);
	c.RA = 0x8011DC70u;
	if (Pgxp.CpuTracking) PgxpCpu.Const(Jet_Moto_main.reg.r31, c.RA);
	ApplyTransposeMatrixLV(c, m);
	// Each result component is added to the matching base word. For example, if the first result
	// word is 1920, a base of -14528 becomes -12608.
	c.V0 = ram.ReadU32(c.S1 + 0x00000000u);
	if (Pgxp.CpuTracking) PgxpCpu.Lw(Jet_Moto_main.reg.r2, c.S1 + 0x00000000u, c.V0);
	c.V1 = ram.ReadU32(c.S0 + 0x00000000u);
	if (Pgxp.CpuTracking) PgxpCpu.Lw(Jet_Moto_main.reg.r3, c.S0 + 0x00000000u, c.V1);
	uint r2v = c.V0;
	uint r3t = c.V1;
	c.V0 = r2v + r3t;
	if (Pgxp.CpuTracking) PgxpCpu.Add(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r3, c.V0, r2v, r3t);
	ram.WriteU32(c.S1, c.V0);
	if (Pgxp.CpuTracking) PgxpCpu.Sw(Jet_Moto_main.reg.r2, c.S1, c.V0);
	c.V0 = ram.ReadU32(c.S1 + 0x00000004u);
	if (Pgxp.CpuTracking) PgxpCpu.Lw(Jet_Moto_main.reg.r2, c.S1 + 0x00000004u, c.V0);
	c.V1 = 0x801E0000u;
	if (Pgxp.CpuTracking) PgxpCpu.Lui(Jet_Moto_main.reg.r3, c.V1);
	// The second result component sits at 0x801DCEC0.
	uint offsetY = c.V1 - 0x00003140u;
	c.V1 = ram.ReadU32(offsetY);
	if (Pgxp.CpuTracking) PgxpCpu.Lw(Jet_Moto_main.reg.r3, offsetY, c.V1);
	uint r2w2 = c.V0;
	uint r3u = c.V1;
	c.V0 = r2w2 + r3u;
	if (Pgxp.CpuTracking) PgxpCpu.Add(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r3, c.V0, r2w2, r3u);
	ram.WriteU32(c.S1 + 0x00000004u, c.V0);
	if (Pgxp.CpuTracking) PgxpCpu.Sw(Jet_Moto_main.reg.r2, c.S1 + 0x00000004u, c.V0);
	c.V0 = ram.ReadU32(c.S1 + 0x00000008u);
	if (Pgxp.CpuTracking) PgxpCpu.Lw(Jet_Moto_main.reg.r2, c.S1 + 0x00000008u, c.V0);
	c.V1 = 0x801E0000u;
	if (Pgxp.CpuTracking) PgxpCpu.Lui(Jet_Moto_main.reg.r3, c.V1);
	// The third result component sits at 0x801DCEC4.
	uint offsetZ = c.V1 - 0x0000313Cu;
	c.V1 = ram.ReadU32(offsetZ);
	if (Pgxp.CpuTracking) PgxpCpu.Lw(Jet_Moto_main.reg.r3, offsetZ, c.V1);
	uint r2x2 = c.V0;
	uint r3v = c.V1;
	c.V0 = r2x2 + r3v;
	if (Pgxp.CpuTracking) PgxpCpu.Add(Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r2, Jet_Moto_main.reg.r3, c.V0, r2x2, r3v);
	ram.WriteU32(c.S1 + 0x00000008u, c.V0);
	if (Pgxp.CpuTracking) PgxpCpu.Sw(Jet_Moto_main.reg.r2, c.S1 + 0x00000008u, c.V0);
	// Restores S0 (overwritten with 0x801DCEBC above), S1 and RA, and releases the frame.
	c.RA = ram.ReadU32(c.SP + 0x00000038u);
	if (Pgxp.CpuTracking) PgxpCpu.Lw(Jet_Moto_main.reg.r31, c.SP + 0x00000038u, c.RA);
	c.S1 = ram.ReadU32(c.SP + 0x00000034u);
	if (Pgxp.CpuTracking) PgxpCpu.Lw(Jet_Moto_main.reg.r17, c.SP + 0x00000034u, c.S1);
	c.S0 = ram.ReadU32(c.SP + 0x00000030u);
	if (Pgxp.CpuTracking) PgxpCpu.Lw(Jet_Moto_main.reg.r16, c.SP + 0x00000030u, c.S0);
	uint r29d = c.SP;
	c.SP = c.SP + 0x00000040u;
	if (Pgxp.CpuTracking) PgxpCpu.Addi(Jet_Moto_main.reg.r29, Jet_Moto_main.reg.r29, 64, c.SP, r29d);
	return;
}

        /// <summary>The MIPS register numbers that this file's PgxpCpu calls name.</summary>
        public static class reg
        {
            /// <summary>
            /// r0 is the MIPS hardwired zero register, named wherever an operation reads zero, such
            /// as a store of 0 or a negation.
            /// </summary>
            public const int r0 = 0, r1 = 1, r2 = 2, r3 = 3, r4 = 4, r5 = 5, r6 = 6, r7 = 7, r8 = 8, r9 = 9;
            public const int r16 = 16, r17 = 17, r18 = 18, r19 = 19, r20 = 20, r29 = 29, r31 = 31;
        }
    }
