/*
 * Keeps a fixed table of 20 words in emulated memory and runs a setup sequence for one object,
 * working on the CPU context registers and the memory object rather than on C# values.
 * func_8010BD80 stores A0 in the first zero slot of the table, and func_8010BDC0 clears the first
 * slot equal to A0, so together they add to and remove from the same table. func_8010BE00 takes an
 * object pointer in A0 and a second pointer in A1. It fills fields of the buffer whose pointer is
 * held at GP+600, sets up two draw-mode entries in that buffer, and calls a chain of other
 * routines, saving and restoring the registers it uses. func_8010BF40 only records A0 in a
 * GP-relative word. Every method repeats its register operations to PGXP tracking when CpuTracking
 * is on, so any change to a register must keep its matching Pgxp call in step.
 */
using System;
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Memory;
using JetMoto;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Scans the 20 words from the table base for the first zero and writes A0 there; A1 counts
        /// the slots checked and V1 walks the slot address. If slots 0 and 1 hold values and slot 2
        /// is zero, the write goes to base+8 with A1 = 2. When no slot is zero, nothing is stored
        /// and the method exits with A1 = 20. Storing a zero A0 leaves the slot looking free to
        /// later scans.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010BD80(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            // The cast requires the memory passed in to be a PSMemory; any other IMemory
            // implementation throws InvalidCastException here.
            PSMemory mem = (PSMemory)(object)m;
            // Records entry to this routine under its numeric address for execution tracing.
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(2148580736u);
            c.A1 = 0u;
            // Each Pgxp call repeats the register operation just performed, using MIPS register
            // numbers (5 is A1, 3 is V1, 2 is V0), so PGXP value tracking stays matched to the
            // context; these calls run only while CpuTracking is on.
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 0, c.A1);
            c.V1 = 2149449728u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1);

            uint tableBase = c.V1;
            // The upper constant minus 13808 gives the table's first slot; func_8010BDC0 computes
            // the same base, which is how the two methods share one table.
            c.V1 = c.V1 - 13808u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, (short)(-13808), c.V1, tableBase);
            while (true)
            {
                RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(2148580748u);
                // Interrupts are polled once per pass, so they can be serviced while the scan
                // runs.
                RecompOne.Runtime.Interrupts.Poll(c, m);

                uint slotAddr = c.V1;
                c.V0 = mem.ReadU32(slotAddr);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, slotAddr, c.V0);
                // A zero word marks a free slot; the entry is written there and the routine
                // returns at once, so only the first free slot is filled.
                if (c.V0 == 0u)
                {
                    mem.WriteU32(c.V1, c.A0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(4, c.V1, c.A0);
                    return;
                }
                uint prevIndex = c.A1;
                c.A1 = c.A1 + 1u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(5, 5, (short)1, c.A1, prevIndex);
                uint index = c.A1;
                // Signed compare: the loop goes on while the incremented count is below 20, so
                // only slots 0 through 19 are ever examined.
                c.V0 = (uint)((int)c.A1 < 20 ? 1 : 0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 5, (short)20, c.V0, index);
                if (c.V0 == 0u) break;
                uint prevSlot = c.V1;
                c.V1 = c.V1 + 4u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, (short)4, c.V1, prevSlot);
            }

            // Reached only when all 20 slots were nonzero; the final add leaves V1 at base+80, one
            // word past the last slot.
            uint lastSlot = c.V1;
            c.V1 = c.V1 + 4u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, (short)4, c.V1, lastSlot);
        }

        /// <summary>
        /// Walks the same 20-slot table and zeroes the first word equal to A0, which frees that
        /// slot for func_8010BD80. Only the first match is cleared, so a value stored twice keeps
        /// its later copy. If nothing matches, memory is untouched and the method ends with A1 =
        /// 20. With A0 = 0, the first free slot matches and is rewritten with zero, which changes
        /// nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010BDC0(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            PSMemory mem = (PSMemory)(object)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(2148580800u);
            c.A1 = 0u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 0, c.A1);
            c.V1 = 2149449728u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1);

            uint tableBase = c.V1;
            c.V1 = c.V1 - 13808u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, (short)(-13808), c.V1, tableBase);
            while (true)
            {
                RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(2148580812u);
                RecompOne.Runtime.Interrupts.Poll(c, m);

                uint slotAddr = c.V1;
                c.V0 = mem.ReadU32(slotAddr);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, slotAddr, c.V0);
                // Equality with A0 identifies the entry. The slot is cleared in place rather than
                // compacted, so the other entries keep their positions.
                if (c.V0 == c.A0)
                {
                    mem.WriteU32(c.V1, 0u);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.V1, 0u);
                    return;
                }
                uint prevIndex = c.A1;
                c.A1 = c.A1 + 1u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(5, 5, (short)1, c.A1, prevIndex);
                uint index = c.A1;
                c.V0 = (uint)((int)c.A1 < 20 ? 1 : 0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 5, (short)20, c.V0, index);
                if (c.V0 == 0u) break;
                uint prevSlot = c.V1;
                c.V1 = c.V1 + 4u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, (short)4, c.V1, prevSlot);
            }

            // Reached only when none of the 20 slots matched A0.
            uint lastSlot = c.V1;
            c.V1 = c.V1 + 4u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, (short)4, c.V1, lastSlot);
        }

        /// <summary>
        /// Takes an object pointer in A0, kept in S2, and a second pointer in A1, kept in S0 until
        /// S0 is reused. It copies GP+568 into GP+564, then calls a chain of routines and fills
        /// fields of the buffer addressed by the word at GP+600. It pushes a 40-byte frame holding
        /// S0, S1, S2 and RA, and the callee-saved registers carry its values across the calls. At
        /// the end the frame is popped using the same offsets.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010BE00(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            PSMemory mem = (PSMemory)(object)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(2148580864u);
            // The word at GP+568 is loaded before the frame is built and is stored to GP+564
            // below, copying one global into the other.
            uint sourceAddr = c.GP + 568u;
            c.V0 = mem.ReadU32(sourceAddr);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, sourceAddr, c.V0);
            uint oldSp = c.SP;
            c.SP = c.SP - 40u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)(-40), c.SP, oldSp);
            mem.WriteU32(c.SP + 32u, c.S2);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(18, c.SP + 32u, c.S2);
            c.S2 = c.A0;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(18, 4, c.S2);
            mem.WriteU32(c.SP + 24u, c.S0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, c.SP + 24u, c.S0);
            mem.WriteU32(c.SP + 36u, c.RA);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 36u, c.RA);
            mem.WriteU32(c.SP + 28u, c.S1);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(17, c.SP + 28u, c.S1);
            mem.WriteU32(c.GP + 564u, c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.GP + 564u, c.V0);
            c.S0 = c.A1;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 5, c.S0);
            // RA is set to the return address before each call, as a MIPS jal would leave it, so a
            // callee that saves RA on its own stack keeps the expected value.
            c.RA = 2148580904u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            func_800F03F4(c, m);
            uint beforeShift = c.V0;
            // Shifting left 16 and then arithmetically right 16 sign-extends the low halfword of
            // func_800F03F4's result. A return of 65535 is stored at GP+1912 as -1, and a return
            // of 70000 (low half 4464) is stored as 4464.
            c.V0 = c.V0 << 16;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 16, c.V0, beforeShift);
            uint shifted = c.V0;
            c.V0 = (uint)((int)c.V0 >> 16);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 16, c.V0, shifted);
            mem.WriteU32(c.GP + 1912u, c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.GP + 1912u, c.V0);
            c.RA = 2148580924u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            func_8010CBC0(c, m);
            uint modeAddr = c.GP + 596u;
            c.A2 = mem.ReadU32(modeAddr);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(6, modeAddr, c.A2);
            // Both branches load 1 into V0, but only when the word at GP+596 is zero is that 1
            // also written to GP+588. The V0 read back from GP+588 below is therefore 1 in that
            // case, and otherwise whatever GP+588 already held.
            if (c.A2 != 0u)
            {
                uint zero = 0u;
                c.V0 = 1u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)1, c.V0, zero);
            }
            else
            {
                uint zero = 0u;
                c.V0 = 1u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)1, c.V0, zero);
                mem.WriteU32(c.GP + 588u, c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.GP + 588u, c.V0);
            }
            uint bufferAddr = c.GP + 600u;
            c.V1 = mem.ReadU32(bufferAddr);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, bufferAddr, c.V1);
            uint flagAddr = c.GP + 588u;
            c.V0 = mem.ReadU32(flagAddr);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, flagAddr, c.V0);
            c.A0 = c.S0;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 16, c.A0);
            // The fixed address built into S1 is replaced at once by RenderArena.LightBase. PGXP
            // tracking of S1 is then invalidated, since its value no longer comes from tracked
            // arithmetic.
            c.S1 = 2149515264u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(17, c.S1);
            uint lightHi = c.S1;
            c.S1 = c.S1 + 856u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(17, 17, (short)856, c.S1, lightHi);
            c.S1 = JetMoto.RenderArena.LightBase(mem);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(17);
            c.A1 = c.S1;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 17, c.A1);
            // The flag value goes into buffer+40 before func_800FAE88 and func_8010E918 run, and
            // buffer+40 is cleared straight after them, so it is set only across those two calls.
            mem.WriteU32(c.V1 + 40u, c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.V1 + 40u, c.V0);
            c.RA = 2148580980u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            // Called with A0 holding the second pointer and A1 holding the light base.
            func_800FAE88(c, m);
            // The next call takes the same pointer in A0 and the word at its offset 284 in A1.
            uint fieldAddr = c.S0 + 284u;
            c.A1 = mem.ReadU32(fieldAddr);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(5, fieldAddr, c.A1);
            c.A0 = c.S0;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 16, c.A0);
            c.RA = 2148580992u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            func_8010E918(c, m);
            // A0 is caller-saved, so the buffer pointer is reloaded from GP+600 after each call
            // instead of being kept in a register.
            uint bufferAddr2 = c.GP + 600u;
            c.A0 = mem.ReadU32(bufferAddr2);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, bufferAddr2, c.A0);
            mem.WriteU32(c.A0 + 40u, 0u);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.A0 + 40u, 0u);
            uint bufferField = c.A0 + 60u;
            c.V0 = mem.ReadU32(bufferField);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, bufferField, c.V0);
            // GP+588 is cleared, and buffer+60 is saved at GP+1908 so it can be passed as A2 to
            // func_800DD2E0 below.
            mem.WriteU32(c.GP + 588u, 0u);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.GP + 588u, 0u);
            mem.WriteU32(c.GP + 1908u, c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.GP + 1908u, c.V0);
            // Arguments for the first SetDrawMode are: A1 the byte at object+39, A2 the byte at
            // object+38, A3 the halfword at object+36, and object+28 as the fifth argument in the
            // SP+16 slot, where the MIPS calling convention places arguments past the fourth.
            c.A1 = mem.ReadU8(c.S2 + 39u);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(5);
            c.A2 = mem.ReadU8(c.S2 + 38u);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(6);
            uint halfAddr = c.S2 + 36u;
            c.A3 = mem.ReadU16(halfAddr);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(7, halfAddr, c.A3);
            uint objectBase = c.S2;
            c.S0 = c.S2 + 28u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(16, 18, (short)28, c.S0, objectBase);
            uint drawBase = c.A0;
            // The first draw-mode entry sits at buffer+96.
            c.A0 = c.A0 + 96u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, (short)96, c.A0, drawBase);
            mem.WriteU32(c.SP + 16u, c.S0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, c.SP + 16u, c.S0);
            c.RA = 2148581044u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            SetDrawMode(c, m);
            uint bufferAddr3 = c.GP + 600u;
            c.A0 = mem.ReadU32(bufferAddr3);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, bufferAddr3, c.A0);
            // The second SetDrawMode reuses object+39, object+36 and object+28, but passes a fixed
            // 1 in A2 and targets buffer+108, 12 bytes after the first entry. S0 still supplies
            // object+28, which relies on the call preserving callee-saved registers.
            c.A1 = mem.ReadU8(c.S2 + 39u);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(5);
            uint halfAddr2 = c.S2 + 36u;
            c.A3 = mem.ReadU16(halfAddr2);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(7, halfAddr2, c.A3);
            uint zeroA2 = 0u;
            c.A2 = 1u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(6, 0, (ushort)1, c.A2, zeroA2);
            mem.WriteU32(c.SP + 16u, c.S0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, c.SP + 16u, c.S0);
            uint drawBase2 = c.A0;
            c.A0 = c.A0 + 108u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, (short)108, c.A0, drawBase2);
            c.RA = 2148581072u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            SetDrawMode(c, m);
            // Sets up func_800DD2E0 with A0 the object, A1 and A3 fixed addresses, A2 the
            // buffer+60 value saved at GP+1908, and the light base from S1 as the fifth argument.
            // S0 is loaded with another fixed address that is also stored at buffer+76.
            c.A0 = c.S2;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 18, c.A0);
            uint savedAddr = c.GP + 1908u;
            c.A2 = mem.ReadU32(savedAddr);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(6, savedAddr, c.A2);
            c.A1 = 2149449728u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(5, c.A1);
            uint a1Hi = c.A1;
            c.A1 = c.A1 + 24996u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(5, 5, (short)24996, c.A1, a1Hi);
            uint bufferAddr4 = c.GP + 600u;
            c.V1 = mem.ReadU32(bufferAddr4);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, bufferAddr4, c.V1);
            c.A3 = 2149515264u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(7, c.A3);
            uint a3Hi = c.A3;
            c.A3 = c.A3 - 31572u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(7, 7, (short)(-31572), c.A3, a3Hi);
            c.S0 = 2149515264u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(16, c.S0);
            uint s0Hi = c.S0;
            c.S0 = c.S0 - 11472u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(16, 16, (short)(-11472), c.S0, s0Hi);
            uint zeroV0 = 0u;
            c.V0 = 70u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)70, c.V0, zeroV0);
            // Before the call, the buffer gets that address at +76, zero at +136 and 70 at +64.
            mem.WriteU32(c.V1 + 76u, c.S0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, c.V1 + 76u, c.S0);
            mem.WriteU32(c.V1 + 136u, 0u);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.V1 + 136u, 0u);
            mem.WriteU32(c.V1 + 64u, c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.V1 + 64u, c.V0);
            mem.WriteU32(c.SP + 16u, c.S1);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(17, c.SP + 16u, c.S1);
            c.RA = 2148581132u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            func_800DD2E0(c, m);
            uint bufferAddr5 = c.GP + 600u;
            c.V0 = mem.ReadU32(bufferAddr5);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, bufferAddr5, c.V0);
            // func_8010F75C receives the object in A0, the address stored at buffer+76 (still held
            // in S0) in A1, and the word at buffer+56 in A2.
            uint bufferField2 = c.V0 + 56u;
            c.A2 = mem.ReadU32(bufferField2);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(6, bufferField2, c.A2);
            c.A0 = c.S2;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 18, c.A0);
            c.A1 = c.S0;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 16, c.A1);
            c.RA = 2148581156u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            func_8010F75C(c, m);
            // Restores RA, S2, S1 and S0 from the offsets they were saved at and releases the
            // 40-byte frame, so the caller's callee-saved registers and stack pointer are as they
            // were on entry.
            uint raSlot = c.SP + 36u;
            c.RA = mem.ReadU32(raSlot);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, raSlot, c.RA);
            uint s2Slot = c.SP + 32u;
            c.S2 = mem.ReadU32(s2Slot);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(18, s2Slot, c.S2);
            uint s1Slot = c.SP + 28u;
            c.S1 = mem.ReadU32(s1Slot);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(17, s1Slot, c.S1);
            uint s0Slot = c.SP + 24u;
            c.S0 = mem.ReadU32(s0Slot);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, s0Slot, c.S0);
            uint frameSp = c.SP;
            c.SP = c.SP + 40u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)40, c.SP, frameSp);
        }

        /// <summary>
        /// Stores A0 in the word at GP+2020 and changes nothing else.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010BF40(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            PSMemory mem = (PSMemory)(object)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(2148581184u);
            mem.WriteU32(c.GP + 2020u, c.A0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(4, c.GP + 2020u, c.A0);
        }
    }
}
