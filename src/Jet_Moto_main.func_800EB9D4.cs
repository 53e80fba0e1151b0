/*
 * Dispatches handlers for pending bits. It ANDs the halfword at 0x8016C890 with the halfwords
 * reached through the pointers stored at 0x8016D8EC and 0x8016D8F0. For each set bit 0 through 10
 * it writes a halfword with only that bit clear through the first pointer, then calls the nonzero
 * handler address stored for that bit in a word table at 0x8016C864. The AND is recomputed and the
 * pass repeated until it is zero, and a halfword at 0x8016C862 reads 1 while this runs. A counter
 * at 0x8016D8F8 counts consecutive calls that end with bits still set in the two pointed-to
 * halfwords alone; past 2049 it calls func_800E2664 and zeros the counter and the first pointed-to
 * halfword.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Everything passes through the register fields of c and through memory; no argument
        /// registers are read, and S0–S4, RA and SP are restored for the caller before returning,
        /// while A and V registers are left changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800EB9D4(CpuContext c, IMemory m)
        {
            // m must really be a PSMemory, or this cast throws InvalidCastException before any
            // register or memory is touched.
            PSMemory concreteMem = (PSMemory)m;
            ExecutionTrace.Enter(0x800EB9D4);
            uint t0;
            uint t1;
            uint t2;
            uint t3;
            uint t4;
            uint t5;
            uint t6;
            t0 = c.SP;
            // Opens a 0x28-byte frame: S0 through S4 are stored at SP+0x10 through SP+0x20 and RA
            // at SP+0x24, and the epilogue reloads them from the same slots.
            c.SP = unchecked(c.SP - 0x28);
            // Each PGXP call mirrors the preceding operation for precision tracking only when
            // tracking is on; its first numbers are MIPS register indices, here 29 for SP, while
            // 17 is S1 and 31 is RA.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-0x28), c.SP, t0);
            concreteMem.WriteU32((c.SP + 0x14), c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, unchecked((c.SP + 0x14)), c.S1);
            c.S1 = 0x80170000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(17, c.S1);
            t1 = c.S1;
            // S1 becomes 0x8016C860: a halfword tested next, the flag halfword at +2 and the
            // handler table at +4 all sit at fixed offsets from it.
            c.S1 = unchecked(c.S1 - 0x37A0);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)-0x37A0), c.S1, t1);
            concreteMem.WriteU32((c.SP + 0x24), c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, unchecked((c.SP + 0x24)), c.RA);
            concreteMem.WriteU32((c.SP + 0x20), c.S4);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, unchecked((c.SP + 0x20)), c.S4);
            concreteMem.WriteU32((c.SP + 0x1C), c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, unchecked((c.SP + 0x1C)), c.S3);
            concreteMem.WriteU32((c.SP + 0x18), c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, unchecked((c.SP + 0x18)), c.S2);
            concreteMem.WriteU32((c.SP + 0x10), c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, unchecked((c.SP + 0x10)), c.S0);
            t2 = c.S1;
            c.V0 = concreteMem.ReadU16(t2);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, t2, c.V0);
            // When the halfword at 0x8016C860 is zero, func_800E2664 receives the constant address
            // 0x800DE8EC in A0 and the halfword behind the first pointer in A1, and func_800EC2A0
            // runs after it.
            if (c.V0 == 0U)
            {
                c.V0 = 0x80170000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                // 0x8016D8EC holds a pointer rather than data, so a second load is needed to reach
                // the halfword itself.
                t3 = unchecked(c.V0 - 0x2714);
                c.V0 = concreteMem.ReadU32(t3);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t3, c.V0);
                t4 = c.V0;
                c.A1 = concreteMem.ReadU16(t4);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(5, t4, c.A1);
                c.A0 = 0x800E0000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                t5 = c.A0;
                c.A0 = unchecked(c.A0 - 0x1714);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)-0x1714), c.A0, t5);
                c.RA = 0x800EBA28U;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800E2664(c, m);
                c.RA = 0x800EBA30U;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800EC2A0(c, m);
            }
            // The pointer and both halfwords are reloaded from memory because the calls above may
            // change the A and V registers.
            c.A0 = 0x80170000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            t6 = unchecked(c.A0 - 0x2714);
            c.A0 = concreteMem.ReadU32(t6);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, t6, c.A0);
            c.V0 = 1U;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)1), c.V0, 0);
            c.At = 0x80170000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            // Writes 1 to 0x8016C862 (S1+2); the same halfword is written back to 0 just before
            // the final func_800EC2A0 call.
            concreteMem.WriteU16(unchecked(c.At - 0x379E), ((ushort)c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, unchecked(c.At - 0x379E), c.V0);
            c.V0 = 0x80170000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            t1 = unchecked(c.V0 - 0x3770);
            c.V0 = concreteMem.ReadU16(t1);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, t1, c.V0);
            c.V1 = 0x80170000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            t2 = unchecked(c.V1 - 0x2710);
            c.V1 = concreteMem.ReadU32(t2);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, t2, c.V1);
            t3 = c.A0;
            c.A0 = concreteMem.ReadU16(t3);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(4, t3, c.A0);
            t4 = c.V1;
            c.V1 = concreteMem.ReadU16(t4);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(3, t4, c.V1);
            t5 = c.V0;
            t6 = c.A0;
            // Three-way AND: for example halfwords 0x00FF, 0x0006 and 0x0007 give S0 = 0x0006, so
            // bits 1 and 2 are handled.
            c.V0 = t5 & t6;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 4, c.V0, t5, t6);
            t1 = c.V1;
            t2 = c.V0;
            c.S0 = t1 & t2;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(16, 3, 2, c.S0, t1, t2);
            // With S0 zero, the dispatch loop is skipped and control goes straight to the counter
            // check.
            if (c.S0 != 0U)
            {
                c.S3 = 1U;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(19, 0, unchecked((ushort)1), c.S3, 0);
                t3 = c.S1;
                // S4 = 0x8016C864, the table of 4-byte handler addresses where entry n belongs to
                // bit n; S3 = 1 is the bit shifted into each mask.
                c.S4 = unchecked(c.S1 + 4);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 17, unchecked((short)4), c.S4, t3);
                do
                {
                    ExecutionTrace.Block(0x800EBA74);
                    RecompOne.Runtime.Interrupts.Poll(c, m);
                    if (c.S0 == 0U)
                    {
                        c.S1 = 0U;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(17, 0, c.S1);
                    }
                    else
                    {
                        c.S1 = 0U;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(17, 0, c.S1);
                        // S1 now counts bit positions from 0 while S2 steps through the table in
                        // step with it.
                        c.S2 = c.S4;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(18, 20, c.S2);
                        while (true)
                        {
                            ExecutionTrace.Block(0x800EBA80);
                            RecompOne.Runtime.Interrupts.Poll(c, m);
                            t4 = c.S1;
                            c.V0 = (uint)((int)c.S1 < 11 ? 1 : 0);
                            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 17, unchecked((short)11), c.V0, t4);
                            // Once the index reaches 11 the inner loop ends, so bits 11 and above
                            // are neither written nor dispatched by this loop.
                            if (c.V0 == 0U)
                            {
                                t5 = c.S0;
                                c.V0 = t5 & 1U;
                                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, unchecked((ushort)1), c.V0, t5);
                                break;
                            }
                            t5 = c.S0;
                            c.V0 = t5 & 1U;
                            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, unchecked((ushort)1), c.V0, t5);
                            // A clear bit 0 means the current bit is not pending, so only the
                            // shift and advance below run for it.
                            if (c.V0 == 0U)
                            {
                                t6 = c.S1;
                                t0 = c.S3;
                                c.V0 = t0 << (int)(t6 & 0x1F);
                                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 19, (int)(t6 & 0x1F), c.V0, t0);
                            }
                            else
                            {
                                t6 = c.S1;
                                t0 = c.S3;
                                c.V0 = t0 << (int)(t6 & 0x1F);
                                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 19, (int)(t6 & 0x1F), c.V0, t0);
                                c.V1 = 0x80170000;
                                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                                t1 = unchecked(c.V1 - 0x2714);
                                c.V1 = concreteMem.ReadU32(t1);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, t1, c.V1);
                                t2 = 0U;
                                t3 = c.V0;
                                // NOR with zero is a bitwise NOT; for index 2, 1<<2 = 4 and the
                                // stored low half is 0xFFFB, every bit set except bit 2. The
                                // pointer is reloaded from 0x8016D8EC on each pass.
                                c.V0 = ~(t2 | t3);
                                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 0, 2, c.V0, t2, t3);
                                concreteMem.WriteU16(c.V1, ((ushort)c.V0));
                                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.V1, c.V0);
                                t4 = c.S2;
                                c.V0 = concreteMem.ReadU32(t4);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t4, c.V0);
                                // A zero table entry means no handler, so the bit is written but
                                // no call is made.
                                if (c.V0 != 0U)
                                {
                                    // RA is set to the return address before Dispatcher.Call runs
                                    // the code found at the address in V0.
                                    c.RA = 0x800EBABCU;
                                    RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
                                }
                            }
                            t2 = c.S2;
                            c.S2 = unchecked(c.S2 + 4);
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, unchecked((short)4), c.S2, t2);
                            t3 = c.S0;
                            // Shifting right brings the next bit into bit 0 while S1 and S2
                            // advance to the matching index and table entry.
                            c.S0 = c.S0 >> 1;
                            if (Pgxp.CpuTracking) PgxpCpu.Srl(16, 16, 1, c.S0, t3);
                            t4 = c.S0;
                            c.V0 = t4 & 0xFFFFU;
                            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, unchecked((ushort)65535), c.V0, t4);
                            t5 = c.S1;
                            c.S1 = unchecked(c.S1 + 1);
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)1), c.S1, t5);
                            // Ends early once no higher bits remain: S0 = 5 handles bit 0, skips
                            // bit 1, handles bit 2, then becomes 0 and stops at index 3.
                            if (c.V0 == 0U)
                            {
                                break;
                            }
                        }
                    }
                    // The same three halfwords are read again because handlers and the writes
                    // above can change them; the outer loop repeats while the new AND is nonzero.
                    c.A0 = 0x80170000;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                    t6 = unchecked(c.A0 - 0x2714);
                    c.A0 = concreteMem.ReadU32(t6);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, t6, c.A0);
                    c.V0 = 0x80170000;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                    t1 = unchecked(c.V0 - 0x3770);
                    c.V0 = concreteMem.ReadU16(t1);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, t1, c.V0);
                    c.V1 = 0x80170000;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                    t2 = unchecked(c.V1 - 0x2710);
                    c.V1 = concreteMem.ReadU32(t2);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, t2, c.V1);
                    t3 = c.A0;
                    c.A0 = concreteMem.ReadU16(t3);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(4, t3, c.A0);
                    t4 = c.V1;
                    c.V1 = concreteMem.ReadU16(t4);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(3, t4, c.V1);
                    t5 = c.V0;
                    t6 = c.A0;
                    c.V0 = t5 & t6;
                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 4, c.V0, t5, t6);
                    t1 = c.V1;
                    t2 = c.V0;
                    c.S0 = t1 & t2;
                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(16, 3, 2, c.S0, t1, t2);
                } while (c.S0 != 0U);
            }
            c.A1 = 0x80170000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
            t3 = unchecked(c.A1 - 0x2714);
            c.A1 = concreteMem.ReadU32(t3);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, t3, c.A1);
            c.A2 = 0x80170000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
            t4 = unchecked(c.A2 - 0x2710);
            c.A2 = concreteMem.ReadU32(t4);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(6, t4, c.A2);
            t5 = c.A1;
            c.V0 = concreteMem.ReadU16(t5);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, t5, c.V0);
            t6 = c.A2;
            c.V1 = concreteMem.ReadU16(t6);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(3, t6, c.V1);
            t1 = c.V0;
            t2 = c.V1;
            // This AND leaves out the halfword at 0x8016C890, so it is nonzero when bits are set
            // in both pointed-to halfwords but were excluded by that halfword.
            c.V0 = t1 & t2;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 3, c.V0, t1, t2);
            if (c.V0 != 0U)
            {
                c.V0 = 0x80170000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                t3 = unchecked(c.V0 - 0x2708);
                c.V0 = concreteMem.ReadU32(t3);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t3, c.V0);
                t4 = c.V0;
                c.V1 = unchecked(c.V0 + 1);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 2, unchecked((short)1), c.V1, t4);
                t5 = c.V0;
                // The test uses the counter value from before the increment: old values 0 through
                // 2048 only store old+1, and at old value 2049 (the 2050th consecutive such call)
                // 2050 is stored and the branch below runs.
                c.V0 = (uint)((int)c.V0 < 2049 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, unchecked((short)2049), c.V0, t5);
                c.At = 0x80170000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                concreteMem.WriteU32(unchecked(c.At - 0x2708), c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, unchecked(c.At - 0x2708), c.V1);
                if (c.V0 == 0U)
                {
                    c.A0 = 0x800E0000;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                    t6 = c.A0;
                    c.A0 = unchecked(c.A0 - 0x16F8);
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)-0x16F8), c.A0, t6);
                    // A1 and A2 still hold the two pointers loaded above, so these loads turn them
                    // into the two halfword values passed with the address 0x800DE908 in A0.
                    t1 = c.A1;
                    c.A1 = concreteMem.ReadU16(t1);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(5, t1, c.A1);
                    t2 = c.A2;
                    c.A2 = concreteMem.ReadU16(t2);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(6, t2, c.A2);
                    c.RA = 0x800EBB64U;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_800E2664(c, m);
                    c.V0 = 0x80170000;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                    t3 = unchecked(c.V0 - 0x2714);
                    c.V0 = concreteMem.ReadU32(t3);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t3, c.V0);
                    c.At = 0x80170000;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    // After the call the counter restarts at 0 and 0 is written to the halfword
                    // behind the first pointer.
                    concreteMem.WriteU32(unchecked(c.At - 0x2708), 0U);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, unchecked(c.At - 0x2708), 0U);
                    concreteMem.WriteU16(c.V0, ((ushort)0));
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.V0, 0U);
                }
            }
            else
            {
                c.At = 0x80170000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                // A call that ends with no bits set in both pointed-to halfwords resets the
                // counter, which is why only consecutive calls add up.
                concreteMem.WriteU32(unchecked(c.At - 0x2708), 0U);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, unchecked(c.At - 0x2708), 0U);
            }
            c.At = 0x80170000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            // Clears the flag at 0x8016C862 that was set to 1 before dispatching.
            concreteMem.WriteU16(unchecked(c.At - 0x379E), ((ushort)0));
            if (Pgxp.CpuTracking) PgxpCpu.Sh(0, unchecked(c.At - 0x379E), 0U);
            c.RA = 0x800EBB98U;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800EC2A0(c, m);
            t4 = unchecked(c.SP + 0x24);
            // The saved registers come back from the same slots they were stored in at entry,
            // undoing the calls' changes to S0–S4 and RA.
            c.RA = concreteMem.ReadU32(t4);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, t4, c.RA);
            t5 = unchecked(c.SP + 0x20);
            c.S4 = concreteMem.ReadU32(t5);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, t5, c.S4);
            t6 = unchecked(c.SP + 0x1C);
            c.S3 = concreteMem.ReadU32(t6);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, t6, c.S3);
            t1 = unchecked(c.SP + 0x18);
            c.S2 = concreteMem.ReadU32(t1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, t1, c.S2);
            t2 = unchecked(c.SP + 0x14);
            c.S1 = concreteMem.ReadU32(t2);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, t2, c.S1);
            t3 = unchecked(c.SP + 0x10);
            c.S0 = concreteMem.ReadU32(t3);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, t3, c.S0);
            t0 = c.SP;
            // Releases the 0x28-byte frame so SP matches its value at entry.
            c.SP = unchecked(c.SP + 0x28);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)40), c.SP, t0);
            return;
        }
    }
}
