/*
 * Updates one entry of a record table with a 52-byte stride, picked by the sign-extended low 16
 * bits of A0, and then computes two 16-bit levels for that entry. A countdown at record offset +6,
 * reloaded from +4, can end the call early. Otherwise the halfword at +8 moves by the signed step
 * at +2 and is clamped to the limit at +0xA, and +0 is cleared when the clamp applies. The levels
 * start from a byte reached through a global pointer and are scaled by several global bytes. They
 * are then split three times by factors compared against 64, the last factor being the first byte
 * of +8. The two levels go into a table with a 16-byte stride, and the entry's flag byte gets its
 * low two bits set.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        // ========== FUNCTION: func_800F3B4C ==========
        // Stack: 24 bytes
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800F3B4C(CpuContext c, IMemory m)
        {
            // The cast requires that the memory passed in is a PSMemory; any other IMemory makes
            // the cast throw before any state changes.
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x800F3B4Cu);
            // _old keeps a register's value from before each operation, so the PGXP tracker gets
            // both the old and the new value.
            uint _old = c.SP;
            long _mul;
            // Reserves 24 bytes of stack, which nothing here reads or writes. Both return paths
            // add the 24 back, so the caller sees SP unchanged.
            c.SP = c.SP + 0xFFFFFFE8; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xFFFFFFE8), c.SP, _old);
            // Shifting left 16 and then arithmetically right 16 sign-extends the low half of A0.
            // Only those 16 bits pick the entry, and 0xFFFF acts as index -1.
            c.V1 = c.A0 << 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 4, 16, c.V1, c.A0);
            _old = c.V1;
            c.V1 = (uint)((int)c.V1 >> 16); if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 16, c.V1, _old);
            // Builds index*13 from shifts and adds (2i+i, times 4, plus i). The shift into A1 then
            // gives index*52, the byte offset of the record. For index 2 this is 104.
            c.V0 = c.V1 << 1; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 1, c.V0, c.V1);
            _old = c.V0;
            c.V0 = c.V0 + c.V1; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, _old, c.V1);
            _old = c.V0;
            c.V0 = c.V0 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, _old);
            _old = c.V0;
            c.V0 = c.V0 + c.V1; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, _old, c.V1);
            c.A1 = c.V0 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 2, 2, c.A1, c.V0);

            // Each At sequence loads the fixed upper half, adds a field offset and then adds the
            // record offset. Offsets 0x2AC0 to 0x2ACA are fields +0 to +0xA of one record.
            c.At = 2149384192u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            _old = c.At;
            c.At = c.At + 0x00002AC4u; if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, unchecked((short)10948), c.At, _old);
            _old = c.At;
            c.At = c.At + c.A1; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 5, c.At, _old, c.A1);
            // Field +4 is read sign-extended. Zero skips the countdown entirely, so the update
            // below runs on every call.
            c.V0 = (uint)(short)mem.ReadU16(c.At); if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.At, c.V0);
            // T1 (index*8) and T0 (the raw A0) survive the code below, which reuses V1 and A0.
            // They give the level-table offset and the index again later.
            c.T1 = c.V1 << 3; if (Pgxp.CpuTracking) PgxpCpu.Sll(9, 3, 3, c.T1, c.V1);
            c.T0 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(8, 4, c.T0);

            if (c.V0 != 0)
            {
                c.At = 2149384192u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                _old = c.At;
                c.At = c.At + 0x00002AC6u; if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, unchecked((short)10950), c.At, _old);
                _old = c.At;
                c.At = c.At + c.A1; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 5, c.At, _old, c.A1);
                // Field +6 is read zero-extended (0 to 65535), and the decremented value is stored
                // back before the early-return test.
                c.V0 = mem.ReadU16(c.At); if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.At, c.V0);
                c.V1 = c.V0 + 0xFFFFFFFF; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 2, unchecked((short)0xFFFFFFFF), c.V1, c.V0);

                c.At = 2149384192u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                _old = c.At;
                c.At = c.At + 0x00002AC6u; if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, unchecked((short)10950), c.At, _old);
                _old = c.At;
                c.At = c.At + c.A1; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 5, c.At, _old, c.A1);
                mem.WriteU16(c.At, (ushort)c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.At, c.V1);
                _old = c.V0;
                // Moving the old counter into the top half makes the signed test true only for an
                // old value of 1 to 0x7FFF. For example, with +4 = 3 and +6 = 1, the store leaves
                // 0 and the call returns.
                c.V0 = c.V0 << 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, _old);
                if ((int)c.V0 > 0)
                {
                    _old = c.SP;
                    // Early exit while the countdown was still positive. Nothing else in the
                    // record or the output tables is touched.
                    c.SP = c.SP + 24; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)24), c.SP, _old);
                    return;
                }

                c.At = 2149384192u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                _old = c.At;
                c.At = c.At + 0x00002AC4u; if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, unchecked((short)10948), c.At, _old);
                _old = c.At;
                c.At = c.At + c.A1; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 5, c.At, _old, c.A1);
                // When the old counter was 0 or had bit 15 set, +6 is reloaded from +4. This
                // overwrites the decremented value, so with +4 = 3 the full update runs once every
                // four calls.
                c.V0 = mem.ReadU16(c.At); if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.At, c.V0);

                c.At = 2149384192u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                _old = c.At;
                c.At = c.At + 0x00002AC6u; if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, unchecked((short)10950), c.At, _old);
                _old = c.At;
                c.At = c.At + c.A1; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 5, c.At, _old, c.A1);
                mem.WriteU16(c.At, (ushort)c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.At, c.V0);
            }

            c.At = 2149384192u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            _old = c.At;
            c.At = c.At + 0x00002AC8u; if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, unchecked((short)10952), c.At, _old);
            _old = c.At;
            c.At = c.At + c.A1; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 5, c.At, _old, c.A1);
            // Fields +8 and +2 are added as 32-bit values, but only the low 16 bits are stored.
            // This makes +8 wrap modulo 65536 before the limit check.
            c.V1 = mem.ReadU16(c.At); if (Pgxp.CpuTracking) PgxpCpu.Lh(3, c.At, c.V1);

            c.At = 2149384192u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            _old = c.At;
            c.At = c.At + 0x00002AC2u; if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, unchecked((short)10946), c.At, _old);
            _old = c.At;
            c.At = c.At + c.A1; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 5, c.At, _old, c.A1);
            c.V0 = mem.ReadU16(c.At); if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.At, c.V0);

            c.At = 2149384192u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            _old = c.At;
            c.At = c.At + 0x00002AC2u; if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, unchecked((short)10946), c.At, _old);
            _old = c.At;
            c.At = c.At + c.A1; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 5, c.At, _old, c.A1);
            // The same +2 field is read again, sign-extended, so its sign chooses the clamp
            // direction. The zero-extended copy above feeds only the sum.
            c.A0 = (uint)(short)mem.ReadU16(c.At); if (Pgxp.CpuTracking) PgxpCpu.Lh(4, c.At, c.A0);
            _old = c.V0;
            c.V0 = c.V1 + c.V0; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 3, 2, c.V0, c.V1, _old);

            c.At = 2149384192u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            _old = c.At;
            c.At = c.At + 0x00002AC8u; if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, unchecked((short)10952), c.At, _old);
            _old = c.At;
            c.At = c.At + c.A1; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 5, c.At, _old, c.A1);
            // The stored value is the unclamped sum. If the clamp applies, it is overwritten just
            // below.
            mem.WriteU16(c.At, (ushort)c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.At, c.V0);

            // reachedLimit selects the clamp. reloadIndex tells whether V1 still needs the shifted
            // index rebuilt from T0, which is needed when the positive-step branch has used V1 for
            // the limit.
            bool reachedLimit = false;
            bool reloadIndex = true;
            // A positive step clamps against +0xA from below: reachedLimit is set when the new
            // value, sign-extended, is at least the limit. For example, a value of 100 with limit
            // 100 clamps.
            if ((int)c.A0 > 0)
            {
                c.At = 2149384192u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                _old = c.At;
                c.At = c.At + 0x00002ACAu; if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, unchecked((short)10954), c.At, _old);
                _old = c.At;
                c.At = c.At + c.A1; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 5, c.At, _old, c.A1);
                c.V1 = (uint)(short)mem.ReadU16(c.At); if (Pgxp.CpuTracking) PgxpCpu.Lh(3, c.At, c.V1);
                _old = c.V0;
                c.V0 = c.V0 << 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, _old);
                _old = c.V0;
                c.V0 = (uint)((int)c.V0 >> 16); if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, _old);
                _old = c.V0;
                c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, _old, c.V1);
                // SLT gives 1 when value < limit, so a result of 0 means the limit has been
                // reached or passed.
                reachedLimit = c.V0 == 0;
                // A0 carries the limit to the clamp store below.
                c.A0 = c.V1; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 3, c.A0);
            }
            else
            {
                // A step of zero never clamps and keeps this shifted index in V1. reloadIndex
                // becomes false, so it is not rebuilt.
                c.V1 = c.T0 << 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 8, 16, c.V1, c.T0);
                // A negative step clamps from above: reachedLimit is set when the limit is not
                // below the new value, that is value <= limit. For example, -5 with limit 0
                // clamps.
                if ((int)c.A0 < 0)
                {
                    c.At = 2149384192u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    _old = c.At;
                    c.At = c.At + 0x00002ACAu; if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, unchecked((short)10954), c.At, _old);
                    _old = c.At;
                    c.At = c.At + c.A1; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 5, c.At, _old, c.A1);
                    c.V1 = (uint)(short)mem.ReadU16(c.At); if (Pgxp.CpuTracking) PgxpCpu.Lh(3, c.At, c.V1);
                    _old = c.V0;
                    c.V0 = c.V0 << 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, _old);
                    _old = c.V0;
                    c.V0 = (uint)((int)c.V0 >> 16); if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, _old);
                    c.A0 = c.V1; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 3, c.A0);
                    _old = c.V1;
                    c.V1 = (uint)((int)c.V1 < (int)c.V0 ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Slt(3, 3, 2, c.V1, _old, c.V0);
                    reachedLimit = c.V1 == 0;
                    // V1 is already rebuilt here, so rebuilding it again through reloadIndex gives
                    // the same value.
                    c.V1 = c.T0 << 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 8, 16, c.V1, c.T0);
                }
                reloadIndex = reachedLimit;
            }

            // When clamped, +8 is set to the limit exactly and field +0 is cleared to zero.
            if (reachedLimit)
            {
                c.At = 2149384192u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                _old = c.At;
                c.At = c.At + 0x00002AC8u; if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, unchecked((short)10952), c.At, _old);
                _old = c.At;
                c.At = c.At + c.A1; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 5, c.At, _old, c.A1);
                mem.WriteU16(c.At, (ushort)c.A0); if (Pgxp.CpuTracking) PgxpCpu.Sh(4, c.At, c.A0);

                c.At = 2149384192u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                _old = c.At;
                c.At = c.At + 0x00002AC0u; if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, unchecked((short)10944), c.At, _old);
                _old = c.At;
                c.At = c.At + c.A1; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 5, c.At, _old, c.A1);
                mem.WriteU16(c.At, (ushort)0u); if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.At, 0u);
            }
            if (reloadIndex)
            {
                c.V1 = c.T0 << 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 8, 16, c.V1, c.T0);
            }

            _old = c.V1;
            // Recomputes index*52 from the sign-extended index, since A1 and V0 have been
            // overwritten.
            c.V1 = (uint)((int)c.V1 >> 16); if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 16, c.V1, _old);
            c.V0 = c.V1 << 1; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 1, c.V0, c.V1);
            _old = c.V0;
            c.V0 = c.V0 + c.V1; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, _old, c.V1);
            _old = c.V0;
            c.V0 = c.V0 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, _old);
            _old = c.V0;
            c.V0 = c.V0 + c.V1; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, _old, c.V1);
            _old = c.V0;
            c.V0 = c.V0 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, _old);

            c.At = 2149384192u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            _old = c.At;
            c.At = c.At + 0x00002AC8u; if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, unchecked((short)10952), c.At, _old);
            _old = c.At;
            c.At = c.At + c.V0; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, _old, c.V0);
            // A3 holds the byte at the start of field +8. It is copied to a global byte and later
            // serves as the third split factor.
            c.A3 = mem.ReadU8(c.At); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(7);
            c.V0 = 2149515264u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            _old = c.V0;
            // The global word is used as a pointer; the byte at offset 0x18 from it is the base
            // value for the level.
            c.V0 = mem.ReadU32(c.V0 + 0xFFFF9EE8u); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _old + 0xFFFF9EE8u, c.V0);
            c.At = 2149515264u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            mem.WriteU8(c.At + 0xFFFFA0ADu, (byte)c.A3); if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0xFFFFA0ADu, c.A3);
            c.V1 = mem.ReadU8(c.V0 + 0x00000018u); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
            c.A0 = 2149515264u; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            c.A0 = mem.ReadU8(c.A0 + 0xFFFFA0ACu); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(4);
            // (b << 14) - b gives b*16383, which is then multiplied by the global byte at 0xA0AC.
            c.V0 = c.V1 << 14; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 14, c.V0, c.V1);
            _old = c.V0;
            c.V0 = c.V0 - c.V1; if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, _old, c.V1);
            _mul = (long)(int)c.A0 * (long)(int)c.V0;
            c.LO = (uint)_mul;
            c.HI = (uint)(_mul >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 2, c.HI, c.LO, c.A0, c.V0, true);
            c.V0 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
            // Dividing by 16129 (127*127) means two factors of 127 give 127*127*16383/16129 =
            // 16383. Smaller factors scale the result down in proportion.
            c.A0 = 0u + 0x00003F01u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, unchecked((ushort)16129), c.A0, 0u);
            {
                uint _a = c.V0, _b = c.A0;
                // Signed divide as the MIPS DIV does it. A zero divisor leaves LO and HI
                // unchanged, and int.MinValue / -1 is set by hand because C# would throw there.
                if (_b != 0) { if (_a == 0x80000000u && _b == 0xFFFFFFFFu) { c.LO = 0x80000000u; c.HI = 0; } else { c.LO = (uint)((int)_a / (int)_b); c.HI = (uint)((int)_a % (int)_b); } }
            }
            if (Pgxp.CpuTracking) PgxpCpu.Div(2, 4, c.HI, c.LO, c.V0, c.A0, true);
            // Divide guards that call Bios.Break. With the constant divisor 16129 loaded above,
            // neither condition holds.
            if (c.A0 == 0)
            {
                Bios.Break(c, m);
            }
            c.At = 0u + 0xFFFFFFFFu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
            bool divisorMinusOne = c.A0 == c.At;
            c.At = 2147483648u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            if (divisorMinusOne && c.V0 == c.At)
            {
                Bios.Break(c, m);
            }
            c.V0 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
            c.V1 = 2149515264u; if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            // The quotient is scaled by two more global bytes (0xA0B2 and 0xA0B5). Only the low 32
            // bits of each product are kept in LO.
            c.V1 = mem.ReadU8(c.V1 + 0xFFFFA0B2u); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
            _mul = (long)(int)c.V0 * (long)(int)c.V1;
            c.LO = (uint)_mul;
            c.HI = (uint)(_mul >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 3, c.HI, c.LO, c.V0, c.V1, true);
            c.V0 = 2149515264u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            c.V0 = mem.ReadU8(c.V0 + 0xFFFFA0B5u); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            c.V1 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
            _mul = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)_mul;
            c.HI = (uint)(_mul >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, c.V1, c.V0, true);
            c.V0 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
            {
                // This second divide by 16129 is unsigned (DIVU) and reads the product as an
                // unsigned 32-bit value. A zero divisor would leave LO and HI unchanged.
                uint _a = c.V0, _b = c.A0;
                if (_b != 0) { c.LO = _a / _b; c.HI = _a % _b; }
            }
            if (Pgxp.CpuTracking) PgxpCpu.Div(2, 4, c.HI, c.LO, c.V0, c.A0, false);
            if (c.A0 == 0)
            {
                Bios.Break(c, m);
            }
            c.V1 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);

            c.A0 = 2149515264u; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            // The first split factor p is the global byte at 0xA0B6, an unsigned byte compared
            // against 64.
            c.A0 = mem.ReadU8(c.A0 + 0xFFFFA0B6u); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(4);
            c.V0 = (uint)(c.A0 < 0x00000040u ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 4, unchecked((ushort)64), c.V0, c.A0);
            // For p >= 64, A2 keeps the full level and A1 becomes level*(127-p) >> 6. For p = 64,
            // A1 is about 63/64 of the level. For p = 127, A1 is 0.
            if (c.V0 == 0)
            {
                _mul = (long)(int)c.V1 * (long)(int)c.A0;
                c.LO = (uint)_mul;
                c.HI = (uint)(_mul >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 4, c.HI, c.LO, c.V1, c.A0, true);
                c.V0 = 0u + 0x0000007Fu;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)127), c.V0, 0u);
                _old = c.V0;
                c.V0 = c.V0 - c.A0; if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 4, c.V0, _old, c.A0);
                _mul = (long)(int)c.V1 * (long)(int)c.V0;
                c.LO = (uint)_mul;
                c.HI = (uint)(_mul >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, c.V1, c.V0, true);
                c.V0 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
                c.A2 = c.V1; if (Pgxp.CpuTracking) PgxpCpu.Move(6, 3, c.A2);
                // A logical shift is used here, so the product is treated as unsigned.
                c.A1 = (uint)(c.V0 >> 6); if (Pgxp.CpuTracking) PgxpCpu.Srl(5, 2, 6, c.A1, c.V0);
            }
            else
            {
                // For p < 64, A1 keeps the full level and A2 becomes level*p >> 6. For p = 0, A2
                // is 0.
                _mul = (long)(int)c.V1 * (long)(int)c.A0;
                c.LO = (uint)_mul;
                c.HI = (uint)(_mul >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 4, c.HI, c.LO, c.V1, c.A0, true);
                c.V0 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
                c.A1 = c.V1; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 3, c.A1);
                c.A2 = (uint)(c.V0 >> 6); if (Pgxp.CpuTracking) PgxpCpu.Srl(6, 2, 6, c.A2, c.V0);
            }

            c.A0 = 2149515264u; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            // The second split factor, the global byte at 0xA0B3, is applied to the 16-bit-masked
            // A1 and A2 the same way. Only the attenuated side changes.
            c.A0 = mem.ReadU8(c.A0 + 0xFFFFA0B3u); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(4);
            c.V0 = (uint)(c.A0 < 0x00000040u ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 4, unchecked((ushort)64), c.V0, c.A0);
            if (c.V0 == 0)
            {
                c.V0 = c.A2 & 0x0000FFFFu;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 6, unchecked((ushort)65535), c.V0, c.A2);
                c.V1 = c.A1 & 0x0000FFFFu;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 5, unchecked((ushort)65535), c.V1, c.A1);
                c.V0 = 0u + 0x0000007Fu;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)127), c.V0, 0u);
                _old = c.V0;
                c.V0 = c.V0 - c.A0; if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 4, c.V0, _old, c.A0);
                _mul = (long)(int)c.V1 * (long)(int)c.V0;
                c.LO = (uint)_mul;
                c.HI = (uint)(_mul >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, c.V1, c.V0, true);
                c.V0 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
                // A0 is reloaded with A3 here, so that byte from field +8 becomes the factor for
                // the third split.
                c.A0 = c.A3; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 7, c.A0);
                // A negative product gets 63 added before the shift by 6.
                if ((int)c.V0 < 0)
                {
                    _old = c.V0;
                    c.V0 = c.V0 + 0x0000003Fu; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)63), c.V0, _old);
                }
                c.A1 = (uint)(c.V0 >> 6); if (Pgxp.CpuTracking) PgxpCpu.Srl(5, 2, 6, c.A1, c.V0);
            }
            else
            {
                c.V0 = c.A2 & 0x0000FFFFu;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 6, unchecked((ushort)65535), c.V0, c.A2);
                _mul = (long)(int)c.V0 * (long)(int)c.A0;
                c.LO = (uint)_mul;
                c.HI = (uint)(_mul >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 4, c.HI, c.LO, c.V0, c.A0, true);
                c.V0 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
                c.A0 = c.A3; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 7, c.A0);
                if ((int)c.V0 < 0)
                {
                    _old = c.V0;
                    c.V0 = c.V0 + 0x0000003Fu; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)63), c.V0, _old);
                }
                c.A2 = (uint)(c.V0 >> 6); if (Pgxp.CpuTracking) PgxpCpu.Srl(6, 2, 6, c.A2, c.V0);
            }

            // The third split uses the byte from field +8 with the same rule: at 64 or more it
            // reduces A1 by (127-f)/64, below 64 it reduces A2 by f/64.
            c.V0 = (uint)(c.A0 < 0x00000040u ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 4, unchecked((ushort)64), c.V0, c.A0);
            if (c.V0 == 0)
            {
                c.V0 = c.A2 & 0x0000FFFFu;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 6, unchecked((ushort)65535), c.V0, c.A2);
                c.V1 = c.A1 & 0x0000FFFFu;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 5, unchecked((ushort)65535), c.V1, c.A1);
                c.V0 = 0u + 0x0000007Fu;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)127), c.V0, 0u);
                _old = c.V0;
                c.V0 = c.V0 - c.A0; if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 4, c.V0, _old, c.A0);
                _mul = (long)(int)c.V1 * (long)(int)c.V0;
                c.LO = (uint)_mul;
                c.HI = (uint)(_mul >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, c.V1, c.V0, true);
                c.V0 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
                c.A1 = (uint)(c.V0 >> 6); if (Pgxp.CpuTracking) PgxpCpu.Srl(5, 2, 6, c.A1, c.V0);
                // For a negative product, the shift is redone after adding 63, replacing the value
                // shifted just above.
                if ((int)c.V0 < 0)
                {
                    _old = c.V0;
                    c.V0 = c.V0 + 0x0000003Fu; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)63), c.V0, _old);
                    c.A1 = (uint)(c.V0 >> 6); if (Pgxp.CpuTracking) PgxpCpu.Srl(5, 2, 6, c.A1, c.V0);
                }
            }
            else
            {
                c.V0 = c.A2 & 0x0000FFFFu;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 6, unchecked((ushort)65535), c.V0, c.A2);
                _mul = (long)(int)c.V0 * (long)(int)c.A0;
                c.LO = (uint)_mul;
                c.HI = (uint)(_mul >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 4, c.HI, c.LO, c.V0, c.A0, true);
                c.V0 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
                c.A2 = (uint)(c.V0 >> 6); if (Pgxp.CpuTracking) PgxpCpu.Srl(6, 2, 6, c.A2, c.V0);
                if ((int)c.V0 < 0)
                {
                    _old = c.V0;
                    c.V0 = c.V0 + 0x0000003Fu; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)63), c.V0, _old);
                    c.A2 = (uint)(c.V0 >> 6); if (Pgxp.CpuTracking) PgxpCpu.Srl(6, 2, 6, c.A2, c.V0);
                }
            }

            c.V1 = 2149449728u; if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            _old = c.V1;
            // When this global halfword is exactly 1, A1 and A2 are both set to the larger of
            // their low 16 bits. For example, 300 and 120 both become 300.
            c.V1 = (uint)(short)mem.ReadU16(c.V1 + 0x000052D0u); if (Pgxp.CpuTracking) PgxpCpu.Lh(3, _old + 0x000052D0u, c.V1);
            c.V0 = 0u + 0x00000001u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)1), c.V0, 0u);
            c.A0 = c.T1 << 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 9, 16, c.A0, c.T1);
            if (c.V1 == c.V0)
            {
                c.V1 = c.A2 & 0x0000FFFFu;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 6, unchecked((ushort)65535), c.V1, c.A2);
                c.V0 = c.A1 & 0x0000FFFFu;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 5, unchecked((ushort)65535), c.V0, c.A1);
                _old = c.V0;
                c.V0 = (uint)(c.V0 < c.V1 ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 2, 3, c.V0, _old, c.V1);
                if (c.V0 != 0)
                {
                    c.A1 = c.A2; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 6, c.A1);
                }
                else
                {
                    c.A2 = c.A1; if (Pgxp.CpuTracking) PgxpCpu.Move(6, 5, c.A2);
                }
            }
            _old = c.A0;
            // (T1 << 16) >> 15 sign-extends index*8 and doubles it, which gives index*16 as the
            // offset into the 16-byte-stride level table. For index 2 this is 32.
            c.A0 = (uint)((int)c.A0 >> 15); if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 15, c.A0, _old);

            c.At = 2149384192u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            _old = c.At;
            c.At = c.At + 0x00002902u; if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, unchecked((short)10498), c.At, _old);
            _old = c.At;
            c.At = c.At + c.A0; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, c.At, _old, c.A0);
            // A2 goes to the halfword at offset +2 of the level entry, and A1 to the halfword at
            // +0 just below. Only the low 16 bits of each level are stored.
            mem.WriteU16(c.At, (ushort)c.A2); if (Pgxp.CpuTracking) PgxpCpu.Sh(6, c.At, c.A2);

            c.V1 = c.T0 << 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 8, 16, c.V1, c.T0);
            _old = c.V1;
            c.V1 = (uint)((int)c.V1 >> 16); if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 16, c.V1, _old);

            c.At = 2149384192u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            _old = c.At;
            c.At = c.At + 0x00002A80u; if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, unchecked((short)10880), c.At, _old);
            _old = c.At;
            c.At = c.At + c.V1; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 3, c.At, _old, c.V1);
            // The flag table is indexed by the plain index with a stride of 1 byte. The
            // read-modify-write keeps the upper six bits and sets bits 0 and 1.
            c.V0 = mem.ReadU8(c.At); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);

            c.At = 2149384192u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            _old = c.At;
            c.At = c.At + 0x00002900u; if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, unchecked((short)10496), c.At, _old);
            _old = c.At;
            c.At = c.At + c.A0; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, c.At, _old, c.A0);
            mem.WriteU16(c.At, (ushort)c.A1); if (Pgxp.CpuTracking) PgxpCpu.Sh(5, c.At, c.A1);

            _old = c.V0;
            c.V0 = c.V0 | 0x00000003u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, unchecked((ushort)3), c.V0, _old);

            c.At = 2149384192u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            _old = c.At;
            c.At = c.At + 0x00002A80u; if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, unchecked((short)10880), c.At, _old);
            _old = c.At;
            c.At = c.At + c.V1; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 3, c.At, _old, c.V1);
            mem.WriteU8(c.At, (byte)c.V0); if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At, c.V0);

            _old = c.SP;
            // The normal exit releases the 24 bytes reserved on entry, just as the early return
            // does.
            c.SP = c.SP + 24; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)24), c.SP, _old);
        }

    }
}
