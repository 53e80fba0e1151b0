/*
 * Two routines that work on a CpuContext register file and emulated memory. When Pgxp.CpuTracking
 * is on, each one repeats every instruction into PGXP tracking. func_800F2544 reads a slot number
 * n from a halfword and zeroes three fields of slot n's 52-byte record. It then sets bit n in a
 * 32-bit mask held as two halfwords, and clears every bit of that mask from a second halfword
 * pair. func_800F2620 scans records indexed g*16+i and keeps those whose inclusive byte range
 * holds a probe byte. For each match it writes the record's byte 22 and its index into two caller
 * buffers, and it returns the match count in V0.
 */
using System.Numerics;
using System.IO.Compression;
using System.Text.Json;
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static partial class  Jet_Moto_main {
        /// <summary>
        /// Takes no register arguments: n comes from memory, and A0, A1, A2, A3, V0, V1 and At are
        /// all overwritten. Worked case n = 20: the high mask half gains 1 &lt;&lt; 4 = 16, the low
        /// half gains nothing, and record offset 52*20 = 1040 is cleared.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F2544(CpuContext c, IMemory m) {
            // The explicit cast requires m to be a PSMemory; any other IMemory throws
            // InvalidCastException.
            PSMemory mem = (PSMemory)m;
            // The trace id is this routine's own address in decimal, the same value as the hex in
            // the method name.
            ExecutionTrace.Enter(2148476228u);
            c.A0 = 2149515264u;
            // PgxpCpu calls take MIPS register numbers matching the c fields used (4 is A0, 3 is
            // V1, 2 is V0, 1 is At).
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(4, c.A0); }
            uint t0 = (uint)(c.A0 - 24382u);
            // The halfword read here is the slot number n, and only its low 16 bits are used
            // below.
            c.A0 = mem.ReadU16(t0);
            if (Pgxp.CpuTracking) { PgxpCpu.Lh(4, t0, c.A0); }
            uint s0 = c.A0;
            c.V1 = c.A0 & 65535;
            if (Pgxp.CpuTracking) { PgxpCpu.Andi(3, 4, 65535, c.V1, s0); }
            uint s1 = c.V1;
            // Slots 0 to 15 map to the low mask halfword, and slots 16 and up map to the high one.
            c.V0 = (uint)(((uint)(c.V1)) < ((uint)16) ? 1 : 0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sltiu(2, 3, 16, c.V0, s1); }
            uint s2;
            uint s3;
            uint s4;
            uint s5;
            // For n >= 16, A3 (the low-half bit) is zero and A2 gets 1 << (n - 16).
            if (c.V0 == 0) {
                s2 = 0u;
                c.V0 = 1;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 1, c.V0, s2); }
                c.A3 = 0u;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(7, 0, c.A3); }
                uint s6 = c.V1;
                c.V1 = (uint)(c.V1 - 16);
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(3, 3, -16, c.V1, s6); }
                uint s7 = c.V1;
                uint t0_1 = c.V0;
                // The shift amount is masked to 5 bits, so it wraps modulo 32 for n of 48 or more.
                c.A2 = (t0_1) << (((int)(s7)) & 31);
                if (Pgxp.CpuTracking) { PgxpCpu.Sll(6, 2, ((int)(s7)) & 31, c.A2, t0_1); }
                uint t1 = c.A0;
                // V1 is reset to n so that the record offset below uses the full slot number, not
                // n - 16.
                c.V1 = c.A0 & 65535;
                if (Pgxp.CpuTracking) { PgxpCpu.Andi(3, 4, 65535, c.V1, t1); }
            } else {
                // For n < 16, A3 gets 1 << n, A2 is zero, and V1 still holds n.
                s3 = 0u;
                c.V0 = 1;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 1, c.V0, s3); }
                s4 = c.V1;
                s5 = c.V0;
                c.A3 = (s5) << (((int)(s4)) & 31);
                if (Pgxp.CpuTracking) { PgxpCpu.Sll(7, 2, ((int)(s4)) & 31, c.A3, s5); }
                c.A2 = 0u;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(6, 0, c.A2); }
            }
            // V1 = n becomes the record offset 52n through shifts and adds (2n, 3n, 12n, 13n,
            // 52n); for n = 3 that is 156.
            uint t2 = c.V1;
            c.V0 = (c.V1 << 1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 3, 1, c.V0, t2); }
            uint t3 = c.V0;
            uint t4 = c.V1;
            c.V0 = t3 + t4;
            if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, t3, t4); }
            uint t5 = c.V0;
            c.V0 = (c.V0 << 2);
            if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 2, c.V0, t5); }
            uint t6 = c.V0;
            uint t7 = c.V1;
            c.V0 = t6 + t7;
            if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, t6, t7); }
            uint t8 = c.V0;
            c.V0 = (c.V0 << 2);
            if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 2, c.V0, t8); }
            // The offsets 10931, 10908 and 10904 from this base address byte 27, halfword 4 and
            // halfword 0 of record n, since 10931 - 10904 = 27 and 10908 - 10904 = 4.
            c.At = 2149384192u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
            uint t9 = c.At;
            c.At = c.At + 10931u;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(1, 1, 10931, c.At, t9); }
            uint t0_2 = c.At;
            uint t1_1 = c.V0;
            c.At = t0_2 + t1_1;
            if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 2, c.At, t0_2, t1_1); }
            mem.WriteU8(c.At, (byte)0);
            if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.At, 0); }
            c.At = 2149384192u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
            uint t2_1 = c.At;
            c.At = c.At + 10908u;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(1, 1, 10908, c.At, t2_1); }
            uint t3_1 = c.At;
            uint t4_1 = c.V0;
            c.At = t3_1 + t4_1;
            if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 2, c.At, t3_1, t4_1); }
            // Halfword stores are mirrored with PgxpCpu.Sh, while the byte store above is mirrored
            // with InvalidateMem.
            mem.WriteU16(c.At, (ushort)0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(0, c.At, 0); }
            c.At = 2149384192u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
            uint t5_1 = c.At;
            c.At = c.At + 10904u;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(1, 1, 10904, c.At, t5_1); }
            uint t6_1 = c.At;
            uint t7_1 = c.V0;
            c.At = t6_1 + t7_1;
            if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 2, c.At, t6_1, t7_1); }
            mem.WriteU16(c.At, (ushort)0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(0, c.At, 0); }
            // Loads the low (+9688) and high (+9696) halves of the mask that gains bit n, and the
            // halves (+20872, +20880) of the mask that has bits cleared.
            c.A0 = 2149515264u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(4, c.A0); }
            uint t8_1 = c.A0 + 9688u;
            c.A0 = mem.ReadU16(t8_1);
            if (Pgxp.CpuTracking) { PgxpCpu.Lh(4, t8_1, c.A0); }
            c.A1 = 2149515264u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(5, c.A1); }
            uint t9_1 = c.A1 + 9696u;
            c.A1 = mem.ReadU16(t9_1);
            if (Pgxp.CpuTracking) { PgxpCpu.Lh(5, t9_1, c.A1); }
            c.V0 = 2149449728u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
            uint t0_3 = c.V0 + 20872u;
            c.V0 = mem.ReadU16(t0_3);
            if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, t0_3, c.V0); }
            c.V1 = 2149449728u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
            uint t2_2 = c.V1 + 20880u;
            c.V1 = mem.ReadU16(t2_2);
            if (Pgxp.CpuTracking) { PgxpCpu.Lh(3, t2_2, c.V1); }
            uint t4_2 = c.A3;
            uint t6_2 = c.A0;
            // OR adds bit n to the low half; when n >= 16, A3 is 0 and the half is written back
            // unchanged.
            c.A0 = t4_2 | t6_2;
            if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(4, 7, 4, c.A0, t4_2, t6_2); }
            c.At = 2149515264u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
            // The (ushort) cast stores only the low 16 bits of the result.
            mem.WriteU16(c.At + 9688u, (ushort)c.A0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(4, c.At + 9688u, c.A0); }
            uint t6_3 = c.A2;
            uint t7_2 = c.A1;
            c.A1 = t6_3 | t7_2;
            if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(5, 6, 5, c.A1, t6_3, t7_2); }
            c.At = 2149515264u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
            mem.WriteU16(c.At + 9696u, (ushort)c.A1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(5, c.At + 9696u, c.A1); }
            uint t8_2 = 0u;
            uint t0_4 = c.A0;
            // ~(0 | A0) complements the whole updated low half, not just bit n, so every bit set
            // in the first mask is cleared from the second. Example: the first half becomes 0x0005
            // after adding n = 0, so a second half of 0x000F becomes 0x000A.
            c.A0 = ~(t8_2 | t0_4);
            if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(4, 0, 4, c.A0, t8_2, t0_4); }
            uint t1_2 = c.V0;
            uint t2_3 = c.A0;
            c.V0 = t1_2 & t2_3;
            if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(2, 2, 4, c.V0, t1_2, t2_3); }
            c.At = 2149449728u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
            mem.WriteU16(c.At + 20872u, (ushort)c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.At + 20872u, c.V0); }
            uint t3_2 = 0u;
            uint t5_2 = c.A1;
            // Same step for the high halves, using the value just stored at +9696.
            c.A1 = ~(t3_2 | t5_2);
            if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(5, 0, 5, c.A1, t3_2, t5_2); }
            uint t6_4 = c.V1;
            uint t7_3 = c.A1;
            c.V1 = t6_4 & t7_3;
            if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(3, 3, 5, c.V1, t6_4, t7_3); }
            c.At = 2149449728u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
            mem.WriteU16(c.At + 20880u, (ushort)c.V1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(3, c.At + 20880u, c.V1); }
        }
        
        /// <summary>
        /// Expects A0 to point to a byte buffer for match indices and A1 to a byte buffer for each
        /// match's byte 22. At most one byte per scanned entry is written to each. Returns the
        /// match count in V0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F2620(CpuContext c, IMemory m) {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(2148476448u);
            // A0 is copied to T1 because A0 is reused as the record pointer inside the loop.
            c.T1 = c.A0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(9, 4, c.T1); }
            c.V1 = 2149515264u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
            uint t9_3 = c.V1;
            // V1 becomes the header address P: byte P is the entry count, P+2 the probe value and
            // P+7 the group number g.
            c.V1 = c.V1 - 24408u;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(3, 3, -24408, c.V1, t9_3); }
            // Byte loads only invalidate the PGXP destination register instead of tracking a
            // value.
            c.V0 = mem.ReadU8(c.V1);
            if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
            // A3 counts matches and also serves as the write position in both buffers.
            c.A3 = 0u;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(7, 0, c.A3); }
            uint s7_1;
            uint ra;
            uint t0_6;
            uint t1_4;
            uint t2_5;
            uint t0_7;
            uint t3_4;
            uint t4_4;
            uint t5_3;
            uint t6_5;
            uint t7_4;
            uint t8_4;
            uint t9_4;
            uint t0_8;
            uint t1_5;
            uint t2_6;
            uint t3_5;
            uint t4_5;
            uint t6_6;
            uint t7_5;
            uint t8_5;
            uint t9_5;
            uint t0_9;
            uint t1_6;
            uint t8_6;
            // A zero count skips the scan, so A3 stays 0 and the routine returns 0.
            if (c.V0 == 0) {
                c.A2 = 0u;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(6, 0, c.A2); }
            } else {
                c.A2 = 0u;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(6, 0, c.A2); }
                s7_1 = c.V1;
                // T0 = P+7, so T0 - 5 below reads P+2, and T2 keeps P for rereading the count.
                c.T0 = c.V1 + 7u;
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(8, 3, 7, c.T0, s7_1); }
                c.T2 = c.V1;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(10, 3, c.T2); }
                do {
                    ExecutionTrace.Block(2148476484u);
                    // Pending interrupts are polled once per scanned entry.
                    Interrupts.Poll(c, m);
                    // The group number g is reread from P+7 on every pass.
                    c.V0 = mem.ReadU8(c.T0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
                    ra = c.A2;
                    c.V1 = c.A2 & 255;
                    if (Pgxp.CpuTracking) { PgxpCpu.Andi(3, 6, 255, c.V1, ra); }
                    c.A0 = 2149515264u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Lui(4, c.A0); }
                    // The record table's base pointer is read as a word from memory each pass.
                    t0_6 = (uint)(c.A0 - 24844u);
                    c.A0 = mem.ReadU32(t0_6);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, t0_6, c.A0); }
                    t1_4 = c.V0;
                    c.V0 = (c.V0 << 4);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 4, c.V0, t1_4); }
                    t2_5 = c.V0;
                    t0_7 = c.V1;
                    c.V0 = t2_5 + t0_7;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, t2_5, t0_7); }
                    t3_4 = c.V0;
                    // Record address = table + (g*16 + (i & 255))*32; for example, g = 2 and i = 5
                    // give offset 37*32 = 1184.
                    c.V0 = (c.V0 << 5);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 5, c.V0, t3_4); }
                    t4_4 = c.V0;
                    t5_3 = c.A0;
                    c.A0 = t4_4 + t5_3;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(4, 2, 4, c.A0, t4_4, t5_3); }
                    t6_5 = (uint)(c.A0 + 6u);
                    c.V0 = mem.ReadU8(t6_5);
                    if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
                    // Probe value v comes from P+2, and byte +6 of the record is the range's low
                    // bound.
                    t7_4 = (uint)(c.T0 - 5u);
                    c.V1 = mem.ReadU8(t7_4);
                    if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(3); }
                    t8_4 = c.V1;
                    t9_4 = c.V0;
                    c.V0 = (uint)(((uint)(t8_4)) < ((uint)t9_4) ? 1 : 0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sltu(2, 3, 2, c.V0, t8_4, t9_4); }
                    // v >= low goes on to check the high bound at +7; v < low skips the record.
                    if (c.V0 == 0) {
                        t0_8 = (uint)(c.A0 + 7u);
                        c.V0 = mem.ReadU8(t0_8);
                        if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
                        t1_5 = c.V0;
                        t2_6 = c.V1;
                        c.V0 = (uint)(((uint)(t1_5)) < ((uint)t2_6) ? 1 : 0);
                        if (Pgxp.CpuTracking) { PgxpCpu.Sltu(2, 2, 3, c.V0, t1_5, t2_6); }
                        // A high bound below v rejects the record, so a match needs low <= v <=
                        // high. For example, a range of 10..20 accepts 15 and 20 but not 21.
                        if (c.V0 != 0) {
                            t3_5 = c.A3;
                            c.V0 = c.A3 & 255;
                            if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 7, 255, c.V0, t3_5); }
                        } else {
                            t4_5 = c.A3;
                            c.V0 = c.A3 & 255;
                            if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 7, 255, c.V0, t4_5); }
                            // On a match, k = A3 & 255 is this match's slot, and A3 is incremented
                            // after it is taken.
                            c.V1 = c.A3;
                            if (Pgxp.CpuTracking) { PgxpCpu.Move(3, 7, c.V1); }
                            t6_6 = c.A3;
                            c.A3 = c.A3 + 1u;
                            if (Pgxp.CpuTracking) { PgxpCpu.Addi(7, 7, 1, c.A3, t6_6); }
                            t7_5 = c.A1;
                            t8_5 = c.V0;
                            c.V0 = t7_5 + t8_5;
                            if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 5, 2, c.V0, t7_5, t8_5); }
                            t9_5 = (uint)(c.A0 + 22u);
                            // A0 is overwritten with the record's byte 22; the record pointer is
                            // recomputed on the next pass.
                            c.A0 = mem.ReadU8(t9_5);
                            if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(4); }
                            t0_9 = c.V1;
                            c.V1 = c.V1 & 255;
                            if (Pgxp.CpuTracking) { PgxpCpu.Andi(3, 3, 255, c.V1, t0_9); }
                            t1_6 = c.T1;
                            t8_6 = c.V1;
                            c.V1 = t1_6 + t8_6;
                            if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 9, 3, c.V1, t1_6, t8_6); }
                            // Writes record byte 22 to A1[k] and the low byte of index i to T1[k].
                            mem.WriteU8(c.V0, (byte)c.A0);
                            if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.V0, c.A0); }
                            mem.WriteU8(c.V1, (byte)c.A2);
                            if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.V1, c.A2); }
                        }
                    }
                    // The count at P is reread on each pass, so the loop bound follows its current
                    // value.
                    c.V1 = mem.ReadU8(c.T2);
                    if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(3); }
                    uint t1_7 = c.A2;
                    c.A2 = c.A2 + 1u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(6, 6, 1, c.A2, t1_7); }
                    uint t2_7 = c.A2;
                    c.V0 = c.A2 & 255;
                    if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 6, 255, c.V0, t2_7); }
                    uint t0_10 = c.V0;
                    uint t1_8 = c.V1;
                    // The loop continues while (i & 255) < count; the first pass of the do-while
                    // is covered by the nonzero count checked before the loop.
                    c.V0 = (uint)(((uint)(t0_10)) < ((uint)t1_8) ? 1 : 0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sltu(2, 2, 3, c.V0, t0_10, t1_8); }
                } while(c.V0 != 0);
            }
            uint t3_6 = c.A3;
            // The result is the match count masked to 8 bits, left in V0 for the caller.
            c.V0 = c.A3 & 255;
            if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 7, 255, c.V0, t3_6); }
        }
    }
}
