/*
 * Locates a file on the CD-ROM through libcd calls, reports its size, and seeks to a byte offset
 * inside it, following MIPS conventions: arguments in A0–A2, result in V0, and saved registers on
 * a stack frame in emulated memory. func_800EDBF8 builds a name in a stack buffer with
 * func_800E1390 and issues CdControl command 0xE. It then tries CdSearchFile up to 301 times with
 * a VSync between tries, returning 1 or 0. All three routines share one record at 0x801D25E0 that
 * CdSearchFile fills, and func_800EDD38 reads that record's position back, so it needs an earlier
 * search. Each CdControl or CdControlB call repeats until it returns nonzero, and func_800EDD18
 * only forwards to func_800EDBF8.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        // @ 0x800edbf8 (local 0x800edbf8), code_800edbf8
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800EDBF8(CpuContext c, IMemory m)
        {
            // Every load and store below goes through the PlayStation memory view, so the
            // interface passed in must be a PSMemory or this cast throws.
            var p = (PSMemory)m;
            uint src;
            ExecutionTrace.Enter(0x800edbf8u);
            // @ 0x800edbf8 addiu sp,sp,-0x60
            src = c.SP;
            // Frame of 0x60 bytes: sp+0x10..0x3F holds the name buffer, sp+0x40 the one-byte
            // command parameter, and sp+0x48..0x58 the saved S0–S3 and RA.
            c.SP = unchecked(c.SP + 0xFFFFFFA0u);
            // Each Pgxp call repeats the step just above for the precision tracker, using MIPS
            // register numbers (29 is SP, 31 is RA), and runs only while tracking is on.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)-0x60, c.SP, src);
            // @ 0x800edbfc move a2,a0
            c.A2 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 4, c.A2);
            // @ 0x800edc00 sw s3,0x54(sp)
            p.WriteU32(c.SP + 0x54u, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 0x54u, c.S3);
            // @ 0x800edc04 move s3,a1
            c.S3 = c.A1;
            // S3 now holds the caller's a1, the address that receives the found size or 0 once the
            // search ends; the caller's a0 was moved to A2 for func_800E1390.
            if (Pgxp.CpuTracking) PgxpCpu.Move(19, 5, c.S3);
            // @ 0x800edc08 sw s2,0x50(sp)
            p.WriteU32(c.SP + 0x50u, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 0x50u, c.S2);
            // @ 0x800edc0c li s2,0x1
            c.S2 = 0x1u;
            // S2 starts at 1 and is cleared only when CdSearchFile succeeds, so after the search
            // it reads 1 for not found and 0 for found.
            if (Pgxp.CpuTracking) PgxpCpu.Ori(18, 0, (ushort)0x1, c.S2, 0u);
            // @ 0x800edc10 sw s0,0x48(sp)
            p.WriteU32(c.SP + 0x48u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x48u, c.S0);
            // @ 0x800edc14 move s0,zero
            c.S0 = 0u;
            // S0 is the stop flag: the search loop keeps going while its low byte is 0.
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
            // @ 0x800edc18 sw s1,0x4c(sp)
            p.WriteU32(c.SP + 0x4Cu, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 0x4Cu, c.S1);
            // @ 0x800edc1c move s1,zero
            c.S1 = 0u;
            // S1 counts failed searches and is compared against 300 to bound the retries.
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 0, c.S1);
            // @ 0x800edc20 lui a1,0x801d
            c.A1 = unchecked((uint)((int)0x801D0000));
            if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
            // @ 0x800edc24 addiu a1,a1,-0x4bc0
            src = c.A1;
            c.A1 = unchecked((uint)((int)(c.A1 + unchecked((uint)(short)0xb440))));
            // Adding the sign-extended 0xB440 subtracts 0x4BC0, so A1 becomes 0x801D0000 - 0x4BC0
            // = 0x801CB440.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)-0x4bc0, c.A1, src);
            // @ 0x800edc28 sw ra,0x58(sp)
            p.WriteU32(c.SP + 0x58u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x58u, c.RA);
            // @ 0x800edc2c addiu a0,sp,0x10
            src = c.SP;
            c.A0 = unchecked(c.SP + 0x10u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, (short)0x10, c.A0, src);
            // @ 0x800edc30 jal 0x800e1390
            // 0x800e1390
            c.RA = 0x800edc34u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // Called with a0 = sp+0x10, a1 = 0x801CB440 and a2 = the caller's first argument; the
            // buffer at sp+0x10 is later handed to CdSearchFile as the name.
            func_800E1390(c, m);
            // 0x800ee034
            c.RA = 0x800edc3cu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800EE034(c, m);
            c.V0 = 0x80u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)0x80, c.V0, 0u);
            // Only the low byte 0x80 is stored at sp+0x40; its address becomes the parameter
            // pointer for command 0xE.
            p.WriteU8(c.SP + 0x40u, (byte)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.SP + 0x40u, c.V0);
            c.A0 = 0xEu;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)0xE, c.A0, 0u);
            // Repeats CdControl(0xE, sp+0x40, 0) until it returns nonzero; A0 is set again at the
            // end of each pass because the call may change it.
            while (true)
            {
                ExecutionTrace.Block(0x800edc48u);
                // Polling in each pass lets pending interrupts be serviced while this loop keeps
                // retrying.
                Interrupts.Poll(c, m);
                src = c.SP;
                c.A1 = unchecked(c.SP + 0x40u);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, (short)0x40, c.A1, src);
                c.A2 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                c.RA = 0x800edc54u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                CdControl(c, m);
                if (c.V0 != 0u)
                {
                    break;
                }
                c.A0 = 0xEu;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)0xE, c.A0, 0u);
            }
            c.A0 = 0xEu;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)0xE, c.A0, 0u);
            bool retry;
            // The outer do-loop only re-enters when the inner loop sets S0 to 1; that next pass
            // sees a nonzero V0 at once and leaves with V0 = S2's low byte.
            do
            {
                ExecutionTrace.Block(0x800edc5cu);
                Interrupts.Poll(c, m);
                retry = false;
                src = c.S0;
                // On the first pass S0 is 0, so the inner loop begins by searching.
                c.V0 = (c.S0 & 0xFFu);
                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, (ushort)0xFF, c.V0, src);
                while (true)
                {
                    ExecutionTrace.Block(0x800edc60u);
                    Interrupts.Poll(c, m);
                    // A nonzero V0 here means S0 was set, so V0 is swapped for S2's low byte, the
                    // found/not-found result.
                    if (c.V0 != 0u)
                    {
                        src = c.S2;
                        c.V0 = (c.S2 & 0xFFu);
                        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 18, (ushort)0xFF, c.V0, src);
                        break;
                    }
                    src = c.S2;
                    c.V0 = (c.S2 & 0xFFu);
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 18, (ushort)0xFF, c.V0, src);
                    c.A0 = unchecked((uint)((int)0x801D0000));
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                    src = c.A0;
                    c.A0 = unchecked(c.A0 + 0x25E0u);
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)0x25E0, c.A0, src);
                    src = c.SP;
                    c.A1 = unchecked(c.SP + 0x10u);
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, (short)0x10, c.A1, src);
                    c.RA = 0x800edc78u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    // CdSearchFile(a0 = record at 0x801D25E0, a1 = name buffer at sp+0x10); a
                    // nonzero return means the record was filled.
                    CdSearchFile(c, m);
                    bool found = c.V0 != 0u;
                    src = c.S1;
                    // Set-less-than on S1 as signed: V0 is 1 while fewer than 300 failures have
                    // been counted.
                    c.V0 = ((int)c.S1 < 300) ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 17, (short)300, c.V0, src);
                    // On success S0 = 1 and S2 = 0, so the next pass exits with V0 = 0.
                    if (found)
                    {
                        c.S0 = 0x1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, (ushort)0x1, c.S0, 0u);
                        c.S2 = 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(18, 0, c.S2);
                        retry = true;
                        break;
                    }
                    // With S1 already at 300 the search stops: S2 is still 1, so the exit value is
                    // 1; counting tries with S1 = 0 through 300 gives 301 searches.
                    if (c.V0 == 0u)
                    {
                        c.S0 = 0x1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, (ushort)0x1, c.S0, 0u);
                        retry = true;
                        break;
                    }
                    src = c.S1;
                    // After a failure the count grows and VSync(0) waits before the next try.
                    c.S1 = unchecked(c.S1 + 0x1u);
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)0x1, c.S1, src);
                    c.A0 = 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                    c.RA = 0x800edca8u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    VSync(c, m);
                    src = c.S0;
                    c.V0 = (c.S0 & 0xFFu);
                    // S0 is still 0 here, so V0 = 0 and the inner loop searches again.
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, (ushort)0xFF, c.V0, src);
                }
            }
            while (retry);
            // V0 is 1 after giving up and 0 after a match.
            if (c.V0 != 0u)
            {
                // Not found: the output word is cleared and the function returns 0.
                p.WriteU32(c.S3, 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S3, 0u);
                c.V0 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
            }
            else
            {
                c.V0 = unchecked((uint)((int)0x801D0000));
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                // Found: reads the word 4 bytes into the record CdSearchFile filled and stores it
                // through the caller's S3 pointer.
                uint addr = unchecked(c.V0 + 0x25E4u);
                c.V0 = p.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                p.WriteU32(c.S3, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S3, c.V0);
                while (true)
                {
                    ExecutionTrace.Block(0x800edcd4u);
                    Interrupts.Poll(c, m);
                    c.RA = 0x800edcdcu;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_800EE034(c, m);
                    c.A0 = 0x2u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)0x2, c.A0, 0u);
                    c.A1 = unchecked((uint)((int)0x801D0000));
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
                    src = c.A1;
                    c.A1 = unchecked(c.A1 + 0x25E0u);
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)0x25E0, c.A1, src);
                    c.A2 = 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                    c.RA = 0x800edcf0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    // CdControl(2, record start, 0) repeats until nonzero; the record's leading
                    // bytes are passed as the command parameter.
                    CdControl(c, m);
                    if (c.V0 != 0u)
                    {
                        break;
                    }
                    c.V0 = 0x1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)0x1, c.V0, 0u);
                }
                // A successful search returns 1.
                c.V0 = 0x1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)0x1, c.V0, 0u);
            }
            // Restores RA and S0–S3 from the slots saved at entry, then releases the 0x60-byte
            // frame.
            uint slot = c.SP + 0x58u;
            c.RA = p.ReadU32(slot);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, slot, c.RA);
            slot = c.SP + 0x54u;
            c.S3 = p.ReadU32(slot);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, slot, c.S3);
            slot = c.SP + 0x50u;
            c.S2 = p.ReadU32(slot);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, slot, c.S2);
            slot = c.SP + 0x4Cu;
            c.S1 = p.ReadU32(slot);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, slot, c.S1);
            slot = c.SP + 0x48u;
            c.S0 = p.ReadU32(slot);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, slot, c.S0);
            src = c.SP;
            c.SP = unchecked(c.SP + 0x60u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)0x60, c.SP, src);
        }

        // @ 0x800edd18 (local 0x800edd18), code_800edd18
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800EDD18(CpuContext c, IMemory m)
        {
            var p = (PSMemory)m;
            uint src;
            ExecutionTrace.Enter(0x800edd18u);
            // @ 0x800edd18 addiu sp,sp,-0x18
            src = c.SP;
            // Small frame only to keep RA across the call; A0 and A1 pass through unchanged.
            c.SP = unchecked(c.SP + 0xFFFFFFE8u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)-0x18, c.SP, src);
            // @ 0x800edd1c sw ra,0x10(sp)
            p.WriteU32(c.SP + 0x10u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x10u, c.RA);
            // @ 0x800edd20 jal 0x800edbf8
            // 0x800edbf8
            c.RA = 0x800edd28u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // V0 set by func_800EDBF8 (1 found, 0 not found) is left as this function's return
            // value.
            func_800EDBF8(c, m);
            uint slot = c.SP + 0x10u;
            c.RA = p.ReadU32(slot);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, slot, c.RA);
            src = c.SP;
            c.SP = unchecked(c.SP + 0x18u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)0x18, c.SP, src);
        }

        // @ 0x800edd38 (local 0x800edd38), code_800edd38
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800EDD38(CpuContext c, IMemory m)
        {
            var p = (PSMemory)m;
            uint src;
            ExecutionTrace.Enter(0x800edd38u);
            // @ 0x800edd38 addiu sp,sp,-0x20
            src = c.SP;
            // Frame of 0x20 bytes: sp+0x10 receives a CdIntToPos position, and sp+0x18 and sp+0x1C
            // hold S0 and RA.
            c.SP = unchecked(c.SP + 0xFFFFFFE0u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)-0x20, c.SP, src);
            // @ 0x800edd3c sw s0,0x18(sp)
            p.WriteU32(c.SP + 0x18u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x18u, c.S0);
            // @ 0x800edd40 move s0,a1
            c.S0 = c.A1;
            // S0 keeps the caller's a1, a byte offset into the file, across the CdPosToInt call.
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 5, c.S0);
            // @ 0x800edd44 bne a2,zero,0x800edd68
            // 0x800edd68
            if (c.A2 != 0u)
            {
                // @ 0x800edd48 sw ra,0x1c(sp)
                p.WriteU32(c.SP + 0x1Cu, c.RA);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x1Cu, c.RA);
                // A nonzero a2 skips all CD work and returns -1 (0xFFFFFFFF).
                c.V0 = 0xFFFFFFFFu;
                if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
            }
            else
            {
                // @ 0x800edd48 sw ra,0x1c(sp)
                p.WriteU32(c.SP + 0x1Cu, c.RA);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x1Cu, c.RA);
                c.A0 = unchecked((uint)((int)0x801D0000));
                if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                src = c.A0;
                c.A0 = unchecked(c.A0 + 0x25E0u);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)0x25E0, c.A0, src);
                c.RA = 0x800edd64u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // Converts the position at the start of the shared record to a sector number,
                // returned in V0.
                CdPosToInt(c, m);
                c.A1 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
                // Divides the byte offset by 2048 with rounding toward zero, so the sector offset
                // is a signed quotient.
                if ((int)c.A1 >= 0)
                {
                    src = c.A1;
                    c.A0 = unchecked((uint)((int)c.A1 >> 11));
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 5, 11, c.A0, src);
                }
                else
                {
                    src = c.A1;
                    c.A0 = unchecked((uint)((int)c.A1 >> 11));
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 5, 11, c.A0, src);
                    src = c.A1;
                    // For a negative offset, adding 0x7FF before the arithmetic shift rounds
                    // toward zero: -5000 + 2047 = -2953, and -2953 >> 11 = -2, matching -5000 /
                    // 2048; the first shift result in A0 is overwritten.
                    c.A1 = unchecked(c.A1 + 0x7FFu);
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)0x7FF, c.A1, src);
                    src = c.A1;
                    c.A0 = unchecked((uint)((int)c.A1 >> 11));
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 5, 11, c.A0, src);
                }
                uint lhs = c.V0;
                uint rhs = c.A0;
                // Target sector is the file's start sector plus the offset quotient; for offset
                // 5000 that adds 2, and the remaining 904 bytes are dropped.
                c.A0 = unchecked(lhs + rhs);
                if (Pgxp.CpuTracking) PgxpCpu.Add(4, 2, 4, c.A0, lhs, rhs);
                // @ 0x800edd68 addiu a0,sp,0x10
                src = c.SP;
                c.A1 = unchecked(c.SP + 0x10u);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, (short)0x10, c.A1, src);
                c.RA = 0x800edd84u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // CdIntToPos(a0 = target sector, a1 = sp+0x10) writes the position that the
                // command below reads.
                CdIntToPos(c, m);
                while (true)
                {
                    ExecutionTrace.Block(0x800edd84u);
                    Interrupts.Poll(c, m);
                    c.RA = 0x800edd8cu;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_800EE034(c, m);
                    c.A0 = 0x15u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)0x15, c.A0, 0u);
                    src = c.SP;
                    c.A1 = unchecked(c.SP + 0x10u);
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, (short)0x10, c.A1, src);
                    c.A2 = 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                    c.RA = 0x800edd9cu;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    // CdControlB(0x15, sp+0x10, 0) repeats, with func_800EE034 before each try,
                    // until it returns nonzero.
                    CdControlB(c, m);
                    if (c.V0 != 0u)
                    {
                        break;
                    }
                    c.V0 = 0x1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)0x1, c.V0, 0u);
                }
                // The seek path returns 1.
                c.V0 = 0x1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)0x1, c.V0, 0u);
            }
            // @ 0x800edda0 lw ra,0x1c(sp)
            uint slot = c.SP + 0x1Cu;
            // Restores RA and S0 and releases the 0x20-byte frame on both paths.
            c.RA = p.ReadU32(slot);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, slot, c.RA);
            // @ 0x800edda4 lw s0,0x18(sp)
            slot = c.SP + 0x18u;
            c.S0 = p.ReadU32(slot);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, slot, c.S0);
            src = c.SP;
            c.SP = unchecked(c.SP + 0x20u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)0x20, c.SP, src);
        }

        // @ 0x800eddb8 (local 0x800eddb8), code_800eddb8
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800EDDB8(CpuContext c, IMemory m)
        {
            var p = (PSMemory)m;
            uint src;
            ExecutionTrace.Enter(0x800eddb8u);
            // @ 0x800eddb8 addiu sp,sp,-0x18
            src = c.SP;
            c.SP = unchecked(c.SP + 0xFFFFFFE8u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)-0x18, c.SP, src);
            // @ 0x800eddbc sw ra,0x10(sp)
            p.WriteU32(c.SP + 0x10u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x10u, c.RA);
            // @ 0x800eddc0 move a1,a0
            c.A1 = c.A0;
            // The caller's a0 becomes the name argument for CdSearchFile.
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 4, c.A1);
            // @ 0x800eddc4 lui a0,0x801d
            c.A0 = unchecked((uint)((int)0x801D0000));
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            // @ 0x800eddc8 addiu a0,a0,0x25e0
            src = c.A0;
            c.A0 = unchecked(c.A0 + 0x25E0u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)0x25E0, c.A0, src);
            c.RA = 0x800eddd4u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // Fills the shared record at 0x801D25E0; its V0 result is not tested before the loop
            // overwrites V0.
            CdSearchFile(c, m);
            // Repeats func_800EE034 and CdControl(0x15, record start, 0) until CdControl returns
            // nonzero.
            do
            {
                ExecutionTrace.Block(0x800eddd4u);
                Interrupts.Poll(c, m);
                c.RA = 0x800edddcu;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800EE034(c, m);
                c.A0 = 0x15u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)0x15, c.A0, 0u);
                c.A1 = unchecked((uint)((int)0x801D0000));
                if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
                src = c.A1;
                c.A1 = unchecked(c.A1 + 0x25E0u);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)0x25E0, c.A1, src);
                c.A2 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                c.RA = 0x800eddf0u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                CdControl(c, m);
            }
            while (c.V0 == 0u);
            uint slot = c.SP + 0x10u;
            c.RA = p.ReadU32(slot);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, slot, c.RA);
            // Always returns 0, whatever the search or command returned.
            c.V0 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
            src = c.SP;
            c.SP = unchecked(c.SP + 0x18u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)0x18, c.SP, src);
        }
    }
}
