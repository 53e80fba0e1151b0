/*
 * Fills three 256-entry byte lookup tables in emulated RAM, one entry for each byte value 0 to
 * 255. The first loop builds a table where each entry counts how many of bits 6 down to 0, read
 * from the top, repeat bit 7, giving 0 to 7. The second loop builds two tables per index: one
 * counts leading zero bits and one counts leading one bits, each giving 0 to 8. Results exist only
 * in PSMemory; registers A0, A1, A2, V0, V1 and At are used as scratch and left changed. Every
 * loop pass polls interrupts and, when PGXP CPU tracking is on, mirrors each register operation.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
namespace Recompiled {
    public static partial class Jet_Moto_main {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800EFB18(CpuContext c, IMemory m) {
            // The direct cast requires m to be a PSMemory; any other IMemory implementation throws
            // InvalidCastException here.
            var ram = (PSMemory)m;
            ExecutionTrace.Enter(2148465432);
            // A0 is the byte index for both loops and starts at 0.
            c.A0 = 0;
            // Each PgxpCpu call runs only when CPU tracking is on. It repeats the operation just
            // done, using MIPS register numbers (1 at, 2 v0, 3 v1, 4 a0, 5 a1, 6 a2), so tracking
            // stays in step; the emulated result itself comes from the line before.
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
            {
                uint zero = 0;
                // A2 holds 7, the value stored for index 0 in the first table: all seven lower
                // bits of zero repeat its clear top bit.
                c.A2 = 7;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 7, c.A2, zero);
            }
            // The first loop visits A0 = 0..255. The exit test after the increment is A0 < 256.
            do {
                ExecutionTrace.Block(2148465440);
                // Interrupts are polled at the top of every loop pass, so pending interrupts can
                // be serviced between table entries.
                Interrupts.Poll(c, m);
                // Index 0 takes the else branch, which stores 7 directly. For 0, the shifted copy
                // V1 would be 0, so the counting walk below would never run and would leave 0.
                if (c.A0 != 0) {
                    {
                        uint src = c.A0;
                        // A1 keeps bit 7 of the index. Every lower bit is compared against it.
                        c.A1 = c.A0 & 128;
                        if (Pgxp.CpuTracking) PgxpCpu.Andi(5, 4, 128, c.A1, src);
                    }
                    // Adding A0 to this base and then subtracting 24792 in the store places entry
                    // A0 of the first table at base + A0 - 24792.
                    c.At = 2149515264;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    {
                        uint lhs = c.At;
                        uint rhs = c.A0;
                        c.At = (uint)((int)lhs + (int)rhs);
                        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, c.At, lhs, rhs);
                    }
                    // The entry is zeroed first because the walk below increments it in place in
                    // memory.
                    ram.WriteU8((uint)(c.At - 24792), 0);
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem((uint)(c.At - 24792), 0);
                    {
                        uint src = c.A0;
                        // Shifting left by one moves bit 6 into the bit-7 test position. Each
                        // later shift brings the next lower bit there.
                        c.V1 = (uint)((int)c.A0 << 1);
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 4, 1, c.V1, src);
                    }
                    if (c.V1 == 0) {
                        uint src = c.V1;
                        c.V0 = c.V1 & 128;
                        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 3, 128, c.V0, src);
                    } else {
                        {
                            uint src = c.V1;
                            c.V0 = c.V1 & 128;
                            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 3, 128, c.V0, src);
                        }
                        // The walk stops at the first bit that differs from A1, and each matching
                        // bit adds 1 to the entry. Example: A0 = 192 (11000000) gives A1 = 128;
                        // bit 6 matches (count 1), then bit 5 is 0 and ends the walk, storing 1.
                        // For A0 = 255, bits 6..0 all match (count 7); the next test sees a zero
                        // shifted in and stops. For A0 = 1, A1 = 0; bits 6..1 match and bit 0
                        // stops it, storing 6.
                        do {
                            ExecutionTrace.Block(2148465488);
                            Interrupts.Poll(c, m);
                            if (c.V0 != c.A1) break;
                            c.At = 2149515264;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                            {
                                uint lhs = c.At;
                                uint rhs = c.A0;
                                c.At = (uint)((int)lhs + (int)rhs);
                                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, c.At, lhs, rhs);
                            }
                            // Read, add one and write back, so the running count lives in the
                            // table entry rather than a register.
                            c.V0 = ram.ReadU8((uint)(c.At - 24792));
                            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                            {
                                uint src = c.V1;
                                // The V1 != 0 test at the loop end also bounds the walk, since 32
                                // shifts empty the register.
                                c.V1 = (uint)((int)c.V1 << 1);
                                if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 1, c.V1, src);
                            }
                            {
                                uint src = c.V0;
                                c.V0 = (uint)((int)c.V0 + 1);
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 1, c.V0, src);
                            }
                            c.At = 2149515264;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                            {
                                uint lhs = c.At;
                                uint rhs = c.A0;
                                c.At = (uint)((int)lhs + (int)rhs);
                                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, c.At, lhs, rhs);
                            }
                            ram.WriteU8((uint)(c.At - 24792), (byte)c.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem((uint)(c.At - 24792), c.V0);
                            c.At = 2149515264;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                            {
                                uint lhs = c.At;
                                uint rhs = c.A0;
                                c.At = (uint)((int)lhs + (int)rhs);
                                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, c.At, lhs, rhs);
                            }
                            c.V0 = ram.ReadU8((uint)(c.At - 24792));
                            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                            {
                                uint src = c.V1;
                                c.V0 = c.V1 & 128;
                                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 3, 128, c.V0, src);
                            }
                        } while (c.V1 != 0);
                    }
                    {
                        // Both branches advance the index by one before the shared bound check.
                        uint src = c.A0;
                        c.A0 = (uint)((int)c.A0 + 1);
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 1, c.A0, src);
                    }
                } else {
                    {
                        uint src = c.A0;
                        c.A1 = c.A0 & 128;
                        if (Pgxp.CpuTracking) PgxpCpu.Andi(5, 4, 128, c.A1, src);
                    }
                    // With A0 = 0 no index needs adding, so entry 0 sits exactly at base - 24792
                    // and receives A2's 7.
                    c.At = 2149515264;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    ram.WriteU8((uint)(c.At - 24792), (byte)c.A2);
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem((uint)(c.At - 24792), c.A2);
                    {
                        uint src = c.A0;
                        c.A0 = (uint)((int)c.A0 + 1);
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 1, c.A0, src);
                    }
                }
                {
                    uint src = c.A0;
                    // V0 becomes 1 while indices remain. A0 stays within 1..256 here, so the
                    // signed comparison matches an unsigned one.
                    c.V0 = (uint)((int)c.A0 < 256 ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 4, 256, c.V0, src);
                }
            } while (c.V0 != 0);
            // The second loop restarts the index at 0. A1 now holds 8, the leading-zero count for
            // index 0.
            c.A0 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
            {
                uint zero = 0;
                c.A1 = 8;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 8, c.A1, zero);
            }
            // Each pass fills entry A0 of two tables: leading zeros at base - 25160 and leading
            // ones at the second base + 21220.
            do {
                ExecutionTrace.Block(2148465572);
                Interrupts.Poll(c, m);
                c.At = 2149515264;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                {
                    uint lhs = c.At;
                    uint rhs = c.A0;
                    c.At = (uint)((int)lhs + (int)rhs);
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, c.At, lhs, rhs);
                }
                // The leading-zero entry is cleared before counting because it is incremented in
                // memory.
                ram.WriteU8((uint)(c.At - 25160), 0);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem((uint)(c.At - 25160), 0);
                c.At = 2149515264;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                {
                    uint lhs = c.At;
                    uint rhs = c.A0;
                    c.At = (uint)((int)lhs + (int)rhs);
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, c.At, lhs, rhs);
                }
                // Reading back the just-cleared byte yields 0, which is stored below as the
                // starting value of the leading-ones entry.
                c.V0 = ram.ReadU8((uint)(c.At - 25160));
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                // V1 gets a working copy of the index that is shifted during the walks, while A0
                // keeps addressing the tables.
                c.V1 = c.A0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(3, 4, c.V1);
                c.At = 2149449728;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                {
                    uint lhs = c.At;
                    uint rhs = c.A0;
                    c.At = (uint)((int)lhs + (int)rhs);
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, c.At, lhs, rhs);
                }
                // Entry A0 of the third table lives at 2149449728 + A0 + 21220. It starts at 0,
                // which is also the final value for index 0 and for any index below 128.
                ram.WriteU8((uint)(c.At + 21220), (byte)c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem((uint)(c.At + 21220), c.V0);
                // Index 0 is special-cased. Its bit 7 is never set by shifting, so the walk would
                // run once, stop on V1 == 0, and store 1 instead of 8.
                if (c.A0 != 0) {
                    {
                        uint src = c.V1;
                        c.V0 = c.V1 & 128;
                        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 3, 128, c.V0, src);
                    }
                    // The walk tests bit 7 of V1 and stops at the first set bit; otherwise it
                    // increments the entry and shifts. Example: A0 = 16 (00010000) has bits 7, 6
                    // and 5 clear, so bit 4 stops it at 3. A0 = 1 gives 7, and any A0 of 128 or
                    // more gives 0 without incrementing.
                    do {
                        ExecutionTrace.Block(2148465636);
                        Interrupts.Poll(c, m);
                        if (c.V0 != 0) break;
                        c.At = 2149515264;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        {
                            uint lhs = c.At;
                            uint rhs = c.A0;
                            c.At = (uint)((int)lhs + (int)rhs);
                            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, c.At, lhs, rhs);
                        }
                        c.V0 = ram.ReadU8((uint)(c.At - 25160));
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                        {
                            uint src = c.V1;
                            c.V1 = (uint)((int)c.V1 << 1);
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 1, c.V1, src);
                        }
                        {
                            uint src = c.V0;
                            c.V0 = (uint)((int)c.V0 + 1);
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 1, c.V0, src);
                        }
                        c.At = 2149515264;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        {
                            uint lhs = c.At;
                            uint rhs = c.A0;
                            c.At = (uint)((int)lhs + (int)rhs);
                            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, c.At, lhs, rhs);
                        }
                        ram.WriteU8((uint)(c.At - 25160), (byte)c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem((uint)(c.At - 25160), c.V0);
                        c.At = 2149515264;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        {
                            uint lhs = c.At;
                            uint rhs = c.A0;
                            c.At = (uint)((int)lhs + (int)rhs);
                            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, c.At, lhs, rhs);
                        }
                        c.V0 = ram.ReadU8((uint)(c.At - 25160));
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                        {
                            uint src = c.V1;
                            c.V0 = c.V1 & 128;
                            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 3, 128, c.V0, src);
                        }
                    } while (c.V1 != 0);
                } else {
                    {
                        uint src = c.V1;
                        c.V0 = c.V1 & 128;
                        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 3, 128, c.V0, src);
                    }
                    c.At = 2149515264;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    // The else branch covers only A0 = 0, so entry 0 of the leading-zero table
                    // sits at base - 25160 and receives A1's 8.
                    ram.WriteU8((uint)(c.At - 25160), (byte)c.A1);
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem((uint)(c.At - 25160), c.A1);
                }
                // Index 0 skips the leading-ones walk and keeps the 0 stored earlier.
                if (c.A0 == 0) {
                    c.V1 = c.A0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(3, 4, c.V1);
                } else {
                    c.V1 = c.A0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(3, 4, c.V1);
                    {
                        uint src = c.V1;
                        c.V0 = c.V1 & 128;
                        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 3, 128, c.V0, src);
                    }
                    // The walk is the mirror of the one above: it stops at the first clear bit.
                    // Example: A0 = 240 (11110000) gives 4. A0 = 255 gives 8, because after eight
                    // shifts bit 7 of V1 holds a zero shifted in. Any A0 below 128 gives 0.
                    do {
                        ExecutionTrace.Block(2148465708);
                        Interrupts.Poll(c, m);
                        if (c.V0 == 0) break;
                        c.At = 2149449728;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        {
                            uint lhs = c.At;
                            uint rhs = c.A0;
                            c.At = (uint)((int)lhs + (int)rhs);
                            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, c.At, lhs, rhs);
                        }
                        // Counting again happens in memory: the entry is loaded, incremented and
                        // stored back while V1 shifts to the next bit.
                        c.V0 = ram.ReadU8((uint)(c.At + 21220));
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                        {
                            uint src = c.V1;
                            c.V1 = (uint)((int)c.V1 << 1);
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 1, c.V1, src);
                        }
                        {
                            uint src = c.V0;
                            c.V0 = (uint)((int)c.V0 + 1);
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 1, c.V0, src);
                        }
                        c.At = 2149449728;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        {
                            uint lhs = c.At;
                            uint rhs = c.A0;
                            c.At = (uint)((int)lhs + (int)rhs);
                            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, c.At, lhs, rhs);
                        }
                        ram.WriteU8((uint)(c.At + 21220), (byte)c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem((uint)(c.At + 21220), c.V0);
                        c.At = 2149449728;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        {
                            uint lhs = c.At;
                            uint rhs = c.A0;
                            c.At = (uint)((int)lhs + (int)rhs);
                            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, c.At, lhs, rhs);
                        }
                        c.V0 = ram.ReadU8((uint)(c.At + 21220));
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                        {
                            uint src = c.V1;
                            c.V0 = c.V1 & 128;
                            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 3, 128, c.V0, src);
                        }
                    } while (c.V1 != 0);
                }
                {
                    uint src = c.A0;
                    // Unlike the first loop, the increment is shared by both branches and comes
                    // after both tables are filled.
                    c.A0 = (uint)((int)c.A0 + 1);
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 1, c.A0, src);
                }
                {
                    uint src = c.A0;
                    // The loop continues while the incremented index is below 256, so exactly 256
                    // entries of each table are written.
                    c.V0 = (uint)((int)c.A0 < 256 ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 4, 256, c.V0, src);
                }
            } while (c.V0 != 0);
        }
    }
}
