/*
 * Stores a 16-bit key from A0 in a global halfword. The key's low byte picks a 32-bit pointer from
 * a table, and its high byte picks a 172-byte record from that pointer. A1 and A2 are written into
 * the record's halfwords at +116 and +118, and each is forced to 127 when it reads back as 128 or
 * more. When A3's sign-extended low half is 1, it walks as many 52-byte entries as a global count
 * byte gives; for each entry whose halfword equals the key, it writes 129 × A1 and 129 × A2 into a
 * 16-byte slot and ORs 3 into a flag byte. Every MIPS step is mirrored into the PGXP tracker while
 * CpuTracking is on. The closing statements reload the key as a signed halfword into V0 and give
 * back 8 bytes of stack.
 */
namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800F5220(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            // The cast throws InvalidCastException for any other IMemory; every read and write
            // below goes through _psm.
            var _psm = (RecompOne.Runtime.Memory.PSMemory)m;
            // Logs entry under guest address 0x800F5220 for the execution trace.
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800F5220u);
            {
                uint _before = c.A0;
                // T1 keeps A0's low 16 bits in its upper half. It is used twice: shifted right
                // logically just below to get the high byte, and arithmetically further down to
                // get the sign-extended key.
                c.T1 = c.A0 << 16;
                // With tracking on, each step is passed to PGXP as destination register number,
                // source register number, shift amount, new value and old value; 9 is T1 and 4 is
                // A0 in MIPS numbering.
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(9, 4, 16, c.T1, _before);
            }
            {
                uint _before = c.T1;
                // T0 = bits 8..15 of A0, the key's high byte; e.g. A0 = 0x1234 gives T0 = 0x12.
                c.T0 = c.T1 >> 24;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Srl(8, 9, 24, c.T0, _before);
            }
            {
                uint _before = c.T0;
                // These steps build the record offset from shifts and adds: 2T0 + T0 = 3T0, ×4 =
                // 12T0, −T0 = 11T0; later ×4 −T0 = 43T0 and ×4 = 172T0.
                c.V1 = c.T0 << 1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 8, 1, c.V1, _before);
            }
            {
                uint _a = c.V1;
                uint _b = c.T0;
                c.V1 = _a + _b;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 8, c.V1, _a, _b);
            }
            {
                uint _before = c.V1;
                c.V1 = c.V1 << 2;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 3, 2, c.V1, _before);
            }
            {
                uint _a = c.V1;
                uint _b = c.T0;
                c.V1 = _a - _b;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sub(3, 3, 8, c.V1, _a, _b);
            }
            {
                uint _before = c.A0;
                // V0 = 4 × the key's low byte, a word offset into the pointer table.
                c.V0 = c.A0 & 255u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 4, (ushort)255, c.V0, _before);
            }
            {
                uint _before = c.V0;
                c.V0 = c.V0 << 2;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 2, c.V0, _before);
            }
            // The upper half loaded here plus the 7268 added below form the base of the 32-bit
            // pointer table.
            c.At = (uint)(2149515264);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
            {
                uint _before = c.At;
                c.At = c.At + 7268u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(1, 1, 7268, c.At, _before);
            }
            {
                uint _a = c.At;
                uint _b = c.V0;
                c.At = _a + _b;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 2, c.At, _a, _b);
            }
            // V0 = the pointer chosen by the low byte; e.g. low byte 3 reads the word at base +
            // 12.
            c.V0 = _psm.ReadU32(c.At);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, c.At, c.V0);
            {
                uint _before = c.V1;
                // 11T0 × 4 − T0 = 43T0.
                c.V1 = c.V1 << 2;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 3, 2, c.V1, _before);
            }
            {
                uint _a = c.V1;
                uint _b = c.T0;
                c.V1 = _a - _b;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sub(3, 3, 8, c.V1, _a, _b);
            }
            c.At = (uint)(2149515264);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
            // Saves the key's low 16 bits in a global halfword; the closing statements read this
            // same address back into V0.
            _psm.WriteU16(c.At - 24386u, (ushort)c.A0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(4, c.At - 24386u, c.A0);
            {
                uint _before = c.V1;
                // V1 = 172 × high byte + table pointer, the start of the record; e.g. high byte 2
                // gives pointer + 344.
                c.V1 = c.V1 << 2;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 3, 2, c.V1, _before);
            }
            {
                uint _a = c.V1;
                uint _b = c.V0;
                c.V1 = _a + _b;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 2, c.V1, _a, _b);
            }
            // A1's low half goes to the record's +116 field and is read straight back unsigned for
            // the range check.
            _psm.WriteU16(c.V1 + 116u, (ushort)c.A1);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(5, c.V1 + 116u, c.A1);
            c.V0 = _psm.ReadU16(c.V1 + 116u);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, c.V1 + 116u, c.V0);
            {
                uint _before = c.SP;
                // Opens an 8-byte frame that the add of 8 near the end releases.
                c.SP = c.SP - 8u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, -8, c.SP, _before);
            }
            {
                uint _before = c.T1;
                // T1 becomes the key sign-extended from 16 bits; it is masked back to 16 bits
                // before the matching loop.
                c.T1 = (uint)((int)(c.T1) >> 16);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(9, 9, 16, c.T1, _before);
            }
            {
                uint _before = c.V0;
                // The test is unsigned, so all of 128..65535 fail it, including halfwords that
                // would be negative as signed values.
                c.V0 = ((c.V0 < 128u) ? 1u : 0u);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sltiu(2, 2, 128, c.V0, _before);
            }
            // A2 is stored at +118 on both paths; only the out-of-range path also overwrites +116
            // with 127. E.g. A1 = 200 leaves 127 at +116, while A1 = 90 leaves 90.
            if (c.V0 != 0u)
            {
                _psm.WriteU16(c.V1 + 118u, (ushort)c.A2);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(6, c.V1 + 118u, c.A2);
            }
            else
            {
                _psm.WriteU16(c.V1 + 118u, (ushort)c.A2);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(6, c.V1 + 118u, c.A2);
                {
                    uint _before = 0u;
                    c.V0 = 127u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 127, c.V0, _before);
                }
                _psm.WriteU16(c.V1 + 116u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 116u, c.V0);
            }
            // Same clamp for the +118 field. V0 becomes 127 on both paths, but only the
            // out-of-range path stores it.
            c.V0 = _psm.ReadU16(c.V1 + 118u);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, c.V1 + 118u, c.V0);
            {
                uint _before = c.V0;
                c.V0 = ((c.V0 < 128u) ? 1u : 0u);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sltiu(2, 2, 128, c.V0, _before);
            }
            if (c.V0 != 0u)
            {
                {
                    uint _before = 0u;
                    c.V0 = 127u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 127, c.V0, _before);
                }
            }
            else
            {
                {
                    uint _before = 0u;
                    c.V0 = 127u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 127, c.V0, _before);
                }
                _psm.WriteU16(c.V1 + 118u, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 118u, c.V0);
            }
            {
                uint _before = c.A1;
                // The scaled values come from the caller's A1 and A2, not from the clamped fields:
                // T2 = 129 × A1's low half, so A1 = 100 gives 12900. The halfword stores in the
                // loop keep only the low 16 bits of a wider result.
                c.V1 = c.A1 & 65535u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(3, 5, 65535, c.V1, _before);
            }
            {
                uint _before = c.V1;
                c.V0 = c.V1 << 7;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 3, 7, c.V0, _before);
            }
            {
                uint _a = c.V0;
                uint _b = c.V1;
                c.T2 = _a + _b;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(10, 2, 3, c.T2, _a, _b);
            }
            {
                uint _before = c.A2;
                // T0 = 129 × A2's low half, built the same way.
                c.V1 = c.A2 & 65535u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(3, 6, 65535, c.V1, _before);
            }
            {
                uint _before = c.V1;
                c.V0 = c.V1 << 7;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 3, 7, c.V0, _before);
            }
            {
                uint _a = c.V0;
                uint _b = c.V1;
                c.T0 = _a + _b;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(8, 2, 3, c.T0, _a, _b);
            }
            {
                uint _before = c.A3;
                // Sign-extends A3's low half. Only the value 1 enters the matching pass; any other
                // value skips it.
                c.V0 = c.A3 << 16;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 7, 16, c.V0, _before);
            }
            {
                uint _before = c.V0;
                c.V0 = (uint)((int)(c.V0) >> 16);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 16, c.V0, _before);
            }
            {
                uint _before = 0u;
                c.V1 = 1u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(3, 0, 1, c.V1, _before);
            }
            if (c.V0 == c.V1)
            {
                c.V0 = (uint)(2149515264);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
                // Reads the entry count byte. When it is zero, A1 is set to 0 and no entry is
                // visited.
                c.V0 = _psm.ReadU8(c.V0 - 24472u);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
                if (c.V0 == 0u)
                {
                    c.A1 = 0u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 0, c.A1);
                }
                else
                {
                    c.A1 = 0u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 0, c.A1);
                    {
                        uint _before = c.T1;
                        // The key is made unsigned 16-bit to match the zero-extended halfword
                        // reads in the loop. Otherwise a key with bit 15 set could never compare
                        // equal.
                        c.T1 = c.T1 & 65535u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(9, 9, 65535, c.T1, _before);
                    }
                    c.A2 = (uint)(2149384192);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(6, c.A2);
                    {
                        uint _before = c.A2;
                        // A2 is the base of the 16-byte slots that receive T2; A3, two bytes
                        // further on, receives T0.
                        c.A2 = c.A2 + 10496u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(6, 6, 10496, c.A2, _before);
                    }
                    {
                        uint _before = c.A2;
                        c.A3 = c.A2 + 2u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(7, 6, 2, c.A3, _before);
                    }
                    {
                        uint _before = c.A1;
                        // V0 carries the counter in its upper half, and the loop head shifts it
                        // back down, sign-extended, to get index i.
                        c.V0 = c.A1 << 16;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 5, 16, c.V0, _before);
                    }
                    while (true) {
                        // Marks the loop head block for tracing and polls pending interrupts once
                        // per pass.
                        RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x800F52F8u);
                        RecompOne.Runtime.Interrupts.Poll(c, m);
                    {
                        uint _before = c.V0;
                        // A0 = i. The next steps build 52 × i: 2i + i = 3i, ×4 = 12i, +i = 13i, ×4
                        // = 52i; e.g. i = 2 gives byte offset 104.
                        c.A0 = (uint)((int)(c.V0) >> 16);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(4, 2, 16, c.A0, _before);
                    }
                    {
                        uint _before = c.A0;
                        c.V0 = c.A0 << 1;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 4, 1, c.V0, _before);
                    }
                    {
                        uint _a = c.V0;
                        uint _b = c.A0;
                        c.V0 = _a + _b;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 4, c.V0, _a, _b);
                    }
                    {
                        uint _before = c.V0;
                        c.V0 = c.V0 << 2;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 2, c.V0, _before);
                    }
                    {
                        uint _a = c.V0;
                        uint _b = c.A0;
                        c.V0 = _a + _b;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 4, c.V0, _a, _b);
                    }
                    {
                        uint _before = c.V0;
                        c.V0 = c.V0 << 2;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 2, c.V0, _before);
                    }
                    c.At = (uint)(2149384192);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                    {
                        uint _before = c.At;
                        // Each entry's halfword at base + 10918 + 52i is compared with the key.
                        c.At = c.At + 10918u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(1, 1, 10918, c.At, _before);
                    }
                    {
                        uint _a = c.At;
                        uint _b = c.V0;
                        c.At = _a + _b;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 2, c.At, _a, _b);
                    }
                    c.V0 = _psm.ReadU16(c.At);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, c.At, c.V0);
                    // On a mismatch only the counter advances. Both paths set V0 = A1 + 1; the
                    // match path overwrites V0 at once and sets it to A1 + 1 again at its end.
                    if (c.V0 != c.T1)
                    {
                        {
                            uint _before = c.A1;
                            c.V0 = c.A1 + 1u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 5, 1, c.V0, _before);
                        }
                    }
                    else
                    {
                        {
                            uint _before = c.A1;
                            c.V0 = c.A1 + 1u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 5, 1, c.V0, _before);
                        }
                        {
                            uint _before = c.A0;
                            // i << 19 followed by an arithmetic >> 15 gives 16 × i from i's low 13
                            // bits with the sign kept; e.g. i = 2 gives 32.
                            c.V0 = c.A0 << 19;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 4, 19, c.V0, _before);
                        }
                        {
                            uint _before = c.V0;
                            c.V0 = (uint)((int)(c.V0) >> 15);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 15, c.V0, _before);
                        }
                        {
                            uint _a = c.V0;
                            uint _b = c.A2;
                            c.V1 = _a + _b;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 2, 6, c.V1, _a, _b);
                        }
                        // The slot start gets T2's low 16 bits and slot + 2 gets T0's.
                        _psm.WriteU16(c.V1, (ushort)c.T2);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(10, c.V1, c.T2);
                        {
                            uint _a = c.V0;
                            uint _b = c.A3;
                            c.V0 = _a + _b;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 7, c.V0, _a, _b);
                        }
                        _psm.WriteU16(c.V0, (ushort)c.T0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(8, c.V0, c.T0);
                        c.At = (uint)(2149384192);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                        {
                            uint _before = c.At;
                            // Flag bytes sit one per index at base + 10880 + i. The read, OR with
                            // 3 and write set the two lowest bits and keep the rest.
                            c.At = c.At + 10880u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(1, 1, 10880, c.At, _before);
                        }
                        {
                            uint _a = c.At;
                            uint _b = c.A0;
                            c.At = _a + _b;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 4, c.At, _a, _b);
                        }
                        c.V0 = _psm.ReadU8(c.At);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
                        {
                            uint _before = c.V0;
                            c.V0 = c.V0 | 3u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 2, 3, c.V0, _before);
                        }
                        c.At = (uint)(2149384192);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                        {
                            uint _before = c.At;
                            c.At = c.At + 10880u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(1, 1, 10880, c.At, _before);
                        }
                        {
                            uint _a = c.At;
                            uint _b = c.A0;
                            c.At = _a + _b;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 4, c.At, _a, _b);
                        }
                        _psm.WriteU8(c.At, (byte)(c.V0));
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.At, c.V0);
                        {
                            uint _before = c.A1;
                            c.V0 = c.A1 + 1u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 5, 1, c.V0, _before);
                        }
                    }
                    // A1 = i + 1, the next counter.
                    c.A1 = c.V0;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 2, c.A1);
                    c.V1 = (uint)(2149515264);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1);
                    // The count byte is read again on every pass rather than once before the loop.
                    c.V1 = _psm.ReadU8(c.V1 - 24472u);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(3);
                    {
                        uint _before = c.V0;
                        c.V0 = c.V0 << 16;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 16, c.V0, _before);
                    }
                    {
                        uint _before = c.V0;
                        c.V0 = (uint)((int)(c.V0) >> 16);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 16, c.V0, _before);
                    }
                    {
                        uint _a = c.V0;
                        uint _b = c.V1;
                        // Signed compare of the 16-bit counter with the count, so the pass covers
                        // i = 0 .. count − 1. E.g. count 3 runs i = 0, 1, 2 and breaks when A1
                        // reaches 3; the earlier zero check guarantees at least one pass.
                        c.V0 = ((((int)_a) < ((int)_b)) ? 1u : 0u);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slt(2, 2, 3, c.V0, _a, _b);
                    }
                    if (c.V0 == 0u) break;
                    {
                        uint _before = c.A1;
                        // Moves the new counter into V0's upper half for the next loop head.
                        c.V0 = c.A1 << 16;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 5, 16, c.V0, _before);
                    }
                }
                {
                    uint _before = c.A1;
                    // Same shift as the loop's last step, run once after the break with the final
                    // counter.
                    c.V0 = c.A1 << 16;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 5, 16, c.V0, _before);
                }
            }
        }

        c.V0 = (uint)(2149515264);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
            {
                uint _addr = c.V0 - 24386u;
                // Reloads the key stored at the start, sign-extended; e.g. 0xFFFE becomes
                // 0xFFFFFFFE.
                c.V0 = (uint)(short)_psm.ReadU16(_addr);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, _addr, c.V0);
            }
            {
                uint _before = c.SP;
                // Releases the 8-byte frame taken before the range checks.
                c.SP = c.SP + 8u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, 8, c.SP, _before);
            }
        }
    }
}
