/*
 * Looks up a 20-byte entry in a global table using a type code, and acts only when that entry's
 * first word is 1. The code from A1 is first remapped using the low four bits of the value
 * returned by func_8010413C, so some codes swap to a neighbouring code for part of that range.
 * When the entry qualifies, a pointer from func_800FD4D0 is filled through func_800FD6B4 and
 * direct stores. It is then passed with a chosen slot of the A0 structure to func_800F80B8, and
 * func_80156E6C runs last with the A0 structure and the code. Callee-saved registers are kept in a
 * 56-byte stack frame for the whole routine.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Memory;
using Recompiled;
namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Inputs: A0 is a base pointer kept in S3, A1 is the type code kept in S0, and A2 and A3
        /// are values stored later at offsets 32 and 36 of the new item. Three more words are read
        /// at 72, 76 and 80 above the new SP, which is the caller's outgoing argument area from its
        /// offset 16.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ProcessTableEntry(CpuContext c, IMemory m)
        {
            // The IMemory is cast to the concrete PSMemory for its typed reads and writes; an
            // argument of any other type throws InvalidCastException here.
            PSMemory mem = (PSMemory)m;
            // Records entry into this routine under its own guest entry address.
            ExecutionTrace.Enter(0x80157138u);
            // These locals capture a register's value just before it is overwritten, so the
            // tracking calls can receive both the source and the result.
            uint t7;
            uint t9;
            uint t6;
            uint v0;
            uint v1;
            uint t8;
            uint at;
            // modeSet marks that a remap stage has already fixed S0, so later stages are skipped.
            // scaled marks that V0 already holds S0 times four for the index computation.
            bool modeSet = false;
            bool scaled = false;

            // 0x80157138: addiu       $sp, $sp, -0x38
            t7 = c.SP;
            // Opens a 56-byte frame. The stores that follow save S0 to S7 and RA at offsets 16 to
            // 48, and the epilogue reloads them from the same slots.
            c.SP = unchecked(c.SP - 56u);
            // Each PgxpCpu call reports the operation just done, with register numbers and values,
            // and it runs only when Pgxp.CpuTracking is on.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -56, c.SP, t7);
            // 0x8015713C: sw          $s4, 0x20($sp)
            mem.WriteU32(c.SP + 32u, c.S4);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 32u, c.S4);
            // 0x80157140: lw          $s4, 0x48($sp)
            t9 = c.SP + 72u;
            // Offset 72 lies past the 56-byte frame, so this is the caller's stack word at its
            // offset 16, the fifth argument. S4 later supplies the value stored at item offset 40
            // and picks a slot through the codes 87, 98 and 99.
            c.S4 = mem.ReadU32(t9);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, t9, c.S4);
            // 0x80157144: sw          $s7, 0x2C($sp)
            mem.WriteU32(c.SP + 44u, c.S7);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(23, c.SP + 44u, c.S7);
            // 0x80157148: lw          $s7, 0x4C($sp)
            t6 = c.SP + 76u;
            // This is the caller's stack word at its offset 20. S7 is the third argument to
            // func_800FD6B4, and when it equals 1 with code 16 it selects the slot at S3 plus
            // 1104.
            c.S7 = mem.ReadU32(t6);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(23, t6, c.S7);
            // 0x8015714C: sw          $s3, 0x1C($sp)
            mem.WriteU32(c.SP + 28u, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 28u, c.S3);
            // 0x80157150: move        $s3, $a0
            c.S3 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(19, 4, c.S3);
            // 0x80157154: sw          $s0, 0x10($sp)
            mem.WriteU32(c.SP + 16u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
            // 0x80157158: move        $s0, $a1
            c.S0 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 5, c.S0);
            // 0x8015715C: sw          $s5, 0x24($sp)
            mem.WriteU32(c.SP + 36u, c.S5);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 36u, c.S5);
            // 0x80157160: move        $s5, $a2
            c.S5 = c.A2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(21, 6, c.S5);
            // 0x80157164: sw          $s6, 0x28($sp)
            mem.WriteU32(c.SP + 40u, c.S6);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP + 40u, c.S6);
            // 0x80157168: move        $s6, $a3
            c.S6 = c.A3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(22, 7, c.S6);
            // 0x8015716C: sw          $ra, 0x30($sp)
            mem.WriteU32(c.SP + 48u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 48u, c.RA);
            // 0x80157170: sw          $s2, 0x18($sp)
            mem.WriteU32(c.SP + 24u, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 24u, c.S2);
            // 0x80157174: sw          $s1, 0x14($sp)
            mem.WriteU32(c.SP + 20u, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20u, c.S1);
            // 0x80157178: jal         0x8010413C
            c.RA = unchecked((uint)0x8015717Cu);
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8010413C(c, m);

            // Only the low four bits of the call's V0 are kept, so V1 is in 0 to 15 and the signed
            // compares below never see a negative value.
            v0 = c.V0;
            c.V1 = c.V0 & 15u;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 2, 15, c.V1, v0);
            // First remap stage: code 36 becomes 7 when V1 is below 4. For example, V1 = 2 gives
            // S0 = 7 and skips the later stages. With V1 of 4 or more, or with any other code, V0
            // is left at 7 for the next stage's comparison.
            c.V0 = 36u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 36, c.V0, 0u);
            if (c.S0 != c.V0)
            {
                c.V0 = 7u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 7, c.V0, 0u);
            }
            else
            {
                c.V0 = 7u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 7, c.V0, 0u);
                c.V0 = (uint)(((int)c.V1 < 4) ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, 4, c.V0, c.V1);
                if (c.V0 == 0u)
                {
                    c.V0 = 7u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 7, c.V0, 0u);
                }
                else
                {
                    c.V0 = 7u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 7, c.V0, 0u);
                    c.S0 = 7u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, 7, c.S0, 0u);
                    modeSet = true;
                }
            }
            // Second stage: code 7 becomes 36 when V1 is below 6, so V1 = 5 turns 7 into 36;
            // otherwise V0 becomes 5 for the next comparison. A code changed by the first stage
            // never reaches here, so 36 and 7 cannot swap twice.
            if (!modeSet)
            {
                if (c.S0 != c.V0)
                {
                    c.V0 = 5u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 5, c.V0, 0u);
                }
                else
                {
                    c.V0 = 5u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 5, c.V0, 0u);
                    c.V0 = (uint)(((int)c.V1 < 6) ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, 6, c.V0, c.V1);
                    if (c.V0 == 0u)
                    {
                        c.V0 = 5u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 5, c.V0, 0u);
                    }
                    else
                    {
                        c.V0 = 5u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 5, c.V0, 0u);
                        c.S0 = 36u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, 36, c.S0, 0u);
                        modeSet = true;
                    }
                }
            }
            // Third stage, for code 5: V1 below 3 gives 6, V1 of 14 or 15 gives 4, and V1 from 3
            // to 13 leaves 5 unchanged. Results 6 and 4 set modeSet, so the fourth stage cannot
            // turn them back into 5.
            if (!modeSet)
            {
                if (c.S0 != c.V0)
                {
                    c.V0 = 4u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 4, c.V0, 0u);
                }
                else
                {
                    c.V0 = 4u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 4, c.V0, 0u);
                    c.V0 = (uint)(((int)c.V1 < 3) ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, 3, c.V0, c.V1);
                    if (c.V0 == 0u)
                    {
                        // For V1 of 3 or more, this second test separates 14 and 15 from 3 to 13.
                        c.V0 = (uint)(((int)c.V1 < 14) ? 1 : 0);
                        if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, 14, c.V0, c.V1);
                        if (c.V0 != 0u)
                        {
                            c.V0 = 4u;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 4, c.V0, 0u);
                        }
                        else
                        {
                            c.V0 = 4u;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 4, c.V0, 0u);
                            c.S0 = 4u;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, 4, c.S0, 0u);
                            modeSet = true;
                        }
                    }
                    else
                    {
                        c.V0 = (uint)(((int)c.V1 < 14) ? 1 : 0);
                        if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, 14, c.V0, c.V1);
                        c.S0 = 6u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, 6, c.S0, 0u);
                        modeSet = true;
                    }
                }
            }
            // Fourth stage, for codes 4 and 6, which each become 5 when V1 is below 5. Every other
            // code leaves this block with V0 already equal to S0 times four and scaled set.
            if (!modeSet)
            {
                if (c.S0 == c.V0)
                {
                    c.V0 = 6u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 6, c.V0, 0u);
                }
                else
                {
                    c.V0 = 6u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 6, c.V0, 0u);
                    if (c.S0 != c.V0)
                    {
                        t7 = c.S0;
                        c.V0 = unchecked(c.S0 << 2);
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 16, 2, c.V0, t7);
                        scaled = true;
                    }
                    else
                    {
                        t7 = c.S0;
                        c.V0 = unchecked(c.S0 << 2);
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 16, 2, c.V0, t7);
                    }
                }
                // Only codes 4 and 6 get here. V1 of 5 or more keeps the code. Below 5 the code
                // becomes 5, and since scaled stays false, the shift after this block recomputes
                // V0 from the new S0, giving 20 instead of 16 or 24.
                if (!scaled)
                {
                    v1 = c.V1;
                    c.V0 = (uint)(((int)c.V1 < 5) ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, 5, c.V0, v1);
                    if (c.V0 == 0u)
                    {
                        t9 = c.S0;
                        c.V0 = unchecked(c.S0 << 2);
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 16, 2, c.V0, t9);
                        scaled = true;
                    }
                    else
                    {
                        t9 = c.S0;
                        c.V0 = unchecked(c.S0 << 2);
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 16, 2, c.V0, t9);
                        c.S0 = 5u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, 5, c.S0, 0u);
                    }
                }
            }
            // Reached with scaled false when a stage set modeSet, or when 4 or 6 was replaced by
            // 5; V0 becomes the final S0 times four.
            if (!scaled)
            {
                t9 = c.S0;
                c.V0 = unchecked(c.S0 << 2);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 16, 2, c.V0, t9);
            }
            v0 = c.V0;
            t7 = c.S0;
            // V0 plus S0 is S0 times five, and the shift makes S2 equal S0 times 20, the byte
            // offset of a 20-byte entry; code 7 gives 140. S2 stays live across the calls below so
            // the entry can be read again.
            c.V0 = unchecked(v0 + t7);
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 16, c.V0, v0, t7);
            t9 = c.V0;
            c.S2 = unchecked(c.V0 << 2);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(18, 2, 2, c.S2, t9);
            // The lui constant less 20312 is the table base; adding S2 and reading the first word
            // of that entry gives V1.
            c.At = 2149384192u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            t6 = c.At;
            t8 = c.S2;
            c.At = unchecked(t6 + t8);
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 18, c.At, t6, t8);
            at = unchecked(c.At - 20312u);
            c.V1 = mem.ReadU32(at);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, at, c.V1);
            c.V0 = 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, 0u);
            // Only an entry whose first word is 1 is processed; any other value goes straight to
            // the epilogue with no further calls.
            if (c.V1 == c.V0)
            {
                c.RA = unchecked((uint)0x80157234u);
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // func_800FD4D0 returns a pointer in V0, kept in S1. A zero result also leads
                // straight to the epilogue with nothing written.
                func_800FD4D0(c, m);
                c.S1 = c.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(17, 2, c.S1);
                if (c.S1 == 0u)
                {
                    c.A0 = c.S1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
                }
                else
                {
                    // haveTarget marks that A0 already holds the slot for code 16 with S7 equal to
                    // 1. skipLink marks that no slot matched, so func_800F80B8 must not be called.
                    bool haveTarget = false;
                    bool skipLink = false;
                    c.A0 = c.S1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
                    // The caller's stack word at its offset 24 goes in A3. A1 is the entry's
                    // address, the same base-plus-S2 sum as before, and A2 is S7.
                    t6 = c.SP + 80u;
                    c.A3 = mem.ReadU32(t6);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(7, t6, c.A3);
                    c.A1 = 2149384192u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
                    t7 = c.A1;
                    c.A1 = unchecked(c.A1 - 20312u);
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, -20312, c.A1, t7);
                    t9 = c.S2;
                    t6 = c.A1;
                    c.A1 = unchecked(t9 + t6);
                    if (Pgxp.CpuTracking) PgxpCpu.Add(5, 18, 5, c.A1, t9, t6);
                    c.A2 = c.S7;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(6, 23, c.A2);
                    c.RA = unchecked((uint)0x80157258u);
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_800FD6B4(c, m);
                    // After func_800FD6B4 returns, the saved A2 and A3 values are stored at item
                    // offsets 32 and 36.
                    mem.WriteU32(c.S1 + 32u, c.S5);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.S1 + 32u, c.S5);
                    mem.WriteU32(c.S1 + 36u, c.S6);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.S1 + 36u, c.S6);
                    c.At = 2149384192u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    t6 = c.At;
                    t7 = c.S2;
                    c.At = unchecked(t6 + t7);
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 18, c.At, t6, t7);
                    // The entry's first word is read again here instead of reusing the earlier 1.
                    // When it reads 4, item offset 40 gets the sign-extended halfword at entry
                    // offset 10, because 20302 is 10 less than 20312. Otherwise offset 40 gets S4.
                    t9 = unchecked(c.At - 20312u);
                    c.V1 = mem.ReadU32(t9);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, t9, c.V1);
                    c.V0 = 4u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 4, c.V0, 0u);
                    if (c.V1 == c.V0)
                    {
                        c.At = 2149384192u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        t6 = c.At;
                        t7 = c.S2;
                        c.At = unchecked(t6 + t7);
                        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 18, c.At, t6, t7);
                        t9 = unchecked(c.At - 20302u);
                        c.V0 = (uint)(short)mem.ReadU16(t9);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, t9, c.V0);
                        mem.WriteU32(c.S1 + 40u, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 40u, c.V0);
                        c.V0 = 16u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 16, c.V0, 0u);
                    }
                    else
                    {
                        mem.WriteU32(c.S1 + 40u, c.S4);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.S1 + 40u, c.S4);
                        c.V0 = 16u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 16, c.V0, 0u);
                    }
                    // Slot choice begins: code 16 with S7 equal to 1 targets S3 plus 1104
                    // directly. Every other path leaves V0 at 36 for the comparisons in the next
                    // block.
                    if (c.S0 != c.V0)
                    {
                        c.V0 = 36u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 36, c.V0, 0u);
                    }
                    else
                    {
                        c.V0 = 36u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 36, c.V0, 0u);
                        c.V0 = 1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, 0u);
                        if (c.S7 != c.V0)
                        {
                            c.V0 = 36u;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 36, c.V0, 0u);
                        }
                        else
                        {
                            c.V0 = 36u;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 36, c.V0, 0u);
                            t8 = c.S3;
                            c.A0 = unchecked(c.S3 + 1104u);
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 19, 1104, c.A0, t8);
                            haveTarget = true;
                        }
                    }
                    // For codes 36, 7, 5, 6 and 4 the slot depends on S4. Any other code uses an
                    // indexed slot at S3 plus 204 plus S0 times 20; for example, code 16 with S7
                    // not equal to 1 gives S3 plus 524.
                    if (!haveTarget)
                    {
                        bool inRange = false;
                        bool useIndex = false;
                        if (c.S0 == c.V0)
                        {
                            c.V0 = 7u;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 7, c.V0, 0u);
                        }
                        else
                        {
                            c.V0 = 7u;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 7, c.V0, 0u);
                            if (c.S0 == c.V0)
                            {
                                t9 = c.S0;
                                c.V0 = unchecked(c.S0 - 5u);
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 16, -5, c.V0, t9);
                            }
                            else
                            {
                                t9 = c.S0;
                                c.V0 = unchecked(c.S0 - 5u);
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 16, -5, c.V0, t9);
                                t6 = c.V0;
                                // S0 minus 5, compared unsigned against 2, accepts only 5 and 6.
                                // Codes below 5 wrap to values near 2^32 and fail; code 3 gives
                                // 4294967294.
                                c.V0 = (uint)((t6 < 2u) ? 1 : 0);
                                if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, 2, c.V0, t6);
                                if (c.V0 != 0u)
                                {
                                    c.V0 = 87u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 87, c.V0, 0u);
                                    inRange = true;
                                }
                                else
                                {
                                    c.V0 = 87u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 87, c.V0, 0u);
                                    c.V0 = 4u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 4, c.V0, 0u);
                                    // Code 4 falls through to the S4 test like 36 and 7, while
                                    // every other code sets useIndex with A0 equal to S0 times
                                    // four.
                                    if (c.S0 != c.V0)
                                    {
                                        t7 = c.S0;
                                        c.A0 = unchecked(c.S0 << 2);
                                        if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 16, 2, c.A0, t7);
                                        useIndex = true;
                                    }
                                    else
                                    {
                                        t7 = c.S0;
                                        c.A0 = unchecked(c.S0 << 2);
                                        if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 16, 2, c.A0, t7);
                                    }
                                }
                            }
                        }
                        if (useIndex)
                        {
                            // S0 times four plus S0, times four again, is S0 times 20, the same
                            // stride as the table, offset by 204 into the S3 structure.
                            t8 = c.A0;
                            t9 = c.S0;
                            c.A0 = unchecked(t8 + t9);
                            if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 16, c.A0, t8, t9);
                            t6 = c.A0;
                            c.A0 = unchecked(c.A0 << 2);
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 2, c.A0, t6);
                            t7 = c.A0;
                            c.A0 = unchecked(c.A0 + 204u);
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 204, c.A0, t7);
                            t8 = c.S3;
                            t9 = c.A0;
                            c.A0 = unchecked(t8 + t9);
                            if (Pgxp.CpuTracking) PgxpCpu.Add(4, 19, 4, c.A0, t8, t9);
                        }
                        else
                        {
                            // V0 equals 87 on every path into this branch; the inRange check only
                            // skips a repeated load of that constant.
                            if (!inRange)
                            {
                                c.V0 = 87u;
                                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 87, c.V0, 0u);
                            }
                            // S4 picks the slot: 87 gives S3 plus 1164, and 99 gives S3 plus 1124.
                            // 98 gives S3 plus 1144 and also overwrites item offset 40 with 99.
                            // Any other S4 sets skipLink, so the item is not passed to
                            // func_800F80B8.
                            if (c.S4 != c.V0)
                            {
                                c.V1 = 99u;
                                if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 99, c.V1, 0u);
                                if (c.S4 != c.V1)
                                {
                                    c.V0 = 98u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 98, c.V0, 0u);
                                    if (c.S4 != c.V0)
                                    {
                                        // A0 is set to S3 here as well, so the final call gets the
                                        // same first argument as on the linked paths.
                                        c.A0 = c.S3;
                                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
                                        skipLink = true;
                                    }
                                    else
                                    {
                                        c.A0 = c.S3;
                                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
                                        mem.WriteU32(c.S1 + 40u, c.V1);
                                        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S1 + 40u, c.V1);
                                        t8 = c.S3;
                                        c.A0 = unchecked(c.S3 + 1144u);
                                        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 19, 1144, c.A0, t8);
                                    }
                                }
                                else
                                {
                                    c.V0 = 98u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 98, c.V0, 0u);
                                    t6 = c.S3;
                                    c.A0 = unchecked(c.S3 + 1124u);
                                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 19, 1124, c.A0, t6);
                                }
                            }
                            else
                            {
                                c.V1 = 99u;
                                if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 99, c.V1, 0u);
                                t9 = c.S3;
                                c.A0 = unchecked(c.S3 + 1164u);
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 19, 1164, c.A0, t9);
                            }
                        }
                    }
                    // func_800F80B8 receives the chosen slot address in A0, the item in A1 and the
                    // S3 base in A2.
                    if (!skipLink)
                    {
                        c.A1 = c.S1;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
                        c.A2 = c.S3;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 19, c.A2);
                        c.RA = unchecked((uint)0x80157334u);
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_800F80B8(c, m);
                        // A0 is an argument register and is not kept across the call, so it is
                        // reloaded from S3 for the final call.
                        c.A0 = c.S3;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
                    }
                    // func_80156E6C runs whenever the item pointer was nonzero, including when
                    // skipLink was set. It gets the S3 base, the final remapped code and the
                    // constant 1.
                    c.A1 = c.S0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
                    t7 = 0u;
                    c.A2 = 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 1, c.A2, t7);
                    c.RA = unchecked((uint)0x80157344u);
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_80156E6C(c, m);
                }
            }
            // The epilogue reloads RA and S0 to S7 from the slots written at entry and pops the 56
            // bytes. A0 to A3, V0 and V1 keep whatever the last steps left in them.
            at = c.SP + 48u;
            c.RA = mem.ReadU32(at);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, at, c.RA);
            t9 = c.SP + 44u;
            c.S7 = mem.ReadU32(t9);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(23, t9, c.S7);
            t6 = c.SP + 40u;
            c.S6 = mem.ReadU32(t6);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(22, t6, c.S6);
            t7 = c.SP + 36u;
            c.S5 = mem.ReadU32(t7);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(21, t7, c.S5);
            t9 = c.SP + 32u;
            c.S4 = mem.ReadU32(t9);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, t9, c.S4);
            t6 = c.SP + 28u;
            c.S3 = mem.ReadU32(t6);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, t6, c.S3);
            t7 = c.SP + 24u;
            c.S2 = mem.ReadU32(t7);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, t7, c.S2);
            t9 = c.SP + 20u;
            c.S1 = mem.ReadU32(t9);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, t9, c.S1);
            t6 = c.SP + 16u;
            c.S0 = mem.ReadU32(t6);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, t6, c.S0);
            t7 = c.SP;
            c.SP = unchecked(c.SP + 56u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 56, c.SP, t7);
        }
    }
}
