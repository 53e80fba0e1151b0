/*
 * Emulates two routines that work on a structure whose address arrives in A0, running each
 * instruction against the CpuContext registers and PSMemory. func_8010C2D8 does nothing when the
 * byte at A0+18 is set. Otherwise it clears one flag byte and tests another, each found at A0+16
 * plus an offset read from a GP-relative word. When the tested flag is clear, it picks a routine
 * from the byte at A0+10 and then sets that flag. func_8010C3CC adds a global step to a 16-bit
 * accumulator and, once that passes a limit, advances a wrapping byte counter, calls helpers and
 * clears the accumulator. Both build a 24-byte frame saving S0 and RA, and mirror each register
 * and memory change into PgxpCpu while Pgxp.CpuTracking is on.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    // Functions: 0x8010C2D8..0x8010C3CC
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Takes the structure address in ctx.A0 and gives back SP, S0 and RA as they were on
        /// entry, while V0 and V1 are left holding scratch values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010C2D8(CpuContext ctx, IMemory mem)
        {
            // The cast requires the memory passed in to be a PSMemory; any other IMemory makes it
            // throw InvalidCastException.
            var ps = (PSMemory)mem;
            // Reports entry with the function's start address before any register or memory is
            // touched.
            ExecutionTrace.Enter(0x8010C2D8u);
            // The pre-decrement SP is kept so the tracker gets both the old and new values. The
            // frame is 24 bytes, with S0 at SP+16 and RA at SP+20, and the epilogue undoes this in
            // reverse order.
            uint TMP_SP0 = ctx.SP;
            ctx.SP = (ctx.SP - 24);
            if (Pgxp.CpuTracking)
            {
                // Register numbers given to PgxpCpu are MIPS register indices: 29 is SP, 16 is S0,
                // 4 is A0, 31 is RA, 2 is V0, 3 is V1 and 5 is A1.
                PgxpCpu.Addi(29, 29, -24, ctx.SP, TMP_SP0);
            }
            ps.WriteU32(ctx.SP + 16, ctx.S0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(16, ctx.SP + 16, ctx.S0);
            }
            // S0 holds the structure address from here on, and everything after the calls reads it
            // from S0. The code therefore depends on each callee leaving S0 as it found it.
            ctx.S0 = ctx.A0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(16, 4, ctx.S0);
            }
            // RA must be saved because each jal below overwrites ctx.RA; without the restore at
            // the end, the caller's return address would be lost.
            ps.WriteU32(ctx.SP + 20, ctx.RA);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(31, ctx.SP + 20, ctx.RA);
            }
            // Byte loads give the tracker no value; it only has the destination register
            // invalidated.
            ctx.V0 = ps.ReadU8((uint)(ctx.S0 + 18));
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Invalidate(2);
            }

            // A nonzero byte at S0+18 skips the whole body and goes straight to the epilogue.
            if (ctx.V0 == 0)
            {
                {
                    // lw $v0, 584($gp)
                    uint __addr = (uint)(ctx.GP + 584);
                    // The word at GP+584 is an offset into the structure, and the flag byte it
                    // selects at S0+offset+16 is cleared on every pass through here. For example,
                    // an offset of 3 clears the byte at S0+19.
                    ctx.V0 = ps.ReadU32(__addr);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lw(2, __addr, ctx.V0);
                    }
                }
                {
                    // addu $v0, $s0, $v0
                    uint __rs = ctx.S0;
                    uint __rt = ctx.V0;
                    ctx.V0 = (uint)(__rs + __rt);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Add(2, 16, 2, ctx.V0, __rs, __rt);
                    }
                }
                {
                    // sb $zero, 16($v0)
                    uint __addr = (uint)(ctx.V0 + 16);
                    ps.WriteU8(__addr, (byte)0);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.InvalidateMem(ctx.V0 + 16, 0);
                    }
                }
                {
                    // lw $v0, 580($gp)
                    uint __addr = (uint)(ctx.GP + 580);
                    // The word at GP+580 picks a second flag byte the same way. If that flag is
                    // already nonzero, nothing is dispatched, so once it is set below, later calls
                    // skip the dispatch until something clears it.
                    ctx.V0 = ps.ReadU32(__addr);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lw(2, __addr, ctx.V0);
                    }
                }
                {
                    // addu $v0, $s0, $v0
                    uint __rs = ctx.S0;
                    uint __rt = ctx.V0;
                    ctx.V0 = (uint)(__rs + __rt);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Add(2, 16, 2, ctx.V0, __rs, __rt);
                    }
                }
                ctx.V0 = ps.ReadU8((uint)(ctx.V0 + 16));
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Invalidate(2);
                }

                if (ctx.V0 == 0)
                {
                    // The byte at S0+10 selects the routine: 0 calls func_8010C3CC, 1 calls
                    // func_8010C4BC, 2 calls func_8010C5B4 and 3 calls func_8010C6A8. Any other
                    // value calls nothing but still reaches the flag store below.
                    ctx.V0 = ps.ReadU8((uint)(ctx.S0 + 10));
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Invalidate(2);
                    }
                    if (ctx.V0 == 0)
                    {
                        {
                            // jal 0x8010C3CC
                            ctx.RA = (0x8010C33Cu);
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Const(31, ctx.RA);
                            }
                            func_8010C3CC(ctx, ps);
                        }
                    }
                    else
                    {
                        // The 255 mask leaves the value unchanged, because a byte read is already
                        // 0..255, so the test against the constant in V1 compares the raw byte.
                        ctx.V0 = ps.ReadU8((uint)(ctx.S0 + 10));
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Invalidate(2);
                        }
                        {
                            // ori $v1, $zero, 1
                            uint __rs = 0;
                            ctx.V1 = (uint)(__rs | (ushort)1);
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Ori(3, 0, 1, ctx.V1, __rs);
                            }
                        }
                        {
                            // andi $v0, $v0, 255
                            uint __rs = ctx.V0;
                            ctx.V0 = (__rs & (ushort)255);
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Andi(2, 2, 255, ctx.V0, __rs);
                            }
                        }
                        // Each of the numbered handlers receives the structure address in A0.
                        if (ctx.V0 == ctx.V1)
                        {
                            {
                                // move $a0, $s0
                                ctx.A0 = ctx.S0;
                                if (Pgxp.CpuTracking)
                                {
                                    PgxpCpu.Move(4, 16, ctx.A0);
                                }
                            }
                            {
                                // jal 0x8010C4BC
                                ctx.RA = (0x8010C360u);
                                if (Pgxp.CpuTracking)
                                {
                                    PgxpCpu.Const(31, ctx.RA);
                                }
                                func_8010C4BC(ctx, ps);
                            }
                        }
                        else
                        {
                            ctx.V0 = ps.ReadU8((uint)(ctx.S0 + 10));
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Invalidate(2);
                            }
                            {
                                // ori $v1, $zero, 2
                                uint __rs = 0;
                                ctx.V1 = (uint)(__rs | (ushort)2);
                                if (Pgxp.CpuTracking)
                                {
                                    PgxpCpu.Ori(3, 0, 2, ctx.V1, __rs);
                                }
                            }
                            {
                                // andi $v0, $v0, 255
                                uint __rs = ctx.V0;
                                ctx.V0 = (__rs & (ushort)255);
                                if (Pgxp.CpuTracking)
                                {
                                    PgxpCpu.Andi(2, 2, 255, ctx.V0, __rs);
                                }
                            }
                            if (ctx.V0 == ctx.V1)
                            {
                                {
                                    // move $a0, $s0
                                    ctx.A0 = ctx.S0;
                                    if (Pgxp.CpuTracking)
                                    {
                                        PgxpCpu.Move(4, 16, ctx.A0);
                                    }
                                }
                                {
                                    // jal 0x8010C5B4
                                    ctx.RA = (0x8010C384u);
                                    if (Pgxp.CpuTracking)
                                    {
                                        PgxpCpu.Const(31, ctx.RA);
                                    }
                                    func_8010C5B4(ctx, ps);
                                }
                            }
                            else
                            {
                                ctx.V0 = ps.ReadU8((uint)(ctx.S0 + 10));
                                if (Pgxp.CpuTracking)
                                {
                                    PgxpCpu.Invalidate(2);
                                }
                                {
                                    // ori $v1, $zero, 3
                                    uint __rs = 0;
                                    ctx.V1 = (uint)(__rs | (ushort)3);
                                    if (Pgxp.CpuTracking)
                                    {
                                        PgxpCpu.Ori(3, 0, 3, ctx.V1, __rs);
                                    }
                                }
                                {
                                    // andi $v0, $v0, 255
                                    uint __rs = ctx.V0;
                                    ctx.V0 = (__rs & (ushort)255);
                                    if (Pgxp.CpuTracking)
                                    {
                                        PgxpCpu.Andi(2, 2, 255, ctx.V0, __rs);
                                    }
                                }
                                if (ctx.V0 == ctx.V1)
                                {
                                    {
                                        // move $a0, $s0
                                        ctx.A0 = ctx.S0;
                                        if (Pgxp.CpuTracking)
                                        {
                                            PgxpCpu.Move(4, 16, ctx.A0);
                                        }
                                    }
                                    {
                                        // jal 0x8010C6A8
                                        ctx.RA = (0x8010C3A8u);
                                        if (Pgxp.CpuTracking)
                                        {
                                            PgxpCpu.Const(31, ctx.RA);
                                        }
                                        func_8010C6A8(ctx, ps);
                                    }
                                }
                            }
                        }
                    }
                    {
                        // lw $v0, 580($gp)
                        uint __addr = (uint)(ctx.GP + 580);
                        // Reached after any of the branches on the byte at S0+10. The offset is
                        // loaded again because V0 has been overwritten since the first read, and
                        // the flag at S0+offset+16 is then set to 1.
                        ctx.V0 = ps.ReadU32(__addr);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Lw(2, __addr, ctx.V0);
                        }
                    }
                    {
                        // ori $v1, $zero, 1
                        uint __rs = 0;
                        ctx.V1 = (uint)(__rs | (ushort)1);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Ori(3, 0, 1, ctx.V1, __rs);
                        }
                    }
                    {
                        // addu $v0, $s0, $v0
                        uint __rs = ctx.S0;
                        uint __rt = ctx.V0;
                        ctx.V0 = (uint)(__rs + __rt);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Add(2, 16, 2, ctx.V0, __rs, __rt);
                        }
                    }
                    {
                        // sb $v1, 16($v0)
                        uint __addr = (uint)(ctx.V0 + 16);
                        // Setting this flag is what makes the next call, with the same GP+580
                        // offset, return without dispatching again.
                        ps.WriteU8(__addr, (byte)ctx.V1);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.InvalidateMem(ctx.V0 + 16, ctx.V1);
                        }
                    }
                }
            }
            {
                // lw $ra, 20($sp)
                uint __addr = (uint)(ctx.SP + 20);
                // Epilogue, shared by the early-exit and full paths: RA and S0 are read back from
                // the frame before SP is raised by 24.
                ctx.RA = ps.ReadU32(__addr);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(31, __addr, ctx.RA);
                }
            }
            {
                // lw $s0, 16($sp)
                uint __addr = (uint)(ctx.SP + 16);
                ctx.S0 = ps.ReadU32(__addr);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(16, __addr, ctx.S0);
                }
            }
            uint TMP_SP1 = ctx.SP;
            ctx.SP = (ctx.SP + 24);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(29, 29, 24, ctx.SP, TMP_SP1);
            }
        }

        /// <summary>
        /// Requires the structure address in A0. The step is added to the halfword at S0+14, and
        /// when the result passes the halfword at S0+6, the counter at S0+12 advances and the
        /// accumulator is reset to zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010C3CC(CpuContext ctx, IMemory mem)
        {
            var ps = (PSMemory)mem;
            ExecutionTrace.Enter(0x8010C3CC);
            {
                // lw $v1, 1912($gp)
                uint __addr = (uint)(ctx.GP + 1912);
                // The step is read before the frame is built. It is a full word, but only the low
                // 16 bits of the sum survive the halfword store below.
                ctx.V1 = ps.ReadU32(__addr);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(3, __addr, ctx.V1);
                }
            }
            uint TMP_SP0 = ctx.SP;
            ctx.SP = (ctx.SP - 24);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(29, 29, -24, ctx.SP, TMP_SP0);
            }
            ps.WriteU32(ctx.SP + 16, ctx.S0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(16, ctx.SP + 16, ctx.S0);
            }
            ctx.S0 = ctx.A0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(16, 4, ctx.S0);
            }
            ps.WriteU32(ctx.SP + 20, ctx.RA);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(31, ctx.SP + 20, ctx.RA);
            }
            // The step is added to the halfword at S0+14 and the low 16 bits are stored, so the
            // sum wraps: 0xFFF0 plus 0x20 is 0x10010 in V0 but 0x0010 in memory.
            ctx.V0 = ps.ReadU16((uint)(ctx.S0 + 14));
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lh(2, ctx.S0 + 14, ctx.V0);
            }
            {
                // addu $v0, $v0, $v1
                uint __rs = ctx.V0;
                uint __rt = ctx.V1;
                ctx.V0 = (uint)(__rs + __rt);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Add(2, 2, 3, ctx.V0, __rs, __rt);
                }
            }
            ps.WriteU16((uint)(ctx.S0 + 14), (ushort)ctx.V0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sh(2, ctx.S0 + 14, ctx.V0);
            }
            // The stored halfword is read again so the comparison uses the wrapped value rather
            // than the 32-bit sum still in V0.
            ctx.V1 = ps.ReadU16((uint)(ctx.S0 + 14));
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lh(3, ctx.S0 + 14, ctx.V1);
            }
            ctx.V0 = ps.ReadU16((uint)(ctx.S0 + 6));
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lh(2, ctx.S0 + 6, ctx.V0);
            }
            {
                // sltu $v0, $v0, $v1
                uint __rs = ctx.V0;
                uint __rt = ctx.V1;
                // Unsigned strict test of limit < accumulator. With a limit of 100 and a step of
                // 30, the accumulator goes 30, 60, 90, 120, and only 120 runs the body; a value
                // equal to the limit does not.
                ctx.V0 = (__rs < __rt ? 1u : 0);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sltu(2, 2, 3, ctx.V0, __rs, __rt);
                }
            }

            // If the limit is not passed, the function returns with the accumulator kept, so steps
            // keep adding up across calls.
            if (ctx.V0 != 0)
            {
                ctx.V0 = ps.ReadU8((uint)(ctx.S0 + 12));
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Invalidate(2);
                }
                // When the counter is still 0, func_8010C7E4 is called with A1 = 1, and A0 is
                // still the structure address, before the counter moves on.
                if (ctx.V0 == 0)
                {
                    {
                        // ori $a1, $zero, 1
                        uint __rs = 0;
                        ctx.A1 = (uint)(__rs | (ushort)1);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Ori(5, 0, 1, ctx.A1, __rs);
                        }
                    }
                    {
                        // jal 0x8010C7E4
                        ctx.RA = (0x8010C420u);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Const(31, ctx.RA);
                        }
                        func_8010C7E4(ctx, ps);
                    }
                }
                ctx.V0 = ps.ReadU8((uint)(ctx.S0 + 12));
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Invalidate(2);
                }
                {
                    // addiu $v0, $v0, 1
                    uint __rs = ctx.V0;
                    // The increment is done in 32 bits, but the byte store wraps 255 to 0.
                    ctx.V0 = (uint)(__rs + (uint)(short)1);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Addi(2, 2, 1, ctx.V0, __rs);
                    }
                }
                {
                    // sb $v0, 12($s0)
                    uint __addr = (uint)(ctx.S0 + 12);
                    ps.WriteU8(__addr, (byte)ctx.V0);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.InvalidateMem(ctx.S0 + 12, ctx.V0);
                    }
                }
                ctx.V0 = ps.ReadU8((uint)(ctx.S0 + 12));
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Invalidate(2);
                }
                ctx.V1 = ps.ReadU8((uint)(ctx.S0 + 12));
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Invalidate(3);
                }
                // Wraps the counter: if the byte at S0+9 is below the new value, the counter is
                // replaced by the byte at S0+8. With S0+9 = 3 and S0+8 = 0, the counter goes 1, 2,
                // 3, and the step to 4 is turned into 0.
                ctx.V0 = ps.ReadU8((uint)(ctx.S0 + 9));
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Invalidate(2);
                }
                {
                    // sltu $v0, $v0, $v1
                    uint __rs = ctx.V0;
                    uint __rt = ctx.V1;
                    ctx.V0 = (__rs < __rt ? 1u : 0);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sltu(2, 2, 3, ctx.V0, __rs, __rt);
                    }
                }

                if (ctx.V0 != 0)
                {
                    ctx.V0 = ps.ReadU8((uint)(ctx.S0 + 8));
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Invalidate(2);
                    }
                    {
                        // sb $v0, 12($s0)
                        uint __addr = (uint)(ctx.S0 + 12);
                        ps.WriteU8(__addr, (byte)ctx.V0);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.InvalidateMem(ctx.S0 + 12, ctx.V0);
                        }
                    }
                }
                // The word at S0+28 is only used when it is nonzero. In that case, if the counter
                // equals the byte at S0+5, func_8010C980 gets that word in A0 and the byte at
                // S0+19 in A1.
                ctx.V0 = ps.ReadU32((uint)(ctx.S0 + 28));
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(2, ctx.S0 + 28, ctx.V0);
                }

                if (ctx.V0 != 0)
                {
                    ctx.V1 = ps.ReadU8((uint)(ctx.S0 + 12));
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Invalidate(3);
                    }
                    ctx.V0 = ps.ReadU8((uint)(ctx.S0 + 5));
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Invalidate(2);
                    }
                    if (ctx.V1 == ctx.V0)
                    {
                        ctx.A1 = ps.ReadU8((uint)(ctx.S0 + 19));
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Invalidate(5);
                        }
                        ctx.A0 = ps.ReadU32((uint)(ctx.S0 + 28));
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Lw(4, ctx.S0 + 28, ctx.A0);
                        }
                        {
                            // jal 0x8010C980
                            ctx.RA = (0x8010C48Cu);
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Const(31, ctx.RA);
                            }
                            func_8010C980(ctx, ps);
                        }
                    }
                }
                // A counter that ended at 0, through either the reset or byte wrap, calls
                // func_8010C7E4 with A0 reloaded from S0 and A1 = 0. A nonzero counter only
                // reloads A0 and makes no call.
                ctx.V0 = ps.ReadU8((uint)(ctx.S0 + 12));
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Invalidate(2);
                }

                if (ctx.V0 != 0)
                {
                    {
                        // move $a0, $s0
                        ctx.A0 = ctx.S0;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Move(4, 16, ctx.A0);
                        }
                    }
                }
                else
                {
                    {
                        // move $a0, $s0
                        ctx.A0 = ctx.S0;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Move(4, 16, ctx.A0);
                        }
                    }
                    {
                        // move $a1, $zero
                        ctx.A1 = 0;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Move(5, 0, ctx.A1);
                        }
                    }
                    {
                        // jal 0x8010C7E4
                        ctx.RA = (0x8010C4A4u);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Const(31, ctx.RA);
                        }
                        func_8010C7E4(ctx, ps);
                    }
                }
                // The accumulator is cleared rather than reduced by the limit, so any excess is
                // dropped: in the 120-over-100 example, the next round starts from 0, not 20.
                ps.WriteU16((uint)(ctx.S0 + 14), (ushort)0);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sh(0, ctx.S0 + 14, 0);
                }
            }
            {
                // lw $ra, 20($sp)
                uint __addr = (uint)(ctx.SP + 20);
                // Restores the RA and S0 saved in the prologue, on both the early-return path and
                // the full path.
                ctx.RA = ps.ReadU32(__addr);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(31, __addr, ctx.RA);
                }
            }
            {
                // lw $s0, 16($sp)
                uint __addr = (uint)(ctx.SP + 16);
                ctx.S0 = ps.ReadU32(__addr);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(16, __addr, ctx.S0);
                }
            }
            uint TMP_SP1 = ctx.SP;
            // Raising SP by 24 releases the frame, matching the decrement made on entry.
            ctx.SP = (ctx.SP + 24);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(29, 29, 24, ctx.SP, TMP_SP1);
            }
        }
    }
}
