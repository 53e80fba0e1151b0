/*
 * Clamps two signed 16-bit fields of the record passed in A0 against limits held in global
 * halfwords. It then builds a linked packet chain in a fixed buffer at 0x801D0000 - 8040 and
 * passes that buffer's address to func_800E94D8. When the halfwords at record offsets 0 and 4 are
 * both multiples of 64, the chain is a single header plus four words, with A1's low 24 bits under
 * tag 0x02. Otherwise it is a header plus seven words, with A1 under tag 0x60, linked to a
 * header-plus-three block built from three func_800E9524 results. Each MIPS step is mirrored to
 * PgxpCpu when Pgxp.CpuTracking is set.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Takes the record pointer in A0 (kept in T0) and a value in A1 (kept in T1). Returns 0 in
        /// V0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800E8D34(CpuContext c, IMemory memory)
        {
            PSMemory m = (PSMemory)memory;
            ExecutionTrace.Enter(0x800E8D34);
            uint oldSp;
            uint prev;
            // A 32-byte frame holds RA, S1 and S0 at offsets 24, 20 and 16, and the epilogue
            // restores them in the same slots.
            oldSp = c.SP; c.SP -= 32; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-32)), c.SP, oldSp);
            c.T0 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(8, 4, c.T0);
            // S0 and S1 are saved because they later carry tag constants that must survive the
            // func_800E9524 calls. RA is saved because this function makes calls.
            m.WriteU32(c.SP + 24, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 24, c.RA);
            m.WriteU32(c.SP + 20, c.S1); if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20, c.S1);
            m.WriteU32(c.SP + 16, c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
            // Sign-extends the halfword at offset 4, so a value of 0x8000 or above reads as
            // negative.
            c.V1 = (uint)(short)m.ReadU16(c.T0 + 4);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(3, c.T0 + 4, c.V1);
            c.T1 = c.A1; if (Pgxp.CpuTracking) PgxpCpu.Move(9, 5, c.T1);
            // Negative values are clamped to 0 at L_800E8DAC.
            if (((int)c.V1) < 0) goto L_800E8DAC;
            // The limit is the halfword at 0x80170000 - 17500. The shift-left-16 and arithmetic
            // shift-right-16 pair sign-extends it.
            c.V0 = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2,c.V0);
            prev = c.V0;
            c.V0 = c.V0 - 17500; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)(-17500), c.V0, prev);
            prev = c.V0;
            c.V0 = m.ReadU16(c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, prev, c.V0);
            prev = c.V0;
            c.V0 = (uint)(c.V0 << (int)(16)); if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, prev);
            prev = c.V0;
            c.V0 = (uint)(((int)c.V0) >> 16); if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, prev);
            // Upper bound is limit - 1. With a limit of 320: 400 becomes 319, 100 stays 100, and
            // -5 became 0 earlier. A limit of 0 gives a bound of -1, so any non-negative value is
            // stored as 0xFFFF.
            c.A0 = c.V0 - 1; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 2, (short)(-1), c.A0, c.V0);
            c.V0 = (uint)((((int)(c.A0) < ((int)c.V1)) ? 1 : 0)); if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 4, 3, c.V0, c.A0, c.V1);
            // Within range, the original value in V1 is what gets stored at offset 4.
            if (c.V0 == 0) { c.V0 = c.V1; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 3, c.V0); goto L_800E8D94; }
            c.V0 = c.V1; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 3, c.V0); c.V1 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(3, 4, c.V1); c.V0 = c.V1; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 3, c.V0);
        L_800E8D94:
            goto L_800E8DB8;
        L_800E8DAC:
            c.V0 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
        L_800E8DB8:
            c.V1 = (uint)(short)m.ReadU16(c.T0 + 6);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(3, c.T0 + 6, c.V1);
            m.WriteU16(c.T0 + 4, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.T0 + 4, c.V0);
            if (((int)c.V1) < 0) goto L_800E8E0C;
            c.V0 = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2,c.V0);
            prev = c.V0;
            c.V0 = c.V0 - 17498; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)(-17498), c.V0, prev);
            prev = c.V0;
            c.V0 = m.ReadU16(c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, prev, c.V0);
            prev = c.V0;
            c.V0 = (uint)(c.V0 << (int)(16)); if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, prev);
            prev = c.V0;
            c.V0 = (uint)(((int)c.V0) >> 16); if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, prev);
            c.A0 = c.V0 - 1; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 2, (short)(-1), c.A0, c.V0);
            c.V0 = (uint)((((int)(c.A0) < ((int)c.V1)) ? 1 : 0)); if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 4, 3, c.V0, c.A0, c.V1);
            if (c.V0 == 0) goto L_800E8DF4; c.V1 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(3, 4, c.V1);
        L_800E8DF4:
            goto L_800E8E18;
        L_800E8E0C:
            c.V1 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
        L_800E8E18:
            c.V0 = m.ReadU16(c.T0);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.T0, c.V0);
            prev = c.V0;
            c.V0 = (uint)(c.V0 & 63); if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)63, c.V0, prev);
            m.WriteU16(c.T0 + 6, (ushort)c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.T0 + 6, c.V1);
            if (c.V0 != 0) goto L_800E8E5C;
            c.V0 = m.ReadU16(c.T0 + 4);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.T0 + 4, c.V0);
            prev = c.V0;
            c.V0 = (uint)(c.V0 & 63); if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)63, c.V0, prev);
            // Both fields being multiples of 64 leads to the short chain. A nonzero remainder in
            // either one leads to the long chain.
            if (c.V0 == 0) goto L_800E8E4C;
            c.V0 = 0x04FF0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2,c.V0);
            goto L_800E8E5C;
        L_800E8E4C:
            c.V0 = 0x04FF0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2,c.V0);
            goto L_800E8F20;
        L_800E8E5C:
            c.A0 = 0x00FF0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4,c.A0);
            prev = c.A0;
            c.A0 = (uint)(c.A0 | 65535); if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, (ushort)65535, c.A0, prev);
            c.A1 = 0xE4FF0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(5,c.A1);
            prev = c.A1;
            c.A1 = (uint)(c.A1 | 65535); if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 5, (ushort)65535, c.A1, prev);
            c.A3 = 0x03FF0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(7,c.A3);
            c.A2 = 0x801D0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(6,c.A2);
            prev = c.A2;
            c.A2 = c.A2 - 8008; if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, (short)(-8008), c.A2, prev);
            // The first header's top byte 0x07 matches the seven words stored at offsets -8036
            // through -8012. Its low 24 bits hold the address of the second header at -8008.
            // Example: 0x801CE0B8 & 0x00FFFFFF | 0x07000000 = 0x071CE0B8.
            c.V0 = (uint)(c.A2 & c.A0); if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 6, 4, c.V0, c.A2, c.A0);
            c.V1 = 0x07000000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3,c.V1);
            prev = c.V0;
            c.V0 = (uint)(c.V0 | c.V1); if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 3, c.V0, prev, c.V1);
            // The E3 and E5 tags go in saved registers S0 and S1 so they can be ORed onto
            // func_800E9524 results after the calls.
            c.S0 = 0xE3000000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(16,c.S0);
            c.S1 = 0xE5000000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(17,c.S1);
            c.At = 0x801D0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            m.WriteU32(c.At - 8040, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 8040, c.V0);
            c.V0 = 0xE6000000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2,c.V0);
            prev = c.A0;
            // Replaces A1's top byte with 0x60. For example, 0x12345678 becomes 0x60345678.
            c.A0 = (uint)(c.T1 & c.A0); if (Pgxp.CpuTracking) PgxpCpu.Bitwise(4, 9, 4, c.A0, c.T1, prev);
            c.At = 0x801D0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            m.WriteU32(c.At - 8024, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 8024, c.V0);
            c.V0 = 0x60000000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2,c.V0);
            prev = c.A0;
            c.A0 = (uint)(c.A0 | c.V0); if (Pgxp.CpuTracking) PgxpCpu.Bitwise(4, 4, 2, c.A0, prev, c.V0);
            c.At = 0x801D0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            m.WriteU32(c.At - 8036, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.At - 8036, c.S0);
            c.At = 0x801D0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            m.WriteU32(c.At - 8032, c.A1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.At - 8032, c.A1);
            c.At = 0x801D0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            m.WriteU32(c.At - 8028, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.At - 8028, c.S1);
            c.At = 0x801D0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            m.WriteU32(c.At - 8020, c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.At - 8020, c.A0);
            // Copies the record's first two words unchanged, so the clamped halfwords at offsets 4
            // and 6 travel in the word stored at -8012.
            c.V0 = m.ReadU32(c.T0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T0, c.V0);
            prev = c.A3;
            c.A3 = (uint)(c.A3 | 65535); if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 7, (ushort)65535, c.A3, prev);
            c.At = 0x801D0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            m.WriteU32(c.At - 8016, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 8016, c.V0);
            c.V0 = m.ReadU32(c.T0 + 4);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T0 + 4, c.V0);
            // The second header's top byte 0x03 matches the three words at -8004, -8000 and -7996.
            // Its low 24 bits are all ones, with no further address.
            m.WriteU32(c.A2, c.A3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(7, c.A2, c.A3);
            c.At = 0x801D0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            m.WriteU32(c.At - 8012, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 8012, c.V0);
            // Calls func_800E9524 with arguments 3, 4 and 5 in turn. Each result in V0 is ORed
            // with the E3, E4 or E5 tag and stored in the next slot of the second block.
            c.A0 = 3;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)3, c.A0, 0);
            c.RA = 0x800E8E94u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800E9524(c, m);
            prev = c.V0;
            c.V0 = (uint)(c.V0 | c.S0); if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 16, c.V0, prev, c.S0);
            c.At = 0x801D0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            m.WriteU32(c.At - 8004, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 8004, c.V0);
            c.A0 = 4;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)4, c.A0, 0);
            c.RA = 0x800E8EA8u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800E9524(c, m);
            // The E4 tag is built after the call, in V1, because only S0 and S1 are saved across
            // calls and both are already in use.
            c.V1 = 0xE4000000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3,c.V1);
            prev = c.V0;
            c.V0 = (uint)(c.V0 | c.V1); if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 3, c.V0, prev, c.V1);
            c.At = 0x801D0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            m.WriteU32(c.At - 8000, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 8000, c.V0);
            c.A0 = 5;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)5, c.A0, 0);
            c.RA = 0x800E8EC0u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800E9524(c, m);
            prev = c.V0;
            c.V0 = (uint)(c.V0 | c.S1); if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 17, c.V0, prev, c.S1);
            c.At = 0x801D0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            m.WriteU32(c.At - 7996, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 7996, c.V0);
            goto L_800E8F40;
        // The short chain has one block and no link. The header is followed by 0xE6000000, then
        // A1's low 24 bits under tag 0x02, then the record's two words.
        L_800E8F20:
            prev = c.V0;
            c.V0 = (uint)(c.V0 | 65535); if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, (ushort)65535, c.V0, prev);
            c.V1 = 0x00FF0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3,c.V1);
            prev = c.V1;
            c.V1 = (uint)(c.V1 | 65535); if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 3, (ushort)65535, c.V1, prev);
            c.At = 0x801D0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            m.WriteU32(c.At - 8040, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 8040, c.V0);
            c.V0 = 0xE6000000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2,c.V0);
            prev = c.V1;
            c.V1 = (uint)(c.T1 & c.V1); if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 9, 3, c.V1, c.T1, prev);
            c.At = 0x801D0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            m.WriteU32(c.At - 8036, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 8036, c.V0);
            c.V0 = 0x02000000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2,c.V0);
            prev = c.V1;
            c.V1 = (uint)(c.V1 | c.V0); if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 3, 2, c.V1, prev, c.V0);
            c.At = 0x801D0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            m.WriteU32(c.At - 8032, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.At - 8032, c.V1);
            c.V0 = m.ReadU32(c.T0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T0, c.V0);
            c.At = 0x801D0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            m.WriteU32(c.At - 8028, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 8028, c.V0);
            c.V0 = m.ReadU32(c.T0 + 4);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T0 + 4, c.V0);
            c.At = 0x801D0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            m.WriteU32(c.At - 8024, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 8024, c.V0);
        L_800E8F40:
            c.A0 = 0x801D0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4,c.A0);
            prev = c.A0;
            c.A0 = c.A0 - 8040; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)(-8040), c.A0, prev);
            c.RA = 0x800E8F38u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800E94D8(c, m);
            // Always returns 0, then restores RA, S1 and S0 from the frame.
            c.V0 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
            c.RA = m.ReadU32(c.SP + 24);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 24, c.RA);
            c.S1 = m.ReadU32(c.SP + 20);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 20, c.S1);
            c.S0 = m.ReadU32(c.SP + 16);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 16, c.S0);
            oldSp = c.SP; c.SP = c.SP + 32; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)32, c.SP, oldSp);
        }

    }
}
