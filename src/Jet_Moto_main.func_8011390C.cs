/*
 * Scans a list of variable-length records and folds the signed X and Y values they reference into
 * a bounding box kept in four caller-supplied words. The words are: minimum X at A1, minimum Y at
 * A2, maximum X at A3, and maximum Y at the address stored 16 bytes above the entry stack pointer.
 * A0 points to a header: a zero byte at offset 0 lets the scan run, the word at +4 is the base of
 * a table of 8-byte entries, +12 is the first record and +16 a record count, clamped to the limit
 * stored 20 bytes above the entry stack pointer. Each record holds four signed halfword indices at
 * offsets 4, 6, 8 and 10, and each index picks a table entry whose halfword at +0 is X and at +4
 * is Y. The box is seeded from the first index of the first record, every record then widens it
 * with signed comparisons, and the byte at record offset 2 gives the distance to the next record
 * in 4-byte words. V0 returns the number of records scanned, or 0 when A0 is null or the gate byte
 * is nonzero.
 */
using System.Runtime.CompilerServices;
using Recompiled;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
namespace Recompiled;
public static partial class Jet_Moto_main
{
    /// <summary>
    /// Inputs come in the context registers A0 to A3 plus two words from the caller's frame, and
    /// the result is left in V0. T0 to T3, V0, V1 and A0 are overwritten and not restored. When
    /// Pgxp.CpuTracking is on, each register step is mirrored to PgxpCpu with its MIPS register
    /// number (2 = V0, 3 = V1, 4 = A0, 8 to 11 = T0 to T3, 29 = SP).
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8011390C(CpuContext c, IMemory m)
    {
        // The cast throws InvalidCastException if m is any IMemory other than a PSMemory, so this
        // routine can only run against that memory type.
        var mem = (PSMemory)m;
        // Records entry under this routine's own address; the ExecutionTrace.Block call inside the
        // loop marks the loop head separately.
        ExecutionTrace.Enter(0x8011390C);
        // Scratch values shared by every step below: ea holds the address of each load or store,
        // ra and rb the two operands of an add or compare, and old_value, lo and t keep a
        // register's prior value so PgxpCpu can be given both the old and the new value.
        uint ra;
        uint rb;
        uint old_value;
        uint lo;
        uint ea;
        uint t;
        // Lowers SP by 8 and raises it again before returning. Nothing is stored in those 8 bytes,
        // but the two frame reads below are relative to the lowered SP, so their offsets 28 and 24
        // mean 20 and 16 above the entry SP.
        old_value = c.SP;
        c.SP = c.SP - 8;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-8), c.SP, old_value);
        // T3 gets the word 20 bytes above the entry SP, the upper bound on how many records to
        // scan; the header count may lower it further.
        ea = c.SP + (uint)28;
        c.T3 = mem.ReadU32(ea);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(11, ea, c.T3);
        // T2 gets the word 16 bytes above the entry SP and is used throughout as the address of
        // the maximum-Y output.
        ea = c.SP + (uint)24;
        c.T2 = mem.ReadU32(ea);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(10, ea, c.T2);
        // A null header pointer returns 0 at once and leaves all four outputs untouched.
        if (c.A0 == 0u)
        {
            c.V0 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
        }
        else
        {
            // V0 is set to 0 before the byte load overwrites it; the branches below set 0 again so
            // that the early exit still returns 0.
            c.V0 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
            // The header's first byte acts as a gate: any nonzero value returns 0 without reading
            // the rest of the header or writing any output. The load is unsigned and Pgxp drops
            // its tracked value for V0 after it.
            c.V0 = mem.ReadU8(c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            if (c.V0 != 0u)
            {
                c.V0 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
            }
            else
            {
                c.V0 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
                // T1 is the base of the table of 8-byte entries that every record index is scaled
                // into.
                ea = c.A0 + (uint)4;
                c.T1 = mem.ReadU32(ea);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(9, ea, c.T1);
                // T0 is the first record; inside the loop it walks forward from record to record.
                ea = c.A0 + (uint)12;
                c.T0 = mem.ReadU32(ea);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(8, ea, c.T0);
                // The header count at +16 is compared unsigned against the limit in T3.
                ea = c.A0 + (uint)16;
                c.V0 = mem.ReadU32(ea);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0);
                old_value = c.V0;
                ra = c.T3;
                // Unsigned compare, count < limit. With a limit of 10 and a count of 4, the result
                // is 1 and T3 becomes 4. With a count of 12 the result is 0 and T3 stays 10. A
                // count with its top bit set is a huge unsigned number, so it never replaces the
                // limit.
                c.V0 = old_value < ra ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 2, 11, c.V0, old_value, ra);
                if (c.V0 != 0u)
                {
                    // T3 now holds the smaller of the limit and the header count, which is exactly
                    // the number of passes the loop will make.
                    ea = c.A0 + (uint)16;
                    c.T3 = mem.ReadU32(ea);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(11, ea, c.T3);
                }
                // Seeding step: the first index of the first record (offset 4) is read even when
                // the clamped count is 0, so T0 has to point at readable memory whenever the gate
                // byte is zero.
                ea = c.T0 + (uint)4;
                c.V0 = mem.ReadU16(ea);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                old_value = c.V0;
                c.V0 <<= 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                lo = c.V0;
                // Shifting left 16 then arithmetically right 13 sign-extends the halfword index
                // and multiplies it by 8, the entry size. Index 3 gives 0x00030000 >> 13 = 24, and
                // 0xFFFE (−2) gives −16, so a negative index reaches entries before T1.
                c.V0 = (uint)((int)c.V0 >> 13);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 13, c.V0, lo);
                ra = c.V0;
                rb = c.T1;
                // Entry address = table base + index × 8. With T1 = 0x1000 and index 3, the entry
                // is at 0x1018.
                c.V0 = ra + rb;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 9, c.V0, ra, rb);
                ea = c.V0;
                // The halfword at entry+0 is sign-extended by the shift left 16 and arithmetic
                // right 16 that follow, so 0xFFF6 becomes −10 as a full 32-bit word.
                c.V0 = mem.ReadU16(ea);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                t = c.V0;
                c.V0 <<= 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, t);
                lo = c.V0;
                c.V0 = (uint)((int)c.V0 >> 16);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, lo);
                // Both X bounds start at this first value, which is written to A3 first.
                mem.WriteU32(c.A3, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A3, c.V0);
                ea = c.A3;
                // Minimum X is set by reloading the word just written at A3 and storing it at A1,
                // so both X bounds begin equal.
                c.V0 = mem.ReadU32(ea);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0);
                mem.WriteU32(c.A1, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A1, c.V0);
                // The same first index is recomputed to reach the Y half of its entry.
                ea = c.T0 + (uint)4;
                c.V0 = mem.ReadU16(ea);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                old_value = c.V0;
                c.V0 <<= 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                lo = c.V0;
                c.V0 = (uint)((int)c.V0 >> 13);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 13, c.V0, lo);
                ra = c.V0;
                rb = c.T1;
                c.V0 = ra + rb;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 9, c.V0, ra, rb);
                // Y sits 4 bytes into the 8-byte entry: with the entry at 0x1018, Y is read from
                // 0x101C.
                ea = c.V0 + (uint)4;
                c.V0 = mem.ReadU16(ea);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                old_value = c.V0;
                c.V0 <<= 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                lo = c.V0;
                c.V0 = (uint)((int)c.V0 >> 16);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, lo);
                // Maximum Y (through T2) is seeded first, then reloaded from T2 and copied to
                // minimum Y at A2, mirroring the X seeding.
                mem.WriteU32(c.T2, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T2, c.V0);
                ea = c.T2;
                c.V0 = mem.ReadU32(ea);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0);
                // A0 is reused as the record counter starting at 0. The header is not read again,
                // because T1, T0 and T3 already hold everything the loop needs.
                c.A0 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                mem.WriteU32(c.A2, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A2, c.V0);
                // A clamped count of 0 returns 0, but the four outputs have already been seeded
                // from the first record's first entry.
                if (c.T3 == 0u)
                {
                    c.V0 = c.T3;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 11, c.V0);
                }
                else
                {
                    // The loop tests its condition only at the bottom, so this zero check is what
                    // keeps it from making one pass with a count of 0.
                    c.V0 = c.T3;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 11, c.V0);
                    // One pass per record. Each of the four indices at offsets 4, 6, 8 and 10 is
                    // tested against the bounds in the order minimum X, minimum Y, maximum X,
                    // maximum Y. Each test reloads its bound from memory, so an update made
                    // earlier in the pass is seen by every later test.
                    while (true)
                    {
                        // Marks the loop head and calls Interrupts.Poll once per record, so a long
                        // record list still reaches the poll between records.
                        ExecutionTrace.Block(0x801139C0);
                        Interrupts.Poll(c, m);

                        // vertex at offset 4: X against the minimum
                        ea = c.T0 + (uint)4;
                        // Each test recomputes the entry address from scratch, as sign-extended
                        // index × 8 plus T1, the same formula used in seeding.
                        c.V0 = mem.ReadU16(ea);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                        old_value = c.V0;
                        c.V0 <<= 16;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                        lo = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 13);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 13, c.V0, lo);
                        ra = c.V0;
                        rb = c.T1;
                        c.V0 = ra + rb;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 9, c.V0, ra, rb);
                        ea = c.V0;
                        c.V0 = mem.ReadU16(ea);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                        // The current minimum X is read into V1; it goes into a different register
                        // than the candidate, so it does not disturb the sign extension that
                        // follows.
                        ea = c.A1;
                        c.V1 = mem.ReadU32(ea);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, ea, c.V1);
                        old_value = c.V0;
                        c.V0 <<= 16;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                        lo = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 16);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, lo);
                        ra = c.V0;
                        rb = c.V1;
                        // Signed compare, candidate < minimum. X = −5 against a minimum of 3 gives
                        // 1 and replaces the minimum. X = 3 against 3 gives 0, so an equal value
                        // never rewrites a bound.
                        c.V0 = (uint)((int)ra < (int)rb ? 1 : 0);
                        if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, ra, rb);
                        if (c.V0 != 0u)
                        {
                            // The candidate is read again through the index rather than kept from
                            // the compare, so the stored value is what the entry holds at the
                            // moment of the write.
                            ea = c.T0 + (uint)4;
                            c.V0 = mem.ReadU16(ea);
                            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                            old_value = c.V0;
                            c.V0 <<= 16;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                            lo = c.V0;
                            c.V0 = (uint)((int)c.V0 >> 13);
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 13, c.V0, lo);
                            ra = c.V0;
                            rb = c.T1;
                            c.V0 = ra + rb;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 9, c.V0, ra, rb);
                            ea = c.V0;
                            c.V0 = mem.ReadU16(ea);
                            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                            old_value = c.V0;
                            c.V0 <<= 16;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                            lo = c.V0;
                            c.V0 = (uint)((int)c.V0 >> 16);
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, lo);
                            // New minimum X; the tests for the following indices read it back from
                            // A1.
                            mem.WriteU32(c.A1, c.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A1, c.V0);
                        }

                        // vertex at offset 4: Y against the minimum
                        ea = c.T0 + (uint)4;
                        // The Y tests use the same entry as the X tests above, but read its
                        // halfword at +4.
                        c.V0 = mem.ReadU16(ea);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                        old_value = c.V0;
                        c.V0 <<= 16;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                        lo = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 13);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 13, c.V0, lo);
                        ra = c.V0;
                        rb = c.T1;
                        c.V0 = ra + rb;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 9, c.V0, ra, rb);
                        ea = c.V0 + (uint)4;
                        c.V0 = mem.ReadU16(ea);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                        // A2 holds the running minimum Y as a sign-extended 32-bit word.
                        ea = c.A2;
                        c.V1 = mem.ReadU32(ea);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, ea, c.V1);
                        old_value = c.V0;
                        c.V0 <<= 16;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                        lo = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 16);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, lo);
                        ra = c.V0;
                        rb = c.V1;
                        // The comparison is signed: Y = −200 against a minimum of −150 gives 1 and
                        // replaces it, because −200 is the smaller value.
                        c.V0 = (uint)((int)ra < (int)rb ? 1 : 0);
                        if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, ra, rb);
                        if (c.V0 != 0u)
                        {
                            ea = c.T0 + (uint)4;
                            c.V0 = mem.ReadU16(ea);
                            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                            old_value = c.V0;
                            c.V0 <<= 16;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                            lo = c.V0;
                            c.V0 = (uint)((int)c.V0 >> 13);
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 13, c.V0, lo);
                            ra = c.V0;
                            rb = c.T1;
                            c.V0 = ra + rb;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 9, c.V0, ra, rb);
                            ea = c.V0 + (uint)4;
                            c.V0 = mem.ReadU16(ea);
                            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                            old_value = c.V0;
                            c.V0 <<= 16;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                            lo = c.V0;
                            c.V0 = (uint)((int)c.V0 >> 16);
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, lo);
                            // New minimum Y, written back through A2.
                            mem.WriteU32(c.A2, c.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A2, c.V0);
                        }

                        // vertex at offset 4: X against the maximum
                        ea = c.T0 + (uint)4;
                        // For the maximum tests the operands are swapped: the stored bound is the
                        // left operand, so the test is bound < candidate.
                        c.V0 = mem.ReadU16(ea);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                        old_value = c.V0;
                        c.V0 <<= 16;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                        lo = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 13);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 13, c.V0, lo);
                        ra = c.V0;
                        rb = c.T1;
                        c.V0 = ra + rb;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 9, c.V0, ra, rb);
                        ea = c.V0;
                        c.V0 = mem.ReadU16(ea);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                        // A3 holds the running maximum X.
                        ea = c.A3;
                        c.V1 = mem.ReadU32(ea);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, ea, c.V1);
                        old_value = c.V0;
                        c.V0 <<= 16;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                        lo = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 16);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, lo);
                        ra = c.V1;
                        rb = c.V0;
                        // A maximum of 100 and X = 120 give 100 < 120 = 1, and the bound becomes
                        // 120; X = 100 gives 0 and leaves the bound unchanged.
                        c.V1 = (uint)((int)ra < (int)rb ? 1 : 0);
                        if (Pgxp.CpuTracking) PgxpCpu.Slt(3, 3, 2, c.V1, ra, rb);
                        if (c.V1 != 0u)
                        {
                            ea = c.T0 + (uint)4;
                            c.V0 = mem.ReadU16(ea);
                            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                            old_value = c.V0;
                            c.V0 <<= 16;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                            lo = c.V0;
                            c.V0 = (uint)((int)c.V0 >> 13);
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 13, c.V0, lo);
                            ra = c.V0;
                            rb = c.T1;
                            c.V0 = ra + rb;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 9, c.V0, ra, rb);
                            ea = c.V0;
                            c.V0 = mem.ReadU16(ea);
                            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                            old_value = c.V0;
                            c.V0 <<= 16;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                            lo = c.V0;
                            c.V0 = (uint)((int)c.V0 >> 16);
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, lo);
                            // New maximum X, written through A3.
                            mem.WriteU32(c.A3, c.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A3, c.V0);
                        }

                        // vertex at offset 4: Y against the maximum
                        ea = c.T0 + (uint)4;
                        // Maximum Y uses the same bound < candidate order, with the bound read
                        // through T2.
                        c.V0 = mem.ReadU16(ea);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                        old_value = c.V0;
                        c.V0 <<= 16;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                        lo = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 13);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 13, c.V0, lo);
                        ra = c.V0;
                        rb = c.T1;
                        c.V0 = ra + rb;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 9, c.V0, ra, rb);
                        ea = c.V0 + (uint)4;
                        c.V0 = mem.ReadU16(ea);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                        // T2 is the address taken from the caller's frame at entry, not one of the
                        // argument registers.
                        ea = c.T2;
                        c.V1 = mem.ReadU32(ea);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, ea, c.V1);
                        old_value = c.V0;
                        c.V0 <<= 16;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                        lo = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 16);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, lo);
                        ra = c.V1;
                        rb = c.V0;
                        // Because the compare is signed, a bound of −1 (0xFFFFFFFF) is below a
                        // candidate of 0, so 0 becomes the new maximum; an unsigned compare would
                        // have kept −1.
                        c.V1 = (uint)((int)ra < (int)rb ? 1 : 0);
                        if (Pgxp.CpuTracking) PgxpCpu.Slt(3, 3, 2, c.V1, ra, rb);
                        if (c.V1 != 0u)
                        {
                            ea = c.T0 + (uint)4;
                            c.V0 = mem.ReadU16(ea);
                            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                            old_value = c.V0;
                            c.V0 <<= 16;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                            lo = c.V0;
                            c.V0 = (uint)((int)c.V0 >> 13);
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 13, c.V0, lo);
                            ra = c.V0;
                            rb = c.T1;
                            c.V0 = ra + rb;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 9, c.V0, ra, rb);
                            ea = c.V0 + (uint)4;
                            c.V0 = mem.ReadU16(ea);
                            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                            old_value = c.V0;
                            c.V0 <<= 16;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                            lo = c.V0;
                            c.V0 = (uint)((int)c.V0 >> 16);
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, lo);
                            // New maximum Y, written through T2; this ends the tests for the first
                            // index of the record.
                            mem.WriteU32(c.T2, c.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T2, c.V0);
                        }

                        // vertex at offset 6: X against the minimum
                        ea = c.T0 + (uint)6;
                        // Second index of the record, at offset 6. It indexes the same table T1
                        // and updates the same four bounds.
                        c.V0 = mem.ReadU16(ea);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                        old_value = c.V0;
                        c.V0 <<= 16;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                        lo = c.V0;
                        // For example, an index of 16 at offset 6 gives 16 × 8 = 128 bytes past
                        // T1.
                        c.V0 = (uint)((int)c.V0 >> 13);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 13, c.V0, lo);
                        ra = c.V0;
                        rb = c.T1;
                        c.V0 = ra + rb;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 9, c.V0, ra, rb);
                        ea = c.V0;
                        c.V0 = mem.ReadU16(ea);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                        ea = c.A1;
                        c.V1 = mem.ReadU32(ea);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, ea, c.V1);
                        old_value = c.V0;
                        c.V0 <<= 16;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                        lo = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 16);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, lo);
                        ra = c.V0;
                        rb = c.V1;
                        c.V0 = (uint)((int)ra < (int)rb ? 1 : 0);
                        if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, ra, rb);
                        // Same strict less-than rule as for the first index, so a tie with the
                        // current minimum X leaves it as is.
                        if (c.V0 != 0u)
                        {
                            ea = c.T0 + (uint)6;
                            c.V0 = mem.ReadU16(ea);
                            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                            old_value = c.V0;
                            c.V0 <<= 16;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                            lo = c.V0;
                            c.V0 = (uint)((int)c.V0 >> 13);
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 13, c.V0, lo);
                            ra = c.V0;
                            rb = c.T1;
                            c.V0 = ra + rb;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 9, c.V0, ra, rb);
                            ea = c.V0;
                            c.V0 = mem.ReadU16(ea);
                            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                            old_value = c.V0;
                            c.V0 <<= 16;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                            lo = c.V0;
                            c.V0 = (uint)((int)c.V0 >> 16);
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, lo);
                            // New minimum X from the second index.
                            mem.WriteU32(c.A1, c.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A1, c.V0);
                        }

                        // vertex at offset 6: Y against the minimum
                        ea = c.T0 + (uint)6;
                        // Y of the second index against the running minimum at A2.
                        c.V0 = mem.ReadU16(ea);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                        old_value = c.V0;
                        c.V0 <<= 16;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                        lo = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 13);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 13, c.V0, lo);
                        ra = c.V0;
                        rb = c.T1;
                        c.V0 = ra + rb;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 9, c.V0, ra, rb);
                        ea = c.V0 + (uint)4;
                        c.V0 = mem.ReadU16(ea);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                        ea = c.A2;
                        c.V1 = mem.ReadU32(ea);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, ea, c.V1);
                        old_value = c.V0;
                        c.V0 <<= 16;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                        lo = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 16);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, lo);
                        ra = c.V0;
                        rb = c.V1;
                        c.V0 = (uint)((int)ra < (int)rb ? 1 : 0);
                        if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, ra, rb);
                        if (c.V0 != 0u)
                        {
                            ea = c.T0 + (uint)6;
                            c.V0 = mem.ReadU16(ea);
                            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                            old_value = c.V0;
                            c.V0 <<= 16;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                            lo = c.V0;
                            c.V0 = (uint)((int)c.V0 >> 13);
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 13, c.V0, lo);
                            ra = c.V0;
                            rb = c.T1;
                            c.V0 = ra + rb;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 9, c.V0, ra, rb);
                            ea = c.V0 + (uint)4;
                            c.V0 = mem.ReadU16(ea);
                            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                            old_value = c.V0;
                            c.V0 <<= 16;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                            lo = c.V0;
                            c.V0 = (uint)((int)c.V0 >> 16);
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, lo);
                            // New minimum Y from the second index.
                            mem.WriteU32(c.A2, c.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A2, c.V0);
                        }

                        // vertex at offset 6: X against the maximum
                        ea = c.T0 + (uint)6;
                        // X of the second index against the running maximum at A3.
                        c.V0 = mem.ReadU16(ea);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                        old_value = c.V0;
                        c.V0 <<= 16;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                        lo = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 13);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 13, c.V0, lo);
                        ra = c.V0;
                        rb = c.T1;
                        c.V0 = ra + rb;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 9, c.V0, ra, rb);
                        ea = c.V0;
                        c.V0 = mem.ReadU16(ea);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                        ea = c.A3;
                        c.V1 = mem.ReadU32(ea);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, ea, c.V1);
                        old_value = c.V0;
                        c.V0 <<= 16;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                        lo = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 16);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, lo);
                        ra = c.V1;
                        rb = c.V0;
                        c.V1 = (uint)((int)ra < (int)rb ? 1 : 0);
                        if (Pgxp.CpuTracking) PgxpCpu.Slt(3, 3, 2, c.V1, ra, rb);
                        if (c.V1 != 0u)
                        {
                            ea = c.T0 + (uint)6;
                            c.V0 = mem.ReadU16(ea);
                            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                            old_value = c.V0;
                            c.V0 <<= 16;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                            lo = c.V0;
                            c.V0 = (uint)((int)c.V0 >> 13);
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 13, c.V0, lo);
                            ra = c.V0;
                            rb = c.T1;
                            c.V0 = ra + rb;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 9, c.V0, ra, rb);
                            ea = c.V0;
                            c.V0 = mem.ReadU16(ea);
                            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                            old_value = c.V0;
                            c.V0 <<= 16;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                            lo = c.V0;
                            c.V0 = (uint)((int)c.V0 >> 16);
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, lo);
                            // New maximum X from the second index.
                            mem.WriteU32(c.A3, c.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A3, c.V0);
                        }

                        // vertex at offset 6: Y against the maximum
                        ea = c.T0 + (uint)6;
                        // Y of the second index against the maximum read through T2.
                        c.V0 = mem.ReadU16(ea);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                        old_value = c.V0;
                        c.V0 <<= 16;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                        lo = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 13);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 13, c.V0, lo);
                        ra = c.V0;
                        rb = c.T1;
                        c.V0 = ra + rb;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 9, c.V0, ra, rb);
                        ea = c.V0 + (uint)4;
                        c.V0 = mem.ReadU16(ea);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                        ea = c.T2;
                        c.V1 = mem.ReadU32(ea);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, ea, c.V1);
                        old_value = c.V0;
                        c.V0 <<= 16;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                        lo = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 16);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, lo);
                        ra = c.V1;
                        rb = c.V0;
                        c.V1 = (uint)((int)ra < (int)rb ? 1 : 0);
                        if (Pgxp.CpuTracking) PgxpCpu.Slt(3, 3, 2, c.V1, ra, rb);
                        if (c.V1 != 0u)
                        {
                            ea = c.T0 + (uint)6;
                            c.V0 = mem.ReadU16(ea);
                            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                            old_value = c.V0;
                            c.V0 <<= 16;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                            lo = c.V0;
                            c.V0 = (uint)((int)c.V0 >> 13);
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 13, c.V0, lo);
                            ra = c.V0;
                            rb = c.T1;
                            c.V0 = ra + rb;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 9, c.V0, ra, rb);
                            ea = c.V0 + (uint)4;
                            c.V0 = mem.ReadU16(ea);
                            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                            old_value = c.V0;
                            c.V0 <<= 16;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                            lo = c.V0;
                            c.V0 = (uint)((int)c.V0 >> 16);
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, lo);
                            // New maximum Y from the second index.
                            mem.WriteU32(c.T2, c.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T2, c.V0);
                        }

                        // vertex at offset 8: X against the minimum
                        ea = c.T0 + (uint)8;
                        // Third index, at offset 8.
                        c.V0 = mem.ReadU16(ea);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                        old_value = c.V0;
                        c.V0 <<= 16;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                        lo = c.V0;
                        // The four indices sit in consecutive halfwords, so the reads at offsets
                        // 4, 6, 8 and 10 cover bytes 4 to 11 of each record.
                        c.V0 = (uint)((int)c.V0 >> 13);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 13, c.V0, lo);
                        ra = c.V0;
                        rb = c.T1;
                        c.V0 = ra + rb;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 9, c.V0, ra, rb);
                        ea = c.V0;
                        c.V0 = mem.ReadU16(ea);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                        ea = c.A1;
                        c.V1 = mem.ReadU32(ea);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, ea, c.V1);
                        old_value = c.V0;
                        c.V0 <<= 16;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                        lo = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 16);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, lo);
                        ra = c.V0;
                        rb = c.V1;
                        c.V0 = (uint)((int)ra < (int)rb ? 1 : 0);
                        if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, ra, rb);
                        if (c.V0 != 0u)
                        {
                            ea = c.T0 + (uint)8;
                            c.V0 = mem.ReadU16(ea);
                            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                            old_value = c.V0;
                            c.V0 <<= 16;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                            lo = c.V0;
                            c.V0 = (uint)((int)c.V0 >> 13);
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 13, c.V0, lo);
                            ra = c.V0;
                            rb = c.T1;
                            c.V0 = ra + rb;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 9, c.V0, ra, rb);
                            ea = c.V0;
                            c.V0 = mem.ReadU16(ea);
                            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                            old_value = c.V0;
                            c.V0 <<= 16;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                            lo = c.V0;
                            c.V0 = (uint)((int)c.V0 >> 16);
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, lo);
                            // New minimum X from the third index.
                            mem.WriteU32(c.A1, c.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A1, c.V0);
                        }

                        // vertex at offset 8: Y against the minimum
                        ea = c.T0 + (uint)8;
                        // Y of the third index against the running minimum at A2.
                        c.V0 = mem.ReadU16(ea);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                        old_value = c.V0;
                        c.V0 <<= 16;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                        lo = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 13);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 13, c.V0, lo);
                        ra = c.V0;
                        rb = c.T1;
                        c.V0 = ra + rb;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 9, c.V0, ra, rb);
                        ea = c.V0 + (uint)4;
                        c.V0 = mem.ReadU16(ea);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                        ea = c.A2;
                        c.V1 = mem.ReadU32(ea);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, ea, c.V1);
                        old_value = c.V0;
                        c.V0 <<= 16;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                        lo = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 16);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, lo);
                        ra = c.V0;
                        rb = c.V1;
                        c.V0 = (uint)((int)ra < (int)rb ? 1 : 0);
                        if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, ra, rb);
                        if (c.V0 != 0u)
                        {
                            ea = c.T0 + (uint)8;
                            c.V0 = mem.ReadU16(ea);
                            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                            old_value = c.V0;
                            c.V0 <<= 16;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                            lo = c.V0;
                            c.V0 = (uint)((int)c.V0 >> 13);
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 13, c.V0, lo);
                            ra = c.V0;
                            rb = c.T1;
                            c.V0 = ra + rb;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 9, c.V0, ra, rb);
                            ea = c.V0 + (uint)4;
                            c.V0 = mem.ReadU16(ea);
                            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                            old_value = c.V0;
                            c.V0 <<= 16;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                            lo = c.V0;
                            c.V0 = (uint)((int)c.V0 >> 16);
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, lo);
                            // New minimum Y from the third index.
                            mem.WriteU32(c.A2, c.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A2, c.V0);
                        }

                        // vertex at offset 8: X against the maximum
                        ea = c.T0 + (uint)8;
                        // X of the third index against the maximum at A3.
                        c.V0 = mem.ReadU16(ea);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                        old_value = c.V0;
                        c.V0 <<= 16;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                        lo = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 13);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 13, c.V0, lo);
                        ra = c.V0;
                        rb = c.T1;
                        c.V0 = ra + rb;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 9, c.V0, ra, rb);
                        ea = c.V0;
                        c.V0 = mem.ReadU16(ea);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                        ea = c.A3;
                        c.V1 = mem.ReadU32(ea);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, ea, c.V1);
                        old_value = c.V0;
                        c.V0 <<= 16;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                        lo = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 16);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, lo);
                        ra = c.V1;
                        rb = c.V0;
                        c.V1 = (uint)((int)ra < (int)rb ? 1 : 0);
                        if (Pgxp.CpuTracking) PgxpCpu.Slt(3, 3, 2, c.V1, ra, rb);
                        if (c.V1 != 0u)
                        {
                            ea = c.T0 + (uint)8;
                            c.V0 = mem.ReadU16(ea);
                            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                            old_value = c.V0;
                            c.V0 <<= 16;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                            lo = c.V0;
                            c.V0 = (uint)((int)c.V0 >> 13);
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 13, c.V0, lo);
                            ra = c.V0;
                            rb = c.T1;
                            c.V0 = ra + rb;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 9, c.V0, ra, rb);
                            ea = c.V0;
                            c.V0 = mem.ReadU16(ea);
                            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                            old_value = c.V0;
                            c.V0 <<= 16;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                            lo = c.V0;
                            c.V0 = (uint)((int)c.V0 >> 16);
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, lo);
                            // New maximum X from the third index.
                            mem.WriteU32(c.A3, c.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A3, c.V0);
                        }

                        // vertex at offset 8: Y against the maximum
                        ea = c.T0 + (uint)8;
                        // Y of the third index against the maximum read through T2.
                        c.V0 = mem.ReadU16(ea);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                        old_value = c.V0;
                        c.V0 <<= 16;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                        lo = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 13);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 13, c.V0, lo);
                        ra = c.V0;
                        rb = c.T1;
                        c.V0 = ra + rb;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 9, c.V0, ra, rb);
                        ea = c.V0 + (uint)4;
                        c.V0 = mem.ReadU16(ea);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                        ea = c.T2;
                        c.V1 = mem.ReadU32(ea);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, ea, c.V1);
                        old_value = c.V0;
                        c.V0 <<= 16;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                        lo = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 16);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, lo);
                        ra = c.V1;
                        rb = c.V0;
                        c.V1 = (uint)((int)ra < (int)rb ? 1 : 0);
                        if (Pgxp.CpuTracking) PgxpCpu.Slt(3, 3, 2, c.V1, ra, rb);
                        if (c.V1 != 0u)
                        {
                            ea = c.T0 + (uint)8;
                            c.V0 = mem.ReadU16(ea);
                            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                            old_value = c.V0;
                            c.V0 <<= 16;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                            lo = c.V0;
                            c.V0 = (uint)((int)c.V0 >> 13);
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 13, c.V0, lo);
                            ra = c.V0;
                            rb = c.T1;
                            c.V0 = ra + rb;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 9, c.V0, ra, rb);
                            ea = c.V0 + (uint)4;
                            c.V0 = mem.ReadU16(ea);
                            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                            old_value = c.V0;
                            c.V0 <<= 16;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                            lo = c.V0;
                            c.V0 = (uint)((int)c.V0 >> 16);
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, lo);
                            // New maximum Y from the third index.
                            mem.WriteU32(c.T2, c.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T2, c.V0);
                        }

                        // vertex at offset 10: X against the minimum
                        ea = c.T0 + (uint)10;
                        // Fourth and last index, at offset 10.
                        c.V0 = mem.ReadU16(ea);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                        old_value = c.V0;
                        c.V0 <<= 16;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                        lo = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 13);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 13, c.V0, lo);
                        ra = c.V0;
                        rb = c.T1;
                        c.V0 = ra + rb;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 9, c.V0, ra, rb);
                        ea = c.V0;
                        c.V0 = mem.ReadU16(ea);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                        ea = c.A1;
                        c.V1 = mem.ReadU32(ea);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, ea, c.V1);
                        old_value = c.V0;
                        c.V0 <<= 16;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                        lo = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 16);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, lo);
                        ra = c.V0;
                        rb = c.V1;
                        c.V0 = (uint)((int)ra < (int)rb ? 1 : 0);
                        if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, ra, rb);
                        if (c.V0 != 0u)
                        {
                            ea = c.T0 + (uint)10;
                            c.V0 = mem.ReadU16(ea);
                            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                            old_value = c.V0;
                            c.V0 <<= 16;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                            lo = c.V0;
                            c.V0 = (uint)((int)c.V0 >> 13);
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 13, c.V0, lo);
                            ra = c.V0;
                            rb = c.T1;
                            c.V0 = ra + rb;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 9, c.V0, ra, rb);
                            ea = c.V0;
                            c.V0 = mem.ReadU16(ea);
                            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                            old_value = c.V0;
                            c.V0 <<= 16;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                            lo = c.V0;
                            c.V0 = (uint)((int)c.V0 >> 16);
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, lo);
                            // New minimum X from the fourth index.
                            mem.WriteU32(c.A1, c.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A1, c.V0);
                        }

                        // vertex at offset 10: Y against the minimum
                        ea = c.T0 + (uint)10;
                        // Y of the fourth index against the minimum at A2.
                        c.V0 = mem.ReadU16(ea);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                        old_value = c.V0;
                        c.V0 <<= 16;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                        lo = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 13);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 13, c.V0, lo);
                        ra = c.V0;
                        rb = c.T1;
                        c.V0 = ra + rb;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 9, c.V0, ra, rb);
                        ea = c.V0 + (uint)4;
                        c.V0 = mem.ReadU16(ea);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                        ea = c.A2;
                        c.V1 = mem.ReadU32(ea);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, ea, c.V1);
                        old_value = c.V0;
                        c.V0 <<= 16;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                        lo = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 16);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, lo);
                        ra = c.V0;
                        rb = c.V1;
                        c.V0 = (uint)((int)ra < (int)rb ? 1 : 0);
                        if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, ra, rb);
                        if (c.V0 != 0u)
                        {
                            ea = c.T0 + (uint)10;
                            c.V0 = mem.ReadU16(ea);
                            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                            old_value = c.V0;
                            c.V0 <<= 16;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                            lo = c.V0;
                            c.V0 = (uint)((int)c.V0 >> 13);
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 13, c.V0, lo);
                            ra = c.V0;
                            rb = c.T1;
                            c.V0 = ra + rb;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 9, c.V0, ra, rb);
                            ea = c.V0 + (uint)4;
                            c.V0 = mem.ReadU16(ea);
                            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                            old_value = c.V0;
                            c.V0 <<= 16;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                            lo = c.V0;
                            c.V0 = (uint)((int)c.V0 >> 16);
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, lo);
                            // New minimum Y from the fourth index.
                            mem.WriteU32(c.A2, c.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A2, c.V0);
                        }

                        // vertex at offset 10: X against the maximum
                        ea = c.T0 + (uint)10;
                        // X of the fourth index against the maximum at A3.
                        c.V0 = mem.ReadU16(ea);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                        old_value = c.V0;
                        c.V0 <<= 16;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                        lo = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 13);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 13, c.V0, lo);
                        ra = c.V0;
                        rb = c.T1;
                        c.V0 = ra + rb;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 9, c.V0, ra, rb);
                        ea = c.V0;
                        c.V0 = mem.ReadU16(ea);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                        ea = c.A3;
                        c.V1 = mem.ReadU32(ea);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, ea, c.V1);
                        old_value = c.V0;
                        c.V0 <<= 16;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                        lo = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 16);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, lo);
                        ra = c.V1;
                        rb = c.V0;
                        c.V1 = (uint)((int)ra < (int)rb ? 1 : 0);
                        if (Pgxp.CpuTracking) PgxpCpu.Slt(3, 3, 2, c.V1, ra, rb);
                        if (c.V1 != 0u)
                        {
                            ea = c.T0 + (uint)10;
                            c.V0 = mem.ReadU16(ea);
                            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                            old_value = c.V0;
                            c.V0 <<= 16;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                            lo = c.V0;
                            c.V0 = (uint)((int)c.V0 >> 13);
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 13, c.V0, lo);
                            ra = c.V0;
                            rb = c.T1;
                            c.V0 = ra + rb;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 9, c.V0, ra, rb);
                            ea = c.V0;
                            c.V0 = mem.ReadU16(ea);
                            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                            old_value = c.V0;
                            c.V0 <<= 16;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                            lo = c.V0;
                            c.V0 = (uint)((int)c.V0 >> 16);
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, lo);
                            // New maximum X from the fourth index.
                            mem.WriteU32(c.A3, c.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A3, c.V0);
                        }

                        // vertex at offset 10: Y against the maximum
                        ea = c.T0 + (uint)10;
                        // Y of the fourth index against the maximum through T2; this is the last
                        // bound test of the pass.
                        c.V0 = mem.ReadU16(ea);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                        old_value = c.V0;
                        c.V0 <<= 16;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                        lo = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 13);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 13, c.V0, lo);
                        ra = c.V0;
                        rb = c.T1;
                        c.V0 = ra + rb;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 9, c.V0, ra, rb);
                        ea = c.V0 + (uint)4;
                        c.V0 = mem.ReadU16(ea);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                        ea = c.T2;
                        c.V1 = mem.ReadU32(ea);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, ea, c.V1);
                        old_value = c.V0;
                        c.V0 <<= 16;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                        lo = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 16);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, lo);
                        ra = c.V1;
                        rb = c.V0;
                        c.V1 = (uint)((int)ra < (int)rb ? 1 : 0);
                        if (Pgxp.CpuTracking) PgxpCpu.Slt(3, 3, 2, c.V1, ra, rb);
                        if (c.V1 != 0u)
                        {
                            ea = c.T0 + (uint)10;
                            c.V0 = mem.ReadU16(ea);
                            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                            old_value = c.V0;
                            c.V0 <<= 16;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                            lo = c.V0;
                            c.V0 = (uint)((int)c.V0 >> 13);
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 13, c.V0, lo);
                            ra = c.V0;
                            rb = c.T1;
                            c.V0 = ra + rb;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 9, c.V0, ra, rb);
                            ea = c.V0 + (uint)4;
                            c.V0 = mem.ReadU16(ea);
                            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0);
                            old_value = c.V0;
                            c.V0 <<= 16;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_value);
                            lo = c.V0;
                            c.V0 = (uint)((int)c.V0 >> 16);
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, lo);
                            // After this write, all four indices of the current record have been
                            // folded into the box.
                            mem.WriteU32(c.T2, c.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T2, c.V0);
                        }

                        // The byte at record offset 2 is the step to the next record in 4-byte
                        // words, read unsigned so it ranges from 0 to 255. A byte of 0 leaves T0
                        // on the same record, which is then scanned again on every remaining pass.
                        c.V0 = mem.ReadU8(c.T0 + 2u);
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                        ea = c.A0;
                        // The counter is incremented after the step byte is read; the step byte
                        // comes from the record just scanned, since T0 has not moved yet.
                        c.A0 = c.A0 + 1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)1, c.A0, ea);
                        old_value = c.V0;
                        // The step is scaled to bytes by a shift of 2: a byte of 5 becomes 20.
                        c.V0 <<= 2;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, old_value);
                        ra = c.T0;
                        rb = c.V0;
                        // T0 moves to the next record. Only the pass counter limits how far it
                        // travels; no end address is checked.
                        c.T0 = ra + rb;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(8, 8, 2, c.T0, ra, rb);
                        ea = c.A0;
                        ra = c.T3;
                        // Unsigned compare, counter < T3. With T3 = 4, passes run for counter
                        // values 0 to 3, and the loop stops when the incremented counter reaches
                        // 4.
                        c.V0 = ea < ra ? 1u : 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 4, 11, c.V0, ea, ra);
                        if (c.V0 == 0u) break;
                        // V0 is given T3 on each continuing pass; the same value is set again
                        // after the loop, so the result does not depend on where the loop exits.
                        c.V0 = c.T3;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 11, c.V0);
                    }
                    // The result is the clamped record count, which equals the number of passes
                    // made.
                    c.V0 = c.T3;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 11, c.V0);
                }
            }
        }
        // Releases the 8 bytes reserved at entry. Every path passes through here, including the
        // early exits that return 0.
        old_value = c.SP;
        c.SP = c.SP + 8;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)8, c.SP, old_value);
        return;
    }
}
