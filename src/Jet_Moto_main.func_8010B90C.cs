/*
 * Runs up to two rounds of a three-part sign test on register values left after func_8010AFDC, and
 * records whether every needed test passed. Each round loads five words into GTE control registers
 * 0–4, points S7 at a later block, calls func_8010AFDC, then forms the sums V0+GP, V1+SP and A3+FP
 * and requires each to be positive. A byte count decides how many tests are needed: below 4, only
 * the three first-round tests; 4 adds the second round's first test; 5 adds its second; 6 or more
 * needs all six. func_8010B90C reads its block from T0, subtracts a threshold from the first two
 * sums of each round, and on success stores 0 at S0+188 and 1 at S0+184. func_8010BA0C reads from
 * S3, compares the raw sums with zero and leaves 0 or 1 in S1; both save RA at S0+48 and reload it
 * at the end.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;
using Runtime = RecompOne.Runtime;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8010B90C(CpuContext c, IMemory m)
        {
            // The cast assumes the memory passed in is a PSMemory; any other IMemory
            // implementation throws here.
            var ps = (PSMemory)m;
            ExecutionTrace.Enter(0x8010B90C);
            // RA is kept in the frame at S0+48 because each call below overwrites RA with its own
            // return address; the final reload restores it from this slot.
            ps.WriteU32(c.S0 + 48, c.RA);
            // Every Pgxp call only mirrors the operation just done for the precision tracker when
            // CpuTracking is set, and passes the results already computed, so each must stay after
            // the line it mirrors.
            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(31, c.S0 + 48, c.RA);
            // T1–T3 are copied into A0–A2 before the first call so that func_8010AFDC sees them in
            // the argument registers.
            c.A0 = c.T1;
            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 9, c.A0);
            c.A1 = c.T2;
            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(5, 10, c.A1);
            c.A2 = c.T3;
            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(6, 11, c.A2);
            c.S4 = c.T0;
            c.S4 = (uint)(c.S4 + 16);
            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(20, 8, unchecked((short)0x0010), c.S4, c.T0);
            // Five consecutive words starting at T0+16 are read, then written to GTE control
            // registers 0–4 in the same order, so the layout at T0+16..T0+35 maps one word per
            // register.
            c.S6 = ps.ReadU32(c.S4 + 0);
            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(22, c.S4 + 0, c.S6);
            c.S7 = ps.ReadU32(c.S4 + 4);
            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(23, c.S4 + 4, c.S7);
            c.V0 = ps.ReadU32(c.S4 + 8);
            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S4 + 8, c.V0);
            c.V1 = ps.ReadU32(c.S4 + 12);
            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S4 + 12, c.V1);
            c.A3 = ps.ReadU32(c.S4 + 16);
            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(7, c.S4 + 16, c.A3);
            Runtime.Gte.WriteControl(0, c.S6);
            Runtime.Gte.WriteControl(1, c.S7);
            Runtime.Gte.WriteControl(2, c.V0);
            Runtime.Gte.WriteControl(3, c.V1);
            Runtime.Gte.WriteControl(4, c.A3);
            // S7 is set to T0+36 immediately before the call, so the callee finds that address in
            // S7.
            c.S7 = c.T0;
            c.S7 = (uint)(c.S7 + 36);
            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(23, 8, unchecked((short)0x0024), c.S7, c.T0);
            c.RA = 0x8010B950u; // return after delay slot
            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8010AFDC(c, m);
            // The threshold at S0+192 is read after the call and kept in S1 for every later
            // subtraction in this method.
            c.S1 = ps.ReadU32(c.S0 + 192);
            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(17, c.S0 + 192, c.S1);
            // First test: V0+GP minus the threshold must be positive. The add wraps as unsigned
            // and is then compared as signed, so, for example, 0x7FFFFFFF plus 1 becomes negative
            // and fails.
            c.S4 = (uint)(c.V0 + c.GP);
            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Add(20, 2, 28, c.S4, c.V0, c.GP);
            c.S4 = c.S4 - c.S1;
            // S4 already holds the difference, so adding S1 back gives the tracker the value it
            // had before the subtraction.
            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Sub(20, 20, 17, c.S4, c.S4 + c.S1, c.S1);
            if (((int)(c.S4)) <= ((int)(0)))
            {
                // S5 is computed on both sides of the branch; on this failing side it is left in
                // S5 and nothing further is tested.
                c.S5 = (uint)(c.V1 + c.SP);
                if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Add(21, 3, 29, c.S5, c.V1, c.SP);
            }
            else
            {
                c.S5 = (uint)(c.V1 + c.SP);
                if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Add(21, 3, 29, c.S5, c.V1, c.SP);
                // Second test: V1+SP minus the threshold must be positive to go on.
                c.S5 = c.S5 - c.S1;
                if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Sub(21, 21, 17, c.S5, c.S5 + c.S1, c.S1);
                if ((int)c.S5 <= 0)
                {
                    // Third test uses A3+FP compared directly with zero; unlike the first two, no
                    // threshold is subtracted.
                    c.S6 = (uint)(c.A3 + c.FP);
                    if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Add(22, 7, 30, c.S6, c.A3, c.FP);
                }
                else
                {
                    c.S6 = (uint)(c.A3 + c.FP);
                    if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Add(22, 7, 30, c.S6, c.A3, c.FP);
                    if ((int)c.S6 > 0)
                    {
                        // The byte at T0+4 is read as unsigned, so the count lies in 0..255 and
                        // selects how many of the second-round tests must also pass.
                        c.S4 = ps.ReadU8(c.T0 + 4);
                        // A byte load is not tracked as a precise value, so the tracker just drops
                        // whatever it held for S4.
                        if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Invalidate(20);
                        c.S5 = c.S4 < 4 ? 1u : 0u;
                        if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Sltiu(21, 20, unchecked((ushort)0x0004), c.S5, c.S4);
                        // hit starts true so that any path that returns without a failing test,
                        // including a count below 4, records success.
                        bool hit = true;
                        if (c.S5 != 0)
                        {
                            // With a count below 4 the first three tests are enough and no second
                            // round runs.
                            c.S7 = c.T0;
                            c.S7 = (uint)(c.S7 + 48);
                            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(23, 8, unchecked((short)0x0030), c.S7, c.T0);
                        }
                        else
                        {
                            c.S7 = c.T0;
                            c.S7 = (uint)(c.S7 + 48);
                            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(23, 8, unchecked((short)0x0030), c.S7, c.T0);
                            // The second round loads five words from T0+48 into GTE control
                            // registers 0–4. SP and GP are overwritten here with the fourth and
                            // fifth words, and later sums read those registers.
                            c.V0 = ps.ReadU32(c.S7 + 0);
                            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S7 + 0, c.V0);
                            c.V1 = ps.ReadU32(c.S7 + 4);
                            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S7 + 4, c.V1);
                            c.A3 = ps.ReadU32(c.S7 + 8);
                            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(7, c.S7 + 8, c.A3);
                            c.SP = ps.ReadU32(c.S7 + 12);
                            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(29, c.S7 + 12, c.SP);
                            c.GP = ps.ReadU32(c.S7 + 16);
                            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(28, c.S7 + 16, c.GP);
                            Runtime.Gte.WriteControl(0, c.V0);
                            Runtime.Gte.WriteControl(1, c.V1);
                            Runtime.Gte.WriteControl(2, c.A3);
                            Runtime.Gte.WriteControl(3, c.SP);
                            Runtime.Gte.WriteControl(4, c.GP);
                            c.S7 = c.T0;
                            // S7 now points at T0+68 for the second call, mirroring the T0+36 used
                            // before the first.
                            c.S7 = (uint)(c.S7 + 68);
                            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(23, 8, unchecked((short)0x0044), c.S7, c.T0);
                            c.RA = 0x8010B9BCu; // return after delay slot
                            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                            func_8010AFDC(c, m);
                            // Round two, first test: V0+GP minus the threshold must be positive,
                            // or hit becomes false.
                            c.S5 = (uint)(c.V0 + c.GP);
                            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Add(21, 2, 28, c.S5, c.V0, c.GP);
                            c.S5 = c.S5 - c.S1;
                            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Sub(21, 21, 17, c.S5, c.S5 + c.S1, c.S1);
                            if (((int)(c.S5)) <= ((int)(0)))
                            {
                                // S7 is reused as the flag count < 5; on this failing path it is
                                // only computed and hit is cleared.
                                c.S7 = c.S4 < 5 ? 1u : 0u;
                                if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Sltiu(23, 20, unchecked((ushort)0x0005), c.S7, c.S4);
                                hit = false;
                            }
                            else
                            {
                                c.S7 = c.S4 < 5 ? 1u : 0u;
                                if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Sltiu(23, 20, unchecked((ushort)0x0005), c.S7, c.S4);
                                // A count of exactly 4 stops here: one passing second-round test
                                // is enough.
                                if (c.S7 != 0)
                                {
                                    c.S6 = (uint)(c.V1 + c.SP);
                                    if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Add(22, 3, 29, c.S6, c.V1, c.SP);
                                }
                                else
                                {
                                    c.S6 = (uint)(c.V1 + c.SP);
                                    if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Add(22, 3, 29, c.S6, c.V1, c.SP);
                                    // Round two, second test, again with the threshold subtracted.
                                    c.S6 = c.S6 - c.S1;
                                    if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Sub(22, 22, 17, c.S6, c.S6 + c.S1, c.S1);
                                    if (((int)(c.S6)) <= ((int)(0)))
                                    {
                                        c.S7 = c.S4 < 6 ? 1u : 0u;
                                        if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Sltiu(23, 20, unchecked((ushort)0x0006), c.S7, c.S4);
                                        hit = false;
                                    }
                                    else
                                    {
                                        c.S7 = c.S4 < 6 ? 1u : 0u;
                                        if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Sltiu(23, 20, unchecked((ushort)0x0006), c.S7, c.S4);
                                        // A count of exactly 5 stops here after two second-round
                                        // tests, e.g. count 5 gives 5 < 6, so S7 is 1 and hit
                                        // stays true.
                                        if (c.S7 != 0)
                                        {
                                            c.S6 = (uint)(c.A3 + c.FP);
                                            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Add(22, 7, 30, c.S6, c.A3, c.FP);
                                        }
                                        else
                                        {
                                            c.S6 = (uint)(c.A3 + c.FP);
                                            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Add(22, 7, 30, c.S6, c.A3, c.FP);
                                            // Counts of 6 or more also need A3+FP positive; as in
                                            // round one, this last sum has no threshold
                                            // subtracted.
                                            hit = (int)c.S6 > 0;
                                        }
                                    }
                                }
                            }
                        }
                        // Only reached after all three first-round tests passed, so a false hit
                        // means a needed second-round test failed.
                        if (hit)
                        {
                            // On success the word at S0+188 is cleared before 1 is written to
                            // S0+184; on failure neither slot is touched.
                            ps.WriteU32(c.S0 + 188, 0);
                            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 188, 0u);
                            // S4 is set to 1 through the zero register and stays 1 in the register
                            // after return.
                            c.S4 = (uint)0 + unchecked((uint)((short)0x0001));
                            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(20, 0, unchecked((ushort)0x0001), c.S4, 0u);
                            ps.WriteU32(c.S0 + 184, c.S4);
                            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(20, c.S0 + 184, c.S4);
                        }
                    }
                }
            }
            // RA is reloaded from the slot filled at entry, undoing the overwrites made for the
            // calls.
            c.RA = ps.ReadU32(c.S0 + 48);
            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(31, c.S0 + 48, c.RA);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8010BA0C(CpuContext c, IMemory m)
        {
            // Same cast requirement as in func_8010B90C: m must be a PSMemory.
            var ps = (PSMemory)m;
            ExecutionTrace.Enter(0x8010BA0C);
            // Uses the same S0+48 frame slot as func_8010B90C, so RA is saved and restored the
            // same way around the calls.
            ps.WriteU32(c.S0 + 48, c.RA);
            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(31, c.S0 + 48, c.RA);
            c.A0 = c.T1;
            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 9, c.A0);
            c.A1 = c.T2;
            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(5, 10, c.A1);
            c.A2 = c.T3;
            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(6, 11, c.A2);
            // S1 is the result register here: it starts at 0 and becomes 1 only when every needed
            // test passes.
            c.S1 = (uint)(0 + 0);
            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(17, 0, c.S1);
            // The block is based at S3 instead of T0: five GTE words at S3+4, the count byte at
            // S3+0, and the second-round words at S3+36.
            c.S4 = c.S3;
            c.S4 = (uint)(c.S4 + 4);
            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(20, 19, unchecked((short)0x0004), c.S4, c.S3);
            c.S6 = ps.ReadU32(c.S4 + 0);
            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(22, c.S4 + 0, c.S6);
            c.S7 = ps.ReadU32(c.S4 + 4);
            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(23, c.S4 + 4, c.S7);
            c.V0 = ps.ReadU32(c.S4 + 8);
            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S4 + 8, c.V0);
            c.V1 = ps.ReadU32(c.S4 + 12);
            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S4 + 12, c.V1);
            c.A3 = ps.ReadU32(c.S4 + 16);
            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(7, c.S4 + 16, c.A3);
            Runtime.Gte.WriteControl(0, c.S6);
            Runtime.Gte.WriteControl(1, c.S7);
            Runtime.Gte.WriteControl(2, c.V0);
            Runtime.Gte.WriteControl(3, c.V1);
            Runtime.Gte.WriteControl(4, c.A3);
            // S7 points at S3+24 when func_8010AFDC is called, matching the T0+36 role in
            // func_8010B90C.
            c.S7 = c.S3;
            c.S7 = (uint)(c.S7 + 24);
            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(23, 19, unchecked((short)0x0018), c.S7, c.S3);
            c.RA = 0x8010BA54u; // return after delay slot
            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8010AFDC(c, m);
            // Unlike func_8010B90C, no threshold is subtracted; each sum only has to be positive
            // as a signed value.
            c.S4 = (uint)(c.V0 + c.GP);
            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Add(20, 2, 28, c.S4, c.V0, c.GP);
            if (((int)(c.S4)) <= ((int)(0)))
            {
                c.S5 = (uint)(c.V1 + c.SP);
                if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Add(21, 3, 29, c.S5, c.V1, c.SP);
            }
            else
            {
                c.S5 = (uint)(c.V1 + c.SP);
                if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Add(21, 3, 29, c.S5, c.V1, c.SP);
                // Second first-round test: V1+SP must be positive.
                if (((int)(c.S5)) <= ((int)(0)))
                {
                    c.S6 = (uint)(c.A3 + c.FP);
                    if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Add(22, 7, 30, c.S6, c.A3, c.FP);
                }
                else
                {
                    c.S6 = (uint)(c.A3 + c.FP);
                    if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Add(22, 7, 30, c.S6, c.A3, c.FP);
                    // Third first-round test: A3+FP must be positive before the count byte is
                    // consulted.
                    if (((int)(c.S6)) > ((int)(0)))
                    {
                        // Unsigned count byte at S3+0; below 4 the three tests already passed are
                        // enough.
                        c.S4 = ps.ReadU8(c.S3 + 0);
                        if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Invalidate(20);
                        c.S5 = c.S4 < 4 ? 1u : 0u;
                        if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Sltiu(21, 20, unchecked((ushort)0x0004), c.S5, c.S4);
                        bool hit = true;
                        if (c.S5 != 0)
                        {
                            c.S7 = c.S3;
                            c.S7 = (uint)(c.S3 + 36);
                            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(23, 19, unchecked((short)0x0024), c.S7, c.S3);
                        }
                        else
                        {
                            c.S7 = c.S3;
                            c.S7 = (uint)(c.S7 + 36);
                            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(23, 19, unchecked((short)0x0024), c.S7, c.S3);
                            // Second-round words from S3+36 replace V0, V1, A3, SP and GP before
                            // being written to GTE control registers 0–4.
                            c.V0 = ps.ReadU32(c.S7 + 0);
                            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S7 + 0, c.V0);
                            c.V1 = ps.ReadU32(c.S7 + 4);
                            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S7 + 4, c.V1);
                            c.A3 = ps.ReadU32(c.S7 + 8);
                            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(7, c.S7 + 8, c.A3);
                            c.SP = ps.ReadU32(c.S7 + 12);
                            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(29, c.S7 + 12, c.SP);
                            c.GP = ps.ReadU32(c.S7 + 16);
                            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(28, c.S7 + 16, c.GP);
                            Runtime.Gte.WriteControl(0, c.V0);
                            Runtime.Gte.WriteControl(1, c.V1);
                            Runtime.Gte.WriteControl(2, c.A3);
                            Runtime.Gte.WriteControl(3, c.SP);
                            Runtime.Gte.WriteControl(4, c.GP);
                            c.S7 = c.S3;
                            // S7 points at S3+56 for the second call.
                            c.S7 = (uint)(c.S7 + 56);
                            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(23, 19, unchecked((short)0x0038), c.S7, c.S3);
                            c.RA = 0x8010BAB4u; // return after delay slot
                            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                            func_8010AFDC(c, m);
                            c.S5 = (uint)(c.V0 + c.GP);
                            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Add(21, 2, 28, c.S5, c.V0, c.GP);
                            // Round two, first test; a count of 4 needs only this one to pass.
                            if (((int)(c.S5)) <= ((int)(0)))
                            {
                                c.S7 = c.S4 < 5 ? 1u : 0u;
                                if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Sltiu(23, 20, unchecked((ushort)0x0005), c.S7, c.S4);
                                hit = false;
                            }
                            else
                            {
                                c.S7 = c.S4 < 5 ? 1u : 0u;
                                if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Sltiu(23, 20, unchecked((ushort)0x0005), c.S7, c.S4);
                                if (c.S7 != 0)
                                {
                                    c.S6 = (uint)(c.V1 + c.SP);
                                    if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Add(22, 3, 29, c.S6, c.V1, c.SP);
                                }
                                else
                                {
                                    c.S6 = (uint)(c.V1 + c.SP);
                                    if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Add(22, 3, 29, c.S6, c.V1, c.SP);
                                    // Round two, second test; a count of 5 stops after it.
                                    if (((int)(c.S6)) <= ((int)(0)))
                                    {
                                        c.S7 = c.S4 < 6 ? 1u : 0u;
                                        if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Sltiu(23, 20, unchecked((ushort)0x0006), c.S7, c.S4);
                                        hit = false;
                                    }
                                    else
                                    {
                                        c.S7 = c.S4 < 6 ? 1u : 0u;
                                        if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Sltiu(23, 20, unchecked((ushort)0x0006), c.S7, c.S4);
                                        if (c.S7 != 0)
                                        {
                                            c.S6 = (uint)(c.A3 + c.FP);
                                            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Add(22, 7, 30, c.S6, c.A3, c.FP);
                                        }
                                        else
                                        {
                                            c.S6 = (uint)(c.A3 + c.FP);
                                            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Add(22, 7, 30, c.S6, c.A3, c.FP);
                                            // Counts of 6 or more also need A3+FP positive for a
                                            // hit.
                                            hit = (int)c.S6 > 0;
                                        }
                                    }
                                }
                            }
                        }
                        if (hit)
                        {
                            // The pass result is returned in S1 as 1; every failing path leaves
                            // the 0 set at entry.
                            c.S1 = (uint)0 + unchecked((uint)((short)0x0001));
                            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(17, 0, unchecked((ushort)0x0001), c.S1, 0u);
                        }
                    }
                }
            }
            // RA is restored last, after the result in S1 is final.
            c.RA = ps.ReadU32(c.S0 + 48);
            if (Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(31, c.S0 + 48, c.RA);
        }
    }
}
