/*
 * Computes a 0-or-1 answer in V0 about the guest structure whose address arrives in A0. After
 * opening a 24-byte stack frame that saves S0 and RA, it calls GetStateBasePointer and treats the
 * V0 it returns as the base of an array of 84-byte records, which it indexes with words taken from
 * that structure. Early checks on two GP-relative globals, the word at offset 208 and two records
 * can force 0. Otherwise the byte at offset 4 selects one of five rule sets, and any other value
 * gives 0. With Pgxp.CpuTracking on, each register step is mirrored to PgxpCpu, and the frame is
 * unwound at the end so S0, RA and SP return unchanged.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// The method follows the guest calling convention: A0 carries the structure address in,
        /// and V0 carries the result out. A0, A1, A2, V1 and, on most paths, A3 are left holding
        /// intermediate values, so callers must not expect them preserved. Every path ends with V0
        /// equal to 0 or 1: compare results are 0 or 1, and every other exit assigns one of those
        /// two constants. NoInlining keeps the JIT from folding this method into its callers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8012B678(CpuContext c, IMemory m)
        {
            // All guest loads and stores below go through ds, while m is only passed on to the
            // nested call. The cast throws InvalidCastException if m is some other IMemory
            // implementation.
            var ds = (PSMemory)m;
            // Reports this routine's guest address to ExecutionTrace before any register or memory
            // is touched.
            ExecutionTrace.Enter(0x8012B678);
            {
                // t keeps the old SP so that the tracker receives both the input and the result of
                // the stack adjustment.
                uint t = c.SP;
                // Adding the unsigned form of -24 lowers SP by 24 bytes, for example from 2000 to
                // 1976. Offsets 16 and 20 of the new frame hold the saved S0 and RA.
                c.SP = (c.SP + unchecked((uint)-24));
                // Every tracker call in this method sits behind this flag, so with tracking off
                // only the register and memory effects run. The numbers passed are MIPS register
                // numbers: 29 is SP, 16 is S0, 31 is RA, 2 and 3 are V0 and V1, and 4 to 7 are A0
                // to A3.
                if (Pgxp.CpuTracking)
                {
                    // The argument order is destination register, source register, immediate, new
                    // value, old value. Every Addi call in this method uses the same order.
                    PgxpCpu.Addi(29, 29, unchecked((short)(-24)), c.SP, t);
                }
            }
            // S0 is saved first because the body keeps the structure pointer in it from here to
            // the epilogue, and the caller expects its own S0 back.
            ds.WriteU32(c.SP + 16u, c.S0);
            if (Pgxp.CpuTracking)
            {
                // Sw gets the source register number, the store address and the stored word.
                PgxpCpu.Sw(16, c.SP + 16u, c.S0);
            }
            // RA is saved before it is overwritten for the nested call below. The epilogue reloads
            // it from SP+20.
            ds.WriteU32(c.SP + 20u, c.RA);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(31, c.SP + 20u, c.RA);
            }
            // Copies the argument into S0 so that it survives the call, since A0 is reused for a
            // global value straight after.
            c.S0 = c.A0;
            if (Pgxp.CpuTracking)
            {
                // Move tells the tracker that register 16 now carries what it held for register 4.
                PgxpCpu.Move(16, 4, c.S0);
            }
            // Sets the guest return address the way a jump-and-link would before the nested call.
            c.RA = 2148710028u;
            if (Pgxp.CpuTracking)
            {
                // Const marks RA as a plain constant for the tracker, not derived from any
                // register.
                PgxpCpu.Const(31, c.RA);
            }
            // Nested call. Only the V0 it leaves behind is used afterwards, copied into A1 as the
            // record-array base. The structure is read through S0 right after, so S0 must come
            // back intact from the callee.
            GetStateBasePointer(c, m);
            // Loads the selector byte at offset 4 of the structure, zero-extended into V1, so it
            // lies between 0 and 255. It is copied into A2 on both branches below and picks the
            // rule set once the early checks pass.
            c.V1 = ds.ReadU8(c.S0 + 4u);
            if (Pgxp.CpuTracking)
            {
                // This byte load is not reported as a tracked load. The tracker is told to drop
                // whatever it held for register 3 instead.
                PgxpCpu.Invalidate(3);
            }
            {
                // First global, one word at GP+1072. A zero value here makes the whole answer 0
                // without touching any record.
                uint t = c.GP + unchecked((uint)1072);
                c.A0 = ds.ReadU32(t);
                if (Pgxp.CpuTracking)
                {
                    // Lw gets destination register 4, the address and the loaded word. Every Lw
                    // call below uses this order.
                    PgxpCpu.Lw(4, t, c.A0);
                }
            }
            // Keeps the callee's V0 in A1, because V0 is reused for scratch values and the result
            // below. A1 stays the base of the 84-byte records for the rest of the method.
            c.A1 = c.V0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(5, 2, c.A1);
            }
            // A zero first global takes this branch: no record is read and the result is 0.
            if (c.A0 == 0)
            {
                {
                    uint t = c.V1;
                    // The mask leaves the already zero-extended byte unchanged, so A2 equals the
                    // selector in the range 0 to 255.
                    c.A2 = c.V1 & 255u;
                    if (Pgxp.CpuTracking)
                    {
                        // Andi records register 6 as register 3 masked with 255.
                        PgxpCpu.Andi(6, 3, unchecked((ushort)(255)), c.A2, t);
                    }
                }
                // Result for the zero-global case. V1 and A2 still hold the selector, but nothing
                // reads them before the epilogue.
                c.V0 = 0;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(2, 0, c.V0);
                }
            }
            else
            {
                {
                    uint t = c.V1;
                    // The same selector copy as in the other branch, so that A2 is ready for the
                    // comparisons at the end of the checks.
                    c.A2 = c.V1 & 255u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Andi(6, 3, unchecked((ushort)(255)), c.A2, t);
                    }
                }
                {
                    // Second global, the word at GP+1080. Only the value 7 triggers the extra test
                    // on the offset-12 word.
                    uint t = c.GP + unchecked((uint)1080);
                    c.V1 = ds.ReadU32(t);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lw(3, t, c.V1);
                    }
                }
                {
                    uint t = 0;
                    // V0 holds 7 only for the equality test just below.
                    c.V0 = 7;
                    if (Pgxp.CpuTracking)
                    {
                        // Constants are reported as an Ori from register 0, with t holding that
                        // register's value of zero. Every constant load below follows the same
                        // pattern.
                        PgxpCpu.Ori(2, 0, unchecked((ushort)(7)), c.V0, t);
                    }
                }
                // When skip is set, the routine leaves with V0 = 0 and skips all remaining checks.
                bool skip = false;
                // Only when the second global equals 7 is the word at offset 12 compared with 20.
                if (c.V1 == c.V0)
                {
                    {
                        uint t = c.S0 + unchecked((uint)12);
                        // Word at offset 12 of the structure. Later steps also use it as index i
                        // into the record array.
                        c.V0 = ds.ReadU32(t);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Lw(2, t, c.V0);
                        }
                    }
                    {
                        uint t = c.V0;
                        // Signed compare against 20. For example, 19 gives 1 and ends the checks,
                        // 20 gives 0 and lets them continue, and a negative word such as -1 also
                        // gives 1.
                        c.V0 = ((int)(c.V0) < unchecked((int)(unchecked((uint)20))) ? 1u : 0u);
                        if (Pgxp.CpuTracking)
                        {
                            // Slti gets destination and source registers, the immediate, the
                            // 0-or-1 result and the compared value.
                            PgxpCpu.Slti(2, 2, unchecked((short)(20)), c.V0, t);
                        }
                    }
                    // The compare result is copied into skip before V0 is cleared, since V0 is
                    // needed as the zero result.
                    skip = c.V0 != 0;
                    // Zero is the answer when skip is set. On the other path V0 is reloaded at
                    // once, so this value is not seen there.
                    c.V0 = 0;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(2, 0, c.V0);
                    }
                }
                // Reached when the second global is not 7, or when it is 7 and the offset-12 word
                // is 20 or more.
                if (!skip)
                {
                    {
                        uint t = c.S0 + unchecked((uint)208);
                        // Word at offset 208 of the structure. Any nonzero value gives 0 and no
                        // record is read.
                        c.V0 = ds.ReadU32(t);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Lw(2, t, c.V0);
                        }
                    }
                    if (c.V0 != 0)
                    {
                        // Result when the offset-208 word is nonzero.
                        c.V0 = 0;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Move(2, 0, c.V0);
                        }
                    }
                    else
                    {
                        // V0 is cleared and then immediately replaced by the index load, so the
                        // index is what reaches the scaling steps.
                        c.V0 = 0;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Move(2, 0, c.V0);
                        }
                        {
                            uint t = c.S0 + unchecked((uint)12);
                            // Reads index i from offset 12. The five steps that follow turn it
                            // into i times 84, the byte offset of record i.
                            c.V0 = ds.ReadU32(t);
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Lw(2, t, c.V0);
                            }
                        }
                        {
                            uint t = c.V0;
                            // The multiply by 84 is built from shifts and adds: 4i, plus i gives
                            // 5i, shifted gives 20i, plus i gives 21i, shifted gives 84i. For i =
                            // 3 the values are 12, 15, 60, 63 and 252.
                            c.V1 = c.V0 << (int)2;
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Sll(3, 2, 2, c.V1, t);
                            }
                        }
                        {
                            uint t = c.V1;
                            uint u = c.V0;
                            // Add receives both operands t and u alongside the sum, because V1 is
                            // both an input and the destination.
                            c.V1 = t + u;
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Add(3, 3, 2, c.V1, t, u);
                            }
                        }
                        {
                            uint t = c.V1;
                            // Second shift: 5i becomes 20i, for example 15 becomes 60 when i is 3.
                            c.V1 = c.V1 << (int)2;
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Sll(3, 3, 2, c.V1, t);
                            }
                        }
                        {
                            uint t = c.V1;
                            uint u = c.V0;
                            // Adds i once more, giving 21i, for example 63 when i is 3.
                            c.V1 = t + u;
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Add(3, 3, 2, c.V1, t, u);
                            }
                        }
                        {
                            uint t = c.V1;
                            // Last shift gives 84i. Records are therefore 84 bytes apart from the
                            // base in A1.
                            c.V1 = c.V1 << (int)2;
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Sll(3, 3, 2, c.V1, t);
                            }
                        }
                        {
                            uint t = c.A1;
                            uint u = c.V1;
                            // Adds the record base from A1, so V1 now points at record i, for
                            // example A1 + 252 when i is 3.
                            c.V1 = t + u;
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Add(3, 5, 3, c.V1, t, u);
                            }
                        }
                        {
                            uint t = c.V1 + unchecked((uint)64);
                            // Field at offset 64 of record i. For i = 3 the word is read from A1 +
                            // 316.
                            c.V0 = ds.ReadU32(t);
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Lw(2, t, c.V0);
                            }
                        }
                        {
                            uint t = 0;
                            // A0 is reused for the constant 6. It keeps that value through the
                            // second record check, which compares against A0 again.
                            c.A0 = 6;
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Ori(4, 0, unchecked((ushort)(6)), c.A0, t);
                            }
                        }
                        // A record i whose offset-64 word equals 6 ends the checks with 0.
                        if (c.V0 == c.A0)
                        {
                            // Result when record i holds 6.
                            c.V0 = 0;
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Move(2, 0, c.V0);
                            }
                        }
                        else
                        {
                            // V0 is cleared here and replaced at once by the next index load.
                            c.V0 = 0;
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Move(2, 0, c.V0);
                            }
                            {
                                uint t = c.S0 + unchecked((uint)16);
                                // Reads index j from offset 16. It is scaled to 84j by the same
                                // shift-and-add steps; for j = 2 the values are 8, 10, 40, 42 and
                                // 168.
                                c.V0 = ds.ReadU32(t);
                                if (Pgxp.CpuTracking)
                                {
                                    PgxpCpu.Lw(2, t, c.V0);
                                }
                            }
                            {
                                uint t = c.V0;
                                // First step of the 84j scaling, giving 4j.
                                c.V1 = c.V0 << (int)2;
                                if (Pgxp.CpuTracking)
                                {
                                    PgxpCpu.Sll(3, 2, 2, c.V1, t);
                                }
                            }
                            {
                                uint t = c.V1;
                                uint u = c.V0;
                                c.V1 = t + u;
                                if (Pgxp.CpuTracking)
                                {
                                    PgxpCpu.Add(3, 3, 2, c.V1, t, u);
                                }
                            }
                            {
                                uint t = c.V1;
                                c.V1 = c.V1 << (int)2;
                                if (Pgxp.CpuTracking)
                                {
                                    PgxpCpu.Sll(3, 3, 2, c.V1, t);
                                }
                            }
                            {
                                uint t = c.V1;
                                uint u = c.V0;
                                c.V1 = t + u;
                                if (Pgxp.CpuTracking)
                                {
                                    PgxpCpu.Add(3, 3, 2, c.V1, t, u);
                                }
                            }
                            {
                                uint t = c.V1;
                                c.V1 = c.V1 << (int)2;
                                if (Pgxp.CpuTracking)
                                {
                                    PgxpCpu.Sll(3, 3, 2, c.V1, t);
                                }
                            }
                            {
                                uint t = c.A1;
                                uint u = c.V1;
                                // V1 now points at record j, for example A1 + 168 when j is 2.
                                c.V1 = t + u;
                                if (Pgxp.CpuTracking)
                                {
                                    PgxpCpu.Add(3, 5, 3, c.V1, t, u);
                                }
                            }
                            {
                                uint t = c.V1 + unchecked((uint)64);
                                // Offset-64 word of record j, compared with the 6 still held in
                                // A0.
                                c.V0 = ds.ReadU32(t);
                                if (Pgxp.CpuTracking)
                                {
                                    PgxpCpu.Lw(2, t, c.V0);
                                }
                            }
                            // Record j's offset-64 word equal to 6 also gives 0, in the else
                            // branch. Any other value passes to the selector in A2.
                            if (c.V0 != c.A0)
                            {
                                // Selector 0: the answer is 1, with no further memory reads.
                                if (c.A2 == 0)
                                {
                                    {
                                        uint t = 0;
                                        // A3 is set to 1 on both sides of this split. Selector 3
                                        // later compares a record field against it.
                                        c.A3 = 1;
                                        if (Pgxp.CpuTracking)
                                        {
                                            PgxpCpu.Ori(7, 0, unchecked((ushort)(1)), c.A3, t);
                                        }
                                    }
                                    {
                                        uint t = 0;
                                        // Result for selector 0.
                                        c.V0 = 1;
                                        if (Pgxp.CpuTracking)
                                        {
                                            PgxpCpu.Ori(2, 0, unchecked((ushort)(1)), c.V0, t);
                                        }
                                    }
                                }
                                else
                                {
                                    {
                                        uint t = 0;
                                        // Same A3 = 1 as in the selector-0 branch. It is the only
                                        // place A3 gets a value for selectors 1 to 4.
                                        c.A3 = 1;
                                        if (Pgxp.CpuTracking)
                                        {
                                            PgxpCpu.Ori(7, 0, unchecked((ushort)(1)), c.A3, t);
                                        }
                                    }
                                    // Selector 1 compares two words of the structure itself, not
                                    // any record.
                                    if (c.A2 == c.A3)
                                    {
                                        {
                                            uint t = c.S0 + unchecked((uint)44);
                                            // Word at offset 44 of the structure, scaled by 16
                                            // below.
                                            c.V0 = ds.ReadU32(t);
                                            if (Pgxp.CpuTracking)
                                            {
                                                PgxpCpu.Lw(2, t, c.V0);
                                            }
                                        }
                                        {
                                            uint t = c.S0 + unchecked((uint)40);
                                            // Word at offset 40 of the structure, the left side of
                                            // the compare.
                                            c.V1 = ds.ReadU32(t);
                                            if (Pgxp.CpuTracking)
                                            {
                                                PgxpCpu.Lw(3, t, c.V1);
                                            }
                                        }
                                        {
                                            uint t = c.V0;
                                            // Multiplies the offset-44 word by 16 by shifting; 3
                                            // becomes 48. Bits moved past 32 are dropped.
                                            c.V0 = c.V0 << (int)4;
                                            if (Pgxp.CpuTracking)
                                            {
                                                PgxpCpu.Sll(2, 2, 4, c.V0, t);
                                            }
                                        }
                                        {
                                            uint t = c.V1;
                                            uint u = c.V0;
                                            // Signed test of whether the offset-40 word is below
                                            // 16 times the offset-44 word. With a limit of 48, a
                                            // value of 40 gives 1, while 48 or 50 gives 0. The
                                            // result is selector 1's answer.
                                            c.V0 = ((int)(t) < unchecked((int)(u)) ? 1u : 0u);
                                            if (Pgxp.CpuTracking)
                                            {
                                                PgxpCpu.Slt(2, 3, 2, c.V0, t, u);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        {
                                            uint t = 0;
                                            // V0 holds 2 only to test the selector. A selector of
                                            // 2 leads to the three-word check in the final else
                                            // branch.
                                            c.V0 = 2;
                                            if (Pgxp.CpuTracking)
                                            {
                                                PgxpCpu.Ori(2, 0, unchecked((ushort)(2)), c.V0, t);
                                            }
                                        }
                                        // Selectors 3 and above continue here. Selector 2 goes to
                                        // the else branch that checks offsets 12, 20 and 16.
                                        if (c.A2 != c.V0)
                                        {
                                            {
                                                uint t = 0;
                                                // Selector 3 leads to the record comparison in the
                                                // else branch below.
                                                c.V0 = 3;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Ori(2, 0, unchecked((ushort)(3)), c.V0, t);
                                                }
                                            }
                                            if (c.A2 != c.V0)
                                            {
                                                {
                                                    uint t = 0;
                                                    // V1 holds 4 to pick out selector 4. Any selector of
                                                    // 5 or more falls through to 0.
                                                    c.V1 = 4;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Ori(3, 0, unchecked((ushort)(4)), c.V1, t);
                                                    }
                                                }
                                                // Selectors 5 to 255 take this branch.
                                                if (c.A2 != c.V1)
                                                {
                                                    // Result for every selector value above 4.
                                                    c.V0 = 0;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Move(2, 0, c.V0);
                                                    }
                                                }
                                                else
                                                {
                                                    // Selector 4: V0 is cleared and then replaced by
                                                    // index i from offset 12.
                                                    c.V0 = 0;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Move(2, 0, c.V0);
                                                    }
                                                    {
                                                        uint t = c.S0 + unchecked((uint)12);
                                                        // Rereads index i, which is scaled by 84 again to
                                                        // reach record i's offset-64 word. That word passed
                                                        // the test against 6 earlier.
                                                        c.V0 = ds.ReadU32(t);
                                                        if (Pgxp.CpuTracking)
                                                        {
                                                            PgxpCpu.Lw(2, t, c.V0);
                                                        }
                                                    }
                                                    {
                                                        uint t = c.V0;
                                                        // Same shift-and-add scaling as before: i = 3 gives
                                                        // 12, 15, 60, 63 and then 252.
                                                        c.V1 = c.V0 << (int)2;
                                                        if (Pgxp.CpuTracking)
                                                        {
                                                            PgxpCpu.Sll(3, 2, 2, c.V1, t);
                                                        }
                                                    }
                                                    {
                                                        uint t = c.V1;
                                                        uint u = c.V0;
                                                        c.V1 = t + u;
                                                        if (Pgxp.CpuTracking)
                                                        {
                                                            PgxpCpu.Add(3, 3, 2, c.V1, t, u);
                                                        }
                                                    }
                                                    {
                                                        uint t = c.V1;
                                                        c.V1 = c.V1 << (int)2;
                                                        if (Pgxp.CpuTracking)
                                                        {
                                                            PgxpCpu.Sll(3, 3, 2, c.V1, t);
                                                        }
                                                    }
                                                    {
                                                        uint t = c.V1;
                                                        uint u = c.V0;
                                                        c.V1 = t + u;
                                                        if (Pgxp.CpuTracking)
                                                        {
                                                            PgxpCpu.Add(3, 3, 2, c.V1, t, u);
                                                        }
                                                    }
                                                    {
                                                        uint t = c.V1;
                                                        c.V1 = c.V1 << (int)2;
                                                        if (Pgxp.CpuTracking)
                                                        {
                                                            PgxpCpu.Sll(3, 3, 2, c.V1, t);
                                                        }
                                                    }
                                                    {
                                                        uint t = c.A1;
                                                        uint u = c.V1;
                                                        // V1 points at record i again.
                                                        c.V1 = t + u;
                                                        if (Pgxp.CpuTracking)
                                                        {
                                                            PgxpCpu.Add(3, 5, 3, c.V1, t, u);
                                                        }
                                                    }
                                                    {
                                                        uint t = c.V1 + unchecked((uint)64);
                                                        // Record i's offset-64 word, the value range-checked
                                                        // below.
                                                        c.V0 = ds.ReadU32(t);
                                                        if (Pgxp.CpuTracking)
                                                        {
                                                            PgxpCpu.Lw(2, t, c.V0);
                                                        }
                                                    }
                                                    {
                                                        uint t = c.V0;
                                                        // Subtracting 2 lets the unsigned test below accept
                                                        // the original values 2 through 10 as one range.
                                                        // Values 0 and 1 wrap to very large numbers and
                                                        // fail.
                                                        c.V0 = c.V0 + unchecked((uint)-2);
                                                        if (Pgxp.CpuTracking)
                                                        {
                                                            PgxpCpu.Addi(2, 2, unchecked((short)(-2)), c.V0, t);
                                                        }
                                                    }
                                                    {
                                                        uint t = c.V0;
                                                        // Worked values: 10 becomes 8 and gives 1, 11
                                                        // becomes 9 and gives 0, and 1 becomes 4294967295
                                                        // and gives 0. A value of 6 has already produced 0
                                                        // earlier.
                                                        c.V0 = (c.V0 < 9u ? 1u : 0u);
                                                        if (Pgxp.CpuTracking)
                                                        {
                                                            // Sltiu gets the same argument order as Slti, with
                                                            // the immediate as unsigned.
                                                            PgxpCpu.Sltiu(2, 2, unchecked((ushort)(9)), c.V0, t);
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                {
                                                    uint t = 0;
                                                    // V1 is given 4 and is replaced by the scaled index
                                                    // a few steps later.
                                                    c.V1 = 4;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Ori(3, 0, unchecked((ushort)(4)), c.V1, t);
                                                    }
                                                }
                                                {
                                                    uint t = c.S0 + unchecked((uint)12);
                                                    // Selector 3 reads index i from offset 12 and index
                                                    // k from offset 20. It scales i into V1 and k into
                                                    // V0 with the same shift-and-add steps.
                                                    c.V0 = ds.ReadU32(t);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Lw(2, t, c.V0);
                                                    }
                                                }
                                                {
                                                    uint t = c.S0 + unchecked((uint)20);
                                                    // Index k at offset 20. A0 no longer needs to hold
                                                    // 6, since both comparisons with it are done.
                                                    c.A0 = ds.ReadU32(t);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Lw(4, t, c.A0);
                                                    }
                                                }
                                                {
                                                    uint t = c.V0;
                                                    // Start of the 84i scaling for record i.
                                                    c.V1 = c.V0 << (int)2;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sll(3, 2, 2, c.V1, t);
                                                    }
                                                }
                                                {
                                                    uint t = c.V1;
                                                    uint u = c.V0;
                                                    c.V1 = t + u;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Add(3, 3, 2, c.V1, t, u);
                                                    }
                                                }
                                                {
                                                    uint t = c.V1;
                                                    c.V1 = c.V1 << (int)2;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sll(3, 3, 2, c.V1, t);
                                                    }
                                                }
                                                {
                                                    uint t = c.V1;
                                                    uint u = c.V0;
                                                    c.V1 = t + u;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Add(3, 3, 2, c.V1, t, u);
                                                    }
                                                }
                                                {
                                                    uint t = c.V1;
                                                    c.V1 = c.V1 << (int)2;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sll(3, 3, 2, c.V1, t);
                                                    }
                                                }
                                                {
                                                    uint t = c.A1;
                                                    uint u = c.V1;
                                                    // V1 now points at record i.
                                                    c.V1 = t + u;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Add(3, 5, 3, c.V1, t, u);
                                                    }
                                                }
                                                {
                                                    uint t = c.A0;
                                                    // Scaling k into V0: k = 1 gives 4, 5, 20, 21 and
                                                    // 84, so record k starts at A1 + 84.
                                                    c.V0 = c.A0 << (int)2;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sll(2, 4, 2, c.V0, t);
                                                    }
                                                }
                                                {
                                                    uint t = c.V0;
                                                    uint u = c.A0;
                                                    // Adds k once, giving 5k.
                                                    c.V0 = t + u;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Add(2, 2, 4, c.V0, t, u);
                                                    }
                                                }
                                                {
                                                    uint t = c.V0;
                                                    c.V0 = c.V0 << (int)2;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sll(2, 2, 2, c.V0, t);
                                                    }
                                                }
                                                {
                                                    uint t = c.V0;
                                                    uint u = c.A0;
                                                    c.V0 = t + u;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Add(2, 2, 4, c.V0, t, u);
                                                    }
                                                }
                                                {
                                                    uint t = c.V0;
                                                    c.V0 = c.V0 << (int)2;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sll(2, 2, 2, c.V0, t);
                                                    }
                                                }
                                                {
                                                    uint t = c.A1;
                                                    uint u = c.V0;
                                                    // V0 now points at record k.
                                                    c.V0 = t + u;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Add(2, 5, 2, c.V0, t, u);
                                                    }
                                                }
                                                {
                                                    uint t = c.V0 + unchecked((uint)44);
                                                    // Offset-44 word of record k. It replaces the
                                                    // address in V0, which is not needed afterwards.
                                                    c.V0 = ds.ReadU32(t);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Lw(2, t, c.V0);
                                                    }
                                                }
                                                {
                                                    uint t = c.V1 + unchecked((uint)44);
                                                    // Offset-44 word of record i, read through the
                                                    // address in V1.
                                                    c.V1 = ds.ReadU32(t);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Lw(3, t, c.V1);
                                                    }
                                                }
                                                {
                                                    uint t = c.V0;
                                                    // Adds one to record k's value before the signed
                                                    // compare. The test therefore succeeds only if
                                                    // record i's value exceeds record k's by at least 2.
                                                    c.V0 = c.V0 + unchecked((uint)1);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Addi(2, 2, unchecked((short)(1)), c.V0, t);
                                                    }
                                                }
                                                {
                                                    uint t = c.V0;
                                                    uint u = c.V1;
                                                    // For example, k holding 5 and i holding 7 gives 6 <
                                                    // 7, which is 1, while i holding 6 gives 0.
                                                    c.V0 = ((int)(t) < unchecked((int)(u)) ? 1u : 0u);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Slt(2, 2, 3, c.V0, t, u);
                                                    }
                                                }
                                                // A false compare ends selector 3 with 0. Both
                                                // branches set V1 to 4, a value no later step reads.
                                                if (c.V0 == 0)
                                                {
                                                    {
                                                        uint t = 0;
                                                        c.V1 = 4;
                                                        if (Pgxp.CpuTracking)
                                                        {
                                                            PgxpCpu.Ori(3, 0, unchecked((ushort)(4)), c.V1, t);
                                                        }
                                                    }
                                                    // Result when the field-44 gap is too small.
                                                    c.V0 = 0;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Move(2, 0, c.V0);
                                                    }
                                                }
                                                else
                                                {
                                                    {
                                                        uint t = 0;
                                                        // Selector 3 still needs record j's offset-64 word
                                                        // to equal 1.
                                                        c.V1 = 4;
                                                        if (Pgxp.CpuTracking)
                                                        {
                                                            PgxpCpu.Ori(3, 0, unchecked((ushort)(4)), c.V1, t);
                                                        }
                                                    }
                                                    {
                                                        uint t = c.S0 + unchecked((uint)16);
                                                        // Index j from offset 16 once more, scaled by 84 in
                                                        // V1.
                                                        c.V0 = ds.ReadU32(t);
                                                        if (Pgxp.CpuTracking)
                                                        {
                                                            PgxpCpu.Lw(2, t, c.V0);
                                                        }
                                                    }
                                                    {
                                                        uint t = c.V0;
                                                        // Scaling j again: j = 2 gives 8, 10, 40, 42 and
                                                        // then 168.
                                                        c.V1 = c.V0 << (int)2;
                                                        if (Pgxp.CpuTracking)
                                                        {
                                                            PgxpCpu.Sll(3, 2, 2, c.V1, t);
                                                        }
                                                    }
                                                    {
                                                        uint t = c.V1;
                                                        uint u = c.V0;
                                                        c.V1 = t + u;
                                                        if (Pgxp.CpuTracking)
                                                        {
                                                            PgxpCpu.Add(3, 3, 2, c.V1, t, u);
                                                        }
                                                    }
                                                    {
                                                        uint t = c.V1;
                                                        c.V1 = c.V1 << (int)2;
                                                        if (Pgxp.CpuTracking)
                                                        {
                                                            PgxpCpu.Sll(3, 3, 2, c.V1, t);
                                                        }
                                                    }
                                                    {
                                                        uint t = c.V1;
                                                        uint u = c.V0;
                                                        c.V1 = t + u;
                                                        if (Pgxp.CpuTracking)
                                                        {
                                                            PgxpCpu.Add(3, 3, 2, c.V1, t, u);
                                                        }
                                                    }
                                                    {
                                                        uint t = c.V1;
                                                        c.V1 = c.V1 << (int)2;
                                                        if (Pgxp.CpuTracking)
                                                        {
                                                            PgxpCpu.Sll(3, 3, 2, c.V1, t);
                                                        }
                                                    }
                                                    {
                                                        uint t = c.A1;
                                                        uint u = c.V1;
                                                        // V1 points at record j.
                                                        c.V1 = t + u;
                                                        if (Pgxp.CpuTracking)
                                                        {
                                                            PgxpCpu.Add(3, 5, 3, c.V1, t, u);
                                                        }
                                                    }
                                                    {
                                                        uint t = c.V1 + unchecked((uint)64);
                                                        // Record j's offset-64 word. It already passed the
                                                        // test against 6 earlier.
                                                        c.V0 = ds.ReadU32(t);
                                                        if (Pgxp.CpuTracking)
                                                        {
                                                            PgxpCpu.Lw(2, t, c.V0);
                                                        }
                                                    }
                                                    // Compared with A3, which holds 1. Any other value
                                                    // gives 0.
                                                    if (c.V0 != c.A3)
                                                    {
                                                        {
                                                            uint t = 0;
                                                            c.V1 = 4;
                                                            if (Pgxp.CpuTracking)
                                                            {
                                                                PgxpCpu.Ori(3, 0, unchecked((ushort)(4)), c.V1, t);
                                                            }
                                                        }
                                                        // Result when record j's word is not 1.
                                                        c.V0 = 0;
                                                        if (Pgxp.CpuTracking)
                                                        {
                                                            PgxpCpu.Move(2, 0, c.V0);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        {
                                                            uint t = 0;
                                                            c.V1 = 4;
                                                            if (Pgxp.CpuTracking)
                                                            {
                                                                PgxpCpu.Ori(3, 0, unchecked((ushort)(4)), c.V1, t);
                                                            }
                                                        }
                                                        {
                                                            uint t = 0;
                                                            // Selector 3 answers 1 only when the field-44 gap
                                                            // and record j's value of 1 both hold.
                                                            c.V0 = 1;
                                                            if (Pgxp.CpuTracking)
                                                            {
                                                                PgxpCpu.Ori(2, 0, unchecked((ushort)(1)), c.V0, t);
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            {
                                                uint t = 0;
                                                // Selector 2: the words at offsets 12, 20 and 16 are
                                                // checked in that order, and the first zero gives 1.
                                                // The 3 put in V0 here is replaced by the load
                                                // before it is used.
                                                c.V0 = 3;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Ori(2, 0, unchecked((ushort)(3)), c.V0, t);
                                                }
                                            }
                                            {
                                                uint t = c.S0 + unchecked((uint)12);
                                                // Offset-12 word, the index i used by the other
                                                // selectors.
                                                c.V0 = ds.ReadU32(t);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(2, t, c.V0);
                                                }
                                            }
                                            // A zero at offset 12 gives 1 without reading the
                                            // other two words.
                                            if (c.V0 == 0)
                                            {
                                                {
                                                    uint t = 0;
                                                    // Result when the offset-12 word is zero.
                                                    c.V0 = 1;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Ori(2, 0, unchecked((ushort)(1)), c.V0, t);
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                {
                                                    uint t = 0;
                                                    // V0 is set to 1 and then replaced by the next load,
                                                    // so only a zero found there keeps the answer at 1.
                                                    c.V0 = 1;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Ori(2, 0, unchecked((ushort)(1)), c.V0, t);
                                                    }
                                                }
                                                {
                                                    uint t = c.S0 + unchecked((uint)20);
                                                    // Offset-20 word, the index k used by selector 3.
                                                    c.V0 = ds.ReadU32(t);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Lw(2, t, c.V0);
                                                    }
                                                }
                                                // A zero at offset 20 gives 1.
                                                if (c.V0 == 0)
                                                {
                                                    {
                                                        uint t = 0;
                                                        // Result when the offset-20 word is zero.
                                                        c.V0 = 1;
                                                        if (Pgxp.CpuTracking)
                                                        {
                                                            PgxpCpu.Ori(2, 0, unchecked((ushort)(1)), c.V0, t);
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    {
                                                        uint t = 0;
                                                        // V0 is set to 1 here too, replaced by the offset-16
                                                        // load.
                                                        c.V0 = 1;
                                                        if (Pgxp.CpuTracking)
                                                        {
                                                            PgxpCpu.Ori(2, 0, unchecked((ushort)(1)), c.V0, t);
                                                        }
                                                    }
                                                    {
                                                        uint t = c.S0 + unchecked((uint)16);
                                                        // Offset-16 word, the index j used for the second
                                                        // record check.
                                                        c.V0 = ds.ReadU32(t);
                                                        if (Pgxp.CpuTracking)
                                                        {
                                                            PgxpCpu.Lw(2, t, c.V0);
                                                        }
                                                    }
                                                    // A zero at offset 16 gives 1.
                                                    if (c.V0 == 0)
                                                    {
                                                        {
                                                            uint t = 0;
                                                            c.V0 = 1;
                                                            if (Pgxp.CpuTracking)
                                                            {
                                                                PgxpCpu.Ori(2, 0, unchecked((ushort)(1)), c.V0, t);
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        {
                                                            uint t = 0;
                                                            // V0 becomes 1, but the assignment just after
                                                            // decides the result.
                                                            c.V0 = 1;
                                                            if (Pgxp.CpuTracking)
                                                            {
                                                                PgxpCpu.Ori(2, 0, unchecked((ushort)(1)), c.V0, t);
                                                            }
                                                        }
                                                        // All three words are nonzero: this last assignment
                                                        // wins, so selector 2 yields 0.
                                                        c.V0 = 0;
                                                        if (Pgxp.CpuTracking)
                                                        {
                                                            PgxpCpu.Move(2, 0, c.V0);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Result when record j's offset-64 word equals 6.
                                c.V0 = 0;
                                if (Pgxp.CpuTracking)
                                {
                                    PgxpCpu.Move(2, 0, c.V0);
                                }
                            }
                        }
                    }
                }
            }
            {
                uint t = c.SP + unchecked((uint)20);
                // Epilogue: RA is reloaded from SP+20, where the prologue stored it, replacing the
                // value set for the nested call.
                c.RA = ds.ReadU32(t);
                if (Pgxp.CpuTracking)
                {
                    // Lw reports register 31 so the tracker sees RA loaded from the stack, not
                    // left as the constant from before the call.
                    PgxpCpu.Lw(31, t, c.RA);
                }
            }
            {
                uint t = c.SP + unchecked((uint)16);
                // Restores the caller's S0 from SP+16. After this, the structure pointer is no
                // longer held in any saved register.
                c.S0 = ds.ReadU32(t);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(16, t, c.S0);
                }
            }
            {
                uint t = c.SP;
                // Releases the 24-byte frame, so SP goes back to the value it had on entry. V0 is
                // left untouched as the result.
                c.SP = c.SP + unchecked((uint)24);
                if (Pgxp.CpuTracking)
                {
                    // Same Addi argument order as in the prologue, now with +24.
                    PgxpCpu.Addi(29, 29, unchecked((short)(24)), c.SP, t);
                }
            }
        }
    }
}
