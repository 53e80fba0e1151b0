/*
 * Initializes a table of 20 records of 0x108 bytes each, starting at 0x8027D008: it presets and
 * clears fixed fields in every record, calls BuildRecordFromMemory with the record address and its
 * index, and then sets the record's byte at offset 0x01 to 1 or 0 depending on a pointer the
 * record holds. The prologue saves S0–S4 and RA in a 0x28-byte stack frame. It then loads S0–S4
 * with the loop's byte offset, index and three record pointers, which all advance together by one
 * record per iteration; the epilogue restores them from the same slots. Each guest instruction is
 * carried out on CpuContext registers and PSMemory. It is also reported to PgxpCpu, but only while
 * Pgxp.CpuTracking is set. Interrupts.Poll is called at the head of every iteration.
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
    // 0x8012E35C
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8012E35C(CpuContext c, IMemory m)
    {
        // Loads and stores go through the PSMemory view, while the original IMemory is what gets
        // handed on to Interrupts.Poll and BuildRecordFromMemory.
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x8012E35Cu);
        // SP <- SP - 0x28.
        {
            // The frame is 0x28 bytes. Slots 0x10 through 0x20 hold S0–S4 and 0x24 holds RA, and
            // the epilogue reads them back from exactly these offsets.
            var _ea  = c.SP;
            c.SP = c.SP - 0x28u;
            // Each PgxpCpu call repeats the preceding register or memory operation with MIPS
            // register numbers (29 is SP here), so these blocks change no emulated state.
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(29, 29, unchecked((short)(-0x28)), c.SP, _ea);
            }
        }
        mem.WriteU32(c.SP + 0x1Cu, c.S3);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(19, c.SP + 0x1Cu, c.S3);
        }
        // S3 is the record index, counting 0 to 19, and is passed to BuildRecordFromMemory in A1.
        c.S3 = 0x00000000u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(19, 0, c.S3);
        }
        c.V0 = 0x80280000u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(2, c.V0);
        }
        {
            var _ea = c.V0;
            // V0 becomes 0x80280000 - 0x2F90 = 0x8027D070, the base from which S1, S2 and S4 are
            // derived.
            c.V0 = c.V0 - 0x2F90u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(2, 2, unchecked((short)(-0x2F90)), c.V0, _ea);
            }
        }
        mem.WriteU32(c.SP + 0x18u, c.S2);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(18, c.SP + 0x18u, c.S2);
        }
        {
            var _ea  = c.V0;
            // S2 = 0x8027D070 - 0x67 = 0x8027D009, which is byte 0x01 of the first record and
            // receives the 1/0 flag after each call.
            c.S2 = c.V0 - 0x67u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(18, 2, unchecked((short)(-0x67)), c.S2, _ea);
            }
        }
        mem.WriteU32(c.SP + 0x10u, c.S0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(16, c.SP + 0x10u, c.S0);
        }
        // S0 is the byte offset of the current record within the table, growing by 0x108 per
        // iteration. Every At-based store adds it to 0x80280000.
        c.S0 = 0x00000000u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(16, 0, c.S0);
        }
        mem.WriteU32(c.SP + 0x20u, c.S4);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(20, c.SP + 0x20u, c.S4);
        }
        {
            var _ea  = c.V0;
            // S4 = 0x8027D008, the start of the first record, which goes to BuildRecordFromMemory
            // in A0.
            c.S4 = c.V0 - 0x68u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(20, 2, unchecked((short)(-0x68)), c.S4, _ea);
            }
        }
        mem.WriteU32(c.SP + 0x14u, c.S1);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(17, c.SP + 0x14u, c.S1);
        }
        // S1 = 0x8027D070 points at offset 0x68 of the current record, where three words are
        // cleared each pass.
        c.S1 = c.V0;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(17, 2, c.S1);
        }
        // RA must be saved because every iteration overwrites it before the call to
        // BuildRecordFromMemory.
        mem.WriteU32(c.SP + 0x24u, c.RA);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(31, c.SP + 0x24u, c.RA);
        }
        // Runs once per record. The last record starts at 0x8027D008 + 19 * 0x108 = 0x8027E3A0, so
        // the table ends at 0x8027E4A8.
        while (true)
        {
            ExecutionTrace.Block(0x8012E394u);
            Interrupts.Poll(c, m);
            // This word at GP+0x418 is re-read on every pass, so a change made by the call or by
            // interrupt polling affects the next record's value at offset 0x20.
            c.V1 = mem.ReadU32(c.GP + 0x418u);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(3, c.GP + 0x418u, c.V1);
            }
            c.V0 = 0x00000004u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(2, 0, (ushort)(0x0004u), c.V0, 0x00000000u);
            }
            c.At = 0x80280000u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(1, c.At);
            }
            {
                var _tgt  = c.S0;
                // Adding 0xFFFFD030 to 0x80280000 + S0 wraps modulo 2^32 to 0x8027D030 + S0, which
                // is record offset 0x28. For example, with S0 = 0x108 the word at 0x8027D138 is
                // cleared.
                c.At = c.At + _tgt;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Add(1, 1, 16, c.At, c.At - _tgt, _tgt);
                }
            }
            mem.WriteU32(c.At + 0xFFFFD030u, 0x00000000u);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(0, c.At + 0xFFFFD030u, 0x00000000u);
            }
            c.At = 0x80280000u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(1, c.At);
            }
            {
                var _tgt  = c.S0;
                c.At = c.At + _tgt;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Add(1, 1, 16, c.At, c.At - _tgt, _tgt);
                }
            }
            // Clears record offset 0x2C.
            mem.WriteU32(c.At + 0xFFFFD034u, 0x00000000u);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(0, c.At + 0xFFFFD034u, 0x00000000u);
            }
            c.At = 0x80280000u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(1, c.At);
            }
            {
                var _tgt  = c.S0;
                c.At = c.At + _tgt;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Add(1, 1, 16, c.At, c.At - _tgt, _tgt);
                }
            }
            // Record offset 0x20 first gets 4. The else branch below overwrites it with 5.
            mem.WriteU32(c.At + 0xFFFFD028u, c.V0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(2, c.At + 0xFFFFD028u, c.V0);
            }
            {
                var _ea = c.V1;
                // The comparison is signed, so negative values of the GP word also leave 4 in
                // place. Only values of 3 or more select 5.
                c.V1 = ((int)c.V1 < 0x00000003 ? 1u : 0);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Slti(3, 3, (short)(0x0003), c.V1, _ea);
                }
            }
            // Both arms leave V0 = 0x4C, which is stored at record offset 0x94 further down. Only
            // the else arm rewrites offset 0x20.
            if (c.V1 != 0)
            {
                c.V0 = 0x0000004Cu;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Ori(2, 0, (ushort)(0x004Cu), c.V0, 0x00000000u);
                }
            }
            else
            {
                c.V0 = 0x0000004Cu;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Ori(2, 0, (ushort)(0x004Cu), c.V0, 0x00000000u);
                }
                c.V0 = 0x00000005u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Ori(2, 0, (ushort)(0x0005u), c.V0, 0x00000000u);
                }
                c.At = 0x80280000u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lui(1, c.At);
                }
                {
                    var _tgt  = c.S0;
                    c.At = c.At + _tgt;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Add(1, 1, 16, c.At, c.At - _tgt, _tgt);
                    }
                }
                mem.WriteU32(c.At + 0xFFFFD028u, c.V0);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(2, c.At + 0xFFFFD028u, c.V0);
                }
                c.V0 = 0x0000004Cu;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Ori(2, 0, (ushort)(0x004Cu), c.V0, 0x00000000u);
                }
            }
            // A0 holds the current record's start address for the call below.
            c.A0 = c.S4;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(4, 20, c.A0);
            }
            c.At = 0x80280000u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(1, c.At);
            }
            {
                var _tgt  = c.S0;
                c.At = c.At + _tgt;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Add(1, 1, 16, c.At, c.At - _tgt, _tgt);
                }
            }
            // Clears the byte at record offset 0x24, then the words at 0x30 and 0x34.
            mem.WriteU8(c.At + 0xFFFFD02Cu, 0x00);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.InvalidateMem(c.At + 0xFFFFD02Cu, 0u);
            }
            c.At = 0x80280000u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(1, c.At);
            }
            {
                var _tgt  = c.S0;
                c.At = c.At + _tgt;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Add(1, 1, 16, c.At, c.At - _tgt, _tgt);
                }
            }
            mem.WriteU32(c.At + 0xFFFFD038u, 0x00000000u);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(0, c.At + 0xFFFFD038u, 0x00000000u);
            }
            c.At = 0x80280000u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(1, c.At);
            }
            {
                var _tgt  = c.S0;
                c.At = c.At + _tgt;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Add(1, 1, 16, c.At, c.At - _tgt, _tgt);
                }
            }
            mem.WriteU32(c.At + 0xFFFFD03Cu, 0x00000000u);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(0, c.At + 0xFFFFD03Cu, 0x00000000u);
            }
            // S1 tracks the record at offset 0x68, so these three stores clear offsets 0x68
            // through 0x73.
            mem.WriteU32(c.S1, 0x00000000u);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(0, c.S1, 0x00000000u);
            }
            mem.WriteU32(c.S1 + 0x00000004u, 0x00000000u);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(0, c.S1 + 0x00000004u, 0x00000000u);
            }
            mem.WriteU32(c.S1 + 0x00000008u, 0x00000000u);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(0, c.S1 + 0x00000008u, 0x00000000u);
            }
            c.At = 0x80280000u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(1, c.At);
            }
            {
                var _tgt  = c.S0;
                c.At = c.At + _tgt;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Add(1, 1, 16, c.At, c.At - _tgt, _tgt);
                }
            }
            // Clears the halfword at record offset 0x5A.
            mem.WriteU16(c.At + 0xFFFFD062u, (ushort)0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sh(0, c.At + 0xFFFFD062u, 0x00000000u);
            }
            c.At = 0x80280000u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(1, c.At);
            }
            {
                var _tgt  = c.S0;
                c.At = c.At + _tgt;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Add(1, 1, 16, c.At, c.At - _tgt, _tgt);
                }
            }
            // Writes the 0x4C left in V0 by the branch above to record offset 0x94.
            mem.WriteU32(c.At + 0xFFFFD09Cu, c.V0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(2, c.At + 0xFFFFD09Cu, c.V0);
            }
            c.At = 0x80280000u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(1, c.At);
            }
            {
                var _tgt  = c.S0;
                c.At = c.At + _tgt;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Add(1, 1, 16, c.At, c.At - _tgt, _tgt);
                }
            }
            // Clears the halfword at 0xCE, the word at 0xD0 and the halfword at 0xC4 of the
            // record.
            mem.WriteU16(c.At + 0xFFFFD0D6u, (ushort)0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sh(0, c.At + 0xFFFFD0D6u, 0x00000000u);
            }
            c.At = 0x80280000u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(1, c.At);
            }
            {
                var _tgt  = c.S0;
                c.At = c.At + _tgt;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Add(1, 1, 16, c.At, c.At - _tgt, _tgt);
                }
            }
            mem.WriteU32(c.At + 0xFFFFD0D8u, 0x00000000u);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(0, c.At + 0xFFFFD0D8u, 0x00000000u);
            }
            c.At = 0x80280000u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(1, c.At);
            }
            {
                var _tgt  = c.S0;
                c.At = c.At + _tgt;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Add(1, 1, 16, c.At, c.At - _tgt, _tgt);
                }
            }
            mem.WriteU16(c.At + 0xFFFFD0CCu, (ushort)0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sh(0, c.At + 0xFFFFD0CCu, 0x00000000u);
            }
            c.At = 0x80280000u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(1, c.At);
            }
            {
                var _tgt  = c.S0;
                c.At = c.At + _tgt;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Add(1, 1, 16, c.At, c.At - _tgt, _tgt);
                }
            }
            // Clears the bytes at record offsets 0xE0 and 0xEE, the last fields preset before the
            // call.
            mem.WriteU8(c.At + 0xFFFFD0E8u, 0x00);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.InvalidateMem(c.At + 0xFFFFD0E8u, 0u);
            }
            c.At = 0x80280000u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(1, c.At);
            }
            {
                var _tgt  = c.S0;
                c.At = c.At + _tgt;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Add(1, 1, 16, c.At, c.At - _tgt, _tgt);
                }
            }
            mem.WriteU8(c.At + 0xFFFFD0F6u, 0x00);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.InvalidateMem(c.At + 0xFFFFD0F6u, 0u);
            }
            // A1 receives the zero-based record index.
            c.A1 = c.S3;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(5, 19, c.A1);
            }
            // RA is set to the guest return address before the native call, matching what a jal
            // would leave.
            c.RA = 0x8012E470u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            // The loop keeps using S0–S4 afterwards, so it depends on this call leaving the MIPS
            // saved registers as they were.
            BuildRecordFromMemory(c, m);
            c.At = 0x80280000u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(1, c.At);
            }
            {
                var _tgt  = c.S0;
                c.At = c.At + _tgt;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Add(1, 1, 16, c.At, c.At - _tgt, _tgt);
                }
            }
            // The word at record offset 0x40 is read after the call and, when nonzero, is used as
            // a pointer.
            c.V1 = mem.ReadU32(c.At + 0xFFFFD048u);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(3, c.At + 0xFFFFD048u, c.V1);
            }
            // Ensures that exactly one flag store happens: 1 from the innermost branch, otherwise
            // 0 below.
            bool flagWritten = false;
            // The flag becomes 1 only if the pointer is nonzero, the word at pointer+0x290 is
            // nonzero, and the word at pointer+0xF4 equals 2. Failing any one of these tests
            // stores 0.
            if (c.V1 != 0)
            {
                c.V0 = mem.ReadU32(c.V1 + 0x00000290u);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(2, c.V1 + 0x00000290u, c.V0);
                }
                if (c.V0 != 0)
                {
                    var _addr = c.V1 + 0x000000F4u;
                    c.V1 = mem.ReadU32(_addr);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lw(3, _addr, c.V1);
                    }
                    c.V0 = 0x00000002u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Ori(2, 0, (ushort)(0x0002u), c.V0, 0x00000000u);
                    }
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 0x00000001u;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Ori(2, 0, (ushort)(0x0001u), c.V0, 0x00000000u);
                        }
                    }
                    else
                    {
                        c.V0 = 0x00000001u;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Ori(2, 0, (ushort)(0x0001u), c.V0, 0x00000000u);
                        }
                        // Stores 1 into byte 0x01 of the current record through S2.
                        mem.WriteU8(c.S2, unchecked((byte)c.V0));
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.InvalidateMem(c.S2, c.V0);
                        }
                        flagWritten = true;
                    }
                }
            }
            if (!flagWritten)
            {
                // Reached when the pointer is null, its +0x290 word is zero, or its +0xF4 word is
                // not 2.
                mem.WriteU8(c.S2, 0x00);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.InvalidateMem(c.S2, 0u);
                }
            }
            {
                var _ea  = c.S2;
                // S2, S0 and S4 move to the next record by the 0x108 stride, and the index in S3
                // goes up by one.
                c.S2 = c.S2 + 0x108u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Addi(18, 18, (short)(0x108u), c.S2, _ea);
                }
                _ea = c.S0;
                c.S0 = c.S0 + 0x108u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Addi(16, 16, (short)(0x108u), c.S0, _ea);
                }
                _ea = c.S4;
                c.S4 = c.S4 + 0x108u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Addi(20, 20, (short)(0x108u), c.S4, _ea);
                }
                _ea = c.S3;
                c.S3 = c.S3 + 0x00000001u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Addi(19, 19, (short)(0x0001u), c.S3, _ea);
                }
            }
            // After the record with index 19, S3 becomes 20 (0x14), the test yields 0 and the loop
            // exits.
            c.V0 = ((int)c.S3 < 0x00000014 ? 1u : 0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Slti(2, 19, (short)(0x0014u), c.V0, c.S3);
            }
            if (c.V0 == 0)
            {
                break;
            }
            {
                var _ea  = c.S1;
                // S1 is advanced here only when the loop continues. The exit path does the same
                // step just after the loop, so S1 moves once per pass on either path.
                c.S1 = c.S1 + 0x108u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Addi(17, 17, (short)(0x108u), c.S1, _ea);
                }
            }
        }
        {
            var _ea  = c.S1;
            c.S1 = c.S1 + 0x108u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(17, 17, (short)(0x108u), c.S1, _ea);
            }
        }
        // All saved registers are read back from their prologue slots, which also discards the
        // final S1 advance.
        c.RA = mem.ReadU32(c.SP + 0x24u);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(31, c.SP + 0x24u, c.RA);
        }
        c.S4 = mem.ReadU32(c.SP + 0x20u);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(20, c.SP + 0x20u, c.S4);
        }
        c.S3 = mem.ReadU32(c.SP + 0x1Cu);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(19, c.SP + 0x1Cu, c.S3);
        }
        c.S2 = mem.ReadU32(c.SP + 0x18u);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(18, c.SP + 0x18u, c.S2);
        }
        c.S1 = mem.ReadU32(c.SP + 0x14u);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(17, c.SP + 0x14u, c.S1);
        }
        c.S0 = mem.ReadU32(c.SP + 0x10u);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(16, c.SP + 0x10u, c.S0);
        }
        {
            var _ea  = c.SP;
            // Releases the 0x28-byte frame, returning SP to its value on entry.
            c.SP = c.SP + 0x28u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(29, 29, (short)(0x28u), c.SP, _ea);
            }
        }
    }
}
