/*
 * Divides a signed byte at offset 5 of the record in A1 by ten, using a multiply-high by
 * 0x66666667, and writes the quotient back into that byte. The quotient indexes a word table at
 * A0+0x5A0. One path first passes a negative value through func_800FE2A0 and stores 1 in the
 * table; the other stores 0. A word at A0+0x5F0 is raised to quotient+1 when it is smaller.
 * func_801561A4 is then called with A0, the caller's A2, quotient×10, and 0xC8 or 1 chosen by the
 * table entry. When Pgxp.CpuTracking is set, each register or memory step is mirrored into
 * PgxpCpu.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UpdateDigits(CpuContext c, IMemory m) {
            var mem = (PSMemory)m;
            // Records entry into this routine for the execution trace, keyed by its address.
            ExecutionTrace.Enter(0x80156264u);
            uint t0;
            uint q = c.SP;
            // Opens a 32-byte frame. S0, S1, S2 and RA are saved at offsets 0x10 to 0x1C and
            // reloaded from the same slots before return, because they are overwritten below and
            // by the calls.
            c.SP = c.SP - 0x20;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, unchecked((short)(-0x20)), c.SP, q); }
            mem.WriteU32(c.SP + 0x14, c.S1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(17, c.SP + 0x14, c.S1); }
            c.S1 = c.A1;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(17, 5, c.S1); }
            mem.WriteU32(c.SP + 0x1C, c.RA);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.SP + 0x1C, c.RA); }
            mem.WriteU32(c.SP + 0x18, c.S2);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(18, c.SP + 0x18, c.S2); }
            mem.WriteU32(c.SP + 0x10, c.S0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, c.SP + 0x10, c.S0); }
            // Reads the byte before A0 is replaced. A0 is still needed as the table base, so it is
            // kept in S0 on the next steps.
            c.V0 = mem.ReadU8(c.S1 + 0x5);
            if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(16, 4, c.S0); }
            c.V1 = 0x66660000u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
            t0 = c.V1;
            c.V1 = c.V1 | 0x6667;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(3, 3, unchecked((ushort)0x6667), c.V1, t0); }
            uint v = c.V0;
            c.V0 = c.V0 << 24;
            if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 24, c.V0, v); }
            uint v0 = c.V0;
            // The shift left and arithmetic shift right by 24 sign-extend the byte. For example,
            // 0xF6 becomes -10.
            c.A0 = unchecked((uint)((int)c.V0 >> 24));
            if (Pgxp.CpuTracking) { PgxpCpu.Sra(4, 2, 24, c.A0, v0); }
            uint a = c.A0;
            uint b = c.V1;
            // Signed 64-bit product with 0x66666667. The high word shifted right by 2, minus the
            // sign bit, gives truncating division by ten. For 37 the high word is 14, and 14>>2 is
            // 3.
            long dmult = (long)(int)a * (long)(int)b;
            c.LO = unchecked((uint)dmult);
            c.HI = unchecked((uint)(dmult >> 32));
            if (Pgxp.CpuTracking) { PgxpCpu.Mult(4, 3, c.HI, c.LO, a, b, true); }
            uint v02 = c.V0;
            c.V0 = unchecked((uint)((int)c.V0 >> 31));
            if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 31, c.V0, v02); }
            c.T0 = c.HI;
            if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(8, c.T0, c.HI); }
            uint t00 = c.T0;
            c.V1 = unchecked((uint)((int)c.T0 >> 2));
            if (Pgxp.CpuTracking) { PgxpCpu.Sra(3, 8, 2, c.V1, t00); }
            uint v13 = c.V1;
            uint v03 = c.V0;
            // V1 is the quotient. Subtracting V0 (0 or -1) rounds negative values toward zero, so
            // -10 gives -2-(-1) = -1.
            c.V1 = c.V1 - c.V0;
            if (Pgxp.CpuTracking) { PgxpCpu.Sub(3, 3, 2, c.V1, v13, v03); }
            uint v14 = c.V1;
            // Computes quotient×10 as (q<<2)+q, then shifted left by 1.
            c.V0 = c.V1 << 2;
            if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 3, 2, c.V0, v14); }
            uint v05 = c.V0;
            uint v15 = c.V1;
            c.V0 = c.V0 + c.V1;
            if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, v05, v15); }
            uint v06 = c.V0;
            c.V0 = c.V0 << 1;
            if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 1, c.V0, v06); }
            uint a0 = c.A0;
            uint v07 = c.V0;
            // The remainder is in -9..9, so its low byte is zero only when the remainder is zero.
            c.V0 = c.A0 - c.V0;
            if (Pgxp.CpuTracking) { PgxpCpu.Sub(2, 4, 2, c.V0, a0, v07); }
            uint v08 = c.V0;
            c.V0 = c.V0 << 24;
            if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 24, c.V0, v08); }
            c.S2 = c.A2;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(18, 6, c.S2); }
            // When the value is a multiple of ten, A3 keeps the signed value. Otherwise A3 is the
            // byte zero-extended to 0..255, so it cannot be negative. For example, 0xF5 (-11)
            // gives 245, but 0xF6 gives -10.
            if (c.V0 == 0u) {
                c.A3 = c.A0;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(7, 4, c.A3); }
            } else {
                c.V0 = mem.ReadU8(c.S1 + 0x5);
                if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
                uint v09 = c.V0;
                c.A3 = c.V0 & 0xFF;
                if (Pgxp.CpuTracking) { PgxpCpu.Andi(7, 2, unchecked((ushort)0xFF), c.A3, v09); }
            }
            c.V0 = 0x66660000u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
            // A3 is negative only for a byte holding a negative multiple of ten.
            if ((int)c.A3 < 0) {
                c.A0 = c.A3;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 7, c.A0); }
                c.RA = 0x801562E4u;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                // A0 carries the negative value into func_800FE2A0. The division below works on
                // whatever V0 holds when the call returns.
                func_800FE2A0(c, m);
                c.V1 = 0x66660000u;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
                uint t02 = c.V1;
                c.V1 = c.V1 | 0x6667;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(3, 3, unchecked((ushort)0x6667), c.V1, t02); }
                uint v010 = c.V0;
                uint v16 = c.V1;
                // Same divide-by-ten sequence as above, applied to the returned V0. The quotient
                // lands in A3.
                long dmult1 = (long)(int)v010 * (long)(int)v16;
                c.LO = unchecked((uint)dmult1);
                c.HI = unchecked((uint)(dmult1 >> 32));
                if (Pgxp.CpuTracking) { PgxpCpu.Mult(2, 3, c.HI, c.LO, v010, v16, true); }
                uint v011 = c.V0;
                c.V0 = unchecked((uint)((int)c.V0 >> 31));
                if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 31, c.V0, v011); }
                c.T0 = c.HI;
                if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(8, c.T0, c.HI); }
                uint t01 = c.T0;
                c.V1 = unchecked((uint)((int)c.T0 >> 2));
                if (Pgxp.CpuTracking) { PgxpCpu.Sra(3, 8, 2, c.V1, t01); }
                uint v17 = c.V1;
                uint v012 = c.V0;
                c.A3 = c.V1 - c.V0;
                if (Pgxp.CpuTracking) { PgxpCpu.Sub(7, 3, 2, c.A3, v17, v012); }
                uint a3 = c.A3;
                c.V0 = c.A3 << 2;
                if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 7, 2, c.V0, a3); }
                uint s0 = c.S0;
                uint v018 = c.V0;
                // Table slot address is S0 + quotient×4; the store adds 0x5A0.
                c.V0 = c.S0 + c.V0;
                if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 16, 2, c.V0, s0, v018); }
                uint zero = 0;
                c.V1 = 0x1;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(3, 0, unchecked((ushort)0x1), c.V1, zero); }
                // Sets the flag for this slot to 1, marking that the value came through the
                // negative path.
                mem.WriteU32(c.V0 + 0x5A0, c.V1);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.V0 + 0x5A0, c.V1); }
            } else {
                uint v019 = c.V0;
                c.V0 = c.V0 | 0x6667;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 2, unchecked((ushort)0x6667), c.V0, v019); }
                uint a31 = c.A3;
                uint v020 = c.V0;
                // Divides the non-negative A3 by ten. With no sign correction needed, 37 gives 3
                // and 245 gives 24.
                long dmult2 = (long)(int)a31 * (long)(int)v020;
                c.LO = unchecked((uint)dmult2);
                c.HI = unchecked((uint)(dmult2 >> 32));
                if (Pgxp.CpuTracking) { PgxpCpu.Mult(7, 2, c.HI, c.LO, a31, v020, true); }
                uint a32 = c.A3;
                c.V0 = unchecked((uint)((int)c.A3 >> 31));
                if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 7, 31, c.V0, a32); }
                c.T0 = c.HI;
                if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(8, c.T0, c.HI); }
                uint t03 = c.T0;
                c.V1 = unchecked((uint)((int)c.T0 >> 2));
                if (Pgxp.CpuTracking) { PgxpCpu.Sra(3, 8, 2, c.V1, t03); }
                uint v110 = c.V1;
                uint v021 = c.V0;
                c.A3 = c.V1 - c.V0;
                if (Pgxp.CpuTracking) { PgxpCpu.Sub(7, 3, 2, c.A3, v110, v021); }
                uint a33 = c.A3;
                c.V0 = c.A3 << 2;
                if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 7, 2, c.V0, a33); }
                uint s02 = c.S0;
                uint v022 = c.V0;
                c.V0 = c.S0 + c.V0;
                if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 16, 2, c.V0, s02, v022); }
                // Clears the flag word for this slot. For 37 that is S0+0x5AC.
                mem.WriteU32(c.V0 + 0x5A0, 0u);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.V0 + 0x5A0, 0u); }
            }
            // Only the low byte of A3 is written back, replacing the original value with its
            // quotient.
            mem.WriteU8(c.S1 + 0x5, unchecked((byte)c.A3));
            if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S1 + 5u, c.A3); }
            uint v12 = c.S0 + 0x5F0;
            // Reads the word that tracks a high-water mark of quotient+1.
            c.V0 = mem.ReadU32(v12);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, v12, c.V0); }
            uint a34 = c.A3;
            c.V1 = c.A3 + 0x1;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(3, 7, unchecked((short)(0x1)), c.V1, a34); }
            uint v023 = c.V0;
            uint v111 = c.V1;
            // Signed comparison. The word is updated only when it is below quotient+1, so it never
            // decreases here. With quotient 3 and a stored value of 2, it becomes 4.
            c.V0 = unchecked((uint)((int)c.V0 < (int)c.V1 ? 1 : 0));
            if (Pgxp.CpuTracking) { PgxpCpu.Slt(2, 2, 3, c.V0, v023, v111); }
            uint a35 = c.A3;
            c.A2 = c.A3 << 2;
            if (Pgxp.CpuTracking) { PgxpCpu.Sll(6, 7, 2, c.A2, a35); }
            // A2 is recomputed as quotient×4 inside the branch. The value is the same as the one
            // set just before it.
            if (c.V0 != 0u) {
                mem.WriteU32(c.S0 + 0x5F0, c.V1);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.S0 + 0x5F0, c.V1); }
                uint a36 = c.A3;
                c.A2 = c.A3 << 2;
                if (Pgxp.CpuTracking) { PgxpCpu.Sll(6, 7, 2, c.A2, a36); }
            }
            uint s03 = c.S0;
            uint a210 = c.A2;
            c.V0 = c.S0 + c.A2;
            if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 16, 6, c.V0, s03, a210); }
            // Reloads the flag just written for this slot, so V0 is 1 after the negative path and
            // 0 otherwise.
            v14 = c.V0 + 0x5A0;
            c.V0 = mem.ReadU32(v14);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, v14, c.V0); }
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }
            c.A1 = c.S2;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 18, c.A1); }
            uint a211 = c.A2;
            uint a37 = c.A3;
            // (quotient×4 + quotient)×2 passes quotient×10 in A2. For quotient 3 that is 30.
            c.A2 = c.A2 + c.A3;
            if (Pgxp.CpuTracking) { PgxpCpu.Add(6, 6, 7, c.A2, a211, a37); }
            uint a212 = c.A2;
            c.A2 = c.A2 << 1;
            if (Pgxp.CpuTracking) { PgxpCpu.Sll(6, 6, 1, c.A2, a212); }
            uint zero2 = 0;
            // The fourth argument is 0xC8 when the slot's flag is clear and 1 when it is set.
            if (c.V0 == 0u) {
                c.A3 = 0xC8;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(7, 0, unchecked((ushort)0xC8), c.A3, zero2); }
            } else {
                c.A3 = 0x1;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(7, 0, unchecked((ushort)0x1), c.A3, zero2); }
            }
            c.RA = 0x8015639Cu;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            // Arguments are A0 = table base, A1 = the A2 received on entry, A2 = quotient×10, A3 =
            // 0xC8 or 1.
            func_801561A4(c, m);
            uint raSlot = c.SP + 0x1C;
            c.RA = mem.ReadU32(raSlot);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, raSlot, c.RA); }
            uint s2Slot = c.SP + 0x18;
            c.S2 = mem.ReadU32(s2Slot);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(18, s2Slot, c.S2); }
            uint s1Slot = c.SP + 0x14;
            c.S1 = mem.ReadU32(s1Slot);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(17, s1Slot, c.S1); }
            uint s0Slot = c.SP + 0x10;
            c.S0 = mem.ReadU32(s0Slot);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, s0Slot, c.S0); }
            uint v24 = c.SP;
            // Releases the 32-byte frame after the saved registers are restored, leaving SP as it
            // was on entry.
            c.SP = c.SP + 0x20;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, unchecked((short)(0x20)), c.SP, v24); }
        }
    }
}
