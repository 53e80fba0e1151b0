using System; using System.Collections.Generic; using System.Diagnostics.CodeAnalysis; using System.IO; using System.Runtime; using System.Runtime.CompilerServices; using System.Runtime.InteropServices; using RecompOne.Runtime; using RecompOne.Runtime.Context; using RecompOne.Runtime.Diagnostics; using RecompOne.Runtime.Memory; using RecompOne.Runtime.Pgxp; namespace Recompiled {
public static partial class Jet_Moto_main {
    /// <summary>
    /// Scans up to 30 records of 0x184 (388) bytes starting at 0x801DEDFC. It returns in V0 the
    /// base of the first record whose word at +0x104 is zero, or whose word at +0x104 points to a
    /// byte at offset 7 that is zero. If every record passes both checks it returns 0. The caller
    /// reads the result from V0; V1 also ends up holding the returned base, or 0x801DEDFC + 30 *
    /// 388 on exhaustion.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8012F92C(CpuContext c, IMemory m) {
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x8012F92Cu);
        // The upper half followed by a subtract of 0x1204 gives 0x801E0000 - 0x1204 = 0x801DEDFC,
        // the first record base held in V1.
        c.V1 = 0x801E0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        {
            uint __s = c.V1;
            c.V1 = unchecked(c.V1 - 0x1204u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)-0x1204), c.V1, __s);
        }
        // A1 counts the records still to check, so at most 30 are visited.
        c.A1 = 0x1Eu;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)30, c.A1, 0u);
        {
            uint __s = c.V1;
            // A0 starts at V1 + 0x104 and both advance by 0x184 per record, so A0 always addresses
            // the same pointer word that the next read takes from V1 + 0x104.
            c.A0 = unchecked(c.V1 + 0x104u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 3, (short)260, c.A0, __s);
        }
        // Each pass marks the loop head in the execution trace and polls interrupts before
        // touching memory, so long scans still let pending interrupts run.
        while (true) {
            ExecutionTrace.Block(0x8012F93Cu);
            Interrupts.Poll(c, m);
            c.V0 = mem.ReadU32(unchecked(c.V1 + 0x104u));
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, unchecked(c.V1 + 0x104u), c.V0);
            // A zero pointer word ends the scan at once, and V0 returns this record's base.
            if (c.V0 == 0u) {
                c.V0 = c.V1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 3, c.V0);
                return;
            }
            c.V0 = c.V1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 3, c.V0);
            c.V0 = mem.ReadU32(c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A0, c.V0);
            // The word at +0x104 is read again through A0 and used as an address; the byte at
            // offset 7 of the structure it points to decides the second test.
            c.V0 = mem.ReadU8(unchecked(c.V0 + 0x7u));
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            // A zero byte there also selects this record, again returning its base in V0.
            if (c.V0 == 0u) {
                c.V0 = c.V1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 3, c.V0);
                return;
            }
            c.V0 = c.V1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 3, c.V0);
            {
                uint __s = c.A1;
                // Decrementing the counter before advancing means the test below sees 0 after
                // exactly 30 records have failed to match.
                c.A1 = unchecked(c.A1 - 0x1u);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)-0x1), c.A1, __s);
            }
            c.A0 = unchecked(c.A0 + 0x184u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)388, c.A0, c.A0 - 0x184u);
            // Leaving here skips the V1 increment inside the loop, and the increment after the
            // loop makes up for it. The final V1 is therefore the base plus 30 * 388 = 0x801DEDFC
            // + 0x2D78.
            if (c.A1 == 0u) {
                break;
            }
            {
                uint __s = c.V1;
                c.V1 = unchecked(c.V1 + 0x184u);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)388, c.V1, __s);
            }
        }
        c.V1 = unchecked(c.V1 + 0x184u);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)388, c.V1, unchecked(c.V1 - 0x184u));
        // Zero in V0 tells the caller that none of the 30 records matched.
        c.V0 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
    }
    /// <summary>
    /// The method takes a structure pointer in A0 and acts only when that structure's first byte
    /// equals 3 and it differs from the pointer cached at GP+0x7B4. It then caches the pointer and
    /// fills 30 entries of 232 bytes from 0x801E1B74. Each entry is passed to func_800F0090 with
    /// the structure and 9, and receives bytes derived from the count byte at structure+0xB. It
    /// also receives up to 19 words copied from structure+0x24. Afterwards the count byte is
    /// cleared. S0–S3 and RA are saved in a 0x30-byte frame and restored on every path.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8012F980(CpuContext c, IMemory m) {
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x8012F980u);
        {
            // The frame must be reserved before the saves below, because they write at
            // SP+0x18..0x28 inside it.
            uint __s = c.SP;
            c.SP = unchecked(c.SP - 0x30u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-0x30), c.SP, __s);
        }
        mem.WriteU32(unchecked(c.SP + 0x18u), c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, unchecked(c.SP + 0x18u), c.S0);
        // S0 keeps the argument pointer across the call to func_800F0090, which receives its own
        // arguments in A0–A2.
        c.S0 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
        mem.WriteU32(unchecked(c.SP + 0x28u), c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, unchecked(c.SP + 0x28u), c.RA);
        mem.WriteU32(unchecked(c.SP + 0x24u), c.S3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(19, unchecked(c.SP + 0x24u), c.S3);
        mem.WriteU32(unchecked(c.SP + 0x20u), c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, unchecked(c.SP + 0x20u), c.S2);
        mem.WriteU32(unchecked(c.SP + 0x1Cu), c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, unchecked(c.SP + 0x1Cu), c.S1);
        // The selector byte is read at offset 0; only the value 3 leads to any work, and other
        // values go straight to the epilogue.
        c.V0 = mem.ReadU8(c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        c.V1 = 3u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (ushort)3, c.V1, 0u);
        {
            uint __s = c.V0;
            c.V0 = unchecked(c.V0 & 0xFFu);
            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)255, c.V0, __s);
        }
        if (c.V0 == c.V1) {
            // GP+0x7B4 holds the last structure processed. Calling again with the same pointer
            // does nothing, so the entries are filled only once per new structure.
            c.V0 = mem.ReadU32(unchecked(c.GP + 0x7B4u));
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, unchecked(c.GP + 0x7B4u), c.V0);
            if (c.V0 == c.S0) {
                c.S3 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
            } else {
                c.S3 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
                // S2 = 0x801E1B98 = 0x801E1B74 + 0x24, the word array inside the first entry. It
                // moves in step with S1, which is the entry offset from 0x801E1B74.
                c.S2 = 0x801E0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(18, c.S2);
                {
                    uint __s = c.S2;
                    c.S2 = unchecked(c.S2 + 0x1B98u);
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, (short)7064, c.S2, __s);
                }
                c.S1 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(17, 0, c.S1);
                // The pointer is cached before the fill, so the repeat check above sees it on the
                // next call.
                mem.WriteU32(unchecked(c.GP + 0x7B4u), c.S0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(16, unchecked(c.GP + 0x7B4u), c.S0);
                mem.WriteU8(unchecked(c.S0 + 0x12u), 0);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 18u, 0u);
                // The outer loop runs once per entry, 30 in all, with S3 counting and S1 and S2
                // each stepping by 0xE8 (232).
                while (true) {
                    ExecutionTrace.Block(0x8012F9D4u);
                    Interrupts.Poll(c, m);
                    c.A0 = 0x801E0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                    {
                        uint __s = c.A0;
                        // A0 = 0x801E1B74 + S1 is the current entry, passed with the structure in
                        // A1 and 9 in A2.
                        c.A0 = unchecked(c.A0 + 0x1B74u);
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)7028, c.A0, __s);
                    }
                    {
                        uint __s = c.S1;
                        uint __t = c.A0;
                        c.A0 = unchecked(__s + __t);
                        if (Pgxp.CpuTracking) PgxpCpu.Add(4, 17, 4, c.A0, __s, __t);
                    }
                    c.A1 = c.S0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
                    c.A2 = 9u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)9, c.A2, 0u);
                    // RA is set to the address following the call site so the callee's return
                    // target matches the address in the trace.
                    c.RA = 0x8012F9ECu;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_800F0090(c, m);
                    c.At = 0x801E0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    {
                        uint __s = c.At;
                        uint __t = c.S1;
                        c.At = unchecked(__s + __t);
                        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 17, c.At, __s, __t);
                    }
                    // 0x801E1B87 - 0x801E1B74 = 0x13, so byte 19 of each entry is cleared after
                    // the call.
                    mem.WriteU8(unchecked(c.At + 0x1B87u), 0);
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 7047u, 0u);
                    c.V0 = mem.ReadU8(unchecked(c.S0 + 0xBu));
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    {
                        uint __s = c.V0;
                        c.V0 = unchecked(c.V0 - 0x1u);
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)-0x1), c.V0, __s);
                    }
                    c.At = 0x801E0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    {
                        uint __s = c.At;
                        uint __t = c.S1;
                        c.At = unchecked(__s + __t);
                        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 17, c.At, __s, __t);
                    }
                    // Byte 5 of the entry (0x1B79 - 0x1B74) gets the count byte minus 1, truncated
                    // to 8 bits. A count of 0 stores 0xFF here.
                    mem.WriteU8(unchecked(c.At + 0x1B79u), unchecked((byte)c.V0));
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 7033u, c.V0);
                    // The count is read again from memory rather than reused, so whatever the call
                    // left at structure+0xB is what the copy sees.
                    c.V0 = mem.ReadU8(unchecked(c.S0 + 0xBu));
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    {
                        uint __s = c.V0;
                        c.V0 = unchecked(c.V0 - 0x1u);
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)-0x1), c.V0, __s);
                    }
                    // The test is signed, so a count of 0 (minus 1 gives -1) and a count of 1
                    // (gives 0) both skip the copy.
                    if ((int)c.V0 > 0) {
                        c.V1 = 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
                        c.A1 = c.S2;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
                        c.A0 = c.S0;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                        // The inner loop copies words from structure+0x24 onward into the entry's
                        // word array, advancing both pointers by 4 each pass. Example: a count of
                        // 4 gives three passes, V1 = 0, 1, 2, stopping when V1 reaches 3.
                        while (true) {
                            ExecutionTrace.Block(0x8012FA2Cu);
                            Interrupts.Poll(c, m);
                            // Only indices below 19 are stored. Higher indices still advance the
                            // pointers and counter but write nothing, so at most 19 words land in
                            // the entry.
                            c.V0 = (uint)((int)c.V1 < 19 ? 1 : 0);
                            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, (short)19, c.V0, c.V1);
                            if (c.V0 != 0u) {
                                c.V0 = mem.ReadU32(unchecked(c.A0 + 0x24u));
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, unchecked(c.A0 + 0x24u), c.V0);
                                mem.WriteU32(c.A1, c.V0);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A1, c.V0);
                            }
                            // The loop bound comes from a fresh read of the count byte on every
                            // pass.
                            c.V0 = mem.ReadU8(unchecked(c.S0 + 0xBu));
                            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                            {
                                uint __s = c.A1;
                                c.A1 = unchecked(c.A1 + 0x4u);
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)4, c.A1, __s);
                            }
                            {
                                uint __s = c.V1;
                                c.V1 = unchecked(c.V1 + 0x1u);
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)1, c.V1, __s);
                            }
                            {
                                uint __s = c.V0;
                                c.V0 = unchecked(c.V0 - 0x1u);
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)-0x1), c.V0, __s);
                            }
                            {
                                uint __s = c.V1;
                                uint __t = c.V0;
                                // The loop continues while V1 < count - 1 as signed values, giving
                                // count - 1 words in total.
                                c.V0 = (uint)((int)__s < (int)__t ? 1 : 0);
                                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 3, 2, c.V0, __s, __t);
                            }
                            if (c.V0 == 0u) {
                                break;
                            }
                            {
                                uint __s = c.A0;
                                c.A0 = unchecked(c.A0 + 0x4u);
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)4, c.A0, __s);
                            }
                        }
                        {
                            uint __s = c.A0;
                            c.A0 = unchecked(c.A0 + 0x4u);
                            // This extra step mirrors the pointer advance that the loop skips on
                            // its final pass. A0 is not read again before the next entry reloads
                            // it.
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)4, c.A0, __s);
                        }
                    } else {
                        // V1 is zeroed on the path without a copy, as the copy path does before
                        // its loop.
                        c.V1 = 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
                    }
                    {
                        uint __s = c.S2;
                        c.S2 = unchecked(c.S2 + 0xE8u);
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, (short)232, c.S2, __s);
                    }
                    {
                        uint __s = c.S3;
                        c.S3 = unchecked(c.S3 + 0x1u);
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, (short)1, c.S3, __s);
                    }
                    {
                        uint __s = c.S3;
                        // The loop stops once S3 reaches 30, so the last entry filled starts at
                        // 0x801E1B74 + 29 * 232.
                        c.V0 = (uint)((int)__s < 0x1E ? 1 : 0);
                        if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 19, (short)30, c.V0, __s);
                    }
                    if (c.V0 == 0u) {
                        break;
                    }
                    {
                        uint __s = c.S1;
                        c.S1 = unchecked(c.S1 + 0xE8u);
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)232, c.S1, __s);
                    }
                }
                {
                    // S1 receives the last 0xE8 step skipped when the loop exits, matching S2. It
                    // is restored from the stack below before the method returns.
                    uint __s = c.S1;
                    c.S1 = unchecked(c.S1 + 0xE8u);
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)232, c.S1, __s);
                }
                // Clearing the count byte at structure+0xB happens only after all 30 entries have
                // been filled from it.
                mem.WriteU8(unchecked(c.S0 + 0xBu), 0);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 11u, 0u);
            }
        }
        // Every path ends here, restoring RA and S0–S3 from the same offsets used to save them,
        // then releasing the 0x30-byte frame.
        c.RA = mem.ReadU32(unchecked(c.SP + 0x28u));
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, unchecked(c.SP + 0x28u), c.RA);
        c.S3 = mem.ReadU32(unchecked(c.SP + 0x24u));
        if (Pgxp.CpuTracking) PgxpCpu.Lw(19, unchecked(c.SP + 0x24u), c.S3);
        c.S2 = mem.ReadU32(unchecked(c.SP + 0x20u));
        if (Pgxp.CpuTracking) PgxpCpu.Lw(18, unchecked(c.SP + 0x20u), c.S2);
        c.S1 = mem.ReadU32(unchecked(c.SP + 0x1Cu));
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, unchecked(c.SP + 0x1Cu), c.S1);
        c.S0 = mem.ReadU32(unchecked(c.SP + 0x18u));
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, unchecked(c.SP + 0x18u), c.S0);
        {
            uint __s = c.SP;
            c.SP = unchecked(c.SP + 0x30u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)48, c.SP, __s);
        }
    }
}
}
