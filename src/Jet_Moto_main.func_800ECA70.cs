/*
 * Clears bits 15, 5 and 4 of a halfword flag field at offset 0x1AA of the structure addressed by
 * the word at 0x8016D97C. It then spins through a 240-pass delay loop that polls interrupts on
 * each pass. Finally it writes the field back as its original value with only bits 5 and 4
 * cleared. Each emulated instruction is followed by an optional PGXP tracking call that mirrors
 * its registers and values. The method returns 0 in V0 and releases its 8-byte stack frame.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800ECA70(CpuContext c, IMemory m) {
        PSMemory memory = (PSMemory)m;
        ExecutionTrace.Enter(0x800ECA70u);
        c.V1 = 0x80170000u;
        /* {Lui 'lui'} */
        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        // 0x80170000 - 0x2684 = 0x8016D97C, and the word stored there is used as a structure base.
        uint stateAddr = c.V1 - 0x2684u;
        c.V1 = memory.ReadU32(stateAddr);
        /* {Lw 'lw'} */
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, stateAddr, c.V1);
        uint flagsAddr = c.V1 + 0x1AAu;
        // A0 holds this original halfword unchanged through the loop and supplies the final write.
        c.A0 = memory.ReadU16(flagsAddr);
        /* {Lh 'lh'} */
        if (Pgxp.CpuTracking) PgxpCpu.Lh(4, flagsAddr, c.A0);
        var oldC = c.SP;
        c.SP = c.SP - 0x8u;
        /* {Addiu 'addiu'} */
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-0x8), c.SP, oldC);
        var oldA = c.A0;
        // Example: 0x8031 & 0x7FCF = 0x0001, which drops bit 15 and bits 4–5 while the delay runs.
        c.V0 = c.A0 & 0x7FCF;
        /* {Andi 'andi'} */
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 4, (ushort)(0x7FCF), c.V0, oldA);
        memory.WriteU16(c.V1 + 0x1AAu, (ushort)c.V0);
        /* {Sh 'sh'} */
        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.V1 + 0x1AAu, c.V0);
        uint oldZero = 0;
        c.V0 = 0xD;
        /* {Ori 'ori'} */
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)(0xD), c.V0, oldZero);
        // sp+4 holds a scratch word starting at 13 and sp+0 holds the loop counter starting at 0.
        // Both live in emulated memory, so each pass reloads and stores them.
        memory.WriteU32(c.SP + 0x4u, c.V0);
        /* {Sw 'sw'} */
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x4u, c.V0);
        memory.WriteU32(c.SP + 0x0u, 0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 0x0u, 0);
        while (true)
        {
            /* lw v0, 0(sp) */
            c.V0 = memory.ReadU32(c.SP + 0x0u);
            /* {Lw 'lw'} */
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.SP + 0x0u, c.V0);
            var oldV0_2 = c.V0;
            // Signed compare of the counter against 240, so the body runs for counters 0 through
            // 239.
            c.V0 = (int)c.V0 < 0xF0u ? 1u : 0u;
            /* {Slti 'slti'} */
            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, (short)(0xF0), c.V0, oldV0_2);
            if (c.V0 == 0) break;
            ExecutionTrace.Block(0x800ECAA0u);
            // Polling on each pass lets pending interrupts be serviced while the loop spins.
            Interrupts.Poll(c, m);
            /* lw v1, 4(sp) */
            c.V1 = memory.ReadU32(c.SP + 0x4u);
            /* {Lw 'lw'} */
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.SP + 0x4u, c.V1);
            var oldV1 = c.V1;
            // Shifting left by one and adding the value triples the scratch word, e.g. 13, 39,
            // 117. It wraps modulo 2^32 and is never read after the loop.
            c.V0 = c.V1 << 1;
            /* {Sll 'sll'} */
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 1, c.V0, oldV1);
            {
                uint a = c.V0;
                uint b = c.V1;
                c.V0 = a + b;
                /* {Addu 'addu'} */
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, a, b);
            }
            memory.WriteU32(c.SP + 0x4u, c.V0);
            /* {Sw 'sw'} */
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x4u, c.V0);
            /* lw v0, 0(sp) */
            c.V0 = memory.ReadU32(c.SP + 0x0u);
            /* {Lw 'lw'} */
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.SP + 0x0u, c.V0);
            {
                uint oldV0 = c.V0;
                c.V0 = c.V0 + 0x1u;
                /* {Addiu 'addiu'} */
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)(0x1), c.V0, oldV0);
            }
            memory.WriteU32(c.SP + 0x0u, c.V0);
            /* {Sw 'sw'} */
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x0u, c.V0);
            /* lw v0, 0(sp) */
            c.V0 = memory.ReadU32(c.SP + 0x0u);
            /* {Lw 'lw'} */
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.SP + 0x0u, c.V0);
        }
        c.V0 = 0x80170000u;
        /* {Lui 'lui'} */
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        // The pointer is read again, so the store goes to whatever address it holds after the
        // polled loop.
        uint stateAddr_2 = c.V0 - 0x2684u;
        c.V0 = memory.ReadU32(stateAddr_2);
        /* {Lw 'lw'} */
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, stateAddr_2, c.V0);
        var oldA_2 = c.A0;
        // Uses the pre-loop halfword: 0x8031 & 0xFFCF = 0x8001, which restores bit 15 and keeps
        // bits 4–5 cleared.
        c.A0 = c.A0 & 0xFFCF;
        /* {Andi 'andi'} */
        if (Pgxp.CpuTracking) PgxpCpu.Andi(4, 4, (ushort)(0xFFCF), c.A0, oldA_2);
        memory.WriteU16(c.V0 + 0x1AAu, (ushort)c.A0);
        /* {Sh 'sh'} */
        if (Pgxp.CpuTracking) PgxpCpu.Sh(4, c.V0 + 0x1AAu, c.A0);
        c.V0 = 0u;
        /* {Move 'move'} */
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
        var oldC_2 = c.SP;
        // Must match the 8 bytes reserved at entry.
        c.SP = c.SP + 0x8u;
        /* {Addiu 'addiu'} */
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(0x8), c.SP, oldC_2);
        return;
    }
}
