/*
 * Lays out a zero-terminated byte string as a run of 20-byte blocks and returns the number of
 * characters it consumed. The first argument is an index into several tables: a 12-byte entry
 * copied to the second argument, a word pointing at a record base, a spacing word, a 20-byte
 * template and a pair of byte offsets. Two words at GP+16 and GP+20 are read and left updated, so
 * they carry over from the values they held before the call. Newline and carriage return move
 * GP+20, while backspace, space and glyphs move GP+16. Each glyph block is built from the template
 * and a 6-byte record, then passed to AddPrim with the fifth argument, and the 12-byte block is
 * passed last, even for an empty string.
 */
using System;
using System.Numerics;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using F = RecompOne.Runtime.Context.CpuContext;
using M = RecompOne.Runtime.Memory.IMemory;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// The inputs are A0 (table index), A1 (12-byte destination), A2 (start of the 20-byte
        /// block array), A3 (string pointer) and a fifth word on the caller's stack. The character
        /// count is returned in V0.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800E036C(CpuContext c, M m)
        {
            // Records entry under this function's address. Each loop pass also records a block
            // marker below.
            ExecutionTrace.Enter(0x800E036Cu);

            // Character classes: byte 10 is KindNewline, 13 is KindCarriageReturn, 8 is
            // KindBackspace and 32 is KindSpace. Every other nonzero byte is KindGlyph, which
            // includes 1 to 7, 9 and 11 and above apart from 13 and 32.
            const uint KindNewline = 0u;
            const uint KindCarriageReturn = 1u;
            const uint KindBackspace = 2u;
            const uint KindSpace = 3u;
            const uint KindGlyph = 4u;
            // The upper, loaded and tmp locals keep an operand's value from before it is
            // overwritten, so the Pgxp calls receive both the inputs and the result.
            uint upper;
            uint loaded;
            uint tmp21;
            uint tmp76;
            uint tmp112;
            uint charKind;
            // The cast needs the memory object to be a PSMemory. Any other IMemory implementation
            // makes this throw InvalidCastException.
            PSMemory mem = (PSMemory)(object)m;
            // Opens a 64-byte frame. S0-S7, FP and RA are saved at SP+24 through SP+60, and SP+16
            // keeps the second argument for the final AddPrim call.
            c.SP = c.SP - 64u;
            // When Pgxp tracking is on, each register or memory step is mirrored to it using MIPS
            // register numbers, for example 29 for SP, 19 for S3 and 4 for A0.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)-64, c.SP, c.SP + 64u);
            mem.WriteU32(c.SP + 36u, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 36u, c.S3);
            // S3 holds the table index for the whole call and feeds every table offset computed
            // below.
            c.S3 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(19, 4, c.S3);
            // T0 is copied into S1 later and becomes the write cursor over the block array.
            c.T0 = c.A2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(8, 6, c.T0);
            mem.WriteU32(c.SP + 40u, c.S4);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 40u, c.S4);
            // S4 walks the string one byte per character, including control bytes.
            c.S4 = c.A3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(20, 7, c.S4);
            mem.WriteU32(c.SP + 56u, c.FP);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(30, c.SP + 56u, c.FP);
            // SP+80 is the caller's SP+16 because this frame is 64 bytes, so this is the fifth
            // argument. FP keeps it for both AddPrim calls.
            loaded = c.SP + 80u;
            c.FP = mem.ReadU32(loaded);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(30, loaded, c.FP);
            // V0 = S3*12 is formed as ((S3<<1)+S3)<<2. For example, S3=2 gives 4+2=6 and then 24.
            c.V0 = c.S3 << 1;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 19, 1, c.V0, c.S3);
            tmp21 = c.V0;
            c.V0 = c.V0 + c.S3;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 19, c.V0, tmp21, c.S3);
            tmp76 = c.V0;
            c.V0 = c.V0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, tmp76);
            c.T1 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(9, 5, c.T1);
            mem.WriteU32(c.SP + 60u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 60u, c.RA);
            mem.WriteU32(c.SP + 52u, c.S7);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(23, c.SP + 52u, c.S7);
            mem.WriteU32(c.SP + 48u, c.S6);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP + 48u, c.S6);
            mem.WriteU32(c.SP + 44u, c.S5);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 44u, c.S5);
            mem.WriteU32(c.SP + 32u, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 32u, c.S2);
            mem.WriteU32(c.SP + 28u, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 28u, c.S1);
            mem.WriteU32(c.SP + 24u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 24u, c.S0);
            mem.WriteU32(c.SP + 16u, c.A1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.SP + 16u, c.A1);
            // Three consecutive words are read from a 12-byte entry chosen by V0 from a table at
            // fixed negative offsets below the loaded upper constant.
            c.At = 2149384192u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            upper = c.At;
            c.At = c.At + c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, upper, c.V0);
            loaded = c.At - 17408u;
            c.V1 = mem.ReadU32(loaded);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, loaded, c.V1);
            c.At = 2149384192u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            upper = c.At;
            c.At = c.At + c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, upper, c.V0);
            loaded = c.At - 17404u;
            c.A0 = mem.ReadU32(loaded);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, loaded, c.A0);
            c.At = 2149384192u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            upper = c.At;
            c.At = c.At + c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, upper, c.V0);
            loaded = c.At - 17400u;
            c.A1 = mem.ReadU32(loaded);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, loaded, c.A1);
            // Copies the 12-byte entry to the second argument. A1 is reused right after, which is
            // why the pointer was saved at SP+16.
            mem.WriteU32(c.T1, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.T1, c.V1);
            mem.WriteU32(c.T1 + 4u, c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.T1 + 4u, c.A0);
            mem.WriteU32(c.T1 + 8u, c.A1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.T1 + 8u, c.A1);
            // If the first byte is zero, the loop is skipped, the count stays 0 and only the final
            // AddPrim runs.
            c.A0 = mem.ReadU8(c.S4);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(4);
            if (c.A0 == 0u)
            {
                c.S5 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(21, 0, c.S5);
            }
            else
            {
                c.S5 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(21, 0, c.S5);
                // S2 = base + S3*4 addresses a per-index word. That word is a pointer and is
                // re-read from S2 each time it is needed, including after each call.
                c.V0 = 2149384192u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                tmp112 = c.V0;
                c.V0 = c.V0 - 17700u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)-17700, c.V0, tmp112);
                tmp21 = c.S3;
                // S7 = S3*4 is kept so the template offset S3*20 can be rebuilt later as
                // (S7+S3)*4.
                c.S7 = c.S3 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(23, 19, 2, c.S7, tmp21);
                upper = c.S7;
                loaded = c.V0;
                c.S2 = c.S7 + c.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Add(18, 23, 2, c.S2, upper, loaded);
                c.V0 = 2149384192u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                tmp112 = c.V0;
                // S6 addresses a second per-index word whose value is added to the advance of
                // every space and glyph.
                c.V0 = c.V0 - 17708u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)-17708, c.V0, tmp112);
                upper = c.S7;
                loaded = c.V0;
                c.S6 = c.S7 + c.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Add(22, 23, 2, c.S6, upper, loaded);
                // S1 starts at the third argument and moves forward 20 bytes for every character.
                c.S1 = c.T0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(17, 8, c.S1);
                do
                {
                    // Each character marks a trace block and polls interrupts before it is
                    // handled.
                    ExecutionTrace.Block(0x800E041Cu);
                    Interrupts.Poll(c, m);
                    loaded = c.A0;
                    // Tests run in order: 10 first, then a split at 11. Below 11 only 8 is
                    // special, and from 11 up only 13 and 32 are. For example, 9 falls through to
                    // KindGlyph.
                    c.V1 = c.A0 & 255u;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 4, (ushort)255, c.V1, loaded);
                    tmp21 = 0u;
                    c.V0 = 10u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)10, c.V0, tmp21);
                    if (c.V1 == c.V0)
                    {
                        tmp76 = c.V1;
                        c.V0 = (int)c.V1 < 11 ? 1u : 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, (short)11, c.V0, tmp76);
                        charKind = KindNewline;
                    }
                    else
                    {
                        tmp76 = c.V1;
                        c.V0 = (int)c.V1 < 11 ? 1u : 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, (short)11, c.V0, tmp76);
                        if (c.V0 == 0u)
                        {
                            tmp112 = 0u;
                            c.V0 = 8u;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)8, c.V0, tmp112);
                            tmp112 = 0u;
                            c.V0 = 13u;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)13, c.V0, tmp112);
                            if (c.V1 == c.V0)
                            {
                                tmp21 = 0u;
                                c.V0 = 32u;
                                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)32, c.V0, tmp21);
                                charKind = KindCarriageReturn;
                            }
                            else
                            {
                                tmp21 = 0u;
                                c.V0 = 32u;
                                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)32, c.V0, tmp21);
                                loaded = c.A0;
                                // S0 keeps the character byte as the argument for func_800DFC7C in
                                // the glyph path.
                                c.S0 = c.A0 & 255u;
                                if (Pgxp.CpuTracking) PgxpCpu.Andi(16, 4, (ushort)255, c.S0, loaded);
                                charKind = c.V1 == c.V0 ? KindSpace : KindGlyph;
                            }
                        }
                        else
                        {
                            tmp21 = 0u;
                            c.V0 = 8u;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)8, c.V0, tmp21);
                            loaded = c.A0;
                            c.S0 = c.A0 & 255u;
                            if (Pgxp.CpuTracking) PgxpCpu.Andi(16, 4, (ushort)255, c.S0, loaded);
                            charKind = c.V1 == c.V0 ? KindBackspace : KindGlyph;
                        }
                    }
                    // Newline and carriage return share this path. Both add the byte at offset 261
                    // of the record base to GP+20, and only newline also zeroes GP+16. For
                    // example, GP+20=40 with byte 16 becomes 56.
                    if (charKind == KindNewline || charKind == KindCarriageReturn)
                    {
                        upper = c.S2;
                        c.V0 = mem.ReadU32(upper);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, upper, c.V0);
                        loaded = c.GP + 20u;
                        c.V1 = mem.ReadU32(loaded);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, loaded, c.V1);
                        if (charKind == KindNewline)
                        {
                            // The zeroing of GP+16 does not depend on the GP+20 update, so the
                            // order between them does not matter.
                            mem.WriteU32(c.GP + 16u, 0u);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.GP + 16u, 0u);
                        }
                        c.V0 = mem.ReadU8(c.V0 + 261u);
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                        upper = c.V0;
                        loaded = c.V1;
                        c.V0 = c.V0 + c.V1;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, upper, loaded);
                        mem.WriteU32(c.GP + 20u, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 20u, c.V0);
                        upper = c.S4;
                        // The string pointer moves past the control byte. The write cursor still
                        // advances below, leaving this slot unwritten.
                        c.S4 = c.S4 + 1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 20, (short)1, c.S4, upper);
                    }
                    else
                    {
                        // Backspace lowers GP+16 by exactly 1, which is stored at the shared write
                        // below. No block is written and no spacing word is added.
                        if (charKind == KindBackspace)
                        {
                            loaded = c.GP + 16u;
                            c.V0 = mem.ReadU32(loaded);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, loaded, c.V0);
                            upper = c.V0;
                            c.V0 = c.V0 - 1u;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)-1, c.V0, upper);
                        }
                        else
                        {
                            if (charKind == KindGlyph)
                            {
                                // func_800DFC7C is called up to three times with the same
                                // character, and only the low byte of its result is used. The
                                // glyph index A3 is 47 when the result is below 48 or at least
                                // 127; otherwise it is the result minus 48.
                                c.A0 = c.S0;
                                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                                c.RA = 2148402364u;
                                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                                func_800DFC7C(c, m);
                                loaded = c.V0;
                                c.V0 = c.V0 & 255u;
                                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)255, c.V0, loaded);
                                upper = c.V0;
                                c.V0 = c.V0 < 48u ? 1u : 0u;
                                if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, (ushort)48, c.V0, upper);
                                // A3 is set to 47 on both branches before the next call. The third
                                // call then overwrites it only when the result falls in the range
                                // 48 to 126.
                                if (c.V0 != 0u)
                                {
                                    tmp112 = 0u;
                                    c.A3 = 47u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, (ushort)47, c.A3, tmp112);
                                }
                                else
                                {
                                    tmp21 = 0u;
                                    c.A3 = 47u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, (ushort)47, c.A3, tmp21);
                                    c.A0 = c.S0;
                                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                                    c.RA = 2148402388u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                                    func_800DFC7C(c, m);
                                    loaded = c.V0;
                                    c.V0 = c.V0 & 255u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)255, c.V0, loaded);
                                    upper = c.V0;
                                    c.V0 = c.V0 < 127u ? 1u : 0u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, (ushort)127, c.V0, upper);
                                    if (c.V0 == 0u)
                                    {
                                        tmp76 = 0u;
                                        c.A3 = 47u;
                                        if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, (ushort)47, c.A3, tmp76);
                                    }
                                    else
                                    {
                                        tmp112 = 0u;
                                        c.A3 = 47u;
                                        if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, (ushort)47, c.A3, tmp112);
                                        c.A0 = c.S0;
                                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                                        c.RA = 2148402412u;
                                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                                        func_800DFC7C(c, m);
                                        loaded = c.V0;
                                        c.V0 = c.V0 & 255u;
                                        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)255, c.V0, loaded);
                                        // For example, a result of 65 gives glyph index 17. The
                                        // highest index this branch can produce is 78.
                                        c.A3 = c.V0 - 48u;
                                        if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 2, (short)-48, c.A3, c.V0);
                                    }
                                }
                                upper = c.S7;
                                tmp21 = c.S3;
                                // V0 = (S3*4+S3)*4 = S3*20 selects a 20-byte template. For
                                // example, S3=2 gives 40.
                                c.V0 = c.S7 + c.S3;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 23, 19, c.V0, upper, tmp21);
                                tmp76 = c.V0;
                                c.V0 = c.V0 << 2;
                                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, tmp76);
                                c.At = 2149384192u;
                                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                                upper = c.At;
                                tmp112 = c.V0;
                                c.At = c.At + c.V0;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, upper, tmp112);
                                loaded = c.At - 17384u;
                                c.V1 = mem.ReadU32(loaded);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, loaded, c.V1);
                                c.At = 2149384192u;
                                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                                upper = c.At;
                                tmp112 = c.V0;
                                c.At = c.At + c.V0;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, upper, tmp112);
                                loaded = c.At - 17380u;
                                c.A0 = mem.ReadU32(loaded);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, loaded, c.A0);
                                c.At = 2149384192u;
                                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                                upper = c.At;
                                tmp112 = c.V0;
                                c.At = c.At + c.V0;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, upper, tmp112);
                                loaded = c.At - 17376u;
                                c.A1 = mem.ReadU32(loaded);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, loaded, c.A1);
                                c.At = 2149384192u;
                                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                                upper = c.At;
                                tmp112 = c.V0;
                                c.At = c.At + c.V0;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, upper, tmp112);
                                loaded = c.At - 17372u;
                                c.A2 = mem.ReadU32(loaded);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(6, loaded, c.A2);
                                // The template's first four words go to block offsets 0-12 and its
                                // fifth word to offset 16. The fields written below then overwrite
                                // parts of it, so the template supplies every other byte.
                                mem.WriteU32(c.S1, c.V1);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S1, c.V1);
                                mem.WriteU32(c.S1 + 4u, c.A0);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.S1 + 4u, c.A0);
                                mem.WriteU32(c.S1 + 8u, c.A1);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.S1 + 8u, c.A1);
                                mem.WriteU32(c.S1 + 12u, c.A2);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(6, c.S1 + 12u, c.A2);
                                c.At = 2149384192u;
                                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                                upper = c.At;
                                tmp112 = c.V0;
                                c.At = c.At + c.V0;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, upper, tmp112);
                                loaded = c.At - 17368u;
                                c.V1 = mem.ReadU32(loaded);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, loaded, c.V1);
                                mem.WriteU32(c.S1 + 16u, c.V1);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S1 + 16u, c.V1);
                                upper = c.S2;
                                c.V0 = mem.ReadU32(upper);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, upper, c.V0);
                                tmp21 = c.A3;
                                // S0 = ((A3<<1)+A3)<<1 = A3*6 is the offset of the glyph's 6-byte
                                // record from the start of the record base. For example, index 17
                                // gives 102.
                                c.S0 = c.A3 << 1;
                                if (Pgxp.CpuTracking) PgxpCpu.Sll(16, 7, 1, c.S0, tmp21);
                                upper = c.S0;
                                loaded = c.A3;
                                c.S0 = c.S0 + c.A3;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(16, 16, 7, c.S0, upper, loaded);
                                tmp112 = c.S0;
                                c.S0 = c.S0 << 1;
                                if (Pgxp.CpuTracking) PgxpCpu.Sll(16, 16, 1, c.S0, tmp112);
                                tmp21 = c.S3;
                                // A0 = S3*8 selects a pair of words in another per-index table.
                                // The first word is added to record byte 0 and the second to
                                // record byte 1.
                                c.A0 = c.S3 << 3;
                                if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 19, 3, c.A0, tmp21);
                                c.At = 2148925440u;
                                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                                upper = c.At;
                                tmp112 = c.A0;
                                c.At = c.At + c.A0;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, c.At, upper, tmp112);
                                loaded = c.At - 27976u;
                                c.V1 = mem.ReadU32(loaded);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, loaded, c.V1);
                                upper = c.S0;
                                loaded = c.V0;
                                c.V0 = c.S0 + c.V0;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 16, 2, c.V0, upper, loaded);
                                c.V0 = mem.ReadU8(c.V0);
                                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                                upper = c.V0;
                                loaded = c.V1;
                                c.V0 = c.V0 + c.V1;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, upper, loaded);
                                // Only the low 8 bits of each sum are stored at block bytes 12 and
                                // 13, so a sum above 255 wraps.
                                mem.WriteU8(c.S1 + 12u, (byte)c.V0);
                                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 12u, c.V0);
                                upper = c.S2;
                                c.V0 = mem.ReadU32(upper);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, upper, c.V0);
                                c.At = 2148925440u;
                                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                                upper = c.At;
                                tmp112 = c.A0;
                                c.At = c.At + c.A0;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, c.At, upper, tmp112);
                                loaded = c.At - 27972u;
                                c.V1 = mem.ReadU32(loaded);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, loaded, c.V1);
                                upper = c.S0;
                                loaded = c.V0;
                                c.V0 = c.S0 + c.V0;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 16, 2, c.V0, upper, loaded);
                                c.V0 = mem.ReadU8(c.V0 + 1u);
                                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                                upper = c.V0;
                                loaded = c.V1;
                                c.V0 = c.V0 + c.V1;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, upper, loaded);
                                mem.WriteU8(c.S1 + 13u, (byte)c.V0);
                                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 13u, c.V0);
                                upper = c.S2;
                                c.V0 = mem.ReadU32(upper);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, upper, c.V0);
                                upper = c.S0;
                                loaded = c.V0;
                                c.V0 = c.S0 + c.V0;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 16, 2, c.V0, upper, loaded);
                                // Record bytes 2 and 3 are zero-extended into halfwords at block
                                // offsets 16 and 18.
                                c.V0 = mem.ReadU8(c.V0 + 2u);
                                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                                tmp112 = c.V0;
                                c.V0 = c.V0 & 255u;
                                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)255, c.V0, tmp112);
                                mem.WriteU16(c.S1 + 16u, (ushort)c.V0);
                                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S1 + 16u, c.V0);
                                upper = c.S2;
                                c.V0 = mem.ReadU32(upper);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, upper, c.V0);
                                upper = c.S0;
                                loaded = c.V0;
                                c.V0 = c.S0 + c.V0;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 16, 2, c.V0, upper, loaded);
                                c.V0 = mem.ReadU8(c.V0 + 3u);
                                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                                loaded = c.GP + 16u;
                                c.V1 = mem.ReadU32(loaded);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, loaded, c.V1);
                                tmp21 = c.V0;
                                c.V0 = c.V0 & 255u;
                                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)255, c.V0, tmp21);
                                mem.WriteU16(c.S1 + 18u, (ushort)c.V0);
                                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S1 + 18u, c.V0);
                                // The low 16 bits of the current GP+16 value go to block offset 8.
                                mem.WriteU16(c.S1 + 8u, (ushort)c.V1);
                                if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.S1 + 8u, c.V1);
                                upper = c.S2;
                                c.V0 = mem.ReadU32(upper);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, upper, c.V0);
                                upper = c.S0;
                                loaded = c.V0;
                                c.V0 = c.S0 + c.V0;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 16, 2, c.V0, upper, loaded);
                                c.A2 = mem.ReadU8(c.V0 + 3u);
                                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(6);
                                upper = c.S2;
                                c.V0 = mem.ReadU32(upper);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, upper, c.V0);
                                loaded = c.GP + 20u;
                                c.V1 = mem.ReadU32(loaded);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, loaded, c.V1);
                                upper = c.S0;
                                loaded = c.V0;
                                c.V0 = c.S0 + c.V0;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 16, 2, c.V0, upper, loaded);
                                loaded = c.V0 + 4u;
                                c.V0 = mem.ReadU16(loaded);
                                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, loaded, c.V0);
                                c.A1 = c.S1;
                                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
                                c.A0 = c.FP;
                                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 30, c.A0);
                                tmp21 = c.V1;
                                tmp76 = c.A2;
                                // Block offset 10 gets the record's halfword at +4 plus GP+20
                                // minus record byte 3. For example, 10 + 56 - 12 gives 54,
                                // truncated to 16 bits.
                                c.V1 = c.V1 - c.A2;
                                if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 6, c.V1, tmp21, tmp76);
                                upper = c.V0;
                                loaded = c.V1;
                                c.V0 = c.V0 + c.V1;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, upper, loaded);
                                mem.WriteU16(c.S1 + 10u, (ushort)c.V0);
                                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S1 + 10u, c.V0);
                                c.RA = 2148402720u;
                                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                                // AddPrim receives the fifth argument in A0 and the block just
                                // filled in A1, once per glyph, in string order.
                                AddPrim(c, m);
                                upper = c.S2;
                                c.V0 = mem.ReadU32(upper);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, upper, c.V0);
                                upper = c.S0;
                                loaded = c.V0;
                                // S0 becomes the record's address using a fresh read through S2.
                                // Record byte 2, the same value as block offset 16, becomes this
                                // glyph's advance.
                                c.S0 = c.S0 + c.V0;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(16, 16, 2, c.S0, upper, loaded);
                                c.V1 = mem.ReadU8(c.S0 + 2u);
                                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
                            }
                            else
                            {
                                // A space writes no block. Its advance is the byte at offset 284
                                // of the record base.
                                upper = c.S2;
                                c.V0 = mem.ReadU32(upper);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, upper, c.V0);
                                c.V1 = mem.ReadU8(c.V0 + 284u);
                                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
                            }
                            // GP+16 grows by the advance plus the per-index spacing word. For
                            // example, 100 + 8 + 1 gives 109.
                            loaded = c.S6;
                            c.A0 = mem.ReadU32(loaded);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, loaded, c.A0);
                            loaded = c.GP + 16u;
                            c.V0 = mem.ReadU32(loaded);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, loaded, c.V0);
                            tmp21 = c.V1;
                            tmp76 = c.A0;
                            c.V1 = c.V1 + c.A0;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 4, c.V1, tmp21, tmp76);
                            upper = c.V0;
                            loaded = c.V1;
                            c.V0 = c.V0 + c.V1;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, upper, loaded);
                        }
                        // This store serves backspace, space and glyph alike. V0 already holds
                        // either GP+16 minus 1 or the advanced value.
                        mem.WriteU32(c.GP + 16u, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 16u, c.V0);
                        upper = c.S4;
                        c.S4 = c.S4 + 1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 20, (short)1, c.S4, upper);
                    }
                    // The next byte is read after S4 has moved on, and the block cursor advances
                    // 20 bytes for every kind of character. The block array therefore needs 20
                    // bytes per character.
                    c.A0 = mem.ReadU8(c.S4);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(4);
                    upper = c.S1;
                    c.S1 = c.S1 + 20u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)20, c.S1, upper);
                    if (c.A0 == 0u)
                    {
                        break;
                    }
                    // S5 is raised only when another character follows, and once more after the
                    // loop, so it ends equal to the string length. For example, "AB" gives one
                    // raise in the loop plus the final one, so 2.
                    tmp21 = c.S5;
                    c.S5 = c.S5 + 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(21, 21, (short)1, c.S5, tmp21);
                }
                while (true);
                upper = c.S5;
                c.S5 = c.S5 + 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(21, 21, (short)1, c.S5, upper);
            }
            // The saved second argument is reloaded because A1 was reused. Its 12-byte block is
            // passed to AddPrim after all glyph blocks, and also when the string is empty.
            loaded = c.SP + 16u;
            c.A1 = mem.ReadU32(loaded);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, loaded, c.A1);
            c.A0 = c.FP;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 30, c.A0);
            c.RA = 2148402788u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            AddPrim(c, m);
            // The count is placed in V0 before S5 is restored, so the restore does not change the
            // returned value.
            c.V0 = c.S5;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 21, c.V0);
            // Restores the saved registers and releases the 64-byte frame. RA is only reloaded
            // into the context, and control returns through the C# method itself.
            loaded = c.SP + 60u;
            c.RA = mem.ReadU32(loaded);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, loaded, c.RA);
            loaded = c.SP + 56u;
            c.FP = mem.ReadU32(loaded);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(30, loaded, c.FP);
            loaded = c.SP + 52u;
            c.S7 = mem.ReadU32(loaded);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(23, loaded, c.S7);
            loaded = c.SP + 48u;
            c.S6 = mem.ReadU32(loaded);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(22, loaded, c.S6);
            loaded = c.SP + 44u;
            c.S5 = mem.ReadU32(loaded);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(21, loaded, c.S5);
            loaded = c.SP + 40u;
            c.S4 = mem.ReadU32(loaded);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, loaded, c.S4);
            loaded = c.SP + 36u;
            c.S3 = mem.ReadU32(loaded);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, loaded, c.S3);
            loaded = c.SP + 32u;
            c.S2 = mem.ReadU32(loaded);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, loaded, c.S2);
            loaded = c.SP + 28u;
            c.S1 = mem.ReadU32(loaded);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, loaded, c.S1);
            loaded = c.SP + 24u;
            c.S0 = mem.ReadU32(loaded);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, loaded, c.S0);
            upper = c.SP;
            c.SP = c.SP + 64u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)64, c.SP, upper);
        }
    }
}
