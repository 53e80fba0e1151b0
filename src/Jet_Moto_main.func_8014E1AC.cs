/*
 * Walks two tables inside the structure whose address arrives in A0. For each 8-byte entry of a
 * list counted at offset 2616, it scans every 16-byte entry of a list counted at offset 520. Where
 * the key words match, it runs a handler chosen by the inner entry's kind word. Kinds 0 and 1 call
 * func_8014DF84 and func_8014DFC4 with the structure and the entry's pointer word, and kind 2
 * calls through a function pointer reached via that pointer word. The count at 2616 is then
 * zeroed, so the outer list is consumed. Registers live in CpuContext, and callee-saved ones are
 * spilled to a 64-byte stack frame and restored before returning.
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
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014E1AC(CpuContext c, IMemory m)
        {
            // Records entry for tracing, and the Block calls below mark the start of each loop
            // body the same way; when Pgxp.CpuTracking is on, every register operation is mirrored
            // into PgxpCpu with its register numbers (29 SP, 16 to 21 S0 to S5, 31 RA).
            ExecutionTrace.Enter(0x8014E1ACu);
            // The cast requires the caller to pass a PSMemory, and callees receive this same
            // instance.
            var r = (PSMemory)m;
            uint tmp = c.SP;
            // Opens a 64-byte frame; the saves below use offsets 32 to 56, and the same offsets
            // are read back at exit.
            c.SP = c.SP - 64;
            if (Pgxp.CpuTracking)
                PgxpCpu.Addi(29, 29, -64, c.SP, tmp);
            r.WriteU32(c.SP + 36, c.S1);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(17, c.SP + 36, c.S1);
            // S1 keeps the structure base for the whole call, because A0 is overwritten before
            // each handler call.
            c.S1 = c.A0;
            if (Pgxp.CpuTracking)
                PgxpCpu.Move(17, 4, c.S1);
            r.WriteU32(c.SP + 56, c.RA);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(31, c.SP + 56, c.RA);
            r.WriteU32(c.SP + 52, c.S5);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(21, c.SP + 52, c.S5);
            r.WriteU32(c.SP + 48, c.S4);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(20, c.SP + 48, c.S4);
            r.WriteU32(c.SP + 44, c.S3);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(19, c.SP + 44, c.S3);
            r.WriteU32(c.SP + 40, c.S2);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(18, c.SP + 40, c.S2);
            r.WriteU32(c.SP + 32, c.S0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(16, c.SP + 32, c.S0);
            // Outer count; a zero or negative value (signed compare) skips both loops and goes
            // straight to clearing it.
            c.V0 = r.ReadU32(c.S1 + 2616);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(2, c.S1 + 2616, c.V0);
            if ((int)c.V0 <= 0)
            {
                c.S4 = 0;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Move(20, 0, c.S4);
            }
            else
            {
                c.S4 = 0;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Move(20, 0, c.S4);
                // S5 walks the outer entries, which start at S1+2620 and are 8 bytes apart, so S5
                // = S1 + 8*i.
                c.S5 = c.S1;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Move(21, 17, c.S5);
                while (true)
                {
                    ExecutionTrace.Block(0x8014E1E4u);
                    // Gives pending interrupts a chance to run on every pass of a potentially long
                    // scan.
                    Interrupts.Poll(c, r);
                    // Inner count is read fresh on each outer pass, so a handler that changes it
                    // alters later passes.
                    c.V0 = r.ReadU32(c.S1 + 520);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(2, c.S1 + 520, c.V0);
                    if ((int)c.V0 <= 0)
                    {
                        c.S2 = 0;
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Move(18, 0, c.S2);
                    }
                    else
                    {
                        c.S2 = 0;
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Move(18, 0, c.S2);
                        // S3 stays fixed for the whole inner loop: every inner entry is compared
                        // with the same outer entry.
                        c.S3 = c.S5;
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Move(19, 21, c.S3);
                        // S0 walks the inner entries at S1+524, 16 bytes apart (keys at 524 and
                        // 528, kind at 532, pointer at 536).
                        c.S0 = c.S1;
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Move(16, 17, c.S0);
                        while (true)
                        {
                            ExecutionTrace.Block(0x8014E1FCu);
                            Interrupts.Poll(c, r);
                            c.V1 = r.ReadU32(c.S3 + 2620);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(3, c.S3 + 2620, c.V1);
                            c.V0 = r.ReadU32(c.S0 + 524);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(2, c.S0 + 524, c.V0);
                            // First key words must be equal; otherwise the entry is skipped
                            // without any call.
                            if (c.V1 == c.V0)
                            {
                                c.V1 = r.ReadU32(c.S3 + 2624);
                                if (Pgxp.CpuTracking)
                                    PgxpCpu.Lw(3, c.S3 + 2624, c.V1);
                                c.V0 = r.ReadU32(c.S0 + 528);
                                if (Pgxp.CpuTracking)
                                    PgxpCpu.Lw(2, c.S0 + 528, c.V0);
                                bool matched = true;
                                // A second-key mismatch still counts as a match when the inner
                                // entry's second key is zero, so zero acts as a wildcard on the
                                // inner side only.
                                if (c.V1 != c.V0)
                                {
                                    c.V0 = r.ReadU32(c.S0 + 528);
                                    if (Pgxp.CpuTracking)
                                        PgxpCpu.Lw(2, c.S0 + 528, c.V0);
                                    matched = c.V0 == 0;
                                }

                                if (matched)
                                {
                                    // Kind word selects the handler; values below 0 or above 2
                                    // fall through and do nothing.
                                    c.V1 = r.ReadU32(c.S0 + 532);
                                    if (Pgxp.CpuTracking)
                                        PgxpCpu.Lw(3, c.S0 + 532, c.V1);
                                    c.V0 = 1;
                                    if (Pgxp.CpuTracking)
                                        PgxpCpu.Ori(2, 0, 1, c.V0, 0);
                                    if (c.V1 == c.V0)
                                    {
                                        uint tmp0 = c.V1;
                                        // Sets V0 from the kind, but func_8014DFC4 does not
                                        // receive V0 as an argument.
                                        c.V0 = (int)c.V1 < (int)2 ? 1u : 0u;
                                        if (Pgxp.CpuTracking)
                                            PgxpCpu.Slti(2, 3, 2, c.V0, tmp0);
                                        // A1 is the entry's pointer word and A0 the structure
                                        // base; the kind 0 call below passes the same pair.
                                        c.A1 = r.ReadU32(c.S0 + 536);
                                        if (Pgxp.CpuTracking)
                                            PgxpCpu.Lw(5, c.S0 + 536, c.A1);
                                        c.A0 = c.S1;
                                        if (Pgxp.CpuTracking)
                                            PgxpCpu.Move(4, 17, c.A0);
                                        c.RA = 0x8014E290u;
                                        if (Pgxp.CpuTracking)
                                            PgxpCpu.Const(31, c.RA);
                                        func_8014DFC4(c, r);
                                    }
                                    else
                                    {
                                        uint tmp1 = c.V1;
                                        c.V0 = (int)c.V1 < (int)2 ? 1u : 0u;
                                        if (Pgxp.CpuTracking)
                                            PgxpCpu.Slti(2, 3, 2, c.V0, tmp1);
                                        // Kinds under 2 that are not 1 reach here; only exactly 0
                                        // calls a handler, so negative kinds are ignored.
                                        if (c.V0 != 0)
                                        {
                                            if (c.V1 == 0)
                                            {
                                                c.A1 = r.ReadU32(c.S0 + 536);
                                                if (Pgxp.CpuTracking)
                                                    PgxpCpu.Lw(5, c.S0 + 536, c.A1);
                                                c.A0 = c.S1;
                                                if (Pgxp.CpuTracking)
                                                    PgxpCpu.Move(4, 17, c.A0);
                                                c.RA = 0x8014E27Cu;
                                                if (Pgxp.CpuTracking)
                                                    PgxpCpu.Const(31, c.RA);
                                                func_8014DF84(c, r);
                                            }
                                        }
                                        else
                                        {
                                            c.V0 = 2;
                                            if (Pgxp.CpuTracking)
                                                PgxpCpu.Ori(2, 0, 2, c.V0, 0);
                                            if (c.V1 == c.V0)
                                            {
                                                // Kind 2 follows the pointer word P at +536: the
                                                // word at P+8 gives a descriptor D, the signed
                                                // 16-bit value at D+8 is an offset, and the word at
                                                // D+12 is the code address called with A0 = P +
                                                // offset.
                                                c.V0 = r.ReadU32(c.S0 + 536);
                                                if (Pgxp.CpuTracking)
                                                    PgxpCpu.Lw(2, c.S0 + 536, c.V0);
                                                uint tmp2 = c.V0 + 8;
                                                c.V0 = r.ReadU32(tmp2);
                                                if (Pgxp.CpuTracking)
                                                    PgxpCpu.Lw(2, tmp2, c.V0);
                                                uint tmp3 = c.V0 + 8;
                                                // ReadU16 yields an unsigned value, so the shift
                                                // pair below sign-extends it: 0xFFF8 becomes
                                                // 0xFFF80000 and then -8, giving A0 = P - 8.
                                                c.A0 = r.ReadU16(tmp3);
                                                if (Pgxp.CpuTracking)
                                                    PgxpCpu.Lh(4, tmp3, c.A0);
                                                c.V1 = r.ReadU32(c.S0 + 536);
                                                if (Pgxp.CpuTracking)
                                                    PgxpCpu.Lw(3, c.S0 + 536, c.V1);
                                                uint tmp4 = c.V0 + 12;
                                                c.V0 = r.ReadU32(tmp4);
                                                if (Pgxp.CpuTracking)
                                                    PgxpCpu.Lw(2, tmp4, c.V0);
                                                uint tmp5 = c.A0;
                                                c.A0 = c.A0 << 16;
                                                if (Pgxp.CpuTracking)
                                                    PgxpCpu.Sll(4, 4, 16, c.A0, tmp5);
                                                uint tmp6 = c.A0;
                                                c.A0 = (uint)((int)c.A0 >> 16);
                                                if (Pgxp.CpuTracking)
                                                    PgxpCpu.Sra(4, 4, 16, c.A0, tmp6);
                                                uint tmp8 = c.V1;
                                                uint tmp7 = c.A0;
                                                c.A0 = tmp8 + tmp7;
                                                if (Pgxp.CpuTracking)
                                                    PgxpCpu.Add(4, 3, 4, c.A0, tmp8, tmp7);
                                                // RA holds the guest return address before the
                                                // indirect call, and Dispatcher.Call maps the
                                                // address in V0 to the code that runs.
                                                c.RA = 0x8014E2C4u;
                                                Dispatcher.Call(c, r, c.V0);
                                            }
                                        }
                                    }
                                }
                            }

                            // Re-reads the inner count after the handler, since a handler may have
                            // changed it.
                            c.V0 = r.ReadU32(c.S1 + 520);
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Lw(2, c.S1 + 520, c.V0);
                            uint tmp9 = c.S2;
                            c.S2 = c.S2 + 1;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Addi(18, 18, 1, c.S2, tmp9);
                            uint tmp11 = c.S2;
                            uint tmp10 = c.V0;
                            // Loop test is done after incrementing. For example, with count 3 the
                            // indices 0, 1 and 2 run, and 3 < 3 fails and exits. A count of 1 runs
                            // one pass.
                            c.V0 = (int)tmp11 < (int)tmp10 ? 1u : 0u;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Slt(2, 18, 2, c.V0, tmp11, tmp10);
                            if (c.V0 == 0)
                                break;

                            // Advances only when another inner pass will run; the break above
                            // leaves S0 at the last entry.
                            uint tmp15 = c.S0;
                            c.S0 = c.S0 + 16;
                            if (Pgxp.CpuTracking)
                                PgxpCpu.Addi(16, 16, 16, c.S0, tmp15);
                        }

                        // Extra step after the inner loop ends; S0 is reset from S1 on the next
                        // outer pass and restored from the stack at exit, so its value here is
                        // discarded.
                        uint tmp17 = c.S0;
                        c.S0 = c.S0 + 16;
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Addi(16, 16, 16, c.S0, tmp17);
                    }

                    // Same after-increment test for the outer list. Outer count 2 with inner count
                    // 3 gives six key comparisons in total.
                    c.V0 = r.ReadU32(c.S1 + 2616);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(2, c.S1 + 2616, c.V0);
                    uint tmp19 = c.S4;
                    c.S4 = c.S4 + 1;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Addi(20, 20, 1, c.S4, tmp19);
                    uint tmp21 = c.S4;
                    uint tmp20 = c.V0;
                    c.V0 = (int)tmp21 < (int)tmp20 ? 1u : 0u;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Slt(2, 20, 2, c.V0, tmp21, tmp20);
                    if (c.V0 == 0)
                        break;

                    // Moves S5, and through it S3 on the next pass, to the next 8-byte outer
                    // entry.
                    uint tmp25 = c.S5;
                    c.S5 = c.S5 + 8;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Addi(21, 21, 8, c.S5, tmp25);
                }

                // Like the S0 step above, this value of S5 is overwritten by the restore below.
                uint tmp23 = c.S5;
                c.S5 = c.S5 + 8;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Addi(21, 21, 8, c.S5, tmp23);
            }

            // Zeroing the outer count after the scan means a later call handles no outer entries
            // until something adds new ones.
            r.WriteU32(c.S1 + 2616, 0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(0, c.S1 + 2616, 0);
            // Restores RA and S0 to S5 from the offsets used at entry, so the caller sees its
            // saved registers unchanged.
            c.RA = r.ReadU32(c.SP + 56);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(31, c.SP + 56, c.RA);
            c.S5 = r.ReadU32(c.SP + 52);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(21, c.SP + 52, c.S5);
            c.S4 = r.ReadU32(c.SP + 48);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(20, c.SP + 48, c.S4);
            c.S3 = r.ReadU32(c.SP + 44);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(19, c.SP + 44, c.S3);
            c.S2 = r.ReadU32(c.SP + 40);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(18, c.SP + 40, c.S2);
            c.S1 = r.ReadU32(c.SP + 36);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(17, c.SP + 36, c.S1);
            c.S0 = r.ReadU32(c.SP + 32);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(16, c.SP + 32, c.S0);
            uint tmp26 = c.SP;
            // Closes the 64-byte frame opened at entry, returning SP to the caller's value.
            c.SP = c.SP + 64;
            if (Pgxp.CpuTracking)
                PgxpCpu.Addi(29, 29, 64, c.SP, tmp26);
        }
    }
}
