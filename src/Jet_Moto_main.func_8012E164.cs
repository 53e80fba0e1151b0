/*
 * Walks a table of 20 records, 264 bytes apart, addressed at negative offsets from 0x801E0000, and
 * also updates single records in that table. func_8012E164 is a translated MIPS routine. It saves
 * its callee-saved registers in a 56-byte stack frame and gets two values from func_800F03F4 and
 * AddCOMB. It then steps through the records in lockstep with a caller-supplied array of 892-byte
 * entries. For each flagged record it updates fields, computes a value into GP+1052 and calls
 * func_8012CBF8. func_8012E328 stores A1 into the per-record word that func_8012E164 reads just
 * before each func_8012CBF8 call. Every register step is mirrored to PgxpCpu, using MIPS register
 * numbers, when Pgxp.CpuTracking is set.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        // Jet_Moto_main
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8012E164(CpuContext c, IMemory m)
        {
            var M = (PSMemory)m;
            ExecutionTrace.Enter(0x8012E164u);
            uint spIn = c.SP;
            // The 56-byte frame holds RA and S0–S6 at SP+24..52; the epilogue reloads the same
            // slots and adds 56 back, so both ends must change together.
            c.SP = c.SP - 56u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29,29,-56,c.SP,spIn);
            M.WriteU32(c.SP + 36u ,c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19,c.SP + 36u,c.S3);
            // S3 keeps the word at GP+1048 for the whole call; it picks the GP+1052 formula and is
            // passed as A2 to func_8012CBF8.
            c.S3 = M.ReadU32(c.GP + 1048u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19,c.GP + 1048u,c.S3);
            M.WriteU32(c.SP + 24u ,c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16,c.SP + 24u,c.S0);
            // S0 is the cursor into the caller's array and moves 892 bytes per iteration, so A0
            // must point at the first of 20 such entries.
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16,4,c.S0);
            M.WriteU32(c.SP + 48u ,c.S6);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(22,c.SP + 48u,c.S6);
            // S6 is the loop bound; S2 counts record indices 0 through 19.
            c.S6 = 20u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(22,0,20,c.S6, 0u);
            M.WriteU32(c.SP + 52u ,c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31,c.SP + 52u,c.RA);
            M.WriteU32(c.SP + 44u ,c.S5);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(21,c.SP + 44u,c.S5);
            M.WriteU32(c.SP + 40u ,c.S4);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20,c.SP + 40u,c.S4);
            M.WriteU32(c.SP + 32u ,c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18,c.SP + 32u,c.S2);
            M.WriteU32(c.SP + 28u ,c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17,c.SP + 28u,c.S1);
            /* Pseudo "ADDRESS" node */
            c.RA = 2148721048u;
            // RA is loaded with the address following the call, as the MIPS jal would set it,
            // before the translated call is made directly.
            if (Pgxp.CpuTracking) PgxpCpu.Const(31,c.RA);
            func_800F03F4(c , m);
            uint retV0 = c.V0;
            c.V0 = c.V0 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2,2,16,c.V0,retV0);
            // Keeps only the low 16 bits of func_800F03F4's result, sign-extended; e.g. 0x0001FFFF
            // becomes -1. S4 is passed as A1 to func_8012CBF8 for every flagged record.
            c.S4 = (uint)((int)c.V0 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(20,2,16,c.S4,c.V0);
            /* Pseudo "ADDRESS" node */
            c.RA = 2148721060u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31,c.RA);
            AddCOMB(c , m);
            c.S2 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(18,0,c.S2);
            c.S1 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17,0,c.S1);
            // AddCOMB's result goes to GP+1080, and the loop rereads it from memory each
            // iteration, so a callee that changes GP+1080 affects later records.
            M.WriteU32(c.GP + 1080u ,c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.GP + 1080u,c.V0);
            c.V1 = unchecked(c.S3 - 1u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3,19,-1,c.V1,c.S3);
            c.V0 = c.V1 << 1;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2,3,1,c.V0,c.V1);
            // S5 = 3*(S3-1), worked as V1 = S3-1, V0 = 2*V1, S5 = V0+V1; e.g. S3=4 gives 3, 6,
            // then 9.
            c.S5 = c.V0 + c.V1;
            if (Pgxp.CpuTracking) PgxpCpu.Add(21,2,3,c.S5,c.V0,c.V1);
            while (true)
            {
                ExecutionTrace.Block(0x8012E1BCu);
                Interrupts.Poll(c, m);
                // Signed compare of S2 against 20 ends the loop after exactly 20 passes.
                c.V0 = ((int)c.S2 < (int)c.S6) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2,18,22,c.V0,c.S2,c.S6);
                if (c.V0 == 0u) { break; }
                /* Pseudo "ADDRESS" node */
                c.At = 2149449728u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At);
                // S1 is index*264, so At is the record base; the negative displacements below
                // select its fields.
                c.At = c.At + c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1,1,17,c.At,2149449728u,c.S1);
                c.V0 = M.ReadU8(c.At - 12279u);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                // A zero flag byte skips all of the record's work, but the cursors still advance
                // below.
                if (c.V0 != 0)
                {
                /* Pseudo "ADDRESS" node */
                c.At = 2149449728u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At);
                c.At = c.At + c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1,1,17,c.At,2149449728u,c.S1);
                c.V0 = M.ReadU32(c.At - 12216u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2,c.At - 12216u,c.V0);
                // Clears the word at +800 of the object whose pointer sits at record -12216.
                M.WriteU32(c.V0 + 800u ,0u);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0,c.V0 + 800u,0u);
                c.V0 = M.ReadU32(c.S0 + 220u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2,c.S0 + 220u,c.V0);
                // delay slot (instruction moved)
                if (c.V0 == 0)
                {
                    c.V0 = M.ReadU32(c.S0 + 224u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2,c.S0 + 224u,c.V0);
                    // delay slot (instruction moved)
                    if (c.V0 == 0)
                    {
                        c.V0 = M.ReadU32(c.S0 + 228u);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2,c.S0 + 228u,c.V0);
                    }
                }
                if (c.V0 != 0)
                {
                    /* Pseudo "ADDRESS" node */
                    c.At = 2149449728u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At);
                    c.At = c.At + c.S1;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1,1,17,c.At,2149449728u,c.S1);
                    c.V0 = (uint)(short)M.ReadU16(c.At - 12068u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(2,c.At - 12068u,c.V0);
                    c.V1 = c.V0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(3,2,c.V1);
                    c.V0 = ((int)c.V0 < 21) ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2,2,21,c.V0,c.V1);
                    // The signed halfword at record -12068 is stored back as value+1 only when it
                    // is below 21, so it saturates at 21: 20 becomes 21, 21 stays 21. This branch
                    // computes V1+1 but writes nothing.
                    if (c.V0 == 0)
                    {
                        c.V0 = unchecked(c.V1 + 1u);
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(2,3,1,c.V0,c.V1);
                    }
                    else
                    {
                        c.V0 = unchecked(c.V1 + 1u);
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(2,3,1,c.V0,c.V1);
                        /* Pseudo "ADDRESS" node */
                        c.At = 2149449728u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At);
                        c.At = c.At + c.S1;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(1,1,17,c.At,2149449728u,c.S1);
                        M.WriteU16(c.At - 12068u ,(ushort)c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sh(2,c.At - 12068u,c.V0);
                    }
                    c.A1 = M.ReadU16(c.S0 + 236u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(5,c.S0 + 236u,c.A1);
                    c.A0 = c.S2;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4,18,c.A0);
                    c.A2 = c.S0 + 220u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(6,16,220,c.A2,c.S0);
                    uint a1Raw = c.A1;
                    c.A1 = c.A1 << 16;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(5,5,16,c.A1,a1Raw);
                    uint a1Shifted = c.A1;
                    // Arguments for func_8012A520: A0 is the record index, A1 the sign-extended
                    // halfword at S0+236, and A2 the address of the three words tested above.
                    c.A1 = (uint)((int)c.A1 >> 16);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(5,5,16,c.A1,a1Shifted);
                    /* Pseudo "ADDRESS" node */
                    c.RA = 2148721256u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31,c.RA);
                    func_8012A520(c , m);
                    // The halfword is reread after the call and copied into a 2-byte-per-slot
                    // array at 0x801E0000-7000; e.g. S2=3 writes at offset 6. Only its low 16 bits
                    // are stored, so the missing sign extension has no effect.
                    c.V1 = M.ReadU16(c.S0 + 236u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(3,c.S0 + 236u,c.V1);
                    c.A0 = 2149449728u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(4,c.A0);
                    c.A0 = c.A0 - 7000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4,4,-7000,c.A0,2149449728u);
                    c.V0 = c.S2 << 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2,18,1,c.V0,c.S2);
                    uint slotOffset = c.V0;
                    c.V0 = c.V0 + c.A0;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2,2,4,c.V0,slotOffset,c.A0);
                    M.WriteU16(c.V0 ,(ushort)c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(3,c.V0,c.V1);
                }
                c.V0 = M.ReadU32(c.GP + 1080u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2,c.GP + 1080u,c.V0);
                c.V1 = 2149122048u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3,c.V1);
                c.V1 = c.V1 - 21564u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3,3,-21564,c.V1,2149122048u);
                uint tableIndex = c.V0;
                c.V0 = c.V0 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2,2,2,c.V0,tableIndex);
                uint tableOffset = c.V0;
                c.V0 = c.V0 + c.V1;
                // Indexes a word table at 0x80190000-21564 by the GP+1080 value times 4; e.g.
                // value 5 reads offset 20.
                if (Pgxp.CpuTracking) PgxpCpu.Add(2,2,3,c.V0,tableOffset,c.V1);
                c.At = 2149449728u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At);
                c.At = c.At + c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1,1,17,c.At,2149449728u,c.S1);
                c.V1 = (uint)(short)M.ReadU16(c.At - 12038u);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(3,c.At - 12038u,c.V1);
                uint tableAddress = c.V0;
                c.V0 = M.ReadU32(c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2,tableAddress,c.V0);
                uint entryOffset = c.V1;
                c.V1 = unchecked(c.V0 + c.V1);
                // The table word plus the signed halfword at record -12038 gives the base value
                // V1, which is written to GP+1052 first as the default.
                if (Pgxp.CpuTracking) PgxpCpu.Add(3,2,3,c.V1,c.V0,entryOffset);
                c.V0 = ((int)c.S3 < 2) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2,19,2,c.V0,c.S3);
                M.WriteU32(c.GP + 1052u ,c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3,c.GP + 1052u,c.V1);
                // Signed test: for S3 of 0, GP+1052 becomes V1-4. For S3 of 1 or below zero (other
                // than 0), V1 stays. The V1+3 at the next line is overwritten at once.
                if (c.V0 != 0)
                {
                    c.V0 = unchecked(c.V1 + 3u);
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(2,3,3,c.V0,c.V1);
                    c.V0 = unchecked(c.V1 - 4u);
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(2,3,-4,c.V0,c.V1);
                    if (c.S3 == 0)
                    {
                        M.WriteU32(c.GP + 1052u ,c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.GP + 1052u,c.V0);
                    }
                }
                else
                {
                    c.V0 = unchecked(c.V1 + 3u);
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(2,3,3,c.V0,c.V1);
                    uint partialV0 = c.V0;
                    // For S3 ≥ 2 the stored value is V1+3+S5, which equals V1+3*S3; e.g. S3=2
                    // gives V1+6.
                    c.V0 = c.V0 + c.S5;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2,2,21,c.V0,partialV0,c.S5);
                    M.WriteU32(c.GP + 1052u ,c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.GP + 1052u,c.V0);
                }
                /* Pseudo "ADDRESS" node */
                c.At = 2149449728u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At);
                c.At = c.At + c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1,1,17,c.At,2149449728u,c.S1);
                // Loads the record word at -12212, the field func_8012E328 sets, into V1 just
                // before func_8012CBF8 is called with the index, S4 and S3.
                c.V1 = M.ReadU32(c.At - 12212u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3,c.At - 12212u,c.V1);
                c.A0 = c.S2;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4,18,c.A0);
                c.A1 = c.S4;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5,20,c.A1);
                c.A2 = c.S3;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6,19,c.A2);
                /* Pseudo "ADDRESS" node */
                c.RA = 2148721388u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31,c.RA);
                func_8012CBF8(c , m);
                }
                uint s1Prev = c.S1;
                // S1, S0 and S2 advance together on every pass, flagged or not, keeping record,
                // caller entry and index aligned.
                c.S1 = c.S1 + 264u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(17,17,264,c.S1,s1Prev);
                uint s0Prev = c.S0;
                c.S0 = c.S0 + 892u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16,16,892,c.S0,s0Prev);
                uint s2Prev = c.S2;
                c.S2 = c.S2 + 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(18,18,1,c.S2,s2Prev);
            }
            // Restores RA and S0–S6 from the slots saved in the prologue, then releases the
            // 56-byte frame.
            c.RA = M.ReadU32(c.SP + 52u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31,c.SP + 52u,c.RA);
            c.S6 = M.ReadU32(c.SP + 48u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(22,c.SP + 48u,c.S6);
            c.S5 = M.ReadU32(c.SP + 44u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(21,c.SP + 44u,c.S5);
            c.S4 = M.ReadU32(c.SP + 40u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20,c.SP + 40u,c.S4);
            c.S3 = M.ReadU32(c.SP + 36u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19,c.SP + 36u,c.S3);
            c.S2 = M.ReadU32(c.SP + 32u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18,c.SP + 32u,c.S2);
            c.S1 = M.ReadU32(c.SP + 28u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17,c.SP + 28u,c.S1);
            c.S0 = M.ReadU32(c.SP + 24u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16,c.SP + 24u,c.S0);
            uint spOut = c.SP;
            c.SP = c.SP + 56u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29,29,56,c.SP,spOut);
            return;
        }

        // Jet_Moto_main
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8012E328(CpuContext c, IMemory m)
        {
            var M = (PSMemory)m;
            ExecutionTrace.Enter(0x8012E328u);
            c.V0 = c.A0 << 5;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2,4,5,c.V0,c.A0);
            uint shifted = c.V0;
            c.V0 = c.V0 + c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2,2,4,c.V0,shifted,c.A0);
            uint index = c.V0;
            c.V0 = c.V0 << 3;
            // Computes A0*33*8 = A0*264, the record stride used by func_8012E164; e.g. A0=2 gives
            // 528.
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2,2,3,c.V0,index);
            /* Pseudo "ADDRESS" node */
            c.At = 2149449728u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At);
            c.At = c.At + c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1,1,2,c.At,2149449728u,c.V0);
            // The record's linked-object pointer at -12216 is read before the record is modified.
            c.V1 = M.ReadU32(c.At - 12216u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3,c.At - 12216u,c.V1);
            /* Pseudo "ADDRESS" node */
            c.At = 2149449728u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At);
            c.At = c.At + c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1,1,2,c.At,2149449728u,c.V0);
            // A1 becomes the word that func_8012E164 later loads for this record just before
            // calling func_8012CBF8.
            M.WriteU32(c.At - 12212u ,c.A1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(5,c.At - 12212u,c.A1);
            c.V0 = 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2,0,1,c.V0, 0u);
            // Sets the word at +760 of the linked object to 1; func_8012E164 clears +800 of that
            // same object instead.
            M.WriteU32(c.V1 + 760u ,c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.V1 + 760u,c.V0);
            return;
        }
    }
}
