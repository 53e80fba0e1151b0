/*
 * Runs a retrying setup sequence driven by a signed attempt counter at 0x8016BA34 (0x80170000 -
 * 0x45CC), which is decremented before every attempt, including the decrement that ends the loop.
 * An attempt whose remaining count is below 7 first calls func_800E5A74 and func_800E2664, may
 * wait in two loops on func_800E4344, and then makes further func_800E4344 calls; a nonzero V0
 * from the checked ones abandons the attempt. Attempts with a higher remaining count go straight
 * to a byte-pointer wait and the finishing calls. Success writes words at counter+12, +24 and +28
 * and returns the counter+24 word in V0; running out of attempts stores -1 at 0x80170000 - 0x45B4
 * and returns it. Registers live in CpuContext and memory goes through PSMemory, so callees
 * exchange values with this method through ctx.V0, ctx.A0-A3 and shared globals rather than C#
 * parameters.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.Marshalling;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        // func_800E4EA0
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800E4EA0(CpuContext ctx, IMemory mem) {
            // The typed ReadU32/WriteU8 accessors used throughout need PSMemory; the explicit cast
            // throws InvalidCastException if mem is any other IMemory implementation.
            var cpuMemory = (PSMemory)mem;
            // Marks entry at this routine's address for tracing; each loop head below calls
            // ExecutionTrace.Block with the address of the block it stands for.
            ExecutionTrace.Enter(0x800E4EA0);
            // Opens a 64-byte frame: RA and S5..S0 occupy offsets 56 down to 32, SP+16 carries the
            // fifth argument to func_800E2664, and SP+24 holds a byte whose address is passed to
            // func_800E4344. Every Pgxp call mirrors the step before it into the PGXP tracker, and
            // only while Pgxp.CpuTracking is on.
            uint address0 = ctx.SP;
            ctx.SP = ctx.SP - 0x00000040;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-0x00000040), ctx.SP, address0);
            // 0x80170000 - 0x45CC = 0x8016BA34, the counter word; S5 keeps this address through
            // the loop and S2 = S5 + 16 is the base for the result fields written on success.
            ctx.A0 = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, ctx.A0);
            uint address1 = ctx.A0;
            ctx.A0 = ctx.A0 - 0x000045CC;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)(-0x000045CC), ctx.A0, address1);
            // S0-S5 are overwritten inside the loop, so they are saved here and restored from
            // these same offsets at exit, leaving them unchanged for the caller.
            cpuMemory.WriteU32(ctx.SP + 56, ctx.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, ctx.SP + 56, ctx.RA);
            cpuMemory.WriteU32(ctx.SP + 52, ctx.S5);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(21, ctx.SP + 52, ctx.S5);
            cpuMemory.WriteU32(ctx.SP + 48, ctx.S4);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, ctx.SP + 48, ctx.S4);
            cpuMemory.WriteU32(ctx.SP + 44, ctx.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, ctx.SP + 44, ctx.S3);
            cpuMemory.WriteU32(ctx.SP + 40, ctx.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, ctx.SP + 40, ctx.S2);
            cpuMemory.WriteU32(ctx.SP + 36, ctx.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, ctx.SP + 36, ctx.S1);
            cpuMemory.WriteU32(ctx.SP + 32, ctx.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, ctx.SP + 32, ctx.S0);
            uint address2 = ctx.A0;
            // V1 keeps the value before decrement; the signed test below uses it, so the loop body
            // runs only when the stored count was positive.
            ctx.V1 = cpuMemory.ReadU32(address2);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, address2, ctx.V1);
            ctx.At = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, ctx.At);
            // Both words are cleared before any attempt; -0x48A8 is set again only on success (to
            // 0x800E5908), and -0x48AC is held in S1 and cleared around the wait loops, then
            // restored.
            cpuMemory.WriteU32(ctx.At - 0x000048A8, 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.At - 0x000048A8, 0);
            ctx.At = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, ctx.At);
            cpuMemory.WriteU32(ctx.At - 0x000048AC, 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.At - 0x000048AC, 0);
            uint temp_v1 = ctx.V1;
            ctx.V0 = ctx.V1 - 0x00000001;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, (short)(-0x00000001), ctx.V0, temp_v1);
            // The decremented count is stored before the test, so a count of 0 or below still
            // drops by one and control goes straight to the failure store. Example: a stored 3
            // gives attempts that read 2, 1 and 0; the fourth decrement sees 0, leaves -1 and ends
            // the loop.
            cpuMemory.WriteU32(ctx.A0, ctx.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ctx.A0, ctx.V0);
            // finished marks success so that the -1 store after the loop is skipped.
            bool finished = false;
            if ((int)ctx.V1 > 0) {
                ctx.S5 = ctx.A0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(21, 4, ctx.S5);
                uint address3 = 0;
                // S4 = 1 and S3 = 7 are the byte values written through pointers in the wait loop
                // further down; they are set once for the whole loop.
                ctx.S4 = 0x00000001;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(20, 0, (ushort)1, ctx.S4, address3);
                uint address4 = 0;
                ctx.S3 = 0x00000007;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(19, 0, (ushort)7, ctx.S3, address4);
                uint temp_s5 = ctx.S5;
                // S2 = 0x8016BA44; the finishing steps address counter+4, +8, +12, +24 and +28 as
                // S2 - 12, S2 - 8, S2 - 4, S2 + 8 and S2 + 12.
                ctx.S2 = ctx.S5 + 0x00000010;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 21, (short)16, ctx.S2, temp_s5);
                do {
                    ExecutionTrace.Block(0x800E4EFC);
                    // Interrupts are polled at each loop head so pending interrupts are serviced
                    // while this method retries or waits.
                    Interrupts.Poll(ctx, mem);
                    uint address5 = ctx.S5;
                    // Reads the already-decremented count; only a signed value below 7 runs the
                    // calls in the block below. Example: a stored 10 lets the attempts that read
                    // 9, 8 and 7 skip the block, and the one that reads 6 runs it.
                    ctx.V0 = cpuMemory.ReadU32(address5);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, address5, ctx.V0);
                    uint temp_v0 = ctx.V0;
                    ctx.V0 = (int)ctx.V0 < 7 ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, (short)7, ctx.V0, temp_v0);
                    // retry means a checked call failed this attempt; control then falls to the
                    // decrement at the bottom instead of the finishing steps.
                    bool retry = false;
                    if (ctx.V0 != 0) {
                        ctx.A0 = 0x800E0000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, ctx.A0);
                        uint address6 = ctx.A0;
                        ctx.A0 = ctx.A0 - 0x00001D20;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)(-0x00001D20), ctx.A0, address6);
                        // S0 is zeroed because the bit-0x10 wait loop uses its low byte to decide
                        // when to call func_800E5A74.
                        ctx.S0 = 0x00000000;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, ctx.S0);
                        // Each call sets RA to the address following its call site, as the MIPS
                        // jump-and-link would, before invoking the callee.
                        ctx.RA = 0x800E4F20;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
                        Recompiled.Jet_Moto_main.func_800E5A74(ctx, mem);
                        // Arguments for func_800E2664: A0 = 0x800DE2F0, A1 = the current count, A2
                        // and A3 = the bytes at 0x8016B770 and 0x8016B771, and the byte at
                        // 0x8016B772 goes to SP+16, the fifth-argument slot of the MIPS o32
                        // convention.
                        ctx.A2 = 0x80170000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(6, ctx.A2);
                        ctx.A2 = cpuMemory.ReadU8(ctx.A2 - 0x00004890);
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(6);
                        uint address7 = ctx.S5;
                        ctx.A1 = cpuMemory.ReadU32(address7);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, address7, ctx.A1);
                        ctx.A3 = 0x80170000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(7, ctx.A3);
                        ctx.A3 = cpuMemory.ReadU8(ctx.A3 - 0x0000488F);
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(7);
                        ctx.V0 = 0x80170000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, ctx.V0);
                        ctx.V0 = cpuMemory.ReadU8(ctx.V0 - 0x0000488E);
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                        ctx.A0 = 0x800E0000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, ctx.A0);
                        uint address8 = ctx.A0;
                        ctx.A0 = ctx.A0 - 0x00001D10;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)(-0x00001D10), ctx.A0, address8);
                        cpuMemory.WriteU32(ctx.SP + 16, ctx.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ctx.SP + 16, ctx.V0);
                        ctx.RA = 0x800E4F4C;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
                        Recompiled.Jet_Moto_main.func_800E2664(ctx, mem);
                        // The wait section runs only when the signed word at -0x45A4 is less than
                        // the word at -0x4894; otherwise only A0 = 9 is set for the shared call
                        // after the branch.
                        ctx.V0 = 0x80170000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, ctx.V0);
                        uint address9 = ctx.V0 - 0x000045A4;
                        ctx.V0 = cpuMemory.ReadU32(address9);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, address9, ctx.V0);
                        ctx.V1 = 0x80170000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, ctx.V1);
                        uint address10 = ctx.V1 - 0x00004894;
                        ctx.V1 = cpuMemory.ReadU32(address10);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, address10, ctx.V1);
                        uint temp_v0_2 = ctx.V0;
                        uint temp_v1_2 = ctx.V1;
                        ctx.V0 = (int)temp_v0_2 < (int)temp_v1_2 ? 1u : 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, ctx.V0, temp_v0_2, temp_v1_2);
                        if (ctx.V0 == 0) {
                            uint address11 = 0;
                            ctx.A0 = 0x00000009;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)9, ctx.A0, address11);
                        } else {
                            uint address12 = 0;
                            ctx.A0 = 0x00000009;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)9, ctx.A0, address12);
                            ctx.S1 = 0x80170000u;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(17, ctx.S1);
                            uint address13 = ctx.S1 - 0x000048AC;
                            // The word at -0x48AC is held in S1 and the global zeroed while both
                            // wait loops run; it is written back once they finish.
                            ctx.S1 = cpuMemory.ReadU32(address13);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, address13, ctx.S1);
                            ctx.V0 = 0x80170000u;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, ctx.V0);
                            uint address14 = ctx.V0 - 0x0000489C;
                            ctx.V0 = cpuMemory.ReadU32(address14);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, address14, ctx.V0);
                            ctx.At = 0x80170000u;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, ctx.At);
                            cpuMemory.WriteU32(ctx.At - 0x000048AC, 0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.At - 0x000048AC, 0);
                            uint temp_v0_3 = ctx.V0;
                            // Bit 0x10 of the word at -0x489C decides whether the first wait loop
                            // runs; when clear, only A0 = 22 is set for the second loop.
                            ctx.V0 = ctx.V0 & 0x00000010;
                            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)16, ctx.V0, temp_v0_3);
                            if (ctx.V0 == 0) {
                                uint address15 = 0;
                                ctx.A0 = 0x00000016;
                                if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)22, ctx.A0, address15);
                            } else {
                                uint address16 = 0;
                                ctx.A0 = 0x00000016;
                                if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)22, ctx.A0, address16);
                                uint temp_s0 = ctx.S0;
                                // V0 starts as the low byte of S0, which is 0 here, so the first
                                // pass calls func_800E5A74.
                                ctx.V0 = ctx.S0 & 0x000000FF;
                                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, (ushort)255, ctx.V0, temp_s0);
                                while (true) {
                                    ExecutionTrace.Block(0x800E4F94);
                                    Interrupts.Poll(ctx, mem);
                                    // func_800E5A74 (with 0x800DE274) runs only on passes where
                                    // S0's low byte was 0; S0 rises by one on both paths, so those
                                    // are passes 0, 256, 512 and so on.
                                    if (ctx.V0 != 0) {
                                        uint address17 = ctx.S0;
                                        ctx.S0 = ctx.S0 + 0x00000001;
                                        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)1, ctx.S0, address17);
                                    } else {
                                        uint address18 = ctx.S0;
                                        ctx.S0 = ctx.S0 + 0x00000001;
                                        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)1, ctx.S0, address18);
                                        ctx.A0 = 0x800E0000u;
                                        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, ctx.A0);
                                        uint address19 = ctx.A0;
                                        ctx.A0 = ctx.A0 - 0x00001D8C;
                                        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)(-0x00001D8C), ctx.A0, address19);
                                        ctx.RA = 0x800E4FAC;
                                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
                                        Recompiled.Jet_Moto_main.func_800E5A74(ctx, mem);
                                    }
                                    uint address20 = 0;
                                    // Each pass calls func_800E4344(1, 0, 0, 0) and discards its
                                    // V0, which the next read overwrites.
                                    ctx.A0 = 0x00000001;
                                    if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)1, ctx.A0, address20);
                                    ctx.A1 = 0x00000000;
                                    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, ctx.A1);
                                    ctx.A2 = 0x00000000;
                                    if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, ctx.A2);
                                    ctx.A3 = 0x00000000;
                                    if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, ctx.A3);
                                    ctx.RA = 0x800E4FC0;
                                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
                                    Jet_Moto_main.func_800E4344(ctx, mem);
                                    ctx.V0 = 0x80170000u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, ctx.V0);
                                    // The loop repeats while bit 0x10 of the word at -0x489C stays
                                    // set; this method never writes that word itself, and there is
                                    // no pass limit.
                                    uint address21 = ctx.V0 - 0x0000489C;
                                    ctx.V0 = cpuMemory.ReadU32(address21);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, address21, ctx.V0);
                                    uint temp_v0_4 = ctx.V0;
                                    ctx.V0 = ctx.V0 & 0x00000010;
                                    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)16, ctx.V0, temp_v0_4);
                                    if (ctx.V0 == 0) break;
                                    uint temp_s0_2 = ctx.S0;
                                    ctx.V0 = ctx.S0 & 0x000000FF;
                                    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, (ushort)255, ctx.V0, temp_s0_2);
                                }
                                uint temp_s0_3 = ctx.S0;
                                // A0 = 22 is reloaded because the loop left A0 = 1, and the second
                                // loop's first call needs 22.
                                ctx.V0 = ctx.S0 & 0x000000FF;
                                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, (ushort)255, ctx.V0, temp_s0_3);
                                uint address22 = 0;
                                ctx.A0 = 0x00000016;
                                if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)22, ctx.A0, address22);
                            }
                            while (true) {
                                ExecutionTrace.Block(0x800E4FDC);
                                Interrupts.Poll(ctx, mem);
                                // Calls func_800E4344(22, 0x8016BA60, 0, 0) until V0 is 0;
                                // 0x80170000 - 0x45A0 = 0x8016BA60.
                                ctx.A1 = 0x80170000u;
                                if (Pgxp.CpuTracking) PgxpCpu.Lui(5, ctx.A1);
                                uint temp_a1 = ctx.A1;
                                ctx.A1 = ctx.A1 - 0x000045A0;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)(-0x000045A0), ctx.A1, temp_a1);
                                ctx.A2 = 0x00000000;
                                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, ctx.A2);
                                ctx.A3 = 0x00000000;
                                if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, ctx.A3);
                                ctx.RA = 0x800E4FF0;
                                if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
                                Jet_Moto_main.func_800E4344(ctx, mem);
                                if (ctx.V0 == 0) {
                                    uint address23 = 0;
                                    ctx.A0 = 0x00000001;
                                    if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)1, ctx.A0, address23);
                                    break;
                                }
                                uint address24 = 0;
                                // On a nonzero result the loop calls func_800E4344(1, 0, 0, 0),
                                // then func_800E5A74 with 0x800DE284, and sets A0 = 22 again
                                // before the next try; there is no limit on passes.
                                ctx.A0 = 0x00000001;
                                if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)1, ctx.A0, address24);
                                ctx.A1 = 0x00000000;
                                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, ctx.A1);
                                ctx.A2 = 0x00000000;
                                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, ctx.A2);
                                ctx.A3 = 0x00000000;
                                if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, ctx.A3);
                                ctx.RA = 0x800E5008;
                                if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
                                Jet_Moto_main.func_800E4344(ctx, mem);
                                ctx.A0 = 0x800E0000u;
                                if (Pgxp.CpuTracking) PgxpCpu.Lui(4, ctx.A0);
                                uint address25 = ctx.A0;
                                ctx.A0 = ctx.A0 - 0x00001D7C;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)(-0x00001D7C), ctx.A0, address25);
                                ctx.RA = 0x800E5018;
                                if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
                                Recompiled.Jet_Moto_main.func_800E5A74(ctx, mem);
                                uint address26 = 0;
                                ctx.A0 = 0x00000016;
                                if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)22, ctx.A0, address26);
                            }
                            // Restores -0x48AC from S1 and copies the word at -0x4894 into
                            // -0x45A4, so the signed less-than test fails on later attempts unless
                            // either word changes in between.
                            ctx.V0 = 0x80170000u;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, ctx.V0);
                            uint address27 = ctx.V0 - 0x00004894;
                            ctx.V0 = cpuMemory.ReadU32(address27);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, address27, ctx.V0);
                            ctx.At = 0x80170000u;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, ctx.At);
                            cpuMemory.WriteU32(ctx.At - 0x000048AC, ctx.S1);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, ctx.At - 0x000048AC, ctx.S1);
                            ctx.At = 0x80170000u;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, ctx.At);
                            cpuMemory.WriteU32(ctx.At - 0x000045A4, ctx.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ctx.At - 0x000045A4, ctx.V0);
                            uint address28 = 0;
                            ctx.A0 = 0x00000009;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)9, ctx.A0, address28);
                        }
                        // Both branches meet here with A0 = 9; func_800E4344(9, 0, 0, 0) returning
                        // nonzero fails the attempt.
                        ctx.A1 = 0x00000000;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, ctx.A1);
                        ctx.A2 = 0x00000000;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, ctx.A2);
                        ctx.A3 = 0x00000000;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, ctx.A3);
                        ctx.RA = 0x800E504C;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
                        Recompiled.Jet_Moto_main.func_800E4344(ctx, mem);
                        if (ctx.V0 != 0) {
                            uint address29 = 0;
                            ctx.A0 = 0x00000002;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)2, ctx.A0, address29);
                            retry = true;
                        } else {
                            uint address30 = 0;
                            ctx.A0 = 0x00000002;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)2, ctx.A0, address30);
                            // Otherwise func_800E4344(2, 0x8016B770, 0, 0) gets the address of the
                            // three bytes that were passed to func_800E2664; a nonzero V0 also
                            // fails the attempt.
                            ctx.A1 = 0x80170000u;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(5, ctx.A1);
                            uint temp_a1_2 = ctx.A1;
                            ctx.A1 = ctx.A1 - 0x00004890;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)(-0x00004890), ctx.A1, temp_a1_2);
                            ctx.A2 = 0x00000000;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, ctx.A2);
                            ctx.A3 = 0x00000000;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, ctx.A3);
                            ctx.RA = 0x800E5068;
                            if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
                            Jet_Moto_main.func_800E4344(ctx, mem);
                            if (ctx.V0 != 0) retry = true;
                        }
                    }
                    // Reached when every checked call above returned 0, or directly when the count
                    // read was 7 or more.
                    if (!retry) {
                        // Writes 1 through the byte pointer stored at -0x45E8 before the first
                        // test of the byte behind the -0x45DC pointer.
                        ctx.V0 = 0x80170000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, ctx.V0);
                        uint address31 = ctx.V0 - 0x000045E8;
                        ctx.V0 = cpuMemory.ReadU32(address31);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, address31, ctx.V0);
                        cpuMemory.WriteU8(ctx.V0, (byte)ctx.S4);
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(ctx.V0, ctx.S4);
                        // Repeats until the low three bits of the byte behind the -0x45DC pointer
                        // are clear; each failing test writes 1 via the -0x45E8 pointer and 7 via
                        // the -0x45DC and -0x45E0 pointers. Because the loop writes 7 through the
                        // same pointer it reads, it ends only if that byte reads back with bits
                        // 0-2 clear, and it has no pass limit.
                        while (true) {
                            ctx.V0 = 0x80170000u;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, ctx.V0);
                            uint address35 = ctx.V0 - 0x000045DC;
                            ctx.V0 = cpuMemory.ReadU32(address35);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, address35, ctx.V0);
                            ctx.V0 = cpuMemory.ReadU8(ctx.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                            uint temp_v0_7 = ctx.V0;
                            ctx.V0 = ctx.V0 & 0x00000007;
                            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)7, ctx.V0, temp_v0_7);
                            if (ctx.V0 == 0) break;
                            ExecutionTrace.Block(0x800E5088);
                            Interrupts.Poll(ctx, mem);
                            ctx.V0 = 0x80170000u;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, ctx.V0);
                            uint address32 = ctx.V0 - 0x000045E8;
                            ctx.V0 = cpuMemory.ReadU32(address32);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, address32, ctx.V0);
                            cpuMemory.WriteU8(ctx.V0, (byte)ctx.S4);
                            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(ctx.V0, ctx.S4);
                            ctx.V0 = 0x80170000u;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, ctx.V0);
                            uint address33 = ctx.V0 - 0x000045DC;
                            ctx.V0 = cpuMemory.ReadU32(address33);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, address33, ctx.V0);
                            cpuMemory.WriteU8(ctx.V0, (byte)ctx.S3);
                            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(ctx.V0, ctx.S3);
                            ctx.V0 = 0x80170000u;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, ctx.V0);
                            uint address34 = ctx.V0 - 0x000045E0;
                            ctx.V0 = cpuMemory.ReadU32(address34);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, address34, ctx.V0);
                            cpuMemory.WriteU8(ctx.V0, (byte)ctx.S3);
                            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(ctx.V0, ctx.S3);
                        }
                        ctx.At = 0x80170000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, ctx.At);
                        // Writes 0 to the byte at -0x45CE, reads it back and stores what was read
                        // at -0x45CF, with 0 written to -0x488C in between; the copy takes the
                        // read value, not a constant.
                        cpuMemory.WriteU8(ctx.At - 0x000045CE, 0);
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(ctx.At - 0x000045CE, 0);
                        ctx.V1 = 0x80170000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, ctx.V1);
                        ctx.V1 = cpuMemory.ReadU8(ctx.V1 - 0x000045CE);
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
                        ctx.V0 = 0x80170000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, ctx.V0);
                        uint temp_v0_8 = ctx.V0;
                        ctx.V0 = ctx.V0 - 0x000045CF;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)(-0x000045CF), ctx.V0, temp_v0_8);
                        ctx.At = 0x80170000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, ctx.At);
                        cpuMemory.WriteU8(ctx.At - 0x0000488C, 0);
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(ctx.At - 0x0000488C, 0);
                        cpuMemory.WriteU8(ctx.V0, (byte)ctx.V1);
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(ctx.V0, ctx.V1);
                        ctx.V1 = 0x80170000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, ctx.V1);
                        uint address36 = ctx.V1 - 0x000045E8;
                        // Byte 2 goes to -0x45D0, then 0 is written through the pointers held at
                        // -0x45E8 and -0x45DC, the same pointers the wait loop wrote 1 and 7
                        // through.
                        ctx.V1 = cpuMemory.ReadU32(address36);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, address36, ctx.V1);
                        uint address37 = 0;
                        ctx.V0 = 0x00000002;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)2, ctx.V0, address37);
                        ctx.At = 0x80170000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, ctx.At);
                        cpuMemory.WriteU8(ctx.At - 0x000045D0, (byte)ctx.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(ctx.At - 0x000045D0, ctx.V0);
                        cpuMemory.WriteU8(ctx.V1, 0);
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(ctx.V1, 0);
                        ctx.V0 = 0x80170000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, ctx.V0);
                        uint address38 = ctx.V0 - 0x000045DC;
                        ctx.V0 = cpuMemory.ReadU32(address38);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, address38, ctx.V0);
                        cpuMemory.WriteU8(ctx.V0, 0);
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(ctx.V0, 0);
                        ctx.V1 = 0x80170000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, ctx.V1);
                        uint address39 = ctx.V1 - 0x000045D8;
                        // Writes the word 0x1325 through the pointer stored at -0x45D8.
                        ctx.V1 = cpuMemory.ReadU32(address39);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, address39, ctx.V1);
                        uint address40 = 0;
                        ctx.V0 = 0x00001325;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)4901, ctx.V0, address40);
                        cpuMemory.WriteU32(ctx.V1, ctx.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ctx.V1, ctx.V0);
                        uint address41 = ctx.S2;
                        // The low byte of the word at counter+16 is stored at SP+24 and compared
                        // with the byte at -0x488C, which was set to 0 above; equal bytes skip the
                        // A0 = 14 call. Example: 0x00000100 has low byte 0 and skips it, while
                        // 0x00000005 makes the call.
                        ctx.V0 = cpuMemory.ReadU32(address41);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, address41, ctx.V0);
                        ctx.V1 = 0x80170000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, ctx.V1);
                        ctx.V1 = cpuMemory.ReadU8(ctx.V1 - 0x0000488C);
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
                        cpuMemory.WriteU8(ctx.SP + 24, (byte)ctx.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(ctx.SP + 24, ctx.V0);
                        uint temp_v0_9 = ctx.V0;
                        ctx.V0 = ctx.V0 & 0x000000FF;
                        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)255, ctx.V0, temp_v0_9);
                        if (ctx.V0 == ctx.V1) {
                            uint address42 = 0;
                            ctx.A0 = 0x0000000E;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)14, ctx.A0, address42);
                        } else {
                            uint address43 = 0;
                            ctx.A0 = 0x0000000E;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)14, ctx.A0, address43);
                            // func_800E4344(14, SP+24, 0, 0) receives the address of that stored
                            // byte; a nonzero V0 fails the attempt.
                            uint temp_sp_2 = ctx.SP;
                            ctx.A1 = ctx.SP + 0x00000018;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, (short)24, ctx.A1, temp_sp_2);
                            ctx.A2 = 0x00000000;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, ctx.A2);
                            ctx.A3 = 0x00000000;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, ctx.A3);
                            ctx.RA = 0x800E5160;
                            if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
                            Jet_Moto_main.func_800E4344(ctx, mem);
                            if (ctx.V0 != 0) retry = true;
                        }
                        // Finishing steps run only when no checked call failed.
                        if (!retry) {
                            uint address44 = 0;
                            ctx.A0 = 0x00000006;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)6, ctx.A0, address44);
                            ctx.A1 = 0x00000000;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, ctx.A1);
                            ctx.A2 = 0x00000000;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, ctx.A2);
                            uint address45 = 0;
                            ctx.A3 = 0x00000001;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, (ushort)1, ctx.A3, address45);
                            // Sets -0x48A8 to 0x800E5908 and copies the word at counter+8 to
                            // counter+12 before calling func_800E4344(6, 0, 0, 1), whose result is
                            // not checked.
                            uint address46 = ctx.S2 - 0x00000008;
                            ctx.V1 = cpuMemory.ReadU32(address46);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, address46, ctx.V1);
                            ctx.V0 = 0x800E0000u;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, ctx.V0);
                            uint temp_v0_10 = ctx.V0;
                            ctx.V0 = ctx.V0 + 0x00005908;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)22792, ctx.V0, temp_v0_10);
                            ctx.At = 0x80170000u;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, ctx.At);
                            cpuMemory.WriteU32(ctx.At - 0x000048A8, ctx.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ctx.At - 0x000048A8, ctx.V0);
                            cpuMemory.WriteU32(ctx.S2 - 0x00000004, ctx.V1);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, ctx.S2 - 0x00000004, ctx.V1);
                            ctx.RA = 0x800E5198;
                            if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
                            Jet_Moto_main.func_800E4344(ctx, mem);
                            // Copies the word at counter+4 to counter+24; the same word is
                            // returned in V0.
                            uint address47 = ctx.S2 - 0x0000000C;
                            ctx.V0 = cpuMemory.ReadU32(address47);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, address47, ctx.V0);
                            // VSync is called with -1 and 480 is added to its V0 before storing at
                            // counter+28. Example: a result of 1000 stores 1480.
                            ctx.A0 = 0xFFFFFFFF;
                            if (Pgxp.CpuTracking) PgxpCpu.Const(4, ctx.A0);
                            cpuMemory.WriteU32(ctx.S2 + 0x00000008, ctx.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ctx.S2 + 0x00000008, ctx.V0);
                            ctx.RA = 0x800E51AC;
                            if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
                            Jet_Moto_main.VSync(ctx, mem);
                            uint temp_v0_11 = ctx.V0;
                            ctx.V0 = ctx.V0 + 0x000001E0;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)480, ctx.V0, temp_v0_11);
                            cpuMemory.WriteU32(ctx.S2 + 0x0000000C, ctx.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ctx.S2 + 0x0000000C, ctx.V0);
                            uint address48 = ctx.S2 + 0x00000008;
                            // V0 is reloaded from counter+24 as the return value; break leaves the
                            // loop without another decrement, and finished skips the -1 store.
                            ctx.V0 = cpuMemory.ReadU32(address48);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, address48, ctx.V0);
                            finished = true;
                            break;
                        }
                    }
                    // Failed and skipped attempts reload and decrement the counter; the loop test
                    // uses the value before this decrement, matching the decrement at entry.
                    ctx.A0 = 0x80170000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(4, ctx.A0);
                    uint address49 = ctx.A0;
                    ctx.A0 = ctx.A0 - 0x000045CC;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)(-0x000045CC), ctx.A0, address49);
                    uint address50 = ctx.A0;
                    ctx.V1 = cpuMemory.ReadU32(address50);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, address50, ctx.V1);
                    uint temp_v1_3 = ctx.V1;
                    ctx.V0 = ctx.V1 - 0x00000001;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, (short)(-0x00000001), ctx.V0, temp_v1_3);
                    cpuMemory.WriteU32(ctx.A0, ctx.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ctx.A0, ctx.V0);
                } while ((int)ctx.V1 > 0);
            }
            if (!finished) {
                // When no attempt succeeds, -1 is stored at 0x80170000 - 0x45B4 and read back into
                // V0 as the result.
                ctx.V0 = 0x80170000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, ctx.V0);
                uint temp_v0_12 = ctx.V0;
                ctx.V0 = ctx.V0 - 0x000045B4;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)(-0x000045B4), ctx.V0, temp_v0_12);
                ctx.V1 = 0xFFFFFFFF;
                if (Pgxp.CpuTracking) PgxpCpu.Const(3, ctx.V1);
                cpuMemory.WriteU32(ctx.V0, ctx.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, ctx.V0, ctx.V1);
                uint address51 = ctx.V0;
                ctx.V0 = cpuMemory.ReadU32(address51);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, address51, ctx.V0);
            }
            uint address52 = ctx.SP + 56;
            // Restores RA and S5..S0 from the offsets saved at entry and releases the 64-byte
            // frame.
            ctx.RA = cpuMemory.ReadU32(address52);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, address52, ctx.RA);
            uint address53 = ctx.SP + 52;
            ctx.S5 = cpuMemory.ReadU32(address53);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(21, address53, ctx.S5);
            uint address54 = ctx.SP + 48;
            ctx.S4 = cpuMemory.ReadU32(address54);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, address54, ctx.S4);
            uint address55 = ctx.SP + 44;
            ctx.S3 = cpuMemory.ReadU32(address55);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, address55, ctx.S3);
            uint address56 = ctx.SP + 40;
            ctx.S2 = cpuMemory.ReadU32(address56);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, address56, ctx.S2);
            uint address57 = ctx.SP + 36;
            ctx.S1 = cpuMemory.ReadU32(address57);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, address57, ctx.S1);
            uint address58 = ctx.SP + 32;
            ctx.S0 = cpuMemory.ReadU32(address58);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, address58, ctx.S0);
            uint temp_sp = ctx.SP;
            ctx.SP = ctx.SP + 0x00000040;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)64, ctx.SP, temp_sp);
        }
    }
}
