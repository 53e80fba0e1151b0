/*
 * Builds an array of 0x14-byte output entries from a list of variable-length source records and
 * returns how many were built. The header at A0 must be non-null and have a zero first byte. Its
 * word at +4 is a table of 8-byte vertex entries, the word at +0xC points to the first record, and
 * the word at +0x10 is the record count, capped by the limit in A2. For each record the loop
 * gathers bounds from four vertex indices, passes a slot picked by the record's flag byte to
 * func_801134AC along with pointers into the output entry, copies two halfwords, and reports the
 * record/entry pair to RememberHudSource.
 */
using System.Runtime.CompilerServices;
using System.Text.Json;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801135B0(CpuContext c, IMemory m)
        {
            PSMemory ram = (PSMemory)m;
            ExecutionTrace.Enter(0x801135B0);
            uint ea;
            uint prev;
            uint lhs;
            uint rhs;
            prev = c.SP;
            // The 0x40-byte frame holds the callee-saved S0-S5 and RA at +0x20..+0x38, and +0x10
            // carries the fifth argument passed to func_801134AC.
            c.SP -= 0x40;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)(-0x40), c.SP, prev); }
            ram.WriteU32(c.SP + 0x20 , c.S0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, c.SP + 0x20, c.S0); }
            // S0 walks the output array one 0x14-byte entry at a time, and S5 starts as the
            // caller's limit on how many entries to build.
            c.S0 = c.A1;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(16, 5, c.S0); }
            ram.WriteU32(c.SP + 0x34 , c.S5);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(21, c.SP + 0x34, c.S5); }
            c.S5 = c.A2;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(21, 6, c.S5); }
            ram.WriteU32(c.SP + 0x38 , c.RA);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.SP + 0x38, c.RA); }
            ram.WriteU32(c.SP + 0x30 , c.S4);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(20, c.SP + 0x30, c.S4); }
            ram.WriteU32(c.SP + 0x2C , c.S3);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(19, c.SP + 0x2C, c.S3); }
            ram.WriteU32(c.SP + 0x28 , c.S2);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(18, c.SP + 0x28, c.S2); }
            ram.WriteU32(c.SP + 0x24 , c.S1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(17, c.SP + 0x24, c.S1); }
            // The null check comes before the byte read, so a null A0 is rejected without touching
            // memory; a non-zero first byte is rejected too.
            bool ready = false;
            if (c.A0 != 0x0)
            {
                ea = c.A0 + 0;
                c.V0 = ram.ReadU8(ea);
                if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
                ready = c.V0 == 0x0;
            }
            if (!ready)
            {
                // A rejected header returns 0 and writes no output.
                c.V0 = 0X0;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 0, c.V0); }
            }
            else
            {
                // S2 is the vertex table base that ScaleIndex indexes at 8 bytes per entry, and S1
                // is the current source record.
                ea = c.A0 + 0x4;
                c.S2 = ram.ReadU32(ea);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(18, ea, c.S2); }
                ea = c.A0 + 0xC;
                c.S1 = ram.ReadU32(ea);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(17, ea, c.S1); }
                ea = c.A0 + 0x10;
                c.V0 = ram.ReadU32(ea);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, ea, c.V0); }
                lhs = c.V0;
                rhs = c.S5;
                // This is an unsigned min, so S5 becomes min(limit, count). For example, limit 10
                // and count 4 give S5 = 4, and a count of 0 skips the loop and returns 0.
                c.V0 = (uint)((lhs < rhs) ? 1 : 0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sltu(2, 2, 21, c.V0, lhs, rhs); }
                if (c.V0 != 0x0)
                {
                    ea = c.A0 + 0x10;
                    c.S5 = ram.ReadU32(ea);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(21, ea, c.S5); }
                }
                c.S4 = 0X0;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(20, 0, c.S4); }
                if (c.S5 != 0x0)
                {
                    // S5 is non-zero here, so the body runs at least once and exactly S5 times; S4
                    // counts completed records.
                    while (true)
                    {
                        ExecutionTrace.Block(0x80113620);
                        // Pending interrupts are serviced once per record, so a long list does not
                        // hold them off.
                        Interrupts.Poll(c, m);
                        ea = c.S1 + 0xF;
                        // This is the record's flag byte at +0xF. Bits 4-6 later select one 4-byte
                        // slot in the record's data after +0x10.
                        c.A0 = ram.ReadU8(ea);
                        // Byte loads are not tracked for precision, so the register's tracked
                        // value is dropped.
                        if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(4); }

                        // The bounds are seeded from the vertex named by field 4. Its
                        // sign-extended halfword at +0 goes to entry+0xC and its halfword at +4
                        // goes to entry+0x10.
                        StoreVertex(0x4, 0x0, c.S0 + 0xC);
                        StoreVertex(0x4, 0x4, c.S0 + 0x10);

                        LoadHalf(c.S1 + 0x6);
                        prev = c.S1;
                        c.A1 = c.S1 + 0x10;
                        if (Pgxp.CpuTracking) { PgxpCpu.Addi(5, 17, (short)16, c.A1, prev); }
                        prev = c.A0;
                        // Together with the mask below, this gives A0 = (flag >> 2) & 0x1C, which
                        // is bits 4-6 of the flag times 4. For example, flag 0x5C gives 0x17, then
                        // 0x14, so S3 = S1 + 0x10 + 0x14.
                        c.A0 = c.A0 >> 2;
                        if (Pgxp.CpuTracking) { PgxpCpu.Srl(4, 4, 2, c.A0, prev); }
                        // This is field 6's vertex, compared inline against the +0xC bound while
                        // the slot address is being formed.
                        ScaleIndex();
                        LoadHalf(c.V0 + 0x0);
                        prev = c.A0;
                        c.A0 = c.A0 & 0X1C;
                        if (Pgxp.CpuTracking) { PgxpCpu.Andi(4, 4, 0x1C, c.A0, prev); }
                        LoadWordV1(c.S0 + 0xC);
                        SignExtend();
                        lhs = c.V0;
                        rhs = c.V1;
                        c.V0 = (uint)(((int)lhs < (int)rhs) ? 1 : 0);
                        if (Pgxp.CpuTracking) { PgxpCpu.Slt(2, 2, 3, c.V0, lhs, rhs); }
                        lhs = c.A1;
                        rhs = c.A0;
                        c.S3 = (uint)(lhs + rhs);
                        if (Pgxp.CpuTracking) { PgxpCpu.Add(19, 5, 4, c.S3, lhs, rhs); }
                        // For fields 6, 8 and 0xA, the +0 halfword lowers entry+0xC when it is
                        // smaller and the +4 halfword raises entry+0x10 when it is larger, using
                        // signed compares. For example, a stored -3 against a candidate 5 changes
                        // only the entry+0x10 side.
                        if (c.V0 != 0x0)
                        {
                            StoreVertex(0x6, 0x0, c.S0 + 0xC);
                        }

                        if (IsLarger(0x6, 0x4, c.S0 + 0x10))
                        {
                            StoreVertex(0x6, 0x4, c.S0 + 0x10);
                        }
                        if (IsSmaller(0x8, 0x0, c.S0 + 0xC))
                        {
                            StoreVertex(0x8, 0x0, c.S0 + 0xC);
                        }
                        if (IsLarger(0x8, 0x4, c.S0 + 0x10))
                        {
                            StoreVertex(0x8, 0x4, c.S0 + 0x10);
                        }
                        if (IsSmaller(0xA, 0x0, c.S0 + 0xC))
                        {
                            StoreVertex(0xA, 0x0, c.S0 + 0xC);
                        }
                        // The flag is kept in a local because V0 is about to be reused for the
                        // fifth-argument pointer.
                        bool larger = IsLarger(0xA, 0x4, c.S0 + 0x10);
                        prev = c.S0;
                        c.V0 = c.S0 + 0x6;
                        if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 16, (short)6, c.V0, prev); }
                        if (larger)
                        {
                            StoreVertex(0xA, 0x4, c.S0 + 0x10);
                            // StoreVertex overwrites V0, so S0+6 has to be computed again before
                            // it is stored to SP+0x10.
                            prev = c.S0;
                            c.V0 = c.S0 + 0x6;
                            if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 16, (short)6, c.V0, prev); }
                        }

                        // The arguments are A0 = slot S3, A1/A2/A3 = S0, S0+2, S0+4, with S0+6 on
                        // the stack at SP+0x10. S3 is callee-saved, so it is still valid after the
                        // call.
                        c.A0 = c.S3;
                        if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 19, c.A0); }
                        c.A1 = c.S0;
                        if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 16, c.A1); }
                        prev = c.S0;
                        c.A2 = c.S0 + 0x2;
                        if (Pgxp.CpuTracking) { PgxpCpu.Addi(6, 16, (short)2, c.A2, prev); }
                        prev = c.S0;
                        c.A3 = c.S0 + 0x4;
                        if (Pgxp.CpuTracking) { PgxpCpu.Addi(7, 16, (short)4, c.A3, prev); }
                        ea = c.SP + 0x10;
                        ram.WriteU32(ea , c.V0);
                        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, ea, c.V0); }
                        c.RA = 0x801138A8;
                        if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                        func_801134AC(c, m);
                        // After the call, the halfword at slot+2 goes to entry+0xA and the low
                        // byte of the halfword at slot+6 goes to entry+8.
                        LoadHalf(c.S3 + 0x2);
                        ea = c.S0 + 0xA;
                        ram.WriteU16(ea , (ushort)c.V0);
                        if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, ea, c.V0); }
                        LoadHalf(c.S3 + 0x6);
                        prev = c.V0;
                        c.V0 = c.V0 & 0XFF;
                        if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, 0xFF, c.V0, prev); }
                        ea = c.S0 + 0x8;
                        ram.WriteU16(ea , (ushort)c.V0);
                        if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, ea, c.V0); }
                        // The hook runs only after the entry is fully written, receiving the
                        // source record and output entry addresses.
                        JetMoto.NativeTextures.RememberHudSource(ram, c.S1, c.S0);
                        ea = c.S1 + 0x2;
                        // The byte at +2 is the record's length in 4-byte words. For example, 5
                        // advances S1 by 20 bytes to the next record.
                        c.V0 = ram.ReadU8(ea);
                        if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
                        prev = c.S4;
                        c.S4 = (uint)(c.S4 + 0x1);
                        if (Pgxp.CpuTracking) { PgxpCpu.Addi(20, 20, (short)1, c.S4, prev); }
                        prev = c.V0;
                        c.V0 = c.V0 << 2;
                        if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 2, c.V0, prev); }
                        lhs = c.S1;
                        rhs = c.V0;
                        c.S1 = (uint)(lhs + rhs);
                        if (Pgxp.CpuTracking) { PgxpCpu.Add(17, 17, 2, c.S1, lhs, rhs); }
                        lhs = c.S4;
                        rhs = c.S5;
                        c.V0 = (uint)((lhs < rhs) ? 1 : 0);
                        if (Pgxp.CpuTracking) { PgxpCpu.Sltu(2, 20, 21, c.V0, lhs, rhs); }
                        // The loop exits once S4 reaches S5, and S0 moves to the next output entry
                        // only when another iteration follows.
                        if (c.V0 == 0x0)
                        {
                            break;
                        }
                        prev = c.S0;
                        c.S0 = (uint)(c.S0 + 0x14);
                        if (Pgxp.CpuTracking) { PgxpCpu.Addi(16, 16, (short)20, c.S0, prev); }
                    }
                    prev = c.S0;
                    c.S0 = (uint)(c.S0 + 0x14);
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(16, 16, (short)20, c.S0, prev); }
                }
                // The return value is the number of entries built, which is the capped count.
                c.V0 = c.S5;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 21, c.V0); }
            }
            // Saved registers are reloaded from the same frame slots before the frame is released.
            ea = c.SP + 0x38;
            c.RA = ram.ReadU32(ea);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, ea, c.RA); }
            ea = c.SP + 0x34;
            c.S5 = ram.ReadU32(ea);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(21, ea, c.S5); }
            ea = c.SP + 0x30;
            c.S4 = ram.ReadU32(ea);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(20, ea, c.S4); }
            ea = c.SP + 0x2C;
            c.S3 = ram.ReadU32(ea);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(19, ea, c.S3); }
            ea = c.SP + 0x28;
            c.S2 = ram.ReadU32(ea);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(18, ea, c.S2); }
            ea = c.SP + 0x24;
            c.S1 = ram.ReadU32(ea);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(17, ea, c.S1); }
            ea = c.SP + 0x20;
            c.S0 = ram.ReadU32(ea);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, ea, c.S0); }
            prev = c.SP;
            c.SP += 0x40;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)0x40, c.SP, prev); }
            return;

            void LoadHalf(uint addr)
            {
                // The halfword is zero-extended here. Callers needing a signed value follow with
                // SignExtend or ScaleIndex.
                c.V0 = ram.ReadU16(addr);
                if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, addr, c.V0); }
            }

            // V0 = S2 + (signed halfword in V0) * 8
            void ScaleIndex()
            {
                // A shift left by 16 followed by an arithmetic shift right by 13 sign-extends the
                // low halfword and multiplies it by 8. For example, 0xFFFF gives -8 and 3 gives
                // 24.
                uint old = c.V0;
                c.V0 = c.V0 << 16;
                if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 16, c.V0, old); }
                old = c.V0;
                c.V0 = (uint)((int)c.V0 >> 13);
                if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 13, c.V0, old); }
                uint index = c.V0;
                uint table = c.S2;
                c.V0 = (uint)(index + table);
                if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 18, c.V0, index, table); }
            }

            void SignExtend()
            {
                // This keeps only the low 16 bits and copies bit 15 upward, so 0x8000 becomes
                // 0xFFFF8000.
                uint old = c.V0;
                c.V0 = c.V0 << 16;
                if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 16, c.V0, old); }
                old = c.V0;
                c.V0 = (uint)((int)c.V0 >> 16);
                if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 16, c.V0, old); }
            }

            void LoadWordV1(uint addr)
            {
                c.V1 = ram.ReadU32(addr);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, addr, c.V1); }
            }

            void StoreWord(uint addr)
            {
                ram.WriteU32(addr , c.V0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, addr, c.V0); }
            }

            void LoadVertex(uint field, uint offset)
            {
                // The halfword at record+field is a vertex index; the result is the zero-extended
                // halfword at that entry plus offset.
                LoadHalf(c.S1 + field);
                ScaleIndex();
                LoadHalf(c.V0 + offset);
            }

            void StoreVertex(uint field, uint offset, uint dest)
            {
                LoadVertex(field, offset);
                SignExtend();
                StoreWord(dest);
            }

            bool IsSmaller(uint field, uint offset, uint dest)
            {
                // The flag is left in V0, which overwrites the candidate, so the caller's
                // StoreVertex has to load the vertex again.
                LoadVertex(field, offset);
                LoadWordV1(dest);
                SignExtend();
                uint value = c.V0;
                uint current = c.V1;
                c.V0 = (uint)(((int)value < (int)current) ? 1 : 0);
                if (Pgxp.CpuTracking) { PgxpCpu.Slt(2, 2, 3, c.V0, value, current); }
                return c.V0 != 0x0;
            }

            bool IsLarger(uint field, uint offset, uint dest)
            {
                // The flag goes to V1 instead, so V0 still holds the sign-extended candidate
                // afterwards.
                LoadVertex(field, offset);
                LoadWordV1(dest);
                SignExtend();
                uint current = c.V1;
                uint value = c.V0;
                c.V1 = (uint)(((int)current < (int)value) ? 1 : 0);
                if (Pgxp.CpuTracking) { PgxpCpu.Slt(3, 3, 2, c.V1, current, value); }
                return c.V1 != 0x0;
            }
        }
    }
}
