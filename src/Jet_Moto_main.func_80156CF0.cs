/*
 * Accessors and threshold updaters for a small block of globals at fixed offsets from GP, run on a
 * CpuContext register file against PSMemory. Six short functions read or write a word slot
 * (GP+0x6B0 or GP+0x6B4) or a byte slot (GP+0x6B8). They return results in V0 and take inputs in
 * A0. func_80156D38 and func_80156DA4 compare A0 against a stored word plus a margin built from
 * func_8010413C's V0. Depending on the result they record A0, clear the slot or leave it, and
 * return 1 or 0 in V0. func_80156E10 and func_80156E6C pick one of three byte slots by the code in
 * A1 (10, 22 or 23) and read it into V0 or write A2's low byte to it; every register and memory
 * change is mirrored to PgxpCpu when Pgxp.CpuTracking is on, using MIPS register numbers.
 */
using System.Buffers.Binary;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.Intrinsics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

using static RecompOne.Runtime.Diagnostics.ExecutionTrace;
using CpuContext = RecompOne.Runtime.Context.CpuContext;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Getter that loads the 32-bit word at GP+0x6B0 into V0; func_80156CFC is the matching
        /// setter for the same address.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80156CF0(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m; // local alias: JIT folds mem:* accesses to direct calls
            Enter(0x80156CF0u); // func_80156CF0
            uint addr_80156CF0 = unchecked(c.GP + 0x6B0u);
            c.V0 = mem.ReadU32(addr_80156CF0);
            // Tells the PGXP tracker that register 2 (V0) was loaded from this address, so its
            // tracked state follows the loaded value.
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_80156CF0, c.V0);
        }

        /// <summary>
        /// Setter that stores A0 as a full word at GP+0x6B0, where func_80156CF0 reads it back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80156CFC(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m; // local alias: JIT folds mem:* accesses to direct calls
            Enter(0x80156CFCu); // func_80156CFC
            mem.WriteU32(unchecked(c.GP + 0x6B0u), c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(4, unchecked(c.GP + 0x6B0u), c.A0);
        }

        /// <summary>
        /// Getter for the word at GP+0x6B4, read into V0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80156D08(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m; // local alias: JIT folds mem:* accesses to direct calls
            Enter(0x80156D08u); // func_80156D08
            uint addr_80156D08 = unchecked(c.GP + 0x6B4u);
            c.V0 = mem.ReadU32(addr_80156D08);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_80156D08, c.V0);
        }

        /// <summary>
        /// Setter for the word at GP+0x6B4, taking the value from A0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80156D14(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m; // local alias: JIT folds mem:* accesses to direct calls
            Enter(0x80156D14u); // func_80156D14
            mem.WriteU32(unchecked(c.GP + 0x6B4u), c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(4, unchecked(c.GP + 0x6B4u), c.A0);
        }

        /// <summary>
        /// Reads the byte at GP+0x6B8, zero-extended into V0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80156D20(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m; // local alias: JIT folds mem:* accesses to direct calls
            Enter(0x80156D20u); // func_80156D20
            c.V0 = mem.ReadU8(unchecked(c.GP + 0x6B8u));
            // For this byte load, V0's tracked state is invalidated rather than recorded with Lw
            // as in the word getters.
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        }

        /// <summary>
        /// Stores only the low byte of A0 at GP+0x6B8; for example, A0 = 0x1234 writes 0x34.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80156D2C(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m; // local alias: JIT folds mem:* accesses to direct calls
            Enter(0x80156D2Cu); // func_80156D2C
            mem.WriteU8(unchecked(c.GP + 0x6B8u), (byte)c.A0);
            // Invalidates the tracker's state for the written memory instead of recording a word
            // store.
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(unchecked(c.GP + 0x6B8u), c.A0);
        }

        /// <summary>
        /// Compares A0 against the word at GP+0x6A8 plus a margin of 24 to 55 taken from
        /// func_8010413C's V0. If A0 reaches that sum, it is stored at GP+0x6A8 and V0 = 1. If A0
        /// is below the stored word, the slot is reset to 0; otherwise the slot is left alone. Both
        /// of those last cases return V0 = 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80156D38(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m; // local alias: JIT folds mem:* accesses to direct calls
            Enter(0x80156D38u); // func_80156D38
            {
                uint __old = c.SP;
                // Opens a 32-byte stack frame whose slots 0x10, 0x14 and 0x18 hold S0, S1 and RA;
                // the epilogue restores them before putting SP back.
                c.SP = c.SP - 0x20;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xFFE0), c.SP, __old);
            }
            {
                uint addr = (uint)(c.SP + 0x10);
                mem.WriteU32(addr, c.S0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(16, addr, c.S0);
            }
            // A0 is kept in S0, which is callee-saved under the MIPS convention, so it survives
            // the call below.
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            {
                uint addr = (uint)(c.SP + 0x18);
                mem.WriteU32(addr, c.RA);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(31, addr, c.RA);
            }
            {
                uint addr = (uint)(c.SP + 0x14);
                mem.WriteU32(addr, c.S1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(17, addr, c.S1);
            }
            // Sets RA to the address after the call, as a jal would link it, so the callee sees
            // that return address; the caller's RA was already saved at SP+0x18.
            c.RA = 0x80156D50u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // Only V0 from this call is used afterwards: its low five bits set the margin.
            func_8010413C(c, m);
            {
                uint addr_80156D68 = unchecked(c.GP + 0x6A8u);
                c.V1 = mem.ReadU32(addr_80156D68);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr_80156D68, c.V1);
            }
            {
                uint __old = c.V0;
                // The margin is (V0 & 0x1F) + 0x18, which gives 24 to 55; for example, V0 = 0x47
                // gives 7 + 24 = 31.
                c.V0 = c.V0 & 0x1F;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, unchecked((ushort)0x1F), c.V0, __old);
            }
            {
                uint __old = c.V0;
                c.V0 = c.V0 + 0x18;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)0x18), c.V0, __old);
            }
            {
                uint __old1 = c.V1;
                uint __old2 = c.V0;
                // The threshold is the stored word plus the margin; with a stored 100 and a margin
                // of 31 it is 131.
                c.V0 = __old1 + __old2;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 3, 2, c.V0, __old1, __old2);
            }
            {
                uint __rs = c.S0;
                uint __rt = c.V0;
                // This is a signed comparison, as in MIPS SLT: the casts to int make 0xFFFFFFFF
                // count as -1, which is below any positive threshold.
                c.V0 = ((int)__rs < (int)__rt) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 16, 2, c.V0, __rs, __rt);
            }
            // A0 below the threshold returns 0. With threshold 131 and stored word 100, A0 = 120
            // leaves the slot at 100, while A0 = 50 is also below the stored word and clears it to
            // 0.
            if (c.V0 != 0)
            {
                c.S1 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(17, 0, c.S1);
                {
                    uint __rs = c.S0;
                    uint __rt = c.V1;
                    c.V0 = ((int)__rs < (int)__rt) ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 16, 3, c.V0, __rs, __rt);
                }
                if (c.V0 == 0)
                {
                    c.V0 = c.S1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 17, c.V0);
                }
                else
                {
                    c.V0 = c.S1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 17, c.V0);
                    // Reached only when A0 is less than the stored word itself, so the slot
                    // restarts from zero.
                    mem.WriteU32(unchecked(c.GP + 0x6A8u), 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, unchecked(c.GP + 0x6A8u), 0u);
                    c.V0 = c.S1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 17, c.V0);
                }
            }
            else
            {
                // A0 at or above the threshold (for example, 140 against 131) becomes the new
                // stored word, and the function returns 1.
                c.S1 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(17, 0, c.S1);
                mem.WriteU32(unchecked(c.GP + 0x6A8u), c.S0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(16, unchecked(c.GP + 0x6A8u), c.S0);
                c.S1 = 1;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(17, 0, unchecked((ushort)0x1), c.S1, 0);
                c.V0 = c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 17, c.V0);
            }
            {
                uint addr_80156E38 = (uint)(c.SP + 0x18);
                // Restores RA, S1 and S0 from the frame; V0 already holds the 0/1 result and is
                // not touched.
                c.RA = mem.ReadU32(addr_80156E38);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr_80156E38, c.RA);
            }
            {
                uint addr = (uint)(c.SP + 0x14);
                c.S1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(17, addr, c.S1);
            }
            {
                uint addr = (uint)(c.SP + 0x10);
                c.S0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, c.S0);
            }
            {
                uint __old = c.SP;
                c.SP = c.SP + 0x20;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0x20), c.SP, __old);
            }
        }

        /// <summary>
        /// Uses the same scheme as func_80156D38, but on the word at GP+0x6AC and with a margin of
        /// (V0 &amp; 0xF) + 0xF, which gives 15 to 30.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80156DA4(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m; // local alias: JIT folds mem:* accesses to direct calls
            Enter(0x80156DA4u); // func_80156DA4
            {
                uint __old = c.SP;
                c.SP = c.SP - 0x20;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xFFE0), c.SP, __old);
            }
            {
                uint addr = (uint)(c.SP + 0x10);
                mem.WriteU32(addr, c.S0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(16, addr, c.S0);
            }
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            {
                uint addr = (uint)(c.SP + 0x18);
                mem.WriteU32(addr, c.RA);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(31, addr, c.RA);
            }
            {
                uint addr = (uint)(c.SP + 0x14);
                mem.WriteU32(addr, c.S1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(17, addr, c.S1);
            }
            c.RA = 0x80156DBCu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8010413C(c, m);
            {
                uint addr_80156DD4 = unchecked(c.GP + 0x6AC);
                c.V1 = mem.ReadU32(addr_80156DD4);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr_80156DD4, c.V1);
            }
            {
                uint __old = c.V0;
                // For example, V0 = 0x23 gives 3 + 15 = 18; with a stored word of 40, the
                // threshold is 58.
                c.V0 = c.V0 & 0xF;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, unchecked((ushort)0xF), c.V0, __old);
            }
            {
                uint __old = c.V0;
                c.V0 = c.V0 + 0xF;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)0xF), c.V0, __old);
            }
            {
                uint __old1 = c.V1;
                uint __old2 = c.V0;
                c.V0 = __old1 + __old2;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 3, 2, c.V0, __old1, __old2);
            }
            {
                uint __rs = c.S0;
                uint __rt = c.V0;
                c.V0 = ((int)__rs < (int)__rt) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 16, 2, c.V0, __rs, __rt);
            }
            // A0 below the threshold returns 0; if A0 is also below the stored word (say 30
            // against 40), the slot is cleared.
            if (c.V0 != 0)
            {
                c.S1 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(17, 0, c.S1);
                {
                    uint __rs = c.S0;
                    uint __rt = c.V1;
                    c.V0 = ((int)__rs < (int)__rt) ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 16, 3, c.V0, __rs, __rt);
                }
                if (c.V0 == 0)
                {
                    c.V0 = c.S1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 17, c.V0);
                }
                else
                {
                    c.V0 = c.S1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 17, c.V0);
                    mem.WriteU32(unchecked(c.GP + 0x6AC), 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, unchecked(c.GP + 0x6AC), 0u);
                    c.V0 = c.S1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 17, c.V0);
                }
            }
            else
            {
                c.S1 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(17, 0, c.S1);
                // A0 at or above the threshold (say 60 against 58) is recorded, and 1 is returned.
                mem.WriteU32(unchecked(c.GP + 0x6AC), c.S0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(16, unchecked(c.GP + 0x6AC), c.S0);
                c.S1 = 1;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(17, 0, unchecked((ushort)0x1), c.S1, 0);
                c.V0 = c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 17, c.V0);
            }
            {
                uint addr_80156EE4 = (uint)(c.SP + 0x18);
                c.RA = mem.ReadU32(addr_80156EE4);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr_80156EE4, c.RA);
            }
            {
                uint addr = (uint)(c.SP + 0x14);
                c.S1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(17, addr, c.S1);
            }
            {
                uint addr = (uint)(c.SP + 0x10);
                c.S0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, c.S0);
            }
            {
                uint __old = c.SP;
                c.SP = c.SP + 0x20;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0x20), c.SP, __old);
            }
        }

        /// <summary>
        /// Looks up a byte selected by A1: 22 reads GP+0x6B9, 23 reads GP+0x6BA and 10 reads
        /// GP+0x6BB. Any other value returns 0 in V0, and A0 is not used.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80156E10(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m; // local alias: JIT folds mem:* accesses to direct calls
            Enter(0x80156E10u); // func_80156E10
            c.V0 = 0x16;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)0x16), c.V0, 0);
            if (c.A1 == c.V0)
            {
                {
                    uint __rs = c.A1;
                    c.V0 = ((int)__rs < 0x17) ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 5, unchecked((short)0x17), c.V0, __rs);
                }
                c.V0 = mem.ReadU8(unchecked(c.GP + 0x6B9u));
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                return;
            }
            {
                uint __rs = c.A1;
                c.V0 = ((int)__rs < 0x17) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 5, unchecked((short)0x17), c.V0, __rs);
            }
            // When A1 is 23 or more (signed), it can only match 23; below that, only 10 is
            // checked. For example, A1 = 23 reads GP+0x6BA, A1 = 30 returns 0, A1 = 10 reads
            // GP+0x6BB and A1 = -5 returns 0.
            if (c.V0 == 0)
            {
                c.V0 = 0xA;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)0xA), c.V0, 0);
                c.V0 = 0x17;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)0x17), c.V0, 0);
                if (c.A1 == c.V0)
                {
                    c.V0 = 0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
                    // ReadU8 zero-extends, so the returned value lies in 0 to 255.
                    c.V0 = mem.ReadU8(unchecked(c.GP + 0x6BAu));
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    return;
                }
                c.V0 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
                return;
            }
            c.V0 = 0xA;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)0xA), c.V0, 0);
            if (c.A1 == c.V0)
            {
                c.V0 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
                c.V0 = mem.ReadU8(unchecked(c.GP + 0x6BBu));
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                return;
            }
            c.V0 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
        }

        /// <summary>
        /// Store counterpart of func_80156E10. It writes the low byte of A2 to the slot chosen by
        /// A1 with the same codes (22 to GP+0x6B9, 23 to GP+0x6BA, 10 to GP+0x6BB), and other codes
        /// write nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80156E6C(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m; // local alias: JIT folds mem:* accesses to direct calls
            Enter(0x80156E6Cu); // func_80156E6C
            c.V0 = 0x16;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)0x16), c.V0, 0);
            if (c.A1 == c.V0)
            {
                {
                    uint __rs = c.A1;
                    c.V0 = ((int)__rs < 0x17) ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 5, unchecked((short)0x17), c.V0, __rs);
                }
                mem.WriteU8(unchecked(c.GP + 0x6B9u), (byte)c.A2);
                // Without tracking, the function ends right after the write.
                if (!Pgxp.CpuTracking) return;
                PgxpCpu.InvalidateMem(unchecked(c.GP + 0x6B9u), c.A2);
                return;
            }
            {
                uint __rs = c.A1;
                c.V0 = ((int)__rs < 0x17) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 5, unchecked((short)0x17), c.V0, __rs);
            }
            // Uses the same split as the reader: codes of 23 or more are checked only against 23,
            // and smaller ones only against 10.
            if (c.V0 == 0)
            {
                c.V0 = 0xA;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)0xA), c.V0, 0);
                c.V0 = 0x17;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)0x17), c.V0, 0);
                if (c.A1 == c.V0)
                {
                    mem.WriteU8(unchecked(c.GP + 0x6BA), (byte)c.A2);
                    if (!Pgxp.CpuTracking) return;
                    PgxpCpu.InvalidateMem(unchecked(c.GP + 0x6BA), c.A2);
                }
                return;
            }
            c.V0 = 0xA;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)0xA), c.V0, 0);
            // Any code other than 10 in this range leaves memory unchanged.
            if (c.A1 != c.V0) return;
            mem.WriteU8(unchecked(c.GP + 0x6BB), (byte)c.A2);
            if (!Pgxp.CpuTracking) return;
            PgxpCpu.InvalidateMem(unchecked(c.GP + 0x6BB), c.A2);
        }

    }
}
