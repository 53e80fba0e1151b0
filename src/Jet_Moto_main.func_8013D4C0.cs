/*
 * Three routines that run as MIPS-style code over the shared CpuContext registers and emulated
 * PSMemory. Each routine that makes calls saves its callee-saved registers and RA in a 32-byte
 * stack frame and restores them before it returns. Every register or memory step is repeated to
 * PgxpCpu with MIPS register numbers when Pgxp.CpuTracking is on. func_8013D4C0 drives
 * func_8013F798 on one object. func_8013D554 fills a record after InitHandlerTypeB. func_8013D5E4
 * computes a value from two words of that record, at offsets 40 and 44, which the initializer sets
 * to zero.
 */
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
        /// Calls func_8013F798 five times or fewer on the object in A0, all with A2 = 0 at first:
        /// A1 = 0, 3, 1 and 2 in that order. A last call depends on A1 at entry: 0 gives (obj, 1,
        /// 2), 3 gives (obj, 2, 2), and any other value makes no fifth call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8013D4C0(CpuContext c, IMemory m)
        {
            var psm = (PSMemory)m;
            ExecutionTrace.Enter(0x8013D4C0u);
            uint __pgxpSp0 = c.SP;
            // Frame layout: S0 at SP+16, S1 at SP+20, RA at SP+24. The epilogue reads the same
            // slots, so they must stay in step.
            c.SP = c.SP - 32u;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, unchecked((short)(unchecked((uint)-32))), c.SP, __pgxpSp0); }
            psm.WriteU32(c.SP + 16u, c.S0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, c.SP + 16u, c.S0); }
            // The object pointer and the mode go into S0 and S1 so they survive the nested calls.
            // A0 is set again from S0 before each call because the callee may clobber argument
            // registers.
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(16, 4, c.S0); }
            psm.WriteU32(c.SP + 20u, c.S1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(17, c.SP + 20u, c.S1); }
            c.S1 = c.A1;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(17, 5, c.S1); }
            c.A1 = 0u;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 0, c.A1); }
            psm.WriteU32(c.SP + 24u, c.RA);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.SP + 24u, c.RA); }
            c.A2 = 0u;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(6, 0, c.A2); }
            // RA gets the address just after this call site, as a MIPS jal would set it, so code
            // that reads RA sees a consistent value.
            c.RA = 2148783332u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            func_8013F798(c, m);
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }
            uint tmp1;
            // tmp1 stands for the zero register that ori reads, and PgxpCpu.Ori needs it as the
            // source operand.
            tmp1 = 0u; c.A1 = 3u; if (Pgxp.CpuTracking) { PgxpCpu.Ori(5, 0, unchecked((ushort)3), c.A1, tmp1); }
            c.A2 = 0u;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(6, 0, c.A2); }
            c.RA = 2148783348u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            func_8013F798(c, m);
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }
            uint tmp2;
            tmp2 = 0u; c.A1 = 1u; if (Pgxp.CpuTracking) { PgxpCpu.Ori(5, 0, unchecked((ushort)1), c.A1, tmp2); }
            c.A2 = 0u;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(6, 0, c.A2); }
            c.RA = 2148783364u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            func_8013F798(c, m);
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }
            uint tmp3;
            tmp3 = 0u; c.A1 = 2u; if (Pgxp.CpuTracking) { PgxpCpu.Ori(5, 0, unchecked((ushort)2), c.A1, tmp3); }
            c.A2 = 0u;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(6, 0, c.A2); }
            c.RA = 2148783380u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            func_8013F798(c, m);
            // callTail decides whether the shared final call below runs. Only the branch for a
            // mode other than 0 or 3 clears it.
            bool callTail = true;
            if (c.S1 != 0u)
            {
                uint tmp4;
                tmp4 = 0u; c.V0 = 3u; if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, unchecked((ushort)3), c.V0, tmp4); }
                // The mode is compared with the 3 just loaded into V0. For example, mode 3 falls
                // to the else branch and sets A1 = 2, while mode 5 clears callTail and returns
                // after the fourth call.
                if (c.S1 != c.V0)
                {
                    c.A0 = c.S0;
                    if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }
                    callTail = false;
                }
                else
                {
                    c.A0 = c.S0;
                    if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }
                    uint tmp7;
                    tmp7 = 0u; c.A1 = 2u; if (Pgxp.CpuTracking) { PgxpCpu.Ori(5, 0, unchecked((ushort)2), c.A1, tmp7); }
                }
            }
            else
            {
                uint tmp5;
                // For mode 0, A1 = 1 is set up for the final call. V0 also ends at 3, as it does
                // in the non-zero branch.
                tmp5 = 0u; c.V0 = 3u; if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, unchecked((ushort)3), c.V0, tmp5); }
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }
                uint tmp6;
                tmp6 = 0u; c.A1 = 1u; if (Pgxp.CpuTracking) { PgxpCpu.Ori(5, 0, unchecked((ushort)1), c.A1, tmp6); }
            }
            // Both selected modes share A2 = 2 here, so the fifth call differs from the first four
            // in its third argument.
            if (callTail)
            {
                uint tmp8;
                tmp8 = 0u; c.A2 = 2u; if (Pgxp.CpuTracking) { PgxpCpu.Ori(6, 0, unchecked((ushort)2), c.A2, tmp8); }
                c.RA = 2148783420u;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_8013F798(c, m);
            }
            // Restores RA, S1 and S0 from their frame slots, then frees the 32 bytes. The caller
            // gets its S0 and S1 back unchanged.
            uint __pgxp2 = c.SP + 24u; c.RA = psm.ReadU32(__pgxp2);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, __pgxp2, c.RA); }
            uint __pgxp3 = c.SP + 20u; c.S1 = psm.ReadU32(__pgxp3);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(17, __pgxp3, c.S1); }
            uint __pgxp4 = c.SP + 16u; c.S0 = psm.ReadU32(__pgxp4);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, __pgxp4, c.S0); }
            uint tmp11;
            tmp11 = c.SP; c.SP = c.SP + 32u;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)32, c.SP, tmp11); }
        }

        /// <summary>
        /// Initializes the record at A0 after passing all three arguments on to InitHandlerTypeB.
        /// A1 is stored at +12 and A2 at +32. The record gets fixed constants elsewhere, and its
        /// words span offsets 0 through 52.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8013D554(CpuContext c, IMemory m)
        {
            var psm = (PSMemory)m;
            ExecutionTrace.Enter(0x8013D554u);
            uint __pgxpSp1 = c.SP;
            // This frame also holds S2, at SP+24, so RA moves to SP+28.
            c.SP = c.SP - 32u;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, unchecked((short)(unchecked((uint)-32))), c.SP, __pgxpSp1); }
            psm.WriteU32(c.SP + 16u, c.S0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, c.SP + 16u, c.S0); }
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(16, 4, c.S0); }
            psm.WriteU32(c.SP + 20u, c.S1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(17, c.SP + 20u, c.S1); }
            c.S1 = c.A1;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(17, 5, c.S1); }
            psm.WriteU32(c.SP + 24u, c.S2);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(18, c.SP + 24u, c.S2); }
            psm.WriteU32(c.SP + 28u, c.RA);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.SP + 28u, c.RA); }
            c.S2 = c.A2;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(18, 6, c.S2); }
            c.RA = 2148783480u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            // A0 to A2 are still the caller's values here, because only copies went into S0 to S2.
            // The stores after the call come last, so their values are the ones left at these
            // offsets.
            InitHandlerTypeB(c, m);
            // A fixed address is built from an upper constant plus a negative 16-bit offset
            // (-2604), then stored at record+8.
            c.V0 = 2148401152u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
            uint __pgxp8 = c.V0;
            c.V0 = c.V0 - 2604u;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, unchecked((short)(unchecked((uint)-2604))), c.V0, __pgxp8); }
            psm.WriteU32(c.S0 + 8u, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.S0 + 8u, c.V0); }
            uint tmp13;
            tmp13 = 0u; c.V0 = 30u; if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, unchecked((ushort)30), c.V0, tmp13); }
            psm.WriteU32(c.S0 + 12u, c.S1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(17, c.S0 + 12u, c.S1); }
            // record+4 gets 30. That word is read back into V1 and stored at record+0, so both
            // words hold 30.
            psm.WriteU32(c.S0 + 4u, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.S0 + 4u, c.V0); }
            uint __pgxp9 = c.S0 + 4u; c.V1 = psm.ReadU32(__pgxp9);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, __pgxp9, c.V1); }
            c.V0 = c.S0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 16, c.V0); }
            psm.WriteU32(c.V0, c.V1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.V0, c.V1); }
            uint tmp14;
            tmp14 = 0u; c.V1 = 1u; if (Pgxp.CpuTracking) { PgxpCpu.Ori(3, 0, unchecked((ushort)1), c.V1, tmp14); }
            // Offsets +16 to +28 and +40 to +52 are cleared, and +36 is set to 1. Because +40 and
            // +44 start at zero, func_8013D5E4 returns 0 on a freshly set up record.
            psm.WriteU32(c.V0 + 16u, 0u);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.V0 + 16u, 0u); }
            psm.WriteU32(c.V0 + 20u, 0u);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.V0 + 20u, 0u); }
            psm.WriteU32(c.V0 + 24u, 0u);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.V0 + 24u, 0u); }
            psm.WriteU32(c.V0 + 28u, 0u);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.V0 + 28u, 0u); }
            // The third argument, kept in S2 across the call, goes to +32.
            psm.WriteU32(c.V0 + 32u, c.S2);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(18, c.V0 + 32u, c.S2); }
            psm.WriteU32(c.V0 + 36u, c.V1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.V0 + 36u, c.V1); }
            psm.WriteU32(c.V0 + 40u, 0u);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.V0 + 40u, 0u); }
            psm.WriteU32(c.V0 + 44u, 0u);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.V0 + 44u, 0u); }
            psm.WriteU32(c.V0 + 48u, 0u);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.V0 + 48u, 0u); }
            psm.WriteU32(c.V0 + 52u, 0u);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.V0 + 52u, 0u); }
            // Restores in reverse order of saving: RA, S2, S1 and S0 from SP+28 down to SP+16.
            uint __pgxp11 = c.SP + 28u; c.RA = psm.ReadU32(__pgxp11);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, __pgxp11, c.RA); }
            uint __pgxp12 = c.SP + 24u; c.S2 = psm.ReadU32(__pgxp12);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(18, __pgxp12, c.S2); }
            uint __pgxp13 = c.SP + 20u; c.S1 = psm.ReadU32(__pgxp13);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(17, __pgxp13, c.S1); }
            uint __pgxp14 = c.SP + 16u; c.S0 = psm.ReadU32(__pgxp14);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, __pgxp14, c.S0); }
            uint tmp20;
            tmp20 = c.SP; c.SP = c.SP + 32u;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)32, c.SP, tmp20); }
        }

        /// <summary>
        /// A leaf routine with no stack frame: V0 = 5 * word[A0+40] + word[A0+44], with wrap modulo
        /// 2^32. For example, 3 and 100 give 15 + 3 + 100 = 118.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8013D5E4(CpuContext c, IMemory m)
        {
            var psm = (PSMemory)m;
            ExecutionTrace.Enter(0x8013D5E4u);
            uint __pgxp15 = c.A0 + 40u; c.V1 = psm.ReadU32(__pgxp15);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, __pgxp15, c.V1); }
            // A0 is overwritten with the second word, so the caller must not expect the record
            // pointer in A0 afterward.
            uint __pgxp16 = c.A0 + 44u; c.A0 = psm.ReadU32(__pgxp16);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, __pgxp16, c.A0); }
            uint __pgxp17 = c.V1;
            // Shift by 2 then add the original value, which multiplies by 5 (4x + x) without a
            // multiply.
            c.V0 = c.V1 << 2;
            if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 3, 2, c.V0, __pgxp17); }
            uint __pgxp18 = c.V0;
            uint __pgxp19 = c.V1;
            c.V0 = __pgxp18 + __pgxp19;
            if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, __pgxp18, __pgxp19); }
            uint __pgxp20 = c.V0;
            uint __pgxp21 = c.A0;
            // The result is left in V0, the return register, for the caller.
            c.V0 = __pgxp20 + __pgxp21;
            if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 4, c.V0, __pgxp20, __pgxp21); }
        }
    }
}
