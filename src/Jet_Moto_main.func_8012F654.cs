/*
 * Fills a table of 30 records, each 388 bytes, starting at the constant 2149449728 minus 4496,
 * from the object passed in A0. The work runs only when the object's first byte is 3 and its
 * address differs from the pointer saved at GP+1956; it then saves that address there. For each
 * record it calls func_800F0090, writes bytes at record offsets 5 and 19, and copies words from
 * object offset 36 into record offset 36. Finally it clears the object's byte 11. S0–S3 and RA are
 * saved in a 48-byte frame and restored on every path.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    /// <summary>
    /// Generated translations of PS1 MIPS functions in file main.c
    /// </summary>
    public static partial class Jet_Moto_main
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8012F654(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(2148726356u);
            uint sp_origin_1 = c.SP;
            // Opens a 48-byte frame. Offsets 24, 28, 32, 36 and 40 hold S0, S1, S2, S3 and RA,
            // which the epilogue reloads from the same slots.
            unchecked { c.SP += (uint)-48; }
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)-48, c.SP, sp_origin_1);
            mem.WriteU32(c.SP + (uint)24, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + (uint)24, c.S0);
            // S0 keeps the object pointer for the whole call, because A0 is overwritten with call
            // arguments inside the loop.
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            mem.WriteU32(c.SP + (uint)40, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + (uint)40, c.RA);
            mem.WriteU32(c.SP + (uint)36, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + (uint)36, c.S3);
            mem.WriteU32(c.SP + (uint)32, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + (uint)32, c.S2);
            mem.WriteU32(c.SP + (uint)28, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + (uint)28, c.S1);
            // The tag byte at object offset 0 must equal 3. Any other value falls straight through
            // to the epilogue with nothing written.
            c.V0 = mem.ReadU8(c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            c.V1 = 0u | 3u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (ushort)3, c.V1, 0u);
            uint V0_4 = c.V0;
            c.V0 &= 255u;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)255, c.V0, V0_4);
            if (c.V0 == c.V1)
            {
                // GP+1956 holds the last object this code processed. If the same pointer comes in
                // again, nothing is written.
                uint current_addr = c.GP + 1956u;
                c.V0 = mem.ReadU32(current_addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, current_addr, c.V0);
                if (c.V0 == c.S0)
                {
                    c.S3 = 0u | 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
                }
                else
                {
                    c.S3 = 0u | 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
                    // S2 points at offset 36 of the current record, since records begin at the
                    // same base minus 4496 and 4496 − 4460 = 36. It moves by 388 per record.
                    c.S2 = 2149449728u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(18, c.S2);
                    uint S2_lui = c.S2;
                    c.S2 -= 4460u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, (short)-4460, c.S2, S2_lui);
                    // S1 is the current record's byte offset from the table start. It goes 0, 388,
                    // 776, and so on.
                    c.S1 = 0u | 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(17, 0, c.S1);
                    // The pointer is stored before any record is filled, so a later call with this
                    // object is skipped by the check above.
                    mem.WriteU32(c.GP + 1956u, c.S0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.GP + 1956u, c.S0);
                    mem.WriteU8(c.S0 + (uint)18, (byte)0);
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + (uint)18, 0u);
                    // The outer loop runs S3 = 0..29, so it handles exactly 30 records. The last
                    // one starts 29 × 388 = 11252 bytes into the table.
                    while (true)
                    {
                        ExecutionTrace.Block(2148726440u);
                        Interrupts.Poll(c, m);
                        c.A0 = 2149449728u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                        uint A0_lui = c.A0;
                        c.A0 -= 4496u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)-4496, c.A0, A0_lui);
                        uint S1_add = c.S1;
                        uint A0_add = c.A0;
                        c.A0 = S1_add + A0_add;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(4, 17, 4, c.A0, S1_add, A0_add);
                        c.A1 = c.S0;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
                        c.A2 = 0u | 9u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)9, c.A2, 0u);
                        // RA is set to the return address a MIPS jal at this point would leave,
                        // before the callee is entered.
                        c.RA = 2148726464u;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        // The callee receives the record start (base − 4496 + S1), the object
                        // pointer and the constant 9.
                        func_800F0090(c, m);
                        c.At = 2149449728u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        uint At_first = c.At;
                        uint S1_first = c.S1;
                        c.At = At_first + S1_first;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 17, c.At, At_first, S1_first);
                        // Base + S1 − 4477 is record offset 19, since −4477 + 4496 = 19. That byte
                        // is cleared for every record.
                        mem.WriteU8(c.At - 4477u, (byte)0);
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At - 4477u, 0u);
                        c.V0 = mem.ReadU8(c.S0 + (uint)11);
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                        uint V0_count_first = c.V0;
                        c.V0 -= 1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)-1, c.V0, V0_count_first);
                        c.At = 2149449728u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        uint At_second = c.At;
                        uint S1_second = c.S1;
                        c.At = At_second + S1_second;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 17, c.At, At_second, S1_second);
                        // Record offset 5 (−4491 + 4496) gets the object's byte-11 count minus
                        // one. A count of 0 gives 0xFFFFFFFF, which is stored truncated as 255.
                        mem.WriteU8(c.At - 4491u, (byte)c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At - 4491u, c.V0);
                        // The count is read again for the copy bound. The signed test treats a
                        // count of 0 (giving −1) or 1 (giving 0) as nothing to copy, so the inner
                        // loop is skipped.
                        c.V0 = mem.ReadU8(c.S0 + (uint)11);
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                        uint V0_count_second = c.V0;
                        c.V0 -= 1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)-1, c.V0, V0_count_second);
                        if ((int)c.V0 <= 0)
                        {
                            c.V1 = 0u | 0u;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
                        }
                        else
                        {
                            c.V1 = 0u | 0u;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
                            // A1 walks the record starting at offset 36, and A0 walks the object
                            // starting at its base. Each step reads from A0 + 36, so the source
                            // and destination offsets match.
                            c.A1 = c.S2;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
                            c.A0 = c.S0;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                            while (true)
                            {
                                ExecutionTrace.Block(2148726528u);
                                Interrupts.Poll(c, m);
                                uint V1_slti = c.V1;
                                // Only indices below 19 write anything. Later passes still advance
                                // both pointers, so at most 19 words (76 bytes) land in a record.
                                c.V0 = (uint)((int)c.V1 < 19 ? 1 : 0);
                                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, (short)19, c.V0, V1_slti);
                                if (c.V0 != 0u)
                                {
                                    uint entry_addr = c.A0 + 36u;
                                    c.V0 = mem.ReadU32(entry_addr);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, entry_addr, c.V0);
                                    mem.WriteU32(c.A1, c.V0);
                                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A1, c.V0);
                                }
                                // The bound is reread each pass, and the loop continues while V1 <
                                // count − 1. For a count of 4, V1 = 0, 1, 2 copies the words at
                                // object offsets 36, 40 and 44. V1 = 3 then stops the loop.
                                c.V0 = mem.ReadU8(c.S0 + (uint)11);
                                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                                uint A1_step = c.A1;
                                c.A1 += 4u;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)4, c.A1, A1_step);
                                uint V1_step = c.V1;
                                c.V1 += 1u;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)1, c.V1, V1_step);
                                uint V0_step = c.V0;
                                c.V0 -= 1u;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)-1, c.V0, V0_step);
                                uint V1_slt = c.V1;
                                uint V0_slt = c.V0;
                                c.V0 = (uint)((int)V1_slt < (int)V0_slt ? 1 : 0);
                                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 3, 2, c.V0, V1_slt, V0_slt);
                                if (c.V0 == 0u)
                                {
                                    break;
                                }
                                // The source pointer advances only when another pass follows.
                                uint A0_step = c.A0;
                                c.A0 += 4u;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)4, c.A0, A0_step);
                            }
                            uint A0_last = c.A0;
                            c.A0 += 4u;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)4, c.A0, A0_last);
                        }
                        // S2 moves to offset 36 of the next record, and S3 counts the records
                        // done.
                        uint S2_step = c.S2;
                        c.S2 += 388u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, (short)388, c.S2, S2_step);
                        uint S3_step = c.S3;
                        c.S3 += 1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, (short)1, c.S3, S3_step);
                        uint S3_slti = c.S3;
                        // The loop exits once S3 reaches 30. S1 steps to the next record only when
                        // the loop continues.
                        c.V0 = (uint)((int)c.S3 < 30 ? 1 : 0);
                        if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 19, (short)30, c.V0, S3_slti);
                        if (c.V0 == 0u)
                        {
                            break;
                        }
                        uint S1_step = c.S1;
                        c.S1 += 388u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)388, c.S1, S1_step);
                    }
                    uint S1_last = c.S1;
                    c.S1 += 388u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)388, c.S1, S1_last);
                    // The object's count byte is cleared after all 30 records are filled. This
                    // happens only on the copying path.
                    mem.WriteU8(c.S0 + (uint)11, (byte)0);
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + (uint)11, 0u);
                }
            }

            // The epilogue is reached on all three paths: tag mismatch, repeated pointer, or a
            // completed fill. It restores RA and S3 to S0 from the frame, then frees the 48 bytes.
            uint ra_addr = c.SP + (uint)40;
            c.RA = mem.ReadU32(ra_addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, ra_addr, c.RA);
            uint s3_addr = c.SP + (uint)36;
            c.S3 = mem.ReadU32(s3_addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, s3_addr, c.S3);
            uint s2_addr = c.SP + (uint)32;
            c.S2 = mem.ReadU32(s2_addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, s2_addr, c.S2);
            uint s1_addr = c.SP + (uint)28;
            c.S1 = mem.ReadU32(s1_addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, s1_addr, c.S1);
            uint s0_addr = c.SP + (uint)24;
            c.S0 = mem.ReadU32(s0_addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, s0_addr, c.S0);
            uint sp_origin_2 = c.SP;
            c.SP += 48u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)48, c.SP, sp_origin_2);
        }
    }
}
