/*
 * Records an identifier taken from the low byte of A0 in several fixed-address tables. It stores
 * A1 and A2 as 16-bit values in a 16-byte record and sets the two low bits of a per-id flag byte.
 * It then starts a 52-byte record with 10 and 0, walks every 52-byte record below a count byte to
 * keep only bit 0 of each flag byte, and sets the selected record's flag byte to 2. Last, it turns
 * the id into one bit spread over a low and a high 16-bit word. It ORs that bit into two global
 * masks, removes the updated masks from two other words, and writes the new bits through a pointer
 * read from memory.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800F2DD8(CpuContext c, IMemory m) {
            // The cast throws InvalidCastException unless the memory object is a PSMemory.
            var mem = (PSMemory)m; ExecutionTrace.Enter(2148478424u);
            // A3 keeps the untouched argument because A0 is replaced first by the masked id and
            // later by the count byte; each time the id is needed again it is re-masked from A3.
            c.A3 = c.A0; if (Pgxp.CpuTracking) { PgxpCpu.Move(7, 4, c.A3); }
            // Only the low 8 bits select the entry, so an argument of 261 gives id 5.
            var rawId = c.A3;c.A0 = c.A3 & 255u; if (Pgxp.CpuTracking) { PgxpCpu.Andi(4, 7, 255, c.A0, rawId); }
            // V0 = id * 16 is the byte offset into 16-byte records and is used by both 16-bit
            // stores below; for example, id 3 gives 48.
            var idForStride = c.A0;c.V0 = c.A0 << 4; if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 4, 4, c.V0, idForStride); }
            c.At = 2149384192u; if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
            var tableHiA = c.At;c.At = c.At + 10498u; if (Pgxp.CpuTracking) { PgxpCpu.Addi(1, 1, 10498, c.At, tableHiA); }
            var tableA = c.At;var strideA = c.V0;c.At = tableA + strideA; if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 2, c.At, tableA, strideA); }
            // A2 must be stored here, before the branch below reuses A2 for the high-word bit.
            mem.WriteU16(c.At, (ushort) c.A2); if (Pgxp.CpuTracking) { PgxpCpu.Sh(6, c.At, c.A2); }
            c.At = 2149384192u; if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
            var tableHiB = c.At;c.At = c.At + 10880u; if (Pgxp.CpuTracking) { PgxpCpu.Addi(1, 1, 10880, c.At, tableHiB); }
            var tableB = c.At;var idB = c.A0;c.At = tableB + idB; if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 4, c.At, tableB, idB); }
            // The per-id flag table has a 1-byte stride, so the id itself is the offset.
            c.V1 = mem.ReadU8(c.At); if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(3); }
            c.At = 2149384192u; if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
            var tableHiC = c.At;c.At = c.At + 10496u; if (Pgxp.CpuTracking) { PgxpCpu.Addi(1, 1, 10496, c.At, tableHiC); }
            var tableC = c.At;var strideC = c.V0;c.At = tableC + strideC; if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 2, c.At, tableC, strideC); }
            // A1 goes two bytes before the A2 field, so each 16-byte record holds A1 at offset 0
            // and A2 at offset 2.
            mem.WriteU16(c.At, (ushort) c.A1); if (Pgxp.CpuTracking) { PgxpCpu.Sh(5, c.At, c.A1); }
            // V0 is set here but tested only at the branch; nothing in between changes V0.
            var idForRange = c.A0;c.V0 = c.A0 < 16u ? 1u : 0u; if (Pgxp.CpuTracking) { PgxpCpu.Sltiu(2, 4, 16, c.V0, idForRange); }
            // Sets bits 0 and 1 and leaves the other bits as they were, so a stored 4 becomes 7.
            var flagsBefore = c.V1;c.V1 = c.V1 | 3u; if (Pgxp.CpuTracking) { PgxpCpu.Ori(3, 3, 3, c.V1, flagsBefore); }
            c.At = 2149384192u; if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
            var tableHiD = c.At;c.At = c.At + 10880u; if (Pgxp.CpuTracking) { PgxpCpu.Addi(1, 1, 10880, c.At, tableHiD); }
            var tableD = c.At;var idD = c.A0;c.At = tableD + idD; if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 4, c.At, tableD, idD); }
            // Writes the flags back to the same byte they were read from.
            mem.WriteU8(c.At, (byte) c.V1); if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.At, c.V1); }
            // SP drops by 8 and is restored at the end, with no stack access in between.
            var spEntry = c.SP;c.SP = c.SP - 8u; if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short) -8, c.SP, spEntry); }
            // Ids 0 to 15 place their bit in the low word and leave the high word zero; other ids
            // do the opposite. Exactly one of T0 and A2 is non-zero afterward.
            if (c.V0 != 0u) {
                var zeroLow = 0u;c.V0 = 1u; if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 1, c.V0, zeroLow); }
                // The shift count is masked to five bits, but it is always below 16 on this path,
                // so T0 = 1 << id; for example, id 5 gives 32.
                var lowShift = c.A0;var lowOne = c.V0;c.T0 = lowOne << ((int) lowShift & 31); if (Pgxp.CpuTracking) { PgxpCpu.Sll(8, 2, (int) lowShift & 31, c.T0, lowOne); }
                c.A2 = 0u; if (Pgxp.CpuTracking) { PgxpCpu.Move(6, 0, c.A2); }
            } else {
                c.T0 = 0u; if (Pgxp.CpuTracking) { PgxpCpu.Move(8, 0, c.T0); }
                var idForHigh = c.A0;c.V1 = c.A0 - 16u; if (Pgxp.CpuTracking) { PgxpCpu.Addi(3, 4, (short) -16, c.V1, idForHigh); }
                var zeroHigh = 0u;c.V0 = 1u; if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 1, c.V0, zeroHigh); }
                // For example, id 20 gives a shift of 4 and A2 = 16. Because the count is masked
                // to five bits, id 48 gives a shift of 0 and A2 = 1.
                var highShift = c.V1;var highOne = c.V0;c.A2 = highOne << ((int) highShift & 31); if (Pgxp.CpuTracking) { PgxpCpu.Sll(6, 2, (int) highShift & 31, c.A2, highOne); }
            }
            // The id is re-derived from A3 because A0 is about to be replaced by the count byte.
            var rawIdSlot = c.A3;c.V1 = c.A3 & 255u; if (Pgxp.CpuTracking) { PgxpCpu.Andi(3, 7, 255, c.V1, rawIdSlot); }
            var slotForDouble = c.V1;c.V0 = c.V1 << 1; if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 3, 1, c.V0, slotForDouble); }
            // The id is multiplied by 13 as (2x + x) * 4 + x, and the final shift makes it x * 52.
            // For id 3 the steps give 6, 9, 36, 39 and then 156.
            var slotDouble = c.V0;var slotSingle = c.V1;c.V0 = slotDouble + slotSingle; if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, slotDouble, slotSingle); }
            var slotTriple = c.V0;c.V0 = c.V0 << 2; if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 2, c.V0, slotTriple); }
            var slotTwelve = c.V0;var slotAdd = c.V1;c.V0 = slotTwelve + slotAdd; if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, slotTwelve, slotAdd); }
            c.A0 = 2149515264u; if (Pgxp.CpuTracking) { PgxpCpu.Lui(4, c.A0); }
            // A0 now holds the count byte that bounds the loop, not the id.
            c.A0 = mem.ReadU8(c.A0 - 24472u); if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(4); }
            var slotThirteen = c.V0;c.V0 = c.V0 << 2; if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 2, c.V0, slotThirteen); }
            // The selected record gets 10 in its 16-bit field at offset 10908 from the table base.
            var zeroTimer = 0u;c.V1 = 10u; if (Pgxp.CpuTracking) { PgxpCpu.Ori(3, 0, 10, c.V1, zeroTimer); }
            c.At = 2149384192u; if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
            var entryHiA = c.At;c.At = c.At + 10908u; if (Pgxp.CpuTracking) { PgxpCpu.Addi(1, 1, 10908, c.At, entryHiA); }
            var entryTableA = c.At;var entryOffsetA = c.V0;c.At = entryTableA + entryOffsetA; if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 2, c.At, entryTableA, entryOffsetA); }
            mem.WriteU16(c.At, (ushort) c.V1); if (Pgxp.CpuTracking) { PgxpCpu.Sh(3, c.At, c.V1); }
            // A1 is now the loop counter; its input value was already stored in the 16-byte
            // record.
            c.A1 = 0u; if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 0, c.A1); }
            // A count of zero skips the loop, so no record's flag byte is trimmed.
            if (c.A0 != 0u) {
                var counterInit = c.A1;c.V1 = c.A1 & 65535u; if (Pgxp.CpuTracking) { PgxpCpu.Andi(3, 5, 65535, c.V1, counterInit); }
                while (true) {
                    // Each pass logs a trace block and polls interrupts once.
                    ExecutionTrace.Block(2148478612u);
                    Interrupts.Poll(c, m);
                    // This computes the same counter * 52 record offset as the selected-record
                    // calculation above.
                    var loopSlot = c.V1;c.V0 = c.V1 << 1; if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 3, 1, c.V0, loopSlot); }
                    var loopDouble = c.V0;var loopSingle = c.V1;c.V0 = loopDouble + loopSingle; if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, loopDouble, loopSingle); }
                    var loopTriple = c.V0;c.V0 = c.V0 << 2; if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 2, c.V0, loopTriple); }
                    var loopTwelve = c.V0;var loopAdd = c.V1;c.V0 = loopTwelve + loopAdd; if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, loopTwelve, loopAdd); }
                    var loopThirteen = c.V0;c.V0 = c.V0 << 2; if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 2, c.V0, loopThirteen); }
                    c.At = 2149384192u; if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                    var loopHiA = c.At;c.At = c.At + 10931u; if (Pgxp.CpuTracking) { PgxpCpu.Addi(1, 1, 10931, c.At, loopHiA); }
                    var loopTableA = c.At;var loopOffsetA = c.V0;c.At = loopTableA + loopOffsetA; if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 2, c.At, loopTableA, loopOffsetA); }
                    c.V1 = mem.ReadU8(c.At); if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(3); }
                    // Keeps only bit 0 of the flag byte at offset 10931 in each record and clears
                    // bits 1 to 7.
                    var loopFlags = c.V1;c.V1 = c.V1 & 1u; if (Pgxp.CpuTracking) { PgxpCpu.Andi(3, 3, 1, c.V1, loopFlags); }
                    c.At = 2149384192u; if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                    var loopHiB = c.At;c.At = c.At + 10931u; if (Pgxp.CpuTracking) { PgxpCpu.Addi(1, 1, 10931, c.At, loopHiB); }
                    var loopTableB = c.At;var loopOffsetB = c.V0;c.At = loopTableB + loopOffsetB; if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 2, c.At, loopTableB, loopOffsetB); }
                    mem.WriteU8(c.At, (byte) c.V1); if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.At, c.V1); }
                    c.V1 = 2149515264u; if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
                    // The count byte is read again on every pass, so the bound follows the byte's
                    // current value and not the value read before the loop.
                    c.V1 = mem.ReadU8(c.V1 - 24472u); if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(3); }
                    var counterBefore = c.A1;c.A1 = c.A1 + 1u; if (Pgxp.CpuTracking) { PgxpCpu.Addi(5, 5, 1, c.A1, counterBefore); }
                    var counterNext = c.A1;c.V0 = c.A1 & 65535u; if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 5, 65535, c.V0, counterNext); }
                    // This compares the counter's low 16 bits, unsigned, with the count. A count
                    // of 3 processes records 0, 1 and 2, and the loop exits when the counter
                    // reaches 3.
                    var counterMasked = c.V0;var loopLimit = c.V1;c.V0 = counterMasked < loopLimit ? 1u : 0u; if (Pgxp.CpuTracking) { PgxpCpu.Sltu(2, 2, 3, c.V0, counterMasked, loopLimit); }
                    if (c.V0 == 0u) { break; }
                    // V1 takes the masked counter so the next pass computes the next record's
                    // offset.
                    var counterCarry = c.A1;c.V1 = c.A1 & 65535u; if (Pgxp.CpuTracking) { PgxpCpu.Andi(3, 5, 65535, c.V1, counterCarry); }
                }
                var counterExit = c.A1;c.V1 = c.A1 & 65535u; if (Pgxp.CpuTracking) { PgxpCpu.Andi(3, 5, 65535, c.V1, counterExit); }
            }
            var rawIdFinal = c.A3;c.V1 = c.A3 & 255u; if (Pgxp.CpuTracking) { PgxpCpu.Andi(3, 7, 255, c.V1, rawIdFinal); }
            var finalSlot = c.V1;c.V0 = c.V1 << 1; if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 3, 1, c.V0, finalSlot); }
            var finalDouble = c.V0;var finalSingle = c.V1;c.V0 = finalDouble + finalSingle; if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, finalDouble, finalSingle); }
            var finalTriple = c.V0;c.V0 = c.V0 << 2; if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 2, c.V0, finalTriple); }
            var finalTwelve = c.V0;var finalAdd = c.V1;c.V0 = finalTwelve + finalAdd; if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, finalTwelve, finalAdd); }
            var finalThirteen = c.V0;c.V0 = c.V0 << 2; if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 2, c.V0, finalThirteen); }
            // The selected record's flag byte ends as 2 even if the loop has just trimmed it to
            // bit 0.
            var zeroState = 0u;c.V1 = 2u; if (Pgxp.CpuTracking) { PgxpCpu.Ori(3, 0, 2, c.V1, zeroState); }
            c.At = 2149384192u; if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
            var stateHi = c.At;c.At = c.At + 10931u; if (Pgxp.CpuTracking) { PgxpCpu.Addi(1, 1, 10931, c.At, stateHi); }
            var stateTable = c.At;var stateOffset = c.V0;c.At = stateTable + stateOffset; if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 2, c.At, stateTable, stateOffset); }
            mem.WriteU8(c.At, (byte) c.V1); if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.At, c.V1); }
            c.At = 2149384192u; if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
            var resetHi = c.At;c.At = c.At + 10906u; if (Pgxp.CpuTracking) { PgxpCpu.Addi(1, 1, 10906, c.At, resetHi); }
            var resetTable = c.At;var resetOffset = c.V0;c.At = resetTable + resetOffset; if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 2, c.At, resetTable, resetOffset); }
            // A 16-bit zero goes two bytes before the field that received 10, in the same 52-byte
            // record.
            mem.WriteU16(c.At, (ushort) 0u); if (Pgxp.CpuTracking) { PgxpCpu.Sh(0, c.At, 0u); }
            c.V1 = 2149449728u; if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
            // All four global 16-bit words are loaded before any of them is written. Each clear
            // word is then combined with the mask already updated in a register.
            var lowMaskAddr = c.V1 + 20872u;c.V1 = mem.ReadU16(lowMaskAddr); if (Pgxp.CpuTracking) { PgxpCpu.Lh(3, lowMaskAddr, c.V1); }
            c.A0 = 2149449728u; if (Pgxp.CpuTracking) { PgxpCpu.Lui(4, c.A0); }
            var highMaskAddr = c.A0 + 20880u;c.A0 = mem.ReadU16(highMaskAddr); if (Pgxp.CpuTracking) { PgxpCpu.Lh(4, highMaskAddr, c.A0); }
            c.A1 = 2149515264u; if (Pgxp.CpuTracking) { PgxpCpu.Lui(5, c.A1); }
            var lowClearAddr = c.A1 + 9688u;c.A1 = mem.ReadU16(lowClearAddr); if (Pgxp.CpuTracking) { PgxpCpu.Lh(5, lowClearAddr, c.A1); }
            c.V0 = 2149515264u; if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
            var highClearAddr = c.V0 + 9696u;c.V0 = mem.ReadU16(highClearAddr); if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, highClearAddr, c.V0); }
            // When id is 16 or more, T0 is 0, so the low mask is written back unchanged.
            var lowBit = c.T0;var lowMask = c.V1;c.V1 = lowBit | lowMask; if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(3, 8, 3, c.V1, lowBit, lowMask); }
            c.At = 2149449728u; if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
            mem.WriteU16(c.At + 20872u, (ushort) c.V1); if (Pgxp.CpuTracking) { PgxpCpu.Sh(3, c.At + 20872u, c.V1); }
            var highBit = c.A2;var highMask = c.A0;c.A0 = highBit | highMask; if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(4, 6, 4, c.A0, highBit, highMask); }
            c.At = 2149449728u; if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
            mem.WriteU16(c.At + 20880u, (ushort) c.A0); if (Pgxp.CpuTracking) { PgxpCpu.Sh(4, c.At + 20880u, c.A0); }
            // ~(0 | x) inverts the whole updated low mask. The clear word therefore loses every
            // bit set in that mask, not only the new bit. Bits above 15 do not matter because the
            // word read has none and the store keeps 16 bits.
            var zeroNotLow = 0u;var lowMaskSet = c.V1;c.V1 = ~(zeroNotLow | lowMaskSet); if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(3, 0, 3, c.V1, zeroNotLow, lowMaskSet); }
            var lowClear = c.A1;var lowInverse = c.V1;c.A1 = lowClear & lowInverse; if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(5, 5, 3, c.A1, lowClear, lowInverse); }
            c.At = 2149515264u; if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
            mem.WriteU16(c.At + 9688u, (ushort) c.A1); if (Pgxp.CpuTracking) { PgxpCpu.Sh(5, c.At + 9688u, c.A1); }
            c.V1 = 2148990976u; if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
            // This pointer is read from memory; the new low and high bits are written at offsets
            // 404 and 406 from it.
            var ctrlPtrAddr = c.V1 - 9220u;c.V1 = mem.ReadU32(ctrlPtrAddr); if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, ctrlPtrAddr, c.V1); }
            var zeroNotHigh = 0u;var highMaskSet = c.A0;c.A0 = ~(zeroNotHigh | highMaskSet); if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(4, 0, 4, c.A0, zeroNotHigh, highMaskSet); }
            // As with the low pair, every bit now set in the high mask is removed from the high
            // clear word.
            var highClear = c.V0;var highInverse = c.A0;c.V0 = highClear & highInverse; if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(2, 2, 4, c.V0, highClear, highInverse); }
            c.At = 2149515264u; if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
            mem.WriteU16(c.At + 9696u, (ushort) c.V0); if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.At + 9696u, c.V0); }
            // The new bits overwrite these two fields instead of being ORed in, so after the call
            // they hold the single bit for this id.
            mem.WriteU16(c.V1 + 404u, (ushort) c.T0); if (Pgxp.CpuTracking) { PgxpCpu.Sh(8, c.V1 + 404u, c.T0); }
            mem.WriteU16(c.V1 + 406u, (ushort) c.A2); if (Pgxp.CpuTracking) { PgxpCpu.Sh(6, c.V1 + 406u, c.A2); }
            // Restores SP to its value on entry.
            var spExit = c.SP;c.SP = c.SP + 8u; if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, 8, c.SP, spExit); }
        }
    }
}
