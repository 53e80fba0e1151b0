/*
 * Provides four small lookups and one loop over a shared table of 32-bit per-slot counters at
 * 2149366544. All of them run on an emulated CPU context whose registers carry arguments and
 * results. The first three methods take a slot index in A0, read that slot's counter T, multiply T
 * by 96 to pick a record in a second area addressed from 2148990976, and return one word of that
 * record in V0. func_800F8F60 uses the word at GP+1784 as the record number and writes two
 * adjacent record words through the pointers in A0 and A1. func_800F8FB8 visits slots 0 and 1,
 * advancing each enabled slot's counter with wrap-around and handing it to func_800F937C, so the
 * lookups then see the advanced values.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Returns in V0 the word at 2148984884 + 96*T, where T is the word at 2149366544 + 4*A0.
        /// For example, A0 = 1 reads T from 2149366548; with T = 2 the result comes from 2148990976
        /// + 192 - 6092. On return A0 holds the slot address, V1 holds T and At holds the record
        /// base, so callers see those registers changed. Any A0 or T is accepted and the uint
        /// arithmetic simply wraps.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F8EB8(CpuContext c, IMemory m)
        {
            // The cast means any IMemory that is not a PSMemory throws InvalidCastException before
            // any register is touched.
            PSMemory mem = (PSMemory)m;

            // The trace id is the address in the method's name, 0x800F8EB8, written in decimal.
            ExecutionTrace.Enter(2148503224u);
            c.V0 = 2149384192u;
            // Pgxp calls pass standard MIPS register numbers (1 = At, 2 = V0, 3 = V1, 4 = A0) with
            // the values after and before each step, so the tracker mirrors the arithmetic only
            // while CpuTracking is on.
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(0x2, c.V0); }
            {
                uint prev = c.V0;
                // 2149384192 - 17648 = 2149366544, the base of the counter table.
                c.V0 = c.V0 - 17648u;
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(0x2, 0x2, unchecked((short)(-17648)), c.V0, prev); }
            }
            {
                uint prev = c.A0;
                // Each slot entry is 4 bytes, so the index is scaled by 4 before it is added to
                // the base.
                c.A0 = c.A0 << 2;
                if (Pgxp.CpuTracking) { PgxpCpu.Sll(0x4, 0x4, 0x2, c.A0, prev); }
            }
            {
                uint prevS = c.A0;
                uint prevT = c.V0;
                c.A0 = prevS + prevT;
                if (Pgxp.CpuTracking) { PgxpCpu.Add(0x4, 0x4, 0x2, c.A0, prevS, prevT); }
            }
            {
                uint addr = c.A0; 
                c.V1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(0x3, addr, c.V1); }
            }
            {
                uint prev = c.V1;
                // V0 = (V1*2 + V1) << 5 = 96*V1, the byte size of one record; for example, V1 = 3
                // gives 288.
                c.V0 = c.V1 << 1;
                if (Pgxp.CpuTracking) { PgxpCpu.Sll(0x2, 0x3, 0x1, c.V0, prev); }
            }
            {
                uint prevS = c.V0;
                uint prevT = c.V1;
                c.V0 = prevS + prevT;
                if (Pgxp.CpuTracking) { PgxpCpu.Add(0x2, 0x2, 0x3, c.V0, prevS, prevT); }
            }
            {
                uint prev = c.V0;
                c.V0 = c.V0 << 5;
                if (Pgxp.CpuTracking) { PgxpCpu.Sll(0x2, 0x2, 0x5, c.V0, prev); }
            }
            c.At = 2148990976u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(0x1, c.At); }
            {
                uint prevS = c.At;
                uint prevT = c.V0;
                c.At = prevS + prevT;
                if (Pgxp.CpuTracking) { PgxpCpu.Add(0x1, 0x1, 0x2, c.At, prevS, prevT); }
            }
            {
                // Adding the stride to 2148990976 and then subtracting 6092 reads the field at
                // 2148984884 + 96*T.
                uint addr = c.At - 6092u;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(0x2, addr, c.V0); }
            }
            return;
        }

        /// <summary>
        /// Performs the same steps with the same offsets as func_800F8EB8 and returns the same
        /// record word in V0; only the trace id differs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F8EF0(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;

            ExecutionTrace.Enter(2148503280u);
            c.V0 = 2149384192u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(0x2, c.V0); }
            {
                uint prev = c.V0;
                c.V0 = c.V0 - 17648u;
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(0x2, 0x2, unchecked((short)(-17648)), c.V0, prev); }
            }
            {
                uint prev = c.A0;
                c.A0 = c.A0 << 2;
                if (Pgxp.CpuTracking) { PgxpCpu.Sll(0x4, 0x4, 0x2, c.A0, prev); }
            }
            {
                uint prevS = c.A0;
                uint prevT = c.V0;
                c.A0 = prevS + prevT;
                if (Pgxp.CpuTracking) { PgxpCpu.Add(0x4, 0x4, 0x2, c.A0, prevS, prevT); }
            }
            {
                uint addr = c.A0; 
                c.V1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(0x3, addr, c.V1); }
            }
            {
                uint prev = c.V1;
                c.V0 = c.V1 << 1;
                if (Pgxp.CpuTracking) { PgxpCpu.Sll(0x2, 0x3, 0x1, c.V0, prev); }
            }
            {
                uint prevS = c.V0;
                uint prevT = c.V1;
                c.V0 = prevS + prevT;
                if (Pgxp.CpuTracking) { PgxpCpu.Add(0x2, 0x2, 0x3, c.V0, prevS, prevT); }
            }
            {
                uint prev = c.V0;
                c.V0 = c.V0 << 5;
                if (Pgxp.CpuTracking) { PgxpCpu.Sll(0x2, 0x2, 0x5, c.V0, prev); }
            }
            c.At = 2148990976u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(0x1, c.At); }
            {
                uint prevS = c.At;
                uint prevT = c.V0;
                c.At = prevS + prevT;
                if (Pgxp.CpuTracking) { PgxpCpu.Add(0x1, 0x1, 0x2, c.At, prevS, prevT); }
            }
            {
                uint addr = c.At - 6092u;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(0x2, addr, c.V0); }
            }
            return;
        }

        /// <summary>
        /// Matches func_800F8EB8 except that the final offset is -6088, so it returns the record
        /// word 4 bytes after the one the other two lookups return. For example, with T = 1 it
        /// reads 2148990976 + 96 - 6088.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F8F28(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;

            ExecutionTrace.Enter(2148503336u);
            c.V0 = 2149384192u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(0x2, c.V0); }
            {
                uint prev = c.V0;
                c.V0 = c.V0 - 17648u;
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(0x2, 0x2, unchecked((short)(-17648)), c.V0, prev); }
            }
            {
                uint prev = c.A0;
                c.A0 = c.A0 << 2;
                if (Pgxp.CpuTracking) { PgxpCpu.Sll(0x4, 0x4, 0x2, c.A0, prev); }
            }
            {
                uint prevS = c.A0;
                uint prevT = c.V0;
                c.A0 = prevS + prevT;
                if (Pgxp.CpuTracking) { PgxpCpu.Add(0x4, 0x4, 0x2, c.A0, prevS, prevT); }
            }
            {
                uint addr = c.A0; 
                c.V1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(0x3, addr, c.V1); }
            }
            {
                uint prev = c.V1;
                c.V0 = c.V1 << 1;
                if (Pgxp.CpuTracking) { PgxpCpu.Sll(0x2, 0x3, 0x1, c.V0, prev); }
            }
            {
                uint prevS = c.V0;
                uint prevT = c.V1;
                c.V0 = prevS + prevT;
                if (Pgxp.CpuTracking) { PgxpCpu.Add(0x2, 0x2, 0x3, c.V0, prevS, prevT); }
            }
            {
                uint prev = c.V0;
                c.V0 = c.V0 << 5;
                if (Pgxp.CpuTracking) { PgxpCpu.Sll(0x2, 0x2, 0x5, c.V0, prev); }
            }
            c.At = 2148990976u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(0x1, c.At); }
            {
                uint prevS = c.At;
                uint prevT = c.V0;
                c.At = prevS + prevT;
                if (Pgxp.CpuTracking) { PgxpCpu.Add(0x1, 0x1, 0x2, c.At, prevS, prevT); }
            }
            {
                uint addr = c.At - 6088u;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(0x2, addr, c.V0); }
            }
            return;
        }

        /// <summary>
        /// Selects the record by the word at GP+1784 instead of by a slot counter. It stores the
        /// record word at offset -6076 to the address in A0 and the following word, at -6072, to
        /// the address in A1. For example, with an index of 2 the reads come from 2148990976 + 192
        /// - 6076 and 2148990976 + 192 - 6072. V0, V1 and At are overwritten.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F8F60(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;

            ExecutionTrace.Enter(2148503392u);
            {
                // GP must already hold the global pointer; the index lives 1784 bytes above it.
                uint addr = c.GP + 1784u; 
                c.V1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(0x3, addr, c.V1); }
            }
            {
                uint prev = c.V1;
                c.V0 = c.V1 << 1;
                if (Pgxp.CpuTracking) { PgxpCpu.Sll(0x2, 0x3, 0x1, c.V0, prev); }
            }
            {
                uint prevS = c.V0;
                uint prevT = c.V1;
                c.V0 = prevS + prevT;
                if (Pgxp.CpuTracking) { PgxpCpu.Add(0x2, 0x2, 0x3, c.V0, prevS, prevT); }
            }
            {
                uint prev = c.V0;
                c.V0 = c.V0 << 5;
                if (Pgxp.CpuTracking) { PgxpCpu.Sll(0x2, 0x2, 0x5, c.V0, prev); }
            }
            c.At = 2148990976u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(0x1, c.At); }
            {
                uint prevS = c.At;
                uint prevT = c.V0;
                c.At = prevS + prevT;
                if (Pgxp.CpuTracking) { PgxpCpu.Add(0x1, 0x1, 0x2, c.At, prevS, prevT); }
            }
            {
                uint addr = c.At - 6076u;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(0x2, addr, c.V0); }
            }
            {
                uint addr = c.A0; 
                // A0 is used as a destination pointer, so it must be a writable address in mem.
                mem.WriteU32(addr, c.V0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(0x2, addr, c.V0); }
            }
            {
                // The index is loaded again after the first store instead of being reused, so if
                // A0 points at GP+1784 the second record is chosen by the value just written.
                uint addr = c.GP + 1784u; 
                c.V1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(0x3, addr, c.V1); }
            }
            {
                uint prev = c.V1;
                c.V0 = c.V1 << 1;
                if (Pgxp.CpuTracking) { PgxpCpu.Sll(0x2, 0x3, 0x1, c.V0, prev); }
            }
            {
                uint prevS = c.V0;
                uint prevT = c.V1;
                c.V0 = prevS + prevT;
                if (Pgxp.CpuTracking) { PgxpCpu.Add(0x2, 0x2, 0x3, c.V0, prevS, prevT); }
            }
            {
                uint prev = c.V0;
                c.V0 = c.V0 << 5;
                if (Pgxp.CpuTracking) { PgxpCpu.Sll(0x2, 0x2, 0x5, c.V0, prev); }
            }
            c.At = 2148990976u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(0x1, c.At); }
            {
                uint prevS = c.At;
                uint prevT = c.V0;
                c.At = prevS + prevT;
                if (Pgxp.CpuTracking) { PgxpCpu.Add(0x1, 0x1, 0x2, c.At, prevS, prevT); }
            }
            {
                uint addr = c.At - 6072u;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(0x2, addr, c.V0); }
            }
            {
                uint addr = c.A1; 
                mem.WriteU32(addr, c.V0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(0x2, addr, c.V0); }
            }
            return;
        }

        /// <summary>
        /// Visits slots 0 and 1. When a slot's enable word, in the table at 2149366528, is
        /// non-zero, the slot's counter in the table at 2149366544 is incremented, reset to 0 once
        /// it reaches 7, and then passed to func_800F937C in A0 together with the slot number in
        /// A1. A disabled slot's counter is left untouched and the call is skipped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F8FB8(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;

            ExecutionTrace.Enter(2148503480u);
            {
                uint prev = c.SP;
                // Opens a 32-byte frame: S0 at +16, S1 at +20, S2 at +24 and RA at +28. These are
                // saved because the loop keeps its state in them across the call and the epilogue
                // must hand the caller's values back.
                c.SP = c.SP - 32u;
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, unchecked((short)(-32)), c.SP, prev); }
            }
            {
                uint addr = c.SP + 20u; mem.WriteU32(addr, c.S1);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(0x11, addr, c.S1); }
            }
            {
                // S1 is the slot number and starts at 0.
                c.S1 = 0u;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(0x11, 0x0, c.S1); }
            }
            {
                uint addr = c.SP + 16u; mem.WriteU32(addr, c.S0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(0x10, addr, c.S0); }
            }
            c.S0 = 2149384192u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(0x10, c.S0); }
            {
                uint prev = c.S0;
                // S0 walks the counter table, 4 bytes per slot.
                c.S0 = c.S0 - 17648u;
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(0x10, 0x10, unchecked((short)(-17648)), c.S0, prev); }
            }
            {
                uint addr = c.SP + 24u; mem.WriteU32(addr, c.S2);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(0x12, addr, c.S2); }
            }
            c.S2 = 2149384192u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(0x12, c.S2); }
            {
                uint prev = c.S2;
                // 2149384192 - 17664 = 2149366528, 16 bytes below the counter table; S2 walks the
                // enable words in step with S0.
                c.S2 = c.S2 - 17664u;
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(0x12, 0x12, unchecked((short)(-17664)), c.S2, prev); }
            }
            {
                uint addr = c.SP + 28u; mem.WriteU32(addr, c.RA);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(0x1F, addr, c.RA); }
            }
            while (true)
            {
                ExecutionTrace.Block(2148503520u);
                // Interrupts are polled at the top of every iteration, before the enable word is
                // read.
                RecompOne.Runtime.Interrupts.Poll(c, m);
                {
                    uint addr = c.S2; 
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(0x2, addr, c.V0); }
                }
                // Any non-zero enable word counts as enabled.
                if (c.V0 != 0u)
                {
                    {
                        uint addr = c.S0; 
                        c.V0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(0x2, addr, c.V0); }
                    }
                    {
                        uint prev = c.V0;
                        c.V0 = c.V0 + 1u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Addi(0x2, 0x2, unchecked((short)1), c.V0, prev); }
                    }
                    {
                        uint addr = c.S0; mem.WriteU32(addr, c.V0);
                        if (Pgxp.CpuTracking) { PgxpCpu.Sw(0x2, addr, c.V0); }
                    }
                    {
                        uint addr = c.S0; 
                        c.V0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(0x2, addr, c.V0); }
                    }
                    {
                        uint addr = c.S0; 
                        c.V0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(0x2, addr, c.V0); }
                    }
                    {
                        uint prev = c.V0;
                        // This is a signed compare: a counter of 6 becomes 7, fails the test and
                        // is stored back as 0, so non-negative counters cycle 0 to 6. A negative
                        // counter is incremented and kept.
                        c.V0 = ((int)c.V0 < 7) ? 1u : 0u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Slti(0x2, 0x2, unchecked((short)7), c.V0, prev); }
                    }
                    if (c.V0 == 0u)
                    {
                        uint addr = c.S0; mem.WriteU32(addr, 0u);
                        if (Pgxp.CpuTracking) { PgxpCpu.Sw(0x0, addr, 0u); }
                    }
                    {
                        uint addr = c.S0; 
                        // A0 gets the counter after any reset, so the callee always sees the
                        // stored value.
                        c.A0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(0x4, addr, c.A0); }
                    }
                    c.A1 = c.S1;
                    if (Pgxp.CpuTracking) { PgxpCpu.Move(0x5, 0x11, c.A1); }
                    // RA is loaded with the address just past the call site, as a jal would leave
                    // it.
                    c.RA = 2148503592u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(0x1F, c.RA); }
                    // Only S0, S1 and S2 carry loop state across this call.
                    func_800F937C(c, m);
                }
                {
                    // Both pointers and the slot number advance whether or not the slot was
                    // enabled.
                    uint prev = c.S0;
                    c.S0 = c.S0 + 4u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(0x10, 0x10, unchecked((short)4), c.S0, prev); }
                }
                {
                    uint prev = c.S1;
                    c.S1 = c.S1 + 1u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(0x11, 0x11, unchecked((short)1), c.S1, prev); }
                }
                {
                    uint prev = c.S1;
                    // The loop exits once S1 reaches 2, so each of slots 0 and 1 is visited
                    // exactly once.
                    c.V0 = ((int)c.S1 < 2) ? 1u : 0u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Slti(0x2, 0x11, unchecked((short)2), c.V0, prev); }
                }
                if (c.V0 == 0u) break;
                {
                    uint prev = c.S2;
                    c.S2 = c.S2 + 4u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(0x12, 0x12, unchecked((short)4), c.S2, prev); }
                }
            }
            {
                uint prev = c.S2;
                c.S2 = c.S2 + 4u;
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(0x12, 0x12, unchecked((short)4), c.S2, prev); }
            }
            {
                // The epilogue restores RA and S0 to S2 from the frame written on entry, then
                // releases the 32 bytes.
                uint addr = c.SP + 28u; 
                c.RA = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(0x1F, addr, c.RA); }
            }
            {
                uint addr = c.SP + 24u; 
                c.S2 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(0x12, addr, c.S2); }
            }
            {
                uint addr = c.SP + 20u; 
                c.S1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(0x11, addr, c.S1); }
            }
            {
                uint addr = c.SP + 16u; 
                c.S0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(0x10, addr, c.S0); }
            }
            {
                uint prev = c.SP;
                c.SP = c.SP + 32u;
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, unchecked((short)32), c.SP, prev); }
            }
            return;
        }

    }
}
