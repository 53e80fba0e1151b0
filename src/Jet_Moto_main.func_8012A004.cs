/*
 * Runs one update step for the record selected by A0 in a table of 264-byte records, where each
 * record is addressed as 0x801E0000 + index*264 minus a fixed offset. It first shifts two word
 * fields of the record down one place and copies the flag byte at -0x2FDF into -0x2FE0. It then
 * recomputes that flag from the result of func_8010413C and picks a new word for -0x2FE8 from the
 * entry that the old -0x2FE8 value selects in the state block returned by GetStateBasePointer.
 * Last, it scans the byte pairs listed in that state block and calls func_801467DC for each pair
 * whose first byte matches the record. All CPU registers live in c, and the saved registers S0–S5
 * and RA are put back from the stack frame before the method returns.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// NoInlining keeps each translated routine as its own method. The routines call one
        /// another through the shared CpuContext, so each one keeps a separate stack frame and
        /// trace entry.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8012A004(CpuContext c, IMemory m)
        {
            // The cast assumes the memory passed in is always a PSMemory. Any other IMemory makes
            // the cast throw InvalidCastException before any state has changed.
            PSMemory ram = (PSMemory)m;
            // 2148704260 is 0x8012A004 in decimal, the same value as in the method name. The trace
            // therefore records entry under this routine's address.
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(2148704260);
            // These locals only hold register values from before an operation, for the Pgxp calls.
            // Several are reused across unrelated steps, so the names carry no meaning beyond the
            // step in which they are assigned.
            uint temp_v0;
            uint temp_v0_2;
            uint temp_v0_3;
            uint temp_v0_4;
            uint temp_at;
            uint temp_at_2;
            uint temp_at_3;
            uint phi_v1;
            uint phi_a0;
            uint phi_v1_2;
            uint phi_s0;
            uint temp_s0;
            uint temp_v1;
            uint temp_s3;
            uint temp_s3_2;
            uint temp_s1;
            uint temp_s1_2;
            uint temp_s1_3;
            uint temp_s3_5;
            uint temp_v0_14;
            uint temp_s3_6;
            uint temp_s3_7;
            uint temp_s3_8;
            uint temp_s3_9;
            uint temp_s3_10;
            uint temp_s3_11;
            uint temp_v1_2;
            uint temp_v0_15;
            uint temp_v0_16;
            uint temp_v0_17;
            uint temp_v0_18;
            uint temp_v0_19;
            uint temp_s3_12;
            uint temp_s1_4;
            uint temp_v1_3;
            uint temp_v0_20;
            uint temp_s1_5;
            uint temp_s1_6;
            uint temp_s1_7;
            uint temp_v0_22;
            uint temp_v1_4;
            uint temp_v1_5;
            uint temp_v0_23;
            uint temp_v0_24;
            uint temp_v1_6;
            uint temp_v1_7;
            uint temp_v1_8;
            uint temp_v0_25;
            uint temp_v0_26;
            uint temp_v0_27;
            uint temp_s3_20;
            uint temp_s3_21;
            uint temp_s3_22;
            uint temp_s3_23;
            uint temp_s2;
            uint temp_t3;
            uint temp_s0_2;
            uint temp_s0_3;
            uint temp_s0_4;
            uint temp_s5;
            uint temp_a0_2;
            uint temp_s1_8;
            uint temp_s1_9;

            // Reserves a 0x30-byte frame. The old SP is kept so the Pgxp tracker can see both the
            // source and the result of the add. The frame must be released by the matching +0x30
            // at the end.
            temp_v0 = c.SP;
            c.SP = c.SP - 0x30;
            // Each Pgxp call is guarded by CpuTracking and uses MIPS register numbers (29 SP, 31
            // RA, 16–21 S0–S5, 1 At, 2–3 V0–V1, 4–6 A0–A2). It mirrors the line just above it into
            // the tracker.
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, -48, c.SP, temp_v0);
            // S3, RA, S5, S4, S2, S1 and S0 are stored at frame offsets 0x10–0x28. They are
            // overwritten below and read back in the same slots at the end, so the caller's values
            // survive.
            ram.WriteU32(c.SP + 0x1C, c.S3);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(19, c.SP + 28u, c.S3);
            // S3 keeps the record index from A0. A0 itself is reused for loaded bytes and call
            // arguments.
            c.S3 = c.A0;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(19, 4, c.S3);
            ram.WriteU32(c.SP + 0x28, c.RA);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 40u, c.RA);
            ram.WriteU32(c.SP + 0x24, c.S5);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(21, c.SP + 36u, c.S5);
            ram.WriteU32(c.SP + 0x20, c.S4);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(20, c.SP + 32u, c.S4);
            ram.WriteU32(c.SP + 0x18, c.S2);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(18, c.SP + 24u, c.S2);
            ram.WriteU32(c.SP + 0x14, c.S1);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(17, c.SP + 20u, c.S1);
            ram.WriteU32(c.SP + 0x10, c.S0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, c.SP + 16u, c.S0);
            // RA is set to the address after the call, as a MIPS jump-and-link would set it,
            // before GetStateBasePointer runs.
            c.RA = (uint)0x8012A02C;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            // The base pointer comes back in V0. It is not copied into S4 until after the three
            // field loads below, which leave V0 untouched.
            GetStateBasePointer(c, m);
            temp_s3 = c.S3;
            // S0 = (index*32 + index)*8 = index*264, the byte offset of this record. For example,
            // index 2 gives 528.
            c.V1 = c.S3 << 5;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 19, 5, c.V1, temp_s3);
            temp_v1 = c.V1;
            temp_s3_2 = c.S3;
            c.V1 = temp_v1 + temp_s3_2;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 19, c.V1, temp_v1, temp_s3_2);
            temp_v1_2 = c.V1;
            c.S0 = c.V1 << 3;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(16, 3, 3, c.S0, temp_v1_2);
            // 0x801E0000 plus the record offset, minus a small constant, gives each field address.
            // This sequence is repeated before every field access because At is rebuilt each time.
            c.At = 0x801E0000;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
            temp_at = c.At;
            temp_s0 = c.S0;
            c.At = temp_at + temp_s0;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 16, c.At, temp_at, temp_s0);
            // S1 takes the word at -0x2FE8. It is kept as an entry number for the state block
            // lookups below.
            temp_v1_3 = c.At - 0x2FE8;
            c.S1 = ram.ReadU32(temp_v1_3);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(17, temp_v1_3, c.S1);
            c.At = 0x801E0000;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
            temp_at_2 = c.At;
            temp_s0_2 = c.S0;
            c.At = temp_at_2 + temp_s0_2;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 16, c.At, temp_at_2, temp_s0_2);
            // V1 takes the word at -0x2FEC. It is written one slot down to -0x2FE4 below.
            temp_v0_14 = c.At - 0x2FEC;
            c.V1 = ram.ReadU32(temp_v0_14);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, temp_v0_14, c.V1);
            c.At = 0x801E0000;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
            temp_at_3 = c.At;
            temp_s0_3 = c.S0;
            c.At = temp_at_3 + temp_s0_3;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 16, c.At, temp_at_3, temp_s0_3);
            // A0 takes the flag byte at -0x2FDF before that byte is recomputed. It is saved into
            // -0x2FE0 below as the previous flag.
            c.A0 = ram.ReadU8(c.At - 0x2FDF);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(4);
            // S4 keeps the state base pointer for the rest of the method. It is also the start of
            // the pair list that the loop scans.
            c.S4 = c.V0;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(20, 2, c.S4);
            temp_s1 = c.S1;
            // V0 = ((S1*5)*4 + S1)*4 = S1*84, the size of one entry in the state block. For
            // example, entry 3 lands 252 bytes past S4.
            c.V0 = c.S1 << 2;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 17, 2, c.V0, temp_s1);
            temp_v0_15 = c.V0;
            temp_s1_2 = c.S1;
            c.V0 = temp_v0_15 + temp_s1_2;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 17, c.V0, temp_v0_15, temp_s1_2);
            temp_v0_16 = c.V0;
            c.V0 = c.V0 << 2;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 2, c.V0, temp_v0_16);
            temp_v0_17 = c.V0;
            temp_s1_3 = c.S1;
            c.V0 = temp_v0_17 + temp_s1_3;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 17, c.V0, temp_v0_17, temp_s1_3);
            temp_v0_18 = c.V0;
            c.V0 = c.V0 << 2;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 2, c.V0, temp_v0_18);
            temp_s1_4 = c.S4;
            temp_v0_19 = c.V0;
            c.V0 = temp_s1_4 + temp_v0_19;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 20, 2, c.V0, temp_s1_4, temp_v0_19);
            c.At = 0x801E0000;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
            temp_at_2 = c.At;
            temp_s0_3 = c.S0;
            c.At = temp_at_2 + temp_s0_3;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 16, c.At, temp_at_2, temp_s0_3);
            // Shifts the fields down one slot: -0x2FE4 gets the old -0x2FEC, and -0x2FEC gets the
            // old -0x2FE8. These stores must run before -0x2FE8 is overwritten near the end.
            ram.WriteU32(c.At - 0x2FE4, c.V1);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, c.At - 12260u, c.V1);
            c.At = 0x801E0000;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
            temp_at_3 = c.At;
            temp_s0_4 = c.S0;
            c.At = temp_at_3 + temp_s0_4;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 16, c.At, temp_at_3, temp_s0_4);
            ram.WriteU32(c.At - 0x2FEC, c.S1);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(17, c.At - 12268u, c.S1);
            c.At = 0x801E0000;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
            temp_at_2 = c.At;
            temp_s0_3 = c.S0;
            c.At = temp_at_2 + temp_s0_3;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 16, c.At, temp_at_2, temp_s0_3);
            // The old flag is kept at -0x2FE0, so both the previous and the new flag stay in the
            // record.
            ram.WriteU8(c.At - 0x2FE0, (byte)c.A0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.At - 12256u, c.A0);
            // Reads the halfword at offset 0x54 of the selected entry. Because it is read
            // unsigned, shifting right by 15 leaves only bit 15, either 0 or 1.
            temp_s1_5 = c.V0 + 0x54;
            c.V0 = ram.ReadU16(temp_s1_5);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_s1_5, c.V0);
            temp_v0_20 = c.V0;
            c.V0 = c.V0 >> 15;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Srl(2, 2, 15, c.V0, temp_v0_20);
            // When bit 15 is clear, the flag is computed from func_8010413C. When it is set, the
            // flag is forced to 0 in the else branch.
            if (c.V0 == 0U)
            {
                c.RA = (uint)0x8012A0B8;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                // V0 after this call is used as the call's result. S0 and S3 are reused after it
                // unchanged.
                func_8010413C(c, m);
                c.At = 0x801E0000;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                temp_at_3 = c.At;
                temp_s0_2 = c.S0;
                c.At = temp_at_3 + temp_s0_2;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 16, c.At, temp_at_3, temp_s0_2);
                // V1 takes the byte at -0x2FF1, and A0 takes the word at GP+0x418. The difference
                // between them is the limit for the comparison.
                c.V1 = ram.ReadU8(c.At - 0x2FF1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(3);
                temp_t3 = c.GP + 0x418;
                c.A0 = ram.ReadU32(temp_t3);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, temp_t3, c.A0);
                temp_v0_3 = c.V0;
                // Keeps the low three bits, 0 to 7, of the call's result.
                c.V0 = c.V0 & 7;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 2, (ushort)7, c.V0, temp_v0_3);
                temp_v1 = c.V1;
                temp_a0_2 = c.A0;
                c.V1 = temp_v1 - temp_a0_2;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sub(3, 3, 4, c.V1, temp_v1, temp_a0_2);
                temp_v0_4 = c.V0;
                temp_v1_2 = c.V1;
                // The comparison is signed, so a limit of zero or below never sets the flag. For
                // example: result 13 gives 5, byte 8 minus word 2 gives 6, 5 < 6 is true, and the
                // flag becomes 1.
                c.V0 = (uint)((int) temp_v0_4 < (int) temp_v1_2 ? 1 : 0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slt(2, 2, 3, c.V0, temp_v0_4, temp_v1_2);
                // Both branches load V0 with 1 and then compute index*32. Only the stored byte
                // differs: 0 when the comparison failed, and 1 when it held.
                if (c.V0 == 0U)
                {
                    phi_v1 = 0U;
                    c.V0 = 1U;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)1, c.V0, phi_v1);
                    c.At = 0x801E0000;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                    temp_at_3 = c.At;
                    temp_s0_2 = c.S0;
                    c.At = temp_at_3 + temp_s0_2;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 16, c.At, temp_at_3, temp_s0_2);
                    ram.WriteU8(c.At - 0x2FDF, (byte)0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.At - 12255u, 0U);
                    temp_s3_2 = c.S3;
                    c.V0 = c.S3 << 5;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 19, 5, c.V0, temp_s3_2);
                }
                else
                {
                    phi_v1 = 0U;
                    c.V0 = 1U;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)1, c.V0, phi_v1);
                    c.At = 0x801E0000;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                    temp_at_3 = c.At;
                    temp_s0_2 = c.S0;
                    c.At = temp_at_3 + temp_s0_2;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 16, c.At, temp_at_3, temp_s0_2);
                    ram.WriteU8(c.At - 0x2FDF, (byte)c.V0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.At - 12255u, c.V0);
                    temp_s3_2 = c.S3;
                    c.V0 = c.S3 << 5;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 19, 5, c.V0, temp_s3_2);
                }
            }
            else
            {
                // With bit 15 set, the flag is cleared without calling func_8010413C.
                c.At = 0x801E0000;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                temp_at_3 = c.At;
                temp_s0_2 = c.S0;
                c.At = temp_at_3 + temp_s0_2;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 16, c.At, temp_at_3, temp_s0_2);
                ram.WriteU8(c.At - 0x2FDF, (byte)0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.At - 12255u, 0U);
                temp_s3_2 = c.S3;
                c.V0 = c.S3 << 5;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 19, 5, c.V0, temp_s3_2);
            }
            // Rebuilds the record offset index*264 into A0 from V0 = index*32, which every path
            // above left in V0. A0 then serves as the record offset for the flag read and the
            // final store.
            temp_v0_20 = c.V0;
            temp_s3_2 = c.S3;
            c.V0 = temp_v0_20 + temp_s3_2;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 19, c.V0, temp_v0_20, temp_s3_2);
            temp_v0_20 = c.V0;
            c.A0 = c.V0 << 3;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(4, 2, 3, c.A0, temp_v0_20);
            c.At = 0x801E0000;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
            temp_at_3 = c.At;
            temp_a0_2 = c.A0;
            c.At = temp_at_3 + temp_a0_2;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 4, c.At, temp_at_3, temp_a0_2);
            // Reads back the flag just written, so the choice below sees the same value that the
            // record now holds.
            c.V1 = ram.ReadU8(c.At - 0x2FDF);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(3);
            phi_a0 = 0U;
            c.V0 = 1U;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)1, c.V0, phi_a0);
            // Any flag other than 1 takes the word at offset 0x50 of the selected entry.
            if (c.V1 != c.V0)
            {
                temp_s1 = c.S1;
                c.V0 = c.S1 << 2;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 17, 2, c.V0, temp_s1);
                temp_v0_2 = c.V0;
                temp_s1_2 = c.S1;
                c.V0 = temp_v0_2 + temp_s1_2;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 17, c.V0, temp_v0_2, temp_s1_2);
                temp_v0_16 = c.V0;
                c.V0 = c.V0 << 2;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 2, c.V0, temp_v0_16);
                temp_v0_3 = c.V0;
                temp_s1_3 = c.S1;
                c.V0 = temp_v0_3 + temp_s1_3;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 17, c.V0, temp_v0_3, temp_s1_3);
                temp_v0_18 = c.V0;
                c.V0 = c.V0 << 2;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 2, c.V0, temp_v0_18);
                temp_s1_5 = c.S4;
                temp_v1_4 = c.V0;
                c.V0 = temp_s1_5 + temp_v1_4;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 20, 2, c.V0, temp_s1_5, temp_v1_4);
                temp_v0_24 = c.V0 + 0x50;
                c.V0 = ram.ReadU32(temp_v0_24);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, temp_v0_24, c.V0);
            }
            else
            {
                // Flag 1 instead reads the halfword at offset 0x54 of the entry again. This read
                // comes after func_8010413C may have run.
                temp_s1_2 = c.S1;
                c.V0 = c.S1 << 2;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 17, 2, c.V0, temp_s1_2);
                temp_v0_15 = c.V0;
                temp_s1_3 = c.S1;
                c.V0 = temp_v0_15 + temp_s1_3;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 17, c.V0, temp_v0_15, temp_s1_3);
                temp_v0_16 = c.V0;
                c.V0 = c.V0 << 2;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 2, c.V0, temp_v0_16);
                temp_v0_17 = c.V0;
                temp_s1_3 = c.S1;
                c.V0 = temp_v0_17 + temp_s1_3;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 17, c.V0, temp_v0_17, temp_s1_3);
                temp_v0_18 = c.V0;
                c.V0 = c.V0 << 2;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 2, c.V0, temp_v0_18);
                temp_s1_6 = c.S4;
                temp_v0_19 = c.V0;
                c.V0 = temp_s1_6 + temp_v0_19;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 20, 2, c.V0, temp_s1_6, temp_v0_19);
                temp_s1_7 = c.V0 + 0x54;
                c.V0 = ram.ReadU16(temp_s1_7);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, temp_s1_7, c.V0);
                temp_v0_22 = c.V0;
                // Shifting left 16 and then arithmetically right 12 sign-extends the halfword and
                // multiplies it by 16. For example, 3 gives 48, and 0xFFFF gives -16.
                c.V0 = c.V0 << 16;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 16, c.V0, temp_v0_22);
                temp_v1_4 = c.V0;
                c.V0 = (uint)((int) c.V0 >> 12);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 12, c.V0, temp_v1_4);
                temp_s1_8 = c.S4;
                temp_v1_5 = c.V0;
                c.V0 = temp_s1_8 + temp_v1_5;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 20, 2, c.V0, temp_s1_8, temp_v1_5);
                // The scaled value indexes a table of 16-byte steps at S4+0x53DC, and the word
                // read there becomes the new value.
                temp_v0_23 = c.V0 + 0x53DC;
                c.V0 = ram.ReadU32(temp_v0_23);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, temp_v0_23, c.V0);
            }
            c.At = 0x801E0000;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
            temp_at_2 = c.At;
            temp_v1_5 = c.A0;
            c.At = temp_at_2 + temp_v1_5;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 4, c.At, temp_at_2, temp_v1_5);
            // Stores the chosen word into -0x2FE8, completing the shift of the three fields.
            ram.WriteU32(c.At - 0x2FE8, c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.At - 12264u, c.V0);
            // S1 counts loop passes from 0.
            c.S1 = 0U;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(17, 0, c.S1);
            temp_s3_5 = c.S3;
            c.V0 = c.S3 << 5;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 19, 5, c.V0, temp_s3_5);
            temp_v0_25 = c.V0;
            temp_s3_6 = c.S3;
            c.V0 = temp_v0_25 + temp_s3_6;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 19, c.V0, temp_v0_25, temp_s3_6);
            temp_v0_26 = c.V0;
            // S2 keeps the record offset index*264 for use inside the loop. S3 is about to be
            // overwritten.
            c.S2 = c.V0 << 3;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(18, 2, 3, c.S2, temp_v0_26);
            // S5 = 0x80176694, a fixed base added to the per-index offset to form func_801467DC's
            // first argument.
            c.S5 = 0x80170000;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(21, c.S5);
            temp_s3_7 = c.S5;
            c.S5 = c.S5 + 0x6694;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(21, 21, (short)26260, c.S5, temp_s3_7);
            temp_s3_8 = c.S3;
            // Computes ((index*8 - index)*32 - index)*4 = index*892. For example, index 1 gives
            // 892, and index 2 gives 1784.
            c.V0 = c.S3 << 3;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 19, 3, c.V0, temp_s3_8);
            temp_v0_27 = c.V0;
            temp_s3_9 = c.S3;
            c.V0 = temp_v0_27 - temp_s3_9;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sub(2, 2, 19, c.V0, temp_v0_27, temp_s3_9);
            temp_v0_27 = c.V0;
            c.V0 = c.V0 << 5;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 5, c.V0, temp_v0_27);
            temp_v0_27 = c.V0;
            temp_s3_10 = c.S3;
            c.V0 = temp_v0_27 - temp_s3_10;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sub(2, 2, 19, c.V0, temp_v0_27, temp_s3_10);
            temp_v0_27 = c.V0;
            c.V0 = c.V0 << 2;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 2, c.V0, temp_v0_27);
            temp_s3_11 = c.V0;
            // S3 now holds index*892 + 0x28FC, so the original index in S3 is gone. Later record
            // accesses use S2.
            c.S3 = c.V0 + 0x28FC;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(19, 2, (short)10492, c.S3, temp_s3_11);
            // S0 walks the state block two bytes per pass, starting at S4.
            c.S0 = c.S4;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 20, c.S0);
            // The loop runs once for each pair counted by the byte at S4+4. A count of 0 skips it
            // entirely.
            while (true)
            {
                // 2148704684 is 0x8012A1AC, the loop head address. It is recorded on every pass.
                RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(2148704684);
                // Interrupts are polled once per pass before any memory is read.
                RecompOne.Runtime.Interrupts.Poll(c, m);
                // The count is read again on each pass, so a change made by func_801467DC to the
                // byte at S4+4 changes how many passes are made.
                c.V0 = ram.ReadU8(c.S4 + 4U);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
                temp_s1_9 = c.S1;
                temp_v1_6 = c.V0;
                // Signed compare of the counter against the count, a byte from 0 to 255. The loop
                // exits when counter >= count.
                c.V0 = (uint)((int) temp_s1_9 < (int) temp_v1_6 ? 1 : 0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slt(2, 17, 2, c.V0, temp_s1_9, temp_v1_6);
                if (c.V0 == 0U)
                {
                    break;
                }
                // The first byte of the current pair at S0+0x53B8 is compared with the record's
                // -0x2FE4 word, which now holds the previous -0x2FEC value.
                c.V1 = ram.ReadU8(c.S0 + 0x53B8);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(3);
                c.At = 0x801E0000;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                temp_at = c.At;
                temp_s2 = c.S2;
                c.At = temp_at + temp_s2;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 18, c.At, temp_at, temp_s2);
                temp_v1_7 = c.At - 0x2FE4;
                c.V0 = ram.ReadU32(temp_v1_7);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, temp_v1_7, c.V0);
                if (c.V0 == c.V1)
                {
                    // Only the low nibble of the pair's second byte is passed, as A2, from 0 to
                    // 15.
                    c.A2 = ram.ReadU8(c.S0 + 0x53B9);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(6);
                    temp_s3_12 = c.S3;
                    temp_s5 = c.S5;
                    // A0 = 0x80176694 + index*892 + 0x28FC, and A1 = 400. This gives func_801467DC
                    // a fixed argument layout.
                    c.A0 = temp_s3_12 + temp_s5;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(4, 19, 21, c.A0, temp_s3_12, temp_s5);
                    phi_s0 = 0U;
                    c.A1 = 0x190U;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, (ushort)400, c.A1, phi_s0);
                    temp_s1_7 = c.A2;
                    c.A2 = c.A2 & 0xF;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(6, 6, (ushort)15, c.A2, temp_s1_7);
                    // RA is set before the call so the callee sees the return address a
                    // jump-and-link would leave. The loop reuses S0–S5 after the call.
                    c.RA = (uint)0x8012A1F0;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                    func_801467DC(c, m);
                    c.At = 0x801E0000;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                    temp_at_2 = c.At;
                    temp_s2 = c.S2;
                    c.At = temp_at_2 + temp_s2;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 18, c.At, temp_at_2, temp_s2);
                    // Stores the pass number, truncated to a byte, at -0x2F04. If several pairs
                    // match, the last matching pass number is what remains.
                    ram.WriteU8(c.At - 0x2F04, (byte)c.S1);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.At - 12036u, c.S1);
                    // Rereads the full second byte, not the nibble, after the call. Only a whole
                    // byte of 0 takes the branch.
                    c.V0 = ram.ReadU8(c.S0 + 0x53B9);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
                    if (c.V0 == 0U)
                    {
                        // With a zero second byte, the word at GP+0x418 picks the value for
                        // -0x2FD8.
                        temp_s5 = c.GP + 0x418;
                        c.V0 = ram.ReadU32(temp_s5);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, temp_s5, c.V0);
                        temp_v1_8 = c.V0;
                        // Signed test: a word below 3, including negative values, stores 4, and 3
                        // or more stores 5.
                        c.V0 = (uint)((int) c.V0 < 3 ? 1 : 0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 2, (short)3, c.V0, temp_v1_8);
                        if (c.V0 != 0U)
                        {
                            phi_v1_2 = 0U;
                            c.V1 = 4U;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(3, 0, (ushort)4, c.V1, phi_v1_2);
                        }
                        else
                        {
                            // This path sets V1 to 4 and then to 5, so only 5 is stored. The
                            // assignment to temp_s5 here has no later effect.
                            phi_v1_2 = 0U;
                            c.V1 = 4U;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(3, 0, (ushort)4, c.V1, phi_v1_2);
                            temp_s5 = 0U;
                            c.V1 = 5U;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(3, 0, (ushort)5, c.V1, temp_s5);
                        }
                        c.At = 0x801E0000;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                        temp_at_2 = c.At;
                        temp_s2 = c.S2;
                        c.At = temp_at_2 + temp_s2;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 18, c.At, temp_at_2, temp_s2);
                        // Writes 4 or 5 into the record's word at -0x2FD8.
                        ram.WriteU32(c.At - 0x2FD8, c.V1);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, c.At - 12248u, c.V1);
                    }
                }
                // Steps to the next two-byte pair and advances the counter. This runs whether or
                // not the pair matched.
                temp_s1_7 = c.S0;
                c.S0 = c.S0 + 2;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(16, 16, 2, c.S0, temp_s1_7);
                temp_s0_2 = c.S1;
                c.S1 = c.S1 + 1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(17, 17, 1, c.S1, temp_s0_2);
            }
            // Restores RA and S0–S5 from the same frame slots used at entry. V0, V1, At and A0–A2
            // keep whatever values the body left in them.
            temp_t3 = c.SP + 0x28;
            c.RA = ram.ReadU32(temp_t3);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, temp_t3, c.RA);
            temp_s1_4 = c.SP + 0x24;
            c.S5 = ram.ReadU32(temp_s1_4);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(21, temp_s1_4, c.S5);
            temp_s5 = c.SP + 0x20;
            c.S4 = ram.ReadU32(temp_s5);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(20, temp_s5, c.S4);
            temp_s2 = c.SP + 0x1C;
            c.S3 = ram.ReadU32(temp_s2);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(19, temp_s2, c.S3);
            temp_s3_20 = c.SP + 0x18;
            c.S2 = ram.ReadU32(temp_s3_20);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(18, temp_s3_20, c.S2);
            temp_s3_21 = c.SP + 0x14;
            c.S1 = ram.ReadU32(temp_s3_21);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(17, temp_s3_21, c.S1);
            temp_s3_22 = c.SP + 0x10;
            c.S0 = ram.ReadU32(temp_s3_22);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, temp_s3_22, c.S0);
            temp_s3_23 = c.SP;
            // Releases the 0x30-byte frame, returning SP to its value at entry.
            c.SP = c.SP + 0x30;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)48, c.SP, temp_s3_23);
        }
    }
}
