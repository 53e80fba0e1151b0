/*
 * Two sound routines running on an emulated CPU context. func_801581B8 checks a slot number. If
 * the slot's state byte is 2, it calls SpuSetTransferMode, func_8015894C and func_801588EC with
 * per-slot words from two tables, then sets that byte to 1. SsVabTransCompleted passes a 16-bit id
 * to SpuIsTransferCompleted and sign-extends the answer. Arguments, results and saved registers
 * live in CpuContext and PSMemory, and each change is mirrored to PgxpCpu while Pgxp.CpuTracking
 * is on.
 */
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main {
	/// <summary>
	/// Takes the caller's value in A0 and a slot number in A1. Returns the slot number in V0 on
	/// success, or uint.MaxValue (-1 as a signed word) when the slot is out of range or its state
	/// byte is not 2.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public static void func_801581B8(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
	PSMemory mem = (PSMemory)m;
	RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(2148893112);
	uint spIn;
	uint a1Masked;
	uint v0Masked;
	uint a1Shifted;
	uint v0Shifted;
	uint stateHi;
	uint stateBase;
	uint stateIndex;
	uint zeroA;
	uint indexMiss;
	uint indexHit;
	uint addrHi;
	uint addrBase;
	uint addrOffset;
	uint addrSlot;
	uint sizeHi;
	uint sizeBase;
	uint sizeOffset;
	uint sizeSlot;
	uint zeroB;
	uint markHi;
	uint markBase;
	uint markIndex;
	uint raSlot;
	uint s3Slot;
	uint s2Slot;
	uint s1Slot;
	uint s0Slot;
	uint spOut;
	// Set only at the end of the success path, so the shared failure block below runs for both the
	// range check and the state check.
	bool transferred = false;
	spIn = c.SP;
	// The 40-byte frame holds S0 to S3 and RA at offsets 16 to 32, and they are reloaded from the
	// same offsets on exit.
	c.SP = c.SP - 40U;
	if (Pgxp.CpuTracking) {
		PgxpCpu.Addi(29, 29, -40, c.SP, spIn);
	}
	mem.WriteU32(c.SP + 32U, c.RA);
	if (Pgxp.CpuTracking) {
		PgxpCpu.Sw(31, c.SP + 32U, c.RA);
	}
	mem.WriteU32(c.SP + 28U, c.S3);
	if (Pgxp.CpuTracking) {
		PgxpCpu.Sw(19, c.SP + 28U, c.S3);
	}
	mem.WriteU32(c.SP + 24U, c.S2);
	if (Pgxp.CpuTracking) {
		PgxpCpu.Sw(18, c.SP + 24U, c.S2);
	}
	mem.WriteU32(c.SP + 20U, c.S1);
	if (Pgxp.CpuTracking) {
		PgxpCpu.Sw(17, c.SP + 20U, c.S1);
	}
	mem.WriteU32(c.SP + 16U, c.S0);
	if (Pgxp.CpuTracking) {
		PgxpCpu.Sw(16, c.SP + 16U, c.S0);
	}
	a1Masked = c.A1;
	// Only the low 16 bits count, compared unsigned, so slots 0 to 16 pass. For example, A1 =
	// 65539 masks to 3 and passes, while 65553 masks to 17 and fails.
	c.V0 = c.A1 & 65535U;
	if (Pgxp.CpuTracking) {
		PgxpCpu.Andi(2, 5, 65535, c.V0, a1Masked);
	}
	v0Masked = c.V0;
	c.V0 = (c.V0 < 17U ? 1U : 0U);
	if (Pgxp.CpuTracking) {
		PgxpCpu.Sltiu(2, 2, 17, c.V0, v0Masked);
	}
	// Both paths copy A0 into S3 because S3 survives the calls below, and func_801588EC later gets
	// it back as its first argument.
	if (c.V0 == 0U) {
		/* branch delay */
		c.S3 = c.A0;
		if (Pgxp.CpuTracking) {
			PgxpCpu.Move(19, 4, c.S3);
		}
	} else {
		/* branch delay */
		c.S3 = c.A0;
		if (Pgxp.CpuTracking) {
			PgxpCpu.Move(19, 4, c.S3);
		}
		a1Shifted = c.A1;
		c.V0 = c.A1 << 16;
		if (Pgxp.CpuTracking) {
			PgxpCpu.Sll(2, 5, 16, c.V0, a1Shifted);
		}
		v0Shifted = c.V0;
		// This sign-extends the same low 16 bits, and since they are below 17 the index equals the
		// masked value, 0 to 16.
		c.S2 = (uint)((int)c.V0 >> 16);
		if (Pgxp.CpuTracking) {
			PgxpCpu.Sra(18, 2, 16, c.S2, v0Shifted);
		}
		c.At = 2149515264U;
		if (Pgxp.CpuTracking) {
			PgxpCpu.Lui(1, c.At);
		}
		stateHi = c.At;
		c.At = c.At - 24376U;
		if (Pgxp.CpuTracking) {
			PgxpCpu.Addi(1, 1, -24376, c.At, stateHi);
		}
		stateBase = c.At;
		stateIndex = c.S2;
		c.At = stateBase + stateIndex;
		if (Pgxp.CpuTracking) {
			PgxpCpu.Add(1, 1, 18, c.At, stateBase, stateIndex);
		}
		// The per-slot state byte; any value other than 2 leads to the failure path.
		c.V1 = mem.ReadU8(c.At);
		if (Pgxp.CpuTracking) {
			PgxpCpu.Invalidate(3);
		}
		zeroA = 0U;
		c.V0 = 2U;
		if (Pgxp.CpuTracking) {
			PgxpCpu.Ori(2, 0, 2, c.V0, zeroA);
		}
		if (c.V1 != c.V0) {
			indexMiss = c.S2;
			c.S1 = c.S2 << 2;
			if (Pgxp.CpuTracking) {
				PgxpCpu.Sll(17, 18, 2, c.S1, indexMiss);
			}
		} else {
			indexHit = c.S2;
			// Word offset into the two word tables, for example index 3 gives offset 12.
			c.S1 = c.S2 << 2;
			if (Pgxp.CpuTracking) {
				PgxpCpu.Sll(17, 18, 2, c.S1, indexHit);
			}
			c.At = 2149515264U;
			if (Pgxp.CpuTracking) {
				PgxpCpu.Lui(1, c.At);
			}
			addrHi = c.At;
			c.At = c.At + 9552U;
			if (Pgxp.CpuTracking) {
				PgxpCpu.Addi(1, 1, 9552, c.At, addrHi);
			}
			addrBase = c.At;
			addrOffset = c.S1;
			c.At = addrBase + addrOffset;
			if (Pgxp.CpuTracking) {
				PgxpCpu.Add(1, 1, 17, c.At, addrBase, addrOffset);
			}
			addrSlot = c.At;
			c.S0 = mem.ReadU32(addrSlot);
			if (Pgxp.CpuTracking) {
				PgxpCpu.Lw(16, addrSlot, c.S0);
			}
			c.A0 = 0U;
			if (Pgxp.CpuTracking) {
				PgxpCpu.Move(4, 0, c.A0);
			}
			// RA is set to the address after this call site before each call so the callee sees a
			// consistent return address.
			c.RA = 2148893212U;
			if (Pgxp.CpuTracking) {
				PgxpCpu.Const(31, c.RA);
			}
			SpuSetTransferMode(c, m);
			// S0 was loaded before SpuSetTransferMode and is callee-saved, so the table word is
			// still valid here.
			c.A0 = c.S0;
			if (Pgxp.CpuTracking) {
				PgxpCpu.Move(4, 16, c.A0);
			}
			c.RA = 2148893220U;
			if (Pgxp.CpuTracking) {
				PgxpCpu.Const(31, c.RA);
			}
			func_8015894C(c, m);
			c.At = 2149515264U;
			if (Pgxp.CpuTracking) {
				PgxpCpu.Lui(1, c.At);
			}
			sizeHi = c.At;
			c.At = c.At + 9480U;
			if (Pgxp.CpuTracking) {
				PgxpCpu.Addi(1, 1, 9480, c.At, sizeHi);
			}
			sizeBase = c.At;
			sizeOffset = c.S1;
			c.At = sizeBase + sizeOffset;
			if (Pgxp.CpuTracking) {
				PgxpCpu.Add(1, 1, 17, c.At, sizeBase, sizeOffset);
			}
			sizeSlot = c.At;
			// The second table's word for the same slot becomes A1, paired with the caller's
			// original A0.
			c.A1 = mem.ReadU32(sizeSlot);
			if (Pgxp.CpuTracking) {
				PgxpCpu.Lw(5, sizeSlot, c.A1);
			}
			c.A0 = c.S3;
			if (Pgxp.CpuTracking) {
				PgxpCpu.Move(4, 19, c.A0);
			}
			c.RA = 2148893244U;
			if (Pgxp.CpuTracking) {
				PgxpCpu.Const(31, c.RA);
			}
			func_801588EC(c, m);
			zeroB = 0U;
			c.V0 = 1U;
			if (Pgxp.CpuTracking) {
				PgxpCpu.Ori(2, 0, 1, c.V0, zeroB);
			}
			c.At = 2149515264U;
			if (Pgxp.CpuTracking) {
				PgxpCpu.Lui(1, c.At);
			}
			markHi = c.At;
			c.At = c.At - 24376U;
			if (Pgxp.CpuTracking) {
				PgxpCpu.Addi(1, 1, -24376, c.At, markHi);
			}
			markBase = c.At;
			markIndex = c.S2;
			c.At = markBase + markIndex;
			if (Pgxp.CpuTracking) {
				PgxpCpu.Add(1, 1, 18, c.At, markBase, markIndex);
			}
			// Storing 1 in the same byte means a later call with this index fails until the byte
			// is 2 again.
			mem.WriteU8(c.At, (byte)c.V0);
			if (Pgxp.CpuTracking) {
				PgxpCpu.InvalidateMem(c.At, c.V0);
			}
			c.V0 = c.S2;
			if (Pgxp.CpuTracking) {
				PgxpCpu.Move(2, 18, c.V0);
			}
			transferred = true;
		}
	}
	// Calls _spu_setInTransfer with 0 and returns -1 for both the out-of-range and the wrong-state
	// cases.
	if (!transferred) {
		c.A0 = 0U;
		if (Pgxp.CpuTracking) {
			PgxpCpu.Move(4, 0, c.A0);
		}
		c.RA = 2148893280U;
		if (Pgxp.CpuTracking) {
			PgxpCpu.Const(31, c.RA);
		}
		_spu_setInTransfer(c, m);
		c.V0 = uint.MaxValue;
		if (Pgxp.CpuTracking) {
			PgxpCpu.Const(2, c.V0);
		}
	}
	raSlot = c.SP + 32U;
	c.RA = mem.ReadU32(raSlot);
	if (Pgxp.CpuTracking) {
		PgxpCpu.Lw(31, raSlot, c.RA);
	}
	s3Slot = c.SP + 28U;
	c.S3 = mem.ReadU32(s3Slot);
	if (Pgxp.CpuTracking) {
		PgxpCpu.Lw(19, s3Slot, c.S3);
	}
	s2Slot = c.SP + 24U;
	c.S2 = mem.ReadU32(s2Slot);
	if (Pgxp.CpuTracking) {
		PgxpCpu.Lw(18, s2Slot, c.S2);
	}
	s1Slot = c.SP + 20U;
	c.S1 = mem.ReadU32(s1Slot);
	if (Pgxp.CpuTracking) {
		PgxpCpu.Lw(17, s1Slot, c.S1);
	}
	s0Slot = c.SP + 16U;
	c.S0 = mem.ReadU32(s0Slot);
	if (Pgxp.CpuTracking) {
		PgxpCpu.Lw(16, s0Slot, c.S0);
	}
	spOut = c.SP;
	c.SP = c.SP + 40U;
	if (Pgxp.CpuTracking) {
		PgxpCpu.Addi(29, 29, 40, c.SP, spOut);
	}
}

	/// <summary>
	/// Takes a 16-bit id in A0 and returns SpuIsTransferCompleted's V0, reduced to its low 16 bits
	/// and sign-extended.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public static void SsVabTransCompleted(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
	PSMemory mem = (PSMemory)m;
	RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(2148893312);
	uint spIn;
	uint a0In;
	uint a0Shifted;
	uint v0In;
	uint raSlot;
	uint v0Shifted;
	uint spOut;
	spIn = c.SP;
	c.SP = c.SP - 24U;
	if (Pgxp.CpuTracking) {
		PgxpCpu.Addi(29, 29, -24, c.SP, spIn);
	}
	mem.WriteU32(c.SP + 16U, c.RA);
	if (Pgxp.CpuTracking) {
		PgxpCpu.Sw(31, c.SP + 16U, c.RA);
	}
	a0In = c.A0;
	c.A0 = c.A0 << 16;
	if (Pgxp.CpuTracking) {
		PgxpCpu.Sll(4, 4, 16, c.A0, a0In);
	}
	a0Shifted = c.A0;
	// The shift pair sign-extends the low half, for example A0 = 65535 becomes -1 and 65537
	// becomes 1.
	c.A0 = (uint)((int)c.A0 >> 16);
	if (Pgxp.CpuTracking) {
		PgxpCpu.Sra(4, 4, 16, c.A0, a0Shifted);
	}
	c.RA = 2148893332U;
	if (Pgxp.CpuTracking) {
		PgxpCpu.Const(31, c.RA);
	}
	SpuIsTransferCompleted(c, m);
	v0In = c.V0;
	c.V0 = c.V0 << 16;
	if (Pgxp.CpuTracking) {
		PgxpCpu.Sll(2, 2, 16, c.V0, v0In);
	}
	raSlot = c.SP + 16U;
	// Reloading RA between the two shifts does not affect V0, because the shifts use only V0.
	c.RA = mem.ReadU32(raSlot);
	if (Pgxp.CpuTracking) {
		PgxpCpu.Lw(31, raSlot, c.RA);
	}
	v0Shifted = c.V0;
	// For example, a V0 of 131071 keeps its low half, 65535, which sign-extends to -1.
	c.V0 = (uint)((int)c.V0 >> 16);
	if (Pgxp.CpuTracking) {
		PgxpCpu.Sra(2, 2, 16, c.V0, v0Shifted);
	}
	spOut = c.SP;
	c.SP = c.SP + 24U;
	if (Pgxp.CpuTracking) {
		PgxpCpu.Addi(29, 29, 24, c.SP, spOut);
	}
}
}
