/*
 * Decodes a compressed stream of 16-bit words into an output buffer of 16-bit words, working on
 * emulated CPU registers and memory. A0 points at the input and A1 at the output. Two header words
 * are copied through and a third is kept in S1; a fourth must equal 3, or the method calls
 * func_800E2664 and returns -1 in V0. Otherwise a 32-bit bit buffer, a consumed-bit count and a
 * stream pointer, all held in fixed memory words, drive a loop that looks up the buffer's top bits
 * in two tables of 8-byte entries and emits up to three words per entry, calling func_800E2E24 for
 * the first word of each run. It ends when the word after a 0xFE00 entry has its top ten bits set,
 * writes 64 more 0xFE00 words and returns 0; each Pgxp-guarded call repeats the operation just
 * before it for tracking when CpuTracking is on.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800E2A48(CpuContext c, IMemory m)
    {
        // The cast needs m to be a PSMemory; any other IMemory throws InvalidCastException here,
        // before any register or memory has changed.
        var r = (PSMemory)m;
        ExecutionTrace.Enter(0x800E2A48);
        // Opens a 32-byte frame. S0, S1 and RA are saved at SP+16, +20 and +24 and restored at
        // L_return, so callers get them back on both exits.
        uint _sp0 = c.SP; c.SP -= 32u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -32, c.SP, _sp0);
        r.WriteU32(c.SP + 16u, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
        // S0 becomes the output cursor, taken from A1; the caller's S0 was saved just above, so
        // L_return restores it.
        c.S0 = c.A1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 5, c.S0);
        r.WriteU32(c.SP + 24u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 24u, c.RA);
        r.WriteU32(c.SP + 20u, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20u, c.S1);
        // Clears four fixed words before the header is read, so they are zero on both the -1 and
        // the 0 return.
        c.At = 0x801F0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        r.WriteU32(c.At - 0x2cd4u, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.At - 0x2cd4u, 0x00000000);
        c.At = 0x801E0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        r.WriteU32(c.At + 0x5184u, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.At + 0x5184u, 0x00000000);
        c.At = 0x801F0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        r.WriteU32(c.At + 0x2590u, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.At + 0x2590u, 0x00000000);
        c.At = 0x801F0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        r.WriteU32(c.At - 0x624cu, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.At - 0x624cu, 0x00000000);
        // Copies the first two input halfwords straight to the output, advancing both cursors by 2
        // each time.
        uint _relAddr0 = c.A0;
        c.V0 = r.ReadU16(c.A0);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, _relAddr0, c.V0);
        uint _sp1 = c.A0; c.A0 += 2u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 2, c.A0, _sp1);
        r.WriteU16(c.S0, (ushort)(c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S0, c.V0);
        uint _sp2 = c.S0; c.S0 += 2u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 2, c.S0, _sp2);
        uint _relAddr3 = c.A0;
        c.V0 = r.ReadU16(c.A0);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, _relAddr3, c.V0);
        uint _sp3 = c.A0; c.A0 += 2u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 2, c.A0, _sp3);
        r.WriteU16(c.S0, (ushort)(c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S0, c.V0);
        uint _sp4 = c.S0; c.S0 += 2u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 2, c.S0, _sp4);
        // The third halfword is not copied. S1 keeps it, and it is later shifted left by 10 into
        // the top of every run-start word.
        uint _relAddr5 = c.A0;
        c.S1 = r.ReadU16(c.A0);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(17, _relAddr5, c.S1);
        uint _sp5 = c.A0; c.A0 += 2u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 2, c.A0, _sp5);
        uint _relAddr6 = c.A0;
        c.V1 = r.ReadU16(c.A0);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(3, _relAddr6, c.V1);
        uint _tgt7 = 0u;
        // Only a fourth halfword equal to 3 leads to decoding; A0 is advanced past it on both
        // paths.
        c.V0 = 3u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 3, c.V0, _tgt7);
        if (c.V1 == c.V0)
        {
            uint _sp8 = c.A0; c.A0 += 2u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 2, c.A0, _sp8);
            goto L_decode;
        }
        uint _sp9 = c.A0; c.A0 += 2u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 2, c.A0, _sp9);
        // Any other value: A0 is set to the fixed address 0x800E0000-0x1fa8 as the argument and
        // func_800E2664 runs. Then V0 = 0xFFFFFFFF (-1) is returned, with nothing written beyond
        // the two words already copied.
        c.A0 = 0x800E0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        uint _addrDef10 = c.A0;
        c.A0 -= 0x1fa8u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, -8104, c.A0, _addrDef10);
        c.RA = 0x800e2ac4;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800E2664(c, m);
        c.V0 = 0xffffffffu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
        goto L_return;
    L_decode:
        c.At = 0x801F0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        r.WriteU32(c.At - 0x5f90u, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.At - 0x5f90u, 0x00000000);
        // Loads the bit buffer (word at 0x801F0000-0x6110) from the next two input halfwords, the
        // first in the high 16 bits. Example: halfwords 0x1234 and 0xABCD give a buffer of
        // 0x1234ABCD, so the next unread bit is always bit 31.
        uint _relAddr11 = c.A0;
        c.V0 = r.ReadU16(c.A0);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, _relAddr11, c.V0);
        // The stream pointer (word at 0x801E51D0) is set past these two halfwords; each refill
        // reads the halfword it points to and moves it on by 2.
        uint _sp12 = c.A0; c.V1 = c.A0 + 4u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 4, 4, c.V1, _sp12);
        c.At = 0x801E0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        r.WriteU32(c.At + 0x51d0u, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.At + 0x51d0u, c.V1);
        uint _relAddr13 = c.A0 + 2u;
        c.V1 = r.ReadU16(c.A0 + 2u);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(3, _relAddr13, c.V1);
        uint _v14 = c.V0;
        c.V0 <<= 16;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, _v14);
        uint _or15a = c.V0;
        uint _or15b = c.V1;
        c.V0 = _or15a | _or15b;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 3, c.V0, _or15a, _or15b);
        c.At = 0x801F0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        r.WriteU32(c.At - 0x6110u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 0x6110u, c.V0);
        c.RA = 0x800e2b00;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // First run start: func_800E2E24 leaves a signed value in V0. The current output slot is
        // kept in A1 and S0 moves past it.
        func_800E2E24(c, m);
        c.V1 = c.V0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(3, 2, c.V1);
        c.A1 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
        uint _sp16 = c.S0; c.S0 += 2u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 2, c.S0, _sp16);
        // Packs S1 << 10 with the result, first adding 1024 to a negative result so it fits the
        // low 10 bits. Example: S1 = 2 and result -3 give 2048 | 1021 = 0x0BFD; result 5 gives
        // 0x0805.
        if ((int)(c.V1) < 0)
        {
            uint _sp17 = c.S1; c.A0 = c.S1 << 10;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 17, 10, c.A0, _sp17);
            goto L_adjustNegative;
        }
        uint _v18 = c.S1;
        c.A0 = c.S1 << 10;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 17, 10, c.A0, _v18);
    // Each labelled block records itself and polls interrupts every time it is reached, including
    // when it is re-entered from later in the loop.
    L_800e2b14:
        ExecutionTrace.Block(0x800e2b14);
        Interrupts.Poll(c, m);
        uint _or19a = c.A0;
        uint _or19b = c.V1;
        c.V0 = _or19a | _or19b;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 4, 3, c.V0, _or19a, _or19b);
        goto L_storeFirst;
    L_adjustNegative:
        uint _sp20 = c.V1; c.V0 = c.V1 + 1024u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, 1024, c.V0, _sp20);
    L_800e2b20:
        ExecutionTrace.Block(0x800e2b20);
        Interrupts.Poll(c, m);
        uint _or21a = c.A0;
        uint _or21b = c.V0;
        c.V0 = _or21a | _or21b;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 4, 2, c.V0, _or21a, _or21b);
    L_storeFirst:
        r.WriteU16(c.A1, (ushort)(c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.A1, c.V0);
    // Main loop: each pass decodes one table entry from the top bits of the buffer.
    L_800e2b28:
        ExecutionTrace.Block(0x800e2b28);
        Interrupts.Poll(c, m);
        c.A1 = 0x801F0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
        uint _addr22 = c.A1 - 0x6110u;
        c.A1 = r.ReadU32(c.A1 - 0x6110u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, _addr22, c.A1);
        // The first table is at 0x80160000-0x593c, and the top 13 bits of the buffer (W >> 19)
        // pick an 8-byte entry. Example: W = 0xA0000000 gives index 0x1400, byte offset 0xA000.
        c.V1 = 0x80160000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        uint _addr23 = c.V1;
        c.V1 -= 0x593cu;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, -22844, c.V1, _addr23);
        uint _v24 = c.A1;
        c.V0 = c.A1 >> 19;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 5, 19, c.V0, _v24);
        uint _v25 = c.V0;
        c.V0 <<= 3;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, _v25);
        uint _sp26 = c.V0; uint _sp27 = c.V1; c.A2 = _sp26 + _sp27;
        if (Pgxp.CpuTracking) PgxpCpu.Add(6, 2, 3, c.A2, _sp26, _sp27);
        uint _relAddr28 = c.A2 + 2u;
        c.V0 = r.ReadU16(c.A2 + 2u);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, _relAddr28, c.V0);
        // A zero at entry+2 sends decoding to the second table. Otherwise the halfword at entry+0
        // is the number of bits to consume.
        if (c.V0 == 0u)
        {
            uint _v29 = c.A1;
            c.V0 = c.A1 >> 15;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 5, 15, c.V0, _v29);
            goto L_shortCode;
        }
        uint _v30 = c.A1;
        c.V0 = c.A1 >> 15;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 5, 15, c.V0, _v30);
        uint _relAddr31 = c.A2;
        c.V0 = r.ReadU16(c.A2);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, _relAddr31, c.V0);
        uint _relAddr32 = c.A2;
        c.A0 = r.ReadU16(c.A2);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(4, _relAddr32, c.A0);
        c.V1 = 0x801F0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        uint _addr33 = c.V1 - 0x5f90u;
        c.V1 = r.ReadU32(c.V1 - 0x5f90u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _addr33, c.V1);
        uint _v34 = c.V0;
        uint _v35 = c.A1;
        // Shifts the consumed bits out of the top of the buffer and adds their number to the
        // count; both are written back before any refill.
        c.A1 = _v35 << ((int)_v34 & 31);
        if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, (int)_v34 & 31, c.A1, _v35);
        uint _sp36 = c.A0; uint _sp37 = c.V1; c.A0 = _sp36 + _sp37;
        if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 3, c.A0, _sp36, _sp37);
        uint _v38 = c.A0;
        c.V0 = c.A0 & 16;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 4, 16, c.V0, _v38);
        c.At = 0x801F0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        r.WriteU32(c.At - 0x6110u, c.A1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.At - 0x6110u, c.A1);
        c.At = 0x801F0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        r.WriteU32(c.At - 0x5f90u, c.A0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.At - 0x5f90u, c.A0);
        // Refills when the new count has bit 4 set (reached 16). The next stream halfword is
        // shifted left by count & 15 and ORed in, the pointer moves by 2 and the count drops to
        // count & 15. Example: count 12 plus length 7 is 19, so the halfword lands in bits 3 to 18
        // and the count becomes 3.
        if (c.V0 == 0u)
        {
            goto L_emitWord;
        }
        c.V1 = 0x801E0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        uint _addr39 = c.V1 + 0x51d0u;
        c.V1 = r.ReadU32(c.V1 + 0x51d0u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _addr39, c.V1);
        uint _sp40 = c.V1; c.V0 = c.V1 + 2u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, 2, c.V0, _sp40);
        c.At = 0x801E0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        r.WriteU32(c.At + 0x51d0u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At + 0x51d0u, c.V0);
        uint _relAddr41 = c.V1;
        c.V0 = r.ReadU16(c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, _relAddr41, c.V0);
        uint _v42 = c.A0;
        c.V1 = c.A0 & 15;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 4, 15, c.V1, _v42);
        c.At = 0x801F0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        r.WriteU32(c.At - 0x5f90u, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.At - 0x5f90u, c.V1);
        uint _v43 = c.V1;
        uint _v44 = c.V0;
        c.V0 = _v44 << ((int)_v43 & 31);
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, (int)_v43 & 31, c.V0, _v44);
        uint _or45a = c.V0;
        uint _or45b = c.A1;
        c.V0 = _or45a | _or45b;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 5, c.V0, _or45a, _or45b);
        goto L_storeBits;
    // The second table is at 0x80170000-0x593c and is indexed by the top 17 bits (W >> 15) times
    // 8. This path first drops a fixed 8 bits, refilling if needed, then drops the entry's own
    // length from entry+0. Example: an entry length of 6 consumes 14 bits in all.
    L_shortCode:
        uint _v46 = c.V0;
        c.V0 <<= 3;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, _v46);
        c.V1 = 0x80170000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        uint _addr47 = c.V1;
        c.V1 -= 0x593cu;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, -22844, c.V1, _addr47);
        uint _sp48 = c.V0; uint _sp49 = c.V1; c.A2 = _sp48 + _sp49;
        if (Pgxp.CpuTracking) PgxpCpu.Add(6, 2, 3, c.A2, _sp48, _sp49);
        c.V0 = 0x801F0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        uint _addr50 = c.V0 - 0x5f90u;
        c.V0 = r.ReadU32(c.V0 - 0x5f90u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr50, c.V0);
        uint _v51 = c.A1;
        c.A1 <<= 8;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 8, c.A1, _v51);
        c.At = 0x801F0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        r.WriteU32(c.At - 0x6110u, c.A1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.At - 0x6110u, c.A1);
        uint _sp52 = c.V0; c.A0 = c.V0 + 8u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 2, 8, c.A0, _sp52);
        uint _v53 = c.A0;
        c.V0 = c.A0 & 16;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 4, 16, c.V0, _v53);
        c.At = 0x801F0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        r.WriteU32(c.At - 0x5f90u, c.A0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.At - 0x5f90u, c.A0);
        // Same refill rule as the first-table path, applied after the fixed 8-bit shift. The
        // shifted buffer is stored beforehand, so the reload below sees the right value either
        // way.
        if (c.V0 != 0u)
        {
            c.V1 = 0x801E0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint _addr54 = c.V1 + 0x51d0u;
            c.V1 = r.ReadU32(c.V1 + 0x51d0u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _addr54, c.V1);
            uint _sp55 = c.V1; c.V0 = c.V1 + 2u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, 2, c.V0, _sp55);
            c.At = 0x801E0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            r.WriteU32(c.At + 0x51d0u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At + 0x51d0u, c.V0);
            uint _relAddr56 = c.V1;
            c.V0 = r.ReadU16(c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, _relAddr56, c.V0);
            uint _v57 = c.A0;
            c.V1 = c.A0 & 15;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 4, 15, c.V1, _v57);
            c.At = 0x801F0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            r.WriteU32(c.At - 0x5f90u, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.At - 0x5f90u, c.V1);
            uint _v58 = c.V1;
            uint _v59 = c.V0;
            c.V0 = _v59 << ((int)_v58 & 31);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, (int)_v58 & 31, c.V0, _v59);
            uint _or60a = c.V0;
            uint _or60b = c.A1;
            c.V0 = _or60a | _or60b;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 5, c.V0, _or60a, _or60b);
            c.At = 0x801F0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            r.WriteU32(c.At - 0x6110u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 0x6110u, c.V0);
        }
        // Reloads the buffer and the count from memory, because the refill branch may have changed
        // both, then applies the entry length and checks for a refill again.
        uint _relAddr61 = c.A2;
        c.A0 = r.ReadU16(c.A2);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(4, _relAddr61, c.A0);
        c.V0 = 0x801F0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        uint _addr62 = c.V0 - 0x6110u;
        c.V0 = r.ReadU32(c.V0 - 0x6110u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr62, c.V0);
        uint _relAddr63 = c.A2;
        c.A1 = r.ReadU16(c.A2);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(5, _relAddr63, c.A1);
        c.V1 = 0x801F0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        uint _addr64 = c.V1 - 0x5f90u;
        c.V1 = r.ReadU32(c.V1 - 0x5f90u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _addr64, c.V1);
        uint _v65 = c.A0;
        uint _v66 = c.V0;
        c.A0 = _v66 << ((int)_v65 & 31);
        if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 2, (int)_v65 & 31, c.A0, _v66);
        uint _sp67 = c.A1; uint _sp68 = c.V1; c.A1 = _sp67 + _sp68;
        if (Pgxp.CpuTracking) PgxpCpu.Add(5, 5, 3, c.A1, _sp67, _sp68);
        uint _v69 = c.A1;
        c.V0 = c.A1 & 16;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 5, 16, c.V0, _v69);
        c.At = 0x801F0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        r.WriteU32(c.At - 0x6110u, c.A0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.At - 0x6110u, c.A0);
        c.At = 0x801F0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        r.WriteU32(c.At - 0x5f90u, c.A1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.At - 0x5f90u, c.A1);
        if (c.V0 == 0u)
        {
            goto L_emitWord;
        }
        c.V1 = 0x801E0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        uint _addr70 = c.V1 + 0x51d0u;
        c.V1 = r.ReadU32(c.V1 + 0x51d0u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _addr70, c.V1);
        uint _sp71 = c.V1; c.V0 = c.V1 + 2u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, 2, c.V0, _sp71);
        c.At = 0x801E0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        r.WriteU32(c.At + 0x51d0u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At + 0x51d0u, c.V0);
        uint _relAddr72 = c.V1;
        c.V0 = r.ReadU16(c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, _relAddr72, c.V0);
        uint _v73 = c.A1;
        c.V1 = c.A1 & 15;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 5, 15, c.V1, _v73);
        c.At = 0x801F0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        r.WriteU32(c.At - 0x5f90u, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.At - 0x5f90u, c.V1);
        uint _v74 = c.V1;
        uint _v75 = c.V0;
        c.V0 = _v75 << ((int)_v74 & 31);
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, (int)_v74 & 31, c.V0, _v75);
        uint _or76a = c.V0;
        uint _or76b = c.A0;
        c.V0 = _or76a | _or76b;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 4, c.V0, _or76a, _or76b);
    // Stores the refilled buffer for whichever path reached here.
    L_storeBits:
        c.At = 0x801F0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        r.WriteU32(c.At - 0x6110u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 0x6110u, c.V0);
    // Writes the entry's first word at S0 without advancing S0; the branches that follow decide
    // whether this slot is kept or overwritten.
    L_emitWord:
        uint _relAddr77 = c.A2 + 2u;
        c.V0 = r.ReadU16(c.A2 + 2u);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, _relAddr77, c.V0);
        uint _v78 = c.V0;
        c.V1 = c.V0 & 65535;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 2, 65535, c.V1, _v78);
        r.WriteU16(c.S0, (ushort)(c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S0, c.V0);
        uint _tgt79 = 0u;
        c.V0 = 31775u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 31775, c.V0, _tgt79);
        // 0x7C1F goes to L_literal, 0xFE00 falls into the run-end block below, and any other value
        // moves on to the entry's second word.
        if (c.V1 == c.V0)
        {
            uint _tgt80 = 0u;
            c.V0 = 65024u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 65024, c.V0, _tgt80);
            goto L_literal;
        }
        uint _tgt81 = 0u;
        c.V0 = 65024u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 65024, c.V0, _tgt81);
        if (c.V1 != c.V0)
        {
            goto L_secondWord;
        }
    // After a 0xFE00 word: if the top 10 bits of the buffer are all ones (W >> 22 == 1023), S0
    // steps past the 0xFE00 and the end fill runs. Those bits are not consumed.
    L_800e2cc8:
        ExecutionTrace.Block(0x800e2cc8);
        Interrupts.Poll(c, m);
        c.V0 = 0x801F0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        uint _addr82 = c.V0 - 0x6110u;
        c.V0 = r.ReadU32(c.V0 - 0x6110u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr82, c.V0);
        uint _v83 = c.V0;
        c.V1 = c.V0 >> 22;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 2, 22, c.V1, _v83);
        uint _tgt84 = 0u;
        c.V0 = 1023u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1023, c.V0, _tgt84);
        if (c.V1 == c.V0)
        {
            uint _sp85 = c.S0; c.S0 += 2u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 2, c.S0, _sp85);
            goto L_fillEnd;
        }
        // Otherwise S0 steps past the 0xFE00 and a new run starts. func_800E2E24 is called again
        // and its result is packed with S1 as for the first run, through L_800e2b14 or L_800e2b20,
        // which then fall into the main loop.
        uint _sp86 = c.S0; c.S0 += 2u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 2, c.S0, _sp86);
        c.RA = 0x800e2cec;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800E2E24(c, m);
        c.V1 = c.V0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(3, 2, c.V1);
        c.A1 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
        uint _sp87 = c.S0; c.S0 += 2u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 2, c.S0, _sp87);
        if ((int)(c.V1) >= 0)
        {
            uint _sp88 = c.S1; c.A0 = c.S1 << 10;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 17, 10, c.A0, _sp88);
            goto L_800e2b14;
        }
        uint _v89 = c.S1;
        c.A0 = c.S1 << 10;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 17, 10, c.A0, _v89);
        uint _sp90 = c.V1; c.V0 = c.V1 + 1024u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, 1024, c.V0, _sp90);
        goto L_800e2b20;
    L_secondWord:
        uint _relAddr91 = c.A2 + 4u;
        c.V0 = r.ReadU16(c.A2 + 4u);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, _relAddr91, c.V0);
        uint _sp92 = c.S0; c.S0 += 2u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 2, c.S0, _sp92);
        uint _v93 = c.V0;
        c.V1 = c.V0 & 65535;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 2, 65535, c.V1, _v93);
        r.WriteU16(c.S0, (ushort)(c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S0, c.V0);
        uint _tgt94 = 0u;
        c.V0 = 31775u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 31775, c.V0, _tgt94);
        if (c.V1 == c.V0)
        {
            uint _v95 = c.V1;
            c.V0 = (uint)((int)(c.V1) < 31776 ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, 31776, c.V0, _v95);
            goto L_literal;
        }
        uint _v96 = c.V1;
        // The compare is signed, but V1 is masked to 16 bits, so this acts as a plain unsigned
        // test against 31776.
        c.V0 = (uint)((int)(c.V1) < 31776 ? 1 : 0);
        if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, 31776, c.V0, _v96);
        if (c.V0 != 0u)
        {
            if (c.V1 != 0u)
            {
                goto L_thirdWord;
            }
            goto L_800e2b28;
        }
        uint _tgt97 = 0u;
        c.V0 = 65024u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 65024, c.V0, _tgt97);
        if (c.V1 == c.V0)
        {
            goto L_800e2cc8;
        }
    L_thirdWord:
        uint _relAddr98 = c.A2 + 6u;
        c.V0 = r.ReadU16(c.A2 + 6u);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, _relAddr98, c.V0);
        uint _sp99 = c.S0; c.S0 += 2u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 2, c.S0, _sp99);
        uint _v100 = c.V0;
        c.V1 = c.V0 & 65535;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 2, 65535, c.V1, _v100);
        r.WriteU16(c.S0, (ushort)(c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S0, c.V0);
        uint _tgt101 = 0u;
        c.V0 = 31775u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 31775, c.V0, _tgt101);
        if (c.V1 == c.V0)
        {
            uint _v102 = c.V1;
            c.V0 = (uint)((int)(c.V1) < 31776 ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, 31776, c.V0, _v102);
            goto L_literal;
        }
        uint _v103 = c.V1;
        c.V0 = (uint)((int)(c.V1) < 31776 ? 1 : 0);
        if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, 31776, c.V0, _v103);
        if (c.V0 != 0u)
        {
            if (c.V1 == 0u)
            {
                goto L_800e2b28;
            }
            uint _sp104 = c.S0; c.S0 += 2u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 2, c.S0, _sp104);
            goto L_800e2b28;
        }
        uint _tgt105 = 0u;
        c.V0 = 65024u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 65024, c.V0, _tgt105);
        if (c.V1 == c.V0)
        {
            goto L_800e2cc8;
        }
        uint _sp106 = c.S0; c.S0 += 2u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 2, c.S0, _sp106);
        goto L_800e2b28;
    L_literal:
        c.V0 = 0x801F0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        uint _addr107 = c.V0 - 0x610eu;
        c.V0 = r.ReadU16(c.V0 - 0x610eu);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, _addr107, c.V0);
        r.WriteU16(c.S0, (ushort)(c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S0, c.V0);
        c.V1 = 0x801F0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        uint _addr108 = c.V1 - 0x6110u;
        c.V1 = r.ReadU32(c.V1 - 0x6110u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _addr108, c.V1);
        c.A0 = 0x801E0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        uint _addr109 = c.A0 + 0x51d0u;
        c.A0 = r.ReadU32(c.A0 + 0x51d0u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _addr109, c.A0);
        uint _v110 = c.V1;
        c.V1 <<= 16;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 16, c.V1, _v110);
        uint _sp111 = c.A0; c.V0 = c.A0 + 2u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 4, 2, c.V0, _sp111);
        c.At = 0x801F0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        r.WriteU32(c.At - 0x6110u, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.At - 0x6110u, c.V1);
        c.At = 0x801E0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        r.WriteU32(c.At + 0x51d0u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At + 0x51d0u, c.V0);
        uint _relAddr112 = c.A0;
        c.V0 = r.ReadU16(c.A0);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, _relAddr112, c.V0);
        c.A0 = 0x801F0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        uint _addr113 = c.A0 - 0x5f90u;
        c.A0 = r.ReadU32(c.A0 - 0x5f90u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _addr113, c.A0);
        uint _v114 = c.A0;
        uint _v115 = c.V0;
        c.V0 = _v115 << ((int)_v114 & 31);
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, (int)_v114 & 31, c.V0, _v115);
        uint _or116a = c.V0;
        uint _or116b = c.V1;
        c.V0 = _or116a | _or116b;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 3, c.V0, _or116a, _or116b);
        c.At = 0x801F0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        r.WriteU32(c.At - 0x6110u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 0x6110u, c.V0);
        uint _sp117 = c.S0; c.S0 += 2u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 2, c.S0, _sp117);
        goto L_800e2b28;
    L_fillEnd:
        uint _tgt118 = 0u;
        c.V0 = 65024u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 65024, c.V0, _tgt118);
        uint _tgt119 = 0u;
        c.V1 = 63u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 63, c.V1, _tgt119);
    L_800e2df8:
        ExecutionTrace.Block(0x800e2df8);
        Interrupts.Poll(c, m);
        r.WriteU16(c.S0, (ushort)(c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S0, c.V0);
        uint _sp120 = c.V1; c.V1 = c.V1 - 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, -1, c.V1, _sp120);
        if ((int)(c.V1) < 0)
        {
            goto L_fillDone;
        }
        uint _sp121 = c.S0; c.S0 += 2u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 2, c.S0, _sp121);
        goto L_800e2df8;
    L_fillDone:
        uint _sp122 = c.S0; c.S0 += 2u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 2, c.S0, _sp122);
        c.V0 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
    L_return:
        uint _relAddr123 = c.SP + 24u;
        c.RA = r.ReadU32(c.SP + 24u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, _relAddr123, c.RA);
        uint _relAddr124 = c.SP + 20u;
        c.S1 = r.ReadU32(c.SP + 20u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, _relAddr124, c.S1);
        uint _relAddr125 = c.SP + 16u;
        c.S0 = r.ReadU32(c.SP + 16u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, _relAddr125, c.S0);
        uint _sp126 = c.SP; c.SP += 32u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 32, c.SP, _sp126);
        return;
    }
}
