/*
 * Two routines that share a CpuContext register set and PSMemory, and mirror each register and
 * memory step into PgxpCpu when Pgxp.CpuTracking is on. func_800E0BD4 fills a record at the
 * address in A0 with three words derived from a word at a fixed address, a flipped flag from A1,
 * and halfwords taken from A2, A3 and four stack arguments. func_800E0C6C saves S0, S1 and RA in a
 * 40-byte frame, calls DecDCTReset, clears the word at GP+1748, then calls func_800E21A0,
 * StSetRing and StSetStream, and finally func_800E107C with its own first argument. Both read the
 * byte at GP+1740: the first turns it into a halfword of 16 or 24, and the second passes it as
 * StSetStream's first argument.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static partial class Jet_Moto_main {

        /// <summary>
        /// Writes offsets 0 to 43 of the record at A0, returns nothing, and leaves T0 to T5, V0,
        /// V1, A0 and A1 changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800E0BD4(CpuContext c, IMemory m) { // 0x800E0BD4
            PSMemory _m = (PSMemory)m;
            ExecutionTrace.Enter(0x800E0BD4U);

            // T4 keeps the record address because A0 is reused below as the 76800 stride (65536 |
            // 11264).
            c.T4 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(12, 4, c.T4);

            c.A0 = 65536U;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);

            // Offsets 16 to 28 of the caller's stack hold the fifth to eighth arguments under the
            // MIPS calling convention; they go to T2, T3, T0 and T5 in that order.
            c.T2 = _m.ReadU32(c.SP + 16U);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(10, c.SP + 16U, c.T2);

            c.T3 = _m.ReadU32(c.SP + 20U);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(11, c.SP + 20U, c.T3);

            c.T0 = _m.ReadU32(c.SP + 24U);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(8, c.SP + 24U, c.T0);

            c.T5 = _m.ReadU32(c.SP + 28U);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(13, c.SP + 28U, c.T5);

            c.V0 = 2149384192U;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);

            // The word at this fixed address is the base B for the three words stored at offsets
            // 0, 4 and 12.
            uint _addr0 = c.V0 - 19380U;
            c.V0 = _m.ReadU32(_addr0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr0, c.V0);

            c.T1 = _m.ReadU8(c.GP + 1740U);
            // A byte load carries no tracked value, so register 9's tracked value is invalidated
            // instead of recorded.
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(9);

            uint _oldA0 = c.A0;
            c.A0 = c.A0 | 11264U;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, (ushort)11264, c.A0, _oldA0);

            c.V1 = 65536U;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);

            uint _oldA1 = c.A1;
            // Bit 0 of A1 is flipped before it is stored at offset 32, so an input of 1 is written
            // as 0 and 0 as 1.
            c.A1 = c.A1 ^ 1U;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 5, (ushort)1, c.A1, _oldA1);

            uint _oldV0a = c.V0;
            uint _oldV1 = c.V1;
            // Worked example: B+65536 goes to offset 0, and adding 76800 twice gives B+142336 at
            // offset 4 and B+219136 at offset 12; the uint sums wrap on overflow.
            c.V0 = _oldV0a + _oldV1;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, _oldV0a, _oldV1);

            _m.WriteU32(c.T4, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T4, c.V0);

            uint _oldV0b = c.V0;
            uint _oldA0b = c.A0;
            c.V0 = _oldV0b + _oldA0b;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, _oldV0b, _oldA0b);

            _m.WriteU32(c.T4 + 4U, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T4 + 4U, c.V0);

            uint _oldV0c = c.V0;
            uint _oldA0c = c.A0;
            c.V0 = _oldV0c + _oldA0c;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, _oldV0c, _oldA0c);

            // Offsets 8 and 44 are written as zero, between the address words.
            _m.WriteU32(c.T4 + 8U, 0U);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.T4 + 8U, 0U);

            _m.WriteU32(c.T4 + 12U, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T4 + 12U, c.V0);

            _m.WriteU32(c.T4 + 32U, c.A1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.T4 + 32U, c.A1);

            _m.WriteU32(c.T4 + 44U, 0U);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.T4 + 44U, 0U);

            // Halfwords 16 to 30 hold A2, A3, then the seventh and eighth arguments, then the
            // fifth and sixth, then the seventh and eighth again; each keeps only its low 16 bits.
            _m.WriteU16(c.T4 + 16U, (ushort)c.A2);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(6, c.T4 + 16U, c.A2);

            _m.WriteU16(c.T4 + 18U, (ushort)c.A3);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(7, c.T4 + 18U, c.A3);

            _m.WriteU16(c.T4 + 20U, (ushort)c.T0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(8, c.T4 + 20U, c.T0);

            _m.WriteU16(c.T4 + 22U, (ushort)c.T5);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(13, c.T4 + 22U, c.T5);

            _m.WriteU16(c.T4 + 24U, (ushort)c.T2);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(10, c.T4 + 24U, c.T2);

            _m.WriteU16(c.T4 + 26U, (ushort)c.T3);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(11, c.T4 + 26U, c.T3);

            _m.WriteU16(c.T4 + 28U, (ushort)c.T0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(8, c.T4 + 28U, c.T0);

            _m.WriteU16(c.T4 + 30U, (ushort)c.T5);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(13, c.T4 + 30U, c.T5);

            // The byte from GP+1740 picks the halfword for offset 40: 16 when it is zero, and 24
            // otherwise, since the else branch ends with 24.
            if (c.T1 == 0) {
                c.V0 = 16U;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)16, c.V0, 0U);
            } else {
                c.V0 = 16U;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)16, c.V0, 0U);

                c.V0 = 24U;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)24, c.V0, 0U);
            }

            // The last block repeats A2 and A3, then the chosen 16 or 24, then the eighth
            // argument.
            _m.WriteU16(c.T4 + 36U, (ushort)c.A2);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(6, c.T4 + 36U, c.A2);

            _m.WriteU16(c.T4 + 38U, (ushort)c.A3);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(7, c.T4 + 38U, c.A3);

            _m.WriteU16(c.T4 + 40U, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.T4 + 40U, c.V0);

            _m.WriteU16(c.T4 + 42U, (ushort)c.T5);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(13, c.T4 + 42U, c.T5);
        }
        
        /// <summary>
        /// S0 and S1 carry the two incoming arguments across the calls, and RA is spilled because
        /// each call overwrites it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800E0C6C(CpuContext c, IMemory m) { // 0x800E0C6C
            PSMemory _m = (PSMemory)m;
            ExecutionTrace.Enter(0x800E0C6CU);

            // In the 40-byte frame S0, S1 and RA sit at offsets 24, 28 and 32, and offset 16 is
            // the outgoing fifth-argument slot.
            uint _oldSp0 = c.SP;
            c.SP = c.SP - 40U;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)-40, c.SP, _oldSp0);

            _m.WriteU32(c.SP + 24U, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 24U, c.S0);

            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);

            _m.WriteU32(c.SP + 28U, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 28U, c.S1);

            c.S1 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 5, c.S1);

            _m.WriteU32(c.SP + 32U, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 32U, c.RA);

            c.A0 = 0U;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);

            // Before each call RA is set to the address following that call, as a jump-and-link
            // would leave it.
            c.RA = 2148404364U;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            DecDCTReset(c, m);

            // After DecDCTReset(0) returns, the word at GP+1748 is zeroed before the stream setup.
            _m.WriteU32(c.GP + 1748U, 0U);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.GP + 1748U, 0U);

            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);

            c.RA = 2148404376U;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800E21A0(c, m);

            // StSetRing gets the pointer stored at GP+1752, with 32 as its second argument.
            c.A0 = _m.ReadU32(c.GP + 1752U);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.GP + 1752U, c.A0);

            c.A1 = 32U;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)32, c.A1, 0U);

            c.RA = 2148404388U;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            StSetRing(c, m);

            // StSetStream gets five arguments: the byte at GP+1740, 1, 0xFFFFFFFF, 0, and a 0
            // written to the stack slot at SP+16.
            c.A0 = _m.ReadU8(c.GP + 1740U);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(4);

            c.A1 = 1U;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)1, c.A1, 0U);

            c.A2 = uint.MaxValue;
            if (Pgxp.CpuTracking) PgxpCpu.Const(6, c.A2);

            c.A3 = 0U;
            if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);

            _m.WriteU32(c.SP + 16U, 0U);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 16U, 0U);

            c.RA = 2148404412U;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            StSetStream(c, m);

            // The first argument, held in S0, goes to func_800E107C only after the ring and stream
            // are set.
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);

            c.RA = 2148404420U;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800E107C(c, m);

            // RA, S1 and S0 are reloaded and the frame is released, so the caller gets back its
            // saved registers and its SP.
            c.RA = _m.ReadU32(c.SP + 32U);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 32U, c.RA);

            c.S1 = _m.ReadU32(c.SP + 28U);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 28U, c.S1);

            c.S0 = _m.ReadU32(c.SP + 24U);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 24U, c.S0);

            uint _oldSp1 = c.SP;
            c.SP = c.SP + 40U;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)40, c.SP, _oldSp1);
        }
    }
}
