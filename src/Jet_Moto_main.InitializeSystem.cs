/*
 * These routines run as translated machine code over a shared CpuContext and memory. Arguments
 * arrive in A0–A2 and results leave in V0, and each register step is mirrored to PgxpCpu when
 * Pgxp.CpuTracking is on. InitializeSystem saves S0 and RA in a 24-byte stack frame, calls a fixed
 * sequence of routines, and then picks one of two addresses as its V0 result.
 * ConvertAsciiToShiftJis and ConvertShiftJisToAscii each sort a character into digit, uppercase or
 * lowercase. Both use the same three-entry table at 0x800DB910, working in opposite directions,
 * and fall back to fixed codes for anything else.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using global::System.Runtime.CompilerServices;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        /// <summary>
        /// Returns 0x801370B4 in V0 when ReadWordSlot1040 yields 0xFFFFFFFF, and 0x80136EDC
        /// otherwise. S0, RA and SP are restored before returning.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void InitializeSystem(CpuContext c, IMemory m) {
            var mem = (PSMemory)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x80139924u);
            // Opens a 24-byte frame, with S0 at SP+16 and RA at SP+20, because both are
            // overwritten below and reloaded at the end.
            var oldSp = c.SP; c.SP -= 24;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, oldSp);
            mem.WriteU32(c.SP + 16u, c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
            // S0 = 0x80170000 + 0x626C = 0x8017626C. It stays in S0 across the calls so it can be
            // passed again to ReadWordSlot1040 later.
            c.S0 = 0x80170000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
            var oldS0 = c.S0;
            c.S0 += 0x626C; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 25196, c.S0, oldS0);
            c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            mem.WriteU32(c.SP + 20u, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20u, c.RA);
            c.A1 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            // RA is set to the address after each call site before the call, matching what a
            // jump-and-link would store.
            c.RA = 0x80139944u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8011BDA8(c, m);
            // A0 = 0x800E0000 − 0xBB0 = 0x800DF450 and A1 = 0, while A2 carries func_8011BDA8's V0
            // result, so this call must come after that one.
            c.A0 = 0x800E0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            var oldA0 = c.A0;
            c.A0 -= 0xBB0; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, -2992, c.A0, oldA0);
            c.A1 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            c.A2 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(6, 2, c.A2);
            c.RA = 0x80139958u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_80134E2C(c, m);
            c.RA = 0x80139960u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800EF958(c, m);
            // A0 = 30 and A1 = 18000 are passed to func_8014D6EC, then A0 = 40 to func_80134E88.
            c.A0 = 0x1Eu; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 30, c.A0, 0u);
            c.A1 = 0x4650u; if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 18000, c.A1, 0u);
            c.RA = 0x8013996Cu; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8014D6EC(c, m);
            c.A0 = 0x28u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 40, c.A0, 0u);
            c.RA = 0x80139974u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_80134E88(c, m);
            // A0 has been overwritten by the calls above, so the 0x8017626C kept in S0 is copied
            // back into it.
            c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            c.RA = 0x8013997Cu; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            ReadWordSlot1040(c, m);
            c.A0 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
            c.V0 = 0x80130000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            var oldV0 = c.V0;
            c.V0 += 0x6EDC; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 28380, c.V0, oldV0);
            c.V1 = 0xFFFFFFFFu; if (Pgxp.CpuTracking) PgxpCpu.Const(3, c.V1);
            // Only an exact match with V1 = 0xFFFFFFFF swaps V0 from 0x80136EDC to 0x801370B4.
            if ((c.A0) == (c.V1)) {
                c.V0 = 0x80130000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                oldV0 = c.V0;
                c.V0 += 0x70B4; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 28852, c.V0, oldV0);
            }
            // Reloads RA and S0 from the frame before popping it, undoing the prologue.
            c.RA = mem.ReadU32(c.SP + 20u); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 20u, c.RA);
            c.S0 = mem.ReadU32(c.SP + 16u); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 16u, c.S0);
            oldSp = c.SP; c.SP += 24;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, oldSp);
        }

        /// <summary>
        /// Maps the character in A0 to a 16-bit code in V0 using a table entry chosen by its class:
        /// index 0 for '0'–'9', 1 for 'A'–'Z', 2 for 'a'–'z'. Any other byte returns 0x8140 without
        /// reading the table.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void ConvertAsciiToShiftJis(CpuContext c, IMemory m) {
            var mem = (PSMemory)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x801399B0u);
            uint prev;
            // Subtracting the range start and masking to 8 bits lets one unsigned compare test the
            // whole range. '7' (0x37) gives 7 < 10, while '/' (0x2F) wraps to 255 and fails. Bits
            // above A0's low byte are dropped, so 0x137 also counts as a digit.
            c.V0 = (uint)c.A0 - 48; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 4, -48, c.V0, c.A0);
            prev = c.V0;
            c.V0 = (uint)c.V0 & 255; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 255, c.V0, prev);
            prev = c.V0;
            c.V0 = (uint)((c.V0) < (10u) ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, 10, c.V0, prev);
            // The character is kept in A1 because A0 is reused below for the table's second
            // halfword.
            c.A1 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 4, c.A1);
            if ((c.V0) != (0u)) {
                c.V1 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
            } else {
                c.V0 = (uint)c.A0 - 65u; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 4, -65, c.V0, c.A0);
                prev = c.V0;
                c.V0 = (uint)c.V0 & 255; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 255, c.V0, prev);
                prev = c.V0;
                c.V0 = (uint)((c.V0) < (26u) ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, 26, c.V0, prev);
                // V1 is preloaded with the next index so it is already correct if the test passes.
                c.V1 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 1, c.V1, 0u);
                if ((c.V0) == (0u)) {
                    c.V0 = (uint)c.A0 - 97u; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 4, -97, c.V0, c.A0);
                    prev = c.V0;
                    c.V0 = (uint)c.V0 & 255; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 255, c.V0, prev);
                    prev = c.V0;
                    c.V0 = (uint)((c.V0) < (26u) ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, 26, c.V0, prev);
                    c.V1 = 2u; if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 2, c.V1, 0u);
                    if ((c.V0) == (0u)) {
                        c.V0 = 0x8140u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 33088, c.V0, 0u);
                        return;
                    }
                }
            }
            prev = c.V1;
            // Entries are 4 bytes, so the index is shifted by 2, and 0x800E0000 − 18160 =
            // 0x800DB910 is the table base. The halfword at offset 0 goes to V0 and the one at
            // offset 2 goes to A0.
            c.V1 = (uint)c.V1 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, prev);
            c.At = 0x800E0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            c.At += (uint)c.V1; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 3, c.At, 0x800E0000u, c.V1);
            c.V0 = mem.ReadU16(c.At - 18160u); if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.At - 18160u, c.V0);
            c.At = 0x800E0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            c.At += (uint)c.V1; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 3, c.At, 0x800E0000u, c.V1);
            c.A0 = mem.ReadU16(c.At - 18158u); if (Pgxp.CpuTracking) PgxpCpu.Lh(4, c.At - 18158u, c.A0);
            // Result = (first halfword + character's low byte − second halfword) & 0xFFFF. For 'B'
            // (0x42), index 1 gives entry1.first + 0x42 − entry1.second, so consecutive characters
            // in a class map to consecutive codes.
            c.V1 = (uint)c.A1 & 255; if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 5, 255, c.V1, c.A1);
            prev = c.V0;
            c.V0 = (uint)c.V0 + (uint)c.V1; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, prev, c.V1);
            prev = c.V0;
            c.V0 = (uint)((uint)c.V0 - (uint)c.A0); if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 4, c.V0, prev, c.A0);
            prev = c.V0;
            c.V0 = (uint)c.V0 & 65535; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 65535, c.V0, prev);
        }

        /// <summary>
        /// Byte-swaps the 16-bit value in A0, sorts the swapped value into the same three classes
        /// and returns an 8-bit result in V0. It returns 0x20 when no class fits.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void ConvertShiftJisToAscii(CpuContext c, IMemory m) {
            var mem = (PSMemory)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x80139A30u);
            uint prev;
            // The swap turns 0x4F82 into 0x824F, and only the low 16 bits of A0 count.
            c.V0 = (uint)c.A0 & 65280; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 4, 65280, c.V0, c.A0);
            prev = c.V0;
            c.V0 = (uint)((uint)c.V0 >> 8); if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 8, c.V0, prev);
            prev = c.A0;
            c.A0 = (uint)c.A0 & 255; if (Pgxp.CpuTracking) PgxpCpu.Andi(4, 4, 255, c.A0, prev);
            prev = c.A0;
            c.A0 = (uint)((uint)c.A0 << 8); if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 8, c.A0, prev);
            c.V1 = (uint)c.V0 | (uint)c.A0; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 2, 4, c.V1, c.V0, c.A0);
            // Adding 32177 (0x7DB1) and masking to 16 bits gives a value below 10 only for swapped
            // values 0x824F through 0x8258. For example, 0x8252 gives 3. The swapped value stays
            // in V1 and is copied to A0.
            c.V0 = (uint)c.V1 + 32177; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, 32177, c.V0, c.V1);
            prev = c.V0;
            c.V0 = (uint)c.V0 & 65535; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 65535, c.V0, prev);
            prev = c.V0;
            c.V0 = (uint)((c.V0) < (10u) ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, 10, c.V0, prev);
            c.A0 = c.V1; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 3, c.A0);
            if ((c.V0) != (0u)) {
                c.V0 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
            } else {
                // The same wrap-around test selects index 1 for 0x8260 through 0x8279.
                c.V0 = (uint)c.V1 + 32160; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, 32160, c.V0, c.V1);
                prev = c.V0;
                c.V0 = (uint)c.V0 & 65535; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 65535, c.V0, prev);
                prev = c.V0;
                c.V0 = (uint)((c.V0) < (26u) ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, 26, c.V0, prev);
                var isUpper = (c.V0) != (0u);
                // V0 is preloaded with the index before each test so the lookup can use it
                // directly.
                c.V0 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, 0u);
                if (!isUpper) {
                    // Swapped values 0x8281 through 0x829A select index 2.
                    c.V0 = (uint)c.V1 + 32127; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, 32127, c.V0, c.V1);
                    prev = c.V0;
                    c.V0 = (uint)c.V0 & 65535; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 65535, c.V0, prev);
                    prev = c.V0;
                    c.V0 = (uint)((c.V0) < (26u) ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, 26, c.V0, prev);
                    var isLower = (c.V0) != (0u);
                    c.V0 = 2u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 2, c.V0, 0u);
                    if (!isLower) {
                        c.V0 = 0x20u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 32, c.V0, 0u);
                        return;
                    }
                }
            }
            prev = c.V0;
            // Only the byte at each halfword's address is read, and the result is (swapped − first
            // byte + second byte) & 0xFF. Modulo 256 this undoes ConvertAsciiToShiftJis: feeding
            // back its first + ch − second in the same class gives ch.
            c.V0 = (uint)c.V0 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, prev);
            c.At = 0x800E0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            c.At += (uint)c.V0; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, 0x800E0000u, c.V0);
            c.V1 = (byte)(mem.ReadU8(c.At - 18160u)); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
            c.At = 0x800E0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            c.At += (uint)c.V0; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, 0x800E0000u, c.V0);
            c.V0 = (byte)(mem.ReadU8(c.At - 18158u)); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            prev = c.V1;
            c.V1 = (uint)((uint)c.A0 - (uint)c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 4, 3, c.V1, c.A0, prev);
            prev = c.V0;
            c.V0 = (uint)c.V0 + (uint)c.V1; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, prev, c.V1);
            prev = c.V0;
            c.V0 = (uint)c.V0 & 255; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 255, c.V0, prev);
        }
    }
}
