/*
 * Draws a zero-terminated byte string using one of several indexed text setups and returns how
 * many bytes it consumed. A0 picks the setup and A1 points at the string. The setup index selects
 * five things: a 12-byte primitive sent first, a glyph-table pointer, a spacing word, a pair of
 * offset words, and a 20-byte primitive that is refilled and sent once for each drawn glyph. The
 * pen position lives in two globals, x at GP+16 and y at GP+20; the loop reads and updates them
 * and they keep their values after the call, so a caller places text by setting them beforehand.
 * Bytes 10, 13, 8 and 32 move the pen without drawing, and every other byte goes through
 * func_800DFC7C and becomes a glyph index.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;
using static RecompOne.Runtime.Pgxp.Pgxp;
namespace Recompiled
{
    public static partial class Jet_Moto_main
    { 
        /// <summary>
        /// Arguments arrive in A0 (setup index) and A1 (string address), and the result comes back
        /// in V0. Each Pgxp call copies the operation just before it into the PGXP shadow state
        /// when CpuTracking is on, and has no effect on what the function computes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800DFE90(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x800dfe90u);
            uint v0; uint v1;
    uint sp = c.SP;
            // Reserves a 56-byte frame. S0–S7, FP and RA are stored in it at offsets 16–52 and
            // restored from the same slots before return, so the caller's values survive the calls
            // made below.
            c.SP = c.SP - 56u;
            if (CpuTracking) PgxpCpu.Addi(29, 29, -56, c.SP, sp);
            mem.WriteU32((c.SP + 28u), c.S3);
            if (CpuTracking) PgxpCpu.Sw(19, c.SP + 28u, c.S3);
            // S3 holds the setup index for the whole call, because A0 is reused as the argument
            // register for every callee.
            c.S3 = c.A0;
            if (CpuTracking) PgxpCpu.Move(19, 4, c.S3);
            mem.WriteU32((c.SP + 32u), c.S4);
            if (CpuTracking) PgxpCpu.Sw(20, c.SP + 32u, c.S4);
            // S4 is the string cursor. It moves forward by one after each byte is handled,
            // whatever that byte was.
            c.S4 = c.A1;
            if (CpuTracking) PgxpCpu.Move(20, 5, c.S4);
            c.A0 = 0u;
            if (CpuTracking) PgxpCpu.Move(4, 0, c.A0);
            mem.WriteU32((c.SP + 52u), c.RA);
            if (CpuTracking) PgxpCpu.Sw(31, c.SP + 52u, c.RA);
            mem.WriteU32((c.SP + 48u), c.FP);
            if (CpuTracking) PgxpCpu.Sw(30, c.SP + 48u, c.FP);
            mem.WriteU32((c.SP + 44u), c.S7);
            if (CpuTracking) PgxpCpu.Sw(23, c.SP + 44u, c.S7);
            mem.WriteU32((c.SP + 40u), c.S6);
            if (CpuTracking) PgxpCpu.Sw(22, c.SP + 40u, c.S6);
            mem.WriteU32((c.SP + 36u), c.S5);
            if (CpuTracking) PgxpCpu.Sw(21, c.SP + 36u, c.S5);
            mem.WriteU32((c.SP + 24u), c.S2);
            if (CpuTracking) PgxpCpu.Sw(18, c.SP + 24u, c.S2);
            mem.WriteU32((c.SP + 20u), c.S1);
            if (CpuTracking) PgxpCpu.Sw(17, c.SP + 20u, c.S1);
            mem.WriteU32((c.SP + 16u), c.S0);
            if (CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
            c.RA = 0x800dfeccu;
            if (CpuTracking) PgxpCpu.Const(31, c.RA);
            // DrawSync(0) waits until the GPU is idle before the first primitive of this setup is
            // sent.
            DrawSync(c, m);
            uint v_0002D061 = c.S3;
            // Computes S3*12 as (S3*2 + S3) << 2, so index 2 gives 24. A0 then points at this
            // setup's 12-byte primitive in the array at 0x801D0000 - 17408.
            c.A0 = c.S3 << 1;
            if (CpuTracking) PgxpCpu.Sll(4, 19, 1, c.A0, v_0002D061);
            uint v_00032CCD = c.A0;
            uint v_000257F5 = c.S3;
            c.A0 = v_00032CCD + v_000257F5;
            if (CpuTracking) PgxpCpu.Add(4, 4, 19, c.A0, v_00032CCD, v_000257F5);
            uint v_00013394 = c.A0;
            c.A0 = c.A0 << 2;
            if (CpuTracking) PgxpCpu.Sll(4, 4, 2, c.A0, v_00013394);
            c.V0 = 0x801D0000u;
            if (CpuTracking) PgxpCpu.Lui(2, c.V0);
            v1 = c.V0;
            c.V0 = c.V0 - 17408u;
            if (CpuTracking) PgxpCpu.Addi(2, 2, -17408, c.V0, v1);
            v0 = c.A0;
            v1 = c.V0;
            c.A0 = v0 + v1;
            if (CpuTracking) PgxpCpu.Add(4, 4, 2, c.A0, v0, v1);
            c.RA = 0x800dfee8u;
            if (CpuTracking) PgxpCpu.Const(31, c.RA);
            DrawPrim(c, m);
            // An empty string skips the loop entirely, and the function then returns 0.
            c.A0 = mem.ReadU8((c.S4 + 0u));
            if (CpuTracking) PgxpCpu.Invalidate(4);
            if ((c.A0 == 0u)) {
                c.S5 = 0u;
                if (CpuTracking) PgxpCpu.Move(21, 0, c.S5);
            } else
            {
                c.S5 = 0u;
                if (CpuTracking) PgxpCpu.Move(21, 0, c.S5);
                // S2 and S6 point into two word arrays indexed by setup with a stride of 4. S2's
                // entry holds the glyph-table address, which is read again for every byte. S6's
                // entry holds extra horizontal spacing that is added after each glyph or space.
                c.V0 = 0x801D0000u;
                if (CpuTracking) PgxpCpu.Lui(2, c.V0);
                v0 = c.V0;
                c.V0 = c.V0 - 17700u;
                if (CpuTracking) PgxpCpu.Addi(2, 2, -17700, c.V0, v0);
                uint v_0002D06E = c.S3;
                // S7 = S3*4 is kept so that (S7 + S3) << 2 later gives S3*20 without another
                // multiply.
                c.S7 = c.S3 << 2;
                if (CpuTracking) PgxpCpu.Sll(23, 19, 2, c.S7, v_0002D06E);
                v0 = c.S7;
                v1 = c.V0;
                c.S2 = v0 + v1;
                if (CpuTracking) PgxpCpu.Add(18, 23, 2, c.S2, v0, v1);
                c.V0 = 0x801D0000u;
                if (CpuTracking) PgxpCpu.Lui(2, c.V0);
                v0 = c.V0;
                c.V0 = c.V0 - 17708u;
                if (CpuTracking) PgxpCpu.Addi(2, 2, -17708, c.V0, v0);
                v0 = c.S7;
                v1 = c.V0;
                c.S6 = v0 + v1;
                if (CpuTracking) PgxpCpu.Add(22, 23, 2, c.S6, v0, v1);
                // FP is the base of an array of 20-byte primitives, one per setup. The single
                // entry for this setup is refilled and sent again for every glyph.
                c.FP = 0x801D0000u;
                if (CpuTracking) PgxpCpu.Lui(30, c.FP);
                uint v_0002D075 = c.FP;
                c.FP = c.FP - 17384u;
                if (CpuTracking) PgxpCpu.Addi(30, 30, -17384, c.FP, v_0002D075);
                while (true) {
                ExecutionTrace.Block(0x800dff1cu);
                    // Interrupts are polled once per byte, so pending interrupt handlers still run
                    // while a long string is drawn.
                    RecompOne.Runtime.Interrupts.Poll(c, m);
                    uint v_0002D077 = c.A0;
                    // Dispatch on the byte: 10 clears x and moves down a line, 13 moves down
                    // without clearing x, 32 advances by the space width, 8 steps x back by one,
                    // and any other byte is drawn. The tests are nested around a comparison with
                    // 11, so bytes below 11 are checked only against 10 and 8.
                    c.V1 = (c.A0 & 0x000000FFu);
                    if (CpuTracking) PgxpCpu.Andi(3, 4, 255, c.V1, v_0002D077);
                    uint v_000152B7 = 0u;
                    c.V0 = 10u;
                    if (CpuTracking) PgxpCpu.Ori(2, 0, 10, c.V0, v_000152B7);
                    if ((c.V1 == c.V0)) {
                        uint v_0002D07E = c.V1;
                        c.V0 = ((int)c.V1 < 11 ? 1u : 0u);
                        if (CpuTracking) PgxpCpu.Slti(2, 3, 11, c.V0, v_0002D07E);
                    } else
                    {
                        uint v_0002D07F = c.V1;
                        c.V0 = ((int)c.V1 < 11 ? 1u : 0u);
                        if (CpuTracking) PgxpCpu.Slti(2, 3, 11, c.V0, v_0002D07F);
                        // A byte of 11 or more drops out of this block to the tests for 13 and 32.
                        // The else branch tests only for 8 and always jumps away.
                        if ((c.V0 == 0u)) {
                            uint v_0001960B = 0u;
                            c.V0 = 8u;
                            if (CpuTracking) PgxpCpu.Ori(2, 0, 8, c.V0, v_0001960B);
                        } else
                        {
                            uint v_000152BC = 0u;
                            c.V0 = 8u;
                            if (CpuTracking) PgxpCpu.Ori(2, 0, 8, c.V0, v_000152BC);
                            if ((c.V1 == c.V0)) {
                                uint v_0002D086 = c.A0;
                                c.S0 = (c.A0 & 0x000000FFu);
                                if (CpuTracking) PgxpCpu.Andi(16, 4, 255, c.S0, v_0002D086);
                                goto backspace;
                            } else
                            {
                                uint v_0002D087 = c.A0;
                                c.S0 = (c.A0 & 0x000000FFu);
                                if (CpuTracking) PgxpCpu.Andi(16, 4, 255, c.S0, v_0002D087);
                                goto draw_glyph;
                            }
                        }
                        // Only bytes of 11 or more reach this point, because both branches for
                        // smaller bytes end in a goto.
                        uint v_000152C7 = 0u;
                        c.V0 = 13u;
                        if (CpuTracking) PgxpCpu.Ori(2, 0, 13, c.V0, v_000152C7);
                        if ((c.V1 == c.V0)) {
                            uint v_0002D08E = 0u;
                            c.V0 = 32u;
                            if (CpuTracking) PgxpCpu.Ori(2, 0, 32, c.V0, v_0002D08E);
                            goto load_line;
                        } else
                        {
                            uint v_000152CE = 0u;
                            c.V0 = 32u;
                            if (CpuTracking) PgxpCpu.Ori(2, 0, 32, c.V0, v_000152CE);
                            if ((c.V1 == c.V0)) {
                                uint v_00032D0E = c.A0;
                                c.S0 = (c.A0 & 0x000000FFu);
                                if (CpuTracking) PgxpCpu.Andi(16, 4, 255, c.S0, v_00032D0E);
                                goto space_char;
                            } else
                            {
                                uint v_00032D10 = c.A0;
                                c.S0 = (c.A0 & 0x000000FFu);
                                if (CpuTracking) PgxpCpu.Andi(16, 4, 255, c.S0, v_00032D10);
                                goto draw_glyph;
                            }
                        }
                    }
                    // Byte 10 stores 0 into x, then shares the line-advance step with byte 13.
                    v0 = c.S2;
                    c.V0 = mem.ReadU32(v0 + 0u);
                    if (CpuTracking) PgxpCpu.Lw(2, v0, c.V0);
                    v0 = c.GP + 20u;
                    c.V1 = mem.ReadU32(v0 + 0u);
                    if (CpuTracking) PgxpCpu.Lw(3, v0, c.V1);
                    mem.WriteU32((c.GP + 16u), 0u);
                    if (CpuTracking) PgxpCpu.Sw(0, c.GP + 16u, 0u);
                    goto advance_line;
                load_line:
                    v0 = c.S2;
                    c.V0 = mem.ReadU32(v0 + 0u);
                    if (CpuTracking) PgxpCpu.Lw(2, v0, c.V0);
                    v0 = c.GP + 20u;
                    c.V1 = mem.ReadU32(v0 + 0u);
                    if (CpuTracking) PgxpCpu.Lw(3, v0, c.V1);
                // Adds the byte at offset 261 of the glyph table to y. For example, y = 40 with a
                // stored 16 becomes 56. The cursor then steps past the control byte without
                // touching x.
                advance_line:
                    v0 = c.V0 + 261u;
                    c.V0 = mem.ReadU8(v0 + 0u);
                    if (CpuTracking) PgxpCpu.Invalidate(2);
                    uint v_0002D09D = c.V0;
                    v1 = c.V1;
                    c.V0 = v_0002D09D + v1;
                    if (CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, v_0002D09D, v1);
                    mem.WriteU32((c.GP + 20u), c.V0);
                    if (CpuTracking) PgxpCpu.Sw(2, c.GP + 20u, c.V0);
                    uint v_0002D496 = c.S4;
                    c.S4 = c.S4 + 1u;
                    if (CpuTracking) PgxpCpu.Addi(20, 20, 1, c.S4, v_0002D496);
                    goto next_char;
                space_char:
                    v0 = c.S2;
                    c.V0 = mem.ReadU32(v0 + 0u);
                    if (CpuTracking) PgxpCpu.Lw(2, v0, c.V0);
                    v0 = c.V0 + 284u;
                    c.V1 = mem.ReadU8(v0 + 0u);
                    if (CpuTracking) PgxpCpu.Invalidate(3);
                    goto advance_x;
                backspace:
                    v0 = c.GP + 16u;
                    c.V0 = mem.ReadU32(v0 + 0u);
                    if (CpuTracking) PgxpCpu.Lw(2, v0, c.V0);
                    uint v_000128F1 = c.V0;
                    c.V0 = c.V0 - 1u;
                    if (CpuTracking) PgxpCpu.Addi(2, 2, -1, c.V0, v_000128F1);
                    goto store_x;
                draw_glyph:
                    c.A0 = c.S0;
                    if (CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                    c.RA = 0x800dffbcu;
                    if (CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_800DFC7C(c, m);
                    uint v_000329B0 = c.V0;
                    c.V0 = (c.V0 & 0x000000FFu);
                    if (CpuTracking) PgxpCpu.Andi(2, 2, 255, c.V0, v_000329B0);
                    uint v_000329B2 = c.V0;
                    c.V0 = (uint) (c.V0 < 48u ? 1 : 0);
                    if (CpuTracking) PgxpCpu.Sltiu(2, 2, 48, c.V0, v_000329B2);
                    if ((c.V0 != 0u)) {
                        uint v_00015B04 = 0u;
                        c.S1 = 47u;
                        if (CpuTracking) PgxpCpu.Ori(17, 0, 47, c.S1, v_00015B04);
                    } else
                    {
                        uint v_00015B05 = 0u;
                        c.S1 = 47u;
                        if (CpuTracking) PgxpCpu.Ori(17, 0, 47, c.S1, v_00015B05);
                        c.A0 = c.S0;
                        if (CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                        c.RA = 0x800dffd4u;
                        if (CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_800DFC7C(c, m);
                        uint v_000329BD = c.V0;
                        c.V0 = (c.V0 & 0x000000FFu);
                        if (CpuTracking) PgxpCpu.Andi(2, 2, 255, c.V0, v_000329BD);
                        uint v_000329BF = c.V0;
                        c.V0 = (uint) (c.V0 < 127u ? 1 : 0);
                        if (CpuTracking) PgxpCpu.Sltiu(2, 2, 127, c.V0, v_000329BF);
                        if ((c.V0 == 0u)) {
                            uint v_000055A1 = 0u;
                            c.S1 = 47u;
                            if (CpuTracking) PgxpCpu.Ori(17, 0, 47, c.S1, v_000055A1);
                        } else
                        {
                            uint v_00015B0C = 0u;
                            c.S1 = 47u;
                            if (CpuTracking) PgxpCpu.Ori(17, 0, 47, c.S1, v_00015B0C);
                            c.A0 = c.S0;
                            if (CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                            c.RA = 0x800dffecu;
                            if (CpuTracking) PgxpCpu.Const(31, c.RA);
                            func_800DFC7C(c, m);
                            uint v_000329CA = c.V0;
                            c.V0 = (c.V0 & 0x000000FFu);
                            if (CpuTracking) PgxpCpu.Andi(2, 2, 255, c.V0, v_000329CA);
                            uint v_000329CC = c.V0;
                            c.S1 = c.V0 - 48u;
                            if (CpuTracking) PgxpCpu.Addi(17, 2, -48, c.S1, v_000329CC);
                        }
                    }
                    c.A0 = 0u;
                    if (CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                    c.RA = 0x800dfffcu;
                    if (CpuTracking) PgxpCpu.Const(31, c.RA);
                    // The shared 20-byte primitive may still be in use by the previous DrawPrim,
                    // so the GPU is drained before any of its fields are overwritten.
                    DrawSync(c, m);
                    v0 = c.S2;
                    c.V0 = mem.ReadU32(v0 + 0u);
                    if (CpuTracking) PgxpCpu.Lw(2, v0, c.V0);
                    uint v_0002D0AB = c.S1;
                    // S0 = S1*6 is the byte offset of the glyph's 6-byte entry, so glyph 17 gives
                    // 102. Entry bytes 0 and 1 feed offsets +12 and +13 of the primitive, byte 2
                    // is used as width, byte 3 as height, and bytes 4–5 hold a 16-bit vertical
                    // offset.
                    c.S0 = c.S1 << 1;
                    if (CpuTracking) PgxpCpu.Sll(16, 17, 1, c.S0, v_0002D0AB);
                    v0 = c.S0;
                    v1 = c.S1;
                    c.S0 = v0 + v1;
                    if (CpuTracking) PgxpCpu.Add(16, 16, 17, c.S0, v0, v1);
                    uint v_00032D3E = c.S0;
                    c.S0 = c.S0 << 1;
                    if (CpuTracking) PgxpCpu.Sll(16, 16, 1, c.S0, v_00032D3E);
                    uint v_000257FA = c.S3;
                    // A1 = S3*8 indexes an 8-byte record at 0x80160000 - 27976. Its first word is
                    // added to entry byte 0 and its second word to entry byte 1.
                    c.A1 = c.S3 << 3;
                    if (CpuTracking) PgxpCpu.Sll(5, 19, 3, c.A1, v_000257FA);
                    c.At = 0x80160000u;
                    if (CpuTracking) PgxpCpu.Lui(1, c.At);
                    v0 = c.At;
                    v1 = c.A1;
                    c.At = v0 + v1;
                    if (CpuTracking) PgxpCpu.Add(1, 1, 5, c.At, v0, v1);
                    v0 = c.At - 27976u;
                    c.V1 = mem.ReadU32(v0 + 0u);
                    if (CpuTracking) PgxpCpu.Lw(3, v0, c.V1);
                    v0 = c.S0;
                    v1 = c.V0;
                    c.V0 = v0 + v1;
                    if (CpuTracking) PgxpCpu.Add(2, 16, 2, c.V0, v0, v1);
                    c.V0 = mem.ReadU8((c.V0 + 0u));
                    if (CpuTracking) PgxpCpu.Invalidate(2);
                    uint v_0002D0B4 = c.S7;
                    uint v_00025806 = c.S3;
                    // A0 = FP + (S3*4 + S3)*4 = FP + S3*20. For example, setup 1 uses the
                    // primitive 20 bytes past FP.
                    c.A0 = v_0002D0B4 + v_00025806;
                    if (CpuTracking) PgxpCpu.Add(4, 23, 19, c.A0, v_0002D0B4, v_00025806);
                    uint v_0001CF56 = c.A0;
                    c.A0 = c.A0 << 2;
                    if (CpuTracking) PgxpCpu.Sll(4, 4, 2, c.A0, v_0001CF56);
                    v0 = c.A0;
                    v1 = c.FP;
                    c.A0 = v0 + v1;
                    if (CpuTracking) PgxpCpu.Add(4, 4, 30, c.A0, v0, v1);
                    v0 = c.V0;
                    v1 = c.V1;
                    c.V0 = v0 + v1;
                    if (CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, v0, v1);
                    // These sums are stored as single bytes, so anything above 255 wraps modulo
                    // 256.
                    mem.WriteU8((c.A0 + 12u), (byte)c.V0);
                    if (CpuTracking) PgxpCpu.InvalidateMem((c.A0 + 12u), c.V0);
                    v0 = c.S2;
                    c.V0 = mem.ReadU32(v0 + 0u);
                    if (CpuTracking) PgxpCpu.Lw(2, v0, c.V0);
                    c.At = 0x80160000u;
                    if (CpuTracking) PgxpCpu.Lui(1, c.At);
                    v0 = c.At;
                    v1 = c.A1;
                    c.At = v0 + v1;
                    if (CpuTracking) PgxpCpu.Add(1, 1, 5, c.At, v0, v1);
                    v0 = c.At - 27972u;
                    c.V1 = mem.ReadU32(v0 + 0u);
                    if (CpuTracking) PgxpCpu.Lw(3, v0, c.V1);
                    v0 = c.S0;
                    v1 = c.V0;
                    c.V0 = v0 + v1;
                    if (CpuTracking) PgxpCpu.Add(2, 16, 2, c.V0, v0, v1);
                    v0 = c.V0 + 1u;
                    c.V0 = mem.ReadU8(v0 + 0u);
                    if (CpuTracking) PgxpCpu.Invalidate(2);
                    uint v_0002D0C2 = c.V0;
                    v1 = c.V1;
                    c.V0 = v_0002D0C2 + v1;
                    if (CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, v_0002D0C2, v1);
                    mem.WriteU8((c.A0 + 13u), (byte)c.V0);
                    if (CpuTracking) PgxpCpu.InvalidateMem((c.A0 + 13u), c.V0);
                    v0 = c.S2;
                    c.V0 = mem.ReadU32(v0 + 0u);
                    if (CpuTracking) PgxpCpu.Lw(2, v0, c.V0);
                    v0 = c.S0;
                    v1 = c.V0;
                    c.V0 = v0 + v1;
                    if (CpuTracking) PgxpCpu.Add(2, 16, 2, c.V0, v0, v1);
                    v0 = c.V0 + 2u;
                    c.V0 = mem.ReadU8(v0 + 0u);
                    if (CpuTracking) PgxpCpu.Invalidate(2);
                    uint v_0002D0D0 = c.V0;
                    c.V0 = (c.V0 & 0x000000FFu);
                    if (CpuTracking) PgxpCpu.Andi(2, 2, 255, c.V0, v_0002D0D0);
                    // Width and height are written as halfwords at +16 and +18.
                    mem.WriteU16((c.A0 + 16u), (ushort)c.V0);
                    if (CpuTracking) PgxpCpu.Sh(2, c.A0 + 16u, c.V0);
                    v0 = c.S2;
                    c.V0 = mem.ReadU32(v0 + 0u);
                    if (CpuTracking) PgxpCpu.Lw(2, v0, c.V0);
                    v0 = c.S0;
                    v1 = c.V0;
                    c.V0 = v0 + v1;
                    if (CpuTracking) PgxpCpu.Add(2, 16, 2, c.V0, v0, v1);
                    v0 = c.V0 + 3u;
                    c.V0 = mem.ReadU8(v0 + 0u);
                    if (CpuTracking) PgxpCpu.Invalidate(2);
                    v0 = c.GP + 16u;
                    c.V1 = mem.ReadU32(v0 + 0u);
                    if (CpuTracking) PgxpCpu.Lw(3, v0, c.V1);
                    uint v_0002D0D7 = c.V0;
                    c.V0 = (c.V0 & 0x000000FFu);
                    if (CpuTracking) PgxpCpu.Andi(2, 2, 255, c.V0, v_0002D0D7);
                    mem.WriteU16((c.A0 + 18u), (ushort)c.V0);
                    if (CpuTracking) PgxpCpu.Sh(2, c.A0 + 18u, c.V0);
                    // The pen x from GP+16 goes to +8 as its low 16 bits.
                    mem.WriteU16((c.A0 + 8u), (ushort)c.V1);
                    if (CpuTracking) PgxpCpu.Sh(3, c.A0 + 8u, c.V1);
                    v0 = c.S2;
                    c.V0 = mem.ReadU32(v0 + 0u);
                    if (CpuTracking) PgxpCpu.Lw(2, v0, c.V0);
                    v0 = c.S0;
                    v1 = c.V0;
                    c.V0 = v0 + v1;
                    if (CpuTracking) PgxpCpu.Add(2, 16, 2, c.V0, v0, v1);
                    c.A1 = mem.ReadU8((c.V0 + 3u));
                    if (CpuTracking) PgxpCpu.Invalidate(5);
                    v0 = c.S2;
                    c.V0 = mem.ReadU32(v0 + 0u);
                    if (CpuTracking) PgxpCpu.Lw(2, v0, c.V0);
                    v0 = c.GP + 20u;
                    c.V1 = mem.ReadU32(v0 + 0u);
                    if (CpuTracking) PgxpCpu.Lw(3, v0, c.V1);
                    v0 = c.S0;
                    v1 = c.V0;
                    c.V0 = v0 + v1;
                    if (CpuTracking) PgxpCpu.Add(2, 16, 2, c.V0, v0, v1);
                    v0 = c.V0 + 4u;
                    c.V0 = mem.ReadU16(v0 + 0u);
                    if (CpuTracking) PgxpCpu.Lh(2, v0, c.V0);
                    // y is written to +10 as the glyph offset plus (pen y - height), so with an
                    // offset of 0 the primitive ends at the pen y. For example, y = 100, height 12
                    // and offset 2 give 90.
                    uint v_0002D0EB = c.V1;
                    v1 = c.A1;
                    c.V1 = v_0002D0EB - v1;
                    if (CpuTracking) PgxpCpu.Sub(3, 3, 5, c.V1, v_0002D0EB, v1);
                    v0 = c.V0;
                    v1 = c.V1;
                    c.V0 = v0 + v1;
                    if (CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, v0, v1);
                    mem.WriteU16((c.A0 + 10u), (ushort)c.V0);
                    if (CpuTracking) PgxpCpu.Sh(2, c.A0 + 10u, c.V0);
                    c.RA = 0x800e00ccu;
                    if (CpuTracking) PgxpCpu.Const(31, c.RA);
                    // A0 still points at this setup's refilled 20-byte primitive.
                    DrawPrim(c, m);
                    v0 = c.S2;
                    c.V0 = mem.ReadU32(v0 + 0u);
                    if (CpuTracking) PgxpCpu.Lw(2, v0, c.V0);
                    v0 = c.S0;
                    v1 = c.V0;
                    // S0 becomes the glyph entry's address, and its width byte (offset 2) is read
                    // again to form the horizontal advance.
                    c.S0 = v0 + v1;
                    if (CpuTracking) PgxpCpu.Add(16, 16, 2, c.S0, v0, v1);
                    v0 = c.S0 + 2u;
                    c.V1 = mem.ReadU8(v0 + 0u);
                    if (CpuTracking) PgxpCpu.Invalidate(3);
                    advance_x:
                    v0 = c.S6;
                    c.A0 = mem.ReadU32(v0 + 0u);
                    if (CpuTracking) PgxpCpu.Lw(4, v0, c.A0);
                    v0 = c.GP + 16u;
                    c.V0 = mem.ReadU32(v0 + 0u);
                    if (CpuTracking) PgxpCpu.Lw(2, v0, c.V0);
                    v0 = c.V1;
                    v1 = c.A0;
                    c.V1 = v0 + v1;
                    if (CpuTracking) PgxpCpu.Add(3, 3, 4, c.V1, v0, v1);
                    v0 = c.V0;
                    v1 = c.V1;
                    c.V0 = v0 + v1;
                    if (CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, v0, v1);
                    store_x:
                    mem.WriteU32((c.GP + 16u), c.V0);
                    if (CpuTracking) PgxpCpu.Sw(2, c.GP + 16u, c.V0);
                    uint v_0002D0FB = c.S4;
                    c.S4 = c.S4 + 1u;
                    if (CpuTracking) PgxpCpu.Addi(20, 20, 1, c.S4, v_0002D0FB);
                    next_char:
                    c.A0 = mem.ReadU8((c.S4 + 0u));
                    if (CpuTracking) PgxpCpu.Invalidate(4);
                    if ((c.A0 == 0u)) {
                        break;
                    }
                    uint v_0002D0FF = c.S5;
                    c.S5 = c.S5 + 1u;
                    if (CpuTracking) PgxpCpu.Addi(21, 21, 1, c.S5, v_0002D0FF);
                }
                uint v_0002D101 = c.S5;
                // Counts the last byte handled, so S5 equals the number of bytes before the
                // terminator. For example, "AB" returns 2.
                c.S5 = c.S5 + 1u;
                if (CpuTracking) PgxpCpu.Addi(21, 21, 1, c.S5, v_0002D101);
            }
            // This final DrawSync leaves no primitive of this setup in flight on return, so the
            // shared primitive is not being read when a caller changes it.
            c.A0 = 0u;
            if (CpuTracking) PgxpCpu.Move(4, 0, c.A0);
            c.RA = 0x800e010cu;
            if (CpuTracking) PgxpCpu.Const(31, c.RA);
            DrawSync(c, m);
            // The byte count is returned in V0.
            c.V0 = c.S5;
            if (CpuTracking) PgxpCpu.Move(2, 21, c.V0);
            v0 = c.SP + 52u;
            // Restores RA, FP and S0–S7 from the slots written at entry.
            c.RA = mem.ReadU32(v0 + 0u);
            if (CpuTracking) PgxpCpu.Lw(31, v0, c.RA);
            v0 = c.SP + 48u;
            c.FP = mem.ReadU32(v0 + 0u);
            if (CpuTracking) PgxpCpu.Lw(30, v0, c.FP);
            v0 = c.SP + 44u;
            c.S7 = mem.ReadU32(v0 + 0u);
            if (CpuTracking) PgxpCpu.Lw(23, v0, c.S7);
            v0 = c.SP + 40u;
            c.S6 = mem.ReadU32(v0 + 0u);
            if (CpuTracking) PgxpCpu.Lw(22, v0, c.S6);
            v0 = c.SP + 36u;
            c.S5 = mem.ReadU32(v0 + 0u);
            if (CpuTracking) PgxpCpu.Lw(21, v0, c.S5);
            v0 = c.SP + 32u;
            c.S4 = mem.ReadU32(v0 + 0u);
            if (CpuTracking) PgxpCpu.Lw(20, v0, c.S4);
            v0 = c.SP + 28u;
            c.S3 = mem.ReadU32(v0 + 0u);
            if (CpuTracking) PgxpCpu.Lw(19, v0, c.S3);
            v0 = c.SP + 24u;
            c.S2 = mem.ReadU32(v0 + 0u);
            if (CpuTracking) PgxpCpu.Lw(18, v0, c.S2);
            v0 = c.SP + 20u;
            c.S1 = mem.ReadU32(v0 + 0u);
            if (CpuTracking) PgxpCpu.Lw(17, v0, c.S1);
            v0 = c.SP + 16u;
            c.S0 = mem.ReadU32(v0 + 0u);
            if (CpuTracking) PgxpCpu.Lw(16, v0, c.S0);
            uint v_0002D109 = c.SP;
            // Releases the 56-byte frame, returning SP to its value at entry.
            c.SP = c.SP + 56u;
            if (CpuTracking) PgxpCpu.Addi(29, 29, 56, c.SP, v_0002D109);
        }
    }
}
