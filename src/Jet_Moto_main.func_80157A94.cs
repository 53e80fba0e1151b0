/*
 * Two routines each take a structure's base address in A0 and pass the address of every 20-byte
 * slot from offset 204 to offset 1324 to one helper. func_80157A94 passes them to func_800F8368,
 * and func_80157B50 passes them to func_800F7CB8. Both work on the shared CpuContext under the
 * MIPS calling convention. Each builds a 32-byte stack frame, saves S0, S1, S2 and RA in it, keeps
 * the base in S1 across the helper calls, and restores everything before returning. A counted loop
 * reaches the first 44 slots, and 13 straight-line calls at fixed offsets reach the rest.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Calls func_800F8368 57 times, once per slot. The loop covers offsets 204 through 1064.
        /// The fixed calls then cover 1104, 1164, 1124, 1144, 1084 and 1184 through 1324 in steps
        /// of 20. Together these cover 204 to 1324 with no gap and no repeat, so adding or dropping
        /// a call breaks that coverage.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80157A94(CpuContext c, IMemory m)
        {
            // The IMemory is cast to PSMemory for its word reads and writes; any other IMemory
            // implementation makes this cast throw InvalidCastException.
            PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x80157A94u);
            // Reserves 32 bytes. The saves below use SP+16 through SP+28, and the epilogue reads
            // those same offsets back, so both sets must stay in step.
            c.SP = c.SP - 32u;
            // With Pgxp.CpuTracking on, each step is also reported to PgxpCpu using MIPS register
            // numbers (29 is SP, 16 to 18 are S0 to S2, 31 is RA, 4 is A0) together with the new
            // and old values.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -32, c.SP, c.SP + 32u);
            mem.WriteU32(c.SP + 20u, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20u, c.S1);
            // The base moves into S1 because A0 is rewritten for every helper call. S1 was saved
            // just above, so the caller's value comes back at exit.
            c.S1 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, c.S1);
            mem.WriteU32(c.SP + 24u, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 24u, c.S2);
            // S2 counts loop passes, starting at 0.
            c.S2 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(18, 0, c.S2);
            mem.WriteU32(c.SP + 16u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
            // S0 holds the current slot offset, starting at 204; 0u | 204u loads the constant the
            // way an ori from the zero register does.
            c.S0 = (0u | 204u);
            if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, 204, c.S0, 0u);
            mem.WriteU32(c.SP + 28u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 28u, c.RA);
            // Each pass calls the helper on base+S0 and then counts. Because S2 is incremented
            // before the signed test against 44, the body runs 44 times, with S0 = 204, 224, ...
            // up to 1064 (204 + 43 * 20).
            while (true)
            {
                ExecutionTrace.Block(0x80157AB4u);
                // Polling on every pass lets pending interrupts be serviced during the 44 calls
                // rather than only after them.
                Interrupts.Poll(c, m);
                c.A0 = c.S1 + c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Add(4, 17, 16, c.A0, c.S1, c.S0);
                // Before each call, RA is set to the guest address that follows it, so the callee
                // sees the return address a jal would have left.
                c.RA = 0x80157ABCu;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800F8368(c, m);
                c.S2 = c.S2 + 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, 1, c.S2, c.S2 - 1u);
                c.V0 = (int)c.S2 < 44 ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 18, 44, c.V0, c.S2);
                // On the last pass the loop exits before the step to the next slot; that step is
                // done once after the loop instead.
                if (c.V0 == 0) break;
                c.S0 = c.S0 + 20u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 20, c.S0, c.S0 - 20u);
            }
            // S0 ends at 1084 (1064 + 20). The fixed calls below build their addresses from S1
            // with literal offsets rather than from S0.
            c.S0 = c.S0 + 20u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 20, c.S0, c.S0 - 20u);
            // Each remaining slot gets its own call. The first five are taken in the order 1104,
            // 1164, 1124, 1144, 1084, followed by the ascending run from 1184 to 1324; reordering
            // them changes the order in which the helper sees the slots.
            c.A0 = c.S1 + 1104u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 17, 1104, c.A0, c.S1);
            c.RA = 0x80157AD4u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800F8368(c, m);
            c.A0 = c.S1 + 1164u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 17, 1164, c.A0, c.S1);
            c.RA = 0x80157ADCu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800F8368(c, m);
            c.A0 = c.S1 + 1124u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 17, 1124, c.A0, c.S1);
            c.RA = 0x80157AE4u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800F8368(c, m);
            c.A0 = c.S1 + 1144u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 17, 1144, c.A0, c.S1);
            c.RA = 0x80157AECu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800F8368(c, m);
            // Offset 1084 is the slot right after the loop's last one (1064 + 20), reached here
            // out of ascending order.
            c.A0 = c.S1 + 1084u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 17, 1084, c.A0, c.S1);
            c.RA = 0x80157AF4u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800F8368(c, m);
            c.A0 = c.S1 + 1184u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 17, 1184, c.A0, c.S1);
            c.RA = 0x80157AFCu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800F8368(c, m);
            c.A0 = c.S1 + 1204u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 17, 1204, c.A0, c.S1);
            c.RA = 0x80157B04u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800F8368(c, m);
            c.A0 = c.S1 + 1224u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 17, 1224, c.A0, c.S1);
            c.RA = 0x80157B0Cu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800F8368(c, m);
            c.A0 = c.S1 + 1244u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 17, 1244, c.A0, c.S1);
            c.RA = 0x80157B14u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800F8368(c, m);
            c.A0 = c.S1 + 1264u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 17, 1264, c.A0, c.S1);
            c.RA = 0x80157B1Cu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800F8368(c, m);
            c.A0 = c.S1 + 1284u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 17, 1284, c.A0, c.S1);
            c.RA = 0x80157B24u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800F8368(c, m);
            c.A0 = c.S1 + 1304u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 17, 1304, c.A0, c.S1);
            c.RA = 0x80157B2Cu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800F8368(c, m);
            c.A0 = c.S1 + 1324u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 17, 1324, c.A0, c.S1);
            c.RA = 0x80157B34u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800F8368(c, m);
            // Restores RA and S2, S1, S0 from the same frame offsets they were saved to, then
            // drops the frame, so the caller gets its own S registers and SP back.
            c.RA = mem.ReadU32(c.SP + 28u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 28u, c.RA);
            c.S2 = mem.ReadU32(c.SP + 24u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, c.SP + 24u, c.S2);
            c.S1 = mem.ReadU32(c.SP + 20u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 20u, c.S1);
            c.S0 = mem.ReadU32(c.SP + 16u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 16u, c.S0);
            c.SP = c.SP + 32u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 32, c.SP, c.SP - 32u);
        }
        /// <summary>
        /// Uses the same frame, loop and fixed offsets as func_80157A94, slot for slot and in the
        /// same order, but hands each slot address to func_800F7CB8. Keeping the two offset lists
        /// identical means both helpers see the same 57 slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80157B50(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x80157B50u);
            c.SP = c.SP - 32u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -32, c.SP, c.SP + 32u);
            mem.WriteU32(c.SP + 20u, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20u, c.S1);
            c.S1 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, c.S1);
            mem.WriteU32(c.SP + 24u, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 24u, c.S2);
            c.S2 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(18, 0, c.S2);
            mem.WriteU32(c.SP + 16u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
            // As above, S0 starts at offset 204, S2 counts from 0, and S1 keeps the base.
            c.S0 = (0u | 204u);
            if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, 204, c.S0, 0u);
            mem.WriteU32(c.SP + 28u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 28u, c.RA);
            // Again 44 passes over offsets 204 through 1064, with an interrupt poll on each pass;
            // the trace block and RA constants use this routine's own guest addresses.
            while (true)
            {
                ExecutionTrace.Block(0x80157B70u);
                Interrupts.Poll(c, m);
                c.A0 = c.S1 + c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Add(4, 17, 16, c.A0, c.S1, c.S0);
                c.RA = 0x80157B78u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800F8368(c, m);
                c.S2 = c.S2 + 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, 1, c.S2, c.S2 - 1u);
                // The signed test against 44 ends the loop after the 44th call, leaving S0 at 1064
                // until the step below.
                c.V0 = (int)c.S2 < 44 ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 18, 44, c.V0, c.S2);
                if (c.V0 == 0) break;
                c.S0 = c.S0 + 20u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 20, c.S0, c.S0 - 20u);
            }
            c.S0 = c.S0 + 20u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 20, c.S0, c.S0 - 20u);
            // The 13 fixed calls follow the same order as in func_80157A94: 1104, 1164, 1124,
            // 1144, 1084, then 1184 to 1324.
            c.A0 = c.S1 + 1104u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 17, 1104, c.A0, c.S1);
            c.RA = 0x80157B90u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800F7CB8(c, m);
            c.A0 = c.S1 + 1164u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 17, 1164, c.A0, c.S1);
            c.RA = 0x80157B98u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800F7CB8(c, m);
            c.A0 = c.S1 + 1124u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 17, 1124, c.A0, c.S1);
            c.RA = 0x80157BA0u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800F7CB8(c, m);
            c.A0 = c.S1 + 1144u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 17, 1144, c.A0, c.S1);
            c.RA = 0x80157BA8u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800F7CB8(c, m);
            c.A0 = c.S1 + 1084u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 17, 1084, c.A0, c.S1);
            c.RA = 0x80157BB0u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800F7CB8(c, m);
            c.A0 = c.S1 + 1184u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 17, 1184, c.A0, c.S1);
            c.RA = 0x80157BB8u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800F7CB8(c, m);
            c.A0 = c.S1 + 1204u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 17, 1204, c.A0, c.S1);
            c.RA = 0x80157BC0u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800F7CB8(c, m);
            c.A0 = c.S1 + 1224u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 17, 1224, c.A0, c.S1);
            c.RA = 0x80157BC8u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800F7CB8(c, m);
            c.A0 = c.S1 + 1244u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 17, 1244, c.A0, c.S1);
            c.RA = 0x80157BD0u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800F7CB8(c, m);
            c.A0 = c.S1 + 1264u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 17, 1264, c.A0, c.S1);
            c.RA = 0x80157BD8u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800F7CB8(c, m);
            c.A0 = c.S1 + 1284u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 17, 1284, c.A0, c.S1);
            c.RA = 0x80157BE0u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800F7CB8(c, m);
            c.A0 = c.S1 + 1304u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 17, 1304, c.A0, c.S1);
            c.RA = 0x80157BE8u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800F7CB8(c, m);
            c.A0 = c.S1 + 1324u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 17, 1324, c.A0, c.S1);
            c.RA = 0x80157BF0u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800F7CB8(c, m);
            // The epilogue restores the caller's RA, S registers and SP exactly as func_80157A94
            // does.
            c.RA = mem.ReadU32(c.SP + 28u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 28u, c.RA);
            c.S2 = mem.ReadU32(c.SP + 24u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, c.SP + 24u, c.S2);
            c.S1 = mem.ReadU32(c.SP + 20u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 20u, c.S1);
            c.S0 = mem.ReadU32(c.SP + 16u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 16u, c.S0);
            c.SP = c.SP + 32u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 32, c.SP, c.SP - 32u);
        }
    }
}
