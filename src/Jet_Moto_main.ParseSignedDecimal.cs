/*
 * Parses an optional signed decimal number from a byte string whose address arrives in A0 and
 * builds its value as single-precision float bits. Each step works on the emulated CPU context and
 * memory, and the Pgxp calls copy each register operation when tracking is on. The parse runs in
 * order. It first skips leading bytes whose entry in a byte-indexed class table has bit 0x08 set.
 * It then reads an optional '+' or '-' and accumulates the integer digits. If a '.' follows, it
 * accumulates the fraction digits along with a power-of-ten divisor. Each digit step goes through
 * the libgcc soft-float helpers in double precision and is narrowed back to single. Sign, digit
 * value and divisor are then handed to ComputeFloatProduct and DivideSingle.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class Jet_Moto_main {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ParseSignedDecimal(CpuContext c, IMemory m) {
        var M = (PSMemory)m;
        ExecutionTrace.Enter(0x80151948u);
        // Opens a 48-byte frame and saves RA and S0 to S6 at offsets 16 to 44. These are the
        // registers this routine overwrites. The epilogue reloads them from the same offsets, so
        // the offsets and the frame size must stay in step with it.
        uint spOld = c.SP;
        c.SP = c.SP - 48u;
       if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, unchecked((short)(-48)), c.SP, spOld); }
        M.WriteU32(c.SP + 32u, c.S4);
       if (Pgxp.CpuTracking) { PgxpCpu.Sw(20, c.SP + 32u, c.S4); }
        // S4 keeps the string's base address through the whitespace, sign, integer and point
        // stages. All positions in those stages are measured as S4 plus the offset in S2.
        c.S4 = c.A0;
       if (Pgxp.CpuTracking) { PgxpCpu.Move(20, 4, c.S4); }
        M.WriteU32(c.SP + 44u, c.RA);
       if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.SP + 44u, c.RA); }
        M.WriteU32(c.SP + 40u, c.S6);
       if (Pgxp.CpuTracking) { PgxpCpu.Sw(22, c.SP + 40u, c.S6); }
        M.WriteU32(c.SP + 36u, c.S5);
       if (Pgxp.CpuTracking) { PgxpCpu.Sw(21, c.SP + 36u, c.S5); }
        M.WriteU32(c.SP + 28u, c.S3);
       if (Pgxp.CpuTracking) { PgxpCpu.Sw(19, c.SP + 28u, c.S3); }
        M.WriteU32(c.SP + 24u, c.S2);
       if (Pgxp.CpuTracking) { PgxpCpu.Sw(18, c.SP + 24u, c.S2); }
        M.WriteU32(c.SP + 20u, c.S1);
       if (Pgxp.CpuTracking) { PgxpCpu.Sw(17, c.SP + 20u, c.S1); }
        M.WriteU32(c.SP + 16u, c.S0);
       if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, c.SP + 16u, c.S0); }
        // Looks up the first byte in the class table at 0x801C0000 + 15713, indexed by the byte
        // value. Only bit 0x08 of the entry is tested.
        c.V0 = M.ReadU8(c.S4);
       if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
        uint oldV0 = c.V0;
        c.V0 = c.V0 & 255u;
       if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, 255, c.V0, oldV0); }
        c.At = 2149318656u;
       if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
        uint oldAt = c.At;
        uint oldV0b = c.V0;
        c.At = oldAt + oldV0b;
       if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 2, c.At, oldAt, oldV0b); }
        c.V0 = M.ReadU8(c.At + 15713u);
       if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
        uint oldV0c = c.V0;
        c.V0 = c.V0 & 8u;
       if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, 8, c.V0, oldV0c); }
        // S2 ends as the number of leading flagged bytes. For two flagged bytes followed by 'x',
        // the first byte is flagged and the loop starts at S4+1. That byte is flagged, so S2
        // becomes 1. The byte at S4+2 is not flagged, which breaks the loop. The increment after
        // the loop brings S2 to 2.
        if (c.V0 == 0) {
            c.S2 = 0u;
           if (Pgxp.CpuTracking) { PgxpCpu.Move(18, 0, c.S2); }
        } else {
            c.S2 = 0u;
           if (Pgxp.CpuTracking) { PgxpCpu.Move(18, 0, c.S2); }
            c.V1 = c.S4;
           if (Pgxp.CpuTracking) { PgxpCpu.Move(3, 20, c.V1); }
            while (true) {
                // Each pass records a trace block and polls interrupts before looking at the next
                // byte.
                ExecutionTrace.Block(0x8015199Cu);
                Interrupts.Poll(c, m);
                uint oldV1 = c.V1;
                c.V1 = c.V1 + 1u;
               if (Pgxp.CpuTracking) { PgxpCpu.Addi(3, 3, 1, c.V1, oldV1); }
                c.V0 = M.ReadU8(c.V1);
               if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
                uint oldV0d = c.V0;
                c.V0 = c.V0 & 255u;
               if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, 255, c.V0, oldV0d); }
                c.At = 2149318656u;
               if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                uint oldAt2 = c.At;
                uint oldV0e = c.V0;
                c.At = oldAt2 + oldV0e;
               if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 2, c.At, oldAt2, oldV0e); }
                c.V0 = M.ReadU8(c.At + 15713u);
               if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
                uint oldV0f = c.V0;
                c.V0 = c.V0 & 8u;
               if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, 8, c.V0, oldV0f); }
                if (c.V0 == 0) {
                    break;
                }
                uint oldS2 = c.S2;
                c.S2 = c.S2 + 1u;
               if (Pgxp.CpuTracking) { PgxpCpu.Addi(18, 18, 1, c.S2, oldS2); }
            }
            // This adds the first flagged byte, which the loop's own counter never counted.
            uint oldS2b = c.S2;
            c.S2 = c.S2 + 1u;
           if (Pgxp.CpuTracking) { PgxpCpu.Addi(18, 18, 1, c.S2, oldS2b); }
        }
        uint oldS4 = c.S4;
        uint oldS2c = c.S2;
        c.A0 = oldS4 + oldS2c;
       if (Pgxp.CpuTracking) { PgxpCpu.Add(4, 20, 18, c.A0, oldS4, oldS2c); }
        c.V0 = M.ReadU8(c.A0);
       if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
        // S6 holds the sign factor as IEEE single bits: 0x3F800000 is 1.0f. A '-' (ASCII 45) at
        // the current position turns it into 0xBF800000, which is -1.0f.
        c.S6 = 1065353216u;
       if (Pgxp.CpuTracking) { PgxpCpu.Lui(22, c.S6); }
        uint oldZero = 0u;
        c.A1 = 45u;
       if (Pgxp.CpuTracking) { PgxpCpu.Ori(5, 0, 45, c.A1, oldZero); }
        uint oldV0g = c.V0;
        c.V0 = c.V0 & 255u;
       if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, 255, c.V0, oldV0g); }
        if (c.V0 == c.A1) {
            c.S6 = 3212836864u;
           if (Pgxp.CpuTracking) { PgxpCpu.Lui(22, c.S6); }
        }
        c.V0 = M.ReadU8(c.A0);
       if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
        uint oldZero2 = 0u;
        c.V1 = 43u;
       if (Pgxp.CpuTracking) { PgxpCpu.Ori(3, 0, 43, c.V1, oldZero2); }
        uint oldV0h = c.V0;
        c.V0 = c.V0 & 255u;
       if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, 255, c.V0, oldV0h); }
        // A '+' (ASCII 43) or a '-' counts as a sign byte, and the offset steps past it. A '+'
        // leaves S6 at 1.0f. Any other byte leaves S2 unchanged, and V1 points at that byte for
        // the digit test.
        bool hasSign = true;
        if (c.V0 != c.V1) {
            c.V0 = M.ReadU8(c.A0);
           if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
            if (c.V0 != c.A1) {
                uint oldS4b = c.S4;
                uint oldS2d = c.S2;
                c.V1 = oldS4b + oldS2d;
               if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 20, 18, c.V1, oldS4b, oldS2d); }
                hasSign = false;
            } else {
                uint oldS4c = c.S4;
                uint oldS2e = c.S2;
                c.V1 = oldS4c + oldS2e;
               if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 20, 18, c.V1, oldS4c, oldS2e); }
            }
        }
        if (hasSign) {
            uint oldS2f = c.S2;
            c.S2 = c.S2 + 1u;
           if (Pgxp.CpuTracking) { PgxpCpu.Addi(18, 18, 1, c.S2, oldS2f); }
            uint oldS4d = c.S4;
            uint oldS2g = c.S2;
            c.V1 = oldS4d + oldS2g;
           if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 20, 18, c.V1, oldS4d, oldS2g); }
        }
        // Subtracting 48 ('0') and then doing an unsigned compare with 10 accepts only '0' to '9'.
        // A byte below '0' wraps to a huge value, so a space gives 32 - 48 = 0xFFFFFFF0, and that
        // fails the test.
        c.V0 = M.ReadU8(c.V1);
       if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
        uint oldV0i = c.V0;
        c.V0 = c.V0 - 48u;
       if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, unchecked((short)(-48)), c.V0, oldV0i); }
        uint oldV0j = c.V0;
        c.V0 = (uint)((c.V0 < 10u) ? 1 : 0);
       if (Pgxp.CpuTracking) { PgxpCpu.Sltiu(2, 2, 10, c.V0, oldV0j); }
        // With no leading digit, S0 is 0, which is also the bit pattern of 0.0f. This makes the
        // integer part zero, as in input such as ".5".
        if (c.V0 == 0) {
            c.S0 = 0u;
           if (Pgxp.CpuTracking) { PgxpCpu.Move(16, 0, c.S0); }
        } else {
            c.S0 = 0u;
           if (Pgxp.CpuTracking) { PgxpCpu.Move(16, 0, c.S0); }
            // S3 walks the digit bytes and S2 is bumped once per digit. When the loop ends, S4+S2
            // still equals S3, so the point check below looks at the byte that stopped the digits.
            c.S3 = c.V1;
           if (Pgxp.CpuTracking) { PgxpCpu.Move(19, 3, c.S3); }
            while (true) {
                ExecutionTrace.Block(0x80151A30u);
                Interrupts.Poll(c, m);
                c.A0 = c.S0;
               if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }
                c.RA = 0x80151A38u;
               if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                // Widens the running float in S0 to a double in V0:V1. It is then multiplied by
                // A2:A3 = 0x00000000:0x40240000, the double 10.0.
                __extendsfdf2(c, m);
                c.A2 = 0u;
               if (Pgxp.CpuTracking) { PgxpCpu.Move(6, 0, c.A2); }
                c.A3 = 1076101120u;
               if (Pgxp.CpuTracking) { PgxpCpu.Lui(7, c.A3); }
                c.A0 = c.V0;
               if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 2, c.A0); }
                c.A1 = c.V1;
               if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 3, c.A1); }
                c.RA = 0x80151A4Cu;
               if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                __muldf3(c, m);
                // The digit is fetched before the add. The product is parked in S0:S1 because
                // __floatsidf returns in V0:V1 and would overwrite it.
                c.A0 = M.ReadU8(c.S3);
               if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(4); }
                uint oldS3 = c.S3;
                c.S3 = c.S3 + 1u;
               if (Pgxp.CpuTracking) { PgxpCpu.Addi(19, 19, 1, c.S3, oldS3); }
                c.S0 = c.V0;
               if (Pgxp.CpuTracking) { PgxpCpu.Move(16, 2, c.S0); }
                c.S1 = c.V1;
               if (Pgxp.CpuTracking) { PgxpCpu.Move(17, 3, c.S1); }
                uint oldA0 = c.A0;
                c.A0 = c.A0 - 48u;
               if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 4, unchecked((short)(-48)), c.A0, oldA0); }
                c.RA = 0x80151A64u;
               if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                __floatsidf(c, m);
                c.A0 = c.S0;
               if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }
                c.A1 = c.S1;
               if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 17, c.A1); }
                c.A2 = c.V0;
               if (Pgxp.CpuTracking) { PgxpCpu.Move(6, 2, c.A2); }
                c.A3 = c.V1;
               if (Pgxp.CpuTracking) { PgxpCpu.Move(7, 3, c.A3); }
                c.RA = 0x80151A78u;
               if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                // Adds the digit, now a double, to value*10 and narrows the sum to a single in V0.
                // For "12", the running value goes from 0 to 1 to 12.
                __adddf3(c, m);
                c.A0 = c.V0;
               if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 2, c.A0); }
                c.A1 = c.V1;
               if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 3, c.A1); }
                c.RA = 0x80151A84u;
               if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                ConvertDoubleToSingle(c, m);
                // Reads the byte after the digit just used, and S2 counts that digit as consumed.
                // A non-digit ends the loop with the new value still in V0, which is copied to S0
                // below.
                c.V1 = M.ReadU8(c.S3);
               if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(3); }
                uint oldS2h = c.S2;
                c.S2 = c.S2 + 1u;
               if (Pgxp.CpuTracking) { PgxpCpu.Addi(18, 18, 1, c.S2, oldS2h); }
                uint oldV1 = c.V1;
                c.V1 = c.V1 - 48u;
               if (Pgxp.CpuTracking) { PgxpCpu.Addi(3, 3, unchecked((short)(-48)), c.V1, oldV1); }
                uint oldV1b = c.V1;
                c.V1 = (uint)((c.V1 < 10u) ? 1 : 0);
               if (Pgxp.CpuTracking) { PgxpCpu.Sltiu(3, 3, 10, c.V1, oldV1b); }
                if (c.V1 == 0) {
                    break;
                }
                c.S0 = c.V0;
               if (Pgxp.CpuTracking) { PgxpCpu.Move(16, 2, c.S0); }
            }
            c.S0 = c.V0;
           if (Pgxp.CpuTracking) { PgxpCpu.Move(16, 2, c.S0); }
        }
        // Tests for '.' (ASCII 46) at the stop position. Without a point that byte has already
        // failed the digit test, so the fraction loop below is skipped. With a point, the offset
        // steps one byte past it.
        uint oldS4e = c.S4;
        uint oldS2i = c.S2;
        c.V0 = oldS4e + oldS2i;
       if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 20, 18, c.V0, oldS4e, oldS2i); }
        c.V0 = M.ReadU8(c.V0);
       if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
        uint oldZero3 = 0u;
        c.V1 = 46u;
       if (Pgxp.CpuTracking) { PgxpCpu.Ori(3, 0, 46, c.V1, oldZero3); }
        uint oldV0k = c.V0;
        c.V0 = c.V0 & 255u;
       if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, 255, c.V0, oldV0k); }
        if (c.V0 != c.V1) {
            uint oldS4f = c.S4;
            uint oldS2j = c.S2;
            c.V1 = oldS4f + oldS2j;
           if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 20, 18, c.V1, oldS4f, oldS2j); }
        } else {
            uint oldS4g = c.S4;
            uint oldS2k = c.S2;
            c.V1 = oldS4g + oldS2k;
           if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 20, 18, c.V1, oldS4g, oldS2k); }
            uint oldS2l = c.S2;
            c.S2 = c.S2 + 1u;
           if (Pgxp.CpuTracking) { PgxpCpu.Addi(18, 18, 1, c.S2, oldS2l); }
            uint oldS4h = c.S4;
            uint oldS2m = c.S2;
            c.V1 = oldS4h + oldS2m;
           if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 20, 18, c.V1, oldS4h, oldS2m); }
        }
        c.V0 = M.ReadU8(c.V1);
       if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
        // S3 is the fraction divisor, starting at 1.0f (0x3F800000). If there are no fraction
        // digits it stays 1.0f, and the division later leaves the value unchanged.
        c.S3 = 1065353216u;
       if (Pgxp.CpuTracking) { PgxpCpu.Lui(19, c.S3); }
        uint oldV0l = c.V0;
        c.V0 = c.V0 - 48u;
       if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, unchecked((short)(-48)), c.V0, oldV0l); }
        uint oldV0m = c.V0;
        c.V0 = (uint)((c.V0 < 10u) ? 1 : 0);
       if (Pgxp.CpuTracking) { PgxpCpu.Sltiu(2, 2, 10, c.V0, oldV0m); }
        if (c.V0 != 0) {
            // S4:S5 now holds the double 10.0, so the string base in S4 is no longer used. S2
            // switches from an offset to a direct pointer to the first fraction digit.
            c.S4 = 0u;
           if (Pgxp.CpuTracking) { PgxpCpu.Move(20, 0, c.S4); }
            c.S5 = 1076101120u;
           if (Pgxp.CpuTracking) { PgxpCpu.Lui(21, c.S5); }
            c.S2 = c.V1;
           if (Pgxp.CpuTracking) { PgxpCpu.Move(18, 3, c.S2); }
            while (true) {
                ExecutionTrace.Block(0x80151AE0u);
                Interrupts.Poll(c, m);
                c.A0 = c.S0;
               if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }
                c.RA = 0x80151AE8u;
               if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                __extendsfdf2(c, m);
                c.A0 = c.V0;
               if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 2, c.A0); }
                c.A1 = c.V1;
               if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 3, c.A1); }
                c.A2 = c.S4;
               if (Pgxp.CpuTracking) { PgxpCpu.Move(6, 20, c.A2); }
                c.A3 = c.S5;
               if (Pgxp.CpuTracking) { PgxpCpu.Move(7, 21, c.A3); }
                c.RA = 0x80151AFCu;
               if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                __muldf3(c, m);
                // Each fraction digit is folded into S0 in the same way as the integer digits. So
                // "12.5" makes S0 equal 125.0f, not 12.5f.
                c.A0 = M.ReadU8(c.S2);
               if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(4); }
                uint oldS2n = c.S2;
                c.S2 = c.S2 + 1u;
               if (Pgxp.CpuTracking) { PgxpCpu.Addi(18, 18, 1, c.S2, oldS2n); }
                c.S0 = c.V0;
               if (Pgxp.CpuTracking) { PgxpCpu.Move(16, 2, c.S0); }
                c.S1 = c.V1;
               if (Pgxp.CpuTracking) { PgxpCpu.Move(17, 3, c.S1); }
                uint oldA0b = c.A0;
                c.A0 = c.A0 - 48u;
               if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 4, unchecked((short)(-48)), c.A0, oldA0b); }
                c.RA = 0x80151B14u;
               if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                __floatsidf(c, m);
                c.A0 = c.S0;
               if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }
                c.A1 = c.S1;
               if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 17, c.A1); }
                c.A2 = c.V0;
               if (Pgxp.CpuTracking) { PgxpCpu.Move(6, 2, c.A2); }
                c.A3 = c.V1;
               if (Pgxp.CpuTracking) { PgxpCpu.Move(7, 3, c.A3); }
                c.RA = 0x80151B28u;
               if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                __adddf3(c, m);
                c.A0 = c.V0;
               if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 2, c.A0); }
                c.A1 = c.V1;
               if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 3, c.A1); }
                c.RA = 0x80151B34u;
               if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                ConvertDoubleToSingle(c, m);
                c.S0 = c.V0;
               if (Pgxp.CpuTracking) { PgxpCpu.Move(16, 2, c.S0); }
                c.A0 = c.S3;
               if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 19, c.A0); }
                c.RA = 0x80151B40u;
               if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                // Scales the divisor by 10 for each fraction digit through the same widen,
                // multiply and narrow sequence. One digit turns S3 from 1.0f into 10.0f, and two
                // digits make it 100.0f.
                __extendsfdf2(c, m);
                c.A0 = c.V0;
               if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 2, c.A0); }
                c.A1 = c.V1;
               if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 3, c.A1); }
                c.A2 = c.S4;
               if (Pgxp.CpuTracking) { PgxpCpu.Move(6, 20, c.A2); }
                c.A3 = c.S5;
               if (Pgxp.CpuTracking) { PgxpCpu.Move(7, 21, c.A3); }
                c.RA = 0x80151B54u;
               if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                __muldf3(c, m);
                c.A0 = c.V0;
               if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 2, c.A0); }
                c.A1 = c.V1;
               if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 3, c.A1); }
                c.RA = 0x80151B60u;
               if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                ConvertDoubleToSingle(c, m);
                // S2 has already moved past the digit just used, so this reads the next candidate
                // digit. The new divisor in V0 becomes S3 inside the loop, or after it on the
                // final pass.
                c.V1 = M.ReadU8(c.S2);
               if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(3); }
                uint oldV1c = c.V1;
                c.V1 = c.V1 - 48u;
               if (Pgxp.CpuTracking) { PgxpCpu.Addi(3, 3, unchecked((short)(-48)), c.V1, oldV1c); }
                uint oldV1d = c.V1;
                c.V1 = (uint)((c.V1 < 10u) ? 1 : 0);
               if (Pgxp.CpuTracking) { PgxpCpu.Sltiu(3, 3, 10, c.V1, oldV1d); }
                if (c.V1 == 0) {
                    break;
                }
                c.S3 = c.V0;
               if (Pgxp.CpuTracking) { PgxpCpu.Move(19, 2, c.S3); }
            }
            c.S3 = c.V0;
           if (Pgxp.CpuTracking) { PgxpCpu.Move(19, 2, c.S3); }
        }
        // Passes the sign factor and the digit value to ComputeFloatProduct, then passes its V0
        // result and the divisor to DivideSingle. For "-12.5" the inputs are S6 = -1.0f, S0 =
        // 125.0f and S3 = 10.0f.
        c.A0 = c.S6;
       if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 22, c.A0); }
        c.A1 = c.S0;
       if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 16, c.A1); }
        c.RA = 0x80151B84u;
       if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
        ComputeFloatProduct(c, m);
        c.A0 = c.V0;
       if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 2, c.A0); }
        c.A1 = c.S3;
       if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 19, c.A1); }
        c.RA = 0x80151B90u;
       if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
        DivideSingle(c, m);
        // The epilogue reloads RA and S0 to S6 and releases the frame. It does not write V0, so V0
        // keeps the value DivideSingle left there.
        uint raAddr = c.SP + 44u;
        c.RA = M.ReadU32(raAddr);
       if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, raAddr, c.RA); }
        uint s6Addr = c.SP + 40u;
        c.S6 = M.ReadU32(s6Addr);
       if (Pgxp.CpuTracking) { PgxpCpu.Lw(22, s6Addr, c.S6); }
        uint s5Addr = c.SP + 36u;
        c.S5 = M.ReadU32(s5Addr);
       if (Pgxp.CpuTracking) { PgxpCpu.Lw(21, s5Addr, c.S5); }
        uint s4Addr = c.SP + 32u;
        c.S4 = M.ReadU32(s4Addr);
       if (Pgxp.CpuTracking) { PgxpCpu.Lw(20, s4Addr, c.S4); }
        uint s3Addr = c.SP + 28u;
        c.S3 = M.ReadU32(s3Addr);
       if (Pgxp.CpuTracking) { PgxpCpu.Lw(19, s3Addr, c.S3); }
        uint s2Addr = c.SP + 24u;
        c.S2 = M.ReadU32(s2Addr);
       if (Pgxp.CpuTracking) { PgxpCpu.Lw(18, s2Addr, c.S2); }
        uint s1Addr = c.SP + 20u;
        c.S1 = M.ReadU32(s1Addr);
       if (Pgxp.CpuTracking) { PgxpCpu.Lw(17, s1Addr, c.S1); }
        uint s0Addr = c.SP + 16u;
        c.S0 = M.ReadU32(s0Addr);
       if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, s0Addr, c.S0); }
        uint oldSP = c.SP;
        c.SP = c.SP + 48u;
       if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, 48, c.SP, oldSP); }
    }
}
