/*
 * Converts a list of variable-length records into fixed 84-byte output slots. Each record holds
 * four 16-bit indices, and each index is resolved into three sign-extended 32-bit values. On
 * entry, A0 points to a header, A1 to the output area, and A2 holds the caller's maximum record
 * count. The header supplies a table base (offset 4), the first record (offset 12) and a record
 * count (offset 16). When A0 is nonzero and the header's first byte is zero, the count is clamped
 * to the smaller of A2 and the header count, each record fills 48 bytes of its slot, and V0
 * returns the clamped count; otherwise V0 returns 0 and nothing is written. Every register change
 * is mirrored into the Pgxp tracker whenever CPU tracking is enabled.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Stops the JIT from inlining this long body into its callers, so each call enters it as a
        /// separate method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80113F68(CpuContext c, IMemory m)
        {
            // The direct cast is needed for the typed ReadU8, ReadU16, ReadU32 and WriteU32 calls
            // below. It throws InvalidCastException if m is any other IMemory implementation.
            PSMemory ix = (PSMemory)m;
            // Records entry under the routine's own address: 2148613992 is 0x80113F68 in decimal,
            // matching the method name's suffix.
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(2148613992u);
            uint _t28;
            uint _t55;
            // Becomes true only when A0 is nonzero and the byte at A0 is zero. That combination is
            // the only path that reads the rest of the header and writes output.
            bool hasData = false;
            // A zero header pointer skips every memory read. hasData stays false, so the routine
            // returns 0 without touching A1.
            if (c.A0 == 0u)
            {
                _t28 = c.SP;
                // Both branches lower SP by 8 before any other work. The frame is never read or
                // written here, but it must stay balanced with the add of 8 at exit.
                c.SP = c.SP - 8u;
                // Mirrors the SP adjustment on register 29, passing the new and old values.
                // Register numbers follow the MIPS convention: 2 is V0, 3 V1, 4 A0, 5 A1, 6 A2, 7
                // A3.
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, -8, (uint)c.SP, _t28);
            }
            else
            {
                // Same 8-byte frame as the null branch, so the single add at exit is correct
                // whichever branch ran.
                _t55 = c.SP;
                c.SP = c.SP - 8u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, -8, (uint)c.SP, _t55);
                // Reads the header's first byte into V0. Only a zero byte selects the conversion
                // path; any nonzero byte leads to a return value of 0.
                c.V0 = ix.ReadU8((uint)(int)(c.A0 + 0u));
                // A byte load has no value for the tracker to record, so register 2 is invalidated
                // instead.
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
                if (c.V0 == 0u) hasData = true;
            }
            // Reached with hasData false for both a zero A0 and a nonzero first byte. V0 becomes
            // the result 0, and the output area and A2 are left as they were.
            if (!hasData)
            {
                c.V0 = 0u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 0, (uint)c.V0);
            }
            else
            {
                // A3 is the table base. Every record index below is scaled by 8 and added to it to
                // locate a table entry.
                c.A3 = ix.ReadU32((uint)(int)(c.A0 + 4u));
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lw(7, c.A0 + 4u, (uint)c.A3);
                // V1 is the cursor over the record list. It starts at the first record and is
                // advanced by each record's own length at the end of every pass.
                c.V1 = ix.ReadU32((uint)(int)(c.A0 + 12u));
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, c.A0 + 12u, (uint)c.V1);
                // The header count at offset 16 is loaded into V0 only to compare it with the
                // caller's limit in A2.
                c.V0 = ix.ReadU32((uint)(int)(c.A0 + 16u));
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, c.A0 + 16u, (uint)c.V0);
                uint _t130 = c.V0;
                uint _t135 = c.A2;
                // Unsigned less-than. For example, a header count of 3 with A2 = 5 gives 1, so A2
                // becomes 3; a count of 7 with A2 = 5 gives 0, so A2 stays 5. Either way A2 ends
                // as the smaller of the two.
                c.V0 = (uint)((_t130 < _t135) ? 1 : 0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sltu(2, 2, 6, (uint)c.V0, _t130, _t135);
                if (c.V0 != 0u)
                {
                    // Rereads offset 16 rather than reusing the earlier load, because V0 now holds
                    // the comparison result, not the count.
                    c.A2 = ix.ReadU32((uint)(int)(c.A0 + 16u));
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        RecompOne.Runtime.Pgxp.PgxpCpu.Lw(6, c.A0 + 16u, (uint)c.A2);
                }
                // A0 is reused as the loop counter starting at zero. The header pointer is no
                // longer needed, since A3, V1 and A2 already hold everything the loop uses.
                c.A0 = 0u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, (uint)c.A0);
                // When the clamped count is zero, the loop and the trailing A1 advance are both
                // skipped, and V0 returns 0. This happens if the caller passed 0 or the header
                // count is 0.
                if (c.A2 != 0u)
                {
                    // Converts one record per pass. It leaves only through the break, once A0
                    // reaches A2, so it runs exactly A2 times whenever A2 is nonzero.
                    while (true)
                    {
                        // The block address 2148614068 lies 76 bytes past the entry address and
                        // marks the loop head in the trace.
                        RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(2148614068u);
                        // Polls for interrupts on every pass, so pending ones can be serviced
                        // while a long record list is converted.
                        RecompOne.Runtime.Interrupts.Poll(c, m);
                        // The first index sits at record offset 4. ReadU16 returns it
                        // zero-extended; the two shifts that follow supply the sign.
                        c.V0 = ix.ReadU16((uint)(int)(c.V1 + 4u));
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, c.V1 + 4u, (uint)c.V0);
                        uint _t152 = c.V0;
                        // Shifting left by 16 moves the halfword into the top half, so the
                        // following arithmetic shift right copies its sign bit downward.
                        c.V0 = (uint)(c.V0 << 16);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 16, (uint)c.V0, _t152);
                        uint _t157 = c.V0;
                        // Shifting left 16 then arithmetic right 13 sign-extends and multiplies by
                        // 8 in one step. Index 3 becomes 0x00030000, then 24; index 0xFFFF becomes
                        // 0xFFFF0000, then -8. Table entries are therefore 8 bytes apart.
                        c.V0 = (uint)((int)c.V0 >> 13);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 13, (uint)c.V0, _t157);
                        uint _t166 = c.V0;
                        uint _t170 = c.A3;
                        // Adds the scaled index to the table base with 32-bit wraparound, so a
                        // negative index such as -8 addresses the entry just before the base.
                        c.V0 = _t166 + _t170;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 7, (uint)c.V0, _t166, _t170);
                        // Field at entry offset 0. The same entry is read again at offsets 2 and 4
                        // for the other two fields.
                        uint _t175 = c.V0 + 0u;
                        c.V0 = ix.ReadU16((uint)(int)_t175);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, _t175, (uint)c.V0);
                        uint _t180 = c.V0;
                        // Same sign extension as before, but without scaling: the halfword is
                        // moved to the top before the shift back down.
                        c.V0 = (uint)(c.V0 << 16);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 16, (uint)c.V0, _t180);
                        uint _t185 = c.V0;
                        // Arithmetic shift right 16 completes the sign extension. 0xFFFE becomes
                        // -2 (0xFFFFFFFE), and 0x7FFF stays 32767.
                        c.V0 = (uint)((int)c.V0 >> 16);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 16, (uint)c.V0, _t185);
                        // Each 16-bit field is stored as a full 32-bit word, so one index fills 12
                        // bytes of the output slot.
                        ix.WriteU32((uint)(int)(c.A1 + 0u), (uint)c.V0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.A1 + 0u, (uint)c.V0);
                        // The same index is reloaded from the record for each field instead of
                        // being kept, because V0 is the only scratch register the body uses.
                        c.V0 = ix.ReadU16((uint)(int)(c.V1 + 4u));
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, c.V1 + 4u, (uint)c.V0);
                        uint _t199 = c.V0;
                        c.V0 = (uint)(c.V0 << 16);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 16, (uint)c.V0, _t199);
                        uint _t204 = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 13);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 13, (uint)c.V0, _t204);
                        uint _t213 = c.V0;
                        uint _t217 = c.A3;
                        c.V0 = _t213 + _t217;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 7, (uint)c.V0, _t213, _t217);
                        // Entry offset 2 yields the second field, which is written to A1+4.
                        uint _t222 = c.V0 + 2u;
                        c.V0 = ix.ReadU16((uint)(int)_t222);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, _t222, (uint)c.V0);
                        uint _t227 = c.V0;
                        c.V0 = (uint)(c.V0 << 16);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 16, (uint)c.V0, _t227);
                        uint _t232 = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 16);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 16, (uint)c.V0, _t232);
                        // Second field of the first index, stored 4 bytes after the first.
                        ix.WriteU32((uint)(int)(c.A1 + 4u), (uint)c.V0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.A1 + 4u, (uint)c.V0);
                        c.V0 = ix.ReadU16((uint)(int)(c.V1 + 4u));
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, c.V1 + 4u, (uint)c.V0);
                        uint _t246 = c.V0;
                        c.V0 = (uint)(c.V0 << 16);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 16, (uint)c.V0, _t246);
                        uint _t251 = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 13);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 13, (uint)c.V0, _t251);
                        uint _t260 = c.V0;
                        uint _t264 = c.A3;
                        c.V0 = _t260 + _t264;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 7, (uint)c.V0, _t260, _t264);
                        // Entry offset 4 yields the third field; the store that follows completes
                        // the first triple at A1+0 through A1+11.
                        uint _t269 = c.V0 + 4u;
                        c.V0 = ix.ReadU16((uint)(int)_t269);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, _t269, (uint)c.V0);
                        uint _t274 = c.V0;
                        c.V0 = (uint)(c.V0 << 16);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 16, (uint)c.V0, _t274);
                        uint _t279 = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 16);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 16, (uint)c.V0, _t279);
                        // Last word of the first triple.
                        ix.WriteU32((uint)(int)(c.A1 + 8u), (uint)c.V0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.A1 + 8u, (uint)c.V0);
                        // The second index, at record offset 6, fills A1+12 through A1+23 with the
                        // same three-field pattern.
                        c.V0 = ix.ReadU16((uint)(int)(c.V1 + 6u));
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, c.V1 + 6u, (uint)c.V0);
                        uint _t293 = c.V0;
                        c.V0 = (uint)(c.V0 << 16);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 16, (uint)c.V0, _t293);
                        uint _t298 = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 13);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 13, (uint)c.V0, _t298);
                        uint _t307 = c.V0;
                        uint _t311 = c.A3;
                        c.V0 = _t307 + _t311;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 7, (uint)c.V0, _t307, _t311);
                        uint _t316 = c.V0 + 0u;
                        c.V0 = ix.ReadU16((uint)(int)_t316);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, _t316, (uint)c.V0);
                        uint _t321 = c.V0;
                        c.V0 = (uint)(c.V0 << 16);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 16, (uint)c.V0, _t321);
                        uint _t326 = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 16);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 16, (uint)c.V0, _t326);
                        // First field of the second index.
                        ix.WriteU32((uint)(int)(c.A1 + 12u), (uint)c.V0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.A1 + 12u, (uint)c.V0);
                        c.V0 = ix.ReadU16((uint)(int)(c.V1 + 6u));
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, c.V1 + 6u, (uint)c.V0);
                        uint _t340 = c.V0;
                        c.V0 = (uint)(c.V0 << 16);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 16, (uint)c.V0, _t340);
                        uint _t345 = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 13);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 13, (uint)c.V0, _t345);
                        uint _t354 = c.V0;
                        uint _t358 = c.A3;
                        c.V0 = _t354 + _t358;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 7, (uint)c.V0, _t354, _t358);
                        uint _t363 = c.V0 + 2u;
                        c.V0 = ix.ReadU16((uint)(int)_t363);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, _t363, (uint)c.V0);
                        uint _t368 = c.V0;
                        c.V0 = (uint)(c.V0 << 16);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 16, (uint)c.V0, _t368);
                        uint _t373 = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 16);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 16, (uint)c.V0, _t373);
                        ix.WriteU32((uint)(int)(c.A1 + 16u), (uint)c.V0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.A1 + 16u, (uint)c.V0);
                        // Third read of the second index, for the field at entry offset 4.
                        c.V0 = ix.ReadU16((uint)(int)(c.V1 + 6u));
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, c.V1 + 6u, (uint)c.V0);
                        uint _t387 = c.V0;
                        c.V0 = (uint)(c.V0 << 16);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 16, (uint)c.V0, _t387);
                        uint _t392 = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 13);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 13, (uint)c.V0, _t392);
                        uint _t401 = c.V0;
                        uint _t405 = c.A3;
                        c.V0 = _t401 + _t405;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 7, (uint)c.V0, _t401, _t405);
                        uint _t410 = c.V0 + 4u;
                        c.V0 = ix.ReadU16((uint)(int)_t410);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, _t410, (uint)c.V0);
                        uint _t415 = c.V0;
                        c.V0 = (uint)(c.V0 << 16);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 16, (uint)c.V0, _t415);
                        uint _t420 = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 16);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 16, (uint)c.V0, _t420);
                        ix.WriteU32((uint)(int)(c.A1 + 20u), (uint)c.V0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.A1 + 20u, (uint)c.V0);
                        // The third index, at record offset 8, fills A1+24 through A1+35.
                        c.V0 = ix.ReadU16((uint)(int)(c.V1 + 8u));
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, c.V1 + 8u, (uint)c.V0);
                        uint _t434 = c.V0;
                        c.V0 = (uint)(c.V0 << 16);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 16, (uint)c.V0, _t434);
                        uint _t439 = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 13);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 13, (uint)c.V0, _t439);
                        uint _t448 = c.V0;
                        uint _t452 = c.A3;
                        c.V0 = _t448 + _t452;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 7, (uint)c.V0, _t448, _t452);
                        uint _t457 = c.V0 + 0u;
                        c.V0 = ix.ReadU16((uint)(int)_t457);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, _t457, (uint)c.V0);
                        uint _t462 = c.V0;
                        c.V0 = (uint)(c.V0 << 16);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 16, (uint)c.V0, _t462);
                        uint _t467 = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 16);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 16, (uint)c.V0, _t467);
                        ix.WriteU32((uint)(int)(c.A1 + 24u), (uint)c.V0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.A1 + 24u, (uint)c.V0);
                        c.V0 = ix.ReadU16((uint)(int)(c.V1 + 8u));
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, c.V1 + 8u, (uint)c.V0);
                        uint _t481 = c.V0;
                        c.V0 = (uint)(c.V0 << 16);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 16, (uint)c.V0, _t481);
                        uint _t486 = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 13);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 13, (uint)c.V0, _t486);
                        uint _t495 = c.V0;
                        uint _t499 = c.A3;
                        c.V0 = _t495 + _t499;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 7, (uint)c.V0, _t495, _t499);
                        uint _t504 = c.V0 + 2u;
                        c.V0 = ix.ReadU16((uint)(int)_t504);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, _t504, (uint)c.V0);
                        uint _t509 = c.V0;
                        c.V0 = (uint)(c.V0 << 16);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 16, (uint)c.V0, _t509);
                        uint _t514 = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 16);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 16, (uint)c.V0, _t514);
                        ix.WriteU32((uint)(int)(c.A1 + 28u), (uint)c.V0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.A1 + 28u, (uint)c.V0);
                        c.V0 = ix.ReadU16((uint)(int)(c.V1 + 8u));
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, c.V1 + 8u, (uint)c.V0);
                        uint _t528 = c.V0;
                        c.V0 = (uint)(c.V0 << 16);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 16, (uint)c.V0, _t528);
                        uint _t533 = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 13);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 13, (uint)c.V0, _t533);
                        uint _t542 = c.V0;
                        uint _t546 = c.A3;
                        c.V0 = _t542 + _t546;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 7, (uint)c.V0, _t542, _t546);
                        uint _t551 = c.V0 + 4u;
                        c.V0 = ix.ReadU16((uint)(int)_t551);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, _t551, (uint)c.V0);
                        uint _t556 = c.V0;
                        c.V0 = (uint)(c.V0 << 16);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 16, (uint)c.V0, _t556);
                        uint _t561 = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 16);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 16, (uint)c.V0, _t561);
                        ix.WriteU32((uint)(int)(c.A1 + 32u), (uint)c.V0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.A1 + 32u, (uint)c.V0);
                        // The fourth index, at record offset 10, fills A1+36 through A1+47. Bytes
                        // 48 to 83 of the 84-byte slot are not written by this routine.
                        c.V0 = ix.ReadU16((uint)(int)(c.V1 + 10u));
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, c.V1 + 10u, (uint)c.V0);
                        uint _t575 = c.V0;
                        c.V0 = (uint)(c.V0 << 16);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 16, (uint)c.V0, _t575);
                        uint _t580 = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 13);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 13, (uint)c.V0, _t580);
                        uint _t589 = c.V0;
                        uint _t593 = c.A3;
                        c.V0 = _t589 + _t593;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 7, (uint)c.V0, _t589, _t593);
                        uint _t598 = c.V0 + 0u;
                        c.V0 = ix.ReadU16((uint)(int)_t598);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, _t598, (uint)c.V0);
                        uint _t603 = c.V0;
                        c.V0 = (uint)(c.V0 << 16);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 16, (uint)c.V0, _t603);
                        uint _t608 = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 16);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 16, (uint)c.V0, _t608);
                        // First field of the fourth index.
                        ix.WriteU32((uint)(int)(c.A1 + 36u), (uint)c.V0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.A1 + 36u, (uint)c.V0);
                        c.V0 = ix.ReadU16((uint)(int)(c.V1 + 10u));
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, c.V1 + 10u, (uint)c.V0);
                        uint _t622 = c.V0;
                        c.V0 = (uint)(c.V0 << 16);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 16, (uint)c.V0, _t622);
                        uint _t627 = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 13);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 13, (uint)c.V0, _t627);
                        uint _t636 = c.V0;
                        uint _t640 = c.A3;
                        c.V0 = _t636 + _t640;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 7, (uint)c.V0, _t636, _t640);
                        uint _t645 = c.V0 + 2u;
                        c.V0 = ix.ReadU16((uint)(int)_t645);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, _t645, (uint)c.V0);
                        uint _t650 = c.V0;
                        c.V0 = (uint)(c.V0 << 16);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 16, (uint)c.V0, _t650);
                        uint _t655 = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 16);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 16, (uint)c.V0, _t655);
                        ix.WriteU32((uint)(int)(c.A1 + 40u), (uint)c.V0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.A1 + 40u, (uint)c.V0);
                        c.V0 = ix.ReadU16((uint)(int)(c.V1 + 10u));
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, c.V1 + 10u, (uint)c.V0);
                        uint _t668 = c.V0;
                        c.V0 = (uint)(c.V0 << 16);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 16, (uint)c.V0, _t668);
                        uint _t673 = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 13);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 13, (uint)c.V0, _t673);
                        uint _t682 = c.V0;
                        uint _t686 = c.A3;
                        c.V0 = _t682 + _t686;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 7, (uint)c.V0, _t682, _t686);
                        uint _t691 = c.V0 + 4u;
                        c.V0 = ix.ReadU16((uint)(int)_t691);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, _t691, (uint)c.V0);
                        uint _t696 = c.V0;
                        c.V0 = (uint)(c.V0 << 16);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 16, (uint)c.V0, _t696);
                        uint _t701 = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 16);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 16, (uint)c.V0, _t701);
                        // Final store for the record, giving twelve words (four indices times
                        // three fields) per slot.
                        ix.WriteU32((uint)(int)(c.A1 + 44u), (uint)c.V0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.A1 + 44u, (uint)c.V0);
                        // The byte at record offset 2 is the record's length in 4-byte units. It
                        // is used below to step V1 to the next record.
                        c.V0 = ix.ReadU8((uint)(int)(c.V1 + 2u));
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
                        uint _t716 = c.A0;
                        // The counter is incremented before the comparison, so the test compares
                        // the number of records already converted against A2.
                        c.A0 = c.A0 + 1u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, 1, (uint)c.A0, _t716);
                        uint _t720 = c.V0;
                        // Converts the length from words to bytes; a length of 6 moves V1 by 24
                        // bytes. A length byte of 0 leaves V1 unchanged, so the next pass converts
                        // the same record again.
                        c.V0 = (uint)(c.V0 << 2);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 2, (uint)c.V0, _t720);
                        uint _t723 = c.V1;
                        uint _t726 = (uint)c.V0;
                        // Moves the record cursor past the current record, ready for the next
                        // pass.
                        c.V1 = _t723 + _t726;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 2, (uint)c.V1, _t723, _t726);
                        uint _t731 = c.A0;
                        uint _t735 = c.A2;
                        // Unsigned A0 < A2 decides whether another record remains to be converted.
                        c.V0 = (uint)((_t731 < _t735) ? 1 : 0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sltu(2, 4, 6, (uint)c.V0, _t731, _t735);
                        // The break comes before the in-loop A1 advance. The advance for the last
                        // slot is therefore made after the loop instead.
                        if (c.V0 == 0u) break;
                        uint _t738 = c.A1;
                        // Moves A1 to the next 84-byte output slot, reached only when another
                        // record follows.
                        c.A1 = c.A1 + 84u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            RecompOne.Runtime.Pgxp.PgxpCpu.Addi(5, 5, 84, (uint)c.A1, _t738);
                    }
                    // This final advance means A1 ends at its starting value plus A2 times 84. For
                    // example, with A2 = 3, A1 ends 252 bytes past where it began.
                    uint _t740 = c.A1;
                    c.A1 = c.A1 + 84u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        RecompOne.Runtime.Pgxp.PgxpCpu.Addi(5, 5, 84, (uint)c.A1, _t740);
                }
                // Returns the clamped count in V0, which equals the number of output slots filled.
                c.V0 = c.A2;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 6, (uint)c.V0);
            }
            // Restores SP on every path, balancing the 8 bytes subtracted in whichever entry
            // branch ran.
            uint _t748 = c.SP;
            c.SP = c.SP + 8u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, 8, (uint)c.SP, _t748);
        }
    }
}
