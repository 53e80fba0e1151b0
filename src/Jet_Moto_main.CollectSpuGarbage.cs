/*
 * Tidies a table of 8-byte entries in emulated memory, where word 0 of each entry holds flag bits
 * and a 28-bit key and word 1 holds a size. It runs five passes in order. First it merges each
 * top-bit entry into the next top-bit entry whose key starts where it ends. Then it marks
 * zero-size entries, sorts by key up to the first bit-30 entry, and cuts the table at the first
 * marked entry. Last, it folds trailing top-bit entries backward into the final one. All state
 * lives in CpuContext registers, the count word at 0x80170000 minus 7700 and the base pointer at
 * 0x80170000 minus 7696.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CollectSpuGarbage(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x80158570);
        // The count word at 0x80170000 minus 7700 is read as a signed value. Every loop runs while
        // the index is at most this value, so it is the last valid index: a count of 0 still
        // processes one entry, and a negative count skips the pass.
        c.V0 = 0x80170000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        uint _t0 = (uint)(c.V0 - 7700);
        c.V0 = mem.ReadU32(_t0);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _t0, c.V0);
        if ((int)c.V0 < 0)
        {
            c.T1 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(9, 0, c.T1);
        }
        else
        {
            c.T1 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(9, 0, c.T1);
            // Masks for the merge pass: T4 tests the top bit (0x80000000), T2 holds the marker
            // value 0x2FFFFFFF written into absorbed entries, and T3 (0x0FFFFFFF) extracts the
            // 28-bit key.
            c.T4 = 0x80000000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(12, c.T4);
            c.T2 = 0x2FFF0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(10, c.T2);
            uint _t1 = (uint)c.T2;
            c.T2 = unchecked((uint)c.T2 | 0xFFFF);
            if (Pgxp.CpuTracking) PgxpCpu.Ori(10, 10, 65535, c.T2, _t1);
            c.T3 = 0x0FFF0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(11, c.T3);
            c.T0 = 0x80170000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(8, c.T0);
            // T0 is the table base, loaded from the pointer word at 0x80170000 minus 7696. Entry i
            // lives at base plus i*8, and A3 walks the entries starting at entry 0.
            uint _t2 = (uint)(c.T0 - 7696);
            c.T0 = mem.ReadU32(_t2);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(8, _t2, c.T0);
            uint _t3 = (uint)c.T3;
            c.T3 = unchecked((uint)c.T3 | 0xFFFF);
            if (Pgxp.CpuTracking) PgxpCpu.Ori(11, 11, 65535, c.T3, _t3);
            c.A3 = c.T0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(7, 8, c.A3);
            // Merge pass. T1 is the index of the entry at A3. Both advance only when nothing was
            // merged, so after a merge the same entry is checked again and can absorb a whole run
            // of neighbours one at a time.
            do
            {
                ExecutionTrace.Block(0x801585A4);
                Interrupts.Poll(c, m);
                bool merged = false;
                c.V0 = (uint)mem.ReadU32(c.A3);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A3, c.V0);
                uint _t4 = (uint)c.V0;
                uint _t5 = (uint)c.T4;
                c.V0 = unchecked((uint)_t4 & _t5);
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 12, c.V0, _t4, _t5);
                // An entry whose top bit is clear is never a merge target and is simply stepped
                // over.
                if (c.V0 == 0)
                {
                    uint _t6 = (uint)c.T1;
                    c.A2 = unchecked((uint)(c.T1 + 1));
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 9, 1, c.A2, _t6);
                }
                else
                {
                    uint _t7 = (uint)c.T1;
                    c.A2 = unchecked((uint)(c.T1 + 1));
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 9, 1, c.A2, _t7);
                    uint _t8 = (uint)c.A2;
                    // V1 = base + (T1+1)*8, the entry after the current one. For example, with T1
                    // = 2 and base 0x80100000, V1 is 0x80100018.
                    c.V0 = unchecked((uint)(c.A2 << 3));
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 6, 3, c.V0, _t8);
                    uint _t9 = (uint)c.V0;
                    uint _t10 = (uint)c.T0;
                    c.V1 = unchecked((uint)(_t9 + _t10));
                    if (Pgxp.CpuTracking) PgxpCpu.Add(3, 2, 8, c.V1, _t9, _t10);
                    // Skips forward over entries already holding the 0x2FFFFFFF marker, counting
                    // them in A2. The scan ends only at the first word that differs from the
                    // marker, and it checks no bound against the count word. V1 is advanced past
                    // the stopping entry, but A2 still indexes that entry.
                    do
                    {
                        ExecutionTrace.Block(0x801585C0);
                        Interrupts.Poll(c, m);
                        c.V0 = (uint)mem.ReadU32(c.V1);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.V1, c.V0);
                        if (c.V0 != c.T2)
                        {
                            uint _t11 = (uint)c.V1;
                            c.V1 = unchecked((uint)(c.V1 + 8));
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 8, c.V1, _t11);
                            break;
                        }
                        uint _t12 = (uint)c.V1;
                        c.V1 = unchecked((uint)(c.V1 + 8));
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 8, c.V1, _t12);
                        uint _t13 = (uint)c.A2;
                        c.A2 = unchecked((uint)(c.A2 + 1));
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, 1, c.A2, _t13);
                    } while (true);
                    uint _t14 = (uint)c.A2;
                    c.V0 = unchecked((uint)(c.A2 << 3));
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 6, 3, c.V0, _t14);
                    uint _t15 = (uint)c.V0;
                    uint _t16 = (uint)c.T0;
                    // A1 addresses the first non-marker entry found by the scan, the only
                    // candidate for merging into the entry at A3.
                    c.A1 = unchecked((uint)(_t15 + _t16));
                    if (Pgxp.CpuTracking) PgxpCpu.Add(5, 2, 8, c.A1, _t15, _t16);
                    c.V1 = (uint)mem.ReadU32(c.A1);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.A1, c.V1);
                    uint _t17 = (uint)c.V1;
                    uint _t18 = (uint)c.T4;
                    c.V0 = unchecked((uint)_t17 & _t18);
                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 3, 12, c.V0, _t17, _t18);
                    // A candidate with a clear top bit is left alone and is never merged.
                    if (c.V0 == 0)
                    {
                        uint _t19 = (uint)c.V1;
                        uint _t20 = (uint)c.T3;
                        c.V0 = unchecked((uint)_t19 & _t20);
                        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 3, 11, c.V0, _t19, _t20);
                    }
                    else
                    {
                        uint _t21 = (uint)c.V1;
                        uint _t22 = (uint)c.T3;
                        c.V0 = unchecked((uint)_t21 & _t22);
                        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 3, 11, c.V0, _t21, _t22);
                        c.V1 = (uint)mem.ReadU32(c.A3);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.A3, c.V1);
                        c.A0 = (uint)mem.ReadU32(unchecked((uint)(c.A3 + 4)));
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, unchecked((uint)(c.A3 + 4)), c.A0);
                        uint _t23 = (uint)c.V1;
                        uint _t24 = (uint)c.T3;
                        c.V1 = unchecked((uint)_t23 & _t24);
                        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 3, 11, c.V1, _t23, _t24);
                        uint _t25 = (uint)c.V1;
                        uint _t26 = (uint)c.A0;
                        c.V1 = unchecked((uint)(_t25 + _t26));
                        if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 4, c.V1, _t25, _t26);
                        // The two entries merge only if the current key plus the current size
                        // equals the candidate's key. For example, key 0x0001000 with size 0x100
                        // meets a candidate keyed 0x0001100: the candidate becomes 0x2FFFFFFF and
                        // the sizes add up in the current entry.
                        if (c.V0 == c.V1)
                        {
                            // The candidate's word 0 is overwritten with the marker before its
                            // size is read, which is safe because only word 1 is read afterwards.
                            // The combined size is written back to word 1 of the entry at A3.
                            mem.WriteU32(c.A1, c.T2);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(10, c.A1, c.T2);
                            c.V0 = (uint)mem.ReadU32(unchecked((uint)(c.A3 + 4)));
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, unchecked((uint)(c.A3 + 4)), c.V0);
                            c.V1 = (uint)mem.ReadU32(unchecked((uint)(c.A1 + 4)));
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, unchecked((uint)(c.A1 + 4)), c.V1);
                            uint _t27 = (uint)c.V0;
                            uint _t28 = (uint)c.V1;
                            c.V0 = unchecked((uint)_t27 + _t28);
                            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, _t27, _t28);
                            mem.WriteU32(unchecked((uint)(c.A3 + 4)), c.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, unchecked((uint)(c.A3 + 4)), c.V0);
                            merged = true;
                        }
                    }
                }
                // When no merge happened, step to the next entry. When a merge did happen, stay
                // put so the enlarged entry is compared against the next candidate.
                if (!merged)
                {
                    uint _t29 = (uint)c.A3;
                    c.A3 = unchecked((uint)(c.A3 + 8));
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, 8, c.A3, _t29);
                    uint _t30 = (uint)c.T1;
                    c.T1 = unchecked((uint)(c.T1 + 1));
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(9, 9, 1, c.T1, _t30);
                }
                c.V0 = 0x80170000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                uint _t31 = (uint)(c.V0 - 7700);
                c.V0 = mem.ReadU32(_t31);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _t31, c.V0);
                uint _t32 = (uint)c.V0;
                uint _t33 = (uint)c.T1;
                // The count is reloaded every pass, and the loop repeats while T1 <= count.
                c.V0 = ((int)_t32 < (int)_t33) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 9, c.V0, _t32, _t33);
            } while (c.V0 == 0);
            // Leaves the count in V0 for the zero-size pass below. On the negative path V0 already
            // holds it.
            c.V0 = 0x80170000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            uint _t34 = (uint)(c.V0 - 7700);
            c.V0 = mem.ReadU32(_t34);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _t34, c.V0);
        }
        if ((int)c.V0 < 0)
        {
            c.T1 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(9, 0, c.T1);
        }
        else
        {
            // Zero-size pass: each of entries 0..count whose size word is 0 gets the 0x2FFFFFFF
            // marker in word 0. A0 holds the count, read once, and V1 walks the table.
            c.T1 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(9, 0, c.T1);
            c.A1 = 0x2FFF0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
            uint _t35 = (uint)c.A1;
            c.A1 = unchecked((uint)c.A1 | 0xFFFF);
            if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 5, 65535, c.A1, _t35);
            c.A0 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
            c.V1 = 0x80170000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint _t36 = (uint)(c.V1 - 7696);
            c.V1 = mem.ReadU32(_t36);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _t36, c.V1);
            do
            {
                ExecutionTrace.Block(0x80158670);
                Interrupts.Poll(c, m);
                c.V0 = (uint)mem.ReadU32(unchecked((uint)(c.V1 + 4)));
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, unchecked((uint)(c.V1 + 4)), c.V0);
                // T1 is incremented on both paths. It is compared after the increment, so the walk
                // covers exactly count+1 entries.
                if (c.V0 != 0)
                {
                    uint _t37 = (uint)c.T1;
                    c.T1 = unchecked((uint)(c.T1 + 1));
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(9, 9, 1, c.T1, _t37);
                }
                else
                {
                    uint _t38 = (uint)c.T1;
                    c.T1 = unchecked((uint)(c.T1 + 1));
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(9, 9, 1, c.T1, _t38);
                    // Only word 0 is changed, so the zero size remains in word 1.
                    mem.WriteU32(c.V1, c.A1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.V1, c.A1);
                }
                uint _t39 = (uint)c.A0;
                uint _t40 = (uint)c.T1;
                c.V0 = ((int)_t39 < (int)_t40) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 4, 9, c.V0, _t39, _t40);
                if (c.V0 != 0)
                {
                    break;
                }
                uint _t41 = (uint)c.V1;
                c.V1 = unchecked((uint)(c.V1 + 8));
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 8, c.V1, _t41);
            } while (true);
            uint _t42 = (uint)c.V1;
            c.V1 = unchecked((uint)(c.V1 + 8));
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 8, c.V1, _t42);
        }
        c.V1 = 0x80170000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        uint _t43 = (uint)(c.V1 - 7700);
        c.V1 = mem.ReadU32(_t43);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _t43, c.V1);
        if ((int)c.V1 < 0)
        {
            c.T1 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(9, 0, c.T1);
        }
        else
        {
            // Sort pass: an exchange sort in ascending order of the 28-bit key in word 0. T2 is
            // the outer slot and T1 its index. T6 (0x40000000) is the stop bit and T4 (0x0FFFFFFF)
            // extracts the key.
            c.T1 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(9, 0, c.T1);
            c.T6 = 0x40000000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(14, c.T6);
            c.T4 = 0x0FFF0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(12, c.T4);
            c.T5 = 0x80170000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(13, c.T5);
            uint _t44 = (uint)(c.T5 - 7696);
            c.T5 = mem.ReadU32(_t44);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(13, _t44, c.T5);
            uint _t45 = (uint)c.T4;
            c.T4 = unchecked((uint)c.T4 | 0xFFFF);
            if (Pgxp.CpuTracking) PgxpCpu.Ori(12, 12, 65535, c.T4, _t45);
            c.T2 = c.T5;
            if (Pgxp.CpuTracking) PgxpCpu.Move(10, 13, c.T2);
            bool reachedMarker = false;
            do
            {
                ExecutionTrace.Block(0x801586C0);
                Interrupts.Poll(c, m);
                c.V0 = (uint)mem.ReadU32(c.T2);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T2, c.V0);
                uint _t46 = (uint)c.V0;
                uint _t47 = (uint)c.T6;
                c.V0 = unchecked((uint)_t46 & _t47);
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 14, c.V0, _t46, _t47);
                // Reaching an outer entry with bit 30 set ends the whole sort, so entries from
                // that point on keep their order. The marker 0x2FFFFFFF has bit 30 clear and does
                // not stop it.
                if (c.V0 != 0)
                {
                    reachedMarker = true;
                    break;
                }
                uint _t48 = (uint)c.T1;
                c.A2 = unchecked((uint)(c.T1 + 1));
                if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 9, 1, c.A2, _t48);
                uint _t49 = (uint)c.V1;
                uint _t50 = (uint)c.A2;
                c.V0 = ((int)_t49 < (int)_t50) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 3, 6, c.V0, _t49, _t50);
                // When the outer slot is the last index there is nothing after it to compare, so
                // the inner loop is skipped.
                if (c.V0 != 0)
                {
                    uint _t51 = (uint)c.A2;
                    c.V0 = unchecked((uint)(c.A2 << 3));
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 6, 3, c.V0, _t51);
                }
                else
                {
                    uint _t52 = (uint)c.A2;
                    c.V0 = unchecked((uint)(c.A2 << 3));
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 6, 3, c.V0, _t52);
                    // T0 pins the outer slot, T3 takes the current count as the inner bound, and
                    // A0 starts at the entry right after the outer slot.
                    c.T0 = c.T2;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(8, 10, c.T0);
                    c.T3 = 0x80170000;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(11, c.T3);
                    uint _t53 = (uint)(c.T3 - 7700);
                    c.T3 = mem.ReadU32(_t53);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(11, _t53, c.T3);
                    uint _t54 = (uint)c.V0;
                    uint _t55 = (uint)c.T5;
                    c.A0 = unchecked((uint)(_t54 + _t55));
                    if (Pgxp.CpuTracking) PgxpCpu.Add(4, 2, 13, c.A0, _t54, _t55);
                    bool innerReachedMarker = false;
                    do
                    {
                        ExecutionTrace.Block(0x801586F4);
                        Interrupts.Poll(c, m);
                        c.A1 = (uint)mem.ReadU32(c.A0);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, c.A0, c.A1);
                        uint _t56 = (uint)c.A1;
                        uint _t57 = (uint)c.T6;
                        c.V0 = unchecked((uint)_t56 & _t57);
                        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 5, 14, c.V0, _t56, _t57);
                        // An inner entry with bit 30 set ends this inner scan, but the outer loop
                        // still moves on to its next slot.
                        if (c.V0 != 0)
                        {
                            uint _t58 = (uint)c.A1;
                            uint _t59 = (uint)c.T4;
                            c.V0 = unchecked((uint)_t58 & _t59);
                            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 5, 12, c.V0, _t58, _t59);
                            innerReachedMarker = true;
                            break;
                        }
                        uint _t60 = (uint)c.A1;
                        uint _t61 = (uint)c.T4;
                        c.V0 = unchecked((uint)_t60 & _t61);
                        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 5, 12, c.V0, _t60, _t61);
                        c.A3 = (uint)mem.ReadU32(c.T0);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(7, c.T0, c.A3);
                        uint _t62 = (uint)c.A3;
                        uint _t63 = (uint)c.T4;
                        c.V1 = unchecked((uint)_t62 & _t63);
                        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 7, 12, c.V1, _t62, _t63);
                        uint _t64 = (uint)c.V0;
                        uint _t65 = (uint)c.V1;
                        // The unsigned key comparison also reloads the outer entry every time, so
                        // after a swap the outer slot holds the new smaller key. Marked entries
                        // have key 0x2FFFFFFF & 0x0FFFFFFF = 0x0FFFFFFF, the largest possible key,
                        // so they sink toward the end.
                        c.V0 = (_t64 < _t65) ? 1u : 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 2, 3, c.V0, _t64, _t65);
                        if (c.V0 == 0)
                        {
                            uint _t66 = (uint)c.A2;
                            c.A2 = unchecked((uint)(c.A2 + 1));
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, 1, c.A2, _t66);
                        }
                        else
                        {
                            uint _t67 = (uint)c.A2;
                            c.A2 = unchecked((uint)(c.A2 + 1));
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, 1, c.A2, _t67);
                            // Swaps both words of the two entries. The inner word 0 goes to the
                            // outer slot first, then the two size words are exchanged, and the old
                            // outer word 0, held in A3, goes to the inner slot.
                            mem.WriteU32(c.T0, c.A1);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.T0, c.A1);
                            c.V0 = (uint)mem.ReadU32(unchecked((uint)(c.A0 + 4)));
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, unchecked((uint)(c.A0 + 4)), c.V0);
                            c.V1 = (uint)mem.ReadU32(unchecked((uint)(c.T0 + 4)));
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, unchecked((uint)(c.T0 + 4)), c.V1);
                            mem.WriteU32(unchecked((uint)(c.T0 + 4)), c.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, unchecked((uint)(c.T0 + 4)), c.V0);
                            mem.WriteU32(c.A0, c.A3);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(7, c.A0, c.A3);
                            mem.WriteU32(unchecked((uint)(c.A0 + 4)), c.V1);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, unchecked((uint)(c.A0 + 4)), c.V1);
                        }
                        uint _t68 = (uint)c.T3;
                        uint _t69 = (uint)c.A2;
                        c.V0 = ((int)_t68 < (int)_t69) ? 1u : 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 11, 6, c.V0, _t68, _t69);
                        if (c.V0 != 0)
                        {
                            break;
                        }
                        uint _t70 = (uint)c.A0;
                        c.A0 = unchecked((uint)(c.A0 + 8));
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 8, c.A0, _t70);
                    } while (true);
                    if (!innerReachedMarker)
                    {
                        uint _t71 = (uint)c.A0;
                        c.A0 = unchecked((uint)(c.A0 + 8));
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 8, c.A0, _t71);
                    }
                }
                c.V1 = 0x80170000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                uint _t72 = (uint)(c.V1 - 7700);
                c.V1 = mem.ReadU32(_t72);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _t72, c.V1);
                uint _t73 = (uint)c.T1;
                c.T1 = unchecked((uint)(c.T1 + 1));
                if (Pgxp.CpuTracking) PgxpCpu.Addi(9, 9, 1, c.T1, _t73);
                uint _t74 = (uint)c.V1;
                uint _t75 = (uint)c.T1;
                // The outer index advances once per slot, and the sort ends after slot count has
                // been handled.
                c.V0 = ((int)_t74 < (int)_t75) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 3, 9, c.V0, _t74, _t75);
                if (c.V0 != 0)
                {
                    break;
                }
                uint _t76 = (uint)c.T2;
                c.T2 = unchecked((uint)(c.T2 + 8));
                if (Pgxp.CpuTracking) PgxpCpu.Addi(10, 10, 8, c.T2, _t76);
            } while (true);
            if (!reachedMarker)
            {
                uint _t77 = (uint)c.T2;
                c.T2 = unchecked((uint)(c.T2 + 8));
                if (Pgxp.CpuTracking) PgxpCpu.Addi(10, 10, 8, c.T2, _t77);
            }
        }
        c.A1 = 0x80170000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
        uint _t78 = (uint)(c.A1 - 7700);
        c.A1 = mem.ReadU32(_t78);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, _t78, c.A1);
        if ((int)c.A1 < 0)
        {
            c.T1 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(9, 0, c.T1);
        }
        else
        {
            // Truncation pass: looks for the first entry whose word 0 equals the marker. The scan
            // stops early at any entry with bit 30 set (T0), and A2 keeps the base for indexing by
            // count.
            c.T1 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(9, 0, c.T1);
            c.T0 = 0x40000000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(8, c.T0);
            c.A3 = 0x2FFF0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(7, c.A3);
            c.A2 = 0x80170000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
            uint _t79 = (uint)(c.A2 - 7696);
            c.A2 = mem.ReadU32(_t79);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(6, _t79, c.A2);
            uint _t80 = (uint)c.A3;
            c.A3 = unchecked((uint)c.A3 | 0xFFFF);
            if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 7, 65535, c.A3, _t80);
            c.A0 = c.A2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 6, c.A0);
            bool scanStopped = false;
            do
            {
                ExecutionTrace.Block(0x80158788);
                Interrupts.Poll(c, m);
                c.V1 = (uint)mem.ReadU32(c.A0);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.A0, c.V1);
                uint _t81 = (uint)c.V1;
                uint _t82 = (uint)c.T0;
                c.V0 = unchecked((uint)_t81 & _t82);
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 3, 8, c.V0, _t81, _t82);
                if (c.V0 != 0)
                {
                    scanStopped = true;
                    break;
                }
                // Unmarked entries are passed over. The shift on this path has no effect on
                // memory.
                if (c.V1 != c.A3)
                {
                    uint _t83 = (uint)c.A1;
                    c.V0 = unchecked((uint)(c.A1 << 3));
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 5, 3, c.V0, _t83);
                }
                else
                {
                    uint _t84 = (uint)c.A1;
                    c.V0 = unchecked((uint)(c.A1 << 3));
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 5, 3, c.V0, _t84);
                    uint _t85 = (uint)c.V0;
                    uint _t86 = (uint)c.A2;
                    c.V0 = unchecked((uint)(_t85 + _t86));
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 6, c.V0, _t85, _t86);
                    // Copies both words of the last entry (index count, held in A1) into the first
                    // marked slot and sets the count word to that slot's index T1. For example,
                    // with count 5 and the first marker at index 3, entry 5 moves to index 3 and
                    // the count becomes 3.
                    c.V1 = (uint)mem.ReadU32(c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.V0, c.V1);
                    mem.WriteU32(c.A0, c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.A0, c.V1);
                    uint _t87a = unchecked((uint)(c.V0 + 4));
                    c.V0 = (uint)mem.ReadU32(_t87a);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _t87a, c.V0);
                    c.At = 0x80170000;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    mem.WriteU32((uint)(c.At - 7700), (uint)c.T1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(9, (uint)(c.At - 7700), c.T1);
                    mem.WriteU32(unchecked((uint)(c.A0 + 4)), c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, unchecked((uint)(c.A0 + 4)), c.V0);
                    scanStopped = true;
                    break;
                }
                c.A1 = 0x80170000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
                uint _t87 = (uint)(c.A1 - 7700);
                c.A1 = mem.ReadU32(_t87);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, _t87, c.A1);
                uint _t88 = (uint)c.T1;
                c.T1 = unchecked((uint)(c.T1 + 1));
                if (Pgxp.CpuTracking) PgxpCpu.Addi(9, 9, 1, c.T1, _t88);
                uint _t89 = (uint)c.A1;
                uint _t90 = (uint)c.T1;
                c.V0 = ((int)_t89 < (int)_t90) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 5, 9, c.V0, _t89, _t90);
                // If no marker turns up among entries 0..count, the table is left unchanged.
                if (c.V0 != 0)
                {
                    break;
                }
                uint _t91 = (uint)c.A0;
                c.A0 = unchecked((uint)(c.A0 + 8));
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 8, c.A0, _t91);
            } while (true);
            if (!scanStopped)
            {
                uint _t92 = (uint)c.A0;
                c.A0 = unchecked((uint)(c.A0 + 8));
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 8, c.A0, _t92);
            }
        }
        // Fold pass: T1 starts at count-1 and walks backward. A negative T1 means the table has at
        // most one entry, and the method returns without changes.
        c.V0 = 0x80170000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        uint _t93 = (uint)(c.V0 - 7700);
        c.V0 = mem.ReadU32(_t93);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _t93, c.V0);
        uint _t94 = (uint)c.V0;
        c.T1 = unchecked((uint)(c.V0 - 1));
        if (Pgxp.CpuTracking) PgxpCpu.Addi(9, 2, -1, c.T1, _t94);
        if ((int)c.T1 < 0)
        {
            uint _t95 = (uint)c.T1;
            c.V0 = unchecked((uint)(c.T1 << 3));
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 9, 3, c.V0, _t95);
            return;
        }
        uint _t96 = (uint)c.T1;
        c.V0 = unchecked((uint)(c.T1 << 3));
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 9, 3, c.V0, _t96);
        c.T0 = 0x80000000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(8, c.T0);
        c.A2 = 0x0FFF0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
        uint _t97 = (uint)c.A2;
        c.A2 = unchecked((uint)c.A2 | 0xFFFF);
        if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 6, 65535, c.A2, _t97);
        c.A3 = 0x40000000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(7, c.A3);
        c.A1 = 0x80170000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
        uint _t98 = (uint)(c.A1 - 7696);
        c.A1 = mem.ReadU32(_t98);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, _t98, c.A1);
        uint _t99 = (uint)c.V0;
        uint _t100 = (uint)c.A1;
        // A0 = base + (count-1)*8. For example, with count 4 it points at entry 3.
        c.A0 = unchecked((uint)(_t99 + _t100));
        if (Pgxp.CpuTracking) PgxpCpu.Add(4, 2, 5, c.A0, _t99, _t100);
        do
        {
            ExecutionTrace.Block(0x80158818);
            Interrupts.Poll(c, m);
            c.V1 = (uint)mem.ReadU32(c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.A0, c.V1);
            uint _t101 = (uint)c.V1;
            uint _t102 = (uint)c.T0;
            c.V0 = unchecked((uint)_t101 & _t102);
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 3, 8, c.V0, _t101, _t102);
            // The walk ends at the first entry, from the end, whose top bit is clear, leaving that
            // entry and all earlier ones untouched.
            if (c.V0 == 0)
            {
                uint _t103 = (uint)c.V1;
                uint _t104 = (uint)c.A2;
                c.V0 = unchecked((uint)_t103 & _t104);
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 3, 6, c.V0, _t103, _t104);
                return;
            }
            uint _t105 = (uint)c.V1;
            uint _t106 = (uint)c.A2;
            c.V0 = unchecked((uint)_t105 & _t106);
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 3, 6, c.V0, _t105, _t106);
            // The count is read before this pass rewrites it. It gives the index of the entry
            // whose size is folded in, which is always the entry just after A0.
            c.V1 = 0x80170000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint _t107 = (uint)(c.V1 - 7700);
            c.V1 = mem.ReadU32(_t107);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _t107, c.V1);
            uint _t108 = (uint)c.V0;
            uint _t109 = (uint)c.A3;
            // The top bit is dropped and bit 30 is set in its place, keeping the 28-bit key. For
            // example, 0x80002000 becomes 0x40002000.
            c.V0 = unchecked((uint)_t108 | _t109);
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 7, c.V0, _t108, _t109);
            mem.WriteU32(c.A0, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0, c.V0);
            c.V0 = (uint)mem.ReadU32(unchecked((uint)(c.A0 + 4)));
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, unchecked((uint)(c.A0 + 4)), c.V0);
            c.At = 0x80170000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            // The count word is set to this entry's index, so the entry becomes the new last one.
            mem.WriteU32((uint)(c.At - 7700), (uint)c.T1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(9, (uint)(c.At - 7700), c.T1);
            uint _t110 = (uint)c.V1;
            c.V1 = unchecked((uint)(c.V1 << 3));
            if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 3, c.V1, _t110);
            uint _t111 = (uint)c.V1;
            uint _t112 = (uint)c.A1;
            // Adds the size of the entry at the old last index to this entry. For example, with
            // count 4, entry 3 of size 0x100 and entry 4 of size 0x200, entry 3 ends with size
            // 0x300 and the count becomes 3. The next step folds entry 3 into entry 2.
            c.V1 = unchecked((uint)(_t111 + _t112));
            if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 5, c.V1, _t111, _t112);
            uint _t112a = unchecked((uint)(c.V1 + 4));
            c.V1 = (uint)mem.ReadU32(_t112a);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _t112a, c.V1);
            uint _t113 = (uint)c.T1;
            c.T1 = unchecked((uint)(c.T1 - 1));
            if (Pgxp.CpuTracking) PgxpCpu.Addi(9, 9, -1, c.T1, _t113);
            uint _t114 = (uint)c.V0;
            uint _t115 = (uint)c.V1;
            c.V0 = unchecked((uint)(_t114 + _t115));
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, _t114, _t115);
            mem.WriteU32(unchecked((uint)(c.A0 + 4)), c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, unchecked((uint)(c.A0 + 4)), c.V0);
            // The walk stops after entry 0 has been folded, or earlier at an entry whose top bit
            // is clear.
            if ((int)c.T1 < 0)
            {
                break;
            }
            uint _t116 = (uint)c.A0;
            c.A0 = unchecked((uint)(c.A0 - 8));
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, -8, c.A0, _t116);
        } while (true);
        uint _t117 = (uint)c.A0;
        c.A0 = unchecked((uint)(c.A0 - 8));
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, -8, c.A0, _t117);
    }
}
