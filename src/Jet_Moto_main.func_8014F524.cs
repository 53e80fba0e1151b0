/*
 * Runs a fixed setup sequence on the emulated machine state and reports whether it fully
 * succeeded. Between EnterCriticalSection and ExitCriticalSection it calls func_800F064C, then
 * calls VSync, then calls func_800F04FC up to eight times with different A0/A1 pairs, storing each
 * result in eight consecutive words from GP+1548 to GP+1576. That chain stops at the first result
 * equal to the all-ones value held in S0. If all eight calls pass, three dispatch helpers run, and
 * func_800F051C is called on each stored word in the same order, stopping at the first zero
 * result. V0 ends as 1 only when every step passes, otherwise 0, and each register change is
 * mirrored into PgxpCpu while Pgxp.CpuTracking is on.
 */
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
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014F524(CpuContext c, IMemory m)
        {
            // The cast requires m to be a PSMemory; any other IMemory implementation throws
            // InvalidCastException here, before any state is touched.
            PSMemory ps = (PSMemory)m;
            // Records entry using this routine's own address as the trace key.
            ExecutionTrace.Enter(0x8014F524);
            uint t0 = c.SP;
            // Reserves a 24-byte frame: RA is saved at SP+20 and S0 at SP+16. Both are reloaded
            // and the frame released at the end, so the caller sees its own RA and S0 again.
            c.SP = c.SP - 24u;
            // PGXP register numbers follow the register being changed: 29 is SP, 31 is RA, 16 is
            // S0, 4 to 7 are A0 to A3 and 2 is V0.
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)-24, c.SP, t0); }
            ps.WriteU32(c.SP + 20u, c.RA);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, (uint)(c.SP + 20u), c.RA); }
            ps.WriteU32(c.SP + 16u, c.S0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, (uint)(c.SP + 16u), c.S0); }
            // RA is given a fixed value before every call in this method. Because the caller's RA
            // was saved on entry and is reloaded on exit, none of these values reach the caller.
            c.RA = 2148857140u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            EnterCriticalSection(c, m);
            // A0 is built in two steps, an upper-half load followed by an OR of the low bits,
            // giving 4060086272 + 2 as func_800F064C's argument.
            c.A0 = 4060086272u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(4, c.A0); }
            {
                uint t1 = c.A0;
                c.A0 = c.A0 | 2u;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 4, (ushort)2, c.A0, t1); }
            }
            c.RA = 2148857152u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            func_800F064C(c, m);
            // S0 is set to 4294967295 (all bits set, -1 when read as signed). Every func_800F04FC
            // result below is compared with S0 as read after the call, and a match stops the
            // chain.
            c.S0 = 4294967295u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(16, c.S0); }
            c.RA = 2148857160u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            ExitCriticalSection(c, m);
            {
                uint t2 = 0u;
                // VSync is called with A0 = 5, and only after ExitCriticalSection has run.
                c.A0 = 5u;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 0, (ushort)5, c.A0, t2); }
            }
            c.RA = 2148857168u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            VSync(c, m);
            // First func_800F04FC call: A0 = 4093640704 | 1, A1 = 4, A2 = 8192, A3 = 0. A2 and A3
            // are the same in all eight calls; only A0 and A1 change.
            c.A0 = 4093640704u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(4, c.A0); }
            {
                uint t3 = c.A0;
                c.A0 = c.A0 | 1u;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 4, (ushort)1, c.A0, t3); }
            }
            {
                uint t4 = 0u;
                c.A1 = 4u;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(5, 0, (ushort)4, c.A1, t4); }
            }
            {
                uint t5 = 0u;
                c.A2 = 8192u;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(6, 0, (ushort)8192, c.A2, t5); }
            }
            c.A3 = 0u;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(7, 0, c.A3); }
            c.RA = 2148857192u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            func_800F04FC(c, m);
            // The result is stored before it is tested, so even a result that stops the chain is
            // written to its slot. Slots after the stopping call keep whatever they held before.
            ps.WriteU32(c.GP + 1548u, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, (uint)(c.GP + 1548u), c.V0); }
            // The upper half of the next A0 is loaded ahead of the test, so the next block only
            // has to OR in the low bits. If the chain stops here, this load goes unused.
            c.A0 = 4093640704u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(4, c.A0); }
            // opened becomes false only when V0 equals S0. Every later block, including the whole
            // check phase, is guarded by it, so one match skips all the remaining calls.
            bool opened = c.V0 != c.S0;
            if (opened)
            {
                {
                    uint t6 = c.A0;
                    c.A0 = c.A0 | 1u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 4, (ushort)1, c.A0, t6); }
                }
                {
                    uint t7 = 0u;
                    // The second call keeps A0's low bits at 1 and changes A1 to 32768. The first
                    // four calls use A1 = 4, 32768, 256 and 8192 in that order.
                    c.A1 = 32768u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Ori(5, 0, (ushort)32768, c.A1, t7); }
                }
                {
                    uint t8 = 0u;
                    c.A2 = 8192u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Ori(6, 0, (ushort)8192, c.A2, t8); }
                }
                c.A3 = 0u;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(7, 0, c.A3); }
                c.RA = 2148857224u;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_800F04FC(c, m);
                // Slot k (k = 0 to 7) is at GP+1548+4k; for example, the fifth result (k = 4) goes
                // to GP+1564.
                ps.WriteU32(c.GP + 1552u, c.V0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, (uint)(c.GP + 1552u), c.V0); }
                c.A0 = 4093640704u;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(4, c.A0); }
                opened = c.V0 != c.S0;
            }
            if (opened)
            {
                {
                    uint t10 = c.A0;
                    c.A0 = c.A0 | 1u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 4, (ushort)1, c.A0, t10); }
                }
                {
                    uint t11 = 0u;
                    c.A1 = 256u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Ori(5, 0, (ushort)256, c.A1, t11); }
                }
                {
                    uint t12 = 0u;
                    c.A2 = 8192u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Ori(6, 0, (ushort)8192, c.A2, t12); }
                }
                c.A3 = 0u;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(7, 0, c.A3); }
                c.RA = 2148857256u;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_800F04FC(c, m);
                ps.WriteU32(c.GP + 1556u, c.V0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, (uint)(c.GP + 1556u), c.V0); }
                c.A0 = 4093640704u;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(4, c.A0); }
                opened = c.V0 != c.S0;
            }
            if (opened)
            {
                {
                    uint t13 = c.A0;
                    c.A0 = c.A0 | 1u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 4, (ushort)1, c.A0, t13); }
                }
                {
                    uint t14 = 0u;
                    c.A1 = 8192u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Ori(5, 0, (ushort)8192, c.A1, t14); }
                }
                {
                    uint t15 = 0u;
                    c.A2 = 8192u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Ori(6, 0, (ushort)8192, c.A2, t15); }
                }
                c.A3 = 0u;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(7, 0, c.A3); }
                c.RA = 2148857288u;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_800F04FC(c, m);
                ps.WriteU32(c.GP + 1560u, c.V0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, (uint)(c.GP + 1560u), c.V0); }
                // For the last four calls the upper half changes to 4026531840, and those blocks
                // OR in 17 instead of 1. They reuse the same A1 sequence: 4, 32768, 256, 8192.
                c.A0 = 4026531840u;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(4, c.A0); }
                opened = c.V0 != c.S0;
            }
            if (opened)
            {
                {
                    uint t16 = c.A0;
                    // A0 = 4026531840 | 17 for each of calls five to eight.
                    c.A0 = c.A0 | 17u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 4, (ushort)17, c.A0, t16); }
                }
                {
                    uint t17 = 0u;
                    c.A1 = 4u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Ori(5, 0, (ushort)4, c.A1, t17); }
                }
                {
                    uint t18 = 0u;
                    c.A2 = 8192u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Ori(6, 0, (ushort)8192, c.A2, t18); }
                }
                c.A3 = 0u;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(7, 0, c.A3); }
                c.RA = 2148857320u;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_800F04FC(c, m);
                ps.WriteU32(c.GP + 1564u, c.V0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, (uint)(c.GP + 1564u), c.V0); }
                c.A0 = 4026531840u;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(4, c.A0); }
                opened = c.V0 != c.S0;
            }
            if (opened)
            {
                {
                    uint t19 = c.A0;
                    c.A0 = c.A0 | 17u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 4, (ushort)17, c.A0, t19); }
                }
                {
                    uint t20 = 0u;
                    c.A1 = 32768u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Ori(5, 0, (ushort)32768, c.A1, t20); }
                }
                {
                    uint t21 = 0u;
                    c.A2 = 8192u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Ori(6, 0, (ushort)8192, c.A2, t21); }
                }
                c.A3 = 0u;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(7, 0, c.A3); }
                c.RA = 2148857352u;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_800F04FC(c, m);
                ps.WriteU32(c.GP + 1568u, c.V0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, (uint)(c.GP + 1568u), c.V0); }
                c.A0 = 4026531840u;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(4, c.A0); }
                opened = c.V0 != c.S0;
            }
            if (opened)
            {
                {
                    uint t22 = c.A0;
                    c.A0 = c.A0 | 17u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 4, (ushort)17, c.A0, t22); }
                }
                {
                    uint t23 = 0u;
                    c.A1 = 256u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Ori(5, 0, (ushort)256, c.A1, t23); }
                }
                {
                    uint t24 = 0u;
                    c.A2 = 8192u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Ori(6, 0, (ushort)8192, c.A2, t24); }
                }
                c.A3 = 0u;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(7, 0, c.A3); }
                c.RA = 2148857384u;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_800F04FC(c, m);
                ps.WriteU32(c.GP + 1572u, c.V0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, (uint)(c.GP + 1572u), c.V0); }
                c.A0 = 4026531840u;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(4, c.A0); }
                opened = c.V0 != c.S0;
            }
            if (opened)
            {
                {
                    uint t25 = c.A0;
                    c.A0 = c.A0 | 17u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 4, (ushort)17, c.A0, t25); }
                }
                {
                    uint t26 = 0u;
                    c.A1 = 8192u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Ori(5, 0, (ushort)8192, c.A1, t26); }
                }
                {
                    uint t27 = 0u;
                    c.A2 = 8192u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Ori(6, 0, (ushort)8192, c.A2, t27); }
                }
                c.A3 = 0u;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(7, 0, c.A3); }
                c.RA = 2148857416u;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_800F04FC(c, m);
                ps.WriteU32(c.GP + 1576u, c.V0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, (uint)(c.GP + 1576u), c.V0); }
                // The eighth block does not preload A0, because no further func_800F04FC call
                // follows.
                opened = c.V0 != c.S0;
            }
            // checkedOk starts false, so if any of the eight calls stopped the chain the check
            // phase is skipped entirely and the else branch returns V0 = 0.
            bool checkedOk = false;
            if (opened)
            {
                // Before the three dispatch calls V0 is zeroed and A0 is set to 1. They run only
                // after all eight results have passed.
                c.V0 = 0u;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 0, c.V0); }
                {
                    uint t28 = 0u;
                    c.A0 = 1u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 0, (ushort)1, c.A0, t28); }
                }
                c.RA = 2148857436u;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                DispatchWithArg74(c, m);
                c.RA = 2148857444u;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                DispatchWithArg75(c, m);
                c.RA = 2148857452u;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                DispatchWithArg112(c, m);
                {
                    // The check phase reads the slots back in the order they were written,
                    // starting with GP+1548.
                    uint addr = c.GP + 1548u;
                    c.A0 = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, addr, c.A0); }
                }
                c.RA = 2148857464u;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_800F051C(c, m);
                // A nonzero result lets the next check run; a zero result stops the chain and
                // leads to V0 = 0.
                checkedOk = c.V0 != 0u;
            }
            if (checkedOk)
            {
                // V0 is zeroed before each of these checks, and the result is then read back from
                // V0.
                c.V0 = 0u;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 0, c.V0); }
                {
                    uint addr = c.GP + 1552u;
                    c.A0 = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, addr, c.A0); }
                }
                c.RA = 2148857484u;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_800F051C(c, m);
                checkedOk = c.V0 != 0u;
            }
            if (checkedOk)
            {
                c.V0 = 0u;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 0, c.V0); }
                {
                    uint addr = c.GP + 1556u;
                    c.A0 = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, addr, c.A0); }
                }
                c.RA = 2148857504u;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_800F051C(c, m);
                checkedOk = c.V0 != 0u;
            }
            if (checkedOk)
            {
                c.V0 = 0u;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 0, c.V0); }
                {
                    uint addr = c.GP + 1560u;
                    c.A0 = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, addr, c.A0); }
                }
                c.RA = 2148857524u;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_800F051C(c, m);
                checkedOk = c.V0 != 0u;
            }
            if (checkedOk)
            {
                c.V0 = 0u;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 0, c.V0); }
                {
                    uint addr = c.GP + 1564u;
                    c.A0 = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, addr, c.A0); }
                }
                c.RA = 2148857544u;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_800F051C(c, m);
                checkedOk = c.V0 != 0u;
            }
            if (checkedOk)
            {
                c.V0 = 0u;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 0, c.V0); }
                {
                    uint addr = c.GP + 1568u;
                    c.A0 = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, addr, c.A0); }
                }
                c.RA = 2148857564u;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_800F051C(c, m);
                checkedOk = c.V0 != 0u;
            }
            if (checkedOk)
            {
                c.V0 = 0u;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 0, c.V0); }
                {
                    uint addr = c.GP + 1572u;
                    c.A0 = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, addr, c.A0); }
                }
                c.RA = 2148857584u;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_800F051C(c, m);
                checkedOk = c.V0 != 0u;
            }
            if (checkedOk)
            {
                {
                    // The eighth check reads the last slot, GP+1576, and its result alone decides
                    // the return value.
                    uint addr = c.GP + 1576u;
                    c.A0 = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, addr, c.A0); }
                }
                c.RA = 2148857612u;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_800F051C(c, m);
                {
                    // This compares 0 < V0 as unsigned, turning any nonzero result into exactly 1:
                    // V0 = 7 gives 1, V0 = 0 gives 0. So the method returns 1 only when all eight
                    // checks are nonzero.
                    uint a = 0u;
                    uint b = c.V0;
                    c.V0 = (uint)(a < b ? 1 : 0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sltu(2, 0, 2, c.V0, a, b); }
                }
            }
            else
            {
                // Any earlier stop, in either the call phase or the check phase, ends here with V0
                // = 0.
                c.V0 = 0u;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 0, c.V0); }
            }
            {
                // RA and S0 are reloaded only after the last call, since each call overwrote RA.
                // V0 is left as the method's result.
                uint addr = c.SP + 20u;
                c.RA = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, addr, c.RA); }
            }
            {
                uint addr = c.SP + 16u;
                c.S0 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, addr, c.S0); }
            }
            uint t47 = c.SP;
            // Releases the 24-byte frame, returning SP to its value on entry.
            c.SP = c.SP + 24u;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)24, c.SP, t47); }
        }
    }
}
