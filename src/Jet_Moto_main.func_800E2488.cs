/*
 * These methods carry out guest MIPS routines on an emulated CPU context and memory, and mirror
 * each register step to PgxpCpu when Pgxp.CpuTracking is on. func_800E2488 waits on bit 24 of a
 * word reached through the pointer stored at 0x80159684, counting down a stack-held counter and
 * polling interrupts on each pass. If the countdown runs out, it calls func_800E2520, which reads
 * words through neighbouring pointers near 0x80160000. func_800E2520 passes those words whole or
 * as single bits to func_800E2664 in three calls, then writes fixed values back through the same
 * pointers. func_800E2654 and func_800E2664 only load T2 and T1 before handing off to the
 * dispatcher, and func_800E2674 wraps func_800E26E4 in a frame that keeps RA.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Leaves 0 in V0 when bit 24 is clear, either at once or on a later pass, and 0xFFFFFFFF
        /// when the countdown expires. The 32-byte guest frame keeps RA at SP+24 and the counter at
        /// SP+16.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800E2488(CpuContext c, IMemory m)
        {
            // The cast throws InvalidCastException for any IMemory that is not a PSMemory.
            var mem = (PSMemory)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800E2488u);
            // prev holds the old SP so the PGXP Addi record gets both the source and the result.
            uint prev = c.SP;
            c.SP = c.SP - 32u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-32), c.SP, prev);
            // V1 = 0x80160000, so the word read below comes from 0x80159684 and is used as a
            // pointer; the tested value is the word at that pointer.
            c.V1 = 2148925440u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint addr = unchecked((uint)(c.V1 - 27004u));
            c.V1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
            // The countdown starts at 0x100000 and lives in guest stack memory at SP+16, not in a
            // C# local.
            c.V0 = 1048576u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            // RA must be saved because the timeout path overwrites it before calling
            // func_800E2520.
            mem.WriteU32(c.SP + 24u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 24u, c.RA);
            mem.WriteU32(c.SP + 16u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0);
            addr = c.V1;
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            // The mask 1<<24 stays in V1 for the whole loop, because nothing in the loop reassigns
            // V1.
            c.V1 = 16777216u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            prev = c.V0;
            c.V0 &= c.V1;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 3, c.V0, prev, c.V1);
            // If the bit is already clear, the method returns 0 without ever touching the counter.
            if (c.V0 == 0u)
            {
                c.V0 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
            }
            else
            {
                c.V0 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
                // 0xFFFFFFFF is the value the counter reaches when it wraps below zero, and each
                // pass compares against it.
                c.A0 = uint.MaxValue;
                if (Pgxp.CpuTracking) PgxpCpu.Const(4, c.A0);
                while (true)
                {
                    RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x800E24B8u);
                    // Polling inside the wait gives pending interrupts a chance to run while this
                    // loop spins.
                    RecompOne.Runtime.Interrupts.Poll(c, m);
                    addr = c.SP + 16u;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                    prev = c.V0;
                    // Trace: the first pass turns 0x100000 into 0xFFFFF; the counter reaches
                    // 0xFFFFFFFF on pass 1048577, so the bit is rechecked at most 1048576 times
                    // after the first test.
                    c.V0 = unchecked((uint)(c.V0 - 1u));
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)(-1), c.V0, prev);
                    mem.WriteU32(c.SP + 16u, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0);
                    // The counter is reloaded from memory after the store, so the comparison sees
                    // the stored value.
                    addr = c.SP + 16u;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                    if (c.V0 == c.A0)
                    {
                        // On timeout, A0 = 0x800DDFD8 is handed to func_800E2520, which passes it
                        // on as A1 to its first func_800E2664 call.
                        c.A0 = 2148401152u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                        prev = c.A0;
                        c.A0 = unchecked((uint)(c.A0 - 8232u));
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)(-8232), c.A0, prev);
                        // RA = 0x800E24E8, the guest address just after this call site inside this
                        // routine.
                        c.RA = 2148410600u;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_800E2520(c, m);
                        // V0 is set after the call, so any value func_800E2520 leaves in V0 is
                        // replaced by 0xFFFFFFFF.
                        c.V0 = uint.MaxValue;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                        break;
                    }
                    // The pointer is fetched again from 0x80159684 on every pass, so a change to
                    // that table entry during the wait is seen.
                    c.V0 = 2148925440u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                    addr = unchecked((uint)(c.V0 - 27004u));
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                    addr = c.V0;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                    prev = c.V0;
                    c.V0 &= c.V1;
                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 3, c.V0, prev, c.V1);
                    // Once bit 24 reads as clear, the loop exits with V0 = 0.
                    if (c.V0 == 0u)
                    {
                        c.V0 = 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
                        break;
                    }
                    c.V0 = 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
                }
            }
            // RA is restored from SP+24 and the 32-byte frame is popped, whichever path was taken.
            addr = c.SP + 24u;
            c.RA = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA);
            prev = c.SP;
            c.SP = c.SP + 32u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)32, c.SP, prev);
        }

        /// <summary>
        /// Makes three func_800E2664 calls with A0 set to 0x800DE048, 0x800DDFE8 and 0x800DE010 in
        /// turn. The first call gets the caller's A0 as A1. Afterwards it stores fixed values
        /// through three of the pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800E2520(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800E2520u);
            uint prev = c.SP;
            // In the 40-byte frame, SP+16..28 hold arguments past the fourth, SP+32 holds S0 and
            // SP+36 holds RA.
            c.SP = c.SP - 40u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-40), c.SP, prev);
            c.A1 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 4, c.A1);
            c.A0 = 2148401152u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            prev = c.A0;
            c.A0 = unchecked((uint)(c.A0 - 8120u));
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)(-8120), c.A0, prev);
            mem.WriteU32(c.SP + 36u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 36u, c.RA);
            // S0 is saved because this routine uses it to carry a word from before the second call
            // into the third, and restores it on exit.
            mem.WriteU32(c.SP + 32u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 32u, c.S0);
            c.RA = 2148410684u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800E2664(c, m);
            c.A0 = 2148401152u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            prev = c.A0;
            c.A0 = unchecked((uint)(c.A0 - 8216u));
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)(-8216), c.A0, prev);
            c.V0 = 2148925440u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            // S0 = word behind the pointer at 0x801596A4; it is read here but only split into bits
            // after the second call.
            uint addr = unchecked((uint)(c.V0 - 26972u));
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            c.V1 = 2148925440u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            addr = unchecked((uint)(c.V1 - 27016u));
            c.V1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
            addr = c.V0;
            c.S0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, c.S0);
            addr = c.V1;
            c.A1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
            c.V0 = 2148925440u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            addr = unchecked((uint)(c.V0 - 27004u));
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            c.V1 = 2148925440u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            addr = unchecked((uint)(c.V1 - 27024u));
            c.V1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
            // A1 becomes bit 24 of the word behind 0x80159678; for example, 0x01000000 >> 24 = 1,
            // and & 1 gives 1.
            prev = c.A1;
            c.A1 = c.A1 >> 24;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(5, 5, 24, c.A1, prev);
            addr = c.V0;
            // A2 becomes bit 24 of the word behind 0x80159684, the same word func_800E2488 polls.
            c.A2 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(6, addr, c.A2);
            c.V0 = 2148925440u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            addr = unchecked((uint)(c.V0 - 27012u));
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            prev = c.A1;
            c.A1 = c.A1 & 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(5, 5, (ushort)1, c.A1, prev);
            addr = c.V0;
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            prev = c.A2;
            c.A2 = c.A2 >> 24;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(6, 6, 24, c.A2, prev);
            // The whole word behind 0x8015967C goes to SP+16 as the fifth argument, and A3 is the
            // whole word behind 0x80159670.
            mem.WriteU32(c.SP + 16u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0);
            addr = c.V1;
            c.A3 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(7, addr, c.A3);
            prev = c.A2;
            c.A2 = c.A2 & 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(6, 6, (ushort)1, c.A2, prev);
            c.RA = 2148410776u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800E2664(c, m);
            c.A0 = 2148401152u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            prev = c.A0;
            c.A0 = unchecked((uint)(c.A0 - 8176u));
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)(-8176), c.A0, prev);
            // OR with zero and then complement forms NOR, so A1 = (~S0) >> 31, which is 1 only
            // when bit 31 of S0 is clear.
            c.A1 = 0u | c.S0;
            c.A1 = ~c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(5, 0, 16, c.A1, 0u, c.S0);
            prev = c.A1;
            c.A1 = c.A1 >> 31;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(5, 5, 31, c.A1, prev);
            // Bits 30 and 29 go in A2 and A3, and bits 28, 27, 25 and 23 go to SP+16, +20, +24 and
            // +28. Example: S0 = 0x40800000 gives A1 = 1, A2 = 1, SP+28 = 1 and zeros elsewhere.
            c.A2 = c.S0 >> 30;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(6, 16, 30, c.A2, c.S0);
            prev = c.A2;
            c.A2 = c.A2 & 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(6, 6, (ushort)1, c.A2, prev);
            c.A3 = c.S0 >> 29;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(7, 16, 29, c.A3, c.S0);
            prev = c.A3;
            c.A3 = c.A3 & 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(7, 7, (ushort)1, c.A3, prev);
            c.V0 = c.S0 >> 28;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 16, 28, c.V0, c.S0);
            prev = c.V0;
            c.V0 = c.V0 & 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)1, c.V0, prev);
            mem.WriteU32(c.SP + 16u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0);
            c.V0 = c.S0 >> 27;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 16, 27, c.V0, c.S0);
            prev = c.V0;
            c.V0 = c.V0 & 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)1, c.V0, prev);
            mem.WriteU32(c.SP + 20u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 20u, c.V0);
            c.V0 = c.S0 >> 25;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 16, 25, c.V0, c.S0);
            prev = c.V0;
            c.V0 = c.V0 & 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)1, c.V0, prev);
            prev = c.S0;
            c.S0 = c.S0 >> 23;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(16, 16, 23, c.S0, prev);
            prev = c.S0;
            c.S0 = c.S0 & 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(16, 16, (ushort)1, c.S0, prev);
            mem.WriteU32(c.SP + 24u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 24u, c.V0);
            mem.WriteU32(c.SP + 28u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 28u, c.S0);
            c.RA = 2148410860u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800E2664(c, m);
            // Writes 0x80000000 to the word behind 0x801596A4, the same word S0 was read from.
            c.V1 = 2148925440u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            addr = unchecked((uint)(c.V1 - 26972u));
            c.V1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
            c.V0 = 2147483648u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            mem.WriteU32(c.V1, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1, c.V0);
            c.V0 = 2148925440u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            addr = unchecked((uint)(c.V0 - 27016u));
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            // Zeroes the word behind 0x80159678, whose bit 24 was passed in the second call.
            mem.WriteU32(c.V0, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.V0, 0u);
            c.V0 = 2148925440u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            addr = unchecked((uint)(c.V0 - 27004u));
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            // Zeroes the word behind 0x80159684, the one func_800E2488 polls, so bit 24 there is
            // now clear.
            mem.WriteU32(c.V0, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.V0, 0u);
            c.V0 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
            c.V1 = 2148925440u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            addr = unchecked((uint)(c.V1 - 27004u));
            c.V1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
            c.A0 = 2148925440u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            addr = unchecked((uint)(c.A0 - 26972u));
            c.A0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
            addr = c.V1;
            c.V1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
            // Writes 0x60000000 to the word behind 0x801596A4, after the 0x80000000 store above;
            // the two stores keep this order.
            c.V1 = 1610612736u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            mem.WriteU32(c.A0, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.A0, c.V1);
            // Restores RA and the caller's S0, then pops the 40-byte frame.
            addr = c.SP + 36u;
            c.RA = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA);
            addr = c.SP + 32u;
            c.S0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, c.S0);
            prev = c.SP;
            c.SP = c.SP + 40u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)40, c.SP, prev);
        }

        /// <summary>
        /// No frame and no register changes apart from T2 = 176 and T1 = 56. A0–A3, RA and any
        /// stack arguments reach the dispatcher exactly as the caller set them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800E2654(CpuContext c, IMemory m)
        {
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800E2654u);
            c.T2 = 176u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(10, c.T2);
            c.T1 = 56u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(9, c.T1);
            // Dispatcher.Call receives T2 itself as the target; T1 is only left in the context.
            RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.T2);
        }

        /// <summary>
        /// Same shape as func_800E2654 but with T2 = 160 and T1 = 63; func_800E2520 makes all three
        /// of its calls through this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800E2664(CpuContext c, IMemory m)
        {
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800E2664u);
            c.T2 = 160u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(10, c.T2);
            c.T1 = 63u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(9, c.T1);
            RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.T2);
        }

        /// <summary>
        /// Uses a 24-byte frame that keeps RA at SP+16 across the call, so the caller's RA
        /// survives. Argument registers reach func_800E26E4 untouched, and whatever it leaves in V0
        /// is not changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800E2674(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800E2674u);
            uint prev = c.SP;
            c.SP = c.SP - 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-24), c.SP, prev);
            mem.WriteU32(c.SP + 16u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16u, c.RA);
            // RA = 0x800E2684, the guest address just after this call inside this routine.
            c.RA = 2148411012u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800E26E4(c, m);
            uint addr = c.SP + 16u;
            c.RA = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA);
            prev = c.SP;
            c.SP = c.SP + 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)24, c.SP, prev);
        }
    }
}
