/*
 * Three routines work over fixed tables of thirty 388-byte slots in guest memory, reading and
 * writing through a PSMemory view and the emulated registers in CpuContext. func_8012F76C takes a
 * record pointer in A0. For each slot it calls func_800F0090 with the slot address, the record and
 * 9, clears or sets two slot bytes and copies a count-driven run of words from the record into the
 * slot. func_8012F884 and func_8012F8D8 are the same linear search and differ only in the slot
 * field they inspect (+144 or +28); they return the first matching slot in V0, or 0. Their table
 * starts 232 bytes below the first slot address func_8012F76C uses, with the same stride, and each
 * register step is mirrored to PgxpCpu only when Pgxp.CpuTracking is on.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Applies the record at A0 to all thirty racer slots, but only when the record's byte 0 is
        /// 3 and the record differs from the pointer cached at GP+1964. Slots are 388 bytes apart,
        /// and the first starts at 0x801E0000 - 4380 = 0x801DEEE4.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8012F76C(CpuContext c, IMemory m)
        {
            // The cast throws InvalidCastException if m is any IMemory other than a PSMemory.
            PSMemory d = (PSMemory)m;
            ExecutionTrace.Enter(0x8012F76C);
            uint tS = c.SP;
            c.SP = (c.SP - 48);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -48, c.SP, tS);
            d.WriteU32(c.SP + 24, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 24, c.S0);
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            d.WriteU32(c.SP + 40, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 40, c.RA);
            d.WriteU32(c.SP + 36, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 36, c.S3);
            d.WriteU32(c.SP + 32, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 32, c.S2);
            d.WriteU32(c.SP + 28, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 28, c.S1);
            // Only records whose byte 0 is 3 are applied. Any other value goes straight to the
            // epilogue with nothing written.
            c.V0 = d.ReadU8(c.S0 + 0);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            uint tT = 0;
            c.V1 = 3;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 3, c.V1, tT);
            uint tU = c.V0;
            c.V0 = (c.V0 & 0xFF);
            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 255, c.V0, tU);
            if (c.V0 == c.V1)
            {
                // GP+1964 holds the last applied record pointer. When it equals A0 nothing is
                // written, so applying the same record again does nothing until another record
                // replaces the cached pointer.
                c.V0 = d.ReadU32(c.GP + 1964);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.GP + 1964, c.V0);
                if (c.V0 == c.S0)
                {
                    c.S3 = 0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
                }
                else
                {
                    c.S3 = 0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
                    // S2 walks slot offset 36, the destination of the word copy. 0x801E0000 - 4344
                    // = 0x801DEF08, which is 36 bytes past the first slot.
                    c.S2 = 0x801E0000;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(18, c.S2);
                    uint tV = c.S2;
                    c.S2 = (c.S2 - 4344);
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, -4344, c.S2, tV);
                    c.S1 = 0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(17, 0, c.S1);
                    // The cache is updated and record byte 18 cleared before any slot is touched.
                    d.WriteU32(c.GP + 1964, c.S0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.GP + 1964, c.S0);
                    d.WriteU8(c.S0 + 18, 0);
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 18, 0);
                    // In the outer loop S3 counts slots 0–29, S1 is the current slot's byte offset
                    // (step 388) and S2 points at that slot's +36.
                    while (true)
                    {
                        ExecutionTrace.Block(0x8012F7C0);
                        Interrupts.Poll(c, m);
                        c.A0 = 0x801E0000;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                        uint tW = c.A0;
                        // A0 = 0x801DEEE4 + S1; for example, slot 2 is 0x801DEEE4 + 776 =
                        // 0x801DF1EC.
                        c.A0 = (c.A0 - 4380);
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, -4380, c.A0, tW);
                        uint tX = c.S1;
                        uint tY = c.A0;
                        c.A0 = tX + tY;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(4, 17, 4, c.A0, tX, tY);
                        c.A1 = c.S0;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
                        uint tZ = 0;
                        // The arguments are A0 = slot address, A1 = record and A2 = 9.
                        c.A2 = 9;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 9, c.A2, tZ);
                        // RA is set to the address just after the call site before func_800F0090
                        // runs.
                        c.RA = 0x8012F7D8;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_800F0090(c, m);
                        c.At = 0x801E0000;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        uint ta = c.At;
                        uint tb = c.S1;
                        c.At = ta + tb;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 17, c.At, ta, tb);
                        // 0x801E0000 + S1 - 4361 is slot +19 (4380 - 4361 = 19), which is cleared
                        // to 0.
                        d.WriteU8(c.At - 4361 + 0, 0);
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At - 4361 + 0, 0);
                        c.V0 = d.ReadU8(c.S0 + 11);
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                        uint tc = c.V0;
                        c.V0 = (c.V0 - 1);
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -1, c.V0, tc);
                        c.At = 0x801E0000;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        uint td = c.At;
                        uint te = c.S1;
                        c.At = td + te;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 17, c.At, td, te);
                        // Slot +5 (4380 - 4375) receives record byte 11 minus 1, truncated to a
                        // byte, so a count of 0 stores 0xFF.
                        d.WriteU8(c.At - 4375 + 0, (byte)c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At - 4375 + 0, c.V0);
                        c.V0 = d.ReadU8(c.S0 + 11);
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                        uint tf = c.V0;
                        c.V0 = (c.V0 - 1);
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -1, c.V0, tf);
                        // The test is signed. A count of 0 gives -1 and a count of 1 gives 0, and
                        // both skip the word copy entirely.
                        if ((int)(c.V0) <= 0)
                        {
                            c.V1 = 0;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
                        }
                        else
                        {
                            c.V1 = 0;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
                            c.A1 = c.S2;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
                            c.A0 = c.S0;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                            // V1 is the word index, A0 walks the record and A1 walks slot +36.
                            // Record byte 11 is reread on every pass, so the limit follows
                            // whatever that byte holds at each test.
                            while (true)
                            {
                                ExecutionTrace.Block(0x8012F818);
                                Interrupts.Poll(c, m);
                                uint tg = c.V1;
                                c.V0 = ((int)(c.V1) < 29 ? 1u : 0);
                                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, 29, c.V0, tg);
                                // Only indices 0–28 are stored, which caps the copy at 29 words
                                // (116 bytes). With a larger count the loop still runs to the full
                                // count and only skips the stores.
                                if (c.V0 != 0)
                                {
                                    // The record word at +36+4i goes to slot +36+4i, keeping the
                                    // same layout in both.
                                    uint th = c.A0 + 36;
                                    c.V0 = d.ReadU32(th);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, th, c.V0);
                                    d.WriteU32(c.A1 + 0, c.V0);
                                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A1 + 0, c.V0);
                                }
                                c.V0 = d.ReadU8(c.S0 + 11);
                                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                                uint ti = c.A1;
                                c.A1 = (c.A1 + 4);
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, 4, c.A1, ti);
                                uint tj = c.V1;
                                c.V1 = (c.V1 + 1);
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 1, c.V1, tj);
                                uint tk = c.V0;
                                c.V0 = (c.V0 - 1);
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -1, c.V0, tk);
                                uint tl = c.V1;
                                uint tm = c.V0;
                                // The loop continues while index < count - 1. With count 5 it
                                // copies indices 0–3, which is four words.
                                c.V0 = ((int)(tl) < (int)(tm) ? 1u : 0);
                                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 3, 2, c.V0, tl, tm);
                                if (c.V0 == 0) break;
                                uint tn = c.A0;
                                c.A0 = (c.A0 + 4);
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 4, c.A0, tn);
                            }
                            uint to = c.A0;
                            c.A0 = (c.A0 + 4);
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 4, c.A0, to);
                        }
                        uint tp = c.S2;
                        // S2 moves to the next slot's +36 and S3 counts the slot. S1 advances only
                        // when another slot follows.
                        c.S2 = (c.S2 + 388);
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, 388, c.S2, tp);
                        uint tq = c.S3;
                        c.S3 = (c.S3 + 1);
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, 1, c.S3, tq);
                        uint tr = c.S3;
                        c.V0 = ((int)(c.S3) < 30 ? 1u : 0);
                        if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 19, 30, c.V0, tr);
                        if (c.V0 == 0) break;
                        uint ts = c.S1;
                        c.S1 = (c.S1 + 388);
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, 388, c.S1, ts);
                    }
                    // S1 is restored from the frame below, so this extra step past the last slot
                    // is not seen by callers.
                    uint tt = c.S1;
                    c.S1 = (c.S1 + 388);
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, 388, c.S1, tt);
                    // Record byte 11 is cleared only after all thirty slots are filled, and only
                    // on the apply path.
                    d.WriteU8(c.S0 + 11, 0);
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 11, 0);
                }
            }
            // Both the skip and apply paths reach this epilogue, which reloads the saved registers
            // and releases the 48-byte frame.
            uint tu = c.SP + 40;
            c.RA = d.ReadU32(tu);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, tu, c.RA);
            uint tv = c.SP + 36;
            c.S3 = d.ReadU32(tv);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, tv, c.S3);
            uint tw = c.SP + 32;
            c.S2 = d.ReadU32(tw);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, tw, c.S2);
            uint tx = c.SP + 28;
            c.S1 = d.ReadU32(tx);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, tx, c.S1);
            uint ty = c.SP + 24;
            c.S0 = d.ReadU32(ty);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, ty, c.S0);
            uint tz = c.SP;
            c.SP = (c.SP + 48);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 48, c.SP, tz);
        }

        /// <summary>
        /// Scans thirty 388-byte slots from 0x801E0000 - 4612 = 0x801DEDFC. It returns in V0 the
        /// first slot whose pointer at +144 is zero or points to an object with byte 7 zero, or 0
        /// if no slot qualifies.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8012F884(CpuContext c, IMemory m)
        {
            PSMemory d = (PSMemory)m;
            ExecutionTrace.Enter(0x8012F884);
            // V1 is the current slot address, starting at 0x801DEDFC. A1 counts down the thirty
            // slots and A0 tracks V1 + 144.
            c.V1 = 0x801E0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint ug = c.V1;
            c.V1 = (c.V1 - 4612);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, -4612, c.V1, ug);
            uint uh = 0;
            c.A1 = 30;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 30, c.A1, uh);
            uint ui = c.V1;
            c.A0 = (c.V1 + 144);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 3, 144, c.A0, ui);
            while (true)
            {
                ExecutionTrace.Block(0x8012F894);
                Interrupts.Poll(c, m);
                // A zero pointer at slot +144 matches at once, and the slot address is returned in
                // V0.
                uint uj = c.V1 + 144;
                c.V0 = d.ReadU32(uj);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, uj, c.V0);
                if (c.V0 == 0)
                {
                    c.V0 = c.V1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 3, c.V0);
                    return;
                }
                c.V0 = c.V1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 3, c.V0);
                uint uk = c.A0;
                // A0 equals V1 + 144 here, so this reloads the same nonzero pointer and tests byte
                // 7 of the object it points to.
                c.V0 = d.ReadU32(uk);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, uk, c.V0);
                c.V0 = d.ReadU8(c.V0 + 7);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                if (c.V0 == 0)
                {
                    c.V0 = c.V1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 3, c.V0);
                    return;
                }
                // V0 holds the slot address here without a match and is overwritten before any
                // return.
                c.V0 = c.V1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 3, c.V0);
                uint ul = c.A1;
                c.A1 = (c.A1 - 1);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, -1, c.A1, ul);
                uint um = c.A0;
                c.A0 = (c.A0 + 388);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 388, c.A0, um);
                // Once the counter reaches zero the scan ends. The last slot checked is 0x801DEDFC
                // + 29 * 388 = 0x801E19F0.
                if (c.A1 == 0) break;
                uint un = c.V1;
                c.V1 = (c.V1 + 388);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 388, c.V1, un);
            }
            uint uo = c.V1;
            // V1 ends one slot past the table, and only V0 = 0 reports the failed search.
            c.V1 = (c.V1 + 388);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 388, c.V1, uo);
            c.V0 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
        }

        /// <summary>
        /// Same search as func_8012F884 over thirty 388-byte slots from 0x801DEDFC, but on the
        /// pointer at slot +28. It returns in V0 the first slot whose +28 word is zero or points to
        /// an object with byte 7 zero, else 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8012F8D8(CpuContext c, IMemory m)
        {
            PSMemory d = (PSMemory)m;
            ExecutionTrace.Enter(0x8012F8D8);
            c.V1 = 0x801E0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint up = c.V1;
            c.V1 = (c.V1 - 4612);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, -4612, c.V1, up);
            uint uq = 0;
            c.A1 = 30;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 30, c.A1, uq);
            uint ur = c.V1;
            // A0 tracks V1 + 28 and advances with it by 388 per slot.
            c.A0 = (c.V1 + 28);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 3, 28, c.A0, ur);
            while (true)
            {
                ExecutionTrace.Block(0x8012F8E8);
                Interrupts.Poll(c, m);
                uint us = c.V1 + 28;
                c.V0 = d.ReadU32(us);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, us, c.V0);
                // A zero pointer at slot +28 matches at once.
                if (c.V0 == 0)
                {
                    c.V0 = c.V1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 3, c.V0);
                    return;
                }
                c.V0 = c.V1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 3, c.V0);
                uint ut = c.A0;
                // A0 equals V1 + 28, so this rereads the same nonzero pointer and tests byte 7 of
                // its target.
                c.V0 = d.ReadU32(ut);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ut, c.V0);
                c.V0 = d.ReadU8(c.V0 + 7);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                if (c.V0 == 0)
                {
                    c.V0 = c.V1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 3, c.V0);
                    return;
                }
                c.V0 = c.V1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 3, c.V0);
                uint uu = c.A1;
                c.A1 = (c.A1 - 1);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, -1, c.A1, uu);
                uint uv = c.A0;
                c.A0 = (c.A0 + 388);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 388, c.A0, uv);
                // Once all thirty slots fail, the loop exits with A1 at zero.
                if (c.A1 == 0) break;
                uint uw = c.V1;
                c.V1 = (c.V1 + 388);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 388, c.V1, uw);
            }
            uint ux = c.V1;
            c.V1 = (c.V1 + 388);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 388, c.V1, ux);
            // V0 = 0 signals that no slot matched, since every slot address in the table is
            // nonzero.
            c.V0 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
        }
    }
}
