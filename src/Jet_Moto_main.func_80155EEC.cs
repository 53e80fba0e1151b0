/*
 * Takes a base address in A0, a selector in A1, A2 and A3, plus four caller stack words (fifth to
 * eighth arguments at the caller's SP+16..+28). It calls SearchWordAndStore with A0, the fifth
 * argument and the address of a local slot. On a nonzero result it reads that slot as an index
 * and, depending on the selector and other arguments, sets flag words and copies three-word
 * vectors into tables at fixed offsets from A0. All callee-saved registers it uses, and RA, are
 * restored before the 56-byte frame is released. When Pgxp.CpuTracking is on, each step is
 * mirrored to PgxpCpu using MIPS register numbers (29 = SP, 31 = RA, 16-22 = S0-S6).
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Each PgxpCpu call below repeats the operation before it with register numbers and old
        /// values, so the PGXP state stays in step with ctx. Skipping one would leave its shadow
        /// value stale.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80155EEC(CpuContext ctx, IMemory memory)
        {
            // The memory is cast to PSMemory for direct word reads and writes. Any other IMemory
            // makes this cast throw.
            var m = (PSMemory)memory;
            // Records entry to this routine's address for tracing. There is no matching exit call
            // in this method.
            ExecutionTrace.Enter(0x80155EECu);
            {
                var _old_sp = ctx.SP;
                // Reserves a 56-byte frame. Words +16 to +52 of it are used: +16 as an out-slot,
                // +24..+48 for S0-S6 and +52 for RA.
                ctx.SP = ctx.SP - 56u;
                if(Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)((ushort)(-56))), ctx.SP, _old_sp);
            }
            m.WriteU32(ctx.SP + 48u, ctx.S6); if (Pgxp.CpuTracking) PgxpCpu.Sw(22, ctx.SP + 48u, ctx.S6);
            // After the 56-byte adjustment, SP+76 is the caller's SP+20, the sixth argument. It is
            // kept in S6 as a pointer to a three-word source vector.
            ctx.S6 = m.ReadU32(ctx.SP + 76u); if(Pgxp.CpuTracking) PgxpCpu.Lw(22, ctx.SP + 76u, ctx.S6);
            m.WriteU32(ctx.SP + 28u, ctx.S1); if (Pgxp.CpuTracking) PgxpCpu.Sw(17, ctx.SP + 28u, ctx.S1);
            // The selector stays in S1 because A1 is reused for the call below.
            ctx.S1 = ctx.A1; if (Pgxp.CpuTracking) PgxpCpu.Move(17, 5, ctx.S1);
            m.WriteU32(ctx.SP + 44u, ctx.S5); if (Pgxp.CpuTracking) PgxpCpu.Sw(21, ctx.SP + 44u, ctx.S5);
            // The seventh argument (caller SP+24) goes to S5, a second three-word vector pointer.
            ctx.S5 = m.ReadU32(ctx.SP + 80u); if(Pgxp.CpuTracking) PgxpCpu.Lw(21, ctx.SP + 80u, ctx.S5);
            // The fifth argument (caller SP+16) becomes SearchWordAndStore's second argument. A0
            // is passed through unchanged.
            ctx.A1 = m.ReadU32(ctx.SP + 72u); if(Pgxp.CpuTracking) PgxpCpu.Lw(5, ctx.SP + 72u, ctx.A1);
            m.WriteU32(ctx.SP + 32u, ctx.S2); if (Pgxp.CpuTracking) PgxpCpu.Sw(18, ctx.SP + 32u, ctx.S2);
            // The eighth argument (caller SP+28) goes to S2. It is later tested against 9, 10, 24
            // and 27.
            ctx.S2 = m.ReadU32(ctx.SP + 84u); if(Pgxp.CpuTracking) PgxpCpu.Lw(18, ctx.SP + 84u, ctx.S2);
            m.WriteU32(ctx.SP + 24u, ctx.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, ctx.SP + 24u, ctx.S0);
            // The base address, A2 and A3 are moved into S0, S3 and S4 so they survive the call.
            ctx.S0 = ctx.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, ctx.S0);
            m.WriteU32(ctx.SP + 36u, ctx.S3); if (Pgxp.CpuTracking) PgxpCpu.Sw(19, ctx.SP + 36u, ctx.S3);
            ctx.S3 = ctx.A2; if (Pgxp.CpuTracking) PgxpCpu.Move(19, 6, ctx.S3);
            m.WriteU32(ctx.SP + 40u, ctx.S4); if (Pgxp.CpuTracking) PgxpCpu.Sw(20, ctx.SP + 40u, ctx.S4);
            ctx.S4 = ctx.A3; if (Pgxp.CpuTracking) PgxpCpu.Move(20, 7, ctx.S4);
            // RA is saved last, just before the call overwrites it.
            m.WriteU32(ctx.SP + 52u, ctx.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, ctx.SP + 52u, ctx.RA);
            {
                var _old_sp = ctx.SP;
                // A2 points at the frame's SP+16 word. After the call, every branch that writes
                // reads this word back as a table index.
                ctx.A2 = ctx.SP + 16u;
                if(Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, unchecked((short)((ushort)(16))), ctx.A2, _old_sp);
            }
            // RA is set to the address after the call site, so the callee sees the same return
            // address it would on hardware.
            ctx.RA = 0x80155F38u; if(Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
            SearchWordAndStore(ctx, memory);
            // A zero V0 from the call skips every write. V0 is then left as 600 on exit.
            if (ctx.V0 == 0u)
            {
                {
                    var _old = 0u;
                    // V0 is set to 600 on both sides of the zero test. In this branch the value is
                    // then compared with the selector.
                    ctx.V0 = 600u;
                    if(Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 600, ctx.V0, _old);
                }
            }
            else
            {
                {
                    var _old = 0u;
                    ctx.V0 = 600u;
                    if(Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 600, ctx.V0, _old);
                }
                // A selector other than 600 goes on to the 621 test. Exactly 600 takes the
                // compare-and-copy path at the end.
                if (ctx.S1 != ctx.V0)
                {
                    {
                        var _old = 0u;
                        ctx.V0 = 621u;
                        if(Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 621, ctx.V0, _old);
                    }
                    // Any selector other than 600 or 621 takes this branch. Only here is the
                    // eighth argument examined.
                    if (ctx.S1 != ctx.V0)
                    {
                        {
                            var _old = ctx.S2;
                            // S2 - 9 as an unsigned value is below 2 only when S2 is 9 or 10. For
                            // example, S2 = 8 wraps to 0xFFFFFFFF and fails the test.
                            ctx.V0 = ctx.S2 - 9u;
                            if(Pgxp.CpuTracking) PgxpCpu.Addi(2, 18, unchecked((short)((ushort)(-9))), ctx.V0, _old);
                        }
                        {
                            var _old = ctx.V0;
                            ctx.V0 = (uint)(ctx.V0 < 2u ? 1 : 0);
                            if(Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, 2, ctx.V0, _old);
                        }
                        // When S2 is 9 or 10, V0 is already the flag 1. Otherwise S2 is checked
                        // against 24 and then 27.
                        if (ctx.V0 != 0u)
                        {
                            {
                                var _old = 0u;
                                ctx.V0 = 1u;
                                if(Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, ctx.V0, _old);
                            }
                        }
                        else
                        {
                            {
                                var _old = 0u;
                                ctx.V0 = 1u;
                                if(Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, ctx.V0, _old);
                            }
                            {
                                var _old = 0u;
                                ctx.V0 = 24u;
                                if(Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 24, ctx.V0, _old);
                            }
                            // S2 = 24 leaves V0 = 1. Any other value falls through to the 27 test.
                            if (ctx.S2 == ctx.V0)
                            {
                                {
                                    var _old = 0u;
                                    ctx.V0 = 27u;
                                    if(Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 27, ctx.V0, _old);
                                }
                                {
                                    var _old = 0u;
                                    ctx.V0 = 1u;
                                    if(Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, ctx.V0, _old);
                                }
                            }
                            else
                            {
                                {
                                    var _old = 0u;
                                    ctx.V0 = 27u;
                                    if(Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 27, ctx.V0, _old);
                                }
                                // V0 ends as 0 unless S2 is 27. Together with the tests above, V0
                                // is 1 exactly for S2 in {9, 10, 24, 27}.
                                if (ctx.S2 != ctx.V0)
                                {
                                    {
                                        ctx.V0 = 0u;
                                        if(Pgxp.CpuTracking) PgxpCpu.Move(2, 0, ctx.V0);
                                    }
                                }
                                else
                                {
                                    {
                                        ctx.V0 = 0u;
                                        if(Pgxp.CpuTracking) PgxpCpu.Move(2, 0, ctx.V0);
                                    }
                                    {
                                        var _old = 0u;
                                        ctx.V0 = 1u;
                                        if(Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, ctx.V0, _old);
                                    }
                                }
                            }
                        }
                        // With V0 zero, only V1 is set and nothing is written. Every
                        // other-selector case with S2 outside the four values ends here.
                        if (ctx.V0 == 0u)
                        {
                            {
                                var _old = 0u;
                                ctx.V1 = 1u;
                                if(Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 1, ctx.V1, _old);
                            }
                        }
                        else
                        {
                            {
                                var _old = 0u;
                                ctx.V1 = 1u;
                                if(Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 1, ctx.V1, _old);
                            }
                            // The index the call stored in the local slot. It is used both as a
                            // 4-byte stride for the flag table and, below, as a 12-byte stride.
                            ctx.A0 = m.ReadU32(ctx.SP + 16u); if(Pgxp.CpuTracking) PgxpCpu.Lw(4, ctx.SP + 16u, ctx.A0);
                            {
                                var _old = ctx.A0;
                                // Index times 4 plus the base gives the flag word address. For
                                // index 3, this writes 1 to A0 + 12 + 880.
                                ctx.V0 = ctx.A0 << 2;
                                if(Pgxp.CpuTracking) PgxpCpu.Sll(2, 4, 2, ctx.V0, _old);
                            }
                            {
                                var _lhs = ctx.V0;
                                var _rhs = ctx.S0;
                                ctx.V0 = _lhs + _rhs;
                                if(Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 16, ctx.V0, _lhs, _rhs);
                            }
                            m.WriteU32(ctx.V0 + 880u, ctx.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, ctx.V0 + 880u, ctx.V1);
                            {
                                var _old = ctx.A0;
                                // index*2 + index, shifted left by 2, is index*12, the stride of a
                                // three-word entry. Index 3 gives A0 + 36.
                                ctx.V0 = ctx.A0 << 1;
                                if(Pgxp.CpuTracking) PgxpCpu.Sll(2, 4, 1, ctx.V0, _old);
                            }
                            ctx.V1 = m.ReadU32(ctx.S5); if(Pgxp.CpuTracking) PgxpCpu.Lw(3, ctx.S5, ctx.V1);
                            {
                                var _lhs = ctx.V0;
                                var _rhs = ctx.A0;
                                ctx.V0 = _lhs + _rhs;
                                if(Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, ctx.V0, _lhs, _rhs);
                            }
                            {
                                var _old = ctx.V0;
                                ctx.V0 = ctx.V0 << 2;
                                if(Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, ctx.V0, _old);
                            }
                            {
                                var _lhs = ctx.S0;
                                var _rhs = ctx.V0;
                                ctx.V0 = _lhs + _rhs;
                                if(Pgxp.CpuTracking) PgxpCpu.Add(2, 16, 2, ctx.V0, _lhs, _rhs);
                            }
                            // The seventh-argument vector's three words go to base + 960/964/968 +
                            // index*12. For index 3 that is A0 + 996..1004.
                            m.WriteU32(ctx.V0 + 960u, ctx.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, ctx.V0 + 960u, ctx.V1);
                            ctx.V1 = m.ReadU32(ctx.S5 + 4u); if(Pgxp.CpuTracking) PgxpCpu.Lw(3, ctx.S5 + 4u, ctx.V1);
                            m.WriteU32(ctx.V0 + 964u, ctx.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, ctx.V0 + 964u, ctx.V1);
                            ctx.V1 = m.ReadU32(ctx.S5 + 8u); if(Pgxp.CpuTracking) PgxpCpu.Lw(3, ctx.S5 + 8u, ctx.V1);
                            m.WriteU32(ctx.V0 + 968u, ctx.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, ctx.V0 + 968u, ctx.V1);
                            // The sixth-argument vector goes to a second 12-byte-stride table at
                            // +1200. For index 3 that is A0 + 1236..1244.
                            ctx.V1 = m.ReadU32(ctx.S6); if(Pgxp.CpuTracking) PgxpCpu.Lw(3, ctx.S6, ctx.V1);
                            m.WriteU32(ctx.V0 + 1200u, ctx.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, ctx.V0 + 1200u, ctx.V1);
                            ctx.V1 = m.ReadU32(ctx.S6 + 4u); if(Pgxp.CpuTracking) PgxpCpu.Lw(3, ctx.S6 + 4u, ctx.V1);
                            m.WriteU32(ctx.V0 + 1204u, ctx.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, ctx.V0 + 1204u, ctx.V1);
                            ctx.V1 = m.ReadU32(ctx.S6 + 8u); if(Pgxp.CpuTracking) PgxpCpu.Lw(3, ctx.S6 + 8u, ctx.V1);
                            m.WriteU32(ctx.V0 + 1208u, ctx.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, ctx.V0 + 1208u, ctx.V1);
                        }
                    }
                    else
                    {
                        {
                            // This V0 value is overwritten by the next load. In the 621 path only
                            // the index read below is used.
                            var _old = ctx.S2;
                            ctx.V0 = ctx.S2 - 9u;
                            if(Pgxp.CpuTracking) PgxpCpu.Addi(2, 18, unchecked((short)((ushort)(-9))), ctx.V0, _old);
                        }
                        // For selector 621 the index is loaded straight into V0 and scaled by 4
                        // for the word table at +160.
                        ctx.V0 = m.ReadU32(ctx.SP + 16u); if(Pgxp.CpuTracking) PgxpCpu.Lw(2, ctx.SP + 16u, ctx.V0);
                        {
                            var _old = 0u;
                            ctx.V1 = 1u;
                            if(Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 1, ctx.V1, _old);
                        }
                        {
                            var _old = ctx.V0;
                            ctx.V0 = ctx.V0 << 2;
                            if(Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, ctx.V0, _old);
                        }
                        {
                            var _lhs = ctx.V0;
                            var _rhs = ctx.S0;
                            ctx.V0 = _lhs + _rhs;
                            if(Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 16, ctx.V0, _lhs, _rhs);
                        }
                        // Sets the 621-path flag. For index 2, this writes 1 to A0 + 8 + 160.
                        m.WriteU32(ctx.V0 + 160u, ctx.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, ctx.V0 + 160u, ctx.V1);
                    }
                }
                else
                {
                    {
                        var _old = 0u;
                        // The 621 in V0 is replaced at once by the shift below and has no later
                        // effect.
                        ctx.V0 = 621u;
                        if(Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 621, ctx.V0, _old);
                    }
                    {
                        var _old = ctx.S3;
                        // S3 is the caller's A2, multiplied by 64 by the shift. It is compared
                        // signed against the caller's A3 in S4.
                        ctx.V0 = ctx.S3 << 6;
                        if(Pgxp.CpuTracking) PgxpCpu.Sll(2, 19, 6, ctx.V0, _old);
                    }
                    {
                        var _lhs = ctx.V0;
                        var _rhs = ctx.S4;
                        // A signed compare, so negative values order below positive ones. For
                        // example, A2 = 5 gives 320, and 320 < A3 = 400 sets V0 to 1.
                        ctx.V0 = (uint)((int)_lhs < (int)_rhs ? 1 : 0);
                        if(Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 20, ctx.V0, _lhs, _rhs);
                    }
                    // If A2*64 is not less than A3, only the flag at +240 is set. With A2 = 5 and
                    // A3 = 300 this branch runs.
                    if (ctx.V0 == 0u)
                    {
                        {
                            var _old = 0u;
                            ctx.V1 = 1u;
                            if(Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 1, ctx.V1, _old);
                        }
                        ctx.V0 = m.ReadU32(ctx.SP + 16u); if(Pgxp.CpuTracking) PgxpCpu.Lw(2, ctx.SP + 16u, ctx.V0);
                        {
                            var _old = ctx.V0;
                            ctx.V0 = ctx.V0 << 2;
                            if(Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, ctx.V0, _old);
                        }
                        {
                            var _lhs = ctx.V0;
                            var _rhs = ctx.S0;
                            ctx.V0 = _lhs + _rhs;
                            if(Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 16, ctx.V0, _lhs, _rhs);
                        }
                        // For index 4, this writes 1 to A0 + 16 + 240.
                        m.WriteU32(ctx.V0 + 240u, ctx.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, ctx.V0 + 240u, ctx.V1);
                    }
                    else
                    {
                        {
                            var _old = 0u;
                            ctx.V1 = 1u;
                            if(Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 1, ctx.V1, _old);
                        }
                        ctx.A0 = m.ReadU32(ctx.SP + 16u); if(Pgxp.CpuTracking) PgxpCpu.Lw(4, ctx.SP + 16u, ctx.A0);
                        {
                            var _old = ctx.A0;
                            ctx.V0 = ctx.A0 << 2;
                            if(Pgxp.CpuTracking) PgxpCpu.Sll(2, 4, 2, ctx.V0, _old);
                        }
                        {
                            var _lhs = ctx.V0;
                            var _rhs = ctx.S0;
                            ctx.V0 = _lhs + _rhs;
                            if(Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 16, ctx.V0, _lhs, _rhs);
                        }
                        // Flag at +320 for the less-than case. The index is kept in A0 for the
                        // 12-byte stride below.
                        m.WriteU32(ctx.V0 + 320u, ctx.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, ctx.V0 + 320u, ctx.V1);
                        {
                            var _old = ctx.A0;
                            ctx.V0 = ctx.A0 << 1;
                            if(Pgxp.CpuTracking) PgxpCpu.Sll(2, 4, 1, ctx.V0, _old);
                        }
                        ctx.V1 = m.ReadU32(ctx.S5); if(Pgxp.CpuTracking) PgxpCpu.Lw(3, ctx.S5, ctx.V1);
                        {
                            var _lhs = ctx.V0;
                            var _rhs = ctx.A0;
                            ctx.V0 = _lhs + _rhs;
                            if(Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, ctx.V0, _lhs, _rhs);
                        }
                        {
                            var _old = ctx.V0;
                            ctx.V0 = ctx.V0 << 2;
                            if(Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, ctx.V0, _old);
                        }
                        {
                            var _lhs = ctx.S0;
                            var _rhs = ctx.V0;
                            ctx.V0 = _lhs + _rhs;
                            if(Pgxp.CpuTracking) PgxpCpu.Add(2, 16, 2, ctx.V0, _lhs, _rhs);
                        }
                        // Copies the seventh-argument vector to the +400 table (base + index*12 +
                        // 400..408). This is the same pattern as the +960 table above.
                        m.WriteU32(ctx.V0 + 400u, ctx.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, ctx.V0 + 400u, ctx.V1);
                        ctx.V1 = m.ReadU32(ctx.S5 + 4u); if(Pgxp.CpuTracking) PgxpCpu.Lw(3, ctx.S5 + 4u, ctx.V1);
                        m.WriteU32(ctx.V0 + 404u, ctx.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, ctx.V0 + 404u, ctx.V1);
                        ctx.V1 = m.ReadU32(ctx.S5 + 8u); if(Pgxp.CpuTracking) PgxpCpu.Lw(3, ctx.S5 + 8u, ctx.V1);
                        m.WriteU32(ctx.V0 + 408u, ctx.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, ctx.V0 + 408u, ctx.V1);
                        ctx.V1 = m.ReadU32(ctx.S6); if(Pgxp.CpuTracking) PgxpCpu.Lw(3, ctx.S6, ctx.V1);
                        // Copies the sixth-argument vector to the +640 table (base + index*12 +
                        // 640..648).
                        m.WriteU32(ctx.V0 + 640u, ctx.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, ctx.V0 + 640u, ctx.V1);
                        ctx.V1 = m.ReadU32(ctx.S6 + 4u); if(Pgxp.CpuTracking) PgxpCpu.Lw(3, ctx.S6 + 4u, ctx.V1);
                        m.WriteU32(ctx.V0 + 644u, ctx.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, ctx.V0 + 644u, ctx.V1);
                        ctx.V1 = m.ReadU32(ctx.S6 + 8u); if(Pgxp.CpuTracking) PgxpCpu.Lw(3, ctx.S6 + 8u, ctx.V1);
                        m.WriteU32(ctx.V0 + 648u, ctx.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, ctx.V0 + 648u, ctx.V1);
                    }
                }
            }
            // Reloads RA and S0-S6 from the frame slots written in the prologue. The caller gets
            // its registers back whichever branch ran.
            ctx.RA = m.ReadU32(ctx.SP + 52u); if(Pgxp.CpuTracking) PgxpCpu.Lw(31, ctx.SP + 52u, ctx.RA);
            ctx.S6 = m.ReadU32(ctx.SP + 48u); if(Pgxp.CpuTracking) PgxpCpu.Lw(22, ctx.SP + 48u, ctx.S6);
            ctx.S5 = m.ReadU32(ctx.SP + 44u); if(Pgxp.CpuTracking) PgxpCpu.Lw(21, ctx.SP + 44u, ctx.S5);
            ctx.S4 = m.ReadU32(ctx.SP + 40u); if(Pgxp.CpuTracking) PgxpCpu.Lw(20, ctx.SP + 40u, ctx.S4);
            ctx.S3 = m.ReadU32(ctx.SP + 36u); if(Pgxp.CpuTracking) PgxpCpu.Lw(19, ctx.SP + 36u, ctx.S3);
            ctx.S2 = m.ReadU32(ctx.SP + 32u); if(Pgxp.CpuTracking) PgxpCpu.Lw(18, ctx.SP + 32u, ctx.S2);
            ctx.S1 = m.ReadU32(ctx.SP + 28u); if(Pgxp.CpuTracking) PgxpCpu.Lw(17, ctx.SP + 28u, ctx.S1);
            ctx.S0 = m.ReadU32(ctx.SP + 24u); if(Pgxp.CpuTracking) PgxpCpu.Lw(16, ctx.SP + 24u, ctx.S0);
            {
                var _old_sp = ctx.SP;
                // Releases the 56 bytes reserved on entry, so SP matches its value at the call.
                ctx.SP = ctx.SP + 56u;
                if(Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)((ushort)(56))), ctx.SP, _old_sp);
            }
        }
    }
}
