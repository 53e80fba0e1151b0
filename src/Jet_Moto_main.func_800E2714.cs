/*
 * Decodes a variable-length bit stream into a buffer of 16-bit output values, either from a stream
 * header or by resuming from registers saved at fixed addresses below 0x80160000. The upper bits
 * of a left-aligned 32-bit bit buffer in A0 index a two-level table of 8-byte entries. Each entry
 * gives a number of bits to consume and up to three halfwords to emit, and RefillBits tops up the
 * buffer from the input pointer T0 once the consumed-bit count in A2 reaches 16. The output values
 * 0x7C1F and 0xFE00 select a raw 16-bit literal or a following 10-bit field. The method returns 1
 * after saving its state once the output passes a chunk limit, 0 when a field of 0x1FF ends the
 * stream, and 0xFFFFFFFF for an unknown header version.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Arguments: A0 is the stream header address, or 0 to resume, and A1 is the output buffer on a
    /// fresh start. The result is left in V0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800E2714(CpuContext c, IMemory m)
    {
        var a = ((PSMemory)m);
        ExecutionTrace.Enter(0x800E2714);

        // A0 of zero selects resume, and any other value is taken as the address of a new stream
        // header.
        if (c.A0 == 0)
        {
            // Resume from the saved decoder state
            c.A1 = 0x80160000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
            // Each saved slot is a word below 0x80160000: -0x6954 chunk size, -0x6950 output
            // pointer A1, -0x694C T2, -0x6948 input pointer T0, -0x6944 bit buffer A0, -0x6940
            // consumed-bit count A2. The save block near the end writes every slot except the
            // chunk size.
            var addrA1 = c.A1 - 0x6950u;
            c.A1 = a.ReadU32(addrA1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addrA1, c.A1);
            c.T2 = 0x80160000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(10, c.T2);
            var addrT2 = c.T2 - 0x694Cu;
            c.T2 = a.ReadU32(addrT2);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(10, addrT2, c.T2);
            c.T0 = 0x80160000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(8, c.T0);
            var addrT0 = c.T0 - 0x6948u;
            c.T0 = a.ReadU32(addrT0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(8, addrT0, c.T0);
            c.A0 = 0x80160000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            var addrA0 = c.A0 - 0x6944u;
            c.A0 = a.ReadU32(addrA0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addrA0, c.A0);
            c.V0 = 0x80160000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            var addrV0 = c.V0 - 0x6954u;
            c.V0 = a.ReadU32(addrV0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addrV0, c.V0);
            c.A2 = 0x80160000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
            var addrA2 = c.A2 - 0x6940u;
            c.A2 = a.ReadU32(addrA2);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(6, addrA2, c.A2);
            // The chunk size at 0x80160000 - 0x6954 is in halfwords, and T3 is the byte limit.
            // Example: 0x800 halfwords gives T3 = A1 + 0x1000, one chunk beyond the saved pointer.
            var origV0_2 = c.V0; c.V0 = (c.V0 << 1);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 1, c.V0, origV0_2);
            var origA1 = c.A1; var origV0_s = c.V0; c.T3 = (c.A1 + c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Add(11, 5, 2, c.T3, origA1, origV0_s);
        }
        else
        {
            // Start from the stream header
            c.V0 = 0x80160000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            // The chunk size is read on this path too, so a fresh start and a resume derive the
            // limit T3 in the same way.
            var addrV0 = c.V0 - 0x6954u;
            c.V0 = a.ReadU32(addrV0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addrV0, c.V0);

            // The first two header halfwords are copied unchanged to the first two output slots.
            c.V1 = a.ReadU16(c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(3, c.A0, c.V1);
            c.A0 += 2;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)2, c.A0, (c.A0 - 2));
            var origV0_2 = c.V0; c.V0 = c.V0 << 1;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 1, c.V0, origV0_2);
            var origA1 = c.A1; var origV0_s = c.V0; c.T3 = (c.A1 + c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Add(11, 5, 2, c.T3, origA1, origV0_s);

            a.WriteU16(c.A1, (ushort)c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.A1, c.V1);
            c.A1 += 2;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)2, c.A1, (c.A1 - 2));
            c.V0 = a.ReadU16(c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.A0, c.V0);
            c.A0 += 2;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)2, c.A0, (c.A0 - 2));
            a.WriteU16(c.A1, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.A1, c.V0);
            c.A1 += 2;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)2, c.A1, (c.A1 - 2));
            // The third header halfword stays in T2 for the whole decode. T2 << 10 forms the high
            // bits of every 10-bit field that is written to the output.
            c.T2 = a.ReadU16(c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(10, c.A0, c.T2);
            c.A0 += 2;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)2, c.A0, (c.A0 - 2));
            // The fourth halfword is a version. Values 1 and 2 continue in the same way, and any
            // other value returns 0xFFFFFFFF before the bit buffer is read.
            c.V1 = a.ReadU16(c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(3, c.A0, c.V1);
            c.V0 = 1;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, 0);

            if (c.V1 == c.V0) {
                c.A0 += 2;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)2, c.A0, (c.A0 - 2));
            }
            else {
                c.A0 += 2;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)2, c.A0, (c.A0 - 2));
                c.V0 = 2;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)2, c.V0, 0);

                if (c.V1 != c.V0) {
                    c.V0 = 0xFFFFFFFFu;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                    return;
                }
                c.V0 = 0xFFFFFFFFu;
                if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
            }

            // The bit buffer is filled from the next two halfwords, so the input pointer T0 starts
            // 4 bytes past A0.
            c.T0 = (c.A0 + 4);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 4, (short)4, c.T0, c.A0);
            // A2 counts the bits consumed since the last refill. The first 10-bit field is taken
            // at once, which is why A2 starts at 10.
            c.A2 = 10;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)10, c.A2, 0);

            // T1 keeps the output slot for the field while A1 moves past it.
            c.T1 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(9, 5, c.T1);
            c.A1 += 2;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)2, c.A1, (c.A1 - 2));

            var origT2 = c.T2; c.A3 = (c.T2 << 10);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(7, 10, 10, c.A3, origT2);

            // The buffer is built high halfword first. Halfwords 0x1234 and 0x5678 give A0 =
            // 0x12345678, and the shift by 22 takes its top 10 bits, 0x048.
            c.V0 = a.ReadU16(c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.A0, c.V0);
            var addrA0_2 = c.A0 + 2;
            c.V1 = a.ReadU16(addrA0_2);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(3, addrA0_2, c.V1);
            var origV0_h = c.V0; c.V0 = c.V0 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, origV0_h);
            c.A0 = c.V0 | c.V1;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(4, 2, 3, c.A0, c.V0, c.V1);
            c.V1 = c.A0 >> 22;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 4, 22, c.V1, c.A0);
            // Shifting left by 10 drops the field, so the unread bits stay left-aligned above 10
            // zero bits, which matches A2 = 10.
            var origA0_h = c.A0; c.A0 = c.A0 << 10;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 10, c.A0, origA0_h);
            if ((int)c.V1 < 0)
            {
                c.V0 = c.V1 + 1024u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, (short)1024, c.V0, c.V1);
                var origV0_k = c.V0; c.V0 = c.A3 | c.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 7, 2, c.V0, c.A3, origV0_k);
            }
            else
            {
                c.V0 = c.A3 | c.V1;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 7, 3, c.V0, c.A3, c.V1);
            }
            // The first field is written as T2 << 10 | value. For example, T2 = 3 and a field of 5
            // give 0x0C05.
            a.WriteU16(c.T1, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.T1, c.V0);
        }

        while (true) {
            // Each block records a trace point and polls interrupts before it decodes.
            ExecutionTrace.Block(0x800E27F0);
            Interrupts.Poll(c, m);
            c.V0 = c.A0 >> 19;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 4, 19, c.V0, c.A0);

            bool restart = false;
            while (true) {
                ExecutionTrace.Block(0x800E27F4);
                Interrupts.Poll(c, m);
                // Each table entry is 8 bytes: a bit length at +0 and up to three output values at
                // +2, +4 and +6. The first-level table is indexed by the top 13 bits of A0, which
                // gives 8192 entries or 0x10000 bytes. It therefore ends exactly where the
                // second-level table at 0x80170000 - 22844 begins.
                var origV0 = c.V0; c.V0 = (c.V0 << 3);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, origV0);
                c.V1 = 0x80160000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                var origV1 = c.V1; c.V1 = (c.V1 - 22844u);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)-22844, c.V1, origV1);
                c.A3 = (c.V0 + c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Add(7, 2, 3, c.A3, c.V0, c.V1);
                // A zero at +2 of a first-level entry marks that entry as a link into the
                // second-level table.
                var addrA3_2 = c.A3 + 2;
                c.V0 = a.ReadU16(addrA3_2);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addrA3_2, c.V0);
                if (c.V0 != 0)
                {
                    c.V0 = c.A0 >> 15;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 4, 15, c.V0, c.A0);
                }
                else
                {
                    // The second-level index is the top 17 bits of the buffer. Eight of those bits
                    // are consumed at once, so the length at +0 of that entry counts only the bits
                    // after those 8.
                    c.V0 = c.A0 >> 15;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 4, 15, c.V0, c.A0);
                    var origV0c = c.V0; c.V0 = (c.V0 << 3);
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, origV0c);
                    c.V1 = 0x80170000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                    var origV1_2 = c.V1; c.V1 = (c.V1 - 22844u);
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)-22844, c.V1, origV1_2);
                    c.A3 = (c.V0 + c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Add(7, 2, 3, c.A3, c.V0, c.V1);
                    // Bits are consumed by shifting A0 left and adding to A2. When A2 reaches 16
                    // to 31, bit 4 is set and RefillBits brings in another halfword. For example,
                    // A2 = 12 plus 8 gives 20, which refills and leaves A2 = 4.
                    c.A2 += 8;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, (short)8, c.A2, (c.A2 - 8));
                    c.V0 = c.A2 & 16;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 6, (ushort)16, c.V0, c.A2);
                    var origA0e = c.A0; c.A0 = c.A0 << 8;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 8, c.A0, origA0e);
                    if (c.V0 != 0) RefillBits(c, a);
                }
                // The length of the code is consumed before any value is handled, so each 10-bit
                // field peeked below with A0 >> 22 already starts after this code.
                c.V0 = a.ReadU16(c.A3);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.A3, c.V0);
                var origA0h = c.A0; c.A0 = (c.A0 << (int)c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, (int)c.V0 & 31, c.A0, origA0h);
                var origA2g = c.A2; c.A2 = (c.A2 + c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Add(6, 6, 2, c.A2, origA2g, c.V0);
                c.V0 = c.A2 & 16;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 6, (ushort)16, c.V0, c.A2);
                if (c.V0 != 0) RefillBits(c, a);
                // The first value at +2 is always stored at A1. Whether A1 then advances depends
                // on what that value is.
                var addrA3_4 = c.A3 + 2;
                c.V0 = a.ReadU16(addrA3_4);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addrA3_4, c.V0);
                c.V1 = c.V0 & 65535;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 2, (ushort)65535, c.V1, c.V0);
                a.WriteU16(c.A1, (ushort)c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.A1, c.V0);
                // A value of 0x7C1F (31775) in any slot is an escape: that slot is overwritten
                // with the next 16 raw bits of the buffer.
                c.V0 = 31775;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)31775, c.V0, 0);

                bool emitLiteral = false;
                bool traceTerminator = false;
                if (c.V1 == c.V0)
                {
                    c.V0 = 65024;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)65024, c.V0, 0);
                    emitLiteral = true;
                }
                else
                {
                    // 0xFE00 (65024) is a marker that stays in the output and is followed by a
                    // 10-bit field. V1 peeks at those 10 bits now, before they are consumed.
                    c.V0 = 65024;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)65024, c.V0, 0);
                    traceTerminator = c.V1 == c.V0;
                    c.V1 = c.A0 >> 22;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 4, 22, c.V1, c.A0);
                    if (!traceTerminator)
                    {
                        // The second value at +4 is written to the next slot.
                        var addrA3_6 = c.A3 + 4;
                        c.V0 = a.ReadU16(addrA3_6);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addrA3_6, c.V0);
                        c.A1 += 2;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)2, c.A1, (c.A1 - 2));
                        c.V1 = c.V0 & 65535;
                        if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 2, (ushort)65535, c.V1, c.V0);
                        a.WriteU16(c.A1, (ushort)c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.A1, c.V0);
                        c.V0 = 31775;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)31775, c.V0, 0);
                        if (c.V1 == c.V0)
                        {
                            c.V0 = (int)c.V1 < 31776 ? 1u : 0u;
                            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, (short)31776, c.V0, c.V1);
                            emitLiteral = true;
                        }
                        else
                        {
                            c.V0 = (int)c.V1 < 31776 ? 1u : 0u;
                            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, (short)31776, c.V0, c.V1);
                            // In the second slot, zero ends the entry. Any other value except the
                            // two markers leads on to the third value at +6.
                            if (c.V0 != 0)
                            {
                                c.V0 = c.A0 >> 19;
                                if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 4, 19, c.V0, c.A0);
                                // A1 stays on the stored zero, so the first value of the next code
                                // overwrites it.
                                if (c.V1 == 0) continue;
                            }
                            else
                            {
                                c.V0 = 65024;
                                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)65024, c.V0, 0);
                                traceTerminator = c.V1 == c.V0;
                                c.V1 = c.A0 >> 22;
                                if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 4, 22, c.V1, c.A0);
                            }
                            if (!traceTerminator)
                            {
                                // The third value at +6 is the last one in an entry. A nonzero
                                // value below 0x7C20 is kept by advancing A1, and a zero is left
                                // in place to be overwritten.
                                var addrA3_8 = c.A3 + 6;
                                c.V0 = a.ReadU16(addrA3_8);
                                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addrA3_8, c.V0);
                                c.A1 += 2;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)2, c.A1, (c.A1 - 2));
                                c.V1 = c.V0 & 65535;
                                if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 2, (ushort)65535, c.V1, c.V0);
                                a.WriteU16(c.A1, (ushort)c.V0);
                                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.A1, c.V0);
                                c.V0 = 31775;
                                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)31775, c.V0, 0);
                                if (c.V1 == c.V0)
                                {
                                    c.V0 = (int)c.V1 < 31776 ? 1u : 0u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, (short)31776, c.V0, c.V1);
                                    emitLiteral = true;
                                }
                                else
                                {
                                    c.V0 = (int)c.V1 < 31776 ? 1u : 0u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, (short)31776, c.V0, c.V1);
                                    if (c.V0 != 0)
                                    {
                                        c.V0 = c.A0 >> 19;
                                        if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 4, 19, c.V0, c.A0);
                                        if (c.V1 != 0)
                                        {
                                            c.A1 += 2;
                                            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)2, c.A1, (c.A1 - 2));
                                        }
                                        continue;
                                    }
                                    c.V0 = 65024;
                                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)65024, c.V0, 0);
                                    bool isTerminator = c.V1 == c.V0;
                                    c.V1 = c.A0 >> 22;
                                    if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 4, 22, c.V1, c.A0);
                                    // A value from 0x7C20 upward that is not 0xFE00 is kept, and
                                    // decoding restarts through the outer loop.
                                    if (!isTerminator)
                                    {
                                        c.A1 += 2;
                                        if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)2, c.A1, (c.A1 - 2));
                                        restart = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }

                // A1 was not advanced after the 0x7C1F store, so the raw halfword replaces it. The
                // 16 bits shifted out are replaced at once by a halfword from T0 placed at bit A2,
                // which leaves A2 unchanged. For example, with A2 = 5 the new halfword fills bits
                // 5 to 20 of A0.
                if (emitLiteral)
                {
                    c.V0 = c.A0 >> 16;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 4, 16, c.V0, c.A0);
                    var origA0l = c.A0; c.A0 = c.A0 << 16;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, origA0l);
                    a.WriteU16(c.A1, (ushort)c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.A1, c.V0);
                    c.V0 = a.ReadU16(c.T0);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.T0, c.V0);
                    var origT0 = c.T0; c.T0 += 2;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 8, (short)2, c.T0, origT0);
                    c.A1 += 2;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)2, c.A1, (c.A1 - 2));
                    var origV0l = c.V0; c.V0 = (c.V0 << (int)c.A2);
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, (int)c.A2 & 31, c.V0, origV0l);
                    var origA0m = c.A0; c.A0 = c.A0 | c.V0;
                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(4, 4, 2, c.A0, origA0m, c.V0);
                    restart = true;
                    break;
                }

                // Each path that reaches this point has just stored 0xFE00. The flag only decides
                // whether this extra trace block is recorded.
                if (traceTerminator)
                {
                    ExecutionTrace.Block(0x800E289C);
                    Interrupts.Poll(c, m);
                }
                c.V0 = 511;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)511, c.V0, 0);
                // A field of 0x1FF (511) ends the stream. The marker is kept, and both loops exit
                // to the padding.
                if (c.V1 == c.V0)
                {
                    c.A1 += 2;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)2, c.A1, (c.A1 - 2));
                    break;
                }
                // Otherwise the marker is kept and its 10 field bits are consumed. The field is
                // then written to the next slot as T2 << 10 | field, as for the header.
                c.A1 += 2;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)2, c.A1, (c.A1 - 2));
                c.A2 += 10;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, (short)10, c.A2, (c.A2 - 10));
                c.V0 = c.A2 & 16;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 6, (ushort)16, c.V0, c.A2);
                var origA0p = c.A0; c.A0 = c.A0 << 10;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 10, c.A0, origA0p);
                if (c.V0 != 0) RefillBits(c, a);
                c.T1 = c.A1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(9, 5, c.T1);
                c.A1 += 2;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)2, c.A1, (c.A1 - 2));
                c.A3 = (c.T2 << 10);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(7, 10, 10, c.A3, c.T2);
                if ((int)c.V1 >= 0)
                {
                    c.V0 = c.A3 | c.V1;
                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 7, 3, c.V0, c.A3, c.V1);
                }
                else
                {
                    c.V0 = c.V1 + 1024u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, (short)1024, c.V0, c.V1);
                    var origV0s = c.V0; c.V0 = c.A3 | c.V0;
                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 7, 2, c.V0, c.A3, origV0s);
                }
                a.WriteU16(c.T1, (ushort)c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.T1, c.V0);
                // The limit is tested only here, after a marker field. Output can therefore run
                // past T3 by everything written since the previous marker. An A1 beyond T3 stops
                // the decode with a result of 1.
                c.V0 = (c.T3 < c.A1) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 11, 5, c.V0, c.T3, c.A1);
                bool outputFull = c.V0 != 0;
                c.V0 = 1;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, 0);
                if (outputFull)
                {
                    // Saves the five registers that the resume path reloads. T3 is not saved
                    // because a resume rebuilds it from the saved A1 plus the chunk size, so each
                    // resumed call allows one more chunk.
                    c.At = 0x80160000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    a.WriteU32((c.At - 0x6950u), c.A1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(5, (c.At - 0x6950u), c.A1);
                    c.At = 0x80160000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    a.WriteU32((c.At - 0x694Cu), c.T2);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(10, (c.At - 0x694Cu), c.T2);
                    c.At = 0x80160000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    a.WriteU32((c.At - 0x6948u), c.T0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(8, (c.At - 0x6948u), c.T0);
                    c.At = 0x80160000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    a.WriteU32((c.At - 0x6944u), c.A0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(4, (c.At - 0x6944u), c.A0);
                    c.At = 0x80160000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    a.WriteU32((c.At - 0x6940u), c.A2);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(6, (c.At - 0x6940u), c.A2);
                    return;
                }
                // Sets the first-level index for the next code before looping.
                c.V0 = c.A0 >> 19;
                if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 4, 19, c.V0, c.A0);
            }
            if (!restart) break;
        }
        // At the end of the stream, 0xFE00 is stored 64 times, once for each V1 from 63 down to 0,
        // and the loop exits after the store made with V1 = 0.
        c.V0 = 65024;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)65024, c.V0, 0);
        c.V1 = 63;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (ushort)63, c.V1, 0);
        while (true) {
            ExecutionTrace.Block(0x800E2A00);
            Interrupts.Poll(c, m);
            a.WriteU16(c.A1, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.A1, c.V0);
            var origV1v = c.V1; c.V1 = c.V1 - 1;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)-1, c.V1, origV1v);
            if (((int)c.V1 < 0)) break;
            c.A1 += 2;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)2, c.A1, (c.A1 - 2));
        }
        // A1 ends one slot past the last padding halfword, and V0 = 0 reports the end of the
        // stream.
        c.A1 += 2;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)2, c.A1, (c.A1 - 2));
        c.V0 = 0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
    }

    /// <summary>
    /// This refill is called once A2 has reached 16 to 31. Clearing bit 4 subtracts 16, and the
    /// next input halfword is shifted left by the new A2 so it sits just below the unread bits. For
    /// example, A2 = 18 becomes 2, and the halfword fills bits 2 to 17 of A0, whose low 18 bits are
    /// zero after the earlier shifts.
    /// </summary>
    private static void RefillBits(CpuContext c, PSMemory a)
    {
        var origA2 = c.A2; c.A2 = (c.A2 & 15);
        if (Pgxp.CpuTracking) PgxpCpu.Andi(6, 6, (ushort)15, c.A2, origA2);
        c.V0 = a.ReadU16(c.T0);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.T0, c.V0);
        var origT0 = c.T0; c.T0 += 2;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 8, (short)2, c.T0, origT0);
        var origV0 = c.V0; c.V0 = (c.V0 << (int)c.A2);
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, (int)c.A2 & 31, c.V0, origV0);
        var origA0 = c.A0; c.A0 = (c.A0 | c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(4, 4, 2, c.A0, origA0, c.V0);
    }
}
