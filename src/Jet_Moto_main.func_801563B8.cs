/*
 * Builds a 16-point path from a start point to an end point, nudges the 14 inner points by bounded
 * offsets, transforms and divides each point by its depth, and queues a line packet for each
 * adjacent pair that survives the depth and range tests. The arguments arrive in A0 to A3. A0 is a
 * structure: its word 0 is later passed to AddPrim, and its words at +8 and +0xC are a packet
 * write pointer and its limit. A1 is passed to five helpers whose results drive the transform. A2
 * and A3 point to the start and end as three words each. The three loops must run in order,
 * because each loop reads the stack array that the loop before it filled.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Takes its inputs from c.A0 to c.A3 and reloads S0 to S7, FP and RA from its frame before
        /// returning. Its lasting effects are the packets it writes, the advanced write pointer at
        /// A0+8, and whatever the called helpers do.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801563B8(CpuContext c, IMemory m)
        {
            // The direct cast requires m to be a PSMemory; any other IMemory throws
            // InvalidCastException here.
            var memory = (PSMemory)m;
            // ExecutionTrace.Enter and the Block calls at each loop head record the addresses this
            // code runs through.
            ExecutionTrace.Enter(0x801563B8);
            uint t0;
            uint t1;
            uint t2;
            uint t3;
            uint v0;
            uint temp_v1;
            long temp_a2;
            // The frame is 0x1E8 bytes. It holds a scratch vector at +0x10, the raw path at
            // +0x20..+0xDF, the transformed path at +0xE0..+0x19F, the start-to-end delta at
            // +0x1A0, two helper result slots at +0x1B0/+0x1B4, the saved AddPrim list word at
            // +0x1B8 and the saved registers at +0x1C0..+0x1E4.
            t0 = c.SP;
            c.SP = c.SP - 0x1E8;
            // Each Pgxp line repeats the operation just above it into the PGXP tracker, and only
            // when CPU tracking is on.
            if(Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short) -0x1E8, c.SP, t0);
            // The callee-saved registers are stored here before they are reused. The arguments
            // move into S4 (structure), S0 (helper argument), S3 (start) and S1 (end), so they
            // survive the helper calls below.
            memory.WriteU32(c.SP + 0x1D0, c.S4);
            if(Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 0x1D0, c.S4);
            c.S4 = c.A0;
            if(Pgxp.CpuTracking) PgxpCpu.Move(20, 4, c.S4);
            memory.WriteU32(c.SP + 0x1C0, c.S0);
            if(Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x1C0, c.S0);
            c.S0 = c.A1;
            if(Pgxp.CpuTracking) PgxpCpu.Move(16, 5, c.S0);
            memory.WriteU32(c.SP + 0x1CC, c.S3);
            if(Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 0x1CC, c.S3);
            c.S3 = c.A2;
            if(Pgxp.CpuTracking) PgxpCpu.Move(19, 6, c.S3);
            memory.WriteU32(c.SP + 0x1C4, c.S1);
            if(Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 0x1C4, c.S1);
            c.S1 = c.A3;
            if(Pgxp.CpuTracking) PgxpCpu.Move(17, 7, c.S1);
            memory.WriteU32(c.SP + 0x1E4, c.RA);
            if(Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x1E4, c.RA);
            memory.WriteU32(c.SP + 0x1E0, c.FP);
            if(Pgxp.CpuTracking) PgxpCpu.Sw(30, c.SP + 0x1E0, c.FP);
            memory.WriteU32(c.SP + 0x1DC, c.S7);
            if(Pgxp.CpuTracking) PgxpCpu.Sw(23, c.SP + 0x1DC, c.S7);
            memory.WriteU32(c.SP + 0x1D8, c.S6);
            if(Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP + 0x1D8, c.S6);
            memory.WriteU32(c.SP + 0x1D4, c.S5);
            if(Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 0x1D4, c.S5);
            memory.WriteU32(c.SP + 0x1C8, c.S2);
            if(Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 0x1C8, c.S2);
            // Word 0 of the A0 structure is read once and kept at sp+0x1B8; it becomes AddPrim's
            // first argument for every line queued in the third loop.
            t0 = c.S4;
            c.T0 = memory.ReadU32(t0);
            if(Pgxp.CpuTracking) PgxpCpu.Lw(8, t0, c.T0);
            // func_800F9E60 receives A1 plus the addresses of sp+0x1B0 and sp+0x1B4. The second
            // loop adds the words in those two slots to the divided x and y, so this call must
            // come first.
            c.A0 = c.S0;
            if(Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            t0 = c.SP;
            c.A1 = c.SP + 0x1B0;
            if(Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, (short) 432, c.A1, t0);
            t0 = c.SP;
            c.A2 = c.SP + 0x1B4;
            if(Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, (short) 436, c.A2, t0);
            memory.WriteU32(c.SP + 0x1B8, c.T0);
            if(Pgxp.CpuTracking) PgxpCpu.Sw(8, c.SP + 0x1B8, c.T0);
            c.RA = 0x8015640C;
            if(Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800F9E60(c,m);
            // The next four helpers each take the same A1 value. Their V0 results are kept in FP
            // (the multiplier for x), S7 (the multiplier for y), S5 (a pointer to three words
            // added to every point) and S6 (the matrix given to ApplyMatrixLV).
            c.A0 = c.S0;
            if(Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            c.RA = 0x80156414;
            if(Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800F8E48(c,m);
            c.A0 = c.S0;
            if(Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            c.FP = c.V0;
            if(Pgxp.CpuTracking) PgxpCpu.Move(30, 2, c.FP);
            c.RA = 0x80156420;
            if(Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800F8E80(c,m);
            c.A0 = c.S0;
            if(Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            c.S7 = c.V0;
            if(Pgxp.CpuTracking) PgxpCpu.Move(23, 2, c.S7);
            c.RA = 0x8015642C;
            if(Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800F9EE0(c,m);
            c.A0 = c.S0;
            if(Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            c.S5 = c.V0;
            if(Pgxp.CpuTracking) PgxpCpu.Move(21, 2, c.S5);
            c.RA = 0x80156438;
            if(Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800F9EFC(c,m);
            // The delta is end minus start per component, stored at sp+0x1A0, +0x1A4 and +0x1A8.
            // The uint subtraction wraps on overflow instead of throwing.
            t0 = c.S1;
            c.V1 = memory.ReadU32(t0);
            if(Pgxp.CpuTracking) PgxpCpu.Lw(3, t0, c.V1);
            t0 = c.S3;
            c.A0 = memory.ReadU32(t0);
            if(Pgxp.CpuTracking) PgxpCpu.Lw(4, t0, c.A0);
            t2 = c.V1;
            t3 = c.A0;
            c.V1 = t2 - t3;
            if(Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 4, c.V1, t2, t3);
            memory.WriteU32(c.SP + 0x1A0, c.V1);
            if(Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x1A0, c.V1);
            t0 = c.S1 + 4;
            c.V1 = memory.ReadU32(t0);
            if(Pgxp.CpuTracking) PgxpCpu.Lw(3, t0, c.V1);
            t0 = c.S3 + 4;
            c.A0 = memory.ReadU32(t0);
            if(Pgxp.CpuTracking) PgxpCpu.Lw(4, t0, c.A0);
            t2 = c.V1;
            t3 = c.A0;
            c.V1 = t2 - t3;
            if(Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 4, c.V1, t2, t3);
            memory.WriteU32(c.SP + 0x1A4, c.V1);
            if(Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x1A4, c.V1);
            t0 = c.S1 + 8;
            c.V1 = memory.ReadU32(t0);
            if(Pgxp.CpuTracking) PgxpCpu.Lw(3, t0, c.V1);
            t0 = c.S3 + 8;
            c.A0 = memory.ReadU32(t0);
            if(Pgxp.CpuTracking) PgxpCpu.Lw(4, t0, c.A0);
            t2 = c.V1;
            t3 = c.A0;
            c.V1 = t2 - t3;
            if(Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 4, c.V1, t2, t3);
            memory.WriteU32(c.SP + 0x1A8, c.V1);
            if(Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x1A8, c.V1);
            // Path point 0 at sp+0x20 is the start point with 30 added to z; it gets no offsets.
            t0 = c.S3;
            c.V1 = memory.ReadU32(t0);
            if(Pgxp.CpuTracking) PgxpCpu.Lw(3, t0, c.V1);
            memory.WriteU32(c.SP + 0x20, c.V1);
            if(Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x20, c.V1);
            t0 = c.S3 + 4;
            c.V1 = memory.ReadU32(t0);
            if(Pgxp.CpuTracking) PgxpCpu.Lw(3, t0, c.V1);
            memory.WriteU32(c.SP + 0x24, c.V1);
            if(Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x24, c.V1);
            t0 = c.S3 + 8;
            c.V1 = memory.ReadU32(t0);
            if(Pgxp.CpuTracking) PgxpCpu.Lw(3, t0, c.V1);
            temp_v1 = c.V1;
            c.V1 = c.V1 + 0x1E;
            if(Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short) 30, c.V1, temp_v1);
            memory.WriteU32(c.SP + 0x28, c.V1);
            if(Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x28, c.V1);
            // Path point 15 at sp+0xD4 is the end point copied unchanged, with no +30 on z and no
            // offsets.
            t0 = c.S1;
            c.V1 = memory.ReadU32(t0);
            if(Pgxp.CpuTracking) PgxpCpu.Lw(3, t0, c.V1);
            memory.WriteU32(c.SP + 0xD4, c.V1);
            if(Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0xD4, c.V1);
            t0 = c.S1 + 4;
            c.V1 = memory.ReadU32(t0);
            if(Pgxp.CpuTracking) PgxpCpu.Lw(3, t0, c.V1);
            memory.WriteU32(c.SP + 0xD8, c.V1);
            if(Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0xD8, c.V1);
            t0 = c.S1 + 8;
            c.V1 = memory.ReadU32(t0);
            if(Pgxp.CpuTracking) PgxpCpu.Lw(3, t0, c.V1);
            // V0 still holds func_800F9EFC's result here; S6 keeps it for the second loop.
            c.S6 = c.V0;
            if(Pgxp.CpuTracking) PgxpCpu.Move(22, 2, c.S6);
            // S2 is the byte offset of the current path point (12 bytes per point, starting at
            // point 1). S1 is the point index i, which also serves as the interpolation weight out
            // of 16.
            v0 = 0;
            c.S2 = 0xC;
            if(Pgxp.CpuTracking) PgxpCpu.Ori(18, 0, (ushort) 12, c.S2, v0);
            v0 = 0;
            c.S1 = 1;
            if(Pgxp.CpuTracking) PgxpCpu.Ori(17, 0, (ushort) 1, c.S1, v0);
            memory.WriteU32(c.SP + 0xDC, c.V1);
            if(Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0xDC, c.V1);
            // Fills points 1 to 14 with start + delta*i/16 per component, with z also getting +30,
            // then adds offsets to z, y and x. Example: start.x=100, delta.x=160, i=3 gives
            // 160*3=480 and 480>>4=30, so x=130 before its offset.
            while (true) {
                ExecutionTrace.Block(0x801564C8);
                // Interrupts.Poll is called at the head of every iteration of each of the three
                // loops.
                Interrupts.Poll(c, m);
                t0 = c.SP + 0x1A0;
                c.V0 = memory.ReadU32(t0);
                if(Pgxp.CpuTracking) PgxpCpu.Lw(2, t0, c.V0);
                t0 = c.V0;
                t1 = c.S1;
                // Only the low 32 bits of the signed product are kept in LO. delta*i must
                // therefore fit in an int; with i at most 14 that bounds |delta| at about 153
                // million.
                temp_a2 = (long)(int)t0 * (long)(int)t1;
                c.LO = (uint)temp_a2;
                c.HI = (uint)(temp_a2 >> 32);
                if(Pgxp.CpuTracking) PgxpCpu.Mult(2, 17, c.HI, c.LO, t0, t1, true);
                t0 = c.SP;
                c.V0 = c.SP + 0x10;
                if(Pgxp.CpuTracking) PgxpCpu.Addi(2, 29, (short) 16, c.V0, t0);
                c.V1 = c.LO;
                if(Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
                // For a negative product, 15 is added before the arithmetic shift, so dividing by
                // 16 rounds toward zero like signed division. Example: -470 becomes -455, and
                // -455>>4 is -29, which matches -470/16 truncated; -470>>4 alone would give -30.
                if ((int)c.V1 >= 0) {
                    t0 = c.S2;
                    t1 = c.V0;
                    // A0 is sp+0x10+S2, so A0+0x10, +0x14 and +0x18 address the x, y and z of path
                    // point i at sp+0x20+S2.
                    c.A0 = t0 + t1;
                    if(Pgxp.CpuTracking) PgxpCpu.Add(4, 18, 2, c.A0, t0, t1);
                } else {
                    t0 = c.S2;
                    t1 = c.V0;
                    c.A0 = t0 + t1;
                    if(Pgxp.CpuTracking) PgxpCpu.Add(4, 18, 2, c.A0, t0, t1);
                    t0 = c.V1;
                    c.V1 = c.V1 + 0xF;
                    if(Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short) 15, c.V1, t0);
                }
                t0 = c.S3;
                c.V0 = memory.ReadU32(t0);
                if(Pgxp.CpuTracking) PgxpCpu.Lw(2, t0, c.V0);
                t0 = c.V1;
                c.V1 = (uint)((int)c.V1 >> 4);
                if(Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 4, (uint)c.V1, t0);
                t0 = c.V0;
                t1 = c.V1;
                c.V0 = t0 + t1;
                if(Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, t0, t1);
                memory.WriteU32(c.A0 + 0x10, c.V0);
                if(Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0 + 16, c.V0);
                t0 = c.SP + 0x1A4;
                c.V0 = memory.ReadU32(t0);
                if(Pgxp.CpuTracking) PgxpCpu.Lw(2, t0, c.V0);
                t0 = c.V0;
                t1 = c.S1;
                temp_a2 = (long)(int)t0 * (long)(int)t1;
                c.LO = (uint)temp_a2;
                c.HI = (uint)(temp_a2 >> 32);
                if(Pgxp.CpuTracking) PgxpCpu.Mult(2, 17, c.HI, c.LO, t0, t1, true);
                c.V1 = c.LO;
                if(Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
                // y uses the same round-toward-zero step before its shift by 4.
                if ((int)c.V1 < 0) {
                    t0 = c.V1;
                    c.V1 = c.V1 + 0xF;
                    if(Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short) 15, c.V1, t0);
                }
                t0 = c.S3 + 4;
                c.V0 = memory.ReadU32(t0);
                if(Pgxp.CpuTracking) PgxpCpu.Lw(2, t0, c.V0);
                t0 = c.V1;
                c.V1 = (uint)((int)c.V1 >> 4);
                if(Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 4, (uint)c.V1, t0);
                t0 = c.V0;
                t1 = c.V1;
                c.V0 = t0 + t1;
                if(Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, t0, t1);
                memory.WriteU32(c.A0 + 0x14, c.V0);
                if(Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0 + 20, c.V0);
                t0 = c.SP + 0x1A8;
                c.V0 = memory.ReadU32(t0);
                if(Pgxp.CpuTracking) PgxpCpu.Lw(2, t0, c.V0);
                t0 = c.V0;
                t1 = c.S1;
                temp_a2 = (long)(int)t0 * (long)(int)t1;
                c.LO = (uint)temp_a2;
                c.HI = (uint)(temp_a2 >> 32);
                if(Pgxp.CpuTracking) PgxpCpu.Mult(2, 17, c.HI, c.LO, t0, t1, true);
                c.V0 = c.LO;
                if(Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
                // z gets the same rounding, and after the shift it also gets the +30 that point 0
                // received.
                if ((int)c.V0 < 0) {
                    t0 = c.V0;
                    c.V0 = c.V0 + 0xF;
                    if(Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short) 15, c.V0, t0);
                }
                t0 = c.S3 + 8;
                c.V1 = memory.ReadU32(t0);
                if(Pgxp.CpuTracking) PgxpCpu.Lw(3, t0, c.V1);
                t0 = c.V0;
                c.V0 = (uint)((int)c.V0 >> 4);
                if(Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 4, (uint)c.V0, t0);
                t0 = c.V0;
                c.V0 = c.V0 + 0x1E;
                if(Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short) 30, c.V0, t0);
                t0 = c.V1;
                t1 = c.V0;
                c.V1 = t0 + t1;
                if(Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, t0, t1);
                memory.WriteU32(c.A0 + 0x18, c.V1);
                if(Pgxp.CpuTracking) PgxpCpu.Sw(3, c.A0 + 24, c.V1);
                // i advances here, before the helper calls. The exit test below therefore compares
                // i+1 with 15.
                t0 = c.S1;
                c.S1 = c.S1 + 1;
                if(Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short) 1, c.S1, t0);
                c.RA = 0x8015655C;
                if(Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // func_8010413C is called three times per point. Only a masked part of each result
                // is used, so each offset stays in a fixed range whatever the call returns.
                func_8010413C(c,m);
                t0 = c.SP;
                c.S0 = c.SP + 0x20;
                if(Pgxp.CpuTracking) PgxpCpu.Addi(16, 29, (short) 32, c.S0, t0);
                t0 = c.S0;
                t1 = c.S2;
                c.S0 = t0 + t1;
                if(Pgxp.CpuTracking) PgxpCpu.Add(16, 16, 18, c.S0, t0, t1);
                t0 = c.S0 + 8;
                c.V1 = memory.ReadU32(t0);
                if(Pgxp.CpuTracking) PgxpCpu.Lw(3, t0, c.V1);
                t0 = c.V0;
                // The z offset is (V0 & 0x3F) - 32, in the range -32..31. For example, V0=0x45
                // gives 5-32 = -27.
                c.V0 = c.V0 & 0x3F;
                if(Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort) 63, c.V0, t0);
                t0 = c.V1;
                c.V1 = c.V1 - 0x20;
                if(Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short) -32, c.V1, t0);
                t0 = c.V1;
                t1 = c.V0;
                c.V1 = t0 + t1;
                if(Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, t0, t1);
                memory.WriteU32(c.S0 + 8, c.V1);
                if(Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S0 + 8, c.V1);
                c.RA = 0x8015657C;
                if(Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8010413C(c,m);
                t0 = c.S0 + 4;
                c.V1 = memory.ReadU32(t0);
                if(Pgxp.CpuTracking) PgxpCpu.Lw(3, t0, c.V1);
                t0 = c.V0;
                // The y offset is (V0 & 0xF) - 8, in the range -8..7.
                c.V0 = c.V0 & 0xF;
                if(Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort) 15, c.V0, t0);
                t0 = c.V1;
                c.V1 = c.V1 - 8;
                if(Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short) -8, c.V1, t0);
                t0 = c.V1;
                t1 = c.V0;
                c.V1 = t0 + t1;
                if(Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, t0, t1);
                memory.WriteU32(c.S0 + 4, c.V1);
                if(Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S0 + 4, c.V1);
                c.RA = 0x80156594;
                if(Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8010413C(c,m);
                // The new x is computed here with the same -8..7 offset. It is stored in the loop
                // for points 1 to 13, or just after the loop for point 14.
                t0 = c.S0;
                c.V1 = memory.ReadU32(t0);
                if(Pgxp.CpuTracking) PgxpCpu.Lw(3, t0, c.V1);
                t2 = c.S2;
                // S2 moves on to the next point before the exit test, while S0 still addresses the
                // current point for its pending x store.
                c.S2 = c.S2 + 0xC;
                if(Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, (short) 12, c.S2, t2);
                t0 = c.V0;
                c.V0 = c.V0 & 0xF;
                if(Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort) 15, c.V0, t0);
                t0 = c.V1;
                c.V1 = c.V1 - 8;
                if(Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short) -8, c.V1, t0);
                t0 = c.V1;
                t1 = c.V0;
                c.V1 = t0 + t1;
                if(Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, t0, t1);
                t0 = c.S1;
                // The loop exits once i+1 reaches 15, which is after point 14 has been computed.
                c.V0 = (uint)((int)c.S1 < 0xF ? 1 : 0);
                if(Pgxp.CpuTracking) PgxpCpu.Slti(2, 17, (short) 15, c.V0, t0);
                if (c.V0 == 0) break;
                memory.WriteU32(c.S0, c.V1);
                if(Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S0, c.V1);
            }
            // This stores x for point 14, whose iteration left the loop before its own store.
            memory.WriteU32(c.S0, c.V1);
            if(Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S0, c.V1);
            // For the second loop, S1 counts all 16 points from 0 and S2 is their byte offset from
            // 0.
            c.S1 = 0;
            if(Pgxp.CpuTracking) PgxpCpu.Move(17, 0, c.S1);
            c.S2 = 0;
            if(Pgxp.CpuTracking) PgxpCpu.Move(18, 0, c.S2);
            // For each of the 16 path points: add the three words at S5, then run ApplyMatrixLV
            // with the S6 matrix into the matching slot at sp+0xE0. When the result's z is
            // positive, replace x and y with offset + coord*multiplier/z and z with z/4. Then zero
            // z if x or y lies outside -4000..4000.
            while (true) {
                ExecutionTrace.Block(0x801565BC);
                Interrupts.Poll(c, m);
                t0 = c.SP;
                c.A2 = c.SP + 0x20;
                if(Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, (short) 32, c.A2, t0);
                t0 = c.A2;
                t1 = c.S2;
                c.A2 = t0 + t1;
                if(Pgxp.CpuTracking) PgxpCpu.Add(6, 6, 18, c.A2, t0, t1);
                t0 = c.A2;
                c.V0 = memory.ReadU32(t0);
                if(Pgxp.CpuTracking) PgxpCpu.Lw(2, t0, c.V0);
                t0 = c.S5;
                c.V1 = memory.ReadU32(t0);
                if(Pgxp.CpuTracking) PgxpCpu.Lw(3, t0, c.V1);
                t0 = c.V0;
                t1 = c.V1;
                c.V0 = t0 + t1;
                if(Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, t0, t1);
                // The translated point is built in the scratch vector at sp+0x10, which is
                // ApplyMatrixLV's input. The same slot is overwritten on every iteration.
                memory.WriteU32(c.SP + 0x10, c.V0);
                if(Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x10, c.V0);
                t0 = c.A2 + 4;
                c.V0 = memory.ReadU32(t0);
                if(Pgxp.CpuTracking) PgxpCpu.Lw(2, t0, c.V0);
                t0 = c.S5 + 4;
                c.V1 = memory.ReadU32(t0);
                if(Pgxp.CpuTracking) PgxpCpu.Lw(3, t0, c.V1);
                c.A0 = c.S6;
                if(Pgxp.CpuTracking) PgxpCpu.Move(4, 22, c.A0);
                t0 = c.SP;
                c.A1 = c.SP + 0x10;
                if(Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, (short) 16, c.A1, t0);
                t0 = c.V0;
                t1 = c.V1;
                c.V0 = t0 + t1;
                if(Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, t0, t1);
                memory.WriteU32(c.SP + 0x14, c.V0);
                if(Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x14, c.V0);
                t0 = c.A2 + 8;
                c.V1 = memory.ReadU32(t0);
                if(Pgxp.CpuTracking) PgxpCpu.Lw(3, t0, c.V1);
                t0 = c.S5 + 8;
                c.A3 = memory.ReadU32(t0);
                if(Pgxp.CpuTracking) PgxpCpu.Lw(7, t0, c.A3);
                t0 = c.SP;
                c.V0 = c.SP + 0xE0;
                if(Pgxp.CpuTracking) PgxpCpu.Addi(2, 29, (short) 224, c.V0, t0);
                t0 = c.V0;
                t1 = c.S2;
                // S0 is output slot i at sp+0xE0+S2. It is passed as ApplyMatrixLV's result
                // pointer and is then edited in place.
                c.S0 = t0 + t1;
                if(Pgxp.CpuTracking) PgxpCpu.Add(16, 2, 18, c.S0, t0, t1);
                c.A2 = c.S0;
                if(Pgxp.CpuTracking) PgxpCpu.Move(6, 16, c.A2);
                t0 = c.V1;
                t1 = c.A3;
                c.V1 = t0 + t1;
                if(Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 7, c.V1, t0, t1);
                memory.WriteU32(c.SP + 0x18, c.V1);
                if(Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x18, c.V1);
                c.RA = 0x80156610;
                if(Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // ApplyMatrixLV is the GTE library routine that takes a matrix, an input long
                // vector and an output long vector in A0, A1 and A2.
                ApplyMatrixLV(c,m);
                t0 = c.S0 + 8;
                c.V1 = memory.ReadU32(t0);
                if(Pgxp.CpuTracking) PgxpCpu.Lw(3, t0, c.V1);
                // Points whose z is zero or negative keep exactly what ApplyMatrixLV wrote. The
                // third loop skips every segment touching them, because it requires z > 0.
                if ((int)c.V1 > 0) {
                    t0 = c.S0;
                    c.V0 = memory.ReadU32(t0);
                    if(Pgxp.CpuTracking) PgxpCpu.Lw(2, t0, c.V0);
                    t0 = c.V0;
                    t1 = c.FP;
                    // x*FP is cut to its low 32 bits before the divide, so a large product wraps
                    // before it is divided by z.
                    temp_a2 = (long)(int)t0 * (long)(int)t1;
                    c.LO = (uint)temp_a2;
                    c.HI = (uint)(temp_a2 >> 32);
                    if(Pgxp.CpuTracking) PgxpCpu.Mult(2, 30, c.HI, c.LO, t0, t1, true);
                    c.V0 = c.LO;
                    if(Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
                    t0 = c.V0;
                    t1 = c.V1;
                    // The guarded divide follows MIPS DIV. A zero divisor leaves LO and HI
                    // unchanged. INT_MIN / -1 gives LO=INT_MIN instead of the OverflowException C#
                    // would throw.
                    if (t1 != 0) {
                        if (t0 == 0x80000000 && t1 == 0xFFFFFFFF) { c.LO = 0x80000000u; c.HI = 0; }
                        else { c.LO = (uint)((int)t0 / (int)t1); c.HI = (uint)((int)t0 % (int)t1); }
                    }
                    if(Pgxp.CpuTracking) PgxpCpu.Div(2, 3, c.HI, c.LO, t0, t1, true);
                    // Bios.Break is raised on a zero divisor and, further down, on INT_MIN / -1.
                    // On this path z is already known to be positive.
                    if (c.V1 == 0) {
                        Bios.Break(c,m);
                    }
                    c.At = 0xFFFFFFFF;
                    if(Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                    if (c.V1 != c.At) {
                        c.At = 0x80000000;
                        if(Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    } else {
                        c.At = 0x80000000;
                        if(Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        if (c.V0 == c.At) {
                            Bios.Break(c,m);
                        }
                    }
                    // A1 = x*FP/z, truncated toward zero.
                    c.A1 = c.LO;
                    if(Pgxp.CpuTracking) PgxpCpu.Mflo(5, c.A1, c.LO);
                    t0 = c.S0 + 4;
                    c.V0 = memory.ReadU32(t0);
                    if(Pgxp.CpuTracking) PgxpCpu.Lw(2, t0, c.V0);
                    t0 = c.V0;
                    t1 = c.S7;
                    // y uses S7 as its multiplier and the same z, reloaded from the slot, as its
                    // divisor.
                    temp_a2 = (long)(int)t0 * (long)(int)t1;
                    c.LO = (uint)temp_a2;
                    c.HI = (uint)(temp_a2 >> 32);
                    if(Pgxp.CpuTracking) PgxpCpu.Mult(2, 23, c.HI, c.LO, t0, t1, true);
                    t0 = c.S0 + 8;
                    c.A0 = memory.ReadU32(t0);
                    if(Pgxp.CpuTracking) PgxpCpu.Lw(4, t0, c.A0);
                    c.V0 = c.LO;
                    if(Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
                    t0 = c.V0;
                    t1 = c.A0;
                    if (t1 != 0) {
                        if (t0 == 0x80000000 && t1 == 0xFFFFFFFF) { c.LO = 0x80000000u; c.HI = 0; }
                        else { c.LO = (uint)((int)t0 / (int)t1); c.HI = (uint)((int)t0 % (int)t1); }
                    }
                    if(Pgxp.CpuTracking) PgxpCpu.Div(2, 4, c.HI, c.LO, t0, t1, true);
                    if (c.A0 == 0) {
                        Bios.Break(c,m);
                    }
                    c.At = 0xFFFFFFFF;
                    if(Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                    if (c.A0 != c.At) {
                        c.At = 0x80000000;
                        if(Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    } else {
                        c.At = 0x80000000;
                        if(Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        if (c.V0 == c.At) {
                            Bios.Break(c,m);
                        }
                    }
                    c.A0 = c.LO;
                    if(Pgxp.CpuTracking) PgxpCpu.Mflo(4, c.A0, c.LO);
                    t0 = c.S0 + 8;
                    c.A2 = memory.ReadU32(t0);
                    if(Pgxp.CpuTracking) PgxpCpu.Lw(6, t0, c.A2);
                    // The words at sp+0x1B0 and sp+0x1B4 are added to the divided x and y.
                    // Example: x=200, FP=256, z=1000 gives 51200/1000=51, and an offset of 160
                    // makes it 211.
                    t0 = c.SP + 0x1B0;
                    c.V0 = memory.ReadU32(t0);
                    if(Pgxp.CpuTracking) PgxpCpu.Lw(2, t0, c.V0);
                    t0 = c.SP + 0x1B4;
                    c.V1 = memory.ReadU32(t0);
                    if(Pgxp.CpuTracking) PgxpCpu.Lw(3, t0, c.V1);
                    t0 = c.V0;
                    t1 = c.A1;
                    c.V0 = t0 + t1;
                    if(Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 5, c.V0, t0, t1);
                    memory.WriteU32(c.S0, c.V0);
                    if(Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0, c.V0);
                    t0 = c.V1;
                    t1 = c.A0;
                    c.V1 = t0 + t1;
                    if(Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 4, c.V1, t0, t1);
                    // The +3 on negative z is the same round-toward-zero step used for the divide
                    // by 4. Because z is positive here, z/4 is a plain shift: 1000 becomes 250.
                    if ((int)c.A2 >= 0) {
                        memory.WriteU32(c.S0 + 4, c.V1);
                        if(Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S0 + 4, c.V1);
                    } else {
                        memory.WriteU32(c.S0 + 4, c.V1);
                        if(Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S0 + 4, c.V1);
                        t0 = c.A2;
                        c.A2 = c.A2 + 3;
                        if(Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, (short) 3, c.A2, t0);
                    }
                    t0 = c.S0;
                    c.V1 = memory.ReadU32(t0);
                    if(Pgxp.CpuTracking) PgxpCpu.Lw(3, t0, c.V1);
                    t0 = c.A2;
                    c.V0 = (uint)((int)c.A2 >> 2);
                    if(Pgxp.CpuTracking) PgxpCpu.Sra(2, 6, 2, (uint)c.V0, t0);
                    t0 = c.V1;
                    // x+4000 compared unsigned against 8001 accepts exactly -4000..4000. -4001
                    // wraps to 0xFFFFFFFF and fails; 4001 becomes 8001 and fails.
                    c.V1 = c.V1 + 0xFA0;
                    if(Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short) 4000, c.V1, t0);
                    t0 = c.V1;
                    c.V1 = (uint)(c.V1 < 0x1F41 ? 1 : 0);
                    if(Pgxp.CpuTracking) PgxpCpu.Sltiu(3, 3, (ushort) 8001, c.V1, t0);
                    // z/4 is stored in both branches. When x is out of range it is then
                    // overwritten with 0, which makes the third loop drop both segments touching
                    // this point.
                    if (c.V1 != 0) {
                        memory.WriteU32(c.S0 + 8, c.V0);
                        if(Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 8, c.V0);
                    } else {
                        memory.WriteU32(c.S0 + 8, c.V0);
                        if(Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 8, c.V0);
                        memory.WriteU32(c.S0 + 8, 0);
                        if(Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 8, 0);
                    }
                    t0 = c.S0 + 4;
                    c.V0 = memory.ReadU32(t0);
                    if(Pgxp.CpuTracking) PgxpCpu.Lw(2, t0, c.V0);
                    t0 = c.V0;
                    // The same -4000..4000 test on y can zero z even when x passed.
                    c.V0 = c.V0 + 0xFA0;
                    if(Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short) 4000, c.V0, t0);
                    t0 = c.V0;
                    c.V0 = (uint)(c.V0 < 0x1F41 ? 1 : 0);
                    if(Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, (ushort) 8001, c.V0, t0);
                    if (c.V0 == 0) {
                        memory.WriteU32(c.S0 + 8, 0);
                        if(Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 8, 0);
                    }
                }
                // S1 runs from 0 to 15, so all 16 points are handled. S2 advances only when
                // another iteration follows.
                t0 = c.S1;
                c.S1 = c.S1 + 1;
                if(Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short) 1, c.S1, t0);
                t0 = c.S1;
                c.V0 = (uint)((int)c.S1 < 0x10 ? 1 : 0);
                if(Pgxp.CpuTracking) PgxpCpu.Slti(2, 17, (short) 16, c.V0, t0);
                if (c.V0 == 0) break;
                t0 = c.S2;
                c.S2 = c.S2 + 0xC;
                if(Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, (short) 12, c.S2, t0);
            }
            t0 = c.S2;
            c.S2 = c.S2 + 0xC;
            if(Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, (short) 12, c.S2, t0);
            c.S1 = 0;
            if(Pgxp.CpuTracking) PgxpCpu.Move(17, 0, c.S1);
            // S3 and S7 both start at -6. Segment i writes the low byte of -6-12i at bytes 4 and
            // 5, and the low byte of S7-S2 = -6-12(i+1) at bytes 12 and 13. Each segment's second
            // value therefore equals the next segment's first: 0xFA/0xEE for i=0, down to
            // 0x52/0x46 for i=14.
            c.S7 = 0xFFFFFFFA;
            if(Pgxp.CpuTracking) PgxpCpu.Const(23, c.S7);
            v0 = 0;
            // 0xFF is written at bytes 6 and 14 of every packet.
            c.S6 = 0xFF;
            if(Pgxp.CpuTracking) PgxpCpu.Ori(22, 0, (ushort) 255, c.S6, v0);
            t0 = c.SP;
            // S0 walks the transformed points from sp+0xE0. Each iteration, A0 = S5+S2 addresses
            // the following point, so segment i joins points i and i+1.
            c.S5 = c.SP + 0xE0;
            if(Pgxp.CpuTracking) PgxpCpu.Addi(21, 29, (short) 224, c.S5, t0);
            c.S0 = c.S5;
            if(Pgxp.CpuTracking) PgxpCpu.Move(16, 21, c.S0);
            c.S3 = 0xFFFFFFFA;
            if(Pgxp.CpuTracking) PgxpCpu.Const(19, c.S3);
            v0 = 0;
            c.S2 = 0xC;
            if(Pgxp.CpuTracking) PgxpCpu.Ori(18, 0, (ushort) 12, c.S2, v0);
            // Runs 15 times, once for each pair of adjacent transformed points.
            while (true) {
                ExecutionTrace.Block(0x80156734);
                Interrupts.Poll(c, m);
                t0 = c.S0 + 8;
                c.V0 = memory.ReadU32(t0);
                if(Pgxp.CpuTracking) PgxpCpu.Lw(2, t0, c.V0);
                // A segment is queued only when both endpoints have z in 1..4090. A z that became
                // 0 in the range test, or stayed non-positive after the transform, drops it.
                if ((int)c.V0 <= 0) {
                    t0 = c.S5;
                    t2 = c.S2;
                    c.A0 = t0 + t2;
                    if(Pgxp.CpuTracking) PgxpCpu.Add(4, 21, 18, c.A0, t0, t2);
                } else {
                    t0 = c.S5;
                    t2 = c.S2;
                    c.A0 = t0 + t2;
                    if(Pgxp.CpuTracking) PgxpCpu.Add(4, 21, 18, c.A0, t0, t2);
                    t0 = c.A0 + 8;
                    c.V1 = memory.ReadU32(t0);
                    if(Pgxp.CpuTracking) PgxpCpu.Lw(3, t0, c.V1);
                    if ((int)c.V1 <= 0) {
                        t0 = c.V0;
                        c.V0 = (uint)((int)c.V0 < 0xFFB ? 1 : 0);
                        if(Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, (short) 4091, c.V0, t0);
                    } else {
                        t0 = c.V0;
                        c.V0 = (uint)((int)c.V0 < 0xFFB ? 1 : 0);
                        if(Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, (short) 4091, c.V0, t0);
                        if (c.V0 == 0) {
                            t0 = c.V1;
                            c.V0 = (uint)((int)c.V1 < 0xFFB ? 1 : 0);
                            if(Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, (short) 4091, c.V0, t0);
                        } else {
                            t0 = c.V1;
                            c.V0 = (uint)((int)c.V1 < 0xFFB ? 1 : 0);
                            if(Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, (short) 4091, c.V0, t0);
                            if (c.V0 != 0) {
                                // A1 is the packet write pointer at A0-structure+8, and V1 is the
                                // limit at +0xC.
                                t0 = c.S4 + 8;
                                c.A1 = memory.ReadU32(t0);
                                if(Pgxp.CpuTracking) PgxpCpu.Lw(5, t0, c.A1);
                                t0 = c.S4 + 8;
                                c.V0 = memory.ReadU32(t0);
                                if(Pgxp.CpuTracking) PgxpCpu.Lw(2, t0, c.V0);
                                t0 = c.S4 + 0xC;
                                c.V1 = memory.ReadU32(t0);
                                if(Pgxp.CpuTracking) PgxpCpu.Lw(3, t0, c.V1);
                                t0 = c.V0;
                                // The packet is written only if pointer+80 is below the limit,
                                // compared unsigned. Otherwise this segment is skipped and the
                                // loop continues with the next pair.
                                c.V0 = c.V0 + 0x50;
                                if(Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short) 80, c.V0, t0);
                                t0 = c.V0;
                                t1 = c.V1;
                                c.V0 = (uint)(t0 < t1 ? 1 : 0);
                                if(Pgxp.CpuTracking) PgxpCpu.Sltu(2, 2, 3, c.V0, t0, t1);
                                if (c.V0 == 0) {
                                    v0 = 0;
                                    c.V0 = 4;
                                    if(Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort) 4, c.V0, v0);
                                } else {
                                    v0 = 0;
                                    c.V0 = 4;
                                    if(Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort) 4, c.V0, v0);
                                    // Every packet gets the constant 4 at byte 3 and 0x50 at byte
                                    // 7.
                                    memory.WriteU8(c.A1 + 3, (byte)c.V0);
                                    if(Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A1 + 3, c.V0);
                                    v0 = 0;
                                    c.V0 = 0x50;
                                    if(Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort) 80, c.V0, v0);
                                    memory.WriteU8(c.A1 + 7, (byte)c.V0);
                                    if(Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A1 + 7, c.V0);
                                    // The stored write pointer advances by 80 before the remaining
                                    // fields are filled. Those fields are still written relative
                                    // to A1, the old pointer.
                                    t0 = c.S4 + 8;
                                    c.V0 = memory.ReadU32(t0);
                                    if(Pgxp.CpuTracking) PgxpCpu.Lw(2, t0, c.V0);
                                    t0 = c.V0;
                                    c.V0 = c.V0 + 0x50;
                                    if(Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short) 80, c.V0, t0);
                                    memory.WriteU32(c.S4 + 8, c.V0);
                                    if(Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S4 + 8, c.V0);
                                    t0 = c.S7;
                                    t1 = c.S2;
                                    c.V0 = t0 - t1;
                                    if(Pgxp.CpuTracking) PgxpCpu.Sub(2, 23, 18, c.V0, t0, t1);
                                    // Bytes 4 and 5 take the low byte of S3, and bytes 12 and 13
                                    // take the low byte of S7-S2, as traced where S3 and S7 are
                                    // set up.
                                    memory.WriteU8(c.A1 + 4, (byte)c.S3);
                                    if(Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A1 + 4, c.S3);
                                    memory.WriteU8(c.A1 + 5, (byte)c.S3);
                                    if(Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A1 + 5, c.S3);
                                    memory.WriteU8(c.A1 + 6, (byte)c.S6);
                                    if(Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A1 + 6, c.S6);
                                    memory.WriteU8(c.A1 + 0xC, (byte)c.V0);
                                    if(Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A1 + 12, c.V0);
                                    memory.WriteU8(c.A1 + 0xD, (byte)c.V0);
                                    if(Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A1 + 13, c.V0);
                                    memory.WriteU8(c.A1 + 0xE, (byte)c.S6);
                                    if(Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A1 + 14, c.S6);
                                    t0 = c.S0;
                                    c.V0 = memory.ReadU32(t0);
                                    if(Pgxp.CpuTracking) PgxpCpu.Lw(2, t0, c.V0);
                                    // The halfwords at +8/+10 take the low 16 bits of point i's x
                                    // and y, and the halfwords at +16/+18 take those of point i+1.
                                    // The -4000..4000 test keeps these values within signed 16-bit
                                    // range.
                                    memory.WriteU16(c.A1 + 8, (ushort)c.V0);
                                    if(Pgxp.CpuTracking) PgxpCpu.Sh(2, c.A1 + 8, c.V0);
                                    t0 = c.S0 + 4;
                                    c.V0 = memory.ReadU32(t0);
                                    if(Pgxp.CpuTracking) PgxpCpu.Lw(2, t0, c.V0);
                                    memory.WriteU16(c.A1 + 0xA, (ushort)c.V0);
                                    if(Pgxp.CpuTracking) PgxpCpu.Sh(2, c.A1 + 10, c.V0);
                                    t0 = c.A0;
                                    c.V0 = memory.ReadU32(t0);
                                    if(Pgxp.CpuTracking) PgxpCpu.Lw(2, t0, c.V0);
                                    memory.WriteU16(c.A1 + 0x10, (ushort)c.V0);
                                    if(Pgxp.CpuTracking) PgxpCpu.Sh(2, c.A1 + 16, c.V0);
                                    t0 = c.A0 + 4;
                                    c.V0 = memory.ReadU32(t0);
                                    if(Pgxp.CpuTracking) PgxpCpu.Lw(2, t0, c.V0);
                                    // A0 is reused: after the next point's y is read, A0 is loaded
                                    // with the word saved from sp+0x1B8, which is AddPrim's first
                                    // argument.
                                    t0 = c.SP + 0x1B8;
                                    c.A0 = memory.ReadU32(t0);
                                    if(Pgxp.CpuTracking) PgxpCpu.Lw(4, t0, c.A0);
                                    memory.WriteU16(c.A1 + 0x12, (ushort)c.V0);
                                    if(Pgxp.CpuTracking) PgxpCpu.Sh(2, c.A1 + 18, c.V0);
                                    c.RA = 0x801567F0;
                                    if(Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                                    // AddPrim receives the list word in A0 and the packet just
                                    // written at A1.
                                    AddPrim(c,m);
                                }
                            }
                        }
                    }
                }
                // S0 and S3 advance on every iteration, whether or not a packet was written, so
                // the byte values stay tied to the segment index.
                t0 = c.S0;
                c.S0 = c.S0 + 0xC;
                if(Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short) 12, c.S0, t0);
                t0 = c.S3;
                c.S3 = c.S3 - 0xC;
                if(Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, (short) -12, c.S3, t0);
                t0 = c.S1;
                c.S1 = c.S1 + 1;
                if(Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short) 1, c.S1, t0);
                t0 = c.S1;
                // The loop stops after segment 14, which joins points 14 and 15.
                c.V0 = (uint)((int)c.S1 < 0xF ? 1 : 0);
                if(Pgxp.CpuTracking) PgxpCpu.Slti(2, 17, (short) 15, c.V0, t0);
                if (c.V0 == 0) break;
                t0 = c.S2;
                c.S2 = c.S2 + 0xC;
                if(Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, (short) 12, c.S2, t0);
            }
            t0 = c.S2;
            c.S2 = c.S2 + 0xC;
            if(Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, (short) 12, c.S2, t0);
            // The epilogue reloads RA, FP and S0 to S7 from the slots written at entry, then
            // releases the 0x1E8-byte frame.
            t0 = c.SP + 0x1E4;
            c.RA = memory.ReadU32(t0);
            if(Pgxp.CpuTracking) PgxpCpu.Lw(31, t0, c.RA);
            t0 = c.SP + 0x1E0;
            c.FP = memory.ReadU32(t0);
            if(Pgxp.CpuTracking) PgxpCpu.Lw(30, t0, c.FP);
            t0 = c.SP + 0x1DC;
            c.S7 = memory.ReadU32(t0);
            if(Pgxp.CpuTracking) PgxpCpu.Lw(23, t0, c.S7);
            t0 = c.SP + 0x1D8;
            c.S6 = memory.ReadU32(t0);
            if(Pgxp.CpuTracking) PgxpCpu.Lw(22, t0, c.S6);
            t0 = c.SP + 0x1D4;
            c.S5 = memory.ReadU32(t0);
            if(Pgxp.CpuTracking) PgxpCpu.Lw(21, t0, c.S5);
            t0 = c.SP + 0x1D0;
            c.S4 = memory.ReadU32(t0);
            if(Pgxp.CpuTracking) PgxpCpu.Lw(20, t0, c.S4);
            t0 = c.SP + 0x1CC;
            c.S3 = memory.ReadU32(t0);
            if(Pgxp.CpuTracking) PgxpCpu.Lw(19, t0, c.S3);
            t0 = c.SP + 0x1C8;
            c.S2 = memory.ReadU32(t0);
            if(Pgxp.CpuTracking) PgxpCpu.Lw(18, t0, c.S2);
            t0 = c.SP + 0x1C4;
            c.S1 = memory.ReadU32(t0);
            if(Pgxp.CpuTracking) PgxpCpu.Lw(17, t0, c.S1);
            t0 = c.SP + 0x1C0;
            c.S0 = memory.ReadU32(t0);
            if(Pgxp.CpuTracking) PgxpCpu.Lw(16, t0, c.S0);
            t0 = c.SP;
            c.SP = c.SP + 0x1E8;
            if(Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short) 488, c.SP, t0);
        }
    }
}
